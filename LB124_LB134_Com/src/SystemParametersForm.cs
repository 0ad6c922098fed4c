/*
 * Shows the instrument's system parameters in two columns: disabled "actual" controls filled from
 * the snapshot m_oInstParaStart, and editable "new" controls filled from m_oInstPara. Loading from
 * the instrument or from a backup file replaces the snapshot with a deep copy and refills both
 * columns through setSystemParameters. Sending first copies the new controls into m_oInstPara with
 * saveSystemParametersToObject, then hands the snapshot to saveSystemParametersToInstrument, and
 * takes a fresh snapshot on success. Shown starts a load by itself and a one-second timer that
 * keeps rewriting the new date/time box, while a disabled button panel marks a running load and
 * blocks closing.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    /// <summary>
    /// Gerätespezifische Einstellungen
    /// </summary>
    public partial class SystemParametersForm : MetroForm
    {
        /// <summary>
        /// Klasse für die Gerätespezifische Einstellungen
        /// </summary>
        private InstrumentParameters m_oInstPara;

        /// <summary>
        /// Kopie der Gerätepara zu Beginn des Einstellvorgangs
        /// </summary>
        private InstrumentParameters m_oInstParaStart;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="p_oInstPara">Gerätepara</param>
        public SystemParametersForm(InstrumentParameters p_oInstPara)
        {
            // The reference is kept, so edits made by saveSystemParametersToObject land in the
            // caller's object until a backup file load replaces m_oInstPara with another instance.
            m_oInstPara = p_oInstPara;

            InitializeComponent();
        }

        /// <summary>
        /// Initialisierung des GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemParametersForm_Load(object sender, EventArgs e)
        {
            metroTabControl_system_para.SelectedIndex = 0;

            label_system_para_status.Text = string.Empty;

            Properties.Settings tSettings = new Properties.Settings();

            // The disabled serial number control is still read back on save, so it simply resends
            // the loaded value.
            if (!tSettings.serial_number_inst_editable)
            {
                label_system_serial_number.Enabled = false;
                numericUpDown_system_new_serial_number.Enabled = false;
            }

			// Nothing has been loaded yet at this point, so the toggle is in its designer state
			// (unchecked) and auto send starts disabled, the same rule the auto save handler
			// enforces later.
			if (!metroToggle_system_new_auto_save.Checked)
			{
				metroToggle_system_new_auto_send.Checked = false;
				metroToggle_system_new_auto_send.Enabled = false;
			}
        }

        /// <summary>
        /// Wird aufgerufen nach dem das Fenster angezeigt wurde
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemParametersForm_Shown(object sender, EventArgs e)
        {
            // Calls the load handler directly so the parameters are read as soon as the window is
            // visible; the dummy sender and args are not used by the handler.
            this.button_detector_para_load_inst_Click(new object(), new EventArgs());

            this.Refresh();

            // Uses the same de-DE culture that saveSystemParametersToObject parses with, so the
            // text written here round-trips through DateTime.Parse.
            maskedTextBox_system_new_date_time.Text = DateTime.Now.ToString(new CultureInfo("de-DE"));
            // Started only after the first fill; from then on every tick replaces any manual edit
            // of the new date/time, so the value sent is the PC time of the last tick.
            timer1.Start();
        }

        /// <summary>
        /// Verhindert das Schließen, solange ein Vorgang läuft
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The button panel is disabled only inside the load handlers, so it serves as the busy
            // flag here.
            if (!panel_system_para_buttons.Enabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Einstellung der Batterie 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroComboBox_system_new_cell_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Battery" and 1 is "Accu". A selection of -1 (nothing selected) takes the
            // else branch and enables the charge mode controls.
            if (metroComboBox_system_new_cell_type.SelectedIndex == 0)
            {
                label_system_charge_mode.Enabled = false;
                metroToggle_system_new_charge_mode.Enabled = false;
                label_system_charge_time.Enabled = false;
                numericUpDown_system_new_charge_time.Enabled = false;
            }
            else
            {
                label_system_charge_mode.Enabled = true;
                metroToggle_system_new_charge_mode.Enabled = true;
                // The charge time controls are left to the toggle handler, so they are enabled
                // only when the charge mode is also checked.
                this.metroToggle_system_new_charge_mode_CheckedChanged(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Ladezeit Ein/Aus schalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroToggle_system_new_charge_mode_CheckedChanged(object sender, EventArgs e)
        {
            // A battery (cell type 0) has no charge time, whatever the charge mode.
            if (metroToggle_system_new_charge_mode.Checked && metroComboBox_system_new_cell_type.SelectedIndex != 0)
            {
                label_system_charge_time.Enabled = true;
                numericUpDown_system_new_charge_time.Enabled = true;
            }
            else
            {
                label_system_charge_time.Enabled = false;
                numericUpDown_system_new_charge_time.Enabled = false;
            }
        }

        /// <summary>
        /// Auto Save Ein/Aus schalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void metroToggle_system_new_auto_save_CheckedChanged(object sender, EventArgs e)
        {
            // Auto send depends on auto save: switching auto save off also clears auto send, so
            // the GUI cannot hand over AutoSend true with AutoSave false.
            if (metroToggle_system_new_auto_save.Checked)
            {
                metroToggle_system_new_auto_send.Enabled = true;
            }
            else
            {
                metroToggle_system_new_auto_send.Checked = false;
                metroToggle_system_new_auto_send.Enabled = false;
            }
        }

        /// <summary>
        /// Lädt die Gerätespezifische Einstellungen (Para) aus dem Gerät
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_detector_para_load_inst_Click(object sender, EventArgs e)
        {
            // Disabling the panel blocks further clicks and makes FormClosing cancel until the
            // panel is re-enabled at the end.
            panel_system_para_buttons.Enabled = false;
            metroTabControl_system_para.Enabled = false;
            label_system_para_status.Text = Properties.Resources.str_loading_para;
            metroProgressBar_system_para.Visible = true;
            label_per_cent.Visible = true;
            metroProgressBar_system_para.Value = 0;
            label_per_cent.Text = "0 %";
            // The bar is set to full before the call, so it shows 100 % for the whole blocking
            // load rather than progressing.
            this.metroProgressBar_system_para.Value = this.metroProgressBar_system_para.Maximum;
            label_per_cent.Text = "100 %";

            // Runs synchronously on the UI thread; on failure the snapshot, the controls and the
            // send button's state stay as they were.
            if (m_oInstPara.loadSystemParametersFromInstrument())
            {
                // The deep copy keeps the actual column and the comparison basis for sending
                // independent of later edits to m_oInstPara.
                m_oInstParaStart = Utilities.deepCopy(m_oInstPara);
                this.setSystemParameters();
                // Sending becomes possible only after a successful instrument load or any file
                // load, since the snapshot must exist.
                button_detector_para_save_inst.Enabled = true;
                label_system_para_status.Text = Properties.Resources.str_para_loaded;
            }
            else
            {
                label_system_para_status.Text = Properties.Resources.str_para_loaded_failed;
            }

            metroProgressBar_system_para.Visible = false;
            label_per_cent.Visible = false;
            metroTabControl_system_para.Enabled = true;
            panel_system_para_buttons.Enabled = true;
        }

        /// <summary>
        /// Sendet die Gerätespezifische Einstellungen (Para) an den Detektor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_detector_para_save_inst_Click(object sender, EventArgs e)
        {
            bool tb = false;

            // Copies the GUI into m_oInstPara before sending; an exception from the date parse
            // there is not caught in this handler.
            this.saveSystemParametersToObject();

            // The snapshot is passed along as the values from before editing.
            if (m_oInstPara.saveSystemParametersToInstrument(m_oInstParaStart, false))
            {
                tb = true;
                label_system_para_status.Text = Properties.Resources.str_para_saved;
            }
            else
            {
                label_system_para_status.Text = Properties.Resources.str_para_saved_failed;
            }

            if (tb)
            {
                // On success the sent values become the new actual column; on failure the snapshot
                // is kept and the edits stay in the new column.
                m_oInstParaStart = Utilities.deepCopy(m_oInstPara);
                this.setSystemParameters();
            }
        }

        /// <summary>
        /// Laden der Gerätepara von einer Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_detector_para_load_file_Click(object sender, EventArgs e)
        {
            panel_system_para_buttons.Enabled = false;
            metroTabControl_system_para.Enabled = false;
            label_system_para_status.Text = Properties.Resources.str_loading_para;
            metroProgressBar_system_para.Visible = true;

            Properties.Settings atSettings = new Properties.Settings();

            // A null result means the file was missing or not in the expected form.
            InstrumentParameters tiPara =
                Utilities.openDataFile(Utilities.getBackupPath(atSettings.product_name), 0);

            if (tiPara != null)
            {
                // From here the form edits the loaded instance, not the object passed to the
                // constructor.
                m_oInstPara = tiPara;
                label_system_para_status.Text = Utilities.FullDataPath;
            }
            else
            {
                label_system_para_status.Text = Properties.Resources.str_data_file_not_correct;
            }

            // Runs in both branches, so after a failed file load the snapshot is retaken from the
            // current m_oInstPara and sending is enabled even without a prior instrument load.
            m_oInstParaStart = Utilities.deepCopy(m_oInstPara);
            this.setSystemParameters();
            button_detector_para_save_inst.Enabled = true;

            metroProgressBar_system_para.Visible = false;
            metroTabControl_system_para.Enabled = true;
            panel_system_para_buttons.Enabled = true;
        }

        /// <summary>
        /// Übernimmt die im GUI geänderten Gerätepara in die Klasse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_detector_para_save_file_Click(object sender, EventArgs e)
        {
            // Only moves the GUI values into m_oInstPara; the button is hidden in the designer.
            this.saveSystemParametersToObject();
        }

        /// <summary>
        /// Anzeige der Gerätespezifische Einstellungen (Para) im GUI
        /// </summary>
        private void setSystemParameters()
        {
            try
            {
                // The new date/time box is not set here; it is driven by the timer.
                maskedTextBox_system_act_date_time.Text = m_oInstParaStart.DateTime.ToString(new CultureInfo("de-DE"));

                // Auto save is set before auto send so its handler has already set auto send's
                // enabled state when the auto send value is applied.
                metroToggle_system_act_auto_save.Checked = m_oInstParaStart.AutoSave;
                metroToggle_system_new_auto_save.Checked = m_oInstPara.AutoSave;

                metroToggle_system_act_auto_send.Checked = m_oInstParaStart.AutoSend;
                metroToggle_system_new_auto_send.Checked = m_oInstPara.AutoSend;

                // Values are used directly as indices; one outside the item range (fifo 0–1,
                // language 0–1, brightness 0–2, cell type 0–1, baudrate 0–4) throws and lands in
                // the catch below.
                metroComboBox_system_act_fifo_memory.SelectedIndex = (int)m_oInstParaStart.FifoMemory;
                metroComboBox_system_new_fifo_memory.SelectedIndex = (int)m_oInstPara.FifoMemory;

                metroComboBox_system_act_language.SelectedIndex = (int)m_oInstParaStart.Language;
                metroComboBox_system_new_language.SelectedIndex = (int)m_oInstPara.Language;

                // NumericUpDown throws when the value is outside its range, e.g. a new device
                // address of 0 against a minimum of 1.
                numericUpDown_system_act_device_adress.Value = (decimal)m_oInstParaStart.DeviceAdress;
                numericUpDown_system_new_device_adress.Value = (decimal)m_oInstPara.DeviceAdress;

                metroToggle_system_act_alarm_optical.Checked = m_oInstParaStart.AlarmOptical;
                metroToggle_system_new_alarm_optical.Checked = m_oInstPara.AlarmOptical;

                metroToggle_system_act_alarm_accustical.Checked = m_oInstParaStart.AlarmAccustical;
                metroToggle_system_new_alarm_accustical.Checked = m_oInstPara.AlarmAccustical;

                metroToggle_system_act_alarm_vibration.Checked = m_oInstParaStart.KeySounds;
                metroToggle_system_new_alarm_vibration.Checked = m_oInstPara.KeySounds;

                numericUpDown_system_act_timeout_instrument.Value = (decimal)m_oInstParaStart.TimeoutInstrument;
                numericUpDown_system_new_timeout_instrument.Value = (decimal)m_oInstPara.TimeoutInstrument;

                metroComboBox_system_act_brightness.SelectedIndex = (int)m_oInstParaStart.Brightness;
                metroComboBox_system_new_brightness.SelectedIndex = (int)m_oInstPara.Brightness;

                metroComboBox_system_act_cell_type.SelectedIndex = (int)m_oInstParaStart.CellType;
                // Setting the new cell type can fire its SelectedIndexChanged handler, and the
                // charge mode assignment below can fire its CheckedChanged handler, which together
                // set the charge controls' enabled state.
                metroComboBox_system_new_cell_type.SelectedIndex = (int)m_oInstPara.CellType;

                metroToggle_system_act_charge_mode.Checked = m_oInstParaStart.ChargeMode;
                metroToggle_system_new_charge_mode.Checked = m_oInstPara.ChargeMode;

                numericUpDown_system_act_charge_time.Value = (decimal)m_oInstParaStart.ChargeTime;
                numericUpDown_system_new_charge_time.Value = (decimal)m_oInstPara.ChargeTime;

                numericUpDown_system_act_serial_number.Value = (decimal)m_oInstParaStart.SerialNumberInstrument;
                numericUpDown_system_new_serial_number.Value = (decimal)m_oInstPara.SerialNumberInstrument;

                metroComboBox_system_act_baudrate.SelectedIndex = (int)m_oInstParaStart.Baudrate;
                metroComboBox_system_new_baudrate.SelectedIndex = (int)m_oInstPara.Baudrate; 
            }
            catch (Exception ep)
            {
                // Fields after the one that failed keep their previous values, so the two columns
                // can show a mix.
                Console.WriteLine(ep.Message);
                MessageBox.Show(ep.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Übertrag der im GUI geänderte Einstellungen in die Klasse
        /// </summary>
        private void saveSystemParametersToObject()
        {
            // Parsed with the same de-DE culture the timer formats with; text that is not a valid
            // date throws FormatException.
            m_oInstPara.DateTime = DateTime.Parse(maskedTextBox_system_new_date_time.Text, new CultureInfo("de-DE"));

            m_oInstPara.AutoSave = metroToggle_system_new_auto_save.Checked;
            m_oInstPara.AutoSend = metroToggle_system_new_auto_send.Checked;

            // SelectedIndex is stored as is, so -1 is written when nothing is selected.
            m_oInstPara.FifoMemory = metroComboBox_system_new_fifo_memory.SelectedIndex;
            m_oInstPara.Language = metroComboBox_system_new_language.SelectedIndex;
            m_oInstPara.DeviceAdress = (int)numericUpDown_system_new_device_adress.Value;

            m_oInstPara.AlarmOptical = metroToggle_system_new_alarm_optical.Checked;
            m_oInstPara.AlarmAccustical = metroToggle_system_new_alarm_accustical.Checked;
            m_oInstPara.KeySounds = metroToggle_system_new_alarm_vibration.Checked;

            m_oInstPara.TimeoutInstrument = (int)numericUpDown_system_new_timeout_instrument.Value;
            m_oInstPara.Brightness = metroComboBox_system_new_brightness.SelectedIndex;

            m_oInstPara.CellType = metroComboBox_system_new_cell_type.SelectedIndex;
            m_oInstPara.ChargeMode = metroToggle_system_new_charge_mode.Checked;
            // Written even when the charge time control is disabled, so a battery keeps the last
            // charge time.
            m_oInstPara.ChargeTime = (int)numericUpDown_system_new_charge_time.Value;

            m_oInstPara.SerialNumberInstrument = (int)numericUpDown_system_new_serial_number.Value;
            m_oInstPara.Baudrate = metroComboBox_system_new_baudrate.SelectedIndex; 
        }

        /// <summary>
        /// Anzeige der aktuelle Time:Date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fires every 1000 ms from Shown onwards.
            maskedTextBox_system_new_date_time.Text =DateTime.Now.ToString(new CultureInfo("de-DE"));
        }


    }
}
