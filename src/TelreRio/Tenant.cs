/*
 * Holds the static operations on TENANT records, where each row can hold two people in fields
 * suffixed 1 and 2. They include dialogs to pick or edit a tenant and a delete that is refused
 * while the tenant is linked to a lease or contract. There are also builders for names, addresses
 * and e-mail headers, a rent total, and a ComboBox list that can be narrowed to one owner. The
 * table checked and joined is LEASE when App.Type is App.Types.Manager and CONTRACT otherwise.
 * Names are built per person by GetFormatString and then joined with et.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;
using NetLib;
using MiscCtrl;
using System.Collections.Generic;

namespace TelreRio
{
    public class Tenant
    {
        ////////////////////////////////
        public static String ToString() { return "Tenant"; }

        public static int Tag() { return TelreRio.Tag.Get(ToString()); }

        /// <summary>
        /// Shows the tenant list with AId preselected and returns the chosen id, or AId unchanged
        /// on cancel.
        /// </summary>
        public static int ListDlg(int AId)
        {
            EnterTenantList D = new EnterTenantList();
            D.Id_Tenant = AId;
            if (D.ShowDialog() == DialogResult.OK)
            {
                AId = D.Id_Tenant;
            }
            D.Dispose();
            return AId;
        }

        public static void ListDlg()
        {
            // -2 is passed as the starting id, and the returned id is not used.
            ListDlg(-2);
        }

        /// <summary>
        /// On OK, AId receives the dialog's Id_Tenant and the method returns true; otherwise AId is
        /// unchanged and it returns false. The dialog is disposed either way.
        /// </summary>
        public static bool EditDlg(ref int AId)
        {
            bool Result = false;
            EnterTenant D = new EnterTenant();

            D.Id_Tenant = AId;

            if (D.ShowDialog() == DialogResult.OK)
            {
                Result = true;
                AId = D.Id_Tenant;
            }

            D.Dispose();

            return Result;
        }

        ////////////////////////////////
        public static void Delete(int AId)
        {
            /* Vérifie l'existance d'un locataire dans les baux.
             * Si c'est le cas la suppression sera refusée car cela peut impliquer des incohérences dans la gestion */
            if (DB.Command.GetId(App.Type == App.Types.Manager ? "LEASE" : "CONTRACT", "Id_Tenant=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord("TENANT", AId);

                // Suppression de l'image liée au locataire (si elle existe)
                Files.DeleteExistingFile(Location.DataImagesPath() + Tenant.ToString() + AId.ToString() + ".jpg");
                // Suppression des documents(images) liés au locataire (si il en existe)
                Ged_Images.Delete(AId, Tag());
                // Suppression des documents(fichiers) liés au locataire (si il en existe)
                Ged_Files.Delete(AId, Tag());

            }
            else MessageBox.Show("Suppression Impossible.\r\n\r\nCe locataire est lié à un contrat.", "ATTENTION !!",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /////////////////////////////////////////////
        public static String GetFormatString(String ACompanyName, String ACivility, String AName, String AForeName)
        {
            // The company comes first, then civility and names, put in brackets when a company is
            // set. A civility with no Name or ForeName is dropped.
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
            // Person 2 is formatted first so that its emptiness decides the separator. Person 1
            // then comes before et and person 2: Dupont Jean and Martin Anne give M. Dupont Jean
            // et Mme Martin Anne. An empty person 2 leaves person 1 alone.
            String FormatName = GetFormatString(AQuery.GetField("CompanyName2").ToString(), AQuery.GetField("Civility2").ToString(),
                                                AQuery.GetField("Name2").ToString(), AQuery.GetField("ForeName2").ToString());

            FormatName = GetFormatString(AQuery.GetField("CompanyName1").ToString(), AQuery.GetField("Civility1").ToString(),
                                            AQuery.GetField("Name1").ToString(), AQuery.GetField("ForeName1").ToString()) +
                                                    (FormatName != "" ? " et " : "") +
                                                        FormatName;
            return FormatName;
        }

        public static string GetBDFormatString(int AId)
        {
            // Same composition as GetQueryFormatString, with the eight fields read from TENANT by
            // id.
            String FormatName = GetFormatString(DB.Direct.GetField("TENANT", "CompanyName2", AId).ToString(), DB.Direct.GetField("TENANT", "Civility2", AId).ToString(), DB.Direct.GetField("TENANT", "Name2", AId).ToString(), DB.Direct.GetField("TENANT", "ForeName2", AId).ToString());

            FormatName = GetFormatString(DB.Direct.GetField("TENANT", "CompanyName1", AId).ToString(), DB.Direct.GetField("TENANT", "Civility1", AId).ToString(), DB.Direct.GetField("TENANT", "Name1", AId).ToString(), DB.Direct.GetField("TENANT", "ForeName1", AId).ToString()) +
                                                        (FormatName != "" ? " et " : "") +
                                                            FormatName;

            return FormatName;
        }

        public static string GetBDAddressString(int AId)
        {
            String Result = "";

            // Adresse du locataire
            String TenantAddress1 = DB.Direct.GetField("TENANT", "Address1", AId).ToString();
            String TenantAddress2 = DB.Direct.GetField("TENANT", "Address2", AId).ToString();
            String Tenant_ZIP = DB.Direct.GetField("TENANT", "PostCode", AId).ToString();
            String Tenant_City = DB.Direct.GetField("TENANT", "City", AId).ToString();
            String Tenant_Country = DB.Direct.GetField("TENANT", "Country", AId).ToString();

            Result = TenantAddress1 + "\r\n";
            if (TenantAddress2 != "") Result += TenantAddress2 + "\r\n";
            Result += Tenant_ZIP + "  " + Tenant_City;
            if (Tenant_Country != "") Result += " (" + Tenant_Country + ")";

            return Result.Trim();
        }
        public static string GetBDContactAddressString(int AId)
        {
            String Result = "";

            // Adresse du locataire
            String TenantAddress1 = DB.Direct.GetField("TENANT", "Contact_Address1", AId).ToString();
            String TenantAddress2 = DB.Direct.GetField("TENANT", "Contact_Address2", AId).ToString();
            String Tenant_ZIP = DB.Direct.GetField("TENANT", "Contact_PostCode", AId).ToString();
            String Tenant_City = DB.Direct.GetField("TENANT", "Contact_City", AId).ToString();
            String Tenant_Country = DB.Direct.GetField("TENANT", "Contact_Country", AId).ToString();

            Result = TenantAddress1 + "\r\n";
            if (TenantAddress2 != "") Result += TenantAddress2 + "\r\n";
            Result += Tenant_ZIP + "  " + Tenant_City;
            if (Tenant_Country != "") Result += " (" + Tenant_Country + ")";

            return Result.Trim();
        }

        ////////////////////////////////
        public static string GetFormatedEmailString(int AId)
        {
            String Result = "";

            // Only person 1 is used. Each field falls back to empty when it is null or DBNull.
            String CompanyName = "";
            Object TenantCompanyName = DB.Direct.GetField("TENANT", "CompanyName1", AId);
            if (TenantCompanyName != DBNull.Value && TenantCompanyName != null) CompanyName = TenantCompanyName.ToString();

            String Name = "";
            Object TenantName = DB.Direct.GetField("TENANT", "Name1", AId);
            if (TenantName != DBNull.Value && TenantName != null) Name = TenantName.ToString();

            String FirstName = "";
            Object TenantFirstName = DB.Direct.GetField("TENANT", "ForeName1", AId);
            if (TenantFirstName != DBNull.Value && TenantFirstName != null) FirstName = TenantFirstName.ToString();

            String Email1 = "";
            Object TenantEmail1 = DB.Direct.GetField("TENANT", "Email1", AId);
            if (TenantEmail1 != DBNull.Value && TenantEmail1 != null) Email1 = TenantEmail1.ToString();

            // The dash goes between company and name only when both are set, as in ACME - Dupont
            // Jean. Trimming the name leaves no trailing space when the forename is missing.
            Result = Email.FormatNameEmail(CompanyName + ((CompanyName != string.Empty && Name != string.Empty) ? " - " : "") + (Name + " " + FirstName).Trim(), Email1);

            return Result;
        }

        public static string GetCode(int AId)
        {
            String Result = "";

            // The result stays empty when Code is null or DBNull.
            Object TenantCode = DB.Direct.GetField("TENANT", "Code", AId);
            if (TenantCode != DBNull.Value && TenantCode != null) Result = TenantCode.ToString();

            return Result;
        }

        /// <summary>
        /// Reads the Id_Tenant column of record AId from whichever table is named, and returns -1
        /// when the value is null or DBNull.
        /// </summary>
        public static int GetTenantIdInTable(string ATable, int AId)
        {
            int Result = -1;

            Object TenantId = DB.Direct.GetField(ATable, "Id_Tenant", AId);
            if (TenantId != DBNull.Value && TenantId != null) Result = Convert.ToInt32(TenantId);

            return Result;
        }

        ///////////////////////////////////////////////////////////////////////
        public class Account
        {
            /// <summary>
            /// Sums the RENTDETAIL amounts of type RentBase or RentDetail over every rent whose
            /// lease belongs to tenant AId.
            /// </summary>
            public static decimal GetTotalPaymentAmount(int AId)
            {
                decimal Result = 0;
                String SqlCondition = "[TENANT].[Id]=" + AId.ToString() +
                    " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ")";

                // A rent reaches its tenant through LEASE.Id_Tenant; the joins to OWNER and
                // PROPERTY add no condition here.
                Object tt = DB.Command.ExeScalar("SUM([RENTDETAIL].[Amount])",
                    "[RENT] LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Rent] = [RENT].[Id] LEFT JOIN " +
                    "LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN OWNER ON [LEASE].[Id_Owner] = [OWNER].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id]"
                    , SqlCondition, "");
                // A SQL SUM over no rows is NULL, so when the scalar comes back as DBNull the
                // result stays 0.
                if (tt != DBNull.Value) Result = Convert.ToDecimal(tt);

                return Result;
            }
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
                // An owner id of -1 means no owner filter.
                GetList(AComboBox, -1);
            }

            public static void GetList(ComboBox AComboBox, int AOwnerId)
            {
                List<Struc> MyListSource = new List<Struc>();

                DB.QueryDataSet TenantQuery = new DB.QueryDataSet();
                // DISTINCT keeps one row per tenant, because the joins repeat a tenant once for
                // each lease or contract it has.
                TenantQuery.Sql.Lines.Add("SELECT DISTINCT [TENANT].[Id], [TENANT].[Id_File], ");
                TenantQuery.Sql.Lines.Add("[TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], ");
                TenantQuery.Sql.Lines.Add("[TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2]");
                // A tenant reaches an owner through its lease or contract, then that property's
                // Id_Owner.
                if (App.Type == App.Types.Manager)
                    TenantQuery.Sql.Lines.Add("FROM TENANT LEFT JOIN LEASE ON " +
                                                     "[LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN " +
                                                      "PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                else
                    TenantQuery.Sql.Lines.Add("FROM TENANT LEFT JOIN CONTRACT ON " +
                                                     "[CONTRACT].[Id_Tenant] = [TENANT].[Id] LEFT JOIN " +
                                                      "PROPERTY ON [CONTRACT].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // With an owner id, the condition on OWNER.Id keeps only tenants linked to a
                // property of that owner. With -1 only the file filter applies, and the LEFT JOINs
                // let tenants without any lease or contract still appear.
                TenantQuery.Sql.Lines.Add("WHERE [TENANT].[Id_File]=" + AppLib.AppData.Id_File.ToString() + (AOwnerId != -1 ? " AND [OWNER].[Id]=" + AOwnerId.ToString() : ""));
                TenantQuery.Sql.Lines.Add("ORDER BY [TENANT].[CompanyName1], [TENANT].[Name1], [TENANT].[ForeName1]");
                TenantQuery.Open();

                // A blank first entry with id -1 lets the box show no tenant, and GetId then
                // returns -1.
                MyListSource.Add(new Struc(-1, ""));
                // IsEmpty guards the do-while, which reads the current row before checking Eof.
                if (!TenantQuery.IsEmpty())
                {
                    do
                    {
                        MyListSource.Add(new Struc(Convert.ToInt32(TenantQuery.GetField("Id")), Tenant.GetQueryFormatString(TenantQuery)));

                        TenantQuery.Next();
                    } while (TenantQuery.Eof == false);
                }
                AComboBox.DataSource = MyListSource;

                TenantQuery.Close();
                TenantQuery.Dispose();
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
