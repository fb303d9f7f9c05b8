/*
 * Provides static helpers for rent calls kept in the RENT table and their line items in
 * RENTDETAIL; most methods query or update one record by the Id they receive, and several also
 * filter on AppData.Id_File as the current file. Amounts flow from GetTotalAmount, which sums
 * detail rows, into GetBalanceAmount, which subtracts recorded payments; Lock and
 * Payment.UseRentBalanceToPayment use that balance. Nested classes cover revaluation dates and
 * index values, line-item editing and copying, and rent call records. The enum holder classes map
 * codes to stored integers and French labels. Dialog helpers create a form, show it modally and
 * dispose it before returning.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;

using DataBaseLib;
using CommonLib;
using AppLib;

namespace TelreRio
{
	public class Rent
	{
		/// <summary>
		/// Static name string used as the key that Tag passes to TelreRio.Tag.Get.
		/// </summary>
		public static string ToString()
		{
			return "Rent";
		}

		public static int Tag()
		{
			return TelreRio.Tag.Get(Rent.ToString());
		}


		/// <summary>
		/// Sums RENTDETAIL amounts for one reference Id. Detail type Rent is widened to both
		/// RentBase and RentDetail rows; any other type must match exactly. Category None adds no
		/// category filter. When no rows match, the SUM comes back as DBNull and the result stays
		/// 0.
		/// </summary>
		public static Decimal GetTotalAmount(int AId, Detail.Type.Item ADetailType, Detail.Category.Type.Item ACategoryType)
		{
            Decimal result = 0;

            string aWhere = "[RENTDETAIL].[Id_Ref]=" + AId.ToString();
            if (ADetailType == Detail.Type.Item.Rent)
                aWhere += " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Detail.Type.Item.RentDetail).ToString() + ")";
            else
                aWhere += " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ADetailType).ToString();
            if (ACategoryType != Detail.Category.Type.Item.None)
                aWhere += " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(ACategoryType).ToString();

            object mObject = DataBaseLib.DB.Command.ExeScalar("SUM([RENTDETAIL].[Amount])", "[RENTDETAIL]", aWhere);
            if (mObject != DBNull.Value)
                result = Convert.ToDecimal(mObject);

            return result;
		}

		/// <summary>
		/// Balance is the charged total, covering both base and detail rows in every category,
		/// minus the Rent-type payments recorded against this rent Id. Example: 600 charged and 450
		/// paid gives 150 still due; overpayment gives a negative value.
		/// </summary>
		public static decimal GetBalanceAmount(int AId)
		{
			decimal result = 0;
			result = Rent.GetTotalAmount(AId, Detail.Type.Item.Rent, Detail.Category.Type.Item.None) - TelreRio.Payment.GetTotalAmount(AId, Operation.Type.Item.Rent);
			return result;
		}

		/// <summary>
		/// Returns 0 when the field is null or DBNull, so a missing record or empty column reads as
		/// no subsidy.
		/// </summary>
		public static decimal GetSubsidyAmount(int AId)
		{
			decimal result = 0;
			object mObject = DataBaseLib.DB.Direct.GetField("RENT", "SubsidyAmount", AId);
			if (mObject != DBNull.Value && mObject != null)
				result = Convert.ToDecimal(mObject);
			return result;
		}

		/// <summary>
		/// Returns -1 when the rent or its lease link is missing. The lease, property, owner and
		/// tenant lookups below pass that -1 straight on.
		/// </summary>
		public static int GetLeaseId(int AId)
		{
			int result = -1;
			object mObject = DataBaseLib.DB.Direct.GetField("RENT", "Id_Lease", AId);
			if (mObject != DBNull.Value && mObject != null)
				result = Convert.ToInt32(mObject);
			return result;
		}

		/// <summary>
		/// Follows the chain rent to lease to property. Each step costs its own database read.
		/// </summary>
		public static int GetPropertyId(int AId)
		{
			return Lease.GetPropertyId(Rent.GetLeaseId(AId));
		}

		public static int GetOwnerId(int AId)
		{
			return Property.GetOwnerId(Lease.GetPropertyId(Rent.GetLeaseId(AId)));
		}

		public static int GetTenantId(int AId)
		{
			return Lease.GetTenantId(Rent.GetLeaseId(AId));
		}

		/// <summary>
		/// Convert.ToDateTime turns DBNull into an exception and null into DateTime.MinValue, so a
		/// missing date is not handled here.
		/// </summary>
		public static DateTime GetDueDate(int AId)
		{
			return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "DueDate", AId));
		}

		public static DateTime GetBeginDate(int AId)
		{
			return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "BeginDate", AId));
		}

		public static DateTime GetEndDate(int AId)
		{
			return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "EndDate", AId));
		}


		/// <summary>
		/// Both dates use the short date pattern of the current culture, inside a French "from ...
		/// to ..." phrase.
		/// </summary>
		public static string GetDatesPeriodStr(int AId)
		{
			return "du " + Rent.GetBeginDate(AId).ToString("d") + " au " + Rent.GetEndDate(AId).ToString("d");
		}


		/// <summary>
		/// The stored month number is turned into its name by DatesTimes.GetMonthStr, and GetPeriod
		/// appends the year to give a "month year" label.
		/// </summary>
		public static string GetMonthPeriod(int AId)
		{
			return DatesTimes.GetMonthStr(Convert.ToInt32(DataBaseLib.DB.Direct.GetField("RENT", "MonthPeriod", AId)), 0);
		}

		public static string GetYearPeriod(int AId)
		{
			return DataBaseLib.DB.Direct.GetField("RENT", "YearPeriod", AId).ToString();
		}

		public static string GetPeriod(int AId)
		{
			return Rent.GetMonthPeriod(AId) + " " + Rent.GetYearPeriod(AId);
		}

		public static string GetCode(int AId)
		{
			return DataBaseLib.DB.Direct.GetField("RENT", "Code", AId).ToString();
		}

		/// <summary>
		/// Builds a dotted reference of four codes in this order: rent, lease, tenant, property. It
		/// performs several separate lookups, and GetLeaseId is resolved again inside the tenant
		/// and property calls.
		/// </summary>
		public static string GetReference(int AId)
		{
			return Rent.GetCode(AId) + "." + Lease.GetCode(Rent.GetLeaseId(AId)) + "." + Tenant.GetCode(Rent.GetTenantId(AId)) + "." + Property.GetCode(Rent.GetPropertyId(AId));
		}

		public static Decimal GetExpensesRatio(int AId, Detail.Type.Item ADetailType)
		{
			decimal result = 0;
			decimal AmountExpenses;
			decimal AmountRent;
			// Both totals use the same detail type. The expense total only adds a category filter,
			// so it is a subset of the first.
			AmountRent = Rent.GetTotalAmount(AId, ADetailType, Detail.Category.Type.Item.None);
			AmountExpenses = Rent.GetTotalAmount(AId, ADetailType, Detail.Category.Type.Item.Expense);
			// The result is the expense share of the total. Example: 120 of expenses in a 600
			// total gives 0.2. A total of 0 gives a ratio of 0, because decimal division
			// does not return infinity.
			if (AmountRent != 0)
				result = AmountExpenses / AmountRent;
			return result;
		}

		/// <summary>
		/// Only existence is tested, by reading the Id column of the record; its value is not used.
		/// </summary>
		public static bool Exist(int AId)
		{
			bool result = false;
			object mObject = DataBaseLib.DB.Direct.GetField("RENT", "Id", AId);
			if (mObject != DBNull.Value && mObject != null)
				result = true;
			return result;
		}

		/// <summary>
		/// A null or missing Closed value counts as unlocked.
		/// </summary>
		public static bool IsLocked(int AId)
		{
			bool result = false;
			object mObject = DataBaseLib.DB.Direct.GetField("RENT", "Closed", AId);
			if (mObject != DBNull.Value && mObject != null)
				result = Convert.ToBoolean(mObject);
			return result;
		}

		/// <summary>
		/// Locking asks for confirmation only when AShowMsg is true. If money is still owed, the
		/// prompt appends the outstanding amount, formatted with the application currency string.
		/// Confirming, or skipping the prompt, sets Closed and stamps CloseDate with the current
		/// time. The return value is true only when the lock was written.
		/// </summary>
		public static bool Lock(int AId, bool AShowMsg)
		{
			bool result = false;
			bool mOk = true;
			string mMsg = "Confirmez-vous la verrouillage de cet appel de loyer ? \r\n\r\nAprès confirmation cet appel de loyer ne pourra plus être encaissé.";
			// GetBalanceAmount runs here and again in the next line, so the balance is queried
			// twice when positive.
			if (Rent.GetBalanceAmount(AId) > 0)
				mMsg = mMsg + "\r\n\r\nINFORMATION IMPORTANTE : Il reste " + Rent.GetBalanceAmount(AId).ToString(Culture.Format.CurrencyString()) + " à payer sur ce loyer. ";

			if (AShowMsg == true)
			{
				if (MessageBox.Show(mMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					mOk = false;
				}
			}

			if (mOk == true)
			{
				DataBaseLib.DB.Direct.SetField("RENT", "Closed", AId, true);
				DataBaseLib.DB.Direct.SetField("RENT", "CloseDate", AId, DateTime.Now);
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Mirrors Lock: it clears Closed and also overwrites CloseDate with the current time, so
		/// CloseDate records the last lock or unlock change.
		/// </summary>
		public static bool UnLock(int AId, bool AShowMsg)
		{
			bool result = false;
			bool mOk = true;
			string mMsg = "Confirmez-vous le déverrouillage de cet appel de loyer ?";
			if (AShowMsg == true)
			{
				if (MessageBox.Show(mMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					mOk = false;
				}
			}

			if (mOk == true)
			{
				DataBaseLib.DB.Direct.SetField("RENT", "Closed", AId, false);
				DataBaseLib.DB.Direct.SetField("RENT", "CloseDate", AId, DateTime.Now);
				result = true;
			}
			return result;
		}


		public class Revaluation
		{
			/// <summary>
			/// Returns true only when the revaluation form closes with OK; the form receives the
			/// lease Id before it is shown.
			/// </summary>
			public static bool Dialog(int AId_Lease)
			{
				bool result = false;
				RentRevaluation mForm = new RentRevaluation();
				mForm.Id_Lease = AId_Lease;
				if (mForm.ShowDialog() == DialogResult.OK)
				{
					result = true;
				}
				mForm.Dispose();

				return result;
			}

			/// <summary>
			/// Picks the last revaluation date in this order: the latest RENTREVALUATION date for
			/// the lease; otherwise the caller's date when it is not MinValue; otherwise the
			/// lease's own RevaluationDate. DateTime.MinValue means none was found.
			/// </summary>
			public static DateTime GetLastDate(int AId_Lease, DateTime ALeaseRevaluationDate)
			{
				DateTime result = DateTime.MinValue;
				object mObject;
				mObject = DataBaseLib.DB.Command.ExeScalar("Max([RENTREVALUATION].[RevaluationDate])", "[RENTREVALUATION]", "[RENTREVALUATION].[Id_Lease]=" + AId_Lease.ToString());
				if (mObject != DBNull.Value && mObject != null)
				{
					result = Convert.ToDateTime(mObject);
				}
				else
				{
					if (ALeaseRevaluationDate == DateTime.MinValue)
					{
						mObject = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", AId_Lease);
						if (mObject != DBNull.Value && mObject != null)
							result = Convert.ToDateTime(mObject);
					}
					else
					{
						result = ALeaseRevaluationDate;
					}
				}
				return result;
			}

			/// <summary>
			/// A dash stands for "no date", in place of printing MinValue.
			/// </summary>
			public static String GetLastStringDate(int AId_Lease, DateTime ALeaseRevaluationDate)
			{
				string result = "-";
				DateTime mDate;
				mDate = Rent.Revaluation.GetLastDate(AId_Lease, ALeaseRevaluationDate);
				if (mDate != DateTime.MinValue)
					result = mDate.ToShortDateString();
				return result;
			}


			/// <summary>
			/// Adds one year to the last revaluation date, keeping day and month. A last date of 29
			/// February yields 28 February, as AddYears does. If no date exists the result stays
			/// MinValue and is not shifted.
			/// </summary>
			public static DateTime GetNextDate(int AId_Lease, DateTime ALeaseRevaluationDate)
			{
				DateTime result = Rent.Revaluation.GetLastDate(AId_Lease, ALeaseRevaluationDate);
				if (result == DateTime.MinValue)
				{
					// This rereads the lease RevaluationDate. GetLastDate has already fallen back
					// to it when the caller's date is MinValue, so this read only changes the
					// result when both earlier sources were empty.
					object mObject = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationDate", AId_Lease);
					if (mObject != DBNull.Value && mObject != null)
						result = Convert.ToDateTime(mObject);
				}

				if (result != DateTime.MinValue)
					result = result.AddYears(1);

				return result;
			}

			public static String GetNextStringDate(int AId_Lease, DateTime ALeaseRevaluationDate)
			{
				string result = "-";
				DateTime mDate;
				mDate = Rent.Revaluation.GetNextDate(AId_Lease, ALeaseRevaluationDate);
				if (mDate != DateTime.MinValue)
					result = mDate.ToShortDateString();
				return result;
			}


			/// <summary>
			/// Uses the NewRentIndex of the last RENTREVALUATION record of the lease when one
			/// exists. Otherwise it looks up the IRL index for a quarter and year. The lease's
			/// stored quarter and year are read only when both parameters are -1; any other pair is
			/// used as given. Missing lease fields leave quarter and year at 0.
			/// </summary>
			public static Decimal GetBaseIndex(int AId_Lease, int ALeaseQuarter, int ALeaseYear)
			{
				decimal result = 0;
				int mId;
				int mQuarter = 0;
				int mYear = 0;
				mId = DataBaseLib.DB.Command.GetLastId("RENTREVALUATION", "[RENTREVALUATION].[Id_Lease]=" + AId_Lease.ToString());
				object mObject = null;
				if (mId != -1)
				{
					mObject = DataBaseLib.DB.Direct.GetField("RENTREVALUATION", "NewRentIndex", mId);
					if (mObject != DBNull.Value && mObject != null)
						result = Convert.ToDecimal(mObject);
				}
				else
				{
					if (ALeaseQuarter == -1 && ALeaseYear == -1)
					{
						mObject = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationQuarter", AId_Lease);
						if (mObject != DBNull.Value && mObject != null)
							mQuarter = Convert.ToInt32(mObject);

						mObject = DataBaseLib.DB.Direct.GetField("LEASE", "RevaluationYear", AId_Lease);
						if (mObject != DBNull.Value && mObject != null)
							mYear = Convert.ToInt32(mObject);
					}
					else
					{
						mQuarter = ALeaseQuarter;
						mYear = ALeaseYear;
					}

					result = Index.GetValue(mQuarter, mYear, Index.Type.Item.IRL);
				}

				return result;
			}

			/// <summary>
			/// Non-positive indexes show the French word for "unknown". Others use two decimals,
			/// e.g. 130.5 becomes "130.50" with the culture's decimal separator.
			/// </summary>
			public static String GetStringBaseIndex(int AId_Lease, int ALeaseQuarter, int ALeaseYear)
			{
				string result = "inconnu";
				decimal mBaseIndex;
				mBaseIndex = Rent.Revaluation.GetBaseIndex(AId_Lease, ALeaseQuarter, ALeaseYear);
				if (mBaseIndex > 0)
					result = mBaseIndex.ToString("0.00");
				return result;
			}

			public static int Count(int AId_Lease)
			{
				int result = 0;
				object mObject = DataBaseLib.DB.Command.ExeScalar("Count([RENTREVALUATION].[Id])", "[RENTREVALUATION]", "[RENTREVALUATION].[Id_Lease]=" + AId_Lease.ToString());
				if (mObject != DBNull.Value && mObject != null)
					result = Convert.ToInt32(mObject);
				return result;
			}


			public static DateTime GetDate(int AId)
			{
				return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENTREVALUATION", "RevaluationDate", AId));
			}

			public static DateTime GetFirstDate()
			{
				return Rent.Revaluation.GetFirstDate("");
			}

			/// <summary>
			/// A non-empty aWhere is placed directly in front of the file filter with no separator
			/// added. It must therefore end with its own connector, such as " AND ".
			/// </summary>
			public static DateTime GetFirstDate(string aWhere)
			{
				DateTime result = DateTime.MinValue;
				object mObject;
				mObject = DataBaseLib.DB.Command.ExeScalar("MIN([RENTREVALUATION].[RevaluationDate])", "[RENTREVALUATION]",                    (aWhere != "" ? aWhere : "") + "[RENTREVALUATION].[Id_File]=" + AppData.Id_File.ToString());
				if ((mObject != null) && (mObject != DBNull.Value))
					result = Convert.ToDateTime(mObject);
				return result;
			}

			public static DateTime GetLastDate()
			{
				return Rent.Revaluation.GetLastDate("");
			}

			/// <summary>
			/// Same filter rule as GetFirstDate: any extra condition must carry its own trailing
			/// connector.
			/// </summary>
			public static DateTime GetLastDate(string aWhere)
			{
				DateTime result = DateTime.MinValue;
				object mObject;
				mObject = DataBaseLib.DB.Command.ExeScalar("MAX([RENTREVALUATION].[RevaluationDate])", "[RENTREVALUATION]",                    (aWhere != "" ? aWhere : "") + "[RENTREVALUATION].[Id_File]=" + AppData.Id_File.ToString());
				if ((mObject != null) && (mObject != DBNull.Value))
					result = Convert.ToDateTime(mObject);
				return result;
			}

			public class Journal
			{
				/// <summary>
				/// The journal form is shown modally for one lease; its result is ignored.
				/// </summary>
				public static void ListDlg(int AId_Lease)
				{
					RentRevaluationJournal mForm = new RentRevaluationJournal();
					mForm.Id_Lease = AId_Lease;
					mForm.ShowDialog();
					mForm.Dispose();
				}

				public static void Delete(int AId)
				{
					DataBaseLib.DB.Command.DeleteRecord("RENTREVALUATION", AId);
				}
			}
		}


		public class Detail
		{
			/// <summary>
			/// AId is passed in and, only when the form returns OK, replaced by the Id the form
			/// holds, which lets a new record hand back its Id. On cancel AId keeps its input
			/// value.
			/// </summary>
			public static bool EditDlg(ref int AId, int AId_Ref, Detail.Type.Item ADetailType)
			{
				bool result = false;
				EnterRentDetail mForm = new EnterRentDetail();
				mForm.Id_RentDetail = AId;
				mForm.Id_Ref = AId_Ref;
				mForm.DetailType = ADetailType;
				if (mForm.ShowDialog() == DialogResult.OK)
				{
					result = true;
					AId = mForm.Id_RentDetail;
				}
				mForm.Dispose();

				return result;
			}

			public static void Delete(int AId)
			{
				DataBaseLib.DB.Command.DeleteRecord("RENTDETAIL", AId);
			}

			/// <summary>
			/// Copies every detail row of the source reference and type within the current file to
			/// the destination reference and type. The second dataset is opened over the whole
			/// table only to append rows. Each copy gets CanProportionally false. A source row
			/// flagged as proportional has its amount scaled by the ratio and rounded to 2 decimals
			/// with banker's rounding. Example: 123.45 × 0.5 = 61.725, which becomes 61.72. Other
			/// amounts are copied unchanged.
			/// </summary>
			public static bool Copy(int ASourceRefId, Detail.Type.Item ASourceDetailType, int ADestinationRefId, decimal AProportionallyRatio, Detail.Type.Item  ADestinationDetailType)
			{
				bool result = false;
				DataBaseLib.DB.QueryDataSet mQuery, mAdd;

				mQuery = new DataBaseLib.DB.QueryDataSet();
				mQuery.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Id_File], [RENTDETAIL].[Id_Ref], [RENTDETAIL].[Pos], [RENTDETAIL].[DetailType], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Amount], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Comment]");
				mQuery.Sql.Lines.Add("FROM [RENTDETAIL]");
				mQuery.Sql.Lines.Add("WHERE [RENTDETAIL].[Id_File]=" + AppData.Id_File.ToString() + " AND [RENTDETAIL].[Id_Ref]=" + ASourceRefId.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ASourceDetailType).ToString());
				mQuery.Open();

				mAdd = new DataBaseLib.DB.QueryDataSet();
				mAdd.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Id_File], [RENTDETAIL].[Id_Ref], [RENTDETAIL].[Pos], [RENTDETAIL].[DetailType], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Amount], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Comment]");
				mAdd.Sql.Lines.Add("FROM [RENTDETAIL]");
				mAdd.Open();

				//copie enregistrements
				if (mQuery.IsEmpty() == false)
				{
					// The IsEmpty guard is needed because the do-while body runs once before Eof
					// is tested; it would otherwise insert a row from an empty query.
					do
					{
						mAdd.Insert();
						mAdd.SetField("Id_File", AppData.Id_File);
						mAdd.SetField("Id_Ref", ADestinationRefId);
						mAdd.SetField("DetailType", ADestinationDetailType);
						mAdd.SetField("Pos", mQuery.GetField("Pos"));
						mAdd.SetField("Title", mQuery.GetField("Title"));
						mAdd.SetField("Category", mQuery.GetField("Category"));
						mAdd.SetField("CanProportionally", false);
						if (Convert.ToBoolean(mQuery.GetField("CanProportionally")))
							mAdd.SetField("Amount", Math.Round(Convert.ToDecimal(mQuery.GetField("Amount")) * AProportionallyRatio, 2));
						else
							mAdd.SetField("Amount", mQuery.GetField("Amount"));
						mAdd.SetField("Comment", mQuery.GetField("Comment"));
						mAdd.Post();
						mQuery.Next();
					}
					while (mQuery.Eof == false);
				}

				mAdd.Close();
				mAdd.Dispose();

				mQuery.Close();
				mQuery.Dispose();

				return result;
			}

			/// <summary>
			/// Gives 0 when the reference has no rows of that type, so a caller adding after the
			/// last position starts from 1.
			/// </summary>
			public static int GetLastPosInDetail(int AId_Ref, Detail.Type.Item ADetailType)
			{
				int result = 0;
				object mObject = DataBaseLib.DB.Command.ExeScalar("MAX([RENTDETAIL].[Pos])", "[RENTDETAIL]", "[RENTDETAIL].[Id_Ref]=" + AId_Ref.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ADetailType).ToString());
				if (mObject != DBNull.Value)
					result = Convert.ToInt32(mObject);
				return result;
			}

			/// <summary>
			/// Looks for a Rent-category row of the given type and reference and returns its Id, or
			/// -1 when there is none.
			/// </summary>
			public static int GetRentDetailId(int AId_Ref, Detail.Type.Item ADetailType)
			{
				int result = -1;
				object mObject = DataBaseLib.DB.Command.ExeScalar("[RENTDETAIL].[Id]", "[RENTDETAIL]", "[RENTDETAIL].[Id_Ref]=" + AId_Ref.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(ADetailType).ToString() + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(Detail.Category.Type.Item.Rent).ToString());
				if (mObject != DBNull.Value && mObject != null)
					result = Convert.ToInt32(mObject);
				return result;
			}


			public class Category
			{
				public class Type
				{
					/// <summary>
					/// None is labelled as "all" and acts as the no-filter value in GetTotalAmount.
					/// </summary>
					public enum Item
					{
						None = 0,
						Other = 1,
						Rent = 2,
						Expense = 3
					}

					public static String ToString(Detail.Category.Type.Item AType)
					{
						String result = String.Empty;
						switch (AType)
						{
							case Category.Type.Item.None:
								result = "Tout";
								break;
							case Category.Type.Item.Other:
								result = "Autre";
								break;
							case Category.Type.Item.Rent:
								result = "Loyer";
								break;
							case Category.Type.Item.Expense:
								result = "Charges";
								break;
						}
						return result;
					}
				}
			}


			/// <summary>
			/// FromIndex and ToIndex map between list positions and enum values. Positions 1 and 2
			/// are crossed against the enum: position 1 is Lease (value 2) and position 2 is
			/// Property (value 1); the other positions match their values.
			/// </summary>
			public class Type
			{
				public enum Item
				{
					None=0,
					Property=1,
					Lease=2,
					RentBase=3,
					RentDetail=4,
					Rent=5
				}

				public static Detail.Type.Item FromIndex(int AIndex)
				{
					Detail.Type.Item result = Detail.Type.Item.None;
					switch (AIndex)
					{
						case 0:
							result = Detail.Type.Item.None;
							break;
						case 1:
							result = Detail.Type.Item.Lease;
							break; 
						case 2:
							result = Detail.Type.Item.Property;
							break;
						case 3:
							result = Detail.Type.Item.RentBase;
							break;
						case 4:
							result = Detail.Type.Item.RentDetail;
							break;
						case 5:
							result = Detail.Type.Item.Rent;
							break;
					}
					return result;
				}

				/// <summary>
				/// Values outside the switch fall back to position 1, while FromIndex falls back to
				/// None.
				/// </summary>
				public static int ToIndex(Detail.Type.Item AType)
				{
					int result = 1;
					switch (AType)
					{
						case Detail.Type.Item.None:
							result = 0;
							break;
						case Detail.Type.Item.Lease:
							result = 1;
							break;
						case Detail.Type.Item.Property:
							result = 2;
							break;
						case Detail.Type.Item.RentBase:
							result = 3;
							break;
						case Detail.Type.Item.RentDetail:
							result = 4;
							break;
						case Detail.Type.Item.Rent:
							result = 5;
							break;
					}
					return result;
				}
			}
		}


		public class Frequency
		{
			public class Type
			{
				/// <summary>
				/// Enum values are codes, not month counts: Quarterly is 2 here but is stored as 3
				/// by ToData.
				/// </summary>
				public enum Item
				{
					None = 0,
					Monthly = 1,
					BiMonthly = 5,
					Quarterly = 2,
					BiYearly = 3,
					Annually = 4
				}

				public static String ToString(Frequency.Type.Item AType)
				{
					String result = String.Empty;
					switch (AType)
					{
						case Frequency.Type.Item.None:
							result = "Tout";
							break;
						case Frequency.Type.Item.Monthly:
							result = "Mensuel";
							break;
						case Frequency.Type.Item.BiMonthly:
							result = "Bimestriel";
							break;
						case Frequency.Type.Item.Quarterly:
							result = "Trimestriel";
							break;
						case Frequency.Type.Item.BiYearly:
							result = "Semestriel";
							break;
						case Frequency.Type.Item.Annually:
							result = "Annuel";
							break;
					}
					return result;
				}

				/// <summary>
				/// Stored data is the number of months per period: 1, 2, 3, 6 or 12. Stored values
				/// 4 and 5, and any other unknown number, all return None.
				/// </summary>
				public static Frequency.Type.Item FromData(int AData)
				{
					Frequency.Type.Item result = Frequency.Type.Item.None;
					switch (AData)
					{
						case 0:
							result = Frequency.Type.Item.None;
							break;
						case 1:
							result = Frequency.Type.Item.Monthly;
							break;
						case 2:
							result = Frequency.Type.Item.BiMonthly;
							break;
						case 3:
							result = Frequency.Type.Item.Quarterly;
							break;
						case 6:
							result = Frequency.Type.Item.BiYearly;
							break;
						case 12:
							result = Frequency.Type.Item.Annually;
							break;
							/* Backward compatibility*/
						case 4:
							break;
						case 5:
							break;
					}
					return result;
				}

				/// <summary>
				/// Unlisted values fall back to 1, the monthly code.
				/// </summary>
				public static int ToData(Frequency.Type.Item AType)
				{
					int result = 1;
					switch (AType)
					{
						case Frequency.Type.Item.None:
							result = 0;
							break;
						case Frequency.Type.Item.Monthly:
							result = 1;
							break;
						case Frequency.Type.Item.BiMonthly:
							result = 2;
							break;
						case Frequency.Type.Item.Quarterly:
							result = 3;
							break;
						case Frequency.Type.Item.BiYearly:
							result = 6;
							break;
						case Frequency.Type.Item.Annually:
							result = 12;
							break;
					}
					return result;
				}
			}
		}


		public class Call
		{
			public static bool CreateDlg()
			{
				bool result = false;
				RentCall mForm = new RentCall();
				if (mForm.ShowDialog() == DialogResult.OK)
				{
					result = true;
				}
				mForm.Dispose();
				return result;
			}

			public static void ListDlg()
			{
				RentCallList mForm = new RentCallList();
				mForm.ShowDialog();
				mForm.Dispose();
			}

			public static bool EditDlg(ref int AId)
			{
				bool result = false;
				EnterRentCall mForm = new EnterRentCall();
				mForm.Id_RentCall = AId;
				if (mForm.ShowDialog() == DialogResult.OK)
				{
					result = true;
					AId = mForm.Id_RentCall;
				}
				mForm.Dispose();

				return result;
			}

			/// <summary>
			/// The ref arguments are written only on OK. On cancel the caller's date and comment
			/// stay as passed in.
			/// </summary>
			public static bool EditRentCallDataDlg(ref DateTime ACallDate, ref String AComment)
			{
				bool result = false;
				EnterRentCallData mForm = new EnterRentCallData();

				if (mForm.ShowDialog() == DialogResult.OK)
				{
					result = true;
					ACallDate = mForm.DateTime_Call.Value;
					AComment = mForm.Ed_Comment.Text;
				}
				mForm.Dispose();

				return result;
			}

			/// <summary>
			/// Deletion is refused with a warning when any Rent-type PAYMENT row references this
			/// rent. Otherwise the RENT row goes first, then its RentBase and RentDetail rows;
			/// other detail types with the same reference are kept.
			/// </summary>
			public static void Delete(int AId)
			{
				if (DataBaseLib.DB.Command.GetId("PAYMENT", "PaymentType=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " AND Id_Ref=" + AId.ToString()) == -1)
				{
					DataBaseLib.DB.Command.DeleteRecord("RENT", AId);
					DataBaseLib.DB.Command.Delete("RENTDETAIL", "[RENTDETAIL].[Id_Ref] = " + AId.ToString() + " AND ([RENTDETAIL].[DetailType] = " + Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ")");
				}
				else
					MessageBox.Show("Suppression Impossible.\r\n\r\nCe loyer a fait l'objet d'un paiement.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			public static String GetFormatedRef(int AId)
			{
				return "Appel de loyer N°" + DataBaseLib.DB.Direct.GetField("RENT", "Code", AId).ToString();
			}

			/// <summary>
			/// True when any rent call already exists for this lease, year and month, whatever its
			/// state.
			/// </summary>
			public static bool IsCalled(int AId_Lease, int AYear, int AMonth)
			{
				bool result = false;
				object mObject = DataBaseLib.DB.Command.ExeScalar("[RENT].[Id]", "[RENT]", "[RENT].[Id_Lease]=" + AId_Lease.ToString() + " AND [RENT].[YearPeriod]=" + AYear.ToString() + " AND [RENT].[MonthPeriod]=" + AMonth.ToString());
				if (mObject != DBNull.Value && mObject != null)
					result = true;
				return result;
			}

			public static int Count(int AId_Lease)
			{
				int result = 0;
				object mObject = DataBaseLib.DB.Command.ExeScalar("Count([RENT].[Id])", "[RENT]", "[RENT].[Id_Lease]=" + AId_Lease.ToString());
				if(mObject != DBNull.Value && mObject != null)
					result = Convert.ToInt32(mObject);
				return result;
            }

            /// <summary>
            /// Counts open rents in the current file whose call total differs from their paid
            /// total. The WHERE clause names RentTotalAmount and PaymentTotalAmount, so the two
            /// select expressions must provide those columns. With AAlarmOnly, only rents whose due
            /// date is before now are counted.
            /// </summary>
            public static int GetRentToPayCount(bool AAlarmOnly)
            {
                int result = 0;
                DataBaseLib.DB.QueryDataSet mQuery;
                mQuery = new DataBaseLib.DB.QueryDataSet();
                mQuery.Sql.Lines.Add("SELECT [RENT].[Id], " + Sql.CoalesceString.Rent.Call.TotalAmount(false) + ", " + Sql.CoalesceString.Rent.Payment.TotalAmount());
                mQuery.Sql.Lines.Add("FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                mQuery.Sql.Lines.Add("WHERE [RENT].[Closed]=0 AND [RENT].[Id_File]=" + AppData.Id_File.ToString() + " AND [RentTotalAmount] <> [PaymentTotalAmount]" + (AAlarmOnly == true ? " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[DueDate]", "<", DateTime.Now) : ""));
                mQuery.Open();
                result = mQuery.RecordCount();
                mQuery.Close();
                mQuery.Dispose();
                return result;
            }

			public static DateTime GetDate(int AId)
			{
				return Convert.ToDateTime(DataBaseLib.DB.Direct.GetField("RENT", "CallDate", AId));
			}

			public static DateTime GetFirstDate()
			{
				return Rent.Call.GetFirstDate("");
			}

			/// <summary>
			/// As in Revaluation.GetFirstDate, a non-empty aWhere must end with its own connector
			/// before the file filter.
			/// </summary>
			public static DateTime GetFirstDate(string aWhere)
			{
				DateTime result = DateTime.MinValue;
				object mObject;
				mObject = DataBaseLib.DB.Command.ExeScalar("MIN([RENT].[CallDate])", "[RENT]",                    (aWhere != "" ? aWhere : "") + "[RENT].[Id_File]=" + AppData.Id_File.ToString());
				if ((mObject != null) && (mObject != DBNull.Value))
					result = Convert.ToDateTime(mObject);
				return result;
			}

			public static DateTime GetLastDate()
			{
				return Rent.Call.GetLastDate("");
			}

			public static DateTime GetLastDate(string aWhere)
			{
				DateTime result = DateTime.MinValue;
				object mObject;
				mObject = DataBaseLib.DB.Command.ExeScalar("MAX([RENT].[CallDate])", "[RENT]",                    (aWhere != "" ? aWhere : "") + "[RENT].[Id_File]=" + AppData.Id_File.ToString());
				if ((mObject != null) && (mObject != DBNull.Value))
					result = Convert.ToDateTime(mObject);
				return result;
			}
		}

		public class Payment
		{
			/// <summary>
			/// Offers to settle the rent from the lease's balance when lease balance plus rent
			/// balance is positive. The amount is the rent balance, reduced by a negative lease
			/// balance. Example: rent 500 with lease -100 gives 400, while rent 500 with lease 200
			/// gives 500. Three payments follow: -amount at lease level, +amount on this rent, and
			/// -amount at lease level again. If the rent ends up fully paid and aCanClose is set,
			/// the user may lock it without a second prompt.
			/// </summary>
			public static bool UseRentBalanceToPayment(int aId, bool aCanClose)
			{
				bool result = false;
				decimal mLeaseBalanceAmount = Account.GetBalanceAmount(Rent.GetLeaseId(aId), Account.Item.Lease);
				decimal mRentBalanceAmount = Rent.GetBalanceAmount(aId);

				// This if has no braces, so it governs only the following if statement and its
				// block.
				if(mLeaseBalanceAmount + mRentBalanceAmount > 0)
					if (MessageBox.Show("Souhaitez-vous utiliser le solde pour effectuer le paiement ?", "Solde créditeur", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						bool mOk = true;
						string mNote = "Paiement du loyer de " + Rent.GetPeriod(aId) + " - Période " + Rent.GetDatesPeriodStr(aId) + "\r\n(" + Rent.Call.GetFormatedRef(aId) + ")";
						decimal mAmount = mRentBalanceAmount;

						if(mLeaseBalanceAmount < 0)
							mAmount = mLeaseBalanceAmount + mRentBalanceAmount;

						TelreRio.Payment.Add(Rent.GetLeaseId(aId), -1, DateTime.Now, Operation.Type.Item.Rent, "SOLDE", "Solde", -mAmount, "Transfert pour paiement par solde créditeur");

						TelreRio.Payment.Add(Rent.GetLeaseId(aId), aId, DateTime.Now, Operation.Type.Item.Rent, "", "Solde créditeur", mAmount, mNote);

						TelreRio.Payment.Add(Rent.GetLeaseId(aId), -1, DateTime.Now, Operation.Type.Item.Rent, "SOLDE", "Solde", -mAmount, mNote);

						// The balance is read again after the payments are added, so the close
						// prompt reflects them.
						mRentBalanceAmount = Rent.GetBalanceAmount(aId);

						if (mRentBalanceAmount <= 0 && aCanClose)
						{
							if (MessageBox.Show("Le montant du loyer est entièrement payé.\r\nSouhaitez-vous clôturer cet appel de loyer ?", "Clôture de l'appel de loyer", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
							{
								Rent.Lock(aId, false);
							}
						}

						result = mOk;
					}

				return result;
			}
		}
	}


	public class Operation
	{
		public  class Type
		{
			/// <summary>
			/// Value 1 is not used. None is shown as an empty label by ToString.
			/// </summary>
			public enum Item
			{
				None = 0,
				Rent = 2,
				Subsidy = 3,
				ExpensesAdjustement = 4,
				Guarantee = 5,
				Expenses = 6,
			}

			public static String ToString(Operation.Type.Item AType)
			{
				String result = string.Empty;

				switch (AType)
				{
					case Type.Item.None:
						result = "";
						break;
					case Type.Item.Rent:
						result = "Loyer";
						break;
					case Type.Item.Subsidy:
						result = "Allocation CAF";
						break;
					case Type.Item.Guarantee:
						result = "Dépôt de garantie";
						break;
					case Type.Item.ExpensesAdjustement:
						result = "Régularisation charges";
						break;
					case Type.Item.Expenses:
						result = "Charge";
						break;
				}
				return result;
			}
		}
	}
}
