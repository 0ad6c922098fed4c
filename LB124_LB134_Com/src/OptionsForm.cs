/*
 * Options dialog for the instrument's serial link, data folders, graph limits and visible
 * measured-value columns. Every change goes straight into the form's own Properties.Settings
 * instance, which is saved at once. Load fills each control from those settings, and because
 * assigning a control value raises the same handlers a user edit would, loading can itself write
 * settings back and set ViewMeasValuesChanged. The search button probes every serial port at four
 * baud rates through the shared CommPorts object and lists those that answer. Picking a list entry
 * selects that port in the combo box, whose handler stores it and reinitialises the port. On
 * closing, the four communication values are compared with snapshots taken in Load to set
 * ComSettingsChanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace LB124_LB134_Com
{
    public partial class OptionsForm : MetroForm
    {
        /// <summary>
        /// Product name from the caller, used as the key for every Utilities path get and set call
        /// in the path handlers.
        /// </summary>
        private readonly string m_szProductName;
        /// <summary>
        /// Shared port object. The search changes its port name and baud rate and closes it at the
        /// end, and the port handlers ask it to reinitialise after saving a new value.
        /// </summary>
        private readonly CommPorts m_oCommPorts;
        /// <summary>
        /// Read only by EnableAlphaBeta, together with the detector index below, to decide which
        /// column set to lock.
        /// </summary>
        private readonly InstrumentParameters m_oInstPara;
        private readonly int m_nActualDetectorIndex;
        /// <summary>
        /// Ports that answered the last search, stored in the same order as the list box entries so
        /// list index i maps to element i. It is null until the first search and sized to the
        /// number of scanned ports; each port adds at most one entry, so it cannot overflow.
        /// </summary>
        private string[] m_aszCommPortsInstFound;

        /// <summary>
        /// Separate instance from any the rest of the program holds. Handlers write through it and
        /// save immediately, so a change persists as soon as it is made, not only on closing.
        /// </summary>
        private readonly LB124_LB134_Com.Properties.Settings settings;
        /// <summary>
        /// The search uses indices 1 to 4 only, so 2400 is never probed, and index 4 is the rate
        /// restored after a hit. A replacement array needs at least five entries, or the scan stops
        /// with an index error that its outer catch swallows.
        /// </summary>
        public int[] Baudrate { get; set; } = { 2400, 4800, 9600, 19200, 38400 };
        /// <summary>
        /// Set only in FormClosing, when port, baud rate, device or host address differs as text
        /// from its Load snapshot.
        /// </summary>
        public bool ComSettingsChanged { get; private set; } = false;
        /// <summary>
        /// Raised by every view checkbox handler, including runs caused by Load assigning stored
        /// states, and never reset here.
        /// </summary>
        public bool ViewMeasValuesChanged { get; private set; } = false;

        /// <summary>
        /// Baselines for the four communication settings. Load records each one after its control
        /// assignment so that any value the handler rewrote becomes part of the baseline.
        /// </summary>
        private string m_szSaveComPort = string.Empty;
        private string m_szSaveBaudrate = string.Empty;
        private string m_szSaveDeviceAdress = string.Empty;
        private string m_szSaveHostAdress = string.Empty;

        /// <summary>
        /// Stores the collaborators, builds the controls and fills the port list. settings is
        /// created after InitializeComponent, which works because the designer assigns initial
        /// control values before it subscribes the handlers that use settings.
        /// </summary>
        public OptionsForm(CommPorts p_oCommports, string p_szProductName, InstrumentParameters p_oInstPara, int p_nActualDetectorIndex)
        {
            this.m_oCommPorts = p_oCommports;
            this.m_szProductName = p_szProductName;
            this.m_oInstPara = p_oInstPara;
            this.m_nActualDetectorIndex = p_nActualDetectorIndex;

            InitializeComponent();
            settings = new LB124_LB134_Com.Properties.Settings();

            // Sorted with the same comparison as the search, so both fillings of the combo box
            // present ports in one order.
            List<string> l_oSerialPorts = new List<string>(SerialPort.GetPortNames());
            //  sort array
            l_oSerialPorts.Sort(delegate (string a, string b)
            {
                // Shorter names first, then by text, so COM10 follows COM9 rather than COM1, and
                // names that are not COMn (e.g. /dev/ttyS0) sort as well.
                return a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b);
            });

            //  Com Port Instrument
            metroComboBox_comm_port_inst.Items.AddRange(l_oSerialPorts.ToArray());
        }

        /// <summary>
        /// Copies stored settings into the controls, then runs EnableAlphaBeta and finally
        /// setViewMeasValues. Any assignment that changes a control raises its change handler,
        /// which writes the value back and saves, so the order of these steps decides what is
        /// written.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            //  format form
            tableLayoutPanel_options.Dock = DockStyle.Fill;
            // Filling the client area lets the tab control follow the form instead of the
            // designer's fixed sizes.
            metroTabControl_options.Dock = DockStyle.Fill;
            metroTabControl_options.SelectedIndex = 0;

            //  initialize settings
            //  Com Port Instrument
            metroComboBox_comm_port_inst.SelectedItem = settings.port_name_inst;
            // Read after the selection, so the baseline includes whatever the port handler saved
            // while reacting to it.
            m_szSaveComPort = settings.port_name_inst;
            //  Baudrate Instrument
            metroComboBox_baudrate_inst.SelectedItem = settings.baudrate_inst;
            // The stored text is selected only if it equals one of the designer's strings, such as
            // "9600". The baud-rate combo box is disabled in the designer, so this value does not
            // change through the dialog.
            m_szSaveBaudrate = settings.baudrate_inst;
            //  open Monitor
            metroCheckBox_open_monitor.Checked = settings.open_monitor;
            //  Device Adress
            numericUpDown_device_adress.Value = decimal.Parse(settings.device_adress);
            // The parse above uses the current culture and throws on non-numeric text, and the
            // control rejects values outside 0 to 9999. When the value changes, the handler
            // rewrites the setting as four digits, so "42" becomes "0042" before this snapshot is
            // read.
            m_szSaveDeviceAdress = settings.device_adress;
            //  Host Adress
            numericUpDown_host_adress.Value = decimal.Parse(settings.host_adress);
            // The host control accepts only 9001 to 9008 and already holds 9001, so a stored
            // "9001" raises no ValueChanged and the setting text stays exactly as stored.
            m_szSaveHostAdress = settings.host_adress;
            //  data path
            metroTextBox_data_path.Text = Utilities.getDataPath(settings.product_name);
            //  release measurement path
            metroTextBox_release_meas_path.Text = Utilities.getClearancePath(settings.product_name);
            //  system test path
            metroTextBox_system_test_path.Text = Utilities.getSystemTestPath(settings.product_name);
            //  backup path
            metroTextBox_backup_path.Text = Utilities.getBackupPath(settings.product_name);
            //  last values shown
            numericUpDown_last_values_shown.Value = settings.last_values_shown;
            //  memory values to read at a stretch
            numericUpDown_no_memory_values_stretch.Value = settings.no_memory_values_stretch;
            //  Refresh curve points while reading memory
            metroCheckBox_refresh_curve_points_memory.Checked = settings.refresh_curve_points_memory;
            //  enable/disable alpha/beta options
            EnableAlphaBeta();
            //  format measured values view
            setViewMeasValues();
        }

        /// <summary>
        /// Saves again, then flags a communication change by comparing the current settings with
        /// the Load snapshots.
        /// </summary>
        private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            settings.Save();

            // The comparison is on text, so the same number stored in another form counts as a
            // change, for example "0" against "0000".
            if ((m_szSaveComPort != settings.port_name_inst) || (m_szSaveBaudrate != settings.baudrate_inst)
                || (m_szSaveDeviceAdress != settings.device_adress) || (m_szSaveHostAdress != settings.host_adress))
            {
                ComSettingsChanged = true;
            }
        }

        /// <summary>
        /// Scans every serial port on the UI thread at four baud rates, lists each port that
        /// answers, and lets the list selection drive the combo box. The controls are restored even
        /// if the scan throws.
        /// </summary>
        private void button_search_inst_Click(object sender, EventArgs e)
        {
            // Percentage shown in the label, kept separately from the progress bar's integer
            // steps.
            double l_dProgress = 0;
            // Next free slot in m_aszCommPortsInstFound, which is also the list index of the next
            // found entry.
            int l_nFoundPorts = 0;

            metroLabel_search_inst_progress_percentage.Text = l_dProgress.ToString("f0", Thread.CurrentThread.CurrentUICulture) + " %";
            metroLabel_search_inst_progress.Visible = true;
            metroLabel_search_inst_progress_percentage.Visible = true;
            metroProgressBar_search_inst.Visible = true;

            // Disabled while DoEvents pumps messages, so the user can neither start a second scan
            // nor switch ports mid-scan.
            button_search_inst.Enabled = false;
            metroComboBox_comm_port_inst.Enabled = false;

            //  clean Combo Box 
            metroComboBox_comm_port_inst.Items.Clear();

            // Re-read so ports attached after the dialog opened are offered, sorted as in the
            // constructor.
            List<string> l_oSerialPorts = new List<string>(SerialPort.GetPortNames());
            //  sort array
            l_oSerialPorts.Sort(delegate (string a, string b)
            {
                return a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b);
            });

            //  Com Port Instrument
            metroComboBox_comm_port_inst.Items.AddRange(l_oSerialPorts.ToArray());

            // A new array per search, so entries from an earlier search never mix with the new
            // list.
            m_aszCommPortsInstFound = new string[l_oSerialPorts.Count];
            // Each port is weighted as five steps but only four are taken, so a full scan reaches
            // 80 %. For example, 2 ports give 10 % per step and 8 steps. With no ports the step is
            // infinite, but the loop never adds it.
            double l_dProgressStep = 1.0 / (l_oSerialPorts.Count * 5) * 100;
            metroProgressBar_search_inst.Value = 0;
            // Six units per port with integer division, and Math.Max guards against zero ports.
            // With a Maximum of 100 and 3 ports, Step is 100 / 18 = 5, so 12 steps fill 60.
            metroProgressBar_search_inst.Step = (metroProgressBar_search_inst.Maximum / Math.Max(1, l_oSerialPorts.Count * 6));
            listBox_search_inst.Items.Clear();

            // An exception outside the answer wait ends the scan of the remaining ports. The catch
            // below still lets the restore code run.
            try
            {
                foreach (string l_szStringPort in l_oSerialPorts)
                {
                    // Lets the form repaint the progress and process input between ports, since
                    // the scan blocks the UI thread.
                    Application.DoEvents();
                    //  set serial port instrument on next value
                    m_oCommPorts.setPortNameInstrument(l_szStringPort);

                    // i = 1 to 4 selects Baudrate[1] to Baudrate[4], from 4800 up to 38400.
                    for (int i = 1; i <= 4; i++)
                    {
                        l_dProgress = l_dProgress + l_dProgressStep;
                        metroLabel_search_inst_progress_percentage.Text = l_dProgress.ToString("f0",
                            Thread.CurrentThread.CurrentUICulture) + " %";
                        metroProgressBar_search_inst.PerformStep();

                        // The rate is switched before each request, so every probe uses a
                        // different speed on the same port.
                        m_oCommPorts.setBaudrateInstrument(Baudrate[i]);

                        string l_szMessageReceive = string.Empty;

                        //  send ParameterInstrument message
                        m_oCommPorts.sendInstrument("00010700");

                        // try to collect answer
                        try
                        {
                            // Any exception from the wait is treated as no answer, and the loop
                            // moves on to the next rate.
                            l_szMessageReceive = m_oCommPorts.waitMessageInstrument(3, false, "00010700");
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            //  exception - try next baudrate
                            l_szMessageReceive = string.Empty;
                        }

                        //  received answer
                        if (l_szMessageReceive != string.Empty)
                        {
                            // A reply that echoes the request code is shown with the generic
                            // instrument text; any other reply is listed as received.
                            if (l_szMessageReceive.Contains("00010700"))
                            {
                                l_szMessageReceive = LB124_LB134_Com.Properties.Resources.str_instrument;
                            }
                            listBox_search_inst.Items.Add(l_szMessageReceive + " " + LB124_LB134_Com.Properties.Resources.str_found +
                                                          " " + LB124_LB134_Com.Properties.Resources.str_on + " " + l_szStringPort);
                            // Filled in step with the list item above, keeping list index and
                            // array index equal.
                            m_aszCommPortsInstFound[l_nFoundPorts] = l_szStringPort;
                            l_nFoundPorts = l_nFoundPorts + 1;

                            //  set baudrate back to 38400bd 
                            //  otherwise searching wont work
                            if (i != 4)
                            {
                                // Only a hit below index 4 reaches this; a hit at 38400 already
                                // ends the loop. The break skips the rest of the rates, so
                                // progress for that port stops short.
                                m_oCommPorts.sendInstrument("000113005");

                                m_oCommPorts.setBaudrateInstrument(Baudrate[4]);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Written to the console only, with no message shown to the user.
                Console.WriteLine(ex.Message);
            }

            //  close instrument port
            m_oCommPorts.CloseCommPortInstrument();

            //  hide progress
            metroLabel_search_inst_progress.Visible = false;
            // Hidden again whatever the outcome, along with the bar and the label above.
            metroLabel_search_inst_progress_percentage.Visible = false;
            metroProgressBar_search_inst.Visible = false;
            // Re-enabled only after the port has been closed, so a new search starts from a closed
            // port.
            button_search_inst.Enabled = true;
            metroComboBox_comm_port_inst.Enabled = true;

            //  check if found instrument
            if (listBox_search_inst.Items.Count < 1)
            {
                // This placeholder takes list index 0 although no port was recorded for it.
                listBox_search_inst.Items.Add(LB124_LB134_Com.Properties.Resources.str_no_inst_found);
            }
            //  set selection to first position
            if (listBox_search_inst.Items.Count > 0)
            {
                // Raises the list handler, which moves the combo box to the first found port. The
                // combo box handler then saves that port and reinitialises.
                listBox_search_inst.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs for user picks and for code that sets the selection: Load and the search list.
        /// Every actual selection change therefore reaches settings and the port object.
        /// </summary>
        private void metroComboBox_comm_port_inst_SelectedIndexChanged(object sender, EventArgs e)
        {
            //  set port name instrument on settings
            settings.port_name_inst = metroComboBox_comm_port_inst.SelectedItem.ToString();
            // Saved before reinitialising, so the port object is reset only after the new name is
            // stored.
            settings.Save();

            m_oCommPorts.initializeCommPortInstrument();
        }

        /// <summary>
        /// Same flow as the port handler, for the baud-rate text.
        /// </summary>
        private void metroComboBox_baudrate_inst_SelectedIndexChanged(object sender, EventArgs e)
        {
            //  set baudrate instrument on settings
            settings.baudrate_inst = metroComboBox_baudrate_inst.SelectedItem.ToString();
            settings.Save();

            m_oCommPorts.initializeCommPortInstrument();
        }

        private void listBox_search_inst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaves when no search has run yet, nothing is selected, or the entry lies beyond the
            // stored ports.
            if (m_aszCommPortsInstFound == null || listBox_search_inst.SelectedIndex < 0
                || listBox_search_inst.SelectedIndex >= m_aszCommPortsInstFound.Length)
            {
                return;
            }
            // Raises the combo box handler only if the selection actually changes. The call below
            // therefore reinitialises the port in either case.
            metroComboBox_comm_port_inst.SelectedItem = m_aszCommPortsInstFound[listBox_search_inst.SelectedIndex];
            m_oCommPorts.initializeCommPortInstrument();
        }

        private void metroCheckBox_open_monitor_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is hidden in the designer, but its value is still loaded and saved.
            settings.open_monitor = metroCheckBox_open_monitor.Checked;
            settings.Save();
        }

        private void numericUpDown_device_adress_ValueChanged(object sender, EventArgs e)
        {
            // Padded to four digits, for example 7 becomes "0007". The control's 0 to 9999 range
            // always fits.
            settings.device_adress = numericUpDown_device_adress.Value.ToString("0000");
            settings.Save();
        }

        private void numericUpDown_host_adress_ValueChanged(object sender, EventArgs e)
        {
            // Invariant culture keeps digits free of group separators, for example 9003 becomes
            // "9003".
            settings.host_adress = numericUpDown_host_adress.Value.ToString(CultureInfo.InvariantCulture);
            settings.Save();
        }

        private void metroButton_browse_data_path_Click(object sender, EventArgs e)
        {
            // Shared dialog, so the description is set on each use. The current text is used as
            // the start folder.
            folderBrowserDialog_path.Description = LB124_LB134_Com.Properties.Resources.str_select_data_path;
            folderBrowserDialog_path.SelectedPath = metroTextBox_data_path.Text;

            if (folderBrowserDialog_path.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is appended, so "D:\Data" becomes "D:\Data\". Assigning
                // Text raises TextChanged, which stores this path before the explicit call below
                // runs.
                metroTextBox_data_path.Text = folderBrowserDialog_path.SelectedPath + @"\";
                Utilities.setDataPath(m_szProductName, metroTextBox_data_path.Text);
            }
        }

        private void metroButton_release_meas_path_Click(object sender, EventArgs e)
        {
            // Same flow as the data path button, for the clearance measurement path.
            folderBrowserDialog_path.Description = LB124_LB134_Com.Properties.Resources.str_select_release_meas_path;
            folderBrowserDialog_path.SelectedPath = metroTextBox_release_meas_path.Text;

            if (folderBrowserDialog_path.ShowDialog() == DialogResult.OK)
            {
                metroTextBox_release_meas_path.Text = folderBrowserDialog_path.SelectedPath + @"\";
                Utilities.setClearancePath(m_szProductName, metroTextBox_release_meas_path.Text);
            }
        }

        private void metroButton_browse_system_test_path_Click(object sender, EventArgs e)
        {
            // Same flow as the data path button, for the system test path.
            folderBrowserDialog_path.Description = LB124_LB134_Com.Properties.Resources.str_select_system_test_path;
            folderBrowserDialog_path.SelectedPath = metroTextBox_system_test_path.Text;

            if (folderBrowserDialog_path.ShowDialog() == DialogResult.OK)
            {
                metroTextBox_system_test_path.Text = folderBrowserDialog_path.SelectedPath + @"\";
                Utilities.setSystemTestPath(m_szProductName, metroTextBox_system_test_path.Text);
            }
        }

        private void metroButton_browse_backup_path_Click(object sender, EventArgs e)
        {
            // Same flow as the data path button, for the backup path.
            folderBrowserDialog_path.Description = LB124_LB134_Com.Properties.Resources.str_select_backup_path;
            folderBrowserDialog_path.SelectedPath = metroTextBox_backup_path.Text;

            if (folderBrowserDialog_path.ShowDialog() == DialogResult.OK)
            {
                metroTextBox_backup_path.Text = folderBrowserDialog_path.SelectedPath + @"\";
                Utilities.setBackupPath(m_szProductName, metroTextBox_backup_path.Text);
            }
        }

        private void metroTextBox_data_path_TextChanged(object sender, EventArgs e)
        {
            // Writes only when the text differs from the stored path. Typed text is stored on
            // every keystroke, so a half-typed path is saved until the typing is finished.
            if (Utilities.getDataPath(m_szProductName) != metroTextBox_data_path.Text)
            {
                Utilities.setDataPath(m_szProductName, metroTextBox_data_path.Text);
                // The form's own settings object would otherwise save the old path back.
                settings.Reload();
            }
        }

        private void metroTextBox_release_meas_path_TextChanged(object sender, EventArgs e)
        {
            // Same check-then-store as the data path, keyed by the product name.
            if (Utilities.getClearancePath(m_szProductName) != metroTextBox_release_meas_path.Text)
            {
                Utilities.setClearancePath(m_szProductName, metroTextBox_release_meas_path.Text);
                // The form's own settings object would otherwise save the old path back.
                settings.Reload();
            }
        }

        private void metroTextBox_system_test_path_TextChanged(object sender, EventArgs e)
        {
            if (Utilities.getSystemTestPath(m_szProductName) != metroTextBox_system_test_path.Text)
            {
                Utilities.setSystemTestPath(m_szProductName, metroTextBox_system_test_path.Text);
                // The form's own settings object would otherwise save the old path back.
                settings.Reload();
            }
        }

        private void metroTextBox_backup_path_TextChanged(object sender, EventArgs e)
        {
            if (Utilities.getBackupPath(m_szProductName) != metroTextBox_backup_path.Text)
            {
                Utilities.setBackupPath(m_szProductName, metroTextBox_backup_path.Text);
                // The form's own settings object would otherwise save the old path back.
                settings.Reload();
            }
        }

        private void numericUpDown_last_values_shown_ValueChanged(object sender, EventArgs e)
        {
            // The label states 0 shows all values. The control limits the range to 0 to 10000.
            settings.last_values_shown = (int)numericUpDown_last_values_shown.Value;
            settings.Save();
        }

        private void numericUpDown_no_memory_values_stretch_ValueChanged(object sender, EventArgs e)
        {
            // The control's minimum of 1 keeps the batch size from being zero.
            settings.no_memory_values_stretch = (int)numericUpDown_no_memory_values_stretch.Value;
            settings.Save();
        }

        private void metroCheckBox_refresh_curve_points_memory_CheckedChanged(object sender, EventArgs e)
        {
            settings.refresh_curve_points_memory = metroCheckBox_refresh_curve_points_memory.Checked;
            settings.Save();
        }

        /// <summary>
        /// Copies the 30 stored view flags into their checkboxes. Each assignment that changes a
        /// box runs its handler, which writes the same value back, sets ViewMeasValuesChanged and
        /// saves.
        /// </summary>
        private void setViewMeasValues()
        {
            metroCheckBox_options_view_integrals_graphs.Checked = settings.view_integrals_graphs;
            metroCheckBox_options_view_col_meas_1.Checked = settings.view_column_meas_1;
            metroCheckBox_options_view_col_meas_2.Checked = settings.view_column_meas_2;
            metroCheckBox_options_view_col_integral_1.Checked = settings.view_column_integral_1;
            metroCheckBox_options_view_col_integral_2.Checked = settings.view_column_integral_2;
            metroCheckBox_options_view_col_gross_rate_1.Checked = settings.view_column_gross_rate_1;
            metroCheckBox_options_view_col_gross_rate_2.Checked = settings.view_column_gross_rate_2;
            metroCheckBox_options_view_bkg_1.Checked = settings.view_column_bkg_1;
            metroCheckBox_options_view_bkg_2.Checked = settings.view_column_bkg_2;
            metroCheckBox_options_view_col_cycles.Checked = settings.view_column_cycles;
            metroCheckBox_options_view_col_status.Checked = settings.view_column_status;
            metroCheckBox_options_view_col_detector_name.Checked = settings.view_column_detector_name;
            metroCheckBox_options_view_col_memory_index.Checked = settings.view_column_memory_index;
            metroCheckBox_options_view_alarm_threshold.Checked = settings.view_alarm_threshold;
            metroCheckBox_options_view_unc_abs_1.Checked = settings.view_unc_abs_1;
            metroCheckBox_options_view_unc_abs_2.Checked = settings.view_unc_abs_2;
            metroCheckBox_options_view_unc_rel_1.Checked = settings.view_unc_rel_1;
            metroCheckBox_options_view_unc_rel_2.Checked = settings.view_unc_rel_2;
            metroCheckBox_options_view_detect_limit_1.Checked = settings.view_detection_limit_1;
            metroCheckBox_options_view_detect_limit_2.Checked = settings.view_detection_limit_2;
            metroCheckBox_options_view_decis_thres_1.Checked = settings.view_decision_thres_1;
            metroCheckBox_options_view_decis_thres_2.Checked = settings.view_decision_thres_2;
            metroCheckBox_options_view_best_est_1.Checked = settings.view_best_est_1;
            metroCheckBox_options_view_best_est_2.Checked = settings.view_best_est_2;
            metroCheckBox_options_view_unc_best_est_1.Checked = settings.view_unc_best_est_1;
            metroCheckBox_options_view_unc_best_est_2.Checked = settings.view_unc_best_est_2;
            metroCheckBox_options_view_lower_limit_conf_1.Checked = settings.view_lower_limit_conf_1;
            metroCheckBox_options_view_lower_limit_conf_2.Checked = settings.view_lower_limit_conf_2;
            metroCheckBox_options_view_upper_limit_conf_1.Checked = settings.view_upper_limit_conf_1;
            metroCheckBox_options_view_upper_limit_conf_2.Checked = settings.view_upper_limit_conf_2;
        }

        /// <summary>
        /// Every view handler follows this pattern: store the box state, raise
        /// ViewMeasValuesChanged, save.
        /// </summary>
        private void metroCheckBox_options_view_integrals_graphs_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_integrals_graphs = metroCheckBox_options_view_integrals_graphs.Checked;
            // Raised whenever the handler runs, even if the stored value was already equal.
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_meas_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_meas_1 = metroCheckBox_options_view_col_meas_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_meas_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_meas_2 = metroCheckBox_options_view_col_meas_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_integral_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_integral_1 = metroCheckBox_options_view_col_integral_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_integral_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_integral_2 = metroCheckBox_options_view_col_integral_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_gross_rate_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_gross_rate_1 = metroCheckBox_options_view_col_gross_rate_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_gross_rate_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_gross_rate_2 = metroCheckBox_options_view_col_gross_rate_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_bkg_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_bkg_1 = metroCheckBox_options_view_bkg_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_bkg_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_bkg_2 = metroCheckBox_options_view_bkg_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_cycles_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_cycles = metroCheckBox_options_view_col_cycles.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_status_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_status = metroCheckBox_options_view_col_status.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_detector_name_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_detector_name = metroCheckBox_options_view_col_detector_name.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_col_memory_index_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_column_memory_index = metroCheckBox_options_view_col_memory_index.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_alarm_threshold_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_alarm_threshold = metroCheckBox_options_view_alarm_threshold.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_abs_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_abs_1 = metroCheckBox_options_view_unc_abs_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_abs_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_abs_2 = metroCheckBox_options_view_unc_abs_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_rel_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_rel_1 = metroCheckBox_options_view_unc_rel_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_rel_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_rel_2 = metroCheckBox_options_view_unc_rel_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_detect_limit_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_detection_limit_1 = metroCheckBox_options_view_detect_limit_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_detect_limit_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_detection_limit_2 = metroCheckBox_options_view_detect_limit_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_decis_thres_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_decision_thres_1 = metroCheckBox_options_view_decis_thres_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_decis_thres_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_decision_thres_2 = metroCheckBox_options_view_decis_thres_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_best_est_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_best_est_1 = metroCheckBox_options_view_best_est_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_best_est_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_best_est_2 = metroCheckBox_options_view_best_est_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_best_est_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_best_est_1 = metroCheckBox_options_view_unc_best_est_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_unc_best_est_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_unc_best_est_2 = metroCheckBox_options_view_unc_best_est_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        /// <summary>
        /// Confidence-limit boxes for measurement 1 and 2 use the same store, flag, save sequence
        /// as the other columns.
        /// </summary>
        private void metroCheckBox_options_view_lower_limit_conf_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_lower_limit_conf_1 = metroCheckBox_options_view_lower_limit_conf_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_lower_limit_conf_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_lower_limit_conf_2 = metroCheckBox_options_view_lower_limit_conf_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_upper_limit_conf_1_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_upper_limit_conf_1 = metroCheckBox_options_view_upper_limit_conf_1.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        private void metroCheckBox_options_view_upper_limit_conf_2_CheckedChanged(object sender, EventArgs e)
        {
            settings.view_upper_limit_conf_2 = metroCheckBox_options_view_upper_limit_conf_2.Checked;
            ViewMeasValuesChanged = true;
            settings.Save();
        }

        /// <summary>
        /// Locks one column set according to the current detector's mode. Alpha-only disables and
        /// unchecks the set ending in 2, Beta-only the set ending in 1, and any other mode leaves
        /// every box enabled. An index outside DetectorsArray throws here during Load.
        /// </summary>
        private void EnableAlphaBeta()
        {
            //  disable view measured values of Alpha respectively Beta if none is present
            if (m_oInstPara.DetectorsArray[m_nActualDetectorIndex].DetectorMode == (int)MeasurementTypes.Alpha) // only Alpha
            {
                //  column meas 2
                metroCheckBox_options_view_col_meas_2.Checked = false;
                // Unchecking a box that was checked runs its handler, so the stored flag becomes
                // false and ViewMeasValuesChanged is raised.
                metroCheckBox_options_view_col_meas_2.Enabled = false;
                //  column integral 2
                metroCheckBox_options_view_col_integral_2.Checked = false;
                metroCheckBox_options_view_col_integral_2.Enabled = false;
                //  column gross rate 2
                metroCheckBox_options_view_col_gross_rate_2.Enabled = false;
                metroCheckBox_options_view_col_gross_rate_2.Checked = false;
                //  column Background 2
                metroCheckBox_options_view_bkg_2.Enabled = false;
                metroCheckBox_options_view_bkg_2.Checked = false;
                //  column U Abs 2
                metroCheckBox_options_view_unc_abs_2.Enabled = false;
                metroCheckBox_options_view_unc_abs_2.Checked = false;
                //  column U Rel 2
                metroCheckBox_options_view_unc_rel_2.Enabled = false;
                metroCheckBox_options_view_unc_rel_2.Checked = false;
                //  column detection limit 2
                metroCheckBox_options_view_detect_limit_2.Enabled = false;
                metroCheckBox_options_view_detect_limit_2.Checked = false;
                //  column decision threshold 2
                metroCheckBox_options_view_decis_thres_2.Enabled = false;
                metroCheckBox_options_view_decis_thres_2.Checked = false;
                //  column best estimator 2
                metroCheckBox_options_view_best_est_2.Enabled = false;
                metroCheckBox_options_view_best_est_2.Checked = false;
                //  column Uncertainty Best Estimator 2
                metroCheckBox_options_view_unc_best_est_2.Enabled = false;
                metroCheckBox_options_view_unc_best_est_2.Checked = false;
                //  column lower limit confidence interval 2
                metroCheckBox_options_view_lower_limit_conf_2.Checked = false;
                metroCheckBox_options_view_lower_limit_conf_2.Enabled = false;
                //  column  upper limit confidence interval 2
                metroCheckBox_options_view_upper_limit_conf_2.Enabled = false;
                metroCheckBox_options_view_upper_limit_conf_2.Checked = false;
            }

            // A separate test rather than an else branch, but the two modes exclude each other, so
            // at most one set is locked.
            if (m_oInstPara.DetectorsArray[m_nActualDetectorIndex].DetectorMode == (int)MeasurementTypes.Beta) // only Beta
            {
                //  column meas 1
                metroCheckBox_options_view_col_meas_1.Checked = false;
                metroCheckBox_options_view_col_meas_1.Enabled = false;
                //  column integral 1
                metroCheckBox_options_view_col_integral_1.Checked = false;
                metroCheckBox_options_view_col_integral_1.Enabled = false;
                //  column gross rate 1
                metroCheckBox_options_view_col_gross_rate_1.Enabled = false;
                metroCheckBox_options_view_col_gross_rate_1.Checked = false;
                //  column Background 1
                metroCheckBox_options_view_bkg_1.Enabled = false;
                metroCheckBox_options_view_bkg_1.Checked = false;
                //  column U Abs 1
                metroCheckBox_options_view_unc_abs_1.Enabled = false;
                metroCheckBox_options_view_unc_abs_1.Checked = false;
                //  column U Rel 1
                metroCheckBox_options_view_unc_rel_1.Enabled = false;
                metroCheckBox_options_view_unc_rel_1.Checked = false;
                //  column detection limit 1
                metroCheckBox_options_view_detect_limit_1.Enabled = false;
                metroCheckBox_options_view_detect_limit_1.Checked = false;
                //  column decision threshold 1
                metroCheckBox_options_view_decis_thres_1.Enabled = false;
                metroCheckBox_options_view_decis_thres_1.Checked = false;
                //  column best estimator 1
                metroCheckBox_options_view_best_est_1.Enabled = false;
                metroCheckBox_options_view_best_est_1.Checked = false;
                //  column Uncertainty Best Estimator 1
                metroCheckBox_options_view_unc_best_est_1.Enabled = false;
                metroCheckBox_options_view_unc_best_est_1.Checked = false;
                //  column lower limit confidence interval 1
                metroCheckBox_options_view_lower_limit_conf_1.Checked = false;
                metroCheckBox_options_view_lower_limit_conf_1.Enabled = false;
                //  column  upper limit confidence interval 1
                metroCheckBox_options_view_upper_limit_conf_1.Enabled = false;
                // Enabled and Checked are set in differing order across these pairs. Each box ends
                // up disabled and unchecked either way.
                metroCheckBox_options_view_upper_limit_conf_1.Checked = false;
            }
        }
    }
}
