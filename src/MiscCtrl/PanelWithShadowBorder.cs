/*
 * Paints a panel framed by up to four corner bitmaps and four edge bitmaps, with a solid fill
 * inside the edges. Each image setter stores its bitmap and calls Refresh. OnPaint fills the
 * interior first, then draws the corners at their own size, then tiles each edge between the
 * corners it touches through DrawShadowBrushRect. A missing image counts as zero size, so the fill
 * or the neighbouring edge extends to the control border in its place.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class PanelWithShadowBorder : Panel
    {
        public Color PanelColor
        {
            get { return _PanelColor; }
            set {
                _PanelColor = value;
                this.Refresh();
            }
        }

        public Color GlowColor
        {
            get { return _GlowColor; }
            set
            {
                _GlowColor = value;
                this.Refresh();
            }
        }

        public bool DrawGlow
        {
            get { return _DrawGlow; }
            set
            {
                _DrawGlow = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopLeftCorner
        {
            get { return _ImageTopLeftCorner; }
            set
            {
                _ImageTopLeftCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopRightCorner
        {
            get { return _ImageTopRightCorner; }
            set
            {
                _ImageTopRightCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomLeftCorner
        {
            get { return _ImageBottomLeftCorner; }
            set
            {
                _ImageBottomLeftCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomRightCorner
        {
            get { return _ImageBottomRightCorner; }
            set
            {
                _ImageBottomRightCorner = value;
                this.Refresh();
            }
        }

        public Bitmap ImageTopBorder
        {
            get { return _ImageTopBorder; }
            set
            {
                _ImageTopBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageBottomBorder
        {
            get { return _ImageBottomBorder; }
            set
            {
                _ImageBottomBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageLeftBorder
        {
            get { return _ImageLeftBorder; }
            set
            {
                _ImageLeftBorder = value;
                this.Refresh();
            }
        }

        public Bitmap ImageRightBorder
        {
            get { return _ImageRightBorder; }
            set
            {
                _ImageRightBorder = value;
                this.Refresh();
            }
        }

        private	Color	_PanelColor		= Color.FromArgb(240, 240, 240);
        private	Color	_GlowColor		= Color.FromArgb(255, 255, 255);
        private bool	_DrawGlow		= true;
        private Bitmap		_ImageTopLeftCorner		= null;
        private Bitmap		_ImageTopRightCorner	= null;
        private Bitmap		_ImageBottomLeftCorner	= null;
        private Bitmap		_ImageBottomRightCorner = null;
        private Bitmap		_ImageTopBorder			= null;
        private Bitmap		_ImageBottomBorder		= null;
        private Bitmap		_ImageLeftBorder		= null;
        private Bitmap		_ImageRightBorder		= null;

		public	PanelWithShadowBorder()
		{
			// Sets the drawing styles, font and the 150 by 250 default size before any property is
			// used.
			InitializeComponent();
		}


		/// <summary>
		/// Tells DrawShadowBrushRect which edge a tile belongs to; only Right and Bottom shift the
		/// brush, while Top and Left tile from the control origin.
		/// </summary>
		public	enum	ShadowPosition
		{
			Top,
			Left,
			Right,
			Bottom
		}

		/// <summary>
		/// Fills AShadowRect with ABimap tiled. For Right and Bottom the brush origin moves to
		/// control size minus bitmap size, exactly where that strip begins, so a whole tile starts
		/// at the strip edge; a 150 wide control with a 6 wide right image starts tiles at x = 144.
		/// ABimap must not be null, and each caller checks it first.
		/// </summary>
		private void DrawShadowBrushRect(Graphics e,Bitmap ABimap,Rectangle AShadowRect,Size AContolSize,ShadowPosition APosition)
		{
            Graphics	LGraph	= e;
            TextureBrush	LBrush	= new TextureBrush(ABimap,WrapMode.Tile);
			switch (APosition)
			{
				case ShadowPosition.Right:
					LBrush.TranslateTransform(AContolSize.Width - ABimap.Width,0);		
					break;
				case ShadowPosition.Bottom:
					LBrush.TranslateTransform(0,AContolSize.Height - ABimap.Height);		
					break;
			}
			LGraph.FillRectangle(LBrush,AShadowRect);
			LBrush.Dispose();
			LBrush	= null;
		}


        protected override void OnPaint(PaintEventArgs e)
        {
            this.SuspendLayout();

            // Insets from the four edge images keep the fill inside them: a 150 by 250 control
            // with 8 pixel top and bottom images and 6 pixel side images gets a fill of (6, 8,
            // 138, 234); with no images the fill covers the whole control.
            int	LTmpTop    = 0;
            int	LTmpBottom = 0;
            int	LTmpLeft   = 0;
            int	LTmpRight  = 0;
			if (ImageTopBorder		!= null) LTmpTop		= ImageTopBorder.Height;
			if (ImageBottomBorder	!= null) LTmpBottom		= ImageBottomBorder.Height;
			if (ImageLeftBorder		!= null) LTmpLeft		= ImageLeftBorder .Width;
			if (ImageRightBorder	!= null) LTmpRight		= ImageRightBorder.Width;
			e.Graphics.FillRectangle(new SolidBrush(PanelColor),new Rectangle(LTmpLeft,LTmpTop,this.Width-LTmpLeft-LTmpRight,Height-LTmpTop-LTmpBottom));
			if (DrawGlow)
			{
				
			}

			// Coins
            Size	SizeTL  = new Size(0, 0);
			// Each corner is drawn at its native size and its size kept so the edges start after
			// it; a missing corner keeps size 0 and the adjacent edges run to the control corner.
			if (ImageTopLeftCorner != null)
			{
				e.Graphics.DrawImage(ImageTopLeftCorner, 0, 0, ImageTopLeftCorner.Width, ImageTopLeftCorner.Height);
				SizeTL	= ImageTopLeftCorner.Size;
			}
            Size	SizeTR  = new Size(0, 0);
			if (ImageTopRightCorner != null)
			{
				e.Graphics.DrawImage(ImageTopRightCorner, this.Width - ImageTopRightCorner.Width, 0, ImageTopRightCorner.Width, ImageTopRightCorner.Height);
				SizeTR =  ImageTopRightCorner.Size;
			}
            Size	SizeBL  = new Size(0, 0);
			if (ImageBottomLeftCorner != null)
			{
				e.Graphics.DrawImage(ImageBottomLeftCorner, 0, this.Height - ImageBottomLeftCorner.Height, ImageBottomLeftCorner.Width, ImageBottomLeftCorner.Height);
				SizeBL	= ImageBottomLeftCorner.Size;
			}
            Size	SizeBR  = new Size(0, 0);
			if (ImageBottomRightCorner != null)
			{
				e.Graphics.DrawImage(ImageBottomRightCorner, this.Width - ImageBottomRightCorner.Width, this.Height - ImageBottomRightCorner.Height, ImageBottomRightCorner.Width, ImageBottomRightCorner.Height);
				SizeBR	= ImageBottomRightCorner.Size;
			}

			// Bords
			if (ImageTopBorder != null)
			{
				// The top edge spans between the top corners: for a 150 wide control with 10 and
				// 12 pixel wide corners, x = 10 and width = 150 - 10 - 12 = 128.
				DrawShadowBrushRect(e.Graphics,ImageTopBorder,new Rectangle(SizeTL.Width,0,this.Width - SizeTL.Width - SizeTR.Width,ImageTopBorder.Height),this.Size,ShadowPosition.Top);
			}
			if (ImageBottomBorder != null)
			{
				DrawShadowBrushRect(e.Graphics,ImageBottomBorder,new Rectangle(SizeBL.Width,this.Height-ImageBottomBorder.Height,this.Width - SizeBL.Width - SizeBR.Width,ImageBottomBorder.Height),this.Size,ShadowPosition.Bottom);
			}
			if (ImageRightBorder != null)
			{
				// Side edges span vertically between their corners, using the corner heights the
				// way the top and bottom edges use corner widths.
				DrawShadowBrushRect(e.Graphics,ImageRightBorder,new Rectangle(this.Width-ImageRightBorder.Width,SizeTR.Height,ImageRightBorder.Width,this.Height - SizeTR.Height - SizeBR.Height),this.Size,ShadowPosition.Right);
			}
			if (ImageLeftBorder    != null)
			{
				DrawShadowBrushRect(e.Graphics,ImageLeftBorder,new Rectangle(0,SizeTL.Height,ImageLeftBorder.Width,this.Height - SizeTL.Height - SizeBL.Height),this.Size,ShadowPosition.Left);
			}

			this.ResumeLayout(true);
		}
	}
}
