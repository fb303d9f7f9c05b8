// Stand-in for FastReport: the report engine (Report, its pages and objects). It reads the .frx
// report file (XML), keeps the registered tables and the parameters, and Prepare lays out pages
// holding the report's text objects with [Table.Field] and [Parameter] filled from the data, one
// line of a data band per data row. There is no report designer here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public enum TextQuality
    {
        ClearType
    }

    public class ReportInfo
    {
        public string Name { get; set; } = "";
    }

    public class PrintSettings
    {
        /// <summary>Name of the printer the report was last printed on.</summary>
        public string Printer { get; set; } = "";
    }

    public class Watermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; } = "";
        public bool ShowTextOnTop { get; set; }
    }

    /// <summary>An object of the report layout; sizes are in pixels at 96 dpi.</summary>
    public abstract class ReportObject
    {
        public string Name { get; set; } = "";
        internal RectangleF Bounds;

        internal abstract void Draw(Graphics g);
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; } = "";
        internal Font Font;
        internal StringAlignment HorzAlign;
        internal StringAlignment VertAlign;

        internal override void Draw(Graphics g)
        {
            using (Font font = new Font(Font.FontFamily, Font.SizeInPoints * 96f / 72f, Font.Style, GraphicsUnit.World))
            using (StringFormat format = new StringFormat { Alignment = HorzAlign, LineAlignment = VertAlign })
                g.DrawString(Text, font, Brushes.Black, Bounds, format);
        }
    }

    public class PictureObject : ReportObject
    {
        public Image Image { get; set; }
        public string ImageLocation { get; set; } = "";

        internal override void Draw(Graphics g)
        {
            if (Image == null) return;
            // The picture is always scaled to fit its bounds with its aspect ratio kept, drawn
            // from the top-left corner; a SizeMode attribute is not read, unlike FastReport's
            // PictureObject, whose SizeMode chooses how the image fills its box.
            float scale = Math.Min(Bounds.Width / Image.Width, Bounds.Height / Image.Height);
            g.DrawImage(Image, Bounds.X, Bounds.Y, Image.Width * scale, Image.Height * scale);
        }
    }

    /// <summary>A prepared page: its size and the objects laid out on it.</summary>
    public class ReportPage
    {
        public Watermark Watermark { get; set; } = new Watermark();
        internal SizeF PaperSize;
        internal readonly List<ReportObject> Objects = new List<ReportObject>();

        /// <summary>Draws the page at 96 dpi in world units; the caller sets the scale.</summary>
        internal void Draw(Graphics g)
        {
            // Text hinting is fixed to ClearType grid fitting for every page here, and
            // Report.TextQuality is not read, whereas FastReport chooses the text rendering from
            // that property.
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.FillRectangle(Brushes.White, 0, 0, PaperSize.Width, PaperSize.Height);
            if (Watermark.Enabled && !Watermark.ShowTextOnTop) DrawWatermark(g);
            foreach (ReportObject o in Objects) o.Draw(g);
            if (Watermark.Enabled && Watermark.ShowTextOnTop) DrawWatermark(g);
        }

        /// <summary>
        /// The watermark text is always drawn in 72-unit bold Arial, translucent gray, turned 45
        /// degrees about the page centre, whereas FastReport's Watermark has its own font, fill and
        /// rotation settings.
        /// </summary>
        private void DrawWatermark(Graphics g)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(PaperSize.Width / 2, PaperSize.Height / 2);
            g.RotateTransform(-45);
            using (Font font = new Font("Arial", 72, FontStyle.Bold, GraphicsUnit.World))
            using (Brush brush = new SolidBrush(Color.FromArgb(70, Color.Gray)))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(Watermark.Text, font, brush, 0, 0, format);
            g.Restore(state);
        }
    }

    public class Report : Component, ISupportInitialize
    {
        private const float PixelsPerMm = 96f / 25.4f;
        private XmlDocument _Layout;
        private readonly Dictionary<XmlElement, ReportObject> _Objects = new Dictionary<XmlElement, ReportObject>();
        private readonly Dictionary<string, DataTable> _Data = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<DataTable, DataRow> _CurrentRows = new Dictionary<DataTable, DataRow>();
        // Page being laid out
        private ReportPage _Page;
        private XmlElement _PageElement, _PageHeader, _PageFooter;
        private float _Y, _Top, _Bottom, _Left;

        public Report()
        {
            PreparedPages = new PreparedPages(this);
        }

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PreparedPages PreparedPages { get; private set; }
        public ReportInfo ReportInfo { get; } = new ReportInfo();
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public TextQuality TextQuality { get; set; }
        public PreviewControl Preview { get; set; }
        internal PrinterSettings PrinterSettings { get; set; }

        /// <summary>The report layout as .frx text.</summary>
        public string ReportResourceString
        {
            get { return _Layout == null ? "" : _Layout.OuterXml; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                SetLayout(doc);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            SetLayout(doc);
        }

        /// <summary>Empties the report: layout, data, parameters and prepared pages.</summary>
        public void Clear()
        {
            _Layout = null;
            _Objects.Clear();
            _Data.Clear();
            Parameters.Clear();
            PreparedPages.Clear();
        }

        public void RegisterData(DataTable data, string name)
        {
            _Data[name] = data;
        }

        /// <summary>
        /// Only text and picture objects read from the layout are searched in this stub, so a band
        /// or page name gives null; FastReport's FindObject looks through every named object of the
        /// report.
        /// </summary>
        public ReportObject FindObject(string name)
        {
            foreach (ReportObject o in _Objects.Values)
                if (o.Name == name) return o;
            return null;
        }

        /// <summary>
        /// This stub shows an information message saying the report designer is not available,
        /// unlike FastReport, which opens the designer on the report.
        /// </summary>
        public void Design()
        {
            MessageBox.Show("Le concepteur de rapports n'est pas disponible.", "Concepteur de rapports", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Prepares the report and shows it in Preview, or in a preview window when Preview is not set and a layout is loaded.</summary>
        public void Show()
        {
            bool prepared = Prepare();
            if (Preview != null)
            {
                Preview.Report = this;
                return;
            }
            if (!prepared) return;
            using (Form form = new Form())
            {
                PreviewSettings settings = new EnvironmentSettings().PreviewSettings;
                form.Text = string.IsNullOrEmpty(settings.Text) ? ReportInfo.Name : settings.Text;
                if (settings.Icon != null) form.Icon = settings.Icon;
                form.ShowInTaskbar = settings.ShowInTaskbar;
                form.Size = new Size(850, 900);
                form.StartPosition = FormStartPosition.CenterScreen;
                PreviewControl preview = new PreviewControl { Dock = DockStyle.Fill };
                form.Controls.Add(preview);
                preview.Report = this;
                form.Shown += delegate { preview.ZoomWholePage(); };
                form.ShowDialog();
            }
        }

        public void Export(ExportBase export, string fileName)
        {
            if (PreparedPages.Count == 0) Prepare();
            export.Export(this, fileName);
        }

        public void PrintPrepared(PrinterSettings settings)
        {
            using (PrintDocument doc = new PrintDocument())
            {
                if (settings != null) doc.PrinterSettings = settings;
                doc.DocumentName = ReportInfo.Name;
                PrintSettings.Printer = doc.PrinterSettings.PrinterName;
                int index = 0;
                doc.QueryPageSettings += (s, e) =>
                {
                    SizeF size = PreparedPages.GetPage(index).PaperSize;
                    e.PageSettings.Landscape = size.Width > size.Height;
                };
                doc.PrintPage += (s, e) =>
                {
                    // Print units are hundredths of an inch; pages are laid out at 96 dpi.
                    e.Graphics.ScaleTransform(100f / 96f, 100f / 96f);
                    PreparedPages.GetPage(index).Draw(e.Graphics);
                    index++;
                    e.HasMorePages = index < PreparedPages.Count;
                };
                if (PreparedPages.Count > 0) doc.Print();
            }
        }

        #region Layout file

        private void SetLayout(XmlDocument doc)
        {
            Clear();
            _Layout = doc;
            foreach (XmlElement e in doc.GetElementsByTagName("Parameter"))
                Parameters.Add(new Parameter(e.GetAttribute("Name")));
            foreach (XmlElement e in doc.GetElementsByTagName("*"))
            {
                ReportObject o = null;
                if (e.Name == "TextObject")
                {
                    o = new TextObject
                    {
                        Text = e.GetAttribute("Text"),
                        Font = ParseFont(e.GetAttribute("Font")),
                        HorzAlign = ParseAlign(e.GetAttribute("HorzAlign")),
                        VertAlign = ParseAlign(e.GetAttribute("VertAlign"))
                    };
                }
                else if (e.Name == "PictureObject")
                {
                    PictureObject picture = new PictureObject { ImageLocation = e.GetAttribute("ImageLocation") };
                    if (e.GetAttribute("Image") != "")
                        picture.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(e.GetAttribute("Image"))));
                    o = picture;
                }
                if (o == null) continue;
                o.Name = e.GetAttribute("Name");
                o.Bounds = new RectangleF(Number(e, "Left", 0), Number(e, "Top", 0), Number(e, "Width", 0), Number(e, "Height", 0));
                _Objects[e] = o;
            }
        }

        private static float Number(XmlElement e, string name, float defaultValue)
        {
            float value;
            return float.TryParse(e.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>Reads a font written as "Arial, 10pt, style=Bold, Italic".</summary>
        private static Font ParseFont(string text)
        {
            string[] parts = text.Split(',');
            string name = parts[0].Trim() == "" ? "Arial" : parts[0].Trim();
            float size;
            if (parts.Length < 2 || !float.TryParse(parts[1].Replace("pt", "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out size) || size <= 0)
                size = 10;
            FontStyle style = FontStyle.Regular;
            if (text.Contains("Bold")) style |= FontStyle.Bold;
            if (text.Contains("Italic")) style |= FontStyle.Italic;
            if (text.Contains("Underline")) style |= FontStyle.Underline;
            return new Font(name, size, style);
        }

        private static StringAlignment ParseAlign(string text)
        {
            if (text == "Center") return StringAlignment.Center;
            if (text == "Right" || text == "Bottom") return StringAlignment.Far;
            return StringAlignment.Near;
        }

        #endregion

        #region Prepare

        /// <summary>Lays out the pages of the report from its layout, data and parameters; false when no layout is loaded.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            if (_Layout == null) return false;
            foreach (XmlElement page in _Layout.GetElementsByTagName("ReportPage"))
            {
                float width = Number(page, "PaperWidth", 210) * PixelsPerMm;
                float height = Number(page, "PaperHeight", 297) * PixelsPerMm;
                _PageHeader = ChildBand(page, "PageHeaderBand");
                _PageFooter = ChildBand(page, "PageFooterBand");
                _Left = Number(page, "LeftMargin", 10) * PixelsPerMm;
                // The report title comes first on the first page, then the page header.
                NewPage(page, width, height, false);
                foreach (XmlElement band in ChildBands(page))
                    if (band.Name == "ReportTitleBand") PrintBand(band);
                PrintPageHeader();
                foreach (XmlElement band in ChildBands(page))
                    if (band != _PageHeader && band != _PageFooter && band.Name != "ReportTitleBand") PrintBand(band);
                EndPage();
            }
            for (int i = 0; i < PreparedPages.Count; i++)
                foreach (ReportObject o in PreparedPages.GetPage(i).Objects)
                    if (o is TextObject)
                        ((TextObject)o).Text = ((TextObject)o).Text.Replace("[Page#]", (i + 1).ToString()).Replace("[TotalPages#]", PreparedPages.Count.ToString());
            return true;
        }

        private void NewPage(XmlElement page, float width, float height, bool header)
        {
            _PageElement = page;
            _Page = new ReportPage { PaperSize = new SizeF(width, height) };
            PreparedPages.Add(_Page);
            _Y = Number(page, "TopMargin", 10) * PixelsPerMm;
            _Bottom = height - Number(page, "BottomMargin", 10) * PixelsPerMm - (_PageFooter == null ? 0 : Number(_PageFooter, "Height", 0));
            _Top = _Y;
            if (header) PrintPageHeader();
        }

        private void PrintPageHeader()
        {
            if (_PageHeader != null) PrintObjects(_PageHeader);
            _Top = _Y;
        }

        private void EndPage()
        {
            if (_PageFooter == null) return;
            _Y = _Bottom;
            PrintObjects(_PageFooter);
        }

        private static XmlElement ChildBand(XmlElement parent, string name)
        {
            foreach (XmlElement band in ChildBands(parent))
                if (band.Name == name) return band;
            return null;
        }

        private static List<XmlElement> ChildBands(XmlElement parent)
        {
            List<XmlElement> bands = new List<XmlElement>();
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement && node.Name.EndsWith("Band")) bands.Add((XmlElement)node);
            return bands;
        }

        /// <summary>A data band prints once per row of its table, between its header and footer bands; any other band prints once.</summary>
        private void PrintBand(XmlElement band)
        {
            // Only the DataSource attribute of a data band is read, so rows print in the table's
            // own order with every row included; FastReport also applies the band's Filter and
            // Sort settings.
            DataTable table = band.Name == "DataBand" ? TableFor(band.GetAttribute("DataSource")) : null;
            if (table == null)
            {
                PrintObjects(band);
                foreach (XmlElement child in ChildBands(band)) PrintBand(child);
                return;
            }
            foreach (XmlElement child in ChildBands(band))
                if (child.Name == "DataHeaderBand") PrintBand(child);
            foreach (DataRow row in table.Rows)
            {
                _CurrentRows[table] = row;
                PrintObjects(band);
                foreach (XmlElement child in ChildBands(band))
                    if (child.Name != "DataHeaderBand" && child.Name != "DataFooterBand") PrintBand(child);
            }
            _CurrentRows.Remove(table);
            foreach (XmlElement child in ChildBands(band))
                if (child.Name == "DataFooterBand") PrintBand(child);
        }

        private void PrintObjects(XmlElement band)
        {
            float height = Number(band, "Height", 0);
            if (_Y + height > _Bottom && _Y > _Top && band != _PageHeader && band != _PageFooter)
            {
                EndPage();
                NewPage(_PageElement, _Page.PaperSize.Width, _Page.PaperSize.Height, true);
            }
            foreach (XmlNode node in band.ChildNodes)
            {
                ReportObject template;
                if (!(node is XmlElement) || !_Objects.TryGetValue((XmlElement)node, out template)) continue;
                RectangleF bounds = new RectangleF(_Left + template.Bounds.X, _Y + template.Bounds.Y, template.Bounds.Width, template.Bounds.Height);
                TextObject text = template as TextObject;
                if (text != null)
                {
                    _Page.Objects.Add(new TextObject { Name = text.Name, Bounds = bounds, Text = Fill(text.Text), Font = text.Font, HorzAlign = text.HorzAlign, VertAlign = text.VertAlign });
                    continue;
                }
                PictureObject picture = (PictureObject)template;
                Image image = picture.Image;
                if (image == null && picture.ImageLocation != "" && File.Exists(picture.ImageLocation))
                    image = Image.FromFile(picture.ImageLocation);
                _Page.Objects.Add(new PictureObject { Name = picture.Name, Bounds = bounds, Image = image, ImageLocation = picture.ImageLocation });
            }
            _Y += height;
        }

        /// <summary>The registered table of a data source name, either its own name or the name the layout's data dictionary refers it to.</summary>
        private DataTable TableFor(string name)
        {
            DataTable table;
            if (_Data.TryGetValue(name, out table)) return table;
            foreach (XmlElement e in _Layout.GetElementsByTagName("*"))
            {
                string reference = e.GetAttribute("ReferenceName");
                if (e.GetAttribute("Name") == name && reference != "")
                    if (_Data.TryGetValue(reference, out table) || _Data.TryGetValue(reference.Substring(reference.LastIndexOf('.') + 1), out table)) return table;
            }
            return null;
        }

        /// <summary>Replaces [Parameter] and [Table.Field] in a text; other bracketed text stays.</summary>
        private string Fill(string text)
        {
            // Each bracketed text is only looked up as a parameter name or as Table.Field, and
            // anything else stays as written; FastReport instead compiles and evaluates the
            // bracketed text as an expression, where an unknown name is an error rather than
            // literal text.
            return Regex.Replace(text, @"\[([^\[\]]+)\]", m =>
            {
                string name = m.Groups[1].Value.Trim();
                Parameter parameter = Parameters.FindByName(name);
                if (parameter != null) return Format(parameter.Value);
                int dot = name.IndexOf('.');
                DataTable table = dot > 0 ? TableFor(name.Substring(0, dot)) : null;
                string field = dot > 0 ? name.Substring(dot + 1) : "";
                if (table == null || !table.Columns.Contains(field)) return m.Value;
                DataRow row;
                if (!_CurrentRows.TryGetValue(table, out row)) row = table.Rows.Count > 0 ? table.Rows[0] : null;
                return row == null ? "" : Format(row[field]);
            });
        }

        private static string Format(object value)
        {
            if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToShortDateString();
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        #endregion
    }
}
