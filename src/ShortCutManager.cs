/*
 * Runs the main window of a shortcut list kept in a SQL Server Compact database. It fills a grid
 * of shortcuts and three toolbar drop-downs from database tables, and takes every label from an
 * embedded resource set in the culture stored as default. One connection field is shared by all
 * methods: handlers open it when closed, call the load methods and close it in a finally block.
 * The load methods that use a data adapter also work on a closed connection, because Fill opens
 * and closes it itself. Grid filters act on the bound table's DefaultView, and most actions reload
 * the grid before resetting headers, since the data columns exist only after binding. The Options
 * items toggle a run-at-logon registry value, and the Info items open a site or compare the
 * assembly version with a web service's answer.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;
using ShortCutsManager.Properties;
using System.Diagnostics;
using System.Reflection;

namespace ShortCutsManager
{
    public partial class ShortCutManager : Form
    {
        /// <summary>
        /// Opened writable so the startup option can both set and delete its value; Windows starts
        /// the entries under this per-user Run key at logon.
        /// </summary>
        readonly RegistryKey _registryKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

        /// <summary>
        /// Resource manager for Languages
        /// </summary>
        private ResourceManager _resourceManagerLanguage;

        /// <summary>
        /// _cultureInfo contain current language informations
        /// </summary>
        private CultureInfo _cultureInfo;

        /// <summary>
        /// Shared by every handler and load method. If the config file has no entry of this name,
        /// the indexer returns null and constructing the form throws before the constructor body
        /// runs.
        /// </summary>
        readonly SqlCeConnection _sqlCeConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["ShortCutsConnectionString"].ConnectionString);
        /// <summary>
        /// The constructor
        /// </summary>
        public ShortCutManager()
        {
            InitializeComponent();
            // The catch shows ex.Message alone because the resource manager is only created after
            // Open succeeds, so it may still be null when this fails.
            try
            {
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                // The base name selects the embedded Languages.Resource set; the satellite for a
                // language is picked on each GetString call by passing _cultureInfo.
                _resourceManagerLanguage = new ResourceManager("ShortCutsManager.Languages.Resource", typeof(ShortCutManager).Assembly);
                // Given a neutral code such as "fr", CreateSpecificCulture returns fr-FR, so
                // TwoLetterISOLanguageName later yields "fr" for the language menu query.
                _cultureInfo = CultureInfo.CreateSpecificCulture(CommonUtility.DefaultLanguages(_sqlCeConnection));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is left closed between user actions; each handler reopens it when
                // it needs to.
                if (_sqlCeConnection.State == ConnectionState.Open)
                {
                    _sqlCeConnection.Close();
                }
            }
        }
        #region Events
        /// <summary>
        /// Load Events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShortCutManager_Load(object sender, EventArgs e)
        {
            //Load Menus
            LoadMenuLanguages(_sqlCeConnection);
            // These run on the connection the constructor closed; adapter Fill opens and closes it
            // on its own, so no explicit Open is needed.
            LoadMenuOptions(_sqlCeConnection);
            // LoadShortCuts must come before SetDeafultValue below, which renames the data columns
            // that binding creates.
            LoadMenuInfo(_sqlCeConnection);
            //Load DataGridView
            LoadShortCuts(_sqlCeConnection);
            //Load Labels
            LoadMenu();
            //Set Deafult Values
            SetDeafultValue(_sqlCeConnection);
        }
        /// <summary>
        /// txb_freeSearch_TextChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txb_freeSearch_TextChanged(object sender, EventArgs e)
        {
            // Escaped first so typed characters are matched literally inside the LIKE pattern,
            // e.g. "50%" becomes "50[%]" and "O'Neil" becomes "O''Neil".
            string searchText = EscapeLikeValue(txb_freeSearch.Text);
            // Builds [shcu_path] LIKE '%text%' OR [shcu_description] LIKE '%text%', so a row stays
            // when either column contains the text; empty text gives '%%', which keeps every row
            // with non-null values.
            string filterSearch = string.Format("[{0}] LIKE '%{1}%'", "shcu_path", searchText);
            filterSearch += string.Format(" OR [{0}] LIKE '%{1}%'", "shcu_description", searchText);
            // DataSource stays null until LoadShortCuts has bound a table, which it does only when
            // the query returned rows; in that case nothing is filtered.
            DataTable table = dgw_ShortCuts.DataSource as DataTable;
            if (table != null)
                table.DefaultView.RowFilter = filterSearch;
        }
        /// <summary>
        /// Escape a value used inside a LIKE pattern of a row filter
        /// </summary>
        /// <param name="value"></param>
        private static string EscapeLikeValue(string value)
        {
            // In DataColumn expressions * and % are wildcards and brackets enclose a literal, so
            // each of these four characters is wrapped in brackets to stand for itself, while a
            // single quote, which would end the string literal, is doubled.
            var escaped = new StringBuilder();
            foreach (char character in value)
            {
                // For "a*b]" the output is "a[*]b[]]".
                if (character == '[' || character == ']' || character == '*' || character == '%')
                    escaped.Append('[').Append(character).Append(']');
                else if (character == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(character);
            }
            return escaped.ToString();
        }
        /// <summary>
        /// Language selection event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuLanguageItemClickHandler(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the lang_code of the row that built this item in LoadMenuLanguages.
                var menuItem = ((ToolStripItem)sender);
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                // Looks up the id of the row whose lang_code and lang_language both equal the tag.
                // If no row matches, ExecuteScalar returns null and ToString throws, which the
                // catch reports before either update runs.
                var sqlCeCommand = new SqlCeCommand
                {
                    Connection = _sqlCeConnection,
                    CommandText =
                        "SELECT lang_Id FROM t_lang_languages WHERE lang_code=@lang_code AND lang_language=@lang_code",
                };
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@lang_code", menuItem.Tag));
                string langId = sqlCeCommand.ExecuteScalar().ToString();

                // The chosen id is flagged first, then the next statement clears the flag on every
                // row with a different id, leaving only that id marked default.
                sqlCeCommand.CommandText = "UPDATE t_lang_languages SET lang_default=1 WHERE lang_Id=@lang_Id";
                sqlCeCommand.Parameters.Clear();
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@lang_Id", langId));
                sqlCeCommand.ExecuteNonQuery();

                sqlCeCommand.CommandText = "UPDATE t_lang_languages SET lang_default=0 WHERE lang_Id<>@lang_Id";
                sqlCeCommand.Parameters.Clear();
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@lang_Id", langId));
                sqlCeCommand.ExecuteNonQuery();

                //Load Languages informations
                _resourceManagerLanguage = new ResourceManager("ShortCutsManager.Languages.Resource", typeof(ShortCutManager).Assembly);
                // Rebuilt after both updates; menus, grid, headers and toolbar texts are then all
                // reloaded so the whole window switches to the new culture.
                _cultureInfo = CultureInfo.CreateSpecificCulture(CommonUtility.DefaultLanguages(_sqlCeConnection));
                //Load Menus
                LoadMenuLanguages(_sqlCeConnection);
                LoadMenuOptions(_sqlCeConnection);
                LoadMenuInfo(_sqlCeConnection);

                //Load DataGridView
                LoadShortCuts(_sqlCeConnection);
                //Set Deafult Values
                SetDeafultValue(_sqlCeConnection);
                //Load Menu
                LoadMenu();
            }
            catch (Exception ex)
            {
                // Uses whatever culture is current at the time of failure, which is still the
                // previous one if the error came before the reload above.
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
        /// MenuOptionsItemClickHandler event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuOptionsItemClickHandler(object sender, EventArgs e)
        {
            // Tag holds opti_id. Only id 1 does anything; ids 2 and 3 reach empty cases and other
            // ids match no case.
            var menuItem = ((ToolStripItem)sender);
            switch (Convert.ToInt32(menuItem.Tag))
            {
                case 1:
                    try
                    {
                        if (_sqlCeConnection.State == ConnectionState.Closed)
                        {
                            _sqlCeConnection.Open();
                        }
                        var sqlCeCommand = new SqlCeCommand
                        {
                            Connection = _sqlCeConnection,
                            CommandText =
                                "SELECT opti_Selected FROM t_opti_Options WHERE opti_Id=@opti_Id",
                        };
                        sqlCeCommand.Parameters.Add(new SqlCeParameter("@opti_Id", menuItem.Tag));

                        // The stored flag picks the direction of the toggle: true switches the
                        // option off and removes the Run value, false switches it on and writes
                        // it.
                        if (Convert.ToBoolean(sqlCeCommand.ExecuteScalar()))
                        {
                            //Desactivation de l'option
                            sqlCeCommand.CommandText = "UPDATE t_opti_Options SET opti_Selected=0 WHERE opti_Id=@opti_Id";
                            sqlCeCommand.Parameters.Clear();
                            sqlCeCommand.Parameters.Add(new SqlCeParameter("@opti_Id", menuItem.Tag));
                            // The database row is updated before the registry. DeleteValue below
                            // passes true, so an absent value raises an exception, which the catch
                            // reports.
                            sqlCeCommand.ExecuteNonQuery();
                            //Supprimer l'application au démarrage du system
                            _registryKey.DeleteValue("ShortCutsManager", true);
                        }
                        else
                        {
                            //Activation de l'option
                            sqlCeCommand.CommandText = "UPDATE t_opti_Options SET opti_Selected=1 WHERE opti_Id=@opti_Id";
                            sqlCeCommand.Parameters.Clear();
                            sqlCeCommand.Parameters.Add(new SqlCeParameter("@opti_Id", menuItem.Tag));
                            // Application.ExecutablePath is stored as the Run value, so Windows
                            // launches this same executable at logon.
                            sqlCeCommand.ExecuteNonQuery();
                            //Ajouter l'application au démarrage du system
                            _registryKey.SetValue("ShortCutsManager", Application.ExecutablePath);
                        }
                        // Rebuilt so the tick icon follows the new opti_Selected value.
                        LoadMenuOptions(_sqlCeConnection);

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

                    break;
                case 2:
                    break;
                case 3:
                    break;

            }
        }
        /// <summary>
        /// MenuInfosItemClickHandler event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuInfosItemClickHandler(object sender, EventArgs e)
        {
            // Tag holds info_id from LoadMenuInfo: 1 opens the site, 2 checks for updates, 3 does
            // nothing.
            var menuItem = ((ToolStripItem)sender);

            switch (Convert.ToInt32(menuItem.Tag))
            {
                case 1:
                    // The URL comes from the resource set, so it can differ per culture.
                    CommonUtility.OpenSupportSite(_resourceManagerLanguage.GetString("websiteUrl", _cultureInfo));
                    break;
                case 2:
                    // A BasicHttpBinding client is built on each click, against the endpoint
                    // address stored in the resources for the current culture.
                    var binding = new BasicHttpBinding();
                    var endPoint = new EndpointAddress(_resourceManagerLanguage.GetString("webserviceEndPoint", _cultureInfo));
                    var client = new VersioningClient(binding, endPoint);
                    try
                    {
                        string result = client.GetSoftWareVersion();
                        // Closed as soon as the answer arrives, before any message box is shown.
                        client.Close();
                        if (Assembly.GetExecutingAssembly().GetName().Version.ToString() != result)
                        {
                            MessageBox.Show(_resourceManagerLanguage.GetString("updateAvailable", _cultureInfo));
                            CommonUtility.OpenSupportSite(_resourceManagerLanguage.GetString("websiteUrl", _cultureInfo));
                        }
                        else
                        {
                            MessageBox.Show(_resourceManagerLanguage.GetString("NoUpdate", _cultureInfo));
                        }
                    }
                    catch (Exception ex)
                    {
                        // A service that cannot be reached leaves the channel faulted.
                        client.Abort();
                        MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
                    }
                    break;
                case 3:
                    break;

            }
        }

        #endregion
        #region UI
        /// <summary>
        /// Set text on labels by using the internal resource file
        /// </summary>
        /// <param name="sqlCeConnection"></param>
        protected void SetDeafultValue(SqlCeConnection sqlCeConnection)
        {
            rdb_all.Text = _resourceManagerLanguage.GetString("rdb_all", _cultureInfo);
            rdb_onlyFolder.Text = _resourceManagerLanguage.GetString("rdb_onlyFolder", _cultureInfo);
            rdb_onlyWeb.Text = _resourceManagerLanguage.GetString("rdb_onlyWeb", _cultureInfo);
            lbl_freeSearch.Text = _resourceManagerLanguage.GetString("lbl_freeSearch", _cultureInfo);
            // Columns 0 to 2 are the designer's image columns Open, Edit and Delete; they exist
            // even when no table is bound.
            dgw_ShortCuts.Columns[0].HeaderText = _resourceManagerLanguage.GetString("gwColumnOpen", _cultureInfo);
            dgw_ShortCuts.Columns[1].HeaderText = _resourceManagerLanguage.GetString("gwColumnEdit", _cultureInfo);
            dgw_ShortCuts.Columns[2].HeaderText = _resourceManagerLanguage.GetString("gwColumnDelete", _cultureInfo);
            // Columns 3 to 6 are generated from the bound table's fields in query order: shcu_id
            // (hidden), shcu_description, shcu_path, shcu_order. They appear only after a bind,
            // which LoadShortCuts does only for a non-empty table, so the row count guards these
            // indexes.
            if (dgw_ShortCuts.RowCount > 0)
            {
                dgw_ShortCuts.Columns[3].Visible = false;
                dgw_ShortCuts.Columns[4].HeaderText = _resourceManagerLanguage.GetString("gwColumnDesciption", _cultureInfo);
                dgw_ShortCuts.Columns[5].HeaderText = _resourceManagerLanguage.GetString("gwColumnPath", _cultureInfo);
                dgw_ShortCuts.Columns[6].HeaderText = _resourceManagerLanguage.GetString("gwColumnOrder", _cultureInfo);
            }
        }

        /// <summary>
        /// Load "language" for the current user in database with current Language
        /// </summary>
        protected void LoadMenu()
        {
            // Reapplied after every culture change; the designer sets no text on these toolbar
            // items.
            btn_addShortCut.Text = _resourceManagerLanguage.GetString("btn_addShortCut", _cultureInfo);
            toolStripDropDownButtonLanguage.Text = _resourceManagerLanguage.GetString("btn_language", _cultureInfo);
            btn_close.Text = _resourceManagerLanguage.GetString("btn_close", _cultureInfo);
            toolStripDropDownButtonInfo.Text = _resourceManagerLanguage.GetString("btn_info", _cultureInfo);
            toolStripDropDownButtonOptions.Text = _resourceManagerLanguage.GetString("btn_options", _cultureInfo);
        }

        /// <summary>
        /// Get available Languages from t_lang_languages
        /// </summary>
        protected void LoadMenuLanguages(SqlCeConnection sqlCeConnection)
        {
            try
            {
                // Restricted to rows whose lang_language equals the current culture's two-letter
                // code, so each language is listed by its name in the current language, sorted by
                // that name.
                var sqlCeCommand =
                 new SqlCeCommand(
                     "SELECT lang_Id,lang_code,lang_description,lang_default FROM t_lang_languages WHERE lang_language=@lang_language ORDER BY lang_description",
                     sqlCeConnection);
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@lang_language", _cultureInfo.TwoLetterISOLanguageName));

                var sqlCeDataAdapter = new SqlCeDataAdapter(sqlCeCommand);

                var languages = new DataTable();
                // Fill opens a closed connection and closes it again, so this works whether or not
                // the caller opened it.
                sqlCeDataAdapter.Fill(languages);

                // Cleared before adding, so a reload replaces the items instead of duplicating
                // them.
                toolStripDropDownButtonLanguage.DropDownItems.Clear();
                var items = new ToolStripItem[languages.Rows.Count];
                int index = 0;
                foreach (DataRow row in languages.Rows)
                {
                    items[index] = new ToolStripMenuItem();
                    items[index].Name = @"dynamicItemLanguage" + index.ToString(CultureInfo.InvariantCulture);
                    // MenuLanguageItemClickHandler reads this code back from Tag.
                    items[index].Tag = row["lang_code"];
                    items[index].Text = row["lang_description"].ToString();
                    items[index].Click += MenuLanguageItemClickHandler;
                    // The stored default language gets the accept icon.
                    if (Convert.ToBoolean(row["lang_default"]))
                    {
                        items[index].Image = Resources.icon_accept;
                    }
                    index += 1;
                }
                toolStripDropDownButtonLanguage.DropDownItems.AddRange(items);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
        }

        /// <summary>
        /// Get available Options from t_opti_Options
        /// </summary>
        protected void LoadMenuOptions(SqlCeConnection sqlCeConnection)
        {
            try
            {
                // Only active options are listed, sorted by opti_order.
                var sqlCeCommand =
                          new SqlCeCommand(
                              "SELECT opti_description,opti_Selected,opti_id FROM t_opti_options WHERE opti_active=1 ORDER BY opti_order",
                              sqlCeConnection);

                var sqlCeDataAdapter = new SqlCeDataAdapter(sqlCeCommand);

                var options = new DataTable();
                sqlCeDataAdapter.Fill(options);

                toolStripDropDownButtonOptions.DropDownItems.Clear();

                var items = new ToolStripItem[options.Rows.Count];
                int index = 0;
                foreach (DataRow row in options.Rows)
                {
                    items[index] = new ToolStripMenuItem();
                    items[index].Name = @"dynamicItemOptions" + index.ToString(CultureInfo.InvariantCulture);
                    // opti_id in Tag selects the switch case in MenuOptionsItemClickHandler.
                    items[index].Tag = row["opti_id"];
                    // opti_description is a resource key, not display text; a key missing from the
                    // resources makes GetString return null, which leaves the caption empty.
                    items[index].Text = _resourceManagerLanguage.GetString(row["opti_description"].ToString(), _cultureInfo);
                    items[index].Click += MenuOptionsItemClickHandler;
                    if (Convert.ToBoolean(row["opti_Selected"]))
                    {
                        items[index].Image = Resources.icon_accept;
                    }
                    index += 1;
                }
                toolStripDropDownButtonOptions.DropDownItems.AddRange(items);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
        }

        /// <summary>
        /// Get available Infos from t_info_infos
        /// </summary>
        protected void LoadMenuInfo(SqlCeConnection sqlCeConnection)
        {
            try
            {
                var sqlCeCommand =
                          new SqlCeCommand(
                              "SELECT info_description,info_id,info_Selected FROM t_info_infos WHERE info_active=1 ORDER BY info_order",
                              sqlCeConnection);

                var sqlCeDataAdapter = new SqlCeDataAdapter(sqlCeCommand);

                var infos = new DataTable();
                sqlCeDataAdapter.Fill(infos);

                toolStripDropDownButtonInfo.DropDownItems.Clear();

                var items = new ToolStripItem[infos.Rows.Count];
                int index = 0;
                foreach (DataRow row in infos.Rows)
                {
                    items[index] = new ToolStripMenuItem();
                    items[index].Name = @"dynamicItemInfo" + index.ToString(CultureInfo.InvariantCulture);
                    // info_id in Tag selects the switch case in MenuInfosItemClickHandler.
                    items[index].Tag = row["info_id"];
                    // info_description is a resource key translated per culture, as in the options
                    // menu.
                    items[index].Text = _resourceManagerLanguage.GetString(row["info_description"].ToString(), _cultureInfo);
                    items[index].Click += MenuInfosItemClickHandler;
                    if (Convert.ToBoolean(row["info_Selected"]))
                    {
                        items[index].Image = Resources.icon_accept;
                    }
                    index += 1;
                }
                toolStripDropDownButtonInfo.DropDownItems.AddRange(items);
            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
        }

        /// <summary>
        /// Load ShortCuts for the current user
        /// </summary>
        protected void LoadShortCuts(SqlCeConnection sqlCeConnection)
        {
            try
            {
                // The field order here fixes the grid indexes used elsewhere: shcu_id lands at 3
                // and shcu_path at 5.
                var sqlCeCommand =
                          new SqlCeCommand(
                              "SELECT shcu_id,shcu_description,shcu_path,shcu_order FROM t_shcu_ShortCuts",
                              sqlCeConnection);
                var sqlCeDataAdapter = new SqlCeDataAdapter(sqlCeCommand);
                var shortCuts = new DataTable();
                sqlCeDataAdapter.Fill(shortCuts);

                // An empty result leaves any earlier DataSource in place and only hides the grid.
                if (shortCuts.Rows.Count > 0)
                {
                    dgw_ShortCuts.DataSource = shortCuts;
                    dgw_ShortCuts.Visible = true;
                    foreach (DataGridViewRow row in dgw_ShortCuts.Rows)
                    {
                        // Index 5 is shcu_path; a DBNull value turns into an empty string and so
                        // gets the non-web colour.
                        string path = row.Cells[5].Value.ToString();
                        // A path containing "http" anywhere is coloured as web (lavender); every
                        // other path gets light goldenrod yellow.
                        if (path.Contains("http"))
                        {
                            row.DefaultCellStyle.BackColor = Color.Lavender;
                            row.DefaultCellStyle.ForeColor = Color.Black;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                            row.DefaultCellStyle.ForeColor = Color.Black;
                        }
                    }
                }
                else dgw_ShortCuts.Visible = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
        }

        /// <summary>
        /// Delete ShortCut
        /// </summary>
        protected void DeleteShortCuts(SqlCeConnection sqlCeConnection, int shcuId)
        {
            try
            {
                // ExecuteNonQuery does not open the connection itself, so the caller must open it
                // first. Errors are reported here and not rethrown, so the caller goes on to
                // reload.
                var sqlCeCommand =
                          new SqlCeCommand(
                              "DELETE t_shcu_ShortCuts WHERE shcu_id=@shcu_id"
                              , sqlCeConnection);
                sqlCeCommand.Parameters.Add(new SqlCeParameter("@shcu_id",shcuId));
                sqlCeCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
            }
        }
        #endregion

        #region Events

        private void btn_addShortCut_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal: the reload below runs only after the dialog closes, whatever
            // result it closes with.
            var addShortCut = new AddShortCut();
            addShortCut.ShowDialog();
            addShortCut.Dispose();

            // No catch here: LoadShortCuts reports its own errors, and a failure in Open leaves
            // the handler after finally has run.
            try
            {
                // Open Connection
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                //Require to refresh UI and language
                LoadShortCuts(_sqlCeConnection);
                // Headers are reset after the rebind because binding a new table regenerates
                // columns 3 to 6 with field names as their headers.
                SetDeafultValue(_sqlCeConnection);
            }
            finally
            {
                if (_sqlCeConnection.State == ConnectionState.Open)
                {
                    _sqlCeConnection.Close();
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgw_ShortCuts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header comes with row index -1 and stands for no row.
            if (e.RowIndex < 0)
                return;

            // Column indexes 0, 1 and 2 are the Open, Edit and Delete image columns; clicks in the
            // data columns do nothing.
            if (e.ColumnIndex == 0)
            {

                try
                {
                    if (dgw_ShortCuts.CurrentRow != null)
                    {

                        // Cells[5] is shcu_path. A value starting with "http" or "www" goes to
                        // CommonUtility.OpenSupportSite; anything else is passed to explorer.exe
                        // as its argument, so a folder path opens that folder.
                        string path = dgw_ShortCuts.CurrentRow.Cells[5].Value.ToString();
                        // If the shortcut is a web address
                        if (path.StartsWith("http") || path.StartsWith("www"))
                            CommonUtility.OpenSupportSite(path);
                        else
                            Process.Start("explorer.exe", path);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(_resourceManagerLanguage.GetString("labelError", _cultureInfo) + ex.Message);
                }
            }
            if (e.ColumnIndex == 1)
            {
                if (dgw_ShortCuts.CurrentRow != null)
                {
                    // Cells[3] is the hidden shcu_id, passed to the AddShortCut constructor.
                    var addShortCut = new AddShortCut(Convert.ToInt32(dgw_ShortCuts.CurrentRow.Cells[3].Value));
                    addShortCut.ShowDialog();
                    addShortCut.Dispose();
                }
                // The grid is reloaded whatever the dialog did; with no catch, a failure in Open
                // leaves this handler after finally has closed the connection.
                try
                {
                    // Open Connection
                    if (_sqlCeConnection.State == ConnectionState.Closed)
                    {
                        _sqlCeConnection.Open();
                    }
                    //Require to refresh UI
                    LoadShortCuts(_sqlCeConnection);
                    SetDeafultValue(_sqlCeConnection);
                }
                finally
                {
                    if (_sqlCeConnection.State == ConnectionState.Open)
                    {
                        _sqlCeConnection.Close();
                    }
                }
            }
            if (e.ColumnIndex == 2)
            {
                // OKCancel confirmation; only OK leads to a delete.
                DialogResult dialogResult = MessageBox.Show(_resourceManagerLanguage.GetString("labelConfirmDelete", _cultureInfo)
                    , _resourceManagerLanguage.GetString("gwColumnDelete", _cultureInfo),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

                if (dialogResult.Equals(DialogResult.OK))
                {
                    try
                    {
                        // Open Connectio
                        if (_sqlCeConnection.State == ConnectionState.Closed)
                        {
                            _sqlCeConnection.Open();
                        }
                        // Delete ShortCur
                        if (dgw_ShortCuts.CurrentRow != null)
                            DeleteShortCuts(_sqlCeConnection, Convert.ToInt32(dgw_ShortCuts.CurrentRow.Cells[3].Value));
                        //Require to refresh UI
                        LoadShortCuts(_sqlCeConnection);
                        // The reload also runs when CurrentRow was null and nothing was deleted.
                        SetDeafultValue(_sqlCeConnection);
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

        #endregion

        private void rdb_onlyWeb_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps rows whose path contains "http" or whose description contains "www"; the terms
            // are fixed, so they need no escaping.
            string filterSearch = string.Format("[{0}] LIKE '%{1}%'", "shcu_path", "http");
            filterSearch += string.Format(" OR [{0}] LIKE '%{1}%'", "shcu_description", "www");

            // Same guard as the free search: with no bound table, no filter is set.
            var table = dgw_ShortCuts.DataSource as DataTable;
            if (table != null)
                table.DefaultView.RowFilter = filterSearch;
        }

        private void rdb_all_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads from the database instead of clearing RowFilter: the new DataTable carries
            // no filter, so any search or radio filter is dropped, and headers are reset after the
            // rebind.
            try
            {
                if (_sqlCeConnection.State == ConnectionState.Closed)
                {
                    _sqlCeConnection.Open();
                }
                //Load DataGridView
                LoadShortCuts(_sqlCeConnection);
                SetDeafultValue(_sqlCeConnection);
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

        private void rdb_onlyFolder_CheckedChanged(object sender, EventArgs e)
        {
            // A row is kept when its path lacks "http" and its description lacks "www": the
            // complement of "Web only".
            string filterSearch = string.Format("[{0}] NOT LIKE '%{1}%'", "shcu_path", "http");
            filterSearch += string.Format(" AND [{0}] NOT LIKE '%{1}%'", "shcu_description", "www");

            // The grid shows the table's DefaultView, so setting its RowFilter narrows the visible
            // rows without running another query.
            var table = dgw_ShortCuts.DataSource as DataTable;
            if (table != null)
                table.DefaultView.RowFilter = filterSearch;
        }
    }
}
