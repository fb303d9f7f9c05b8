/*
 * Static helpers for expense records and two related entities held in nested classes: expense
 * types and expense adjustments. Each has edit or list dialogs, a guarded delete and single-column
 * getters that mostly return a default on null or DBNull. Expenses and payments are tied to an
 * adjustment through Id_ExpenseAdjustement and Id_Adjustement, where -1 means not yet adjusted.
 * The *ToAdjust queries read only those -1 rows, and deleting an adjustment resets its links to -1
 * so they count as pending again. Lease, property, owner and tenant ids are reached by chaining
 * through the record's lease id, and list and date queries are scoped to the open file through
 * AppData.Id_File.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonLib;
using NetLib;
using AppLib;
using DataBaseLib;
using MiscCtrl;

namespace TelreRio
{
    //************************************************************************************
    // Classe métier : charge
    //************************************************************************************
    public class Expense
    {
        //============================================================================================================================
        // Public functions
        public static new String ToString()
        {
            return "Expense";
        }

        public static int Tag()
        {
            return TelreRio.Tag.Get(ToString());
        }

        public static Boolean EditDlg(ref int AId_Expense)
        {
            // AId_Expense receives the form's Id_Expense only after OK; the return value reports
            // whether the dialog was confirmed.
            Boolean lResult = false;

            using (EnterExpense lEditForm = new EnterExpense())
            {
                lEditForm.Id_Expense = AId_Expense;
                if (lEditForm.ShowDialog() == DialogResult.OK)
                {
                    lResult = true;
                    AId_Expense = lEditForm.Id_Expense;
                }
            }

            return lResult;
        }

        public static bool ListDlg()
        {
            Boolean lResult = false;

            using (TelreRio.EnterExpenseList lEditForm = new TelreRio.EnterExpenseList())
            {
                lEditForm.ShowDialog();
            }

            return lResult;
        }

        public static void Delete(int AId)
        {
            // An expense already attached to an adjustment (Id_ExpenseAdjustement other than -1)
            // is kept and a warning is shown. Otherwise the row is deleted, followed by its images
            // and files stored under the Expense tag.
            if (Convert.ToInt32(DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Id_ExpenseAdjustement.ToString(), AId)) == -1)
            {
                DB.Command.DeleteRecord(TABLE.EXPENSES.ToString(), AId);

                Ged_Images.Delete(AId, Expense.Tag());
                Ged_Files.Delete(AId, Expense.Tag());
            }
            else
                MessageBox.Show("Suppression Impossible." + "\r\n" +
                                                "\r\n" +
                                                "Cette charge a fait l'objet d'une régularisation.",
                                                "ATTENTION !!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);

        }

        public static string GetTitle(int AId)
        {
            // Empty string when the title is null or DBNull.
            string result = "";

            object lo = DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Title.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = lo.ToString();

            return result;
        }

        public static int GetTypeId(int AId)
        {
            // -1 is the no-type value, the same key the blank first entry of Type.List carries.
            int result = -1;

            object lo = DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Id_ExpenseType.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToInt32(lo);

            return result;
        }

        public static decimal GetAmount(int AId)
        {
            // A missing amount reads as 0, and GetBalanceAmount subtracts payments from this
            // value.
            decimal result = 0.0m;

            object lo = DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Amount.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToDecimal(lo);

            return result;
        }

        public static DateTime GetDate(int AId)
        {
            // Falls back to DateTime.Now, not MinValue, when the expense has no date.
            DateTime result = DateTime.Now;

            object lo = DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.ExpenseDate.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToDateTime(lo);

            return result;
        }

        public static decimal GetBalanceAmount(int AId)
        {
            decimal result = 0.0m;

            // Remaining amount due: the expense amount minus payments of type Expenses linked to
            // this id, e.g. 120 - 45 = 75, and 0 once fully paid.
            result = GetAmount(AId) - Payment.GetTotalAmount(AId, Operation.Type.Item.Expenses);

            return result;
        }

        public static int GetLeaseId(int AId)
        {
            // -1 when the expense has no lease stored.
            int result = -1;

            object lo = DB.Direct.GetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Id_Lease.ToString(), AId);
            if (lo != DBNull.Value && lo != null)
                result = Convert.ToInt32(lo);

            return result;
        }

        public static int GetPropertyId(int AId)
        {
            // Derived ids follow expense to lease to property (and on to owner), one field read
            // per hop. Each depends on the lease id stored on the expense; the tenant is reached
            // from the same lease.
            return Lease.GetPropertyId(GetLeaseId(AId));
        }

        public static int GetOwnerId(int AId)
        {
            return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
        }

        public static int GetTenantId(int AId)
        {
            return Lease.GetTenantId(GetLeaseId(AId));
        }

        //****************************************************************************
        // Sous-classe métier : type de charge
        //****************************************************************************
        public class Type
        {
            //============================================================================================================================
            // Public functions
            public static Boolean EditDlg(int AId)
            {
                // Edits expense type AId. The id is passed by value, so unlike the expense editor
                // no id is written back; only whether OK was pressed is returned.
                Boolean lResult = false;

                using (EnterExpenseType lEditForm = new EnterExpenseType())
                {
                    lEditForm.Id_ExpenseType = AId;
                    if (lEditForm.ShowDialog() == DialogResult.OK)
                    {
                        lResult = true;
                    }
                }

                return lResult;
            }

            public static void Delete(int AId)
            {
                // A type referenced by any expense row cannot be deleted. Only when GetId finds
                // none (-1) is the EXPENSESTYPE row removed.
                if (DB.Command.GetId(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Id_ExpenseType + "=" + AId.ToString()) == -1)
                    DB.Command.DeleteRecord(TABLE.EXPENSESTYPE.ToString(), AId);
                else
                    MessageBox.Show("Suppression Impossible." + "\r\n" +
                                                    "\r\n" +
                                                    "Ce type de charge est utilisé.",
                                                    "ATTENTION !!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
            }

            public static string GetFormatString(string ACode, string ATitle)
            {
                // Label shown for a type, "code - title": " A1 " and "Rent" give "A1 - Rent". The
                // final Trim means that when both are empty the result is "-".
                string result = ACode.Trim() + " - " + ATitle.Trim();

                return result.Trim();
            }

            public static string GetQueryFormatString(DB.QueryDataSet AQuery)
            {
                // Reads Code and Title from the query's current row, so the query must select both
                // columns and be positioned on a record.
                string result = GetFormatString(AQuery.GetField(FIELD.EXPENSESTYPE.Code.ToString()).ToString(),
                                                AQuery.GetField(FIELD.EXPENSESTYPE.Title.ToString()).ToString());

                return result;
            }

            public static string GetBDFormatString(int AId)
            {
                string result = "";

                // Loads the single type with this id, without a file filter, and formats it; an id
                // with no row yields an empty string.
                DB.QueryDataSet lQuery = new DB.QueryDataSet();
                lQuery.Sql.Lines.Add("SELECT [" + TABLE.EXPENSESTYPE.ToString() + "].[Id], [" + TABLE.EXPENSESTYPE.ToString() + "].[Id_File], ");
                lQuery.Sql.Lines.Add("[" + TABLE.EXPENSESTYPE.ToString() + "].[" + FIELD.EXPENSESTYPE.Code.ToString() + "], [" + TABLE.EXPENSESTYPE.ToString() + "].[" + FIELD.EXPENSESTYPE.Title.ToString() + "]");
                lQuery.Sql.Lines.Add("FROM [" + TABLE.EXPENSESTYPE.ToString() + "]");
                lQuery.Sql.Lines.Add("WHERE [" + TABLE.EXPENSESTYPE.ToString() + "].[Id]=" + AId.ToString());
                lQuery.Open();

                if (!lQuery.IsEmpty())
                {
                    result = GetQueryFormatString(lQuery);
                }

                lQuery.Close();
                lQuery.Dispose();

                return result;
            }

            //============================================================================================================================
            //****************************************************************************
            // Sous-classe métier : type de charge - liste
            //****************************************************************************
            public class List
            {
                public struct Struc
                {
                    /// <summary>
                    /// Id is the key GetId reads back, and ToString returns Text so the combo box
                    /// displays the formatted label.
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
                public static int GetId(ComboBox AComboBox)
                {
                    // -1 when nothing is selected. The first bound item is also (-1, ""), so
                    // choosing the blank line gives the same -1. The cast assumes the combo was
                    // filled by GetList.
                    int result = -1;

                    if (AComboBox.SelectedItem != null && AComboBox.Items.Count > 0)
                    {
                        result = ((Struc)AComboBox.SelectedItem).Id;
                    }
                    return result;
                }

                public static void GetList(ComboBox AComboBox)
                {
                    List<Struc> lItems = new List<Struc>();

                    DB.QueryDataSet lQuery = new DB.QueryDataSet();
                    lQuery.Sql.Lines.Add("SELECT [" + TABLE.EXPENSESTYPE.ToString() + "].[Id], [" + TABLE.EXPENSESTYPE.ToString() + "].[Id_File], ");
                    lQuery.Sql.Lines.Add("[" + TABLE.EXPENSESTYPE.ToString() + "].[" + FIELD.EXPENSESTYPE.Code.ToString() + "], [" + TABLE.EXPENSESTYPE.ToString() + "].[" + FIELD.EXPENSESTYPE.Title.ToString() + "]");
                    lQuery.Sql.Lines.Add("FROM [" + TABLE.EXPENSESTYPE.ToString() + "]");
                    // Only types of the open file are offered, ordered by title.
                    lQuery.Sql.Lines.Add("WHERE [" + TABLE.EXPENSESTYPE.ToString() + "].[Id_File]=" + AppData.Id_File.ToString());
                    lQuery.Sql.Lines.Add("ORDER BY [" + TABLE.EXPENSESTYPE.ToString() + "].[" + FIELD.EXPENSESTYPE.Title.ToString() + "]");
                    lQuery.Open();

                    // A blank entry with id -1 always comes first so the combo can show no type.
                    lItems.Add(new Struc(-1, ""));

                    // IsEmpty is checked before the do/while because the loop body reads the
                    // current row before testing Eof.
                    if (!lQuery.IsEmpty())
                    {
                        do
                        {
                            lItems.Add(new Struc(Convert.ToInt32(lQuery.GetField("Id")), GetQueryFormatString(lQuery)));
                            lQuery.Next();
                        } while (!lQuery.Eof);
                    }

                    // DataSource is set from the in-memory list of structs, so closing the query
                    // afterwards does not empty the combo.
                    AComboBox.DataSource = lItems;

                    lQuery.Close();
                    lQuery.Dispose();
                }
            }
        }

        //****************************************************************************
        // Sous-classe métier : régularisation
        //****************************************************************************
        public class Adjustement
        {
            //============================================================================================================================
            // Public functions
            public static Boolean ExecuteDlg()
            {
                Boolean lResult = false;

                // Opens the adjustment form without setting Id_Adjustement; returns true when
                // confirmed.
                using (ExpensesAdjustement lForm = new ExpensesAdjustement())
                {
                    if (lForm.ShowDialog() == DialogResult.OK)
                    {
                        lResult = true;
                    }
                }

                return lResult;
            }

            public static Boolean EditDlg(int AId_Adjustement)
            {
                Boolean lResult = false;

                using (ExpensesAdjustement lForm = new ExpensesAdjustement())
                {
                    // Same form as ExecuteDlg, but an existing adjustment id is set before showing
                    // it.
                    lForm.Id_Adjustement = AId_Adjustement;
                    if (lForm.ShowDialog() == DialogResult.OK)
                    {
                        lResult = true;
                    }
                }

                return lResult;
            }

            public static bool ListDlg()
            {
                Boolean lResult = false;

                using (TelreRio.ExpensesAdjustementList lEditForm = new TelreRio.ExpensesAdjustementList())
                {
                    lEditForm.ShowDialog();
                }

                return lResult;
            }

            public static void Delete(int AId)
            {
                // An adjustment that has received a payment of type ExpensesAdjustement (Id_Ref =
                // AId) is kept and a warning is shown; otherwise its row is deleted and its links
                // are cleared below.
                if (DB.Command.GetId(TABLE.PAYMENT.ToString(), FIELD.PAYMENT.PaymentType + "=" + ((int)Operation.Type.Item.ExpensesAdjustement).ToString() + " AND Id_Ref=" + AId.ToString()) == -1)
                {
                    DB.Command.DeleteRecord(TABLE.EXPENSESADJUSTEMENT.ToString(), AId);
                    // Expenses that pointed to this adjustment are reset to -1, which puts them
                    // back among the pending rows read by the *ExpenseDateToAdjust queries.
                    DB.Command.ExecuteNonQuery("UPDATE [" + TABLE.EXPENSES.ToString() + "] SET [Id_ExpenseAdjustement]=-1 WHERE [Id_ExpenseAdjustement]=" + AId.ToString());
                    // Payments are detached the same way, so their dates count again in the
                    // pending payment queries.
                    DB.Command.ExecuteNonQuery("UPDATE [" + TABLE.PAYMENT.ToString() + "] SET [Id_Adjustement]=-1 WHERE [Id_Adjustement]=" + AId.ToString());
                }
                else
                    MessageBox.Show("Suppression Impossible." + "\r\n" +
                                                    "\r\n" +
                                                    "Cette régularisation de charges a été encaissé.",
                                                    "ATTENTION !!",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
            }

            public static int Add(int AId_Lease, DateTime AAdjustementDate, DateTime ACallDate, DateTime ADueDate, DateTime ABeginDate,
                                                        decimal AAmount, string AComment)
            {
                int result = -1;
                try
                {
                    // Builds the row field by field: an empty record is added first to obtain the
                    // id, then each column is written with SetField against that id.
                    result = DB.Tools.AddNewEmptyRecord("[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "]");
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Id_File.ToString(), result, AppData.Id_File);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Id_Lease.ToString(), result, AId_Lease);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Add_Date.ToString(), result, DateTime.Now);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Mod_Date.ToString(), result, DateTime.Now);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.AdjustementDate.ToString(), result, AAdjustementDate);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.CallDate.ToString(), result, ACallDate);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.DueDate.ToString(), result, ADueDate);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.BeginDate.ToString(), result, ABeginDate);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Code.ToString(), result, CodeCounter.CurrentString("ExpenseAdjustement"));
                    // The title spans BeginDate to AdjustementDate in short-date form, the same
                    // two columns GetBeginDate and GetEndDate read.
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Title.ToString(), result,
                                                                        "Régularisation de charges du " + ABeginDate.ToShortDateString() + " au " + AAdjustementDate.ToShortDateString() + (AAmount < 0 ? "" : ""));
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Amount.ToString(), result, AAmount);
                    DB.Direct.SetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Comment.ToString(), result, AComment);
                    // The code came from the ExpenseAdjustement counter. The counter is
                    // incremented only after every field has been written, so an exception earlier
                    // leaves it where it was.
                    CodeCounter.IncInDataBase("ExpenseAdjustement");
                }
                catch (Exception)
                {
                    // Any failure during creation reaches the caller only as -1; no exception
                    // escapes.
                    result = -1;
                }

                return result;
            }

            public static string GetTitle(int AId)
            {
                string result = "";

                object lo = DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Title.ToString(), AId);
                if (lo != DBNull.Value && lo != null)
                    result = lo.ToString();

                return result;
            }

            public static decimal GetAmount(int AId)
            {
                decimal result = 0.0m;

                object lo = DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Amount.ToString(), AId);
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDecimal(lo);

                return result;
            }

            public static DateTime GetDate(int AId)
            {
                // Defaults to DateTime.Now when the adjustment date is missing; GetEndDate reads
                // the same column without that fallback.
                DateTime result = DateTime.Now;

                object lo = DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.AdjustementDate.ToString(), AId);
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDateTime(lo);

                return result;
            }

            public static DateTime GetFirstDate()
            {
                return GetFirstDate("");
            }

            public static DateTime GetFirstDate(string aWhere)
            {
                // Earliest AdjustementDate in the open file, or DateTime.MinValue when none.
                // aWhere is placed verbatim before the Id_File condition and must end with its own
                // connector.
                DateTime result = DateTime.MinValue;

                Object lo = DB.Command.ExeScalar("MIN([" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.AdjustementDate +  "])", "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "]",
                                                                (aWhere != "" ? aWhere : "")
                                                                + "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id_File + "]=" + AppData.Id_File.ToString());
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
                // MAX counterpart of GetFirstDate, with the same MinValue default and the same
                // rule for aWhere.
                DateTime result = DateTime.MinValue;

                Object lo = DB.Command.ExeScalar("MAX([" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.AdjustementDate + "])", "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "]",
                                                                (aWhere != "" ? aWhere : "")
                                                                + "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id_File + "]=" + AppData.Id_File.ToString());
                if (lo != null && lo != DBNull.Value)
                {
                    result = Convert.ToDateTime(lo);
                }

                return result;
            }

            public static decimal GetBalanceAmount(int AId)
            {
                decimal result = 0.0m;

                // Unpaid part of the adjustment: the amount minus payments of type
                // ExpensesAdjustement, e.g. 250 - 100 = 150. A negative amount gives a negative
                // balance.
                result = GetAmount(AId) - Payment.GetTotalAmount(AId, Operation.Type.Item.ExpensesAdjustement);

                return result;
            }

            public static int GetLeaseId(int AId)
            {
                // -1 when no lease is stored on the adjustment.
                int result = -1;

                object lo = DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Id_Lease.ToString(), AId);
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToInt32(lo);

                return result;
            }

            public static int GetPropertyId(int AId)
            {
                // Property, owner and tenant are reached through the adjustment's lease, one field
                // read per hop.
                return Lease.GetPropertyId(GetLeaseId(AId));
            }

            public static int GetOwnerId(int AId)
            {
                return Property.GetOwnerId(Lease.GetPropertyId(GetLeaseId(AId)));
            }

            public static int GetTenantId(int AId)
            {
                return Lease.GetTenantId(GetLeaseId(AId));
            }

            public static DateTime GetDueDate(int AId)
            {
                return Convert.ToDateTime(DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.DueDate.ToString(), AId));
            }

            public static DateTime GetBeginDate(int AId)
            {
                return Convert.ToDateTime(DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.BeginDate.ToString(), AId));
            }

            public static DateTime GetEndDate(int AId)
            {
                // The end of the adjusted period is the AdjustementDate column, matching the title
                // built in Add.
                return Convert.ToDateTime(DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.AdjustementDate.ToString(), AId));
            }

            public static string GetCode(int AId)
            {
                return DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Code.ToString(), AId).ToString();
            }

            public static DateTime GetFirstDateToAdjust()
            {
                // Start of the period still to adjust: the earlier of the first pending payment
                // and the first pending expense. Both helpers return DateTime.Now when they find
                // nothing, so with no pending rows the result is now. GetFirstExpenseDateToAdjust
                // is queried a second time when its date is the earlier one.
                DateTime result = GetFirstPaymentDateToAdjust();
                if (GetFirstExpenseDateToAdjust() < result)
                    result = GetFirstExpenseDateToAdjust();
                return result;
            }

            public static DateTime GetLastDateToAdjust()
            {
                // End of that period: the later of the last pending payment and the last pending
                // expense. If pending payments end before pending expenses, the expense date is
                // returned, and the expense query runs a second time.
                DateTime result = GetLastPaymentDateToAdjust();
                if (GetLastExpenseDateToAdjust() > result)
                    result = GetLastExpenseDateToAdjust();
                return result;
            }

            public static DateTime GetFirstPaymentDateToAdjust()
            {
                // Pending payments are those of the open file whose Id_Adjustement is -1 and whose
                // type is Rent or Expenses; falls back to DateTime.Now when none match.
                DateTime result = DateTime.Now;

                object lo = DB.Command.ExeScalar("MIN([" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentDate + "])", "[" + TABLE.PAYMENT.ToString() + "]",
                                                                                    "[" + TABLE.PAYMENT.ToString() + "].[Id_File]=" + AppData.Id_File.ToString()
                                                                                    + " AND [" + TABLE.PAYMENT.ToString() + "].[Id_Adjustement]=-1"
                                                                                    + " AND ([" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentType + "]="
                                                                                                + ((int)Operation.Type.Item.Rent).ToString()
                                                                                                + " OR [" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentType + "]="
                                                                                                + ((int)Operation.Type.Item.Expenses).ToString()
                                                                                                + ")");
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDateTime(lo);

                return result;
            }

            public static DateTime GetLastPaymentDateToAdjust()
            {
                // Same filter as GetFirstPaymentDateToAdjust, taking MAX instead of MIN.
                DateTime result = DateTime.Now;

                object lo = DB.Command.ExeScalar("MAX([" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentDate + "])", "[" + TABLE.PAYMENT.ToString() + "]",
                                                                                    "[" + TABLE.PAYMENT.ToString() + "].[Id_File]=" + AppData.Id_File.ToString()
                                                                                    + " AND [" + TABLE.PAYMENT.ToString() + "].[Id_Adjustement]=-1"
                                                                                    + " AND ([" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentType + "]="
                                                                                                + ((int)Operation.Type.Item.Rent).ToString()
                                                                                                + " OR [" + TABLE.PAYMENT.ToString() + "].[" + FIELD.PAYMENT.PaymentType + "]="
                                                                                                + ((int)Operation.Type.Item.Expenses).ToString()
                                                                                                + ")");
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDateTime(lo);

                return result;
            }

            public static DateTime GetFirstExpenseDateToAdjust()
            {
                // Pending expenses are those of the open file whose Id_ExpenseAdjustement is -1;
                // DateTime.Now when none match.
                DateTime result = DateTime.Now;

                object lo = DB.Command.ExeScalar("MIN([" + TABLE.EXPENSES.ToString() + "].[" + FIELD.EXPENSES.ExpenseDate + "])", "[" + TABLE.EXPENSES.ToString() + "]",
                                                                                    "[" + TABLE.EXPENSES.ToString() + "].[Id_File]=" + AppData.Id_File.ToString()
                                                                                    + " AND [" + TABLE.EXPENSES.ToString() + "].[" + FIELD.EXPENSES.Id_ExpenseAdjustement + "]=-1");
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDateTime(lo);
                return result;
            }

            public static DateTime GetLastExpenseDateToAdjust()
            {
                // MAX counterpart over the same pending expenses.
                DateTime result = DateTime.Now;

                object lo = DB.Command.ExeScalar("MAX([" + TABLE.EXPENSES.ToString() + "].[" + FIELD.EXPENSES.ExpenseDate + "])", "[" + TABLE.EXPENSES.ToString() + "]",
                                                                                    "[" + TABLE.EXPENSES.ToString() + "].[Id_File]=" + AppData.Id_File.ToString()
                                                                                    + " AND [" + TABLE.EXPENSES.ToString() + "].[" + FIELD.EXPENSES.Id_ExpenseAdjustement + "]=-1");
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToDateTime(lo);
                return result;
            }

            public static int Count(int AId_Lease)
            {
                // Number of adjustments recorded for the lease; unlike the date queries, this
                // count is not restricted to the open file.
                int result = 0;

                Object lo = DB.Command.ExeScalar("Count([" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[Id])", "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "]", "[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id_Lease + "]=" + AId_Lease.ToString());
                if (lo != DBNull.Value && lo != null)
                    result = Convert.ToInt32(lo);

                return result;
            }

            public static int GetAdjustementToPayCount(bool AAlarmOnly)
            {
                // Counts adjustments of the open file whose Amount differs from the PaymentAmount
                // column produced by Sql.CoalesceString.Expenses.Adjustement.PaymentAmount, in
                // either direction. With AAlarmOnly the count keeps only those whose DueDate is
                // before now, compared through the SQLite date helper. The LEFT JOINs keep an
                // adjustment even when its lease, tenant, property or owner row is missing.
                int result = 0;

                DB.QueryDataSet lQuery = new DB.QueryDataSet();
                lQuery.Sql.Lines.Add("SELECT [" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id + "], [" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Amount + "], " + Sql.CoalesceString.Expenses.Adjustement.PaymentAmount());
                lQuery.Sql.Lines.Add("FROM [" + TABLE.EXPENSESADJUSTEMENT.ToString() + "] LEFT JOIN " + TABLE.LEASE.ToString() + " ON [" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id_Lease + "] = [" + TABLE.LEASE.ToString() + "].[Id] LEFT JOIN " + TABLE.TENANT.ToString() + " ON [" + TABLE.LEASE.ToString() + "].[" + FIELD.LEASE.Id_Tenant + "] = [" + TABLE.TENANT.ToString() + "].[Id] LEFT JOIN " + TABLE.PROPERTY.ToString() + " ON [" + TABLE.LEASE.ToString() + "].[" + FIELD.LEASE.Id_Property + "] = [" + TABLE.PROPERTY.ToString() + "].[Id] LEFT JOIN " + TABLE.OWNER.ToString() + " ON [" + TABLE.PROPERTY.ToString() + "].[" + FIELD.PROPERTY.Id_Owner + "] = [" + TABLE.OWNER.ToString() + "].[Id]");
                lQuery.Sql.Lines.Add("WHERE [" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.Id_File + "]=" + AppData.Id_File.ToString()
                                                    + " AND [" + FIELD.EXPENSESADJUSTEMENT.Amount + "] <> [PaymentAmount]"
                                                    + (AAlarmOnly ? " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[" + TABLE.EXPENSESADJUSTEMENT.ToString() + "].[" + FIELD.EXPENSESADJUSTEMENT.DueDate + "]", "<", DateTime.Now) : ""));
                lQuery.Open();
                result = lQuery.RecordCount();
                lQuery.Close();
                lQuery.Dispose();

                return result;
            }

            public static Boolean Exist(int AId)
            {
                // Reads the Id column of the row; any non-null, non-DBNull value means the row
                // exists.
                Boolean result = false;

                object lo = DB.Direct.GetField(TABLE.EXPENSESADJUSTEMENT.ToString(), FIELD.EXPENSESADJUSTEMENT.Id.ToString(), AId);
                if (lo != DBNull.Value && lo != null)
                    result = true;

                return result;
            }
        }
    }
}
