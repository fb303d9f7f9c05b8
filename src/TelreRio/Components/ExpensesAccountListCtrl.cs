using System;
using System.Data;

namespace TelreRio.Components
{
    /// <summary>
    /// Compte de charges d'un locataire ou d'un bail : au débit les charges non régularisées et les
    /// régularisations de charges, au crédit leurs paiements (types Expenses et ExpensesAdjustement),
    /// avec le solde progressif dans l'ordre des dates. Une charge comprise dans une régularisation
    /// n'est comptée qu'au travers de celle-ci.
    /// </summary>
    public class ExpensesAccountListCtrl : AccountListCtrl
    {
        private const string KindExpense = "EXPENSES";
        private const string KindAdjustement = "EXPENSESADJUSTEMENT";

        protected override void AddDebits()
        {
            // charges non régularisées
            foreach (DataRow lRow in Select("SELECT [EXPENSES].[Id], [EXPENSES].[ExpenseDate], [EXPENSES].[Title], [EXPENSES].[Amount]",
                                            "FROM [EXPENSES] LEFT JOIN LEASE ON [EXPENSES].[Id_Lease] = [LEASE].[Id]",
                                            "WHERE " + GetAccountWhere("EXPENSES") + " AND [EXPENSES].[Id_ExpenseAdjustement]=-1").Rows)
                AddDebit(lRow["Id"], KindExpense, lRow["ExpenseDate"], "Charge : " + lRow["Title"].ToString().Replace("\r\n", " "), lRow["Amount"]);

            // régularisations de charges
            foreach (DataRow lRow in Select("SELECT [EXPENSESADJUSTEMENT].[Id], [EXPENSESADJUSTEMENT].[CallDate], [EXPENSESADJUSTEMENT].[Title], [EXPENSESADJUSTEMENT].[Amount]",
                                            "FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id]",
                                            "WHERE " + GetAccountWhere("EXPENSESADJUSTEMENT")).Rows)
                AddDebit(lRow["Id"], KindAdjustement, lRow["CallDate"], "Régularisation de charges : " + lRow["Title"].ToString().Replace("\r\n", " "), lRow["Amount"]);
        }

        protected override string PaymentTypeWhere()
        {
            return "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.ExpensesAdjustement).ToString() + ")";
        }

        protected override string ListTitle { get { return "Compte de charges"; } }

        /// <summary>
        /// Adds a new expense (charge).
        /// </summary>
        protected override bool AddOperation(ref int AId)
        {
            return Expense.EditDlg(ref AId);
        }

        protected override bool EditDebit(string AKind, ref int AId)
        {
            if (AKind == KindExpense) return Expense.EditDlg(ref AId);
            return Expense.Adjustement.EditDlg(AId);
        }

        protected override void DeleteDebit(string AKind, int AId)
        {
            if (AKind == KindExpense) Expense.Delete(AId);
            else Expense.Adjustement.Delete(AId);
        }

        protected override void PrintDebit(string AKind, int AId)
        {
            if (AKind == KindExpense) Reports.Expense.Fich(AId);
            else Reports.Expense.Adjustement.Fich(AId, "", ReportLib.Export.Format.None, false, true);
        }
    }
}
