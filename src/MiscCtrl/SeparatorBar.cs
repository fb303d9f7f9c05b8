/*
 * Paints a separator bar as a solid fill, a radial ellipse gradient or a linear gradient between
 * Color1 and Color2, chosen by Style. Each setter calls Refresh. On each axis whose auto flag is
 * set the bar fills the control; otherwise that dimension comes from SeparatorSize and the bar is
 * centered.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class SeparatorBar : System.Windows.Forms.UserControl
    {
        public	enum	Orientation	: int
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Drawing modes read by OnPaint; Horizontal has no case in its switch and takes the
        /// default horizontal gradient.
        /// </summary>
        public	enum	TStyle	: int
        {
            Solid,
            Elliptic,
            Horizontal,
            Vertical,
            ForwardDiagonal,
            BackwardDiagonal
        }

		private	Color	_Color1				= Color.Black;
		private	Color	_Color2				= Color.White;
		private	Size	_SeparatorSize		= new Size(100, 4);
		private	bool	_SeparatorAutoWidth	= true;
		private	bool	_SeparatorAutoHeight= true;
		private	TStyle	_Style				= TStyle.Elliptic;

        public Color Color1
        {
			get { return _Color1; }
			set
            {
				_Color1 = value;
				this.Refresh();
			}
		}

        public Color Color2
        {
			get { return _Color2; }
			set
            {
				_Color2 = value;
				this.Refresh();
			}
		}

        public Size SeparatorSize
        {
			get { return _SeparatorSize; }
			set
            {
				_SeparatorSize = value;
				this.Refresh();
			}
		}

        public bool SeparatorAutoWidth
        {
			get { return _SeparatorAutoWidth; }
			set
            {
				_SeparatorAutoWidth = value;
				this.Refresh();
			}
		}

        public bool SeparatorAutoHeight
        {
			get { return _SeparatorAutoHeight; }
			set
            {
				_SeparatorAutoHeight = value;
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

         public SeparatorBar()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode	= SmoothingMode.AntiAlias;
            this.SuspendLayout();
            int		LTmpx		= 0;
            int		LTmpy		= 0;
            int		LTmpwidth	= this.Width;
            int		LTmpHeight	= this.Height;

            // Centering uses integer division: a 101 wide control with a SeparatorSize width of 60
            // gives x = 41 / 2 = 20. A SeparatorSize larger than the control gives a negative
            // offset, and the bar is clipped on both sides.
            if (!SeparatorAutoWidth)
            {
                LTmpx		= (this.Width - SeparatorSize.Width) / 2;
                LTmpwidth	= SeparatorSize.Width;
            }
            
            if (!SeparatorAutoHeight)
            {
                LTmpy		= (this.Height - SeparatorSize.Height) / 2;
                LTmpHeight	= SeparatorSize.Height;
            }

            Rectangle LRect = new Rectangle(LTmpx, LTmpy, LTmpwidth, LTmpHeight);
            // Solid uses Color1 only; Color2 plays no part.
            if (Style == TStyle.Solid)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color1), LRect);
            }
            else if (Style == TStyle.Elliptic)
            {
                // Fills the ellipse inscribed in the rectangle, Color1 at the center fading to
                // Color2 at the rim; the using blocks dispose both the path and the brush.
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(LRect);
                    using (PathGradientBrush b = new PathGradientBrush(path))
                    {
                        b.CenterColor = Color1;
						b.SurroundColors= new Color[]{Color2};
                        e.Graphics.FillPath(b, path);
                    }
                }
            }
            else
            {
                // Horizontal is the starting mode, so TStyle.Horizontal needs no case of its own.
                LinearGradientMode LMode = LinearGradientMode.Horizontal;
                switch (Style)
                {
                    case TStyle.Vertical :
                        LMode = LinearGradientMode.Vertical;
                        break;
                    case TStyle.ForwardDiagonal :
                        LMode = LinearGradientMode.ForwardDiagonal;
                        break;
                    case TStyle.BackwardDiagonal :
                        LMode = LinearGradientMode.BackwardDiagonal;
                        break;
                }
                // A zero width or height is skipped, since it makes the gradient brush constructor throw.
                if (LRect.Width > 0 && LRect.Height > 0)
                    e.Graphics.FillRectangle(new LinearGradientBrush(LRect, Color1, Color2, LMode), LRect);
            }

            this.ResumeLayout(true);
        }
    }


}
