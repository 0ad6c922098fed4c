/*
 * Copies one detector's settings between two parameter objects and the paired controls on the
 * form's tab pages. When focus leaves a tab page, that page's Leave handler calls the matching
 * save method for the page. setDetectorParaData fills every "act" control from
 * m_oInstDetectorParaStart and every "new" control from m_oInstPara. It picks the array slot by
 * the index of the selected tree node. The sample and release nuclide combos use the shared fields
 * m_nSaveSampleNuclideIndex* and m_nSaveReleaseNuclideIndex* rather than per-detector values, so
 * those fields must hold valid indices before this method runs.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Forms;
using MetroFramework.Controls;

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : MetroFramework.Forms.MetroForm
    {

        /// <summary>
        /// Leave fires when focus moves from the sample page to a control outside it. The handler
        /// uses this to call the sample save method.
        /// </summary>
        private void metroTabPage_sample_Leave(object sender, EventArgs e)
        {
            saveDetectorsSampleDataToObject();
        }

        /// <summary>
        /// Same pattern as the sample page, but for the background page and its save method.
        /// </summary>
        private void metroTabPage_bkg_Leave(object sender, EventArgs e)
        {
            saveDetectorsBackgroundDataToObject();
        }

        /// <summary>
        /// Leaving the detector-parameter page calls the detector-parameter save method.
        /// </summary>
        private void metroTabPage_detector_para_Leave(object sender, EventArgs e)
        {
            saveDetectorsParametersDataToObject();
        }

        /// <summary>
        /// Leaving the nuclides page calls saveNuclidesDataToObject. The nuclide lists live here,
        /// unlike the per-detector values handled by the other pages.
        /// </summary>
        private void metroTabPage_nuclides_Leave(object sender, EventArgs e)
        {
            saveNuclidesDataToObject();
        }

        /// <summary>
        /// Leaving the system-test page calls the system-test save method.
        /// </summary>
        private void metroTabPage_system_test_Leave(object sender, EventArgs e)
        {
            saveDetectorsSystemTestDataToObject();
        }

        /// <summary>
        /// Leaving the release-measurement page calls the release save method.
        /// </summary>
        private void metroTabPage_release_meas_Leave(object sender, EventArgs e)
        {
            saveDetectorsReleaseMeasDataToObject();
        }

        /// <summary>
        /// Leaving the menu page calls the menu save method.
        /// </summary>
        private void metroTabPage_menu_Leave(object sender, EventArgs e)
        {
            saveDetectorsMenuDataToObject();
        }

        /// <summary>
        /// Fills every tab's controls for one detector, with each read-only "act" control paired
        /// with an editable "new" control. The "act" side always comes from
        /// m_oInstDetectorParaStart and the "new" side from m_oInstPara, at the same array index.
        /// Both arrays must therefore hold an entry at that index.
        /// </summary>
        private void setDetectorParaData()
        {
            int nSelectTreeViewNodeIndex;

            // With no node selected, SelectedNode is null and reading Index throws. The catch then
            // falls back to detector 0 instead of aborting the fill.
            try
            {
                // TreeNode.Index is the node's position among its siblings, not in the whole tree.
                // It only matches the DetectorsArray position while detectors are sibling nodes in
                // array order.
                nSelectTreeViewNodeIndex = treeView_detector_parameters.SelectedNode.Index;
            }
            catch (Exception eX)
            {
                Console.WriteLine(eX.Message);
                nSelectTreeViewNodeIndex = 0;
            }

            // All assignments share one try block, so the first failure stops the rest. If, say,
            // MeasTime is above the Maximum of numericUpDown_sample_act_meas_time,
            // NumericUpDown.Value throws ArgumentOutOfRangeException and none of the later
            // controls are refreshed.
            try
            {
                // Each numeric control's Minimum and Maximum must cover the stored value.
                // Otherwise this assignment throws and ends the fill.
                numericUpDown_sample_act_meas_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasTime;
                numericUpDown_sample_new_meas_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasTime;

                // The stored mode value is used directly as a list position, so it must lie
                // between -1 and Items.Count - 1 of the combo. Any other value throws
                // ArgumentOutOfRangeException.
                metroComboBox_sample_act_meas_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasMode;
                metroComboBox_sample_new_meas_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasMode;

                metroComboBox_sample_act_averaging_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].AveragingMode;
                metroComboBox_sample_new_averaging_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].AveragingMode;

                // Creates a Settings instance to read the configured detector name for the
                // comparison below.
                Properties.Settings oPropertieSetting = new Properties.Settings();
                // Only when the starting detector's name equals the configured setting do
                // TimeConstant and Accuracy also serve as list positions in the weight and
                // fill-volume combos. The test uses the name in m_oInstDetectorParaStart, not in
                // m_oInstPara.
                if (m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DetectorName == oPropertieSetting.detector_name_lb201)
                {
                    // The int cast turns the stored value into an item index. If the field held a
                    // fraction such as 2.7, the cast would drop it and item 2 would be selected.
                    metroComboBox_sample_act_weight.SelectedIndex = (int)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].TimeConstant;
                    metroComboBox_sample_new_weight.SelectedIndex = (int)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].TimeConstant;

                    metroComboBox_sample_act_fill_vol.SelectedIndex = (int)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].Accuracy;
                    metroComboBox_sample_new_fill_vol.SelectedIndex = (int)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].Accuracy;
                }

                // Unlike the combos above, the numeric time-constant and accuracy controls are
                // filled for every detector, whatever its name.
                numericUpDown_sample_act_time_constant.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].TimeConstant);
                numericUpDown_sample_new_time_constant.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].TimeConstant);

                numericUpDown_sample_act_accuracy.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].Accuracy);
                numericUpDown_sample_new_accuracy.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].Accuracy);

                numericUpDown_sample_act_sigma_factor.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SigmaFactor);
                numericUpDown_sample_new_sigma_factor.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SigmaFactor);

                numericUpDown_sample_act_preset_error_alpha.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].PresetErrorAlpha);
                numericUpDown_sample_new_preset_error_alpha.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].PresetErrorAlpha);

                numericUpDown_sample_act_preset_error_beta.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].PresetErrorBeta);
                numericUpDown_sample_new_preset_error_beta.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].PresetErrorBeta);

                numericUpDown_sample_act_cycles.Value = (decimal)(m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].NoCycles);
                numericUpDown_sample_new_cycles.Value = (decimal)(m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].NoCycles);

                // Setting SelectedIndex to 0 on an empty combo would throw, so the nuclide
                // selection is skipped while the nuclide list is still empty. Only the "act"
                // combo's count is checked, yet the same index is then applied to the "new" combo.
                if (metroComboBox_sample_act_selected_nuclide_alpha.Items.Count != 0)
                {
                    // The same form-level saved index goes to both combos instead of a value from
                    // either detector object. Every detector therefore shows the same alpha sample
                    // nuclide here.
                    metroComboBox_sample_act_selected_nuclide_alpha.SelectedIndex = m_nSaveSampleNuclideIndexAlpha;
                    metroComboBox_sample_new_selected_nuclide_alpha.SelectedIndex = m_nSaveSampleNuclideIndexAlpha;
                }

                if (metroComboBox_sample_act_selected_nuclide_beta.Items.Count != 0)
                {
                    // The beta nuclide follows the same rule as alpha, using the separately saved
                    // m_nSaveSampleNuclideIndexBeta.
                    metroComboBox_sample_act_selected_nuclide_beta.SelectedIndex = m_nSaveSampleNuclideIndexBeta;
                    metroComboBox_sample_new_selected_nuclide_beta.SelectedIndex = m_nSaveSampleNuclideIndexBeta;
                }

                // Toggles take the stored booleans as they are and need no range check.
                metroToggle_sample_act_ticks_alpha.Checked = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].TicksAlpha;
                metroToggle_sample_new_ticks_alpha.Checked = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].TicksAlpha;

                metroToggle_sample_act_ticks_beta.Checked = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].TicksBeta;
                metroToggle_sample_new_ticks_beta.Checked = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].TicksBeta;

                // From here on the values feed the background page's controls.
                numericUpDown_bkg_act_meas_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].BkgMeasTime;
                numericUpDown_bkg_new_meas_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].BkgMeasTime;

                metroToggle_bkg_act_auto_start.Checked = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].BkgAutostart;
                metroToggle_bkg_new_auto_start.Checked = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].BkgAutostart;

                numericUpDown_bkg_act_cps_beta.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].BkgBeta;
                numericUpDown_bkg_new_cps_beta.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].BkgBeta;

                numericUpDown_bkg_act_cps_alpha.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].BkgAlpha;
                numericUpDown_bkg_new_cps_alpha.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].BkgAlpha;

                // The measured background time is filled in both columns like every other field,
                // so both objects must carry it.
                numericUpDown_bkg_act_measured_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasuredBkgTime;
                numericUpDown_bkg_new_measured_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasuredBkgTime;

                // Release-measurement page values start here.
                numericUpDown_release_act_meas_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseMeasTime;
                numericUpDown_release_new_meas_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseMeasTime;

                // Release nuclide combos repeat the sample pattern. The list must be non-empty,
                // and one shared index from m_nSaveReleaseNuclideIndexAlpha/Beta goes to both the
                // act and new combo.
                if (metroComboBox_release_act_nuclide_alpha.Items.Count != 0)
                {
                    metroComboBox_release_act_nuclide_alpha.SelectedIndex = m_nSaveReleaseNuclideIndexAlpha;
                    metroComboBox_release_new_nuclide_alpha.SelectedIndex = m_nSaveReleaseNuclideIndexAlpha;
                }

                if (metroComboBox_release_act_nuclide_beta.Items.Count != 0)
                {
                    metroComboBox_release_act_nuclide_beta.SelectedIndex = m_nSaveReleaseNuclideIndexBeta;
                    metroComboBox_release_new_nuclide_beta.SelectedIndex = m_nSaveReleaseNuclideIndexBeta;
                }
                numericUpDown_release_act_threshold_alpha.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseThresholdAlpha;
                numericUpDown_release_new_threshold_alpha.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseThresholdAlpha;

                numericUpDown_release_act_threshold_beta.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseThresholdBeta;
                numericUpDown_release_new_threshold_beta.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseThresholdBeta;

                // System-test page values start here.
                numericUpDown_systest_act_meas_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMeasTime;
                numericUpDown_systest_new_meas_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMeasTime;

                numericUpDown_systest_act_threshold.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestComparisonValue;
                numericUpDown_systest_new_threshold.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestComparisonValue;

                // Here the nuclide index comes from each detector object's
                // SystemTestSelectedNuclide, so the act and new combos can differ. Each index must
                // fit the number of items in its combo.
                if (metroComboBox_systest_act_nuclide.Items.Count != 0)
                {
                    metroComboBox_systest_act_nuclide.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestSelectedNuclide;
                    metroComboBox_systest_new_nuclide.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestSelectedNuclide;
                }

                numericUpDown_systest_act_max_deviation.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMaxDeviation;
                numericUpDown_systest_new_max_deviation.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMaxDeviation;

                // The name appears only in the act column, from the starting object. No new-name
                // control is filled here.
                textBox_detector_act_name.Text = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DetectorName;

                // Serial number, grid transmission, dead times, modes, ranges, failure settings
                // and HV control feed the detector-parameter page.
                numericUpDown_detector_act_serial_number.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SerialNumberDetector;
                numericUpDown_detector_new_serial_number.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SerialNumberDetector;

                numericUpDown_detector_act_grid_transmission_factor_a.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].GridTransmissionFactorA;
                numericUpDown_detector_new_grid_transmission_factor_a.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].GridTransmissionFactorA;                

                numericUpDown_detector_act_dead_time_beta.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DeadTimeBeta;
                numericUpDown_detector_new_dead_time_beta.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].DeadTimeBeta;

                numericUpDown_detector_act_dead_time_alpha.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DeadTimeAlpha;
                numericUpDown_detector_new_dead_time_alpha.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].DeadTimeAlpha;

                // Display and detector modes are list positions, so their stored values must fit
                // the item counts of these combos.
                metroComboBox_detector_act_display_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DisplayMode;
                metroComboBox_detector_new_display_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].DisplayMode;

                metroComboBox_detector_act_detector_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DetectorMode;
                metroComboBox_detector_new_detector_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].DetectorMode;

                numericUpDown_detector_act_meas_range_low_beta.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeLowBeta;
                numericUpDown_detector_new_meas_range_low_beta.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeLowBeta;

                numericUpDown_detector_act_meas_range_low_alpha.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeLowAlpha;
                numericUpDown_detector_new_meas_range_low_alpha.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeLowAlpha;

                numericUpDown_detector_act_meas_range_high_beta.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeHighBeta;
                numericUpDown_detector_new_meas_range_high_beta.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeHighBeta;

                numericUpDown_detector_act_meas_range_high_alpha.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeHighAlpha;
                numericUpDown_detector_new_meas_range_high_alpha.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasRangeHighAlpha;

                numericUpDown_detector_act_failure_time.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].FailureTime;
                numericUpDown_detector_new_failure_time.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].FailureTime;

                // The failure-threshold controls show the beta failure threshold,
                // FailureThresholdBeta.
                numericUpDown_detector_act_failure_threshold.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].FailureThresholdBeta;
                numericUpDown_detector_new_failure_threshold.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].FailureThresholdBeta;

                numericUpDown_detector_act_hv_cntrl_1.Value = (decimal)m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].HVCntrl1;
                numericUpDown_detector_new_hv_cntrl_1.Value = (decimal)m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].HVCntrl1;

                // Menu page: each stored menu value is an index into its combo. The combos must
                // hold enough items, or the first out-of-range value stops the remaining menu
                // settings.
                metroComboBox_menu_act_background.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].BackgroundMenu;
                metroComboBox_menu_new_background.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].BackgroundMenu;

                metroComboBox_menu_act_meas_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasModeMenu;
                metroComboBox_menu_new_meas_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasModeMenu;

                metroComboBox_menu_act_meas_para.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MeasParamMenu;
                metroComboBox_menu_new_meas_para.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MeasParamMenu;

                metroComboBox_menu_act_nuclides.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].NuclidesMenu;
                metroComboBox_menu_new_nuclides.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].NuclidesMenu;

                metroComboBox_menu_act_integral_reset.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].IntegralResetMenu;
                metroComboBox_menu_new_integral_reset.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].IntegralResetMenu;

                metroComboBox_menu_act_display_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].DisplayModeMenu;
                metroComboBox_menu_new_display_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].DisplayModeMenu;

                metroComboBox_menu_act_memory.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].MemoryMenu;
                metroComboBox_menu_new_memory.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].MemoryMenu;

                metroComboBox_menu_act_system_test.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMenu;
                metroComboBox_menu_new_system_test.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].SystemTestMenu;

                metroComboBox_menu_act_release_meas.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseMenu;
                metroComboBox_menu_new_release_meas.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].ReleaseMenu;

                metroComboBox_menu_act_para.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].ParametersMenu;
                metroComboBox_menu_new_para.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].ParametersMenu;

                metroComboBox_menu_act_alarm_mode.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].AlarmModeMenu;
                metroComboBox_menu_new_alarm_mode.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].AlarmModeMenu;

                // The ticks menu setting is the last assignment. A failure anywhere earlier leaves
                // it, and everything before it back to the failing line, showing the previous
                // detector's values.
                metroComboBox_menu_act_ticks.SelectedIndex = m_oInstDetectorParaStart.DetectorsArray[nSelectTreeViewNodeIndex].TicksMenu;
                metroComboBox_menu_new_ticks.SelectedIndex = m_oInstPara.DetectorsArray[nSelectTreeViewNodeIndex].TicksMenu;

            }
            catch (Exception eX)
            {
                // The exception is written to the console and shown in a message box captioned
                // with the application's product name. It is not rethrown, so the form stays open
                // with a partly refreshed display.
                System.Console.WriteLine(eX.Message);
                MessageBox.Show(eX.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }



    }
}
