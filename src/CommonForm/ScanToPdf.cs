/*
 * Shows a modal dialog that gathers pages from a TWAIN scanner or from image files and, on OK,
 * merges them into one PDF. Each page is downsized, JPEG-encoded into its own temp file and
 * recorded in ImagesList, while the viewer shows a 250-pixel thumbnail of it. Deletes and drag
 * reorders update both lists by index, so their orders must stay the same. Scanning starts on
 * Load, and after each finished batch the user may chain another scan. Closing by any route shuts
 * the TWAIN manager and deletes the temp JPEGs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using Saraff.Twain;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

using Microsoft.Win32;

using GfxLib;
using ScannerLib;
using CommonLib;
using PdfLib;

using System.Drawing.Drawing2D;
using static ScannerLib.Config;
using MiscCtrl;
using GlassCtrl;
using Ctrls;

namespace CommonForm
{
    public class ScanToPdf : Form
    {
        /// <summary>
        /// Set to false when the data source manager cannot be opened or the configured source is
        /// not found; nothing in this class reads it.
        /// </summary>
        public bool CanShow = true;
        public string PdfFileName;
        public string DocumentTitle;
        public bool ShowTitle;

        // source d'images
        public PdfLib.Images.JpgFile.List ImagesList = new PdfLib.Images.JpgFile.List();

        /// <summary>
        /// Fixed output path of the PDF written by Btn_Ok_Click, so every OK overwrites the same
        /// file in the temp folder.
        /// </summary>
        String TempFileName = Path.GetTempPath() + "ScanTemp.pdf";

        /// <summary>
        /// Copied from PdfFileName on Load, or replaced by the path picked in Btn_Open_Click;
        /// TwainCtrl_AcquireCompleted deletes whatever file it names before adding scanned pages.
        /// </summary>
        string FileName = "";

        /// <summary>
        /// Set to true after a scan batch or an opened image is added; this class never resets it.
        /// </summary>
        public bool ImgChanged = false;

        public ScanToPdf()
        {
            InitializeComponent();
            try
            {
                // A failure here only warns and clears CanShow; the source lookup below still
                // runs.
                SaraffTwainCtrl.OpenDSM();
            }
            catch (System.Exception MyEx)
            {
                MessageBox.Show("Le dispositif de numérisation sélectionné n'est pas disponible.\r\n\r\nMessage:" + MyEx.Message, "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CanShow = false;
            }
            
            // Stays -1 unless a source's product name equals the configured name exactly; the
            // first match wins.
            int DeviceFoundId = -1;
            if(SaraffTwainCtrl.SourcesCount>0)
            {
                for(int i=0;i<SaraffTwainCtrl.SourcesCount;i++)
                    if (SaraffTwainCtrl.GetSourceProductName(i) == AppScannerSettings.TwainSourceName)
                    {
                        DeviceFoundId = i;
                        break;
                    }
            }

            if (DeviceFoundId != -1)
            {
                SaraffTwainCtrl.SourceIndex = DeviceFoundId;
                SaraffTwainCtrl.ShowUI = AppScannerSettings.ShowTwainUI;
            }
            else
            {
                MessageBox.Show("La source du scanner est introuvable.", "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Opens the scanner settings dialog so the user can pick another source.
                Dialog.ScannerConfig.Show();
                CanShow = false;
                return;
            }
        }

        #region Main EVENTS
        private void ScanToPdf_Load(object sender, EventArgs e)
        {
            FileName = PdfFileName;
            // ajuster la taille de la page
            if(!ShowTitle)
            {
                // Removes the space kept for the title when ShowTitle is false.
                this.Height -= 45;
            }
            ControlsState();
            // Acquisition begins as soon as the form loads, without a click.
            AcquireImage();
        }

        private void ScanToPdf_Activated(object sender, EventArgs e)
        {

        }
        #endregion

        #region EVENTS Form

        private void ControlsState()
        {

        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The manager is closed before the component is disposed.
            SaraffTwainCtrl.CloseDSM();
            SaraffTwainCtrl.Dispose();

            // erase the image pdf temp
            ImagesList.DeleteFiles();
            ImagesList.Clear();

        }

        #endregion

        #region EVENTS Button
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // pas de retour rien n'a été créé
            DialogResult = DialogResult.Cancel;
        }
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string pdfFileName = TempFileName;

            // convert to pdf the image
            PdfLib.Images.ToPdf(ImagesList, pdfFileName);

            DialogResult = DialogResult.OK;
        }
        private void Btn_Scan_Click(object sender, EventArgs e)
        {
            AcquireImage();
        }
        #endregion

        #region TWAIN Stuff
        private void AddImage(Image _Image)
        {
            // on doit copier l'image dans un fichier
            // priorité aux fichier temporaires
            string resFilePath = Path.GetTempPath() + CommonLib.Strings.SpecCharReplaceByUnderScore(Guid.NewGuid().ToString()) + ".jpg";

            // taille image
            int w = _Image.Width;
            int h = _Image.Height;

            // The longest side is scaled down to MaxWidth while the aspect ratio is kept; smaller
            // images keep their size. Example with MaxWidth 1000 and a 2000x1500 scan: w > h, so h
            // = 1000*1500/2000 = 750 and w = 1000.
            int ResizeTo = AppScannerSettings.MaxWidth;

            if (w > ResizeTo || h > ResizeTo)
            {
                if (w > h)
                {
                    h = Convert.ToInt32(((float)ResizeTo) * ((float)h) / w);
                    w = ResizeTo;
                }
                else if (h > w)
                {
                    w = Convert.ToInt32(((float)ResizeTo) * ((float)w) / h);
                    h = ResizeTo;
                }
                else
                {
                    w = ResizeTo;
                    h = ResizeTo;
                }
            }

            // parametres compresssion  jpg
            ImageCodecInfo encoderInfo = PdfLib.Images.GetEncoder(ImageFormat.Jpeg);
            EncoderParameters encoderParameters = new EncoderParameters(1);
            // The configured quality is capped at 80, so a setting of 90 encodes at 80 and a
            // setting of 60 stays 60.
            encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)((AppScannerSettings.JpegQuality < 80) ? AppScannerSettings.JpegQuality : 80));

            // save as
            using (Bitmap resampled = new Bitmap(_Image, new Size(w, h)))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    resampled.Save(ms, encoderInfo, encoderParameters);
                    // The bytes are read back while the stream is still open, since an image
                    // loaded from a stream needs that stream.
                    Image.FromStream(ms).Save(resFilePath);

                    // dispose ms
                    ms.Close();
                }
            }

            // dispose parameters
            encoderParameters.Dispose();

            if (File.Exists(resFilePath) == true)
            {
                // The viewer item takes the Id of the list entry just added, which links each
                // thumbnail to its file. The thumbnail comes from the full-size source image,
                // scaled to 250 pixels adjusted for the screen scale factor.
                ImagesList.Add(resFilePath, new Size(w, h));
                ImagesListViewerCtrl.Add(ImagesList[ImagesList.Count - 1].Id, "", (Bitmap)GfxLib.Images.ResizeInRectangle(_Image, GfxLib.Screen.Scale.Factor.ToInt(250), GfxLib.Screen.Scale.Factor.ToInt(250)));
            }

            ImagesListViewerCtrl.Refresh();

        }

        private void AcquireImage()
        {
            try
            {
                // The scan button is re-enabled in AcquireCompleted, or here when acquisition fails.
                Btn_Scan.Enabled = false;

                // The scanned pages are not returned here; they arrive through
                // TwainCtrl_AcquireCompleted.
                SaraffTwainCtrl.Acquire();
            }
            catch (Saraff.Twain.TwainException ex)
            {
                MessageBox.Show(ex.Message, "Numérisation Impossible", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Btn_Scan.Enabled = true;
            }
            finally
            {
            }
            ControlsState();
        }

        private void TwainCtrl_AcquireCompleted(object sender, EventArgs e)
        {
            if (SaraffTwainCtrl.ImageCount > 0)
            {
                // clean temp file
                if (File.Exists(FileName)) File.Delete(FileName);

                // Every image from the finished acquisition is added in scanner order. When the
                // scanner returned no image, only the scan button is re-enabled.
                for (int i = 0; i < SaraffTwainCtrl.ImageCount; i++)
                {
                    AddImage(SaraffTwainCtrl.GetImage(i));
                }
                ImgChanged = true;
                ControlsState();

                // rendre le bouton actif
                Btn_Scan.Enabled = true;

                // A Yes starts a new acquisition, whose completion comes back to this handler, so
                // the user can chain batches until answering No.
                DialogResult dR = MessageBox.Show("Souhaitez-vous numériser un autre document ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if(dR==DialogResult.Yes)
                {
                    AcquireImage();
                }
            }
            else
            {
                Btn_Scan.Enabled = true;
            }
        }

        /// <summary>
        /// Holds whether the data source is open, as reported by the last state change.
        /// </summary>
        bool _isEnable = false;

        private void TwainCtrl_TwainStateChanged(object sender, Saraff.Twain.Twain32.TwainStateEventArgs e)
        {
            if ((e.TwainState & Twain32.TwainStateFlag.DSOpen) == 0 && _isEnable)
            {
                _isEnable = false;
            }
            // Whatever the branch above did, the field ends equal to whether the DSOpen bit is set
            // in the new state.
            _isEnable = (e.TwainState & Twain32.TwainStateFlag.DSOpen) != 0;
        }
        #endregion

        #region EVENTS Twain

        private void Timer_Start_Tick(object sender, EventArgs e)
        {
            // The timer turns itself off first, so it starts at most one acquisition per enabling.
            Timer_Start.Enabled = false;
            AcquireImage();
        }

        #endregion

        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // effacer
            if (ImagesListViewerCtrl.SelectedId != -1) // avec image
            {
                Menu_Delete.Enabled = true;
            }
            else // sans image
            {
                Menu_Delete.Enabled = false;
            }
        }

        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            if (ImagesListViewerCtrl.SelectedId != -1)
            {
                DialogResult dR = MessageBox.Show("Souhaitez-vous supprimer cette numérisation ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dR == DialogResult.Yes)
                {
                    // Removing the file entry by the viewer's index relies on both lists being in
                    // the same order; the entry is removed before the viewer item, so the page
                    // count is already lower when the title is refreshed.
                    int index = ImagesListViewerCtrl.SelectedIndex;
                    if (index >= 0 && index < ImagesList.Count)
                        ImagesList.RemoveAt(index);
                    ImagesListViewerCtrl.Delete(ImagesListViewerCtrl.SelectedId);
                }
            }
        }

        private void ImagesListViewerCtrl_DragDrop(object sender, ImagesListViewer.DragEventArgs e)
        {
            // Moves the item by inserting a copy and then removing the original, shifting both
            // indexes by one on the side of the move. With old 1 and new 3, the copy goes in at 4
            // and index 1 is removed, leaving the item at 3. With old 3 and new 1, the copy goes
            // in at 1 and the original, pushed to 4, is removed.
            ImagesListViewerCtrl.Items.Insert(e.NewItemIndex + (e.NewItemIndex > e.OldItemIndex ? 1 : 0), ImagesListViewerCtrl.Items[e.OldItemIndex]);
            ImagesListViewerCtrl.Items.RemoveAt(e.OldItemIndex + (e.NewItemIndex < e.OldItemIndex ? 1 : 0));
            ImagesListViewerCtrl.SelectedIndex = e.NewItemIndex;
            // Applies the same index shifts to ImagesList, so it keeps the viewer's order.
            ImagesList.InsertAt(e.NewItemIndex + (e.NewItemIndex > e.OldItemIndex ? 1 : 0), ImagesList[e.OldItemIndex].FileName, ImagesList[e.OldItemIndex].ImageSize);
            ImagesList.RemoveAt(e.OldItemIndex + (e.NewItemIndex < e.OldItemIndex ? 1 : 0));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int i = 0;
            // Adds at most the first five .jpg files in the top level of one fixed folder; the
            // designer keeps this button hidden.
            string[] lst = Directory.GetFiles("C:\\Users\\Utilisateur\\Pictures", "*.jpg", SearchOption.TopDirectoryOnly);
            if (lst != null)
                foreach (string fn in lst)
                {
                    if (i < 5) AddImage(Image.FromFile(fn));
                    i++;
                }
        }

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dg = new OpenFileDialog();
            dg.Title = "Selectionner un fichier";
            dg.CheckFileExists = true;
            dg.CheckPathExists = false;
            dg.Filter = "Fichiers image|*.bmp;*.jpg;*.png";
            dg.FilterIndex = 1;
            dg.RestoreDirectory = true;

            // If the dialog is cancelled, FileName keeps its earlier value and the checks below
            // run on that path.
            if (dg.ShowDialog() == DialogResult.OK) FileName = dg.FileName;
            if (File.Exists(FileName))
            {
                // controle extension
                if (Path.GetExtension(FileName).ToUpper().Replace(".", "") == "BMP" ||
                    Path.GetExtension(FileName).ToUpper().Replace(".", "") == "JPG" ||
                    Path.GetExtension(FileName).ToUpper().Replace(".", "") == "PNG")
                {
                    try
                    {
                        Bitmap tmp = new Bitmap(FileName);
                        AddImage(tmp);
                        // AddImage has already written its own JPEG copy, so the loaded bitmap can
                        // be released.
                        tmp.Dispose();
                        ImgChanged = true;
                        ControlsState();
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(this, Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
            }
        }

        private void ImagesListViewerCtrl_AfterAdd(object sender, EventArgs e)
        {
            // modifier le titre de la page
            UpdateTitle();
        }

        private void ImagesListViewerCtrl_AfterDelete(object sender, EventArgs e)
        {
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            // Shows the page count from ImagesList: no suffix for 0 pages, "(1 page)" for one, "(3
            // pages)" for three.
            Text = "Numériser en pdf" + (ImagesList.Count > 0 ? " (" + ImagesList.Count.ToString() + " page" + (ImagesList.Count > 1 ? "s" : "") + ")" : "");
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip ToolTip_Std;
        private Saraff.Twain.Twain32 SaraffTwainCtrl;
        private System.Windows.Forms.Timer Timer_Start;
        private System.Windows.Forms.ImageList ImageListCtrl;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private MiscCtrl.EmptyCtrl emptyCtrl1;
        private GlassCtrl.GlassBtn Btn_Ok;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private MiscCtrl.ImagesListViewer ImagesListViewerCtrl;
        private MiscCtrl.WebFlatBtn Btn_Scan;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Select;
        private System.Windows.Forms.ToolStripMenuItem Menu_Scan;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Show;
        private System.Windows.Forms.ToolStripMenuItem Menu_Print;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Email;
        private System.Windows.Forms.ToolStripMenuItem Menu_Email;
        private System.Windows.Forms.Button button1;
        internal MiscCtrl.ImageBtn Btn_Open;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires the TWAIN completion and state events and the viewer's
        /// add, delete and drag-drop events. It hides every context menu item except Delete, and
        /// also hides Btn_Open and button1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanToPdf));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.SaraffTwainCtrl = new Saraff.Twain.Twain32(this.components);
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.ImageListCtrl = new System.Windows.Forms.ImageList(this.components);
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep_Email = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesListViewerCtrl = new MiscCtrl.ImagesListViewer();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Open = new MiscCtrl.ImageBtn();
            this.button1 = new System.Windows.Forms.Button();
            this.Btn_Scan = new MiscCtrl.WebFlatBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.ContextMenu.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaraffTwainCtrl
            // 
            this.SaraffTwainCtrl.AppProductName = "";
            this.SaraffTwainCtrl.Country = Saraff.Twain.TwCountry.USA;
            this.SaraffTwainCtrl.Language = Saraff.Twain.TwLanguage.FRENCH;
            this.SaraffTwainCtrl.Parent = this;
            this.SaraffTwainCtrl.AcquireCompleted += new System.EventHandler(this.TwainCtrl_AcquireCompleted);
            this.SaraffTwainCtrl.TwainStateChanged += new System.EventHandler<Saraff.Twain.Twain32.TwainStateEventArgs>(this.TwainCtrl_TwainStateChanged);
            // 
            // Timer_Start
            // 
            this.Timer_Start.Interval = 1000;
            this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
            // 
            // ImageListCtrl
            // 
            this.ImageListCtrl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListCtrl.ImageStream")));
            this.ImageListCtrl.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageListCtrl.Images.SetKeyName(0, "1277063-inline.jpg");
            this.ImageListCtrl.Images.SetKeyName(1, "1277311-inline.jpg");
            this.ImageListCtrl.Images.SetKeyName(2, "11391714_10153101421979006_6055779062982860018_n.jpg");
            this.ImageListCtrl.Images.SetKeyName(3, "c4d42461fc7d227a22593e6174c4bacb_large.jpg");
            this.ImageListCtrl.Images.SetKeyName(4, "Cake-Batter-Pancakes.jpg");
            this.ImageListCtrl.Images.SetKeyName(5, "carte-5.gif");
            this.ImageListCtrl.Images.SetKeyName(6, "fde10sc02i01z.jpg");
            this.ImageListCtrl.Images.SetKeyName(7, "fond_categ_25.jpg");
            this.ImageListCtrl.Images.SetKeyName(8, "recipes-01-hsss431.jpg");
            this.ImageListCtrl.Images.SetKeyName(9, "help.jpg");
            this.ImageListCtrl.Images.SetKeyName(10, "la-carte-de-voeux-de-petitscanaillous_4661514.png");
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Select,
            this.Menu_Scan,
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.MenuStrip_Sep_Email,
            this.Menu_Email,
            this.Menu_Print,
            this.Menu_Show,
            this.MenuStrip_Img_Sep1,
            this.Menu_Save});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(170, 214);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Select
            // 
            this.Menu_Select.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Select.Image")));
            this.Menu_Select.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Select.Name = "Menu_Select";
            this.Menu_Select.Size = new System.Drawing.Size(169, 22);
            this.Menu_Select.Text = "&Sélectionner";
            this.Menu_Select.Visible = false;
            // 
            // Menu_Scan
            // 
            this.Menu_Scan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Scan.Image")));
            this.Menu_Scan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Scan.Name = "Menu_Scan";
            this.Menu_Scan.Size = new System.Drawing.Size(169, 22);
            this.Menu_Scan.Text = "&Numériser";
            this.Menu_Scan.Visible = false;
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(169, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Visible = false;
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(169, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Visible = false;
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(169, 22);
            this.Menu_Delete.Text = "S&upprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // MenuStrip_Sep_Email
            // 
            this.MenuStrip_Sep_Email.Name = "MenuStrip_Sep_Email";
            this.MenuStrip_Sep_Email.Size = new System.Drawing.Size(166, 6);
            this.MenuStrip_Sep_Email.Visible = false;
            // 
            // Menu_Email
            // 
            this.Menu_Email.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email.Image")));
            this.Menu_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Email.Name = "Menu_Email";
            this.Menu_Email.Size = new System.Drawing.Size(169, 22);
            this.Menu_Email.Text = "Envoyer par e&mail";
            this.Menu_Email.Visible = false;
            // 
            // Menu_Print
            // 
            this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
            this.Menu_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Print.Name = "Menu_Print";
            this.Menu_Print.Size = new System.Drawing.Size(169, 22);
            this.Menu_Print.Text = "&Impression";
            this.Menu_Print.Visible = false;
            // 
            // Menu_Show
            // 
            this.Menu_Show.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Show.Image")));
            this.Menu_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Show.Name = "Menu_Show";
            this.Menu_Show.Size = new System.Drawing.Size(169, 22);
            this.Menu_Show.Text = "&Visualiser";
            this.Menu_Show.Visible = false;
            // 
            // MenuStrip_Img_Sep1
            // 
            this.MenuStrip_Img_Sep1.Name = "MenuStrip_Img_Sep1";
            this.MenuStrip_Img_Sep1.Size = new System.Drawing.Size(166, 6);
            this.MenuStrip_Img_Sep1.Visible = false;
            // 
            // Menu_Save
            // 
            this.Menu_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save.Image")));
            this.Menu_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Save.Name = "Menu_Save";
            this.Menu_Save.Size = new System.Drawing.Size(169, 22);
            this.Menu_Save.Text = "&Enregistrer sous ...";
            this.Menu_Save.Visible = false;
            // 
            // ImagesListViewerCtrl
            // 
            this.ImagesListViewerCtrl.AllowDrop = true;
            this.ImagesListViewerCtrl.BackColor = System.Drawing.Color.White;
            this.ImagesListViewerCtrl.ColumnsSpacing = 0;
            this.ImagesListViewerCtrl.ContextMenuStrip = this.ContextMenu;
            this.ImagesListViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImagesListViewerCtrl.ImagesMargin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ImagesListViewerCtrl.ImagesSize = new System.Drawing.Size(250, 250);
            this.ImagesListViewerCtrl.Location = new System.Drawing.Point(0, 0);
            this.ImagesListViewerCtrl.MouseWheelStep = 20;
            this.ImagesListViewerCtrl.Name = "ImagesListViewerCtrl";
            this.ImagesListViewerCtrl.OverDrawColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ImagesListViewerCtrl.OverDrawEnabled = false;
            this.ImagesListViewerCtrl.OverDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
            this.ImagesListViewerCtrl.OverTextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.OverTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.OverTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.OverTextShadowDepth = 1;
            this.ImagesListViewerCtrl.RowsSpacing = 0;
            this.ImagesListViewerCtrl.SelectedDrawColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
            this.ImagesListViewerCtrl.SelectedDrawRect = new System.Drawing.Rectangle(0, 0, 270, 260);
            this.ImagesListViewerCtrl.SelectedId = -1;
            this.ImagesListViewerCtrl.SelectedIndex = -1;
            this.ImagesListViewerCtrl.SelectedText = "";
            this.ImagesListViewerCtrl.SelectedTextColor = System.Drawing.Color.SteelBlue;
            this.ImagesListViewerCtrl.SelectedTextFont = new System.Drawing.Font("Arial", 8F);
            this.ImagesListViewerCtrl.SelectedTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.SelectedTextShadowDepth = 0;
            this.ImagesListViewerCtrl.Shadow.BottomImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.BottomLeftImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomRightImage = null;
            this.ImagesListViewerCtrl.Shadow.BottomVisible = true;
            this.ImagesListViewerCtrl.Shadow.LeftBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.LeftTopImage = null;
            this.ImagesListViewerCtrl.Shadow.LeftVisible = false;
            this.ImagesListViewerCtrl.Shadow.RightBottomImage = null;
            this.ImagesListViewerCtrl.Shadow.RightImage = null;
            this.ImagesListViewerCtrl.Shadow.RightIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.RightTopImage = null;
            this.ImagesListViewerCtrl.Shadow.RightVisible = false;
            this.ImagesListViewerCtrl.Shadow.TopImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopImage")));
            this.ImagesListViewerCtrl.Shadow.TopIntensity = 0;
            this.ImagesListViewerCtrl.Shadow.TopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopLeftImage")));
            this.ImagesListViewerCtrl.Shadow.TopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("resource.TopRightImage")));
            this.ImagesListViewerCtrl.Shadow.TopVisible = true;
            this.ImagesListViewerCtrl.Size = new System.Drawing.Size(831, 520);
            this.ImagesListViewerCtrl.TabIndex = 243;
            this.ImagesListViewerCtrl.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ImagesListViewerCtrl.TextColor = System.Drawing.Color.Black;
            this.ImagesListViewerCtrl.TextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ImagesListViewerCtrl.TextLocation = new System.Drawing.Point(0, 0);
            this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ImagesListViewerCtrl.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.ImagesListViewerCtrl.TextShadowDepth = 0;
            this.ImagesListViewerCtrl.TextSize = new System.Drawing.Size(270, 50);
            this.ImagesListViewerCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ImagesListViewerCtrl.AfterAdd += new System.EventHandler(this.ImagesListViewerCtrl_AfterAdd);
            this.ImagesListViewerCtrl.AfterDelete += new System.EventHandler(this.ImagesListViewerCtrl_AfterDelete);
            this.ImagesListViewerCtrl.DragDrop += new MiscCtrl.ImagesListViewer.DragEventHandler(this.ImagesListViewerCtrl_DragDrop);
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Open);
            this.Pan_BottomDlg.Controls.Add(this.button1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Scan);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 520);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(831, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 198;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Open
            // 
            this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Open.BlinkImage = null;
            this.Btn_Open.Checked = false;
            this.Btn_Open.CheckedImage = null;
            this.Btn_Open.CheckedToolTip = "";
            this.Btn_Open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Open.DisableImageAlpha = -100;
            this.Btn_Open.EnabledLeaveTimer = false;
            this.Btn_Open.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Open.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Open.Image")));
            this.Btn_Open.ImageAlpha = -20;
            this.Btn_Open.ImageBlink = false;
            this.Btn_Open.ImageBlinkInterval = 700;
            this.Btn_Open.ImageGrey = false;
            this.Btn_Open.ImageGreyAlpha = -80;
            this.Btn_Open.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Open.ImageShadowAlpha = -150;
            this.Btn_Open.ImageShadowWidth = 1;
            this.Btn_Open.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Open.Location = new System.Drawing.Point(214, 5);
            this.Btn_Open.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.OverImage = null;
            this.Btn_Open.OverImageAlpha = 0;
            this.Btn_Open.OverImageGrey = false;
            this.Btn_Open.OverImageGreyAlpha = -80;
            this.Btn_Open.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Open.OverImageShadowAlpha = -150;
            this.Btn_Open.OverImageShadowWidth = 1;
            this.Btn_Open.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Open.PressImage = null;
            this.Btn_Open.PressImageAlpha = 0;
            this.Btn_Open.PressImageGrey = false;
            this.Btn_Open.PressImageGreyAlpha = -80;
            this.Btn_Open.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Open.PressImageShadowAlpha = -150;
            this.Btn_Open.PressImageShadowWidth = 0;
            this.Btn_Open.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Open.SecondImage = null;
            this.Btn_Open.SecondImageBlink = false;
            this.Btn_Open.SecondImageBlinkInterval = 700;
            this.Btn_Open.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Open.SecondImageVisible = true;
            this.Btn_Open.Size = new System.Drawing.Size(25, 22);
            this.Btn_Open.StretchImage = false;
            this.Btn_Open.TabIndex = 251;
            this.Btn_Open.TabStop = false;
            this.Btn_Open.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Open.TextBlink = false;
            this.Btn_Open.TextBlinkInterval = 700;
            this.Btn_Open.TextColor = System.Drawing.Color.Black;
            this.Btn_Open.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Open.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Open.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Open.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Open.TextShadowDepth = 1;
            this.Btn_Open.TextShape = true;
            this.Btn_Open.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Open.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Open.TextShapeShadowDepth = 1;
            this.Btn_Open.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Open, "Sélectionner un fichier\r\n(pdf ou image)");
            this.Btn_Open.UnCheckedToolTip = "";
            this.Btn_Open.Visible = false;
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(346, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 21);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Btn_Scan
            // 
            this.Btn_Scan.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Scan.BackColor = System.Drawing.Color.FromArgb(122, 183, 219);
            this.Btn_Scan.BlinkHideImage = true;
            this.Btn_Scan.BlinkImage = false;
            this.Btn_Scan.BlinkInterval = 700;
            this.Btn_Scan.BlinkText = false;
            this.Btn_Scan.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Scan.Borders.BottomVisible = false;
            this.Btn_Scan.Borders.BottomWidth = 1;
            this.Btn_Scan.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Scan.Borders.LeftVisible = false;
            this.Btn_Scan.Borders.LeftWidth = 1;
            this.Btn_Scan.Borders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Scan.Borders.RightVisible = false;
            this.Btn_Scan.Borders.RightWidth = 1;
            this.Btn_Scan.Borders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Scan.Borders.TopVisible = false;
            this.Btn_Scan.Borders.TopWidth = 1;
            this.Btn_Scan.ClickBackColor = System.Drawing.Color.FromArgb(92, 153, 189);
            this.Btn_Scan.ClickBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Scan.ClickBorders.BottomVisible = false;
            this.Btn_Scan.ClickBorders.BottomWidth = 1;
            this.Btn_Scan.ClickBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Scan.ClickBorders.LeftVisible = false;
            this.Btn_Scan.ClickBorders.LeftWidth = 1;
            this.Btn_Scan.ClickBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Scan.ClickBorders.RightVisible = false;
            this.Btn_Scan.ClickBorders.RightWidth = 1;
            this.Btn_Scan.ClickBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Scan.ClickBorders.TopVisible = false;
            this.Btn_Scan.ClickBorders.TopWidth = 1;
            this.Btn_Scan.ClickImage = null;
            this.Btn_Scan.ClickImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.ClickImageOpacity = 100;
            this.Btn_Scan.ClickImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.ClickTextColor = System.Drawing.Color.Black;
            this.Btn_Scan.ClickTextFont = null;
            this.Btn_Scan.ClickTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Scan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Scan.DisabledBackColor = System.Drawing.Color.Silver;
            this.Btn_Scan.DisabledImageGrayScale = -100;
            this.Btn_Scan.DisabledTextOpacity = 100;
            this.Btn_Scan.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.Btn_Scan.ForeColor = System.Drawing.Color.White;
            this.Btn_Scan.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Scan.Image")));
            this.Btn_Scan.Image2TextSpacing = 0;
            this.Btn_Scan.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.ImageOpacity = 100;
            this.Btn_Scan.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.Btn_Scan.Location = new System.Drawing.Point(0, 0);
            this.Btn_Scan.Name = "Btn_Scan";
            this.Btn_Scan.OverBackColor = System.Drawing.Color.FromArgb(102, 163, 199);
            this.Btn_Scan.OverBorders.BottomColor = System.Drawing.Color.Gray;
            this.Btn_Scan.OverBorders.BottomVisible = false;
            this.Btn_Scan.OverBorders.BottomWidth = 1;
            this.Btn_Scan.OverBorders.LeftColor = System.Drawing.Color.Gray;
            this.Btn_Scan.OverBorders.LeftVisible = false;
            this.Btn_Scan.OverBorders.LeftWidth = 1;
            this.Btn_Scan.OverBorders.RightColor = System.Drawing.Color.Gray;
            this.Btn_Scan.OverBorders.RightVisible = false;
            this.Btn_Scan.OverBorders.RightWidth = 1;
            this.Btn_Scan.OverBorders.TopColor = System.Drawing.Color.Gray;
            this.Btn_Scan.OverBorders.TopVisible = false;
            this.Btn_Scan.OverBorders.TopWidth = 1;
            this.Btn_Scan.OverImage = null;
            this.Btn_Scan.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.OverImageOpacity = 100;
            this.Btn_Scan.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.OverTextColor = System.Drawing.Color.Black;
            this.Btn_Scan.OverTextFont = null;
            this.Btn_Scan.OverTextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.Size = new System.Drawing.Size(165, 30);
            this.Btn_Scan.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Scan.TabIndex = 250;
            this.Btn_Scan.TabStop = false;
            this.Btn_Scan.Text = " Numériser";
            this.Btn_Scan.Text2 = "";
            this.Btn_Scan.Text2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Scan.Text2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.Btn_Scan.Text2Color = System.Drawing.Color.SteelBlue;
            this.Btn_Scan.Text2Font = new System.Drawing.Font("Arial", 10F);
            this.Btn_Scan.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Scan.Text2ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Scan.Text2ShadowDepth = 0;
            this.Btn_Scan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Scan.TextLocation = new System.Drawing.Point(0, 0);
            this.Btn_Scan.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Scan.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Scan.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Scan, "Cliquez pour\r\nchercher");
            this.Btn_Scan.Click += new System.EventHandler(this.Btn_Scan_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(639, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(725, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(735, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // ScanToPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(831, 550);
            this.Controls.Add(this.ImagesListViewerCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanToPdf";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Numériser en pdf";
            this.Activated += new System.EventHandler(this.ScanToPdf_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.ScanToPdf_Load);
            this.ContextMenu.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
