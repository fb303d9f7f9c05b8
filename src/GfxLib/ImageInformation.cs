using System;

namespace GfxLib
{
    public class ImageInformation
    {
        /// <summary>
        /// Determine si le fichier donner en paramètre est une image Bmp
        /// </summary>
        public static bool IsBmpFile(string AImgBmpFileName)
        {
            bool R = false;

            // Compares the last four characters ignoring case; a name shorter than four characters
            // makes Substring throw.
            if (AImgBmpFileName.Substring(AImgBmpFileName.Length - 4, 4).ToUpper() == ".BMP")
            {
                R = true;
            }

            return R;
        }
    }
}
