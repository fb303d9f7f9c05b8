/*
 * Builds SQL text for the program's queries. WhereString.IdList runs a parameterised query and
 * turns its first column into an Id list for an IN filter. The CoalesceString classes return
 * select-list expressions, each a correlated subquery on a row of an outer table such as [TENANT],
 * [LEASE], [RENT], [EXPENSES], [EXPENSESADJUSTEMENT] or [DEPOSIT], so the caller's query must
 * select from that table. Most wrap the subquery in COALESCE to 0.00 and ROUND to two places, and
 * give it a fixed alias.
 */
using DataBaseLib;

namespace TelreRio
{
	public class Sql
	{
		public Sql()
		{
		}

		public class WhereString
		{
			public WhereString()
			{
			}

			/// <summary>
			/// Comma-separated Ids returned by ASql, run with one parameter, for an "IN (...)"
			/// filter: the text value stays out of the filter, which holds only Ids. -1 leads the
			/// list so that no match still gives a valid, empty filter.
			/// </summary>
			public static string IdList(string ASql, string AParamName, object AValue)
			{
				string result = "-1";
				// The command runs on the shared DBConnection, which this method neither opens nor
				// closes.
				System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(ASql, DataBaseLib.DB.Connection.DBConnection);
				// AParamName must match the placeholder written in ASql, so the value is bound
				// rather than pasted into the SQL text.
				cmd.Parameters.AddWithValue(AParamName, AValue);
				System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
				while (reader.Read()) result += "," + reader.GetValue(0).ToString();
				reader.Close();
				cmd.Dispose();
				return result;
			}
		}

		public class CoalesceString
		{
			public CoalesceString()
			{
			}

			public class Tenant
			{
				public static string TotalPaymentAmount()
				{
					// Reaches payments through LEASE, so payments on every lease of the outer
					// [TENANT] row add up; a tenant with no such payment gets 0.0 instead of NULL.
					return "ROUND(COALESCE(" +
							"(SELECT SUM([PAYMENT].[Amount]) " +
							"FROM [PAYMENT] LEFT JOIN [LEASE] ON [PAYMENT].[Id_Lease] = [LEASE].[Id] " +
							"WHERE [LEASE].[Id_Tenant] = [TENANT].[Id] AND ([PAYMENT].[PaymentType]=2 OR " +
							"[PAYMENT].[PaymentType]=3)), 0.00),2) as TotalPaymentAmount";
				}

				public static string TotalRentAmount()
				{
					// Counts only rent details of DetailType 3 or 4, across all rents of all the
					// tenant's leases.
					return "ROUND(COALESCE(" +
							"(SELECT SUM([RENTDETAIL].[Amount]) " +
							"FROM [RENT] " +
							"LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] " +
							"LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] " +
							"WHERE [LEASE].[Id_Tenant] = [TENANT].[Id] AND ([RENTDETAIL].[DetailType] = 3 OR [RENTDETAIL].[DetailType] = 4)), 0.00),2) as TotalRentAmount";
				}
			}

			public class Lease
			{
				public static string TotalPaymentAmount()
				{
					// PAYMENT carries Id_Lease itself, so no join is needed to tie payments to the
					// outer lease row.
					return "ROUND(COALESCE(" +
							"(SELECT SUM([PAYMENT].[Amount]) " +
							"FROM [PAYMENT] " +
							"WHERE [PAYMENT].[Id_Lease] = [LEASE].[Id] AND ([PAYMENT].[PaymentType]=2 OR " +
							"[PAYMENT].[PaymentType]=3)), 0.00),2) as TotalPaymentAmount";
				}

				public static string BaseIndex()
				{
					// Picks the index value whose quarter and year match the lease's revaluation
					// quarter and year; without such a row the column is 0.00.
					return "ROUND(COALESCE(" +
							"(SELECT [RENTINDEX].[IndexValue] " +
							"FROM [RENTINDEX] " +
							"WHERE [RENTINDEX].[IndexQuarter] = [LEASE].[RevaluationQuarter] AND [RENTINDEX].[IndexYear] = [LEASE].[RevaluationYear]), 0.00),2) as BaseIndex";
				}

				public static string LastIndex()
				{
					// Ordering by Id descending makes the scalar subquery yield the revaluation
					// with the highest Id; a lease with no revaluation gets 0.00.
					return "ROUND(COALESCE(" +
							"(SELECT [RENTREVALUATION].[NewRentIndex] " +
							"FROM [RENTREVALUATION] " +
							"WHERE [RENTREVALUATION].[Id_Lease] = [LEASE].[Id] ORDER BY [RENTREVALUATION].[Id] DESC), 0.00),2) as LastIndex";
				}

				public static string TotalRentAmount()
				{
					return "ROUND(COALESCE(" +
							"(SELECT SUM([RENTDETAIL].[Amount]) " +
							"FROM [RENT] " +
							"LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENT].[Id] " +
							"WHERE [RENT].[Id_Lease] = [LEASE].[Id] AND ([RENTDETAIL].[DetailType] = 3 OR [RENTDETAIL].[DetailType] = 4)), 0.00),2) as TotalRentAmount";
				}

				public static string RentAmount(bool ARentOnly)
				{
					// The alias RENTLEASE keeps the inner lease apart from the outer [LEASE] row
					// that the WHERE compares against; details attach by Id_Ref to the lease
					// itself. With ARentOnly true, only details of the Rent category are summed.
					return "ROUND(COALESCE(" +
							"(SELECT SUM([RENTDETAIL].[Amount]) " +
							"FROM [LEASE] AS RENTLEASE " +
							"LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENTLEASE].[Id] " +
							"WHERE [RENTLEASE].[Id] = [LEASE].[Id] AND [RENTDETAIL].[DetailType] = " + System.Convert.ToInt32(TelreRio.Rent.Detail.Type.Item.Lease).ToString() +
							(ARentOnly ? " AND [RENTDETAIL].[Category]=" + System.Convert.ToInt32(TelreRio.Rent.Detail.Category.Type.Item.Rent).ToString() : "") +
							"), 0.00),2) as RentAmount";
				}

				public static string RentCanProportionallyPartAmount()
				{
					// Sums the lease's details of DetailType 2 that are flagged CanProportionally
					// = 1.
					return "ROUND(COALESCE(" +
							"(SELECT SUM([RENTDETAIL].[Amount]) " +
							"FROM [LEASE] AS RENTLEASE " +
							"LEFT JOIN RENTDETAIL ON [RENTDETAIL].[Id_Ref] = [RENTLEASE].[Id] " +
							"WHERE [RENTLEASE].[Id] = [LEASE].[Id] AND [RENTDETAIL].[DetailType] = 2 AND [RENTDETAIL].[CanProportionally] = 1), 0.00),2) as RentCanProportionallyPartAmount";
				}
			}

			public class Rent
			{
				public Rent()
				{
				}

				public class Call
				{
					public static string TotalAmount(bool ASubsidyAmount)
					{
						string _subsidy = string.Empty;
						if (ASubsidyAmount) _subsidy = " - [RENT].[SubsidyAmount]";
						// With ASubsidyAmount true the rent's SubsidyAmount is subtracted after
						// the COALESCE and before rounding: details of 800 and a subsidy of 150
						// give 650.
						return "ROUND(COALESCE(" +
									"(SELECT SUM([RENTDETAIL].[Amount]) " +
									"FROM [RENTDETAIL] " +
									"WHERE [RENTDETAIL].[Id_Ref] = [RENT].[Id] AND ([RENTDETAIL].[DetailType] = 3 OR [RENTDETAIL].[DetailType] = 4)), 0.00)" + _subsidy + ", 2) as RentTotalAmount";
					}
				}

				public class Payment
				{
					public static string TotalAmount()
					{
						// abs adds amounts by size whatever their sign: payments of -100 and 50
						// give 150.
						return "ROUND(COALESCE(" +
							"(SELECT SUM(abs([PAYMENT].[Amount])) " +
							"FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [RENT].[Id] AND ([PAYMENT].[PaymentType]=2 OR [PAYMENT].[PaymentType]=3)), 0.00),2) as PaymentTotalAmount";
					}
				}
			}

			public class Expenses
			{
				public static string PaymentAmount()
				{
					// Expense payments are those of PaymentType 6 whose Id_Ref points at the outer
					// [EXPENSES] row.
					return "ROUND(COALESCE(" +
						"(SELECT SUM([PAYMENT].[Amount]) " +
						"FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSES].[Id] AND [PAYMENT].[PaymentType]=6), 0.00),2) as PaymentAmount";
				}

				public static string LastPaymentDate()
				{
					// No ROUND here, and an expense without payments shows the text '-' instead of
					// a date.
					return "COALESCE(" +
						"(SELECT MAX([PAYMENT].[PaymentDate]) " +
						"FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSES].[Id] AND [PAYMENT].[PaymentType]=6), '-') as LastPaymentDate";
				}


				public Expenses()
				{
				}

				public class Adjustement
				{
					public static string PaymentAmount()
					{
						// Same shape as the expense sum, but with PaymentType 4 on the outer
						// [EXPENSESADJUSTEMENT] row.
						return "ROUND(COALESCE(" +
							"(SELECT SUM([PAYMENT].[Amount]) " +
							"FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [EXPENSESADJUSTEMENT].[Id] AND [PAYMENT].[PaymentType]=4), 0.00),2) as PaymentAmount";
					}
				}
			}

			public class Deposit
			{
				public static string PaymentAmount()
				{
					// Deposit payments are PaymentType 5, linked to the outer [DEPOSIT] row by
					// Id_Ref.
					return "ROUND(COALESCE(" +
						"(SELECT SUM([PAYMENT].[Amount]) " +
						"FROM [PAYMENT] WHERE [PAYMENT].[Id_Ref] = [DEPOSIT].[Id] AND [PAYMENT].[PaymentType]=5), 0.00),2) as PaymentAmount";
				}

			}
		}
	}
}
