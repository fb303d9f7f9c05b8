/*
 * Shows rent calls in a list control, with year tabs along the bottom and a collapsible filter
 * panel below them. On load it builds the year tabs, resets the filters, clears the Loading flag,
 * sizes the filter controls and then pushes every filter value into the list. Later tab and filter
 * changes go back through AffectFilter or RefreshList on the same list control. The Add, Edit and
 * Delete buttons and the payment, email and report menu items are handed to the list control
 * through its Control properties in InitializeComponent. The bottom buttons only pop up those
 * menus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio
{
	public class RentCallList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Delete;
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
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label Lab_SelectProperty;
		private TelreRio.Components.SelectProperty SelectPropertyCtrl;
		private TelreRio.Components.SelectTenant SelectTenantCtrl;
		private System.Windows.Forms.Label Lab_SelectCustomer;
		private TelreRio.Components.PaymentState PaymentState;
		private GlassCtrl.GlassBtn Btn_Payment;
		private GlassCtrl.GlassPanel glassPanel1;
		private TelreRio.Components.RentList RentCallListCtrl;
		private GlassCtrl.GlassBtn Btn_Edit;
		private GlassCtrl.GlassBtn Btn_Add;
		private GlassCtrl.GlassPanel glassPanel2;
		private GlassCtrl.GlassBtn Btn_Email;
		private System.Windows.Forms.ContextMenuStrip Menu_Payment;
		private System.Windows.Forms.ToolStripMenuItem Menu_Payment_RentPayment;
		private System.Windows.Forms.ToolStripMenuItem Menu_Payment_CAFPayment;
		private System.Windows.Forms.ContextMenuStrip Menu_Email;
		private System.Windows.Forms.ToolStripMenuItem Menu_Email_NoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_Email_RentReceipt;
		private System.Windows.Forms.ContextMenuStrip Menu_Report;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_NoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_AllNoticeToPay;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentReceipt;
		private System.Windows.Forms.ToolStripMenuItem Menu_Report_AllRentReceipt;
		private SmartTabsControls.TabsCtrl TabsCtrl_Year;
		/// <summary>
		/// Stays true until List_Load has built the tabs and reset the filters. Filter_Changed and
		/// TabsCtrl_Year_TabChanged skip their refresh while it is set.
		/// </summary>
		private bool Loading = true;

		private System.ComponentModel.IContainer components = null;

		public RentCallList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The tabs are built before AffectFilter because AffectFilter reads its year from the
		/// selected tab. Loading is cleared first so that later filter events are no longer
		/// ignored.
		/// </summary>
		private void List_Load(object sender, System.EventArgs e)
		{
			RefreshYearTabs();
			RefreshFilter();
			Loading = false;
			ControlsSize();
			AffectFilter();
		}

		/// <summary>
		/// Enables either the year editor or the two date pickers, following the radio choice.
		/// Grid_RefreshGrid calls it after every list refresh.
		/// </summary>
		private void ControlsState()
		{
			if (Check_Year.Checked)
			{
				Ed_Year.Enabled = true;
				DateTime_Date1.Enabled = false;
				DateTime_Date2.Enabled = false;
			}
			else
			{
				Ed_Year.Enabled = false;
				DateTime_Date1.Enabled = true;
				DateTime_Date2.Enabled = true;
			}
		}

		private void Form_Resize(object sender, System.EventArgs e)
		{
			ControlsSize();
		}

		/// <summary>
		/// Keeps PaymentState against the right edge and splits the remaining width between the
		/// tenant and property selectors. With the designer widths 619 and 105, PaymentState.Left
		/// is 619-105-10=504, each selector is (619-105-40)/2=237 wide, and the property selector
		/// starts at 10+237+10=257.
		/// </summary>
		private void ControlsSize()
		{
			PaymentState.Left = GroupBox_Filter.Width - PaymentState.Width - 10;
			SelectTenantCtrl.Width = (GroupBox_Filter.Width - PaymentState.Width - 40) / 2;
			SelectPropertyCtrl.Left = SelectTenantCtrl.Left + SelectTenantCtrl.Width + 10;
			SelectPropertyCtrl.Width = SelectTenantCtrl.Width;
			Lab_SelectProperty.Left = SelectPropertyCtrl.Left;
		}

		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs after a rent call has been saved, and does nothing for Id -1. If the call's year is
		/// not the selected tab, including when "*" is selected, the tabs are rebuilt if that year
		/// has none, and the call's year tab is then shown. RefreshYearTabs selects the last tab
		/// while the tab control is disabled, so TabChanged does nothing for that change. When the
		/// found index is already selected, the list must therefore be refreshed here directly.
		/// SetId then points the list at the saved call.
		/// </summary>
		private void Grid_AfterMod(object sender, TelreRio.Components.RentList.ListEventArgs e)
		{
            if (e.Id != -1)
            {
                int Year = Rent.Call.GetDate(e.Id).Year;
                if (Year.ToString() != TabsCtrl_Year.Tabs[TabsCtrl_Year.TabsIndex].TabText)
                {
                    if (TabsCtrl_Year.FindTabText(Year.ToString()) == -1) RefreshYearTabs();
                    int Index = TabsCtrl_Year.FindTabText(Year.ToString());
                    if (Index == TabsCtrl_Year.TabsIndex)
                    {
                        RentCallListCtrl.Year = GetTabYear(Index);
                        RentCallListCtrl.RefreshList(-1);
                    }
                    else TabsCtrl_Year.TabsIndex = Index;
                    RentCallListCtrl.SetId(e.Id);
                }
            }
        }

		private void Grid_RefreshGrid(object sender, TelreRio.Components.RentList.ListEventArgs e)
		{
			ControlsState();
		}

		/// <summary>
		/// Rebuilds the tabs as a leading "*" tab followed by one tab for each year from the first
		/// call's year to the later of the last call's year and the current year. For example, with
		/// calls from two years ago up to last year, the tabs are "*", those two years and the
		/// current year. The control is disabled during the rebuild, so the TabChanged handler
		/// ignores the changes made here.
		/// </summary>
		private void RefreshYearTabs()
		{
			TabsCtrl_Year.Enabled = false;
			TabsCtrl_Year.Clear();
			TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
			TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "*";
            TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
			TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 11, FontStyle.Bold);

			int First = Rent.Call.GetFirstDate().Year;
			// A first date in year 1, DateTime's default, is treated as having no rent calls, so
			// no year tabs are added.
			if (First != new DateTime().Year)
			{
				int Last = Rent.Call.GetLastDate().Year;
				if (Last < DateTime.Now.Year) Last = DateTime.Now.Year;
				for (int i = First; i <= Last; i++)
				{
					TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
					TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "" + i;
                    TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
					TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
				}
			}

			// When there are no rent calls, a tab for the current year is added after "*".
			if (TabsCtrl_Year.Tabs.Count == 1)
			{
				TabsCtrl_Year.Tabs.Add(new SmartTabsControls.TabProperties());
				TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabText = "" + DateTime.Now.Year;
                TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabColor = Color.FromArgb(192, 192, 255);
				TabsCtrl_Year.Tabs[TabsCtrl_Year.Tabs.Count - 1].TabTextFont = new Font("Arial", 10, FontStyle.Bold);
			}

			// The last tab is selected, which is the current year or a later year that has calls.
			int Selected = TabsCtrl_Year.Tabs.Count - 1;
			TabsCtrl_Year.TabsIndex = Selected;
			TabsCtrl_Year.Enabled = true;
		}

		/// <summary>
		/// Ignored during load and while RefreshYearTabs runs with the control disabled. Moving
		/// between tabs with the same text does not reload the list.
		/// </summary>
		private void TabsCtrl_Year_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
		{
			if (!Loading && TabsCtrl_Year.Enabled)
			{
				if (TabsCtrl_Year.Tabs[e.NewTab].TabText != TabsCtrl_Year.Tabs[e.OldTab].TabText)
				{
					RentCallListCtrl.Year = GetTabYear(e.NewTab);
					RentCallListCtrl.RefreshList(-1);
				}
			}
		}

		/// <summary>
		/// Returns -1 for the "*" tab or an index outside the tab list; otherwise it parses the tab
		/// text. Every tab built by RefreshYearTabs except "*" holds digits only.
		/// </summary>
		private int GetTabYear(int aTabIndex)
		{
			int Year = -1;
			if (aTabIndex > -1 && aTabIndex < TabsCtrl_Year.Tabs.Count &&
				TabsCtrl_Year.Tabs[aTabIndex].TabText != "*") Year = Convert.ToInt32(TabsCtrl_Year.Tabs[aTabIndex].TabText);
			return Year;
		}

		/// <summary>
		/// Resets the filters to the current year, no tenant, no property (both -1) and payment
		/// state None. It runs while Loading is true, so Filter_Changed ignores the change events
		/// raised here.
		/// </summary>
		private void RefreshFilter()
		{
			Ed_Year.Value = DateTime.Now.Year;
			DateTime_Date1.Value = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
			DateTime_Date2.Value = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
			SelectTenantCtrl.SetIndex(-1);
			SelectPropertyCtrl.SetIndex(-1);
			PaymentState.Value = Payment.State.Type.Item.None;
		}

		/// <summary>
		/// Copies every filter value into the list control and reloads it with RefreshList(-1). The
		/// period group is hidden in the designer, so Check_Year stays checked and the year always
		/// comes from the selected tab.
		/// </summary>
		private void AffectFilter()
		{
			RentCallListCtrl.YearPeriod = Check_Year.Checked;
			RentCallListCtrl.Year = GetTabYear(TabsCtrl_Year.TabsIndex);
			RentCallListCtrl.Date1 = DateTime_Date1.Value;
			RentCallListCtrl.Date2 = DateTime_Date2.Value;
			RentCallListCtrl.TenantId = SelectTenantCtrl.GetIndex();
			RentCallListCtrl.PropertyId = SelectPropertyCtrl.GetIndex();
			RentCallListCtrl.PaymentState = PaymentState.Value;
			RentCallListCtrl.RefreshList(-1);
		}

		private void Filter_Changed(object sender, System.EventArgs e)
		{
			if (!Loading) AffectFilter();
		}
		
		private void Check_Year_CheckedChanged(object sender, System.EventArgs e)
		{
			AffectFilter();
		}

		private void DateTime_Date1_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps Date1 no later than Date2. Setting Date2 here raises its own ValueChanged, so
			// one user change can reload the list twice.
			if (DateTime_Date1.Value > DateTime_Date2.Value) DateTime_Date2.Value = DateTime_Date1.Value;
			AffectFilter();
		}

		private void DateTime_Date2_ValueChanged(object sender, System.EventArgs e)
		{
			// Applies the same rule as the Date1 handler: Date1 is pulled back to Date2 so that
			// the range is never reversed.
			if (DateTime_Date2.Value < DateTime_Date1.Value ) DateTime_Date1.Value = DateTime_Date2.Value;
			AffectFilter();
		}

		/// <summary>
		/// Both CommonLib calls get the cursor position in form client coordinates. The email and
		/// print buttons repeat this same pair of calls with their own menus.
		/// </summary>
		private void Btn_Payment_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Payment, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
			CommonLib.WinForm.MenuTopButtonPosition(this, Menu_Payment, e, this.PointToClient(Control.MousePosition).Y);
		}
		
		private void Btn_Email_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Email, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
			CommonLib.WinForm.MenuTopButtonPosition(this, Menu_Email, e, this.PointToClient(Control.MousePosition).Y);
		}

		private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
			CommonLib.WinForm.MenuTopButtonPosition(this, Menu_Report, e, this.PointToClient(Control.MousePosition).Y);
		}

		/// <summary>
		/// The components container owns the tooltip and the three context menus, so disposing it
		/// releases them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RentCallList));
			SmartTabsControls.TabProperties Tab_N = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties Tab_2009 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties Tab_2010 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties Tab_2011 = new SmartTabsControls.TabProperties();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Pan_Sep_Print = new GlassCtrl.GlassPanel();
			this.Btn_Email = new GlassCtrl.GlassBtn();
			this.glassPanel2 = new GlassCtrl.GlassPanel();
			this.Btn_Payment = new GlassCtrl.GlassBtn();
			this.glassPanel1 = new GlassCtrl.GlassPanel();
			this.Btn_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Add = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox_Filter = new System.Windows.Forms.GroupBox();
			this.PaymentState = new TelreRio.Components.PaymentState();
			this.Lab_SelectProperty = new System.Windows.Forms.Label();
			this.SelectPropertyCtrl = new Components.SelectProperty();
			this.SelectTenantCtrl = new Components.SelectTenant();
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
			this.Menu_Payment = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Payment_RentPayment = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Payment_CAFPayment = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Email = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Email_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Email_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_AllNoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_AllRentReceipt = new System.Windows.Forms.ToolStripMenuItem();
			this.RentCallListCtrl = new TelreRio.Components.RentList();
            this.TabsCtrl_Year = new SmartTabsControls.TabsCtrl();
            this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
            this.Pan_BottomDlg.SuspendLayout();
            this.GroupBox_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
            this.Pan_Filter.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Menu_Payment.SuspendLayout();
            this.Menu_Email.SuspendLayout();
            this.Menu_Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Pan_Sep_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Email);
            this.Pan_BottomDlg.Controls.Add(this.glassPanel2);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Payment);
            this.Pan_BottomDlg.Controls.Add(this.glassPanel1);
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
            this.Pan_Space.CornerAngle = ((ushort)(0));
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(210, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(668, 20);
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
            this.Pan_Space.TextShadowDepth = ((byte)(0));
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
            this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Print.CornerAngle = ((ushort)(0));
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.Image2TextSpacing = 4;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.Location = new System.Drawing.Point(180, 0);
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
            this.Btn_Print.SubTextShadowDepth = ((byte)(0));
            this.Btn_Print.TabIndex = 44;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.Tag = "BottomForm";
            this.Btn_Print.Text2SubTextSpacing = 0;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Print.TopRound = true;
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
            this.Pan_Sep_Print.CornerAngle = ((ushort)(0));
            this.Pan_Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Sep_Print.Image = null;
            this.Pan_Sep_Print.Image2TextSpacing = 0;
            this.Pan_Sep_Print.ImageBlink = false;
            this.Pan_Sep_Print.ImageBlinkInterval = 700;
            this.Pan_Sep_Print.Location = new System.Drawing.Point(170, 0);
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
            this.Pan_Sep_Print.TextShadowDepth = ((byte)(0));
            this.Pan_Sep_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Sep_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_Sep_Print.TopRound = true;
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
            this.Btn_Email.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Email.CornerAngle = ((ushort)(0));
            this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Email.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Email.SubTextShadowDepth = ((byte)(0));
            this.Btn_Email.TabIndex = 52;
            this.Btn_Email.TabStop = false;
            this.Btn_Email.Tag = "BottomForm";
            this.Btn_Email.Text2SubTextSpacing = 0;
            this.Btn_Email.TextBlink = false;
            this.Btn_Email.TextBlinkInterval = 700;
            this.Btn_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Email.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer par email");
            this.Btn_Email.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Email.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Email.TopRound = true;
            this.Btn_Email.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Email_MouseClick);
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
            this.glassPanel2.CornerAngle = ((ushort)(0));
            this.glassPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.glassPanel2.TabIndex = 50;
            this.glassPanel2.Tag = "BottomForm";
            this.glassPanel2.Text2SubTextSpacing = 0;
            this.glassPanel2.TextBlink = false;
            this.glassPanel2.TextBlinkInterval = 700;
            this.glassPanel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassPanel2.TextShadowDepth = ((byte)(0));
            this.glassPanel2.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.glassPanel2.TopColor2 = System.Drawing.Color.LightGray;
            this.glassPanel2.TopRound = true;
            // 
            // Btn_Payment
            // 
            this.Btn_Payment.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Payment.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Payment.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Payment.BorderInnerWidth = 0;
            this.Btn_Payment.BorderMargin = 5;
            this.Btn_Payment.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Payment.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Payment.BorderOuterWidth = 1;
            this.Btn_Payment.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Payment.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Payment.BottomRound = true;
            this.Btn_Payment.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Payment.CornerAngle = ((ushort)(0));
            this.Btn_Payment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Payment.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Payment.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Payment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Payment.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Payment.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Payment.Image")));
            this.Btn_Payment.Image2TextSpacing = 2;
            this.Btn_Payment.ImageBlink = false;
            this.Btn_Payment.ImageBlinkInterval = 700;
            this.Btn_Payment.Location = new System.Drawing.Point(100, 0);
            this.Btn_Payment.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Payment.Name = "Btn_Payment";
            this.Btn_Payment.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Payment.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Payment.Size = new System.Drawing.Size(30, 20);
            this.Btn_Payment.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Payment.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Payment.SubText = "";
            this.Btn_Payment.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Payment.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Payment.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Payment.SubTextShadowDepth = ((byte)(0));
            this.Btn_Payment.TabIndex = 47;
            this.Btn_Payment.TabStop = false;
            this.Btn_Payment.Tag = "BottomForm";
            this.Btn_Payment.Text2SubTextSpacing = 0;
            this.Btn_Payment.TextBlink = false;
            this.Btn_Payment.TextBlinkInterval = 700;
            this.Btn_Payment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Payment.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Payment.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Payment, "Saisir un encaissement");
            this.Btn_Payment.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Payment.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Payment.TopRound = true;
            this.Btn_Payment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Payment_MouseClick);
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
            this.glassPanel1.CornerAngle = ((ushort)(0));
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassPanel1.Image = null;
            this.glassPanel1.Image2TextSpacing = 0;
            this.glassPanel1.ImageBlink = false;
            this.glassPanel1.ImageBlinkInterval = 700;
            this.glassPanel1.Location = new System.Drawing.Point(90, 0);
            this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.glassPanel1.Name = "glassPanel1";
            this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.glassPanel1.Size = new System.Drawing.Size(10, 20);
            this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
            this.glassPanel1.SubText = "";
            this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
            this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.glassPanel1.TabIndex = 46;
            this.glassPanel1.Tag = "BottomForm";
            this.glassPanel1.Text2SubTextSpacing = 0;
            this.glassPanel1.TextBlink = false;
            this.glassPanel1.TextBlinkInterval = 700;
            this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassPanel1.TextShadowDepth = ((byte)(0));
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
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = ((ushort)(0));
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Delete.SubTextShadowDepth = ((byte)(0));
            this.Btn_Delete.TabIndex = 41;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer un appel de loyer");
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Delete.TopRound = true;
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
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = ((ushort)(0));
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Edit.SubTextShadowDepth = ((byte)(0));
            this.Btn_Edit.TabIndex = 49;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Editer un appel de loyer");
            this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Edit.TopRound = true;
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
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = ((ushort)(0));
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Add.SubTextShadowDepth = ((byte)(0));
            this.Btn_Add.TabIndex = 48;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = ((byte)(0));
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Appel(s) de loyer(s)");
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Add.TopRound = true;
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
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = ((ushort)(0));
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Btn_Close.SubTextShadowDepth = ((byte)(0));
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
            this.Btn_Close.TextShadowDepth = ((byte)(0));
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // ToolTip_Std
            // 
            this.ToolTip_Std.UseAnimation = false;
            this.ToolTip_Std.UseFading = false;
            // 
            // GroupBox_Filter
            // 
            this.GroupBox_Filter.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBox_Filter.Controls.Add(this.PaymentState);
            this.GroupBox_Filter.Controls.Add(this.Lab_SelectProperty);
            this.GroupBox_Filter.Controls.Add(this.SelectPropertyCtrl);
            this.GroupBox_Filter.Controls.Add(this.SelectTenantCtrl);
            this.GroupBox_Filter.Controls.Add(this.Lab_SelectCustomer);
            this.GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Filter.Location = new System.Drawing.Point(340, 5);
            this.GroupBox_Filter.Name = "GroupBox_Filter";
            this.GroupBox_Filter.Size = new System.Drawing.Size(619, 67);
            this.GroupBox_Filter.TabIndex = 2;
            this.GroupBox_Filter.TabStop = false;
            this.GroupBox_Filter.Text = "Filtres ";
            // 
            // PaymentState
            // 
            this.PaymentState.Location = new System.Drawing.Point(468, 20);
            this.PaymentState.Name = "PaymentState";
            this.PaymentState.ReadOnly = false;
            this.PaymentState.ShowNone = true;
            this.PaymentState.Size = new System.Drawing.Size(105, 40);
            this.PaymentState.TabIndex = 2;
            this.PaymentState.Title = "Statut du paiement";
            this.PaymentState.Value = TelreRio.Payment.State.Type.Item.None;
            this.PaymentState.Change += new TelreRio.Components.PaymentState.ChangeHandler(this.Filter_Changed);
            // 
            // Lab_SelectProperty
            // 
            this.Lab_SelectProperty.AutoSize = true;
            this.Lab_SelectProperty.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SelectProperty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SelectProperty.Location = new System.Drawing.Point(240, 20);
            this.Lab_SelectProperty.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SelectProperty.Name = "Lab_SelectProperty";
            this.Lab_SelectProperty.Size = new System.Drawing.Size(77, 14);
            this.Lab_SelectProperty.TabIndex = 194;
            this.Lab_SelectProperty.Text = "Bien immobilier";
            this.Lab_SelectProperty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectPropertyCtrl
            // 
            this.SelectPropertyCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
            this.SelectPropertyCtrl.Location = new System.Drawing.Point(240, 35);
            this.SelectPropertyCtrl.Name = "SelectPropertyCtrl";
            this.SelectPropertyCtrl.ReadOnly = false;
            this.SelectPropertyCtrl.ShowAddBtn = false;
            this.SelectPropertyCtrl.ShowDetail = false;
            this.SelectPropertyCtrl.ShowEditBtn = false;
            this.SelectPropertyCtrl.ShowGroupBox = false;
            this.SelectPropertyCtrl.ShowImage = false;
            this.SelectPropertyCtrl.Size = new System.Drawing.Size(129, 26);
            this.SelectPropertyCtrl.TabIndex = 1;
            this.SelectPropertyCtrl.Change += new TelreRio.Components.SelectProperty.ChangeHandler(this.Filter_Changed);
            // 
            // SelectTenantCtrl
            // 
            this.SelectTenantCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectTenantCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.SelectTenantCtrl.EnabledChangeEvent = true;
            this.SelectTenantCtrl.Id = -1;
            this.SelectTenantCtrl.Location = new System.Drawing.Point(10, 35);
            this.SelectTenantCtrl.Name = "SelectTenantCtrl";
            this.SelectTenantCtrl.ReadOnly = false;
            this.SelectTenantCtrl.ShowAddBtn = false;
            this.SelectTenantCtrl.ShowDetail = false;
            this.SelectTenantCtrl.ShowEditBtn = false;
            this.SelectTenantCtrl.ShowGroupBox = false;
            this.SelectTenantCtrl.ShowImage = false;
            this.SelectTenantCtrl.Size = new System.Drawing.Size(159, 22);
            this.SelectTenantCtrl.TabIndex = 0;
            this.SelectTenantCtrl.Change += new TelreRio.Components.SelectTenant.ChangeHandler(this.Filter_Changed);
            // 
            // Lab_SelectCustomer
            // 
            this.Lab_SelectCustomer.AutoSize = true;
            this.Lab_SelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_SelectCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_SelectCustomer.Location = new System.Drawing.Point(10, 20);
            this.Lab_SelectCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SelectCustomer.Name = "Lab_SelectCustomer";
            this.Lab_SelectCustomer.Size = new System.Drawing.Size(66, 14);
            this.Lab_SelectCustomer.TabIndex = 191;
            this.Lab_SelectCustomer.Text = "Locataire(s)";
            this.Lab_SelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.DateTime_Date1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // Menu_Payment
            // 
            this.Menu_Payment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Payment_RentPayment,
            this.Menu_Payment_CAFPayment});
            this.Menu_Payment.Name = "ContextMenu_Img";
            this.Menu_Payment.Size = new System.Drawing.Size(226, 48);
            // 
            // Menu_Payment_RentPayment
            // 
            this.Menu_Payment_RentPayment.Enabled = false;
            this.Menu_Payment_RentPayment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Payment_RentPayment.Image")));
            this.Menu_Payment_RentPayment.Name = "Menu_Payment_RentPayment";
            this.Menu_Payment_RentPayment.Size = new System.Drawing.Size(225, 22);
            this.Menu_Payment_RentPayment.Text = "&Encaisser un loyer";
            // 
            // Menu_Payment_CAFPayment
            // 
            this.Menu_Payment_CAFPayment.Enabled = false;
            this.Menu_Payment_CAFPayment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Payment_CAFPayment.Image")));
            this.Menu_Payment_CAFPayment.Name = "Menu_Payment_CAFPayment";
            this.Menu_Payment_CAFPayment.Size = new System.Drawing.Size(225, 22);
            this.Menu_Payment_CAFPayment.Text = "&Encaisser une allocation CAF";
            // 
            // Menu_Email
            // 
            this.Menu_Email.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Email_NoticeToPay,
            this.Menu_Email_RentReceipt});
            this.Menu_Email.Name = "ContextMenu_Img";
            this.Menu_Email.Size = new System.Drawing.Size(261, 48);
            // 
            // Menu_Email_NoticeToPay
            // 
            this.Menu_Email_NoticeToPay.Enabled = false;
            this.Menu_Email_NoticeToPay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email_NoticeToPay.Image")));
            this.Menu_Email_NoticeToPay.Name = "Menu_Email_NoticeToPay";
            this.Menu_Email_NoticeToPay.Size = new System.Drawing.Size(260, 22);
            this.Menu_Email_NoticeToPay.Text = "Envoyer l\'avis d\'é&chéance par e&mail";
            // 
            // Menu_Email_RentReceipt
            // 
            this.Menu_Email_RentReceipt.Enabled = false;
            this.Menu_Email_RentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email_RentReceipt.Image")));
            this.Menu_Email_RentReceipt.Name = "Menu_Email_RentReceipt";
            this.Menu_Email_RentReceipt.Size = new System.Drawing.Size(260, 22);
            this.Menu_Email_RentReceipt.Text = "Envoyer la quittance par e&mail";
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_NoticeToPay,
            this.Menu_Report_AllNoticeToPay,
            this.Menu_Report_RentReceipt,
            this.Menu_Report_AllRentReceipt});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(253, 114);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Enabled = false;
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_NoticeToPay
            // 
            this.Menu_Report_NoticeToPay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Menu_Report_NoticeToPay.Enabled = false;
            this.Menu_Report_NoticeToPay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_NoticeToPay.Image")));
            this.Menu_Report_NoticeToPay.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_NoticeToPay.Name = "Menu_Report_NoticeToPay";
            this.Menu_Report_NoticeToPay.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_NoticeToPay.Text = "Imprimer l\'avis d\'é&chéance";
            // 
            // Menu_Report_AllNoticeToPay
            // 
            this.Menu_Report_AllNoticeToPay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Menu_Report_AllNoticeToPay.Enabled = false;
            this.Menu_Report_AllNoticeToPay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_AllNoticeToPay.Image")));
            this.Menu_Report_AllNoticeToPay.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_AllNoticeToPay.Name = "Menu_Report_AllNoticeToPay";
            this.Menu_Report_AllNoticeToPay.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_AllNoticeToPay.Text = "Imprimer &tous les avis d\'échéance";
            // 
            // Menu_Report_RentReceipt
            // 
            this.Menu_Report_RentReceipt.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Menu_Report_RentReceipt.Enabled = false;
            this.Menu_Report_RentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentReceipt.Image")));
            this.Menu_Report_RentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentReceipt.Name = "Menu_Report_RentReceipt";
            this.Menu_Report_RentReceipt.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_RentReceipt.Text = "Imprimer la quittance";
            // 
            // Menu_Report_AllRentReceipt
            // 
            this.Menu_Report_AllRentReceipt.Enabled = false;
            this.Menu_Report_AllRentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_AllRentReceipt.Image")));
            this.Menu_Report_AllRentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_AllRentReceipt.Name = "Menu_Report_AllRentReceipt";
            this.Menu_Report_AllRentReceipt.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_AllRentReceipt.Text = "Imprimer toutes les quittances";
            // 
            // RentCallListCtrl
            // 
            this.RentCallListCtrl.AdjustedColumnSize = "Description";
            this.RentCallListCtrl.AlarmOnly = false;
            this.RentCallListCtrl.ControlAdd = this.Btn_Add;
            this.RentCallListCtrl.ControlDelete = this.Btn_Delete;
            this.RentCallListCtrl.ControlEdit = this.Btn_Edit;
            this.RentCallListCtrl.ControlLock = null;
            this.RentCallListCtrl.ControlPayment = this.Menu_Payment_RentPayment;
            this.RentCallListCtrl.ControlPaymentCAF = this.Menu_Payment_CAFPayment;
            this.RentCallListCtrl.ControlPrintAllNoticeToPay = this.Menu_Report_AllNoticeToPay;
            this.RentCallListCtrl.ControlPrintAllRentReceipt = this.Menu_Report_AllRentReceipt;
            this.RentCallListCtrl.ControlPrintList = this.Menu_Report_List;
            this.RentCallListCtrl.ControlPrintNoticeToPay = this.Menu_Report_NoticeToPay;
            this.RentCallListCtrl.ControlPrintRentReceipt = this.Menu_Report_RentReceipt;
            this.RentCallListCtrl.ControlSendEmailNoticeToPay = this.Menu_Email_NoticeToPay;
            this.RentCallListCtrl.ControlSendEmailRentReceipt = this.Menu_Email_RentReceipt;
            this.RentCallListCtrl.ControlUnLock = null;
            this.RentCallListCtrl.CurrentOnly = true;
            this.RentCallListCtrl.Date1 = new System.DateTime(2010, 6, 10, 16, 0, 2, 794);
            this.RentCallListCtrl.Date2 = new System.DateTime(2010, 6, 10, 16, 0, 2, 794);
            this.RentCallListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RentCallListCtrl.DoubleClickEdit = true;
            this.RentCallListCtrl.EmptyIfNoSelectedLease = false;
            this.RentCallListCtrl.Id = -1;
            this.RentCallListCtrl.LeaseId = -1;
            this.RentCallListCtrl.Location = new System.Drawing.Point(0, 0);
            this.RentCallListCtrl.Name = "RentCallListCtrl";
            this.RentCallListCtrl.PaymentState = TelreRio.Payment.State.Type.Item.None;
            this.RentCallListCtrl.PropertyId = -1;
            this.RentCallListCtrl.RentState = TelreRio.Types.Rent.State.None;
            this.RentCallListCtrl.ShowContextMenuStrip = true;
            this.RentCallListCtrl.ShowState = false;
            this.RentCallListCtrl.Size = new System.Drawing.Size(964, 385);
            this.RentCallListCtrl.TabIndex = 50;
            this.RentCallListCtrl.TenantId = -1;
            this.RentCallListCtrl.VisibleColumns = new string[] {
        "DueDate",
        "Designation",
        "Description",
        "RentTotalAmount",
        "PaymentTotalAmount",
        "Balance"};
            this.RentCallListCtrl.Year = 2010;
            this.RentCallListCtrl.YearPeriod = true;
            this.RentCallListCtrl.RefreshGrid += new Components.RentList.RefreshGridEventHandler(this.Grid_RefreshGrid);
            this.RentCallListCtrl.AfterRentCall += new Components.RentList.AfterRentCallHandler(this.Grid_AfterMod);
            // 
            // TabsCtrl_Year
            // 
            this.TabsCtrl_Year.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabsCtrl_Year.EmptySpaceWidth = -1;
            this.TabsCtrl_Year.Location = new System.Drawing.Point(0, 385);
            this.TabsCtrl_Year.Name = "TabsCtrl_Year";
            this.TabsCtrl_Year.SelectedTabColor = System.Drawing.Color.FromArgb(254, 166, 74);
            this.TabsCtrl_Year.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsCtrl_Year.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabsCtrl_Year.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsCtrl_Year.ShadowDepth = ((byte)(1));
            this.TabsCtrl_Year.ShowSelectedTab = true;
            this.TabsCtrl_Year.Size = new System.Drawing.Size(964, 22);
            this.TabsCtrl_Year.TabIndex = 54;

            Tab_N.Name = "";
            Tab_N.TabColor = System.Drawing.Color.LightSteelBlue;
            Tab_N.TabText = ".";
            Tab_N.TabTextColor = System.Drawing.Color.Black;
            Tab_N.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Tab_N.Tag = 0;
            Tab_N.Visible = true;
            Tab_2009.Name = "";
            Tab_2009.TabColor = System.Drawing.Color.LightSteelBlue;
            Tab_2009.TabText = "2009";
            Tab_2009.TabTextColor = System.Drawing.Color.Black;
            Tab_2009.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Tab_2009.Tag = 0;
            Tab_2009.Visible = true;
            Tab_2010.Name = "";
            Tab_2010.TabColor = System.Drawing.Color.LightSteelBlue;
            Tab_2010.TabText = "2010";
            Tab_2010.TabTextColor = System.Drawing.Color.Black;
            Tab_2010.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Tab_2010.Tag = 0;
            Tab_2010.Visible = true;
            Tab_2011.Name = "";
            Tab_2011.TabColor = System.Drawing.Color.LightSteelBlue;
            Tab_2011.TabText = "2011";
            Tab_2011.TabTextColor = System.Drawing.Color.Black;
            Tab_2011.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Tab_2011.Tag = 0;
            Tab_2011.Visible = true;

            this.TabsCtrl_Year.Tabs.Add(Tab_N);
            this.TabsCtrl_Year.Tabs.Add(Tab_2009);
            this.TabsCtrl_Year.Tabs.Add(Tab_2010);
            this.TabsCtrl_Year.Tabs.Add(Tab_2011);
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
            // RentCallList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(964, 512);
            this.Controls.Add(this.RentCallListCtrl);
            this.Controls.Add(this.TabsCtrl_Year);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.Pan_Filter);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RentCallList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liste des loyers appelés";
            this.Load += new System.EventHandler(this.List_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.GroupBox_Filter.ResumeLayout(false);
            this.GroupBox_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
            this.Pan_Filter.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Menu_Payment.ResumeLayout(false);
            this.Menu_Email.ResumeLayout(false);
            this.Menu_Report.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
