// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which runs on Windows only: the members
// that ShortCutsManager calls, each handed to Mono.Data.Sqlite. The database file is SQLite's.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            Inner = new SqliteConnection(connectionString);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public sealed class SqlCeParameter
    {
        internal readonly SqliteParameter Inner;

        public SqlCeParameter(string parameterName, object value)
        {
            Inner = new SqliteParameter(parameterName, value);
        }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly DbParameterCollection _inner;

        internal SqlCeParameterCollection(DbParameterCollection inner)
        {
            _inner = inner;
        }

        public void Add(SqlCeParameter parameter)
        {
            _inner.Add(parameter.Inner);
        }

        public void Clear()
        {
            _inner.Clear();
        }
    }

    public sealed class SqlCeCommand
    {
        // SQL Server Compact takes "DELETE table WHERE ..."; SQLite needs "DELETE FROM table".
        private static readonly Regex DeleteWithoutFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)", RegexOptions.IgnoreCase);

        internal readonly SqliteCommand Inner = new SqliteCommand();

        public SqlCeCommand()
        {
            Parameters = new SqlCeParameterCollection(Inner.Parameters);
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlCeConnection Connection
        {
            set { Inner.Connection = value.Inner; }
        }

        public string CommandText
        {
            // SQL Server Compact keeps command text as given and can read it back. This stub has
            // no getter and stores the text with any leading DELETE that lacks FROM rewritten.
            set { Inner.CommandText = DeleteWithoutFrom.Replace(value, "DELETE FROM "); }
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public object ExecuteScalar()
        {
            return Inner.ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }
    }

    public sealed class SqlCeDataAdapter
    {
        private readonly SqliteDataAdapter _inner;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            _inner = new SqliteDataAdapter(selectCommand.Inner);
        }

        public int Fill(DataTable dataTable)
        {
            return _inner.Fill(dataTable);
        }
    }
}
