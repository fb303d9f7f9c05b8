/*
 * Provides a two-list column picker: fields from a DataSet XML go into an "available" list, and
 * the user moves them into an ordered "selected" list. Set() parses XmlFieldsDataSetString and
 * fills the available list, filtered by a validity flag column and by GroupsList. It then fills
 * the selected list from XmlSelectedColumnsString, or from a default flag column when that string
 * is empty, and strips the selected fields from the available list. The button handlers move
 * FieldObject items between the lists and reorder the selected list with wrap-around; Get() then
 * writes the selected order back into XmlSelectedColumnsString. Callers set the string properties,
 * call Set(), and read XmlSelectedColumnsString only after calling Get().
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using GfxLib;

namespace MiscCtrl
{
    public class SelectQueryColumnsListCtrl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Ordered FieldObject items; this order is what Get() serializes, and Btn_Up/Btn_Down
        /// change it.
        /// </summary>
        private System.Windows.Forms.ListBox Lb_SelectedList;
        /// <summary>
        /// FieldObject items that can still be added; Set() removes any whose Name is already
        /// selected.
        /// </summary>
        private System.Windows.Forms.ListBox Lb_AvailableList;
        private System.Windows.Forms.Label Lab_AvailableList;
        private System.Windows.Forms.Label Lab_SelectedList;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private ImageBtn Btn_Up;
        private ImageBtn Btn_Down;
        private WebFlatBtn Btn_Add;
        private WebFlatBtn Btn_Remove;
        private WebFlatBtn Btn_RemoveAll;

        /// <summary>
        /// List item pairing a field Name, which is the key matched by Set() and written by Get(),
        /// with a Title, which is the text the ListBox shows.
        /// </summary>
        public class FieldObject
        {
            // DECLARATION DES VARIABLES.

            private string _Name = "";
            private string _Title = "";

            // INITIALISATIONS.

            public FieldObject(string aName, string aTitle)
            {
                _Name = aName;
				this._Title = aTitle;
			}

			public string Name
			{
				get { return _Name; }
				set { _Name = value; }
			}

			public string Title
			{
				get { return _Title; }
				set { _Title = value; }
			}

            /// <summary>
            /// The ListBox draws items through ToString, so users see the Title while the code
            /// compares Names.
            /// </summary>
            public override String ToString()
            {
                return _Title;
            }
        }

        /// <summary>
        /// Holds a condition, field name, operator and data value as strings; shown in a list, it
        /// displays FieldName.
        /// </summary>
        public class QueryObject
        {
            // DECLARATION DES VARIABLES.

            private string _Condition = "";
            private string _FieldName = "";
            private string _Operator = "";
            private string _Data = "";

            // INITIALISATIONS.

            public QueryObject(string aCondition, string aFieldName, string aOperator, string aData)
            {
                _FieldName = aFieldName;
				this._Condition = aCondition;
				this._Operator = aOperator;
				this._Data = aData;
			}

			public string Condition
			{
				get { return _Condition; }
				set { _Condition = value; }
			}

			public string FieldName
			{
				get { return _FieldName; }
				set { _FieldName = value; }
			}

			public string Operator
			{
				get { return _Operator; }
				set { _Operator = value; }
			}

			public string Data
			{
				get { return _Data; }
				set { _Data = value; }
			}

            public override string ToString()
            {
                return FieldName;
            }
        }

        // DECLARATION DES VARIABLES.

        private Type DataType = typeof(string);
        /// <summary>
        /// Boolean column in DATAFIELDS that marks a row as offered; Set() lists nothing when the
        /// table has no column of this name.
        /// </summary>
        private string _AvailableValidityColumn = "Column";
        /// <summary>
        /// Boolean column marking rows to preselect, consulted only when XmlSelectedColumnsString
        /// is empty.
        /// </summary>
        private string _DefaultSelectedValidityColumn = "Selected";
        /// <summary>
        /// When non-null, only rows whose "Group" value is found in this array are offered; null
        /// accepts every group.
        /// </summary>
        private string[] _GroupsList = null;
        /// <summary>
        /// Combined with an empty DefaultSelectedValidityColumn, makes Set() preselect every valid
        /// row.
        /// </summary>
        private bool _SelectAllIfSelectedEmpty = true;
        /// <summary>
        /// Both input to Set() and output of Get(), shaped as &lt;Columns&gt;&lt;Column
        /// name='n'&gt;&lt;FieldName&gt;...&lt;/FieldName&gt;&lt;/Column&gt;&lt;/Columns&gt;.
        /// </summary>
        private string _XmlSelectedColumnsString = String.Empty;
        /// <summary>
        /// DataSet XML that must contain a DATAFIELDS table with Name and Title columns, plus Group
        /// when GroupsList is set.
        /// </summary>
        private string _XmlFieldsDataSetString = String.Empty;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // INITIALISATIONS.

        public SelectQueryColumnsListCtrl()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();
            // Double buffering with user painting and ResizeRedraw limits flicker while the
            // control is resized.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        // MESSAGES PRIVES.

        private void Ctrl_Load(object sender, System.EventArgs e)
        {
            // Layout comes before button states; the lists may already have been filled by Set()
            // before the control loads.
            this.ControlsSize();
            this.ControlsState();
        }

        private void Ctrl_Resize(object sender, System.EventArgs e)
        {
            this.ControlsSize();
        }

        /// <summary>
        /// Every fixed offset passes through the scale factor. At factor 1, with the control 745
        /// wide and Btn_Add 50 wide, each list is (745-50-40)/2 = 327 wide, Btn_Add sits at x 347
        /// and the selected list at x 418.
        /// </summary>
        private void ControlsSize()
        {
            Lab_AvailableList.Top = GfxLib.Screen.Scale.Factor.ToInt(5);
            Lab_AvailableList.Left = GfxLib.Screen.Scale.Factor.ToInt(0);
            Lb_AvailableList.Top = Lab_AvailableList.Top + GfxLib.Screen.Scale.Factor.ToInt(15);
            Lb_AvailableList.Left = 0;
            Lb_AvailableList.Width = ((this.Width - Btn_Add.Width) - GfxLib.Screen.Scale.Factor.ToInt(40)) / 2;
            // Each list stretches from below its label to the bottom edge of the control.
            Lb_AvailableList.Height = this.Height - Lb_AvailableList.Top;
            Btn_Add.Top = Lab_AvailableList.Top + GfxLib.Screen.Scale.Factor.ToInt(30);
            Btn_Add.Left = Lb_AvailableList.Left + Lb_AvailableList.Width + GfxLib.Screen.Scale.Factor.ToInt(20);
            Btn_Remove.Top = Btn_Add.Top + GfxLib.Screen.Scale.Factor.ToInt(25);
            Btn_Remove.Left = Btn_Add.Left;
            Btn_RemoveAll.Top = Btn_Remove.Top + GfxLib.Screen.Scale.Factor.ToInt(30);
            Btn_RemoveAll.Left = Btn_Add.Left;
            Lab_SelectedList.Top = Lab_AvailableList.Top;
            // The selected list is right-aligned and mirrors the width of the available list.
            Lab_SelectedList.Left = this.Width - Lb_AvailableList.Width;
            Lb_SelectedList.Top = Lab_AvailableList.Top + GfxLib.Screen.Scale.Factor.ToInt(15);
            Lb_SelectedList.Left = this.Width - Lb_AvailableList.Width;
            Lb_SelectedList.Width = Lb_AvailableList.Width;
            Lb_SelectedList.Height = Lb_AvailableList.Height;
            Btn_Up.Top = GfxLib.Screen.Scale.Factor.ToInt(9);
            Btn_Up.Left = this.Width - Btn_Up.Width - Btn_Down.Width - GfxLib.Screen.Scale.Factor.ToInt(1);
            Btn_Down.Top = Btn_Up.Top;
            Btn_Down.Left = this.Width - Btn_Down.Width;
        }

        /// <summary>
        /// The click handlers index with SelectedIndex and SelectedItem without checking them, so
        /// these rules are what keep them valid. Remove and RemoveAll need a selected item in the
        /// selected list. Up and Down need at least two items and a selection. Add needs a
        /// selection in the available list.
        /// </summary>
        private void ControlsState()
        {
            if (Lb_SelectedList.Items.Count==0 || Lb_SelectedList.SelectedItem==null)
            {
                Btn_Remove.Enabled = false;
                Btn_RemoveAll.Enabled = false;
            }
            else
            {
                Btn_Remove.Enabled = true;
                Btn_RemoveAll.Enabled = true;
            }
            if (Lb_SelectedList.Items.Count>1 && Lb_SelectedList.SelectedItem!=null)
            {
                Btn_Up.Enabled = true;
                Btn_Down.Enabled = true;
            }
            else
            {
                Btn_Up.Enabled = false;
                Btn_Down.Enabled = false;
            }
            if (Lb_AvailableList.Items.Count==0 || Lb_AvailableList.SelectedItem==null)
            {
                Btn_Add.Enabled = false;
            }
            else
            {
                Btn_Add.Enabled = true;
            }
		}

		// MESSAGES PUBLICS.

        public void Set()
        {
            // Remplir la liste de toutes les colonnes disponibles.
            DataSet ds = new DataSet();
            // A null XmlResolver keeps the reader from fetching external DTDs or entities named in
            // the XML.
            XmlTextReader FieldsReader = new XmlTextReader(new StringReader(XmlFieldsDataSetString));
            FieldsReader.XmlResolver = null;
            ds.ReadXml(FieldsReader);
            Lb_AvailableList.Items.Clear();
            // The XML must define a DATAFIELDS table; the Tables indexer yields null for an
            // unknown name.
            if (ds.Tables["DATAFIELDS"].Columns.IndexOf(AvailableValidityColumn) != -1)
            {
                for (int RowIndex = 0; RowIndex <= ds.Tables["DATAFIELDS"].Rows.Count - 1; RowIndex++)
                {
                    // DBNull is tested first because Convert.ToBoolean cannot convert DBNull; a
                    // row is offered only when its flag converts to true.
                    if (AvailableValidityColumn == String.Empty || (ds.Tables["DATAFIELDS"].Rows[RowIndex][AvailableValidityColumn] != System.DBNull.Value && Convert.ToBoolean(ds.Tables["DATAFIELDS"].Rows[RowIndex][AvailableValidityColumn])))
                    {
                        bool GroupIsAccepted = true;
                        if (GroupsList != null)
                        {
                            // A Find result of -1 means the row's Group is not in GroupsList, so
                            // the row is rejected.
                            if (CommonLib.StringsArray.Find(GroupsList, ds.Tables["DATAFIELDS"].Rows[RowIndex]["Group"].ToString()) == -1)
                                GroupIsAccepted = false;
                        }
                        if (GroupIsAccepted)
                            Lb_AvailableList.Items.Add(new FieldObject(ds.Tables["DATAFIELDS"].Rows[RowIndex]["Name"].ToString(), DataBaseLib.Sql.SQLite.ReplaceSqlExpression(ds.Tables["DATAFIELDS"].Rows[RowIndex]["Title"].ToString())));
                    }
                }
            }
            Lb_AvailableList.Update();

            // Remplir la liste de toutes les colonnes sélectionnées.
            Lb_SelectedList.Items.Clear();
            // A saved selection takes priority over the default flags; only an empty string falls
            // back to them.
            if (XmlSelectedColumnsString != String.Empty)
            {
                XmlDocument xd = new XmlDocument();
                XmlTextReader SelectedReader = new XmlTextReader(new StringReader(XmlSelectedColumnsString));
                SelectedReader.XmlResolver = null;
                xd.Load(SelectedReader);
                // Each returned name is used in the XPath below to find that Column's FieldName.
                string[] ColumnsNamesList = XmlLib.Struc.GetNodeNameList(xd, "Columns/Column");
                if (ColumnsNamesList != null)
                {
                    foreach (string ColumnName in ColumnsNamesList)
                    {
                        string ColumnToken = XmlLib.Struc.GetNodeContent(xd, "Columns/Column[@name='" + ColumnName + "']/FieldName");
                        // The Title is looked up in the already-filtered available list. A saved
                        // field that is no longer offered returns "" and is dropped from the
                        // selection.
                        string ColumnTitle = GetTitleFromFieldName(Lb_AvailableList, ColumnToken);
                        if (ColumnTitle != String.Empty)
                            Lb_SelectedList.Items.Add(new FieldObject(ColumnToken, ColumnTitle));
                    }
                }
            }
            else
            {
                if (ds.Tables["DATAFIELDS"].Columns.IndexOf(AvailableValidityColumn) != -1)
                {
                    for (int RowIndex = 0; RowIndex <= ds.Tables["DATAFIELDS"].Rows.Count - 1; RowIndex++)
                    {
                        // A row is preselected when it is valid and either the default column name
                        // is empty with SelectAllIfSelectedEmpty true, or the default column
                        // exists and its flag is true. For example, with
                        // DefaultSelectedValidityColumn "" and SelectAllIfSelectedEmpty true,
                        // every valid row is preselected.
                        if ((AvailableValidityColumn == String.Empty || (ds.Tables["DATAFIELDS"].Rows[RowIndex][AvailableValidityColumn] != System.DBNull.Value && Convert.ToBoolean(ds.Tables["DATAFIELDS"].Rows[RowIndex][AvailableValidityColumn]))) && ((DefaultSelectedValidityColumn == String.Empty & SelectAllIfSelectedEmpty) || (ds.Tables["DATAFIELDS"].Columns.IndexOf(DefaultSelectedValidityColumn) != -1 && ds.Tables["DATAFIELDS"].Rows[RowIndex][DefaultSelectedValidityColumn] != System.DBNull.Value && Convert.ToBoolean(ds.Tables["DATAFIELDS"].Rows[RowIndex][DefaultSelectedValidityColumn]))))
                        {
                            Lb_SelectedList.Items.Add(new FieldObject(ds.Tables["DATAFIELDS"].Rows[RowIndex]["Name"].ToString(), DataBaseLib.Sql.SQLite.ReplaceSqlExpression(ds.Tables["DATAFIELDS"].Rows[RowIndex]["Title"].ToString())));
                        }
                    }
                }
            }

            // Retirer les champs de <Lb_SelectedList> de <Lb_AvailableList>.
            RemoveSelectedColumnsInAvailableList(Lb_SelectedList, Lb_AvailableList);

            // Only the DataSet is disposed here; the lists hold their own FieldObject instances.
            ds.Dispose();
        }

        /// <summary>
        /// Columns are numbered from 1 in list order. Two items named A and B give Column name='1'
        /// with FieldName A and Column name='2' with FieldName B. An empty list still produces a
        /// non-empty string, so the next Set() restores an empty selection instead of the defaults.
        /// </summary>
        public void Get()
        {
            // Colonnes sélectionnées.
            XmlSelectedColumnsString = "<Columns>\n";
            for (int ColumnIndex = 0; ColumnIndex <= Lb_SelectedList.Items.Count - 1; ColumnIndex++)
            {
                string ColumnValue = ((FieldObject)Lb_SelectedList.Items[ColumnIndex]).Name;
                XmlSelectedColumnsString += "<Column name='" + (ColumnIndex + 1).ToString() + "'>\n" +
                    "<FieldName>" + ColumnValue + "</FieldName>\n" +
                    "</Column>\n";
            }
            XmlSelectedColumnsString += "</Columns>";
        }

        private void Btn_Add_Click(object sender, System.EventArgs e)
        {
            // Relies on ControlsState keeping Add disabled when nothing is selected, because
            // SelectedIndex would be -1 here.
            Lb_SelectedList.Items.Add(Lb_AvailableList.Items[Lb_AvailableList.SelectedIndex]);
            Lb_SelectedList.SelectedIndex = Lb_SelectedList.Items.Count - 1;
            int SelectedIndex = Lb_AvailableList.SelectedIndex;
            Lb_AvailableList.Items.RemoveAt(SelectedIndex);
            // Keeps the same index if possible, otherwise selects the last item. With 5 items and
            // index 4 selected, the list drops to 4 items and index 3 is selected; with index 2
            // selected, index 2 stays selected. An emptied list gets -1, which clears the
            // selection.
            if (SelectedIndex < Lb_AvailableList.Items.Count-1)
                Lb_AvailableList.SelectedIndex = SelectedIndex;
            else
                Lb_AvailableList.SelectedIndex = Lb_AvailableList.Items.Count - 1;
            ControlsState();
            this.OnChanged(new System.EventArgs());
        }

        private void Btn_Remove_Click(object sender, System.EventArgs e)
        {
            // The returned field is appended to the end of the available list, not put back at its
            // original position.
            Lb_AvailableList.Items.Add(Lb_SelectedList.Items[Lb_SelectedList.SelectedIndex]);
            Lb_AvailableList.SelectedIndex = Lb_AvailableList.Items.Count - 1;
            int SelectedIndex = Lb_SelectedList.SelectedIndex;
            Lb_SelectedList.Items.RemoveAt(SelectedIndex);
            if (Lb_SelectedList.Items.Count>0)
            {
                // Keeps the same position, or the new last one when the removed item was at the
                // end; nothing is selected once the list is empty.
                if (SelectedIndex > Lb_SelectedList.Items.Count-1)
                    Lb_SelectedList.SelectedIndex = Lb_SelectedList.Items.Count - 1;
                else
                    Lb_SelectedList.SelectedIndex = SelectedIndex;
            }
            ControlsState();
            this.OnChanged(new System.EventArgs());
        }

        private void Btn_RemoveAll_Click(object sender, System.EventArgs e)
        {
            // Answering No leaves both lists unchanged and raises no Changed event.
            if (MessageBox.Show("Souhaitez-vous désélectionner toutes les colonnes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Items are appended to the available list in their selected order before the
                // selected list is cleared.
                for (int RowIndex = 0; RowIndex <= Lb_SelectedList.Items.Count - 1; RowIndex++)
                    Lb_AvailableList.Items.Add(Lb_SelectedList.Items[RowIndex]);
                if (Lb_AvailableList.Items.Count>0)
                    Lb_AvailableList.SelectedIndex = 0;
                Lb_SelectedList.Items.Clear();
                ControlsState();
                this.OnChanged(new System.EventArgs());
            }
        }

        /// <summary>
        /// Moves the item up one place, wrapping from first to last. With 3 items and index 0, the
        /// item is removed and reinserted at index 2. Reordering does not raise Changed.
        /// </summary>
        private void Btn_Up_Click(object sender, System.EventArgs e)
        {
            // Récupérer l'élément sélectionné.
            object Item = Lb_SelectedList.SelectedItem;
            int ItemIndex = Lb_SelectedList.Items.IndexOf(Item);
            int ItemCount = Lb_SelectedList.Items.Count;

            // Monter l'item sélectionné d'une position dans la liste et
            // sélectionner l'elément.
            if (ItemIndex == 0)
            {
                Lb_SelectedList.Items.Remove(Item);
                Lb_SelectedList.Items.Insert(ItemCount - 1, Item);
                Lb_SelectedList.SetSelected(ItemCount - 1, true);
            }
            else
            {
                Lb_SelectedList.Items.Remove(Item);
                Lb_SelectedList.Items.Insert(ItemIndex - 1, Item);
                Lb_SelectedList.SetSelected(ItemIndex - 1, true);
            }
		}

		/// <summary>
		/// Mirror of Btn_Up_Click: moves the item down one place, wrapping from last to first. With
		/// 3 items and index 2, the item is reinserted at index 0.
		/// </summary>
		private void Btn_Down_Click(object sender, System.EventArgs e)
		{
            // Récupérer l'élément sélectionné.
            object Item = Lb_SelectedList.SelectedItem;
            int ItemIndex = Lb_SelectedList.Items.IndexOf(Item);
            int ItemCount = Lb_SelectedList.Items.Count;

            // Descendre l'item sélectionné d'une position dans la liste et
            // sélectionner l'elément.
            if (ItemIndex == ItemCount - 1)
            {
                Lb_SelectedList.Items.Remove(Item);
                Lb_SelectedList.Items.Insert(0, Item);
                Lb_SelectedList.SetSelected(0, true);
            }
            else
            {
                Lb_SelectedList.Items.Remove(Item);
                Lb_SelectedList.Items.Insert(ItemIndex + 1, Item);
                Lb_SelectedList.SetSelected(ItemIndex + 1, true);
            }
        }

        public int GetAvailableColumnsCount()
        {
            return Lb_AvailableList.Items.Count;
        }

        private void Lb_AvailableList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Linear scan by Name; the last match wins, and "" means not found, which Set() takes as
        /// "not offered".
        /// </summary>
        private string GetTitleFromFieldName(ListBox aListBox, string aFieldName)
        {
            string Result = "";
            for (int RowIndex = 0; RowIndex <= aListBox.Items.Count - 1; RowIndex++)
            {
                if (((FieldObject)aListBox.Items[RowIndex]).Name == aFieldName)
                    Result = ((FieldObject)aListBox.Items[RowIndex]).Title;
            }
            return Result;
        }

        /// <summary>
        /// Removes every available item whose Name matches a selected item. It then selects the
        /// first item of each non-empty list; that raises SelectedIndexChanged, which refreshes the
        /// button states.
        /// </summary>
        private void RemoveSelectedColumnsInAvailableList(ListBox aSelectedList, ListBox aAvailableList)
        {
            if (aSelectedList.Items.Count > 0)
            {
                for (int SelectedIndex = 0; SelectedIndex < aSelectedList.Items.Count; SelectedIndex++)
                {
                    for (int AvailableIndex = 0; AvailableIndex < aAvailableList.Items.Count; AvailableIndex++)
                    {
                        if (((FieldObject)aSelectedList.Items[SelectedIndex]).Name == ((FieldObject)aAvailableList.Items[AvailableIndex]).Name)
                        {
                            aAvailableList.Items.RemoveAt(AvailableIndex);
                        }
                    }
                }
            }
            if (aSelectedList.Items.Count > 0)
                aSelectedList.SelectedIndex = 0;
            if (aAvailableList.Items.Count > 0)
                aAvailableList.SelectedIndex = 0;
        }

        public int GetSelectedColumnsCount()
        {
            return Lb_SelectedList.Items.Count;
        }

        private void Lb_SelectedList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        // EVENTS : LOCAUX.

        public string AvailableValidityColumn
        {
            get { return _AvailableValidityColumn; }
            set { _AvailableValidityColumn = value; }
        }

        public string DefaultSelectedValidityColumn
        {
            get { return _DefaultSelectedValidityColumn; }
            set { _DefaultSelectedValidityColumn = value; }
        }

        public string[] GroupsList
        {
            get { return _GroupsList; }
            set { _GroupsList = value; }
        }

        public bool SelectAllIfSelectedEmpty
        {
            get { return _SelectAllIfSelectedEmpty; }
            set { _SelectAllIfSelectedEmpty = value; }
        }

        public string XmlSelectedColumnsString
        {
            get { return _XmlSelectedColumnsString; }
            set { _XmlSelectedColumnsString = value; }
        }

        public string XmlFieldsDataSetString
        {
            get { return _XmlFieldsDataSetString; }
            set { _XmlFieldsDataSetString = value; }
        }

        public delegate void ChangedEventHandler(object sender, System.EventArgs e);
        public event ChangedEventHandler Changed;
        /// <summary>
        /// Raised after add, remove and confirmed remove-all, so a listener can call Get() to read
        /// the new selection.
        /// </summary>
        protected virtual void OnChanged(System.EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are handled by
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectQueryColumnsListCtrl));
            this.Lb_SelectedList = new System.Windows.Forms.ListBox();
            this.Lb_AvailableList = new System.Windows.Forms.ListBox();
            this.Lab_AvailableList = new System.Windows.Forms.Label();
            this.Lab_SelectedList = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Add = new WebFlatBtn();
            this.Btn_Down = new ImageBtn();
            this.Btn_Up = new ImageBtn();
            this.Btn_Remove = new WebFlatBtn();
            this.Btn_RemoveAll = new WebFlatBtn();
            this.SuspendLayout();
            // 
            // Lb_SelectedList
            // 
            this.Lb_SelectedList.BackColor = System.Drawing.Color.White;
            this.Lb_SelectedList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_SelectedList.FormattingEnabled = true;
            this.Lb_SelectedList.IntegralHeight = false;
            this.Lb_SelectedList.ItemHeight = 14;
            this.Lb_SelectedList.Location = new System.Drawing.Point(392, 24);
            this.Lb_SelectedList.Name = "Lb_SelectedList";
            this.Lb_SelectedList.Size = new System.Drawing.Size(220, 130);
            this.Lb_SelectedList.TabIndex = 115;
            this.Lb_SelectedList.SelectedIndexChanged += new System.EventHandler(this.Lb_SelectedList_SelectedIndexChanged);
            // 
            // Lb_AvailableList
            // 
            this.Lb_AvailableList.BackColor = System.Drawing.Color.White;
            this.Lb_AvailableList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_AvailableList.FormattingEnabled = true;
            this.Lb_AvailableList.IntegralHeight = false;
            this.Lb_AvailableList.ItemHeight = 14;
            this.Lb_AvailableList.Location = new System.Drawing.Point(58, 24);
            this.Lb_AvailableList.Name = "Lb_AvailableList";
            this.Lb_AvailableList.Size = new System.Drawing.Size(220, 130);
            this.Lb_AvailableList.TabIndex = 114;
            this.Lb_AvailableList.SelectedIndexChanged += new System.EventHandler(this.Lb_AvailableList_SelectedIndexChanged);
            // 
            // Lab_AvailableList
            // 
            this.Lab_AvailableList.AutoSize = true;
            this.Lab_AvailableList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_AvailableList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_AvailableList.Location = new System.Drawing.Point(58, 9);
            this.Lab_AvailableList.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_AvailableList.Name = "Lab_AvailableList";
            this.Lab_AvailableList.Size = new System.Drawing.Size(109, 14);
            this.Lab_AvailableList.TabIndex = 116;
            this.Lab_AvailableList.Text = "Colonnes disponibles";
            this.Lab_AvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_SelectedList
            // 
            this.Lab_SelectedList.AutoSize = true;
            this.Lab_SelectedList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SelectedList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SelectedList.Location = new System.Drawing.Point(392, 9);
            this.Lab_SelectedList.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SelectedList.Name = "Lab_SelectedList";
            this.Lab_SelectedList.Size = new System.Drawing.Size(122, 14);
            this.Lab_SelectedList.TabIndex = 117;
            this.Lab_SelectedList.Text = "Colonnes sélectionnées";
            this.Lab_SelectedList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.BlinkHideImage = true;
            this.Btn_Add.BlinkImage = false;
            this.Btn_Add.BlinkInterval = 700;
            this.Btn_Add.BlinkText = false;
            this.Btn_Add.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.Borders.BottomVisible = true;
            this.Btn_Add.Borders.BottomWidth = 1;
            this.Btn_Add.Borders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.Borders.LeftVisible = true;
            this.Btn_Add.Borders.LeftWidth = 1;
            this.Btn_Add.Borders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.Borders.RightVisible = true;
            this.Btn_Add.Borders.RightWidth = 1;
            this.Btn_Add.Borders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.Borders.TopVisible = true;
            this.Btn_Add.Borders.TopWidth = 1;
            this.Btn_Add.ClickBackColor = System.Drawing.Color.LightGray;
            this.Btn_Add.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Add.ClickBorders.BottomVisible = false;
            this.Btn_Add.ClickBorders.BottomWidth = 1;
            this.Btn_Add.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Add.ClickBorders.LeftVisible = false;
            this.Btn_Add.ClickBorders.LeftWidth = 1;
            this.Btn_Add.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Add.ClickBorders.RightVisible = false;
            this.Btn_Add.ClickBorders.RightWidth = 1;
            this.Btn_Add.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Add.ClickBorders.TopVisible = false;
            this.Btn_Add.ClickBorders.TopWidth = 1;
            this.Btn_Add.ClickImage = null;
            this.Btn_Add.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.ClickImageOpacity = 100;
            this.Btn_Add.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Add.ClickTextFont = null;
            this.Btn_Add.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.DisabledImageGrayScale = 0;
            this.Btn_Add.DisabledTextOpacity = 50;
            this.Btn_Add.Enabled = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.ForeColor = System.Drawing.Color.White;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 0;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.ImageOpacity = 100;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Add.Location = new System.Drawing.Point(312, 24);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.OverBorders.BottomVisible = false;
            this.Btn_Add.OverBorders.BottomWidth = 1;
            this.Btn_Add.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.OverBorders.LeftVisible = false;
            this.Btn_Add.OverBorders.LeftWidth = 1;
            this.Btn_Add.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.OverBorders.RightVisible = false;
            this.Btn_Add.OverBorders.RightWidth = 1;
            this.Btn_Add.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_Add.OverBorders.TopVisible = false;
            this.Btn_Add.OverBorders.TopWidth = 1;
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.OverImageOpacity = 100;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Add.OverTextFont = null;
            this.Btn_Add.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.Size = new System.Drawing.Size(50, 22);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.TabIndex = 269;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Text2 = "";
            this.Btn_Add.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_Add.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_Add.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.Text2ShadowDepth = 0;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter une colonne");
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Down
            // 
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.BlinkImage = null;
            this.Btn_Down.Checked = false;
            this.Btn_Down.CheckedImage = null;
            this.Btn_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Down.DisableImageAlpha = -100;
            this.Btn_Down.EnabledLeaveTimer = false;
            this.Btn_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Down.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Down.Image")));
            this.Btn_Down.ImageAlpha = -20;
            this.Btn_Down.ImageBlink = false;
            this.Btn_Down.ImageBlinkInterval = 700;
            this.Btn_Down.ImageGrey = false;
            this.Btn_Down.ImageGreyAlpha = -80;
            this.Btn_Down.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Down.ImageShadowAlpha = -150;
            this.Btn_Down.ImageShadowWidth = 1;
            this.Btn_Down.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Down.Location = new System.Drawing.Point(600, 11);
            this.Btn_Down.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.OverImage = null;
            this.Btn_Down.OverImageAlpha = 0;
            this.Btn_Down.OverImageGrey = false;
            this.Btn_Down.OverImageGreyAlpha = -80;
            this.Btn_Down.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Down.OverImageShadowAlpha = -150;
            this.Btn_Down.OverImageShadowWidth = 1;
            this.Btn_Down.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Down.PressImage = null;
            this.Btn_Down.PressImageAlpha = 0;
            this.Btn_Down.PressImageGrey = false;
            this.Btn_Down.PressImageGreyAlpha = -80;
            this.Btn_Down.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Down.PressImageShadowAlpha = -150;
            this.Btn_Down.PressImageShadowWidth = 0;
            this.Btn_Down.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Down.SecondImage = null;
            this.Btn_Down.SecondImageBlink = false;
            this.Btn_Down.SecondImageBlinkInterval = 700;
            this.Btn_Down.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Down.SecondImageVisible = true;
            this.Btn_Down.Size = new System.Drawing.Size(12, 12);
            this.Btn_Down.StretchImage = false;
            this.Btn_Down.TabIndex = 268;
            this.Btn_Down.TabStop = false;
            this.Btn_Down.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Down.TextBlink = false;
            this.Btn_Down.TextBlinkInterval = 700;
            this.Btn_Down.TextColor = System.Drawing.Color.Black;
            this.Btn_Down.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Down.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Down.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Down.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Down.TextShadowDepth = 1;
            this.Btn_Down.TextShape = true;
            this.Btn_Down.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Down.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Down.TextShapeShadowDepth = 1;
            this.Btn_Down.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Down, "Descendre une colonne");
            this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
            // 
            // Btn_Up
            // 
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.BlinkImage = null;
            this.Btn_Up.Checked = false;
            this.Btn_Up.CheckedImage = null;
            this.Btn_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Up.DisableImageAlpha = -100;
            this.Btn_Up.EnabledLeaveTimer = false;
            this.Btn_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Up.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Up.Image")));
            this.Btn_Up.ImageAlpha = -20;
            this.Btn_Up.ImageBlink = false;
            this.Btn_Up.ImageBlinkInterval = 700;
            this.Btn_Up.ImageGrey = false;
            this.Btn_Up.ImageGreyAlpha = -80;
            this.Btn_Up.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Up.ImageShadowAlpha = -150;
            this.Btn_Up.ImageShadowWidth = 1;
            this.Btn_Up.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Up.Location = new System.Drawing.Point(588, 11);
            this.Btn_Up.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.OverImage = null;
            this.Btn_Up.OverImageAlpha = 0;
            this.Btn_Up.OverImageGrey = false;
            this.Btn_Up.OverImageGreyAlpha = -80;
            this.Btn_Up.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Up.OverImageShadowAlpha = -150;
            this.Btn_Up.OverImageShadowWidth = 1;
            this.Btn_Up.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Up.PressImage = null;
            this.Btn_Up.PressImageAlpha = 0;
            this.Btn_Up.PressImageGrey = false;
            this.Btn_Up.PressImageGreyAlpha = -80;
            this.Btn_Up.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Up.PressImageShadowAlpha = -150;
            this.Btn_Up.PressImageShadowWidth = 0;
            this.Btn_Up.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Up.SecondImage = null;
            this.Btn_Up.SecondImageBlink = false;
            this.Btn_Up.SecondImageBlinkInterval = 700;
            this.Btn_Up.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Up.SecondImageVisible = true;
            this.Btn_Up.Size = new System.Drawing.Size(12, 12);
            this.Btn_Up.StretchImage = false;
            this.Btn_Up.TabIndex = 267;
            this.Btn_Up.TabStop = false;
            this.Btn_Up.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Up.TextBlink = false;
            this.Btn_Up.TextBlinkInterval = 700;
            this.Btn_Up.TextColor = System.Drawing.Color.Black;
            this.Btn_Up.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Up.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Up.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Up.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Up.TextShadowDepth = 1;
            this.Btn_Up.TextShape = true;
            this.Btn_Up.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Up.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Up.TextShapeShadowDepth = 1;
            this.Btn_Up.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Up, "Monter une colonne");
            this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
            // 
            // Btn_Remove
            // 
            this.Btn_Remove.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Remove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_Remove.BlinkHideImage = true;
            this.Btn_Remove.BlinkImage = false;
            this.Btn_Remove.BlinkInterval = 700;
            this.Btn_Remove.BlinkText = false;
            this.Btn_Remove.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.Borders.BottomVisible = true;
            this.Btn_Remove.Borders.BottomWidth = 1;
            this.Btn_Remove.Borders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.Borders.LeftVisible = true;
            this.Btn_Remove.Borders.LeftWidth = 1;
            this.Btn_Remove.Borders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.Borders.RightVisible = true;
            this.Btn_Remove.Borders.RightWidth = 1;
            this.Btn_Remove.Borders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.Borders.TopVisible = true;
            this.Btn_Remove.Borders.TopWidth = 1;
            this.Btn_Remove.ClickBackColor = System.Drawing.Color.LightGray;
            this.Btn_Remove.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Remove.ClickBorders.BottomVisible = false;
            this.Btn_Remove.ClickBorders.BottomWidth = 1;
            this.Btn_Remove.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Remove.ClickBorders.LeftVisible = false;
            this.Btn_Remove.ClickBorders.LeftWidth = 1;
            this.Btn_Remove.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Remove.ClickBorders.RightVisible = false;
            this.Btn_Remove.ClickBorders.RightWidth = 1;
            this.Btn_Remove.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Remove.ClickBorders.TopVisible = false;
            this.Btn_Remove.ClickBorders.TopWidth = 1;
            this.Btn_Remove.ClickImage = null;
            this.Btn_Remove.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.ClickImageOpacity = 100;
            this.Btn_Remove.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Remove.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Remove.ClickTextFont = null;
            this.Btn_Remove.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Remove.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.DisabledImageGrayScale = 0;
            this.Btn_Remove.DisabledTextOpacity = 50;
            this.Btn_Remove.Enabled = false;
            this.Btn_Remove.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.Btn_Remove.ForeColor = System.Drawing.Color.White;
            this.Btn_Remove.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Remove.Image")));
            this.Btn_Remove.Image2TextSpacing = 0;
            this.Btn_Remove.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.ImageOpacity = 100;
            this.Btn_Remove.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Remove.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Remove.Location = new System.Drawing.Point(312, 52);
            this.Btn_Remove.Name = "Btn_Remove";
            this.Btn_Remove.OverBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.OverBorders.BottomVisible = false;
            this.Btn_Remove.OverBorders.BottomWidth = 1;
            this.Btn_Remove.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.OverBorders.LeftVisible = false;
            this.Btn_Remove.OverBorders.LeftWidth = 1;
            this.Btn_Remove.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.OverBorders.RightVisible = false;
            this.Btn_Remove.OverBorders.RightWidth = 1;
            this.Btn_Remove.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_Remove.OverBorders.TopVisible = false;
            this.Btn_Remove.OverBorders.TopWidth = 1;
            this.Btn_Remove.OverImage = null;
            this.Btn_Remove.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.OverImageOpacity = 100;
            this.Btn_Remove.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Remove.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Remove.OverTextFont = null;
            this.Btn_Remove.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.Size = new System.Drawing.Size(50, 22);
            this.Btn_Remove.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Remove.TabIndex = 270;
            this.Btn_Remove.TabStop = false;
            this.Btn_Remove.Text2 = "";
            this.Btn_Remove.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Remove.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_Remove.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_Remove.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_Remove.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Remove.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Remove.Text2ShadowDepth = 0;
            this.Btn_Remove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Remove.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Remove.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Remove.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Remove.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Remove, "Retirer une colonne");
            this.Btn_Remove.Click += new System.EventHandler(this.Btn_Remove_Click);
            // 
            // Btn_RemoveAll
            // 
            this.Btn_RemoveAll.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_RemoveAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Btn_RemoveAll.BlinkHideImage = true;
            this.Btn_RemoveAll.BlinkImage = false;
            this.Btn_RemoveAll.BlinkInterval = 700;
            this.Btn_RemoveAll.BlinkText = false;
            this.Btn_RemoveAll.Borders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.Borders.BottomVisible = true;
            this.Btn_RemoveAll.Borders.BottomWidth = 1;
            this.Btn_RemoveAll.Borders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.Borders.LeftVisible = true;
            this.Btn_RemoveAll.Borders.LeftWidth = 1;
            this.Btn_RemoveAll.Borders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.Borders.RightVisible = true;
            this.Btn_RemoveAll.Borders.RightWidth = 1;
            this.Btn_RemoveAll.Borders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.Borders.TopVisible = true;
            this.Btn_RemoveAll.Borders.TopWidth = 1;
            this.Btn_RemoveAll.ClickBackColor = System.Drawing.Color.LightGray;
            this.Btn_RemoveAll.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_RemoveAll.ClickBorders.BottomVisible = false;
            this.Btn_RemoveAll.ClickBorders.BottomWidth = 1;
            this.Btn_RemoveAll.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_RemoveAll.ClickBorders.LeftVisible = false;
            this.Btn_RemoveAll.ClickBorders.LeftWidth = 1;
            this.Btn_RemoveAll.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_RemoveAll.ClickBorders.RightVisible = false;
            this.Btn_RemoveAll.ClickBorders.RightWidth = 1;
            this.Btn_RemoveAll.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_RemoveAll.ClickBorders.TopVisible = false;
            this.Btn_RemoveAll.ClickBorders.TopWidth = 1;
            this.Btn_RemoveAll.ClickImage = null;
            this.Btn_RemoveAll.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.ClickImageOpacity = 100;
            this.Btn_RemoveAll.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_RemoveAll.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_RemoveAll.ClickTextFont = null;
            this.Btn_RemoveAll.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_RemoveAll.DisabledBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.DisabledImageGrayScale = 0;
            this.Btn_RemoveAll.DisabledTextOpacity = 50;
            this.Btn_RemoveAll.Enabled = false;
            this.Btn_RemoveAll.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.Btn_RemoveAll.ForeColor = System.Drawing.Color.White;
            this.Btn_RemoveAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_RemoveAll.Image")));
            this.Btn_RemoveAll.Image2TextSpacing = 0;
            this.Btn_RemoveAll.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.ImageOpacity = 100;
            this.Btn_RemoveAll.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_RemoveAll.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_RemoveAll.Location = new System.Drawing.Point(312, 91);
            this.Btn_RemoveAll.Name = "Btn_RemoveAll";
            this.Btn_RemoveAll.OverBackColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.OverBorders.BottomColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.OverBorders.BottomVisible = false;
            this.Btn_RemoveAll.OverBorders.BottomWidth = 1;
            this.Btn_RemoveAll.OverBorders.LeftColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.OverBorders.LeftVisible = false;
            this.Btn_RemoveAll.OverBorders.LeftWidth = 1;
            this.Btn_RemoveAll.OverBorders.RightColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.OverBorders.RightVisible = false;
            this.Btn_RemoveAll.OverBorders.RightWidth = 1;
            this.Btn_RemoveAll.OverBorders.TopColor = System.Drawing.Color.Gainsboro;
            this.Btn_RemoveAll.OverBorders.TopVisible = false;
            this.Btn_RemoveAll.OverBorders.TopWidth = 1;
            this.Btn_RemoveAll.OverImage = null;
            this.Btn_RemoveAll.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.OverImageOpacity = 100;
            this.Btn_RemoveAll.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_RemoveAll.OverTextColor = System.Drawing.Color.Black;
            this.Btn_RemoveAll.OverTextFont = null;
            this.Btn_RemoveAll.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.Size = new System.Drawing.Size(50, 22);
            this.Btn_RemoveAll.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_RemoveAll.TabIndex = 271;
            this.Btn_RemoveAll.TabStop = false;
            this.Btn_RemoveAll.Text2 = "";
            this.Btn_RemoveAll.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_RemoveAll.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_RemoveAll.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_RemoveAll.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_RemoveAll.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_RemoveAll.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RemoveAll.Text2ShadowDepth = 0;
            this.Btn_RemoveAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_RemoveAll.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_RemoveAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_RemoveAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_RemoveAll.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_RemoveAll, "Retirer toutes les colonnes");
            this.Btn_RemoveAll.Click += new System.EventHandler(this.Btn_RemoveAll_Click);
            // 
            // SelectQueryColumnsListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Btn_RemoveAll);
            this.Controls.Add(this.Btn_Remove);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Lb_SelectedList);
            this.Controls.Add(this.Btn_Down);
            this.Controls.Add(this.Btn_Up);
            this.Controls.Add(this.Lb_AvailableList);
            this.Controls.Add(this.Lab_AvailableList);
            this.Controls.Add(this.Lab_SelectedList);
            this.Name = "SelectQueryColumnsListCtrl";
            this.Size = new System.Drawing.Size(745, 180);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            this.Resize += new System.EventHandler(this.Ctrl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
