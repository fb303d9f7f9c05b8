using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Ctrls;
using MiscCtrl;
using GlassCtrl;

using DataBaseLib;

namespace BradaTra {
    partial class FrenchScoolHolidays {
        private IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button button1;
        private Components.EnterFrenchScoolHolidaysZoneCtrl FrenchScoolHolidaysZoneACtrl;
        private Components.EnterFrenchScoolHolidaysZoneCtrl FrenchScoolHolidaysZoneBCtrl;
        private Components.EnterFrenchScoolHolidaysZoneCtrl FrenchScoolHolidaysZoneCCtrl;
        private MiscCtrl.ModPanel modPanel1;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Close;
        private MiscCtrl.ImageBtn Btn_Update;
        private MiscCtrl.ImageBtn Btn_Year_Dec;
        private MiscCtrl.ImageBtn Btn_Year_Inc;
        private LabelPlus Lab_Year;
        private GlassCtrl.GlassSeparator glassSeparator1;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrenchScoolHolidays));
            this.button1 = new System.Windows.Forms.Button();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Year_Dec = new MiscCtrl.ImageBtn();
            this.Btn_Year_Inc = new MiscCtrl.ImageBtn();
            this.Btn_Update = new MiscCtrl.ImageBtn();
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.glassSeparator1 = new GlassCtrl.GlassSeparator();
            this.Lab_Year = new MiscCtrl.LabelPlus();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.FrenchScoolHolidaysZoneACtrl = new Components.EnterFrenchScoolHolidaysZoneCtrl();
            this.FrenchScoolHolidaysZoneCCtrl = new Components.EnterFrenchScoolHolidaysZoneCtrl();
            this.FrenchScoolHolidaysZoneBCtrl = new Components.EnterFrenchScoolHolidaysZoneCtrl();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(696, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 20);
            this.button1.TabIndex = 214;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // Btn_Year_Dec
            // 
            this.Btn_Year_Dec.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Year_Dec.BlinkImage = null;
            this.Btn_Year_Dec.Checked = false;
            this.Btn_Year_Dec.CheckedImage = null;
            this.Btn_Year_Dec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Year_Dec.DisableImageAlpha = -100;
            this.Btn_Year_Dec.EnabledLeaveTimer = false;
            this.Btn_Year_Dec.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Year_Dec.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Year_Dec.Image")));
            this.Btn_Year_Dec.ImageAlpha = -50;
            this.Btn_Year_Dec.ImageBlink = false;
            this.Btn_Year_Dec.ImageBlinkInterval = 700;
            this.Btn_Year_Dec.ImageGrey = false;
            this.Btn_Year_Dec.ImageGreyAlpha = -80;
            this.Btn_Year_Dec.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Year_Dec.ImageShadowAlpha = 0;
            this.Btn_Year_Dec.ImageShadowWidth = 0;
            this.Btn_Year_Dec.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Dec.Location = new System.Drawing.Point(83, 17);
            this.Btn_Year_Dec.Name = "Btn_Year_Dec";
            this.Btn_Year_Dec.OverImage = null;
            this.Btn_Year_Dec.OverImageAlpha = 0;
            this.Btn_Year_Dec.OverImageGrey = false;
            this.Btn_Year_Dec.OverImageGreyAlpha = -80;
            this.Btn_Year_Dec.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Year_Dec.OverImageShadowAlpha = 0;
            this.Btn_Year_Dec.OverImageShadowWidth = 0;
            this.Btn_Year_Dec.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Dec.PressImage = null;
            this.Btn_Year_Dec.PressImageAlpha = 0;
            this.Btn_Year_Dec.PressImageGrey = false;
            this.Btn_Year_Dec.PressImageGreyAlpha = -80;
            this.Btn_Year_Dec.PressImageLocation = new System.Drawing.Point(0, 1);
            this.Btn_Year_Dec.PressImageShadowAlpha = 0;
            this.Btn_Year_Dec.PressImageShadowWidth = 0;
            this.Btn_Year_Dec.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Dec.SecondImage = null;
            this.Btn_Year_Dec.SecondImageBlink = false;
            this.Btn_Year_Dec.SecondImageBlinkInterval = 700;
            this.Btn_Year_Dec.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Year_Dec.SecondImageVisible = true;
            this.Btn_Year_Dec.Size = new System.Drawing.Size(8, 6);
            this.Btn_Year_Dec.StretchImage = false;
            this.Btn_Year_Dec.TabIndex = 253;
            this.Btn_Year_Dec.TabStop = false;
            this.ToolTip_Std.SetToolTip(this.Btn_Year_Dec, "Année précédente");
            this.Btn_Year_Dec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Year_Dec.TextBlink = false;
            this.Btn_Year_Dec.TextBlinkInterval = 700;
            this.Btn_Year_Dec.TextColor = System.Drawing.Color.Black;
            this.Btn_Year_Dec.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Year_Dec.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Year_Dec.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Year_Dec.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Year_Dec.TextShadowDepth = 1;
            this.Btn_Year_Dec.TextShape = true;
            this.Btn_Year_Dec.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Year_Dec.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Year_Dec.TextShapeShadowDepth = 1;
            this.Btn_Year_Dec.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Year_Dec.Click += new System.EventHandler(this.Btn_Year_Dec_Click);
            // 
            // Btn_Year_Inc
            // 
            this.Btn_Year_Inc.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Year_Inc.BlinkImage = null;
            this.Btn_Year_Inc.Checked = false;
            this.Btn_Year_Inc.CheckedImage = null;
            this.Btn_Year_Inc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Year_Inc.DisableImageAlpha = -100;
            this.Btn_Year_Inc.EnabledLeaveTimer = false;
            this.Btn_Year_Inc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Year_Inc.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Year_Inc.Image")));
            this.Btn_Year_Inc.ImageAlpha = -50;
            this.Btn_Year_Inc.ImageBlink = false;
            this.Btn_Year_Inc.ImageBlinkInterval = 700;
            this.Btn_Year_Inc.ImageGrey = false;
            this.Btn_Year_Inc.ImageGreyAlpha = -80;
            this.Btn_Year_Inc.ImageLocation = new System.Drawing.Point(0, 1);
            this.Btn_Year_Inc.ImageShadowAlpha = 0;
            this.Btn_Year_Inc.ImageShadowWidth = 0;
            this.Btn_Year_Inc.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Inc.Location = new System.Drawing.Point(82, 7);
            this.Btn_Year_Inc.Name = "Btn_Year_Inc";
            this.Btn_Year_Inc.OverImage = null;
            this.Btn_Year_Inc.OverImageAlpha = 0;
            this.Btn_Year_Inc.OverImageGrey = false;
            this.Btn_Year_Inc.OverImageGreyAlpha = -80;
            this.Btn_Year_Inc.OverImageLocation = new System.Drawing.Point(0, 1);
            this.Btn_Year_Inc.OverImageShadowAlpha = 0;
            this.Btn_Year_Inc.OverImageShadowWidth = 0;
            this.Btn_Year_Inc.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Inc.PressImage = null;
            this.Btn_Year_Inc.PressImageAlpha = 0;
            this.Btn_Year_Inc.PressImageGrey = false;
            this.Btn_Year_Inc.PressImageGreyAlpha = -80;
            this.Btn_Year_Inc.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Year_Inc.PressImageShadowAlpha = 0;
            this.Btn_Year_Inc.PressImageShadowWidth = 0;
            this.Btn_Year_Inc.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Year_Inc.SecondImage = null;
            this.Btn_Year_Inc.SecondImageBlink = false;
            this.Btn_Year_Inc.SecondImageBlinkInterval = 700;
            this.Btn_Year_Inc.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Year_Inc.SecondImageVisible = true;
            this.Btn_Year_Inc.Size = new System.Drawing.Size(8, 6);
            this.Btn_Year_Inc.StretchImage = false;
            this.Btn_Year_Inc.TabIndex = 252;
            this.Btn_Year_Inc.TabStop = false;
            this.ToolTip_Std.SetToolTip(this.Btn_Year_Inc, "Année suivante");
            this.Btn_Year_Inc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Year_Inc.TextBlink = false;
            this.Btn_Year_Inc.TextBlinkInterval = 700;
            this.Btn_Year_Inc.TextColor = System.Drawing.Color.Black;
            this.Btn_Year_Inc.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Year_Inc.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Year_Inc.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Year_Inc.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Year_Inc.TextShadowDepth = 1;
            this.Btn_Year_Inc.TextShape = true;
            this.Btn_Year_Inc.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Year_Inc.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Year_Inc.TextShapeShadowDepth = 1;
            this.Btn_Year_Inc.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Year_Inc.Click += new System.EventHandler(this.Btn_Year_Inc_Click);
            // 
            // Btn_Update
            // 
            this.Btn_Update.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Update.BlinkImage = null;
            this.Btn_Update.Checked = false;
            this.Btn_Update.CheckedImage = null;
            this.Btn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Update.DisableImageAlpha = -100;
            this.Btn_Update.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Update.EnabledLeaveTimer = false;
            this.Btn_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Update.Image")));
            this.Btn_Update.ImageAlpha = -20;
            this.Btn_Update.ImageBlink = false;
            this.Btn_Update.ImageBlinkInterval = 700;
            this.Btn_Update.ImageGrey = false;
            this.Btn_Update.ImageGreyAlpha = -80;
            this.Btn_Update.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Update.ImageShadowAlpha = -150;
            this.Btn_Update.ImageShadowWidth = 1;
            this.Btn_Update.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.Location = new System.Drawing.Point(10, 5);
            this.Btn_Update.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.OverImage = null;
            this.Btn_Update.OverImageAlpha = 0;
            this.Btn_Update.OverImageGrey = false;
            this.Btn_Update.OverImageGreyAlpha = -80;
            this.Btn_Update.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Update.OverImageShadowAlpha = -150;
            this.Btn_Update.OverImageShadowWidth = 1;
            this.Btn_Update.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.PressImage = null;
            this.Btn_Update.PressImageAlpha = 0;
            this.Btn_Update.PressImageGrey = false;
            this.Btn_Update.PressImageGreyAlpha = -80;
            this.Btn_Update.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Update.PressImageShadowAlpha = -150;
            this.Btn_Update.PressImageShadowWidth = 0;
            this.Btn_Update.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.SecondImage = null;
            this.Btn_Update.SecondImageBlink = false;
            this.Btn_Update.SecondImageBlinkInterval = 700;
            this.Btn_Update.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Update.SecondImageVisible = true;
            this.Btn_Update.Size = new System.Drawing.Size(25, 20);
            this.Btn_Update.StretchImage = false;
            this.Btn_Update.TabIndex = 203;
            this.Btn_Update.TabStop = false;
            this.ToolTip_Std.SetToolTip(this.Btn_Update, "Télécharger et mettre \r\nà jour les données ");
            this.Btn_Update.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Update.TextBlink = false;
            this.Btn_Update.TextBlinkInterval = 700;
            this.Btn_Update.TextColor = System.Drawing.Color.Black;
            this.Btn_Update.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Update.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Update.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Update.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.TextShadowDepth = 1;
            this.Btn_Update.TextShape = true;
            this.Btn_Update.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Update.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.TextShapeShadowDepth = 1;
            this.Btn_Update.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // modPanel1
            // 
            this.modPanel1.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.modPanel1.AutoHide = false;
            this.modPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.modPanel1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.BottomVisible = false;
            this.modPanel1.Borders.BottomWidth = 1;
            this.modPanel1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.LeftVisible = false;
            this.modPanel1.Borders.LeftWidth = 1;
            this.modPanel1.Borders.RightColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.RightVisible = false;
            this.modPanel1.Borders.RightWidth = 1;
            this.modPanel1.Borders.TopColor = System.Drawing.Color.Gray;
            this.modPanel1.Borders.TopVisible = false;
            this.modPanel1.Borders.TopWidth = 1;
            this.modPanel1.BottomColor = System.Drawing.Color.Silver;
            this.modPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.modPanel1.Controls.Add(this.glassSeparator1);
            this.modPanel1.Controls.Add(this.Btn_Year_Dec);
            this.modPanel1.Controls.Add(this.Btn_Year_Inc);
            this.modPanel1.Controls.Add(this.Lab_Year);
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Controls.Add(this.Btn_Close);
            this.modPanel1.Controls.Add(this.Btn_Update);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 289);
            this.modPanel1.Name = "modPanel1";
            this.modPanel1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.modPanel1.ShadowBottomImage = null;
            this.modPanel1.ShadowBottomIntensity = 0;
            this.modPanel1.ShadowBottomLeftImage = null;
            this.modPanel1.ShadowBottomRightImage = null;
            this.modPanel1.ShadowLeftBottomImage = null;
            this.modPanel1.ShadowLeftImage = null;
            this.modPanel1.ShadowLeftIntensity = 0;
            this.modPanel1.ShadowLeftTopImage = null;
            this.modPanel1.ShadowRightBottomImage = null;
            this.modPanel1.ShadowRightImage = null;
            this.modPanel1.ShadowRightIntensity = 0;
            this.modPanel1.ShadowRightTopImage = null;
            this.modPanel1.ShadowTopImage = null;
            this.modPanel1.ShadowTopIntensity = 0;
            this.modPanel1.ShadowTopLeftImage = null;
            this.modPanel1.ShadowTopRightImage = null;
            this.modPanel1.ShapeBackgroundColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorder = false;
            this.modPanel1.ShapeBorderColor = System.Drawing.Color.White;
            this.modPanel1.ShapeBorderWidth = 1;
            this.modPanel1.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.modPanel1.Size = new System.Drawing.Size(709, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 215;
            this.modPanel1.TopColor = System.Drawing.Color.White;
            // 
            // glassSeparator1
            // 
            this.glassSeparator1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.glassSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.glassSeparator1.BottomMargin = 1;
            this.glassSeparator1.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassSeparator1.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.glassSeparator1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassSeparator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassSeparator1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassSeparator1.LeftMargin = 1;
            this.glassSeparator1.Location = new System.Drawing.Point(35, 5);
            this.glassSeparator1.Name = "glassSeparator1";
            this.glassSeparator1.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassSeparator1.RightMargin = 1;
            this.glassSeparator1.Size = new System.Drawing.Size(8, 20);
            this.glassSeparator1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassSeparator1.TabIndex = 254;
            this.glassSeparator1.TabStop = false;
            this.glassSeparator1.TopMargin = 1;
            // 
            // Lab_Year
            // 
            this.Lab_Year.AutoSlide = false;
            this.Lab_Year.AutoSlideLatentTime = 200;
            this.Lab_Year.AutoSlideSpeed = 10;
            this.Lab_Year.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Year.BorderColor = System.Drawing.Color.DarkGray;
            this.Lab_Year.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Year.Borders.BottomVisible = false;
            this.Lab_Year.Borders.BottomWidth = 1;
            this.Lab_Year.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Year.Borders.LeftVisible = false;
            this.Lab_Year.Borders.LeftWidth = 1;
            this.Lab_Year.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Year.Borders.RightVisible = false;
            this.Lab_Year.Borders.RightWidth = 1;
            this.Lab_Year.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Year.Borders.TopVisible = false;
            this.Lab_Year.Borders.TopWidth = 1;
            this.Lab_Year.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Year.BorderWidth = 1;
            this.Lab_Year.Checkable = false;
            this.Lab_Year.Checked = false;
            this.Lab_Year.CheckedText = "";
            this.Lab_Year.CheckedToolTip = "";
            this.Lab_Year.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Year.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_Year.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Year.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Year.GradientBackground.Enabled = false;
            this.Lab_Year.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Year.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Year.Image = null;
            this.Lab_Year.Image2TextSpacing = 0;
            this.Lab_Year.ImageBlink = false;
            this.Lab_Year.ImageBlinkInterval = 700;
            this.Lab_Year.LinkActive = false;
            this.Lab_Year.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Year.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Year.Location = new System.Drawing.Point(42, 6);
            this.Lab_Year.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Year.MiddleHorizontalLine = false;
            this.Lab_Year.Name = "Lab_Year";
            this.Lab_Year.ShowBottomBorder = false;
            this.Lab_Year.ShowLeftBorder = false;
            this.Lab_Year.ShowRightBorder = false;
            this.Lab_Year.ShowTopBorder = false;
            this.Lab_Year.Size = new System.Drawing.Size(45, 18);
            this.Lab_Year.TabIndex = 251;
            this.Lab_Year.Text = "2013";
            this.Lab_Year.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_Year.TextBlink = false;
            this.Lab_Year.TextBlinkInterval = 700;
            this.Lab_Year.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Year.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Year.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Year.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Year.TextShadowDepth = 1;
            this.Lab_Year.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Year.UnCheckedToolTip = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(431, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(517, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(527, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Close.Location = new System.Drawing.Point(613, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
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
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // FrenchScoolHolidaysZoneACtrl
            // 
            this.FrenchScoolHolidaysZoneACtrl.AdjustedColumnSize = "Title";
            this.FrenchScoolHolidaysZoneACtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchScoolHolidaysZoneACtrl.Color = System.Drawing.Color.Tan;
            this.FrenchScoolHolidaysZoneACtrl.Description = "Aix-Marseille, Amiens, Besançon, Dijon, Lille, Limoges, Nice, Orléans-Tours, Poitiers, Reims, Rouen, Strasbourg";
            this.FrenchScoolHolidaysZoneACtrl.GridHeight = 180;
            this.FrenchScoolHolidaysZoneACtrl.Location = new System.Drawing.Point(12, 12);
            this.FrenchScoolHolidaysZoneACtrl.Name = "FrenchScoolHolidaysZoneACtrl";
            this.FrenchScoolHolidaysZoneACtrl.Size = new System.Drawing.Size(216, 268);
            this.FrenchScoolHolidaysZoneACtrl.TabIndex = 211;
            this.FrenchScoolHolidaysZoneACtrl.Title = "ZONE A";
            this.FrenchScoolHolidaysZoneACtrl.VisibleColumns = new string[] {
        "Title% %",
        "BeginZA%Début%",
        "EndZA%Fin%"};
            this.FrenchScoolHolidaysZoneACtrl.Year = 2013;
            // 
            // FrenchScoolHolidaysZoneCCtrl
            // 
            this.FrenchScoolHolidaysZoneCCtrl.AdjustedColumnSize = "Title";
            this.FrenchScoolHolidaysZoneCCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchScoolHolidaysZoneCCtrl.Color = System.Drawing.Color.Tan;
            this.FrenchScoolHolidaysZoneCCtrl.Description = "Créteil, Montpellier, Paris, Toulouse, Versailles";
            this.FrenchScoolHolidaysZoneCCtrl.GridHeight = 180;
            this.FrenchScoolHolidaysZoneCCtrl.Location = new System.Drawing.Point(474, 12);
            this.FrenchScoolHolidaysZoneCCtrl.Name = "FrenchScoolHolidaysZoneCCtrl";
            this.FrenchScoolHolidaysZoneCCtrl.Size = new System.Drawing.Size(216, 268);
            this.FrenchScoolHolidaysZoneCCtrl.TabIndex = 213;
            this.FrenchScoolHolidaysZoneCCtrl.Title = "ZONE C";
            this.FrenchScoolHolidaysZoneCCtrl.VisibleColumns = new string[] {
        "Title% %",
        "BeginZC%Début%",
        "EndZC%Fin%"};
            this.FrenchScoolHolidaysZoneCCtrl.Year = 2013;
            // 
            // FrenchScoolHolidaysZoneBCtrl
            // 
            this.FrenchScoolHolidaysZoneBCtrl.AdjustedColumnSize = "Title";
            this.FrenchScoolHolidaysZoneBCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FrenchScoolHolidaysZoneBCtrl.Color = System.Drawing.Color.Tan;
            this.FrenchScoolHolidaysZoneBCtrl.Description = "Aix-Marseille, Amiens, Besançon, Dijon, Lille, Limoges, Nice, Orléans-Tours, Poitiers, Reims, Rouen, Strasbourg";
            this.FrenchScoolHolidaysZoneBCtrl.GridHeight = 180;
            this.FrenchScoolHolidaysZoneBCtrl.Location = new System.Drawing.Point(243, 12);
            this.FrenchScoolHolidaysZoneBCtrl.Name = "FrenchScoolHolidaysZoneBCtrl";
            this.FrenchScoolHolidaysZoneBCtrl.Size = new System.Drawing.Size(216, 268);
            this.FrenchScoolHolidaysZoneBCtrl.TabIndex = 212;
            this.FrenchScoolHolidaysZoneBCtrl.Title = "ZONE B";
            this.FrenchScoolHolidaysZoneBCtrl.VisibleColumns = new string[] {
        "Title% %",
        "BeginZB%Début%",
        "EndZB%Fin%"};
            this.FrenchScoolHolidaysZoneBCtrl.Year = 2013;
            // 
            // FrenchScoolHolidays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(709, 319);
            this.Controls.Add(this.modPanel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.FrenchScoolHolidaysZoneACtrl);
            this.Controls.Add(this.FrenchScoolHolidaysZoneCCtrl);
            this.Controls.Add(this.FrenchScoolHolidaysZoneBCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrenchScoolHolidays";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendrier des vacances scolaire en france";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
