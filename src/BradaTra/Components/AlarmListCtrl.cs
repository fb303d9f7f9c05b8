/*
 * Shows the current file's active alarms from the AGENDA and TASKS tables in one read-only grid
 * and offers view, delete, delete-all and print actions on them. RefreshList builds the bound LIST
 * table on first use through CreateDataSet, clears it, reloads rows whose Alarm_Date is on or
 * before Date, then raises RefreshGrid and updates control states and column sizing. Selection
 * changes raise SelectionChanged and recompute shared enabled flags, which both the context menu
 * and any externally attached buttons read. Delete actions dispatch on the selected row's Source
 * to Alarm.Agenda or Alarm.Tasks, and printing serialises the LIST rows to XML for
 * Agenda.Reports.AlarmList.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using CommonLib;
using DataBaseLib;
using GfxLib;
using static BradaTra.Alarm;

using static CommonLib.WinForm;
using Font = System.Drawing.Font;

namespace BradaTra.Components
{
	/// <summary>
	/// User control whose only child is Grid_List, docked to fill; all data is held in DS_List and
	/// shown through the grid's data binding.
	/// </summary>
	public class AlarmListCtrl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Payload for every event of this control: the row id and its source. The menu handlers
		/// treat an id of -1 as no selected row.
		/// </summary>
		public class ListEventArgs : System.EventArgs
		{
			public int						Id;
			public Alarm.Source.Item	Source;
		
			public ListEventArgs(int _Id, Alarm.Source.Item _Source)
			{
				Id		= _Id;
				Source	= _Source;
			}
		}
		#region CONST
		/// <summary>
		/// Fallback set of shown columns, used whenever VisibleColumns is empty; it is also the
		/// initial VisibleColumns array itself, so both refer to the same instance.
		/// </summary>
		private static String[] DefaultColumns		= new String[] { "DateStr", "Title", "Info" };
		#endregion

		#region VARIABLES
		private String[]					_SortFieldsList				= null;
		private String					_KeyWordFieldsList			= null;
		private String					_SearchKeyWord					= null;
		private String					_QueryList						= null;
		private String					_SqlQuery						= null;
		private String					_XmlDataBaseFieldsModel		= null;
		/// <summary>
		/// Icons painted in the DateStr cell: AgendaImg for Agenda rows, TasksImg for Address rows;
		/// a null image just means no icon is drawn.
		/// </summary>
		private System.Drawing.Bitmap _AgendaImg						= null;
		private System.Drawing.Bitmap _TasksImg						= null;
		#endregion

		#region PROPERTIES

		public System.Drawing.Bitmap AgendaImg
		{
			get { return _AgendaImg; }
			set { _AgendaImg = value; }
		}
		public System.Drawing.Bitmap TasksImg
		{
			get { return _TasksImg; }
			set { _TasksImg = value; }
		}

		private Boolean _ShowContextMenuStrip = true;
		/// <summary>
		/// The setter attaches or detaches the designer ContextMenu, so setting it back to true
		/// restores the same menu instance.
		/// </summary>
		public Boolean ShowContextMenuStrip
		{
			get { return _ShowContextMenuStrip; }
			set
			{
				_ShowContextMenuStrip = value;
				if (_ShowContextMenuStrip)
					Grid_List.ContextMenuStrip = ContextMenu;
				else
					Grid_List.ContextMenuStrip = null;
			}
		}
		private Boolean _DoubleClickEdit = true;
		public Boolean DoubleClickEdit
		{
			get { return _DoubleClickEdit; }
			set { _DoubleClickEdit = value; }
		}
		private Boolean _SelectMode = false;
		public Boolean SelectMode
		{
			get { return _SelectMode; }
			set { _SelectMode = value; }
		}
		private Control _ControlSearch;
		/// <summary>
		/// Each ControlState holds an enabled and visible flag built as (true, true); ControlsState
		/// writes the Enabled part and ContextMenu_Opening copies both parts onto the menu items.
		/// </summary>
		private CommonLib.WinForm.ControlState SearchControlState = new CommonLib.WinForm.ControlState(true, true);
		private Control _ControlDelete;
		private CommonLib.WinForm.ControlState DeleteControlState = new CommonLib.WinForm.ControlState(true, true);
		private Control _ControlDeleteAll;
		private CommonLib.WinForm.ControlState DeleteAllControlState = new CommonLib.WinForm.ControlState(true, true);
		private Control _ControlPrint;
		private ToolStripMenuItem _ControlPrintList;
		private CommonLib.WinForm.ControlState ReportListControlState = new CommonLib.WinForm.ControlState(true, true);
		/// <summary>
		/// A handler is added on each non-null assignment and never removed, so the same control
		/// assigned twice runs Menu_Event_Search_Click twice per click, and a replaced control
		/// keeps its handler.
		/// </summary>
		public Control ControlSearch
		{
			get { return _ControlSearch; }
			set
			{
				_ControlSearch = value;
				if (value != null)
					ControlSearch.Click += new System.EventHandler(Menu_Event_Search_Click);
			}
		}
		public Control ControlDelete
		{
			get { return _ControlDelete; }
			set
			{
				_ControlDelete = value;
				if (value != null)
					ControlDelete.Click += new System.EventHandler(Menu_Event_Delete_Click);
			}
		}
		public Control ControlDeleteAll
		{
			get { return _ControlDeleteAll; }
			set
			{
				_ControlDeleteAll = value;
				if (value != null)
					ControlDeleteAll.Click += new System.EventHandler(Menu_Event_Delete_All_Click);
			}
		}
		/// <summary>
		/// MouseClick is bound to Menu_Report_List_Click, whose EventArgs parameter accepts
		/// MouseEventArgs, so the same print handler serves this control and ControlPrintList. Only
		/// ControlPrintList is enabled or disabled by ControlsState.
		/// </summary>
		public Control ControlPrint
		{
			get { return _ControlPrint; }
			set
			{
				_ControlPrint = value;
				if (value != null)
					ControlPrint.MouseClick += new System.Windows.Forms.MouseEventHandler(Menu_Report_List_Click);
			}
		}
		public ToolStripMenuItem ControlPrintList
		{
			get { return _ControlPrintList; }
			set
			{
				_ControlPrintList = value;
				if (value != null)
					ControlPrintList.Click += new System.EventHandler(Menu_Report_List_Click);
			}
		}
		private String _AlphaCharFilter = String.Empty;
		public String AlphaCharFilter
		{
			get { return _AlphaCharFilter; }
			set { _AlphaCharFilter = value; }
		}
		private String _AlphaCharFilterField = String.Empty;
		public String AlphaCharFilterField
		{
			get { return _AlphaCharFilterField; }
			set { _AlphaCharFilterField = value; }
		}
		public String[] SortFieldsList
		{
			get { return _SortFieldsList; }
			set { _SortFieldsList = value; }
		}
		public String KeyWordFieldsList
		{
			get { return _KeyWordFieldsList; }
			set { _KeyWordFieldsList = value; }
		}
		public String SearchKeyWord
		{
			get { return _SearchKeyWord; }
			set { _SearchKeyWord = value; }
		}
		public String QueryList
		{
			get { return _QueryList; }
			set { _QueryList = value; }
		}
		public String SqlQuery
		{
			get { return _SqlQuery; }
			set { _SqlQuery = value; }
		}
		public String XmlDataBaseFieldsModel
		{
			get { return _XmlDataBaseFieldsModel; }
			set { _XmlDataBaseFieldsModel = value; }
		}

		/// <summary>
		/// Holds the single LIST table; Tables.Count being 0 is the signal that CreateDataSet has
		/// not run yet.
		/// </summary>
		private System.Data.DataSet DS_List = new System.Data.DataSet("DS_List");

		private Int32 _AddressId = -1;
		public Int32 AddressId
		{
			get { return _AddressId; }
			set { _AddressId = value; }
		}
		/// <summary>
		/// Returns the selected row's id through GetId; assigning a value has no effect.
		/// </summary>
		public Int32 Id
		{
			get { return GetId(); }
			set { }
		}
		/// <summary>
		/// Cutoff for listing and bulk deletion: RefreshList keeps rows with Alarm_Date on or
		/// before it and DeleteAll receives it. It is taken once at construction and not advanced
		/// automatically.
		/// </summary>
		private DateTime _Date = System.DateTime.Now;
		public DateTime Date
		{
			get { return _Date; }
			set { _Date = value; }
		}
		/// <summary>
		/// Name of the column handed to NoScrollResizeColumn on resize; it is applied only when it
		/// matches a column of the LIST table.
		/// </summary>
		private String _AdjustedColumnSize = "";
		public String AdjustedColumnSize
		{
			get { return _AdjustedColumnSize; }
			set { _AdjustedColumnSize = value; }
		}
		/// <summary>
		/// Must not be null, since its Length is read; an empty array makes the grid fall back to
		/// DefaultColumns.
		/// </summary>
		private String[] _VisibleColumns	= DefaultColumns;
		public String[] VisibleColumns
		{
			get { return _VisibleColumns; }
			set { _VisibleColumns = value; }
		}
		private Boolean _EnableSortColumns	= true;
		public Boolean EnableSortColumns
		{
			get { return _EnableSortColumns; }
			set { _EnableSortColumns = value; }
		}
		private Boolean _ColumnHeadersVisible		= true;
		public Boolean ColumnHeadersVisible
		{
			get { return _ColumnHeadersVisible; }
			set
			{
				_ColumnHeadersVisible		= value;
				Grid_List.ColumnHeadersVisible	= value;
			}
		}
		[Description("Taille de la ligne de l'entête")]
		private int _RowHeaderHeight = 24;
		/// <summary>
		/// The getter passes the stored value through GfxLib.Screen.Scale.Factor.ToInt on every
		/// read, so the setter takes the unscaled value and a read can return a different number
		/// than was written.
		/// </summary>
		public int RowHeaderHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
			set { _RowHeaderHeight = value; }
		}
		[Description("Taille des lignes de la liste")]
		private int _RowsHeight	= 42;
		public int RowsHeight
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
			set { _RowsHeight = value; }
		}
		[Description("Police du texte de la ligne de l'entête")]
		private Font _RowHeaderFont		= new Font("Arial", 9, FontStyle.Bold);
		/// <summary>
		/// Both fonts are applied only inside CreateDataSet, which runs once, so changing them
		/// after the grid is built has no visible effect.
		/// </summary>
		public Font RowHeaderFont
		{
			get { return _RowHeaderFont; }
			set { _RowHeaderFont = value; }
		}
		[Description("Police du texte des lignes de la liste")]
		private Font _RowsFont				= new Font("Arial", 8, FontStyle.Regular);
		public Font RowsFont
		{
			get { return _RowsFont; }
			set { _RowsFont = value; }
		}
		#endregion
		#region EVENTS

		public delegate void SelectionChangedEventHandler(Object sender, ListEventArgs e);
		/// <summary>
		/// Raised from Grid_List_SelectionChanged with the id and source of the row that is now
		/// selected, before the enabled flags are recomputed.
		/// </summary>
		public event SelectionChangedEventHandler SelectionChanged;
		protected virtual void OnSelectionChanged(ListEventArgs e)
		{
			if (SelectionChanged != null)
			{
				SelectionChanged(this, e);
			}
		}

		public delegate void RefreshGridEventHandler(Object sender, ListEventArgs e);
		/// <summary>
		/// Raised at the end of each RefreshList that reloaded data, carrying whichever row is
		/// selected after the reload.
		/// </summary>
		public event RefreshGridEventHandler RefreshGrid;
		protected virtual void OnRefreshGrid(ListEventArgs e)
		{
			if (RefreshGrid != null)
			{
				RefreshGrid(this, e);
			}
		}

		public delegate void SelectDataEventHandler(Object sender, ListEventArgs e);
		public event SelectDataEventHandler SelectData;
		protected virtual void OnSelectData(ListEventArgs e)
		{
			if (SelectData != null)
			{
				SelectData(this, e);
			}
		}

		public delegate void SearchEventHandler(Object sender, ListEventArgs e);
		/// <summary>
		/// Raised by the search menu item or ControlSearch when a row is selected, and by a double
		/// click when SelectMode is true and DoubleClickEdit is false.
		/// </summary>
		public event SearchEventHandler Search;
		protected virtual void OnSearch(ListEventArgs e)
		{
			if (Search != null)
			{
				Search(this, e);
			}
		}

		public delegate void AfterDeleteEventHandler(object sender, ListEventArgs e);
		/// <summary>
		/// Raised after RefreshList, so handlers see the reloaded grid; the id and source were
		/// captured before the reload.
		/// </summary>
		public event AfterDeleteEventHandler AfterDelete;
		protected virtual void OnAfterDelete(ListEventArgs e)
		{
			if (AfterDelete != null)
			{
				AfterDelete(this, e);
			}
		}

		/// <summary>
		/// Raised after a bulk delete; the list is not reloaded by this control first.
		/// </summary>
		public event EventHandler AfterDeleteAll;
		protected virtual void OnAfterDeleteAll(EventArgs e)
		{
			if (AfterDeleteAll != null)
			{
				AfterDeleteAll(this, e);
			}
		}
		#endregion
		#region INITIALIZATION

		private System.ComponentModel.IContainer components = null;

		public AlarmListCtrl()
		{
            // This call is required by the Windows Form Designer.
            InitializeComponent();

			// These styles apply to the user control itself; the grid keeps its own painting,
			// customised in Grid_List_CellPainting.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			this.TabStop = true;

			// Runs after InitializeComponent because the child controls and components only exist
			// once the designer code has created them.
			GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the context menu and the tooltip.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem Menu_Event_Search;
		private System.Windows.Forms.ToolStripMenuItem Menu_Event_Delete;
		private System.Windows.Forms.ToolStripMenuItem Menu_Event_Delete_All;
		private System.Windows.Forms.ToolStripSeparator Menu_Sep;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private CustomGrid.ModDataGridView Grid_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components						= new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmListCtrl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Event_Search = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Event_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Event_Delete_All = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Sep = new System.Windows.Forms.ToolStripSeparator();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Grid_List = new CustomGrid.ModDataGridView();
			this.ContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
			this.SuspendLayout();
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Event_Search,
            this.toolStripSeparator4,
            this.Menu_Event_Delete,
            this.Menu_Event_Delete_All,
            this.toolStripSeparator3,
            this.Menu_Report_List});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(222, 104);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// Menu_Event_Search
			// 
			this.Menu_Event_Search.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Event_Search.Image")));
			this.Menu_Event_Search.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Event_Search.Name = "Menu_Event_Search";
			this.Menu_Event_Search.Size = new System.Drawing.Size(221, 22);
			this.Menu_Event_Search.Text = "&Voir l\'évènement";
			this.Menu_Event_Search.Click += new System.EventHandler(this.Menu_Event_Search_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(218, 6);
			// 
			// Menu_Event_Delete
			// 
			this.Menu_Event_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Event_Delete.Image")));
			this.Menu_Event_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Event_Delete.Name = "Menu_Event_Delete";
			this.Menu_Event_Delete.Size = new System.Drawing.Size(221, 22);
			this.Menu_Event_Delete.Text = "&Exclure cet évènement";
			this.Menu_Event_Delete.Visible = false;
			this.Menu_Event_Delete.Click += new System.EventHandler(this.Menu_Event_Delete_Click);
			// 
			// Menu_Event_Delete_All
			// 
			this.Menu_Event_Delete_All.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Event_Delete_All.Image")));
			this.Menu_Event_Delete_All.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Event_Delete_All.Name = "Menu_Event_Delete_All";
			this.Menu_Event_Delete_All.Size = new System.Drawing.Size(221, 22);
			this.Menu_Event_Delete_All.Text = "&Exclure tous les évènements";
			this.Menu_Event_Delete_All.Click += new System.EventHandler(this.Menu_Event_Delete_All_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(221, 22);
			this.Menu_Report_List.Text = "Impression de la liste";
			this.Menu_Report_List.Click += new System.EventHandler(this.Menu_Report_List_Click);
			// 
			// Menu_Sep
			// 
			this.Menu_Sep.Name = "Menu_Sep";
			this.Menu_Sep.Size = new System.Drawing.Size(208, 6);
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
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
			this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
			this.Grid_List.Location = new System.Drawing.Point(0, 0);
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
			this.Grid_List.Shadow.TopImage = null;
			this.Grid_List.Shadow.TopIntensity = 0;
			this.Grid_List.Shadow.TopLeftImage = null;
			this.Grid_List.Shadow.TopRightImage = null;
			this.Grid_List.Shadow.TopVisible = false;
			this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
			this.Grid_List.ShowSelectedRow = true;
			this.Grid_List.Size = new System.Drawing.Size(851, 284);
			this.Grid_List.TabIndex = 23;
			this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
			this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(250)))));
			this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
			this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
			this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
			this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
			// 
			// AlarmListCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.Grid_List);
			this.Name = "AlarmListCtrl";
			this.Size = new System.Drawing.Size(851, 284);
			this.ContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
		#region METHODES

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// Every resize recomputes the stretched column so the grid keeps filling the new width.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);

			ControlsSize();
		}

		/// <summary>
		/// With rows and a selection, search, delete and delete-all are enabled; with rows but no
		/// selection, all three are disabled. Printing is enabled whenever there is at least one
		/// row. With no rows, only the print flag changes, so the other three keep whatever value
		/// they last had. The flags are then pushed to each attached external control that is not
		/// null.
		/// </summary>
		private void ControlsState()
		{
			if (Grid_List.Rows.Count > 0)
			{
				if (Grid_List.SelectedRows.Count > 0)
				{
					SearchControlState.Enabled		= true;
					DeleteControlState.Enabled		= true;
					DeleteAllControlState.Enabled	= true;
				}
				else
				{
					SearchControlState.Enabled		= false;
					DeleteControlState.Enabled		= false;
					DeleteAllControlState.Enabled	= false;
				}
				ReportListControlState.Enabled		= true;
			}
			else
			{
				ReportListControlState.Enabled		= false;
			}

			if (ControlSearch != null)
				ControlSearch.Enabled		= SearchControlState.Enabled;
			if (ControlDelete != null)
				ControlDelete.Enabled		= DeleteControlState.Enabled;
			if (ControlDeleteAll != null)
				ControlDeleteAll.Enabled	= DeleteAllControlState.Enabled;
			if (ControlPrintList != null)
				ControlPrintList.Enabled	= ReportListControlState.Enabled;
		}

		private void ControlsSize()
		{
			// Skipped in the designer, when the database connection is closed, and before
			// CreateDataSet has built the table.
			if (!DesignMode && DB.Connection.DBIsOpen())
			{
				if (DS_List.Tables.Count > 0)
					if (DS_List.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
						DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
			}
		}

		/// <summary>
		/// Custom painting applies only to data cells of the DateStr column: it draws the flat web
		/// background, a source icon, a small source label along the bottom left and the date text
		/// shifted right past the icon, all offsets passed through the scale factor.
		/// </summary>
		private void Grid_List_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
			if (Grid_List.Visible)
			{
				e.Graphics.CompositingQuality	= System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				e.Graphics.SmoothingMode		= System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				e.Graphics.TextRenderingHint	= System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
				e.Graphics.InterpolationMode	= System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

				// Header cells arrive with RowIndex -1; keeping this check first also means the
				// DateStr lookup only happens once bound rows, and therefore its columns, exist.
				if (e.RowIndex >= 0)
				{
					if ((Grid_List.Columns["DateStr"].Index == e.ColumnIndex) && (e.RowIndex >= 0))
					{
						e.Handled					= false;
						CustomGrid.Draw.FlatWebCell(e, (CustomGrid.ModDataGridView)sender);

						// A null or DBNull Source falls back to None, which draws no icon but
						// still gets a label from Alarm.Source.ToString.
						Alarm.Source.Item _Source = Alarm.Source.Item.None;
						if ((Grid_List.Rows[e.RowIndex].Cells["Source"].Value != null) && (Grid_List.Rows[e.RowIndex].Cells["Source"].Value != DBNull.Value))
							_Source = (Alarm.Source.Item)Convert.ToInt32(Grid_List.Rows[e.RowIndex].Cells["Source"].Value);
						
						switch (_Source)
						{
							case Alarm.Source.Item.Agenda:
								if (AgendaImg != null)
									e.Graphics.DrawImage(AgendaImg, new Point(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(5), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2)));
								break;
							case Alarm.Source.Item.Address:
								if (TasksImg != null)
									e.Graphics.DrawImage(TasksImg, new Point(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(5), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2)));
								break;
						}
						GfxLib.Draw.TextRectWithShadow(
							e.Graphics, 
							Alarm.Source.ToString(_Source), 
							GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 6, FontStyle.Regular)),
							Color.Black, 
							Color.FromArgb(60, 0, 0, 0), 
							1,
							new Rectangle(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(40), GfxLib.Screen.Scale.Factor.ToInt(15)),
							ContentAlignment.MiddleCenter, 
							System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, 
							StringTrimming.EllipsisWord);

						// An empty string is drawn when the cell holds null or DBNull.
						String DateValue	= "";
						if ((Grid_List.Rows[e.RowIndex].Cells["DateStr"].Value != null) && (Grid_List.Rows[e.RowIndex].Cells["DateStr"].Value != DBNull.Value))
							DateValue		= Grid_List.Rows[e.RowIndex].Cells["DateStr"].Value.ToString();
						
						GfxLib.Draw.TextRectWithShadow(
							e.Graphics, 
							DateValue, 
							GfxLib.Screen.Scale.Factor.ToFont(new Font(RowsFont.Name, RowsFont.Size, FontStyle.Bold)),
							Color.Black, 
							Color.FromArgb(60, 0, 0, 0), 
							1,
							new Rectangle(e.CellBounds.Left + GfxLib.Screen.Scale.Factor.ToInt(35), e.CellBounds.Top + GfxLib.Screen.Scale.Factor.ToInt(5), e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(35), e.CellBounds.Height), 
							ContentAlignment.MiddleCenter, 
							System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, 
							StringTrimming.EllipsisWord);
						// Marks the cell as painted so the grid does not draw its default content
						// over the custom drawing.
						e.Handled					= true;
					}
				}
			}
		}

		private void Grid_List_VisibleChanged(object sender, System.EventArgs e)
		{
			if (!DesignMode && DB.Connection.DBIsOpen())
			{
				if (VisibleColumns.Length > 0)
					DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
				else
					DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
				ControlsSize();
			}
		}

		private void Grid_List_SelectionChanged(object sender, System.EventArgs e)
		{
			// Listeners are notified before the enabled flags are recomputed, so they see the
			// previous state of the attached controls.
			OnSelectionChanged(new ListEventArgs(GetId(), GetSource()));
			ControlsState();
		}
		
		/// <summary>
		/// Search is raised only when DoubleClickEdit is false and SelectMode is true; the
		/// DoubleClickEdit branch takes no action in this method.
		/// </summary>
		private void Grid_List_DoubleClick(object sender, System.EventArgs e)
		{
			if (DoubleClickEdit)
			{
			}
			else if (SelectMode)
			{
				OnSearch(new ListEventArgs(GetId(), GetSource()));
			}
		}

		/// <summary>
		/// Builds the LIST table and its column styles only once; later calls do nothing. The grid
		/// is hidden during setup and shown at the end, which also triggers
		/// Grid_List_VisibleChanged.
		/// </summary>
		public void CreateDataSet()
		{
			if (DS_List.Tables.Count == 0)
			{
				Grid_List.Visible								= false;
				DS_List.Tables.Add(new DataTable("LIST"));
				// Column order here must match the object arrays added in RefreshList: Id, Source,
				// Date, DateStr, Title, Info.
				DS_List.Tables[0].Columns.Add("Id",				System.Type.GetType("System.Int32"));
				DS_List.Tables[0].Columns.Add("Source",			System.Type.GetType("System.Int32"));
				DS_List.Tables[0].Columns.Add("Date",			System.Type.GetType("System.DateTime"));
				DS_List.Tables[0].Columns.Add("DateStr",		System.Type.GetType("System.String"));
				DS_List.Tables[0].Columns.Add("Title",			System.Type.GetType("System.String"));
				DS_List.Tables[0].Columns.Add("Info",			System.Type.GetType("System.String"));
				Grid_List.DataSource							= DS_List.Tables["LIST"];

				Grid_List.ColumnHeadersDefaultCellStyle.Font	= RowHeaderFont;
				DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);

				Grid_List.Columns["Date"].HeaderText						= "Date";
				Grid_List.Columns["Date"].DefaultCellStyle.Format			= "d";
				Grid_List.Columns["Date"].DefaultCellStyle.Font				= new Font("Arial", 10.0f, FontStyle.Bold);
				Grid_List.Columns["Date"].DefaultCellStyle.Alignment		= System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				Grid_List.Columns["Date"].Width								= 100;

				Grid_List.Columns["DateStr"].HeaderText						= "Date";
				Grid_List.Columns["DateStr"].DefaultCellStyle.Font			= new Font("Arial", 10.0f, FontStyle.Bold);
				Grid_List.Columns["DateStr"].DefaultCellStyle.Alignment		= System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				Grid_List.Columns["DateStr"].Width							= 130;

				Grid_List.Columns["Title"].HeaderText						= "Titre";
				Grid_List.Columns["Title"].Width							= 100;

				Grid_List.Columns["Info"].HeaderText						= "Information";
				Grid_List.Columns["Info"].Width								= 100;
				Grid_List.Columns["Info"].HeaderCell.Style.Alignment		= System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				Grid_List.Columns["Info"].DefaultCellStyle.Font				= new Font("Arial", 8.0f, FontStyle.Bold);
				Grid_List.Columns["Info"].DefaultCellStyle.Alignment		= System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

				// Widths above are given at the base size and rescaled here; a column named Tag
				// keeps its width unchanged.
				foreach(DataGridViewColumn Col in Grid_List.Columns)
					if (Col.Name != "Tag")
						Col.Width											= GfxLib.Screen.Scale.Factor.ToInt(Col.Width);

				// The grid is bound to the table, so this sort by the hidden Date column also
				// orders rows added later, mixing agenda and task alarms chronologically.
				if (EnableSortColumns)
					Grid_List.Sort(Grid_List.Columns["Date"], ListSortDirection.Ascending);
				else
					DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

				if (VisibleColumns.Length > 0)
					DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
				else
					DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
				Grid_List.ShowCellToolTips							= false;
				Grid_List.ColumnHeadersHeight						= RowHeaderHeight;
				Grid_List.RowTemplate.Height						= RowsHeight;
				Grid_List.Visible									= true;
			}
		}

		/// <summary>
		/// Outside the designer and with an open connection, clears the LIST rows and reloads them
		/// from each of AGENDA and TASKS that exists, filtered by the current Id_File, Alarm_Active
		/// = 1 and Alarm_Date on or before Date. Control states and sizing are updated even when no
		/// reload took place.
		/// </summary>
		public void RefreshList()
		{
			if (!DesignMode && DB.Connection.DBIsOpen())
			{
				if (DS_List.Tables.Count == 0)
					CreateDataSet();

				if (DS_List.Tables.Count > 0)
				{
					Grid_List.Visible		= false;
					DS_List.Tables["LIST"].Rows.Clear();

					// agenda
					if (DB.Tools.TableExistInDataBase("AGENDA"))
					{
						DB.QueryDataSet AgendaDTS		= new DB.QueryDataSet();
						AgendaDTS.Sql.Lines.Add("SELECT [AGENDA].[Id], [AGENDA].[StartDate], [AGENDA].[EndDate], [AGENDA].[Title]");
						AgendaDTS.Sql.Lines.Add("FROM [AGENDA]");
						// The alarm date comparison is built by the SQLite date helper from the
						// Date property rather than from the database's own clock.
						AgendaDTS.Sql.Lines.Add("WHERE [AGENDA].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [AGENDA].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.Time.CompareExpression("[AGENDA].[Alarm_Date]", "<=", Date));
						AgendaDTS.Sql.Lines.Add("ORDER BY [AGENDA].[StartDate]");
						AgendaDTS.Open();
						// The IsEmpty guard is required because the do/while body reads a record
						// before checking Eof.
						if (!AgendaDTS.IsEmpty())
						{
							do {
								DateTime _StartDate		= Convert.ToDateTime(AgendaDTS.GetField("StartDate"));
								// Agenda rows show date and time on two lines, while task rows
								// show only the date.
								String _DateStr			=  "le " + _StartDate.ToShortDateString() + "\r\nà " + _StartDate.ToShortTimeString();
								String _Title			= AgendaDTS.GetField("Title").ToString();
								String _DateInformation = Alarm.Agenda.Information.Term.ToString(_StartDate, System.DateTime.Now);
								// The Information text for agenda rows is computed against the
								// current date and time; task rows below use today with the time
								// removed.
								DS_List.Tables["LIST"].Rows.Add(new object[] { Convert.ToInt32(AgendaDTS.GetField("Id")), Alarm.Source.Item.Agenda, _StartDate, _DateStr, _Title, _DateInformation });
								AgendaDTS.Next();
							} while (!AgendaDTS.Eof);
						}
						AgendaDTS.Close();
						AgendaDTS.Dispose();
					}

					// tasks
					if (DB.Tools.TableExistInDataBase("TASKS"))
					{
						DB.QueryDataSet TaskDTS			= new DB.QueryDataSet();
						TaskDTS.Sql.Lines.Add("SELECT [TASKS].[Id], [TASKS].[TermDate], [TASKS].[Title]");
						TaskDTS.Sql.Lines.Add("FROM [TASKS]");
						TaskDTS.Sql.Lines.Add("WHERE [TASKS].[Id_File]=" + AppLib.AppData.Id_File.ToString() + " AND [TASKS].[Alarm_Active]=1 AND " + DataBaseLib.Sql.SQLite.Date.Time.CompareExpression("[TASKS].[Alarm_Date]", "<=", Date));
						TaskDTS.Sql.Lines.Add("ORDER BY [TASKS].[TermDate]");
						TaskDTS.Open();
						if (!TaskDTS.IsEmpty())
						{
							do {
								DateTime _TermDate		= Convert.ToDateTime(TaskDTS.GetField("TermDate"));
								String _DateStr			=  "le " + _TermDate.ToShortDateString();
								String _Title			= TaskDTS.GetField("Title").ToString();
								String _DateInformation = Alarm.Tasks.Information.Term.ToString(_TermDate, CommonLib.DatesTimes.WithoutTime(System.DateTime.Now));
								// Task rows are stored with the Address source, which selects
								// TasksImg when painting and Alarm.Tasks when deleting.
								DS_List.Tables["LIST"].Rows.Add(new object[] { Convert.ToInt32(TaskDTS.GetField("Id")), Alarm.Source.Item.Address, _TermDate, _DateStr, _Title, _DateInformation });
								TaskDTS.Next();
							} while (!TaskDTS.Eof);
						}
						TaskDTS.Close();
						TaskDTS.Dispose();
					}
					
					Grid_List.Visible	= true;
					// Raised after the grid is shown again, so GetId and GetSource reflect the
					// selection made by the reload.
					OnRefreshGrid(new ListEventArgs(GetId(), GetSource()));
				}
			}
			ControlsState();
			ControlsSize();
		}

		public int GetRowCount()
		{
			return Grid_List.RowCount;
		}

		/// <summary>
		/// Delegates to DataBaseLib.DataGrid.GetSelectedRowId; callers in this class compare the
		/// result with -1 to detect no selection.
		/// </summary>
		public Int32 GetId()
		{
			return DataBaseLib.DataGrid.GetSelectedRowId(Grid_List);
		}
		/// <summary>
		/// Returns None when no row is selected, otherwise the selected row's Source value.
		/// </summary>
		public Alarm.Source.Item GetSource()
		{
			Alarm.Source.Item _Source		= Alarm.Source.Item.None;
			if (Grid_List.SelectedRows.Count > 0)
				_Source						= (Alarm.Source.Item)Convert.ToInt32(Grid_List.SelectedRows[0].Cells["Source"].Value);
			return _Source;
		}

		/// <summary>
		/// Copies the shared flags onto the menu items on every opening; this overrides the
		/// designer's Visible = false on Menu_Event_Delete, because DeleteControlState starts
		/// visible.
		/// </summary>
		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Menu_Event_Search.Enabled			= SearchControlState.Enabled;
			Menu_Event_Delete.Enabled			= DeleteControlState.Enabled;
			Menu_Event_Delete_All.Enabled		= DeleteAllControlState.Enabled;
			Menu_Report_List.Enabled			= ReportListControlState.Enabled;

			Menu_Event_Search.Visible			= SearchControlState.Visible;
			Menu_Event_Delete.Visible			= DeleteControlState.Visible;
			Menu_Event_Delete_All.Visible		= DeleteAllControlState.Visible;
			Menu_Report_List.Visible			= ReportListControlState.Visible;
		}
		/// <summary>
		/// Does nothing when no row is selected.
		/// </summary>
		private void Menu_Event_Search_Click(object sender, System.EventArgs e)
		{
			Int32 AlarmId			= GetId();
			if (AlarmId != -1)
			{
				OnSearch(new ListEventArgs(AlarmId, GetSource()));
			}
		}

		/// <summary>
		/// After a confirmed delete, the row is removed through the store matching its source. A
		/// source other than Agenda or Address deletes nothing, yet the list is still reloaded and
		/// AfterDelete still raised.
		/// </summary>
		private void Menu_Event_Delete_Click(object sender, System.EventArgs e)
		{
			Int32 AlarmId = GetId();
			if (AlarmId != -1)
			{
				DialogResult _Confirm = MessageBox.Show("Souhaitez-vous supprimer cette alarme ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (_Confirm == System.Windows.Forms.DialogResult.Yes)
				{
					Alarm.Source.Item _Source = GetSource();
					switch (_Source)
					{
						case Alarm.Source.Item.Agenda:
							Alarm.Agenda.Delete(AlarmId);
							break;
						case Alarm.Source.Item.Address:
							Alarm.Tasks.Delete(AlarmId);
							break;
					}
					RefreshList();
					OnAfterDelete(new ListEventArgs(AlarmId, _Source));
				}
			}
		}

		/// <summary>
		/// Only the store matching the selected row's source is cleared, using the Date cutoff.
		/// With no selection nothing is deleted, but AfterDeleteAll is still raised, and the grid
		/// is left unchanged here.
		/// </summary>
		private void Menu_Event_Delete_All_Click(object sender, System.EventArgs e)
		{
			Boolean _Confirm = CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Souhaitez-vous supprimer toutes les alarmes ?");
			if (_Confirm)
			{
				switch (GetSource())
				{
					case Alarm.Source.Item.Agenda:
						Alarm.Agenda.DeleteAll(this.Date);
						break;
					case Alarm.Source.Item.Address:
						Alarm.Tasks.DeleteAll(this.Date);
						break;
				}
				OnAfterDeleteAll(new System.EventArgs());
			}
		}

		/// <summary>
		/// Builds a DataSet XML string with an inline schema and one ALARM element per LIST row,
		/// each value escaped with SecurityElement.Escape and the source written as its display
		/// text. Rows follow table insertion order, not the grid's sort, and the LIST table must
		/// already exist.
		/// </summary>
		private void Menu_Report_List_Click(object sender, System.EventArgs e)
		{
			// Composition du xml
			String _XmlFile = "<?xml version='1.0' encoding='UTF-8'?><DataSet><xs:schema id='DataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'><xs:element name='DataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'><xs:complexType><xs:choice minOccurs='0' maxOccurs='unbounded'><xs:element name='ALARM'><xs:complexType><xs:sequence><xs:element name='Date' type='xs:string' minOccurs='0' /><xs:element name='Source' type='xs:string' minOccurs='0' /><xs:element name='Title' type='xs:string' minOccurs='0' /><xs:element name='Info' type='xs:string' minOccurs='0' /></xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>";
			for (int I = 0; I < DS_List.Tables[0].Rows.Count; I++)
			{
				_XmlFile += "<ALARM><Date>" + System.Security.SecurityElement.Escape(DS_List.Tables[0].Rows[I]["DateStr"].ToString()) + "</Date><Source>" + System.Security.SecurityElement.Escape(Alarm.Source.ToString((Alarm.Source.Item)Convert.ToInt32(DS_List.Tables[0].Rows[I]["Source"]))) + "</Source><Title>" + System.Security.SecurityElement.Escape(DS_List.Tables[0].Rows[I]["Title"].ToString()) + "</Title><Info>" + System.Security.SecurityElement.Escape(DS_List.Tables[0].Rows[I]["Info"].ToString()) + "</Info></ALARM>";
			}
			_XmlFile	+= "</DataSet>";
			// The finished XML string is handed to Agenda.Reports.AlarmList.
			Agenda.Reports.AlarmList(_XmlFile);
		}
		#endregion
	}
}
