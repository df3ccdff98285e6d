/*
 * Reads and updates PPE descriptions in a ppe table through OLE DB, with each row selected by
 * label language and hazard level. Each method gets a connection from afaDataSetConnection, binds
 * positional parameters, and closes the connection in a finally block. When an OleDbException
 * occurs, both read methods show it and return defaults from Sticker, while the update returns
 * false.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace AFA_V5
{
    class ppeDB
    {

		public static string GetPPE(string language, int hazardLevel) {
            string ppe = "";
            OleDbConnection conn = afaDataSetConnection.GetConnection(); //gets the connection to be UI independent
            OleDbCommand ppeCommand = new OleDbCommand();
            ppeCommand.Connection = conn;
            string sqlStr = "SELECT * FROM ppe WHERE labelLanguage LIKE ? AND hazardLevel = ?";
            
            // OLE DB binds ? markers by position, not by name, so these parameters must be added
            // in the same order as the markers in the SQL.
            ppeCommand.Parameters.AddWithValue("@Language", language);
            ppeCommand.Parameters.AddWithValue("@Hazard Level", hazardLevel);
            ppeCommand.CommandText = sqlStr;
            
            try {
                conn.Open();
                OleDbDataReader reader = ppeCommand.ExecuteReader();
                // If several rows match, the last one read is returned; if no row matches, the
                // empty string is returned rather than the Sticker default.
                while (reader.Read()) {
                    ppe = reader["ppeDescription"].ToString();
                }
                reader.Close();
            }
            catch (OleDbException odbex) {
                MessageBox.Show(odbex.Message + "\n\n" + odbex.GetType().ToString() + "\n" + odbex.StackTrace, "Exception importing PPE");
                ppe = Sticker.GetDefaultPPE( language, hazardLevel );
            }
            finally {
                conn.Close();
            }
            return ppe;
        }

        public static String[] GetAllCategoriesPPEforLanguage(string language) {
            // The array has six slots, one per row. Slots that no row fills stay null, so a
            // language with four rows leaves indexes 4 and 5 null.
            string[] ppe = new string[6];
            OleDbConnection conn = afaDataSetConnection.GetConnection(); //gets the connection to be UI independent
            OleDbCommand ppeCommand = new OleDbCommand();
            ppeCommand.Connection = conn;
            string sqlStr = "SELECT * FROM ppe WHERE labelLanguage LIKE ? ORDER BY hazardLevel";
            ppeCommand.Parameters.AddWithValue("@Language", language);
            ppeCommand.CommandText = sqlStr;
            try {
                conn.Open();
                OleDbDataReader reader = ppeCommand.ExecuteReader();
                int i = 0;
                while (reader.Read()) {
                    ppe[i] = reader["ppeDescription"].ToString();
                    i++;
                    // Stops after the sixth row so i never indexes past 5; with eight matching
                    // rows, only the first six in hazardLevel order are kept.
                    if (i > 5) { break; }
                }
                reader.Close();
            }
            catch (OleDbException odbex) {
                MessageBox.Show(odbex.Message + "\n\n" + odbex.GetType().ToString() + "\n" + odbex.StackTrace, "Exception importing PPE");
                ppe = Sticker.GetDefaultPPEArray();
            }
            finally {
                conn.Close();
            }
            return ppe;
        }

        public static bool UpdatePPE(string language, int hazardLevel, string ppeDescription) {
            bool worked = false;
            OleDbConnection conn = afaDataSetConnection.GetConnection(); 
            OleDbCommand ppeCommand = new OleDbCommand();
            ppeCommand.Connection = conn;
            string sqlStr = "UPDATE ppe SET ppeDescription = ? WHERE labelLanguage LIKE ? AND hazardLevel = ?";
            // The description must be added first because its marker comes before the two WHERE
            // markers.
            ppeCommand.Parameters.AddWithValue("@PPE Description", ppeDescription);
            ppeCommand.Parameters.AddWithValue("@Language", language);
            ppeCommand.Parameters.AddWithValue("@Hazard Level", hazardLevel);
            ppeCommand.CommandText = sqlStr;

            try {
                conn.Open();
                // Executed through a reader; "worked" is true only when a row matched.
                OleDbDataReader reader = ppeCommand.ExecuteReader();
                reader.Close();
                // RecordsAffected is read after Close, when the update count is final.
                worked = reader.RecordsAffected > 0;
            }
            catch (OleDbException odbex) {
                // There is no fallback here, so the caller only sees worked still false.
                MessageBox.Show(odbex.Message + "\n\n" + odbex.GetType().ToString() + "\n" + odbex.StackTrace, "Failed updating DB record");
            }
            finally {
                conn.Close();
            }
            return worked;
        }
    }
}
