/*
 * Loads FastReport templates, fills them from XML descriptions and SQLite queries, and then
 * previews, prints or exports them. A report is described by an XML file in the report resources
 * folder. That file names the template, lists the DataSet entries with their select commands, and
 * supplies the XmlDataSet names. A second XML string from the caller, the data exchange string, is
 * later loaded into the same XmlDocument and supplies WHERE, ORDER BY, FROM, text replacements,
 * parameters, image locations and the template override. Report.Prepare fills a report the caller
 * already holds, while Report.Print loads its own template, prepares it, adds watermarks and
 * prints or exports it. The static wrappers create a Report or a preview form, hand the strings
 * over and dispose it afterward.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Drawing.Printing;
using CommonLib;
using FastReport;

namespace ReportLib
{
    public static class Data
    {
        /// <summary>
        /// ReportExistInTree appends this name directly to AppLib.Path.ReportsResources(), so that
        /// folder string must already end with a separator.
        /// </summary>
        public static string ReportsTreeFileName = "ReportsTree.xml";
    }

    public static class Strings
    {
        /// <summary>
        /// Evaluated once, when the class is first used, from the software name and web site joined
        /// by a dash.
        /// </summary>
        public static string ProductInfos = AppLib.SoftwareDesc.SoftName + " - " + AppLib.SoftwareDesc.WebSite;
    }

    public static class FastReportCtrl {
        public class Dialog
        {
            public static void ReportDesignerWarning()
            {
                // The nested class named Dialog hides CommonLib.Dialog inside FastReportCtrl,
                // which is why this call spells out the CommonLib namespace.
                CommonLib.Dialog.WarningInfoMsg(
                    "Avertissement !!",
                    "Vous allez accéder à une zone réservée aux utilisateurs avertis ayant la connais-sance et la maitrise des outils de reporting.",
                    true,
                    "HideReportDesignerWarningInfoMsg"
                );
            }

        }

        public class ReportsTree
        {
            /// <summary>
            /// Shows the designer warning first, then the report tree form modally, and disposes
            /// the form once it closes. The result is always true, whatever happens in the form.
            /// </summary>
            public static bool Dialog()
            {
                bool result = true;
                FastReportCtrl.Dialog.ReportDesignerWarning();
                CommonForm.ReportsTree objReportsTree = new CommonForm.ReportsTree();
                objReportsTree.ShowDialog();
                objReportsTree.Dispose();
                return result;
            }


            /// <summary>
            /// Wraps a value as an XPath string literal, since XPath 1.0 has no escape for quotes.
            /// Without a single quote it uses single quotes, and without a double quote it uses
            /// double quotes. With both it builds a concat call: a'b"c becomes concat('a', "'",
            /// 'b"c'), so each piece sits inside quotes it does not contain.
            /// </summary>
            internal static string XPathLiteral(string AValue)
            {
                if (!AValue.Contains("'")) return "'" + AValue + "'";
                if (!AValue.Contains("\"")) return "\"" + AValue + "\"";
                return "concat('" + AValue.Replace("'", "', \"'\", '") + "')";
            }

            /// <summary>
            /// Selects every element matching the path anywhere below the root, because the path is
            /// prefixed with //, and returns their name attributes in document order. The names are
            /// joined with newlines and split again, so a name containing a newline becomes several
            /// entries. Returns null rather than an empty array when nothing is collected, so
            /// callers must test for null. An element without a name attribute makes the indexer
            /// return null and the .Value access throw.
            /// </summary>
            public static string[] GetNodeNameList(XmlDocument AObjXml, string APath)
            {
                string result = string.Empty;

                XmlNodeList objNodeList = AObjXml.DocumentElement.SelectNodes("//" + APath);

                if (objNodeList.Count > 0)
                {
                    for (int i = 0; i <= objNodeList.Count - 1; i++)
                    {
                        if (result != string.Empty) result += "\n"; result += ((XmlElement)objNodeList.Item(i)).Attributes["name"].Value;
                    }
                }

                if (result != string.Empty)
                    return result.Split('\n');
                else
                    return null;
            }

            /// <summary>
            /// Returns the inner markup of the first node matching the path anywhere in the
            /// document, or an empty string when none matches.
            /// </summary>
            public static string GetNodeContent(XmlDocument AObjXml, string APath)
            {
                string result = string.Empty;
                XmlNode node;

                string Path = "//" + APath;
                node = AObjXml.DocumentElement.SelectSingleNode(Path);
                if (node != null)
                {
                    result = node.InnerXml;
                }

                // InnerXml returns text as markup, so a stored Qty < 5 comes back as Qty &lt; 5.
                // Only these two entities are turned back into characters; others such as &amp;
                // stay escaped.
                result = result.Replace("&lt;", "<").Replace("&gt;", ">");

                return result;
            }

            /// <summary>
            /// Returns true when any Report element inside any listed folder has a name equal to
            /// AReportName, ignoring case. When the tree file does not exist the answer is false.
            /// The file is loaded again on every call.
            /// </summary>
            public static Boolean ReportExistInTree(string AReportName)
            {
                Boolean result = false;

                String filepath = AppLib.Path.ReportsResources() + Data.ReportsTreeFileName;

                if (File.Exists(filepath))
                {
                    XmlDocument objXml = new XmlDocument();
                    objXml.Load(AppLib.Path.ReportsResources() + Data.ReportsTreeFileName);

                    string[] listFolder = GetNodeNameList(objXml, "ReportsTree/Folder");
                    // A null list, meaning no folders or no reports in a folder, is replaced by an
                    // empty array, so the loop simply does nothing.
                    foreach (string folderName in listFolder ?? new string[0])
                    {
                        // The folder name goes through XPathLiteral so that names with quotes
                        // still form a valid predicate. //Folder matches folders of that name at
                        // any depth.
                        string[] listReport = GetNodeNameList(objXml, "Folder[@name=" + XPathLiteral(folderName) + "]/Report");
                        foreach (string reportName in listReport ?? new string[0])
                        {
                            // Both sides are upper-cased, so Invoice and INVOICE match. The loop
                            // keeps running after a match, which does not change the result.
                            if (reportName.ToUpper() == AReportName.ToUpper()) result = true;
                        }
                    }
                }

                return result;
            }

        }


        /// <summary>
        /// Holds the state of one Prepare or Print run: the XmlDocument, the DataSet that receives
        /// query results and the adapter reused for each query. The XmlDocument is first loaded
        /// with the description file and later replaced by the data exchange string. Each call
        /// overwrites MainReportName, objXml and the tables of reportDataSet, so one instance
        /// serves one run at a time.
        /// </summary>
        public class Report : IDisposable
        {
            private bool m_Disposed = false;

            /// <summary>
            /// Queried by every lookup helper below. What it holds depends on how far Prepare or
            /// Print has got, so the order of lookups decides which document answers them.
            /// </summary>
            private XmlDocument objXml = new XmlDocument();
            private XmlTextReader txtReader = null;
            /// <summary>
            /// Its tables are cleared and recreated at the start of each run, one per DataSet name,
            /// and then filled by reportDataAdapter.
            /// </summary>
            private DataSet reportDataSet = new DataSet();

            /// <summary>
            /// Created with an empty command on the shared database connection. Its SelectCommand
            /// text is replaced before each Fill.
            /// </summary>
            private SQLiteDataAdapter reportDataAdapter = new SQLiteDataAdapter("", DataBaseLib.DB.Connection.DBConnection);

            /// <summary>
            /// Used by Print only when no export file name or format is given.
            /// </summary>
            public PrinterSettings PrinterSettings;
            /// <summary>
            /// When set, Print puts it into the template's picture object named Img, if the
            /// template has one.
            /// </summary>
            public Image ImageToPrint = null;
            public string XmlReportName = string.Empty;
            public string XmlDataExchangeString = string.Empty;
            /// <summary>
            /// Read by Prepare only. Print takes the same kind of string as a parameter instead.
            /// </summary>
            public string XmlDataString = string.Empty;



            private DataSet FDataSet;

            /// <summary>
            /// The report that Print loads and fills. Prepare replaces it with the caller's report
            /// so that SetImageFileName acts on that one.
            /// </summary>
            private FastReport.Report FReport = new FastReport.Report();
            /// <summary>
            /// Taken from the Name column of the description file. Most lookups after the exchange
            /// string is loaded use its lower-case form, and XPath comparisons are case-sensitive,
            /// so the Report name attribute there must be written in lower case.
            /// </summary>
            private string MainReportName = string.Empty;
            private string MainReportFileName = String.Empty;



            /// <summary>
            /// Constructeur par défaut
            /// </summary>
            public Report()
            {
                
            }


            /// <summary>
            /// Returns the name attributes of the ANodeName children of the Report element named
            /// AReportName, searched in whatever objXml holds at that moment. Children without a
            /// name attribute are skipped, and null comes back when none are found.
            /// </summary>
            public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)
            {
                string result = string.Empty;

                XmlNodeList objNodeList = objXml.DocumentElement.SelectNodes("//Report[@name='" + AReportName + "']/" + ANodeName);

                if (objNodeList.Count > 0)
                {
                    for (int i = 0; i <= objNodeList.Count - 1; i++)
                    {
                        if (((XmlElement)objNodeList.Item(i)).Attributes["name"] != null)
                        {
                            if (result != string.Empty) result += "\n"; result += ((XmlElement)objNodeList.Item(i)).Attributes["name"].Value;
                        }
                    }
                }

                if (result != string.Empty)
                    return result.Split('\n');
                else
                    return null;
            }

            public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)
            {
                string result = string.Empty;
                XmlNode node;

                string Path = "//Report[@name='" + AReportName + "']/" + ANodeName + "[@name='" + AAttributName + "']";
                if(AChildNode != string.Empty) Path = Path + "/" + AChildNode;
                node = objXml.DocumentElement.SelectSingleNode(Path);
                if (node != null)
                {
                    result = node.InnerXml;
                }

                result = result.Replace("&lt;", "<").Replace("&gt;", ">");


                return result;
            }

            /// <summary>
            /// Reads one attribute of the first matching child of the named Report. A missing node
            /// gives an empty string. A node present without that attribute makes the indexer
            /// return null and the .Value access throw a NullReferenceException.
            /// </summary>
            public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)
            {
                string result = string.Empty;

                XmlNode node = objXml.DocumentElement.SelectSingleNode("//Report[@name='" + AReportName + "']/" + ANodeName);
                if (node != null)
                {
                    result = node.Attributes[AAttribut].Value;
                }
                return result;
            }

            /// <summary>
            /// For each ImageFileName entry of the current report, finds the template object of the
            /// same name and either clears its image or points its ImageLocation at the entry's
            /// content. Names and contents are all gathered before any is applied. The method works
            /// on FReport, so that field must already hold the target report. Objects that are not
            /// found are skipped. Any exception, such as an object that is not a PictureObject,
            /// ends the loop silently and leaves later entries unapplied.
            /// </summary>
            private void SetImageFileName(Boolean AClearImage)
            {
                try
                {
                    string[] listImageFileName = GetNodeAttributeNameList(MainReportName.ToLower(), "ImageFileName");
                    if (listImageFileName != null)
                    {
                        XmlValue[] XmlImageFileName = new XmlValue[listImageFileName.Length];

                        for (int i = 0; i <= XmlImageFileName.Length - 1; i++)
                        {
                            XmlImageFileName[i].Name = listImageFileName[i];
                            XmlImageFileName[i].Value = GetNodeContent(MainReportName.ToLower(), "ImageFileName", listImageFileName[i], "");
                        }
                        for (int i = 0; i <= XmlImageFileName.Length - 1; i++)
                        {
                            if (FReport.FindObject(XmlImageFileName[i].Name) != null)
                            {
                                if (AClearImage)
                                {
                                    ((PictureObject)FReport.FindObject(XmlImageFileName[i].Name)).Image = null;
                                }
                                else
                                {
                                    ((PictureObject)FReport.FindObject(XmlImageFileName[i].Name)).ImageLocation = XmlImageFileName[i].Value;
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
            }

            /// <summary>
            /// retourne le chemin du fichier rapport frx
            /// </summary>
            /// <param name="ReportFileName"></param>
            /// <returns></returns>
            public string GetFrxFilepath(string ReportFileName)
            {
                // Returns only a folder, not a full path. It is the report folder when the name
                // without .frx is listed in the reports tree, and the report resources folder
                // otherwise; Invoice.frx, for example, is checked as Invoice. Replace is
                // case-sensitive, so Invoice.FRX is checked unchanged.
                string result = string.Empty;
                if (FastReportCtrl.ReportsTree.ReportExistInTree(ReportFileName.Replace(".frx", "")))
                    result = AppLib.Path.Reports();
                else
                    result = AppLib.Path.ReportsResources();
                return result; 
            }
            

            /// <summary>
            /// Préparer un rapport personnalisé
            /// </summary>
            /// <param name="AXmlReportFileName"></param>
            /// <param name="AXmlDataExchangeString"></param>
            public void Prepare(FastReport.Report AReport, string AXmlReportFileName, string AXmlDataExchangeString)
            {
                // The description file name is given without extension; .xml is appended and the
                // file is read from the report resources folder.
                string xmlReportFilePath = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";

                DataSet objDataSet = new DataSet();
                // Only the first row of the first table is used, for its Name and FileName
                // columns. A file lacking either makes this throw.
                objDataSet.ReadXml(xmlReportFilePath);
                MainReportName = objDataSet.Tables[0].Rows[0]["Name"].ToString();
                MainReportFileName = objDataSet.Tables[0].Rows[0]["FileName"].ToString();

                // The same file is also loaded as an XmlDocument, so that the DataSet names and
                // select commands can be read by XPath before objXml is replaced.
                objXml.Load(xmlReportFilePath);

                // Prepare always loads the template from the report folder, whereas Print asks
                // GetFrxFilepath which folder to use.
                AReport.Load(AppLib.Path.Reports() + MainReportFileName);


                //-- Lecture de la structure du document XML des données pour le rapport

                string[] listDataSet = GetNodeAttributeNameList(MainReportName, "DataSet");
                // Each entry pairs a DataSet name with its SelectCommand text from the description
                // file.
                ReportsDataSource[] DataSource;
                if (listDataSet != null)
                {
                    DataSource = new ReportsDataSource[listDataSet.Length];
                    for(int i = 0; i <= DataSource.Length-1; i++)
                    {
                        DataSource[i].DataSet = listDataSet[i];
                        DataSource[i].Command = GetNodeContent(MainReportName, "DataSet", listDataSet[i], "SelectCommand");
                    }
                }
                else
                    DataSource = new ReportsDataSource[0];


                // Clearing first keeps a reused instance from carrying tables from an earlier run.
                // Tables.Add with a string creates an empty table of that name, which Fill
                // populates later.
                reportDataSet.Tables.Clear();
                if (listDataSet != null)
                {
                    for (int i = 0; i <= DataSource.Length - 1; i++)
                    {
                        reportDataSet.Tables.Add(DataSource[i].DataSet);
                    }
                }


                StringsList objCommand = new StringsList();
                // From here on objXml holds the caller's data exchange string, so every later
                // lookup reads that document and not the description file.
                objXml.LoadXml(AXmlDataExchangeString);


                if (listDataSet != null)
                {
                    for (int i = 0; i <= DataSource.Length - 1; i++)
                    {
                        // The select command is loaded as lines so that its WHERE and ORDER BY
                        // lines can be replaced by the exchange document's WhereCommand and
                        // OrderByCommand. Here the replacement call is made even when that content
                        // is empty, whereas Print skips empty values.
                        objCommand.FromString(DataSource[i].Command);

                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(objCommand, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "WhereCommand"));
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(objCommand, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "OrderByCommand"));

                        reportDataAdapter.SelectCommand.CommandText = objCommand.ToString();
                        // Fill adds the query rows to the table named after the DataSet, and
                        // RegisterData exposes that table to the template under the same name.
                        reportDataAdapter.Fill(reportDataSet.Tables[DataSource[i].DataSet]);

                        AReport.RegisterData(reportDataSet.Tables[DataSource[i].DataSet], DataSource[i].DataSet);
                    }
                }



                // XmlDataString
                if (XmlDataString != string.Empty)
                {

                    // With XmlResolver set to null, the reader does not fetch external resources
                    // such as DTDs referenced by the string. Each table found in the string
                    // becomes a data source named after the table.
                    XmlTextReader txtReader = new XmlTextReader(new StringReader(XmlDataString));
                    txtReader.XmlResolver = null;
                    DataSet objDataSet3 = new DataSet();
                    objDataSet3.ReadXml(txtReader);

                    for (int i = 0; i <= objDataSet3.Tables.Count - 1; i++)
                        AReport.RegisterData(objDataSet3.Tables[i], objDataSet3.Tables[i].TableName);

                    objDataSet3.Dispose();
                    }



                try
                {
                    // Parameter values come from the exchange document, and names the template
                    // does not define are skipped. A value of true or false in any case becomes a
                    // Boolean, so TRUE becomes true. Anything else, including 1 or 0, is assigned
                    // as a string. Any exception abandons the remaining parameters without a
                    // message.
                    string[] listParameter = GetNodeAttributeNameList(MainReportName.ToLower(), "Parameter");
                    if (listParameter != null)
                    {
                        XmlValue[] XmlParameter = new XmlValue[listParameter.Length];

                        for (int i = 0; i <= XmlParameter.Length - 1; i++)
                        {
                            XmlParameter[i].Name = listParameter[i];
                            XmlParameter[i].Value = GetNodeContent(MainReportName.ToLower(), "Parameter", listParameter[i], "");
                        }
                        for (int i = 0; i <= XmlParameter.Length - 1; i++)
                        {
                            if (AReport.Parameters.FindByName(XmlParameter[i].Name) == null) continue;
                            if (XmlParameter[i].Value.ToUpper() == "TRUE" || XmlParameter[i].Value.ToUpper() == "FALSE")
                            {
                                AReport.Parameters.FindByName(XmlParameter[i].Name).Value = Convert.ToBoolean(XmlParameter[i].Value);
                            }
                            else
                            {
                                AReport.Parameters.FindByName(XmlParameter[i].Name).Value = XmlParameter[i].Value;
                            }
                        }

                    }
                }
                catch
                {

                }

                FastReport.EnvironmentSettings environmentSettings1 = new FastReport.EnvironmentSettings();
                environmentSettings1.ReportSettings.ShowProgress = false;

                AReport.TextQuality = FastReport.TextQuality.ClearType;

                // FReport must point at the caller's report before SetImageFileName runs, since
                // that method works on FReport.
                FReport = AReport;
                SetImageFileName(false);

                // The displayed report name is the name attribute of the exchange document's
                // ReportName node. It is empty when that node is missing.
                AReport.ReportInfo.Name = GetNodeAttribut(MainReportName.ToLower(), "ReportName", "name");
            }

            /// <summary>
            /// Imprimer un rapport personnalisé
            /// </summary>
            /// <param name="AXmlReportFileName"></param>
            /// <param name="AXmlDataExchangeString"></param>
            /// <param name="AFileName"></param>
            /// <param name="AFormat"></param>
            public void Print(string AXmlReportFileName, string AXmlDataExchangeString, string AFileName, string AXmlDataString, Export.Format AFormat, string _Watermark)
            {
                // Repeats Prepare's steps on this instance's FReport. It adds FROM and text
                // replacements, embedded XML data sets, the Img picture, watermarks and the final
                // print or export.
                string xmlReportFilePath = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";

                DataSet objDataSet = new DataSet();
                objDataSet.ReadXml(xmlReportFilePath);
                // Only Name is read here. The template file name is looked up later, after the
                // exchange string is loaded.
                MainReportName = objDataSet.Tables[0].Rows[0]["Name"].ToString();

                objXml.Load(xmlReportFilePath);


                //-- Lecture de la structure du document XML des données pour le rapport
                string[] listDataSet = GetNodeAttributeNameList(MainReportName, "DataSet");
                ReportsDataSource[] DataSource;
                if (listDataSet != null)
                {
                    DataSource = new ReportsDataSource[listDataSet.Length];
                    for (int i = 0; i <= DataSource.Length - 1; i++)
                    {
                        DataSource[i].DataSet = listDataSet[i];
                        DataSource[i].Command = GetNodeContent(MainReportName, "DataSet", listDataSet[i], "SelectCommand");
                    }
                }
                else
                    DataSource = new ReportsDataSource[0];


                reportDataSet.Tables.Clear();
                if (listDataSet != null)
                {
                    for (int i = 0; i <= DataSource.Length - 1; i++)
                    {
                        reportDataSet.Tables.Add(DataSource[i].DataSet);
                    }
                }



                // The XmlDataSet names must be read now, while objXml still holds the description
                // file. Their XmlData content is read later from the exchange document.
                string[] listXmlDataSet = GetNodeAttributeNameList(MainReportName, "XmlDataSet");






                objXml.LoadXml(AXmlDataExchangeString);

                // The exchange document may name the template in an FrxFileName node. When it does
                // not, the FileName column of the description file is used instead.
                MainReportFileName = GetNodeAttribut(MainReportName.ToLower(), "FrxFileName", "name");
                if (MainReportFileName == String.Empty) MainReportFileName = objDataSet.Tables[0].Rows[0]["FileName"].ToString();

                // GetFrxFilepath supplies the folder, chosen by whether the name is in the reports
                // tree, and the file name is appended to it.
                FReport.Load(GetFrxFilepath(MainReportFileName) + MainReportFileName);



                StringsList objCommand = new StringsList();
                if (listDataSet != null)
                {
                    for (int i = 0; i <= DataSource.Length - 1; i++)
                    {
                        // Each Replace entry of the exchange document is a plain text substitution
                        // on the select command. Every occurrence of the entry's name is replaced
                        // by its content, so a name @Id with content 42 turns every @Id into 42.
                        // The list is read again for each DataSet, and an exception leaves the
                        // command partly replaced.
                        string command = DataSource[i].Command;
                        try
                        {
                            string[] listReplace = GetNodeAttributeNameList(MainReportName.ToLower(), "Replace");
                            if (listReplace != null)
                            {
                                for (int y = 0; y <= listReplace.Length - 1; y++)
                                    command = command.Replace(listReplace[y], GetNodeContent(MainReportName.ToLower(), "Replace", listReplace[y], ""));
                            }
                        }
                        catch { }

                        objCommand.FromString(command);

                        // FROM, WHERE and ORDER BY lines are replaced only when the exchange
                        // document gives non-empty content for them. A DataSet without overrides
                        // therefore runs its select command as written.
                        if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "FromCommand") != string.Empty) DataBaseLib.DB.Tools.ReplaceSqlCommandLine(objCommand, "FROM", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "FromCommand"));
                        if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "WhereCommand") != string.Empty) DataBaseLib.DB.Tools.ReplaceSqlCommandLine(objCommand, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "WhereCommand"));
                        if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "OrderByCommand") != string.Empty) DataBaseLib.DB.Tools.ReplaceSqlCommandLine(objCommand, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSource[i].DataSet, "OrderByCommand"));

                        reportDataAdapter.SelectCommand.CommandText = objCommand.ToString();
                        reportDataAdapter.Fill(reportDataSet.Tables[DataSource[i].DataSet]);

                        FReport.RegisterData(reportDataSet.Tables[DataSource[i].DataSet], DataSource[i].DataSet);
                    }

                }

                //-- Lire chaque fichier XML listé correspond à chaque DataSet
                //-- Retourne une erreur si le fichier xml est introuvable ou si la structure du fichier
                //-- n'est pas conforme

                if (listXmlDataSet != null)
                {
                    foreach (string xmlDataSetName in listXmlDataSet)
                    {
                        // The content of each XmlData child is parsed as DataSet XML. Because
                        // GetNodeContent turns &lt; and &gt; back into < and >, the data may be
                        // stored either as child elements or as escaped text. Each table inside is
                        // registered under its own table name. Malformed XML makes ReadXml throw,
                        // and nothing here catches it.
                        XmlTextReader txtReader = new XmlTextReader(new StringReader(GetNodeContent(MainReportName.ToLower(), "XmlDataSet", xmlDataSetName, "XmlData")));
                        txtReader.XmlResolver = null;
                        DataSet objDataSet3 = new DataSet();
                        objDataSet3.ReadXml(txtReader);
                        for (int i = 0; i <= objDataSet3.Tables.Count - 1; i++)
                        {
                            FReport.RegisterData(objDataSet3.Tables[i], objDataSet3.Tables[i].TableName);
                        }
                        objDataSet3.Dispose();
                    }
                }

                // XmlDataString
                if (AXmlDataString != string.Empty)
                {

                    // Same loading as in Prepare, but taken from the AXmlDataString argument,
                    // after the select-command tables and the XmlDataSet tables have been
                    // registered.
                    XmlTextReader txtReader = new XmlTextReader(new StringReader(AXmlDataString));
                    txtReader.XmlResolver = null;
                    DataSet objDataSet3 = new DataSet();
                    objDataSet3.ReadXml(txtReader);

                    for (int i = 0; i <= objDataSet3.Tables.Count - 1; i++)
                        FReport.RegisterData(objDataSet3.Tables[i], objDataSet3.Tables[i].TableName);

                    objDataSet3.Dispose();
                }


                try
                {
                    string[] listParameter = GetNodeAttributeNameList(MainReportName.ToLower(), "Parameter");
                    if (listParameter != null)
                    {
                        XmlValue[] XmlParameter = new XmlValue[listParameter.Length];

                        for (int i = 0; i <= XmlParameter.Length - 1; i++)
                        {
                            XmlParameter[i].Name = listParameter[i];
                            XmlParameter[i].Value = GetNodeContent(MainReportName.ToLower(), "Parameter", listParameter[i], "");
                        }
                        for (int i = 0; i <= XmlParameter.Length - 1; i++)
                        {
                            if (FReport.Parameters.FindByName(XmlParameter[i].Name) != null)
                            {
                                if (XmlParameter[i].Value.ToUpper() == "TRUE" || XmlParameter[i].Value.ToUpper() == "FALSE")
                                {
                                    FReport.Parameters.FindByName(XmlParameter[i].Name).Value = Convert.ToBoolean(XmlParameter[i].Value);
                                }
                                else
                                {
                                    FReport.Parameters.FindByName(XmlParameter[i].Name).Value = XmlParameter[i].Value;
                                }
                            }
                        }

                    }
                }
                catch
                {

                }


                // The caller's image is used only if the template contains an object named Img.
                if (ImageToPrint != null)
                {
                    if (FReport.FindObject("Img") != null)
                    {
                        ((PictureObject)FReport.FindObject("Img")).Image = ImageToPrint;
                    }
                }


                FastReport.EnvironmentSettings environmentSettings1 = new FastReport.EnvironmentSettings();
                environmentSettings1.ReportSettings.ShowProgress = false;

                FReport.TextQuality = FastReport.TextQuality.ClearType;

                SetImageFileName(false);

                FReport.ReportInfo.Name = GetNodeAttribut(MainReportName.ToLower(), "ReportName", "name");

                // The watermarks below change prepared pages, so they must come after Prepare has
                // produced those pages.
                FReport.Prepare();

                if (
                    (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware && SharewareLib.Key.IsShareware()) ||
                    (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5)
                )
                {
                    // When either licence condition holds, every prepared page gets the demo
                    // watermark.
                    FastReportCtrl.SetDemoWaterMark(FReport);
                }

                // A caller watermark is applied after the demo one on the same pages. Its text,
                // drawn on top, replaces the demo text when both apply.
                if (_Watermark != "")
                {
                    for (int p = 0; p <= FReport.PreparedPages.Count - 1; p++)
                    {
                        FastReport.ReportPage objReportPage = FReport.PreparedPages.GetPage(p);
                        objReportPage.Watermark.Text = _Watermark;
                        objReportPage.Watermark.ShowTextOnTop = true;
                        objReportPage.Watermark.Enabled = true;
                        FReport.PreparedPages.ModifyPage(p, objReportPage);
                    }
                }


                // With no file name or with Format.None, the prepared report goes to the printer
                // using PrinterSettings; otherwise it is exported to AFileName.
                if (AFileName == string.Empty || AFormat == Export.Format.None)
                {
                    FReport.PrintPrepared(PrinterSettings);
                }
                else if (AFileName != string.Empty && AFormat != Export.Format.None)
                {

                    try
                    {
                        // A format other than Image, Excel or Pdf keeps the plain ExportBase
                        // instance created here. Export errors are shown in a message box with the
                        // full exception text rather than thrown.
                        FastReport.Export.ExportBase exportBase = new FastReport.Export.ExportBase();
                        switch (AFormat)
                        {
                            case Export.Format.Image:
                                exportBase = new FastReport.Export.Image.ImageExport();
                                break;
                            case Export.Format.Excel:
                                exportBase = new FastReport.Export.OoXML.Excel2007Export();
                                break;
                            case Export.Format.Pdf:
                                exportBase = new FastReport.Export.Pdf.PDFExport();
                                break;
                        }

                        FReport.Export(exportBase, AFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error exporting to " + AFormat.ToString().ToUpper() + " : " + ex.ToString());
                    }
                    finally
                    {
                    }
                }

            }

            /// <summary>
            /// Being a struct, DataSource[i].DataSet = ... writes straight into the array element.
            /// A new array starts with both fields null.
            /// </summary>
            private struct ReportsDataSource
            {
                public string DataSet;
                public string Command;
            }

            /// <summary>
            /// A struct, so assignments through an array index update the element in place.
            /// </summary>
            private struct XmlValue
            {
                public string Name;
                public string Value;
            }


            /// <summary>
            /// Runs only when Dispose was not called, since Dispose suppresses finalization.
            /// </summary>
            ~Report()
            {
                Dispose(false);
            }

            public void Dispose()
            {
                Dispose(true);
            }


            /// <summary>
            /// Only records that the object has been disposed. Calls after the first do nothing.
            /// </summary>
            protected void Dispose(bool disposing)
            {
                if (!m_Disposed)
                {
                    if (disposing)
                    {
                        GC.SuppressFinalize(this);
                    }

                    // Cet objet est maintenant marqué comme libéré.
                    m_Disposed = true;
                }
            }

        }



        /// <summary>
        /// Permet d'afficher un aperçu avant impression de l'image spécifiée
        /// </summary>
        /// <param name="aImage">Image à imprimer</param>
        /// <param name="aLandScape">Orientation paysage</param>
        /// <param name="aReportName">Nom du rapport</param>
        public static void ShowPreview(Image aImage, Boolean aLandScape, string aReportName)
        {
            //--- affichage
            CommonForm.FastReportPreview objReportPreview = new CommonForm.FastReportPreview();
            // The form gets the image, its orientation and a name, and is shown modally without
            // the wait animation. It is disposed once closed.
            objReportPreview.ImageToPrint = aImage;
            objReportPreview.ImageLandscape = aLandScape;
            objReportPreview.ImageReportName = aReportName;
            objReportPreview.WaitAnim = false;
            objReportPreview.ShowDialog();
            objReportPreview.Dispose();
        }



        /// <summary>
        /// Permet d'afficher un aperçu avant impression du rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="AXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="AXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString)
        {
            // Passes an empty XML data string and no wait animation.
            ShowPreview(AXmlReportName, AXmlDataExchangeString, "", false);
        }

        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, bool _WaitAnim)
        {
            ShowPreview(AXmlReportName, AXmlDataExchangeString, "", _WaitAnim);
        }

        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString)
        {
            ShowPreview(AXmlReportName, AXmlDataExchangeString, AXmlDataString, false);
        }

        /// <summary>
        /// Every string-based preview overload ends here. The report name and both XML strings are
        /// set on the form, which is shown modally and disposed once closed.
        /// </summary>
        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, string AXmlDataString, bool _WaitAnim)
        {
            //--- affichage
            CommonForm.FastReportPreview objReportPreview = new CommonForm.FastReportPreview();
            objReportPreview.XmlReportName = AXmlReportName;
            objReportPreview.XmlDataExchangeString = AXmlDataExchangeString;
            objReportPreview.XmlDataString = AXmlDataString;
            objReportPreview.WaitAnim = _WaitAnim;
            objReportPreview.ShowDialog();
            objReportPreview.Dispose();
        }

        /// <summary>
        /// Permet d'afficher un aperçu avant impression du rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="AXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="AXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        public static void ShowPreview(string AXmlReportName, string AXmlDataExchangeString, Image _Image)
        {
            // Passes an empty XML data string and no wait animation to the image overload below.
            ShowPreview(AXmlReportName, AXmlDataExchangeString, "", _Image, false);
        }

        /// <summary>
        /// Permet d'afficher un aperçu avant impression du rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, Image _Image)
        {
            ShowPreview(_XmlReportName, _XmlDataExchangeString, _XmlDataString, _Image, false);
        }


        /// <summary>
        /// Permet d'afficher un aperçu avant impression du rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        public static void ShowPreview(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, Image _Image, bool _WaitAnim)
        {
            //--- affichage
            CommonForm.FastReportPreview objReportPreview = new CommonForm.FastReportPreview();
            // Like the string-only overload, but ImageToPrint is also set on the form.
            objReportPreview.XmlReportName = _XmlReportName;
            objReportPreview.XmlDataExchangeString = _XmlDataExchangeString;
            objReportPreview.XmlDataString = _XmlDataString;
            objReportPreview.ImageToPrint = _Image;
            objReportPreview.WaitAnim = _WaitAnim;
            objReportPreview.ShowDialog();
            objReportPreview.Dispose();
        }




        /// <summary>
        /// Permet d'imprimer le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="aXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="aXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        /// <param name="aPrinterSettings">Printer and page settings</param>
        public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings)
        {
            // Prints with no XML data string and no watermark.
            Print(aXmlReportName, aXmlDataExchangeString, "", aPrinterSettings, "");
        }


        /// <summary>
        /// Permet d'imprimer le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="aXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="aXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        /// <param name="aPrinterSettings">Printer and page settings</param>
        public static void Print(string aXmlReportName, string aXmlDataExchangeString, PrinterSettings aPrinterSettings, string _Watermark)
        {
            Print(aXmlReportName, aXmlDataExchangeString, "", aPrinterSettings, _Watermark);
        }

        /// <summary>
        /// Permet d'imprimer le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="aXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="aXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        /// <param name="aPrinterSettings">Printer and page settings</param>
        public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, System.Drawing.Printing.PrinterSettings aPrinterSettings)
        {
            Print(aXmlReportName, aXmlDataExchangeString, aXmlDataString, aPrinterSettings, "");
        }

        /// <summary>
        /// Permet d'imprimer le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="aXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="aXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        /// <param name="aPrinterSettings">Printer and page settings</param>
        public static void Print(string aXmlReportName, string aXmlDataExchangeString, string aXmlDataString, System.Drawing.Printing.PrinterSettings aPrinterSettings, string _Watermark)
        {
            // Builds a Report for one print run. The instance fields are set as well, but
            // Report.Print works from its arguments and leaves ImageToPrint unset. The empty file
            // name with Format.None sends the result to the printer with aPrinterSettings, and the
            // instance is disposed afterward.
            FastReportCtrl.Report objReport = new FastReportCtrl.Report();
            objReport.XmlReportName = aXmlReportName;
            objReport.XmlDataExchangeString = aXmlDataExchangeString;
            objReport.XmlDataString = aXmlDataString;
            objReport.PrinterSettings = aPrinterSettings;

            objReport.Print(aXmlReportName, aXmlDataExchangeString, "", aXmlDataString, Export.Format.None, _Watermark);
            objReport.Dispose();
        }







        /// <summary>
        /// Permet de préparer le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="AReport">Fichier rapport</param>
        /// <param name="AXmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="AXmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        public static void Prepare(FastReport.Report AReport, string AXmlReportName, string AXmlDataExchangeString)
        {
            // Fills the caller's report through Report.Prepare. XmlDataString is not set on the
            // helper, so Prepare skips its extra XML data step.
            FastReportCtrl.Report objReport = new FastReportCtrl.Report();
            objReport.XmlReportName = AXmlReportName;
            objReport.XmlDataExchangeString = AXmlDataExchangeString;

            objReport.Prepare(AReport, AXmlReportName, AXmlDataExchangeString);
            objReport.Dispose();
        }






        /// <summary>
        /// Permet d'exporter vers un fichier le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        /// <param name="_XmlReportName">Nom de fichier du rapport xml</param>
        /// <param name="_XmlDataExchangeString">Fichier xml des éléments et données nécessaires au rapport</param>
        /// <param name="_FileName">Nom du fichier à exporter</param>
        /// <param name="_Format">Format du fichier à exporter</param>
        public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _FileName, Export.Format _Format, bool _SaveDialog)
        {
            // Passes an empty XML data string.
            ToFile(_XmlReportName, _XmlDataExchangeString, "", _FileName, _Format, _SaveDialog);
        }



        /// <summary>
        /// Permet d'exporter vers un fichier le rapport de type "FastReport" spécifié par le nom de fichier 
        /// à partir du fichier XML de description des éléments et de données à imprimer
        /// </summary>
        public static void ToFile(string _XmlReportName, string _XmlDataExchangeString, string _XmlDataString, string _FileName, Export.Format _Format, bool _SaveDialog)
        {
            // The preview form is used here only for its Report method and is never shown.
            CommonForm.FastReportPreview objReportPreview = new CommonForm.FastReportPreview();
            objReportPreview.XmlReportName = _XmlReportName;
            objReportPreview.XmlDataExchangeString = _XmlDataExchangeString;
            objReportPreview.WaitAnim = false;

            // The filter follows the format. Format.None leaves the filter unset.
            SaveFileDialog objSaveFileDialog = new SaveFileDialog();
            switch (_Format)
            {
                case Export.Format.Pdf:
                    objSaveFileDialog.Filter = "Fichier Acrobat Reader (PDF)|*.pdf";
                    break;
                case Export.Format.Image:
                    objSaveFileDialog.Filter = "Fichier Image (JPEG)|*.jpg";
                    break;
                case Export.Format.Excel:
                    objSaveFileDialog.Filter = "Fichier Excel (XLS)|*.xls";
                    break;
            }
            objSaveFileDialog.Title = "Enregistrer sous ...";
            objSaveFileDialog.FileName = _FileName;
            objSaveFileDialog.FilterIndex = 1;
            objSaveFileDialog.RestoreDirectory = true;
            
            objSaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // With _SaveDialog false the dialog is never shown and _FileName is used as given.
            // With true, cancelling the dialog stops the export.
            bool doExport = !_SaveDialog || objSaveFileDialog.ShowDialog() == DialogResult.OK;

            // The export runs only when the path is not empty and its folder exists. A bare name
            // such as report.pdf has an empty directory part, which Directory.Exists reports as
            // missing, so it is not exported.
            if (doExport && objSaveFileDialog.FileName != string.Empty && System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(objSaveFileDialog.FileName)))
                objReportPreview.Report(_XmlReportName, _XmlDataExchangeString, objSaveFileDialog.FileName, _XmlDataString, _Format, false, "");

            objReportPreview.Dispose();
        }


        /// <summary>
        /// Marks every prepared page of AReport with a watermark drawn beneath the content, so the
        /// report must already be prepared. The text is DEMONSTRATION, or, when AppLib.AppData.bart
        /// is set, the eight characters of _XCountWrong joined in order.
        /// </summary>
        public static void SetDemoWaterMark(FastReport.Report AReport)
        {
            char[] _XCountWrong = { 'S', 'P', 'E', 'C', 'I', 'M', 'E', 'N'};

            for (int i = 0; i <= AReport.PreparedPages.Count - 1; i++)
            {
                FastReport.ReportPage objReportPage = AReport.PreparedPages.GetPage(i);
                objReportPage.Watermark.Text = "DEMONSTRATION";
                if (AppLib.AppData.bart)
                    objReportPage.Watermark.Text = _XCountWrong[0].ToString() + _XCountWrong[1].ToString() + _XCountWrong[2].ToString() + _XCountWrong[3].ToString() + _XCountWrong[4].ToString() + _XCountWrong[5].ToString() + _XCountWrong[6].ToString() + _XCountWrong[7].ToString();
                objReportPage.Watermark.ShowTextOnTop = false;
                objReportPage.Watermark.Enabled = true;
                AReport.PreparedPages.ModifyPage(i, objReportPage);
            }
        }

    }


}
