// Stand-in for FontAwesome.Sharp: the icon names and the icon bitmap the controls draw. Without the
// icon font, an icon is drawn as its name in plain text.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None = 0
    }

    public static class FormsIconHelper
    {
        /// <summary>A square bitmap of the given size with the icon's name drawn in the given colour.</summary>
        public static Bitmap ToBitmap(this IconChar icon, Color color, int size)
        {
            size = Math.Max(size, 1);
            string name = icon.ToString();
            Bitmap bmp = new Bitmap(size, size);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("Arial", Math.Max(1f, Math.Min(size / 2f, size * 1.6f / name.Length)), GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.DrawString(name, font, brush, new RectangleF(0, 0, size, size), format);
            }
            return bmp;
        }
    }
}
