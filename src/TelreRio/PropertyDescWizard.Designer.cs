namespace TelreRio
{
    partial class PropertyDescWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyDescWizard));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich_Empty = new System.Windows.Forms.ToolStripMenuItem();
            this.Check_Kitchen = new MiscCtrl.CheckImage();
            this.Check_Bathroom = new MiscCtrl.CheckImage();
            this.Check_WaterCloset = new MiscCtrl.CheckImage();
            this.Check_Bedroom = new MiscCtrl.CheckImage();
            this.Check_Livingroom = new MiscCtrl.CheckImage();
            this.Check_Entrance = new MiscCtrl.CheckImage();
            this.Lab_Kitchen = new MiscCtrl.LabelPlus();
            this.Lab_Bathroom = new MiscCtrl.LabelPlus();
            this.Lab_Bedroom = new MiscCtrl.LabelPlus();
            this.Lab_WaterCloset = new MiscCtrl.LabelPlus();
            this.Lab_Livingroom = new MiscCtrl.LabelPlus();
            this.Lab_Entrance = new MiscCtrl.LabelPlus();
            this.Btn_Execute = new GlassCtrl.GlassBtn();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.Pan_BottomDlg.SuspendLayout();
            this.Menu_Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 419);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(460, 20);
            this.Pan_BottomDlg.TabIndex = 18;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(374, 20);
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
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_Space.TopRound = true;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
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
            this.Btn_Close.Location = new System.Drawing.Point(374, 0);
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
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Menu_Report_Fich_Full,
            this.Menu_Report_Fich_Empty});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(246, 70);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Enabled = false;
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(245, 22);
            this.Menu_Report_List.Text = "&Liste des états des lieux";
            // 
            // Menu_Report_Fich_Full
            // 
            this.Menu_Report_Fich_Full.Enabled = false;
            this.Menu_Report_Fich_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich_Full.Image")));
            this.Menu_Report_Fich_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich_Full.Name = "Menu_Report_Fich_Full";
            this.Menu_Report_Fich_Full.Size = new System.Drawing.Size(245, 22);
            this.Menu_Report_Fich_Full.Text = "Formulaire d'état des lieux";
            // 
            // Menu_Report_Fich_Empty
            // 
            this.Menu_Report_Fich_Empty.Enabled = false;
            this.Menu_Report_Fich_Empty.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich_Empty.Image")));
            this.Menu_Report_Fich_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich_Empty.Name = "Menu_Report_Fich_Empty";
            this.Menu_Report_Fich_Empty.Size = new System.Drawing.Size(245, 22);
            this.Menu_Report_Fich_Empty.Text = "Formulaire d'état des lieux (vide)";
            // 
            // Check_Kitchen
            // 
            this.Check_Kitchen.BackColor = System.Drawing.Color.Transparent;
            this.Check_Kitchen.Checked = true;
            this.Check_Kitchen.CheckedToolTip = "";
            this.Check_Kitchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Kitchen.DisableImage = null;
            this.Check_Kitchen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Kitchen.GreyScaleContrast = -180;
            this.Check_Kitchen.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Kitchen.Image")));
            this.Check_Kitchen.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Kitchen.Location = new System.Drawing.Point(159, 217);
            this.Check_Kitchen.Name = "Check_Kitchen";
            this.Check_Kitchen.Size = new System.Drawing.Size(20, 20);
            this.Check_Kitchen.StretchImage = true;
            this.Check_Kitchen.TabIndex = 206;
            this.Check_Kitchen.UnCheckedToolTip = "";
            this.Check_Kitchen.UnChekedImage = null;
            this.Check_Kitchen.Change += new System.EventHandler(this.Check_Change);
            // 
            // Check_Bathroom
            // 
            this.Check_Bathroom.BackColor = System.Drawing.Color.Transparent;
            this.Check_Bathroom.Checked = true;
            this.Check_Bathroom.CheckedToolTip = "";
            this.Check_Bathroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Bathroom.DisableImage = null;
            this.Check_Bathroom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Bathroom.GreyScaleContrast = -180;
            this.Check_Bathroom.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Bathroom.Image")));
            this.Check_Bathroom.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Bathroom.Location = new System.Drawing.Point(159, 243);
            this.Check_Bathroom.Name = "Check_Bathroom";
            this.Check_Bathroom.Size = new System.Drawing.Size(20, 20);
            this.Check_Bathroom.StretchImage = true;
            this.Check_Bathroom.TabIndex = 205;
            this.Check_Bathroom.UnCheckedToolTip = "";
            this.Check_Bathroom.UnChekedImage = null;
            this.Check_Bathroom.Change += new System.EventHandler(this.Check_Change);
            // 
            // Check_WaterCloset
            // 
            this.Check_WaterCloset.BackColor = System.Drawing.Color.Transparent;
            this.Check_WaterCloset.Checked = true;
            this.Check_WaterCloset.CheckedToolTip = "";
            this.Check_WaterCloset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_WaterCloset.DisableImage = null;
            this.Check_WaterCloset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_WaterCloset.GreyScaleContrast = -180;
            this.Check_WaterCloset.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_WaterCloset.Image")));
            this.Check_WaterCloset.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_WaterCloset.Location = new System.Drawing.Point(159, 265);
            this.Check_WaterCloset.Name = "Check_WaterCloset";
            this.Check_WaterCloset.Size = new System.Drawing.Size(20, 20);
            this.Check_WaterCloset.StretchImage = true;
            this.Check_WaterCloset.TabIndex = 204;
            this.Check_WaterCloset.UnCheckedToolTip = "";
            this.Check_WaterCloset.UnChekedImage = null;
            this.Check_WaterCloset.Change += new System.EventHandler(this.Check_Change);
            // 
            // Check_Bedroom
            // 
            this.Check_Bedroom.BackColor = System.Drawing.Color.Transparent;
            this.Check_Bedroom.Checked = true;
            this.Check_Bedroom.CheckedToolTip = "";
            this.Check_Bedroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Bedroom.DisableImage = null;
            this.Check_Bedroom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Bedroom.GreyScaleContrast = -180;
            this.Check_Bedroom.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Bedroom.Image")));
            this.Check_Bedroom.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Bedroom.Location = new System.Drawing.Point(159, 291);
            this.Check_Bedroom.Name = "Check_Bedroom";
            this.Check_Bedroom.Size = new System.Drawing.Size(20, 20);
            this.Check_Bedroom.StretchImage = true;
            this.Check_Bedroom.TabIndex = 203;
            this.Check_Bedroom.UnCheckedToolTip = "";
            this.Check_Bedroom.UnChekedImage = null;
            this.Check_Bedroom.Change += new System.EventHandler(this.Check_Change);
            // 
            // Check_Livingroom
            // 
            this.Check_Livingroom.BackColor = System.Drawing.Color.Transparent;
            this.Check_Livingroom.Checked = true;
            this.Check_Livingroom.CheckedToolTip = "";
            this.Check_Livingroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Livingroom.DisableImage = null;
            this.Check_Livingroom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Livingroom.GreyScaleContrast = -180;
            this.Check_Livingroom.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Livingroom.Image")));
            this.Check_Livingroom.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Livingroom.Location = new System.Drawing.Point(159, 190);
            this.Check_Livingroom.Name = "Check_Livingroom";
            this.Check_Livingroom.Size = new System.Drawing.Size(20, 20);
            this.Check_Livingroom.StretchImage = true;
            this.Check_Livingroom.TabIndex = 202;
            this.Check_Livingroom.UnCheckedToolTip = "";
            this.Check_Livingroom.UnChekedImage = null;
            this.Check_Livingroom.Change += new System.EventHandler(this.Check_Change);
            // 
            // Check_Entrance
            // 
            this.Check_Entrance.BackColor = System.Drawing.Color.Transparent;
            this.Check_Entrance.Checked = true;
            this.Check_Entrance.CheckedToolTip = "";
            this.Check_Entrance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Check_Entrance.DisableImage = null;
            this.Check_Entrance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_Entrance.GreyScaleContrast = -180;
            this.Check_Entrance.Image = ((System.Drawing.Bitmap)(resources.GetObject("Check_Entrance.Image")));
            this.Check_Entrance.ImageLocation = new System.Drawing.Point(0, 0);
            this.Check_Entrance.Location = new System.Drawing.Point(159, 165);
            this.Check_Entrance.Name = "Check_Entrance";
            this.Check_Entrance.Size = new System.Drawing.Size(20, 20);
            this.Check_Entrance.StretchImage = true;
            this.Check_Entrance.TabIndex = 201;
            this.Check_Entrance.UnCheckedToolTip = "";
            this.Check_Entrance.UnChekedImage = null;
            this.Check_Entrance.Change += new System.EventHandler(this.Check_Change);
            // 
            // Lab_Kitchen
            // 
            this.Lab_Kitchen.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Kitchen.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Kitchen.BorderWidth = 1;
            this.Lab_Kitchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Kitchen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Kitchen.ForeColor = System.Drawing.Color.Black;
            this.Lab_Kitchen.LinkActive = false;
            this.Lab_Kitchen.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Kitchen.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Kitchen.Location = new System.Drawing.Point(182, 215);
            this.Lab_Kitchen.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Kitchen.Name = "Lab_Kitchen";
            this.Lab_Kitchen.ShowBottomBorder = false;
            this.Lab_Kitchen.ShowLeftBorder = false;
            this.Lab_Kitchen.ShowRightBorder = false;
            this.Lab_Kitchen.ShowTopBorder = false;
            this.Lab_Kitchen.Size = new System.Drawing.Size(180, 20);
            this.Lab_Kitchen.TabIndex = 200;
            this.Lab_Kitchen.Text = "Cuisine / Kitchenette";
            this.Lab_Kitchen.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Kitchen.TextBlink = false;
            this.Lab_Kitchen.TextBlinkInterval = 700;
            this.Lab_Kitchen.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Kitchen.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Kitchen.TextShadowDepth = 1;
            this.Lab_Kitchen.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Kitchen.Click += new System.EventHandler(this.Lab_Kitchen_Click);
            // 
            // Lab_Bathroom
            // 
            this.Lab_Bathroom.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Bathroom.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Bathroom.BorderWidth = 1;
            this.Lab_Bathroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Bathroom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bathroom.ForeColor = System.Drawing.Color.Black;
            this.Lab_Bathroom.LinkActive = false;
            this.Lab_Bathroom.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bathroom.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Bathroom.Location = new System.Drawing.Point(182, 240);
            this.Lab_Bathroom.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Bathroom.Name = "Lab_Bathroom";
            this.Lab_Bathroom.ShowBottomBorder = false;
            this.Lab_Bathroom.ShowLeftBorder = false;
            this.Lab_Bathroom.ShowRightBorder = false;
            this.Lab_Bathroom.ShowTopBorder = false;
            this.Lab_Bathroom.Size = new System.Drawing.Size(180, 20);
            this.Lab_Bathroom.TabIndex = 198;
            this.Lab_Bathroom.Text = "Salle de bain (0)";
            this.Lab_Bathroom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Bathroom.TextBlink = false;
            this.Lab_Bathroom.TextBlinkInterval = 700;
            this.Lab_Bathroom.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Bathroom.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Bathroom.TextShadowDepth = 1;
            this.Lab_Bathroom.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Bathroom.Click += new System.EventHandler(this.Lab_Bathroom_Click);
            // 
            // Lab_Bedroom
            // 
            this.Lab_Bedroom.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Bedroom.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Bedroom.BorderWidth = 1;
            this.Lab_Bedroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Bedroom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bedroom.ForeColor = System.Drawing.Color.Black;
            this.Lab_Bedroom.LinkActive = false;
            this.Lab_Bedroom.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Bedroom.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Bedroom.Location = new System.Drawing.Point(182, 290);
            this.Lab_Bedroom.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Bedroom.Name = "Lab_Bedroom";
            this.Lab_Bedroom.ShowBottomBorder = false;
            this.Lab_Bedroom.ShowLeftBorder = false;
            this.Lab_Bedroom.ShowRightBorder = false;
            this.Lab_Bedroom.ShowTopBorder = false;
            this.Lab_Bedroom.Size = new System.Drawing.Size(180, 20);
            this.Lab_Bedroom.TabIndex = 199;
            this.Lab_Bedroom.Text = "Chambre (0)";
            this.Lab_Bedroom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Bedroom.TextBlink = false;
            this.Lab_Bedroom.TextBlinkInterval = 700;
            this.Lab_Bedroom.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Bedroom.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Bedroom.TextShadowDepth = 1;
            this.Lab_Bedroom.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Bedroom.Click += new System.EventHandler(this.Lab_Bedroom_Click);
            // 
            // Lab_WaterCloset
            // 
            this.Lab_WaterCloset.BackColor = System.Drawing.Color.Transparent;
            this.Lab_WaterCloset.BorderColor = System.Drawing.Color.Gray;
            this.Lab_WaterCloset.BorderWidth = 1;
            this.Lab_WaterCloset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_WaterCloset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_WaterCloset.ForeColor = System.Drawing.Color.Black;
            this.Lab_WaterCloset.LinkActive = false;
            this.Lab_WaterCloset.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_WaterCloset.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_WaterCloset.Location = new System.Drawing.Point(182, 265);
            this.Lab_WaterCloset.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_WaterCloset.Name = "Lab_WaterCloset";
            this.Lab_WaterCloset.ShowBottomBorder = false;
            this.Lab_WaterCloset.ShowLeftBorder = false;
            this.Lab_WaterCloset.ShowRightBorder = false;
            this.Lab_WaterCloset.ShowTopBorder = false;
            this.Lab_WaterCloset.Size = new System.Drawing.Size(180, 20);
            this.Lab_WaterCloset.TabIndex = 197;
            this.Lab_WaterCloset.Text = "Toilette (0)";
            this.Lab_WaterCloset.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_WaterCloset.TextBlink = false;
            this.Lab_WaterCloset.TextBlinkInterval = 700;
            this.Lab_WaterCloset.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_WaterCloset.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_WaterCloset.TextShadowDepth = 1;
            this.Lab_WaterCloset.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_WaterCloset.Click += new System.EventHandler(this.Lab_WaterCloset_Click);
            // 
            // Lab_Livingroom
            // 
            this.Lab_Livingroom.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Livingroom.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Livingroom.BorderWidth = 1;
            this.Lab_Livingroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Livingroom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Livingroom.ForeColor = System.Drawing.Color.Black;
            this.Lab_Livingroom.LinkActive = false;
            this.Lab_Livingroom.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Livingroom.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Livingroom.Location = new System.Drawing.Point(182, 190);
            this.Lab_Livingroom.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Livingroom.Name = "Lab_Livingroom";
            this.Lab_Livingroom.ShowBottomBorder = false;
            this.Lab_Livingroom.ShowLeftBorder = false;
            this.Lab_Livingroom.ShowRightBorder = false;
            this.Lab_Livingroom.ShowTopBorder = false;
            this.Lab_Livingroom.Size = new System.Drawing.Size(180, 20);
            this.Lab_Livingroom.TabIndex = 196;
            this.Lab_Livingroom.Text = "Séjour / Salon";
            this.Lab_Livingroom.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Livingroom.TextBlink = false;
            this.Lab_Livingroom.TextBlinkInterval = 700;
            this.Lab_Livingroom.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Livingroom.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Livingroom.TextShadowDepth = 1;
            this.Lab_Livingroom.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Livingroom.Click += new System.EventHandler(this.Lab_Livingroom_Click);
            // 
            // Lab_Entrance
            // 
            this.Lab_Entrance.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Entrance.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Entrance.BorderWidth = 1;
            this.Lab_Entrance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_Entrance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Entrance.ForeColor = System.Drawing.Color.Black;
            this.Lab_Entrance.LinkActive = false;
            this.Lab_Entrance.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Entrance.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Entrance.Location = new System.Drawing.Point(182, 165);
            this.Lab_Entrance.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Entrance.Name = "Lab_Entrance";
            this.Lab_Entrance.ShowBottomBorder = false;
            this.Lab_Entrance.ShowLeftBorder = false;
            this.Lab_Entrance.ShowRightBorder = false;
            this.Lab_Entrance.ShowTopBorder = false;
            this.Lab_Entrance.Size = new System.Drawing.Size(180, 20);
            this.Lab_Entrance.TabIndex = 195;
            this.Lab_Entrance.Text = "Entrée";
            this.Lab_Entrance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Entrance.TextBlink = false;
            this.Lab_Entrance.TextBlinkInterval = 700;
            this.Lab_Entrance.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Entrance.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Entrance.TextShadowDepth = 1;
            this.Lab_Entrance.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Entrance.Click += new System.EventHandler(this.Lab_Entrance_Click);
            // 
            // Btn_Execute
            // 
            this.Btn_Execute.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_Execute.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Execute.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Execute.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Execute.BorderInnerWidth = 0;
            this.Btn_Execute.BorderMargin = 15;
            this.Btn_Execute.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Execute.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Execute.BorderOuterWidth = 1;
            this.Btn_Execute.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Execute.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Execute.BottomRound = true;
            this.Btn_Execute.Checked = true;
            this.Btn_Execute.CheckedToolTip = "";
            this.Btn_Execute.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Execute.CornerAngle = 8;
            this.Btn_Execute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Execute.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Execute.DisableImage = null;
            this.Btn_Execute.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Execute.ForeColor = System.Drawing.Color.Green;
            this.Btn_Execute.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_Execute.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Execute.Image")));
            this.Btn_Execute.Image2TextSpacing = 5;
            this.Btn_Execute.ImageBlink = false;
            this.Btn_Execute.ImageBlinkInterval = 700;
            this.Btn_Execute.Location = new System.Drawing.Point(84, 342);
            this.Btn_Execute.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Execute.Name = "Btn_Execute";
            this.Btn_Execute.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Execute.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Execute.Size = new System.Drawing.Size(292, 54);
            this.Btn_Execute.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Execute.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Execute.SubText = " Création des localisations et éléments";
            this.Btn_Execute.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Execute.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Execute.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Execute.SubTextShadowDepth = 0;
            this.Btn_Execute.TabIndex = 193;
            this.Btn_Execute.TabStop = false;
            this.Btn_Execute.Text = "Création de la description";
            this.Btn_Execute.Text2SubTextSpacing = 0;
            this.Btn_Execute.TextBlink = false;
            this.Btn_Execute.TextBlinkInterval = 700;
            this.Btn_Execute.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Execute.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Execute.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Execute.TextShadowDepth = 1;
            this.Btn_Execute.TopColor1 = System.Drawing.Color.White;
            this.Btn_Execute.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Execute.TopRound = true;
            this.Btn_Execute.UnCheckedToolTip = "";
            this.Btn_Execute.UnChekedImage = null;
            this.Btn_Execute.Click += new System.EventHandler(this.Btn_Execute_Click);
            // 
            // labelPlus2
            // 
            this.labelPlus2.BackColor = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.labelPlus2.BorderColor = System.Drawing.Color.Gainsboro;
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(10, 10);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = true;
            this.labelPlus2.ShowLeftBorder = true;
            this.labelPlus2.ShowRightBorder = true;
            this.labelPlus2.ShowTopBorder = true;
            this.labelPlus2.Size = new System.Drawing.Size(439, 118);
            this.labelPlus2.TabIndex = 194;
            this.labelPlus2.Text = resources.GetString("labelPlus2.Text");
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // PropertyDescWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 439);
            this.Controls.Add(this.Lab_Bathroom);
            this.Controls.Add(this.Check_Kitchen);
            this.Controls.Add(this.Check_Bathroom);
            this.Controls.Add(this.Check_WaterCloset);
            this.Controls.Add(this.Check_Bedroom);
            this.Controls.Add(this.Check_Livingroom);
            this.Controls.Add(this.Check_Entrance);
            this.Controls.Add(this.Lab_Kitchen);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Lab_Bedroom);
            this.Controls.Add(this.Lab_WaterCloset);
            this.Controls.Add(this.Lab_Livingroom);
            this.Controls.Add(this.Lab_Entrance);
            this.Controls.Add(this.Btn_Execute);
            this.Controls.Add(this.labelPlus2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyDescWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistant de création de description d'un bien immobilier";
            this.Load += new System.EventHandler(this.List_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Menu_Report.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassPanel Pan_Space;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Full;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Empty;
        private GlassCtrl.GlassBtn Btn_Execute;
        private MiscCtrl.LabelPlus labelPlus2;
        private MiscCtrl.LabelPlus Lab_Entrance;
        private MiscCtrl.LabelPlus Lab_Livingroom;
        private MiscCtrl.LabelPlus Lab_WaterCloset;
        private MiscCtrl.LabelPlus Lab_Bathroom;
        private MiscCtrl.LabelPlus Lab_Bedroom;
        private MiscCtrl.LabelPlus Lab_Kitchen;
        private MiscCtrl.CheckImage Check_Entrance;
        private MiscCtrl.CheckImage Check_Livingroom;
        private MiscCtrl.CheckImage Check_Bedroom;
        private MiscCtrl.CheckImage Check_WaterCloset;
        private MiscCtrl.CheckImage Check_Bathroom;
        private MiscCtrl.CheckImage Check_Kitchen;
    }
}
