/*
 * Borderless, topmost, semi-transparent "please wait" box with a fixed caption and an optional
 * extra message. StartPosition is Manual, so the caller must place it. The Application.DoEvents
 * calls let pending window messages, including paints, run while the caller keeps the UI thread
 * busy.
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
    public class Wait : System.Windows.Forms.Form
    {
        private MiscCtrl.LabelPlus Lab_Message;
        private MiscCtrl.LabelPlus labelPlus1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown. Lab_Message has no
        /// designer text, so leaving this empty leaves that line blank.
        /// </summary>
        public string Message = string.Empty;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Wait()
        {
            Application.DoEvents();
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            Application.DoEvents();
            // The timer has a 1 ms interval, and its first tick stops it again.
            timer1.Start();
        }

        private void List_Load(object sender, System.EventArgs e)
        {
			// A null Message is not equal to string.Empty, so it is still assigned.
			if(Message != string.Empty)
				Lab_Message.Text = Message;
			Application.DoEvents();
			// Raises opacity from the designer value of 0.2 once the form loads.
			Opacity = 0.8;
			Application.DoEvents();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Stop();
        }

        private void Wait_Shown(object sender, EventArgs e)
        {
            
        }

        private void Wait_Activated(object sender, EventArgs e)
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
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.Lab_Message = new MiscCtrl.LabelPlus();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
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
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 9F);
            this.labelPlus1.ForeColor = System.Drawing.Color.White;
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
            this.labelPlus1.Location = new System.Drawing.Point(0, 60);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(279, 30);
            this.labelPlus1.TabIndex = 91;
            this.labelPlus1.Text = "Quelques instants, SVP ...";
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
            this.Lab_Message.Location = new System.Drawing.Point(0, 35);
            this.Lab_Message.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.MiddleHorizontalLine = false;
            this.Lab_Message.Name = "Lab_Message";
            this.Lab_Message.ShowBottomBorder = false;
            this.Lab_Message.ShowLeftBorder = false;
            this.Lab_Message.ShowRightBorder = false;
            this.Lab_Message.ShowTopBorder = false;
            this.Lab_Message.Size = new System.Drawing.Size(279, 30);
            this.Lab_Message.TabIndex = 90;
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
            // timer1
            //
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // Wait
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(279, 124);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.Lab_Message);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wait";
            this.Opacity = 0.2;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Wait_Activated);
            this.Load += new System.EventHandler(this.List_Load);
            this.Shown += new System.EventHandler(this.Wait_Shown);
            this.ResumeLayout(false);

        }
		#endregion

    }
}
