/*
 * Applies database structure changes from a line-based script. Execute runs the script in the
 * update folder, then a one-shot .dat script from the data folder that is deleted afterwards.
 * LaunchScript first adds missing USERFILE columns and then walks the script line by line. Action
 * lines run SQL, show messages, take a backup or drive a progress gauge, and test lines such as
 * TABLEEXIST(...) can switch execution off until a line reading END. The Get helpers cut query,
 * table, field or content text out of a line by its first brace, bracket and dot positions. Each
 * SQL result is appended to database.log in the data folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// Contains methods to update database structure
    /// </summary>
    public class UpDate
    {
        /// <summary>
        /// Returns the text between the first '{' and the first '}', so SqlExe{DELETE FROM T} gives
        /// DELETE FROM T. A '}' inside the SQL cuts it short, a '}' before the first '{' makes
        /// Substring throw, and empty is returned when either brace is missing.
        /// </summary>
        public static string GetSqlQuery(string AStr)
        {
            string Result = string.Empty;
            if (AStr.IndexOf('{') > -1 && AStr.IndexOf('}') > -1)
            {
                int Start = AStr.IndexOf('{') + 1;
                int Stop = AStr.IndexOf('}');
                Result = AStr.Substring(Start, Stop - Start);
            }
            return Result;
        }
        /// <summary>
        /// Table name: text from after the first '(' up to the first '.' anywhere in the line, or
        /// up to ')' if there is no dot. FIELDEXIST(USERFILE.Delete) and TABLEEXIST(USERFILE) both
        /// give USERFILE.
        /// </summary>
        public static string GetTable(string AStr)
        {
            string Result = string.Empty;
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf(')') > -1)
            {
                int Start = AStr.IndexOf('(') + 1;
                int Stop = AStr.IndexOf('.') > -1? AStr.IndexOf('.') : AStr.IndexOf(')');
                Result = AStr.Substring(Start, Stop - Start);
            }
            return Result;
        }
        /// <summary>
        /// Field name: text between the first '.' and the first ')', so FIELDEXIST(USERFILE.Delete)
        /// gives Delete; empty when the dot or a bracket is missing.
        /// </summary>
        public static string GetField(string AStr)
        {
            string Result = string.Empty;
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf('.') > -1 && AStr.IndexOf(')') > -1)
            {
                int Start = AStr.IndexOf('.') + 1;
                int Stop = AStr.IndexOf(')');
                Result = AStr.Substring(Start, Stop - Start);
            }
            return Result;
        }
        /// <summary>
        /// Whole text between the first '(' and the first ')', used for message text and index
        /// names; a message holding ')' is cut at it.
        /// </summary>
        public static string GetContent(string AStr)
        {
            string Result = string.Empty;
            if (AStr.IndexOf('(') > -1 && AStr.IndexOf(')') > -1)
            {
                int Start = AStr.IndexOf('(') + 1;
                int Stop = AStr.IndexOf(')');
                Result = AStr.Substring(Start, Stop - Start);
            }
            return Result;
        }
        /// <summary>
        /// ScriptLaunch starts true. A failing test line sets it false, and while it is false every
        /// line is skipped except one that trims to END, which sets it back, so blocks do not nest.
        /// Result is not set anywhere, so the method returns false whatever the script does. A
        /// missing file skips only the script part.
        /// </summary>
        public static bool LaunchScript(string _FileName)
        {
            bool Result = false;
            bool ScriptLaunch = true;
            // Correction bug base de donnees du modifié de la site création => accès à un champ non existant => plantage
            // 7.0.1
            if (DataBaseLib.DB.Tools.TableExistInDataBase("USERFILE"))
            {
                // Runs before the script and whether or not the file exists; only Delete is
                // tested, so Delete and DeleteDate are added and filled together.
                if (!DataBaseLib.DB.Tools.ColumnExistInTable("USERFILE", "Delete"))
                {
                    // 7.0.8 => DeleteDate [DATE] ==> [DATETIME] sérialisation !!!
                    DataBaseLib.DB.Command.ExecuteNonQuery("ALTER TABLE [USERFILE] ADD [Delete] BOOLEAN");
                    DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [USERFILE] SET [Delete] = 0");
                    DataBaseLib.DB.Command.ExecuteNonQuery("ALTER TABLE [USERFILE] ADD [DeleteDate] DATETIME");
                    DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [USERFILE] SET [DeleteDate] = null");
                }
            }

            // One gauge serves the whole script; it appears only through StartWaitMsg and is
            // disposed after the last line.
            CommonForm.GaugeForm Gauge = new CommonForm.GaugeForm();
            CommonLib.StringsList myStringList = new CommonLib.StringsList();
            if (File.Exists(_FileName))
            {
                string LogPath = AppLib.Path.Data() + "Update\\";
                string LogFileName = "database.log";
                CommonLib.Directories.CreateIfNotExist(LogPath);
                CommonLib.StringsList LogStringList = new CommonLib.StringsList();
                // The existing log is loaded first and the whole list is saved at the end, so new
                // entries follow those of earlier runs.
                if (File.Exists(LogPath + LogFileName)) LogStringList.LoadFromFile(LogPath + LogFileName, Encoding.Default);
                // Encoding.Default is the system default code page, used for the script and the
                // log alike.
                myStringList.LoadFromFile(_FileName, Encoding.Default);

                foreach (string str in myStringList.Lines)
                {
                    Application.DoEvents();
                    if (ScriptLaunch)
                    {
                        // A line whose trimmed form starts with // is skipped; // further along
                        // the line does not make it a comment.
                        if (str.Trim().IndexOf("//") != 0) // Pas une ligne de commentaire
                        {
                            // Test si la ligne commence pas les commandes suivantes
                            // Execution de la requête
                            if (str.IndexOf("SqlExe{") > -1 && str.IndexOf('}') > -1)
                            {
                                // Keywords are found anywhere in the line, so the first match in
                                // this if/else chain wins. A failing statement is logged and the
                                // script goes on with the next line.
                                string SqlResult = "{COMLETED}";
                                string SqlCommand = GetSqlQuery(str);
                                try
                                {
                                    DataBaseLib.DB.Command.ExecuteNonQuery(SqlCommand);
                                }
                                catch (Exception exc)
                                {
                                    SqlResult = "{ERROR: " + exc.Message + "}";
                                }
                                // Each SQL line adds one log entry with time, command and either
                                // {COMLETED} or the error text.
                                LogStringList.Lines.Add(DateTime.Now.ToString() + " => SqlCommand(" + SqlCommand + ") - " + SqlResult);
                            }
                            // Affichage d'un message
                            else if (str.IndexOf("ShowMessage") > -1 && str.IndexOf('(') > -1 && str.IndexOf(')') > -1)
                            {
                                MessageBox.Show(GetContent(str));
                            }
                            // Sauvegarde de la base de données
                            else if (str.IndexOf("BackupExe") > -1)
                            {
                                string BackupPath = Location.DataBackupPath() + "Update\\";
                                CommonLib.Directories.CreateIfNotExist(BackupPath);
                                // Backup file name: the software name with accents replaced,
                                // upper-cased and spaces turned to underscores, then BACKUP_, then
                                // the current short date and long time with the culture's
                                // separators replaced by underscores, ending in .bkp.
                                BackupPath += CommonLib.Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_" +
                                    "BACKUP_" + DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + "_" +
                                    DateTime.Now.ToString("T").Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, "_") + ".bkp";
                                MessageBox.Show("Par précaution le logiciel va effectuer automatiquement une sauvegarde des données avant de la mettre à jour. Ce fichier de sauvegarde sera situé dans le réperoire :\r\n\r\n" + BackupPath, "Information importante", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Backup.BackupExe(BackupPath, false, true);
                            }
                            else if (str.IndexOf("WaitMsg") > -1)
                            {
                                // StartWaitMsg(N) opens the gauge with N steps only when N parses
                                // as a positive number; otherwise nothing is shown and later
                                // IncWaitMsg lines do nothing.
                                if (str.IndexOf("StartWaitMsg") > -1)
                                {
                                    int Val = 0;
                                    string ValStr = CommonLib.Strings.GetStringBetween(str, "(", ")");
                                    if (CommonLib.Strings.IsNumeric(ValStr)) Val = Convert.ToInt32(ValStr);
                                    if (Val > 0)
                                    {
                                        Gauge.Text = "Mise à jour de la base de données ...";
                                        Gauge.Pan_Top.Visible = true;
                                        Gauge.Lab_Info1.Visible = true;
                                        Gauge.Lab_Info2.Visible = false;
                                        Gauge.Pan_ProgressBar1.Visible = true;
                                        Gauge.Pan_Middle.Visible = false;
                                        Gauge.Pan_ProgressBar2.Visible = false;
                                        Gauge.Lab_Info3.Visible = false;
                                        Gauge.Lab_Info4.Visible = false;
                                        Gauge.ProgressBar1.Minimum = 0;
                                        Gauge.ProgressBar1.Maximum = Val;
                                        Gauge.ProgressBar1.Value = 0;
                                        Gauge.Show();
                                        Gauge.Refresh();
                                    }
                                }
                                if (str.IndexOf("IncWaitMsg") > -1)
                                {
                                    if (Gauge.Visible)
                                    {
                                        Application.DoEvents();
                                        // There is no cap here, so the script must not send more
                                        // IncWaitMsg lines than the N given to StartWaitMsg; a
                                        // Value above Maximum makes the ProgressBar throw.
                                        Gauge.ProgressBar1.Value = Gauge.ProgressBar1.Value + 1;
                                        Gauge.Refresh();
                                        Application.DoEvents();
                                    }
                                }
                                if (str.IndexOf("StopWaitMsg") > -1)
                                {
                                    if (Gauge.Visible) Gauge.Hide();
                                }
                            }
                            // Gestion du test
                            if (str.IndexOf('(') > -1 && str.IndexOf(')') > -1)
                            {
                                // La table n'existe pas dans la base de données
                                if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "NOTTABLEEXIST")
                                {
                                    // The test keyword is the trimmed text before the first '(',
                                    // compared upper-case, so tableexist(X) matches too. A failed
                                    // test turns ScriptLaunch off and a passed test leaves it on;
                                    // NOTTABLEEXIST goes on only when the table is absent.
                                    if (DataBaseLib.DB.Tools.TableExistInDataBase(GetTable(str))) ScriptLaunch = false;
                                }
                                // La table existe dans la base de données
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "TABLEEXIST")
                                {
                                    if (!DataBaseLib.DB.Tools.TableExistInDataBase(GetTable(str))) ScriptLaunch = false;
                                }
                                // Le champ n'existe pas dans la base de données
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "NOTFIELDEXIST")
                                {
                                    if (DataBaseLib.DB.Tools.ColumnExistInTable(GetTable(str), GetField(str))) ScriptLaunch = false;
                                }
                                // Le champ existe dans la base de données
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "FIELDEXIST")
                                {
                                    if (!DataBaseLib.DB.Tools.ColumnExistInTable(GetTable(str), GetField(str))) ScriptLaunch = false;
                                }
                                // L'index n'existe pas dans la base de données
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "NOTINDEXEXIST")
                                {
                                    if (DataBaseLib.DB.Tools.IndexExistInDataBase(GetContent(str))) ScriptLaunch = false;
                                }
                                // L'index existe dans la base de données
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "INDEXEXIST")
                                {
                                    // Unlike the other tests this one sets ScriptLaunch both ways,
                                    // but the test only runs while it is true, so the effect is
                                    // the same: execution goes on only when the index exists.
                                    if (DataBaseLib.DB.Tools.IndexExistInDataBase(GetContent(str))) ScriptLaunch = true; else ScriptLaunch = false;
                                }
                                // Le champ n'est pas de type flottant
                                else if (str.Trim().Substring(0, str.Trim().IndexOf('(')).ToUpper() == "NOTFIELDTYPEFLOAT")
                                {
                                    // Goes on only when the column type text from
                                    // GetColumnTypeToString is not FLOAT.
                                    if (DataBaseLib.DB.Tools.GetColumnTypeToString(GetTable(str), GetField(str)) == "FLOAT") ScriptLaunch = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // END is matched only while skipping; when running, an END line matches no
                        // command and does nothing.
                        if (str.Trim().ToUpper() == "END") // Fin du bloc de commandes
                        {
                            ScriptLaunch = true;
                        }
                    }
                }
                // Reached only on the normal path; an exception from a helper or test leaves the
                // loop and skips both this and the log save.
                Gauge.Dispose();
                try
                {
                    // A failed log write is ignored and does not change the outcome.
                    LogStringList.SaveToFile(LogPath + LogFileName, Encoding.Default);
                }
                catch (Exception)
                {
                }
            }
            myStringList.Dispose();
            return Result;
        }

        /// <summary>
        /// Excecute file
        /// </summary>
        /// <returns>true if success</returns>
        public static bool Execute()
        {
            bool Result = false;
            // The update-folder script runs first, then the data-folder .dat script, which is
            // deleted after its run so it applies once. A missing update script is skipped inside
            // LaunchScript. Result is never set, so false is returned.
            LaunchScript(AppLib.Path.Update() + "dbUpdateScript");
            string configDataPath = AppLib.Path.Data() + "dbUpdateScript.dat";
            if (System.IO.File.Exists(configDataPath))
            {
                LaunchScript(configDataPath);
                System.IO.File.Delete(configDataPath);
            }
            return Result;
        }
    }
}
