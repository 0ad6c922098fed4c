/*
 * Drives one instrument through InstrumentParameters. On load it reads the system parameters, the
 * detector list and the current detector with its nuclides, and it fills the test-source list.
 * Reading measured values appends a row to Table_meas_values, which the grid shows, and rebuilds
 * the single-row release, system-test, sample and sundry tables from that row. The report buttons
 * pass this form to a new PdfReportForm, so a report always reflects the last read.
 * m_nActualDetectorIndex is the shared pointer into DetectorsArray that every load, dialog and
 * calculation uses.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ISO11929Windows;
using LB124_LB134_Com.Properties;
using MetroFramework.Forms;

namespace LB124_LB134_Com
{
    /// <summary>
    /// Main window: shows the instrument and its current detector, opens every dialog, reads the
    /// measured values and writes the reports from them.
    /// </summary>
    public partial class MainForm : MetroForm
    {
        #region ISO 11929 inputs that no instrument parameter holds

        /// <summary>
        /// Fixed model inputs passed to every ISO 11929 call; with the normalisation factor at 1.0
        /// and no spillover, activity reduces to calibration factor times net rate.
        /// </summary>
        private const double NormalisationFactor = 1.0;
        private const double UncNormalisationFactorPercent = 0.0;
        private const double UncCalibFactorPercent = 10.0;
        private const double SpilloverFactor = 0.0;
        private const double UncSpilloverFactorPercent = 0.0;
        private const double DeltaScint = 1.0;

        #endregion

        #region Member

        /// <summary>
        /// Read once from the settings; used as the window title, as a dialog argument and as the
        /// key for the test-source folder.
        /// </summary>
        private readonly string m_szProductName;
        private CommPorts m_oCommPorts;
        private InstrumentParameters m_oInstPara;
        /// <summary>
        /// Index into both DetectorsArray and m_alDetectorNames; it starts at 0 and is reset to 0
        /// when a reload yields fewer detectors.
        /// </summary>
        private int m_nActualDetectorIndex;
        /// <summary>
        /// Detector names in instrument order, so a name's position is its detector index.
        /// </summary>
        private readonly ArrayList m_alDetectorNames = new ArrayList();
        /// <summary>
        /// Its row order matches the combo box items, and the selection handler relies on that.
        /// </summary>
        private DataTable m_dtTestSources;

        /// <summary>
        /// Public so that forms handed this instance, such as PdfReportForm, can read them.
        /// </summary>
        public DataTable Table_meas_values;
        public DataTable Table_release_meas;
        public DataTable Table_system_test;
        public DataTable Table_sample;
        public DataTable Table_sundry;
        /// <summary>
        /// Test-source schema plus at most one row, the source chosen in the combo box;
        /// fillReportTables reads row 0.
        /// </summary>
        public DataTable TestSourceCopy;

        #endregion

        public MainForm()
        {
            InitializeComponent();

            m_szProductName = new Settings().product_name;
            m_oCommPorts = new CommPorts();
            m_oInstPara = new InstrumentParameters();

            // Columns ending in _1 hold the alpha channel and _2 the beta channel; a
            // single-channel detector fills only _2, and the _1 doubles stay 0.0 through the
            // default set in createTable.
            Table_meas_values = createTable("date_time:DateTime", "detector_name", "memory_index:Int32", "cycles:Int32", "status",
                "meas_time:Double", "gross_rate_meas_1:Double", "bkg_meas_1:Double", "integral_1:Double", "meas_1:Double", "unit_meas_1",
                "uncertainty_abs_1:Double", "uncertainty_rel_1:Double", "decision_thres_1:Double", "detection_limit_1:Double",
                "best_est_1:Double", "unc_best_est_1:Double", "lower_limit_conf_1:Double", "upper_limit_conf_1:Double",
                "gross_rate_meas_2:Double", "bkg_meas_2:Double", "integral_2:Double", "meas_2:Double", "unit_meas_2",
                "uncertainty_abs_2:Double", "uncertainty_rel_2:Double", "decision_thres_2:Double", "detection_limit_2:Double",
                "best_est_2:Double", "unc_best_est_2:Double", "lower_limit_conf_2:Double", "upper_limit_conf_2:Double");
            // The reports read these tables by column position, see PdfReportForm.
            Table_release_meas = createTable("meas_date", "preset_time:Double", "meas_time:Double",
                "alpha_nuclide", "alpha_threshold:Double", "alpha_value:Double", "alpha_unit",
                "beta_nuclide", "beta_threshold:Double", "beta_value:Double", "beta_unit",
                "result", "comment", "has_two_channels:Boolean");
            Table_system_test = createTable("meas_date", "preset_time:Double", "meas_time:Double",
                "activity:Double", "activity_without_corr:Double", "deviation:Double", "result", "comment");
            Table_sample = createTable("alpha_nuclide", "beta_nuclide", "nuclide_gamma1", "nuclide_gamma2",
                "weight", "fill_volume", "spillover:Double", "alarm_thres_meas_1:Double", "alarm_thres_meas_2:Double");
            Table_sundry = createTable("meas_date", "preset_time:Double", "meas_time:Double", "live_time:Double",
                "dead_time:Double", "cycles:Double", "comment");
            // Starts with no rows, so fillReportTables finds zero rows until a source is chosen.
            TestSourceCopy = new TestSources().Table_test_sources.Clone();

            // Binding generates grid columns named after the table columns, which
            // setViewMeasValues matches by name.
            dataGridView_meas_values.DataSource = Table_meas_values;
        }

        /// <summary>
        /// Builds a table from "name" or "name:Type" specs; for example, "meas_time:Double" gives a
        /// System.Double column and "status" gives a string column.
        /// </summary>
        private static DataTable createTable(params string[] p_aszColumns)
        {
            DataTable oTable = new DataTable();
            foreach (string szColumn in p_aszColumns)
            {
                string[] aszParts = szColumn.Split(':');
                DataColumn oColumn = oTable.Columns.Add(aszParts[0],
                    aszParts.Length > 1 ? Type.GetType("System." + aszParts[1]) : typeof(string));
                // The 0.0 default lets later code cast unset double cells, such as integral_1 on a
                // single-channel detector, without meeting DBNull.
                if (oColumn.DataType == typeof(double))
                    oColumn.DefaultValue = 0.0;
            }
            return oTable;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Set before the instrument is asked, so the title stays the bare product name if it
            // does not answer.
            Text = m_szProductName;
            loadInstrument();
            loadTestSourcesList();
            setViewMeasValues();
        }

        /// <summary>
        /// Loads the system parameters, the detector list and the current detector with its
        /// nuclides. Without an answering instrument the window stays open and says so.
        /// </summary>
        private void loadInstrument()
        {
            if (!m_oInstPara.loadSystemParametersFromInstrument())
            {
                metroLabel_message.Text = Resources.str_comm_no_answer;
                return;
            }
            // The reports take the instrument serial from after the ':'.
            Text = m_szProductName + ": " + m_oInstPara.SerialNumberInstrument;

            Settings settings = new Settings();
            m_alDetectorNames.Clear();
            string szNoUsedDetectors = m_oInstPara.getNoUsedDetectors();
            // An empty answer counts as no detectors; any other text must be an integer, or
            // int.Parse throws.
            m_oInstPara.NoUsedDetectors = szNoUsedDetectors == string.Empty ? 0 : int.Parse(szNoUsedDetectors);
            // Stops at the first empty name, and also right after adding the LB201 detector name,
            // so that detector is the last one in the list.
            for (int i = 0; i < m_oInstPara.NoUsedDetectors; i++)
            {
                string szName = m_oInstPara.getDetectorName(i);
                if (szName == string.Empty)
                    break;
                m_alDetectorNames.Add(szName);
                if (szName == settings.detector_name_lb201)
                    break;
            }
            // Keeps a previously chosen index while it still exists; for example, index 3 with
            // only two detectors loaded falls back to 0.
            if (m_nActualDetectorIndex >= m_alDetectorNames.Count)
                m_nActualDetectorIndex = 0;
            loadActualDetector();
        }

        private void loadActualDetector()
        {
            // The list is checked first, so an instrument without detectors never reaches
            // DetectorsArray.
            if (m_alDetectorNames.Count == 0 || !m_oInstPara.loadDetectorParametersFromInstrument(m_nActualDetectorIndex))
            {
                metroLabel_message.Text = Resources.str_para_loaded_failed;
                return;
            }
            DetectorParameters oDetector = m_oInstPara.DetectorsArray[m_nActualDetectorIndex];
            // The nuclide count is stored on the detector before the loop, and each nuclide is
            // then loaded by its position.
            oDetector.NoNuclides = int.Parse(m_oInstPara.getNoNuclides(m_nActualDetectorIndex));
            for (int k = 0; k < oDetector.NoNuclides; k++)
            {
                m_oInstPara.loadNuclideParametersFromInstrument(m_nActualDetectorIndex, k);
            }
            // Runs only after all nuclides are read, and the success message replaces any earlier
            // failure text.
            showDetector();
            metroLabel_message.Text = Resources.str_para_loaded;
        }

        private void showDetector()
        {
            DetectorParameters oDetector = m_oInstPara.DetectorsArray[m_nActualDetectorIndex];
            metroLabel_detector.Text = oDetector.DetectorName;
            metroLabel_detector_ser_no_show.Text = oDetector.SerialNumberDetector.ToString(CultureInfo.InvariantCulture);
        }

        #region Dialogs

        private void button_options_Click(object sender, EventArgs e)
        {
            using (OptionsForm oForm = new OptionsForm(m_oCommPorts, m_szProductName, m_oInstPara, m_nActualDetectorIndex))
            {
                oForm.ShowDialog(this);
                // Changed COM settings reinitialise the instrument port first, and only then
                // reload everything through loadInstrument.
                if (oForm.ComSettingsChanged)
                {
                    m_oCommPorts.initializeCommPortInstrument();
                    loadInstrument();
                }
                if (oForm.ViewMeasValuesChanged)
                    setViewMeasValues();
            }
        }

        private void button_system_parameters_Click(object sender, EventArgs e)
        {
            using (SystemParametersForm oForm = new SystemParametersForm(m_oInstPara))
            {
                oForm.ShowDialog(this);
            }
        }

        private void button_detector_parameters_Click(object sender, EventArgs e)
        {
            // Not in a using block: the constructor can throw, and in that case there is no form
            // to dispose and the message line shows the error.
            DetectorParametersForm oForm;
            try
            {
                // The constructor already talks to the instrument.
                oForm = new DetectorParametersForm(m_oInstPara, m_nActualDetectorIndex);
            }
            catch (Exception ex)
            {
                metroLabel_message.Text = ex.Message;
                return;
            }
            oForm.ShowDialog(this);
            // Only a save refreshes the detector labels.
            if (oForm.ButtonParaSavedClicked)
                showDetector();
            oForm.Dispose();
        }

        private void button_select_detector_Click(object sender, EventArgs e)
        {
            if (m_alDetectorNames.Count == 0)
            {
                metroLabel_message.Text = Resources.str_no_inst_found;
                return;
            }
            using (SelectDetectorForm oForm = new SelectDetectorForm(m_alDetectorNames))
            {
                oForm.ShowDialog(this);
                if (!oForm.Canceled)
                {
                    // The dialog returns a name, and that name's position in m_alDetectorNames
                    // becomes the new index before the detector is reloaded.
                    m_nActualDetectorIndex = m_alDetectorNames.IndexOf(oForm.DetectorName);
                    loadActualDetector();
                }
            }
        }

        private void button_backup_Click(object sender, EventArgs e)
        {
            using (BackupForm oForm = new BackupForm())
            {
                oForm.ShowDialog(this);
            }
        }

        private void button_test_sources_Click(object sender, EventArgs e)
        {
            using (TestSourcesForm oForm = new TestSourcesForm(this))
            {
                oForm.ShowDialog(this);
            }
        }

        #endregion

        #region Test sources

        /// <summary>
        /// Re-reads the test-source file the way TestSourcesForm writes it and offers its sources
        /// for the system test; the chosen one becomes row 0 of TestSourceCopy.
        /// </summary>
        public void loadTestSourcesList()
        {
            // The product's system-test folder plus the fixed file name.
            string szPath = Utilities.getSystemTestPath(m_szProductName) + Resources.str_test_sources_filename;
            m_dtTestSources = new TestSources().Table_test_sources;
            try
            {
                // A missing or unreadable file leaves the default list.
                using (Stream oStream = File.Open(szPath, FileMode.Open))
                using (XmlReader oReader = XmlReader.Create(oStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    DataSet dsTestSources = new DataSet();
                    // ReadSchema takes the column layout from the schema stored in the file; if
                    // the file has no test_sources table, the default list stays.
                    dsTestSources.ReadXml(oReader, XmlReadMode.ReadSchema);
                    m_dtTestSources = dsTestSources.Tables["test_sources"] ?? m_dtTestSources;
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the console, and the default list is used.
                Console.WriteLine(ex.Message);
            }

            // Remembers the current choice by name so a reload keeps it while the source still
            // exists; otherwise IndexOf gives -1 and Math.Max picks the first item.
            string szSelected = metroComboBox_test_source.SelectedItem as string;
            metroComboBox_test_source.Items.Clear();
            foreach (DataRow oRow in m_dtTestSources.Rows)
            {
                metroComboBox_test_source.Items.Add(oRow["test_source_name"].ToString());
            }
            // Empties TestSourceCopy; setting SelectedIndex below runs the selection handler,
            // which puts the chosen row back, and with no items the copy stays empty.
            TestSourceCopy = m_dtTestSources.Clone();
            if (metroComboBox_test_source.Items.Count > 0)
                metroComboBox_test_source.SelectedIndex = Math.Max(0, metroComboBox_test_source.Items.IndexOf(szSelected ?? string.Empty));
        }

        private void metroComboBox_test_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the copy as the schema plus the selected row, taken by the same index from
            // m_dtTestSources; with no selection it stays empty.
            TestSourceCopy = m_dtTestSources.Clone();
            if (metroComboBox_test_source.SelectedIndex >= 0)
                TestSourceCopy.ImportRow(m_dtTestSources.Rows[metroComboBox_test_source.SelectedIndex]);
        }

        #endregion

        #region Measured values

        /// <summary>
        /// Shows the measured-value columns that the options switch on.
        /// </summary>
        private void setViewMeasValues()
        {
            // Setting names are derived from column names: gross_rate_meas_2 gives
            // view_column_gross_rate_2, bkg_meas_1 gives view_column_bkg_1, uncertainty_rel_1
            // gives view_unc_rel_1, and unit_meas_2 gives view_column_meas_2.
            Settings settings = new Settings();
            foreach (DataGridViewColumn oColumn in dataGridView_meas_values.Columns)
            {
                string szSetting = "view_column_" + oColumn.Name;
                switch (oColumn.Name)
                {
                    case "gross_rate_meas_1": case "gross_rate_meas_2":
                        szSetting = "view_column_gross_rate_" + oColumn.Name.Substring(16);
                        break;
                    case "bkg_meas_1": case "bkg_meas_2":
                        szSetting = "view_column_bkg_" + oColumn.Name.Substring(9);
                        break;
                    case "uncertainty_abs_1": case "uncertainty_abs_2":
                    case "uncertainty_rel_1": case "uncertainty_rel_2":
                        szSetting = "view_unc_" + oColumn.Name.Substring(12);
                        break;
                    case "decision_thres_1": case "decision_thres_2": case "detection_limit_1": case "detection_limit_2":
                    case "best_est_1": case "best_est_2": case "unc_best_est_1": case "unc_best_est_2":
                    case "lower_limit_conf_1": case "lower_limit_conf_2": case "upper_limit_conf_1": case "upper_limit_conf_2":
                        szSetting = "view_" + oColumn.Name;
                        break;
                    case "unit_meas_1": case "unit_meas_2":
                        szSetting = "view_column_meas_" + oColumn.Name.Substring(10);
                        break;
                    // These keep the plain view_column_ prefix, for example view_column_status.
                    case "detector_name": case "memory_index": case "cycles": case "status":
                        break;
                    // Columns not named above, such as date_time, meas_time, integral_1 or meas_1,
                    // keep their current visibility.
                    default:
                        continue;
                }
                // Every derived name must exist as a bool setting, or this lookup or cast fails.
                oColumn.Visible = (bool)settings[szSetting];
            }
        }

        /// <summary>
        /// Activity of the ISO 11929 model: normalisation times calibration factor times net rate.
        /// </summary>
        private static double activity(DetectorParameters p_oDetector, int p_nNuclideIndex, double p_dGrossRate, double p_dBkgRate)
        {
            // With C = 2, gross 10 and background 4, this gives 1.0 × 2 × (10 − 4) = 12, in the
            // nuclide's unit.
            return NormalisationFactor * p_oDetector.NuclidesArray[p_nNuclideIndex].CalibFactorDIN * (p_dGrossRate - p_dBkgRate);
        }

        private void button_read_meas_values_Click(object sender, EventArgs e)
        {
            try
            {
                readMeasValues();
            }
            catch (Exception ex)
            {
                // Parse, lookup and instrument errors from the read end up here as the message
                // text.
                metroLabel_message.Text = ex.Message;
            }
        }

        /// <summary>
        /// Reads the current detector's measured values (alpha and beta channel, or the single
        /// channel on the beta side) and appends one row with the ISO 11929 characteristic values.
        /// Then fills the report tables from that row.
        /// </summary>
        internal void readMeasValues()
        {
            // Backgrounds, times and calibration come from the already loaded detector; only the
            // rates and counts come fresh from the instrument.
            DetectorParameters oDetector = m_oInstPara.DetectorsArray[m_nActualDetectorIndex];
            // en-GB fixes the decimal separator for parsing the instrument answer, whatever the
            // user's culture is.
            CultureInfo oCulture = new CultureInfo("en-GB");
            ISO11929 oIso = new ISO11929();
            DataRow oRow = Table_meas_values.NewRow();
            // Arrays are indexed by channel, 1 for alpha and 2 for beta, so index 0 is unused.
            double[] adGross = new double[3], adBkg = { 0.0, oDetector.BkgAlpha, oDetector.BkgBeta };
            double dTime = 0.0;
            // Background measuring time, used as t0 in every ISO 11929 call.
            double t0 = oDetector.MeasuredBkgTime;

            // Two-channel detectors run channels 1 and 2, single-channel ones only channel 2, so
            // their values land in the beta columns.
            for (int nChannel = oDetector.DetectorHasTwoChannels ? 1 : 2; nChannel <= 2; nChannel++)
            {
                string szAnswer = m_oInstPara.getMeasValues(m_nActualDetectorIndex, nChannel - 1);
                // Returning here skips the Add below, so a half-filled row never reaches the table
                // or the reports.
                if (szAnswer == string.Empty)
                {
                    metroLabel_message.Text = Resources.str_comm_no_answer;
                    return;
                }
                // The answer holds gross rate, measuring time, integral, cycles and status
                // separated by ':'; for example, "12.5:60:750:3:OK" gives a gross rate of 12.5 and
                // a time of 60.
                string[] aszParts = szAnswer.Split(':');
                adGross[nChannel] = double.Parse(aszParts[0], oCulture);
                dTime = double.Parse(aszParts[1], oCulture);
                oRow["integral_" + nChannel] = double.Parse(aszParts[2], oCulture);
                // Time, cycles and status are shared columns, so with two channels the beta answer
                // overwrites the alpha one.
                oRow["cycles"] = int.Parse(aszParts[3], oCulture);
                oRow["status"] = aszParts[4];

                // Each channel uses its own selected nuclide for the calibration factor and the
                // unit.
                int nNuclide = nChannel == 1 ? oDetector.SelectedNuclideAlpha : oDetector.SelectedNuclideBeta;
                double y = activity(oDetector, nNuclide, adGross[nChannel], adBkg[nChannel]);
                double C = oDetector.NuclidesArray[nNuclide].CalibFactorDIN;
                double u, dDecisionThres, dDetectionLimit;
                if (nChannel == 1)
                {
                    u = oIso.UncertaintyAbsAlpha(y, dTime, adGross[1], adBkg[1], t0, C, UncCalibFactorPercent, NormalisationFactor, UncNormalisationFactorPercent);
                    dDecisionThres = oIso.DecisionThresholdAlpha(dTime, adBkg[1], t0, C, NormalisationFactor);
                    dDetectionLimit = oIso.DetectionLimitAlpha(dTime, adBkg[1], t0, C, UncCalibFactorPercent, NormalisationFactor, UncNormalisationFactorPercent);
                }
                else
                {
                    // The beta formulas also take the alpha gross rate and background, which are 0
                    // on a single-channel detector.
                    u = oIso.UncertaintyAbsBeta(y, dTime, adGross[1], adGross[2], adBkg[1], adBkg[2], t0, C, UncCalibFactorPercent,
                        NormalisationFactor, UncNormalisationFactorPercent, SpilloverFactor, UncSpilloverFactorPercent, DeltaScint);
                    dDecisionThres = oIso.DecisionThresholdBeta(dTime, adGross[1], adBkg[1], adBkg[2], t0, C,
                        NormalisationFactor, SpilloverFactor, UncSpilloverFactorPercent, DeltaScint);
                    dDetectionLimit = oIso.DetectionLimitBeta(dTime, adGross[1], adBkg[1], adBkg[2], t0, C, UncCalibFactorPercent,
                        NormalisationFactor, UncNormalisationFactorPercent, SpilloverFactor, UncSpilloverFactorPercent, DeltaScint);
                }
                oRow["gross_rate_meas_" + nChannel] = adGross[nChannel];
                oRow["bkg_meas_" + nChannel] = adBkg[nChannel];
                oRow["meas_" + nChannel] = y;
                oRow["unit_meas_" + nChannel] = oDetector.NuclidesArray[nNuclide].Unit;
                oRow["uncertainty_abs_" + nChannel] = u;
                oRow["uncertainty_rel_" + nChannel] = oIso.UncertaintyRelative(y, u);
                oRow["decision_thres_" + nChannel] = dDecisionThres;
                oRow["detection_limit_" + nChannel] = dDetectionLimit;
                oRow["best_est_" + nChannel] = oIso.BestEstimator(y, u);
                oRow["unc_best_est_" + nChannel] = oIso.UncertaintyBestEstimator(y, u);
                oRow["lower_limit_conf_" + nChannel] = oIso.LowerLimitConfidenceInterval(y, u);
                oRow["upper_limit_conf_" + nChannel] = oIso.UpperLimitConfidenceInterval(y, u);
            }
            oRow["date_time"] = DateTime.Now;
            oRow["meas_time"] = dTime;
            oRow["detector_name"] = oDetector.DetectorName;
            // Numbered from 1 in reading order: the count is taken before Add, so the first row
            // gets 1.
            oRow["memory_index"] = Table_meas_values.Rows.Count + 1;
            Table_meas_values.Rows.Add(oRow);

            // The report tables are rebuilt from this row each time, so they describe only the
            // latest read.
            fillReportTables(oDetector, oRow, adGross, adBkg);
        }

        /// <summary>
        /// Fills the release, system-test, sample and sundry tables for the reports from the last
        /// measured row and the current detector's parameters.
        /// </summary>
        private void fillReportTables(DetectorParameters oDetector, DataRow oMeas, double[] adGross, double[] adBkg)
        {
            Settings settings = new Settings();
            // The date is formatted in the user's culture, while the measured values were parsed
            // with en-GB.
            string szDate = ((DateTime)oMeas["date_time"]).ToString(CultureInfo.CurrentCulture);
            double dTime = (double)oMeas["meas_time"];
            bool bAlpha = oDetector.DetectorHasTwoChannels;
            NuclideParameters oReleaseAlpha = oDetector.NuclidesArray[oDetector.SelectedReleaseNuclideAlpha];
            NuclideParameters oReleaseBeta = oDetector.NuclidesArray[oDetector.SelectedReleaseNuclideBeta];
            // The release values use the release nuclides, which can differ from the measurement
            // nuclides, so activity is recomputed from the raw rates.
            double dAlphaValue = activity(oDetector, oDetector.SelectedReleaseNuclideAlpha, adGross[1], adBkg[1]);
            double dBetaValue = activity(oDetector, oDetector.SelectedReleaseNuclideBeta, adGross[2], adBkg[2]);
            // Contaminated when the beta value exceeds its threshold, or, on two channels, when
            // the alpha value exceeds its own; a value equal to the threshold counts as not
            // contaminated.
            bool bContaminated = dBetaValue > oDetector.ReleaseThresholdBeta || (bAlpha && dAlphaValue > oDetector.ReleaseThresholdAlpha);

            Table_release_meas.Rows.Clear();
            // The argument order must match the columns of Table_release_meas; on one channel the
            // alpha name and unit are empty and the alpha value is 0.0, while its threshold is
            // still written.
            Table_release_meas.Rows.Add(szDate, oDetector.ReleaseMeasTime, dTime,
                bAlpha ? oReleaseAlpha.NuclideName : "", oDetector.ReleaseThresholdAlpha, bAlpha ? dAlphaValue : 0.0, bAlpha ? oReleaseAlpha.Unit : "",
                oReleaseBeta.NuclideName, oDetector.ReleaseThresholdBeta, dBetaValue, oReleaseBeta.Unit,
                bContaminated ? Resources.str_release_contamned : Resources.str_release_not_contamned,
                metroTextBox_comment.Text, oDetector.DetectorHasTwoChannels);

            // System test: the test nuclide's channel follows its radiation mode (0 alpha).
            int nTestNuclide = oDetector.SystemTestSelectedNuclide;
            // Only a two-channel detector can use channel 1; a single-channel detector always
            // takes channel 2.
            int nChannel = bAlpha && oDetector.NuclidesArray[nTestNuclide].SelectedRadiationMode == 0 ? 1 : 2;
            double dWithoutCorr = activity(oDetector, nTestNuclide, adGross[nChannel], adBkg[nChannel]);
            double dCorr = dWithoutCorr;
            // With no chosen source, or with the half-life switched off, the corrected and
            // uncorrected activities are equal.
            if (TestSourceCopy.Rows.Count > 0 && (bool)TestSourceCopy.Rows[0]["half_life_activated"])
            {
                // Decay since manufacture, in the unit of the half-life.
                TimeSpan oAge = DateTime.Now - (DateTime)TestSourceCopy.Rows[0]["date_manufacture"];
                string szUnit = (string)TestSourceCopy.Rows[0]["unit_half_life"];
                // Age unit: the resource string for seconds, the literal "days", and anything else
                // as years of 365.25 days; it has to match the half-life's unit.
                double dAge = szUnit == Resources.str_cmp_seconds ? oAge.TotalSeconds : szUnit == "days" ? oAge.TotalDays : oAge.TotalDays / 365.25;
                // Scales the measured activity back to the manufacture date; for example, 50
                // measured at age 30 with a half-life of 30 gives 50 × 2 = 100.
                dCorr = dWithoutCorr * Math.Exp(Math.Log(2.0) * dAge / Convert.ToDouble(TestSourceCopy.Rows[0]["half_life"]));
            }
            // Percent deviation from the comparison value: a corrected 110 against 100 gives +10,
            // which passes when the maximum deviation is 10 or more, since the test uses <= on the
            // absolute value.
            double dDeviation = (dCorr - oDetector.SystemTestComparisonValue) / oDetector.SystemTestComparisonValue * 100.0;
            Table_system_test.Rows.Clear();
            Table_system_test.Rows.Add(szDate, oDetector.SystemTestMeasTime, dTime, dCorr, dWithoutCorr, dDeviation,
                Math.Abs(dDeviation) <= oDetector.SystemTestMaxDeviation ? Resources.str_passed : Resources.str_failed,
                metroTextBox_comment.Text);

            // Sample: on the LB201 detector TimeConstant and Accuracy index the weight and
            // fill-volume lists.
            bool bLb201 = oDetector.DetectorName == settings.detector_name_lb201;
            NuclideParameters oSampleAlpha = oDetector.NuclidesArray[oDetector.SelectedNuclideAlpha];
            NuclideParameters oSampleBeta = oDetector.NuclidesArray[oDetector.SelectedNuclideBeta];
            // Both lists are ';'-separated settings; a TimeConstant of 2 picks the third weight,
            // so the value has to lie within the list or the index throws.
            string[] aszWeights = settings.weight_list.Split(';');
            string[] aszFillVolumes = settings.fillvolume_list.Split(';');
            Table_sample.Rows.Clear();
            Table_sample.Rows.Add(oSampleAlpha.NuclideName, oSampleBeta.NuclideName, oSampleAlpha.NuclideName, oSampleBeta.NuclideName,
                bLb201 ? aszWeights[(int)oDetector.TimeConstant] : "",
                bLb201 ? aszFillVolumes[(int)oDetector.Accuracy] : "",
                oSampleBeta.CalibFactorISO, oSampleAlpha.AlarmThreshold, oSampleBeta.AlarmThreshold);

            // Dead time per count is given in microseconds.
            double dDeadTime = ((double)oMeas["integral_1"] * oDetector.DeadTimeAlpha + (double)oMeas["integral_2"] * oDetector.DeadTimeBeta) * 1e-6;
            // For example, 100000 beta counts at 2 µs give 0.2 s, so a 60 s measurement has 59.8 s
            // of live time; integral_1 is 0 on one channel because of the column default.
            Table_sundry.Rows.Clear();
            // The preset time here is the detector's MeasTime, while the release and system-test
            // rows use their own preset times.
            Table_sundry.Rows.Add(szDate, oDetector.MeasTime, dTime, dTime - dDeadTime, dDeadTime, oMeas["cycles"], metroTextBox_comment.Text);
        }

        #endregion

        #region Reports

        private void button_report_release_meas_Click(object sender, EventArgs e)
        {
            createReport(oReport => oReport.createReportReleaseMeas());
        }

        private void button_report_system_test_Click(object sender, EventArgs e)
        {
            createReport(oReport => oReport.createReportSystemTest());
        }

        private void button_report_sample_meas_Click(object sender, EventArgs e)
        {
            createReport(oReport => oReport.createReportSampleMeas());
        }

        /// <summary>
        /// Each report gets a new PdfReportForm, whose own tables keep their rows. Before the
        /// first measured row the report tables are empty and the report fails with a message.
        /// The report carries the comment that stands in the box now.
        /// </summary>
        private void createReport(Action<PdfReportForm> p_oCreate)
        {
            // Copies the current comment into every report table that has a comment column
            // (Table_sample has none), so a comment typed after the read still reaches the report.
            foreach (DataTable oTable in new[] { Table_release_meas, Table_system_test, Table_sundry })
                foreach (DataRow oRow in oTable.Rows)
                    oRow["comment"] = metroTextBox_comment.Text;
            try
            {
                // A new PdfReportForm for each click, disposed right after; errors such as
                // reporting before the first read end up here as the message text.
                using (PdfReportForm oReport = new PdfReportForm(this, m_szProductName))
                {
                    p_oCreate(oReport);
                }
            }
            catch (Exception ex)
            {
                metroLabel_message.Text = ex.Message;
            }
        }

        #endregion
    }
}
