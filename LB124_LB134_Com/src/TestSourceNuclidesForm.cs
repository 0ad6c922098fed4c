/*
 * Lets the user view, edit, add and delete test-source nuclide entries kept in an ini file as five
 * semicolon-separated lists aligned by position: name, radiation mode index, half-life,
 * calibration factor and half-life unit index. On load the lists are read into parallel ArrayLists
 * and the list view, where the empty element after the final ';' becomes a placeholder row for
 * entering a new nuclide. Selecting a row copies its values into the editor controls. Save either
 * appends the editor values to the raw strings (placeholder selected) or overwrites the selected
 * index, then writes back and reloads through initTestSourcesNuclides. Delete instead edits the
 * ArrayLists and list view in place before rewriting, so on both paths index i in every list
 * refers to the same nuclide.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;


namespace LB124_LB134_Com
{
    public class TestSourceNuclidesForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Parallel lists with one element per list-view row: index i in every m_al list describes
        /// the same nuclide, and the last element belongs to the placeholder row. Any insert or
        /// removal must touch all five lists and the list view together, or later indices point at
        /// the wrong nuclide.
        /// </summary>
        private readonly ArrayList m_alNuclides;
        private readonly ArrayList m_alRadiationModes;
        private readonly ArrayList m_alHalfLife;
        private readonly ArrayList m_alCalFactors;
        private readonly ArrayList m_alHalfLifeUnits;
        /// <summary>
        /// Raw ini strings as last read or written, each entry terminated by ';'. Saving a new
        /// nuclide appends to them, and the selection handler reads radiation mode and unit indices
        /// from them rather than from the ArrayLists.
        /// </summary>
        private string m_szNuclidesList;
        private string m_szRadiationModeList;
        private string m_szHalfLifeList;
        private string m_szCalFactorList;
        private string m_szHalfLifeUnitsList;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_test_sources_nuclides_save;
        private System.Windows.Forms.ListView listView_test_source_nuclides;
        private System.Windows.Forms.Label label_test_source_nuclides_nuclide;
        private System.Windows.Forms.TextBox textBox_test_source_nuclides_nuclide;
        private System.Windows.Forms.Label label_test_source_nuclides_half_life;
        private System.Windows.Forms.NumericUpDown numericUpDown_test_source_nuclides_half_life;
        private System.Windows.Forms.Button button_test_source_nuclides_delete;
        private System.Windows.Forms.Label label_test_sources_half_life_unit;
        private MetroFramework.Controls.MetroComboBox metroComboBox_test_sources_half_life_unit;
        private MetroFramework.Controls.MetroComboBox metroComboBox_test_source_radiation_mode;
        private System.Windows.Forms.Label label_test_source_radiation_mode;

        public TestSourceNuclidesForm()
        {
            InitializeComponent();

            m_alNuclides = new System.Collections.ArrayList();
            m_alRadiationModes = new System.Collections.ArrayList();
            m_alHalfLife = new System.Collections.ArrayList();
            m_alCalFactors = new System.Collections.ArrayList();
            m_alHalfLifeUnits = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Fills the unit combo before the nuclides are loaded, because loading selects a row and
        /// the selection handler sets SelectedIndex on that combo from the stored unit indices.
        /// </summary>
        private void TestSourceNuclidesForm_Load(object sender, EventArgs e)
        {
            iniFile.SetTestSourcesIniPath();
            string[] sHalfLifeUnits = iniFile.GetIniValue("half_life", "units_half_life", string.Empty).Split(";".ToCharArray());
            metroComboBox_test_sources_half_life_unit.Items.AddRange(sHalfLifeUnits);
            // Split always returns at least one element, even for an empty value, so index 0
            // exists here.
            metroComboBox_test_sources_half_life_unit.SelectedIndex = 0;
            var p = new Properties.Settings();
            // Hier müssen wir das LB201 im Namen suchen - dann diese Radiationmode-Änderungen
            if (p.product_name.Contains(p.detector_name_lb201))
            {
                // For these products the four designer entries are replaced by two, so stored
                // radiation mode indices are interpreted against the shorter list; a stored index
                // of 2 or more then makes the selection handler fall back to 0.
                metroComboBox_test_source_radiation_mode.Items.Clear();
                metroComboBox_test_source_radiation_mode.Items.Add(Properties.Resources.str_gamma1);
                metroComboBox_test_source_radiation_mode.Items.Add(Properties.Resources.str_gamma2);
            }
            // Loads the lists and selects row 0, which raises the selection handler and fills the
            // editor.
            initTestSourcesNuclides(0);
        }

        /// <summary>
        /// Rebuilds all in-memory state from the ini and selects row p_nIndex, which must be a
        /// valid row after the reload. Each list is split on ';': a stored value such as
        /// "Cs-137;Co-60;" yields "Cs-137", "Co-60" and "", giving two real rows plus a trailing
        /// empty element that becomes the placeholder.
        /// </summary>
        private void initTestSourcesNuclides(int p_nIndex)
        {
                listView_test_source_nuclides.Items.Clear();
                m_alNuclides.Clear();
                m_alRadiationModes.Clear();
                m_alHalfLife.Clear();
                m_alCalFactors.Clear();
                m_alHalfLifeUnits.Clear();

                m_szNuclidesList = iniFile.GetIniValue("nuclides", "nuclides", string.Empty);
                string[] sNuclidesArray = iniFile.GetIniValue("nuclides", "nuclides", string.Empty).Split(";".ToCharArray());
                // hier wird eine Liste Nuklid zugewiesen - für jeden Eintrag
                foreach (string item in sNuclidesArray)
                {
                    m_alNuclides.Add(item);
                    listView_test_source_nuclides.Items.Add(item);
                }
                // Shows the localized "new" label on the trailing empty row; the name stored in
                // m_alNuclides for that row stays empty.
                listView_test_source_nuclides.Items[m_alNuclides.Count - 1].Text = Properties.Resources.str_test_source_nuclides_new;

                m_szRadiationModeList = iniFile.GetIniValue("radiation_mode", "radiation", string.Empty);
                string[] sRadiationModesArray = iniFile.GetIniValue("radiation_mode", "radiation", string.Empty).Split(";".ToCharArray());
                foreach (string item in sRadiationModesArray)
                {
                    m_alRadiationModes.Add(item);
                }
                // Placeholder defaults for a new entry, set in the ArrayLists only: radiation mode
                // index 0 here, then half-life 0.0, calibration factor 1.0 and unit index 0 below.
                // The half-life must parse as a decimal, since the selection handler parses it for
                // the placeholder too.
                m_alRadiationModes[m_alRadiationModes.Count - 1] = "0";

                m_szHalfLifeList = iniFile.GetIniValue("half_life", "half_life", string.Empty);
                string[] sHalfLifeArray = iniFile.GetIniValue("half_life", "half_life", string.Empty).Split(";".ToCharArray());
                foreach (string item in sHalfLifeArray)
                {
                    m_alHalfLife.Add(item);
                }
                m_alHalfLife[m_alHalfLife.Count - 1] = "0.0";

                m_szCalFactorList = iniFile.GetIniValue("calib_factors", "calib_factors", string.Empty);
                string[] sCalFactorsArray = iniFile.GetIniValue("calib_factors", "calib_factors", string.Empty).Split(";".ToCharArray());
                foreach (string item in sCalFactorsArray)
                {
                    m_alCalFactors.Add(item);
                }
                m_alCalFactors[m_alCalFactors.Count - 1] = "1.0";

                m_szHalfLifeUnitsList = iniFile.GetIniValue("half_life", "half_life_units", string.Empty);
                string[] sHalfLifeUnitsArray = iniFile.GetIniValue("half_life", "half_life_units", string.Empty).Split(";".ToCharArray());
                foreach (string item in sHalfLifeUnitsArray)
                {
                    m_alHalfLifeUnits.Add(item);
                }
                m_alHalfLifeUnits[m_alHalfLifeUnits.Count - 1] = "0";

                // Selecting raises SelectedIndexChanged, which loads that row into the editor;
                // Focused keeps keyboard focus on the same row.
                listView_test_source_nuclides.Items[p_nIndex].Selected = true;
                listView_test_source_nuclides.Items[p_nIndex].Focused = true;
        }

        /// <summary>
        /// Copies the selected row into the editor. The half-life is parsed with en-GB so '.' is
        /// the decimal separator whatever the machine culture is, matching how Save formats it.
        /// </summary>
        private void listView_test_source_nuclides_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView_test_source_nuclides.SelectedIndices.Count > 0)
            {
                int nSelectedIndex = listView_test_source_nuclides.SelectedIndices[0];
                if (nSelectedIndex >= 0)
                {
                    decimal dHalfLife = decimal.Parse((string)m_alHalfLife[nSelectedIndex],
                        new CultureInfo("en-GB"));

                    textBox_test_source_nuclides_nuclide.Text = listView_test_source_nuclides.Items[nSelectedIndex].Text;
                    // Decimal places follow the magnitude: 5.27 gets 8 places, 30.17 gets 4 and
                    // 5730 gets none.
                    if (dHalfLife < 10)
                    {
                        numericUpDown_test_source_nuclides_half_life.DecimalPlaces = 8;
                    }
                    else if (dHalfLife < 1000)
                    {
                        numericUpDown_test_source_nuclides_half_life.DecimalPlaces = 4;
                    }
                    else
                    {
                        numericUpDown_test_source_nuclides_half_life.DecimalPlaces = 0;
                    }
                    numericUpDown_test_source_nuclides_half_life.Value = dHalfLife;

                    // Indices come from the raw string. For the placeholder row the element is the
                    // empty string after the last ';', so int.Parse throws and the catch selects
                    // 0; the same fallback covers a non-numeric entry or an index the combo does
                    // not have.
                    string[] sRadiationModesArray = m_szRadiationModeList.Split(";".ToCharArray());
                    try
                    {
                        metroComboBox_test_source_radiation_mode.SelectedIndex = int.Parse(sRadiationModesArray[nSelectedIndex],
                        new CultureInfo("en-GB"));
                    }
                    catch (Exception)
                    {
                        metroComboBox_test_source_radiation_mode.SelectedIndex = 0;
                    }

                    string[] sHalfLifeUnitsArray = m_szHalfLifeUnitsList.Split(";".ToCharArray());
                    try
                    {
                        metroComboBox_test_sources_half_life_unit.SelectedIndex = int.Parse(sHalfLifeUnitsArray[nSelectedIndex],
                        new CultureInfo("en-GB"));
                    }
                    catch (Exception)
                    {
                        metroComboBox_test_sources_half_life_unit.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the selected entry at the same index from the list view and all five ArrayLists,
        /// then rewrites the ini without reloading.
        /// </summary>
        private void button_test_source_nuclides_delete_Click(object sender, EventArgs e)
        {
            if (listView_test_source_nuclides.SelectedIndices.Count > 0)
            {
                int nSelectedIndex = listView_test_source_nuclides.SelectedIndices[0];
                // The placeholder "new" row (the last one) is not deleted.
                if (nSelectedIndex >= 0 && nSelectedIndex < listView_test_source_nuclides.Items.Count - 1)
                {
                    listView_test_source_nuclides.Items.RemoveAt(nSelectedIndex);
                    m_alNuclides.RemoveAt(nSelectedIndex);
                    m_alRadiationModes.RemoveAt(nSelectedIndex);
                    m_alHalfLife.RemoveAt(nSelectedIndex);
                    m_alCalFactors.RemoveAt(nSelectedIndex);
                    m_alHalfLifeUnits.RemoveAt(nSelectedIndex);
                    saveNuclideList();
                    
                    // The previous row takes the selection; deleting row 0 selects whatever moved
                    // into position 0, which is the placeholder when the deleted entry was the
                    // only one.
                    if (nSelectedIndex == 0)
                    {
                        listView_test_source_nuclides.Items[0].Selected = true;
                        listView_test_source_nuclides.Items[0].Focused = true;
                    }
                    else
                    {
                        listView_test_source_nuclides.Items[nSelectedIndex - 1].Selected = true;
                        listView_test_source_nuclides.Items[nSelectedIndex - 1].Focused = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the editor contents for the selected row; without a selection nothing happens.
        /// </summary>
        private void button_test_sources_nuclides_save_Click(object sender, EventArgs e)
        {
            if (listView_test_source_nuclides.SelectedIndices.Count > 0)
            {
                int nSelectedIndex = listView_test_source_nuclides.SelectedIndices[0];
                if (nSelectedIndex >= 0)
                {
                    //--- New Nuklide is selected
                    if (nSelectedIndex == (listView_test_source_nuclides.Items.Count - 1))
                    {
                        // New entry: the editor values are appended to the raw strings as one more
                        // ';'-terminated element, keeping all five lists the same length. The
                        // calibration factor is the double 1.0 concatenated with the current
                        // culture, so "1;" is appended. This relies on the raw strings still
                        // matching the ini.
                        m_szNuclidesList += textBox_test_source_nuclides_nuclide.Text + ";";
                        m_szRadiationModeList += metroComboBox_test_source_radiation_mode.SelectedIndex + ";";
                        m_szHalfLifeList += numericUpDown_test_source_nuclides_half_life.Value.ToString(
                            new CultureInfo("en-GB")) + ";";
                        m_szCalFactorList += 1.0 + ";";
                        m_szHalfLifeUnitsList += metroComboBox_test_sources_half_life_unit.SelectedIndex + ";";

                        iniFile.SetIniValue("nuclides", "nuclides", m_szNuclidesList);
                        iniFile.SetIniValue("radiation_mode", "radiation", m_szRadiationModeList);
                        iniFile.SetIniValue("half_life", "half_life", m_szHalfLifeList);
                        iniFile.SetIniValue("calib_factors", "calib_factors", m_szCalFactorList);
                        iniFile.SetIniValue("half_life", "half_life_units", m_szHalfLifeUnitsList);
                        iniFile.Flush();
                        // Reloading with the same index selects the new entry: with two stored
                        // nuclides the placeholder was row 2, and after the append row 2 is the
                        // new nuclide while the placeholder moves to row 3.
                        initTestSourcesNuclides(nSelectedIndex);
                    }
                    else
                    {
                        // Existing entry: the stored values are parsed so they can be compared
                        // with the editor; only a change of name, half-life, unit or radiation
                        // mode causes a write. The calibration factor stays as stored, since this
                        // form has no control for it.
                        decimal dHalfLife = decimal.Parse((string)m_alHalfLife[nSelectedIndex],
                            new CultureInfo("en-GB"));
                        int nHalfLifeUnit = int.Parse(m_alHalfLifeUnits[nSelectedIndex].ToString(),
                            new CultureInfo("en-GB"));
                        int nRadiationMode = int.Parse(m_alRadiationModes[nSelectedIndex].ToString(),
                            new CultureInfo("en-GB"));
                        if (((string)m_alNuclides[nSelectedIndex] != textBox_test_source_nuclides_nuclide.Text) ||
                            (dHalfLife != numericUpDown_test_source_nuclides_half_life.Value) ||
                            (nHalfLifeUnit != metroComboBox_test_sources_half_life_unit.SelectedIndex) ||
                            (nRadiationMode != metroComboBox_test_source_radiation_mode.SelectedIndex))
                        {
                            m_alNuclides[nSelectedIndex] = textBox_test_source_nuclides_nuclide.Text;
                            m_alRadiationModes[nSelectedIndex] = (metroComboBox_test_source_radiation_mode.SelectedIndex).ToString(new CultureInfo("en-GB"));
                            m_alHalfLife[nSelectedIndex] = numericUpDown_test_source_nuclides_half_life.Value.ToString(new CultureInfo("en-GB"));
                            m_alHalfLifeUnits[nSelectedIndex] = metroComboBox_test_sources_half_life_unit.SelectedIndex.ToString(new CultureInfo("en-GB"));

                            // saveNuclideList writes from the ArrayLists, then the reload reads
                            // the ini again and reselects the same row.
                            saveNuclideList();
                            initTestSourcesNuclides(nSelectedIndex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds all five ini lists from the ArrayLists, each entry followed by ';'. The loop
        /// stops before the last element because that one is the placeholder and must not be
        /// persisted. The raw lists that the selection and the "new" entry use follow them.
        /// </summary>
        private void saveNuclideList()
        {
            string sNuclides = string.Empty;
            string sRadiationModes = string.Empty;
            string sHalfLife = string.Empty;
            string sCalFactors = string.Empty;
            string sHalfLifeUnits = string.Empty;
            // les letzte Eintrag - das "neue" Nuklid wird bei IniDatei nicht mehr berücksichtigt
            for (int nIndex = 0; nIndex < m_alNuclides.Count - 1; nIndex++)
            {
                sNuclides = sNuclides + m_alNuclides[nIndex] + ";";
                sRadiationModes = sRadiationModes + m_alRadiationModes[nIndex] + ";";
                sHalfLife = sHalfLife + m_alHalfLife[nIndex] + ";";
                sHalfLifeUnits = sHalfLifeUnits + m_alHalfLifeUnits[nIndex] + ";";
                sCalFactors = sCalFactors + m_alCalFactors[nIndex] + ";";
            }
            // Section and key pairs match those read by initTestSourcesNuclides. Each list ends
            // with ';', e.g. "Cs-137;Co-60;", so the next read yields the empty placeholder
            // element again.
            iniFile.SetIniValue("nuclides", "nuclides", sNuclides);
            iniFile.SetIniValue("radiation_mode", "radiation", sRadiationModes);
            iniFile.SetIniValue("half_life", "half_life", sHalfLife);
            iniFile.SetIniValue("calib_factors", "calib_factors", sCalFactors);
            iniFile.SetIniValue("half_life", "half_life_units", sHalfLifeUnits);
            iniFile.Flush();
            m_szNuclidesList = sNuclides;
            m_szRadiationModeList = sRadiationModes;
            m_szHalfLifeList = sHalfLife;
            m_szCalFactorList = sCalFactors;
            m_szHalfLifeUnitsList = sHalfLifeUnits;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The list view has MultiSelect off, so SelectedIndices[0] is the only
        /// selection the handlers read; the radiation combo starts with four entries whose
        /// positions are the indices stored in the ini, unless Load replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_test_sources_nuclides_save = new System.Windows.Forms.Button();
            this.listView_test_source_nuclides = new System.Windows.Forms.ListView();
            this.label_test_source_nuclides_nuclide = new System.Windows.Forms.Label();
            this.textBox_test_source_nuclides_nuclide = new System.Windows.Forms.TextBox();
            this.label_test_source_nuclides_half_life = new System.Windows.Forms.Label();
            this.numericUpDown_test_source_nuclides_half_life = new System.Windows.Forms.NumericUpDown();
            this.button_test_source_nuclides_delete = new System.Windows.Forms.Button();
            this.label_test_sources_half_life_unit = new System.Windows.Forms.Label();
            this.metroComboBox_test_sources_half_life_unit = new MetroFramework.Controls.MetroComboBox();
            this.metroComboBox_test_source_radiation_mode = new MetroFramework.Controls.MetroComboBox();
            this.label_test_source_radiation_mode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_test_source_nuclides_half_life)).BeginInit();
            this.SuspendLayout();
            // 
            // button_test_sources_nuclides_save
            // 
            this.button_test_sources_nuclides_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_test_sources_nuclides_save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_test_sources_nuclides_save.Location = new System.Drawing.Point(331, 357);
            this.button_test_sources_nuclides_save.Name = "button_test_sources_nuclides_save";
            this.button_test_sources_nuclides_save.Size = new System.Drawing.Size(74, 36);
            this.button_test_sources_nuclides_save.TabIndex = 24;
            this.button_test_sources_nuclides_save.Text = "Save";
            this.button_test_sources_nuclides_save.UseVisualStyleBackColor = true;
            this.button_test_sources_nuclides_save.Click += new System.EventHandler(this.button_test_sources_nuclides_save_Click);
            // 
            // listView_test_source_nuclides
            // 
            this.listView_test_source_nuclides.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_test_source_nuclides.HideSelection = false;
            this.listView_test_source_nuclides.Location = new System.Drawing.Point(23, 82);
            this.listView_test_source_nuclides.MultiSelect = false;
            this.listView_test_source_nuclides.Name = "listView_test_source_nuclides";
            this.listView_test_source_nuclides.Size = new System.Drawing.Size(99, 176);
            this.listView_test_source_nuclides.TabIndex = 25;
            this.listView_test_source_nuclides.UseCompatibleStateImageBehavior = false;
            this.listView_test_source_nuclides.View = System.Windows.Forms.View.List;
            this.listView_test_source_nuclides.SelectedIndexChanged += new System.EventHandler(this.listView_test_source_nuclides_SelectedIndexChanged);
            // 
            // label_test_source_nuclides_nuclide
            // 
            this.label_test_source_nuclides_nuclide.AutoSize = true;
            this.label_test_source_nuclides_nuclide.BackColor = System.Drawing.Color.Transparent;
            this.label_test_source_nuclides_nuclide.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_test_source_nuclides_nuclide.Location = new System.Drawing.Point(166, 82);
            this.label_test_source_nuclides_nuclide.Name = "label_test_source_nuclides_nuclide";
            this.label_test_source_nuclides_nuclide.Size = new System.Drawing.Size(52, 17);
            this.label_test_source_nuclides_nuclide.TabIndex = 108;
            this.label_test_source_nuclides_nuclide.Text = "Nuclide";
            // 
            // textBox_test_source_nuclides_nuclide
            // 
            this.textBox_test_source_nuclides_nuclide.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_test_source_nuclides_nuclide.ForeColor = System.Drawing.Color.DarkGreen;
            this.textBox_test_source_nuclides_nuclide.Location = new System.Drawing.Point(169, 117);
            this.textBox_test_source_nuclides_nuclide.Name = "textBox_test_source_nuclides_nuclide";
            this.textBox_test_source_nuclides_nuclide.Size = new System.Drawing.Size(171, 25);
            this.textBox_test_source_nuclides_nuclide.TabIndex = 109;
            // 
            // label_test_source_nuclides_half_life
            // 
            this.label_test_source_nuclides_half_life.AutoSize = true;
            this.label_test_source_nuclides_half_life.BackColor = System.Drawing.Color.Transparent;
            this.label_test_source_nuclides_half_life.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_test_source_nuclides_half_life.Location = new System.Drawing.Point(166, 254);
            this.label_test_source_nuclides_half_life.Name = "label_test_source_nuclides_half_life";
            this.label_test_source_nuclides_half_life.Size = new System.Drawing.Size(52, 17);
            this.label_test_source_nuclides_half_life.TabIndex = 110;
            this.label_test_source_nuclides_half_life.Text = "Half life";
            // 
            // numericUpDown_test_source_nuclides_half_life
            // 
            this.numericUpDown_test_source_nuclides_half_life.DecimalPlaces = 8;
            this.numericUpDown_test_source_nuclides_half_life.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_test_source_nuclides_half_life.ForeColor = System.Drawing.Color.DarkGreen;
            this.numericUpDown_test_source_nuclides_half_life.Location = new System.Drawing.Point(169, 295);
            this.numericUpDown_test_source_nuclides_half_life.Maximum = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.numericUpDown_test_source_nuclides_half_life.Name = "numericUpDown_test_source_nuclides_half_life";
            this.numericUpDown_test_source_nuclides_half_life.Size = new System.Drawing.Size(118, 25);
            this.numericUpDown_test_source_nuclides_half_life.TabIndex = 129;
            this.numericUpDown_test_source_nuclides_half_life.ThousandsSeparator = true;
            // 
            // button_test_source_nuclides_delete
            // 
            this.button_test_source_nuclides_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_test_source_nuclides_delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_test_source_nuclides_delete.Location = new System.Drawing.Point(234, 357);
            this.button_test_source_nuclides_delete.Name = "button_test_source_nuclides_delete";
            this.button_test_source_nuclides_delete.Size = new System.Drawing.Size(74, 36);
            this.button_test_source_nuclides_delete.TabIndex = 130;
            this.button_test_source_nuclides_delete.Text = "Delete";
            this.button_test_source_nuclides_delete.UseVisualStyleBackColor = true;
            this.button_test_source_nuclides_delete.Click += new System.EventHandler(this.button_test_source_nuclides_delete_Click);
            // 
            // label_test_sources_half_life_unit
            // 
            this.label_test_sources_half_life_unit.AutoSize = true;
            this.label_test_sources_half_life_unit.BackColor = System.Drawing.Color.Transparent;
            this.label_test_sources_half_life_unit.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_test_sources_half_life_unit.Location = new System.Drawing.Point(330, 254);
            this.label_test_sources_half_life_unit.Name = "label_test_sources_half_life_unit";
            this.label_test_sources_half_life_unit.Size = new System.Drawing.Size(77, 17);
            this.label_test_sources_half_life_unit.TabIndex = 131;
            this.label_test_sources_half_life_unit.Text = "Half life unit";
            // 
            // metroComboBox_test_sources_half_life_unit
            // 
            this.metroComboBox_test_sources_half_life_unit.FormattingEnabled = true;
            this.metroComboBox_test_sources_half_life_unit.ItemHeight = 23;
            this.metroComboBox_test_sources_half_life_unit.Location = new System.Drawing.Point(333, 291);
            this.metroComboBox_test_sources_half_life_unit.Name = "metroComboBox_test_sources_half_life_unit";
            this.metroComboBox_test_sources_half_life_unit.Size = new System.Drawing.Size(89, 29);
            this.metroComboBox_test_sources_half_life_unit.TabIndex = 194;
            // 
            // metroComboBox_test_source_radiation_mode
            // 
            this.metroComboBox_test_source_radiation_mode.FormattingEnabled = true;
            this.metroComboBox_test_source_radiation_mode.ItemHeight = 23;
            this.metroComboBox_test_source_radiation_mode.Items.AddRange(new object[] {
            "Alpha",
            "Beta",
            "Gamma",
            "Neutron"});
            this.metroComboBox_test_source_radiation_mode.Location = new System.Drawing.Point(169, 196);
            this.metroComboBox_test_source_radiation_mode.Name = "metroComboBox_test_source_radiation_mode";
            this.metroComboBox_test_source_radiation_mode.Size = new System.Drawing.Size(128, 29);
            this.metroComboBox_test_source_radiation_mode.TabIndex = 195;
            // 
            // label_test_source_radiation_mode
            // 
            this.label_test_source_radiation_mode.AutoSize = true;
            this.label_test_source_radiation_mode.BackColor = System.Drawing.Color.Transparent;
            this.label_test_source_radiation_mode.Location = new System.Drawing.Point(166, 163);
            this.label_test_source_radiation_mode.Name = "label_test_source_radiation_mode";
            this.label_test_source_radiation_mode.Size = new System.Drawing.Size(82, 13);
            this.label_test_source_radiation_mode.TabIndex = 196;
            this.label_test_source_radiation_mode.Text = "Radiation Mode";
            // 
            // TestSourceNuclidesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 416);
            this.Controls.Add(this.label_test_source_radiation_mode);
            this.Controls.Add(this.metroComboBox_test_source_radiation_mode);
            this.Controls.Add(this.metroComboBox_test_sources_half_life_unit);
            this.Controls.Add(this.label_test_sources_half_life_unit);
            this.Controls.Add(this.button_test_source_nuclides_delete);
            this.Controls.Add(this.numericUpDown_test_source_nuclides_half_life);
            this.Controls.Add(this.label_test_source_nuclides_half_life);
            this.Controls.Add(this.textBox_test_source_nuclides_nuclide);
            this.Controls.Add(this.label_test_source_nuclides_nuclide);
            this.Controls.Add(this.listView_test_source_nuclides);
            this.Controls.Add(this.button_test_sources_nuclides_save);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestSourceNuclidesForm";
            this.Resizable = false;
            this.Text = "Test Source Nuclides";
            this.Load += new System.EventHandler(this.TestSourceNuclidesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_test_source_nuclides_half_life)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
