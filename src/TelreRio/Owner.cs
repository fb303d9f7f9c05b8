/*
 * Holds the static operations on OWNER records. They include dialogs to pick or edit an owner and
 * a guarded delete that also removes the owner's image and document files. Counts and lookups are
 * scoped to the current AppLib.AppData.Id_File, and string builders produce names, addresses and
 * e-mail headers. The name builders all go through GetFormatString, and the nested List class uses
 * GetQueryFormatString to fill a ComboBox with Struc items whose Id it later reads back. The
 * string Owner from ToString is both the key passed to Tag.Get and the prefix of the owner's image
 * file name.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using NetLib;
using MiscCtrl;
using System.Collections.Generic;

namespace TelreRio
{
    public class Owner
    {
        ////////////////////////////////
        public enum Type { None, Individual, Partnership };

        ////////////////////////////////
        public static String ToString() { return "Owner"; }

        public static int Tag() { return TelreRio.Tag.Get(ToString()); }

        ////////////////////////////////
        public static bool EditDlg(ref int AId)
        {
            bool Result = false;
            EnterOwner D = new EnterOwner();

            D.Id_Owner = AId;

            if (D.ShowDialog() == DialogResult.OK)
            {
                Result = true;
                AId = D.Id_Owner;
            }

            D.Dispose();

            return Result;
        }

        /////////////////////////////////////////
        public static bool OpenEditDlgIfTableEmpty()
        {
            bool Result = false;
			if (DB.Tools.IsTableEmpty("OWNER", "[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString()))
            {
                int id = DB.Command.GetLastId("[OWNER]",
                		"[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                EditDlg(ref id);

                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Shows the owner list with AId preselected and returns the chosen id, or AId unchanged if
        /// the dialog is cancelled.
        /// </summary>
        public static int ListDlg(int AId)
        {
            EnterOwnerList D = new EnterOwnerList();
            D.Id_Owner = AId;
            if (D.ShowDialog() == DialogResult.OK)
            {
                AId = D.Id_Owner;
            }
            D.Dispose();
            return AId;
        }

        public static void ListDlg()
        {
            // -2 is passed as the starting id, and the returned id is not used.
            ListDlg(-2);
        }
        ////////////////////////////////
        public static void Delete(int AId)
        {
            /* Vérifie l'existence du bailleur dans les biens immobiliers.
             * Si c'est le cas la suppression sera refusée car cela peut impliquer des incohérences dans la gestion */
            if (DB.Command.GetId("PROPERTY", "Id_Owner=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord("OWNER", AId);

                // Suppression de l'image liée au propriétaire (si elle existe)
                Files.DeleteExistingFile(Location.DataImagesPath() + Owner.ToString() + AId.ToString() + ".jpg");
                // Suppression des documents(images) liés au propriétaire (si il en existe)
                Ged_Images.Delete(AId, Tag());
                // Suppression des documents(fichiers) liés au propriétaire (si il en existe)
                Ged_Files.Delete(AId, Tag());

            }
            else MessageBox.Show("Suppression Impossible.\r\n\r\nCe bailleur est lié à un ou plusieurs bien(s) immobilier(s).", "ATTENTION !!",
                                                                                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        ////////////////////////////////
        public static int Count()
        {
            // Counts only the owners of the current file, not the whole table.
            return DB.Tools.RecordCount("SELECT Id FROM OWNER WHERE Id_File=" + AppLib.AppData.Id_File.ToString());
        }

        ////////////////////////////////
        public static DateTime GetCreationDate()
        {
            // Now is kept as the result when the scalar query returns DBNull.
            DateTime Result = DateTime.Now;
            Object tt = DB.Command.ExeScalar("[OWNER].[CreationDate]", "[OWNER]",
                                    "[OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString(), "");
            if (tt != DBNull.Value) Result = Convert.ToDateTime(tt);
            return Result;
        }
        ////////////////////////////////
        public static String GetFormatString(String ACompanyName, String ACivility, String AName, String AForeName)
        {
            // Builds the display name. ACME with M., Dupont and Jean gives ACME (M. Dupont Jean),
            // and without a company it gives M. Dupont Jean. The civility is used only when Name
            // or ForeName is set, so a company with a civility but no names gives ACME alone. Trim
            // removes the gaps left by empty parts.
            String FormatName = ACompanyName;

            if (AName + AForeName != String.Empty)
            {
                if (ACompanyName != String.Empty) FormatName += " (";
                FormatName += (ACivility + " " + AName + " " + AForeName).Trim();
                if (ACompanyName != String.Empty) FormatName += ")";
            }

            return FormatName.Trim();
        }

        ////////////////////////////////
        public static string GetQueryFormatString(DataBaseLib.DB.QueryDataSet AQuery)
        {
            // Reads the query's current row, so the query must select CompanyName, Civility, Name
            // and ForeName.
            String FormatName = GetFormatString(AQuery.GetField("CompanyName").ToString(), AQuery.GetField("Civility").ToString(),
                                                AQuery.GetField("Name").ToString(), AQuery.GetField("ForeName").ToString());
            return FormatName;
        }

        public static string GetBDFormatString(int AId)
        {
            String Result = "";

            // Same format as GetQueryFormatString, with each of the four fields read from OWNER by
            // id.
            Result = GetFormatString(DB.Direct.GetField("OWNER", "CompanyName", AId).ToString(), DB.Direct.GetField("OWNER", "Civility", AId).ToString(), DB.Direct.GetField("OWNER", "Name", AId).ToString(), DB.Direct.GetField("OWNER", "ForeName", AId).ToString());

            return Result;
        }

        /// <summary>
        /// Address1, then an Address2 line only when it is set, then postcode and city separated by
        /// two spaces, then the country in brackets when set, with CRLF between lines. The result
        /// is empty when no owner has this id and is not trimmed.
        /// </summary>
        public static string GetBDAddressString(int AId)
        {
            String Result = "";

            DB.QueryDataSet OwnerQuery = new DB.QueryDataSet();
            OwnerQuery.Sql.Lines.Add("SELECT " + "[OWNER].[Id], [OWNER].[Id_File], ");
            OwnerQuery.Sql.Lines.Add("[OWNER].[Address1], [OWNER].[Address2], [OWNER].[PostCode], [OWNER].[City], [OWNER].[Country]");
            OwnerQuery.Sql.Lines.Add("FROM [OWNER]");
            OwnerQuery.Sql.Lines.Add("WHERE [OWNER].[Id]=" + AId.ToString());
            OwnerQuery.Open();

            if (!OwnerQuery.IsEmpty())
            {
                Result = OwnerQuery.GetField("Address1").ToString() + "\r\n";
                if (OwnerQuery.GetField("Address2").ToString() != "") Result += OwnerQuery.GetField("Address2").ToString() + "\r\n";
                Result += OwnerQuery.GetField("PostCode").ToString() + "  " + OwnerQuery.GetField("City").ToString();
                if (OwnerQuery.GetField("Country").ToString() != "") Result += " (" + OwnerQuery.GetField("Country").ToString() + ")";
            }

            OwnerQuery.Close();
            OwnerQuery.Dispose();

            return Result;
        }

        ////////////////////////////////
        public static string GetFormatedEmailString(int AId)
        {
            String Result = "";

            DB.QueryDataSet OwnerQuery = new DB.QueryDataSet();
            OwnerQuery.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName], [OWNER].[Email1]");
            OwnerQuery.Sql.Lines.Add("FROM [OWNER] WHERE [OWNER].[Id]=" + AId.ToString());
            OwnerQuery.Open();

            if (!OwnerQuery.IsEmpty())
            {
                // The display name is the trimmed company name, followed by a dash when a company
                // is set, then Name and ForeName. FormatNameEmail pairs it with Email1.
                String CompanyName = OwnerQuery.GetField("CompanyName").ToString().Trim();
                if (CompanyName != String.Empty) CompanyName += " - ";
                CompanyName += (OwnerQuery.GetField("Name").ToString() + " " + OwnerQuery.GetField("ForeName").ToString()).Trim();

                Result = Email.FormatNameEmail(CompanyName.Trim(), OwnerQuery.GetField("Email1").ToString());
            }

            OwnerQuery.Close();
            OwnerQuery.Dispose();

            return Result;
        }
        ////////////////////////////////
        public static Object GetSignObject(int AId)
        {
            Object Result = DB.Direct.GetField("OWNER", "SignImg", AId);
            return Result;
        }

        public static bool GetPrintSign(int AId)
        {
            bool Result = Convert.ToBoolean(DB.Direct.GetField("OWNER", "PrintSign", AId));
            return Result;
        }

        public static string GetCompanyName(int AId)
        {
            String Result = "";

            Result = DB.Direct.GetField("OWNER", "CompanyName", AId).ToString();

            return Result;
        }

        public static string GetName(int AId)
        {
            String Result = "";

            // Civility, Name and ForeName joined by spaces; Trim drops the spaces left by empty
            // parts.
            Result = (DB.Direct.GetField("OWNER", "Civility", AId).ToString() + " " + DB.Direct.GetField("OWNER", "Name", AId).ToString() + " " + DB.Direct.GetField("OWNER", "ForeName", AId).ToString()).Trim();

            return Result;
        }

        public static string GetCity(int AId)
        {
            String Result = "";

            Result = (DB.Direct.GetField("OWNER", "PostCode", AId).ToString() + " " + DB.Direct.GetField("OWNER", "City", AId).ToString()).Trim();

            return Result;
        }

        ///////////////////////////////////////////////////////////////////////
        public class List
        {
            ///////////////////////////////////////////////////////////////////
            public static int GetId(ComboBox AComboBox)
            {
                // Returns -1 when nothing is selected. The cast needs the items to be Struc
                // values, as GetList supplies them.
                int Result = -1;
                if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                {
                    Result = ((Struc)AComboBox.SelectedItem).Id;
                }
                return Result;
            }

            ///////////////////////////////////////////////////////////////////
            public static void GetList(ComboBox AComboBox)
            {
                // Collects the current file's owners, sorted by company, name and forename, as the
                // ComboBox's data source.
                List<Struc> MyListSource = new List<Struc>();

                DB.QueryDataSet OwnerQuery = new DB.QueryDataSet();
                OwnerQuery.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[Id_File], ");
                OwnerQuery.Sql.Lines.Add("[OWNER].[CompanyName], [OWNER].[Civility], [OWNER].[Name], [OWNER].[ForeName]");
                OwnerQuery.Sql.Lines.Add("FROM [OWNER]");
                OwnerQuery.Sql.Lines.Add("WHERE [OWNER].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                OwnerQuery.Sql.Lines.Add("ORDER BY [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]");
                OwnerQuery.Open();

                // A blank entry with id -1 always comes first, so the box can show no owner and
                // GetId then returns -1.
                MyListSource.Add(new Struc(-1, ""));
                // The do-while reads the current row before testing Eof, so IsEmpty must guard it
                // to keep it off an empty result.
                if (!OwnerQuery.IsEmpty())
                {
                    do
                    {
                        MyListSource.Add(new Struc(Convert.ToInt32(OwnerQuery.GetField("Id")), Owner.GetQueryFormatString(OwnerQuery)));

                        OwnerQuery.Next();
                    } while (OwnerQuery.Eof == false);
                }
                // The list is bound before the query closes. Each Struc holds its own int and
                // string, so closing the query leaves the bound items intact.
                AComboBox.DataSource = MyListSource;

                OwnerQuery.Close();
                OwnerQuery.Dispose();
            }

            public struct Struc
            {
                public int Id;
                public string Text;

                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }

                /// <summary>
                /// The ComboBox displays this text, because it shows each item's ToString when no
                /// display member is set.
                /// </summary>
                public override string ToString()
                {
                    return this.Text;
                }
            }

        }
    }
}
