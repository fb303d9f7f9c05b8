/*
 * Lists the lease payments that can be tied to a charges adjustment, computes the advance each one
 * carries and lets the user tick which ones to include. The host sets LeaseId and either
 * Date1/Date2 or AdjustementId, then calls RefreshList. CreateDataSet builds the query and three
 * computed columns once, and each refresh fills Designation and Amount and ticks every row. The
 * context menu items go through CheckRows, which edits the Check column and raises
 * CheckedColumnChanged, while TotalAmount, GetSelectedCount and SetAdjustement read that column.
 * The grid is read-only and CheckRows is called only from the menu, so the menu is the user's only
 * way to change ticks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher les provisions sur charges d'un bail à régulariser : les paiements de
    /// loyer et de charges (types Rent et Expenses, comme Expense.Adjustement.GetFirstPaymentDateToAdjust)
    /// que nulle régularisation n'a encore pris. Pour un paiement de loyer, la provision est la part
    /// des charges de l'appel payé (Rent.GetExpensesRatio). La colonne "Check" choisit les lignes :
    /// TotalAmount en est la somme et SetAdjustement les rattache à la régularisation.
    /// </summary>
    public partial class ExpensesAdvanceToAdjustList : UserControl
    {
        /// <summary>
        /// Its first table is both the grid's source and the store of the Check, Designation and
        /// Amount values that the totals and SetAdjustement read.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Fallback when VisibleColumns is empty; _VisibleColumns starts as this same array, so
        /// editing an element through VisibleColumns changes the fallback too.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Check", "Date", "Designation", "Amount" };

        /// <summary>
        /// Shared by the four menu items; enabled only while the grid has rows.
        /// </summary>
        private CommonLib.WinForm.ControlState CheckControlState = new CommonLib.WinForm.ControlState(true, true);

        private bool _ShowContextMenuStrip = true;
        private Bitmap _CheckImg = null;
        private string[] _VisibleColumns = DefaultColumns;

        /// <summary>
        /// Both bounds default to the moment the control is constructed and are used only while
        /// AdjustementId is -1.
        /// </summary>
        private DateTime _Date1 = DateTime.Now;
        private DateTime _Date2 = DateTime.Now;
        /// <summary>
        /// Both default to -1; an AdjustementId of -1 selects the untied-payments mode in
        /// RefreshList.
        /// </summary>
        private int _LeaseId = -1;
        private int _AdjustementId = -1;

        /// <summary>
        /// Carries a payment id, -1 when every row changed.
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
        /// Reuses SelectionChangedEventArgs to carry the payment id of the row whose tick changed.
        /// </summary>
        public delegate void CheckedColumnChangedEventHandler(object sender, SelectionChangedEventArgs e);

        /// <summary>
        /// Raised when a row is checked or unchecked, and after each refresh.
        /// </summary>
        public event CheckedColumnChangedEventHandler CheckedColumnChanged;

        protected virtual void OnCheckedColumnChanged(SelectionChangedEventArgs e)
        {
            // With no subscriber, nothing is raised.
            if (CheckedColumnChanged != null)
                CheckedColumnChanged(this, e);
        }

        /// <summary>
        /// Buffered user painting; Selectable together with TabStop makes the control focusable.
        /// </summary>
        public ExpensesAdvanceToAdjustList()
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
        /// Without the strip the user cannot change the ticks, and they stay as the last refresh
        /// set them, all ticked.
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
        /// Picture drawn in the "Check" column for a checked row; without it the column shows a
        /// check box.
        /// </summary>
        public Bitmap CheckImg
        {
            get { return _CheckImg; }
            set { _CheckImg = value; }
        }

        /// <summary>
        /// Passes through to the grid's row template, which sets the height of rows created
        /// afterwards; rent rows hold a two-line designation.
        /// </summary>
        public int RowHeight
        {
            get { return Grid_List.RowTemplate.Height; }
            set { Grid_List.RowTemplate.Height = value; }
        }

        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// Inclusive lower bound on PaymentDate, compared through the SQLite date expression
        /// builder.
        /// </summary>
        public DateTime Date1
        {
            get { return _Date1; }
            set { _Date1 = value; }
        }

        /// <summary>
        /// Inclusive upper bound on PaymentDate.
        /// </summary>
        public DateTime Date2
        {
            get { return _Date2; }
            set { _Date2 = value; }
        }

        /// <summary>
        /// Every query filters on this lease; with the -1 default the filter is Id_Lease=-1.
        /// </summary>
        public int LeaseId
        {
            get { return _LeaseId; }
            set { _LeaseId = value; }
        }

        /// <summary>
        /// Set to a recorded adjustment, the list shows the payments it holds, whatever the dates.
        /// </summary>
        public int AdjustementId
        {
            get { return _AdjustementId; }
            set { _AdjustementId = value; }
        }

        /// <summary>
        /// Sum of the advances of the checked rows.
        /// </summary>
        public decimal TotalAmount
        {
            // Only rows whose Check is true count, and before any table exists the total is 0.
            // With three rows of 100.00, 40.00 and 60.00 where the 40.00 is unticked, the total is
            // 160.00.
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
        /// Only the menu state depends on this; the control has no host-supplied action controls.
        /// </summary>
        private void ControlsState()
        {
            CheckControlState.Enabled = Grid_List.Rows.Count > 0;
        }

        #region Alimentation de la liste

        public void CreateDataSet()
        {
            // Runs once: later calls find the SQL text already built.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                // PaymentDate and Amount are aliased to Date and PaymentAmount, so the computed
                // Amount column added below does not clash with a query column.
                Query_List.Sql.Lines.Add("SELECT [PAYMENT].[Id], [PAYMENT].[Id_File], [PAYMENT].[Id_Lease], [PAYMENT].[Id_Ref], [PAYMENT].[Id_Adjustement], [PAYMENT].[PaymentType], [PAYMENT].[PaymentDate] as [Date], [PAYMENT].[Title], [PAYMENT].[Amount] as PaymentAmount");
                Query_List.Sql.Lines.Add("FROM [PAYMENT]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [PAYMENT].[Id]=-1");
                Query_List.Open();

                // These three columns are not in the SQL, and RefreshList fills them for every
                // row. Because Check is Boolean, the grid shows it as a check box column.
                Query_List.DataSet.Tables[0].Columns.Add("Check", System.Type.GetType("System.Boolean"));
                Query_List.DataSet.Tables[0].Columns.Add("Designation", System.Type.GetType("System.String"));
                Query_List.DataSet.Tables[0].Columns.Add("Amount", System.Type.GetType("System.Decimal"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Check"].HeaderText = "";
                Grid_List.Columns["Check"].Width = 25;
                Grid_List.Columns["Date"].HeaderText = "Date";
                Grid_List.Columns["Date"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["Date"].Width = 80;
                Grid_List.Columns["Designation"].HeaderText = "Désignation";
                // Wrapping lets a rent row show the call reference and the title on two lines.
                Grid_List.Columns["Designation"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Grid_List.Columns["Designation"].Width = 300;
                Grid_List.Columns["Amount"].HeaderText = "Provision";
                Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Amount"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                Grid_List.Columns["Amount"].Width = 90;

                // Rows are shown oldest payment first.
                Grid_List.Sort(Grid_List.Columns["Date"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// AId is the payment id to select after the reload; SetAdjustement passes -1.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format is applied again on each refresh, taken from
                    // CommonLib.Culture at that moment.
                    Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // Base filter: the current file, this lease, and only rent or charges
                    // payments.
                    string Wh = "WHERE [PAYMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString()
                        + " AND [PAYMENT].[Id_Lease]=" + LeaseId.ToString()
                        + " AND ([PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Rent).ToString() + " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Expenses).ToString() + ")"
                        // The transfers of a credit balance carry no call (Id_Ref = -1).
                        + " AND [PAYMENT].[Id_Ref]<>-1";
                    // There are two modes. With AdjustementId 12, the list shows the payments tied
                    // to adjustment 12 whatever their dates. With -1, it shows untied payments
                    // whose PaymentDate lies between Date1 and Date2, both bounds included.
                    if (AdjustementId != -1)
                        Wh += " AND [PAYMENT].[Id_Adjustement]=" + AdjustementId.ToString();
                    else
                        Wh += " AND [PAYMENT].[Id_Adjustement]=-1 AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", ">=", Date1) + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", "<=", Date2);

                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];

                        // Id_Ref is the rent call the payment settles, used for the reference text
                        // and for the charges ratio.
                        int lRefId = Convert.ToInt32(Row["Id_Ref"]);
                        decimal lAmount = Convert.ToDecimal(Row["PaymentAmount"]);
                        string lDesignation = Row["Title"].ToString().Replace("\r\n", " ");
                        // Charges payments keep their full amount and their plain title; only rent
                        // payments are rescaled and prefixed.
                        if (Convert.ToInt32(Row["PaymentType"]) == Convert.ToInt32(Operation.Type.Item.Rent))
                        {
                            // Only the charges part of a rent payment is an advance: with 600.00
                            // called of which 100.00 charges, a payment of 600.00 gives 100.00.
                            lDesignation = Rent.Call.GetFormatedRef(lRefId) + "\r\n" + lDesignation;
                            // When the call's Rent details total 0, the advance is set to 0 and
                            // the ratio is not applied. Math.Round to two places rounds a midpoint
                            // to the even digit, so 12.345 becomes 12.34.
                            if (Rent.GetTotalAmount(lRefId, Rent.Detail.Type.Item.Rent, Rent.Detail.Category.Type.Item.None) != 0)
                                lAmount = Math.Round(lAmount * Rent.GetExpensesRatio(lRefId, Rent.Detail.Type.Item.Rent), 2);
                            else
                                lAmount = 0;
                        }
                        // These computed values and the tick are rewritten on every refresh, so
                        // ticks made before a refresh are not kept.
                        Row["Designation"] = lDesignation;
                        Row["Amount"] = lAmount;
                        // Every listed payment starts checked.
                        Row["Check"] = true;
                    }

                    // Makes the row with payment id AId the current row.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                    // Raised with -1 because the refresh reset every row to checked, so any row
                    // may have changed.
                    OnCheckedColumnChanged(new SelectionChangedEventArgs(-1));
                }
            }

            // Runs even without a connection, which leaves the menu disabled while the grid is
            // empty.
            ControlsState();
        }

        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Counts ticked rows, not rows selected in the grid; returns 0 before any table exists.
        /// </summary>
        public int GetSelectedCount()
        {
            int lCount = 0;
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"])) lCount++;
            return lCount;
        }

        /// <summary>
        /// Ties the checked payments to the adjustment AId, then reloads the list.
        /// </summary>
        public void SetAdjustement(int AId)
        {
            // Each ticked payment's Id_Adjustement is written one row at a time, using the
            // payment's own Id.
            if (Query_List.DataSet.Tables.Count > 0)
                foreach (System.Data.DataRow lRow in Query_List.DataSet.Tables[0].Rows)
                    if (Convert.ToBoolean(lRow["Check"]))
                        DataBaseLib.DB.Direct.SetField(TABLE.PAYMENT.ToString(), "Id_Adjustement", Convert.ToInt32(lRow["Id"]), AId);
            // After the reload, if AdjustementId is -1 the tied payments leave the list, because
            // only rows with Id_Adjustement -1 match; if AdjustementId equals AId they stay
            // listed.
            RefreshList(-1);
        }

        /// <summary>
        /// AAll ticks or unticks every row of the table. Otherwise only the grid's current row
        /// changes, reached through its DataRowView because the sorted grid order need not match
        /// the table's row order.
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
                // Repaints so the custom drawing of the Check cells shows the new values.
                Grid_List.Invalidate();
                // Subscribers receive -1 after a bulk change, and the current row's id otherwise.
                OnCheckedColumnChanged(new SelectionChangedEventArgs(AAll ? -1 : GetId()));
            }
        }

        #endregion

        #region Evènements

        /// <summary>
        /// Runs when CreateDataSet or RefreshList shows the grid again, reapplying the visible
        /// columns after each load.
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
                }
            }
        }

        /// <summary>
        /// Selection changes only refresh the menu state and raise no event, since ticking a row is
        /// separate from selecting it.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only data cells of the Check column are drawn here, and only when CheckImg is set;
            // headers and other columns keep the default painting.
            if (CheckImg != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Check")
            {
                e.PaintBackground(e.ClipBounds, true);
                // The image is centred in the cell: in a 25-pixel-wide cell, a 16-pixel image
                // starts 4 pixels from the left, by integer division. A false or null value leaves
                // only the background.
                if (e.Value != null && e.Value != DBNull.Value && Convert.ToBoolean(e.Value))
                    e.Graphics.DrawImage(CheckImg, e.CellBounds.Left + (e.CellBounds.Width - CheckImg.Width) / 2, e.CellBounds.Top + (e.CellBounds.Height - CheckImg.Height) / 2, CheckImg.Width, CheckImg.Height);
                // Setting Handled stops the grid from drawing its own check box over the
                // background.
                e.Handled = true;
            }
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // All four items share one state, so they are enabled or disabled together.
            Menu_Check.Enabled = CheckControlState.Enabled;
            Menu_UnCheck.Enabled = CheckControlState.Enabled;
            Menu_CheckAll.Enabled = CheckControlState.Enabled;
            Menu_UnCheckAll.Enabled = CheckControlState.Enabled;
        }

        /// <summary>
        /// The single-row items act on the grid's current row; the "Tout" items act on every row.
        /// </summary>
        private void Menu_Check_Click(object sender, EventArgs e)
        {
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
