namespace LB124_LB134_Com
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.tableLayoutPanel_options = new System.Windows.Forms.TableLayoutPanel();
            this.metroTabControl_options = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage_serial_communication = new MetroFramework.Controls.MetroTabPage();
            this.metroCheckBox_open_monitor = new MetroFramework.Controls.MetroCheckBox();
            this.groupBox_instrument = new System.Windows.Forms.GroupBox();
            this.button_search_inst = new System.Windows.Forms.Button();
            this.metroLabel_search_inst_progress_percentage = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_search_inst_progress = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_host_adress = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_device_adress = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_baudrate_inst = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_comm_port_inst = new MetroFramework.Controls.MetroLabel();
            this.metroProgressBar_search_inst = new MetroFramework.Controls.MetroProgressBar();
            this.metroComboBox_baudrate_inst = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_comm_port_inst = new MetroFramework.Controls.MetroComboBox();
            this.numericUpDown_host_adress = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_device_adress = new System.Windows.Forms.NumericUpDown();
            this.listBox_search_inst = new System.Windows.Forms.ListBox();
            this.metroTabPage_paths = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel_release_meas_path = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox_release_meas_path = new MetroFramework.Controls.MetroTextBox();
            this.metroButton_release_meas_path = new MetroFramework.Controls.MetroButton();
            this.metroLabel_data_path = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox_data_path = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel_backup_path = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox_backup_path = new MetroFramework.Controls.MetroTextBox();
            this.metroButton_browse_backup_path = new MetroFramework.Controls.MetroButton();
            this.metroLabel_system_test_path = new MetroFramework.Controls.MetroLabel();
            this.metroButton_browse_data_path = new MetroFramework.Controls.MetroButton();
            this.metroTextBox_system_test_path = new MetroFramework.Controls.MetroTextBox();
            this.metroButton_browse_system_test_path = new MetroFramework.Controls.MetroButton();
            this.metroTabPage_graphics = new MetroFramework.Controls.MetroTabPage();
            this.numericUpDown_no_memory_values_stretch = new System.Windows.Forms.NumericUpDown();
            this.metroLabel_no_memory_values_stretch = new MetroFramework.Controls.MetroLabel();
            this.metroCheckBox_refresh_curve_points_memory = new MetroFramework.Controls.MetroCheckBox();
            this.numericUpDown_last_values_shown = new System.Windows.Forms.NumericUpDown();
            this.metroLabel_last_val_shown = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage_view = new MetroFramework.Controls.MetroTabPage();
            this.metroCheckBox_options_view_upper_limit_conf_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_upper_limit_conf_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_lower_limit_conf_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_lower_limit_conf_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_best_est_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_best_est_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_best_est_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_best_est_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_decis_thres_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_decis_thres_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_detect_limit_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_detect_limit_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_rel_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_rel_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_abs_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_unc_abs_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_alarm_threshold = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_memory_index = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_detector_name = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_status = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_cycles = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_bkg_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_bkg_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_gross_rate_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_gross_rate_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_integral_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_integral_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_meas_2 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_col_meas_1 = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBox_options_view_integrals_graphs = new MetroFramework.Controls.MetroCheckBox();
            this.folderBrowserDialog_path = new System.Windows.Forms.FolderBrowserDialog();
            this.tableLayoutPanel_options.SuspendLayout();
            this.metroTabControl_options.SuspendLayout();
            this.metroTabPage_serial_communication.SuspendLayout();
            this.groupBox_instrument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_host_adress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_device_adress)).BeginInit();
            this.metroTabPage_paths.SuspendLayout();
            this.metroTabPage_graphics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_no_memory_values_stretch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_last_values_shown)).BeginInit();
            this.metroTabPage_view.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_options
            // 
            this.tableLayoutPanel_options.ColumnCount = 1;
            this.tableLayoutPanel_options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_options.Controls.Add(this.metroTabControl_options, 0, 0);
            this.tableLayoutPanel_options.Location = new System.Drawing.Point(13, 81);
            this.tableLayoutPanel_options.Name = "tableLayoutPanel_options";
            this.tableLayoutPanel_options.RowCount = 2;
            this.tableLayoutPanel_options.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_options.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_options.Size = new System.Drawing.Size(693, 506);
            this.tableLayoutPanel_options.TabIndex = 0;
            // 
            // metroTabControl_options
            // 
            this.metroTabControl_options.Controls.Add(this.metroTabPage_serial_communication);
            this.metroTabControl_options.Controls.Add(this.metroTabPage_paths);
            this.metroTabControl_options.Controls.Add(this.metroTabPage_graphics);
            this.metroTabControl_options.Controls.Add(this.metroTabPage_view);
            this.metroTabControl_options.Location = new System.Drawing.Point(3, 3);
            this.metroTabControl_options.Name = "metroTabControl_options";
            this.metroTabControl_options.SelectedIndex = 0;
            this.metroTabControl_options.Size = new System.Drawing.Size(673, 477);
            this.metroTabControl_options.TabIndex = 19;
            // 
            // metroTabPage_serial_communication
            // 
            this.metroTabPage_serial_communication.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_serial_communication.Controls.Add(this.metroCheckBox_open_monitor);
            this.metroTabPage_serial_communication.Controls.Add(this.groupBox_instrument);
            this.metroTabPage_serial_communication.HorizontalScrollbarBarColor = true;
            this.metroTabPage_serial_communication.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_serial_communication.Name = "metroTabPage_serial_communication";
            this.metroTabPage_serial_communication.Size = new System.Drawing.Size(665, 438);
            this.metroTabPage_serial_communication.TabIndex = 0;
            this.metroTabPage_serial_communication.Text = "Serial Communication";
            this.metroTabPage_serial_communication.VerticalScrollbarBarColor = true;
            // 
            // metroCheckBox_open_monitor
            // 
            this.metroCheckBox_open_monitor.AutoSize = true;
            this.metroCheckBox_open_monitor.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_open_monitor.Location = new System.Drawing.Point(42, 18);
            this.metroCheckBox_open_monitor.Name = "metroCheckBox_open_monitor";
            this.metroCheckBox_open_monitor.Size = new System.Drawing.Size(235, 19);
            this.metroCheckBox_open_monitor.TabIndex = 27;
            this.metroCheckBox_open_monitor.Text = "open Monitor on start of program";
            this.metroCheckBox_open_monitor.Visible = false;
            this.metroCheckBox_open_monitor.CheckedChanged += new System.EventHandler(this.metroCheckBox_open_monitor_CheckedChanged);
            // 
            // groupBox_instrument
            // 
            this.groupBox_instrument.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox_instrument.Controls.Add(this.button_search_inst);
            this.groupBox_instrument.Controls.Add(this.metroLabel_search_inst_progress_percentage);
            this.groupBox_instrument.Controls.Add(this.metroLabel_search_inst_progress);
            this.groupBox_instrument.Controls.Add(this.metroLabel_host_adress);
            this.groupBox_instrument.Controls.Add(this.metroLabel_device_adress);
            this.groupBox_instrument.Controls.Add(this.metroLabel_baudrate_inst);
            this.groupBox_instrument.Controls.Add(this.metroLabel_comm_port_inst);
            this.groupBox_instrument.Controls.Add(this.metroProgressBar_search_inst);
            this.groupBox_instrument.Controls.Add(this.metroComboBox_baudrate_inst);
            this.groupBox_instrument.Controls.Add(this.metroComboBox_comm_port_inst);
            this.groupBox_instrument.Controls.Add(this.numericUpDown_host_adress);
            this.groupBox_instrument.Controls.Add(this.numericUpDown_device_adress);
            this.groupBox_instrument.Controls.Add(this.listBox_search_inst);
            this.groupBox_instrument.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_instrument.Location = new System.Drawing.Point(31, 54);
            this.groupBox_instrument.Name = "groupBox_instrument";
            this.groupBox_instrument.Size = new System.Drawing.Size(545, 382);
            this.groupBox_instrument.TabIndex = 26;
            this.groupBox_instrument.TabStop = false;
            this.groupBox_instrument.Text = "Instrument";
            // 
            // button_search_inst
            // 
            this.button_search_inst.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_search_inst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_search_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_search_inst.Image = global::LB124_LB134_Com.Properties.Resources.search_32;
            this.button_search_inst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search_inst.Location = new System.Drawing.Point(20, 133);
            this.button_search_inst.Name = "button_search_inst";
            this.button_search_inst.Size = new System.Drawing.Size(163, 37);
            this.button_search_inst.TabIndex = 133;
            this.button_search_inst.Text = "Search Instrument";
            this.button_search_inst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search_inst.UseVisualStyleBackColor = true;
            this.button_search_inst.Click += new System.EventHandler(this.button_search_inst_Click);
            // 
            // metroLabel_search_inst_progress_percentage
            // 
            this.metroLabel_search_inst_progress_percentage.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_search_inst_progress_percentage.Location = new System.Drawing.Point(178, 185);
            this.metroLabel_search_inst_progress_percentage.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_search_inst_progress_percentage.Name = "metroLabel_search_inst_progress_percentage";
            this.metroLabel_search_inst_progress_percentage.Size = new System.Drawing.Size(90, 19);
            this.metroLabel_search_inst_progress_percentage.TabIndex = 132;
            this.metroLabel_search_inst_progress_percentage.Text = "label_inst_percent";
            this.metroLabel_search_inst_progress_percentage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroLabel_search_inst_progress_percentage.Visible = false;
            // 
            // metroLabel_search_inst_progress
            // 
            this.metroLabel_search_inst_progress.AutoSize = true;
            this.metroLabel_search_inst_progress.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_search_inst_progress.Location = new System.Drawing.Point(20, 185);
            this.metroLabel_search_inst_progress.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_search_inst_progress.Name = "metroLabel_search_inst_progress";
            this.metroLabel_search_inst_progress.Size = new System.Drawing.Size(152, 19);
            this.metroLabel_search_inst_progress.TabIndex = 131;
            this.metroLabel_search_inst_progress.Text = "searching in progress ...";
            this.metroLabel_search_inst_progress.Visible = false;
            // 
            // metroLabel_host_adress
            // 
            this.metroLabel_host_adress.AutoSize = true;
            this.metroLabel_host_adress.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_host_adress.Location = new System.Drawing.Point(318, 75);
            this.metroLabel_host_adress.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_host_adress.Name = "metroLabel_host_adress";
            this.metroLabel_host_adress.Size = new System.Drawing.Size(83, 19);
            this.metroLabel_host_adress.TabIndex = 130;
            this.metroLabel_host_adress.Text = "Host Adress";
            // 
            // metroLabel_device_adress
            // 
            this.metroLabel_device_adress.AutoSize = true;
            this.metroLabel_device_adress.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_device_adress.Location = new System.Drawing.Point(318, 38);
            this.metroLabel_device_adress.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_device_adress.Name = "metroLabel_device_adress";
            this.metroLabel_device_adress.Size = new System.Drawing.Size(94, 19);
            this.metroLabel_device_adress.TabIndex = 129;
            this.metroLabel_device_adress.Text = "Device Adress";
            // 
            // metroLabel_baudrate_inst
            // 
            this.metroLabel_baudrate_inst.AutoSize = true;
            this.metroLabel_baudrate_inst.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_baudrate_inst.Location = new System.Drawing.Point(20, 78);
            this.metroLabel_baudrate_inst.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_baudrate_inst.Name = "metroLabel_baudrate_inst";
            this.metroLabel_baudrate_inst.Size = new System.Drawing.Size(126, 19);
            this.metroLabel_baudrate_inst.TabIndex = 128;
            this.metroLabel_baudrate_inst.Text = "Baudrate Com USB";
            // 
            // metroLabel_comm_port_inst
            // 
            this.metroLabel_comm_port_inst.AutoSize = true;
            this.metroLabel_comm_port_inst.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_comm_port_inst.Location = new System.Drawing.Point(20, 43);
            this.metroLabel_comm_port_inst.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_comm_port_inst.Name = "metroLabel_comm_port_inst";
            this.metroLabel_comm_port_inst.Size = new System.Drawing.Size(139, 19);
            this.metroLabel_comm_port_inst.TabIndex = 127;
            this.metroLabel_comm_port_inst.Text = "Com Port Instrument";
            // 
            // metroProgressBar_search_inst
            // 
            this.metroProgressBar_search_inst.Location = new System.Drawing.Point(20, 223);
            this.metroProgressBar_search_inst.Name = "metroProgressBar_search_inst";
            this.metroProgressBar_search_inst.Size = new System.Drawing.Size(248, 23);
            this.metroProgressBar_search_inst.TabIndex = 126;
            this.metroProgressBar_search_inst.Visible = false;
            // 
            // metroComboBox_baudrate_inst
            // 
            this.metroComboBox_baudrate_inst.Enabled = false;
            this.metroComboBox_baudrate_inst.FormattingEnabled = true;
            this.metroComboBox_baudrate_inst.ItemHeight = 23;
            this.metroComboBox_baudrate_inst.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.metroComboBox_baudrate_inst.Location = new System.Drawing.Point(172, 75);
            this.metroComboBox_baudrate_inst.Name = "metroComboBox_baudrate_inst";
            this.metroComboBox_baudrate_inst.Size = new System.Drawing.Size(108, 29);
            this.metroComboBox_baudrate_inst.TabIndex = 125;
            this.metroComboBox_baudrate_inst.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_baudrate_inst_SelectedIndexChanged);
            // 
            // metroComboBox_comm_port_inst
            // 
            this.metroComboBox_comm_port_inst.FormattingEnabled = true;
            this.metroComboBox_comm_port_inst.ItemHeight = 23;
            this.metroComboBox_comm_port_inst.Location = new System.Drawing.Point(172, 33);
            this.metroComboBox_comm_port_inst.Name = "metroComboBox_comm_port_inst";
            this.metroComboBox_comm_port_inst.Size = new System.Drawing.Size(108, 29);
            this.metroComboBox_comm_port_inst.TabIndex = 124;
            this.metroComboBox_comm_port_inst.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_comm_port_inst_SelectedIndexChanged);
            // 
            // numericUpDown_host_adress
            // 
            this.numericUpDown_host_adress.Location = new System.Drawing.Point(434, 71);
            this.numericUpDown_host_adress.Maximum = new decimal(new int[] {
            9008,
            0,
            0,
            0});
            this.numericUpDown_host_adress.Minimum = new decimal(new int[] {
            9001,
            0,
            0,
            0});
            this.numericUpDown_host_adress.Name = "numericUpDown_host_adress";
            this.numericUpDown_host_adress.Size = new System.Drawing.Size(73, 25);
            this.numericUpDown_host_adress.TabIndex = 33;
            this.numericUpDown_host_adress.Value = new decimal(new int[] {
            9001,
            0,
            0,
            0});
            this.numericUpDown_host_adress.ValueChanged += new System.EventHandler(this.numericUpDown_host_adress_ValueChanged);
            // 
            // numericUpDown_device_adress
            // 
            this.numericUpDown_device_adress.Location = new System.Drawing.Point(434, 35);
            this.numericUpDown_device_adress.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_device_adress.Name = "numericUpDown_device_adress";
            this.numericUpDown_device_adress.Size = new System.Drawing.Size(73, 25);
            this.numericUpDown_device_adress.TabIndex = 31;
            this.numericUpDown_device_adress.ValueChanged += new System.EventHandler(this.numericUpDown_device_adress_ValueChanged);
            // 
            // listBox_search_inst
            // 
            this.listBox_search_inst.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_search_inst.FormattingEnabled = true;
            this.listBox_search_inst.ItemHeight = 17;
            this.listBox_search_inst.Location = new System.Drawing.Point(20, 271);
            this.listBox_search_inst.Name = "listBox_search_inst";
            this.listBox_search_inst.Size = new System.Drawing.Size(248, 72);
            this.listBox_search_inst.TabIndex = 5;
            this.listBox_search_inst.SelectedIndexChanged += new System.EventHandler(this.listBox_search_inst_SelectedIndexChanged);
            // 
            // metroTabPage_paths
            // 
            this.metroTabPage_paths.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_paths.Controls.Add(this.metroLabel_release_meas_path);
            this.metroTabPage_paths.Controls.Add(this.metroTextBox_release_meas_path);
            this.metroTabPage_paths.Controls.Add(this.metroButton_release_meas_path);
            this.metroTabPage_paths.Controls.Add(this.metroLabel_data_path);
            this.metroTabPage_paths.Controls.Add(this.metroTextBox_data_path);
            this.metroTabPage_paths.Controls.Add(this.metroLabel_backup_path);
            this.metroTabPage_paths.Controls.Add(this.metroTextBox_backup_path);
            this.metroTabPage_paths.Controls.Add(this.metroButton_browse_backup_path);
            this.metroTabPage_paths.Controls.Add(this.metroLabel_system_test_path);
            this.metroTabPage_paths.Controls.Add(this.metroButton_browse_data_path);
            this.metroTabPage_paths.Controls.Add(this.metroTextBox_system_test_path);
            this.metroTabPage_paths.Controls.Add(this.metroButton_browse_system_test_path);
            this.metroTabPage_paths.HorizontalScrollbarBarColor = true;
            this.metroTabPage_paths.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_paths.Name = "metroTabPage_paths";
            this.metroTabPage_paths.Size = new System.Drawing.Size(665, 438);
            this.metroTabPage_paths.TabIndex = 1;
            this.metroTabPage_paths.Text = "Paths";
            this.metroTabPage_paths.VerticalScrollbarBarColor = true;
            // 
            // metroLabel_release_meas_path
            // 
            this.metroLabel_release_meas_path.AutoSize = true;
            this.metroLabel_release_meas_path.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_release_meas_path.Location = new System.Drawing.Point(44, 113);
            this.metroLabel_release_meas_path.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_release_meas_path.Name = "metroLabel_release_meas_path";
            this.metroLabel_release_meas_path.Size = new System.Drawing.Size(189, 19);
            this.metroLabel_release_meas_path.TabIndex = 35;
            this.metroLabel_release_meas_path.Text = "Clearance Measurement path";
            // 
            // metroTextBox_release_meas_path
            // 
            this.metroTextBox_release_meas_path.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox_release_meas_path.FontWeight = MetroFramework.MetroTextBoxWeight.Regular;
            this.metroTextBox_release_meas_path.Location = new System.Drawing.Point(44, 138);
            this.metroTextBox_release_meas_path.Name = "metroTextBox_release_meas_path";
            this.metroTextBox_release_meas_path.Size = new System.Drawing.Size(512, 28);
            this.metroTextBox_release_meas_path.TabIndex = 34;
            this.metroTextBox_release_meas_path.Text = "Styled Textbox";
            this.metroTextBox_release_meas_path.UseStyleColors = true;
            this.metroTextBox_release_meas_path.TextChanged += new System.EventHandler(this.metroTextBox_release_meas_path_TextChanged);
            // 
            // metroButton_release_meas_path
            // 
            this.metroButton_release_meas_path.Location = new System.Drawing.Point(588, 138);
            this.metroButton_release_meas_path.Name = "metroButton_release_meas_path";
            this.metroButton_release_meas_path.Size = new System.Drawing.Size(49, 28);
            this.metroButton_release_meas_path.TabIndex = 33;
            this.metroButton_release_meas_path.Text = " ...";
            this.metroButton_release_meas_path.Click += new System.EventHandler(this.metroButton_release_meas_path_Click);
            // 
            // metroLabel_data_path
            // 
            this.metroLabel_data_path.AutoSize = true;
            this.metroLabel_data_path.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_data_path.Location = new System.Drawing.Point(44, 38);
            this.metroLabel_data_path.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_data_path.Name = "metroLabel_data_path";
            this.metroLabel_data_path.Size = new System.Drawing.Size(70, 19);
            this.metroLabel_data_path.TabIndex = 28;
            this.metroLabel_data_path.Text = "Data path";
            // 
            // metroTextBox_data_path
            // 
            this.metroTextBox_data_path.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox_data_path.FontWeight = MetroFramework.MetroTextBoxWeight.Regular;
            this.metroTextBox_data_path.Location = new System.Drawing.Point(44, 63);
            this.metroTextBox_data_path.Name = "metroTextBox_data_path";
            this.metroTextBox_data_path.Size = new System.Drawing.Size(512, 28);
            this.metroTextBox_data_path.TabIndex = 26;
            this.metroTextBox_data_path.Text = "Styled Textbox";
            this.metroTextBox_data_path.UseStyleColors = true;
            this.metroTextBox_data_path.TextChanged += new System.EventHandler(this.metroTextBox_data_path_TextChanged);
            // 
            // metroLabel_backup_path
            // 
            this.metroLabel_backup_path.AutoSize = true;
            this.metroLabel_backup_path.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_backup_path.Location = new System.Drawing.Point(44, 263);
            this.metroLabel_backup_path.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_backup_path.Name = "metroLabel_backup_path";
            this.metroLabel_backup_path.Size = new System.Drawing.Size(85, 19);
            this.metroLabel_backup_path.TabIndex = 32;
            this.metroLabel_backup_path.Text = "Backup path";
            // 
            // metroTextBox_backup_path
            // 
            this.metroTextBox_backup_path.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox_backup_path.FontWeight = MetroFramework.MetroTextBoxWeight.Regular;
            this.metroTextBox_backup_path.Location = new System.Drawing.Point(44, 288);
            this.metroTextBox_backup_path.Name = "metroTextBox_backup_path";
            this.metroTextBox_backup_path.Size = new System.Drawing.Size(512, 28);
            this.metroTextBox_backup_path.TabIndex = 31;
            this.metroTextBox_backup_path.Text = "Styled Textbox";
            this.metroTextBox_backup_path.UseStyleColors = true;
            this.metroTextBox_backup_path.TextChanged += new System.EventHandler(this.metroTextBox_backup_path_TextChanged);
            // 
            // metroButton_browse_backup_path
            // 
            this.metroButton_browse_backup_path.Location = new System.Drawing.Point(588, 288);
            this.metroButton_browse_backup_path.Name = "metroButton_browse_backup_path";
            this.metroButton_browse_backup_path.Size = new System.Drawing.Size(49, 28);
            this.metroButton_browse_backup_path.TabIndex = 30;
            this.metroButton_browse_backup_path.Text = " ...";
            this.metroButton_browse_backup_path.Click += new System.EventHandler(this.metroButton_browse_backup_path_Click);
            // 
            // metroLabel_system_test_path
            // 
            this.metroLabel_system_test_path.AutoSize = true;
            this.metroLabel_system_test_path.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_system_test_path.Location = new System.Drawing.Point(44, 188);
            this.metroLabel_system_test_path.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_system_test_path.Name = "metroLabel_system_test_path";
            this.metroLabel_system_test_path.Size = new System.Drawing.Size(113, 19);
            this.metroLabel_system_test_path.TabIndex = 29;
            this.metroLabel_system_test_path.Text = "System Test path";
            // 
            // metroButton_browse_data_path
            // 
            this.metroButton_browse_data_path.Location = new System.Drawing.Point(588, 63);
            this.metroButton_browse_data_path.Name = "metroButton_browse_data_path";
            this.metroButton_browse_data_path.Size = new System.Drawing.Size(49, 28);
            this.metroButton_browse_data_path.TabIndex = 24;
            this.metroButton_browse_data_path.Text = " ...";
            this.metroButton_browse_data_path.Click += new System.EventHandler(this.metroButton_browse_data_path_Click);
            // 
            // metroTextBox_system_test_path
            // 
            this.metroTextBox_system_test_path.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBox_system_test_path.FontWeight = MetroFramework.MetroTextBoxWeight.Regular;
            this.metroTextBox_system_test_path.Location = new System.Drawing.Point(44, 213);
            this.metroTextBox_system_test_path.Name = "metroTextBox_system_test_path";
            this.metroTextBox_system_test_path.Size = new System.Drawing.Size(512, 28);
            this.metroTextBox_system_test_path.TabIndex = 27;
            this.metroTextBox_system_test_path.Text = "Styled Textbox";
            this.metroTextBox_system_test_path.UseStyleColors = true;
            this.metroTextBox_system_test_path.TextChanged += new System.EventHandler(this.metroTextBox_system_test_path_TextChanged);
            // 
            // metroButton_browse_system_test_path
            // 
            this.metroButton_browse_system_test_path.Location = new System.Drawing.Point(588, 213);
            this.metroButton_browse_system_test_path.Name = "metroButton_browse_system_test_path";
            this.metroButton_browse_system_test_path.Size = new System.Drawing.Size(49, 28);
            this.metroButton_browse_system_test_path.TabIndex = 25;
            this.metroButton_browse_system_test_path.Text = " ...";
            this.metroButton_browse_system_test_path.Click += new System.EventHandler(this.metroButton_browse_system_test_path_Click);
            // 
            // metroTabPage_graphics
            // 
            this.metroTabPage_graphics.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_graphics.Controls.Add(this.numericUpDown_no_memory_values_stretch);
            this.metroTabPage_graphics.Controls.Add(this.metroLabel_no_memory_values_stretch);
            this.metroTabPage_graphics.Controls.Add(this.metroCheckBox_refresh_curve_points_memory);
            this.metroTabPage_graphics.Controls.Add(this.numericUpDown_last_values_shown);
            this.metroTabPage_graphics.Controls.Add(this.metroLabel_last_val_shown);
            this.metroTabPage_graphics.HorizontalScrollbarBarColor = true;
            this.metroTabPage_graphics.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_graphics.Name = "metroTabPage_graphics";
            this.metroTabPage_graphics.Size = new System.Drawing.Size(665, 438);
            this.metroTabPage_graphics.TabIndex = 2;
            this.metroTabPage_graphics.Text = "Graphics";
            this.metroTabPage_graphics.VerticalScrollbarBarColor = true;
            // 
            // numericUpDown_no_memory_values_stretch
            // 
            this.numericUpDown_no_memory_values_stretch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_no_memory_values_stretch.Location = new System.Drawing.Point(332, 93);
            this.numericUpDown_no_memory_values_stretch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_no_memory_values_stretch.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_no_memory_values_stretch.Name = "numericUpDown_no_memory_values_stretch";
            this.numericUpDown_no_memory_values_stretch.Size = new System.Drawing.Size(63, 23);
            this.numericUpDown_no_memory_values_stretch.TabIndex = 29;
            this.numericUpDown_no_memory_values_stretch.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_no_memory_values_stretch.ValueChanged += new System.EventHandler(this.numericUpDown_no_memory_values_stretch_ValueChanged);
            // 
            // metroLabel_no_memory_values_stretch
            // 
            this.metroLabel_no_memory_values_stretch.AutoSize = true;
            this.metroLabel_no_memory_values_stretch.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_no_memory_values_stretch.Location = new System.Drawing.Point(48, 93);
            this.metroLabel_no_memory_values_stretch.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_no_memory_values_stretch.Name = "metroLabel_no_memory_values_stretch";
            this.metroLabel_no_memory_values_stretch.Size = new System.Drawing.Size(261, 19);
            this.metroLabel_no_memory_values_stretch.TabIndex = 30;
            this.metroLabel_no_memory_values_stretch.Text = "No of memory values to read at a stretch";
            // 
            // metroCheckBox_refresh_curve_points_memory
            // 
            this.metroCheckBox_refresh_curve_points_memory.AutoSize = true;
            this.metroCheckBox_refresh_curve_points_memory.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_refresh_curve_points_memory.Location = new System.Drawing.Point(48, 140);
            this.metroCheckBox_refresh_curve_points_memory.Name = "metroCheckBox_refresh_curve_points_memory";
            this.metroCheckBox_refresh_curve_points_memory.Size = new System.Drawing.Size(289, 19);
            this.metroCheckBox_refresh_curve_points_memory.TabIndex = 28;
            this.metroCheckBox_refresh_curve_points_memory.Text = "Refresh curve points while reading memory";
            this.metroCheckBox_refresh_curve_points_memory.CheckedChanged += new System.EventHandler(this.metroCheckBox_refresh_curve_points_memory_CheckedChanged);
            // 
            // numericUpDown_last_values_shown
            // 
            this.numericUpDown_last_values_shown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_last_values_shown.Location = new System.Drawing.Point(332, 47);
            this.numericUpDown_last_values_shown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_last_values_shown.Name = "numericUpDown_last_values_shown";
            this.numericUpDown_last_values_shown.Size = new System.Drawing.Size(63, 23);
            this.numericUpDown_last_values_shown.TabIndex = 3;
            this.numericUpDown_last_values_shown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_last_values_shown.ValueChanged += new System.EventHandler(this.numericUpDown_last_values_shown_ValueChanged);
            // 
            // metroLabel_last_val_shown
            // 
            this.metroLabel_last_val_shown.AutoSize = true;
            this.metroLabel_last_val_shown.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel_last_val_shown.Location = new System.Drawing.Point(48, 47);
            this.metroLabel_last_val_shown.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_last_val_shown.Name = "metroLabel_last_val_shown";
            this.metroLabel_last_val_shown.Size = new System.Drawing.Size(171, 19);
            this.metroLabel_last_val_shown.TabIndex = 4;
            this.metroLabel_last_val_shown.Text = "Last values shown (0 = all)";
            // 
            // metroTabPage_view
            // 
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_upper_limit_conf_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_upper_limit_conf_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_lower_limit_conf_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_lower_limit_conf_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_best_est_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_best_est_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_best_est_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_best_est_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_decis_thres_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_decis_thres_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_detect_limit_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_detect_limit_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_rel_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_rel_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_abs_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_unc_abs_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_alarm_threshold);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_memory_index);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_detector_name);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_status);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_cycles);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_bkg_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_bkg_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_gross_rate_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_gross_rate_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_integral_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_integral_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_meas_2);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_col_meas_1);
            this.metroTabPage_view.Controls.Add(this.metroCheckBox_options_view_integrals_graphs);
            this.metroTabPage_view.HorizontalScrollbarBarColor = true;
            this.metroTabPage_view.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_view.Name = "metroTabPage_view";
            this.metroTabPage_view.Size = new System.Drawing.Size(665, 438);
            this.metroTabPage_view.TabIndex = 3;
            this.metroTabPage_view.Text = "View";
            this.metroTabPage_view.VerticalScrollbarBarColor = true;
            // 
            // metroCheckBox_options_view_upper_limit_conf_2
            // 
            this.metroCheckBox_options_view_upper_limit_conf_2.AutoSize = true;
            this.metroCheckBox_options_view_upper_limit_conf_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_upper_limit_conf_2.Location = new System.Drawing.Point(351, 413);
            this.metroCheckBox_options_view_upper_limit_conf_2.Name = "metroCheckBox_options_view_upper_limit_conf_2";
            this.metroCheckBox_options_view_upper_limit_conf_2.Size = new System.Drawing.Size(283, 19);
            this.metroCheckBox_options_view_upper_limit_conf_2.TabIndex = 58;
            this.metroCheckBox_options_view_upper_limit_conf_2.Text = "Column Upper Limit Confidence Interval 2";
            this.metroCheckBox_options_view_upper_limit_conf_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_upper_limit_conf_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_upper_limit_conf_1
            // 
            this.metroCheckBox_options_view_upper_limit_conf_1.AutoSize = true;
            this.metroCheckBox_options_view_upper_limit_conf_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_upper_limit_conf_1.Location = new System.Drawing.Point(351, 388);
            this.metroCheckBox_options_view_upper_limit_conf_1.Name = "metroCheckBox_options_view_upper_limit_conf_1";
            this.metroCheckBox_options_view_upper_limit_conf_1.Size = new System.Drawing.Size(283, 19);
            this.metroCheckBox_options_view_upper_limit_conf_1.TabIndex = 57;
            this.metroCheckBox_options_view_upper_limit_conf_1.Text = "Column Upper Limit Confidence Interval 1";
            this.metroCheckBox_options_view_upper_limit_conf_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_upper_limit_conf_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_lower_limit_conf_2
            // 
            this.metroCheckBox_options_view_lower_limit_conf_2.AutoSize = true;
            this.metroCheckBox_options_view_lower_limit_conf_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_lower_limit_conf_2.Location = new System.Drawing.Point(351, 363);
            this.metroCheckBox_options_view_lower_limit_conf_2.Name = "metroCheckBox_options_view_lower_limit_conf_2";
            this.metroCheckBox_options_view_lower_limit_conf_2.Size = new System.Drawing.Size(282, 19);
            this.metroCheckBox_options_view_lower_limit_conf_2.TabIndex = 56;
            this.metroCheckBox_options_view_lower_limit_conf_2.Text = "Column Lower Limit Confidence Interval 2";
            this.metroCheckBox_options_view_lower_limit_conf_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_lower_limit_conf_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_lower_limit_conf_1
            // 
            this.metroCheckBox_options_view_lower_limit_conf_1.AutoSize = true;
            this.metroCheckBox_options_view_lower_limit_conf_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_lower_limit_conf_1.Location = new System.Drawing.Point(351, 338);
            this.metroCheckBox_options_view_lower_limit_conf_1.Name = "metroCheckBox_options_view_lower_limit_conf_1";
            this.metroCheckBox_options_view_lower_limit_conf_1.Size = new System.Drawing.Size(282, 19);
            this.metroCheckBox_options_view_lower_limit_conf_1.TabIndex = 55;
            this.metroCheckBox_options_view_lower_limit_conf_1.Text = "Column Lower Limit Confidence Interval 1";
            this.metroCheckBox_options_view_lower_limit_conf_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_lower_limit_conf_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_best_est_2
            // 
            this.metroCheckBox_options_view_unc_best_est_2.AutoSize = true;
            this.metroCheckBox_options_view_unc_best_est_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_best_est_2.Location = new System.Drawing.Point(351, 313);
            this.metroCheckBox_options_view_unc_best_est_2.Name = "metroCheckBox_options_view_unc_best_est_2";
            this.metroCheckBox_options_view_unc_best_est_2.Size = new System.Drawing.Size(252, 19);
            this.metroCheckBox_options_view_unc_best_est_2.TabIndex = 54;
            this.metroCheckBox_options_view_unc_best_est_2.Text = "Column Uncertainty Best Estimator 2";
            this.metroCheckBox_options_view_unc_best_est_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_best_est_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_best_est_1
            // 
            this.metroCheckBox_options_view_unc_best_est_1.AutoSize = true;
            this.metroCheckBox_options_view_unc_best_est_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_best_est_1.Location = new System.Drawing.Point(351, 288);
            this.metroCheckBox_options_view_unc_best_est_1.Name = "metroCheckBox_options_view_unc_best_est_1";
            this.metroCheckBox_options_view_unc_best_est_1.Size = new System.Drawing.Size(252, 19);
            this.metroCheckBox_options_view_unc_best_est_1.TabIndex = 53;
            this.metroCheckBox_options_view_unc_best_est_1.Text = "Column Uncertainty Best Estimator 1";
            this.metroCheckBox_options_view_unc_best_est_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_best_est_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_best_est_2
            // 
            this.metroCheckBox_options_view_best_est_2.AutoSize = true;
            this.metroCheckBox_options_view_best_est_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_best_est_2.Location = new System.Drawing.Point(351, 263);
            this.metroCheckBox_options_view_best_est_2.Name = "metroCheckBox_options_view_best_est_2";
            this.metroCheckBox_options_view_best_est_2.Size = new System.Drawing.Size(177, 19);
            this.metroCheckBox_options_view_best_est_2.TabIndex = 52;
            this.metroCheckBox_options_view_best_est_2.Text = "Column Best Estimator 2";
            this.metroCheckBox_options_view_best_est_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_best_est_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_best_est_1
            // 
            this.metroCheckBox_options_view_best_est_1.AutoSize = true;
            this.metroCheckBox_options_view_best_est_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_best_est_1.Location = new System.Drawing.Point(351, 238);
            this.metroCheckBox_options_view_best_est_1.Name = "metroCheckBox_options_view_best_est_1";
            this.metroCheckBox_options_view_best_est_1.Size = new System.Drawing.Size(177, 19);
            this.metroCheckBox_options_view_best_est_1.TabIndex = 51;
            this.metroCheckBox_options_view_best_est_1.Text = "Column Best Estimator 1";
            this.metroCheckBox_options_view_best_est_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_best_est_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_decis_thres_2
            // 
            this.metroCheckBox_options_view_decis_thres_2.AutoSize = true;
            this.metroCheckBox_options_view_decis_thres_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_decis_thres_2.Location = new System.Drawing.Point(351, 213);
            this.metroCheckBox_options_view_decis_thres_2.Name = "metroCheckBox_options_view_decis_thres_2";
            this.metroCheckBox_options_view_decis_thres_2.Size = new System.Drawing.Size(204, 19);
            this.metroCheckBox_options_view_decis_thres_2.TabIndex = 50;
            this.metroCheckBox_options_view_decis_thres_2.Text = "Column Decision Threshold 2";
            this.metroCheckBox_options_view_decis_thres_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_decis_thres_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_decis_thres_1
            // 
            this.metroCheckBox_options_view_decis_thres_1.AutoSize = true;
            this.metroCheckBox_options_view_decis_thres_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_decis_thres_1.Location = new System.Drawing.Point(351, 188);
            this.metroCheckBox_options_view_decis_thres_1.Name = "metroCheckBox_options_view_decis_thres_1";
            this.metroCheckBox_options_view_decis_thres_1.Size = new System.Drawing.Size(204, 19);
            this.metroCheckBox_options_view_decis_thres_1.TabIndex = 49;
            this.metroCheckBox_options_view_decis_thres_1.Text = "Column Decision Threshold 1";
            this.metroCheckBox_options_view_decis_thres_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_decis_thres_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_detect_limit_2
            // 
            this.metroCheckBox_options_view_detect_limit_2.AutoSize = true;
            this.metroCheckBox_options_view_detect_limit_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_detect_limit_2.Location = new System.Drawing.Point(351, 163);
            this.metroCheckBox_options_view_detect_limit_2.Name = "metroCheckBox_options_view_detect_limit_2";
            this.metroCheckBox_options_view_detect_limit_2.Size = new System.Drawing.Size(182, 19);
            this.metroCheckBox_options_view_detect_limit_2.TabIndex = 48;
            this.metroCheckBox_options_view_detect_limit_2.Text = "Column Detection Limit 2";
            this.metroCheckBox_options_view_detect_limit_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_detect_limit_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_detect_limit_1
            // 
            this.metroCheckBox_options_view_detect_limit_1.AutoSize = true;
            this.metroCheckBox_options_view_detect_limit_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_detect_limit_1.Location = new System.Drawing.Point(351, 138);
            this.metroCheckBox_options_view_detect_limit_1.Name = "metroCheckBox_options_view_detect_limit_1";
            this.metroCheckBox_options_view_detect_limit_1.Size = new System.Drawing.Size(182, 19);
            this.metroCheckBox_options_view_detect_limit_1.TabIndex = 47;
            this.metroCheckBox_options_view_detect_limit_1.Text = "Column Detection Limit 1";
            this.metroCheckBox_options_view_detect_limit_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_detect_limit_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_rel_2
            // 
            this.metroCheckBox_options_view_unc_rel_2.AutoSize = true;
            this.metroCheckBox_options_view_unc_rel_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_rel_2.Location = new System.Drawing.Point(351, 113);
            this.metroCheckBox_options_view_unc_rel_2.Name = "metroCheckBox_options_view_unc_rel_2";
            this.metroCheckBox_options_view_unc_rel_2.Size = new System.Drawing.Size(182, 19);
            this.metroCheckBox_options_view_unc_rel_2.TabIndex = 46;
            this.metroCheckBox_options_view_unc_rel_2.Text = "Column Uncertainty Rel 2";
            this.metroCheckBox_options_view_unc_rel_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_rel_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_rel_1
            // 
            this.metroCheckBox_options_view_unc_rel_1.AutoSize = true;
            this.metroCheckBox_options_view_unc_rel_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_rel_1.Location = new System.Drawing.Point(351, 88);
            this.metroCheckBox_options_view_unc_rel_1.Name = "metroCheckBox_options_view_unc_rel_1";
            this.metroCheckBox_options_view_unc_rel_1.Size = new System.Drawing.Size(182, 19);
            this.metroCheckBox_options_view_unc_rel_1.TabIndex = 45;
            this.metroCheckBox_options_view_unc_rel_1.Text = "Column Uncertainty Rel 1";
            this.metroCheckBox_options_view_unc_rel_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_rel_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_abs_2
            // 
            this.metroCheckBox_options_view_unc_abs_2.AutoSize = true;
            this.metroCheckBox_options_view_unc_abs_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_abs_2.Location = new System.Drawing.Point(351, 63);
            this.metroCheckBox_options_view_unc_abs_2.Name = "metroCheckBox_options_view_unc_abs_2";
            this.metroCheckBox_options_view_unc_abs_2.Size = new System.Drawing.Size(187, 19);
            this.metroCheckBox_options_view_unc_abs_2.TabIndex = 44;
            this.metroCheckBox_options_view_unc_abs_2.Text = "Column Uncertainty Abs 2";
            this.metroCheckBox_options_view_unc_abs_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_abs_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_unc_abs_1
            // 
            this.metroCheckBox_options_view_unc_abs_1.AutoSize = true;
            this.metroCheckBox_options_view_unc_abs_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_unc_abs_1.Location = new System.Drawing.Point(351, 38);
            this.metroCheckBox_options_view_unc_abs_1.Name = "metroCheckBox_options_view_unc_abs_1";
            this.metroCheckBox_options_view_unc_abs_1.Size = new System.Drawing.Size(187, 19);
            this.metroCheckBox_options_view_unc_abs_1.TabIndex = 43;
            this.metroCheckBox_options_view_unc_abs_1.Text = "Column Uncertainty Abs 1";
            this.metroCheckBox_options_view_unc_abs_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_unc_abs_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_alarm_threshold
            // 
            this.metroCheckBox_options_view_alarm_threshold.AutoSize = true;
            this.metroCheckBox_options_view_alarm_threshold.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_alarm_threshold.Location = new System.Drawing.Point(40, 363);
            this.metroCheckBox_options_view_alarm_threshold.Name = "metroCheckBox_options_view_alarm_threshold";
            this.metroCheckBox_options_view_alarm_threshold.Size = new System.Drawing.Size(125, 19);
            this.metroCheckBox_options_view_alarm_threshold.TabIndex = 42;
            this.metroCheckBox_options_view_alarm_threshold.Text = "Alarm Threshold";
            this.metroCheckBox_options_view_alarm_threshold.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_alarm_threshold_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_memory_index
            // 
            this.metroCheckBox_options_view_col_memory_index.AutoSize = true;
            this.metroCheckBox_options_view_col_memory_index.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_memory_index.Location = new System.Drawing.Point(40, 338);
            this.metroCheckBox_options_view_col_memory_index.Name = "metroCheckBox_options_view_col_memory_index";
            this.metroCheckBox_options_view_col_memory_index.Size = new System.Drawing.Size(166, 19);
            this.metroCheckBox_options_view_col_memory_index.TabIndex = 41;
            this.metroCheckBox_options_view_col_memory_index.Text = "Column Memory Index";
            this.metroCheckBox_options_view_col_memory_index.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_memory_index_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_detector_name
            // 
            this.metroCheckBox_options_view_col_detector_name.AutoSize = true;
            this.metroCheckBox_options_view_col_detector_name.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_detector_name.Location = new System.Drawing.Point(40, 313);
            this.metroCheckBox_options_view_col_detector_name.Name = "metroCheckBox_options_view_col_detector_name";
            this.metroCheckBox_options_view_col_detector_name.Size = new System.Drawing.Size(170, 19);
            this.metroCheckBox_options_view_col_detector_name.TabIndex = 40;
            this.metroCheckBox_options_view_col_detector_name.Text = "Column Detector Name";
            this.metroCheckBox_options_view_col_detector_name.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_detector_name_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_status
            // 
            this.metroCheckBox_options_view_col_status.AutoSize = true;
            this.metroCheckBox_options_view_col_status.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_status.Location = new System.Drawing.Point(40, 288);
            this.metroCheckBox_options_view_col_status.Name = "metroCheckBox_options_view_col_status";
            this.metroCheckBox_options_view_col_status.Size = new System.Drawing.Size(115, 19);
            this.metroCheckBox_options_view_col_status.TabIndex = 39;
            this.metroCheckBox_options_view_col_status.Text = "Column Status";
            this.metroCheckBox_options_view_col_status.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_status_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_cycles
            // 
            this.metroCheckBox_options_view_col_cycles.AutoSize = true;
            this.metroCheckBox_options_view_col_cycles.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_cycles.Location = new System.Drawing.Point(40, 263);
            this.metroCheckBox_options_view_col_cycles.Name = "metroCheckBox_options_view_col_cycles";
            this.metroCheckBox_options_view_col_cycles.Size = new System.Drawing.Size(115, 19);
            this.metroCheckBox_options_view_col_cycles.TabIndex = 38;
            this.metroCheckBox_options_view_col_cycles.Text = "Column Cycles";
            this.metroCheckBox_options_view_col_cycles.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_cycles_CheckedChanged);
            // 
            // metroCheckBox_options_view_bkg_2
            // 
            this.metroCheckBox_options_view_bkg_2.AutoSize = true;
            this.metroCheckBox_options_view_bkg_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_bkg_2.Location = new System.Drawing.Point(40, 238);
            this.metroCheckBox_options_view_bkg_2.Name = "metroCheckBox_options_view_bkg_2";
            this.metroCheckBox_options_view_bkg_2.Size = new System.Drawing.Size(162, 19);
            this.metroCheckBox_options_view_bkg_2.TabIndex = 37;
            this.metroCheckBox_options_view_bkg_2.Text = "Column Background 2";
            this.metroCheckBox_options_view_bkg_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_bkg_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_bkg_1
            // 
            this.metroCheckBox_options_view_bkg_1.AutoSize = true;
            this.metroCheckBox_options_view_bkg_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_bkg_1.Location = new System.Drawing.Point(40, 213);
            this.metroCheckBox_options_view_bkg_1.Name = "metroCheckBox_options_view_bkg_1";
            this.metroCheckBox_options_view_bkg_1.Size = new System.Drawing.Size(162, 19);
            this.metroCheckBox_options_view_bkg_1.TabIndex = 36;
            this.metroCheckBox_options_view_bkg_1.Text = "Column Background 1";
            this.metroCheckBox_options_view_bkg_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_bkg_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_gross_rate_2
            // 
            this.metroCheckBox_options_view_col_gross_rate_2.AutoSize = true;
            this.metroCheckBox_options_view_col_gross_rate_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_gross_rate_2.Location = new System.Drawing.Point(40, 188);
            this.metroCheckBox_options_view_col_gross_rate_2.Name = "metroCheckBox_options_view_col_gross_rate_2";
            this.metroCheckBox_options_view_col_gross_rate_2.Size = new System.Drawing.Size(155, 19);
            this.metroCheckBox_options_view_col_gross_rate_2.TabIndex = 35;
            this.metroCheckBox_options_view_col_gross_rate_2.Text = "Column Gross Rate 2";
            this.metroCheckBox_options_view_col_gross_rate_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_gross_rate_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_gross_rate_1
            // 
            this.metroCheckBox_options_view_col_gross_rate_1.AutoSize = true;
            this.metroCheckBox_options_view_col_gross_rate_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_gross_rate_1.Location = new System.Drawing.Point(40, 163);
            this.metroCheckBox_options_view_col_gross_rate_1.Name = "metroCheckBox_options_view_col_gross_rate_1";
            this.metroCheckBox_options_view_col_gross_rate_1.Size = new System.Drawing.Size(155, 19);
            this.metroCheckBox_options_view_col_gross_rate_1.TabIndex = 34;
            this.metroCheckBox_options_view_col_gross_rate_1.Text = "Column Gross Rate 1";
            this.metroCheckBox_options_view_col_gross_rate_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_gross_rate_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_integral_2
            // 
            this.metroCheckBox_options_view_col_integral_2.AutoSize = true;
            this.metroCheckBox_options_view_col_integral_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_integral_2.Location = new System.Drawing.Point(40, 138);
            this.metroCheckBox_options_view_col_integral_2.Name = "metroCheckBox_options_view_col_integral_2";
            this.metroCheckBox_options_view_col_integral_2.Size = new System.Drawing.Size(136, 19);
            this.metroCheckBox_options_view_col_integral_2.TabIndex = 33;
            this.metroCheckBox_options_view_col_integral_2.Text = "Column Integral 2";
            this.metroCheckBox_options_view_col_integral_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_integral_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_integral_1
            // 
            this.metroCheckBox_options_view_col_integral_1.AutoSize = true;
            this.metroCheckBox_options_view_col_integral_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_integral_1.Location = new System.Drawing.Point(40, 113);
            this.metroCheckBox_options_view_col_integral_1.Name = "metroCheckBox_options_view_col_integral_1";
            this.metroCheckBox_options_view_col_integral_1.Size = new System.Drawing.Size(136, 19);
            this.metroCheckBox_options_view_col_integral_1.TabIndex = 32;
            this.metroCheckBox_options_view_col_integral_1.Text = "Column Integral 1";
            this.metroCheckBox_options_view_col_integral_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_integral_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_meas_2
            // 
            this.metroCheckBox_options_view_col_meas_2.AutoSize = true;
            this.metroCheckBox_options_view_col_meas_2.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_meas_2.Location = new System.Drawing.Point(40, 88);
            this.metroCheckBox_options_view_col_meas_2.Name = "metroCheckBox_options_view_col_meas_2";
            this.metroCheckBox_options_view_col_meas_2.Size = new System.Drawing.Size(174, 19);
            this.metroCheckBox_options_view_col_meas_2.TabIndex = 31;
            this.metroCheckBox_options_view_col_meas_2.Text = "Column Measurement 2";
            this.metroCheckBox_options_view_col_meas_2.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_meas_2_CheckedChanged);
            // 
            // metroCheckBox_options_view_col_meas_1
            // 
            this.metroCheckBox_options_view_col_meas_1.AutoSize = true;
            this.metroCheckBox_options_view_col_meas_1.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_col_meas_1.Location = new System.Drawing.Point(40, 63);
            this.metroCheckBox_options_view_col_meas_1.Name = "metroCheckBox_options_view_col_meas_1";
            this.metroCheckBox_options_view_col_meas_1.Size = new System.Drawing.Size(174, 19);
            this.metroCheckBox_options_view_col_meas_1.TabIndex = 30;
            this.metroCheckBox_options_view_col_meas_1.Text = "Column Measurement 1";
            this.metroCheckBox_options_view_col_meas_1.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_col_meas_1_CheckedChanged);
            // 
            // metroCheckBox_options_view_integrals_graphs
            // 
            this.metroCheckBox_options_view_integrals_graphs.AutoSize = true;
            this.metroCheckBox_options_view_integrals_graphs.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.metroCheckBox_options_view_integrals_graphs.Location = new System.Drawing.Point(40, 38);
            this.metroCheckBox_options_view_integrals_graphs.Name = "metroCheckBox_options_view_integrals_graphs";
            this.metroCheckBox_options_view_integrals_graphs.Size = new System.Drawing.Size(126, 19);
            this.metroCheckBox_options_view_integrals_graphs.TabIndex = 29;
            this.metroCheckBox_options_view_integrals_graphs.Text = "Integrals Graphs";
            this.metroCheckBox_options_view_integrals_graphs.CheckedChanged += new System.EventHandler(this.metroCheckBox_options_view_integrals_graphs_CheckedChanged);
            // 
            // folderBrowserDialog_path
            // 
            this.folderBrowserDialog_path.RootFolder = System.Environment.SpecialFolder.Personal;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(729, 603);
            this.Controls.Add(this.tableLayoutPanel_options);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsForm_FormClosing);
            this.tableLayoutPanel_options.ResumeLayout(false);
            this.metroTabControl_options.ResumeLayout(false);
            this.metroTabPage_serial_communication.ResumeLayout(false);
            this.metroTabPage_serial_communication.PerformLayout();
            this.groupBox_instrument.ResumeLayout(false);
            this.groupBox_instrument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_host_adress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_device_adress)).EndInit();
            this.metroTabPage_paths.ResumeLayout(false);
            this.metroTabPage_paths.PerformLayout();
            this.metroTabPage_graphics.ResumeLayout(false);
            this.metroTabPage_graphics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_no_memory_values_stretch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_last_values_shown)).EndInit();
            this.metroTabPage_view.ResumeLayout(false);
            this.metroTabPage_view.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_options;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_path;
        private MetroFramework.Controls.MetroTabControl metroTabControl_options;
        private MetroFramework.Controls.MetroTabPage metroTabPage_serial_communication;
        private System.Windows.Forms.GroupBox groupBox_instrument;
        private System.Windows.Forms.NumericUpDown numericUpDown_host_adress;
        private System.Windows.Forms.NumericUpDown numericUpDown_device_adress;
        private System.Windows.Forms.ListBox listBox_search_inst;
        private MetroFramework.Controls.MetroTabPage metroTabPage_paths;
        private MetroFramework.Controls.MetroTabPage metroTabPage_graphics;
        private System.Windows.Forms.NumericUpDown numericUpDown_last_values_shown;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar_search_inst;
        private MetroFramework.Controls.MetroComboBox metroComboBox_baudrate_inst;
        private MetroFramework.Controls.MetroComboBox metroComboBox_comm_port_inst;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_open_monitor;
        private MetroFramework.Controls.MetroButton metroButton_browse_system_test_path;
        private MetroFramework.Controls.MetroButton metroButton_browse_data_path;
        private MetroFramework.Controls.MetroTextBox metroTextBox_system_test_path;
        private MetroFramework.Controls.MetroTextBox metroTextBox_data_path;
        private MetroFramework.Controls.MetroLabel metroLabel_last_val_shown;
        private MetroFramework.Controls.MetroLabel metroLabel_system_test_path;
        private MetroFramework.Controls.MetroLabel metroLabel_data_path;
        private MetroFramework.Controls.MetroLabel metroLabel_search_inst_progress_percentage;
        private MetroFramework.Controls.MetroLabel metroLabel_search_inst_progress;
        private MetroFramework.Controls.MetroLabel metroLabel_host_adress;
        private MetroFramework.Controls.MetroLabel metroLabel_device_adress;
        private MetroFramework.Controls.MetroLabel metroLabel_baudrate_inst;
        private MetroFramework.Controls.MetroLabel metroLabel_comm_port_inst;
        private System.Windows.Forms.Button button_search_inst;
        private MetroFramework.Controls.MetroLabel metroLabel_backup_path;
        private MetroFramework.Controls.MetroTextBox metroTextBox_backup_path;
        private MetroFramework.Controls.MetroButton metroButton_browse_backup_path;
        private MetroFramework.Controls.MetroLabel metroLabel_release_meas_path;
        private MetroFramework.Controls.MetroTextBox metroTextBox_release_meas_path;
        private MetroFramework.Controls.MetroButton metroButton_release_meas_path;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_refresh_curve_points_memory;
        private System.Windows.Forms.NumericUpDown numericUpDown_no_memory_values_stretch;
        private MetroFramework.Controls.MetroLabel metroLabel_no_memory_values_stretch;
        private MetroFramework.Controls.MetroTabPage metroTabPage_view;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_integrals_graphs;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_meas_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_meas_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_integral_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_integral_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_bkg_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_bkg_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_gross_rate_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_gross_rate_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_status;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_cycles;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_alarm_threshold;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_memory_index;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_col_detector_name;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_lower_limit_conf_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_lower_limit_conf_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_best_est_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_best_est_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_best_est_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_best_est_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_decis_thres_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_decis_thres_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_detect_limit_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_detect_limit_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_rel_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_rel_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_abs_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_unc_abs_1;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_upper_limit_conf_2;
        private MetroFramework.Controls.MetroCheckBox metroCheckBox_options_view_upper_limit_conf_1;
    }
}
