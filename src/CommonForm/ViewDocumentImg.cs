/*
 * Shows one document image in a scrolling panel, taken either from a given file path or from a
 * list of entries walked through by an index. LoadImage picks the file: FileName if set, otherwise
 * a database lookup by the id parsed from the current entry. It then loads the file into Img_Full,
 * updates the buttons and re-applies the current layout mode. SetImageFormat places Img_Full
 * inside Pan_Image in one of three ways: fit the panel, fit its width, or scale by a zoom
 * percentage. Mouse wheel and drag move the panel's scroll offsets, and printing goes through a
 * report preview when its template files exist, else through a print document.
 */
using System.Collections.Specialized;
using AppLib;
using CommonLib;
using DataBaseLib;
using ReportLib;
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using GfxLib;
using Application = System.Windows.Forms.Application;

namespace CommonForm
{
    public partial class ViewDocumentImg : Form
    {
        /// <summary>
        /// When non-empty, this path overrides the entry lookup in LoadImage, and the title is then
        /// not replaced from the entries.
        /// </summary>
        public string FileName;
        /// <summary>
        /// Position in DataDoc; -1 means no entry, and GetId returns -1 for any value outside the
        /// list.
        /// </summary>
        public int Index = -1;
        /// <summary>
        /// Entries read by DataString: GetId gives the image id and GetValue(entry, 1) gives the
        /// title. An empty list hides the navigation buttons when the form loads.
        /// </summary>
        public StringCollection DataDoc = new StringCollection();
        public string Title;
        /// <summary>
        /// Path actually loaded by LoadImage; Btn_Save_Click copies this file.
        /// </summary>
        string DataImgFileName;
        /// <summary>
        /// Drag state: MouseDown records the cursor and scroll offsets as the origin, MouseMove
        /// scrolls relative to them until MouseUp.
        /// </summary>
        bool IsMouseDown = false;
        Point MouseCursorPosition = new Point(0, 0);
        Point ScrollBarPosition = new Point(0, 0);
        /// <summary>
        /// Percentage used only in Large mode. It moves in steps of 25 below 100 and in steps of
        /// 100 from 100 up.
        /// </summary>
        float Zoom = 100.0f;
        public enum TImageFormat { Mini, Medium, Large }
        /// <summary>
        /// Current layout mode, re-applied after every load, rotation and zoom change.
        /// </summary>
        TImageFormat ImgFormat = TImageFormat.Mini;
        //*************************
        // Gestion de l'affichage
        //*************************
        public ViewDocumentImg()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.MouseWheel += new MouseEventHandler(PrintPreview_MouseWheel);
            // If no image is loaded yet, this only resets the scroll offsets and the button
            // states.
            SetImageFormat(TImageFormat.Mini);
        }

        private void ViewDocumentImg_Load(object sender, EventArgs e)
        {
            // The ".jpg" suffix is added to the label only; Title itself is used bare for saving
            // and printing.
            this.ToolStrip_Label_Title.Text = this.Title + ".jpg";

            // With no entries there is nothing to walk through, so the buttons and their separator
            // are hidden.
            if (DataDoc.Count == 0)
            {
                Btn_First.Visible = false;
                Btn_Prior.Visible = false;
                Btn_Next.Visible = false;
                Btn_Last.Visible = false;
                Pan_Sep2.Visible = false;
            }

            LoadImage();
        }

        /// <summary>
        /// Zoom buttons work only in Large mode. First/Prior need Index &gt; 0, and Next/Last need
        /// Index &lt; Count - 1. Example: Count 3 with Index 2 disables Next and Last; Count 0 with
        /// Index -1 disables all four.
        /// </summary>
        void ControlsState()
        {
            if (ImgFormat == TImageFormat.Large)
            {
                Btn_Zoom_Moins.Enabled = true;
                Btn_Zoom_Plus.Enabled = true;
            }
            else
            {
                Btn_Zoom_Moins.Enabled = false;
                Btn_Zoom_Plus.Enabled = false;
            }

            if (Index > 0)
            {
                Btn_First.Enabled = true;
                Btn_Prior.Enabled = true;
            }
            else
            {
                Btn_First.Enabled = false;
                Btn_Prior.Enabled = false;
            }

            if (Index < DataDoc.Count - 1)
            {
                Btn_Last.Enabled = true;
                Btn_Next.Enabled = true;
            }
            else
            {
                Btn_Last.Enabled = false;
                Btn_Next.Enabled = false;
            }
        }

        int GetId()
        {
            int id = -1;
            // The range check keeps DataDoc from being indexed at -1 or past its end.
            if (Index > -1 && Index < DataDoc.Count) id = DataString.GetId(DataDoc[Index]);
            return id;
        }

        void LoadImage()
        {
            // An explicit FileName wins; otherwise the path comes from the image id of the current
            // entry, under the "Doc" category.
            if (!String.IsNullOrEmpty(FileName)) DataImgFileName = FileName;
            else DataImgFileName = DBImage.GetImageFileName(GetId(), "Doc");
            // The title follows the entry shown, for the label, the save name and the print title.
            if (String.IsNullOrEmpty(FileName) && GetId() != -1)
            {
                Title = DataString.GetValue(DataDoc[Index], 1);
                this.ToolStrip_Label_Title.Text = this.Title + ".jpg";
            }
            // When the file is missing, the image is cleared and the form closed. The code below
            // still runs, and SetImageFormat skips its layout because the image is null.
            if (File.Exists(DataImgFileName))
            {
                // Mono: GDI+ opens the file natively, where backslashes are no separators.
                Img_Full.Load(DataImgFileName.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
            else
            {
                Img_Full.Image = null;
                MessageBox.Show("Le fichier '" + DataImgFileName + "' a sans doute été supprimé manuellement et n'est plus accessible.", "IMPOSSIBLE DE VISUALISER L''IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            // A newly loaded image starts at the top-left of the panel.
            Pan_Image.VerticalScroll.Value = 0;
            Pan_Image.HorizontalScroll.Value = 0;
            ControlsState();
            SetImageFormat(ImgFormat);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Special characters in the title are replaced before it is offered as the default
            // save name. An empty result from the dialog skips the copy.
            String LocSaveFileName = CommonLib.Strings.SpecCharReplaceByUnderScore(Title);
            LocSaveFileName = CommonLib.Dialog.SaveImage(LocSaveFileName);
            // The file on disk is copied as it is, so rotations made in the viewer are not part of
            // the saved file.
            if (LocSaveFileName != "") File.Copy(DataImgFileName, LocSaveFileName, true);
        }

        /// <summary>
        /// Picks the landscape template when the image is wider than tall; square and tall images
        /// use portrait. The report name, a Title parameter and the product info are written into a
        /// data exchange and serialized to XML. The XML and the image then go to the report
        /// preview.
        /// </summary>
        public static void PrintImage(Image _Image, string _Name)
        {
            string ReportName = _Name;
            string PrinterReportName = "Image_portrait";
            if (_Image.Width > _Image.Height) PrinterReportName = "Image_landscape";

            MemoryDataExchange MemoryDataExchange = new MemoryDataExchange();
            MemoryDataExchange.AddReport(PrinterReportName);
            MemoryDataExchange.AddInReport(PrinterReportName, "ReportName", ReportName, "");
            MemoryDataExchange.AddInReport(PrinterReportName, "Parameter", "Title", ReportName);
            MemoryDataExchange.AddInReport(PrinterReportName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

            // The XML text is taken before Dispose, because it is still needed for the preview.
            string XmlStringData = MemoryDataExchange.XmlToString();
            MemoryDataExchange.Dispose();

            FastReportCtrl.ShowPreview(PrinterReportName, XmlStringData, _Image);
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // The report path is used only when both the .xml and the .frx file exist for both
            // orientations; otherwise printing falls back to Prt_Image.
            if (File.Exists(AppLib.Path.ReportsResources() + "Image_landscape.xml") && File.Exists(AppLib.Path.ReportsResources() + "Image_landscape.frx") &&
                File.Exists(AppLib.Path.ReportsResources() + "Image_portrait.xml") && File.Exists(AppLib.Path.ReportsResources() + "Image_portrait.frx"))
            {
                // Copies the image as currently shown, rotations included, and re-encodes it as
                // JPEG in memory. The stream stays open because GDI+ requires it for the lifetime
                // of an image made by Image.FromStream.
                Bitmap MemBitmap = new Bitmap(Img_Full.Image);
                System.IO.MemoryStream MemoryStream = new System.IO.MemoryStream();
                MemBitmap.Save(MemoryStream, ImageFormat.Jpeg);
                MemBitmap.Dispose();
                PrintImage(Image.FromStream(MemoryStream), Title);
            }
            else
            {
                // The fallback print document draws the page through Prt_Image_PrintPage below.
                Prt_Image.DocumentName = Title;
                Prt_Image.Print();
            }
        }

        private void Prt_Image_PrintPage(object sender, PrintPageEventArgs e)
        {
            Images.Print(e, Img_Full.Image);
        }

        private void Btn_First_Click(object sender, EventArgs e)
        {
            Index = 0;
            LoadImage();
        }

        private void Btn_Prior_Click(object sender, EventArgs e)
        {
            // The guard keeps Index at 0 or above. LoadImage reloads even when Index did not
            // change.
            if (Index - 1 > -1) Index--;
            LoadImage();
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            if (Index + 1 < DataDoc.Count) Index++;
            LoadImage();
        }

        private void Btn_Last_Click(object sender, EventArgs e)
        {
            // With an empty DataDoc this sets Index to -1, which GetId treats as no entry.
            Index = DataDoc.Count - 1;
            LoadImage();
        }

        #region Methods

        /// <summary>
        /// Each wheel notch moves the vertical offset by 50, clamped to 0..Maximum. Example: at
        /// offset 30, scrolling up gives 0 rather than -20.
        /// </summary>
        private void PrintPreview_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scroll down?
            if (e.Delta < 0)
            {
                Pan_Image.VerticalScroll.Value = Math.Min(Pan_Image.VerticalScroll.Value + 50, Pan_Image.VerticalScroll.Maximum);
            }
            else
            {
                // Make sure not to undershoot the minimum value for the scrollbar.
                if ((Pan_Image.VerticalScroll.Value - 50) > 0)
                    Pan_Image.VerticalScroll.Value = (Pan_Image.VerticalScroll.Value - 50);
                else
                    Pan_Image.VerticalScroll.Value = 0;
            }
        }

        private void Img_Full_MouseDown(object sender, MouseEventArgs e)
        {
            Img_Full.Cursor = Cursors.NoMove2D;
            IsMouseDown = true;
            // Screen coordinates are stored, so the origin stays valid while the picture box
            // itself moves under the cursor.
            MouseCursorPosition = Control.MousePosition;
            ScrollBarPosition.X = Pan_Image.HorizontalScroll.Value;
            ScrollBarPosition.Y = Pan_Image.VerticalScroll.Value;
        }

        private void Img_Full_MouseUp(object sender, MouseEventArgs e)
        {
            Img_Full.Cursor = Cursors.Cross;
            IsMouseDown = false;
        }

        private void Img_Full_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // New offset = start offset minus cursor travel, so the image follows the cursor.
                // Example: dragging 40 px right from offset 100 gives 60.
                int NewPosition = ScrollBarPosition.X - (Control.MousePosition.X - MouseCursorPosition.X);
                // Values outside 0..Maximum are clamped to the nearest bound rather than applied.
                if (NewPosition >= 0 && NewPosition <= Pan_Image.HorizontalScroll.Maximum)
                {
                    Pan_Image.HorizontalScroll.Value = NewPosition;
                }
                else
                {
                    if (NewPosition < 0)
                        Pan_Image.HorizontalScroll.Value = 0;
                    if (NewPosition > Pan_Image.HorizontalScroll.Maximum)
                        Pan_Image.HorizontalScroll.Value = Pan_Image.HorizontalScroll.Maximum;
                }

                NewPosition = ScrollBarPosition.Y - (Control.MousePosition.Y - MouseCursorPosition.Y);
                if (NewPosition >= 0 && NewPosition <= Pan_Image.VerticalScroll.Maximum)
                {
                    Pan_Image.VerticalScroll.Value = NewPosition;
                }
                else
                {
                    if (NewPosition < 0)
                        Pan_Image.VerticalScroll.Value = 0;
                    if (NewPosition > Pan_Image.VerticalScroll.Maximum)
                        Pan_Image.VerticalScroll.Value = Pan_Image.VerticalScroll.Maximum;
                }
            }
        }

        #endregion

        //*********************************
        // Gestion du affichage de l'image
        //*********************************
        public void SetImageFormat(TImageFormat AImageFormat)
        {
            // Scroll offsets are reset first so that placement is computed from the top-left.
            Pan_Image.VerticalScroll.Value = 0;
            Pan_Image.HorizontalScroll.Value = 0;

            // Without an image only the button states are refreshed.
            if (Img_Full.Image != null)
            {
                switch (AImageFormat)
                {
                    case TImageFormat.Mini:
                        {
                            // Both sides larger than the panel: let Zoom mode fit the whole image.
                            // Neither larger: show it at its own size, centred. Mixed cases fall
                            // through to the manual fit below.
                            if (Img_Full.Image.Width > Pan_Image.Width && Img_Full.Image.Height > Pan_Image.Height)
                            {
                                Img_Full.Dock = DockStyle.Fill;
                                Img_Full.SizeMode = PictureBoxSizeMode.Zoom;
                            }
                            else if (Img_Full.Image.Width <= Pan_Image.Width && Img_Full.Image.Height <= Pan_Image.Height)
                            {
                                Img_Full.Dock = DockStyle.Fill;
                                Img_Full.SizeMode = PictureBoxSizeMode.CenterImage;
                            }

                            else
                            {
                                // Only one side exceeds the panel: that side is fitted and the
                                // other scaled to keep the aspect ratio, then the box is centred.
                                // Example: a 1000x300 image in a 500x400 panel gives 500x150 at X
                                // 0, Y 125.
                                Rectangle Rectangle = new Rectangle(0, 0, 0, 0);
                                if (Img_Full.Image.Width > Pan_Image.Width)
                                {
                                    Rectangle.Width = Pan_Image.Width;
                                    Rectangle.Height = Convert.ToInt32((float)Img_Full.Image.Height * (float)Pan_Image.Width / (float)Img_Full.Image.Width);
                                }
                                else if (Img_Full.Image.Height > Pan_Image.Height)
                                {
                                    Rectangle.Height = Pan_Image.Height;
                                    Rectangle.Width = Convert.ToInt32((float)Img_Full.Image.Width * (float)Pan_Image.Height / (float)Img_Full.Image.Height);
                                }
                                Rectangle.X = (Pan_Image.Width - Rectangle.Width) / 2;
                                Rectangle.Y = (Pan_Image.Height - Rectangle.Height) / 2;
                                Img_Full.Dock = DockStyle.None;
                                Img_Full.SizeMode = PictureBoxSizeMode.StretchImage;
                                Img_Full.Left = Rectangle.Left;
                                Img_Full.Top = Rectangle.Top;
                                Img_Full.Width = Rectangle.Width;
                                Img_Full.Height = Rectangle.Height;
                            }
                            break;
                        }
                    case TImageFormat.Medium:
                        {
                            // Medium mode: an image wider than the panel is docked to the top and
                            // fills its width; otherwise it is shown at its own size, centred
                            // horizontally.
                            if (Img_Full.Image.Width > Pan_Image.Width)
                            {
                                Img_Full.Dock = DockStyle.Top;
                                // Pending messages are processed so that the docked width can be
                                // read when the height is computed.
                                Application.DoEvents();
                                // Height follows the aspect ratio of the image. Example: docked
                                // width 800 with a 1600x1200 image gives 600.
                                Img_Full.Height = (int)(Img_Full.Width * (float)Img_Full.Image.Height / (float)Img_Full.Image.Width);
                                Img_Full.SizeMode = PictureBoxSizeMode.Zoom;
                                Img_Full.Left = 0;
                                Img_Full.Top = 0;
                            }
                            else
                            {
                                Img_Full.Dock = DockStyle.None;
                                Img_Full.SizeMode = PictureBoxSizeMode.StretchImage;
                                Img_Full.Width = Img_Full.Image.Width;
                                Img_Full.Left = (Pan_Image.Width - Img_Full.Width) / 2;
                                Img_Full.Top = 0;
                                Img_Full.Height = Img_Full.Image.Height;
                            }
                            break;
                        }
                    case TImageFormat.Large:
                        {
                            // Large mode scales the image by Zoom and places it at the origin, so
                            // the panel scrolls over any overflow. Example: 150% of 400x300 gives
                            // 600x450.
                            Img_Full.Dock = DockStyle.None;
                            Application.DoEvents();
                            Img_Full.SizeMode = PictureBoxSizeMode.StretchImage;
                            Img_Full.Width = (int)(Img_Full.Image.Width * (Zoom / 100));
                            Img_Full.Height = (int)(Img_Full.Image.Height * (Zoom / 100));
                            Img_Full.Left = 0;
                            Img_Full.Top = 0;
                            break;
                        }
                }
            }

            ControlsState();
        }

        //*************************
        // Gestion des boutons
        //*************************
        private void Btn_Format_Mini_Click(object sender, EventArgs e)
        {
            // The mode is stored before it is applied, so later loads and rotations keep it.
            ImgFormat = TImageFormat.Mini;
            SetImageFormat(ImgFormat);
        }

        private void Btn_Format_Medium_Click(object sender, EventArgs e)
        {
            ImgFormat = TImageFormat.Medium;
            SetImageFormat(ImgFormat);
        }

        private void Btn_Format_Wide_Click(object sender, EventArgs e)
        {
            ImgFormat = TImageFormat.Large;
            SetImageFormat(ImgFormat);
        }

        private void Btn_Rotate_Left_Click(object sender, EventArgs e)
        {
            // RotateFlip changes the loaded image in place. Width and height swap, so the layout
            // is computed again.
            Img_Full.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            Img_Full.Refresh();
            SetImageFormat(ImgFormat);
        }

        private void Btn_Rotate_Right_Click(object sender, EventArgs e)
        {
            Img_Full.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            Img_Full.Refresh();
            SetImageFormat(ImgFormat);
        }

        private void Btn_Zoom_Moins_Click(object sender, EventArgs e)
        {
            // Steps down by 100 above 100, otherwise by 25, and stops at 25. Example: 300, 200,
            // 100, 75, 50, 25.
            if (Zoom > 25)
            {
                if (Zoom > 100) Zoom -= 100;
                else Zoom -= 25;
            }
            SetImageFormat(ImgFormat);
        }

        private void Btn_Zoom_Plus_Click(object sender, EventArgs e)
        {
            float OldZoom = Zoom;
            try
            {
                // Steps up by 25 below 100, otherwise by 100, and stops increasing once it reaches
                // 1000. Example: 75, 100, 200 and so on up to 1000.
                if (Zoom < 1000)
                {
                    if (Zoom >= 100) Zoom += 100;
                    else Zoom += 25;
                }
                SetImageFormat(ImgFormat);
            }
            catch (Exception Exp)
            {
                // Any exception thrown during the layout is reported; the zoom then goes back to
                // its previous value and the layout is done again.
                MessageBox.Show("Erreur: " + Exp.Message);
                // On failure the zoom returns to its previous value and the layout is redone.
                Zoom = OldZoom;
                SetImageFormat(ImgFormat);
            }
            finally { }
        }

        private void ContextMenu_Img_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }


    }
}
