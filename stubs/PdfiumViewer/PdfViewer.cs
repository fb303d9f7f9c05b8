// Stand-in for PdfiumViewer: PdfDocument, PdfViewer and PdfViewerZoomMode. There is no PDF
// renderer here: a document is opened with PDFsharp for its page count and page sizes, and its
// pages are shown and rendered as blank pages of those sizes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;

namespace PdfiumViewer
{
    public enum PdfViewerZoomMode
    {
        FitBest
    }

    public class PdfDocument
    {
        /// <summary>Page sizes in points.</summary>
        internal readonly List<SizeF> PageSizes = new List<SizeF>();

        public static PdfDocument Load(Stream stream)
        {
            PdfDocument result = new PdfDocument();
            using (PdfSharp.Pdf.PdfDocument pdf = PdfReader.Open(stream, PdfDocumentOpenMode.Import))
            {
                foreach (PdfSharp.Pdf.PdfPage page in pdf.Pages)
                    result.PageSizes.Add(new SizeF((float)page.Width.Point, (float)page.Height.Point));
            }
            return result;
        }

        /// <summary>A blank image of the page, as large as fits in width x height.</summary>
        public Image Render(int page, int width, int height, bool forPrinting)
        {
            Size size = FitIn(PageSizes[page], new Size(width, height));
            Bitmap bmp = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            return bmp;
        }

        internal static Size FitIn(SizeF page, Size box)
        {
            float scale = Math.Min(box.Width / page.Width, box.Height / page.Height);
            return new Size((int)(page.Width * scale), (int)(page.Height * scale));
        }
    }

    public class PdfViewer : UserControl
    {
        private const int Gap = 10;
        private PdfDocument _Document;

        public PdfViewer()
        {
            DoubleBuffered = true;
            AutoScroll = true;
        }

        public PdfDocument Document
        {
            get { return _Document; }
            set { _Document = value; UpdateScroll(); }
        }

        public bool ShowBookmarks { get; set; }
        public bool ShowToolbar { get; set; }
        public PdfViewerZoomMode ZoomMode { get; set; }

        private Size PageBox
        {
            get { return new Size(Math.Max(ClientSize.Width - 2 * Gap, 1), Math.Max(ClientSize.Height - 2 * Gap, 1)); }
        }

        private void UpdateScroll()
        {
            int height = Gap;
            if (_Document != null)
                foreach (SizeF page in _Document.PageSizes) height += PdfDocument.FitIn(page, PageBox).Height + Gap;
            AutoScrollMinSize = new Size(0, height);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Document == null) return;
            // Pages one under the other, each fitted whole into the view (FitBest).
            int y = Gap + AutoScrollPosition.Y;
            foreach (SizeF page in _Document.PageSizes)
            {
                Size size = PdfDocument.FitIn(page, PageBox);
                Rectangle rect = new Rectangle((ClientSize.Width - size.Width) / 2, y, size.Width, size.Height);
                e.Graphics.FillRectangle(Brushes.White, rect);
                e.Graphics.DrawRectangle(Pens.Gray, rect);
                y += size.Height + Gap;
            }
        }
    }
}
