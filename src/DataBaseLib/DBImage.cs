/*
 * Helpers for image files and image bytes: they build jpg file names in the data images folder,
 * show a stored image file in a full-size viewer, and copy images into the data folder, converting
 * bitmaps to jpg. Images are copied between record ids under the same label. Image objects are
 * serialised into byte arrays by saving them into a MemoryStream.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using CommonLib;
using GfxLib;

namespace DataBaseLib
{
    public class DBImage
    {
        /// Retourne le nom du fichier pour l'enregistrement d'index _id
        public static string GetImageFileName(int _Id, string _Label)
        {
            string r = "";
            // A negative id gives "". For example, label "Photo" with id 12 gives DataImagesPath()
            // + "Photo12.jpg".
            if (_Id > -1)
            {
                r = Location.DataImagesPath() + _Label + _Id.ToString() + ".jpg";                
            }
            return r;
        }

        /// <summary>
        /// Visualisation de l'image en taille réelle
        /// </summary>
        public static void ViewFullSize(Image AImage, string AFullName, string AFileName)
        {
            // A null image returns silently. Otherwise the viewer loads the file from disk, not
            // AImage, and a missing file gives an error box.
            if (AImage != null)
            {
                if (File.Exists(AFileName))
                {
                    CommonForm.ViewImageFullSize frm = new CommonForm.ViewImageFullSize();
                    frm.FileName = AFileName;
                    frm.FullName = AFullName;
                    frm.Img_Full.Load(AFileName);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                    MessageBox.Show("Le fichier " + AFileName + " a sans doute été supprimé manuellement et n'est plus accessible.", "IMPOSSIBLE DE VISUALISER L'IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Copie d'un fichier image, convertit en jpg s'il s'agit d'une image au format bitmap
        /// </summary>
        public static void CopyJpgFullSizeImgToDataDir(string AImgInFileName, string AImgOutFileName)
        {
            // Bitmap input is converted to jpg. Any other input is copied byte for byte with
            // overwrite, so it keeps its own format even under a .jpg output name.
            if (ImageInformation.IsBmpFile(AImgInFileName))
            {
                GfxLib.ConvertImage.BmpFileToJpgFile(AImgInFileName, AImgOutFileName);
            }
            else
            {
                File.Copy(AImgInFileName, AImgOutFileName, true);
            }
        }

        /// <summary>
        /// Copier une image jpg
        /// </summary>
        public static void Copy(string ALabel, int AId_Source, int AId_Destination)
        {
            // Source and destination names come from Location.ImageFileName with the same label.
            // An existing destination file is overwritten.
            Files.Copy(Location.ImageFileName(ALabel, AId_Source, false), Location.ImageFileName(ALabel, AId_Destination, false) , true);
        }

        /// <summary>
        /// Transformation de l'image en tableau d'octet
        /// </summary>
        public static byte[] GetMiniImg(PictureBox APictureBox)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The picture box image is always encoded as BMP, whatever format it was loaded from.
            APictureBox.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
            byte[] img_byte = stream.GetBuffer();
            return img_byte ;
        }

        public static byte[] GetMiniImg(Image AImage)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The same BMP encoding as the PictureBox overload, applied to an Image given
            // directly.
            AImage.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
            byte[] img_byte = stream.GetBuffer();
            return img_byte;
        }

        /// <summary>
        /// Transformation en tableau de byte
        /// </summary>
        public static byte[] ImgToByteArray(Image AImage, ImageFormat AFormat)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The caller picks the encoding, unlike the two GetMiniImg overloads, which always use
            // BMP.
            AImage.Save(stream, AFormat);
            byte[] img_byte = stream.GetBuffer();
            return img_byte;
            }
    }

}
