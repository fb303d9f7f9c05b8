/*
 * Reads and reports anniversary events kept in the SQLite tables ADDRESSEVENTS, ADDRESSEVENTSLIST
 * and ADDRESS, always limited to the file id held in AppLib.AppData.Id_File. Lookups and counts
 * pick events whose type row in ADDRESSEVENTSLIST has the title 'Anniversaire', joined through
 * Id_Event. Count and MonthCountListPerDay compare only month and day, so the year of a stored
 * date plays no part. The nested Default class seeds the built-in event types for a file, and
 * Reports passes an XML report description to the previewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BradaTra
{
    public class Anniversary
    {
        /// <summary>
        /// Returns the Id of the 'Anniversaire' type row for the current file, or -1 when the query
        /// yields null or DBNull.
        /// </summary>
        public static int GetId()
        {
            int lId = -1;

            object vId = DataBaseLib.DB.Command.ExeScalar("[ADDRESSEVENTSLIST].[Id]",
                                                                           "[ADDRESSEVENTSLIST]",
                                                                           @"[ADDRESSEVENTSLIST].[Title]='Anniversaire' AND [ADDRESSEVENTSLIST].[Id_File]=" + AppLib.AppData.Id_File.ToString(),
                                                                           "");

            if (vId != DBNull.Value && vId != null)
                lId = Convert.ToInt32(vId);

            return lId;
        }

        /// <summary>
        /// Sets the form's properties before the modal ShowDialog call, so the form has them when
        /// it opens, and disposes the form once it closes.
        /// </summary>
        public static void ListDlg(DateTime aDate, bool aAlarm, bool aDiary)
        {
            AnniversaryList aList = new AnniversaryList();
            aList.Date = aDate;
            aList.Alarm = aAlarm;
            aList.Diary = aDiary;
            aList.ShowDialog();
            aList.Dispose();
        }

        /// <summary>
        /// Counts anniversary events of the current file, optionally limited to a month-day window
        /// and to events flagged for alarm or diary; returns 0 when ADDRESSEVENTS does not exist.
        /// </summary>
        public static int Count(DateTime aMinDate, DateTime aMaxDate, bool aAlarm, bool aDiary)
        {
            int lCount = 0;

            if (DataBaseLib.DB.Tools.TableExistInDataBase("ADDRESSEVENTS"))
            {
                // The not-null test on [ADDRESS].[Id] drops events whose address row is missing,
                // even though ADDRESS is joined with LEFT JOIN.
                string lWhere = "[ADDRESS].[Id] is not null AND [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                
                // strftime('%m%d') gives text such as '0315', and +0 turns it into the number 315.
                // The bounds are built the same way, so 1 to 31 March gives >= 0301 and <= 0331,
                // matching 15 March of any year. aMaxDate is read only when aMinDate is set. A
                // window whose start falls later in the year than its end, such as 1220 to 0105,
                // matches no row.
                if (aMinDate != DateTime.MinValue)
                    lWhere += @" AND strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 >= " + aMinDate.Month.ToString("00") + aMinDate.Day.ToString("00") +
                              @" AND strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 <= " + aMaxDate.Month.ToString("00") + aMaxDate.Day.ToString("00");

                lWhere += " AND [ADDRESSEVENTSLIST].[Title]='Anniversaire'";

                // A false flag adds no condition at all; it does not restrict the count to
                // unflagged events.
                if (aAlarm)
                    lWhere += " AND [ADDRESSEVENTS].[Alarm]=1";

                if (aDiary)
                    lWhere += " AND [ADDRESSEVENTS].[Diary]=1";

                object vCount = DataBaseLib.DB.Command.ExeScalar("COUNT([ADDRESSEVENTS].[Id])",
                                                                               @"[ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id]" +
                                                                               @" LEFT JOIN [ADDRESS] ON [ADDRESSEVENTS].[Id_Address]=[ADDRESS].[Id]",
                                                                               lWhere,
                                                                               "");

                if (vCount != DBNull.Value && vCount != null)
                    lCount = Convert.ToInt32(vCount);
            }

            return lCount;
        }

        /// <summary>
        /// Returns 31 counts of the current file's anniversaries in the given month, indexed by day
        /// minus one; days without events stay 0.
        /// </summary>
        public static int[] MonthCountListPerDay(int aMonth)
        {
            int[] lCount = new int[0];

            lCount = new int[31];

            for (int i = 0; i < lCount.Length; i++)
                lCount[i] = 0;

            if (DataBaseLib.DB.Tools.TableExistInDataBase("ADDRESSEVENTS"))
            {
                System.Data.SQLite.SQLiteCommand lCmd = new System.Data.SQLite.SQLiteCommand();
                lCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
                // Month is compared numerically, so aMonth 3 becomes the literal 03 and matches
                // strftime('%m')+0 = 3. Rows are grouped by the two-digit day text.
                lCmd.CommandText = @"SELECT strftime('%d', [ADDRESSEVENTS].[EventDate]) as Day, COUNT([ADDRESSEVENTS].[Id]) as Count" +
                                   @" FROM [ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id]" +
                                   @" WHERE [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString() +
                                   @" AND [ADDRESSEVENTSLIST].[Title]='Anniversaire'" +
                                   @" AND strftime('%m', [ADDRESSEVENTS].[EventDate])+0=" + aMonth.ToString("00") + 
                                   @" GROUP BY strftime('%d', [ADDRESSEVENTS].[EventDate])" +
                                   @" ORDER BY strftime('%d', [ADDRESSEVENTS].[EventDate])";

                var reader = lCmd.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Day
                        if (reader["Day"] != DBNull.Value && 
                            reader["Count"] != DBNull.Value)
                        {
                            // The day text '07' converts to 7 and is stored at index 6.
                            lCount[Convert.ToInt32(reader["Day"]) - 1] = Convert.ToInt32(reader["Count"]);
                        }
                    }
                }

                // The reader is closed before the command is disposed, in that order.
                reader.Close();
                lCmd.Dispose();
            }

            return lCount;
        }


        public class Default
        {
            /// <summary>
            /// Inserted in this order for a file; the first title is the one GetId, Count and
            /// MonthCountListPerDay search for.
            /// </summary>
            public static string[] TitleList = new string[] { "Anniversaire", "Premier contact" };

            /// <summary>
            /// Seeds both titles only when the file has no event type rows at all; returns true
            /// only when it inserted them. An id of -1 skips the query.
            /// </summary>
            public static bool Add(int aFileId)
            {
                bool lret = false;

                if (aFileId != -1)
                {
                    DataBaseLib.DB.QueryDataSet lDs = new DataBaseLib.DB.QueryDataSet();
                    lDs.Sql.Lines.Add("SELECT * FROM [ADDRESSEVENTSLIST] WHERE [Id_File]=" + aFileId.ToString());
                    lDs.Open();
                    if (lDs.IsEmpty())
                    {
                        foreach (string lTitle in Default.TitleList)
                        {
                            lDs.Insert();
                            lDs.SetField("Id_File", aFileId.ToString());
                            lDs.SetField("Add_Date", DateTime.Now);
                            lDs.SetField("Mod_Date", DateTime.Now);
                            lDs.SetField("Img", null);
                            lDs.SetField("Locked", true);
                            lDs.SetField("Title", lTitle);
                            lDs.Post();
                        }
                        lret = true;
                    }
                    lDs.Close();
                    lDs.Dispose();
                }

                return lret;
            }
        }

        public class Reports
        {
            /// <summary>
            /// aWhere is appended after the file filter with AND, and an empty string adds nothing.
            /// A non-empty aOrderBy replaces the default order by EventDate.
            /// </summary>
            public static void List(string aWhere, string aOrderBy)
            {
                string lTitle = "Liste des anniversaires";
                string lReportName = "AnniversaryList";
                string lReportFileName = "AnniversaryList.frx";

                string lWhere = "[ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                if (aWhere != string.Empty)
                    lWhere += " AND " + aWhere;

                string lOrderBy = "[ADDRESSEVENTS].[EventDate]";
                
                if (aOrderBy != string.Empty)
                    lOrderBy = aOrderBy;

                // Every entry is keyed by lReportName. The dataset dsEVENTS receives its clauses
                // with WHERE and ORDER BY already prefixed, so callers pass only the bare
                // expressions.
                ReportLib.MemoryDataExchange lRM = new ReportLib.MemoryDataExchange();
                lRM.AddReport(lReportName);
                lRM.AddInReport(lReportName, "FrxFileName", lReportFileName, "");
                lRM.AddInReport(lReportName, "ReportName", lTitle, "");
                lRM.AddInReport(lReportName, "DataSet", "dsEVENTS", "");
                lRM.AddInDataSet(lReportName, "dsEVENTS", "WhereCommand", "WHERE " + lWhere);
                lRM.AddInDataSet(lReportName, "dsEVENTS", "OrderByCommand", "ORDER BY " + lOrderBy);
                lRM.AddInReport(lReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                lRM.AddInReport(lReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                lRM.AddInReport(lReportName, "Parameter", "Title", lTitle);

                // The XML is taken before lRM is disposed and then passed with the report name to
                // the preview.
                string XML = lRM.XmlToString();
                lRM.Dispose();

                ReportLib.FastReportCtrl.ShowPreview(lReportName, XML);
            }
        }
    }
}
