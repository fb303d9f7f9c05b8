/*
 * Renders the first page of a PDF file and scales it to fit a given width and height, for use as a
 * thumbnail. Null is returned when the file is missing or is not a .pdf. It is also returned when
 * loading or rendering fails, and the error text is then shown in a message box.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonLib;
using GfxLib;
using AppLib;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfiumViewer;
using Path = System.IO.Path;

namespace PdfLib
{
	public class Pdfium
	{
		static public Image GetThumbnail( Color _BackColor, int _Width, int _Height, string _FileName )
		{
			Image Result = null;

			if( File.Exists( _FileName ) ) {
				// Upper-casing the extension and dropping its dot makes ".pdf", ".PDF" and any
				// other casing match.
				if( Path.GetExtension( _FileName ).ToUpper().Replace( ".", "" ) == "PDF" ) {
					Stream stream = null;
					PdfViewer PVThumb = new PdfViewer();
					try {
						stream = new FileStream( _FileName, FileMode.Open, FileAccess.Read );
						PVThumb.Document = PdfiumViewer.PdfDocument.Load( stream );
						
						// Page index 0 is the first page; the render is then fitted into the
						// _Width by _Height box.
						Image ImgThumb = PVThumb.Document.Render( 0, _Width, _Width, false );
						Result = GfxLib.Images.ResizeInRect( ImgThumb, _Width, _Height );
					}
					catch( Exception ex ) {
						MessageBox.Show( ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
					// Runs after both success and a caught error; the stream is closed only if it
					// was opened.
					PVThumb.Dispose();
					PVThumb = null;

					if( stream != null ) {
						stream.Close();
						stream.Dispose();
					}
				}
			}
			return Result;
		}
	}
}
