/*
 * Loads and saves the parameters of each detector and its nuclides in the detector parameters
 * form. Data moves between the instrument, a backup file, the shared m_oInstPara object and the
 * form's controls. Selecting a detector in the tree first stores the edits on the visible tab,
 * then runs the instrument load. That load reads the detector's nuclides one by one, rebuilds the
 * nuclide tree and selection combos, reads the detector parameters, and takes deep-copy snapshots
 * into m_oInstNuclideParaStart and m_oInstDetectorParaStart. Saving hands those snapshots to the
 * instrument write calls and retakes each one only after its write succeeds. The detector
 * selection also switches captions and visible inputs between the layout for the detector named by
 * the detector_name_lb201 setting and the standard layout.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : MetroFramework.Forms.MetroForm
    {
        #region Event handling
        /// <summary>
        /// Handles the AfterSelect event of the treeView_detector_parameters control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TreeViewEventArgs"/> instance containing the event data.</param>
        private void treeView_detector_parameters_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only second-level nodes, the children of the root, stand for detectors, so selecting
            // the root does nothing here. The node's Index is used throughout as the position in
            // m_oInstPara.DetectorsArray.
            if (e.Node.Level == 1)
            {
                // Exactly one save method runs, chosen by the open tab, so the values on that tab
                // go into the parameter object before the controls are refilled for the new
                // selection. A tab not listed here saves nothing.
                if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_sample)
                {
                    saveDetectorsSampleDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_bkg)
                {
                    saveDetectorsBackgroundDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_release_meas)
                {
                    saveDetectorsReleaseMeasDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_system_test)
                {
                    saveDetectorsSystemTestDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_detector_para)
                {
                    saveDetectorsParametersDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_menu)
                {
                    saveDetectorsMenuDataToObject();
                }
                else if (metroTabControl_detector_para.SelectedTab == this.metroTabPage_nuclides)
                {
                    saveNuclidesDataToObject();
                }
                // Every detector node is reset to the tree's own colours and then the chosen node
                // gets the system highlight colours, so only one detector looks selected at a
                // time.
                for (int i = 0; i < treeView_detector_parameters.Nodes[0].Nodes.Count; i++)
                {
                    treeView_detector_parameters.Nodes[0].Nodes[i].BackColor = treeView_detector_parameters.BackColor;
                    treeView_detector_parameters.Nodes[0].Nodes[i].ForeColor = treeView_detector_parameters.ForeColor;
                }

                e.Node.BackColor = SystemColors.Highlight;
                e.Node.ForeColor = SystemColors.HighlightText;

                // m_bFormIsLoaded is cleared on first use, so only the first selection after it
                // was set shows the splash. Application.DoEvents lets the splash paint before the
                // blocking instrument load starts.
                if (m_bFormIsLoaded)
                {
                    m_bFormIsLoaded = false;
                    frmSplash = new Splash();
                    frmSplash.Text = this.Text;
                    frmSplash.Show();
                    Application.DoEvents();
                }

                // The load handler is called directly with a new object as sender. The tree stays
                // disabled for the whole load, so no other detector can be picked while this one
                // is being read.
                treeView_detector_parameters.Enabled = false;
                button_detector_para_load_inst_Click(new System.Object(), new EventArgs());
                treeView_detector_parameters.Enabled = true;

                if (frmSplash != null)
                {
                    frmSplash.Close();
                }

                // The layout depends on the detector name that the load has just read from the
                // instrument, compared with the detector_name_lb201 setting. That model loses the
                // release measurement tab and uses the time-constant and accuracy rows for weight
                // and fill-volume combos.
                Properties.Settings oSettings = new Properties.Settings();
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName == oSettings.detector_name_lb201)
                {
                    metroTabControl_detector_para.TabPages.Remove(metroTabPage_release_meas);

                    // Fixed accuracy enables the accuracy field and any other averaging mode
                    // enables the time-constant field. Their labels are renamed just below.
                    if (metroComboBox_sample_new_averaging_mode.SelectedIndex == (int)AveragingModes.Fixed_Accuracy)
                    {
                        label_sample_accuracy.Enabled = true;
                        numericUpDown_sample_new_accuracy.Enabled = true;
                    }
                    else
                    {
                        label_sample_time_constant.Enabled = true;
                        numericUpDown_sample_new_time_constant.Enabled = true;
                    }

                    label_sample_time_constant.Text = Properties.Resources.str_para_weight;
                    label_sample_accuracy.Text = Properties.Resources.str_para_fill_vol;

                    // The weight and fill-volume combos take the place of the time-constant and
                    // accuracy numeric fields in the same rows, so the labels renamed above now
                    // caption the combos. Measuring mode is locked and averaging mode hidden.
                    numericUpDown_sample_act_time_constant.Visible = false;
                    numericUpDown_sample_new_time_constant.Visible = false;
                    numericUpDown_sample_act_accuracy.Visible = false;
                    numericUpDown_sample_new_accuracy.Visible = false;
                    metroComboBox_sample_act_weight.Visible = true;
                    metroComboBox_sample_new_weight.Visible = true;
                    metroComboBox_sample_act_fill_vol.Visible = true;
                    metroComboBox_sample_new_fill_vol.Visible = true;
                    label_sample_meas_mode.Enabled = false;
                    metroComboBox_sample_new_meas_mode.Enabled = false;
                    label_sample_averaging_mode.Visible = false;
                    metroComboBox_sample_act_averaging_mode.Visible = false;
                    metroComboBox_sample_new_averaging_mode.Visible = false;
                    // Alpha captions are relabelled for the first gamma channel and beta captions
                    // for the second. The beta preset-error row is hidden.
                    label_sample_preset_error_alpha.Text = Properties.Resources.str_para_preset_accuracy_gamma1;
                    label_sample_preset_error_beta.Visible = false;
                    numericUpDown_sample_act_preset_error_beta.Visible = false;
                    numericUpDown_sample_new_preset_error_beta.Visible = false;
                    label_sample_selected_nuclide_alpha.Text = Properties.Resources.str_para_selected_nuclide_gamma1;
                    label_sample_selected_nuclide_beta.Text = Properties.Resources.str_para_selected_nuclide_gamma2;

                    // On the detector tab, grid transmission factors, display mode and detector
                    // mode are hidden, and the dead-time and measuring-range captions switch to
                    // the two gamma channels.
                    label_detector_grid_transmission_factor_a.Visible = false;
                    numericUpDown_detector_act_grid_transmission_factor_a.Visible = false;
                    numericUpDown_detector_new_grid_transmission_factor_a.Visible = false;
                    label_detector_grid_transmission_factor_b.Visible = false;
                    numericUpDown_detector_act_grid_transmission_factor_b.Visible = false;
                    numericUpDown_detector_new_grid_transmission_factor_b.Visible = false;
                    label_detector_display_mode.Visible = false;
                    metroComboBox_detector_act_display_mode.Visible = false;
                    metroComboBox_detector_new_display_mode.Visible = false;
                    label_detector_mode.Visible = false;
                    metroComboBox_detector_act_detector_mode.Visible = false;
                    metroComboBox_detector_new_detector_mode.Visible = false;
                    label_detector_dead_time_alpha.Text = Properties.Resources.str_para_dead_time_gamma1;
                    label_detector_dead_time_beta.Text = Properties.Resources.str_para_dead_time_gamma2;
                    label_detector_meas_range_low_alpha.Text = Properties.Resources.str_para_meas_range_low_gamma1;
                    label_detector_meas_range_high_alpha.Text = Properties.Resources.str_para_meas_range_high_gamma1;
                    label_detector_meas_range_low_beta.Text = Properties.Resources.str_para_meas_range_low_gamma2;
                    label_detector_meas_range_high_beta.Text = Properties.Resources.str_para_meas_range_high_gamma2;

                    label_bkg_cps_alpha.Text = Properties.Resources.str_para_bkg_gamma1;
                    label_bkg_cps_beta.Text = Properties.Resources.str_para_bkg_gamma2;

                    // The menu tab hides measuring mode, integral reset, display mode and release
                    // measurement. The nuclide tab hides integral threshold and integral unit, and
                    // the ISO calibration label is reused as the spillover factor caption.
                    label_menu_meas_mode.Visible = false;
                    metroComboBox_menu_act_meas_mode.Visible = false;
                    metroComboBox_menu_new_meas_mode.Visible = false;
                    label_menu_integral_reset.Visible = false;
                    metroComboBox_menu_act_integral_reset.Visible = false;
                    metroComboBox_menu_new_integral_reset.Visible = false;
                    label_menu_display_mode.Visible = false;
                    metroComboBox_menu_act_display_mode.Visible = false;
                    metroComboBox_menu_new_display_mode.Visible = false;
                    label_menu_release_meas.Visible = false;
                    metroComboBox_menu_act_release_meas.Visible = false;
                    metroComboBox_menu_new_release_meas.Visible = false;

                    label_nuclides_integral_threshold.Visible = false;
                    numericUpDown_nuclides_act_integral_threshold.Visible = false;
                    numericUpDown_nuclides_new_integral_threshold.Visible = false;
                    label_nuclides_integral_unit.Visible = false;
                    textBox_nuclides_act_integral_unit.Visible = false;
                    textBox_nuclides_new_integral_unit.Visible = false;
                    label_nuclides_calib_factor_iso.Text = Properties.Resources.str_nuclides_spillover_factor;
                }
                else
                {
                    // Restores the standard captions and hides the weight and fill-volume combos,
                    // which only the detector model above uses. The inputs that model hides are
                    // shown again.
                    label_sample_time_constant.Text = Properties.Resources.str_para_time_const;
                    label_sample_accuracy.Text = Properties.Resources.str_para_accuracy;

                    metroComboBox_sample_act_weight.Visible = false;
                    metroComboBox_sample_new_weight.Visible = false;
                    metroComboBox_sample_act_fill_vol.Visible = false;
                    metroComboBox_sample_new_fill_vol.Visible = false;

                    // The numeric time-constant and accuracy inputs come back, along with the
                    // averaging, beta preset-error, detector mode, integral reset and integral
                    // threshold and unit rows.
                    numericUpDown_sample_act_time_constant.Visible = true;
                    numericUpDown_sample_new_time_constant.Visible = true;
                    numericUpDown_sample_act_accuracy.Visible = true;
                    numericUpDown_sample_new_accuracy.Visible = true;
                    label_sample_meas_mode.Enabled = true;
                    metroComboBox_sample_new_meas_mode.Enabled = true;
                    label_sample_averaging_mode.Visible = true;
                    metroComboBox_sample_act_averaging_mode.Visible = true;
                    metroComboBox_sample_new_averaging_mode.Visible = true;
                    label_sample_preset_error_beta.Visible = true;
                    numericUpDown_sample_act_preset_error_beta.Visible = true;
                    numericUpDown_sample_new_preset_error_beta.Visible = true;
                    label_detector_mode.Visible = true;
                    metroComboBox_detector_act_detector_mode.Visible = true;
                    metroComboBox_detector_new_detector_mode.Visible = true;
                    label_menu_integral_reset.Visible = true;
                    metroComboBox_menu_act_integral_reset.Visible = true;
                    metroComboBox_menu_new_integral_reset.Visible = true;
                    label_nuclides_integral_threshold.Visible = true;
                    numericUpDown_nuclides_act_integral_threshold.Visible = true;
                    numericUpDown_nuclides_new_integral_threshold.Visible = true;
                    label_nuclides_integral_unit.Visible = true;
                    textBox_nuclides_act_integral_unit.Visible = true;
                    textBox_nuclides_new_integral_unit.Visible = true;

                    // Two-channel detectors and the two detector names listed here get
                    // changeMeasTypesDisplay(true). Every other single-channel detector gets
                    // false.
                    if ((!m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorHasTwoChannels)
                        && (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB1341")
                        && m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB6376")
                    {
                        changeMeasTypesDisplay(false);
                    }
                    else
                    {
                        changeMeasTypesDisplay(true);
                    }
                }

                // The index is stored only after the tab save, the reload and the relayout have
                // all finished.
                m_nLastSelectedDetectorIndex = e.Node.Index;
                this.Refresh();
                this.Focus();
            }
        }

        /// <summary>
        /// Handles the AfterSelect event of the treeView_nuclides control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TreeViewEventArgs"/> instance containing the event data.</param>
        private void treeView_nuclides_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 1)
            {
                // The edits of the nuclide shown so far are stored before refreshNuclideParameters
                // fills the fields for the new node. m_nLastSelectedNuclideIndex is updated only
                // after that refresh.
                saveNuclidesDataToObject();
                for (int i = 0; i < treeView_nuclides.Nodes[0].Nodes.Count; i++)
                {
                    treeView_nuclides.Nodes[0].Nodes[i].BackColor = treeView_nuclides.BackColor;
                    treeView_nuclides.Nodes[0].Nodes[i].ForeColor = treeView_nuclides.ForeColor;
                }

                // Same one-node highlighting as in the detector tree.
                e.Node.BackColor = SystemColors.Highlight;
                e.Node.ForeColor = SystemColors.HighlightText;

                refreshNuclideParameters();
                m_nLastSelectedNuclideIndex = e.Node.Index;

                // Nuclides at positions below NoFixedNuclides are fixed, and their definition
                // inputs are locked. Example: with NoFixedNuclides 3, nodes 0, 1 and 2 are
                // read-only and node 3 onward is editable.
                if (e.Node.Index < m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoFixedNuclides)
                {
                    textBox_nuclides_new_name.Enabled = false;
                    metroComboBox_nuclides_new_radiation_mode.Enabled = false;
                    numericUpDown_nuclides_new_mass_number.Enabled = false;
                    textBox_nuclides_new_unit.Enabled = false;
                    textBox_nuclides_new_integral_unit.Enabled = false;
                    metroComboBox_nuclides_new_reference_time.Enabled = false;
                    numericUpDown_nuclides_new_calib_factor_din.Enabled = false;
                    numericUpDown_nuclides_new_calib_factor_iso.Enabled = false;
                }
                else
                {
                    textBox_nuclides_new_name.Enabled = true;
                    // The radiation-mode combo is unlocked only for two-channel detectors. For
                    // other detectors it keeps whatever enabled state it already had.
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorHasTwoChannels)
                    {
                        metroComboBox_nuclides_new_radiation_mode.Enabled = true;
                    }
                    numericUpDown_nuclides_new_mass_number.Enabled = true;
                    textBox_nuclides_new_unit.Enabled = true;
                    textBox_nuclides_new_integral_unit.Enabled = true;
                    metroComboBox_nuclides_new_reference_time.Enabled = true;
                    numericUpDown_nuclides_new_calib_factor_din.Enabled = true;
                    numericUpDown_nuclides_new_calib_factor_iso.Enabled = true;
                }

                Properties.Settings oSettings = new Properties.Settings();
                // For the detector named by detector_name_lb201, the second calibration-factor row
                // is hidden for nuclides in radiation mode 0 and shown otherwise. When a nuclide
                // is picked by hand this overrides the DIN/ISO visibility set by the load. During
                // the load itself it runs first, and the DIN/ISO setting there wins.
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName == oSettings.detector_name_lb201)
                {
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NuclidesArray[e.Node.Index].SelectedRadiationMode == 0)
                    {
                        label_nuclides_calib_factor_iso.Visible = false;
                        numericUpDown_nuclides_act_calib_factor_iso.Visible = false;
                        numericUpDown_nuclides_new_calib_factor_iso.Visible = false;
                    }
                    else
                    {
                        label_nuclides_calib_factor_iso.Visible = true;
                        numericUpDown_nuclides_act_calib_factor_iso.Visible = true;
                        numericUpDown_nuclides_new_calib_factor_iso.Visible = true;
                    }
                }

                // Repaints so the new visibility and highlight show at once.
                this.Refresh();
            }
        }

        /// <summary>
        /// Handles the Click event of the button_detector_para_load_inst control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void button_detector_para_load_inst_Click(object sender, EventArgs e)
        {
            // Buttons and tabs are locked and progress starts at 0 % while the load runs. Both are
            // unlocked again at the end, also after a failed read.
            Properties.Settings oSettings = new Properties.Settings();

            panel_detector_para_buttons.Enabled = false;
            metroTabControl_detector_para.Enabled = false;
            label_detector_para_status.Text = Properties.Resources.str_loading_para;
            metroProgressBar_detector_para.Value = 0;
            metroProgressBar_detector_para.Visible = true;
            label_per_cent.Text = "0 %";
            label_per_cent.Visible = true;

            // The header values of the selected detector are read first. The device mode is stored
            // zero-based, so a reply of "3" becomes 2. Any two-channel reply other than "00"
            // counts as two channels, so "01" gives true.
            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName =
                m_oInstPara.getDetectorName(treeView_detector_parameters.SelectedNode.Index);
            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorMode =
                int.Parse(m_oInstPara.getDetectorMode(treeView_detector_parameters.SelectedNode.Index)) - 1;
            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides =
                int.Parse(m_oInstPara.getNoNuclides(treeView_detector_parameters.SelectedNode.Index));
            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoFixedNuclides =
                int.Parse(m_oInstPara.getNoFixedNuclides(treeView_detector_parameters.SelectedNode.Index));
            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorHasTwoChannels =
                (m_oInstPara.getDetectorHasTwoChannels(treeView_detector_parameters.SelectedNode.Index) != "00") ? true : false;

            metroComboBox_sample_act_weight.Items.Clear();
            metroComboBox_sample_new_weight.Items.Clear();
            metroComboBox_sample_act_fill_vol.Items.Clear();
            metroComboBox_sample_new_fill_vol.Items.Clear();

            // The weight and fill-volume lists come from settings as semicolon-separated text, and
            // each part goes into both the act and new combo. Example: "10;20;50" gives three
            // items, and a trailing semicolon would add an empty item.
            char[] charSeparators = new char[] { ';' };

            metroComboBox_sample_act_weight.Items.Clear();
            metroComboBox_sample_new_weight.Items.Clear();
            string[] oResults = oSettings.weight_list.Split(charSeparators);
            foreach (string strSample in oResults)
            {
                metroComboBox_sample_act_weight.Items.Add(strSample);
                metroComboBox_sample_new_weight.Items.Add(strSample);
            }

            metroComboBox_sample_act_fill_vol.Items.Clear();
            metroComboBox_sample_new_fill_vol.Items.Clear();
            oResults = oSettings.fillvolume_list.Split(charSeparators);
            foreach (string strSample in oResults)
            {
                metroComboBox_sample_act_fill_vol.Items.Add(strSample);
                metroComboBox_sample_new_fill_vol.Items.Add(strSample);
            }

            // Only the lb201-named detector gets its radiation-mode items replaced with the two
            // gamma names. For other detectors those combos keep their current items.
            if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName == oSettings.detector_name_lb201)
            {
                metroComboBox_nuclides_act_radiation_mode.Items.Clear();
                metroComboBox_nuclides_act_radiation_mode.Items.Add(Properties.Resources.str_gamma1);
                metroComboBox_nuclides_act_radiation_mode.Items.Add(Properties.Resources.str_gamma2);
                metroComboBox_nuclides_new_radiation_mode.Items.Clear();
                metroComboBox_nuclides_new_radiation_mode.Items.Add(Properties.Resources.str_gamma1);
                metroComboBox_nuclides_new_radiation_mode.Items.Add(Properties.Resources.str_gamma2);
            }

            // Every nuclide list is emptied so the loop below rebuilds them from scratch for the
            // selected detector.
            treeView_nuclides.Nodes[0].Nodes.Clear();

            metroComboBox_sample_act_selected_nuclide_alpha.Items.Clear();
            metroComboBox_sample_new_selected_nuclide_alpha.Items.Clear();
            metroComboBox_sample_act_selected_nuclide_beta.Items.Clear();
            metroComboBox_sample_new_selected_nuclide_beta.Items.Clear();
            metroComboBox_release_act_nuclide_alpha.Items.Clear();
            metroComboBox_release_new_nuclide_alpha.Items.Clear();
            metroComboBox_release_act_nuclide_beta.Items.Clear();
            metroComboBox_release_new_nuclide_beta.Items.Clear();
            metroComboBox_systest_act_nuclide.Items.Clear();
            metroComboBox_systest_new_nuclide.Items.Clear();

            // nItemAlpha and nItemBeta count the entries added to the alpha and beta combos, and
            // each is the next free slot in its index maps.
            int nItemAlpha = 0;
            int nItemBeta = 0;

            // Both progress bars run from 0 to NoNuclides and are advanced once per nuclide with
            // PerformStep.
            if (frmSplash != null)
            {
                frmSplash.metroProgressBar_splash_loading.Maximum = m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides;
                frmSplash.metroLabel_per_cent.Text = "0 %";
            }
            this.metroProgressBar_detector_para.Maximum = m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides;
            this.metroProgressBar_detector_para.Value = 0;

            for (int i = 0; i < m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides; i++)
            {
                if (frmSplash != null)
                {
                    frmSplash.metroProgressBar_splash_loading.PerformStep();
                    // The percentage uses NoNuclides − 1 (at least 1) as denominator, so the last
                    // step (i = NoNuclides − 1) reads 100 %. Example: 5 nuclides show 0, 25, 50,
                    // 75, 100.
                    frmSplash.metroLabel_per_cent.Text = ((double)i / ((double)Math.Max(1, m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides - 1)) * 100).ToString("f0") + " %";
                }
                // The form's own bar and label use the same percentage formula as the splash.
                metroProgressBar_detector_para.PerformStep();
                label_per_cent.Text = ((double)i / ((double)Math.Max(1, m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NoNuclides - 1)) * 100).ToString("f0") + " %";

                // A nuclide that cannot be read stops the loop. The nuclides before it stay in the
                // lists, and the status shows the failure.
                if (!m_oInstPara.loadNuclideParametersFromInstrument(treeView_detector_parameters.SelectedNode.Index, i))
                {
                    label_detector_para_status.Text = Properties.Resources.str_para_loaded_failed;
                    break;
                }

                // Only one replacement rule applies per name. If "??" occurs, each "??" becomes
                // "βγ" and any single "?" stays; otherwise every "?" becomes "α". Example: "X?Y??"
                // gives "X?Yβγ", while "X?Y?" gives "XαYα".
                string strNuclideName = m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NuclidesArray[i].NuclideName;
                if (strNuclideName.Contains("??"))
                {
                    strNuclideName = strNuclideName.Replace("??", "βγ");
                }
                else if (strNuclideName.Contains("?"))
                {
                    strNuclideName = strNuclideName.Replace('?', 'α');
                }

                // An empty name is shown as "not defined", so tree nodes and combo items are never
                // blank.
                if (strNuclideName == string.Empty)
                {
                    strNuclideName = "not defined";
                }

                // The tree and the system-test combos list every read nuclide in device order, so
                // their positions equal the nuclide index.
                treeView_nuclides.Nodes[0].Nodes.Add(strNuclideName);

                metroComboBox_systest_act_nuclide.Items.Add(strNuclideName);
                metroComboBox_systest_new_nuclide.Items.Add(strNuclideName);

                // Radiation mode 0 puts a nuclide into the alpha combos, and any other mode puts
                // it into the beta combos. The index maps record which device nuclide each combo
                // position holds. Example: modes 0, 1, 0 give alpha map [0, 2] and beta map [1].
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NuclidesArray[i].SelectedRadiationMode == 0)
                {
                    metroComboBox_sample_act_selected_nuclide_alpha.Items.Add(strNuclideName);
                    metroComboBox_sample_new_selected_nuclide_alpha.Items.Add(strNuclideName);
                    metroComboBox_release_act_nuclide_alpha.Items.Add(strNuclideName);
                    metroComboBox_release_new_nuclide_alpha.Items.Add(strNuclideName);
                    // The sample and release maps share one counter, because both receive the same
                    // nuclides in the same order.
                    m_anSampleNuclideIndexAlpha[nItemAlpha] = i;
                    m_anReleaseNuclideIndexAlpha[nItemAlpha++] = i;
                }
                else
                {
                    metroComboBox_sample_act_selected_nuclide_beta.Items.Add(strNuclideName);
                    metroComboBox_sample_new_selected_nuclide_beta.Items.Add(strNuclideName);
                    metroComboBox_release_act_nuclide_beta.Items.Add(strNuclideName);
                    metroComboBox_release_new_nuclide_beta.Items.Add(strNuclideName);
                    m_anSampleNuclideIndexBeta[nItemBeta] = i;
                    m_anReleaseNuclideIndexBeta[nItemBeta++] = i;
                }
            }

            // The nuclide snapshot is taken after the nuclides are read but before the detector
            // parameters. setNuclidesData then fills the nuclide controls from m_oInstPara.
            m_oInstNuclideParaStart = (InstrumentParameters)Utilities.deepCopy(m_oInstPara);
            setNuclidesData();

            try
            {
                m_nLastSelectedNuclideIndex = 0;
                // Selecting the first nuclide fires treeView_nuclides_AfterSelect, which fills the
                // nuclide fields. With no nuclides loaded the index throws; the message says so
                // and the detector parameters are still read below.
                treeView_nuclides.SelectedNode = treeView_nuclides.Nodes[0].Nodes[m_nLastSelectedNuclideIndex];
            }
            catch (Exception exc)
            {
                // The warning shows the exception message, and loading carries on once the box is
                // closed.
                MessageBox.Show(exc.Message, Properties.Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Detector parameters are read even if the nuclide loop failed. On success the save
            // button is enabled and both bars jump to full.
            if (m_oInstPara.loadDetectorParametersFromInstrument(treeView_detector_parameters.SelectedNode.Index))
            {
                button_detector_para_save_inst.Enabled = true;
                // A failed nuclide read above keeps its status.
                if (label_detector_para_status.Text != Properties.Resources.str_para_loaded_failed)
                    label_detector_para_status.Text = Properties.Resources.str_para_loaded;
                if (frmSplash != null)
                {
                    frmSplash.metroLabel_per_cent.Text = "100 %";
                    frmSplash.metroProgressBar_splash_loading.Value = frmSplash.metroProgressBar_splash_loading.Maximum;
                }
                // After a failed detector read the bars stay where the nuclide loop left them.
                // They are hidden at the end in both cases.
                label_per_cent.Text = "100 %";
                metroProgressBar_detector_para.Value = metroProgressBar_detector_para.Maximum;
            }
            else
            {
                label_detector_para_status.Text = Properties.Resources.str_para_loaded_failed;
            }

            // Each loop translates a device nuclide index into a combo position. If no entry
            // matches, the first entry is taken.
            m_nSaveSampleNuclideIndexAlpha = 0;
            m_nSaveSampleNuclideIndexBeta = 0;
            m_nSaveReleaseNuclideIndexAlpha = 0;
            m_nSaveReleaseNuclideIndexBeta = 0;
            // Example: with alpha map [0, 2] and SelectedNuclideAlpha 2, the loop stops at i = 1,
            // so position 1 is stored.
            for (int i = 0; i < metroComboBox_sample_act_selected_nuclide_alpha.Items.Count; i++)
            {
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedNuclideAlpha
                    == m_anSampleNuclideIndexAlpha[i])
                {
                    m_nSaveSampleNuclideIndexAlpha = i;
                    break;
                }
            }

            for (int i = 0; i < metroComboBox_sample_act_selected_nuclide_beta.Items.Count; i++)
            {
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedNuclideBeta
                    == m_anSampleNuclideIndexBeta[i])
                {
                    m_nSaveSampleNuclideIndexBeta = i;
                    break;
                }
            }

            for (int i = 0; i < metroComboBox_release_act_nuclide_alpha.Items.Count; i++)
            {
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedReleaseNuclideAlpha
                    == m_anReleaseNuclideIndexAlpha[i])
                {
                    m_nSaveReleaseNuclideIndexAlpha = i;
                    break;
                }
            }

            for (int i = 0; i < metroComboBox_release_act_nuclide_beta.Items.Count; i++)
            {
                if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedReleaseNuclideBeta
                    == m_anReleaseNuclideIndexBeta[i])
                {
                    m_nSaveReleaseNuclideIndexBeta = i;
                    break;
                }
            }

            // DetectorDIN_ISO decides whether the nuclide tab shows two calibration factors, DIN
            // and ISO, or a single calibration factor.
            if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorDIN_ISO)
            {
                label_nuclides_calib_factor_din.Text = Properties.Resources.str_nuclides_calib_factor_din;
                label_nuclides_calib_factor_iso.Visible = true;
                numericUpDown_nuclides_act_calib_factor_iso.Visible = true;
                numericUpDown_nuclides_new_calib_factor_iso.Visible = true;
            }
            else
            {
                label_nuclides_calib_factor_din.Text = Properties.Resources.str_header_cal_factor;
                label_nuclides_calib_factor_iso.Visible = false;
                numericUpDown_nuclides_act_calib_factor_iso.Visible = false;
                numericUpDown_nuclides_new_calib_factor_iso.Visible = false;
            }

            // The detector snapshot is taken after the detector read and the combo mapping.
            // setDetectorParaData then fills the detector tabs, including the combo positions just
            // computed.
            m_oInstDetectorParaStart = (InstrumentParameters)Utilities.deepCopy(m_oInstPara);

            setDetectorParaData();

            metroProgressBar_detector_para.Visible = false;
            label_per_cent.Visible = false;

            metroTabControl_detector_para.Enabled = true;
            panel_detector_para_buttons.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the button_detector_para_save_inst control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void button_detector_para_save_inst_Click(object sender, EventArgs e)
        {
            // Detector parameters are written first, then only the nuclide selected in the nuclide
            // tree. Each write receives the snapshot from the last load or successful save, and
            // the false argument is passed as given to both calls.
            bool bDetectorOK = false;
            bool bNuclideOK = false;
            if (m_oInstPara.saveDetectorParametersToInstrument(
                treeView_detector_parameters.SelectedNode.Index,
                m_oInstDetectorParaStart,
                false))
            {
                // m_bDetectorParaSaved records a successful detector write, and
                // m_bButtonParaSavedClicked below records a successful nuclide write.
                m_bDetectorParaSaved = true;
                bDetectorOK = true;
                label_detector_para_status.Text = Properties.Resources.str_para_saved;
            }
            else
            {
                label_detector_para_status.Text = Properties.Resources.str_para_saved_failed;
            }

            // Only the nuclide currently selected in the tree is saved. A failure here overwrites
            // the status text left by a successful detector save; a success keeps a failed one.
            if (m_oInstPara.saveNuclideParametersToInstrument(
                treeView_detector_parameters.SelectedNode.Index,
                treeView_nuclides.SelectedNode.Index,
                m_oInstNuclideParaStart,
                false))
            {
                m_bButtonParaSavedClicked = true;
                bNuclideOK = true;
                if (bDetectorOK)
                    label_detector_para_status.Text = Properties.Resources.str_para_saved;
            }
            else
            {
                label_detector_para_status.Text = Properties.Resources.str_para_saved_failed;
            }

            // After a successful detector write the snapshot becomes the current state, and the
            // combo positions are recomputed from the saved selections as in the load. Unlike the
            // load, the positions are not reset to 0 first, so a selection without a match keeps
            // its previous position.
            if (bDetectorOK)
            {
                m_oInstDetectorParaStart = (InstrumentParameters)Utilities.deepCopy(m_oInstPara);

                for (int i = 0; i < metroComboBox_sample_act_selected_nuclide_alpha.Items.Count; i++)
                {
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedNuclideAlpha
                        == m_anSampleNuclideIndexAlpha[i])
                    {
                        m_nSaveSampleNuclideIndexAlpha = i;
                        break;
                    }
                }
                for (int i = 0; i < metroComboBox_sample_act_selected_nuclide_beta.Items.Count; i++)
                {
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedNuclideBeta
                        == m_anSampleNuclideIndexBeta[i])
                    {
                        m_nSaveSampleNuclideIndexBeta = i;
                        break;
                    }
                }
                for (int i = 0; i < metroComboBox_release_act_nuclide_alpha.Items.Count; i++)
                {
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedReleaseNuclideAlpha
                        == m_anReleaseNuclideIndexAlpha[i])
                    {
                        m_nSaveReleaseNuclideIndexAlpha = i;
                        break;
                    }
                }
                for (int i = 0; i < metroComboBox_release_act_nuclide_beta.Items.Count; i++)
                {
                    if (m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].SelectedReleaseNuclideBeta
                        == m_anReleaseNuclideIndexBeta[i])
                    {
                        m_nSaveReleaseNuclideIndexBeta = i;
                        break;
                    }
                }

                // The detector controls are refilled from the object just written.
                setDetectorParaData();
            }

            // The nuclide snapshot is retaken only when the nuclide write succeeded, so a failed
            // write keeps the older snapshot for the next attempt.
            if (bNuclideOK)
            {
                m_oInstNuclideParaStart = (InstrumentParameters)Utilities.deepCopy(m_oInstPara);
                setNuclidesData();
            }
        }

        /// <summary>
        /// Handles the Click event of the button_detector_para_load_file control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void button_detector_para_load_file_Click(object sender, EventArgs e)
        {
            // The form reads parameters from the backup path built from the product name setting,
            // passing 0 as the second argument. On success the whole m_oInstPara is replaced and
            // the status shows the file path.
            panel_detector_para_buttons.Enabled = false;
            metroTabControl_detector_para.Enabled = false;
            label_detector_para_status.Text = Properties.Resources.str_loading_para;
            metroProgressBar_detector_para.Visible = true;
            Properties.Settings oSettings = new Properties.Settings();
            InstrumentParameters oTempInstParameters = Utilities.openDataFile(Utilities.getBackupPath(oSettings.product_name), 0);
            if (oTempInstParameters != null)
            {
                m_oInstPara = oTempInstParameters;
                label_detector_para_status.Text = Utilities.FullDataPath;
            }
            else
            {
                // On failure m_oInstPara stays as it was. The snapshot and the controls below are
                // refreshed in both cases.
                label_detector_para_status.Text = Properties.Resources.str_data_file_not_correct;
            }

            // Only the detector snapshot is retaken here. m_oInstNuclideParaStart, the nuclide
            // tree and the combos built by the instrument load stay unchanged.
            m_oInstDetectorParaStart = (InstrumentParameters)Utilities.deepCopy(m_oInstPara);

            setDetectorParaData();
            setNuclidesData();

            metroProgressBar_detector_para.Visible = false;
            metroTabControl_detector_para.Enabled = true;
            panel_detector_para_buttons.Enabled = true;
        }

        /// <summary>
        /// Writes m_oInstPara to a backup file and shows in the status label whatever text
        /// saveBackupDataFile returns.
        /// </summary>
        private void button_detector_para_save_file_Click(object sender, EventArgs e)
        {
            label_detector_para_status.Text = Utilities.saveBackupDataFile(m_oInstPara);
        }

        /// <summary>
        /// Handles the TextChanged event of the textBox_nuclides_new_name control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void textBox_nuclides_new_name_TextChanged(object sender, EventArgs e)
        {
            // Only typing in the focused box renames the tree node live. Text set from code while
            // another control has focus leaves the tree alone. Example: typing in the name field
            // while nuclide 2 is shown renames node 2 at once.
            if (textBox_nuclides_new_name.Focused)
            {
                treeView_nuclides.Nodes[0].Nodes[m_nLastSelectedNuclideIndex].Text = textBox_nuclides_new_name.Text;
            }
        }
        #endregion
    }
}
