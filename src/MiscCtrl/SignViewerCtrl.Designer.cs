namespace MiscCtrl
{
    partial class SignViewerCtrl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignViewerCtrl));
            this.Btn_EraseAll = new GlassCtrl.GlassBtn();
            this.Btn_Paint = new GlassCtrl.GlassBtn();
            this.Btn_OpenFile = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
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
            this.Btn_EraseAll.BorderMargin = 15;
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
            this.Btn_EraseAll.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_EraseAll.DisableImage = null;
            this.Btn_EraseAll.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_EraseAll.ForeColor = System.Drawing.Color.Green;
            this.Btn_EraseAll.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_EraseAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_EraseAll.Image")));
            this.Btn_EraseAll.Image2TextSpacing = -2;
            this.Btn_EraseAll.ImageBlink = false;
            this.Btn_EraseAll.ImageBlinkInterval = 700;
            this.Btn_EraseAll.Location = new System.Drawing.Point(359, 5);
            this.Btn_EraseAll.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_EraseAll.Name = "Btn_EraseAll";
            this.Btn_EraseAll.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_EraseAll.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_EraseAll.Size = new System.Drawing.Size(35, 35);
            this.Btn_EraseAll.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_EraseAll.Style = GlassCtrl.TStyle.Vista;
            this.Btn_EraseAll.SubText = "";
            this.Btn_EraseAll.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_EraseAll.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_EraseAll.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_EraseAll.SubTextShadowDepth = 0;
            this.Btn_EraseAll.TabIndex = 92;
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
            this.Btn_EraseAll.Click += new System.EventHandler(this.Btn_EraseAll_Click);
            // 
            // Btn_Paint
            // 
            this.Btn_Paint.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Paint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Paint.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Paint.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Paint.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Paint.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Paint.BorderInnerWidth = 0;
            this.Btn_Paint.BorderMargin = 15;
            this.Btn_Paint.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Paint.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Paint.BorderOuterWidth = 1;
            this.Btn_Paint.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Paint.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Paint.BottomRound = true;
            this.Btn_Paint.Checked = true;
            this.Btn_Paint.CheckedToolTip = "";
            this.Btn_Paint.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Paint.CornerAngle = 8;
            this.Btn_Paint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Paint.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Paint.DisableImage = null;
            this.Btn_Paint.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Paint.ForeColor = System.Drawing.Color.Green;
            this.Btn_Paint.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Paint.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Paint.Image")));
            this.Btn_Paint.Image2TextSpacing = -2;
            this.Btn_Paint.ImageBlink = false;
            this.Btn_Paint.ImageBlinkInterval = 700;
            this.Btn_Paint.Location = new System.Drawing.Point(312, 5);
            this.Btn_Paint.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Paint.Name = "Btn_Paint";
            this.Btn_Paint.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Paint.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Paint.Size = new System.Drawing.Size(35, 35);
            this.Btn_Paint.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_Paint.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Paint.SubText = "";
            this.Btn_Paint.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Paint.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Paint.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Paint.SubTextShadowDepth = 0;
            this.Btn_Paint.TabIndex = 91;
            this.Btn_Paint.TabStop = false;
            this.Btn_Paint.Text2SubTextSpacing = 0;
            this.Btn_Paint.TextBlink = false;
            this.Btn_Paint.TextBlinkInterval = 700;
            this.Btn_Paint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Paint.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Paint.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Paint.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Paint, "Dessiner la signature");
            this.Btn_Paint.TopColor1 = System.Drawing.Color.White;
            this.Btn_Paint.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Paint.TopRound = true;
            this.Btn_Paint.UnCheckedToolTip = "";
            this.Btn_Paint.UnChekedImage = null;
            this.Btn_Paint.Click += new System.EventHandler(this.Btn_Paint_Click);
            // 
            // Btn_OpenFile
            // 
            this.Btn_OpenFile.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_OpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_OpenFile.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_OpenFile.BackColor = System.Drawing.Color.Transparent;
            this.Btn_OpenFile.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_OpenFile.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_OpenFile.BorderInnerWidth = 0;
            this.Btn_OpenFile.BorderMargin = 15;
            this.Btn_OpenFile.BorderOuterColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_OpenFile.BorderOuterColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_OpenFile.BorderOuterWidth = 1;
            this.Btn_OpenFile.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_OpenFile.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_OpenFile.BottomRound = true;
            this.Btn_OpenFile.Checked = true;
            this.Btn_OpenFile.CheckedToolTip = "";
            this.Btn_OpenFile.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_OpenFile.CornerAngle = 8;
            this.Btn_OpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_OpenFile.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_OpenFile.DisableImage = null;
            this.Btn_OpenFile.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OpenFile.ForeColor = System.Drawing.Color.Green;
            this.Btn_OpenFile.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_OpenFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_OpenFile.Image")));
            this.Btn_OpenFile.Image2TextSpacing = -2;
            this.Btn_OpenFile.ImageBlink = false;
            this.Btn_OpenFile.ImageBlinkInterval = 700;
            this.Btn_OpenFile.Location = new System.Drawing.Point(265, 5);
            this.Btn_OpenFile.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_OpenFile.Name = "Btn_OpenFile";
            this.Btn_OpenFile.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_OpenFile.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_OpenFile.Size = new System.Drawing.Size(35, 35);
            this.Btn_OpenFile.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.Btn_OpenFile.Style = GlassCtrl.TStyle.Vista;
            this.Btn_OpenFile.SubText = "";
            this.Btn_OpenFile.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_OpenFile.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OpenFile.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_OpenFile.SubTextShadowDepth = 0;
            this.Btn_OpenFile.TabIndex = 90;
            this.Btn_OpenFile.TabStop = false;
            this.Btn_OpenFile.Text2SubTextSpacing = 0;
            this.Btn_OpenFile.TextBlink = false;
            this.Btn_OpenFile.TextBlinkInterval = 700;
            this.Btn_OpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_OpenFile.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_OpenFile.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_OpenFile.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_OpenFile, "Sélectionner une image");
            this.Btn_OpenFile.TopColor1 = System.Drawing.Color.White;
            this.Btn_OpenFile.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_OpenFile.TopRound = true;
            this.Btn_OpenFile.UnCheckedToolTip = "";
            this.Btn_OpenFile.UnChekedImage = null;
            this.Btn_OpenFile.Click += new System.EventHandler(this.Btn_OpenFile_Click);
            // 
            // SignViewerCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Btn_EraseAll);
            this.Controls.Add(this.Btn_Paint);
            this.Controls.Add(this.Btn_OpenFile);
            this.Name = "SignViewerCtrl";
            this.Size = new System.Drawing.Size(400, 400);
            this.DoubleClick += new System.EventHandler(this.Btn_Paint_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private GlassCtrl.GlassBtn Btn_OpenFile;
        private GlassCtrl.GlassBtn Btn_Paint;
        private GlassCtrl.GlassBtn Btn_EraseAll;
        private System.Windows.Forms.ToolTip ToolTip_Std;
    }
}
