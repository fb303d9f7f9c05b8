/*
 * Owner-drawn button that paints one main bitmap, then an optional second bitmap, then a text
 * badge, in that order, so later layers cover earlier ones. The mouse overrides only set
 * CtrlMouseState and invalidate. OnPaint reads that state with Checked and the blink states to
 * pick the bitmap and its settings, then hands them to DrawImage. Each blink timer flips its own
 * Show/Hide field and invalidates, so blinking is just alternate repaints. LeaveTimer polls the
 * cursor to drop the hover look. Every location, size and font goes through
 * GfxLib.Screen.Scale.Factor before drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Image button drawn in three looks (default, hovered, pressed), each with its own image,
    /// place, size, alpha shift and shadow; a second image and a text badge are drawn over it.
    /// Alpha values are shifts added to each pixel's alpha (GfxLib.Images.AlphaChange).
    /// </summary>
    public class ImageBtn : UserControl
    {
        /// <summary>
        /// Double buffering, user paint and a transparent back colour let OnPaint layer its bitmaps
        /// without flicker. The blink timers start at 700 ms, matching the interval fields.
        /// LeaveTimer gets no interval here, so it keeps the Windows Forms timer default. TabStop
        /// is false, so the button stays out of the tab order even though it is selectable.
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

            ImageBlinkTimer.Tick += new EventHandler(ImageBlinkTimer_Tick);
            SecondImageBlinkTimer.Tick += new EventHandler(SecondImageBlinkTimer_Tick);
            TextBlinkTimer.Tick += new EventHandler(TextBlinkTimer_Tick);
            LeaveTimer.Tick += new EventHandler(LeaveTimer_Tick);
            ImageBlinkTimer.Interval = SecondImageBlinkTimer.Interval = TextBlinkTimer.Interval = 700;

            this.BackColor = Color.Transparent;
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ImageBtn";
            this.Size = new Size(24, 24);

            this.ResumeLayout(false);
            this.TabStop = false;
        }

        /// <summary>
        /// Press outranks Over in OnPaint, and both are used only while the control is enabled.
        /// </summary>
        public enum MouseState
        {
            Default = 0,
            Over = 1,
            Press = 2
        }

        /// <summary>
        /// Hide is the phase in which OnPaint swaps or skips the blinking layer.
        /// </summary>
        public enum BlinkState
        {
            Show = 1,
            Hide = 2
        }

        /// <summary>
        /// Written by the mouse overrides, OnEnabledChanged and LeaveTimer_Tick; read only by
        /// OnPaint.
        /// </summary>
        private MouseState CtrlMouseState = MouseState.Default;
        /// <summary>
        /// These timers only flip the matching BlinkState. The Blink properties turn them on and
        /// off.
        /// </summary>
        private Timer ImageBlinkTimer = new Timer();
        private Timer SecondImageBlinkTimer = new Timer();
        private Timer TextBlinkTimer = new Timer();
        /// <summary>
        /// Runs only while the pointer is over the button and EnabledLeaveTimer is set.
        /// </summary>
        private Timer LeaveTimer = new Timer();
        /// <summary>
        /// Each blink state is reset to Show whenever its Blink property is set, so turning
        /// blinking off never leaves a layer hidden.
        /// </summary>
        private BlinkState ImageBlinkState = BlinkState.Show;
        private BlinkState SecondImageBlinkState = BlinkState.Show;
        private BlinkState TextBlinkState = BlinkState.Show;
        /// <summary>
        /// This one ToolTip instance is reused by SetToolTip for both checked and unchecked text.
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        private Bitmap _Image = null;
        private Point _ImageLocation = new Point(0, 0);
        /// <summary>
        /// A negative width or height means "use the bitmap's own size". For example, (-1, 20)
        /// still draws at the bitmap's scaled width and height, and the 20 is ignored.
        /// </summary>
        private Size _ImageSize = new Size(-1, -1);
        /// <summary>
        /// Zero leaves the image untouched, because DrawImage calls AlphaChange only for a nonzero
        /// value.
        /// </summary>
        private int _ImageAlpha = 0;
        private int _ImageShadowAlpha = 0;
        /// <summary>
        /// The shadow is drawn only when this is above zero; the shadow alpha alone shows nothing.
        /// </summary>
        private int _ImageShadowWidth = 0;
        private bool _ImageGrey = false;
        /// <summary>
        /// Passed to GrayScale only when ImageGrey is set and the control is enabled.
        /// </summary>
        private int _ImageGreyAlpha = -80;

        /// <summary>
        /// The hover settings are used only while the pointer is over the button. When OverImage is
        /// null, the default bitmap is drawn with these settings instead.
        /// </summary>
        private Bitmap _OverImage = null;
        private Point _OverImageLocation = new Point(0, 0);
        private Size _OverImageSize = new Size(-1, -1);
        private int _OverImageAlpha = 0;
        private int _OverImageShadowAlpha = 0;
        private int _OverImageShadowWidth = 0;
        private bool _OverImageGrey = false;
        private int _OverImageGreyAlpha = -80;

        /// <summary>
        /// When PressImage is null, the pressed look falls back to OverImage, then to the default
        /// bitmap, while keeping these press settings.
        /// </summary>
        private Bitmap _PressImage = null;
        private Point _PressImageLocation = new Point(0, 0);
        private Size _PressImageSize = new Size(-1, -1);
        private int _PressImageAlpha = 0;
        private int _PressImageShadowAlpha = 0;
        private int _PressImageShadowWidth = 0;
        private bool _PressImageGrey = false;
        private int _PressImageGreyAlpha = -80;

        /// <summary>
        /// Replaces Image while Checked is true. It takes the hover and press settings like any
        /// other bitmap.
        /// </summary>
        private Bitmap _CheckedImage = null;
        /// <summary>
        /// Drawn during the Hide phase of ImageBlink. When it is null, nothing is drawn in that
        /// phase, and that absence is what blinks.
        /// </summary>
        private Bitmap _BlinkImage = null;
        /// <summary>
        /// When the control is disabled, this alpha goes to GrayScale instead of each look's grey
        /// alpha, whatever the Grey flag says.
        /// </summary>
        private int _DisableImageAlpha = -100;
        /// <summary>
        /// When set, every look fills the whole control, and its location and size are ignored. The
        /// second image and the text are not affected.
        /// </summary>
        private bool _StretchImage = false;
        private bool _ImageBlink = false;
        private int _ImageBlinkInterval = 700;

        private Bitmap _SecondImage = null;
        /// <summary>
        /// Given in unscaled units and scaled at paint time. It is independent of StretchImage and
        /// of the mouse look.
        /// </summary>
        private Rectangle _SecondImageRect = new Rectangle(0, 0, 16, 16);
        private bool _SecondImageVisible = true;
        private bool _SecondImageBlink = false;
        private int _SecondImageBlinkInterval = 700;

        private bool _Checked = false;
        /// <summary>
        /// An empty tooltip string removes the tooltip, because SetToolTip passes null for it.
        /// </summary>
        private string _CheckedToolTip = "";
        private string _UnCheckedToolTip = "";
        private bool _EnabledLeaveTimer = false;

        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        /// <summary>
        /// Bounds both the ellipse badge and the text layout, after scaling.
        /// </summary>
        private Rectangle _TextRect = new Rectangle(0, 0, 10, 10);
        private Font _TextFont = new Font("Arial", 8F, FontStyle.Bold);
        private Color _TextColor = Color.Black;
        /// <summary>
        /// Both shadow colours start at alpha 40 over black, a faint offset copy.
        /// </summary>
        private Color _TextShadowColor = Color.FromArgb(40, 0, 0, 0);
        private int _TextShadowDepth = 1;
        private bool _TextBlink = false;
        private int _TextBlinkInterval = 700;
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        /// <summary>
        /// On by default, so any text gets a red ellipse behind it unless this is turned off.
        /// </summary>
        private bool _TextShape = true;
        private Color _TextShapeColor = Color.Red;
        private Color _TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
        private int _TextShapeShadowDepth = 1;

        public ImageBtn()
        {
            // The styles and the timer wiring are set before any property can start a timer.
            InitializeComponent();
        }

        #region Image

        [Description("Image")]
        public Bitmap Image { get { return _Image; } set { _Image = value; this.Invalidate(); } }
        [Description("Localisation de l'image")]
        public Point ImageLocation { get { return _ImageLocation; } set { _ImageLocation = value; this.Invalidate(); } }
        [Description("Taille de l'image (-1 : taille de l'image)")]
        public Size ImageSize { get { return _ImageSize; } set { _ImageSize = value; this.Invalidate(); } }
        [Description("Intensité de l'image")]
        public int ImageAlpha { get { return _ImageAlpha; } set { _ImageAlpha = value; this.Invalidate(); } }
        [Description("Intensité de l'ombre de l'image")]
        public int ImageShadowAlpha { get { return _ImageShadowAlpha; } set { _ImageShadowAlpha = value; this.Invalidate(); } }
        [Description("Largeur de l'ombre de l'image")]
        public int ImageShadowWidth { get { return _ImageShadowWidth; } set { _ImageShadowWidth = value; this.Invalidate(); } }
        [Description("Image en niveaux de gris")]
        public bool ImageGrey { get { return _ImageGrey; } set { _ImageGrey = value; this.Invalidate(); } }
        [Description("Intensité de l'image en niveaux de gris")]
        public int ImageGreyAlpha { get { return _ImageGreyAlpha; } set { _ImageGreyAlpha = value; this.Invalidate(); } }

        #endregion

        #region OverImage

        [Description("Image lors du survol")]
        public Bitmap OverImage { get { return _OverImage; } set { _OverImage = value; this.Invalidate(); } }
        [Description("Localisation de l'image lors du survol")]
        public Point OverImageLocation { get { return _OverImageLocation; } set { _OverImageLocation = value; this.Invalidate(); } }
        [Description("Taille de l'image lors du survol")]
        public Size OverImageSize { get { return _OverImageSize; } set { _OverImageSize = value; this.Invalidate(); } }
        [Description("Intensité de l'image lors du survol")]
        public int OverImageAlpha { get { return _OverImageAlpha; } set { _OverImageAlpha = value; this.Invalidate(); } }
        [Description("Intensité de l'ombre de l'image lors du survol")]
        public int OverImageShadowAlpha { get { return _OverImageShadowAlpha; } set { _OverImageShadowAlpha = value; this.Invalidate(); } }
        [Description("Largeur de l'ombre de l'image lors du survol")]
        public int OverImageShadowWidth { get { return _OverImageShadowWidth; } set { _OverImageShadowWidth = value; this.Invalidate(); } }
        [Description("Image en niveaux de gris lors du survol")]
        public bool OverImageGrey { get { return _OverImageGrey; } set { _OverImageGrey = value; this.Invalidate(); } }
        [Description("Intensité de l'image en niveaux de gris lors du survol")]
        public int OverImageGreyAlpha { get { return _OverImageGreyAlpha; } set { _OverImageGreyAlpha = value; this.Invalidate(); } }

        #endregion

        #region PressImage

        [Description("Image lors de la pression")]
        public Bitmap PressImage { get { return _PressImage; } set { _PressImage = value; this.Invalidate(); } }
        [Description("Localisation de l'image lors de la pression")]
        public Point PressImageLocation { get { return _PressImageLocation; } set { _PressImageLocation = value; this.Invalidate(); } }
        [Description("Taille de l'image lors de la pression")]
        public Size PressImageSize { get { return _PressImageSize; } set { _PressImageSize = value; this.Invalidate(); } }
        [Description("Intensité de l'image lors de la pression")]
        public int PressImageAlpha { get { return _PressImageAlpha; } set { _PressImageAlpha = value; this.Invalidate(); } }
        [Description("Intensité de l'ombre de l'image lors de la pression")]
        public int PressImageShadowAlpha { get { return _PressImageShadowAlpha; } set { _PressImageShadowAlpha = value; this.Invalidate(); } }
        [Description("Largeur de l'ombre de l'image lors de la pression")]
        public int PressImageShadowWidth { get { return _PressImageShadowWidth; } set { _PressImageShadowWidth = value; this.Invalidate(); } }
        [Description("Image en niveaux de gris lors de la pression")]
        public bool PressImageGrey { get { return _PressImageGrey; } set { _PressImageGrey = value; this.Invalidate(); } }
        [Description("Intensité de l'image en niveaux de gris lors de la pression")]
        public int PressImageGreyAlpha { get { return _PressImageGreyAlpha; } set { _PressImageGreyAlpha = value; this.Invalidate(); } }

        #endregion

        #region Misc images

        [Description("Image si le controle est coché")]
        public Bitmap CheckedImage { get { return _CheckedImage; } set { _CheckedImage = value; this.Invalidate(); } }
        [Description("Image affichée pendant le clignotement")]
        public Bitmap BlinkImage { get { return _BlinkImage; } set { _BlinkImage = value; this.Invalidate(); } }
        [Description("Intensité de l'image si le controle est désactivé")]
        public int DisableImageAlpha { get { return _DisableImageAlpha; } set { _DisableImageAlpha = value; this.Invalidate(); } }
        [Description("Etirement de l'image à la taille du controle")]
        public bool StretchImage { get { return _StretchImage; } set { _StretchImage = value; this.Invalidate(); } }

        [Description("Clignotement de l'image")]
        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                // Enabling starts in Show, so the first tick hides the image. Disabling in Show
                // keeps the image visible.
                _ImageBlink = value;
                ImageBlinkTimer.Enabled = value;
                ImageBlinkState = BlinkState.Show;
                this.Invalidate();
            }
        }
        [Description("Délai du clignotement de l'image")]
        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            // No repaint is needed, because only the timing changes. The timer picks up the value
            // at once.
            set { _ImageBlinkInterval = value; ImageBlinkTimer.Interval = value; }
        }

        [Description("Seconde image")]
        public Bitmap SecondImage { get { return _SecondImage; } set { _SecondImage = value; this.Invalidate(); } }
        [Description("Taille et position de la seconde image")]
        public Rectangle SecondImageRect { get { return _SecondImageRect; } set { _SecondImageRect = value; this.Invalidate(); } }
        [Description("Visibilité de la seconde image")]
        public bool SecondImageVisible { get { return _SecondImageVisible; } set { _SecondImageVisible = value; this.Invalidate(); } }
        [Description("Clignotement de la seconde image")]
        public bool SecondImageBlink
        {
            get { return _SecondImageBlink; }
            set
            {
                _SecondImageBlink = value;
                // Same start-in-Show rule as ImageBlink, applied to the second image only.
                SecondImageBlinkTimer.Enabled = value;
                SecondImageBlinkState = BlinkState.Show;
                this.Invalidate();
            }
        }
        [Description("Délai du clignotement de la seconde image")]
        public int SecondImageBlinkInterval
        {
            get { return _SecondImageBlinkInterval; }
            set { _SecondImageBlinkInterval = value; SecondImageBlinkTimer.Interval = value; }
        }

        #endregion

        #region State

        [Description("Coché")]
        public bool Checked
        {
            get { return _Checked; }
            // The tooltip is refreshed here, so OnClick's toggle switches the tooltip and
            // CheckedImage together.
            set { _Checked = value; SetToolTip(); this.Invalidate(); }
        }
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckedToolTip
        {
            get { return _CheckedToolTip; }
            set { _CheckedToolTip = value; SetToolTip(); }
        }
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnCheckedToolTip
        {
            get { return _UnCheckedToolTip; }
            set { _UnCheckedToolTip = value; SetToolTip(); }
        }
        /// <summary>
        /// When set, a timer checks while the pointer is over the button that it is still there,
        /// for hosts where MouseLeave is not raised (a popup opened by the click).
        /// </summary>
        [Description("Contrôle de la sortie du pointeur par une minuterie")]
        public bool EnabledLeaveTimer
        {
            get { return _EnabledLeaveTimer; }
            // Turning this on does not start the timer; that happens on the next MouseEnter.
            // Turning it off stops a running check at once.
            set { _EnabledLeaveTimer = value; if (!value) LeaveTimer.Enabled = false; }
        }

        #endregion

        #region Text

        /// <summary>
        /// Shown and serialized in the designer, because the badge text is painted by OnPaint
        /// rather than by the base control.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            // Base.Text does not trigger a repaint of the badge, so the setter forces one.
            set { base.Text = value; this.Invalidate(); }
        }
        [Description("Alignemant du texte")]
        public ContentAlignment TextAlignment { get { return _TextAlignment; } set { _TextAlignment = value; this.Invalidate(); } }
        [Description("Taille et position du texte")]
        public Rectangle TextRect { get { return _TextRect; } set { _TextRect = value; this.Invalidate(); } }
        [Description("Police du texte")]
        public Font TextFont { get { return _TextFont; } set { _TextFont = value; this.Invalidate(); } }
        [Description("Couleur du texte")]
        public Color TextColor { get { return _TextColor; } set { _TextColor = value; this.Invalidate(); } }
        [Description("Couleur de l'ombre du texte")]
        public Color TextShadowColor { get { return _TextShadowColor; } set { _TextShadowColor = value; this.Invalidate(); } }
        [Description("Distance de l'ombre du texte")]
        public int TextShadowDepth { get { return _TextShadowDepth; } set { _TextShadowDepth = value; this.Invalidate(); } }
        [Description("Qualité du Texte")]
        public TextRenderingHint TextRendering { get { return _TextRendering; } set { _TextRendering = value; this.Invalidate(); } }
        [Description("Méthode de découpe du texte")]
        public StringTrimming TextTrimming { get { return _TextTrimming; } set { _TextTrimming = value; this.Invalidate(); } }
        [Description("Clignotement du texte")]
        public bool TextBlink
        {
            get { return _TextBlink; }
            set
            {
                _TextBlink = value;
                TextBlinkTimer.Enabled = value;
                TextBlinkState = BlinkState.Show;
                this.Invalidate();
            }
        }
        [Description("Délai du clignotement du texte")]
        public int TextBlinkInterval
        {
            get { return _TextBlinkInterval; }
            // Only the timer interval changes here; the current Show/Hide phase is kept.
            set { _TextBlinkInterval = value; TextBlinkTimer.Interval = value; }
        }
        [Description("Forme sous le texte")]
        public bool TextShape { get { return _TextShape; } set { _TextShape = value; this.Invalidate(); } }
        [Description("Couleur de la forme du texte")]
        public Color TextShapeColor { get { return _TextShapeColor; } set { _TextShapeColor = value; this.Invalidate(); } }
        [Description("Couleur de l'ombre de la forme du texte")]
        public Color TextShapeShadowColor { get { return _TextShapeShadowColor; } set { _TextShapeShadowColor = value; this.Invalidate(); } }
        /// <summary>
        /// A depth of zero skips the shadow ellipse, as the check in OnPaint shows.
        /// </summary>
        [Description("Distance de l'ombre de la forme du texte")]
        public int TextShapeShadowDepth { get { return _TextShapeShadowDepth; } set { _TextShapeShadowDepth = value; this.Invalidate(); } }

        #endregion

        #region Paint

        /// <summary>
        /// Draws one image: the shadow (the image blackened, shifted by the shadow width) first,
        /// then the image. A size of -1 keeps the image's own size; StretchImage fills the control.
        /// </summary>
        private void DrawImage(Graphics g, Image _Img, Point _Location, Size _Size, int _Alpha, int _ShadowAlpha, int _ShadowWidth, bool _Grey, int _GreyAlpha)
        {
            // The rectangle is worked out first, so the shadow and the image share one size and
            // one origin.
            Rectangle r;
            if (StretchImage)
                r = new Rectangle(0, 0, this.Width, this.Height);
            else
            {
                // Example: with scale factor 1, a 16x16 bitmap and ImageSize (-1, -1), s is 16x16.
                // With ImageSize (24, 24), the bitmap is scaled to 24x24.
                Size s = _Size.Width < 0 || _Size.Height < 0 ? new Size(GfxLib.Screen.Scale.Factor.ToInt(_Img.Width), GfxLib.Screen.Scale.Factor.ToInt(_Img.Height)) : GfxLib.Screen.Scale.Factor.ToSize(_Size);
                r = new Rectangle(GfxLib.Screen.Scale.Factor.ToPoint(_Location), s);
            }

            Image m = _Img;
            // The greying happens before the shadow is built, so the shadow uses the greyed
            // pixels. The disabled case wins over _Grey.
            if (!this.Enabled)
                m = GfxLib.Images.GrayScale(m, DisableImageAlpha);
            else if (_Grey)
                m = GfxLib.Images.GrayScale(m, _GreyAlpha);

            if (_ShadowWidth > 0)
            {
                // IntensityChange by -255 makes the pixels black. _ShadowAlpha then shifts the
                // alpha of that black copy.
                Image Shadow = GfxLib.Images.AlphaChange(GfxLib.Images.IntensityChange(m, -255), _ShadowAlpha);
                int w = GfxLib.Screen.Scale.Factor.ToInt(_ShadowWidth);
                // Example: a width of 2 at factor 1 puts a same-sized black copy 2 px right and 2
                // px down. It is drawn before the image, so the image covers most of it.
                g.DrawImage(Shadow, new Rectangle(r.X + w, r.Y + w, r.Width, r.Height));
            }

            // The alpha shift is applied after the shadow was made, so the shadow keeps its own
            // opacity.
            if (_Alpha != 0) m = GfxLib.Images.AlphaChange(m, _Alpha);
            g.DrawImage(m, r);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // High-quality bicubic interpolation matters here, because bitmaps are often scaled to
            // ImageSize or to the control size.
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Checked chooses CheckedImage only when one is set. A blink Hide phase then overrides
            // either choice.
            Bitmap Img = Checked && CheckedImage != null ? CheckedImage : Image;
            if (ImageBlink && ImageBlinkState == BlinkState.Hide) Img = BlinkImage;

            if (Img != null)
            {
                // The pressed and hovered looks fall back to the default image when they have none.
                if (this.Enabled && CtrlMouseState == MouseState.Press)
                    DrawImage(e.Graphics, PressImage != null ? PressImage : (OverImage != null ? OverImage : Img), PressImageLocation, PressImageSize, PressImageAlpha, PressImageShadowAlpha, PressImageShadowWidth, PressImageGrey, PressImageGreyAlpha);
                else if (this.Enabled && CtrlMouseState == MouseState.Over)
                    DrawImage(e.Graphics, OverImage != null ? OverImage : Img, OverImageLocation, OverImageSize, OverImageAlpha, OverImageShadowAlpha, OverImageShadowWidth, OverImageGrey, OverImageGreyAlpha);
                else
                    DrawImage(e.Graphics, Img, ImageLocation, ImageSize, ImageAlpha, ImageShadowAlpha, ImageShadowWidth, ImageGrey, ImageGreyAlpha);
            }

            // The second image ignores Enabled and the mouse look, and is drawn over the main
            // image at its fixed scaled rectangle.
            if (SecondImage != null && SecondImageVisible && !(SecondImageBlink && SecondImageBlinkState == BlinkState.Hide))
                e.Graphics.DrawImage(SecondImage, GfxLib.Screen.Scale.Factor.ToRectangle(SecondImageRect));

            // No badge is drawn for empty text or during the text's Hide phase; the ellipse shares
            // that condition.
            if (!string.IsNullOrEmpty(Text) && !(TextBlink && TextBlinkState == BlinkState.Hide))
            {
                Rectangle r = GfxLib.Screen.Scale.Factor.ToRectangle(TextRect);
                if (TextShape)
                {
                    // The shadow ellipse is offset down and right by the scaled depth and drawn
                    // first, so the main ellipse sits on top.
                    int d = GfxLib.Screen.Scale.Factor.ToInt(TextShapeShadowDepth);
                    if (d != 0)
                        e.Graphics.FillEllipse(new SolidBrush(TextShapeShadowColor), new Rectangle(r.X + d, r.Y + d, r.Width, r.Height));
                    e.Graphics.FillEllipse(new SolidBrush(TextShapeColor), r);
                }
                // The text shadow depth is scaled separately from the ellipse shadow depth.
                GfxLib.Draw.TextRectWithShadow(e.Graphics, Text, GfxLib.Screen.Scale.Factor.ToFont(TextFont), TextColor, TextShadowColor, GfxLib.Screen.Scale.Factor.ToInt(TextShadowDepth), r, TextAlignment, TextRendering, TextTrimming);
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button gives the pressed look, but any button causes a repaint.
            if (e.Button == MouseButtons.Left) CtrlMouseState = MouseState.Press;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The state goes back to Over even if the pointer was released outside the button.
            // MouseLeave or LeaveTimer later resets it to Default.
            CtrlMouseState = MouseState.Over;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            CtrlMouseState = MouseState.Over;
            // The check starts only if EnabledLeaveTimer was set before the pointer entered.
            if (EnabledLeaveTimer) LeaveTimer.Enabled = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            CtrlMouseState = MouseState.Default;
            // A real MouseLeave makes the polling unnecessary, so it stops here.
            LeaveTimer.Enabled = false;
            this.Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // The look is reset so that a control disabled while pressed or hovered does not show
            // that look once it is enabled again.
            CtrlMouseState = MouseState.Default;
            this.Invalidate();
        }

        /// <summary>
        /// Clicking toggles Checked (which picks CheckedImage and the checked tooltip), then the
        /// Click handlers run.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // The toggle runs before base.OnClick, so Click handlers already see the new Checked
            // value.
            Checked = !Checked;
            base.OnClick(e);
        }

        public void SetToolTip()
        {
            // Rebuilt on each change of Checked or of either tooltip text. Null clears the tooltip
            // rather than showing an empty one.
            string Tip = Checked ? CheckedToolTip : UnCheckedToolTip;
            toolTip.SetToolTip(this, string.IsNullOrEmpty(Tip) ? null : Tip);
        }

        private void LeaveTimer_Tick(object sender, EventArgs e)
        {
            // The screen cursor position is converted to client coordinates and tested against the
            // client area. The timer also stops once the handle is gone, because PointToClient
            // needs it.
            if (!this.IsHandleCreated || !this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)))
            {
                LeaveTimer.Enabled = false;
                CtrlMouseState = MouseState.Default;
                this.Invalidate();
            }
        }

        private void ImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            // One tick means one phase: with a 700 ms interval the layer is shown for 700 ms and
            // hidden for 700 ms.
            ImageBlinkState = ImageBlinkState == BlinkState.Show ? BlinkState.Hide : BlinkState.Show;
            this.Invalidate();
        }

        private void SecondImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            SecondImageBlinkState = SecondImageBlinkState == BlinkState.Show ? BlinkState.Hide : BlinkState.Show;
            this.Invalidate();
        }

        private void TextBlinkTimer_Tick(object sender, EventArgs e)
        {
            TextBlinkState = TextBlinkState == BlinkState.Show ? BlinkState.Hide : BlinkState.Show;
            this.Invalidate();
        }

        #endregion

        /// <summary>
        /// Only the timers and the tooltip that this control created are disposed here. Assigned
        /// bitmaps and fonts are left to their owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ImageBlinkTimer.Dispose();
                SecondImageBlinkTimer.Dispose();
                TextBlinkTimer.Dispose();
                LeaveTimer.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
