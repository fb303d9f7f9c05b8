/*
 * Shows the progress of a printing run. The caller sets Max, then calls RefreshProgress with each
 * document's number, which moves the bar, rewrites the "Document n sur Max" label and repaints.
 * The Cancel button only raises the public Cancel flag, which the printing code must poll.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using MiscCtrl;

#endregion

namespace CommonForm
{
    public class PrintProgressMsg : Form
    {
        private System.Windows.Forms.ToolTip ToolTips;
        private System.Windows.Forms.ContextMenuStrip MenuStrip_Grid_Estimate;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private SimpleImage simpleImage1;
        private LabelPlus Lab_Info;
        public System.Windows.Forms.ProgressBar ProgressBar;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private LabelPlus labelPlus1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool Cancel = false;
        /// <summary>
        /// Copied into ProgressBar.Maximum on every RefreshProgress, so set it before the first
        /// call.
        /// </summary>
        public int Max = 1;

        public PrintProgressMsg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }




        private void Enter_Load(object sender, EventArgs e)
        {
        }

        public void RefreshProgress(int AValue)
        {
            // Maximum is assigned before Value because ProgressBar throws
            // ArgumentOutOfRangeException when Value falls outside Minimum..Maximum. For example,
            // Max 10 and AValue 3 gives a third-full bar and "Document 3 sur 10".
            ProgressBar.Maximum = Max;
            ProgressBar.Value = AValue;
            Lab_Info.Text = @"Document " + AValue + @" sur " + Max;
            // Repaints synchronously, so the form updates even while the calling loop keeps the UI
            // thread busy.
            this.Refresh();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Printing does not stop here.
            Cancel = true;
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintProgressMsg));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.Lab_Info = new MiscCtrl.LabelPlus();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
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
            // ProgressBar
            // 
            this.ProgressBar.BackColor = System.Drawing.Color.White;
            this.ProgressBar.ForeColor = System.Drawing.Color.Black;
            this.ProgressBar.Location = new System.Drawing.Point(33, 129);
            this.ProgressBar.Maximum = 3;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(322, 15);
            this.ProgressBar.Step = 1;
            this.ProgressBar.TabIndex = 48;
            this.ProgressBar.Value = 1;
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
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 18F);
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
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(121, 29);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(269, 34);
            this.labelPlus1.TabIndex = 195;
            this.labelPlus1.Text = "Impression en cours ...\r\n";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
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
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 15;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 4;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Btn_Cancel.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 10;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(129, 164);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Cancel.Size = new System.Drawing.Size(130, 33);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 194;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = -3;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 1;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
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
            this.simpleImage1.Location = new System.Drawing.Point(17, 23);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Opacity = 100;
            this.simpleImage1.Size = new System.Drawing.Size(80, 80);
            this.simpleImage1.TabIndex = 20;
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
            this.Lab_Info.Font = new System.Drawing.Font("Arial", 14F);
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
            this.Lab_Info.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.Lab_Info.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Info.Location = new System.Drawing.Point(122, 65);
            this.Lab_Info.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.MiddleHorizontalLine = false;
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.ShowBottomBorder = false;
            this.Lab_Info.ShowLeftBorder = false;
            this.Lab_Info.ShowRightBorder = false;
            this.Lab_Info.ShowTopBorder = false;
            this.Lab_Info.Size = new System.Drawing.Size(268, 22);
            this.Lab_Info.TabIndex = 47;
            this.Lab_Info.Text = "Document 1 sur 10\r\n";
            this.Lab_Info.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Info.TextBlink = false;
            this.Lab_Info.TextBlinkInterval = 700;
            this.Lab_Info.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Info.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Info.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Info.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Info.TextShadowDepth = 1;
            this.Lab_Info.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Info.UnCheckedToolTip = "";
            // 
            // PrintProgressMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(388, 211);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.simpleImage1);
            this.Controls.Add(this.Lab_Info);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintProgressMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progression de l\'impression";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
