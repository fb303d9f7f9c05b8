/*
 * Shows a property's description as a flat grid in which each location row is followed by its item
 * rows, built by RefreshList from one joined query into Table_List and bound to Grid_List so that
 * grid row i is Table_List row i. Outside inventory mode, the context menu, a double-click or
 * attached external controls add, edit, delete and reorder locations and items, and each action
 * ends by calling RefreshList to reload and reselect. In inventory mode the description is fixed:
 * only the state boxes and comment of items that have an INVENTORYDETAIL row can be edited, and
 * each edit is written at once and raises DataChanged. ControlsState recomputes which actions are
 * allowed, and the Loading flag mutes the grid handlers while the table is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Description d'un bien immobilier : les localisations (pièces) et, sous chacune, leurs
    /// éléments, dans l'ordre de leur position. PropertyId -1 affiche la description par défaut
    /// (le modèle). En mode état des lieux, chaque élément porte les cases d'état et le
    /// commentaire de la ligne INVENTORYDETAIL de l'état des lieux InventoryId.
    /// </summary>
    public partial class PropertyDescriptionList : UserControl
    {
        /// <summary>
        /// State columns of INVENTORYDETAIL, in display order.
        /// </summary>
        private static string[] StateColumns = new string[] { "NF", "BE", "EM", "UN", "UA", "DG", "HS", "SA" };

        /// <summary>
        /// One row per location or item: RowType tells which, Id is that record's own id,
        /// LocationId is the location's id on both kinds of row, and DetailId stays -1 when no
        /// inventory detail was loaded.
        /// </summary>
        private DataTable Table_List = new DataTable();
        /// <summary>
        /// True while RefreshList rebuilds the rows, so selection changes do not recompute the
        /// actions and cell changes are not written back to INVENTORYDETAIL.
        /// </summary>
        private bool Loading = false;

        /// <summary>
        /// Enabled flags set by ControlsState; the menu copies them when it opens, and each add,
        /// edit, delete and move handler checks its flag again before acting.
        /// </summary>
        private CommonLib.WinForm.ControlState AddLocationControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState AddItemControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState MoveControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Optional outside controls that run the same actions as the menu; ControlsState enables
        /// and disables them along with the action flags.
        /// </summary>
        private Control _ControlAddLocation;
        private Control _ControlAddItem;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlMoveUp;
        private Control _ControlMoveDown;
        private ToolStripMenuItem _ControlPrintList;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        private bool _ReadOnly = false;
        private bool _ShowSelection = true;
        private bool _AutoHeight = false;
        private bool _InventoryMode = false;
        private int _PropertyId = -1;
        /// <summary>
        /// Only used in inventory mode, to pick the INVENTORYDETAIL rows joined to the items.
        /// </summary>
        private int _InventoryId = -1;
        /// <summary>
        /// Row heights in pixels, applied by ApplyLayout; AutoHeight adds them up to size the
        /// control.
        /// </summary>
        private int _LocationRowHeight = 27;
        private int _ItemRowHeight = 27;

        public PropertyDescriptionList()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;

            // The grid generates its columns from these when Table_List is bound, so ApplyLayout
            // and the handlers find grid columns by these same names.
            Table_List.Columns.Add("RowType", typeof(int));
            Table_List.Columns.Add("Id", typeof(int));
            Table_List.Columns.Add("LocationId", typeof(int));
            Table_List.Columns.Add("Title", typeof(string));
            Table_List.Columns.Add("Comment", typeof(string));
            Table_List.Columns.Add("DetailId", typeof(int));
            // One bool column per state code, in StateColumns order.
            foreach (string s in StateColumns) Table_List.Columns.Add(s, typeof(bool));
            Table_List.Columns.Add("DetailComment", typeof(string));
        }

        #region Propriétés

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

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                // The handler is attached only when this setter runs with true, so the default
                // value alone does not make a double-click edit.
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        public Control ControlAddLocation
        {
            get { return _ControlAddLocation; }
            set
            {
                _ControlAddLocation = value;
                // Only attaches the click handler; the action itself checks
                // AddLocationControlState, so a click while disabled does nothing.
                if (value != null) ControlAddLocation.Click += Menu_AddLocation_Click;
            }
        }

        public Control ControlAddItem
        {
            get { return _ControlAddItem; }
            set
            {
                _ControlAddItem = value;
                if (value != null) ControlAddItem.Click += Menu_AddItem_Click;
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

        public Control ControlMoveUp
        {
            get { return _ControlMoveUp; }
            set
            {
                _ControlMoveUp = value;
                if (value != null) ControlMoveUp.Click += Menu_MoveUp_Click;
            }
        }

        public Control ControlMoveDown
        {
            get { return _ControlMoveDown; }
            set
            {
                _ControlMoveDown = value;
                if (value != null) ControlMoveDown.Click += Menu_MoveDown_Click;
            }
        }

        /// <summary>
        /// Prints the property's fiche.
        /// </summary>
        public ToolStripMenuItem ControlPrintList
        {
            get { return _ControlPrintList; }
            set
            {
                _ControlPrintList = value;
                // Printing needs a real property, so ControlsState enables this item only when
                // PropertyId is not -1.
                if (value != null) ControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        /// <summary>
        /// Read-only blocks both the description changes and, in inventory mode, the state and
        /// comment cells.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                // Locks or unlocks the inventory cells of the rows already loaded and recomputes
                // the enabled actions at once, without reloading.
                ApplyReadOnlyCells();
                ControlsState();
            }
        }

        /// <summary>
        /// Without selection the selected row keeps its own colours.
        /// </summary>
        public bool ShowSelection
        {
            get { return _ShowSelection; }
            set
            {
                _ShowSelection = value;
                // The colours are copied from the default style at the time of setting, so
                // selected rows look like the others.
                Grid_List.DefaultCellStyle.SelectionBackColor = _ShowSelection ? Color.LightSkyBlue : Grid_List.DefaultCellStyle.BackColor;
                Grid_List.DefaultCellStyle.SelectionForeColor = _ShowSelection ? Color.White : Grid_List.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// When set, the control takes the height of its rows after each refresh.
        /// </summary>
        public bool AutoHeight
        {
            get { return _AutoHeight; }
            // Read only at the end of RefreshList, so setting it does not resize the control until
            // the next reload.
            set { _AutoHeight = value; }
        }

        public bool InventoryMode
        {
            get { return _InventoryMode; }
            // Stored only: the query, the visible columns and the editable cells follow this value
            // at the next RefreshList.
            set { _InventoryMode = value; }
        }

        public int PropertyId
        {
            get { return _PropertyId; }
            // Stored only; the next RefreshList reads it, and ControlsState reads it for the print
            // entry.
            set { _PropertyId = value; }
        }

        public int InventoryId
        {
            get { return _InventoryId; }
            set { _InventoryId = value; }
        }

        public int LocationRowHeight
        {
            get { return _LocationRowHeight; }
            set { _LocationRowHeight = value; }
        }

        public int ItemRowHeight
        {
            get { return _ItemRowHeight; }
            set { _ItemRowHeight = value; }
        }

        #endregion

        #region Alimentation de la liste

        /// <summary>
        /// Reloads the description and selects the given item, or else the given location (-1 for
        /// none).
        /// </summary>
        public void RefreshList(int ALocationId, int AItemId)
        {
            // Without an open connection, or in the designer, the rows are left as they were, but
            // the action states are still recomputed at the end.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                Loading = true;
                // The grid stays bound to the same table, so clearing its rows empties the grid as
                // well.
                Table_List.Rows.Clear();

                DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();
                // The detail columns are selected only in inventory mode, and their aliases are
                // the names read with GetField below.
                Q.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATION].[Id] as LocationId, [PROPERTYDESCLOCATION].[Title] as LocationTitle, [PROPERTYDESCLOCATION].[Comment] as LocationComment, [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title] as ItemTitle, [PROPERTYDESCLOCATIONITEM].[Comment] as ItemComment" +
                    (InventoryMode ? ", [INVENTORYDETAIL].[Id] as DetailId, [INVENTORYDETAIL].[NF], [INVENTORYDETAIL].[BE], [INVENTORYDETAIL].[EM], [INVENTORYDETAIL].[UN], [INVENTORYDETAIL].[UA], [INVENTORYDETAIL].[DG], [INVENTORYDETAIL].[HS], [INVENTORYDETAIL].[SA], [INVENTORYDETAIL].[Comment] as DetailComment" : ""));
                // LEFT JOINs keep locations with no item and items with no detail; the InventoryId
                // test sits in the ON clause so an item lacking a detail for this inventory still
                // comes back, with a null DetailId, instead of being dropped.
                Q.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id]" +
                    (InventoryMode ? " LEFT JOIN INVENTORYDETAIL ON [INVENTORYDETAIL].[Id_Item] = [PROPERTYDESCLOCATIONITEM].[Id] AND [INVENTORYDETAIL].[Id_Inventory]=" + InventoryId.ToString() : ""));
                Q.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [PROPERTYDESCLOCATION].[Id_Property]=" + PropertyId.ToString());
                // Sorting by Pos then Id keeps every location's rows together even when two
                // locations share a Pos, which the LastLocationId grouping below needs.
                Q.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATION].[Id], [PROPERTYDESCLOCATIONITEM].[Pos]");
                Q.Open();

                if (!Q.IsEmpty())
                {
                    // A location row is added each time LocationId changes: result rows (5, item
                    // 1), (5, item 2), (8, no item) give location 5, item 1, item 2, location 8.
                    int LastLocationId = -1;
                    do
                    {
                        int LocationId = Convert.ToInt32(Q.GetField("LocationId"));
                        if (LocationId != LastLocationId)
                        {
                            AddRow(Property.Description.Type.Item.Location, LocationId, LocationId, Q.GetField("LocationTitle").ToString(), Q.GetField("LocationComment").ToString());
                            LastLocationId = LocationId;
                        }
                        // A location with no item still returns one row, with a null ItemId.
                        if (Q.GetField("ItemId") != DBNull.Value)
                        {
                            DataRow Row = AddRow(Property.Description.Type.Item.Item, Convert.ToInt32(Q.GetField("ItemId")), LocationId, Q.GetField("ItemTitle").ToString(), Q.GetField("ItemComment").ToString());
                            // An item without a detail row keeps the defaults from AddRow,
                            // DetailId -1 and all states false, and stays read-only.
                            if (InventoryMode && Q.GetField("DetailId") != DBNull.Value)
                            {
                                Row["DetailId"] = Convert.ToInt32(Q.GetField("DetailId"));
                                foreach (string s in StateColumns)
                                    Row[s] = (Q.GetField(s) != DBNull.Value && Convert.ToBoolean(Q.GetField(s)));
                                Row["DetailComment"] = Q.GetField("DetailComment").ToString();
                            }
                        }
                        Q.Next();
                    } while (!Q.Eof);
                }
                Q.Close();
                Q.Dispose();

                // Bound only on the first load that reaches the database, so the
                // DataBindingComplete handler is attached once.
                if (Grid_List.DataSource == null)
                {
                    Grid_List.DataSource = Table_List;
                    // Mono builds the columns and rows again when the grid's handle is created.
                    Grid_List.DataBindingComplete += (s, e) => ApplyLayout();
                }
                // The reload recreates the grid rows, so their heights, colours and locks must be
                // applied again.
                ApplyLayout();

                // The item wins over its location when both are given.
                bool Found = false;
                // For example, AItemId 12 with ALocationId 5 selects item 12 if it is still there,
                // else location 5; with both -1 nothing is selected here.
                if (AItemId != -1) Found = SelectRow(Property.Description.Type.Item.Item, AItemId);
                if (!Found && ALocationId != -1) SelectRow(Property.Description.Type.Item.Location, ALocationId);

                if (AutoHeight)
                {
                    // Column header, top and bottom padding and 2 more pixels, then every row: a
                    // 23-pixel header, no padding and five rows of 27 give 23 + 2 + 135 = 160.
                    int h = Grid_List.ColumnHeadersHeight + Padding.Top + Padding.Bottom + 2;
                    foreach (DataGridViewRow r in Grid_List.Rows) h += r.Height;
                    this.Height = h;
                }
                Loading = false;
            }

            ControlsState();
        }

        /// <summary>
        /// Appends a row with the given identity and every inventory field at its default;
        /// RefreshList fills the detail fields afterwards for items that have one.
        /// </summary>
        private DataRow AddRow(Property.Description.Type.Item AType, int AId, int ALocationId, string ATitle, string AComment)
        {
            DataRow Row = Table_List.NewRow();
            Row["RowType"] = Convert.ToInt32(AType);
            Row["Id"] = AId;
            Row["LocationId"] = ALocationId;
            Row["Title"] = ATitle;
            // Line breaks become spaces so a multi-line comment fits on one grid line.
            Row["Comment"] = AComment.Replace("\r\n", " ");
            // -1 marks a row with no INVENTORYDETAIL row, which ApplyReadOnlyCells keeps locked
            // and Grid_List_CellValueChanged does not write.
            Row["DetailId"] = -1;
            foreach (string s in StateColumns) Row[s] = false;
            Row["DetailComment"] = "";
            Table_List.Rows.Add(Row);
            return Row;
        }

        /// <summary>
        /// Hides every generated column and shows only Title plus either Comment or, in inventory
        /// mode, the state and detail comment columns, then styles each row by its kind.
        /// </summary>
        private void ApplyLayout()
        {
            foreach (DataGridViewColumn c in Grid_List.Columns)
            {
                c.Visible = false;
                // Sorting stays off because every handler maps grid row i to Table_List row i.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            Grid_List.Columns["Title"].Visible = true;
            Grid_List.Columns["Title"].HeaderText = "Désignation";
            Grid_List.Columns["Title"].Width = 250;
            if (!InventoryMode)
            {
                Grid_List.Columns["Comment"].Visible = true;
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                foreach (string s in StateColumns)
                {
                    Grid_List.Columns[s].Visible = true;
                    Grid_List.Columns[s].HeaderText = s;
                    Grid_List.Columns[s].Width = 35;
                }
                Grid_List.Columns["DetailComment"].Visible = true;
                Grid_List.Columns["DetailComment"].HeaderText = "Commentaire";
                Grid_List.Columns["DetailComment"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            for (int i = 0; i < Grid_List.Rows.Count; i++)
            {
                // The row kind is read from Table_List at the same index, relying on the grid
                // following the table's order.
                bool IsLocation = (Convert.ToInt32(Table_List.Rows[i]["RowType"]) == Convert.ToInt32(Property.Description.Type.Item.Location));
                Grid_List.Rows[i].Height = IsLocation ? LocationRowHeight : ItemRowHeight;
                // Locations stand out in bold on grey; items are indented 20 pixels in the Title
                // column.
                if (IsLocation)
                {
                    Grid_List.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro;
                    Grid_List.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                }
                else
                    Grid_List.Rows[i].Cells["Title"].Style.Padding = new Padding(20, 0, 0, 0);
            }
            // Run last, after the rows exist, because the locks are set row by row.
            ApplyReadOnlyCells();
        }

        /// <summary>
        /// Only the state and comment cells of item rows in inventory mode can be edited.
        /// </summary>
        private void ApplyReadOnlyCells()
        {
            // Outside inventory mode or when ReadOnly, the whole grid is locked and the per-row
            // flags are not touched.
            Grid_List.ReadOnly = !InventoryMode || ReadOnly;
            if (!Grid_List.ReadOnly)
            {
                for (int i = 0; i < Grid_List.Rows.Count; i++)
                {
                    // An item row with a DetailId is editable except for its Title; location rows
                    // and items without a detail are locked.
                    bool Editable = Convert.ToInt32(Table_List.Rows[i]["RowType"]) == Convert.ToInt32(Property.Description.Type.Item.Item) && Convert.ToInt32(Table_List.Rows[i]["DetailId"]) != -1;
                    Grid_List.Rows[i].ReadOnly = !Editable;
                    if (Editable) Grid_List.Rows[i].Cells["Title"].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Finds the first table row of the given kind and id and makes its Title cell current,
        /// which moves the selection; returns false when no row matches.
        /// </summary>
        private bool SelectRow(Property.Description.Type.Item AType, int AId)
        {
            for (int i = 0; i < Table_List.Rows.Count; i++)
            {
                if (Convert.ToInt32(Table_List.Rows[i]["RowType"]) == Convert.ToInt32(AType) && Convert.ToInt32(Table_List.Rows[i]["Id"]) == AId)
                {
                    // Title is the one column visible in every mode, and a hidden cell cannot be
                    // made current.
                    Grid_List.CurrentCell = Grid_List.Rows[i].Cells["Title"];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the table row under the grid's current row, or null when there is none or its
        /// index falls outside the table.
        /// </summary>
        private DataRow SelectedRow()
        {
            if (Grid_List.CurrentRow != null && Grid_List.CurrentRow.Index >= 0 && Grid_List.CurrentRow.Index < Table_List.Rows.Count)
                return Table_List.Rows[Grid_List.CurrentRow.Index];
            return null;
        }

        private Property.Description.Type.Item SelectedType()
        {
            DataRow Row = SelectedRow();
            return (Row == null) ? Property.Description.Type.Item.None : (Property.Description.Type.Item)Convert.ToInt32(Row["RowType"]);
        }

        private static string TableName(Property.Description.Type.Item AType)
        {
            // Any kind other than Location, None included, maps to the item table.
            return (AType == Property.Description.Type.Item.Location) ? "PROPERTYDESCLOCATION" : "PROPERTYDESCLOCATIONITEM";
        }

        #endregion

        /// <summary>
        /// Recomputes the enabled flags and pushes them to any attached controls; the menu entries
        /// pick them up only when the menu opens.
        /// </summary>
        private void ControlsState()
        {
            // Description changes are never allowed in inventory mode, whatever ReadOnly says.
            bool CanEdit = !ReadOnly && !InventoryMode;
            bool Selected = SelectedRow() != null;

            // Adding a location needs no selection; the other actions work on the selected row.
            AddLocationControlState.Enabled = CanEdit;
            AddItemControlState.Enabled = CanEdit && Selected;
            EditControlState.Enabled = CanEdit && Selected;
            DeleteControlState.Enabled = CanEdit && Selected;
            MoveControlState.Enabled = CanEdit && Selected;

            if (ControlAddLocation != null) ControlAddLocation.Enabled = AddLocationControlState.Enabled;
            if (ControlAddItem != null) ControlAddItem.Enabled = AddItemControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlMoveUp != null) ControlMoveUp.Enabled = MoveControlState.Enabled;
            if (ControlMoveDown != null) ControlMoveDown.Enabled = MoveControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = PropertyId != -1;
        }

        #region Evènements

        /// <summary>
        /// Raised after a state or comment of an inspection item has been written.
        /// </summary>
        public event EventHandler DataChanged;

        protected virtual void OnDataChanged(EventArgs e)
        {
            if (DataChanged != null)
                DataChanged(this, e);
        }

        /// <summary>
        /// Skipped during a load, where RefreshList calls ControlsState once at its end.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            if (!Loading) ControlsState();
        }

        private void Grid_List_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box is written as soon as it is clicked, not when the cell is left.
            if (Grid_List.IsCurrentCellDirty && Grid_List.CurrentCell is DataGridViewCheckBoxCell)
                Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Grid_List_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises no CurrentCellDirtyStateChanged for a check box, so the click is
            // committed here.
            if (Grid_List.CurrentCell is DataGridViewCheckBoxCell)
                Grid_List.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The grid draws every value as text: a state is drawn as a check box on an item row
            // and left blank on a location row.
            if (e.RowIndex >= 0 && e.RowIndex < Table_List.Rows.Count && e.ColumnIndex >= 0 && Array.IndexOf(StateColumns, Grid_List.Columns[e.ColumnIndex].Name) != -1)
            {
                // The background comes first, using the grid's own selection rule, so the state
                // cell matches the rest of its row.
                CustomGrid.Draw.DefaultCellBackGround(e, Grid_List, Grid_List.ShowSelectedRow);
                // The 13-pixel box is centred: in a 35 by 27 cell it starts 11 pixels from the
                // left and 7 from the top.
                if (Convert.ToInt32(Table_List.Rows[e.RowIndex]["RowType"]) == Convert.ToInt32(Property.Description.Type.Item.Item))
                    ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.Left + (e.CellBounds.Width - 13) / 2, e.CellBounds.Top + (e.CellBounds.Height - 13) / 2, 13, 13, Convert.ToBoolean(e.Value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                // Handled stops the grid's default drawing, so a location row keeps only its
                // background in these columns.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes an edited state or comment straight to its INVENTORYDETAIL row, stamps Mod_Date
        /// and raises DataChanged.
        /// </summary>
        private void Grid_List_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Loading keeps the values set during RefreshList from being written back.
            if (!Loading && InventoryMode && e.RowIndex >= 0 && e.RowIndex < Table_List.Rows.Count)
            {
                DataRow Row = Table_List.Rows[e.RowIndex];
                int DetailId = Convert.ToInt32(Row["DetailId"]);
                string Field = Grid_List.Columns[e.ColumnIndex].Name;
                if (DetailId != -1)
                {
                    // The grid's DetailComment column is stored in the Comment field of
                    // INVENTORYDETAIL.
                    if (Field == "DetailComment")
                        DataBaseLib.DB.Direct.SetField("INVENTORYDETAIL", "Comment", DetailId, Row["DetailComment"].ToString());
                    else if (Array.IndexOf(StateColumns, Field) != -1)
                        DataBaseLib.DB.Direct.SetField("INVENTORYDETAIL", Field, DetailId, Convert.ToBoolean(Row[Field]));
                    else return;
                    // Only reached after a state or comment write; any other column returned above
                    // with nothing written and no event.
                    DataBaseLib.DB.Direct.SetField("INVENTORYDETAIL", "Mod_Date", DetailId, DateTime.Now);
                    OnDataChanged(e);
                }
            }
        }

        /// <summary>
        /// Copies the flags last set by ControlsState; nothing is recomputed when the menu opens.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_AddLocation.Enabled = AddLocationControlState.Enabled;
            Menu_AddItem.Enabled = AddItemControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_MoveUp.Enabled = MoveControlState.Enabled;
            Menu_MoveDown.Enabled = MoveControlState.Enabled;
        }

        private void Menu_AddLocation_Click(object sender, EventArgs e)
        {
            if (AddLocationControlState.Enabled)
            {
                string lTitle = "", lComment = "";
                // The dialog starts with an empty title and comment; on confirmation the id
                // returned by AddLocation becomes the location to select.
                if (Property.Description.EditDlg(Property.Description.Type.Item.Location, ref lTitle, ref lComment))
                    RefreshList(Property.Description.AddLocation(PropertyId, lTitle, lComment), -1);
            }
        }

        private void Menu_AddItem_Click(object sender, EventArgs e)
        {
            DataRow Row = SelectedRow();
            // The item goes in the selected location, or in the location of the selected item.
            if (AddItemControlState.Enabled && Row != null)
            {
                int LocationId = Convert.ToInt32(Row["LocationId"]);
                string lTitle = "", lComment = "";
                if (Property.Description.EditDlg(Property.Description.Type.Item.Item, ref lTitle, ref lComment))
                    RefreshList(LocationId, Property.Description.AddItem(PropertyId, LocationId, lTitle, lComment));
            }
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click arrives whatever the state, so it is checked here.
            DataRow Row = SelectedRow();
            if (EditControlState.Enabled && Row != null)
            {
                Property.Description.Type.Item lType = SelectedType();
                int lId = Convert.ToInt32(Row["Id"]);
                string lTable = TableName(lType);
                // Title and Comment are read from the database, so the dialog gets the full text
                // with its line breaks, which the grid's Comment column has replaced.
                string lTitle = DataBaseLib.DB.Direct.GetField(lTable, "Title", lId).ToString();
                string lComment = DataBaseLib.DB.Direct.GetField(lTable, "Comment", lId).ToString();
                if (Property.Description.EditDlg(lType, ref lTitle, ref lComment))
                {
                    DataBaseLib.DB.Direct.SetField(lTable, "Title", lId, lTitle);
                    DataBaseLib.DB.Direct.SetField(lTable, "Comment", lId, lComment);
                    DataBaseLib.DB.Direct.SetField(lTable, "Mod_Date", lId, DateTime.Now);
                    // A location is reselected through LocationId, which equals its own Id; an
                    // item is reselected by its id.
                    RefreshList(Convert.ToInt32(Row["LocationId"]), lType == Property.Description.Type.Item.Item ? lId : -1);
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            DataRow Row = SelectedRow();
            if (DeleteControlState.Enabled && Row != null)
            {
                Property.Description.Type.Item lType = SelectedType();
                string lMsg = (lType == Property.Description.Type.Item.Location) ? "Souhaitez-vous supprimer cette localisation et tous ses éléments ?" : "Souhaitez-vous supprimer cet élément ?";
                if (MessageBox.Show(lMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int LocationId = Convert.ToInt32(Row["LocationId"]);
                    Property.Description.Delete(lType, Convert.ToInt32(Row["Id"]));
                    // After deleting an item its location is selected; after deleting a location
                    // no row is asked for.
                    RefreshList(lType == Property.Description.Type.Item.Item ? LocationId : -1, -1);
                }
            }
        }

        private void Menu_MoveUp_Click(object sender, EventArgs e)
        {
            MoveRow(-1);
        }

        private void Menu_MoveDown_Click(object sender, EventArgs e)
        {
            MoveRow(1);
        }

        /// <summary>
        /// Swaps the position of the selected row with its neighbour at Pos - 1 or Pos + 1: a
        /// location among the property's locations, an item among its location's items.
        /// </summary>
        private void MoveRow(int ADirection)
        {
            DataRow Row = SelectedRow();
            if (MoveControlState.Enabled && Row != null)
            {
                Property.Description.Type.Item lType = SelectedType();
                int lId = Convert.ToInt32(Row["Id"]);
                int LocationId = Convert.ToInt32(Row["LocationId"]);
                int OtherId = -1;
                if (lType == Property.Description.Type.Item.Location)
                {
                    OtherId = (ADirection < 0) ? Property.Description.GetPreviousLocationId(PropertyId, lId) : Property.Description.GetNextLocationId(PropertyId, lId);
                }
                else
                {
                    // Items are matched by Pos: with Pos 3 and ADirection -1, the item at Pos 2 in
                    // the same location is the neighbour.
                    object Pos = DataBaseLib.DB.Direct.GetField("PROPERTYDESCLOCATIONITEM", "Pos", lId);
                    if (Pos != null && Pos != DBNull.Value)
                    {
                        object Other = DataBaseLib.DB.Command.ExeScalar("[PROPERTYDESCLOCATIONITEM].[Id]", "[PROPERTYDESCLOCATIONITEM]", "[PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation]=" + LocationId.ToString() + " AND [PROPERTYDESCLOCATIONITEM].[Pos]=" + (Convert.ToInt32(Pos) + ADirection).ToString(), "");
                        // No neighbour, as at either end or across a gap in Pos, leaves OtherId at
                        // -1 and nothing moves.
                        if (Other != null && Other != DBNull.Value) OtherId = Convert.ToInt32(Other);
                    }
                }

                if (OtherId != -1)
                {
                    string lTable = TableName(lType);
                    // Both Pos values are read from the database and swapped there, so the grid
                    // only changes through the reload below.
                    object Pos1 = DataBaseLib.DB.Direct.GetField(lTable, "Pos", lId);
                    object Pos2 = DataBaseLib.DB.Direct.GetField(lTable, "Pos", OtherId);
                    DataBaseLib.DB.Direct.SetField(lTable, "Pos", lId, Pos2);
                    DataBaseLib.DB.Direct.SetField(lTable, "Pos", OtherId, Pos1);
                    // The moved row is reselected: the item by its id, or the location through
                    // LocationId.
                    RefreshList(LocationId, lType == Property.Description.Type.Item.Item ? lId : -1);
                }
            }
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Does nothing for the default description, PropertyId -1.
            if (PropertyId != -1) Reports.Property.Fich(PropertyId);
        }

        #endregion
    }
}
