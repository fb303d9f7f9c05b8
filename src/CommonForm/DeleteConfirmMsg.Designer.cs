namespace CommonForm
{
    partial class DeleteConfirmMsg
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteConfirmMsg));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Pan_Yes = new System.Windows.Forms.Panel();
            this.Btn_Yes = new System.Windows.Forms.Button();
            this.Pan_No = new System.Windows.Forms.Panel();
            this.Btn_No = new System.Windows.Forms.Button();
            this.Pan_Cancel = new System.Windows.Forms.Panel();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Ed_Yes = new System.Windows.Forms.TextBox();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.Lab_Info = new MiscCtrl.LabelPlus();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Yes.SuspendLayout();
            this.Pan_No.SuspendLayout();
            this.Pan_Cancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTips.ToolTipTitle = "Info";
            // 
            // MenuStrip_Grid_Estimate
            // 
            this.MenuStrip_Grid_Estimate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Grid_Estimate_Edit,
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle});
            this.MenuStrip_Grid_Estimate.Name = "ContextMenu_Img";
            this.MenuStrip_Grid_Estimate.Size = new System.Drawing.Size(216, 48);
            // 
            // MenuStrip_Grid_Estimate_Edit
            // 
            this.MenuStrip_Grid_Estimate_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_Edit.Image")));
            this.MenuStrip_Grid_Estimate_Edit.Name = "MenuStrip_Grid_Estimate_Edit";
            this.MenuStrip_Grid_Estimate_Edit.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_Edit.Text = "&Editer ou visualiser la pièce";
            // 
            // MenuStrip_Grid_Estimate_BookDocumentLifeCycle
            // 
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image")));
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Name = "MenuStrip_Grid_Estimate_BookDocumentLifeCycle";
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Text = "&Cycle de vie de la pièce";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Bottom.Controls.Add(this.Pan_Yes);
            this.Pan_Bottom.Controls.Add(this.Pan_No);
            this.Pan_Bottom.Controls.Add(this.Pan_Cancel);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 169);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(587, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Pan_Yes
            // 
            this.Pan_Yes.Controls.Add(this.Btn_Yes);
            this.Pan_Yes.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Yes.Location = new System.Drawing.Point(272, 0);
            this.Pan_Yes.Name = "Pan_Yes";
            this.Pan_Yes.Size = new System.Drawing.Size(105, 42);
            this.Pan_Yes.TabIndex = 5;
            // 
            // Btn_Yes
            // 
            this.Btn_Yes.Enabled = false;
            this.Btn_Yes.Location = new System.Drawing.Point(0, 10);
            this.Btn_Yes.Name = "Btn_Yes";
            this.Btn_Yes.Size = new System.Drawing.Size(90, 23);
            this.Btn_Yes.TabIndex = 2;
            this.Btn_Yes.Text = "&Oui";
            this.Btn_Yes.UseVisualStyleBackColor = true;
            this.Btn_Yes.Click += new System.EventHandler(this.Btn_Yes_Click);
            // 
            // Pan_No
            // 
            this.Pan_No.Controls.Add(this.Btn_No);
            this.Pan_No.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_No.Location = new System.Drawing.Point(377, 0);
            this.Pan_No.Name = "Pan_No";
            this.Pan_No.Size = new System.Drawing.Size(105, 42);
            this.Pan_No.TabIndex = 4;
            // 
            // Btn_No
            // 
            this.Btn_No.Location = new System.Drawing.Point(0, 10);
            this.Btn_No.Name = "Btn_No";
            this.Btn_No.Size = new System.Drawing.Size(90, 23);
            this.Btn_No.TabIndex = 1;
            this.Btn_No.Text = "&Non";
            this.Btn_No.UseVisualStyleBackColor = true;
            this.Btn_No.Click += new System.EventHandler(this.Btn_No_Click);
            // 
            // Pan_Cancel
            // 
            this.Pan_Cancel.Controls.Add(this.Btn_Cancel);
            this.Pan_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Cancel.Location = new System.Drawing.Point(482, 0);
            this.Pan_Cancel.Name = "Pan_Cancel";
            this.Pan_Cancel.Size = new System.Drawing.Size(105, 42);
            this.Pan_Cancel.TabIndex = 3;
            this.Pan_Cancel.Visible = false;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(0, 10);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Annuler";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Ed_Yes
            // 
            this.Ed_Yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Yes.ForeColor = System.Drawing.Color.Black;
            this.Ed_Yes.Location = new System.Drawing.Point(247, 91);
            this.Ed_Yes.Name = "Ed_Yes";
            this.Ed_Yes.Size = new System.Drawing.Size(217, 26);
            this.Ed_Yes.TabIndex = 0;
            this.Ed_Yes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Ed_Yes.TextChanged += new System.EventHandler(this.Ed_Yes_TextChanged);
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.LeftVisible = false;
            this.labelPlus1.Borders.LeftWidth = 1;
            this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelPlus1.ForeColor = System.Drawing.Color.Red;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(237, 120);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(236, 37);
            this.labelPlus1.TabIndex = 49;
            this.labelPlus1.Text = "Tapez \"OUI\" dans la zone de texte ci-dessus pour activer le bouton \"Oui\"";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // Lab_Info
            // 
            this.Lab_Info.AutoSlide = false;
            this.Lab_Info.AutoSlideLatentTime = 200;
            this.Lab_Info.AutoSlideSpeed = 10;
            this.Lab_Info.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Info.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.BottomVisible = false;
            this.Lab_Info.Borders.BottomWidth = 1;
            this.Lab_Info.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.LeftVisible = false;
            this.Lab_Info.Borders.LeftWidth = 1;
            this.Lab_Info.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.RightVisible = false;
            this.Lab_Info.Borders.RightWidth = 1;
            this.Lab_Info.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Info.Borders.TopVisible = false;
            this.Lab_Info.Borders.TopWidth = 1;
            this.Lab_Info.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.BorderWidth = 1;
            this.Lab_Info.Checkable = false;
            this.Lab_Info.Checked = false;
            this.Lab_Info.CheckedText = "";
            this.Lab_Info.CheckedToolTip = "";
            this.Lab_Info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Info.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_Info.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Info.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Info.GradientBackground.Enabled = false;
            this.Lab_Info.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Info.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Info.Image = null;
            this.Lab_Info.Image2TextSpacing = 0;
            this.Lab_Info.ImageBlink = false;
            this.Lab_Info.ImageBlinkInterval = 700;
            this.Lab_Info.LinkActive = false;
            this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Info.Location = new System.Drawing.Point(166, 9);
            this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.MiddleHorizontalLine = false;
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.ShowBottomBorder = false;
            this.Lab_Info.ShowLeftBorder = false;
            this.Lab_Info.ShowRightBorder = false;
            this.Lab_Info.ShowTopBorder = false;
            this.Lab_Info.Size = new System.Drawing.Size(397, 79);
            this.Lab_Info.TabIndex = 47;
            this.Lab_Info.Text = "jh jhb jhb jhb jhb jh hb jhb jhbj hbjhb jb jhb jhb jhb jhb jhb jhb jhb jb jbj hbj " +
    "jhb ";
            this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Info.TextBlink = false;
            this.Lab_Info.TextBlinkInterval = 700;
            this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Info.TextShadowDepth = 1;
            this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Info.UnCheckedToolTip = "";
            // 
            // simpleImage1
            // 
            this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage1.BlinkStateHideContrast = -180;
            this.simpleImage1.DisableContrast = -150;
            this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
            this.simpleImage1.ImageBlink = false;
            this.simpleImage1.ImageBlinkInterval = 700;
            this.simpleImage1.Location = new System.Drawing.Point(12, 23);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Opacity = 100;
            this.simpleImage1.Size = new System.Drawing.Size(128, 128);
            this.simpleImage1.TabIndex = 20;
            // 
            // DeleteConfirmMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(587, 211);
            this.Controls.Add(this.Ed_Yes);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.Lab_Info);
            this.Controls.Add(this.simpleImage1);
            this.Controls.Add(this.Pan_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteConfirmMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Avertissement";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Yes.ResumeLayout(false);
            this.Pan_No.ResumeLayout(false);
            this.Pan_Cancel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip ToolTips;
        private System.Windows.Forms.ContextMenuStrip MenuStrip_Grid_Estimate;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private System.Windows.Forms.Panel Pan_Bottom;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.LabelPlus Lab_Info;
        private System.Windows.Forms.Button Btn_No;
        private System.Windows.Forms.Button Btn_Yes;
        private System.Windows.Forms.TextBox Ed_Yes;
        private MiscCtrl.LabelPlus labelPlus1;
        private System.Windows.Forms.Panel Pan_Cancel;
        private System.Windows.Forms.Panel Pan_Yes;
        private System.Windows.Forms.Panel Pan_No;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
