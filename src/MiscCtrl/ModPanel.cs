/*
 * A panel that draws its own background, then tiled edge shadows, then border lines, and last an
 * optional filled shape, all during OnPaint. Its properties store values in private fields, and
 * most setters call Invalidate so the change is repainted. Auto-hide works by polling: entering
 * the panel with AutoHide on starts a 10 ms timer, and the panel hides itself once the cursor is
 * outside its bounds. The BottomDialogBar appearance resizes and pads the panel using values
 * scaled by GfxLib.Screen. TransparentPanel is a separate Panel that adds WS_EX_TRANSPARENT and
 * fills its BackColor before the base paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    //Panel amélioré avec de nouvelle propriétés
    public class ModPanel : Panel
    {

        //Gestion de la masquage automatique
        private Timer HideTimer = new Timer();

        /// <summary>
        /// All setup is done in InitializeComponent: paint styles, the timer hookup, and the
        /// defaults of a 90x22 Silver panel in 8.25 pt Arial.
        /// </summary>
        public ModPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The timer is stopped and disposed only on the disposing path. base.Dispose always runs
        /// last, whether disposing is true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.HideTimer.Stop();
                this.HideTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllPaintingInWmPaint together with UserPaint lets the control paint itself in WM_PAINT,
        /// and double buffering reduces flicker while painting. ResizeRedraw is needed because
        /// every drawing step depends on Width and Height, so a resize must repaint the whole
        /// panel. The panel is Selectable but has TabStop false, so Tab navigation skips it. The
        /// Tick handler is attached before the interval is set, and the timer stays stopped until a
        /// mouse enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            this.HideTimer.Tick += new EventHandler(this.HideTimer_Tick);
            this.HideTimer.Interval = 10;
            this.HideTimer.Stop();
            this.BackColor = Color.Silver;
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "ModPanel";
            this.Size = new Size(90, 22);
            this.ResumeLayout(false);
            this.TabStop = false;
        }

        //gestion des couleurs
        Color _TopColor = Color.White;
        Color _BottomColor = Color.Silver;
        /// <summary>
        /// Read only in OnMouseEnter. Changing it does not start or stop a timer that is already
        /// running.
        /// </summary>
        [Description("Masque automatiquement si la souris n'est pas au dessus")]
        bool _AutoHide = false;
        /// <summary>
        /// When this is 0, the top shadow images are drawn unchanged. Any other value passes each
        /// top image through GfxLib.Images.IntensityChange on every draw.
        /// </summary>
        [Description("Intensité de l'ombre du haut")]
        int _ShadowTopIntensity = 0;
        /// <summary>
        /// Corner images are drawn once at their own size, while edge images are tiled one pixel
        /// apart between the corners. A null image skips that piece, and the panel never disposes
        /// these bitmaps.
        /// </summary>
        [Description("Image de l'ombre du haut")]
        Bitmap _ShadowTopImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        Bitmap _ShadowTopLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        Bitmap _ShadowTopRightImage = null;
        [Description("Intensité de l'ombre du bas")]
        int _ShadowBottomIntensity = 0;
        [Description("Image de l'ombre du bas")]
        Bitmap _ShadowBottomImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        Bitmap _ShadowBottomLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        Bitmap _ShadowBottomRightImage = null;
        [Description("Intensité de l'ombre de gauche")]
        int _ShadowLeftIntensity = 0;
        [Description("Image de l'ombre de gauche")]
        Bitmap _ShadowLeftImage = null;
        [Description("Image de l'ombre de gauche en haut")]
        Bitmap _ShadowLeftTopImage = null;
        [Description("Image de l'ombre de gauche en bas")]
        Bitmap _ShadowLeftBottomImage = null;
        [Description("Intensité de l'ombre de droite")]
        int _ShadowRightIntensity = 0;
        [Description("Image de l'ombre de droite")]
        Bitmap _ShadowRightImage = null;
        [Description("Image de l'ombre de droite en haut")]
        Bitmap _ShadowRightTopImage = null;
        [Description("Image de l'ombre de droite en bas")]
        Bitmap _ShadowRightBottomImage = null;
        [Description("Fond dégradé")]
        Ctrls.Properties.GradientBackground _GradientBackground = new Ctrls.Properties.GradientBackground();
        [Description("Bords")]
        Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();
        /// <summary>
        /// Applied to the paint Graphics at the start of OnPaint. DrawBackground then sets it back
        /// to Default for the drawing that follows.
        /// </summary>
        CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        /// <summary>
        /// When set to BottomDialogBar, both the Appearance getter and OnVisibleChanged apply a
        /// fixed dialog bar height, padding, color and name.
        /// </summary>
        Appearances _Appearance = Appearances.None;

        //Formes du contrôle
        [Description("Forme")]
        public enum ShapeStyles
        {
            None,
            Rectangle,
            RoundRect
        }
        /// <summary>
        /// The shape fields are read only by DrawShape, which runs last in OnPaint.
        /// </summary>
        ShapeStyles _ShapeStyle = ShapeStyles.None;
        [Description("Dessin du bord de la forme")]
        bool _ShapeBorder = false;
        [Description("Couleur des bords de la forme")]
        Color _ShapeBorderColor = Color.White;
        [Description("Epaisseur des bords de la forme")]
        int _ShapeBorderWidth = 1;
        [Description("Couleur du fond de la forme")]
        Color _ShapeBackgroundColor = Color.White;
        //Apparence du contrôle
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            None,
            BottomDialogBar
        }

        /// <summary>
        /// This setter, like most of the appearance setters, stores the value and then calls
        /// Invalidate to queue a repaint.
        /// </summary>
        public Color TopColor
        {
            get { return this._TopColor; }
            set
            {
                this._TopColor = value;
                this.Invalidate();
            }
        }

        public Color BottomColor
        {
            get { return this._BottomColor; }
            set
            {
                this._BottomColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// No repaint is needed here. The new value takes effect at the next mouse enter.
        /// </summary>
        public bool AutoHide
        {
            get { return this._AutoHide; }
            set { this._AutoHide = value; }
        }

        public int ShadowTopIntensity
        {
            get { return this._ShadowTopIntensity; }
            set
            {
                this._ShadowTopIntensity = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The image setters do not invalidate, so a new bitmap appears only at the next repaint
        /// caused by something else, such as a resize. The setter stores the caller's reference, so
        /// the caller keeps ownership of the bitmap.
        /// </summary>
        public Bitmap ShadowTopImage
        {
            get { return this._ShadowTopImage; }
            set { this._ShadowTopImage = value; }
        }

        public Bitmap ShadowTopLeftImage
        {
            get { return this._ShadowTopLeftImage; }
            set { this._ShadowTopLeftImage = value; }
        }

        public Bitmap ShadowTopRightImage
        {
            get { return this._ShadowTopRightImage; }
            set { this._ShadowTopRightImage = value; }
        }

        public int ShadowBottomIntensity
        {
            get { return this._ShadowBottomIntensity; }
            set
            {
                this._ShadowBottomIntensity = value;
                this.Invalidate();
            }
        }

        public Bitmap ShadowBottomImage
        {
            get { return this._ShadowBottomImage; }
            set { this._ShadowBottomImage = value; }
        }

        public Bitmap ShadowBottomLeftImage
        {
            get { return this._ShadowBottomLeftImage; }
            set { this._ShadowBottomLeftImage = value; }
        }

        public Bitmap ShadowBottomRightImage
        {
            get { return this._ShadowBottomRightImage; }
            set { this._ShadowBottomRightImage = value; }
        }

        public int ShadowLeftIntensity
        {
            get { return this._ShadowLeftIntensity; }
            set
            {
                this._ShadowLeftIntensity = value;
                this.Invalidate();
            }
        }

        public Bitmap ShadowLeftImage
        {
            get { return this._ShadowLeftImage; }
            set { this._ShadowLeftImage = value; }
        }

        public Bitmap ShadowLeftTopImage
        {
            get { return this._ShadowLeftTopImage; }
            set { this._ShadowLeftTopImage = value; }
        }

        public Bitmap ShadowLeftBottomImage
        {
            get { return this._ShadowLeftBottomImage; }
            set { this._ShadowLeftBottomImage = value; }
        }

        public int ShadowRightIntensity
        {
            get { return this._ShadowRightIntensity; }
            set
            {
                this._ShadowRightIntensity = value;
                this.Invalidate();
            }
        }

        public Bitmap ShadowRightImage
        {
            get { return this._ShadowRightImage; }
            set { this._ShadowRightImage = value; }
        }

        public Bitmap ShadowRightTopImage
        {
            get { return this._ShadowRightTopImage; }
            set { this._ShadowRightTopImage = value; }
        }

        public Bitmap ShadowRightBottomImage
        {
            get { return this._ShadowRightBottomImage; }
            set { this._ShadowRightBottomImage = value; }
        }

        /// <summary>
        /// Content serialization makes the designer write out the members of the GradientBackground
        /// object. Replacing the object repaints only in design mode, so at run time the caller
        /// must call Invalidate itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground
        {
            get { return this._GradientBackground; }
            set
            {
                this._GradientBackground = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// Follows the same rules as GradientBackground: content is serialized, and replacing the
        /// object repaints only at design time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders
        {
            get { return this._Borders; }
            set
            {
                this._Borders = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        public CompositingQuality CompositingQuality
        {
            get { return this._CompositingQuality; }
            set
            {
                this._CompositingQuality = value;
                this.Invalidate();
            }
        }

        public SmoothingMode SmoothingMode
        {
            get { return this._SmoothingMode; }
            set
            {
                this._SmoothingMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reading this property has side effects. With BottomDialogBar it sets Height to the
        /// scaled value of 30 and Padding to the scaled values 10, 5, 10, 5 (left, top, right,
        /// bottom), along with the back color and the name. Each read repeats these changes,
        /// including reads made by the designer.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                if (this._Appearance == Appearances.BottomDialogBar)
                {
                    this.Height = GfxLib.Screen.SetScaleFactor(30);
                    this.Padding = new Padding(GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5));
                    this.BackColor = Color.FromArgb(235, 235, 235);
                    this.Name = "Pan_BottomDialogBar";
                }
                return this._Appearance;
            }
            // The setter only stores the value. The layout changes happen on a later read of the
            // getter or on a visibility change.
            set { this._Appearance = value; }
        }

        /// <summary>
        /// The shape setters invalidate, so the next OnPaint redraws the shape with the new values.
        /// </summary>
        public ShapeStyles ShapeStyle
        {
            get { return this._ShapeStyle; }
            set
            {
                this._ShapeStyle = value;
                this.Invalidate();
            }
        }

        public bool ShapeBorder
        {
            get { return this._ShapeBorder; }
            set
            {
                this._ShapeBorder = value;
                this.Invalidate();
            }
        }

        public Color ShapeBorderColor
        {
            get { return this._ShapeBorderColor; }
            set
            {
                this._ShapeBorderColor = value;
                this.Invalidate();
            }
        }

        public int ShapeBorderWidth
        {
            get { return this._ShapeBorderWidth; }
            set
            {
                this._ShapeBorderWidth = value;
                this.Invalidate();
            }
        }

        public Color ShapeBackgroundColor
        {
            get { return this._ShapeBackgroundColor; }
            set
            {
                this._ShapeBackgroundColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This applies the same dialog bar layout as the Appearance getter, but only when the
        /// GfxLib screen scale factor is not 1. It reads the field directly, so it does not go
        /// through the getter.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (GfxLib.Screen.ScaleFactor != 1 && this._Appearance == Appearances.BottomDialogBar)
            {
                this.Height = GfxLib.Screen.SetScaleFactor(30);
                this.Padding = new Padding(GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5), GfxLib.Screen.SetScaleFactor(10), GfxLib.Screen.SetScaleFactor(5));
                this.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
                this.Name = "Pan_BottomDialogBar";
            }
        }

        /// <summary>
        /// The order of the draw calls fixes the stacking on screen: background at the bottom, then
        /// shadows, then border lines, then the shape on top. Each helper sets its own
        /// SmoothingMode, so the value set here does not carry over.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.SuspendLayout();

            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //Dessin du fond
            this.DrawBackground(e.Graphics);
            //Dessin des ombres
            this.DrawShadows(e.Graphics);
            //Dessin des bords
            this.DrawBorders(e.Graphics);
            //Dessin de la forme
            this.DrawShape(e.Graphics);
            // ResumeLayout(true) performs any layout that was pending. base.OnPaint then raises
            // the Paint event, so handlers draw on top of everything painted here.
            this.ResumeLayout(true);
            base.OnPaint(e);
        }

        /// <summary>
        /// When the gradient is disabled nothing is drawn here, and the background painted by the
        /// base control stays visible.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // Smoothing is turned off so the gradient fills have hard rectangle edges.
            g.SmoothingMode = SmoothingMode.None;
            g.CompositingQuality = CompositingQuality.Default;
            if (this.GradientBackground.Enabled)
            {
                // For example, with Width 101, center is 50. The left fill covers x from -1 to 49
                // and goes from Color1 to Color2. The right fill starts at 50 and goes from Color2
                // back to Color1, so the seam at the center is Color2.
                if (GradientBackground.GradientMode == Ctrls.Properties.GradientBackground.Mode.CenterHorizontal)
                {
                    int center = this.Width / 2;
                    Rectangle rect1 = new Rectangle(-1, -1, center + 1, this.Height + 2);
                    g.FillRectangle(new LinearGradientBrush(rect1, this.GradientBackground.Color1, this.GradientBackground.Color2, LinearGradientMode.Horizontal), rect1);
                    Rectangle rect2 = new Rectangle(center, -1, center + 1, this.Height + 2);
                    g.FillRectangle(new LinearGradientBrush(rect2, this.GradientBackground.Color2, this.GradientBackground.Color1, LinearGradientMode.Horizontal), rect2);

                    // A one-pixel line in Color2 is drawn over the seam at the center column.
                    Pen p = new Pen(this.GradientBackground.Color2);
                    g.DrawLine(p, center, 0, center, this.Height);
                }
                else if (GradientBackground.GradientMode == Ctrls.Properties.GradientBackground.Mode.CenterVertical)
                {

                }
                else
                {
                    // Horizontal is the result for Mode.Horizontal and for any mode the switch
                    // does not list.
                    LinearGradientMode direction = LinearGradientMode.Horizontal;
                    switch (this.GradientBackground.GradientMode)
                    {
                        case Ctrls.Properties.GradientBackground.Mode.Vertical:
                            direction = LinearGradientMode.Vertical;
                            break;
                        case Ctrls.Properties.GradientBackground.Mode.ForwardDiagonal:
                            direction = LinearGradientMode.ForwardDiagonal;
                            break;
                        case Ctrls.Properties.GradientBackground.Mode.BackwardDiagonal:
                            direction = LinearGradientMode.BackwardDiagonal;
                            break;
                    }

                    // The rectangle starts at -1 and is 2 pixels larger than the control in each
                    // direction, so the fill reaches past every edge.
                    Rectangle rect1 = new Rectangle(-1, -1, this.Width + 2, this.Height + 2);
                    g.FillRectangle(new LinearGradientBrush(rect1, this.GradientBackground.Color1, this.GradientBackground.Color2, direction), rect1);
                }
            }
        }

        /// <summary>
        /// Each band is handled the same way. Draw the start corner and move the tiling start past
        /// it, then draw the end corner and pull the tiling end in before it, then tile the edge
        /// image one pixel at a time. For example, with Width 100 and 8-pixel-wide top corners, x
        /// becomes 8 and width becomes 91. The top image is then drawn at 84 positions, from 8 to
        /// 91, and the right corner sits at 92.
        /// </summary>
        private void DrawShadows(Graphics g)
        {
            int x = 0, width = this.Width;

            if (this.ShadowTopLeftImage != null)
            {
                // A non-zero intensity draws a recolored copy made by
                // GfxLib.Images.IntensityChange. Otherwise the bitmap is drawn as it is.
                if (this.ShadowTopIntensity != 0)
                    g.DrawImage(GfxLib.Images.IntensityChange(this.ShadowTopLeftImage, this.ShadowTopIntensity), new Rectangle(0, 0, this.ShadowTopLeftImage.Width, this.ShadowTopLeftImage.Height));
                else
                    g.DrawImage(this.ShadowTopLeftImage, new Rectangle(0, 0, this.ShadowTopLeftImage.Width, this.ShadowTopLeftImage.Height));
                x += this.ShadowTopLeftImage.Width;
            }
            if (this.ShadowTopRightImage != null)
            {
                if (this.ShadowTopIntensity != 0)
                    g.DrawImage(GfxLib.Images.IntensityChange(this.ShadowTopRightImage, this.ShadowTopIntensity), new Rectangle(width - this.ShadowTopRightImage.Width, 0, this.ShadowTopRightImage.Width, this.ShadowTopRightImage.Height));
                else
                    g.DrawImage(this.ShadowTopRightImage, new Rectangle(width - this.ShadowTopRightImage.Width, 0, this.ShadowTopRightImage.Width, this.ShadowTopRightImage.Height));
                // The extra 1 stops the last tile one pixel before the right corner, which begins
                // at width minus the corner's width.
                width -= this.ShadowTopRightImage.Width + 1;
            }
            if (this.ShadowTopImage != null)
            {
                // The loop bound is inclusive and advances one pixel per step. An edge image wider
                // than one pixel therefore overlaps the previous tile, and the loop makes one draw
                // call per pixel column.
                for (int i = x; i <= width; i++)
                {
                    if (this.ShadowTopIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(this.ShadowTopImage, this.ShadowTopIntensity), new Rectangle(i, 0, this.ShadowTopImage.Width, this.ShadowTopImage.Height));
                    else
                        g.DrawImage(this.ShadowTopImage, new Rectangle(i, 0, this.ShadowTopImage.Width, this.ShadowTopImage.Height));
                }
            }

            // The counters are reset so the bottom band is laid out against the full width again.
            // Bottom images are drawn at their native colors, aligned to the bottom edge.
            x = 0;
            width = this.Width;
            if (this.ShadowBottomLeftImage != null)
            {
                g.DrawImage(this.ShadowBottomLeftImage, new Rectangle(0, this.Height - this.ShadowBottomLeftImage.Height, this.ShadowBottomLeftImage.Width, this.ShadowBottomLeftImage.Height));
                x += this.ShadowBottomLeftImage.Width;
            }
            if (this.ShadowBottomRightImage != null)
            {
                g.DrawImage(this.ShadowBottomRightImage, new Rectangle(width - this.ShadowBottomRightImage.Width, this.Height - this.ShadowBottomRightImage.Height, this.ShadowBottomRightImage.Width, this.ShadowBottomRightImage.Height));
                width -= this.ShadowBottomRightImage.Width + 1;
            }
            if (this.ShadowBottomImage != null)
            {
                for (int i = x; i <= width; i++)
                {
                    g.DrawImage(this.ShadowBottomImage, new Rectangle(i, this.Height - this.ShadowBottomImage.Height, this.ShadowBottomImage.Width, this.ShadowBottomImage.Height));
                }
            }

            // The left band tiles down the column at Padding.Left, limited by the vertical
            // padding. For example, with Height 60, padding 5 on top and bottom, and 6-pixel-tall
            // corners, the tiles run from 11 to 43. The bottom corner is drawn at 60 - 6 - 10 =
            // 44.
            int y = this.Padding.Top, height = this.Height - this.Padding.Top - this.Padding.Bottom;
            if (this.ShadowLeftTopImage != null)
            {
                g.DrawImage(this.ShadowLeftTopImage, new Rectangle(this.Padding.Left, this.Padding.Top, this.ShadowLeftTopImage.Width, this.ShadowLeftTopImage.Height));
                y += this.ShadowLeftTopImage.Height;
            }
            if (this.ShadowLeftBottomImage != null)
            {
                // The bottom corner's top is Height minus its own height minus both the top and
                // bottom padding.
                g.DrawImage(this.ShadowLeftBottomImage, new Rectangle(this.Padding.Left, this.Height - this.ShadowLeftBottomImage.Height - this.Padding.Top - this.Padding.Bottom, this.ShadowLeftBottomImage.Width, this.ShadowLeftBottomImage.Height));
                height -= this.ShadowLeftBottomImage.Height + 1;
            }
            if (this.ShadowLeftImage != null)
            {
                for (int i = y; i <= height; i++)
                {
                    g.DrawImage(this.ShadowLeftImage, new Rectangle(this.Padding.Left, i, this.ShadowLeftImage.Width, this.ShadowLeftImage.Height));
                }
            }

            // The right band's tiling counter starts from 0 plus the top corner's height. The
            // right images are drawn against the right edge, inset by Padding.Right.
            y = 0;
            height = this.Height - this.Padding.Top - this.Padding.Bottom;
            if (this.ShadowRightTopImage != null)
            {
                g.DrawImage(this.ShadowRightTopImage, new Rectangle(this.Width - this.ShadowRightTopImage.Width - this.Padding.Right, this.Padding.Top, this.ShadowRightTopImage.Width, this.ShadowRightTopImage.Height));
                y += this.ShadowRightTopImage.Height;
            }
            if (this.ShadowRightBottomImage != null)
            {
                g.DrawImage(this.ShadowRightBottomImage, new Rectangle(this.Width - this.ShadowRightBottomImage.Width - this.Padding.Right, this.Height - this.ShadowRightBottomImage.Height - this.Padding.Top - this.Padding.Bottom, this.ShadowRightBottomImage.Width, this.ShadowRightBottomImage.Height));
                height -= this.ShadowRightBottomImage.Height + 1;
            }
            if (this.ShadowRightImage != null)
            {
                for (int i = y; i <= height; i++)
                {
                    g.DrawImage(this.ShadowRightImage, new Rectangle(this.Width - this.ShadowRightImage.Width - this.Padding.Right, i, this.ShadowRightImage.Width, this.ShadowRightImage.Height));
                }
            }
        }

        /// <summary>
        /// Each visible side gets one line along the outermost pixel row or column. The pen width
        /// comes from Borders, and the line is centered on that edge, so part of a wide pen falls
        /// outside the control.
        /// </summary>
        private void DrawBorders(Graphics g)
        {
            // With smoothing off, a one-pixel border stays on whole pixels and is not blended
            // across two rows.
            g.SmoothingMode = SmoothingMode.None;
            if (this.Borders.LeftVisible)
            {
                // Create pen.
                Pen p = new Pen(this.Borders.LeftColor, (float)this.Borders.LeftWidth);
                // Draw line to screen.
                g.DrawLine(p, 0, 0, 0, this.Height - 1);
            }

            // Width - 1 is the last pixel column, so the right border sits on the control's final
            // visible column.
            if (this.Borders.RightVisible)
            {
                // Create pen.
                Pen p = new Pen(this.Borders.RightColor, (float)this.Borders.RightWidth);
                // Draw line to screen.
                g.DrawLine(p, this.Width - 1, 0, this.Width - 1, this.Height - 1);
            }

            if (this.Borders.TopVisible)
            {
                // Create pen.
                Pen p = new Pen(this.Borders.TopColor, (float)this.Borders.TopWidth);
                // Draw line to screen.
                g.DrawLine(p, 0, 0, this.Width - 1, 0);
            }

            // Height - 1 is the last pixel row, and the line spans from x 0 to Width - 1.
            if (this.Borders.BottomVisible)
            {
                // Create pen.
                Pen p = new Pen(this.Borders.BottomColor, (float)this.Borders.BottomWidth);
                // Draw line to screen.
                g.DrawLine(p, 0, this.Height - 1, this.Width - 1, this.Height - 1);
            }
        }

        /// <summary>
        /// Draws one filled shape in ShapeBackgroundColor, with an optional one-pixel outline in
        /// ShapeBorderColor. HighQuality smoothing keeps the rounded corners soft.
        /// </summary>
        private void DrawShape(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.HighQuality;

            // The size is reduced by 1 because DrawRectangle covers width + 1 pixels. This keeps
            // the outline inside the client area, and the fill then covers x from 0 to Width - 2.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            switch (this.ShapeStyle)
            {
                case ShapeStyles.Rectangle:
                    g.FillRectangle(new SolidBrush(this.ShapeBackgroundColor), rect);
                    if (this.ShapeBorder)
                        g.DrawRectangle(new Pen(this.ShapeBorderColor), rect);
                    break;
                case ShapeStyles.RoundRect:
                    // The rounded version passes a fixed 10 and GfxLib.TPosition.All to
                    // GfxLib.Draw for both the fill and the outline.
                    GfxLib.Draw.FillRoundRectangle(g, rect, 10, new SolidBrush(this.ShapeBackgroundColor), GfxLib.TPosition.All);
                    if (this.ShapeBorder)
                        GfxLib.Draw.RoundRectangle(g, rect, 10, new Pen(this.ShapeBorderColor), GfxLib.TPosition.All);
                    break;
            }
        }

        /// <summary>
        /// Entering the panel only starts the polling timer. Hiding happens later in
        /// HideTimer_Tick, once the cursor has moved away.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.AutoHide)
                this.HideTimer.Start();
        }

        /// <summary>
        /// Nothing is done here for auto-hide. The timer's poll detects that the cursor has left
        /// the panel.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Every 10 ms the screen cursor position is converted to client coordinates and checked
        /// against the panel's bounds.
        /// </summary>
        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (!GfxLib.Misc.PointIsInRectangle(new Point(this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y), new Rectangle(0, 0, this.Width, this.Height)))
            {
                this.HideTimer.Stop();
                // Hiding raises OnVisibleChanged. The timer stays stopped until another mouse
                // enter, which can only happen after other code makes the panel visible again.
                this.Visible = false;            
            }
        }
    }

    //Panel qui n'efface pas le fond lors des dessins
    public class TransparentPanel : Panel
    {
        /// <summary>
        /// CreateParams is read when the window handle is created, so this extended style applies
        /// from creation onward.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                //Cree un panel transparent
                CreateParams baseParams = base.CreateParams;
                // WS_EX_TRANSPARENT is the standard Win32 extended style value. It asks Windows to
                // paint sibling windows beneath this one before the panel itself.
                const int WS_EX_TRANSPARENT = 0x00000020;
                baseParams.ExStyle |= WS_EX_TRANSPARENT;
                return baseParams;
            }
        }

        /// <summary>
        /// The whole client area is filled with BackColor first. Paint handlers then draw on top
        /// when base.OnPaint raises the Paint event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.BackColor))
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            base.OnPaint(e);
        }
    }
}
