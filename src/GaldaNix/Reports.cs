/*
 * Previews contract reports: each method describes one report in a ReportLib.MemoryDataExchange
 * (report name, dataset dsCONTRACT, SQL WHERE and ORDER BY fragments, parameters), turns it into
 * an XML string and passes that string with the report name to
 * ReportLib.FastReportCtrl.ShowPreview. Fich shows one contract; List shows the contracts of the
 * current file.
 */
using System;
using System.Collections.Generic;

namespace GaldaNix
{
    public class Reports
    {
        public class Contract
        {
            public static void Fich(int AId)
            {
                string ReportTitle = "Fiche d'un contrat";
                string ReportName = "ContractFich";
                ReportLib.MemoryDataExchange Data = new ReportLib.MemoryDataExchange();
                Data.AddReport(ReportName);
                Data.AddInReport(ReportName, "ReportName", ReportTitle);
                Data.AddInReport(ReportName, "DataSet", "dsCONTRACT");
                // For AId 12 the filter is WHERE [CONTRACT].[Id]=12.
                Data.AddInDataSet(ReportName, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id]=" + AId.ToString());
                Data.AddInReport(ReportName, "Parameter", "Title", CommonLib.Strings.AccentReplace(ReportTitle).ToUpper());
                Data.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                Data.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                // The XML is taken before Dispose, and only the string is passed on.
                string DataXml = Data.XmlToString();
                Data.Dispose();
                ReportLib.FastReportCtrl.ShowPreview(ReportName, DataXml);
            }

            public static void List(string AWhere, string AOrderBy)
            {
                string ReportTitle = "Liste des contrats";
                string ReportName = "ContractList";
                // The current file's id always filters the list; AWhere, without its WHERE
                // keyword, is appended with AND, e.g. Id_File 3 and "[CONTRACT].[Closed]=1" give
                // WHERE [CONTRACT].[Id_File]=3 AND [CONTRACT].[Closed]=1. Pass String.Empty, not
                // null, for no extra filter.
                string WhereStr = "[CONTRACT].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                if (AWhere != String.Empty)
                    WhereStr += " AND " + AWhere;
                // AOrderBy replaces the date order entirely and must omit ORDER BY, which is
                // prefixed below.
                string OrderByStr = "[CONTRACT].[Contract_Date]";
                if (AOrderBy != String.Empty)
                    OrderByStr = AOrderBy;
                ReportLib.MemoryDataExchange Data = new ReportLib.MemoryDataExchange();
                Data.AddReport(ReportName);
                Data.AddInReport(ReportName, "ReportName", ReportTitle);
                Data.AddInReport(ReportName, "DataSet", "dsCONTRACT");
                Data.AddInDataSet(ReportName, "dsCONTRACT", "WhereCommand", "WHERE " + WhereStr);
                Data.AddInDataSet(ReportName, "dsCONTRACT", "OrderByCommand", "ORDER BY " + OrderByStr);
                Data.AddInReport(ReportName, "Parameter", "CurrencySymbol", CommonLib.Culture.CurrencySymbolString);
                Data.AddInReport(ReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                string DataXml = Data.XmlToString();
                Data.Dispose();
                ReportLib.FastReportCtrl.ShowPreview(ReportName, DataXml);
            }

        }
    }
}
