/*
 * Manages documents attached to records, where each record is identified by an Id_Ref and a Tag.
 * Each document lives as a row in DOCUMENTPDF, DOCUMENTIMG or DOCUMENTFILE and as a file named
 * from that row's Id in the PDF, image or file folder. Delete removes the files first, using their
 * Ids, and then the rows. ChangeRefId moves documents of all three kinds to another record.
 * PDF.Save inserts a row holding icon and thumbnail bytes and then copies the file under the new
 * Id.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Windows.Forms;

using CommonLib;
using PdfLib;
using AppLib;
using RegistryLib;
using CompressLib;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

using DataBaseLib;
using CommonForm;
using Path = System.IO.Path;

namespace DataBaseLib {

  public class GED {

    public static void Delete(int _Id, int _Tag) {

      DB.QueryDataSet MyQueryDS;

      // Ids are read before the rows are deleted because the file names are built from them: Id 7
      // removes "pdf7.zip" and "7.pdf".
      MyQueryDS=new DB.QueryDataSet("SELECT Id FROM DOCUMENTPDF WHERE Tag="+_Tag.ToString()+" AND Id_Ref="+_Id.ToString());
			MyQueryDS.Open();

			// IsEmpty is tested before the do/while, so an empty result never reads a field.
			if(!MyQueryDS.IsEmpty()) {
				do {
					Files.DeleteExistingFile(Location.DataPdfFilesPath()+"pdf"+MyQueryDS.GetField("Id").ToString()+".zip");
					Files.DeleteExistingFile(Location.DataPdfFilesPath()+MyQueryDS.GetField("Id").ToString()+".pdf");
					MyQueryDS.Next();
				}
				while(!MyQueryDS.Eof);
			}
			MyQueryDS.Close();
			MyQueryDS.Dispose();

      DB.Command.Delete("DOCUMENTPDF", "Tag="+_Tag.ToString()+" AND  Id_Ref="+_Id.ToString());


      MyQueryDS=new DB.QueryDataSet("SELECT Id FROM DOCUMENTIMG WHERE Tag="+_Tag.ToString()+" AND Id_Ref="+_Id.ToString());
			MyQueryDS.Open();

			if(!MyQueryDS.IsEmpty()) {
				do {
					Files.DeleteExistingFile(Location.DataImagesPath()+"Doc"+MyQueryDS.GetField("Id").ToString()+".jpg");
					MyQueryDS.Next();
				}
				while(!MyQueryDS.Eof);
			}
			MyQueryDS.Close();
			MyQueryDS.Dispose();

      DB.Command.Delete("DOCUMENTIMG", "Tag="+_Tag.ToString()+" AND  Id_Ref="+_Id.ToString());


      MyQueryDS=new DB.QueryDataSet("SELECT Id FROM DOCUMENTFILE WHERE Tag="+_Tag.ToString()+" AND  Id_Ref="+_Id.ToString());
			MyQueryDS.Open();

			if(!MyQueryDS.IsEmpty()) {
				do {
					Files.DeleteExistingFile(Location.DataFilesPath()+"file"+MyQueryDS.GetField("Id").ToString()+".f");
					MyQueryDS.Next();
				}
				while(!MyQueryDS.Eof);
			}
			MyQueryDS.Close();
			MyQueryDS.Dispose();

      DB.Command.Delete("DOCUMENTFILE", "Tag="+_Tag.ToString()+" AND  Id_Ref="+_Id.ToString());

    } // End Delete


    /// <summary>
    /// Only rows matching both the old reference and the tag move. Files keep their names, which
    /// depend on the row Id and not on Id_Ref.
    /// </summary>
    public static void ChangeRefId(int _OldRefId, int _NewRefId, int _Tag) {

      DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTPDF] SET [Id_Ref]="+_NewRefId.ToString()+" WHERE [Id_Ref]="+_OldRefId.ToString()+" AND [Tag]="+_Tag.ToString());
      DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTIMG] SET [Id_Ref]="+_NewRefId.ToString()+" WHERE [Id_Ref]="+_OldRefId.ToString()+" AND [Tag]="+_Tag.ToString());
      DB.Command.ExecuteNonQuery("UPDATE [DOCUMENTFILE] SET [Id_Ref]="+_NewRefId.ToString()+" WHERE [Id_Ref]="+_OldRefId.ToString()+" AND [Tag]="+_Tag.ToString());

    } // End ChangeRefId


    public class PDF {

      public static int Save(int _FileId, int _RefId, string _Tag, string _FileName, string _Title, Size _ThumbsSize) {

        int RetVal=-1;

        // Thumbnail
        MemoryStream ImageMemoryStreamThumb=new MemoryStream();
        // The thumbnail is rendered to the requested size over a white background and stored as
        // bitmap bytes.
        PdfLib.Pdfium.GetThumbnail(Color.White, _ThumbsSize.Width, _ThumbsSize.Height, _FileName).Save(ImageMemoryStreamThumb, System.Drawing.Imaging.ImageFormat.Bmp);
        byte[] ImageBinThumb=ImageMemoryStreamThumb.GetBuffer();

        MemoryStream MyImage=new MemoryStream();
        // A failing icon extraction is ignored, and the icon bytes then come from the empty
        // stream.
        try {
          Files.Infos.Icon.Get(_FileName).Save(MyImage, System.Drawing.Imaging.ImageFormat.Bmp);
        }
        catch {
        }
        byte[] ImageBin=MyImage.GetBuffer();

        // Type et taille du fichier
        string FileType=Files.Infos.Type.Get(_FileName);
        string FileSize=Files.Infos.Size.Get(_FileName);


        // On enregistre les infos du fichier, y compris les octets de l'icône
				SQLiteCommand MyCommand=new SQLiteCommand("INSERT INTO DOCUMENTPDF([FileIcon], [Thumbnail], [Title], [FileName], [FileType], [FileSize], [Tag], [Id_Ref], [Id_File]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", DB.Connection.DBConnection);
			  // The "?" placeholders bind by position, so parameters must be added in the column
			  // order of the INSERT.
			  MyCommand.Parameters.Add(new SQLiteParameter ("FileIcon", System.Data.DbType.Binary, ImageBin.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, ImageBin));
			  MyCommand.Parameters.Add(new SQLiteParameter ("Thumbview", System.Data.DbType.Binary, ImageBinThumb.Length, System.Data.ParameterDirection.Input, false, 0, 0, null, System.Data.DataRowVersion.Current, ImageBinThumb));
			  MyCommand.Parameters.AddWithValue("Title", _Title);
			  MyCommand.Parameters.AddWithValue("FileName", Path.GetFileName(_FileName));
			  MyCommand.Parameters.AddWithValue("FileType", FileType);
			  MyCommand.Parameters.AddWithValue("FileSize", FileSize);
			  MyCommand.Parameters.AddWithValue("Tag", _Tag);
			  MyCommand.Parameters.AddWithValue("Id_Ref", _RefId);
			  MyCommand.Parameters.AddWithValue("Id_File", _FileId);
			  MyCommand.ExecuteNonQuery();
			  MyCommand.Dispose();

        // The new row is found by file, reference and tag, and the PDF is copied as "<Id>.pdf",
        // the name that Delete removes.
        int NumDoc=DB.Command.GetLastId("DOCUMENTPDF", "Id_File="+_FileId.ToString()+" AND Id_Ref="+_RefId.ToString()+" AND Tag='"+Strings.DoubleQuote(_Tag)+"'");
        Files.Copy(_FileName, Location.DataPdfFilesPath()+NumDoc.ToString()+".pdf", true);

        // The returned Id comes from a second lookup over the whole table.
        RetVal=DB.Command.GetLastId("DOCUMENTPDF");

        return RetVal;

      } // End Save

    } // End PDF

  } // End GED

} // End DataBaseLib
