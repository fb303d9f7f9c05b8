/*
 * Shows, in a read-only grid, the rows of one day-text table (day, month, title) for the current
 * file, optionally limited to one month, and lets the user add, edit, delete and print them. The
 * host sets TableName, Month and Title, then calls RefreshList. On first use RefreshList builds
 * the adapter, columns and sizes through CreateDataSet, and on every call it refills the table.
 * Add, edit and delete go through Agenda.DaysString methods rather than the grid, each followed by
 * RefreshList to reload and reselect a row. The optional external controls and the context menu
 * share the same ControlState objects, which ControlsState recomputes from the row count on each
 * selection change and refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using CommonLib;
using Font = System.Drawing.Font;

namespace BradaTra.Components
{
    /// <summary>
    /// Liste des textes d'une table de jours (saints, informations, jours fériés) : une ligne par
    /// jour et mois du fichier courant.
    /// </summary>
    public class DaysStringListCtrl : UserControl
    {
        #region member variable
        private Control _ControlAdd = null;
        private Control _ControlEdit = null;
        private Control _ControlDelete = null;
        private Control _ControlPrint = null;
        /// <summary>
        /// There is one state per action, holding Enabled and Visible. ControlsState writes them,
        /// and both the external controls and the context menu items read them, so the two stay in
        /// step.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState PrintControlState = new CommonLib.WinForm.ControlState(true, true);
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// When one of these is false, ControlsState hides the matching action; nothing in this
        /// class sets that Visible back to true.
        /// </summary>
        private bool _ActiveAddControlState = true;
        private bool _ActiveEditControlState = true;
        private bool _ActiveDeleteControlState = true;
        private string _TableName = "";
        private string _Title = "";
        private int _Month = 0;
        private string _AdjustedColumnSize = "";
        /// <summary>
        /// This is the fallback column set: an empty VisibleColumns array shows Day and Title.
        /// Month stays among the grid's columns whether shown or not, since CellFormatting reads
        /// it.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Day", "Title" };
        private string[] _VisibleColumns = DefaultColumns;
        private bool _EnableSortColumns = true;
        private bool _ColumnHeadersVisible = true;
        /// <summary>
        /// Heights are stored at 96 dpi; the getters return them scaled, and CreateDataSet reads
        /// them through the getters.
        /// </summary>
        private int _RowHeaderHeight = 24;
        private int _RowsHeight = 20;
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);
        /// <summary>
        /// Filled through Adapter_List. A null Adapter_List marks that CreateDataSet has not run
        /// yet, which CreateDataSet, RefreshList, Post and Grid_List_VisibleChanged all test.
        /// </summary>
        private DataTable Table_List = new DataTable();
        private SQLiteDataAdapter Adapter_List = null;
        #endregion

        #region designer controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private CustomGrid.ModDataGridView Grid_List;
        #endregion

        public DaysStringListCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            TabStop = true;

            // Scaling comes after InitializeComponent so that the grid and the menu already exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #region public properties
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            // Without the strip, only the external controls and double-click editing give access
            // to the actions.
            set { _ShowContextMenuStrip = value; if (_ShowContextMenuStrip) Grid_List.ContextMenuStrip = ContextMenu; else Grid_List.ContextMenuStrip = null; }
        }

        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set { _DoubleClickEdit = value; }
        }

        public Control ControlAdd
        {
            get { return _ControlAdd; }
            // The setter subscribes the control's Click to the same handler as the menu item, so
            // an outside button acts exactly like Ajouter.
            set
            {
                _ControlAdd = value;
                if (value != null)
                    ControlAdd.Click += new EventHandler(Menu_Add_Click);
            }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set
            {
                _ControlEdit = value;
                if (value != null)
                    ControlEdit.Click += new EventHandler(Menu_Edit_Click);
            }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set
            {
                _ControlDelete = value;
                if (value != null)
                    ControlDelete.Click += new EventHandler(Menu_Delete_Click);
            }
        }

        public Control ControlPrint
        {
            get { return _ControlPrint; }
            set
            {
                _ControlPrint = value;
                // A print control runs the same report as the menu item; ControlsState only
                // toggles its Enabled.
                if (value != null)
                    ControlPrint.Click += new EventHandler(Menu_Report_List_Click);
            }
        }

        public bool ActiveAddControlState
        {
            get { return _ActiveAddControlState; }
            set { _ActiveAddControlState = value; }
        }

        public bool ActiveEditControlState
        {
            get { return _ActiveEditControlState; }
            set { _ActiveEditControlState = value; }
        }

        public bool ActiveDeleteControlState
        {
            get { return _ActiveDeleteControlState; }
            set { _ActiveDeleteControlState = value; }
        }

        /// <summary>
        /// Table lue : AGENDASAINTSDAYS, AGENDAINFOSDAYS ou AGENDAPUBLICHOLIDAYS.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        /// <summary>
        /// Titre de la liste imprimée.
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Mois affiché (1 à 12) ; 0 affiche toute l'année.
        /// </summary>
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        public int Id
        {
            // The getter reads the selected row's Id from the grid on each call; the setter
            // ignores its value.
            get { return GetId(); }
            set { }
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

        public bool EnableSortColumns
        {
            get { return _EnableSortColumns; }
            set { _EnableSortColumns = value; }
        }

        public bool ColumnHeadersVisible
        {
            get { return _ColumnHeadersVisible; }
            set { _ColumnHeadersVisible = value; Grid_List.ColumnHeadersVisible = value; }
        }

        public int RowHeaderHeight
        {
            // Returns the stored 96-dpi value passed through the screen scale factor.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
            set { _RowHeaderHeight = value; }
        }

        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }

        public Font RowHeaderFont
        {
            get { return _RowHeaderFont; }
            set { _RowHeaderFont = value; }
        }

        public Font RowsFont
        {
            get { return _RowsFont; }
            set { _RowsFont = value; }
        }
        #endregion

        #region event handling
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Recomputes each action's state from the grid and pushes it to any external control.
        /// Edit, Delete and Print need at least one row, while Add is always enabled, so with an
        /// empty table only Add stays enabled.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0;
            DeleteControlState.Enabled = EditControlState.Enabled;
            PrintControlState.Enabled = EditControlState.Enabled;

            if (!ActiveAddControlState) AddControlState.Visible = false;
            if (!ActiveEditControlState) EditControlState.Visible = false;
            if (!ActiveDeleteControlState) DeleteControlState.Visible = false;

            if (ControlAdd != null) { ControlAdd.Enabled = AddControlState.Enabled; ControlAdd.Visible = AddControlState.Visible; }
            if (ControlEdit != null) { ControlEdit.Enabled = EditControlState.Enabled; ControlEdit.Visible = EditControlState.Visible; }
            if (ControlDelete != null) { ControlDelete.Enabled = DeleteControlState.Enabled; ControlDelete.Visible = DeleteControlState.Visible; }
            // The print control has no visibility flag, so only Enabled is applied to it.
            if (ControlPrint != null) ControlPrint.Enabled = PrintControlState.Enabled;
        }

        /// <summary>
        /// Resizes the AdjustedColumnSize column through DataGrid.NoScrollResizeColumn only when
        /// that column exists in the loaded table. Before CreateDataSet the table has no columns,
        /// and an empty name is never found, so nothing happens.
        /// </summary>
        private void ControlsSize()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Table_List.Columns.IndexOf(AdjustedColumnSize) != -1)
                    DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #endregion

        #region grid
        /// <summary>
        /// Runs whenever the grid is shown or hidden, including the hide and show inside
        /// CreateDataSet and RefreshList. Before the adapter exists it does nothing; otherwise it
        /// reapplies the column set and the adjusted column size.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Adapter_List != null)
                {
                    if (VisibleColumns.Length != 0)
                        DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else
                        DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            // Double-click edits only when it is allowed and the edit action is not hidden, so a
            // hidden Modifier stays unreachable.
            if (DoubleClickEdit && EditControlState.Visible)
                Menu_Edit_Click(sender, e);
        }

        /// <summary>
        /// The Day cell shows the day with its month name, e.g. "14 juillet". The grid draws the
        /// raw value with the cell's format, so the month goes into the format.
        /// </summary>
        private void Grid_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row. The month comes from the same row's Month cell, which
            // exists whether or not that column is displayed.
            if (e.RowIndex >= 0 && Grid_List.Columns[e.ColumnIndex].Name == "Day" && e.Value != null && e.Value != DBNull.Value)
            {
                object MonthValue = Grid_List.Rows[e.RowIndex].Cells["Month"].Value;
                // The quotes make the month name a literal inside the numeric format. Day 14 with
                // Month 7 gives the format "0 'juillet'" under a French culture.
                if (MonthValue != null && MonthValue != DBNull.Value)
                    e.CellStyle.Format = "0 '" + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Convert.ToInt32(MonthValue)) + "'";
            }
        }

        /// <summary>
        /// Builds the adapter, fills the table and configures the grid once; later calls do nothing
        /// while Adapter_List is set. RefreshList calls it on first use, so a host can simply call
        /// RefreshList. TableName must be set beforehand, since it is placed in the query text.
        /// </summary>
        public void CreateDataSet()
        {
            if (Adapter_List == null)
            {
                Grid_List.Visible = false;
                // Month 0 selects the whole year.
                SQLiteCommand Cmd = new SQLiteCommand("SELECT [Id], [Id_File], [Day], [Month], [Title], [Add_Date], [Mod_Date] FROM [" + TableName + "]"
                    + " WHERE [Id_File]=@Id_File AND (@Month=0 OR [Month]=@Month) ORDER BY [Month], [Day]", DataBaseLib.DB.Connection.DBConnection);
                // Parameter values are read only when the query runs. RefreshList overwrites them
                // before each refill, so later changes to Month or to the current file are picked
                // up.
                Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                Cmd.Parameters.AddWithValue("@Month", Month);
                Adapter_List = new SQLiteDataAdapter(Cmd);
                // The builder attaches to the adapter and supplies the insert, update and delete
                // commands that Post's Update relies on, so the instance need not be kept.
                new SQLiteCommandBuilder(Adapter_List);
                // When RefreshList triggers this first fill, it fills again right after, but it
                // clears the table first, so rows are not doubled.
                Adapter_List.Fill(Table_List);

                Grid_List.DataSource = Table_List;
                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);

                Grid_List.Columns["Day"].HeaderText = "Jour";
                Grid_List.Columns["Day"].Width = 100;
                Grid_List.Columns["Day"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid_List.Columns["Day"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                Grid_List.Columns["Month"].HeaderText = "Mois";
                Grid_List.Columns["Month"].Width = 50;

                Grid_List.Columns["Title"].HeaderText = "Titre";
                Grid_List.Columns["Title"].Width = 100;

                // Every column width, including the three set above, goes through the screen scale
                // factor here. The one-time guard at the top keeps this scaling from being applied
                // twice.
                foreach (DataGridViewColumn oCol in Grid_List.Columns)
                    oCol.Width = GfxLib.Screen.Scale.Factor.ToInt(oCol.Width);

                DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

                if (VisibleColumns.Length != 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                Grid_List.ShowCellToolTips = false;

                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.RowTemplate.Height = RowsHeight;

                // The grid is shown again only after columns, fonts and heights are set, so it
                // appears already configured.
                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// Reloads the rows for the current file and Month, then moves the grid to the row with Id
        /// AId through DataGrid.MoveToIndex (-1 after a delete). State and column size are updated
        /// even when the database is closed or in design mode.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Adapter_List == null)
                    CreateDataSet();

                {
                    Grid_List.Visible = false;

                    Adapter_List.SelectCommand.Parameters["@Id_File"].Value = AppLib.AppData.Id_File;
                    Adapter_List.SelectCommand.Parameters["@Month"].Value = Month;
                    // The table is cleared first so the refill replaces the previous rows instead
                    // of adding to them.
                    Table_List.Clear();
                    Adapter_List.Fill(Table_List);

                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Enregistre les modifications en attente de la liste.
        /// </summary>
        public void Post()
        {
            // Does nothing before the data set exists; otherwise it writes pending changes of
            // Table_List back through the builder's commands.
            if (Adapter_List != null)
                Adapter_List.Update(Table_List);
        }

        /// <summary>
        /// Contenu de la liste au format Xml (jour, mois et titre).
        /// </summary>
        public string SaveXml()
        {
            string Result = "";
            {
                // Reading through DefaultView keeps any sort the user applied to the grid. Only
                // Day, Month and Title are copied, and duplicates are kept (distinct false). The
                // copy is named after TableName, which becomes the row element name in the Xml.
                DataTable Table = Table_List.DefaultView.ToTable(TableName, false, "Day", "Month", "Title");
                System.IO.StringWriter Writer = new System.IO.StringWriter();
                // WriteSchema puts the column schema before the rows, so the text can be read back
                // into a table with the same columns.
                Table.WriteXml(Writer, XmlWriteMode.WriteSchema);
                Result = Writer.ToString();
                Writer.Dispose();
            }
            return Result;
        }

        public int GetId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }
        #endregion

        #region menu events
        /// <summary>
        /// Copies the shared states to the menu items each time the menu opens, so they match the
        /// external controls.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_List.Enabled = PrintControlState.Enabled;
            Menu_Add.Visible = AddControlState.Visible;
            Menu_Edit.Visible = EditControlState.Visible;
            Menu_Delete.Visible = DeleteControlState.Visible;
            if (!AddControlState.Visible && !EditControlState.Visible && !DeleteControlState.Visible)
                Menu_Sep.Visible = false;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // The dialog starts from blank values: day -1 and month 0. On OK, the Id returned by
            // Add is used to select the new row after the reload.
            int aDay = -1;
            int aMonth = 0;
            string aTitle = "";
            if (Agenda.DaysString.EditDlg(ref aDay, ref aMonth, ref aTitle, TableName))
                RefreshList(Agenda.DaysString.Add(TableName, aDay, aMonth, aTitle));
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            if (Grid_List.SelectedRows.Count > 0)
            {
                // The Id is taken before the dialog so the same row can be found again after the
                // reload.
                int AId = GetId();
                int aDay = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Day"].Value);
                int aMonth = Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Month"].Value);
                string aTitle = Grid_List.SelectedRows[0].Cells["Title"].Value.ToString();
                if (Agenda.DaysString.EditDlg(ref aDay, ref aMonth, ref aTitle, TableName))
                {
                    // The title is stored for the day and month the dialog returns, which may
                    // differ from the row's original ones.
                    Agenda.DaysString.SetTitle(TableName, aDay, aMonth, aTitle);
                    RefreshList(AId);
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            int AId = GetId();
            // An Id of -1 means no row is selected, so nothing is asked or deleted.
            if (AId != -1)
            {
                if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression ?"))
                {
                    Agenda.DaysString.Delete(AId, TableName);
                    // -1 is passed because the removed row cannot be reselected.
                    RefreshList(-1);
                }
            }
        }

        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
            // The filter limits the report to the shown month: Month 7 gives "[Month]=7", while
            // Month 0 gives an empty filter and the whole year.
            Agenda.Reports.DaysStringList(Month > 0 ? "[Month]=" + Month.ToString() : "", "", TableName, Title);
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The adapter and the table are created by this control and released with it.
                if (Adapter_List != null)
                    Adapter_List.Dispose();
                Table_List.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single full-row selection, so every change goes through the
        /// menu or the external controls, and GetId has at most one selected row to read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep,
            this.Menu_Report_List});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(165, 98);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(164, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_Sep
            // 
            this.Menu_Sep.Name = "Menu_Sep";
            this.Menu_Sep.Size = new System.Drawing.Size(161, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            this.Menu_Report_List.Click += new System.EventHandler(this.Menu_Report_List_Click);
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Size = new System.Drawing.Size(564, 361);
            this.Grid_List.TabIndex = 0;
            this.Grid_List.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_List_CellFormatting);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
            // 
            // DaysStringListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.Name = "DaysStringListCtrl";
            this.Size = new System.Drawing.Size(564, 361);
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
