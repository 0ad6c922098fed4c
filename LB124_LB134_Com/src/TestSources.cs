/*
 * Builds an in-memory DataSet named "TestSources" holding one table, "test_sources", with sixteen
 * typed columns describing a test source: name, nuclide, radiation mode, preset time, activity and
 * its unit, manufacture date, half-life settings, allowed deviation, calibration factor with unit
 * and uncertainty, and accuracy settings. Every column has a default value, so a row made by
 * addRow is fully populated without assigning any field. The constructor defines the columns first
 * and then adds one such default row, so a new instance starts with exactly one row. Callers reach
 * the data through the dsTestSources and Table_test_sources properties.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace LB124_LB134_Com
{
    class TestSources
    {
        private DataSet m_dsTestSources = null;
        private DataTable table_test_sources = null;
        /// <summary>
        /// Scratch references: the column field is reused for each column definition in turn, and
        /// the row field holds the row most recently added by addRow.
        /// </summary>
        private DataColumn column_test_sources = null;
        private DataRow row_test_sources = null;

        /// <summary>
        /// The setters replace only their own reference; assigning a new DataSet does not change
        /// Table_test_sources, and assigning a new table does not add it to the DataSet.
        /// </summary>
        public System.Data.DataSet dsTestSources
        {
            get { return this.m_dsTestSources; }
            set { m_dsTestSources = value; }
        }

        public System.Data.DataTable Table_test_sources
        {
            get { return this.table_test_sources; }
            set { table_test_sources = value; }
        }

        public TestSources()
        {
            table_test_sources = new DataTable();
            m_dsTestSources = new DataSet("TestSources");

            m_dsTestSources.Tables.AddRange(new DataTable[] { table_test_sources });
            // Default preset time of one minute (0 hours, 1 minute, 0 seconds).
            TimeSpan timeSpan_Roh = new TimeSpan(0, 1, 0);
            
            table_test_sources.TableName = "test_sources";

            #region columns of table_test_sources
            // 0 Testquelle
            column_test_sources = new DataColumn();
            // Columns are added in a fixed order, so their ordinals are 0 to 15 as numbered in the
            // comments; inserting a column shifts every later ordinal.
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "test_source_name"; // Testquelle
            column_test_sources.ReadOnly = false;
            column_test_sources.DefaultValue = "Default";
            table_test_sources.Columns.Add(column_test_sources);
            // 1 nuclide
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "nuclide";
            column_test_sources.ReadOnly = false;
            column_test_sources.DefaultValue = "Cs-137";
            table_test_sources.Columns.Add(column_test_sources);
            // 2 radiation_mode
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "radiation_mode";
            column_test_sources.ReadOnly = false;
            column_test_sources.DefaultValue = "Gamma";
            table_test_sources.Columns.Add(column_test_sources);
            // 3 preset_time
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.TimeSpan");
            column_test_sources.ColumnName = "preset_time";
            column_test_sources.DefaultValue = timeSpan_Roh;
            table_test_sources.Columns.Add(column_test_sources);
            // 4 activity
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "activity";
            column_test_sources.DefaultValue = 1.0;
            table_test_sources.Columns.Add(column_test_sources);
            // 5 test_source_unit
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "test_source_unit";
            column_test_sources.ReadOnly = false;
            column_test_sources.DefaultValue = string.Empty;
            table_test_sources.Columns.Add(column_test_sources);
            // 6 date_manufacture
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.DateTime");
            column_test_sources.ColumnName = "date_manufacture";
            // The default is computed once in the constructor from the current date, so every row
            // later added by addRow on this instance gets that same manufacture date, not the date
            // it was added.
            column_test_sources.DefaultValue = System.DateTime.Now.ToLongDateString();
            table_test_sources.Columns.Add(column_test_sources);
            // 7 half-life -- Halblwertszeit
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "half_life";
            column_test_sources.DefaultValue = 30.0;
            table_test_sources.Columns.Add(column_test_sources);
            // 8 unit_half_life -- Einheit Halbwertszeit
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "unit_half_life";
            column_test_sources.ReadOnly = false;
            column_test_sources.DefaultValue = "years";
            table_test_sources.Columns.Add(column_test_sources);
            // 9 half_life_activated
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Boolean");
            column_test_sources.ColumnName = "half_life_activated";
            column_test_sources.DefaultValue = true;
            table_test_sources.Columns.Add(column_test_sources);
            // 10 max_deviation
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "max_deviation";
            column_test_sources.DefaultValue = 10.0;
            table_test_sources.Columns.Add(column_test_sources);
            // 11 cal_factor
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "cal_factor";
            column_test_sources.DefaultValue = 1.0;
            table_test_sources.Columns.Add(column_test_sources);
            // 12 unit_calfac
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.String");
            column_test_sources.ColumnName = "unit_calfac";
            column_test_sources.DefaultValue = "/cps";
            // Read-only: a new row takes "/cps" from the default, and changing the value of a row
            // already in the table raises an exception.
            column_test_sources.ReadOnly = true;
            table_test_sources.Columns.Add(column_test_sources);
            // 13 uncertainty_calfac
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "uncertainty_calfac";
            column_test_sources.DefaultValue = 0.0;
            table_test_sources.Columns.Add(column_test_sources);
            // 14 accuracy
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Double");
            column_test_sources.ColumnName = "accuracy";
            column_test_sources.DefaultValue = 1.0; // Genauigkeit
            table_test_sources.Columns.Add(column_test_sources);
            // 15 accuracy_activated
            column_test_sources = new DataColumn();
            column_test_sources.DataType = System.Type.GetType("System.Boolean"); 
            column_test_sources.ColumnName = "accuracy_activated";
            column_test_sources.DefaultValue = false; // Genauigkeit
            table_test_sources.Columns.Add(column_test_sources);

#endregion columns of table_test_sources
            // Adds the single starting row with every column at its default.
            addRow();
        }

        /// <summary>
        /// Creates a row from the table schema, so each column starts at its DefaultValue, appends
        /// it to the table and keeps it in row_test_sources, replacing any earlier reference.
        /// </summary>
        public void addRow()
        {
            row_test_sources = table_test_sources.NewRow();
            table_test_sources.Rows.Add(row_test_sources);
        }
    }

}
