/*
 * Grid control that lists the Id and Title (shown as DataStr) of one table and keeps a host's add,
 * edit, delete and print controls in step with the selection. CreateDataSet builds the query once
 * from TableName and the colour flags and binds the grid to it. RefreshList swaps in the Id_File
 * filter, reloads, reselects an Id and raises RefreshGrid. Selection changes raise
 * SelectionChanged and re-run ControlsState, and CellFormatting paints rows from their colour
 * fields. TableName, the colour flags, EnableSortColumns and VisibleColumns must be set before the
 * first CreateDataSet or RefreshList, because the SQL is written only while it is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Font = System.Drawing.Font;

namespace MiscCtrl
{
    /// <summary>
    /// List of the items of a simple table of the current file (Title shown as DataStr, with its
    /// text and background colours when asked), for CommonForm.ItemsListManager.
    /// </summary>
    public class ItemsListManagerCtrl : UserControl
    {
        #region member variable
        /// <summary>
        /// The host's buttons. Only their Enabled and Visible properties are driven, and each may
        /// be left null.
        /// </summary>
        private Control _ControlAdd = null;
        private Control _ControlEdit = null;
        private Control _ControlDelete = null;
        private Control _ControlPrintFich = null;
        private Control _ControlPrintList = null;
        /// <summary>
        /// Computed flags that ControlsState fills in and then copies to the linked controls.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private bool _ShowContextMenuStrip = false;
        private bool _DoubleClickEdit = false;
        private bool _SelectMode = false;
        private bool _ColorFieldColumn = false;
        private bool _ShowTextColor = false;
        private bool _EnableSortColumns = true;
        private string _TableName = "";
        private string _AdjustedColumnSize = "";
        /// <summary>
        /// Used whenever VisibleColumns is empty, so at least the title column stays shown.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "DataStr" };
        /// <summary>
        /// By default this holds the same array as DefaultColumns.
        /// </summary>
        private string[] _VisibleColumns = DefaultColumns;
        /// <summary>
        /// A single query whose SQL lines are written once by CreateDataSet and reused by every
        /// refresh.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        #endregion

        #region designer controls
        private System.ComponentModel.IContainer components = null;
        private CustomGrid.ModDataGridView Grid_List;
        #endregion

        #region events
        /// <summary>
        /// Carries the Id of the selected row, -1 when none.
        /// </summary>
        public class ListEventArgs : EventArgs
        {
            /// <summary>
            /// Taken from GetId, so -1 when nothing is selected.
            /// </summary>
            private int _Id;
            public ListEventArgs(int AId)
            {
                _Id = AId;
            }
            public int Id
            {
                get { return _Id; }
            }
        }

        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);
        public event SelectionChangedEventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(ListEventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);
        public event RefreshGridEventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {
            if (RefreshGrid != null)
                RefreshGrid(this, e);
        }
        #endregion

        public ItemsListManagerCtrl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Unlike ImageBtn, this list takes part in the tab order.
            TabStop = true;
        }

        #region public properties
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set { _ControlAdd = value; }
        }

        public Control ControlEdit
        {
            get { return _ControlEdit; }
            set { _ControlEdit = value; }
        }

        public Control ControlDelete
        {
            get { return _ControlDelete; }
            set { _ControlDelete = value; }
        }

        public Control ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set { _ControlPrintFich = value; }
        }

        public Control ControlPrintList
        {
            get { return _ControlPrintList; }
            set { _ControlPrintList = value; }
        }

        /// <summary>
        /// The list has no menu of its own; false detaches whatever menu the host gave the grid.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            // Setting true attaches nothing; it only stops the menu from being removed.
            set { _ShowContextMenuStrip = value; if (!value) Grid_List.ContextMenuStrip = null; }
        }

        /// <summary>
        /// A double click on a row clicks the linked edit control.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set { _DoubleClickEdit = value; }
        }

        /// <summary>
        /// In select mode the list only picks an item: the linked add, edit and delete controls are
        /// hidden.
        /// </summary>
        public bool SelectMode
        {
            get { return _SelectMode; }
            // The change is applied at once, so linked controls hide or show without waiting for a
            // refresh.
            set { _SelectMode = value; ControlsState(); }
        }

        /// <summary>
        /// Reads the BackgroundColor column and paints each row with it.
        /// </summary>
        public bool ColorFieldColumn
        {
            get { return _ColorFieldColumn; }
            set { _ColorFieldColumn = value; }
        }

        /// <summary>
        /// Reads the TextColor column and writes each row in it.
        /// </summary>
        public bool ShowTextColor
        {
            get { return _ShowTextColor; }
            set { _ShowTextColor = value; }
        }

        /// <summary>
        /// Read only inside CreateDataSet, so a change after the first build has no effect.
        /// </summary>
        public bool EnableSortColumns
        {
            get { return _EnableSortColumns; }
            set { _EnableSortColumns = value; }
        }

        /// <summary>
        /// Used in the SELECT built once by CreateDataSet, and again in the WHERE line on every
        /// RefreshList.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        /// <summary>
        /// Reads the selected row's Id through GetId; assigning a value does nothing.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { }
        }

        /// <summary>
        /// Name of the column that DataBaseLib.DataGrid.NoScrollResizeColumn fits to the width. It
        /// is used only when the loaded table has such a column.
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
        #endregion

        #region event handling
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The fitted column is refit on every resize, so the grid never needs a horizontal
            // scroll bar.
            ControlsSize();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Example: with SelectMode on and 3 rows, add, edit and delete are hidden, while edit,
        /// delete and the two print controls are enabled. Add is always enabled, and the print
        /// controls are never hidden.
        /// </summary>
        private void ControlsState()
        {
            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0;
            AddControlState.Visible = !SelectMode;
            EditControlState.Visible = !SelectMode;

            if (ControlAdd != null) { ControlAdd.Enabled = AddControlState.Enabled; ControlAdd.Visible = AddControlState.Visible; }
            if (ControlEdit != null) { ControlEdit.Enabled = EditControlState.Enabled; ControlEdit.Visible = EditControlState.Visible; }
            if (ControlDelete != null) { ControlDelete.Enabled = EditControlState.Enabled; ControlDelete.Visible = EditControlState.Visible; }
            if (ControlPrintFich != null) ControlPrintFich.Enabled = EditControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = EditControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Nothing is resized in the designer, with a closed database, or before the query has
            // produced a table.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }
        #endregion

        #region grid
        /// <summary>
        /// CreateDataSet and RefreshList hide and show the grid around each load, so this handler
        /// re-applies the visible columns and the column fit after every reload.
        /// </summary>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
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

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // The event fires before the linked controls are updated, and it carries -1 when the
            // selection is empty.
            OnSelectionChanged(new ListEventArgs(GetId()));
            ControlsState();
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            // The edit control is enabled only while rows exist, so a double click on an empty
            // list does nothing.
            if (DoubleClickEdit && ControlEdit != null && ControlEdit.Enabled)
                InvokeOnClick(ControlEdit, e);
        }

        /// <summary>
        /// Each row takes the colours stored in its own TextColor and BackgroundColor fields.
        /// </summary>
        private void Grid_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column header row has index -1 and is left alone.
            if (e.RowIndex < 0) return;
            if (ShowTextColor && Grid_List.Columns.Contains("TextColor"))
            {
                object TextColor = Grid_List.Rows[e.RowIndex].Cells["TextColor"].Value;
                // Null, DBNull or empty text keeps the grid's default colour. The selection text
                // colour is set too, so a selected row keeps its colour.
                if (TextColor != null && TextColor != DBNull.Value && TextColor.ToString() != "")
                    e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = GfxLib.Colors.ARGBStringToColor(TextColor.ToString());
            }
            if (ColorFieldColumn && Grid_List.Columns.Contains("BackgroundColor"))
            {
                object BackgroundColor = Grid_List.Rows[e.RowIndex].Cells["BackgroundColor"].Value;
                // Only the normal background is set, so a selected row still shows the grid's
                // selection colour.
                if (BackgroundColor != null && BackgroundColor != DBNull.Value && BackgroundColor.ToString() != "")
                    e.CellStyle.BackColor = GfxLib.Colors.ARGBStringToColor(BackgroundColor.ToString());
            }
        }

        /// <summary>
        /// The colour columns are read only when the matching flag is set, since the tables
        /// without colours have no such fields.
        /// </summary>
        public void CreateDataSet()
        {
            // The SQL is built only once, while the query has no lines. Later calls return at once
            // even if TableName or the flags have changed.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;
                Query_List.Sql.Lines.Add("SELECT [" + TableName + "].[Id], [" + TableName + "].[Title] AS [DataStr]" +
                    (ShowTextColor ? ", [" + TableName + "].[TextColor]" : "") +
                    (ColorFieldColumn ? ", [" + TableName + "].[BackgroundColor]" : ""));
                Query_List.Sql.Lines.Add("FROM [" + TableName + "]");
                // RefreshList replaces this WHERE line with the Id_File filter before each reload.
                Query_List.Sql.Lines.Add("WHERE [" + TableName + "].[Id]=-1");
                Query_List.Sql.Lines.Add("ORDER BY [" + TableName + "].[Title]");
                Query_List.Open();

                // The grid is bound to the query's first table, so refreshes of that table show up
                // without rebinding.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["DataStr"].HeaderText = "Titre";

                // Sorting is disabled only when asked; otherwise the grid keeps its column sort,
                // on top of ORDER BY Title.
                if (!EnableSortColumns)
                    DataBaseLib.DataGrid.DisableColumnSort(Grid_List);

                if (VisibleColumns.Length != 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                // Showing the grid again raises VisibleChanged, which re-applies the visible
                // columns and the column fit.
                Grid_List.Visible = true;
            }
        }

        /// <summary>
        /// Reloads the items of the current file and selects AId (the first row when it is not
        /// found), then raises RefreshGrid with the selected Id.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The dataset is built on first use, so a host may call RefreshList without
                // calling CreateDataSet.
                if (Query_List.DataSet.Tables.Count == 0)
                    CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The filter is rebuilt from the current AppLib.AppData.Id_File on each call,
                    // so the list follows the file that is currently open.
                    Query_List.ReplaceWhereLine("WHERE [" + TableName + "].[Id_File]=" + AppLib.AppData.Id_File.ToString());
                    Query_List.Refresh();

                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }
            // These run even when the database is closed, so the linked controls and RefreshGrid
            // still reflect the grid's current rows.
            ControlsState();
            ControlsSize();
            OnRefreshGrid(new ListEventArgs(GetId()));
        }

        public void MoveTo(int AId)
        {
            // Moves the selection without reloading, which raises SelectionChanged if the row
            // changes.
            DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);
        }

        /// <summary>
        /// Contenu de la liste au format Xml.
        /// </summary>
        public string SaveXml()
        {
            // Returns an empty string until the query has produced a table.
            string Result = "";
            if (Query_List.DataSet.Tables.Count > 0)
            {
                System.IO.StringWriter Writer = new System.IO.StringWriter();
                // The schema is written with the rows, so the XML carries the column types as well
                // as the values.
                Query_List.DataSet.Tables[0].WriteXml(Writer, System.Data.XmlWriteMode.WriteSchema);
                Result = Writer.ToString();
                Writer.Dispose();
            }
            return Result;
        }

        public int GetId()
        {
            // DataBaseLib.DataGrid.GetSelectedRowId is the single source of the Id passed to both
            // events.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Query_List is created by this control, so it is disposed with it.
                Query_List.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid_List = new CustomGrid.ModDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.SuspendLayout();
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
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Size = new System.Drawing.Size(284, 174);
            this.Grid_List.TabIndex = 0;
            this.Grid_List.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.Grid_List_CellFormatting);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
            // 
            // ItemsListManagerCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.Name = "ItemsListManagerCtrl";
            this.Size = new System.Drawing.Size(284, 174);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
