namespace LB124_LB134_Com
{
    partial class SelectDetectorForm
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
            this.metroComboBox_select_detector = new MetroFramework.Controls.MetroComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // metroComboBox_select_detector
            // 
            this.metroComboBox_select_detector.FormattingEnabled = true;
            this.metroComboBox_select_detector.ItemHeight = 23;
            this.metroComboBox_select_detector.Location = new System.Drawing.Point(77, 83);
            this.metroComboBox_select_detector.Name = "metroComboBox_select_detector";
            this.metroComboBox_select_detector.Size = new System.Drawing.Size(137, 29);
            this.metroComboBox_select_detector.TabIndex = 171;
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(45, 144);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(91, 40);
            this.button_ok.TabIndex = 172;
            this.button_ok.Text = "Ok";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(166, 144);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(91, 40);
            this.button_cancel.TabIndex = 173;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // SelectDetectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 236);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.metroComboBox_select_detector);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDetectorForm";
            this.Resizable = false;
            this.Text = "Select Detector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectDetectorForm_FormClosing);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroComboBox metroComboBox_select_detector;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
    }
}
