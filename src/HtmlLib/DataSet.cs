/*
 * Renders the first table of a System.Data.DataSet as a complete HTML page appended to a
 * StringsList. The page has the head, an optional title bar holding the title after
 * Strings.AccentReplace and upper-casing, then a grid with one header row of column names and one
 * row per data row. Each cell's text and alignment are chosen from the runtime type of its value,
 * and every piece goes through the Code helpers.
 */
using System;
using System.Data;
using CommonLib;

namespace HtmlLib
{
    public class DataSet
    {
        /// <summary>
        /// aDataSet must hold at least one table, because Tables[0] is read directly; any other
        /// tables are ignored. aWidth is a bare value for the width attribute that TopTable writes.
        /// </summary>
        public static void GetTable(StringsList aStrList, System.Data.DataSet aDataSet, string aTitle, string aWidth, bool aShowTitle)
        {
            HtmlLib.Code.Begin(aStrList, aTitle, false);
            aStrList.Lines.Add("<center>");

            // The title bar shows this converted, upper-cased text, while the page's title tag
            // keeps aTitle as given.
            string x = Strings.AccentReplace(aTitle);
            x = x.ToUpper();

            if (aShowTitle)
            {
                // A black bar with white 15pt bold text, 500 wide. The "<center>" prefix is part
                // of the cell content.
                HtmlLib.Code.TitleBar(aStrList,
                    "<center><b>" + x,
                    "#000000",
                    "#FFFFFF",
                    "width='500'",
                    "15",
                    "1",
                    "#F0F0F0",
                    "cellspacing='0' cellpadding='0'");

                HtmlLib.Code.BR(aStrList, 1);
            }

            // The table draws only its top and left borders and every cell draws its bottom and
            // right, so together they form a single 1px grid.
            Code.TopTable(aStrList, "0", aWidth, "0", "0", "style = 'border-top: 1px solid #444444; border-left: 1px solid #444444'");
            Code.TableBeginLine(aStrList);

            // Header row: one bold, centred 8pt cell per column name on TableTitleCellColor.
            for (int K = 0; K <= aDataSet.Tables[0].Columns.Count - 1; K++)
                Code.TableCell(aStrList,
                    "<b>" + aDataSet.Tables[0].Columns[K].ColumnName, "", "center", "middle",
                    Code.TableTitleCellColor, "8", "#000000",
                    "style = 'border-bottom: 1px solid #444444; border-right: 1px solid #444444'");

            Code.TableEndLine(aStrList);

            for (int L = 0; L <= aDataSet.Tables[0].Rows.Count - 1; L++)
            {
                Code.TableBeginLine(aStrList);

                for (int C = 0; C <= aDataSet.Tables[0].Columns.Count - 1; C++)
                {
                    // A DBNull cell matches none of the type branches below. Its ToString is
                    // empty, so it is printed as &nbsp;, left-aligned.
                    Type xType = aDataSet.Tables[0].Rows[L][C].GetType();

                    object xVal = aDataSet.Tables[0].Rows[L][C];
                    string xAlign = "left";
                    // The plain ToString text is kept for strings and for any type not matched
                    // below, which stays left-aligned.
                    string xStr = xVal.ToString();

                    if (xType == typeof(string))
                    {
                        xStr = xVal.ToString();
                    }

                    else if (xType == typeof(decimal) | xType == typeof(double) | xType == typeof(float))
                    {
                        // Double and float values are converted to decimal and given two decimals,
                        // so 3.14159 prints as "3.14" with the current culture's separator. A
                        // double outside decimal's range, or NaN, makes Convert.ToDecimal throw.
                        xStr = Convert.ToDecimal(xVal).ToString("0.00");
                        xAlign = "center";
                    }

                    else if (xType == typeof(short) | xType == typeof(int) | xType == typeof(long) | xType == typeof(ushort) | xType == typeof(uint) | xType == typeof(ulong))
                    {
                        // Every integer type is printed with its own ToString, so the full range
                        // of long and unsigned values is shown as is.
                        xStr = xVal.ToString();
                        // Types missing from the list above, such as byte and sbyte, fall through
                        // to the default and stay left-aligned.
                        xAlign = "center";
                    }

                    else if (xType == typeof(DateTime) && DatesTimes.TestDateStr(xStr))
                    {
                        // This branch also requires DatesTimes.TestDateStr to accept the default
                        // text. Otherwise the value keeps its full ToString and left alignment.
                        // Only the date part is shown, in the current culture's short format.
                        xStr = Convert.ToDateTime(xVal).ToShortDateString();
                        xAlign = "center";
                    }

                    else if (xType == typeof(bool))
                    {
                        // Booleans print as the French words Oui and Non.
                        xStr = Convert.ToBoolean(xVal) == true ? "Oui" : "Non";
                        xAlign = "center";
                    }

                    // Every data cell goes through TableCell, so its text gets ReplaceSymbol, and
                    // empty text, including DBNull, becomes &nbsp;.
                    Code.TableCell(aStrList, xStr, "", xAlign, "top",
                                            Code.TableDataCellColor, "8", "#000000",
                                            "style = 'border-bottom: 1px solid #444444; border-right: 1px solid #444444'");
                }

                Code.TableEndLine(aStrList);
            }

            // Closes the grid first, then the body and html tags opened by Code.Begin.
            Code.BottomTable(aStrList);
            Code.End(aStrList);
        }
    }
}
