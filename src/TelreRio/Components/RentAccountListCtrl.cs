using System;
using System.Data;

namespace TelreRio.Components
{
    /// <summary>
    /// Compte des loyers d'un locataire ou d'un bail : les appels de loyer au débit, les paiements de
    /// loyer et d'allocation (types 2 et 3, comme Account.GetTotalPaymentAmount) au crédit, avec le
    /// solde progressif dans l'ordre des dates.
    /// </summary>
    public class RentAccountListCtrl : AccountListCtrl
    {
        private const string KindRent = "RENT";

        protected override void AddDebits()
        {
            // appels de loyer
            foreach (DataRow lRow in Select("SELECT [RENT].[Id], [RENT].[Code], [RENT].[CallDate], [RENT].[MonthPeriod], [RENT].[YearPeriod], " + Sql.CoalesceString.Rent.Call.TotalAmount(false),
                                            "FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id]",
                                            "WHERE " + GetAccountWhere("RENT")).Rows)
                AddDebit(lRow["Id"], KindRent, lRow["CallDate"],
                    "Appel de loyer N°" + lRow["Code"].ToString() + " - " + CommonLib.DatesTimes.GetMonthStr(Convert.ToInt32(lRow["MonthPeriod"]), 0) + " " + lRow["YearPeriod"].ToString(),
                    lRow["RentTotalAmount"]);
        }

        protected override string PaymentTypeWhere()
        {
            return "([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
        }

        protected override string ListTitle { get { return "Compte de loyers"; } }

        /// <summary>
        /// Adds a rent payment on the account's lease (none when the list shows a tenant).
        /// </summary>
        protected override bool AddOperation(ref int AId)
        {
            return Payment.EditDlg(ref AId, LeaseId, -1, Operation.Type.Item.Rent);
        }

        protected override bool EditDebit(string AKind, ref int AId)
        {
            return Rent.Call.EditDlg(ref AId);
        }

        protected override void DeleteDebit(string AKind, int AId)
        {
            Rent.Call.Delete(AId);
        }

        protected override void PrintDebit(string AKind, int AId)
        {
            Reports.Rent.NoticeToPay(AId, "", ReportLib.Export.Format.None, false, true);
        }
    }
}
