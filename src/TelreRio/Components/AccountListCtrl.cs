/*
 * Shows the account of a tenant or a lease as a grid of debits, credits and a running balance, and
 * routes each row's actions by its Kind. RefreshList drives the data flow: it empties Table_List,
 * lets the derived class add its debit rows through AddDebit, appends the matching payments as
 * credits, then sums Credit minus Debit in date order into Balance. The Kind column decides the
 * action: payment rows go to the payment dialog, deletion and receipt, and all other rows go to
 * the derived class's abstract methods. ControlsState derives the enabled state of the menu and of
 * any external buttons from the current selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Compte d'un locataire ou d'un bail : au débit les opérations que donne la classe dérivée, au
    /// crédit leurs paiements, avec le solde progressif dans l'ordre des dates.
    /// </summary>
    public abstract partial class AccountListCtrl : UserControl
    {
        /// <summary>
        /// Kind of every credit row; any other Kind, including an empty one, is passed to the
        /// derived class's debit methods, so a debit added with this value would be handled as a
        /// payment.
        /// </summary>
        private const string KindPayment = "PAYMENT";

        /// <summary>
        /// Holds both debits and credits; its columns are created once by CreateDataSet, and
        /// RefreshList refills its rows on each call.
        /// </summary>
        private DataTable Table_List = new DataTable();
        /// <summary>
        /// Fallback column set when VisibleColumns is empty; Id and Kind are not in it.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "OperationDate", "Description", "Debit", "Credit", "Balance" };

        /// <summary>
        /// Enabled states computed by ControlsState; ContextMenu_Opening copies them to the menu
        /// items when the menu opens.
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
        private string _AdjustedColumnSize = String.Empty;
        /// <summary>
        /// Starts as the same array as DefaultColumns.
        /// </summary>
        private string[] _VisibleColumns = DefaultColumns;

        /// <summary>
        /// -1 leaves that key out of the filter built by GetAccountWhere; set these before calling
        /// RefreshList.
        /// </summary>
        private int _TenantId = -1;
        private int _LeaseId = -1;

        /// <summary>
        /// Protected because the class is abstract; a derived class supplies the debits and
        /// actions.
        /// </summary>
        protected AccountListCtrl()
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

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
                // The handler is attached only when this setter runs, so the field's initial true
                // value does not attach it by itself.
                if (value) Grid_List.DoubleClick += Menu_Edit_Click;
                else Grid_List.DoubleClick -= Menu_Edit_Click;
            }
        }

        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                // A click on the external control runs the same handler as the context menu item;
                // ControlsState keeps its Enabled in step with the selection.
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
        /// Name of the column whose width ControlsSize adjusts; an empty or unknown name is ignored
        /// there.
        /// </summary>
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

        public int TenantId
        {
            get { return _TenantId; }
            set { _TenantId = value; }
        }

        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }

        /// <summary>
        /// Add stays enabled; edit, delete and both prints need a selected row with an id other
        /// than -1, so an empty list disables them.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0 && GetId() != -1;
            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportControlState.Enabled = EditControlState.Enabled;

            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Runs only at run time with an open database; IndexOf returns -1 for a name that is
            // not a column, which covers the empty default.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Table_List.Columns.IndexOf(AdjustedColumnSize) != -1)
                    DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        /// <summary>
        /// Builds the schema only while the table has no columns, so further calls do nothing; the
        /// grid stays hidden while its columns are set up.
        /// </summary>
        public void CreateDataSet()
        {
            if (Table_List.Columns.Count == 0)
            {
                Grid_List.Visible = false;

                // AddDebit and the payment loop add rows by position, so this column order (Id,
                // Kind, OperationDate, Description, Debit, Credit, Balance) must stay as it is.
                Table_List.Columns.Add("Id", System.Type.GetType("System.Int32"));
                Table_List.Columns.Add("Kind", System.Type.GetType("System.String"));
                Table_List.Columns.Add("OperationDate", System.Type.GetType("System.DateTime"));
                Table_List.Columns.Add("Description", System.Type.GetType("System.String"));
                Table_List.Columns.Add("Debit", System.Type.GetType("System.Decimal"));
                Table_List.Columns.Add("Credit", System.Type.GetType("System.Decimal"));
                Table_List.Columns.Add("Balance", System.Type.GetType("System.Decimal"));

                // The Columns[...] lookups below rely on the grid having built its columns from
                // the bound table.
                Grid_List.DataSource = Table_List;

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["OperationDate"].HeaderText = "Date";
                Grid_List.Columns["OperationDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["OperationDate"].Width = 80;
                Grid_List.Columns["Description"].HeaderText = "Opération";
                Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Description"].Width = 300;
                Grid_List.Columns["Debit"].HeaderText = "Débit";
                Grid_List.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Debit"].Width = 90;
                Grid_List.Columns["Credit"].HeaderText = "Crédit";
                Grid_List.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Credit"].Width = 90;
                Grid_List.Columns["Balance"].HeaderText = "Solde";
                Grid_List.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Balance"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Balance"].Width = 90;

                // Leaves room for the two-line descriptions that payment rows get in RefreshList.
                Grid_List.RowTemplate.Height = 35;
                // The running balance only reads right in date order, so the columns are not
                // sortable.
                DataBaseLib.DataGrid.DisableColumnSort(Grid_List);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// Account filter on the lease join: the tenant, the lease, or both; always the current
        /// file.
        /// </summary>
        protected string GetAccountWhere(string ATable)
        {
            // Example: Id_File 3, TenantId 7, LeaseId -1 and ATable "PAYMENT" give
            // "[PAYMENT].[Id_File]=3 AND [LEASE].[Id_Tenant]=7"; the query using it must join
            // LEASE whenever TenantId is set.
            string Wh = "[" + ATable + "].[Id_File]=" + AppLib.AppData.Id_File.ToString();
            if (TenantId != -1) Wh += " AND [LEASE].[Id_Tenant]=" + TenantId.ToString();
            if (LeaseId != -1) Wh += " AND [" + ATable + "].[Id_Lease]=" + LeaseId.ToString();
            return Wh;
        }

        /// <summary>
        /// Rows of the query given by its SQL lines.
        /// </summary>
        protected DataTable Select(params string[] ALines)
        {
            // The first result table is copied so the rows outlive the query, which is closed and
            // disposed before returning.
            DataBaseLib.DB.QueryDataSet lQuery = new DataBaseLib.DB.QueryDataSet();
            foreach (string lLine in ALines) lQuery.Sql.Lines.Add(lLine);
            lQuery.Open();
            DataTable lTable = lQuery.DataSet.Tables[0].Copy();
            lQuery.Close();
            lQuery.Dispose();
            return lTable;
        }

        protected void AddDebit(object AId, string AKind, object ADate, string AText, object AAmount)
        {
            // Credit and Balance start at 0; RefreshList fills in Balance later. The amount must
            // convert to decimal, because the balance loop calls Convert.ToDecimal on it and would
            // throw on a null value.
            Table_List.Rows.Add(AId, AKind, ADate, AText, AAmount, 0m, 0m);
        }

        /// <summary>
        /// Adds the debit lines of the account (AddDebit).
        /// </summary>
        protected abstract void AddDebits();
        /// <summary>
        /// Condition on [PAYMENT].[PaymentType] for the payments of the account.
        /// </summary>
        protected abstract string PaymentTypeWhere();
        protected abstract string ListTitle { get; }
        /// <summary>
        /// On true, AId is expected to hold the id of the new row, which RefreshList then selects.
        /// </summary>
        protected abstract bool AddOperation(ref int AId);
        protected abstract bool EditDebit(string AKind, ref int AId);
        protected abstract void DeleteDebit(string AKind, int AId);
        protected abstract void PrintDebit(string AKind, int AId);

        /// <summary>
        /// Selects the row whose id is AId once the list is rebuilt; Menu_Delete_Click passes -1.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Table_List.Columns.Count == 0) CreateDataSet();

                Grid_List.Visible = false;

                // The currency format is set again on each refresh rather than once in
                // CreateDataSet.
                Grid_List.Columns["Debit"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                Grid_List.Columns["Credit"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                Grid_List.Columns["Balance"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                // Rows are cleared before AddDebits, so the debits of the derived class come
                // first, followed by the payments.
                Table_List.Rows.Clear();

                // Payment descriptions flatten the title to one line and add the payment method
                // and reference on a second line; for example, title "Loyer\r\nmars", method
                // "Chèque" and an empty reference give "Loyer mars\r\nChèque".
                AddDebits();

                // paiements (crédit)
                foreach (DataRow lRow in Select("SELECT [PAYMENT].[Id], [PAYMENT].[PaymentDate], [PAYMENT].[Title], [PAYMENT].[MethodOfPayment], [PAYMENT].[PaymentRef], [PAYMENT].[Amount]",
                                                "FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id]",
                                                "WHERE " + GetAccountWhere("PAYMENT") + " AND " + PaymentTypeWhere()).Rows)
                    Table_List.Rows.Add(lRow["Id"], KindPayment, lRow["PaymentDate"],
                        lRow["Title"].ToString().Replace("\r\n", " ") + "\r\n" + (lRow["MethodOfPayment"].ToString() + " " + lRow["PaymentRef"].ToString()).Trim(),
                        0m, lRow["Amount"], 0m);

                // Solde progressif : crédit moins débit, cumulé dans l'ordre des dates.
                DataView lView = new DataView(Table_List, "", "OperationDate", DataViewRowState.CurrentRows);
                // Example: a 500 debit on the 1st followed by a 300 payment on the 5th gives
                // balances of -500 and -200.
                decimal lBalance = 0;
                foreach (DataRowView lRow in lView)
                {
                    lBalance += Convert.ToDecimal(lRow["Credit"]) - Convert.ToDecimal(lRow["Debit"]);
                    lRow["Balance"] = lBalance;
                }
                // The grid shows the table's default view, so sorting it by date makes the
                // displayed order match the order in which the balance was summed.
                Table_List.DefaultView.Sort = "OperationDate";

                DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                Grid_List.Visible = true;
                // An empty VisibleColumns array falls back to DefaultColumns; a null one would
                // throw on Length.
                DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns.Length > 0 ? VisibleColumns : DefaultColumns);
            }

            // Runs even when the database is closed or in design mode, so the buttons still follow
            // the current selection.
            ControlsState();
            ControlsSize();
        }

        public int GetId()
        {
            // ControlsState and the handlers treat -1 from here as no selection.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        private string GetKind()
        {
            object lKind = DataBaseLib.DataGrid.GetSelectedRowValue(Grid_List, "Kind");
            // A missing value gives "", which differs from KindPayment and so is routed to the
            // debit methods.
            return lKind != null ? lKind.ToString() : "";
        }

        #endregion

        #region Evènements

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            ControlsSize();
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of the selected row recomputes the enabled states.
            ControlsState();
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // The items take the states that ControlsState last computed.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportControlState.Enabled;
            Menu_Report_List.Enabled = ReportControlState.Enabled;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // The id starts at -1 and is read back after AddOperation, so a successful add selects
            // the new row.
            int lId = -1;
            if (AddOperation(ref lId)) RefreshList(lId);
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                bool lOk;
                // Non-payment rows go to the derived class with their Kind; payment rows go to the
                // payment dialog. The id is passed by reference so the refresh selects the row
                // that was edited.
                if (GetKind() != KindPayment) lOk = EditDebit(GetKind(), ref lId);
                else lOk = Payment.EditDlg(ref lId, -1, -1, Operation.Type.Item.None);
                if (lOk) RefreshList(lId);
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            // The enabled state is not checked again here; nothing is deleted unless the user
            // confirms.
            if (MessageBox.Show("Souhaitez-vous supprimer cette opération ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (GetKind() != KindPayment) DeleteDebit(GetKind(), GetId());
                else Payment.Delete(GetId());
                // Reloads with -1 rather than the deleted id.
                RefreshList(-1);
            }
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
            // Routed by Kind, like editing and deleting: a debit goes to PrintDebit and a payment
            // to its receipt.
            if (GetKind() != KindPayment) PrintDebit(GetKind(), GetId());
            else Reports.Payment.Receipt(GetId(), "", ReportLib.Export.Format.None, false);
        }

        /// <summary>
        /// Prints the payments of the account, the same filter as the credit lines.
        /// </summary>
        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The account filter sits in a subquery on ids, so the LEASE join stays inside it and
            // the outer condition names only [PAYMENT]; PaymentTypeWhere is the same as for the
            // credit lines, and debits are not included.
            string lWhere = "[PAYMENT].[Id] IN (SELECT [PAYMENT].[Id] FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] WHERE " + GetAccountWhere("PAYMENT") + ") AND " + PaymentTypeWhere();
            Reports.Payment.List(ListTitle, lWhere, "[PAYMENT].[PaymentDate]");
        }

        #endregion
    }
}
