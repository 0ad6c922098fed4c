/*
 * Drives the parameter, backup and main windows against the simulated instrument shared by the
 * "Instrument" collection. Buttons are clicked and modal windows answered through the Ui helpers,
 * then status labels, written files and values read back from the instrument are checked. Each
 * test gets its parameters from loadedInstrument, so values come from the instrument and not from
 * a copy an earlier form kept. Tests that change the saved settings or the instrument's detectors
 * put them back in finally blocks, so later tests in the collection start from the same state. The
 * collection never runs in parallel, because every test shares one serial line and one settings
 * store.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    /// <summary>
    /// Joining this collection gives the test the single InstrumentFixture and keeps it from
    /// running alongside InstrumentTests, which uses the same simulated line.
    /// </summary>
    [Collection("Instrument")]
    public class DialogTests
    {
        /// <summary>
        /// Gives access to RunDir, the working folder that holds Backup and the simulator's end of
        /// the line.
        /// </summary>
        private readonly InstrumentFixture m_oFixture;

        public DialogTests(InstrumentFixture p_oFixture)
        {
            m_oFixture = p_oFixture;
        }

        /// <summary>
        /// Fails the test at once when the system parameters cannot be read, so later assertions
        /// never run against default values that only look plausible.
        /// </summary>
        private static InstrumentParameters loadedInstrument()
        {
            InstrumentParameters oInst = new InstrumentParameters();
            Assert.True(oInst.loadSystemParametersFromInstrument());
            return oInst;
        }

        [Fact]
        public void SystemParameters_LoadChangeSaveReload()
        {
            using (SystemParametersForm oForm = new SystemParametersForm(loadedInstrument()))
            {
                oForm.Show();
                // Lets the form's Load and Shown handlers run, so the controls hold the loaded
                // values before they are read.
                Application.DoEvents();
                Label oStatus = Ui.Find<Label>(oForm, "label_system_para_status");
                Assert.Equal(Properties.Resources.str_para_loaded, oStatus.Text);
                NumericUpDown oTimeout = Ui.Find<NumericUpDown>(oForm, "numericUpDown_system_new_timeout_instrument");
                // Picks a value that differs from the current one, so the save really changes the
                // instrument: a current 30 gives 45, a current 45 gives 46.
                int nNew = (int)oTimeout.Value == 45 ? 46 : 45;
                oTimeout.Value = nNew;
                Ui.Click(oForm, "button_detector_para_save_inst");
                Assert.Equal(Properties.Resources.str_para_saved, oStatus.Text);
                oForm.Close();
                // A fresh read after Close shows that the value reached the instrument and was not
                // just held by the form.
                Assert.Equal(nNew, loadedInstrument().TimeoutInstrument);
            }
        }

        [Fact]
        public void SystemParameters_AddressChange_IsWrittenToTheInstrumentAndTheSettings()
        {
            try
            {
                // The second pass moves the instrument back to address 1, so later tests find it
                // where they started.
                foreach (int nAddress in new[] { 7, 1 })
                {
                    using (SystemParametersForm oForm = new SystemParametersForm(loadedInstrument()))
                    {
                        oForm.Show();
                        Application.DoEvents();
                        Ui.Find<NumericUpDown>(oForm, "numericUpDown_system_new_device_adress").Value = nAddress;
                        Ui.Click(oForm, "button_detector_para_save_inst");
                        oForm.Close();
                    }
                    // The instrument answers only at its new address, which the settings now hold.
                    Assert.Equal(nAddress.ToString("0000"), new Properties.Settings().device_adress);
                    // loadedInstrument reads through the settings just written, so this read only
                    // succeeds if the instrument moved to the new address.
                    Assert.Equal(nAddress, loadedInstrument().DeviceAdress);
                }
            }
            finally
            {
                // Puts every setting back to its default even when an assertion failed midway, so
                // later tests talk to the default address.
                InstrumentFixture.ResetSettings();
            }
        }

        [Fact]
        public void DetectorParameters_LoadChangeSaveAndFiles()
        {
            InstrumentParameters oInst = loadedInstrument();
            DetectorParametersForm oForm = null;
            // The constructor already opens windows, so it runs inside Answer; the form is handed
            // out through the captured variable because Answer returns only message texts.
            Ui.Answer(() => oForm = new DetectorParametersForm(oInst, 0));
            using (oForm)
            {
                oForm.Show();
                Application.DoEvents();
                // The splash showed the nuclide load up to the detector's three nuclides.
                Splash oSplash = (Splash)typeof(DetectorParametersForm).GetField("frmSplash", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oForm);
                // Loading has finished and closed the splash before the form is shown; its last
                // progress values are still readable after disposal.
                Assert.True(oSplash.IsDisposed);
                Assert.Equal(3, oSplash.metroProgressBar_splash_loading.Value);
                Assert.Equal("100 %", oSplash.metroLabel_per_cent.Text);
                Label oStatus = Ui.Find<Label>(oForm, "label_detector_para_status");
                NumericUpDown oMeasTime = Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_meas_time");
                Assert.Equal(oInst.DetectorsArray[0].MeasTime, (int)oMeasTime.Value);
                // Same alternation as above: 90 unless the current value is already 90, then 91.
                int nNew = (int)oMeasTime.Value == 90 ? 91 : 90;
                // Focus goes to the field first, as in a user's edit; Ui.Click later moves focus
                // to the button, so any leave handling of this field runs before the save.
                oMeasTime.Focus();
                oMeasTime.Value = nNew;
                // Switches to the nuclides page so its controls are on the page the user sees when
                // they are edited.
                Ui.Find<TabControl>(oForm, "metroTabControl_detector_para").SelectedTab = Ui.Find<TabPage>(oForm, "metroTabPage_nuclides");
                NumericUpDown oAlarm = Ui.Find<NumericUpDown>(oForm, "numericUpDown_nuclides_new_alarm_threshold");
                decimal dNewAlarm = oAlarm.Value == 7 ? 8 : 7;
                oAlarm.Focus();
                oAlarm.Value = dNewAlarm;
                Ui.Click(oForm, "button_detector_para_save_inst");
                Assert.Equal(Properties.Resources.str_para_saved, oStatus.Text);
                // A separate object reads detector 0 and its first nuclide straight from the
                // instrument, without the form's copy.
                InstrumentParameters oReread = new InstrumentParameters();
                Assert.True(oReread.loadDetectorParametersFromInstrument(0));
                Assert.True(oReread.loadNuclideParametersFromInstrument(0, 0));
                Assert.Equal(nNew, oReread.DetectorsArray[0].MeasTime);
                // The field is a decimal while AlarmThreshold is a double, hence the cast for the
                // comparison.
                Assert.Equal((double)dNewAlarm, oReread.DetectorsArray[0].NuclidesArray[0].AlarmThreshold);

                // After a file save the status label holds the path of the written backup file.
                Ui.Click(oForm, "button_detector_para_save_file");
                // The backup path keeps the program's backslashes; MONO_IOMAP maps them on open.
                string szFile = Path.GetFullPath(oStatus.Text.Replace('\\', '/'));
                Assert.True(File.Exists(szFile), szFile);
                // Loading the same file through the file dialog puts its path in the status label
                // and its values in the controls.
                Ui.Answer(() => Ui.Click(oForm, "button_detector_para_load_file"), szFile);
                Assert.Equal(szFile, oStatus.Text);
                Assert.Equal(nNew, (int)oMeasTime.Value);

                // A file that is no parameter file is refused.
                Ui.Answer(() => Ui.Click(oForm, "button_detector_para_load_file"), Path.Combine(m_oFixture.RunDir, "instrument"));
                // The simulator's line endpoint in RunDir exists but is no parameter file, so it
                // is used as the wrong file.
                Assert.Equal(Properties.Resources.str_data_file_not_correct, oStatus.Text);
            }
        }

        [Fact]
        public void Backup_ToFileRestoreAndParameterTextFile()
        {
            using (BackupForm oForm = new BackupForm())
            {
                oForm.Show();
                Application.DoEvents();
                Label oProgress = Ui.Find<Label>(oForm, "metroLabel_backup_progress");
                Ui.Click(oForm, "button_backup");
                Assert.Equal(Properties.Resources.str_backup_successful, oProgress.Text);
                // Single also asserts that exactly one backup for serial 4711 exists; old.xml,
                // written later, does not match the pattern.
                string szXml = Directory.GetFiles(Path.Combine(m_oFixture.RunDir, "Backup"), "4711-*.xml").Single();
                // Kept as the reference that the parameters read from the text file are compared
                // against.
                InstrumentParameters oPc = SerializationHelper.FileDeserialize(szXml);

                Ui.Answer(() => Ui.Click(oForm, "button_restore"), szXml);
                Assert.Equal(Properties.Resources.str_backup_restore_successful, oProgress.Text);

                Ui.Click(oForm, "button_backup_write_file");
                // The text file's name is built from the serial number, the same 4711 as the XML
                // backup.
                string szTxt = Path.Combine(m_oFixture.RunDir, "Backup", "134P4711.TXT");
                Assert.True(File.Exists(szTxt));
                // The instrument's own file carries its clock, day first; read here under en-US.
                File.AppendAllText(szTxt, Utilities.createSendStringFile("0001020013.05.2026 10:11:12") + "\n");
                // The thread culture is saved and put back in finally, so the en-US culture set
                // for this read cannot reach later tests.
                System.Globalization.CultureInfo oCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                    Ui.Answer(() => Ui.Click(oForm, "button_backup_read_file"), szTxt);
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = oCulture;
                }
                Assert.Equal(Properties.Resources.str_backup_successful, oProgress.Text);
                // The parameters read back from the text file are those of the PC backup.
                InstrumentParameters oUsb = SerializationHelper.FileDeserialize(Ui.Find<Label>(oForm, "label_backup_message").Text);
                Assert.Equal(new object[] { oPc.Brightness, oPc.AutoSave, oPc.AutoSend, oPc.AlarmOptical, oPc.AlarmAccustical, oPc.KeySounds, oPc.ChargeMode },
                             new object[] { oUsb.Brightness, oUsb.AutoSave, oUsb.AutoSend, oUsb.AlarmOptical, oUsb.AlarmAccustical, oUsb.KeySounds, oUsb.ChargeMode });
                // The instrument uses two detectors, so both are compared.
                for (int d = 0; d < 2; d++)
                    Assert.Equal(new[] { oPc.DetectorsArray[d].TicksAlpha, oPc.DetectorsArray[d].TicksBeta, oPc.DetectorsArray[d].DetectorHasTwoChannels },
                                 new[] { oUsb.DetectorsArray[d].TicksAlpha, oUsb.DetectorsArray[d].TicksBeta, oUsb.DetectorsArray[d].DetectorHasTwoChannels });
                // The appended clock line is written day first; this check only passes if it is
                // read that way although the thread culture is en-US.
                Assert.Equal(new DateTime(2026, 5, 13, 10, 11, 12), oUsb.DateTime);

                // A backup written over a longer file, once the user agrees, leaves only itself.
                string szOld = Path.Combine(m_oFixture.RunDir, "Backup", "old.xml");
                // The old file is made longer than the new backup, so a write that does not
                // truncate would leave its tail behind.
                File.WriteAllText(szOld, File.ReadAllText(szXml) + "an older, longer backup");
                // Yes answers the overwrite question that writing over an existing file asks.
                Ui.Answer(() => SerializationHelper.FileSerialize(oPc, szOld), p_eAnswer: DialogResult.Yes);
                // Load throws on text left after the root element, so this line proves the file
                // holds only the new backup.
                new System.Xml.XmlDocument().Load(szOld);
                Assert.Equal(oPc.SerialNumberInstrument, SerializationHelper.FileDeserialize(szOld).SerialNumberInstrument);

                // The system parameters dialog loads the parameter file too.
                using (SystemParametersForm oSystem = new SystemParametersForm(new InstrumentParameters()))
                {
                    oSystem.Show();
                    Application.DoEvents();
                    Ui.Answer(() => Ui.Click(oSystem, "button_detector_para_load_file"), szTxt);
                    Assert.Equal(szTxt, Ui.Find<Label>(oSystem, "label_system_para_status").Text);
                    Assert.Equal(30, (int)Ui.Find<NumericUpDown>(oSystem, "numericUpDown_system_new_timeout_instrument").Value);
                }
            }
        }

        [Fact]
        public void DetectorParameters_SampleDetectorAndBack_EachKeepsItsOwnFields()
        {
            // The second detector becomes the sample detector for this test.
            InstrumentParameters oInst = loadedInstrument();
            // loadedInstrument reads only system parameters, so detector 1 is read here before it
            // is copied.
            Assert.True(oInst.loadDetectorParametersFromInstrument(1));
            // The copy is the baseline the save compares against and the state the finally writes
            // back.
            InstrumentParameters oStart = Utilities.deepCopy(oInst);
            oInst.DetectorsArray[1].DetectorName = new Properties.Settings().detector_name_lb201;
            Assert.True(oInst.saveDetectorParametersToInstrument(1, oStart, false));
            try
            {
                DetectorParametersForm oForm = null;
                // The form is built after the save, so it loads detector 1 already renamed.
                Ui.Answer(() => oForm = new DetectorParametersForm(loadedInstrument(), 0));
                using (oForm)
                {
                    oForm.Show();
                    Application.DoEvents();
                    TreeView oTree = Ui.Find<TreeView>(oForm, "treeView_detector_parameters");
                    NumericUpDown oTimeConstant = Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_time_constant");
                    // Selecting a node can open windows, so it runs inside Answer; node 1 is the
                    // sample detector, node 0 the first detector.
                    Ui.Answer(() => oTree.SelectedNode = oTree.Nodes[0].Nodes[1]);
                    // For the sample detector the time constant is hidden and the weight choice
                    // shown; node 0 shows the time constant, averaging mode and beta error
                    // instead.
                    Assert.False(oTimeConstant.Visible);
                    Assert.True(Ui.Find<ComboBox>(oForm, "metroComboBox_sample_new_weight").Visible);
                    Ui.Answer(() => oTree.SelectedNode = oTree.Nodes[0].Nodes[0]);
                    Assert.True(oTimeConstant.Visible);
                    Assert.True(Ui.Find<ComboBox>(oForm, "metroComboBox_sample_new_averaging_mode").Visible);
                    Assert.True(Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_preset_error_beta").Visible);

                    // An edit of the first detector goes into it as its time constant when the
                    // sample detector is chosen.
                    int nNew = (int)oTimeConstant.Value == 7 ? 8 : 7;
                    oTimeConstant.Value = nNew;
                    // Moving to the sample detector is the step that takes the edit into detector
                    // 0, before the file is written.
                    Ui.Answer(() => oTree.SelectedNode = oTree.Nodes[0].Nodes[1]);
                    Ui.Click(oForm, "button_detector_para_save_file");
                    // The status path gets the same backslash handling as in the file test above.
                    string szFile = Path.GetFullPath(Ui.Find<Label>(oForm, "label_detector_para_status").Text.Replace('\\', '/'));
                    Assert.Equal(nNew, SerializationHelper.FileDeserialize(szFile).DetectorsArray[0].TimeConstant);

                    // Closing while a load holds the buttons is refused, also with unsaved values.
                    Ui.Find<Panel>(oForm, "panel_detector_para_buttons").Enabled = false;
                    NumericUpDown oMeasTime = Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_meas_time");
                    // A changed value makes the close ask about unsaved data; Yes answers that
                    // question, yet the form must stay open.
                    oMeasTime.Value = oMeasTime.Value == 90 ? 91 : 90;
                    Ui.Answer(() => oForm.Close(), p_eAnswer: DialogResult.Yes);
                    Assert.False(oForm.IsDisposed);
                }
            }
            finally
            {
                // The roles are swapped: oStart is written with oInst as the previous state, which
                // brings detector 1 back to its start values.
                Assert.True(oStart.saveDetectorParametersToInstrument(1, oInst, false));
            }
        }

        [Fact]
        public void DetectorParameters_DetectorModeEnablesOnlyItsChannels()
        {
            DetectorParametersForm oForm = null;
            Ui.Answer(() => oForm = new DetectorParametersForm(loadedInstrument(), 0));
            using (oForm)
            {
                oForm.Show();
                Application.DoEvents();
                ComboBox oMode = Ui.Find<ComboBox>(oForm, "metroComboBox_detector_new_detector_mode");
                NumericUpDown oAlpha = Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_preset_error_alpha");
                NumericUpDown oBeta = Ui.Find<NumericUpDown>(oForm, "numericUpDown_sample_new_preset_error_beta");
                ComboBox oDisplay = Ui.Find<ComboBox>(oForm, "metroComboBox_detector_new_display_mode");
                // Alpha and Beta / Alpha / BetaGamma
                oMode.SelectedIndex = 1;
                Assert.True(oAlpha.Enabled);
                Assert.False(oBeta.Enabled);
                Assert.False(oDisplay.Enabled);
                // Index 2 enables only the beta error and disables the alpha dead time.
                oMode.SelectedIndex = 2;
                Assert.False(oAlpha.Enabled);
                Assert.True(oBeta.Enabled);
                Assert.False(Ui.Find<NumericUpDown>(oForm, "numericUpDown_detector_new_dead_time_alpha").Enabled);
                // Index 0 enables the alpha and beta errors and the display mode together.
                oMode.SelectedIndex = 0;
                Assert.True(oAlpha.Enabled && oBeta.Enabled && oDisplay.Enabled);
            }
        }

        [Fact]
        public void Mistakes_AreAnsweredAsTheCodeIntends()
        {
            // Backup restore with the file dialog cancelled: nothing is written, buttons come back.
            using (BackupForm oForm = new BackupForm())
            {
                oForm.Show();
                Application.DoEvents();
                // Without a file name Answer presses Cancel in the file dialog; the restore button
                // is enabled again and no progress text is left.
                Ui.Answer(() => Ui.Click(oForm, "button_restore"));
                Assert.True(Ui.Find<Button>(oForm, "button_restore").Enabled);
                Assert.Equal(string.Empty, Ui.Find<Label>(oForm, "metroLabel_backup_progress").Text);
            }
            // Select detector cancelled: the current detector stays.
            using (MainForm oMain = Ui.OpenMainForm())
            {
                // The detector selection dialog is neither a message box nor a file dialog, so
                // p_oOther picks a different detector and then cancels.
                Ui.Answer(() => Ui.Click(oMain, "button_select_detector"), p_oOther: oDialog =>
                {
                    Ui.Find<ComboBox>(oDialog, "metroComboBox_select_detector").SelectedIndex = 1;
                    Ui.Click(oDialog, "button_cancel");
                });
                // LB1341 is the name of detector 0, the one selected before the cancelled dialog.
                Assert.Equal("LB1341", oMain.metroLabel_detector.Text);
            }
            // An instrument address nobody answers: the system parameters fail to load, the
            // main window still opens and says so.
            try
            {
                Properties.Settings oSettings = new Properties.Settings();
                // No simulated instrument answers at this address, so every load through the
                // settings fails.
                oSettings.device_adress = "0002";
                oSettings.Save();
                using (SystemParametersForm oForm = new SystemParametersForm(new InstrumentParameters()))
                {
                    // The message box texts are collected, so the communication error shown while
                    // loading can be checked.
                    System.Collections.Generic.List<string> alTexts = Ui.Answer(() => { oForm.Show(); Application.DoEvents(); });
                    Assert.Equal(Properties.Resources.str_para_loaded_failed, Ui.Find<Label>(oForm, "label_system_para_status").Text);
                    Assert.Contains(Properties.Resources.str_comm_wrong_para, alTexts);
                }
                using (MainForm oMain = new MainForm())
                {
                    // Show runs inside Answer because the failing Load opens message boxes.
                    Ui.Answer(() => { oMain.Show(); Application.DoEvents(); });
                    Assert.Equal(Properties.Resources.str_comm_no_answer, oMain.metroLabel_message.Text);
                    // The title is still set although no instrument answered.
                    Assert.Equal("LB 134", oMain.Text);
                }
            }
            finally
            {
                // Restores the default address so later tests reach the simulator again.
                InstrumentFixture.ResetSettings();
            }
        }
    }
}
