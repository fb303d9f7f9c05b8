namespace TelreRio
{
    partial class PropertyDefaultDescList {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassPanel Pan_Space;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private GlassCtrl.GlassPanel glassPanel1;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Full;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich_Empty;
        private TelreRio.Components.PropertyDescriptionList PropertyDescription;
        private GlassCtrl.GlassBtn Btn_Desc_AddItem;
        private GlassCtrl.GlassBtn Btn_Desc_AddLocation;
        private GlassCtrl.GlassBtn Btn_Desc_Delete;
        private GlassCtrl.GlassBtn Btn_Desc_Edit;
        private GlassCtrl.GlassBtn Btn_Desc_Down;
        private GlassCtrl.GlassBtn Btn_Desc_Up;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">Spécifie s'il faut supprimer les ressources managées ; dans le cas contraire, False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyDefaultDescList));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Desc_Down = new GlassCtrl.GlassBtn();
            this.Btn_Desc_Up = new GlassCtrl.GlassBtn();
            this.glassPanel1 = new GlassCtrl.GlassPanel();
            this.Btn_Desc_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Desc_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Desc_AddItem = new GlassCtrl.GlassBtn();
            this.Btn_Desc_AddLocation = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich_Full = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich_Empty = new System.Windows.Forms.ToolStripMenuItem();
            this.PropertyDescription = new TelreRio.Components.PropertyDescriptionList();
            this.Pan_BottomDlg.SuspendLayout();
            this.Menu_Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_Down);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_Up);
            this.Pan_BottomDlg.Controls.Add(this.glassPanel1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_AddItem);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Desc_AddLocation);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(965, 20);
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
            this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.Location = new System.Drawing.Point(170, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(709, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 35;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_Down
            // 
            this.Btn_Desc_Down.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_Down.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Down.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Down.BorderInnerWidth = 1;
            this.Btn_Desc_Down.BorderMargin = 0;
            this.Btn_Desc_Down.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_Down.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_Down.BorderOuterWidth = 1;
            this.Btn_Desc_Down.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_Down.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_Down.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_Down.CornerAngle = 0;
            this.Btn_Desc_Down.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_Down.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_Down.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_Down.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_Down.Image")));
            this.Btn_Desc_Down.Image2TextSpacing = 0;
            this.Btn_Desc_Down.ImageBlink = false;
            this.Btn_Desc_Down.ImageBlinkInterval = 700;
            this.Btn_Desc_Down.Location = new System.Drawing.Point(150, 0);
            this.Btn_Desc_Down.Name = "Btn_Desc_Down";
            this.Btn_Desc_Down.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_Down.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_Down.Size = new System.Drawing.Size(20, 20);
            this.Btn_Desc_Down.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_Down.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_Down.SubText = "";
            this.Btn_Desc_Down.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_Down.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_Down.TabIndex = 43;
            this.Btn_Desc_Down.TabStop = false;
            this.Btn_Desc_Down.Text2SubTextSpacing = 0;
            this.Btn_Desc_Down.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.Btn_Desc_Down.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_Down.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_Down.TextShadowDepth = 0;
            this.Btn_Desc_Down.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_Down.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_Up
            // 
            this.Btn_Desc_Up.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Btn_Desc_Up.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_Up.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Up.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Up.BorderInnerWidth = 1;
            this.Btn_Desc_Up.BorderMargin = 0;
            this.Btn_Desc_Up.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_Up.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_Up.BorderOuterWidth = 1;
            this.Btn_Desc_Up.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_Up.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_Up.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_Up.CornerAngle = 0;
            this.Btn_Desc_Up.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_Up.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_Up.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_Up.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_Up.Image")));
            this.Btn_Desc_Up.Image2TextSpacing = 0;
            this.Btn_Desc_Up.ImageBlink = false;
            this.Btn_Desc_Up.ImageBlinkInterval = 700;
            this.Btn_Desc_Up.Location = new System.Drawing.Point(130, 0);
            this.Btn_Desc_Up.Name = "Btn_Desc_Up";
            this.Btn_Desc_Up.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_Up.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_Up.Size = new System.Drawing.Size(20, 20);
            this.Btn_Desc_Up.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_Up.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_Up.SubText = "";
            this.Btn_Desc_Up.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_Up.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_Up.TabIndex = 42;
            this.Btn_Desc_Up.TabStop = false;
            this.Btn_Desc_Up.Text2SubTextSpacing = 0;
            this.Btn_Desc_Up.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.Btn_Desc_Up.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_Up.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_Up.TextShadowDepth = 0;
            this.Btn_Desc_Up.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_Up.TopColor2 = System.Drawing.Color.LightGray;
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
            this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.glassPanel1.CornerAngle = 0;
            this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassPanel1.Image = null;
            this.glassPanel1.Image2TextSpacing = 0;
            this.glassPanel1.Location = new System.Drawing.Point(120, 0);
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
            this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.glassPanel1.TextShadowDepth = 0;
            this.glassPanel1.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.glassPanel1.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_Delete
            // 
            this.Btn_Desc_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Delete.BorderInnerWidth = 1;
            this.Btn_Desc_Delete.BorderMargin = 5;
            this.Btn_Desc_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_Delete.BorderOuterWidth = 1;
            this.Btn_Desc_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_Delete.CornerAngle = 0;
            this.Btn_Desc_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Desc_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_Delete.Image")));
            this.Btn_Desc_Delete.Image2TextSpacing = 0;
            this.Btn_Desc_Delete.ImageBlink = false;
            this.Btn_Desc_Delete.ImageBlinkInterval = 700;
            this.Btn_Desc_Delete.Location = new System.Drawing.Point(90, 0);
            this.Btn_Desc_Delete.Name = "Btn_Desc_Delete";
            this.Btn_Desc_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_Delete.Size = new System.Drawing.Size(30, 20);
            this.Btn_Desc_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_Delete.SubText = "";
            this.Btn_Desc_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_Delete.TabIndex = 41;
            this.Btn_Desc_Delete.TabStop = false;
            this.Btn_Desc_Delete.Text2SubTextSpacing = 0;
            this.Btn_Desc_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Desc_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_Delete.TextShadowDepth = 0;
            this.Btn_Desc_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_Delete.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_Edit
            // 
            this.Btn_Desc_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_Edit.BorderInnerWidth = 1;
            this.Btn_Desc_Edit.BorderMargin = 5;
            this.Btn_Desc_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_Edit.BorderOuterWidth = 1;
            this.Btn_Desc_Edit.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_Edit.CornerAngle = 0;
            this.Btn_Desc_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Desc_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_Edit.Image")));
            this.Btn_Desc_Edit.Image2TextSpacing = 0;
            this.Btn_Desc_Edit.ImageBlink = false;
            this.Btn_Desc_Edit.ImageBlinkInterval = 700;
            this.Btn_Desc_Edit.Location = new System.Drawing.Point(60, 0);
            this.Btn_Desc_Edit.Name = "Btn_Desc_Edit";
            this.Btn_Desc_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_Edit.Size = new System.Drawing.Size(30, 20);
            this.Btn_Desc_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_Edit.SubText = "";
            this.Btn_Desc_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_Edit.TabIndex = 40;
            this.Btn_Desc_Edit.TabStop = false;
            this.Btn_Desc_Edit.Text2SubTextSpacing = 0;
            this.Btn_Desc_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Desc_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_Edit.TextShadowDepth = 0;
            this.Btn_Desc_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_Edit.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_AddItem
            // 
            this.Btn_Desc_AddItem.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_AddItem.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_AddItem.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_AddItem.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_AddItem.BorderInnerWidth = 0;
            this.Btn_Desc_AddItem.BorderMargin = 5;
            this.Btn_Desc_AddItem.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_AddItem.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_AddItem.BorderOuterWidth = 1;
            this.Btn_Desc_AddItem.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_AddItem.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_AddItem.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_AddItem.CornerAngle = 0;
            this.Btn_Desc_AddItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Desc_AddItem.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_AddItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_AddItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_AddItem.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_AddItem.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_AddItem.Image")));
            this.Btn_Desc_AddItem.Image2TextSpacing = 0;
            this.Btn_Desc_AddItem.ImageBlink = false;
            this.Btn_Desc_AddItem.ImageBlinkInterval = 700;
            this.Btn_Desc_AddItem.Location = new System.Drawing.Point(30, 0);
            this.Btn_Desc_AddItem.Name = "Btn_Desc_AddItem";
            this.Btn_Desc_AddItem.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_AddItem.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_AddItem.Size = new System.Drawing.Size(30, 20);
            this.Btn_Desc_AddItem.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_AddItem.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_AddItem.SubText = "";
            this.Btn_Desc_AddItem.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_AddItem.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_AddItem.TabIndex = 44;
            this.Btn_Desc_AddItem.TabStop = false;
            this.Btn_Desc_AddItem.Text2SubTextSpacing = 0;
            this.Btn_Desc_AddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Desc_AddItem.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_AddItem.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_AddItem.TextShadowDepth = 0;
            this.Btn_Desc_AddItem.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_AddItem.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Desc_AddLocation
            // 
            this.Btn_Desc_AddLocation.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Desc_AddLocation.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Desc_AddLocation.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_AddLocation.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Desc_AddLocation.BorderInnerWidth = 0;
            this.Btn_Desc_AddLocation.BorderMargin = 5;
            this.Btn_Desc_AddLocation.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Desc_AddLocation.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Desc_AddLocation.BorderOuterWidth = 1;
            this.Btn_Desc_AddLocation.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Desc_AddLocation.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Desc_AddLocation.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Desc_AddLocation.CornerAngle = 0;
            this.Btn_Desc_AddLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Desc_AddLocation.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Desc_AddLocation.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Desc_AddLocation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Desc_AddLocation.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Desc_AddLocation.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Desc_AddLocation.Image")));
            this.Btn_Desc_AddLocation.Image2TextSpacing = 0;
            this.Btn_Desc_AddLocation.ImageBlink = false;
            this.Btn_Desc_AddLocation.ImageBlinkInterval = 700;
            this.Btn_Desc_AddLocation.Location = new System.Drawing.Point(0, 0);
            this.Btn_Desc_AddLocation.Name = "Btn_Desc_AddLocation";
            this.Btn_Desc_AddLocation.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Desc_AddLocation.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Desc_AddLocation.Size = new System.Drawing.Size(30, 20);
            this.Btn_Desc_AddLocation.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Desc_AddLocation.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Desc_AddLocation.SubText = "";
            this.Btn_Desc_AddLocation.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Desc_AddLocation.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Desc_AddLocation.TabIndex = 39;
            this.Btn_Desc_AddLocation.TabStop = false;
            this.Btn_Desc_AddLocation.Text2SubTextSpacing = 0;
            this.Btn_Desc_AddLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Desc_AddLocation.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Desc_AddLocation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Desc_AddLocation.TextShadowDepth = 0;
            this.Btn_Desc_AddLocation.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Desc_AddLocation.TopColor2 = System.Drawing.Color.LightGray;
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
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 0;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(879, 0);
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
            this.Btn_Close.TabIndex = 34;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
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
            this.Menu_Report_Fich_Full.Text = "Formulaire d\'état des lieux";
            // 
            // Menu_Report_Fich_Empty
            // 
            this.Menu_Report_Fich_Empty.Enabled = false;
            this.Menu_Report_Fich_Empty.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich_Empty.Image")));
            this.Menu_Report_Fich_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich_Empty.Name = "Menu_Report_Fich_Empty";
            this.Menu_Report_Fich_Empty.Size = new System.Drawing.Size(245, 22);
            this.Menu_Report_Fich_Empty.Text = "Formulaire d\'état des lieux (vide)";
            // 
            // PropertyDescription
            // 
            this.PropertyDescription.AutoHeight = false;
            this.PropertyDescription.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PropertyDescription.ControlAddItem = this.Btn_Desc_AddItem;
            this.PropertyDescription.ControlAddLocation = this.Btn_Desc_AddLocation;
            this.PropertyDescription.ControlDelete = this.Btn_Desc_Delete;
            this.PropertyDescription.ControlEdit = this.Btn_Desc_Edit;
            this.PropertyDescription.ControlMoveDown = this.Btn_Desc_Down;
            this.PropertyDescription.ControlMoveUp = this.Btn_Desc_Up;
            this.PropertyDescription.ControlPrintList = null;
            this.PropertyDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyDescription.DoubleClickEdit = true;
            this.PropertyDescription.InventoryId = -1;
            this.PropertyDescription.InventoryMode = false;
            this.PropertyDescription.ItemRowHeight = 27;
            this.PropertyDescription.Location = new System.Drawing.Point(0, 0);
            this.PropertyDescription.LocationRowHeight = 27;
            this.PropertyDescription.Name = "PropertyDescription";
            this.PropertyDescription.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.PropertyDescription.PropertyId = -1;
            this.PropertyDescription.ReadOnly = false;
            this.PropertyDescription.ShowContextMenuStrip = true;
            this.PropertyDescription.ShowSelection = true;
            this.PropertyDescription.Size = new System.Drawing.Size(965, 492);
            this.PropertyDescription.TabIndex = 185;
            // 
            // PropertyDefaultDescList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(965, 512);
            this.Controls.Add(this.PropertyDescription);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyDefaultDescList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Définitions \"type\" des localisations et éléments de description d\'un bien immobil" +
    "ier";
            this.Load += new System.EventHandler(this.List_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Menu_Report.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
