/*
 * A modal dialog that inserts a row into t_shcu_ShortCuts or, when built with a shcu_id, loads
 * that row and updates it. Construction opens the shared connection and reads the default language
 * code through CommonUtility.DefaultLanguages. It then sets the localized texts and fills the
 * fields. Saving opens the connection again, runs a parameterized INSERT or UPDATE and sets
 * DialogResult to OK, which closes the dialog. Each step opens the connection only if it is
 * closed, closes it in finally, and shows any exception in a message box instead of throwing it to
 * the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace ShortCutsManager
{
    public partial class AddShortCut : Form
    {
        /// <summary>
        /// Resource manager for Languages
        /// </summary>
        private readonly ResourceManager _resourceManagerLanguage = new ResourceManager("ShortCutsManager.Languages.Resource", typeof(AddShortCut).Assembly);

        /// <summary>
        /// _cultureInfo contain current language informations
        /// </summary>
        private CultureInfo _cultureInfo;

        /// <summary>
        /// The connection string comes from the application configuration. If it has no entry named
        /// ShortCutsConnectionString, the indexer gives null and creating the form throws before
        /// the constructor body runs.
        /// </summary>
        readonly SqlCeConnection _sqlCeConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["ShortCutsConnectionString"].ConnectionString);

        /// <summary>
        /// shcu_id of the shortcut being edited; null when a new one is added.
        /// </summary>
        private readonly int? _shcuId;

        /// <summary>
        /// Adds a new shortcut
        /// </summary>
        public AddShortCut() : this(null)
        {
        }

        /// <summary>
        /// Edits the shortcut shcuId
        /// </summary>
        public AddShortCut(int shcuId) : this((int?)shcuId)
        {
        }

        /// <summary>
        /// Both public constructors end here. _shcuId is set before SetDeafultValue picks the title
        /// from it. InitializeComponent runs first because it creates the labels and text boxes
        /// written below.
        /// </summary>
        private AddShortCut(int? shcuId)
        {
            _shcuId = shcuId;
            InitializeComponent();
            try
            {
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                // The culture must exist before SetDeafultValue reads resources with it. If this
                // call throws, _cultureInfo stays null and the error text is read with the current
                // UI culture.
                _cultureInfo = CultureInfo.CreateSpecificCulture(CommonUtility.DefaultLanguages(_sqlCeConnection));
                SetDeafultValue();
                if (_shcuId.HasValue)
                {
                    LoadShortCut(_shcuId.Value);
                }
            }
            catch (Exception ex)
            {
                // The form is still built after an error, so the dialog opens with whatever texts
                // and fields were set before the failure.
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
            finally
            {
                if (_sqlCeConnection.State == ConnectionState.Open)
                {
                    _sqlCeConnection.Close();
                }
            }
        }

        /// <summary>
        /// Set text on labels by using the internal resource file
        /// </summary>
        protected void SetDeafultValue()
        {
            Text = _resourceManagerLanguage.GetString(_shcuId.HasValue ? "gwColumnEdit" : "btn_addShortCut", _cultureInfo);
            lbl_description.Text = _resourceManagerLanguage.GetString("gwColumnDesciption", _cultureInfo);
            lbl_path.Text = _resourceManagerLanguage.GetString("gwColumnPath", _cultureInfo);
            lbl_order.Text = _resourceManagerLanguage.GetString("gwColumnOrder", _cultureInfo);
            btn_save.Text = _resourceManagerLanguage.GetString("btn_save", _cultureInfo);
            btn_cancel.Text = _resourceManagerLanguage.GetString("btn_close", _cultureInfo);
        }

        /// <summary>
        /// Fill the fields with the shortcut shcuId
        /// </summary>
        protected void LoadShortCut(int shcuId)
        {
            var sqlCeCommand =
                      new SqlCeCommand(
                          "SELECT shcu_description,shcu_path,shcu_order FROM t_shcu_ShortCuts WHERE shcu_id=@shcu_id",
                          _sqlCeConnection);
            sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_id", shcuId));
            var shortCut = new DataTable();
            new SqlCeDataAdapter(sqlCeCommand).Fill(shortCut);

            // Assumes the id exists: with no matching row, Rows[0] throws, and the constructor's
            // catch reports it.
            DataRow row = shortCut.Rows[0];
            txb_description.Text = row["shcu_description"].ToString();
            txb_path.Text = row["shcu_path"].ToString();
            txb_order.Text = row["shcu_order"].ToString();
        }

        /// <summary>
        /// Inserts a new shortcut or updates the edited one, then closes
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                var sqlCeCommand = new SqlCeCommand
                {
                    Connection = _sqlCeConnection,
                    CommandText = _shcuId.HasValue
                        ? "UPDATE t_shcu_ShortCuts SET shcu_description=@shcu_description,shcu_path=@shcu_path,shcu_order=@shcu_order WHERE shcu_id=@shcu_id"
                        : "INSERT INTO t_shcu_ShortCuts (shcu_description,shcu_path,shcu_order) VALUES (@shcu_description,@shcu_path,@shcu_order)",
                };
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_description", txb_description.Text));
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_path", txb_path.Text));
                // Order text that is empty, not numeric or outside the Int32 range throws here,
                // before anything runs. The catch shows the message and DialogResult stays unset,
                // so the dialog remains open with the entered values.
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_order", Convert.ToInt32(txb_order.Text)));
                if (_shcuId.HasValue)
                {
                    // Only the UPDATE names @shcu_id; the INSERT supplies no id.
                    sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_id", _shcuId.Value));
                }
                sqlCeCommand.ExecuteNonQuery();
                // On a modal dialog this closes it and returns OK to the caller. Pressing Enter
                // also reaches this handler, since btn_save is the AcceptButton.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
            finally
            {
                if (_sqlCeConnection.State == ConnectionState.Open)
                {
                    _sqlCeConnection.Close();
                }
            }
        }
    }
}
