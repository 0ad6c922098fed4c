/*
 * A Windows Forms dialog for viewing and editing the per-detector and per-nuclide settings held in
 * an InstrumentParameters object. The constructor fills a detector tree from that object in array
 * order, so a node's Index also serves as its DetectorsArray index, and then selects the starting
 * detector. Load hides the release-measurement tab and menu rows and sets enabled states and
 * labels from the settings and the selected detector's type. Choosing another detector, choosing
 * another nuclide while the nuclides tab is showing, and closing the form all run change checks
 * first. Each of these asks before leaving data that is still marked unsaved. The combo-box
 * handlers either re-run enable helpers or rewrite threshold labels with the unit of the chosen
 * nuclide.
 */
namespace LB124_LB134_Com
{
    using MetroFramework;
    using MetroFramework.Controls;
    using MetroFramework.Forms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class DetectorParametersForm : MetroForm
    {
        private InstrumentParameters m_oInstDetectorParaStart;
        private InstrumentParameters m_oInstNuclideParaStart;
        /// <summary>
        /// Parameter set passed in by the caller and used directly rather than copied here. The
        /// constructor writes NoUsedDetectors into it, and the handlers reach detectors and
        /// nuclides through its DetectorsArray.
        /// </summary>
        private InstrumentParameters m_oInstPara;
        /// <summary>
        /// Maps from a combo-box position to an index into the selected detector's NuclidesArray,
        /// one array per alpha/beta release and sample list, each with settings.max_number_nuclides
        /// entries. The release handlers read entry SelectedIndex, so if entry 2 holds 5, the label
        /// takes the unit of NuclidesArray[5].
        /// </summary>
        private readonly int[] m_anReleaseNuclideIndexAlpha;
        private readonly int[] m_anReleaseNuclideIndexBeta;
        private readonly int[] m_anSampleNuclideIndexAlpha;
        private readonly int[] m_anSampleNuclideIndexBeta;
        private int m_nSaveReleaseNuclideIndexAlpha;
        private int m_nSaveReleaseNuclideIndexBeta;
        private int m_nSaveSampleNuclideIndexAlpha;
        private int m_nSaveSampleNuclideIndexBeta;
        private Splash frmSplash;
        /// <summary>
        /// Position of the detector node selected at start, used in the constructor and again in
        /// the Shown handler. It must be below the number of nodes actually added, or the Nodes
        /// indexer throws.
        /// </summary>
        private readonly int m_nActualDetectorIndex;
        private int m_nLastSelectedDetectorIndex;
        private int m_nLastSelectedNuclideIndex;

        #region def. Variablen

        /// <summary>
        /// Backing field for the public ButtonParaSavedClicked property, which lets the caller read
        /// or set it.
        /// </summary>
        private bool m_bButtonParaSavedClicked;
        /// <summary>
        /// When false, the detector BeforeSelect handler and the closing handler ask before
        /// leaving. The Shown handler resets it to false after its initial selections.
        /// </summary>
        private bool m_bDetectorParaSaved;
        /// <summary>
        /// Set to true in the constructor just before the first detector selection.
        /// </summary>
        private bool m_bFormIsLoaded;
        /// <summary>
        /// Counterpart of the detector flag for nuclide data, read by the nuclide BeforeSelect
        /// handler and the closing handler.
        /// </summary>
        private bool m_bNuclideParaSaved;

        #endregion

        /// <summary>
        /// Container and controls assigned in InitializeComponent, which the constructor calls
        /// before it touches any of them.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel_detector_parameters;
        private TreeView treeView_detector_parameters;
        private Panel panel_detector_para_status;
        private Panel panel_detector_para_buttons;
        private Button button_detector_para_save_file;
        private Button button_detector_para_load_file;
        private Button button_detector_para_save_inst;
        private Button button_detector_para_load_inst;
        private Label label_detector_para_status;
        private MetroTabControl metroTabControl_detector_para;
        private MetroTabPage metroTabPage_sample;
        private Label label_sample_ticks_alpha;
        private Label label_sample_ticks_beta;
        private Label label_sample_selected_nuclide_beta;
        private NumericUpDown numericUpDown_sample_new_cycles;
        private NumericUpDown numericUpDown_sample_act_cycles;
        private Label label_sample_cycles;
        private NumericUpDown numericUpDown_sample_new_preset_error_alpha;
        private NumericUpDown numericUpDown_sample_act_preset_error_alpha;
        private Label label_sample_preset_error_alpha;
        private NumericUpDown numericUpDown_sample_new_preset_error_beta;
        private NumericUpDown numericUpDown_sample_act_preset_error_beta;
        private Label label_sample_preset_error_beta;
        private NumericUpDown numericUpDown_sample_new_sigma_factor;
        private NumericUpDown numericUpDown_sample_act_sigma_factor;
        private Label label_sample_sigma_factor;
        private NumericUpDown numericUpDown_sample_new_accuracy;
        private NumericUpDown numericUpDown_sample_act_accuracy;
        private Label label_sample_accuracy;
        private NumericUpDown numericUpDown_sample_new_time_constant;
        private NumericUpDown numericUpDown_sample_act_time_constant;
        private Label label_sample_time_constant;
        private Label label_sample_averaging_mode;
        private Label label_sample_meas_mode;
        private NumericUpDown numericUpDown_sample_new_meas_time;
        private NumericUpDown numericUpDown_sample_act_meas_time;
        private Label label_sample_new_value;
        private Label label_sample_act_value;
        private Label label_sample_meas_time;
        private MetroTabPage metroTabPage_bkg;
        private NumericUpDown numericUpDown_bkg_new_cps_alpha;
        private NumericUpDown numericUpDown_bkg_act_cps_alpha;
        private Label label_bkg_cps_alpha;
        private NumericUpDown numericUpDown_bkg_new_cps_beta;
        private NumericUpDown numericUpDown_bkg_act_cps_beta;
        private Label label_bkg_cps_beta;
        private Label label_bkg_auto_start;
        private NumericUpDown numericUpDown_bkg_new_meas_time;
        private NumericUpDown numericUpDown_bkg_act_meas_time;
        private Label label1;
        private Label label2;
        private Label label_bkg_meas_time;
        private MetroTabPage metroTabPage_release_meas;
        private NumericUpDown numericUpDown_release_new_threshold_alpha;
        private NumericUpDown numericUpDown_release_act_threshold_alpha;
        private Label label_release_threshold_alpha;
        private Label label_release_nuclide_alpha;
        private NumericUpDown numericUpDown_release_new_meas_time;
        private NumericUpDown numericUpDown_release_act_meas_time;
        private Label label3;
        private Label label4;
        private Label label_release_meas_time;
        private MetroTabPage metroTabPage_system_test;
        private NumericUpDown numericUpDown_systest_new_max_deviation;
        private NumericUpDown numericUpDown_systest_act_max_deviation;
        private Label label_systest_max_deviation;
        private NumericUpDown numericUpDown_systest_new_threshold;
        private NumericUpDown numericUpDown_systest_act_threshold;
        private Label label_systest_threshold;
        private NumericUpDown numericUpDown_systest_new_meas_time;
        private NumericUpDown numericUpDown_systest_act_meas_time;
        private Label label5;
        private Label label6;
        private Label label_systest_meas_time;
        private MetroTabPage metroTabPage_detector_para;
        private NumericUpDown numericUpDown_detector_new_serial_number;
        private NumericUpDown numericUpDown_detector_new_hv_cntrl_1;
        private NumericUpDown numericUpDown_detector_act_hv_cntrl_1;
        private Label label_detector_hv_cntrl_1;
        private NumericUpDown numericUpDown_detector_new_failure_threshold;
        private NumericUpDown numericUpDown_detector_act_failure_threshold;
        private Label label_detector_failure_threshold;
        private NumericUpDown numericUpDown_detector_new_failure_time;
        private NumericUpDown numericUpDown_detector_act_failure_time;
        private Label label_detector_failure_time;
        private NumericUpDown numericUpDown_detector_new_meas_range_high_beta;
        private NumericUpDown numericUpDown_detector_act_meas_range_high_beta;
        private Label label_detector_meas_range_high_beta;
        private Label label_detector_mode;
        private Label label_detector_display_mode;
        private NumericUpDown numericUpDown_detector_new_dead_time_beta;
        private NumericUpDown numericUpDown_detector_act_dead_time_beta;
        private Label label_detector_dead_time_beta;
        private NumericUpDown numericUpDown_detector_new_grid_transmission_factor_b;
        private NumericUpDown numericUpDown_detector_act_grid_transmission_factor_b;
        private Label label_detector_grid_transmission_factor_b;
        private NumericUpDown numericUpDown_detector_act_serial_number;
        private Label label_detector_serial_number;
        private TextBox textBox_detector_act_name;
        private Label label7;
        private Label label8;
        private Label label_detector_name;
        private MetroTabPage metroTabPage_menu;
        private Label label_menu_ticks;
        private Label label_menu_alarm_mode;
        private Label label_menu_para;
        private Label label_menu_release_meas;
        private Label label_menu_system_test;
        private Label label_menu_memory;
        private Label label_menu_display_mode;
        private Label label_menu_integral_reset;
        private Label label_menu_nuclides;
        private Label label_menu_meas_para;
        private Label label_menu_meas_mode;
        private Label label_menu_backgroud;
        private Label label9;
        private Label label10;
        private MetroTabPage metroTabPage_nuclides;
        private NumericUpDown numericUpDown_nuclides_new_half_life;
        private NumericUpDown numericUpDown_nuclides_act_half_life;
        private Label label_nuclides_half_life;
        private NumericUpDown numericUpDown_nuclides_new_calib_factor_iso;
        private NumericUpDown numericUpDown_nuclides_act_calib_factor_iso;
        private Label label_nuclides_calib_factor_iso;
        private NumericUpDown numericUpDown_nuclides_new_calib_factor_din;
        private NumericUpDown numericUpDown_nuclides_act_calib_factor_din;
        private Label label_nuclides_calib_factor_din;
        private Label label_nuclides_reference_time;
        private TextBox textBox_nuclides_new_integral_unit;
        private TextBox textBox_nuclides_act_integral_unit;
        private Label label_nuclides_integral_unit;
        private NumericUpDown numericUpDown_nuclides_new_integral_threshold;
        private NumericUpDown numericUpDown_nuclides_act_integral_threshold;
        private Label label_nuclides_integral_threshold;
        private NumericUpDown numericUpDown_nuclides_new_alarm_threshold;
        private NumericUpDown numericUpDown_nuclides_act_alarm_threshold;
        private Label label_nuclides_alarm_threshold;
        private TextBox textBox_nuclides_new_unit;
        private TextBox textBox_nuclides_act_unit;
        private Label label_nuclides_unit;
        private Label label_nuclides_radiation_mode;
        private Label label_nuclides_activated;
        private TextBox textBox_nuclides_act_name;
        private Label label11;
        private Label label12;
        private Label label_nuclides_name;
        private TreeView treeView_nuclides;
        private MetroComboBox metroComboBox_sample_act_meas_mode;
        private MetroComboBox metroComboBox_sample_new_meas_mode;
        private MetroComboBox metroComboBox_sample_new_averaging_mode;
        private MetroComboBox metroComboBox_sample_act_averaging_mode;
        private MetroComboBox metroComboBox_sample_new_selected_nuclide_beta;
        private MetroComboBox metroComboBox_sample_act_selected_nuclide_beta;
        private MetroToggle metroToggle_bkg_new_auto_start;
        private MetroToggle metroToggle_bkg_act_auto_start;
        private MetroComboBox metroComboBox_detector_new_detector_mode;
        private MetroComboBox metroComboBox_detector_act_detector_mode;
        private MetroComboBox metroComboBox_detector_new_display_mode;
        private MetroComboBox metroComboBox_detector_act_display_mode;
        private MetroComboBox metroComboBox_release_new_nuclide_alpha;
        private MetroComboBox metroComboBox_release_act_nuclide_alpha;
        private MetroToggle metroToggle_nuclides_new_activated;
        private MetroToggle metroToggle_nuclides_act_activated;
        private MetroComboBox metroComboBox_nuclides_new_reference_time;
        private MetroComboBox metroComboBox_nuclides_act_reference_time;
        private MetroComboBox metroComboBox_nuclides_new_radiation_mode;
        private MetroComboBox metroComboBox_nuclides_act_radiation_mode;
        private MetroToggle metroToggle_sample_new_ticks_alpha;
        private MetroToggle metroToggle_sample_act_ticks_alpha;
        private MetroToggle metroToggle_sample_new_ticks_beta;
        private MetroToggle metroToggle_sample_act_ticks_beta;
        private MetroProgressBar metroProgressBar_detector_para;
        private NumericUpDown numericUpDown_release_new_threshold_beta;
        private NumericUpDown numericUpDown_release_act_threshold_beta;
        private Label label_release_threshold_beta;
        private MetroComboBox metroComboBox_release_new_nuclide_beta;
        private MetroComboBox metroComboBox_release_act_nuclide_beta;
        private Label label_release_nuclide_beta;
        private NumericUpDown numericUpDown_detector_new_meas_range_high_alpha;
        private NumericUpDown numericUpDown_detector_act_meas_range_high_alpha;
        private Label label_detector_meas_range_high_alpha;
        private NumericUpDown numericUpDown_detector_new_dead_time_alpha;
        private NumericUpDown numericUpDown_detector_act_dead_time_alpha;
        private Label label_detector_dead_time_alpha;
        private NumericUpDown numericUpDown_detector_new_grid_transmission_factor_a;
        private NumericUpDown numericUpDown_detector_act_grid_transmission_factor_a;
        private Label label_detector_grid_transmission_factor_a;
        private MetroComboBox metroComboBox_sample_new_selected_nuclide_alpha;
        private MetroComboBox metroComboBox_sample_act_selected_nuclide_alpha;
        private Label label_sample_selected_nuclide_alpha;
        private TextBox textBox_nuclides_new_name;
        private NumericUpDown numericUpDown_nuclides_new_mass_number;
        private NumericUpDown numericUpDown_nuclides_act_mass_number;
        private Label label_nuclides_mass_number;
        private MetroComboBox metroComboBox_menu_new_release_meas;
        private MetroComboBox metroComboBox_menu_act_release_meas;
        private MetroComboBox metroComboBox_menu_new_system_test;
        private MetroComboBox metroComboBox_menu_act_system_test;
        private MetroComboBox metroComboBox_menu_new_memory;
        private MetroComboBox metroComboBox_menu_act_memory;
        private MetroComboBox metroComboBox_menu_new_display_mode;
        private MetroComboBox metroComboBox_menu_act_display_mode;
        private MetroComboBox metroComboBox_menu_new_integral_reset;
        private MetroComboBox metroComboBox_menu_act_integral_reset;
        private MetroComboBox metroComboBox_menu_new_nuclides;
        private MetroComboBox metroComboBox_menu_act_nuclides;
        private MetroComboBox metroComboBox_menu_new_meas_para;
        private MetroComboBox metroComboBox_menu_act_meas_para;
        private MetroComboBox metroComboBox_menu_new_meas_mode;
        private MetroComboBox metroComboBox_menu_act_meas_mode;
        private MetroComboBox metroComboBox_menu_new_background;
        private MetroComboBox metroComboBox_menu_act_background;
        private MetroComboBox metroComboBox_menu_new_ticks;
        private MetroComboBox metroComboBox_menu_act_ticks;
        private MetroComboBox metroComboBox_menu_new_alarm_mode;
        private MetroComboBox metroComboBox_menu_act_alarm_mode;
        private MetroComboBox metroComboBox_menu_new_para;
        private MetroComboBox metroComboBox_menu_act_para;
        private MetroComboBox metroComboBox_systest_new_nuclide;
        private MetroComboBox metroComboBox_systest_act_nuclide;
        private Label label_systest_nuclide;
        private MetroComboBox metroComboBox_sample_new_fill_vol;
        private MetroComboBox metroComboBox_sample_act_fill_vol;
        private MetroComboBox metroComboBox_sample_new_weight;
        private MetroComboBox metroComboBox_sample_act_weight;
        private Label label_bkg_measured_time;
        private NumericUpDown numericUpDown_bkg_new_measured_time;
        private NumericUpDown numericUpDown_bkg_act_measured_time;
        private NumericUpDown numericUpDown_detector_act_meas_range_low_alpha;
        private Label label_detector_meas_range_low_alpha;
        private NumericUpDown numericUpDown_detector_new_meas_range_low_alpha;
        private NumericUpDown numericUpDown_detector_act_meas_range_low_beta;
        private Label label_detector_meas_range_low_beta;
        private NumericUpDown numericUpDown_detector_new_meas_range_low_beta;
        private Label label_per_cent;

        public bool ButtonParaSavedClicked
        {
            get { return m_bButtonParaSavedClicked; }
            set { m_bButtonParaSavedClicked = value; }
        }

        /// <summary>
        /// Builds the detector tree from p_oInstPara and selects node p_nActualDetectorIndex.
        /// InitializeComponent has to run first because the tree and the other controls only exist
        /// after it.
        /// </summary>
        public DetectorParametersForm(InstrumentParameters p_oInstPara, int p_nActualDetectorIndex)
        {
            m_oInstPara = p_oInstPara;
            m_nActualDetectorIndex = p_nActualDetectorIndex;

            InitializeComponent();

            // The settings supply the size of the nuclide maps, the detector name that ends the
            // list, and the tooltip texts.
            Properties.Settings settings = new Properties.Settings();

            m_anSampleNuclideIndexAlpha = new int[settings.max_number_nuclides];
            m_anSampleNuclideIndexBeta = new int[settings.max_number_nuclides];
            m_anReleaseNuclideIndexAlpha = new int[settings.max_number_nuclides];
            m_anReleaseNuclideIndexBeta = new int[settings.max_number_nuclides];

            // Clearing the designer's children under the root leaves only the nodes added below,
            // so node i lines up with detector i.
            treeView_detector_parameters.Nodes[0].Nodes.Clear();

            // The count is read as text and parsed. A non-numeric value makes int.Parse throw out
            // of the constructor, and the form is never created.
            m_oInstPara.NoUsedDetectors = int.Parse(m_oInstPara.getNoUsedDetectors());

            for (int i = 0; i < m_oInstPara.NoUsedDetectors; i++)
            {
                string szDetectorName = m_oInstPara.getDetectorName(i);

                // An empty name ends the list early, before the count is reached, so the tree can
                // hold fewer nodes than NoUsedDetectors.
                if (szDetectorName == string.Empty)
                    break;

                // From index 10 on, an LB6411 entry gets a -1 suffix; for example, index 11
                // appears as LB6411-1. Only the node text changes, so the node still maps to
                // DetectorsArray by position.
                if (szDetectorName == "LB6411" && i > 9)
                {
                    szDetectorName = szDetectorName + "-1";
                }

                treeView_detector_parameters.Nodes[0].Nodes.Add(szDetectorName);
                // The lb201 name from settings is added and then ends the list, so when it is
                // reached it is the last node.
                if (szDetectorName == settings.detector_name_lb201)
                    break;
            }

            // Tooltips are assigned by position from a semicolon-separated setting. The setting
            // needs at least as many entries as there are nodes, since oToolTips[i] throws
            // otherwise.
            string[] oToolTips = settings.detector_tooltips.Split(';');

            for (int i = 0; i < treeView_detector_parameters.Nodes[0].Nodes.Count; i++)
            {
                treeView_detector_parameters.Nodes[0].Nodes[i].ToolTipText = oToolTips[i];
            }

            // Set before the selection below, so any code that runs on that selection already sees
            // the form as loaded.
            m_bFormIsLoaded = true;
            // Selecting the starting detector here means SelectedNode is already set when the Load
            // handler reads its Index.
            treeView_detector_parameters.SelectedNode = treeView_detector_parameters.Nodes[0].Nodes[m_nActualDetectorIndex];
        }

        /// <summary>
        /// Hides release-measurement parts, applies the editable settings and adapts the display to
        /// the selected detector. It relies on the constructor having set SelectedNode.
        /// </summary>
        private void DetectorParametersForm_Load(object sender, EventArgs e)
        {
            // Release-measurement settings are taken off the form by removing their tab and hiding
            // their menu row. The measuring-mode menu row is hidden as well.
            metroTabControl_detector_para.TabPages.Remove(metroTabPage_release_meas);
            label_menu_release_meas.Visible = false;
            metroComboBox_menu_act_release_meas.Visible = false;
            metroComboBox_menu_new_release_meas.Visible = false;

            label_menu_meas_mode.Visible = false;
            metroComboBox_menu_act_meas_mode.Visible = false;
            metroComboBox_menu_new_meas_mode.Visible = false;

            Properties.Settings settings = new LB124_LB134_Com.Properties.Settings();

            // The form opens on the first tab with an empty status line.
            metroTabControl_detector_para.SelectedIndex = 0;
            label_detector_para_status.Text = string.Empty;

            // With the setting off, both the label and the new-value box are disabled, so the
            // serial number can be seen but not changed.
            if (!settings.serial_number_detector_editable)
            {
                label_detector_serial_number.Enabled = false;  
                numericUpDown_detector_new_serial_number.Enabled = false;
            }

            // Only the upper range bounds for alpha and beta are locked here; the low-range
            // controls stay editable.
            if (!settings.meas_range_editable)
            {
                label_detector_meas_range_high_alpha.Enabled = false;
                numericUpDown_detector_new_meas_range_high_alpha.Enabled = false;
                label_detector_meas_range_high_beta.Enabled = false;
                numericUpDown_detector_new_meas_range_high_beta.Enabled = false;
            }

            // The label says measuring time when the new measuring-mode box is at the MEASURE
            // position. Any other index, including -1 when nothing is selected, gives the
            // cycle-time text.
            label_sample_meas_time.Text = metroComboBox_sample_new_meas_mode.SelectedIndex == (int)OperationsMode.MEASURE 
                ? Properties.Resources.str_sample_meas_time 
                : Properties.Resources.str_sample_cycle_time;

            // SelectedNode.Index works as the DetectorsArray index because the nodes were added in
            // array order from 0. Detectors that are single-channel and not LB1341 or LB6376 get
            // the reduced display through changeMeasTypesDisplay(false). The same test picks the
            // beta threshold label text in the beta release handler.
            try
            {
                if (!m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorHasTwoChannels &&
                        m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB1341" &&
                            m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB6376")
                {
                    changeMeasTypesDisplay(false);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the detector test, such as a null SelectedNode or an index
                // outside DetectorsArray, is shown as a warning and the form still loads.
                MessageBox.Show(ex.Message, Properties.Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Expands both trees, selects the first nuclide, re-selects the starting detector, and
        /// then marks both data sets as unsaved.
        /// </summary>
        private void DetectorParametersForm_Shown(object sender, EventArgs e)
        {
            treeView_detector_parameters.ExpandAll();
            treeView_nuclides.ExpandAll();
            try
            {
                // This needs a nuclide root with at least one child. Otherwise the exception is
                // logged to the console and shown, and the detector selection on the next line is
                // skipped.
                treeView_nuclides.SelectedNode = treeView_nuclides.Nodes[0].Nodes[0];
                treeView_detector_parameters.SelectedNode = treeView_detector_parameters.Nodes[0].Nodes[m_nActualDetectorIndex];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reset after the selections, so any change those selections made to the flags is
            // overwritten. The closing handler calls both check methods again before it reads
            // them.
            m_bNuclideParaSaved = false;
            m_bDetectorParaSaved = false;
        }

        /// <summary>
        /// Runs both change checks so the flags reflect the current edits, then asks a single
        /// question if either data set is unsaved.
        /// </summary>
        private void DetectorParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A disabled button panel blocks closing; nothing is asked then.
            if (!panel_detector_para_buttons.Enabled)
            {
                e.Cancel = true;
                return;
            }

            // Both checks must run before the test below, because the flags are only read after
            // them. Each check has to run, even when the first one already leaves its flag false.
            checkChangesDetectorData();
            checkChangesNuclideData();

            // Answering No cancels the close and keeps the dialog open. Answering Yes, or having
            // both flags true, lets the form close.
            if (!m_bNuclideParaSaved || !m_bDetectorParaSaved)
                e.Cancel = (MessageBox.Show(Properties.Resources.str_leave_without_saving, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
        }

        /// <summary>
        /// Delegates to enableTimeConstant_Accuracy on every change of the new averaging mode.
        /// </summary>
        private void metroComboBox_sample_new_averaging_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            enableTimeConstant_Accuracy();
        }

        /// <summary>
        /// Re-runs enableAveragingMode. The detector-mode handler also calls it, so the
        /// averaging-mode state follows both boxes.
        /// </summary>
        private void metroComboBox_sample_new_meas_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            enableAveragingMode();
        }

        /// <summary>
        /// Detector mode affects many rows, so each enable helper that depends on it runs in the
        /// order below, ending with the background and clearance rows.
        /// </summary>
        private void metroComboBox_detector_new_detector_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            enableDisplayMode();
            enableTicksAlphaBeta();
            enableSelectedNuclideAlphaBeta();
            enableAveragingMode();
            enableGridTransmissionAlphaBeta();
            enableDeadTimeAlphaBeta();
            enableMeasRangeAlphaBeta();
            enableBackgroundAlphaBeta();
            enableClearanceAlphaBeta();
        }

        /// <summary>
        /// Shows the release alpha threshold with the unit of the chosen nuclide, found through
        /// m_anReleaseNuclideIndexAlpha. A SelectedIndex of -1, as after the items are cleared,
        /// would index the map out of range and throw.
        /// </summary>
        private void metroComboBox_release_new_nuclide_alpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_release_threshold_alpha.Text = Properties.Resources.str_release_threshold_alpha + " [" +
                                                 m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index]
                                                     .NuclidesArray[
                                                         m_anReleaseNuclideIndexAlpha[
                                                             metroComboBox_release_new_nuclide_alpha.SelectedIndex]].
                                                     Unit + "]";
        }

        /// <summary>
        /// Does the same unit lookup for beta through m_anReleaseNuclideIndexBeta. The prefix
        /// depends on the detector test used in Load: single-channel detectors other than LB1341
        /// and LB6376 get the plain threshold text, and all others get the beta-specific text.
        /// </summary>
        private void metroComboBox_release_new_nuclide_beta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorHasTwoChannels &&
                    m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB1341" &&
                        m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].DetectorName != "LB6376")
                label_release_threshold_beta.Text = Properties.Resources.str_release_threshold + " [" +
                                                    m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index]
                                                        .NuclidesArray[
                                                            m_anReleaseNuclideIndexBeta[
                                                                metroComboBox_release_new_nuclide_beta.SelectedIndex]].
                                                        Unit + "]";
            else
                label_release_threshold_beta.Text = Properties.Resources.str_release_threshold_beta + " [" +
                                                    m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index]
                                                        .NuclidesArray[
                                                            m_anReleaseNuclideIndexBeta[
                                                                metroComboBox_release_new_nuclide_beta.SelectedIndex]].
                                                        Unit + "]";
        }

        /// <summary>
        /// Unlike the release boxes, this uses the position directly as the NuclidesArray index, so
        /// the item order of this box has to match the nuclide array.
        /// </summary>
        private void metroComboBox_systest_new_nuclide_SelectedIndexChanged(object sender, EventArgs e)
        {
            label_systest_threshold.Text = Properties.Resources.str_system_test_reference + " [" +
                                           m_oInstPara.DetectorsArray[treeView_detector_parameters.SelectedNode.Index].
                                               NuclidesArray[metroComboBox_systest_new_nuclide.SelectedIndex].Unit + "]";
        }

        /// <summary>
        /// Asks before leaving a detector with unsaved changes. Answering No cancels the selection
        /// and keeps the previous detector shown.
        /// </summary>
        private void treeView_detector_parameters_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            checkChangesDetectorData();
            if (!m_bDetectorParaSaved)
                e.Cancel = (MessageBox.Show(Properties.Resources.str_leave_without_saving, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
        }

        /// <summary>
        /// Nuclide changes are checked only while the nuclides tab is showing. From any other tab,
        /// the selection changes with no check or prompt.
        /// </summary>
        private void treeView_nuclides_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (metroTabControl_detector_para.SelectedTab == metroTabPage_nuclides)
            {
                checkChangesNuclideData();
                if (!m_bNuclideParaSaved)
                    e.Cancel = (MessageBox.Show(Properties.Resources.str_leave_without_saving, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
            }
        }
    }
}
