using System;

namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm
    {
        /// <summary>
        /// Dieser Methodenaufruf ist erforderlich für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart3()
        { 
            // 
            // numericUpDown_bkg_act_measured_time
            // 
            this.numericUpDown_bkg_act_measured_time.TabIndex = 120;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(297, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 47;
            this.label2.Text = "actual value";
            // 
            // label_bkg_cps_beta
            // 
            this.label_bkg_cps_beta.AutoSize = true;
            this.label_bkg_cps_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_bkg_cps_beta.Location = new System.Drawing.Point(79, 173);
            this.label_bkg_cps_beta.Name = "label_bkg_cps_beta";
            this.label_bkg_cps_beta.Size = new System.Drawing.Size(138, 17);
            this.label_bkg_cps_beta.TabIndex = 54;
            this.label_bkg_cps_beta.Text = "Background Beta [cps]";
            // 
            // label_bkg_meas_time
            // 
            this.label_bkg_meas_time.AutoSize = true;
            this.label_bkg_meas_time.BackColor = System.Drawing.Color.Transparent;
            this.label_bkg_meas_time.Location = new System.Drawing.Point(79, 54);
            this.label_bkg_meas_time.Name = "label_bkg_meas_time";
            this.label_bkg_meas_time.Size = new System.Drawing.Size(115, 17);
            this.label_bkg_meas_time.TabIndex = 46;
            this.label_bkg_meas_time.Text = "Bkg Meas Time [s]";
            // 
            // numericUpDown_bkg_act_cps_beta
            // 
            this.numericUpDown_bkg_act_cps_beta.DecimalPlaces = 4;
            this.numericUpDown_bkg_act_cps_beta.Enabled = false;
            this.numericUpDown_bkg_act_cps_beta.Location = new System.Drawing.Point(300, 171);
            this.numericUpDown_bkg_act_cps_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_act_cps_beta.Name = "numericUpDown_bkg_act_cps_beta";
            this.numericUpDown_bkg_act_cps_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_act_cps_beta.TabIndex = 55;
            // 
            // metroToggle_bkg_new_auto_start
            // 
            this.metroToggle_bkg_new_auto_start.AutoSize = true;
            this.metroToggle_bkg_new_auto_start.Location = new System.Drawing.Point(528, 92);
            this.metroToggle_bkg_new_auto_start.Name = "metroToggle_bkg_new_auto_start";
            this.metroToggle_bkg_new_auto_start.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_bkg_new_auto_start.TabIndex = 118;
            this.metroToggle_bkg_new_auto_start.Text = "Aus";
            // 
            // metroToggle_bkg_act_auto_start
            // 
            this.metroToggle_bkg_act_auto_start.AutoSize = true;
            this.metroToggle_bkg_act_auto_start.Enabled = false;
            this.metroToggle_bkg_act_auto_start.Location = new System.Drawing.Point(348, 92);
            this.metroToggle_bkg_act_auto_start.Name = "metroToggle_bkg_act_auto_start";
            this.metroToggle_bkg_act_auto_start.Size = new System.Drawing.Size(80, 21);
            this.metroToggle_bkg_act_auto_start.TabIndex = 117;
            this.metroToggle_bkg_act_auto_start.Text = "Aus";
            // 
            // label_bkg_auto_start
            // 
            this.label_bkg_auto_start.AutoSize = true;
            this.label_bkg_auto_start.BackColor = System.Drawing.Color.Transparent;
            this.label_bkg_auto_start.Location = new System.Drawing.Point(79, 93);
            this.label_bkg_auto_start.Name = "label_bkg_auto_start";
            this.label_bkg_auto_start.Size = new System.Drawing.Size(86, 17);
            this.label_bkg_auto_start.TabIndex = 51;
            this.label_bkg_auto_start.Text = "Bkg Autostart";
            // 
            // numericUpDown_bkg_new_meas_time
            // 
            this.numericUpDown_bkg_new_meas_time.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_bkg_new_meas_time.Location = new System.Drawing.Point(480, 52);
            this.numericUpDown_bkg_new_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_new_meas_time.Name = "numericUpDown_bkg_new_meas_time";
            this.numericUpDown_bkg_new_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_new_meas_time.TabIndex = 50;
            // 
            // numericUpDown_bkg_new_cps_alpha
            // 
            this.numericUpDown_bkg_new_cps_alpha.DecimalPlaces = 4;
            this.numericUpDown_bkg_new_cps_alpha.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_bkg_new_cps_alpha.Location = new System.Drawing.Point(480, 128);
            this.numericUpDown_bkg_new_cps_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_new_cps_alpha.Name = "numericUpDown_bkg_new_cps_alpha";
            this.numericUpDown_bkg_new_cps_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_new_cps_alpha.TabIndex = 59;
            // 
            // numericUpDown_bkg_act_cps_alpha
            // 
            this.numericUpDown_bkg_act_cps_alpha.DecimalPlaces = 4;
            this.numericUpDown_bkg_act_cps_alpha.Enabled = false;
            this.numericUpDown_bkg_act_cps_alpha.Location = new System.Drawing.Point(300, 128);
            this.numericUpDown_bkg_act_cps_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_act_cps_alpha.Name = "numericUpDown_bkg_act_cps_alpha";
            this.numericUpDown_bkg_act_cps_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_act_cps_alpha.TabIndex = 58;
            // 
            // label_bkg_cps_alpha
            // 
            this.label_bkg_cps_alpha.AutoSize = true;
            this.label_bkg_cps_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_bkg_cps_alpha.Location = new System.Drawing.Point(79, 130);
            this.label_bkg_cps_alpha.Name = "label_bkg_cps_alpha";
            this.label_bkg_cps_alpha.Size = new System.Drawing.Size(146, 17);
            this.label_bkg_cps_alpha.TabIndex = 57;
            this.label_bkg_cps_alpha.Text = "Background Alpha [cps]";
            // 
            // numericUpDown_bkg_act_meas_time
            // 
            this.numericUpDown_bkg_act_meas_time.Enabled = false;
            this.numericUpDown_bkg_act_meas_time.Location = new System.Drawing.Point(300, 52);
            this.numericUpDown_bkg_act_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_act_meas_time.Name = "numericUpDown_bkg_act_meas_time";
            this.numericUpDown_bkg_act_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_act_meas_time.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(477, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 17);
            this.label1.TabIndex = 48;
            this.label1.Text = "new value";
            // 
            // numericUpDown_bkg_new_cps_beta
            // 
            this.numericUpDown_bkg_new_cps_beta.DecimalPlaces = 4;
            this.numericUpDown_bkg_new_cps_beta.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_bkg_new_cps_beta.Location = new System.Drawing.Point(480, 171);
            this.numericUpDown_bkg_new_cps_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_bkg_new_cps_beta.Name = "numericUpDown_bkg_new_cps_beta";
            this.numericUpDown_bkg_new_cps_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_bkg_new_cps_beta.TabIndex = 56;
            // 
            // metroTabPage_release_meas
            // 
            this.metroTabPage_release_meas.AutoScroll = true;
            this.metroTabPage_release_meas.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_release_meas.Controls.Add(this.label_release_meas_time);
            this.metroTabPage_release_meas.Controls.Add(this.label4);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_new_threshold_beta);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_act_threshold_beta);
            this.metroTabPage_release_meas.Controls.Add(this.label_release_threshold_beta);
            this.metroTabPage_release_meas.Controls.Add(this.metroComboBox_release_new_nuclide_beta);
            this.metroTabPage_release_meas.Controls.Add(this.metroComboBox_release_act_nuclide_beta);
            this.metroTabPage_release_meas.Controls.Add(this.label_release_nuclide_beta);
            this.metroTabPage_release_meas.Controls.Add(this.metroComboBox_release_new_nuclide_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.metroComboBox_release_act_nuclide_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.label_release_nuclide_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_new_meas_time);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_new_threshold_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_act_threshold_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.label_release_threshold_alpha);
            this.metroTabPage_release_meas.Controls.Add(this.numericUpDown_release_act_meas_time);
            this.metroTabPage_release_meas.Controls.Add(this.label3);
            this.metroTabPage_release_meas.HorizontalScrollbar = true;
            this.metroTabPage_release_meas.HorizontalScrollbarBarColor = true;
            this.metroTabPage_release_meas.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_release_meas.Name = "metroTabPage_release_meas";
            this.metroTabPage_release_meas.Size = new System.Drawing.Size(711, 539);
            this.metroTabPage_release_meas.TabIndex = 2;
            this.metroTabPage_release_meas.Text = "Clearance Measurement";
            this.metroTabPage_release_meas.VerticalScrollbar = true;
            this.metroTabPage_release_meas.VerticalScrollbarBarColor = true;
            this.metroTabPage_release_meas.Leave += new System.EventHandler(this.metroTabPage_release_meas_Leave);
            // 
            // label_release_meas_time
            // 
            this.label_release_meas_time.AutoSize = true;
            this.label_release_meas_time.BackColor = System.Drawing.Color.Transparent;
            this.label_release_meas_time.Location = new System.Drawing.Point(72, 52);
            this.label_release_meas_time.Name = "label_release_meas_time";
            this.label_release_meas_time.Size = new System.Drawing.Size(151, 17);
            this.label_release_meas_time.TabIndex = 38;
            this.label_release_meas_time.Text = "Clearance Meas Time [s]";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(295, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 17);
            this.label4.TabIndex = 39;
            this.label4.Text = "actual value";
            // 
            // numericUpDown_release_new_threshold_beta
            // 
            this.numericUpDown_release_new_threshold_beta.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_release_new_threshold_beta.Location = new System.Drawing.Point(478, 214);
            this.numericUpDown_release_new_threshold_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_new_threshold_beta.Name = "numericUpDown_release_new_threshold_beta";
            this.numericUpDown_release_new_threshold_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_new_threshold_beta.TabIndex = 91;
            // 
            // numericUpDown_release_act_threshold_beta
            // 
            this.numericUpDown_release_act_threshold_beta.Enabled = false;
            this.numericUpDown_release_act_threshold_beta.Location = new System.Drawing.Point(298, 214);
            this.numericUpDown_release_act_threshold_beta.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_act_threshold_beta.Name = "numericUpDown_release_act_threshold_beta";
            this.numericUpDown_release_act_threshold_beta.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_act_threshold_beta.TabIndex = 90;
            // 
            // label_release_threshold_beta
            // 
            this.label_release_threshold_beta.AutoSize = true;
            this.label_release_threshold_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_release_threshold_beta.Location = new System.Drawing.Point(72, 216);
            this.label_release_threshold_beta.Name = "label_release_threshold_beta";
            this.label_release_threshold_beta.Size = new System.Drawing.Size(157, 17);
            this.label_release_threshold_beta.TabIndex = 89;
            this.label_release_threshold_beta.Text = "Clearance Limit Beta [cps]";
            // 
            // metroComboBox_release_new_nuclide_beta
            // 
            this.metroComboBox_release_new_nuclide_beta.FormattingEnabled = true;
            this.metroComboBox_release_new_nuclide_beta.ItemHeight = 23;
            this.metroComboBox_release_new_nuclide_beta.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_release_new_nuclide_beta.Location = new System.Drawing.Point(478, 130);
            this.metroComboBox_release_new_nuclide_beta.Name = "metroComboBox_release_new_nuclide_beta";
            this.metroComboBox_release_new_nuclide_beta.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_release_new_nuclide_beta.TabIndex = 88;
            this.metroComboBox_release_new_nuclide_beta.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_release_new_nuclide_beta_SelectedIndexChanged);
            // 
            // metroComboBox_release_act_nuclide_beta
            // 
            this.metroComboBox_release_act_nuclide_beta.Enabled = false;
            this.metroComboBox_release_act_nuclide_beta.FormattingEnabled = true;
            this.metroComboBox_release_act_nuclide_beta.ItemHeight = 23;
            this.metroComboBox_release_act_nuclide_beta.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_release_act_nuclide_beta.Location = new System.Drawing.Point(298, 130);
            this.metroComboBox_release_act_nuclide_beta.Name = "metroComboBox_release_act_nuclide_beta";
            this.metroComboBox_release_act_nuclide_beta.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_release_act_nuclide_beta.TabIndex = 87;
            // 
            // label_release_nuclide_beta
            // 
            this.label_release_nuclide_beta.AutoSize = true;
            this.label_release_nuclide_beta.BackColor = System.Drawing.Color.Transparent;
            this.label_release_nuclide_beta.Location = new System.Drawing.Point(72, 133);
            this.label_release_nuclide_beta.Name = "label_release_nuclide_beta";
            this.label_release_nuclide_beta.Size = new System.Drawing.Size(142, 17);
            this.label_release_nuclide_beta.TabIndex = 86;
            this.label_release_nuclide_beta.Text = "Clearance Nuclide Beta";
            // 
            // metroComboBox_release_new_nuclide_alpha
            // 
            this.metroComboBox_release_new_nuclide_alpha.FormattingEnabled = true;
            this.metroComboBox_release_new_nuclide_alpha.ItemHeight = 23;
            this.metroComboBox_release_new_nuclide_alpha.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_release_new_nuclide_alpha.Location = new System.Drawing.Point(478, 88);
            this.metroComboBox_release_new_nuclide_alpha.Name = "metroComboBox_release_new_nuclide_alpha";
            this.metroComboBox_release_new_nuclide_alpha.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_release_new_nuclide_alpha.TabIndex = 85;
            this.metroComboBox_release_new_nuclide_alpha.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_release_new_nuclide_alpha_SelectedIndexChanged);
            // 
            // metroComboBox_release_act_nuclide_alpha
            // 
            this.metroComboBox_release_act_nuclide_alpha.Enabled = false;
            this.metroComboBox_release_act_nuclide_alpha.FormattingEnabled = true;
            this.metroComboBox_release_act_nuclide_alpha.ItemHeight = 23;
            this.metroComboBox_release_act_nuclide_alpha.Items.AddRange(new object[] {
            "Netto",
            "Brutto",
            "All",
            "Am 241"});
            this.metroComboBox_release_act_nuclide_alpha.Location = new System.Drawing.Point(298, 88);
            this.metroComboBox_release_act_nuclide_alpha.Name = "metroComboBox_release_act_nuclide_alpha";
            this.metroComboBox_release_act_nuclide_alpha.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_release_act_nuclide_alpha.TabIndex = 84;
            // 
            // label_release_nuclide_alpha
            // 
            this.label_release_nuclide_alpha.AutoSize = true;
            this.label_release_nuclide_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_release_nuclide_alpha.Location = new System.Drawing.Point(72, 91);
            this.label_release_nuclide_alpha.Name = "label_release_nuclide_alpha";
            this.label_release_nuclide_alpha.Size = new System.Drawing.Size(150, 17);
            this.label_release_nuclide_alpha.TabIndex = 43;
            this.label_release_nuclide_alpha.Text = "Clearance Nuclide Alpha";
            // 
            // numericUpDown_release_new_meas_time
            // 
            this.numericUpDown_release_new_meas_time.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_release_new_meas_time.Location = new System.Drawing.Point(478, 50);
            this.numericUpDown_release_new_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_new_meas_time.Name = "numericUpDown_release_new_meas_time";
            this.numericUpDown_release_new_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_new_meas_time.TabIndex = 42;
            // 
            // numericUpDown_release_new_threshold_alpha
            // 
            this.numericUpDown_release_new_threshold_alpha.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_release_new_threshold_alpha.Location = new System.Drawing.Point(478, 174);
            this.numericUpDown_release_new_threshold_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_new_threshold_alpha.Name = "numericUpDown_release_new_threshold_alpha";
            this.numericUpDown_release_new_threshold_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_new_threshold_alpha.TabIndex = 48;
            // 
            // numericUpDown_release_act_threshold_alpha
            // 
            this.numericUpDown_release_act_threshold_alpha.Enabled = false;
            this.numericUpDown_release_act_threshold_alpha.Location = new System.Drawing.Point(298, 174);
            this.numericUpDown_release_act_threshold_alpha.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_act_threshold_alpha.Name = "numericUpDown_release_act_threshold_alpha";
            this.numericUpDown_release_act_threshold_alpha.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_act_threshold_alpha.TabIndex = 47;
            // 
            // label_release_threshold_alpha
            // 
            this.label_release_threshold_alpha.AutoSize = true;
            this.label_release_threshold_alpha.BackColor = System.Drawing.Color.Transparent;
            this.label_release_threshold_alpha.Location = new System.Drawing.Point(72, 176);
            this.label_release_threshold_alpha.Name = "label_release_threshold_alpha";
            this.label_release_threshold_alpha.Size = new System.Drawing.Size(165, 17);
            this.label_release_threshold_alpha.TabIndex = 46;
            this.label_release_threshold_alpha.Text = "Clearance Limit Alpha [cps]";
            // 
            // numericUpDown_release_act_meas_time
            // 
            this.numericUpDown_release_act_meas_time.Enabled = false;
            this.numericUpDown_release_act_meas_time.Location = new System.Drawing.Point(298, 50);
            this.numericUpDown_release_act_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_release_act_meas_time.Name = "numericUpDown_release_act_meas_time";
            this.numericUpDown_release_act_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_release_act_meas_time.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(475, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 40;
            this.label3.Text = "new value";
            // 
            // metroTabPage_system_test
            // 
            this.metroTabPage_system_test.AutoScroll = true;
            this.metroTabPage_system_test.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_system_test.Controls.Add(this.metroComboBox_systest_new_nuclide);
            this.metroTabPage_system_test.Controls.Add(this.metroComboBox_systest_act_nuclide);
            this.metroTabPage_system_test.Controls.Add(this.label_systest_nuclide);
            this.metroTabPage_system_test.Controls.Add(this.label_systest_meas_time);
            this.metroTabPage_system_test.Controls.Add(this.label5);
            this.metroTabPage_system_test.Controls.Add(this.label_systest_threshold);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_act_meas_time);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_new_max_deviation);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_act_max_deviation);
            this.metroTabPage_system_test.Controls.Add(this.label_systest_max_deviation);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_new_threshold);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_act_threshold);
            this.metroTabPage_system_test.Controls.Add(this.label6);
            this.metroTabPage_system_test.Controls.Add(this.numericUpDown_systest_new_meas_time);
            this.metroTabPage_system_test.HorizontalScrollbar = true;
            this.metroTabPage_system_test.HorizontalScrollbarBarColor = true;
            this.metroTabPage_system_test.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_system_test.Name = "metroTabPage_system_test";
            this.metroTabPage_system_test.Size = new System.Drawing.Size(711, 539);
            this.metroTabPage_system_test.TabIndex = 3;
            this.metroTabPage_system_test.Text = "System Test";
            this.metroTabPage_system_test.VerticalScrollbar = true;
            this.metroTabPage_system_test.VerticalScrollbarBarColor = true;
            this.metroTabPage_system_test.Leave += new System.EventHandler(this.metroTabPage_system_test_Leave);
            // 
            // metroComboBox_systest_new_nuclide
            // 
            this.metroComboBox_systest_new_nuclide.FormattingEnabled = true;
            this.metroComboBox_systest_new_nuclide.ItemHeight = 23;
            this.metroComboBox_systest_new_nuclide.Items.AddRange(new object[] {
            "WKP OS 335",
            "Service 1234"});
            this.metroComboBox_systest_new_nuclide.Location = new System.Drawing.Point(485, 98);
            this.metroComboBox_systest_new_nuclide.Name = "metroComboBox_systest_new_nuclide";
            this.metroComboBox_systest_new_nuclide.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_systest_new_nuclide.TabIndex = 130;
            this.metroComboBox_systest_new_nuclide.SelectedIndexChanged += new System.EventHandler(this.metroComboBox_systest_new_nuclide_SelectedIndexChanged);
            // 
            // metroComboBox_systest_act_nuclide
            // 
            this.metroComboBox_systest_act_nuclide.Enabled = false;
            this.metroComboBox_systest_act_nuclide.FormattingEnabled = true;
            this.metroComboBox_systest_act_nuclide.ItemHeight = 23;
            this.metroComboBox_systest_act_nuclide.Items.AddRange(new object[] {
            "WKP OS 335",
            "Service 1234"});
            this.metroComboBox_systest_act_nuclide.Location = new System.Drawing.Point(305, 98);
            this.metroComboBox_systest_act_nuclide.Name = "metroComboBox_systest_act_nuclide";
            this.metroComboBox_systest_act_nuclide.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_systest_act_nuclide.TabIndex = 129;
            // 
            // label_systest_nuclide
            // 
            this.label_systest_nuclide.AutoSize = true;
            this.label_systest_nuclide.BackColor = System.Drawing.Color.Transparent;
            this.label_systest_nuclide.Location = new System.Drawing.Point(82, 101);
            this.label_systest_nuclide.Name = "label_systest_nuclide";
            this.label_systest_nuclide.Size = new System.Drawing.Size(124, 17);
            this.label_systest_nuclide.TabIndex = 128;
            this.label_systest_nuclide.Text = "System Test Nuclide";
            // 
            // label_systest_meas_time
            // 
            this.label_systest_meas_time.AutoSize = true;
            this.label_systest_meas_time.BackColor = System.Drawing.Color.Transparent;
            this.label_systest_meas_time.Location = new System.Drawing.Point(82, 54);
            this.label_systest_meas_time.Name = "label_systest_meas_time";
            this.label_systest_meas_time.Size = new System.Drawing.Size(162, 17);
            this.label_systest_meas_time.TabIndex = 38;
            this.label_systest_meas_time.Text = "System Test Meas Time [s]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(482, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 17);
            this.label5.TabIndex = 40;
            this.label5.Text = "new value";
            // 
            // label_systest_threshold
            // 
            this.label_systest_threshold.AutoSize = true;
            this.label_systest_threshold.BackColor = System.Drawing.Color.Transparent;
            this.label_systest_threshold.Location = new System.Drawing.Point(82, 149);
            this.label_systest_threshold.Name = "label_systest_threshold";
            this.label_systest_threshold.Size = new System.Drawing.Size(138, 17);
            this.label_systest_threshold.TabIndex = 43;
            this.label_systest_threshold.Text = "System Test Reference";
            // 
            // numericUpDown_systest_act_meas_time
            // 
            this.numericUpDown_systest_act_meas_time.Enabled = false;
            this.numericUpDown_systest_act_meas_time.Location = new System.Drawing.Point(305, 52);
            this.numericUpDown_systest_act_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_act_meas_time.Name = "numericUpDown_systest_act_meas_time";
            this.numericUpDown_systest_act_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_act_meas_time.TabIndex = 41;
            // 
            // numericUpDown_systest_new_max_deviation
            // 
            this.numericUpDown_systest_new_max_deviation.DecimalPlaces = 2;
            this.numericUpDown_systest_new_max_deviation.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_systest_new_max_deviation.Location = new System.Drawing.Point(485, 185);
            this.numericUpDown_systest_new_max_deviation.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_new_max_deviation.Name = "numericUpDown_systest_new_max_deviation";
            this.numericUpDown_systest_new_max_deviation.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_new_max_deviation.TabIndex = 51;
            // 
            // numericUpDown_systest_act_max_deviation
            // 
            this.numericUpDown_systest_act_max_deviation.DecimalPlaces = 2;
            this.numericUpDown_systest_act_max_deviation.Enabled = false;
            this.numericUpDown_systest_act_max_deviation.Location = new System.Drawing.Point(305, 185);
            this.numericUpDown_systest_act_max_deviation.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_act_max_deviation.Name = "numericUpDown_systest_act_max_deviation";
            this.numericUpDown_systest_act_max_deviation.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_act_max_deviation.TabIndex = 50;
            // 
            // label_systest_max_deviation
            // 
            this.label_systest_max_deviation.AutoSize = true;
            this.label_systest_max_deviation.BackColor = System.Drawing.Color.Transparent;
            this.label_systest_max_deviation.Location = new System.Drawing.Point(82, 187);
            this.label_systest_max_deviation.Name = "label_systest_max_deviation";
            this.label_systest_max_deviation.Size = new System.Drawing.Size(117, 17);
            this.label_systest_max_deviation.TabIndex = 49;
            this.label_systest_max_deviation.Text = "Max. Deviation [%]";
            // 
            // numericUpDown_systest_new_threshold
            // 
            this.numericUpDown_systest_new_threshold.DecimalPlaces = 2;
            this.numericUpDown_systest_new_threshold.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_systest_new_threshold.Location = new System.Drawing.Point(485, 147);
            this.numericUpDown_systest_new_threshold.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_new_threshold.Name = "numericUpDown_systest_new_threshold";
            this.numericUpDown_systest_new_threshold.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_new_threshold.TabIndex = 45;
            // 
            // numericUpDown_systest_act_threshold
            // 
            this.numericUpDown_systest_act_threshold.DecimalPlaces = 2;
            this.numericUpDown_systest_act_threshold.Enabled = false;
            this.numericUpDown_systest_act_threshold.Location = new System.Drawing.Point(305, 147);
            this.numericUpDown_systest_act_threshold.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_act_threshold.Name = "numericUpDown_systest_act_threshold";
            this.numericUpDown_systest_act_threshold.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_act_threshold.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(302, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 17);
            this.label6.TabIndex = 39;
            this.label6.Text = "actual value";
            // 
            // numericUpDown_systest_new_meas_time
            // 
            this.numericUpDown_systest_new_meas_time.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_systest_new_meas_time.Location = new System.Drawing.Point(485, 52);
            this.numericUpDown_systest_new_meas_time.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_systest_new_meas_time.Name = "numericUpDown_systest_new_meas_time";
            this.numericUpDown_systest_new_meas_time.Size = new System.Drawing.Size(128, 25);
            this.numericUpDown_systest_new_meas_time.TabIndex = 42;
            // 
            // metroTabPage_menu
            // 
            this.metroTabPage_menu.AutoScroll = true;
            this.metroTabPage_menu.BackColor = System.Drawing.SystemColors.Window;
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_ticks);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_ticks);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_alarm_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_alarm_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_para);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_para);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_release_meas);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_release_meas);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_system_test);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_system_test);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_memory);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_memory);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_display_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_display_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_integral_reset);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_integral_reset);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_nuclides);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_nuclides);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_meas_para);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_meas_para);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_meas_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_meas_mode);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_new_background);
            this.metroTabPage_menu.Controls.Add(this.metroComboBox_menu_act_background);
            this.metroTabPage_menu.Controls.Add(this.label_menu_backgroud);
            this.metroTabPage_menu.Controls.Add(this.label9);
            this.metroTabPage_menu.Controls.Add(this.label_menu_meas_mode);
            this.metroTabPage_menu.Controls.Add(this.label10);
            this.metroTabPage_menu.Controls.Add(this.label_menu_ticks);
            this.metroTabPage_menu.Controls.Add(this.label_menu_alarm_mode);
            this.metroTabPage_menu.Controls.Add(this.label_menu_para);
            this.metroTabPage_menu.Controls.Add(this.label_menu_release_meas);
            this.metroTabPage_menu.Controls.Add(this.label_menu_system_test);
            this.metroTabPage_menu.Controls.Add(this.label_menu_memory);
            this.metroTabPage_menu.Controls.Add(this.label_menu_display_mode);
            this.metroTabPage_menu.Controls.Add(this.label_menu_integral_reset);
            this.metroTabPage_menu.Controls.Add(this.label_menu_nuclides);
            this.metroTabPage_menu.Controls.Add(this.label_menu_meas_para);
            this.metroTabPage_menu.HorizontalScrollbar = true;
            this.metroTabPage_menu.HorizontalScrollbarBarColor = true;
            this.metroTabPage_menu.Location = new System.Drawing.Point(4, 35);
            this.metroTabPage_menu.Name = "metroTabPage_menu";
            this.metroTabPage_menu.Size = new System.Drawing.Size(711, 539);
            this.metroTabPage_menu.TabIndex = 5;
            this.metroTabPage_menu.Text = "Menu";
            this.metroTabPage_menu.VerticalScrollbar = true;
            this.metroTabPage_menu.VerticalScrollbarBarColor = true;
            this.metroTabPage_menu.Leave += new System.EventHandler(this.metroTabPage_menu_Leave);
            // 
            // metroComboBox_menu_new_ticks
            // 
            this.metroComboBox_menu_new_ticks.FormattingEnabled = true;
            this.metroComboBox_menu_new_ticks.ItemHeight = 23;
            this.metroComboBox_menu_new_ticks.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_ticks.Location = new System.Drawing.Point(480, 434);
            this.metroComboBox_menu_new_ticks.Name = "metroComboBox_menu_new_ticks";
            this.metroComboBox_menu_new_ticks.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_ticks.TabIndex = 162;
            // 
            // metroComboBox_menu_act_ticks
            // 
            this.metroComboBox_menu_act_ticks.Enabled = false;
            this.metroComboBox_menu_act_ticks.FormattingEnabled = true;
            this.metroComboBox_menu_act_ticks.ItemHeight = 23;
            this.metroComboBox_menu_act_ticks.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_ticks.Location = new System.Drawing.Point(301, 434);
            this.metroComboBox_menu_act_ticks.Name = "metroComboBox_menu_act_ticks";
            this.metroComboBox_menu_act_ticks.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_ticks.TabIndex = 161;
            // 
            // metroComboBox_menu_new_alarm_mode
            // 
            this.metroComboBox_menu_new_alarm_mode.FormattingEnabled = true;
            this.metroComboBox_menu_new_alarm_mode.ItemHeight = 23;
            this.metroComboBox_menu_new_alarm_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_alarm_mode.Location = new System.Drawing.Point(480, 399);
            this.metroComboBox_menu_new_alarm_mode.Name = "metroComboBox_menu_new_alarm_mode";
            this.metroComboBox_menu_new_alarm_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_alarm_mode.TabIndex = 160;
            // 
            // metroComboBox_menu_act_alarm_mode
            // 
            this.metroComboBox_menu_act_alarm_mode.Enabled = false;
            this.metroComboBox_menu_act_alarm_mode.FormattingEnabled = true;
            this.metroComboBox_menu_act_alarm_mode.ItemHeight = 23;
            this.metroComboBox_menu_act_alarm_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_alarm_mode.Location = new System.Drawing.Point(301, 399);
            this.metroComboBox_menu_act_alarm_mode.Name = "metroComboBox_menu_act_alarm_mode";
            this.metroComboBox_menu_act_alarm_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_alarm_mode.TabIndex = 159;
            // 
            // metroComboBox_menu_new_para
            // 
            this.metroComboBox_menu_new_para.FormattingEnabled = true;
            this.metroComboBox_menu_new_para.ItemHeight = 23;
            this.metroComboBox_menu_new_para.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_para.Location = new System.Drawing.Point(480, 364);
            this.metroComboBox_menu_new_para.Name = "metroComboBox_menu_new_para";
            this.metroComboBox_menu_new_para.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_para.TabIndex = 158;
            // 
            // metroComboBox_menu_act_para
            // 
            this.metroComboBox_menu_act_para.Enabled = false;
            this.metroComboBox_menu_act_para.FormattingEnabled = true;
            this.metroComboBox_menu_act_para.ItemHeight = 23;
            this.metroComboBox_menu_act_para.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_para.Location = new System.Drawing.Point(301, 364);
            this.metroComboBox_menu_act_para.Name = "metroComboBox_menu_act_para";
            this.metroComboBox_menu_act_para.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_para.TabIndex = 157;
            // 
            // metroComboBox_menu_new_release_meas
            // 
            this.metroComboBox_menu_new_release_meas.FormattingEnabled = true;
            this.metroComboBox_menu_new_release_meas.ItemHeight = 23;
            this.metroComboBox_menu_new_release_meas.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_release_meas.Location = new System.Drawing.Point(480, 329);
            this.metroComboBox_menu_new_release_meas.Name = "metroComboBox_menu_new_release_meas";
            this.metroComboBox_menu_new_release_meas.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_release_meas.TabIndex = 156;
            // 
            // metroComboBox_menu_act_release_meas
            // 
            this.metroComboBox_menu_act_release_meas.Enabled = false;
            this.metroComboBox_menu_act_release_meas.FormattingEnabled = true;
            this.metroComboBox_menu_act_release_meas.ItemHeight = 23;
            this.metroComboBox_menu_act_release_meas.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_release_meas.Location = new System.Drawing.Point(301, 329);
            this.metroComboBox_menu_act_release_meas.Name = "metroComboBox_menu_act_release_meas";
            this.metroComboBox_menu_act_release_meas.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_release_meas.TabIndex = 155;
            // 
            // metroComboBox_menu_new_system_test
            // 
            this.metroComboBox_menu_new_system_test.FormattingEnabled = true;
            this.metroComboBox_menu_new_system_test.ItemHeight = 23;
            this.metroComboBox_menu_new_system_test.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_system_test.Location = new System.Drawing.Point(481, 294);
            this.metroComboBox_menu_new_system_test.Name = "metroComboBox_menu_new_system_test";
            this.metroComboBox_menu_new_system_test.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_system_test.TabIndex = 154;
            this.metroComboBox_menu_new_system_test.Visible = false;
            // 
            // metroComboBox_menu_act_system_test
            // 
            this.metroComboBox_menu_act_system_test.Enabled = false;
            this.metroComboBox_menu_act_system_test.FormattingEnabled = true;
            this.metroComboBox_menu_act_system_test.ItemHeight = 23;
            this.metroComboBox_menu_act_system_test.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_system_test.Location = new System.Drawing.Point(302, 294);
            this.metroComboBox_menu_act_system_test.Name = "metroComboBox_menu_act_system_test";
            this.metroComboBox_menu_act_system_test.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_system_test.TabIndex = 153;
            this.metroComboBox_menu_act_system_test.Visible = false;
            // 
            // metroComboBox_menu_new_memory
            // 
            this.metroComboBox_menu_new_memory.FormattingEnabled = true;
            this.metroComboBox_menu_new_memory.ItemHeight = 23;
            this.metroComboBox_menu_new_memory.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_memory.Location = new System.Drawing.Point(481, 259);
            this.metroComboBox_menu_new_memory.Name = "metroComboBox_menu_new_memory";
            this.metroComboBox_menu_new_memory.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_memory.TabIndex = 152;
            // 
            // metroComboBox_menu_act_memory
            // 
            this.metroComboBox_menu_act_memory.Enabled = false;
            this.metroComboBox_menu_act_memory.FormattingEnabled = true;
            this.metroComboBox_menu_act_memory.ItemHeight = 23;
            this.metroComboBox_menu_act_memory.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_memory.Location = new System.Drawing.Point(302, 259);
            this.metroComboBox_menu_act_memory.Name = "metroComboBox_menu_act_memory";
            this.metroComboBox_menu_act_memory.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_memory.TabIndex = 151;
            // 
            // metroComboBox_menu_new_display_mode
            // 
            this.metroComboBox_menu_new_display_mode.FormattingEnabled = true;
            this.metroComboBox_menu_new_display_mode.ItemHeight = 23;
            this.metroComboBox_menu_new_display_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_display_mode.Location = new System.Drawing.Point(481, 224);
            this.metroComboBox_menu_new_display_mode.Name = "metroComboBox_menu_new_display_mode";
            this.metroComboBox_menu_new_display_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_display_mode.TabIndex = 150;
            // 
            // metroComboBox_menu_act_display_mode
            // 
            this.metroComboBox_menu_act_display_mode.Enabled = false;
            this.metroComboBox_menu_act_display_mode.FormattingEnabled = true;
            this.metroComboBox_menu_act_display_mode.ItemHeight = 23;
            this.metroComboBox_menu_act_display_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_display_mode.Location = new System.Drawing.Point(302, 224);
            this.metroComboBox_menu_act_display_mode.Name = "metroComboBox_menu_act_display_mode";
            this.metroComboBox_menu_act_display_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_display_mode.TabIndex = 149;
            // 
            // metroComboBox_menu_new_integral_reset
            // 
            this.metroComboBox_menu_new_integral_reset.FormattingEnabled = true;
            this.metroComboBox_menu_new_integral_reset.ItemHeight = 23;
            this.metroComboBox_menu_new_integral_reset.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_integral_reset.Location = new System.Drawing.Point(480, 189);
            this.metroComboBox_menu_new_integral_reset.Name = "metroComboBox_menu_new_integral_reset";
            this.metroComboBox_menu_new_integral_reset.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_integral_reset.TabIndex = 148;
            // 
            // metroComboBox_menu_act_integral_reset
            // 
            this.metroComboBox_menu_act_integral_reset.Enabled = false;
            this.metroComboBox_menu_act_integral_reset.FormattingEnabled = true;
            this.metroComboBox_menu_act_integral_reset.ItemHeight = 23;
            this.metroComboBox_menu_act_integral_reset.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_integral_reset.Location = new System.Drawing.Point(301, 189);
            this.metroComboBox_menu_act_integral_reset.Name = "metroComboBox_menu_act_integral_reset";
            this.metroComboBox_menu_act_integral_reset.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_integral_reset.TabIndex = 147;
            // 
            // metroComboBox_menu_new_nuclides
            // 
            this.metroComboBox_menu_new_nuclides.FormattingEnabled = true;
            this.metroComboBox_menu_new_nuclides.ItemHeight = 23;
            this.metroComboBox_menu_new_nuclides.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_nuclides.Location = new System.Drawing.Point(481, 154);
            this.metroComboBox_menu_new_nuclides.Name = "metroComboBox_menu_new_nuclides";
            this.metroComboBox_menu_new_nuclides.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_nuclides.TabIndex = 146;
            // 
            // metroComboBox_menu_act_nuclides
            // 
            this.metroComboBox_menu_act_nuclides.Enabled = false;
            this.metroComboBox_menu_act_nuclides.FormattingEnabled = true;
            this.metroComboBox_menu_act_nuclides.ItemHeight = 23;
            this.metroComboBox_menu_act_nuclides.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_nuclides.Location = new System.Drawing.Point(302, 154);
            this.metroComboBox_menu_act_nuclides.Name = "metroComboBox_menu_act_nuclides";
            this.metroComboBox_menu_act_nuclides.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_nuclides.TabIndex = 145;
            // 
            // metroComboBox_menu_new_meas_para
            // 
            this.metroComboBox_menu_new_meas_para.FormattingEnabled = true;
            this.metroComboBox_menu_new_meas_para.ItemHeight = 23;
            this.metroComboBox_menu_new_meas_para.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_meas_para.Location = new System.Drawing.Point(481, 119);
            this.metroComboBox_menu_new_meas_para.Name = "metroComboBox_menu_new_meas_para";
            this.metroComboBox_menu_new_meas_para.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_meas_para.TabIndex = 144;
            // 
            // metroComboBox_menu_act_meas_para
            // 
            this.metroComboBox_menu_act_meas_para.Enabled = false;
            this.metroComboBox_menu_act_meas_para.FormattingEnabled = true;
            this.metroComboBox_menu_act_meas_para.ItemHeight = 23;
            this.metroComboBox_menu_act_meas_para.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_meas_para.Location = new System.Drawing.Point(302, 119);
            this.metroComboBox_menu_act_meas_para.Name = "metroComboBox_menu_act_meas_para";
            this.metroComboBox_menu_act_meas_para.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_meas_para.TabIndex = 143;
            // 
            // metroComboBox_menu_new_meas_mode
            // 
            this.metroComboBox_menu_new_meas_mode.FormattingEnabled = true;
            this.metroComboBox_menu_new_meas_mode.ItemHeight = 23;
            this.metroComboBox_menu_new_meas_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_meas_mode.Location = new System.Drawing.Point(482, 84);
            this.metroComboBox_menu_new_meas_mode.Name = "metroComboBox_menu_new_meas_mode";
            this.metroComboBox_menu_new_meas_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_meas_mode.TabIndex = 142;
            // 
            // metroComboBox_menu_act_meas_mode
            // 
            this.metroComboBox_menu_act_meas_mode.Enabled = false;
            this.metroComboBox_menu_act_meas_mode.FormattingEnabled = true;
            this.metroComboBox_menu_act_meas_mode.ItemHeight = 23;
            this.metroComboBox_menu_act_meas_mode.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_meas_mode.Location = new System.Drawing.Point(302, 84);
            this.metroComboBox_menu_act_meas_mode.Name = "metroComboBox_menu_act_meas_mode";
            this.metroComboBox_menu_act_meas_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_meas_mode.TabIndex = 141;
            // 
            // metroComboBox_menu_new_background
            // 
            this.metroComboBox_menu_new_background.FormattingEnabled = true;
            this.metroComboBox_menu_new_background.ItemHeight = 23;
            this.metroComboBox_menu_new_background.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_new_background.Location = new System.Drawing.Point(481, 49);
            this.metroComboBox_menu_new_background.Name = "metroComboBox_menu_new_background";
            this.metroComboBox_menu_new_background.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_new_background.TabIndex = 140;
            // 
            // metroComboBox_menu_act_background
            // 
            this.metroComboBox_menu_act_background.Enabled = false;
            this.metroComboBox_menu_act_background.FormattingEnabled = true;
            this.metroComboBox_menu_act_background.ItemHeight = 23;
            this.metroComboBox_menu_act_background.Items.AddRange(new object[] {
            "Off",
            "Read",
            "Edit"});
            this.metroComboBox_menu_act_background.Location = new System.Drawing.Point(302, 49);
            this.metroComboBox_menu_act_background.Name = "metroComboBox_menu_act_background";
            this.metroComboBox_menu_act_background.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_menu_act_background.TabIndex = 139;
            // 
            // label_menu_backgroud
            // 
            this.label_menu_backgroud.AutoSize = true;
            this.label_menu_backgroud.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
