namespace CommonForm
{
    partial class Splash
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.Img_Label = new System.Windows.Forms.PictureBox();
            this.Lab_Message = new MiscCtrl.LabelPlus();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Label)).BeginInit();
            this.SuspendLayout();
            // 
            // Img_Label
            // 
            this.Img_Label.ErrorImage = null;
            this.Img_Label.Image = ((System.Drawing.Image)(resources.GetObject("Img_Label.Image")));
            this.Img_Label.InitialImage = null;
            this.Img_Label.Location = new System.Drawing.Point(131, 20);
            this.Img_Label.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Img_Label.Name = "Img_Label";
            this.Img_Label.Size = new System.Drawing.Size(280, 120);
            this.Img_Label.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Img_Label.TabIndex = 3;
            this.Img_Label.TabStop = false;
            this.Img_Label.Visible = false;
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
            this.Lab_Message.BorderWidth = 1;
            this.Lab_Message.Checkable = false;
            this.Lab_Message.Checked = false;
            this.Lab_Message.CheckedText = "";
            this.Lab_Message.CheckedToolTip = "";
            this.Lab_Message.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Message.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_Message.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Message.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Message.GradientBackground.Enabled = false;
            this.Lab_Message.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Message.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Message.LinkActive = false;
            this.Lab_Message.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Message.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Message.Location = new System.Drawing.Point(157, 115);
            this.Lab_Message.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.Name = "Lab_Message";
            this.Lab_Message.ShowBottomBorder = false;
            this.Lab_Message.ShowLeftBorder = false;
            this.Lab_Message.ShowRightBorder = false;
            this.Lab_Message.ShowTopBorder = false;
            this.Lab_Message.Size = new System.Drawing.Size(230, 12);
            this.Lab_Message.TabIndex = 91;
            this.Lab_Message.TextAlignment = System.Drawing.ContentAlignment.BottomLeft;
            this.Lab_Message.TextBlink = false;
            this.Lab_Message.TextBlinkInterval = 700;
            this.Lab_Message.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Message.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.Lab_Message.TextShadowDepth = 1;
            this.Lab_Message.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Message.UnCheckedToolTip = "";
            // 
            // Splash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(419, 175);
            this.Controls.Add(this.Lab_Message);
            this.Controls.Add(this.Img_Label);
            this.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "Splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fSplash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.Click += new System.EventHandler(this.Splash_Click);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Label)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox Img_Label;
        private MiscCtrl.LabelPlus Lab_Message;
    }
}
