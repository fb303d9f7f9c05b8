/*
 * Draws a soft drop shadow that fills the control. OnPaint asks DrawShadow for a bitmap exactly
 * the size of the control. DrawShadow strokes a rectangle outline in a nearly transparent version
 * of the shadow color, then stamps that outline at every offset across the blur size, so
 * overlapping copies build up opacity. Setting ShadowColor or ShadowWidth repaints at once.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
    public partial class ShadowShape : UserControl
    {
        private Color _ShadowColor = Color.Gray;
        /// <summary>
        /// Shadow width in pixels, used both as the blur offset range and as how much the source
        /// outline is shrunk so the result fits the control.
        /// </summary>
        private int _ShadowWidth = 5;

        public ShadowShape()
        {
            InitializeComponent();

            this.TabStop = false;
        }

        public Color ShadowColor
        {
            get
            {
                return _ShadowColor;
            }
            set
            {
                _ShadowColor = value;
                // Refresh repaints synchronously instead of only invalidating, so the new color
                // shows immediately.
                this.Refresh();
            }
        }
        public int ShadowWidth
        {
            get
            {
                return _ShadowWidth;
            }
            set
            {
                _ShadowWidth = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Returns a new bitmap of (AWidth + blurSize.Width) by (AHeight + blurSize.Height) that
        /// the caller must dispose; for example, 95x45 with a 5x5 blur gives a 100x50 image built
        /// from 36 stamped copies.
        /// </summary>
        public static Image DrawShadow(Color ShadowColor, Size blurSize, int AWidth, int AHeight)
        {
            Bitmap OutImg = null;
            using (Graphics a = Graphics.FromHwnd(System.IntPtr.Zero))
            {
                using (Bitmap Img = new Bitmap(AWidth, AHeight))
                {
                    using (Graphics g = Graphics.FromImage(Img as Image))
                    {
                        // Alpha 16 keeps each stroke faint, so darkness comes from how many
                        // shifted copies overlap at a pixel.
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(16, ShadowColor.R, ShadowColor.G, ShadowColor.B)))
                        {
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.InterpolationMode = InterpolationMode.HighQualityBilinear;

                            // The pen is as wide as the blur and is centered on the bitmap's
                            // border, so part of the stroke falls outside the bitmap and is
                            // clipped.
                            g.DrawRectangle(new Pen(brush.Color, blurSize.Width), new Rectangle(0, 0, AWidth, AHeight));

                            OutImg = new Bitmap(Img.Width + blurSize.Width, Img.Height + blurSize.Height);

                            using (Graphics g2 = Graphics.FromImage(OutImg as Image))
                            {
                                g2.SmoothingMode = SmoothingMode.HighQuality;
                                g2.InterpolationMode = InterpolationMode.HighQualityBilinear;

                                // Both bounds are inclusive, giving (Width + 1) * (Height + 1)
                                // copies.
                                for (int x = 0; x <= blurSize.Width; x++)
                                    for (int y = 0; y <= blurSize.Height; y++)
                                        g2.DrawImageUnscaled(Img as Image, x, y);
                            }
                        }
                    }
                }
            }
            return OutImg;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.SuspendLayout();
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The guard keeps the source size positive; with a 100x50 control and ShadowWidth 5,
            // the source is 95x45 and the shadow comes back at 100x50.
            if (this.Width > ShadowWidth && this.Height > ShadowWidth)
                using (Image shadow = DrawShadow(_ShadowColor, new Size(ShadowWidth, ShadowWidth), this.Width - ShadowWidth, this.Height - ShadowWidth))
                    e.Graphics.DrawImage(shadow, new Point(0, 0));
            base.ResumeLayout(true);
        }
    }
}
