/*
 * Static WinForms helpers with nested types, together with two companion classes. WinForm marks
 * tagged controls read-only, measures form borders, and uses those borders to turn a mouse click
 * into screen coordinates for context menus. It also places and sizes forms, toggles a start-up
 * entry in the current user's registry Run key, and saves list box items to a text file or loads
 * them back. DataList writes default column and sort XML and turns XML sort, query and keyword
 * lists into SQL ORDER BY and WHERE fragments, mapping each screen field name through a model
 * field list. DataGridView opens modal field-selection and filter dialogs, placing the first from
 * the same border arithmetic, and hands the edited lists back through ref parameters.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Data;
using DataBaseLib;
using FastReport;
using FastReport.Export.Image;
using Microsoft.Win32;
using MiscCtrl;
using System.Security.Cryptography;
using Application = System.Windows.Forms.Application;

namespace CommonLib
{
    /// <summary>
    /// Holds only static members and nested helper types, so nothing here needs an instance.
    /// </summary>
    public class WinForm
    {
        /// <summary>
        /// Static fields shared by the whole process; nothing in this class reads them, so their
        /// values depend on other code.
        /// </summary>
        public static Color MainColor = Color.White;
        public static String Caption = "";

        public static TStyle Style = TStyle.Default;

        public static void SetFormStyle_(Form AForm, WinForm.TStyle AStyle)
        {
        }

        //===============================================================================================
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        //===============================================================================================
        {
            /// <summary>
            /// Both the initializer and the parameterless constructor give true, so a new instance
            /// starts visible and enabled. ExpandableObjectConverter lets a property of this type
            /// expand into Visible and Enabled in a property grid.
            /// </summary>
            [Description("Visibilité")]            private bool _Visible = true;
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }

            [Description("Activité")]            private bool _Enabled = true;
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }

            //------------------------------------------------------------               
            public ControlState()
            //------------------------------------------------------------   
            {
                Visible = true;
                Enabled = true;
            }

            //------------------------------------------------------------               
            public ControlState(bool _Visible, bool _Enabled)
            //------------------------------------------------------------   
            {
                // The parameters have the same names as the fields and hide them, so these
                // assignments go through the properties to reach the fields.
                Visible = _Visible;
                Enabled = _Enabled;
            }

        }

        /// <summary>
        /// Same two properties as ControlState but with no constructors; the field initializers
        /// alone make a new instance visible and enabled.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState_
        {
            [Description("Visibilité")]
            private bool _Visible = true;
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }

            [Description("Activité")]
            private bool _Enabled = true;
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }
        }

        //===============================================================================================
        public static Point GetCenterFormInScreenLocation(Form aForm)
        //===============================================================================================
        {
            // Uses the full screen bounds, taskbar included. A 1920x1080 screen and an 800x600
            // form give (560, 240); a form larger than the screen gets negative coordinates.
            return new Point((Screen.PrimaryScreen.Bounds.Width - aForm.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - aForm.Height) / 2);
        }
        
        //===============================================================================================
        public static void SetReadOnlyControlsInForm(Form AForm)
        //===============================================================================================
        {
            // "ReadOnly" is the default tag a control needs in order to be locked.
            SetReadOnlyControlsInForm(AForm, "ReadOnly");
        }

                //===============================================================================================
        public static void SetReadOnlyControlsInForm(Form AForm, String ATag)
        //===============================================================================================
        {
            StringCollection lControlList = new StringCollection();

            lControlList.Clear();
            // A null type collects the name of every control at every nesting depth.
            GetControlsList(AForm.Controls, null, ref lControlList);

            for (int k = 0; k < lControlList.Count; k++)
            {
                // Unnamed controls are skipped because they cannot be looked up by name.
                if (lControlList[k] != "")
                {
                    // The search runs through all nested containers and takes the first match, so
                    // if two controls share a name, the first one found is handled for both
                    // entries.
                    Control lForm = AForm.Controls.Find(lControlList[k].ToString(), true)[0];
                    if (null != lForm.Tag && lForm.Tag.ToString() == ATag)
                    {
                        // Types are compared exactly, so a class derived from one of these control
                        // types is left untouched.
                        if (lForm.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            ((System.Windows.Forms.TextBox)lForm).TabStop = false;
                            ((System.Windows.Forms.TextBox)lForm).ReadOnly = true;
                            ((System.Windows.Forms.TextBox)lForm).BackColor = Color.WhiteSmoke;
                        }


                        // ReadOnly on a NumericUpDown only blocks typing, so the step is set to 0
                        // and arrow keys are ignored to keep the buttons and keys from changing
                        // the value.
                        if (lForm.GetType() == typeof(NumericUpDown))
                        {
                            ((NumericUpDown)lForm).Increment = 0;
                            ((NumericUpDown)lForm).InterceptArrowKeys = false;
                            ((NumericUpDown)lForm).TabStop = false;
                            ((NumericUpDown)lForm).ReadOnly = true;
                            ((NumericUpDown)lForm).BackColor = Color.WhiteSmoke;
                        }

                        if (lForm.GetType() == typeof(NumericTextBox))
                        {
                            ((NumericTextBox)lForm).TabStop = false;
                            ((NumericTextBox)lForm).ReadOnly = true;
                            ((NumericTextBox)lForm).BackColor = Color.WhiteSmoke;
                        }

                        // CheckBox has no ReadOnly property, so it is disabled instead; GlassBtn
                        // is disabled the same way.
                        if (lForm.GetType() == typeof(CheckBox))
                        {
                            ((CheckBox)lForm).Enabled = false;
                        }

                        if (lForm.GetType() == typeof(GlassCtrl.GlassBtn))
                        {                         
                            ((GlassCtrl.GlassBtn)lForm).Enabled = false;
                        }

                        // These custom controls are locked through their own ReadOnly property and
                        // keep their Enabled state.
                        if (lForm.GetType() == typeof(NumComboBox))
                        {
                            ((NumComboBox)lForm).ReadOnly = true;
                        }

                        if (lForm.GetType() == typeof(DataComboBox))
                        {
                            ((DataComboBox)lForm).ReadOnly = true;
                        }

                        if (lForm.GetType() == typeof(ModDateTimePicker))
                        {
                            ((ModDateTimePicker)lForm).ReadOnly = true;
                        }
                    }
                }
            }
        }

        //===============================================================================================
        public static void GetControlsList(Control.ControlCollection AControls, Type AType, ref StringCollection AControlsName)
        //===============================================================================================
        {
            // Walks the tree depth first, adding each parent before its children. Names are
            // appended to whatever the collection already holds, so callers clear it first.
            foreach (Control lControl in AControls)
            {
                // Matching is on the exact runtime type, or on every control when AType is null.
                if (lControl.GetType() == AType || AType == null) AControlsName.Add(lControl.Name.ToString());
                if (0 < lControl.Controls.Count) GetControlsList(lControl.Controls, AType, ref AControlsName);
            }
        }

        //===============================================================================================
        public static int GetLeftBorderWidth(Form AForm)
        //===============================================================================================
        {
            // Splits the outer-minus-client width evenly between the left and right borders: Width
            // 816 with ClientSize.Width 800 gives 8.
            return (AForm.Width - AForm.ClientSize.Width) / 2;
        }

        //===============================================================================================
        public static int GetTopBorderWidth(Form AForm)
        //===============================================================================================
        {
            // Takes what is left of the height after the client area and one bottom border, which
            // is assumed equal to a side border. Height 639, client height 600 and a side border
            // of 8 give 31 for the title bar and top border.
            return (AForm.Height - AForm.ClientSize.Height - (AForm.Width - AForm.ClientSize.Width) / 2);
        }

        //===============================================================================================
        public static int GetBottomBorderWidth(Form AForm)
        //===============================================================================================
        {
            // Uses the same value as a side border, which GetTopBorderWidth also assumes for the
            // bottom.
            return (AForm.Width - AForm.ClientSize.Width) / 2;
        }

        //===============================================================================================
        public static void ShowMenu(int AX, int AY, Form AForm, ContextMenuStrip AMenu, MouseEventArgs AMouseEventArgs, int ABaseX, int ABaseY)
        //===============================================================================================
        {
            // Finds the screen position of the form's client origin (form position plus borders),
            // then offsets it by ABaseX - mouse X + AX. Left 100, border 8, ABaseX 50, e.X 10 and
            // AX 0 give 148.
            int lLeft = AForm.Left + ABaseX - AMouseEventArgs.X + GetLeftBorderWidth(AForm) + AX;
            int lTop = AForm.Top + ABaseY - AMouseEventArgs.Y + GetTopBorderWidth(AForm) + AY;

            AMenu.Show(lLeft, lTop);

            // A second Show at the same point is made only when the menu reports 0,0 for its
            // position after the first.
            if (0 == AMenu.Left && 0 == AMenu.Top)
            {
                AMenu.Hide();
                AMenu.Show(lLeft, lTop);
            }
        }

        //===============================================================================================
        public static void MenuTopButtonPosition(Form AForm, ContextMenuStrip AMenu, MouseEventArgs AMouseEventArgs, int ABaseY)
        //===============================================================================================
        {
            int lHeight = 0;

            for (int k = 0; k < AMenu.Items.Count; k++)
            {
                // Only visible items count toward the height that lifts the menu.
                if (AMenu.Items[k].Visible) lHeight = lHeight + AMenu.Items[k].Height;
            }

            // Puts the menu's top edge so that its visible items end 5 pixels above the vertical
            // point worked out as in ShowMenu, without the AY offset.
            AMenu.Top = AForm.Top + ABaseY - AMouseEventArgs.Y + GetTopBorderWidth(AForm) - lHeight - 5;
        }

        //===============================================================================================
        public static int MenuHeight(ContextMenuStrip _ContextMenu)
        //===============================================================================================
        {
            // Starts from 5 and adds every item, hidden ones included, unlike
            // MenuTopButtonPosition, which counts only visible items.
            int lHauteur = 5;

            for (int k = 0; k < _ContextMenu.Items.Count; k++)
            {
                lHauteur = lHauteur + _ContextMenu.Items[k].Height;
            }

            return lHauteur;
        }

        //===============================================================================================
        public static Point ReplaceInWorkingArea(Point aLocation, Size aSize)
        //===============================================================================================
        {
            // Pulls a location back only past the right and bottom edges, with the working area's
            // Width and Height as limits measured from 0. With a 1920x1040 area, (1800, 100) and a
            // 300x200 size give (1620, 100). Left and top are not clamped.
            int lX = aLocation.X;
            if (lX + aSize.Width > Screen.PrimaryScreen.WorkingArea.Width) lX = Screen.PrimaryScreen.WorkingArea.Width - aSize.Width;
            int lY = aLocation.Y;
            if (lY + aSize.Height > Screen.PrimaryScreen.WorkingArea.Height) lY = Screen.PrimaryScreen.WorkingArea.Height - aSize.Height;

            return new Point(lX, lY);        
        }

        //===============================================================================================
        public static void WindowStateForNetBookDisplayFormat(Form AForm)
        //===============================================================================================
        {
            // When SystemMisc.IsNetBookDisplayFormat is true, the form opens maximized; otherwise
            // it keeps its size and cannot be maximized.
            if (SystemMisc.IsNetBookDisplayFormat())
            {
                AForm.WindowState = FormWindowState.Maximized;
            }
            else AForm.MaximizeBox = false;        
        }

        //===============================================================================================
        public static void MainFormPosition(Form AForm, bool AMainFormMaximized, int AMainFormWidth, int AMainFormHeight)
        //===============================================================================================
        {
            if (AMainFormMaximized)
            {
                AForm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Goes on if either saved dimension reaches the form's minimum; the next check
                // requires both to fit on the primary screen, or the form keeps its current size.
                if (AMainFormWidth >= AForm.MinimumSize.Width || AMainFormHeight >= AForm.MinimumSize.Height)
                {
                    int lScreenHeight = Screen.PrimaryScreen.Bounds.Height;
                    int lScreenWidth = Screen.PrimaryScreen.Bounds.Width;

                    if (AMainFormHeight <= lScreenHeight && AMainFormWidth <= lScreenWidth)
                    {
                        // Moves the form before resizing it, using the current size, so it keeps
                        // its center. Height 600 shrinking to 500 moves Top down by 50.
                        AForm.Top = AForm.Top + (AForm.Height - AMainFormHeight) / 2;
                        AForm.Left = AForm.Left + (AForm.Width - AMainFormWidth) / 2;
                        AForm.Height = AMainFormHeight;
                        AForm.Width = AMainFormWidth;
                    }
                }
            }
        }

        //===============================================================================================
        public static Rectangle GetVisibleRectangle(Control child)
        //===============================================================================================
        {
            // Starts from the child's client area in screen coordinates and intersects it with
            // each ancestor's client area, the child itself first, which changes nothing. What
            // remains is the part not clipped by any container, or an empty rectangle if none.
            Rectangle r = child.RectangleToScreen(child.ClientRectangle);
            Control lControl = child;

            while (lControl != null)
            {
                r = Rectangle.Intersect(r, lControl.RectangleToScreen(lControl.ClientRectangle));
                lControl = lControl.Parent;
            }

            // Returns the result in the parent's client coordinates, the same frame as the child's
            // Bounds, so the child must have a parent.
            r = child.Parent.RectangleToClient(r);

            return r;
        }

        //================================================================================================
        public class RunOnStart
        //================================================================================================
        {
            //===============================================================================================
            public static void Enable(String aAppName)
            //===============================================================================================
            {
                // Writes an entry only when none exists, so an entry that already points to
                // another executable path is kept as it is.
                if (!Enabled(aAppName))
                {
                    // The value name is aAppName and its data is the running executable's path,
                    // under the current user's Run key.
                    RegistryKey RKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    RKey.SetValue(aAppName, Application.ExecutablePath);
                    RKey.Close();
                    RKey = null;
                }
            }            

            //===============================================================================================
            public static void Disable(String aAppName)
            //===============================================================================================
            {
                // Deletes the entry only when Enabled finds one.
                if (Enabled(aAppName))
                {
                    RegistryKey RKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    RKey.DeleteValue(aAppName);
                    RKey.Close();
                    RKey = null;
                }
            }

            //===============================================================================================
            public static Boolean Enabled(String aAppName)
            //===============================================================================================
            {
                Boolean lReturn = false;

                RegistryKey RKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                // A missing value reads back as the "" default, so an entry counts as present only
                // if its data is not empty.
                if (RKey.GetValue(aAppName, "").ToString() != "") lReturn = true;

                RKey.Close();
                RKey = null;

                return lReturn;
            }
        }

        //================================================================================================
        public class DataGridView
        //================================================================================================
        {
        }

        //================================================================================================
        public class ListBox
        //================================================================================================
        {
            //===============================================================================================
            public static void SaveToFile(System.Windows.Forms.ListBox.ObjectCollection AItems, String AFileName)
            //===============================================================================================
            {
                // Overwrites the file, writing each item's ToString on its own line in item order.
                using (StreamWriter lStreamWriter = new StreamWriter(AFileName))
                {
                    for (int i = 0; i <= AItems.Count - 1; i++)
                    {
                        lStreamWriter.WriteLine(AItems[i]);
                    }
                }
            }

            //===============================================================================================
            public static void LoadFromFile(System.Windows.Forms.ListBox.ObjectCollection AItems, String AFileName)
            //===============================================================================================
            {
                // When the file does not exist, the items are left as they are; otherwise they are
                // cleared before loading.
                if (File.Exists(AFileName))
                {
                    AItems.Clear();

                    using (StreamReader lStreamReader = new StreamReader(AFileName))
                    {
                        String lLine;

                        while ((lLine = lStreamReader.ReadLine()) != null)
                        {
                            // Every item comes back as a string, whatever type was saved, and one
                            // line becomes one item.
                            AItems.Add(lLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Style choices for the static Style field.
        /// </summary>
        public enum TStyle { Default, Black, LightBlack, LightGray, LightBlue, DarkBlue} ;      
    }

    //===============================================================================================================
    public class DataList
    //===============================================================================================================
    {
        //===================================================================
        public static String GetDefaultColumnsXml(String[] aColumnsList)
        //===================================================================
        {
            // For { "Id", "Name" } this yields two Column elements named '1' and '2', holding
            // FieldName Id and Name. Field names go in verbatim. A null or empty array yields an
            // empty Columns element.
            String lXmlColumnsList = "<Columns>\n";

            int j = 1;

            if (null != aColumnsList && aColumnsList.Length > 0)
            {
                foreach (String lFieldName in aColumnsList)
                {
                    lXmlColumnsList = lXmlColumnsList + "<Column name='" + j.ToString() + "'>\n";
                    lXmlColumnsList = lXmlColumnsList + "<FieldName>" + lFieldName + "</FieldName>\n";
                    lXmlColumnsList = lXmlColumnsList + "</Column>\n";

                    j = j + 1;
                }
            }

            lXmlColumnsList = lXmlColumnsList + "</Columns>";

            return lXmlColumnsList;
        }

        //===================================================================
        public static String GetDefaultSortXml(String[,] aSortList)
        //===================================================================
        {
            // Each row of the 2D array is one column: [i,0] is the field name and [i,1] the sort
            // text, e.g. { { "Name", "DESC" } } gives a Column named '1' with FieldName Name and
            // Sort DESC. The array must not be null.
            String lXmlSortList = "<Columns>\n";

            int j = 1;

            if (aSortList.Length > 0)
            {
                for (int i = 0; i <= aSortList.GetUpperBound(0); i++)
                {
                    lXmlSortList = lXmlSortList + "<Column name='" + j.ToString() + "'>\n";
                    lXmlSortList = lXmlSortList + "<FieldName>" + aSortList[i,0] + "</FieldName>\n";
                    lXmlSortList = lXmlSortList + "<Sort>" + aSortList[i,1] + "</Sort>\n";
                    lXmlSortList = lXmlSortList + "</Column>\n";

                    j = j + 1;
                }
            }

            lXmlSortList = lXmlSortList + "</Columns>";

            return lXmlSortList;
        }

        //===============================================================================================================
        public class Xml
        //===============================================================================================================
        {
            //===================================================================
            public static String[] GetNameList(String aXmlFieldsList)
            //===================================================================
            {
                String NameList = "";
                XmlDocument lXmlDoc = new System.Xml.XmlDocument();
                // XmlResolver is null, so external references in the text are not resolved during
                // loading.
                lXmlDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlFieldsList)) { XmlResolver = null });

                // Each value GetNodeNameList yields is put into an XPath as a name attribute, and
                // the FieldName under that Column is read.
                if (null != XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                {
                    foreach (String lColumnName in XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                    {
                        String lFieldName = XmlLib.Struc.GetNodeContent(lXmlDoc, "Columns/Column[@name='" + lColumnName + "']/FieldName");

                        if (NameList != String.Empty) NameList = NameList + " ";
                        NameList = NameList + lFieldName;
                    }
                }

                // Returns null rather than an empty array when no field name was gathered.
                if (NameList != String.Empty) return NameList.Split(' '); else return null;
            }
        }

        //===============================================================================================================
        public class Sql
        //===============================================================================================================
        {
            //===================================================================
            public static String GetSortString(String aXmlModelFieldsList, String aXmlSortList, String aDefault)
            //===================================================================
            {
                String lReturn = "";

                // An empty sort XML skips parsing and leaves only the default.
                if (aXmlSortList != String.Empty)
                {
                    XmlDocument lXmlDoc = new System.Xml.XmlDocument();
                    lXmlDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(aXmlSortList)) { XmlResolver = null });

                    if (null != XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                    {
                        foreach (String lColumnName in XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                        {
                            String lFieldName = XmlLib.Struc.GetNodeContent(lXmlDoc, "Columns/Column[@name='" + lColumnName + "']/FieldName");
                            String lSort = XmlLib.Struc.GetNodeContent(lXmlDoc, "Columns/Column[@name='" + lColumnName + "']/Sort");

                            if (lReturn != "") lReturn = lReturn + ", ";
                            // Each screen field name is replaced by what
                            // XmlLib.DataBaseModel.GetData returns from the model list's Sql
                            // entry. The Sort text is added with a space only when present, e.g.
                            // Name DESC and Id with no sort give "<sql for Name> DESC, <sql for
                            // Id>".
                            lReturn = lReturn + XmlLib.DataBaseModel.GetData(aXmlModelFieldsList, "Name", "Sql", lFieldName) + (lSort != "" ? " " + lSort : "");
                        }
                    }
                }

                // The default is used only when the XML produced nothing.
                if (lReturn == "")
                {
                    lReturn = lReturn + aDefault;
                }

                // The prefix is added only to a non-empty result, so an empty sort list with an
                // empty default returns "".
                if (lReturn != "") lReturn = "ORDER BY " + lReturn;

                return lReturn;
            }

            //===================================================================
            public static String GetWhereString(String _XmlModelFieldsList, String _XmlQueryList, bool _AddWhere)
            //===================================================================
            {
                String lReturn = "";

                if (_XmlQueryList != String.Empty)
                {
                    // Any exception during parsing or building ends processing; the text built so
                    // far is kept and still gets the WHERE prefix.
                    try
                    {
                        XmlDocument lXmlDoc = new System.Xml.XmlDocument();
                        lXmlDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlQueryList)) { XmlResolver = null });
                        if (null != XmlLib.Struc.GetNodeNameList(lXmlDoc, "Query/Line"))
                        {
                            foreach (String lColumnName in XmlLib.Struc.GetNodeNameList(lXmlDoc, "Query/Line"))
                            {
                                String lFieldNameScreen = XmlLib.Struc.GetNodeContent(lXmlDoc, "Query/Line[@name='" + lColumnName + "']/FieldName");
                                String lCondition = XmlLib.Struc.GetNodeContent(lXmlDoc, "Query/Line[@name='" + lColumnName + "']/Condition");
                                String lFieldName = XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "Sql", lFieldNameScreen);
                                String lData = XmlLib.Struc.GetNodeContent(lXmlDoc, "Query/Line[@name='" + lColumnName + "']/Data");
                                // Data is unescaped from XML first and only then passed to
                                // Strings.DoubleQuote before it goes into the SQL text.
                                lData = XmlLib.Strings.XmlCharToSpecChar(lData);
                                lData = Strings.DoubleQuote(lData);                                
                                String lOperator = XmlLib.Struc.GetNodeContent(lXmlDoc, "Query/Line[@name='" + lColumnName + "']/Operator");
                                lOperator = XmlLib.Strings.XmlCharToSpecChar(lOperator);

                                // A % anywhere in the data, or a "%" operator, turns the operator
                                // into like. A like without % gets one appended, so Data "Dup"
                                // with Operator "%" gives like 'Dup%'.
                                if (lData.IndexOf("%") > -1 || lOperator == "%") lOperator = " like ";
                                if (lOperator == " like ") if (lData.IndexOf("%") == -1) lData = lData + "%";

                                Type lDataType = DataBaseLib.Common.StrTypeToDataType(XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "DataType", lFieldNameScreen));

                                // A line is used only when its data is not blank and the mapped
                                // SQL name differs from the screen name.
                                if (lData.Trim() != String.Empty && lFieldNameScreen != lFieldName)
                                {
                                    // The Condition of every line after the first goes between it
                                    // and the previous clause; the first line's Condition is not
                                    // used.
                                    if (lReturn != "") lReturn = lReturn + " " + lCondition + " ";

                                    if (lDataType == typeof(string))
                                    {
                                        // For non-like operators the operator goes in exactly as
                                        // stored, with no spaces added, e.g. field='x'.
                                        lReturn = lReturn + lFieldName + lOperator + "'" + lData + "'";
                                    }
                                    else if (lDataType == typeof(int) || lDataType == typeof(decimal))
                                    {
                                        decimal lNumber;
                                        // Commas become dots before an invariant-culture parse, so
                                        // "1,5" becomes 1.5; text that fails to parse leaves
                                        // lNumber at 0.
                                        Decimal.TryParse(lData.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out lNumber);
                                        lReturn = lReturn + lFieldName + lOperator + lNumber.ToString(CultureInfo.InvariantCulture);
                                    }
                                    else if (lDataType == typeof(Boolean))
                                    {
                                        // Only "true" and "1" map to 1; any other text maps to 0.
                                        lData = (lData == "true" || lData == "1") ? "1" : "0";
                                        lReturn = lReturn + lFieldName + lOperator + lData;
                                    }
                                    else if (lDataType == typeof(DateTime) && DatesTimes.TestDateStr(lData))
                                    {
                                        // Dates are added only when DatesTimes.TestDateStr accepts
                                        // the text; the comparison text comes from
                                        // DataBaseLib.Sql.SQLite.Date.CompareExpression.
                                        lReturn = lReturn + DataBaseLib.Sql.SQLite.Date.CompareExpression(lFieldName, lOperator, Convert.ToDateTime(lData));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // WHERE is added only when requested and when at least one clause was built.
                if (lReturn != "") lReturn = (_AddWhere ? "WHERE ":"") + lReturn;

                return lReturn;
            }

            //===================================================================
            public static String GetKeywordsWhereString(String _XmlModelFieldsList, String _XmlKeywordsList, String _Keywords)
            //===================================================================
            {
                String lReturn = "";
                // Line breaks become spaces before splitting on single spaces; an empty or
                // double-spaced input yields empty keywords, each giving like '%%'.
                String[] lKeywordsList = _Keywords.Replace("\r\n", " ").Trim().Split(' ');

                if (_XmlKeywordsList != String.Empty)
                {
                    XmlDocument lXmlDoc = new System.Xml.XmlDocument();
                    lXmlDoc.Load(new System.Xml.XmlTextReader(new System.IO.StringReader(_XmlKeywordsList)) { XmlResolver = null });
                    if (null != XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                    {
                        foreach (String lColumnName in XmlLib.Struc.GetNodeNameList(lXmlDoc, "Columns/Column"))
                        {
                            String lFieldNameScreen = XmlLib.Struc.GetNodeContent(lXmlDoc, "Columns/Column[@name='" + lColumnName + "']/FieldName");
                            String lFieldName = XmlLib.DataBaseModel.GetData(_XmlModelFieldsList, "Name", "Sql", lFieldNameScreen);

                            // Columns whose mapped SQL name equals the screen name are skipped.
                            if (lFieldNameScreen != lFieldName)
                            {
                                String lKeywordsQuery = "";

                                foreach (String lKeyword in lKeywordsList)
                                {
                                    if (lKeywordsQuery != String.Empty) lKeywordsQuery = lKeywordsQuery + " AND ";
                                    // Within one column every keyword must match: keywords "red
                                    // car" on column A give (A like '%red%' AND A like '%car%').
                                    lKeywordsQuery = lKeywordsQuery + lFieldName + " like '%" + Strings.DoubleQuote(lKeyword) + "%'";
                                }

                                if (lKeywordsQuery != "")
                                {
                                    // Column groups are joined with OR, so a row matches if any
                                    // one column holds all the keywords.
                                    if (lReturn != String.Empty) lReturn = lReturn + " OR ";
                                    lReturn = lReturn + "(" + lKeywordsQuery + ")";
                                }
                            }
                        }
                    }                    
                }

                // No WHERE prefix is added here; the caller joins the result to its own query.
                return lReturn;
            }
        }
    }

    public class DataGridView
    {
        //================================================================================        
        public static Boolean CheckFieldsListDlg(Object sender, Form aForm, MouseEventArgs aMouseEventArgs, int aBaseX, int aBaseY, ref String[] aSortFieldsList)
        //================================================================================
        {
            Boolean lRetour = false;

            using (CommonForm.DataCheckFieldsList lCheckFieldsList = new CommonForm.DataCheckFieldsList())
            {
                // Left edge follows the same arithmetic as WinForm.ShowMenu without an offset. The
                // top subtracts the dialog height so the dialog sits above the click point.
                lCheckFieldsList.Left = aForm.Left + aBaseX - aMouseEventArgs.X + WinForm.GetLeftBorderWidth(aForm);
                lCheckFieldsList.Top = aForm.Top + aBaseY - aMouseEventArgs.Y + WinForm.GetTopBorderWidth(aForm) - lCheckFieldsList.Height;

                using (Graphics lFormGraphics = aForm.CreateGraphics())
                {
                    using (Bitmap lBitmap = new Bitmap(aForm.Width, aForm.Height))
                    {
                        // DrawToBitmap paints the whole form, borders included, so the source
                        // rectangle below uses offsets from the form's outer Left and Top.
                        aForm.DrawToBitmap(lBitmap, new Rectangle(0, 0, aForm.Width, aForm.Height));

                        using (Bitmap lBackGround = new Bitmap(lCheckFieldsList.Width, lCheckFieldsList.Height))
                        {
                            Graphics lCheckFieldsListGraphics = Graphics.FromImage(lBackGround);

                            // Copies the part of the form that the dialog will cover into a bitmap
                            // of the dialog's size.
                            lCheckFieldsListGraphics.DrawImage(lBitmap,
                                new Rectangle(0, 0, lCheckFieldsList.Width, lCheckFieldsList.Height),
                                new Rectangle(lCheckFieldsList.Left - aForm.Left, lCheckFieldsList.Top - aForm.Top, lCheckFieldsList.Width, lCheckFieldsList.Height),
                                GraphicsUnit.Pixel);

                            // A separate Bitmap copy is handed over because lBackGround is
                            // disposed when its using block ends.
                            lCheckFieldsList.BackImage = new Bitmap(lBackGround);

                            lBitmap.Dispose();
                        }
                    }
                }

                // The list goes in before ShowDialog and is read back after it closes; the ref
                // parameter receives whatever the dialog holds then.
                lCheckFieldsList.SortFieldsList = aSortFieldsList;

                lCheckFieldsList.ShowDialog();

                aSortFieldsList = lCheckFieldsList.SortFieldsList;

                // The return value is the dialog's Change flag.
                lRetour = lCheckFieldsList.Change;
            }

            return lRetour;
        }

        //================================================================================        
        public static Boolean FilterDlg(String[] aFieldsList, ref String[] aQueryList)
        //================================================================================
        {
            Boolean lRetour = false;

            using (CommonForm.MultiQuerySelection lMultiQuerySelection = new CommonForm.MultiQuerySelection())
            {
                lMultiQuerySelection.FieldsList = aFieldsList;
                // Like CheckFieldsListDlg, the query list goes in before the modal dialog opens
                // and is read back into the ref parameter after it closes. The dialog's Change
                // flag is the return value.
                lMultiQuerySelection.QueryList = aQueryList;

                lMultiQuerySelection.ShowDialog();
                
                aQueryList = lMultiQuerySelection.QueryList;

                lRetour = lMultiQuerySelection.Change;
            }

            return lRetour;
        }
    }
}
