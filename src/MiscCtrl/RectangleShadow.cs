/*
 * Draws a rectangular panel with a tiled drop shadow along its right and bottom edges and corner
 * images at the top-right, bottom-right and bottom-left. ShadowSize and ShadowMargin are used as
 * stored, with no scaling. Each setter except PanelColor and BorderColor calls Refresh; those two
 * take effect at the next paint. The shadow and panel are drawn only when all five shadow bitmaps
 * are set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class RectangleShadow : UserControl
    {
        private	int		_ShadowSize		= 5;
		private int		_ShadowMargin	= 2;

		private Color	_panelColor;
		private Color	_borderColor;
		
        private Bitmap	_ShadowDownRight= null,
                        _ShadowDownLeft	= null,
                        _ShadowDown		= null,
                        _ShadowRight	= null,
                        _ShadowTopRight	= null;

        /// <summary>
        /// Couleur de fond
        /// </summary>
        public Color PanelColor
        {
            get { return _panelColor; }
            set
            {
                _panelColor = value;
            }
        }

        /// <summary>
        /// Couleur du contour
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// Taille en pixel de l'ombre
        /// </summary>
        public int ShadowSize
        {
			get { return _ShadowSize; }
			set
            {
				_ShadowSize = value;
				this.Refresh();
			}
		}

        public int ShadowMargin
        {
			get { return _ShadowMargin; }
			set
            {
				_ShadowMargin = value;
				this.Refresh();
			}
		}

        /// <summary>
        /// Ombre du coin en bas à droite
        /// </summary>
        public Bitmap ShadowDownRight
        {
			get { return _ShadowDownRight; }
			set
            {
				_ShadowDownRight = value;
				this.Refresh();
			}
		}

        /// <summary>
        /// Ombre du coin en bas à gauche
        /// </summary>
        public Bitmap ShadowDownLeft
        {
			get { return _ShadowDownLeft; }
			set
            {
				_ShadowDownLeft = value;
				this.Refresh();
			}
		}

        /// <summary>
        /// Ombre en bas
        /// </summary>
        public	Bitmap ShadowDown
        {
			get { return _ShadowDown; }
			set
            {
				_ShadowDown = value;
				this.Refresh();
			}
		}

        /// <summary>
        /// Ombre à droite
        /// </summary>
        public Bitmap ShadowRight
        {
			get { return _ShadowRight; }
			set
            {
				_ShadowRight = value;
				this.Refresh();
			}
		}

        /// <summary>
        /// Ombre en haut à droite
        /// </summary>
        public Bitmap ShadowTopRight
        {
			get { return _ShadowTopRight; }
			set
            {
				_ShadowTopRight = value;
				this.Refresh();
			}
		}

		/// <summary>
		/// Styles come before BackColor = Transparent, since WinForms throws when a control lacking
		/// SupportsTransparentBackColor gets a transparent back color.
		/// </summary>
		public RectangleShadow()
		{
			// Types de dessin
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            this.SuspendLayout();
            this.BackColor  = Color.Transparent;
            this.Name       = "RectangleShadow";
            this.Size       = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
			this.TabStop	= false;
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (ShadowDownRight != null && ShadowDownLeft != null && ShadowDown != null && ShadowRight != null && ShadowTopRight != null)
            {
                Graphics LGraph					= e.Graphics;
				TextureBrush	LBrushRight		= new TextureBrush(ShadowRight	,WrapMode.Tile);
				TextureBrush	LBrushDown		= new TextureBrush(ShadowDown	,WrapMode.Tile);
                // Moving each brush origin to the start of its strip makes the tile's first row or
                // column meet the strip edge rather than the control origin.
                LBrushDown.TranslateTransform(0, this.Height - ShadowSize);
                LBrushRight.TranslateTransform(this.Width - ShadowSize, 0);
                // For a 100 by 100 control with size 5 and margin 2: bottom strip (7, 95, 88, 5),
                // right strip (95, 7, 5, 88); both stop at 95, where the bottom-right corner
                // begins.
                Rectangle LShadowDown = new Rectangle(ShadowSize + ShadowMargin, this.Height - ShadowSize, this.Width - ((ShadowSize * 2) + ShadowMargin), ShadowSize);
                Rectangle LShadowRight = new Rectangle(this.Width - ShadowSize, ShadowSize + ShadowMargin, ShadowSize, this.Height - ((ShadowSize * 2) + ShadowMargin));
                LGraph.FillRectangle(LBrushDown,	LShadowDown);
                LGraph.FillRectangle(LBrushRight,	LShadowRight);

                // Corner squares of ShadowSize land at (95, 2), (95, 95) and (2, 95) in the same
                // example; the margin-offset corners end at 7, exactly where the strips start.
                LGraph.DrawImage(ShadowTopRight		,new Rectangle(this.Width - ShadowSize	,ShadowMargin			,ShadowSize, ShadowSize));
                LGraph.DrawImage(ShadowDownRight	,new Rectangle(this.Width - ShadowSize	,this.Height-ShadowSize	,ShadowSize, ShadowSize));
                LGraph.DrawImage(ShadowDownLeft		,new Rectangle(ShadowMargin				,this.Height-ShadowSize	,ShadowSize, ShadowSize));

                // The panel leaves one pixel at top and left and stops one pixel short of the
                // shadow, (1, 1, 93, 93) in the example; it is filled, then outlined with
                // BorderColor.
                Rectangle LRect		= new Rectangle(1, 1, this.Width - (ShadowSize + 2), this.Height - (ShadowSize + 2));
                Color LColor		= PanelColor;
                SolidBrush LBrush	= new SolidBrush(_panelColor);
                LGraph.FillRectangle(LBrush, LRect);	

                LColor				= _borderColor;
                Pen LPen			= new Pen(BorderColor);
                LGraph.DrawRectangle(LPen, LRect);		
				LBrushDown.Dispose();
				LBrushRight.Dispose();
				LBrushDown	= null;
				LBrushRight	= null;
			}
		}

        /// <summary>
        /// Repaints on resize because every shadow rectangle is computed from Width and Height.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            Invalidate();
            base.OnResize(e);
        }
    }
}
