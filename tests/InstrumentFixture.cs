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

        public InstrumentFixture()
        {
            RunDir = Path.Combine(Path.GetTempPath(), "lb134-tests-" + Guid.NewGuid().ToString("N"));
            foreach (string szFolder in new[] { "Data", "Backup", "Clearance", "SystemTest" })
                Directory.CreateDirectory(Path.Combine(RunDir, szFolder));
            m_oSocat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + RunDir + "/instrument pty,raw,echo=0,link=" + RunDir + "/COM1") { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(RunDir + "/COM1") && File.Exists(RunDir + "/instrument")); i++)
                Thread.Sleep(50);
            Environment.CurrentDirectory = RunDir;
            Properties.Settings oSettings = new Properties.Settings();
            oSettings.Reset();

            string szData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt");
            Instrument oInstrument = new Instrument(szData, 1);
            FileStream oLine = new FileStream(RunDir + "/instrument", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() => oInstrument.Serve(oLine)) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            m_oSocat.Kill();
        }
    }

    [CollectionDefinition("Instrument", DisableParallelization = true)]
    public class InstrumentCollection : ICollectionFixture<InstrumentFixture>
    {
    }

    internal static class Ui
    {
        /// <summary>Finds a control of a form by its designer name.</summary>
        public static T Find<T>(Control p_oRoot, string p_szName) where T : Control
        {
            return (T)p_oRoot.Controls.Find(p_szName, true).Single();
        }

        public static void Click(Control p_oRoot, string p_szButton)
        {
            Find<Button>(p_oRoot, p_szButton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs p_oAction and answers every message box that opens meanwhile with p_eAnswer;
        /// returns the boxes' texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action p_oAction, DialogResult p_eAnswer = DialogResult.OK)
        {
            List<string> alTexts = new List<string>();
            System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 };
            oTimer.Tick += (s, e) =>
            {
                foreach (Form oForm in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (oForm.GetType().Name != "MessageBoxForm")
                        continue;
                    FieldInfo oText = oForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    alTexts.Add(oText != null ? (string)oText.GetValue(oForm) : oForm.Text);
                    oForm.DialogResult = p_eAnswer;
                    oForm.Close();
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
    }
}
