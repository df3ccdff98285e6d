// Stand-in for the Jet OLE DB provider (System.Data.OleDb), whose members all throw under Mono.
// It keeps only what ppeDB calls and hands the SQL, "?" placeholders and all, to SQLite through
// Mono.Data.Sqlite; afa.mdb is then a SQLite file, made from the afa.sql beside it when missing.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private string fileName;
        internal SqliteConnection sqliteConnection;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == "Data Source")
                    fileName = pair[1].Trim();
            }
            // |DataDirectory| is the AppDomain's "DataDirectory" data, else its base folder, as for the real provider.
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            fileName = fileName.Replace("|DataDirectory|", dataDirectory + "/").Replace('\\', '/');
        }

        public void Open()
        {
            bool isNewFile = !File.Exists(fileName);
            sqliteConnection = new SqliteConnection("Data Source=" + fileName);
            try
            {
                sqliteConnection.Open();
                string scriptFileName = Path.Combine(Path.GetDirectoryName(fileName), "afa.sql");
                if (isNewFile && File.Exists(scriptFileName))
                    new SqliteCommand(File.ReadAllText(scriptFileName), sqliteConnection).ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
        }

        public void Close()
        {
            if (sqliteConnection != null)
                sqliteConnection.Close();
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.sqliteConnection);
            // OLE DB binds by position, so the names given to AddWithValue are not used.
            foreach (object value in Parameters.values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            try
            {
                return new OleDbDataReader(command.ExecuteReader());
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex);
            }
        }
    }

    public class OleDbParameterCollection
    {
        internal List<object> values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public int RecordsAffected
        {
            get { return reader.RecordsAffected; }
        }

        public void Close()
        {
            reader.Close();
        }
    }

    public class OleDbException : Exception
    {
        internal OleDbException(SqliteException inner) : base(inner.Message, inner) { }
    }
}
