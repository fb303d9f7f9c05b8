/*
 * Shows the rent calls of the current file in a grid, fed by one SQL query whose WHERE line is
 * rebuilt from the filter properties on each RefreshList call. CreateDataSet builds the query and
 * the grid columns once; RefreshList calls it if needed, reloads the rows and fills the
 * display-only columns in memory. Each selection change recomputes a set of enabled flags. These
 * flags are pushed to any host controls assigned through the Control* properties and copied to the
 * context menu when it opens. The grid double-click, the menu items and the host controls share
 * the same click handlers, and each handler ends with a RefreshList so the grid and the flags
 * follow the change. Filter properties take effect only at the next RefreshList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher la liste des appels de loyer (table RENT).
    /// </summary>
    public partial class RentList : UserControl
    {
        /// <summary>
        /// The single query behind the grid. Its SQL has no lines until CreateDataSet runs, and
        /// CreateDataSet uses that as its only guard. RefreshList swaps its WHERE line, and
        /// Menu_Report_List_Click reads that line back.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Used when VisibleColumns is empty. Designation, Description and Balance are not SQL
        /// columns; CreateDataSet adds them and RefreshList fills them.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "DueDate", "Designation", "Description", "RentTotalAmount", "PaymentTotalAmount", "Balance" };

        /// <summary>
        /// These flags are written only by ControlsState and read by ContextMenu_Opening and
        /// Menu_Edit_Click, so the menu and the host controls agree on what is allowed for the
        /// current row.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState LockControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState UnLockControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState PaymentControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Host controls supplied from outside. Each setter hooks the control's Click to the same
        /// handler as the matching context menu item, and ControlsState sets its Enabled.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlLock;
        private Control _ControlUnLock;
        private ToolStripMenuItem _ControlPayment;
        private ToolStripMenuItem _ControlPaymentCAF;
        private ToolStripMenuItem _ControlSendEmailNoticeToPay;
        private ToolStripMenuItem _ControlSendEmailRentReceipt;
        private ToolStripMenuItem _ControlPrintList;
        private ToolStripMenuItem _ControlPrintNoticeToPay;
        private ToolStripMenuItem _ControlPrintAllNoticeToPay;
        private ToolStripMenuItem _ControlPrintRentReceipt;
        private ToolStripMenuItem _ControlPrintAllRentReceipt;

        /// <summary>
        /// Applied to the grid only when the property is assigned; the field alone does not attach
        /// the menu.
        /// </summary>
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        private bool _ShowState = false;
        private string _AdjustedColumnSize = String.Empty;
        /// <summary>
        /// Starts as the same array object as DefaultColumns.
        /// </summary>
        private string[] _VisibleColumns = DefaultColumns;

        // périodes et clés d'alimentation de la grille
        private bool _YearPeriod = true;
        /// <summary>
        /// Year filter is the year of construction. Date1 and Date2 both start at construction time
        /// and are read only when YearPeriod is false.
        /// </summary>
        private int _Year = DateTime.Now.Year;
        private DateTime _Date1 = DateTime.Now;
        private DateTime _Date2 = DateTime.Now;
        /// <summary>
        /// A value of -1 in any of these three ids drops that filter from the WHERE line, apart
        /// from the EmptyIfNoSelectedLease case.
        /// </summary>
        private int _TenantId = -1;
        private int _PropertyId = -1;
        private int _LeaseId = -1;
        private bool _EmptyIfNoSelectedLease = false;
        private bool _CurrentOnly = false;
        private bool _AlarmOnly = false;
        /// <summary>
        /// None adds no clause for either state, because the switches in RefreshList have no case
        /// for it.
        /// </summary>
        private Payment.State.Type.Item _PaymentState = Payment.State.Type.Item.None;
        private Types.Rent.State _RentState = Types.Rent.State.None;

        /// <summary>
        /// Carries a rent call id, which may be -1 when no row is selected.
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

        /// <summary>
        /// Both events carry a rent call id in ListEventArgs.
        /// </summary>
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterRentCallHandler(object sender, ListEventArgs e);

        /// <summary>
        /// Raised at the end of each RefreshList that reloads data, with the id that was asked for.
        /// This may differ from the row that ends up selected.
        /// </summary>
        public event RefreshGridEventHandler RefreshGrid;
        /// <summary>
        /// Raised after an appel de loyer was added or edited from this list.
        /// </summary>
        public event AfterRentCallHandler AfterRentCall;

        /// <summary>
        /// Raises nothing when no handler is subscribed.
        /// </summary>
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }

        protected virtual void OnAfterRentCall(ListEventArgs e)
        {
            if (AfterRentCall != null)
                AfterRentCall(this, e);
        }

        public RentList()
        {
            // Double buffering and full repaint on resize reduce flicker. TabStop with Selectable
            // lets the list take keyboard focus.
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
                // ContextMenu here is the control's own strip, whose Opening handler syncs its
                // items.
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
                // The double-click goes through Menu_Edit_Click, which checks EditControlState
                // itself. On rows that cannot be edited it does nothing.
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        /// <summary>
        /// Adds the "State" column (closed or not) in front of the visible columns.
        /// </summary>
        public bool ShowState
        {
            get { return _ShowState; }
            set { _ShowState = value; }
        }

        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                // A null value clears the field and hooks nothing. The Enabled state of the
                // control is set on the next ControlsState.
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

        public Control ControlLock
        {
            get { return _ControlLock; }
            set
            {
                _ControlLock = value;
                if (value != null) ControlLock.Click += Menu_Lock_Click;
            }
        }

        public Control ControlUnLock
        {
            get { return _ControlUnLock; }
            set
            {
                _ControlUnLock = value;
                if (value != null) ControlUnLock.Click += Menu_UnLock_Click;
            }
        }

        public ToolStripMenuItem ControlPayment
        {
            get { return _ControlPayment; }
            set
            {
                _ControlPayment = value;
                // Payment and the CAF item below share PaymentControlState, so both are disabled
                // on a closed call.
                if (value != null) ControlPayment.Click += Menu_Payment_Click;
            }
        }

        public ToolStripMenuItem ControlPaymentCAF
        {
            get { return _ControlPaymentCAF; }
            set
            {
                _ControlPaymentCAF = value;
                if (value != null) ControlPaymentCAF.Click += Menu_PaymentCAF_Click;
            }
        }

        public ToolStripMenuItem ControlSendEmailNoticeToPay
        {
            get { return _ControlSendEmailNoticeToPay; }
            set
            {
                _ControlSendEmailNoticeToPay = value;
                // The e-mail and print items share ReportControlState, which only needs a selected
                // row.
                if (value != null) ControlSendEmailNoticeToPay.Click += Menu_SendEmail_NoticeToPay_Click;
            }
        }

        public ToolStripMenuItem ControlSendEmailRentReceipt
        {
            get { return _ControlSendEmailRentReceipt; }
            set
            {
                _ControlSendEmailRentReceipt = value;
                if (value != null) ControlSendEmailRentReceipt.Click += Menu_SendEmail_RentReceipt_Click;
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

        public ToolStripMenuItem ControlPrintNoticeToPay
        {
            get { return _ControlPrintNoticeToPay; }
            set
            {
                _ControlPrintNoticeToPay = value;
                if (value != null) ControlPrintNoticeToPay.Click += Menu_Report_NoticeToPay_Click;
            }
        }

        public ToolStripMenuItem ControlPrintAllNoticeToPay
        {
            get { return _ControlPrintAllNoticeToPay; }
            set
            {
                _ControlPrintAllNoticeToPay = value;
                if (value != null) ControlPrintAllNoticeToPay.Click += Menu_Report_AllNoticeToPay_Click;
            }
        }

        public ToolStripMenuItem ControlPrintRentReceipt
        {
            get { return _ControlPrintRentReceipt; }
            set
            {
                _ControlPrintRentReceipt = value;
                if (value != null) ControlPrintRentReceipt.Click += Menu_Report_RentReceipt_Click;
            }
        }

        public ToolStripMenuItem ControlPrintAllRentReceipt
        {
            get { return _ControlPrintAllRentReceipt; }
            set
            {
                _ControlPrintAllRentReceipt = value;
                if (value != null) ControlPrintAllRentReceipt.Click += Menu_Report_AllRentReceipt_Click;
            }
        }

        /// <summary>
        /// Name of a column that ControlsSize stretches to fill the grid width. A name that is not
        /// a column of the loaded table is ignored.
        /// </summary>
        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// Read when the grid becomes visible, which happens at the end of CreateDataSet and of
        /// each RefreshList. An empty array falls back to DefaultColumns.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        public bool YearPeriod
        {
            // True filters on the year of CallDate through Year. False filters on CallDate between
            // Date1 and Date2, both bounds included.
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
            // -1 means no tenant filter. Otherwise the WHERE line matches the tenant of the call's
            // lease.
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

        /// <summary>
        /// With no lease chosen, the filter becomes [Id_Lease]=-1 instead of being dropped.
        /// </summary>
        public bool EmptyIfNoSelectedLease
        {
            get { return _EmptyIfNoSelectedLease; }
            set { _EmptyIfNoSelectedLease = value; }
        }

        /// <summary>
        /// Lists only the calls of leases still in progress (not closed).
        /// </summary>
        public bool CurrentOnly
        {
            get { return _CurrentOnly; }
            set { _CurrentOnly = value; }
        }

        /// <summary>
        /// Lists only the open calls still to pay whose due date is past, as counted by
        /// Rent.Call.GetRentToPayCount(true).
        /// </summary>
        public bool AlarmOnly
        {
            get { return _AlarmOnly; }
            set { _AlarmOnly = value; }
        }

        public Payment.State.Type.Item PaymentState
        {
            get { return _PaymentState; }
            set { _PaymentState = value; }
        }

        public Types.Rent.State RentState
        {
            get { return _RentState; }
            set { _RentState = value; }
        }

        /// <summary>
        /// Values assigned to Id are ignored; use SetId to move the selection.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        #endregion

        /// <summary>
        /// Refits the adjusted column whenever the control's size changes.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Works out which actions are allowed for the selected row, then pushes the result to
        /// every host control that is assigned. Example: with a closed call selected, lRows and
        /// lLocked are true, so Edit, UnLock and the reports are enabled while Delete, Lock and
        /// both payments are disabled. With no row, only Add is enabled, since lLocked is false as
        /// well.
        /// </summary>
        private void ControlsState()
        {
            bool lRows = Grid_List.Rows.Count > 0 && GetId() != -1;
            // The lock state is looked up only when a row is selected, so no lookup is made with
            // id -1.
            bool lLocked = lRows && Rent.IsLocked(GetId());

            AddControlState.Enabled = true;
            EditControlState.Enabled = lRows;
            // Un appel clôturé ne peut plus être supprimé ni encaissé.
            DeleteControlState.Enabled = lRows && !lLocked;
            LockControlState.Enabled = lRows && !lLocked;
            UnLockControlState.Enabled = lLocked;
            PaymentControlState.Enabled = lRows && !lLocked;
            ReportControlState.Enabled = lRows;

            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlLock != null) ControlLock.Enabled = LockControlState.Enabled;
            if (ControlUnLock != null) ControlUnLock.Enabled = UnLockControlState.Enabled;
            if (ControlPayment != null) ControlPayment.Enabled = PaymentControlState.Enabled;
            if (ControlPaymentCAF != null) ControlPaymentCAF.Enabled = PaymentControlState.Enabled;
            if (ControlSendEmailNoticeToPay != null) ControlSendEmailNoticeToPay.Enabled = ReportControlState.Enabled;
            if (ControlSendEmailRentReceipt != null) ControlSendEmailRentReceipt.Enabled = ReportControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintNoticeToPay != null) ControlPrintNoticeToPay.Enabled = ReportControlState.Enabled;
            if (ControlPrintAllNoticeToPay != null) ControlPrintAllNoticeToPay.Enabled = ReportControlState.Enabled;
            if (ControlPrintRentReceipt != null) ControlPrintRentReceipt.Enabled = ReportControlState.Enabled;
            if (ControlPrintAllRentReceipt != null) ControlPrintAllRentReceipt.Enabled = ReportControlState.Enabled;
        }

        /// <summary>
        /// Does nothing in the designer, while the database is closed, or before the table exists.
        /// That keeps resizes that happen during construction from touching an empty grid.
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
        /// Runs its body once: while Query_List has no SQL lines. The grid stays hidden while the
        /// columns are built. Showing it again at the end raises Grid_List_VisibleChanged, which
        /// applies the visible column list.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                // The last two expressions provide the RentTotalAmount and PaymentTotalAmount
                // columns that the formatting, the filters and the Balance calculation below read
                // by name.
                Query_List.Sql.Lines.Add("SELECT [RENT].[Id], [RENT].[Id_File], [RENT].[Id_Lease], [RENT].[Code], [RENT].[Closed], [RENT].[CallDate], [RENT].[DueDate], [RENT].[BeginDate], [RENT].[EndDate], [RENT].[MonthPeriod], [RENT].[YearPeriod], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, " +
                    Sql.CoalesceString.Rent.Call.TotalAmount(false) + ", " + Sql.CoalesceString.Rent.Payment.TotalAmount());
                // LEFT JOINs keep a call even without a lease, tenant, property or owner. Those
                // fields then come back as DBNull, and ToString turns them into empty text in
                // RefreshList.
                Query_List.Sql.Lines.Add("FROM [RENT] LEFT JOIN LEASE ON [RENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [RENT].[Id]=-1");
                // Opening with the Id=-1 filter loads no rows but gives the table its columns. The
                // Columns.Add calls and the grid setup below need them.
                Query_List.Open();

                // These columns are added after the query is opened, so they are filled only by
                // the loop in RefreshList and only in memory. Balance is decimal so it sorts and
                // formats as an amount.
                Query_List.DataSet.Tables[0].Columns.Add("State", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Designation", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Tenant", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Property", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Owner", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Balance", System.Type.GetType("System.Decimal"));

                // The table is bound only after the extra columns exist, so the grid creates a
                // column for each one. The lookups by name below depend on that.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["State"].HeaderText = "Etat";
                Grid_List.Columns["State"].Width = 70;
                Grid_List.Columns["DueDate"].HeaderText = "Echéance";
                // Format d shows only the short date. DueDate and Balance get a larger bold font
                // as the main figures of a row.
                Grid_List.Columns["DueDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["DueDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["DueDate"].Width = 90;
                Grid_List.Columns["CallDate"].HeaderText = "Date d'appel";
                Grid_List.Columns["CallDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["CallDate"].Width = 90;
                Grid_List.Columns["Designation"].HeaderText = "Désignation";
                Grid_List.Columns["Designation"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Designation"].Width = 200;
                Grid_List.Columns["Description"].HeaderText = "Locataire(s) / Bien immobilier / Bailleur";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;
                Grid_List.Columns["Tenant"].HeaderText = "Locataire(s)";
                Grid_List.Columns["Tenant"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Tenant"].Width = 200;
                Grid_List.Columns["Property"].HeaderText = "Bien immobilier";
                Grid_List.Columns["Property"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Property"].Width = 200;
                Grid_List.Columns["RentTotalAmount"].HeaderText = "Montant";
                Grid_List.Columns["RentTotalAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["RentTotalAmount"].Width = 90;
                Grid_List.Columns["PaymentTotalAmount"].HeaderText = "Payé";
                Grid_List.Columns["PaymentTotalAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["PaymentTotalAmount"].Width = 90;
                Grid_List.Columns["Balance"].HeaderText = "A payer";
                Grid_List.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Balance"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["Balance"].Width = 90;

                // Tall rows leave room for the three-line Designation and Description texts, which
                // wrap.
                Grid_List.RowTemplate.Height = 45;
                // Rows are shown by ascending due date. This order is also the order used by the
                // print-all handlers.
                Grid_List.Sort(Grid_List.Columns["DueDate"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the WHERE line from the properties, reloads the rows, fills the computed
        /// columns and tries to select AId. Example: Year 0, TenantId 5, LeaseId -1,
        /// EmptyIfNoSelectedLease false and CurrentOnly true give WHERE [RENT].[Id_File]=n AND
        /// [TENANT].[Id]=5 AND [LEASE].[Closed]=0, where n is the current file id.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format is set again on each refresh instead of once in
                    // CreateDataSet, so it follows the current culture settings.
                    Grid_List.Columns["RentTotalAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["PaymentTotalAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["Balance"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    string Wh = "WHERE [RENT].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                    if (YearPeriod)
                    {
                        // SQLite strftime('%Y') returns the year as four-digit text, which is
                        // compared with the Year value as text. A Year of 0 or less adds no year
                        // clause.
                        if (Year > 0) Wh += " AND strftime('%Y', [RENT].[CallDate])='" + Year.ToString() + "'";
                    }
                    else
                        Wh += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[CallDate]", ">=", Date1) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[CallDate]", "<=", Date2);

                    if (TenantId != -1) Wh += " AND [TENANT].[Id]=" + TenantId.ToString();
                    if (PropertyId != -1) Wh += " AND [PROPERTY].[Id]=" + PropertyId.ToString();
                    // With EmptyIfNoSelectedLease and LeaseId -1 this adds [Id_Lease]=-1, which
                    // keeps the list empty instead of showing every lease.
                    if (LeaseId != -1 || EmptyIfNoSelectedLease) Wh += " AND [RENT].[Id_Lease]=" + LeaseId.ToString();
                    if (CurrentOnly) Wh += " AND [LEASE].[Closed]=0";

                    switch (RentState)
                    {
                        case Types.Rent.State.Locked: Wh += " AND [RENT].[Closed]=1"; break;
                        case Types.Rent.State.UnLocked: Wh += " AND [RENT].[Closed]=0"; break;
                    }

                    // Same rules as the deposit list: [RentTotalAmount] and [PaymentTotalAmount]
                    // are the select-list aliases.
                    switch (PaymentState)
                    {
                        // Example: amount 500, paid 200 matches ToPay and Part. Paid 0 matches
                        // ToPay only, and paid 500 matches Paid. An overpaid call, for example
                        // paid 600, matches ToPay but not Part.
                        case Payment.State.Type.Item.Paid: Wh += " AND [RentTotalAmount] = [PaymentTotalAmount]"; break;
                        case Payment.State.Type.Item.ToPay: Wh += " AND [RentTotalAmount] <> [PaymentTotalAmount]"; break;
                        case Payment.State.Type.Item.Part: Wh += " AND [PaymentTotalAmount] > 0 AND [RentTotalAmount] > [PaymentTotalAmount]"; break;
                    }

                    if (AlarmOnly)
                        Wh += " AND [RENT].[Closed]=0 AND [RentTotalAmount] <> [PaymentTotalAmount] AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[RENT].[DueDate]", "<", DateTime.Now);

                    // The WHERE line must be in place before Refresh, which reloads the rows with
                    // it.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // Fills the display columns of each row from the joined fields. The values
                    // stay in the DataTable and are not written to the database.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        string lOwner = Owner.GetFormatString(Row["OwnerCompanyName"].ToString(), Row["OwnerCivility"].ToString(), Row["OwnerName"].ToString(), Row["OwnerForeName"].ToString());
                        string lTenant2 = Tenant.GetFormatString(Row["CompanyName2"].ToString(), Row["Civility2"].ToString(), Row["Name2"].ToString(), Row["ForeName2"].ToString());
                        // The second tenant is appended after " et " only when its formatted text
                        // is not empty.
                        string lTenants = Tenant.GetFormatString(Row["CompanyName1"].ToString(), Row["Civility1"].ToString(), Row["Name1"].ToString(), Row["ForeName1"].ToString())
                            + (lTenant2 != "" ? " et " : "") + lTenant2;
                        string lProperty = Property.GetFormatString(Row["PropertyTitle"].ToString(), Row["PropertyPostCode"].ToString(), Row["PropertyCity"].ToString());

                        Row["Owner"] = lOwner;
                        // The Tenant column puts each tenant on its own line by turning " et "
                        // into a line break.
                        Row["Tenant"] = lTenants.Replace(" et ", "\r\n");
                        Row["Property"] = lProperty;
                        Row["Description"] = lTenants + "\r\n" + lProperty + "\r\n" + lOwner;
                        // Builds three lines: the call number, the month name with the period
                        // year, then the begin and end dates in short format.
                        Row["Designation"] = "Appel de loyer N°" + Row["Code"].ToString() + "\r\n"
                            + CommonLib.DatesTimes.GetMonthStr(Convert.ToInt32(Row["MonthPeriod"]), 0) + " " + Row["YearPeriod"].ToString() + "\r\n"
                            + "du " + Convert.ToDateTime(Row["BeginDate"]).ToString("d") + " au " + Convert.ToDateTime(Row["EndDate"]).ToString("d");
                        Row["State"] = Types.Rent.ToString(Convert.ToBoolean(Row["Closed"]) ? Types.Rent.State.Locked : Types.Rent.State.UnLocked);
                        // Example: amount 500 and paid 200 give a Balance of 300. An overpaid call
                        // gives a negative balance.
                        Row["Balance"] = Convert.ToDecimal(Row["RentTotalAmount"]) - Convert.ToDecimal(Row["PaymentTotalAmount"]);
                    }

                    // Tries to select the requested call again after the reload. AId -1 asks for
                    // no particular row.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                    OnRefreshGrid(new ListEventArgs(AId));
                }
            }

            // Runs even when nothing was loaded, so the host controls and the menu flags still
            // match the grid.
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Returns the id of the selected row. ControlsState and ListEventArgs treat -1 as no
        /// selection.
        /// </summary>
        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Selects the row with id aId. When aId is -1 or not in the list, it falls back to the
        /// last row, in the first visible column. On an empty grid it changes nothing.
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
        /// Applies the column list each time the grid becomes visible, but only once the query is
        /// active. Example: with the 6 default columns and ShowState on, the grid shows 7 columns
        /// with State first.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    string[] lColumns = VisibleColumns.Length > 0 ? VisibleColumns : DefaultColumns;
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

        /// <summary>
        /// Every selection change recomputes the flags and the Enabled state of the host controls.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Copies the flags from the last ControlsState, so the menu matches the row selected when
        /// it opens.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Lock.Enabled = LockControlState.Enabled;
            Menu_UnLock.Enabled = UnLockControlState.Enabled;
            Menu_Payment.Enabled = PaymentControlState.Enabled;
            Menu_PaymentCAF.Enabled = PaymentControlState.Enabled;
            Menu_SendEmail_NoticeToPay.Enabled = ReportControlState.Enabled;
            Menu_SendEmail_RentReceipt.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
            Menu_Report_NoticeToPay.Enabled = ReportControlState.Enabled;
            Menu_Report_AllNoticeToPay.Enabled = ReportControlState.Enabled;
            Menu_Report_RentReceipt.Enabled = ReportControlState.Enabled;
            Menu_Report_AllRentReceipt.Enabled = ReportControlState.Enabled;
        }

        /// <summary>
        /// Refreshes without asking for a row, then tells subscribers with id -1.
        /// </summary>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // The wizard creates the calls of every lease due; there is no single new id.
            if (Rent.Call.CreateDlg())
            {
                RefreshList(-1);
                OnAfterRentCall(new ListEventArgs(-1));
            }
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                // EditDlg takes the id by reference, so the refresh and AfterRentCall use the id
                // it leaves in lId.
                if (Rent.Call.EditDlg(ref lId))
                {
                    RefreshList(lId);
                    OnAfterRentCall(new ListEventArgs(lId));
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // Deletes the selected call only after a Yes answer. The list is then reloaded with no
            // row asked for, since the deleted id no longer exists.
            if (MessageBox.Show("Souhaitez-vous supprimer cet appel de loyer ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Rent.Call.Delete(GetId());
                RefreshList(-1);
            }
        }

        private void Menu_Lock_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            // The list is reloaded only when the lock call reports success. The unlock handler
            // below works the same way.
            if (Rent.Lock(lId, true)) RefreshList(lId);
        }

        private void Menu_UnLock_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            if (Rent.UnLock(lId, true)) RefreshList(lId);
        }

        private void Menu_Payment_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            int lPaymentId = -1;
            // A credit on the lease account is offered first; the payment dialog opens only when
            // it is not used.
            if (Rent.Payment.UseRentBalanceToPayment(lId, true) || TelreRio.Payment.EditDlg(ref lPaymentId, Rent.GetLeaseId(lId), lId, Operation.Type.Item.Rent))
                RefreshList(lId);
        }

        private void Menu_PaymentCAF_Click(object sender, EventArgs e)
        {
            int lId = GetId();
            int lPaymentId = -1;
            // Unlike Menu_Payment_Click, this goes straight to the payment dialog with the Subsidy
            // operation type and offers no credit first.
            if (TelreRio.Payment.EditDlg(ref lPaymentId, Rent.GetLeaseId(lId), lId, Operation.Type.Item.Subsidy))
                RefreshList(lId);
        }

        private void Menu_SendEmail_NoticeToPay_Click(object sender, EventArgs e)
        {
            // FindForm gives the form that holds this control; it is passed to the e-mail step
            // along with the selected id.
            SendEmail.Rent.NoticeToPay.Execute(GetId(), FindForm());
        }

        private void Menu_SendEmail_RentReceipt_Click(object sender, EventArgs e)
        {
            SendEmail.Rent.Receipt.Execute(GetId(), FindForm());
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // Passes the grid's current WHERE line without its keyword, so the printed list uses
            // the same filter as the screen.
            Reports.Rent.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        private void Menu_Report_NoticeToPay_Click(object sender, EventArgs e)
        {
            // Same call as the print-all handler except for the last argument, which is true here
            // and false there.
            Reports.Rent.NoticeToPay(GetId(), "", ReportLib.Export.Format.None, false, true);
        }

        private void Menu_Report_RentReceipt_Click(object sender, EventArgs e)
        {
            Reports.Rent.Receipt(GetId(), "", ReportLib.Export.Format.None, false, true);
        }

        /// <summary>
        /// Every listed call is printed without preview, in the order of the grid.
        /// </summary>
        private void Menu_Report_AllNoticeToPay_Click(object sender, EventArgs e)
        {
            // Walks the grid rows by index, so the notices follow the grid's current sort order.
            for (int i = 0; i < Grid_List.Rows.Count; i++)
                Reports.Rent.NoticeToPay(DataBaseLib.DataGrid.GetRowId(Grid_List, i), "", ReportLib.Export.Format.None, false, false);
        }

        /// <summary>
        /// Prints a receipt for every listed call in grid order, with the same last argument of
        /// false as the notice loop above.
        /// </summary>
        private void Menu_Report_AllRentReceipt_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Grid_List.Rows.Count; i++)
                Reports.Rent.Receipt(DataBaseLib.DataGrid.GetRowId(Grid_List, i), "", ReportLib.Export.Format.None, false, false);
        }

        #endregion
    }
}
