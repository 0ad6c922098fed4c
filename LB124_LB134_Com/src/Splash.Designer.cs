namespace LB124_LB134_Com
{
    partial class Splash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.panel_loading = new System.Windows.Forms.Panel();
            this.metroProgressBar_splash_loading = new MetroFramework.Controls.MetroProgressBar();
            this.metroLabel_splash_loading_dat = new MetroFramework.Controls.MetroLabel();
            this.metroLabel_per_cent = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // panel_loading
            // 
            this.panel_loading.BackgroundImage = global::LB124_LB134_Com.Properties.Resources.strahlen_header;
            this.panel_loading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_loading.Location = new System.Drawing.Point(23, 63);
            this.panel_loading.Name = "panel_loading";
            this.panel_loading.Size = new System.Drawing.Size(585, 142);
            this.panel_loading.TabIndex = 0;
            // 
            // metroProgressBar_splash_loading
            // 
            this.metroProgressBar_splash_loading.Location = new System.Drawing.Point(271, 225);
            this.metroProgressBar_splash_loading.Name = "metroProgressBar_splash_loading";
            this.metroProgressBar_splash_loading.ProgressBarStyle = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.metroProgressBar_splash_loading.Size = new System.Drawing.Size(337, 23);
            this.metroProgressBar_splash_loading.Step = 1;
            this.metroProgressBar_splash_loading.TabIndex = 5;
            // 
            // metroLabel_splash_loading_dat
            // 
            this.metroLabel_splash_loading_dat.AutoSize = true;
            this.metroLabel_splash_loading_dat.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel_splash_loading_dat.Location = new System.Drawing.Point(23, 229);
            this.metroLabel_splash_loading_dat.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_splash_loading_dat.Name = "metroLabel_splash_loading_dat";
            this.metroLabel_splash_loading_dat.Size = new System.Drawing.Size(186, 19);
            this.metroLabel_splash_loading_dat.TabIndex = 128;
            this.metroLabel_splash_loading_dat.Text = "Loading data ... Please wait ...";
            // 
            // metroLabel_per_cent
            // 
            this.metroLabel_per_cent.AutoSize = true;
            this.metroLabel_per_cent.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel_per_cent.Location = new System.Drawing.Point(215, 229);
            this.metroLabel_per_cent.Margin = new System.Windows.Forms.Padding(3);
            this.metroLabel_per_cent.Name = "metroLabel_per_cent";
            this.metroLabel_per_cent.Size = new System.Drawing.Size(32, 19);
            this.metroLabel_per_cent.TabIndex = 129;
            this.metroLabel_per_cent.Text = "0 %";
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 271);
            this.ControlBox = false;
            this.Controls.Add(this.metroLabel_per_cent);
            this.Controls.Add(this.metroLabel_splash_loading_dat);
            this.Controls.Add(this.metroProgressBar_splash_loading);
            this.Controls.Add(this.panel_loading);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.Resizable = false;
            this.Text = "Splash";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_loading;
        private MetroFramework.Controls.MetroLabel metroLabel_splash_loading_dat;
        public MetroFramework.Controls.MetroProgressBar metroProgressBar_splash_loading;
        public MetroFramework.Controls.MetroLabel metroLabel_per_cent;
    }
}
