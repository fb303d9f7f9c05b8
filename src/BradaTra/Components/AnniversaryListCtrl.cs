/*
 * Shows address events in a data grid fed by one SQLite query dataset, joining each event to its
 * event type and its address. CreateDataSet builds the query once, adds a "Person" column filled
 * locally and styles the grid. RefreshList then rewrites the WHERE line, and the ORDER BY line
 * when grid sorting is off, from the filter properties, reruns the query, fills Person per row and
 * restores the position. Grid selection and refresh recompute shared ControlState objects, which
 * set Enabled and Visible on the internal buttons, on optional host controls and on both menus as
 * they open. Subscribers get ListEventArgs holding the selected event id and its address id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GfxLib;
using System.Drawing.Drawing2D;
using CommonLib;
using System.Data.SQLite;
using Font = System.Drawing.Font;

namespace BradaTra.Components
{
    /// <summary>
    /// The control owns Query_List and Grid_List. The grid stays bound to the first table of
    /// Query_List, so every reload goes through that dataset, never through the grid.
    /// </summary>
    public class AnniversaryListCtrl : UserControl
    {
        #region member variable
        /// <summary>
        /// Host-supplied controls start null and stay optional. ControlsState checks each one for
        /// null before setting Enabled.
        /// </summary>
        private Control _ControlAdd = null;
        private Control _ControlEdit = null;
        private Control _ControlDelete = null;
        private Control _ControlPrint = null;
        private ToolStripMenuItem _ControlPrintListLight = null;
        private ToolStripMenuItem _ControlPrintListMedium = null;
        private ToolStripMenuItem _ControlPrintListFull = null;
        private ToolStripMenuItem _ControlPrintFich = null;
        /// <summary>
        /// Each ControlState starts enabled and visible. ControlsState recomputes Enabled on every
        /// call but only ever sets Visible to false, so hiding an action lasts for the life of the
        /// control.
        /// </summary>
        private CommonLib.WinForm.ControlState AddControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState EditControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState DeleteControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportListLightControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportListMediumControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportListFullControlState = new WinForm.ControlState(true, true);
        private CommonLib.WinForm.ControlState ReportFichControlState = new WinForm.ControlState(true, true);
        private Bitmap _BackGroundPeopleImg = null;
        private bool _ShowContextMenuStrip = true;
        private bool _DoubleClickEdit = true;
        private bool _SelectMode = false;
        private bool _ActiveAddControlState = true;
        private bool _ActiveEditControlState = true;
        private bool _ActiveDeleteControlState = true;
        private bool _ActiveReportListLightControlState = true;
        private bool _ActiveReportListMediumControlState = true;
        private bool _ActiveReportListFullControlState = true;
        private bool _ActiveReportFichControlState = true;
        private bool _ActiveReportEnvelopeControlState = true;
        private bool _ActiveReportLabelControlState = true;
        private string _AlphaCharFilter = String.Empty;
        private string _AlphaCharFilterField = String.Empty;
        /// <summary>
        /// Read only when EnableSortColumns is false. If it yields an empty ORDER BY, RefreshList
        /// falls back to sorting on EventDate.
        /// </summary>
        private string[] _SortFieldsList = null;
        /// <summary>
        /// Passed with SearchKeyWord and XmlDataBaseFieldsModel to the keyword WHERE builder in
        /// RefreshList.
        /// </summary>
        private string _KeyWordFieldsList = null;
        /// <summary>
        /// Null or spaces-only means no keyword filter. For example "  " becomes "" after removing
        /// spaces and is skipped.
        /// </summary>
        private string _SearchKeyWord = null;
        /// <summary>
        /// When not null, it is turned into an extra WHERE condition through
        /// XmlDataBaseFieldsModel.
        /// </summary>
        private string _QueryList = null;
        /// <summary>
        /// Appended verbatim after all other conditions, with no space or AND added, so the value
        /// has to carry its own leading connector, for example " AND ...".
        /// </summary>
        private string _SqlQuery = null;
        /// <summary>
        /// Field model shared by both WHERE builders in RefreshList.
        /// </summary>
        private string _XmlDataBaseFieldsModel = null;
        /// <summary>
        /// -1 means no address filter. Any other value restricts the list to that address id at the
        /// next RefreshList.
        /// </summary>
        private int _PeopleId = -1;
        /// <summary>
        /// Name of the column that ControlsSize fits to the remaining grid width. It is used only
        /// when the loaded table has a column of that name.
        /// </summary>
        private string _AdjustedColumnSize = "";
        /// <summary>
        /// Must not be null, since both uses read its Length. An empty array falls back to
        /// DefaultColumns.
        /// </summary>
        private string[] _VisibleColumns = DefaultColumns;
        /// <summary>
        /// Being static, this is initialised before instance fields, so _VisibleColumns above
        /// receives this array rather than null.
        /// </summary>
        private static string[] DefaultColumns = new string[] { "EventDate", "Title" };
        /// <summary>
        /// True: the grid sorts by EventDate at creation and RefreshList leaves ORDER BY alone.
        /// False: column sorting is disabled and ORDER BY comes from SortFieldsList.
        /// </summary>
        private bool _EnableSortColumns = true;
        private bool _ColumnHeadersVisible = true;
        private string _ButtonBarTitle = "EVENEMENTS";
        private bool _ButtonBarVisible = false;
        /// <summary>
        /// Single dataset behind the grid. Its Sql lines hold SELECT, FROM, WHERE and ORDER BY, and
        /// the last two are replaced in place by RefreshList.
        /// </summary>
        private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();

        /// <summary>
        /// When true, RefreshList keeps only events whose event-list title equals 'Anniversaire'.
        /// </summary>
        private bool _OnlyAnniversary = false;

        // Taille des lignes
        [Description("Taille de la ligne de l'entête")]
        private int _RowHeaderHeight = 24;
        /// <summary>
        /// Stored unscaled. The RowsHeight getter applies the screen scale factor.
        /// </summary>
        [Description("Taille des lignes de la liste")]
        private int _RowsHeight = 20;
        // Texte des titres
        [Description("Police du texte de la ligne de l'entête")]
        private Font _RowHeaderFont = new Font("Arial", 9, FontStyle.Bold);
        /// <summary>
        /// Read only inside CreateDataSet, so changing the fonts after the first build does not
        /// restyle the grid.
        /// </summary>
        [Description("Police du texte des lignes de la liste")]
        private Font _RowsFont = new Font("Arial", 8, FontStyle.Regular);
        #endregion

        #region designer controls
        /// <summary>
        /// Holds the two context menus and the tooltip, and is disposed with the control in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List_Light;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List_Medium;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List_Full;
        private GlassCtrl.GlassPanel Pan_ButtonBar;
        private GlassCtrl.GlassBtn Btn_Email;
        private GlassCtrl.GlassSeparator glassSeparator1;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Add;
        private GlassCtrl.GlassBtn Btn_Report;
        private System.Windows.Forms.ContextMenuStrip Menu_Btn_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Btn_Report_List_Light;
        private System.Windows.Forms.ToolStripMenuItem Menu_Btn_Report_List_Medium;
        private System.Windows.Forms.ToolStripMenuItem Menu_Btn_Report_List_Full;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Btn_Report_Fich;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Email;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because the style flags and the scale pass below act
        /// on the child controls it creates.
        /// </summary>
        public AnniversaryListCtrl()
        {
            InitializeComponent();

            // Double buffering and full user painting reduce flicker while the grid is hidden and
            // shown during refresh.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            TabStop = true;

            // Scales the designer-built children and components once. Row heights and column
            // widths are scaled separately in CreateDataSet.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #region public properties
        public Bitmap BackGroundPeopleImg
        {
            get { return _BackGroundPeopleImg; }
            set { _BackGroundPeopleImg = value; }
        }

        /// <summary>
        /// Attaching or detaching the strip on the grid also decides whether ContextMenu_Opening
        /// can fire at all.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get { return _ShowContextMenuStrip; }
            set { _ShowContextMenuStrip = value; if (_ShowContextMenuStrip)Grid_List.ContextMenuStrip = ContextMenu; else Grid_List.ContextMenuStrip = null; }
        }

        /// <summary>
        /// Checked before SelectMode on double-click. While this is true, SelectData is never
        /// raised.
        /// </summary>
        public bool DoubleClickEdit
        {
            get { return _DoubleClickEdit; }
            set { _DoubleClickEdit = value; }
        }

        public bool SelectMode
        {
            get { return _SelectMode; }
            set { _SelectMode = value; }
        }

        /// <summary>
        /// The setter only adds a Click handler and never removes one. Assigning the same control
        /// twice attaches it twice, and a replaced control keeps its handler.
        /// </summary>
        public Control ControlAdd
        {
            get { return _ControlAdd; }
            set
            {
                _ControlAdd = value;
                if (value != null)
                    ControlAdd.Click += new EventHandler(Menu_Add_Click);
            }
        }

        /// <summary>
        /// Same add-only hookup as ControlAdd, routed to the edit handler.
        /// </summary>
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

        /// <summary>
        /// Same add-only hookup, routed to the delete handler.
        /// </summary>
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

        /// <summary>
        /// Hooks MouseClick rather than Click, so the report popup is placed from the mouse event
        /// data in Btn_Report_MouseClick.
        /// </summary>
        public Control ControlPrint
        {
            get { return _ControlPrint; }
            set
            {
                _ControlPrint = value;
                if (value != null)
                    ControlPrint.MouseClick += new MouseEventHandler(Btn_Report_MouseClick);
            }
        }

        /// <summary>
        /// Each print item is hooked add-only to the same handler as its built-in menu twin, and
        /// ControlsState sets its Enabled.
        /// </summary>
        public ToolStripMenuItem ControlPrintListLight
        {
            get { return _ControlPrintListLight; }
            set
            {
                _ControlPrintListLight = value;
                if (value != null)
                    ControlPrintListLight.Click += new EventHandler(Menu_Report_List_Light_Click);
            }
        }
        public ToolStripMenuItem ControlPrintListMedium
        {
            get { return _ControlPrintListMedium; }
            set
            {
                _ControlPrintListMedium = value;
                if (value != null)
                    ControlPrintListMedium.Click += new EventHandler(Menu_Report_List_Medium_Click);
            }
        }

        public ToolStripMenuItem ControlPrintListFull
        {
            get { return _ControlPrintListFull; }
            set
            {
                _ControlPrintListFull = value;
                if (value != null)
                    ControlPrintListFull.Click += new EventHandler(Menu_Report_List_Full_Click);
            }
        }

        public ToolStripMenuItem ControlPrintFich
        {
            get { return _ControlPrintFich; }
            set
            {
                _ControlPrintFich = value;
                if (value != null)
                    ControlPrintFich.Click += new EventHandler(Menu_Report_Fich_Click);
            }
        }

        /// <summary>
        /// Read by ControlsState. False hides add in the button bar and the context menu, and it
        /// stays hidden even if set back to true later.
        /// </summary>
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

        public bool ActiveReportListLightControlState
        {
            get { return _ActiveReportListLightControlState; }
            set { _ActiveReportListLightControlState = value; }
        }

        public bool ActiveReportListMediumControlState
        {
            get { return _ActiveReportListMediumControlState; }
            set { _ActiveReportListMediumControlState = value; }
        }

        public bool ActiveReportListFullControlState
        {
            get { return _ActiveReportListFullControlState; }
            set { _ActiveReportListFullControlState = value; }
        }

        public bool ActiveReportFichControlState
        {
            get { return _ActiveReportFichControlState; }
            set { _ActiveReportFichControlState = value; }
        }

        public bool ActiveReportEnvelopeControlState
        {
            get { return _ActiveReportEnvelopeControlState; }
            set { _ActiveReportEnvelopeControlState = value; }
        }

        public bool ActiveReportLabelControlState
        {
            get { return _ActiveReportLabelControlState; }
            set { _ActiveReportLabelControlState = value; }
        }

        public string AlphaCharFilter
        {
            get { return _AlphaCharFilter; }
            set { _AlphaCharFilter = value; }
        }

        public string AlphaCharFilterField
        {
            get { return _AlphaCharFilterField; }
            set { _AlphaCharFilterField = value; }
        }

        public string[] SortFieldsList
        {
            get { return _SortFieldsList; }
            set { _SortFieldsList = value; }
        }

        public string KeyWordFieldsList
        {
            get { return _KeyWordFieldsList; }
            set { _KeyWordFieldsList = value; }
        }

        public string SearchKeyWord
        {
            get { return _SearchKeyWord; }
            set { _SearchKeyWord = value; }
        }

        public string QueryList
        {
            get { return _QueryList; }
            set { _QueryList = value; }
        }

        public string SqlQuery
        {
            get { return _SqlQuery; }
            set { _SqlQuery = value; }
        }

        public string XmlDataBaseFieldsModel
        {
            get { return _XmlDataBaseFieldsModel; }
            set { _XmlDataBaseFieldsModel = value; }
        }

        /// <summary>
        /// Takes effect at the next RefreshList, not immediately.
        /// </summary>
        public int PeopleId
        {
            get { return _PeopleId; }
            set { _PeopleId = value; }
        }
        /// <summary>
        /// Read from the selected grid row at each call rather than stored. RefreshLine depends on
        /// it to pick the row to reload.
        /// </summary>
        public int Id
        {
            get { return GetAnniversaryId(); }
            set { }
        }

        public string AdjustedColumnSize
        {
            get { return _AdjustedColumnSize; }
            set { _AdjustedColumnSize = value; }
        }

        /// <summary>
        /// Applied when the dataset is built and again each time the grid becomes visible while the
        /// query is active.
        /// </summary>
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

        /// <summary>
        /// Unlike most flags here, this one is pushed to the grid at once.
        /// </summary>
        public bool ColumnHeadersVisible
        {
            get { return _ColumnHeadersVisible; }
            set { _ColumnHeadersVisible = value; Grid_List.ColumnHeadersVisible = value; }
        }

        public string ButtonBarTitle
        {
            get { return _ButtonBarTitle; }
            // Pushed straight to the panel caption, which the designer initialises to the same
            // text.
            set { _ButtonBarTitle = value; Pan_ButtonBar.Text = value; }
        }

        /// <summary>
        /// Pushed straight to the panel, which is docked at the top above the grid.
        /// </summary>
        public bool ButtonBarVisible
        {
            get { return _ButtonBarVisible; }
            set { _ButtonBarVisible = value; Pan_ButtonBar.Visible = value; }
        }

        public bool OnlyAnniversary
        {
            get { return _OnlyAnniversary; }
            set { _OnlyAnniversary = value; }
        }

        // Afficher l'ombre en haut de la liste //
        public bool TopShadowVisible
        {
            get { return Grid_List.Shadow.TopVisible; }
            set { Grid_List.Shadow.TopVisible = value; }
        }

        // Taille des lignes
        public int RowHeaderHeight
        {
            // The getter returns the stored value passed through the scale factor while the setter
            // stores it raw, so reading back after a set can differ from what was set.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight);}
            set { _RowHeaderHeight = value; }
        }

        public int RowsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
            set { _RowsHeight = value; }
        }

        // Texte des titres
        public Font RowHeaderFont
        {
            // Changing this after CreateDataSet has run has no visible effect, since the grid font
            // is set only there.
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
        // **** basic events ****
        // On Load 
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        // On Resize
        protected override void OnResize(EventArgs e)
        {
            // Refits AdjustedColumnSize to the new width on every resize.
            base.OnResize(e);
            ControlsSize();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Derives every action state from the row count, pushes it to the external controls and
        /// the button bar, and leaves the menus to copy it when they open.
        /// </summary>
        private void ControlsState()
        {
            // Adding needs no selected row, so it is always enabled.
            AddControlState.Enabled = true;

            // Edit, and through it delete and every report, needs at least one row. With an empty
            // result only add stays enabled.
            if (Grid_List.Rows.Count > 0) { EditControlState.Enabled = true; }
            else { EditControlState.Enabled = false; }

            DeleteControlState.Enabled = EditControlState.Enabled;
            ReportListLightControlState.Enabled = EditControlState.Enabled;
            ReportListMediumControlState.Enabled = EditControlState.Enabled;
            ReportListFullControlState.Enabled = EditControlState.Enabled;
            ReportFichControlState.Enabled = EditControlState.Enabled;

            // Host controls are optional, so each is updated only when assigned.
            if (ControlAdd != null) ControlAdd.Enabled = AddControlState.Enabled;
            if (ControlEdit != null) ControlEdit.Enabled = EditControlState.Enabled;
            if (ControlDelete != null) ControlDelete.Enabled = DeleteControlState.Enabled;
            if (ControlPrintListLight != null) ControlPrintListLight.Enabled = ReportListLightControlState.Enabled;
            if (ControlPrintListMedium != null) ControlPrintListMedium.Enabled = ReportListMediumControlState.Enabled;
            if (ControlPrintListFull != null) ControlPrintListFull.Enabled = ReportListFullControlState.Enabled;
            if (ControlPrintFich != null) ControlPrintFich.Enabled = ReportFichControlState.Enabled;

            // Only hides and never reshows, which is why turning an Active flag back on later has
            // no effect.
            if (!ActiveAddControlState) AddControlState.Visible = false;
            if (!ActiveEditControlState) EditControlState.Visible = false;
            if (!ActiveDeleteControlState) DeleteControlState.Visible = false;
            if (!ActiveReportListLightControlState) ReportListLightControlState.Visible = false;
            if (!ActiveReportListMediumControlState) ReportListMediumControlState.Visible = false;
            if (!ActiveReportListFullControlState) ReportListFullControlState.Visible = false;
            if (!ActiveReportFichControlState) ReportFichControlState.Visible = false;

            // Only add, edit and delete have bar buttons driven here. Btn_Report and Btn_Email are
            // not touched.
            Btn_Add.Enabled = AddControlState.Enabled;
            Btn_Add.Visible = AddControlState.Visible;
            Btn_Edit.Enabled = EditControlState.Enabled;
            Btn_Edit.Visible = EditControlState.Visible;
            Btn_Delete.Enabled = DeleteControlState.Enabled;
            Btn_Delete.Visible = DeleteControlState.Visible;
        }

        /// <summary>
        /// Skipped in the designer and without an open database. The column must exist in the
        /// loaded table, because the name comes from the host and may not match the query.
        /// </summary>
        private void ControlsSize()
        {
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                if (Query_List.DataSet.Tables.Count > 0)
                    if (Query_List.DataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
                        DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
            }
        }
        #endregion

        #region events
        // **** Grid events ****

        private void Grid_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// RefreshList and CreateDataSet hide and then show the grid, so this handler reapplies
        /// column visibility after every reload. The Active check skips it before the query has
        /// been opened.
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

        /// <summary>
        /// The event is raised before ControlsState runs, so subscribers still see the action
        /// states from the previous selection.
        /// </summary>
        private void Grid_List_SelectionChanged(object sender, EventArgs e)
        {
            OnSelectionChanged(new ListEventArgs(GetAnniversaryId(), GetPeopleId()));
            ControlsState();
        }

        /// <summary>
        /// DoubleClickEdit takes priority. Since it defaults to true, the host must clear it for
        /// SelectMode to raise SelectData.
        /// </summary>
        private void Grid_List_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClickEdit)
            {
                Menu_Edit_Click(sender, e);
            }
            else if (SelectMode)
            {
                OnSelectData(new ListEventArgs(GetAnniversaryId(), GetPeopleId()));
            }
        }

        /// <summary>
        /// Builds the query and grid layout only while the SQL is empty, so later calls do nothing
        /// and RefreshList can call it freely.
        /// </summary>
        public void CreateDataSet()
        {
            if (Query_List.Sql.Lines.Count == 0)
            {
                // Kept hidden during setup. Showing it at the end fires Grid_List_VisibleChanged
                // once everything is configured.
                Grid_List.Visible = false;
                // YearDuration subtracts only the year numbers of the local current date and the
                // event date, so month and day are ignored. An event from December of the previous
                // year already counts as 1.
                Query_List.Sql.Lines.Add("SELECT [ADDRESSEVENTS].[Id], [ADDRESSEVENTS].[Id_File], [ADDRESS].[Id] as Id_Address, strftime('%Y', datetime('now','localtime')) - strftime('%Y', [ADDRESSEVENTS].[EventDate]) as YearDuration, [ADDRESSEVENTS].[EventDate], [ADDRESSEVENTS].[Comment], [ADDRESSEVENTS].[Title], [ADDRESS].[Code], [ADDRESS].[CompanyName], [ADDRESS].[Civility], [ADDRESS].[Name], [ADDRESS].[ForeName], [ADDRESSEVENTS].[Add_Date], [ADDRESSEVENTS].[Mod_Date]");
                Query_List.Sql.Lines.Add("FROM [ADDRESSEVENTS] LEFT JOIN [ADDRESSEVENTSLIST] ON [ADDRESSEVENTS].[Id_Event]=[ADDRESSEVENTSLIST].[Id] LEFT JOIN [ADDRESS] ON [ADDRESSEVENTS].[Id_Address]=[ADDRESS].[Id]");
                // Serves only the first open. RefreshList swaps this WHERE line for the real
                // filter.
                Query_List.Sql.Lines.Add("WHERE [ADDRESSEVENTS].[Id_Address]=-1");
                Query_List.Sql.Lines.Add("ORDER BY [ADDRESSEVENTS].[EventDate]");
                Query_List.Open();
                // Person is not in the SQL. It is added to the local table after opening and
                // filled row by row in RefreshList.
                Query_List.DataSet.Tables[0].Columns.Add("Person", Type.GetType("System.String"));

                Grid_List.DataSource = Query_List.DataSet.Tables[0];
                Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
                // The true argument is passed to the helper together with RowsFont. Per-column
                // fonts set below then override it for the date and year columns.
                DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);

                Grid_List.Columns["EventDate"].HeaderText = "Date";
                // The "d" format shows EventDate in the current culture's short date pattern.
                Grid_List.Columns["EventDate"].DefaultCellStyle.Format = "d";
                Grid_List.Columns["EventDate"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                Grid_List.Columns["EventDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid_List.Columns["EventDate"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Design-time widths such as 90 and 100 are scaled in the loop below, so they must
                // be set before it.
                Grid_List.Columns["EventDate"].Width = 90;

                Grid_List.Columns["YearDuration"].HeaderText = "Années";
                Grid_List.Columns["YearDuration"].Width = 90;
                Grid_List.Columns["YearDuration"].DefaultCellStyle.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                Grid_List.Columns["YearDuration"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid_List.Columns["YearDuration"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
               

                Grid_List.Columns["Title"].HeaderText = "Titre";
                Grid_List.Columns["Title"].Width = 100;
                Grid_List.Columns["Title"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                Grid_List.Columns["Person"].HeaderText = "Personne";
                Grid_List.Columns["Person"].Width = 100;
                Grid_List.Columns["Person"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Every column except one named "Tag" is scaled here. This runs only on the first
                // build, so widths are never scaled twice.
                foreach (DataGridViewColumn oCol in Grid_List.Columns)
                    if (oCol.Name != "Tag") oCol.Width = GfxLib.Screen.Scale.Factor.ToInt(oCol.Width);

                // When grid sorting is on, the initial order comes from the grid. Otherwise header
                // sorting is switched off and RefreshList controls ORDER BY.
                if (EnableSortColumns) Grid_List.Sort(Grid_List.Columns["EventDate"], ListSortDirection.Ascending);
                else DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

                if (VisibleColumns.Length != 0) DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
                else DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

                Grid_List.ShowCellToolTips = false;

                // The scaled getters are used here, so the stored heights are converted to screen
                // pixels.
                Grid_List.ColumnHeadersHeight = RowHeaderHeight;
                Grid_List.RowTemplate.Height = RowsHeight;


                Grid_List.Visible = true;
            }
        }
        // **** Grid methods ****
        public void RefreshList(int AId)
        {
            // Without an open database the query is skipped, but ControlsState and ControlsSize at
            // the end still run against the current grid.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Builds the dataset lazily on the first refresh.
                if (Query_List.DataSet.Tables.Count == 0)
                    CreateDataSet();

                if (Query_List.DataSet.Tables.Count > 0)
                {
                    // Hidden during the reload, and showing it again below reapplies the visible
                    // columns.
                    Grid_List.Visible = false;

                    // where line
                    string SWhereLine = @"WHERE [ADDRESS].[Id] is not null AND [ADDRESSEVENTS].[Id_File]=" + AppLib.AppData.Id_File.ToString();
                    // For example, with file id 3 and PeopleId 12 the line becomes "WHERE
                    // [ADDRESS].[Id] is not null AND [ADDRESSEVENTS].[Id_File]=3 AND
                    // [ADDRESSEVENTS].[Id_Address]=12".
                    if (PeopleId != -1)
                        SWhereLine += " AND [ADDRESSEVENTS].[Id_Address]=" + PeopleId.ToString();
                    // A keyword made only of spaces is ignored.
                    if ((SearchKeyWord != null) && (SearchKeyWord.Replace(" ", "") != ""))
                    {
                        string S = CommonLib.DataList.Sql.GetKeywordsWhereString(XmlDataBaseFieldsModel, KeyWordFieldsList, SearchKeyWord);
                        // Each extra clause is wrapped in parentheses and added only when the
                        // builder returns text.
                        if (S != "") SWhereLine += " AND (" + S + ")";
                    }
                    if (QueryList != null)
                    {
                        string S = CommonLib.DataList.Sql.GetWhereString(XmlDataBaseFieldsModel, QueryList, false);
                        if (S != "") SWhereLine += " AND (" + S + ")";
                    }

                    // Filtre affiche seulement les anniversaires //
                    if (OnlyAnniversary)
                    {
                        // Compares the event-list title, which is reachable through the LEFT JOIN
                        // in the FROM line.
                        SWhereLine += " AND [ADDRESSEVENTSLIST].[Title]='Anniversaire'";
                    }

                    // SqlQuery //
                    if (SqlQuery != null && SqlQuery!="")
                        SWhereLine += SqlQuery;
       
                    // Replaces the WHERE line left by CreateDataSet or by the previous refresh.
                    // SELECT and FROM are never rebuilt.
                    Query_List.ReplaceWhereLine(SWhereLine);

                    // Le tri de la grille exécute la requête Refresh
                    if (!EnableSortColumns)
                    {
                        string SS = DataBaseLib.Sql.SQLite.OrderBy.FromSortFieldsList(SortFieldsList);
                        // Falls back to event date order when the sort field list gives nothing.
                        if (SS == "") SS = "ORDER BY [ADDRESSEVENTS].[EventDate]";
                        Query_List.ReplaceOrderByLine(SS);
                    }

                    // Person has to be refilled after this reload, as the loop below does.
                    Query_List.Refresh();
                    // Fin //

                    for (int I = 0; I < Query_List.DataSet.Tables[0].Rows.Count; I++)
                    {
                        // Person is built from company name, civility, name and forename on every
                        // row, because the query does not return it.
                        Query_List.DataSet.Tables[0].Rows[I]["Person"] = Strings.Format.Identity("", Query_List.DataSet.Tables[0].Rows[I]["CompanyName"].ToString(), Query_List.DataSet.Tables[0].Rows[I]["Civility"].ToString(), Query_List.DataSet.Tables[0].Rows[I]["Name"].ToString(), Query_List.DataSet.Tables[0].Rows[I]["ForeName"].ToString()); 
                    }
                    // Passes AId to MoveToIndex to restore the grid position after the rows were
                    // reloaded.
                    DataBaseLib.DataGrid.MoveToIndex(Grid_List, AId).ToString();

                    // Showing the grid fires Grid_List_VisibleChanged, and RefreshGrid then
                    // reports the selection that is current after the reload.
                    Grid_List.Visible = true;
                    OnRefreshGrid(new ListEventArgs(GetAnniversaryId(), GetPeopleId()));
                }
            }
            // Runs even when the refresh was skipped, so the button states always follow the
            // current row count.
            ControlsState();
            ControlsSize();
        }

        /// <summary>
        /// Reloads only the selected row. It reuses the list SQL with a WHERE on the selected event
        /// id, copies the result into the bound row and repaints, which is cheaper than a full
        /// RefreshList.
        /// </summary>
        public void RefreshLine()
        {
            DataBaseLib.DB.QueryDataSet Query_RefreshList = new DataBaseLib.DB.QueryDataSet();
            Query_RefreshList.Sql.Lines = Query_List.Sql.Lines;
            // Id reads the selected row, so a row must be selected before calling this.
            Query_RefreshList.ReplaceWhereLine("WHERE [ADDRESSEVENTS].[Id]=" + Id.ToString());
            Query_RefreshList.Open();
            // Copies by column position, which relies on the SQL columns coming first in the bound
            // table. Person, added last, is not in this result and keeps its value.
            for (int I = 0; I < Query_RefreshList.DataSet.Tables[0].Columns.Count; I++)
                ((DataRowView)Grid_List.SelectedRows[0].DataBoundItem).Row[I] = Query_RefreshList.DataSet.Tables[0].Rows[0][I];
            // The helper query is closed and disposed right away, since it serves this one row
            // only.
            Query_RefreshList.Close();
            Query_RefreshList.Dispose();
            Grid_List.Refresh();
        }

        /// <summary>
        /// Works on the selected row only, so a row must be selected.
        /// </summary>
        public void DeleteLine()
        {
            int index = Grid_List.SelectedRows[0].Index;
            ((DataRowView)Grid_List.Rows[index].DataBoundItem).Row.Delete();
            Grid_List.Refresh();
        }

        /// <summary>
        /// Exposes the WHERE line last set by RefreshList.
        /// </summary>
        public string GetSqlWhereLine()
        {
            return Query_List.GetWhereLine();
        }

        /// <summary>
        /// Exposes the ORDER BY line currently held by the query.
        /// </summary>
        public string GetSqlOrderByLine()
        {
            return Query_List.GetOrderByLine();
        }

        public int GetRowCount()
        {
            return Grid_List.RowCount;
        }

        /// <summary>
        /// Reads the id of the selected grid row through the DataGrid helper.
        /// </summary>
        public int GetAnniversaryId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
        }

        /// <summary>
        /// Same lookup as GetAnniversaryId, but on the Id_Address column, so it gives the address
        /// of the selected event.
        /// </summary>
        public int GetPeopleId()
        {
            return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List, "Id_Address");
        }
        #endregion

        #region menu events
        // **** menu events ****
        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // Copies the states at open time, so the menu reflects the last ControlsState call,
            // made on selection change or refresh.
            Menu_Add.Enabled = AddControlState.Enabled;
            Menu_Edit.Enabled = EditControlState.Enabled;
            Menu_Delete.Enabled = DeleteControlState.Enabled;
            Menu_Report_List_Light.Enabled = ReportListLightControlState.Enabled;
            Menu_Report_List_Medium.Enabled = ReportListMediumControlState.Enabled;
            Menu_Report_List_Full.Enabled = ReportListFullControlState.Enabled;
            Menu_Report_Fich.Enabled = ReportFichControlState.Enabled;
            Menu_Add.Visible = AddControlState.Visible;
            Menu_Edit.Visible = EditControlState.Visible;
            Menu_Delete.Visible = DeleteControlState.Visible;
            Menu_Report_List_Light.Visible = ReportListLightControlState.Visible;
            Menu_Report_List_Medium.Visible = ReportListMediumControlState.Visible;
            Menu_Report_List_Full.Visible = ReportListFullControlState.Visible;
            Menu_Report_Fich.Visible = ReportFichControlState.Visible;
            // The separator is only ever hidden here, never shown again.
            if (!AddControlState.Visible && !EditControlState.Visible && !DeleteControlState.Visible)
                Menu_Sep.Visible = false;
        }

        private void Menu_Add_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Edit_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Email_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Report_List_Light_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Report_List_Medium_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Report_List_Full_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Report_Fich_Click(object sender, EventArgs e)
        {
        }

        private void Menu_Btn_Report_Opening(object sender, CancelEventArgs e)
        {
            // Same open-time copy for the print popup that Btn_Report and ControlPrint show.
            Menu_Btn_Report_List_Light.Enabled = ReportListLightControlState.Enabled;
            Menu_Btn_Report_List_Medium.Enabled = ReportListMediumControlState.Enabled;
            Menu_Btn_Report_List_Full.Enabled = ReportListFullControlState.Enabled;
            Menu_Btn_Report_Fich.Enabled = ReportFichControlState.Enabled;
            Menu_Btn_Report_List_Light.Visible = ReportListLightControlState.Visible;
            Menu_Btn_Report_List_Medium.Visible = ReportListMediumControlState.Visible;
            Menu_Btn_Report_List_Full.Visible = ReportListFullControlState.Visible;
            Menu_Btn_Report_Fich.Visible = ReportFichControlState.Visible;
        }

        private void Btn_Report_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender's width cancels out, so x is this control's left edge in form coordinates
            // and y sits one Btn_Report height below its top. For example, a control at (200, 150)
            // in the form with a 20-pixel button places the menu at (200, 170).
            WinForm.ShowMenu(((Control)sender).Width - ((Control)sender).Width + FindForm().PointToClient(Parent.PointToScreen(Location)).X, FindForm().PointToClient(Parent.PointToScreen(Location)).Y + Btn_Report.Height, ParentForm, Menu_Btn_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
        #endregion

        #region event handling
        /// <summary>
        /// Raised from Grid_List_SelectionChanged with the ids of the newly selected row.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// The null check lets the event be raised with no subscribers.
        /// </summary>
        protected virtual void OnSelectionChanged(ListEventArgs e)
        {

            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Raised at the end of a successful RefreshList, after the position has been restored.
        /// </summary>
        public event RefreshGridEventHandler RefreshGrid;
        protected virtual void OnRefreshGrid(ListEventArgs e)
        {

            if (RefreshGrid != null)
            {
                RefreshGrid(this, e);
            }
        }
        /// <summary>
        /// Raised only on double-click when DoubleClickEdit is false and SelectMode is true.
        /// </summary>
        public event SelectDataEventHandler SelectData;
        protected virtual void OnSelectData(ListEventArgs e)
        {

            if (SelectData != null)
            {
                SelectData(this, e);
            }
        }
        public event AfterAddEventHandler AfterAdd;
        protected virtual void OnAfterAdd(ListEventArgs e)
        {

            if (AfterAdd != null)
            {
                AfterAdd(this, e);
            }
        }
        public event AfterEditEventHandler AfterEdit;
        protected virtual void OnAfterEdit(ListEventArgs e)
        {

            if (AfterEdit != null)
            {
                AfterEdit(this, e);
            }
        }
        public event AfterDeleteEventHandler AfterDelete;
        protected virtual void OnAfterDelete(ListEventArgs e)
        {

            if (AfterDelete != null)
            {
                AfterDelete(this, e);
            }
        }

        #endregion

        #region designer
        /// <summary>
        /// Disposes the menus and tooltip through components along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both the context menu and the report popup send their report items to the same handlers,
        /// and the bar buttons share the add, edit and delete handlers with the context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnniversaryListCtrl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List_Light = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_List_Medium = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_List_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Btn_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Btn_Report_List_Light = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Btn_Report_List_Medium = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Btn_Report_List_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Btn_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.Pan_ButtonBar = new GlassCtrl.GlassPanel();
            this.Btn_Email = new GlassCtrl.GlassBtn();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Report = new GlassCtrl.GlassBtn();
            this.ContextMenu.SuspendLayout();
            this.Menu_Btn_Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.Pan_ButtonBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Email,
            this.toolStripSeparator3,
            this.Menu_Report_List_Light,
            this.Menu_Report_List_Medium,
            this.Menu_Report_List_Full,
            this.Menu_Report_Fich});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(169, 186);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(168, 22);
            this.Menu_Add.Text = "&Ajouter ";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(168, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Visible = false;
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(168, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_Email
            // 
            this.Menu_Email.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email.Image")));
            this.Menu_Email.Name = "Menu_Email";
            this.Menu_Email.Size = new System.Drawing.Size(168, 22);
            this.Menu_Email.Text = "&Envoyer par e&mail";
            this.Menu_Email.Visible = false;
            this.Menu_Email.Click += new System.EventHandler(this.Menu_Email_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // Menu_Report_List_Light
            // 
            this.Menu_Report_List_Light.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Light.Image")));
            this.Menu_Report_List_Light.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List_Light.Name = "Menu_Report_List_Light";
            this.Menu_Report_List_Light.Size = new System.Drawing.Size(168, 22);
            this.Menu_Report_List_Light.Text = "Liste simple";
            this.Menu_Report_List_Light.Click += new System.EventHandler(this.Menu_Report_List_Light_Click);
            // 
            // Menu_Report_List_Medium
            // 
            this.Menu_Report_List_Medium.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Medium.Image")));
            this.Menu_Report_List_Medium.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List_Medium.Name = "Menu_Report_List_Medium";
            this.Menu_Report_List_Medium.Size = new System.Drawing.Size(168, 22);
            this.Menu_Report_List_Medium.Text = "Liste moyenne";
            this.Menu_Report_List_Medium.Click += new System.EventHandler(this.Menu_Report_List_Medium_Click);
            // 
            // Menu_Report_List_Full
            // 
            this.Menu_Report_List_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List_Full.Image")));
            this.Menu_Report_List_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List_Full.Name = "Menu_Report_List_Full";
            this.Menu_Report_List_Full.Size = new System.Drawing.Size(168, 22);
            this.Menu_Report_List_Full.Text = "Liste détaillé";
            this.Menu_Report_List_Full.Click += new System.EventHandler(this.Menu_Report_List_Full_Click);
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(168, 22);
            this.Menu_Report_Fich.Text = "Fiche";
            this.Menu_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
            // 
            // Menu_Sep
            // 
            this.Menu_Sep.Name = "Menu_Sep";
            this.Menu_Sep.Size = new System.Drawing.Size(208, 6);
            // 
            // Menu_Btn_Report
            // 
            this.Menu_Btn_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Btn_Report_List_Light,
            this.Menu_Btn_Report_List_Medium,
            this.Menu_Btn_Report_List_Full,
            this.Menu_Btn_Report_Fich});
            this.Menu_Btn_Report.Name = "ContextMenu_Img";
            this.Menu_Btn_Report.Size = new System.Drawing.Size(152, 92);
            this.Menu_Btn_Report.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Btn_Report_Opening);
            // 
            // Menu_Btn_Report_List_Light
            // 
            this.Menu_Btn_Report_List_Light.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Btn_Report_List_Light.Image")));
            this.Menu_Btn_Report_List_Light.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Btn_Report_List_Light.Name = "Menu_Btn_Report_List_Light";
            this.Menu_Btn_Report_List_Light.Size = new System.Drawing.Size(151, 22);
            this.Menu_Btn_Report_List_Light.Text = "Liste simple";
            this.Menu_Btn_Report_List_Light.Click += new System.EventHandler(this.Menu_Report_List_Light_Click);
            // 
            // Menu_Btn_Report_List_Medium
            // 
            this.Menu_Btn_Report_List_Medium.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Btn_Report_List_Medium.Image")));
            this.Menu_Btn_Report_List_Medium.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Btn_Report_List_Medium.Name = "Menu_Btn_Report_List_Medium";
            this.Menu_Btn_Report_List_Medium.Size = new System.Drawing.Size(151, 22);
            this.Menu_Btn_Report_List_Medium.Text = "Liste moyenne";
            this.Menu_Btn_Report_List_Medium.Click += new System.EventHandler(this.Menu_Report_List_Medium_Click);
            // 
            // Menu_Btn_Report_List_Full
            // 
            this.Menu_Btn_Report_List_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Btn_Report_List_Full.Image")));
            this.Menu_Btn_Report_List_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Btn_Report_List_Full.Name = "Menu_Btn_Report_List_Full";
            this.Menu_Btn_Report_List_Full.Size = new System.Drawing.Size(151, 22);
            this.Menu_Btn_Report_List_Full.Text = "Liste détaillé";
            this.Menu_Btn_Report_List_Full.Click += new System.EventHandler(this.Menu_Report_List_Full_Click);
            // 
            // Menu_Btn_Report_Fich
            // 
            this.Menu_Btn_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Btn_Report_Fich.Image")));
            this.Menu_Btn_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Btn_Report_Fich.Name = "Menu_Btn_Report_Fich";
            this.Menu_Btn_Report_Fich.Size = new System.Drawing.Size(151, 22);
            this.Menu_Btn_Report_Fich.Text = "Fiche";
            this.Menu_Btn_Report_Fich.Click += new System.EventHandler(this.Menu_Report_Fich_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(208, 6);
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CausesValidation = false;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeight = 30;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(0, 20);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.RowHeadersWidth = 20;
            this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_List.RowTemplate.Height = 30;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Shadow.BottomImage = null;
            this.Grid_List.Shadow.BottomIntensity = 0;
            this.Grid_List.Shadow.BottomLeftImage = null;
            this.Grid_List.Shadow.BottomRightImage = null;
            this.Grid_List.Shadow.BottomVisible = true;
            this.Grid_List.Shadow.LeftBottomImage = null;
            this.Grid_List.Shadow.LeftImage = null;
            this.Grid_List.Shadow.LeftIntensity = 0;
            this.Grid_List.Shadow.LeftTopImage = null;
            this.Grid_List.Shadow.LeftVisible = false;
            this.Grid_List.Shadow.RightBottomImage = null;
            this.Grid_List.Shadow.RightImage = null;
            this.Grid_List.Shadow.RightIntensity = 0;
            this.Grid_List.Shadow.RightTopImage = null;
            this.Grid_List.Shadow.RightVisible = false;
            this.Grid_List.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.Grid_List.Shadow.TopIntensity = 0;
            this.Grid_List.Shadow.TopLeftImage = null;
            this.Grid_List.Shadow.TopRightImage = null;
            this.Grid_List.Shadow.TopVisible = true;
            this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(851, 264);
            this.Grid_List.TabIndex = 23;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
            // 
            // Pan_ButtonBar
            // 
            this.Pan_ButtonBar.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_ButtonBar.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_ButtonBar.BackColor = System.Drawing.Color.Transparent;
            this.Pan_ButtonBar.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_ButtonBar.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_ButtonBar.BorderInnerWidth = 0;
            this.Pan_ButtonBar.BorderMargin = 5;
            this.Pan_ButtonBar.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_ButtonBar.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_ButtonBar.BorderOuterWidth = 0;
            this.Pan_ButtonBar.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_ButtonBar.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_ButtonBar.BottomRound = true;
            this.Pan_ButtonBar.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_ButtonBar.Controls.Add(this.Btn_Email);
            this.Pan_ButtonBar.Controls.Add(this.glassSeparator1);
            this.Pan_ButtonBar.Controls.Add(this.Btn_Delete);
            this.Pan_ButtonBar.Controls.Add(this.Btn_Edit);
            this.Pan_ButtonBar.Controls.Add(this.Btn_Add);
            this.Pan_ButtonBar.Controls.Add(this.Btn_Report);
            this.Pan_ButtonBar.CornerAngle = 0;
            this.Pan_ButtonBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ButtonBar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_ButtonBar.Image = null;
            this.Pan_ButtonBar.Image2TextSpacing = 0;
            this.Pan_ButtonBar.ImageBlink = false;
            this.Pan_ButtonBar.ImageBlinkInterval = 700;
            this.Pan_ButtonBar.Location = new System.Drawing.Point(0, 0);
            this.Pan_ButtonBar.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_ButtonBar.Name = "Pan_ButtonBar";
            this.Pan_ButtonBar.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_ButtonBar.Size = new System.Drawing.Size(851, 20);
            this.Pan_ButtonBar.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_ButtonBar.Style = GlassCtrl.TStyle.Vista;
            this.Pan_ButtonBar.SubText = "";
            this.Pan_ButtonBar.SubTextColor = System.Drawing.Color.Black;
            this.Pan_ButtonBar.SubTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_ButtonBar.TabIndex = 48;
            this.Pan_ButtonBar.Tag = "BottomForm";
            this.Pan_ButtonBar.Text = "EVENEMENTS";
            this.Pan_ButtonBar.Text2SubTextSpacing = 0;
            this.Pan_ButtonBar.TextBlink = false;
            this.Pan_ButtonBar.TextBlinkInterval = 700;
            this.Pan_ButtonBar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_ButtonBar.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_ButtonBar.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Pan_ButtonBar.TextShadowDepth = 0;
            this.Pan_ButtonBar.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_ButtonBar.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_ButtonBar.TopRound = true;
            // 
            // Btn_Email
            // 
            this.Btn_Email.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Email.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Email.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Email.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Email.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Email.BorderInnerWidth = 0;
            this.Btn_Email.BorderMargin = 5;
            this.Btn_Email.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Email.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Email.BorderOuterWidth = 1;
            this.Btn_Email.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Email.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Email.BottomRound = true;
            this.Btn_Email.Checked = true;
            this.Btn_Email.CheckedToolTip = "";
            this.Btn_Email.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Email.CornerAngle = 3;
            this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Email.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Email.DisableImage = null;
            this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Email.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Email.Image")));
            this.Btn_Email.Image2TextSpacing = 0;
            this.Btn_Email.ImageBlink = false;
            this.Btn_Email.ImageBlinkInterval = 200;
            this.Btn_Email.Location = new System.Drawing.Point(95, 0);
            this.Btn_Email.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Email.Name = "Btn_Email";
            this.Btn_Email.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Email.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Email.Size = new System.Drawing.Size(30, 20);
            this.Btn_Email.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Email.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Email.SubText = "";
            this.Btn_Email.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Email.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Email.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Email.SubTextShadowDepth = 0;
            this.Btn_Email.TabIndex = 50;
            this.Btn_Email.TabStop = false;
            this.Btn_Email.Tag = "BottomForm";
            this.Btn_Email.Text2SubTextSpacing = 0;
            this.Btn_Email.TextBlink = false;
            this.Btn_Email.TextBlinkInterval = 700;
            this.Btn_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Email.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer par email");
            this.Btn_Email.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Email.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Email.TopRound = true;
            this.Btn_Email.UnCheckedToolTip = "";
            this.Btn_Email.UnChekedImage = null;
            this.Btn_Email.Visible = false;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Center;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(90, 0);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(5, 20);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 48;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            this.glassSeparator1.Visible = false;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.BottomRound = true;
            this.Btn_Delete.Checked = true;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 3;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Delete.DisableImage = null;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 0;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 200;
            this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 53;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Delete.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer un bien");
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Delete.TopRound = true;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.UnChekedImage = null;
            this.Btn_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Edit.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Edit.BorderInnerWidth = 0;
            this.Btn_Edit.BorderMargin = 5;
            this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Edit.BorderOuterWidth = 1;
            this.Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.BottomRound = true;
            this.Btn_Edit.Checked = true;
            this.Btn_Edit.CheckedToolTip = "";
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = 3;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Edit.DisableImage = null;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Image2TextSpacing = 0;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 200;
            this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
            this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Edit.SubText = "";
            this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Edit.SubTextShadowDepth = 0;
            this.Btn_Edit.TabIndex = 47;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Edit.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier un bien");
            this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Edit.TopRound = true;
            this.Btn_Edit.UnCheckedToolTip = "";
            this.Btn_Edit.UnChekedImage = null;
            this.Btn_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.BottomRound = true;
            this.Btn_Add.Checked = true;
            this.Btn_Add.CheckedToolTip = "";
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 3;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Add.DisableImage = null;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 0;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 200;
            this.Btn_Add.Location = new System.Drawing.Point(0, 0);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Add.Size = new System.Drawing.Size(30, 20);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Add.SubTextShadowDepth = 0;
            this.Btn_Add.TabIndex = 52;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Add.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter un bien");
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Add.TopRound = true;
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.UnChekedImage = null;
            this.Btn_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Btn_Report
            // 
            this.Btn_Report.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Report.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Report.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Report.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Report.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Report.BorderInnerWidth = 0;
            this.Btn_Report.BorderMargin = 5;
            this.Btn_Report.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Report.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Report.BorderOuterWidth = 1;
            this.Btn_Report.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Report.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Report.BottomRound = true;
            this.Btn_Report.Checked = true;
            this.Btn_Report.CheckedToolTip = "";
            this.Btn_Report.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Report.CornerAngle = 3;
            this.Btn_Report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Report.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Report.DisableImage = null;
            this.Btn_Report.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Report.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Report.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Report.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Report.Image")));
            this.Btn_Report.Image2TextSpacing = 2;
            this.Btn_Report.ImageBlink = false;
            this.Btn_Report.ImageBlinkInterval = 200;
            this.Btn_Report.Location = new System.Drawing.Point(821, 0);
            this.Btn_Report.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Report.Name = "Btn_Report";
            this.Btn_Report.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Report.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Report.Size = new System.Drawing.Size(30, 20);
            this.Btn_Report.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Report.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Report.SubText = "";
            this.Btn_Report.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Report.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Report.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Report.SubTextShadowDepth = 0;
            this.Btn_Report.TabIndex = 49;
            this.Btn_Report.TabStop = false;
            this.Btn_Report.Tag = "BottomForm";
            this.Btn_Report.Text2SubTextSpacing = 0;
            this.Btn_Report.TextBlink = false;
            this.Btn_Report.TextBlinkInterval = 700;
            this.Btn_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Report.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Report.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Report.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Report, "Imprimer");
            this.Btn_Report.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Report.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Report.TopRound = true;
            this.Btn_Report.UnCheckedToolTip = "";
            this.Btn_Report.UnChekedImage = null;
            this.Btn_Report.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Report_MouseClick);
            // 
            // AnniversaryListCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.Pan_ButtonBar);
            this.Name = "AnniversaryListCtrl";
            this.Size = new System.Drawing.Size(851, 284);
            this.ContextMenu.ResumeLayout(false);
            this.Menu_Btn_Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.Pan_ButtonBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        // **** implementation of the EventArgs class *****
        public class ListEventArgs : EventArgs
        {
            /// <summary>
            /// Both ids are set once in the constructor and are read-only, so a handler cannot
            /// change what other subscribers receive.
            /// </summary>
            private int _AnniversaryId;
            private int _PeopleId;

            /// <summary>
            /// Callers pass GetAnniversaryId and GetPeopleId taken at the moment the event is
            /// raised.
            /// </summary>
            public ListEventArgs(int AnniversaryId, int PeopleId)
            {
                _AnniversaryId = AnniversaryId;
                _PeopleId = PeopleId;
            }

            public int AnniversaryId
            {
                get { return _AnniversaryId; }
            }

            public int PeopleId
            {
                get { return _PeopleId; }
            }
        }

        // **** define delegates for each event ****
        public delegate void SelectionChangedEventHandler(object sender, ListEventArgs e);

        /// <summary>
        /// Every event of the control uses this same signature with ListEventArgs.
        /// </summary>
        public delegate void RefreshGridEventHandler(object sender, ListEventArgs e);

        public delegate void SelectDataEventHandler(object sender, ListEventArgs e);

        public delegate void AfterAddEventHandler(object sender, ListEventArgs e);

        public delegate void AfterEditEventHandler(object sender, ListEventArgs e);

        public delegate void AfterDeleteEventHandler(object sender, ListEventArgs e);
    }
}
