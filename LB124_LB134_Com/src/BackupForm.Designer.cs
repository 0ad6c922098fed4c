namespace LB124_LB134_Com
{
    partial class BackupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupForm));
            this.button_backup = new System.Windows.Forms.Button();
            this.button_restore = new System.Windows.Forms.Button();
            this.metroLabel_backup_progress_percentage = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_backup_progress = new MetroFramework.Controls.MetroLabel();
            this.metroProgressBar_backup = new MetroFramework.Controls.MetroProgressBar();
            this.button_backup_read_file = new System.Windows.Forms.Button();
            this.metroProgressBar_backup_marquee = new MetroFramework.Controls.MetroProgressBar();
            this.button_backup_write_file = new System.Windows.Forms.Button();
            this.checkBox_use_all_instruments = new System.Windows.Forms.CheckBox();
            this.button_backup_cancel = new System.Windows.Forms.Button();
            this.label_backup_message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_backup
            // 
            this.button_backup.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.backup_128;
            this.button_backup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_backup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_backup.Location = new System.Drawing.Point(65, 120);
            this.button_backup.Name = "button_backup";
            this.button_backup.Size = new System.Drawing.Size(135, 69);
            this.button_backup.TabIndex = 14;
            this.button_backup.Text = "Backup (PC)";
            this.button_backup.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_backup.UseVisualStyleBackColor = true;
            this.button_backup.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_restore
            // 
            this.button_restore.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.restore_128;
            this.button_restore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_restore.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_restore.Location = new System.Drawing.Point(219, 120);
            this.button_restore.Name = "button_restore";
            this.button_restore.Size = new System.Drawing.Size(135, 69);
            this.button_restore.TabIndex = 15;
            this.button_restore.Text = "Restore (PC)";
            this.button_restore.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_restore.UseVisualStyleBackColor = true;
            this.button_restore.Click += new System.EventHandler(this.button_restore_Click);
            // 
            // metroLabel_backup_progress_percentage
            // 
            this.metroLabel_backup_progress_percentage.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel_backup_progress_percentage.Location = new System.Drawing.Point(566, 246);
            this.metroLabel_backup_progress_percentage.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_backup_progress_percentage.Name = "metroLabel_backup_progress_percentage";
            this.metroLabel_backup_progress_percentage.Size = new System.Drawing.Size(89, 19);
            this.metroLabel_backup_progress_percentage.TabIndex = 135;
            this.metroLabel_backup_progress_percentage.Text = "label_percent";
            this.metroLabel_backup_progress_percentage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.metroLabel_backup_progress_percentage.Visible = false;
            // 
            // metroLabel_backup_progress
            // 
            this.metroLabel_backup_progress.AutoSize = true;
            this.metroLabel_backup_progress.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel_backup_progress.Location = new System.Drawing.Point(65, 246);
            this.metroLabel_backup_progress.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_backup_progress.Name = "metroLabel_backup_progress";
            this.metroLabel_backup_progress.Size = new System.Drawing.Size(75, 19);
            this.metroLabel_backup_progress.TabIndex = 134;
            this.metroLabel_backup_progress.Text = "progress ...";
            this.metroLabel_backup_progress.Visible = false;
            // 
            // metroProgressBar_backup
            // 
            this.metroProgressBar_backup.Location = new System.Drawing.Point(65, 284);
            this.metroProgressBar_backup.Name = "metroProgressBar_backup";
            this.metroProgressBar_backup.Size = new System.Drawing.Size(590, 28);
            this.metroProgressBar_backup.TabIndex = 133;
            // 
            // button_backup_read_file
            // 
            this.button_backup_read_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.upload_file;
            this.button_backup_read_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_backup_read_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_backup_read_file.Location = new System.Drawing.Point(520, 120);
            this.button_backup_read_file.Name = "button_backup_read_file";
            this.button_backup_read_file.Size = new System.Drawing.Size(135, 69);
            this.button_backup_read_file.TabIndex = 136;
            this.button_backup_read_file.Text = "Convert USB para file to Backup (PC)";
            this.button_backup_read_file.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_backup_read_file.UseVisualStyleBackColor = true;
            this.button_backup_read_file.Click += new System.EventHandler(this.button_backup_read_file_Click);
            // 
            // metroProgressBar_backup_marquee
            // 
            this.metroProgressBar_backup_marquee.Location = new System.Drawing.Point(65, 284);
            this.metroProgressBar_backup_marquee.Name = "metroProgressBar_backup_marquee";
            this.metroProgressBar_backup_marquee.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.metroProgressBar_backup_marquee.Size = new System.Drawing.Size(590, 28);
            this.metroProgressBar_backup_marquee.TabIndex = 137;
            this.metroProgressBar_backup_marquee.Visible = false;
            // 
            // button_backup_write_file
            // 
            this.button_backup_write_file.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.download_file;
            this.button_backup_write_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_backup_write_file.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_backup_write_file.Location = new System.Drawing.Point(370, 120);
            this.button_backup_write_file.Name = "button_backup_write_file";
            this.button_backup_write_file.Size = new System.Drawing.Size(135, 69);
            this.button_backup_write_file.TabIndex = 138;
            this.button_backup_write_file.Text = "Backup            (USB Stick format)";
            this.button_backup_write_file.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_backup_write_file.UseVisualStyleBackColor = true;
            this.button_backup_write_file.Click += new System.EventHandler(this.button_backup_write_file_Click);
            // 
            // checkBox_use_all_instruments
            // 
            this.checkBox_use_all_instruments.AutoSize = true;
            this.checkBox_use_all_instruments.Location = new System.Drawing.Point(370, 204);
            this.checkBox_use_all_instruments.Name = "checkBox_use_all_instruments";
            this.checkBox_use_all_instruments.Size = new System.Drawing.Size(141, 17);
            this.checkBox_use_all_instruments.TabIndex = 139;
            this.checkBox_use_all_instruments.Text = "usable for all instruments";
            this.checkBox_use_all_instruments.UseVisualStyleBackColor = true;
            // 
            // button_backup_cancel
            // 
            this.button_backup_cancel.Location = new System.Drawing.Point(580, 336);
            this.button_backup_cancel.Name = "button_backup_cancel";
            this.button_backup_cancel.Size = new System.Drawing.Size(75, 38);
            this.button_backup_cancel.TabIndex = 141;
            this.button_backup_cancel.Text = "Cancel";
            this.button_backup_cancel.UseVisualStyleBackColor = true;
            this.button_backup_cancel.Click += new System.EventHandler(this.button_backup_cancel_Click);
            // 
            // label_backup_message
            // 
            this.label_backup_message.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_backup_message.Location = new System.Drawing.Point(62, 335);
            this.label_backup_message.Name = "label_backup_message";
            this.label_backup_message.Size = new System.Drawing.Size(499, 39);
            this.label_backup_message.TabIndex = 142;
            this.label_backup_message.Text = "message...";
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 392);
            this.Controls.Add(this.label_backup_message);
            this.Controls.Add(this.button_backup_cancel);
            this.Controls.Add(this.checkBox_use_all_instruments);
            this.Controls.Add(this.button_backup_write_file);
            this.Controls.Add(this.metroProgressBar_backup_marquee);
            this.Controls.Add(this.button_backup_read_file);
            this.Controls.Add(this.metroLabel_backup_progress_percentage);
            this.Controls.Add(this.metroLabel_backup_progress);
            this.Controls.Add(this.metroProgressBar_backup);
            this.Controls.Add(this.button_restore);
            this.Controls.Add(this.button_backup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BackupForm";
            this.Resizable = false;
            this.Text = "Backup Instrument";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupForm_FormClosing);
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_backup;
        private System.Windows.Forms.Button button_restore;
        private MetroFramework.Controls.MetroLabel metroLabel_backup_progress_percentage;
        private MetroFramework.Controls.MetroLabel metroLabel_backup_progress;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar_backup;
        private System.Windows.Forms.Button button_backup_read_file;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar_backup_marquee;
        private System.Windows.Forms.Button button_backup_write_file;
        private System.Windows.Forms.CheckBox checkBox_use_all_instruments;
        private System.Windows.Forms.Button button_backup_cancel;
        private System.Windows.Forms.Label label_backup_message;
    }
}
