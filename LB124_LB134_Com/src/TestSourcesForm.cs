/*
 * Edits a list of test sources in a grid and saves it as an XML DataSet in the system test path.
 * On load it reads the DataSet and its schema into a TestSources object and binds the test_sources
 * table to the grid through a BindingSource. It then reads TestSources.ini, creating it with
 * defaults if it is missing, into parallel arrays of nuclides, half-lives, half-life units,
 * calibration factors and radiation modes. Choosing a nuclide in the grid copies that nuclide's
 * values into the row. Save writes the DataSet back and tells MainForm to reload its list, and
 * Undo rejects every change made since the load.
 */
using LB124_LB134_Com.Properties;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LB124_LB134_Com {
    public class TestSourcesForm : MetroForm
    {
        /// <summary>
        /// Kept so that Save can make the main form reload its test source list.
        /// </summary>
        private readonly MainForm m_oMainForm;
        /// <summary>
        /// Holds the DataSet and its test_sources table, which the grid edits and Save writes out.
        /// </summary>
        private readonly TestSources m_oTestSources;
        private readonly BindingSource bindingSource_test_sources = new BindingSource();

        // Testquelleneigenschaften
        private string[] nuclides;
        /// <summary>
        /// Half-life unit names. Unlike the other ini lists this one has no trailing ';', so all of
        /// its entries are used.
        /// </summary>
        private string[] units_half_life;
        /// <summary>
        /// This array and the next three are parallel to nuclides: index i holds the data of
        /// nuclides[i].
        /// </summary>
        private double[] half_life;
        private double[] cal_factor;
        /// <summary>
        /// Each entry is an index into units_half_life, so 0 selects the first unit name.
        /// </summary>
        private int[] half_life_units;
        /// <summary>
        /// Each entry is an index into m_szRadiationModes, so 2 selects "Gamma".
        /// </summary>
        private int[] radiation_modes;
        private readonly string[] m_szRadiationModes = new string[] { "Alpha", "Beta", "Gamma", "Neutron" };
        /// <summary>
        /// Full path of the test sources XML file, used by both Load and Save.
        /// </summary>
        private readonly string m_szPath;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel_test_sources_form;
        private Panel panel_test_sources;
        private DataGridView dataGridView_test_sources;
        private Panel panel_buttons;
        private Button button_test_source_add;
        private Button button_test_sources_save;
        private Button button_test_sources_undo;
        private Panel panel_empty;
        private Button button_test_sources_nuclides;

        public TestSourcesForm(MainForm p_oMainForm)
        {
            m_oMainForm = p_oMainForm;

            InitializeComponent();

            // Load replaces this object's DataSet and table when the XML file reads without error.
            // Otherwise the grid shows the table TestSources holds on its own.
            m_oTestSources = new TestSources();

            Properties.Settings settings = new Properties.Settings();
            // The file name is appended by plain string concatenation, while the ini path below is
            // built with Path.Combine.
            m_szPath = Utilities.getSystemTestPath(settings.product_name) + Resources.str_test_sources_filename;
        }

        /// <summary>
        /// LoadEvent of TestSourcesForm
        /// </summary>
        private void TestSourcesForm_Load(object sender, System.EventArgs e)
        {
            tableLayoutPanel_test_sources_form.Dock = DockStyle.Fill;
            dataGridView_test_sources.Dock = DockStyle.Fill;

            // 1. Datagridview fill with items
            string filePath = m_szPath;
            if (File.Exists(filePath))
            {
                // deserialisiert ds
                try
                {
                    // The reader rejects DTDs and resolves no external resources.
                    using (Stream openfiledatastream = File.Open(filePath, FileMode.Open))
                    using (XmlReader reader = XmlReader.Create(openfiledatastream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        DataSet dsTestSources = new DataSet();
                        // ReadSchema reads back the schema that Save writes, so the columns keep
                        // their types instead of all becoming strings.
                        dsTestSources.ReadXml(reader, XmlReadMode.ReadSchema);
                        m_oTestSources.dsTestSources = dsTestSources;
                    }

                    // The grid and every handler below work on this table, looked up by the name
                    // "test_sources".
                    m_oTestSources.Table_test_sources = m_oTestSources.dsTestSources.Tables["test_sources"];
                }
                catch (Exception ex)
                {
                    // A file that cannot be read is shown, and the form keeps the table held by
                    // TestSources; Save stays off so that the file is not overwritten.
                    Console.WriteLine(ex.Message);
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    button_test_sources_save.Enabled = false;
                }
            }

            bindingSource_test_sources.DataSource = m_oTestSources.Table_test_sources;
            dataGridView_test_sources.DataSource = bindingSource_test_sources;

            //column width
            dataGridView_test_sources.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            //disable the sorting in editting table
            foreach (DataGridViewColumn col in dataGridView_test_sources.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            {
                // "f2" shows two decimals, so 1.0 displays as 1.00. The stored value is unchanged.
                DataGridViewColumn calFactorColumn = dataGridView_test_sources.Columns["cal_factor"];
                if (calFactorColumn != null)
                {
                    calFactorColumn.DefaultCellStyle.Format = "f2";
                }
            }
            dataGridView_test_sources.Columns["test_source_name"].HeaderText = Resources.str_header_test_source_name;
            dataGridView_test_sources.Columns["radiation_mode"].HeaderText = Resources.str_header_test_source_radiation_mode;
            dataGridView_test_sources.Columns["preset_time"].HeaderText = Resources.str_header_test_source_preset_time;

            dataGridView_test_sources.Columns["activity"].HeaderText = Resources.str_header_test_source_activitity;
            dataGridView_test_sources.Columns["test_source_unit"].HeaderText = Resources.str_header_unit;
            dataGridView_test_sources.Columns["date_manufacture"].HeaderText = Resources.str_header_test_source_date_manufacture;
            dataGridView_test_sources.Columns["half_life"].HeaderText = Resources.str_header_test_source_half_life;

            dataGridView_test_sources.Columns["half_life_activated"].HeaderText = Resources.str_header_test_source_half_life_correction;
            dataGridView_test_sources.Columns["max_deviation"].HeaderText = Resources.str_header_test_source_max_deviation;
            dataGridView_test_sources.Columns["cal_factor"].HeaderText = Resources.str_header_cal_factor;
            dataGridView_test_sources.Columns["unit_calfac"].HeaderText = Resources.str_header_unit_cal_factor;
            dataGridView_test_sources.Columns["uncertainty_calfac"].HeaderText = Resources.str_header_uncertainty_k;
            dataGridView_test_sources.Columns["accuracy"].HeaderText = Resources.str_header_accuracy;
            dataGridView_test_sources.Columns["accuracy_activated"].HeaderText = Resources.str_header_accuracy_activated;
            // The accuracy columns stay in the table and are still saved. They are only hidden in
            // the grid.
            dataGridView_test_sources.Columns["accuracy"].Visible = false;
            dataGridView_test_sources.Columns["accuracy_activated"].Visible = false;

            // These two columns are filled from the ini data when a nuclide is chosen, so the user
            // cannot type into them.
            dataGridView_test_sources.Columns["half_life"].ReadOnly = true;
            dataGridView_test_sources.Columns["radiation_mode"].ReadOnly = true;

            // The bound text columns for nuclide and unit_half_life are removed so that the combo
            // box columns inserted below, bound to the same data properties, take their place.
            dataGridView_test_sources.Columns.Remove("nuclide");
            dataGridView_test_sources.Columns.Remove("unit_half_life");

            //2. Read .ini file
            {
                Properties.Settings settings = new Properties.Settings();
                {
                    string testPath = Utilities.getSystemTestPath(settings.product_name);
                    {
                        string testSourcesIni = Path.Combine(testPath, @"TestSources.ini");
                        // Without this file the reads below would find no lists, so a default file
                        // is written first.
                        if (!File.Exists(testSourcesIni))
                        {
                            CreateTestSourcesIni(testSourcesIni);
                        }

                        // Sets the file that the following GetIniValue calls read. The nuclides
                        // button reads again later without setting it, so it depends on this call.
                        iniFile.SetTestSourcesIniPath();
                        // Every list except units_half_life ends in ';', so Split yields one empty
                        // last element. "Cs-137;Co-60;K-40;U-238se;" becomes five elements, and
                        // the loops use only the first four.
                        nuclides = iniFile.GetIniValue("nuclides", "nuclides", "").Split(';');
                        units_half_life = iniFile.GetIniValue("half_life", "units_half_life", "").Split(';');
                        {
                            string[] str_half_lifes = iniFile.GetIniValue("half_life", "half_life", "").Split(';');
                            // The arrays are sized to the Split length, one slot more than is
                            // filled, so the last slot stays 0.
                            half_life = new double[str_half_lifes.Length];
                            {
                                string[] str_cal_factors = iniFile.GetIniValue("calib_factors", "calib_factors", "").Split(';');
                                cal_factor = new double[str_cal_factors.Length];
                                {
                                    string[] str_half_life_units = iniFile.GetIniValue("half_life", "half_life_units", "").Split(';');
                                    half_life_units = new int[str_half_life_units.Length];
                                    {
                                        string[] str_radiation_modes = iniFile.GetIniValue("radiation_mode", "radiation", "").Split(';');
                                        radiation_modes = new int[str_radiation_modes.Length];
                                        {
                                            // half life, half life unit, cal factor, radiation mode
                                            for (int i = 0; i < str_half_lifes.Length - 1; i++)
                                            {
                                                // The loop count comes from the half-life list, so
                                                // the other three lists need at least as many
                                                // entries. en-GB makes '.' the decimal separator on
                                                // any machine: "30.0000" gives 30.0. A malformed
                                                // entry throws, and nothing here catches it.
                                                half_life[i] = double.Parse(str_half_lifes[i], new CultureInfo("en-GB"));
                                                cal_factor[i] = double.Parse(str_cal_factors[i], new CultureInfo("en-GB"));
                                                half_life_units[i] = int.Parse(str_half_life_units[i], new CultureInfo("en-GB"));
                                                radiation_modes[i] = int.Parse(str_radiation_modes[i], new CultureInfo("en-GB"));
                                            }
                                            {
                                                DataGridViewComboBoxColumn nuclideColumn = CreateComboBoxNuclides();
                                                {
                                                    for (int i = 0; i < nuclides.Length - 1; i++)
                                                    {
                                                        nuclideColumn.Items.Add(nuclides[i]);
                                                    }

                                                    // Index 1 is the position that CellValueChanged,
                                                    // DataError and the nuclides button all take as the
                                                    // nuclide column.
                                                    dataGridView_test_sources.Columns.Insert(1, nuclideColumn);

                                                    nuclideColumn = CreateComboBoxUnitsHalfLife();
                                                    // All three unit names are added here, because this
                                                    // list has no empty trailing element.
                                                    nuclideColumn.Items.AddRange(units_half_life);
                                                    // The unit is set by choosing a nuclide, so the user
                                                    // cannot edit it.
                                                    nuclideColumn.ReadOnly = true;

                                                    // Inserted at index 6, after the nuclide column has
                                                    // already moved the later columns one place to the
                                                    // right.
                                                    dataGridView_test_sources.Columns.Insert(6, nuclideColumn);

                                                    // Makes the loaded state the baseline, so Undo
                                                    // (RejectChanges) returns the table to what Load
                                                    // showed.
                                                    m_oTestSources.Table_test_sources.AcceptChanges();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the combobox for the nuclides
        /// </summary>
        private DataGridViewComboBoxColumn CreateComboBoxNuclides()
        {
            DataGridViewComboBoxColumn nuclideColumn = new DataGridViewComboBoxColumn();
            nuclideColumn.DataPropertyName = "nuclide";
            nuclideColumn.HeaderText = Resources.str_header_nuclide;
            // Shows one line per real nuclide and leaves out the empty trailing element, so the
            // default file gives 4. The value is set only here and is not updated after the
            // nuclides dialog. An empty list gives 0, which is outside the 1 to 100 range the
            // property accepts.
            nuclideColumn.MaxDropDownItems = this.nuclides.Length - 1;
            nuclideColumn.FlatStyle = FlatStyle.Flat;
            return nuclideColumn;
        }

        /// <summary>
        /// Creates the combobox for the unit of half life
        /// </summary>
        private DataGridViewComboBoxColumn CreateComboBoxUnitsHalfLife()
        {
            DataGridViewComboBoxColumn unitHalfLifeColumn = new DataGridViewComboBoxColumn();
            unitHalfLifeColumn.DataPropertyName = "unit_half_life";
            unitHalfLifeColumn.HeaderText = Resources.str_header_test_source_unit_half_life;
            // The list has no trailing separator, so its full length is used (3 for the default
            // file).
            unitHalfLifeColumn.MaxDropDownItems = this.units_half_life.Length;
            unitHalfLifeColumn.FlatStyle = FlatStyle.Flat;
            return unitHalfLifeColumn;
        }

        /// <summary>
        /// Fills values that depend on other cells. A nuclide choice in column 1 copies that
        /// nuclide's ini data into the row, and an edit in column 5 rebuilds unit_calfac from
        /// test_source_unit. Header rows (RowIndex -1) are ignored.
        /// </summary>
        private void dataGridView_test_sources_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                // The combo box cell holds the chosen nuclide name as a string.
                string nuclide_value = (string)dataGridView_test_sources.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // The grid row's own table row: rows marked deleted stay in the table but not in the grid.
                DataRow oRow = ((DataRowView)dataGridView_test_sources.Rows[e.RowIndex].DataBoundItem).Row;
                // A name not found in the list leaves the index at 0, so the first nuclide's data
                // is written.
                int index_nuclide = 0;
                for (int i = 0; i < this.nuclides.Length - 1; i++)
                {
                    if (nuclide_value == this.nuclides[i])
                    {
                        index_nuclide = i;
                        break;
                    }
                }

                // Example with the default ini: choosing Co-60 gives index 1, so half_life 5.3,
                // half_life_units[1] = 0 gives "years", cal_factor 1.0, and radiation 2 gives
                // "Gamma".
                oRow["half_life"] = this.half_life[index_nuclide];
                oRow["unit_half_life"] = this.units_half_life[half_life_units[index_nuclide]];
                oRow["cal_factor"] = this.cal_factor[index_nuclide];
                oRow["radiation_mode"] = m_szRadiationModes[radiation_modes[index_nuclide]];
                dataGridView_test_sources.Refresh();
            }
            else if (e.ColumnIndex == 5 && e.RowIndex != -1)
            {
                DataRow oRow = ((DataRowView)dataGridView_test_sources.Rows[e.RowIndex].DataBoundItem).Row;
                // unit_calfac is read-only in the DataTable itself, so it is unlocked only while
                // this code writes it and then locked again.
                m_oTestSources.Table_test_sources.Columns["unit_calfac"].ReadOnly = false;
                oRow["unit_calfac"] =
                    oRow["test_source_unit"];
                // An object plus a string concatenates as text: a unit of "Bq" becomes "Bq/"
                // followed by the cps resource string.
                oRow["unit_calfac"] +=
                    "/" + Resources.str_unit_cps;
                m_oTestSources.Table_test_sources.Columns["unit_calfac"].ReadOnly = true;
                dataGridView_test_sources.Refresh();
            }
        }

        /// <summary>
        /// Edit value (event)
        /// Attaches the key press handler to the text box that edits the cell; other editing controls are ignored.
        /// </summary>
        private void dataGridView_test_sources_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            {
                try
                {
                    // The cast throws when the editing control is not a TextBox, such as in the
                    // combo box columns. The catch below swallows that, so those cells get no key
                    // filter.
                    TextBox tb = (TextBox)e.Control;
                    // The grid reuses the same editing TextBox, so removing the handler before
                    // adding it keeps it attached only once.
                    tb.KeyPress -= new KeyPressEventHandler(tb_KeyPressTestSources);
                    tb.KeyPress += new KeyPressEventHandler(tb_KeyPressTestSources);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// KeyPRess Eventhandler in DataGridview
        /// </summary>
        private void tb_KeyPressTestSources(object sender, KeyPressEventArgs e)
        {
            // 8 is Backspace, which always passes so that digits can be erased.
            if (e.KeyChar != 8)
            {
                switch (dataGridView_test_sources.CurrentCell.ColumnIndex)
                {
                    // These are column indexes after the two combo box columns were inserted, so
                    // moving those insertions changes which columns are filtered.
                    case 2:
                    case 3:
                    case 4:
                    case 7:
                    case 10:
                    case 11:
                    case 13:
                        // Only digits and punctuation such as '.', ',' and '-' get through.
                        // Letters, spaces and '+' are swallowed by setting Handled.
                        if (char.IsDigit(e.KeyChar) == false && char.IsPunctuation(e.KeyChar) == false)
                        {
                            e.Handled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows data errors of the grid, except for the nuclide column
        /// </summary>
        private void dataGridView_test_sources_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A stored nuclide that is not among the combo box items raises a data error on every
            // display of that cell, so errors in column 1 pass silently.
            if (e.ColumnIndex != 1)
            {
                MessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// remove row
        /// </summary>
        private void dataGridView_test_sources_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dataGridView_test_sources.CurrentRow != null) // delete row
            {
                // The row is marked deleted, so Undo (RejectChanges) can bring it back.
                ((DataRowView)dataGridView_test_sources.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void button_test_source_add_Click(object sender, EventArgs e)
        {
            m_oTestSources.addRow();
        }

        /// <summary>
        /// Saves the dataset to the test sources file
        /// </summary>
        /// <param name="sender">button_test_sources_save</param>
        public void button_test_sources_save_Click(object sender, EventArgs e)
        {
            string filePath = m_szPath;
            // FileMode.Create replaces an existing file or creates a new one.
            Stream iostream = File.Open(filePath, FileMode.Create);
            // WriteSchema stores column types next to the data, which Load's ReadSchema needs.
            m_oTestSources.dsTestSources.WriteXml(iostream, XmlWriteMode.WriteSchema);
            iostream.Close();

            // Nothing here calls AcceptChanges, so Undo after a save still returns the table to
            // its state at load time.
            m_oMainForm.loadTestSourcesList();
        }

        /// <summary>
        /// Rejects all changes of the test source table
        /// </summary>
        private void button_test_sources_undo_Click(object sender, EventArgs e)
        {
            // Restores rows marked deleted, drops rows added since load and reverts edited values
            // to the baseline set by AcceptChanges in Load.
            m_oTestSources.Table_test_sources.RejectChanges();
        }

        /// <summary>
        /// Opens the test source nuclide view
        /// </summary>
        private void button_test_sources_nuclides_Click(object sender, EventArgs e)
        {
            {
                // ShowDialog blocks until the dialog closes, so the ini reads below see its saved
                // changes.
                TestSourceNuclidesForm testSourceNuclidesForm = new TestSourceNuclidesForm();
                testSourceNuclidesForm.ShowDialog();

                // Reuses the ini path set in Load.
                nuclides = iniFile.GetIniValue("nuclides", "nuclides", "").Split(';');

                DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)dataGridView_test_sources.Columns[1];
                // After the refill, cells whose stored nuclide is no longer listed raise data
                // errors that the DataError handler ignores for this column.
                column.Items.Clear();
                for (int i = 0; i < nuclides.Length - 1; i++)
                {
                    column.Items.Add(nuclides[i]);
                }

                {
                    string[] str_half_lifes = iniFile.GetIniValue("half_life", "half_life", "").Split(';');
                    // The same parsing as in Load, with the same trailing-element and list-length
                    // rules. units_half_life is not read again.
                    half_life = new double[str_half_lifes.Length];
                    {
                        string[] str_cal_factors = iniFile.GetIniValue("calib_factors", "calib_factors", "").Split(';');
                        cal_factor = new double[str_cal_factors.Length];
                        {
                            string[] str_half_life_units = iniFile.GetIniValue("half_life", "half_life_units", "").Split(';');
                            half_life_units = new int[str_half_life_units.Length];
                            {
                                string[] str_radiation_modes = iniFile.GetIniValue("radiation_mode", "radiation", "").Split(';');
                                radiation_modes = new int[str_radiation_modes.Length];
                                {
                                    // half life, half life unit, cal factor, radiation mode
                                    for (int i = 0; i < str_half_lifes.Length - 1; i++)
                                    {
                                        half_life[i] = double.Parse(str_half_lifes[i], new CultureInfo("en-GB"));
                                        cal_factor[i] = double.Parse(str_cal_factors[i], new CultureInfo("en-GB"));
                                        half_life_units[i] = int.Parse(str_half_life_units[i], new CultureInfo("en-GB"));
                                        radiation_modes[i] = int.Parse(str_radiation_modes[i], new CultureInfo("en-GB"));
                                    }
                                }
                            }
                        }
                    }
                    // Refresh only redraws. Existing rows keep their old half-life, factor and
                    // mode until their nuclide is chosen again.
                    dataGridView_test_sources.Refresh();
                }
            }
        }

        /// <summary>
        /// Writes a default ini whose lists match the reads in Load. On an I/O error it shows the
        /// message, and Load then goes on reading whatever is at that path.
        /// </summary>
        private static void CreateTestSourcesIni(string p_filePath)
        {
            try
            {
                using (FileStream stream = new FileStream(p_filePath, FileMode.Create))
                {
                    using (StreamWriter iniFile = new StreamWriter(stream))
                    {
                        iniFile.WriteLine("[nuclides]");
                        // Each list ends in ';', which the loops expect, except units_half_life
                        // below.
                        iniFile.WriteLine("nuclides=Cs-137;Co-60;K-40;U-238se;");
                        iniFile.WriteLine("");

                        iniFile.WriteLine("[radiation_mode]");
                        iniFile.WriteLine("radiation=2;2;2;2;");
                        iniFile.WriteLine("");

                        iniFile.WriteLine("[half_life]");
                        // No trailing ';' here, because this list is used in full.
                        iniFile.WriteLine("units_half_life=years;days;seconds");
                        iniFile.WriteLine("half_life=30.0000;5.3;1280000000;4468000000;");
                        iniFile.WriteLine("half_life_units=0;0;0;0;");
                        iniFile.WriteLine("");

                        iniFile.WriteLine("[calib_factors]");
                        iniFile.WriteLine("calib_factors=1.0;1.0;1.0;1.0;");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an empty top row, the grid and a button bar. It also wires the grid
        /// events and the form's Load event. AllowUserToAddRows is false, so new rows come only
        /// from the Add button.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestSourcesForm));
            this.tableLayoutPanel_test_sources_form = new TableLayoutPanel();
            this.panel_test_sources = new Panel();
            this.dataGridView_test_sources = new DataGridView();
            this.panel_buttons = new Panel();
            this.button_test_sources_nuclides = new Button();
            this.button_test_source_add = new Button();
            this.button_test_sources_save = new Button();
            this.button_test_sources_undo = new Button();
            this.panel_empty = new Panel();
            this.tableLayoutPanel_test_sources_form.SuspendLayout();
            this.panel_test_sources.SuspendLayout();
            ((ISupportInitialize)this.dataGridView_test_sources).BeginInit();
            this.panel_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_test_sources_form
            // 
            this.tableLayoutPanel_test_sources_form.BackColor = Color.Transparent;
            this.tableLayoutPanel_test_sources_form.ColumnCount = 1;
            this.tableLayoutPanel_test_sources_form.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel_test_sources_form.Controls.Add(this.panel_test_sources, 0, 1);
            this.tableLayoutPanel_test_sources_form.Controls.Add(this.panel_buttons, 0, 2);
            this.tableLayoutPanel_test_sources_form.Controls.Add(this.panel_empty, 0, 0);
            this.tableLayoutPanel_test_sources_form.Location = new Point(21, 63);
            this.tableLayoutPanel_test_sources_form.Name = "tableLayoutPanel_test_sources_form";
            this.tableLayoutPanel_test_sources_form.RowCount = 3;
            this.tableLayoutPanel_test_sources_form.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_test_sources_form.RowStyles.Add(new RowStyle(SizeType.Percent, 90F));
            this.tableLayoutPanel_test_sources_form.RowStyles.Add(new RowStyle(SizeType.Absolute, 73F));
            this.tableLayoutPanel_test_sources_form.Size = new Size(1056, 442);
            this.tableLayoutPanel_test_sources_form.TabIndex = 26;
            // 
            // panel_test_sources
            // 
            this.panel_test_sources.Controls.Add(this.dataGridView_test_sources);
            this.panel_test_sources.Dock = DockStyle.Fill;
            this.panel_test_sources.Location = new Point(3, 39);
            this.panel_test_sources.Name = "panel_test_sources";
            this.panel_test_sources.Size = new Size(1050, 326);
            this.panel_test_sources.TabIndex = 21;
            // 
            // dataGridView_test_sources
            // 
            this.dataGridView_test_sources.AllowUserToAddRows = false;
            this.dataGridView_test_sources.AllowUserToResizeColumns = false;
            this.dataGridView_test_sources.AllowUserToResizeRows = false;
            alternatingRowsCellStyle.BackColor = Color.Gainsboro;
            this.dataGridView_test_sources.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnHeadersCellStyle.BackColor = SystemColors.Control;
            columnHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_test_sources.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dataGridView_test_sources.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView_test_sources.DefaultCellStyle = defaultCellStyle;
            this.dataGridView_test_sources.Location = new Point(3, 17);
            this.dataGridView_test_sources.Name = "dataGridView_test_sources";
            rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersCellStyle.BackColor = SystemColors.Control;
            rowHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_test_sources.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dataGridView_test_sources.RowHeadersWidth = 30;
            this.dataGridView_test_sources.Size = new Size(1044, 293);
            this.dataGridView_test_sources.TabIndex = 22;
            this.dataGridView_test_sources.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_test_sources_CellValueChanged);
            this.dataGridView_test_sources.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView_test_sources_DataError);
            this.dataGridView_test_sources.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_test_sources_EditingControlShowing);
            this.dataGridView_test_sources.KeyDown += new KeyEventHandler(this.dataGridView_test_sources_KeyDown);
            // 
            // panel_buttons
            // 
            this.panel_buttons.Controls.Add(this.button_test_sources_nuclides);
            this.panel_buttons.Controls.Add(this.button_test_source_add);
            this.panel_buttons.Controls.Add(this.button_test_sources_save);
            this.panel_buttons.Controls.Add(this.button_test_sources_undo);
            this.panel_buttons.Dock = DockStyle.Fill;
            this.panel_buttons.Location = new Point(3, 371);
            this.panel_buttons.Name = "panel_buttons";
            this.panel_buttons.Size = new Size(1050, 68);
            this.panel_buttons.TabIndex = 22;
            // 
            // button_test_sources_nuclides
            // 
            this.button_test_sources_nuclides.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_test_sources_nuclides.ImeMode = ImeMode.NoControl;
            this.button_test_sources_nuclides.Location = new Point(495, 17);
            this.button_test_sources_nuclides.Name = "button_test_sources_nuclides";
            this.button_test_sources_nuclides.Size = new Size(134, 36);
            this.button_test_sources_nuclides.TabIndex = 26;
            this.button_test_sources_nuclides.Text = "Test source nuclides";
            this.button_test_sources_nuclides.UseVisualStyleBackColor = true;
            this.button_test_sources_nuclides.Click += new EventHandler(this.button_test_sources_nuclides_Click);
            // 
            // button_test_source_add
            // 
            this.button_test_source_add.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_test_source_add.ImeMode = ImeMode.NoControl;
            this.button_test_source_add.Location = new Point(836, 17);
            this.button_test_source_add.Name = "button_test_source_add";
            this.button_test_source_add.Size = new Size(107, 36);
            this.button_test_source_add.TabIndex = 25;
            this.button_test_source_add.Text = "Add Test source";
            this.button_test_source_add.UseVisualStyleBackColor = true;
            this.button_test_source_add.Click += new EventHandler(this.button_test_source_add_Click);
            // 
            // button_test_sources_save
            // 
            this.button_test_sources_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_test_sources_save.ImeMode = ImeMode.NoControl;
            this.button_test_sources_save.Location = new Point(970, 17);
            this.button_test_sources_save.Name = "button_test_sources_save";
            this.button_test_sources_save.Size = new Size(75, 36);
            this.button_test_sources_save.TabIndex = 24;
            this.button_test_sources_save.Text = "Save";
            this.button_test_sources_save.UseVisualStyleBackColor = true;
            this.button_test_sources_save.Click += new EventHandler(this.button_test_sources_save_Click);
            // 
            // button_test_sources_undo
            // 
            this.button_test_sources_undo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_test_sources_undo.ImeMode = ImeMode.NoControl;
            this.button_test_sources_undo.Location = new Point(29, 17);
            this.button_test_sources_undo.Name = "button_test_sources_undo";
            this.button_test_sources_undo.Size = new Size(124, 36);
            this.button_test_sources_undo.TabIndex = 23;
            this.button_test_sources_undo.Text = "Undo all Changes";
            this.button_test_sources_undo.UseVisualStyleBackColor = true;
            this.button_test_sources_undo.Click += new EventHandler(this.button_test_sources_undo_Click);
            // 
            // panel_empty
            // 
            this.panel_empty.Dock = DockStyle.Fill;
            this.panel_empty.Location = new Point(3, 3);
            this.panel_empty.Name = "panel_empty";
            this.panel_empty.Size = new Size(1050, 30);
            this.panel_empty.TabIndex = 23;
            // 
            // TestSourcesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            this.ClientSize = new Size(1100, 528);
            this.Controls.Add(this.tableLayoutPanel_test_sources_form);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TestSourcesForm";
            this.StartPosition = FormStartPosition.WindowsDefaultLocation;
            this.Text = "Test Sources";
            this.Load += new EventHandler(this.TestSourcesForm_Load);
            this.tableLayoutPanel_test_sources_form.ResumeLayout(false);
            this.panel_test_sources.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView_test_sources).EndInit();
            this.panel_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
