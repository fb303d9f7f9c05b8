/*
 * Shows a FastReport report in a preview window, built either from one image placed in a landscape
 * or portrait template, or from an XML configuration file plus an XML exchange document. The
 * public fields must be set before the form is shown, because the Shown handler reads them to
 * choose the path. On the XML path the configuration document supplies the dataset names and their
 * SQL. The exchange document then supplies the overrides: file name, text replacements, SQL
 * clauses, embedded XML data, parameters, image paths and report name. Tables are filled from the
 * SQLite connection and registered with the report before it is prepared. Print and export actions
 * are appended to Activity, which is turned into an XML string when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace CommonForm
{
    public partial class FastReportPreview : Form
    {
        /// <summary>
        /// When set while XmlReportName is empty, Shown previews this image alone. On the XML path
        /// it is also placed in a picture object named Img, if the loaded report has one.
        /// </summary>
        public System.Drawing.Image ImageToPrint = null;
        /// <summary>
        /// Chooses the template file: true loads Image_landscape.frx and false loads
        /// Image_portrait.frx, both from the resources folder.
        /// </summary>
        public bool ImageLandscape = true;
        /// <summary>
        /// Becomes the report name on the image path, and so the default file name offered by the
        /// save dialogs.
        /// </summary>
        public String ImageReportName = "";
        //Attente d'exécution
        public bool WaitAnim = true;
        /// <summary>
        /// A non-empty value is written as top-most watermark text on every prepared page. An empty
        /// string leaves the pages as they are.
        /// </summary>
        public String Watermark = "";
        /// <summary>
        /// Filled only by the closing handler, so it is meaningful only after the form has closed.
        /// </summary>
        public String ActivityXmlDataSet = "";

        #region Variables globales de la classe
        /// <summary>
        /// Base name of the configuration file. The Report method appends ".xml" and looks for the
        /// file in the reports resources folder.
        /// </summary>
        public String XmlReportName = String.Empty;
        /// <summary>
        /// Must be well-formed XML, because it is loaded into objXml and replaces the configuration
        /// document. An empty string makes LoadXml throw.
        /// </summary>
        public String XmlDataExchangeString = String.Empty;
        /// <summary>
        /// Optional XML whose tables are registered with the report under their own table names. It
        /// is skipped when empty.
        /// </summary>
        public String XmlDataString = String.Empty;
        XmlTextReader txtReader = null;
        /// <summary>
        /// Shared by every Get* helper. During Report it first holds the configuration file, for
        /// dataset names and select commands, and from the LoadXml call onward it holds the
        /// exchange document.
        /// </summary>
        XmlDocument objXml = new XmlDocument();
        /// <summary>
        /// Cleared and rebuilt on each Report call, so a refresh after the designer starts from
        /// empty tables.
        /// </summary>
        DataSet reportDataSet = new DataSet();
        /// <summary>
        /// Created with an empty command on the shared database connection. Its SelectCommand text
        /// is overwritten for each dataset just before Fill.
        /// </summary>
        SQLiteDataAdapter reportDataAdapter = new SQLiteDataAdapter("", DataBaseLib.DB.Connection.DBConnection);
        /// <summary>
        /// Taken from the Name column of the configuration file. It is matched against the name
        /// attribute of Report nodes, and is lowercased for every lookup except the dataset, XML
        /// dataset and FrxFileName lookups.
        /// </summary>
        String MainReportName = String.Empty;
        /// <summary>
        /// The .frx file name. It is read from the FrxFileName node of the exchange document, or
        /// from the configuration FileName column when that node gives an empty string.
        /// </summary>
        String MainReportFileName = String.Empty;
        /// <summary>
        /// One report instance is reused across calls, and each Load replaces what it held.
        /// </summary>
        FastReport.Report FReport = new FastReport.Report();
        /// <summary>
        /// Replaced only for the Image, Excel and Pdf formats. Any other format exports with
        /// whatever value this field last held.
        /// </summary>
        FastReport.Export.ExportBase ExportReport = new FastReport.Export.ExportBase();
        FastReport.Export.Pdf.PDFExport PdfExport = new FastReport.Export.Pdf.PDFExport();
        /// <summary>
        /// Pairs a dataset table name with the SQL text that fills it.
        /// </summary>
        struct ReportsDataSource
        {
            public string DataSet;
            public string Command;
        }
        /// <summary>
        /// A node's name attribute paired with its content, used for parameters and image
        /// locations.
        /// </summary>
        struct XmlValue
        {
            public string Name;
            public string Value;
        }

        #endregion

        #region Activité du previewer
        // Cette classe permet de répertorier les actions effectuée durant l'aperçu du rapport
        public class PreviewerActivity
        {
            /// <summary>
            /// One recorded preview action: what was done, when, and a free-text detail such as a
            /// printer name or an output file path.
            /// </summary>
            public class Object
            {
                [Description("Type")]
                private ReportLib.Type.Value _Type = ReportLib.Type.Value.None;
                public ReportLib.Type.Value Type
                {
                    get { return _Type; }
                    set { _Type = value; }
                }

                /// <summary>
                /// Defaults to the moment the object is constructed. The parameterised constructor
                /// overwrites it.
                /// </summary>
                [Description("Date et heure")]
                private DateTime _TimeDate = DateTime.Now;
                public DateTime TimeDate
                {
                    get { return _TimeDate; }
                    set { _TimeDate = value; }
                }

                [Description("Description")]
                private String _Description = "";
                public String Description
                {
                    get { return _Description; }
                    set { _Description = value; }
                }

                public Object()
                {
                }
                public Object(ReportLib.Type.Value _Type, DateTime _TimeDate, String _Description)
                {
                    this.Type = _Type;
                    this.TimeDate = _TimeDate;
                    this.Description = _Description;
                }

                /// <summary>
                /// Declared with new, so it hides object.ToString instead of overriding it. It runs
                /// only when called through this type; calls through object, and string formatting,
                /// use the default.
                /// </summary>
                new public String ToString()
                {
                    return "Type=" + this.Type.ToString() + "|TimeDate=" + this.TimeDate.ToString() + "|Description=" + this.Description;
                }
            }
            /// <summary>
            /// The list of actions shown in Activity. Both helper methods wrap their arguments in a
            /// new Object.
            /// </summary>
            public class Collection : List<PreviewerActivity.Object>
            {
                /// <summary>
                /// Returns the count after adding, not the index. On an empty list the first Add
                /// returns 1.
                /// </summary>
                public int Add(ReportLib.Type.Value _Type, DateTime _TimeDate, String _Description)
                {
                    base.Add(new PreviewerActivity.Object(_Type, _TimeDate, _Description));
                    return Count;
                }
                /// <summary>
                /// Also returns the new count rather than _Index. Inserting at index 0 into a list
                /// of two returns 3.
                /// </summary>
                public int Insert(int _Index, ReportLib.Type.Value _Type, DateTime _TimeDate, String _Description)
                {
                    base.Insert(_Index, new PreviewerActivity.Object(_Type, _TimeDate, _Description));
                    return Count;
                }
            }
        }
        /// <summary>
        /// Filled by the print and export handlers, and read by the closing handler to build
        /// ActivityXmlDataSet.
        /// </summary>
        public PreviewerActivity.Collection Activity = new PreviewerActivity.Collection();
        #endregion

        public FastReportPreview()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Under the Shareware licence this opens AppLib's dialog. Any exception is swallowed, so
        /// loading the form never fails here.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                if (AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware) 
                    AppLib.Execute.OpenDlg();
            }
            catch (Exception)
            {
            }			
        }

        private void FReport_FinishReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The image path runs only when an image is set and no XML report name is given. Otherwise
        /// the XML path runs with an empty file name and format None, so it previews without
        /// exporting.
        /// </summary>
        private void FastReportPreview_Shown(object sender, EventArgs e)
        {
            if(ImageToPrint != null && this.XmlReportName == string.Empty) 
                // Affichage d'une image
                this.Report(ImageToPrint, ImageLandscape,ImageReportName);
            else 
                // Affichage d'un Report XML
                this.Report(XmlReportName, XmlDataExchangeString, "", XmlDataString, ReportLib.Export.Format.None, WaitAnim, Watermark);

        }
        #region GetXmlCharacteristics
        public string[] GetNodeAttributeNameList(string AReportName, string ANodeName)
        {
            string liste = string.Empty;
            //---
            XmlNodeList nodeRows = objXml.DocumentElement.SelectNodes("//Report[@name='" + AReportName + "']/" + ANodeName);
            if (nodeRows.Count > 0)
            {
                for (int x = 0; x <= nodeRows.Count - 1; x++)
                {
                    if (nodeRows.Item(x).Attributes["name"] != null)
                    {
                        if (liste != string.Empty)
                            liste += "\n";
                        liste += nodeRows.Item(x).Attributes["name"].Value;
                    }
                }
            }
            //---
            if (liste != string.Empty)
                return liste.Split('\n');
            else
                return null;
        }
        /// <summary>
        /// Looks for the node ANodeName whose name is AAttributName under the named Report, and
        /// goes one level further into AChildNode when that is non-empty. It returns the InnerXml
        /// of the first match, or an empty string when nothing matches.
        /// </summary>
        public string GetNodeContent(string AReportName, string ANodeName, string AAttributName, string AChildNode)
        {
            string result = string.Empty;
            //---
            string querry = "//Report[@name='" + AReportName + "']/" + ANodeName + "[@name='" + AAttributName + "']";
            if (AChildNode != string.Empty)
                querry += "/" + AChildNode;
            XmlNode nodeRow = objXml.DocumentElement.SelectSingleNode(querry);
            if (nodeRow != null)
            {
                result = nodeRow.InnerXml;
            }
            // Only &lt; and &gt; are turned back; other entities such as &amp; stay as InnerXml
            // gives them.
            result = result.Replace("&lt;", "<").Replace("&gt;", ">");

            return result;
        }
        /// <summary>
        /// Returns the AAttribut value of the first ANodeName under the named Report, or an empty
        /// string when there is no such node. A matching node must carry that attribute.
        /// </summary>
        public string GetNodeAttribut(string AReportName, string ANodeName, string AAttribut)
        {
            string result = string.Empty;
            //---
            XmlNode nodeRow = objXml.DocumentElement.SelectSingleNode("//Report[@name='" + AReportName + "']/" + ANodeName);
            if (nodeRow != null)
            {
                result = nodeRow.Attributes[AAttribut].Value;
            }
            return result;
        }
        #endregion
        #region SetImageFileName
        // Permet de modifier l'emplacement des images contenues dans le rapport
        private void SetImageFileName(bool AClearImage)
        {
            // Permet de modifier l'emplacement des images contenues dans le rapport
            try
            {
                // Reads the ImageFileName nodes from whatever objXml holds at call time; in Report
                // that is the exchange document. Each node name must match a picture object in the
                // report, and its content is the image location.
                string[] ImageFileNameList = GetNodeAttributeNameList(MainReportName.ToLower(), "ImageFileName");
                if (ImageFileNameList != null)
                {
                    XmlValue[] values = new XmlValue[ImageFileNameList.Length];
                    for (int i = 0; i <= values.Length - 1; i++)
                    {
                        values[i].Name = ImageFileNameList[i];
                        values[i].Value = GetNodeContent(MainReportName.ToLower(), "ImageFileName", ImageFileNameList[i], "");
                    }
                    for (int i = 0; i <= values.Length - 1; i++)
                    {
                        //definir parameter + valeur à remplacer dans la designe
                        if (FReport.FindObject(values[i].Name) != null)
                        {
                            // True removes the loaded image. False points the picture at the
                            // location from the document. Because the whole method sits in a try
                            // with an empty catch, a name that matches a non-picture object stops
                            // the remaining entries without any message.
                            if (AClearImage)
                            {
                                ((FastReport.PictureObject)(FReport.FindObject(values[i].Name))).Image = null;
                            }
                            else
                            {
                                ((FastReport.PictureObject)(FReport.FindObject(values[i].Name))).ImageLocation = values[i].Value;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Reports listed in the reports tree are loaded from the Reports folder, and all others
        /// from the resources folder. The extension is stripped before the lookup, so "Invoice.frx"
        /// is checked as "Invoice".
        /// </summary>
        public string GetFrxFilepath(string ReportFileName)
        {
            string FrxFileName = string.Empty;
            if (ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(ReportFileName.Replace(".frx","")))
                FrxFileName = AppLib.Path.Reports();
            else
                FrxFileName = AppLib.Path.ReportsResources();
            return FrxFileName;
        }
        public void Report(System.Drawing.Image aImage, bool aLandscape, string aReportName)
        {
            // With aLandscape false this loads ReportsResources() followed by
            // "Image_portrait.frx".
            FReport.Load(AppLib.Path.ReportsResources() + "Image_" + ((aLandscape) ? "landscape" : "portrait") + ".frx");
            if (FReport.FindObject("Img") != null)
            {
                ((FastReport.PictureObject)(FReport.FindObject("Img"))).Image = aImage;
            }
            FReport.TextQuality = FastReport.TextQuality.ClearType;
            FReport.ReportInfo.Name = aReportName;
            // The preview control must be assigned before Show, so that the prepared pages appear
            // inside this form's control.
            FReport.Preview = FRPreviewControl;
            FReport.Show();
            FRPreviewControl.ZoomWholePage();
        }
        /// <summary>
        /// Same as the full overload, with no extra XML data string.
        /// </summary>
        public void Report(String AXmlReportFileName, String AXmlDataExchangeString, String AFileName, ReportLib.Export.Format AFormat, Boolean _WaitAnim, string _Watermark)
        {
            Report(AXmlReportFileName, AXmlDataExchangeString, AFileName, "", AFormat, _WaitAnim, _Watermark);
        }
        public void Report(String AXmlReportFileName, String AXmlDataExchangeString, String AFileName, string AXmlDataString, ReportLib.Export.Format AFormat, Boolean _WaitAnim, string _Watermark)
        {
            // Example: "Sales" resolves to ReportsResources() + "Sales.xml".
            string ReportConfigFile = AppLib.Path.ReportsResources() + AXmlReportFileName + ".xml";

            DataSet DataXml = new DataSet();
            // The configuration must hold at least one table with one row. Name and, when needed,
            // FileName come from that first row.
            DataXml.ReadXml(ReportConfigFile);
            this.MainReportName = DataXml.Tables[0].Rows[0]["Name"].ToString();


            // objXml now holds the configuration, so the dataset list and each SelectCommand below
            // come from this file, not from the exchange document.
            objXml.Load(ReportConfigFile);
            //'--------------   DataSet
            string[] DataSetList = GetNodeAttributeNameList(this.MainReportName, "DataSet");
            ReportsDataSource[] DataSets;
            if (DataSetList != null)
            {
                DataSets = new ReportsDataSource[DataSetList.Length];
                for (int i = 0; i <= DataSets.Length - 1; i++)
                {
                    DataSets[i].DataSet = DataSetList[i];
                    // The SelectCommand child is read here, while the configuration is still
                    // loaded; later overrides come from the exchange document.
                    DataSets[i].Command = GetNodeContent(this.MainReportName, "DataSet", DataSetList[i], "SelectCommand");
                }
            }
            else
                DataSets = new ReportsDataSource[0];

            // One empty table is created per dataset name so that Fill below can target it by
            // name. A repeated dataset name makes Tables.Add throw.
            reportDataSet.Tables.Clear();
            if (DataSetList != null)
            {
                for (int i = 0; i <= DataSets.Length - 1; i++)
                {
                    reportDataSet.Tables.Add(DataSets[i].DataSet);
                }
            }
            //'-------------- XmlDataSet

            string[] XmlDataSetList = GetNodeAttributeNameList(this.MainReportName, "XmlDataSet");

            //'-------------- XmlData
            objXml.LoadXml(AXmlDataExchangeString);

            // The LoadXml just above replaced objXml with the exchange document. From here on
            // FrxFileName, Replace, the clause overrides, XmlData, Parameter, ImageFileName and
            // ReportName are all read from it.
            this.MainReportFileName = GetNodeAttribut(this.MainReportName.ToLower(), "FrxFileName", "name");
            if (this.MainReportFileName == string.Empty)
                this.MainReportFileName = DataXml.Tables[0].Rows[0]["FileName"].ToString();
            //---
            FReport.Load(GetFrxFilepath(this.MainReportFileName) + this.MainReportFileName);
            // Holds each select command in a form whose FROM, WHERE and ORDER BY lines can be
            // swapped by ReplaceSqlCommandLine before it is turned back into text.
            CommonLib.StringsList SelectData = new CommonLib.StringsList();
            if (DataSetList != null)
            {
                for (int i = 0; i <= DataSets.Length - 1; i++)
                {
                    // Each Replace node replaces every occurrence of its name with its content. A
                    // node named "@ID" with content "42" turns "WHERE ID=@ID" into "WHERE ID=42".
                    // A failure part way through is swallowed and leaves the command partly
                    // replaced.
                    string SelectCommand = DataSets[i].Command;
                    // Remplacement des valeurs
                    try
                    {
                        string[] replaceList = GetNodeAttributeNameList(MainReportName.ToLower(), "Replace");
                        if (replaceList != null)
                        {
                            for (int y = 0; y <= replaceList.Length - 1; y++)
                                SelectCommand = SelectCommand.Replace(replaceList[y], GetNodeContent(MainReportName.ToLower(), "Replace", replaceList[y], ""));
                        }
                    }
                    catch
                    {
                    }
                    // Remplacement des valeurs
                    SelectData.FromString(SelectCommand);
                    // Each clause from the exchange document replaces the matching clause only
                    // when it is non-empty. Otherwise the configuration SQL keeps its own clause.
                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "FromCommand") != string.Empty)
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(SelectData, "FROM", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "FromCommand"));
                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "WhereCommand") != string.Empty)
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(SelectData, "WHERE", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "WhereCommand"));
                    if (GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "OrderByCommand") != string.Empty)
                        DataBaseLib.DB.Tools.ReplaceSqlCommandLine(SelectData, "ORDER BY", GetNodeContent(MainReportName.ToLower(), "DataSet", DataSets[i].DataSet, "OrderByCommand"));
                    //---
                    reportDataAdapter.SelectCommand.CommandText = SelectData.ToString();
                    // Fills the table created earlier under this dataset name, then registers it
                    // under that same name, which the report's data sources refer to.
                    reportDataAdapter.Fill(reportDataSet.Tables[DataSets[i].DataSet]);
                    FReport.RegisterData(reportDataSet.Tables[DataSets[i].DataSet], DataSets[i].DataSet);
                }
            }
            if (XmlDataSetList != null)
            {
                foreach (string _TableName in XmlDataSetList)
                {
                    // The XmlData child is returned with &lt; and &gt; turned back into < and >,
                    // so a dataset can be embedded as escaped text inside the exchange document.
                    XmlTextReader txtReader = new XmlTextReader(new StringReader(GetNodeContent(this.MainReportName.ToLower(), "XmlDataSet", _TableName, "XmlData")));
                    // With no resolver, external resources referenced by the embedded XML are not
                    // fetched while it is read.
                    txtReader.XmlResolver = null;
                    DataSet DataSetXml = new DataSet();
                    //---
                    DataSetXml.ReadXml(txtReader);
                    // Every table in the embedded dataset is registered under its own table name,
                    // not under the XmlDataSet node name.
                    for (int y = 0; y <= DataSetXml.Tables.Count - 1; y++)
                    {
                        FReport.RegisterData(DataSetXml.Tables[y], DataSetXml.Tables[y].TableName);
                    }
                    DataSetXml.Dispose();
                }
            }
            // The caller's XML data is registered in the same way, one registration per table,
            // keyed by table name.
            if (AXmlDataString != string.Empty)
            {
                XmlTextReader txtReader = new XmlTextReader(new StringReader(AXmlDataString));
                txtReader.XmlResolver = null;
                DataSet DataSetXml = new DataSet();
                DataSetXml.ReadXml(txtReader);
                for (int i = 0; i <= DataSetXml.Tables.Count - 1; i++)
                    FReport.RegisterData(DataSetXml.Tables[i], DataSetXml.Tables[i].TableName);
                DataSetXml.Dispose();
            }
            //---Parameters
            try
            {
                // Only parameters that exist in the report are set. "true" or "false" in any
                // letter case becomes a boolean, so "False" gives false. Any other value becomes a
                // string after XmlCharToSpecChar. An exception skips the remaining parameters.
                string[] parameterList = GetNodeAttributeNameList(this.MainReportName.ToLower(), "Parameter");
                if (parameterList != null)
                {
                    XmlValue[] values = new XmlValue[parameterList.Length];
                    for (int i = 0; i <= values.Length - 1; i++)
                    {
                        values[i].Name = parameterList[i];
                        values[i].Value = GetNodeContent(this.MainReportName.ToLower(), "Parameter", parameterList[i], "");
                    }
                    for (int i = 0; i <= values.Length - 1; i++)
                    {
                        //definir parameter + valeur à remplacer dans la designe
                        if (FReport.Parameters.FindByName(values[i].Name) != null)
                        {
                            if (values[i].Value.ToUpper() == "TRUE" ||
                                values[i].Value.ToUpper() == "FALSE")
                            {
                                FReport.Parameters.FindByName(values[i].Name).Value = Convert.ToBoolean(values[i].Value);
                            }
                            else
                            {
                                FReport.Parameters.FindByName(values[i].Name).Value = XmlLib.Strings.XmlCharToSpecChar(values[i].Value);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            //'--------------
            if (ImageToPrint != null)
            {
                // The image field also applies to XML reports that contain a picture named Img.
                if (FReport.FindObject("Img") != null)
                {
                    ((FastReport.PictureObject)(FReport.FindObject("Img"))).Image = ImageToPrint;
                }
            }
            //---
            SetImageFileName(false);
            FReport.TextQuality = FastReport.TextQuality.ClearType;
            // The ReportName attribute, with special characters replaced by underscores, becomes
            // the report name that the save dialogs offer as a default file name.
            FReport.ReportInfo.Name = CommonLib.Strings.SpecCharReplaceByUnderScore(GetNodeAttribut(this.MainReportName.ToLower(), "ReportName", "name"));
            FReport.Preview = FRPreviewControl;
            // Chargement du rapport
            DateTime t1 = DateTime.Now;
            // The wait dialog is created only when the animation is requested and the form is
            // already visible. A call made before the form shows prepares the report without it.
            Dialog.Wait DiagWait = null;
            // Visible et WaitAnim
            if (_WaitAnim)
            {
                if(this.Visible)
                    DiagWait = new Dialog.Wait("Préparation de rapport ...", Color.WhiteSmoke, Color.FromArgb(171, 171, 171));
            }
            // Show prepares the pages, so the watermark loop below and any export work on the
            // prepared output.
            FReport.Show();
            if (_WaitAnim)
            {
                if (this.Visible && DiagWait != null)
                    DiagWait.Hide();
                if (DiagWait != null)
                    DiagWait.Dispose();
            }
            TimeSpan t = DateTime.Now - t1;
            //---
            if((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
               SharewareLib.Key.IsShareware() &&
               ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
               || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
            // Watermark
            if (_Watermark != "")
            {
                // Each prepared page is fetched, given the caller's watermark text on top, and
                // written back with ModifyPage. This runs after the demo watermark call just
                // above.
                for (int i = 0; i <= FReport.PreparedPages.Count - 1; i++)
                {
                    FastReport.ReportPage page = FReport.PreparedPages.GetPage(i);
                    page.Watermark.Text = _Watermark;
                    page.Watermark.ShowTextOnTop = true;
                    page.Watermark.Enabled = true;
                    FReport.PreparedPages.ModifyPage(i, page);
                }
            }
            //---
            FRPreviewControl.ZoomWholePage();
            //---
            if (AFileName != string.Empty &&
                AFormat != ReportLib.Export.Format.None)
            {                //'---Export
                try
                {
                    // A failure while exporting is reported in a message box and not rethrown, so
                    // the preview stays open.
                    switch (AFormat)
                    {
                        case ReportLib.Export.Format.Image: ExportReport = new FastReport.Export.Image.ImageExport(); break;
                        case ReportLib.Export.Format.Excel: ExportReport = new FastReport.Export.OoXML.Excel2007Export(); break;
                        case ReportLib.Export.Format.Pdf:
                            {
                                // The PDF is print-optimised and compressed, and images in it use
                                // JPEG quality 50.
                                PdfExport.PrintOptimized = true;
                                PdfExport.Compressed = true;
                                PdfExport.JpegQuality = 50;
                                ExportReport = PdfExport;
                            }
                            break;
                    }
                    FReport.Export(ExportReport, AFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error exporting to " + AFormat.ToString().ToUpper() + " : " + ex.ToString());
                }
                finally
                { }
            }
            
            // The edit button appears only for reports in the reports tree. The database login
            // handler also depends on this visibility.
            if (ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
                 Btn_Designer.Visible = true;

            // Moves focus to textBox1, which together with button1 opens the designer when "edit"
            // is typed.
            textBox1.Focus();
        }

        /// <summary>
        /// Shows the warning, then opens the same .frx from the same folder in a separate report
        /// instance, and disposes that instance once Design returns. The preview is then rebuilt
        /// from the public fields with no export, no wait dialog and no watermark, so saved changes
        /// show up.
        /// </summary>
        void ShowDesigner()
        {
            ReportLib.FastReportCtrl.Dialog.ReportDesignerWarning();

            FastReport.Report Designer = new FastReport.Report();
            Designer.Load(GetFrxFilepath(this.MainReportFileName) + this.MainReportFileName);
            Designer.Design();
            Designer.Dispose();
            // On raffraichie le rapport
            this.Report(this.XmlReportName, this.XmlDataExchangeString, "", this.XmlDataString, ReportLib.Export.Format.None, false, "");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The text must be exactly "edit", in lower case; anything else does nothing.
            if (textBox1.Text == "edit")
                ShowDesigner();
        }

        private void Btn_Designer_Click(object sender, EventArgs e)
        {
            ShowDesigner();
        }

        /// <summary>
        /// Builds the page count label, for example " sur 12", and shows the current page number in
        /// the box.
        /// </summary>
        private void PreviewToolsBarRefresh()
        {
            Lab_TotalPage.Text = " sur " + FRPreviewControl.PageCount.ToString() ;
            Ed_CurrentPage.Text = FRPreviewControl.PageNo.ToString();
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // The demo watermark is applied when the Shareware licence holds, the key reports
            // shareware and the report is in the tree, or when AppLib.AppData.bart is set,
            // AppLib.DataBase.DM is not, and Execute.Get() returns more than 5.
            if((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
               SharewareLib.Key.IsShareware() &&
               ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
               || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
            FRPreviewControl.Print();
            // PreviewerActivity
            Activity.Add(ReportLib.Type.Value.Print, DateTime.Now, FRPreviewControl.Report.PrintSettings.Printer);
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Find();
        }

        private void Btn_Tools_Click(object sender, EventArgs e)
        {
            FRPreviewControl.PageSetup();
        }

        private void Btn_Filigrame_Click(object sender, EventArgs e)
        {
            FRPreviewControl.EditWatermark();
        }

        private void Btn_First_Click(object sender, EventArgs e)
        {
            FRPreviewControl.First();
        }

        private void Btn_Prior_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Prior();
        }
        
        private void Btn_Next_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Next();
        }

        private void Btn_Last_Click(object sender, EventArgs e)
        {
            FRPreviewControl.Last();
        }

        /// <summary>
        /// Shows the PDF options dialog first, and cancelling it ends the action. Otherwise a save
        /// dialog offers ReportInfo.Name + ".pdf". After a confirmed path, the demo watermark rule
        /// is applied, the report is exported and the action is logged. exportBase is disposed on
        /// every path.
        /// </summary>
        private void Menu_Save_PDF_Click(object sender, EventArgs e)
        {
            string fileExt = "pdf";

            FastReport.Export.ExportBase exportBase = new FastReport.Export.Pdf.PDFExport();
            bool OK2save = exportBase.ShowDialog();
            using (SaveFileDialog dlgsave = new SaveFileDialog())
            {
                if (OK2save)
                {
                    dlgsave.Title = "Enregistrer sous ...";
                    dlgsave.Filter = "Fichier Adobe Acrobat|*.pdf";
                    dlgsave.FileName = FReport.ReportInfo.Name + "." + fileExt;
                    if (dlgsave.ShowDialog() == DialogResult.OK)
                    {
                        // Lets pending window messages run so the closed dialog is repainted away
                        // before the export blocks.
                        Application.DoEvents();

                        if ((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
                            || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        FReport.Export(exportBase, dlgsave.FileName);
                        // PreviewerActivity
                        Activity.Add(ReportLib.Type.Value.Pdf, DateTime.Now, dlgsave.FileName);
                    }
                }
            }
            exportBase.Dispose();
        }

        /// <summary>
        /// Same sequence as the PDF export, with the RTF exporter, a .rtf default name and an Rtf
        /// activity entry.
        /// </summary>
        private void Menu_Save_RTF_Click(object sender, EventArgs e)
        {
            string fileExt = "rtf";

            FastReport.Export.ExportBase exportBase = new FastReport.Export.RichText.RTFExport();
            bool OK2save = exportBase.ShowDialog();
            using (SaveFileDialog dlgsave = new SaveFileDialog())
            {
                if (OK2save)
                {
                    dlgsave.Title = "Enregistrer sous ...";
                    dlgsave.Filter = "Fichier texte formaté|*.rtf";
                    dlgsave.FileName = FReport.ReportInfo.Name + "." + fileExt;

                    if (dlgsave.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if ((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
                            || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        FReport.Export(exportBase, dlgsave.FileName);
                        // PreviewerActivity
                        Activity.Add(ReportLib.Type.Value.Rtf, DateTime.Now, dlgsave.FileName);
                    }
                }
            }
            exportBase.Dispose();
        }

        /// <summary>
        /// Same sequence with the Excel 2007 exporter, a .xlsx default name and an Xls activity
        /// entry.
        /// </summary>
        private void Menu_Save_XLS_Click(object sender, EventArgs e)
        {
            string fileExt = "xlsx";

            FastReport.Export.ExportBase exportBase = new FastReport.Export.OoXML.Excel2007Export();
            bool OK2save = exportBase.ShowDialog();
            using (SaveFileDialog dlgsave = new SaveFileDialog())
            {
                if (OK2save)
                {
                    dlgsave.Title = "Enregistrer sous ...";
                    dlgsave.Filter = "Fichier Excel 2007|*.xlsx";
                    dlgsave.FileName = FReport.ReportInfo.Name + "." + fileExt;

                    if (dlgsave.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if ((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
                            || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        FReport.Export(exportBase, dlgsave.FileName);
                        // PreviewerActivity
                        Activity.Add(ReportLib.Type.Value.Xls, DateTime.Now, dlgsave.FileName);
                    }
                }
            }
            exportBase.Dispose();
        }

        /// <summary>
        /// Same sequence with the HTML exporter, a .htm default name and an Html activity entry.
        /// </summary>
        private void Menu_Save_HTM_Click(object sender, EventArgs e)
        {
            string fileExt = "htm";

            FastReport.Export.ExportBase exportBase = new FastReport.Export.Html.HTMLExport();
            bool OK2save = exportBase.ShowDialog();
            using (SaveFileDialog dlgsave = new SaveFileDialog())
            {
                if (OK2save)
                {
                    dlgsave.Title = "Enregistrer sous ...";
                    dlgsave.Filter = "Fichier HTML|*.htm";
                    dlgsave.FileName = FReport.ReportInfo.Name + "." + fileExt;

                    if (dlgsave.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if ((AppLib.SoftwareDesc.SoftLicence == AppLib.TLicence.Shareware &&
                            SharewareLib.Key.IsShareware() &&
                            ReportLib.FastReportCtrl.ReportsTree.ReportExistInTree(Path.GetFileNameWithoutExtension(this.MainReportFileName)))
                            || (AppLib.AppData.bart && !AppLib.DataBase.DM && AppLib.Execute.Get() > 5))
                            ReportLib.FastReportCtrl.SetDemoWaterMark(FReport);
                        FReport.Export(exportBase, dlgsave.FileName);
                        Activity.Add(ReportLib.Type.Value.Html, DateTime.Now, dlgsave.FileName);
                    }
                }
            }
            exportBase.Dispose();
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass through, and every other character is
        /// rejected. Enter with numeric text jumps to that page, clamped: 0 becomes 1, and in a
        /// 3-page report 9 becomes 3, with the box corrected to show 3.
        /// </summary>
        private void Ed_CurrentPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar))
            {
                // Accepter les chiffres
            }
            else if (Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == 13 &&
                    CommonLib.Strings.IsNumeric(Ed_CurrentPage.Text))
                {
                    int page = Convert.ToInt32(Ed_CurrentPage.Text);
                    if (page == 0) page = 1;
                    if (page > FRPreviewControl.PageCount) page = FRPreviewControl.PageCount;
                    FRPreviewControl.PageNo = page;
                    if (page != Convert.ToInt32(Ed_CurrentPage.Text))
                        Ed_CurrentPage.Text = page.ToString();
                }
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void FRPreviewControl_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the page label and page box in step however the page changes, whether by buttons,
        /// scrolling or typing.
        /// </summary>
        private void FRPreviewControl_PageChanged(object sender, EventArgs e)
        {
            PreviewToolsBarRefresh();
        }

        /// <summary>
        /// While the edit button is visible, database logins get a connection string pointing at
        /// the local database path. Otherwise the connection string is left as the report supplies
        /// it.
        /// </summary>
        private void FREnvironmentSettings_DatabaseLogin(object sender, FastReport.DatabaseLoginEventArgs e)
        {
            if (Btn_Designer.Visible)
            {
                e.ConnectionString = "data source=" + DataBaseLib.Location.DataBasePath();
            }
        }

        /// <summary>
        /// Rebuilds ActivityXmlDataSet from scratch: an inline schema for ACTIVITY rows, then one
        /// row per recorded action. Type is written as the enum's integer value, Date uses the
        /// current culture's format, and only Description is escaped with SecurityElement.Escape.
        /// </summary>
        private void FastReportPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ActivityXmlDataSet = "<?xml version='1.0'?>" +
                  "<TableDataSet>" +
                    "<xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'>" +
                      "<xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'>" +
                        "<xs:complexType>" +
                          "<xs:choice minOccurs='0' maxOccurs='unbounded'>" +
                            "<xs:element name='ACTIVITY'>" +
                              "<xs:complexType>" +
                                "<xs:sequence>" +
                                  "<xs:element name='Type' type='xs:integer' minOccurs='0' />" +
                                  "<xs:element name='Date' type='xs:string' minOccurs='0' />" +
                                  "<xs:element name='Description' type='xs:string' minOccurs='0' />" +
                                "</xs:sequence>" +
                              "</xs:complexType>" +
                            "</xs:element>" +
                          "</xs:choice>" +
                        "</xs:complexType>" +
                      "</xs:element>" +
                    "</xs:schema>";

            foreach (FastReportPreview.PreviewerActivity.Object ActivityObject in Activity)
            {
                this.ActivityXmlDataSet +=
                        "<ACTIVITY>" +
                        "<Type>" + Convert.ToInt32(ActivityObject.Type).ToString() + "</Type>" +
                        "<Date>" + ActivityObject.TimeDate.ToString() + "</Date>" +
                        "<Description>" + System.Security.SecurityElement.Escape(ActivityObject.Description) + "</Description>" +
                        "</ACTIVITY>";
            }
            // Closes the root element. With no recorded actions the result is the schema alone.
            this.ActivityXmlDataSet += "</TableDataSet>";
        }

    }
}
