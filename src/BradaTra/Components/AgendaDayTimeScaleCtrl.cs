/*
 * Draws a vertical day time scale and lets the user scroll which part of the day it shows.
 * FirstVisibleTimeSlot holds the time at the top edge, and each drawing step turns times into y
 * positions from it and HourPixelSize. Three paths scroll the view: the mouse wheel, a left-button
 * drag, and the animation started by StartScrollAnim and stepped by Timer_Scroll. Each path moves
 * FirstVisibleTimeSlot, repaints, and raises Change. OnPaint fills the background, then draws the
 * hour rows, then the current-time marker, then the edge shadow images. Timer_Minute repaints
 * every second so the marker follows the clock.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using static CommonLib.DatesTimes;

using GfxLib;

namespace BradaTra.Components
{
    public class AgendaDayTimeScaleCtrl : UserControl
    {
        public enum EventMouseDownState { None, MoveEvent, MoveStart, MoveEnd, Add }

        /// <summary>
        /// Read-only pair of times: a slot and the first slot it refers to, both fixed at
        /// construction.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private Time _TimeSlot;
            private Time _FirstTimeSlot;
            public CtrlEventArgs(Time aTimeSlot, Time aFirstTimeSlot)
            {
                _TimeSlot = aTimeSlot;
                _FirstTimeSlot = aFirstTimeSlot;
            }
            public Time TimeSlot { get { return _TimeSlot; } }
            public Time FirstTimeSlot { get { return _FirstTimeSlot; } }
        }
        /// <summary>
        /// Payload of Change: the length of time the control can show at once, and the time at its
        /// top edge. Callers here always pass copies, so handlers can keep them without seeing
        /// later scrolling.
        /// </summary>
        public class CtrlVisibleTimeEventArgs : EventArgs
        {
            private Time _VisibleTimeSlot;
            private Time _FirstVisibleTimeSlot;
            public CtrlVisibleTimeEventArgs(Time aVisibleTimeSlot, Time aFirstVisibleTimeSlot)
            {
                _VisibleTimeSlot = aVisibleTimeSlot;
                _FirstVisibleTimeSlot = aFirstVisibleTimeSlot;
            }
            public Time VisibleTimeSlot { get { return _VisibleTimeSlot; } }
            public Time FirstVisibleTimeSlot { get { return _FirstVisibleTimeSlot; } }
        }

        /* Events */
        public delegate void ChangeTimeSlotEventHandler(object sender, CtrlVisibleTimeEventArgs e);
        /// <summary>
        /// Raised after each wheel step, after each mouse move with the left button held (even when
        /// the top time did not change), and after each animation tick.
        /// </summary>
        public event ChangeTimeSlotEventHandler Change;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnChangeTimeSlot(CtrlVisibleTimeEventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }
        /* Properties */
        [Description("Indique si le contrôle est activé")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            // Hides the base property with new, so the repaint after a change only happens when
            // the control is used through this type. StartScrollAnim relies on this to turn input
            // off and repaint while it animates.
            set
            {
                base.Enabled = value;
                Refresh();
            }
        }
        /// <summary>
        /// Scroll range: the top edge never goes above FirstHour:00, and LastHour bounds how late
        /// the view can go through TopMaxTime.
        /// </summary>
        [Description("Heure de début")]
        private int _FirstHour = 7;
        [Description("Heure de fin")]
        private int _LastHour = 20;
        /// <summary>
        /// Raw height of one hour in pixels. HourPixelSize returns it after the screen scale
        /// conversion.
        /// </summary>
        [Description("Taille d'une heure")]
        private int _HourPixelSize = 50;

        [Description("Visibilité de la zone de travail")]
        private bool _WorkAreaVisible = true;
        [Description("Couleur de la Zone de travail")]
        private Color _WorkAreaColor = Color.White;
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour = 9;
        [Description("Heure de fin de la Zone de travail")]
        private int _WorkAreaLastHour = 18;
        [Description("Visibilité de la ligne de heure actuelle")]
        private bool _CurrentTimeLineVisible = true;
        [Description("Couleur de la ligne de heure actuelle")]
        private Color _CurrentTimeLineColor = Color.Red;
        [Description("Epaiseur de la ligne de heure actuelle")]
        private int _CurrentTimeLineWidth = 1;
        [Description("Marge à gauche de la ligne de heure actuelle")]
        private int _CurrentTimeLineLeftMargin = 0;
        [Description("Marge à droite de la ligne de heure actuelle")]
        private int _CurrentTimeLineRightMargin = 0;
        [Description("Image du curseur de la ligne de heure actuelle")]
        private Bitmap _CurrentTimeLineImage = null;

        [Description("Visibilité de la ligne des heures")]
        private bool _HourLineVisible = true;
        [Description("Couleur de la ligne des heures")]
        private Color _HourLineColor = Color.Black;
        [Description("Marge à gauche de la ligne des heures")]
        private int _HourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des heures")]
        private int _HourLineRightMargin = 0;
        [Description("Visibilité de la ligne des demi-heures")]
        private bool _HalfHourLineVisible = true;
        [Description("Couleur de la ligne des demi-heures")]
        private Color _HalfHourLineColor = Color.Gainsboro;
        [Description("Marge à gauche de la ligne des demi-heures")]
        private int _HalfHourLineLeftMargin = 0;
        [Description("Marge à droite de la ligne des demi-heures")]
        private int _HalfHourLineRightMargin = 0;

        [Description("Affiche l'heure pour chaque ligne")]
        private bool _ShowHourText = true;
        [Description("Qualité du texte de l'heure")]
        private System.Drawing.Text.TextRenderingHint _HourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        [Description("Police du texte de l'heure")]
        private Font _HourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextColor = Color.Black;
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de l'heure")]
        private int _HourTextShadowDepth = 1;
        [Description("Affiche la demi-heure pour chaque ligne")]
        private bool _ShowHalfHourText = true;
        [Description("Qualité du texte de la demi-heure")]
        private System.Drawing.Text.TextRenderingHint _HalfHourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        [Description("Police du texte de la demi-heure")]
        private Font _HalfHourTextFont = new Font("Arial", 8, FontStyle.Bold);
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextColor = Color.Black;
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        private int _HalfHourTextShadowDepth = 1;

        [Description("Position de l'ombre du haut")]
        private int _TopShadowPos = 0;

        /// <summary>
        /// When false, OnMouseWheel ignores the wheel. Dragging still scrolls.
        /// </summary>
        [Description("Possibilité de glisser avec la souris")]
        private bool _CanMouseWheel = true;

        [Description("Image de l'ombre du haut")]
        private Bitmap _ShadowTopImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowTopLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowTopRightImage = null;
        [Description("Image de l'ombre du bas")]
        private Bitmap _ShadowBottomImage = null;
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowBottomLeftImage = null;
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowBottomRightImage = null;


        /* Variables internes */
        public Time FirstVisibleTimeSlot = new Time(0, 0, 0);
        /// <summary>
        /// Top time captured when the left button goes down. A drag offsets from this value rather
        /// than from the current top, so the view does not drift by accumulated rounding.
        /// </summary>
        public Time TopTimeMouseDown = new Time(0, 0, 0);
        private bool IsMouseOver = false;

        /// <summary>
        /// Button currently held, or None. OnMouseWheel checks it so the wheel cannot scroll during
        /// a drag.
        /// </summary>
        private MouseButtons MouseButtonState = MouseButtons.None;
        /// <summary>
        /// Pointer position at the start of a drag. OnMouseMove measures the drag distance from
        /// here.
        /// </summary>
        private Point MouseCursorPosition = new Point(0, 0);
        /// <summary>
        /// Last pointer position seen by OnMouseMove. OnMouseDown and OnMouseUp read it instead of
        /// their own event coordinates.
        /// </summary>
        private Point MouseMovePosition = new Point(0, 0);
        private Point MouseButtonDownPosition = new Point(0, 0);
        private Point MouseButtonUpPosition = new Point(0, 0);

        /* Animations */
        private enum ScrollDirection { Up, Down };
        /// <summary>
        /// Target top time of the scroll animation, set by StartScrollAnim.
        /// </summary>
        private Time NewFirstVisibleTimeSlot = new Time(8, 0, 0);
        /// <summary>
        /// Minutes added per animation tick. It starts at 15 and slows to 1 near the target.
        /// </summary>
        private int AnimScrollSpeed = 10;
        private ScrollDirection AnimScrollDirection = ScrollDirection.Up;

        /* Composants */
        private ToolTip ToolTip_Std;
        /// <summary>
        /// Fires every 1000 ms and repaints, which moves the current-time marker.
        /// </summary>
        private Timer Timer_Minute;
        /// <summary>
        /// Drives the scroll animation. Its interval is 1 ms, and it stays off until
        /// StartScrollAnim turns it on.
        /// </summary>
        private Timer Timer_Scroll;
        private IContainer components = null;

        /* Constructeur */
        public AgendaDayTimeScaleCtrl()
        {
            // Creates the timers and hooks the mouse and focus handlers. It must run before the
            // styles below and before any property setter calls Refresh.
            InitializeComponent();

            // Permet d'afficher le texte sans clignotement, en dessinant en mémoire
            // puis en recopiant le résultat dans le composant
            // ne fonctionne que pour le dessin
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // With AllPaintingInWmPaint, the whole scale is drawn off-screen and copied in one
            // step, so the text and lines do not flicker on each repaint.
            SetStyle(ControlStyles.DoubleBuffer, true);

            // en cas de déplacement du composant
            SetStyle(ControlStyles.ResizeRedraw, true);

            // Selectable together with TabStop lets the control take focus. Wheel messages only
            // reach the focused control, which is why OnMouseEnter calls Focus.
            SetStyle(ControlStyles.Selectable, true);
            // SupportsTransparentBackColor is required for the Transparent BackColor set in
            // InitializeComponent. OnPaint fills with BackColor first.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);


            TabStop = true;
            // Wheel events come through this handler instead of the designer wiring.
            MouseWheel += OnMouseWheel;
        }

        /// <summary>
        /// Changing the first hour also moves the top of the view back to that hour's :00, so the
        /// view cannot start before the new range.
        /// </summary>
        public int FirstHour
        {
            get { return _FirstHour; }
            set
            {
                _FirstHour = value;
                FirstVisibleTimeSlot = new Time(FirstHour, 0);
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int LastHour
        {
            get { return _LastHour; }
            set
            {
                _LastHour = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>
        /// Every pixel calculation in this class goes through this getter, so drawing and hit maths
        /// use the scaled size while the setter stores the raw one.
        /// </summary>
        public int HourPixelSize
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourPixelSize); }
            set
            {
                _HourPixelSize = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool WorkAreaVisible
        {
            get { return _WorkAreaVisible; }
            set
            {
                _WorkAreaVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color WorkAreaColor
        {
            get { return _WorkAreaColor; }
            set
            {
                _WorkAreaColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int WorkAreaFirstHour
        {
            get { return _WorkAreaFirstHour; }
            set
            {
                _WorkAreaFirstHour = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int WorkAreaLastHour
        {
            get { return _WorkAreaLastHour; }
            set
            {
                _WorkAreaLastHour = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool CurrentTimeLineVisible
        {
            get { return _CurrentTimeLineVisible; }
            set
            {
                _CurrentTimeLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color CurrentTimeLineColor
        {
            get { return _CurrentTimeLineColor; }
            set
            {
                _CurrentTimeLineColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>
        /// The width is scaled like the other pixel sizes. DrawCurrentTimeLine also uses it as the
        /// vertical offset of the line's shadow.
        /// </summary>
        public int CurrentTimeLineWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineWidth); }
            set
            {
                _CurrentTimeLineWidth = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int CurrentTimeLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineLeftMargin); }
            set
            {
                _CurrentTimeLineLeftMargin = value;
                RefreshCtrl();
            }
        }
        public int CurrentTimeLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineRightMargin); }
            set
            {
                _CurrentTimeLineRightMargin = value;
                RefreshCtrl();
            }
        }
        /// <summary>
        /// The setter does not repaint, so a new image appears on the next paint. When it is null,
        /// DrawCurrentTimeLine draws a small arrow instead.
        /// </summary>
        public Bitmap CurrentTimeLineImage
        {
            get { return _CurrentTimeLineImage; }
            set { _CurrentTimeLineImage = value; }
        }
        public bool HourLineVisible
        {
            get { return _HourLineVisible; }
            set
            {
                _HourLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HourLineColor
        {
            get { return _HourLineColor; }
            set
            {
                _HourLineColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineLeftMargin); }
            set
            {
                _HourLineLeftMargin = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineRightMargin); }
            set
            {
                _HourLineRightMargin = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool HalfHourLineVisible
        {
            get { return _HalfHourLineVisible; }
            set
            {
                _HalfHourLineVisible = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HalfHourLineColor
        {
            get { return _HalfHourLineColor; }
            set
            {
                _HalfHourLineColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HalfHourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineLeftMargin); }
            set
            {
                _HalfHourLineLeftMargin = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HalfHourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineRightMargin); }
            set
            {
                _HalfHourLineRightMargin = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool ShowHourText
        {
            get { return _ShowHourText; }
            set
            {
                _ShowHourText = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public System.Drawing.Text.TextRenderingHint HourTextRendering
        {
            get { return _HourTextRendering; }
            set
            {
                _HourTextRendering = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>
        /// Returns a font built from the stored one through the screen scale conversion.
        /// DrawTimeLines uses this result for both measuring and drawing.
        /// </summary>
        public Font HourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HourTextFont); }
            set
            {
                _HourTextFont = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HourTextColor
        {
            get { return _HourTextColor; }
            set
            {
                _HourTextColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HourTextShadowColor
        {
            get { return _HourTextShadowColor; }
            set
            {
                _HourTextShadowColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourTextShadowDepth); }
            set
            {
                _HourTextShadowDepth = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool ShowHalfHourText
        {
            get { return _ShowHalfHourText; }
            set
            {
                _ShowHalfHourText = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public System.Drawing.Text.TextRenderingHint HalfHourTextRendering
        {
            get { return _HalfHourTextRendering; }
            set
            {
                _HalfHourTextRendering = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Font HalfHourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HalfHourTextFont); }
            set
            {
                _HalfHourTextFont = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HalfHourTextColor
        {
            get { return _HalfHourTextColor; }
            set
            {
                _HalfHourTextColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public Color HalfHourTextShadowColor
        {
            get { return _HalfHourTextShadowColor; }
            set
            {
                _HalfHourTextShadowColor = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public int HalfHourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourTextShadowDepth); }
            set
            {
                _HalfHourTextShadowDepth = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        /// <summary>
        /// Y offset of the row of top shadow images. The bottom row is always anchored to the
        /// control's bottom edge.
        /// </summary>
        public int TopShadowPos
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TopShadowPos); }
            set
            {
                _TopShadowPos = value;
                if (!DesignMode) RefreshCtrl();
            }
        }
        public bool CanMouseWheel
        {
            get { return _CanMouseWheel; }
            set { _CanMouseWheel = value; }
        }
        /// <summary>
        /// The shadow image setters do not repaint. The images are laid out by DrawShadows on the
        /// next paint.
        /// </summary>
        public Bitmap ShadowTopImage
        {
            get { return _ShadowTopImage; }
            set { _ShadowTopImage = value; }
        }
        public Bitmap ShadowTopLeftImage
        {
            get { return _ShadowTopLeftImage; }
            set { _ShadowTopLeftImage = value; }
        }
        public Bitmap ShadowTopRightImage
        {
            get { return _ShadowTopRightImage; }
            set { _ShadowTopRightImage = value; }
        }
        public Bitmap ShadowBottomImage
        {
            get { return _ShadowBottomImage; }
            set { _ShadowBottomImage = value; }
        }
        public Bitmap ShadowBottomLeftImage
        {
            get { return _ShadowBottomLeftImage; }
            set { _ShadowBottomLeftImage = value; }
        }
        public Bitmap ShadowBottomRightImage
        {
            get { return _ShadowBottomRightImage; }
            set { _ShadowBottomRightImage = value; }
        }

        [Browsable(false)]
        public int VisibleHours
        {
            // Counts whole hours that fit in the height, truncated. Example: a height of 151 with
            // 50 pixels per hour gives 3.
            get { return (int)((float)Height / (float)HourPixelSize); }
        }
        [Browsable(false)]
        public int VisibleMinutes
        {
            // Minutes covered by the leftover pixels. With the same example, (151 - 150) / 50 * 60
            // = 1.2, which truncates to 1.
            get { return (int)(((float)(Height - (VisibleHours * HourPixelSize)) / (float)HourPixelSize) * 60); }
        }
        [Browsable(false)]
        public Time TopMaxTime
        {
            // Latest allowed top time, so the last visible row ends near LastHour. With LastHour
            // 20 and 3 h 1 min visible, it builds Time(16, 59, 0). The wheel and drag paths clamp
            // against this value.
            get { return new Time(LastHour - VisibleHours - 1, 60 - VisibleMinutes, 0); }
        }
        [Browsable(false)]
        public Time VisibleTimeSlot
        {
            // Visible span as a time of day, for example 3:01. It is sent in Change.
            get { return new Time(VisibleHours, VisibleMinutes); }
        }
        [Browsable(false)]
        public Time LastVisibleTimeSlot
        {
            get
            {
                // Works on a copy so FirstVisibleTimeSlot itself is not shifted.
                Time yValue = new Time(FirstVisibleTimeSlot);
                // Adds the visible span in minutes. For example, 3 h 1 min adds 181 minutes to the
                // top time.
                yValue.AddMinutes(VisibleHours * 60 + VisibleMinutes);
                return new Time(yValue);
            }
        }

        /* Méthodes privées */
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Resets the top of the view to FirstHour:00 once the control is loaded, whatever
            // scrolling happened before.
            FirstVisibleTimeSlot = new Time(FirstHour, 0);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints on every resize because VisibleHours, TopMaxTime and the row layout all
            // depend on Height.
            RefreshCtrl();
        }
        private void OnEnter(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Repaints after focus leaves.
        /// </summary>
        private void OnLeave(Object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Fills a rounded rectangle with a radial gradient. The gradient is aColor at aPoint,
        /// measured from the rectangle's top-left corner, and fades to fully transparent at the
        /// outline.
        /// </summary>
        private void DrawGlow(Graphics g, Rectangle aRect, Point aPoint, Color aColor, WrapMode aWrapMode)
        {
            using (GraphicsPath glowPath = new GraphicsPath())
            {
                GraphicsPath aPath = Draw.GetRoundRectanglePath(aRect, 10, TPosition.All);
                glowPath.AddPath(aPath, true);

                using (PathGradientBrush brush = new PathGradientBrush(glowPath))
                {
                    brush.CenterPoint = new PointF(aRect.Left + aPoint.X, aRect.Top + aPoint.Y);
                    brush.CenterColor = aColor;
                    // A surround color with alpha 0 makes the glow fade out toward the edge
                    // instead of ending in a hard border.
                    brush.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
                    brush.WrapMode = aWrapMode;
                    g.FillPath(brush, glowPath);
                }
            }

        }
        /// <summary>
        /// Draws a line at the current clock time, but only when that time falls between the top
        /// time and LastVisibleTimeSlot. Both comparisons use hour and minute only, with inclusive
        /// bounds.
        /// </summary>
        private void DrawCurrentTimeLine(Graphics g)
        {
            if (CurrentTimeLineVisible)
            {
                // Hour and minute are compared in two steps because the time is checked without
                // its date or seconds. The first test keeps the line off when the clock is before
                // the top time.
                if (DateTime.Now.Hour > FirstVisibleTimeSlot.Hour || (DateTime.Now.Hour == FirstVisibleTimeSlot.Hour && DateTime.Now.Minute >= FirstVisibleTimeSlot.Minute))
                    if (DateTime.Now.Hour < LastVisibleTimeSlot.Hour || DateTime.Now.Hour == LastVisibleTimeSlot.Hour && DateTime.Now.Minute <= LastVisibleTimeSlot.Minute)
                    {
                        // Both the shadow and the line are drawn at this y. Its value can be up to
                        // about one row below the visible height, because LastVisibleTimeSlot may
                        // reach past it.
                        int LineTop = TimeToPosition(new Time(DateTime.Now.Hour, DateTime.Now.Minute));
                        // On dessine l'ombre
                        g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1), new Point(CurrentTimeLineLeftMargin + 8, LineTop + CurrentTimeLineWidth), new Point(Width - CurrentTimeLineRightMargin, LineTop + CurrentTimeLineWidth));
                        // On dessine la ligne
                        g.DrawLine(new Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Point(CurrentTimeLineLeftMargin + 5, LineTop), new Point(Width - CurrentTimeLineRightMargin, LineTop));
                        // On dessine l'image du curseur
                        if (CurrentTimeLineImage != null)
                        {
                            // A custom image is placed at x 2 and centered vertically on the line.
                            g.DrawImage(CurrentTimeLineImage, new Rectangle(2, LineTop - CurrentTimeLineImage.Height / 2, CurrentTimeLineImage.Width, CurrentTimeLineImage.Height));
                        }
                        else
                        {
                            // With no image, a small right-pointing triangle is drawn: 8 pixels
                            // wide and 8 pixels tall, centered on the line. A translucent copy of
                            // it is drawn first, shifted one pixel right and down, as its shadow.
                            GraphicsPath aPath = new GraphicsPath();
                            aPath.Reset();
                            // on dessine l'ombre du curseur
                            aPath.Reset();
                            // The shadow triangle: its tip is at x + 9, and its back edge is at x
                            // + 1 running from y - 3 to y + 5 around the line.
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin + 1, LineTop - 4 + 1), new Point(CurrentTimeLineRightMargin + 8 + 1, LineTop + 1));
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin + 8 + 1, LineTop + 1), new Point(CurrentTimeLineRightMargin + 1, LineTop + 4 + 1));
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin + 1, LineTop + 4 + 1), new Point(CurrentTimeLineRightMargin + 1, LineTop - 4 + 1));
                            g.FillPath(new SolidBrush(Color.FromArgb(50, 0, 0, 0)), aPath);
                            g.DrawPath(new Pen(Color.FromArgb(50, 0, 0, 0), 1), aPath);
                            // On dessine l'image du curseur
                            aPath.Reset();
                            // The visible triangle, at the same spot without the one-pixel offset.
                            // Its fill is the line color after ChangeIntensity, and its outline is
                            // the plain line color.
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin, LineTop - 4), new Point(CurrentTimeLineRightMargin + 8, LineTop));
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin + 8, LineTop), new Point(CurrentTimeLineRightMargin, LineTop + 4));
                            aPath.AddLine(new Point(CurrentTimeLineRightMargin, LineTop + 4), new Point(CurrentTimeLineRightMargin, LineTop - 4));
                            aPath.PathPoints[0].X = aPath.PathPoints[0].X - 1;
                            aPath.PathPoints[0].Y = aPath.PathPoints[0].Y - 10;
                            aPath.PathPoints[1].X = aPath.PathPoints[1].X - 1;
                            aPath.PathPoints[1].Y = aPath.PathPoints[1].Y - 1;
                            aPath.PathPoints[2].X = aPath.PathPoints[2].X - 1;
                            aPath.PathPoints[2].Y = aPath.PathPoints[2].Y - 1;

                            g.FillPath(new SolidBrush(Colors.ChangeIntensity(CurrentTimeLineColor, 20)), aPath);
                            g.DrawPath(new Pen(CurrentTimeLineColor, 1), aPath);
                        }
                    }
            }
        }
        /// <summary>
        /// Draws one row per hour from the top time downward until the row start passes the bottom
        /// edge. Each row gets: the work-area band, the hour line, the two-digit hour label, and
        /// the half-hour line with its 30 label. Rows past hour 23 draw only the band and the hour
        /// line.
        /// </summary>
        private void DrawTimeLines(Graphics g)
        {
            int yLine = 0;
            // When the top time is not on the hour, the first row starts above the edge so that
            // its half-hour mark still lines up. For example, 08:30 with 50 pixels per hour starts
            // at y -25, which puts the 08:30 line at y 0.
            if (FirstVisibleTimeSlot.Minute != 0)
            {
                yLine = -(int)((FirstVisibleTimeSlot.Minute / 60f) * HourPixelSize);
            }
            int yHour = FirstVisibleTimeSlot.Hour;
            // Using <= also draws a row whose start equals Height exactly, so a line that falls on
            // the last pixel row is still shown (it is moved up one pixel below).
            while (yLine <= Height)
            {
                if (WorkAreaVisible)
                {
                    // Only hours inside the range, with the end excluded, get the band. With 9 and
                    // 18, that is the rows for 09 to 17.
                    if ((yHour >= WorkAreaFirstHour) && (yHour < WorkAreaLastHour))
                        Draw.Rectangle(g, new Rectangle(0, yLine, Width, HourPixelSize), new SolidBrush(WorkAreaColor), WorkAreaColor, 0);
                }
                if (HourLineVisible)
                {
                    // No hour line is drawn for FirstHour, LastHour + 1 or 24, or for a line that
                    // lands exactly on the top edge. A line on the bottom edge is shifted up one
                    // pixel so it stays inside the client area.
                    if (yHour != LastHour + 1 && yHour != FirstHour && yHour != 24 && yLine != 0)
                        g.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, yLine - ((yLine == Height) ? 1 : 0)), new Point(Width - HourLineRightMargin, yLine - ((yLine == Height) ? 1 : 0)));
                }
                // On dessine le label de l'heure
                int yTextHeight = Misc.GetTextHeight(yHour.ToString("00"), HourTextFont, 100);
                // The label's starting y is the row line. The next two steps shift it so the label
                // is not clipped at either end.
                int yTextPos = yLine;
                // The label moves down by about half its height when its top half would be cut off
                // at the top edge, for the FirstHour row, and for the row of the top hour.
                if (!(yTextPos - yTextHeight / 2 >= 0 && yHour != FirstHour) || yHour == FirstVisibleTimeSlot.Hour)
                    yTextPos += yTextHeight / 2 - 1;
                // The LastHour label is pulled up by about half its height so it sits above the
                // bottom of the range.
                if (yHour == LastHour)
                    yTextPos -= yTextHeight / 2 - 2;
                if (yHour < 24)
                {
                    if (ShowHourText)
                        Draw.Text(g, yHour.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(HourLineLeftMargin + 2, yTextPos), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    // On dessine la demi-heure
                    if (HalfHourLineVisible)
                    {
                        // The half-hour line is skipped only when it falls exactly at y 0, which
                        // happens when the top time is on a :30.
                        if (yLine + HourPixelSize / 2 != 0)
                            g.DrawLine(new Pen(HalfHourLineColor), new Point(HalfHourLineLeftMargin, yLine + HourPixelSize / 2), new Point(Width - HalfHourLineRightMargin, yLine + HourPixelSize / 2));
                    }
                    // The 30 label follows ShowHalfHourText alone, so it can show even when the
                    // half-hour line is hidden.
                    if (ShowHalfHourText)
                        Draw.Text(g, "30", HalfHourTextFont, HalfHourTextColor, HalfHourTextShadowColor, HalfHourTextShadowDepth, new Point(HalfHourLineLeftMargin, yLine + HourPixelSize / 2), ContentAlignment.MiddleRight, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }
                yLine += HourPixelSize;
                yHour++;
            }
        }
        /// <summary>
        /// Draws a row of shadow images at the top and another at the bottom. Each row has an
        /// optional left corner, an optional right corner, and a middle image drawn between them.
        /// </summary>
        private void DrawShadows(Graphics g)
        {
            // Despite their names, yLeft and yRight are x bounds. They start as the full width,
            // and each corner image narrows them.
            int yLeft = 0;
            int yRight = Width;
            // On dessine les ombres en haut
            #region Dessin en haut
            if (ShadowTopLeftImage != null)
            {
                g.DrawImage(ShadowTopLeftImage, new Rectangle(0, TopShadowPos, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                yLeft += ShadowTopLeftImage.Width;
            }
            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new Rectangle(yRight - ShadowTopRightImage.Width, TopShadowPos, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                // The extra 1 leaves a one-pixel gap before the right corner.
                yRight -= ShadowTopRightImage.Width + 1;
            }
            if (ShadowTopImage != null)
            {
                // The middle image is drawn once per pixel column from yLeft to yRight. Each copy
                // starts one pixel to the right of the last, so a one-pixel-wide strip image fills
                // the span.
                for (int x = yLeft; x <= yRight; x++)
                {
                    g.DrawImage(ShadowTopImage, new Rectangle(x, TopShadowPos, ShadowTopImage.Width, ShadowTopImage.Height));
                }
            }
            #endregion
            // On dessine les ombres en bas
            yLeft = 0; yRight = Width;
            #region Dessin en bas
            // The bottom row repeats the top logic, with each image aligned so its bottom edge
            // meets the control's bottom edge.
            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                yLeft += ShadowBottomLeftImage.Width;
            }
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(yRight - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                yRight -= ShadowBottomRightImage.Width + 1;
            }
            if (ShadowBottomImage != null)
            {
                for (int x = yLeft; x <= yRight; x++)
                {
                    g.DrawImage(ShadowBottomImage, new Rectangle(x, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
                }
            }
            #endregion
        }

        /// <summary>
        /// The drawing order sets what sits on top: background, hour rows, then the current-time
        /// marker over them, then shadows over everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Mode de rendu
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Layout is suspended while painting and resumed at the end.
            SuspendLayout();


            // fond
            e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));
            // On dessine les lignes de temps
            DrawTimeLines(e.Graphics);

            // On dessine le curseur de l'heure actuelle
            DrawCurrentTimeLine(e.Graphics);

            // On dessine les ombres
            DrawShadows(e.Graphics);

            ResumeLayout(true);
        }
        /// <summary>
        /// Turns a time of day into a y offset from the top edge. Times earlier than the top time
        /// give negative values. For example, with a top time of 08:00 and 50 pixels per hour,
        /// 09:15 gives 50 + 12 = 62.
        /// </summary>
        private int TimeToPosition(Time aTime)
        {
            int yResult = 0;
            // The span is always taken from the earlier time to the later one, and then the sign
            // is applied, so Time.Span is never called with its arguments reversed.
            if (aTime.Hour < FirstVisibleTimeSlot.Hour || (aTime.Hour == FirstVisibleTimeSlot.Hour && aTime.Minute < FirstVisibleTimeSlot.Minute))
                yResult = -TimeSpanToPixel(Time.Span(aTime, FirstVisibleTimeSlot));
            else
                yResult = TimeSpanToPixel(Time.Span(FirstVisibleTimeSlot, aTime));
            return yResult;
        }
        private int TimeSpanToPixel(Time aTime)
        {
            // Whole hours scale exactly, but the minute part is truncated. For example, 1:30 gives
            // 50 + 25 = 75, while 0:15 gives 12 rather than 12.5.
            return aTime.Hour * HourPixelSize + (int)(aTime.Minute / 60f * HourPixelSize);
        }
        /// <summary>
        /// Moves the top time by aMinutes, clamped between FirstHour:00 and TopMaxTime, then
        /// carries minute overflow into the hour. A positive value scrolls toward later hours. The
        /// mouse wheel uses +30 and -30.
        /// </summary>
        private void AddMinutesToFirstTimeSlot(int aMinutes)
        {
            // Avant ou après
            if (aMinutes > 0)
            {
                // On ajoute plusieurs quarts d'heures
                if (FirstVisibleTimeSlot.Hour < TopMaxTime.Hour || FirstVisibleTimeSlot.Hour == TopMaxTime.Hour && FirstVisibleTimeSlot.Minute + aMinutes < TopMaxTime.Minute)
                {
                    // Minute may leave 0..59 here. The checks below fold it back into an hour
                    // change.
                    FirstVisibleTimeSlot.Minute += aMinutes;
                }
                else
                {
                    // Past the limit, the top time snaps to TopMaxTime instead of stepping.
                    FirstVisibleTimeSlot.Hour = TopMaxTime.Hour;
                    FirstVisibleTimeSlot.Minute = TopMaxTime.Minute;
                }
            }
            else
            {
                // On soustrait plusieurs quarts d'heures
                if (FirstVisibleTimeSlot.Hour > FirstHour || FirstVisibleTimeSlot.Hour == FirstHour && FirstVisibleTimeSlot.Minute + aMinutes > 0)
                {
                    // Allowed when there is room before FirstHour:00. For example, 09:00 - 30
                    // gives a minute of -30, which the block below turns into 08:30.
                    FirstVisibleTimeSlot.Minute += aMinutes;
                }
                else
                {
                    // Scrolling up past the start snaps to FirstHour:00.
                    FirstVisibleTimeSlot.Hour = FirstHour;
                    FirstVisibleTimeSlot.Minute = 0;
                }
            }
            // on ajuste la variable de l'heure première visible
            // plus de 59 minutes
            if (FirstVisibleTimeSlot.Minute > 59)
            {
                // A value of 60 or more becomes :00 of the next hour. For example, 08:30 + 30
                // gives minute 60, which becomes 09:00.
                FirstVisibleTimeSlot.Minute = 0;
                FirstVisibleTimeSlot.Hour += 1;
            }
            // moins de 00 minutes
            if (FirstVisibleTimeSlot.Minute < 0)
            {
                // A negative minute is rebuilt from the step size. With a step of -30, this gives
                // :30 of the previous hour, and the hour is never taken below FirstHour.
                FirstVisibleTimeSlot.Minute = 60 + aMinutes;
                if (FirstVisibleTimeSlot.Hour > FirstHour) FirstVisibleTimeSlot.Hour -= 1;
            }
        }
        /* Méthodes publiques */
        public void RefreshCtrl()
        {
            // Uses Refresh, which repaints at once instead of queueing an invalidate.
            Refresh();
        }
        /* Méthodes des événements */
        private void Timer_Minute_Tick(Object sender, EventArgs e)
        {
            // A repaint each second moves the current-time line, since it reads DateTime.Now on
            // every paint.
            RefreshCtrl();
        }
        private void OnMouseWheel(Object sender, MouseEventArgs e)
        {
            if (CanMouseWheel)
            {
                // Wheel input is ignored while a mouse button is held, so it cannot fight a drag.
                if (MouseButtonState == MouseButtons.None)
                {
                    // Rolling the wheel away from the user (positive Delta) scrolls toward earlier
                    // hours, and rolling it toward the user scrolls toward later hours. Each event
                    // is one 30-minute step, whatever the size of Delta.
                    AddMinutesToFirstTimeSlot(30 * ((e.Delta > 0) ? -1 : 1));
                    RefreshCtrl();
                    OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
                }
            }
        }
        private void OnMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The held button is recorded here and cleared in OnMouseUp. OnMouseWheel reads it.
            MouseButtonState = e.Button;
            // The anchor comes from the last OnMouseMove position instead of e.Location. This
            // works because a move event normally comes before the press.
            MouseButtonDownPosition = MouseMovePosition;
            if (e.Button == MouseButtons.Left)
            {
                // A copy is taken so the drag can compute each new top time from the value at
                // press time.
                TopTimeMouseDown = new Time(FirstVisibleTimeSlot);
                MouseCursorPosition = MouseMovePosition;
                RefreshCtrl();
            }
        }
        private void OnMouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MouseButtonState = MouseButtons.None;
            Cursor = Cursors.Default;
            MouseButtonUpPosition = MouseMovePosition;
        }
        /// <summary>
        /// Records the pointer for the press and release handlers. With the left button held, it
        /// turns the vertical drag distance into a new top time.
        /// </summary>
        private void OnMouseMove(Object sender, MouseEventArgs e)
        {
            MouseMovePosition = new Point(e.X, e.Y);
            if (e.Button == MouseButtons.Left)
            {
                // The distance is measured from the press point, not from the previous move, so
                // each event recomputes the position from scratch.
                int yDelta = MouseMovePosition.Y - MouseCursorPosition.Y;
                Cursor = Cursors.NoMoveVert;
                // Splits the distance into whole hours and leftover minutes. For example, 75
                // pixels at 50 per hour gives 1 hour, plus 25 / 50 * 60 = 30 minutes.
                Time deltaMove = new Time((int)(Math.Abs(yDelta) / HourPixelSize), (int)(((float)(Math.Abs(yDelta) - Math.Abs(yDelta) / HourPixelSize * HourPixelSize) / (float)HourPixelSize) * 60));
                // Dragging up (negative yDelta) moves the top time later, so the scale follows the
                // pointer. The 75-pixel upward drag above adds 90 minutes.
                int deplacementEnMinutes = deltaMove.TotalMinutes() * ((yDelta < 0) ? 1 : -1);
                // On calcule la nouvelle valeur en heure
                Time deltaTime = new Time(TopTimeMouseDown);
                deltaTime.AddMinutes(deplacementEnMinutes);
                // A candidate outside FirstHour..TopMaxTime is dropped, and the view stays where
                // it last was instead of snapping to the limit.
                if (deltaTime.Hour >= FirstHour && deltaTime.Hour < TopMaxTime.Hour || (deltaTime.Hour == TopMaxTime.Hour && deltaTime.Minute <= TopMaxTime.Minute))
                    FirstVisibleTimeSlot = new Time(deltaTime);
                OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
            }
            else
            {
                Cursor = Cursors.Default;
            }
            // The control repaints on every move, including moves with no button held.
            Refresh();
        }
        private void OnMouseEnter(Object sender, EventArgs e)
        {
            IsMouseOver = true;
            // Taking focus on hover is what lets the wheel scroll the control without a prior
            // click.
            Focus();
        }
        private void OnMouseLeave(Object sender, EventArgs e)
        {
            IsMouseOver = false;
            RefreshCtrl();
        }
        private void OnDoubleClick(Object sender, EventArgs e)
        {
        }
        private void OnClick(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a smooth scroll toward aTimeSlot. A target before FirstHour becomes FirstHour:00.
        /// A target past LastHour * 60 minus the visible span is capped there, so the view ends at
        /// LastHour. Any other target is used as given.
        /// </summary>
        public void StartScrollAnim(Time aTimeSlot)
        {
            if (aTimeSlot.Hour < FirstHour)
                NewFirstVisibleTimeSlot.Set(FirstHour, 0, 0);
            else if (aTimeSlot.Minutes > LastHour * 60 - VisibleTimeSlot.Minutes)
                NewFirstVisibleTimeSlot.SetMinutes(LastHour * 60 - VisibleTimeSlot.Minutes);
            else
                NewFirstVisibleTimeSlot.Set(aTimeSlot);

            // The direction comes from comparing the current and target top times on the Minutes
            // scale. When they are equal, the direction is Down.
            if (FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes)
                AnimScrollDirection = ScrollDirection.Up;
            else
                AnimScrollDirection = ScrollDirection.Down;
            // Each animation starts at 15 minutes per tick. Timer_Scroll_Tick slows this down near
            // the target.
            AnimScrollSpeed = 15;
            // Input is switched off for the whole animation and switched back on by the tick that
            // reaches the target.
            Enabled = false;
            Timer_Scroll.Enabled = true;
        }
        /// <summary>
        /// Each tick moves the top time one step toward the target, clamps any overshoot to the
        /// target, repaints, and raises Change. The tick that lands on the target stops the timer.
        /// </summary>
        private void Timer_Scroll_Tick(object sender, EventArgs e)
        {
            // The step is added without the FirstHour and TopMaxTime clamping that
            // AddMinutesToFirstTimeSlot applies. StartScrollAnim already limited the target.
            FirstVisibleTimeSlot.AddMinutes(AnimScrollSpeed * ((AnimScrollDirection == ScrollDirection.Up) ? -1 : 1));
            // ajustement à la valeur limite
            if (AnimScrollDirection == ScrollDirection.Up && FirstVisibleTimeSlot.Minutes < NewFirstVisibleTimeSlot.Minutes || (AnimScrollDirection == ScrollDirection.Down && FirstVisibleTimeSlot.Minutes > NewFirstVisibleTimeSlot.Minutes))
                FirstVisibleTimeSlot.SetMinutes(NewFirstVisibleTimeSlot.Minutes);
            Refresh();
            // Within two hours of the target, the step drops by one minute per tick until it
            // reaches 1. From 15, the steps go 14, 13, 12 and so on.
            if (Math.Abs(FirstVisibleTimeSlot.Minutes - NewFirstVisibleTimeSlot.Minutes) < 2 * 60)
                if (AnimScrollSpeed > 1) AnimScrollSpeed -= 1;
            // Overshoot is clamped above, so the animation ends on the exact target and then turns
            // input back on.
            if (FirstVisibleTimeSlot.Minutes == NewFirstVisibleTimeSlot.Minutes)
            {
                Timer_Scroll.Enabled = false;
                Enabled = true;
            }
            OnChangeTimeSlot(new CtrlVisibleTimeEventArgs(new Time(VisibleTimeSlot), new Time(FirstVisibleTimeSlot)));
        }

        /// <summary>
        /// components owns the tooltip and both timers, so disposing it stops the timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the component container and the timers, and wires the mouse and focus events to
        /// the handlers above. Timer_Minute starts enabled at 1000 ms. Timer_Scroll starts disabled
        /// at 1 ms. BackColor is Transparent.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ToolTip_Std = new ToolTip(components);
            Timer_Minute = new Timer(components);
            Timer_Scroll = new Timer(components);
            SuspendLayout();
            // 
            // Timer_Minute
            // 
            Timer_Minute.Enabled = true;
            Timer_Minute.Interval = 1000;
            Timer_Minute.Tick += new EventHandler(Timer_Minute_Tick);
            // 
            // Timer_Scroll
            // 
            Timer_Scroll.Interval = 1;
            Timer_Scroll.Tick += new EventHandler(Timer_Scroll_Tick);
            // 
            // AgendaDayTimeScaleCtrl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.Transparent;
            Name = "AgendaDayTimeScaleCtrl";
            Size = new Size(435, 151);
            Click += new EventHandler(OnClick);
            DoubleClick += new EventHandler(OnDoubleClick);
            Enter += new EventHandler(OnEnter);
            Leave += new EventHandler(OnLeave);
            MouseDown += new MouseEventHandler(OnMouseDown);
            MouseEnter += new EventHandler(OnMouseEnter);
            MouseLeave += new EventHandler(OnMouseLeave);
            MouseMove += new MouseEventHandler(OnMouseMove);
            MouseUp += new MouseEventHandler(OnMouseUp);
            ResumeLayout(false);
        }
    }
}
