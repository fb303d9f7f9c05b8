/*
 * Resets and inspects the application's database. One routine empties a fixed list of tables and
 * the two attachment folders. Another moves the dates of the sample records so they sit around the
 * current month. A third recognises the sample database by its single user file and its owner's
 * name, and a fourth packs a flag, record counts and owner details into the shared
 * AppLib.SoftwareDesc.GString. SetGString calls IsDemoDataBase, and UpdateDemoData applies the
 * same Name/ForeName test on OWNER without the user-file check.
 */
using System;
using System.Data;
using DataBaseLib;
using CommonLib;
using System.Windows.Forms;

namespace TelreRio
{
    public class Data
    {
        /// <summary>
        /// Empties every table named below with one DeleteDataInTableList call, then removes the
        /// attachment files from disk, so table rows go before files. Every path that returns gives
        /// true.
        /// </summary>
        public static bool DeleteAll()
        {
            // Supprime toutes les données de la base de données
            string[] lTables = {
                                   "BACKUP",
                                   "USERFILE",
                                   "CUSTOMLAB",
                                   "OBJECT_VAL_BINARY",
                                   "OBJECT_VAL_BOOLEAN",
                                   "OBJECT_VAL_DATETIME",
                                   "OBJECT_VAL_FLOAT",
                                   "OBJECT_VAL_INTEGER",
                                   "OBJECT_VAL_MEMO",
                                   "OBJECT_VAL_STRING",
                                   "DEPOSIT",
                                   "DOCUMENTFILE",
                                   "DOCUMENTIMG",
                                   "EXPENSES",
                                   "EXPENSESADJUSTEMENT",
                                   "GUARANTEE",
                                   "INVENTORY",
                                   "INVENTORYDETAIL",
                                   "INVENTORYKEY",
                                   "INVENTORYMETER",
                                   "L_GUARANTEE",
                                   "LEASE",
                                   "OWNER",
                                   "PAYMENT",
                                   "PROPERTY",
                                   "PROPERTYDESCLOCATION",
                                   "PROPERTYDESCLOCATIONITEM",
                                   "PROPERTYDESCKEY",
                                   "PROPERTYDESCMETER",
                                   "RENT",
                                   "RENTDETAIL",
                                   "RENTREVALUATION",
                                   "TENANT"
                                };
            DB.Command.DeleteDataInTableList(lTables);

            // Supprime tous les de scans de pièces jointes
            Files.DeleteAllFilesInDir(Location.DataImagesPath(), "*.jpg");

            // Supprime tous les de fichiers de pièces jointes
            Files.DeleteAllFilesInDir(Location.DataFilesPath(), "*.f");

            return true;
        }

        /// <summary>
        /// Moves the dates of records 1 and 2 of LEASE, INVENTORY and RENT relative to today.
        /// Nothing changes unless OWNER has a row whose Name and ForeName, read with id -2, are
        /// PROPRIETAIRE and BAILLEUR. Each record is updated only when GetId finds it rather than
        /// returning -1. The result is always true.
        /// </summary>
        public static bool UpdateDemoData()
        {
            bool result = true;

            if (!DB.Tools.IsTableEmpty("OWNER") &&
                    DB.Direct.GetField("OWNER", "Name", -2).ToString() == "PROPRIETAIRE" &&
                        DB.Direct.GetField("OWNER", "ForeName", -2).ToString() == "BAILLEUR")
            {
                // Third day of the current month, keeping the current time of day: on the 17th,
                // AddDays(-17 + 3) goes back 14 days to the 3rd.
                DateTime dt = DateTime.Now.AddDays(-DateTime.Now.Day + 3);

                // LEASE 1
                int id = DB.Command.GetId("LEASE", "Id=1");
                if (id != -1)
                {
                    DB.Direct.SetField("LEASE", "Contract_Date", id, dt);

                    DB.Direct.SetField("LEASE", "End_Date", id, dt.AddYears(3));

                    // First day of the next month: dt.Day is 3 and every month has a 3rd, so
                    // AddMonths(1) lands on the 3rd and AddDays(-2) lands on the 1st.
                    DB.Direct.SetField("LEASE", "FirstRentDate", id, dt.AddMonths(1).AddDays(-dt.Day + 1));
                    DB.Direct.SetField("LEASE", "InsuranceTermDate", id, dt.AddYears(1));

                    DB.Direct.SetField("LEASE", "RevaluationDate", id, dt);
                    // Revaluation points at the quarter before the one GetQuarter returns for dt.
                    // A result of 0 wraps to quarter 4 of the previous year, so quarter 1 of a
                    // year gives quarter 4 of the year before.
                    int qua = CommonLib.DatesTimes.GetQuarter(dt) - 1;
                    int year = dt.Year;
                    if (qua == 0) { qua = 4; year--; }
                    DB.Direct.SetField("LEASE", "RevaluationQuarter", id, qua);
                    DB.Direct.SetField("LEASE", "RevaluationYear", id, year);

                }

                // INVENTORY 1
                id = DB.Command.GetId("INVENTORY", "Id=1");
                if (id != -1)
                {
                    DB.Direct.SetField("INVENTORY", "Mod_Date", id, dt);
                    DB.Direct.SetField("INVENTORY", "InventoryDate", id, dt);
                }

                // RENT 1
                dt = dt.AddMonths(1);
                // dt is now the 1st of next month: the 3rd moves one month on, then back dt.Day -
                // 1 = 2 days.
                dt = dt.AddDays(-dt.Day + 1);
                id = DB.Command.GetId("RENT", "Id=1");
                if (id != -1)
                {
                    // Rent 1 starts on that 1st, is due on the 5th and is called on the 13th.
                    DB.Direct.SetField("RENT", "DueDate", id, dt.AddDays(4));
                    DB.Direct.SetField("RENT", "CallDate", id, dt.AddDays(12));
                    DB.Direct.SetField("RENT", "BeginDate", id, dt);
                    // Last day of the current month, not of dt's month: on 17 June, AddDays(-17 +
                    // 30) gives 30 June.
                    DB.Direct.SetField("RENT", "EndDate", id, DateTime.Now.AddDays(-DateTime.Now.Day + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
                    DB.Direct.SetField("RENT", "YearPeriod", id, dt.Year);
                    DB.Direct.SetField("RENT", "MonthPeriod", id, dt.Month);
                }

                // 2 mois en plus dans le passé
                dt = dt.AddMonths(-2);

                // LEASE 2
                id = DB.Command.GetId("LEASE", "Id=2");
                if (id != -1)
                {
                    DB.Direct.SetField("LEASE", "Contract_Date", id, dt);

                    DB.Direct.SetField("LEASE", "End_Date", id, dt.AddYears(3));

                    DB.Direct.SetField("LEASE", "FirstRentDate", id, dt);
                    DB.Direct.SetField("LEASE", "InsuranceTermDate", id, dt.AddYears(1));

                    DB.Direct.SetField("LEASE", "RevaluationDate", id, dt);
                    int qua = CommonLib.DatesTimes.GetQuarter(dt) - 1;
                    int year = dt.Year;
                    if (qua == 0) { qua = 4; year--; }
                    DB.Direct.SetField("LEASE", "RevaluationQuarter", id, qua);
                    DB.Direct.SetField("LEASE", "RevaluationYear", id, year);

                }

                // INVENTORY 2
                id = DB.Command.GetId("INVENTORY", "Id=2");
                if (id != -1)
                {
                    DB.Direct.SetField("INVENTORY", "Mod_Date", id, dt);
                    DB.Direct.SetField("INVENTORY", "InventoryDate", id, dt);
                }

                // RENT 2
                id = DB.Command.GetId("RENT", "Id=2");
                if (id != -1)
                {
                    // Rent 2 is due 10 days and called 5 days after its start.
                    DB.Direct.SetField("RENT", "DueDate", id, dt.AddDays(10));
                    DB.Direct.SetField("RENT", "CallDate", id, dt.AddDays(5));
                    DB.Direct.SetField("RENT", "BeginDate", id, dt);
                    // Last day of the previous month, built like rent 1's end date from
                    // DateTime.Now one month back. From 17 June, 17 May plus (31 - 17) days gives
                    // 31 May.
                    DB.Direct.SetField("RENT", "EndDate", id, DateTime.Now.AddMonths(-1).AddDays(-DateTime.Now.AddMonths(-1).Day + DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month)));
                    DB.Direct.SetField("RENT", "YearPeriod", id, dt.Year);
                    DB.Direct.SetField("RENT", "MonthPeriod", id, dt.Month);
                }

            }

            return result;
        }

        /// <summary>
        /// True only when there is exactly one user file, its title at index 1 is Exemple de
        /// dossier, and OWNER holds exactly one row whose Name and ForeName are PROPRIETAIRE and
        /// BAILLEUR. The emptiness test comes first, so the field reads run only when a row exists.
        /// </summary>
        public static bool IsDemoDataBase()
        {
            bool result = false;


            if (CommonLib.UserFile.Count() == 1)
            {
                if (CommonLib.UserFile.GetTitle(1) == "Exemple de dossier")
                {
                    if (DB.Tools.IsTableEmpty("OWNER") ||
                    DB.Tools.TableRecordCount("OWNER") > 1 ||
                        DB.Direct.GetField("OWNER", "Name", -2).ToString() != "PROPRIETAIRE" ||
                            DB.Direct.GetField("OWNER", "ForeName", -2).ToString() != "BAILLEUR") result = false;
                    else result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds AppLib.SoftwareDesc.GString from empty as key=value pairs, each followed by %%.
        /// It starts with the DEMODB flag from IsDemoDataBase, then the row counts of nine tables.
        /// </summary>
        public static void SetGString()
        {
            AppLib.SoftwareDesc.GString = "";

            AppLib.SoftwareDesc.GString += "DEMODB=" + IsDemoDataBase().ToString() + "%%";

            AppLib.SoftwareDesc.GString += "Count_USERFILE=" + DB.Command.RecordCount("USERFILE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_EXPENSES=" + DB.Command.RecordCount("EXPENSES").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_GUARANTEE=" + DB.Command.RecordCount("GUARANTEE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_INVENTORY=" + DB.Command.RecordCount("INVENTORY").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_LEASE=" + DB.Command.RecordCount("LEASE").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_OWNER=" + DB.Command.RecordCount("OWNER").ToString() + "%%";
            AppLib.SoftwareDesc.GString += "Count_TENANT=" + DB.Command.RecordCount("TENANT").ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_PAYMENT=" + DB.Command.RecordCount("PAYMENT").ToString() + "%%";
			AppLib.SoftwareDesc.GString += "Count_RENT=" + DB.Command.RecordCount("RENT").ToString() + "%%";

            // Owner details are added only when at least one user file exists and OWNER has a row.
            // The fields are read with id -2, as in the demo tests.
            if (CommonLib.UserFile.Count() > 0)
            {
                if (!DB.Tools.IsTableEmpty("OWNER"))
                {
                    // A * is written just before the CompanyName key when Email1 is not empty, so
                    // the marker sits right after the last %%.
                    if (DB.Direct.GetField("OWNER", "Email1", -2).ToString() != "") AppLib.SoftwareDesc.GString += "*";

                    AppLib.SoftwareDesc.GString += "CompanyName=" + DB.Direct.GetField("OWNER", "CompanyName", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "Name=" + DB.Direct.GetField("OWNER", "Name", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "ForeName=" + DB.Direct.GetField("OWNER", "ForeName", -2).ToString() + "%%";
                    AppLib.SoftwareDesc.GString += "PostCode=" + DB.Direct.GetField("OWNER", "PostCode", -2).ToString() + "%%";
                    // Email1 closes the string without a trailing %%.
                    AppLib.SoftwareDesc.GString += "Email1=" + DB.Direct.GetField("OWNER", "Email1", -2).ToString();
                }
            }


        }
    }
}
