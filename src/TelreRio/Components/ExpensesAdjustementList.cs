/*
 * Lists the charge adjustments (EXPENSESADJUSTEMENT rows) of the current file in a read-only grid,
 * joined through the lease to its tenant, property and owner, and exposes actions on the selected
 * row. CreateDataSet runs once: it builds the query with a WHERE line that loads columns but no
 * data, adds computed columns, binds the grid and formats it. RefreshList then swaps in a WHERE
 * line built from the filter properties, reloads, fills the computed columns row by row, reselects
 * a row and raises RefreshGrid. After each refresh or selection change, ControlsState recomputes
 * the ControlState flags; the external controls get them at once, and the context menu items get
 * them when the menu opens. Filter properties must be set before RefreshList, because they are
 * only read there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using CommonLib;
using Font = System.Drawing.Font;
using ReportLib;
using static CommonLib.WinForm;
using static DataBaseLib.DB;

namespace TelreRio.Components
{
    public partial class ExpensesAdjustementList : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Column names shown when VisibleColumns is empty at the moment the grid becomes visible;
        /// _VisibleColumns also starts out pointing at this same array.
        /// </summary>
        static string[] DefaultColumns = {"DueDate","Title","Description","Amount","PaymentAmount","BalanceAmount"};
        /// <summary>
        /// Optional controls supplied by the host form: their setters attach the matching menu
        /// handler to Click, and ControlsState copies the computed Enabled state onto them.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlSendEmailAdjustement;
        private Control _ControlPayment;
        private ToolStripMenuItem _ControlPrintFich;
        private ToolStripMenuItem _ControlPrintAllFich;
        private ToolStripMenuItem _ControlPrintList;

        /// <summary>
        /// Holds the single table the grid is bound to; its current WHERE line is also reused by
        /// the list report and by GetSqlWhereLine.
        /// </summary>
        QueryDataSet Query_List = new QueryDataSet();
        /// <summary>
        /// One state per action. ControlsState recomputes Enabled, while Visible is never assigned
        /// in this class and is only read by ContextMenu_Opening.
        /// </summary>
        ControlState AddControlState = new ControlState(true, true);
        ControlState EditControlState = new ControlState(true, true);
        ControlState DeleteControlState = new ControlState(true, true);
        ControlState PaymentControlState = new ControlState(true, true);
        ControlState SendEmailAdjustementControlState = new ControlState(true, true);
        ControlState ReportFichControlState = new ControlState(true, true);
        ControlState ReportAllFichControlState = new ControlState(true, true);
        ControlState ReportListControlState = new ControlState(true, true);

        bool _ShowState = false;
        /// <summary>
        /// When true, RefreshList keeps only rows whose DueDate is earlier than now.
        /// </summary>
        bool _AlarmOnly = false;
        bool _DoubleClickEdit = true;
        bool _ShowContextMenuStrip = true;
        string[] _VisibleColumns = DefaultColumns;
        string _AdjustedColumnSize = String.Empty;
        /// <summary>
        /// True filters on the calendar year in _Year; false filters on the inclusive range _Date1
        /// to _Date2.
        /// </summary>
        bool _YearPeriod = true;
        /// <summary>
        /// With YearPeriod true, a Year of zero or less drops the period filter altogether.
        /// </summary>
        int _Year = System.DateTime.Now.Year;
        System.DateTime _Date1 = System.DateTime.Now;
        System.DateTime _Date2 = System.DateTime.Now;

        /// <summary>
        /// -1 means no filter on tenant or property. For the lease, -1 also means no filter, unless
        /// EmptyIfNoSelectedLease is set, in which case the clause Id_Lease=-1 is added anyway.
        /// </summary>
        int _TenantId = -1;
        int _PropertyId = -1;
        int _LeaseId = -1;
        bool _EmptyIfNoSelectedLease = false;
        /// <summary>
        /// None (the default) adds no payment clause; see the switch in RefreshList.
        /// </summary>
        Payment.State.Type.Item _PaymentState = Payment.State.Type.Item.None;
        /// <summary>
        /// Sum of Amount over every row loaded by the last RefreshList. It is reset to 0 at the
        /// start of each refresh and exposed read-only through TotalAmount.
        /// </summary>
        decimal _TotalAmount = 0;

        #region "Properties"

        public bool ShowState
        {
            get { return _ShowState; }
            set { _ShowState = value; }
        }

        public bool AlarmOnly
        {
            get { return _AlarmOnly; }
            set { _AlarmOnly = value; }
        }

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                // Adds or removes Menu_Edit_Click on the grid's DoubleClick. The field's initial
                // true value attaches nothing, so double-click editing starts only once this
                // setter runs.
                _DoubleClickEdit = value;
                if (value)
                { Grid_List.DoubleClick += new EventHandler(Menu_Edit_Click); }
                else { Grid_List.DoubleClick -= new EventHandler(Menu_Edit_Click); }
            }
        }

        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set
            {
                _ShowContextMenuStrip = value;
                // Detaching the menu leaves the menu items and ControlState flags untouched; only
                // the right-click popup on the grid is lost.
                if (_ShowContextMenuStrip)
                { Grid_List.ContextMenuStrip = ContextMenu; }
                else { Grid_List.ContextMenuStrip = null; }
            }
        }

        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                // Assigning a control attaches Menu_Add_Click to its Click. Nothing is detached
                // from a control assigned earlier, and the same pattern holds for the other
                // control setters below.
                _ControlAdd = value;
                if (value != null)
                { ControlAdd.Click += new EventHandler(Menu_Add_Click); }
            }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set
            {
                _ControlEdit = value;
                if (value != null)
                { ControlEdit.Click += new EventHandler(Menu_Edit_Click); }
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set
            {
                _ControlDelete = value;
                if (value != null)
                { ControlDelete.Click += new EventHandler(Menu_Delete_Click); }
            }
        }

        public Control ControlSendEmailAdjustement
        {
            get { return _ControlSendEmailAdjustement; }
            set
            {
                _ControlSendEmailAdjustement = value;
                if (value != null)
                { ControlSendEmailAdjustement.Click += new EventHandler(Menu_SendEmail_Adjustement_Click); }
            }
        }

        public Control ControlPayment
        {
            get { return _ControlPayment; }
            set
            {
                _ControlPayment = value;
                if (value != null)
                { ControlPayment.Click += new EventHandler(Menu_Payment_Click); }
            }
        }

        public ToolStripMenuItem ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set
            {
                // Menu-item variant of the control setters; its Enabled state also comes from
                // ControlsState.
                _ControlPrintFich = value;
                if (value != null)
                { ControlPrintFich.Click += new EventHandler(Menu_Report_Fich_Click); }
            }
        }

        public ToolStripMenuItem ControlPrintAllFich
        {
            get { return _ControlPrintAllFich; }
            set
            {
                _ControlPrintAllFich = value;
                if (value != null)
                { ControlPrintAllFich.Click += new EventHandler(Menu_Report_AllFich_Click); }
            }
        }

        public ToolStripMenuItem ControlPrintList
        {
            get { return _ControlPrintList; }
            set
            {
                _ControlPrintList = value;
                if (value != null)
                { ControlPrintList.Click += new EventHandler(Menu_Report_List_Click); }
            }
        }

        /// <summary>
        /// Applied when the grid becomes visible and by RefreshColumns; the array gives both the
        /// visible columns and their order.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// Name of the column passed to NoScrollResizeColumn by ControlsSize; ignored when the
        /// loaded table has no column by that name.
        /// </summary>
        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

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

        public System.DateTime Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        public System.DateTime Date2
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

        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        public bool EmptyIfNoSelectedLease
        {
            get { return _EmptyIfNoSelectedLease; }
            set { _EmptyIfNoSelectedLease = value; }
        }

        public Payment.State.Type.Item
 PaymentState
        {
            get { return _PaymentState; }
            set { _PaymentState = value; }
        }

        public decimal TotalAmount
        {
            get { return _TotalAmount; }
        }

        /// <summary>
        /// Always reads the id of the selected grid row through GetId; assigned values are ignored,
        /// so use SetId to move the selection.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        #endregion

        /// <summary>
        /// Control styles for double-buffered user painting, plus Selectable and TabStop so the
        /// list can receive focus.
        /// </summary>
        public ExpensesAdjustementList()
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

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Column sizing depends on the control width, so it is reapplied on every resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        #region "Methods Privates"

        /// <summary>
        /// Add is always enabled. Every other action needs at least one grid row, and Payment also
        /// needs the selected row to have a nonzero balance from GetBalanceAmount. For example,
        /// Amount 100 and PaymentAmount 100 give 0, which disables Payment, while Amount 100 and
        /// PaymentAmount 40 give 60, which enables it.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            if (Grid_List.Rows.Count > 0)
            {
                EditControlState.Enabled = true;
                DeleteControlState.Enabled = true;
                ReportFichControlState.Enabled = true;
                ReportAllFichControlState.Enabled = true;
                ReportListControlState.Enabled = true;
                SendEmailAdjustementControlState.Enabled = true;
                if (GetBalanceAmount() != 0) PaymentControlState.Enabled = true;
                else PaymentControlState.Enabled = false;
            }
            else
            {
                EditControlState.Enabled = false;
                DeleteControlState.Enabled = false;
                ReportFichControlState.Enabled = false;
                ReportAllFichControlState.Enabled = false;
                ReportListControlState.Enabled = false;
                PaymentControlState.Enabled = false;
                SendEmailAdjustementControlState.Enabled = false;
            }
        

            // Only external controls are updated here; the context menu items pick up the same
            // flags in ContextMenu_Opening.
            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPayment != null) ControlPayment.Enabled = PaymentControlState.Enabled;
            if (ControlSendEmailAdjustement != null) ControlSendEmailAdjustement.Enabled = SendEmailAdjustementControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportFichControlState.Enabled;
            if (ControlPrintAllFich != null) ControlPrintAllFich.Enabled = ReportAllFichControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportListControlState.Enabled;
        }

        //redimensionne les largeurs de colonnes s'il le $AdjustedColumnSize$ est visible
        private void ControlsSize()
        {
            // Each guard avoids touching Query_List before it is usable: no design mode, an open
            // database, a created table, and the configured column present in it.
            if (!this.DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen()) 
                {
                    if (Query_List.DataSet.Tables.Count > 0)
                    {
                        if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1 )
                        { DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize); }
                    }
                }
            }
        }

        #endregion
        #region "Methods Events"

        /// <summary>
        /// Custom-draws only data cells of the DueDate column (RowIndex &gt;= 0 skips the header).
        /// The cell shows the due date in large type, a small label underneath, and a status icon.
        /// </summary>
        private void Grid_List_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (Grid_List.Columns["DueDate"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                e.Handled = false;
                DataBaseLib.DataGrid.DrawBackGroundCell((System.Windows.Forms.DataGridView)sender, e, true);

                int _Id = System.Convert.ToInt32 (Grid_List.Rows[e.RowIndex].Cells["Id"].Value);
                decimal _BalanceAmount = System.Convert.ToDecimal(Grid_List.Rows[e.RowIndex].Cells["BalanceAmount"].Value);
                DateTime _DueDate = System.Convert.ToDateTime(Grid_List.Rows[e.RowIndex].Cells["DueDate"].Value);
                // Both sides go through ToShortDateString and back, which drops the time of day,
                // so _Days is a whole number of days: today minus due date. A positive value means
                // overdue; for example, due two days ago gives 2.
                TimeSpan _Days = System.Convert.ToDateTime(DateTime.Now.ToShortDateString()) - System.Convert.ToDateTime(_DueDate.ToShortDateString());
                int _Day = (int)Math.Ceiling(_Days.TotalDays);
                Color _TextColor = Color.Black;
                Color _CellColor = Color.WhiteSmoke;
                string _Date = "";
                string _Image = "";

                // Unpaid rows get white text on YellowGreen, or on Red once overdue. Fully paid
                // rows keep black on WhiteSmoke.
                if (_BalanceAmount != 0)
                {
                    _TextColor = Color.White; _CellColor = Color.YellowGreen;
                    if (_Day > 0) _CellColor = Color.Red;
                }

                CustomGrid.Draw.CellBackGround(e, ((CustomGrid.ModDataGridView)sender), GfxLib.Misc.ChangeContrastColor(_CellColor, 20), GfxLib.Misc.ChangeContrastColor(_CellColor, -50), false);

                GfxLib.Draw.TextRectWithShadow(e.Graphics, _DueDate.ToShortDateString(), new Font("Arial", 11, FontStyle.Bold), _TextColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left - 5, e.CellBounds.Top + 3, e.CellBounds.Width + 10, e.CellBounds.Height), ContentAlignment.TopCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                // Examples: _Day 3 gives "+3 jours", _Day 1 gives "+1 jour", _Day -5 gives "5
                // jours" (no sign for future dates), and _Day 0 gives "Aujourd'hui".
                string strDays = (_Day > 0 ? "+" : "") + Math.Abs(_Day).ToString() + " jour" + (_Day !=1 ? "s" : "");
                if (_Day == 0) strDays = "Aujourd'hui";
                // For a settled row, the label shows the date of the last payment for this
                // adjustment instead, or "-" when Payment.GetLastPaymentDate returns
                // DateTime.MinValue.
                if (_BalanceAmount == 0)
                {
                    DateTime _LastPaymentDate = Payment.GetLastPaymentDate(_Id, Operation.Type.Item.ExpensesAdjustement);
                    _Date = _LastPaymentDate != DateTime.MinValue ? _LastPaymentDate.ToShortDateString() : "-";
                    strDays = _Date;
                }

                // When _Day is nonzero, the label box is moved 20 px right and narrowed by 25 px
                // to leave room for the icon drawn at Left + 8. Settled rows use a 7-point font
                // instead of 8.
                GfxLib.Draw.TextRectWithShadow(e.Graphics, strDays, new Font("Arial", (_BalanceAmount == 0 ? 7 : 8), FontStyle.Regular), _TextColor, Color.FromArgb(30, 0, 0, 0), 1, new Rectangle(e.CellBounds.Left + (_Day != 0 ? 20 : 0), e.CellBounds.Top + 22, e.CellBounds.Width - (_Day != 0 ? 25 : 0), 12), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

                // The icon is a check when settled, a clock while a balance remains, and a warning
                // when a balance remains past the due date. It is not drawn for a row due today
                // (_Day 0).
                _Image = "Check_16_1";
                if (_BalanceAmount != 0)
                {
                    _Image = "Clock_16_02";
                    if (_Day > 0)
                        _Image = "warning_16_2";
                }

                if (_Day != 0) 
                 e.Graphics.DrawImage(CommonLib.Resources.GetImageResource("Resources.Images." + _Image + ".png"), e.CellBounds.Left + 8, e.CellBounds.Top + 20);

                // Marks the cell as handled, which suppresses the grid's default painting of the
                // DueDate value.
                e.Handled = true;
            }
        }

        /// <summary>
        /// RefreshList and CreateDataSet hide and then show the grid, so this handler reapplies
        /// column visibility and sizing after each reload, once the query is active.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, System.EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    if (Query_List.Active())
                    {
                        if (VisibleColumns.Length != 0)
                            DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                        else
                            DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
                        ControlsSize();
                    }
                }
            }
        }

        /// <summary>
        /// The event is raised with the new selected id before the action states are recomputed for
        /// that row.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new ListEventArgs(GetId()));
            ControlsState();
        }

        #endregion

        #region "Methods Publics"

        //Création du dataset
        public void CreateDataSet()
        {
            // Runs only while the query has no SQL lines, so the schema, computed columns and
            // formatting are built once. RefreshList calls it lazily when no table exists yet.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [EXPENSESADJUSTEMENT].[Id], [EXPENSESADJUSTEMENT].[Id_File], [EXPENSESADJUSTEMENT].[Id_Lease], [EXPENSESADJUSTEMENT].[DueDate], [EXPENSESADJUSTEMENT].[CallDate], [EXPENSESADJUSTEMENT].[AdjustementDate], [EXPENSESADJUSTEMENT].[Title], [EXPENSESADJUSTEMENT].[Amount], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1],  [TENANT].[DateOfBirth1],  [TENANT].[Job1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2],  [TENANT].[DateOfBirth2],  [TENANT].[Job2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[Address1] as PropertyAddress1, [PROPERTY].[Address2] as PropertyAddress2, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, [PROPERTY].[Country] as PropertyCountry, [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, " + Sql.CoalesceString.Expenses.Adjustement.PaymentAmount() +", [EXPENSESADJUSTEMENT].[Comment]");

                Query_List.Sql.Lines.Add("FROM [EXPENSESADJUSTEMENT] LEFT JOIN LEASE ON [EXPENSESADJUSTEMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");

                // Loads only the column layout for binding; RefreshList later replaces this WHERE
                // line with the real filter.
                Query_List.Sql.Lines.Add("WHERE [EXPENSESADJUSTEMENT].[Id]=-1");

                Query_List.Open();

                //Colonnes calculées
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
                // These computed columns are absent from the SELECT; RefreshList fills them for
                // each row after every reload.
                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", System.Type.GetType("System.Decimal"));
                Query_List.DataSet.Tables[0].Columns.Add("Property", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Tenant", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Owner", System.Type.GetType("System.String"));

                // Binding creates one grid column per table column, which the formatting lines
                // below look up by name, including the computed ones.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                //Formatage des colonnes
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["AdjustementDate"].HeaderText = "Date";
                Grid_List.Columns["AdjustementDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["AdjustementDate"].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["AdjustementDate"].Width = 90;

                Grid_List.Columns["Title"].HeaderText = "Désignation";
                Grid_List.Columns["Title"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Title"].Width = 180;

                Grid_List.Columns["DueDate"].HeaderText = "Echéance";
                Grid_List.Columns["DueDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["DueDate"].Width = 80;

                Grid_List.Columns["Amount"].HeaderText = "Montant";
                Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Amount"].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["Amount"].Width = 90;

                Grid_List.Columns["PaymentAmount"].HeaderText = "Payé";
                Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["PaymentAmount"].Width = 90;

                Grid_List.Columns["BalanceAmount"].HeaderText = "A payer";
                Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["BalanceAmount"].Width = 90;

                Grid_List.Columns["Description"].HeaderText = "Locataire(s) / Bien immobilier / Bailleur";
                Grid_List.Columns["Description"].Width = 300 ;
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // The 45 px height leaves room for the two text lines painted in the DueDate cell
                // (date at Top + 3, label at Top + 22, 12 px high).
                Grid_List.RowTemplate.Height = 45;

                Grid_List.Sort(Grid_List.Columns["AdjustementDate"], System.ComponentModel.ListSortDirection.Ascending);
                Grid_List.Visible = true;
            }
        }

        //rafraichit l'ordre et les colonnes visibles de la grille
        public void RefreshColumns()
        {
            // Applies VisibleColumns as given, without the DefaultColumns fallback that the
            // VisibleChanged handler uses.
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
        }

        //rafraichit la liste et mettre à jour l'id en cours
        public void RefreshList(int AId)
        {
            // Builds a WHERE line from the current filter properties, reloads the query, computes
            // the display columns and selects AId. The grid stays hidden during the reload, and
            // the final show triggers the VisibleChanged handler.
            if (!this.DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                    if (Query_List.DataSet.Tables.Count > 0)
                    {
                        Grid_List.Visible = false;
                        // Currency formats are read from Culture.Format.CurrencyString() on every
                        // refresh rather than once in CreateDataSet.
                        Grid_List.Columns["Amount"].DefaultCellStyle.Format = Culture.Format.CurrencyString();
                        Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Format = Culture.Format.CurrencyString();
                        Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Format = Culture.Format.CurrencyString();

                        // Every filter is appended with AND to this base condition on the current
                        // file id from AppLib.AppData.
                        string _WhereLine = "WHERE [EXPENSESADJUSTEMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                        //Filtre sur la période
                        if (YearPeriod)
                        { if (Year > 0) _WhereLine += " AND strftime('%Y', [EXPENSESADJUSTEMENT].[AdjustementDate])='" + Year.ToString() + "'"; }
                        else
                        {
                            // Both bounds are inclusive, built by the SQLite date helper from
                            // Date1 and Date2.
                            _WhereLine += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[AdjustementDate]", ">=", Date1);
                            _WhereLine += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[AdjustementDate]", "<=", Date2);
                        }

                        //filtre sur locataire
                        if (TenantId != -1) _WhereLine += " AND [TENANT].[Id]=" + TenantId.ToString();
                        //filtre sur bien
                        if (PropertyId != -1) _WhereLine += " AND [PROPERTY].[Id]=" + PropertyId.ToString();
                        //filtre sur Le lieu
                        if (LeaseId != -1 || EmptyIfNoSelectedLease) _WhereLine += " AND [EXPENSESADJUSTEMENT].[Id_Lease]=" + LeaseId.ToString();

                        // Compares Amount with the PaymentAmount column from the select list. With
                        // Amount 100, PaymentAmount 40 matches ToPay and Part, PaymentAmount 0
                        // matches ToPay only, and PaymentAmount 100 matches Paid only.
                        switch (PaymentState)
                        {
                            case Payment.State.Type.Item.Paid:
                                _WhereLine += " AND [EXPENSESADJUSTEMENT].[Amount] = [PaymentAmount]";
                                break;
                            case Payment.State.Type.Item.ToPay:
                                _WhereLine += " AND [EXPENSESADJUSTEMENT].[Amount] <> [PaymentAmount]";
                                break;
                            case Payment.State.Type.Item.Part:
                                _WhereLine += " AND [PaymentAmount] > 0  AND [EXPENSESADJUSTEMENT].[Amount] > [PaymentAmount]";
                                break;
                            default:
                                break;
                        }

                        //filtre sur les échéances dépassées
                        if (AlarmOnly) _WhereLine = _WhereLine + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSESADJUSTEMENT].[DueDate]", "<", System.DateTime.Now);

                        // Only the WHERE line is replaced; the SELECT and FROM lines from
                        // CreateDataSet stay. Refresh then reruns the query.
                        Query_List.ReplaceWhereLine(_WhereLine);
                        Query_List.Refresh();

                        _TotalAmount = 0;

                        // Fills the computed columns of every loaded row and accumulates
                        // _TotalAmount from Amount.
                        for (int Cursor = 0; Cursor < Query_List.DataSet.Tables[0].Rows.Count; ++Cursor)
                        {
                            _TotalAmount = _TotalAmount + System.Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[Cursor]["Amount"]);

                            string strOwner = Owner.GetFormatString(Query_List.DataSet.Tables[0].Rows[Cursor]["OwnerCompanyName"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["OwnerCivility"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["OwnerName"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["OwnerForeName"].ToString());
                            Query_List.DataSet.Tables[0].Rows[Cursor]["Owner"] = strOwner;

                            // The second tenant is formatted first so that " et " is inserted only
                            // when it is non-empty. For tenants A and B, the Tenant column gets
                            // "A" and "B" on two lines, while Description keeps "A et B".
                            string strTenant = Tenant.GetFormatString(Query_List.DataSet.Tables[0].Rows[Cursor]["CompanyName2"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["Civility2"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["Name2"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["ForeName2"].ToString());

                            strTenant = Tenant.GetFormatString(Query_List.DataSet.Tables[0].Rows[Cursor]["CompanyName1"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["Civility1"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["Name1"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["ForeName1"].ToString()) + (strTenant != "" ? " et " : "" ) + strTenant;
                            Query_List.DataSet.Tables[0].Rows[Cursor]["Tenant"] = strTenant.Replace(" et ", "\r\n");

                            string strProperty = Property.GetFormatString(Query_List.DataSet.Tables[0].Rows[Cursor]["PropertyTitle"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["PropertyPostCode"].ToString(), Query_List.DataSet.Tables[0].Rows[Cursor]["PropertyCity"].ToString());
                            Query_List.DataSet.Tables[0].Rows[Cursor]["Property"] = strProperty ;

                            Query_List.DataSet.Tables[0].Rows[Cursor]["Description"]  = strTenant + "\r\n" + strProperty + "\r\n" + strOwner ;

                            // The balance is Amount minus PaymentAmount, e.g. 100 - 40 = 60. This
                            // column drives the colors and icons in the DueDate cell painting.
                            Query_List.DataSet.Tables[0].Rows[Cursor]["BalanceAmount"] = System.Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[Cursor]["Amount"]) - System.Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[Cursor]["PaymentAmount"]);
                            // Line breaks in the comment are flattened to spaces so it fits on a
                            // single grid line.
                            Query_List.DataSet.Tables[0].Rows[Cursor]["Comment"] = Query_List.DataSet.Tables[0].Rows[Cursor]["Comment"].ToString().Replace ("\r\n"," ");
                        }

                        // Tries to select the row whose id is AId; the result is not used, so an
                        // unknown id leaves the selection wherever the reload put it.
                        DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId).ToString ();
                        Grid_List.Visible = true;
                        // Listeners receive the requested AId, which may differ from the row
                        // actually selected.
                        OnRefreshGrid(new ListEventArgs(AId));
                    }
                }
            }
            // These run even in design mode or with the database closed, so the action states
            // always reflect the current grid.
            ControlsState();
            ControlsSize();
        }

        //Renvoi la clause Where courante pour prendre en compte quand on fait un reporting
        public string GetSqlWhereLine()
        {
            // Returns the WHERE line last set by RefreshList, so reports use the same filter as
            // the list on screen.
            return Query_List.GetWhereLine();
        }

        public string GetSqlOrderByLine()
        {
            return Query_List.GetOrderByLine();
        }

        /// <summary>
        /// Counts grid rows, whereas AdjustementCount counts table rows and needs a table to exist,
        /// i.e. CreateDataSet must have run.
        /// </summary>
        public int GetRowCount()
        {
            return Grid_List.RowCount;
        }

        //renvoi l'id en cours du Datagrid
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        //Positionne le Datagrid sur l'id demandé
        public void SetId(int aId)
        {
            // Tries to select aId. If aId is -1 or not found and rows exist, the last row is
            // selected instead, in its first displayed column.
            var _ok = false;
            if (aId != -1) _ok = DataBaseLib.DataGrid.MoveToIndex(Grid_List, aId);
            if (!_ok && Grid_List.Rows.Count > 0) Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.FirstDisplayedScrollingColumnIndex];
        }

        /// <summary>
        /// Returns 0 without a selection or table. Otherwise the result is |Amount| minus
        /// PaymentAmount of the selected row; for Amount -50 and PaymentAmount 0 it returns 50.
        /// </summary>
        public decimal GetBalanceAmount()
        {
            decimal ret;
            ret = 0;
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
            {
                if (Query_List.DataSet.Tables.Count > 0) ret = System.Math.Abs(System.Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["Amount"].Value)) - System.Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["PaymentAmount"].Value);
            }
            return ret;
        }

        public decimal GetPaymentAmount()
        {
            decimal ret;
            ret = 0;
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
            {
                if (Query_List.DataSet.Tables.Count > 0) ret = System.Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["PaymentAmount"].Value);
            }
            return ret;
        }

        public int AdjustementCount()
        {
            return Query_List.DataSet.Tables[0].Rows.Count ;
        }
        #endregion

        #region "Menu Events"

        /// <summary>
        /// Copies the state computed by ControlsState onto the menu items each time the menu opens,
        /// so the items always match the current selection.
        /// </summary>
        private void ContextMenu_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Add.Visible = AddControlState.Visible;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Edit.Visible = EditControlState.Visible;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Delete.Visible = DeleteControlState.Visible;
            Menu_Payment.Enabled = PaymentControlState.Enabled;
            Menu_Payment.Visible = PaymentControlState.Visible;
            Menu_Report_Fich.Enabled = ReportFichControlState.Enabled;
            Menu_Report_Fich.Visible = ReportFichControlState.Visible;
            Menu_Report_AllFich.Enabled = ReportAllFichControlState.Enabled;
            Menu_Report_AllFich.Visible = ReportAllFichControlState.Visible;
            Menu_Report_List.Enabled = ReportListControlState.Enabled;
            Menu_Report_List.Visible = ReportListControlState.Visible;
            Menu_SendEmail_Adjustement.Enabled = SendEmailAdjustementControlState.Enabled;
            Menu_SendEmail_Adjustement.Visible = SendEmailAdjustementControlState.Visible;
        }

        /// <summary>
        /// Opens the add dialog, then raises AfterAdd with the currently selected id. The list is
        /// not reloaded here, which leaves that to the AfterAdd listener.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            Expense.Adjustement.ExecuteDlg();
            OnAfterAdd(new ListEventArgs(Id));
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // This check also guards the grid double-click and the external edit control, so
            // nothing opens when the grid has no rows.
            if (EditControlState.Enabled)
            {
                Expense.Adjustement.EditDlg(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));
                OnAfterEdit(new ListEventArgs(Id));
            }
        }
        
        /// <summary>
        /// After the confirmed delete, the list reloads with -1, and AfterDelete carries whichever
        /// row ends up selected after the reload.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
                if (MessageBox.Show("Souhaitez-vous supprimer cette régularisation de charges ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Expense.Adjustement.Delete(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));
                    RefreshList(-1);
                OnAfterDelete(new ListEventArgs(GetId()));
            }
        }

        private void Menu_Payment_Click(object sender, EventArgs e)
        {
            var _Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
            var _IdId = -1;
            // _IdId starts at -1 and is passed by reference to the payment dialog along with the
            // adjustment's lease id. Only when the dialog returns true is the list reloaded,
            // keeping the same adjustment selected.
            if (Payment.EditDlg(ref _IdId, Expense.Adjustement.GetLeaseId(_Id), _Id, Operation.Type.Item.ExpensesAdjustement)) { RefreshList(_Id); }
        }

        private void Menu_SendEmail_Adjustement_Click(object sender, EventArgs e)
        {
            // Passes the selected adjustment id and the owning form to the email sender.
            SendEmail.Expense.Adjustement.Execute(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List), this.FindForm());
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            Reports.Expense.Adjustement.Fich(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List), "", ReportLib.Export.Format.None, false, true);
        }

        private void Menu_Report_AllFich_Click(object sender, EventArgs e)
        {
            // The confirmation shows the number of loaded rows from AdjustementCount.
            if (MessageBox.Show("Confirmez-vous l'impression de l'ensemble des régularisations ?\r\n\r\nTOTAL : " + AdjustementCount().ToString() + " document(s)", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var pSettings = new System.Drawing.Printing.PrinterSettings();
            }
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The list report receives the current filter with its "WHERE " keyword removed.
            Reports.Expense.Adjustement.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion

        #region "Event"

        /// <summary>
        /// Event data carrying a single adjustment id; the list raises it with the selected or
        /// requested id.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            int _Id;

            //Construit un evenement
            public ListEventArgs(int Id)
            {
                _Id = Id;
            }

            //Renvoi l'id sélectionné

            public int Id
            {
                get {return _Id; }
            }
        }

        //Evenement de changement de sélection
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        /// <summary>
        /// Each event below is raised through its protected On method, which does nothing when
        /// there are no subscribers.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(ListEventArgs e)
        { if (SelectionChanged != null) { SelectionChanged(this, e); } }

        //Evenement de rafraichissement de la grille et de la liste
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(ListEventArgs e)
        { if (RefreshGrid != null) { RefreshGrid(this, e); } }

        //Evenement après l'ajout
        public delegate void AfterAddHandler(object sender, ListEventArgs e);
        public event AfterAddHandler AfterAdd;
        protected virtual void OnAfterAdd(ListEventArgs e)
        { if (AfterAdd != null) { AfterAdd(this, e); } }

        //event après la modification
        public delegate void AfterEditHandler(object sender, ListEventArgs e);
        public event AfterEditHandler AfterEdit;
        protected virtual void OnAfterEdit(ListEventArgs e)
        { if (AfterEdit != null) { AfterEdit(this, e); } }

        // Event after delete
        public delegate void AfterDeleteHandler(object sender, ListEventArgs e);
        public event AfterDeleteHandler AfterDelete;
        protected virtual void OnAfterDelete(ListEventArgs e)
        { if (AfterDelete != null) { AfterDelete(this, e); } }

        #endregion

  }
}
