/*
 * Provides a freehand drawing surface. Mouse drags draw into the off-screen bitmap Image, and
 * OnPaint stretches that bitmap over the whole control. ToImagePoint maps mouse coordinates to
 * bitmap coordinates, so strokes stay aligned when the two sizes differ. Eraser mode stamps small
 * white dots instead of lines. Separate controls can be attached to toggle the eraser and to clear
 * the drawing after a confirmation. BitmapTmp is a second buffer: SetImage copies Image into it,
 * and GetImage copies it back.
 */
using static CommonLib.WinForm;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class SignPainterCtrl : UserControl
    {
        /// <summary>
        /// Its side length comes from 500 passed through GfxLib.Screen.Scale.Factor.ToInt.
        /// </summary>
        private Bitmap BitmapTmp = new Bitmap(GfxLib.Screen.Scale.Factor.ToInt(500), GfxLib.Screen.Scale.Factor.ToInt(500));
        /// <summary>
        /// (-1, -1) means there is no previous point, and line drawing is skipped while OldPos
        /// holds it.
        /// </summary>
        private Point OldPos = new Point(-1, -1);
        private Point NewPos = new Point(-1, -1);
        /// <summary>
        /// True from button press to release; OnMouseMove draws only while it is set.
        /// </summary>
        private bool MouseDown = false;
        private ControlState EraseAllControlState = new ControlState(true, true);
        private ControlState EraserControlState = new ControlState(true, true);

        public delegate void BrushChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// The drawing target. It can be replaced through Image; if it is null, OnPaint creates a
        /// white one the size of the control.
        /// </summary>
        private Bitmap _Image = new Bitmap(GfxLib.Screen.Scale.Factor.ToInt(500), GfxLib.Screen.Scale.Factor.ToInt(500));
        private Color _PenColor = Color.Black;
        private int _PenWidth = 2;
        private bool _Eraser = false;

        private Control _ControlEraseAll;
        private Control _ControlEraser;

        public SignPainterCtrl()
        {
            InitializeComponent();
        }

        public Bitmap Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }
        public Color PenColor
        {
            get
            {
                return _PenColor;
            }
            set
            {
                _PenColor = value;
            }
        }
        public int PenWidth
        {
            get
            {
                return _PenWidth;
            }
            set
            {
                _PenWidth = value;
            }
        }
        public bool Eraser
        {
            get
            {
                return _Eraser;
            }
            set
            {
                // BrushChanged is raised on every assignment, even when the value does not change.
                _Eraser = value;
                OnBrushChanged(new EventArgs());
            }
        }
        public Control ControlEraseAll
        {
            get
            {
                return _ControlEraseAll;
            }
            set
            {
                _ControlEraseAll = value;

                // Each non-null assignment subscribes the clear-all handler to that control's
                // Click.
                if (value != null)
                    ControlEraseAll.Click += new EventHandler(this.Menu_EraseAll_Click);
            }
        }
        public Control ControlEraser
        {
            get
            {
                return _ControlEraser;
            }
            set
            {
                _ControlEraser = value;

                if (value != null)
                    ControlEraser.Click += new EventHandler(this.Menu_Eraser_Click);
            }
        }

        public event BrushChangedHandler BrushChanged;
        /// <summary>
        /// Raises BrushChanged only when there are subscribers.
        /// </summary>
        protected virtual void OnBrushChanged(EventArgs e)
        {
            if (BrushChanged != null)
            {
                BrushChanged(this, e);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Replaces BitmapTmp with a fresh, empty buffer of the same computed size.
            BitmapTmp = new Bitmap(GfxLib.Screen.Scale.Factor.ToInt(500), GfxLib.Screen.Scale.Factor.ToInt(500));
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.SuspendLayout();
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Lazily creates a white drawing bitmap matching the current control size.
            if (Image == null)
            {
                Image = new Bitmap(this.Width, this.Height);
                using (Graphics g = Graphics.FromImage(Image))
                {
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    g.SmoothingMode = SmoothingMode.None;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, this.Width, this.Height));
                    g.Flush();
                }
            }

            // The bitmap is stretched to the control, so its pixels are scaled whenever the sizes
            // differ.
            e.Graphics.DrawImage(Image, new Rectangle(0, 0, this.Width, this.Height));
            base.ResumeLayout(true);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Storing the press point means the first move draws a segment starting where the
            // button went down.
            OldPos = ToImagePoint(e.X, e.Y);
            MouseDown = true;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            MouseDown = false;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (MouseDown)
            {
                NewPos = ToImagePoint(e.X, e.Y);

                using (Graphics g = Graphics.FromImage(Image))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Color c = PenColor;

                    // The eraser dot is a fixed 5x5 ellipse anchored at its top-left on NewPos,
                    // and it ignores PenWidth.
                    if (Eraser)
                    {
                        c = Color.White;
                        g.FillEllipse(new SolidBrush(c), NewPos.X, NewPos.Y, 5, 5);
                    }
                    else
                    {
                        if (OldPos != new Point(-1, -1))
                            g.DrawLine(new Pen(c, PenWidth), OldPos, new Point(NewPos.X, NewPos.Y));
                    }
                }

                // Queues a repaint, then moves OldPos forward so the next move continues the
                // stroke from here.
                this.Invalidate();
                OldPos = ToImagePoint(e.X, e.Y);
            }
        }

        /// <summary>
        /// Scales with integer division; with a 500x500 Image on a 250x100 control, mouse (100, 40)
        /// maps to (200, 200). Raw coordinates are returned when there is no Image or the control
        /// has no area, which also avoids division by zero.
        /// </summary>
        private Point ToImagePoint(int x, int y)
        {
            if (Image == null || this.Width <= 0 || this.Height <= 0)
                return new Point(x, y);
            return new Point(x * Image.Width / this.Width, y * Image.Height / this.Height);
        }

        /// <summary>
        /// Stretches BitmapTmp onto Image and repaints.
        /// </summary>
        private void GetImage()
        {
            using (Graphics g = Graphics.FromImage(Image))
            {
                g.DrawImage(BitmapTmp, new Rectangle(0, 0, Image.Width, Image.Height));
                g.Flush();
            }
            this.Invalidate();
        }
        /// <summary>
        /// Stretches Image into BitmapTmp. If _Image is null, it first creates a 500x500 bitmap and
        /// fills that area of BitmapTmp with white.
        /// </summary>
        private void SetImage()
        {
            if (_Image == null)
            {
                using (Graphics g = Graphics.FromImage(BitmapTmp))
                {
                    _Image = new Bitmap(500, 500);
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    g.SmoothingMode = SmoothingMode.None;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Image.Width, Image.Height));
                    g.Flush();
                }
            }

            using (Graphics g = Graphics.FromImage(BitmapTmp))
            {
                g.DrawImage(Image, new Rectangle(0, 0, BitmapTmp.Width, BitmapTmp.Height));
                g.Flush();
            }
            this.Invalidate();
        }


        private void Menu_EraseAll_Click(object sender, EventArgs e)
        {
            // Image is cleared to white only if the user answers Yes.
            if (MessageBox.Show("Souhaitez-vous effacer cette signature ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (Graphics g = Graphics.FromImage(Image))
                {
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    g.SmoothingMode = SmoothingMode.None;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Image.Width, Image.Height));
                    g.Flush();
                }
                this.Invalidate();
            }
        }
        private void Menu_Eraser_Click(object sender, EventArgs e)
        {
            // Toggling through the property rather than the field makes BrushChanged fire.
            Eraser = !Eraser;
        }
    }
}
