/*
 * Tracks and writes back the edits in a detector-parameter form where each setting appears twice:
 * an "act" control and a "new" control. The two check methods walk those pairs in a fixed order
 * and set a shared flag, m_bDetectorParaSaved or m_bNuclideParaSaved. The flag goes false at the
 * first pair that differs and true only when every pair matches. setNuclidesData fills the nuclide
 * pairs for the nodes selected in two tree views: the act controls from m_oInstNuclideParaStart
 * and the new controls from m_oInstPara. The six save methods, one per tab, copy only the new
 * controls into m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex], so that index must name
 * the detector the controls show before any of them runs.
 */
using System;


#region Using

using System.Windows.Forms;

using MetroFramework.Forms;

using LB124_LB134_Com.Properties;

#endregion

namespace LB124_LB134_Com
{
    /// <summary>
    /// DetectorParametersForm class
    /// </summary>
    public partial class DetectorParametersForm : MetroForm
    {
        #region Checken, ob Detektorendaten gespeichert wurden

        /// <summary>
        /// Decides whether the detector tabs hold unsaved edits by comparing each act control with
        /// its new twin, tab by tab. Every mismatch branch clears the flag and returns at once, so
        /// later pairs are not looked at. The flag is set to true only when control falls through
        /// all six tabs. The order of the checks affects only which difference is found first,
        /// never the final flag value.
        /// </summary>
        private void checkChangesDetectorData()
        {
            // 1. Registerkarte
            if (this.numericUpDown_sample_act_meas_time.Value != 
                this.numericUpDown_sample_new_meas_time.Value)
            {
                // NumericUpDown.Value is a decimal, so this comparison is exact and ignores
                // trailing zeros. For example, 10.0 and 10.00 count as equal, while 10.0 and 10.01
                // count as a change.
                m_bDetectorParaSaved = false;
                return;
            }

            // Combo boxes are compared by selected position, not by text. Two combos that both
            // have nothing selected (SelectedIndex -1 on each side) count as equal.
            if (this.metroComboBox_sample_act_meas_mode.SelectedIndex != this.metroComboBox_sample_new_meas_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_sample_act_averaging_mode.SelectedIndex != this.metroComboBox_sample_new_averaging_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // The weight and fill-volume combos are checked here, and the numeric time-constant
            // and accuracy pairs just below, whatever the detector type. A difference in either
            // set clears the flag, even though the sample save writes only one of the two sets
            // into the detector.
            if (this.metroComboBox_sample_act_weight.SelectedIndex != this.metroComboBox_sample_new_weight.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return; 
            }

            if (this.metroComboBox_sample_act_fill_vol.SelectedIndex != this.metroComboBox_sample_new_fill_vol.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_time_constant.Value !=
                this.numericUpDown_sample_new_time_constant.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_accuracy.Value !=
                this.numericUpDown_sample_new_accuracy.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_sigma_factor.Value !=
                this.numericUpDown_sample_new_sigma_factor.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_preset_error_beta.Value !=
                this.numericUpDown_sample_new_preset_error_beta.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_preset_error_alpha.Value !=
                this.numericUpDown_sample_new_preset_error_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_sample_act_cycles.Value !=
                this.numericUpDown_sample_new_cycles.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_sample_act_selected_nuclide_beta.SelectedIndex != this.metroComboBox_sample_new_selected_nuclide_beta.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_sample_act_selected_nuclide_alpha.SelectedIndex != this.metroComboBox_sample_new_selected_nuclide_alpha.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // Toggle pairs compare their Checked booleans directly. On/off against off/on is a
            // change.
            if (this.metroToggle_sample_act_ticks_beta.Checked != this.metroToggle_sample_new_ticks_beta.Checked)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroToggle_sample_act_ticks_alpha.Checked != this.metroToggle_sample_new_ticks_alpha.Checked)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // 2. Registerkarte
            if (this.numericUpDown_bkg_act_meas_time.Value !=
                this.numericUpDown_bkg_new_meas_time.Value)
            {
                // The background tab follows the same early-return pattern. Reaching this point
                // means every pair on the sample tab matched.
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroToggle_bkg_act_auto_start.Checked != this.metroToggle_bkg_new_auto_start.Checked)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_bkg_act_cps_beta.Value !=
                this.numericUpDown_bkg_new_cps_beta.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_bkg_act_cps_alpha.Value !=
                this.numericUpDown_bkg_new_cps_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_bkg_act_measured_time.Value !=
                this.numericUpDown_bkg_new_measured_time.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // 3. Registerkarte
            if (this.numericUpDown_release_act_meas_time.Value !=
                this.numericUpDown_release_new_meas_time.Value)
            {
                // The release-measurement tab compares nuclide combos by position, as on the
                // sample tab.
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_release_act_nuclide_alpha.SelectedIndex != this.metroComboBox_release_new_nuclide_alpha.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_release_act_nuclide_beta.SelectedIndex != this.metroComboBox_release_new_nuclide_beta.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_release_act_threshold_alpha.Value !=
                this.numericUpDown_release_new_threshold_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_release_act_threshold_beta.Value !=
                this.numericUpDown_release_new_threshold_beta.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // 4. Registerkarte
            if (this.numericUpDown_systest_act_meas_time.Value !=
                this.numericUpDown_systest_new_meas_time.Value)
            {
                // The system-test tab: measurement time, threshold, nuclide position and maximum
                // deviation.
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_systest_act_threshold.Value !=
                this.numericUpDown_systest_new_threshold.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_systest_act_nuclide.SelectedIndex != this.metroComboBox_systest_new_nuclide.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_systest_act_max_deviation.Value !=
                this.numericUpDown_systest_new_max_deviation.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // 5. Registerkarte
            if (this.numericUpDown_detector_act_serial_number.Value !=
                this.numericUpDown_detector_new_serial_number.Value)
            {
                // The detector tab starts with the serial number, which is compared like any other
                // numeric value, so editing it alone marks the data as unsaved.
                m_bDetectorParaSaved = false;
                return;
            } 

            if (this.numericUpDown_detector_act_grid_transmission_factor_a.Value !=
                this.numericUpDown_detector_new_grid_transmission_factor_a.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_dead_time_beta.Value !=
                this.numericUpDown_detector_new_dead_time_beta.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_dead_time_alpha.Value !=
                this.numericUpDown_detector_new_dead_time_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_detector_act_display_mode.SelectedIndex != this.metroComboBox_detector_new_display_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_detector_act_detector_mode.SelectedIndex != this.metroComboBox_detector_new_detector_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_meas_range_low_beta.Value !=
                this.numericUpDown_detector_new_meas_range_low_beta.Value)
            {
                m_bDetectorParaSaved = false; 
                return;
            }

            if (this.numericUpDown_detector_act_meas_range_low_alpha.Value !=
                this.numericUpDown_detector_new_meas_range_low_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_meas_range_high_beta.Value !=
                this.numericUpDown_detector_new_meas_range_high_beta.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_meas_range_high_alpha.Value !=
                this.numericUpDown_detector_new_meas_range_high_alpha.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_failure_time.Value !=
                this.numericUpDown_detector_new_failure_time.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_failure_threshold.Value !=
                this.numericUpDown_detector_new_failure_threshold.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.numericUpDown_detector_act_hv_cntrl_1.Value !=
                this.numericUpDown_detector_new_hv_cntrl_1.Value)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // 6. Registerkarte
            if (this.metroComboBox_menu_act_background.SelectedIndex != this.metroComboBox_menu_new_background.SelectedIndex)
            {
                // The menu tab consists only of combo pairs, each compared by SelectedIndex.
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_meas_mode.SelectedIndex != this.metroComboBox_menu_new_meas_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_meas_para.SelectedIndex != this.metroComboBox_menu_new_meas_para.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_nuclides.SelectedIndex != this.metroComboBox_menu_new_nuclides.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_integral_reset.SelectedIndex != this.metroComboBox_menu_new_integral_reset.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return; 
            }

            if (this.metroComboBox_menu_act_display_mode.SelectedIndex != this.metroComboBox_menu_new_display_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_memory.SelectedIndex != this.metroComboBox_menu_new_memory.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_system_test.SelectedIndex != this.metroComboBox_menu_new_system_test.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_release_meas.SelectedIndex != this.metroComboBox_menu_new_release_meas.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_para.SelectedIndex != this.metroComboBox_menu_new_para.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_alarm_mode.SelectedIndex != this.metroComboBox_menu_new_alarm_mode.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            if (this.metroComboBox_menu_act_ticks.SelectedIndex != this.metroComboBox_menu_new_ticks.SelectedIndex)
            {
                m_bDetectorParaSaved = false;
                return;
            }

            // Reached only when no pair on any of the six tabs differed.
            m_bDetectorParaSaved = true;
        }

        #endregion

        
        #region Setzen der aktuellen und neuen Nuklid -Daten

        /// <summary>
        /// Shows one nuclide of one detector in the nuclide controls. The detector and nuclide
        /// positions come from the two tree views. The act side is filled from
        /// m_oInstNuclideParaStart and the new side from m_oInstPara, using the same two indices
        /// for both objects. Right after a successful run the pairs match, so
        /// checkChangesNuclideData would report saved until a new control is edited.
        /// </summary>
        private void setNuclidesData()
        {
            // Both indices are always assigned, either from a tree view or from the fallback in a
            // catch block, before they are used below.
            int nDetectorIndex, nNuclideIndex;

            #region Deklaration und Definition von Variablen
           
            // Index des ausgewählten Detektors und Nuklids aus den Baumansichten holen
            try
            {
                // With no node selected, SelectedNode is null, and reading Index throws a
                // NullReferenceException. The catch then falls back to index 0, the first
                // detector. TreeNode.Index is the node's position within its parent's Nodes
                // collection, so it matches the array slot only for top-level nodes.
                nDetectorIndex = this.treeView_detector_parameters.SelectedNode.Index;
            }
            catch (Exception ex)
            {
                // The failure is only written to the console. The user sees no message, and the
                // data for index 0 is shown instead.
                Console.WriteLine(ex.Message);
                nDetectorIndex = 0;
            }

            try
            {
                // The same fallback applies to the nuclide tree: with no selection the first
                // nuclide of the chosen detector is used.
                nNuclideIndex = this.treeView_nuclides.SelectedNode.Index;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                nNuclideIndex = 0;
            }
 
            #endregion

            #region Setze Parameter im Dialog
            // All control updates share one try block. If any assignment throws, the controls
            // already set keep their new values and the remaining ones keep whatever they showed
            // before.
            try
            {
                // Array indexing throws IndexOutOfRangeException when the tree index exceeds the
                // detector or nuclide count of either object. This can happen when the tree shows
                // more entries than m_oInstPara or m_oInstNuclideParaStart holds.
                this.textBox_nuclides_act_name.Text = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].NuclideName;
                this.textBox_nuclides_new_name.Text = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].NuclideName;

                this.metroToggle_nuclides_act_activated.Checked = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Activated;
                this.metroToggle_nuclides_new_activated.Checked = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Activated;

                // Assigning a SelectedIndex outside -1 to Items.Count-1 throws
                // ArgumentOutOfRangeException. This sends control to the catch block and skips
                // every later field.
                this.metroComboBox_nuclides_act_radiation_mode.SelectedIndex = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedRadiationMode;
                this.metroComboBox_nuclides_new_radiation_mode.SelectedIndex = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedRadiationMode;

                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored number
                // lies outside the control's Minimum..Maximum range. A mass number above Maximum
                // therefore leaves the fields below unfilled.
                this.numericUpDown_nuclides_act_mass_number.Value = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].MassNumber;
                this.numericUpDown_nuclides_new_mass_number.Value = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].MassNumber;

                this.textBox_nuclides_act_unit.Text = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Unit;
                this.textBox_nuclides_new_unit.Text = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Unit;

                // The double-to-decimal cast throws OverflowException for NaN, infinity or
                // magnitudes beyond decimal's range, before the range check of the control is even
                // reached.
                this.numericUpDown_nuclides_act_alarm_threshold.Value = (decimal)this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].AlarmThreshold;
                this.numericUpDown_nuclides_new_alarm_threshold.Value = (decimal)this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].AlarmThreshold;

                this.numericUpDown_nuclides_act_integral_threshold.Value = (decimal)this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralThreshold;
                this.numericUpDown_nuclides_new_integral_threshold.Value = (decimal)this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralThreshold;

                this.textBox_nuclides_act_integral_unit.Text = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralUnit;
                this.textBox_nuclides_new_integral_unit.Text = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralUnit;

                // The reference time is stored as a combo position and restored as one, so the
                // item order in both combos must match the stored numbering.
                this.metroComboBox_nuclides_act_reference_time.SelectedIndex = this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedReferenceTime;
                this.metroComboBox_nuclides_new_reference_time.SelectedIndex = this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedReferenceTime;

                this.numericUpDown_nuclides_act_calib_factor_din.Value = (decimal)this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorDIN;
                this.numericUpDown_nuclides_new_calib_factor_din.Value = (decimal)this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorDIN;

                this.numericUpDown_nuclides_act_calib_factor_iso.Value = (decimal)this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorISO;
                this.numericUpDown_nuclides_new_calib_factor_iso.Value = (decimal)this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorISO;

                this.numericUpDown_nuclides_act_half_life.Value = (decimal)this.m_oInstNuclideParaStart.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].HalfLife;
                this.numericUpDown_nuclides_new_half_life.Value = (decimal)this.m_oInstPara.DetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].HalfLife;
            }
            catch (Exception ex)
            {
                // The message goes both to the console and to a message box titled with
                // Application.ProductName. The method then returns normally, with the controls
                // possibly half filled.
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
        }

        #endregion

        #region Checken, ob Nuklid-Daten gespeichert wurden

        /// <summary>
        /// Decides whether the nuclide controls hold unsaved edits, using the same
        /// first-difference-returns pattern as the detector check, and sets m_bNuclideParaSaved.
        /// </summary>
        private void checkChangesNuclideData()
        {
            // String != is an ordinal, case-sensitive comparison. "Bq" against "bq" counts as a
            // change, and two empty boxes count as equal.
            if (this.textBox_nuclides_act_name.Text != this.textBox_nuclides_new_name.Text)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.metroToggle_nuclides_act_activated.Checked != this.metroToggle_nuclides_new_activated.Checked)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            // Radiation mode is compared by combo position. Both sides unselected (-1) counts as
            // unchanged.
            if (this.metroComboBox_nuclides_act_radiation_mode.SelectedIndex != this.metroComboBox_nuclides_new_radiation_mode.SelectedIndex)
            {
                m_bNuclideParaSaved = false;
                return; 
            }

            if (this.numericUpDown_nuclides_act_mass_number.Value !=
                this.numericUpDown_nuclides_new_mass_number.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            // The unit text boxes are compared as typed. A trailing space is enough to clear the
            // flag.
            if (this.textBox_nuclides_act_unit.Text != this.textBox_nuclides_new_unit.Text)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.numericUpDown_nuclides_act_alarm_threshold.Value !=
                this.numericUpDown_nuclides_new_alarm_threshold.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.numericUpDown_nuclides_act_integral_threshold.Value !=
                this.numericUpDown_nuclides_new_integral_threshold.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.textBox_nuclides_act_integral_unit.Text != this.textBox_nuclides_new_integral_unit.Text)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.metroComboBox_nuclides_act_reference_time.SelectedIndex != this.metroComboBox_nuclides_new_reference_time.SelectedIndex)
            {
                m_bNuclideParaSaved = false;
                return; 
            }

            // The decimal comparison is exact here too. A calibration factor of 1.50 against 1.5
            // is equal, while 1.5 against 1.51 is a change.
            if (this.numericUpDown_nuclides_act_calib_factor_din.Value !=
               this.numericUpDown_nuclides_new_calib_factor_din.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.numericUpDown_nuclides_act_calib_factor_iso.Value !=
               this.numericUpDown_nuclides_new_calib_factor_iso.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            if (this.numericUpDown_nuclides_act_half_life.Value !=
               this.numericUpDown_nuclides_new_half_life.Value)
            {
                m_bNuclideParaSaved = false;
                return;
            }

            // Set only when all nuclide pairs matched.
            m_bNuclideParaSaved = true;
        }

        #endregion

        #region Speichern der Detektor-Daten vom Dialog in das Objekt

        /// <summary>
        /// Writes the new controls of the sample tab into the detector at
        /// m_nLastSelectedDetectorIndex in m_oInstPara. It reads no act controls and does not touch
        /// the saved flags.
        /// </summary>
        private void saveDetectorsSampleDataToObject()
        {
            #region 1. Dialogkarte

            // Casting decimal to int truncates toward zero, so 12.9 is stored as 12. A value
            // outside the int range throws OverflowException and stops the method, leaving the
            // fields already written in place.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasTime = (int)this.numericUpDown_sample_new_meas_time.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasMode = this.metroComboBox_sample_new_meas_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].AveragingMode = this.metroComboBox_sample_new_averaging_mode.SelectedIndex;

            // A fresh Settings instance is created on each call to read detector_name_lb201.
            Settings s = new Settings();
            // The type check reads the detector whose values the controls show; it compares
            // against the name stored in Settings.
            if (m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DetectorName == s.detector_name_lb201)
            {
                // For the matching detector, TimeConstant and Accuracy receive combo positions
                // instead of measured numbers. For example, weight index 2 is stored as
                // TimeConstant 2, and fill-volume index 1 as Accuracy 1.
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].TimeConstant = this.metroComboBox_sample_new_weight.SelectedIndex;
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].Accuracy = this.metroComboBox_sample_new_fill_vol.SelectedIndex;
            }
            else
            {
                // For every other detector, the numeric controls supply both values. The time
                // constant is truncated by the int cast, and the accuracy keeps its decimal digits
                // through the double conversion.
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].TimeConstant = (int)this.numericUpDown_sample_new_time_constant.Value;
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].Accuracy = (double)this.numericUpDown_sample_new_accuracy.Value;
            }

            // The decimal-to-double conversions may lose digits beyond double precision, but never
            // throw.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SigmaFactor = (double)this.numericUpDown_sample_new_sigma_factor.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].PresetErrorAlpha = (double)this.numericUpDown_sample_new_preset_error_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].PresetErrorBeta = (double)this.numericUpDown_sample_new_preset_error_beta.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NoCycles = (int)this.numericUpDown_sample_new_cycles.Value;

            // SelectedIndex -1 means nothing is selected. In that case the stored alpha nuclide
            // keeps its previous value instead of indexing the mapping array with -1.
            if (this.metroComboBox_sample_new_selected_nuclide_alpha.SelectedIndex != -1)
            {
                // The combo position is translated through m_anSampleNuclideIndexAlpha, so the
                // combo may list a subset of nuclides. For example, with the array {0, 2, 5} and
                // the second entry chosen (index 1), SelectedNuclideAlpha becomes 2.
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SelectedNuclideAlpha
                     = m_anSampleNuclideIndexAlpha[this.metroComboBox_sample_new_selected_nuclide_alpha.SelectedIndex];
            }

            if (this.metroComboBox_sample_new_selected_nuclide_beta.SelectedIndex != -1)
            {
                // The beta side uses its own mapping array, m_anSampleNuclideIndexBeta. Alpha and
                // beta positions are not interchangeable.
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SelectedNuclideBeta
                     = m_anSampleNuclideIndexBeta[this.metroComboBox_sample_new_selected_nuclide_beta.SelectedIndex];
            }

            // The toggles are copied straight across. An off toggle writes false.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].TicksBeta = this.metroToggle_sample_new_ticks_beta.Checked;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].TicksAlpha = this.metroToggle_sample_new_ticks_alpha.Checked;

            #endregion
        }

        /// <summary>
        /// Writes the new controls of the background tab into the current detector. All five
        /// assignments are independent of each other.
        /// </summary>
        private void saveDetectorsBackgroundDataToObject()
        {
            #region 2. Dialogkarte

            // The measurement time and the measured background time below are truncated to whole
            // numbers by the int casts.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].BkgMeasTime = (int)this.numericUpDown_bkg_new_meas_time.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].BkgAutostart = this.metroToggle_bkg_new_auto_start.Checked;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].BkgBeta = (double)this.numericUpDown_bkg_new_cps_beta.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].BkgAlpha = (double)this.numericUpDown_bkg_new_cps_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasuredBkgTime = (int)this.numericUpDown_bkg_new_measured_time.Value;

            #endregion
        }

        /// <summary>
        /// Writes the new controls of the release-measurement tab into the current detector.
        /// </summary>
        private void saveDetectorsReleaseMeasDataToObject()
        {
            #region 3. Dialogkarte

            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].ReleaseMeasTime = (int)this.numericUpDown_release_new_meas_time.Value;

            // As on the sample tab, -1 keeps the old alpha nuclide, and any other position is
            // translated through m_anReleaseNuclideIndexAlpha before storing.
            if (this.metroComboBox_release_new_nuclide_alpha.SelectedIndex != -1)
            {
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SelectedReleaseNuclideAlpha
                    = m_anReleaseNuclideIndexAlpha[this.metroComboBox_release_new_nuclide_alpha.SelectedIndex];
            }

            if (this.metroComboBox_release_new_nuclide_beta.SelectedIndex != -1)
            {
                // The beta release nuclide goes through m_anReleaseNuclideIndexBeta, a separate
                // array from the sample-tab mappings.
                m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SelectedReleaseNuclideBeta
                    = m_anReleaseNuclideIndexBeta[this.metroComboBox_release_new_nuclide_beta.SelectedIndex];
            }

            

            // The thresholds are stored as double, taken from the decimals in the controls.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].ReleaseThresholdAlpha = (double)this.numericUpDown_release_new_threshold_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].ReleaseThresholdBeta = (double)this.numericUpDown_release_new_threshold_beta.Value;

            #endregion
        }

        /// <summary>
        /// Writes the new controls of the system-test tab into the current detector.
        /// </summary>
        private void saveDetectorsSystemTestDataToObject()
        {
            #region 4. Dialogkarte

            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SystemTestMeasTime = (int)this.numericUpDown_systest_new_meas_time.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SystemTestComparisonValue = (double)this.numericUpDown_systest_new_threshold.Value;
            // Unlike the nuclide combos on the sample and release tabs, the raw combo position is
            // stored here without a mapping array. With nothing selected, -1 is written.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SystemTestSelectedNuclide = this.metroComboBox_systest_new_nuclide.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SystemTestMaxDeviation = (double)this.numericUpDown_systest_new_max_deviation.Value;

            #endregion
        }

        /// <summary>
        /// Writes the new controls of the detector tab into the current detector, including its
        /// serial number.
        /// </summary>
        private void saveDetectorsParametersDataToObject()
        {
            #region 5. Dialogkarte

            // The serial number is truncated to an int. A decimal entry such as 1234.5 is stored
            // as 1234.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SerialNumberDetector = (int)this.numericUpDown_detector_new_serial_number.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].GridTransmissionFactorA = (double)this.numericUpDown_detector_new_grid_transmission_factor_a.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DeadTimeBeta = (double)this.numericUpDown_detector_new_dead_time_beta.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DeadTimeAlpha = (double)this.numericUpDown_detector_new_dead_time_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DisplayMode = this.metroComboBox_detector_new_display_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DetectorMode = this.metroComboBox_detector_new_detector_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasRangeLowBeta = (double)this.numericUpDown_detector_new_meas_range_low_beta.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasRangeLowAlpha = (double)this.numericUpDown_detector_new_meas_range_low_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasRangeHighBeta = (double)this.numericUpDown_detector_new_meas_range_high_beta.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasRangeHighAlpha = (double)this.numericUpDown_detector_new_meas_range_high_alpha.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].FailureTime = (int)this.numericUpDown_detector_new_failure_time.Value;
            // The single failure-threshold control feeds FailureThresholdBeta and is truncated to
            // an int, so 3.7 is stored as 3.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].FailureThresholdBeta = (int)this.numericUpDown_detector_new_failure_threshold.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].HVCntrl1 = (double)this.numericUpDown_detector_new_hv_cntrl_1.Value;
            #endregion
        }

        /// <summary>
        /// Writes the menu tab's new combos into the current detector.
        /// </summary>
        private void saveDetectorsMenuDataToObject()
        {
            #region 6. Dialogkarte
            // Each menu setting is stored as the combo's SelectedIndex as it stands. An empty
            // selection writes -1.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].BackgroundMenu = this.metroComboBox_menu_new_background.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasModeMenu = this.metroComboBox_menu_new_meas_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MeasParamMenu = this.metroComboBox_menu_new_meas_para.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesMenu = this.metroComboBox_menu_new_nuclides.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].IntegralResetMenu = this.metroComboBox_menu_new_integral_reset.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].DisplayModeMenu = this.metroComboBox_menu_new_display_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].MemoryMenu = this.metroComboBox_menu_new_memory.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].SystemTestMenu = this.metroComboBox_menu_new_system_test.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].ReleaseMenu = this.metroComboBox_menu_new_release_meas.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].ParametersMenu = this.metroComboBox_menu_new_para.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].AlarmModeMenu = this.metroComboBox_menu_new_alarm_mode.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].TicksMenu = this.metroComboBox_menu_new_ticks.SelectedIndex;
            #endregion
        }

        #endregion
    }
}
