using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace GfxLib
{
    /// <summary>
    /// Assorted drawing helpers: hit testing, temp image path, grey and contrast colours, random
    /// colours and text measurement.
    /// </summary>
    public class Misc
    {
        /// <summary>
        /// One shared generator so calls in quick succession do not repeat the same seed-based
        /// sequence.
        /// </summary>
        static Random rand = new Random();

        /// <summary>
        /// Retourne true si le point est dans le rectangle
        /// </summary>
        public static bool PointIsInRectangle(Point aPoint, Rectangle aRectangle)
        {
            bool R = false;

            // Both right and bottom edges are included, so a point at Left+Width or Top+Height
            // still counts as inside, unlike Rectangle.Contains.
            if (aPoint.X >= aRectangle.Left && aPoint.X <= aRectangle.Left + aRectangle.Width)
                if (aPoint.Y >= aRectangle.Top && aPoint.Y <= aRectangle.Top + aRectangle.Height)
                    R = true;

            return R;
        }

        /// <summary>
        /// Retourne l'emplacement + nom de l'image temporaire
        /// </summary>
        public static string GetTempImageFileName()
        {
            // A single fixed file name in the temp folder, so every caller shares and overwrites
            // the same file.
            return Path.GetTempPath() + "_ImgTemp.jpg";
        }

        /// <summary>
        /// Supprimer l'image temporaire
        /// </summary>
        public static void DeleteTempImageFileName()
        {
            if (File.Exists(GetTempImageFileName()))
                File.Delete(GetTempImageFileName());
        }

        /// <summary>
        /// Donne une couleur grise à partir d'une couleur+contraste
        /// </summary>
        public static Color GetGrayScaleColor(Color AColor, int AContrast)
        {
            // Plain channel average plus offset, e.g. (30,60,90) with contrast 10 gives 70;
            // clamped to 0..255 before FromArgb.
            int I = ((AColor.R + AColor.G + AColor.B) / 3) + AContrast;
            if (I > 255) I = 255;
            if (I < 0) I = 0;

            return Color.FromArgb((int)AColor.A, I, I, I);
        }

        /// <summary>
        /// Donne une couleur avec contraste
        /// </summary>
        public static Color ChangeContrastColor(Color AColor, int AContrast)
        {
            int R = AColor.R + AContrast;
            int G = AColor.G + AContrast;
            int B = AColor.B + AContrast;

            if (R > 255) R = 255;
            if (R < 0) R = 0;
            if (G > 255) G = 255;
            if (G < 0) G = 0;
            if (B > 255) B = 255;
            if (B < 0) B = 0;

            return Color.FromArgb((int)AColor.A, R, G, B); 
        }

        /// <summary>
        /// Génère une couleur aléatoire
        /// </summary>
        public static Color GetRandomColor()
        {
            int R = rand.Next(256);
            int G = rand.Next(256);
            int B = rand.Next(256);

            // The three-argument FromArgb gives alpha 255, so random colours are always opaque.
            return Color.FromArgb(R, G, B);
        }

        /// <summary>
        /// Retourne la hauteur en pixel d'un texte avec une police donnée
        /// </summary>
        public static int GetTextHeight(string aText, Font aFont)
        {
            int R = 0;

            // A screen-based Graphics lets text be measured without a control or bitmap.
            using (Graphics G = Graphics.FromHwnd(IntPtr.Zero))
            {
                R = (int)G.MeasureString(aText, aFont).Height;
            }

            return R;
        }

        /// <summary>
        /// Retourne la hauteur en pixel d'un texte avec une police donnée
        /// avec une largeur max de AWidth
        /// </summary>
        public static int GetTextHeight(string AText, Font AFont, int AWidth)
        {
            // Line breaks are unified to "\n" first so "\r\n" does not leave a stray "\r" in each
            // line.
            string[] aLignes = AText.Replace("\r\n", "\n").Split("\n".ToCharArray());
            int aNbLigne = 0;
            int R = 0;

            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                foreach (string aL in aLignes)
                {
                    aNbLigne++;
                    // Extra wrapped lines per line are width/AWidth truncated; e.g. 250 px in a
                    // 100 px width adds 2. AWidth of zero makes the float division give infinity.
                    int aSLignes = (int)(g.MeasureString(aL, AFont).Width / AWidth);
                    aNbLigne = aNbLigne + aSLignes;
                }
                
                // Total height is line count times the height of one "x", so every line is assumed
                // to be one single-line height tall.
                R = aNbLigne * (int)g.MeasureString("x", AFont).Height;
            }

            return R;
        }


        /// <summary>
        /// Retourne la largeur en pixel d'un texte avec une police donnée
        /// </summary>
        public static Int32 GetTextWidth(string aText, Font aFont)
        {
            int R = 0;

            using (Graphics G = Graphics.FromHwnd(IntPtr.Zero))
            {
                R = (int)G.MeasureString(aText, aFont).Width;
            }

            return R;
        }
    }
}
