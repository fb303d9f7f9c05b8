using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ChartCtrl
{
    public class Util
    {
        /// <summary>
        /// Multiplie chaque marge par le zoom
        /// </summary>
        public static Padding ZoomPadding(Padding APadding, int AZoom)
        {
            return new Padding(APadding.Left * AZoom, APadding.Top * AZoom, APadding.Right * AZoom, APadding.Bottom * AZoom);
        }

        /// <summary>
        /// Titre utilisable comme nom de fichier (caractères interdits remplacés par '_')
        /// </summary>
        public static string FormatTitle(string ATitle)
        {
            string Result = ATitle == null ? "" : ATitle.Trim();

            foreach (char C in Path.GetInvalidFileNameChars())
                Result = Result.Replace(C, '_');

            return Result;
        }

        /// <summary>
        /// Imprime l'image dans les marges de la page, réduite si besoin en gardant ses proportions
        /// </summary>
        public static void PrintImage(PrintPageEventArgs e, Image AImage)
        {
            Rectangle Bounds = e.MarginBounds;

            float Ratio = Math.Min(1f, Math.Min((float)Bounds.Width / AImage.Width, (float)Bounds.Height / AImage.Height));
            int W = (int)(AImage.Width * Ratio);
            int H = (int)(AImage.Height * Ratio);

            e.Graphics.DrawImage(AImage, new Rectangle(Bounds.Left + (Bounds.Width - W) / 2, Bounds.Top, W, H));
            e.HasMorePages = false;

            AImage.Dispose();
        }
    }
}
