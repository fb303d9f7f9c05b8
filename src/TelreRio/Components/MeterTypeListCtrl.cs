/*
 * Shows meter type rows from the PROPERTYDESCMETERTYPE table in a read-only grid, with a context
 * menu and optional outside controls for add, edit, delete and print. CreateDataSet builds the
 * query once, binds the grid and sets headers, widths and sort. RefreshList then swaps the WHERE
 * line for a filter on AppData.Id_File, reloads, and puts line breaks in comments on one line.
 * After each refresh and each selection change, ControlsState recomputes four enabled flags. The
 * context menu copies those flags when it opens, and the outside controls get them directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using AppLib;
using TelreRio.Components;

namespace TelreRio.Components
{
    public partial class MeterTypeListCtrl : UserControl
    {
        /// <summary>
        /// Query behind the grid. CreateDataSet writes its SQL once, and RefreshList replaces its
        /// WHERE line on every reload.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Columns shown when VisibleColumns is an empty array. _VisibleColumns starts out as this
        /// same array instance.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Title", "Unit", "DigitCount", "Comment" };

        /// <summary>
        /// Enabled flags written by ControlsState. Menu items and outside controls take their state
        /// from these, not from the grid.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportListControlState = new CommonLib.WinForm.ControlState(true, true);

        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private ToolStripMenuItem _ControlPrintList;

        /// <summary>
        /// Both flags start true, and the designer attaches the context menu. No DoubleClick
        /// handler is attached until the DoubleClickEdit setter runs.
        /// </summary>
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column that ControlsSize stretches. An empty name or an unknown column skips
        /// the resize.
        /// </summary>
        private string _AdjustedColumnSize = String.Empty;

        private string[] _VisibleColumns = DefaultColumns;


        /// <summary>
        /// Carries the id that GetId returns for the selected row, or whatever GetSelectedRowId
        /// gives when nothing is selected.
        /// </summary>
        public class SelectionChangedEventArgs : System.EventArgs
        {
            private int _Id;

            /// <param name="Id"></param>
            public SelectionChangedEventArgs(int Id)
            {
                _Id = Id;
            }

            public int Id
            {
                get { return _Id; }
            }

        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void SelectionChangedEventHandler(
                Object sender, SelectionChangedEventArgs e);

        /// <summary>
        /// Raised from Grid_List_SelectionChanged, before ControlsState runs.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        /// <param name="e"></param>
        protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // With no subscribers the delegate is null, so the call is skipped.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }



        public MeterTypeListCtrl()
        {
            // The designer controls are created first, and the paint styles are applied to the
            // finished control after that.
            InitializeComponent();
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
        }



        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set
            {
                _ShowContextMenuStrip = value;
                // Turning this off only detaches the menu from the grid. The menu object and its
                // handlers stay in place.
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
                // Every assignment of true adds another subscription. Setting true twice makes one
                // double click call Menu_Edit_Click twice, and each false removes one
                // subscription.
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
                // Subscribes the new control's Click. A control assigned earlier is not
                // unsubscribed, so it still triggers Menu_Add_Click.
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

        /// <summary>
        /// Always read live from the grid selection. Values assigned to it are ignored.
        /// </summary>
        public int Id
        {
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


        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Re-runs the column stretch so AdjustedColumnSize fills the new width.
            ControlsSize();
        }



        private void ControlsState()
        {
            AddControlState.Enabled = true;

            // Edit is enabled only when the grid has rows. For example, a file with no meter types
            // leaves Add enabled and Edit, Delete and Print disabled.
            if (Grid_List.Rows.Count > 0)
            {
                EditControlState.Enabled = true;
            }
            else
            {
                EditControlState.Enabled = false;
            }

            // Delete and print follow the same rule as edit, since each needs at least one row.
            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportListControlState.Enabled = EditControlState.Enabled;

            // Outside controls are updated only if they were assigned. Unassigned ones are left
            // alone.
            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintList != null) ControlPrintList.Enabled = ReportListControlState.Enabled;
        }

        private void ControlsSize()
        {

            // Skipped in the designer and while the database is closed. Before CreateDataSet the
            // DataSet has no tables, so the next check also guards Tables[0].
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {

                // IndexOf returns -1 for a missing name, including the default empty string, so
                // the resize only runs for a real column.
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }

        }
        #region Events



        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {


        }



        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {

            // Fires when CreateDataSet or RefreshList toggles Grid_List.Visible. Column visibility
            // is applied only once the query is active.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active() )
                {
                    // An empty VisibleColumns array falls back to DefaultColumns. Id and Id_File
                    // are bound but not in the default list.
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }


        #endregion Events

        public void CreateDataSet()
        {
            // The SQL line count is the guard, so only the first call builds and opens the query.
            // Later calls do nothing.
            if (Query_List.Sql.Lines.Count == 0)
            {
                // The grid stays hidden while it is bound and styled. The later Visible=true
                // raises VisibleChanged, which applies the visible columns.
                Grid_List.Visible = false;

                //                                    0         1      2          3            4          5
                Query_List.Sql.Lines.Add("SELECT [PROPERTYDESCMETERTYPE].[Id], [PROPERTYDESCMETERTYPE].[Id_File], [PROPERTYDESCMETERTYPE].[Title], [PROPERTYDESCMETERTYPE].[Unit], [PROPERTYDESCMETERTYPE].[DigitCount], [PROPERTYDESCMETERTYPE].[Comment]");

                Query_List.Sql.Lines.Add("FROM [PROPERTYDESCMETERTYPE]");

                // Placeholder filter. RefreshList replaces this line through ReplaceWhereLine
                // before each reload.
                Query_List.Sql.Lines.Add("WHERE [PROPERTYDESCMETERTYPE].[Id]=-1");

                Query_List.Open();

                // Binding creates grid columns named after the SELECT fields, so the
                // Columns["Title"] lookups below depend on that column list.
                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Title"].HeaderText = "Titre";
                Grid_List.Columns["Title"].Width = 300;
                Grid_List.Columns["Unit"].HeaderText = "Unité";
                Grid_List.Columns["Unit"].Width = 70;
                Grid_List.Columns["DigitCount"].HeaderText = "Décimales";
                Grid_List.Columns["DigitCount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid_List.Columns["DigitCount"].Width = 80;
                Grid_List.Columns["Comment"].HeaderText = "Commentaire";
                Grid_List.Columns["Comment"].Width = 1000;

                // Rows are sorted by Title ascending at creation.
                Grid_List.Sort(Grid_List.Columns["Title"], ListSortDirection.Ascending);

                Grid_List.Visible = true;
            }
        }

        public void RefreshList(int AId)
        {
            // si la connection est ouverte
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // The query is set up on the first refresh if CreateDataSet has not run yet.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // Limits the list to meter types whose Id_File matches AppData.Id_File.
                    string WhereLine = "WHERE [PROPERTYDESCMETERTYPE].[Id_File]=" + AppData.Id_File.ToString();
                    Query_List.ReplaceWhereLine(WhereLine);

                    Query_List.Refresh();

                    // Edits only the in-memory DataSet rows. Each CRLF pair in Comment becomes a
                    // space, so "a\r\nb" shows as "a b", while a lone "\n" stays.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        Query_List.DataSet.Tables[0].Rows[i]["Comment"] = Query_List.DataSet.Tables[0].Rows[i]["Comment"].ToString().Replace("\r\n", " ");
                    }

                    // on se depalce et on selectionne la cellule voulue
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId).ToString();

                    // Selection has already been moved to AId by MoveToIndex. Showing the grid now
                    // reapplies visible columns through Grid_List_VisibleChanged.
                    Grid_List.Visible = true;

                }
            }

            // These run even when the database is closed, so with an empty grid the edit, delete
            // and print actions end up disabled.
            ControlsState();

            ControlsSize();
        }

        /// <returns></returns>
        public int GetId()
        {
            // Reads the id of the selected grid row through the shared grid helper.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }



        #region Events

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Menu items are synced only at open time, from the flags ControlsState last computed.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_List.Enabled = ReportListControlState.Enabled;
        }


        
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Add_Click(object sender, EventArgs e)
        {
           
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // The handler checks EditControlState, because it can also be reached by double click
            // or an outside control that bypasses the menu's enabled state.
            if (EditControlState.Enabled)
            {
               
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            DialogResult Response;

            // Nothing is deleted unless the user answers Yes.
            Response = MessageBox.Show("Souhaitez-vous supprimer ce type de compteur ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (Response == DialogResult.Yes)
            {
                // Deletes the selected row's id, then reloads with -1 as the row passed to
                // MoveToIndex.
                Property.Description.Meter.Type.Delete(DataBaseLib.DataGrid.GetSelectedRowId(Grid_List));
                RefreshList(-1);
            }
        }

      
    
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Report_List_Click(object sender, EventArgs e)
        {
           

           
        }
        #endregion Events

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            // on declenche l'evement
            OnSelectionChanged(new SelectionChangedEventArgs(GetId()));
            // OnSelectionChanged runs first, so subscribers see the new id before the enabled
            // flags are recomputed.
            ControlsState();
        }
    }
}
