/*
 * xUnit tests of the main window after start: its English texts, menus, grid columns and row
 * colours, the free search and type filters, the language switch and the Close button. Each test
 * starts a TestApp on a fresh database copy holding the given description and path pairs. It reads
 * the visible grid rows through Descriptions.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShortCutsManager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsLabelsMenusAndShortcutsColouredByKind()
        {
            using (var app = new TestApp("Docs", "http://localhost/docs", "Home", "/root"))
            {
                Assert.Equal("All", app.Find<RadioButton>("rdb_all").Text);
                Assert.Equal("Free search", app.Find<Label>("lbl_freeSearch").Text);
                Assert.Equal("Add a shortcut", app.ToolStripItem("btn_addShortCut").Text);
                var language = app.Menu("toolStripDropDownButtonLanguage");
                Assert.Equal(new[] { "English", "French" }, language.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                var options = app.Menu("toolStripDropDownButtonOptions");
                Assert.Equal("Start with Windows", options.DropDownItems[0].Text);
                var info = app.Menu("toolStripDropDownButtonInfo");
                Assert.Equal(new[] { "Web site", "Check for update" }, info.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                var grid = app.Grid;
                // The seven columns come in this order, and other tests read cells by these
                // indexes. The id column at index 3 must stay hidden.
                Assert.Equal(new[] { "Open", "Edit", "Delete", "shcu_id", "Description", "Path", "Order" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.False(grid.Columns[3].Visible);
                Assert.Equal(new[] { "Docs", "Home" }, app.Descriptions());
                // The web row and the folder row take different colours, Lavender and
                // LightGoldenrodYellow.
                Assert.Equal(Color.Lavender, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGoldenrodYellow, grid.Rows[1].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void FreeSearchMatchesDescriptionOrPathWithQuoteAndPercentTakenLiterally()
        {
            // The first two descriptions differ by the quote and the percent sign. The search text
            // contains both and must match only the row that holds them literally.
            using (var app = new TestApp("50%'s notes", "/srv/notes", "50 notes", "/srv/other", "Site", "http://localhost/archive"))
            {
                var search = app.Find<TextBox>("txb_freeSearch");
                search.Text = "50%'s";
                Assert.Equal(new[] { "50%'s notes" }, app.Descriptions());
                // "archive" appears only in Site's path, so the search also covers paths.
                search.Text = "archive";
                Assert.Equal(new[] { "Site" }, app.Descriptions());
            }
        }

        [Fact]
        public void TypeFiltersSplitWebFromFoldersAndAllReloadsWithLabels()
        {
            // "Docs" is a web shortcut whose description lacks "www".
            using (var app = new TestApp("Docs", "http://localhost/docs", "Home", "/root"))
            {
                app.Find<RadioButton>("rdb_onlyWeb").Checked = true;
                Assert.Equal(new[] { "Docs" }, app.Descriptions());
                app.Find<RadioButton>("rdb_onlyFolder").Checked = true;
                Assert.Equal(new[] { "Home" }, app.Descriptions());
                // Going back to All reloads the grid, and the test checks the headers and the
                // hidden id column after that reload.
                app.Find<RadioButton>("rdb_all").Checked = true;
                Assert.Equal(new[] { "Docs", "Home" }, app.Descriptions());
                Assert.Equal("Description", app.Grid.Columns[4].HeaderText);
                Assert.False(app.Grid.Columns[3].Visible);
            }
        }

        [Fact]
        public void ChoosingFrenchRelabelsTheWindowAndHoldsAtTheNextStart()
        {
            using (var app = new TestApp("Home", "/root"))
            {
                var language = app.Menu("toolStripDropDownButtonLanguage");
                // The item is found by its English text, because the texts change once French is
                // applied.
                language.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "French").PerformClick();

                Assert.Equal("Tous", app.Find<RadioButton>("rdb_all").Text);
                Assert.Equal("Ajouter un raccourci", app.ToolStripItem("btn_addShortCut").Text);
                Assert.Equal("Chemin", app.Grid.Columns[5].HeaderText);
                Assert.Equal(new[] { "Anglais", "Français" }, language.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                var defaults = app.Query("SELECT lang_code, lang_language FROM t_lang_languages WHERE lang_default=1");
                // Single requires exactly one default language row, the French one, with code and
                // language both fr.
                Assert.Equal(new object[] { "fr", "fr" }, defaults.Rows.Cast<System.Data.DataRow>().Single().ItemArray);

                // A second window on the same database copy reads the stored default and starts in
                // French.
                using (var restarted = new ShortCutManager())
                {
                    restarted.Show();
                    Assert.Equal("Recherche libre", restarted.Controls.Find("lbl_freeSearch", true).Single().Text);
                }
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            using (var app = new TestApp())
            {
                app.ToolStripItem("btn_close").PerformClick();
                // Close disposes the form rather than hiding it.
                Assert.True(app.Form.IsDisposed);
            }
        }
    }
}
