using System;

using System.ComponentModel;using System.Drawing;using System.Windows.Forms;namespace CommonForm {
    partial class DataBaseLocationInfoMsg {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBaseLocationInfoMsg));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.CheckBox_Hide = new System.Windows.Forms.CheckBox();
            this.Lab_DataBaseLocation = new MiscCtrl.LabelPlus();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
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
            this.Pan_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pan_Bottom.Controls.Add(this.Btn_Ok);
            this.Pan_Bottom.Controls.Add(this.CheckBox_Hide);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 169);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(587, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(500, 9);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // CheckBox_Hide
            // 
            this.CheckBox_Hide.AutoSize = true;
            this.CheckBox_Hide.Location = new System.Drawing.Point(12, 13);
            this.CheckBox_Hide.Name = "CheckBox_Hide";
            this.CheckBox_Hide.Size = new System.Drawing.Size(163, 17);
            this.CheckBox_Hide.TabIndex = 0;
            this.CheckBox_Hide.Text = " Ne plus afficher ce message";
            this.CheckBox_Hide.UseVisualStyleBackColor = true;
            // 
            // Lab_DataBaseLocation
            // 
            this.Lab_DataBaseLocation.AutoSlide = false;
            this.Lab_DataBaseLocation.AutoSlideLatentTime = 200;
            this.Lab_DataBaseLocation.AutoSlideSpeed = 10;
            this.Lab_DataBaseLocation.BackColor = System.Drawing.Color.Transparent;
            this.Lab_DataBaseLocation.BorderColor = System.Drawing.Color.Gray;
            this.Lab_DataBaseLocation.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_DataBaseLocation.Borders.BottomVisible = false;
            this.Lab_DataBaseLocation.Borders.BottomWidth = 1;
            this.Lab_DataBaseLocation.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_DataBaseLocation.Borders.LeftVisible = false;
            this.Lab_DataBaseLocation.Borders.LeftWidth = 1;
            this.Lab_DataBaseLocation.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_DataBaseLocation.Borders.RightVisible = false;
            this.Lab_DataBaseLocation.Borders.RightWidth = 1;
            this.Lab_DataBaseLocation.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_DataBaseLocation.Borders.TopVisible = false;
            this.Lab_DataBaseLocation.Borders.TopWidth = 1;
            this.Lab_DataBaseLocation.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DataBaseLocation.BorderWidth = 1;
            this.Lab_DataBaseLocation.Checkable = false;
            this.Lab_DataBaseLocation.Checked = false;
            this.Lab_DataBaseLocation.CheckedText = "";
            this.Lab_DataBaseLocation.CheckedToolTip = "";
            this.Lab_DataBaseLocation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_DataBaseLocation.ForeColor = System.Drawing.Color.Black;
            this.Lab_DataBaseLocation.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_DataBaseLocation.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_DataBaseLocation.GradientBackground.Enabled = false;
            this.Lab_DataBaseLocation.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_DataBaseLocation.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_DataBaseLocation.Image = null;
            this.Lab_DataBaseLocation.Image2TextSpacing = 0;
            this.Lab_DataBaseLocation.ImageBlink = false;
            this.Lab_DataBaseLocation.ImageBlinkInterval = 700;
            this.Lab_DataBaseLocation.LinkActive = false;
            this.Lab_DataBaseLocation.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_DataBaseLocation.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_DataBaseLocation.Location = new System.Drawing.Point(166, 65);
            this.Lab_DataBaseLocation.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_DataBaseLocation.MiddleHorizontalLine = false;
            this.Lab_DataBaseLocation.Name = "Lab_DataBaseLocation";
            this.Lab_DataBaseLocation.ShowBottomBorder = false;
            this.Lab_DataBaseLocation.ShowLeftBorder = false;
            this.Lab_DataBaseLocation.ShowRightBorder = false;
            this.Lab_DataBaseLocation.ShowTopBorder = false;
            this.Lab_DataBaseLocation.Size = new System.Drawing.Size(397, 69);
            this.Lab_DataBaseLocation.TabIndex = 48;
            this.Lab_DataBaseLocation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_DataBaseLocation.TextBlink = false;
            this.Lab_DataBaseLocation.TextBlinkInterval = 700;
            this.Lab_DataBaseLocation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_DataBaseLocation.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_DataBaseLocation.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_DataBaseLocation.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_DataBaseLocation.TextShadowDepth = 1;
            this.Lab_DataBaseLocation.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_DataBaseLocation.UnCheckedToolTip = "";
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
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 15F);
            this.labelPlus1.ForeColor = System.Drawing.Color.SteelBlue;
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
            this.labelPlus1.Location = new System.Drawing.Point(166, 14);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(397, 51);
            this.labelPlus1.TabIndex = 47;
            this.labelPlus1.Text = "Nous vous informons que votre base de données est stockée dans le répertoire :";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus1.TextShadowDepth = 1;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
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
            this.simpleImage1.Size = new System.Drawing.Size(140, 128);
            this.simpleImage1.TabIndex = 20;
            // 
            // labelPlus2
            // 
            this.labelPlus2.AutoSlide = false;
            this.labelPlus2.AutoSlideLatentTime = 200;
            this.labelPlus2.AutoSlideSpeed = 10;
            this.labelPlus2.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomVisible = false;
            this.labelPlus2.Borders.BottomWidth = 1;
            this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.LeftVisible = false;
            this.labelPlus2.Borders.LeftWidth = 1;
            this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.RightVisible = false;
            this.labelPlus2.Borders.RightWidth = 1;
            this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.TopVisible = false;
            this.labelPlus2.Borders.TopWidth = 1;
            this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Checkable = false;
            this.labelPlus2.Checked = false;
            this.labelPlus2.CheckedText = "";
            this.labelPlus2.CheckedToolTip = "";
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelPlus2.ForeColor = System.Drawing.Color.Red;
            this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus2.GradientBackground.Enabled = false;
            this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus2.Image = null;
            this.labelPlus2.Image2TextSpacing = 0;
            this.labelPlus2.ImageBlink = false;
            this.labelPlus2.ImageBlinkInterval = 700;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(166, 134);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.MiddleHorizontalLine = false;
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(318, 23);
            this.labelPlus2.TabIndex = 49;
            this.labelPlus2.Text = "ATTENTION : Ne supprimez pas ce répertoire.";
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelPlus2.TextShadowDepth = 1;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus2.UnCheckedToolTip = "";
            // 
            // DataBaseLocationInfoMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(587, 211);
            this.Controls.Add(this.labelPlus2);
            this.Controls.Add(this.Lab_DataBaseLocation);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.simpleImage1);
            this.Controls.Add(this.Pan_Bottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBaseLocationInfoMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Message important";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
