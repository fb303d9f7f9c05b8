/*
 * Lists RENTDETAIL lines in a read-only grid and lets the user add, edit, delete and reorder them
 * from the context menu or from outside controls attached through the Control* properties.
 * CreateDataSet builds the query and binds the grid once. RefreshList then swaps in a WHERE line
 * built from RefId and DetailType, reloads the rows, fills the computed CategoryText column and
 * reselects a given id. Each successful change ends with RefreshList and the Change event.
 * ControlsState derives the enabled flags from the current row; the outside controls get them at
 * once, and the menu items copy them when the menu opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    /// <summary>
    /// Composant pour afficher les lignes de détail d'un loyer (table RENTDETAIL) rattachées à RefId :
    /// un bail (DetailType Lease) ou un appel de loyer (DetailType Rent, lignes RentBase et
    /// RentDetail), dans l'ordre de Pos.
    /// </summary>
    public partial class RentDetailList : UserControl
    {
        /// <summary>
        /// Holds both the SQL lines and the DataSet the grid is bound to; it has no table until
        /// CreateDataSet has run, which RefreshList, ControlsSize and IsEmpty test for.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
        /// <summary>
        /// Used when VisibleColumns is empty; _VisibleColumns also starts out as this same array
        /// object.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "Title", "CategoryText", "Amount" };

        /// <summary>
        /// Written only by ControlsState and read by ContextMenu_Opening and Menu_Edit_Click, so
        /// the menu, the outside controls and the double-click all follow one set of flags.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState LineUpControlState = new CommonLib.WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState LineDownControlState = new CommonLib.WinForm.ControlState(true, true);

        /// <summary>
        /// Optional outside controls; assigning one subscribes its Click to the matching menu
        /// handler.
        /// </summary>
        private Control _ControlAdd;
        private Control _ControlEdit;
        private Control _ControlDelete;
        private Control _ControlLineUp;
        private Control _ControlLineDown;

        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        /// <summary>
        /// Name of the column that ControlsSize stretches to the grid width.
        /// </summary>
        private string _AdjustedColumnSize = "Title";
        private string[] _VisibleColumns = DefaultColumns;

        /// <summary>
        /// Stays -1 until set, and RefreshList then queries Id_Ref=-1.
        /// </summary>
        private int _RefId = -1;
        private Rent.Detail.Type.Item _DetailType = Rent.Detail.Type.Item.Lease;

        public delegate void ChangeHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after a line was added, edited, deleted or moved from this list.
        /// </summary>
        public event ChangeHandler Change;

        /// <summary>
        /// The null test is needed because an event with no subscribers is null.
        /// </summary>
        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
                Change(this, e);
        }

        public RentDetailList()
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
        /// False only detaches the menu from the grid; its handlers can still be reached through
        /// the outside controls.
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
        /// The initial true value attaches nothing; double-click editing starts only once this
        /// setter runs with true.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set
            {
                _DoubleClickEdit = value;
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
                // Assigning null only clears the field.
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

        public Control ControlLineUp
        {
            get { return _ControlLineUp; }
            set
            {
                _ControlLineUp = value;
                if (value != null) ControlLineUp.Click += Menu_LineUp_Click;
            }
        }

        public Control ControlLineDown
        {
            get { return _ControlLineDown; }
            set
            {
                _ControlLineDown = value;
                if (value != null) ControlLineDown.Click += Menu_LineDown_Click;
            }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// Applied each time the grid becomes visible; an empty array falls back to DefaultColumns.
        /// </summary>
        public string[] VisibleColumns
        {
            get { return _VisibleColumns; }
            set { _VisibleColumns = value; }
        }

        /// <summary>
        /// Id of the lease or rent call the lines belong to (RENTDETAIL.Id_Ref).
        /// </summary>
        public int RefId
        {
            get { return _RefId; }
            set { _RefId = value; }
        }

        /// <summary>
        /// Rent lists the RentBase and RentDetail lines of a call; a line added there is a
        /// RentDetail line.
        /// </summary>
        public Rent.Detail.Type.Item DetailType
        {
            get { return _DetailType; }
            set { _DetailType = value; }
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the AdjustedColumnSize column filling the new width.
            ControlsSize();
        }

        /// <summary>
        /// Example with 3 rows: on index 0, Edit, Delete and LineDown are on but LineUp is off (0
        /// &gt; 0 fails); on index 2, LineUp is on and LineDown is off (2 &lt; 2 fails). On an
        /// empty list only Add stays on.
        /// </summary>
        private void ControlsState()
        {
            int lIndex = Grid_List.CurrentRow != null ? Grid_List.CurrentRow.Index : -1;

            AddControlState.Enabled = true;
            EditControlState.Enabled = Grid_List.Rows.Count > 0 && lIndex != -1;
            DeleteControlState.Enabled = EditControlState.Enabled;
            LineUpControlState.Enabled = EditControlState.Enabled && lIndex > 0;
            LineDownControlState.Enabled = EditControlState.Enabled && lIndex < Grid_List.Rows.Count - 1;

            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlLineUp != null) ControlLineUp.Enabled = LineUpControlState.Enabled;
            if (ControlLineDown != null) ControlLineDown.Enabled = LineDownControlState.Enabled;
        }

        private void ControlsSize()
        {
            // Does nothing in the designer, with a closed database, before CreateDataSet, or when
            // the named column is not in the table.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }

        #region Alimentation de la liste

        public void CreateDataSet()
        {
            // The test on the SQL lines makes this run only once; the grid is hidden while its
            // columns are set up.
            if (Query_List.Sql.Lines.Count == 0)
            {
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [RENTDETAIL].[Id], [RENTDETAIL].[Id_File], [RENTDETAIL].[Id_Ref], [RENTDETAIL].[Pos], [RENTDETAIL].[DetailType], [RENTDETAIL].[Title], [RENTDETAIL].[Category], [RENTDETAIL].[Amount], [RENTDETAIL].[CanProportionally], [RENTDETAIL].[Comment]");
                Query_List.Sql.Lines.Add("FROM [RENTDETAIL]");
                // The -1 filter only builds the columns; RefreshList replaces this WHERE line.
                Query_List.Sql.Lines.Add("WHERE [RENTDETAIL].[Id]=-1");
                Query_List.Open();

                // Added after Open, so it exists only in the DataTable and not in the SQL;
                // RefreshList fills it for every row.
                Query_List.DataSet.Tables[0].Columns.Add("CategoryText", System.Type.GetType("System.String"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];

                DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular), true);

                Grid_List.Columns["Title"].HeaderText = "Désignation";
                Grid_List.Columns["Title"].Width = 200;
                Grid_List.Columns["CategoryText"].HeaderText = "Catégorie";
                Grid_List.Columns["CategoryText"].Width = 80;
                Grid_List.Columns["Amount"].HeaderText = "Montant";
                Grid_List.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid_List.Columns["Amount"].Width = 90;

                // The order of the lines is their Pos, set with LineUp and LineDown.
                Grid_List.Sort(Grid_List.Columns["Pos"], ListSortDirection.Ascending);
                DataBaseLib.DataGrid.DisableColumnSort(Grid_List);

                Grid_List.Visible = true;
            }
        }

        public void RefreshList()
        {
            RefreshList(GetId());
        }

        /// <summary>
        /// AId is the id to reselect after the reload; callers pass -1 after a delete, when there
        /// is nothing to select.
        /// </summary>
        public void RefreshList(int AId)
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Allows RefreshList to be the first call: the dataset is built on demand.
                if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    Grid_List.Visible = false;

                    // The currency format is set again on each refresh from the current culture
                    // settings.
                    Grid_List.Columns["Amount"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();

                    // Example with RefId 12: in Rent mode this gives Id_Ref=12 AND
                    // (DetailType=RentBase OR DetailType=RentDetail), while in Lease mode it gives
                    // Id_Ref=12 AND DetailType=Lease, each type written as its integer value.
                    string Wh = "WHERE [RENTDETAIL].[Id_Ref]=" + RefId.ToString();
                    if (DetailType == Rent.Detail.Type.Item.Rent)
                        Wh += " AND ([RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType]=" + Convert.ToInt32(Rent.Detail.Type.Item.RentDetail).ToString() + ")";
                    else
                        Wh += " AND [RENTDETAIL].[DetailType]=" + Convert.ToInt32(DetailType).ToString();

                    // Replaces the Id=-1 placeholder line, or the previous filter.
                    Query_List.ReplaceWhereLine(Wh);
                    Query_List.Refresh();

                    // Refresh reloads the rows, so the category text must be filled in again each
                    // time from the stored Category number.
                    for (int i = 0; i < Query_List.DataSet.Tables[0].Rows.Count; i++)
                    {
                        System.Data.DataRow Row = Query_List.DataSet.Tables[0].Rows[i];
                        Row["CategoryText"] = Rent.Detail.Category.Type.ToString((Rent.Detail.Category.Type.Item)Convert.ToInt32(Row["Category"]));
                    }

                    // Moves the grid back to the row whose id is AId.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId);

                    Grid_List.Visible = true;
                }
            }

            // These two run even when the database is closed, so the buttons still follow the
            // grid's current rows.
            ControlsState();
            ControlsSize();
        }

        public bool IsEmpty()
        {
            // True before CreateDataSet has built the table as well as when the filter matches no
            // line.
            return Query_List.DataSet.Tables.Count == 0 || Query_List.DataSet.Tables[0].Rows.Count == 0;
        }

        public int GetId()
        {
            // Reads the id of the selected grid row; the edit and delete handlers act on this id.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Swaps the Pos of the selected line with the line ADirection rows away (-1 above, +1
        /// below).
        /// </summary>
        private void MoveLine(int ADirection)
        {
            int lIndex = Grid_List.CurrentRow != null ? Grid_List.CurrentRow.Index : -1;
            int lOther = lIndex + ADirection;
            // The bounds test makes LineUp on the first row and LineDown on the last row do
            // nothing.
            if (lIndex != -1 && lOther >= 0 && lOther < Grid_List.Rows.Count)
            {
                int lId = DataBaseLib.DataGrid.GetRowId(Grid_List, lIndex);
                int lOtherId = DataBaseLib.DataGrid.GetRowId(Grid_List, lOther);
                // Example: the current line has Pos 20 and the one above has Pos 10; after the two
                // writes they hold 10 and 20, so only these two lines change and all other Pos
                // values stay as they are.
                object lPos = Grid_List.Rows[lIndex].Cells["Pos"].Value;
                object lOtherPos = Grid_List.Rows[lOther].Cells["Pos"].Value;
                DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Pos", lId, lOtherPos);
                DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Pos", lOtherId, lPos);
                // Reloading by lId keeps the selection on the moved line at its new place.
                RefreshList(lId);
                OnChange(EventArgs.Empty);
            }
        }

        #endregion

        #region Evènements

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            // Runs each time the grid is shown, including the end of CreateDataSet and
            // RefreshList, so column visibility and width are applied again after every load.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.Active())
                {
                    if (VisibleColumns.Length > 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                    else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                    ControlsSize();
                }
            }
        }

        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Copies the flags computed at the last selection change or refresh.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_LineUp.Enabled = LineUpControlState.Enabled;
            Menu_LineDown.Enabled = LineDownControlState.Enabled;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            // -1 opens the dialog for a new line; through ref it returns the new id, which
            // RefreshList then selects.
            int lId = -1;
            if (Rent.Detail.EditDlg(ref lId, RefId, DetailType == Rent.Detail.Type.Item.Rent ? Rent.Detail.Type.Item.RentDetail : DetailType))
            {
                RefreshList(lId);
                OnChange(EventArgs.Empty);
            }
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
            // A double-click still arrives on an empty list, so the state is checked here too.
            if (EditControlState.Enabled)
            {
                int lId = GetId();
                // The type comes from the selected row, so in Rent mode a RentBase line is edited
                // as RentBase and not as a new RentDetail.
                Rent.Detail.Type.Item lType = (Rent.Detail.Type.Item)Convert.ToInt32(DataBaseLib.DataGrid.GetSelectedRowValue(Grid_List, "DetailType"));
                if (Rent.Detail.EditDlg(ref lId, RefId, lType))
                {
                    RefreshList(lId);
                    OnChange(EventArgs.Empty);
                }
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer cette ligne ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // After the user confirms, the selected line is deleted; RefreshList(-1) then
                // reloads with no row to reselect, and Change is raised.
                Rent.Detail.Delete(GetId());
                RefreshList(-1);
                OnChange(EventArgs.Empty);
            }
        }

        private void Menu_LineUp_Click(object sender, EventArgs e)
        {
            MoveLine(-1);
        }

        private void Menu_LineDown_Click(object sender, EventArgs e)
        {
            MoveLine(1);
        }

        #endregion
    }
}
