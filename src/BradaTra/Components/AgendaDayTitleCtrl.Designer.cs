namespace BradaTra.Components
{
    public partial class AgendaDayTitleCtrl : global::System.Windows.Forms.UserControl
    {
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        { 
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager Resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::BradaTra.Components.AgendaDayTitleCtrl));
            ContextMenu = new global::System.Windows.Forms.ContextMenuStrip(components);
            Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            Menu_Edit = new global::System.Windows.Forms.ToolStripMenuItem();
            Menu_Delete = new global::System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            Menu_Report_List = new global::System.Windows.Forms.ToolStripMenuItem();
            Menu_Report_Fich = new global::System.Windows.Forms.ToolStripMenuItem();
            ToolTip_Std = new global::System.Windows.Forms.ToolTip(components);
            Timer = new global::System.Windows.Forms.Timer(components);
            panel1 = new global::System.Windows.Forms.Panel();
            Lab_Date3 = new global::MiscCtrl.LabelPlus();
            MiniCalendarCtrl = new global::AgendaCtrl.MiniCalendar();
            Lab_Date2 = new global::MiscCtrl.LabelPlus();
            Lab_Date1 = new global::MiscCtrl.LabelPlus();
            Lab_DayNo = new global::MiscCtrl.LabelPlus();
            AnniversaryCtrl = new global::AgendaCtrl.AnniversaryImage();
            FrenchSchoolHolidayCtrl = new global::AgendaCtrl.FrenchScoolHolidays();
            PublicHolidayCtrl = new global::AgendaCtrl.PublicHolidayImage();
            MoonPhaseCtrl = new global::AgendaCtrl.MoonPhase();
            DayStringLabel_Info = new global::AgendaCtrl.DayStringLabel();
            DayStringLabel_Saint = new global::AgendaCtrl.DayStringLabel();
            Lab_Date = new global::MiscCtrl.LabelPlus();
            ContextMenu.SuspendLayout();
            SuspendLayout();
            // 
            // ContextMenu
            // 
            ContextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { Menu_Add, Menu_Edit, Menu_Delete, toolStripMenuItem1, Menu_Report_List, Menu_Report_Fich });
            ContextMenu.Name = "ContextMenu_Img";
            ContextMenu.Size = new global::System.Drawing.Size(165, 120);
            // 
            // Menu_Add
            // 
            Menu_Add.Image = (global::System.Drawing.Image)Resources.GetObject("Menu_Add.Image");
            Menu_Add.ImageTransparentColor = global::System.Drawing.Color.Transparent; 
            Menu_Add.Name = "Menu_Add";
            Menu_Add.Size = new global::System.Drawing.Size(164, 22);
            Menu_Add.Text = "&Ajouter ";
            // 
            // Menu_Edit
            // 
            Menu_Edit.Image = (global::System.Drawing.Image)Resources.GetObject("Menu_Edit.Image");
            Menu_Edit.ImageTransparentColor = global::System.Drawing.Color.Transparent; 
            Menu_Edit.Name = "Menu_Edit";
            Menu_Edit.Size = new global::System.Drawing.Size(164, 22);
            Menu_Edit.Text = "&Modifier";
            // 
            // Menu_Delete
            // 
            Menu_Delete.Image = (global::System.Drawing.Image)Resources.GetObject("Menu_Delete.Image");
            Menu_Delete.ImageTransparentColor = global::System.Drawing.Color.Transparent; 
            Menu_Delete.Name = "Menu_Delete";
            Menu_Delete.Size = new global::System.Drawing.Size(164, 22);
            Menu_Delete.Text = "&Supprimer";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new global::System.Drawing.Size(161, 6);
            // 
            // Menu_Report_List
            // 
            Menu_Report_List.Image = (global::System.Drawing.Image)Resources.GetObject("Menu_Report_List.Image");
            Menu_Report_List.ImageTransparentColor = global::System.Drawing.Color.Transparent; 
            Menu_Report_List.Name = "Menu_Report_List";
            Menu_Report_List.Size = new global::System.Drawing.Size(164, 22);
            Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            Menu_Report_Fich.Image = (global::System.Drawing.Image)Resources.GetObject("Menu_Report_Fich.Image");
            Menu_Report_Fich.ImageTransparentColor = global::System.Drawing.Color.Transparent; 
            Menu_Report_Fich.Name = "Menu_Report_Fich";
            Menu_Report_Fich.Size = new global::System.Drawing.Size(164, 22);
            Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // panel1
            // 
            panel1.BackColor = global::System.Drawing.Color.DimGray;
            panel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new global::System.Drawing.Point(0, 302);
            panel1.Name = "panel1";
            panel1.Size = new global::System.Drawing.Size(435, 1);
            panel1.TabIndex = 62;
            panel1.Visible = false;
            // 
            // Lab_Date3
            // 
            Lab_Date3.AutoSlide = false;
            Lab_Date3.AutoSlideLatentTime = 200;
            Lab_Date3.AutoSlideSpeed = 10;
            Lab_Date3.BackColor = global::System.Drawing.Color.Transparent;
            Lab_Date3.BorderColor = global::System.Drawing.Color.DarkGray;
            Lab_Date3.Borders.BottomColor = global::System.Drawing.Color.Gray;
            Lab_Date3.Borders.BottomVisible = false;
            Lab_Date3.Borders.BottomWidth = 1;
            Lab_Date3.Borders.LeftColor = global::System.Drawing.Color.Gray;
            Lab_Date3.Borders.LeftVisible = false;
            Lab_Date3.Borders.LeftWidth = 1;
            Lab_Date3.Borders.RightColor = global::System.Drawing.Color.Gray;
            Lab_Date3.Borders.RightVisible = false;
            Lab_Date3.Borders.RightWidth = 1;
            Lab_Date3.Borders.TopColor = global::System.Drawing.Color.Gray;
            Lab_Date3.Borders.TopVisible = false;
            Lab_Date3.Borders.TopWidth = 1;
            Lab_Date3.BordersMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date3.BorderWidth = 1;
            Lab_Date3.Checkable = false;
            Lab_Date3.Checked = false;
            Lab_Date3.CheckedText = "";
            Lab_Date3.CheckedToolTip = "";
            Lab_Date3.Font = new global::System.Drawing.Font("Arial", 54F);
            Lab_Date3.ForeColor = global::System.Drawing.Color.Gray;  
            Lab_Date3.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            Lab_Date3.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            Lab_Date3.GradientBackground.Enabled = false;
            Lab_Date3.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_Date3.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            Lab_Date3.Image = null;
            Lab_Date3.Image2TextSpacing = 0;
            Lab_Date3.ImageBlink = false;
            Lab_Date3.ImageBlinkInterval = 700;
            Lab_Date3.LinkActive = false;
            Lab_Date3.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            Lab_Date3.LinkForeColor = global::System.Drawing.Color.Gold; 
            Lab_Date3.Location = new global::System.Drawing.Point(14, 123);
            Lab_Date3.Margin = new global::System.Windows.Forms.Padding(0);
            Lab_Date3.MiddleHorizontalLine = false;
            Lab_Date3.Name = "Lab_Date3";
            Lab_Date3.ShowBottomBorder = false;
            Lab_Date3.ShowLeftBorder = false;
            Lab_Date3.ShowRightBorder = false;
            Lab_Date3.ShowTopBorder = false;
            Lab_Date3.Size = new global::System.Drawing.Size(367, 83);
            Lab_Date3.TabIndex = 66;
            Lab_Date3.Text = "22";
            Lab_Date3.TextAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            Lab_Date3.TextBlink = false;
            Lab_Date3.TextBlinkInterval = 700;
            Lab_Date3.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_Date3.TextMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date3.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Lab_Date3.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            Lab_Date3.TextShadowDepth = 1;
            Lab_Date3.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            Lab_Date3.UnCheckedToolTip = "";
            Lab_Date3.Visible = false;
            // 
            // MiniCalendarCtrl
            // 
            MiniCalendarCtrl.BackColor = global::System.Drawing.Color.Transparent;
            MiniCalendarCtrl.CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            MiniCalendarCtrl.Cursor = global::System.Windows.Forms.Cursors.Hand;
            MiniCalendarCtrl.Date = new global::System.DateTime(2014 , 10 , 9 , 14 , 17 , 24 , 113);
            MiniCalendarCtrl.DaysNoMargin = new global::System.Windows.Forms.Padding(0);
            MiniCalendarCtrl.DaysNoSundayColor = global::System.Drawing.Color.Red;
            MiniCalendarCtrl.DaysNoSundayFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            MiniCalendarCtrl.DaysNoTextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            MiniCalendarCtrl.DaysNoTextColor = global::System.Drawing.Color.Black;
            MiniCalendarCtrl.DaysNoTextFont = new global::System.Drawing.Font("Arial", 6F); 
            MiniCalendarCtrl.DaysNoTextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            MiniCalendarCtrl.DaysNoTextShadowColor = global::System.Drawing.Color.FromArgb(20 , 0 , 0 , 0);
            MiniCalendarCtrl.DaysNoTextShadowDepth = 1;
            MiniCalendarCtrl.DaysNoVisible = true;
            MiniCalendarCtrl.Dock = global::System.Windows.Forms.DockStyle.Right;
            MiniCalendarCtrl.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MiniCalendarCtrl.Location = new global::System.Drawing.Point(315, 0);
            MiniCalendarCtrl.MonthTextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            MiniCalendarCtrl.MonthTextColor = global::System.Drawing.Color.Black;
            MiniCalendarCtrl.MonthTextFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            MiniCalendarCtrl.MonthTextMargin = new global::System.Windows.Forms.Padding(0, 0, 0, 5);
            MiniCalendarCtrl.MonthTextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            MiniCalendarCtrl.MonthTextShadowColor = global::System.Drawing.Color.FromArgb(40, 0, 0, 0);
            MiniCalendarCtrl.MonthTextShadowDepth = 1;
            MiniCalendarCtrl.MonthTextVisible = true;
            MiniCalendarCtrl.Name = "MiniCalendarCtrl";
            MiniCalendarCtrl.Size = new global::System.Drawing.Size(120, 302);
            MiniCalendarCtrl.SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            MiniCalendarCtrl.TabIndex = 65;
            MiniCalendarCtrl.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            MiniCalendarCtrl.TodayImage = (global::System.Drawing.Bitmap)Resources.GetObject("MiniCalendarCtrl.TodayImage");
            MiniCalendarCtrl.TodayImageVisible = true;
            MiniCalendarCtrl.Visible = false;
            MiniCalendarCtrl.WeekDaysLineColor = global::System.Drawing.Color.Gray;
            MiniCalendarCtrl.WeekDaysLineVisible = true;
            MiniCalendarCtrl.WeekDaysLineWidth = 1;
            MiniCalendarCtrl.WeekDaysMargin = new global::System.Windows.Forms.Padding(0);
            MiniCalendarCtrl.WeekDaysSundayColor = global::System.Drawing.Color.Red;
            MiniCalendarCtrl.WeekDaysSundayFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            MiniCalendarCtrl.WeekDaysTextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            MiniCalendarCtrl.WeekDaysTextColor = global::System.Drawing.Color.Black;
            MiniCalendarCtrl.WeekDaysTextFont = new global::System.Drawing.Font("Arial", 6F, global::System.Drawing.FontStyle.Bold);
            MiniCalendarCtrl.WeekDaysTextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            MiniCalendarCtrl.WeekDaysTextShadowColor = global::System.Drawing.Color.FromArgb(20, 0, 0, 0);
            MiniCalendarCtrl.WeekDaysTextShadowDepth = 1;
            MiniCalendarCtrl.WeekDaysVisible = true;
            MiniCalendarCtrl.ChangeDate += new global::AgendaCtrl.MiniCalendar.ChangeDateHandler(MiniCalendarCtrl_ChangeDate);
            // 
            // Lab_Date2
            // 
            Lab_Date2.AutoSlide = false;
            Lab_Date2.AutoSlideLatentTime = 200;
            Lab_Date2.AutoSlideSpeed = 10;
            Lab_Date2.BackColor = global::System.Drawing.Color.Transparent;
            Lab_Date2.BorderColor = global::System.Drawing.Color.DarkGray;
            Lab_Date2.Borders.BottomColor = global::System.Drawing.Color.Gray;
            Lab_Date2.Borders.BottomVisible = false;
            Lab_Date2.Borders.BottomWidth = 1;
            Lab_Date2.Borders.LeftColor = global::System.Drawing.Color.Gray;
            Lab_Date2.Borders.LeftVisible = false;
            Lab_Date2.Borders.LeftWidth = 1;
            Lab_Date2.Borders.RightColor = global::System.Drawing.Color.Gray;
            Lab_Date2.Borders.RightVisible = false;
            Lab_Date2.Borders.RightWidth = 1;
            Lab_Date2.Borders.TopColor = global::System.Drawing.Color.Gray;
            Lab_Date2.Borders.TopVisible = false;
            Lab_Date2.Borders.TopWidth = 1;
            Lab_Date2.BordersMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date2.BorderWidth = 1;
            Lab_Date2.Checkable = false;
            Lab_Date2.Checked = false;
            Lab_Date2.CheckedText = "";
            Lab_Date2.CheckedToolTip = "";
            Lab_Date2.Font = new global::System.Drawing.Font("Arial", 15F);
            Lab_Date2.ForeColor = global::System.Drawing.Color.SteelBlue;  
            Lab_Date2.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            Lab_Date2.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            Lab_Date2.GradientBackground.Enabled = false;
            Lab_Date2.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_Date2.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            Lab_Date2.Image = null;
            Lab_Date2.Image2TextSpacing = 0;
            Lab_Date2.ImageBlink = false;
            Lab_Date2.ImageBlinkInterval = 700;
            Lab_Date2.LinkActive = false;
            Lab_Date2.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            Lab_Date2.LinkForeColor = global::System.Drawing.Color.Gold;  
            Lab_Date2.Location = new global::System.Drawing.Point(-33, 81);
            Lab_Date2.Margin = new global::System.Windows.Forms.Padding(0);
            Lab_Date2.MiddleHorizontalLine = false;
            Lab_Date2.Name = "Lab_Date2";
            Lab_Date2.ShowBottomBorder = false;
            Lab_Date2.ShowLeftBorder = false;
            Lab_Date2.ShowRightBorder = false;
            Lab_Date2.ShowTopBorder = false;
            Lab_Date2.Size = new global::System.Drawing.Size(275, 30);
            Lab_Date2.TabIndex = 64;
            Lab_Date2.Text = "Vendredi 7 Décembre 2012";
            Lab_Date2.TextAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            Lab_Date2.TextBlink = false;
            Lab_Date2.TextBlinkInterval = 700;
            Lab_Date2.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_Date2.TextMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date2.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Lab_Date2.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            Lab_Date2.TextShadowDepth = 1;
            Lab_Date2.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            Lab_Date2.UnCheckedToolTip = "";
            Lab_Date2.Visible = false;
            // 
            // Lab_Date1
            //
            Lab_Date1.AutoSlide = false;
            Lab_Date1.AutoSlideLatentTime = 200;
            Lab_Date1.AutoSlideSpeed = 10;
            Lab_Date1.BackColor = global::System.Drawing.Color.Transparent;
            Lab_Date1.BorderColor = global::System.Drawing.Color.DarkGray;
            Lab_Date1.Borders.BottomColor = global::System.Drawing.Color.Gray;
            Lab_Date1.Borders.BottomVisible = false;
            Lab_Date1.Borders.BottomWidth = 1;
            Lab_Date1.Borders.LeftColor = global::System.Drawing.Color.Gray;
            Lab_Date1.Borders.LeftVisible = false;
            Lab_Date1.Borders.LeftWidth = 1;
            Lab_Date1.Borders.RightColor = global::System.Drawing.Color.Gray;
            Lab_Date1.Borders.RightVisible = false;
            Lab_Date1.Borders.RightWidth = 1;
            Lab_Date1.Borders.TopColor = global::System.Drawing.Color.Gray;
            Lab_Date1.Borders.TopVisible = false;
            Lab_Date1.Borders.TopWidth = 1;
            Lab_Date1.BordersMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date1.BorderWidth = 1;
            Lab_Date1.Checkable = false;
            Lab_Date1.Checked = false;
            Lab_Date1.CheckedText = "";
            Lab_Date1.CheckedToolTip = "";
            Lab_Date1.Font = new global::System.Drawing.Font("Arial", 15F);
            Lab_Date1.ForeColor = global::System.Drawing.Color.SteelBlue;  
            Lab_Date1.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            Lab_Date1.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            Lab_Date1.GradientBackground.Enabled = false;
            Lab_Date1.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_Date1.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            Lab_Date1.Image = null;
            Lab_Date1.Image2TextSpacing = 0;
            Lab_Date1.ImageBlink = false;
            Lab_Date1.ImageBlinkInterval = 700;
            Lab_Date1.LinkActive = false;
            Lab_Date1.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            Lab_Date1.LinkForeColor = global::System.Drawing.Color.Gold;  
            Lab_Date1.Location = new global::System.Drawing.Point(-33, 51);
            Lab_Date1.Margin = new global::System.Windows.Forms.Padding(0);
            Lab_Date1.MiddleHorizontalLine = false;
            Lab_Date1.Name = "Lab_Date1";
            Lab_Date1.ShowBottomBorder = false;
            Lab_Date1.ShowLeftBorder = false;
            Lab_Date1.ShowRightBorder = false;
            Lab_Date1.ShowTopBorder = false;
            Lab_Date1.Size = new global::System.Drawing.Size(275, 30);
            Lab_Date1.TabIndex = 63;
            Lab_Date1.Text = "Vendredi 7 Décembre 2012";
            Lab_Date1.TextAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            Lab_Date1.TextBlink = false;
            Lab_Date1.TextBlinkInterval = 700;
            Lab_Date1.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_Date1.TextMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date1.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Lab_Date1.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            Lab_Date1.TextShadowDepth = 1;
            Lab_Date1.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            Lab_Date1.UnCheckedToolTip = "";
            Lab_Date1.Visible = false;
            // 
            // Lab_DayNo
            // 
            Lab_DayNo.AutoSlide = false;
            Lab_DayNo.AutoSlideLatentTime = 200;
            Lab_DayNo.AutoSlideSpeed = 10;
            Lab_DayNo.BackColor = global::System.Drawing.Color.Transparent;
            Lab_DayNo.BorderColor = global::System.Drawing.Color.Gray;
            Lab_DayNo.Borders.BottomColor = global::System.Drawing.Color.Gray;
            Lab_DayNo.Borders.BottomVisible = false;
            Lab_DayNo.Borders.BottomWidth = 1;
            Lab_DayNo.Borders.LeftColor = global::System.Drawing.Color.Gray;
            Lab_DayNo.Borders.LeftVisible = false;
            Lab_DayNo.Borders.LeftWidth = 1;
            Lab_DayNo.Borders.RightColor = global::System.Drawing.Color.Gray;
            Lab_DayNo.Borders.RightVisible = false;
            Lab_DayNo.Borders.RightWidth = 1;
            Lab_DayNo.Borders.TopColor = global::System.Drawing.Color.Gray;
            Lab_DayNo.Borders.TopVisible = false;
            Lab_DayNo.Borders.TopWidth = 1;
            Lab_DayNo.BordersMargin = new global::System.Windows.Forms.Padding(0);
            Lab_DayNo.BorderWidth = 1;
            Lab_DayNo.Checkable = false;
            Lab_DayNo.Checked = false;
            Lab_DayNo.CheckedText = "";
            Lab_DayNo.CheckedToolTip = "";
            Lab_DayNo.Font = new global::System.Drawing.Font("Arial", 9F);
            Lab_DayNo.ForeColor = global::System.Drawing.Color.Black;  
            Lab_DayNo.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            Lab_DayNo.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            Lab_DayNo.GradientBackground.Enabled = false;
            Lab_DayNo.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_DayNo.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            Lab_DayNo.Image = null;
            Lab_DayNo.Image2TextSpacing = 0;
            Lab_DayNo.ImageBlink = false;
            Lab_DayNo.ImageBlinkInterval = 700;
            Lab_DayNo.LinkActive = false;
            Lab_DayNo.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            Lab_DayNo.LinkForeColor = global::System.Drawing.Color.Gold;  
            Lab_DayNo.Location = new global::System.Drawing.Point(302, 22);
            Lab_DayNo.Margin = new global::System.Windows.Forms.Padding(0);
            Lab_DayNo.MiddleHorizontalLine = false;
            Lab_DayNo.Name = "Lab_DayNo";
            Lab_DayNo.ShowBottomBorder = false;
            Lab_DayNo.ShowLeftBorder = false;
            Lab_DayNo.ShowRightBorder = false;
            Lab_DayNo.ShowTopBorder = false;
            Lab_DayNo.Size = new global::System.Drawing.Size(48, 15);
            Lab_DayNo.TabIndex = 49;
            Lab_DayNo.Text = "120";
            Lab_DayNo.TextAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            Lab_DayNo.TextBlink = false;
            Lab_DayNo.TextBlinkInterval = 700;
            Lab_DayNo.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_DayNo.TextMargin = new global::System.Windows.Forms.Padding(0);
            Lab_DayNo.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Lab_DayNo.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            Lab_DayNo.TextShadowDepth = 1;
            Lab_DayNo.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            ToolTip_Std.SetToolTip(Lab_DayNo, "N° du jour");
            Lab_DayNo.UnCheckedToolTip = "";
            // 
            // AnniversaryCtrl
            // 
            AnniversaryCtrl.BackColor = global::System.Drawing.Color.Transparent;
            AnniversaryCtrl.BlinkStateHideContrast = -180;
            AnniversaryCtrl.Date = new global::System.DateTime(2013 , 3 , 20 , 21 , 3 , 46 , 516); 
            AnniversaryCtrl.DisableContrast = -200;
            AnniversaryCtrl.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AnniversaryCtrl.Image = (global::System.Drawing.Bitmap)Resources.GetObject("AnniversaryCtrl.Image");
            AnniversaryCtrl.ImageBlink = false;
            AnniversaryCtrl.ImageBlinkInterval = 700;
            AnniversaryCtrl.Location = new global::System.Drawing.Point(365, 3);
            AnniversaryCtrl.Name = "AnniversaryCtrl";
            AnniversaryCtrl.Opacity = 100;
            AnniversaryCtrl.Size = new global::System.Drawing.Size(16, 16);
            AnniversaryCtrl.TabIndex = 61;
            AnniversaryCtrl.AnniversaryChanged += new global::AgendaCtrl.AnniversaryImage.AnniversaryChangedEventHandler(AnniversaryCtrl_AnniversaryChanged);
            // 
            // FrenchSchoolHolidayCtrl
            // 
            FrenchSchoolHolidayCtrl.BackColor = global::System.Drawing.Color.Transparent;
            FrenchSchoolHolidayCtrl.Cursor = global::System.Windows.Forms.Cursors.Hand;
            FrenchSchoolHolidayCtrl.Date = new global::System.DateTime(2013 , 3 , 18 , 13 , 15 , 2 , 118);
            FrenchSchoolHolidayCtrl.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FrenchSchoolHolidayCtrl.Location = new global::System.Drawing.Point(397, 3);
            FrenchSchoolHolidayCtrl.Name = "FrenchSchoolHolidayCtrl";
            FrenchSchoolHolidayCtrl.NoZAColor = global::System.Drawing.Color.WhiteSmoke;
            FrenchSchoolHolidayCtrl.NoZBColor = global::System.Drawing.Color.WhiteSmoke;
            FrenchSchoolHolidayCtrl.NoZCColor = global::System.Drawing.Color.WhiteSmoke;
            FrenchSchoolHolidayCtrl.Orientation = global::CommonType.Orientation.Item.Vertical;
            FrenchSchoolHolidayCtrl.Size = new global::System.Drawing.Size(16, 16);
            FrenchSchoolHolidayCtrl.TabIndex = 59;
            // 
            // PublicHolidayCtrl
            // 
            PublicHolidayCtrl.BackColor = global::System.Drawing.Color.Transparent;
            PublicHolidayCtrl.BlinkStateHideContrast = -180;
            PublicHolidayCtrl.Date = new global::System.DateTime(2013 , 3 , 17 , 18 , 31 , 24 , 308);
            PublicHolidayCtrl.DisableContrast = -200;
            PublicHolidayCtrl.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PublicHolidayCtrl.Image = (global::System.Drawing.Bitmap)Resources.GetObject("PublicHolidayCtrl.Image");
            PublicHolidayCtrl.ImageBlink = false;
            PublicHolidayCtrl.ImageBlinkInterval = 700;
            PublicHolidayCtrl.Location = new global::System.Drawing.Point(343, 3);
            PublicHolidayCtrl.Name = "PublicHolidayCtrl";
            PublicHolidayCtrl.Opacity = 100;
            PublicHolidayCtrl.Size = new global::System.Drawing.Size(16, 16);
            PublicHolidayCtrl.TabIndex = 58;
            // 
            // MoonPhaseCtrl
            // 
            MoonPhaseCtrl.BackColor = global::System.Drawing.Color.Transparent;
            MoonPhaseCtrl.Cursor = global::System.Windows.Forms.Cursors.Arrow;
            MoonPhaseCtrl.Date = new global::System.DateTime(2013 , 3 , 18 , 0 , 0 , 0 , 0);
            MoonPhaseCtrl.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MoonPhaseCtrl.Location = new global::System.Drawing.Point(321, 3);
            MoonPhaseCtrl.MoonColor = global::System.Drawing.Color.Gold;
            MoonPhaseCtrl.Name = "MoonPhaseCtrl";
            MoonPhaseCtrl.ShadowColor = global::System.Drawing.Color.White;
            MoonPhaseCtrl.Size = new global::System.Drawing.Size(16, 16);
            MoonPhaseCtrl.TabIndex = 60;
            // 
            // DayStringLabel_Info
            // 
            DayStringLabel_Info.AutoSlide = false;
            DayStringLabel_Info.AutoSlideLatentTime = 200;
            DayStringLabel_Info.AutoSlideSpeed = 10;
            DayStringLabel_Info.BackColor = global::System.Drawing.Color.Transparent;
            DayStringLabel_Info.BorderColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Info.Borders.BottomColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Info.Borders.BottomVisible = false;
            DayStringLabel_Info.Borders.BottomWidth = 1;
            DayStringLabel_Info.Borders.LeftColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Info.Borders.LeftVisible = false;
            DayStringLabel_Info.Borders.LeftWidth = 1;
            DayStringLabel_Info.Borders.RightColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Info.Borders.RightVisible = false;
            DayStringLabel_Info.Borders.RightWidth = 1;
            DayStringLabel_Info.Borders.TopColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Info.Borders.TopVisible = false;
            DayStringLabel_Info.Borders.TopWidth = 1;
            DayStringLabel_Info.BordersMargin = new global::System.Windows.Forms.Padding(0);
            DayStringLabel_Info.BorderWidth = 1;
            DayStringLabel_Info.Checkable = false;
            DayStringLabel_Info.Checked = false;
            DayStringLabel_Info.CheckedText = "";
            DayStringLabel_Info.CheckedToolTip = "";
            DayStringLabel_Info.Date = new global::System.DateTime(2013 , 3 , 17 , 16 , 4 , 49 , 765);
            DayStringLabel_Info.Font = new global::System.Drawing.Font("Arial", 8F);
            DayStringLabel_Info.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            DayStringLabel_Info.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            DayStringLabel_Info.GradientBackground.Enabled = false;
            DayStringLabel_Info.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            DayStringLabel_Info.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            DayStringLabel_Info.Image = null;
            DayStringLabel_Info.Image2TextSpacing = 0;
            DayStringLabel_Info.ImageBlink = false;
            DayStringLabel_Info.ImageBlinkInterval = 700;
            DayStringLabel_Info.LinkActive = false;
            DayStringLabel_Info.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            DayStringLabel_Info.LinkForeColor = global::System.Drawing.Color.Gold;  
            DayStringLabel_Info.Location = new global::System.Drawing.Point(189, 33);
            DayStringLabel_Info.MiddleHorizontalLine = false;
            DayStringLabel_Info.Name = "DayStringLabel_Info";
            DayStringLabel_Info.ShowBottomBorder = false;
            DayStringLabel_Info.ShowLeftBorder = false;
            DayStringLabel_Info.ShowRightBorder = false;
            DayStringLabel_Info.ShowTopBorder = false;
            DayStringLabel_Info.Size = new global::System.Drawing.Size(100, 15);
            DayStringLabel_Info.TabIndex = 57;
            DayStringLabel_Info.Text = "InfosDays";
            DayStringLabel_Info.TextAlignment = global::System.Drawing.ContentAlignment.MiddleRight;
            DayStringLabel_Info.TextBlink = false;
            DayStringLabel_Info.TextBlinkInterval = 700;
            DayStringLabel_Info.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            DayStringLabel_Info.TextMargin = new global::System.Windows.Forms.Padding(0);
            DayStringLabel_Info.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            DayStringLabel_Info.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            DayStringLabel_Info.TextShadowDepth = 1;
            DayStringLabel_Info.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            ToolTip_Std.SetToolTip(DayStringLabel_Info, "Infos du jour");
            DayStringLabel_Info.Type = global::AgendaCtrl.DayStringType.InfosDays;
            DayStringLabel_Info.UnCheckedToolTip = "";
            // 
            // DayStringLabel_Saint
            // 
            DayStringLabel_Saint.AutoSlide = false;
            DayStringLabel_Saint.AutoSlideLatentTime = 200;
            DayStringLabel_Saint.AutoSlideSpeed = 10;
            DayStringLabel_Saint.BackColor = global::System.Drawing.Color.Transparent;
            DayStringLabel_Saint.BorderColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Saint.Borders.BottomColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Saint.Borders.BottomVisible = false;
            DayStringLabel_Saint.Borders.BottomWidth = 1;
            DayStringLabel_Saint.Borders.LeftColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Saint.Borders.LeftVisible = false;
            DayStringLabel_Saint.Borders.LeftWidth = 1;
            DayStringLabel_Saint.Borders.RightColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Saint.Borders.RightVisible = false;
            DayStringLabel_Saint.Borders.RightWidth = 1;
            DayStringLabel_Saint.Borders.TopColor = global::System.Drawing.Color.Gray;
            DayStringLabel_Saint.Borders.TopVisible = false;
            DayStringLabel_Saint.Borders.TopWidth = 1;
            DayStringLabel_Saint.BordersMargin = new global::System.Windows.Forms.Padding(0);
            DayStringLabel_Saint.BorderWidth = 1;
            DayStringLabel_Saint.Checkable = false;
            DayStringLabel_Saint.Checked = false;
            DayStringLabel_Saint.CheckedText = "";
            DayStringLabel_Saint.CheckedToolTip = "";
            DayStringLabel_Saint.Date = new global::System.DateTime(2013 , 3 , 17 , 16 , 4 , 49 , 781);
            DayStringLabel_Saint.Font = new global::System.Drawing.Font("Arial", 8F);
            DayStringLabel_Saint.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            DayStringLabel_Saint.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            DayStringLabel_Saint.GradientBackground.Enabled = false;
            DayStringLabel_Saint.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            DayStringLabel_Saint.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            DayStringLabel_Saint.Image = null;
            DayStringLabel_Saint.Image2TextSpacing = 0;
            DayStringLabel_Saint.ImageBlink = false;
            DayStringLabel_Saint.ImageBlinkInterval = 700;
            DayStringLabel_Saint.LinkActive = false;
            DayStringLabel_Saint.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            DayStringLabel_Saint.LinkForeColor = global::System.Drawing.Color.Gold;  
            DayStringLabel_Saint.Location = new global::System.Drawing.Point(0, 33);
            DayStringLabel_Saint.MiddleHorizontalLine = false;
            DayStringLabel_Saint.Name = "DayStringLabel_Saint";
            DayStringLabel_Saint.ShowBottomBorder = false;
            DayStringLabel_Saint.ShowLeftBorder = false;
            DayStringLabel_Saint.ShowRightBorder = false;
            DayStringLabel_Saint.ShowTopBorder = false;
            DayStringLabel_Saint.Size = new global::System.Drawing.Size(100, 15);
            DayStringLabel_Saint.TabIndex = 56;
            DayStringLabel_Saint.Text = "SaintsDays";
            DayStringLabel_Saint.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
            DayStringLabel_Saint.TextBlink = false;
            DayStringLabel_Saint.TextBlinkInterval = 700;
            DayStringLabel_Saint.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            DayStringLabel_Saint.TextMargin = new global::System.Windows.Forms.Padding(0);
            DayStringLabel_Saint.TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            DayStringLabel_Saint.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            DayStringLabel_Saint.TextShadowDepth = 1;
            DayStringLabel_Saint.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            ToolTip_Std.SetToolTip(DayStringLabel_Saint, "Saint du jour");
            DayStringLabel_Saint.Type = global::AgendaCtrl.DayStringType.SaintsDays;
            DayStringLabel_Saint.UnCheckedToolTip = "";
            // 
            // Lab_Date
            // 
            Lab_Date.AutoSlide = false;
            Lab_Date.AutoSlideLatentTime = 200;
            Lab_Date.AutoSlideSpeed = 10;
            Lab_Date.BackColor = global::System.Drawing.Color.Transparent;
            Lab_Date.BorderColor = global::System.Drawing.Color.DarkGray;
            Lab_Date.Borders.BottomColor = global::System.Drawing.Color.Gray;
            Lab_Date.Borders.BottomVisible = false;
            Lab_Date.Borders.BottomWidth = 1;
            Lab_Date.Borders.LeftColor = global::System.Drawing.Color.Gray;
            Lab_Date.Borders.LeftVisible = false;
            Lab_Date.Borders.LeftWidth = 1;
            Lab_Date.Borders.RightColor = global::System.Drawing.Color.Gray;
            Lab_Date.Borders.RightVisible = false;
            Lab_Date.Borders.RightWidth = 1;
            Lab_Date.Borders.TopColor = global::System.Drawing.Color.Gray;
            Lab_Date.Borders.TopVisible = false;
            Lab_Date.Borders.TopWidth = 1;
            Lab_Date.BordersMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date.BorderWidth = 1;
            Lab_Date.Checkable = false;
            Lab_Date.Checked = false;
            Lab_Date.CheckedText = "";
            Lab_Date.CheckedToolTip = "";
            Lab_Date.Font = new global::System.Drawing.Font("Arial", 15F);
            Lab_Date.ForeColor = global::System.Drawing.Color.SteelBlue;  
            Lab_Date.GradientBackground.Color1 = global::System.Drawing.Color.Blue;
            Lab_Date.GradientBackground.Color2 = global::System.Drawing.Color.White;  
            Lab_Date.GradientBackground.Enabled = false;
            Lab_Date.GradientBackground.GradientMode = global::Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_Date.GradientBackground.Margin = new global::System.Drawing.Rectangle(-1 , -1 , 2 , 2);
            Lab_Date.Image = null;
            Lab_Date.Image2TextSpacing = 0;
            Lab_Date.ImageBlink = false;
            Lab_Date.ImageBlinkInterval = 700;
            Lab_Date.LinkActive = false;
            Lab_Date.LinkFont = new global::System.Drawing.Font("Arial", 8F);
            Lab_Date.LinkForeColor = global::System.Drawing.Color.Gold;  
            Lab_Date.Location = new global::System.Drawing.Point(0, 0);
            Lab_Date.Margin = new global::System.Windows.Forms.Padding(0);
            Lab_Date.MiddleHorizontalLine = false;
            Lab_Date.Name = "Lab_Date";
            Lab_Date.ShowBottomBorder = false;
            Lab_Date.ShowLeftBorder = false;
            Lab_Date.ShowRightBorder = false;
            Lab_Date.ShowTopBorder = false;
            Lab_Date.Size = new global::System.Drawing.Size(275, 30);
            Lab_Date.TabIndex = 48;
            Lab_Date.Text = "Vendredi 7 Décembre 2012";
            Lab_Date.TextAlignment = global::System.Drawing.ContentAlignment.TopLeft;
            Lab_Date.TextBlink = false;
            Lab_Date.TextBlinkInterval = 700;
            Lab_Date.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_Date.TextMargin = new global::System.Windows.Forms.Padding(0);
            Lab_Date.TextRendering = global::System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            Lab_Date.TextShadowColor = global::System.Drawing.Color.FromArgb(30,0,0,0);
            Lab_Date.TextShadowDepth = 1;
            Lab_Date.TextTrimming = global::System.Drawing.StringTrimming.EllipsisCharacter;
            Lab_Date.UnCheckedToolTip = "";
            // 
            // AgendaDayTitleCtrl
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(96.0F, 96.0F);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = global::System.Drawing.Color.Transparent; 
            Controls.Add(Lab_Date3);
            Controls.Add(MiniCalendarCtrl);
            Controls.Add(Lab_Date2);
            Controls.Add(Lab_Date1);
            Controls.Add(Lab_DayNo);
            Controls.Add(AnniversaryCtrl);
            Controls.Add(FrenchSchoolHolidayCtrl);
            Controls.Add(PublicHolidayCtrl);
            Controls.Add(MoonPhaseCtrl);
            Controls.Add(DayStringLabel_Info);
            Controls.Add(panel1);
            Controls.Add(DayStringLabel_Saint);
            Controls.Add(Lab_Date);
            Name = "AgendaDayTitleCtrl";
            Size = new global::System.Drawing.Size(435, 303);
            ContextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.ContextMenuStrip ContextMenu;
        private global::System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private global::System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private global::System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private global::System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private global::System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private global::System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private global::System.Windows.Forms.ToolTip ToolTip_Std;
        private global::System.Windows.Forms.Timer Timer;
        private global::MiscCtrl.LabelPlus Lab_Date;
        private global::MiscCtrl.LabelPlus Lab_DayNo;
        private global::AgendaCtrl.DayStringLabel DayStringLabel_Saint;
        private global::AgendaCtrl.DayStringLabel DayStringLabel_Info;
        private global::AgendaCtrl.PublicHolidayImage PublicHolidayCtrl;
        private global::AgendaCtrl.FrenchScoolHolidays FrenchSchoolHolidayCtrl;
        private global::AgendaCtrl.MoonPhase MoonPhaseCtrl;
        private global::AgendaCtrl.AnniversaryImage AnniversaryCtrl;
        private global::System.Windows.Forms.Panel panel1;
        private global::MiscCtrl.LabelPlus Lab_Date1;
        private global::MiscCtrl.LabelPlus Lab_Date2;
        private global::AgendaCtrl.MiniCalendar MiniCalendarCtrl;
        private global::MiscCtrl.LabelPlus Lab_Date3;
    }
}
