/*
 * Draws a clickable cross as two diagonal lines, each painted twice: a shadow copy offset down and
 * right, then the main cross on top. The pen colour, width and shadow settings come from one of
 * three groups, Default, Over or Press, chosen by a mouse state field that the mouse overrides set
 * and then repaint. A Windows Forms timer, switched on through the CrossBlink property, flips a
 * blink state field between Show and Hide and asks for a repaint on each tick. Style setters store
 * their value and repaint at once only in the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class CloseBtn : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Called once, from the constructor. SupportsTransparentBackColor has to be on before
        /// BackColor is set to Color.Transparent, because a control without that style rejects a
        /// transparent back colour with an ArgumentException. UserPaint and AllPaintingInWmPaint
        /// send all drawing through OnPaint, and double buffering keeps the frequent repaints from
        /// flickering. The Tick handler is attached here, so it is hooked exactly once per
        /// instance. Selectable lets the control take focus, while TabStop false leaves it out of
        /// Tab navigation.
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
            base.SuspendLayout();

            CrossBlinkTimer.Tick += new System.EventHandler(CrossBlinkTimer_Tick);

            this.BackColor = Color.Transparent;
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "CloseBtn";
            this.Size = new Size(50, 50);

            base.ResumeLayout(false);
            this.TabStop = false;
        }
        /// <summary>
        /// Chooses which property group OnPaint uses: Default when the pointer has left, Over after
        /// the pointer enters or a button is released, Press while a button is down.
        /// </summary>
        public enum MouseState
        {
            Default = 0,
            Over = 1,
            Press = 2
        }

        /// <summary>
        /// Toggled by each timer tick and reset to Show whenever CrossBlink is assigned.
        /// </summary>
        public enum BlinkState
        {
            Show = 1,
            Hide = 2
        }

        /// <summary>
        /// Stays Default until the first mouse event changes it.
        /// </summary>
        private MouseState CtrlMouseState = MouseState.Default;
        /// <summary>
        /// Because this is the Windows Forms timer, Tick is raised on the UI thread and the handler
        /// can call Invalidate directly. It stays stopped until CrossBlink is set to true.
        /// </summary>
        private Timer CrossBlinkTimer = new Timer();
        private BlinkState CrossBlinkState = BlinkState.Show;

        [System.ComponentModel.Description("Couleur de la croix")]
        private Color _CrossColor = Color.White;

        [System.ComponentModel.Description("Epaisseur de la croix")]
        private int _CrossWidth = 1;

        [System.ComponentModel.Description("Intensité de la croix")]
        private int _CrossAlpha = 255;

        [System.ComponentModel.Description("Largeur de l'ombre de la croix")]
        private int _CrossShadowWidth = 0;

        /// <summary>
        /// Alpha 20 on black gives a faint, mostly see-through shadow. The Over and Press groups
        /// use the same default.
        /// </summary>
        [System.ComponentModel.Description("Couleur de l'ombre de la croix")]
        private Color _CrossShadowColor = Color.FromArgb(20, 0, 0, 0);

        [System.ComponentModel.Description("Couleur lors du survol de la croix")]
        private Color _OverCrossColor = Color.White;

        [System.ComponentModel.Description("Epaisseur lors du survol de la croix")]
        private int _OverCrossWidth = 1;

        [System.ComponentModel.Description("Intensité lors du survol de la croix")]
        private int _OverCrossAlpha = 255;

        [System.ComponentModel.Description("Largeur de l'ombre lors du survol de la croix")]
        private int _OverCrossShadowWidth = 0;

        [System.ComponentModel.Description("Couleur de l'ombre lors du survol de la croix")]
        private Color _OverCrossShadowColor = Color.FromArgb(20, 0, 0, 0);

        [System.ComponentModel.Description("Couleur lors de la pression de la croix")]
        private Color _PressCrossColor = Color.White;

        [System.ComponentModel.Description("Epaisseur lors de la pression de la croix")]
        private int _PressCrossWidth = 1;

        [System.ComponentModel.Description("Intensité lors de la pression de la croix")]
        private int _PressCrossAlpha = 255;

        [System.ComponentModel.Description("Largeur de l'ombre lors de la pression de la croix")]
        private int _PressCrossShadowWidth = 0;

        [System.ComponentModel.Description("Couleur de l'ombre lors de la pression de la croix")]
        private Color _PressCrossShadowColor = Color.FromArgb(20, 0, 0, 0);

        [System.ComponentModel.Description("Clignotement de la croix")]
        private bool _CrossBlink = false;

        [System.ComponentModel.Description("Délai du clignotement de la croix")]
        private int _CrossBlinkInterval = 700;

        [System.ComponentModel.Description("Marge entre la croix et le controle")]
        private Padding _CrossMargin = new Padding(0, 0, 0, 0);

        [System.ComponentModel.Description("Intensité de l'image si le controle est désactivé")]
        private int _DisableImageAlpha = -100;

        /// <summary>
        /// The setter repaints at once only in design mode. At runtime the new colour shows on the
        /// next repaint, for example the one a mouse enter or leave triggers. Every style setter
        /// below follows the same rule.
        /// </summary>
        public Color CrossColor
        {
            get
            {
                return _CrossColor;
            }
            set
            {
                _CrossColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int CrossWidth
        {
            get
            {
                return _CrossWidth;
            }
            set
            {
                _CrossWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int CrossAlpha
        {
            get
            {
                return _CrossAlpha;
            }
            set
            {
                _CrossAlpha = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// Used as both the x and y offset of the shadow copy, in pixels, and not as a pen width.
        /// At 0 the shadow falls exactly under the main cross, which then hides it.
        /// </summary>
        public int CrossShadowWidth
        {
            get
            {
                return _CrossShadowWidth;
            }
            set
            {
                _CrossShadowWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public Color CrossShadowColor
        {
            get
            {
                return _CrossShadowColor;
            }
            set
            {
                _CrossShadowColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// Read only while the mouse state is Over, meaning the pointer has entered or a button has
        /// just been released over the control.
        /// </summary>
        public Color OverCrossColor
        {
            get
            {
                return _OverCrossColor;
            }
            set
            {
                _OverCrossColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int OverCrossWidth
        {
            get
            {
                return _OverCrossWidth;
            }
            set
            {
                _OverCrossWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int OverCrossAlpha
        {
            get
            {
                return _OverCrossAlpha;
            }
            set
            {
                _OverCrossAlpha = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int OverCrossShadowWidth
        {
            get
            {
                return _OverCrossShadowWidth;
            }
            set
            {
                _OverCrossShadowWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public Color OverCrossShadowColor
        {
            get
            {
                return _OverCrossShadowColor;
            }
            set
            {
                _OverCrossShadowColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// Read only while the mouse state is Press, from button down until button up.
        /// </summary>
        public Color PressCrossColor
        {
            get
            {
                return _PressCrossColor;
            }
            set
            {
                _PressCrossColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int PressCrossWidth
        {
            get
            {
                return _PressCrossWidth;
            }
            set
            {
                _PressCrossWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int PressCrossAlpha
        {
            get
            {
                return _PressCrossAlpha;
            }
            set
            {
                _PressCrossAlpha = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int PressCrossShadowWidth
        {
            get
            {
                return _PressCrossShadowWidth;
            }
            set
            {
                _PressCrossShadowWidth = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public Color PressCrossShadowColor
        {
            get
            {
                return _PressCrossShadowColor;
            }
            set
            {
                _PressCrossShadowColor = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// Setting true starts the timer and setting false stops it. In both cases the blink state
        /// goes back to Show, so blinking always starts in its Show phase.
        /// </summary>
        public bool CrossBlink
        {
            get
            {
                return _CrossBlink;
            }
            set
            {
                _CrossBlink = value;

                CrossBlinkTimer.Enabled = value;

                CrossBlinkState = BlinkState.Show;

                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// The value is passed straight to the timer as milliseconds. The Windows Forms timer
        /// throws ArgumentOutOfRangeException for values below 1.
        /// </summary>
        public int CrossBlinkInterval
        {
            get
            {
                return _CrossBlinkInterval;
            }
            set
            {
                _CrossBlinkInterval = value;

                CrossBlinkTimer.Interval = value;

                if (this.DesignMode) this.Invalidate();
            }
        }

        /// <summary>
        /// Insets both ends of each diagonal from the matching control edges.
        /// </summary>
        public Padding CrossMargin
        {
            get
            {
                return _CrossMargin;
            }
            set
            {
                _CrossMargin = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public int DisableImageAlpha
        {
            get
            {
                return _DisableImageAlpha;
            }
            set
            {
                _DisableImageAlpha = value;
                if (this.DesignMode) this.Invalidate();
            }
        }

        public CloseBtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first line runs from the top-left inset corner to the bottom-right one, and the
        /// second from top-right to bottom-left. Both are shifted by _Location. Example: size
        /// 50x50, all margins 10, location (0,0) gives (10,10)-(40,40) and (40,10)-(10,40).
        /// Location (2,2) moves them to (12,12)-(42,42).
        /// </summary>
        private void DrawCross(Graphics g, Point _Location, Color _CrossColor, int _CrossWidth)
        {
            g.DrawLine(new Pen(_CrossColor, _CrossWidth), new Point(_Location.X + CrossMargin.Left, _Location.Y + CrossMargin.Top), new Point(_Location.X + this.Width - CrossMargin.Right, _Location.Y + this.Height - CrossMargin.Bottom));

            g.DrawLine(new Pen(_CrossColor, _CrossWidth), new Point(_Location.X + this.Width - CrossMargin.Right, _Location.Y + CrossMargin.Top), new Point(_Location.X + CrossMargin.Left, _Location.Y + this.Height - CrossMargin.Bottom));
        }

        /// <summary>
        /// Exactly one branch runs for each state. The shadow is drawn first so that the main
        /// cross, drawn at the origin with the same pen width, paints over it.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            this.SuspendLayout();

            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            if (CtrlMouseState == MouseState.Over)
            {
                // The shadow is offset diagonally by the shadow width on both axes. A width of 3
                // draws it at (3,3).
                DrawCross(e.Graphics, new Point(OverCrossShadowWidth, OverCrossShadowWidth), OverCrossShadowColor, OverCrossWidth);

                DrawCross(e.Graphics, new Point(0, 0), OverCrossColor, OverCrossWidth);
            }
            else if (CtrlMouseState == MouseState.Press)
            {
                DrawCross(e.Graphics, new Point(PressCrossShadowWidth, PressCrossShadowWidth), PressCrossShadowColor, PressCrossWidth);

                DrawCross(e.Graphics, new Point(0, 0), PressCrossColor, PressCrossWidth);
            }
            else
            {
                DrawCross(e.Graphics, new Point(CrossShadowWidth, CrossShadowWidth), CrossShadowColor, CrossWidth);

                DrawCross(e.Graphics, new Point(0, 0), CrossColor, CrossWidth);
            }

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Every mouse override calls the base first, so the usual mouse events still fire, then
        /// stores the new state and invalidates so that OnPaint draws with the matching group.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);

            CtrlMouseState = MouseState.Press;

            this.Invalidate();
        }

        /// <summary>
        /// Sets Over wherever the pointer is at release. A later MouseLeave brings the state back
        /// to Default.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);

            CtrlMouseState = MouseState.Over;

            this.Invalidate();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);

            CtrlMouseState = MouseState.Over;

            this.Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            CtrlMouseState = MouseState.Default;

            this.Invalidate();
        }

        /// <summary>
        /// Flips between the two values and asks for a repaint on every tick.
        /// </summary>
        private void CrossBlinkTimer_Tick(object sender, EventArgs e)
        {
            if (CrossBlinkState == BlinkState.Show)
                CrossBlinkState = BlinkState.Hide;
            else
                CrossBlinkState = BlinkState.Show;

            this.Invalidate();
        }
    }
}
