/*
 * Shows the properties of the current file in a read-only grid, loaded by a SQL query whose WHERE
 * line is rebuilt from the filter properties on each refresh. CreateDataSet builds the query and
 * the grid columns once. RefreshList then applies the filters, reloads, fills the computed Owner,
 * Type and Description columns row by row, reselects a row and recomputes which actions are
 * enabled. The context menu and the optional external controls lead to the same add, edit, delete
 * and print handlers. Filter properties only store values, so a change takes effect at the next
 * RefreshList call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher la liste des biens immobiliers.
    /// </summary>
    public partial class PropertyList : UserControl
    {
        /// <summary>
        /// Holds the SQL lines and the loaded DataSet; after CreateDataSet its table 0 is the
        /// grid's DataSource, so columns added to that table show up in the grid.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Fallback column set used by Grid_List_VisibleChanged when VisibleColumns is empty;
        /// _VisibleColumns starts as this same array.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Code", "Title", "Owner", "Type", "City", "Description" };

        /// <summary>
        /// Enabled flags per action: ControlsState writes them, while ContextMenu_Opening and
        /// Menu_Edit_Click read them, so the menu items match the external controls.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintFich;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// ControlsSize resizes this column only when the name matches a column of the loaded
        /// table.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;
        private string _AlphaCharFilter = String.Empty;

        // clés et filtres d'alimentation de la grille
        private int _OwnerId = -1;
        /// <summary>
        /// Together with _OwnerId above, these are the RefreshList filters: an owner of -1 and a
        /// type of None each add no condition.
        /// </summary>
        private Property.Type.Item _PropertyType = Property.Type.Item.None;
        private int _PropertyRoomCount = 0;
        private string _PropertyCity = String.Empty;

        /// <summary>
        /// Carries the Id of the newly selected row, as returned by GetId.
        /// </summary>
        public class SelectionChangedEventArgs : System.EventArgs
        {
            private int _Id;

            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }

        public delegate void SelectionChangedEventHandler(Object sender, SelectionChangedEventArgs e);

        /// <summary>
        /// Raised on every grid selection change, including the ones caused by reloading and
        /// reselecting in RefreshList.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the later property setters and handlers use
        /// Grid_List and ContextMenu, which it creates.
        /// </summary>
        public PropertyList()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
        }

        #region Propriétés

        /// <summary>
        /// False detaches the menu from the grid, and true reattaches the ContextMenu built by the
        /// designer.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set
            {
                _ShowContextMenuStrip = value;
                if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu;
                else Grid_List.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// True subscribes Menu_Edit_Click to the grid's DoubleClick and false unsubscribes it; the
        /// designer makes no DoubleClick subscription, so double-click editing depends on this
        /// setter running with true.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        /// <summary>
        /// A non-null control gets its Click wired to Menu_Add_Click, and ControlsState then drives
        /// its Enabled flag.
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                if (value != null) ControlAdd.Click += Menu_Add_Click;
            }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set
            {
                _ControlEdit = value;
                if (value != null) ControlEdit.Click += Menu_Edit_Click;
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set
            {
                _ControlDelete = value;
                if (value != null) ControlDelete.Click += Menu_Delete_Click;
            }
        }

        /// <summary>
        /// A menu item set here is enabled and disabled together with the report actions by
        /// ControlsState.
        /// </summary>
        public ToolStripMenuItem ControlPrintList
        {
            get { return _ControlPrintList; }
            set
            {
                _ControlPrintList = value;
                if (value != null) ControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        public ToolStripMenuItem ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set
            {
                _ControlPrintFich = value;
                if (value != null) ControlPrintFich.Click += Menu_Report_Fich_Click;
            }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// First letter of the name, as given by CommonLib.Strings.GetAlphaCharFromIndex; empty
        /// lists every property.
        /// </summary>
        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set { _AlphaCharFilter = value; }
        }

        public int OwnerId
        {
            get { return _OwnerId; }
            set { _OwnerId = value; }
        }

        public Property.Type.Item PropertyType
        {
            get { return _PropertyType; }
            set { _PropertyType = value; }
        }

        /// <summary>
        /// 0 lists every room count.
        /// </summary>
        public int PropertyRoomCount
        {
            get { return _PropertyRoomCount; }
            set { _PropertyRoomCount = value; }
        }

        /// <summary>
        /// Empty lists every city.
        /// </summary>
        public string PropertyCity
        {
            get { return _PropertyCity; }
            set { _PropertyCity = value; }
        }

        #endregion

        /// <summary>
        /// Refits the adjusted column after every size change.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Add is always enabled, while edit, delete and both reports need at least one grid row;
        /// with an empty result, only Add stays enabled.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0;
            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportControlState.Enabled = EditControlState.Enabled;

            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportControlState.Enabled;
        }

        /// <summary>
        /// Does nothing in the designer, without an open database, before any table is loaded or
        /// when AdjustedColumnSize names no column.
        /// </summary>
        private void ControlsSize()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        /// <summary>
        /// Builds the query at most once: a non-empty SQL line list marks it as done, so later
        /// calls do nothing.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], [PROPERTY].[Id_Owner], [PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Surface], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country], [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName");
                Query_List.Sql.Lines.Add("FROM [PROPERTY] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [PROPERTY].[Id]=-1");
                Query_List.Open();

                // These three columns are not in the SELECT; RefreshList fills them for each row
                // as display text.
                Query_List.DataSet.Tables[0].Columns.Add("Owner", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Type", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));

                // Binding after the extra columns exist lets the grid generate columns for them,
                // which the Columns["Owner"], ["Type"] and ["Description"] lookups below need.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Code"].HeaderText = "Code";
                Grid_List.Columns["Code"].Width = 80;
                Grid_List.Columns["Title"].HeaderText = "Désignation";
                Grid_List.Columns["Title"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Title"].Width = 200;
                Grid_List.Columns["Owner"].HeaderText = "Bailleur";
                Grid_List.Columns["Owner"].Width = 180;
                Grid_List.Columns["Type"].HeaderText = "Type";
                Grid_List.Columns["Type"].Width = 180;
                Grid_List.Columns["City"].HeaderText = "Ville";
                Grid_List.Columns["City"].Width = 120;
                Grid_List.Columns["Description"].HeaderText = "Adresse";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 1000;

                // The taller rows leave room for the address in Description, which wraps over up
                // to three lines.
                Grid_List.RowTemplate.Height = 45;
                Grid_List.Sort(Grid_List.Columns["Code"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the row Id to reselect after reloading; the delete handler passes -1.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Creates the dataset on the first refresh if no caller has done so.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    string Wh = "WHERE [PROPERTY].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                    // Text filters are passed as a named parameter to Sql.WhereString.IdList,
                    // whose result goes inside IN (...). A filter of "B" becomes the LIKE value
                    // "B%", which matches titles that start with B.
                    if (AlphaCharFilter != String.Empty)
                        Wh += " AND [PROPERTY].[Id] IN (" + Sql.WhereString.IdList("SELECT [Id] FROM [PROPERTY] WHERE [Title] LIKE @Alpha", "@Alpha", AlphaCharFilter + "%") + ")";
                    if (OwnerId != -1) Wh += " AND [PROPERTY].[Id_Owner]=" + OwnerId.ToString();
                    // The type is compared by its integer enum value.
                    if (PropertyType != Property.Type.Item.None) Wh += " AND [PROPERTY].[PropertyType]=" + Convert.ToInt32(PropertyType).ToString();
                    if (PropertyRoomCount > 0) Wh += " AND [PROPERTY].[RoomCount]=" + PropertyRoomCount.ToString();
                    if (PropertyCity != String.Empty) Wh += " AND [PROPERTY].[Id] IN (" + Sql.WhereString.IdList("SELECT [Id] FROM [PROPERTY] WHERE [City]=@City", "@City", PropertyCity) + ")";

                    // Replaces the WHERE line that CreateDataSet wrote and reruns the query.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];
                        // Because of the LEFT JOIN, a property without an owner has DBNull owner
                        // fields, which ToString turns into empty strings.
                        Row["Owner"] = Owner.GetFormatString(Row["OwnerCompanyName"].ToString(), Row["OwnerCivility"].ToString(), Row["OwnerName"].ToString(), Row["OwnerForeName"].ToString());
                        // A NULL type, room count or surface reads as 0.
                        Row["Type"] = Property.Type.GetFormatString((Property.Type.Item)(Row["PropertyType"] != DBNull.Value ? Convert.ToInt32(Row["PropertyType"]) : 0),
                            Row["RoomCount"] != DBNull.Value ? Convert.ToInt32(Row["RoomCount"]) : 0, Row["Surface"] != DBNull.Value ? Convert.ToDecimal(Row["Surface"]) : 0);
                        // Joins the address lines with CRLF and skips an empty Address2. Address1
                        // "A1", Address2 empty, PostCode "P" and City "C" give "A1\r\nP C"; the
                        // Trim calls remove the spaces and line breaks left by missing parts.
                        Row["Description"] = (Row["Address1"].ToString() + "\r\n" + (Row["Address2"].ToString() != "" ? Row["Address2"].ToString() + "\r\n" : "") + (Row["PostCode"].ToString() + " " + Row["City"].ToString()).Trim()).Trim();
                    }

                    // Reselects the row whose Id is AId in the reloaded grid.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    // Showing the grid again raises VisibleChanged, which reapplies column
                    // visibility and sizing.
                    Grid_List.Visible = true;
                }
            }

            // Runs even when nothing was reloaded, so the action states always match the current
            // row count.
            ControlsState();
            ControlsSize();
        }

        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        #endregion

        #region Evènements

        /// <summary>
        /// Hiding and showing the grid around every build and reload brings each load through here,
        /// so the visible columns are reapplied after every reload; Active keeps this from running
        /// before the query has opened.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        /// <summary>
        /// Subscribers get the new Id before the action states are recomputed.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            ControlsState();
        }

        /// <summary>
        /// Copies the stored states onto the menu items just before the menu is shown.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
        }

        /// <summary>
        /// EditDlg receives -1 by reference; when it returns true, the value left in lId is the row
        /// that RefreshList reselects.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            int lId = -1;
            if (Property.EditDlg(ref lId)) RefreshList(lId);
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                if (Property.EditDlg(ref lId)) RefreshList(lId);
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected row's Id and reloads with -1 as the row to
        /// reselect.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce bien immobilier ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Property.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            // Prints the sheet for the currently selected Id.
            Reports.Property.Fich(GetId());
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Passes the grid's current filter, with the WHERE keyword removed, so the printed
            // list uses the same conditions as the displayed rows.
            Reports.Property.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion
    }
}
