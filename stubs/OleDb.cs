// Stand-in for System.Data.OleDb and the Jet (Access) engine, which do not exist on these machines.
// It opens the Data Source of the Jet connection string as a SQLite file through Mono.Data.Sqlite
// (the workgroup, user and password keys are ignored), makes the file from the schema beside it
// (default.sql for default.luck) when it does not exist yet, and turns the Jet SQL that the code
// writes into SQLite's: #date# literals and quoted culture-formatted dates become
// 'yyyy-MM-dd HH:mm:ss', SELECT @@IDENTITY becomes last_insert_rowid().
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        /// <summary>The file named by Data Source, relative to the working directory.</summary>
        public string DataSource
        {
            get { return Regex.Match(ConnectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value; }
        }

        public void Open()
        {
            string file = DataSource;
            bool isNew = !File.Exists(file);
            Inner = new SqliteConnection("Data Source=" + file);
            Inner.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = Inner.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.ChangeExtension(file, ".sql"));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public void Close()
        {
            if (Inner != null) Inner.Close();
        }

        public void Dispose() { Close(); }
    }

    public class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbCommand : IDisposable
    {
        static readonly Regex JetLiteral = new Regex(@"'(?:[^']|'')*'|#[^#']*#");

        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        /// <summary>The SQLite command for the Jet text as it stands now.</summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = ToSqliteText(CommandText);
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            return cmd;
        }

        /// <summary>Turns Jet's date literals and @@IDENTITY into SQLite's.</summary>
        static string ToSqliteText(string jet)
        {
            string sql = Regex.Replace(jet, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return JetLiteral.Replace(sql, m =>
            {
                string v = m.Value;
                DateTime date;
                if (v[0] == '#')
                    return "'" + DateTime.Parse(v.Substring(1, v.Length - 2), CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                if (DateTime.TryParseExact(v.Substring(1, v.Length - 2), "G", CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    return "'" + date.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                return v;
            });
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar();
        }

        public void Dispose() { }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = SelectCommand.ToSqlite()) return new SqliteDataAdapter(cmd).Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = SelectCommand.ToSqlite()) return new SqliteDataAdapter(cmd).Fill(dataTable);
        }
    }
}
