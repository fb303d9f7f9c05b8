/*
 * Lists guarantee deposits in a read-only grid, from the DEPOSIT table joined with lease, tenant,
 * property and owner. The list offers add, edit, delete, payment, refund and print actions through
 * its context menu or through buttons and menu items the host attaches. CreateDataSet builds the
 * query and the grid columns once. RefreshList then rebuilds the WHERE clause from the period, key
 * and state properties, refreshes the query, fills the computed text and balance columns and tries
 * to reselect a given deposit. After each refresh and each selection change, ControlsState works
 * out which actions are allowed and pushes that to attached controls; the menu items receive it
 * when the menu opens. Hosts follow changes through the SelectionChanged, RefreshGrid, AfterAdd,
 * AfterEdit and AfterDelete events, each carrying a deposit Id.
 */
#region "Using"
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonType;
using static CommonLib.WinForm;
using DataBaseLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql.SQLite;

using DataGrid = DataBaseLib.DataGrid;
#endregion

namespace TelreRio.Components
{
    #region "Déclarations"

    /// <summary>
    /// Composant pour afficher la liste des dépôts 
    /// de garantie.
    /// </summary>
    /// <remarks></remarks>
    public partial class DepositList : UserControl
    {
        #region "Propriétés privées"

        /// <summary>
        /// Columns shown when VisibleColumns is empty. They mix query columns (OperationDate,
        /// Title, Amount, PaymentAmount) with Description, Refund and BalanceAmount, which
        /// CreateDataSet adds after the query opens.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "OperationDate", "Title", "Description", "Refund", "Amount", "PaymentAmount", "BalanceAmount" };

        #endregion

        #region "Propriétés publiques"

        /// <summary>
        /// Event data holding one deposit Id, fixed in the constructor and read-only afterwards.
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
                get
                {
                    return _Id;
                }
            }
        }

        /// <summary>
        /// Query behind the grid. CreateDataSet binds its first table as the grid's DataSource, and
        /// RefreshList writes computed values into that table's rows.
        /// </summary>
        private QueryDataSet Query_List = new QueryDataSet();

        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public delegate void AfterAddHandler(object sender, ListEventArgs e);
        public delegate void AfterEditHandler(object sender, ListEventArgs e);
        public delegate void AfterDeleteHandler(object sender, ListEventArgs e);

        // boutons ou menus désactivables

        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlPayment;
        private Control _ControlRefund;

        private ToolStripMenuItem _ControlPrintList;    // impression de la liste
        private ToolStripMenuItem _ControlPrintFich;    // impression du dépôt sélectionné

        /// <summary>
        /// Enablement for each action, written only by ControlsState. ContextMenu_Opening copies it
        /// onto the menu items, ControlsState copies it onto attached controls, and Menu_Edit_Click
        /// checks EditControlState so that a double-click cannot open the editor while editing is
        /// disabled.
        /// </summary>
        private ControlState AddControlState = new ControlState(true, true);
        private ControlState EditControlState = new ControlState(true, true);
        private ControlState DeleteControlState = new ControlState(true, true);
        private ControlState PaymentControlState = new ControlState(true, true);
        private ControlState RefundControlState = new ControlState(true, true);
        private ControlState ReportFichControlState = new ControlState(true, true);
        private ControlState ReportListControlState = new ControlState(true, true);

        // colonnes visibles et colonnes ajustées

        private bool _ShowState = false;
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;

        private String[] _VisibleColumns = DefaultColumns;
        /// <summary>
        /// Name of the column that ControlsSize passes to DataGrid.NoScrollResizeColumn. It has an
        /// effect only when the loaded table contains a column with that exact name.
        /// </summary>
        private String _AdjustedColumnSize = String.Empty;

        // périodes d'alimentation pour la grille

        private bool _YearPeriod = true;

        /// <summary>
        /// Read only by RefreshList. With YearPeriod true only Year is used; otherwise Date1 and
        /// Date2 bound OperationDate inclusively. All three start from the clock at construction.
        /// </summary>
        private int _Year = DateTime.Now.Year;
        private System.DateTime _Date1 = System.DateTime.Now;
        private System.DateTime _Date2 = System.DateTime.Now;

        // clés pour alimentation de la grille

        private int _TenantId = -1;
        /// <summary>
        /// For TenantId, PropertyId and LeaseId, -1 means no filter on that key; any other value
        /// adds an equality condition in RefreshList.
        /// </summary>
        private int _PropertyId = -1;
        private int _LeaseId = -1;

        /// <summary>
        /// When true, a LeaseId of -1 is still written into the filter as Id_Lease=-1. The list is
        /// then limited to that value instead of showing deposits of every lease.
        /// </summary>
        private bool _EmptyIfNoSelectedLease = false;

        // types du procédure d'alimentation de la grille

        private Payment.State.Type.Item _PaymentState = Payment.State.Type.Item.None;
        /// <summary>
        /// None for RefundState and for PaymentState leaves that condition out of the WHERE clause;
        /// the switches in RefreshList add nothing for it.
        /// </summary>
        private Logical.Item _RefundState = Logical.Item.None;

        public bool ShowState
        {
            get
            {
                return _ShowState;
            }
            set
            {
                _ShowState = value;
            }
        }

        public bool ShowContextMenuStrip
        {
            get
            {
                return _ShowContextMenuStrip;
            }
            set
            {
                _ShowContextMenuStrip = value;
                // Setting the grid's menu to null removes right-click access to every action.
                // Attached controls keep their own Click wiring.
                if (_ShowContextMenuStrip)
                    Grid_List.ContextMenuStrip = ContextMenu;
                else
                    Grid_List.ContextMenuStrip = null;
            }
        }

        public bool DoubleClickEdit
        {
            get
            {
                return _DoubleClickEdit;
            }
            set
            {
                _DoubleClickEdit = value;
                // The handler is attached only in this setter. Double-click editing therefore
                // depends on the setter being called with true; the field's initial true value
                // alone subscribes nothing.
                if (value == true)
                    Grid_List.DoubleClick += Menu_Edit_Click;
                else
                    Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        public Control ControlAdd
        {
            get
            {
                return _ControlAdd;
            }
            set
            {
                _ControlAdd = value;
                // Wires the host's control to the same handler as the Add menu item. From then on
                // ControlsState drives the control's Enabled property.
                if (value != null)
                    ControlAdd.Click += Menu_Add_Click;
            }
        }
        public Control ControlEdit
        {
            get
            {
                return _ControlEdit;
            }
            set
            {
                _ControlEdit = value;
                if (value != null)
                    ControlEdit.Click += Menu_Edit_Click;
            }
        }

        public Control ControlDelete
        {
            get
            {
                return _ControlDelete;
            }
            set
            {
                _ControlDelete = value;
                if (value != null)
                    ControlDelete.Click += Menu_Delete_Click;
            }
        }

        public Control ControlPayment
        {
            get
            {
                return _ControlPayment;
            }
            set
            {
                _ControlPayment = value;
                if (value != null)
                    ControlPayment.Click += Menu_Payment_Click;
            }
        }

        public Control ControlRefund
        {
            get
            {
                return _ControlRefund;
            }
            set
            {
                _ControlRefund = value;
                if (value != null)
                    ControlRefund.Click += Menu_Refund_Click;
            }
        }

        public ToolStripMenuItem ControlPrintList
        {
            get
            {
                return _ControlPrintList;
            }
            set
            {
                _ControlPrintList = value;
                // The print entries are typed as ToolStripMenuItem so that a host menu or toolbar
                // can carry them. Their Enabled follows ReportListControlState and
                // ReportFichControlState.
                if (value != null)
                    ControlPrintList.Click += Menu_Report_List_Click;
            }
        }

        public ToolStripMenuItem ControlPrintFich
        {
            get
            {
                return _ControlPrintFich;
            }
            set
            {
                _ControlPrintFich = value;
                if (value != null)
                    ControlPrintFich.Click += Menu_Report_Fich_Click;
            }
        }

        /// <summary>
        /// An empty array makes Grid_List_VisibleChanged fall back to DefaultColumns. Initially
        /// this field refers to the DefaultColumns array itself.
        /// </summary>
        public String[] VisibleColumns
        {
            get
            {
                return _VisibleColumns;
            }
            set
            {
                _VisibleColumns = value;
            }
        }

        public String AdjustedColumnSize
        {
            get
            {
                return _AdjustedColumnSize;
            }
            set
            {
                _AdjustedColumnSize = value;
            }
        }

        public bool YearPeriod
        {
            get
            {
                return _YearPeriod;
            }
            set
            {
                _YearPeriod = value;
            }
        }

        public int Year
        {
            get
            {
                return _Year;
            }
            set
            {
                _Year = value;
            }
        }
        public System.DateTime Date1
        {
            get
            {
                return _Date1;
            }
            set
            {
                _Date1 = value;
            }
        }
        public System.DateTime Date2
        {
            get
            {
                return _Date2;
            }
            set
            {
                _Date2 = value;
            }
        }

        // clés pour alimentation de la grille

        public int TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                _TenantId = value;
            }
        }

        public int PropertyId
        {
            get
            {
                return _PropertyId;
            }
            set
            {
                _PropertyId = value;
            }
        }

        public int LeaseId
        {
            get
            {
                return _LeaseId;
            }
            set
            {
                _LeaseId = value;
            }
        }

        public bool EmptyIfNoSelectedLease
        {
            get
            {
                return _EmptyIfNoSelectedLease;
            }
            set
            {
                _EmptyIfNoSelectedLease = value;
            }
        }

        // types du procédure d'alimentation de la grille

        public Payment.State.Type.Item PaymentState
        {
            get
            {
                return _PaymentState;
            }
            set
            {
                _PaymentState = value;
            }
        }

        public Logical.Item RefundState
        {
            get
            {
                return _RefundState;
            }
            set
            {
                _RefundState = value;
            }
        }

        /// <summary>
        /// Reads the selected row's Id through GetId on every access. Assigning does nothing; use
        /// SetId to move the selection.
        /// </summary>
        public int Id
        {
            get
            {
                return GetId();
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Raised only through the protected On… methods below, and only when a handler is
        /// subscribed.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        public event RefreshGridEventHandler RefreshGrid;

        public event AfterAddHandler AfterAdd;
        public event AfterEditHandler AfterEdit;
        public event AfterDeleteHandler AfterDelete;

        #endregion

        #region "Constructeur"

        public DepositList()
        {
            InitializeComponent();

            // Double buffering with full user painting limits flicker when the control is resized.
            // Selectable together with TabStop lets the control receive focus.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.UserPaint, true);

            // active le focus

            this.TabStop = true;
        }

        #endregion

        #region "Méthodes protégées"
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Re-run on every resize so that the adjusted column keeps filling the width left by
            // the other columns.
            ControlsSize();
        }

        #endregion

        #region "Méthodes privées"

        /// <summary>
        /// Works out which actions are allowed for the current grid and selection. Example: Amount
        /// 800 and PaymentAmount 300 gives balance 500, so Payment is on and Refund is off. Amount
        /// 800 and PaymentAmount 800 with no refund gives balance 0, so Payment is off and Refund
        /// is on. After a refund of 800, both are off.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            if (Grid_List.Rows.Count > 0)
            {
                EditControlState.Enabled = true;
                DeleteControlState.Enabled = true;
                ReportListControlState.Enabled = true;
                ReportFichControlState.Enabled = true;

                // GetBalanceAmount returns Amount minus PaymentAmount of the selected row, or 0
                // with no selection, so Payment is offered only while something is left to pay.
                if (GetBalanceAmount() != 0)
                    PaymentControlState.Enabled = true;
                else
                    PaymentControlState.Enabled = false;

                // Refund is the opposite of Payment, except that a fully paid deposit whose
                // RefundAmount already equals its Amount allows neither.
                if (GetBalanceAmount() == 0 && TotalRefund())
                    RefundControlState.Enabled = false;
                else
                    RefundControlState.Enabled = !PaymentControlState.Enabled;
            }
            else
            {
                EditControlState.Enabled = false;
                DeleteControlState.Enabled = false;
                ReportListControlState.Enabled = false;
                ReportFichControlState.Enabled = false;
                PaymentControlState.Enabled = false;
                RefundControlState.Enabled = false;
            }

            // Attached controls are optional; a null one is skipped and only the internal state
            // and the menu items are used.
            if (ControlAdd != null)
                ControlAdd.Enabled = AddControlState.Enabled;

            if (ControlEdit != null)
                ControlEdit.Enabled = EditControlState.Enabled;

            if (ControlDelete != null)
                ControlDelete.Enabled = DeleteControlState.Enabled;

            if (ControlPayment != null)
                ControlPayment.Enabled = PaymentControlState.Enabled;

            if (ControlRefund != null)
                ControlRefund.Enabled = RefundControlState.Enabled;

            if (ControlPrintList != null)
                ControlPrintList.Enabled = ReportListControlState.Enabled;

            if (ControlPrintFich != null)
                ControlPrintFich.Enabled = ReportFichControlState.Enabled;
        }

        private void ControlsSize()
        {
            // The Tables.Count check keeps Tables[0] from being read before CreateDataSet has
            // opened the query.
            if (Query_List.DataSet.Tables.Count > 0)
                if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                    DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
        }

        #endregion

        #region "Evènements Liste"

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void Grid_List_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            // Nothing is done in the designer or without an open database; the query must also be
            // active before its columns can be shown or hidden.
            if (!DesignMode && Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    // Applies the column list whenever the grid's Visible value changes, including
                    // when CreateDataSet and RefreshList show the grid again after filling it.
                    if (VisibleColumns.Length != 0)
                        DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else
                        DataGrid.VisibleColumns(Grid_List, DefaultColumns);
                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, System.EventArgs e)
        {
            // Raises SelectionChanged with the newly selected Id, then recomputes action
            // enablement for that row.
            OnSelectionChanged(new ListEventArgs(GetId()));
            ControlsState();
        }

        #endregion

        #region "Alimentation de la liste"

        public void CreateDataSet()
        {
            // Runs only once: the presence of SQL lines marks the data set as built, so later
            // calls return without doing anything.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                // Selects deposit fields, two tenant slots, owner and property fields. No other
                // select item is named PaymentAmount, so the PaymentAmount column used by the grid
                // and the filters must come from the Sql.CoalesceString.Deposit.PaymentAmount()
                // expression.
                Query_List.Sql.Lines.Add("SELECT [DEPOSIT].[Id], [DEPOSIT].[Id_File], [DEPOSIT].[Id_Lease], [DEPOSIT].[OperationDate], [DEPOSIT].[Title], [DEPOSIT].[Amount], [DEPOSIT].[RefundDate], [DEPOSIT].[RefundAmount], [DEPOSIT].[RefundComment], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1],  [TENANT].[DateOfBirth1],  [TENANT].[Job1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2],  [TENANT].[DateOfBirth2],  [TENANT].[Job2], [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[Address1] as PropertyAddress1, [PROPERTY].[Address2] as PropertyAddress2, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, [PROPERTY].[Country] as PropertyCountry, " + Sql.CoalesceString.Deposit.PaymentAmount() + ", [DEPOSIT].[Comment]");
                // LEFT JOINs keep a deposit even when its lease, tenant, property or owner row is
                // missing. The missing fields arrive as DBNull, and RefreshList turns them into
                // empty strings through ToString.
                Query_List.Sql.Lines.Add("FROM [DEPOSIT] LEFT JOIN LEASE ON [DEPOSIT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
                // Placeholder filter so that Open yields the column schema needed below.
                // RefreshList replaces this line before loading the rows it will display.
                Query_List.Sql.Lines.Add("WHERE [DEPOSIT].[Id]=-1");

                Query_List.Open();

                // Computed columns that the SQL does not return; RefreshList fills them for every
                // row. They can only be added after Open, because the table exists only from then
                // on.
                Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));

                Query_List.DataSet.Tables[0].Columns.Add("Property", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Tenant", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Owner", System.Type.GetType("System.String"));

                Query_List.DataSet.Tables[0].Columns.Add("Refund", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("BalanceAmount", System.Type.GetType("System.Decimal"));

                // Binding after the extra columns exist makes the grid create columns for them
                // too; the Columns["…"] lookups below rely on that.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["OperationDate"].HeaderText = "Date";
                Grid_List.Columns["OperationDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["OperationDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["OperationDate"].Width = 90;

                Grid_List.Columns["Title"].HeaderText = "Désignation";
                Grid_List.Columns["Title"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Title"].Width = 150;

                Grid_List.Columns["Amount"].HeaderText = "Montant";
                Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Amount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["Amount"].Width = 90;

                Grid_List.Columns["PaymentAmount"].HeaderText = "Payé";
                Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["PaymentAmount"].Width = 90;

                Grid_List.Columns["BalanceAmount"].HeaderText = "A payer";
                Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                Grid_List.Columns["BalanceAmount"].Width = 90;

                Grid_List.Columns["Description"].HeaderText = "Locataire(s) / Bien immobilier / Bailleur"; ;
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;

                Grid_List.Columns["Refund"].HeaderText = "Restitution";
                Grid_List.Columns["Refund"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Refund"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Refund"].Width = 150;

                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // Fixed 45-pixel rows leave room for the two- and three-line texts in Description
                // and Refund.
                Grid_List.RowTemplate.Height = 45;
                // Rows are shown in ascending OperationDate order.
                Grid_List.Sort(Grid_List.Columns["OperationDate"], System.ComponentModel.ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        public void RefreshList(int AId)
        {
            if (!DesignMode && Connection.DBIsOpen())
            {
                // The data set is built lazily on the first refresh; the second Tables check then
                // guards against an Open that produced no table.
                if (Query_List.DataSet.Tables.Count == 0)
                    CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format for the three amount columns is reapplied on every
                    // refresh, using the string CommonLib returns at that moment.
                    Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["PaymentAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                    Grid_List.Columns["BalanceAmount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // The base filter restricts rows to the current file AppLib.AppData.Id_File;
                    // every other condition is appended with AND. Example: with YearPeriod false,
                    // TenantId 5 and the other keys at -1, the clause is the file test, then the
                    // two date comparisons, then AND [TENANT].[Id]=5.
                    string Wh = "WHERE [DEPOSIT].[Id_File]=" + AppLib.AppData.Id_File.ToString();

                    if (YearPeriod)
                    {
                        // In year mode, a Year of 0 or less adds no date condition at all, so
                        // every year is listed.
                        if (Year > 0)
                           Wh += " AND strftime('%Y', [DEPOSIT].[OperationDate])='" + Year.ToString() + "'";
                    }
                    else
                        Wh += " AND " + Date.CompareExpression("[DEPOSIT].[OperationDate]", ">=", Date1) + " AND " + Date.CompareExpression("[DEPOSIT].[OperationDate]", "<=", Date2);
                   
                    if (TenantId != -1)
                        Wh += " AND [TENANT].[Id]=" + TenantId.ToString();

                    if (PropertyId != -1)
                        Wh += " AND [PROPERTY].[Id]=" + PropertyId.ToString();

                    // With LeaseId 12 this adds Id_Lease=12. With LeaseId -1 it is added only when
                    // EmptyIfNoSelectedLease is true.
                    if (LeaseId != -1 || EmptyIfNoSelectedLease)
                        Wh += " AND [DEPOSIT].[Id_Lease]=" + LeaseId.ToString();

                    // état de facturation

                    switch (PaymentState)
                    {
                        // Payment states compare Amount with the PaymentAmount column. Part
                        // requires a payment that is above zero but below the amount, for example
                        // 300 paid on 800. Any other value adds no condition.
                        case Payment.State.Type.Item.Paid:
                            Wh += " AND [DEPOSIT].[Amount] = [PaymentAmount]";
                            break;
                        case Payment.State.Type.Item.ToPay:
                            Wh += " AND [DEPOSIT].[Amount] <> [PaymentAmount]";
                            break;
                        case Payment.State.Type.Item.Part:
                            Wh += " AND [PaymentAmount] > 0  AND [DEPOSIT].[Amount] > [PaymentAmount]";
                            break;
                    }

                    // état de restitution

                    switch (RefundState)
                    {
                        // The refund filter tests only RefundAmount: Yes keeps deposits with a
                        // positive refund, No keeps those equal to zero.
                        case Logical.Item.Yes:
                            Wh += " AND [DEPOSIT].[RefundAmount] > 0";
                            break;
                        case Logical.Item.No:
                            Wh += " AND [DEPOSIT].[RefundAmount] = 0";
                            break;
                    }

                    // The replaced WHERE line is also what GetSqlWhereLine returns and what the
                    // list report reuses, so the report follows the grid's filters.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // Fills the computed columns row by row from the joined name and address
                    // fields.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        var ownerFormatString = Owner.GetFormatString(
                            Query_List.DataSet.Tables[0].Rows[i]["OwnerCompanyName"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["OwnerCivility"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["OwnerName"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["OwnerForeName"].ToString());
                        Query_List.DataSet.Tables[0].Rows[i]["Owner"] = ownerFormatString;

                        var tenant2FormatString = Tenant.GetFormatString(
                            Query_List.DataSet.Tables[0].Rows[i]["CompanyName2"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["Civility2"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["Name2"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["ForeName2"].ToString());

                        // The first tenant, followed by " et " and the second tenant only when the
                        // second slot formats to a non-empty string. With a single tenant, no
                        // separator is added.
                        var tenantFormatString = Tenant.GetFormatString(
                            Query_List.DataSet.Tables[0].Rows[i]["CompanyName1"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["Civility1"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["Name1"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["ForeName1"].ToString())
                        + (tenant2FormatString != "" ? " et " : "")
                        + tenant2FormatString;

                        // The Tenant column shows one tenant per line by turning " et " into a
                        // line break.
                        Query_List.DataSet.Tables[0].Rows[i]["Tenant"] = tenantFormatString.Replace(" et ", "\r\n");

                        var propertyFormatString = Property.GetFormatString(
                            Query_List.DataSet.Tables[0].Rows[i]["PropertyTitle"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["PropertyPostCode"].ToString(),
                            Query_List.DataSet.Tables[0].Rows[i]["PropertyCity"].ToString());
                        Query_List.DataSet.Tables[0].Rows[i]["Property"] = propertyFormatString;

                        // Description keeps " et " between the tenants and stacks the tenants, the
                        // property and the owner on three lines.
                        Query_List.DataSet.Tables[0].Rows[i]["Description"] =
                            tenantFormatString + "\r\n" +
                            propertyFormatString + "\r\n" +
                            ownerFormatString;

                        // A null RefundAmount counts as 0 and a null RefundDate becomes
                        // DateTime.MinValue. The Refund text is written only when the amount is
                        // not zero, so the date is used only for real refunds.
                        decimal Refund = Query_List.DataSet.Tables[0].Rows[i]["RefundAmount"] is DBNull ? 0 : Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["RefundAmount"]);
                        DateTime RefundDate = Query_List.DataSet.Tables[0].Rows[i]["RefundDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(Query_List.DataSet.Tables[0].Rows[i]["RefundDate"]);

                        if (Refund != 0)
                        {
                            Query_List.DataSet.Tables[0].Rows[i]["Refund"] = "DATE : " + RefundDate.ToString("d MMMM yyyy") + "\r\n" + "MONTANT : " + Refund.ToString(CommonLib.Culture.Format.CurrencyString());
                        }

                        // Balance stored for display, for example 800 - 300 = 500. It is
                        // recomputed on every refresh, not read from the database.
                        Query_List.DataSet.Tables[0].Rows[i]["BalanceAmount"] = Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["Amount"]) - Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["PaymentAmount"]);
                        // Line breaks in the comment become spaces so the text stays on a single
                        // line in its wide column.
                        Query_List.DataSet.Tables[0].Rows[i]["Comment"] = Query_List.DataSet.Tables[0].Rows[i]["Comment"].ToString().Replace("\r\n", " ");
                    }

                    // Tries to select deposit AId before the grid is made visible again.
                    DataGrid.MoveToIndex(Grid_List, AId).ToString();
                    Grid_List.Visible = true;

                    // RefreshGrid is raised only when the query was actually refreshed.
                    OnRefreshGrid(new ListEventArgs(AId));
                }
            }

            // These two run even when nothing was refreshed (designer or closed database), so the
            // actions still match the grid as it stands.
            ControlsState();
            ControlsSize();
        }

        public String GetSqlWhereLine()
        {
            return Query_List.GetWhereLine();
        }

        public String GetSqlOrderByLine()
        {
            return Query_List.GetOrderByLine();
        }

        public int GetRowCount()
        {
            return Grid_List.RowCount;
        }

        /// <summary>
        /// The selected row's Id, as read by DataGrid.GetSelectedRowId; the Id property and all
        /// menu handlers go through the same helper.
        /// </summary>
        public int GetId()
        {
            return DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Selects deposit aId if it is present. Otherwise it falls back to the last row.
        /// </summary>
        public void SetId(int aId)
        {
            bool flgRowFind = false;

            if (aId != -1)
                flgRowFind = DataGrid.MoveToIndex(Grid_List, aId);

            // Used when aId is -1 or was not found and the grid has rows. The cell is taken from
            // the first displayed column because the current cell must be a visible one.
            if (flgRowFind == false && Grid_List.Rows.Count > 0)
                Grid_List.CurrentCell = Grid_List.Rows[Grid_List.Rows.Count - 1].Cells[Grid_List.FirstDisplayedScrollingColumnIndex];
        }

        /// <summary>
        /// Computed from the selected row's Amount and PaymentAmount cells rather than from the
        /// BalanceAmount column, and 0 with no selection or no table.
        /// </summary>
        public decimal GetBalanceAmount()
        {
            decimal vRetValue = 0;

            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    vRetValue = Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["Amount"].Value) - Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["PaymentAmount"].Value);
            }

            return vRetValue;
        }

        /// <summary>
        /// Paid amount of the selected row, or 0 with no selection or no table.
        /// </summary>
        public decimal GetPaymentAmount()
        {
            decimal vRetValue = 0;
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    vRetValue = Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["PaymentAmount"].Value);
            }

            return vRetValue;
        }

        /// <summary>
        /// True only when the selected row's RefundAmount equals its Amount, for example 800
        /// refunded on 800. A partial refund of 500 gives false, and so does no selection.
        /// </summary>
        public bool TotalRefund()
        {
            bool vRetValue = false;
            if (Grid_List.Rows.Count > 0 && Grid_List.SelectedRows.Count > 0)
            {
                if (Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["Amount"].Value) == Convert.ToDecimal(Grid_List.SelectedRows[0].Cells["RefundAmount"].Value))
                    vRetValue = true;
                else
                    vRetValue = false;
            }

            return vRetValue;
        }

        #endregion

        #region "Evènements Menu"

        /// <summary>
        /// The menu items take the enablement last computed by ControlsState each time the menu is
        /// about to open.
        /// </summary>
        private void ContextMenu_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;

            Menu_Payment.Enabled = PaymentControlState.Enabled;
            Menu_Refund.Enabled = RefundControlState.Enabled;

            Menu_Report_List.Enabled = ReportListControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportFichControlState.Enabled;
        }

        private void Menu_Add_Click(object sender, System.EventArgs e)
        {
            // -1 asks the dialog for a new deposit; the dialog returns the new Id through ref. The
            // false flag is the same one that the refund handler passes as true.
            int vId = -1;

            if (Deposit.EditDlg(ref vId, false))
            {
                // The list is reloaded on the new deposit first, so AfterAdd handlers see it
                // already selected.
                RefreshList(vId);
                // grille modifiée
                OnAfterAdd(new ListEventArgs(vId));
            }
        }

        private void Menu_Edit_Click(object sender, System.EventArgs e)
        {
            int vId;

            // The guard matters for double-click, which reaches this handler without passing
            // through a disabled menu item.
            if (EditControlState.Enabled == true)
            {
                vId = DataGrid.GetSelectedRowId(Grid_List);
                if (Deposit.EditDlg(ref vId, false))
                {
                    RefreshList(vId);
                    OnAfterEdit(new ListEventArgs(vId));
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes the selected deposit and reloads with -1. AfterDelete
            // then carries the Id selected after the reload, not the deleted one.
            if (MessageBox.Show("Souhaitez-vous supprimer dépôt de garantie ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Deposit.Delete(DataGrid.GetSelectedRowId(Grid_List));
                RefreshList(-1);
                OnAfterDelete(new ListEventArgs(GetId()));
            }
        }

        private void Menu_Payment_Click(object sender, EventArgs e)
        {
            // Opens the payment dialog for a new payment (-1), linked to this deposit and its
            // lease under the Guarantee operation type. After it is saved, the list is reloaded on
            // the same deposit so its paid and balance amounts update.
            int DepositId = DataGrid.GetSelectedRowId(Grid_List);
            int PaymentId = -1;

            if (Payment.EditDlg(ref PaymentId, Deposit.GetLeaseId(DepositId), DepositId, Operation.Type.Item.Guarantee))
            {
                RefreshList(DepositId);
            }
        }

        private void Menu_Refund_Click(object sender, System.EventArgs e)
        {
            // Reopens the deposit dialog with the flag set to true for the refund entry, then
            // reloads on the same deposit so the Refund text and the enablement follow.
            int vId = DataGrid.GetSelectedRowId(Grid_List);

            if (Deposit.EditDlg(ref vId, true))
            {
                RefreshList(vId);
            }
        }

        private void Menu_Report_Fich_Click(object sender, System.EventArgs e)
        {
            // Prints the sheet for the selected deposit only.
            Reports.Deposit.Fich(DataGrid.GetSelectedRowId(Grid_List));
        }

        private void Menu_Report_List_Click(object sender, System.EventArgs e)
        {
            // Removes the leading "WHERE " so the list report receives only the bare conditions of
            // the current filter, the same set of rows the grid shows.
            Reports.Deposit.List(Query_List.GetWhereLine().Replace("WHERE ", ""), "");
        }

        #endregion

        // Evènements personnalisés

        #region "Evènements personnalisés"

        protected virtual void OnSelectionChanged(ListEventArgs e)
        {
            // Each On… method raises its event only when a handler is subscribed; being protected
            // virtual, they let a derived control extend or replace the raising.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            if (RefreshGrid != null)
            {
                RefreshGrid(this, e);
            }
        }

        protected virtual void OnAfterAdd(ListEventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }

        protected virtual void OnAfterEdit(ListEventArgs e)
        {
            if (AfterEdit != null)
            {
                AfterEdit(this, e);
            }
        }

        protected virtual void OnAfterDelete(ListEventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        #endregion
    }
    #endregion
}
