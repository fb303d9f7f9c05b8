/*
 * Static helpers for security-deposit records in the DEPOSIT table: dialogs to list and edit them,
 * a guarded delete, single-column getters keyed by record id, and first/last operation dates
 * scoped to the open file (AppData.Id_File). Most getters read one column per call through
 * DB.Direct.GetField and fall back to a default when the value is null or DBNull. The balance
 * subtracts Payment totals of the Guarantee operation type from the deposit amount, and Delete
 * checks those same payments before removing anything.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using NetLib;
using AppLib;
using DataBaseLib;
using static DataBaseLib.Sql;
using MiscCtrl;

namespace TelreRio
{
    //************************************************************************************
    // Classe métier : dépôt de garantie
    //************************************************************************************
    public class Deposit
    {
        //============================================================================================================================
        // Public functions
        public static new String ToString()
        {
            return "Deposit";
        }

        /// <summary>
        /// Resolves this class's numeric tag from its name string "Deposit"; Delete passes the tag
        /// to Ged_Images and Ged_Files along with the id to remove the attachments.
        /// </summary>
        public static int Tag()
        {
            return TelreRio.Tag.Get(ToString());
        }

        public static void ListDlg()
        {
            using (TelreRio.EnterDepositList lEditForm = new TelreRio.EnterDepositList())
            {
                lEditForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the deposit editor for AId with the refund flag. AId is overwritten with the
        /// form's Id_Deposit only when the dialog closes with OK; after a cancel the caller's value
        /// is unchanged and false is returned.
        /// </summary>
        public static Boolean EditDlg(ref int AId, bool ARefund)
        {
            Boolean lResult = false;

            using (EnterDeposit lEditForm = new EnterDeposit())
            {
                lEditForm.Id_Deposit = AId;
                lEditForm.Refund = ARefund;
                if (lEditForm.ShowDialog() == DialogResult.OK)
                {
                    lResult = true;
                    AId = lEditForm.Id_Deposit;
                }
            }

            return lResult;
        }

        public static void Delete(int AId)
        {
            // A deposit that any payment of type Guarantee points at through Id_Ref is kept and a
            // warning is shown. GetId returning -1 means no such payment, and only then is the row
            // deleted, followed by its images and files under this class's tag.
            if (DB.Command.GetId(TABLE.PAYMENT.ToString(), FIELD.PAYMENT.PaymentType + "=" + ((int)Operation.Type.Item.Guarantee).ToString() + " AND Id_Ref=" + AId.ToString()) == -1)
            {
                DB.Command.DeleteRecord(TABLE.DEPOSIT.ToString(), AId);

                Ged_Images.Delete(AId, Deposit.Tag());
                Ged_Files.Delete(AId, Deposit.Tag());
            }
            else
                MessageBox.Show("Suppression Impossible." + "\r\n" +
                                                "\r\n" +
                                                "Ce dépôt de guarantie a été encaissé.",
                                                "ATTENTION !!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

        }

        public static string GetTitle(int AId)
        {
            string result = "";

            object lo = DB.Direct.GetField(TABLE.DEPOSIT.ToString(), FIELD.DEPOSIT.Title.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = lo.ToString();

            return result;
        }

        public static decimal GetAmount(int AId)
        {
            decimal result = 0.0m;

            object lo = DB.Direct.GetField(TABLE.DEPOSIT.ToString(), FIELD.DEPOSIT.Amount.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToDecimal(lo);

            return result;
        }

        public static decimal GetBalanceAmount(int AId)
        {
            decimal result = 0.0m;

            // Outstanding amount: the deposit amount minus all Guarantee payments recorded against
            // it, e.g. 800 - 500 = 300. A missing amount reads as 0, so the result can be
            // negative.
            result = GetAmount(AId) - Payment.GetTotalAmount(AId, Operation.Type.Item.Guarantee);

            return result;
        }

        public static int GetLeaseId(int AId)
        {
            int result = -1;

            object lo = DB.Direct.GetField(TABLE.DEPOSIT.ToString(), FIELD.DEPOSIT.Id_Lease.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToInt32(lo);

            return result;
        }

        public static DateTime GetDate(int AId)
        {
            // Unlike the other getters there is no null or DBNull check here; the raw field goes
            // straight to Convert.ToDateTime.
            return Convert.ToDateTime(DB.Direct.GetField(TABLE.DEPOSIT.ToString(), FIELD.DEPOSIT.OperationDate.ToString(), AId));
        }

        public static DateTime GetFirstDate()
        {
            return GetFirstDate("");
        }

        public static DateTime GetFirstDate(string aWhere)
        {
            // Earliest OperationDate among the open file's deposits, or DateTime.MinValue when no
            // row matches. aWhere is placed verbatim in front of the Id_File condition, so a
            // non-empty filter must end with its own connector such as " AND ".
            DateTime result = DateTime.MinValue;

            Object lo = DB.Command.ExeScalar("MIN([" + TABLE.DEPOSIT.ToString() + "].[" + FIELD.DEPOSIT.OperationDate + "])", "[" + TABLE.DEPOSIT.ToString() + "]",
                                                            (aWhere != "" ? aWhere : "")
                                                            + "[" + TABLE.DEPOSIT.ToString() + "].[" + FIELD.DEPOSIT.Id_File + "]=" + AppData.Id_File.ToString());
            if (lo != null && lo != DBNull.Value)
            {
                result = Convert.ToDateTime(lo);
            }

            return result;
        }

        public static DateTime GetLastDate()
        {
            return GetLastDate("");
        }

        public static DateTime GetLastDate(string aWhere)
        {
            // MAX counterpart of GetFirstDate, giving the latest operation date. It also returns
            // DateTime.MinValue when no row matches and needs the same trailing connector in
            // aWhere.
            DateTime result = DateTime.MinValue;

            Object lo = DB.Command.ExeScalar("MAX([" + TABLE.DEPOSIT.ToString() + "].[" + FIELD.DEPOSIT.OperationDate + "])", "[" + TABLE.DEPOSIT.ToString() + "]",
                                                            (aWhere != "" ? aWhere : "")
                                                            + "[" + TABLE.DEPOSIT.ToString() + "].[" + FIELD.DEPOSIT.Id_File + "]=" + AppData.Id_File.ToString());
            if (lo != null && lo != DBNull.Value)
            {
                result = Convert.ToDateTime(lo);
            }

            return result;
        }
    }
}
