/*
 * Stores and reads the string lists behind combo boxes in the COMBOITEMS table, one row per file
 * id and one text column per field, each list held as a single multi-line value. Get splits that
 * value into lines, and Set joins the lines back and writes them, after checking the column name
 * and creating the row if it is missing. EditDlg chains Get, a string-list dialog and Set. Rows
 * with Id_File -1 hold defaults loaded from an XML model, and DefaultComboBoxData(int) copies them
 * to a file id that has no row yet. Errors in Get and Set are shown in a message box, not thrown.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using CommonLib;
using XmlLib;
using static DataBaseLib.DB;

namespace DataBaseLib
{
    public class DBComboBox
    {
        public static bool UseFileId = false;

        /// <summary>
        /// Ajout d'une ligne avec le fileId en paramètre
        /// </summary>
        public static bool AddRecordIfEmpty(int aFileId)
        {
            // Returns true only when it inserted a row, so callers can tell a newly created row
            // from an existing one.
            bool Result = false;
            // Insertion si aucun enregistrement n'est présent
            SQLiteConnection cnn = new SQLiteConnection(DB.Connection.DBString);
            SQLiteCommand cmd = new SQLiteCommand("SELECT Count(*) FROM COMBOITEMS WHERE Id_File=" + aFileId.ToString());
            // Both the count and the insert run on the shared DB.Connection.DBConnection assigned
            // here.
            cmd.Connection = DB.Connection.DBConnection;
            cnn.Open();
            // A zero count means no row exists for this file id. The insert stamps both dates with
            // SQLite local time, so a second call with the same id returns false and leaves the
            // row unchanged.
            if (Convert.ToInt16(cmd.ExecuteScalar().ToString()) == 0)
            {
                cmd.CommandText = "INSERT INTO COMBOITEMS ([Id_File], [Add_Date], [Mod_Date]) VALUES (" + aFileId.ToString() + ", datetime('now','localtime'), datetime('now','localtime'))";
                cmd.ExecuteNonQuery();
                Result = true;
            }
            cnn.Close(); cnn.Dispose();
            return Result;
        }

        /// <summary>
        /// Boite de dialogue d'édition des données de la combobox
        /// </summary>
        public static bool EditDlg(string AField, int AFileId)
        {
            bool Result = false;
            CommonForm.StringList frm = new CommonForm.StringList();
            // The editor is filled with the lines Get returns, which are split from the stored
            // multi-line value.
            frm.Ed_StringList.Lines = Get(AField, AFileId);
            // Only an OK result writes back. Cancel leaves the stored list unchanged and returns
            // false.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Set(AField, AFileId, frm.Ed_StringList.Lines);
                Result = true;
            }
            frm.Dispose();
            return Result;
        }

        /// <summary>
        /// Enregistrement de la liste des chaines de caractère pour une combobox d'un modèle donné
        /// </summary>
        public static void Set(string AField, int AFileId, string[] AValue)
        {
            try
            {
                // AField is pasted into the SQL text as a column name, so it is checked against
                // the COMBOITEMS columns first. An unknown name throws, reaches the message box
                // below and nothing is written.
                if (!DB.Tools.ColumnExistInTable("COMBOITEMS", AField))
                    throw new ArgumentException("Colonne inconnue: " + AField);
                // The row must exist before the UPDATE, because an UPDATE on a missing row matches
                // nothing.
                AddRecordIfEmpty(AFileId);
                SQLiteConnection cnn = new SQLiteConnection(DB.Connection.DBString);
                SQLiteCommand cmd = new SQLiteCommand("UPDATE COMBOITEMS SET " + AField + "=@Value WHERE Id_File=" + AFileId.ToString());
                // The lines pass through StringsArray.RemoveEmptyString and are joined by
                // StringsArray.ToString. A null result is stored as an empty string, so this
                // method never writes NULL.
                cmd.Parameters.AddWithValue("@Value", StringsArray.ToString(StringsArray.RemoveEmptyString(AValue)) ?? string.Empty);
                cmd.Connection = DB.Connection.DBConnection;
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();cnn.Dispose();
                // Mod_Date is refreshed in a separate statement, and only after the value write
                // has succeeded.
                DB.Command.ExecuteNonQuery("UPDATE [COMBOITEMS] SET [Mod_Date]=datetime('now','localtime') WHERE Id_File=" + AFileId.ToString());
            }
            catch (Exception e)
            {
                // Every failure, the unknown-column case included, is shown to the user and
                // swallowed, so the caller gets no signal.
                MessageBox.Show("Erreur: "+e.Message);
            }
        }

        /// <summary>
        /// Récupération de la liste des chaines de caractère pour une combobox d'un modèle donné
        /// </summary>
        public static string[] Get(string _Table, string _Field, int _FileId)
        {
            string r = "";
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DB.Connection.DBConnection;
            try
            {
                // DISTINCT returns each value of the column once for this file id, from any table,
                // not only COMBOITEMS.
                cmd.CommandText = "SELECT DISTINCT " + _Field + " FROM " + _Table + " WHERE Id_File=" + _FileId.ToString();
                SQLiteDataReader r1 = cmd.ExecuteReader();
                if (r1.HasRows)
                {
                    while (r1.Read())
                    {
                        // NULL and empty values are skipped. Each kept value is appended after a
                        // CRLF.
                        if (r1[_Field] != DBNull.Value)
                            if (r1[_Field].ToString() != string.Empty)
                                r = r + "\r\n" + r1[_Field].ToString();
                    }
                }
                r1.Close(); cmd.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show("Erreur: " + e.Message);
            }
            // Example: the values "A" and "B" give "\r\nA\r\nB", which becomes "\nA\nB" and splits
            // into {"", "A", "B"}. With no rows the result is {""}, never an empty array.
            return r.Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>
        /// Récupération de la liste des chaines de caractère pour une combobox d'un modèle donné
        /// </summary>
        public static string[] Get(string AField, int AFileId)
        {
            string r = "";
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = DB.Connection.DBConnection;
            try
            {
                // Reads only the first row for the file id, whose column already holds the whole
                // list as one multi-line string.
                cmd.CommandText = "SELECT " + AField + " FROM COMBOITEMS WHERE Id_File=" + AFileId.ToString();
                SQLiteDataReader r1 = cmd.ExecuteReader();
                r1.Read();
                // With no row, r stays empty. Otherwise a CRLF is prefixed before the value.
                if (r1.HasRows) r = "\r\n" + r1[AField].ToString();
                r1.Close(); cmd.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show("Erreur: " + e.Message) ;
            }
            // CRLF is turned into LF so that values saved with either separator split the same
            // way. The prefixed CRLF yields an empty first element before
            // StringsArray.RemoveDuplicatedItems runs.
            return StringsArray.RemoveDuplicatedItems(r.Replace("\r\n", "\n").Split('\n'));
        }

        /// <summary>
        /// Récupération des données par défaut pour une combobox d'un modèle donné
        /// </summary>
        public static bool DefaultComboBoxData(string aXmlModelFileName)
        {
            bool Result = false;
            // Defaults are loaded only when the -1 row was just created. If it already exists, the
            // XML file is not read.
            if (AddRecordIfEmpty(-1))
            {
                string xml = System.IO.File.ReadAllText(aXmlModelFileName);
                foreach (string FieldName in DataBaseModel.GetDataList(xml, "Name", "", ""))
                {
                    // For each Name in the model, the Data text is trimmed and split on ';', then
                    // saved under file id -1 in the column of that name. For example, "Red;Green"
                    // is saved as two lines. Names that are not columns end in Set's error box.
                    string[] values = DataBaseModel.GetData(xml, "Name", "Data", FieldName).Trim().Split(new char[] { ';' });
                    Set(FieldName, -1, values);
                }
            }
            return Result;
        }

        /// <summary>
        /// Récupération des données par défaut pour une combobox d'un modèle pour un Job donné
        /// </summary>
        public static bool DefaultComboBoxData(int aFileId)
        {
            bool Result = false;
            // A value of -1 from GetId is treated as "this file has no COMBOITEMS row".
            int id = DB.Command.GetId("COMBOITEMS", "Id_File=" + aFileId.ToString());
            if (id == -1)
            {
                // Copies the default row (Id_File -1) as a new record, then points its Id_File at
                // aFileId. True is returned only on this branch.
                id = DB.Tools.DuplicateRecord("COMBOITEMS", DB.Command.GetId("COMBOITEMS", "Id_File=-1"));
                DB.Direct.SetField("COMBOITEMS", "Id_File", id, aFileId);
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Recherche récursive des contrôles DataComboBox et rafraîchissement de la liste de valeurs
        /// </summary>
        public static void RefreshItemsForAllDataComboBoxCtrl(Control _Control)
        {
            foreach (Control ctrl in _Control.Controls)
            {
                // The exact type comparison refreshes only controls whose runtime type is
                // DataComboBox itself.
                if (ctrl.GetType() == typeof(MiscCtrl.DataComboBox)) ((MiscCtrl.DataComboBox)ctrl).RefreshDropDownList();
                // Recurses into any control that has children, so combo boxes nested in panels or
                // tabs at any depth are reached.
                if (ctrl.Controls.Count > 0) RefreshItemsForAllDataComboBoxCtrl(ctrl);
            }
        }
    }
}
