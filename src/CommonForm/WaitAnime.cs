/*
 * Variant of the wait box in which an animated control sits above the message label. Opacity is
 * fixed at 0.9 and no DoEvents calls are made. StartPosition is Manual, so the caller positions
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Saraff.Twain;

namespace CommonForm
{
    /// <summary>
    /// Description résumée de Wait.
    /// </summary>
    public class WaitAnime : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ContextMenuStrip MenuStrip_Grid_Estimate;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private MiscCtrl.LabelPlus Lab_Message;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private MiscCtrl.WaitAnimCtrl waitAnimCtrl1;
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown. Leaving it empty keeps
        /// the designer text "Quelques instants, SVP ...".
        /// </summary>
        public string Message = string.Empty;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WaitAnime()
        {
            InitializeComponent();
        }

        private void List_Load(object sender, System.EventArgs e)
        {
            if (Message != string.Empty)
                Lab_Message.Text = Message;
        }

        /// <summary>
        /// The timer is enabled in the designer with a 1 ms interval and is never stopped, so this
        /// empty handler keeps being called.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
				if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitAnime));
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.waitAnimCtrl1 = new MiscCtrl.WaitAnimCtrl();
            this.Lab_Message = new MiscCtrl.LabelPlus();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(123, 25);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(31, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 89;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panel1.Controls.Add(this.waitAnimCtrl1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.Lab_Message);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 124);
            this.panel1.TabIndex = 91;
            // 
            // waitAnimCtrl1
            // 
            this.waitAnimCtrl1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.waitAnimCtrl1.FastSpeed = 3;
            this.waitAnimCtrl1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitAnimCtrl1.Location = new System.Drawing.Point(0, 25);
            this.waitAnimCtrl1.Name = "waitAnimCtrl1";
            this.waitAnimCtrl1.ShapeColor = System.Drawing.Color.White;
            this.waitAnimCtrl1.ShapeSize = new System.Drawing.Size(5, 5);
            this.waitAnimCtrl1.Size = new System.Drawing.Size(279, 19);
            this.waitAnimCtrl1.SlowSpeed = 1;
            this.waitAnimCtrl1.SlowZoneWidth = 100;
            this.waitAnimCtrl1.StartShapesSpace = 50;
            this.waitAnimCtrl1.TabIndex = 91;
            this.waitAnimCtrl1.TabStop = false;
            // 
            // Lab_Message
            // 
            this.Lab_Message.AutoSlide = false;
            this.Lab_Message.AutoSlideLatentTime = 200;
            this.Lab_Message.AutoSlideSpeed = 10;
            this.Lab_Message.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Message.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.BottomVisible = false;
            this.Lab_Message.Borders.BottomWidth = 1;
            this.Lab_Message.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.LeftVisible = false;
            this.Lab_Message.Borders.LeftWidth = 1;
            this.Lab_Message.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.RightVisible = false;
            this.Lab_Message.Borders.RightWidth = 1;
            this.Lab_Message.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.TopVisible = false;
            this.Lab_Message.Borders.TopWidth = 1;
            this.Lab_Message.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.BorderWidth = 1;
            this.Lab_Message.Checkable = false;
            this.Lab_Message.Checked = false;
            this.Lab_Message.CheckedText = "";
            this.Lab_Message.CheckedToolTip = "";
            this.Lab_Message.Font = new System.Drawing.Font("Arial", 12F);
            this.Lab_Message.ForeColor = System.Drawing.Color.White;
            this.Lab_Message.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Message.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Message.GradientBackground.Enabled = false;
            this.Lab_Message.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Message.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Message.Image = null;
            this.Lab_Message.Image2TextSpacing = 0;
            this.Lab_Message.ImageBlink = false;
            this.Lab_Message.ImageBlinkInterval = 700;
            this.Lab_Message.LinkActive = false;
            this.Lab_Message.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Message.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Message.Location = new System.Drawing.Point(0, 47);
            this.Lab_Message.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.MiddleHorizontalLine = false;
            this.Lab_Message.Name = "Lab_Message";
            this.Lab_Message.ShowBottomBorder = false;
            this.Lab_Message.ShowLeftBorder = false;
            this.Lab_Message.ShowRightBorder = false;
            this.Lab_Message.ShowTopBorder = false;
            this.Lab_Message.Size = new System.Drawing.Size(279, 77);
            this.Lab_Message.TabIndex = 90;
            this.Lab_Message.Text = "Quelques instants, SVP ...";
            this.Lab_Message.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Message.TextBlink = false;
            this.Lab_Message.TextBlinkInterval = 700;
            this.Lab_Message.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Message.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Message.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Message.TextShadowDepth = 1;
            this.Lab_Message.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Message.UnCheckedToolTip = "";
            // 
            // WaitAnime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(279, 124);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitAnime";
            this.Opacity = 0.9;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.List_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
