/*
 * Builds the update control's designer layout. It holds an update button that is docked to fill
 * and hidden until a newer version is found, a waiting picture, an animation and a status label. A
 * one-second timer polls for the end of the background check. Dispose frees the components
 * container, which owns the tooltip and the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MiscCtrl
{
    partial class UpdateVersionBtnCtrl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateVersionBtnCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Update = new MiscCtrl.WebFlatBtn();
            this.Img_Wait = new System.Windows.Forms.PictureBox();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.Lab_cb = new MiscCtrl.LabelPlus();
            this.waitAnimCtrl1 = new MiscCtrl.WaitAnimCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Wait)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Update
            // 
            this.Btn_Update.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Update.BackColor = System.Drawing.Color.YellowGreen;
            this.Btn_Update.BlinkHideImage = true;
            this.Btn_Update.BlinkImage = true;
            this.Btn_Update.BlinkInterval = 700;
            this.Btn_Update.BlinkText = false;
            this.Btn_Update.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Update.Borders.BottomVisible = false;
            this.Btn_Update.Borders.BottomWidth = 1;
            this.Btn_Update.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Update.Borders.LeftVisible = false;
            this.Btn_Update.Borders.LeftWidth = 1;
            this.Btn_Update.Borders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Update.Borders.RightVisible = false;
            this.Btn_Update.Borders.RightWidth = 1;
            this.Btn_Update.Borders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Update.Borders.TopVisible = false;
            this.Btn_Update.Borders.TopWidth = 1;
            this.Btn_Update.ClickBackColor = System.Drawing.Color.YellowGreen;
            this.Btn_Update.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Update.ClickBorders.BottomVisible = false;
            this.Btn_Update.ClickBorders.BottomWidth = 1;
            this.Btn_Update.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Update.ClickBorders.LeftVisible = false;
            this.Btn_Update.ClickBorders.LeftWidth = 1;
            this.Btn_Update.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Update.ClickBorders.RightVisible = false;
            this.Btn_Update.ClickBorders.RightWidth = 1;
            this.Btn_Update.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Update.ClickBorders.TopVisible = false;
            this.Btn_Update.ClickBorders.TopWidth = 1;
            this.Btn_Update.ClickImage = null;
            this.Btn_Update.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.ClickImageOpacity = 100;
            this.Btn_Update.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Update.ClickTextFont = null;
            this.Btn_Update.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Update.DisabledBackColor = System.Drawing.Color.Silver;
            this.Btn_Update.DisabledImageGrayScale = -100;
            this.Btn_Update.DisabledTextOpacity = 100;
            this.Btn_Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Update.ForeColor = System.Drawing.Color.White;
            this.Btn_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Update.Image")));
            this.Btn_Update.Image2TextSpacing = 5;
            this.Btn_Update.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.ImageOpacity = 100;
            this.Btn_Update.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Update.Location = new System.Drawing.Point(0, 0);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.OverBackColor = System.Drawing.Color.YellowGreen;
            this.Btn_Update.OverBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Update.OverBorders.BottomVisible = false;
            this.Btn_Update.OverBorders.BottomWidth = 1;
            this.Btn_Update.OverBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Update.OverBorders.LeftVisible = false;
            this.Btn_Update.OverBorders.LeftWidth = 1;
            this.Btn_Update.OverBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Update.OverBorders.RightVisible = false;
            this.Btn_Update.OverBorders.RightWidth = 1;
            this.Btn_Update.OverBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Update.OverBorders.TopVisible = false;
            this.Btn_Update.OverBorders.TopWidth = 1;
            this.Btn_Update.OverImage = null;
            this.Btn_Update.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.OverImageOpacity = 100;
            this.Btn_Update.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Update.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Update.OverTextFont = null;
            this.Btn_Update.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.Size = new System.Drawing.Size(230, 24);
            this.Btn_Update.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Update.TabIndex = 299;
            this.Btn_Update.TabStop = false;
            this.Btn_Update.Text = "Une mise à jour est disponible";
            this.Btn_Update.Text2 = "";
            this.Btn_Update.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Update.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_Update.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_Update.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_Update.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Update.Text2ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.Text2ShadowDepth = 0;
            this.Btn_Update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Update.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Update.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Update.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Update.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Update, "Cliquez-ici pour télécharger et \r\ninstaller la nouvelle version ");
            this.Btn_Update.Visible = false;
            this.Btn_Update.Click += new System.EventHandler(this.Click);
            // 
            // Img_Wait
            // 
            this.Img_Wait.BackColor = System.Drawing.Color.Transparent;
            this.Img_Wait.ErrorImage = ((System.Drawing.Image)(resources.GetObject("Img_Wait.ErrorImage")));
            this.Img_Wait.Image = ((System.Drawing.Image)(resources.GetObject("Img_Wait.Image")));
            this.Img_Wait.InitialImage = ((System.Drawing.Image)(resources.GetObject("Img_Wait.InitialImage")));
            this.Img_Wait.Location = new System.Drawing.Point(5, 3);
            this.Img_Wait.Name = "Img_Wait";
            this.Img_Wait.Size = new System.Drawing.Size(220, 19);
            this.Img_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Img_Wait.TabIndex = 267;
            this.Img_Wait.TabStop = false;
            this.Img_Wait.Visible = false;
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Interval = 1000;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Refresh_Tick);
            // 
            // Lab_cb
            // 
            this.Lab_cb.AutoSlide = false;
            this.Lab_cb.AutoSlideLatentTime = 200;
            this.Lab_cb.AutoSlideSpeed = 10;
            this.Lab_cb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lab_cb.BorderColor = System.Drawing.Color.Gray;
            this.Lab_cb.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_cb.Borders.BottomVisible = false;
            this.Lab_cb.Borders.BottomWidth = 1;
            this.Lab_cb.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_cb.Borders.LeftVisible = false;
            this.Lab_cb.Borders.LeftWidth = 1;
            this.Lab_cb.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_cb.Borders.RightVisible = false;
            this.Lab_cb.Borders.RightWidth = 1;
            this.Lab_cb.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_cb.Borders.TopVisible = false;
            this.Lab_cb.Borders.TopWidth = 1;
            this.Lab_cb.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_cb.BorderWidth = 1;
            this.Lab_cb.Checkable = false;
            this.Lab_cb.Checked = false;
            this.Lab_cb.CheckedText = "";
            this.Lab_cb.CheckedToolTip = "";
            this.Lab_cb.Font = new System.Drawing.Font("Arial", 6F);
            this.Lab_cb.ForeColor = System.Drawing.Color.DarkGray;
            this.Lab_cb.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_cb.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_cb.GradientBackground.Enabled = false;
            this.Lab_cb.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_cb.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_cb.Image = null;
            this.Lab_cb.Image2TextSpacing = 0;
            this.Lab_cb.ImageBlink = false;
            this.Lab_cb.ImageBlinkInterval = 700;
            this.Lab_cb.LinkActive = false;
            this.Lab_cb.LinkFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Lab_cb.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_cb.Location = new System.Drawing.Point(0, 14);
            this.Lab_cb.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_cb.MiddleHorizontalLine = false;
            this.Lab_cb.Name = "Lab_cb";
            this.Lab_cb.ShowBottomBorder = false;
            this.Lab_cb.ShowLeftBorder = false;
            this.Lab_cb.ShowRightBorder = false;
            this.Lab_cb.ShowTopBorder = false;
            this.Lab_cb.Size = new System.Drawing.Size(230, 18);
            this.Lab_cb.TabIndex = 301;
            this.Lab_cb.Text = "recherche s\'il y a des mises à jour disponibles";
            this.Lab_cb.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.Lab_cb.TextBlink = false;
            this.Lab_cb.TextBlinkInterval = 700;
            this.Lab_cb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_cb.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_cb.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_cb.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_cb.TextShadowDepth = 0;
            this.Lab_cb.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_cb.UnCheckedToolTip = "";
            // 
            // waitAnimCtrl1
            // 
            this.waitAnimCtrl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.waitAnimCtrl1.FastSpeed = 3;
            this.waitAnimCtrl1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitAnimCtrl1.Location = new System.Drawing.Point(0, 1);
            this.waitAnimCtrl1.Name = "waitAnimCtrl1";
            this.waitAnimCtrl1.ShapeColor = System.Drawing.Color.CornflowerBlue;
            this.waitAnimCtrl1.ShapeSize = new System.Drawing.Size(5, 5);
            this.waitAnimCtrl1.Size = new System.Drawing.Size(230, 16);
            this.waitAnimCtrl1.SlowSpeed = 1;
            this.waitAnimCtrl1.SlowZoneWidth = 100;
            this.waitAnimCtrl1.StartShapesSpace = 50;
            this.waitAnimCtrl1.TabIndex = 300;
            this.waitAnimCtrl1.TabStop = false;
            // 
            // UpdateVersionBtnCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.Btn_Update);
            this.Controls.Add(this.waitAnimCtrl1);
            this.Controls.Add(this.Lab_cb);
            this.Controls.Add(this.Img_Wait);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "UpdateVersionBtnCtrl";
            this.Size = new System.Drawing.Size(230, 24);
            this.Load += new System.EventHandler(this.Ctrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.PictureBox Img_Wait;
        /// <summary>
        /// Created in the components container, so Dispose stops and frees it with the tooltip.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Refresh;
        private MiscCtrl.WebFlatBtn Btn_Update;
        private MiscCtrl.WaitAnimCtrl waitAnimCtrl1;
        private MiscCtrl.LabelPlus Lab_cb;
    }

}
