using System;
using System.Drawing;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : MetroFramework.Forms.MetroForm
    {
      /// <summary>
      /// Actual-value controls start disabled, so users edit only the new-value column.
      /// </summary>
      private void InitializeComponentPart2()
      {
      //
      // treeView_nuclides
      //
      treeView_nuclides.Size = new System.Drawing.Size(136, 515);
      treeView_nuclides.TabIndex = 2;
      treeView_nuclides.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_nuclides_BeforeSelect);
      treeView_nuclides.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_nuclides_AfterSelect);    

      //
      // metroComboBox_nuclides_new_reference_time
      //
      metroComboBox_nuclides_new_reference_time.FormattingEnabled = true;
      metroComboBox_nuclides_new_reference_time.ItemHeight = 23;
      metroComboBox_nuclides_new_reference_time.Items.AddRange(new object[] {
        "seconds",
        "minutes",
        "hours"});
      metroComboBox_nuclides_new_reference_time.Location = new System.Drawing.Point(541, 350);
      metroComboBox_nuclides_new_reference_time.Name = "metroComboBox_nuclides_new_reference_time";
      metroComboBox_nuclides_new_reference_time.Size = new System.Drawing.Size(128, 29);
      metroComboBox_nuclides_new_reference_time.TabIndex = 124; 
      // 
      // metroComboBox_nuclides_act_reference_time
      //
      metroComboBox_nuclides_act_reference_time.Enabled = false;
      metroComboBox_nuclides_act_reference_time.FormattingEnabled = true;
      metroComboBox_nuclides_act_reference_time.ItemHeight = 23;
      metroComboBox_nuclides_act_reference_time.Items.AddRange(new object[] {
        "seconds",
        "minutes",
        "hours"});
      metroComboBox_nuclides_act_reference_time.Location = new System.Drawing.Point(361, 350);
      metroComboBox_nuclides_act_reference_time.Name = "metroComboBox_nuclides_act_reference_time";
      metroComboBox_nuclides_act_reference_time.Size = new System.Drawing.Size(128, 29);
      metroComboBox_nuclides_act_reference_time.TabIndex = 123; 
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.BackColor = System.Drawing.Color.Transparent;
      label12.Location = new System.Drawing.Point(358, 16);
      label12.Name = "label12";
      label12.Size = new System.Drawing.Size(76, 17);
      label12.TabIndex = 72;
      label12.Text = "actual value";
      // 
      // metroComboBox_nuclides_new_radiation_mode
      // 
      metroComboBox_nuclides_new_radiation_mode.FormattingEnabled = true;
      metroComboBox_nuclides_new_radiation_mode.ItemHeight = 23;
      metroComboBox_nuclides_new_radiation_mode.Items.AddRange(new object[] {
        "Alpha",
        "Beta",
        "Gamma",
        "Neutron"});
      metroComboBox_nuclides_new_radiation_mode.Location = new System.Drawing.Point(541, 122);
      metroComboBox_nuclides_new_radiation_mode.Name = "metroComboBox_nuclides_new_radiation_mode";
      metroComboBox_nuclides_new_radiation_mode.Size = new System.Drawing.Size(128, 29);
      metroComboBox_nuclides_new_radiation_mode.TabIndex = 122; 
      // 
      // metroComboBox_nuclides_act_radiation_mode
      // 
      metroComboBox_nuclides_act_radiation_mode.Enabled = false;
      metroComboBox_nuclides_act_radiation_mode.FormattingEnabled = true;
      metroComboBox_nuclides_act_radiation_mode.ItemHeight = 23;
      metroComboBox_nuclides_act_radiation_mode.Items.AddRange(new object[] {
              "Alpha",
              "Beta",
              "Gamma",
              "Neutron"});
      metroComboBox_nuclides_act_radiation_mode.Location = new System.Drawing.Point(361, 122);
      metroComboBox_nuclides_act_radiation_mode.Name = "metroComboBox_nuclides_act_radiation_mode";
      metroComboBox_nuclides_act_radiation_mode.Size = new System.Drawing.Size(128, 29);
      metroComboBox_nuclides_act_radiation_mode.TabIndex = 121; 
      // 
      // metroToggle_nuclides_new_activated
      // 
      metroToggle_nuclides_new_activated.AutoSize = true;
      metroToggle_nuclides_new_activated.Location = new System.Drawing.Point(589, 89);
      metroToggle_nuclides_new_activated.Name = "metroToggle_nuclides_new_activated";
      metroToggle_nuclides_new_activated.Size = new System.Drawing.Size(80, 21);
      metroToggle_nuclides_new_activated.TabIndex = 120;
      metroToggle_nuclides_new_activated.Text = "Aus";
      // 
      // metroToggle_nuclides_act_activated
      // 
      metroToggle_nuclides_act_activated.AutoSize = true;
      metroToggle_nuclides_act_activated.Enabled = false;
      metroToggle_nuclides_act_activated.Location = new System.Drawing.Point(409, 89);
      metroToggle_nuclides_act_activated.Name = "metroToggle_nuclides_act_activated";
      metroToggle_nuclides_act_activated.Size = new System.Drawing.Size(80, 21);
      metroToggle_nuclides_act_activated.TabIndex = 119;
      metroToggle_nuclides_act_activated.Text = "Aus";
      // 
      // numericUpDown_nuclides_new_half_life
      // 
      numericUpDown_nuclides_new_half_life.DecimalPlaces = 5;
      numericUpDown_nuclides_new_half_life.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_nuclides_new_half_life.Location = new System.Drawing.Point(541, 466);
      numericUpDown_nuclides_new_half_life.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_new_half_life.Name = "numericUpDown_nuclides_new_half_life";
      numericUpDown_nuclides_new_half_life.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_new_half_life.TabIndex = 104;
      numericUpDown_nuclides_new_half_life.Visible = false;
      // 
      // numericUpDown_nuclides_act_half_life
      // 
      numericUpDown_nuclides_act_half_life.DecimalPlaces = 5;
      numericUpDown_nuclides_act_half_life.Enabled = false;
      numericUpDown_nuclides_act_half_life.Location = new System.Drawing.Point(361, 466);
      numericUpDown_nuclides_act_half_life.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_act_half_life.Name = "numericUpDown_nuclides_act_half_life";
      numericUpDown_nuclides_act_half_life.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_act_half_life.TabIndex = 103;
      numericUpDown_nuclides_act_half_life.Visible = false;
      // 
      // label_nuclides_half_life
      // 
      label_nuclides_half_life.AutoSize = true;
      label_nuclides_half_life.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_half_life.Location = new System.Drawing.Point(194, 468);
      label_nuclides_half_life.Name = "label_nuclides_half_life";
      label_nuclides_half_life.Size = new System.Drawing.Size(98, 17);
      label_nuclides_half_life.TabIndex = 102;
      label_nuclides_half_life.Text = "Half Life [years]";
      label_nuclides_half_life.Visible = false;   
      // 
      // numericUpDown_nuclides_new_calib_factor_iso
      // 
      numericUpDown_nuclides_new_calib_factor_iso.DecimalPlaces = 5;
      numericUpDown_nuclides_new_calib_factor_iso.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_nuclides_new_calib_factor_iso.Location = new System.Drawing.Point(541, 428);
      numericUpDown_nuclides_new_calib_factor_iso.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_new_calib_factor_iso.Name = "numericUpDown_nuclides_new_calib_factor_iso";
      numericUpDown_nuclides_new_calib_factor_iso.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_new_calib_factor_iso.TabIndex = 101;
      // 
      // numericUpDown_nuclides_act_calib_factor_iso
      // 
      numericUpDown_nuclides_act_calib_factor_iso.DecimalPlaces = 5;
      numericUpDown_nuclides_act_calib_factor_iso.Enabled = false;
      numericUpDown_nuclides_act_calib_factor_iso.Location = new System.Drawing.Point(361, 428);
      numericUpDown_nuclides_act_calib_factor_iso.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_act_calib_factor_iso.Name = "numericUpDown_nuclides_act_calib_factor_iso";
      numericUpDown_nuclides_act_calib_factor_iso.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_act_calib_factor_iso.TabIndex = 100;
      // 
      // label_nuclides_calib_factor_iso
      // 
      label_nuclides_calib_factor_iso.AutoSize = true;
      label_nuclides_calib_factor_iso.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_calib_factor_iso.Location = new System.Drawing.Point(194, 430);
      label_nuclides_calib_factor_iso.Name = "label_nuclides_calib_factor_iso";
      label_nuclides_calib_factor_iso.Size = new System.Drawing.Size(143, 17);
      label_nuclides_calib_factor_iso.TabIndex = 99;
      label_nuclides_calib_factor_iso.Text = "Calibration Factor (ISO)";
      // 
      // numericUpDown_nuclides_new_calib_factor_din
      // 
      numericUpDown_nuclides_new_calib_factor_din.DecimalPlaces = 5;
      numericUpDown_nuclides_new_calib_factor_din.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_nuclides_new_calib_factor_din.Location = new System.Drawing.Point(541, 390);
      numericUpDown_nuclides_new_calib_factor_din.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_new_calib_factor_din.Name = "numericUpDown_nuclides_new_calib_factor_din";
      numericUpDown_nuclides_new_calib_factor_din.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_new_calib_factor_din.TabIndex = 98;
      // 
      // numericUpDown_nuclides_act_calib_factor_din
      // 
      numericUpDown_nuclides_act_calib_factor_din.DecimalPlaces = 5;
      numericUpDown_nuclides_act_calib_factor_din.Enabled = false;
      numericUpDown_nuclides_act_calib_factor_din.Location = new System.Drawing.Point(361, 390);
      numericUpDown_nuclides_act_calib_factor_din.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_act_calib_factor_din.Name = "numericUpDown_nuclides_act_calib_factor_din";
      numericUpDown_nuclides_act_calib_factor_din.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_act_calib_factor_din.TabIndex = 97;
      // 
      // label_nuclides_calib_factor_din
      // 
      label_nuclides_calib_factor_din.AutoSize = true;
      label_nuclides_calib_factor_din.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_calib_factor_din.Location = new System.Drawing.Point(194, 392);
      label_nuclides_calib_factor_din.Name = "label_nuclides_calib_factor_din";
      label_nuclides_calib_factor_din.Size = new System.Drawing.Size(145, 17);
      label_nuclides_calib_factor_din.TabIndex = 96;
      label_nuclides_calib_factor_din.Text = "Calibration Factor (DIN)";
      // 
      // label_nuclides_reference_time
      // 
      label_nuclides_reference_time.AutoSize = true;
      label_nuclides_reference_time.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_reference_time.Location = new System.Drawing.Point(194, 353);
      label_nuclides_reference_time.Name = "label_nuclides_reference_time";
      label_nuclides_reference_time.Size = new System.Drawing.Size(146, 17);
      label_nuclides_reference_time.TabIndex = 93;
      label_nuclides_reference_time.Text = "Integral Reference Time";
      // 
      // textBox_nuclides_new_integral_unit
      // 
      textBox_nuclides_new_integral_unit.ForeColor = System.Drawing.Color.DarkGreen;
      textBox_nuclides_new_integral_unit.Location = new System.Drawing.Point(541, 312);
      textBox_nuclides_new_integral_unit.Name = "textBox_nuclides_new_integral_unit";
      textBox_nuclides_new_integral_unit.Size = new System.Drawing.Size(128, 25);
      textBox_nuclides_new_integral_unit.TabIndex = 92;
      // 
      // textBox_nuclides_act_integral_unit
      // 
      textBox_nuclides_act_integral_unit.Enabled = false;
      textBox_nuclides_act_integral_unit.Location = new System.Drawing.Point(361, 312);
      textBox_nuclides_act_integral_unit.Name = "textBox_nuclides_act_integral_unit";
      textBox_nuclides_act_integral_unit.Size = new System.Drawing.Size(128, 25);
      textBox_nuclides_act_integral_unit.TabIndex = 91;
      // 
      // label_nuclides_integral_unit
      // 
      label_nuclides_integral_unit.AutoSize = true;
      label_nuclides_integral_unit.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_integral_unit.Location = new System.Drawing.Point(194, 315);
      label_nuclides_integral_unit.Name = "label_nuclides_integral_unit";
      label_nuclides_integral_unit.Size = new System.Drawing.Size(79, 17);
      label_nuclides_integral_unit.TabIndex = 90;
      label_nuclides_integral_unit.Text = "Integral Unit";
      // 
      // numericUpDown_nuclides_new_integral_threshold
      // 
      numericUpDown_nuclides_new_integral_threshold.DecimalPlaces = 2;
      numericUpDown_nuclides_new_integral_threshold.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_nuclides_new_integral_threshold.Location = new System.Drawing.Point(541, 274);
      numericUpDown_nuclides_new_integral_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_new_integral_threshold.Name = "numericUpDown_nuclides_new_integral_threshold";
      numericUpDown_nuclides_new_integral_threshold.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_new_integral_threshold.TabIndex = 89;
      // 
      // numericUpDown_nuclides_act_integral_threshold
      // 
      numericUpDown_nuclides_act_integral_threshold.DecimalPlaces = 2;
      numericUpDown_nuclides_act_integral_threshold.Enabled = false;
      numericUpDown_nuclides_act_integral_threshold.Location = new System.Drawing.Point(361, 274);
      numericUpDown_nuclides_act_integral_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_act_integral_threshold.Name = "numericUpDown_nuclides_act_integral_threshold";
      numericUpDown_nuclides_act_integral_threshold.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_act_integral_threshold.TabIndex = 88;
      // 
      // label_nuclides_integral_threshold
      // 
      label_nuclides_integral_threshold.AutoSize = true;
      label_nuclides_integral_threshold.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_integral_threshold.Location = new System.Drawing.Point(194, 276);
      label_nuclides_integral_threshold.Name = "label_nuclides_integral_threshold";
      label_nuclides_integral_threshold.Size = new System.Drawing.Size(114, 17);
      label_nuclides_integral_threshold.TabIndex = 87;
      label_nuclides_integral_threshold.Text = "Integral Threshold";
      // 
      // numericUpDown_nuclides_new_alarm_threshold
      // 
      numericUpDown_nuclides_new_alarm_threshold.DecimalPlaces = 2;
      numericUpDown_nuclides_new_alarm_threshold.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_nuclides_new_alarm_threshold.Location = new System.Drawing.Point(541, 236);
      numericUpDown_nuclides_new_alarm_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_new_alarm_threshold.Name = "numericUpDown_nuclides_new_alarm_threshold";
      numericUpDown_nuclides_new_alarm_threshold.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_new_alarm_threshold.TabIndex = 86;
      // 
      // numericUpDown_nuclides_act_alarm_threshold
      // 
      numericUpDown_nuclides_act_alarm_threshold.DecimalPlaces = 2;
      numericUpDown_nuclides_act_alarm_threshold.Enabled = false;
      numericUpDown_nuclides_act_alarm_threshold.Location = new System.Drawing.Point(361, 236);
      numericUpDown_nuclides_act_alarm_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_nuclides_act_alarm_threshold.Name = "numericUpDown_nuclides_act_alarm_threshold";
      numericUpDown_nuclides_act_alarm_threshold.Size = new System.Drawing.Size(128, 25);
      numericUpDown_nuclides_act_alarm_threshold.TabIndex = 85;
      // 
      // label_nuclides_alarm_threshold
      // 
      label_nuclides_alarm_threshold.AutoSize = true;
      label_nuclides_alarm_threshold.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_alarm_threshold.Location = new System.Drawing.Point(194, 238);
      label_nuclides_alarm_threshold.Name = "label_nuclides_alarm_threshold";
      label_nuclides_alarm_threshold.Size = new System.Drawing.Size(104, 17);
      label_nuclides_alarm_threshold.TabIndex = 84;
      label_nuclides_alarm_threshold.Text = "Alarm Threshold";
      // 
      // textBox_nuclides_new_unit
      // 
      textBox_nuclides_new_unit.ForeColor = System.Drawing.Color.DarkGreen;
      textBox_nuclides_new_unit.Location = new System.Drawing.Point(541, 200);
      textBox_nuclides_new_unit.MaxLength = 5;
      textBox_nuclides_new_unit.Name = "textBox_nuclides_new_unit";
      textBox_nuclides_new_unit.Size = new System.Drawing.Size(128, 25);
      textBox_nuclides_new_unit.TabIndex = 83;
      // 
      // textBox_nuclides_act_unit
      // 
      textBox_nuclides_act_unit.Enabled = false;
      textBox_nuclides_act_unit.Location = new System.Drawing.Point(361, 200);
      textBox_nuclides_act_unit.MaxLength = 5;
      textBox_nuclides_act_unit.Name = "textBox_nuclides_act_unit";
      textBox_nuclides_act_unit.Size = new System.Drawing.Size(128, 25);
      textBox_nuclides_act_unit.TabIndex = 82;
      // 
      // label_nuclides_unit
      // 
      label_nuclides_unit.AutoSize = true;
      label_nuclides_unit.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_unit.Location = new System.Drawing.Point(194, 203);
      label_nuclides_unit.Name = "label_nuclides_unit";
      label_nuclides_unit.Size = new System.Drawing.Size(31, 17);
      label_nuclides_unit.TabIndex = 81;
      label_nuclides_unit.Text = "Unit";
      // 
      // label_nuclides_radiation_mode
      // 
      label_nuclides_radiation_mode.AutoSize = true;
      label_nuclides_radiation_mode.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_radiation_mode.Location = new System.Drawing.Point(194, 125);
      label_nuclides_radiation_mode.Name = "label_nuclides_radiation_mode";
      label_nuclides_radiation_mode.Size = new System.Drawing.Size(102, 17);
      label_nuclides_radiation_mode.TabIndex = 78;
      label_nuclides_radiation_mode.Text = "Radiation Mode";
      // 
      // label_nuclides_activated
      // 
      label_nuclides_activated.AutoSize = true;
      label_nuclides_activated.BackColor = System.Drawing.Color.Transparent;
      label_nuclides_activated.Location = new System.Drawing.Point(194, 90);
      label_nuclides_activated.Name = "label_nuclides_activated";
      label_nuclides_activated.Size = new System.Drawing.Size(61, 17);
      label_nuclides_activated.TabIndex = 75;
      label_nuclides_activated.Text = "Activated";
      // 
      // textBox_nuclides_act_name
      // 
      textBox_nuclides_act_name.Enabled = false;
      textBox_nuclides_act_name.Location = new System.Drawing.Point(361, 50);
      textBox_nuclides_act_name.Name = "textBox_nuclides_act_name";
      textBox_nuclides_act_name.Size = new System.Drawing.Size(128, 25);
      textBox_nuclides_act_name.TabIndex = 74;
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.BackColor = System.Drawing.Color.Transparent;
      label11.Location = new System.Drawing.Point(538, 16);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(65, 17);
      label11.TabIndex = 73;
      label11.Text = "new value";
      // 
      // metroTabPage_detector_para
      // 
      metroTabPage_detector_para.AutoScroll = true;
      metroTabPage_detector_para.BackColor = System.Drawing.SystemColors.Window;
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_meas_range_low_alpha);
      metroTabPage_detector_para.Controls.Add(this.label_detector_meas_range_low_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_meas_range_low_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_meas_range_low_beta);
      metroTabPage_detector_para.Controls.Add(this.label_detector_meas_range_low_beta);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_meas_range_low_beta);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_meas_range_high_alpha);
      metroTabPage_detector_para.Controls.Add(this.label_detector_meas_range_high_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_hv_cntrl_1);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_hv_cntrl_1);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_meas_range_high_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_dead_time_alpha);
      metroTabPage_detector_para.Controls.Add(this.label_detector_dead_time_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_dead_time_alpha);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_grid_transmission_factor_a);
      metroTabPage_detector_para.Controls.Add(this.label_detector_grid_transmission_factor_a);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_grid_transmission_factor_a);
      metroTabPage_detector_para.Controls.Add(this.metroComboBox_detector_act_detector_mode);
      metroTabPage_detector_para.Controls.Add(this.metroComboBox_detector_act_display_mode);
      metroTabPage_detector_para.Controls.Add(this.metroComboBox_detector_new_detector_mode);
      metroTabPage_detector_para.Controls.Add(this.metroComboBox_detector_new_display_mode);
      metroTabPage_detector_para.Controls.Add(this.label8);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_serial_number);
      metroTabPage_detector_para.Controls.Add(this.label_detector_hv_cntrl_1);
      metroTabPage_detector_para.Controls.Add(this.label7);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_failure_threshold);
      metroTabPage_detector_para.Controls.Add(this.label_detector_failure_threshold);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_failure_threshold);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_failure_time);
      metroTabPage_detector_para.Controls.Add(this.label_detector_failure_time);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_failure_time);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_meas_range_high_beta);
      metroTabPage_detector_para.Controls.Add(this.label_detector_meas_range_high_beta);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_meas_range_high_beta);
      metroTabPage_detector_para.Controls.Add(this.label_detector_mode);
      metroTabPage_detector_para.Controls.Add(this.label_detector_display_mode);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_dead_time_beta);
      metroTabPage_detector_para.Controls.Add(this.label_detector_dead_time_beta);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_dead_time_beta);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_serial_number);
      metroTabPage_detector_para.Controls.Add(this.label_detector_serial_number);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_act_grid_transmission_factor_b);
      metroTabPage_detector_para.Controls.Add(this.label_detector_grid_transmission_factor_b);
      metroTabPage_detector_para.Controls.Add(this.numericUpDown_detector_new_grid_transmission_factor_b);
      metroTabPage_detector_para.Controls.Add(this.textBox_detector_act_name);
      metroTabPage_detector_para.Controls.Add(this.label_detector_name);
      metroTabPage_detector_para.HorizontalScrollbar = true;
      metroTabPage_detector_para.HorizontalScrollbarBarColor = true;
      metroTabPage_detector_para.Location = new System.Drawing.Point(4, 35);
      metroTabPage_detector_para.Name = "metroTabPage_detector_para";
      metroTabPage_detector_para.Size = new System.Drawing.Size(711, 539);
      metroTabPage_detector_para.TabIndex = 4;
      metroTabPage_detector_para.Text = "Detector Parameters";
      metroTabPage_detector_para.VerticalScrollbar = true;
      metroTabPage_detector_para.VerticalScrollbarBarColor = true;
      metroTabPage_detector_para.Leave += new System.EventHandler(this.metroTabPage_detector_para_Leave);
      // 
      // numericUpDown_detector_act_meas_range_low_alpha
      // 
      numericUpDown_detector_act_meas_range_low_alpha.DecimalPlaces = 4;
      numericUpDown_detector_act_meas_range_low_alpha.Enabled = false;
      numericUpDown_detector_act_meas_range_low_alpha.Location = new System.Drawing.Point(296, 549);
      numericUpDown_detector_act_meas_range_low_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_meas_range_low_alpha.Name = "numericUpDown_detector_act_meas_range_low_alpha";
      numericUpDown_detector_act_meas_range_low_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_meas_range_low_alpha.TabIndex = 129;
      numericUpDown_detector_act_meas_range_low_alpha.Visible = false;
      // 
      // label_detector_meas_range_low_alpha
      // 
      label_detector_meas_range_low_alpha.AutoSize = true;
      label_detector_meas_range_low_alpha.BackColor = System.Drawing.Color.Transparent;
      label_detector_meas_range_low_alpha.Location = new System.Drawing.Point(80, 551);
      label_detector_meas_range_low_alpha.Name = "label_detector_meas_range_low_alpha";
      label_detector_meas_range_low_alpha.Size = new System.Drawing.Size(145, 17);
      label_detector_meas_range_low_alpha.TabIndex = 128;
      label_detector_meas_range_low_alpha.Text = "Meas Range Low Alpha";
      label_detector_meas_range_low_alpha.Visible = false;
      // 
      // numericUpDown_detector_new_meas_range_low_alpha
      // 
      numericUpDown_detector_new_meas_range_low_alpha.DecimalPlaces = 4;
      numericUpDown_detector_new_meas_range_low_alpha.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_meas_range_low_alpha.Location = new System.Drawing.Point(507, 549);
      numericUpDown_detector_new_meas_range_low_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_meas_range_low_alpha.Name = "numericUpDown_detector_new_meas_range_low_alpha";
      numericUpDown_detector_new_meas_range_low_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_meas_range_low_alpha.TabIndex = 130;
      numericUpDown_detector_new_meas_range_low_alpha.Visible = false;
      // 
      // numericUpDown_detector_act_meas_range_low_beta
      // 
      numericUpDown_detector_act_meas_range_low_beta.DecimalPlaces = 4;
      numericUpDown_detector_act_meas_range_low_beta.Enabled = false;
      numericUpDown_detector_act_meas_range_low_beta.Location = new System.Drawing.Point(296, 585);
      numericUpDown_detector_act_meas_range_low_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_meas_range_low_beta.Name = "numericUpDown_detector_act_meas_range_low_beta";
      numericUpDown_detector_act_meas_range_low_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_meas_range_low_beta.TabIndex = 126;
      numericUpDown_detector_act_meas_range_low_beta.Visible = false;
      // 
      // label_detector_meas_range_low_beta
      // 
      label_detector_meas_range_low_beta.AutoSize = true;
      label_detector_meas_range_low_beta.BackColor = System.Drawing.Color.Transparent;
      label_detector_meas_range_low_beta.Location = new System.Drawing.Point(80, 587);
      label_detector_meas_range_low_beta.Name = "label_detector_meas_range_low_beta";
      label_detector_meas_range_low_beta.Size = new System.Drawing.Size(137, 17);
      label_detector_meas_range_low_beta.TabIndex = 125;
      label_detector_meas_range_low_beta.Text = "Meas Range Low Beta";
      label_detector_meas_range_low_beta.Visible = false;
      // 
      // numericUpDown_detector_new_meas_range_low_beta
      // 
      numericUpDown_detector_new_meas_range_low_beta.DecimalPlaces = 4;
      numericUpDown_detector_new_meas_range_low_beta.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_meas_range_low_beta.Location = new System.Drawing.Point(507, 585);
      numericUpDown_detector_new_meas_range_low_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_meas_range_low_beta.Name = "numericUpDown_detector_new_meas_range_low_beta";
      numericUpDown_detector_new_meas_range_low_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_meas_range_low_beta.TabIndex = 127;
      numericUpDown_detector_new_meas_range_low_beta.Visible = false;
      // 
      // numericUpDown_detector_act_meas_range_high_alpha
      // 
      numericUpDown_detector_act_meas_range_high_alpha.Enabled = false;
      numericUpDown_detector_act_meas_range_high_alpha.Location = new System.Drawing.Point(296, 355);
      numericUpDown_detector_act_meas_range_high_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_meas_range_high_alpha.Name = "numericUpDown_detector_act_meas_range_high_alpha";
      numericUpDown_detector_act_meas_range_high_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_meas_range_high_alpha.TabIndex = 123;
      // 
      // label_detector_meas_range_high_alpha
      // 
      label_detector_meas_range_high_alpha.AutoSize = true;
      label_detector_meas_range_high_alpha.BackColor = System.Drawing.Color.Transparent;
      label_detector_meas_range_high_alpha.Location = new System.Drawing.Point(80, 357);
      label_detector_meas_range_high_alpha.Name = "label_detector_meas_range_high_alpha";
      label_detector_meas_range_high_alpha.Size = new System.Drawing.Size(149, 17);
      label_detector_meas_range_high_alpha.TabIndex = 122;
      label_detector_meas_range_high_alpha.Text = "Meas Range High Alpha";
      // 
      // numericUpDown_detector_act_hv_cntrl_1
      // 
      numericUpDown_detector_act_hv_cntrl_1.DecimalPlaces = 2;
      numericUpDown_detector_act_hv_cntrl_1.Enabled = false;
      numericUpDown_detector_act_hv_cntrl_1.Location = new System.Drawing.Point(296, 503);
      numericUpDown_detector_act_hv_cntrl_1.Maximum = new decimal(new int[] {
              5,
              0,
              0,
              0});
      numericUpDown_detector_act_hv_cntrl_1.Name = "numericUpDown_detector_act_hv_cntrl_1";
      numericUpDown_detector_act_hv_cntrl_1.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_hv_cntrl_1.TabIndex = 106;
      // 
      // numericUpDown_detector_new_hv_cntrl_1
      // 
      numericUpDown_detector_new_hv_cntrl_1.DecimalPlaces = 2;
      numericUpDown_detector_new_hv_cntrl_1.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_hv_cntrl_1.Location = new System.Drawing.Point(507, 503);
      numericUpDown_detector_new_hv_cntrl_1.Maximum = new decimal(new int[] {
              5,
              0,
              0,
              0});
      numericUpDown_detector_new_hv_cntrl_1.Name = "numericUpDown_detector_new_hv_cntrl_1";
      numericUpDown_detector_new_hv_cntrl_1.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_hv_cntrl_1.TabIndex = 107;
      // 
      // numericUpDown_detector_new_meas_range_high_alpha
      // 
      numericUpDown_detector_new_meas_range_high_alpha.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_meas_range_high_alpha.Location = new System.Drawing.Point(507, 355);
      numericUpDown_detector_new_meas_range_high_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_meas_range_high_alpha.Name = "numericUpDown_detector_new_meas_range_high_alpha";
      numericUpDown_detector_new_meas_range_high_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_meas_range_high_alpha.TabIndex = 124;
      // 
      // numericUpDown_detector_act_dead_time_alpha
      // 
      numericUpDown_detector_act_dead_time_alpha.DecimalPlaces = 2;
      numericUpDown_detector_act_dead_time_alpha.Enabled = false;
      numericUpDown_detector_act_dead_time_alpha.Location = new System.Drawing.Point(296, 197);
      numericUpDown_detector_act_dead_time_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_dead_time_alpha.Name = "numericUpDown_detector_act_dead_time_alpha";
      numericUpDown_detector_act_dead_time_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_dead_time_alpha.TabIndex = 117;
      // 
      // label_detector_dead_time_alpha
      // 
      label_detector_dead_time_alpha.AutoSize = true;
      label_detector_dead_time_alpha.BackColor = System.Drawing.Color.Transparent;
      label_detector_dead_time_alpha.Location = new System.Drawing.Point(80, 199);
      label_detector_dead_time_alpha.Name = "label_detector_dead_time_alpha";
      label_detector_dead_time_alpha.Size = new System.Drawing.Size(134, 17);
      label_detector_dead_time_alpha.TabIndex = 116;
      label_detector_dead_time_alpha.Text = "Dead Time Alpha [µs]";
      // 
      // numericUpDown_detector_new_dead_time_alpha
      // 
      numericUpDown_detector_new_dead_time_alpha.DecimalPlaces = 2;
      numericUpDown_detector_new_dead_time_alpha.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_dead_time_alpha.Location = new System.Drawing.Point(507, 197);
      numericUpDown_detector_new_dead_time_alpha.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_dead_time_alpha.Name = "numericUpDown_detector_new_dead_time_alpha";
      numericUpDown_detector_new_dead_time_alpha.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_dead_time_alpha.TabIndex = 118;
      // 
      // numericUpDown_detector_act_grid_transmission_factor_a
      // 
      numericUpDown_detector_act_grid_transmission_factor_a.DecimalPlaces = 4;
      numericUpDown_detector_act_grid_transmission_factor_a.Enabled = false;
      numericUpDown_detector_act_grid_transmission_factor_a.Location = new System.Drawing.Point(296, 122);
      numericUpDown_detector_act_grid_transmission_factor_a.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_grid_transmission_factor_a.Name = "numericUpDown_detector_act_grid_transmission_factor_a";
      numericUpDown_detector_act_grid_transmission_factor_a.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_grid_transmission_factor_a.TabIndex = 114;
      // 
      // label_detector_grid_transmission_factor_a
      // 
      label_detector_grid_transmission_factor_a.AutoSize = true;
      label_detector_grid_transmission_factor_a.BackColor = System.Drawing.Color.Transparent;
      label_detector_grid_transmission_factor_a.Location = new System.Drawing.Point(80, 124);
      label_detector_grid_transmission_factor_a.Name = "label_detector_grid_transmission_factor_a";
      label_detector_grid_transmission_factor_a.Size = new System.Drawing.Size(164, 17);
      label_detector_grid_transmission_factor_a.TabIndex = 113;
      label_detector_grid_transmission_factor_a.Text = "Grid Transmission Factor A";
      // 
      // numericUpDown_detector_new_grid_transmission_factor_a
      // 
      numericUpDown_detector_new_grid_transmission_factor_a.DecimalPlaces = 4;
      numericUpDown_detector_new_grid_transmission_factor_a.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_grid_transmission_factor_a.Location = new System.Drawing.Point(507, 122);
      numericUpDown_detector_new_grid_transmission_factor_a.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_grid_transmission_factor_a.Name = "numericUpDown_detector_new_grid_transmission_factor_a";
      numericUpDown_detector_new_grid_transmission_factor_a.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_grid_transmission_factor_a.TabIndex = 115;
      // 
      // metroComboBox_detector_act_detector_mode
      // 
      metroComboBox_detector_act_detector_mode.Enabled = false;
      metroComboBox_detector_act_detector_mode.FormattingEnabled = true;
      metroComboBox_detector_act_detector_mode.ItemHeight = 23;
      metroComboBox_detector_act_detector_mode.Items.AddRange(new object[] {
              "Alpha and Beta",
              "Alpha",
              "BetaGamma"});
      metroComboBox_detector_act_detector_mode.Location = new System.Drawing.Point(296, 313);
      metroComboBox_detector_act_detector_mode.Name = "metroComboBox_detector_act_detector_mode";
      metroComboBox_detector_act_detector_mode.Size = new System.Drawing.Size(166, 29);
      metroComboBox_detector_act_detector_mode.TabIndex = 111;
      // 
      // metroComboBox_detector_act_display_mode
      // 
      metroComboBox_detector_act_display_mode.Enabled = false;
      metroComboBox_detector_act_display_mode.FormattingEnabled = true;
      metroComboBox_detector_act_display_mode.ItemHeight = 23;
      metroComboBox_detector_act_display_mode.Items.AddRange(new object[] {
              "Alpha and Beta",
              "Alpha",
              "BetaGamma"});
      metroComboBox_detector_act_display_mode.Location = new System.Drawing.Point(296, 275);
      metroComboBox_detector_act_display_mode.Name = "metroComboBox_detector_act_display_mode";
      metroComboBox_detector_act_display_mode.Size = new System.Drawing.Size(166, 29);
      metroComboBox_detector_act_display_mode.TabIndex = 109;
      // 
      // metroComboBox_detector_new_detector_mode
      // 
      metroComboBox_detector_new_detector_mode.FormattingEnabled = true;
      metroComboBox_detector_new_detector_mode.ItemHeight = 23;
      metroComboBox_detector_new_detector_mode.Items.AddRange(new object[] {
              "Alpha and Beta",
              "Alpha",
              "BetaGamma"});
      metroComboBox_detector_new_detector_mode.Location = new System.Drawing.Point(507, 313);
      metroComboBox_detector_new_detector_mode.Name = "metroComboBox_detector_new_detector_mode";
      metroComboBox_detector_new_detector_mode.Size = new System.Drawing.Size(166, 29);
      metroComboBox_detector_new_detector_mode.TabIndex = 112;
      metroComboBox_detector_new_detector_mode.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_detector_new_detector_mode_SelectedIndexChanged);
      // 
      // metroComboBox_detector_new_display_mode
      // 
      metroComboBox_detector_new_display_mode.FormattingEnabled = true;
      metroComboBox_detector_new_display_mode.ItemHeight = 23;
      metroComboBox_detector_new_display_mode.Items.AddRange(new object[] {
              "Alpha and Beta",
              "Alpha",
              "BetaGamma"});
      metroComboBox_detector_new_display_mode.Location = new System.Drawing.Point(507, 275);
      metroComboBox_detector_new_display_mode.Name = "metroComboBox_detector_new_display_mode";
      metroComboBox_detector_new_display_mode.Size = new System.Drawing.Size(166, 29);
      metroComboBox_detector_new_display_mode.TabIndex = 110;
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.BackColor = System.Drawing.Color.Transparent;
      label8.Location = new System.Drawing.Point(293, 12);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(76, 17);
      label8.TabIndex = 64;
      label8.Text = "actual value";
      // 
      // numericUpDown_detector_new_serial_number
      // 
      numericUpDown_detector_new_serial_number.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_serial_number.Location = new System.Drawing.Point(507, 85);
      numericUpDown_detector_new_serial_number.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_serial_number.Name = "numericUpDown_detector_new_serial_number";
      numericUpDown_detector_new_serial_number.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_serial_number.TabIndex = 108;
      // 
      // label_detector_hv_cntrl_1
      // 
      label_detector_hv_cntrl_1.AutoSize = true;
      label_detector_hv_cntrl_1.BackColor = System.Drawing.Color.Transparent;
      label_detector_hv_cntrl_1.Location = new System.Drawing.Point(80, 505);
      label_detector_hv_cntrl_1.Name = "label_detector_hv_cntrl_1";
      label_detector_hv_cntrl_1.Size = new System.Drawing.Size(67, 17);
      label_detector_hv_cntrl_1.TabIndex = 105;
      label_detector_hv_cntrl_1.Text = "HV Cntrl 1";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.BackColor = System.Drawing.Color.Transparent;
      label7.Location = new System.Drawing.Point(504, 12);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(65, 17);
      label7.TabIndex = 65;
      label7.Text = "new value";
      // 
      // numericUpDown_detector_act_failure_threshold
      // 
      numericUpDown_detector_act_failure_threshold.DecimalPlaces = 2;
      numericUpDown_detector_act_failure_threshold.Enabled = false;
      numericUpDown_detector_act_failure_threshold.Location = new System.Drawing.Point(296, 467);
      numericUpDown_detector_act_failure_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_failure_threshold.Name = "numericUpDown_detector_act_failure_threshold";
      numericUpDown_detector_act_failure_threshold.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_failure_threshold.TabIndex = 103;
      // 
      // label_detector_failure_threshold
      // 
      label_detector_failure_threshold.AutoSize = true;
      label_detector_failure_threshold.BackColor = System.Drawing.Color.Transparent;
      label_detector_failure_threshold.Location = new System.Drawing.Point(80, 469);
      label_detector_failure_threshold.Name = "label_detector_failure_threshold";
      label_detector_failure_threshold.Size = new System.Drawing.Size(140, 17);
      label_detector_failure_threshold.TabIndex = 102;
      label_detector_failure_threshold.Text = "Failure Threshold [cps]";
      // 
      // numericUpDown_detector_new_failure_threshold
      // 
      numericUpDown_detector_new_failure_threshold.DecimalPlaces = 2;
      numericUpDown_detector_new_failure_threshold.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_failure_threshold.Location = new System.Drawing.Point(507, 467);
      numericUpDown_detector_new_failure_threshold.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_failure_threshold.Name = "numericUpDown_detector_new_failure_threshold";
      numericUpDown_detector_new_failure_threshold.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_failure_threshold.TabIndex = 104;
      // 
      // numericUpDown_detector_act_failure_time
      // 
      numericUpDown_detector_act_failure_time.Enabled = false;
      numericUpDown_detector_act_failure_time.Location = new System.Drawing.Point(296, 430);
      numericUpDown_detector_act_failure_time.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_failure_time.Name = "numericUpDown_detector_act_failure_time";
      numericUpDown_detector_act_failure_time.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_failure_time.TabIndex = 100;
      // 
      // label_detector_failure_time
      // 
      label_detector_failure_time.AutoSize = true;
      label_detector_failure_time.BackColor = System.Drawing.Color.Transparent;
      label_detector_failure_time.Location = new System.Drawing.Point(80, 432);
      label_detector_failure_time.Name = "label_detector_failure_time";
      label_detector_failure_time.Size = new System.Drawing.Size(96, 17);
      label_detector_failure_time.TabIndex = 99;
      label_detector_failure_time.Text = "Failure Time [s]";
      // 
      // numericUpDown_detector_new_failure_time
      // 
      numericUpDown_detector_new_failure_time.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_failure_time.Location = new System.Drawing.Point(507, 430);
      numericUpDown_detector_new_failure_time.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_failure_time.Name = "numericUpDown_detector_new_failure_time";
      numericUpDown_detector_new_failure_time.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_failure_time.TabIndex = 101;
      // 
      // numericUpDown_detector_act_meas_range_high_beta
      // 
      numericUpDown_detector_act_meas_range_high_beta.Enabled = false;
      numericUpDown_detector_act_meas_range_high_beta.Location = new System.Drawing.Point(296, 391);
      numericUpDown_detector_act_meas_range_high_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_meas_range_high_beta.Name = "numericUpDown_detector_act_meas_range_high_beta";
      numericUpDown_detector_act_meas_range_high_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_meas_range_high_beta.TabIndex = 94;
      // 
      // label_detector_meas_range_high_beta
      // 
      label_detector_meas_range_high_beta.AutoSize = true;
      label_detector_meas_range_high_beta.BackColor = System.Drawing.Color.Transparent;
      label_detector_meas_range_high_beta.Location = new System.Drawing.Point(80, 393);
      label_detector_meas_range_high_beta.Name = "label_detector_meas_range_high_beta";
      label_detector_meas_range_high_beta.Size = new System.Drawing.Size(141, 17);
      label_detector_meas_range_high_beta.TabIndex = 93;
      label_detector_meas_range_high_beta.Text = "Meas Range High Beta";
      // 
      // numericUpDown_detector_new_meas_range_high_beta
      // 
      numericUpDown_detector_new_meas_range_high_beta.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_meas_range_high_beta.Location = new System.Drawing.Point(507, 391);
      numericUpDown_detector_new_meas_range_high_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_meas_range_high_beta.Name = "numericUpDown_detector_new_meas_range_high_beta";
      numericUpDown_detector_new_meas_range_high_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_meas_range_high_beta.TabIndex = 95;
      // 
      // label_detector_mode
      // 
      label_detector_mode.AutoSize = true;
      label_detector_mode.BackColor = System.Drawing.Color.Transparent;
      label_detector_mode.Location = new System.Drawing.Point(80, 316);
      label_detector_mode.Name = "label_detector_mode";
      label_detector_mode.Size = new System.Drawing.Size(97, 17);
      label_detector_mode.TabIndex = 84;
      label_detector_mode.Text = "Detector Mode";
      // 
      // label_detector_display_mode
      // 
      label_detector_display_mode.AutoSize = true;
      label_detector_display_mode.BackColor = System.Drawing.Color.Transparent;
      label_detector_display_mode.Location = new System.Drawing.Point(80, 278);
      label_detector_display_mode.Name = "label_detector_display_mode";
      label_detector_display_mode.Size = new System.Drawing.Size(89, 17);
      label_detector_display_mode.TabIndex = 81;
      label_detector_display_mode.Text = "Display Mode";
      // 
      // numericUpDown_detector_act_dead_time_beta
      // 
      numericUpDown_detector_act_dead_time_beta.DecimalPlaces = 2;
      numericUpDown_detector_act_dead_time_beta.Enabled = false;
      numericUpDown_detector_act_dead_time_beta.Location = new System.Drawing.Point(296, 237);
      numericUpDown_detector_act_dead_time_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_dead_time_beta.Name = "numericUpDown_detector_act_dead_time_beta";
      numericUpDown_detector_act_dead_time_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_dead_time_beta.TabIndex = 76;
      // 
      // label_detector_dead_time_beta
      // 
      label_detector_dead_time_beta.AutoSize = true;
      label_detector_dead_time_beta.BackColor = System.Drawing.Color.Transparent;
      label_detector_dead_time_beta.Location = new System.Drawing.Point(80, 239);
      label_detector_dead_time_beta.Name = "label_detector_dead_time_beta";
      label_detector_dead_time_beta.Size = new System.Drawing.Size(126, 17);
      label_detector_dead_time_beta.TabIndex = 75;
      label_detector_dead_time_beta.Text = "Dead Time Beta [µs]";
      // 
      // numericUpDown_detector_new_dead_time_beta
      // 
      numericUpDown_detector_new_dead_time_beta.DecimalPlaces = 2;
      numericUpDown_detector_new_dead_time_beta.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_dead_time_beta.Location = new System.Drawing.Point(507, 237);
      numericUpDown_detector_new_dead_time_beta.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_dead_time_beta.Name = "numericUpDown_detector_new_dead_time_beta";
      numericUpDown_detector_new_dead_time_beta.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_dead_time_beta.TabIndex = 77;
      // 
      // numericUpDown_detector_act_serial_number
      // 
      numericUpDown_detector_act_serial_number.Enabled = false;
      numericUpDown_detector_act_serial_number.Location = new System.Drawing.Point(296, 85);
      numericUpDown_detector_act_serial_number.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_serial_number.Name = "numericUpDown_detector_act_serial_number";
      numericUpDown_detector_act_serial_number.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_serial_number.TabIndex = 68;
      // 
      // label_detector_serial_number
      // 
      label_detector_serial_number.AutoSize = true;
      label_detector_serial_number.BackColor = System.Drawing.Color.Transparent;
      label_detector_serial_number.Location = new System.Drawing.Point(80, 87);
      label_detector_serial_number.Name = "label_detector_serial_number";
      label_detector_serial_number.Size = new System.Drawing.Size(92, 17);
      label_detector_serial_number.TabIndex = 67;
      label_detector_serial_number.Text = "Serial Number";
      // 
      // numericUpDown_detector_act_grid_transmission_factor_b
      // 
      numericUpDown_detector_act_grid_transmission_factor_b.DecimalPlaces = 4;
      numericUpDown_detector_act_grid_transmission_factor_b.Enabled = false;
      numericUpDown_detector_act_grid_transmission_factor_b.Location = new System.Drawing.Point(296, 157);
      numericUpDown_detector_act_grid_transmission_factor_b.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_act_grid_transmission_factor_b.Name = "numericUpDown_detector_act_grid_transmission_factor_b";
      numericUpDown_detector_act_grid_transmission_factor_b.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_act_grid_transmission_factor_b.TabIndex = 70;
      // 
      // label_detector_grid_transmission_factor_b
      // 
      label_detector_grid_transmission_factor_b.AutoSize = true;
      label_detector_grid_transmission_factor_b.BackColor = System.Drawing.Color.Transparent;
      label_detector_grid_transmission_factor_b.Location = new System.Drawing.Point(80, 159);
      label_detector_grid_transmission_factor_b.Name = "label_detector_grid_transmission_factor_b";
      label_detector_grid_transmission_factor_b.Size = new System.Drawing.Size(163, 17);
      label_detector_grid_transmission_factor_b.TabIndex = 69;
      label_detector_grid_transmission_factor_b.Text = "Grid Transmission Factor B";
      // 
      // numericUpDown_detector_new_grid_transmission_factor_b
      // 
      numericUpDown_detector_new_grid_transmission_factor_b.DecimalPlaces = 4;
      numericUpDown_detector_new_grid_transmission_factor_b.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_detector_new_grid_transmission_factor_b.Location = new System.Drawing.Point(507, 157);
      numericUpDown_detector_new_grid_transmission_factor_b.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_detector_new_grid_transmission_factor_b.Name = "numericUpDown_detector_new_grid_transmission_factor_b";
      numericUpDown_detector_new_grid_transmission_factor_b.Size = new System.Drawing.Size(166, 25);
      numericUpDown_detector_new_grid_transmission_factor_b.TabIndex = 71;
      // 
      // textBox_detector_act_name
      // 
      textBox_detector_act_name.Enabled = false;
      textBox_detector_act_name.Location = new System.Drawing.Point(296, 46);
      textBox_detector_act_name.Name = "textBox_detector_act_name";
      textBox_detector_act_name.Size = new System.Drawing.Size(166, 25);
      textBox_detector_act_name.TabIndex = 66;
      // 
      // label_detector_name
      // 
      label_detector_name.AutoSize = true;
      label_detector_name.BackColor = System.Drawing.Color.Transparent;
      label_detector_name.Location = new System.Drawing.Point(80, 49);
      label_detector_name.Name = "label_detector_name";
      label_detector_name.Size = new System.Drawing.Size(97, 17);
      label_detector_name.TabIndex = 63;
      label_detector_name.Text = "Detector Name";
      // 
      // metroTabPage_bkg
      // 
      metroTabPage_bkg.AutoScroll = true;
      metroTabPage_bkg.BackColor = System.Drawing.SystemColors.Window;
      metroTabPage_bkg.Controls.Add(this.label_bkg_measured_time);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_new_measured_time);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_act_measured_time);
      metroTabPage_bkg.Controls.Add(this.label2);
      metroTabPage_bkg.Controls.Add(this.label_bkg_cps_beta);
      metroTabPage_bkg.Controls.Add(this.label_bkg_meas_time);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_act_cps_beta);
      metroTabPage_bkg.Controls.Add(this.metroToggle_bkg_new_auto_start);
      metroTabPage_bkg.Controls.Add(this.metroToggle_bkg_act_auto_start);
      metroTabPage_bkg.Controls.Add(this.label_bkg_auto_start);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_new_meas_time);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_new_cps_alpha);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_act_cps_alpha);
      metroTabPage_bkg.Controls.Add(this.label_bkg_cps_alpha);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_act_meas_time);
      metroTabPage_bkg.Controls.Add(this.label1);
      metroTabPage_bkg.Controls.Add(this.numericUpDown_bkg_new_cps_beta);
      metroTabPage_bkg.HorizontalScrollbar = true;
      metroTabPage_bkg.HorizontalScrollbarBarColor = true;
      metroTabPage_bkg.Location = new System.Drawing.Point(4, 35);
      metroTabPage_bkg.Name = "metroTabPage_bkg";
      metroTabPage_bkg.Size = new System.Drawing.Size(711, 539);
      metroTabPage_bkg.TabIndex = 1;
      metroTabPage_bkg.Text = "Background";
      metroTabPage_bkg.VerticalScrollbar = true;
      metroTabPage_bkg.VerticalScrollbarBarColor = true;
      metroTabPage_bkg.Leave += new System.EventHandler(this.metroTabPage_bkg_Leave);
      // 
      // label_bkg_measured_time
      // 
      label_bkg_measured_time.AutoSize = true;
      label_bkg_measured_time.BackColor = System.Drawing.Color.Transparent;
      label_bkg_measured_time.Location = new System.Drawing.Point(79, 215);
      label_bkg_measured_time.Name = "label_bkg_measured_time";
      label_bkg_measured_time.Size = new System.Drawing.Size(142, 17);
      label_bkg_measured_time.TabIndex = 119;
      label_bkg_measured_time.Text = "Measured Bkg Time [s]";
      // 
      // numericUpDown_bkg_new_measured_time
      // 
      numericUpDown_bkg_new_measured_time.ForeColor = System.Drawing.Color.DarkGreen;
      numericUpDown_bkg_new_measured_time.Location = new System.Drawing.Point(480, 213);
      numericUpDown_bkg_new_measured_time.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_bkg_new_measured_time.Name = "numericUpDown_bkg_new_measured_time";
      numericUpDown_bkg_new_measured_time.Size = new System.Drawing.Size(128, 25);
      numericUpDown_bkg_new_measured_time.TabIndex = 121;
      // 
      // numericUpDown_bkg_act_measured_time
      // 
      numericUpDown_bkg_act_measured_time.Enabled = false;
      numericUpDown_bkg_act_measured_time.Location = new System.Drawing.Point(300, 213);
      numericUpDown_bkg_act_measured_time.Maximum = new decimal(new int[] {
              1000000,
              0,
              0,
              0});
      numericUpDown_bkg_act_measured_time.Name = "numericUpDown_bkg_act_measured_time";
      numericUpDown_bkg_act_measured_time.Size = new System.Drawing.Size(128, 25);
    }

    }
}
