/*
 * Lists the files attached to a record, keeps each file compressed on disk, and lets the user add,
 * delete, open, save or hand off the selected one. Rows live in the DOCUMENTFILE table, filtered
 * by Id_File, Id_Ref and the control's Tag. Content lives in DataFilesPath() as "file<Id>.f", so
 * every action pairs a table operation with a file operation named from the row Id. RefreshList
 * builds the query once through CreateDataSet and afterwards only swaps its WHERE line. After each
 * load, ControlsState turns the row count and Id_Ref into enabled flags, which the title-bar
 * buttons and linked outside controls follow, and the context menu follows when it opens. The
 * static Delete, DeleteUserFile and Copy work on the same table and folder without an instance.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using CommonLib;
using Font = System.Drawing.Font;
using AppLib;
using GfxLib;
using CompressLib;
using static DataBaseLib.DB;
using DataBaseLib;
using static Ctrls.Properties;
using GlassCtrl;
using Microsoft.Win32;
using System.Reflection;

#endregion

namespace MiscCtrl
{
    public partial class Ged_Files : UserControl
    {

        /// <summary>
        /// Fallback column list, used whenever VisibleColumns is set to an empty array; these four
        /// names are also the columns CreateDataSet and ControlsSize size by name.
        /// </summary>
        [Description("Colonnes visibles")]
        private static string[] DefaultColumns = new string[] { "FileIcon", "FileName", "FileType", "FileSize" };

        /// <summary>
        /// Built once by CreateDataSet; later loads only replace its WHERE line and refresh it.
        /// </summary>
        private QueryDataSet Query_List = new QueryDataSet();

        /// <summary>
        /// Used only by the INSERT in Menu_Add_Click, so the host must give it an open connection
        /// before a file is added. Reading, deleting and refreshing go through DataBaseLib.DB
        /// instead.
        /// </summary>
        public SQLiteConnection DBConnection = new SQLiteConnection();

        /// <summary>
        /// Filter value for the Id_File column in the query, the insert and GetLastId; -1 until the
        /// host sets it.
        /// </summary>
        public int Id_File = -1;

        /// <summary>
        /// Filter value for the Id_Ref column. At -1 the add action is disabled unless AcceptNoRef
        /// is set, and with ShowAllIfNoRef the Id_Ref condition is dropped from the query.
        /// </summary>
        public int Id_Ref = -1;

        /// <summary>
        /// Together with DragDrop, this counts left-button mouse moves so a drag starts only on the
        /// third move; CellMouseUp clears both.
        /// </summary>
        private bool BeginDrag = false;
        private bool DragDrop = false;

        #region Design Properties

        #region ControlState

        /// <summary>
        /// Each ControlState below holds the Enabled/Visible pair for one action. ControlsState
        /// recomputes Enabled; Visible stays as the designer or host set it.
        /// </summary>
        [Description("Etat du controle d'ajout")]
        private ControlState _ControlAddState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlAddState { get { return _ControlAddState; } set { _ControlAddState = value; } }

        [Description("Etat du controle de modification")]
        private ControlState _ControlEditState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEditState { get { return _ControlEditState; } set { _ControlEditState = value; } }

        [Description("Etat du controle de suppression")]
        private ControlState _ControlDeleteState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlDeleteState { get { return _ControlDeleteState; } set { _ControlDeleteState = value; } }

        [Description("Etat du controle d'exécution")]
        private ControlState _ControlExecuteState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlExecuteState { get { return _ControlExecuteState; } set { _ControlExecuteState = value; } }

        [Description("Etat du controle de sauvegarde")]
        private ControlState _ControlSaveState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlSaveState { get { return _ControlSaveState; } set { _ControlSaveState = value; } }

        [Description("Etat du controle d'envoi par email")]
        private ControlState _ControlEmailState = new ControlState();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlState ControlEmailState { get { return _ControlEmailState; } set { _ControlEmailState = value; } }

        #endregion

        #region ControlLink

        /// <summary>
        /// Linked outside controls let a host place its own buttons for these actions.
        /// </summary>
        [Description("Liaison avec le controle d'ajout")]
        private Control _ControlAdd = null;
        /// <summary>
        /// Setting a control hooks its Click to the same handler as the built-in add button, so it
        /// follows the same ReadOnly and Id_Ref rules.
        /// </summary>
        public Control ControlAdd { get { return _ControlAdd; } set { _ControlAdd = value; if (value != null) ControlAdd.Click += new EventHandler(Menu_Add_Click); } }

        [Description("Liaison avec le controle de modification")]
        private Control _ControlEdit = null;
        /// <summary>
        /// No Click handler is attached here; ControlsState only enables and shows it when the grid
        /// has rows.
        /// </summary>
        public Control ControlEdit { get { return _ControlEdit; } set { _ControlEdit = value; } }

        [Description("Liaison avec le controle de suppression")]
        private Control _ControlDelete = null;
        public Control ControlDelete { get { return _ControlDelete; } set { _ControlDelete = value; if (value != null) ControlDelete.Click += new EventHandler(Menu_Delete_Click); } }

        [Description("Liaison avec le controle d'exécution")]
        private Control _ControlExecute = null;
        public Control ControlExecute { get { return _ControlExecute; } set { _ControlExecute = value; if (value != null) ControlExecute.Click += new EventHandler(Menu_Execute_Click); } }

        [Description("Liaison avec le controle de sauvegarde")]
        private Control _ControlSave = null;
        public Control ControlSave { get { return _ControlSave; } set { _ControlSave = value; if (value != null) ControlSave.Click += new EventHandler(Menu_Save_Click); } }

        [Description("Liaison avec le controle d'envoi par email")]
        private Control _ControlEmail = null;
        /// <summary>
        /// Only stored; nothing in this class attaches a handler to it or changes its state.
        /// </summary>
        public Control ControlEmail { get { return _ControlEmail; } set { _ControlEmail = value; } }

        #endregion

        #region Title

        [Description("Titre")]
        public string Title 
        { 
            get 
            { 
                return Lab_Title.Text; 
            } 
            set 
            {
                // Writes straight through to the title label, so the title is visible only while
                // ButtonsBarVisible keeps Pan_Title shown.
                Lab_Title.Text = value; 
            } 
        } 

        #endregion

        #region Comportement
        [Description("Lecture seule")]
        private bool _ReadOnly = false;
        /// <summary>
        /// Hides the add and delete buttons, their menu items and the separator between them.
        /// Menu_Add_Click and Menu_Delete_Click also test _ReadOnly, so both actions stay blocked
        /// even if ControlsState later makes a button visible again.
        /// </summary>
        public bool ReadOnly { get { return _ReadOnly; } set { _ReadOnly = value; Btn_Add.Visible = !value; Btn_Delete.Visible = !value; Menu_Add.Visible = !value; Menu_Delete.Visible = !value; MenuStrip_File_Sep1.Visible = !value; } }

        [Description("Accepte un Id_Ref à -1")]
        private bool _AcceptNoRef = false;
        public bool AcceptNoRef { get { return _AcceptNoRef; } set { _AcceptNoRef = value; } }

        [Description("Voir tout si Id_Ref à -1")]
        private bool _ShowAllIfNoRef = false;
        /// <summary>
        /// Used only when Id_Ref is -1. The WHERE clause then keeps just the Id_File and Tag
        /// conditions, listing every row of that Id_File.
        /// </summary>
        public bool ShowAllIfNoRef { get { return _ShowAllIfNoRef; } set { _ShowAllIfNoRef = value; } }
        #endregion

        #region Visible

        [Description("Visibilité de la barre de boutons")]
        private bool _ButtonsBarVisible = true;
        /// <summary>
        /// Pan_Title holds the five image buttons and the title label, so this hides all of them
        /// together.
        /// </summary>
        public bool ButtonsBarVisible { get { return _ButtonsBarVisible; } set { _ButtonsBarVisible = value; Pan_Title.Visible = value; } }

        #endregion

        #region Appearance

        [Description("Colonne remplissante")]
        private string _AdjustedColumnSize = "FileName";
        public string AdjustedColumnSize { get { return _AdjustedColumnSize; } set { _AdjustedColumnSize = value; } }

        /// <summary>
        /// Starts as the same array instance as DefaultColumns.
        /// </summary>
        private string[] _VisibleColumns = DefaultColumns;
        public string[] VisibleColumns { get { return _VisibleColumns; } set { _VisibleColumns = value; } }


        [Description("Retourne le nombre de ligne")]
        [System.ComponentModel.Browsable(false)]
        public int RowCount
        {
            get
            {
                return GetRowCount();
            }
            // Assignments are ignored; the value always comes from the grid.
            set
            {
            }
        }

        [Description("Taille de la ligne de l'entête")]
        private int _RowHeaderHeight = 30;
        /// <summary>
        /// Stored unscaled and multiplied by the screen scale factor on every read, so a DPI change
        /// is picked up at the next CreateDataSet.
        /// </summary>
        public int RowHeaderHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); } set { _RowHeaderHeight = value; } }

        [Description("Taille des lignes de la liste")]
        private int _RowsHeight = 30;
        public int RowsHeight { get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); } set { _RowsHeight = value; } }

        [Description("Police du texte de la ligne de l'entête")]
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        public Font RowHeaderFont { get { return _RowHeaderFont; } set { _RowHeaderFont = value; } }

        [Description("Police du texte des lignes de la liste")]
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);
        public Font RowsFont { get { return _RowsFont; } set { _RowsFont = value; } }

        #endregion
        #endregion

        #region Méthodes d'initialisation
        public Ged_Files()
        {
            InitializeComponent();
            // Double buffering with all painting in WM_PAINT keeps the control from flickering
            // while the grid is hidden and shown during reloads.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Tag takes part in every query and insert through Tag.ToString(), giving the value 1
            // by default; a host must set another Tag before the first load to work with a
            // different group of rows.
            Tag = 1;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs before any data is loaded, so on first display every action that needs rows
            // starts disabled.
            ControlsState();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ControlsSize();
        }
        #endregion

        #region Gestion des états

        #region ControlsState()
        private void ControlsState()
        {

            #region Etats des controles dans le panel
            // Adding needs a record to attach to, so the add action is disabled when Id_Ref is -1
            // unless AcceptNoRef allows unattached rows.
            if (Id_Ref == -1 && !AcceptNoRef)
            {
                ControlAddState.Enabled = false;
            }
            else
            {
                ControlAddState.Enabled = true;
            }
            // Every action other than add acts on a selected row, so all of them share one rule:
            // enabled only while the grid has rows.
            if (Grid_List.Rows.Count > 0)
            {
                ControlEditState.Enabled = true;
                ControlDeleteState.Enabled = true;
                ControlExecuteState.Enabled = true;
                ControlSaveState.Enabled = true;
                ControlEmailState.Enabled = true;
            }
            else
            {
                ControlEditState.Enabled = false;
                ControlDeleteState.Enabled = false;
                ControlExecuteState.Enabled = false;
                ControlSaveState.Enabled = false;
                ControlEmailState.Enabled = false;
            }
            #endregion

            #region Etats des controles à l'extérieur du panel
            // Linked controls are only updated when set. Their Visible comes from the state
            // objects, which this method never changes.
            if (ControlAdd != null)
            {
                ControlAdd.Enabled = ControlAddState.Enabled;
                ControlAdd.Visible = ControlAddState.Visible;
            }
            if (ControlEdit != null)
            {
                ControlEdit.Enabled = ControlEditState.Enabled;
                ControlEdit.Visible = ControlEditState.Visible;
            }
            if (ControlDelete != null)
            {
                ControlDelete.Enabled = ControlDeleteState.Enabled;
                ControlDelete.Visible = ControlDeleteState.Visible;
            }
            if (ControlExecute != null)
            {
                ControlExecute.Enabled = ControlExecuteState.Enabled;
                ControlExecute.Visible = ControlExecuteState.Visible;
            }
            if (ControlSave != null)
            {
                ControlSave.Enabled = ControlSaveState.Enabled;
                ControlSave.Visible = ControlSaveState.Visible;
            }
            #endregion

            #region Propag Matéielle/Electronique
            // The title-bar buttons mirror the same states. Menu_Execute_Click tests
            // Btn_Execute.Enabled, so this line also decides whether double-clicking the grid
            // opens a file.
            Btn_Add.Enabled = ControlAddState.Enabled;
            Btn_Add.Visible = ControlAddState.Visible;
            Btn_Delete.Enabled = ControlDeleteState.Enabled;
            Btn_Delete.Visible = ControlDeleteState.Visible;
            Btn_Execute.Enabled = ControlExecuteState.Enabled;
            Btn_Execute.Visible = ControlExecuteState.Visible;
            Btn_Save.Enabled = ControlSaveState.Enabled;
            Btn_Save.Visible = ControlSaveState.Visible;
            #endregion
        }
        #endregion

        #region ControlsSize()
        private void ControlsSize()
        {
            // Column widths can only be set once CreateDataSet has loaded the table and generated
            // the columns, so each guard skips resizing until then.
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    if (Query_List.DataSet.Tables.Count > 0)
                    {
                        if (Grid_List.Columns.Count > 0)
                        {
                            // The icon and size columns keep fixed widths. Two thirds of the
                            // remaining width, by integer division, go to FileName, and FileType
                            // takes the rest. For a 451-pixel display with widths 30 and 80, tmp
                            // is 341, FileName gets 226 and FileType gets 115.
                            int tmp = Grid_List.DisplayRectangle.Width - Grid_List.Columns["FileIcon"].Width - Grid_List.Columns["FileSize"].Width;
                            Grid_List.Columns["FileName"].Width = (tmp / 3) * 2;
                            Grid_List.Columns["FileType"].Width = Grid_List.DisplayRectangle.Width - Grid_List.Columns["FileName"].Width - Grid_List.Columns["FileIcon"].Width - Grid_List.Columns["FileSize"].Width;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Datagrid

        public void RefreshData(int AId)
        {
            // Public entry point for hosts; AId is the row Id to select after the reload.
            RefreshList(AId);
        }

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // Painting is skipped while the grid is hidden during a reload.
                    if (Grid_List.Visible)
                    {
                        if (e.RowIndex >= 0)
                        {
                            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


                            // A missing Id leaves -1, which is passed on to GetImage.
                            int IdReference = -1;
                            if (e.RowIndex >= 0 && Grid_List.Rows[e.RowIndex].Cells["Id"].Value != DBNull.Value)
                                IdReference = Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["Id"].Value);

                            // Only the icon cell is custom-drawn; every other cell falls through
                            // to the grid's default painting.
                            if (Grid_List.Columns["FileIcon"].Index == e.ColumnIndex && e.RowIndex >= 0)
                            {
                                e.Handled = false;
                                // The icon is read from the FileIcon column of DOCUMENTFILE on
                                // each paint of the cell and stretched to the whole cell bounds.
                                Image img = DataBaseLib.DB.Direct.GetImage("DOCUMENTFILE", "FileIcon", IdReference);
                                if (img != null)
                                    e.Graphics.DrawImage(img, e.CellBounds);
                                // Marking the event handled stops the grid from painting the raw
                                // blob value over the image.
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        private void Grid_List_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    if (Query_List.Active())
                    {
                        // Setting the DataSource regenerates columns, so visibility and widths are
                        // reapplied each time the grid becomes visible while the query is open.
                        if (VisibleColumns.Length != 0)
                            DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                        else
                            DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
                        ControlsSize();
                    }
                }
            }
        }

        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the execute handler, which does nothing while Btn_Execute is disabled,
            // for example when the grid is empty.
            Menu_Execute_Click(sender, e);
        }

        private void Grid_List_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            BeginDrag = false;
            DragDrop = false;
        }

        private void Grid_List_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Recomputes the enabled flags on each click, so the buttons follow the current row
            // count before any menu or button is used.
            ControlsState();
        }

        private void Grid_List_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && DragDrop)
            {
                // The payload is the text "*GedFile#<Id>#" carrying the selected row Id, offered
                // as a copy for a drop target to parse.
                Grid_List.DoDragDrop("*GedFile#" + GetId().ToString() + "#", DragDropEffects.Copy);
                DragDrop = false;
            }
            else
            if (e.Button == MouseButtons.Left && BeginDrag && !DragDrop)
            {
                // The second left-button move arms the drag. The third move, caught by the first
                // branch, starts it.
                DragDrop = true;
            }
            else
                if (e.Button == MouseButtons.Left && !BeginDrag)
                {
                    BeginDrag = true;
                }
        }

        public void CreateDataSet()
        {
            // The SQL is built only once; later calls find lines present and return without
            // reloading. RefreshList changes the filter afterwards through ReplaceWhereLine.
            if (Query_List.Sql.Lines.Count == 0)
            {
                // Kept hidden while columns are generated and configured, then shown at the end,
                // which also fires Grid_List_VisibleChanged with the query open.
                Grid_List.Visible = false;

                Query_List.Sql.Lines.Add("SELECT [DOCUMENTFILE].[Id], [DOCUMENTFILE].[Id_File], [DOCUMENTFILE].[Id_Ref], [DOCUMENTFILE].[Tag], [DOCUMENTFILE].[FileIcon], [DOCUMENTFILE].[FileName], [DOCUMENTFILE].[FileType], [DOCUMENTFILE].[FileSize]");
                Query_List.Sql.Lines.Add("FROM [DOCUMENTFILE]");
                // The Id_Ref condition is left out only when ShowAllIfNoRef is set and Id_Ref is
                // -1. For example, Id_File 5, Id_Ref 12 and Tag 1 give "WHERE
                // [DOCUMENTFILE].[Id_File]=5 AND [DOCUMENTFILE].[Id_Ref]=12 AND
                // [DOCUMENTFILE].[Tag]=1".
                Query_List.Sql.Lines.Add("WHERE [DOCUMENTFILE].[Id_File]=" + Id_File.ToString() + (ShowAllIfNoRef && Id_Ref == -1 ? "" : " AND [DOCUMENTFILE].[Id_Ref]=" + Id_Ref.ToString()) + " AND [DOCUMENTFILE].[Tag]=" + Tag.ToString());

                Query_List.Open();
                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);

                Grid_List.Columns["FileIcon"].HeaderText = "";
                // Fixed widths are scaled for the screen; at factor 1 the icon column is 30 and
                // the size column 80 pixels.
                Grid_List.Columns["FileIcon"].Width = GfxLib.Screen.Scale.Factor.ToInt(30);

                Grid_List.Columns["FileSize"].HeaderText = "Taille";
                Grid_List.Columns["FileSize"].Width = GfxLib.Screen.Scale.Factor.ToInt(80);
                Grid_List.Columns["FileSize"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                Grid_List.Columns["FileName"].HeaderText = "Nom";
                // The first layout splits the remaining width evenly between name and type;
                // ControlsSize later changes it to two thirds and one third. At 451 pixels each
                // gets (451 - 30 - 80) / 2 = 170.
                Grid_List.Columns["FileName"].Width = (Grid_List.DisplayRectangle.Width - Grid_List.Columns["FileIcon"].Width - Grid_List.Columns["FileSize"].Width) / 2;

                Grid_List.Columns["FileType"].HeaderText = "Type";
                Grid_List.Columns["FileType"].Width = Grid_List.Columns["FileName"].Width;

                // Rows are listed grouped by file type, in ascending order.
                Grid_List.Sort(Grid_List.Columns["FileType"], ListSortDirection.Ascending);

                if (VisibleColumns.Length != 0)
                    DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                else
                    DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                Grid_List.ShowCellToolTips = false;
                // Header and row heights are set last, from the scaled properties.
                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.RowTemplate.Height = RowsHeight;
                Grid_List.Visible = true;
            }
        }

        public void RefreshList(int AId)
        {
            if (!DesignMode)
            {
                if (DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // The first refresh builds the query, which already opens it with the current
                    // filter; the refresh below then runs once more.
                    if (Query_List.DataSet.Tables.Count == 0) CreateDataSet();
                    if (Query_List.DataSet.Tables.Count > 0)
                    {
                        Grid_List.Visible = false;

                        // The WHERE text is built exactly as in CreateDataSet, so changing
                        // Id_File, Id_Ref, Tag or ShowAllIfNoRef takes effect at the next refresh.
                        Query_List.ReplaceWhereLine("WHERE [DOCUMENTFILE].[Id_File]=" + Id_File.ToString() + (ShowAllIfNoRef && Id_Ref == -1 ? "" : " AND [DOCUMENTFILE].[Id_Ref]=" + Id_Ref.ToString()) + " AND [DOCUMENTFILE].[Tag]=" + Tag.ToString());
                        Query_List.Refresh();

                        // Reselects the row whose Id is AId after the reload; callers in this
                        // class pass -1.
                        DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId).ToString();

                        Grid_List.Visible = true;
                    }
                }
            }
            // These run even in design mode or with the database closed, so RefreshGrid
            // subscribers are notified after every call.
            OnRefreshGrid(new EventArgs());
            ControlsState();
            ControlsSize();
        }

        public int GetId()
        {
            // Reads the Id of the selected grid row through the shared DataGrid helper. Every
            // stored-file path in this class is built from this value.
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        public string GetFileName()
        {
            string res = "";
            // Returns an empty string when nothing is selected.
            if (Grid_List.SelectedRows.Count > 0)
                res = Grid_List.SelectedRows[0].Cells["FileName"].Value.ToString();
            return res;
        }

        /// <summary>
        /// Removes every file row whose Id_Ref is _Id for the given Tag. Each compressed file on
        /// disk is deleted first, while the row Ids can still be read, and then the rows are
        /// removed in one command.
        /// </summary>
        public static void Delete(int _Id, int _Tag)
        {
            DataBaseLib.DB.QueryDataSet Query1 = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
            Query1.Open();
            // The do-while reads the current record before advancing, so the IsEmpty check must
            // come first to avoid reading from an empty result.
            if (!Query1.IsEmpty())
            {
                do
                {
                    Files.DeleteExistingFile(DataBaseLib.Location.DataFilesPath() + "file" + Query1.GetField("Id").ToString() + ".f");
                    Query1.Next();
                }
                while (!Query1.Eof);
            }
            Query1.Close();
            Query1.Dispose();

            DataBaseLib.DB.Command.Delete("DOCUMENTFILE", "Tag=" + _Tag.ToString() + " AND  Id_Ref=" + _Id.ToString());
        }

        /// <summary>
        /// Same as Delete, but matches on Id_File instead of Id_Ref.
        /// </summary>
        public static void DeleteUserFile(int _Id, int _Tag)
        {
            DataBaseLib.DB.QueryDataSet Query1 = new DataBaseLib.DB.QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag=" + _Tag.ToString() + " AND  Id_File=" + _Id.ToString());
            Query1.Open();
            if (!Query1.IsEmpty())
            {
                do
                {
                    Files.DeleteExistingFile(DataBaseLib.Location.DataFilesPath() + "file" + Query1.GetField("Id").ToString() + ".f");
                    Query1.Next();
                }
                while (!Query1.Eof);
            }
            Query1.Close();
            Query1.Dispose();

            DataBaseLib.DB.Command.Delete("DOCUMENTFILE", "Tag=" + _Tag.ToString() + " AND  Id_File=" + _Id.ToString());
        }

        public int GetRowCount()
        {
            return Grid_List.RowCount;
        }

        public static void Copy(int AId_Ref_Source, int AId_Ref_Destination, int ATag)
        {
            int LastId = -1;
            // Duplicates each file row of one Id_Ref to another, with the same Tag, including its
            // stored file.
            QueryDataSet Select = new QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag=" + ATag.ToString() + " AND Id_Ref=" + AId_Ref_Source.ToString());
            Select.Open();
            if (!Select.IsEmpty())
            {
                do
                {
                    // DuplicateRecord returns the new row's Id. That row is then moved to the
                    // destination Id_Ref, and the compressed file is copied under the new Id,
                    // overwriting any file already there.
                    LastId = DataBaseLib.DB.Tools.DuplicateRecord("DOCUMENTFILE", Convert.ToInt32(Select.GetField("Id")));
                    DataBaseLib.DB.Direct.SetField("DOCUMENTFILE", "Id_Ref", LastId, AId_Ref_Destination);
                    CommonLib.Files.Copy(DataBaseLib.Location.DataFilesPath() + "file" + Select.GetField("Id").ToString() + ".f", DataBaseLib.Location.DataFilesPath() + "file" + LastId.ToString() + ".f", true);
                    Select.Next();
                }
                while (!Select.Eof);
            }
            Select.Close();
            Select.Dispose();
        }

        #endregion

        #region Context-Menu & Menus events

        /// <summary>
        /// Gère la sauvegarde temporaire du fichier pour en effectuer l'ouverture
        /// </summary>
        /// <returns>string</returns>
        public string SaveToTempPath()
        {
            string res = "";
            // The temp name is the displayed file name, so two files with the same name share one
            // temp path.
            string TempPath = System.IO.Path.GetTempPath() + GetFileName();
            try
            {
                if (TempPath != "")
                {
                    if (System.IO.File.Exists(TempPath))
                    {
                        // Clearing the attributes first lets an earlier extraction be deleted even
                        // though Menu_Execute_Click marks it read-only.
                        System.IO.File.SetAttributes(TempPath, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(TempPath);
                    }
                    Zip.UnCompressFile(DataBaseLib.Location.DataFilesPath() + "file" + GetId().ToString() + ".f", TempPath, true);
                }
            }
            catch (Exception) { }
            finally { res = TempPath; }
            return res;

        }

        private void ContextMenu_Img_Opening(object sender, CancelEventArgs e)
        {
            // The menu follows the same state objects as the buttons and is updated each time it
            // opens, so it matches the last ControlsState run.
            Menu_Add.Enabled = ControlAddState.Enabled;
            Menu_Add.Visible = ControlAddState.Visible;
            Menu_Delete.Enabled = ControlDeleteState.Enabled;
            Menu_Delete.Visible = ControlDeleteState.Visible;
            Menu_Execute.Enabled = ControlExecuteState.Enabled;
            Menu_Execute.Visible = ControlExecuteState.Visible;
            Menu_Save.Enabled = ControlSaveState.Enabled;
            Menu_Save.Visible = ControlSaveState.Visible;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
            if (!_ReadOnly)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "Sélectionnez un fichier ...";
                dlg.Filter = "Tous les fichiers|*.*";
                dlg.FileName = "*.*";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only the bare file name is stored; the chosen path is used just to read the
                    // file's size, icon and content.
                    string FileName = System.IO.Path.GetFileName(dlg.FileName);
                    string FileType = "inconnu";
                    string FileSize = "-";
                    //Récupérons les informations du fichier
                    FileInfo FI = new FileInfo(dlg.FileName);
                    if (FI != null)
                    {
                        string FileExt = FI.Extension;
                        if (FileExt != null)
                        {
                            // The type description comes from the registry in two steps. The
                            // extension key's default value names a class key, and that key's
                            // default value is the readable description. Any missing step leaves
                            // "inconnu".
                            RegistryKey rk = Registry.ClassesRoot.OpenSubKey(FileExt);
                            if (rk != null)
                            {
                                if (rk.GetValue("") != null)
                                {
                                    String KeyName = rk.GetValue("").ToString();
                                    if ((KeyName != null) && (KeyName != String.Empty))
                                    {
                                        rk = Registry.ClassesRoot.OpenSubKey(KeyName);
                                        if (rk != null)
                                        {
                                            if (rk.GetValue("") != null)
                                            {
                                                FileType = rk.GetValue("").ToString();
                                            }
                                        }
                                    }
                                }
                            }  
                        }

                        string FileMetric = "";
                        float FileTmpSize = FI.Length;
                        // Sizes under 1024 bytes are shown in bytes. Otherwise the size is divided
                        // by 1024 and shown in kilobytes: with up to two decimals below 1000 ko,
                        // and as whole kilobytes with a literal space between digit groups from
                        // 1000 ko up. For example, 1536 bytes give "1.5 ko" with the culture's
                        // decimal separator, and 2,500,000 bytes give "2 441 ko".
                        if (FileTmpSize < 1024)
                        {
                            FileMetric = "# octets"; 
                        } 
                        else if (FileTmpSize / 1024 < 1000) 
                        { 
                            FileMetric = "#.## ko"; 
                            FileTmpSize = FileTmpSize / 1024; 
                        }
                        else if (FileTmpSize / 1024 >= 1000)
                        {
                            FileMetric = "# ### ko";
                            FileTmpSize = FileTmpSize / 1024;
                        }
                        FileSize = FileTmpSize.ToString(FileMetric);
                    }

                    // The hidden Img_NoIcon picture is the fallback. When the shell supplies an
                    // icon, it is placed on a white 32×32 image instead.
                    Image FileIcon = Img_NoIcon.Image;
                    Icon FileAssociatedIcon = Icon.ExtractAssociatedIcon(dlg.FileName);
                    if (FileAssociatedIcon != null)
                        FileIcon = GfxLib.FormatImage.InRectImage(Color.White, 32, 32, "", FileAssociatedIcon.ToBitmap());

                    try
                    {
                        MemoryStream ms = new MemoryStream();
                        // The icon is stored as BMP bytes in the FileIcon column, where
                        // Grid_List_CellPainting reads it back through GetImage.
                        FileIcon.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                        byte[] img = ms.GetBuffer();

                        // The user-supplied values go in as parameters. Tag, Id_Ref and Id_File
                        // are built into the text, and the statement runs on DBConnection rather
                        // than the DataBaseLib connection.
                        SQLiteCommand Request = new SQLiteCommand("INSERT INTO DOCUMENTFILE([FileIcon], [FileName], [FileType], [FileSize], [Tag], [Id_Ref], [Id_File]) VALUES (?, ?, ?, ?, " + Tag.ToString() + ", " + Id_Ref.ToString() + ", " + Id_File.ToString() + ")", DBConnection);
                        Request.Parameters.Add(new SQLiteParameter("FileIcon", System.Data.DbType.Binary, img.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, img));
                        Request.Parameters.Add(new SQLiteParameter("FileName", FileName));
                        Request.Parameters.Add(new SQLiteParameter("FileType", FileType));
                        Request.Parameters.Add(new SQLiteParameter("FileSize", FileSize));
                        Request.ExecuteNonQuery();
                        Request.Dispose();

                        // The new row's Id is looked up with the same three filters, and it names
                        // the compressed file, so the file must be written after the insert.
                        int NewId = DataBaseLib.DB.Command.GetLastId("DOCUMENTFILE", "Id_File=" + Id_File.ToString() + " AND Id_Ref=" + Id_Ref.ToString() + " AND Tag=" + Tag.ToString());

                        // The chosen file is compressed at level 5 into the data folder; this is
                        // the file that execute, save and delete later use.
                        Zip.CompressFile(dlg.FileName, DataBaseLib.Location.DataFilesPath() + "file" + NewId.ToString() + ".f", 5, true);

                    }
                    finally
                    {
                        // The list reloads even when the insert or compression throws. The
                        // exception then still propagates, so AfterAdd is raised only on success.
                        RefreshData(-1);
                    }

                    OnAfterAdd(new EventArgs());
                }
                dlg.Dispose();
                // Raised whether or not the user picked a file, once the dialog has closed.
                OnAddDocClick(e);
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (!_ReadOnly)
            {
                if (MessageBox.Show("Souhaitez-vous supprimer ce fichier ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row goes first. The file path is then built from the same selected row
                    // before RefreshData reloads the grid, and the file is removed only if it
                    // exists.
                    DataBaseLib.DB.Command.DeleteRecord("DOCUMENTFILE", GetId());
                    string TempPath = DataBaseLib.Location.DataFilesPath() + "file" + GetId().ToString() + ".f";
                    if (System.IO.File.Exists(TempPath)) System.IO.File.Delete(TempPath);
                    RefreshData(-1);
                    OnAfterDelete(new EventArgs());
                }
                // Raised whether the user confirmed or not, but never in read-only mode.
                OnDeleteDocClick(e);
            }
        }

        private void Menu_Execute_Click(object sender, EventArgs e)
        {
            // The test is on the title-bar button, so double-clicks and linked controls are
            // blocked by the same rule that disables it.
            if (Btn_Execute.Enabled)
            {
                string TempPath = System.IO.Path.GetTempPath() + GetFileName();
                try
                {
                    if (TempPath != "")
                    {
                        if (System.IO.File.Exists(TempPath))
                        {
                            System.IO.File.SetAttributes(TempPath, System.IO.FileAttributes.Normal);
                            System.IO.File.Delete(TempPath);
                        }
                        Zip.UnCompressFile(DataBaseLib.Location.DataFilesPath() + "file" + GetId().ToString() + ".f", TempPath, true);
                        // The extracted copy is marked read-only. SaveToTempPath, this method and
                        // Menu_ToPdfTab clear that attribute before they replace the file.
                        if (System.IO.File.Exists(TempPath)) System.IO.File.SetAttributes(TempPath, System.IO.FileAttributes.ReadOnly);
                    }
                }
                catch (Exception) { }
                finally { }
                try
                {
                    if (System.IO.File.Exists(TempPath))
                    {
                        // The launched process is not waited on, so the method returns at once.
                        // Process.Start returns null when an already running application takes
                        // the file.
                        Process PR = Process.Start(new ProcessStartInfo(TempPath));
                        if (PR != null) PR.Dispose();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Exécution du fichier impossible !", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                finally { }
            }
        }

        private void Menu_Save_Click(object sender, EventArgs e)
        {
            // The selected file name is offered as the default name in the user's documents
            // folder. An empty result means the dialog was cancelled.
            string TempPath = GetFileName();
            TempPath = CommonLib.Dialog.SaveFile("Enregistrement sous ...", "tous|*.*", Environment.GetFolderPath(Environment.SpecialFolder.Personal), TempPath);
            if (TempPath != "")
            {
                // Not gated by ReadOnly or by the save state, so it runs whenever the handler is
                // reached.
                Zip.UnCompressFile(DataBaseLib.Location.DataFilesPath() + "file" + GetId().ToString() + ".f", TempPath, true);
            }
        }

        private void Menu_ToPdfTab_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous le transfert dans l'onglet PDF ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The file is extracted to the same temp path that SaveToTempPath returns, so
                // ToPdfTab handlers can pick it up there.
                string TempPath = System.IO.Path.GetTempPath() + GetFileName();
                try
                {
                    if (TempPath != "")
                    {
                        if (System.IO.File.Exists(TempPath))
                        {
                            System.IO.File.SetAttributes(TempPath, System.IO.FileAttributes.Normal);
                            System.IO.File.Delete(TempPath);
                        }
                        Zip.UnCompressFile(DataBaseLib.Location.DataFilesPath() + "file" + GetId().ToString() + ".f", TempPath, true);
                    }
                }
                catch (Exception) { }
                finally { }

                // Handlers run synchronously, and the completion message appears after they return
                // even if the extraction failed.
                OnToPdfTab(new EventArgs());
                MessageBox.Show("Transfert dans l'onglet PDF effectué", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public delegate void AddDocClickHandler(object sender, EventArgs e);
        public event AddDocClickHandler AddDocClick;
        /// <summary>
        /// Raised by Menu_Add_Click at the end of every non-read-only call, after the dialog
        /// closes, whether or not a file was added.
        /// </summary>
        protected virtual void OnAddDocClick(EventArgs e)
        {
            if (AddDocClick != null)
            {
                AddDocClick(this, e);
            }
        }

        public delegate void DeleteDocClickHandler(object sender, EventArgs e);
        public event DeleteDocClickHandler DeleteDocClick;
        /// <summary>
        /// Raised by Menu_Delete_Click at the end of every non-read-only call, after the
        /// confirmation box, whatever the answer.
        /// </summary>
        protected virtual void OnDeleteDocClick(EventArgs e)
        {
            if (DeleteDocClick != null)
            {
                DeleteDocClick(this, e);
            }
        }

        public event EventHandler AfterAdd;
        /// <summary>
        /// Raised only after a file was inserted, compressed and the list refreshed without an
        /// exception.
        /// </summary>
        protected virtual void OnAfterAdd(EventArgs e)
        {
            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }

        public event EventHandler AfterDelete;
        /// <summary>
        /// Raised only after a confirmed delete and the following refresh.
        /// </summary>
        protected virtual void OnAfterDelete(EventArgs e)
        {
            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        public event EventHandler RefreshGrid;
        /// <summary>
        /// Raised at the end of every RefreshList call, before ControlsState and ControlsSize run.
        /// </summary>
        protected virtual void OnRefreshGrid(EventArgs e)
        {
            if (RefreshGrid != null)
            {
                RefreshGrid(this, e);
            }
        }

        public event EventHandler ToPdfTab;
        /// <summary>
        /// Raised after the selected file has been extracted to the temp folder under its displayed
        /// name.
        /// </summary>
        protected virtual void OnToPdfTab(EventArgs e)
        {
            if (ToPdfTab != null)
            {
                ToPdfTab(this, e);
            }
        }
        #endregion
    }
}
