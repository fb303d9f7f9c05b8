/*
 * Two owner-drawn Windows Forms controls. GlassPanel keeps a set of look settings whose setters
 * store the value and repaint. In OnPaint it either hands all of them to Draw.VistaGlass and
 * copies the returned image onto itself, or, for WebFlat, only fills BackColor. Two timers flip
 * text and image blink phases that the next paint picks up. GlassSeparator draws a dark line and a
 * light line side by side, vertical or horizontal, placed by an alignment value and shortened by
 * margins. Each control sets its paint styles and defaults in a private InitializeComponent called
 * once from its constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace GlassCtrl
{
    #region "GlassPanel"
    public class GlassPanel : Panel
    {
        /// <summary>
        /// Selects the paint path in OnPaint. Origin renders through Draw.VistaGlass with every
        /// panel setting. WebFlat fills BackColor and ignores all the other visual properties.
        /// </summary>
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin,
            WebFlat
        }

        #region "Members"
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so the handlers can touch the blink
        /// fields and call Invalidate without locking. A timer is enabled only when its TextBlink
        /// or ImageBlink setter runs with true.
        /// </summary>
        private Timer ImageBlinkTimer = new Timer();
        private Timer TextBlinkTimer = new Timer();
        /// <summary>
        /// Both phases start at Show and are passed to VistaGlass on every paint, so a Tick only
        /// has to flip one and invalidate.
        /// </summary>
        private BlinkState ImageBlinkState = BlinkState.Show;
        private BlinkState TextBlinkState = BlinkState.Show;
        #endregion

        #region "Default"
        /// <summary>
        /// Passed to VistaGlass on every paint. Nothing in this class assigns it, so it stays
        /// Default.
        /// </summary>
        private TState State = TState.Default;

        private int _CornerAngle = 0;
        /// <summary>
        /// Handed to VistaGlass in the order TopColor1, TopColor2, BottomColor1, BottomColor2.
        /// </summary>
        private Color _TopColor1 = Color.FromArgb(255, 253, 220);
        private Color _TopColor2 = Color.FromArgb(255, 231, 154);
        private Color _BottomColor1 = Color.FromArgb(255, 215, 99);
        private Color _BottomColor2 = Color.FromArgb(255, 234, 166);

        /// <summary>
        /// The inner border colours are white at alpha 100 of 255, so they are partly see-through.
        /// The outer border colours are opaque.
        /// </summary>
        private Color _BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderOuterColor1 = Color.FromArgb(221, 207, 155);
        private Color _BorderOuterColor2 = Color.FromArgb(215, 214, 190);
        private int _BorderOuterWidth = 1;
        private int _BorderInnerWidth = 1;
        /// <summary>
        /// No setter checks ranges, so negative widths, margins or spacings are passed to
        /// VistaGlass as they are.
        /// </summary>
        private int _BorderMargin = 5;
        private int _Image2TextSpacing = 0;

        private TStyle _Style = TStyle.Vista;
        private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        private TAlignment _Alignment = TAlignment.MiddleCenter;
        private Bitmap _Image = null;
        private TOrientation _Orientation = TOrientation.Horizontal;

        /// <summary>
        /// All three quality values are passed to VistaGlass. CompositingQuality is also applied to
        /// the paint Graphics before the image is drawn.
        /// </summary>
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;

        private string _SubText = "";
        private Font _SubTextFont = new Font("Arial", 10f, FontStyle.Regular);
        private Color _SubTextColor = Color.Black;
        private int _Text2SubTextSpacing = 0;

        /// <summary>
        /// The shadow colour and depth are passed to VistaGlass twice, once after the main font and
        /// again after the sub-text spacing.
        /// </summary>
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _TextShadowDepth = 0;

        /// <summary>
        /// Intervals are in milliseconds. They reach the timers only when the interval setters run,
        /// and the flags turn the timers on or off.
        /// </summary>
        private bool _TextBlink = false;
        private int _TextBlinkInterval = 700;
        private bool _ImageBlink = false;
        private int _ImageBlinkInterval = 700;
        /// <summary>
        /// Passed together with CornerAngle to VistaGlass.
        /// </summary>
        private bool _TopRound = true;
        private bool _BottomRound = true;
        private Appearances _Appearance = Appearances.Origin;
        #endregion


        #region " Constructeurs"
        public GlassPanel()
        {
            InitializeComponent();
        }
        #endregion



        #region "Protected"
        /// <summary>
        /// Rebuilds the whole look on each paint rather than caching it. For Origin, a new image is
        /// made from the current property values at the control's current size, drawn, and then
        /// released.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // These settings govern how the generated image is drawn onto the control's surface.
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();

            // An Appearances value outside these two cases paints nothing.
            switch (Appearance)
            {
                case Appearances.Origin:
                    Image img = Draw.VistaGlass(
                        new SizeF(this.Width, this.Height), 
                        Text, Font,TextShadowColor,TextShadowDepth,Image,Enabled, 
                        TopRound, BottomRound, CornerAngle, 
                        BorderOuterWidth, BorderInnerWidth, Image2TextSpacing, 
                        BorderMargin, BackColor, ForeColor, Color.White, 
                        TopColor1, TopColor2, 
                        BottomColor1, BottomColor2, 
                        BorderOuterColor1, BorderOuterColor2, 
                        BorderInnerColor1, BorderInnerColor2, 
                        State, TextImageRelation, Alignment, Orientation, 
                        SubText, SubTextFont, SubTextColor, 
                        Text2SubTextSpacing, 
                        TextShadowColor, TextShadowDepth, 
                        TDefaultRendering.DrawAll, TOverRendering.DrawGlow, 
                        CompositingQuality, SmoothingMode, TextRendering, -1, 
                        TextBlink, TextBlinkState, ImageBlink, ImageBlinkState
                        
                    );
                    // The width and height are given explicitly, so the image is fitted to the
                    // client area.
                    e.Graphics.DrawImage(img, 0, 0, Width, Height);
                    // The image is disposed right after use. Each paint allocates and frees its
                    // own bitmap, and none is kept between paints.
                    img.Dispose();
                    break;

                case Appearances.WebFlat:
                    // WebFlat draws only the background colour: no border, text, image or blink.
                    e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
                    break;
            }

            this.ResumeLayout(true);
        }
        #endregion

        /// <summary>
        /// UserPaint with double buffering gives flicker-free owner drawing. ResizeRedraw repaints
        /// on each size change, which the sized glass image needs. SupportsTransparentBackColor is
        /// set before any BackColor assignment so a transparent colour is accepted. The Tick
        /// handlers are attached here, and a second call would attach them twice. Selectable is on,
        /// yet TabStop is false, so the panel is skipped by the Tab key. The default size is 90 x
        /// 22.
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
            ImageBlinkTimer.Tick += ImageBlinkTimer_Tick;
            TextBlinkTimer.Tick += TextBlinkTimer_Tick;
            SuspendLayout();
            BackColor = System.Drawing.Color.Silver;
            Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "GlassPanel";
            Size = new System.Drawing.Size(90, 22);
            ResumeLayout(false);
            TabStop = false;

        }

        #region "Properties"
        /// <summary>
        /// Most setters below follow the same pattern: store the value, then call Refresh. Refresh
        /// invalidates and repaints at once instead of waiting for the message queue.
        /// </summary>
        public int CornerAngle
        {
            get { return _CornerAngle; }
            set
            {
                _CornerAngle = value;
                this.Refresh();
            }
        }
        public Color TopColor1
        {
            get { return _TopColor1; }
            set
            {
                _TopColor1 = value;
                this.Refresh();
            }
        }
        public Color TopColor2
        {
            get { return _TopColor2; }
            set
            {
                _TopColor2 = value;
                this.Refresh();
            }
        }
        public Color BottomColor1
        {
            get { return _BottomColor1; }
            set
            {
                _BottomColor1 = value;
                this.Refresh();
            }
        }
        public Color BottomColor2
        {
            get { return _BottomColor2; }
            set
            {
                _BottomColor2 = value;
                this.Refresh();
            }
        }
        public Color BorderInnerColor1
        {
            get { return _BorderInnerColor1; }
            set
            {
                _BorderInnerColor1 = value;
                this.Refresh();
            }
        }
        public Color BorderInnerColor2
        {
            get { return _BorderInnerColor2; }
            set
            {
                _BorderInnerColor2 = value;
                this.Refresh();
            }
        }
        public Color BorderOuterColor1
        {
            get { return _BorderOuterColor1; }
            set
            {
                _BorderOuterColor1 = value;
                this.Refresh();
            }
        }
        public Color BorderOuterColor2
        {
            get { return _BorderOuterColor2; }
            set
            {
                _BorderOuterColor2 = value;
                this.Refresh();
            }
        }
        public int BorderOuterWidth
        {
            get { return _BorderOuterWidth; }
            set
            {
                _BorderOuterWidth = value;
                this.Refresh();
            }
        }
        public int BorderInnerWidth
        {
            get { return _BorderInnerWidth; }
            set
            {
                _BorderInnerWidth = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// The attributes show Text in the designer's property grid and make the designer write it
        /// to generated code. The setter repaints because the text is drawn into the glass image.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Refresh();
            }
        }    

        public int BorderMargin
        {
            get { return _BorderMargin; }
            set
            {
                _BorderMargin = value;
                this.Refresh();
            }
        }
        public int Image2TextSpacing
        {
            get { return _Image2TextSpacing; }
            set
            {
                _Image2TextSpacing = value;
                this.Refresh();
            }
        }     

        public TStyle Style
        {
            get { return _Style; }
            set
            {
                _Style = value;
                this.Refresh();
            }
        }

        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set
            {
                _TextImageRelation = value;
                this.Refresh();
            }
        }

        public TAlignment Alignment
        {
            get { return _Alignment; }
            set
            {
                _Alignment = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Kept by reference. The panel does not copy or dispose it. A null value is passed on to
        /// VistaGlass as it is.
        /// </summary>
        public Bitmap Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                this.Refresh();
            }
        }

        public TOrientation Orientation
        {
            get { return _Orientation; }
            set
            {
                _Orientation = value;
                this.Refresh();
            }
        }

        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set
            {
                _CompositingQuality = value;
                this.Refresh();
            }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set
            {
                _SmoothingMode = value;
                this.Refresh();
            }
        }

        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set
            {
                _TextRendering = value;
                this.Refresh();
            }
        }

        public string SubText
        {
            get { return _SubText; }
            set
            {
                _SubText = value;
                this.Refresh();
            }
        }

        public Font SubTextFont
        {
            get { return _SubTextFont; }
            set
            {
                _SubTextFont = value;
                this.Refresh();
            }
        }

        public Color SubTextColor
        {
            get { return _SubTextColor; }
            set
            {
                _SubTextColor = value;
                this.Refresh();
            }
        }

        public int Text2SubTextSpacing
        {
            get { return _Text2SubTextSpacing; }
            set
            {
                _Text2SubTextSpacing = value;
                this.Refresh();
            }
        }
        public Color TextShadowColor
        {
            get { return _TextShadowColor; }
            set
            {
                _TextShadowColor = value;
                this.Refresh();
            }
        }
        public int TextShadowDepth
        {
            get { return _TextShadowDepth; }
            set
            {
                _TextShadowDepth = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Turning blink off stops the timer but leaves TextBlinkState unchanged. If it was Hide at
        /// that moment, it stays Hide.
        /// </summary>
        public bool TextBlink
        {
            get { return _TextBlink; }
            set
            {
                _TextBlink = value;
                TextBlinkTimer.Enabled = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Windows Forms Timer.Interval throws for values below 1. A zero or negative value raises
        /// the exception after the field has already been updated.
        /// </summary>
        public int TextBlinkInterval
        {
            get { return _TextBlinkInterval; }
            set
            {
                _TextBlinkInterval = value;
                TextBlinkTimer.Interval = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Works like TextBlink: it switches ImageBlinkTimer and keeps ImageBlinkState as it was
        /// when stopped.
        /// </summary>
        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                _ImageBlink = value;
                ImageBlinkTimer.Enabled = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// The same range rule as TextBlinkInterval applies to this timer.
        /// </summary>
        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            set
            {
                _ImageBlinkInterval = value;
                ImageBlinkTimer.Interval = value;
                this.Refresh();
            }
        }


        public bool TopRound
        {
            get{ return _TopRound;}
            set{
                _TopRound = value;
                this.Refresh();
            }
        }

        public bool BottomRound
        {
            get { return _BottomRound; }
            set
            {
                _BottomRound = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Uses Invalidate, so the repaint is queued rather than done at once.
        /// </summary>
        public Appearances Appearance
        {
            get { return _Appearance; }
            set
            {
                _Appearance = value;
                Invalidate();
            }
        }
        #endregion


        #region "Handles"

        /// <summary>
        /// Each tick flips the phase. With a 700 ms interval, the image shows for 700 ms and hides
        /// for 700 ms, a 1400 ms cycle.
        /// </summary>
        private void ImageBlinkTimer_Tick(object sender, System.EventArgs e)
        {
            if (ImageBlinkState == BlinkState.Show)
                ImageBlinkState = BlinkState.Hide;
            else
                ImageBlinkState = BlinkState.Show;
            Invalidate();
        }

        /// <summary>
        /// Same toggle as the image handler, for TextBlinkState, paced by TextBlinkInterval.
        /// </summary>
        private void TextBlinkTimer_Tick(object sender, System.EventArgs e)
        {
            if (TextBlinkState == BlinkState.Show)
                TextBlinkState = BlinkState.Hide;
            else
                TextBlinkState = BlinkState.Show;
            Invalidate();
        }
        #endregion
    }
    #endregion

    #region "GlassSeparator"
    /// <summary>
    /// An etched separator line. It draws two adjacent one-pixel lines, first in ColorLeftTop and
    /// then in ColorRightBottom.
    /// </summary>
    public class GlassSeparator : UserControl
    {
        /// <summary>
        /// Left, Center and Right apply only to the Vertical orientation, and Top, Middle and
        /// Bottom only to Horizontal. A value from the other group leaves the line at position 0.
        /// </summary>
        [Description("Alignement")]
        public enum Alignments
        {
            Left,
            Center,
            Right,
            Top,
            Middle,
            Bottom
        }

        #region "Default"
        /// <summary>
        /// Top and bottom margins shorten a vertical line, and left and right margins shorten a
        /// horizontal one. The other pair is ignored.
        /// </summary>
        private int _TopMargin = 1;
        private int _BottomMargin = 1;
        private int _LeftMargin = 1;
        private int _RightMargin = 1;
        /// <summary>
        /// Translucent black then translucent white, both at alpha 50.
        /// </summary>
        private Color _ColorLeftTop = Color.FromArgb(50, 0, 0, 0);
        private Color _ColorRightBottom = Color.FromArgb(50, 255, 255, 255);
        /// <summary>
        /// The defaults pair Vertical with Center, one of the alignments the vertical branch
        /// handles.
        /// </summary>
        private TOrientation _Orientation = TOrientation.Vertical;
        private Alignments _Alignment = Alignments.Center;
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        #endregion


        #region " Constructeurs"
        public GlassSeparator()
        {
            InitializeComponent();
        }
        #endregion


        #region "Properties"
        public int TopMargin
        {
            get { return _TopMargin; }
            set
            {
                _TopMargin = value;
                this.Refresh();
            }
        }
        public int BottomMargin
        {
            get { return _BottomMargin; }
            set
            {
                _BottomMargin = value;
                this.Refresh();
            }
        }
        public int LeftMargin
        {
            get { return _LeftMargin; }
            set
            {
                _LeftMargin = value;
                this.Refresh();
            }
        }
        public int RightMargin
        {
            get { return _RightMargin; }
            set
            {
                _RightMargin = value;
                this.Refresh();
            }
        }

        public Color ColorLeftTop
        {
            get { return _ColorLeftTop; }
            set
            {
                _ColorLeftTop = value;
                this.Refresh();
            }
        }

        public Color ColorRightBottom
        {
            get { return _ColorRightBottom; }
            set
            {
                _ColorRightBottom = value;
                this.Refresh();
            }
        }

        public TOrientation Orientation
        {
            get { return _Orientation; }
            set
            {
                _Orientation = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Unlike the other setters here, it queues the repaint with Invalidate.
        /// </summary>
        public Alignments Alignment
        {
            get { return _Alignment; }
            set
            {
                _Alignment = value;
                Invalidate();
            }
        }

        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set
            {
                _CompositingQuality = value;
                this.Refresh();
            }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set
            {
                _SmoothingMode = value;
                this.Refresh();
            }
        }


        #endregion


        #region "Protected"
        /// <summary>
        /// Recomputes the line position from the current size on each paint. ResizeRedraw keeps it
        /// aligned when the control is resized.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.SuspendLayout();
            switch (Orientation)
            {
                case TOrientation.Vertical:
                    int xPos = 0;
                    switch (Alignment)
                    {
                        case Alignments.Left:
                            xPos = 0;
                            break;
                        case Alignments.Center:
                            // With the default width of 20, xPos is 10, so the lines fall on
                            // columns 10 and 11.
                            xPos = this.Width / 2;
                            break;
                        case Alignments.Right:
                            // Width - 2 places the second line at Width - 1, the last visible
                            // column. With width 20, the columns are 18 and 19.
                            xPos = this.Width - 2;
                            break;
                    }
                    // Each line runs from y = TopMargin to Height - BottomMargin. With the default
                    // height of 16 and margins of 1, that is y 1 to 15.
                    e.Graphics.DrawLine(new Pen(ColorLeftTop, 1), new Point(xPos, TopMargin), new Point(xPos, this.Height - BottomMargin));
                    e.Graphics.DrawLine(new Pen(ColorRightBottom, 1), new Point(xPos + 1, TopMargin), new Point(xPos + 1, this.Height - BottomMargin));
                    break;

                case TOrientation.Horizontal:
                    int yPos = 0;
                    switch (Alignment)
                    {
                        case Alignments.Top:
                            yPos = 0;
                            break;
                        case Alignments.Middle:
                            // With height 16, yPos is 8, so the lines fall on rows 8 and 9.
                            yPos = this.Height / 2;
                            break;
                        case Alignments.Bottom:
                            // Height - 2 keeps the second, lighter line on the last visible row.
                            yPos = this.Height - 2;
                            break;
                    }
                    // Each line runs from x = LeftMargin to Width - RightMargin. With width 20 and
                    // margins of 1, that is x 1 to 19.
                    e.Graphics.DrawLine(new Pen(ColorLeftTop, 1), new Point(LeftMargin, yPos), new Point(this.Width - RightMargin, yPos));
                    e.Graphics.DrawLine(new Pen(ColorRightBottom, 1), new Point(LeftMargin, yPos + 1), new Point(this.Width - RightMargin, yPos + 1));
                    break;
            }
            this.ResumeLayout(true);
        }
        #endregion

        /// <summary>
        /// SupportsTransparentBackColor must be set before BackColor becomes Transparent, or
        /// Windows Forms rejects the colour. AutoScaleMode None keeps the 20 x 16 size from being
        /// scaled with the font or DPI. No timers or handlers are attached.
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
            SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
            this.AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "GlassSeparator";
            Size = new System.Drawing.Size(20, 16);
            ResumeLayout(false);
            TabStop = false;

        }
    }
    #endregion
}
