// Stand-in for FastReport: the prepared pages of a report and the preview control that draws them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport.Utils;
using Microsoft.VisualBasic;

namespace FastReport.Preview
{
    public class PreparedPages
    {
        private readonly List<ReportPage> _Pages = new List<ReportPage>();
        private readonly Report _Report;

        internal PreparedPages(Report report)
        {
            _Report = report;
        }

        public int Count
        {
            get { return _Pages.Count; }
        }

        public ReportPage GetPage(int index)
        {
            return _Pages[index];
        }

        public void ModifyPage(int index, ReportPage page)
        {
            _Pages[index] = page;
            if (_Report.Preview != null) _Report.Preview.Invalidate();
        }

        internal void Add(ReportPage page)
        {
            _Pages.Add(page);
        }

        internal void Clear()
        {
            _Pages.Clear();
        }
    }

    /// <summary>Shows the prepared pages of a report one under the other.</summary>
    public class PreviewControl : UserControl
    {
        private Report _Report;
        private float _Zoom = 1f;
        private int _PageNo = 1;

        public PreviewControl()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public event EventHandler PageChanged;

        /// <summary>
        /// Buttons, ToolbarVisible, UIStyle, SaveInitialDirectory and FastScrolling are only
        /// stored. This control has no toolbar, and none of these settings changes its drawing or
        /// scrolling, whereas in FastReport they shape the preview's toolbar and behaviour.
        /// </summary>
        public PreviewButtons Buttons { get; set; }
        public bool ToolbarVisible { get; set; }
        public UIStyle UIStyle { get; set; }
        public string SaveInitialDirectory { get; set; }
        public bool FastScrolling { get; set; }
        public Point PageOffset { get; set; } = new Point(10, 10);
        public Color ActivePageBorderColor { get; set; } = Color.Gold;

        public Report Report
        {
            get { return _Report; }
            internal set
            {
                _Report = value;
                _PageNo = 1;
                UpdateScroll();
                OnPageChanged();
            }
        }

        public int PageCount
        {
            get { return _Report == null ? 0 : _Report.PreparedPages.Count; }
        }

        /// <summary>Current page, from 1.</summary>
        public int PageNo
        {
            get { return _PageNo; }
            set
            {
                _PageNo = Math.Max(1, Math.Min(value, PageCount));
                if (PageCount > 0) AutoScrollPosition = new Point(-AutoScrollPosition.X, (int)(PageTop(_PageNo - 1) - PageOffset.Y));
                Invalidate();
                OnPageChanged();
            }
        }

        public void First()
        {
            PageNo = 1;
        }

        public void Prior()
        {
            PageNo = _PageNo - 1;
        }

        public void Next()
        {
            PageNo = _PageNo + 1;
        }

        public void Last()
        {
            PageNo = PageCount;
        }

        /// <summary>Zooms so that the whole current page fits in the control.</summary>
        public void ZoomWholePage()
        {
            if (PageCount == 0)
            {
                Invalidate();
                return;
            }
            SizeF size = _Report.PreparedPages.GetPage(_PageNo - 1).PaperSize;
            _Zoom = Math.Max(0.05f, Math.Min((ClientSize.Width - 2f * PageOffset.X) / size.Width, (ClientSize.Height - 2f * PageOffset.Y) / size.Height));
            UpdateScroll();
            PageNo = _PageNo;
        }

        public void Print()
        {
            if (_Report == null) return;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.PrinterSettings = _Report.PrinterSettings ?? new PrinterSettings();
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _Report.PrinterSettings = dialog.PrinterSettings;
                    _Report.PrintPrepared(dialog.PrinterSettings);
                }
            }
        }

        public void PageSetup()
        {
            if (_Report == null) return;
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.PrinterSettings = _Report.PrinterSettings ?? new PrinterSettings();
                dialog.PageSettings = dialog.PrinterSettings.DefaultPageSettings;
                if (dialog.ShowDialog(this) == DialogResult.OK) _Report.PrinterSettings = dialog.PrinterSettings;
            }
        }

        /// <summary>Goes to the next page, after the current one, holding the text asked for.</summary>
        public void Find()
        {
            // Asks for the text through a Visual Basic input box and searches only TextObject
            // texts, while FastReport's preview opens its own search dialog.
            string text = Interaction.InputBox("Texte à rechercher :", "Rechercher", "");
            if (text == "") return;
            for (int i = 1; i <= PageCount; i++)
            {
                int index = (_PageNo - 1 + i) % PageCount;
                foreach (ReportObject o in _Report.PreparedPages.GetPage(index).Objects)
                {
                    if (o is TextObject && ((TextObject)o).Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        PageNo = index + 1;
                        return;
                    }
                }
            }
            MessageBox.Show("Texte introuvable : " + text, "Rechercher", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Sets the watermark text of every page.</summary>
        public void EditWatermark()
        {
            if (PageCount == 0) return;
            // A plain input box for the text replaces FastReport's watermark editor. An empty
            // answer or Cancel, which both give an empty string, leaves the pages unchanged.
            string text = Interaction.InputBox("Texte du filigrane :", "Filigrane", _Report.PreparedPages.GetPage(0).Watermark.Text);
            if (text == "") return;
            for (int i = 0; i < PageCount; i++)
            {
                ReportPage page = _Report.PreparedPages.GetPage(i);
                page.Watermark.Text = text;
                page.Watermark.Enabled = true;
                _Report.PreparedPages.ModifyPage(i, page);
            }
        }

        private float PageTop(int index)
        {
            float top = PageOffset.Y;
            for (int i = 0; i < index; i++) top += _Report.PreparedPages.GetPage(i).PaperSize.Height * _Zoom + PageOffset.Y;
            return top;
        }

        private void UpdateScroll()
        {
            float width = 0;
            for (int i = 0; i < PageCount; i++) width = Math.Max(width, _Report.PreparedPages.GetPage(i).PaperSize.Width * _Zoom);
            AutoScrollMinSize = new Size((int)width + 2 * PageOffset.X, (int)PageTop(PageCount));
            Invalidate();
        }

        private void OnPageChanged()
        {
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        /// <summary>Makes the page at the top of the view the current page.</summary>
        private void FollowScroll()
        {
            int page = 1;
            while (page < PageCount && PageTop(page) <= -AutoScrollPosition.Y + PageOffset.Y) page++;
            if (PageCount == 0 || page == _PageNo) return;
            _PageNo = page;
            Invalidate();
            OnPageChanged();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            FollowScroll();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            FollowScroll();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < PageCount; i++)
            {
                ReportPage page = _Report.PreparedPages.GetPage(i);
                SizeF size = new SizeF(page.PaperSize.Width * _Zoom, page.PaperSize.Height * _Zoom);
                float x = Math.Max(PageOffset.X, (ClientSize.Width - size.Width) / 2) + AutoScrollPosition.X;
                float y = PageTop(i) + AutoScrollPosition.Y;
                if (y > ClientSize.Height || y + size.Height < 0) continue;
                Graphics g = e.Graphics;
                System.Drawing.Drawing2D.GraphicsState state = g.Save();
                g.TranslateTransform(x, y);
                g.ScaleTransform(_Zoom, _Zoom);
                page.Draw(g);
                g.Restore(state);
                using (Pen pen = new Pen(i == _PageNo - 1 ? ActivePageBorderColor : Color.Gray))
                    g.DrawRectangle(pen, x, y, size.Width, size.Height);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
