/*
 * A dialog that lists rent revaluation entries, filtered by a year picked from a strip of tabs, by
 * a date range and by a lease. On load it builds the year tabs from the first and last revaluation
 * dates and sets the filter controls. It then clears the Loading flag and copies every filter
 * value into the list control, which reloads. Later tab changes and filter edits copy their values
 * into the same list control and refresh it. The Loading flag and the disabled state of the tab
 * strip stop the events raised during setup or a tab rebuild from reloading the list too early.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FastReport;
using CommonLib;
using Font = System.Drawing.Font;
using GfxLib;
using SmartTabsControls;
using NJFLib.Controls;

namespace TelreRio
{
	public class RentRevaluationJournal : System.Windows.Forms.Form
	{
    /// <summary>
    /// Lease preselected in the lease selector by RefreshFilter, so it must be set before the form
    /// loads; -1 matches the selector's designer default.
    /// </summary>
    public int Id_Lease = -1;
    
		#region Members
    /// <summary>
    /// Stays true until List_Load has built the tabs and set the filters. Filter_Changed,
    /// TabsCtrl_Year_TabChanged and SelectLeaseCtrl_SelectionChanged check it, so the Ed_Year
    /// assignment in RefreshFilter does not rebuild tabs or reload the list during setup.
    /// </summary>
    private bool Loading = true;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private GlassCtrl.GlassPanel Pan_Space;
    private GlassCtrl.GlassBtn Btn_Close;
    private ChartCtrl.GraphChartControl GraphChartControl;
    private TelreRio.Components.RentRevaluationJournalList RevaluationJournalListCtrl;
    private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter1;
    private System.Windows.Forms.Panel Pan_Filter;
    private System.Windows.Forms.GroupBox GroupBox_Filter;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.DateTimePicker DateTime_Date1;
    private System.Windows.Forms.NumericUpDown Ed_Year;
    private System.Windows.Forms.Label Lab_Date2;
    private System.Windows.Forms.DateTimePicker DateTime_Date2;
    private System.Windows.Forms.RadioButton Check_Year;
    private System.Windows.Forms.RadioButton Check_Date;
    private GlassCtrl.GlassBtn Btn_Print;
    private TelreRio.Components.SelectLease SelectLeaseCtrl;
    private System.Windows.Forms.Label Lab_SelectCustomer;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private GlassCtrl.GlassPanel glassPanel1;
    private GlassCtrl.GlassBtn Btn_Delete;
    private SmartTabsControls.TabsCtrl TabsCtrl_Year;
    private System.ComponentModel.IContainer components = null;
		#endregion Members

		#region Constructors
    ///<summary>Constructors</summary>
		public RentRevaluationJournal()
    {
			InitializeComponent();
    }
    #endregion Constructors

    #region Events
    /// <summary>
    /// Tabs are built before AffectFilter runs, because AffectFilter reads the year of the selected
    /// tab.
    /// </summary>
    private void List_Load(object sender, System.EventArgs e)
    {
      RefreshYearTabs();
      RefreshFilter();
      this.Loading = false;

      ControlsSize();
      AffectFilter();
    }
    private void ControlsState()
    {
    }
    protected override void OnResize(EventArgs e)
    {
      base.OnResize (e);
      ControlsSize();
    }
    private void ControlsSize()
    {
    }
    private void Btn_Close_Click(object sender, System.EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Reads the edited record's year through Payment.GetDate and, if it differs from the selected
    /// tab's text, moves to that year's tab. For example, with "2010" selected and a record dated
    /// 2012 that has no tab yet, the tabs are rebuilt, the "2012" index is found and selected, and
    /// SetId reselects the record.
    /// </summary>
    private void Grid_AfterMod(object sender, TelreRio.Components.RentRevaluationJournalList.ListEventArgs e)
    {
      if (e.Id != -1)
      {
        int aYear = Payment.GetDate(e.Id).Year;
        if (aYear.ToString() != TabsCtrl_Year.Tabs[TabsCtrl_Year.TabsIndex].TabText)
        {
          if (TabsCtrl_Year.FindTabText(aYear.ToString()) == -1)
            RefreshYearTabs();
          int aIndex = TabsCtrl_Year.FindTabText(aYear.ToString());
          // The rebuild may already have selected that tab without reloading the list.
          if (aIndex == TabsCtrl_Year.TabsIndex)
          {
            this.RevaluationJournalListCtrl.Year = GetTabYear(aIndex);
            this.RevaluationJournalListCtrl.RefreshList(-1);
          }
          else TabsCtrl_Year.TabsIndex = aIndex;
          this.RevaluationJournalListCtrl.SetId(e.Id);
        }
      }
    }
    private void Grid_RefreshGrid(object sender, TelreRio.Components.RentRevaluationJournalList.ListEventArgs e)
    {
      ControlsState();
    }
    /// <summary>
    /// The strip is disabled during the rebuild so the TabChanged handler ignores the intermediate
    /// selections. The first tab "*" maps to year -1 in GetTabYear.
    /// </summary>
    private void RefreshYearTabs()
    {
      TabsCtrl_Year.Enabled = false;

      TabsCtrl_Year.Clear();
      TabsCtrl_Year.Tabs.Add(new TabProperties());
      TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "*";
      TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
      TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 11, FontStyle.Bold);
      // A year equal to DateTime.MinValue's year is treated as no revaluation data, so no year
      // tabs are added.
      int yearSmall = Rent.Revaluation.GetFirstDate().Year;
      if (yearSmall != DateTime.MinValue.Year)
      {
        int yearLarge = Rent.Revaluation.GetLastDate().Year;
        // The range always reaches the current year. With a first date in 2008, a last date in
        // 2009 and a current year of 2011, the tabs are *, 2008, 2009, 2010 and 2011.
        if (yearLarge < DateTime.Now.Year)
          yearLarge = DateTime.Now.Year;
        for (int i = yearSmall; i <= yearLarge; i++)
        {
          TabsCtrl_Year.Tabs.Add(new TabProperties());
          TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = i.ToString();
          TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
          TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
        }
      }
      // Only "*" exists, so the current year is added and there is always one numeric tab to
      // select.
      if (TabsCtrl_Year.Tabs.Count == 1)
      {
        TabsCtrl_Year.Tabs.Add(new TabProperties());
        TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = DateTime.Now.Year.ToString();
        TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
        TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
      }

      // The last tab, the most recent year, becomes the selection after every rebuild.
      int aIndex = TabsCtrl_Year.Tabs.Count - 1;
      TabsCtrl_Year.TabsIndex = aIndex; 
      TabsCtrl_Year.Enabled = true;
    }
    private void TabsCtrl_Year_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
    {
      if (!this.Loading)
      {
        if (TabsCtrl_Year.Enabled)
        {
          // Reselecting a tab with the same text does not reload the list.
          if (TabsCtrl_Year.Tabs[e.NewTab].TabText != TabsCtrl_Year.Tabs[e.OldTab].TabText)
          {
            this.RevaluationJournalListCtrl.Year = GetTabYear(e.NewTab);
            this.RevaluationJournalListCtrl.RefreshList(-1);
          }   
        }
      }
    }
    /// <summary>
    /// Returns -1 for an index out of range or for the "*" tab. Otherwise it parses the tab text,
    /// which RefreshYearTabs always fills with a year number.
    /// </summary>
    private int GetTabYear(int aTabIndex)
    {
      int aYear = -1;
      if ((aTabIndex > -1) &&
          (aTabIndex < TabsCtrl_Year.Tabs.Count) &&
          (TabsCtrl_Year.Tabs[aTabIndex].TabText != "*"))
        aYear = Convert.ToInt32(TabsCtrl_Year.Tabs[aTabIndex].TabText);
      return aYear;

    }
    /// <summary>
    /// Sets the year box and the date range to the current calendar year, from its first day to its
    /// last.
    /// </summary>
    private void RefreshFilter()
    {
      Ed_Year.Value = DateTime.Now.Year;
      DateTime_Date1.Value = DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
      DateTime_Date2.Value = DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
      SelectLeaseCtrl.SetId(Id_Lease);
    }
    private void AffectFilter()
    {
      // Copies every filter value together so the list never reloads with a mix of old and new
      // criteria; RefreshList receives -1.
      RevaluationJournalListCtrl.YearPeriod = this.Check_Year.Checked;
      RevaluationJournalListCtrl.Year = GetTabYear(TabsCtrl_Year.TabsIndex);
      RevaluationJournalListCtrl.Date1 = this.DateTime_Date1.Value;
      RevaluationJournalListCtrl.Date2 = this.DateTime_Date2.Value;
      RevaluationJournalListCtrl.LeaseId = this.SelectLeaseCtrl.GetId();
      RevaluationJournalListCtrl.RefreshList(-1);
    }
    private void Filter_Changed(object sender, System.EventArgs e)
    {
      if (!this.Loading)
      {
        // The rebuild reselects the latest year tab before the filters are applied again.
        RefreshYearTabs();
        AffectFilter();
      }
    }
    private void Check_Year_CheckedChanged(object sender, System.EventArgs e)
    {
      AffectFilter();
    }
    private void DateTime_Date1_ValueChanged(object sender, System.EventArgs e)
    {
      // Keeps Date1 on or before Date2. Changing the other picker raises its own ValueChanged, so
      // AffectFilter can run twice for one edit.
      if (DateTime_Date1.Value > DateTime_Date2.Value)
        DateTime_Date2.Value = DateTime_Date1.Value;
      AffectFilter();
    }
    private void DateTime_Date2_ValueChanged(object sender, System.EventArgs e)
    {
      // Mirror of the rule in the Date1 handler: Date2 may not fall before Date1.
      if (DateTime_Date2.Value < DateTime_Date1.Value)
        DateTime_Date1.Value = DateTime_Date2.Value;
      AffectFilter();
    }
    private void SelectLeaseCtrl_SelectionChanged(object sender, TelreRio.Components.SelectLease.SelectionChangedEventArgs e)
    {
      if (!Loading)
        AffectFilter();
    }

    #endregion

    #region Freeing process
    protected override void Dispose( bool disposing )
		{
			// Frees the components container, which owns ToolTip_Std, only on an explicit dispose,
			// not during finalization.
			if( disposing )
			{

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Freeing process

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentRevaluationJournal));
      SmartTabsControls.TabProperties tabProperties1 = new SmartTabsControls.TabProperties();
      SmartTabsControls.TabProperties tabProperties2 = new SmartTabsControls.TabProperties();
      SmartTabsControls.TabProperties tabProperties3 = new SmartTabsControls.TabProperties();
      SmartTabsControls.TabProperties tabProperties4 = new SmartTabsControls.TabProperties();
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Pan_Space = new GlassCtrl.GlassPanel();
      this.Btn_Print = new GlassCtrl.GlassBtn();
      this.glassPanel1 = new GlassCtrl.GlassPanel();
      this.Btn_Delete = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Pan_Filter = new System.Windows.Forms.Panel();
      this.GroupBox_Filter = new System.Windows.Forms.GroupBox();
      this.Lab_SelectCustomer = new System.Windows.Forms.Label();
      this.SelectLeaseCtrl = new TelreRio.Components.SelectLease();
      this.panel2 = new System.Windows.Forms.Panel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.DateTime_Date1 = new System.Windows.Forms.DateTimePicker();
      this.Ed_Year = new System.Windows.Forms.NumericUpDown();
      this.Lab_Date2 = new System.Windows.Forms.Label();
      this.DateTime_Date2 = new System.Windows.Forms.DateTimePicker();
      this.Check_Year = new System.Windows.Forms.RadioButton();
      this.Check_Date = new System.Windows.Forms.RadioButton();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.RevaluationJournalListCtrl = new TelreRio.Components.RentRevaluationJournalList();
      this.TabsCtrl_Year = new SmartTabsControls.TabsCtrl();
      this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
      this.GraphChartControl = new ChartCtrl.GraphChartControl();
      this.Pan_BottomDlg.SuspendLayout();
      this.Pan_Filter.SuspendLayout();
      this.GroupBox_Filter.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
      this.SuspendLayout();
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Controls.Add(this.glassPanel1);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 425);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(860, 20);
      this.Pan_BottomDlg.TabIndex = 18;
      // 
      // Pan_Space
      // 
      this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
      this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerWidth = 0;
      this.Pan_Space.BorderMargin = 5;
      this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
      this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Pan_Space.BorderOuterWidth = 1;
      this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
      this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Pan_Space.BottomRound = true;
      this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Space.CornerAngle = 0;
      this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_Space.Image = null;
      this.Pan_Space.Image2TextSpacing = 0;
      this.Pan_Space.ImageBlink = false;
      this.Pan_Space.ImageBlinkInterval = 700;
      this.Pan_Space.Location = new System.Drawing.Point(70, 0);
      this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
      this.Pan_Space.Name = "Pan_Space";
      this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Pan_Space.Size = new System.Drawing.Size(704, 20);
      this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
      this.Pan_Space.SubText = "";
      this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
      this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Pan_Space.TabIndex = 34;
      this.Pan_Space.Tag = "BottomForm";
      this.Pan_Space.Text2SubTextSpacing = 0;
      this.Pan_Space.TextBlink = false;
      this.Pan_Space.TextBlinkInterval = 700;
      this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Pan_Space.TextShadowDepth = 0;
      this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
      this.Pan_Space.TopRound = true;
      // 
      // Btn_Print
      // 
      this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Print.BorderInnerWidth = 0;
      this.Btn_Print.BorderMargin = 5;
      this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Print.BorderOuterWidth = 1;
      this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Print.BottomRound = true;
      this.Btn_Print.Checked = true;
      this.Btn_Print.CheckedToolTip = "";
      this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Print.CornerAngle = 0;
      this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Print.DisableImage = null;
      this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
      this.Btn_Print.Image2TextSpacing = 4;
      this.Btn_Print.ImageBlink = false;
      this.Btn_Print.ImageBlinkInterval = 700;
      this.Btn_Print.Location = new System.Drawing.Point(40, 0);
      this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Print.Name = "Btn_Print";
      this.Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Print.Size = new System.Drawing.Size(30, 20);
      this.Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Print.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Print.SubText = "";
      this.Btn_Print.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Print.SubTextShadowDepth = 0;
      this.Btn_Print.TabIndex = 45;
      this.Btn_Print.TabStop = false;
      this.Btn_Print.Tag = "BottomForm";
      this.Btn_Print.Text2SubTextSpacing = 0;
      this.Btn_Print.TextBlink = false;
      this.Btn_Print.TextBlinkInterval = 700;
      this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Print.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer la liste");
      this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Print.TopRound = true;
      this.Btn_Print.UnCheckedToolTip = "";
      this.Btn_Print.UnChekedImage = null;
      // 
      // glassPanel1
      // 
      this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.glassPanel1.BackColor = System.Drawing.Color.Transparent;
      this.glassPanel1.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassPanel1.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassPanel1.BorderInnerWidth = 0;
      this.glassPanel1.BorderMargin = 5;
      this.glassPanel1.BorderOuterColor1 = System.Drawing.Color.White;
      this.glassPanel1.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.glassPanel1.BorderOuterWidth = 1;
      this.glassPanel1.BottomColor1 = System.Drawing.Color.Silver;
      this.glassPanel1.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.glassPanel1.BottomRound = true;
      this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassPanel1.CornerAngle = 0;
      this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassPanel1.Image = null;
      this.glassPanel1.Image2TextSpacing = 0;
      this.glassPanel1.ImageBlink = false;
      this.glassPanel1.ImageBlinkInterval = 700;
      this.glassPanel1.Location = new System.Drawing.Point(30, 0);
      this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.glassPanel1.Name = "glassPanel1";
      this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.glassPanel1.Size = new System.Drawing.Size(10, 20);
      this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
      this.glassPanel1.SubText = "";
      this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
      this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.glassPanel1.TabIndex = 48;
      this.glassPanel1.Tag = "BottomForm";
      this.glassPanel1.Text2SubTextSpacing = 0;
      this.glassPanel1.TextBlink = false;
      this.glassPanel1.TextBlinkInterval = 700;
      this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.glassPanel1.TextShadowDepth = 0;
      this.glassPanel1.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.glassPanel1.TopColor2 = System.Drawing.Color.LightGray;
      this.glassPanel1.TopRound = true;
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
      this.Btn_Delete.CornerAngle = 0;
      this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Delete.DisableImage = null;
      this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.Image2TextSpacing = 2;
      this.Btn_Delete.ImageBlink = false;
      this.Btn_Delete.ImageBlinkInterval = 700;
      this.Btn_Delete.Location = new System.Drawing.Point(0, 0);
      this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
      this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Delete.SubText = "";
      this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.SubTextShadowDepth = 0;
      this.Btn_Delete.TabIndex = 47;
      this.Btn_Delete.TabStop = false;
      this.Btn_Delete.Tag = "BottomForm";
      this.Btn_Delete.Text2SubTextSpacing = 0;
      this.Btn_Delete.TextBlink = false;
      this.Btn_Delete.TextBlinkInterval = 700;
      this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer un appel de loyer");
      this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Delete.TopRound = true;
      this.Btn_Delete.UnCheckedToolTip = "";
      this.Btn_Delete.UnChekedImage = null;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerWidth = 0;
      this.Btn_Close.BorderMargin = 5;
      this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Close.BorderOuterWidth = 1;
      this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Close.BottomRound = true;
      this.Btn_Close.Checked = true;
      this.Btn_Close.CheckedToolTip = "";
      this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Close.CornerAngle = 0;
      this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Close.DisableImage = null;
      this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
      this.Btn_Close.Image2TextSpacing = 2;
      this.Btn_Close.ImageBlink = false;
      this.Btn_Close.ImageBlinkInterval = 700;
      this.Btn_Close.Location = new System.Drawing.Point(774, 0);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Close.Size = new System.Drawing.Size(86, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 35;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
      // 
      // Pan_Filter
      // 
      this.Pan_Filter.Controls.Add(this.GroupBox_Filter);
      this.Pan_Filter.Controls.Add(this.panel2);
      this.Pan_Filter.Controls.Add(this.groupBox2);
      this.Pan_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_Filter.Location = new System.Drawing.Point(0, 348);
      this.Pan_Filter.Name = "Pan_Filter";
      this.Pan_Filter.Padding = new System.Windows.Forms.Padding(5);
      this.Pan_Filter.Size = new System.Drawing.Size(860, 77);
      this.Pan_Filter.TabIndex = 195;
      // 
      // GroupBox_Filter
      // 
      this.GroupBox_Filter.Controls.Add(this.Lab_SelectCustomer);
      this.GroupBox_Filter.Controls.Add(this.SelectLeaseCtrl);
      this.GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
      this.GroupBox_Filter.Location = new System.Drawing.Point(340, 5);
      this.GroupBox_Filter.Name = "GroupBox_Filter";
      this.GroupBox_Filter.Size = new System.Drawing.Size(515, 67);
      this.GroupBox_Filter.TabIndex = 2;
      this.GroupBox_Filter.TabStop = false;
      this.GroupBox_Filter.Text = "Filtres ";
      // 
      // Lab_SelectCustomer
      // 
      this.Lab_SelectCustomer.AutoSize = true;
      this.Lab_SelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_SelectCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_SelectCustomer.Location = new System.Drawing.Point(10, 20);
      this.Lab_SelectCustomer.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_SelectCustomer.Name = "Lab_SelectCustomer";
      this.Lab_SelectCustomer.Size = new System.Drawing.Size(76, 14);
      this.Lab_SelectCustomer.TabIndex = 197;
      this.Lab_SelectCustomer.Text = "Contrat de bail";
      this.Lab_SelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SelectLeaseCtrl
      // 
      this.SelectLeaseCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SelectLeaseCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
      this.SelectLeaseCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
      this.SelectLeaseCtrl.DropDownWidth = 0;
      this.SelectLeaseCtrl.GroupBoxText = "Contrat de bail ";
      this.SelectLeaseCtrl.Id = -1;
      this.SelectLeaseCtrl.Location = new System.Drawing.Point(10, 35);
      this.SelectLeaseCtrl.Name = "SelectLeaseCtrl";
      this.SelectLeaseCtrl.ReadOnly = false;
      this.SelectLeaseCtrl.ShowAddBtn = false;
      this.SelectLeaseCtrl.ShowDetail = false;
      this.SelectLeaseCtrl.ShowEditBtn = false;
      this.SelectLeaseCtrl.ShowGroupBox = false;
      this.SelectLeaseCtrl.ShowImage = false;
      this.SelectLeaseCtrl.Size = new System.Drawing.Size(495, 26);
      this.SelectLeaseCtrl.TabIndex = 196;
      this.SelectLeaseCtrl.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler(this.SelectLeaseCtrl_SelectionChanged);
      // 
      // panel2
      // 
      this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel2.Location = new System.Drawing.Point(335, 5);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(5, 67);
      this.panel2.TabIndex = 50;
      this.panel2.Visible = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.DateTime_Date1);
      this.groupBox2.Controls.Add(this.Ed_Year);
      this.groupBox2.Controls.Add(this.Lab_Date2);
      this.groupBox2.Controls.Add(this.DateTime_Date2);
      this.groupBox2.Controls.Add(this.Check_Year);
      this.groupBox2.Controls.Add(this.Check_Date);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
      this.groupBox2.Location = new System.Drawing.Point(5, 5);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(330, 67);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Période ";
      this.groupBox2.Visible = false;
      // 
      // DateTime_Date1
      // 
      this.DateTime_Date1.CustomFormat = "dd/MM/yyyy";
      this.DateTime_Date1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DateTime_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.DateTime_Date1.Location = new System.Drawing.Point(95, 34);
      this.DateTime_Date1.Margin = new System.Windows.Forms.Padding(0);
      this.DateTime_Date1.Name = "DateTime_Date1";
      this.DateTime_Date1.Size = new System.Drawing.Size(105, 22);
      this.DateTime_Date1.TabIndex = 3;
      this.DateTime_Date1.ValueChanged += new System.EventHandler(this.DateTime_Date1_ValueChanged);
      // 
      // Ed_Year
      // 
      this.Ed_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Year.Location = new System.Drawing.Point(10, 34);
      this.Ed_Year.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Year.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
      this.Ed_Year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      this.Ed_Year.Name = "Ed_Year";
      this.Ed_Year.Size = new System.Drawing.Size(70, 22);
      this.Ed_Year.TabIndex = 1;
      this.Ed_Year.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      this.Ed_Year.ValueChanged += new System.EventHandler(this.Filter_Changed);
      // 
      // Lab_Date2
      // 
      this.Lab_Date2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_Date2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_Date2.Location = new System.Drawing.Point(201, 37);
      this.Lab_Date2.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Date2.Name = "Lab_Date2";
      this.Lab_Date2.Size = new System.Drawing.Size(13, 13);
      this.Lab_Date2.TabIndex = 157;
      this.Lab_Date2.Text = "<>";
      this.Lab_Date2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // DateTime_Date2
      // 
      this.DateTime_Date2.CustomFormat = "dd/MM/yyyy";
      this.DateTime_Date2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DateTime_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.DateTime_Date2.Location = new System.Drawing.Point(215, 34);
      this.DateTime_Date2.Margin = new System.Windows.Forms.Padding(0);
      this.DateTime_Date2.Name = "DateTime_Date2";
      this.DateTime_Date2.Size = new System.Drawing.Size(105, 22);
      this.DateTime_Date2.TabIndex = 4;
      this.DateTime_Date2.ValueChanged += new System.EventHandler(this.DateTime_Date2_ValueChanged);
      // 
      // Check_Year
      // 
      this.Check_Year.AutoSize = true;
      this.Check_Year.Checked = true;
      this.Check_Year.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Check_Year.Location = new System.Drawing.Point(10, 17);
      this.Check_Year.Name = "Check_Year";
      this.Check_Year.Size = new System.Drawing.Size(57, 18);
      this.Check_Year.TabIndex = 0;
      this.Check_Year.TabStop = true;
      this.Check_Year.Text = "Année";
      this.Check_Year.UseVisualStyleBackColor = true;
      this.Check_Year.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
      // 
      // Check_Date
      // 
      this.Check_Date.AutoSize = true;
      this.Check_Date.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Check_Date.Location = new System.Drawing.Point(95, 17);
      this.Check_Date.Name = "Check_Date";
      this.Check_Date.Size = new System.Drawing.Size(47, 18);
      this.Check_Date.TabIndex = 2;
      this.Check_Date.Text = "Date";
      this.Check_Date.UseVisualStyleBackColor = true;
      this.Check_Date.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
      // 
      // RevaluationJournalListCtrl
      // 
      this.RevaluationJournalListCtrl.AdjustedColumnSize = "Description";
      this.RevaluationJournalListCtrl.ControlDelete = this.Btn_Delete;
      this.RevaluationJournalListCtrl.ControlPrintList = this.Btn_Print;
      this.RevaluationJournalListCtrl.Date1 = new System.DateTime(2010, 6, 15, 13, 24, 25, 930);
      this.RevaluationJournalListCtrl.Date2 = new System.DateTime(2010, 6, 15, 13, 24, 25, 930);
      this.RevaluationJournalListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.RevaluationJournalListCtrl.DoubleClickEdit = true;
      this.RevaluationJournalListCtrl.EmptyIfNoSelectedLease = false;
      this.RevaluationJournalListCtrl.LeaseId = -1;
      this.RevaluationJournalListCtrl.Location = new System.Drawing.Point(0, 0);
      this.RevaluationJournalListCtrl.MenuControlPrintList = null;
      this.RevaluationJournalListCtrl.Name = "RevaluationJournalListCtrl";
      this.RevaluationJournalListCtrl.ShowContextMenuStrip = true;
      this.RevaluationJournalListCtrl.Size = new System.Drawing.Size(860, 318);
      this.RevaluationJournalListCtrl.TabIndex = 193;
      this.RevaluationJournalListCtrl.VisibleColumns = new string[] {
        "RevaluationDate",
        "Description",
        "OldRentAmount",
        "OldRentIndex",
        "NewRentAmount",
        "NewRentIndex",
        "EvolutionRate"};
      this.RevaluationJournalListCtrl.Year = 2010;
      this.RevaluationJournalListCtrl.YearPeriod = true;
      this.RevaluationJournalListCtrl.RefreshGrid += new TelreRio.Components.RentRevaluationJournalList.RefreshGridEventHandler(this.Grid_RefreshGrid);
      // 
      // TabsCtrl_Year
      // 
      this.TabsCtrl_Year.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.TabsCtrl_Year.EmptySpaceWidth = -1;
      this.TabsCtrl_Year.Location = new System.Drawing.Point(0, 318);
      this.TabsCtrl_Year.Name = "TabsCtrl_Year";
      this.TabsCtrl_Year.SelectedTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(74)))));
      this.TabsCtrl_Year.SelectedTabTextColor = System.Drawing.Color.Black;
      this.TabsCtrl_Year.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TabsCtrl_Year.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.TabsCtrl_Year.ShadowDepth = 1;
      this.TabsCtrl_Year.ShowSelectedTab = true;
      this.TabsCtrl_Year.Size = new System.Drawing.Size(860, 22);
      this.TabsCtrl_Year.TabIndex = 196;
      tabProperties1.Name = "";
      tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
      tabProperties1.TabText = ".";
      tabProperties1.TabTextColor = System.Drawing.Color.Black;
      tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabProperties1.Tag = 0;
      tabProperties1.Visible = true;
      tabProperties2.Name = "";
      tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
      tabProperties2.TabText = "2009";
      tabProperties2.TabTextColor = System.Drawing.Color.Black;
      tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabProperties2.Tag = 0;
      tabProperties2.Visible = true;
      tabProperties3.Name = "";
      tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
      tabProperties3.TabText = "2010";
      tabProperties3.TabTextColor = System.Drawing.Color.Black;
      tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabProperties3.Tag = 0;
      tabProperties3.Visible = true;
      tabProperties4.Name = "";
      tabProperties4.TabColor = System.Drawing.Color.LightSteelBlue;
      tabProperties4.TabText = "2011";
      tabProperties4.TabTextColor = System.Drawing.Color.Black;
      tabProperties4.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      tabProperties4.Tag = 0;
      tabProperties4.Visible = true;
      this.TabsCtrl_Year.Tabs.Add(tabProperties1);
      this.TabsCtrl_Year.Tabs.Add(tabProperties2);
      this.TabsCtrl_Year.Tabs.Add(tabProperties3);
      this.TabsCtrl_Year.Tabs.Add(tabProperties4);
      this.TabsCtrl_Year.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Bottom;
      this.TabsCtrl_Year.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
      this.TabsCtrl_Year.TabsIndex = 0;
      this.TabsCtrl_Year.TabsShadowWidth = 2;
      this.TabsCtrl_Year.TabsSize = 40;
      this.TabsCtrl_Year.TabStop = false;
      this.TabsCtrl_Year.TabsWidth = 16;
      this.TabsCtrl_Year.TextOrientation = 0;
      this.TabsCtrl_Year.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.TabsCtrl_Year.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.TabsCtrl_Year.XDisplacement = 4;
      this.TabsCtrl_Year.YDisplacement = 1;
      this.TabsCtrl_Year.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.TabsCtrl_Year_TabChanged);
      // 
      // collapsibleSplitter1
      // 
      this.collapsibleSplitter1.AnimationDelay = 20;
      this.collapsibleSplitter1.AnimationStep = 20;
      this.collapsibleSplitter1.BackColor = System.Drawing.SystemColors.Control;
      this.collapsibleSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
      this.collapsibleSplitter1.ControlToHide = this.Pan_Filter;
      this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.collapsibleSplitter1.ExpandParentForm = false;
      this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 340);
      this.collapsibleSplitter1.MinExtra = 20;
      this.collapsibleSplitter1.MinSize = 20;
      this.collapsibleSplitter1.Name = "collapsibleSplitter1";
      this.collapsibleSplitter1.TabIndex = 194;
      this.collapsibleSplitter1.TabStop = false;
      this.collapsibleSplitter1.UseAnimations = true;
      this.collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
      // 
      // GraphChartControl
      // 
      this.GraphChartControl.BackColor = System.Drawing.Color.Transparent;
      this.GraphChartControl.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
      this.GraphChartControl.Background.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.GraphChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      this.GraphChartControl.Background.Transparent = true;
      this.GraphChartControl.ChartType = ChartCtrl.TChartType.LineShadow;
      this.GraphChartControl.ContentMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
      this.GraphChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.GraphChartControl.Legend.BackgroundBorderWidth = 1;
      this.GraphChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.GraphChartControl.Legend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GraphChartControl.Legend.GraphMargin = 5;
      this.GraphChartControl.Legend.ItemWidth = 85;
      this.GraphChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.Legend.Position = ChartCtrl.TPosition.Right;
      this.GraphChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.Legend.TextFormatString = "<Text> - <Value> (<Percent>)";
      this.GraphChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.GraphChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.Legend.TextShadowDepth = 1;
      this.GraphChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.GraphChartControl.Legend.Visible = false;
      this.GraphChartControl.Location = new System.Drawing.Point(9, 247);
      this.GraphChartControl.Margin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.Name = "GraphChartControl";
      this.GraphChartControl.Percent3D = 5;
      this.GraphChartControl.Size = new System.Drawing.Size(361, 140);
      this.GraphChartControl.TabIndex = 192;
      this.GraphChartControl.TabStop = false;
      this.GraphChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
      this.GraphChartControl.Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.GraphChartControl.Title.GraphMargin = 5;
      this.GraphChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.Title.ShadowDepth = 1;
      this.GraphChartControl.Title.Text = "Evolution de l\'indice par trimestre";
      this.GraphChartControl.Title.TextColor = System.Drawing.Color.DarkRed;
      this.GraphChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
      this.GraphChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.GraphChartControl.Title.Visible = false;
      this.GraphChartControl.XAxis.Base = 1D;
      this.GraphChartControl.XAxis.Format = "0";
      this.GraphChartControl.XAxis.Max = 1D;
      this.GraphChartControl.XAxis.Min = 1D;
      this.GraphChartControl.XAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
      this.GraphChartControl.XAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.GraphChartControl.XAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.XAxis.Scale.ShadowDepth = 0;
      this.GraphChartControl.XAxis.Scale.TextColor = System.Drawing.Color.Black;
      this.GraphChartControl.XAxis.Scale.Visible = false;
      this.GraphChartControl.XAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.GraphChartControl.XAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.GraphChartControl.XAxis.Title.Aligment = GfxLib.TTextAligment.Center;
      this.GraphChartControl.XAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
      this.GraphChartControl.XAxis.Title.GraphMargin = 10;
      this.GraphChartControl.XAxis.Title.Margin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.XAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.XAxis.Title.ShadowDepth = 1;
      this.GraphChartControl.XAxis.Title.Text = "Axe";
      this.GraphChartControl.XAxis.Title.TextColor = System.Drawing.Color.Navy;
      this.GraphChartControl.XAxis.Title.Visible = false;
      this.GraphChartControl.XAxis.Type = ChartCtrl.TAxisType.Numeric;
      this.GraphChartControl.YAxis.Base = 100D;
      this.GraphChartControl.YAxis.Format = "0";
      this.GraphChartControl.YAxis.Max = 1D;
      this.GraphChartControl.YAxis.Min = 1D;
      this.GraphChartControl.YAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
      this.GraphChartControl.YAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.GraphChartControl.YAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.YAxis.Scale.ShadowDepth = 0;
      this.GraphChartControl.YAxis.Scale.TextColor = System.Drawing.Color.Black;
      this.GraphChartControl.YAxis.Scale.Visible = false;
      this.GraphChartControl.YAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.GraphChartControl.YAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.GraphChartControl.YAxis.Title.Aligment = GfxLib.TTextAligment.Center;
      this.GraphChartControl.YAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
      this.GraphChartControl.YAxis.Title.GraphMargin = 10;
      this.GraphChartControl.YAxis.Title.Margin = new System.Windows.Forms.Padding(0);
      this.GraphChartControl.YAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.GraphChartControl.YAxis.Title.ShadowDepth = 1;
      this.GraphChartControl.YAxis.Title.Text = "Axe";
      this.GraphChartControl.YAxis.Title.TextColor = System.Drawing.Color.Navy;
      this.GraphChartControl.YAxis.Title.Visible = false;
      this.GraphChartControl.YAxis.Type = ChartCtrl.TAxisType.Numeric;
      // 
      // RentRevaluationJournal
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(860, 445);
      this.Controls.Add(this.RevaluationJournalListCtrl);
      this.Controls.Add(this.TabsCtrl_Year);
      this.Controls.Add(this.collapsibleSplitter1);
      this.Controls.Add(this.Pan_Filter);
      this.Controls.Add(this.GraphChartControl);
      this.Controls.Add(this.Pan_BottomDlg);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RentRevaluationJournal";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Journal des révisions de loyer";
      this.Load += new System.EventHandler(this.List_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.Pan_Filter.ResumeLayout(false);
      this.GroupBox_Filter.ResumeLayout(false);
      this.GroupBox_Filter.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
      this.ResumeLayout(false);

		}
		#endregion Designer generated code
  }
}
