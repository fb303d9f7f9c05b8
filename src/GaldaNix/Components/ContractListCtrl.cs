/*
 * Shows the contracts of the current file in a read-only grid fed by a QueryDataSet. CreateDataSet
 * builds the query once, with a WHERE that matches no row, adds the computed Tenant and Property
 * columns and styles the grid. RefreshList then rewrites that WHERE line from State and the
 * OwnerId, TenantId and PropertyId filters, reloads, fills the computed columns row by row and
 * reselects a given Id. Add, edit, delete and print requests from the context menu, a grid
 * double-click or outside controls attached through the Control properties all go through the same
 * handlers. ControlsState enables every action except add only while the grid has rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaNix.Components
{
    /// <summary>
    /// Contrats listés : en cours, clôturés ou tous.
    /// </summary>
    public enum ContractListState { Current, Closed, All }

    /// <summary>
    /// Composant pour afficher la liste des contrats.
    /// </summary>
    public partial class ContractListCtrl : UserControl
    {
        /// <summary>
        /// Holds both the SQL lines and the loaded table; Tables[0] is the grid's DataSource, and
        /// an empty Sql.Lines is how CreateDataSet knows it has not run yet.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Fallback column list used by Grid_List_VisibleChanged when VisibleColumns is empty; it
        /// is also the initial VisibleColumns array itself, not a copy.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Closed", "Code", "Contract_Date", "End_Date", "Tenant", "Property", "ContractType", "Comment" };

        /// <summary>
        /// Enabled flags computed by ControlsState; ContextMenu_Opening copies them onto the menu
        /// items, and Menu_Edit_Click checks EditControlState before editing.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Outside controls whose Click is routed to this control's handlers by the property
        /// setters; ControlsState enables or disables them with the matching menu action.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintFich;

        /// <summary>
        /// The designer already assigns ContextMenu to the grid, so this true default matches the
        /// initial state without running the setter.
        /// </summary>
        private bool _ShowContextMenuStrip = true;
        /// <summary>
        /// A true default does not by itself hook the grid's DoubleClick; only the DoubleClickEdit
        /// setter subscribes Menu_Edit_Click.
        /// </summary>
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column passed to NoScrollResizeColumn; ControlsSize ignores it unless the
        /// loaded table has a column with this name.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;
        private string _AlphaCharFilter = String.Empty;

        // clés et filtres d'alimentation de la grille
        private ContractListState _State = ContractListState.All;
        /// <summary>
        /// A value of -1 means no filter on that key; any other value adds an AND condition to the
        /// WHERE built by RefreshList.
        /// </summary>
        private int _OwnerId = -1;
        private int _TenantId = -1;
        private int _PropertyId = -1;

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

        /// <summary>
        /// Raised from the grid's own SelectionChanged with the Id that GetId returns at that
        /// moment.
        /// </summary>
        public delegate void SelectionChangedEventHandler(Object sender, SelectionChangedEventArgs e);

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Invokes SelectionChanged only when at least one handler is attached.
        /// </summary>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// InitializeComponent runs first so the grid and menu exist before the painting styles and
        /// TabStop are set on the host control.
        /// </summary>
        public ContractListCtrl()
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
        /// Setting false detaches the menu from the grid without disposing it, so setting true
        /// again restores the same menu.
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
        /// Each assignment adds or removes one subscription of Menu_Edit_Click on the grid's
        /// DoubleClick, so the handler runs once per double-click for each true assignment still in
        /// effect.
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
        /// The setter hooks Click on the new control only; a control assigned earlier keeps its
        /// Click subscription to Menu_Add_Click.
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
        /// Typed as ToolStripMenuItem, so a print entry on a menu elsewhere can share
        /// Menu_Report_List_Click and be enabled with the report actions.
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

        /// <summary>
        /// Read only when the grid becomes visible; an empty array makes Grid_List_VisibleChanged
        /// show DefaultColumns instead.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// Kept for the designer; the list is not filtered on it.
        /// </summary>
        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set { _AlphaCharFilter = value; }
        }

        /// <summary>
        /// State and the three key filters below are read only inside RefreshList, so a change
        /// takes effect at the next RefreshList call.
        /// </summary>
        public ContractListState State
        {
            get { return _State; }
            set { _State = value; }
        }

        public int OwnerId
        {
            get { return _OwnerId; }
            set { _OwnerId = value; }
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

        /// <summary>
        /// Values assigned to Id are ignored; reading it asks the grid for the selected row.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        #endregion

        /// <summary>
        /// Refits the adjusted column each time the control changes size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Add stays enabled; edit, delete and both reports depend on the grid having at least one
        /// row. Example: after a refresh that returns no contract, only the add action and any
        /// ControlAdd stay enabled.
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
        /// Skipped in the designer, while the database is closed, and before any table is loaded,
        /// because the column lookup needs Tables[0].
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
        /// Runs its body only while Sql.Lines is empty, so the query text, computed columns and
        /// grid styling are set up once per control instance.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [CONTRACT].[Id], [CONTRACT].[Id_File], [CONTRACT].[Id_Tenant], [CONTRACT].[Id_Property], [CONTRACT].[Closed], [CONTRACT].[Code], [CONTRACT].[Contract_Date], [CONTRACT].[End_Date], [CONTRACT].[ContractType], [CONTRACT].[Comment], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity");
                Query_List.Sql.Lines.Add("FROM [CONTRACT] LEFT JOIN TENANT ON [CONTRACT].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [CONTRACT].[Id_Property] = [PROPERTY].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [CONTRACT].[Id]=-1");
                // Opening with the Id=-1 filter yields an empty table that still carries the
                // SELECT's columns, which the header setup below relies on.
                Query_List.Open();

                // Tenant and Property are not part of the SELECT; they are added to the table here
                // and filled by RefreshList from the joined TENANT and PROPERTY fields.
                Query_List.DataSet.Tables[0].Columns.Add("Tenant", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Property", System.Type.GetType("System.String"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Closed"].HeaderText = "Clôturé";
                Grid_List.Columns["Closed"].Width = 50;
                Grid_List.Columns["Code"].HeaderText = "Code";
                Grid_List.Columns["Code"].Width = 80;
                Grid_List.Columns["Contract_Date"].HeaderText = "Date";
                Grid_List.Columns["Contract_Date"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["Contract_Date"].Width = 80;
                Grid_List.Columns["End_Date"].HeaderText = "Fin";
                Grid_List.Columns["End_Date"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["End_Date"].Width = 80;
                Grid_List.Columns["Tenant"].HeaderText = "Locataire(s)";
                Grid_List.Columns["Tenant"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Tenant"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Tenant"].Width = 200;
                Grid_List.Columns["Property"].HeaderText = "Bien immobilier";
                Grid_List.Columns["Property"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Property"].Width = 200;
                Grid_List.Columns["ContractType"].HeaderText = "Type de contrat";
                Grid_List.Columns["ContractType"].Width = 120;
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // Taller rows leave room for the wrapped Tenant and Property cells, where Tenant
                // can hold a second tenant on its own line.
                Grid_List.RowTemplate.Height = 35;
                Grid_List.Sort(Grid_List.Columns["Contract_Date"], ListSortDirection.Ascending);

                // Showing the grid raises Grid_List_VisibleChanged, which now finds the query
                // active and applies the visible column list and column sizing.
                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the contract Id to select once the list has been reloaded; Menu_Delete_Click
        /// passes -1. Example: State Current, OwnerId 3, other keys -1 and Id_File 7 give WHERE
        /// [CONTRACT].[Id_File]=7 AND [CONTRACT].[Closed]=0 AND [PROPERTY].[Id_Owner]=3.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    // The grid is hidden while rows change and shown again at the end, which
                    // raises VisibleChanged and reapplies the column layout.
                    Grid_List.Visible = false;

                    string Wh = "WHERE [CONTRACT].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                    // State All matches neither case, so no condition on Closed is added.
                    switch (State)
                    {
                        case ContractListState.Current: Wh += " AND [CONTRACT].[Closed]=0"; break;
                        case ContractListState.Closed: Wh += " AND [CONTRACT].[Closed]=1"; break;
                    }
                    // The owner is read through the PROPERTY join, so when OwnerId is set a
                    // contract with no matching property fails this test and is left out.
                    if (OwnerId != -1) Wh += " AND [PROPERTY].[Id_Owner]=" + OwnerId.ToString();
                    if (TenantId != -1) Wh += " AND [CONTRACT].[Id_Tenant]=" + TenantId.ToString();
                    if (PropertyId != -1) Wh += " AND [CONTRACT].[Id_Property]=" + PropertyId.ToString();

                    // Swaps in the WHERE line written by CreateDataSet or by a previous refresh;
                    // the SELECT and FROM lines stay as they are.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // Fills the computed columns on each loaded row. Example: an empty second
                    // tenant string gives only the first tenant; otherwise both appear, separated
                    // by a CRLF that the wrapped Tenant column shows on two lines.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        string Tenant2String = TelreRio.Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        Row["Tenant"] = TelreRio.Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (Tenant2String != "" ? "\r\n" : "") + Tenant2String;
                        Row["Property"] = TelreRio.Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString());
                        // Line breaks in the comment become spaces in the loaded row, so the
                        // comment fits the single-line Comment column.
                        Row["Comment"] = Row["Comment"].ToString().Replace("\r\n", " ");
                    }

                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }

            // These run even in the designer or with the database closed, so attached controls are
            // still enabled or disabled from the current row count.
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
        /// Applies the column list only once the query has been opened, so the early Visible
        /// changes made inside CreateDataSet before Open do nothing here.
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
        /// Copies the flags ControlsState last computed, so the menu reflects the row count at the
        /// last refresh or selection change.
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
        /// lId starts at -1 and is passed by reference; when EditDlg returns true, the value lId
        /// then holds is the row RefreshList selects.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            int lId = -1;
            if (Contract.EditDlg(ref lId)) RefreshList(lId);
        }

        /// <summary>
        /// Shared by the Modifier menu item, ControlEdit and the grid double-click when
        /// DoubleClickEdit is set.
        /// </summary>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                if (Contract.EditDlg(ref lId)) RefreshList(lId);
            }
        }

        /// <summary>
        /// Deletes the contract whose Id GetId returns once the user answers Yes, then reloads with
        /// -1 as the Id to select.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer ce contrat ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Contract.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            Reports.Contract.Fich(GetId());
        }

        /// <summary>
        /// Passes the grid's current filter to the list report without the WHERE keyword. Example:
        /// WHERE [CONTRACT].[Id_File]=7 becomes [CONTRACT].[Id_File]=7.
        /// </summary>
        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            Reports.Contract.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion
    }
}
