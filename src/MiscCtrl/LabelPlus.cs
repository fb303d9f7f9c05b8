/*
 * Custom-drawn label that paints, in order, an optional gradient background, plain border lines,
 * an optional middle line, an optional image, shadowed text through
 * GfxLib.Draw.TextRectWithShadow, and a second set of borders from the Borders object.
 * InitializeComponent wires five timers: two flip the text and image blink phases, two slide text
 * that is wider than the control back and forth, and one keeps reapplying the tooltip. The slide
 * handlers and OnPaint share TextX, TextWidth, TextSlide, ic and LatentCount, and InitializeSlide
 * resets them whenever the text or size changes. Mouse overrides track MouseState for link hover
 * styling, raise LinkClick and toggle Checked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using BlinkState = GlassCtrl.BlinkState;

namespace MiscCtrl
{
    public partial class LabelPlus : UserControl
    {
        public LabelPlus()
        {
            // Runs after the field initializers, so the timers already exist when
            // InitializeComponent subscribes their Tick handlers and starts the tooltip timer.
            InitializeComponent();
        }
        #region "OnWindowsEvent"

        //==============================================================

        protected override void OnResize(EventArgs e)
        {
            this.Invalidate();
            base.OnResize(e);
            // Whether the text overflows depends on Width, so sliding is restarted: the text is
            // measured again and the scroll offset goes back to 0.
            InitializeSlide();
        }

        //==============================================================

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paired with ResumeLayout(true) at the end of the method. The gradient and the plain
            // borders are drawn without anti-aliasing; the quality settings are raised only before
            // the text.
            this.SuspendLayout();
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Graphics.CompositingQuality = CompositingQuality.Default;

            //--Draw GradientBackground-----------------------------------
            int width = 0;
            int left = 0;
            if (GradientBackground.Enabled)
            {
                // CenterHorizontal mirrors the gradient around the middle. CenterVertical matches
                // neither this branch nor the next one, so no gradient is painted for it.
                if (GradientBackground.GradientMode == Ctrls.Properties.GradientBackground.Mode.CenterHorizontal)
                {
                    // Example: Width 100 gives width 50. The left half fills x -1..49 from Color1
                    // to Color2, and the right half fills x 50..100 from Color2 back to Color1.
                    // Both rectangles start at -1 and are two pixels taller than the control, so
                    // the fill reaches past every edge.
                    width = this.Width / 2;
                    Rectangle rect1 = new Rectangle(-1, -1, width + 1, this.Height + 2);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect1, GradientBackground.Color1, GradientBackground.Color2, LinearGradientMode.Horizontal)) e.Graphics.FillRectangle(brush, rect1);
                    Rectangle rect2 = new Rectangle(width, -1, width + 1, this.Height + 2);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect2, GradientBackground.Color2, GradientBackground.Color1, LinearGradientMode.Horizontal)) e.Graphics.FillRectangle(brush, rect2);
                    // A Color2 line covers the seam where the two halves meet.
                    using (Pen pen = new Pen(GradientBackground.Color2)) e.Graphics.DrawLine(pen, width, 0, width, this.Height);
                }
                else if (GradientBackground.GradientMode != Ctrls.Properties.GradientBackground.Mode.CenterVertical)
                {
                    // Horizontal is the fallback, used for Mode.Horizontal and for any value the
                    // switch doesn't list.
                    LinearGradientMode mode = LinearGradientMode.Horizontal;
                    switch (GradientBackground.GradientMode)
                    {
                        case Ctrls.Properties.GradientBackground.Mode.Vertical:
                            mode = LinearGradientMode.Vertical;
                            break;
                        case Ctrls.Properties.GradientBackground.Mode.ForwardDiagonal:
                            mode = LinearGradientMode.ForwardDiagonal;
                            break;
                        case Ctrls.Properties.GradientBackground.Mode.BackwardDiagonal:
                            mode = LinearGradientMode.BackwardDiagonal;
                            break;
                    }
                    // Margin shifts the rectangle by Left and Top and grows it by Left+Right and
                    // Top+Bottom. Example: a margin of 2 on every side of a 100x20 control gives
                    // the rectangle (2, 2, 104, 24).
                    Rectangle rect = new Rectangle(GradientBackground.Margin.Left, GradientBackground.Margin.Top, this.Width + GradientBackground.Margin.Width, this.Height + GradientBackground.Margin.Height);
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, GradientBackground.Color1, GradientBackground.Color2, mode)) e.Graphics.FillRectangle(brush, rect);
                }
            }

            //---Draw Window Borders--------------------------------------
            if (ShowLeftBorder) using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, 0, 0, this.Height - 1);
            // Plain edge lines stay inside the client area (the last pixel is Width-1 or Height-1)
            // and use the DPI-scaled BorderWidth.
            if (ShowRightBorder) using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, this.Width - 1, 0, this.Width - 1, this.Height - 1);
            if (ShowTopBorder) using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, 0, this.Width - 1, 0);
            if (ShowBottomBorder) using (Pen pen = new Pen(BorderColor, BorderWidth)) e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width - 1, this.Height - 1);

            //---Draw Text--------------------------------------
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // High-quality settings apply to the middle line, the image and the text. PageUnit
            // Display means pixels for screen output, so the coordinates below stay in device
            // units.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            e.Graphics.CompositingMode = CompositingMode.SourceOver;
            e.Graphics.PageUnit = GraphicsUnit.Display;

            // Fixed light-gray 1-pixel line across the vertical center. It is drawn before the
            // text, so the text lands on top of it.
            if (MiddleHorizontalLine)
            {
                using (Pen pen = new Pen(System.Drawing.Color.FromArgb(220,220,220), 1)) e.Graphics.DrawLine(pen, 0, this.Height / 2, this.Width, this.Height / 2);
            }

            // By default the text box starts at TextMargin.Left and spans the width left between
            // the two text margins.
            left = TextMargin.Left;
            width = this.Width - (TextMargin.Left + TextMargin.Right);
            // While sliding, the box starts at the scroll offset TextX (0 or negative) and is as
            // wide as the measured text plus 2. The image is not drawn in this mode.
            if ((TextSlide) && (TextWidth > 0))
            {
                left = TextX;
                width = TextWidth + 2;
            }
            else
            {
                // The image is drawn at the top-left corner at its own pixel size, without
                // smoothing.
                if (Image != null)
                {
                    Image image = Image;
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    // Disabled takes priority over blinking: a disabled control always shows the
                    // GrayScale(-150) copy. Otherwise the Hide blink phase shows the
                    // GrayScale(-180) copy, and the Show phase shows the original.
                    if (!this.Enabled) image = GfxLib.Images.GrayScale(image, -150);
                    else if ((ImageBlink) && (ImageBlinkState == BlinkState.Hide)) image = GfxLib.Images.GrayScale(image, -180);
                    e.Graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
                    // The bitmap held by Image is never disposed here, only a different object
                    // returned by GrayScale.
                    if (image != Image) image.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                }
            }
            // Text is drawn unless text blinking is on and the phase is Hide.
            if ((!TextBlink) || ((TextBlink) && (TextBlinkState == BlinkState.Show)))
            {
                string str = Text;
                // CheckedText replaces Text only when the control is both Checkable and Checked.
                if (Checkable && Checked) str = CheckedText;
                // Hover styling needs both LinkActive and MouseState Over. LinkFont and Font both
                // come from their DPI-scaled getters.
                GfxLib.Draw.TextRectWithShadow(e.Graphics, str, ((LinkActive) && (MouseState == TMouseState.Over)) ? LinkFont : Font,
                ((LinkActive) && (MouseState == TMouseState.Over)) ? LinkForeColor : this.ForeColor, TextShadowColor,
                TextShadowDepth, new Rectangle(left, TextMargin.Top, width - TextMargin.Right, this.Height - (TextMargin.Top + TextMargin.Bottom)), TextAlignment, TextRendering, TextTrimming);
            }
            // Anti-aliasing is turned off again so the Borders lines below are drawn without it.
            e.Graphics.SmoothingMode = SmoothingMode.None;

            //---Draw Window Borders--------------------------------------
            if (Borders.LeftVisible)
            {
                // These lines use per-side colors and widths and sit at x 1 (left), x Width
                // (right), y 1 (top) and y Height (bottom). The bottom line is inset horizontally
                // by BordersMargin.
                using (Pen pen = new Pen(Borders.LeftColor, Borders.LeftWidth)) e.Graphics.DrawLine(pen, 1, 0, 1, this.Height);
            }
            if (Borders.RightVisible)
            {
                using (Pen pen = new Pen(Borders.RightColor, Borders.RightWidth)) e.Graphics.DrawLine(pen, this.Width, 0, this.Width, this.Height);
            }
            if (Borders.TopVisible)
            {
                using (Pen pen = new Pen(Borders.TopColor, Borders.TopWidth)) e.Graphics.DrawLine(pen, 0, 1, this.Width, 1);
            }
            if (Borders.BottomVisible)
            {
                using (Pen pen = new Pen(Borders.BottomColor, Borders.BottomWidth)) e.Graphics.DrawLine(pen, BordersMargin.Left, this.Height, this.Width - BordersMargin.Right, this.Height);
            }
            this.ResumeLayout(true);
        }

        //==============================================================
        #endregion

        #region "Blink"

        //==========================================================================
        private void Blink_Tick(object sender, EventArgs e)
        {
            // Each tick flips the text phase and repaints. Blink runs only while TextBlink is
            // true.
            if (TextBlinkState == BlinkState.Show) TextBlinkState = BlinkState.Hide;
            else TextBlinkState = BlinkState.Show;

            this.Invalidate();
        }

        //==========================================================================
        private void ImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            // Same toggle for the image phase, driven by ImageBlinkTimer while ImageBlink is true.
            if (ImageBlinkState == BlinkState.Show) ImageBlinkState = BlinkState.Hide;
            else ImageBlinkState = BlinkState.Show;

            this.Invalidate();
        }

        //==========================================================================
        #endregion

        #region "Slide"

        //==========================================================================
        private void InitializeSlide()
        {
            // Stops both slide timers and returns every slide field to its start state: offset 0,
            // first step leftward (ic -1), no pause ticks counted, and sliding off.
            SlideLatentTimer.Stop();
            SlideTimer.Stop();
            ic = -1;
            TextX = 0;
            LatentCount = 0;
            TextSlide = false;
            this.Invalidate();
            // Sliding starts only when AutoSlide is on and the measured text plus 2 pixels is
            // wider than the control. Otherwise TextSlide stays false and OnPaint lays the text
            // out by TextMargin. SlideTimer starts directly, and its first AutoSlideLatentTime
            // ticks are the pause at offset 0.
            if (AutoSlide)
            {
                // AutoSlideLatentTime serves both as this timer's interval in milliseconds and, in
                // SlideTimer_Tick, as a count of SlideTimer ticks.
                SlideLatentTimer.Interval = AutoSlideLatentTime;
                SlideTimer.Interval = AutoSlideSpeed;
                // Measured with the scaled Font getter, the same font OnPaint uses when no link
                // hover is active.
                TextWidth = GfxLib.Misc.GetTextWidth(this.Text, this.Font) + 2;
                if (TextWidth > this.Width)
                {
                    TextSlide = true;
                    SlideTimer.Start();
                }
            }
        }
        //==========================================================================
        private void SlideLatentTimer_Tick(object sender, EventArgs e)
        {
            // Acts once per start: it stops itself, snaps the text back to offset 0 if it had
            // moved, and hands over to SlideTimer.
            SlideLatentTimer.Stop();
            if (TextX != 0)
            {
                TextX = 0;
                this.Invalidate();
            }
            SlideTimer.Start();
        }
        //==========================================================================
        private void SlideTimer_Tick(object sender, EventArgs e)
        {
            // Pause phase. At either end (offset 0, or the text's right edge on the control's
            // right edge) a tick only counts. The pause therefore lasts AutoSlideLatentTime ticks
            // of AutoSlideSpeed ms each; with the defaults that is 200 x 10 ms = 2 s.
            if ((LatentCount < AutoSlideLatentTime) && ((TextX == 0) || (TextWidth + TextX == this.Width)))
            {
                LatentCount++;
            }
            else
            {
                // Move phase, one pixel per tick in direction ic. Example: Width 100, TextWidth
                // 130. TextX runs 0, -1 ... -30; at -30 the right edges meet, so TextX is clamped
                // to -30, ic becomes +1, and the counter resets for a new pause. It then climbs
                // back to 0, where the clamp sets ic to -1 again. The <= and >= tests also clamp
                // any step that passes an end.
                TextX = TextX + ic;
                if (TextWidth + TextX <= this.Width)
                {
                    TextX = this.Width - TextWidth;
                    ic = 1;
                    LatentCount = 0;
                }
                else if (TextX >= 0)
                {
                    TextX = 0;
                    ic = -1;
                    LatentCount = 0;
                }
                else this.Invalidate();
            }
        }
        //==========================================================================
        #endregion

        #region "Mouse event"

        //==========================================================================
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Press is recorded, but OnPaint reacts only to Over.
            MouseState = TMouseState.Press;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        //==========================================================================
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release returns to Default rather than Over, so link hover styling stays off until
            // the pointer leaves and re-enters.
            MouseState = TMouseState.Default;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        //==========================================================================
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Repaints on every pointer move over the control.
            this.Invalidate();
            base.OnMouseMove(e);
        }

        //==========================================================================
        protected override void OnMouseEnter(EventArgs e)
        {
            MouseState = TMouseState.Over;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        //==========================================================================
        protected override void OnMouseLeave(EventArgs e)
        {
            MouseState = TMouseState.Default;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        //==========================================================================
        protected override void OnClick(EventArgs e)
        {
            // The Click event is raised first, then LinkClick when LinkActive is set.
            base.OnClick(e);
            if (LinkActive)
                OnLinkClick(e);
        }
        //==========================================================================
        protected override void OnDoubleClick(EventArgs e)
        {
            // A double click toggles Checked (which repaints) and applies the matching tooltip at
            // once. base.OnClick then raises Click again, bypassing this class's OnClick override,
            // so no LinkClick is raised here.
            if (Checkable)
            {
                Checked = !Checked;
                SetToolTip();
            }
            base.OnClick(e);
            base.OnDoubleClick(e);
        }
        //==========================================================================
        #endregion

        #region "Event"
        public event EventHandler LinkClick;

        //==========================================================================
        protected virtual void OnLinkClick(EventArgs e)
        {
            // Raises LinkClick only when it has subscribers.
            if (LinkClick != null)
            {
                LinkClick(this, e);
            }
        }
        //==========================================================================
        private void InitializeToolTipTimer_Tick(object sender, EventArgs e)
        {
            // Calling Start on the running timer changes nothing, and nothing in this class stops
            // it, so SetToolTip runs on every tick. This picks up tooltip text set through the
            // properties, whose setters don't apply it.
            InitializeToolTipTimer.Start();
            SetToolTip();
        }
        //==========================================================================
        public void SetToolTip()
        {
            // An empty tooltip string clears the tooltip by passing null. The text chosen follows
            // Checked even when Checkable is false.
            if (Checked)
            {
                if (CheckedToolTip != string.Empty) toolTip.SetToolTip(this, CheckedToolTip); else toolTip.SetToolTip(this, null);
            }
            else
            {
                if (UnCheckedToolTip != string.Empty) toolTip.SetToolTip(this, UnCheckedToolTip); else toolTip.SetToolTip(this, null);
            }
        }
        #endregion
        #region "Declaration"
        //==========================================================================
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Only Over changes painting, by switching to the link font and color.
        /// </summary>
        private TMouseState MouseState = TMouseState.Default;
        /// <summary>
        /// Created here, before InitializeComponent hooks their Tick handlers.
        /// </summary>
        private Timer SlideLatentTimer = new Timer();
        private Timer SlideTimer = new Timer();
        /// <summary>
        /// Tooltip refresh timer, started by InitializeComponent.
        /// </summary>
        private Timer InitializeToolTipTimer = new Timer();

        private Timer Blink = new Timer();
        private Timer ImageBlinkTimer = new Timer();
        /// <summary>
        /// Both blink phases start at Show, so the first tick after blinking is enabled hides.
        /// </summary>
        private BlinkState TextBlinkState = BlinkState.Show;
        private BlinkState ImageBlinkState = BlinkState.Show;

        /// <summary>
        /// Text width in pixels plus 2, measured by InitializeSlide only when AutoSlide is on.
        /// </summary>
        private int TextWidth = 0;
        /// <summary>
        /// Horizontal text offset while sliding, ranging from 0 down to Width - TextWidth.
        /// </summary>
        private int TextX = 0;
        /// <summary>
        /// Ticks spent pausing at the current end.
        /// </summary>
        private int LatentCount = 0;
        private bool TextSlide = false;
        /// <summary>
        /// Slide step: -1 moves the text left, +1 moves it back. InitializeSlide sets -1 before any
        /// slide tick.
        /// </summary>
        int ic = 1;
        //==========================================================================
        #region "Properties"
        [Description("Bords")]
        private Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();
        /// <summary>
        /// Content serialization makes the designer write the Border object's own properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders
        {
            get { return _Borders; }
            // Like most setters below, this one repaints only in design mode. At run time the
            // change appears at the next repaint.
            set { _Borders = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Marge du texte")]
        private Padding _BordersMargin = new Padding(0, 0, 0, 0);
        public Padding BordersMargin
        {
            get
            {
                // Each side is scaled through GfxLib.Screen.SetScaleFactor on every read; the
                // stored value stays unscaled.
                return new Padding(GfxLib.Screen.SetScaleFactor(_BordersMargin.Left),
                    GfxLib.Screen.SetScaleFactor(_BordersMargin.Top),
                    GfxLib.Screen.SetScaleFactor(_BordersMargin.Right),
                    GfxLib.Screen.SetScaleFactor(_BordersMargin.Bottom));
            }
            set { _BordersMargin = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Texte")]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Changing the text restarts sliding, so the new text is measured and the offset
                // resets to 0.
                base.Text = value;
                InitializeSlide();
                if (this.DesignMode) this.Invalidate();
            }
        }

        [Description("Qualité du Texte")]
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            // Refresh repaints immediately, unlike the Invalidate used by the neighbouring
            // setters.
            set { _TextRendering = value; if (this.DesignMode) this.Refresh(); }
        }

        [Description("Mode de découpe du texte")]
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        public StringTrimming TextTrimming
        {
            get { return _TextTrimming; }
            set { _TextTrimming = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Couleur de l'ombre du texte")]
        private Color _TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Default shadow is black at alpha 50 of 255.
        /// </summary>
        public Color TextShadowColor
        {
            get { return _TextShadowColor; }
            set { _TextShadowColor = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Distance de l'ombre du texte")]
        private int _TextShadowDepth = 1;
        public int TextShadowDepth
        {
            get { return _TextShadowDepth; }
            set { _TextShadowDepth = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Alignemant du texte")]
        private ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set { _TextAlignment = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Couleur des bords")]
        private Color _BorderColor = Color.Gray;
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Epaisseur des bords")]
        private int _BorderWidth = 1;
        public int BorderWidth
        {
            // Returned DPI-scaled; the plain borders in OnPaint use this scaled width.
            get { return GfxLib.Screen.SetScaleFactor(_BorderWidth); }
            set { _BorderWidth = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Voir le bord gauche")]
        private bool _ShowLeftBorder = false;
        public bool ShowLeftBorder
        {
            get { return _ShowLeftBorder; }
            set { _ShowLeftBorder = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Voir le bord droit")]
        private bool _ShowRightBorder = false;
        public bool ShowRightBorder
        {
            get { return _ShowRightBorder; }
            set { _ShowRightBorder = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Voir le bord haut")]
        private bool _ShowTopBorder = false;
        public bool ShowTopBorder
        {
            get { return _ShowTopBorder; }
            set { _ShowTopBorder = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Voir le bord bas")]
        private bool _ShowBottomBorder = false;
        public bool ShowBottomBorder
        {
            get { return _ShowBottomBorder; }
            set { _ShowBottomBorder = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Fait défilé le texte si celui-ci est trop long")]
        bool _AutoSlide = false;
        /// <summary>
        /// At run time the slide settings take effect at the next InitializeSlide, which text
        /// changes and resizes trigger. In design mode the setter triggers it directly.
        /// </summary>
        public bool AutoSlide
        {
            get { return _AutoSlide; }
            set { _AutoSlide = value; if (this.DesignMode) InitializeSlide(); }
        }

        [Description("Temps de latence entre l'affichage et le début du défillement")]
        int _AutoSlideLatentTime = 200;
        public int AutoSlideLatentTime
        {
            get { return _AutoSlideLatentTime; }
            set { _AutoSlideLatentTime = value; if (this.DesignMode) InitializeSlide(); }
        }

        [Description("Vitesse de défilement défillement")]
        int _AutoSlideSpeed = 10;
        /// <summary>
        /// Milliseconds between one-pixel slide steps, so a lower value slides faster.
        /// </summary>
        public int AutoSlideSpeed
        {
            get { return _AutoSlideSpeed; }
            set { _AutoSlideSpeed = value; if (this.DesignMode) InitializeSlide(); }
        }

        [Description("Clignotement")]
        bool _TextBlink = false;
        public bool TextBlink
        {
            get { return _TextBlink; }
            // This setter starts or stops the Blink timer at run time too. Stopping leaves
            // TextBlinkState as it was, but OnPaint ignores the phase once TextBlink is false.
            set { _TextBlink = value; Blink.Enabled = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Délai du clignotement de l'image")]
        private int _TextBlinkInterval = 700;
        public int TextBlinkInterval
        {
            get { return _TextBlinkInterval; }
            // Blink.Interval follows this value only once the setter runs; the field default alone
            // does not reach the timer.
            set { _TextBlinkInterval = value; Blink.Interval = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Active le lien")]
        private bool _LinkActive = false;
        /// <summary>
        /// No repaint on change; OnPaint and OnClick read the value when they run.
        /// </summary>
        public bool LinkActive
        {
            get { return _LinkActive; }
            set { _LinkActive = value; }
        }

        [Description("Police du texte du lien")]
        private Font _LinkFont = new System.Drawing.Font("Arial", 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        public Font LinkFont
        {
            // Returned scaled on every read; the stored font is unscaled.
            get { return GfxLib.Screen.Scale.Factor.ToFont(_LinkFont); }
            set { _LinkFont = value; }
        }

        [Description("Couleur du texte du lien")]
        private Color _LinkForeColor = Color.Gold;
        public Color LinkForeColor
        {
            get { return _LinkForeColor; }
            set { _LinkForeColor = value; }
        }

        [Description("Fond dégradé")]
        private Ctrls.Properties.GradientBackground _GradientBackground = new Ctrls.Properties.GradientBackground();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.GradientBackground GradientBackground
        {
            get { return _GradientBackground; }
            set { _GradientBackground = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Police du texte")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            // The getter returns the DPI-scaled font, which both OnPaint and the slide measurement
            // use. The setter stores the unscaled value and repaints at once.
            get { return GfxLib.Screen.Scale.Factor.ToFont(base.Font); }
            set
            {
                base.Font = value;
                this.Refresh();
            }
        }

        [Description("Marge du texte")]
        private Padding _TextMargin = new Padding(0, 0, 0, 0);
        public Padding TextMargin
        {
            get
            {
                // Scaled on every read through ToPadding, and OnPaint uses the scaled margins.
                return GfxLib.Screen.Scale.Factor.ToPadding(new Padding(_TextMargin.Left,
                    _TextMargin.Top,
                    _TextMargin.Right,
                    _TextMargin.Bottom));
            }
            set { _TextMargin = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Controle cochable")]
        private bool _Checkable = false;
        public bool Checkable
        {
            get { return _Checkable; }
            set { _Checkable = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Etat du cochage")]
        private bool _Checked = false;
        public bool Checked
        {
            get { return _Checked; }
            // Repaints at run time as well, since the drawn text can switch to CheckedText. The
            // tooltip is updated by SetToolTip, not here.
            set { _Checked = value; this.Invalidate(); }
        }

        [Description("Texte du controle coché")]
        private string _CheckedText = "";
        public string CheckedText
        {
            get { return _CheckedText; }
            set { _CheckedText = value; this.Invalidate(); }
        }

        [Description("Bulle d'aide - coché")]
        private string _CheckedToolTip = "";
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckedToolTip
        {
            get { return _CheckedToolTip; }
            // Applied by the tooltip timer or a double click, not by this setter.
            set { _CheckedToolTip = value; }
        }

        [Description("Bulle d'aide - décoché")]
        private string _UnCheckedToolTip = "";
        [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnCheckedToolTip
        {
            get { return _UnCheckedToolTip; }
            set { _UnCheckedToolTip = value; }
        }

        [Description("Image")]
        private Bitmap _Image = null;
        public Bitmap Image
        {
            // Held by reference. OnPaint draws it but never disposes it.
            get { return _Image; }
            set { _Image = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Clignotement de l'image")]
        private bool _ImageBlink = false;
        public bool ImageBlink
        {
            get { return _ImageBlink; }
            // Starts or stops ImageBlinkTimer immediately. Once ImageBlink is off, OnPaint draws
            // the image normally, whatever the stored phase.
            set { _ImageBlink = value; ImageBlinkTimer.Enabled = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Délai du clignotement de l'image")]
        private int _ImageBlinkInterval = 700;
        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            // ImageBlinkTimer.Interval follows this value only once the setter runs.
            set { _ImageBlinkInterval = value; ImageBlinkTimer.Interval = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Marge entre l'image et le texte")]
        private int _Image2TextSpacing = 0;
        public int Image2TextSpacing
        {
            get { return GfxLib.Screen.SetScaleFactor(_Image2TextSpacing); }
            set { _Image2TextSpacing = value; if (this.DesignMode) this.Invalidate(); }
        }

        [Description("Position de l'image par rapport au text")]
        private TextImageRelation _TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set { _TextImageRelation = value; if (this.DesignMode) this.Invalidate(); }
        }
        [Description("Controle cochable")]
        private bool _MiddleHorizontalLine = false;
        public bool MiddleHorizontalLine
        {
            get { return _MiddleHorizontalLine; }
            set { _MiddleHorizontalLine = value; if (this.DesignMode) this.Invalidate(); }
        }
        //==========================================================================
        #endregion
        public enum TMouseState
        {
            /// <summary>
            /// Pointer states set by the mouse overrides; Over is the one that drives link styling.
            /// </summary>
            Default,
            Over,
            Press
        }

        #endregion
    }
}
