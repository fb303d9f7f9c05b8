/*
 * Shows the expenses of the current file in a read-only grid, narrowed by the filter properties,
 * and drives adding, editing, deleting, paying and printing them from the context menu or from
 * outside controls handed in through the Control* properties. A caller sets the filters and then
 * calls RefreshList: it builds the query and table once through CreateDataSet, rewrites the WHERE
 * line, reloads, fills the computed columns row by row and shows the grid again, and showing it
 * runs Grid_List_VisibleChanged, which picks the visible columns. Each change of selection reruns
 * ControlsState, which fills the five ControlState objects read by the outside controls and by
 * ContextMenu_Opening. The "Check" column exists only in the in-memory table: CheckRows writes it,
 * while TotalAmount, GetSelectedCount and SetAdjustement read it, and CheckedColumnChanged tells
 * listeners that it changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommonType;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher la liste des charges (table EXPENSES). La colonne "Check" sert à
    /// choisir les charges d'une régularisation : TotalAmount en est la somme et SetAdjustement les
    /// rattache à la régularisation.
    /// </summary>
    public partial class ExpensesList : UserControl
    {
        /// <summary>
        /// Holds the SQL lines and the loaded table that the grid is bound to; every check, total
        /// and adjustment works on its first table.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Static and shared by every instance; it is used both as the starting VisibleColumns and
        /// as the fallback when VisibleColumns is empty.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "State", "ExpenseDate", "Title", "Description", "ExpenseRef", "Amount" };

        /// <summary>
        /// These five states are recomputed by ControlsState and then copied into the outside
        /// controls and, when the menu opens, into its entries, so both stay in step.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState PaymentControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Outside controls that take over the matching menu actions; each setter hooks their Click
        /// to the same handler as the menu entry.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlPayment;
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintFich;

        /// <summary>
        /// Display options; ShowState and VisibleColumns are read each time the grid becomes
        /// visible, and CheckImg each time a check cell is painted.
        /// </summary>
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        private bool _ShowState = false;
        private bool _CheckBoxMenuOnly = false;
        private Bitmap _CheckImg = null;
        private string _AdjustedColumnSize = String.Empty;
        private string[] _VisibleColumns = DefaultColumns;

        // périodes et clés d'alimentation de la grille
        private bool _YearPeriod = true;
        /// <summary>
        /// The year filter starts on the current year and is used only while YearPeriod is true;
        /// Date1 and Date2 are used only when it is false.
        /// </summary>
        private int _Year = DateTime.Now.Year;
        private DateTime _Date1 = DateTime.Now;
        private DateTime _Date2 = DateTime.Now;
        /// <summary>
        /// For each id filter, -1 means no filter, except LeaseId when EmptyIfNoSelectedLease is
        /// set.
        /// </summary>
        private int _TenantId = -1;
        private int _PropertyId = -1;
        private int _LeaseId = -1;
        private int _ExpenseTypeId = -1;
        private int _AdjustementId = -1;
        private string _Reference = String.Empty;
        private bool _EmptyIfNoSelectedLease = false;
        private bool _ToAdjust = false;
        /// <summary>
        /// None on these three enumerations adds no condition to the WHERE line.
        /// </summary>
        private Types.ExpenseState _ExpenseState = Types.ExpenseState.None;
        private Payment.State.Type.Item _PaymentState = Payment.State.Type.Item.None;
        private Logical.Item _Adjustement = Logical.Item.None;

        /// <summary>
        /// Carries an expense id, which may be -1 when no row is selected.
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

        public delegate void CheckedColumnChangedEventHandler(object sender, SelectionChangedEventArgs e);

        /// <summary>
        /// Raised when a row is checked or unchecked, with the id of that row (-1 for all rows).
        /// </summary>
        public event CheckedColumnChangedEventHandler CheckedColumnChanged;

        /// <summary>
        /// Copying the delegate is not needed on the UI thread, where the grid raises all the
        /// events that lead here.
        /// </summary>
        protected virtual void OnCheckedColumnChanged(SelectionChangedEventArgs e)
        {
            if (CheckedColumnChanged != null)
                CheckedColumnChanged(this, e);
        }

        public ExpensesList()
        {
            InitializeComponent();
            // Double buffering together with user paint limits flicker when the grid is hidden and
            // shown around each reload.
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
        /// Without the menu, the actions stay reachable only through the outside controls and, for
        /// editing, a double-click.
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

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                // Setting true hooks Menu_Edit_Click to the grid's DoubleClick, and false unhooks
                // it; Menu_Edit_Click checks EditControlState itself, so a double-click with no
                // selection does nothing.
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        /// <summary>
        /// Adds the "State" column in front of the visible columns.
        /// </summary>
        public bool ShowState
        {
            get { return _ShowState; }
            set { _ShowState = value; }
        }

        /// <summary>
        /// The context menu then only offers the check entries.
        /// </summary>
        public bool CheckBoxMenuOnly
        {
            get { return _CheckBoxMenuOnly; }
            set { _CheckBoxMenuOnly = value; }
        }

        /// <summary>
        /// Picture drawn in the "Check" column for a checked row; without it the column shows a
        /// check box.
        /// </summary>
        public Bitmap CheckImg
        {
            get { return _CheckImg; }
            set { _CheckImg = value; }
        }

        /// <summary>
        /// Goes through RowTemplate, so the height applies to the rows created by the next load
        /// rather than to the rows already shown.
        /// </summary>
        public int RowHeight
        {
            get { return Grid_List.RowTemplate.Height; }
            set { Grid_List.RowTemplate.Height = value; }
        }

        /// <summary>
        /// Once a control is set, ControlsState enables or disables it along with the matching menu
        /// entry.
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

        public Control ControlPayment
        {
            get { return _ControlPayment; }
            set
            {
                _ControlPayment = value;
                if (value != null) ControlPayment.Click += Menu_Payment_Click;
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

        public ToolStripMenuItem ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set
            {
                _ControlPrintFich = value;
                if (value != null) ControlPrintFich.Click += Menu_Report_Fich_Click;
            }
        }

        /// <summary>
        /// Name of one column that ControlsSize stretches so the grid needs no horizontal scroll; a
        /// name the loaded table lacks is ignored.
        /// </summary>
        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// Read by Grid_List_VisibleChanged; an empty array falls back to DefaultColumns.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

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

        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        public int ExpenseTypeId
        {
            get { return _ExpenseTypeId; }
            set { _ExpenseTypeId = value; }
        }

        /// <summary>
        /// Set to a recorded adjustment, the list shows the expenses it holds, whatever the
        /// period.
        /// </summary>
        public int AdjustementId
        {
            get { return _AdjustementId; }
            set { _AdjustementId = value; }
        }

        /// <summary>
        /// Part of the expense reference (ExpenseRef); empty means no filter.
        /// </summary>
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }

        /// <summary>
        /// With no lease chosen, the filter becomes [Id_Lease]=-1 instead of being dropped.
        /// </summary>
        public bool EmptyIfNoSelectedLease
        {
            get { return _EmptyIfNoSelectedLease; }
            set { _EmptyIfNoSelectedLease = value; }
        }

        /// <summary>
        /// Lists only the expenses not yet taken by an adjustment (Id_ExpenseAdjustement = -1).
        /// </summary>
        public bool ToAdjust
        {
            get { return _ToAdjust; }
            set { _ToAdjust = value; }
        }

        public Types.ExpenseState ExpenseState
        {
            get { return _ExpenseState; }
            set { _ExpenseState = value; }
        }

        public Payment.State.Type.Item PaymentState
        {
            get { return _PaymentState; }
            set { _PaymentState = value; }
        }

        /// <summary>
        /// Yes lists the adjusted expenses, No the others.
        /// </summary>
        public Logical.Item Adjustement
        {
            get { return _Adjustement; }
            set { _Adjustement = value; }
        }

        /// <summary>
        /// Values assigned to Id are ignored; reading it asks the grid for the selected row.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        /// <summary>
        /// Sum of the amounts of the checked rows.
        /// </summary>
        public decimal TotalAmount
        {
            // Reads the table rather than the grid, so it sums every loaded row whatever the grid
            // shows. For example, rows of 100 and 50.25 checked and 30 unchecked give 150.25.
            get
            {
                decimal lTotal = 0;
                if (Query_List.DataSet.Tables.Count > 0)
                    foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                        if (Convert.ToBoolean(lRow["Check"])) lTotal += Convert.ToDecimal(lRow["Amount"]);
                return lTotal;
            }
        }

        #endregion

        /// <summary>
        /// The stretched column is resized again whenever the control changes size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// A row counts as selected only when the grid has rows and GetId finds an id; Add is
        /// always enabled, and every other action needs a selected row.
        /// </summary>
        private void ControlsState()
        {
            bool lRow = Grid_List.Rows.Count > 0 && GetId() != -1;

            AddControlState.Enabled = true;
            EditControlState.Enabled = lRow;
            DeleteControlState.Enabled = lRow;
            // Only an expense with something left to pay can be paid.
            PaymentControlState.Enabled = lRow && Convert.ToDecimal(DataBaseLib.DataGrid.GetSelectedRowValue(Grid_List, "BalanceAmount")) != 0;
            ReportControlState.Enabled = lRow;

            // Outside controls are optional, so each is updated only when it has been set.
            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPayment != null) ControlPayment.Enabled = PaymentControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Skipped in the designer and while the database is closed, since no table is loaded
            // then.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        /// <summary>
        /// Runs its body only once: after the first call the SQL lines are present and later calls
        /// do nothing, so RefreshList can call it whenever the table is missing.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                // The grid stays hidden while columns are built; showing it again at the end runs
                // Grid_List_VisibleChanged.
                Grid_List.Visible = false;

                // Later code reads columns named PaymentAmount and LastPaymentDate, so these two
                // coalesce expressions must produce columns under those names.
                Query_List.Sql.Lines.Add("SELECT [EXPENSES].[Id], [EXPENSES].[Id_File], [EXPENSES].[Id_Lease], [EXPENSES].[Id_ExpenseType], [EXPENSES].[Id_ExpenseAdjustement], [EXPENSES].[ExpenseDate], [EXPENSES].[ExpenseRef], [EXPENSES].[Title], [EXPENSES].[Amount], [EXPENSESTYPE].[Code] as ExpenseTypeCode, [EXPENSESTYPE].[Title] as ExpenseTypeTitle, [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, " +
                    Sql.CoalesceString.Expenses.PaymentAmount() + ", " + Sql.CoalesceString.Expenses.LastPaymentDate() + ", [EXPENSES].[Comment]");
                Query_List.Sql.Lines.Add("FROM [EXPENSES] LEFT JOIN EXPENSESTYPE ON [EXPENSES].[Id_ExpenseType] = [EXPENSESTYPE].[Id] LEFT JOIN LEASE ON [EXPENSES].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [EXPENSES].[Id]=-1");
                // Opening with the -1 filter returns the column layout with no rows, which the
                // added columns and the grid setup need.
                Query_List.Open();

                // These five columns are not in the SELECT; RefreshList fills them row by row
                // after each reload, and they must exist before the header setup below reads them
                // by name.
                Query_List.DataSet.Tables[0].Columns.Add("Check", System.Type.GetType("System.Boolean"));
                Query_List.DataSet.Tables[0].Columns.Add("State", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("ExpenseType", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", System.Type.GetType("System.Decimal"));

                // Binding after the columns are added makes the grid create a column for each of
                // them.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Check"].HeaderText = "";
                Grid_List.Columns["Check"].Width = 25;
                Grid_List.Columns["State"].HeaderText = "Etat";
                Grid_List.Columns["State"].Width = 80;
                Grid_List.Columns["ExpenseDate"].HeaderText = "Date";
                Grid_List.Columns["ExpenseDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["ExpenseDate"].Width = 80;
                Grid_List.Columns["Title"].HeaderText = "Désignation";
                Grid_List.Columns["Title"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Title"].Width = 200;
                Grid_List.Columns["ExpenseType"].HeaderText = "Type de charge";
                Grid_List.Columns["ExpenseType"].Width = 150;
                Grid_List.Columns["Description"].HeaderText = "Locataire(s) / Bien immobilier / Bailleur";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;
                Grid_List.Columns["ExpenseRef"].HeaderText = "Référence";
                Grid_List.Columns["ExpenseRef"].Width = 100;
                Grid_List.Columns["Amount"].HeaderText = "Montant";
                Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Amount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Amount"].Width = 90;
                Grid_List.Columns["PaymentAmount"].HeaderText = "Payé";
                Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["PaymentAmount"].Width = 90;
                Grid_List.Columns["BalanceAmount"].HeaderText = "A payer";
                Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["BalanceAmount"].Width = 90;
                Grid_List.Columns["LastPaymentDate"].HeaderText = "Dernier paiement";
                Grid_List.Columns["LastPaymentDate"].Width = 90;
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // Each reload keeps this ascending date order.
                Grid_List.Sort(Grid_List.Columns["ExpenseDate"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the expense to select after the reload: the id returned by a dialog, or -1 after
        /// a delete or an adjustment.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Builds the table on first use, so a caller need not call CreateDataSet first.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format is applied again on each reload.
                    Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // Each condition below is joined with AND. For example, file 3 with TenantId 7
                    // and no other filter gives WHERE [EXPENSES].[Id_File]=3 AND [TENANT].[Id]=7.
                    string Wh = "WHERE [EXPENSES].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                    // A chosen adjustment replaces the period and ToAdjust conditions, so it lists
                    // all of that adjustment's expenses from any date.
                    if (AdjustementId != -1)
                        Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]=" + AdjustementId.ToString();
                    else
                    {
                        if (YearPeriod)
                        {
                            // strftime is SQLite's date function; the year is compared as text,
                            // for example '2' + digits from Year, quoted as a string.
                            if (Year > 0) Wh += " AND strftime('%Y', [EXPENSES].[ExpenseDate])='" + Year.ToString() + "'";
                        }
                        else
                            Wh += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSES].[ExpenseDate]", ">=", Date1) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[EXPENSES].[ExpenseDate]", "<=", Date2);

                        if (ToAdjust) Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]=-1";
                    }

                    // The tenant and property filters go through the LEASE joins, so an expense
                    // with no matching lease drops out as soon as either is set.
                    if (TenantId != -1) Wh += " AND [TENANT].[Id]=" + TenantId.ToString();
                    if (PropertyId != -1) Wh += " AND [PROPERTY].[Id]=" + PropertyId.ToString();
                    if (LeaseId != -1 || EmptyIfNoSelectedLease) Wh += " AND [EXPENSES].[Id_Lease]=" + LeaseId.ToString();
                    if (ExpenseTypeId != -1) Wh += " AND [EXPENSES].[Id_ExpenseType]=" + ExpenseTypeId.ToString();
                    // Single quotes are doubled as SQL string literals need, so a reference such
                    // as A'B stays inside the LIKE pattern.
                    if (Reference != String.Empty) Wh += " AND [EXPENSES].[ExpenseRef] Like '%" + Reference.Replace("'", "''") + "%'";

                    // Stacks with the conditions below: Adjustement Yes with ExpenseState Paid
                    // asks for both <>-1 and =-1 and so returns no rows.
                    switch (Adjustement)
                    {
                        case Logical.Item.Yes: Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]<>-1"; break;
                        case Logical.Item.No: Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]=-1"; break;
                    }

                    // [PaymentAmount] is the select-list alias of the payments sum.
                    switch (ExpenseState)
                    {
                        case Types.ExpenseState.Paid: Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]=-1 AND [PaymentAmount] >= [EXPENSES].[Amount]"; break;
                        case Types.ExpenseState.Adjusted: Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]<>-1"; break;
                        case Types.ExpenseState.Payable: Wh += " AND [EXPENSES].[Id_ExpenseAdjustement]=-1 AND [PaymentAmount] < [EXPENSES].[Amount]"; break;
                    }

                    switch (PaymentState)
                    {
                        // Paid here needs exact equality, unlike ExpenseState.Paid, which uses >=:
                        // a payment of 130 on 120 matches ToPay here but Paid there. Part matches,
                        // for example, 50 paid out of 120.
                        case Payment.State.Type.Item.Paid: Wh += " AND [EXPENSES].[Amount] = [PaymentAmount]"; break;
                        case Payment.State.Type.Item.ToPay: Wh += " AND [EXPENSES].[Amount] <> [PaymentAmount]"; break;
                        case Payment.State.Type.Item.Part: Wh += " AND [PaymentAmount] > 0 AND [EXPENSES].[Amount] > [PaymentAmount]"; break;
                    }

                    // Only the WHERE line changes; the SELECT and FROM lines from CreateDataSet
                    // are reused.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        // When the second tenant's formatted text is empty, " et " is left out;
                        // the three parts are joined by line breaks, which the wrapping
                        // Description column shows as separate lines.
                        string lTenant2 = Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        Row["Description"] = Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (lTenant2 != "" ? " et " : "") + lTenant2 + "\r\n"
                            + Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString()) + "\r\n"
                            + Owner.GetFormatString(Row["OwnerCompanyName"].ToString(), Row["OwnerCivility"].ToString(), Row["OwnerName"].ToString(), Row["OwnerForeName"].ToString());
                        // A null or -1 type leaves the column blank rather than formatting empty
                        // code and title.
                        Row["ExpenseType"] = Row["Id_ExpenseType"] != DBNull.Value && Convert.ToInt32(Row["Id_ExpenseType"]) != -1 ? Expense.Type.GetFormatString(Row["ExpenseTypeCode"].ToString(), Row["ExpenseTypeTitle"].ToString()) : "";
                        // For example, Amount 120 with PaymentAmount 80 gives 40; State below is
                        // derived from this value.
                        Row["BalanceAmount"] = Convert.ToDecimal(Row["Amount"]) - Convert.ToDecimal(Row["PaymentAmount"]);

                        Types.ExpenseState lState = Types.ExpenseState.Payable;
                        // Being in an adjustment wins over the balance; otherwise a balance of 0
                        // or less means Paid, and anything above 0 means Payable.
                        if (Convert.ToInt32(Row["Id_ExpenseAdjustement"]) != -1) lState = Types.ExpenseState.Adjusted;
                        else if (Convert.ToDecimal(Row["BalanceAmount"]) <= 0) lState = Types.ExpenseState.Paid;
                        Row["State"] = Types.ToString(lState);

                        // Every listed expense starts checked, so an adjustment takes them all
                        // unless some are unchecked.
                        Row["Check"] = true;
                        // Line breaks are turned into spaces so the comment fits on one row of its
                        // column.
                        Row["Comment"] = Row["Comment"].ToString().Replace("\r\n", " ");
                    }

                    // Reached with a freshly reloaded table, so the selection is set again from
                    // AId rather than kept.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                    // -1 tells listeners that every row changed, since all rows were checked
                    // again.
                    OnCheckedColumnChanged(new SelectionChangedEventArgs(-1));
                }
            }

            // Runs even when nothing was loaded, so the controls always match the grid's current
            // rows.
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Returns -1 when the grid has no selected row, which ControlsState treats as no
        /// selection.
        /// </summary>
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        public int GetSelectedCount()
        {
            int lCount = 0;
            // Counts checked rows in the table, the same rows TotalAmount sums.
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"])) lCount++;
            return lCount;
        }

        /// <summary>
        /// Ties the checked expenses to the adjustment AId, then reloads the list.
        /// </summary>
        public void SetAdjustement(int AId)
        {
            // Each checked expense is written straight to the database one by one, with the grid
            // left untouched until the reload.
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"]))
                        DataBaseLib.DB.Direct.SetField(TABLE.EXPENSES.ToString(), FIELD.EXPENSES.Id_ExpenseAdjustement.ToString(), Convert.ToInt32(lRow["Id"]), AId);
            // Reloading rebuilds State and re-checks every row; with ToAdjust set, the expenses
            // just tied to AId no longer match and leave the list.
            RefreshList(-1);
        }

        /// <summary>
        /// AAll true sets every loaded row; otherwise only the current row is changed.
        /// </summary>
        private void CheckRows(bool AValue, bool AAll)
        {
            if (Query_List.DataSet.Tables.Count > 0)
            {
                if (AAll)
                {
                    foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                        lRow["Check"] = AValue;
                }
                else if (Grid_List.CurrentRow != null)
                    ((System.Data.DataRowView)Grid_List.CurrentRow.DataBoundItem)["Check"] = AValue;
                // Repaint is forced so Grid_List_CellPainting redraws the check image from the new
                // values.
                Grid_List.Invalidate();
                // The event carries -1 after a change to all rows, else the id of the changed row.
                OnCheckedColumnChanged(new SelectionChangedEventArgs(AAll ? -1 : GetId()));
            }
        }

        #endregion

        #region Evènements

        /// <summary>
        /// Runs each time RefreshList or CreateDataSet shows the grid again, so the column choice
        /// is applied after each load.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    string[] lColumns = VisibleColumns.Length > 0 ? VisibleColumns : DefaultColumns;
                    // For example, VisibleColumns {"ExpenseDate", "Amount"} with ShowState becomes
                    // {"State", "ExpenseDate", "Amount"}.
                    if (ShowState)
                    {
                        string[] lWithState = new string[lColumns.Length + 1];
                        lWithState[0] = "State";
                        lColumns.CopyTo(lWithState, 1);
                        lColumns = lWithState;
                    }
                    DataBaseLib.DataGrid.VisibleColumns(Grid_List, lColumns);

                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// The grid is read only, so a click on the check cell toggles the row here, unless the
        /// check entries are the only ones (CheckBoxMenuOnly), which go through the menu.
        /// </summary>
        private void Grid_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and row-header clicks (column -1) are ignored; the new value
            // is the opposite of the clicked cell's current value.
            if (!CheckBoxMenuOnly && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")
                CheckRows(!Convert.ToBoolean(Grid_List.Rows[e.RowIndex].Cells["Check"].Value), false);
        }

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Drawn only when an image is set; otherwise the grid paints its own check box.
            if (CheckImg != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")
            {
                // The background is painted with selection colors, so an unchecked cell shows only
                // the row background.
                e.PaintBackground(e.ClipBounds, true);
                if (e.Value != null && e.Value != DBNull.Value && Convert.ToBoolean(e.Value))
                    e.Graphics.DrawImage(CheckImg, e.CellBounds.Left + (e.CellBounds.Width - CheckImg.Width) / 2, e.CellBounds.Top + (e.CellBounds.Height - CheckImg.Height) / 2, CheckImg.Width, CheckImg.Height);
                // Marking the event handled stops the grid from also drawing its check box over
                // the image.
                e.Handled = true;
            }
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // In check-only mode every entry but the four check entries and Menu_Sep3 is hidden.
            Menu_Add.Visible = !CheckBoxMenuOnly;
            Menu_Edit.Visible = !CheckBoxMenuOnly;
            Menu_Delete.Visible = !CheckBoxMenuOnly;
            Menu_Sep1.Visible = !CheckBoxMenuOnly;
            Menu_Payment.Visible = !CheckBoxMenuOnly;
            Menu_Sep2.Visible = !CheckBoxMenuOnly;
            Menu_Report_Fich.Visible = !CheckBoxMenuOnly;
            Menu_Report_List.Visible = !CheckBoxMenuOnly;
            Menu_Sep3.Visible = !CheckBoxMenuOnly;

            // Copies the states last computed by ControlsState, so the menu matches the outside
            // controls.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Payment.Enabled = PaymentControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
            // The check entries follow the edit state, so even Tout cocher needs a selected row.
            Menu_Check.Enabled = EditControlState.Enabled;
            Menu_UnCheck.Enabled = EditControlState.Enabled;
            Menu_CheckAll.Enabled = EditControlState.Enabled;
            Menu_UnCheckAll.Enabled = EditControlState.Enabled;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // The id starts at -1 and goes by ref, so whatever id the dialog leaves in it is the
            // row RefreshList selects.
            int lId = -1;
            if (Expense.EditDlg(ref lId)) RefreshList(lId);
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                if (Expense.EditDlg(ref lId)) RefreshList(lId);
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // The id is read only after the user confirms, then the list reloads with no row to
            // select.
            if (MessageBox.Show("Souhaitez-vous supprimer cette charge ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Expense.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Payment_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            int lPaymentId = -1;
            // lPaymentId -1 asks for a new payment for the expense's lease; reloading on lId keeps
            // the expense selected so its new balance shows.
            if (Payment.EditDlg(ref lPaymentId, Expense.GetLeaseId(lId), lId, Operation.Type.Item.Expenses)) RefreshList(lId);
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            Reports.Expense.Fich(GetId());
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Passes the grid's current WHERE line without its keyword, so the printed list
            // matches the rows loaded in the grid.
            Reports.Expense.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        private void Menu_Check_Click(object sender, EventArgs e)
        {
            // The four check handlers differ only in the value written and in whether all rows or
            // just the current row are set.
            CheckRows(true, false);
        }

        private void Menu_UnCheck_Click(object sender, EventArgs e)
        {
            CheckRows(false, false);
        }

        private void Menu_CheckAll_Click(object sender, EventArgs e)
        {
            CheckRows(true, true);
        }

        private void Menu_UnCheckAll_Click(object sender, EventArgs e)
        {
            CheckRows(false, true);
        }

        #endregion
    }
}
