namespace CommonForm
{
    partial class DrawSign
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise; false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrawSign));
            this.Btn_Brush = new GlassCtrl.GlassBtn();
            this.Btn_EraseAll = new GlassCtrl.GlassBtn();
            this.SignPainterCtrl = new MiscCtrl.SignPainterCtrl();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.modPanel1 = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.modPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Brush
            // 
            this.Btn_Brush.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Brush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Brush.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Brush.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Brush.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Brush.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Brush.BorderInnerWidth = 0;
            this.Btn_Brush.BorderMargin = ((byte)(15));
            this.Btn_Brush.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Brush.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Brush.BorderOuterWidth = 1;
            this.Btn_Brush.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Brush.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Brush.BottomRound = true;
            this.Btn_Brush.Checked = true;
            this.Btn_Brush.CheckedToolTip = "";
            this.Btn_Brush.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Brush.CornerAngle = 8;
            this.Btn_Brush.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Brush.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Brush.DisableImage = null;
            this.Btn_Brush.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Brush.ForeColor = System.Drawing.Color.Green;
            this.Btn_Brush.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Brush.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Brush.Image")));
            this.Btn_Brush.Image2TextSpacing = -1;
            this.Btn_Brush.ImageBlink = false;
            this.Btn_Brush.ImageBlinkInterval = 700;
            this.Btn_Brush.Location = new System.Drawing.Point(448, 6);
            this.Btn_Brush.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Brush.Name = "Btn_Brush";
            this.Btn_Brush.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Brush.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Brush.Size = new System.Drawing.Size(30, 30);
            this.Btn_Brush.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_Brush.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Brush.SubText = "";
            this.Btn_Brush.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Brush.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Brush.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Brush.SubTextShadowDepth = 0;
            this.Btn_Brush.TabIndex = 212;
            this.Btn_Brush.TabStop = false;
            this.Btn_Brush.Text2SubTextSpacing = 0;
            this.Btn_Brush.TextBlink = false;
            this.Btn_Brush.TextBlinkInterval = 700;
            this.Btn_Brush.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Brush.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Brush.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Brush.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Brush, "Effacer avec la gomme");
            this.Btn_Brush.TopColor1 = System.Drawing.Color.White;
            this.Btn_Brush.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Brush.TopRound = true;
            this.Btn_Brush.UnCheckedToolTip = "";
            this.Btn_Brush.UnChekedImage = null;
            // 
            // Btn_EraseAll
            // 
            this.Btn_EraseAll.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_EraseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_EraseAll.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_EraseAll.BackColor = System.Drawing.Color.Transparent;
            this.Btn_EraseAll.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_EraseAll.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_EraseAll.BorderInnerWidth = 0;
            this.Btn_EraseAll.BorderMargin = ((byte)(15));
            this.Btn_EraseAll.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_EraseAll.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_EraseAll.BorderOuterWidth = 1;
            this.Btn_EraseAll.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_EraseAll.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_EraseAll.BottomRound = true;
            this.Btn_EraseAll.Checked = true;
            this.Btn_EraseAll.CheckedToolTip = "";
            this.Btn_EraseAll.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_EraseAll.CornerAngle = 8;
            this.Btn_EraseAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_EraseAll.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_EraseAll.DisableImage = null;
            this.Btn_EraseAll.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_EraseAll.ForeColor = System.Drawing.Color.Green;
            this.Btn_EraseAll.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_EraseAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_EraseAll.Image")));
            this.Btn_EraseAll.Image2TextSpacing = -1;
            this.Btn_EraseAll.ImageBlink = false;
            this.Btn_EraseAll.ImageBlinkInterval = 700;
            this.Btn_EraseAll.Location = new System.Drawing.Point(480, 6);
            this.Btn_EraseAll.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_EraseAll.Name = "Btn_EraseAll";
            this.Btn_EraseAll.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_EraseAll.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_EraseAll.Size = new System.Drawing.Size(30, 30);
            this.Btn_EraseAll.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_EraseAll.Style = GlassCtrl.TStyle.Vista;
            this.Btn_EraseAll.SubText = "";
            this.Btn_EraseAll.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_EraseAll.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_EraseAll.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EraseAll.SubTextShadowDepth = 0;
            this.Btn_EraseAll.TabIndex = 211;
            this.Btn_EraseAll.TabStop = false;
            this.Btn_EraseAll.Text2SubTextSpacing = 0;
            this.Btn_EraseAll.TextBlink = false;
            this.Btn_EraseAll.TextBlinkInterval = 700;
            this.Btn_EraseAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_EraseAll.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_EraseAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EraseAll.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_EraseAll, "Tout effacer");
            this.Btn_EraseAll.TopColor1 = System.Drawing.Color.White;
            this.Btn_EraseAll.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_EraseAll.TopRound = true;
            this.Btn_EraseAll.UnCheckedToolTip = "";
            this.Btn_EraseAll.UnChekedImage = null;
            // 
            // SignPainterCtrl
            // 
            this.SignPainterCtrl.BackColor = System.Drawing.Color.White;
            this.SignPainterCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SignPainterCtrl.ControlEraseAll = this.Btn_EraseAll;
            this.SignPainterCtrl.ControlEraser = this.Btn_Brush;
            this.SignPainterCtrl.Cursor = System.Windows.Forms.Cursors.Cross;
            this.SignPainterCtrl.Eraser = false;
            this.SignPainterCtrl.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SignPainterCtrl.Image = ((System.Drawing.Bitmap)(resources.GetObject("SignPainterCtrl.Image")));
            this.SignPainterCtrl.Location = new System.Drawing.Point(10, 37);
            this.SignPainterCtrl.Name = "SignPainterCtrl";
            this.SignPainterCtrl.PenColor = System.Drawing.Color.Black;
            this.SignPainterCtrl.PenWidth = 3;
            this.SignPainterCtrl.Size = new System.Drawing.Size(500, 500);
            this.SignPainterCtrl.TabIndex = 18;
            this.SignPainterCtrl.BrushChanged += new MiscCtrl.SignPainterCtrl.BrushChangedHandler(this.SignPainterCtrl_BrushChanged);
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
            this.modPanel1.Controls.Add(this.Btn_Ok);
            this.modPanel1.Controls.Add(this.emptyCtrl1);
            this.modPanel1.Controls.Add(this.Btn_Cancel);
            this.modPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.modPanel1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.modPanel1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.modPanel1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.modPanel1.GradientBackground.Enabled = false;
            this.modPanel1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.modPanel1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.modPanel1.Location = new System.Drawing.Point(0, 550);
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
            this.modPanel1.Size = new System.Drawing.Size(520, 30);
            this.modPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.modPanel1.TabIndex = 213;
            this.modPanel1.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = ((byte)(5));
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(328, 5);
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
            this.Btn_Ok.Text2SubTextSpacing = ((short)(0));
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
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.emptyCtrl1.Location = new System.Drawing.Point(414, 5);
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
            this.Btn_Cancel.BorderMargin = ((byte)(5));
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(424, 5);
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
            this.Btn_Cancel.Text2SubTextSpacing = ((short)(0));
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
            // DrawSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(520, 580);
            this.Controls.Add(this.modPanel1);
            this.Controls.Add(this.Btn_Brush);
            this.Controls.Add(this.Btn_EraseAll);
            this.Controls.Add(this.SignPainterCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrawSign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dessin d\'une signature";
            this.Load += new System.EventHandler(this.DrawSign_Load);
            this.modPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Code généré par le Concepteur Windows Form

        #region Declaration

        public MiscCtrl.SignPainterCtrl SignPainterCtrl;
        private GlassCtrl.GlassBtn Btn_EraseAll;
        private GlassCtrl.GlassBtn Btn_Brush;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private MiscCtrl.ModPanel modPanel1;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Cancel;

        #endregion Declaration
    }
}
