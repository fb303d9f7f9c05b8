using System;
using System.Windows.Forms;

namespace BradaTra
{
	//==================================================//
	//==================================================//
	partial class AnniversaryList : Form
	{
		private ContextMenuStrip Menu_Report;
		private ToolStripMenuItem Menu_Report_Fich;
		private ToolStripMenuItem Menu_Report_List;
		private ToolTip ToolTip_Std;
		private ContextMenuStrip Menu_BookDocument_Report;
		private ToolStripMenuItem Menu_BookDocument_Report_List;
		private ToolStripMenuItem Menu_BookDocument_Report_Fich;
		private BradaTra.Components.AnniversaryListCtrl AnniversaryListCtrl;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private MiscCtrl.ImageBtn Btn_Print;
		private GlassCtrl.GlassBtn Btn_Close;
		private System.ComponentModel.IContainer components = null;
		private SmartTabsControls.TabsCtrl TabsCtrl;

		//================================================//
		//================================================//
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		//==============================================================================//
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnniversaryList));
			SmartTabsControls.TabProperties resource1 = new SmartTabsControls.TabProperties();
			SmartTabsControls.TabProperties resource2 = new SmartTabsControls.TabProperties();
			this.Menu_Report = new ContextMenuStrip(this.components);
			this.Menu_Report_Fich = new ToolStripMenuItem();
			this.Menu_Report_List = new ToolStripMenuItem();
			this.ToolTip_Std = new ToolTip(this.components);
			this.Menu_BookDocument_Report = new ContextMenuStrip(this.components);
			this.Menu_BookDocument_Report_List = new ToolStripMenuItem();
			this.Menu_BookDocument_Report_Fich = new ToolStripMenuItem();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.AnniversaryListCtrl = new BradaTra.Components.AnniversaryListCtrl();
			this.TabsCtrl = new SmartTabsControls.TabsCtrl();
			this.Menu_Report.SuspendLayout();
			this.Menu_BookDocument_Report.SuspendLayout();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			//
			// Menu_Report
			//
			this.Menu_Report.Items.AddRange(new ToolStripItem[] { this.Menu_Report_Fich, this.Menu_Report_List });
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(103, 48);
			//
			// Menu_Report_Fich
			//
			this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
			this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Report_Fich.Name = "Menu_Report_Fich";
			this.Menu_Report_Fich.Size = new System.Drawing.Size(102, 22);
			this.Menu_Report_Fich.Text = "Fiche";
			//
			// Menu_Report_List
			//
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(102, 22);
			this.Menu_Report_List.Text = "Liste";
			//
			// Menu_BookDocument_Report
			//
			this.Menu_BookDocument_Report.Items.AddRange(new ToolStripItem[] { this.Menu_BookDocument_Report_List, this.Menu_BookDocument_Report_Fich });
			this.Menu_BookDocument_Report.Name = "ContextMenu_Img";
			this.Menu_BookDocument_Report.Size = new System.Drawing.Size(189, 48);
			//
			// Menu_BookDocument_Report_List
			//
			this.Menu_BookDocument_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BookDocument_Report_List.Image")));
			this.Menu_BookDocument_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_BookDocument_Report_List.Name = "Menu_BookDocument_Report_List";
			this.Menu_BookDocument_Report_List.Size = new System.Drawing.Size(188, 22);
			this.Menu_BookDocument_Report_List.Text = "&Liste des commandes";
			//
			// Menu_BookDocument_Report_Fich
			//
			this.Menu_BookDocument_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BookDocument_Report_Fich.Image")));
			this.Menu_BookDocument_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_BookDocument_Report_Fich.Name = "Menu_BookDocument_Report_Fich";
			this.Menu_BookDocument_Report_Fich.Size = new System.Drawing.Size(188, 22);
			this.Menu_BookDocument_Report_Fich.Text = "&Bon de commande";
			//
			// Pan_BottomDlg
			//
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.BottomVisible = false;
			this.Pan_BottomDlg.Borders.BottomWidth = 1;
			this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.LeftVisible = false;
			this.Pan_BottomDlg.Borders.LeftWidth = 1;
			this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.RightVisible = false;
			this.Pan_BottomDlg.Borders.RightWidth = 1;
			this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_BottomDlg.Borders.TopVisible = false;
			this.Pan_BottomDlg.Borders.TopWidth = 1;
			this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
			this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 362);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Padding = new Padding(10, 5, 10, 5);
			this.Pan_BottomDlg.ShadowBottomImage = null;
			this.Pan_BottomDlg.ShadowBottomIntensity = 0;
			this.Pan_BottomDlg.ShadowBottomLeftImage = null;
			this.Pan_BottomDlg.ShadowBottomRightImage = null;
			this.Pan_BottomDlg.ShadowLeftBottomImage = null;
			this.Pan_BottomDlg.ShadowLeftImage = null;
			this.Pan_BottomDlg.ShadowLeftIntensity = 0;
			this.Pan_BottomDlg.ShadowLeftTopImage = null;
			this.Pan_BottomDlg.ShadowRightBottomImage = null;
			this.Pan_BottomDlg.ShadowRightImage = null;
			this.Pan_BottomDlg.ShadowRightIntensity = 0;
			this.Pan_BottomDlg.ShadowRightTopImage = null;
			this.Pan_BottomDlg.ShadowTopImage = null;
			this.Pan_BottomDlg.ShadowTopIntensity = 0;
			this.Pan_BottomDlg.ShadowTopLeftImage = null;
			this.Pan_BottomDlg.ShadowTopRightImage = null;
			this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorder = false;
			this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_BottomDlg.ShapeBorderWidth = 1;
			this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(728, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 252;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			//
			// Btn_Print
			//
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(10, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			//
			// Btn_Close
			//
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(632, 5);
			this.Btn_Close.Margin = new Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			//
			// AnniversaryListCtrl
			//
			this.AnniversaryListCtrl.ActiveAddControlState = true;
			this.AnniversaryListCtrl.ActiveDeleteControlState = true;
			this.AnniversaryListCtrl.ActiveEditControlState = true;
			this.AnniversaryListCtrl.ActiveReportEnvelopeControlState = true;
			this.AnniversaryListCtrl.ActiveReportFichControlState = false;
			this.AnniversaryListCtrl.ActiveReportLabelControlState = true;
			this.AnniversaryListCtrl.ActiveReportListFullControlState = false;
			this.AnniversaryListCtrl.ActiveReportListLightControlState = false;
			this.AnniversaryListCtrl.ActiveReportListMediumControlState = false;
			this.AnniversaryListCtrl.AdjustedColumnSize = "Title";
			this.AnniversaryListCtrl.AlphaCharFilter = "";
			this.AnniversaryListCtrl.AlphaCharFilterField = "";
			this.AnniversaryListCtrl.BackGroundPeopleImg = null;
			this.AnniversaryListCtrl.ButtonBarTitle = "EVENEMENTS";
			this.AnniversaryListCtrl.ButtonBarVisible = false;
			this.AnniversaryListCtrl.ColumnHeadersVisible = true;
			this.AnniversaryListCtrl.ControlAdd = null;
			this.AnniversaryListCtrl.ControlDelete = null;
			this.AnniversaryListCtrl.ControlEdit = null;
			this.AnniversaryListCtrl.ControlPrint = null;
			this.AnniversaryListCtrl.ControlPrintFich = null;
			this.AnniversaryListCtrl.ControlPrintListFull = null;
			this.AnniversaryListCtrl.ControlPrintListLight = null;
			this.AnniversaryListCtrl.ControlPrintListMedium = null;
			this.AnniversaryListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AnniversaryListCtrl.DoubleClickEdit = false;
			this.AnniversaryListCtrl.EnableSortColumns = false;
			this.AnniversaryListCtrl.Id = -1;
			this.AnniversaryListCtrl.KeyWordFieldsList = null;
			this.AnniversaryListCtrl.Location = new System.Drawing.Point(0, 35);
			this.AnniversaryListCtrl.Name = "AnniversaryListCtrl";
			this.AnniversaryListCtrl.OnlyAnniversary = true;
			this.AnniversaryListCtrl.PeopleId = -1;
			this.AnniversaryListCtrl.QueryList = null;
			this.AnniversaryListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.AnniversaryListCtrl.RowHeaderHeight = 35;
			this.AnniversaryListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
			this.AnniversaryListCtrl.RowsHeight = 35;
			this.AnniversaryListCtrl.SearchKeyWord = null;
			this.AnniversaryListCtrl.SelectMode = false;
			this.AnniversaryListCtrl.ShowContextMenuStrip = false;
			this.AnniversaryListCtrl.Size = new System.Drawing.Size(728, 327);
			this.AnniversaryListCtrl.SortFieldsList = null;
			this.AnniversaryListCtrl.SqlQuery = null;
			this.AnniversaryListCtrl.TabIndex = 250;
			this.AnniversaryListCtrl.VisibleColumns = new string[] { "EventDate", "YearDuration", "Title", "Person:300" };
			this.AnniversaryListCtrl.XmlDataBaseFieldsModel = null;
			this.AnniversaryListCtrl.RefreshGrid += new BradaTra.Components.AnniversaryListCtrl.RefreshGridEventHandler(this.AnniversaryListCtrl_RefreshGrid);
			//
			// TabsCtrl
			//
			this.TabsCtrl.Appearance = SmartTabsControls.TabsCtrl.Appearances.WebFlat;
			this.TabsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabsCtrl.Border.BottomColor = System.Drawing.Color.Gainsboro;
			this.TabsCtrl.Border.BottomVisible = false;
			this.TabsCtrl.Border.BottomWidth = 1;
			this.TabsCtrl.Border.LeftColor = System.Drawing.Color.Gainsboro;
			this.TabsCtrl.Border.LeftVisible = false;
			this.TabsCtrl.Border.LeftWidth = 1;
			this.TabsCtrl.Border.RightColor = System.Drawing.Color.Gainsboro;
			this.TabsCtrl.Border.RightVisible = false;
			this.TabsCtrl.Border.RightWidth = 1;
			this.TabsCtrl.Border.TopColor = System.Drawing.Color.Gainsboro;
			this.TabsCtrl.Border.TopVisible = false;
			this.TabsCtrl.Border.TopWidth = 1;
			this.TabsCtrl.Dock = DockStyle.Top;
			this.TabsCtrl.EmptySpaceWidth = -1;
			this.TabsCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TabsCtrl.LeftScrollingBtnSize = 20;
			this.TabsCtrl.Location = new System.Drawing.Point(0, 0);
			this.TabsCtrl.Name = "TabsCtrl";
			this.TabsCtrl.RightScrollingBtnSize = 20;
			this.TabsCtrl.SelectedTabColor = System.Drawing.Color.WhiteSmoke;
			this.TabsCtrl.SelectedTabTextColor = System.Drawing.Color.Black;
			this.TabsCtrl.SelectedTabTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.TabsCtrl.Shadow.BottomImage = (System.Drawing.Bitmap)(resources.GetObject("resource.BottomImage"));
			this.TabsCtrl.Shadow.BottomIntensity = 0;
			this.TabsCtrl.Shadow.BottomLeftImage = (System.Drawing.Bitmap)(resources.GetObject("resource.BottomLeftImage"));
			this.TabsCtrl.Shadow.BottomRightImage = (System.Drawing.Bitmap)(resources.GetObject("resource.BottomRightImage"));
			this.TabsCtrl.Shadow.BottomVisible = false;
			this.TabsCtrl.Shadow.LeftBottomImage = null;
			this.TabsCtrl.Shadow.LeftImage = null;
			this.TabsCtrl.Shadow.LeftIntensity = 0;
			this.TabsCtrl.Shadow.LeftTopImage = null;
			this.TabsCtrl.Shadow.LeftVisible = false;
			this.TabsCtrl.Shadow.RightBottomImage = null;
			this.TabsCtrl.Shadow.RightImage = null;
			this.TabsCtrl.Shadow.RightIntensity = 0;
			this.TabsCtrl.Shadow.RightTopImage = null;
			this.TabsCtrl.Shadow.RightVisible = false;
			this.TabsCtrl.Shadow.TopImage = null;
			this.TabsCtrl.Shadow.TopIntensity = 0;
			this.TabsCtrl.Shadow.TopLeftImage = null;
			this.TabsCtrl.Shadow.TopRightImage = null;
			this.TabsCtrl.Shadow.TopVisible = false;
			this.TabsCtrl.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.TabsCtrl.ShadowDepth = 1;
			this.TabsCtrl.ShowSelectedTab = true;
			this.TabsCtrl.Size = new System.Drawing.Size(728, 35);
			this.TabsCtrl.TabIndex = 302;
			resource1.Image = null;
			resource1.ImageGrey = false;
			resource1.ImageMainColor = System.Drawing.Color.Transparent;
			resource1.ImageOpacity = 0;
			resource1.Name = "Debit";
			resource1.TabColor = System.Drawing.Color.LightSteelBlue;
			resource1.TabText = "Anniversaires\r\ndu jour";
			resource1.TabText2 = "000";
			resource1.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
			resource1.TabText2Font = new System.Drawing.Font("Arial", 9F);
			resource1.TabText3 = "";
			resource1.TabText3Color = System.Drawing.Color.Black;
			resource1.TabText3Font = new System.Drawing.Font("Arial", 10F);
			resource1.TabTextBound = new System.Drawing.Rectangle(5, 0, 80, 40);
			resource1.TabTextColor = System.Drawing.Color.Black;
			resource1.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			resource1.Tag = 1;
			resource1.UseThisTabTextBound = false;
			resource1.Visible = true;
			resource2.Image = null;
			resource2.ImageGrey = false;
			resource2.ImageMainColor = System.Drawing.Color.Transparent;
			resource2.ImageOpacity = 0;
			resource2.Name = "Credit";
			resource2.TabColor = System.Drawing.Color.LightSteelBlue;
			resource2.TabText = "Anniversaires\r\ndans les 8 jours";
			resource2.TabText2 = "000";
			resource2.TabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
			resource2.TabText2Font = new System.Drawing.Font("Arial", 9F);
			resource2.TabText3 = "";
			resource2.TabText3Color = System.Drawing.Color.Black;
			resource2.TabText3Font = new System.Drawing.Font("Arial", 10F);
			resource2.TabTextBound = new System.Drawing.Rectangle(4, 4, 40, 30);
			resource2.TabTextColor = System.Drawing.Color.Black;
			resource2.TabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			resource2.Tag = 2;
			resource2.UseThisTabTextBound = false;
			resource2.Visible = true;
			this.TabsCtrl.Tabs.Add(resource1);
			this.TabsCtrl.Tabs.Add(resource2);
			this.TabsCtrl.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Top;
			this.TabsCtrl.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
			this.TabsCtrl.TabsIndex = 0;
			this.TabsCtrl.TabsShadowWidth = 2;
			this.TabsCtrl.TabsSize = 30;
			this.TabsCtrl.TabStop = false;
			this.TabsCtrl.TabsWidth = 16;
			this.TabsCtrl.TextOrientation = 0;
			this.TabsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.TabsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.TabsCtrl.WebFlatAppearance.AutoSelectedTabBackColor = true;
			this.TabsCtrl.WebFlatAppearance.AutoTabsWidth = false;
			this.TabsCtrl.WebFlatAppearance.GripCount = 7;
			this.TabsCtrl.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
			this.TabsCtrl.WebFlatAppearance.GripSpace = 5;
			this.TabsCtrl.WebFlatAppearance.GripVisible = true;
			this.TabsCtrl.WebFlatAppearance.ImageRect = new System.Drawing.Rectangle(5, 4, 32, 32);
			this.TabsCtrl.WebFlatAppearance.OverTabColorLineWidth = 1;
			this.TabsCtrl.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
			this.TabsCtrl.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
			this.TabsCtrl.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 9F);
			this.TabsCtrl.WebFlatAppearance.OverTabText3Color = System.Drawing.Color.SteelBlue;
			this.TabsCtrl.WebFlatAppearance.OverTabText3Font = new System.Drawing.Font("Arial", 10F);
			this.TabsCtrl.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
			this.TabsCtrl.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.TabsCtrl.WebFlatAppearance.SelectedTabColorLineWidth = 1;
			this.TabsCtrl.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
			this.TabsCtrl.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.FromArgb(90, 0, 0, 0);
			this.TabsCtrl.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 9F);
			this.TabsCtrl.WebFlatAppearance.SelectedTabText3Color = System.Drawing.Color.Black;
			this.TabsCtrl.WebFlatAppearance.SelectedTabText3Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TabsCtrl.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
			this.TabsCtrl.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.TabsCtrl.WebFlatAppearance.ShadowBackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.TabsCtrl.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
			this.TabsCtrl.WebFlatAppearance.TabsSize = new System.Drawing.Size(140, 35);
			this.TabsCtrl.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.BottomRight;
			this.TabsCtrl.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 120, 30);
			this.TabsCtrl.WebFlatAppearance.TabText3Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TabsCtrl.WebFlatAppearance.TabText3Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
			this.TabsCtrl.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.TabsCtrl.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 2, 80, 40);
			this.TabsCtrl.WebFlatAppearance.TabTextColor = System.Drawing.Color.Black;
			this.TabsCtrl.WebFlatAppearance.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.TabsCtrl.XDisplacement = 4;
			this.TabsCtrl.YDisplacement = 1;
			this.TabsCtrl.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.TabsCtrl_TabChanged);
			//
			// AnniversaryList
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(728, 392);
			this.Controls.Add(this.AnniversaryListCtrl);
			this.Controls.Add(this.TabsCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MinimizeBox = false;
			this.Name = "AnniversaryList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Liste des anniversaires";
			this.Load += new System.EventHandler(this.List_Load);
			this.Menu_Report.ResumeLayout(false);
			this.Menu_BookDocument_Report.ResumeLayout(false);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}// End Class
}// End Namespace
