using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using CommonLib;
using SplashLib;
using AppLib;
using Font = System.Drawing.Font;
using Application = System.Windows.Forms.Application;

namespace CommonForm
{
    public partial class Splash : Form, ISplashForm
    {

        public Splash()
        {
            InitializeComponent();
        }

        #region ISplashForm Membres

        /// <summary>
        /// Empty body: the value is accepted and discarded, like every other ISplashForm setter
        /// below.
        /// </summary>
        void ISplashForm.SetGaugeMin(int _Value)
        {
        }

        void ISplashForm.SetGaugeMax(int _Value)
        {
        }

        void ISplashForm.SetGaugeValue(int _Value)
        {
        }

        void ISplashForm.SetGaugeUpdateMin(int _Value)
        {
        }

        void ISplashForm.SetGaugeUpdateMax(int _Value)
        {
        }

        void ISplashForm.SetGaugeUpdateValue(int _Value)
        {
        }

        void ISplashForm.SetInfoText(string _Value)
        {
        }

        #endregion

        private void Splash_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the text twice, shadow first so the real text lands on top. The shadow is shifted
        /// ShadowDepth pixels right and down; for example, depth 2 on a rect at (0,45) draws it at
        /// (2,47). Its colour comes from ChangeContrastColor, with alpha set to ShadowIntensity.
        /// </summary>
        private void DrawText(Graphics gfx, String AText, Font AFont, Color AColor, Rectangle ATextRect, StringAlignment AStringAlignment, int ShadowDepth, int ShadowIntensity)
        {
            gfx.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            StringFormat AStringFormat = new StringFormat();
            AStringFormat.Alignment = AStringAlignment;
            AStringFormat.Trimming = StringTrimming.EllipsisCharacter;
            Rectangle TextRectShadow = new Rectangle(ATextRect.X + ShadowDepth,
                                                        ATextRect.Y + ShadowDepth,
                                                        ATextRect.Width,
                                                        ATextRect.Height);
            gfx.DrawString(AText,
                            GfxLib.Text.AdjustToNormalFontSize(gfx, AFont),
                            new SolidBrush(Color.FromArgb(ShadowIntensity, GfxLib.Misc.ChangeContrastColor(AColor, -255))),
                            TextRectShadow,
                            AStringFormat);
            gfx.DrawString(AText,
                            GfxLib.Text.AdjustToNormalFontSize(gfx, AFont),
                            new SolidBrush(AColor),
                            ATextRect,
                            AStringFormat);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics Gfx = e.Graphics;
            Gfx.CompositingQuality = CompositingQuality.HighQuality;
            Gfx.SmoothingMode = SmoothingMode.AntiAlias;
            Gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();

            // Img_Label is invisible as a control, so its image appears only through this call, at
            // a slightly different offset from the control's designer location.
            Gfx.DrawImage(Img_Label.Image, new Rectangle(126, 17, 280, 120));

            Gfx.DrawImage(Resources.GetImageResource("Resources.picto.png"),
                new Rectangle(0, 0, 155, 155));
            // All three lines are right-aligned in 385-pixel-wide rects, so their right edges line
            // up. They stack at y = 45, 70 and 95, and overlong text ends with an ellipsis.
            DrawText(Gfx, SoftwareDesc.SoftName, new Font("Arial", 13, FontStyle.Bold),
                        Color.Black, new Rectangle(0, 45, 385, 150), 
                        StringAlignment.Far, 2, 50);

            DrawText(Gfx, SoftwareDesc.GetCopyrightString(), new Font("Arial", 8, FontStyle.Regular),
                        Color.Black, new Rectangle(0, 70, 385, 150),
                        StringAlignment.Far, 1, 50);
            DrawText(Gfx, "Version " + SoftwareDesc.GetShortVersionString(), new Font("Arial", 10, FontStyle.Bold),
                        Color.Black, new Rectangle(0, 95, 385, 150),
                        StringAlignment.Far, 1, 50);

            this.ResumeLayout();
        }

        private void Splash_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on the UI thread during startup, so the label would not repaint without pumping
        /// pending messages here.
        /// </summary>
        public void ShowString(string _Text)
        {
            Lab_Message.Text = _Text;
            Application.DoEvents();
            Application.DoEvents();
        }

    }
}
