/*
 * Paints one bitmap stretched over the control and passes it through GfxLib.Images before drawing:
 * it is greyed when the control is disabled or on the hidden half of a blink, then faded when
 * below full opacity. Property setters and the blink timer only store state and invalidate, and
 * all the drawing work happens in OnPaint. While ImageBlink is on, the timer flips ImageBlinkState
 * on each tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Image stretched over the whole control, at Opacity percent; greyed with DisableContrast when
    /// disabled, and with BlinkStateHideContrast on the hidden half of a blink.
    /// </summary>
    public class SimpleImage : UserControl
    {
        /// <summary>
        /// Runs from the constructor after the field initializers, so ImageBlinkTimer already
        /// exists here. SupportsTransparentBackColor is set before the transparent BackColor, which
        /// a control without that style refuses.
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
            this.SuspendLayout();

            ImageBlinkTimer.Tick += new EventHandler(ImageBlinkTimer_Tick);
            ImageBlinkTimer.Interval = 700;

            this.BackColor = Color.Transparent;
            this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "SimpleImage";
            this.Size = new Size(32, 32);

            this.ResumeLayout(false);
            this.TabStop = false;
        }

        public enum BlinkState
        {
            Show = 1,
            Hide = 2
        }

        private Timer ImageBlinkTimer = new Timer();
        private BlinkState ImageBlinkState = BlinkState.Show;

        [Description("Image")]
        private Bitmap _Image = null;
        [Description("Opacité de l'image en pourcentage")]
        private int _Opacity = 100;
        [Description("Contraste de l'image si le controle est désactivé")]
        private int _DisableContrast = -150;
        [Description("Contraste de l'image masquée lors du clignotement")]
        private int _BlinkStateHideContrast = -180;
        [Description("Clignotement de l'image")]
        private bool _ImageBlink = false;
        [Description("Délai du clignotement de l'image")]
        private int _ImageBlinkInterval = 700;

        public SimpleImage()
        {
            InitializeComponent();
        }

        public Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; this.Invalidate(); }
        }

        public int Opacity
        {
            get { return _Opacity; }
            set { _Opacity = value; this.Invalidate(); }
        }

        public int DisableContrast
        {
            get { return _DisableContrast; }
            set { _DisableContrast = value; this.Invalidate(); }
        }

        public int BlinkStateHideContrast
        {
            get { return _BlinkStateHideContrast; }
            set { _BlinkStateHideContrast = value; this.Invalidate(); }
        }

        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                _ImageBlink = value;
                ImageBlinkTimer.Enabled = value;
                // Resetting to Show makes a blink start visible and leaves the image shown when
                // blinking stops.
                ImageBlinkState = BlinkState.Show;
                this.Invalidate();
            }
        }

        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            // A Windows Forms timer throws for intervals below 1 ms.
            set { _ImageBlinkInterval = value; ImageBlinkTimer.Interval = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null) return;

            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            Image m = Image;
            // Greying for the disabled state wins over blinking; opacity is applied afterwards, to
            // whichever image results, and only when it is below 100.
            if (!this.Enabled)
                m = GfxLib.Images.GrayScale(m, DisableContrast);
            else if (ImageBlink && ImageBlinkState == BlinkState.Hide)
                m = GfxLib.Images.GrayScale(m, BlinkStateHideContrast);
            if (Opacity < 100) m = GfxLib.Images.Opacity(m, Opacity);

            // The image is stretched without keeping its proportions: a 16×16 bitmap in a 32×48
            // control is scaled 2 times across and 3 times down.
            e.Graphics.DrawImage(m, new Rectangle(0, 0, this.Width, this.Height));
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Invalidate();
        }

        private void ImageBlinkTimer_Tick(object sender, EventArgs e)
        {
            // With the 700 ms default, the image is shown for 700 ms and greyed for 700 ms, a full
            // cycle of 1.4 s.
            ImageBlinkState = ImageBlinkState == BlinkState.Show ? BlinkState.Hide : BlinkState.Show;
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer belongs to no components container, so it is disposed here.
            if (disposing) ImageBlinkTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
