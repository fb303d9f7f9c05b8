/*
 * Paints shadow edges around a control from up to twelve caller-supplied bitmaps. Each side has a
 * pair of corners and a strip image that is drawn again at every pixel step between them. OnPaint
 * handles the sides in a fixed order, top, bottom, left, right, and each pass moves its start and
 * end inward by the corners present, so later sides draw over earlier ones where they meet. The
 * four intensity values, CompositingQuality and SmoothingMode repaint at once through Refresh,
 * while image setters only store the reference and show at the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
	public class ShadowCtrl : UserControl
	{
		/// <summary>
		/// UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint, and ResizeRedraw
		/// repaints on resize because every position is computed from Width and Height.
		/// SupportsTransparentBackColor is enabled before BackColor is set, so a transparent color
		/// can also be assigned later.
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
			this.SuspendLayout();
			this.BackColor = Color.Silver;
			this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "ShadowCtrl";
			this.Size = new System.Drawing.Size(90, 22);
			this.ResumeLayout(false);
			this.TabStop = false;
		}

		#region Propriétés du composant
		
		[Description("Intensité de l'ombre du haut")]
		private int _ShadowTopIntensity = 0;

		[Description("Image de l'ombre du haut")]
		private Bitmap _ShadowTopImage = null;

		[Description("Image de l'ombre du haut à gauche")]
		private Bitmap _ShadowTopLeftImage = null;

		[Description("Image de l'ombre du haut à droite")]
		private Bitmap _ShadowTopRightImage = null;

		[Description("Intensité de l'ombre du bas")]
		private int _ShadowBottomIntensity = 0;

		[Description("Image de l'ombre du bas")]
		private Bitmap _ShadowBottomImage = null;

		[Description("Image de l'ombre du haut à gauche")]
		private Bitmap _ShadowBottomLeftImage = null;

		[Description("Image de l'ombre du haut à droite")]
		private Bitmap _ShadowBottomRightImage = null;

		[Description("Intensité de l'ombre de gauche")]
		private int _ShadowLeftIntensity = 0;

		[Description("Image de l'ombre de gauche")]
		private Bitmap _ShadowLeftImage = null;

		[Description("Image de l'ombre de gauche en haut")]
		private Bitmap _ShadowLeftTopImage = null;

		[Description("Image de l'ombre de gauche en bas")]
		private Bitmap _ShadowLeftBottomImage = null;

		[Description("Intensité de l'ombre de droite")]
		private int _ShadowRightIntensity = 0;

		[Description("Image de l'ombre de droite")]
		private Bitmap _ShadowRightImage = null;

		[Description("Image de l'ombre de droite en haut")]
		private Bitmap _ShadowRightTopImage = null;

		[Description("Image de l'ombre de droite en bas")]
		private Bitmap _ShadowRightBottomImage = null;

		/// <summary>
		/// Copied onto the Graphics at the start of OnPaint.
		/// </summary>
		private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
		private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

		/// <summary>
		/// Setting an intensity calls Refresh, which invalidates and repaints synchronously, unlike
		/// the image setters that store the bitmap without repainting.
		/// </summary>
		public int ShadowTopIntensity
		{
			get { return _ShadowTopIntensity; }
			set 
			{
				_ShadowTopIntensity = value;
				this.Refresh();
			}
		}
		
		/// <summary>
		/// The setter keeps the caller's bitmap reference as is; nothing in this control disposes
		/// it, so the caller keeps ownership.
		/// </summary>
		public Bitmap ShadowTopImage
		{
			get { return _ShadowTopImage; }
			set
			{
				_ShadowTopImage = value;
			}
		}
		
		public Bitmap ShadowTopLeftImage
		{
			get { return _ShadowTopLeftImage; }
			set
			{
				_ShadowTopLeftImage = value;
			}
		}
		
		public Bitmap ShadowTopRightImage
		{
			get { return _ShadowTopRightImage; }
			set
			{
				_ShadowTopRightImage = value;
			}
		}
		
		public int ShadowBottomIntensity
		{
			get { return _ShadowBottomIntensity; }
			set 
			{
				_ShadowBottomIntensity = value;
				this.Refresh();
			}
		}
		
		public Bitmap ShadowBottomImage
		{
			get { return _ShadowBottomImage; }
			set
			{
				_ShadowBottomImage = value;
			}
		}
		
		public Bitmap ShadowBottomLeftImage
		{
			get { return _ShadowBottomLeftImage; }
			set
			{
				_ShadowBottomLeftImage = value;
			}
		}
		
		public Bitmap ShadowBottomRightImage
		{
			get { return _ShadowBottomRightImage; }
			set
			{
				_ShadowBottomRightImage = value;
			}
		}
		
		public int ShadowLeftIntensity
		{
			get { return _ShadowLeftIntensity; }
			set 
			{
				_ShadowLeftIntensity = value;
				this.Refresh();
			}
		}
		
		public Bitmap ShadowLeftImage
		{
			get { return _ShadowLeftImage; }
			set
			{
				_ShadowLeftImage = value;
			}
		}
		
		public Bitmap ShadowLeftTopImage
		{
			get { return _ShadowLeftTopImage; }
			set
			{
				_ShadowLeftTopImage = value;
			}
		}
		
		public Bitmap ShadowLeftBottomImage
		{
			get { return _ShadowLeftBottomImage; }
			set
			{
				_ShadowLeftBottomImage = value;
			}
		}
		
		public int ShadowRightIntensity
		{
			get { return _ShadowRightIntensity; }
			set 
			{
				_ShadowRightIntensity = value;
				this.Refresh();
			}
		}
		
		public Bitmap ShadowRightImage
		{
			get { return _ShadowRightImage; }
			set
			{
				_ShadowRightImage = value;
			}
		}
		
		public Bitmap ShadowRightTopImage
		{
			get { return _ShadowRightTopImage; }
			set
			{
				_ShadowRightTopImage = value;
			}
		}
		
		public Bitmap ShadowRightBottomImage
		{
			get { return _ShadowRightBottomImage; }
			set
			{
				_ShadowRightBottomImage = value;
			}
		}
		
		public CompositingQuality CompositingQuality
		{
			get { return _CompositingQuality; }
			set
			{
				_CompositingQuality = value;
				this.Refresh();
			}
		}
		
		public SmoothingMode SmoothingMode
		{
			get { return _SmoothingMode; }
			set
			{
				_SmoothingMode = value;
				this.Refresh();
			}
		}

		#endregion

		#region Départ

		public ShadowCtrl() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Padding moves corners and strips inward; the top pass spans from Padding.Left to Width
		/// minus Padding.Right.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.SuspendLayout();
			
			e.Graphics.CompositingQuality = CompositingQuality;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			
			int _Left = this.Padding.Left;
			int _Right = this.Width - this.Padding.Right;
			
			// Only the top side passes its images through GfxLib.Images.IntensityChange when
			// ShadowTopIntensity is non-zero; the bottom, left and right sides draw their bitmaps
			// as set.
			if (ShadowTopLeftImage != null)
			{
				Rectangle rect = new Rectangle(_Left, 0, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height);
				if (ShadowTopIntensity != 0) e.Graphics.DrawImage(GfxLib.Images.IntensityChange(ShadowTopLeftImage, ShadowTopIntensity), rect); else e.Graphics.DrawImage(ShadowTopLeftImage, rect);
				_Left += ShadowTopLeftImage.Width;
			}
			
			if (ShadowTopRightImage != null)
			{
				Rectangle rect = new Rectangle(this.Width - ShadowTopRightImage.Width - this.Padding.Right, 0, ShadowTopRightImage.Width, ShadowTopRightImage.Height);
				if (ShadowTopIntensity != 0) e.Graphics.DrawImage(GfxLib.Images.IntensityChange(ShadowTopRightImage, ShadowTopIntensity), rect); else e.Graphics.DrawImage(ShadowTopRightImage, rect);
				// The right limit moves left by the corner width plus one. With Width 90, zero
				// padding and 5-pixel corners, the left corner sits at x 0, the right corner at x
				// 85, and the strip runs from 5 to 84.
				_Right -= ShadowTopRightImage.Width + 1;
			}
			
			if (ShadowTopImage != null)
			{
				// Tiles one copy of the edge image at every x, so each copy overlaps the previous
				// one and only the leftmost column of each shows fully. A wide edge image costs
				// one draw per pixel. With intensity on, IntensityChange is called once per paint.
				Image _TopImage = (ShadowTopIntensity != 0) ? GfxLib.Images.IntensityChange(ShadowTopImage, ShadowTopIntensity) : ShadowTopImage;
				for (int i = _Left; i <= _Right; i++)
				{
					Rectangle rect = new Rectangle(i, 0, ShadowTopImage.Width, ShadowTopImage.Height);
					e.Graphics.DrawImage(_TopImage, rect);
				}
				// Only the image returned by IntensityChange is disposed; otherwise _TopImage is
				// the caller's ShadowTopImage, which must stay alive.
				if (ShadowTopIntensity != 0) _TopImage.Dispose();
			}

			_Left = this.Padding.Left;
			// The bottom pass sets its right limit to Width minus both paddings and places the
			// right corner a further Padding.Right inward; with zero padding this matches the top
			// pass. Bottom images sit flush with the control's bottom edge whatever Padding.Bottom
			// is.
			_Right = this.Width - this.Padding.Left - this.Padding.Right;
						
			if (ShadowBottomLeftImage != null)
			{
				e.Graphics.DrawImage(ShadowBottomLeftImage,  new Rectangle(_Left, this.Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
				_Left += ShadowBottomLeftImage.Width;
			}
			
			if (ShadowBottomRightImage != null)
			{
				e.Graphics.DrawImage(ShadowBottomRightImage,  new Rectangle(_Right - ShadowBottomRightImage.Width - this.Padding.Right, this.Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
				_Right -= ShadowBottomRightImage.Width + 1;
			}
			
			if (ShadowBottomImage != null)
			{
				// One draw per pixel column, the same overlapping tiling as the top strip.
				for (int i = _Left; i <= _Right; i++)
				{
					e.Graphics.DrawImage(ShadowBottomImage,  new Rectangle(i, this.Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
				}
			}

			int _Top = this.Padding.Top;
			// The left-top corner sits at Padding.Top, and the left-bottom corner ends at Height
			// minus both vertical paddings. With Height 22, zero padding and 4-pixel corners, the
			// bottom corner is drawn at y 18 and the strip covers rows 4 to 17.
			int _Bottom = this.Height - this.Padding.Top - this.Padding.Bottom;
			
			
			if (ShadowLeftTopImage != null)
			{
				e.Graphics.DrawImage(ShadowLeftTopImage,  new Rectangle(this.Padding.Left, this.Padding.Top, ShadowLeftTopImage.Width, ShadowLeftTopImage.Height));
				_Top += ShadowLeftTopImage.Height;
			}

			if (ShadowLeftBottomImage != null)
			{
				e.Graphics.DrawImage(ShadowLeftBottomImage,  new Rectangle(this.Padding.Left, this.Height - ShadowLeftBottomImage.Height - this.Padding.Top - this.Padding.Bottom, ShadowLeftBottomImage.Width, ShadowLeftBottomImage.Height));
				_Bottom -= ShadowLeftBottomImage.Height + 1;
			}
			
			if (ShadowLeftImage != null)
			{
				for (int i = _Top; i <= _Bottom; i++)
				{
					e.Graphics.DrawImage(ShadowLeftImage,  new Rectangle(this.Padding.Left, i, ShadowLeftImage.Width, ShadowLeftImage.Height));
				}
			}

			// _Top restarts at 0 for the right pass, so the strip begins at the right-top corner's
			// height even when Padding.Top is non-zero.
			_Top = 0;
			_Bottom = this.Height - this.Padding.Top - this.Padding.Bottom;

			if (ShadowRightTopImage != null)
			{
				e.Graphics.DrawImage(ShadowRightTopImage,  new Rectangle(this.Width - ShadowRightTopImage.Width - this.Padding.Right, this.Padding.Top, ShadowRightTopImage.Width, ShadowRightTopImage.Height));
				_Top += ShadowRightTopImage.Height;
			}

			if (ShadowRightBottomImage != null)
			{
				e.Graphics.DrawImage(ShadowRightBottomImage,  new Rectangle(this.Width - ShadowRightBottomImage.Width - this.Padding.Right, this.Height - ShadowRightBottomImage.Height - this.Padding.Top - this.Padding.Bottom, ShadowRightBottomImage.Width, ShadowRightBottomImage.Height));
				_Bottom -= ShadowRightBottomImage.Height + 1;
			}
			
			if (ShadowRightImage != null)
			{
				for (int i = _Top; i <= _Bottom; i++)
				{
					// Strip copies are aligned with the right corners, at Width minus the image
					// width minus Padding.Right.
					e.Graphics.DrawImage(ShadowRightImage,  new Rectangle(this.Width - ShadowRightImage.Width - this.Padding.Right, i, ShadowRightImage.Width, ShadowRightImage.Height));
				}
			}
			
			// Layout was suspended for the paint and is resumed here, with any pending layout
			// carried out.
			this.ResumeLayout(true);
		}

		#endregion
	}

}
