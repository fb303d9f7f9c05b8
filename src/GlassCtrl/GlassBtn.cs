/*
 * Implements a toggle button control that flips its Checked state on each click, updates its
 * tooltip and raises CheckedChanged. It tracks the mouse as Default, Over or Press and runs two
 * timers that step FadeAlpha up on enter and down on leave. Two more timers flip the text and
 * image between shown and hidden. Every tick, mouse event or property change only invalidates or
 * refreshes the control. OnPaint then hands all current settings, state, fade level and blink
 * states to Draw.VistaGlass in a single call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;

using System.Drawing.Drawing2D;

using System.ComponentModel;
using System.ComponentModel.Design;

namespace GlassCtrl
{
    public partial class GlassBtn : UserControl
    {

        /// <summary>
        /// Hover fade timers share FadeAlpha; only one of them runs at a time, since each mouse
        /// handler stops the other before starting its own.
        /// </summary>
        Timer FadeIn = new Timer();
        Timer FadeOut = new Timer();
        /// <summary>
        /// FadeAlpha stays -1 until the first hover, and mouse down or up sets it back to -1; the
        /// fade ticks keep it between 0 and 255.
        /// </summary>
        int FadeAlpha = -1;

        /// <summary>
        /// Blink timers start disabled; the TextBlink and ImageBlink setters switch them on and
        /// off.
        /// </summary>
        Timer ImageBlinkTimer = new Timer();
        Timer TextBlinkTimer = new Timer();

        BlinkState ImageBlinkState = BlinkState.Show;
        BlinkState TextBlinkState = BlinkState.Show;

        /// <summary>
        /// Mouse state passed to the painter; enter sets Over, down sets Press, and up and leave
        /// set Default.
        /// </summary>
        TState State = TState.Default;
        ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Pixel sizes are stored unscaled; their public getters pass them through
        /// GfxLib.Screen.Scale.Factor.ToInt before they reach the painter.
        /// </summary>
        private int _CornerAngle = 5;
        private Color _TopColor1 = Color.FromArgb(255, 253, 220);
        private Color _TopColor2 = Color.FromArgb(255, 231, 154);
        private Color _BottomColor1 = Color.FromArgb(255, 215, 99);
        private Color _BottomColor2 = Color.FromArgb(255, 234, 166);
        private Color _BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
        private Color _BorderOuterColor1 = Color.FromArgb(221, 207, 155);
        private Color _BorderOuterColor2 = Color.FromArgb(215, 214, 190);
        private Color _GlowColor = Color.FromArgb(255, 255, 255);
        private int _BorderOuterWidth = 1;
        private int _BorderInnerWidth = 1;
        private int _BorderMargin = 5;
        private int _Image2TextSpacing = 0;
        private TStyle _Style = TStyle.Vista;
        private TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        private TAlignment _Alignment = TAlignment.MiddleCenter;
        private Bitmap _Image = null;
        private Bitmap _DisableImage = null;
        private Bitmap _UnChekedImage = null;
        private TOrientation _Orientation = TOrientation.Horizontal;
        private TDefaultRendering _DefaultRendering = TDefaultRendering.DrawAll;
        private TOverRendering _OverRendering = TOverRendering.DrawGlow;
        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        private TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        private string _SubText = "";
        private Font _SubTextFont = new Font("Arial", 10f, FontStyle.Regular);
        private Color _SubTextColor = Color.Black;
        private Color _SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _SubTextShadowDepth = 0;
        private int _Text2SubTextSpacing = 0;
        private bool _TextBlink = false;
        private int _TextBlinkInterval = 700;
        private bool _ImageBlink = false;
        private int _ImageBlinkInterval = 700;
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        private int _TextShadowDepth = 0;
        private bool _TopRound = true;
        private bool _BottomRound = true;
        private bool _Checked = true;
        private string _CheckedToolTip = "";
        private string _UnCheckedToolTip = "";

        public GlassBtn()
        {


            InitializeComponent();

            // Fade in ticks every 30 ms and fade out every 20 ms, so a full fade out finishes
            // sooner than a full fade in.
            FadeIn.Interval = 30;
            FadeOut.Interval = 20;

            // These 700 ms match the defaults of _TextBlinkInterval and _ImageBlinkInterval, so
            // the timers agree with the properties until those are set.
            ImageBlinkTimer.Interval = 700;
            ImageBlinkTimer.Enabled = false;
            TextBlinkTimer.Interval = 700;
            TextBlinkTimer.Enabled = false;

            // Both tooltip strings are still empty here, so this call sets no tooltip; it takes
            // effect once a tooltip property is assigned.
            SetToolTip();
        }


        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


            // When unchecked and an unchecked image is set, that image is drawn; otherwise the
            // normal Image is drawn, even if it is null.
            Image img = Image;
            if (!Checked)
                if (UnChekedImage != null)
                    img = UnChekedImage;

            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


            // Layout is held during the draw call and resumed with a pending layout afterwards.
            this.SuspendLayout();

            // All appearance comes from this call; the control itself draws nothing else, so every
            // new property has to be passed through here to become visible.
            Draw.VistaGlass(e.Graphics, new SizeF(this.Width, this.Height),
                                        Text, this.Font, TextShadowColor, TextShadowDepth,
                                        img, this.Enabled,
                                        TopRound, BottomRound, CornerAngle, BorderOuterWidth, BorderInnerWidth,
                                        Image2TextSpacing, BorderMargin,
                                        this.BackColor, this.ForeColor, GlowColor, TopColor1, TopColor2, BottomColor1, BottomColor2, BorderOuterColor1, BorderOuterColor2, BorderInnerColor1, BorderInnerColor2,
                                        State, TextImageRelation, Alignment, Orientation,
                                        SubText, SubTextFont, SubTextColor, Text2SubTextSpacing, SubTextShadowColor, SubTextShadowDepth, DefaultRendering, OverRendering,
                                                 CompositingQuality, SmoothingMode, TextRendering,
                                                 FadeAlpha, TextBlink, TextBlinkState, ImageBlink, ImageBlinkState);

            this.ResumeLayout(true);
        }
        /// <summary>
        /// Pressing cancels any running fade and resets FadeAlpha to -1, so the pressed look is
        /// drawn without a hover fade level.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            State = TState.Press;

            FadeIn.Stop();
            FadeOut.Stop();
            FadeAlpha = -1;

            this.Invalidate();
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            State = TState.Default;

            FadeIn.Stop();
            FadeOut.Stop();
            FadeAlpha = -1;

            this.Invalidate();
            base.OnMouseUp(e);
        }
        /// <summary>
        /// Stores the cursor position in Draw.MouseXPos and Draw.MouseYPos and repaints on every
        /// move, so each mouse move costs a full repaint.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Draw.MouseXPos = e.X;
            Draw.MouseYPos = e.Y;
            this.Invalidate();
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Fade in starts from the current FadeAlpha, so entering again during a fade out continues
        /// upward from that level.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            State = TState.Over;

            FadeOut.Stop();
            FadeIn.Start();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            State = TState.Default;

            FadeIn.Stop();
            FadeOut.Start();
            base.OnMouseLeave(e);
        }
        protected override void OnLeave(EventArgs e)
        {
        }

        /// <summary>
        /// From -1, twelve steps of 20 reach 239; the next step would give 259, so it clamps to 255
        /// and stops after 13 ticks, about 390 ms.
        /// </summary>
        private void FadeIn_Tick(System.Object sender, System.EventArgs e)
        {

            if (FadeAlpha + 20 < 255) FadeAlpha += 20; else { FadeAlpha = 255; FadeIn.Stop(); }

            this.Invalidate();

        }
        /// <summary>
        /// From 255, twelve steps reach 15; the next would give -5, so it clamps to 0 and stops
        /// after 13 ticks, about 260 ms.
        /// </summary>
        private void FadeOut_Tick(System.Object sender, System.EventArgs e)
        {

            if (FadeAlpha - 20 > 0) FadeAlpha -= 20; else { FadeAlpha = 0; FadeOut.Stop(); }

            this.Invalidate();


        }

        /// <summary>
        /// Each tick flips between Show and Hide, so one full on and off cycle takes two intervals.
        /// </summary>
        private void ImageBlinkTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (ImageBlinkState == BlinkState.Show)
                ImageBlinkState = BlinkState.Hide;
            else
                ImageBlinkState = BlinkState.Show;

            this.Invalidate();
        }
        private void TextBlinkTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (TextBlinkState == BlinkState.Show)
                TextBlinkState = BlinkState.Hide;
            else
                TextBlinkState = BlinkState.Show;

            this.Invalidate();
        }


        [System.ComponentModel.Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin,
            WebFlat
        }
        private Appearances _Appearance = Appearances.Origin;
        /// <summary>
        /// The WebFlat choice is applied by the getter, not the setter: each read writes the
        /// rendering modes and corner angle straight to the fields without a refresh, overriding
        /// values set through DefaultRendering, OverRendering or CornerAngle.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                if (_Appearance == Appearances.WebFlat)
                {
                    _DefaultRendering = TDefaultRendering.BorderImageText;
                    _OverRendering = TOverRendering.DrawAll;
                    _CornerAngle = 8;
                }
                return _Appearance;
            }
            set
            {
                _Appearance = value;
            }
        }

        #region Event CheckedChanged
        public delegate void CheckedChangedHandler(object sender, EventArgs e);

        public event CheckedChangedHandler CheckedChanged;
        /// <summary>
        /// Raises CheckedChanged with this control as sender, and does nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);

            }
        }
        #endregion


        /// <summary>
        /// The Checked setter refreshes first, then the tooltip is matched to the new state, and
        /// only then are CheckedChanged handlers and the base Click event raised, so handlers see
        /// the updated state.
        /// </summary>
        protected override void OnClick(EventArgs e)

        {

            Checked = !Checked;

            SetToolTip();

            OnCheckedChanged(new EventArgs());

            base.OnClick(e);

        }

        /// <summary>
        /// An empty string for the current state leaves the previous tooltip in place; for example,
        /// unchecking with an empty UnCheckedToolTip keeps showing CheckedToolTip.
        /// </summary>
        public void SetToolTip()
        {

            if (Checked)
            {
                if (CheckedToolTip != string.Empty)
                    toolTip.SetToolTip(this, CheckedToolTip);
            }
            else
            {
                if (UnCheckedToolTip != string.Empty)
                    toolTip.SetToolTip(this, UnCheckedToolTip);
            }
        }

    }
}
