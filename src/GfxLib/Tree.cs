using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;


namespace GfxLib
{
	/// <summary>
	/// Графические функции.
	/// </summary>
	public class Tree
	{
       	
		/// <summary>
		/// Изменение размеров значка.
		/// </summary>
		/// <param name="AImage">Исходное изображение.</param>
		/// <returns>Новое изображение.</returns>
		public static Image ResizeIcon(Image AImage)
		{
			Bitmap B = new Bitmap(AImage);
			// The 16x16 24 bpp icon uses a fuchsia fill as the transparency key. Source pixels
			// that are exactly fuchsia also become transparent.
			Bitmap B1 = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
			using (Graphics g = Graphics.FromImage(B1))
			{
				g.FillRectangle(new SolidBrush(Color.Fuchsia), 0, 0, B1.Width, B1.Height);
				g.DrawRectangle(new Pen(Color.Fuchsia), 0, 0, B1.Width, B1.Height);
				int WIDTH = B.Width;
				int HEIGHT = B.Height;
				if (WIDTH > B1.Width || HEIGHT > B1.Height)
				{
					if (WIDTH > HEIGHT)
					{
						WIDTH = B1.Width;
						// The height is scaled from the box height. The icon box is square, so
						// the proportions are kept: 32x16 becomes 16x8.
						HEIGHT = Convert.ToInt32((float)B1.Height * B.Height / B.Width);
					}
					else if (HEIGHT > WIDTH)
					{
						WIDTH = Convert.ToInt32((float)B1.Width * B.Width / B.Height);
						HEIGHT = B1.Height;
					}
					else
					{
						WIDTH = B1.Width;
						HEIGHT = B1.Height;
					}
					// A scaled icon is centred. Example: 16x8 is drawn at (0,4).
					g.DrawImage(B, (B1.Width - WIDTH) / 2, (B1.Height - HEIGHT) / 2, WIDTH, HEIGHT);
				}
				else
					g.DrawImageUnscaled(B, 0, 0);
			}
			B1.MakeTransparent(Color.Fuchsia);
			return B1;
		}

		//------------------------------------------------
		/// <summary>
		/// Изменение размера иконки.
		/// </summary>
		/// <param name="AFileName">Файл значка.</param>
		/// <returns>Объект изображения.</returns>
		public static Image ResizeIcon(string AFileName)
		{
            // The file image is not disposed, so the file stays locked.
            return ResizeIcon(Image.FromFile(AFileName));
		}
		//------------------------------------------------
		/// <summary>
		/// Форматирование изображения.
		/// </summary>
		/// <param name="AImage">Объект изображения.</param>
		/// <returns>Новое изображение.</returns>
		public static Image FormatIcon(Image AImage)
		{
			// Unlike ResizeIcon, no scaling is done and the result is not made transparent. Larger
			// images are cropped to their top-left 16x16, and the background stays fuchsia.
			Bitmap B = new Bitmap(AImage);
			Bitmap B1 = new Bitmap(16, 16, PixelFormat.Format24bppRgb);
			using (Graphics g = Graphics.FromImage(B1))
			{
				g.FillRectangle(new SolidBrush(Color.Fuchsia), 0, 0, B1.Width, B1.Height);
				g.DrawRectangle(new Pen(Color.Fuchsia), 0, 0, B1.Width, B1.Height);
				g.DrawImageUnscaled(B, 0, 0);
			}
			return B1;
		}
		//------------------------------------------------
	}

}
