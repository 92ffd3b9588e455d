// Stand-in for the Jet 4.0 engine behind System.Data.OleDb, which this machine lacks. These types
// take the place of System.Data's OleDb types (warning CS0436) with only the members that TaskDBS
// and Database call, and hand the work to SQLite through Mono.Data.Sqlite. The data source's
// Windows-style path is read as this system's, and the Jet SQL the code writes is accepted.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public enum OleDbType
    {
        Binary,
        VarWChar
    }

    public class OleDbParameter
    {
        public string Name;
        public object Value;
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.Name = name;
            Items.Add(parameter);
            return parameter;
        }
    }

    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;
        private string m_File;

        public OleDbConnection(string connectionString)
        {
            Match source = Regex.Match(connectionString, @"data source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            m_File = source.Groups[1].Value.Trim().Replace('\\', '/');
        }

        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + m_File + ";Version=3;FailIfMissing=True;");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
            Sqlite = null;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection;
        public CommandType CommandType = CommandType.Text;
        public string CommandText;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(Prepare().ExecuteReader(behavior));
        }

        private SqliteCommand Prepare()
        {
            // Jet writes "DELETE * FROM"; SQLite knows only "DELETE FROM".
            string sql = Regex.Replace(CommandText, @"^\s*DELETE\s+\*\s+FROM", "DELETE FROM", RegexOptions.IgnoreCase);
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            foreach (OleDbParameter parameter in Parameters.Items)
                command.Parameters.Add(new SqliteParameter(parameter.Name, parameter.Value ?? DBNull.Value));
            return command;
        }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader m_Reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            m_Reader = reader;
        }

        public object this[string name] { get { return m_Reader[name]; } }

        public object this[int index] { get { return m_Reader[index]; } }

        public bool IsClosed { get { return m_Reader.IsClosed; } }

        public bool Read() { return m_Reader.Read(); }

        public bool NextResult() { return m_Reader.NextResult(); }

        public void Close() { m_Reader.Close(); }
    }
}
