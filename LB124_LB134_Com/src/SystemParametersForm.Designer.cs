namespace LB124_LB134_Com
{
    partial class SystemParametersForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemParametersForm));
            this.tableLayoutPanel_system_parameters = new System.Windows.Forms.TableLayoutPanel();
            this.metroTabControl_system_para = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage_system = new MetroFramework.Controls.MetroTabPage();
            this.metroComboBox_system_new_language = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_act_language = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_new_baudrate = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_act_baudrate = new MetroFramework.Controls.MetroComboBox();
            this.label_system_baudrate = new System.Windows.Forms.Label();
            this.numericUpDown_system_new_serial_number = new System.Windows.Forms.NumericUpDown();
            this.metroComboBox_system_new_fifo_memory = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_act_fifo_memory = new MetroFramework.Controls.MetroComboBox();
            this.maskedTextBox_system_act_date_time = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_system_new_date_time = new System.Windows.Forms.MaskedTextBox();
            this.numericUpDown_system_act_serial_number = new System.Windows.Forms.NumericUpDown();
            this.label_system_serial_number = new System.Windows.Forms.Label();
            this.numericUpDown_system_new_timeout_instrument = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_system_act_timeout_instrument = new System.Windows.Forms.NumericUpDown();
            this.label_system_timeout_instrument = new System.Windows.Forms.Label();
            this.label_sample_new_value = new System.Windows.Forms.Label();
            this.label_sample_act_value = new System.Windows.Forms.Label();
            this.numericUpDown_system_new_device_adress = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_system_act_device_adress = new System.Windows.Forms.NumericUpDown();
            this.label_system_device_adress = new System.Windows.Forms.Label();
            this.label_system_language = new System.Windows.Forms.Label();
            this.label_system_fifo_memory = new System.Windows.Forms.Label();
            this.label_system_date_time = new System.Windows.Forms.Label();
            this.metroTabPage_system_config = new MetroFramework.Controls.MetroTabPage();
            this.label_system_charge_mode = new System.Windows.Forms.Label();
            this.metroToggle_system_new_charge_mode = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_charge_mode = new MetroFramework.Controls.MetroToggle();
            this.numericUpDown_system_new_charge_time = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_system_act_charge_time = new System.Windows.Forms.NumericUpDown();
            this.label_system_charge_time = new System.Windows.Forms.Label();
            this.metroComboBox_system_new_cell_type = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_act_cell_type = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_new_brightness = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_system_act_brightness = new MetroFramework.Controls.MetroComboBox();
            this.label_system_alarm_accustical = new System.Windows.Forms.Label();
            this.label_system_cell_type = new System.Windows.Forms.Label();
            this.label_system_alarm_vibration = new System.Windows.Forms.Label();
            this.label_system_brightness = new System.Windows.Forms.Label();
            this.label_system_auto_save = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.metroToggle_system_new_alarm_accustical = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_alarm_accustical = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_new_alarm_vibration = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_alarm_vibration = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_new_alarm_optical = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_alarm_optical = new MetroFramework.Controls.MetroToggle();
            this.label_system_alarm_optical = new System.Windows.Forms.Label();
            this.label_system_auto_send = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.metroToggle_system_new_auto_send = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_auto_send = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_new_auto_save = new MetroFramework.Controls.MetroToggle();
            this.metroToggle_system_act_auto_save = new MetroFramework.Controls.MetroToggle();
            this.panel_system_para_status = new System.Windows.Forms.Panel();
            this.label_per_cent = new System.Windows.Forms.Label();
            this.metroProgressBar_system_para = new MetroFramework.Controls.MetroProgressBar();
            this.label_system_para_status = new System.Windows.Forms.Label();
            this.panel_system_para_buttons = new System.Windows.Forms.Panel();
            this.button_detector_para_save_file = new System.Windows.Forms.Button();
            this.button_detector_para_load_file = new System.Windows.Forms.Button();
            this.button_detector_para_save_inst = new System.Windows.Forms.Button();
            this.button_detector_para_load_inst = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel_system_parameters.SuspendLayout();
            this.metroTabControl_system_para.SuspendLayout();
            this.metroTabPage_system.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_serial_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_serial_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_timeout_instrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_timeout_instrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_device_adress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_device_adress)).BeginInit();
            this.metroTabPage_system_config.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_charge_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_charge_time)).BeginInit();
            this.panel_system_para_status.SuspendLayout();
            this.panel_system_para_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_system_parameters
            // 
            this.tableLayoutPanel_system_parameters.AutoScroll = true;
            this.tableLayoutPanel_system_parameters.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_system_parameters.ColumnCount = 2;
            this.tableLayoutPanel_system_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_system_parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel_system_parameters.Controls.Add(this.metroTabControl_system_para, 0, 0);
            this.tableLayoutPanel_system_parameters.Controls.Add(this.panel_system_para_status, 0, 1);
            this.tableLayoutPanel_system_parameters.Controls.Add(this.panel_system_para_buttons, 1, 0);
            this.tableLayoutPanel_system_parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_system_parameters.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel_system_parameters.Name = "tableLayoutPanel_system_parameters";
            this.tableLayoutPanel_system_parameters.RowCount = 2;
            this.tableLayoutPanel_system_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_system_parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_system_parameters.Size = new System.Drawing.Size(963, 526);
            this.tableLayoutPanel_system_parameters.TabIndex = 0;
            // 
            // metroTabControl_system_para
            // 
            this.metroTabControl_system_para.Controls.Add(this.metroTabPage_system);
            this.metroTabControl_system_para.Controls.Add(this.metroTabPage_system_config);
            this.metroTabControl_system_para.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl_system_para.Location = new System.Drawing.Point(3, 3);
            this.metroTabControl_system_para.Name = "metroTabControl_system_para";
            this.metroTabControl_system_para.SelectedIndex = 0;
            this.metroTabControl_system_para.Size = new System.Drawing.Size(749, 480);
            this.metroTabControl_system_para.TabIndex = 18;
            // 
            // metroTabPage_system
            // 
            this.metroTabPage_system.AutoScroll = true;
            this.metroTabPage_system.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_new_language);
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_act_language);
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_new_baudrate);
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_act_baudrate);
            this.metroTabPage_system.Controls.Add(this.label_system_baudrate);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_new_serial_number);
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_new_fifo_memory);
            this.metroTabPage_system.Controls.Add(this.metroComboBox_system_act_fifo_memory);
            this.metroTabPage_system.Controls.Add(this.maskedTextBox_system_act_date_time);
            this.metroTabPage_system.Controls.Add(this.maskedTextBox_system_new_date_time);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_act_serial_number);
            this.metroTabPage_system.Controls.Add(this.label_system_serial_number);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_new_timeout_instrument);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_act_timeout_instrument);
            this.metroTabPage_system.Controls.Add(this.label_system_timeout_instrument);
            this.metroTabPage_system.Controls.Add(this.label_sample_new_value);
            this.metroTabPage_system.Controls.Add(this.label_sample_act_value);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_new_device_adress);
            this.metroTabPage_system.Controls.Add(this.numericUpDown_system_act_device_adress);
            this.metroTabPage_system.Controls.Add(this.label_system_device_adress);
            this.metroTabPage_system.Controls.Add(this.label_system_language);
            this.metroTabPage_system.Controls.Add(this.label_system_fifo_memory);
            this.metroTabPage_system.Controls.Add(this.label_system_date_time);
            this.metroTabPage_system.HorizontalScrollbar = true;
            this.metroTabPage_system.HorizontalScrollbarBarColor = true;
            this.metroTabPage_system.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_system.Name = "metroTabPage_system";
            this.metroTabPage_system.Size = new System.Drawing.Size(741, 441);
            this.metroTabPage_system.TabIndex = 0;
            this.metroTabPage_system.Text = "System";
            this.metroTabPage_system.VerticalScrollbar = true;
            this.metroTabPage_system.VerticalScrollbarBarColor = true;
            // 
            // metroComboBox_system_new_language
            // 
            this.metroComboBox_system_new_language.FormattingEnabled = true;
            this.metroComboBox_system_new_language.ItemHeight = 23;
            this.metroComboBox_system_new_language.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.metroComboBox_system_new_language.Location = new System.Drawing.Point(522, 187);
            this.metroComboBox_system_new_language.Name = "metroComboBox_system_new_language";
            this.metroComboBox_system_new_language.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_new_language.TabIndex = 160;
            // 
            // metroComboBox_system_act_language
            // 
            this.metroComboBox_system_act_language.Enabled = false;
            this.metroComboBox_system_act_language.FormattingEnabled = true;
            this.metroComboBox_system_act_language.ItemHeight = 23;
            this.metroComboBox_system_act_language.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.metroComboBox_system_act_language.Location = new System.Drawing.Point(312, 187);
            this.metroComboBox_system_act_language.Name = "metroComboBox_system_act_language";
            this.metroComboBox_system_act_language.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_act_language.TabIndex = 159;
            // 
            // metroComboBox_system_new_baudrate
            // 
            this.metroComboBox_system_new_baudrate.FormattingEnabled = true;
            this.metroComboBox_system_new_baudrate.ItemHeight = 23;
            this.metroComboBox_system_new_baudrate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.metroComboBox_system_new_baudrate.Location = new System.Drawing.Point(521, 379);
            this.metroComboBox_system_new_baudrate.Name = "metroComboBox_system_new_baudrate";
            this.metroComboBox_system_new_baudrate.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_new_baudrate.TabIndex = 166;
            // 
            // metroComboBox_system_act_baudrate
            // 
            this.metroComboBox_system_act_baudrate.Enabled = false;
            this.metroComboBox_system_act_baudrate.FormattingEnabled = true;
            this.metroComboBox_system_act_baudrate.ItemHeight = 23;
            this.metroComboBox_system_act_baudrate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.metroComboBox_system_act_baudrate.Location = new System.Drawing.Point(312, 379);
            this.metroComboBox_system_act_baudrate.Name = "metroComboBox_system_act_baudrate";
            this.metroComboBox_system_act_baudrate.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_act_baudrate.TabIndex = 165;
            // 
            // label_system_baudrate
            // 
            this.label_system_baudrate.AutoSize = true;
            this.label_system_baudrate.BackColor = System.Drawing.Color.Transparent;
            this.label_system_baudrate.Location = new System.Drawing.Point(60, 382);
            this.label_system_baudrate.Name = "label_system_baudrate";
            this.label_system_baudrate.Size = new System.Drawing.Size(105, 17);
            this.label_system_baudrate.TabIndex = 154;
            this.label_system_baudrate.Text = "Baudrate RS-485";
            // 
            // numericUpDown_system_new_serial_number
            // 
            this.numericUpDown_system_new_serial_number.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_system_new_serial_number.Location = new System.Drawing.Point(522, 332);
            this.numericUpDown_system_new_serial_number.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_system_new_serial_number.Name = "numericUpDown_system_new_serial_number";
            this.numericUpDown_system_new_serial_number.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_new_serial_number.TabIndex = 153;
            // 
            // metroComboBox_system_new_fifo_memory
            // 
            this.metroComboBox_system_new_fifo_memory.FormattingEnabled = true;
            this.metroComboBox_system_new_fifo_memory.ItemHeight = 23;
            this.metroComboBox_system_new_fifo_memory.Items.AddRange(new object[] {
            "Memory",
            "FiFo"});
            this.metroComboBox_system_new_fifo_memory.Location = new System.Drawing.Point(522, 138);
            this.metroComboBox_system_new_fifo_memory.Name = "metroComboBox_system_new_fifo_memory";
            this.metroComboBox_system_new_fifo_memory.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_new_fifo_memory.TabIndex = 158;
            // 
            // metroComboBox_system_act_fifo_memory
            // 
            this.metroComboBox_system_act_fifo_memory.Enabled = false;
            this.metroComboBox_system_act_fifo_memory.FormattingEnabled = true;
            this.metroComboBox_system_act_fifo_memory.ItemHeight = 23;
            this.metroComboBox_system_act_fifo_memory.Items.AddRange(new object[] {
            "Memory",
            "FiFo"});
            this.metroComboBox_system_act_fifo_memory.Location = new System.Drawing.Point(312, 138);
            this.metroComboBox_system_act_fifo_memory.Name = "metroComboBox_system_act_fifo_memory";
            this.metroComboBox_system_act_fifo_memory.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_act_fifo_memory.TabIndex = 157;
            // 
            // maskedTextBox_system_act_date_time
            // 
            this.maskedTextBox_system_act_date_time.Enabled = false;
            this.maskedTextBox_system_act_date_time.Location = new System.Drawing.Point(312, 92);
            this.maskedTextBox_system_act_date_time.Mask = "00/00/0000 00:00:00";
            this.maskedTextBox_system_act_date_time.Name = "maskedTextBox_system_act_date_time";
            this.maskedTextBox_system_act_date_time.Size = new System.Drawing.Size(149, 25);
            this.maskedTextBox_system_act_date_time.TabIndex = 126;
            this.maskedTextBox_system_act_date_time.ValidatingType = typeof(System.DateTime);
            // 
            // maskedTextBox_system_new_date_time
            // 
            this.maskedTextBox_system_new_date_time.Location = new System.Drawing.Point(522, 92);
            this.maskedTextBox_system_new_date_time.Mask = "00/00/0000 00:00:00";
            this.maskedTextBox_system_new_date_time.Name = "maskedTextBox_system_new_date_time";
            this.maskedTextBox_system_new_date_time.Size = new System.Drawing.Size(149, 25);
            this.maskedTextBox_system_new_date_time.TabIndex = 125;
            this.maskedTextBox_system_new_date_time.ValidatingType = typeof(System.DateTime);
            // 
            // numericUpDown_system_act_serial_number
            // 
            this.numericUpDown_system_act_serial_number.Enabled = false;
            this.numericUpDown_system_act_serial_number.Location = new System.Drawing.Point(312, 332);
            this.numericUpDown_system_act_serial_number.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_system_act_serial_number.Name = "numericUpDown_system_act_serial_number";
            this.numericUpDown_system_act_serial_number.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_act_serial_number.TabIndex = 152;
            // 
            // label_system_serial_number
            // 
            this.label_system_serial_number.AutoSize = true;
            this.label_system_serial_number.BackColor = System.Drawing.Color.Transparent;
            this.label_system_serial_number.Location = new System.Drawing.Point(60, 334);
            this.label_system_serial_number.Name = "label_system_serial_number";
            this.label_system_serial_number.Size = new System.Drawing.Size(157, 17);
            this.label_system_serial_number.TabIndex = 151;
            this.label_system_serial_number.Text = "Serial Number Instrument";
            // 
            // numericUpDown_system_new_timeout_instrument
            // 
            this.numericUpDown_system_new_timeout_instrument.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_system_new_timeout_instrument.Location = new System.Drawing.Point(522, 281);
            this.numericUpDown_system_new_timeout_instrument.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_system_new_timeout_instrument.Name = "numericUpDown_system_new_timeout_instrument";
            this.numericUpDown_system_new_timeout_instrument.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_new_timeout_instrument.TabIndex = 138;
            // 
            // numericUpDown_system_act_timeout_instrument
            // 
            this.numericUpDown_system_act_timeout_instrument.Enabled = false;
            this.numericUpDown_system_act_timeout_instrument.Location = new System.Drawing.Point(312, 281);
            this.numericUpDown_system_act_timeout_instrument.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_system_act_timeout_instrument.Name = "numericUpDown_system_act_timeout_instrument";
            this.numericUpDown_system_act_timeout_instrument.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_act_timeout_instrument.TabIndex = 137;
            // 
            // label_system_timeout_instrument
            // 
            this.label_system_timeout_instrument.AutoSize = true;
            this.label_system_timeout_instrument.BackColor = System.Drawing.Color.Transparent;
            this.label_system_timeout_instrument.Location = new System.Drawing.Point(60, 285);
            this.label_system_timeout_instrument.Name = "label_system_timeout_instrument";
            this.label_system_timeout_instrument.Size = new System.Drawing.Size(143, 17);
            this.label_system_timeout_instrument.TabIndex = 136;
            this.label_system_timeout_instrument.Text = "Backlight off after [min]";
            // 
            // label_sample_new_value
            // 
            this.label_sample_new_value.AutoSize = true;
            this.label_sample_new_value.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_new_value.Location = new System.Drawing.Point(518, 46);
            this.label_sample_new_value.Name = "label_sample_new_value";
            this.label_sample_new_value.Size = new System.Drawing.Size(65, 17);
            this.label_sample_new_value.TabIndex = 109;
            this.label_sample_new_value.Text = "new value";
            // 
            // label_sample_act_value
            // 
            this.label_sample_act_value.AutoSize = true;
            this.label_sample_act_value.BackColor = System.Drawing.Color.Transparent;
            this.label_sample_act_value.Location = new System.Drawing.Point(308, 46);
            this.label_sample_act_value.Name = "label_sample_act_value";
            this.label_sample_act_value.Size = new System.Drawing.Size(76, 17);
            this.label_sample_act_value.TabIndex = 108;
            this.label_sample_act_value.Text = "actual value";
            // 
            // numericUpDown_system_new_device_adress
            // 
            this.numericUpDown_system_new_device_adress.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_system_new_device_adress.Location = new System.Drawing.Point(522, 234);
            this.numericUpDown_system_new_device_adress.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_system_new_device_adress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_system_new_device_adress.Name = "numericUpDown_system_new_device_adress";
            this.numericUpDown_system_new_device_adress.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_new_device_adress.TabIndex = 118;
            this.numericUpDown_system_new_device_adress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_system_act_device_adress
            // 
            this.numericUpDown_system_act_device_adress.Enabled = false;
            this.numericUpDown_system_act_device_adress.Location = new System.Drawing.Point(312, 234);
            this.numericUpDown_system_act_device_adress.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_system_act_device_adress.Name = "numericUpDown_system_act_device_adress";
            this.numericUpDown_system_act_device_adress.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_act_device_adress.TabIndex = 117;
            // 
            // label_system_device_adress
            // 
            this.label_system_device_adress.AutoSize = true;
            this.label_system_device_adress.BackColor = System.Drawing.Color.Transparent;
            this.label_system_device_adress.Location = new System.Drawing.Point(60, 236);
            this.label_system_device_adress.Name = "label_system_device_adress";
            this.label_system_device_adress.Size = new System.Drawing.Size(150, 17);
            this.label_system_device_adress.TabIndex = 116;
            this.label_system_device_adress.Text = "Device Adress (1 - 9999)";
            // 
            // label_system_language
            // 
            this.label_system_language.AutoSize = true;
            this.label_system_language.BackColor = System.Drawing.Color.Transparent;
            this.label_system_language.Location = new System.Drawing.Point(60, 190);
            this.label_system_language.Name = "label_system_language";
            this.label_system_language.Size = new System.Drawing.Size(65, 17);
            this.label_system_language.TabIndex = 113;
            this.label_system_language.Text = "Language";
            // 
            // label_system_fifo_memory
            // 
            this.label_system_fifo_memory.AutoSize = true;
            this.label_system_fifo_memory.BackColor = System.Drawing.Color.Transparent;
            this.label_system_fifo_memory.Location = new System.Drawing.Point(60, 141);
            this.label_system_fifo_memory.Name = "label_system_fifo_memory";
            this.label_system_fifo_memory.Size = new System.Drawing.Size(137, 17);
            this.label_system_fifo_memory.TabIndex = 110;
            this.label_system_fifo_memory.Text = "FiFo as Memory / FiFo";
            // 
            // label_system_date_time
            // 
            this.label_system_date_time.AutoSize = true;
            this.label_system_date_time.BackColor = System.Drawing.Color.Transparent;
            this.label_system_date_time.Location = new System.Drawing.Point(60, 95);
            this.label_system_date_time.Name = "label_system_date_time";
            this.label_system_date_time.Size = new System.Drawing.Size(76, 17);
            this.label_system_date_time.TabIndex = 107;
            this.label_system_date_time.Text = "Date / Time";
            // 
            // metroTabPage_system_config
            // 
            this.metroTabPage_system_config.AutoScroll = true;
            this.metroTabPage_system_config.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_system_config.Controls.Add(this.label_system_charge_mode);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_charge_mode);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_charge_mode);
            this.metroTabPage_system_config.Controls.Add(this.numericUpDown_system_new_charge_time);
            this.metroTabPage_system_config.Controls.Add(this.numericUpDown_system_act_charge_time);
            this.metroTabPage_system_config.Controls.Add(this.label_system_charge_time);
            this.metroTabPage_system_config.Controls.Add(this.metroComboBox_system_new_cell_type);
            this.metroTabPage_system_config.Controls.Add(this.metroComboBox_system_act_cell_type);
            this.metroTabPage_system_config.Controls.Add(this.metroComboBox_system_new_brightness);
            this.metroTabPage_system_config.Controls.Add(this.metroComboBox_system_act_brightness);
            this.metroTabPage_system_config.Controls.Add(this.label_system_alarm_accustical);
            this.metroTabPage_system_config.Controls.Add(this.label_system_cell_type);
            this.metroTabPage_system_config.Controls.Add(this.label_system_alarm_vibration);
            this.metroTabPage_system_config.Controls.Add(this.label_system_brightness);
            this.metroTabPage_system_config.Controls.Add(this.label_system_auto_save);
            this.metroTabPage_system_config.Controls.Add(this.label1);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_alarm_accustical);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_alarm_accustical);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_alarm_vibration);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_alarm_vibration);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_alarm_optical);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_alarm_optical);
            this.metroTabPage_system_config.Controls.Add(this.label_system_alarm_optical);
            this.metroTabPage_system_config.Controls.Add(this.label_system_auto_send);
            this.metroTabPage_system_config.Controls.Add(this.label2);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_auto_send);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_auto_send);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_new_auto_save);
            this.metroTabPage_system_config.Controls.Add(this.metroToggle_system_act_auto_save);
            this.metroTabPage_system_config.HorizontalScrollbar = true;
            this.metroTabPage_system_config.HorizontalScrollbarBarColor = true;
            this.metroTabPage_system_config.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_system_config.Name = "metroTabPage_system_config";
            this.metroTabPage_system_config.Size = new System.Drawing.Size(741, 441);
            this.metroTabPage_system_config.TabIndex = 1;
            this.metroTabPage_system_config.Text = "Configuration";
            this.metroTabPage_system_config.VerticalScrollbar = true;
            this.metroTabPage_system_config.VerticalScrollbarBarColor = true;
            // 
            // label_system_charge_mode
            // 
            this.label_system_charge_mode.AutoSize = true;
            this.label_system_charge_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_system_charge_mode.Location = new System.Drawing.Point(54, 226);
            this.label_system_charge_mode.Name = "label_system_charge_mode";
            this.label_system_charge_mode.Size = new System.Drawing.Size(89, 17);
            this.label_system_charge_mode.TabIndex = 201;
            this.label_system_charge_mode.Text = "Charge Mode";
            // 
            // metroToggle_system_new_charge_mode
            // 
            this.metroToggle_system_new_charge_mode.AutoSize = true;
            this.metroToggle_system_new_charge_mode.Location = new System.Drawing.Point(585, 226);
            this.metroToggle_system_new_charge_mode.Name = "metroToggle_system_new_charge_mode";
            this.metroToggle_system_new_charge_mode.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_charge_mode.TabIndex = 203;
            this.metroToggle_system_new_charge_mode.Text = "Aus";
            this.metroToggle_system_new_charge_mode.CheckedChanged += new System.EventHandler(this.metroToggle_system_new_charge_mode_CheckedChanged);
            // 
            // metroToggle_system_act_charge_mode
            // 
            this.metroToggle_system_act_charge_mode.AutoSize = true;
            this.metroToggle_system_act_charge_mode.Enabled = false;
            this.metroToggle_system_act_charge_mode.Location = new System.Drawing.Point(375, 222);
            this.metroToggle_system_act_charge_mode.Name = "metroToggle_system_act_charge_mode";
            this.metroToggle_system_act_charge_mode.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_charge_mode.TabIndex = 202;
            this.metroToggle_system_act_charge_mode.Text = "Aus";
            // 
            // numericUpDown_system_new_charge_time
            // 
            this.numericUpDown_system_new_charge_time.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_system_new_charge_time.Location = new System.Drawing.Point(516, 182);
            this.numericUpDown_system_new_charge_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_system_new_charge_time.Name = "numericUpDown_system_new_charge_time";
            this.numericUpDown_system_new_charge_time.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_new_charge_time.TabIndex = 200;
            // 
            // numericUpDown_system_act_charge_time
            // 
            this.numericUpDown_system_act_charge_time.Enabled = false;
            this.numericUpDown_system_act_charge_time.Location = new System.Drawing.Point(306, 182);
            this.numericUpDown_system_act_charge_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_system_act_charge_time.Name = "numericUpDown_system_act_charge_time";
            this.numericUpDown_system_act_charge_time.Size = new System.Drawing.Size(149, 25);
            this.numericUpDown_system_act_charge_time.TabIndex = 199;
            // 
            // label_system_charge_time
            // 
            this.label_system_charge_time.AutoSize = true;
            this.label_system_charge_time.BackColor = System.Drawing.Color.Transparent;
            this.label_system_charge_time.Location = new System.Drawing.Point(54, 186);
            this.label_system_charge_time.Name = "label_system_charge_time";
            this.label_system_charge_time.Size = new System.Drawing.Size(101, 17);
            this.label_system_charge_time.TabIndex = 198;
            this.label_system_charge_time.Text = "Charge Time [h]";
            // 
            // metroComboBox_system_new_cell_type
            // 
            this.metroComboBox_system_new_cell_type.FormattingEnabled = true;
            this.metroComboBox_system_new_cell_type.ItemHeight = 23;
            this.metroComboBox_system_new_cell_type.Items.AddRange(new object[] {
            "Battery",
            "Accu"});
            this.metroComboBox_system_new_cell_type.Location = new System.Drawing.Point(515, 134);
            this.metroComboBox_system_new_cell_type.Name = "metroComboBox_system_new_cell_type";
            this.metroComboBox_system_new_cell_type.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_new_cell_type.TabIndex = 195;
            this.metroComboBox_system_new_cell_type.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_system_new_cell_type_SelectedIndexChanged);
            // 
            // metroComboBox_system_act_cell_type
            // 
            this.metroComboBox_system_act_cell_type.Enabled = false;
            this.metroComboBox_system_act_cell_type.FormattingEnabled = true;
            this.metroComboBox_system_act_cell_type.ItemHeight = 23;
            this.metroComboBox_system_act_cell_type.Items.AddRange(new object[] {
            "Battery",
            "Accu"});
            this.metroComboBox_system_act_cell_type.Location = new System.Drawing.Point(306, 134);
            this.metroComboBox_system_act_cell_type.Name = "metroComboBox_system_act_cell_type";
            this.metroComboBox_system_act_cell_type.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_act_cell_type.TabIndex = 194;
            // 
            // metroComboBox_system_new_brightness
            // 
            this.metroComboBox_system_new_brightness.FormattingEnabled = true;
            this.metroComboBox_system_new_brightness.ItemHeight = 23;
            this.metroComboBox_system_new_brightness.Items.AddRange(new object[] {
            "dark",
            "medium",
            "bright"});
            this.metroComboBox_system_new_brightness.Location = new System.Drawing.Point(515, 86);
            this.metroComboBox_system_new_brightness.Name = "metroComboBox_system_new_brightness";
            this.metroComboBox_system_new_brightness.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_new_brightness.TabIndex = 193;
            // 
            // metroComboBox_system_act_brightness
            // 
            this.metroComboBox_system_act_brightness.Enabled = false;
            this.metroComboBox_system_act_brightness.FormattingEnabled = true;
            this.metroComboBox_system_act_brightness.ItemHeight = 23;
            this.metroComboBox_system_act_brightness.Items.AddRange(new object[] {
            "dark",
            "medium",
            "bright"});
            this.metroComboBox_system_act_brightness.Location = new System.Drawing.Point(305, 86);
            this.metroComboBox_system_act_brightness.Name = "metroComboBox_system_act_brightness";
            this.metroComboBox_system_act_brightness.Size = new System.Drawing.Size(149, 29);
            this.metroComboBox_system_act_brightness.TabIndex = 192;
            // 
            // label_system_alarm_accustical
            // 
            this.label_system_alarm_accustical.AutoSize = true;
            this.label_system_alarm_accustical.BackColor = System.Drawing.Color.Transparent;
            this.label_system_alarm_accustical.Location = new System.Drawing.Point(54, 378);
            this.label_system_alarm_accustical.Name = "label_system_alarm_accustical";
            this.label_system_alarm_accustical.Size = new System.Drawing.Size(102, 17);
            this.label_system_alarm_accustical.TabIndex = 178;
            this.label_system_alarm_accustical.Text = "Alarm Accustical";
            // 
            // label_system_cell_type
            // 
            this.label_system_cell_type.AutoSize = true;
            this.label_system_cell_type.BackColor = System.Drawing.Color.Transparent;
            this.label_system_cell_type.Location = new System.Drawing.Point(54, 137);
            this.label_system_cell_type.Name = "label_system_cell_type";
            this.label_system_cell_type.Size = new System.Drawing.Size(60, 17);
            this.label_system_cell_type.TabIndex = 187;
            this.label_system_cell_type.Text = "Cell Type";
            // 
            // label_system_alarm_vibration
            // 
            this.label_system_alarm_vibration.AutoSize = true;
            this.label_system_alarm_vibration.BackColor = System.Drawing.Color.Transparent;
            this.label_system_alarm_vibration.Location = new System.Drawing.Point(54, 415);
            this.label_system_alarm_vibration.Name = "label_system_alarm_vibration";
            this.label_system_alarm_vibration.Size = new System.Drawing.Size(76, 17);
            this.label_system_alarm_vibration.TabIndex = 179;
            this.label_system_alarm_vibration.Text = "Key Sounds";
            // 
            // label_system_brightness
            // 
            this.label_system_brightness.AutoSize = true;
            this.label_system_brightness.BackColor = System.Drawing.Color.Transparent;
            this.label_system_brightness.Location = new System.Drawing.Point(54, 86);
            this.label_system_brightness.Name = "label_system_brightness";
            this.label_system_brightness.Size = new System.Drawing.Size(68, 17);
            this.label_system_brightness.TabIndex = 186;
            this.label_system_brightness.Text = "Brightness";
            // 
            // label_system_auto_save
            // 
            this.label_system_auto_save.AutoSize = true;
            this.label_system_auto_save.BackColor = System.Drawing.Color.Transparent;
            this.label_system_auto_save.Location = new System.Drawing.Point(54, 268);
            this.label_system_auto_save.Name = "label_system_auto_save";
            this.label_system_auto_save.Size = new System.Drawing.Size(66, 17);
            this.label_system_auto_save.TabIndex = 171;
            this.label_system_auto_save.Text = "Auto Save";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(517, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 17);
            this.label1.TabIndex = 129;
            this.label1.Text = "new value";
            // 
            // metroToggle_system_new_alarm_accustical
            // 
            this.metroToggle_system_new_alarm_accustical.AutoSize = true;
            this.metroToggle_system_new_alarm_accustical.Location = new System.Drawing.Point(585, 377);
            this.metroToggle_system_new_alarm_accustical.Name = "metroToggle_system_new_alarm_accustical";
            this.metroToggle_system_new_alarm_accustical.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_alarm_accustical.TabIndex = 183;
            this.metroToggle_system_new_alarm_accustical.Text = "Aus";
            // 
            // metroToggle_system_act_alarm_accustical
            // 
            this.metroToggle_system_act_alarm_accustical.AutoSize = true;
            this.metroToggle_system_act_alarm_accustical.Enabled = false;
            this.metroToggle_system_act_alarm_accustical.Location = new System.Drawing.Point(375, 377);
            this.metroToggle_system_act_alarm_accustical.Name = "metroToggle_system_act_alarm_accustical";
            this.metroToggle_system_act_alarm_accustical.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_alarm_accustical.TabIndex = 182;
            this.metroToggle_system_act_alarm_accustical.Text = "Aus";
            // 
            // metroToggle_system_new_alarm_vibration
            // 
            this.metroToggle_system_new_alarm_vibration.AutoSize = true;
            this.metroToggle_system_new_alarm_vibration.Location = new System.Drawing.Point(584, 414);
            this.metroToggle_system_new_alarm_vibration.Name = "metroToggle_system_new_alarm_vibration";
            this.metroToggle_system_new_alarm_vibration.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_alarm_vibration.TabIndex = 185;
            this.metroToggle_system_new_alarm_vibration.Text = "Aus";
            // 
            // metroToggle_system_act_alarm_vibration
            // 
            this.metroToggle_system_act_alarm_vibration.AutoSize = true;
            this.metroToggle_system_act_alarm_vibration.Enabled = false;
            this.metroToggle_system_act_alarm_vibration.Location = new System.Drawing.Point(375, 414);
            this.metroToggle_system_act_alarm_vibration.Name = "metroToggle_system_act_alarm_vibration";
            this.metroToggle_system_act_alarm_vibration.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_alarm_vibration.TabIndex = 184;
            this.metroToggle_system_act_alarm_vibration.Text = "Aus";
            // 
            // metroToggle_system_new_alarm_optical
            // 
            this.metroToggle_system_new_alarm_optical.AutoSize = true;
            this.metroToggle_system_new_alarm_optical.Location = new System.Drawing.Point(584, 340);
            this.metroToggle_system_new_alarm_optical.Name = "metroToggle_system_new_alarm_optical";
            this.metroToggle_system_new_alarm_optical.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_alarm_optical.TabIndex = 181;
            this.metroToggle_system_new_alarm_optical.Text = "Aus";
            // 
            // metroToggle_system_act_alarm_optical
            // 
            this.metroToggle_system_act_alarm_optical.AutoSize = true;
            this.metroToggle_system_act_alarm_optical.Enabled = false;
            this.metroToggle_system_act_alarm_optical.Location = new System.Drawing.Point(374, 340);
            this.metroToggle_system_act_alarm_optical.Name = "metroToggle_system_act_alarm_optical";
            this.metroToggle_system_act_alarm_optical.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_alarm_optical.TabIndex = 180;
            this.metroToggle_system_act_alarm_optical.Text = "Aus";
            // 
            // label_system_alarm_optical
            // 
            this.label_system_alarm_optical.AutoSize = true;
            this.label_system_alarm_optical.BackColor = System.Drawing.Color.Transparent;
            this.label_system_alarm_optical.Location = new System.Drawing.Point(54, 341);
            this.label_system_alarm_optical.Name = "label_system_alarm_optical";
            this.label_system_alarm_optical.Size = new System.Drawing.Size(87, 17);
            this.label_system_alarm_optical.TabIndex = 177;
            this.label_system_alarm_optical.Text = "Alarm Optical";
            // 
            // label_system_auto_send
            // 
            this.label_system_auto_send.AutoSize = true;
            this.label_system_auto_send.BackColor = System.Drawing.Color.Transparent;
            this.label_system_auto_send.Location = new System.Drawing.Point(54, 305);
            this.label_system_auto_send.Name = "label_system_auto_send";
            this.label_system_auto_send.Size = new System.Drawing.Size(68, 17);
            this.label_system_auto_send.TabIndex = 172;
            this.label_system_auto_send.Text = "Auto Send";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(307, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 128;
            this.label2.Text = "actual value";
            // 
            // metroToggle_system_new_auto_send
            // 
            this.metroToggle_system_new_auto_send.AutoSize = true;
            this.metroToggle_system_new_auto_send.Location = new System.Drawing.Point(584, 301);
            this.metroToggle_system_new_auto_send.Name = "metroToggle_system_new_auto_send";
            this.metroToggle_system_new_auto_send.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_auto_send.TabIndex = 176;
            this.metroToggle_system_new_auto_send.Text = "Aus";
            // 
            // metroToggle_system_act_auto_send
            // 
            this.metroToggle_system_act_auto_send.AutoSize = true;
            this.metroToggle_system_act_auto_send.Enabled = false;
            this.metroToggle_system_act_auto_send.Location = new System.Drawing.Point(375, 301);
            this.metroToggle_system_act_auto_send.Name = "metroToggle_system_act_auto_send";
            this.metroToggle_system_act_auto_send.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_auto_send.TabIndex = 175;
            this.metroToggle_system_act_auto_send.Text = "Aus";
            // 
            // metroToggle_system_new_auto_save
            // 
            this.metroToggle_system_new_auto_save.AutoSize = true;
            this.metroToggle_system_new_auto_save.Location = new System.Drawing.Point(584, 264);
            this.metroToggle_system_new_auto_save.Name = "metroToggle_system_new_auto_save";
            this.metroToggle_system_new_auto_save.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_new_auto_save.TabIndex = 174;
            this.metroToggle_system_new_auto_save.Text = "Aus";
            this.metroToggle_system_new_auto_save.CheckedChanged += new System.EventHandler(this.metroToggle_system_new_auto_save_CheckedChanged);
            // 
            // metroToggle_system_act_auto_save
            // 
            this.metroToggle_system_act_auto_save.AutoSize = true;
            this.metroToggle_system_act_auto_save.Enabled = false;
            this.metroToggle_system_act_auto_save.Location = new System.Drawing.Point(375, 264);
            this.metroToggle_system_act_auto_save.Name = "metroToggle_system_act_auto_save";
            this.metroToggle_system_act_auto_save.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_system_act_auto_save.TabIndex = 173;
            this.metroToggle_system_act_auto_save.Text = "Aus";
            // 
            // panel_system_para_status
            // 
            this.panel_system_para_status.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_system_parameters.SetColumnSpan(this.panel_system_para_status, 2);
            this.panel_system_para_status.Controls.Add(this.label_per_cent);
            this.panel_system_para_status.Controls.Add(this.metroProgressBar_system_para);
            this.panel_system_para_status.Controls.Add(this.label_system_para_status);
            this.panel_system_para_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_system_para_status.Location = new System.Drawing.Point(3, 489);
            this.panel_system_para_status.Name = "panel_system_para_status";
            this.panel_system_para_status.Size = new System.Drawing.Size(957, 34);
            this.panel_system_para_status.TabIndex = 3;
            // 
            // label_per_cent
            // 
            this.label_per_cent.AutoSize = true;
            this.label_per_cent.Location = new System.Drawing.Point(244, 11);
            this.label_per_cent.Name = "label_per_cent";
            this.label_per_cent.Size = new System.Drawing.Size(30, 17);
            this.label_per_cent.TabIndex = 6;
            this.label_per_cent.Text = "0 %";
            // 
            // metroProgressBar_system_para
            // 
            this.metroProgressBar_system_para.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroProgressBar_system_para.Location = new System.Drawing.Point(315, 5);
            this.metroProgressBar_system_para.Name = "metroProgressBar_system_para";
            this.metroProgressBar_system_para.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.metroProgressBar_system_para.Size = new System.Drawing.Size(359, 23);
            this.metroProgressBar_system_para.Step = 1;
            this.metroProgressBar_system_para.TabIndex = 3;
            this.metroProgressBar_system_para.Visible = false;
            // 
            // label_system_para_status
            // 
            this.label_system_para_status.AutoSize = true;
            this.label_system_para_status.Location = new System.Drawing.Point(3, 11);
            this.label_system_para_status.Name = "label_system_para_status";
            this.label_system_para_status.Size = new System.Drawing.Size(42, 17);
            this.label_system_para_status.TabIndex = 0;
            this.label_system_para_status.Text = "status";
            // 
            // panel_system_para_buttons
            // 
            this.panel_system_para_buttons.AutoScroll = true;
            this.panel_system_para_buttons.Controls.Add(this.button_detector_para_save_file);
            this.panel_system_para_buttons.Controls.Add(this.button_detector_para_load_file);
            this.panel_system_para_buttons.Controls.Add(this.button_detector_para_save_inst);
            this.panel_system_para_buttons.Controls.Add(this.button_detector_para_load_inst);
            this.panel_system_para_buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_system_para_buttons.Location = new System.Drawing.Point(758, 3);
            this.panel_system_para_buttons.Name = "panel_system_para_buttons";
            this.panel_system_para_buttons.Size = new System.Drawing.Size(202, 480);
            this.panel_system_para_buttons.TabIndex = 2;
            // 
            // button_detector_para_save_file
            // 
            this.button_detector_para_save_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.download_file;
            this.button_detector_para_save_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_save_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_detector_para_save_file.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_detector_para_save_file.Location = new System.Drawing.Point(23, 460);
            this.button_detector_para_save_file.Name = "button_detector_para_save_file";
            this.button_detector_para_save_file.Size = new System.Drawing.Size(139, 119);
            this.button_detector_para_save_file.TabIndex = 7;
            this.button_detector_para_save_file.Text = "Save Parameters to File";
            this.button_detector_para_save_file.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_save_file.UseVisualStyleBackColor = true;
            this.button_detector_para_save_file.Visible = false;
            this.button_detector_para_save_file.Click += new System.EventHandler(this.button_detector_para_save_file_Click);
            // 
            // button_detector_para_load_file
            // 
            this.button_detector_para_load_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.upload_file;
            this.button_detector_para_load_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_load_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_detector_para_load_file.Location = new System.Drawing.Point(23, 316);
            this.button_detector_para_load_file.Name = "button_detector_para_load_file";
            this.button_detector_para_load_file.Size = new System.Drawing.Size(139, 119);
            this.button_detector_para_load_file.TabIndex = 6;
            this.button_detector_para_load_file.Text = "Load from Backup File";
            this.button_detector_para_load_file.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_load_file.UseVisualStyleBackColor = true;
            this.button_detector_para_load_file.Click += new System.EventHandler(this.button_detector_para_load_file_Click);
            // 
            // button_detector_para_save_inst
            // 
            this.button_detector_para_save_inst.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.ArrowDown;
            this.button_detector_para_save_inst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_save_inst.Enabled = false;
            this.button_detector_para_save_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_detector_para_save_inst.Location = new System.Drawing.Point(23, 172);
            this.button_detector_para_save_inst.Name = "button_detector_para_save_inst";
            this.button_detector_para_save_inst.Size = new System.Drawing.Size(139, 119);
            this.button_detector_para_save_inst.TabIndex = 5;
            this.button_detector_para_save_inst.Text = "Send Parameters to Instrument";
            this.button_detector_para_save_inst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_save_inst.UseVisualStyleBackColor = true;
            this.button_detector_para_save_inst.Click += new System.EventHandler(this.button_detector_para_save_inst_Click);
            // 
            // button_detector_para_load_inst
            // 
            this.button_detector_para_load_inst.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.ArrowUp;
            this.button_detector_para_load_inst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_detector_para_load_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.button_detector_para_load_inst.Location = new System.Drawing.Point(23, 28);
            this.button_detector_para_load_inst.Name = "button_detector_para_load_inst";
            this.button_detector_para_load_inst.Size = new System.Drawing.Size(139, 119);
            this.button_detector_para_load_inst.TabIndex = 4;
            this.button_detector_para_load_inst.Text = "Download Parameters from Instrument";
            this.button_detector_para_load_inst.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_detector_para_load_inst.UseVisualStyleBackColor = true;
            this.button_detector_para_load_inst.Click += new System.EventHandler(this.button_detector_para_load_inst_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SystemParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1003, 606);
            this.Controls.Add(this.tableLayoutPanel_system_parameters);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "System Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemParametersForm_FormClosing);
            this.Load += new System.EventHandler(this.SystemParametersForm_Load);
            this.Shown += new System.EventHandler(this.SystemParametersForm_Shown);
            this.tableLayoutPanel_system_parameters.ResumeLayout(false);
            this.metroTabControl_system_para.ResumeLayout(false);
            this.metroTabPage_system.ResumeLayout(false);
            this.metroTabPage_system.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_serial_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_serial_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_timeout_instrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_timeout_instrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_device_adress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_device_adress)).EndInit();
            this.metroTabPage_system_config.ResumeLayout(false);
            this.metroTabPage_system_config.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_new_charge_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_system_act_charge_time)).EndInit();
            this.panel_system_para_status.ResumeLayout(false);
            this.panel_system_para_status.PerformLayout();
            this.panel_system_para_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_system_parameters;
        private System.Windows.Forms.Panel panel_system_para_buttons;
        private System.Windows.Forms.Panel panel_system_para_status;
        private System.Windows.Forms.Button button_detector_para_save_file;
        private System.Windows.Forms.Button button_detector_para_load_file;
        private System.Windows.Forms.Button button_detector_para_save_inst;
        private System.Windows.Forms.Button button_detector_para_load_inst;
        private System.Windows.Forms.Label label_system_para_status;
        private MetroFramework.Controls.MetroTabControl metroTabControl_system_para;
        private MetroFramework.Controls.MetroTabPage metroTabPage_system;
        private System.Windows.Forms.Label label_system_baudrate;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_new_serial_number;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_act_serial_number;
        private System.Windows.Forms.Label label_system_serial_number;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_new_timeout_instrument;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_act_timeout_instrument;
        private System.Windows.Forms.Label label_system_timeout_instrument;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_system_act_date_time;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_system_new_date_time;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_new_device_adress;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_act_device_adress;
        private System.Windows.Forms.Label label_system_device_adress;
        private System.Windows.Forms.Label label_system_language;
        private System.Windows.Forms.Label label_system_fifo_memory;
        private System.Windows.Forms.Label label_sample_new_value;
        private System.Windows.Forms.Label label_sample_act_value;
        private System.Windows.Forms.Label label_system_date_time;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_new_baudrate;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_act_baudrate;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_new_language;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_act_language;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_new_fifo_memory;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_act_fifo_memory;
        private MetroFramework.Controls.MetroTabPage metroTabPage_system_config;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_alarm_vibration;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_alarm_vibration;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_alarm_accustical;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_alarm_accustical;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_alarm_optical;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_alarm_optical;
        private System.Windows.Forms.Label label_system_alarm_vibration;
        private System.Windows.Forms.Label label_system_alarm_accustical;
        private System.Windows.Forms.Label label_system_alarm_optical;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_auto_send;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_auto_send;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_auto_save;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_auto_save;
        private System.Windows.Forms.Label label_system_auto_send;
        private System.Windows.Forms.Label label_system_auto_save;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_new_cell_type;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_act_cell_type;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_new_brightness;
        private MetroFramework.Controls.MetroComboBox metroComboBox_system_act_brightness;
        private System.Windows.Forms.Label label_system_cell_type;
        private System.Windows.Forms.Label label_system_brightness;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar_system_para;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_new_charge_time;
        private System.Windows.Forms.NumericUpDown numericUpDown_system_act_charge_time;
        private System.Windows.Forms.Label label_system_charge_time;
        private System.Windows.Forms.Label label_system_charge_mode;
        private MetroFramework.Controls.MetroToggle metroToggle_system_new_charge_mode;
        private MetroFramework.Controls.MetroToggle metroToggle_system_act_charge_mode;
        private System.Windows.Forms.Label label_per_cent;
    }
}
