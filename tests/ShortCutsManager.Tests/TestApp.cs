using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShortCutsManager.Tests
{
    /// <summary>
    /// The main window as Program starts it, on a fresh copy of the built database, with the
    /// shortcuts given put in first.
    /// </summary>
    sealed class TestApp : IDisposable
    {
        public readonly ShortCutManager Form;
        readonly string _directory = Path.Combine(Path.GetTempPath(), "ShortCutsManager.Tests." + Guid.NewGuid().ToString("N"));

        public TestApp(params string[] descriptionPathPairs)
        {
            Directory.CreateDirectory(_directory);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ShortCuts.sdf"), Path.Combine(_directory, "ShortCuts.sdf"));
            AppDomain.CurrentDomain.SetData("DataDirectory", _directory);
            for (int i = 0; i < descriptionPathPairs.Length; i += 2)
                Query("INSERT INTO t_shcu_ShortCuts (shcu_description, shcu_path, shcu_order) VALUES (@description, @path, @order)",
                    "@description", descriptionPathPairs[i], "@path", descriptionPathPairs[i + 1], "@order", i / 2 + 1);
            Form = new ShortCutManager();
            Form.Show();
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public DataGridView Grid
        {
            get { return Find<DataGridView>("dgw_ShortCuts"); }
        }

        public ToolStripItem ToolStripItem(string name)
        {
            return Find<ToolStrip>("toolStripMenu").Items[name];
        }

        public ToolStripDropDownButton Menu(string name)
        {
            return (ToolStripDropDownButton)ToolStripItem(name);
        }

        /// <summary>The descriptions of the rows that the grid shows, in order.</summary>
        public string[] Descriptions()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[4].Value.ToString()).ToArray();
        }

        /// <summary>Clicks a cell of the row with that description, as a user's click raises it.</summary>
        public void ClickCell(string description, int column)
        {
            var row = Grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[4].Value.ToString() == description);
            Grid.CurrentCell = row.Cells[column];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(column, row.Index) });
        }

        /// <summary>
        /// Clicks the header of that column as .NET raises it: CellClick with row index -1, handed
        /// to the window's handler, since Mono's grid raises none for a header.
        /// </summary>
        public void ClickHeader(int column)
        {
            typeof(ShortCutManager).GetMethod("dgw_ShortCuts_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Form, new object[] { Grid, new DataGridViewCellEventArgs(column, -1) });
        }

        public DataTable Query(string sql, params object[] nameValuePairs)
        {
            var connection = new SqlCeConnection("Data Source=" + Path.Combine(_directory, "ShortCuts.sdf"));
            var command = new SqlCeCommand(sql, connection);
            for (int i = 0; i < nameValuePairs.Length; i += 2)
                command.Parameters.Add(new SqlCeParameter((string)nameValuePairs[i], nameValuePairs[i + 1]));
            var table = new DataTable();
            new SqlCeDataAdapter(command).Fill(table);
            return table;
        }

        /// <summary>
        /// Runs the action; the first modal form it opens (a dialog or a message box) is handed to
        /// answer from a WinForms timer, as a user would answer it.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal == null)
                        return;
                    timer.Stop();
                    answer(modal);
                };
                timer.Start();
                action();
            }
        }

        /// <summary>Runs the action, answers its message box with that button and returns its text.</summary>
        public static string AnswerMessage(Action action, string button = "OK")
        {
            string text = null;
            Answer(action, box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
            return text;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(_directory, true);
        }
    }
}
