/*
 * Builds an OLE DB connection to the application's database in the DataDirectory location, using
 * the provider string assigned last; the connection is returned closed, so the caller opens and
 * disposes it.
 */
using System.Data.OleDb;

namespace AFA_V5
{
    class afaDataSetConnection
    {
        public static OleDbConnection GetConnection()
        {
            string connectionString;
            connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=|DataDirectory|\\afa.accdb;Persist Security Info=True";
                 connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\afa.mdb;Persist Security Info=True";
                 OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
                 return oleDbConnection;
        }
    }
}
