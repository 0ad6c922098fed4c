/*
 * Writes the edited nuclide fields back into the instrument parameter model, stores a deep copy of
 * that model, and turns labels and input controls on or off according to the mode combo boxes.
 * Most enabling methods compare the detector mode combo's SelectedIndex with the MeasurementTypes
 * values and enable the alpha set, the beta set or both; an index that matches none of them leaves
 * the controls as they were. enableAveragingMode depends on both the measurement mode and the
 * averaging mode, and it hands the preset error controls to enablePresetErrorAlphaBeta when the
 * mode is integral. changeMeasTypesDisplay shows or hides the alpha and display mode controls and
 * relabels the beta controls with one of two sets of resource strings. Dispose releases the
 * designer components container before calling the base form.
 */
using System;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : global::MetroFramework.Forms.MetroForm
    {

        #region DetectorParametersForm Methods

        #region Saving Data private

        /// <summary>
        /// Method to save changed nuclide parameters to a InstrumentParameters object,
        /// if a different nuclide is selected in the treeview_nuclide list.
        /// </summary>
        private void saveNuclidesDataToObject()
        {
            // Each field is written into the nuclide addressed by m_nLastSelectedDetectorIndex and
            // m_nLastSelectedNuclideIndex. Call this while those indexes still name the nuclide
            // whose values are in the editor controls, before they are moved to a new selection;
            // otherwise the edits land on the wrong entry. Both indexes must be valid positions in
            // their arrays or the write throws.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].NuclideName = textBox_nuclides_new_name.Text;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].Activated = metroToggle_nuclides_new_activated.Checked;
            // The raw combo SelectedIndex is stored. It is -1 when no item is selected, and the
            // model receives that value unchanged.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].SelectedRadiationMode = metroComboBox_nuclides_new_radiation_mode.SelectedIndex;
            // NumericUpDown.Value is a decimal, and the cast to int drops any fraction toward
            // zero, so 14.9 is stored as 14.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].MassNumber = (int)numericUpDown_nuclides_new_mass_number.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].Unit = textBox_nuclides_new_unit.Text;
            // The decimal value is converted to double here and for the thresholds, calibration
            // factors and half-life below, so the stored figures take double precision.
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].AlarmThreshold = (double)numericUpDown_nuclides_new_alarm_threshold.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].IntegralThreshold = (double)numericUpDown_nuclides_new_integral_threshold.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].IntegralUnit = textBox_nuclides_new_integral_unit.Text;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].SelectedReferenceTime = metroComboBox_nuclides_new_reference_time.SelectedIndex;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].CalibFactorDIN = (double)numericUpDown_nuclides_new_calib_factor_din.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].CalibFactorISO = (double)numericUpDown_nuclides_new_calib_factor_iso.Value;
            m_oInstPara.DetectorsArray[m_nLastSelectedDetectorIndex].NuclidesArray[m_nLastSelectedNuclideIndex].HalfLife = (double)numericUpDown_nuclides_new_half_life.Value;
        }

        #endregion
        #region Refereshing private

        /// <summary>
        /// Method to refresh the nuclide parameters.
        /// </summary>
        private void refreshNuclideParameters()
        {
            // Save new set of data in list for rejecting
            m_oInstNuclideParaStart = Utilities.deepCopy(m_oInstPara);

            // Save selected nuclides data to labels on standby subpage.
            setNuclidesData();

            // Set save to standby values
            button_detector_para_save_inst.Enabled = true;
        }

        #endregion
        #region Enabling controls private

        /// <summary>
        /// Method to enable or disable the plausibility controls after the measurement mode has been changed.
        /// </summary>
        private void enableTimeConstant_Accuracy()
        {
            // Enables exactly one of the two pairs. Fixed_Accuracy enables the accuracy input and
            // locks the time constant. Any other index, including -1 when nothing is selected,
            // enables the time constant and locks accuracy.
            if (metroComboBox_sample_new_averaging_mode.SelectedIndex == (int)AveragingModes.Fixed_Accuracy)
            {
                // Time constant
                label_sample_time_constant.Enabled = false;
                // The label is switched along with its input in every pair so the caption greys
                // out together with the field it names.
                numericUpDown_sample_new_time_constant.Enabled = false;

                // Accuracy
                label_sample_accuracy.Enabled = true;
                // Only the accuracy pair is live in fixed accuracy mode.
                numericUpDown_sample_new_accuracy.Enabled = true;
            }
            else
            {
                // Accuracy
                label_sample_accuracy.Enabled = false;
                // In every mode other than fixed accuracy, averaging is set by the time constant,
                // so the accuracy pair is locked.
                numericUpDown_sample_new_accuracy.Enabled = false;

                // Time constant
                label_sample_time_constant.Enabled = true;
                // This branch also covers a SelectedIndex of -1, so an empty averaging combo
                // leaves the time constant editable.
                numericUpDown_sample_new_time_constant.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the plausibility controls after the averaging mode has been changed.
        /// </summary>
        private void enableAveragingMode()
        {
            // The non-integral branch uses the cycle time caption and enables averaging and sigma
            // controls. The integral branch uses the measurement time caption, locks those
            // controls, and passes the preset error inputs to enablePresetErrorAlphaBeta. The
            // caption text is set in both branches so it always matches the current mode.
            if (metroComboBox_sample_new_meas_mode.SelectedIndex != (int)MeasurementModes.Integral)
            {
                // Meas Time label text
                label_sample_meas_time.Text = LB124_LB134_Com.Properties.Resources.str_sample_cycle_time;

                // Averaging mode
                label_sample_averaging_mode.Enabled = true;
                // The averaging mode combo is enabled first because the next step reads its
                // SelectedIndex to pick between time constant and accuracy.
                metroComboBox_sample_new_averaging_mode.Enabled = true;

                // Time constant / accuracy
                if (metroComboBox_sample_new_averaging_mode.SelectedIndex != (int)AveragingModes.Fixed_Accuracy)
                {
                    // Time constant
                    label_sample_time_constant.Enabled = true;
                    // This branch only turns the matching pair on. The accuracy pair keeps the
                    // Enabled state it already had, so enableTimeConstant_Accuracy is what
                    // switches the other pair off.
                    numericUpDown_sample_new_time_constant.Enabled = true;
                }
                else
                {
                    // Accuracy
                    label_sample_accuracy.Enabled = true;
                    // In the same way, the time constant pair keeps its earlier state here.
                    numericUpDown_sample_new_accuracy.Enabled = true;
                }

                // Sigma factor
                label_sample_sigma_factor.Enabled = true;
                // The sigma factor is editable in every non-integral mode, whatever averaging mode
                // is chosen.
                numericUpDown_sample_new_sigma_factor.Enabled = true;

                // Preset error alpha/beta
                label_sample_preset_error_alpha.Enabled = false;
                // Preset errors only apply to integral measurement, so all four alpha and beta
                // preset error controls are locked here, whatever the detector mode.
                numericUpDown_sample_new_preset_error_alpha.Enabled = false;
                label_sample_preset_error_beta.Enabled = false;
                // The beta pair is locked along with alpha so that no preset error field stays
                // editable from an earlier integral selection.
                numericUpDown_sample_new_preset_error_beta.Enabled = false;
            }
            else
            {
                // Meas Time label text
                label_sample_meas_time.Text = LB124_LB134_Com.Properties.Resources.str_sample_meas_time;

                // Averaging mode
                label_sample_averaging_mode.Enabled = false;
                // Integral mode does not use averaging, so the combo and every control that
                // depends on it are locked below.
                metroComboBox_sample_new_averaging_mode.Enabled = false;

                // Time constant
                label_sample_time_constant.Enabled = false;
                // Both the time constant and the accuracy pairs are locked here, unlike the
                // non-integral branch, which only ever enables one pair.
                numericUpDown_sample_new_time_constant.Enabled = false;

                // Accuracy
                label_sample_accuracy.Enabled = false;
                numericUpDown_sample_new_accuracy.Enabled = false;

                // Sigma factor
                label_sample_sigma_factor.Enabled = false;
                // Sigma factor is the last averaging control to be locked. The preset error pairs
                // are then set by the detector mode instead of being forced on or off.
                numericUpDown_sample_new_sigma_factor.Enabled = false;

                // Preset error alpha/beta
                enablePresetErrorAlphaBeta();
            }
        }

        /// <summary>
        /// Method to enable or disable the ticks controls after the measurement mode has been changed.
        /// </summary>
        private void enableTicksAlphaBeta()
        {
            // The alpha and beta tick toggles follow the detector mode. Alpha_Beta enables both,
            // Alpha only the alpha pair, and Beta only the beta pair. Any other index leaves both
            // pairs unchanged.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_sample_ticks_alpha.Enabled = true;
                // Label and toggle are switched together so the caption matches the state of the
                // toggle.
                metroToggle_sample_new_ticks_alpha.Enabled = true;
                label_sample_ticks_beta.Enabled = true;
                metroToggle_sample_new_ticks_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_sample_ticks_alpha.Enabled = true;
                metroToggle_sample_new_ticks_alpha.Enabled = true;
                // In alpha-only mode the beta tick pair is locked.
                label_sample_ticks_beta.Enabled = false;
                metroToggle_sample_new_ticks_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                // In beta-only mode the alpha tick pair is locked.
                label_sample_ticks_alpha.Enabled = false;
                metroToggle_sample_new_ticks_alpha.Enabled = false;
                label_sample_ticks_beta.Enabled = true;
                metroToggle_sample_new_ticks_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the preset error alpha/beta controls after the detection mode has been changed.
        /// </summary>
        private void enablePresetErrorAlphaBeta()
        {
            // Called from enableAveragingMode in integral mode, and it uses the same three-way
            // split on the detector mode as the other alpha/beta methods. With an index outside
            // the three values, the preset error controls keep the Enabled state the caller last
            // gave them.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                // Preset error alpha
                label_sample_preset_error_alpha.Enabled = true;
                // In Alpha_Beta mode each channel has its own preset error, so both inputs are
                // enabled.
                numericUpDown_sample_new_preset_error_alpha.Enabled = true;
                // Preset error beta
                label_sample_preset_error_beta.Enabled = true;
                numericUpDown_sample_new_preset_error_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                // Preset error alpha
                label_sample_preset_error_alpha.Enabled = true;
                numericUpDown_sample_new_preset_error_alpha.Enabled = true;
                // Preset error beta
                label_sample_preset_error_beta.Enabled = false;
                // Alpha-only mode has no beta preset error to edit.
                numericUpDown_sample_new_preset_error_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                // Preset error alpha
                label_sample_preset_error_alpha.Enabled = false;
                // Beta-only mode has no alpha preset error to edit.
                numericUpDown_sample_new_preset_error_alpha.Enabled = false;
                // Preset error beta
                label_sample_preset_error_beta.Enabled = true;
                numericUpDown_sample_new_preset_error_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the display mode controls after the detection mode has been changed.
        /// </summary>
        private void enableDisplayMode()
        {
            // The display mode selector applies only when both channels are measured. Every other
            // index, including Alpha, Beta and -1, locks it, so this method always sets a state,
            // unlike the three-way methods.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_detector_display_mode.Enabled = true;
                metroComboBox_detector_new_display_mode.Enabled = true;
            }
            else
            {
                label_detector_display_mode.Enabled = false;
                // The label is locked along with the combo so the caption greys out in
                // single-channel modes.
                metroComboBox_detector_new_display_mode.Enabled = false;
            }
        }

        /// <summary>
        /// Method to enable or disable the grid transmission controls after the detection mode has been changed.
        /// </summary>
        private void enableGridTransmissionAlphaBeta()
        {
            // Grid transmission factors a and b follow the detector mode. Both are enabled in
            // Alpha_Beta, only a in Alpha, and only b in Beta; any other index changes nothing.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_detector_grid_transmission_factor_a.Enabled = true;
                numericUpDown_detector_new_grid_transmission_factor_a.Enabled = true;
                label_detector_grid_transmission_factor_b.Enabled = true;
                numericUpDown_detector_new_grid_transmission_factor_b.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_detector_grid_transmission_factor_a.Enabled = true;
                numericUpDown_detector_new_grid_transmission_factor_a.Enabled = true;
                label_detector_grid_transmission_factor_b.Enabled = false;
                // In alpha-only mode factor b is locked.
                numericUpDown_detector_new_grid_transmission_factor_b.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                label_detector_grid_transmission_factor_a.Enabled = false;
                // In beta-only mode factor a is locked.
                numericUpDown_detector_new_grid_transmission_factor_a.Enabled = false;
                label_detector_grid_transmission_factor_b.Enabled = true;
                numericUpDown_detector_new_grid_transmission_factor_b.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the dead time controls after the detection mode has been changed.
        /// </summary>
        private void enableDeadTimeAlphaBeta()
        {
            // Each dead time input is enabled only for the channels the detector mode measures;
            // any other index leaves the controls as they were.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_detector_dead_time_alpha.Enabled = true;
                numericUpDown_detector_new_dead_time_alpha.Enabled = true;
                label_detector_dead_time_beta.Enabled = true;
                numericUpDown_detector_new_dead_time_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_detector_dead_time_alpha.Enabled = true;
                numericUpDown_detector_new_dead_time_alpha.Enabled = true;
                label_detector_dead_time_beta.Enabled = false;
                // Alpha-only mode locks the beta dead time pair.
                numericUpDown_detector_new_dead_time_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                label_detector_dead_time_alpha.Enabled = false;
                // Beta-only mode locks the alpha dead time pair.
                numericUpDown_detector_new_dead_time_alpha.Enabled = false;
                label_detector_dead_time_beta.Enabled = true;
                numericUpDown_detector_new_dead_time_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the meas range controls after the detection mode has been changed.
        /// </summary>
        private void enableMeasRangeAlphaBeta()
        {
            // A new Settings instance is created on each call to read meas_range_editable from the
            // application settings.
            Properties.Settings oSettings = new Properties.Settings();

            // When measurement ranges are not editable, the method returns before touching any
            // control, so the range inputs keep whatever Enabled state they already have, whatever
            // the detector mode.
            if (!oSettings.meas_range_editable) return;

            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                // In Alpha_Beta mode all eight range controls are enabled: low and high, each with
                // its label, for both channels.
                label_detector_meas_range_low_alpha.Enabled = true;
                numericUpDown_detector_new_meas_range_low_alpha.Enabled = true;
                label_detector_meas_range_high_alpha.Enabled = true;
                numericUpDown_detector_new_meas_range_high_alpha.Enabled = true;
                label_detector_meas_range_low_beta.Enabled = true;
                numericUpDown_detector_new_meas_range_low_beta.Enabled = true;
                label_detector_meas_range_high_beta.Enabled = true;
                numericUpDown_detector_new_meas_range_high_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_detector_meas_range_low_alpha.Enabled = true;
                numericUpDown_detector_new_meas_range_low_alpha.Enabled = true;
                label_detector_meas_range_high_alpha.Enabled = true;
                numericUpDown_detector_new_meas_range_high_alpha.Enabled = true;
                // Alpha-only mode locks the low and high beta range pairs.
                label_detector_meas_range_low_beta.Enabled = false;
                numericUpDown_detector_new_meas_range_low_beta.Enabled = false;
                label_detector_meas_range_high_beta.Enabled = false;
                numericUpDown_detector_new_meas_range_high_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                // Beta-only mode locks the low and high alpha range pairs.
                label_detector_meas_range_low_alpha.Enabled = false;
                numericUpDown_detector_new_meas_range_low_alpha.Enabled = false;
                label_detector_meas_range_high_alpha.Enabled = false;
                numericUpDown_detector_new_meas_range_high_alpha.Enabled = false;
                label_detector_meas_range_low_beta.Enabled = true;
                numericUpDown_detector_new_meas_range_low_beta.Enabled = true;
                label_detector_meas_range_high_beta.Enabled = true;
                numericUpDown_detector_new_meas_range_high_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the background controls after the detection mode has been changed.
        /// </summary>
        private void enableBackgroundAlphaBeta()
        {
            // The background count rate inputs follow the detector mode, with one label and input
            // per channel; any other index changes nothing.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_bkg_cps_alpha.Enabled = true;
                numericUpDown_bkg_new_cps_alpha.Enabled = true;
                label_bkg_cps_beta.Enabled = true;
                numericUpDown_bkg_new_cps_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_bkg_cps_alpha.Enabled = true;
                numericUpDown_bkg_new_cps_alpha.Enabled = true;
                label_bkg_cps_beta.Enabled = false;
                // Alpha-only mode locks the beta background pair.
                numericUpDown_bkg_new_cps_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                label_bkg_cps_alpha.Enabled = false;
                // Beta-only mode locks the alpha background pair.
                numericUpDown_bkg_new_cps_alpha.Enabled = false;
                label_bkg_cps_beta.Enabled = true;
                numericUpDown_bkg_new_cps_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the clearance controls after the detection mode has been changed.
        /// </summary>
        private void enableClearanceAlphaBeta()
        {
            // Each channel has four clearance controls: the nuclide label and combo, and the
            // threshold label and input. They are switched as one group per channel.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_release_nuclide_alpha.Enabled = true;
                metroComboBox_release_new_nuclide_alpha.Enabled = true;
                label_release_threshold_alpha.Enabled = true;
                numericUpDown_release_new_threshold_alpha.Enabled = true;
                label_release_nuclide_beta.Enabled = true;
                metroComboBox_release_new_nuclide_beta.Enabled = true;
                label_release_threshold_beta.Enabled = true;
                numericUpDown_release_new_threshold_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_release_nuclide_alpha.Enabled = true;
                metroComboBox_release_new_nuclide_alpha.Enabled = true;
                label_release_threshold_alpha.Enabled = true;
                numericUpDown_release_new_threshold_alpha.Enabled = true;
                // Alpha-only mode locks the whole beta group, nuclide and threshold.
                label_release_nuclide_beta.Enabled = false;
                metroComboBox_release_new_nuclide_beta.Enabled = false;
                label_release_threshold_beta.Enabled = false;
                numericUpDown_release_new_threshold_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                // Beta-only mode locks the whole alpha group.
                label_release_nuclide_alpha.Enabled = false;
                metroComboBox_release_new_nuclide_alpha.Enabled = false;
                label_release_threshold_alpha.Enabled = false;
                numericUpDown_release_new_threshold_alpha.Enabled = false;
                label_release_nuclide_beta.Enabled = true;
                metroComboBox_release_new_nuclide_beta.Enabled = true;
                label_release_threshold_beta.Enabled = true;
                numericUpDown_release_new_threshold_beta.Enabled = true;
            }
        }

        /// <summary>
        /// Method to enable or disable the selected nuclide controls after the detection mode has been changed.
        /// </summary>
        private void enableSelectedNuclideAlphaBeta()
        {
            // The selected nuclide combos follow the same three-way split on the detector mode;
            // any other index leaves them unchanged.
            if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha_Beta)
            {
                label_sample_selected_nuclide_alpha.Enabled = true;
                metroComboBox_sample_new_selected_nuclide_alpha.Enabled = true;
                label_sample_selected_nuclide_beta.Enabled = true;
                metroComboBox_sample_new_selected_nuclide_beta.Enabled = true;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Alpha)
            {
                label_sample_selected_nuclide_alpha.Enabled = true;
                metroComboBox_sample_new_selected_nuclide_alpha.Enabled = true;
                // Alpha-only mode locks the beta nuclide selector.
                label_sample_selected_nuclide_beta.Enabled = false;
                metroComboBox_sample_new_selected_nuclide_beta.Enabled = false;
            }
            else if (metroComboBox_detector_new_detector_mode.SelectedIndex == (int)MeasurementTypes.Beta)
            {
                // Beta-only mode locks the alpha nuclide selector.
                label_sample_selected_nuclide_alpha.Enabled = false;
                metroComboBox_sample_new_selected_nuclide_alpha.Enabled = false;
                label_sample_selected_nuclide_beta.Enabled = true;
                metroComboBox_sample_new_selected_nuclide_beta.Enabled = true;
            }
        }

        #endregion
        #region Changing LB-124-Com / LB-134-Com private

        /// <summary>
        /// Method to change the displayed languages of the alpha/beta programs
        /// into the menus and tooltips.
        /// </summary>
        /// <param name="p_bDisplayed">
        /// bool: alpha/beta
        /// </param>
        private void changeMeasTypesDisplay(bool p_bDisplayed)
        {
            // Change visible controls
            label_detector_display_mode.Visible = p_bDisplayed;
            // When p_bDisplayed is true, the display mode and alpha controls are shown and the
            // beta labels get beta-specific texts. When it is false they are hidden and the beta
            // controls, relabelled with generic texts, become the only channel. For each setting
            // the act and new controls are switched along with the label.
            metroComboBox_detector_act_display_mode.Visible = p_bDisplayed;
            metroComboBox_detector_new_display_mode.Visible = p_bDisplayed;

            // The display mode controls on the menu page are switched along with those on the
            // detector page.
            label_menu_display_mode.Visible = p_bDisplayed;
            metroComboBox_menu_act_display_mode.Visible = p_bDisplayed;
            metroComboBox_menu_new_display_mode.Visible = p_bDisplayed;

            // The detector mode selector is disabled, not hidden, when p_bDisplayed is false. It
            // stays visible but cannot be changed, and the enabling methods above still read its
            // SelectedIndex.
            label_detector_mode.Enabled = p_bDisplayed;
            metroComboBox_detector_new_detector_mode.Enabled = p_bDisplayed;

            // Only the alpha preset error row is hidden; the beta row stays visible and is
            // relabelled below.
            label_sample_preset_error_alpha.Visible = p_bDisplayed;
            numericUpDown_sample_act_preset_error_alpha.Visible = p_bDisplayed;
            numericUpDown_sample_new_preset_error_alpha.Visible = p_bDisplayed;

            label_sample_selected_nuclide_alpha.Visible = p_bDisplayed;
            metroComboBox_sample_act_selected_nuclide_alpha.Visible = p_bDisplayed;
            metroComboBox_sample_new_selected_nuclide_alpha.Visible = p_bDisplayed;

            label_sample_ticks_alpha.Visible = p_bDisplayed;
            metroToggle_sample_act_ticks_alpha.Visible = p_bDisplayed;
            metroToggle_sample_new_ticks_alpha.Visible = p_bDisplayed;

            label_detector_grid_transmission_factor_a.Visible = p_bDisplayed;
            numericUpDown_detector_act_grid_transmission_factor_a.Visible = p_bDisplayed;
            numericUpDown_detector_new_grid_transmission_factor_a.Visible = p_bDisplayed;

            label_detector_grid_transmission_factor_b.Visible = p_bDisplayed;
            numericUpDown_detector_act_grid_transmission_factor_b.Visible = p_bDisplayed;
            numericUpDown_detector_new_grid_transmission_factor_b.Visible = p_bDisplayed;

            label_detector_dead_time_alpha.Visible = p_bDisplayed;
            numericUpDown_detector_act_dead_time_alpha.Visible = p_bDisplayed;
            numericUpDown_detector_new_dead_time_alpha.Visible = p_bDisplayed;

            // Of the alpha range controls only the high pair is switched here. The low alpha pair
            // keeps its current visibility.
            label_detector_meas_range_high_alpha.Visible = p_bDisplayed;
            numericUpDown_detector_act_meas_range_high_alpha.Visible = p_bDisplayed;
            numericUpDown_detector_new_meas_range_high_alpha.Visible = p_bDisplayed;

            // The background measurement time and auto start rows have no alpha or beta variant,
            // but they are shown and hidden by the same flag.
            label_bkg_meas_time.Visible = p_bDisplayed;
            numericUpDown_bkg_act_meas_time.Visible = p_bDisplayed;
            numericUpDown_bkg_new_meas_time.Visible = p_bDisplayed;

            label_bkg_auto_start.Visible = p_bDisplayed;
            metroToggle_bkg_act_auto_start.Visible = p_bDisplayed;
            metroToggle_bkg_new_auto_start.Visible = p_bDisplayed;

            // When hidden, the alpha background, release nuclide and release threshold rows leave
            // the beta rows as the only ones on their pages.
            label_bkg_cps_alpha.Visible = p_bDisplayed;
            numericUpDown_bkg_act_cps_alpha.Visible = p_bDisplayed;
            numericUpDown_bkg_new_cps_alpha.Visible = p_bDisplayed;

            label_release_nuclide_alpha.Visible = p_bDisplayed;
            metroComboBox_release_act_nuclide_alpha.Visible = p_bDisplayed;
            metroComboBox_release_new_nuclide_alpha.Visible = p_bDisplayed;

            label_release_threshold_alpha.Visible = p_bDisplayed;
            numericUpDown_release_act_threshold_alpha.Visible = p_bDisplayed;
            numericUpDown_release_new_threshold_alpha.Visible = p_bDisplayed;

            if (!p_bDisplayed)
            {
                // Change LB-124-Com application programm
                metroTabPage_nuclides.Text = LB124_LB134_Com.Properties.Resources.str_meas_types;
                // The menu caption gets the same resource string as the tab page, so both always
                // show the same name.
                label_menu_nuclides.Text = LB124_LB134_Com.Properties.Resources.str_meas_types;
                label_nuclides_mass_number.Text = LB124_LB134_Com.Properties.Resources.str_order_no;
                // Requires treeView_nuclides to have at least one root node, because Nodes[0] is
                // indexed directly.
                treeView_nuclides.Nodes[0].Text = LB124_LB134_Com.Properties.Resources.str_meas_types;
                // The beta labels are renamed with resource strings that carry no channel suffix,
                // because the beta controls are now the only channel shown.
                label_bkg_cps_beta.Text = LB124_LB134_Com.Properties.Resources.str_rpt_bkg_cps;
                label_sample_preset_error_beta.Text = LB124_LB134_Com.Properties.Resources.str_preset_accuracy;
                label_sample_selected_nuclide_beta.Text = LB124_LB134_Com.Properties.Resources.str_selected_meas_type;
                label_sample_ticks_beta.Text = LB124_LB134_Com.Properties.Resources.str_ticks;
                label_detector_dead_time_beta.Text = LB124_LB134_Com.Properties.Resources.str_dead_time;
                label_detector_meas_range_low_beta.Text = LB124_LB134_Com.Properties.Resources.str_meas_range_low;
                label_detector_meas_range_high_beta.Text = LB124_LB134_Com.Properties.Resources.str_meas_range_high;
                label_release_nuclide_beta.Text = LB124_LB134_Com.Properties.Resources.str_release_meas_type;
                // The unit in brackets comes from the model. The detector index is the position of
                // the node selected in treeView_detector_parameters, and the nuclide index is the
                // release beta combo's SelectedIndex. For example, with node index 0, combo index
                // 2 and a unit of "Bq", the text ends in " [Bq]". A null SelectedNode or a combo
                // index of -1 makes this line throw.
                label_release_threshold_beta.Text = LB124_LB134_Com.Properties.Resources.str_release_threshold +
                " [" + m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NuclidesArray[metroComboBox_release_new_nuclide_beta.SelectedIndex].Unit + "]";
            }
            else
            {
                // Change LB-134-Com application programm
                metroTabPage_nuclides.Text = LB124_LB134_Com.Properties.Resources.str_nuclides;
                // Mirrors the false branch, with the nuclide-specific and beta-specific resource
                // strings.
                label_menu_nuclides.Text = LB124_LB134_Com.Properties.Resources.str_nuclides;
                // The mass number label gets the mass number text here and the order number text
                // in the other branch, while the same numeric input is used in both cases.
                label_nuclides_mass_number.Text = LB124_LB134_Com.Properties.Resources.str_mass_no;
                treeView_nuclides.Nodes[0].Text = LB124_LB134_Com.Properties.Resources.str_nuclides;
                label_bkg_cps_beta.Text = LB124_LB134_Com.Properties.Resources.str_bkg_beta_cps;
                label_sample_preset_error_beta.Text = LB124_LB134_Com.Properties.Resources.str_preset_accuracy_beta;
                label_sample_selected_nuclide_beta.Text = LB124_LB134_Com.Properties.Resources.str_selected_nuclide_beta;
                label_sample_ticks_beta.Text = LB124_LB134_Com.Properties.Resources.str_ticks_beta;
                label_detector_dead_time_beta.Text = LB124_LB134_Com.Properties.Resources.str_dead_time_beta;
                label_detector_meas_range_low_beta.Text = LB124_LB134_Com.Properties.Resources.str_meas_range_low_beta;
                label_detector_meas_range_high_beta.Text = LB124_LB134_Com.Properties.Resources.str_meas_range_high_beta;
                label_release_nuclide_beta.Text = LB124_LB134_Com.Properties.Resources.str_release_nuclide_beta;
                // The unit is looked up exactly as in the other branch, so the same selection
                // rules apply: a tree node must be selected and the release beta combo must have
                // an item selected.
                label_release_threshold_beta.Text = LB124_LB134_Com.Properties.Resources.str_release_threshold_beta +
                    " [" + m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].NuclidesArray[metroComboBox_release_new_nuclide_beta.SelectedIndex].Unit + "]";
            }
        }

        #endregion
        #region Disposing

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization, and only when the designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whatever the disposing flag, so its window handle
            // and controls are released.
            base.Dispose(disposing);
        }

        #endregion


        #endregion
    }
}
