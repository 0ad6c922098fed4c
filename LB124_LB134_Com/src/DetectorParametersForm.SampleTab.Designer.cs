using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using MetroFramework.Forms;
using MetroFramework.Interfaces;
using ISO11929Windows;

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : MetroForm
    {
        /// <summary>
        /// Creates every control and suspends layout first; setup then continues in
        /// InitializeComponentPart2, Part3 and Part4, in that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("LB 123P");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("LB 200");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("LB 1233");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("LB 1234");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("LB 1236");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("LB 1238");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("LB 1239");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("LB 6376");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("LB 6390");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("LB 6380");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("LB 6391");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("LB 6392");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("LB 6411");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("LB 6419");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Detectors", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Netto");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Brutto");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("All");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("C 14");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Am 241");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Nuclides", new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34});
            this.tableLayoutPanel_detector_parameters = new System.Windows.Forms.TableLayoutPanel();
            this.treeView_detector_parameters = new System.Windows.Forms.TreeView();
            this.panel_detector_para_status = new System.Windows.Forms.Panel();
            this.label_per_cent = new System.Windows.Forms.Label();
            this.metroProgressBar_detector_para = new MetroFramework.Controls.MetroProgressBar();
            this.label_detector_para_status = new System.Windows.Forms.Label();
            this.panel_detector_para_buttons = new System.Windows.Forms.Panel();
            this.button_detector_para_save_file = new System.Windows.Forms.Button();
            this.button_detector_para_load_file = new System.Windows.Forms.Button();
            this.button_detector_para_save_inst = new System.Windows.Forms.Button();
            this.button_detector_para_load_inst = new System.Windows.Forms.Button();
            this.metroTabControl_detector_para = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage_sample = new MetroFramework.Controls.MetroTabPage();
            this.numericUpDown_sample_act_time_constant = new System.Windows.Forms.NumericUpDown();
            this.label_sample_act_value = new System.Windows.Forms.Label();
            this.label_sample_meas_time = new System.Windows.Forms.Label();
            this.metroComboBox_sample_new_selected_nuclide_alpha = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_act_selected_nuclide_alpha = new MetroFramework.Controls.MetroComboBox();
            this.label_sample_selected_nuclide_alpha = new System.Windows.Forms.Label();
            this.metroToggle_sample_new_ticks_beta = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_sample_act_ticks_beta = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_sample_new_ticks_alpha = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_sample_act_ticks_alpha = new MetroFramework.Controls.MetroToggle();
            this.metroComboBox_sample_new_averaging_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_act_averaging_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_new_selected_nuclide_beta = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_act_selected_nuclide_beta = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_new_meas_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_act_meas_mode = new MetroFramework.Controls.MetroComboBox();
            this.label_sample_ticks_beta = new System.Windows.Forms.Label();
            this.label_sample_ticks_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_sample_new_cycles = new System.Windows.Forms.NumericUpDown();
            this.label_sample_selected_nuclide_beta = new System.Windows.Forms.Label();
            this.numericUpDown_sample_act_cycles = new System.Windows.Forms.NumericUpDown();
            this.label_sample_cycles = new System.Windows.Forms.Label();
            this.numericUpDown_sample_new_preset_error_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_act_preset_error_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_new_preset_error_beta = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_act_preset_error_beta = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_new_sigma_factor = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_act_sigma_factor = new System.Windows.Forms.NumericUpDown();
            this.label_sample_preset_error_alpha = new System.Windows.Forms.Label();
            this.label_sample_sigma_factor = new System.Windows.Forms.Label();
            this.numericUpDown_sample_new_accuracy = new System.Windows.Forms.NumericUpDown();
            this.label_sample_preset_error_beta = new System.Windows.Forms.Label();
            this.numericUpDown_sample_act_accuracy = new System.Windows.Forms.NumericUpDown();
            this.label_sample_accuracy = new System.Windows.Forms.Label();
            this.numericUpDown_sample_new_time_constant = new System.Windows.Forms.NumericUpDown();
            this.label_sample_averaging_mode = new System.Windows.Forms.Label();
            this.label_sample_meas_mode = new System.Windows.Forms.Label();
            this.numericUpDown_sample_new_meas_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_sample_act_meas_time = new System.Windows.Forms.NumericUpDown();
            this.label_sample_new_value = new System.Windows.Forms.Label();
            this.label_sample_time_constant = new System.Windows.Forms.Label();
            this.metroComboBox_sample_act_weight = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_new_weight = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_act_fill_vol = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_sample_new_fill_vol = new MetroFramework.Controls.MetroComboBox();
            this.metroTabPage_nuclides = new MetroFramework.Controls.MetroTabPage();
            this.numericUpDown_nuclides_new_mass_number = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_mass_number = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_mass_number = new System.Windows.Forms.Label();
            this.label_nuclides_name = new System.Windows.Forms.Label();
            this.textBox_nuclides_new_name = new System.Windows.Forms.TextBox();
            this.treeView_nuclides = new System.Windows.Forms.TreeView();
            this.metroComboBox_nuclides_new_reference_time = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_nuclides_act_reference_time = new MetroFramework.Controls.MetroComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.metroComboBox_nuclides_new_radiation_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_nuclides_act_radiation_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroToggle_nuclides_new_activated = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_nuclides_act_activated = new MetroFramework.Controls.MetroToggle();
            this.numericUpDown_nuclides_new_half_life = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_half_life = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_half_life = new System.Windows.Forms.Label();
            this.numericUpDown_nuclides_new_calib_factor_iso = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_calib_factor_iso = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_calib_factor_iso = new System.Windows.Forms.Label();
            this.numericUpDown_nuclides_new_calib_factor_din = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_calib_factor_din = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_calib_factor_din = new System.Windows.Forms.Label();
            this.label_nuclides_reference_time = new System.Windows.Forms.Label();
            this.textBox_nuclides_new_integral_unit = new System.Windows.Forms.TextBox();
            this.textBox_nuclides_act_integral_unit = new System.Windows.Forms.TextBox();
            this.label_nuclides_integral_unit = new System.Windows.Forms.Label();
            this.numericUpDown_nuclides_new_integral_threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_integral_threshold = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_integral_threshold = new System.Windows.Forms.Label();
            this.numericUpDown_nuclides_new_alarm_threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_nuclides_act_alarm_threshold = new System.Windows.Forms.NumericUpDown();
            this.label_nuclides_alarm_threshold = new System.Windows.Forms.Label();
            this.textBox_nuclides_new_unit = new System.Windows.Forms.TextBox();
            this.textBox_nuclides_act_unit = new System.Windows.Forms.TextBox();
            this.label_nuclides_unit = new System.Windows.Forms.Label();
            this.label_nuclides_radiation_mode = new System.Windows.Forms.Label();
            this.label_nuclides_activated = new System.Windows.Forms.Label();
            this.textBox_nuclides_act_name = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.metroTabPage_detector_para = new MetroFramework.Controls.MetroTabPage();
            this.numericUpDown_detector_act_meas_range_low_alpha = new System.Windows.Forms.NumericUpDown();
            this.label_detector_meas_range_low_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_meas_range_low_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_meas_range_low_beta = new System.Windows.Forms.NumericUpDown();
            this.label_detector_meas_range_low_beta = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_meas_range_low_beta = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_meas_range_high_alpha = new System.Windows.Forms.NumericUpDown();
            this.label_detector_meas_range_high_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_detector_act_hv_cntrl_1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_new_hv_cntrl_1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_new_meas_range_high_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_dead_time_alpha = new System.Windows.Forms.NumericUpDown();
            this.label_detector_dead_time_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_dead_time_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_grid_transmission_factor_a = new System.Windows.Forms.NumericUpDown();
            this.label_detector_grid_transmission_factor_a = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_grid_transmission_factor_a = new System.Windows.Forms.NumericUpDown();
            this.metroComboBox_detector_act_detector_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_detector_act_display_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_detector_new_detector_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_detector_new_display_mode = new MetroFramework.Controls.MetroComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_serial_number = new System.Windows.Forms.NumericUpDown();
            this.label_detector_hv_cntrl_1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_detector_act_failure_threshold = new System.Windows.Forms.NumericUpDown();
            this.label_detector_failure_threshold = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_failure_threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_failure_time = new System.Windows.Forms.NumericUpDown();
            this.label_detector_failure_time = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_failure_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_meas_range_high_beta = new System.Windows.Forms.NumericUpDown();
            this.label_detector_meas_range_high_beta = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_meas_range_high_beta = new System.Windows.Forms.NumericUpDown();
            this.label_detector_mode = new System.Windows.Forms.Label();
            this.label_detector_display_mode = new System.Windows.Forms.Label();
            this.numericUpDown_detector_act_dead_time_beta = new System.Windows.Forms.NumericUpDown();
            this.label_detector_dead_time_beta = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_dead_time_beta = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_detector_act_serial_number = new System.Windows.Forms.NumericUpDown();
            this.label_detector_serial_number = new System.Windows.Forms.Label();
            this.numericUpDown_detector_act_grid_transmission_factor_b = new System.Windows.Forms.NumericUpDown();
            this.label_detector_grid_transmission_factor_b = new System.Windows.Forms.Label();
            this.numericUpDown_detector_new_grid_transmission_factor_b = new System.Windows.Forms.NumericUpDown();
            this.textBox_detector_act_name = new System.Windows.Forms.TextBox();
            this.label_detector_name = new System.Windows.Forms.Label();
            this.metroTabPage_bkg = new MetroFramework.Controls.MetroTabPage();
            this.label_bkg_measured_time = new System.Windows.Forms.Label();
            this.numericUpDown_bkg_new_measured_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_bkg_act_measured_time = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label_bkg_cps_beta = new System.Windows.Forms.Label();
            this.label_bkg_meas_time = new System.Windows.Forms.Label();
            this.numericUpDown_bkg_act_cps_beta = new System.Windows.Forms.NumericUpDown();
            this.metroToggle_bkg_new_auto_start = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_bkg_act_auto_start = new MetroFramework.Controls.MetroToggle();
            this.label_bkg_auto_start = new System.Windows.Forms.Label();
            this.numericUpDown_bkg_new_meas_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_bkg_new_cps_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_bkg_act_cps_alpha = new System.Windows.Forms.NumericUpDown();
            this.label_bkg_cps_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_bkg_act_meas_time = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_bkg_new_cps_beta = new System.Windows.Forms.NumericUpDown();
            this.metroTabPage_release_meas = new MetroFramework.Controls.MetroTabPage();
            this.label_release_meas_time = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_release_new_threshold_beta = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_release_act_threshold_beta = new System.Windows.Forms.NumericUpDown();
            this.label_release_threshold_beta = new System.Windows.Forms.Label();
            this.metroComboBox_release_new_nuclide_beta = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_release_act_nuclide_beta = new MetroFramework.Controls.MetroComboBox();
            this.label_release_nuclide_beta = new System.Windows.Forms.Label();
            this.metroComboBox_release_new_nuclide_alpha = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_release_act_nuclide_alpha = new MetroFramework.Controls.MetroComboBox();
            this.label_release_nuclide_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_release_new_meas_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_release_new_threshold_alpha = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_release_act_threshold_alpha = new System.Windows.Forms.NumericUpDown();
            this.label_release_threshold_alpha = new System.Windows.Forms.Label();
            this.numericUpDown_release_act_meas_time = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.metroTabPage_system_test = new MetroFramework.Controls.MetroTabPage();
            this.metroComboBox_systest_new_nuclide = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_systest_act_nuclide = new MetroFramework.Controls.MetroComboBox();
            this.label_systest_nuclide = new System.Windows.Forms.Label();
            this.label_systest_meas_time = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_systest_threshold = new System.Windows.Forms.Label();
            this.numericUpDown_systest_act_meas_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_systest_new_max_deviation = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_systest_act_max_deviation = new System.Windows.Forms.NumericUpDown();
            this.label_systest_max_deviation = new System.Windows.Forms.Label();
            this.numericUpDown_systest_new_threshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_systest_act_threshold = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_systest_new_meas_time = new System.Windows.Forms.NumericUpDown();
            this.metroTabPage_menu = new MetroFramework.Controls.MetroTabPage();
            this.metroComboBox_menu_new_ticks = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_ticks = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_alarm_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_alarm_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_para = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_para = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_release_meas = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_release_meas = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_system_test = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_system_test = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_memory = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_memory = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_display_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_display_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_integral_reset = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_integral_reset = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_nuclides = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_nuclides = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_meas_para = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_meas_para = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_meas_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_meas_mode = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_new_background = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_menu_act_background = new MetroFramework.Controls.MetroComboBox();
            this.label_menu_backgroud = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_menu_meas_mode = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_menu_ticks = new System.Windows.Forms.Label();
            this.label_menu_alarm_mode = new System.Windows.Forms.Label();
            this.label_menu_para = new System.Windows.Forms.Label();
            this.label_menu_release_meas = new System.Windows.Forms.Label();
            this.label_menu_system_test = new System.Windows.Forms.Label();
            this.label_menu_memory = new System.Windows.Forms.Label();
            this.label_menu_display_mode = new System.Windows.Forms.Label();
            this.label_menu_integral_reset = new System.Windows.Forms.Label();
            this.label_menu_nuclides = new System.Windows.Forms.Label();
            this.label_menu_meas_para = new System.Windows.Forms.Label();
            this.tableLayoutPanel_detector_parameters.SuspendLayout();
            this.panel_detector_para_status.SuspendLayout();
            this.panel_detector_para_buttons.SuspendLayout();
            this.metroTabControl_detector_para.SuspendLayout();
            this.metroTabPage_sample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_time_constant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_cycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_cycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_preset_error_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_preset_error_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_preset_error_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_preset_error_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_sigma_factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_sigma_factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_accuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_accuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_time_constant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_meas_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_meas_time)).BeginInit();
            this.metroTabPage_nuclides.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_mass_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_mass_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_half_life)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_half_life)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_calib_factor_iso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_calib_factor_iso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_calib_factor_din)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_calib_factor_din)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_integral_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_integral_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_alarm_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_alarm_threshold)).BeginInit();
            this.metroTabPage_detector_para.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_low_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_low_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_low_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_low_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_high_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_hv_cntrl_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_hv_cntrl_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_high_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_dead_time_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_dead_time_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_grid_transmission_factor_a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_grid_transmission_factor_a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_serial_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_failure_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_failure_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_failure_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_failure_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_high_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_high_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_dead_time_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_dead_time_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_serial_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_grid_transmission_factor_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_grid_transmission_factor_b)).BeginInit();
            this.metroTabPage_bkg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_measured_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_measured_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_cps_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_meas_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_cps_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_cps_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_meas_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_cps_beta)).BeginInit();
            this.metroTabPage_release_meas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_threshold_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_threshold_beta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_meas_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_threshold_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_threshold_alpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_meas_time)).BeginInit();
            this.metroTabPage_system_test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_meas_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_max_deviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_max_deviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_threshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_meas_time)).BeginInit();
            this.metroTabPage_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_detector_parameters
            // 
            this.tableLayoutPanel_detector_parameters.AutoScroll = true;
            this.tableLayoutPanel_detector_parameters.ColumnCount = 3;
            this.tableLayoutPanel_detector_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.87827F));
            this.tableLayoutPanel_detector_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.12173F));
            this.tableLayoutPanel_detector_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel_detector_parameters.Controls.Add(this.treeView_detector_parameters, 0, 0);
            this.tableLayoutPanel_detector_parameters.Controls.Add(this.panel_detector_para_status, 0, 1);
            this.tableLayoutPanel_detector_parameters.Controls.Add(this.panel_detector_para_buttons, 2, 0);
            this.tableLayoutPanel_detector_parameters.Controls.Add(this.metroTabControl_detector_para, 1, 0);
            this.tableLayoutPanel_detector_parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_detector_parameters.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel_detector_parameters.Name = "tableLayoutPanel_detector_parameters";
            this.tableLayoutPanel_detector_parameters.RowCount = 2;
            this.tableLayoutPanel_detector_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_detector_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_detector_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_detector_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_detector_parameters.Size = new System.Drawing.Size(1039, 614);
            this.tableLayoutPanel_detector_parameters.TabIndex = 0;
            // 
            // treeView_detector_parameters
            // 
            this.treeView_detector_parameters.BackColor = System.Drawing.Color.LightBlue;
            this.treeView_detector_parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_detector_parameters.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_detector_parameters.Location = new System.Drawing.Point(3, 3);
            this.treeView_detector_parameters.Name = "treeView_detector_parameters";
            treeNode15.Name = "Node_LB123P";
            treeNode15.Text = "LB 123P";
            treeNode16.Name = "Node_LB200";
            treeNode16.Text = "LB 200";
            treeNode17.Name = "Node_LB1233";
            treeNode17.Text = "LB 1233";
            treeNode18.Name = "Node_LB1234";
            treeNode18.Text = "LB 1234";
            treeNode19.Name = "Node_LB1236";
            treeNode19.Text = "LB 1236";
            treeNode20.Name = "Node_LB1238";
            treeNode20.Text = "LB 1238";
            treeNode21.Name = "Node_LB1239";
            treeNode21.Text = "LB 1239";
            treeNode22.Name = "Node_LB6376";
            treeNode22.Text = "LB 6376";
            treeNode23.Name = "Node_LB6390";
            treeNode23.Text = "LB 6390";
            treeNode24.Name = "Node_LB6380";
            treeNode24.Text = "LB 6380";
            treeNode25.Name = "Node_LB6391";
            treeNode25.Text = "LB 6391";
            treeNode26.Name = "Node_LB6392";
            treeNode26.Text = "LB 6392";
            treeNode27.Name = "Node_LB6411";
            treeNode27.Text = "LB 6411";
            treeNode28.Name = "Node_LB6419";
            treeNode28.Text = "LB 6419";
            treeNode29.Name = "Node_detectors";
            treeNode29.Text = "Detectors";
            this.treeView_detector_parameters.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode29});
            this.treeView_detector_parameters.ShowNodeToolTips = true;
            this.treeView_detector_parameters.Size = new System.Drawing.Size(120, 578);
            this.treeView_detector_parameters.TabIndex = 2;
            this.treeView_detector_parameters.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_detector_parameters_BeforeSelect);
            this.treeView_detector_parameters.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_detector_parameters_AfterSelect);
            // 
            // panel_detector_para_status
            // 
            this.tableLayoutPanel_detector_parameters.SetColumnSpan(this.panel_detector_para_status, 3);
            this.panel_detector_para_status.Controls.Add(this.label_per_cent);
            this.panel_detector_para_status.Controls.Add(this.metroProgressBar_detector_para);
            this.panel_detector_para_status.Controls.Add(this.label_detector_para_status);
            this.panel_detector_para_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_detector_para_status.Location = new System.Drawing.Point(3, 587);
            this.panel_detector_para_status.Name = "panel_detector_para_status";
            this.panel_detector_para_status.Size = new System.Drawing.Size(1033, 24);
            this.panel_detector_para_status.TabIndex = 4;
            // 
            // label_per_cent
            // 
            this.label_per_cent.AutoSize = true;
            this.label_per_cent.Location = new System.Drawing.Point(160, 6);
            this.label_per_cent.Name = "label_per_cent";
            this.label_per_cent.Size = new System.Drawing.Size(30, 17);
            this.label_per_cent.TabIndex = 5;
            this.label_per_cent.Text = "0 %";
            // 
            // metroProgressBar_detector_para
            // 
            this.metroProgressBar_detector_para.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressBar_detector_para.Location = new System.Drawing.Point(212, 0);
            this.metroProgressBar_detector_para.Name = "metroProgressBar_detector_para";
            this.metroProgressBar_detector_para.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.metroProgressBar_detector_para.Size = new System.Drawing.Size(526, 23);
            this.metroProgressBar_detector_para.Step = 1;
            this.metroProgressBar_detector_para.TabIndex = 4;
            this.metroProgressBar_detector_para.Visible = false;
            // 
            // label_detector_para_status
            // 
            this.label_detector_para_status.AutoSize = true;
            this.label_detector_para_status.Location = new System.Drawing.Point(3, 7);
            this.label_detector_para_status.Name = "label_detector_para_status";
            this.label_detector_para_status.Size = new System.Drawing.Size(42, 17);
            this.label_detector_para_status.TabIndex = 0;
            this.label_detector_para_status.Text = "status";
            // 
            // panel_detector_para_buttons
            // 
            this.panel_detector_para_buttons.AutoScroll = true;
            this.panel_detector_para_buttons.Controls.Add(this.button_detector_para_save_file);
            this.panel_detector_para_buttons.Controls.Add(this.button_detector_para_load_file);
            this.panel_detector_para_buttons.Controls.Add(this.button_detector_para_save_inst);
            this.panel_detector_para_buttons.Controls.Add(this.button_detector_para_load_inst);
            this.panel_detector_para_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_detector_para_buttons.Location = new System.Drawing.Point(854, 3);
            this.panel_detector_para_buttons.Name = "panel_detector_para_buttons";
            this.panel_detector_para_buttons.Size = new System.Drawing.Size(182, 578);
            this.panel_detector_para_buttons.TabIndex = 5;
            // 
            // button_detector_para_save_file
            // 
            this.button_detector_para_save_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.upload_file;
            this.button_detector_para_save_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_save_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_detector_para_save_file.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_detector_para_save_file.Location = new System.Drawing.Point(21, 356);
            this.button_detector_para_save_file.Name = "button_detector_para_save_file";
            this.button_detector_para_save_file.Size = new System.Drawing.Size(143, 91);
            this.button_detector_para_save_file.TabIndex = 3;
            this.button_detector_para_save_file.Text = "Save Parameters to File";
            this.button_detector_para_save_file.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_save_file.UseVisualStyleBackColor = true;
            this.button_detector_para_save_file.Click += new System.EventHandler(this.button_detector_para_save_file_Click);
            // 
            // button_detector_para_load_file
            // 
            this.button_detector_para_load_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.upload_file;
            this.button_detector_para_load_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_load_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_detector_para_load_file.Location = new System.Drawing.Point(21, 246);
            this.button_detector_para_load_file.Name = "button_detector_para_load_file";
            this.button_detector_para_load_file.Size = new System.Drawing.Size(143, 91);
            this.button_detector_para_load_file.TabIndex = 2;
            this.button_detector_para_load_file.Text = "Load from Backup File";
            this.button_detector_para_load_file.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_load_file.UseVisualStyleBackColor = true;
            this.button_detector_para_load_file.Click += new System.EventHandler(this.button_detector_para_load_file_Click);
            // 
            // button_detector_para_save_inst
            // 
            this.button_detector_para_save_inst.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.ArrowDown;
            this.button_detector_para_save_inst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_save_inst.Enabled = false;
            this.button_detector_para_save_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_detector_para_save_inst.Location = new System.Drawing.Point(21, 136);
            this.button_detector_para_save_inst.Name = "button_detector_para_save_inst";
            this.button_detector_para_save_inst.Size = new System.Drawing.Size(143, 91);
            this.button_detector_para_save_inst.TabIndex = 1;
            this.button_detector_para_save_inst.Text = "Send Parameters to Instrument";
            this.button_detector_para_save_inst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_save_inst.UseVisualStyleBackColor = true;
            this.button_detector_para_save_inst.Click += new System.EventHandler(this.button_detector_para_save_inst_Click);
            // 
            // button_detector_para_load_inst
            // 
            this.button_detector_para_load_inst.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.ArrowUp;
            this.button_detector_para_load_inst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_load_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_detector_para_load_inst.Location = new System.Drawing.Point(21, 26);
            this.button_detector_para_load_inst.Name = "button_detector_para_load_inst";
            this.button_detector_para_load_inst.Size = new System.Drawing.Size(143, 91);
            this.button_detector_para_load_inst.TabIndex = 0;
            this.button_detector_para_load_inst.Text = "Download Parameters from Instrument";
            this.button_detector_para_load_inst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_load_inst.UseVisualStyleBackColor = true;
            this.button_detector_para_load_inst.Click += new System.EventHandler(this.button_detector_para_load_inst_Click);
            // 
            // metroTabControl_detector_para
            // 
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_sample);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_detector_para);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_nuclides);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_bkg);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_release_meas);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_system_test);
            this.metroTabControl_detector_para.Controls.Add(this.metroTabPage_menu);
            this.metroTabControl_detector_para.Location = new System.Drawing.Point(129, 3);
            this.metroTabControl_detector_para.Name = "metroTabControl_detector_para";
            this.metroTabControl_detector_para.SelectedIndex = 0;
            this.metroTabControl_detector_para.Size = new System.Drawing.Size(719, 578);
            this.metroTabControl_detector_para.TabIndex = 0;
            // 
            // metroTabPage_sample
            // 
            this.metroTabPage_sample.AutoScroll = true;
            this.metroTabPage_sample.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_time_constant);
            this.metroTabPage_sample.Controls.Add(this.label_sample_act_value);
            this.metroTabPage_sample.Controls.Add(this.label_sample_meas_time);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_selected_nuclide_alpha);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_selected_nuclide_alpha);
            this.metroTabPage_sample.Controls.Add(this.label_sample_selected_nuclide_alpha);
            this.metroTabPage_sample.Controls.Add(this.metroToggle_sample_new_ticks_beta);
            this.metroTabPage_sample.Controls.Add(this.metroToggle_sample_act_ticks_beta);
            this.metroTabPage_sample.Controls.Add(this.metroToggle_sample_new_ticks_alpha);
            this.metroTabPage_sample.Controls.Add(this.metroToggle_sample_act_ticks_alpha);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_averaging_mode);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_averaging_mode);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_selected_nuclide_beta);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_selected_nuclide_beta);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_meas_mode);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_meas_mode);
            this.metroTabPage_sample.Controls.Add(this.label_sample_ticks_beta);
            this.metroTabPage_sample.Controls.Add(this.label_sample_ticks_alpha);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_cycles);
            this.metroTabPage_sample.Controls.Add(this.label_sample_selected_nuclide_beta);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_cycles);
            this.metroTabPage_sample.Controls.Add(this.label_sample_cycles);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_preset_error_alpha);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_preset_error_alpha);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_preset_error_beta);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_preset_error_beta);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_sigma_factor);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_sigma_factor);
            this.metroTabPage_sample.Controls.Add(this.label_sample_preset_error_alpha);
            this.metroTabPage_sample.Controls.Add(this.label_sample_sigma_factor);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_accuracy);
            this.metroTabPage_sample.Controls.Add(this.label_sample_preset_error_beta);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_accuracy);
            this.metroTabPage_sample.Controls.Add(this.label_sample_accuracy);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_time_constant);
            this.metroTabPage_sample.Controls.Add(this.label_sample_averaging_mode);
            this.metroTabPage_sample.Controls.Add(this.label_sample_meas_mode);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_new_meas_time);
            this.metroTabPage_sample.Controls.Add(this.numericUpDown_sample_act_meas_time);
            this.metroTabPage_sample.Controls.Add(this.label_sample_new_value);
            this.metroTabPage_sample.Controls.Add(this.label_sample_time_constant);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_weight);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_weight);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_act_fill_vol);
            this.metroTabPage_sample.Controls.Add(this.metroComboBox_sample_new_fill_vol);
            this.metroTabPage_sample.HorizontalScrollbar = true;
            this.metroTabPage_sample.HorizontalScrollbarBarColor = true;
            this.metroTabPage_sample.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_sample.Name = "metroTabPage_sample";
            this.metroTabPage_sample.Size = new System.Drawing.Size(711, 539);
            this.metroTabPage_sample.TabIndex = 0;
            this.metroTabPage_sample.Text = "Sample";
            this.metroTabPage_sample.VerticalScrollbar = true;
            this.metroTabPage_sample.VerticalScrollbarBarColor = true;
            this.metroTabPage_sample.Leave += new System.EventHandler(this.metroTabPage_sample_Leave);
            // 
            // numericUpDown_sample_act_time_constant
            // 
            this.numericUpDown_sample_act_time_constant.Enabled = false;
            this.numericUpDown_sample_act_time_constant.Location = new System.Drawing.Point(300, 160);
            this.numericUpDown_sample_act_time_constant.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_time_constant.Name = "numericUpDown_sample_act_time_constant";
            this.numericUpDown_sample_act_time_constant.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_time_constant.TabIndex = 53;
            // 
            // label_sample_act_value
            // 
            this.label_sample_act_value.AutoSize = true;
            this.label_sample_act_value.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_act_value.Location = new System.Drawing.Point(297, 15);
            this.label_sample_act_value.Name = "label_sample_act_value";
            this.label_sample_act_value.Size = new System.Drawing.Size(76, 17);
            this.label_sample_act_value.TabIndex = 42;
            this.label_sample_act_value.Text = "actual value";
            // 
            // label_sample_meas_time
            // 
            this.label_sample_meas_time.AutoSize = true;
            this.label_sample_meas_time.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_meas_time.Location = new System.Drawing.Point(84, 52);
            this.label_sample_meas_time.Name = "label_sample_meas_time";
            this.label_sample_meas_time.Size = new System.Drawing.Size(90, 17);
            this.label_sample_meas_time.TabIndex = 41;
            this.label_sample_meas_time.Text = "Meas Time [s]";
            // 
            // metroComboBox_sample_new_selected_nuclide_alpha
            // 
            this.metroComboBox_sample_new_selected_nuclide_alpha.FormattingEnabled = true;
            this.metroComboBox_sample_new_selected_nuclide_alpha.ItemHeight = 23;
            this.metroComboBox_sample_new_selected_nuclide_alpha.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_sample_new_selected_nuclide_alpha.Location = new System.Drawing.Point(480, 394);
            this.metroComboBox_sample_new_selected_nuclide_alpha.Name = "metroComboBox_sample_new_selected_nuclide_alpha";
            this.metroComboBox_sample_new_selected_nuclide_alpha.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_selected_nuclide_alpha.TabIndex = 125;
            // 
            // metroComboBox_sample_act_selected_nuclide_alpha
            // 
            this.metroComboBox_sample_act_selected_nuclide_alpha.Enabled = false;
            this.metroComboBox_sample_act_selected_nuclide_alpha.FormattingEnabled = true;
            this.metroComboBox_sample_act_selected_nuclide_alpha.ItemHeight = 23;
            this.metroComboBox_sample_act_selected_nuclide_alpha.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_sample_act_selected_nuclide_alpha.Location = new System.Drawing.Point(300, 394);
            this.metroComboBox_sample_act_selected_nuclide_alpha.Name = "metroComboBox_sample_act_selected_nuclide_alpha";
            this.metroComboBox_sample_act_selected_nuclide_alpha.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_selected_nuclide_alpha.TabIndex = 124;
            // 
            // label_sample_selected_nuclide_alpha
            // 
            this.label_sample_selected_nuclide_alpha.AutoSize = true;
            this.label_sample_selected_nuclide_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_selected_nuclide_alpha.Location = new System.Drawing.Point(84, 397);
            this.label_sample_selected_nuclide_alpha.Name = "label_sample_selected_nuclide_alpha";
            this.label_sample_selected_nuclide_alpha.Size = new System.Drawing.Size(142, 17);
            this.label_sample_selected_nuclide_alpha.TabIndex = 123;
            this.label_sample_selected_nuclide_alpha.Text = "Selected Nuclide Alpha";
            // 
            // metroToggle_sample_new_ticks_beta
            // 
            this.metroToggle_sample_new_ticks_beta.AutoSize = true;
            this.metroToggle_sample_new_ticks_beta.Location = new System.Drawing.Point(528, 509);
            this.metroToggle_sample_new_ticks_beta.Name = "metroToggle_sample_new_ticks_beta";
            this.metroToggle_sample_new_ticks_beta.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_sample_new_ticks_beta.TabIndex = 120;
            this.metroToggle_sample_new_ticks_beta.Text = "Aus";
            // 
            // metroToggle_sample_act_ticks_beta
            // 
            this.metroToggle_sample_act_ticks_beta.AutoSize = true;
            this.metroToggle_sample_act_ticks_beta.Enabled = false;
            this.metroToggle_sample_act_ticks_beta.Location = new System.Drawing.Point(348, 510);
            this.metroToggle_sample_act_ticks_beta.Name = "metroToggle_sample_act_ticks_beta";
            this.metroToggle_sample_act_ticks_beta.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_sample_act_ticks_beta.TabIndex = 119;
            this.metroToggle_sample_act_ticks_beta.Text = "Aus";
            // 
            // metroToggle_sample_new_ticks_alpha
            // 
            this.metroToggle_sample_new_ticks_alpha.AutoSize = true;
            this.metroToggle_sample_new_ticks_alpha.Location = new System.Drawing.Point(528, 476);
            this.metroToggle_sample_new_ticks_alpha.Name = "metroToggle_sample_new_ticks_alpha";
            this.metroToggle_sample_new_ticks_alpha.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_sample_new_ticks_alpha.TabIndex = 122;
            this.metroToggle_sample_new_ticks_alpha.Text = "Aus";
            // 
            // metroToggle_sample_act_ticks_alpha
            // 
            this.metroToggle_sample_act_ticks_alpha.AutoSize = true;
            this.metroToggle_sample_act_ticks_alpha.Enabled = false;
            this.metroToggle_sample_act_ticks_alpha.Location = new System.Drawing.Point(348, 476);
            this.metroToggle_sample_act_ticks_alpha.Name = "metroToggle_sample_act_ticks_alpha";
            this.metroToggle_sample_act_ticks_alpha.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_sample_act_ticks_alpha.TabIndex = 121;
            this.metroToggle_sample_act_ticks_alpha.Text = "Aus";
            // 
            // metroComboBox_sample_new_averaging_mode
            // 
            this.metroComboBox_sample_new_averaging_mode.FormattingEnabled = true;
            this.metroComboBox_sample_new_averaging_mode.ItemHeight = 23;
            this.metroComboBox_sample_new_averaging_mode.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_new_averaging_mode.Location = new System.Drawing.Point(480, 123);
            this.metroComboBox_sample_new_averaging_mode.Name = "metroComboBox_sample_new_averaging_mode";
            this.metroComboBox_sample_new_averaging_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_averaging_mode.TabIndex = 86;
            this.metroComboBox_sample_new_averaging_mode.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_sample_new_averaging_mode_SelectedIndexChanged);
            // 
            // metroComboBox_sample_act_averaging_mode
            // 
            this.metroComboBox_sample_act_averaging_mode.Enabled = false;
            this.metroComboBox_sample_act_averaging_mode.FormattingEnabled = true;
            this.metroComboBox_sample_act_averaging_mode.ItemHeight = 23;
            this.metroComboBox_sample_act_averaging_mode.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_act_averaging_mode.Location = new System.Drawing.Point(300, 123);
            this.metroComboBox_sample_act_averaging_mode.Name = "metroComboBox_sample_act_averaging_mode";
            this.metroComboBox_sample_act_averaging_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_averaging_mode.TabIndex = 85;
            // 
            // metroComboBox_sample_new_selected_nuclide_beta
            // 
            this.metroComboBox_sample_new_selected_nuclide_beta.FormattingEnabled = true;
            this.metroComboBox_sample_new_selected_nuclide_beta.ItemHeight = 23;
            this.metroComboBox_sample_new_selected_nuclide_beta.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "C 14"});
            this.metroComboBox_sample_new_selected_nuclide_beta.Location = new System.Drawing.Point(480, 436);
            this.metroComboBox_sample_new_selected_nuclide_beta.Name = "metroComboBox_sample_new_selected_nuclide_beta";
            this.metroComboBox_sample_new_selected_nuclide_beta.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_selected_nuclide_beta.TabIndex = 88;
            // 
            // metroComboBox_sample_act_selected_nuclide_beta
            // 
            this.metroComboBox_sample_act_selected_nuclide_beta.Enabled = false;
            this.metroComboBox_sample_act_selected_nuclide_beta.FormattingEnabled = true;
            this.metroComboBox_sample_act_selected_nuclide_beta.ItemHeight = 23;
            this.metroComboBox_sample_act_selected_nuclide_beta.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "C 14"});
            this.metroComboBox_sample_act_selected_nuclide_beta.Location = new System.Drawing.Point(300, 436);
            this.metroComboBox_sample_act_selected_nuclide_beta.Name = "metroComboBox_sample_act_selected_nuclide_beta";
            this.metroComboBox_sample_act_selected_nuclide_beta.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_selected_nuclide_beta.TabIndex = 87;
            // 
            // metroComboBox_sample_new_meas_mode
            // 
            this.metroComboBox_sample_new_meas_mode.FormattingEnabled = true;
            this.metroComboBox_sample_new_meas_mode.ItemHeight = 23;
            this.metroComboBox_sample_new_meas_mode.Items.AddRange(new object[] {
            "Ratemeter",
            "Counter / Timer",
            "Search"});
            this.metroComboBox_sample_new_meas_mode.Location = new System.Drawing.Point(480, 86);
            this.metroComboBox_sample_new_meas_mode.Name = "metroComboBox_sample_new_meas_mode";
            this.metroComboBox_sample_new_meas_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_meas_mode.TabIndex = 83;
            this.metroComboBox_sample_new_meas_mode.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_sample_new_meas_mode_SelectedIndexChanged);
            // 
            // metroComboBox_sample_act_meas_mode
            // 
            this.metroComboBox_sample_act_meas_mode.Enabled = false;
            this.metroComboBox_sample_act_meas_mode.FormattingEnabled = true;
            this.metroComboBox_sample_act_meas_mode.ItemHeight = 23;
            this.metroComboBox_sample_act_meas_mode.Items.AddRange(new object[] {
            "Ratemeter",
            "Counter / Timer",
            "Search"});
            this.metroComboBox_sample_act_meas_mode.Location = new System.Drawing.Point(300, 86);
            this.metroComboBox_sample_act_meas_mode.Name = "metroComboBox_sample_act_meas_mode";
            this.metroComboBox_sample_act_meas_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_meas_mode.TabIndex = 82;
            // 
            // label_sample_ticks_beta
            // 
            this.label_sample_ticks_beta.AutoSize = true;
            this.label_sample_ticks_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_ticks_beta.Location = new System.Drawing.Point(84, 510);
            this.label_sample_ticks_beta.Name = "label_sample_ticks_beta";
            this.label_sample_ticks_beta.Size = new System.Drawing.Size(65, 17);
            this.label_sample_ticks_beta.TabIndex = 76;
            this.label_sample_ticks_beta.Text = "Ticks Beta";
            // 
            // label_sample_ticks_alpha
            // 
            this.label_sample_ticks_alpha.AutoSize = true;
            this.label_sample_ticks_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_ticks_alpha.Location = new System.Drawing.Point(84, 477);
            this.label_sample_ticks_alpha.Name = "label_sample_ticks_alpha";
            this.label_sample_ticks_alpha.Size = new System.Drawing.Size(73, 17);
            this.label_sample_ticks_alpha.TabIndex = 79;
            this.label_sample_ticks_alpha.Text = "Ticks Alpha";
            // 
            // numericUpDown_sample_new_cycles
            // 
            this.numericUpDown_sample_new_cycles.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_cycles.Location = new System.Drawing.Point(480, 356);
            this.numericUpDown_sample_new_cycles.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_cycles.Name = "numericUpDown_sample_new_cycles";
            this.numericUpDown_sample_new_cycles.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_cycles.TabIndex = 69;
            // 
            // label_sample_selected_nuclide_beta
            // 
            this.label_sample_selected_nuclide_beta.AutoSize = true;
            this.label_sample_selected_nuclide_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_selected_nuclide_beta.Location = new System.Drawing.Point(84, 439);
            this.label_sample_selected_nuclide_beta.Name = "label_sample_selected_nuclide_beta";
            this.label_sample_selected_nuclide_beta.Size = new System.Drawing.Size(134, 17);
            this.label_sample_selected_nuclide_beta.TabIndex = 70;
            this.label_sample_selected_nuclide_beta.Text = "Selected Nuclide Beta";
            // 
            // numericUpDown_sample_act_cycles
            // 
            this.numericUpDown_sample_act_cycles.Enabled = false;
            this.numericUpDown_sample_act_cycles.Location = new System.Drawing.Point(300, 356);
            this.numericUpDown_sample_act_cycles.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_cycles.Name = "numericUpDown_sample_act_cycles";
            this.numericUpDown_sample_act_cycles.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_cycles.TabIndex = 68;
            // 
            // label_sample_cycles
            // 
            this.label_sample_cycles.AutoSize = true;
            this.label_sample_cycles.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_cycles.Location = new System.Drawing.Point(84, 358);
            this.label_sample_cycles.Name = "label_sample_cycles";
            this.label_sample_cycles.Size = new System.Drawing.Size(44, 17);
            this.label_sample_cycles.TabIndex = 67;
            this.label_sample_cycles.Text = "Cycles";
            // 
            // numericUpDown_sample_new_preset_error_alpha
            // 
            this.numericUpDown_sample_new_preset_error_alpha.Enabled = false;
            this.numericUpDown_sample_new_preset_error_alpha.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_preset_error_alpha.Location = new System.Drawing.Point(480, 279);
            this.numericUpDown_sample_new_preset_error_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_preset_error_alpha.Name = "numericUpDown_sample_new_preset_error_alpha";
            this.numericUpDown_sample_new_preset_error_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_preset_error_alpha.TabIndex = 66;
            // 
            // numericUpDown_sample_act_preset_error_alpha
            // 
            this.numericUpDown_sample_act_preset_error_alpha.Enabled = false;
            this.numericUpDown_sample_act_preset_error_alpha.Location = new System.Drawing.Point(300, 279);
            this.numericUpDown_sample_act_preset_error_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_preset_error_alpha.Name = "numericUpDown_sample_act_preset_error_alpha";
            this.numericUpDown_sample_act_preset_error_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_preset_error_alpha.TabIndex = 65;
            // 
            // numericUpDown_sample_new_preset_error_beta
            // 
            this.numericUpDown_sample_new_preset_error_beta.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_preset_error_beta.Location = new System.Drawing.Point(480, 319);
            this.numericUpDown_sample_new_preset_error_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_preset_error_beta.Name = "numericUpDown_sample_new_preset_error_beta";
            this.numericUpDown_sample_new_preset_error_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_preset_error_beta.TabIndex = 63;
            // 
            // numericUpDown_sample_act_preset_error_beta
            // 
            this.numericUpDown_sample_act_preset_error_beta.Enabled = false;
            this.numericUpDown_sample_act_preset_error_beta.Location = new System.Drawing.Point(300, 319);
            this.numericUpDown_sample_act_preset_error_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_preset_error_beta.Name = "numericUpDown_sample_act_preset_error_beta";
            this.numericUpDown_sample_act_preset_error_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_preset_error_beta.TabIndex = 62;
            // 
            // numericUpDown_sample_new_sigma_factor
            // 
            this.numericUpDown_sample_new_sigma_factor.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_sigma_factor.Location = new System.Drawing.Point(480, 240);
            this.numericUpDown_sample_new_sigma_factor.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_sample_new_sigma_factor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_sample_new_sigma_factor.Name = "numericUpDown_sample_new_sigma_factor";
            this.numericUpDown_sample_new_sigma_factor.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_sigma_factor.TabIndex = 60;
            this.numericUpDown_sample_new_sigma_factor.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // numericUpDown_sample_act_sigma_factor
            // 
            this.numericUpDown_sample_act_sigma_factor.Enabled = false;
            this.numericUpDown_sample_act_sigma_factor.Location = new System.Drawing.Point(300, 240);
            this.numericUpDown_sample_act_sigma_factor.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_sigma_factor.Name = "numericUpDown_sample_act_sigma_factor";
            this.numericUpDown_sample_act_sigma_factor.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_sigma_factor.TabIndex = 59;
            this.numericUpDown_sample_act_sigma_factor.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label_sample_preset_error_alpha
            // 
            this.label_sample_preset_error_alpha.AutoSize = true;
            this.label_sample_preset_error_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_preset_error_alpha.Enabled = false;
            this.label_sample_preset_error_alpha.Location = new System.Drawing.Point(84, 281);
            this.label_sample_preset_error_alpha.Name = "label_sample_preset_error_alpha";
            this.label_sample_preset_error_alpha.Size = new System.Drawing.Size(191, 17);
            this.label_sample_preset_error_alpha.TabIndex = 64;
            this.label_sample_preset_error_alpha.Text = "Preset Accuracy Alpha [%] (C/T)";
            // 
            // label_sample_sigma_factor
            // 
            this.label_sample_sigma_factor.AutoSize = true;
            this.label_sample_sigma_factor.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_sigma_factor.Location = new System.Drawing.Point(84, 242);
            this.label_sample_sigma_factor.Name = "label_sample_sigma_factor";
            this.label_sample_sigma_factor.Size = new System.Drawing.Size(84, 17);
            this.label_sample_sigma_factor.TabIndex = 58;
            this.label_sample_sigma_factor.Text = "Sigma Factor";
            // 
            // numericUpDown_sample_new_accuracy
            // 
            this.numericUpDown_sample_new_accuracy.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_accuracy.Location = new System.Drawing.Point(480, 200);
            this.numericUpDown_sample_new_accuracy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_accuracy.Name = "numericUpDown_sample_new_accuracy";
            this.numericUpDown_sample_new_accuracy.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_accuracy.TabIndex = 57;
            // 
            // label_sample_preset_error_beta
            // 
            this.label_sample_preset_error_beta.AutoSize = true;
            this.label_sample_preset_error_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_preset_error_beta.Location = new System.Drawing.Point(84, 321);
            this.label_sample_preset_error_beta.Name = "label_sample_preset_error_beta";
            this.label_sample_preset_error_beta.Size = new System.Drawing.Size(183, 17);
            this.label_sample_preset_error_beta.TabIndex = 61;
            this.label_sample_preset_error_beta.Text = "Preset Accuracy Beta [%] (C/T)";
            // 
            // numericUpDown_sample_act_accuracy
            // 
            this.numericUpDown_sample_act_accuracy.Enabled = false;
            this.numericUpDown_sample_act_accuracy.Location = new System.Drawing.Point(300, 200);
            this.numericUpDown_sample_act_accuracy.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_accuracy.Name = "numericUpDown_sample_act_accuracy";
            this.numericUpDown_sample_act_accuracy.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_accuracy.TabIndex = 56;
            // 
            // label_sample_accuracy
            // 
            this.label_sample_accuracy.AutoSize = true;
            this.label_sample_accuracy.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_accuracy.Location = new System.Drawing.Point(84, 202);
            this.label_sample_accuracy.Name = "label_sample_accuracy";
            this.label_sample_accuracy.Size = new System.Drawing.Size(82, 17);
            this.label_sample_accuracy.TabIndex = 55;
            this.label_sample_accuracy.Text = "Accuracy [%]";
            // 
            // numericUpDown_sample_new_time_constant
            // 
            this.numericUpDown_sample_new_time_constant.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_time_constant.Location = new System.Drawing.Point(480, 160);
            this.numericUpDown_sample_new_time_constant.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_time_constant.Name = "numericUpDown_sample_new_time_constant";
            this.numericUpDown_sample_new_time_constant.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_time_constant.TabIndex = 54;
            // 
            // label_sample_averaging_mode
            // 
            this.label_sample_averaging_mode.AutoSize = true;
            this.label_sample_averaging_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_averaging_mode.Location = new System.Drawing.Point(84, 126);
            this.label_sample_averaging_mode.Name = "label_sample_averaging_mode";
            this.label_sample_averaging_mode.Size = new System.Drawing.Size(106, 17);
            this.label_sample_averaging_mode.TabIndex = 49;
            this.label_sample_averaging_mode.Text = "Averaging Mode";
            // 
            // label_sample_meas_mode
            // 
            this.label_sample_meas_mode.AutoSize = true;
            this.label_sample_meas_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_meas_mode.Location = new System.Drawing.Point(84, 89);
            this.label_sample_meas_mode.Name = "label_sample_meas_mode";
            this.label_sample_meas_mode.Size = new System.Drawing.Size(79, 17);
            this.label_sample_meas_mode.TabIndex = 46;
            this.label_sample_meas_mode.Text = "Meas Mode";
            // 
            // numericUpDown_sample_new_meas_time
            // 
            this.numericUpDown_sample_new_meas_time.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_sample_new_meas_time.Location = new System.Drawing.Point(480, 50);
            this.numericUpDown_sample_new_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_new_meas_time.Name = "numericUpDown_sample_new_meas_time";
            this.numericUpDown_sample_new_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_new_meas_time.TabIndex = 45;
            // 
            // numericUpDown_sample_act_meas_time
            // 
            this.numericUpDown_sample_act_meas_time.Enabled = false;
            this.numericUpDown_sample_act_meas_time.Location = new System.Drawing.Point(300, 50);
            this.numericUpDown_sample_act_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_sample_act_meas_time.Name = "numericUpDown_sample_act_meas_time";
            this.numericUpDown_sample_act_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_sample_act_meas_time.TabIndex = 44;
            // 
            // label_sample_new_value
            // 
            this.label_sample_new_value.AutoSize = true;
            this.label_sample_new_value.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_new_value.Location = new System.Drawing.Point(477, 15);
            this.label_sample_new_value.Name = "label_sample_new_value";
            this.label_sample_new_value.Size = new System.Drawing.Size(65, 17);
            this.label_sample_new_value.TabIndex = 43;
            this.label_sample_new_value.Text = "new value";
            // 
            // label_sample_time_constant
            // 
            this.label_sample_time_constant.AutoSize = true;
            this.label_sample_time_constant.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_time_constant.Location = new System.Drawing.Point(84, 162);
            this.label_sample_time_constant.Name = "label_sample_time_constant";
            this.label_sample_time_constant.Size = new System.Drawing.Size(109, 17);
            this.label_sample_time_constant.TabIndex = 52;
            this.label_sample_time_constant.Text = "Time Constant [s]";
            // 
            // metroComboBox_sample_act_weight
            // 
            this.metroComboBox_sample_act_weight.Enabled = false;
            this.metroComboBox_sample_act_weight.FormattingEnabled = true;
            this.metroComboBox_sample_act_weight.ItemHeight = 23;
            this.metroComboBox_sample_act_weight.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_act_weight.Location = new System.Drawing.Point(300, 160);
            this.metroComboBox_sample_act_weight.Name = "metroComboBox_sample_act_weight";
            this.metroComboBox_sample_act_weight.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_weight.TabIndex = 126;
            // 
            // metroComboBox_sample_new_weight
            // 
            this.metroComboBox_sample_new_weight.Enabled = false;
            this.metroComboBox_sample_new_weight.FormattingEnabled = true;
            this.metroComboBox_sample_new_weight.ItemHeight = 23;
            this.metroComboBox_sample_new_weight.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_new_weight.Location = new System.Drawing.Point(481, 159);
            this.metroComboBox_sample_new_weight.Name = "metroComboBox_sample_new_weight";
            this.metroComboBox_sample_new_weight.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_weight.TabIndex = 127;
            // 
            // metroComboBox_sample_act_fill_vol
            // 
            this.metroComboBox_sample_act_fill_vol.Enabled = false;
            this.metroComboBox_sample_act_fill_vol.FormattingEnabled = true;
            this.metroComboBox_sample_act_fill_vol.ItemHeight = 23;
            this.metroComboBox_sample_act_fill_vol.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_act_fill_vol.Location = new System.Drawing.Point(300, 199);
            this.metroComboBox_sample_act_fill_vol.Name = "metroComboBox_sample_act_fill_vol";
            this.metroComboBox_sample_act_fill_vol.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_act_fill_vol.TabIndex = 128;
            // 
            // metroComboBox_sample_new_fill_vol
            // 
            this.metroComboBox_sample_new_fill_vol.Enabled = false;
            this.metroComboBox_sample_new_fill_vol.FormattingEnabled = true;
            this.metroComboBox_sample_new_fill_vol.ItemHeight = 23;
            this.metroComboBox_sample_new_fill_vol.Items.AddRange(new object[] {
            "Time Constant",
            "Accuracy"});
            this.metroComboBox_sample_new_fill_vol.Location = new System.Drawing.Point(480, 199);
            this.metroComboBox_sample_new_fill_vol.Name = "metroComboBox_sample_new_fill_vol";
            this.metroComboBox_sample_new_fill_vol.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_sample_new_fill_vol.TabIndex = 129;
            // 
            // metroTabPage_nuclides
            // 
            this.metroTabPage_nuclides.AutoScroll = true;
            this.metroTabPage_nuclides.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_mass_number);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_mass_number);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_mass_number);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_name);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_new_name);
            this.metroTabPage_nuclides.Controls.Add(this.treeView_nuclides);
            this.metroTabPage_nuclides.Controls.Add(this.metroComboBox_nuclides_new_reference_time);
            this.metroTabPage_nuclides.Controls.Add(this.metroComboBox_nuclides_act_reference_time);
            this.metroTabPage_nuclides.Controls.Add(this.label12);
            this.metroTabPage_nuclides.Controls.Add(this.metroComboBox_nuclides_new_radiation_mode);
            this.metroTabPage_nuclides.Controls.Add(this.metroComboBox_nuclides_act_radiation_mode);
            this.metroTabPage_nuclides.Controls.Add(this.metroToggle_nuclides_new_activated);
            this.metroTabPage_nuclides.Controls.Add(this.metroToggle_nuclides_act_activated);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_half_life);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_half_life);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_half_life);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_calib_factor_iso);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_calib_factor_iso);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_calib_factor_iso);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_calib_factor_din);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_calib_factor_din);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_calib_factor_din);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_reference_time);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_new_integral_unit);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_act_integral_unit);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_integral_unit);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_integral_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_integral_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_integral_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_new_alarm_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.numericUpDown_nuclides_act_alarm_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_alarm_threshold);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_new_unit);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_act_unit);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_unit);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_radiation_mode);
            this.metroTabPage_nuclides.Controls.Add(this.label_nuclides_activated);
            this.metroTabPage_nuclides.Controls.Add(this.textBox_nuclides_act_name);
            this.metroTabPage_nuclides.Controls.Add(this.label11);
            this.metroTabPage_nuclides.HorizontalScrollbar = true;
            this.metroTabPage_nuclides.HorizontalScrollbarBarColor = true;
            this.metroTabPage_nuclides.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_nuclides.Name = "metroTabPage_nuclides";
            this.metroTabPage_nuclides.Size = new System.Drawing.Size(711, 539);
            this.metroTabPage_nuclides.TabIndex = 6;
            this.metroTabPage_nuclides.Text = "Nuclides";
            this.metroTabPage_nuclides.VerticalScrollbar = true;
            this.metroTabPage_nuclides.VerticalScrollbarBarColor = true;
            this.metroTabPage_nuclides.Leave += new System.EventHandler(this.metroTabPage_nuclides_Leave);
            // 
            // numericUpDown_nuclides_new_mass_number
            // 
            this.numericUpDown_nuclides_new_mass_number.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_nuclides_new_mass_number.Location = new System.Drawing.Point(541, 163);
            this.numericUpDown_nuclides_new_mass_number.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_nuclides_new_mass_number.Name = "numericUpDown_nuclides_new_mass_number";
            this.numericUpDown_nuclides_new_mass_number.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_nuclides_new_mass_number.TabIndex = 128;
            this.numericUpDown_nuclides_new_mass_number.Visible = false;
            // 
            // numericUpDown_nuclides_act_mass_number
            // 
            this.numericUpDown_nuclides_act_mass_number.Enabled = false;
            this.numericUpDown_nuclides_act_mass_number.Location = new System.Drawing.Point(361, 163);
            this.numericUpDown_nuclides_act_mass_number.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_nuclides_act_mass_number.Name = "numericUpDown_nuclides_act_mass_number";
            this.numericUpDown_nuclides_act_mass_number.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_nuclides_act_mass_number.TabIndex = 127;
            this.numericUpDown_nuclides_act_mass_number.Visible = false;
            // 
            // label_nuclides_mass_number
            // 
            this.label_nuclides_mass_number.AutoSize = true;
            this.label_nuclides_mass_number.BackColor = System.Drawing.Color.Transparent;
            this.label_nuclides_mass_number.Location = new System.Drawing.Point(194, 165);
            this.label_nuclides_mass_number.Name = "label_nuclides_mass_number";
            this.label_nuclides_mass_number.Size = new System.Drawing.Size(64, 17);
            this.label_nuclides_mass_number.TabIndex = 126;
            this.label_nuclides_mass_number.Text = "Mass No.";
            this.label_nuclides_mass_number.Visible = false;
            // 
            // label_nuclides_name
            // 
            this.label_nuclides_name.AutoSize = true;
            this.label_nuclides_name.BackColor = System.Drawing.Color.Transparent;
            this.label_nuclides_name.Location = new System.Drawing.Point(194, 53);
            this.label_nuclides_name.Name = "label_nuclides_name";
            this.label_nuclides_name.Size = new System.Drawing.Size(43, 17);
            this.label_nuclides_name.TabIndex = 71;
            this.label_nuclides_name.Text = "Name";
            // 
            // textBox_nuclides_new_name
            // 
            this.textBox_nuclides_new_name.Location = new System.Drawing.Point(541, 50);
            this.textBox_nuclides_new_name.MaxLength = 7;
            this.textBox_nuclides_new_name.Name = "textBox_nuclides_new_name";
            this.textBox_nuclides_new_name.Size = new System.Drawing.Size(128, 25);
            this.textBox_nuclides_new_name.TabIndex = 125;
            this.textBox_nuclides_new_name.TextChanged += new System.EventHandler(this.textBox_nuclides_new_name_TextChanged);
            // 
            // treeView_nuclides
            // 
            this.treeView_nuclides.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.treeView_nuclides.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_nuclides.Location = new System.Drawing.Point(3, 16);
            this.treeView_nuclides.Name = "treeView_nuclides";
            treeNode30.Name = "Node_netto";
            treeNode30.Text = "Netto";
            treeNode31.Checked = true;
            treeNode31.Name = "Node_brutto";
            treeNode31.Text = "Brutto";
            treeNode32.Name = "Node_all";
            treeNode32.Text = "All";
            treeNode33.Name = "Node_C14";
            treeNode33.Text = "C 14";
            treeNode34.Name = "Node_Am241";
            treeNode34.Text = "Am 241";
            treeNode35.Name = "Node_nuclides";
            treeNode35.Text = "Nuclides";
            this.treeView_nuclides.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode35});
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
