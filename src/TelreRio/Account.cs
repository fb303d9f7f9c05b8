/*
 * Sums a tenant's or a lease's payments and rent calls from the database and derives the balance
 * between them. Both sum methods build a filter on the chosen Id. Each passes a SUM expression, a
 * chain of LEFT JOINs out to OWNER and that filter to DB.Command.ExeScalar, and turns a DBNull
 * result into 0. GetBalanceAmount calls both with the same arguments.
 */
using System;
using DataBaseLib;

namespace TelreRio
{
    public class Account
    {
        #region Item

        /// <summary>
        /// Tenant filters on [TENANT].[Id], so all of the tenant's leases count; Lease filters on
        /// [LEASE].[Id].
        /// </summary>
        public enum Item
        {
            Tenant = 1,
            Lease
        }

        #endregion

        #region Methodes

        public static decimal GetTotalPaymentAmount(int AId, Item AItem)
        {
            decimal _result = 0;

            string _where = "";
            switch (AItem)
            {
                case Item.Tenant: _where += "[TENANT].[Id]=" + AId.ToString(); break;
                case Item.Lease: _where += "[LEASE].[Id]=" + AId.ToString(); break;
            }

            // Only payments whose PaymentType is 2 or 3 enter the sum.
            object _sommeResult = DB.Command.ExeScalar(
                "SUM([PAYMENT].[Amount])",
                "[PAYMENT] " +
                "LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] " +
                "LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] " +
                "LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] " +
                "LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]",
                _where +
                " AND ([PAYMENT].[PaymentType]=2 OR " +
                "[PAYMENT].[PaymentType]=3)",
                "");

            // SQL SUM over no matching rows yields NULL, which comes back as DBNull, so an Id with
            // nothing to sum gives 0.
            if (_sommeResult != System.DBNull.Value) _result = System.Convert.ToDecimal(_sommeResult);
            return _result;
        }

        public static decimal GetTotalRentCallAmount(int AId, Item AItem)
        {
            decimal _result = 0;

            // Rent details count only when their DetailType is RentBase or RentDetail; the Id
            // filter is appended after the trailing AND.
            string _where = "([RENTDETAIL].[DetailType]="+ System.Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR "+ 
                "[RENTDETAIL].[DetailType]=" + System.Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ") AND ";
            switch (AItem)
            {
                case Item.Tenant: _where += "[TENANT].[Id]=" + AId.ToString(); break;
                case Item.Lease: _where += "[LEASE].[Id]=" + AId.ToString(); break;
            }

            object _sommeResult = DB.Command.ExeScalar(
                "SUM([RENTDETAIL].[Amount])",
                "[RENT] " +
                "LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] " +
                "LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] " +
                "LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] " +
                "LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] " +
                "LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]",
                _where,
                "");

            if (_sommeResult != System.DBNull.Value) _result = System.Convert.ToDecimal(_sommeResult);
            return _result;
        }

        public static decimal GetBalanceAmount(int AId, Item AItem)
        {
            // Negative when rent calls exceed payments: 1200 paid against 1500 called gives -300.
            return GetTotalPaymentAmount(AId, AItem) - GetTotalRentCallAmount(AId, AItem);
        }

        #endregion
    }
}
