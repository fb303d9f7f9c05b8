/*
 * Shows the current file's payments in a read-only grid and lets the user add, edit, delete, email
 * or print them. CreateDataSet runs once: it opens the query with a WHERE that matches no row,
 * adds four text columns computed in code, and sets up the grid. RefreshList then swaps in a WHERE
 * built from the filter properties, reloads the rows, fills the computed columns and reselects a
 * row. The context menu items and any outside controls assigned through the Control* properties
 * share the same click handlers, which refresh the list and raise the After* events. ControlsState
 * sets the action flags from the row count; ContextMenu_Opening copies them onto the menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
	public partial class PaymentList : UserControl
	{
		//-------------------------
		// Class members
		//-------------------------

		private static string[] DefaultColumns = new string[] { "PaymentDate", "Title", "Tenant", "MethodOfPayment", "Amount" };

		//-------------------------
		// Private members
		//-------------------------
		private Control _ControlAdd;
		/// <summary>
		/// Outside controls attached by the Control* setters; a null one is skipped by
		/// ControlsState.
		/// </summary>
		private Control _ControlEdit;
		private Control _ControlDelete;
		private Control _ControlSendEmailReceipt;
		private ToolStripMenuItem _ControlPrintList;
		private ToolStripMenuItem _ControlPrintReceipt;
		/// <summary>
		/// Its first table becomes the grid's DataSource in CreateDataSet; RefreshList changes only
		/// its WHERE line and reloads it.
		/// </summary>
		private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

		/// <summary>
		/// Each action has its own state, created with both constructor flags true; this class
		/// writes only Enabled, and ContextMenu_Opening copies Enabled and Visible onto the menu
		/// items.
		/// </summary>
		private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
		private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
		private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);

		private CommonLib.WinForm.ControlState SendEmailReceiptControlState = new CommonLib.WinForm.ControlState(true, true);

		private CommonLib.WinForm.ControlState ReportListControlState = new CommonLib.WinForm.ControlState(true, true);
		private CommonLib.WinForm.ControlState ReportReceiptControlState = new CommonLib.WinForm.ControlState(true, true);

		//-------------------------
		// Events List
		//-------------------------
		public class ListEventArgs : EventArgs
		{
			/// <summary>
			/// Set once in the constructor and only read afterwards.
			/// </summary>
			private int _Id;

			public ListEventArgs(int Id)
			{
				this._Id = Id;
			}

			public int Id
			{
				get { return this._Id; }
			}
		}

		//-------------------------
		// Event SelectionChanged
		//-------------------------
		public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);

		/// <summary>
		/// Raised from Grid_List_SelectionChanged with the newly selected row's Id, before
		/// ControlsState updates the action states.
		/// </summary>
		public event SelectionChangedEventHandler SelectionChanged;

		protected virtual void OnSelectionChanged(ListEventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		//-------------------------
		// Event Refresh
		//-------------------------
		public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);

		/// <summary>
		/// Raised at the end of a RefreshList that has a table, carrying the AId passed in rather
		/// than the row the grid ended up on.
		/// </summary>
		public event RefreshGridEventHandler RefreshGrid;

		protected virtual void OnRefreshGrid(ListEventArgs e)
		{
			if (RefreshGrid != null)
			{
				RefreshGrid(this, e);
			}
		}

		//-------------------------
		// Event AfterAdd
		//-------------------------
		public delegate void AfterAddHandler(object sender, ListEventArgs e);

		/// <summary>
		/// Raised after the add dialog returns true and the list was refreshed, with the new Id the
		/// dialog wrote into AId.
		/// </summary>
		public event AfterAddHandler AfterAdd;

		protected virtual void OnAfterAdd(ListEventArgs e)
		{
			if (AfterAdd != null)
			{
				AfterAdd(this, e);
			}
		}

		//-------------------------
		// Event AfterEdit
		//-------------------------
		public delegate void AfterEditHandler(object sender, ListEventArgs e);

		public event AfterEditHandler AfterEdit;

		protected virtual void OnAfterEdit(ListEventArgs e)
		{
			if (AfterEdit != null)
			{
				AfterEdit(this, e);
			}
		}

		//-------------------------
		// Event AfterDelete
		//-------------------------
		public delegate void AfterDeleteHandler(object sender, ListEventArgs e);

		/// <summary>
		/// Its Id is the row selected after the refresh, not the Id of the deleted payment.
		/// </summary>
		public event AfterDeleteHandler AfterDelete;

		protected virtual void OnAfterDelete(ListEventArgs e)
		{
			if (AfterDelete != null)
			{
				AfterDelete(this, e);
			}
		}

		//-------------------------
		// Class management
		//-------------------------
		public PaymentList()
		{
			// Must run first: it creates Grid_List and ContextMenu, which the property setters
			// use.
			InitializeComponent();

			// Double buffering and painting everything in WM_PAINT cut flicker while resizing;
			// Selectable together with TabStop lets the control take focus.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

			this.TabStop = true;
		}

		private bool _ShowContextMenuStrip = true;

		/// <summary>
		/// Turning this off detaches the menu from the grid without disposing it, so setting it
		/// back to true restores the same menu.
		/// </summary>
		public bool ShowContextMenuStrip
		{
			get { return this._ShowContextMenuStrip; }
			set
			{
				this._ShowContextMenuStrip = value;
				if (this._ShowContextMenuStrip)
					this.Grid_List.ContextMenuStrip = this.ContextMenu;
				else
					this.Grid_List.ContextMenuStrip = null;
			}
		}

		private bool _DoubleClickEdit = true;

		/// <summary>
		/// InitializeComponent attaches no DoubleClick handler, so editing by double-click starts
		/// only once this setter is called with true; false detaches Menu_Edit_Click.
		/// </summary>
		public bool DoubleClickEdit
		{
			get { return this._DoubleClickEdit; }
			set
			{
				this._DoubleClickEdit = value;
				if (value)
					this.Grid_List.DoubleClick += this.Menu_Edit_Click;
				else
					this.Grid_List.DoubleClick -= this.Menu_Edit_Click;
			}
		}

		/// <summary>
		/// Wires the given control's Click to Menu_Add_Click, so an outside button acts like the
		/// menu item; ControlsState then keeps its Enabled in step.
		/// </summary>
		public Control ControlAdd
		{
			get { return this._ControlAdd; }
			set
			{
				this._ControlAdd = value;
				if (value != null)
					this.ControlAdd.Click += this.Menu_Add_Click;
			}
		}

		public Control ControlEdit
		{
			get { return this._ControlEdit; }
			set
			{
				this._ControlEdit = value;
				if (value != null)
					this.ControlEdit.Click += this.Menu_Edit_Click;
			}
		}

		public Control ControlDelete
		{
			get { return this._ControlDelete; }
			set
			{
				this._ControlDelete = value;
				if (value != null)
					this.ControlDelete.Click += this.Menu_Delete_Click;
			}
		}

		public Control ControlSendEmailReceipt
		{
			get { return this._ControlSendEmailReceipt; }
			set
			{
				this._ControlSendEmailReceipt = value;
				if (value != null)
					this.ControlSendEmailReceipt.Click += this.Menu_SendEmail_Receipt_Click;
			}
		}

		/// <summary>
		/// Typed as ToolStripMenuItem rather than Control because a ToolStripMenuItem is not a
		/// Control.
		/// </summary>
		public ToolStripMenuItem ControlPrintList
		{
			get { return this._ControlPrintList; }
			set
			{
				this._ControlPrintList = value;
				if (value != null)
					this.ControlPrintList.Click += this.Menu_Report_List_Click;
			}
		}

		public ToolStripMenuItem ControlPrintReceipt
		{
			get { return this._ControlPrintReceipt; }
			set
			{
				this._ControlPrintReceipt = value;
				if (value != null)
					this.ControlPrintReceipt.Click += this.Menu_Report_Receipt_Click;
			}
		}

		/// <summary>
		/// Selects the date filter in RefreshList and the report caption: true filters on Year,
		/// false on Date1 through Date2, both ends included.
		/// </summary>
		private bool _YearPeriod = true;

		public bool YearPeriod
		{
			get { return this._YearPeriod; }
			set { this._YearPeriod = value; }
		}

		private int _Year = DateTime.Now.Year;

		public int Year
		{
			get { return this._Year; }
			set { this._Year = value; }
		}

		private DateTime _Date1 = DateTime.Now;

		public DateTime Date1
		{
			get { return this._Date1; }
			set { this._Date1 = value; }
		}

		private DateTime _Date2 = DateTime.Now;

		public DateTime Date2
		{
			get { return this._Date2; }
			set { this._Date2 = value; }
		}

		/// <summary>
		/// Empty string means no filter; otherwise PaymentRef is matched as a substring.
		/// </summary>
		private string _Reference = String.Empty;

		public string Reference
		{
			get { return this._Reference; }
			set { this._Reference = value; }
		}

		/// <summary>
		/// -1 means every tenant; any other value keeps only payments whose lease points to that
		/// tenant.
		/// </summary>
		private int _TenantId = -1;

		public int TenantId
		{
			get { return _TenantId; }
			set { _TenantId = value; }
		}

		/// <summary>
		/// None means every type; Rent also takes in Subsidy payments.
		/// </summary>
		private Operation.Type.Item _Type = Operation.Type.Item.None;

		public Operation.Type.Item Type
		{
			get { return _Type; }
			set { this._Type = value; }
		}

		/// <summary>
		/// Reading returns the selected row's Id; assignments are discarded, so callers select a
		/// row with SetId.
		/// </summary>
		public int Id
		{
			get { return this.GetId(); }
			set { }
		}

		/// <summary>
		/// Name of the column that ControlsSize passes to NoScrollResizeColumn; nothing happens if
		/// the loaded table has no such column.
		/// </summary>
		private string _AdjustedColumnSize = "Title";

		public string AdjustedColumnSize
		{
			get { return this._AdjustedColumnSize; }
			set { this._AdjustedColumnSize = value; }
		}

		/// <summary>
		/// Starts as the shared DefaultColumns array; an empty array falls back to DefaultColumns
		/// when the grid becomes visible.
		/// </summary>
		private string[] _VisibleColumns = PaymentList.DefaultColumns;

		public string[] VisibleColumns
		{
			get { return this._VisibleColumns; }
			set { this._VisibleColumns = value; }
		}

		//-------------------------
		// Methods
		//-------------------------
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Fits the adjusted column to the new width.
			this.ControlsSize();
		}

		/// <summary>
		/// Add stays enabled at all times; every other action is enabled only when the grid holds
		/// at least one row, so an empty filter result disables edit, delete, email and both
		/// prints.
		/// </summary>
		private void ControlsState()
		{
			this.AddControlState.Enabled = true;

			if (this.Grid_List.Rows.Count > 0)
			{
				this.EditControlState.Enabled = true;
			}
			else
			{
				this.EditControlState.Enabled = false;
			}
			this.DeleteControlState.Enabled = this.EditControlState.Enabled;

			this.SendEmailReceiptControlState.Enabled = this.EditControlState.Enabled;

			this.ReportListControlState.Enabled = this.EditControlState.Enabled;
			this.ReportReceiptControlState.Enabled = this.EditControlState.Enabled;

			if (this.ControlAdd != null)
				this.ControlAdd.Enabled = this.AddControlState.Enabled;

			if (this.ControlEdit != null)
				this.ControlEdit.Enabled = this.EditControlState.Enabled;

			if (this.ControlDelete != null)
				this.ControlDelete.Enabled = this.DeleteControlState.Enabled;

			if (this.ControlSendEmailReceipt != null)
				this.ControlSendEmailReceipt.Enabled = this.SendEmailReceiptControlState.Enabled;

			if (this.ControlPrintList != null)
				this.ControlPrintList.Enabled = this.ReportListControlState.Enabled;

			if (this.ControlPrintReceipt != null)
				this.ControlPrintReceipt.Enabled = this.ReportReceiptControlState.Enabled;
		}

		private void ControlsSize()
		{
			// Skipped at design time or with no open database; the table count check covers the
			// time before CreateDataSet has loaded a table.
			if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (this.Query_List.DataSet.Tables.Count > 0)
					if (this.Query_List.DataSet.Tables[0].Columns.IndexOf(this.AdjustedColumnSize) != -1)
						DataBaseLib.DataGrid.NoScrollResizeColumn(this.Grid_List, this.AdjustedColumnSize);
			}
		}

		private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		/// <summary>
		/// CreateDataSet and RefreshList hide and then show the grid, so this handler reapplies
		/// column visibility and sizing after each load.
		/// </summary>
		private void Grid_List_VisibleChanged(object sender, EventArgs e)
		{
			if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (this.Query_List.Active())
				{
					if (this.VisibleColumns.Length != 0)
						DataBaseLib.DataGrid.VisibleColumns(this.Grid_List, this.VisibleColumns);
					else
						DataBaseLib.DataGrid.VisibleColumns(this.Grid_List, PaymentList.DefaultColumns);

					this.ControlsSize();
				}
			}
		}

		/// <summary>
		/// Raises the event before ControlsState, so handlers see the new Id while the action
		/// states still reflect the previous row count.
		/// </summary>
		private void Grid_List_SelectionChanged(object sender, EventArgs e)
		{
			this.OnSelectionChanged(new ListEventArgs(this.GetId()));
			this.ControlsState();
		}

		/// <summary>
		/// Runs only while the query has no SQL lines, so later calls do nothing; RefreshList calls
		/// it the first time it finds no table.
		/// </summary>
		public void CreateDataSet()
		{
			if (this.Query_List.Sql.Lines.Count == 0)
			{
				// Keeps the grid hidden until it is configured; making it visible again at the end
				// fires Grid_List_VisibleChanged.
				this.Grid_List.Visible = false;
				this.Query_List.Sql.Lines.Add("SELECT [PAYMENT].[Id], [PAYMENT].[Id_File], [PAYMENT].[Id_Lease], [PAYMENT].[Id_Ref], [PAYMENT].[PaymentDate], [PAYMENT].[Amount], [PAYMENT].[PaymentType], [PAYMENT].[MethodOfPayment], [PAYMENT].[PaymentRef], [PAYMENT].[Title], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1],  [TENANT].[DateOfBirth1],  [TENANT].[Job1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2],  [TENANT].[DateOfBirth2],  [TENANT].[Job2], [PROPERTY].[Title] as PropertyTitle, [PROPERTY].[Address1] as PropertyAddress1, [PROPERTY].[Address2] as PropertyAddress2, [PROPERTY].[PostCode] as PropertyPostCode, [PROPERTY].[City] as PropertyCity, [PROPERTY].[Country] as PropertyCountry, [OWNER].[CompanyName] as OwnerCompanyName, [OWNER].[Civility] as OwnerCivility, [OWNER].[Name] as OwnerName, [OWNER].[ForeName] as OwnerForeName, [PAYMENT].[Comment]");
				this.Query_List.Sql.Lines.Add("FROM [PAYMENT] LEFT JOIN LEASE ON [PAYMENT].[Id_Lease] = [LEASE].[Id] LEFT JOIN TENANT ON [LEASE].[Id_Tenant] = [TENANT].[Id] LEFT JOIN PROPERTY ON [LEASE].[Id_Property] = [PROPERTY].[Id] LEFT JOIN OWNER ON [PROPERTY].[Id_Owner] = [OWNER].[Id]");
				// Matches no row, so Open yields just the column layout; RefreshList replaces this
				// line with the real filter.
				this.Query_List.Sql.Lines.Add("WHERE [PAYMENT].[Id]=-1");

				this.Query_List.Open();
				// Added after Open, so these columns are not in the SQL; RefreshList fills them
				// row by row.
				this.Query_List.DataSet.Tables[0].Columns.Add("Description", System.Type.GetType("System.String"));
				this.Query_List.DataSet.Tables[0].Columns.Add("Property", System.Type.GetType("System.String"));
				this.Query_List.DataSet.Tables[0].Columns.Add("Tenant", System.Type.GetType("System.String"));
				this.Query_List.DataSet.Tables[0].Columns.Add("Owner", System.Type.GetType("System.String"));
				this.Grid_List.DataSource = this.Query_List.DataSet.Tables[0];

				DataBaseLib.DataGrid.ColumnsFont(this.Grid_List, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), true);
				DataBaseLib.DataGrid.AllHeaderCellTextAlignment(this.Grid_List, DataGridViewContentAlignment.MiddleCenter);

				this.Grid_List.Columns["PaymentDate"].HeaderText = "Date";
				this.Grid_List.Columns["PaymentDate"].DefaultCellStyle.Format = "d";
				this.Grid_List.Columns["PaymentDate"].DefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
				this.Grid_List.Columns["PaymentDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				this.Grid_List.Columns["PaymentDate"].Width = 90;

				this.Grid_List.Columns["Title"].HeaderText = "Désignation";
				this.Grid_List.Columns["Title"].Width = 1000;
				this.Grid_List.Columns["Title"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

				this.Grid_List.Columns["Description"].HeaderText = "Locataire(s) / Bien immobilier / Bailleur";
				this.Grid_List.Columns["Description"].Width = 300;
				this.Grid_List.Columns["Description"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

				// RefreshList writes the method and the PaymentRef on two lines in this column,
				// hence the wrapping.
				this.Grid_List.Columns["MethodOfPayment"].HeaderText = "Mode \\ Rèf. de paiement";
				this.Grid_List.Columns["MethodOfPayment"].Width = 150;
				this.Grid_List.Columns["MethodOfPayment"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

				this.Grid_List.Columns["Amount"].HeaderText = "Montant";
				this.Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.Grid_List.Columns["Amount"].DefaultCellStyle.Font = new Font("Arial", 11, FontStyle.Bold);
				this.Grid_List.Columns["Amount"].Width = 110;

				this.Grid_List.Columns["Comment"].HeaderText = "Commentaire";
				this.Grid_List.Columns["Comment"].Width = 1000;

				// Taller than the 35 set in InitializeComponent; Description cells hold three
				// lines and MethodOfPayment holds two.
				this.Grid_List.RowTemplate.Height = 45;

				this.Grid_List.Sort(this.Grid_List.Columns["PaymentDate"], ListSortDirection.Ascending);
				this.Grid_List.Visible = true;
			}
		}

		/// <summary>
		/// AId is the payment to select once the reload is done; callers pass -1 after a delete.
		/// </summary>
		public void RefreshList(int AId)
		{
			if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
			{
				if (this.Query_List.DataSet.Tables.Count == 0) this.CreateDataSet();

				if ((this.Query_List.DataSet.Tables.Count > 0))
				{
					this.Grid_List.Visible = false;
					// Set on every refresh, so the current currency format is used each time.
					this.Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

					// Payments are always limited to the file held in AppLib.AppData.Id_File.
					String AWhereLine = "WHERE [PAYMENT].[Id_File]=" + AppLib.AppData.Id_File.ToString();

					if (YearPeriod)
					{
						// strftime returns the year as text, so Year is compared as a quoted
						// string; a Year of zero or less adds no condition and lists every year.
						if (Year > 0) AWhereLine += " AND strftime('%Y', [PAYMENT].[PaymentDate])='" + Year.ToString() + "'";
					}
					else
						AWhereLine += " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", ">=", Date1)
								   + " AND " + DataBaseLib.Sql.SQLite.Date.CompareExpression("[PAYMENT].[PaymentDate]", "<=", Date2);

					// Doubling single quotes keeps a reference that contains a quote inside the
					// SQL literal; the % on both sides matches it anywhere in PaymentRef.
					if (Reference != String.Empty) AWhereLine += " AND [PAYMENT].[PaymentRef] Like '%" + Reference.Replace("'", "''") + "%'";

					// TENANT is reached through LEFT JOINs, so this condition also drops payments
					// that have no lease or tenant.
					if (TenantId != -1) AWhereLine += " AND [TENANT].[Id]=" + TenantId.ToString();

					if (Type != Operation.Type.Item.None)
					{
						// The enum values are cast to int to match the PaymentType column.
						if (Type == Operation.Type.Item.Rent) AWhereLine += " AND ([PAYMENT].[PaymentType]="
							+ Convert.ToInt32(Operation.Type.Item.Rent).ToString()
							+ " OR [PAYMENT].[PaymentType]=" + Convert.ToInt32(Operation.Type.Item.Subsidy).ToString() + ")";
						else AWhereLine += " AND [PAYMENT].[PaymentType]=" + Convert.ToInt32(Type).ToString();
					}

					this.Query_List.ReplaceWhereLine(AWhereLine);
					this.Query_List.Refresh();

					// Fills the computed columns and reshapes two loaded columns for display, one
					// row at a time.
					for (Int32 i = 0; i < this.Query_List.DataSet.Tables[0].Rows.Count; i++)
					{
						var owner = Owner.GetFormatString(this.Query_List.DataSet.Tables[0].Rows[i]["OwnerCompanyName"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["OwnerCivility"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["OwnerName"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["OwnerForeName"].ToString());
						this.Query_List.DataSet.Tables[0].Rows[i]["Owner"] = owner;
						// The second tenant is formatted first so that " et " is added only when
						// it is not empty: tenants A and B give "A et B", A alone gives "A".
						var tenant = Tenant.GetFormatString(this.Query_List.DataSet.Tables[0].Rows[i]["CompanyName2"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["Civility2"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["Name2"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["ForeName2"].ToString());
						tenant = Tenant.GetFormatString(this.Query_List.DataSet.Tables[0].Rows[i]["CompanyName1"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["Civility1"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["Name1"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["ForeName1"].ToString()) + (tenant == "" ? "" : " et ") + tenant;
						// The Tenant column puts each tenant on its own line, while Description
						// keeps the " et " form.
						this.Query_List.DataSet.Tables[0].Rows[i]["Tenant"] = tenant.Replace(" et ", "\r\n");
						var property = Property.GetFormatString(this.Query_List.DataSet.Tables[0].Rows[i]["PropertyTitle"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["PropertyPostCode"].ToString(), this.Query_List.DataSet.Tables[0].Rows[i]["PropertyCity"].ToString());
						this.Query_List.DataSet.Tables[0].Rows[i]["Property"] = property;
						this.Query_List.DataSet.Tables[0].Rows[i]["Description"] = tenant + "\r\n" + property + "\r\n" + owner;

						// Only the in-memory row changes: method and reference go on two lines of
						// one cell.
						this.Query_List.DataSet.Tables[0].Rows[i]["MethodOfPayment"] = this.Query_List.DataSet.Tables[0].Rows[i]["MethodOfPayment"].ToString() + "\r\n" + this.Query_List.DataSet.Tables[0].Rows[i]["PaymentRef"].ToString();
						// Flattens line breaks so the title shows as a single wrapped paragraph.
						this.Query_List.DataSet.Tables[0].Rows[i]["Title"] = this.Query_List.DataSet.Tables[0].Rows[i]["Title"].ToString().Replace("\r\n", " ");
					}

					DataBaseLib.DataGrid.MoveToIndex(this.Grid_List, AId);

					this.Grid_List.Visible = true;
					this.OnRefreshGrid(new ListEventArgs(AId));
				}
			}

			// Runs even when the database is closed, so the outside controls still follow the
			// grid's current row count.
			this.ControlsState();
			this.ControlsSize();
		}

		/// <summary>
		/// Returns the WHERE line of the last refresh, not one rebuilt from the current property
		/// values.
		/// </summary>
		public string GetSqlWhereLine()
		{
			return this.Query_List.GetWhereLine();
		}

		public string GetSqlOrderByLine()
		{
			return this.Query_List.GetOrderByLine();
		}

		public int GetRowCount()
		{
			return this.Grid_List.RowCount;
		}

		public int GetId()
		{
			return DataBaseLib.DataGrid.GetSelectedRowId(this.Grid_List);
		}

		/// <summary>
		/// If aId is -1 or MoveToIndex does not find it, the last row is selected: with 5 rows and
		/// an unknown Id, row index 4 becomes current. FirstDisplayedScrollingColumnIndex picks a
		/// cell in a displayed column.
		/// </summary>
		public void SetId(int aId)
		{
			bool a = false;

			if (aId != -1)
				a = DataBaseLib.DataGrid.MoveToIndex(this.Grid_List, aId);

			if (!a && this.Grid_List.Rows.Count > 0)
				this.Grid_List.CurrentCell = this.Grid_List.Rows[this.Grid_List.Rows.Count - 1].Cells[this.Grid_List.FirstDisplayedScrollingColumnIndex];
		}

		//-------------------------
		// Events
		//-------------------------
		#region ContextMenu

		private void ContextMenu_Opening(object sender, CancelEventArgs e)
		{
			// Copies the states onto the items just before the menu opens, so they match the last
			// ControlsState run.
			this.Menu_Add.Enabled = this.AddControlState.Enabled;
			this.Menu_Add.Visible = this.AddControlState.Visible;

			this.Menu_Edit.Enabled = this.EditControlState.Enabled;
			this.Menu_Edit.Visible = this.EditControlState.Visible;

			this.Menu_Delete.Enabled = this.DeleteControlState.Enabled;
			this.Menu_Delete.Visible = this.DeleteControlState.Visible;

			this.Menu_SendEmail_Receipt.Enabled = this.SendEmailReceiptControlState.Enabled;
			this.Menu_SendEmail_Receipt.Visible = this.SendEmailReceiptControlState.Visible;

			this.Menu_Report_List.Enabled = this.ReportListControlState.Enabled;
			this.Menu_Report_List.Visible = this.ReportListControlState.Visible;
			this.Menu_Report_Receipt.Enabled = this.ReportReceiptControlState.Enabled;
			this.Menu_Report_Receipt.Visible = this.ReportReceiptControlState.Visible;
		}

		private void Menu_Add_Click(object sender, EventArgs e)
		{
			// -1 goes to the dialog by reference; after a true result it holds the new payment's
			// Id, which the refresh then selects.
			Int32 AId = -1;
			if (Payment.EditDlg(ref AId, -1, -1, Operation.Type.Item.Rent))
			{
				this.RefreshList(AId);
				this.OnAfterAdd(new ListEventArgs(AId));
			}
		}

		private void Menu_Edit_Click(object sender, EventArgs e)
		{
			// Double-click and outside controls bypass the menu's Enabled flag, so this check
			// keeps an empty grid from opening the dialog.
			if (this.EditControlState.Enabled)
			{
				Int32 AId = DataBaseLib.DataGrid.GetSelectedRowId(this.Grid_List);
				if (Payment.EditDlg(ref AId, -1, -1, Operation.Type.Item.None))
				{
					this.RefreshList(AId);
					this.OnAfterEdit(new ListEventArgs(AId));
				}
			}
		}

		private void Menu_Delete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Souhaitez-vous supprimer ce paiement ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Payment.Delete(DataBaseLib.DataGrid.GetSelectedRowId(this.Grid_List));
				// -1 selects no particular payment; AfterDelete then reports whatever row is
				// current.
				this.RefreshList(-1);
				this.OnAfterDelete(new ListEventArgs(this.GetId()));
			}
		}

		private void Menu_SendEmail_Receipt_Click(object sender, EventArgs e)
		{
			// The owning form is passed along with the selected payment's Id.
			SendEmail.Payment.Receipt.Execute(DataBaseLib.DataGrid.GetSelectedRowId(this.Grid_List), this.FindForm());
		}

		private void Menu_Report_List_Click(object sender, EventArgs e)
		{
			// The caption follows the current period properties, while the rows come from the
			// WHERE line of the last refresh.
			string ACaption = "Registre des paiements";
			if (this.YearPeriod)
				ACaption += " pour l'année " + this.Year.ToString();
			else
				ACaption += " du " + this.Date1.ToString("d") + " au " + this.Date2.ToString("d");

			// The leading "WHERE " is stripped so the report gets the bare conditions, ordered by
			// payment date.
			Reports.Payment.List(ACaption, this.Query_List.GetWhereLine().Replace("WHERE ", ""), "[PAYMENT].[PaymentDate]");
		}

		private void Menu_Report_Receipt_Click(object sender, EventArgs e)
		{
			// Prints the selected payment's receipt with an empty string, no export format and
			// false as the remaining arguments.
			Reports.Payment.Receipt(DataBaseLib.DataGrid.GetSelectedRowId(this.Grid_List), "", ReportLib.Export.Format.None, false);
		}

		#endregion ContextMenu
	}
}
