// Stand-in for FastReport: the exports of a prepared report. PDF and image exports write the drawn
// pages (the PDF with PDFsharp, its texts laid over as invisible text); the Excel, RTF and HTML
// exports write the pages' text line by line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace FastReport.Export
{
    public class ExportBase : Component
    {
        /// <summary>The options dialog of the export; the stand-in has no options to ask.</summary>
        public bool ShowDialog()
        {
            return true;
        }

        /// <summary>A plain ExportBase writes nothing.</summary>
        internal virtual void Export(Report report, string fileName)
        {
        }

        internal static Bitmap PageImage(ReportPage page, float dpi)
        {
            float scale = dpi / 96f;
            Bitmap bmp = new Bitmap((int)(page.PaperSize.Width * scale), (int)(page.PaperSize.Height * scale));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.ScaleTransform(scale, scale);
                page.Draw(g);
            }
            return bmp;
        }

        /// <summary>The texts of a page as lines of cells: texts at the same height make one line, left to right.</summary>
        internal static List<List<string>> Lines(ReportPage page)
        {
            List<TextObject> texts = new List<TextObject>();
            foreach (ReportObject o in page.Objects)
                if (o is TextObject) texts.Add((TextObject)o);
            texts.Sort((a, b) => a.Bounds.Y != b.Bounds.Y ? a.Bounds.Y.CompareTo(b.Bounds.Y) : a.Bounds.X.CompareTo(b.Bounds.X));
            List<List<string>> lines = new List<List<string>>();
            float top = float.MinValue;
            foreach (TextObject text in texts)
            {
                if (text.Bounds.Y - top > 2)
                {
                    lines.Add(new List<string>());
                    top = text.Bounds.Y;
                }
                lines[lines.Count - 1].Add(text.Text);
            }
            return lines;
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase
    {
        public bool PrintOptimized { get; set; }
        public bool Compressed { get; set; } = true;
        public int JpegQuality { get; set; } = 90;

        /// <summary>Each page is drawn into a JPEG image of JpegQuality (300 dpi when PrintOptimized, else 150) put on a PDF page of the same size.</summary>
        internal override void Export(Report report, string fileName)
        {
            // FastReport's PDF export writes pages as vector text and graphics. Here every page
            // becomes one JPEG picture with invisible text laid over it, so the look of the PDF
            // depends on the chosen resolution.
            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)JpegQuality);
            using (PdfDocument pdf = new PdfDocument())
            {
                pdf.Info.Title = report.ReportInfo.Name;
                pdf.Options.CompressContentStreams = Compressed;
                for (int i = 0; i < report.PreparedPages.Count; i++)
                {
                    ReportPage page = report.PreparedPages.GetPage(i);
                    PdfPage pdfPage = pdf.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.PaperSize.Width * 72 / 96);
                    pdfPage.Height = XUnit.FromPoint(page.PaperSize.Height * 72 / 96);
                    MemoryStream stream = new MemoryStream();
                    using (Bitmap bmp = PageImage(page, PrintOptimized ? 300 : 150))
                        bmp.Save(stream, jpeg, quality);
                    stream.Position = 0;
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                        g.DrawImage(XImage.FromStream(stream), 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                    AddTextLayer(pdf, pdfPage, page);
                }
                if (pdf.PageCount == 0) pdf.AddPage();
                pdf.Save(fileName);
            }
        }

        /// <summary>The page's texts over the image as invisible text (render mode 3) in Helvetica, so the words of the PDF can be found and copied.</summary>
        private static void AddTextLayer(PdfDocument pdf, PdfPage pdfPage, ReportPage page)
        {
            StringBuilder text = new StringBuilder("BT 3 Tr\n");
            foreach (ReportObject o in page.Objects)
            {
                TextObject t = o as TextObject;
                if (t == null || t.Text.Trim() == "") continue;
                float size = t.Font.SizeInPoints;
                text.AppendFormat(CultureInfo.InvariantCulture, "/F1 {0} Tf 1 0 0 1 {1} {2} Tm (", size, t.Bounds.X * 0.75f, (page.PaperSize.Height - t.Bounds.Y) * 0.75f - size);
                text.Append(t.Text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "").Replace("\n", " ")).Append(") Tj\n");
            }
            text.Append("ET");
            PdfDictionary font = new PdfDictionary(pdf);
            font.Elements.SetName("/Type", "/Font");
            font.Elements.SetName("/Subtype", "/Type1");
            font.Elements.SetName("/BaseFont", "/Helvetica");
            font.Elements.SetName("/Encoding", "/WinAnsiEncoding");
            PdfDictionary fonts = new PdfDictionary(pdf);
            fonts.Elements["/F1"] = font;
            pdfPage.Resources.Elements["/Font"] = fonts;
            pdfPage.Contents.AppendContent().CreateStream(Encoding.GetEncoding(1252).GetBytes(text.ToString()));
        }
    }
}

namespace FastReport.Export.Image
{
    public class ImageExport : FastReport.Export.ExportBase
    {
        /// <summary>All pages one under the other in one JPEG image at 96 dpi.</summary>
        internal override void Export(Report report, string fileName)
        {
            List<Bitmap> pages = new List<Bitmap>();
            for (int i = 0; i < report.PreparedPages.Count; i++) pages.Add(PageImage(report.PreparedPages.GetPage(i), 96));
            int width = 1, height = 1;
            foreach (Bitmap page in pages)
            {
                width = Math.Max(width, page.Width);
                height += page.Height;
            }
            using (Bitmap all = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach (Bitmap page in pages)
                    {
                        g.DrawImage(page, 0, y, page.Width, page.Height);
                        y += page.Height;
                        page.Dispose();
                    }
                }
                all.Save(fileName, ImageFormat.Jpeg);
            }
        }
    }
}

namespace FastReport.Export.OoXML
{
    public class Excel2007Export : FastReport.Export.ExportBase
    {
        /// <summary>An .xlsx workbook with one sheet: one row per text line, one cell per text.</summary>
        internal override void Export(Report report, string fileName)
        {
            // FastReport's Excel export keeps the report's layout, cell positions and formats in
            // the workbook. Here only the text lines become rows of plain inline strings in the
            // sheet Feuil1.
            const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string Rels = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string DocRels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"" + Main + "\"><sheetData>");
            for (int i = 0; i < report.PreparedPages.Count; i++)
            {
                foreach (List<string> line in Lines(report.PreparedPages.GetPage(i)))
                {
                    sheet.Append("<row>");
                    foreach (string cell in line) sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(cell) + "</t></is></c>");
                    sheet.Append("</row>");
                }
            }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(fileName)) File.Delete(fileName);
            using (ZipArchive zip = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                Add(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<Relationships xmlns=\"" + Rels + "\"><Relationship Id=\"rId1\" Type=\"" + DocRels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + DocRels + "\"><sheets><sheet name=\"Feuil1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + Rels + "\"><Relationship Id=\"rId1\" Type=\"" + DocRels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Add(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
    }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase
    {
        /// <summary>An RTF document: one paragraph per text line, texts of a line separated by tabs, one page per page.</summary>
        internal override void Export(Report report, string fileName)
        {
            // Only text is written, in Arial at 10 points (fs20 counts half-points), without the
            // pictures, frames and positions that FastReport's RTF export keeps.
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs20\r\n");
            for (int i = 0; i < report.PreparedPages.Count; i++)
            {
                if (i > 0) rtf.Append("\\page\r\n");
                foreach (List<string> line in Lines(report.PreparedPages.GetPage(i)))
                    rtf.Append(Escape(string.Join("\t", line))).Append("\\par\r\n");
            }
            rtf.Append("}");
            File.WriteAllText(fileName, rtf.ToString(), Encoding.ASCII);
        }

        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') result.Append('\\').Append(c);
                else if (c == '\n') result.Append("\\line ");
                else if (c == '\t') result.Append("\\tab ");
                else if (c > 127) result.Append("\\u").Append((int)(short)c).Append('?');
                else result.Append(c);
            }
            return result.ToString();
        }
    }
}

namespace FastReport.Export.Html
{
    public class HTMLExport : FastReport.Export.ExportBase
    {
        /// <summary>An HTML page: one paragraph per text line, one block per page.</summary>
        internal override void Export(Report report, string fileName)
        {
            // Only the texts of each line are written, joined by three spaces. FastReport's HTML
            // export keeps the page layout and pictures.
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(report.ReportInfo.Name) + "</title></head><body>\r\n");
            for (int i = 0; i < report.PreparedPages.Count; i++)
            {
                html.Append("<div style=\"page-break-after:always\">\r\n");
                foreach (List<string> line in Lines(report.PreparedPages.GetPage(i)))
                    html.Append("<p>").Append(WebUtility.HtmlEncode(string.Join("   ", line)).Replace("\n", "<br>")).Append("</p>\r\n");
                html.Append("</div>\r\n");
            }
            html.Append("</body></html>");
            File.WriteAllText(fileName, html.ToString(), new UTF8Encoding(false));
        }
    }
}
