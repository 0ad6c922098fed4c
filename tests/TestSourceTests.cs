/*
 * Exercises the test-source editor against files in the fixture's run directory. The first test
 * adds, changes and deletes rows in the source grid, including with the Delete key and Undo. It
 * then saves to the SystemTest folder, follows the choice into the main window, and ends with a
 * sources file that cannot be read. The second test edits the nuclide list in its dialog and
 * checks what is written to TestSources.ini. The grid's private KeyDown handler is called through
 * reflection with a built Delete key event.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LB124_LB134_Com.Tests
{
    [Collection("Instrument")]
    public class TestSourceTests
    {
        private readonly InstrumentFixture m_oFixture;

        public TestSourceTests(InstrumentFixture p_oFixture)
        {
            m_oFixture = p_oFixture;
        }

        [Fact]
        public void TestSources_AddChangeDeleteAndSave_ReachTheMainWindow()
        {
            // The main form is built and shown directly here, not through Ui.OpenMainForm, and is
            // passed to the test-sources form's constructor.
            using (MainForm oMain = new MainForm())
            using (TestSourcesForm oForm = new TestSourcesForm(oMain))
            {
                oMain.Show();
                oForm.Show();
                Application.DoEvents();
                DataGridView oGrid = Ui.Find<DataGridView>(oForm, "dataGridView_test_sources");
                // A loaded row deleted with the Delete key comes back with Undo.
                oGrid.CurrentCell = oGrid.Rows[0].Cells[0];
                // Invoking the private handler with a Delete KeyEventArgs acts on the row of the
                // current cell, as a key press would.
                typeof(TestSourcesForm).GetMethod("dataGridView_test_sources_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(oForm, new object[] { oGrid, new KeyEventArgs(Keys.Delete) });
                // The loaded file holds one source, so after the delete the grid is empty.
                Assert.Equal(0, oGrid.Rows.Count);
                Ui.Click(oForm, "button_test_sources_undo");
                Assert.Equal("Default", oGrid.Rows[0].Cells["test_source_name"].Value);
                Ui.Click(oForm, "button_test_source_add");
                Ui.Click(oForm, "button_test_source_add");
                // Two adds after the restored row make three rows.
                Assert.Equal(3, oGrid.Rows.Count);
                oGrid.Rows[1].Cells["test_source_name"].Value = "Source B";
                // Cells[1] holds the nuclide, as TestSourceCopy shows further down.
                oGrid.Rows[1].Cells[1].Value = "Co-60";
                oGrid.Rows[2].Cells["test_source_name"].Value = "Source C";
                // Delete key on the current row removes it.
                oGrid.CurrentCell = oGrid.Rows[2].Cells[0];
                typeof(TestSourcesForm).GetMethod("dataGridView_test_sources_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(oForm, new object[] { oGrid, new KeyEventArgs(Keys.Delete) });
                // Source C was deleted before saving, so only two sources are stored.
                Ui.Click(oForm, "button_test_sources_save");

                // The main window offers the saved sources; the chosen one is the system-test source.
                ComboBox oChoice = Ui.Find<ComboBox>(oMain, "metroComboBox_test_source");
                Assert.Equal(new[] { "Default", "Source B" }, oChoice.Items.Cast<string>());
                oChoice.SelectedIndex = 1;
                // Choosing an entry fills TestSourceCopy with that source's nuclide and its
                // half-life.
                Assert.Equal("Co-60", oMain.TestSourceCopy.Rows[0]["nuclide"]);
                Assert.Equal(5.3, (double)oMain.TestSourceCopy.Rows[0]["half_life"]);
                string szFile = Path.Combine(m_oFixture.RunDir, "SystemTest", Properties.Resources.str_test_sources_filename);
                Assert.True(File.Exists(szFile));

                // A file that cannot be read is reported, and it cannot be saved over.
                string szSaved = File.ReadAllText(szFile);
                try
                {
                    // A truncated opening tag leaves the file unparseable.
                    File.WriteAllText(szFile, "<test_sources");
                    using (TestSourcesForm oBroken = new TestSourcesForm(oMain))
                    {
                        // Ui.Answer's result holds a single entry: one message box shown while the
                        // broken file loads.
                        Assert.Single(Ui.Answer(() => { oBroken.Show(); Application.DoEvents(); }));
                        Assert.False(Ui.Find<Button>(oBroken, "button_test_sources_save").Enabled);
                    }
                }
                finally
                {
                    File.WriteAllText(szFile, szSaved);
                }
            }
        }

        [Fact]
        public void TestSourceNuclides_AddChangeAndDelete_AreWrittenToTheIniFile()
        {
            // The nuclide dialog writes to this INI file in the same SystemTest folder.
            string szIni = Path.Combine(m_oFixture.RunDir, "SystemTest", "TestSources.ini");
            using (MainForm oMain = new MainForm())
            using (TestSourcesForm oForm = new TestSourcesForm(oMain))
            {
                oForm.Show();
                Application.DoEvents();
                Ui.Answer(() => Ui.Click(oForm, "button_test_sources_nuclides"), p_oOther: oDialog =>
                {
                    ListView oList = Ui.Find<ListView>(oDialog, "listView_test_source_nuclides");
                    TextBox oName = Ui.Find<TextBox>(oDialog, "textBox_test_source_nuclides_nuclide");
                    // The last row is the "new" entry.
                    oList.Items[oList.Items.Count - 1].Selected = true;
                    oName.Text = "Am-241";
                    Ui.Find<NumericUpDown>(oDialog, "numericUpDown_test_source_nuclides_half_life").Value = 432.2m;
                    Ui.Click(oDialog, "button_test_sources_nuclides_save");
                    // Rename the second nuclide, delete the first.
                    oList.Items[1].Selected = true;
                    oName.Text = "Co-60m";
                    Ui.Click(oDialog, "button_test_sources_nuclides_save");
                    oList.Items[0].Selected = true;
                    // With item 1 renamed to Co-60m, item 0 is deleted, and the expected list
                    // shows that only the renamed and later entries remain.
                    Ui.Click(oDialog, "button_test_source_nuclides_delete");
                    // The "new" entry is not deleted; the next new nuclide follows the others.
                    oList.Items[oList.Items.Count - 1].Selected = true;
                    // Deleting the "new" entry leaves the list unchanged.
                    Ui.Click(oDialog, "button_test_source_nuclides_delete");
                    oList.Items[oList.Items.Count - 1].Selected = true;
                    oName.Text = "Sr-90";
                    Ui.Click(oDialog, "button_test_sources_nuclides_save");
                    oDialog.Close();
                });
            }
            string szText = File.ReadAllText(szIni);
            // Entries are separated and ended by semicolons, and new nuclides are appended after
            // the existing ones in the order they were saved.
            Assert.Contains("nuclides=Co-60m;K-40;U-238se;Am-241;Sr-90;", szText);
            // Half-lives line up with the nuclides by position: 5.3 for Co-60m and 432.2 for
            // Am-241.
            Assert.Contains("half_life=5.3;1280000000;4468000000;432.2;", szText);
            // Read back with the program's own INI reader, which also checks that the written file
            // parses.
            Assert.Equal("years;days;seconds", new INIFile.INIFile(szIni).GetValue("half_life", "units_half_life", ""));
        }
    }
}
