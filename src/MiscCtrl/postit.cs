/*
 * Draws a resizable note from bitmap resources: a background tile cut from a strip and stretched
 * to the control by copying its corners and edges, and an optional pin tile cut from a grid. Each
 * property setter stores its value and invalidates. Every paint then goes through OnPaint, which
 * loads and slices the resource images again via GetBackgroundImage and GetPinImage, draws them
 * and disposes them. A missing resource, or an index outside the source image, yields null, and
 * that part is then not drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MiscCtrl
{
	public class Postit : Panel
	{

		#region Départ

		public Postit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint, and double buffering
		/// keeps the redraw off screen. ResizeRedraw repaints on every resize because the
		/// background layout depends on Width and Height. SupportsTransparentBackColor is set
		/// before BackColor becomes Transparent, since WinForms rejects a transparent back color
		/// without that style.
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
			this.BackColor = Color.Transparent;
			this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "Postit";
			this.Size = new System.Drawing.Size(200, 200);
			this.ResumeLayout(false);
			this.TabStop = false;
		}

		#endregion

		#region Propriétés du composant
		
		[Description("Index de l'image du fond")]
		private int _BackGroundIndex = 1;

		[Description("Index de l'image de l'épingle")]
		private int _PinIndex = 1;
		
		[Description("Ressources de l'image du fond")]
		private string _BackGroundResource = "Resources.Images.Postit.background.png";

		[Description("Marges de l'image du fond")]
		private Padding _BackGroundMargin = new Padding(0, 0, 0, 0);
		
		[Description("Ressources de l'image du fond")]
		private string _PinResource = "Resources.Images.Postit.pin.png";

		[Description("Localisation de l'image de l'épingle")]
		private Point _PinLocation = new Point(100, 10);

		[Description("Taille de l'image de l'épingle")]
		private Size _PinSize = new Size(48, 48);

		[Description("Visibilité de l'épingle")]
		private bool _PinVisible = true;

		/// <summary>
		/// Column of the 200-pixel-wide tile read by GetBackgroundImage; the default 1 reads the
		/// strip from x 200 to 400.
		/// </summary>
		public int BackGroundIndex
		{
			get { return _BackGroundIndex; }
			set
			{
				_BackGroundIndex = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Cell in the 17-column pin grid read by GetPinImage.
		/// </summary>
		public int PinIndex
		{
			get { return _PinIndex; }
			set
			{
				_PinIndex = value;
				this.Invalidate();
			}
		}
		
		public string BackGroundResource
		{
			get { return _BackGroundResource; }
			set
			{
				_BackGroundResource = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Insets of the note inside the control; DrawNoteBackground stretches the tile into what
		/// remains.
		/// </summary>
		public Padding BackGroundMargin
		{
			get { return _BackGroundMargin; }
			set
			{
				_BackGroundMargin = value;
				this.Invalidate();
			}
		}
		
		public string PinResource
		{
			get { return _PinResource; }
			set
			{
				_PinResource = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Together with PinSize this gives the destination rectangle, so the 48x48 tile is scaled
		/// to PinSize.
		/// </summary>
		public Point PinLocation
		{
			get { return _PinLocation; }
			set
			{
				_PinLocation = value;
				this.Invalidate();
			}
		}

		public Size PinSize
		{
			get { return _PinSize; }
			set
			{
				_PinSize = value;
				this.Invalidate();
			}
		}

		public bool PinVisible
		{
			get { return _PinVisible; }
			set
			{
				_PinVisible = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The background is drawn first so the pin lands on top; bicubic interpolation applies
		/// when the pin tile is scaled to PinSize.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			this.SuspendLayout();
			
			e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
						
			DrawNoteBackground(e.Graphics);
			if (PinVisible) DrawNotePin(e.Graphics);
			
			this.ResumeLayout(true);
		}

		private void DrawNotePin(Graphics g)
		{
			// The using block disposes the tile after drawing; a null from GetPinImage is accepted
			// by using and skipped by the check.
			using (Bitmap pin = GetPinImage(PinIndex))
			if (pin != null)
			{
				Rectangle pinBound = new Rectangle(PinLocation.X, PinLocation.Y, PinSize.Width, PinSize.Height);
				g.DrawImage(pin, pinBound);
			}
		}
		
		private void DrawNoteBackground(Graphics g)
		{
			using (Bitmap background = GetBackgroundImage(BackGroundIndex))
			
			if (background != null)
			{
				// Destination area is the control minus BackGroundMargin; a 200x200 control with
				// zero margins gives (0, 0, 200, 200).
				Rectangle _NoteRectangle = new Rectangle(
					BackGroundMargin.Left,
					BackGroundMargin.Top,
					this.Width - BackGroundMargin.Left - BackGroundMargin.Right,
					this.Height - BackGroundMargin.Top - BackGroundMargin.Bottom);
					
				int _X = 0;
				int _Y = 0;

				int width = background.Width;
				int height = background.Height;
				
				// The tile is split into four corners of half its size, 100x100 for the 200x200
				// tile, which are copied unscaled to the corners of the note rectangle.
				int w = width / 2;
				int h = height / 2;
				
				// _Left + _Top
				g.DrawImage(background, new Rectangle(_NoteRectangle.Left, _NoteRectangle.Top, w, h), new Rectangle(_X, _Y, w, h), GraphicsUnit.Pixel);
				
				// _Right + _Top
				g.DrawImage(background, new Rectangle(_NoteRectangle.Right - w, _NoteRectangle.Top, w, h), new Rectangle(_X + width - w, _Y, w, h), GraphicsUnit.Pixel);

				// _Left + _Bottom
				g.DrawImage(background, new Rectangle(_NoteRectangle.Left, _NoteRectangle.Bottom - h, w, h), new Rectangle(_X, height - h, _Y + w, h), GraphicsUnit.Pixel);
				
				// _Rright + _Bottom
				g.DrawImage(background, new Rectangle(_NoteRectangle.Right - w, _NoteRectangle.Bottom - h, w, h), new Rectangle(_X + width - w, _Y + height - h, w, h), GraphicsUnit.Pixel);
				
				// Bandeau du haut et bas
				for (int _XX = _NoteRectangle.Left + w; _XX <= _NoteRectangle.Right - w; _XX++)
				{
					// Top and bottom bands repeat the one-pixel column at x = w of the tile, once
					// per destination x between the corners; on a 300-wide note x runs from 100 to
					// 200.
					g.DrawImage(background, new Rectangle(_XX, _NoteRectangle.Top, 1, h), new Rectangle(_X + w, _Y, 1, h), GraphicsUnit.Pixel);
					g.DrawImage(background, new Rectangle(_XX, _NoteRectangle.Bottom - h, 1, h), new Rectangle(_X + w, _Y + height - h, 1, h), GraphicsUnit.Pixel);
				}
				
				// Bandeau de gauche et de droite
				for (int _YY = _NoteRectangle.Top + h; _YY <= _NoteRectangle.Bottom - h; _YY++)
				{
					// Left and right bands repeat the one-pixel row at y = h down the height
					// between the corners; the source x here is _Y, which is 0 like _X.
					g.DrawImage(background, new Rectangle(_NoteRectangle.Left, _YY, w, 1), new Rectangle(_Y, _Y + h, w, 1), GraphicsUnit.Pixel);
					g.DrawImage(background, new Rectangle(_NoteRectangle.Right - w, _YY, w, 1), new Rectangle(_X + width- w, _Y + h, w, 1), GraphicsUnit.Pixel);
				}

				// The centre is filled with the tile's colour at (w, h), starting one pixel left
				// of and above the band ends. A 300x250 note gives a fill at (99, 99) of 101 by 51
				// pixels, and a 200x200 note gives a single 1x1 pixel.
				Color _Color = background.GetPixel(_X + w, _Y + h);
				g.FillRectangle(new SolidBrush(_Color), new Rectangle(_NoteRectangle.Left + w - 1, _NoteRectangle.Top + h - 1, _NoteRectangle.Right - w - (_NoteRectangle.Left + w) + 1, _NoteRectangle.Bottom - h - (_NoteRectangle.Top + h) + 1));
			}
		}

		#endregion

		/// <summary>
		/// Cuts a 200x200 tile from a resource whose tiles lie side by side in one row, at x =
		/// index * 200. Index 1 needs a source at least 400 wide, and a narrower source or a
		/// missing resource returns null. The source bitmap is disposed here on both paths, and the
		/// caller disposes the returned tile.
		/// </summary>
		private Bitmap GetBackgroundImage(int _Index)
		{
			Size _BGSize = new Size(200, 200);
			
			if (CommonLib.Resources.Exists(BackGroundResource))
			{
				Bitmap _BGSource = new Bitmap(CommonLib.Resources.GetImageResource(BackGroundResource));
				Bitmap _BGBitmap = new Bitmap(_BGSize.Width, _BGSize.Height);
				
				int _Left = _Index * _BGSize.Width;
				int _Top = 0;
				
				if (_Left + _BGSize.Width <= _BGSource.Width)
				{
					using (Graphics g = Graphics.FromImage(_BGBitmap))
					{
						g.CompositingQuality = CompositingQuality.HighQuality;
						g.InterpolationMode = InterpolationMode.HighQualityBicubic;
						g.PixelOffsetMode = PixelOffsetMode.HighQuality;
						g.SmoothingMode = SmoothingMode.HighQuality;
						g.DrawImage(_BGSource, new RectangleF(0, 0, _BGSize.Width, _BGSize.Height), new RectangleF(_Left, _Top, _BGSize.Width, _BGSize.Height), GraphicsUnit.Pixel);
					}
					
					_BGSource.Dispose();
					return _BGBitmap;
				}
				else
				{
					_BGSource.Dispose();
					_BGBitmap.Dispose();
					return null;
				}
			}
			else
				return null;
		}
		
		/// <summary>
		/// Cuts a 48x48 tile from a grid of 17 tiles per row. Index 20 gives row 1 and column 3, so
		/// the tile at (144, 48), and the default index 1 gives (48, 0). A missing resource or a
		/// cell outside the source returns null; otherwise the caller disposes the result.
		/// </summary>
		private Bitmap GetPinImage(int _Index)
		{
			Size _BGSize = new Size(48, 48);
			
			if (CommonLib.Resources.Exists(PinResource))
			{
				Bitmap _BGSource = new Bitmap(CommonLib.Resources.GetImageResource(PinResource));
				Bitmap _BGBitmap = new Bitmap(_BGSize.Width, _BGSize.Height);
				
				int _CntY = _Index / 17;
				int _CntX = _Index - (_CntY * 17);
				
				int _Left = _CntX * _BGSize.Width;
				int _Top = _CntY * _BGSize.Height;
				
				if (_Left + _BGSize.Width <= _BGSource.Width && _Top + _BGSize.Height <= _BGSource.Height)
				{
					using (Graphics g = Graphics.FromImage(_BGBitmap))
					{
						g.CompositingQuality = CompositingQuality.HighQuality;
						g.InterpolationMode = InterpolationMode.HighQualityBicubic;
						g.PixelOffsetMode = PixelOffsetMode.HighQuality;
						g.SmoothingMode = SmoothingMode.HighQuality;
						g.DrawImage(_BGSource, new RectangleF(0, 0, _BGSize.Width, _BGSize.Height), new RectangleF(_Left, _Top, _BGSize.Width, _BGSize.Height), GraphicsUnit.Pixel);
					}
					
					_BGSource.Dispose();
					return _BGBitmap;
				}
				else
				{
					_BGSource.Dispose();
					_BGBitmap.Dispose();
					return null;
				}
			}
			else
				return null;
		}
	}
}
