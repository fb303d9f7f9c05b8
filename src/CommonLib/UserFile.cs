/*
 * Manages user file records in the USERFILE table: listing them, opening one into the
 * application's current file id, creating, counting, choosing the auto-open file and deleting.
 * Rows carry a [Delete] flag, and the listing queries keep only rows where it is 0. Open reads the
 * stored password through GetUnCryptPassword and sets AppData.Id_File when no password is stored,
 * a dev session is active, or the typed value matches. Delete can take a backup first, then uses
 * SetTableList to know which dependent tables to clear by Id_File.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataBaseLib;
using PdfSharp.Pdf.IO;
using System.Data.SQLite;
using EncryptionLib;
using FastReport;
using PdfiumViewer;
using PdfSharp.Pdf;
using MiscCtrl;
using AppLib;
using static CommonForm.Dialog;
using System.Drawing.Printing;
using System.Globalization;
using CommonLib;

namespace CommonLib
{
	public class UserFile
    {

        #region Data Struture
        public class List
        {
            /// <summary>
            /// Combo box item that pairs a record id with its display text; ToString supplies the
            /// text the combo shows.
            /// </summary>
            public struct Struc
            {
                public int Id;
                public string Text;
                public Struc(int _Id, string _Text) { Id = _Id; Text = _Text; }
                public override string ToString()
                {
                    return this.Text;
                }

            }

            /// <summary>
            /// Returns -1 when nothing is selected; the cast assumes the combo was filled with
            /// Struc items, as GetList does.
            /// </summary>
            public static int GetId(ComboBox _ComboBox)
            {
                int Result = -1;

                if (_ComboBox.SelectedItem != null)
                {
                    Struc S = (Struc)_ComboBox.SelectedItem;
                    Result = S.Id;
                }

                return Result;
            }

            public static void GetList(ComboBox _ComboBox)
            {
                List<Struc> Items = new List<Struc>();
                DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();
                Q.Sql.Lines.Add("SELECT * FROM [USERFILE] WHERE [Delete]=0");
                Q.Open();
                // A leading blank entry with id -1 lets the user pick no file, which matches
                // GetId's empty result.
                Items.Add(new Struc(-1, ""));
                // The IsEmpty guard is needed because the do-while reads a row before it checks
                // Eof.
                if (!Q.IsEmpty())
                {
                    do
                    {
                        Items.Add(new Struc(Convert.ToInt32(Q.GetField("Id")), UserFile.GetFormatString(Q.GetField("Title").ToString())));
                        Q.Next();
                    } while (!Q.Eof);
                }
                _ComboBox.DataSource = Items;
                Q.Close();
                Q.Dispose();
            }

        }
        #endregion

        public static string[] TableList;

        /// <summary>
        /// Static, and hides object.ToString; its value forms the image file name prefix that
        /// Delete uses.
        /// </summary>
        public static string ToString()
        {
            return "UserFile";
        }

        /// <summary>
        /// Fixed tag passed with the file id to the Ged image and file deletions.
        /// </summary>
        public static int Tag()
        {
            return 0;
        }

        public static bool Open(int _Id)
        {
            bool Result = false;
            string s1 = UserFile.GetUnCryptPassword(_Id);
            if (s1 != string.Empty && !Misc.IsDevSession())
            {
                string s2 = EnterUserFilePassword.Show(_Id);
                if ((s1 == s2) || Misc.IsDevSession())
                {
                    AppLib.AppData.Id_File = _Id;
                    Result = true;
                }
                else MessageBox.Show("Mot de passe invalide.", "Erreur !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                AppLib.AppData.Id_File = _Id;
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Returns the title unchanged; GetList shows titles through it.
        /// </summary>
        public static string GetFormatString(string _Title)
        {
            string Result = _Title;

            return Result;
        }

        public static string GetBDFormatString(int _Id)
        {
            string Result = "";

            return Result;
        }

        /// <summary>
        /// Returns an empty string when the id is unknown or flagged deleted.
        /// </summary>
        public static string GetTitle(int _Id)
        {
            string Result = "";

            Object o1 = DataBaseLib.DB.Command.ExeScalar("SELECT Title FROM [USERFILE] WHERE [Delete]=0 AND [Id]=" + _Id.ToString());
            if (o1 != DBNull.Value && o1 != null) Result = o1.ToString();

            return Result;
        }

        public static bool IsProtected(int _Id)
        {
            bool Result = false;

            Object o1 = DataBaseLib.DB.Direct.GetField("USERFILE", "Password", _Id);
            // Only the raw stored value is checked, without decrypting it.
            if (o1 != DBNull.Value && o1 != null) if (o1.ToString() != "") Result = true;

            return Result;
        }

        public static int GetFirstId()
        {
            int Result = -1;

            // MIN over no rows yields NULL, which is read back as DBNull, so -1 means no live file
            // exists.
            Object o1 = DataBaseLib.DB.Command.ExeScalar("SELECT MIN([USERFILE].[Id]) FROM [USERFILE] WHERE [Delete]=0");
            if (o1 != DBNull.Value && o1 != null) Result = Convert.ToInt32(o1);

            return Result;
        }

        public static int AddMyFile()
        {
            // AddNewEmptyRecord returns the new row's id, which each following SetField uses; the
            // record starts live ([Delete]=0) with a default title and an empty comment.
            int Result = DataBaseLib.DB.Tools.AddNewEmptyRecord("[USERFILE]");
            DataBaseLib.DB.Direct.SetField("USERFILE", "Add_Date", Result, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("USERFILE", "Mod_Date", Result, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("USERFILE", "Title", Result, "Mon dossier");
            DataBaseLib.DB.Direct.SetField("USERFILE", "Img", Result, null);
            DataBaseLib.DB.Direct.SetField("USERFILE", "Comment", Result, "");
            DataBaseLib.DB.Direct.SetField("USERFILE", "[Delete]", Result, 0);
            return Result;
        }

        public static int Count()
        {
            return DataBaseLib.DB.Tools.RecordCount("SELECT Id FROM USERFILE WHERE [Delete]=0");
        }

        /// <summary>
        /// Includes rows flagged deleted, unlike Count.
        /// </summary>
        public static int CountWithDeleted()
        {
            return DataBaseLib.DB.Tools.RecordCount("SELECT Id FROM USERFILE");
        }

        public static string GetUnCryptPassword(int _Id)
        {
            string Result = "";
            object o1 = DataBaseLib.DB.Direct.GetField("USERFILE", "Password", _Id);
            // Gives an empty string when no password is stored; otherwise gives the stored value
            // passed through CryptoString.UnCrypt.
            if (o1 != DBNull.Value && o1 != null) if (o1 != String.Empty) Result = CryptoString.UnCrypt(o1.ToString());
            return Result;
        }

        public static bool GetAutoOpen(int _Id)
        {
            bool Result = false;
            object o1 = DataBaseLib.DB.Direct.GetField("USERFILE", "AutoOpen", _Id);
            if (o1 != DBNull.Value && o1 != null) Result = Convert.ToBoolean(o1);
            return Result;
        }

        public static bool IsDeleted(int _Id)
        {
            bool Result = false;
            object o1 = DataBaseLib.DB.Direct.GetField("USERFILE", "[Delete]", _Id);
            if (o1 != DBNull.Value && o1 != null) Result = Convert.ToBoolean(o1);
            return Result;
        }

        public static int GetAutoOpenFile()
        {
            int Result = -1;
            // If several rows are flagged, the lowest id wins; the result is -1 when none is
            // flagged.
            object o1 = DataBaseLib.DB.Command.ExeScalar("SELECT MIN([USERFILE].[Id]) FROM [USERFILE] WHERE [AutoOpen]=1 AND [Delete]=0");
            if (o1 != DBNull.Value && o1 != null) Result = Convert.ToInt32(o1);
            return Result;
        }

        public static void AutoOpenClick(object sender)
        {
            // The menu item's Name holds the file id, as set in AddFileItemInAutoOpenMenu.
            int Id = Convert.ToInt32(((ToolStripMenuItem)sender).Name);
            // The current value must be read before the reset below, which clears it.
            bool v = UserFile.GetAutoOpen(Id);
            // Clearing every row keeps at most one auto-open file; because the value is toggled,
            // clicking the already checked file leaves none flagged.
            DataBaseLib.DB.Command.ExecuteNonQuery("UPDATE [USERFILE] SET AutoOpen=0");
            DataBaseLib.DB.Direct.SetField("USERFILE", "AutoOpen", Id, !v);
        }

        public static void AddFileItemInAutoOpenMenu(ToolStripMenuItem Menu_File_AutoOpen, EventHandler OnClick)
        {
            ToolStripMenuItem Menu_File_AutoOpen_item;

            // Rebuilds the submenu from scratch so it matches the live rows each time.
            Menu_File_AutoOpen.DropDownItems.Clear();

            SQLiteCommand SQL = new SQLiteCommand();
            SQL.Connection = DataBaseLib.DB.Connection.DBConnection;

            try
            {
                SQL.CommandText = "SELECT * FROM [USERFILE] WHERE [Delete]=0";
                SQLiteDataReader reader = SQL.ExecuteReader();
                while (reader.Read())
                {
                    Menu_File_AutoOpen_item = new ToolStripMenuItem(reader["Title"].ToString(), null, null, reader["Id"].ToString());
                    // A NULL AutoOpen shows as unchecked.
                    if (reader["AutoOpen"] != DBNull.Value) Menu_File_AutoOpen_item.Checked = Convert.ToBoolean(reader["AutoOpen"]);
                    else Menu_File_AutoOpen_item.Checked = false;
                    Menu_File_AutoOpen_item.Click += new EventHandler(OnClick);
                    Menu_File_AutoOpen.DropDownItems.Add(Menu_File_AutoOpen_item);
                }
                reader.Dispose();
                SQL.Dispose();
            }
            catch (Exception e)
            {
                // Any failure is reported in a message box rather than thrown; items added before
                // the failure stay in the menu.
                MessageBox.Show("Erreur: " + e.Message);
            }
        }

        public static void DeleteImages(string _Label, string _Table, int _FileId)
        {
            // Each image file is named by the label followed by the row id, e.g. label "Rent" and
            // row 12 give "Rent12.jpg" in the data images folder.
            DB.QueryDataSet Q = new DB.QueryDataSet("SELECT Id FROM " + _Table + " WHERE Id_File=" + _FileId.ToString());
            Q.Open();
            if (!Q.IsEmpty())
            {
                do
                {
                    Files.DeleteExistingFile(Location.DataImagesPath() + _Label + Q.GetField("Id").ToString() + ".jpg");
                    Q.Next();
                } while (!Q.Eof);
            }
            Q.Close();
            Q.Dispose();
        }

        public static void SetTableList()
        {
            // Tables cleared by Id_File when a user file is deleted; a table holding per-file rows
            // must be listed here to be removed along with the file.
            TableList = new string[] {	"COMBOITEMS", "CUSTOMLAB", 
										"DEPOSIT", 
										"DOCUMENTFILE", "DOCUMENTIMG", 
										"EXPENSES", "EXPENSESADJUSTEMENT", "EXPENSESTYPE", 
										"GUARANTEE", 
                                        "INVENTORY", "INVENTORYDETAIL" , "INVENTORYKEY" , "INVENTORYMETER",
										"L_GUARANTEE", "LEASE", 

										"OBJECT_VAL_BINARY", "OBJECT_VAL_BOOLEAN", "OBJECT_VAL_DATETIME" , "OBJECT_VAL_FLOAT", "OBJECT_VAL_INTEGER", 
										"OBJECT_VAL_MEMO", "OBJECT_VAL_STRING",
                                        
                                        "OWNER",
										"PAYMENT", "PROPERTY", "PROPERTYDESCKEY",
										"PROPERTYDESCLOCATION", "PROPERTYDESCLOCATIONITEM",
										"PROPERTYDESCMETER", "PROPERTYDESCMETERTYPE",
										"RENT", "RENTDETAIL", "RENTINDEX", "RENTREVALUATION",

                                        "TENANT"

									};

        }

        #region Detail Functions
        public static string GetTitleDetail(int AId)
        {
            string Res = "";

            return Res;
        }

        #endregion


        #region Delete Functions
        /// <summary>
        /// Defaults to taking a backup first.
        /// </summary>
        public static void Delete(int AId)
        {
            Delete(AId, true);
        }

        public static void Delete(int AId, bool aBackup)
        {

                try
                {
                    if (aBackup)
                        {
                            string path =DataBaseLib.Location.DataBackupPath() + "Restore\\";
                            Directories.CreateIfNotExist(path);

                        // Accents are replaced and spaces become underscores in the software name,
                        // so "My App" starts "MY_APP_BACKUP_". Date and time separators also
                        // become underscores, followed by ".bkp".
                        path = path + Strings.AccentReplace(AppLib.SoftwareDesc.SoftName).ToUpper().Replace(" ", "_") + "_BACKUP_" + DateTime.Now.ToString("d").Replace(DateTimeFormatInfo.CurrentInfo.DateSeparator, "_") + "_" +
                                     DateTime.Now.ToString("T").Replace(DateTimeFormatInfo.CurrentInfo.TimeSeparator, "_") + ".bkp";

                            MessageBox.Show("Par précaution le logiciel va effectuer automatiquement une sauvegarde des données avant de supprimer le dossier. Ce fichier de sauvegarde sera situé dans le réperoire :" + 
                                            "\r\n\r\n" + path, "Information importante", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The backup runs before any row is removed, so it holds the data as
                            // it was before deletion.
                            DataBaseLib.Backup.BackupExe(path, false);
                        }

                }
                finally
                {
                }
  

            // TableList is filled here, so it is ready even if nothing set it earlier.
            SetTableList();
            DB.Command.DeleteRecord("USERFILE", AId);
            // Dependent rows are matched by Id_File, which removes every listed table's rows for
            // this file.
            foreach (String S in TableList) DB.Command.Delete(S, "Id_File=" + AId.ToString());
            // Removes the file's own image, named "UserFile" plus the id.
            Files.DeleteExistingFile(Location.DataImagesPath() + ToString() + AId.ToString() + ".jpg");
            MiscCtrl.Ged_Images.Delete(AId, UserFile.Tag());
            MiscCtrl.Ged_Files.Delete(AId, UserFile.Tag());
        }
        #endregion

    }

}
