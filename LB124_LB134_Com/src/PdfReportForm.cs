/*
 * Lays out three kinds of measurement report as PDF pages with a C1PdfDocument and saves each one
 * to a timestamped file. Each public create method clears the document and writes a title and a
 * comment paragraph. It then renders a series of tables whose values it reads from the owning
 * MainForm's tables, labels and test-source copy, either directly or after copying them into this
 * form's own DataTables. Layout moves a RectangleF cursor down the page: RenderParagraph,
 * RenderTable, RenderTableHeader and RenderTableRow each draw at its top and return it moved down,
 * starting a new page when the next block would pass the bottom margin. Only after all content is
 * placed do addHeaders and addFooters visit every page to draw the banner image, footer line, page
 * numbers and frame, so they must run last.
 */
using C1.C1Pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    public partial class PdfReportForm : Form
    {
        /// <summary>
        /// Product name passed to the Utilities path helpers that give each report's output folder,
        /// and printed with the version in each page's right margin.
        /// </summary>
        private readonly string m_szProductName;
        /// <summary>
        /// Owning form. It supplies every value the reports print, and its message label shows
        /// progress and then the saved file path.
        /// </summary>
        private readonly MainForm m_oMainForm;
        /// <summary>
        /// Font family for every Font this class creates, in paragraphs, tables and footers.
        /// </summary>
        private readonly string m_szFont = "Verdana";

        /// <summary>
        /// Single-row table with the detector name and the two serial numbers. Its row is created
        /// once in the constructor and overwritten by each report that prints it.
        /// </summary>
        private readonly DataTable table_instrument;
        private readonly DataColumn column_instrument;
        /// <summary>
        /// Kept as the table's only row, so the reports write through Rows[0] and never add rows to
        /// this table.
        /// </summary>
        private readonly DataRow row_instrument;

        /// <summary>
        /// Holds two rows per sample report, alpha then beta, each with an OK or failed remark. Its
        /// schema loses the accuracy column the first time createResultsTableActivity runs, and
        /// later calls find it already gone.
        /// </summary>
        private readonly DataTable table_results_activity;
        private readonly DataColumn column_results_activity;
        /// <summary>
        /// Scratch row used while the matching create method fills its table. The other row fields
        /// below are used the same way, and each holds only the last row added.
        /// </summary>
        private DataRow row_results_activity;

        /// <summary>
        /// Holds uncertainty, detection limit and decision threshold per nuclide. It is paired row
        /// by row with part 2, which has no nuclide column of its own.
        /// </summary>
        private readonly DataTable table_results_errors_part1;
        private readonly DataColumn column_results_errors_part1;
        private DataRow row_results_errors_part1;

        /// <summary>
        /// Holds best estimate, its uncertainty and the lower and upper confidence limits, in the
        /// same alpha-then-beta row order as part 1, so the two tables read as one.
        /// </summary>
        private readonly DataTable table_results_errors_part2;
        private readonly DataColumn column_results_errors_part2;
        private DataRow row_results_errors_part2;

        /// <summary>
        /// Holds per nuclide the background value, the gross_rate_meas value and their sum, printed
        /// with two decimals.
        /// </summary>
        private readonly DataTable table_raw_data;
        private readonly DataColumn column_raw_data;
        private DataRow row_raw_data;

        /// <summary>
        /// Holds the test source name, nuclide, activity and allowed deviation. A single row is
        /// copied from TestSourceCopy for each system test report.
        /// </summary>
        private readonly DataTable table_test_source_part1;
        private readonly DataColumn column_test_source_part1;
        private DataRow row_test_source_part1;

        /// <summary>
        /// Holds the manufacture date, the half-life, the half-life correction flag as text, and
        /// the calibration factor of the test source.
        /// </summary>
        private readonly DataTable table_test_source_part2;
        private readonly DataColumn column_test_source_part2;
        private DataRow row_test_source_part2;


        /// <summary>
        /// Assigned in createResultsTableActivity rather than in the constructor, so it is sized to
        /// the columns left after accuracy is removed.
        /// </summary>
        private string[] m_aszResultsActivityHeader;
        /// <summary>
        /// Header texts for the tables above. The constructor sizes each array to its table's
        /// column count, and the create methods fill it, because several headers carry units that
        /// are read only at report time.
        /// </summary>
        private readonly string[] m_aszResultsErrorsHeaderPart1;
        private readonly string[] m_aszResultsErrorsHeaderPart2;
        private readonly string[] m_aszRawDataHeader;
        private readonly string[] m_aszTestSourceHeaderPart1;
        private readonly string[] m_aszTestSourceHeaderPart2;

        /// <summary>
        /// Points at MainForm.Table_system_test while the system test result tables are printed.
        /// </summary>
        private DataTable m_dtSystemTestResults;
        /// <summary>
        /// Timestamp shared by the footers and the file name of the report being built, so both
        /// show the same second.
        /// </summary>
        private DateTime m_oDateTimeNow;

        /// <summary>
        /// Builds the schemas of all seven DataTables once; the create methods later only clear and
        /// refill their rows. InitializeComponent must run first because it creates the
        /// C1PdfDocument that every render method draws into. Columns are typed String or Double.
        /// When RenderTableRow prints a cell, it tries to parse the cell's text as a number and
        /// reformat it. Text that does not parse is printed as stored.
        /// </summary>
        public PdfReportForm(MainForm p_oMainForm, string p_szProductName)
        {
            m_oMainForm = p_oMainForm;
            m_szProductName = p_szProductName;

            InitializeComponent();

            ///////////////////////////////////////////////////////////////////
            //instrument table
            ///////////////////////////////////////////////////////////////////
            table_instrument = new DataTable();
            // The same column field is reassigned for each column. After the constructor it refers
            // only to the last column added, while the table keeps all of them. The other column
            // fields below are used the same way.
            column_instrument = new DataColumn();
            column_instrument.DataType = System.Type.GetType("System.String");
            column_instrument.ColumnName = "detector";
            column_instrument.ReadOnly = false;
            column_instrument.DefaultValue = string.Empty;
            table_instrument.Columns.Add(column_instrument);

            column_instrument = new DataColumn();
            column_instrument.DataType = System.Type.GetType("System.String");
            column_instrument.ColumnName = "ser_no_detector";
            column_instrument.ReadOnly = false;
            column_instrument.DefaultValue = string.Empty;
            table_instrument.Columns.Add(column_instrument);

            column_instrument = new DataColumn();
            column_instrument.DataType = System.Type.GetType("System.String");
            column_instrument.ColumnName = "ser_no_inst";
            column_instrument.ReadOnly = false;
            column_instrument.DefaultValue = string.Empty;
            table_instrument.Columns.Add(column_instrument);

            // The one instrument row is added here and never removed. Both reports that print the
            // instrument table overwrite Rows[0] instead of creating rows.
            row_instrument = table_instrument.NewRow();
            table_instrument.Rows.Add(row_instrument);

            ///////////////////////////////////////////////////////////////////
            //results activity table
            ///////////////////////////////////////////////////////////////////
            table_results_activity = new DataTable();
            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.String");
            column_results_activity.ColumnName = "nuclide";
            table_results_activity.Columns.Add(column_results_activity);

            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.Double");
            column_results_activity.ColumnName = "activity";
            column_results_activity.DefaultValue = 0.0;
            table_results_activity.Columns.Add(column_results_activity);

            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.Double");
            column_results_activity.ColumnName = "limit";
            column_results_activity.DefaultValue = 0.0;
            table_results_activity.Columns.Add(column_results_activity);

            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.String");
            column_results_activity.ColumnName = "unit";
            table_results_activity.Columns.Add(column_results_activity);

            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.Double");
            column_results_activity.ColumnName = "accuracy";
            column_results_activity.DefaultValue = 0.0;
            table_results_activity.Columns.Add(column_results_activity);

            column_results_activity = new DataColumn();
            column_results_activity.DataType = System.Type.GetType("System.String");
            column_results_activity.ColumnName = "remarks";
            table_results_activity.Columns.Add(column_results_activity);

            ///////////////////////////////////////////////////////////////////
            //results errors table 
            //part1
            ///////////////////////////////////////////////////////////////////
            table_results_errors_part1 = new DataTable();
            column_results_errors_part1 = new DataColumn();
            column_results_errors_part1.DataType = System.Type.GetType("System.String");
            column_results_errors_part1.ColumnName = "nuclide";
            table_results_errors_part1.Columns.Add(column_results_errors_part1);

            column_results_errors_part1 = new DataColumn();
            column_results_errors_part1.DataType = System.Type.GetType("System.Double");
            column_results_errors_part1.ColumnName = "uncertainty";
            column_results_errors_part1.DefaultValue = 0.0;
            table_results_errors_part1.Columns.Add(column_results_errors_part1);

            column_results_errors_part1 = new DataColumn();
            column_results_errors_part1.DataType = System.Type.GetType("System.Double");
            column_results_errors_part1.ColumnName = "detection_limit";
            column_results_errors_part1.DefaultValue = 0.0;
            table_results_errors_part1.Columns.Add(column_results_errors_part1);

            column_results_errors_part1 = new DataColumn();
            column_results_errors_part1.DataType = System.Type.GetType("System.Double");
            column_results_errors_part1.ColumnName = "decision_thres";
            column_results_errors_part1.DefaultValue = 0.0;
            table_results_errors_part1.Columns.Add(column_results_errors_part1);

            ///////////////////////////////////////////////////////////////////
            //results errors table 
            //part2
            ///////////////////////////////////////////////////////////////////
            table_results_errors_part2 = new DataTable();

            column_results_errors_part2 = new DataColumn();
            column_results_errors_part2.DataType = System.Type.GetType("System.Double");
            column_results_errors_part2.ColumnName = "best_est";
            column_results_errors_part2.DefaultValue = 0.0;
            table_results_errors_part2.Columns.Add(column_results_errors_part2);

            column_results_errors_part2 = new DataColumn();
            column_results_errors_part2.DataType = System.Type.GetType("System.Double");
            column_results_errors_part2.ColumnName = "unc_best_est";
            column_results_errors_part2.DefaultValue = 0.0;
            table_results_errors_part2.Columns.Add(column_results_errors_part2);

            column_results_errors_part2 = new DataColumn();
            column_results_errors_part2.DataType = System.Type.GetType("System.Double");
            column_results_errors_part2.ColumnName = "lower_limit_conf";
            column_results_errors_part2.DefaultValue = 0.0;
            table_results_errors_part2.Columns.Add(column_results_errors_part2);

            column_results_errors_part2 = new DataColumn();
            column_results_errors_part2.DataType = System.Type.GetType("System.Double");
            column_results_errors_part2.ColumnName = "upper_limit_conf";
            column_results_errors_part2.DefaultValue = 0.0;
            table_results_errors_part2.Columns.Add(column_results_errors_part2);

            ///////////////////////////////////////////////////////////////////
            //raw data table 
            ///////////////////////////////////////////////////////////////////
            table_raw_data = new DataTable();

            column_raw_data = new DataColumn();
            column_raw_data.DataType = System.Type.GetType("System.String");
            column_raw_data.ColumnName = "nuclide_name";
            table_raw_data.Columns.Add(column_raw_data);

            column_raw_data = new DataColumn();
            column_raw_data.DataType = System.Type.GetType("System.Double");
            column_raw_data.ColumnName = "bkg_cps";
            column_raw_data.DefaultValue = 0.0;
            table_raw_data.Columns.Add(column_raw_data);

            column_raw_data = new DataColumn();
            column_raw_data.DataType = System.Type.GetType("System.Double");
            column_raw_data.ColumnName = "raw_data";
            column_raw_data.DefaultValue = 0.0;
            table_raw_data.Columns.Add(column_raw_data);

            column_raw_data = new DataColumn();
            column_raw_data.DataType = System.Type.GetType("System.Double");
            column_raw_data.ColumnName = "raw_data_gross";
            column_raw_data.DefaultValue = 0.0;
            table_raw_data.Columns.Add(column_raw_data);

            ///////////////////////////////////////////////////////////////////
            //test source table part1
            ///////////////////////////////////////////////////////////////////
            table_test_source_part1 = new DataTable();
            // These defaults apply only to rows that nothing overwrites.
            // createTestSourceTablePart1 copies every column from TestSourceCopy, and
            // createTestSourceTablePart2 does the same for its table.
            column_test_source_part1 = new DataColumn();
            column_test_source_part1.DataType = System.Type.GetType("System.String");
            column_test_source_part1.ColumnName = "test_source_name";
            column_test_source_part1.ReadOnly = false;
            column_test_source_part1.DefaultValue = "Default";
            table_test_source_part1.Columns.Add(column_test_source_part1);

            column_test_source_part1 = new DataColumn();
            column_test_source_part1.DataType = System.Type.GetType("System.String");
            column_test_source_part1.ColumnName = "nuclide";
            column_test_source_part1.ReadOnly = false;
            column_test_source_part1.DefaultValue = "Cs 137";
            table_test_source_part1.Columns.Add(column_test_source_part1);

            column_test_source_part1 = new DataColumn();
            column_test_source_part1.DataType = System.Type.GetType("System.Double");
            column_test_source_part1.ColumnName = "activity";
            column_test_source_part1.DefaultValue = 1.0;
            table_test_source_part1.Columns.Add(column_test_source_part1);

            column_test_source_part1 = new DataColumn();
            column_test_source_part1.DataType = System.Type.GetType("System.Double");
            column_test_source_part1.ColumnName = "max_deviation";
            column_test_source_part1.DefaultValue = 10.0;
            table_test_source_part1.Columns.Add(column_test_source_part1);

            ///////////////////////////////////////////////////////////////////
            //test source table part2
            ///////////////////////////////////////////////////////////////////
            table_test_source_part2 = new DataTable();
            column_test_source_part2 = new DataColumn();
            column_test_source_part2.DataType = System.Type.GetType("System.DateTime");
            column_test_source_part2.ColumnName = "date_manufacture";
            column_test_source_part2.DefaultValue = DateTime.Now.ToLongDateString();
            table_test_source_part2.Columns.Add(column_test_source_part2);

            column_test_source_part2 = new DataColumn();
            column_test_source_part2.DataType = System.Type.GetType("System.Double");
            column_test_source_part2.ColumnName = "half_life";
            column_test_source_part2.DefaultValue = 30.0;
            table_test_source_part2.Columns.Add(column_test_source_part2);

            column_test_source_part2 = new DataColumn();
            column_test_source_part2.DataType = System.Type.GetType("System.String");
            column_test_source_part2.ColumnName = "half_life_activated";
            column_test_source_part2.DefaultValue = true;
            table_test_source_part2.Columns.Add(column_test_source_part2);

            column_test_source_part2 = new DataColumn();
            column_test_source_part2.DataType = System.Type.GetType("System.Double");
            column_test_source_part2.ColumnName = "cal_factor";
            column_test_source_part2.DefaultValue = 1.0;
            table_test_source_part2.Columns.Add(column_test_source_part2);


            // Header arrays take their length from the column counts just built, four for each of
            // these five tables, which lets the create methods fill indices 0 to 3. The activity
            // header is left to createResultsTableActivity.
            m_aszResultsErrorsHeaderPart1 = new string[table_results_errors_part1.Columns.Count];
            m_aszResultsErrorsHeaderPart2 = new string[table_results_errors_part2.Columns.Count];
            m_aszRawDataHeader = new string[table_raw_data.Columns.Count];
            m_aszTestSourceHeaderPart1 = new string[table_test_source_part1.Columns.Count];
            m_aszTestSourceHeaderPart2 = new string[table_test_source_part2.Columns.Count];
        }

        /// <summary>
        /// Builds the release measurement report from MainForm.Table_release_meas, then saves and
        /// opens it. Row 0 of that table supplies the comment, units, nuclides and the channel
        /// flag. Tables are picked by column position: 0 to 2 for the times, 3 to 5 for alpha, 7 to
        /// 9 for beta and 11 for the result, so the column order of that table must not change. The
        /// alpha and beta sections are skipped when their unit text is empty.
        /// </summary>
        public void createReportReleaseMeas()
        {
            var settings = new Properties.Settings();

            // Shown while the document is built; it is replaced by the saved path only after a
            // successful save.
            m_oMainForm.metroLabel_message.Text = Properties.Resources.str_creating_pdf;
            // Removes the previous report's pages and content, so a second report made with the
            // same form starts from a blank first page.
            c1PdfDocument_report.Clear();

#region manage document
            // The title serves as the first paragraph and as the left part of every footer line,
            // so it must be set before either is drawn.
            c1PdfDocument_report.DocumentInfo.Title = Properties.Resources.str_rpt_release_meas + " " + Properties.Resources.str_report + "\t" + Properties.Resources.str_rpt_Lb124_Lb134;
#endregion

            // The cursor starts as the margin rectangle narrowed by 10 points on each side. Its Y
            // grows as blocks are drawn, and its width stays fixed for the whole report.
            RectangleF rcPage = GetPageRect();
            RectangleF rc = rcPage;
            rc.Inflate(-10, 0);
            Font fntSource = new Font(m_szFont, 14, FontStyle.Bold);
            Font fntDDL = new Font(m_szFont, 8, FontStyle.Regular);

            string[] fields = null;
            string[] fields_header = null;

            //title
            rc.Y += 120;
            // The 120-point drop above leaves the top of the first page free for the banner that
            // addHeaders draws later. Page breaks in the render methods use the same offset.
            Font fnt = new Font(m_szFont, 16, FontStyle.Bold);
            rc = RenderParagraph(c1PdfDocument_report.DocumentInfo.Title, fnt, rcPage, rc);
            rc.Y += 24;

            //intro
            fnt = new Font(m_szFont, 12, FontStyle.Regular);
            // Row 0 supplies the comment. With an empty Table_release_meas this throws out of the
            // method before any file is written, because it sits outside the try block.
            rc = RenderParagraph(Properties.Resources.str_rpt_comment + m_oMainForm.Table_release_meas.Rows[0]["comment"].ToString(), fnt, rcPage, rc);
            rc.Y += 24;

            ///////////////////////////////////////////////////////////////////
            //Instrument
            ///////////////////////////////////////////////////////////////////
            fields = new string[table_instrument.Columns.Count];
            fields_header = new string[] {  Properties.Resources.str_rpt_detector,
                                            Properties.Resources.str_rpt_ser_no_detector,
                                            Properties.Resources.str_rpt_ser_no_inst};

            table_instrument.Rows[0]["detector"] = m_oMainForm.metroLabel_detector.Text;
            // The instrument serial is the form caption after its first colon; for example, "A:12"
            // gives "12". With no colon, IndexOf returns -1 and the whole caption is used.
            table_instrument.Rows[0]["ser_no_inst"] = m_oMainForm.Text.Substring(m_oMainForm.Text.IndexOf(':') + 1);
            table_instrument.Rows[0]["ser_no_detector"] = m_oMainForm.metroLabel_detector_ser_no_show.Text;

            // Field names follow the table's own column order (detector, ser_no_detector,
            // ser_no_inst), which matches the three header texts above.
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = table_instrument.Columns[i].ColumnName;
            }

            // With "f0", a numeric serial prints as a whole number. Any other text fails the
            // number parse in RenderTableRow and prints unchanged.
            rc = RenderTable(rc, rcPage,
                            Properties.Resources.str_rpt_instrument,
                            fields,
                            table_instrument,
                            fields_header, "f0");

            ///////////////////////////////////////////////////////////////////
            //meas times
            ///////////////////////////////////////////////////////////////////
            fields = new string[3];
            fields_header = new string[] {  Properties.Resources.str_rpt_meas_date,
                                            Properties.Resources.str_rpt_preset_time,
                                            Properties.Resources.str_rpt_meas_time};

            for (int i = 0; i < fields.Length; i++)
            {
                // The first three columns of Table_release_meas are paired by position with the
                // three headers above.
                fields[i] = m_oMainForm.Table_release_meas.Columns[i].ColumnName;
            }

            // RenderTable prints every row of Table_release_meas, so each row becomes a line in
            // this and every later section built from this table.
            rc = RenderTable(rc, rcPage,
                            Properties.Resources.str_rpt_meas_times,
                            fields,
                            m_oMainForm.Table_release_meas,
                            fields_header, "f1");



            // The cast needs has_two_channels to hold a bool. The flag decides whether the first
            // column of the alpha and beta tables is headed as nuclide or as measurement type.
            string title_activity = (bool)m_oMainForm.Table_release_meas.Rows[0]["has_two_channels"] ?
                                     Properties.Resources.str_header_nuclide :
                                     Properties.Resources.str_header_meas_type;

            ///////////////////////////////////////////////////////////////////
            //alpha
            ///////////////////////////////////////////////////////////////////
            if (m_oMainForm.Table_release_meas.Rows[0]["alpha_unit"].ToString() != string.Empty)
            {
                // The leading space separates the unit from the threshold and value texts. For
                // example, a unit "Bq" gives the threshold text followed by " Bq".
                string alpha_unit = " " + m_oMainForm.Table_release_meas.Rows[0]["alpha_unit"];
                string alpha_thres = Properties.Resources.str_rpt_threshold + alpha_unit;
                string alpha_result = Properties.Resources.str_rpt_value + alpha_unit;

                fields = new string[3];
                fields_header = new string[] {  title_activity,
                                                alpha_thres,
                                                alpha_result};

                // Maps columns 3, 4 and 5 onto fields 0, 1 and 2; subtracting 3 shifts the index
                // back to start at 0.
                for (int i = 3; i < fields.Length + 3; i++)
                {
                    fields[i - 3] = m_oMainForm.Table_release_meas.Columns[i].ColumnName;
                }

                // "f1" prints numeric cells with one decimal in the UI culture, so 0.456 becomes
                // 0.5. Non-numeric cells stay as text.
                rc = RenderTable(rc, rcPage,
                              Properties.Resources.str_rpt_alpha,
                              fields,
                              m_oMainForm.Table_release_meas,
                              fields_header, "f1");

            }
            ///////////////////////////////////////////////////////////////////
            //beta
            ///////////////////////////////////////////////////////////////////
            if (m_oMainForm.Table_release_meas.Rows[0]["beta_unit"].ToString() != string.Empty)
            {
                string beta_unit = " " + m_oMainForm.Table_release_meas.Rows[0]["beta_unit"];
                string beta_thres = Properties.Resources.str_rpt_threshold + beta_unit;
                string beta_result = Properties.Resources.str_rpt_value + beta_unit;

                fields = new string[3];
                fields_header = new string[]    {   title_activity,
                                                    beta_thres,
                                                    beta_result};

                // Beta uses columns 7, 8 and 9. Column 6, between the two sections, is not
                // printed.
                for (int i = 7; i < fields.Length + 7; i++)
                {
                    fields[i - 7] = m_oMainForm.Table_release_meas.Columns[i].ColumnName;
                }

                rc = RenderTable(   rc, rcPage,
                                    Properties.Resources.str_rpt_beta,
                                    fields,
                                    m_oMainForm.Table_release_meas,
                                    fields_header, "f1");
            }
            ///////////////////////////////////////////////////////////////////
            //result
            ///////////////////////////////////////////////////////////////////
            fields = new string[1] { "" };
            fields_header = new string[] { Properties.Resources.str_rpt_result };

            // Only column 11 is printed. RenderTableRow matches its text against the failed,
            // passed and release resource texts to choose the cell colour.
            for (int i = 11; i < fields.Length + 11; i++)
            {
                fields[i - 11] = m_oMainForm.Table_release_meas.Columns[i].ColumnName;
            }

            // An empty format makes RenderTable use "f2" for every row, so a numeric result would
            // get two decimals.
            rc = RenderTable(rc, rcPage,
                            Properties.Resources.str_rpt_results,
                            fields,
                            m_oMainForm.Table_release_meas,
                            fields_header, "");

#region footer
            // Taken after the layout is done, so the footer and the file name share one timestamp.
            m_oDateTimeNow = DateTime.Now;
#endregion

            // Both loop over the pages that exist now, so they must follow all content drawing.
            // Pages added after these calls would get no banner or footer.
            addHeaders();
            addFooters();

            try
            {
                // Set just before Save, after all drawing is done.
                c1PdfDocument_report.ImageQuality = ImageQualityEnum.High;

                // The file name is the alpha nuclide, the beta nuclide, then date and time as
                // yyyyMMdd_HHmmss. "d2" pads to two digits, so month 3 and minute 7 become "03"
                // and "07". The year is not padded.
                string szPath = Utilities.getClearancePath(m_szProductName) +
                    m_oMainForm.Table_release_meas.Rows[0]["alpha_nuclide"] + "_" +
                    m_oMainForm.Table_release_meas.Rows[0]["beta_nuclide"] + "_" +
                    m_oDateTimeNow.Year.ToString() +
                    m_oDateTimeNow.Month.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Day.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    "_" +
                    m_oDateTimeNow.Hour.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Minute.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Second.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    ".pdf";

                // If the save throws (for example, because the path cannot be written), the catch
                // shows the message, and the label still shows the creating text.
                this.c1PdfDocument_report.Save(szPath);

                m_oMainForm.metroLabel_message.Text = szPath;
                // The path is handed to Process.Start. A failure here is also caught, after the
                // label already shows the saved path.
                Process.Start(szPath);
            }
            catch (Exception ex)
            {
                // The exception goes to the console and to a message box. The method then returns
                // normally, so callers cannot tell that the report failed.
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the system test report from MainForm.Table_system_test and the first row of
        /// TestSourceCopy. It prints the instrument, the times, the test source in two tables, two
        /// activity columns, and then the deviation and result. Columns 0 to 2 and 3 to 4 are taken
        /// by position; deviation and result are taken by name. The saved file is named after the
        /// test source.
        /// </summary>
        public void createReportSystemTest()
        {
            var settings = new Properties.Settings();

            c1PdfDocument_report.Clear();

            #region manage document
            c1PdfDocument_report.DocumentInfo.Title = Properties.Resources.str_rpt_system_test + " " + Properties.Resources.str_report + "\t" + Properties.Resources.str_rpt_Lb124_Lb134;
            #endregion

            m_oMainForm.metroLabel_message.Text = Properties.Resources.str_creating_pdf;

            RectangleF rcPage = GetPageRect();
            RectangleF rc = rcPage;
            rc.Inflate(-10, 0);
            Font fntSource = new Font(m_szFont, 14, FontStyle.Bold);
            Font fntDDL = new Font(m_szFont, 8, FontStyle.Regular);

            string[] fields = null;
            string[] fields_header = null;

            //title
            rc.Y += 120;
            Font fnt = new Font(m_szFont, 16, FontStyle.Bold);
            rc = RenderParagraph(c1PdfDocument_report.DocumentInfo.Title, fnt, rcPage, rc);
            rc.Y += 24;

            //intro
            fnt = new Font(m_szFont, 12, FontStyle.Regular);
            // The comment comes from row 0 of Table_system_test, so that table needs at least one
            // row before this method runs.
            rc = RenderParagraph(Properties.Resources.str_rpt_comment + m_oMainForm.Table_system_test.Rows[0]["comment"].ToString(), fnt, rcPage, rc);
            rc.Y += 24;

            ///////////////////////////////////////////////////////////////////
            //Instrument
            ///////////////////////////////////////////////////////////////////
            fields = new string[3];
            fields_header = new string[]    {   Properties.Resources.str_rpt_detector,
                                                Properties.Resources.str_rpt_ser_no_detector,
                                                Properties.Resources.str_rpt_ser_no_inst};

            // Overwrites the single instrument row left by any earlier report.
            table_instrument.Rows[0]["detector"] = m_oMainForm.metroLabel_detector.Text;
            table_instrument.Rows[0]["ser_no_inst"] = m_oMainForm.Text.Substring(m_oMainForm.Text.IndexOf(':') + 1);
            table_instrument.Rows[0]["ser_no_detector"] = m_oMainForm.metroLabel_detector_ser_no_show.Text;

            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = table_instrument.Columns[i].ColumnName;
            }

            rc = RenderTable(rc,
                                rcPage,
                                Properties.Resources.str_rpt_instrument,
                                fields,
                                table_instrument,
                                fields_header, "f0");



            ///////////////////////////////////////////////////////////////////
            //meas times
            ///////////////////////////////////////////////////////////////////
            fields = new string[3];
            fields_header = new string[]    {   Properties.Resources.str_rpt_meas_date,
                                                Properties.Resources.str_rpt_preset_time,
                                                Properties.Resources.str_rpt_meas_time};
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = m_oMainForm.Table_system_test.Columns[i].ColumnName;
            }

            rc = RenderTable(rc,
                                rcPage,
                                Properties.Resources.str_rpt_meas_times,
                                fields,
                                m_oMainForm.Table_system_test,
                                fields_header, "f1");


            ///////////////////////////////////////////////////////////////////
            //test source tablepart1
            ///////////////////////////////////////////////////////////////////
            createTestSourceTablePart1();
            // Must follow createTestSourceTablePart1, which refills the row and the header array
            // passed below.
            fields = new string[table_test_source_part1.Columns.Count];

            for (int i = 0; i < table_test_source_part1.Columns.Count; i++)
            {
                fields[i] = table_test_source_part1.Columns[i].ColumnName;
            }

            // "testsourcepart1" makes RenderTableRow choose the format per column: columns 2 and
            // 3, activity and max deviation, get one decimal.
            rc = RenderTable(rc, rcPage,
                                Properties.Resources.str_rpt_test_source,
                                fields,
                                table_test_source_part1,
                                m_aszTestSourceHeaderPart1, "testsourcepart1");



            ///////////////////////////////////////////////////////////////////
            //test source tablepart2
            ///////////////////////////////////////////////////////////////////
            createTestSourceTablePart2();
            // Must follow createTestSourceTablePart2 for the same reason as part 1.
            fields = new string[table_test_source_part2.Columns.Count];

            for (int i = 0; i < table_test_source_part2.Columns.Count; i++)
            {
                fields[i] = table_test_source_part2.Columns[i].ColumnName;
            }
            // An empty source draws no heading text, so this table follows part 1.
            // "testsourcepart2" keeps the manufacture date as a short date and formats the
            // half-life according to its unit.
            rc = RenderTable(   rc, rcPage,
                                "",
                                fields,
                                table_test_source_part2,
                                m_aszTestSourceHeaderPart2, "testsourcepart2");

            ///////////////////////////////////////////////////////////////////
            //Results table part 1
            ///////////////////////////////////////////////////////////////////
            m_dtSystemTestResults = m_oMainForm.Table_system_test;
            fields = new string[2];
            // Both headers append the test-source unit from TestSourceCopy row 0 in brackets. For
            // example, unit "Bq" gives the label text followed by " [Bq]".
            fields_header = new string[] {  m_oMainForm.metroLabel_system_test_activity.Text + " [" + m_oMainForm.TestSourceCopy.Rows[0]["test_source_unit"] + "]",
                                            m_oMainForm.metroLabel_system_test_activity.Text + Properties.Resources.str_header_system_test_activity_without_corr + " [" + m_oMainForm.TestSourceCopy.Rows[0]["test_source_unit"] + "]"};

            // Columns 3 and 4 of Table_system_test, in that order, go under the two headers above.
            for (int i = 3; i < 5; i++)
            {
                fields[i - 3] = m_oMainForm.Table_system_test.Columns[i].ColumnName;
            }

            rc = RenderTable(   rc, rcPage,
                                Properties.Resources.str_rpt_results,
                                fields,
                                m_dtSystemTestResults,
                                fields_header, "");

            ///////////////////////////////////////////////////////////////////
            //Results table part 2
            ///////////////////////////////////////////////////////////////////
            m_dtSystemTestResults = m_oMainForm.Table_system_test;
            fields = new string[2];
            fields_header = new string[] {  Properties.Resources.str_rpt_deviation,
                                            Properties.Resources.str_rpt_result };

            // Looked up by name, so these two do not depend on column order. For an unknown name,
            // Columns[name] returns null and reading ColumnName then throws.
            fields[0] = m_oMainForm.Table_system_test.Columns["deviation"].ColumnName;
            fields[1] = m_oMainForm.Table_system_test.Columns["result"].ColumnName;

            // The empty format gives the deviation two decimals. The result cell is compared with
            // the passed and failed resource texts to choose its colour.
            rc = RenderTable(   rc,
                                rcPage,
                                "",
                                fields,
                                m_dtSystemTestResults,
                                fields_header, "");

            #region footer
            m_oDateTimeNow = DateTime.Now;
            #endregion

            addHeaders();
            addFooters();

            try
            {
                c1PdfDocument_report.ImageQuality = ImageQualityEnum.High;
                // The file name is the test source name, then date and time as yyyyMMdd_HHmmss, in
                // the folder returned by Utilities.getSystemTestPath.
                string szPath = Utilities.getSystemTestPath(m_szProductName) +
                    m_oMainForm.TestSourceCopy.Rows[0]["test_source_name"] + "_" +
                    m_oDateTimeNow.Year.ToString() +
                    m_oDateTimeNow.Month.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Day.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    "_" +
                    m_oDateTimeNow.Hour.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Minute.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    m_oDateTimeNow.Second.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                    ".pdf";

                this.c1PdfDocument_report.Save(szPath);

                m_oMainForm.metroLabel_message.Text = szPath;
                Process.Start(szPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the sample measurement report from Table_sundry, Table_sample and
        /// Table_meas_values. It prints the times, the sample data, the activities against their
        /// limits, the two uncertainty tables and the raw rates. Measured values come from the last
        /// row of Table_meas_values, and units from its first row. The alpha and beta rows run
        /// through every results table in the same order. Spacing is tighter than in the other
        /// reports: the title starts 100 points down, and paragraphs are followed by 12 points
        /// instead of 24.
        /// </summary>
        public void createReportSampleMeas()
        {
            c1PdfDocument_report.Clear();

        #region manage document
            c1PdfDocument_report.DocumentInfo.Title = Properties.Resources.str_rpt_sample + " " + Properties.Resources.str_report + "\t" + Properties.Resources.str_rpt_Lb201;
            #endregion

            m_oMainForm.metroLabel_message.Text = Properties.Resources.str_creating_pdf;

            RectangleF rcPage = GetPageRect();
            RectangleF rc = rcPage;
            rc.Inflate(-10, 0);
            Font fntDDL = new Font(m_szFont, 8, FontStyle.Regular);
            Font fntSource = new Font(m_szFont, 14, FontStyle.Bold);

            string[] fields = null;
            string[] fields_header = null;

            //title
            rc.Y += 100;
            Font fnt = new Font(m_szFont, 16, FontStyle.Bold);
            rc = RenderParagraph(c1PdfDocument_report.DocumentInfo.Title, fnt, rcPage, rc);
            rc.Y += 12;

            //intro
            fnt = new Font(m_szFont, 12, FontStyle.Regular);
            // The comment comes from row 0 of Table_sundry, so that table needs at least one row.
            rc = RenderParagraph(Properties.Resources.str_rpt_comment + m_oMainForm.Table_sundry.Rows[0]["comment"].ToString(), fnt, rcPage, rc);
            rc.Y += 12;

            ///////////////////////////////////////////////////////////////////
            //meas times
            ///////////////////////////////////////////////////////////////////
            fields = new string[6];
            fields_header = new string[] {  Properties.Resources.str_rpt_meas_date,
                                            Properties.Resources.str_rpt_preset_time,
                                            Properties.Resources.str_rpt_meas_time,
                                            Properties.Resources.str_rpt_life_time,
                                            Properties.Resources.str_rpt_dead_time,
                                            Properties.Resources.str_rpt_meas_cycles};

            // Columns 0 to 5 of Table_sundry match the six headers by position.
            for (int i = 0; i < 6; i++)
            {
                fields[i] = m_oMainForm.Table_sundry.Columns[i].ColumnName;
            }

            rc = RenderTable(rc,
                            rcPage,
                            Properties.Resources.str_rpt_meas_times,
                            fields,
                            m_oMainForm.Table_sundry,
                            fields_header, "f1");



            ///////////////////////////////////////////////////////////////////
            //sample (0,1,...m_nCycles)
            ///////////////////////////////////////////////////////////////////
            string title_fill_level = Properties.Resources.str_rpt_fill_level_percent;

            // Leaves out two columns at each end. With a nine-column Table_sample, fields holds
            // columns 2 to 6, giving five names for the five headers. Cell widths in
            // RenderTableRow come from fields and in RenderTableHeader from the headers, so the
            // two counts must agree for the cells to line up.
            fields = new string[m_oMainForm.Table_sample.Columns.Count - 4];
            fields_header = new string[] {  Properties.Resources.str_rpt_gamma1_nuclide,
                                            Properties.Resources.str_rpt_gamma2_nuclide,
                                           Properties.Resources.str_rpt_weight,
                                           title_fill_level,
                                           Properties.Resources.str_rpt_spillover};

            // Subtracting 2 places column 2 at field 0. The loop stops two columns before the end.
            for (int i = 2; i < m_oMainForm.Table_sample.Columns.Count - 2; i++)
            {
                fields[i - 2] = m_oMainForm.Table_sample.Columns[i].ColumnName;
            }

            // "fill_vol" gives the fifth field, under the spillover header, two decimals; all
            // other numeric fields print as whole numbers.
            rc = RenderTable(rc, rcPage,
                            Properties.Resources.str_rpt_sample,
                            fields,
                            m_oMainForm.Table_sample,
                            fields_header, "fill_vol");

            ///////////////////////////////////////////////////////////////////
            //results
            ///////////////////////////////////////////////////////////////////
            //activity
            createResultsTableActivity();
            // Counted after createResultsTableActivity has removed the accuracy column, so there
            // are five fields to match the five headers.
            fields = new string[table_results_activity.Columns.Count];

            for (int i = 0; i < table_results_activity.Columns.Count; i++)
            {
                fields[i] = table_results_activity.Columns[i].ColumnName;
            }

            // Numbers print with two decimals. The remarks cell at column index 4 is the legend
            // that RenderTableRow checks when colouring the cells of each row.
            rc = RenderTable(rc, rcPage, 
                            Properties.Resources.str_rpt_activities,
                            fields, 
                            table_results_activity,
                            m_aszResultsActivityHeader, "");


            //errors
            //Part1
            createResultsTableErrorsPart1();
            // Field order is the table's column order, which is the same order
            // createResultsTableErrorsPart1 uses for its header array.
            fields = new string[table_results_errors_part1.Columns.Count];

            for (int i = 0; i < table_results_errors_part1.Columns.Count; i++)
            {
                fields[i] = table_results_errors_part1.Columns[i].ColumnName;
            }

            // Each header already carries the unit, so the cells hold only two-decimal numbers.
            rc = RenderTable(rc, rcPage, 
                            Properties.Resources.str_rpt_iso_11929,
                            fields, 
                            table_results_errors_part1,
                            m_aszResultsErrorsHeaderPart1, "");

            //Part2
            createResultsTableErrorsPart2();
            fields = new string[table_results_errors_part2.Columns.Count];

            for (int i = 0; i < table_results_errors_part2.Columns.Count; i++)
            {
                fields[i] = table_results_errors_part2.Columns[i].ColumnName;
            }

            // No heading is drawn: part 2 continues part 1 with the same two rows, alpha then
            // beta.
            rc = RenderTable(rc, rcPage,
                            "",
                            fields, 
                            table_results_errors_part2,
                            m_aszResultsErrorsHeaderPart2, "");


            ///////////////////////////////////////////////////////////////////
            //rawdata
            ///////////////////////////////////////////////////////////////////
            createRawDataTable();
            // Four fields, matching the four raw-data headers filled by createRawDataTable.
            fields = new string[table_raw_data.Columns.Count];

            for (int i = 0; i < table_raw_data.Columns.Count; i++)
            {
                fields[i] = table_raw_data.Columns[i].ColumnName;
            }

            // "f2" applies to every column. The nuclide name fails the number parse and prints as
            // text.
            rc = RenderTable(rc, rcPage, 
                            Properties.Resources.str_rpt_header_raw_data,
                            fields,
                            table_raw_data,
                            m_aszRawDataHeader, "f2");

            #region footer
            m_oDateTimeNow = DateTime.Now;
            #endregion

                addHeaders();
            addFooters();

            try
            {
                c1PdfDocument_report.ImageQuality = ImageQualityEnum.High;
                // The file name follows the release report pattern, but uses Table_sample's
                // nuclides and the folder returned by Utilities.getDataPath.
                string szPath = Utilities.getDataPath(m_szProductName) +
                                m_oMainForm.Table_sample.Rows[0]["alpha_nuclide"] + "_" +
                                m_oMainForm.Table_sample.Rows[0]["beta_nuclide"] + "_" +
                                m_oDateTimeNow.Year.ToString() +
                                m_oDateTimeNow.Month.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                                m_oDateTimeNow.Day.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                                "_" +
                                m_oDateTimeNow.Hour.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                                m_oDateTimeNow.Minute.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                                m_oDateTimeNow.Second.ToString("d2", Thread.CurrentThread.CurrentUICulture) +
                                ".pdf";

                this.c1PdfDocument_report.Save(szPath);

                m_oMainForm.metroLabel_message.Text = szPath;
                Process.Start(szPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        ///////////////////////////////////////////////////////////////////////
        //Data Tables
        ///////////////////////////////////////////////////////////////////////
        private void createResultsTableActivity()
        {
            // The accuracy column is dropped before the rows are filled, leaving five columns:
            // nuclide, activity, limit, unit, remarks. That puts the colour key in RenderTableRow
            // on "remarks" (index 4) and matches the five headers set below. Each report starts
            // with an empty table.
            if (table_results_activity.Columns.Contains("accuracy"))
                table_results_activity.Columns.Remove("accuracy");
            // Clearing first keeps rows from an earlier report out of this one.
            table_results_activity.Rows.Clear();

            row_results_activity = table_results_activity.NewRow();
            row_results_activity["nuclide"] = m_oMainForm.Table_sample.Rows[0]["alpha_nuclide"];
            // The activity comes from the newest, last row of Table_meas_values, and the unit from
            // its first row. If Table_meas_values is empty, the index is -1 and this throws.
            row_results_activity["activity"] = m_oMainForm.Table_meas_values.Rows[m_oMainForm.Table_meas_values.Rows.Count - 1]["meas_1"];
            row_results_activity["limit"] = m_oMainForm.Table_sample.Rows[0]["alarm_thres_meas_1"];
            row_results_activity["unit"] = m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"];

            // The comparison is strict: activity 0.4 against limit 0.5 is OK, while 0.5 against
            // 0.5 fails. Both casts need the cells to hold doubles, and a DBNull copied from the
            // source throws.
            if ((double)row_results_activity["activity"] < (double)row_results_activity["limit"])
            {
                row_results_activity["remarks"] = Properties.Resources.str_remarks_ok;
            }
            else
            {
                row_results_activity["remarks"] = Properties.Resources.str_failed;
            }
            table_results_activity.Rows.Add(row_results_activity);

            // The beta row repeats the same steps, using beta_nuclide and the _2 columns of the
            // same rows.
            row_results_activity = table_results_activity.NewRow();
            row_results_activity["nuclide"] = m_oMainForm.Table_sample.Rows[0]["beta_nuclide"];
            row_results_activity["activity"] = m_oMainForm.Table_meas_values.Rows[m_oMainForm.Table_meas_values.Rows.Count - 1]["meas_2"];
            row_results_activity["limit"] = m_oMainForm.Table_sample.Rows[0]["alarm_thres_meas_2"];
            row_results_activity["unit"] = m_oMainForm.Table_meas_values.Rows[0]["unit_meas_2"];
            if ((double)row_results_activity["activity"] < (double)row_results_activity["limit"])
            {
                row_results_activity["remarks"] = Properties.Resources.str_remarks_ok;
            }
            else
            {
                row_results_activity["remarks"] = Properties.Resources.str_failed;
            }
            table_results_activity.Rows.Add(row_results_activity);

            // Sized from the current column count, which is five after the removal, so indices 0
            // to 4 exist.
            m_aszResultsActivityHeader = new string[table_results_activity.Columns.Count];
            m_aszResultsActivityHeader[0] = Properties.Resources.str_header_nuclide;
            m_aszResultsActivityHeader[1] = Properties.Resources.str_header_activity;
            m_aszResultsActivityHeader[2] = Properties.Resources.str_rpt_limit;
            m_aszResultsActivityHeader[3] = Properties.Resources.str_header_unit;
            m_aszResultsActivityHeader[4] = Properties.Resources.str_header_remarks;
        }

        private void createResultsTableErrorsPart1()
        {
            // Index of the newest row of Table_meas_values, used for every value below. The header
            // units are read from row 0 instead.
            int nIndex_meas_values = m_oMainForm.Table_meas_values.Rows.Count - 1;
            table_results_errors_part1.Rows.Clear();
            row_results_errors_part1 = table_results_errors_part1.NewRow();
            row_results_errors_part1["nuclide"] = m_oMainForm.Table_sample.Rows[0]["alpha_nuclide"];
            row_results_errors_part1["uncertainty"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["uncertainty_abs_1"];
            row_results_errors_part1["detection_limit"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["detection_limit_1"];
            row_results_errors_part1["decision_thres"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["decision_thres_1"];
            table_results_errors_part1.Rows.Add(row_results_errors_part1);

            row_results_errors_part1 = table_results_errors_part1.NewRow();
            row_results_errors_part1["nuclide"] = m_oMainForm.Table_sample.Rows[0]["beta_nuclide"];
            row_results_errors_part1["uncertainty"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["uncertainty_abs_2"];
            row_results_errors_part1["detection_limit"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["detection_limit_2"];
            row_results_errors_part1["decision_thres"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["decision_thres_2"];
            table_results_errors_part1.Rows.Add(row_results_errors_part1);

            m_aszResultsErrorsHeaderPart1[0] = Properties.Resources.str_header_nuclide;
            // Every header in this method uses the unit_meas_1 value, so the beta row's numbers
            // appear under that unit as well.
            m_aszResultsErrorsHeaderPart1[1] = Properties.Resources.str_header_uncertainty + "[" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
            m_aszResultsErrorsHeaderPart1[2] = Properties.Resources.str_header_detection_limit + " [" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
            m_aszResultsErrorsHeaderPart1[3] = Properties.Resources.str_header_decision_thres + " [" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";

        }

        /// <summary>
        /// Builds the same two rows in the same order as part 1, alpha values (_1) then beta values
        /// (_2), but with no nuclide column; part 1's rows name them.
        /// </summary>
        private void createResultsTableErrorsPart2()
        {
            int nIndex_meas_values = m_oMainForm.Table_meas_values.Rows.Count - 1;
            table_results_errors_part2.Rows.Clear();
            row_results_errors_part2 = table_results_errors_part2.NewRow();
            row_results_errors_part2["best_est"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["best_est_1"];
            row_results_errors_part2["unc_best_est"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["unc_best_est_1"];
            row_results_errors_part2["lower_limit_conf"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["lower_limit_conf_1"];
            row_results_errors_part2["upper_limit_conf"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["upper_limit_conf_1"];
            table_results_errors_part2.Rows.Add(row_results_errors_part2);

            row_results_errors_part2 = table_results_errors_part2.NewRow();
            row_results_errors_part2["best_est"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["best_est_2"];
            row_results_errors_part2["unc_best_est"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["unc_best_est_2"];
            row_results_errors_part2["lower_limit_conf"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["lower_limit_conf_2"];
            row_results_errors_part2["upper_limit_conf"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["upper_limit_conf_2"];
            table_results_errors_part2.Rows.Add(row_results_errors_part2);

            // The headers again take their unit from unit_meas_1 in row 0 of Table_meas_values.
            m_aszResultsErrorsHeaderPart2[0] = Properties.Resources.str_header_best_est + "[" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
            m_aszResultsErrorsHeaderPart2[1] = Properties.Resources.str_header_unc_best_est + " [" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
            m_aszResultsErrorsHeaderPart2[2] = Properties.Resources.str_header_lower_limit_conf + " [" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
            m_aszResultsErrorsHeaderPart2[3] = Properties.Resources.str_header_upper_limit_conf + " [" + m_oMainForm.Table_meas_values.Rows[0]["unit_meas_1"] + "]";
        }

        private void createRawDataTable()
        {
            // Newest row of Table_meas_values, shared by both nuclide rows.
            int nIndex_meas_values = m_oMainForm.Table_meas_values.Rows.Count - 1;
            table_raw_data.Rows.Clear();
            row_raw_data = table_raw_data.NewRow();
            row_raw_data["nuclide_name"] = m_oMainForm.Table_sample.Rows[0]["alpha_nuclide"];
            row_raw_data["bkg_cps"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["bkg_meas_1"];
            row_raw_data["raw_data"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["gross_rate_meas_1"];
            // The gross column is the sum of the two source values; for example, 0.2 plus 1.5
            // gives 1.7. Both casts need the cells to hold doubles, otherwise this throws before
            // the row is added.
            row_raw_data["raw_data_gross"] = (double)m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["bkg_meas_1"] + (double)m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["gross_rate_meas_1"];
            table_raw_data.Rows.Add(row_raw_data);

            row_raw_data = table_raw_data.NewRow();
            row_raw_data["nuclide_name"] = m_oMainForm.Table_sample.Rows[0]["beta_nuclide"];
            row_raw_data["bkg_cps"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["bkg_meas_2"];
            row_raw_data["raw_data"] = m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["gross_rate_meas_2"];
            row_raw_data["raw_data_gross"] = (double)m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["bkg_meas_2"] + (double)m_oMainForm.Table_meas_values.Rows[nIndex_meas_values]["gross_rate_meas_2"];
            table_raw_data.Rows.Add(row_raw_data);

            m_aszRawDataHeader[0] = Properties.Resources.str_header_nuclide;
            m_aszRawDataHeader[1] = Properties.Resources.str_rpt_bkg_cps;
            m_aszRawDataHeader[2] = Properties.Resources.str_rpt_raw_data;
            m_aszRawDataHeader[3] = Properties.Resources.str_rpt_raw_data_gross;

        }

        /// <summary>
        /// Copies four values from TestSourceCopy row 0. The activity header is the MainForm
        /// label's current text rather than a resource.
        /// </summary>
        private void createTestSourceTablePart1()
        {
            table_test_source_part1.Rows.Clear();
            row_test_source_part1 = table_test_source_part1.NewRow();
            row_test_source_part1["test_source_name"] = m_oMainForm.TestSourceCopy.Rows[0]["test_source_name"];
            row_test_source_part1["nuclide"] = m_oMainForm.TestSourceCopy.Rows[0]["nuclide"];
            row_test_source_part1["activity"] = m_oMainForm.TestSourceCopy.Rows[0]["activity"];
            row_test_source_part1["max_deviation"] = m_oMainForm.TestSourceCopy.Rows[0]["max_deviation"];
            table_test_source_part1.Rows.Add(row_test_source_part1);

            m_aszTestSourceHeaderPart1[0] = Properties.Resources.str_header_test_source_name;
            m_aszTestSourceHeaderPart1[1] = Properties.Resources.str_header_nuclide;
            m_aszTestSourceHeaderPart1[2] = m_oMainForm.metroLabel_system_test_activity.Text;
            m_aszTestSourceHeaderPart1[3] = Properties.Resources.str_header_test_source_max_deviation;

        }

        private void createTestSourceTablePart2()
        {
            table_test_source_part2.Rows.Clear();
            row_test_source_part2 = table_test_source_part2.NewRow();
            // Copied as is. RenderTableRow later casts this cell to DateTime, so the source must
            // hold a date.
            row_test_source_part2["date_manufacture"] = m_oMainForm.TestSourceCopy.Rows[0]["date_manufacture"];
            row_test_source_part2["half_life"] = m_oMainForm.TestSourceCopy.Rows[0]["half_life"];
            // The flag is stored as the yes or no resource text, because the column is typed
            // String. The cast needs a bool in TestSourceCopy.
            string halflifeactivated = (bool)m_oMainForm.TestSourceCopy.Rows[0]["half_life_activated"] ? Properties.Resources.str_yes : Properties.Resources.str_no;
            row_test_source_part2["half_life_activated"] = halflifeactivated;
            row_test_source_part2["cal_factor"] = m_oMainForm.TestSourceCopy.Rows[0]["cal_factor"];

            table_test_source_part2.Rows.Add(row_test_source_part2);

            m_aszTestSourceHeaderPart2[0] = Properties.Resources.str_header_test_source_date_manufacture;
            // The half-life and calibration factor headers carry their units in brackets. The
            // half-life unit also decides that column's number format in RenderTableRow.
            m_aszTestSourceHeaderPart2[1] = Properties.Resources.str_header_test_source_half_life + " [" + m_oMainForm.TestSourceCopy.Rows[0]["unit_half_life"] + "]";
            m_aszTestSourceHeaderPart2[2] = Properties.Resources.str_header_test_source_half_life_correction;
            m_aszTestSourceHeaderPart2[3] = Properties.Resources.str_header_cal_factor + " [" + m_oMainForm.TestSourceCopy.Rows[0]["unit_calfac"] + "]";
        }

        /// <summary>
        /// Shrinks the page by 72 points, one inch, on every side. For example, a 612 by 792 point
        /// page gives a 468 by 648 rectangle starting at 72, 72. Layout, banner and frame are
        /// placed relative to it, while the footer and the vertical product text are drawn in the
        /// margin outside it.
        /// </summary>
        private RectangleF GetPageRect()
        {
            RectangleF rc = c1PdfDocument_report.PageRectangle;
            rc.Inflate(-72, -72);
            return rc;
        }

        /// <summary>
        /// Draws the text in gray at the cursor, wrapped to the cursor width. It returns the cursor
        /// moved down by the measured height, with that height kept in Height. If the block would
        /// pass the bottom of rcPage, it starts a new page first and places the text 120 points
        /// below the top. For example, cursor Y 300 and a 20-point text return Y 320 and height 20.
        /// outline adds a rule above the text and a bookmark at its Y, and linkTarget registers the
        /// text as a named target.
        /// </summary>
        private RectangleF RenderParagraph(string text, Font font, RectangleF rcPage, RectangleF rc, bool outline, bool linkTarget)
        {
            
            var size = c1PdfDocument_report.MeasureString(text, font, rc.Width);
            rc.Height = size.Height;

            if (rc.Bottom > rcPage.Bottom)
            {
                c1PdfDocument_report.NewPage();
                rc.Y = rcPage.Top + 120;
            }

            c1PdfDocument_report.DrawString(text, font, Brushes.Gray, rc);
            if (outline)
            {
                c1PdfDocument_report.DrawLine(Pens.Black, rc.X, rc.Y, rc.Right, rc.Y);
                c1PdfDocument_report.AddBookmark(text, 0, rc.Y);
            }

            if ( linkTarget )
            {
                c1PdfDocument_report.AddTarget(text, rc);
            }

            rc.Offset(0, rc.Height);
            return rc;
        }

        /// <summary>
        /// Same as the full overload, with no link target.
        /// </summary>
        private RectangleF RenderParagraph(string text, Font font, RectangleF rcPage, RectangleF rc, bool outline)
        {
            return RenderParagraph(text, font, rcPage, rc, outline, false);
        }

        /// <summary>
        /// The overload used throughout this class: a plain paragraph with no rule, bookmark or
        /// target.
        /// </summary>
        internal RectangleF RenderParagraph(string text, Font font, RectangleF rcPage, RectangleF rc)
        {
            return RenderParagraph(text, font, rcPage, rc, false, false);
        }

        /// <summary>
        /// Draws the banner resource at the top of every existing page, so it must run after the
        /// last content page exists. The height is the image's pixel height converted from 96 dpi
        /// to points and capped at 30% of the margin rectangle's height. For example, a 128-pixel
        /// image gives 96 points. Scale mode fits the image into that box, centred.
        /// </summary>
        private void addHeaders()
        {
            var img = Properties.Resources.strahlen_header;
            for (int i = 0; i < c1PdfDocument_report.Pages.Count; i++)
            {
                // CurrentPage switches drawing to page i. Both this loop and the footer loop rely
                // on it to draw on pages already passed.
                c1PdfDocument_report.CurrentPage = i;

                //draw page header
                var rcPg = GetPageRect();
                var rc = rcPg;
                rc.Inflate(-10, 0);
                rc.Height = Math.Min(img.Height / 96f * 72, rcPg.Height * .3f);
                c1PdfDocument_report.DrawImage(img, rc,
                    ContentAlignment.MiddleCenter, ImageSizeModeEnum.Scale);
            }
        }

        /// <summary>
        /// For every page it draws four things. Below the bottom edge of the margin rectangle go
        /// the title and timestamp on the left and "Page n of m" on the right. To the right of the
        /// rectangle the product name and version run vertically. Gray lines are drawn along the
        /// bottom and right edges. m_oDateTimeNow must be set first, and the invariant culture
        /// gives the same date format on any machine. The page total is read during drawing, so
        /// this must run after the last page exists.
        /// </summary>
        private void addFooters()
        {
            Font fnt = new Font(m_szFont, 9, FontStyle.Regular);
            Font ffnt = new Font(m_szFont, 14, FontStyle.Bold);

            StringFormat fmt = new StringFormat();
            // Far alignment right-aligns the page number inside the same rectangle that holds the
            // left-aligned title.
            fmt.Alignment = StringAlignment.Far;

            StringFormat fmtheader = new StringFormat();
            // DirectionVertical turns the product text so that it runs down the page; Center
            // centres it along the height of the strip.
            fmtheader.FormatFlags |= StringFormatFlags.DirectionVertical;
            fmtheader.Alignment = StringAlignment.Center;

            for (int i = 0; i < c1PdfDocument_report.Pages.Count; i++)
            {
                c1PdfDocument_report.CurrentPage = i;

                //draw, page footer
                var rcPg = GetPageRect();
                var rcl = rcPg;
                // The footer band is 12 points high and starts 6 points below the bottom edge of
                // the margin rectangle.
                rcl.Y = rcl.Bottom + 6;
                rcl.Height = 12;

                var rcfooter = rcPg;
                // The vertical text strip starts 6 points to the right of the margin rectangle and
                // spans its full height.
                rcfooter.X = rcPg.Right + 6;

                //title and date
                string s = c1PdfDocument_report.DocumentInfo.Title +
                    "\t" + m_oDateTimeNow.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // The tab separates the title from the timestamp in the same left-aligned string.
                c1PdfDocument_report.DrawString(s, fnt, Brushes.Gray, rcl);

                //page#
                s = string.Format("Page {0} of {1}", i + 1, c1PdfDocument_report.Pages.Count);
                // The page number is i + 1 because the loop index starts at 0; for example, i = 0
                // of three pages prints "Page 1 of 3".
                c1PdfDocument_report.DrawString(s, fnt, Brushes.Gray, rcl, fmt);

                //draw device name, vertically
                s = m_szProductName + "    " + Properties.Resources.str_version +  " " + Application.ProductVersion; //Version
                c1PdfDocument_report.DrawString(s, ffnt, Brushes.LightGray, rcfooter, fmtheader);

                //draw frame
                c1PdfDocument_report.DrawLine(Pens.Gray, rcPg.Left, rcPg.Bottom, rcPg.Right, rcPg.Bottom);
                c1PdfDocument_report.DrawLine(Pens.Gray, rcPg.Right, rcPg.Top, rcPg.Right, rcPg.Bottom);
            }
        }

        /// <summary>
        /// Draws an image at the cursor using the same height rule as the banner. If it would pass
        /// the bottom, it first starts a new page and draws 120 points down. It returns the cursor
        /// 12 points below the image. When p_bStretch is true, Stretch fills the whole box;
        /// otherwise Scale fits the image inside it.
        /// </summary>
        private RectangleF RenderImage(RectangleF rcPage, RectangleF rc, Image p_img, bool p_bStretch)
        {
            var img = p_img;
            rc.Height = Math.Min(img.Height / 96f * 72, rcPage.Height * .3f);

            if (rc.Bottom > rcPage.Bottom)
            {
                c1PdfDocument_report.NewPage();
                rc.Y = rcPage.Y + 120;
            }
            c1PdfDocument_report.DrawImage(img, rc, ContentAlignment.MiddleCenter, p_bStretch ? ImageSizeModeEnum.Stretch : ImageSizeModeEnum.Scale);
            rc.Y = rc.Bottom + 12;

            return rc;
        }

        /// <summary>
        /// Draws a heading paragraph, the header row, and then one row per DataRow of p_nTable.
        /// fields names the columns in print order, and fields_header supplies their headings.
        /// p_szFormat can be a numeric format such as "f0" applied to every parsable cell, a key
        /// such as "fill_vol" or "testsourcepart2" that RenderTableRow resolves per column, or
        /// empty, which becomes "f2". rc.Height still holds the heading paragraph's height at the
        /// end, so the gap after the table is that height plus 12.
        /// </summary>
        private RectangleF RenderTable(RectangleF rc, RectangleF rcPage, string source, string[] fields, DataTable p_nTable, string[] fields_header, string p_szFormat)
        {
            Font hdrFont = new Font(m_szFont, 12, FontStyle.Bold);
            Font hdrTableFont = new Font(m_szFont, 9, FontStyle.Bold);
            Font font = new Font(m_szFont, 10, FontStyle.Regular);

            // Drawn at the current cursor, and it may start a new page if the text would pass the
            // bottom.
            rc = RenderParagraph(source, hdrFont, rcPage, rc);

            // The header row is drawn without a page-break check; only rows trigger one.
            rc = RenderTableHeader(hdrTableFont, rc, fields_header);

            int count = 0;

            foreach (DataRow dr in p_nTable.Rows)
            {
                string format = "f0"; 
                // An empty format means "f2" for every row; any other value is passed through
                // unchanged.
                if (p_szFormat == string.Empty)
                {
                    format = "f2";
                    count++;
                }
                else
                {
                    format = p_szFormat;
                }
                rc = RenderTableRow(font, hdrTableFont, rcPage, rc, fields, fields_header, dr, format);
            }

            //spacing
            rc.Y = rc.Bottom + 12;

            // The fonts are created and disposed on every call, so nothing leaks between tables.
            hdrFont.Dispose();
            hdrTableFont.Dispose();
            font.Dispose();
            return rc;
        }

        /// <summary>
        /// Splits the cursor width evenly over the header texts, sizes every cell to the tallest
        /// wrapped text, and draws each as a shaded, outlined cell with its text indented 4 points.
        /// For example, a width of 400 with four headers gives 100-point cells. It returns the
        /// cursor moved down by the cell height. It never breaks the page itself; RenderTableRow
        /// calls it again after a break.
        /// </summary>
        private RectangleF RenderTableHeader(Font font, RectangleF rc, string[] fields)
        {
            //divide the width so it fits within the parent
            RectangleF rcw = rc;
            rcw.Width = rc.Width / fields.Length;
            rcw.Height = 0;

            //calculate height with current height so it fits all the text in all cells
            foreach (string header in fields)
            {
                var size = c1PdfDocument_report.MeasureString(header, font, rcw.Width);
                var nHeight = size.Height;
                rcw.Height = Math.Max(rcw.Height, nHeight);
            }

            // render table header cells with a little shade
            Pen pen = new Pen(Brushes.Gray, .1f);
            foreach (string header in fields)
            {
                c1PdfDocument_report.FillRectangle(Brushes.WhiteSmoke, rcw);
                c1PdfDocument_report.DrawRectangle(pen, rcw);
                // Indent and undo keep the text 4 points off each border, while Offset still steps
                // by the full cell width.
                rcw.Inflate(-4, 0); //Indent text
                c1PdfDocument_report.DrawString(header, font, Brushes.Gray, rcw);
                rcw.Inflate(4, 0);
                rcw.Offset(rcw.Width, 0);
            }
            pen.Dispose();
            rc.Offset(0, rcw.Height);
            return rc;
        }

        /// <summary>
        /// Draws one DataRow as cells of equal width. A first pass works out each cell's text and
        /// the tallest wrapped height. If the row would then pass the bottom of rcPage, it starts a
        /// new page 120 points down and repeats the table header there. A second pass recomputes
        /// the same texts, fills a background colour, outlines the cell and draws the text
        /// right-aligned and vertically centred. Numeric text is parsed in the current culture and
        /// reformatted with the chosen format in the UI culture.
        /// </summary>
        private RectangleF RenderTableRow(Font font, Font hdrFont, RectangleF rcPage, RectangleF rc, string[] fields, string[] fields_header, DataRow dr, string p_szFormat)
        {
            //divide the width so it fits within the parent
            RectangleF rcw = rc;
            rcw.Width = rc.Width / fields.Length;
            rcw.Height = 0;

            int count = 0;
            // The caller's value is kept because the key formats overwrite p_szFormat column by
            // column, and the key itself must stay testable for every column.
            string szFormatBackup = p_szFormat;

            //calculate height with current height so it fits all the text in all cells
            rcw.Inflate(-4, 0);//Indent Text
            // The measuring pass runs at the indented width, the same width at which the text is
            // later drawn.
            foreach (string val in fields)
            {
                string szValue = dr[val].ToString();
                try
                {
                // With "fill_vol", the fifth column (count 4) gets two decimals and the others
                // print as whole numbers.
                if (szFormatBackup == "fill_vol")
                {
                    p_szFormat = "f0";
                    if (count == 4)
                    {
                        p_szFormat = "f2";
                    }
                    count++;
                }
                else if (szFormatBackup == "calibration")
                {
                    // With "calibration", columns get one decimal, except the fifth, which prints
                    // as a whole number.
                    p_szFormat = "f1";
                    if (count == 4)
                    {
                        p_szFormat = "f0";
                    }
                    count++;
                }
                else if(szFormatBackup == "testsourcepart1")
                {
                    // With "testsourcepart1", columns 2 and 3 get one decimal.
                    if (count == 2 || count == 3)
                    {
                        p_szFormat = "f1";
                    }
                    count++;
                }
                else if (szFormatBackup == "testsourcepart2")
                {
                    if (count == 0)
                    {
                        // Only the date part of the manufacture date is printed, in the current
                        // culture's short date form.
                        szValue = ((DateTime)dr[val]).ToShortDateString();
                    }
                    else if(count == 1)
                    {
                        // The half-life gets three decimals, or whole numbers when the unit text
                        // equals the seconds resource; for example, 30.1234 prints as 30.123 or as
                        // 30.
                        p_szFormat = "f3";
                        if((string)m_oMainForm.TestSourceCopy.Rows[0]["unit_half_life"] == Properties.Resources.str_cmp_seconds)
                        {
                            p_szFormat = "f0";
                        }
                    }
                    count++;
                }
                // Skips the number step only for the date column: count was 0 when the date was
                // handled and is already 1 after the increment above. For every other column and
                // format, the parse runs.
                if (szFormatBackup != "testsourcepart2" || count != 1)
                {
                // DataRow ToString gives text in the current culture, so it is parsed with it and
                // formatted with the UI culture.
                double dValue = Convert.ToDouble(szValue, Thread.CurrentThread.CurrentCulture);
                szValue = dValue.ToString(p_szFormat, Thread.CurrentThread.CurrentUICulture);
                }                

                }
                catch (Exception ex)
                {
                    // A failed parse or cast is only logged. szValue keeps the text it already
                    // had, which is how text columns pass through unchanged.
                    Console.WriteLine(ex.Message);
                }

                var size = c1PdfDocument_report.MeasureString(szValue, font, rcw.Width);
                var nHeight = size.Height;
                // The row height is the tallest cell's wrapped height.
                rcw.Height = Math.Max(rcw.Height, nHeight);
            }

            // Undoes the indent, so the page-break test and the cells use the full cell width.
            rcw.Inflate(4, 0);

            //page break/new page: the table's headers again, below the banner
            if (rcw.Bottom > rcPage.Bottom)
            {
                c1PdfDocument_report.NewPage();
                // Placing the row 120 points below the top leaves room for the banner. The header
                // row is repeated, and the row is drawn under it.
                rc.Y = rcPage.Y + 120;
                rc = RenderTableHeader(hdrFont, rc, fields_header);
                // rcw follows rc to the new page's Y, and its measured height is kept.
                rcw.Y = rc.Y;
            }

            StringFormat fmta = new StringFormat();
            // Centres the cell text vertically. Alignment is set to Far per cell below, which
            // right-aligns the text.
            fmta.LineAlignment = StringAlignment.Center;

            // Reset so the per-column format rules repeat exactly as in the measuring pass and
            // give the same texts.
            count = 0;

            Pen pen = new Pen(Brushes.Gray, .1f);

            foreach (string val in fields)
            {

                string szValue = dr[val].ToString();
                // The legend is the column at position fields.Length - 1 of the row's table. It
                // matches the last printed field only when fields starts at column 0. For the five
                // activity columns it is remarks; for the release alpha section, whose fields are
                // columns 3 to 5, it is column 2.
                string legend = dr[fields.Length - 1].ToString();

                try
                {
                    if (val == "accuracy")
                    {
                        p_szFormat = "f1";
                    }
                    if (szFormatBackup == "fill_vol")
                    {
                        p_szFormat = "f0";
                        if (count == 4)
                        {
                            p_szFormat = "f2";
                        }
                        count++;
                    }
                    else if (szFormatBackup == "calibration")
                    {
                        p_szFormat = "f1";
                        if (count == 4)
                        {
                            p_szFormat = "f0";
                        }
                        count++;
                    }
                    else if (szFormatBackup == "testsourcepart1")
                    {
                        if (count == 2 || count == 3)
                        {
                            p_szFormat = "f1";
                        }
                        count++;
                    }
                    else if (szFormatBackup == "testsourcepart2")
                    {
                        if (count == 0)
                        {
                            // Must match the measuring loop, so the drawn text is the text whose
                            // height was measured.
                            szValue = ((DateTime)dr[val]).ToShortDateString();
                        }
                        else if (count == 1)
                        {
                            p_szFormat = "f3";
                            if ((string)m_oMainForm.TestSourceCopy.Rows[0]["unit_half_life"] == Properties.Resources.str_cmp_seconds)
                            {
                                p_szFormat = "f0";
                            }
                        }
                        count++;
                    }
                    // Same guard as in the measuring pass, so the date column keeps its short-date
                    // text.
                    if (szFormatBackup != "testsourcepart2" || count != 1)
                        {
                            double dValue = Convert.ToDouble(szValue, Thread.CurrentThread.CurrentCulture);
                    szValue = dValue.ToString(p_szFormat, Thread.CurrentThread.CurrentUICulture);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                fmta.Alignment = StringAlignment.Far;

                // The first match wins. A detection-limit remark gives LemonChiffon; a limit
                // remark, failed text or the str_release_contamned text gives Coral; a pre-alarm
                // remark gives Gold; an OK remark, passed text or str_release_not_contamned gives
                // Chartreuse. Otherwise the cell is left unfilled. The legend tests apply to every
                // cell in the row, while the value tests apply only to the matching cell.
                if (legend.Contains(LB124_LB134_Com.Properties.Resources.str_remarks_detection_limit))
                {
                    c1PdfDocument_report.FillRectangle(Brushes.LemonChiffon, rcw);
                }
                else if (legend.Contains(LB124_LB134_Com.Properties.Resources.str_remarks_limit) || szValue.Contains(Properties.Resources.str_failed) || szValue == Properties.Resources.str_release_contamned)
                {
                    c1PdfDocument_report.FillRectangle(Brushes.Coral, rcw);
                }
                else if (legend.Contains(LB124_LB134_Com.Properties.Resources.str_remarks_prealarm))
                {
                    c1PdfDocument_report.FillRectangle(Brushes.Gold, rcw);
                }
                else if (legend.Contains(LB124_LB134_Com.Properties.Resources.str_remarks_ok) || szValue.Contains(Properties.Resources.str_passed) || szValue == Properties.Resources.str_release_not_contamned)
                {
                    c1PdfDocument_report.FillRectangle(Brushes.Chartreuse, rcw);
                }

                // The outline is drawn after the fill so the border stays visible on coloured
                // cells.
                c1PdfDocument_report.DrawRectangle(pen, rcw);
                rcw.Inflate(-4, 0);
                c1PdfDocument_report.DrawString(szValue, font, Brushes.Black, rcw, fmta);
                rcw.Inflate(4, 0);
                rcw.Offset(rcw.Width, 0);
            }
            pen.Dispose();
            // Returns the cursor moved down by this row's height, on the new page if a break
            // happened.
            rc.Offset(0, rcw.Height);
            return rc;
        }
    }
}
