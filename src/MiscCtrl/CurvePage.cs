/*
 * Paints a decorative page inside a Panel: an inner rectangle in the page colour inset by a margin
 * on every side, then a radial glow over it. After that come BackColor masks under each border, an
 * optional triangular mask at the top-right, corner bitmaps drawn at their own size, and border
 * bitmaps tiled along the strips between the corners. Every optional piece is skipped when its
 * bitmap property is null. Each property setter stores its value and calls Refresh, which repaints
 * at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class CurvePage : System.Windows.Forms.Panel
    {
        /// <summary>
        /// The control cannot take focus. BackColor, set to Silver here, is the colour every mask
        /// in OnPaint fills with, so changing BackColor changes the masks too.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            base.SuspendLayout();

            this.BackColor = Color.Silver;
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "CurvePage";
            this.Size = new Size(150, 250);

            base.ResumeLayout(false);
        }

        /// <summary>
        /// PageColor is both the inner fill and the fully transparent colour at the edge of the
        /// glow.
        /// </summary>
        private Color _PageColor = Color.FromArgb(240, 240, 240);
        private Color _GlowColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Length of both legs of the top-right triangular mask.
        /// </summary>
        private int _CurveWidth = 50;
        /// <summary>
        /// Inset from every control edge, shared by the fill, the masks, the corners and the
        /// strips.
        /// </summary>
        private int _BorderMargin = 50;

        private Bitmap _ImageTopLeftCorner = null;
        private Bitmap _ImageTopRightCorner = null;
        private Bitmap _ImageBottomLeftCorner = null;
        private Bitmap _ImageBottomRightCorner = null;
        private Bitmap _ImageTopBorder = null;
        private Bitmap _ImageBottomBorder = null;
        private Bitmap _ImageLeftBorder = null;
        private Bitmap _ImageRightBorder = null;

        /// <summary>
        /// Refresh repaints synchronously, so setting several properties in a row paints once per
        /// assignment.
        /// </summary>
        public Color PageColor
        {
            get
            {
                return _PageColor;
            }
            set
            {
                _PageColor = value;
                this.Refresh();
            }
        }

        public Color GlowColor
        {
            get
            {
                return _GlowColor;
            }
            set
            {
                _GlowColor = value;
                this.Refresh();
            }
        }

        public int CurveWidth
        {
            get
            {
                return _CurveWidth;
            }
            set
            {
                _CurveWidth = value;
                this.Refresh();
            }
        }

        public int BorderMargin
        {
            get
            {
                return _BorderMargin;
            }
            set
            {
                _BorderMargin = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopLeftCorner
        {
            get
            {
                return _ImageTopLeftCorner;
            }
            set
            {
                _ImageTopLeftCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopRightCorner
        {
            get
            {
                return _ImageTopRightCorner;
            }
            set
            {
                _ImageTopRightCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomLeftCorner
        {
            get
            {
                return _ImageBottomLeftCorner;
            }
            set
            {
                _ImageBottomLeftCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomRightCorner
        {
            get
            {
                return _ImageBottomRightCorner;
            }
            set
            {
                _ImageBottomRightCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopBorder
        {
            get
            {
                return _ImageTopBorder;
            }
            set
            {
                _ImageTopBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomBorder
        {
            get
            {
                return _ImageBottomBorder;
            }
            set
            {
                _ImageBottomBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageLeftBorder
        {
            get
            {
                return _ImageLeftBorder;
            }
            set
            {
                _ImageLeftBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageRightBorder
        {
            get
            {
                return _ImageRightBorder;
            }
            set
            {
                _ImageRightBorder = value;
                this.Refresh();
            }
        }

        public CurvePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tiles ABimap into a temporary bitmap the size of ARect, then draws that bitmap at ARect.
        /// The tiling therefore starts at the rectangle's top-left corner and not at the control's
        /// origin. Rectangles with zero or negative width or height are skipped, because a Bitmap
        /// cannot be created with such a size.
        /// </summary>
        private void DrawTextureBrushRect(Graphics e, Bitmap ABimap, Rectangle ARect)
        {
            if (ARect.Width > 0 && ARect.Height > 0)
            {
                Bitmap TmpBimap = new Bitmap(ARect.Width, ARect.Height);
                Graphics TmpGraph = Graphics.FromImage(TmpBimap);

                TmpGraph.FillRectangle(new TextureBrush(ABimap), new Rectangle(0, 0, ARect.Width, ARect.Height));
                e.DrawImage(TmpBimap, ARect);

                TmpBimap.Dispose();
                TmpGraph.Dispose();
            }
        }

        /// <summary>
        /// These helpers let the strip calculations treat a missing corner as zero pixels.
        /// </summary>
        private static int ImgW(Bitmap ABimap)
        {
            return ABimap == null ? 0 : ABimap.Width;
        }

        private static int ImgH(Bitmap ABimap)
        {
            return ABimap == null ? 0 : ABimap.Height;
        }

        /// <summary>
        /// Drawing order matters: later steps paint over earlier ones, so masks cover the glow and
        /// the images cover the masks.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();

            // The width and height are reduced by both margins. With Width 150
            // and margin 50, the fill spans x 50 to 100.
            e.Graphics.FillRectangle(new SolidBrush(this.PageColor), new Rectangle(BorderMargin, BorderMargin, this.Width - (BorderMargin * 2), this.Height - (BorderMargin * 2)));

            using (System.Drawing.Drawing2D.GraphicsPath GPath = new System.Drawing.Drawing2D.GraphicsPath())
            {
                // The ellipse spans from minus half the size to the full size on each axis. With
                // 150x250 it covers x -75 to 150 and y -125 to 250, so its centre is at (75/2,
                // 125/2) = (37.5, 62.5), toward the upper left.
                GPath.AddEllipse(-(this.Width / 2), -(this.Height / 2), this.Width + (this.Width / 2), this.Height + (this.Height / 2));

                using (System.Drawing.Drawing2D.PathGradientBrush PathBrush = new System.Drawing.Drawing2D.PathGradientBrush(GPath))
                {
                    // The glow is opaque GlowColor at the centre and fades to transparent
                    // PageColor at the ellipse edge. The path is not clipped, so the glow also
                    // covers the margin band.
                    PathBrush.CenterColor = Color.FromArgb(255, this.GlowColor);
                    PathBrush.SurroundColors = new Color[] { Color.FromArgb(0, this.PageColor) };

                    e.Graphics.FillPath(PathBrush, GPath);
                }
            }

            // Each mask runs one pixel short of the border image plus the margin. With a top image
            // 10 high and a margin of 50, the mask covers y 0 to 58 and the strip later fills y 50
            // to 59.
            if (ImageTopBorder != null)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, ImageTopBorder.Height - 1 + BorderMargin));
            }
            if (ImageBottomBorder != null)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, this.Height - (ImageBottomBorder.Height - 1) - BorderMargin, this.Width, ImageBottomBorder.Height - 1 + BorderMargin));
            }
            if (ImageLeftBorder != null)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, ImageLeftBorder.Width - 1 + BorderMargin, this.Height));
            }
            // Width 150, right image 10 wide and margin 50 give a mask starting at x 150 - 9 - 50
            // = 91 with a width of 60.
            if (ImageRightBorder != null)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(this.Width - (ImageRightBorder.Width - 1) - BorderMargin, 0, ImageRightBorder.Width + BorderMargin, this.Height - 1));
            }

            if (ImageTopRightCorner != null)
            {
                // The four points close a right triangle. With width 150, margin 50 and CurveWidth
                // 50 they are (50,50), (100,50), (100,100) and back to (50,50). It is filled
                // before the corner image, which is then drawn over it.
                PointF[] PolyHalfCurverMask = { new PointF(this.Width - BorderMargin - CurveWidth, BorderMargin),
                                                new PointF(this.Width - BorderMargin, BorderMargin),
                                                new PointF(this.Width - BorderMargin, CurveWidth + BorderMargin),
                                                new PointF(this.Width - BorderMargin - CurveWidth, BorderMargin)};

                e.Graphics.FillPolygon(new SolidBrush(this.BackColor), PolyHalfCurverMask);
            }

            // Corner images are drawn at their natural size, each pressed into its own corner of
            // the inset area.
            if (ImageTopLeftCorner != null)
            {
                e.Graphics.DrawImage(ImageTopLeftCorner, BorderMargin, BorderMargin, ImageTopLeftCorner.Width, ImageTopLeftCorner.Height);
            }
            if (ImageTopRightCorner != null)
            {
                e.Graphics.DrawImage(ImageTopRightCorner, this.Width - ImageTopRightCorner.Width - BorderMargin, BorderMargin, ImageTopRightCorner.Width, ImageTopRightCorner.Height);
            }
            if (ImageBottomLeftCorner != null)
            {
                e.Graphics.DrawImage(ImageBottomLeftCorner, BorderMargin, this.Height - ImageBottomLeftCorner.Height - BorderMargin, ImageBottomLeftCorner.Width, ImageBottomLeftCorner.Height);
            }
            if (ImageBottomRightCorner != null)
            {
                e.Graphics.DrawImage(ImageBottomRightCorner, this.Width - ImageBottomRightCorner.Width - BorderMargin, this.Height - ImageBottomRightCorner.Height - BorderMargin, ImageBottomRightCorner.Width, ImageBottomRightCorner.Height);
            }

            // The strip's length is taken from the corner image sizes, so these paths read both
            // matching corner images. A corner image that is null counts as zero size.
            if (ImageLeftBorder != null)
            {
                // The left strip starts below the top-left corner and ends above the bottom-left
                // corner. With height 250, corners 20 high and a margin of 50, it starts at y 70
                // and is 250 - 20 - 20 - 100 = 110 high.
                DrawTextureBrushRect(e.Graphics, ImageLeftBorder, new Rectangle(BorderMargin, BorderMargin + ImgH(ImageTopLeftCorner), ImageLeftBorder.Width, this.Height - ImgH(ImageTopLeftCorner) - ImgH(ImageBottomLeftCorner) - (BorderMargin * 2)));
            }
            if (ImageRightBorder != null)
            {
                DrawTextureBrushRect(e.Graphics, ImageRightBorder, new Rectangle(this.Width - ImageRightBorder.Width - BorderMargin, BorderMargin + ImgH(ImageTopRightCorner), ImageRightBorder.Width, this.Height - ImgH(ImageTopRightCorner) - ImgH(ImageBottomRightCorner) - (BorderMargin * 2)));
            }
            if (ImageTopBorder != null)
            {
                // The top strip fits between the two top corners. With width 150, corners 20 wide
                // and a margin of 50, its width is 150 - 40 - 100 = 10, starting at x 70. One more
                // pixel of corners or margin on each side makes it empty, and it is then skipped.
                DrawTextureBrushRect(e.Graphics, ImageTopBorder, new Rectangle(BorderMargin + ImgW(ImageTopLeftCorner), BorderMargin, this.Width - ImgW(ImageTopLeftCorner) - ImgW(ImageTopRightCorner) - (BorderMargin * 2), ImageTopBorder.Height));
            }
            if (ImageBottomBorder != null)
            {
                DrawTextureBrushRect(e.Graphics, ImageBottomBorder, new Rectangle(BorderMargin + ImgW(ImageBottomLeftCorner), this.Height - ImageBottomBorder.Height - BorderMargin, this.Width - ImgW(ImageBottomLeftCorner) - ImgW(ImageBottomRightCorner) - (BorderMargin * 2), ImageBottomBorder.Height));
            }

            this.ResumeLayout(true);
        }
    }
}
