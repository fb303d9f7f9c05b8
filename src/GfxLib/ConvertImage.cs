/*
 * Re-encodes an image file as JPEG at quality 100. The source file is loaded into a Bitmap, and
 * the installed GDI+ encoders are searched for the one whose MIME type is image/jpeg. The bitmap
 * is then saved through that encoder with a single quality parameter.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

namespace GfxLib
{
    public class ConvertImage
    {
        public static void BmpFileToJpgFile(string AImgBmpFileName, string AImgJpgFileName)
        {
            Bitmap B = new Bitmap(AImgBmpFileName);
            ImageCodecInfo aJpgEncoder = null;
            // Matching on MIME type selects the JPEG encoder from everything GDI+ has registered,
            // without relying on a codec's display name.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.MimeType == "image/jpeg")
                {
                    aJpgEncoder = codec;
                    break;
                }
            }


            // Vérifier que le codec a été trouvé
            if (aJpgEncoder == null) 
                throw new InvalidOperationException("JPEG codec introuvable");

            // The Quality parameter takes an array of long, and 100 is the top of its 0–100 scale.
            EncoderParameters aEncParams = new EncoderParameters(1);
            long[] q1_array = new long[1];
            q1_array[0] = 100;
            aEncParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, q1_array);

            // Sauvegarder l'image au format JPEG avec la qualité de 100 (pas de compression)
            B.Save(AImgJpgFileName, aJpgEncoder, aEncParams);
            B.Dispose();
        }
    }
}
