namespace LB124_LB134_Com
{
    public partial class DetectorParametersForm : MetroFramework.Forms.MetroForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectorParametersForm));
            // 
            // label_menu_backgroud
            // 
            this.label_menu_backgroud.Location = new System.Drawing.Point(83, 52);
            this.label_menu_backgroud.Name = "label_menu_backgroud";
            this.label_menu_backgroud.Size = new System.Drawing.Size(77, 17);
            this.label_menu_backgroud.TabIndex = 79;
            this.label_menu_backgroud.Text = "Background";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(479, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 17);
            this.label9.TabIndex = 78;
            this.label9.Text = "new value";
            // 
            // label_menu_meas_mode
            // 
            this.label_menu_meas_mode.AutoSize = true;
            this.label_menu_meas_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_meas_mode.Location = new System.Drawing.Point(83, 87);
            this.label_menu_meas_mode.Name = "label_menu_meas_mode";
            this.label_menu_meas_mode.Size = new System.Drawing.Size(79, 17);
            this.label_menu_meas_mode.TabIndex = 82;
            this.label_menu_meas_mode.Text = "Meas Mode";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(299, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 17);
            this.label10.TabIndex = 77;
            this.label10.Text = "actual value";
            // 
            // label_menu_ticks
            // 
            this.label_menu_ticks.AutoSize = true;
            this.label_menu_ticks.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_ticks.Location = new System.Drawing.Point(85, 437);
            this.label_menu_ticks.Name = "label_menu_ticks";
            this.label_menu_ticks.Size = new System.Drawing.Size(36, 17);
            this.label_menu_ticks.TabIndex = 112;
            this.label_menu_ticks.Text = "Ticks";
            // 
            // label_menu_alarm_mode
            // 
            this.label_menu_alarm_mode.AutoSize = true;
            this.label_menu_alarm_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_alarm_mode.Location = new System.Drawing.Point(84, 402);
            this.label_menu_alarm_mode.Name = "label_menu_alarm_mode";
            this.label_menu_alarm_mode.Size = new System.Drawing.Size(81, 17);
            this.label_menu_alarm_mode.TabIndex = 109;
            this.label_menu_alarm_mode.Text = "Alarm Mode";
            // 
            // label_menu_para
            // 
            this.label_menu_para.AutoSize = true;
            this.label_menu_para.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_para.Location = new System.Drawing.Point(84, 367);
            this.label_menu_para.Name = "label_menu_para";
            this.label_menu_para.Size = new System.Drawing.Size(74, 17);
            this.label_menu_para.TabIndex = 106;
            this.label_menu_para.Text = "Parameters";
            // 
            // label_menu_release_meas
            // 
            this.label_menu_release_meas.AutoSize = true;
            this.label_menu_release_meas.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_release_meas.Location = new System.Drawing.Point(85, 332);
            this.label_menu_release_meas.Name = "label_menu_release_meas";
            this.label_menu_release_meas.Size = new System.Drawing.Size(149, 17);
            this.label_menu_release_meas.TabIndex = 103;
            this.label_menu_release_meas.Text = "Clearance Measurement";
            // 
            // label_menu_system_test
            // 
            this.label_menu_system_test.AutoSize = true;
            this.label_menu_system_test.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_system_test.Location = new System.Drawing.Point(85, 297);
            this.label_menu_system_test.Name = "label_menu_system_test";
            this.label_menu_system_test.Size = new System.Drawing.Size(76, 17);
            this.label_menu_system_test.TabIndex = 100;
            this.label_menu_system_test.Text = "System Test";
            this.label_menu_system_test.Visible = false;
            // 
            // label_menu_memory
            // 
            this.label_menu_memory.AutoSize = true;
            this.label_menu_memory.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_memory.Location = new System.Drawing.Point(84, 262);
            this.label_menu_memory.Name = "label_menu_memory";
            this.label_menu_memory.Size = new System.Drawing.Size(57, 17);
            this.label_menu_memory.TabIndex = 97;
            this.label_menu_memory.Text = "Memory";
            // 
            // label_menu_display_mode
            // 
            this.label_menu_display_mode.AutoSize = true;
            this.label_menu_display_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_display_mode.Location = new System.Drawing.Point(83, 227);
            this.label_menu_display_mode.Name = "label_menu_display_mode";
            this.label_menu_display_mode.Size = new System.Drawing.Size(89, 17);
            this.label_menu_display_mode.TabIndex = 94;
            this.label_menu_display_mode.Text = "Display Mode";
            // 
            // label_menu_integral_reset
            // 
            this.label_menu_integral_reset.AutoSize = true;
            this.label_menu_integral_reset.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_integral_reset.Location = new System.Drawing.Point(83, 192);
            this.label_menu_integral_reset.Name = "label_menu_integral_reset";
            this.label_menu_integral_reset.Size = new System.Drawing.Size(88, 17);
            this.label_menu_integral_reset.TabIndex = 91;
            this.label_menu_integral_reset.Text = "Integral Reset";
            // 
            // label_menu_nuclides
            // 
            this.label_menu_nuclides.AutoSize = true;
            this.label_menu_nuclides.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_nuclides.Location = new System.Drawing.Point(83, 157);
            this.label_menu_nuclides.Name = "label_menu_nuclides";
            this.label_menu_nuclides.Size = new System.Drawing.Size(58, 17);
            this.label_menu_nuclides.TabIndex = 88;
            this.label_menu_nuclides.Text = "Nuclides";
            // 
            // label_menu_meas_para
            // 
            this.label_menu_meas_para.AutoSize = true;
            this.label_menu_meas_para.BackColor = System.Drawing.Color.Transparent;
            this.label_menu_meas_para.Location = new System.Drawing.Point(83, 122);
            this.label_menu_meas_para.Name = "label_menu_meas_para";
            this.label_menu_meas_para.Size = new System.Drawing.Size(110, 17);
            this.label_menu_meas_para.TabIndex = 85;
            this.label_menu_meas_para.Text = "Meas Parameters";
            // 
            // DetectorParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1079, 694);
            this.Controls.Add(this.tableLayoutPanel_detector_parameters);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetectorParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Detector Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetectorParametersForm_FormClosing);
            this.Load += new System.EventHandler(this.DetectorParametersForm_Load);
            this.Shown += new System.EventHandler(this.DetectorParametersForm_Shown);
            this.tableLayoutPanel_detector_parameters.ResumeLayout(false);
            this.panel_detector_para_status.ResumeLayout(false);
            this.panel_detector_para_status.PerformLayout();
            this.panel_detector_para_buttons.ResumeLayout(false);
            this.metroTabControl_detector_para.ResumeLayout(false);
            this.metroTabPage_sample.ResumeLayout(false);
            this.metroTabPage_sample.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_time_constant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_cycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_cycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_preset_error_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_preset_error_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_preset_error_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_preset_error_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_sigma_factor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_sigma_factor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_accuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_accuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_time_constant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_new_meas_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sample_act_meas_time)).EndInit();
            this.metroTabPage_nuclides.ResumeLayout(false);
            this.metroTabPage_nuclides.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_mass_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_mass_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_half_life)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_half_life)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_calib_factor_iso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_calib_factor_iso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_calib_factor_din)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_calib_factor_din)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_integral_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_integral_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_new_alarm_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_nuclides_act_alarm_threshold)).EndInit();
            this.metroTabPage_detector_para.ResumeLayout(false);
            this.metroTabPage_detector_para.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_low_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_low_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_low_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_low_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_high_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_hv_cntrl_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_hv_cntrl_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_high_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_dead_time_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_dead_time_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_grid_transmission_factor_a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_grid_transmission_factor_a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_serial_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_failure_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_failure_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_failure_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_failure_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_meas_range_high_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_meas_range_high_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_dead_time_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_dead_time_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_serial_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_act_grid_transmission_factor_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_detector_new_grid_transmission_factor_b)).EndInit();
            this.metroTabPage_bkg.ResumeLayout(false);
            this.metroTabPage_bkg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_measured_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_measured_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_cps_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_meas_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_cps_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_cps_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_act_meas_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_bkg_new_cps_beta)).EndInit();
            this.metroTabPage_release_meas.ResumeLayout(false);
            this.metroTabPage_release_meas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_threshold_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_threshold_beta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_meas_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_new_threshold_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_threshold_alpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_release_act_meas_time)).EndInit();
            this.metroTabPage_system_test.ResumeLayout(false);
            this.metroTabPage_system_test.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_meas_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_max_deviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_max_deviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_act_threshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_systest_new_meas_time)).EndInit();
            this.metroTabPage_menu.ResumeLayout(false);
            this.metroTabPage_menu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
