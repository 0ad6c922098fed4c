/*
 * Runs the instrument backup dialog. It copies system, detector and nuclide parameters from the
 * instrument into an InstrumentParameters object and saves them, writes a saved backup back to the
 * instrument, exports to a USB stick text file, or converts such a file into a PC backup.
 * BackupForm_Load fills the detector and nuclide counts that every transfer loop and both progress
 * helpers rely on, so it must run before any button handler. Each handler disables the action
 * buttons, walks the system parameters, then each detector, then each of that detector's nuclides,
 * and re-enables the buttons at the end. The cancel button only sets m_bCanceled, which the loops
 * poll, and FormClosing refuses to close while button_backup is disabled.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace LB124_LB134_Com
{
    /// <summary>
    /// Uses Metro Framework ported from Windows 8 UI
    /// </summary>
    public partial class BackupForm : MetroForm
    {
        /// <summary>
        /// Set by the cancel button and read at the start of each detector and nuclide iteration.
        /// The handler that honors it clears it again before returning, so a later run starts
        /// uncanceled.
        /// </summary>
        bool m_bCanceled;

        /// <summary>
        /// Number of detectors in use, read once in BackupForm_Load. It bounds the detector loop of
        /// every transfer.
        /// </summary>
        int m_nNoUsedDetectors;
        /// <summary>
        /// Total nuclides over all used detectors. It is only ever added to, which works because
        /// Load runs once per form instance. It sizes both the progress bar and the percentage
        /// step.
        /// </summary>
        int m_nSumNuclides;
        /// <summary>
        /// Nuclide count per detector, indexed by detector number 0 to m_nNoUsedDetectors - 1,
        /// bounding each inner nuclide loop.
        /// </summary>
        int[] m_anNoNuclides;

        public BackupForm()
        {
            InitializeComponent();
            // The designer placeholder text is cleared and cancel starts disabled because no
            // transfer is running yet.
            label_backup_message.Text = string.Empty;
            button_backup_cancel.Enabled = false;
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            //
            // get # detectors and # nuclides
            //
            InstrumentParameters instrumentParameters = new InstrumentParameters();
            // The counts arrive as strings, so int.Parse throws if the instrument reports
            // something that is not a number. A detector count of zero leaves the array empty, and
            // every detector loop is then skipped.
            m_nNoUsedDetectors = int.Parse(instrumentParameters.getNoUsedDetectors());
            m_anNoNuclides = new int[m_nNoUsedDetectors];
            for (int i = 0; i < m_nNoUsedDetectors; i++)
            {
                // For example, two detectors with 8 and 12 nuclides give m_anNoNuclides {8, 12}
                // and m_nSumNuclides 20.
                int nNoNuclides = int.Parse(instrumentParameters.getNoNuclides(i));
                m_nSumNuclides += nNoNuclides;
                m_anNoNuclides[i] = nNoNuclides;
            }
        }

        /// <summary>
        /// button_backup is disabled only while a backup, restore, USB export or file conversion is
        /// in progress, so its state serves as the busy flag here.
        /// </summary>
        private void BackupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown not allowed while writing to Config Instrument !!!
            if (!button_backup.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads the full parameter set from the instrument and, unless a read failed, saves it as
        /// a PC backup file and shows the returned name.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            double fPercentageCount = 0.0;
            double fPercentageStep = 0;

            label_backup_message.Text = string.Empty;
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroLabel_backup_progress.Visible = true;
            metroLabel_backup_progress_percentage.Visible = true;
            // Switching to Continuous and refreshing before the bar is shown resets its look for a
            // stepped, determinate run.
            metroProgressBar_backup.ProgressBarStyle = ProgressBarStyle.Continuous;
            metroProgressBar_backup.Refresh();
            metroProgressBar_backup.Visible = true;
            // Disabling button_backup also blocks closing the form via BackupForm_FormClosing
            // until the buttons are re-enabled below.
            button_backup.Enabled = false;
            button_backup_read_file.Enabled = false;
            button_restore.Enabled = false;
            button_backup_write_file.Enabled = false;
            checkBox_use_all_instruments.Enabled = false;
            metroLabel_backup_progress.Text = Properties.Resources.str_backup_progress;

            button_backup_cancel.Enabled = true;

            Properties.Settings productSettings = new Properties.Settings();
            // Shows the backup folder while reading. On success it is replaced by the saved file
            // name.
            label_backup_message.Text = Utilities.getBackupPath(productSettings.product_name);

            // With the example counts (20 nuclides) the step is 1 / 30 * 100, about 3.33 percent,
            // and the bar maximum set below is 30.
            fPercentageStep = getPercentageStep();

            metroProgressBar_backup.Value = 0;
            metroProgressBar_backup.Maximum = getProgressBarMaximum();
            metroProgressBar_backup.Step = 1;

            InstrumentParameters instrumentParameters = new InstrumentParameters();
            // A failed system read only marks the label. The detector and nuclide reads still run,
            // and the failure text is what later suppresses the save.
            if (!instrumentParameters.loadSystemParametersFromInstrument())
            {
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
            }
            // The percentage is not advanced for the system step here, so the label still reads 0
            // % while the bar moves by one.
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroProgressBar_backup.PerformStep();

            for (int d = 0; d < m_nNoUsedDetectors; d++)
            {
                // Cancellation is checked before each detector read. It restores the buttons and
                // returns without saving, leaving the progress bar where it stopped.
                if (m_bCanceled)
                {
                    m_bCanceled = false;
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                    button_backup.Enabled = true;
                    button_backup_read_file.Enabled = true;
                    button_restore.Enabled = true;
                    button_backup_write_file.Enabled = true;
                    checkBox_use_all_instruments.Enabled = true;

                    button_backup_cancel.Enabled = false;
                    return;
                }

                // A failed detector read stops all further detectors and skips this detector's
                // nuclides.
                if (!instrumentParameters.loadDetectorParametersFromInstrument(d))
                {
                    // no more data ....
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                    break;
                }
                fPercentageCount += fPercentageStep;
                // Repeated floating-point steps can carry the sum slightly past 100, so it is
                // clamped.
                if (fPercentageCount > 100.0)
                {
                    fPercentageCount = 100.0;
                }
                metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                metroProgressBar_backup.PerformStep();

                // loop over nuclides
                for (int n = 0; n < m_anNoNuclides[d]; n++)
                {
                    if (m_bCanceled)
                    {
                        m_bCanceled = false;
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                        button_backup.Enabled = true;
                        button_backup_read_file.Enabled = true;
                        button_restore.Enabled = true;
                        button_backup_write_file.Enabled = true;
                        checkBox_use_all_instruments.Enabled = true;

                        button_backup_cancel.Enabled = false;
                        return;
                    }
                    // This break leaves only the nuclide loop, so the next detector is still read.
                    // The failure text set here still blocks the save afterwards.
                    if (!instrumentParameters.loadNuclideParametersFromInstrument(d, n))
                    {
                        // no more data ....
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                        break;
                    }
                    fPercentageCount += fPercentageStep;
                    if (fPercentageCount > 100.0)
                    {
                        fPercentageCount = 100.0;
                    }
                    metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                    metroProgressBar_backup.PerformStep();
                }
            }
            // save parameters to file if done successfully
            if (!metroLabel_backup_progress.Text.Contains(Properties.Resources.str_backup_failed))
            {
                // Success is judged by the label text: any earlier step that set the failed string
                // prevents reaching here. The name shown is whatever saveBackupDataFile returns.
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_successful;
                // save
                string strFileName = Utilities.saveBackupDataFile(instrumentParameters);
                label_backup_message.Text = strFileName;
            }
            // Reached on success and on failure alike. Only cancellation returns earlier.
            button_backup.Enabled = true;
            button_backup_read_file.Enabled = true;
            button_restore.Enabled = true;
            button_backup_write_file.Enabled = true;
            checkBox_use_all_instruments.Enabled = true;

            button_backup_cancel.Enabled = false;
        }

        /// <summary>
        /// Loads a backup file through Utilities.openDataFile and writes its system, detector and
        /// nuclide parameters to the instrument, in the same order as the backup.
        /// </summary>
        private void button_restore_Click(object sender, EventArgs e)
        {
            double fPercentageCount = 0.0;
            double fPercentageStep = 0;

            label_backup_message.Text = string.Empty;
            metroLabel_backup_progress.Text = string.Empty;
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroLabel_backup_progress.Visible = true;
            metroLabel_backup_progress_percentage.Visible = true;
            metroProgressBar_backup.Visible = true;
            button_backup.Enabled = false;
            button_backup_read_file.Enabled = false;
            button_restore.Enabled = false;
            button_backup_write_file.Enabled = false;
            checkBox_use_all_instruments.Enabled = false;
            button_backup_cancel.Enabled = true;

            Properties.Settings productSettings = new Properties.Settings();

            fPercentageStep = getPercentageStep();

            metroProgressBar_backup.Value = 0;
            metroProgressBar_backup.Maximum = getProgressBarMaximum();
            metroProgressBar_backup.Step = 1;

            // openDataFile receives the product's backup folder. A null result restores the
            // buttons and returns before anything is sent.
            InstrumentParameters instrumentParameters = Utilities.openDataFile(Utilities.getBackupPath(productSettings.product_name), 0);
            if (instrumentParameters == null)
            {
                button_backup.Enabled = true;
                button_backup_read_file.Enabled = true;
                button_restore.Enabled = true;
                button_backup_write_file.Enabled = true;
                checkBox_use_all_instruments.Enabled = true;

                button_backup_cancel.Enabled = false;
                return;
            }

            metroLabel_backup_progress.Text = Properties.Resources.str_backup_restore_progress;
            // The loaded object is both the target of the call and the source of the values
            // written. Unlike a failed read in the backup, a failure here does not stop the
            // detector writes from running.
            if (!instrumentParameters.saveSystemParametersToInstrument(instrumentParameters, true))
            {
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_restore_failed;
            }
            // Here the system step does count toward the percentage, so with 20 nuclides the label
            // shows 3 % after it.
            fPercentageCount += fPercentageStep;
            if (fPercentageCount > 100.0)
            {
                fPercentageCount = 100.0;
            }
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroProgressBar_backup.PerformStep();

            for (int d = 0; d < m_nNoUsedDetectors; d++)
            {
                if (m_bCanceled)
                {
                    m_bCanceled = false;
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                    button_backup.Enabled = true;
                    button_backup_read_file.Enabled = true;
                    button_restore.Enabled = true;
                    button_backup_write_file.Enabled = true;
                    checkBox_use_all_instruments.Enabled = true;

                    button_backup_cancel.Enabled = false;
                    return;
                }

                // The loop bounds come from the counts read from the connected instrument in Load,
                // not from counts stored in the file.
                if (!instrumentParameters.saveDetectorParametersToInstrument(d, instrumentParameters, true))
                {
                    // no more data ....
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_restore_failed;
                    break;
                }
                fPercentageCount += fPercentageStep;
                if (fPercentageCount > 100.0)
                {
                    fPercentageCount = 100.0;
                }
                metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                metroProgressBar_backup.PerformStep();

                // loop over nuclides
                for (int n = 0; n < m_anNoNuclides[d]; n++)
                {
                    if (m_bCanceled)
                    {
                        m_bCanceled = false;
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                        button_backup.Enabled = true;
                        button_backup_read_file.Enabled = true;
                        button_restore.Enabled = true;
                        button_backup_write_file.Enabled = true;
                        checkBox_use_all_instruments.Enabled = true;

                        button_backup_cancel.Enabled = false;
                        return;
                    }
                    // This break leaves only this detector's nuclides; later detectors are still
                    // written.
                    if (!instrumentParameters.saveNuclideParametersToInstrument(d, n, instrumentParameters, true))
                    {
                        // no more data ....
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_restore_failed;
                        break;
                    }
                    fPercentageCount += fPercentageStep;
                    if (fPercentageCount > 100.0)
                    {
                        fPercentageCount = 100.0;
                    }
                    metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                    metroProgressBar_backup.PerformStep();
                }
            }
            // Only the restore-failed text suppresses the success message; a canceled run never
            // gets here.
            if (!metroLabel_backup_progress.Text.Contains(Properties.Resources.str_backup_restore_failed))
            {
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_restore_successful;
            }
            button_backup.Enabled = true;
            button_backup_read_file.Enabled = true;
            button_restore.Enabled = true;
            button_backup_write_file.Enabled = true;
            checkBox_use_all_instruments.Enabled = true;

            button_backup_cancel.Enabled = false;
        }

        /// <summary>
        /// Reads everything from the instrument exactly as button_save_Click does, then writes it
        /// into a single text file in the backup folder in USB stick format instead of a PC backup
        /// file.
        /// </summary>
        private void button_backup_write_file_Click(object sender, EventArgs e)
        {
            double fPercentageCount = 0.0;
            double fPercentageStep = 0;

            label_backup_message.Text = string.Empty;
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroLabel_backup_progress.Visible = true;
            metroLabel_backup_progress_percentage.Visible = true;
            metroProgressBar_backup.ProgressBarStyle = ProgressBarStyle.Continuous;
            metroProgressBar_backup.Refresh();
            metroProgressBar_backup.Visible = true;
            button_backup.Enabled = false;
            button_backup_read_file.Enabled = false;
            button_restore.Enabled = false;
            button_backup_write_file.Enabled = false;
            checkBox_use_all_instruments.Enabled = false;
            metroLabel_backup_progress.Text = Properties.Resources.str_backup_progress;

            button_backup_cancel.Enabled = true;

            Properties.Settings productSettings = new Properties.Settings();

            fPercentageStep = getPercentageStep();

            metroProgressBar_backup.Value = 0;
            metroProgressBar_backup.Maximum = getProgressBarMaximum();
            metroProgressBar_backup.Step = 1;

            InstrumentParameters instrumentParameters = new InstrumentParameters();
            if (!instrumentParameters.loadSystemParametersFromInstrument())
            {
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
            }
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroProgressBar_backup.PerformStep();

            // Same read sequence, failure marking and cancel handling as in button_save_Click.
            for (int d = 0; d < m_nNoUsedDetectors; d++)
            {
                if (m_bCanceled)
                {
                    m_bCanceled = false;
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                    button_backup.Enabled = true;
                    button_backup_read_file.Enabled = true;
                    button_restore.Enabled = true;
                    button_backup_write_file.Enabled = true;
                    checkBox_use_all_instruments.Enabled = true;

                    button_backup_cancel.Enabled = false;
                    return;
                }

                if (!instrumentParameters.loadDetectorParametersFromInstrument(d))
                {
                    // no more data ....
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                    break;
                }
                fPercentageCount += fPercentageStep;
                if (fPercentageCount > 100.0)
                {
                    fPercentageCount = 100.0;
                }
                metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                metroProgressBar_backup.PerformStep();

                // loop over nuclides
                for (int n = 0; n < m_anNoNuclides[d]; n++)
                {
                    if (m_bCanceled)
                    {
                        m_bCanceled = false;
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_canceled;
                        button_backup.Enabled = true;
                        button_backup_read_file.Enabled = true;
                        button_restore.Enabled = true;
                        button_backup_write_file.Enabled = true;
                        checkBox_use_all_instruments.Enabled = true;

                        button_backup_cancel.Enabled = false;
                        return;
                    }
                    if (!instrumentParameters.loadNuclideParametersFromInstrument(d, n))
                    {
                        // no more data ....
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                        break;
                    }
                    fPercentageCount += fPercentageStep;
                    if (fPercentageCount > 100.0)
                    {
                        fPercentageCount = 100.0;
                    }
                    metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                    metroProgressBar_backup.PerformStep();
                }
            }
            string strFullFileName = string.Empty;
            // save parameters to file if done successfully
            if (!metroLabel_backup_progress.Text.Contains(Properties.Resources.str_backup_failed))
            {
                metroLabel_backup_progress.Text = Properties.Resources.str_backup_successful;
                // save Instrument Configuration AND singlenuclide or isotope mixture calibration to CD
                if (checkBox_use_all_instruments.Checked)
                {
                    // With the checkbox ticked the name carries 0000 instead of the serial number,
                    // giving 134P0000.TXT. Otherwise a serial of 1234 gives 134P1234.TXT.
                    // button_backup_read_file_Click recovers the serial from the text after the P.
                    strFullFileName = Utilities.getBackupPath(productSettings.product_name) + "134P0000.TXT";
                }
                else
                {
                    strFullFileName = Utilities.getBackupPath(productSettings.product_name) + "134P" + instrumentParameters.SerialNumberInstrument.ToString() + ".TXT";
                }
                // System, detector and nuclide sections are written to the same file name one
                // after another, in the order they were read. A failed system write does not stop
                // the rest.
                if (!instrumentParameters.saveSystemParametersToFile(strFullFileName))
                {
                    metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                }
                // No cancel check runs during file writing, only during the instrument reads
                // above.
                for (int d = 0; d < m_nNoUsedDetectors; d++)
                {
                    if (!instrumentParameters.saveDetectorParametersToFile(strFullFileName, d))
                    {
                        // no more data ....
                        metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                        break;
                    }
                    // The percentage keeps counting through the writes, so it reaches the 100
                    // clamp before the end. With 2 detectors and 20 nuclides the reads reach about
                    // 73 and the writes add the same again.
                    fPercentageCount += fPercentageStep;
                    if ( fPercentageCount > 100.0 )
                    {
                        fPercentageCount = 100.0;
                    }
                    metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                    metroProgressBar_backup.PerformStep();

                    // loop over nuclides
                    for (int n = 0; n < m_anNoNuclides[d]; n++)
                    {
                        // This break leaves only this detector's nuclides; the next detector is
                        // still written.
                        if (!instrumentParameters.saveNuclideParametersToFile(strFullFileName, d, n))
                        {
                            // no more data ....
                            metroLabel_backup_progress.Text = Properties.Resources.str_backup_failed;
                            break;
                        }
                        fPercentageCount += fPercentageStep;
                        if (fPercentageCount > 100.0)
                        {
                            fPercentageCount = 100.0;
                        }
                        metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
                        metroProgressBar_backup.PerformStep();
                    }
                }
            }
            // Exact equality is used here, so the file name is shown only if no write set the
            // failed text after the success text was set above.
            if (metroLabel_backup_progress.Text == Properties.Resources.str_backup_successful)
            {
                // done ....
                label_backup_message.Text = strFullFileName;
            }
            button_backup.Enabled = true;
            button_backup_read_file.Enabled = true;
            button_restore.Enabled = true;
            button_backup_write_file.Enabled = true;
            checkBox_use_all_instruments.Enabled = true;

            button_backup_cancel.Enabled = false;
        }

        /// <summary>
        /// Converts a USB-format text file into a PC backup. It opens the file through
        /// Utilities.openDataFile, restores the instrument serial number from the file name, then
        /// saves via saveBackupDataFile. No instrument communication or cancel is involved, so the
        /// bar jumps straight to full.
        /// </summary>
        private void button_backup_read_file_Click(object sender, EventArgs e)
        {
            double fPercentageCount = 0.0;

            label_backup_message.Text = string.Empty;
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroLabel_backup_progress.Visible = true;
            metroLabel_backup_progress_percentage.Visible = true;
            metroProgressBar_backup.Visible = true;
            metroProgressBar_backup_marquee.Visible = false;
            button_backup.Enabled = false;
            button_backup_read_file.Enabled = false;
            button_restore.Enabled = false;
            button_backup_write_file.Enabled = false;
            checkBox_use_all_instruments.Enabled = false;
            metroLabel_backup_progress.Text = string.Empty;

            Properties.Settings productSettings = new Properties.Settings();

            // The second argument differs from the one in the restore call. A null result returns
            // with the buttons restored.
            InstrumentParameters instrumentParameters = Utilities.openDataFile(Utilities.getBackupPath(productSettings.product_name), 1);
            if (instrumentParameters == null)
            {
                button_backup.Enabled = true;
                button_backup_read_file.Enabled = true;
                button_restore.Enabled = true;
                button_backup_write_file.Enabled = true;
                checkBox_use_all_instruments.Enabled = true;

                button_backup_cancel.Enabled = false;
                return;
            }
            // get instrument serial number from file name
            string strFileName = System.IO.Path.GetFileNameWithoutExtension(Utilities.FullDataPath);
            // Utilities.FullDataPath is read here as the path of the file just opened. The serial
            // is the text after the first 'P': for 134P1234, IndexOf returns 3 and the substring
            // is 1234. If there is no 'P', IndexOf returns -1 and Substring(0) keeps the whole
            // name.
            int nIndex = strFileName.IndexOf('P');
            strFileName = strFileName.Substring(nIndex + 1);
            // A tail that is not an integer makes int.Parse throw. The exception is swallowed, and
            // the serial number keeps its previous value.
            try
            {
                instrumentParameters.SerialNumberInstrument = int.Parse(strFileName);
            }
            catch (Exception)
            {
                // nothing to do....
            }
            // Success is set unconditionally here, since a file was opened and no step of this
            // path reports failure.
            metroLabel_backup_progress.Text = Properties.Resources.str_backup_successful;

            string strBackupMessage = Utilities.saveBackupDataFile(instrumentParameters);
            label_backup_message.Text = strBackupMessage;
            metroProgressBar_backup_marquee.Visible = false;
            metroProgressBar_backup.Visible = true;
            fPercentageCount = 100.0;
            metroLabel_backup_progress_percentage.Text = fPercentageCount.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            // Setting Value to Maximum fills the bar at once, since this path has no per-item
            // progress.
            metroProgressBar_backup.Value = metroProgressBar_backup.Maximum; // set maximum value on progressbar
            button_backup.Enabled = true;
            button_backup_read_file.Enabled = true;
            button_restore.Enabled = true;
            button_backup_write_file.Enabled = true;
            checkBox_use_all_instruments.Enabled = true;
        }

        /// <summary>
        /// Only sets the flag. The running transfer loop notices it at its next detector or nuclide
        /// check and performs the cleanup itself.
        /// </summary>
        private void button_backup_cancel_Click(object sender, EventArgs e)
        {
            m_bCanceled = true;
        }

        private double getPercentageStep()
        {
            // Percent per step is 100 divided by the same count getProgressBarMaximum returns,
            // e.g. 100 / 30 = 3.33 with 20 nuclides. With no nuclides it is 10 percent, and the
            // +10 keeps the divisor from being zero.
            return 1.0 / (m_nSumNuclides + 10) * 100.0; // for the 100% one instrument + 10 detectors
        }
        private int getProgressBarMaximum()
        {
            // The maximum is the nuclide total plus a fixed 10, independent of m_nNoUsedDetectors.
            // With 20 nuclides it is 30.
            return m_nSumNuclides + 10; // 1 instrument + 10 detectors 
        }
    }
}
