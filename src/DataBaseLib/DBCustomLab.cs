/*
 * Keeps per-file custom label texts in the CUSTOMLAB table, one row per file id and one column per
 * label. Set and Get first create the row through AddRecordIfEmpty, then write or read one column
 * chosen by name. Get returns an empty string when the name is empty or not a column, or when an
 * error occurs. AddDefault fills a new row with default labels built from the digits in each
 * column name. Errors are shown in message boxes rather than thrown.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using CommonLib;

namespace DataBaseLib
{
    public class DBCustomLab
    {
        public static bool UseFileId = false;

        /// <summary>
        /// Ajout d'une ligne avec le fileId en paramètre
        /// </summary>
        public static void AddRecordIfEmpty(int AFileId)
        {
            // Insertion si aucun enregistrement n'est présent
            SQLiteConnection cnn = new SQLiteConnection(DB.Connection.DBString);
            SQLiteCommand cmd = new SQLiteCommand("SELECT Count(*) FROM CUSTOMLAB WHERE Id_File=" + AFileId.ToString());
            cmd.Connection = DB.Connection.DBConnection;
            cnn.Open();
            // Only Id_File is inserted, so the other columns take the table's defaults.
            if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0)
            {
                cmd.CommandText = "INSERT INTO CUSTOMLAB (Id_File) VALUES (" + AFileId.ToString() + ")";
                cmd.ExecuteNonQuery();
            }
            cnn.Close(); cnn.Dispose();
        }

        /// <summary>
        /// Ecriture d'une chaîne de caractère dans le champ correspondant
        /// </summary>
        public static void Set(string AField, int AFileId, string AValue)
        {
            try
            {
                // The column name is not checked here. An unknown name fails in SQLite, lands in
                // the catch and is shown to the user. A null value is stored as an empty string.
                AddRecordIfEmpty(AFileId);
                SQLiteConnection cnn = new SQLiteConnection(DB.Connection.DBString);
                SQLiteCommand cmd = new SQLiteCommand("UPDATE CUSTOMLAB SET " + AField + "=@Value WHERE Id_File=" + AFileId.ToString());
                cmd.Parameters.AddWithValue("@Value", AValue ?? string.Empty);
                cmd.Connection = DB.Connection.DBConnection;
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close(); cnn.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show("Erreur: " + e.Message);
            }
        }

        /// <summary>
        /// Récupération de la valeur du champ correspondant
        /// </summary>
        public static string Get(string AField, int AFileId)
        {
            string r = "";
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DB.Connection.DBConnection;
            try
            {
                // An empty or unknown field name skips the query and returns "".
                if (AField != string.Empty)
                    if (DB.Tools.ColumnExistInTable("CUSTOMLAB", AField))
                    {
                        // The row is created even on a read, so a Get for a new file id leaves an
                        // empty row behind.
                        AddRecordIfEmpty(AFileId);
                        cmd.CommandText = "SELECT " + AField + " FROM CUSTOMLAB WHERE Id_File=" + AFileId.ToString();
                        SQLiteDataReader r1 = cmd.ExecuteReader();
                        r1.Read();
                        // A NULL column becomes "", because DBNull.ToString returns an empty
                        // string.
                        if (r1.HasRows) r = r1[AField].ToString();
                        r1.Close(); cmd.Dispose();
                    }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erreur: " + e.Message);
            }
            return r;
        }

        /// <summary>
        /// Ajout la première fois d'une ligne par défaut
        /// </summary>
        public static bool AddDefault(int aFileId)
        {
            bool Result = false;
            // File id -1 is never given a default row here.
            if (aFileId != -1)
            {
                DB.QueryDataSet qry = new DB.QueryDataSet();
                qry.Sql.Lines.Add("SELECT * FROM [CUSTOMLAB] WHERE [Id_File]=" + aFileId.ToString());
                qry.Open();
                // Defaults are written only when the file has no row yet. Existing labels are
                // never overwritten.
                if (qry.IsEmpty())
                {
                    qry.Insert();
                    qry.SetField("Id_File", aFileId.ToString());

                    for (int i = 0; i < qry.DataSet.Tables[0].Columns.Count; i++)
                    {
                        string ColName = qry.DataSet.Tables[0].Columns[i].ColumnName;
                        string Su = Strings.ExtractNumeric(ColName);
                        // Columns whose extracted digits are numeric get "Divers" plus their
                        // integer value. For example, the digits "07" become "Divers7", because
                        // Convert.ToInt32 drops the leading zero.
                        if (Strings.IsNumeric(Su))
                        {
                            qry.SetField(ColName, "Divers" + Convert.ToInt32(Su).ToString());
                        }
                    }

                    // Post writes the inserted row. Result becomes true only after this.
                    qry.Post();
                    Result = true;
                }
                qry.Close(); qry.Dispose();
            }
            return Result;
        }

    }
}
