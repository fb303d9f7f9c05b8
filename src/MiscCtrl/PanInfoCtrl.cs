/*
 * Draws a panel with a tiled drop shadow on its right and bottom, then a gradient box, optional
 * text with its own shadow, and an optional image on top. Every setter except PanelColor and
 * BorderColor stores its value and calls Refresh, so the control repaints at once. OnPaint reads
 * sizes, margins and the font through the properties, so they pass through
 * GfxLib.Screen.Scale.Factor before use. Painting runs in a fixed order: the shadow and inner
 * panel, then the gradient box, then the text, then the image, so each later layer covers the
 * earlier ones.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class PanInfoCtrl : Panel
    {
        #region "Propriétés de Shadow"
		private	int		_ShadowSize		= 5;
		private int		_ShadowMargin	= 2;

		private Color	_panelColor;
		private Color	_borderColor;
		
        /// <summary>
        /// The five shadow tiles, held by reference; OnPaint draws the shadow and the inner panel
        /// only when all five are non-null.
        /// </summary>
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
            // Only stores the color and requests no repaint, so the change shows at the next
            // paint; OnPaint fills with the field directly.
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
			// Returns the stored size passed through GfxLib.Screen.Scale.Factor.ToInt, so a read
			// may differ from what was set; OnPaint uses this converted value for every shadow
			// rectangle and for the inset of the gradient box and text area.
			get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowSize ); }
			set
            {
				_ShadowSize		= value;
				this.Refresh();
			}
		}

        public int ShadowMargin
        {
			// Also converted on read; the margin sets how far the shadow strips and the top-right
			// and bottom-left corners start from the top or left edge.
			get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowMargin); }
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

		#endregion  // "Shadow"
		#region "Propriétés de TitleInfo"

		private	Color				_GradientBackGoundColor1	= Color.Gainsboro;
		private	Color				_GradientBackGoundColor2	= Color.White;
		private	LinearGradientMode	_GradientBackGoundMode		= LinearGradientMode.Vertical;

		public	Color GradientBackGoundColor1
        {
			get { return _GradientBackGoundColor1; }
			set
            {
				_GradientBackGoundColor1 = value;
				this.Refresh();
			}
		}

		public	Color GradientBackGoundColor2
        {
			get { return _GradientBackGoundColor2; }
			set
            {
				_GradientBackGoundColor2 = value;
				this.Refresh();
			}
		}

		public	LinearGradientMode GradientBackGoundMode
        {
			get { return _GradientBackGoundMode; }
			set
            {
				_GradientBackGoundMode = value;
				this.Refresh();
			}
		}

        #region "Texte"

        /// <summary>
        /// Shown in the designer with a multiline editor; the setter calls Refresh because OnPaint
        /// draws the text itself.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public override string Text
        {
            get { return base.Text;}
            set
            {
                base.Text = value;
                Refresh();
            }
        }

        /// <summary>
        /// Read as margins, not as a box: X and Y are the left and top margins, Width is the right
        /// margin, and the bottom margin comes from Bottom, that is Y plus Height.
        /// </summary>
        Rectangle			_TextMarginRect			= new Rectangle(50,5,5,5);
		Font				_TextFont				= new Font("Arial", 8f, FontStyle.Bold);
		Color				_TextColor				= Color.Black;
		Color				_TextShadowColor		= Color.FromArgb(40,0,0,0);
		int					_TextShadowDepth		= 1;
		ContentAlignment	_TextAlignment			= ContentAlignment.MiddleLeft;
		[System.ComponentModel.Description("Qualité du Texte")]
		TextRenderingHint	_TextRendering			= TextRenderingHint.ClearTypeGridFit;
		[System.ComponentModel.Description("Méthode de découpe du texte")]
		StringTrimming		_TextTrimming			= StringTrimming.EllipsisCharacter;

		public	Rectangle TextMarginRect
        {
			get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TextMarginRect); }
			set
            {
				_TextMarginRect = value;
				this.Refresh();
			}
		}

		public	Font TextFont
        {
			get { return GfxLib.Screen.Scale.Factor.ToFont(_TextFont); }
			set
            {
				_TextFont = value;
				this.Refresh();
			}
		}

		public	Color TextColor
        {
			get { return _TextColor; }
			set
            {
				_TextColor = value;
				this.Refresh();
			}
		}

		public	Color TextShadowColor
        {
			get { return _TextShadowColor; }
			set
            {
				_TextShadowColor = value;
				this.Refresh();
			}
		}

		public	int TextShadowDepth
        {
			get { return GfxLib.Screen.Scale.Factor.ToInt( _TextShadowDepth); }
			set
            {
				_TextShadowDepth = value;
				this.Refresh();
			}
		}

		public	ContentAlignment TextAlignment
        {
			get { return _TextAlignment; }
			set
            {
				_TextAlignment = value;
				this.Refresh();
			}
		}

		public	TextRenderingHint TextRendering
        {
			get { return _TextRendering; }
			set
            {
				_TextRendering = value;
				this.Refresh();
			}
		}

		public	StringTrimming TextTrimming
        {
			get { return _TextTrimming; }
			set
            {
				_TextTrimming = value;
				this.Refresh();
			}
		}
		#endregion	// Fin "Propriétés de Texte"

		#region "Propriétés IMG"

		private Image		_Image			= null;
		private Rectangle	_ImageRect		= new Rectangle(26, 3, 48,48);

		public Image Image
        {
			get { return _Image; }
			set
            {
				_Image = value;
				this.Refresh();
			}
		}

		public	Rectangle ImageRect
        {
			// Unlike TextMarginRect this is a real position and size, converted on read; the image
			// is stretched into it.
			get { return  GfxLib.Screen.Scale.Factor.ToRectangle(_ImageRect); }
			set
            {
				_ImageRect = value;
				this.Refresh();
			}
		}

		#endregion	// Fin "Propriétés IMG"

		#endregion	// Fin Propriétés

		/// <summary>
		/// SupportsTransparentBackColor is set before BackColor becomes Transparent, because
		/// WinForms rejects a transparent back color on a control without that style. UserPaint
		/// with AllPaintingInWmPaint and double buffering keep all drawing in OnPaint and limit
		/// flicker.
		/// </summary>
		public PanInfoCtrl()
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
            this.BackColor = Color.Transparent;
            this.Name = "RectangleShadow";
            this.Size = new System.Drawing.Size(100, 100);
            this.ResumeLayout(false);
			this.TabStop	= false;
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

			#region "Ombre"
            // With any of the five tiles missing, neither the shadow nor the inner panel fill and
            // border are drawn.
            if (ShadowDownRight != null && ShadowDownLeft != null && ShadowDown != null && ShadowRight != null && ShadowTopRight != null)
            {
                Graphics LGraph					= e.Graphics;
				TextureBrush	LBrushRight		= new TextureBrush(ShadowRight	,WrapMode.Tile);
				TextureBrush	LBrushDown		= new TextureBrush(ShadowDown	,WrapMode.Tile);
                // Shifting each brush moves the tile origin to the start of its strip, so the
                // bitmap's first row or column lines up with the strip edge instead of the control
                // origin.
                LBrushDown.TranslateTransform(0, this.Height - ShadowSize);
                LBrushRight.TranslateTransform(this.Width - ShadowSize, 0);
                // With ShadowSize 5, ShadowMargin 2 and a 100 by 100 control, the bottom strip is
                // (7, 95, 88, 5) and the right strip is (95, 7, 5, 88); both end at 95, where the
                // bottom-right corner begins.
                Rectangle LShadowDown = new Rectangle(ShadowSize + ShadowMargin, this.Height - ShadowSize, this.Width - ((ShadowSize * 2) + ShadowMargin), ShadowSize);
                Rectangle LShadowRight = new Rectangle(this.Width - ShadowSize, ShadowSize + ShadowMargin, ShadowSize, this.Height - ((ShadowSize * 2) + ShadowMargin));
                LGraph.FillRectangle(LBrushDown,	LShadowDown);
                LGraph.FillRectangle(LBrushRight,	LShadowRight);

                // Corners are ShadowSize squares; in the same example they land at (95, 2), (95,
                // 95) and (2, 95), so the margin-offset corners end at 7, where the strips start.
                LGraph.DrawImage(ShadowTopRight		,new Rectangle(this.Width - ShadowSize	,ShadowMargin			,ShadowSize, ShadowSize));
                LGraph.DrawImage(ShadowDownRight	,new Rectangle(this.Width - ShadowSize	,this.Height-ShadowSize	,ShadowSize, ShadowSize));
                LGraph.DrawImage(ShadowDownLeft		,new Rectangle(ShadowMargin				,this.Height-ShadowSize	,ShadowSize, ShadowSize));

                // The panel leaves one pixel at top and left and stops one pixel short of the
                // shadow: (1, 1, 93, 93) in the example.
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
			#endregion	// Fin "Ombre"
			#region "TitleInfo"
			// The box covers everything left of and above the shadow strips, (0, 0, 95, 95) in the
			// example, so it is painted over the panel fill and border drawn above.
			Rectangle		LRectBox = new Rectangle(0,0,this.Width - ShadowSize,this.Height - ShadowSize);

			// Skipped when the control is no larger than the shadow, since LinearGradientBrush
			// throws on a rectangle with zero width or height.
			if (LRectBox.Width > 0 && LRectBox.Height > 0)
			{
				LinearGradientBrush	LGradientBrush	= new LinearGradientBrush(LRectBox,GradientBackGoundColor1,GradientBackGoundColor2,GradientBackGoundMode); 
				e.Graphics.FillRectangle(LGradientBrush,LRectBox);
				LGradientBrush.Dispose();
			}
			
			e.Graphics.CompositingQuality	= CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode		= SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode	= InterpolationMode.HighQualityBicubic;

			// With the default margins (50, 5, 5, 5), size 5 and a 100 by 100 control, the text
			// box is (50, 5, 100 - 60, 100 - 20), that is (50, 5, 40, 80).
			if (Text != "")	GfxLib.Draw.TextRectWithShadow(
				e.Graphics,
				Text,
				TextFont ,TextColor,TextShadowColor,TextShadowDepth,
				new Rectangle(TextMarginRect.Left,TextMarginRect.Top,Width  - (ShadowSize+TextMarginRect.Left+TextMarginRect.Width),Height - (ShadowSize+TextMarginRect.Top+TextMarginRect.Bottom)),
				TextAlignment,
				TextRendering,
				TextTrimming);
			// Drawn last and stretched to ImageRect, so it covers the gradient and any text
			// beneath it.
			if (Image != null)
            {
				e.Graphics.DrawImage(Image,ImageRect.Left,ImageRect.Top,ImageRect.Width,ImageRect.Height);
			}
			#endregion	// Fin "TitleInfo"
		}

        /// <summary>
        /// Queues a full repaint, because every shadow and text rectangle is computed from Width
        /// and Height.
        /// </summary>
        protected override void OnResize(System.EventArgs e)
        {
            Invalidate();
            base.OnResize(e);
        }
    }
}
