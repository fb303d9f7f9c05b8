/*
 * Lists the open leases of the current file that allow a revaluation, shows for each the current
 * rent, its base index and the rent recomputed with RevaluationIndex, and records the revaluation
 * of the rows the user leaves ticked. CreateDataSet builds Query_List once, and RefreshList swaps
 * its WHERE line, reloads it and fills the computed columns. ControlsState turns the selection,
 * the ticked count and RevaluationIndex into three enabled flags, which are pushed to the outside
 * controls and read by the context menu and the handlers. Menu_RentRevaluation_Click calls
 * Revaluate for each eligible ticked row, then reloads the list. The revaluation properties must
 * be set before RefreshList, because the new amounts are computed only then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour préparer la révision des loyers : pour chaque bail listé, le loyer actuel (lignes
    /// du bail de catégorie Loyer), l'indice de base et le loyer obtenu avec l'indice de révision.
    /// ControlRentRevaluation enregistre la révision des baux cochés.
    /// </summary>
    public partial class RentRevaluationList : UserControl
    {
        /// <summary>
        /// Its first table is the grid's data source and also holds the computed columns. The
        /// DataSet has no table until CreateDataSet has opened the query, so callers test
        /// Tables.Count before touching Tables[0].
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Columns shown when VisibleColumns is empty. The array is also the starting value of
        /// _VisibleColumns.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Check", "Description", "OldRentAmount", "OldRentIndex", "NewRentAmount", "NewRentIndex", "EvolutionRate" };

        /// <summary>
        /// Each flag is cached by ControlsState, and ContextMenu_Opening and the click handlers
        /// read it later, so they stay valid only as long as ControlsState is called after every
        /// change to rows, ticks or selection.
        /// </summary>
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState RevaluationControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Outside controls that mirror the context menu. Their setters subscribe their Click
        /// events, and ControlsState sets their Enabled.
        /// </summary>
        private Control _ControlRentRevaluation;
        private Control _ControlSelectAll;
        private Control _ControlUnSelectAll;
        private ToolStripMenuItem _ControlPrintList;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column that NoScrollResizeColumn stretches. An empty or unknown name is not
        /// found by IndexOf, so no column is resized.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;

        /// <summary>
        /// -1 means no lease filter unless EmptyIfNoSelectedLease is set.
        /// </summary>
        private int _LeaseId = -1;
        private DateTime _RevaluationDate = DateTime.Now;
        private decimal _RevaluationIndex = 0;
        private int _RevaluationIndexQuarter = 1;
        private int _RevaluationIndexYear = DateTime.Now.Year;
        private bool _EmptyIfNoSelectedLease = false;

        public RentRevaluationList()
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
        /// A double-click opens the lease.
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

        public Control ControlRentRevaluation
        {
            get { return _ControlRentRevaluation; }
            set
            {
                _ControlRentRevaluation = value;
                if (value != null) ControlRentRevaluation.Click += Menu_RentRevaluation_Click;
            }
        }

        public Control ControlSelectAll
        {
            get { return _ControlSelectAll; }
            set
            {
                _ControlSelectAll = value;
                if (value != null) ControlSelectAll.Click += Menu_SelectAll_Click;
            }
        }

        public Control ControlUnSelectAll
        {
            get { return _ControlUnSelectAll; }
            set
            {
                _ControlUnSelectAll = value;
                if (value != null) ControlUnSelectAll.Click += Menu_UnSelectAll_Click;
            }
        }

        public ToolStripMenuItem ControlPrintList
        {
            get { return _ControlPrintList; }
            set
            {
                _ControlPrintList = value;
                if (value != null) ControlPrintList.Click += Menu_Report_List_Click;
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

        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        /// <summary>
        /// With no lease chosen, the filter becomes [Id]=-1 instead of listing every lease.
        /// </summary>
        public bool EmptyIfNoSelectedLease
        {
            get { return _EmptyIfNoSelectedLease; }
            set { _EmptyIfNoSelectedLease = value; }
        }

        public DateTime RevaluationDate
        {
            get { return _RevaluationDate; }
            set { _RevaluationDate = value; }
        }

        /// <summary>
        /// Value of the revaluation index (IRL of RevaluationIndexQuarter / RevaluationIndexYear); 0
        /// means no index, and no revaluation can be recorded.
        /// </summary>
        public decimal RevaluationIndex
        {
            get { return _RevaluationIndex; }
            set { _RevaluationIndex = value; }
        }

        public int RevaluationIndexQuarter
        {
            get { return _RevaluationIndexQuarter; }
            set { _RevaluationIndexQuarter = value; }
        }

        public int RevaluationIndexYear
        {
            get { return _RevaluationIndexYear; }
            set { _RevaluationIndexYear = value; }
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Counts the rows ticked in the underlying table, not in the grid. It returns 0 before the
        /// query has been opened.
        /// </summary>
        private int GetCheckedCount()
        {
            int lCount = 0;
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"])) lCount++;
            return lCount;
        }

        private void ControlsState()
        {
            // Edit needs a selected row whose id is not -1.
            EditControlState.Enabled = Grid_List.Rows.Count > 0 && GetId() != -1;
            // Revaluation needs a known index and at least one ticked row. For example, an index
            // of 0 keeps it off even with every row ticked.
            RevaluationControlState.Enabled = RevaluationIndex > 0 && GetCheckedCount() > 0;
            ReportControlState.Enabled = Grid_List.Rows.Count > 0;

            if (ControlRentRevaluation != null) ControlRentRevaluation.Enabled = RevaluationControlState.Enabled;
            // Select all, clear all and print follow the report flag, so they are on as soon as
            // one row is listed.
            if (ControlSelectAll != null) ControlSelectAll.Enabled = ReportControlState.Enabled;
            if (ControlUnSelectAll != null) ControlUnSelectAll.Enabled = ReportControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
        }

        private void ControlsSize()
        {
            // This is skipped in the designer or when the database is closed, since the table may
            // not exist then.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        public void CreateDataSet()
        {
            // The SQL line count guards the method, so it builds the query and grid columns only
            // on the first call and does nothing later.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                // RefreshList reads Row["RentAmount"], so the expression appended here must
                // produce a column with that name.
                Query_List.Sql.Lines.Add("SELECT [LEASE].[Id], [LEASE].[Id_File], [LEASE].[Code], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, " + Sql.CoalesceString.Lease.RentAmount(true));
                Query_List.Sql.Lines.Add("FROM [LEASE] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [LEASE].[Id]=-1");
                // The -1 filter returns an empty table whose schema is enough to add the extra
                // columns and bind the grid.
                Query_List.Open();

                // These columns are not part of the SQL. RefreshList fills them, and they must
                // exist before the DataSource is set so the grid creates a column for each.
                Query_List.DataSet.Tables[0].Columns.Add("Check", System.Type.GetType("System.Boolean"));
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("OldRentAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("OldRentIndex", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("NewRentAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("NewRentIndex", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("EvolutionRate", System.Type.GetType("System.Decimal"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                // Grid columns are looked up by these names here and in RefreshList and
                // Grid_List_CellClick, so they must match the names added above.
                Grid_List.Columns["Check"].HeaderText = "";
                Grid_List.Columns["Check"].Width = 25;
                Grid_List.Columns["Description"].HeaderText = "Contrat de bail / Locataire(s) / Bien immobilier";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 200;
                Grid_List.Columns["OldRentAmount"].HeaderText = "Loyer actuel";
                Grid_List.Columns["OldRentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["OldRentAmount"].Width = 80;
                Grid_List.Columns["OldRentIndex"].HeaderText = "Indice de base";
                Grid_List.Columns["OldRentIndex"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["OldRentIndex"].DefaultCellStyle.Format = "0.00";
                Grid_List.Columns["OldRentIndex"].Width = 70;
                Grid_List.Columns["NewRentAmount"].HeaderText = "Nouveau loyer";
                Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["NewRentAmount"].Width = 80;
                Grid_List.Columns["NewRentIndex"].HeaderText = "Nouvel indice";
                Grid_List.Columns["NewRentIndex"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["NewRentIndex"].DefaultCellStyle.Format = "0.00";
                Grid_List.Columns["NewRentIndex"].Width = 70;
                Grid_List.Columns["EvolutionRate"].HeaderText = "Evolution";
                Grid_List.Columns["EvolutionRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // EvolutionRate is already multiplied by 100, so a stored 2.00 shows as "2.00 %".
                Grid_List.Columns["EvolutionRate"].DefaultCellStyle.Format = "0.00 '%'";
                Grid_List.Columns["EvolutionRate"].Width = 60;

                // A tall row leaves room for the three lines of the wrapped description.
                Grid_List.RowTemplate.Height = 45;

                Grid_List.Visible = true;
            }
        }

        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The first refresh builds the query on demand.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format is applied on each refresh rather than once in
                    // CreateDataSet.
                    Grid_List.Columns["OldRentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["NewRentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // Only the open leases whose contract provides for a revaluation are listed.
                    string Wh = "WHERE [LEASE].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [LEASE].[Closed]=0 AND [LEASE].[Revaluation]=1";
                    // With LeaseId 12 the list shows only lease 12. With LeaseId -1 and
                    // EmptyIfNoSelectedLease set, the clause becomes [Id]=-1 and the list is
                    // empty.
                    if (LeaseId != -1 || EmptyIfNoSelectedLease) Wh += " AND [LEASE].[Id]=" + LeaseId.ToString();

                    // This replaces the WHERE line added in CreateDataSet.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        // The second tenant is optional: " et " is inserted only when its
                        // formatted text is not empty.
                        string lTenant2 = Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        Row["Description"] = "Contrat de bail n°" + Row["Code"].ToString() + "\r\n"
                            + Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (lTenant2 != "" ? " et " : "") + lTenant2 + "\r\n"
                            + Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString());

                        decimal lOldAmount = Convert.ToDecimal(Row["RentAmount"]);
                        decimal lOldIndex = Rent.Revaluation.GetBaseIndex(Convert.ToInt32(Row["Id"]), -1, -1);
                        // Every row starts ticked after a reload, so any unticking done before a
                        // refresh is lost.
                        Row["Check"] = true;
                        Row["OldRentAmount"] = lOldAmount;
                        Row["OldRentIndex"] = lOldIndex;
                        Row["NewRentIndex"] = RevaluationIndex;
                        // The rent follows the index: new rent = rent x new index / base index.
                        // For example 500.00 with a base of 115.00 and an index of 117.30 gives
                        // 510.00. Without both indexes the rent stays the same.
                        if (lOldIndex > 0 && RevaluationIndex > 0)
                        {
                            Row["NewRentAmount"] = Math.Round(lOldAmount * RevaluationIndex / lOldIndex, 2);
                            // With the same numbers, (117.30 / 115.00 - 1) x 100 gives 2.00.
                            Row["EvolutionRate"] = Math.Round((RevaluationIndex / lOldIndex - 1) * 100, 2);
                        }
                        else
                        {
                            Row["NewRentAmount"] = lOldAmount;
                            Row["EvolutionRate"] = 0m;
                        }
                    }

                    // Reselects the row whose id is AId after the reload.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }

            // This also runs when nothing was loaded. The grid then has no rows, so the outside
            // controls are disabled.
            ControlsState();
            ControlsSize();
        }

        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Records the revaluation of one lease: the journal line in RENTREVALUATION, then its rent
        /// lines (lease lines of the Rent category) scaled by the index ratio.
        /// </summary>
        private void Revaluate(System.Data.DataRow ARow)
        {
            int lLeaseId = Convert.ToInt32(ARow["Id"]);
            // The caller only passes rows with a base index above zero, so the division of the
            // rent lines below never divides by zero.
            decimal lOldIndex = Convert.ToDecimal(ARow["OldRentIndex"]);

            // The journal row is created empty and then filled one field at a time with separate
            // writes.
            int lId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENTREVALUATION]");
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "Id_File", lId, AppLib.AppData.Id_File);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "Id_Lease", lId, lLeaseId);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "RevaluationDate", lId, RevaluationDate);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "IndexQuarter", lId, RevaluationIndexQuarter);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "IndexYear", lId, RevaluationIndexYear);
            // The amounts and rate come from the grid row, computed at the last RefreshList. The
            // index and date come from the current property values.
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "OldRentAmount", lId, ARow["OldRentAmount"]);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "OldRentIndex", lId, lOldIndex);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "NewRentAmount", lId, ARow["NewRentAmount"]);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "NewRentIndex", lId, RevaluationIndex);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "EvolutionRate", lId, ARow["EvolutionRate"]);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "Add_Date", lId, DateTime.Now);
            DataBaseLib.DB.Direct.SetField("RENTREVALUATION", "Mod_Date", lId, DateTime.Now);

            DataBaseLib.DB.QueryDataSet lQuery = new DataBaseLib.DB.QueryDataSet();
            lQuery.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Amount]");
            lQuery.Sql.Lines.Add("FROM [RENTDETAIL]");
            // Only the lines of this lease whose detail type is Lease and whose category is Rent
            // are selected.
            lQuery.Sql.Lines.Add("WHERE [RENTDETAIL].[Id_Ref]=" + lLeaseId.ToString() + " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.Lease).ToString() + " AND [RENTDETAIL].[Category]=" + Convert.ToInt32(Rent.Detail.Category.Type.Item.Rent).ToString());
            lQuery.Open();
            foreach (System.Data.DataRow lRow in lQuery.DataSet.Tables[0].Rows)
                DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Amount", Convert.ToInt32(lRow["Id"]), Math.Round(Convert.ToDecimal(lRow["Amount"]) * RevaluationIndex / lOldIndex, 2));
            lQuery.Close();
            lQuery.Dispose();
        }

        /// <summary>
        /// Changes the ticks in the table, not in the grid cells. ControlsState is then called so
        /// the revaluation flag follows the new count.
        /// </summary>
        private void CheckAll(bool AValue)
        {
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    lRow["Check"] = AValue;
            ControlsState();
        }

        #endregion

        #region Evènements

        /// <summary>
        /// RefreshList hides and shows the grid, so column visibility and sizing are applied again
        /// after each reload.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    // An empty VisibleColumns array falls back to DefaultColumns.
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        /// <summary>
        /// Moving the selection changes GetId, so the edit flag is recomputed.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// The grid is read only, so a click on the check cell toggles the row here.
        /// </summary>
        private void Grid_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so clicks on the header are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")
            {
                // The bound DataRowView is edited so the tick lands in the table that
                // GetCheckedCount and the revaluation loop read.
                System.Data.DataRowView lRow = (System.Data.DataRowView)Grid_List.Rows[e.RowIndex].DataBoundItem;
                lRow["Check"] = !Convert.ToBoolean(lRow["Check"]);
                ControlsState();
            }
        }

        /// <summary>
        /// The menu items copy the flags cached by the last ControlsState call.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_SelectAll.Enabled = ReportControlState.Enabled;
            Menu_UnSelectAll.Enabled = ReportControlState.Enabled;
            Menu_RentRevaluation.Enabled = RevaluationControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                if (Lease.EditDlg(ref lId)) RefreshList(lId);
            }
        }

        private void Menu_SelectAll_Click(object sender, EventArgs e)
        {
            CheckAll(true);
        }

        private void Menu_UnSelectAll_Click(object sender, EventArgs e)
        {
            CheckAll(false);
        }

        private void Menu_RentRevaluation_Click(object sender, EventArgs e)
        {
            // The flag is tested again because the outside controls reach this handler directly.
            if (RevaluationControlState.Enabled &&
                MessageBox.Show("Confirmez-vous la révision des loyers sélectionnés ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"]) && Convert.ToDecimal(lRow["OldRentIndex"]) > 0)
                        Revaluate(lRow);
                // The list is rebuilt from the rents just written, and every row is ticked again.
                RefreshList(-1);
            }
        }

        /// <summary>
        /// Prints the revaluation journal of the listed leases.
        /// </summary>
        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Reuses the list's current WHERE line, so the journal covers the same leases as the
            // grid.
            Reports.Rent.Revaluation.List("[RENTREVALUATION].[Id_Lease] IN (SELECT [LEASE].[Id] FROM [LEASE] " + Query_List.GetWhereLine() + ")", "");
        }

        #endregion
    }
}
