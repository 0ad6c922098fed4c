namespace LB124_LB134_Com
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel_buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.button_options = new MetroFramework.Controls.MetroButton();
            this.button_system_parameters = new MetroFramework.Controls.MetroButton();
            this.button_detector_parameters = new MetroFramework.Controls.MetroButton();
            this.button_select_detector = new MetroFramework.Controls.MetroButton();
            this.button_backup = new MetroFramework.Controls.MetroButton();
            this.button_test_sources = new MetroFramework.Controls.MetroButton();
            this.button_read_meas_values = new MetroFramework.Controls.MetroButton();
            this.button_report_release_meas = new MetroFramework.Controls.MetroButton();
            this.button_report_system_test = new MetroFramework.Controls.MetroButton();
            this.button_report_sample_meas = new MetroFramework.Controls.MetroButton();
            this.metroLabel_detector_caption = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_detector = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_detector_ser_no = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_detector_ser_no_show = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_test_source = new MetroFramework.Controls.MetroLabel();
            this.metroComboBox_test_source = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel_system_test_activity = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_comment = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox_comment = new MetroFramework.Controls.MetroTextBox();
            this.dataGridView_meas_values = new System.Windows.Forms.DataGridView();
            this.metroLabel_message = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_meas_values)).BeginInit();
            this.flowLayoutPanel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_buttons
            // 
            this.flowLayoutPanel_buttons.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel_buttons.Name = "flowLayoutPanel_buttons";
            this.flowLayoutPanel_buttons.Size = new System.Drawing.Size(820, 75);
            this.flowLayoutPanel_buttons.TabIndex = 0;
            this.flowLayoutPanel_buttons.Controls.Add(this.button_options);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_system_parameters);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_detector_parameters);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_select_detector);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_backup);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_test_sources);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_read_meas_values);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_report_release_meas);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_report_system_test);
            this.flowLayoutPanel_buttons.Controls.Add(this.button_report_sample_meas);
            // 
            // button_options
            // 
            this.button_options.Name = "button_options";
            this.button_options.Size = new System.Drawing.Size(150, 30);
            this.button_options.TabIndex = 0;
            this.button_options.Text = "Options";
            this.button_options.Click += new System.EventHandler(this.button_options_Click);
            // 
            // button_system_parameters
            // 
            this.button_system_parameters.Name = "button_system_parameters";
            this.button_system_parameters.Size = new System.Drawing.Size(150, 30);
            this.button_system_parameters.TabIndex = 1;
            this.button_system_parameters.Text = "System Parameters";
            this.button_system_parameters.Click += new System.EventHandler(this.button_system_parameters_Click);
            // 
            // button_detector_parameters
            // 
            this.button_detector_parameters.Name = "button_detector_parameters";
            this.button_detector_parameters.Size = new System.Drawing.Size(150, 30);
            this.button_detector_parameters.TabIndex = 2;
            this.button_detector_parameters.Text = "Detector Parameters";
            this.button_detector_parameters.Click += new System.EventHandler(this.button_detector_parameters_Click);
            // 
            // button_select_detector
            // 
            this.button_select_detector.Name = "button_select_detector";
            this.button_select_detector.Size = new System.Drawing.Size(150, 30);
            this.button_select_detector.TabIndex = 3;
            this.button_select_detector.Text = "Select Detector";
            this.button_select_detector.Click += new System.EventHandler(this.button_select_detector_Click);
            // 
            // button_backup
            // 
            this.button_backup.Name = "button_backup";
            this.button_backup.Size = new System.Drawing.Size(150, 30);
            this.button_backup.TabIndex = 4;
            this.button_backup.Text = "Backup / Restore";
            this.button_backup.Click += new System.EventHandler(this.button_backup_Click);
            // 
            // button_test_sources
            // 
            this.button_test_sources.Name = "button_test_sources";
            this.button_test_sources.Size = new System.Drawing.Size(150, 30);
            this.button_test_sources.TabIndex = 5;
            this.button_test_sources.Text = "Test Sources";
            this.button_test_sources.Click += new System.EventHandler(this.button_test_sources_Click);
            // 
            // button_read_meas_values
            // 
            this.button_read_meas_values.Name = "button_read_meas_values";
            this.button_read_meas_values.Size = new System.Drawing.Size(150, 30);
            this.button_read_meas_values.TabIndex = 6;
            this.button_read_meas_values.Text = "Read Measured Values";
            this.button_read_meas_values.Click += new System.EventHandler(this.button_read_meas_values_Click);
            // 
            // button_report_release_meas
            // 
            this.button_report_release_meas.Name = "button_report_release_meas";
            this.button_report_release_meas.Size = new System.Drawing.Size(150, 30);
            this.button_report_release_meas.TabIndex = 7;
            this.button_report_release_meas.Text = "Release Report";
            this.button_report_release_meas.Click += new System.EventHandler(this.button_report_release_meas_Click);
            // 
            // button_report_system_test
            // 
            this.button_report_system_test.Name = "button_report_system_test";
            this.button_report_system_test.Size = new System.Drawing.Size(150, 30);
            this.button_report_system_test.TabIndex = 8;
            this.button_report_system_test.Text = "System Test Report";
            this.button_report_system_test.Click += new System.EventHandler(this.button_report_system_test_Click);
            // 
            // button_report_sample_meas
            // 
            this.button_report_sample_meas.Name = "button_report_sample_meas";
            this.button_report_sample_meas.Size = new System.Drawing.Size(150, 30);
            this.button_report_sample_meas.TabIndex = 9;
            this.button_report_sample_meas.Text = "Sample Report";
            this.button_report_sample_meas.Click += new System.EventHandler(this.button_report_sample_meas_Click);
            // 
            // metroLabel_detector_caption
            // 
            this.metroLabel_detector_caption.Location = new System.Drawing.Point(20, 145);
            this.metroLabel_detector_caption.Name = "metroLabel_detector_caption";
            this.metroLabel_detector_caption.Size = new System.Drawing.Size(100, 23);
            this.metroLabel_detector_caption.Text = "Detector:";
            // 
            // metroLabel_detector
            // 
            this.metroLabel_detector.Location = new System.Drawing.Point(120, 145);
            this.metroLabel_detector.Name = "metroLabel_detector";
            this.metroLabel_detector.Size = new System.Drawing.Size(150, 23);
            // 
            // metroLabel_detector_ser_no
            // 
            this.metroLabel_detector_ser_no.Location = new System.Drawing.Point(280, 145);
            this.metroLabel_detector_ser_no.Name = "metroLabel_detector_ser_no";
            this.metroLabel_detector_ser_no.Size = new System.Drawing.Size(100, 23);
            this.metroLabel_detector_ser_no.Text = "Serial No.:";
            // 
            // metroLabel_detector_ser_no_show
            // 
            this.metroLabel_detector_ser_no_show.Location = new System.Drawing.Point(380, 145);
            this.metroLabel_detector_ser_no_show.Name = "metroLabel_detector_ser_no_show";
            this.metroLabel_detector_ser_no_show.Size = new System.Drawing.Size(100, 23);
            // 
            // metroLabel_test_source
            // 
            this.metroLabel_test_source.Location = new System.Drawing.Point(20, 175);
            this.metroLabel_test_source.Name = "metroLabel_test_source";
            this.metroLabel_test_source.Size = new System.Drawing.Size(100, 23);
            this.metroLabel_test_source.Text = "Test Source:";
            // 
            // metroComboBox_test_source
            // 
            this.metroComboBox_test_source.Location = new System.Drawing.Point(120, 173);
            this.metroComboBox_test_source.Name = "metroComboBox_test_source";
            this.metroComboBox_test_source.Size = new System.Drawing.Size(200, 29);
            this.metroComboBox_test_source.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_test_source_SelectedIndexChanged);
            // 
            // metroLabel_system_test_activity
            // 
            this.metroLabel_system_test_activity.Location = new System.Drawing.Point(330, 175);
            this.metroLabel_system_test_activity.Name = "metroLabel_system_test_activity";
            this.metroLabel_system_test_activity.Size = new System.Drawing.Size(100, 23);
            this.metroLabel_system_test_activity.Text = "Activity";
            // 
            // metroLabel_comment
            // 
            this.metroLabel_comment.Location = new System.Drawing.Point(20, 208);
            this.metroLabel_comment.Name = "metroLabel_comment";
            this.metroLabel_comment.Size = new System.Drawing.Size(100, 23);
            this.metroLabel_comment.Text = "Comment:";
            // 
            // metroTextBox_comment
            // 
            this.metroTextBox_comment.Location = new System.Drawing.Point(120, 206);
            this.metroTextBox_comment.Name = "metroTextBox_comment";
            this.metroTextBox_comment.Size = new System.Drawing.Size(720, 23);
            // 
            // dataGridView_meas_values
            // 
            this.dataGridView_meas_values.AllowUserToAddRows = false;
            this.dataGridView_meas_values.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_meas_values.Location = new System.Drawing.Point(20, 240);
            this.dataGridView_meas_values.Name = "dataGridView_meas_values";
            this.dataGridView_meas_values.ReadOnly = true;
            this.dataGridView_meas_values.Size = new System.Drawing.Size(820, 280);
            // 
            // metroLabel_message
            // 
            this.metroLabel_message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel_message.Location = new System.Drawing.Point(20, 530);
            this.metroLabel_message.Name = "metroLabel_message";
            this.metroLabel_message.Size = new System.Drawing.Size(820, 23);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 570);
            this.Controls.Add(this.flowLayoutPanel_buttons);
            this.Controls.Add(this.metroLabel_detector_caption);
            this.Controls.Add(this.metroLabel_detector);
            this.Controls.Add(this.metroLabel_detector_ser_no);
            this.Controls.Add(this.metroLabel_detector_ser_no_show);
            this.Controls.Add(this.metroLabel_test_source);
            this.Controls.Add(this.metroComboBox_test_source);
            this.Controls.Add(this.metroLabel_system_test_activity);
            this.Controls.Add(this.metroLabel_comment);
            this.Controls.Add(this.metroTextBox_comment);
            this.Controls.Add(this.dataGridView_meas_values);
            this.Controls.Add(this.metroLabel_message);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_meas_values)).EndInit();
            this.flowLayoutPanel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_buttons;
        private MetroFramework.Controls.MetroButton button_options;
        private MetroFramework.Controls.MetroButton button_system_parameters;
        private MetroFramework.Controls.MetroButton button_detector_parameters;
        private MetroFramework.Controls.MetroButton button_select_detector;
        private MetroFramework.Controls.MetroButton button_backup;
        private MetroFramework.Controls.MetroButton button_test_sources;
        private MetroFramework.Controls.MetroButton button_read_meas_values;
        private MetroFramework.Controls.MetroButton button_report_release_meas;
        private MetroFramework.Controls.MetroButton button_report_system_test;
        private MetroFramework.Controls.MetroButton button_report_sample_meas;
        private MetroFramework.Controls.MetroLabel metroLabel_detector_caption;
        internal MetroFramework.Controls.MetroLabel metroLabel_detector;
        private MetroFramework.Controls.MetroLabel metroLabel_detector_ser_no;
        internal MetroFramework.Controls.MetroLabel metroLabel_detector_ser_no_show;
        private MetroFramework.Controls.MetroLabel metroLabel_test_source;
        private MetroFramework.Controls.MetroComboBox metroComboBox_test_source;
        internal MetroFramework.Controls.MetroLabel metroLabel_system_test_activity;
        private MetroFramework.Controls.MetroLabel metroLabel_comment;
        private MetroFramework.Controls.MetroTextBox metroTextBox_comment;
        private System.Windows.Forms.DataGridView dataGridView_meas_values;
        internal MetroFramework.Controls.MetroLabel metroLabel_message;
    }
}
