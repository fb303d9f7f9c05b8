/*
 * Provides static helpers for the PAYMENT table: modal dialogs to edit or list payments, an
 * insert, a guarded delete, single-field readers by row Id, and aggregate queries for totals and
 * first or last dates. Every query goes through DB.Command or DB.Direct with WHERE text built
 * here. A payment type of Rent always widens the filter to Rent or Subsidy rows. Id_Adjustement is
 * set to -1 by Add, and Delete only removes rows that still hold that value. Ownership lookups
 * chain through Lease and Property, starting from the lease stored on the payment.
 */
using System;
using System.Windows.Forms;

using AppData = AppLib.AppData;
using DB = DataBaseLib.DB;

namespace TelreRio
{
    public class Payment
    {
        /// <summary>
        /// Opens the edit dialog with WithoutRentCall set to false.
        /// </summary>
        public static bool EditDlg(ref int aId_Payment, int aId_Lease, int aId_Ref, Operation.Type.Item aPaymentType)
        {
            return EditDlg(ref aId_Payment, aId_Lease, aId_Ref, aPaymentType, false);
        }

        /// <summary>
        /// On OK, aId_Payment receives the dialog's Id_Payment, so a caller can pass a new-record
        /// Id and read back the saved one. On cancel it is left unchanged and false is returned.
        /// </summary>
        public static bool EditDlg(ref int aId_Payment, int aId_Lease, int aId_Ref, Operation.Type.Item aPaymentType, bool aWithoutRentCall)
        {
            bool result = false;

            //----> ShareWare Check
            if (SharewareLib.Key.IsShareware() &&
                (SharewareLib.Demo.CanAdd() == false))
            {
                SharewareLib.Demo.NotCanAddMsg();
                SharewareLib.Dialog.Message();
                return false;
            }
            //<---- ShareWare Check

            //----->  Bart test
            if ((AppData.bart) && CommonLib.Numeric.Random.Win1on3())
            {
                Msg.Error.SQLiteConnection();
                return false;
            }
            //<----- Bart Test

            EnterPayment vEnterPayment = new EnterPayment();
            vEnterPayment.Id_Payment = aId_Payment;
            vEnterPayment.Id_Lease = aId_Lease;
            vEnterPayment.Id_Ref = aId_Ref;
            vEnterPayment.PaymentType = aPaymentType;
            vEnterPayment.WithoutRentCall = aWithoutRentCall;
            if (vEnterPayment.ShowDialog() == DialogResult.OK)
            {
                result = true;
                aId_Payment = vEnterPayment.Id_Payment;
            }
            // The form is disposed whatever the dialog result was, after its Id has been read.
            vEnterPayment.Dispose();
            return result;
        }

        public static bool ListDlg(Operation.Type.Item APaymentType)
        {
            bool result = false;

            // Shows the payment list for one payment type as a modal dialog and disposes it once
            // it closes.
            EnterPaymentList vEnterPaymentList = new EnterPaymentList();
            vEnterPaymentList.PaymentType = APaymentType;
            vEnterPaymentList.ShowDialog();
            vEnterPaymentList.Dispose();

            return result;
        }

        public static void Delete(int AId)
        {
            // An Id_Adjustement of -1 is the value Add writes, meaning no charges adjustment uses
            // this payment. Any other value blocks the delete and shows a warning instead.
            int vAdjustementID = Convert.ToInt32(DB.Direct.GetField("PAYMENT", "Id_Adjustement", AId)); 
            if (vAdjustementID == -1)
            {
                DB.Command.DeleteRecord("PAYMENT", AId);
            }
            else            
                MessageBox.Show("Suppression Impossible.\r\n\r\nCe paiement a été utilisé pour calculer une régularisation de charges.",
                    "ATTENTION !!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Inserts a row for the current file, AppData.Id_File, with Id_Adjustement -1 so that
        /// Delete will still allow removing it later.
        /// </summary>
        public static bool Add(
                    int aLeaseId,
                    int aRefId,
                    DateTime aPaymentDate,
                    Operation.Type.Item aPaymentType,
                    string aPaymentRef,
                    string aMethodOfPayment,
                    decimal aAmount,
                    string aTitle
                    )

        {
            bool vResult = false;

            try
            {
                DB.QueryDataSet vQds_Payment = new DB.QueryDataSet();
                // The dataset is opened on the whole PAYMENT table only so that Insert and Post
                // have the column layout to write into.
                vQds_Payment.Sql.Lines.Add("SELECT Id, Id_File, Id_Lease, Id_Ref, Id_Adjustement, PaymentDate, Amount, PaymentType, MethodOfPayment, PaymentRef, Title, Add_Date, Mod_Date");
                vQds_Payment.Sql.Lines.Add("FROM PAYMENT");
                vQds_Payment.Open();

                vQds_Payment.Insert();
                vQds_Payment.SetField("Id_File", AppData.Id_File);
                vQds_Payment.SetField("Id_Lease", aLeaseId);
                vQds_Payment.SetField("Id_Ref", aRefId);
                vQds_Payment.SetField("Id_Adjustement", -1);
                // Add_Date and Mod_Date each take their own DateTime.Now call, so the two values
                // can differ by a few ticks.
                vQds_Payment.SetField("Add_Date", DateTime.Now);
                vQds_Payment.SetField("Mod_Date", DateTime.Now);
                vQds_Payment.SetField("PaymentType", aPaymentType);
                vQds_Payment.SetField("PaymentDate", aPaymentDate);
                vQds_Payment.SetField("Amount", aAmount);
                vQds_Payment.SetField("PaymentRef", aPaymentRef);
                vQds_Payment.SetField("MethodOfPayment", aMethodOfPayment);
                vQds_Payment.SetField("Title", aTitle);

                vQds_Payment.Post();


                vQds_Payment.Dispose();
            }
            finally
            {
                vResult = true;
            }
            return vResult;
        }

        /// <summary>
        /// Sums absolute amounts for one Id_Ref, so signed entries all add up as positive. Example:
        /// a Rent payment of 500 and a Subsidy of -200 give 700 when AOperationType is Rent.
        /// </summary>
        public static decimal GetTotalAmount(int AId, Operation.Type.Item AOperationType)
        {
            decimal vResult = 0.0m;

            string vWhere = "[PAYMENT].[Id_Ref]=" + AId.ToString();

            // Rent matches both Rent and Subsidy rows. Each of the other listed types matches only
            // itself. Any other type adds no type filter and sums every payment for the Id_Ref.
            switch (AOperationType)
            {
                case Operation.Type.Item.Rent:
                    vWhere = vWhere + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() +
                        " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
                    break;

                case Operation.Type.Item.Subsidy:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                    break;

                case Operation.Type.Item.Expenses:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString();
                    break;

                case Operation.Type.Item.ExpensesAdjustement:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString();
                    break;

                case Operation.Type.Item.Guarantee:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Guarantee).ToString();
                    break;
            }

            object oRet = DB.Command.ExeScalar("SUM(abs([PAYMENT].[Amount]))", "[PAYMENT]", vWhere, "");
            // SUM returns NULL when no row matches, and the result then stays 0.
            if (oRet != DBNull.Value)
                vResult = Convert.ToDecimal(oRet);

            return vResult;
        }

        /// <summary>
        /// Latest PaymentDate for one Id_Ref. It uses the same type filter as GetTotalAmount and
        /// returns DateTime.MinValue when no row matches.
        /// </summary>
        public static DateTime GetLastPaymentDate(int AId, Operation.Type.Item AOperationType)
        {
            DateTime vResult = DateTime.MinValue;

            string vWhere = "[PAYMENT].[Id_Ref]=" + AId.ToString();

            switch (AOperationType)
            {
                case Operation.Type.Item.Rent:
                    vWhere = vWhere + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() +
                        " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")"; 
                    break;

                case Operation.Type.Item.Subsidy:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString();
                    break;

                case Operation.Type.Item.Expenses:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString();
                    break;

                case Operation.Type.Item.ExpensesAdjustement:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString();
                    break;

                case Operation.Type.Item.Guarantee:
                    vWhere = vWhere + " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Guarantee).ToString();
                    break;
            }

            object oRet = DB.Command.ExeScalar("MAX([PAYMENT].[PaymentDate])", "[PAYMENT]", vWhere, "");
            if (oRet != DBNull.Value)
                vResult = Convert.ToDateTime(oRet);

            return vResult;
        }

        /// <summary>
        /// Payment status values together with their display labels.
        /// </summary>
        public class State
        {
            public State()
            {
            }

            public class Type
            {
                public enum Item
                {
                    None = 0,
                    Paid = 1,
                    ToPay = 2,
                    Part = 3,
                }

                /// <summary>
                /// Maps each status to its label. None and any value not listed give an empty
                /// string.
                /// </summary>
                public static string ToString(Item AType)
                {
                    string vResult = string.Empty;

                    switch (AType)
                    {
                        case Item.None:
                            vResult = "";
                            break;

                        case Item.Paid:
                            vResult = "Payé";
                            break;

                        case Item.ToPay:
                            vResult = "A payer";
                            break;

                        case Item.Part:
                            vResult = "Paiement Partiel";
                            break;
                    }

                    return vResult;
                }
            }
        }

        /// <summary>
        /// Returns -1 when the field comes back as null or DBNull. The owner, property and tenant
        /// getters below pass that -1 on to Lease and Property unchanged.
        /// </summary>
        public static int GetLeaseId(int AId)
        {
            int vResult = -1;

            object oLeaseId = DB.Direct.GetField("PAYMENT", "Id_Lease", AId); 
            if ((oLeaseId != DBNull.Value) && (oLeaseId != null))
                vResult = Convert.ToInt32(oLeaseId);

            return vResult;
        }

        public static int GetPropertyId(int AId)
        {

            return Lease.GetPropertyId(GetLeaseId(AId));
        }

        public static int GetOwnerId(int AId)
        {
            // Walks from the payment to its lease, from the lease to its property, then from the
            // property to its owner.
            return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
        }

        public static int GetTenantId(int AId)
        {
            return Lease.GetTenantId(GetLeaseId(AId));
        }

        public static DateTime GetDate(int AId)
        {
            // These getters convert or call ToString on the field directly, with none of the null
            // checks that GetLeaseId makes.
            return Convert.ToDateTime(DB.Direct.GetField("PAYMENT", "PaymentDate", AId));
        }

        public static decimal GetAmount(int AId)
        {
            return Convert.ToDecimal(DB.Direct.GetField("PAYMENT", "Amount", AId));
        }

        public static string GetReference(int AId)
        {
            return DB.Direct.GetField("PAYMENT", "PaymentRef", AId).ToString();
        }

        public static string GetMethodOfPayment(int AId)
        {
            return DB.Direct.GetField("PAYMENT", "MethodOfPayment", AId).ToString();
        }

        public static string GetTitle(int AId)
        {
            return DB.Direct.GetField("PAYMENT", "Title", AId).ToString();
        }


        public class Data
        {
            public Data()
            { }

            /// <summary>
            /// Stores the payment book's year filter per file (AppData.Id_File) under the keys
            /// "PaymentBook" and "YearFilter".
            /// </summary>
            public class YearFilter
            {
                public static int Load()
                {
                    // Falls back to the current calendar year when no value has been saved.
                    return DataBaseLib.BDObject.GetIntValue(AppData.Id_File, "PaymentBook", "YearFilter", DateTime.Now.Year);
                }

                public static void Save(int aYear)
                {
                    DataBaseLib.BDObject.SetIntValue(AppData.Id_File, "PaymentBook", "YearFilter", aYear);
                }
            }
        }

        public static DateTime GetFirstDate(Operation.Type.Item aPaymentType)
        {
            return GetFirstDate(aPaymentType, "");
        }

        /// <summary>
        /// Earliest PaymentDate within the current file. None adds no type filter, Rent matches
        /// Rent or Subsidy, and any other type matches itself. Returns DateTime.MinValue when
        /// nothing is found.
        /// </summary>
        public static DateTime GetFirstDate(Operation.Type.Item aPaymentType, string aWhere)
        {
            DateTime vResult = DateTime.MinValue;
            string vTypeWhere = "";

            if (aPaymentType == Operation.Type.Item.Rent)
                vTypeWhere = " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() +
                                            " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
            else if (aPaymentType != Operation.Type.Item.None)
                vTypeWhere = " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(aPaymentType).ToString();

            object oRet = DB.Command.ExeScalar("MIN([PAYMENT].[PaymentDate])", "[PAYMENT]",
                              (aWhere != "" ? aWhere : "") + "[PAYMENT].[Id_File]=" + AppData.Id_File.ToString() + vTypeWhere, "");
            if ((oRet != null) && (oRet != DBNull.Value))
                vResult = Convert.ToDateTime(oRet);

            return vResult;
        }

        public static DateTime GetLastDate(Operation.Type.Item aPaymentType)
        {
            return GetLastDate(aPaymentType, "");
        }

        /// <summary>
        /// Latest PaymentDate within the current file, built the same way as GetFirstDate. The type
        /// filter is applied even for None, so None only matches rows stored with None's value.
        /// </summary>
        public static DateTime GetLastDate(Operation.Type.Item aPaymentType, string aWhere)
        {
            DateTime vResult = DateTime.MinValue;
            string vTypeWhere = " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(aPaymentType).ToString();

            // Rent replaces the single-type filter so that Subsidy rows count as rent as well.
            if (aPaymentType == Operation.Type.Item.Rent)
                vTypeWhere = " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() +
                                            " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";

            object oRet = DB.Command.ExeScalar("MAX([PAYMENT].[PaymentDate])", "[PAYMENT]",
                (aWhere != "" ? aWhere : "") + "[PAYMENT].[Id_File]=" + AppData.Id_File.ToString() + vTypeWhere, "");
            if ((oRet != null) && (oRet != DBNull.Value))
                vResult = Convert.ToDateTime(oRet);

            return vResult;
        }

        public class BarCode
        {
            /// <summary>
            /// Opens the barcode scan form as a modal dialog and disposes it once it closes.
            /// </summary>
            public static bool ScanDlg()
            {
                bool result = false;

                ScanCode vScanCode = new ScanCode();
                vScanCode.ShowDialog();
                vScanCode.Dispose();

                return result;
            }

        }
    }
}
