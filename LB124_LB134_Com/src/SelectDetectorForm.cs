/*
 * A dialog that lists detector names in a combo box and reports which one the user confirmed. The
 * caller passes the names to the constructor, shows the form, and reads Canceled and DetectorName
 * after it closes. Both buttons close the form. The FormClosing handler sets Canceled from whether
 * Ok was clicked, so closing the form any other way also counts as canceled.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Components;

namespace LB124_LB134_Com
{
    /// <summary>
    /// <para>Application: LB124</para>
    /// <para>Dialog: Select Detector</para>
    /// </summary>
    public partial class SelectDetectorForm : MetroForm
    {
        #region Member
        private string m_szDetectorName = string.Empty;
        private bool m_bCanceled = false;
        private bool m_bButtonOkClicked = false;
        #endregion

        #region Constructor
        public SelectDetectorForm(System.Collections.ArrayList p_alDetectorNames)
        {
            InitializeComponent();
            foreach (string szName in p_alDetectorNames)
            {
                this.metroComboBox_select_detector.Items.Add(szName);
            }
            // Preselects the first name so SelectedItem is set when Ok is clicked; an empty list
            // makes this assignment throw.
            this.metroComboBox_select_detector.SelectedIndex = 0;
        } 
        #endregion

        #region Properties
        /**
         * <summary>Property DetectorName's Get-method<para>Return selected detector's name</para></summary>
         */
        public string DetectorName
        {
            get
            {
                return m_szDetectorName;
            }
            set
            {
                m_szDetectorName = value;
            }
        }
        /**
         * <summary>Property Canceled's Get-method<para>Return true if Dialog wasn't confirmed</para></summary>
         */
        public bool Canceled
        {
            get
            {
                return m_bCanceled;
            }
            set
            {
                m_bCanceled = value;
            }
        }
        #endregion

        #region Events
        /**
         * <summary>EventHandler button_ok_Click</summary>
         */
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.m_bButtonOkClicked = true;
            // DetectorName changes only on Ok; after Cancel it keeps its previous value, which is
            // empty unless the setter was used.
            this.m_szDetectorName = this.metroComboBox_select_detector.SelectedItem.ToString();
            this.Close();
        }
        /**
         * <summary>EventHandler button_cancel_Click</summary>
         */
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.m_bButtonOkClicked = false;
            this.Close();
        }
        /**
         * <summary>EventHandler SelectDetectorForm_FormClosing</summary>
         */
        private void SelectDetectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, however it is triggered, so Canceled is true unless
            // button_ok_Click set the flag beforehand.
            this.m_bCanceled = !this.m_bButtonOkClicked;
        } 
        #endregion
    }
}
