/*
 * Shows rent revaluation rows, joined to their lease, tenants and property, in a read-only grid,
 * and lets the user open the related lease, delete a row or print the list. CreateDataSet builds
 * the query and grid columns once. RefreshList then rebuilds only the WHERE line from the current
 * file id, the period and the lease filter, reloads, fills the computed Description column,
 * reselects a row and raises RefreshGrid. Edit, delete and print are reached from the context menu
 * or from host controls wired through properties. ControlsState keeps their enabled flags in three
 * ControlState objects, which the menu copies when it opens; filter properties take effect only at
 * the next RefreshList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher le journal des révisions de loyer (table RENTREVALUATION).
    /// </summary>
    public partial class RentRevaluationJournalList : UserControl
    {
        /// <summary>
        /// Query backing the grid; its SELECT and FROM lines are written once by CreateDataSet, and
        /// RefreshList afterwards swaps only its WHERE line.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Fallback column set used when VisibleColumns is empty; every name here is configured in
        /// CreateDataSet, including the computed Description column.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "RevaluationDate", "Description", "OldRentAmount", "OldRentIndex", "NewRentAmount", "NewRentIndex", "EvolutionRate" };

        /// <summary>
        /// Enabled flags recomputed by ControlsState on each selection change and refresh;
        /// ContextMenu_Opening reads them rather than recomputing.
        /// </summary>
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Optional host controls; null means none, and ControlsState skips them.
        /// </summary>
        private Control _ControlDelete;
        private Control _ControlPrintList;
        private ToolStripMenuItem _MenuControlPrintList;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column handed to NoScrollResizeColumn; the empty default, or any name not in
        /// the query's table, leaves widths unchanged.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;

        /// <summary>
        /// Filter inputs read by RefreshList: YearPeriod picks between the Year filter and the
        /// Date1..Date2 range.
        /// </summary>
        private bool _YearPeriod = true;
        private int _Year = DateTime.Now.Year;
        private DateTime _Date1 = DateTime.Now;
        private DateTime _Date2 = DateTime.Now;
        /// <summary>
        /// -1 means no lease filter, unless EmptyIfNoSelectedLease forces the -1 condition.
        /// </summary>
        private int _LeaseId = -1;
        private bool _EmptyIfNoSelectedLease = false;

        /// <summary>
        /// Carries a revaluation id, which may be -1 when no row is selected.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            private int _Id;

            public ListEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }
        }

        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);

        public event RefreshGridEventHandler RefreshGrid;

        /// <summary>
        /// Raised at the end of every refresh that reaches the data, carrying the id that was asked
        /// for, not necessarily the row that ended up selected.
        /// </summary>
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }

        public RentRevaluationJournalList()
        {
            InitializeComponent();
            // These styles apply to the user control itself; Selectable together with TabStop lets
            // it take focus by Tab.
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
            // The designer already attaches ContextMenu to the grid, so the default true matches
            // the initial state.
            set
            {
                _ShowContextMenuStrip = value;
                if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu;
                else Grid_List.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// A double-click opens the lease of the revaluation.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            // The handler is attached or detached only here; the grid's double-click reaches the
            // same handler as the Edit menu item, which checks EditControlState itself.
            set
            {
                _DoubleClickEdit = value;
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            // The control's clicks go to the delete handler; its Enabled is then driven by
            // ControlsState.
            set
            {
                _ControlDelete = value;
                if (value != null) ControlDelete.Click += Menu_Delete_Click;
            }
        }

        /// <summary>
        /// A button printing the list; MenuControlPrintList is the same for a menu item.
        /// </summary>
        public Control ControlPrintList
        {
            get { return _ControlPrintList; }
            // The control's clicks go to the print handler, and ControlsState enables it only
            // while the grid has rows.
            set
            {
                _ControlPrintList = value;
                if (value != null) ControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        public ToolStripMenuItem MenuControlPrintList
        {
            get { return _MenuControlPrintList; }
            // Same wiring as ControlPrintList, for a menu item instead of a control.
            set
            {
                _MenuControlPrintList = value;
                if (value != null) MenuControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// An empty array makes Grid_List_VisibleChanged fall back to DefaultColumns.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// True filters on Year; false filters on the inclusive range Date1 to Date2.
        /// </summary>
        public bool YearPeriod
        {
            get { return _YearPeriod; }
            set { _YearPeriod = value; }
        }

        /// <summary>
        /// 0 or less means every year.
        /// </summary>
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        /// <summary>
        /// Lower bound, used only when YearPeriod is false and compared with &gt;=.
        /// </summary>
        public DateTime Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        /// <summary>
        /// Upper bound, used only when YearPeriod is false and compared with &lt;=.
        /// </summary>
        public DateTime Date2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }

        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        /// <summary>
        /// With no lease chosen, the filter becomes [Id_Lease]=-1 instead of being dropped.
        /// </summary>
        public bool EmptyIfNoSelectedLease
        {
            get { return _EmptyIfNoSelectedLease; }
            set { _EmptyIfNoSelectedLease = value; }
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
        /// Edit and delete need a selected row with a real id; printing only needs a non-empty
        /// grid. For example, three rows with GetId returning -1 leave edit and delete disabled but
        /// printing enabled.
        /// </summary>
        private void ControlsState()
        {
            EditControlState.Enabled = Grid_List.Rows.Count > 0 && GetId() != -1;
            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportControlState.Enabled = Grid_List.Rows.Count > 0;

            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (MenuControlPrintList != null) MenuControlPrintList.Enabled = ReportControlState.Enabled;
        }

        /// <summary>
        /// Does nothing in the designer, without an open database, before the query has a table, or
        /// when AdjustedColumnSize is not a column of that table.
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
        /// Runs its body only while the query has no SQL lines, so later calls do nothing; the grid
        /// stays hidden while its columns are being set up.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [RENTREVALUATION].[Id], [RENTREVALUATION].[Id_File], [RENTREVALUATION].[Id_Lease], [RENTREVALUATION].[RevaluationDate], [RENTREVALUATION].[OldRentAmount], [RENTREVALUATION].[OldRentIndex], [RENTREVALUATION].[NewRentAmount], [RENTREVALUATION].[NewRentIndex], [RENTREVALUATION].[EvolutionRate], [LEASE].[Code] as LeaseCode, [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity");
                Query_List.Sql.Lines.Add("FROM [RENTREVALUATION] LEFT JOIN LEASE ON [RENTREVALUATION].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [RENTREVALUATION].[Id]=-1");
                // With the Id=-1 filter the query returns the column schema and no rows, which is
                // all the grid setup needs.
                Query_List.Open();

                // Added after Open so that it exists before binding; RefreshList fills it for each
                // row.
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));

                // Binding after Description is added lets the grid generate a column for it.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["RevaluationDate"].HeaderText = "Date";
                Grid_List.Columns["RevaluationDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["RevaluationDate"].Width = 80;
                Grid_List.Columns["Description"].HeaderText = "Contrat de bail / Locataire(s) / Bien immobilier";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;
                Grid_List.Columns["OldRentAmount"].HeaderText = "Ancien loyer";
                Grid_List.Columns["OldRentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["OldRentAmount"].Width = 90;
                Grid_List.Columns["OldRentIndex"].HeaderText = "Ancien indice";
                Grid_List.Columns["OldRentIndex"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["OldRentIndex"].DefaultCellStyle.Format = "0.00";
                Grid_List.Columns["OldRentIndex"].Width = 80;
                Grid_List.Columns["NewRentAmount"].HeaderText = "Nouveau loyer";
                Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["NewRentAmount"].Width = 90;
                Grid_List.Columns["NewRentIndex"].HeaderText = "Nouvel indice";
                Grid_List.Columns["NewRentIndex"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["NewRentIndex"].DefaultCellStyle.Format = "0.00";
                Grid_List.Columns["NewRentIndex"].Width = 80;
                Grid_List.Columns["EvolutionRate"].HeaderText = "Evolution";
                Grid_List.Columns["EvolutionRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The quoted % is a literal, so the stored value is not multiplied by 100: 2.5 is
                // shown as "2.50 %".
                Grid_List.Columns["EvolutionRate"].DefaultCellStyle.Format = "0.00 '%'";
                Grid_List.Columns["EvolutionRate"].Width = 70;

                // Tall enough for the three lines of Description (lease, tenants, property), which
                // wrap because WrapMode is set.
                Grid_List.RowTemplate.Height = 45;
                Grid_List.Sort(Grid_List.Columns["RevaluationDate"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the revaluation id to reselect after reloading; -1 asks for none.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Builds the query and columns on demand when RefreshList is the first call.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // Currency formats are reapplied on every refresh instead of once in
                    // CreateDataSet.
                    Grid_List.Columns["OldRentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // Every refresh restricts the list to the current file.
                    string Wh = "WHERE [RENTREVALUATION].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                    if (YearPeriod)
                    {
                        // SQLite's strftime extracts the year of each row as text, which is
                        // compared with Year's text; a Year of 0 or less adds no condition.
                        if (Year > 0) Wh += " AND strftime('%Y', [RENTREVALUATION].[RevaluationDate])='" + Year.ToString() + "'";
                    }
                    else
                        Wh += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENTREVALUATION].[RevaluationDate]", ">=", Date1) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENTREVALUATION].[RevaluationDate]", "<=", Date2);

                    // With LeaseId -1 and EmptyIfNoSelectedLease false, no lease condition is
                    // added; with it true, the condition "[Id_Lease]=-1" is added.
                    if (LeaseId != -1 || EmptyIfNoSelectedLease) Wh += " AND [RENTREVALUATION].[Id_Lease]=" + LeaseId.ToString();

                    // Only the WHERE line changes, so the printed report later reuses exactly this
                    // filter.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // Builds Description as three lines: "Contrat de bail n°" and the lease code,
                    // then the first tenant, joined with " et " to the second only when the second
                    // formats to a non-empty string, then the property.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        string lTenant2 = Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        Row["Description"] = "Contrat de bail n°" + Row["LeaseCode"].ToString() + "\r\n"
                            + Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (lTenant2 != "" ? " et " : "") + lTenant2 + "\r\n"
                            + Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString());
                    }

                    // Selects the row whose id is AId, if the list contains it.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                    OnRefreshGrid(new ListEventArgs(AId));
                }
            }

            // Runs even when the data step was skipped, so buttons and menu states follow the grid
            // as it is.
            ControlsState();
            ControlsSize();
        }

        public int GetId()
        {
            // Returns the id of the selected row; ControlsState treats -1 as no usable selection.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Tries to select aId; if aId is -1 or not found and the grid has rows, it selects the
        /// last row. With five rows and an unknown id, row index 4 becomes current, in the first
        /// displayed column.
        /// </summary>
        public void SetId(int aId)
        {
            bool lFind = false;

            if (aId != -1)
                lFind = DataBaseLib.DataGrid.MoveToIndex(Grid_List, aId);

            if (!lFind && Grid_List.Rows.Count > 0)
                Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.FirstDisplayedScrollingColumnIndex];
        }

        #endregion

        #region Evènements

        /// <summary>
        /// RefreshList hides and shows the grid, so this also runs on each refresh and reapplies
        /// column visibility and the adjusted width, once the query is active.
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
        /// Keeps the enabled flags in line with the current row.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Copies the flags computed at the last selection change or refresh onto the menu items.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                // The lease id comes from the selected row's Id_Lease column; GetId is read before
                // RefreshList runs, so the same revaluation is reselected after the lease dialog
                // reports a change.
                int lLeaseId = Convert.ToInt32(DataBaseLib.DataGrid.GetSelectedRowValue(Grid_List, "Id_Lease"));
                if (Lease.EditDlg(ref lLeaseId)) RefreshList(GetId());
            }
        }

        /// <summary>
        /// After confirmation the selected revaluation is deleted and the list reloads with no row
        /// to reselect.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette révision du journal ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Rent.Revaluation.Journal.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Passes the grid's current filter without the "WHERE " keyword, so the report covers
            // the same rows as the grid.
            Reports.Rent.Revaluation.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion
    }
}
