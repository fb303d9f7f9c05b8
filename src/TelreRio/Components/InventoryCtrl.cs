/*
 * Lets the user fill in an inspection record: header fields, rooms and items, meter readings,
 * keys, three comment boxes and two signatures. The host sets the id fields and header properties,
 * then calls RefreshData, which loads the meter and key rows into in-memory tables bound once to
 * their grids. Edits to a grid cell are written to the database straight away by SaveCell. Header,
 * comment and signature values stay in the controls for the host to read. Any user change sets the
 * Mod flag, and the Loading flag keeps RefreshData's own updates from counting as changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Saisie d'un état des lieux : en-tête (référence, date, verrouillage), pièces et éléments,
    /// compteurs, clés, commentaires et signatures. The header values are read and written by the
    /// host through the properties; the rooms, meters and keys are written to INVENTORYDETAIL,
    /// INVENTORYMETER and INVENTORYKEY as soon as a cell is changed.
    /// </summary>
    public class InventoryCtrl : UserControl
    {
        private Panel Pan_Header;
        private Label Lab_Title;
        private Label Lab_Info;
        private Label Lab_LastInventory;
        private Label Lab_Ref;
        private TextBox Ed_Ref;
        private Label Lab_Date;
        private DateTimePicker DateTime_Inventory;
        private GlassCtrl.GlassBtn Btn_Lock;
        private TabControl Tabs;
        private TabPage Page_Description;
        private TabPage Page_Meter;
        private TabPage Page_Key;
        private TabPage Page_Comment;
        private TabPage Page_Sign;
        private PropertyDescriptionList PropertyDescription;
        private DataGridView Grid_Meter;
        private DataGridView Grid_Key;
        private Label Lab_Comment;
        private TextBox Ed_Comment;
        private Label Lab_OwnerComment;
        private TextBox Ed_OwnerComment;
        private Label Lab_TenantComment;
        private TextBox Ed_TenantComment;
        private Label Lab_OwnerSign;
        private MiscCtrl.SignViewerCtrl Sign_Owner;
        private Label Lab_TenantSign;
        private MiscCtrl.SignViewerCtrl Sign_Tenant;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each table is created once and kept for the control's lifetime, so its grid stays bound
        /// to the same object across refreshes.
        /// </summary>
        private DataTable Table_Meter = new DataTable();
        private DataTable Table_Key = new DataTable();

        private bool _InventoryLocked = false;
        private bool _Mod = false;
        /// <summary>
        /// True only while RefreshData is filling the controls; the change handlers check it so
        /// loaded values are not taken as user edits.
        /// </summary>
        private bool Loading = false;

        /// <summary>
        /// -1 means no record. The lock button stays disabled while InventoryId is -1.
        /// </summary>
        public int InventoryId = -1;
        public int LastInventoryId = -1;
        public int PropertyId = -1;
        public int TenantId = -1;
        public int OwnerId = -1;

        /// <summary>
        /// The styles turn on double-buffered user painting, repainting on resize and support for a
        /// transparent background colour.
        /// </summary>
        public InventoryCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
        }

        #region Propriétés

        /// <summary>
        /// Setting this or the other text properties raises TextChanged, which sets Mod. The host
        /// should therefore set them before calling RefreshData, which clears Mod again.
        /// </summary>
        public string InventoryRef
        {
            get { return Ed_Ref.Text; }
            set { Ed_Ref.Text = value; }
        }

        public DateTime InventoryDate
        {
            get { return DateTime_Inventory.Value; }
            set { DateTime_Inventory.Value = value; }
        }

        public string Comment
        {
            get { return Ed_Comment.Text; }
            set { Ed_Comment.Text = value; }
        }

        public string OwnerComment
        {
            get { return Ed_OwnerComment.Text; }
            set { Ed_OwnerComment.Text = value; }
        }

        public string TenantComment
        {
            get { return Ed_TenantComment.Text; }
            set { Ed_TenantComment.Text = value; }
        }

        public Bitmap OwnerSignImage
        {
            get { return Sign_Owner.Image; }
            set { Sign_Owner.Image = value; }
        }

        public Bitmap TenantSignImage
        {
            get { return Sign_Tenant.Image; }
            set { Sign_Tenant.Image = value; }
        }

        /// <summary>
        /// A locked inspection can no longer be changed; only the lock button stays active.
        /// </summary>
        public bool InventoryLocked
        {
            get { return _InventoryLocked; }
            // Storing the value and calling ControlsState in the same setter means the editors
            // follow the lock state as soon as it changes.
            set
            {
                _InventoryLocked = value;
                ControlsState();
            }
        }

        /// <summary>
        /// True once the user has changed anything since the last RefreshData.
        /// </summary>
        public bool Mod
        {
            get { return _Mod; }
        }

        #endregion

        /// <summary>
        /// Shows the inspection whose ids and header values the host has just set. The change
        /// flag starts again from false.
        /// </summary>
        public void RefreshData()
        {
            // Skips all queries in the designer or when no connection is open. _Mod is still
            // cleared and the control states are still applied below.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Raised before any text or grid value is set, so Ed_TextChanged and SaveCell
                // ignore these updates.
                Loading = true;

                Lab_Title.Text = "Etat des lieux " + Inventory.GetTypeToString(InventoryId);
                Lab_Info.Text = "Locataire(s) : " + Tenant.GetBDFormatString(TenantId) + "\r\n" +
                                "Bien immobilier : " + Property.GetBDFormatString(PropertyId) + "\r\n" +
                                "Bailleur : " + Owner.GetBDFormatString(OwnerId);
                // The earlier inspection the values were copied from, if any.
                if (LastInventoryId != -1)
                    Lab_LastInventory.Text = "Précédent : état des lieux " + Inventory.GetTypeToString(LastInventoryId) + " du " + Inventory.GetDate(LastInventoryId).ToString("d MMMM yyyy");
                else
                    Lab_LastInventory.Text = "";

                // The ids must be set before RefreshList so the list loads the rooms of this
                // property and this inspection.
                PropertyDescription.PropertyId = PropertyId;
                PropertyDescription.InventoryId = InventoryId;
                PropertyDescription.RefreshList(-1, -1);

                // Each query returns the row Id and a title, then the editable value and comment
                // columns. Grid_DataBindingComplete and SaveCell look these columns up by name.
                LoadTable(Table_Meter, Grid_Meter,
                    "SELECT [INVENTORYMETER].[Id], [PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit], [INVENTORYMETER].[MeterValue], [INVENTORYMETER].[Comment]",
                    "FROM [INVENTORYMETER] LEFT JOIN PROPERTYDESCMETER ON [INVENTORYMETER].[Id_Ref] = [PROPERTYDESCMETER].[Id] LEFT JOIN PROPERTYDESCMETERTYPE ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]",
                    "WHERE [INVENTORYMETER].[Id_Inventory]=" + InventoryId.ToString(),
                    "ORDER BY [PROPERTYDESCMETERTYPE].[Title]");
                LoadTable(Table_Key, Grid_Key,
                    "SELECT [INVENTORYKEY].[Id], [PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType], [INVENTORYKEY].[Quantity], [INVENTORYKEY].[Comment]",
                    "FROM [INVENTORYKEY] LEFT JOIN PROPERTYDESCKEY ON [INVENTORYKEY].[Id_Ref] = [PROPERTYDESCKEY].[Id]",
                    "WHERE [INVENTORYKEY].[Id_Inventory]=" + InventoryId.ToString(),
                    "ORDER BY [PROPERTYDESCKEY].[Title]");

                Loading = false;
            }

            // Reset after loading, so a freshly shown inspection counts as unchanged.
            _Mod = false;
            ControlsState();
        }

        /// <summary>
        /// Copies the query rows into an in-memory table shown by the grid; only the value and
        /// comment columns can be edited, and each change is written back at once.
        /// </summary>
        private void LoadTable(DataTable ATable, DataGridView AGrid, string ASelect, string AFrom, string AWhere, string AOrderBy)
        {
            // The four clauses are added as separate lines of one statement, in SELECT, FROM,
            // WHERE, ORDER BY order.
            DataBaseLib.DB.QueryDataSet Q = new DataBaseLib.DB.QueryDataSet();
            Q.Sql.Lines.Add(ASelect);
            Q.Sql.Lines.Add(AFrom);
            Q.Sql.Lines.Add(AWhere);
            Q.Sql.Lines.Add(AOrderBy);
            Q.Open();

            // Rows are cleared but columns are kept. The column set is built only on the first
            // call, which relies on the same query shape for a given table on every call.
            ATable.Clear();
            if (ATable.Columns.Count == 0)
            {
                // Every column is typed as string, so grid edits are kept as text. SaveCell
                // converts them back to numbers when it writes.
                foreach (DataColumn c in Q.DataSet.Tables[0].Columns) ATable.Columns.Add(c.ColumnName, typeof(string));
            }
            foreach (DataRow r in Q.DataSet.Tables[0].Rows)
            {
                DataRow Row = ATable.NewRow();
                // Each value goes through ToString. For example, a meter reading of 12.5 is stored
                // in the table as the text "12.5" under the current culture.
                foreach (DataColumn c in Q.DataSet.Tables[0].Columns) Row[c.ColumnName] = r[c.ColumnName].ToString();
                ATable.Rows.Add(Row);
            }
            Q.Close();
            Q.Dispose();

            // Binding happens only once. Later refreshes refill the same table, and the grid picks
            // up the new rows through the existing binding.
            if (AGrid.DataSource == null) AGrid.DataSource = ATable;
        }

        /// <summary>
        /// Mono builds the columns again when a grid's tab page is first shown, so they are set up
        /// each time the binding completes.
        /// </summary>
        private void Grid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView AGrid = (DataGridView)sender;
            // The handler can run before the query columns exist. Checking for Id skips that case.
            if (AGrid.Columns.Contains("Id"))
            {
                AGrid.Columns["Id"].Visible = false;
                foreach (DataGridViewColumn c in AGrid.Columns)
                {
                    // Only one value column exists in each grid, MeterValue or Quantity. That is
                    // why one rule can serve both grids.
                    c.ReadOnly = !(c.Name == "MeterValue" || c.Name == "Quantity" || c.Name == "Comment");
                    // Sorting is turned off so grid rows keep the table's order. SaveCell depends
                    // on this, because it uses the grid row index directly as the DataTable row
                    // index.
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                AGrid.Columns["Title"].HeaderText = "Désignation";
                AGrid.Columns["Title"].Width = 250;
                AGrid.Columns["Comment"].HeaderText = "Commentaire";
                AGrid.Columns["Comment"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // These columns exist in only one of the two grids that share this handler, hence
                // the checks.
                if (AGrid.Columns.Contains("Unit")) AGrid.Columns["Unit"].HeaderText = "Unité";
                if (AGrid.Columns.Contains("MeterValue")) AGrid.Columns["MeterValue"].HeaderText = "Relevé";
                if (AGrid.Columns.Contains("KeyType")) AGrid.Columns["KeyType"].HeaderText = "Type";
                if (AGrid.Columns.Contains("Quantity")) AGrid.Columns["Quantity"].HeaderText = "Quantité";
            }
        }

        /// <summary>
        /// Applies the lock to every editor at once. The lock button itself is left active so a
        /// locked inspection can be unlocked.
        /// </summary>
        private void ControlsState()
        {
            bool ReadOnly = InventoryLocked;

            Ed_Ref.ReadOnly = ReadOnly;
            DateTime_Inventory.Enabled = !ReadOnly;
            Ed_Comment.ReadOnly = ReadOnly;
            Ed_OwnerComment.ReadOnly = ReadOnly;
            Ed_TenantComment.ReadOnly = ReadOnly;
            Sign_Owner.ReadOnly = ReadOnly;
            Sign_Tenant.ReadOnly = ReadOnly;
            Grid_Meter.ReadOnly = ReadOnly;
            Grid_Key.ReadOnly = ReadOnly;
            if (!ReadOnly)
            {
                // Setting the grid writable again makes every column writable.
                foreach (DataGridViewColumn c in Grid_Meter.Columns) c.ReadOnly = !(c.Name == "MeterValue" || c.Name == "Comment");
                foreach (DataGridViewColumn c in Grid_Key.Columns) c.ReadOnly = !(c.Name == "Quantity" || c.Name == "Comment");
            }
            PropertyDescription.ReadOnly = ReadOnly;

            // Locking needs a stored inspection, so the button is disabled while InventoryId is
            // -1.
            Btn_Lock.Enabled = (InventoryId != -1);
            Btn_Lock.Text = ReadOnly ? "Déverrouiller" : "Valider et verrouiller";
        }

        #region Evènements

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // Shared by the reference box, the date picker and the three comment boxes.
            if (!Loading) _Mod = true;
        }

        private void PropertyDescription_DataChanged(object sender, EventArgs e)
        {
            // Unlike Ed_TextChanged, this does not check Loading, so any DataChanged event from
            // the description list counts as a change.
            _Mod = true;
        }

        private void Grid_Meter_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SaveCell(Grid_Meter, Table_Meter, "INVENTORYMETER", e);
        }

        private void Grid_Key_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SaveCell(Grid_Key, Table_Key, "INVENTORYKEY", e);
        }

        /// <summary>
        /// Writes one edited cell to the row whose Id is in the hidden Id column. The value is read
        /// from the bound table rather than from the grid cell.
        /// </summary>
        private void SaveCell(DataGridView AGrid, DataTable ATable, string ATableName, DataGridViewCellEventArgs e)
        {
            // The range check drops events for the header row (index -1) and for indexes past the
            // loaded rows.
            if (!Loading && e.RowIndex >= 0 && e.RowIndex < ATable.Rows.Count)
            {
                int lId = Convert.ToInt32(ATable.Rows[e.RowIndex]["Id"]);
                string Field = AGrid.Columns[e.ColumnIndex].Name;
                string Value = ATable.Rows[e.RowIndex][Field].ToString();
                // Only Comment, Quantity and MeterValue are written; any other column returns
                // without stamping Mod_Date. Non-numeric text becomes 0. A Quantity of "2.5"
                // becomes decimal 2.5 and then 2, because Convert.ToInt32 on a decimal rounds
                // halves to the even integer.
                if (Field == "Comment")
                    DataBaseLib.DB.Direct.SetField(ATableName, Field, lId, Value);
                else if (Field == "Quantity")
                    DataBaseLib.DB.Direct.SetField(ATableName, Field, lId, CommonLib.Strings.IsNumeric(Value) ? Convert.ToInt32(Convert.ToDecimal(Value)) : 0);
                else if (Field == "MeterValue")
                    DataBaseLib.DB.Direct.SetField(ATableName, Field, lId, CommonLib.Strings.IsNumeric(Value) ? Convert.ToDecimal(Value) : 0);
                else return;
                // Stamped only after one of the three fields above has been written.
                DataBaseLib.DB.Direct.SetField(ATableName, "Mod_Date", lId, DateTime.Now);
                _Mod = true;
            }
        }

        /// <summary>
        /// Mod is set after a lock change so the host sees the record as changed.
        /// </summary>
        private void Btn_Lock_Click(object sender, EventArgs e)
        {
            // Inventory.ChangeLock asks for confirmation, applies the entry/exit rule and writes
            // the lock; the control then follows the stored state.
            if (Inventory.ChangeLock(InventoryId, true))
            {
                InventoryLocked = Inventory.IsLocked(InventoryId);
                _Mod = true;
                OnLockChange(e);
            }
        }

        public delegate void LockChangeHandler(object sender, EventArgs e);
        public event LockChangeHandler LockChange;
        /// <summary>
        /// Lets the host react after the lock state has changed and the editors have been updated.
        /// </summary>
        protected virtual void OnLockChange(EventArgs e)
        {
            if (LockChange != null)
                LockChange(this, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Users cannot add or delete rows, so each grid row always matches a row already stored
        /// with an Id.
        /// </summary>
        private static void InitGrid(DataGridView AGrid, string AName)
        {
            AGrid.AllowUserToAddRows = false;
            AGrid.AllowUserToDeleteRows = false;
            AGrid.AllowUserToResizeRows = false;
            AGrid.BackgroundColor = System.Drawing.Color.White;
            AGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            AGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            AGrid.GridColor = System.Drawing.Color.WhiteSmoke;
            AGrid.MultiSelect = false;
            AGrid.Name = AName;
            AGrid.RowHeadersVisible = false;
        }

        /// <summary>
        /// Places a label at ATop and its 170-pixel text box 17 pixels below it. With tops of 10,
        /// 205 and 400, each box ends at ATop + 187, leaving 8 pixels before the next label.
        /// </summary>
        private static void InitComment(Label ALabel, TextBox AText, string AName, string ATitle, int ATop)
        {
            ALabel.Location = new System.Drawing.Point(10, ATop);
            ALabel.Name = "Lab_" + AName;
            ALabel.Size = new System.Drawing.Size(400, 15);
            ALabel.Text = ATitle;
            AText.Location = new System.Drawing.Point(10, ATop + 17);
            AText.Multiline = true;
            AText.Name = "Ed_" + AName;
            AText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            AText.Size = new System.Drawing.Size(960, 170);
        }

        /// <summary>
        /// Builds the header panel and the five tab pages. Tabs is added before Pan_Header so that
        /// the header docks to the top first and the tab control fills the remaining space. Both
        /// grids share Grid_DataBindingComplete, and the date picker shares the text-change
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pan_Header = new System.Windows.Forms.Panel();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Lab_Info = new System.Windows.Forms.Label();
            this.Lab_LastInventory = new System.Windows.Forms.Label();
            this.Lab_Ref = new System.Windows.Forms.Label();
            this.Ed_Ref = new System.Windows.Forms.TextBox();
            this.Lab_Date = new System.Windows.Forms.Label();
            this.DateTime_Inventory = new System.Windows.Forms.DateTimePicker();
            this.Btn_Lock = new GlassCtrl.GlassBtn();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.Page_Description = new System.Windows.Forms.TabPage();
            this.Page_Meter = new System.Windows.Forms.TabPage();
            this.Page_Key = new System.Windows.Forms.TabPage();
            this.Page_Comment = new System.Windows.Forms.TabPage();
            this.Page_Sign = new System.Windows.Forms.TabPage();
            this.PropertyDescription = new TelreRio.Components.PropertyDescriptionList();
            this.Grid_Meter = new System.Windows.Forms.DataGridView();
            this.Grid_Key = new System.Windows.Forms.DataGridView();
            this.Lab_Comment = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.Lab_OwnerComment = new System.Windows.Forms.Label();
            this.Ed_OwnerComment = new System.Windows.Forms.TextBox();
            this.Lab_TenantComment = new System.Windows.Forms.Label();
            this.Ed_TenantComment = new System.Windows.Forms.TextBox();
            this.Lab_OwnerSign = new System.Windows.Forms.Label();
            this.Sign_Owner = new MiscCtrl.SignViewerCtrl();
            this.Lab_TenantSign = new System.Windows.Forms.Label();
            this.Sign_Tenant = new MiscCtrl.SignViewerCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Meter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Key)).BeginInit();
            this.Pan_Header.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.Controls.Add(this.Lab_Title);
            this.Pan_Header.Controls.Add(this.Lab_Info);
            this.Pan_Header.Controls.Add(this.Lab_LastInventory);
            this.Pan_Header.Controls.Add(this.Lab_Ref);
            this.Pan_Header.Controls.Add(this.Ed_Ref);
            this.Pan_Header.Controls.Add(this.Lab_Date);
            this.Pan_Header.Controls.Add(this.DateTime_Inventory);
            this.Pan_Header.Controls.Add(this.Btn_Lock);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(994, 95);
            // 
            // Lab_Title
            // 
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Lab_Title.Location = new System.Drawing.Point(10, 5);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(400, 25);
            this.Lab_Title.Text = "Etat des lieux";
            // 
            // Lab_Info
            // 
            this.Lab_Info.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_Info.Location = new System.Drawing.Point(10, 32);
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.Size = new System.Drawing.Size(560, 45);
            // 
            // Lab_LastInventory
            // 
            this.Lab_LastInventory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.Lab_LastInventory.Location = new System.Drawing.Point(10, 77);
            this.Lab_LastInventory.Name = "Lab_LastInventory";
            this.Lab_LastInventory.Size = new System.Drawing.Size(560, 15);
            // 
            // Lab_Ref, Ed_Ref
            // 
            this.Lab_Ref.Location = new System.Drawing.Point(580, 8);
            this.Lab_Ref.Name = "Lab_Ref";
            this.Lab_Ref.Size = new System.Drawing.Size(120, 15);
            this.Lab_Ref.Text = "Référence";
            this.Ed_Ref.Location = new System.Drawing.Point(580, 25);
            this.Ed_Ref.Name = "Ed_Ref";
            this.Ed_Ref.Size = new System.Drawing.Size(120, 20);
            this.Ed_Ref.TabIndex = 0;
            this.Ed_Ref.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Lab_Date, DateTime_Inventory
            // 
            this.Lab_Date.Location = new System.Drawing.Point(710, 8);
            this.Lab_Date.Name = "Lab_Date";
            this.Lab_Date.Size = new System.Drawing.Size(130, 15);
            this.Lab_Date.Text = "Date";
            this.DateTime_Inventory.CustomFormat = "d MMM yyyy";
            this.DateTime_Inventory.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTime_Inventory.Location = new System.Drawing.Point(710, 25);
            this.DateTime_Inventory.Name = "DateTime_Inventory";
            this.DateTime_Inventory.Size = new System.Drawing.Size(130, 20);
            this.DateTime_Inventory.TabIndex = 1;
            this.DateTime_Inventory.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Btn_Lock
            // 
            this.Btn_Lock.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Lock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Lock.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Lock.Location = new System.Drawing.Point(850, 20);
            this.Btn_Lock.Name = "Btn_Lock";
            this.Btn_Lock.Size = new System.Drawing.Size(135, 30);
            this.Btn_Lock.TabIndex = 2;
            this.Btn_Lock.TabStop = false;
            this.Btn_Lock.Text = "Valider et verrouiller";
            this.Btn_Lock.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Lock.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Lock.Click += new System.EventHandler(this.Btn_Lock_Click);
            // 
            // Tabs
            // 
            this.Tabs.Controls.Add(this.Page_Description);
            this.Tabs.Controls.Add(this.Page_Meter);
            this.Tabs.Controls.Add(this.Page_Key);
            this.Tabs.Controls.Add(this.Page_Comment);
            this.Tabs.Controls.Add(this.Page_Sign);
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Tabs.Name = "Tabs";
            this.Tabs.TabIndex = 3;
            // 
            // Page_Description
            // 
            this.Page_Description.Controls.Add(this.PropertyDescription);
            this.Page_Description.Name = "Page_Description";
            this.Page_Description.Text = "Pièces et éléments";
            this.PropertyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyDescription.InventoryMode = true;
            this.PropertyDescription.Name = "PropertyDescription";
            this.PropertyDescription.ShowContextMenuStrip = false;
            this.PropertyDescription.DoubleClickEdit = false;
            this.PropertyDescription.DataChanged += new System.EventHandler(this.PropertyDescription_DataChanged);
            // 
            // Page_Meter
            // 
            this.Page_Meter.Controls.Add(this.Grid_Meter);
            this.Page_Meter.Name = "Page_Meter";
            this.Page_Meter.Text = "Compteurs";
            InitGrid(this.Grid_Meter, "Grid_Meter");
            this.Grid_Meter.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Meter_CellValueChanged);
            this.Grid_Meter.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // Page_Key
            // 
            this.Page_Key.Controls.Add(this.Grid_Key);
            this.Page_Key.Name = "Page_Key";
            this.Page_Key.Text = "Clés";
            InitGrid(this.Grid_Key, "Grid_Key");
            this.Grid_Key.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_Key_CellValueChanged);
            this.Grid_Key.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Grid_DataBindingComplete);
            // 
            // Page_Comment
            // 
            this.Page_Comment.Controls.Add(this.Lab_Comment);
            this.Page_Comment.Controls.Add(this.Ed_Comment);
            this.Page_Comment.Controls.Add(this.Lab_OwnerComment);
            this.Page_Comment.Controls.Add(this.Ed_OwnerComment);
            this.Page_Comment.Controls.Add(this.Lab_TenantComment);
            this.Page_Comment.Controls.Add(this.Ed_TenantComment);
            this.Page_Comment.Name = "Page_Comment";
            this.Page_Comment.Text = "Commentaires";
            InitComment(this.Lab_Comment, this.Ed_Comment, "Comment", "Commentaire", 10);
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            InitComment(this.Lab_OwnerComment, this.Ed_OwnerComment, "OwnerComment", "Observations du bailleur", 205);
            this.Ed_OwnerComment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            InitComment(this.Lab_TenantComment, this.Ed_TenantComment, "TenantComment", "Observations du locataire", 400);
            this.Ed_TenantComment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Page_Sign
            // 
            this.Page_Sign.Controls.Add(this.Lab_OwnerSign);
            this.Page_Sign.Controls.Add(this.Sign_Owner);
            this.Page_Sign.Controls.Add(this.Lab_TenantSign);
            this.Page_Sign.Controls.Add(this.Sign_Tenant);
            this.Page_Sign.Name = "Page_Sign";
            this.Page_Sign.Text = "Signatures";
            this.Lab_OwnerSign.Location = new System.Drawing.Point(10, 10);
            this.Lab_OwnerSign.Name = "Lab_OwnerSign";
            this.Lab_OwnerSign.Size = new System.Drawing.Size(400, 15);
            this.Lab_OwnerSign.Text = "Signature du bailleur";
            this.Sign_Owner.BackColor = System.Drawing.Color.White;
            this.Sign_Owner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sign_Owner.Location = new System.Drawing.Point(10, 30);
            this.Sign_Owner.Name = "Sign_Owner";
            this.Sign_Owner.Size = new System.Drawing.Size(400, 400);
            this.Lab_TenantSign.Location = new System.Drawing.Point(430, 10);
            this.Lab_TenantSign.Name = "Lab_TenantSign";
            this.Lab_TenantSign.Size = new System.Drawing.Size(400, 15);
            this.Lab_TenantSign.Text = "Signature du locataire";
            this.Sign_Tenant.BackColor = System.Drawing.Color.White;
            this.Sign_Tenant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sign_Tenant.Location = new System.Drawing.Point(430, 30);
            this.Sign_Tenant.Name = "Sign_Tenant";
            this.Sign_Tenant.Size = new System.Drawing.Size(400, 400);
            // 
            // InventoryCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.Pan_Header);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Name = "InventoryCtrl";
            this.Size = new System.Drawing.Size(994, 679);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Meter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Key)).EndInit();
            this.Pan_Header.ResumeLayout(false);
            this.Tabs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
