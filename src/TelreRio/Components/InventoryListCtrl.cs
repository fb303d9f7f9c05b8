/*
 * Shows a grid of inspection records for the current file and lets the user edit, delete, lock,
 * e-mail or print them. The host sets the filter properties and then calls RefreshList, which
 * builds the query through CreateDataSet on its first call, swaps in a new WHERE line, reloads the
 * rows, fills two computed text columns and reselects a row. Showing the grid applies the visible
 * columns and resizes the adjusted column. A selection change raises SelectionChanged. The four
 * ControlState flags depend only on whether the grid has rows, and they enable both the context
 * menu items and any host controls wired through the Control properties. Every action handler
 * works on the id from GetId and reloads the list after a change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher la liste des états des lieux.
    /// </summary>
    public partial class InventoryListCtrl : UserControl
    {
        /// <summary>
        /// Holds the SQL lines and the result table bound to the grid. Its table count shows
        /// whether CreateDataSet has run, and after that RefreshList only rewrites its WHERE line.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Used as the starting value of VisibleColumns, and again by Grid_List_VisibleChanged
        /// whenever VisibleColumns is empty.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "InventoryDate", "InventoryLocked", "Description", "Comment", "OwnerComment", "TenantComment" };

        /// <summary>
        /// ControlsState sets all four from the same row-count test. ContextMenu_Opening reads
        /// them, so the menu items and the host buttons follow the same flags.
        /// </summary>
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState LockControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Each setter below hooks the matching menu handler to the control's Click, so a host
        /// button runs exactly the same code as its context menu item.
        /// </summary>
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlLock;
        private Control _ControlSendEmailFich;
        /// <summary>
        /// The print entries are typed ToolStripMenuItem because a menu item is not a Control and
        /// so cannot go in the fields above.
        /// </summary>
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintFichFull;
        private ToolStripMenuItem _ControlPrintFichEmpty;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Names the column that ControlsSize fits to the grid. A name missing from the query's
        /// table makes ControlsSize do nothing.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;

        // périodes et clés d'alimentation de la grille
        private bool _YearPeriod = true;
        /// <summary>
        /// With YearPeriod true only Year is used. Otherwise Date1 and Date2 bound the range. All
        /// three start at the current date.
        /// </summary>
        private int _Year = DateTime.Now.Year;
        private DateTime _Date1 = DateTime.Now;
        private DateTime _Date2 = DateTime.Now;
        /// <summary>
        /// In RefreshList, -1 in any of these keys, and None in Type or LockState, adds no
        /// condition.
        /// </summary>
        private int _TenantId = -1;
        private int _PropertyId = -1;
        private int _OwnerId = -1;
        private int _RefId = -1;
        private Inventory.Type.Item _Type = Inventory.Type.Item.None;
        private CommonType.Logical.Item _LockState = CommonType.Logical.Item.None;

        /// <summary>
        /// Carries the Id of the newly selected inspection, as returned by GetId.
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

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Raises the event only when something has subscribed, with this control as the sender.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        public InventoryListCtrl()
        {
            InitializeComponent();
            // These styles are set after InitializeComponent. Together with TabStop they make the
            // user control double-buffered and focusable.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
        }

        #region Propriétés

        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            // Turning it off only detaches the menu from the grid. Host controls wired through the
            // Control properties keep working.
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
            // True sends a double-click on the grid through Menu_Edit_Click, the same path as the
            // Edit menu item. False unhooks it.
            set
            {
                _DoubleClickEdit = value;
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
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
        /// Its Tag is set to 1 while the selected inspection is locked and 0 otherwise, before
        /// SelectionChanged is raised, so the host can show the lock or the unlock action.
        /// </summary>
        public Control ControlLock
        {
            get { return _ControlLock; }
            set
            {
                _ControlLock = value;
                if (value != null) ControlLock.Click += Menu_Lock_Click;
            }
        }

        public Control ControlSendEmailFich
        {
            get { return _ControlSendEmailFich; }
            set
            {
                _ControlSendEmailFich = value;
                if (value != null) ControlSendEmailFich.Click += Menu_SendEmail_Click;
            }
        }

        /// <summary>
        /// The Control setters above and these ToolStripMenuItem setters follow the same rule: a
        /// null value is stored but nothing is hooked.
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

        public ToolStripMenuItem ControlPrintFichFull
        {
            get { return _ControlPrintFichFull; }
            set
            {
                _ControlPrintFichFull = value;
                if (value != null) ControlPrintFichFull.Click += Menu_Report_Fich_Full_Click;
            }
        }

        public ToolStripMenuItem ControlPrintFichEmpty
        {
            get { return _ControlPrintFichEmpty; }
            set
            {
                _ControlPrintFichEmpty = value;
                if (value != null) ControlPrintFichEmpty.Click += Menu_Report_Fich_Empty_Click;
            }
        }

        /// <summary>
        /// Values assigned to Id are ignored; reading it asks the grid for the selected row.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// Holds the names of columns in the query's table, including the computed Description and
        /// TenantProperty. They are applied each time the grid becomes visible.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// These filter properties are only read inside RefreshList, so a change takes effect at
        /// the next RefreshList call.
        /// </summary>
        public bool YearPeriod
        {
            get { return _YearPeriod; }
            set { _YearPeriod = value; }
        }

        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        public DateTime Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        public DateTime Date2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }

        public int TenantId
        {
            get { return _TenantId; }
            set { _TenantId = value; }
        }

        public int PropertyId
        {
            get { return _PropertyId; }
            set { _PropertyId = value; }
        }

        public int OwnerId
        {
            get { return _OwnerId; }
            set { _OwnerId = value; }
        }

        public int RefId
        {
            get { return _RefId; }
            set { _RefId = value; }
        }

        public Inventory.Type.Item Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public CommonType.Logical.Item LockState
        {
            get { return _LockState; }
            set { _LockState = value; }
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            // The base runs first, so the new size is already in place when the adjusted column is
            // refitted.
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// A single rule drives everything here: each action is enabled exactly when the grid holds
        /// at least one row, whether or not a row is selected. For example, a refresh that returns
        /// no rows disables edit, delete, lock, e-mail and all three prints, on the host controls
        /// too.
        /// </summary>
        private void ControlsState()
        {
            EditControlState.Enabled = Grid_List.Rows.Count > 0;
            DeleteControlState.Enabled = EditControlState.Enabled;
            LockControlState.Enabled = EditControlState.Enabled;
            ReportControlState.Enabled = EditControlState.Enabled;

            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlLock != null) ControlLock.Enabled = LockControlState.Enabled;
            if (ControlSendEmailFich != null) ControlSendEmailFich.Enabled = ReportControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintFichFull != null) ControlPrintFichFull.Enabled = ReportControlState.Enabled;
            if (ControlPrintFichEmpty != null) ControlPrintFichEmpty.Enabled = ReportControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Resizing is skipped in the designer and while the database is closed. It also waits
            // until the query has produced a table that contains the AdjustedColumnSize column.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        /// <summary>
        /// Inspections are linked to LEASE in a Manager build and to CONTRACT otherwise.
        /// </summary>
        private static string RefTable()
        {
            return (App.Type == App.Types.Manager ? "LEASE" : "CONTRACT");
        }

        /// <summary>
        /// Runs its body once, gated on the SQL being empty. The grid is hidden while the query is
        /// built, opened, bound and styled, and is then shown again.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                string Ref = RefTable();
                // The OWNER and PROPERTY columns are aliased so they do not clash with the
                // tenant's Name and Civility fields. RefreshList reads them back by these aliases.
                Query_List.Sql.Lines.Add("SELECT [INVENTORY].[Id], [INVENTORY].[Id_File], [INVENTORY].[Id_Ref], [INVENTORY].[InventoryType], [INVENTORY].[InventoryDate], [INVENTORY].[InventoryRef], [INVENTORY].[InventoryLocked], [INVENTORY].[Comment], [INVENTORY].[OwnerComment], [INVENTORY].[TenantComment], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity");
                // The chain goes from INVENTORY to the reference table (from RefTable), from there
                // to TENANT and PROPERTY, and from PROPERTY to OWNER. LEFT JOINs keep an
                // inspection even when a link is missing; the resulting nulls become empty strings
                // through ToString in RefreshList.
                Query_List.Sql.Lines.Add("FROM [INVENTORY] LEFT JOIN " + Ref + " ON [INVENTORY].[Id_Ref] = [" + Ref + "].[Id] LEFT JOIN TENANT ON [" + Ref + "].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [" + Ref + "].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [INVENTORY].[Id]=-1");
                Query_List.Open();

                // These two text columns exist only in the in-memory table. They are added before
                // the table is bound, so the grid has them when they are styled below.
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("TenantProperty", System.Type.GetType("System.String"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["InventoryDate"].HeaderText = "Date";
                // The "d" format shows the short date pattern of the current culture.
                Grid_List.Columns["InventoryDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["InventoryDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["InventoryDate"].Width = 90;

                Grid_List.Columns["InventoryLocked"].HeaderText = "Validé";
                Grid_List.Columns["InventoryLocked"].Width = 50;

                Grid_List.Columns["Description"].HeaderText = "Etat des lieux / Locataire(s) / Bien immobilier / Bailleur";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;

                Grid_List.Columns["TenantProperty"].HeaderText = "Etat des lieux / Locataire(s) / Bien immobilier";
                Grid_List.Columns["TenantProperty"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["TenantProperty"].Width = 250;

                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 200;
                Grid_List.Columns["OwnerComment"].HeaderText = "Commentaire du bailleur";
                Grid_List.Columns["OwnerComment"].Width = 200;
                Grid_List.Columns["TenantComment"].HeaderText = "Commentaire du locataire";
                Grid_List.Columns["TenantComment"].Width = 200;

                // Tall rows leave room for the wrapped multi-line Description and TenantProperty
                // texts.
                Grid_List.RowTemplate.Height = 60;
                // The most recent inspection comes first.
                Grid_List.Sort(Grid_List.Columns["InventoryDate"], ListSortDirection.Descending);

                // Showing the grid raises VisibleChanged, which applies the visible columns.
                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the id of the row to reselect after the reload. Callers pass -1 when no row is
        /// targeted, as after a delete.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // Every query is limited to the current file; the other conditions are
                    // appended with AND.
                    string Wh = "WHERE [INVENTORY].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                    // A year of 0 or less adds no date filter.
                    if (YearPeriod)
                    {
                        // Matches the SQLite year text of the inspection date against the text of
                        // Year.
                        if (Year > 0)
                            Wh += " AND strftime('%Y', [INVENTORY].[InventoryDate])='" + Year.ToString() + "'";
                    }
                    else
                        Wh += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[INVENTORY].[InventoryDate]", ">=", Date1) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[INVENTORY].[InventoryDate]", "<=", Date2);

                    // The keys combine: setting both TenantId and PropertyId keeps only
                    // inspections whose reference links to that tenant and that property. A tenant
                    // or property condition also drops rows whose join left it null.
                    if (TenantId != -1) Wh += " AND [TENANT].[Id]=" + TenantId.ToString();
                    if (PropertyId != -1) Wh += " AND [PROPERTY].[Id]=" + PropertyId.ToString();
                    if (OwnerId != -1) Wh += " AND [PROPERTY].[Id_Owner]=" + OwnerId.ToString();
                    if (RefId != -1) Wh += " AND [INVENTORY].[Id_Ref]=" + RefId.ToString();
                    // The enum is compared by its integer value with the stored InventoryType.
                    if (Type != Inventory.Type.Item.None) Wh += " AND [INVENTORY].[InventoryType]=" + Convert.ToInt32(Type).ToString();

                    // Yes and No map to 1 and 0. None, or any other value, leaves the lock state
                    // unfiltered.
                    switch (LockState)
                    {
                        case CommonType.Logical.Item.Yes: Wh += " AND [INVENTORY].[InventoryLocked]=1"; break;
                        case CommonType.Logical.Item.No: Wh += " AND [INVENTORY].[InventoryLocked]=0"; break;
                    }

                    // The WHERE line must be replaced before Refresh runs, because Refresh re-runs
                    // the SQL as it stands.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // The computed columns exist only in memory and are refilled after every
                    // Refresh.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        // The type text is looked up from the row's own Id.
                        string InventoryString = "Etat des lieux " + Inventory.GetTypeToString(Convert.ToInt32(Row["Id"]));

                        string Tenant2String = Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        // The second tenant is joined with " et " only when its text is not empty.
                        // For tenants "A" and "B" this gives "A et B"; with only "A" it gives just
                        // "A".
                        string TenantString = Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (Tenant2String != "" ? " et " : "") + Tenant2String;

                        string PropertyString = Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString());
                        string OwnerString = Owner.GetFormatString(Row["OwnerCompanyName"].ToString(), Row["OwnerCivility"].ToString(), Row["OwnerName"].ToString(), Row["OwnerForeName"].ToString());

                        // Both texts share the same first three lines, and Description adds the
                        // owner as a fourth. VisibleColumns decides which of them the user sees.
                        Row["TenantProperty"] = InventoryString + "\r\n" + TenantString + "\r\n" + PropertyString;
                        Row["Description"] = InventoryString + "\r\n" + TenantString + "\r\n" + PropertyString + "\r\n" + OwnerString;

                        // Only "\r\n" pairs are flattened to spaces, so each comment reads as one
                        // run of text in its cell.
                        Row["Comment"] = Row["Comment"].ToString().Replace("\r\n", " ");
                        Row["OwnerComment"] = Row["OwnerComment"].ToString().Replace("\r\n", " ");
                        Row["TenantComment"] = Row["TenantComment"].ToString().Replace("\r\n", " ");
                    }

                    // Reselects the row with id AId after the reload.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    // Showing the grid triggers VisibleChanged, which reapplies column visibility
                    // and sizing.
                    Grid_List.Visible = true;
                }
            }

            // These run even when nothing was reloaded, so the controls always follow the rows the
            // grid currently holds.
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// The rest of the control treats -1 from this call as no selected row.
        /// </summary>
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        #endregion

        #region Evènements

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // VisibleChanged also fires while CreateDataSet and RefreshList hide the grid, so
                // this check skips the work until the query is active.
                if (Query_List.Active())
                {
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // The Tag is set before the event is raised, so handlers already read the lock state
            // of the new selection. The controls are updated afterwards.
            int lId = GetId();
            // The lock control's Tag tells the host which action the button now offers.
            if (ControlLock != null) ControlLock.Tag = (lId != -1 && Inventory.IsLocked(lId)) ? 1 : 0;
            OnSelectionChanged(new SelectionChangedEventArgs(lId));
            ControlsState();
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Uses the stored flags rather than recounting rows. Only the lock label is
            // recomputed, from the current selection, each time the menu opens.
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Lock.Enabled = LockControlState.Enabled;
            Menu_Lock.Text = (GetId() != -1 && Inventory.IsLocked(GetId())) ? "Déverrouiller" : "Valider et verrouiller";
            Menu_SendEmail.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
            Menu_Report_Fich_Full.Enabled = ReportControlState.Enabled;
            Menu_Report_Fich_Empty.Enabled = ReportControlState.Enabled;
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                // lId is passed by ref so the dialog can hand back the id to reselect. The list
                // reloads only when EditDlg returns true.
                int lId = GetId();
                if (Inventory.EditDlg(ref lId)) RefreshList(lId);
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the selected inspection only after a Yes, then reloads with -1 because the
            // deleted row can no longer be reselected.
            if (MessageBox.Show("Souhaitez-vous supprimer cet état des lieux ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Inventory.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Lock_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            // Reloading with the same id reselects that row, which raises SelectionChanged again
            // and refreshes the lock Tag.
            if (lId != -1 && Inventory.ChangeLock(lId, true)) RefreshList(lId);
        }

        private void Menu_SendEmail_Click(object sender, EventArgs e)
        {
            // The form that holds this control is passed as the dialog's owner.
            if (GetId() != -1) SendEmail.Inventory.Form.Execute(GetId(), this.FindForm());
        }

        private void Menu_Report_Fich_Full_Click(object sender, EventArgs e)
        {
            // The full and blank forms differ only in the last boolean argument passed to Fich.
            Reports.Inventory.Fich(GetId(), "", ReportLib.Export.Format.None, false, false);
        }

        private void Menu_Report_Fich_Empty_Click(object sender, EventArgs e)
        {
            Reports.Inventory.Fich(GetId(), "", ReportLib.Export.Format.None, false, true);
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The report gets the bare condition the grid shows.
            Reports.Inventory.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion
    }
}
