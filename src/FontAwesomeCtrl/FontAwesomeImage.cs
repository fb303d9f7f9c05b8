/*
 * A Windows Forms control that paints a FontAwesome glyph as a bitmap centred on a filled
 * background, with optional per-side borders and a blinking effect. Property setters store their
 * value and mostly call Invalidate, so all drawing happens in OnPaint from the current fields.
 * Mouse handlers set MouseState, which OnPaint reads to choose the click background and click
 * borders instead of the normal ones. A Windows Forms timer flips BlinkState on each tick and
 * repaints, and OnPaint reads that state to decide whether the glyph is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesomeCtrl
{ public class FontAwesomeImage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Turns on double-buffered user painting with transparent back colour support, then sets a
        /// 50x50 default size and a transparent background. The timer's Tick handler is attached
        /// here, before anything can enable the timer through BlinkImage.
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
            this.BlinkTimer.Tick += new System.EventHandler(this.BlinkTimer_Tick);
                this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FontAwesomeImage";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
            this.TabStop = false;
        }

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can call Invalidate
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer BlinkTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Toggled by BlinkTimer_Tick; it changes the drawing only when both BlinkImage and
        /// BlinkHideImage are true.
        /// </summary>
        private CtrlBlinkState BlinkState = CtrlBlinkState.Show;
        /// <summary>
        /// Set by the mouse handlers; OnPaint only tells Click apart from the other two values, so
        /// Over paints the same as None.
        /// </summary>
        private CtrlMouseState MouseState = CtrlMouseState.None;
        [Description("Etat du control")]
        public enum CtrlMouseState
        { None=0, Over=1, Click=2 }
        [Description("Clignotement")]
        public enum CtrlBlinkState
        { Show = 0, Hide=1 }

        [Description("Bords par défaut")]
        private Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();

        [Description("Image")]
        private FontAwesome.Sharp.IconChar _IconChar = FontAwesome.Sharp.IconChar.None;

        [Description("Couleur de l'image")]
        private System.Drawing.Color _IconColor = System.Drawing.Color.FromArgb(235,235,235);

        [Description("Localisation de l'image")]
        private System.Drawing.Point _IconLocation = new Point(0,0);

        [Description("Localisation de l'image")]
        private int _IconSize = 32;
        
        [Description("Bords lors du click sur le bouton")]
        private Ctrls.Properties.Border _ClickBorders = new Ctrls.Properties.Border();

        [Description("Couleur du fond lors du click sur le bouton")]
        private System.Drawing.Color _ClickBackColor = System.Drawing.Color.FromArgb(225,225,225);

        [Description("Clignotement de l'image")]
        private bool _BlinkImage = false;

        [Description("Masque l'image lors du clignotement")]
        private bool _BlinkHideImage = false;

        [Description("Interval du clignotement")]
        private int _BlinkInterval = 700;
        
        [Description("Qualité du dessin")]
        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

        [Description("Qualité du lissage")]
        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        [Description("Qualité des transformations d'image")]
        private System.Drawing.Drawing2D.InterpolationMode _InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        public FontAwesomeImage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Serialized by content, so the designer writes out the Border's own properties. The
        /// setter repaints only in design mode, so at run time a replaced Borders appears on the
        /// next repaint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border Borders { get { return _Borders; } set { _Borders = value; if (this.DesignMode) Invalidate(); } }

        public FontAwesome.Sharp.IconChar IconChar { get { return _IconChar; } set { _IconChar = value; Invalidate(); } }
        public System.Drawing.Color IconColor { get { return _IconColor; } set { _IconColor = value; Invalidate(); } }
        
        /// <summary>
        /// The getter converts the stored offset through GfxLib.Screen.Scale.Factor, while the
        /// setter stores the value as given. OnPaint uses the converted value, and a read after a
        /// write may not return what was written.
        /// </summary>
        public Point IconLocation { get { return GfxLib.Screen.Scale.Factor.ToPoint(_IconLocation); } set { _IconLocation = value; Invalidate(); } }

        /// <summary>
        /// Like IconLocation, the size is stored as given and converted on read; the converted size
        /// is what OnPaint renders and centres.
        /// </summary>
        public int IconSize { get { return GfxLib.Screen.Scale.Factor.ToInt(_IconSize); } set { _IconSize = value; Invalidate(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Border ClickBorders { get { return _ClickBorders; } set { _ClickBorders = value; if (this.DesignMode) Invalidate(); } }
        public System.Drawing.Color ClickBackColor { get { return _ClickBackColor; } set { _ClickBackColor = value; Invalidate(); } }

        /// <summary>
        /// The timer runs only while this is true; when false, the glyph is always drawn whatever
        /// BlinkState holds.
        /// </summary>
        public bool BlinkImage { get { return _BlinkImage; } set { _BlinkImage = value; if (_BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; Invalidate(); } }
        /// <summary>
        /// There is no Invalidate here, so the change shows on the next repaint.
        /// </summary>
        public bool BlinkHideImage { get { return _BlinkHideImage; } set { _BlinkHideImage = value;  } }
        /// <summary>
        /// Also sets BlinkTimer.Interval, in milliseconds.
        /// </summary>
        public int BlinkInterval { get { return _BlinkInterval; } set { _BlinkInterval = value; BlinkTimer.Interval = value; Invalidate(); } }

        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { _CompositingQuality = value; Invalidate(); } }
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { _SmoothingMode = value; Invalidate(); } }
        public System.Drawing.Drawing2D.InterpolationMode InterpolationMode { get { return _InterpolationMode; } set { _InterpolationMode = value; Invalidate(); } }

        /// <summary>
        /// Paints in three layers: background rectangle, glyph, then borders. Smoothing is switched
        /// off for each layer and set back to the SmoothingMode property afterwards.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = this.SmoothingMode;
            e.Graphics.InterpolationMode = this.InterpolationMode;
            this.SuspendLayout();
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // Click uses ClickBackColor; None and Over both use BackColor.
            Color c = MouseState == CtrlMouseState.Click ? this.ClickBackColor : this.BackColor;
            GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), new SolidBrush(c), c, 0);
            e.Graphics.SmoothingMode = this.SmoothingMode;

            FontAwesome.Sharp.IconChar img = this.IconChar;
            Color imgColor = this.IconColor;
            int imgSize = this.IconSize;
            Point imgloc= this.IconLocation;
            // Centres the glyph, then shifts it by IconLocation. For example, Width 50 and
            // IconSize 32 give (50-32)/2 = 9, so an IconLocation.X of 4 puts the left edge at 13.
            // A glyph larger than the control gets a negative origin and is clipped.
            int imgX = ((Width - imgSize) / 2) + imgloc.X;
            int imgY = ((Height - imgSize) / 2) + imgloc.Y;
            if (img != FontAwesome.Sharp.IconChar.None)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                // A new bitmap is rendered on every paint at the current size and colour, and it
                // is disposed once drawn.
                Image fontImg = FontAwesome.Sharp.FormsIconHelper.ToBitmap(img, imgColor, imgSize);
                // The glyph is skipped only when BlinkImage and BlinkHideImage are both true and
                // BlinkState is Hide. With blinking on but BlinkHideImage false, it stays visible
                // on every tick.
                if (!BlinkImage || !BlinkHideImage || (BlinkImage && BlinkHideImage && BlinkState == CtrlBlinkState.Show))
                {
                    e.Graphics.DrawImage(fontImg, new Rectangle(imgX,imgY,imgSize,imgSize));
                }
                fontImg.Dispose();
                e.Graphics.SmoothingMode = this.SmoothingMode;
            }

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // Click uses ClickBorders, otherwise Borders; each side is drawn only if its Visible
            // flag is set.
            Ctrls.Properties.Border brd = MouseState == CtrlMouseState.Click ? ClickBorders : Borders;
            bool lp = brd.LeftVisible;
            bool rp = brd.RightVisible;
            bool tp = brd.TopVisible;
            bool bp = brd.BottomVisible;
            int lw = brd.LeftWidth;
            int rw = brd.RightWidth;
            int tw = brd.TopWidth;
            int bw = brd.BottomWidth;
            Color lc = brd.LeftColor;
            Color rc = brd.RightColor;
            Color tc = brd.TopColor;
            Color bc = brd.BottomColor;
                // Borders are drawn only while the control is enabled.
                if (this.Enabled)
            {
                if (lp==true) e.Graphics.DrawLine(new Pen(lc, lw), 0, 0, 0, this.Height);
                // The right and bottom lines sit at Width-1 and Height-1 so they fall inside the
                // client area.
                if (rp==true) e.Graphics.DrawLine(new Pen(rc,rw), this.Width- 1, 0, this.Width - 1, this.Height);
                if (tp == true) e.Graphics.DrawLine(new Pen(tc, tw), 0, 0, this.Width, 0);
                if (bp == true) e.Graphics.DrawLine(new Pen(bc, bw), 0, this.Height-1, this.Width, this.Height-1);
            }
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Pressing any button switches to the click look until the button is released or the
        /// pointer leaves.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MouseState = CtrlMouseState.Click;
            Invalidate();
        }
        /// <summary>
        /// Returns to None rather than Over even if the pointer is still inside; this paints the
        /// same.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseState = CtrlMouseState.None;
            Invalidate();
        }
        /// <summary>
        /// Repaints on each move without changing MouseState.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Invalidate();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MouseState = CtrlMouseState.Over;
            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseState = CtrlMouseState.None;
            Invalidate();
        }
        /// <summary>
        /// Alternates Show and Hide every interval and repaints, so with BlinkHideImage set the
        /// glyph is visible for one interval and hidden for the next.
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            if (BlinkState == CtrlBlinkState.Show) BlinkState = CtrlBlinkState.Hide; else BlinkState = CtrlBlinkState.Show;
            this.Invalidate();
        }
    }
}
