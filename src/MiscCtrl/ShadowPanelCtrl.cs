/*
 * Panel that paints up to four shadow bands around a central area from bitmaps supplied by the
 * caller, then an optional filled rectangle in the space the bands leave. Each side has a
 * thickness (its Size, counted only while its Visible flag is set), an optional corner image at
 * each end and an edge image tiled between them. Top and bottom runs span between the left and
 * right bands, while left and right runs fill the height between the top and bottom bands. OnPaint
 * draws top, bottom, left, right, then the rectangle, so later drawing covers earlier drawing
 * where they overlap.
 */
using GfxLib;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class ShadowPanelCtrl : Panel
    {
        /// <summary>
        /// User painting, with all drawing done in WM_PAINT and with double buffering, lets OnPaint
        /// redraw the whole surface without flicker. ResizeRedraw is needed because every band
        /// position is computed from Width and Height.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            this.BackColor = Color.Silver;
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShadowPanelCtrl";
            this.Size = new System.Drawing.Size(90, 22);
            this.ResumeLayout(false);
            this.TabStop = false;
        }

        #region Ombre

        #region Ombre du haut
        /// <summary>
        /// Top band settings. The band is TopShadows pixels tall only while this flag is true. An
        /// intensity of 0 draws the bitmaps as they are; any other value draws the result of
        /// Images.IntensityChange.
        /// </summary>
        [System.ComponentModel.Description("Ombre du haut")] private bool _ShadowTopVisible = false;
        [System.ComponentModel.Description("Intensité de l'ombre du haut")] private int _ShadowTopIntensity = 0;
        /// <summary>
        /// Thickness in pixels reserved for the band, 15 by default. While the band is visible,
        /// this value also fixes where the left and right runs and the rectangle start.
        /// </summary>
        [System.ComponentModel.Description("Taille de l'ombre du haut")] private int _ShadowTopSize = 15;
        [System.ComponentModel.Description("Image de l'ombre du haut")] private Bitmap _ShadowTopImage = null;
        [System.ComponentModel.Description("Image de l'ombre du haut à gauche")] private Bitmap _ShadowTopLeftImage = null;
        [System.ComponentModel.Description("Image de l'ombre du haut à droite")] private Bitmap _ShadowTopRightImage = null;

        /// <summary>
        /// Setters on the shadow and shape properties call Invalidate only in design mode. At run
        /// time the new value is used on the next paint, whatever triggers it.
        /// </summary>
        public bool ShadowTopVisible { get { return _ShadowTopVisible; } set { _ShadowTopVisible = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowTopIntensity { get { return _ShadowTopIntensity; } set { _ShadowTopIntensity = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowTopSize { get { return _ShadowTopSize; } set { _ShadowTopSize = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowTopImage { get { return _ShadowTopImage; } set { _ShadowTopImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowTopLeftImage { get { return _ShadowTopLeftImage; } set { _ShadowTopLeftImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowTopRightImage { get { return _ShadowTopRightImage; } set { _ShadowTopRightImage = value; if (this.DesignMode) Invalidate(); } }
        #endregion

        #region Ombre du bas
        /// <summary>
        /// Bottom band settings mirror the top ones, but the bottom images hang from the top of the
        /// band instead of sitting on its lower edge.
        /// </summary>
        [System.ComponentModel.Description("Ombre du bas")] private bool _ShadowBottomVisible = false;
        [System.ComponentModel.Description("Intensité de l'ombre du bas")] private int _ShadowBottomIntensity = 0;
        [System.ComponentModel.Description("Taille de l'ombre du bas")] private int _ShadowBottomSize = 15;
        [System.ComponentModel.Description("Image de l'ombre du bas")] private Bitmap _ShadowBottomImage = null;
        [System.ComponentModel.Description("Image de l'ombre du haut à gauche")] private Bitmap _ShadowBottomLeftImage = null;
        [System.ComponentModel.Description("Image de l'ombre du haut à droite")] private Bitmap _ShadowBottomRightImage = null;

        public bool ShadowBottomVisible { get { return _ShadowBottomVisible; } set { _ShadowBottomVisible = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowBottomIntensity { get { return _ShadowBottomIntensity; } set { _ShadowBottomIntensity = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowBottomSize { get { return _ShadowBottomSize; } set { _ShadowBottomSize = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowBottomImage { get { return _ShadowBottomImage; } set { _ShadowBottomImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowBottomLeftImage { get { return _ShadowBottomLeftImage; } set { _ShadowBottomLeftImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowBottomRightImage { get { return _ShadowBottomRightImage; } set { _ShadowBottomRightImage = value; if (this.DesignMode) Invalidate(); } }
        #endregion

        #region Ombre de gauche
        /// <summary>
        /// Left band settings. The band is LeftShadows wide. Its images are drawn whenever they are
        /// set, even while ShadowLeftVisible is false; the flag only decides whether the width
        /// counts.
        /// </summary>
        [System.ComponentModel.Description("Ombre de gauche")] private bool _ShadowLeftVisible = false;
        [System.ComponentModel.Description("Intensité de l'ombre de gauche")] private int _ShadowLeftIntensity = 0;
        [System.ComponentModel.Description("Taille de l'ombre de gauche")] private int _ShadowLeftSize = 15;
        [System.ComponentModel.Description("Image de l'ombre de gauche")] private Bitmap _ShadowLeftImage = null;
        [System.ComponentModel.Description("Image de l'ombre de gauche en haut")] private Bitmap _ShadowLeftTopImage = null;
        [System.ComponentModel.Description("Image de l'ombre de gauche en bas")] private Bitmap _ShadowLeftBottomImage = null;

        public bool ShadowLeftVisible { get { return _ShadowLeftVisible; } set { _ShadowLeftVisible = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowLeftIntensity { get { return _ShadowLeftIntensity; } set { _ShadowLeftIntensity = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowLeftSize { get { return _ShadowLeftSize; } set { _ShadowLeftSize = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowLeftImage { get { return _ShadowLeftImage; } set { _ShadowLeftImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowLeftTopImage { get { return _ShadowLeftTopImage; } set { _ShadowLeftTopImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowLeftBottomImage { get { return _ShadowLeftBottomImage; } set { _ShadowLeftBottomImage = value; if (this.DesignMode) Invalidate(); } }
        #endregion

        #region Ombre de droite
        /// <summary>
        /// Right band settings, laid out like the left band but anchored at the band's inner edge,
        /// which is Width minus RightShadows.
        /// </summary>
        [System.ComponentModel.Description("Ombre de droite")] private bool _ShadowRightVisible = false;
        [System.ComponentModel.Description("Intensité de l'ombre de droite")] private int _ShadowRightIntensity = 0;
        [System.ComponentModel.Description("Taille de l'ombre de droite")] private int _ShadowRightSize = 15;
        [System.ComponentModel.Description("Image de l'ombre de droite")] private Bitmap _ShadowRightImage = null;
        [System.ComponentModel.Description("Image de l'ombre de droite en haut")] private Bitmap _ShadowRightTopImage = null;
        [System.ComponentModel.Description("Image de l'ombre de droite en bas")] private Bitmap _ShadowRightBottomImage = null;

        public bool ShadowRightVisible { get { return _ShadowRightVisible; } set { _ShadowRightVisible = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowRightIntensity { get { return _ShadowRightIntensity; } set { _ShadowRightIntensity = value; if (this.DesignMode) Invalidate(); } }
        public int ShadowRightSize { get { return _ShadowRightSize; } set { _ShadowRightSize = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowRightImage { get { return _ShadowRightImage; } set { _ShadowRightImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowRightTopImage { get { return _ShadowRightTopImage; } set { _ShadowRightTopImage = value; if (this.DesignMode) Invalidate(); } }
        public Bitmap ShadowRightBottomImage { get { return _ShadowRightBottomImage; } set { _ShadowRightBottomImage = value; if (this.DesignMode) Invalidate(); } }
        #endregion

        #region Forme rectangle
        /// <summary>
        /// Filled, bordered rectangle covering the area inside the four bands, drawn last.
        /// </summary>
        [System.ComponentModel.Description("Zone rectangulaire")] private bool _RecShapeVisible = false;
        [System.ComponentModel.Description("Color de la zone rectangulaire")] private Color _RecShapeColor = Color.White;
        [System.ComponentModel.Description("Color du bord de la zone rectangulaire")] private Color _RecShapeBorderColor = Color.Black;

        public bool RecShapeVisible { get { return _RecShapeVisible; } set { _RecShapeVisible = value; if (this.DesignMode) Invalidate(); } }
        public Color RecShapeColor { get { return _RecShapeColor; } set { _RecShapeColor = value; if (this.DesignMode) Invalidate(); } }
        public Color RecShapeBorderColor { get { return _RecShapeBorderColor; } set { _RecShapeBorderColor = value; if (this.DesignMode) Invalidate(); } }
        #endregion

        #endregion

        #region Rendering
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        /// <summary>
        /// Unlike the shadow setters, these setters repaint immediately through Refresh in any
        /// mode.
        /// </summary>
        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { _CompositingQuality = value; Refresh(); } }
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { _SmoothingMode = value; Refresh(); } }
        #endregion
        public ShadowPanelCtrl()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            SuspendLayout();
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            #region Ombre
            // X, Y, rX and rY are reused as position cursors by every band; each band sets the
            // ones it reads before using them.
            int X = 0;
            int Y = 0;
            int rX = Width;
            int rY = Height;
            // Band thicknesses, zero for a hidden side. Every later coordinate is derived from
            // these four values, so a hidden top band makes the left and right runs start at Y 0.
            int TopShadows = ShadowTopVisible ? ShadowTopSize : 0;
            int BottomShadows = ShadowBottomVisible ? ShadowBottomSize : 0;
            int LeftShadows = ShadowLeftVisible ? ShadowLeftSize : 0;
            int RightShadows = ShadowRightVisible ? ShadowRightSize : 0;
            //##########################################################################################
            //#### Ombre
            //##########################################################################################
            #region Top
            X = LeftShadows;
            // Horizontal limits for the top edge tiles: X moves right past the left corner image,
            // and rX moves left past the right corner image.
            rX = Width - RightShadows;
            if (ShadowTopVisible)
            {
                if (ShadowTopLeftImage != null)
                {
                    // Top images are bottom-aligned to the band's inner edge. A 10-pixel-tall
                    // image in a 15-pixel band is drawn at Y 5; a taller image gets a negative Y
                    // and is clipped at the control's top.
                    Y = TopShadows - ShadowTopLeftImage.Height;
                    if (ShadowTopIntensity != 0)
                        e.Graphics.DrawImage(Images.IntensityChange(ShadowTopLeftImage, ShadowTopIntensity), new Rectangle(X, Y, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                    else
                        e.Graphics.DrawImage(ShadowTopLeftImage, new Rectangle(X, Y, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                    X += ShadowTopLeftImage.Width;
                }
                if (ShadowTopRightImage != null)
                {
                    Y = TopShadows - ShadowTopRightImage.Height;
                    if (ShadowTopIntensity != 0)
                        e.Graphics.DrawImage(Images.IntensityChange(ShadowTopRightImage, ShadowTopIntensity), new Rectangle(Width - RightShadows - ShadowTopRightImage.Width, Y, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                    else
                        e.Graphics.DrawImage(ShadowTopRightImage, new Rectangle(Width - RightShadows - ShadowTopRightImage.Width, Y, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                    // The run ends one pixel before the right corner's left edge. Width 200, band
                    // 15 and corner 10 put the corner at 175 and give rX 174.
                    rX -= ShadowTopRightImage.Width + 1;
                }
                if (ShadowTopImage != null)
                {
                    Y = TopShadows - ShadowTopImage.Height;
                    // The loop starts a tile at every pixel, not at every image width, so each
                    // column is overdrawn by up to Width tiles. With intensity set, IntensityChange
                    // runs once per paint. From X 15 to rX 175 that is 161 draws.
                    System.Drawing.Image _TopImage = (ShadowTopIntensity != 0) ? Images.IntensityChange(ShadowTopImage, ShadowTopIntensity) : ShadowTopImage;
                    for (int i = X; i <= rX; i++)
                        e.Graphics.DrawImage(_TopImage, new Rectangle(i, Y, ShadowTopImage.Width, ShadowTopImage.Height));
                    // Only the IntensityChange result is disposed. When the intensity is 0,
                    // _TopImage is the stored ShadowTopImage, which must stay usable for later
                    // paints.
                    if (ShadowTopIntensity != 0) _TopImage.Dispose();
                }
            }
            #endregion

            #region Bottom
            X = LeftShadows;
            // Bottom images are top-aligned at the band's inner edge, Height minus BottomShadows,
            // and hang downward into the band.
            Y = Height - BottomShadows;
            rX = Width - RightShadows;
            if (ShadowBottomVisible)
            {
                if (ShadowBottomLeftImage != null)
                {
                    if (ShadowBottomIntensity != 0)
                        e.Graphics.DrawImage(Images.IntensityChange(ShadowBottomLeftImage, ShadowBottomIntensity), new Rectangle(X, Y, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                    else
                        e.Graphics.DrawImage(ShadowBottomLeftImage, new Rectangle(X, Y, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                    X += ShadowBottomLeftImage.Width;
                }
                if (ShadowBottomRightImage != null)
                {
                    if (ShadowBottomIntensity != 0)
                        e.Graphics.DrawImage(Images.IntensityChange(ShadowBottomRightImage, ShadowBottomIntensity), new Rectangle(Width - RightShadows - ShadowBottomRightImage.Width, Y, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                    else
                        e.Graphics.DrawImage(ShadowBottomRightImage, new Rectangle(Width - RightShadows - ShadowBottomRightImage.Width, Y, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                    // Leaves the same one-pixel gap before the right corner as in the top band.
                    rX -= ShadowBottomRightImage.Width + 1;
                }
                if (ShadowBottomImage != null)
                {
                    System.Drawing.Image _BottomImage = (ShadowBottomIntensity != 0) ? Images.IntensityChange(ShadowBottomImage, ShadowBottomIntensity) : ShadowBottomImage;
                    // A tile starts at every pixel from X to rX inclusive and is drawn full width
                    // each time, the same overdraw as in the top run.
                    for (int i = X; i <= rX; i++)
                        e.Graphics.DrawImage(_BottomImage, new Rectangle(i, Y, ShadowBottomImage.Width, ShadowBottomImage.Height));
                    if (ShadowBottomIntensity != 0) _BottomImage.Dispose();
                }
            }
            #endregion

            #region Left
            // Left run limits: Y starts below the top band and moves down past the top corner
            // image. rY starts at the top of the bottom band and moves up past the bottom corner
            // image plus one pixel.
            Y = TopShadows;
            rY = Height - BottomShadows;
            if (ShadowLeftTopImage != null)
            {
                // Left images are right-aligned to the band's inner edge, at LeftShadows minus the
                // image width, so a narrower image leaves a gap at the outer edge.
                X = LeftShadows - ShadowLeftTopImage.Width;
                if (ShadowLeftIntensity != 0)
                    e.Graphics.DrawImage(Images.IntensityChange(ShadowLeftTopImage, ShadowLeftIntensity), new Rectangle(X, Y, ShadowLeftTopImage.Width, ShadowLeftTopImage.Height));
                else
                    e.Graphics.DrawImage(ShadowLeftTopImage, new Rectangle(X, Y, ShadowLeftTopImage.Width, ShadowLeftTopImage.Height));
                Y += ShadowLeftTopImage.Height;
            }
            if (ShadowLeftBottomImage != null)
            {
                // The bottom corner is placed so its lower edge meets the bottom band. Height 100,
                // band 15 and image 10 put it at Y 75, and rY becomes 85 - 11 = 74.
                X = LeftShadows - ShadowLeftBottomImage.Width;
                if (ShadowLeftIntensity != 0)
                    e.Graphics.DrawImage(Images.IntensityChange(ShadowLeftBottomImage, ShadowLeftIntensity), new Rectangle(X, Height - BottomShadows - ShadowLeftBottomImage.Height, ShadowLeftBottomImage.Width, ShadowLeftBottomImage.Height));
                else
                    e.Graphics.DrawImage(ShadowLeftBottomImage, new Rectangle(X, Height - BottomShadows - ShadowLeftBottomImage.Height, ShadowLeftBottomImage.Width, ShadowLeftBottomImage.Height));
                rY -= ShadowLeftBottomImage.Height + 1;
            }
            if (ShadowLeftImage != null)
            {
                X = LeftShadows - ShadowLeftImage.Width;
                System.Drawing.Image _LeftImage = (ShadowLeftIntensity != 0) ? Images.IntensityChange(ShadowLeftImage, ShadowLeftIntensity) : ShadowLeftImage;
                // Vertical counterpart of the top run: one full-height tile per pixel row from Y
                // to rY inclusive. With a 15-pixel top corner in a 15-pixel band and the numbers
                // above, rows 30 to 74 get 45 draws.
                for (int i = Y; i <= rY; i++)
                    e.Graphics.DrawImage(_LeftImage, new Rectangle(X, i, ShadowLeftImage.Width, ShadowLeftImage.Height));
                if (ShadowLeftIntensity != 0) _LeftImage.Dispose();
            }
            #endregion

            #region Right
            // Right images are left-aligned at the band's inner edge, Width minus RightShadows,
            // and, as on the left, are drawn whenever they are set.
            X = Width - RightShadows;
            Y = TopShadows;
            rY = Height - BottomShadows;
            if (ShadowRightTopImage != null)
            {
                if (ShadowRightIntensity != 0)
                    e.Graphics.DrawImage(Images.IntensityChange(ShadowRightTopImage, ShadowRightIntensity), new Rectangle(X, Y, ShadowRightTopImage.Width, ShadowRightTopImage.Height));
                else
                    e.Graphics.DrawImage(ShadowRightTopImage, new Rectangle(X, Y, ShadowRightTopImage.Width, ShadowRightTopImage.Height));
                Y += ShadowRightTopImage.Height;
            }
            if (ShadowRightBottomImage != null)
            {
                if (ShadowRightIntensity != 0)
                    e.Graphics.DrawImage(Images.IntensityChange(ShadowRightBottomImage, ShadowRightIntensity), new Rectangle(X, Height - BottomShadows - ShadowRightBottomImage.Height, ShadowRightBottomImage.Width, ShadowRightBottomImage.Height));
                else
                    e.Graphics.DrawImage(ShadowRightBottomImage, new Rectangle(X, Height - BottomShadows - ShadowRightBottomImage.Height, ShadowRightBottomImage.Width, ShadowRightBottomImage.Height));
                // Bottom corner placement and the one-pixel trim of rY match the left band.
                rY -= ShadowRightBottomImage.Height + 1;
            }
            if (ShadowRightImage != null)
            {
                System.Drawing.Image _RightImage = (ShadowRightIntensity != 0) ? Images.IntensityChange(ShadowRightImage, ShadowRightIntensity) : ShadowRightImage;
                for (int i = Y; i <= rY; i++)
                    e.Graphics.DrawImage(_RightImage, new Rectangle(X, i, ShadowRightImage.Width, ShadowRightImage.Height));
                if (ShadowRightIntensity != 0) _RightImage.Dispose();
            }
            #endregion
            #region RecShape
            if (RecShapeVisible)
            {
                // Smoothing is switched off so the one-pixel border lands on whole pixels instead
                // of being blended across two. It stays off for the rest of this paint.
                e.Graphics.SmoothingMode = SmoothingMode.None;
                // Width and height are one less than the inner area because DrawRectangle covers
                // width+1 by height+1 pixels. Width 200, Height 100 and bands of 15 give
                // (15,15,169,69), whose border reaches x 184 and y 84, the last pixels before the
                // right and bottom bands.
                Rectangle Rec = new Rectangle(LeftShadows, TopShadows, Width - LeftShadows - RightShadows - 1, Height - TopShadows - BottomShadows - 1);
                // FillRectangle covers width by height pixels, so the border drawn next supplies
                // the last column and row. Both sit on top of any shadow image that reached into
                // this area.
                e.Graphics.FillRectangle(new SolidBrush(RecShapeColor), Rec);
                e.Graphics.DrawRectangle(new Pen(RecShapeBorderColor), Rec);
            }
            #endregion
            #endregion
            ResumeLayout(true);
        }
    }
}
