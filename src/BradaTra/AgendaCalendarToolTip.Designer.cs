namespace BradaTra
{
    partial class AgendaCalendarToolTip
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
        private const int CS_DROPSHADOW = 0x00020000;
        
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaCalendarToolTip));
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.Lab_DayOfYear = new MiscCtrl.LabelPlus();
            this.AnniversaryCtrl = new AgendaCtrl.AnniversaryImage();
            this.FrenchSchoolHolidayCtrl = new AgendaCtrl.FrenchScoolHolidays();
            this.PublicHolidayCtrl = new AgendaCtrl.PublicHolidayImage();
            this.DayStringLabel_Info = new AgendaCtrl.DayStringLabel();
            this.DayStringLabel_Saint = new AgendaCtrl.DayStringLabel();
            this.MoonPhaseCtrl = new AgendaCtrl.MoonPhase();
            this.Lab_Day = new MiscCtrl.LabelPlus();
            this.Lab_MonthYear = new MiscCtrl.LabelPlus();
            this.Lab_DayNo = new MiscCtrl.LabelPlus();
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Enabled = true;
            this.Timer.Interval = 10;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // Lab_DayOfYear
            // 
            this.Lab_DayOfYear.AutoSlide = false;
            this.Lab_DayOfYear.AutoSlideLatentTime = 200;
            this.Lab_DayOfYear.AutoSlideSpeed = 10;
            this.Lab_DayOfYear.BackColor = System.Drawing.Color.Transparent;
            this.Lab_DayOfYear.BorderColor = System.Drawing.Color.Gray;
            this.Lab_DayOfYear.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_DayOfYear.Borders.BottomVisible = false;
            this.Lab_DayOfYear.Borders.BottomWidth = 1;
            this.Lab_DayOfYear.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_DayOfYear.Borders.LeftVisible = false;
            this.Lab_DayOfYear.Borders.LeftWidth = 1;
            this.Lab_DayOfYear.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_DayOfYear.Borders.RightVisible = false;
            this.Lab_DayOfYear.Borders.RightWidth = 1;
            this.Lab_DayOfYear.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_DayOfYear.Borders.TopVisible = false;
            this.Lab_DayOfYear.Borders.TopWidth = 1;
            this.Lab_DayOfYear.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DayOfYear.BorderWidth = 1;
            this.Lab_DayOfYear.Checkable = false;
            this.Lab_DayOfYear.Checked = false;
            this.Lab_DayOfYear.CheckedText = "";
            this.Lab_DayOfYear.CheckedToolTip = "";
            this.Lab_DayOfYear.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_DayOfYear.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_DayOfYear.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_DayOfYear.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_DayOfYear.GradientBackground.Enabled = false;
            this.Lab_DayOfYear.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_DayOfYear.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_DayOfYear.Image = null;
            this.Lab_DayOfYear.Image2TextSpacing = 0;
            this.Lab_DayOfYear.ImageBlink = false;
            this.Lab_DayOfYear.ImageBlinkInterval = 700;
            this.Lab_DayOfYear.LinkActive = false;
            this.Lab_DayOfYear.LinkFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_DayOfYear.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_DayOfYear.Location = new System.Drawing.Point(255, 57);
            this.Lab_DayOfYear.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_DayOfYear.MiddleHorizontalLine = false;
            this.Lab_DayOfYear.Name = "Lab_DayOfYear";
            this.Lab_DayOfYear.ShowBottomBorder = false;
            this.Lab_DayOfYear.ShowLeftBorder = false;
            this.Lab_DayOfYear.ShowRightBorder = false;
            this.Lab_DayOfYear.ShowTopBorder = false;
            this.Lab_DayOfYear.Size = new System.Drawing.Size(35, 15);
            this.Lab_DayOfYear.TabIndex = 64;
            this.Lab_DayOfYear.Text = "120";
            this.Lab_DayOfYear.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_DayOfYear.TextBlink = false;
            this.Lab_DayOfYear.TextBlinkInterval = 700;
            this.Lab_DayOfYear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_DayOfYear.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DayOfYear.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_DayOfYear.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_DayOfYear.TextShadowDepth = 1;
            this.Lab_DayOfYear.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_DayOfYear.UnCheckedToolTip = "";
            // 
            // AnniversaryCtrl
            // 
            this.AnniversaryCtrl.BackColor = System.Drawing.Color.Transparent;
            this.AnniversaryCtrl.BlinkStateHideContrast = -180;
            this.AnniversaryCtrl.Date = new System.DateTime(2013, 3, 20, 21, 3, 46, 516);
            this.AnniversaryCtrl.DisableContrast = -200;
            this.AnniversaryCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnniversaryCtrl.Image = ((System.Drawing.Bitmap)(resources.GetObject("AnniversaryCtrl.Image")));
            this.AnniversaryCtrl.ImageBlink = false;
            this.AnniversaryCtrl.ImageBlinkInterval = 700;
            this.AnniversaryCtrl.Location = new System.Drawing.Point(198, 26);
            this.AnniversaryCtrl.Name = "AnniversaryCtrl";
            this.AnniversaryCtrl.Opacity = 100;
            this.AnniversaryCtrl.Size = new System.Drawing.Size(18, 18);
            this.AnniversaryCtrl.TabIndex = 67;
            // 
            // FrenchSchoolHolidayCtrl
            // 
            this.FrenchSchoolHolidayCtrl.BackColor = System.Drawing.Color.Transparent;
            this.FrenchSchoolHolidayCtrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FrenchSchoolHolidayCtrl.Date = new System.DateTime(2013, 3, 18, 13, 15, 2, 118);
            this.FrenchSchoolHolidayCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrenchSchoolHolidayCtrl.Location = new System.Drawing.Point(56, 6);
            this.FrenchSchoolHolidayCtrl.Name = "FrenchSchoolHolidayCtrl";
            this.FrenchSchoolHolidayCtrl.NoZAColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchSchoolHolidayCtrl.NoZBColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchSchoolHolidayCtrl.NoZCColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchSchoolHolidayCtrl.Orientation = CommonType.Orientation.Item.Vertical;
            this.FrenchSchoolHolidayCtrl.Size = new System.Drawing.Size(16, 16);
            this.FrenchSchoolHolidayCtrl.TabIndex = 66;
            this.FrenchSchoolHolidayCtrl.Visible = false;
            // 
            // PublicHolidayCtrl
            // 
            this.PublicHolidayCtrl.BackColor = System.Drawing.Color.Transparent;
            this.PublicHolidayCtrl.BlinkStateHideContrast = -180;
            this.PublicHolidayCtrl.Date = new System.DateTime(2013, 3, 17, 18, 31, 24, 308);
            this.PublicHolidayCtrl.DisableContrast = -200;
            this.PublicHolidayCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PublicHolidayCtrl.Image = ((System.Drawing.Bitmap)(resources.GetObject("PublicHolidayCtrl.Image")));
            this.PublicHolidayCtrl.ImageBlink = false;
            this.PublicHolidayCtrl.ImageBlinkInterval = 700;
            this.PublicHolidayCtrl.Location = new System.Drawing.Point(225, 26);
            this.PublicHolidayCtrl.Name = "PublicHolidayCtrl";
            this.PublicHolidayCtrl.Opacity = 100;
            this.PublicHolidayCtrl.Size = new System.Drawing.Size(18, 18);
            this.PublicHolidayCtrl.TabIndex = 65;
            // 
            // DayStringLabel_Info
            // 
            this.DayStringLabel_Info.AutoSlide = false;
            this.DayStringLabel_Info.AutoSlideLatentTime = 200;
            this.DayStringLabel_Info.AutoSlideSpeed = 10;
            this.DayStringLabel_Info.BackColor = System.Drawing.Color.Transparent;
            this.DayStringLabel_Info.BorderColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Info.Borders.BottomColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Info.Borders.BottomVisible = false;
            this.DayStringLabel_Info.Borders.BottomWidth = 1;
            this.DayStringLabel_Info.Borders.LeftColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Info.Borders.LeftVisible = false;
            this.DayStringLabel_Info.Borders.LeftWidth = 1;
            this.DayStringLabel_Info.Borders.RightColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Info.Borders.RightVisible = false;
            this.DayStringLabel_Info.Borders.RightWidth = 1;
            this.DayStringLabel_Info.Borders.TopColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Info.Borders.TopVisible = false;
            this.DayStringLabel_Info.Borders.TopWidth = 1;
            this.DayStringLabel_Info.BordersMargin = new System.Windows.Forms.Padding(0);
            this.DayStringLabel_Info.BorderWidth = 1;
            this.DayStringLabel_Info.Checkable = false;
            this.DayStringLabel_Info.Checked = false;
            this.DayStringLabel_Info.CheckedText = "";
            this.DayStringLabel_Info.CheckedToolTip = "";
            this.DayStringLabel_Info.Date = new System.DateTime(2013, 3, 17, 16, 4, 49, 765);
            this.DayStringLabel_Info.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DayStringLabel_Info.ForeColor = System.Drawing.Color.SteelBlue;
            this.DayStringLabel_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.DayStringLabel_Info.GradientBackground.Color2 = System.Drawing.Color.White;
            this.DayStringLabel_Info.GradientBackground.Enabled = false;
            this.DayStringLabel_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.DayStringLabel_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.DayStringLabel_Info.Image = null;
            this.DayStringLabel_Info.Image2TextSpacing = 0;
            this.DayStringLabel_Info.ImageBlink = false;
            this.DayStringLabel_Info.ImageBlinkInterval = 700;
            this.DayStringLabel_Info.LinkActive = false;
            this.DayStringLabel_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.DayStringLabel_Info.LinkForeColor = System.Drawing.Color.Gold;
            this.DayStringLabel_Info.Location = new System.Drawing.Point(121, 55);
            this.DayStringLabel_Info.MiddleHorizontalLine = false;
            this.DayStringLabel_Info.Name = "DayStringLabel_Info";
            this.DayStringLabel_Info.ShowBottomBorder = false;
            this.DayStringLabel_Info.ShowLeftBorder = false;
            this.DayStringLabel_Info.ShowRightBorder = false;
            this.DayStringLabel_Info.ShowTopBorder = false;
            this.DayStringLabel_Info.Size = new System.Drawing.Size(131, 19);
            this.DayStringLabel_Info.TabIndex = 63;
            this.DayStringLabel_Info.Text = "InfosDays";
            this.DayStringLabel_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DayStringLabel_Info.TextBlink = true;
            this.DayStringLabel_Info.TextBlinkInterval = 700;
            this.DayStringLabel_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DayStringLabel_Info.TextMargin = new System.Windows.Forms.Padding(0);
            this.DayStringLabel_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DayStringLabel_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DayStringLabel_Info.TextShadowDepth = 1;
            this.DayStringLabel_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.DayStringLabel_Info.Type = AgendaCtrl.DayStringType.InfosDays;
            this.DayStringLabel_Info.UnCheckedToolTip = "";
            // 
            // DayStringLabel_Saint
            // 
            this.DayStringLabel_Saint.AutoSlide = false;
            this.DayStringLabel_Saint.AutoSlideLatentTime = 200;
            this.DayStringLabel_Saint.AutoSlideSpeed = 10;
            this.DayStringLabel_Saint.BackColor = System.Drawing.Color.Transparent;
            this.DayStringLabel_Saint.BorderColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Saint.Borders.BottomColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Saint.Borders.BottomVisible = false;
            this.DayStringLabel_Saint.Borders.BottomWidth = 1;
            this.DayStringLabel_Saint.Borders.LeftColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Saint.Borders.LeftVisible = false;
            this.DayStringLabel_Saint.Borders.LeftWidth = 1;
            this.DayStringLabel_Saint.Borders.RightColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Saint.Borders.RightVisible = false;
            this.DayStringLabel_Saint.Borders.RightWidth = 1;
            this.DayStringLabel_Saint.Borders.TopColor = System.Drawing.Color.Gray;
            this.DayStringLabel_Saint.Borders.TopVisible = false;
            this.DayStringLabel_Saint.Borders.TopWidth = 1;
            this.DayStringLabel_Saint.BordersMargin = new System.Windows.Forms.Padding(0);
            this.DayStringLabel_Saint.BorderWidth = 1;
            this.DayStringLabel_Saint.Checkable = false;
            this.DayStringLabel_Saint.Checked = false;
            this.DayStringLabel_Saint.CheckedText = "";
            this.DayStringLabel_Saint.CheckedToolTip = "";
            this.DayStringLabel_Saint.Date = new System.DateTime(2013, 3, 17, 16, 4, 49, 781);
            this.DayStringLabel_Saint.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.DayStringLabel_Saint.ForeColor = System.Drawing.Color.SteelBlue;
            this.DayStringLabel_Saint.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.DayStringLabel_Saint.GradientBackground.Color2 = System.Drawing.Color.White;
            this.DayStringLabel_Saint.GradientBackground.Enabled = false;
            this.DayStringLabel_Saint.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.DayStringLabel_Saint.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.DayStringLabel_Saint.Image = null;
            this.DayStringLabel_Saint.Image2TextSpacing = 0;
            this.DayStringLabel_Saint.ImageBlink = false;
            this.DayStringLabel_Saint.ImageBlinkInterval = 700;
            this.DayStringLabel_Saint.LinkActive = false;
            this.DayStringLabel_Saint.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.DayStringLabel_Saint.LinkForeColor = System.Drawing.Color.Gold;
            this.DayStringLabel_Saint.Location = new System.Drawing.Point(4, 55);
            this.DayStringLabel_Saint.MiddleHorizontalLine = false;
            this.DayStringLabel_Saint.Name = "DayStringLabel_Saint";
            this.DayStringLabel_Saint.ShowBottomBorder = false;
            this.DayStringLabel_Saint.ShowLeftBorder = false;
            this.DayStringLabel_Saint.ShowRightBorder = false;
            this.DayStringLabel_Saint.ShowTopBorder = false;
            this.DayStringLabel_Saint.Size = new System.Drawing.Size(136, 19);
            this.DayStringLabel_Saint.TabIndex = 62;
            this.DayStringLabel_Saint.Text = "SaintsDays";
            this.DayStringLabel_Saint.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DayStringLabel_Saint.TextBlink = false;
            this.DayStringLabel_Saint.TextBlinkInterval = 700;
            this.DayStringLabel_Saint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DayStringLabel_Saint.TextMargin = new System.Windows.Forms.Padding(0);
            this.DayStringLabel_Saint.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DayStringLabel_Saint.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.DayStringLabel_Saint.TextShadowDepth = 1;
            this.DayStringLabel_Saint.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.DayStringLabel_Saint.Type = AgendaCtrl.DayStringType.SaintsDays;
            this.DayStringLabel_Saint.UnCheckedToolTip = "";
            // 
            // MoonPhaseCtrl
            // 
            this.MoonPhaseCtrl.BackColor = System.Drawing.Color.Transparent;
            this.MoonPhaseCtrl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.MoonPhaseCtrl.Date = new System.DateTime(2013, 3, 18, 0, 0, 0, 0);
            this.MoonPhaseCtrl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoonPhaseCtrl.Location = new System.Drawing.Point(255, 6);
            this.MoonPhaseCtrl.MoonColor = System.Drawing.Color.SteelBlue;
            this.MoonPhaseCtrl.Name = "MoonPhaseCtrl";
            this.MoonPhaseCtrl.ShadowColor = System.Drawing.Color.White;
            this.MoonPhaseCtrl.Size = new System.Drawing.Size(35, 35);
            this.MoonPhaseCtrl.TabIndex = 61;
            // 
            // Lab_Day
            // 
            this.Lab_Day.AutoSlide = false;
            this.Lab_Day.AutoSlideLatentTime = 200;
            this.Lab_Day.AutoSlideSpeed = 10;
            this.Lab_Day.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Day.BorderColor = System.Drawing.Color.DarkGray;
            this.Lab_Day.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Day.Borders.BottomVisible = false;
            this.Lab_Day.Borders.BottomWidth = 1;
            this.Lab_Day.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Day.Borders.LeftVisible = false;
            this.Lab_Day.Borders.LeftWidth = 1;
            this.Lab_Day.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Day.Borders.RightVisible = false;
            this.Lab_Day.Borders.RightWidth = 1;
            this.Lab_Day.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Day.Borders.TopVisible = false;
            this.Lab_Day.Borders.TopWidth = 1;
            this.Lab_Day.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Day.BorderWidth = 1;
            this.Lab_Day.Checkable = false;
            this.Lab_Day.Checked = false;
            this.Lab_Day.CheckedText = "";
            this.Lab_Day.CheckedToolTip = "";
            this.Lab_Day.Font = new System.Drawing.Font("Arial", 15F);
            this.Lab_Day.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_Day.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Day.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Day.GradientBackground.Enabled = false;
            this.Lab_Day.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Day.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Day.Image = null;
            this.Lab_Day.Image2TextSpacing = 0;
            this.Lab_Day.ImageBlink = false;
            this.Lab_Day.ImageBlinkInterval = 700;
            this.Lab_Day.LinkActive = false;
            this.Lab_Day.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Day.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Day.Location = new System.Drawing.Point(72, 27);
            this.Lab_Day.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Day.MiddleHorizontalLine = false;
            this.Lab_Day.Name = "Lab_Day";
            this.Lab_Day.ShowBottomBorder = false;
            this.Lab_Day.ShowLeftBorder = false;
            this.Lab_Day.ShowRightBorder = false;
            this.Lab_Day.ShowTopBorder = false;
            this.Lab_Day.Size = new System.Drawing.Size(192, 18);
            this.Lab_Day.TabIndex = 51;
            this.Lab_Day.Text = "Vendredi";
            this.Lab_Day.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Day.TextBlink = false;
            this.Lab_Day.TextBlinkInterval = 700;
            this.Lab_Day.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Day.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Day.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Day.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Day.TextShadowDepth = 1;
            this.Lab_Day.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Day.UnCheckedToolTip = "";
            // 
            // Lab_MonthYear
            // 
            this.Lab_MonthYear.AutoSlide = false;
            this.Lab_MonthYear.AutoSlideLatentTime = 200;
            this.Lab_MonthYear.AutoSlideSpeed = 10;
            this.Lab_MonthYear.BackColor = System.Drawing.Color.Transparent;
            this.Lab_MonthYear.BorderColor = System.Drawing.Color.DarkGray;
            this.Lab_MonthYear.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_MonthYear.Borders.BottomVisible = false;
            this.Lab_MonthYear.Borders.BottomWidth = 1;
            this.Lab_MonthYear.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_MonthYear.Borders.LeftVisible = false;
            this.Lab_MonthYear.Borders.LeftWidth = 1;
            this.Lab_MonthYear.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_MonthYear.Borders.RightVisible = false;
            this.Lab_MonthYear.Borders.RightWidth = 1;
            this.Lab_MonthYear.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_MonthYear.Borders.TopVisible = false;
            this.Lab_MonthYear.Borders.TopWidth = 1;
            this.Lab_MonthYear.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MonthYear.BorderWidth = 1;
            this.Lab_MonthYear.Checkable = false;
            this.Lab_MonthYear.Checked = false;
            this.Lab_MonthYear.CheckedText = "";
            this.Lab_MonthYear.CheckedToolTip = "";
            this.Lab_MonthYear.Font = new System.Drawing.Font("Arial", 17F);
            this.Lab_MonthYear.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_MonthYear.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_MonthYear.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_MonthYear.GradientBackground.Enabled = false;
            this.Lab_MonthYear.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_MonthYear.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_MonthYear.Image = null;
            this.Lab_MonthYear.Image2TextSpacing = 0;
            this.Lab_MonthYear.ImageBlink = false;
            this.Lab_MonthYear.ImageBlinkInterval = 700;
            this.Lab_MonthYear.LinkActive = false;
            this.Lab_MonthYear.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_MonthYear.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_MonthYear.Location = new System.Drawing.Point(69, -1);
            this.Lab_MonthYear.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_MonthYear.MiddleHorizontalLine = false;
            this.Lab_MonthYear.Name = "Lab_MonthYear";
            this.Lab_MonthYear.ShowBottomBorder = false;
            this.Lab_MonthYear.ShowLeftBorder = false;
            this.Lab_MonthYear.ShowRightBorder = false;
            this.Lab_MonthYear.ShowTopBorder = false;
            this.Lab_MonthYear.Size = new System.Drawing.Size(194, 34);
            this.Lab_MonthYear.TabIndex = 50;
            this.Lab_MonthYear.Text = "Décembre 2013";
            this.Lab_MonthYear.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_MonthYear.TextBlink = false;
            this.Lab_MonthYear.TextBlinkInterval = 700;
            this.Lab_MonthYear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_MonthYear.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_MonthYear.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_MonthYear.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_MonthYear.TextShadowDepth = 1;
            this.Lab_MonthYear.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_MonthYear.UnCheckedToolTip = "";
            // 
            // Lab_DayNo
            // 
            this.Lab_DayNo.AutoSlide = false;
            this.Lab_DayNo.AutoSlideLatentTime = 200;
            this.Lab_DayNo.AutoSlideSpeed = 10;
            this.Lab_DayNo.BackColor = System.Drawing.Color.Transparent;
            this.Lab_DayNo.BorderColor = System.Drawing.Color.DarkGray;
            this.Lab_DayNo.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_DayNo.Borders.BottomVisible = false;
            this.Lab_DayNo.Borders.BottomWidth = 1;
            this.Lab_DayNo.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_DayNo.Borders.LeftVisible = false;
            this.Lab_DayNo.Borders.LeftWidth = 1;
            this.Lab_DayNo.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_DayNo.Borders.RightVisible = false;
            this.Lab_DayNo.Borders.RightWidth = 1;
            this.Lab_DayNo.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_DayNo.Borders.TopVisible = false;
            this.Lab_DayNo.Borders.TopWidth = 1;
            this.Lab_DayNo.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DayNo.BorderWidth = 1;
            this.Lab_DayNo.Checkable = false;
            this.Lab_DayNo.Checked = false;
            this.Lab_DayNo.CheckedText = "";
            this.Lab_DayNo.CheckedToolTip = "";
            this.Lab_DayNo.Font = new System.Drawing.Font("Arial", 39F, System.Drawing.FontStyle.Bold);
            this.Lab_DayNo.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_DayNo.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_DayNo.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_DayNo.GradientBackground.Enabled = false;
            this.Lab_DayNo.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_DayNo.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_DayNo.Image = null;
            this.Lab_DayNo.Image2TextSpacing = 0;
            this.Lab_DayNo.ImageBlink = false;
            this.Lab_DayNo.ImageBlinkInterval = 700;
            this.Lab_DayNo.LinkActive = false;
            this.Lab_DayNo.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_DayNo.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_DayNo.Location = new System.Drawing.Point(-10, -2);
            this.Lab_DayNo.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_DayNo.MiddleHorizontalLine = false;
            this.Lab_DayNo.Name = "Lab_DayNo";
            this.Lab_DayNo.ShowBottomBorder = false;
            this.Lab_DayNo.ShowLeftBorder = false;
            this.Lab_DayNo.ShowRightBorder = false;
            this.Lab_DayNo.ShowTopBorder = false;
            this.Lab_DayNo.Size = new System.Drawing.Size(82, 59);
            this.Lab_DayNo.TabIndex = 49;
            this.Lab_DayNo.Text = "25";
            this.Lab_DayNo.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_DayNo.TextBlink = false;
            this.Lab_DayNo.TextBlinkInterval = 700;
            this.Lab_DayNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_DayNo.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DayNo.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_DayNo.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_DayNo.TextShadowDepth = 1;
            this.Lab_DayNo.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_DayNo.UnCheckedToolTip = "";
            // 
            // AgendaCalendarToolTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(295, 76);
            this.ControlBox = false;
            this.Controls.Add(this.Lab_DayOfYear);
            this.Controls.Add(this.AnniversaryCtrl);
            this.Controls.Add(this.FrenchSchoolHolidayCtrl);
            this.Controls.Add(this.PublicHolidayCtrl);
            this.Controls.Add(this.DayStringLabel_Info);
            this.Controls.Add(this.DayStringLabel_Saint);
            this.Controls.Add(this.MoonPhaseCtrl);
            this.Controls.Add(this.Lab_Day);
            this.Controls.Add(this.Lab_MonthYear);
            this.Controls.Add(this.Lab_DayNo);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgendaCalendarToolTip";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.AgendaCalendarToolTip_Activated);
            this.Deactivate += new System.EventHandler(this.AgendaCalendarToolTip_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AgendaCalendarToolTip_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AgendaCalendarToolTip_FormClosed);
            this.Load += new System.EventHandler(this.List_Load);
            this.Click += new System.EventHandler(this.AgendaCalendarToolTip_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AgendaCalendarToolTip_Paint);
            this.Leave += new System.EventHandler(this.AgendaCalendarToolTip_Leave);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer Timer;
        private MiscCtrl.LabelPlus Lab_DayNo;
        private MiscCtrl.LabelPlus Lab_MonthYear;
        private MiscCtrl.LabelPlus Lab_Day;
        private AgendaCtrl.MoonPhase MoonPhaseCtrl;
        private AgendaCtrl.DayStringLabel DayStringLabel_Info;
        private AgendaCtrl.DayStringLabel DayStringLabel_Saint;
        private MiscCtrl.LabelPlus Lab_DayOfYear;
        private AgendaCtrl.AnniversaryImage AnniversaryCtrl;
        private AgendaCtrl.FrenchScoolHolidays FrenchSchoolHolidayCtrl;
        private AgendaCtrl.PublicHolidayImage PublicHolidayCtrl;
    }
}
