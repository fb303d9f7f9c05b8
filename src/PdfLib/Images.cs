/*
 * Builds PDF documents from images with PdfSharp, one page per image, and holds the image lists
 * they read. The ToPdf overload for JpgFile lists reads the image file named in each entry and
 * shows progress in a gauge form. The ToPdf_ overloads take in-memory images or byte arrays from a
 * DataSet column and stretch each one over the full page. The single-file ToPdf shrinks and
 * re-encodes one image before fitting it, and GetEncoder supplies the JPEG codec used when
 * re-encoding.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;

using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace PdfLib
{
  public class Images
  {
    
    /// <summary>
    /// Scans the installed codecs for one whose FormatID equals the format's Guid and returns the
    /// first match, or null when none matches.
    /// </summary>
    public static ImageCodecInfo GetEncoder(ImageFormat format)
    {
      ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
      foreach (ImageCodecInfo codec in codecs)
      {
        if (codec.FormatID == format.Guid)
        {
          return codec;
        }
      }
      return null;
    }

    /// <summary>
    /// Errors are shown in a message box instead of being thrown, and the gauge form is disposed in
    /// every case. An exception before the save leaves no PDF written, and an empty list writes no
    /// file either.
    /// </summary>
    public static void ToPdf(PdfLib.Images.JpgFile.List _ImageInfosList, string _PdfFileName)
    {

      CommonForm.GaugeForm aForm = new CommonForm.GaugeForm();

      try
      {

        aForm.Text = "Construction du document PDF";
        aForm.Pan_Top.Visible = true;
        aForm.Lab_Info1.Visible = true;
        aForm.Lab_Info2.Visible = false;
        aForm.Pan_ProgressBar1.Visible = true;
        aForm.Pan_Middle.Visible = false;
        aForm.Pan_ProgressBar2.Visible = false;
        aForm.Lab_Info3.Visible = false;
        aForm.Lab_Info4.Visible = false;

        aForm.ProgressBar1.Minimum = 0;
        // The maximum is Count - 1 and the bar advances before each image only while it is below
        // that maximum, so with 3 images it reads 1, 2, 2 as each page starts.
        aForm.ProgressBar1.Maximum = _ImageInfosList.Count > 0 ? _ImageInfosList.Count - 1 : 0;
        aForm.ProgressBar1.Value = 0;
        aForm.Show();
        aForm.Refresh();

        if (_ImageInfosList.Count > 0)
        {
          //CREE UN DOCUMENT PDF EN EXPORTAIN LA PAGE A4
          PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();

          foreach (var item in _ImageInfosList)
          {

            if (aForm.ProgressBar1.Value < aForm.ProgressBar1.Maximum) aForm.ProgressBar1.Value++;
            System.Windows.Forms.Application.DoEvents();

            PdfPage aPage = pdfDoc.AddPage();

            if (item.ImageOrientation == PdfLib.Images.JpgFile.Infos.Orientation.Portrait) aPage.Orientation = PdfSharp.PageOrientation.Portrait;
            else aPage.Orientation = PdfSharp.PageOrientation.Landscape;


            using (XImage aXImage = XImage.FromFile(item.FileName))
            {
              using (XGraphics aXGraphics = XGraphics.FromPdfPage(aPage))
              {
                double vIEFFileWidth = 0, vIEFFileHeight = 0;

                double vPageWidth = aPage.Width;
                double vPageHeight = aPage.Height;

                // Ratio is the short side over the long side, so it is at most 1. Portrait
                // example: page 600 x 800, image 1000 x 2000, Ratio 0.5, height = min(800, 600 /
                // 0.5 = 1200) = 800 and width = 400, so the image is placed at x = 100.
                if (item.ImageSize.Height >= item.ImageSize.Width)
                {
                  vIEFFileHeight = Math.Min(vPageHeight, vPageWidth / item.Ratio);
                  vIEFFileWidth = vIEFFileHeight * item.Ratio;
                }
                else
                {
                  // Landscape example: page 800 x 600, image 2000 x 1000, Ratio 0.5, width =
                  // min(800, 600 / 0.5 = 1200) = 800 and height = 400, so the image is placed at y
                  // = 100.
                  vIEFFileWidth = Math.Min(vPageWidth, vPageHeight / item.Ratio);
                  vIEFFileHeight = vIEFFileWidth * item.Ratio;
                }

                // The offsets centre the image on the page.
                double vXPos = (vPageWidth - vIEFFileWidth) / 2;
                double vYPos = (vPageHeight - vIEFFileHeight) / 2;

                aXGraphics.DrawImage(aXImage, new XRect(vXPos, vYPos, vIEFFileWidth, vIEFFileHeight));

              }
            }

          }//rof each image

          pdfDoc.Save(_PdfFileName);
          
        }//if documentlist > 0

      }
      catch (Exception aError)
      {
        System.Windows.Forms.MessageBox.Show(aError.Message, "Erreur", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
      }
      finally
      {
        aForm.Dispose();
      }

    }

    /// <summary>
    /// Consumes the caller's list: each entry is taken from the front and removed, skipped entries
    /// included, so the list is empty afterwards. Every page is portrait, and each image is
    /// stretched over the full page without keeping its aspect ratio; an empty list writes no file.
    /// </summary>
    public static void ToPdf_(ref Images.List _ImageList, string _PdfFileName)
    {

      if (_ImageList.Count > 0)
      {

        //CREE UN DOCUMENT PDF EN EXPORTAIN LA PAGE A4
        PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();

        do
        {

          // Null entries and images of zero width get no page, but they are still removed below.
          if (_ImageList[0] != null && _ImageList[0].Image.Width > 0)
          {

            PdfSharp.Pdf.PdfPage aPage = pdfDoc.AddPage();

            aPage.Orientation = PdfSharp.PageOrientation.Portrait;


            // The image is copied into a new bitmap and re-encoded as JPEG in memory so that
            // PdfSharp can load it from a stream.
            using (var aBitmap = new System.Drawing.Bitmap(_ImageList[0].Image))
            {
              using (var aMemoryStream = new System.IO.MemoryStream())
              {
                aBitmap.Save(aMemoryStream, ImageFormat.Jpeg);

                using (PdfSharp.Drawing.XImage aXImage = PdfSharp.Drawing.XImage.FromStream(aMemoryStream))
                {
                  using (PdfSharp.Drawing.XGraphics aXGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(aPage))
                  {

                    aXGraphics.DrawImage(aXImage, new XRect(0, 0, aPage.Width, aPage.Height));

                  }

                }

              }

            }

          }

          _ImageList.RemoveAt(0);

        } while (_ImageList.Count>0);//rof each image

        pdfDoc.Save(_PdfFileName);
         
      }

    }

    /// <summary>
    /// Makes one portrait page for each row of the first table whose Img column holds a non-empty
    /// byte array. Each image is decoded, re-encoded as JPEG at quality 100 and stretched over the
    /// whole page. Rows with a null or empty Img are skipped, and a table with no rows writes no
    /// file.
    /// </summary>
    public static void ToPdf_(System.Data.DataSet _DataSet, string _PdfFileName)
    {

      if (_DataSet.Tables[0].Rows.Count > 0)
      {

        //CREE UN DOCUMENT PDF EN EXPORTAIN LA PAGE A4
        PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();

        foreach(DataRow aRow in _DataSet.Tables[0].Rows)
        {

          // The DBNull test comes first because casting DBNull to byte[] would throw.
          if (aRow["Img"] != DBNull.Value && ((byte[])(aRow["Img"])).Length>0)
          {

            PdfSharp.Pdf.PdfPage aPage = pdfDoc.AddPage();

            aPage.Orientation = PdfSharp.PageOrientation.Portrait;

            using (PdfSharp.Drawing.XGraphics aXGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(aPage))
            {

              using (var aBitmap = new System.Drawing.Bitmap(new System.IO.MemoryStream(((byte[])(aRow["Img"])))))
              {

                System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
                // Quality 100 is passed as a long, the value type the JPEG encoder expects.
                System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, (long)100);
                myEncoderParameters.Param[0] = myEncoderParameter;

                System.IO.MemoryStream aMemoryStream = new System.IO.MemoryStream();
                aBitmap.Save(aMemoryStream, myImageCodecInfo, myEncoderParameters);
                aBitmap.Dispose();

                aXGraphics.DrawImage(PdfSharp.Drawing.XImage.FromStream(aMemoryStream), 
                  new XRect(0, 0, aPage.Width, aPage.Height));

                aMemoryStream.Dispose();
              }

            }

          }

        }//rof data

        pdfDoc.Save(_PdfFileName);

      }

    }

    /// <summary>
    /// Converts one image file into a one-page PDF. The file is opened once to read and cap its
    /// size, then again to draw a resized copy. That copy is JPEG-encoded at the configured
    /// quality, capped at 80, and fitted centred on a page whose orientation comes from the capped
    /// size.
    /// </summary>
    public static void ToPdf(string _ImageFileName, string _PdfFileName)
    {

      int vImageWidth = 0;
      int vImageHeight = 0;
            
      using (var aBitmap = new System.Drawing.Bitmap(_ImageFileName))
      {
        vImageWidth = aBitmap.Width;
        vImageHeight = aBitmap.Height;

        int iMaxSize = ScannerLib.Config.AppScannerSettings.MaxWidth;
        // Capping keeps the aspect ratio and sets the long side to MaxWidth. With MaxWidth 2000:
        // 4000 x 3000 becomes 2000 x 1500, 3000 x 4000 becomes 1500 x 2000, and 3000 x 3000
        // becomes 2000 x 2000. Images already within the cap keep their size.
        if(vImageWidth>iMaxSize || vImageHeight>iMaxSize)
        {
          if (vImageWidth > vImageHeight) { vImageHeight = (int)((decimal)iMaxSize * (decimal)vImageHeight / (decimal)vImageWidth); vImageWidth = iMaxSize; }
          else if (vImageHeight > vImageWidth) { vImageWidth = Convert.ToInt32((float)iMaxSize * (float)vImageWidth / (float)vImageHeight); vImageHeight = iMaxSize; }
          else  { vImageWidth = iMaxSize; vImageHeight = iMaxSize; }
        }
      }

      var aJpgEncoder = GetEncoder(ImageFormat.Jpeg);
      var aJpgParameters = new EncoderParameters(1);
      // A configured quality of 90 gives 80, while one of 60 stays 60.
      aJpgParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 
        (long)(ScannerLib.Config.AppScannerSettings.JpegQuality<80?ScannerLib.Config.AppScannerSettings.JpegQuality:80));

      using (var aSourceImage = System.Drawing.Image.FromFile(_ImageFileName))
      using (var aBitmap = new System.Drawing.Bitmap(aSourceImage, 
        new System.Drawing.Size(vImageWidth, vImageHeight)))
      {
        using (var aMemoryStream = new System.IO.MemoryStream())
        {
          aBitmap.Save(aMemoryStream, aJpgEncoder, aJpgParameters);
                                     
          PdfSharp.Pdf.PdfDocument pdfDoc = new PdfSharp.Pdf.PdfDocument();          

          PdfSharp.Pdf.PdfPage aPage = pdfDoc.AddPage();
          
          if (vImageHeight >= vImageWidth) aPage.Orientation = PdfSharp.PageOrientation.Portrait;
          else aPage.Orientation = PdfSharp.PageOrientation.Landscape;

          using (PdfSharp.Drawing.XImage aXImage = PdfSharp.Drawing.XImage.FromStream(aMemoryStream))
          {
            using (PdfSharp.Drawing.XGraphics aXGraphics = PdfSharp.Drawing.XGraphics.FromPdfPage(aPage))
            {
              double vXPos = 0;
              double vYPos = 0;

              double vXWidth = aPage.Width;
              double vYHeight = aPage.Height;

              // Either the height or the width is fitted to the page, whichever keeps the whole image on it.
              // The image is then centred on the page.
              if (vImageHeight >= vImageWidth)
              {
                // Example: page 600 x 800, image 1500 x 2000: height = min(800, 600 x 2000 / 1500
                // = 800) = 800 and width = 800 x 1500 / 2000 = 600, so the image fills the page.
                vYHeight = Math.Min(aPage.Height, aPage.Width * ((double)vImageHeight / (double)vImageWidth));
                vXWidth = vYHeight * ((double)vImageWidth / (double)vImageHeight);
              }
              else
              {
                vXWidth = Math.Min(aPage.Width, aPage.Height * ((double)vImageWidth / (double)vImageHeight));
                vYHeight = vXWidth * ((double)vImageHeight / (double)vImageWidth);
              }

              vXPos = (aPage.Width - vXWidth) / 2;
              vYPos = (aPage.Height - vYHeight) / 2;

              aXGraphics.DrawImage(aXImage, new XRect(vXPos, vYPos, vXWidth, vYHeight));
                       
            }
          }

          pdfDoc.Save(_PdfFileName);

          aMemoryStream.Close();


        }
      }
             
      aJpgParameters.Dispose();

    }

    public class JpgFile
    {
      public JpgFile()
      {
        
      }

      /// <summary>
      /// Describes one image file by id, name, path and pixel size. Orientation and ratio are
      /// computed from the size each time they are read, and their setters ignore the value.
      /// </summary>
      public class Infos
      {

        public enum Orientation { Portrait, Landscape }

        [System.ComponentModel.Description("Orientation de l'image")]
        public Orientation ImageOrientation
        {
          get { return ImageSize.Height>=ImageSize.Width?Orientation.Portrait:Orientation.Landscape; }
          set { }
        }

        [System.ComponentModel.Description("ratio de la taille de l'image")]
        public double Ratio
        {
          // Short side over long side: 1200 x 1600 gives 0.75 either way round. A 0 x 0 size gives
          // 0 / 0, which is NaN for doubles.
          get { return ImageSize.Height > ImageSize.Width ? (double)ImageSize.Width / (double)ImageSize.Height : 
              (double)ImageSize.Height/(double)ImageSize.Width; }
          set { }
        }

        [System.ComponentModel.Description("Nom de l'objet")]
        private string _Name = "Item";

        public string Name
        {
          get { return (_Name); }
          set { _Name = value; }
        }

        [System.ComponentModel.Description("Identifiant")]
        private int _Id = -1;
        public int Id
        {
          get { return _Id; }
          set { _Id = value; }
        }

        [System.ComponentModel.Description("Nom du fichier")]
        private string _FileName = "";
        public string FileName
        {
          get { return _FileName; }
          set { _FileName = value; }
        }

        [System.ComponentModel.Description("Taille de l'image")]
        private System.Drawing.Size _ImageSize = new Size(0, 0);
        public System.Drawing.Size ImageSize
        {
          get { return _ImageSize; }
          set { _ImageSize = value; }
        }
        
        public Infos()
        {
          
        }

        public Infos(int _Id, string _Name, string _FileName, System.Drawing.Size _ImageSize)
        {
          this.Id = _Id;
          this.FileName = _FileName;
          this.Name = _Name;
          this.ImageSize = _ImageSize;
        }

      }//-- end class

      public class List:System.Collections.Generic.List<Infos>
      {

        public void Add(string _FileName, System.Drawing.Size _ImageSize)
        {
          // The id is Count + 1 at the moment of the call, so ids run 1, 2, 3 only while entries
          // are just appended. After removals or InsertAt, ids can repeat or differ from
          // positions; for example, inserting at index 0 into a list of 2 gives the new first
          // entry id 3.
          base.Add(new Infos(Count+ 1, "", _FileName, _ImageSize));
        }

        public void Add(int _Id, string _Name, string _FileName, System.Drawing.Size _ImageSize)
        {
          base.Add(new Infos(_Id, _Name, _FileName, _ImageSize));
        }

        public void InsertAt(int _Index, string _FileName, System.Drawing.Size _ImageSize)
        {
          Insert(_Index, new Infos(Count+1, "", _FileName, _ImageSize));
        }

        /// <summary>
        /// Deletes from disk each listed file that exists, first clearing attributes such as
        /// read-only so the delete is not refused; the list entries themselves stay.
        /// </summary>
        public void DeleteFiles()
        {
          foreach (var item in this)
          {
            if (System.IO.File.Exists(item.FileName))
            {
              System.IO.File.SetAttributes(item.FileName, System.IO.FileAttributes.Normal);
              System.IO.File.Delete(item.FileName);
            } 

          }
        }

      }//-- end class

    }

    /// <summary>
    /// Holds one in-memory image with an id and a name, as read by the ToPdf_ overload that takes
    /// an Images.List, whose Add gives ids by the same Count + 1 rule as JpgFile.List.
    /// </summary>
    public class Item
    {

      [System.ComponentModel.Description("Nom de l'objet")]
      private string _Name = "Item";
      public string Name
      {
        get { return (_Name); }
        set { _Name = value; }
      }

      [System.ComponentModel.Description("Identifiant")]
      private int _Id = -1;
      public int Id
      {
        get { return _Id; }
        set { _Id = value; }
      }

      [System.ComponentModel.Description("Image")]
      private Image _Image = null;
      public Image Image
      {
        get { return _Image; }
        set { _Image = value; }
      }

      public Item()
      {
      }

      public Item(int _Id, string _Name, Image _Image)
      {        
        this.Id = _Id;
        this.Image = _Image;
        this.Name = _Name;
      }
           
    }//-- end class

    public class List : System.Collections.Generic.List<Item>
    {

      public void Add(Image _Image)
      {
        base.Add(new Item(Count + 1, "", _Image));
      }

      public void Add(int _Id, string _Name, Image _Image)
      {
        base.Add(new Item(_Id, _Name, _Image));
      }

    }//-- end class

  }
}
