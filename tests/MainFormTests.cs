/*
 * Drives the main window and its dialogs against the simulated instrument shared by the
 * "Instrument" collection. The tests cover the start screen, reading measured values into the
 * value table, writing the release, system-test and sample PDF reports, choosing a detector, and
 * changing options. Ui.OpenMainForm gives a connected window, and readMeasValues appends a row to
 * Table_meas_values. A report button then fills its report table from that row and leaves the
 * saved file's path in the message label. Expected numbers are recomputed from each row's gross
 * rates with the background and calibration factors named in the comments, and changed settings
 * are restored in finally blocks.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ISO11929Windows;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another and share its fixture, so only one test
    /// at a time uses the simulator and the stored settings.
    /// </summary>
    [Collection("Instrument")]
    public class MainFormTests
    {
        [Fact]
        public void Start_ShowsInstrumentSerialAndCurrentDetector()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                // The caption combines the product name with the serial number read from the
                // instrument.
                Assert.Equal("LB 134: 4711", oMain.Text);
                Assert.Equal("LB1341", oMain.metroLabel_detector.Text);
                Assert.Equal("1001", oMain.metroLabel_detector_ser_no_show.Text);
                Assert.Equal(Properties.Resources.str_para_loaded, oMain.metroLabel_message.Text);
            }
        }

        [Fact]
        public void ReadMeasuredValues_AppendsARowWithTheIso11929Values()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                oMain.readMeasValues();
                oMain.readMeasValues();
                // The second row is checked, so the test covers appending to a filled table and
                // not only the first fill.
                Assert.Equal(2, oMain.Table_meas_values.Rows.Count);
                DataRow oRow = oMain.Table_meas_values.Rows[1];
                // Detector LB1341: background 0.05 / 2.5 cps measured over 600 s, nuclides
                // Am-241 (alpha, calibration factor 0.5) and Cs-137 (beta, 0.25).
                double dGross1 = (double)oRow["gross_rate_meas_1"], dGross2 = (double)oRow["gross_rate_meas_2"];
                double dTime = (double)oRow["meas_time"];
                // integral_1 holds counts: the gross rate times the measuring time, rounded to a
                // whole number.
                Assert.Equal(Math.Round(dGross1 * dTime), (double)oRow["integral_1"]);
                Assert.Equal(0.05, (double)oRow["bkg_meas_1"]);
                // Net activity is calibration factor times gross minus background, here 0.5 ·
                // (dGross1 − 0.05).
                Assert.Equal(0.5 * (dGross1 - 0.05), (double)oRow["meas_1"], 9);
                Assert.Equal(0.25 * (dGross2 - 2.5), (double)oRow["meas_2"], 9);
                Assert.Equal("Bq/cm²", oRow["unit_meas_1"]);
                double y = 0.5 * (dGross1 - 0.05);
                // Same formula as UncertaintyAbsAlpha: 0.25 = 0.5² multiplies the counting terms
                // Rg/tg and R0/t0 with t0 = 600 s, and y² is multiplied by 0.01.
                double u = Math.Sqrt(0.25 * (dGross1 / dTime + 0.05 / 600) + y * y * 0.01);
                Assert.Equal(u, (double)oRow["uncertainty_abs_1"], 9);
                // Decision threshold C · k · √(R0 · (1/t0 + 1/tg)) with C = 0.5, k = 1.65, R0 =
                // 0.05 and t0 = 600 s.
                Assert.Equal(0.5 * 1.65 * Math.Sqrt(0.05 * (1.0 / 600 + 1.0 / dTime)), (double)oRow["decision_thres_1"], 9);
                // Compared with a fresh calculator fed the same y and u, so this checks that the
                // form passes the right inputs and does not re-derive the limit.
                Assert.Equal(new ISO11929().UpperLimitConfidenceInterval(y, u), (double)oRow["upper_limit_conf_1"], 9);
                Assert.Equal(2, oRow["memory_index"]);
                Assert.Equal("LB1341", oRow["detector_name"]);
            }
        }

        /// <summary>
        /// Reads one value row, types a comment, writes a report with p_szButton and returns its
        /// path.
        /// </summary>
        private static string writeReport(MainForm p_oMain, string p_szButton)
        {
            // A measured row must exist before a report button writes a file;
            // Reports_BeforeAnyMeasuredValue_SayWhy covers the empty case.
            p_oMain.readMeasValues();
            Ui.Find<TextBox>(p_oMain, "metroTextBox_comment").Text = "Floor tile 7";
            // Opening the saved PDF fails here (no viewer); the program says so in a box.
            Ui.Answer(() => Ui.Click(p_oMain, p_szButton));
            // After a report the message label holds the saved file's path, which the callers
            // check against a relative folder prefix.
            string szPath = p_oMain.metroLabel_message.Text;
            // A PDF file begins with "%PDF", so the first four characters show that a report was
            // written.
            Assert.Equal("%PDF", File.ReadAllText(szPath).Substring(0, 4));
            return szPath;
        }

        [Fact]
        public void ReleaseReport_ComparesTheReleaseNuclidesWithTheirThresholds()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                string szPath = writeReport(oMain, "button_report_release_meas");
                // The file name starts with the release folder and the two nuclide names joined by
                // underscores.
                Assert.StartsWith("Clearance/Am-241_Cs-137_", szPath);
                DataRow oMeas = oMain.Table_meas_values.Rows[0];
                DataRow oRelease = oMain.Table_release_meas.Rows[0];
                // Am-241 (0.5 per cps) / Cs-137 (0.25 per cps) against the thresholds 0.5 and 4.
                double dAlpha = 0.5 * ((double)oMeas["gross_rate_meas_1"] - 0.05);
                double dBeta = 0.25 * ((double)oMeas["gross_rate_meas_2"] - 2.5);
                Assert.Equal(dAlpha, (double)oRelease["alpha_value"], 9);
                Assert.Equal(dBeta, (double)oRelease["beta_value"], 9);
                // The row counts as contaminated when either activity is above its threshold; a
                // value exactly equal to the threshold is not contaminated.
                Assert.Equal(dAlpha > 0.5 || dBeta > 4 ? Properties.Resources.str_release_contamned : Properties.Resources.str_release_not_contamned,
                    oRelease["result"]);
                Assert.Equal("Floor tile 7", oRelease["comment"]);
            }
        }

        [Fact]
        public void SystemTestReport_ComparesTheTestNuclideWithTheComparisonValue()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                Assert.StartsWith("SystemTest/Default_", writeReport(oMain, "button_report_system_test"));
                // Nuclide 2 (Cs-137, beta) against the comparison value 5 +- 10 %.
                DataRow oTest = oMain.Table_system_test.Rows[0];
                // The uncorrected activity is the plain net beta value; the corrected value is
                // taken from the row itself, so the test does not pin down how the correction is
                // made.
                Assert.Equal(0.25 * ((double)oMain.Table_meas_values.Rows[0]["gross_rate_meas_2"] - 2.5), (double)oTest["activity_without_corr"], 9);
                // Deviation in percent from the comparison value 5; for example, an activity of
                // 5.2 gives +4 %.
                double dDeviation = ((double)oTest["activity"] - 5) / 5 * 100;
                Assert.Equal(dDeviation, (double)oTest["deviation"], 9);
                // Passes while the absolute deviation is 10 % or less, the boundary included.
                Assert.Equal(Math.Abs(dDeviation) <= 10 ? Properties.Resources.str_passed : Properties.Resources.str_failed, oTest["result"]);
                Assert.Equal("Floor tile 7", oTest["comment"]);
            }
        }

        [Fact]
        public void SampleReport_TakesTheSampleNuclidesAndAlarmThresholds()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                Assert.StartsWith("Data/Am-241_Cs-137_", writeReport(oMain, "button_report_sample_meas"));
                DataRow oSample = oMain.Table_sample.Rows[0];
                Assert.Equal("Cs-137", oSample["beta_nuclide"]);
                // A separate parameter object reads nuclide parameters from the simulator, and the
                // expected alarm threshold is taken from DetectorsArray[0].NuclidesArray[0]
                // instead of being written as a number.
                InstrumentParameters oInst = new InstrumentParameters();
                Assert.True(oInst.loadNuclideParametersFromInstrument(0, 0));
                Assert.Equal(oInst.DetectorsArray[0].NuclidesArray[0].AlarmThreshold, (double)oSample["alarm_thres_meas_1"]);
                // 2.5 is the same figure used as the beta background in the earlier tests.
                Assert.Equal(2.5, (double)oSample["spillover"]);
                // The sundry table carries the measuring time of the row the report was made from.
                Assert.Equal((double)oMain.Table_meas_values.Rows[0]["meas_time"], (double)oMain.Table_sundry.Rows[0]["meas_time"]);
                Assert.Equal("Floor tile 7", oMain.Table_sundry.Rows[0]["comment"]);

                // The same report form writes the sample and system test reports again, each
                // with its own rows only.
                using (PdfReportForm oReport = new PdfReportForm(oMain, "LB 134"))
                {
                    // Each report call can raise a message box, so all four calls run inside one
                    // Ui.Answer.
                    Ui.Answer(() =>
                    {
                        oReport.createReportSampleMeas();
                        oReport.createReportSampleMeas();
                        oReport.createReportSystemTest();
                        oReport.createReportSystemTest();
                    });
                    // The private report tables are read through reflection: after two calls each,
                    // the two sample tables hold two rows, while the test-source table still holds
                    // one.
                    foreach (string szTable in new[] { "table_results_activity", "table_raw_data", "table_test_source_part1" })
                        Assert.Equal(szTable == "table_test_source_part1" ? 1 : 2,
                            ((DataTable)typeof(PdfReportForm).GetField(szTable, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oReport)).Rows.Count);
                }
            }
        }

        [Fact]
        public void Reports_BeforeAnyMeasuredValue_SayWhy()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                // With an empty value table, the click must leave a reason in the message label
                // and not a file path.
                Ui.Click(oMain, "button_report_release_meas");
                Assert.False(oMain.metroLabel_message.Text.EndsWith(".pdf"));
            }
        }
    }
}

namespace LB124_LB134_Com.Tests
{
    [Collection("Instrument")]
    public class MainFormDialogTests
    {
        /// <summary>
        /// The shared fixture supplies the run directory and the port the simulator is found on.
        /// </summary>
        private readonly InstrumentFixture m_oFixture;

        public MainFormDialogTests(InstrumentFixture p_oFixture)
        {
            m_oFixture = p_oFixture;
        }

        [Fact]
        public void SelectDetector_MakesTheChosenDetectorCurrent()
        {
            using (MainForm oMain = Ui.OpenMainForm())
            {
                // p_oOther receives the dialog the click opens; it picks the second detector and
                // confirms.
                Ui.Answer(() => Ui.Click(oMain, "button_select_detector"), p_oOther: oDialog =>
                {
                    Ui.Find<ComboBox>(oDialog, "metroComboBox_select_detector").SelectedIndex = 1;
                    Ui.Click(oDialog, "button_ok");
                });
                Assert.Equal("LB1236", oMain.metroLabel_detector.Text);
                Assert.Equal("1002", oMain.metroLabel_detector_ser_no_show.Text);
                // Single channel: the values are read on the beta side only.
                oMain.readMeasValues();
                // meas_1 stays 0 and the release row's alpha unit is empty, while the beta side
                // carries the dose-rate unit.
                Assert.Equal(0.0, (double)oMain.Table_meas_values.Rows[0]["meas_1"]);
                Assert.Equal("µSv/h", oMain.Table_meas_values.Rows[0]["unit_meas_2"]);
                Assert.Equal("", oMain.Table_release_meas.Rows[0]["alpha_unit"]);
            }
        }

        [Fact]
        public void Options_SaveSettingsAndTheMainWindowFollows()
        {
            // The options dialog writes user settings that outlive the test, so finally restores
            // them for the other tests in the collection.
            try
            {
                using (MainForm oMain = Ui.OpenMainForm())
                {
                    Ui.Answer(() => Ui.Click(oMain, "button_options"), p_oOther: oDialog =>
                    {
                        Ui.Find<NumericUpDown>(oDialog, "numericUpDown_host_adress").Value = 9003;
                        Ui.Find<ComboBox>(oDialog, "metroComboBox_baudrate_inst").SelectedItem = "19200";
                        Ui.Find<CheckBox>(oDialog, "metroCheckBox_options_view_col_status").Checked = false;
                        Ui.Find<TextBox>(oDialog, "metroTextBox_data_path").Text = "Reports";
                        // Closing the dialog, not an OK button, is enough to store the changes, as
                        // the settings read below show.
                        oDialog.Close();
                    });
                    // A new Settings object reads the stored values, so these checks see what was
                    // saved and not the dialog's copy in memory.
                    Properties.Settings oSettings = new Properties.Settings();
                    Assert.Equal("9003", oSettings.host_adress);
                    Assert.Equal("19200", oSettings.baudrate_inst);
                    Assert.False(oSettings.view_column_status);
                    // getDataPath returns the relative data path with a trailing backslash.
                    Assert.Equal("Reports\\", Utilities.getDataPath(oSettings.product_name));
                    // Reconnected with the new host address, and the status column is hidden.
                    Assert.Equal(Properties.Resources.str_para_loaded, oMain.metroLabel_message.Text);
                    // The grid's status column follows view_column_status once the dialog has
                    // closed.
                    Assert.False(Ui.Find<DataGridView>(oMain, "dataGridView_meas_values").Columns["status"].Visible);
                }
            }
            finally
            {
                InstrumentFixture.ResetSettings();
            }
        }

        [Fact]
        public void Options_ASavedSettingAndTheUntouchedOnes_ReachANewSettingsObject()
        {
            try
            {
                // Starts with no user.config: the file that Mono's settings provider keeps.
                File.Delete((string)typeof(LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider")
                    .GetProperty("UserLocalFullPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
                // Saved as the options dialog saves it: one setting of the dialog's own object.
                Properties.Settings oSettings = new Properties.Settings();
                // Only device_adress is changed, and the untouched host_adress must still read
                // 9001 after the save, so saving one setting keeps the others.
                oSettings.device_adress = "0002";
                oSettings.Save();
                Properties.Settings oReread = new Properties.Settings();
                Assert.Equal("0002", oReread.device_adress);
                Assert.Equal("9001", oReread.host_adress);
            }
            finally
            {
                InstrumentFixture.ResetSettings();
            }
        }

        [Fact]
        public void Options_InstrumentSearch_FindsTheSimulator()
        {
            // A second line whose device answers every frame with noise is no instrument.
            string szNoisePort = "/dev/ttyUSB_NOISE" + System.Diagnostics.Process.GetCurrentProcess().Id;
            // socat links two pseudo-terminals: the program sees the line at szNoisePort, and the
            // test drives the other end at RunDir/noise.
            System.Diagnostics.Process oSocat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + m_oFixture.RunDir + "/noise pty,raw,echo=0,link=" + szNoisePort) { UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for socat to create both links before opening one.
            for (int i = 0; i < 100 && !(File.Exists(szNoisePort) && File.Exists(m_oFixture.RunDir + "/noise")); i++)
                System.Threading.Thread.Sleep(50);
            // A buffer size of 1 turns off FileStream buffering, so each reply reaches the line at
            // once.
            FileStream oNoise = new FileStream(m_oFixture.RunDir + "/noise", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            // A background thread does not keep the test process alive after the test ends.
            new System.Threading.Thread(() =>
            {
                byte[] abBuffer = new byte[256];
                try
                {
                    // Every read is answered with 'x' and a carriage return, whatever arrived; the
                    // loop ends when a read returns 0 or the line closes with an IOException.
                    while (oNoise.Read(abBuffer, 0, abBuffer.Length) > 0)
                        oNoise.Write(new byte[] { (byte)'x', 0x0D }, 0, 2);
                }
                catch (IOException)
                {
                }
            }) { IsBackground = true }.Start();
            try
            {
                // The options form is built directly, without a main window, with fresh ports and
                // parameters.
                using (OptionsForm oForm = new OptionsForm(new CommPorts(), "LB 134", new InstrumentParameters(), 0))
                {
                    oForm.Show();
                    Application.DoEvents();
                    Ui.Click(oForm, "button_search_inst");
                    ListBox oFound = Ui.Find<ListBox>(oForm, "listBox_search_inst");
                    // The simulator's port must be listed as found, and the noise port must not be
                    // listed.
                    Assert.Contains(oFound.Items.Cast<string>(), s => s.EndsWith(Properties.Resources.str_found + " " +
                        Properties.Resources.str_on + " " + m_oFixture.SearchPort));
                    Assert.DoesNotContain(oFound.Items.Cast<string>(), s => s.EndsWith(szNoisePort));
                    // Selecting the found entry stores its port as port_name_inst in the settings.
                    oFound.SelectedIndex = oFound.Items.Cast<string>().ToList().FindIndex(s => s.EndsWith(m_oFixture.SearchPort));
                    Assert.Equal(m_oFixture.SearchPort, new Properties.Settings().port_name_inst);
                }
                // The search switched the instrument (data file: 9600) to 38400 baud, as the PC.
                InstrumentParameters oInst = new InstrumentParameters();
                // A fresh parameter object reads the system parameters back from the simulator, so
                // the baud rate code comes from the instrument itself.
                Assert.True(oInst.loadSystemParametersFromInstrument());
                Assert.Equal(4, oInst.Baudrate);
            }
            finally
            {
                InstrumentFixture.ResetSettings();
                // Stopping socat and deleting the link let a later run create the same link name
                // again.
                oSocat.Kill();
                File.Delete(szNoisePort);
            }
        }
    }
}
