using System;
using System.Windows.Forms;
using CommonLib;
using GfxLib;
using static Ctrls.Properties;
using GlassCtrl;

namespace MiscCtrl
{
    partial class Ged_Files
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ged_Files));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ContextMenu_File = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_File_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Execute = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ToPdfTab = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.glassPanel2 = new GlassCtrl.GlassPanel();
            this.Btn_File_Email = new GlassCtrl.GlassBtn();
            this.Btn_File_Save = new GlassCtrl.GlassBtn();
            this.Btn_File_Exe = new GlassCtrl.GlassBtn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Btn_File_Delete = new GlassCtrl.GlassBtn();
            this.Btn_File_Add = new GlassCtrl.GlassBtn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Delete = new ImageBtn();
            this.Btn_Add = new ImageBtn();
            this.Btn_Execute = new ImageBtn();
            this.Btn_Save = new ImageBtn();
            this.Btn_Email = new ImageBtn();
            this.Img_NoIcon = new System.Windows.Forms.PictureBox();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.VerticalTabLabel_Items = new VerticalTabLabel();
            this.Pan_Title = new ModPanel();
            this.Lab_Title = new LabelPlus();
            this.ContextMenu_File.SuspendLayout();
            this.panel2.SuspendLayout();
            this.glassPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_NoIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.Pan_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu_File
            // 
            this.ContextMenu_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Delete,
            this.MenuStrip_File_Sep1,
            this.Menu_Execute,
            this.Menu_Save,
            this.Menu_Email,
            this.Menu_ToPdfTab});
            this.ContextMenu_File.Name = "ContextMenu_Img";
            this.ContextMenu_File.Size = new System.Drawing.Size(212, 142);
            this.ContextMenu_File.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(211, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(211, 22);
            this.Menu_Delete.Text = "S&upprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // MenuStrip_File_Sep1
            // 
            this.MenuStrip_File_Sep1.Name = "MenuStrip_File_Sep1";
            this.MenuStrip_File_Sep1.Size = new System.Drawing.Size(208, 6);
            // 
            // Menu_Execute
            // 
            this.Menu_Execute.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Execute.Image")));
            this.Menu_Execute.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Execute.Name = "Menu_Execute";
            this.Menu_Execute.Size = new System.Drawing.Size(211, 22);
            this.Menu_Execute.Text = "&Exécuter";
            this.Menu_Execute.Click += new System.EventHandler(this.Menu_Execute_Click);
            // 
            // Menu_Save
            // 
            this.Menu_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save.Image")));
            this.Menu_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Save.Name = "Menu_Save";
            this.Menu_Save.Size = new System.Drawing.Size(211, 22);
            this.Menu_Save.Text = "&Enregistrer sous ...";
            this.Menu_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // Menu_Email
            // 
            this.Menu_Email.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email.Image")));
            this.Menu_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Email.Name = "Menu_Email";
            this.Menu_Email.Size = new System.Drawing.Size(211, 22);
            this.Menu_Email.Text = "Envoyer par e&mail";
            this.Menu_Email.Visible = false;
            // 
            // Menu_ToPdfTab
            // 
            this.Menu_ToPdfTab.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ToPdfTab.Image")));
            this.Menu_ToPdfTab.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_ToPdfTab.Name = "Menu_ToPdfTab";
            this.Menu_ToPdfTab.Size = new System.Drawing.Size(211, 22);
            this.Menu_ToPdfTab.Text = "Envoyer dans l'onglet PDF";
            this.Menu_ToPdfTab.Visible = false;
            this.Menu_ToPdfTab.Click += new System.EventHandler(this.Menu_ToPdfTab_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.glassPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(475, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 278);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // glassPanel2
            // 
            this.glassPanel2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.glassPanel2.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.glassPanel2.BackColor = System.Drawing.Color.Silver;
            this.glassPanel2.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.glassPanel2.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.glassPanel2.BorderInnerWidth = 0;
            this.glassPanel2.BorderMargin = 5;
            this.glassPanel2.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
            this.glassPanel2.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
            this.glassPanel2.BorderOuterWidth = 0;
            this.glassPanel2.BottomColor1 = System.Drawing.Color.Silver;
            this.glassPanel2.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.glassPanel2.BottomRound = true;
            this.glassPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassPanel2.Controls.Add(this.Btn_File_Email);
            this.glassPanel2.Controls.Add(this.Btn_File_Save);
            this.glassPanel2.Controls.Add(this.Btn_File_Exe);
            this.glassPanel2.Controls.Add(this.panel1);
            this.glassPanel2.Controls.Add(this.Btn_File_Delete);
            this.glassPanel2.Controls.Add(this.Btn_File_Add);
            this.glassPanel2.CornerAngle = 0;
            this.glassPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glassPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassPanel2.Image = null;
            this.glassPanel2.Image2TextSpacing = 0;
            this.glassPanel2.ImageBlink = false;
            this.glassPanel2.ImageBlinkInterval = 700;
            this.glassPanel2.Location = new System.Drawing.Point(0, 0);
            this.glassPanel2.Name = "glassPanel2";
            this.glassPanel2.Orientation = GlassCtrl.TOrientation.Vertical;
            this.glassPanel2.Size = new System.Drawing.Size(25, 278);
            this.glassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.glassPanel2.Style = GlassCtrl.TStyle.Vista;
            this.glassPanel2.SubText = "";
            this.glassPanel2.SubTextColor = System.Drawing.Color.Black;
            this.glassPanel2.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.glassPanel2.TabIndex = 45;
            this.glassPanel2.Text2SubTextSpacing = 0;
            this.glassPanel2.TextBlink = false;
            this.glassPanel2.TextBlinkInterval = 700;
            this.glassPanel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel2.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.glassPanel2.TextShadowDepth = 0;
            this.glassPanel2.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.glassPanel2.TopColor2 = System.Drawing.Color.LightGray;
            this.glassPanel2.TopRound = true;
            this.glassPanel2.Visible = false;
            // 
            // Btn_File_Email
            // 
            this.Btn_File_Email.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_File_Email.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_File_Email.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File_Email.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Email.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Email.BorderInnerWidth = 1;
            this.Btn_File_Email.BorderMargin = 5;
            this.Btn_File_Email.BorderOuterColor1 = System.Drawing.Color.FromArgb(238, 252, 252);
            this.Btn_File_Email.BorderOuterColor2 = System.Drawing.Color.FromArgb(179, 192, 250);
            this.Btn_File_Email.BorderOuterWidth = 1;
            this.Btn_File_Email.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
            this.Btn_File_Email.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
            this.Btn_File_Email.BottomRound = true;
            this.Btn_File_Email.Checked = true;
            this.Btn_File_Email.CheckedToolTip = "";
            this.Btn_File_Email.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_File_Email.CornerAngle = 0;
            this.Btn_File_Email.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_File_Email.DisableImage = null;
            this.Btn_File_Email.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_File_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_File_Email.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_File_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_File_Email.Image")));
            this.Btn_File_Email.Image2TextSpacing = 0;
            this.Btn_File_Email.ImageBlink = false;
            this.Btn_File_Email.ImageBlinkInterval = 700;
            this.Btn_File_Email.Location = new System.Drawing.Point(0, 130);
            this.Btn_File_Email.Name = "Btn_File_Email";
            this.Btn_File_Email.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Btn_File_Email.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_File_Email.Size = new System.Drawing.Size(25, 30);
            this.Btn_File_Email.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_File_Email.Style = GlassCtrl.TStyle.Vista;
            this.Btn_File_Email.SubText = "";
            this.Btn_File_Email.SubTextColor = System.Drawing.Color.Black;
            this.Btn_File_Email.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_File_Email.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Email.SubTextShadowDepth = 0;
            this.Btn_File_Email.TabIndex = 38;
            this.Btn_File_Email.TabStop = false;
            this.Btn_File_Email.Text2SubTextSpacing = 0;
            this.Btn_File_Email.TextBlink = false;
            this.Btn_File_Email.TextBlinkInterval = 700;
            this.Btn_File_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_File_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_File_Email.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Email.TextShadowDepth = 0;
            this.Btn_File_Email.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
            this.Btn_File_Email.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
            this.Btn_File_Email.TopRound = true;
            this.Btn_File_Email.UnCheckedToolTip = "";
            this.Btn_File_Email.UnChekedImage = null;
            // 
            // Btn_File_Save
            // 
            this.Btn_File_Save.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_File_Save.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_File_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File_Save.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Save.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Save.BorderInnerWidth = 1;
            this.Btn_File_Save.BorderMargin = 5;
            this.Btn_File_Save.BorderOuterColor1 = System.Drawing.Color.FromArgb(238, 252, 252);
            this.Btn_File_Save.BorderOuterColor2 = System.Drawing.Color.FromArgb(179, 192, 250);
            this.Btn_File_Save.BorderOuterWidth = 1;
            this.Btn_File_Save.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
            this.Btn_File_Save.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
            this.Btn_File_Save.BottomRound = true;
            this.Btn_File_Save.Checked = true;
            this.Btn_File_Save.CheckedToolTip = "";
            this.Btn_File_Save.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_File_Save.CornerAngle = 0;
            this.Btn_File_Save.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_File_Save.DisableImage = null;
            this.Btn_File_Save.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_File_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_File_Save.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_File_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_File_Save.Image")));
            this.Btn_File_Save.Image2TextSpacing = 0;
            this.Btn_File_Save.ImageBlink = false;
            this.Btn_File_Save.ImageBlinkInterval = 700;
            this.Btn_File_Save.Location = new System.Drawing.Point(0, 100);
            this.Btn_File_Save.Name = "Btn_File_Save";
            this.Btn_File_Save.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Btn_File_Save.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_File_Save.Size = new System.Drawing.Size(25, 30);
            this.Btn_File_Save.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_File_Save.Style = GlassCtrl.TStyle.Vista;
            this.Btn_File_Save.SubText = "";
            this.Btn_File_Save.SubTextColor = System.Drawing.Color.Black;
            this.Btn_File_Save.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_File_Save.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Save.SubTextShadowDepth = 0;
            this.Btn_File_Save.TabIndex = 36;
            this.Btn_File_Save.TabStop = false;
            this.Btn_File_Save.Text2SubTextSpacing = 0;
            this.Btn_File_Save.TextBlink = false;
            this.Btn_File_Save.TextBlinkInterval = 700;
            this.Btn_File_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_File_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_File_Save.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Save.TextShadowDepth = 0;
            this.Btn_File_Save.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
            this.Btn_File_Save.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
            this.Btn_File_Save.TopRound = true;
            this.Btn_File_Save.UnCheckedToolTip = "";
            this.Btn_File_Save.UnChekedImage = null;
            this.Btn_File_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // Btn_File_Exe
            // 
            this.Btn_File_Exe.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_File_Exe.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_File_Exe.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File_Exe.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Exe.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Exe.BorderInnerWidth = 1;
            this.Btn_File_Exe.BorderMargin = 5;
            this.Btn_File_Exe.BorderOuterColor1 = System.Drawing.Color.FromArgb(238, 252, 252);
            this.Btn_File_Exe.BorderOuterColor2 = System.Drawing.Color.FromArgb(179, 192, 250);
            this.Btn_File_Exe.BorderOuterWidth = 1;
            this.Btn_File_Exe.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
            this.Btn_File_Exe.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
            this.Btn_File_Exe.BottomRound = true;
            this.Btn_File_Exe.Checked = true;
            this.Btn_File_Exe.CheckedToolTip = "";
            this.Btn_File_Exe.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_File_Exe.CornerAngle = 0;
            this.Btn_File_Exe.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_File_Exe.DisableImage = null;
            this.Btn_File_Exe.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_File_Exe.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_File_Exe.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_File_Exe.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_File_Exe.Image")));
            this.Btn_File_Exe.Image2TextSpacing = 0;
            this.Btn_File_Exe.ImageBlink = false;
            this.Btn_File_Exe.ImageBlinkInterval = 700;
            this.Btn_File_Exe.Location = new System.Drawing.Point(0, 70);
            this.Btn_File_Exe.Name = "Btn_File_Exe";
            this.Btn_File_Exe.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Btn_File_Exe.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_File_Exe.Size = new System.Drawing.Size(25, 30);
            this.Btn_File_Exe.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_File_Exe.Style = GlassCtrl.TStyle.Vista;
            this.Btn_File_Exe.SubText = "";
            this.Btn_File_Exe.SubTextColor = System.Drawing.Color.Black;
            this.Btn_File_Exe.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_File_Exe.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Exe.SubTextShadowDepth = 0;
            this.Btn_File_Exe.TabIndex = 39;
            this.Btn_File_Exe.TabStop = false;
            this.Btn_File_Exe.Text2SubTextSpacing = 0;
            this.Btn_File_Exe.TextBlink = false;
            this.Btn_File_Exe.TextBlinkInterval = 700;
            this.Btn_File_Exe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_File_Exe.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_File_Exe.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Exe.TextShadowDepth = 0;
            this.Btn_File_Exe.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
            this.Btn_File_Exe.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
            this.Btn_File_Exe.TopRound = true;
            this.Btn_File_Exe.UnCheckedToolTip = "";
            this.Btn_File_Exe.UnChekedImage = null;
            this.Btn_File_Exe.Click += new System.EventHandler(this.Menu_Execute_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(25, 10);
            this.panel1.TabIndex = 40;
            // 
            // Btn_File_Delete
            // 
            this.Btn_File_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_File_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_File_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Delete.BorderInnerWidth = 1;
            this.Btn_File_Delete.BorderMargin = 5;
            this.Btn_File_Delete.BorderOuterColor1 = System.Drawing.Color.FromArgb(238, 252, 252);
            this.Btn_File_Delete.BorderOuterColor2 = System.Drawing.Color.FromArgb(179, 192, 250);
            this.Btn_File_Delete.BorderOuterWidth = 1;
            this.Btn_File_Delete.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
            this.Btn_File_Delete.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
            this.Btn_File_Delete.BottomRound = true;
            this.Btn_File_Delete.Checked = true;
            this.Btn_File_Delete.CheckedToolTip = "";
            this.Btn_File_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_File_Delete.CornerAngle = 0;
            this.Btn_File_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_File_Delete.DisableImage = null;
            this.Btn_File_Delete.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_File_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_File_Delete.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_File_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_File_Delete.Image")));
            this.Btn_File_Delete.Image2TextSpacing = 0;
            this.Btn_File_Delete.ImageBlink = false;
            this.Btn_File_Delete.ImageBlinkInterval = 700;
            this.Btn_File_Delete.Location = new System.Drawing.Point(0, 30);
            this.Btn_File_Delete.Name = "Btn_File_Delete";
            this.Btn_File_Delete.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Btn_File_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_File_Delete.Size = new System.Drawing.Size(25, 30);
            this.Btn_File_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_File_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_File_Delete.SubText = "";
            this.Btn_File_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_File_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_File_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Delete.SubTextShadowDepth = 0;
            this.Btn_File_Delete.TabIndex = 37;
            this.Btn_File_Delete.TabStop = false;
            this.Btn_File_Delete.Text2SubTextSpacing = 0;
            this.Btn_File_Delete.TextBlink = false;
            this.Btn_File_Delete.TextBlinkInterval = 700;
            this.Btn_File_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_File_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_File_Delete.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Delete.TextShadowDepth = 0;
            this.Btn_File_Delete.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
            this.Btn_File_Delete.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
            this.Btn_File_Delete.TopRound = true;
            this.Btn_File_Delete.UnCheckedToolTip = "";
            this.Btn_File_Delete.UnChekedImage = null;
            this.Btn_File_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Btn_File_Add
            // 
            this.Btn_File_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_File_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_File_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_File_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_File_Add.BorderInnerWidth = 1;
            this.Btn_File_Add.BorderMargin = 5;
            this.Btn_File_Add.BorderOuterColor1 = System.Drawing.Color.FromArgb(238, 252, 252);
            this.Btn_File_Add.BorderOuterColor2 = System.Drawing.Color.FromArgb(179, 192, 250);
            this.Btn_File_Add.BorderOuterWidth = 1;
            this.Btn_File_Add.BottomColor1 = System.Drawing.Color.FromArgb(229, 232, 250);
            this.Btn_File_Add.BottomColor2 = System.Drawing.Color.FromArgb(199, 212, 250);
            this.Btn_File_Add.BottomRound = true;
            this.Btn_File_Add.Checked = true;
            this.Btn_File_Add.CheckedToolTip = "";
            this.Btn_File_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_File_Add.CornerAngle = 0;
            this.Btn_File_Add.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_File_Add.DisableImage = null;
            this.Btn_File_Add.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btn_File_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_File_Add.GlowColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.Btn_File_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_File_Add.Image")));
            this.Btn_File_Add.Image2TextSpacing = 0;
            this.Btn_File_Add.ImageBlink = false;
            this.Btn_File_Add.ImageBlinkInterval = 700;
            this.Btn_File_Add.Location = new System.Drawing.Point(0, 0);
            this.Btn_File_Add.Name = "Btn_File_Add";
            this.Btn_File_Add.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Btn_File_Add.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_File_Add.Size = new System.Drawing.Size(25, 30);
            this.Btn_File_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_File_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_File_Add.SubText = "";
            this.Btn_File_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_File_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_File_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Add.SubTextShadowDepth = 0;
            this.Btn_File_Add.TabIndex = 35;
            this.Btn_File_Add.TabStop = false;
            this.Btn_File_Add.Text2SubTextSpacing = 0;
            this.Btn_File_Add.TextBlink = false;
            this.Btn_File_Add.TextBlinkInterval = 700;
            this.Btn_File_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_File_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_File_Add.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_File_Add.TextShadowDepth = 0;
            this.Btn_File_Add.TopColor1 = System.Drawing.Color.FromArgb(242, 247, 250);
            this.Btn_File_Add.TopColor2 = System.Drawing.Color.FromArgb(229, 242, 250);
            this.Btn_File_Add.TopRound = true;
            this.Btn_File_Add.UnCheckedToolTip = "";
            this.Btn_File_Add.UnChekedImage = null;
            this.Btn_File_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(473, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 278);
            this.panel4.TabIndex = 126;
            this.panel4.Visible = false;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(30, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 2;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(25, 22);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 153;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageAlpha = -20;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.ImageGrey = false;
            this.Btn_Add.ImageGreyAlpha = -80;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.ImageShadowAlpha = -150;
            this.Btn_Add.ImageShadowWidth = 1;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.Location = new System.Drawing.Point(5, 0);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 2;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.PressImage = null;
            this.Btn_Add.PressImageAlpha = 0;
            this.Btn_Add.PressImageGrey = false;
            this.Btn_Add.PressImageGreyAlpha = -80;
            this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.PressImageShadowAlpha = -150;
            this.Btn_Add.PressImageShadowWidth = 0;
            this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.SecondImage = null;
            this.Btn_Add.SecondImageBlink = false;
            this.Btn_Add.SecondImageBlinkInterval = 700;
            this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Add.SecondImageVisible = true;
            this.Btn_Add.Size = new System.Drawing.Size(25, 22);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 155;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Add.TextShadowDepth = 1;
            this.Btn_Add.TextShape = true;
            this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Add.TextShapeShadowDepth = 1;
            this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Btn_Execute
            // 
            this.Btn_Execute.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Execute.BlinkImage = null;
            this.Btn_Execute.Checked = false;
            this.Btn_Execute.CheckedImage = null;
            this.Btn_Execute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Execute.DisableImageAlpha = -100;
            this.Btn_Execute.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Execute.EnabledLeaveTimer = false;
            this.Btn_Execute.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Execute.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Execute.Image")));
            this.Btn_Execute.ImageAlpha = -20;
            this.Btn_Execute.ImageBlink = false;
            this.Btn_Execute.ImageBlinkInterval = 700;
            this.Btn_Execute.ImageGrey = false;
            this.Btn_Execute.ImageGreyAlpha = -80;
            this.Btn_Execute.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Execute.ImageShadowAlpha = -150;
            this.Btn_Execute.ImageShadowWidth = 1;
            this.Btn_Execute.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Execute.Location = new System.Drawing.Point(435, 0);
            this.Btn_Execute.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Execute.Name = "Btn_Execute";
            this.Btn_Execute.OverImage = null;
            this.Btn_Execute.OverImageAlpha = 0;
            this.Btn_Execute.OverImageGrey = false;
            this.Btn_Execute.OverImageGreyAlpha = -80;
            this.Btn_Execute.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Execute.OverImageShadowAlpha = -150;
            this.Btn_Execute.OverImageShadowWidth = 2;
            this.Btn_Execute.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Execute.PressImage = null;
            this.Btn_Execute.PressImageAlpha = 0;
            this.Btn_Execute.PressImageGrey = false;
            this.Btn_Execute.PressImageGreyAlpha = -80;
            this.Btn_Execute.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Execute.PressImageShadowAlpha = -150;
            this.Btn_Execute.PressImageShadowWidth = 0;
            this.Btn_Execute.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Execute.SecondImage = null;
            this.Btn_Execute.SecondImageBlink = false;
            this.Btn_Execute.SecondImageBlinkInterval = 700;
            this.Btn_Execute.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Execute.SecondImageVisible = true;
            this.Btn_Execute.Size = new System.Drawing.Size(25, 22);
            this.Btn_Execute.StretchImage = false;
            this.Btn_Execute.TabIndex = 156;
            this.Btn_Execute.TabStop = false;
            this.Btn_Execute.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Execute.TextBlink = false;
            this.Btn_Execute.TextBlinkInterval = 700;
            this.Btn_Execute.TextColor = System.Drawing.Color.Black;
            this.Btn_Execute.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Execute.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Execute.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Execute.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Execute.TextShadowDepth = 1;
            this.Btn_Execute.TextShape = true;
            this.Btn_Execute.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Execute.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Execute.TextShapeShadowDepth = 1;
            this.Btn_Execute.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Execute, "Exécuter");
            this.Btn_Execute.Click += new System.EventHandler(this.Menu_Execute_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BlinkImage = null;
            this.Btn_Save.Checked = false;
            this.Btn_Save.CheckedImage = null;
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.DisableImageAlpha = -100;
            this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Save.EnabledLeaveTimer = false;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageAlpha = -20;
            this.Btn_Save.ImageBlink = false;
            this.Btn_Save.ImageBlinkInterval = 700;
            this.Btn_Save.ImageGrey = false;
            this.Btn_Save.ImageGreyAlpha = -80;
            this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.ImageShadowAlpha = -150;
            this.Btn_Save.ImageShadowWidth = 1;
            this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.Location = new System.Drawing.Point(460, 0);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.OverImage = null;
            this.Btn_Save.OverImageAlpha = 0;
            this.Btn_Save.OverImageGrey = false;
            this.Btn_Save.OverImageGreyAlpha = -80;
            this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Save.OverImageShadowAlpha = -150;
            this.Btn_Save.OverImageShadowWidth = 2;
            this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.PressImage = null;
            this.Btn_Save.PressImageAlpha = 0;
            this.Btn_Save.PressImageGrey = false;
            this.Btn_Save.PressImageGreyAlpha = -80;
            this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.PressImageShadowAlpha = -150;
            this.Btn_Save.PressImageShadowWidth = 0;
            this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.SecondImage = null;
            this.Btn_Save.SecondImageBlink = false;
            this.Btn_Save.SecondImageBlinkInterval = 700;
            this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Save.SecondImageVisible = true;
            this.Btn_Save.Size = new System.Drawing.Size(20, 22);
            this.Btn_Save.StretchImage = false;
            this.Btn_Save.TabIndex = 158;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextBlink = false;
            this.Btn_Save.TextBlinkInterval = 700;
            this.Btn_Save.TextColor = System.Drawing.Color.Black;
            this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Save.TextShadowDepth = 1;
            this.Btn_Save.TextShape = true;
            this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Save.TextShapeShadowDepth = 1;
            this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer sous");
            this.Btn_Save.Click += new System.EventHandler(this.Menu_Save_Click);
            // 
            // Btn_Email
            // 
            this.Btn_Email.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Email.BlinkImage = null;
            this.Btn_Email.Checked = false;
            this.Btn_Email.CheckedImage = null;
            this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Email.DisableImageAlpha = -100;
            this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Email.EnabledLeaveTimer = false;
            this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Email.Image")));
            this.Btn_Email.ImageAlpha = -20;
            this.Btn_Email.ImageBlink = false;
            this.Btn_Email.ImageBlinkInterval = 700;
            this.Btn_Email.ImageGrey = false;
            this.Btn_Email.ImageGreyAlpha = -80;
            this.Btn_Email.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Email.ImageShadowAlpha = -150;
            this.Btn_Email.ImageShadowWidth = 1;
            this.Btn_Email.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Email.Location = new System.Drawing.Point(480, 0);
            this.Btn_Email.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Email.Name = "Btn_Email";
            this.Btn_Email.OverImage = null;
            this.Btn_Email.OverImageAlpha = 0;
            this.Btn_Email.OverImageGrey = false;
            this.Btn_Email.OverImageGreyAlpha = -80;
            this.Btn_Email.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Email.OverImageShadowAlpha = -150;
            this.Btn_Email.OverImageShadowWidth = 2;
            this.Btn_Email.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Email.PressImage = null;
            this.Btn_Email.PressImageAlpha = 0;
            this.Btn_Email.PressImageGrey = false;
            this.Btn_Email.PressImageGreyAlpha = -80;
            this.Btn_Email.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Email.PressImageShadowAlpha = -150;
            this.Btn_Email.PressImageShadowWidth = 0;
            this.Btn_Email.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Email.SecondImage = null;
            this.Btn_Email.SecondImageBlink = false;
            this.Btn_Email.SecondImageBlinkInterval = 700;
            this.Btn_Email.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Email.SecondImageVisible = true;
            this.Btn_Email.Size = new System.Drawing.Size(20, 22);
            this.Btn_Email.StretchImage = false;
            this.Btn_Email.TabIndex = 157;
            this.Btn_Email.TabStop = false;
            this.Btn_Email.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Email.TextBlink = false;
            this.Btn_Email.TextBlinkInterval = 700;
            this.Btn_Email.TextColor = System.Drawing.Color.Black;
            this.Btn_Email.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Email.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Email.TextShadowDepth = 1;
            this.Btn_Email.TextShape = true;
            this.Btn_Email.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Email.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Email.TextShapeShadowDepth = 1;
            this.Btn_Email.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer\r\npar email");
            this.Btn_Email.Visible = false;
            // 
            // Img_NoIcon
            // 
            this.Img_NoIcon.Image = ((System.Drawing.Image)(resources.GetObject("Img_NoIcon.Image")));
            this.Img_NoIcon.Location = new System.Drawing.Point(137, 72);
            this.Img_NoIcon.Name = "Img_NoIcon";
            this.Img_NoIcon.Size = new System.Drawing.Size(50, 50);
            this.Img_NoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_NoIcon.TabIndex = 157;
            this.Img_NoIcon.TabStop = false;
            this.Img_NoIcon.Visible = false;
            // 
            // Grid_List
            // 
            this.Grid_List.AllowDrop = true;
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
            this.Grid_List.BackgroundColor = System.Drawing.Color.White;
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CausesValidation = false;
            this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Grid_List.ColumnHeadersHeight = 30;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid_List.ContextMenuStrip = this.ContextMenu_File;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.EnableHeadersVisualStyles = false;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(22, 22);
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
            this.Grid_List.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.Grid_List.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.Grid_List.Shadow.TopVisible = true;
            this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.Grid_List.ShowSelectedRow = true;
            this.Grid_List.Size = new System.Drawing.Size(451, 278);
            this.Grid_List.TabIndex = 156;
            this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
            this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(230, 230, 250);
            this.Grid_List.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseDown);
            this.Grid_List.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseMove);
            this.Grid_List.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_List_CellMouseUp);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            this.Grid_List.DoubleClick += new System.EventHandler(this.Grid_List_DoubleClick);
            // 
            // VerticalTabLabel_Items
            // 
            this.VerticalTabLabel_Items.BackColor = System.Drawing.SystemColors.Control;
            this.VerticalTabLabel_Items.CornerAngle = 15;
            this.VerticalTabLabel_Items.Dock = System.Windows.Forms.DockStyle.Left;
            this.VerticalTabLabel_Items.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VerticalTabLabel_Items.ForeColor = System.Drawing.Color.White;
            this.VerticalTabLabel_Items.Location = new System.Drawing.Point(0, 22);
            this.VerticalTabLabel_Items.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.VerticalTabLabel_Items.Name = "VerticalTabLabel_Items";
            this.VerticalTabLabel_Items.Size = new System.Drawing.Size(22, 278);
            this.VerticalTabLabel_Items.TabColor = System.Drawing.Color.Silver;
            this.VerticalTabLabel_Items.TabIndex = 125;
            this.VerticalTabLabel_Items.TabStop = false;
            this.VerticalTabLabel_Items.Text = "F I C H I E R S";
            this.VerticalTabLabel_Items.Visible = false;
            // 
            // Pan_Title
            // 
            this.Pan_Title.Appearance = ModPanel.Appearances.None;
            this.Pan_Title.AutoHide = false;
            this.Pan_Title.BackColor = System.Drawing.Color.FromArgb(107, 173, 246);
            this.Pan_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.BottomVisible = false;
            this.Pan_Title.Borders.BottomWidth = 1;
            this.Pan_Title.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.LeftVisible = false;
            this.Pan_Title.Borders.LeftWidth = 1;
            this.Pan_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.RightVisible = false;
            this.Pan_Title.Borders.RightWidth = 1;
            this.Pan_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_Title.Borders.TopVisible = false;
            this.Pan_Title.Borders.TopWidth = 1;
            this.Pan_Title.BottomColor = System.Drawing.Color.Silver;
            this.Pan_Title.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Title.Controls.Add(this.Btn_Delete);
            this.Pan_Title.Controls.Add(this.Btn_Add);
            this.Pan_Title.Controls.Add(this.Btn_Execute);
            this.Pan_Title.Controls.Add(this.Btn_Save);
            this.Pan_Title.Controls.Add(this.Btn_Email);
            this.Pan_Title.Controls.Add(this.Lab_Title);
            this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Title.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Title.GradientBackground.Color2 = System.Drawing.Color.Silver;
            this.Pan_Title.GradientBackground.Enabled = true;
            this.Pan_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
            this.Pan_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_Title.Location = new System.Drawing.Point(0, 0);
            this.Pan_Title.Name = "Pan_Title";
            this.Pan_Title.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Pan_Title.ShadowBottomImage = null;
            this.Pan_Title.ShadowBottomIntensity = 0;
            this.Pan_Title.ShadowBottomLeftImage = null;
            this.Pan_Title.ShadowBottomRightImage = null;
            this.Pan_Title.ShadowLeftBottomImage = null;
            this.Pan_Title.ShadowLeftImage = null;
            this.Pan_Title.ShadowLeftIntensity = 0;
            this.Pan_Title.ShadowLeftTopImage = null;
            this.Pan_Title.ShadowRightBottomImage = null;
            this.Pan_Title.ShadowRightImage = null;
            this.Pan_Title.ShadowRightIntensity = 0;
            this.Pan_Title.ShadowRightTopImage = null;
            this.Pan_Title.ShadowTopImage = null;
            this.Pan_Title.ShadowTopIntensity = 0;
            this.Pan_Title.ShadowTopLeftImage = null;
            this.Pan_Title.ShadowTopRightImage = null;
            this.Pan_Title.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_Title.ShapeBorder = false;
            this.Pan_Title.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_Title.ShapeBorderWidth = 1;
            this.Pan_Title.ShapeStyle = ModPanel.ShapeStyles.None;
            this.Pan_Title.Size = new System.Drawing.Size(500, 22);
            this.Pan_Title.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Title.TabIndex = 155;
            this.Pan_Title.TopColor = System.Drawing.Color.White;
            // 
            // Lab_Title
            // 
            this.Lab_Title.AutoSlide = false;
            this.Lab_Title.AutoSlideLatentTime = 200;
            this.Lab_Title.AutoSlideSpeed = 10;
            this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Title.BorderColor = System.Drawing.Color.FromArgb(107, 173, 246);
            this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.BottomVisible = false;
            this.Lab_Title.Borders.BottomWidth = 1;
            this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.LeftVisible = false;
            this.Lab_Title.Borders.LeftWidth = 1;
            this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.RightVisible = false;
            this.Lab_Title.Borders.RightWidth = 1;
            this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Title.Borders.TopVisible = false;
            this.Lab_Title.Borders.TopWidth = 1;
            this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.BorderWidth = 1;
            this.Lab_Title.Checkable = false;
            this.Lab_Title.Checked = false;
            this.Lab_Title.CheckedText = "";
            this.Lab_Title.CheckedToolTip = "";
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Title.ForeColor = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Title.GradientBackground.Enabled = false;
            this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Title.Image = null;
            this.Lab_Title.Image2TextSpacing = 0;
            this.Lab_Title.ImageBlink = false;
            this.Lab_Title.ImageBlinkInterval = 700;
            this.Lab_Title.LinkActive = false;
            this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Title.Location = new System.Drawing.Point(5, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.MiddleHorizontalLine = false;
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Lab_Title.ShowBottomBorder = false;
            this.Lab_Title.ShowLeftBorder = false;
            this.Lab_Title.ShowRightBorder = false;
            this.Lab_Title.ShowTopBorder = false;
            this.Lab_Title.Size = new System.Drawing.Size(495, 22);
            this.Lab_Title.TabIndex = 129;
            this.Lab_Title.Text = "Fichier(s)";
            this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Title.TextBlink = false;
            this.Lab_Title.TextBlinkInterval = 700;
            this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.Lab_Title.TextShadowDepth = 1;
            this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Title.UnCheckedToolTip = "";
            // 
            // Ged_Files
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Img_NoIcon);
            this.Controls.Add(this.Grid_List);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.VerticalTabLabel_Items);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Pan_Title);
            this.Name = "Ged_Files";
            this.Size = new System.Drawing.Size(500, 300);
            this.ContextMenu_File.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.glassPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_NoIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.Pan_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip ContextMenu_File;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_File_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Execute;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save;
        private System.Windows.Forms.ToolStripMenuItem Menu_Email;
        private System.Windows.Forms.Panel panel2;
        private VerticalTabLabel VerticalTabLabel_Items;
        private System.Windows.Forms.Panel panel4;
        private GlassCtrl.GlassPanel glassPanel2;
        private GlassCtrl.GlassBtn Btn_File_Email;
        private GlassCtrl.GlassBtn Btn_File_Delete;
        private GlassCtrl.GlassBtn Btn_File_Save;
        private GlassCtrl.GlassBtn Btn_File_Exe;
        private System.Windows.Forms.Panel panel1;
        private GlassCtrl.GlassBtn Btn_File_Add;
        private ModPanel Pan_Title;
        private ImageBtn Btn_Delete;
        private ImageBtn Btn_Add;
        private ImageBtn Btn_Execute;
        private ImageBtn Btn_Save;
        private ImageBtn Btn_Email;
        private LabelPlus Lab_Title;
        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.PictureBox Img_NoIcon;
        private System.Windows.Forms.ToolStripMenuItem Menu_ToPdfTab;
    }
}
