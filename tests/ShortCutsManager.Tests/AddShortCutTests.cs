/*
 * xUnit tests that drive the add and edit dialog and the delete question through the main window,
 * then check the grid and the database. Each test starts a TestApp on its own database copy.
 * TestApp.Answer runs a click and, once the modal form it opens appears, hands that form to a
 * lambda that fills and clicks controls found by their designer names. Grid cells are read by
 * index: 4 is the description, 5 the path and 6 the order, with column 3 the hidden id.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShortCutsManager.Tests
{
    public class AddShortCutTests
    {
        /// <summary>
        /// Find searches child controls too, and Single fails the test if a name is missing or
        /// appears twice.
        /// </summary>
        static void Fill(Form dialog, string description, string path, string order)
        {
            dialog.Controls.Find("txb_description", true).Single().Text = description;
            dialog.Controls.Find("txb_path", true).Single().Text = path;
            dialog.Controls.Find("txb_order", true).Single().Text = order;
        }

        static void Click(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true).Single()).PerformClick();
        }

        [Fact]
        public void AddShowsTheSavedShortcutsAndCancelSavesNothing()
        {
            using (var app = new TestApp())
            {
                var add = app.ToolStripItem("btn_addShortCut");
                // Cancel closes the dialog through the button's DialogResult without running the
                // save handler. The table, empty in the fresh database, therefore stays empty.
                TestApp.Answer(add.PerformClick, dialog => { Fill(dialog, "Ignored", "/tmp", "1"); Click(dialog, "btn_cancel"); });
                Assert.Empty(app.Query("SELECT * FROM t_shcu_ShortCuts").Rows);

                TestApp.Answer(add.PerformClick, dialog =>
                {
                    // A dialog opened with no id takes its title from the add-button resource.
                    Assert.Equal("Add a shortcut", dialog.Text);
                    Fill(dialog, "Docs", "http://localhost/docs", "1");
                    Click(dialog, "btn_save");
                });
                TestApp.Answer(add.PerformClick, dialog => { Fill(dialog, "Home", "/root", "2"); Click(dialog, "btn_save"); });

                Assert.True(app.Grid.Visible);
                Assert.Equal(new[] { "Docs", "Home" }, app.Descriptions());
                Assert.Equal("/root", app.Grid.Rows[1].Cells[5].Value);
                // Order comes back from the database as a 64-bit integer, hence 2L.
                Assert.Equal(2L, app.Grid.Rows[1].Cells[6].Value);
                Assert.Equal(Color.Lavender, app.Grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LightGoldenrodYellow, app.Grid.Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal("Path", app.Grid.Columns[5].HeaderText);
                Assert.False(app.Grid.Columns[3].Visible);
            }
        }

        [Fact]
        public void EditOpensTheRowAndShowsItsChange()
        {
            using (var app = new TestApp("Docs", "http://localhost/docs", "Home", "/root"))
            {
                // Column 1 is Edit, so the dialog opens loaded with the Home row.
                TestApp.Answer(() => app.ClickCell("Home", 1), dialog =>
                {
                    Assert.Equal("/root", dialog.Controls.Find("txb_path", true).Single().Text);
                    Fill(dialog, "Sources", "/usr/src", "5");
                    Click(dialog, "btn_save");
                });

                Assert.Equal(new[] { "Docs", "Sources" }, app.Descriptions());
                Assert.Equal("/usr/src", app.Grid.Rows[1].Cells[5].Value);
                Assert.Equal(5L, app.Grid.Rows[1].Cells[6].Value);
                // The UPDATE is keyed by shcu_id, so the other row keeps its path.
                Assert.Equal("http://localhost/docs", app.Grid.Rows[0].Cells[5].Value);
                Assert.Equal("Description", app.Grid.Columns[4].HeaderText);
                Assert.False(app.Grid.Columns[3].Visible);
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesTheRowOnlyOnOk()
        {
            using (var app = new TestApp("Docs", "http://localhost/docs", "Home", "/root"))
            {
                // Column 2 is Delete. Answering Cancel returns the question text and leaves both
                // rows in place.
                string question = TestApp.AnswerMessage(() => app.ClickCell("Docs", 2), "Cancel");
                Assert.Equal("Do you really want to delete this shortcut?", question);
                Assert.Equal(new[] { "Docs", "Home" }, app.Descriptions());

                // A click on the Delete header, with "Docs" still the current row, deletes nothing.
                Assert.Null(TestApp.AnswerMessage(() => app.ClickHeader(2)));
                Assert.Equal(new[] { "Docs", "Home" }, app.Descriptions());

                // AnswerMessage answers OK by default, which removes the row.
                TestApp.AnswerMessage(() => app.ClickCell("Docs", 2));
                Assert.Equal(new[] { "Home" }, app.Descriptions());
                Assert.Equal("Order", app.Grid.Columns[6].HeaderText);
                Assert.False(app.Grid.Columns[3].Visible);
            }
        }
    }
}
