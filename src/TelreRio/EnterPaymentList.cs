/*
 * A payment register window: a year tab strip and a panel of filter controls drive an embedded
 * PaymentList control, which does the querying and display. On load the tabs are built from the
 * first and last payment dates of the current payment type, the filters are reset to the current
 * year, and every filter plus the selected tab's year are copied into the list before it reloads.
 * Later filter edits rebuild the tabs and reapply the filters, and switching tabs reloads only the
 * year. After an add or edit, the form moves to the tab of the payment's year and reselects it.
 * The Loading flag and the PaymentType field are shared state across these steps.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using CommonLib ;
using Font = System.Drawing.Font;
using TelreRio.Components ;

namespace TelreRio
{
	/// <summary>
	/// Affichage d'un grille de recherche.
	/// </summary>
   public class EnterPaymentList : System.Windows.Forms.Form
   {
	  public int Id_Payment = -1 ; // Id du payment enregistré

	  private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Delete;
		private GlassCtrl.GlassBtn Btn_Edit;
		private GlassCtrl.GlassBtn Btn_Add;
		private System.Windows.Forms.ContextMenuStrip Menu_Report;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_PaymentReceipt;
		private GlassCtrl.GlassBtn Btn_Print;
		private GlassCtrl.GlassPanel Pan_Sep_Print;
	  private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter1;
	  private System.Windows.Forms.ToolTip ToolTip_Std;
	  private System.Windows.Forms.GroupBox GroupBox_Filter;
	  private System.Windows.Forms.Panel Pan_Filter;
	  private System.Windows.Forms.NumericUpDown Ed_Year;
	  private System.Windows.Forms.GroupBox groupBox2;
	  private System.Windows.Forms.Label Lab_Date2;
	  private System.Windows.Forms.DateTimePicker DateTime_Date2;
	  private System.Windows.Forms.DateTimePicker DateTime_Date1;
	  private System.Windows.Forms.RadioButton Check_Year;
	  private System.Windows.Forms.RadioButton Check_Date;
	  private System.Windows.Forms.Label Lab_SelectCustomer;
	  private System.Windows.Forms.Panel panel2;
	  private System.Windows.Forms.TextBox Ed_Reference;
	  private System.Windows.Forms.Label label3;
	  private PaymentList PaymentListCtrl ;
		private PaymentType PaymentTypeCtrl ;
		private SelectTenant SelectTenantCtrl ;
	  private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Sets the type shown by PaymentTypeCtrl on load and the date range RefreshYearTabs reads,
		/// so it must match PaymentTypeCtrl.Value before each tab rebuild.
		/// </summary>
		public Operation.Type.Item PaymentType = Operation.Type.Item.None ;

		private GlassCtrl.GlassBtn Btn_Email;
		private GlassCtrl.GlassPanel glassPanel2;
		private SmartTabsControls.TabsCtrl TabsCtrl_Year;
		private DataBaseLib.DB.QueryDataSet Query_Journal = new DataBaseLib.DB.QueryDataSet() ;
		/// <summary>
		/// Stays true until List_Load has built the tabs and reset the filters, so Filter_Changed
		/// and the tab handler ignore the events those steps raise instead of reloading the list
		/// each time.
		/// </summary>
		private bool Loading = true;


	  /// <summary>
	  /// Constructeur.
	  /// </summary>
	  public EnterPaymentList()
	  {
		 InitializeComponent();
	  }

	  /// <summary>
	  /// Chargement du formulaire.
	  /// </summary>
	  private void List_Load(object sender, EventArgs e)
	  {
		 // Tabs are built first because AffectFilter takes the list's year from the selected tab.
		 RefreshYearTabs() ;
		 RefreshFilter(PaymentType) ;
		 Loading = false ;
		 ControlsSize();
		 AffectFilter() ;  // Affecte les filtres à la liste
	  }

		/// <summary>
		/// Date state control according to the selection.
		/// </summary>
	  private void ControlsState()
	  {

		 // Year mode enables only the year spin box; date mode enables only the two pickers.
		 if(Check_Year.Checked)
		 {
			Ed_Year.Enabled = true ;
			DateTime_Date1.Enabled = false ;
			DateTime_Date2.Enabled = false ;
		 }
		 else
		 {
			Ed_Year.Enabled = false ;
			DateTime_Date1.Enabled = true ;
			DateTime_Date2.Enabled = true ;
		 }
	  }

      /// <summary>
      /// Controls Width modification.
      /// </summary>
      private void EnterPaymentBookList_Resize(object sender, EventArgs e)
      {
         ControlsSize();
      }


      /// <summary>
      /// Controls Size modification.
      /// </summary>
      private void ControlsSize()
      {
         // Keeps the type selector 10 px from the filter box's right edge and stretches the tenant
         // selector up to 10 px before it; with a box width of 619 and a type width of 139, Left
         // is 470 and the tenant width is 470 - 110 - 10 = 350.
         PaymentTypeCtrl.Left = GroupBox_Filter.Width - PaymentTypeCtrl.Width - 10;
         SelectTenantCtrl.Width = PaymentTypeCtrl.Left - SelectTenantCtrl.Left - 10;
      }

	  
 	  /// <summary>
 	  /// Close list
 	  /// </summary>
 	  private void Btn_Close_Click(object sender, System.EventArgs e)
 	  {
  		 Close();
 	  }

	  /// <summary>
	  /// Modification de l'enregistrement en cours.
	  /// </summary>
	  private void Grid_AfterMod(object sender, PaymentList.ListEventArgs e)
	  {
		 // An Id of -1 means no record came back. Because the payment's year is compared with the
		 // tab text, a selected "*" tab never matches and the form always switches to a specific
		 // year.
		 if(e.Id != -1)
			{
			DateTime D = Payment.GetDate(e.Id) ;
			if(D.Year.ToString() != TabsCtrl_Year.Tabs[TabsCtrl_Year.TabsIndex].TabText)
            {
               // A missing tab means the payment's year is outside the range built so far, so the
               // strip is rebuilt from the database dates.
               if(TabsCtrl_Year.FindTabText(D.Year.ToString()) == -1)
                  RefreshYearTabs() ;
               int Index = TabsCtrl_Year.FindTabText(D.Year.ToString()) ;
               // The rebuild may already have selected that tab without reloading the list.
               if(Index == TabsCtrl_Year.TabsIndex)
               {
                  PaymentListCtrl.Year = GetTabYear(Index) ;
                  PaymentListCtrl.RefreshList(-1);
               }
               else TabsCtrl_Year.TabsIndex = Index ;
               // Reselects the saved payment in the reloaded list; when the year already matched,
               // the list is left as it is.
               PaymentListCtrl.SetId(e.Id) ;
            }
			}
	  }


	  /// <summary>
	  /// Modification of the control according to the selected lines.
	  /// </summary>
	  private void Grid_RefreshGrid(object sender, PaymentList.ListEventArgs e)
	  {
		 ControlsState();
	  }



	  /// <summary>
	  /// Create the year tabs
	  /// </summary>
	  private void RefreshYearTabs()
     {
		  // Disabled during the rebuild so that TabsCtrl_Year_TabChanged ignores the clear and the
		  // reselection below.
		  TabsCtrl_Year.Enabled = false ;
		  TabsCtrl_Year.Clear() ;

		  // Add the first tab ALL
		  TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties()) ;
		  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabText = "*" ;
		  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabColor = Color.FromArgb(192,192,255);
        TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 11, FontStyle.Bold); 

		  // A first date whose year equals that of default(DateTime), year 1, is taken as "no
		  // payment of this type", and no year range is built.
		  int YearStart = Payment.GetFirstDate(PaymentType).Year;

        if (YearStart != new DateTime().Year)
		  {
			  int YearEnd = Payment.GetLastDate(PaymentType).Year ;
			  // Extends the range to the current year; payments from 2019 to 2021 with the clock
			  // in 2024 give tabs *, 2019 … 2024.
			  if(YearEnd < DateTime.Now.Year)
				  YearEnd = DateTime.Now.Year ;
			  for (int Year = YearStart; Year <= YearEnd; Year++)
			  {
				  // Add year item
				  TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties()) ;
				  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabText = Year.ToString();
				  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabColor = Color.FromArgb(192,192,255);
              TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold); 
			  }
        }

        // If no elements are added on the tabs, then we add the current year.
        if(TabsCtrl_Year.Tabs.Count == 1)
		  {
			  TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties()) ;
			  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabText = DateTime.Now.Year.ToString();
			  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabColor = Color.FromArgb(192,192,255);
			  TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count-1].TabTextFont = new Font("Arial", 10, FontStyle.Bold); 
		  }

		  // Select dernier tab
		  int Index = TabsCtrl_Year.Tabs.Count - 1 ;
		  // The last tab is the latest year, which is the current year unless payments are dated
		  // later.
		  TabsCtrl_Year.TabsIndex = Index ;
		  TabsCtrl_Year.Enabled = true ;

	  }

		private void TabsCtrl_Year_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
		{
			// Comparing tab texts stops a reload when the old and new tab show the same year.
			if(!Loading && TabsCtrl_Year.Enabled)
			{	
				// Display new year
				if(TabsCtrl_Year.Tabs[e.NewTab].TabText != TabsCtrl_Year.Tabs[e.OldTab].TabText)
				{
					PaymentListCtrl.Year = GetTabYear(e.NewTab) ;
               PaymentListCtrl.RefreshList(-1);
				}
			}
		}


		/// <summary>
		/// Retreive year for the tab
		/// </summary>
		/// <param name="aTabIndex">Tab index</param>
		/// <returns>The year associated to the tab, -1 for all year</returns>
		private int GetTabYear(int aTabIndex)
		{
			// An index out of range or the "*" tab gives -1, meaning all years; any other tab text
			// is parsed as the year.
			int Year = -1 ;
			if(aTabIndex > -1 && aTabIndex < TabsCtrl_Year.Tabs.Count && TabsCtrl_Year.Tabs[aTabIndex].TabText != "*")
				Year = Convert.ToInt32(TabsCtrl_Year.Tabs[aTabIndex].TabText) ;
			return Year ;
		}
	
		/// <summary>
		/// Refresh the filter controls.
		/// </summary>
		private void RefreshFilter(Operation.Type.Item APaymentType)
		{
			// Resets every filter to current-year defaults. The spin box change reaches
			// Filter_Changed, which ignores it while Loading is true.
			Ed_Year.Value = DateTime.Now.Year ;
			DateTime_Date1.Value = DatesTimes.GetFirstDayOfYear(DateTime.Now.Year) ;
			DateTime_Date2.Value = DatesTimes.GetLastDayOfYear(DateTime.Now.Year) ;
			Ed_Reference.Text = "" ;
			SelectTenantCtrl.SetIndex(-1);
			PaymentTypeCtrl.Value = APaymentType ;
		}

		/// <summary>
		/// Affecte les contrôls de filtres à la liste
		/// </summary>
		private void AffectFilter()
		{
			// Each filter is copied on every call, and the year comes from the selected tab, not
			// from Ed_Year, before the list reloads once.
			PaymentListCtrl.YearPeriod = Check_Year.Checked ;
			PaymentListCtrl.Year = GetTabYear(TabsCtrl_Year.TabsIndex) ;
			PaymentListCtrl.Date1 = DateTime_Date1.Value ;
			PaymentListCtrl.Date2 = DateTime_Date2.Value ;
			PaymentListCtrl.Reference = Ed_Reference.Text ;
			PaymentListCtrl.TenantId = SelectTenantCtrl.GetIndex();
			PaymentListCtrl.Type = PaymentTypeCtrl.Value ;
			// RefreshYearTabs reads this field too; Filter_Changed sets it before rebuilding the tabs.
			PaymentType = PaymentTypeCtrl.Value ;
         PaymentListCtrl.RefreshList(-1);
		}

		/// <summary>
		/// Réactualise la liste
		/// </summary>
		private void Filter_Changed(object sender, System.EventArgs e)
		{
			if(!Loading)
			{
				// The type is stored first because the year range depends on it, and the filters
				// are applied after the rebuild so the list follows the selected tab.
				PaymentType = PaymentTypeCtrl.Value ;
				RefreshYearTabs();
				AffectFilter();
			}
		}

		/// <summary>
		/// Both radio buttons are wired here, so one click raises it for the button losing its
		/// check and again for the one gaining it, and AffectFilter runs twice. There is no Loading
		/// check.
		/// </summary>
		private void Check_Year_CheckedChanged(object sender, System.EventArgs e)
		{
			AffectFilter() ;
		}

		private void DateTime_Date1_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps Date1 no later than Date2 by moving the other picker. That assignment raises
			// the other picker's handler, which calls AffectFilter as well.
			if(DateTime_Date1.Value > DateTime_Date2.Value)
				DateTime_Date2.Value = DateTime_Date1.Value ;
			AffectFilter();
		}

		private void DateTime_Date2_ValueChanged(object sender, System.EventArgs e)
		{
			if(DateTime_Date2.Value < DateTime_Date1.Value)
				DateTime_Date1.Value = DateTime_Date2.Value ;
			AffectFilter();
		}

		private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
           // The cursor position is converted to form coordinates and passed to WinForm.ShowMenu
           // together with Menu_Report and the fixed offsets 0 and -49.
           WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(System.Windows.Forms.Control.MousePosition).X, PointToClient(System.Windows.Forms.Control.MousePosition).Y);
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components created by the designer container are disposed here.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPaymentList));
			SmartTabsControls.TabProperties tabProperties1 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties tabProperties2 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties tabProperties3 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties tabProperties4 = new SmartTabsControls.TabProperties();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Email = new GlassCtrl.GlassBtn();
			this.glassPanel2 = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Pan_Sep_Print = new GlassCtrl.GlassPanel();
			this.Btn_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Add = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_PaymentReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox_Filter = new System.Windows.Forms.GroupBox();
			this.SelectTenantCtrl = new TelreRio.Components.SelectTenant();
			this.PaymentTypeCtrl = new TelreRio.Components.PaymentType();
			this.Ed_Reference = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Lab_SelectCustomer = new System.Windows.Forms.Label();
			this.Ed_Year = new System.Windows.Forms.NumericUpDown();
			this.Pan_Filter = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DateTime_Date1 = new System.Windows.Forms.DateTimePicker();
			this.Lab_Date2 = new System.Windows.Forms.Label();
			this.DateTime_Date2 = new System.Windows.Forms.DateTimePicker();
			this.Check_Year = new System.Windows.Forms.RadioButton();
			this.Check_Date = new System.Windows.Forms.RadioButton();
			this.PaymentListCtrl = new TelreRio.Components.PaymentList();
			this.TabsCtrl_Year = new SmartTabsControls.TabsCtrl();
			this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
			this.Pan_BottomDlg.SuspendLayout();
			this.Menu_Report.SuspendLayout();
			this.GroupBox_Filter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
			this.Pan_Filter.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Email);
			this.Pan_BottomDlg.Controls.Add(this.glassPanel2);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Pan_Sep_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 20);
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
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(170, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(708, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 35;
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
			// Btn_Email
			// 
			this.Btn_Email.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Email.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Email.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Email.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.Btn_Email.CornerAngle = 0;
			this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Email.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Email.DisableImage = null;
			this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Email.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Email.Image")));
			this.Btn_Email.Image2TextSpacing = 2;
			this.Btn_Email.ImageBlink = false;
			this.Btn_Email.ImageBlinkInterval = 700;
			this.Btn_Email.Location = new System.Drawing.Point(140, 0);
			this.Btn_Email.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Email.Name = "Btn_Email";
			this.Btn_Email.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Email.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Email.Size = new System.Drawing.Size(30, 20);
			this.Btn_Email.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Email.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Email.SubText = "";
			this.Btn_Email.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Email.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Email.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Email.SubTextShadowDepth = 0;
			this.Btn_Email.TabIndex = 54;
			this.Btn_Email.TabStop = false;
			this.Btn_Email.Tag = "BottomForm";
			this.Btn_Email.Text2SubTextSpacing = 0;
			this.Btn_Email.TextBlink = false;
			this.Btn_Email.TextBlinkInterval = 700;
			this.Btn_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Email.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer le reçu par email");
			this.Btn_Email.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Email.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Email.TopRound = true;
			this.Btn_Email.UnCheckedToolTip = "";
			this.Btn_Email.UnChekedImage = null;
			// 
			// glassPanel2
			// 
			this.glassPanel2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.glassPanel2.BackColor = System.Drawing.Color.Transparent;
			this.glassPanel2.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel2.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel2.BorderInnerWidth = 0;
			this.glassPanel2.BorderMargin = 5;
			this.glassPanel2.BorderOuterColor1 = System.Drawing.Color.White;
			this.glassPanel2.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.glassPanel2.BorderOuterWidth = 1;
			this.glassPanel2.BottomColor1 = System.Drawing.Color.Silver;
			this.glassPanel2.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.glassPanel2.BottomRound = true;
			this.glassPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassPanel2.CornerAngle = 0;
			this.glassPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.glassPanel2.Image = null;
			this.glassPanel2.Image2TextSpacing = 0;
			this.glassPanel2.ImageBlink = false;
			this.glassPanel2.ImageBlinkInterval = 700;
			this.glassPanel2.Location = new System.Drawing.Point(130, 0);
			this.glassPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.glassPanel2.Name = "glassPanel2";
			this.glassPanel2.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassPanel2.Size = new System.Drawing.Size(10, 20);
			this.glassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassPanel2.Style = GlassCtrl.TStyle.Vista;
			this.glassPanel2.SubText = "";
			this.glassPanel2.SubTextColor = System.Drawing.Color.Black;
			this.glassPanel2.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassPanel2.TabIndex = 53;
			this.glassPanel2.Tag = "BottomForm";
			this.glassPanel2.Text2SubTextSpacing = 0;
			this.glassPanel2.TextBlink = false;
			this.glassPanel2.TextBlinkInterval = 700;
			this.glassPanel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.glassPanel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.glassPanel2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassPanel2.TextShadowDepth = 0;
			this.glassPanel2.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.glassPanel2.TopColor2 = System.Drawing.Color.LightGray;
			this.glassPanel2.TopRound = true;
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
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.Image2TextSpacing = 4;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.Location = new System.Drawing.Point(100, 0);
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
			this.Btn_Print.TabIndex = 44;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.Tag = "BottomForm";
			this.Btn_Print.Text2SubTextSpacing = 0;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Print.TopRound = true;
			this.Btn_Print.UnCheckedToolTip = "";
			this.Btn_Print.UnChekedImage = null;
			this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
			// 
			// Pan_Sep_Print
			// 
			this.Pan_Sep_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Sep_Print.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Sep_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Sep_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Sep_Print.BorderInnerWidth = 0;
			this.Pan_Sep_Print.BorderMargin = 5;
			this.Pan_Sep_Print.BorderOuterColor1 = System.Drawing.Color.White;
			this.Pan_Sep_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Pan_Sep_Print.BorderOuterWidth = 1;
			this.Pan_Sep_Print.BottomColor1 = System.Drawing.Color.Silver;
			this.Pan_Sep_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Pan_Sep_Print.BottomRound = true;
			this.Pan_Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Sep_Print.CornerAngle = 0;
			this.Pan_Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pan_Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pan_Sep_Print.Image = null;
			this.Pan_Sep_Print.Image2TextSpacing = 0;
			this.Pan_Sep_Print.ImageBlink = false;
			this.Pan_Sep_Print.ImageBlinkInterval = 700;
			this.Pan_Sep_Print.Location = new System.Drawing.Point(90, 0);
			this.Pan_Sep_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Sep_Print.Name = "Pan_Sep_Print";
			this.Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Sep_Print.Size = new System.Drawing.Size(10, 20);
			this.Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Sep_Print.SubText = "";
			this.Pan_Sep_Print.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Sep_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Sep_Print.TabIndex = 45;
			this.Pan_Sep_Print.Tag = "BottomForm";
			this.Pan_Sep_Print.Text2SubTextSpacing = 0;
			this.Pan_Sep_Print.TextBlink = false;
			this.Pan_Sep_Print.TextBlinkInterval = 700;
			this.Pan_Sep_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Sep_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Sep_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Pan_Sep_Print.TextShadowDepth = 0;
			this.Pan_Sep_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Sep_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_Sep_Print.TopRound = true;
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
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.Image2TextSpacing = 2;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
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
			this.Btn_Delete.TabIndex = 41;
			this.Btn_Delete.TabStop = false;
			this.Btn_Delete.Tag = "BottomForm";
			this.Btn_Delete.Text2SubTextSpacing = 0;
			this.Btn_Delete.TextBlink = false;
			this.Btn_Delete.TextBlinkInterval = 700;
			this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Delete.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
			this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Delete.TopRound = true;
			this.Btn_Delete.UnCheckedToolTip = "";
			this.Btn_Delete.UnChekedImage = null;
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.Btn_Edit.CornerAngle = 0;
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Edit.DisableImage = null;
			this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.Image2TextSpacing = 2;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
			this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Edit.SubText = "";
			this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.SubTextShadowDepth = 0;
			this.Btn_Edit.TabIndex = 40;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.Tag = "BottomForm";
			this.Btn_Edit.Text2SubTextSpacing = 0;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Edit.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
			this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Edit.TopRound = true;
			this.Btn_Edit.UnCheckedToolTip = "";
			this.Btn_Edit.UnChekedImage = null;
			// 
			// Btn_Add
			// 
			this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.Btn_Add.CornerAngle = 0;
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Add.DisableImage = null;
			this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.Image2TextSpacing = 2;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.Location = new System.Drawing.Point(0, 0);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Add.Size = new System.Drawing.Size(30, 20);
			this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Add.SubText = "";
			this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.SubTextShadowDepth = 0;
			this.Btn_Add.TabIndex = 39;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.Tag = "BottomForm";
			this.Btn_Add.Text2SubTextSpacing = 0;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
			this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Add.TopRound = true;
			this.Btn_Add.UnCheckedToolTip = "";
			this.Btn_Add.UnChekedImage = null;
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
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(878, 0);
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
			this.Btn_Close.TabIndex = 34;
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
			// Menu_Report
			// 
			this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_PaymentReceipt});
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(167, 48);
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Enabled = false;
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(166, 22);
			this.Menu_Report_List.Text = "Imprimer la &liste";
			// 
			// Menu_Report_PaymentReceipt
			// 
			this.Menu_Report_PaymentReceipt.Enabled = false;
			this.Menu_Report_PaymentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_PaymentReceipt.Image")));
			this.Menu_Report_PaymentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_PaymentReceipt.Name = "Menu_Report_PaymentReceipt";
			this.Menu_Report_PaymentReceipt.Size = new System.Drawing.Size(166, 22);
			this.Menu_Report_PaymentReceipt.Text = "Imprimer un &reçu";
			// 
			// GroupBox_Filter
			// 
			this.GroupBox_Filter.Controls.Add(this.SelectTenantCtrl);
			this.GroupBox_Filter.Controls.Add(this.PaymentTypeCtrl);
			this.GroupBox_Filter.Controls.Add(this.Ed_Reference);
			this.GroupBox_Filter.Controls.Add(this.label3);
			this.GroupBox_Filter.Controls.Add(this.Lab_SelectCustomer);
			this.GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox_Filter.Location = new System.Drawing.Point(340, 5);
			this.GroupBox_Filter.Name = "GroupBox_Filter";
			this.GroupBox_Filter.Size = new System.Drawing.Size(619, 67);
			this.GroupBox_Filter.TabIndex = 2;
			this.GroupBox_Filter.TabStop = false;
			this.GroupBox_Filter.Text = "Filtres ";
			// 
			// SelectTenantCtrl
			// 
			this.SelectTenantCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SelectTenantCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.SelectTenantCtrl.EnabledChangeEvent = true;
			this.SelectTenantCtrl.Id = -1;
			this.SelectTenantCtrl.Location = new System.Drawing.Point(110, 35);
			this.SelectTenantCtrl.Name = "SelectTenantCtrl";
			this.SelectTenantCtrl.ReadOnly = false;
			this.SelectTenantCtrl.ShowAddBtn = false;
			this.SelectTenantCtrl.ShowDetail = false;
			this.SelectTenantCtrl.ShowEditBtn = false;
			this.SelectTenantCtrl.ShowGroupBox = false;
			this.SelectTenantCtrl.ShowImage = false;
			this.SelectTenantCtrl.Size = new System.Drawing.Size(270, 22);
			this.SelectTenantCtrl.TabIndex = 1;
			this.SelectTenantCtrl.Change += new TelreRio.Components.SelectTenant.ChangeHandler(this.Filter_Changed);
			// 
			// PaymentTypeCtrl
			// 
			this.PaymentTypeCtrl.Location = new System.Drawing.Point(392, 20);
			this.PaymentTypeCtrl.Name = "PaymentTypeCtrl";
			this.PaymentTypeCtrl.ReadOnly = false;
			this.PaymentTypeCtrl.ShowNone = true;
			this.PaymentTypeCtrl.Size = new System.Drawing.Size(139, 40);
			this.PaymentTypeCtrl.TabIndex = 2;
			this.PaymentTypeCtrl.Title = "Type";
			this.PaymentTypeCtrl.Value = Operation.Type.Item.None;
			this.PaymentTypeCtrl.Change += new TelreRio.Components.PaymentType.ChangeHandler(this.Filter_Changed);
			// 
			// Ed_Reference
			// 
			this.Ed_Reference.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Reference.Location = new System.Drawing.Point(10, 35);
			this.Ed_Reference.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Reference.Name = "Ed_Reference";
			this.Ed_Reference.Size = new System.Drawing.Size(90, 22);
			this.Ed_Reference.TabIndex = 0;
			this.Ed_Reference.TextChanged += new System.EventHandler(this.Filter_Changed);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(10, 20);
			this.label3.Margin = new System.Windows.Forms.Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 14);
			this.label3.TabIndex = 158;
			this.label3.Text = "Référence";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lab_SelectCustomer
			// 
			this.Lab_SelectCustomer.AutoSize = true;
			this.Lab_SelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_SelectCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_SelectCustomer.Location = new System.Drawing.Point(110, 20);
			this.Lab_SelectCustomer.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_SelectCustomer.Name = "Lab_SelectCustomer";
			this.Lab_SelectCustomer.Size = new System.Drawing.Size(66, 14);
			this.Lab_SelectCustomer.TabIndex = 156;
			this.Lab_SelectCustomer.Text = "Locataire(s)";
			this.Lab_SelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Year
			// 
			this.Ed_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			// Pan_Filter
			// 
			this.Pan_Filter.Controls.Add(this.GroupBox_Filter);
			this.Pan_Filter.Controls.Add(this.panel2);
			this.Pan_Filter.Controls.Add(this.groupBox2);
			this.Pan_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_Filter.Location = new System.Drawing.Point(0, 415);
			this.Pan_Filter.Name = "Pan_Filter";
			this.Pan_Filter.Padding = new System.Windows.Forms.Padding(5);
			this.Pan_Filter.Size = new System.Drawing.Size(964, 77);
			this.Pan_Filter.TabIndex = 49;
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
			this.DateTime_Date1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateTime_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Date1.Location = new System.Drawing.Point(95, 34);
			this.DateTime_Date1.Margin = new System.Windows.Forms.Padding(0);
			this.DateTime_Date1.Name = "DateTime_Date1";
			this.DateTime_Date1.Size = new System.Drawing.Size(105, 22);
			this.DateTime_Date1.TabIndex = 3;
			this.DateTime_Date1.ValueChanged += new System.EventHandler(this.DateTime_Date1_ValueChanged);
			// 
			// Lab_Date2
			// 
			this.Lab_Date2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Date2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.DateTime_Date2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.Check_Year.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.Check_Date.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Check_Date.Location = new System.Drawing.Point(95, 17);
			this.Check_Date.Name = "Check_Date";
			this.Check_Date.Size = new System.Drawing.Size(47, 18);
			this.Check_Date.TabIndex = 2;
			this.Check_Date.Text = "Date";
			this.Check_Date.UseVisualStyleBackColor = true;
			this.Check_Date.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
			// 
			// PaymentListCtrl
			// 
			this.PaymentListCtrl.AdjustedColumnSize = "Title";
			this.PaymentListCtrl.ControlAdd = this.Btn_Add;
			this.PaymentListCtrl.ControlDelete = this.Btn_Delete;
			this.PaymentListCtrl.ControlEdit = this.Btn_Edit;
			this.PaymentListCtrl.ControlPrintList = this.Menu_Report_List;
			this.PaymentListCtrl.ControlPrintReceipt = this.Menu_Report_PaymentReceipt;
			this.PaymentListCtrl.ControlSendEmailReceipt = this.Btn_Email;
			this.PaymentListCtrl.Date1 = new System.DateTime(2010, 5, 28, 11, 20, 45, 105);
			this.PaymentListCtrl.Date2 = new System.DateTime(2010, 5, 28, 11, 20, 45, 105);
			this.PaymentListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PaymentListCtrl.DoubleClickEdit = true;
			this.PaymentListCtrl.Id = -1;
			this.PaymentListCtrl.Location = new System.Drawing.Point(0, 0);
			this.PaymentListCtrl.Name = "PaymentListCtrl";
			this.PaymentListCtrl.Reference = "";
			this.PaymentListCtrl.ShowContextMenuStrip = true;
			this.PaymentListCtrl.Size = new System.Drawing.Size(964, 385);
			this.PaymentListCtrl.TabIndex = 50;
			this.PaymentListCtrl.TenantId = -1;
			this.PaymentListCtrl.Type = Operation.Type.Item.None;
			this.PaymentListCtrl.VisibleColumns = new string[] {
        "PaymentDate",
        "Title",
        "Description",
        "MethodOfPayment",
        "Amount"};
			this.PaymentListCtrl.Year = 2010;
			this.PaymentListCtrl.YearPeriod = true;
			this.PaymentListCtrl.AfterEdit += new TelreRio.Components.PaymentList.AfterEditHandler(this.Grid_AfterMod);
			this.PaymentListCtrl.AfterAdd += new TelreRio.Components.PaymentList.AfterAddHandler(this.Grid_AfterMod);
			this.PaymentListCtrl.RefreshGrid += new TelreRio.Components.PaymentList.RefreshGridEventHandler(this.Grid_RefreshGrid);
			// 
			// TabsCtrl_Year
			// 
			this.TabsCtrl_Year.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TabsCtrl_Year.EmptySpaceWidth = -1;
			this.TabsCtrl_Year.Location = new System.Drawing.Point(0, 385);
			this.TabsCtrl_Year.Name = "TabsCtrl_Year";
			this.TabsCtrl_Year.SelectedTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(74)))));
			this.TabsCtrl_Year.SelectedTabTextColor = System.Drawing.Color.Black;
			this.TabsCtrl_Year.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TabsCtrl_Year.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.TabsCtrl_Year.ShadowDepth = 1;
			this.TabsCtrl_Year.ShowSelectedTab = true;
			this.TabsCtrl_Year.Size = new System.Drawing.Size(964, 22);
			this.TabsCtrl_Year.TabIndex = 55;
			tabProperties1.Name = "";
			tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
			tabProperties1.TabText = ".";
			tabProperties1.TabTextColor = System.Drawing.Color.Black;
			tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			tabProperties1.Tag = 0;
			tabProperties1.Visible = true;
			tabProperties2.Name = "";
			tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
			tabProperties2.TabText = "2009";
			tabProperties2.TabTextColor = System.Drawing.Color.Black;
			tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			tabProperties2.Tag = 0;
			tabProperties2.Visible = true;
			tabProperties3.Name = "";
			tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
			tabProperties3.TabText = "2010";
			tabProperties3.TabTextColor = System.Drawing.Color.Black;
			tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			tabProperties3.Tag = 0;
			tabProperties3.Visible = true;
			tabProperties4.Name = "";
			tabProperties4.TabColor = System.Drawing.Color.LightSteelBlue;
			tabProperties4.TabText = "2011";
			tabProperties4.TabTextColor = System.Drawing.Color.Black;
			tabProperties4.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 407);
			this.collapsibleSplitter1.MinExtra = 20;
			this.collapsibleSplitter1.MinSize = 20;
			this.collapsibleSplitter1.Name = "collapsibleSplitter1";
			this.collapsibleSplitter1.TabIndex = 43;
			this.collapsibleSplitter1.TabStop = false;
			this.collapsibleSplitter1.UseAnimations = true;
			this.collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
			// 
			// EnterPaymentList
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(964, 512);
			this.Controls.Add(this.PaymentListCtrl);
			this.Controls.Add(this.TabsCtrl_Year);
			this.Controls.Add(this.collapsibleSplitter1);
			this.Controls.Add(this.Pan_Filter);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterPaymentList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Registre des encaissements";
			this.Load += new System.EventHandler(this.List_Load);
			this.Resize += new System.EventHandler(this.EnterPaymentBookList_Resize);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.Menu_Report.ResumeLayout(false);
			this.GroupBox_Filter.ResumeLayout(false);
			this.GroupBox_Filter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
			this.Pan_Filter.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
