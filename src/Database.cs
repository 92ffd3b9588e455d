namespace WinTaskGen_Advenced_v5
{
    using System.Data.OleDb;

    /// <summary>
    /// One connection to the task database, opened with the same provider and connection string
    /// as TaskDBS.dbinit.
    /// </summary>
    public class Database
    {
        private OleDbConnection m_Connection;
        private OleDbDataReader m_Reader;

        public bool OpenDB(string file)
        {
            try
            {
                m_Connection = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + file);
                m_Connection.Open();
                return true;
            }
            catch
            {
                m_Connection = null;
                return false;
            }
        }

        public void Query(string sql, ref OleDbDataReader reader)
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = m_Connection;
            command.CommandText = sql;
            m_Reader = command.ExecuteReader();
            reader = m_Reader;
        }

        public void Execute(string sql)
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = m_Connection;
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Closes the last reader too, since some callers leave it open.
        /// </summary>
        public void CloseDB()
        {
            if (m_Reader != null && !m_Reader.IsClosed) m_Reader.Close();
            m_Reader = null;
            if (m_Connection != null) m_Connection.Close();
            m_Connection = null;
        }
    }
}
