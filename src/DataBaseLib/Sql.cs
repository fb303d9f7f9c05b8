/*
 * Builds SQL text fragments for SQLite: date and time comparisons, a month-name CASE expression,
 * WHERE clauses from keyword or criterion lists, and ORDER BY clauses from marked field lists.
 * Comparisons render both sides as zero-padded digit strings in year, month, day, hour order and
 * compare them as numbers. Most methods only concatenate strings, but FromQueryList reads column
 * types through DB.Tools and ReplaceSqlExpression runs a query through DB.Command, so both need
 * the database.
 */
using System;
using System.Globalization;

using CommonLib;
using DB = DataBaseLib.DB;

namespace DataBaseLib
{
	/// <summary>
	/// Outils de construction des expressions SQL.
	/// </summary>
	public class Sql
	{
		public Sql()
		{
		}

		/// <summary>
		/// Strips the brackets and keeps the part before the first dot, so "[T].[Date]" gives "T".
		/// A null input is caught and gives "".
		/// </summary>
		public static string GetTableName(string AStr)
		{
			string name = string.Empty;
			try
			{
				name = AStr.Replace("[", "").Replace("]", "").Split(new char[] { '.' })[0];
			}
			catch (Exception)
			{
			}
			return name;
		}

		/// <summary>
		/// Keeps the part after the first dot, so "[T].[Date]" gives "Date". Without a dot, index 1
		/// is out of range and "" is returned.
		/// </summary>
		public static string GetFieldName(string AStr)
		{
			string name = string.Empty;
			try
			{
				name = AStr.Replace("[", "").Replace("]", "").Split(new char[] { '.' })[1];
			}
			catch (Exception)
			{
			}
			return name;
		}

		/// <summary>
		/// Expressions SQLite.
		/// </summary>
		public class SQLite
		{
			public SQLite()
			{
			}

			/// <summary>
			/// Handles the first Sql{...} marker. It substitutes the file Id for %FileId% and runs
			/// the inner text as a scalar query. It then removes the inner text and replaces
			/// "Sql{}" with the result, or "Non défini" when the result is null or DBNull. Example:
			/// "Total: Sql{SELECT 4}" becomes "Total: 4".
			/// </summary>
			public static string ReplaceSqlExpression(string aString)
			{
				string result = aString;
				if (!(result.IndexOf("Sql{") == -1))
				{
					string query = CommonLib.Strings.GetStringBetween(result, "Sql{", "}").Replace("%FileId%", AppLib.AppData.Id_File.ToString());
					string value = "Non défini";
					object scalar = DB.Command.ExeScalar(query);
					if (scalar != DBNull.Value && scalar != null) value = DB.Command.ExeScalar(query).ToString();
					result = result.Replace(CommonLib.Strings.GetStringBetween(result, "Sql{", "}"), "").Replace("Sql{}", value);
				}
				return result;
			}

			/// <summary>
			/// Expressions sur les dates.
			/// </summary>
			public class Date
			{
				public Date()
				{
				}

				/// <summary>
				/// Wraps a zero-padded year-month-day string in SQLite's date() function; month 3
				/// is written "03".
				/// </summary>
				public static string Format(DateTime aDate)
				{
					return "date('" + aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00") + "')";
				}

				/// <summary>
				/// Produces an expression that keeps the field's hour and minute but puts the given
				/// date in front of them. This suits an UPDATE that moves a value to another day.
				/// </summary>
				public static string UpdateDateString(string aFieldName, DateTime aDate)
				{
					return "'" + aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00") + " ' || strftime('%H', " + aFieldName + ") || ':' || strftime('%M', " + aFieldName + ")";
				}

				public static string ConvertToString(DateTime aDate)
				{
					return ConvertToString(aDate, true);
				}

				/// <summary>
				/// Zero padding keeps the text in date order when sorted as a string. Seconds are
				/// dropped even with aWithTime.
				/// </summary>
				public static string ConvertToString(DateTime aDate, bool aWithTime)
				{
					string result = aDate.Year.ToString("0000") + "-" + aDate.Month.ToString("00") + "-" + aDate.Day.ToString("00");
					if (aWithTime) result = result + " " + aDate.Hour.ToString("00") + ":" + aDate.Minute.ToString("00");
					return result;
				}

				/// <summary>
				/// strftime renders both operands as digit strings, and +0 turns them into numbers,
				/// so the operator compares dates numerically; _WithTime extends the digits to
				/// seconds.
				/// </summary>
				public static string CompareExpression(string _FieldName, string _Operator, string _DateField, bool _WithTime)
				{
					return "strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _FieldName + ")+0 " + _Operator + " strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _DateField + ")+0 ";
				}

				public static string CompareExpression(string _FieldName, string _Operator, DateTime _Date)
				{
					return CompareExpression(_FieldName, _Operator, _Date, false);
				}

				public static string CompareExpression(string _FieldName, string _Operator, DateTime _Date, bool _WithTime)
				{
					// The literal follows the same digit order as the strftime pattern; month 3,
					// day 7 contribute "0307".
					return "strftime('%Y%m%d" + (_WithTime ? "%H%M%S" : "") + "', " + _FieldName + ")+0 " + _Operator + " " + _Date.Year.ToString("0000") + _Date.Month.ToString("00") + _Date.Day.ToString("00") + (_WithTime ? _Date.Hour.ToString("00") + _Date.Minute.ToString("00") + _Date.Second.ToString("00") : "");
				}

				public static string CompareExpression(DateTime _Date, string _Operator, string _FieldName)
				{
					return _Date.Year.ToString("0000") + _Date.Month.ToString("00") + _Date.Day.ToString("00") + " " + _Operator + " strftime('%Y%m%d', " + _FieldName + ")+0";
				}

				/// <summary>
				/// Month and day columns stored without padding get a leading '0' when one
				/// character long, then are cast to an integer. Example: month 3, day 7 becomes
				/// '0307', that is 307, compared with the literal 0307.
				/// </summary>
				public static string CompareExpression(string _MonthFieldName, string _DayFieldName, string _Operator, int _Month, int _Day)
				{
					return "cast((CASE WHEN length(" + _MonthFieldName + ") = 1 THEN '0' ELSE '' END) || " + _MonthFieldName + " || (CASE WHEN length(" + _DayFieldName + ") = 1 THEN '0' ELSE '' END) || " + _DayFieldName + " AS INTEGER)+0 " + _Operator + " " + _Month.ToString("00") + _Day.ToString("00");
				}

				public static string CompareExpression(int _Month, int _Day, string _Operator, string _MonthFieldName, string _DayFieldName)
				{
					return _Month.ToString("00") + _Day.ToString("00") + " " + _Operator + " cast((CASE WHEN length(" + _MonthFieldName + ") = 1 THEN '0' ELSE '' END) || " + _MonthFieldName + " || (CASE WHEN length(" + _DayFieldName + ") = 1 THEN '0' ELSE '' END) || " + _DayFieldName + " AS INTEGER)+0";
				}

				/// <summary>
				/// Comparaison date et heure.
				/// </summary>
				public class Time
				{
					public Time()
					{
					}

					public static string CompareExpression(string _FieldName, string _Operator, DateTime _Date)
					{
						// Compares to the minute as YYYYMMDDHHMM; seconds on either side are
						// ignored.
						return "strftime('%Y%m%d%H%M', " + _FieldName + ")+0 " + _Operator + " " + _Date.Year.ToString("0000") + _Date.Month.ToString("00") + _Date.Day.ToString("00") + _Date.Hour.ToString("00") + _Date.Minute.ToString("00");
					}
				}

				/// <summary>
				/// Nom du mois.
				/// </summary>
				public class Month
				{
					public Month()
					{
					}

					public static string Name(string _FieldName)
					{
						// Nested CASE maps 1 to 12 to French month names; any other value gives
						// ''.
						return "(CASE WHEN " + _FieldName + "=1 THEN 'Janvier' ELSE (CASE WHEN " + _FieldName + "=2 THEN 'Février' ELSE (CASE WHEN " + _FieldName + "=3 THEN 'Mars' ELSE (CASE WHEN " + _FieldName + "=4 THEN 'Avril' ELSE (CASE WHEN " + _FieldName + "=5 THEN 'Mai' ELSE (CASE WHEN " + _FieldName + "=6 THEN 'Juin' ELSE (CASE WHEN " + _FieldName + "=7 THEN 'Juillet' ELSE (CASE WHEN " + _FieldName + "=8 THEN 'Août' ELSE (CASE WHEN " + _FieldName + "=9 THEN 'Septembre' ELSE (CASE WHEN " + _FieldName + "=10 THEN 'Octobre' ELSE (CASE WHEN " + _FieldName + "=11 THEN 'Novembre' ELSE (CASE WHEN " + _FieldName + "=12 THEN 'Décembre' ELSE '' END) END) END) END) END) END) END) END) END) END) END) END)";
					}
				}
			}

			/// <summary>
			/// Comparaison sur l'heure.
			/// </summary>
			public class Time
			{
				public Time()
				{
				}

				public static string CompareExpression(string _FieldName, string _Operator, DateTime _Date)
				{
					// Compares only the time of day: 9:05 becomes 905 on both sides.
					return "strftime('%H%M', " + _FieldName + ")+0 " + _Operator + " " + _Date.Hour.ToString("00") + _Date.Minute.ToString("00");
				}
			}

			/// <summary>
			/// Construction des clauses WHERE.
			/// </summary>
			public class Where
			{
				/// <summary>
				/// Bracketed operator prefixes recognised at the start of a criterion value, such
				/// as "[&gt;=]10".
				/// </summary>
				public static string[] OperatorsList = new string[] { "[=]", "[<>]", "[>]", "[>=]", "[<]", "[<=]" };

				public Where()
				{
				}

				/// <summary>
				/// Only entries starting with '*' are searched, using the value part of the entry
				/// as the column. Each such column gives (col like '%k1%' AND col like '%k2%'), and
				/// columns are joined by OR, so every keyword must appear in one column. An empty
				/// entry makes field[0] throw.
				/// </summary>
				public static string FromKeywordsList(string aKeywords, string[] aFieldsList)
				{
					string result = "";
					string[] keywords = aKeywords.Split(new char[] { ' ' });
					if (aFieldsList.Length != 0)
					{
						foreach (string field in aFieldsList)
						{
							if (field[0] == '*')
							{
								string condition = "";
								foreach (string keyword in keywords)
								{
									if (condition != string.Empty) condition += " AND ";
									condition = condition + CommonLib.Strings.NameValue.GetValue(field) + " like '%" + CommonLib.Strings.DoubleQuote(keyword) + "%'";
								}
								if (condition != "")
								{
									if (result != string.Empty) result += " OR ";
									result = result + "(" + condition + ")";
								}
							}
						}
					}
					return result;
				}

				/// <summary>
				/// "AND" and "OR" items set the connector placed before the next criterion that
				/// produces text, and are ignored before the first one. Other items are name/value
				/// pairs whose name must be "table.field". The column type then decides quoting,
				/// and criteria of other types or with unparsable values are skipped.
				/// </summary>
				public static string FromQueryList(string[] aQueryList)
				{
					string result = "";
					string connector = "";
					if (aQueryList.Length != 0)
					{
						foreach (string item in aQueryList)
						{
							if (item != "")
							{
								if (item == "AND" || item == "OR")
								{
									if (result != string.Empty) connector = " " + item + " ";
								}
								else
								{
									string fullName = CommonLib.Strings.NameValue.GetName(item);
									string tableName = Sql.GetTableName(fullName);
									string fieldName = Sql.GetFieldName(fullName);
									if (tableName != string.Empty && fieldName != string.Empty)
									{
										Type columnType = DB.Tools.GetColumnType(tableName, fieldName);
										string value = CommonLib.Strings.ReplaceStringList(CommonLib.Strings.NameValue.GetValue(item), OperatorsList, "");
										value = CommonLib.Strings.DoubleQuote(value);
										string op = "=";
										// When a listed operator appears in the value, the text up
										// to the first ']' gives the operator. Example: "[>=]10"
										// gives ">=", and any result outside the list falls back
										// to "=".
										if (!(CommonLib.Strings.FindStringList(CommonLib.Strings.NameValue.GetValue(item), OperatorsList) == -1)) op = CommonLib.Strings.NameValue.GetValue(item).Substring(0, CommonLib.Strings.NameValue.GetValue(item).IndexOf("]")).Replace("[", "").Replace("]", "");
										if (Array.IndexOf(OperatorsList, "[" + op + "]") == -1) op = "=";
										// A '%' anywhere in the value switches to like, overriding
										// the parsed operator.
										if (value.IndexOf("%") >= 0) op = " like ";
										if (columnType == typeof(string))
										{
											result = result + connector + fullName + op + "'" + value + "'";
											connector = "";
										}
										else if (columnType == typeof(int) || columnType == typeof(decimal))
										{
											decimal number;
											// A comma is read as a decimal point, so "3,5" gives
											// 3.5, written back with the invariant culture.
											if (decimal.TryParse(value.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
											{
												result = result + connector + fullName + op + number.ToString(CultureInfo.InvariantCulture);
												connector = "";
											}
										}
										else if (columnType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(value))
										{
											// Dates are compared by day only through the strftime
											// digit form.
											result += connector + Sql.SQLite.Date.CompareExpression(fullName, op, Convert.ToDateTime(value));
											connector = "";
										}
									}
								}
							}
						}
					}
					return result;
				}
			}

			/// <summary>
			/// Construction des clauses ORDER BY.
			/// </summary>
			public class OrderBy
			{
				public OrderBy()
				{
				}

				/// <summary>
				/// Entries starting with '*' contribute their value part as a sort column, joined
				/// by ", " and prefixed with "ORDER BY". A null list or no marked entry gives "".
				/// </summary>
				public static string FromSortFieldsList(string[] aSortFieldsList)
				{
					string result = "";
					if (aSortFieldsList != null && aSortFieldsList.Length != 0)
					{
						foreach (string field in aSortFieldsList)
						{
							if (field[0] == '*')
							{
								if (result != string.Empty) result += ", ";
								result += CommonLib.Strings.NameValue.GetValue(field);
							}
						}
						if (result != string.Empty) result = "ORDER BY " + result;
					}
					return result;
				}
			}
		}
	}
}
