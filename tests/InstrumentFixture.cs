using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using InstrumentSimulator;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    /// <summary>
    /// Runs the program's parts as start.sh does: in a fresh run folder whose COM1 is one end of a
    /// socat pseudo-terminal pair, with the instrument simulator serving the other end.
    /// </summary>
    public sealed class InstrumentFixture : IDisposable
    {
        private readonly Process m_oSocat;

        public string RunDir { get; }

        public string SearchPort { get; }

        public InstrumentFixture()
        {
            RunDir = Path.Combine(Path.GetTempPath(), "lb134-tests-" + Guid.NewGuid().ToString("N"));
            foreach (string szFolder in new[] { "Data", "Backup", "Clearance", "SystemTest" })
                Directory.CreateDirectory(Path.Combine(RunDir, szFolder));
            m_oSocat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + RunDir + "/instrument pty,raw,echo=0,link=" + RunDir + "/COM1") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(RunDir + "/COM1") && File.Exists(RunDir + "/instrument")); i++)
                Thread.Sleep(50);
            // Mono lists only /dev/ttyS*, ttyUSB* and ttyACM* as ports; the instrument search
            // finds the simulator under this name (as start.sh links it).
            SearchPort = "/dev/ttyUSB_LB134T" + Process.GetCurrentProcess().Id;
            Process.Start("ln", "-sf " + RunDir + "/COM1 " + SearchPort).WaitForExit();
            Environment.CurrentDirectory = RunDir;
            ResetSettings();

            string szData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt");
            Instrument oInstrument = new Instrument(szData, 1);
            FileStream oLine = new FileStream(RunDir + "/instrument", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() => oInstrument.Serve(oLine)) { IsBackground = true }.Start();
        }

        /// <summary>Gives every setting its default value again and saves them.</summary>
        public static void ResetSettings()
        {
            Properties.Settings oSettings = new Properties.Settings();
            foreach (System.Configuration.SettingsProperty oProperty in oSettings.Properties)
                oSettings[oProperty.Name] = System.ComponentModel.TypeDescriptor.GetConverter(oProperty.PropertyType)
                    .ConvertFromInvariantString((string)oProperty.DefaultValue);
            oSettings.Save();
        }

        public void Dispose()
        {
            m_oSocat.Kill();
            File.Delete(SearchPort);
            Directory.Delete(RunDir, true);
        }
    }

    [CollectionDefinition("Instrument", DisableParallelization = true)]
    public class InstrumentCollection : ICollectionFixture<InstrumentFixture>
    {
    }

    internal static class Ui
    {
        /// <summary>Finds a control of a form by its designer field (or control name).</summary>
        public static T Find<T>(Control p_oRoot, string p_szName) where T : Control
        {
            FieldInfo oField = p_oRoot.GetType().GetField(p_szName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return oField != null ? (T)oField.GetValue(p_oRoot) : (T)p_oRoot.Controls.Find(p_szName, true).Single();
        }

        /// <summary>Opens the main window as the program starts it: Load talks to the instrument.</summary>
        public static MainForm OpenMainForm()
        {
            MainForm oMain = new MainForm();
            oMain.Show();
            Application.DoEvents();
            return oMain;
        }

        /// <summary>Clicks a button as a user does: focus moves to it first.</summary>
        public static void Click(Control p_oRoot, string p_szButton)
        {
            Button oButton = Find<Button>(p_oRoot, p_szButton);
            oButton.Focus();
            Application.DoEvents();
            oButton.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs p_oAction and answers every modal window that opens meanwhile: message boxes with
        /// p_eAnswer, file dialogs with p_szFile (Cancel when null), and any other window through
        /// p_oOther. Returns the message boxes' texts.
        /// </summary>
        public static List<string> Answer(Action p_oAction, string p_szFile = null,
            DialogResult p_eAnswer = DialogResult.OK, Action<Form> p_oOther = null)
        {
            List<string> alTexts = new List<string>();
            List<Form> alSeen = Application.OpenForms.Cast<Form>().ToList();
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 };
            oTimer.Tick += (s, e) =>
            {
                foreach (Form oForm in Application.OpenForms.Cast<Form>().Except(alSeen).ToList())
                {
                    if (!oForm.Visible)
                        continue;
                    alSeen.Add(oForm);
                    if (oForm.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo oText = oForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        alTexts.Add(oText != null ? (string)oText.GetValue(oForm) : oForm.Text);
                        oForm.DialogResult = p_eAnswer;
                        oForm.Close();
                    }
                    else if (oForm.GetType().Name == "DialogForm")
                    {
                        List<Control> alControls = all(oForm).ToList();
                        if (p_szFile == null)
                        {
                            alControls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                            continue;
                        }
                        alControls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = p_szFile;
                        alControls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    }
                    else if (p_oOther != null)
                    {
                        p_oOther(oForm);
                    }
                }
            };
            oTimer.Start();
            try
            {
                p_oAction();
            }
            finally
            {
                oTimer.Stop();
                oTimer.Dispose();
            }
            return alTexts;
        }

        private static IEnumerable<Control> all(Control p_oRoot)
        {
            foreach (Control oControl in p_oRoot.Controls)
            {
                yield return oControl;
                foreach (Control oChild in all(oControl))
                    yield return oChild;
            }
        }
    }
}
