/*
 * Builds SQL WHERE fragments that detect duplicate rows during data import, and supplies the
 * helpers behind them: field-list lookups, separators, and reading cells from delimited text rows.
 * Import values come from text lines, whose first line is a header of column titles, or from XML
 * strings. Each builder reads a field's SQL expression and data type from an XML fields model,
 * then joins one condition per field with AND. Imported values can also extend combo box and tree
 * tables, and an export dialog is filled from SQL parts. No class holds fields, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using CommonForm;
using XmlLib;


namespace DataBaseLib
{
	/// <summary>
	/// Groups the field-list lookups used by the import code and nests the text import and export
	/// helpers. Each lookup copies the array into a temporary StringsList, runs one query on it and
	/// disposes it.
	/// </summary>
	public class IO
	{
		#region " Search helpers "

		#region GetAliasFieldNameInFieldsList

		/// <summary>
		/// Fetches the entry stored under AName with StringsList.GetValue, then keeps the alias
		/// between the last " as [" and the closing bracket. For "T.Name as [Client]", S is the
		/// marker's index plus 5 and the result is "Client".
		/// </summary>
		public static string GetAliasFieldNameInFieldsList(string[] AFieldsList, string AName)
		{
			string result = string.Empty;
			CommonLib.StringsList lSearchList = new CommonLib.StringsList();

			lSearchList.Lines.AddRange(AFieldsList);
			result = lSearchList.GetValue(AName);
			// LastIndexOf returns -1 when the marker is absent, which makes S equal 4; the S > 4
			// test below depends on that.
			int S = (result.LastIndexOf(" as [") + 5);
			// If " as [" is absent or the entry does not end with ']', the result is empty.
			if (S > 4 && result.EndsWith("]")) result = result.Substring(S, result.Length - S - 1);
			else result = string.Empty;
			
			lSearchList.Dispose();

			return result;
		}

		#endregion GetAliasFieldNameInFieldsList

		#region GetFieldNameInFieldsList

		/// <summary>
		/// Returns the StringsList GetValue result for AName unchanged, alias text included;
		/// GetNameInFieldsList runs GetName on a field name instead.
		/// </summary>
		public static string GetFieldNameInFieldsList(string[] AFieldsList, string AName)
		{
			string result = string.Empty;
			CommonLib.StringsList lSearchList = new CommonLib.StringsList();

			lSearchList.Lines.AddRange(AFieldsList);
			result = lSearchList.GetValue(AName);

			lSearchList.Dispose();

			return result;
		}

		#endregion GetFieldNameInFieldsList

		#region GetNameInFieldsList

		public static string GetNameInFieldsList(string[] AFieldsList, string AFieldName)
		{
			string result = string.Empty;
			CommonLib.StringsList lSearchList = new CommonLib.StringsList();

			lSearchList.Lines.AddRange(AFieldsList);
			result = lSearchList.GetName(AFieldName);

			lSearchList.Dispose();

			return result;
		}

		#endregion GetNameInFieldsList

		#region GetTableName

		/// <summary>
		/// Strips every bracket and keeps the text before the first dot, so "[Clients].[Name]"
		/// gives "Clients". A null input throws inside the try and yields an empty string.
		/// </summary>
		public static string GetTableName(string AStr)
		{
			string result = string.Empty;
			try
			{
				result = AStr.Replace("[", "").Replace("]", "").Split('.')[0];
			}
			catch (Exception)
			{}
			return result;
		}

		/// <summary>
		/// Keeps the part after the first dot once brackets are removed: "[Clients].[Name]" gives
		/// "Name" and "a.b.c" gives "b". Text without a dot comes back without brackets, and null
		/// gives an empty string through the catch.
		/// </summary>
		public static string GetFieldName(string _Str)
		{
			string result = string.Empty;
			try
			{
				if (_Str.IndexOf(".") != -1) result = _Str.Replace("[", "").Replace("]", "").Split('.')[1];
				else result = _Str.Replace("[", "").Replace("]", "");
			}
			catch (Exception)
			{}
			return result;
		}

		#endregion GetTableName

		#endregion " Search helpers "

		#region IO.Text

		public class Text
		{
			#region GetSeparator

			/// <summary>
			/// Maps a separator label to its character. An unknown label, null included, matches no
			/// case and keeps the ";" default.
			/// </summary>
			public static string GetSeparator(string ASeparatorString)
			{
				string result = ";";
				switch (ASeparatorString)
				{
					case "Espace":
						result = " ";
						break;
					case "Point virgule":
						result = ";";
						break;
					case "Tabulation":
						result = "\t";
						break;
					case "Virgule":
						result = ",";
						break;
				}
				return result;
			}

			#endregion GetSeparator

			#region IO.Text.Import

			public class Import
			{
				#region GetXmlValueExpression

				/// <summary>
				/// Wraps one value in a Column element named by the alias. Both strings are
				/// inserted as given, with no escaping here.
				/// </summary>
				public static string GetXmlValueExpression(string aAlias, string aValue)
				{
					return
						"<Column name='" + aAlias + "'>\n" +
							"<Value>" + aValue + "</Value>\n" +
						"</Column>\n";
				}

				#endregion GetXmlValueExpression

				#region CheckDataType

				/// <summary>
				/// Tells whether text fits a column type. Strings and booleans are always accepted;
				/// int and decimal need ExtractNumber's result to pass IsNumeric; dates need
				/// TestDateStr. Byte and any unlisted type are rejected.
				/// </summary>
				public static bool CheckDataType(Type _DataType, string _DataString)
				{
					bool result = false;
					if (_DataType == typeof(string))
					{
						result = true;
					}
					else if (_DataType == typeof(int))
					{
						if (CommonLib.Strings.IsNumeric(CommonLib.Strings.ExtractNumber(_DataString))) result = true;
					}
					else if (_DataType == typeof(decimal))
					{
						if (CommonLib.Strings.IsNumeric(CommonLib.Strings.ExtractNumber(_DataString))) result = true;
					}
					else if (_DataType == typeof(DateTime))
					{
						if (CommonLib.DatesTimes.TestDateStr(_DataString)) result = true;
					}
					else if (_DataType == typeof(bool))
					{
						result = true;
					}
					else if (_DataType == typeof(byte))
					{
						result = false;
					}
					return result;
				}

				#endregion CheckDataType

				#region UpDateComboBox

				public static void UpDateComboBox(string _ComboBoxFieldName, string _DatabaseFieldName, string _Value, int _FileId)
				{
					// Passes a null list so the full overload uses _ComboBoxFieldName directly.
					UpDateComboBox(null, _ComboBoxFieldName, _DatabaseFieldName, _Value, _FileId);
				}

				public static void UpDateComboBox(string[] _ComboBoxFieldsList, string _DatabaseFieldName, string _Value, int _FileId)
				{
					// Passes an empty name; with a non-null list, the full overload finds the name
					// by looking up _DatabaseFieldName in that list.
					UpDateComboBox(_ComboBoxFieldsList, "", _DatabaseFieldName, _Value, _FileId);
				}

				/// <summary>
				/// Adds _Value to the stored item list of a combo box field for one file. The
				/// storage key is the combo box field name with any table prefix removed by
				/// GetFieldName. An empty name means the database field has no combo box, and
				/// nothing happens.
				/// </summary>
				public static void UpDateComboBox(string[] _ComboBoxFieldsList, string _ComboBoxFieldName, string _DatabaseFieldName, string _Value, int _FileId)
				{
					string lComboBoxFieldName = "";

					if (_ComboBoxFieldsList != null) lComboBoxFieldName = CommonLib.StringsArray.GetValue(_ComboBoxFieldsList, _DatabaseFieldName);
					else lComboBoxFieldName = _ComboBoxFieldName;

					if (lComboBoxFieldName != String.Empty)
					{
						CommonLib.StringsList lStringsListSource = new CommonLib.StringsList() ;

						lStringsListSource.Lines.AddRange(DBComboBox.Get(IO.GetFieldName(lComboBoxFieldName), _FileId));
						// Set runs only when the value was missing, so importing the same value
						// again writes nothing.
						if (lStringsListSource.Lines.IndexOf(_Value) == -1)
						{
							lStringsListSource.Lines.Add(_Value);
							DBComboBox.Set(IO.GetFieldName(lComboBoxFieldName), _FileId, lStringsListSource.ToArray());
						}
						lStringsListSource.Dispose();
					}
				}

				#endregion UpDateComboBox

				#region UpDateTree

				/// <summary>
				/// Adds AValue as a path in the tree table when ATreeFieldsList maps the database
				/// field to a tree name; unmapped fields are ignored.
				/// </summary>
				public static void UpDateTree(string[] ATreeFieldsList, string ADatabaseFieldName, string AValue, int AFileId)
				{
					string lTreeFieldName = CommonLib.StringsArray.GetValue(ATreeFieldsList, ADatabaseFieldName);
					if (lTreeFieldName != String.Empty)
					{
						DBTree.AddPathInTreeTable(lTreeFieldName, AValue, AFileId);
					}
				}

				#endregion UpDateTree

				#region GetColIndxInSource

				/// <summary>
				/// Splits the header line on every character of ASeparator, each acting as a
				/// separator on its own. Returns the zero-based position of the first title equal
				/// to AName, or -1. Header "Name;City;Zip" with AName "City" gives 1.
				/// </summary>
				public static int GetColIndxInSource(string ADataHeader, string AName, string ASeparator)
				{
					int result = -1;
					string[] lSource = ADataHeader.Split(ASeparator.ToCharArray());
					int I = 0;
					foreach (string lSep in lSource)
					{
						if (lSep == AName)
						{
							result = I;
							break;
						}
						I++;
					}
					return result;
				}

				#endregion GetColIndxInSource

				/// <summary>
				/// Parses with the invariant culture, where '.' is the decimal point, so callers
				/// turn commas into dots first. "12,5" becomes "12.5" and passes; "1.234,5" becomes
				/// "1.234.5" and fails.
				/// </summary>
				private static bool IsSqlNumber(string aValue)
				{
					decimal lNumber;
					return decimal.TryParse(aValue, NumberStyles.Number, CultureInfo.InvariantCulture, out lNumber);
				}

				#region GetDoubleTest... sources et destinations du champs double test

				// Pour l'import sous forme XML

				public static string GetDoubleTestQueryStr(string aXmlDataBaseFieldsModel, string aXmlImportFields, string[] aDoubleTestFieldsList)
				{
					// Builds the duplicate test for an XML import. Each listed field present in
					// aXmlImportFields adds one condition, using the Sql and DataType entries from
					// the fields model. A string field "Dupont" and an int field "42" give
					// NameSql='Dupont' AND AgeSql=42. An empty value, an unparsable number or a
					// bad date gives (x='' OR x is null), and an empty list gives an empty string.
					string result = string.Empty;
					foreach (string lFieldName in aDoubleTestFieldsList)
					{
						AppLib.Misc.MyDebug("aXmlImportFields=" + aXmlImportFields + ";DoubleTestFieldName=" + lFieldName);
						if (XmlLib.DataModel.DataExist(aXmlImportFields, lFieldName))
						{
							AppLib.Misc.MyDebug("DataExist");
							string lSql = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", lFieldName);
							Type lDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", lFieldName));
							string lValue = CommonLib.Strings.DoubleQuote(XmlLib.DataModel.GetData(aXmlImportFields, lFieldName, "Value"));

							// The separator is added before the value is examined, so every
							// branch below appends exactly one condition.
							if (result != string.Empty) result += " AND ";
							if (lValue != string.Empty)
							{
								if (lDataType == typeof(string))
								{
									result = result + lSql + "='" + lValue + "'";
								}
								else if (lDataType == typeof(Int32) || lDataType == typeof(decimal))
								{
									// Commas become dots, so a decimal comma such as "3,5" is
									// written as the SQL literal 3.5.
									string lNumber = lValue.Replace(",", ".");
									if (IsSqlNumber(lNumber)) result = result + lSql + "=" + lNumber;
									else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
								}
								else if (lDataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(lValue))
								{
									// A DateTime value that fails TestDateStr, or another type,
									// gets the empty-or-null test below.
									result += Sql.SQLite.Date.CompareExpression(lSql, "=", Convert.ToDateTime(lValue));
								}
								else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
							}
							else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
						}
					}

					return result;
				}

				// Pour l'import sous forme texte sur une d,finition de champ

				public static string GetDoubleTestQueryStr(string aXmlDataBaseFieldsModel, string aXmlImportModel, string[] aImportData, int aImportDataRowIndex, string aSeparator, string[] aDoubleTestFieldsList)
				{
					// Builds the same conditions as the XML overload, but reads each value from
					// text row aImportDataRowIndex. The value sits in the column whose title the
					// import model assigns to the field; a field missing from the import model
					// adds nothing.
					string result = string.Empty;
					foreach (string lFieldName in aDoubleTestFieldsList)
					{
						if (XmlLib.DataModel.DataExist(aXmlImportModel, "FieldName", lFieldName))
						{
							string lSql = XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "Sql", lFieldName);
							string lImportColumnTitle = XmlLib.DataModel.GetData(aXmlImportModel, "FieldName", "ImportColumnTitle", lFieldName);
							Type lDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(aXmlDataBaseFieldsModel, "Name", "DataType", lFieldName));
							// The title is looked up in aImportData[0], so row 0 is the header and
							// data rows start at 1. A title not found, or a short row, yields an
							// empty value and the empty-or-null test.
							string lValue = CommonLib.Strings.DoubleQuote(GetDataInSource(lImportColumnTitle, aImportData, aImportDataRowIndex, lImportColumnTitle, aSeparator));

							if (result != string.Empty) result += " AND ";
							if (lValue != string.Empty)
							{
								if (lDataType == typeof(string))
								{
									result = result + lSql + "='" + lValue + "'";
								}
								else if (lDataType == typeof(int) || lDataType == typeof(decimal))
								{
									string lNumber = lValue.Replace(",", ".");
									if (IsSqlNumber(lNumber)) result = result + lSql + "=" + lNumber;
									else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
								}
								else if (lDataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(lValue))
								{
									result += Sql.SQLite.Date.CompareExpression(lSql, "=", Convert.ToDateTime(lValue));
								}
								else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
							}
							else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
						}
					}

					return result;
				}

				/// <summary>
				/// A field counts when IsInLinkList resolves it, and its value is read through the
				/// link list from row AIndex. Each condition uses the field name itself and
				/// compares as text, for example City='Paris', with no type lookup.
				/// </summary>
				public static string GetDoubleTestQueryStr(string[] ADoubleTestFieldsList, string[] ALinkList, string[] ADataList, string[] AFieldsList, int AIndex, string ASeparator)
				{
					string result = string.Empty;
					foreach (string lFielName in ADoubleTestFieldsList)
					{
						if (IsInLinkList(ALinkList, AFieldsList, lFielName))
						{
							string lValue = CommonLib.Strings.DoubleQuote(GetDataInSource(ALinkList, ADataList, AIndex, IO.GetNameInFieldsList(AFieldsList, lFielName), ASeparator));
							if (result != String.Empty) result += " AND ";
							if (lValue != string.Empty) result = result + lFielName + "='" + lValue + "'";
							else result = result + "(" + lFielName + "='' OR " + lFielName + " is null)";
						}
					}

					return result;
				}

				/// <summary>
				/// Uses an empty group, which includes every field flagged for the duplication
				/// check.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, int _ImportDataRowIndex, string _Separator)
				{
					return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _ImportData, _ImportDataRowIndex, _Separator, "");
				}

				/// <summary>
				/// Builds the duplicate test for a text row from fields that meet two conditions:
				/// the model sets ImportDuplicationCheck to "true", and the import model maps them
				/// to a column. A non-empty _Group keeps only fields whose Group entry equals it,
				/// so the check can be split into separate groups.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string[] _ImportData, int _ImportDataRowIndex, string _Separator, string _Group)
				{
					string result = string.Empty;
					foreach (string lFieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
					{
						if (XmlLib.DataModel.DataExist(_XmlImportModel, "FieldName", lFieldName))
						{
							string lFieldNameGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", lFieldName);
							string lSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", lFieldName);
							string lImportColumnTitle = XmlLib.DataModel.GetData(_XmlImportModel, "FieldName", "ImportColumnTitle", lFieldName);
							Type lDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", lFieldName));
							string lValue = CommonLib.Strings.DoubleQuote(GetDataInSource(lImportColumnTitle, _ImportData, _ImportDataRowIndex, lImportColumnTitle, _Separator));

							// Normalises decimal text first. "+" and spaces are dropped, and when
							// both ',' and '.' occur, whichever comes first is taken as a
							// thousands separator and removed. "1,234.50" gives "1234.50";
							// "1.234,50" gives "1234,50", which later becomes 1234.50.
							if (lDataType == typeof(decimal))
							{
								lValue = CommonLib.Strings.ExtractNumber(lValue);
								lValue = lValue.Replace("+", "").Replace(" ", "").Trim();
								if (lValue.IndexOf(",") > -1 && (lValue.IndexOf(".") > -1))
								{
									if (lValue.IndexOf(",") < lValue.IndexOf(".")) lValue = lValue.Replace(",", "");
									else lValue = lValue.Replace(".", "");
								}
								// Text that fails IsNumeric is replaced by "0". Being non-empty,
								// it reaches the numeric branch rather than the empty-or-null
								// test.
								if (!CommonLib.Strings.IsNumeric(lValue)) lValue = "0";
							}

							// The group filter runs after the value is read, and the AND separator
							// is added only for fields that pass it.
							if (_Group == "" || _Group == lFieldNameGroup)
							{
								if (result != String.Empty) result += " AND ";
								if (lValue != String.Empty)
								{
									if (lDataType == typeof(string))
									{
										result = result + lSql + "='" + lValue + "'";
									}
									else if (lDataType == typeof(int) || lDataType == typeof(decimal))
									{
										// Runs ExtractNumber again and turns commas into dots so
										// the literal is in invariant form. Text that still fails
										// IsSqlNumber falls back to the empty-or-null test.
										string lNumber = CommonLib.Strings.ExtractNumber(lValue).Replace(",", ".").Replace(" ", "").Trim();
										if (IsSqlNumber(lNumber)) result = result + lSql + "=" + lNumber;
										else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
									}
									else if (lDataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(lValue))
									{
										result += Sql.SQLite.Date.CompareExpression(lSql, "=", Convert.ToDateTime(lValue));
									}
									else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
								}
								else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
							}
						}
					}

					return result;
				}

				/// <summary>
				/// Uses an empty group, so every flagged field is considered.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string _XmlImportData, string _Separator)
				{
					return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportModel, _XmlImportData, _Separator, "");
				}

				/// <summary>
				/// XML form of the flagged-field check. Fields must appear in the import model, and
				/// values come from _XmlImportData through XmlCharToSpecChar. No decimal
				/// normalisation happens here, so "1.234,50" becomes "1.234.50", fails IsSqlNumber
				/// and gets the empty-or-null test.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportModel, string _XmlImportData, string _Separator, string _Group)
				{
					string result = string.Empty;
					foreach (string lFieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
					{
						if (XmlLib.DataModel.DataExist(_XmlImportModel, "FieldName", lFieldName))
						{
							string lFieldNameGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", lFieldName);
							string lSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", lFieldName);
							string lImportColumnTitle = XmlLib.DataModel.GetData(_XmlImportModel, "FieldName", "ImportColumnTitle", lFieldName);
							Type lDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", lFieldName));
							string lValue = CommonLib.Strings.DoubleQuote(XmlLib.Strings.XmlCharToSpecChar(XmlLib.DataModel.GetData(_XmlImportData, lFieldName, "Value")));

							if (_Group == "" || _Group == lFieldNameGroup)
							{
								if (result != String.Empty) result += " AND ";
								if (lValue != String.Empty)
								{
									if (lDataType == typeof(string))
									{
										result = result + lSql + "='" + lValue + "'";
									}
									else if (lDataType == typeof(int) || lDataType == typeof(decimal))
									{
										string lNumber = CommonLib.Strings.ExtractNumber(lValue).Replace(",", ".").Replace(" ", "").Trim();
										if (IsSqlNumber(lNumber)) result = result + lSql + "=" + lNumber;
										else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
									}
									else if (lDataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(lValue))
									{
										result += Sql.SQLite.Date.CompareExpression(lSql, "=", Convert.ToDateTime(lValue));
									}
									else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
								}
								else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
							}
						}
					}

					return result;
				}

				/// <summary>
				/// Uses an empty group, so every flagged field is considered.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportData)
				{
					return GetDuplicationCheckExpression(_XmlDataBaseFieldsModel, _XmlImportData, "");
				}

				/// <summary>
				/// Checks flagged fields against the import data alone. A field counts when
				/// ColumnNameExist finds a column with its name in _XmlImportData; no import model
				/// is involved. Conditions are built as in the other XML overload.
				/// </summary>
				public static string GetDuplicationCheckExpression(string _XmlDataBaseFieldsModel, string _XmlImportData, string _Group)
				{
					string result = string.Empty;
					foreach (string lFieldName in XmlLib.DataBaseModel.GetAliasList(_XmlDataBaseFieldsModel, "ImportDuplicationCheck", "true"))
					{
						if (XmlLib.DataModel.ColumnNameExist(_XmlImportData, lFieldName))
						{
							string lFieldNameGroup = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Group", lFieldName);
							string lSql = XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "Sql", lFieldName);
							Type lDataType = Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlDataBaseFieldsModel, "Name", "DataType", lFieldName));
							string lValue = CommonLib.Strings.DoubleQuote(XmlLib.Strings.XmlCharToSpecChar(XmlLib.DataModel.GetData(_XmlImportData, lFieldName, "Value")));

							if (_Group == "" || _Group == lFieldNameGroup)
							{
								if (result != String.Empty) result += " AND ";
								if (lValue != String.Empty)
								{
									if (lDataType == typeof(string))
									{
										result = result + lSql + "='" + lValue + "'";
									}
									else if (lDataType == typeof(int) || lDataType == typeof(decimal))
									{
										string lNumber = CommonLib.Strings.ExtractNumber(lValue).Replace(",", ".").Replace(" ", "").Trim();
										if (IsSqlNumber(lNumber)) result = result + lSql + "=" + lNumber;
										else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
									}
									else if (lDataType == typeof(DateTime) && CommonLib.DatesTimes.TestDateStr(lValue))
									{
										result += Sql.SQLite.Date.CompareExpression(lSql, "=", Convert.ToDateTime(lValue));
									}
									else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
								}
								else result = result + "(" + lSql + "='' OR " + lSql + " is null)";
							}
						}
					}

					return result;
				}

				#region IsInList...

				/// <summary>
				/// Resolves the field's link name with GetNameInFieldsList, then reports whether
				/// any link entry has that text as its GetValue part. An empty ALinkList gives
				/// false.
				/// </summary>
				public static bool IsInLinkList(string[] ALinkList, string[] AFieldsList, string AFielName)
				{
					bool result = false;
					string lLink = IO.GetNameInFieldsList(AFieldsList, AFielName);
					foreach (string lStr in ALinkList)
					{
						if (CommonLib.Strings.NameValue.GetValue(lStr) == lLink)
						{
							result = true;
							break;
						}
					}
					return result;
				}

				#endregion IsInList...

				#region GetDataInSource...

				/// <summary>
				/// Returns the cell in row aImportDataRowIndex under the header title
				/// aImportFieldName, with the header taken from aImportData[0]. An empty or unknown
				/// title, or a row with too few cells, gives an empty string; a row index past the
				/// array throws.
				/// </summary>
				public static string GetDataInSource(string aImportFieldName, string[] aImportData, int aImportDataRowIndex, string AName, string aSeparator)
				{
					string result = string.Empty;
					if (aImportFieldName != string.Empty)
					{
						int lColIndx = GetColIndxInSource(aImportData[0], aImportFieldName, aSeparator);
						string[] lSepList = aImportData[aImportDataRowIndex].Split(aSeparator.ToCharArray());

						if (lColIndx > -1 && lColIndx < lSepList.Length)
						{
							result = lSepList[lColIndx];
						}
					}
					return result;
				}

				/// <summary>
				/// Finds the first link entry whose GetValue part equals AName and uses its GetName
				/// part as the column title. That cell is then read from row ADataRowIndx the same
				/// way; no matching link gives an empty string.
				/// </summary>
				public static string GetDataInSource(string[] ALinkList, string[] ADataList, int ADataRowIndx, string AName, string ASeparator)
				{
					string result = String.Empty;
					string lColName = string.Empty;
					foreach (String Str in ALinkList)
					{
						if (CommonLib.Strings.NameValue.GetValue(Str) == AName)
						{
							lColName = CommonLib.Strings.NameValue.GetName(Str);
							break;
						}
					}
					if (lColName != string.Empty)
					{
						int lColIndx = GetColIndxInSource(ADataList[0], lColName, ASeparator);
						string[] lSepList = ADataList[ADataRowIndx].Split(ASeparator.ToCharArray());

						if (lColIndx > -1 && lColIndx < lSepList.Length)
						{
							result = lSepList[lColIndx];
						}
					}
					return result;
				}

				#endregion GetDataInSource...

				#endregion GetDoubleTest... sources et destinations du champs double test

				#region IO.Text.Import.Dlg

				public class Dlg
				{
					public Dlg()
					{}
				}
				#endregion IO.Text.Import.Dlg
			}

			#endregion IO.Text.Import

			#region IO.Text.Export

			public class Export
			{
				#region Show

				/// <summary>
				/// Opens the export field selection dialog, preloaded with the query parts and the
				/// fields and selected-columns XML. Returns true only when the dialog closes with
				/// OK, and disposes it after either answer.
				/// </summary>
				public static Boolean Show(string aXmlDataBaseFieldsModel, string aXmlSelectedColumns, string aSelectCommand, string aFromCommand, string aWhereCommand, string aOrderByCommand)
				{
					Boolean result = false;

					CommonForm.DataExportSelectFieldsList DataExportSelectFieldsList = new CommonForm.DataExportSelectFieldsList();

					DataExportSelectFieldsList.SqlSelect = aSelectCommand;
					DataExportSelectFieldsList.SqlFrom = aFromCommand;
					DataExportSelectFieldsList.SqlWhere = aWhereCommand;
					DataExportSelectFieldsList.SqlOrderBy = aOrderByCommand;
					DataExportSelectFieldsList.XmlDataBaseFieldsModelString = aXmlDataBaseFieldsModel;
					DataExportSelectFieldsList.XmlSelectedColumnsString = aXmlSelectedColumns;

					if (DataExportSelectFieldsList.ShowDialog() == DialogResult.OK)
					{
						result = true;
					}
					DataExportSelectFieldsList.Dispose();

					return result;
				}

				#endregion Show
			}

			#endregion IO.Text.Export
		}

		#endregion IO.Text
	}

	/// <summary>
	/// Derives folders from the root returned by AppLib.Path.DataBase by appending fixed subfolder
	/// names. Each name ends in a backslash so a file name can follow directly.
	/// </summary>
	public class Location
	{
		#region Directories

		public static string DataPath()
		{
			return AppLib.Path.DataBase();
		}

		public static string DataAccessPath()
		{
			return Location.DataPath() + @"Access\";
		}

		public static string DataSQLitePath()
		{
			return Location.DataPath() + @"SQLite\";

		}

		public static string DataImagesPath()
		{
			return Location.DataPath() + @"Images\";
		}

		public static string DataFilesPath()
		{
			return Location.DataPath() + @"Files\";
		}

		public static string DataPdfFilesPath()
		{
			return Location.DataPath() + @"Pdf\";
		}

		public static string DataXmlPath()
		{
			return Location.DataPath() + @"Xml\";
		}

		public static string DataBackupPath()
		{
			return AppLib.Path.Backup();
		}

		/// <summary>
		/// Chooses the Access folder for OleDb and the SQLite folder for Sqlite, with the same file
		/// name in both. Any other DB.DataBaseType gives an empty string.
		/// </summary>
		public static string DataBasePath()
		{
			string result = string.Empty;
			switch (DB.DataBaseType)
			{
				case TDataBaseType.dbt_OleDb:
					result = Location.DataPath() + @"Access\" + AppLib.SoftwareDesc.SoftDataBaseFileName;
					break;
				case TDataBaseType.dbt_Sqlite:
					result = Location.DataPath() + @"SQLite\" + AppLib.SoftwareDesc.SoftDataBaseFileName;
					break;
			}

			return result;
		}

		#endregion Directories

		#region ImageFileName

		/// <summary>
		/// Builds the path as name + id + ".jpg" in the images folder, so "Photo" and 12 give
		/// Images\Photo12.jpg. With AEmptyResultIfNotExist true, a missing file gives an empty
		/// string; otherwise the path is returned whether the file exists or not.
		/// </summary>
		public static string ImageFileName(string AImgName, int AId, Boolean AEmptyResultIfNotExist)
		{
			string result = Location.DataImagesPath() + AImgName + AId.ToString() + ".jpg";
			if (!System.IO.File.Exists(result) & AEmptyResultIfNotExist)
			{
				result = string.Empty;
			}
			return result;
		}

		#endregion ImageFileName
	}
}
