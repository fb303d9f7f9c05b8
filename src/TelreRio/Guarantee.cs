/*
 * Static helpers for guarantors (the GUARANTEE table) and their links to other records through the
 * L_GUARANTEE table. Dialogs pick or edit a guarantor, and a guarded Delete refuses while any link
 * remains. The formatting methods turn company, civility, name and forename into the display label
 * used by the combo-box list and by lookups by id. The nested Link class creates a link for a
 * given guarantor and reference pair only once and returns the existing link id when there already
 * is one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using static DataBaseLib.Sql;

namespace TelreRio
{
    //************************************************************************************
    // Classe métier : garant / caution
    //************************************************************************************
    public class Guarantee
    {
        //============================================================================================================================
        // Public functions
        public static new String ToString()
        {
            return "Guarantee";
        }

        public static int Tag()
        {
            return TelreRio.Tag.Get(ToString());
        }

        public static int ListDlg(bool ASelectMode)
        {
            // On OK the form's Id is returned, otherwise -1; ASelectMode is handed to the form
            // before it is shown.
            int result = -1;

            using (TelreRio.EnterGuaranteeList lEditForm = new TelreRio.EnterGuaranteeList())
            {
                lEditForm.SelectMode = ASelectMode;
                if (lEditForm.ShowDialog() == DialogResult.OK)
                {
                    result = lEditForm.Id;
                }
            }

            return result;
        }

        public static Boolean EditDlg(ref int AId)
        {
            // AId is replaced by the form's Id_Guarantee only after OK.
            Boolean lResult = false;

            using (EnterGuarantee lEditForm = new EnterGuarantee())
            {
                lEditForm.Id_Guarantee = AId;
                if (lEditForm.ShowDialog() == DialogResult.OK)
                {
                    lResult = true;
                    AId = lEditForm.Id_Guarantee;
                }
            }

            return lResult;
        }

        public static void Delete(int AId)
        {
            // A guarantor still referenced by any L_GUARANTEE row is kept and a warning is shown.
            // Otherwise the row, its photo file and its attachments are removed. The photo path is
            // the data images folder plus "Guarantee" plus the id, so id 12 gives Guarantee12.jpg.
            if (DB.Command.GetId(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Id_Guarantee + "=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord(TABLE.GUARANTEE.ToString(), AId);
                CommonLib.Files.DeleteExistingFile(Location.DataImagesPath() + ToString() + AId.ToString() + ".jpg");

                MiscCtrl.Ged_Images.Delete(AId, Guarantee.Tag());
                MiscCtrl.Ged_Files.Delete(AId, Guarantee.Tag());
            }
            else
                MessageBox.Show("Suppression Impossible." + "\r\n" +
                                                "\r\n" +
                                                "Ce garant est lié à un contrat de bail.",
                                                "ATTENTION !!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

        }

        //============================================================================================================================
        public static string GetFormatString(string ACompanyName, string ACivility, string AName, string AForeName)
        {
            // The company name alone is used when name and forename are both empty, and civility
            // is then dropped. Otherwise civility, name and forename follow, wrapped in
            // parentheses after the company when there is one. For example "C", "Mr", "N", "F"
            // gives "C (Mr N F)", and with no company the result is "Mr N F".
            string result = ACompanyName;
            if ((AName + AForeName) != string.Empty)
            {
                if (ACompanyName != string.Empty)
                    result += " (";

                result += (ACivility + " " + AName + " " + AForeName).Trim();

                if (ACompanyName != string.Empty)
                    result += ")";
            }

            return result.Trim();
        }

        //============================================================================================================================
        public static string GetQueryFormatString(DB.QueryDataSet AQuery)
        {
            // Uses the current row of a query that must select CompanyName, Civility, Name and
            // ForeName, as GetList does.
            string result = GetFormatString(AQuery.GetField(FIELD.GUARANTEE.CompanyName.ToString()).ToString(),
                                            AQuery.GetField(FIELD.GUARANTEE.Civility.ToString()).ToString(),
                                            AQuery.GetField(FIELD.GUARANTEE.Name.ToString()).ToString(),
                                            AQuery.GetField(FIELD.GUARANTEE.ForeName.ToString()).ToString());

            return result;
        }

        //============================================================================================================================
        public static string GetBDFormatString(int AId)
        {
            string result = "";

            // Same label built from the stored row, one field read per column.
            result = GetFormatString(DB.Direct.GetField(TABLE.GUARANTEE.ToString(), FIELD.GUARANTEE.CompanyName.ToString(), AId).ToString(),
                                                DB.Direct.GetField(TABLE.GUARANTEE.ToString(), FIELD.GUARANTEE.Civility.ToString(), AId).ToString(),
                                                DB.Direct.GetField(TABLE.GUARANTEE.ToString(), FIELD.GUARANTEE.Name.ToString(), AId).ToString(),
                                                DB.Direct.GetField(TABLE.GUARANTEE.ToString(), FIELD.GUARANTEE.ForeName.ToString(), AId).ToString());

            return result;
        }

        //============================================================================================================================
        public static string GetFormatedEmailString(int AId)
        {
            string result = "";

            DB.QueryDataSet lQuery = new DB.QueryDataSet();
            lQuery.Sql.Lines.Add("SELECT [" + TABLE.GUARANTEE.ToString() + "].[Id], ");
            lQuery.Sql.Lines.Add("[" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.CompanyName + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Name + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.ForeName + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Email1 + "]");
            lQuery.Sql.Lines.Add("FROM [" + TABLE.GUARANTEE.ToString() + "]");
            // The row is selected through Sql.WhereString.IdList, built from a subquery on this
            // id.
            lQuery.Sql.Lines.Add("WHERE [" + TABLE.GUARANTEE.ToString() + "].[Id] IN (" + Sql.WhereString.IdList("SELECT [Id] FROM [" + TABLE.GUARANTEE.ToString() + "] WHERE [Id]=@Id", "@Id", AId) + ")");
            lQuery.Open();

            if (!lQuery.IsEmpty())
            {
                // The display name is "company - name forename", or just "name forename" without a
                // company. It is paired with Email1 by NetLib.Email.FormatNameEmail, and with no
                // row the result stays empty.
                string lTitle = lQuery.GetField(FIELD.GUARANTEE.CompanyName.ToString()).ToString().Trim();
                if (lTitle != String.Empty)
                    lTitle += " - ";
                lTitle += (lQuery.GetField(FIELD.GUARANTEE.Name.ToString()).ToString() + " " + lQuery.GetField(FIELD.GUARANTEE.ForeName.ToString()).ToString()).Trim();
                result = NetLib.Email.FormatNameEmail(lTitle.Trim(), lQuery.GetField(FIELD.GUARANTEE.Email1.ToString()).ToString());
            }

            lQuery.Close();
            lQuery.Dispose();

            return result;
        }

        //============================================================================================================================
        //****************************************************************************
        // Sous-classe métier : garant - liste
        //****************************************************************************
        public class List
        {

            //****************************************************************************
            // Types garant - Liste
            //****************************************************************************
            public struct Struc
            {
                /// <summary>
                /// Id is the guarantor key returned by GetId, -1 for the leading blank entry; Text
                /// is the label shown through ToString.
                /// </summary>
                public Int32 Id;
                public String Text;

                public Struc(int AId, string AText)
                {
                    Id = AId;
                    Text = AText;
                }
                public override string ToString()
                {
                    return Text;
                }
            }

            //============================================================================================================================
            // Public functions
            public static int GetId(System.Windows.Forms.ComboBox AComboBox)
            {
                // -1 when nothing is selected or the blank first entry is chosen; the cast
                // requires the combo to have been filled by GetList.
                int result = -1;

                if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                {
                    result = ((Guarantee.List.Struc)AComboBox.SelectedItem).Id;
                }

                return result;
            }

            public static void GetList(System.Windows.Forms.ComboBox AComboBox)
            {
                List<Guarantee.List.Struc> lItems = new List<Guarantee.List.Struc>();

                DB.QueryDataSet lQuery = new DB.QueryDataSet();
                lQuery.Sql.Lines.Add("SELECT [" + TABLE.GUARANTEE.ToString() + "].[Id], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Id_File + "], ");
                lQuery.Sql.Lines.Add("[" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.CompanyName + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Civility + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Name + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.ForeName + "]");
                lQuery.Sql.Lines.Add("FROM [" + TABLE.GUARANTEE.ToString() + "]");
                // Only guarantors of the open file are listed, sorted by company, then name, then
                // forename.
                lQuery.Sql.Lines.Add("WHERE [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Id_File + "]=" + AppData.Id_File.ToString());
                lQuery.Sql.Lines.Add("ORDER BY [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.CompanyName + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.Name + "], [" + TABLE.GUARANTEE.ToString() + "].[" + FIELD.GUARANTEE.ForeName + "]");
                lQuery.Open();

                // A blank entry with id -1 comes first so the combo can show no guarantor.
                lItems.Add(new Guarantee.List.Struc(-1, ""));

                // IsEmpty guards the do/while, whose body reads a row before testing Eof.
                if (!lQuery.IsEmpty())
                {
                    do
                    {
                        lItems.Add(new Guarantee.List.Struc(Convert.ToInt32(lQuery.GetField("Id")), Guarantee.GetQueryFormatString(lQuery)));
                        lQuery.Next();
                    } while (!lQuery.Eof);
                }

                AComboBox.DataSource = lItems;

                lQuery.Close();
                lQuery.Dispose();
            }
        }

        //****************************************************************************
        // Sous-classe métier : garant - lien
        //****************************************************************************
        public class Link
        {
            //============================================================================================================================
            // Public functions
            public static int Add(int AId_Guarantee, int AId_Ref)
            {
                int result = -1;

                // Looks for an existing link with this guarantor and reference. If one is found,
                // its id is returned after an information message and nothing is written.
                object lo = DB.Command.ExeScalar("[" + TABLE.L_GUARANTEE.ToString() + "].[Id]", "[" + TABLE.L_GUARANTEE.ToString() + "]", "[" + TABLE.L_GUARANTEE.ToString() + "].[" + FIELD.L_GUARANTEE.Id_Guarantee + "]=" + AId_Guarantee.ToString() + " AND [" + TABLE.L_GUARANTEE.ToString() + "].[" + FIELD.L_GUARANTEE.Id_Ref + "]=" + AId_Ref.ToString());
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToInt32(lo);

                if (result == -1)
                {
                    // Otherwise a new empty L_GUARANTEE row is added and filled with the open
                    // file, both ids and creation and modification stamps.
                    result = DB.Tools.AddNewEmptyRecord("[" + TABLE.L_GUARANTEE.ToString() + "]");
                    DB.Direct.SetField(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Id_File.ToString(), result, AppData.Id_File);
                    DB.Direct.SetField(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Id_Guarantee.ToString(), result, AId_Guarantee);
                    DB.Direct.SetField(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Id_Ref.ToString(), result, AId_Ref);
                    DB.Direct.SetField(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Add_Date.ToString(), result, DateTime.Now);
                    DB.Direct.SetField(TABLE.L_GUARANTEE.ToString(), FIELD.L_GUARANTEE.Mod_Date.ToString(), result, DateTime.Now);
                }
                else
                    MessageBox.Show("Ce garant / caution est déjà sélectionné.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return result;
            }

            public static void Delete(int AId)
            {
                // Removes only the link row; the guarantor record itself stays.
                DB.Command.DeleteRecord(TABLE.L_GUARANTEE.ToString(), AId);
            }
        }
    }
}
