/*
 * Shows image files in a resizable, scrollable viewer and can step through a list of images
 * described by an XML string. On Load, the public fields are read and the XML is parsed into
 * ImagesDataSet, whose first table links Id, Index and Label. ImageIndex is the shared cursor:
 * navigation moves it, ShowLabel and LoadImage read it, and LoadImage resolves a file path and
 * shows the image. SetImageFormat sizes and places the PictureBox inside Pan_Image for the current
 * mode and Zoom, then ControlsState enables buttons from the mode and the position. Mouse drag and
 * wheel scroll the panel, Save copies the source file, and Print goes either through a report
 * preview or a plain PrintDocument.
 */
#region Using directives

using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;

using GfxLib;
using AppLib;
using CommonLib;
using ReportLib;
using DataBaseLib;
using Application = System.Windows.Forms.Application;
using GlassCtrl;
using MiscCtrl;
#endregion

namespace CommonForm
{
	public class ViewDocumentImg_ : System.Windows.Forms.Form
	{
		#region Variables
		/// <summary>
		/// Mini fits the image inside the panel, Medium fits only its width, and Large draws it at
		/// Zoom percent; only Large enables the zoom buttons.
		/// </summary>
		public enum TImageFormat {Mini, Medium, Large};
		/// <summary>
		/// -1 means no id was given; otherwise Load turns it into a row Index through IndexFromId,
		/// replacing any ImageIndex set by the caller.
		/// </summary>
		public int ImageId = -1;
		/// <summary>
		/// Matched against the "Index" column; Prior and Next keep it within 0 and row count - 1.
		/// </summary>
		public int ImageIndex = -1;
		/// <summary>
		/// When not empty, LoadImage always shows this path, so navigating changes the label but
		/// not the picture.
		/// </summary>
		public string ImageFileName;
		public string ImageLabel;
        /// <summary>
        /// Parsed into ImagesDataSet on Load; an empty string leaves the dataset without tables,
        /// which hides the navigation buttons.
        /// </summary>
        public string XmlDataString;
        /// <summary>
        /// Path last passed to LoadImage; Save copies from this file.
        /// </summary>
        private string DataImgFileName;
		
		/// <summary>
		/// Drag state: set on MouseDown, cleared on MouseUp, read by MouseMove.
		/// </summary>
		private bool IsMouseDown = false;
		/// <summary>
		/// Screen position of the cursor when the drag started.
		/// </summary>
		private Point MouseCursorPosition = new Point(0, 0);
		/// <summary>
		/// Scroll offsets of Pan_Image when the drag started; X is horizontal, Y vertical.
		/// </summary>
		private Point ScrollBarPosition = new Point(0, 0);
		/// <summary>
		/// Percentage applied in Large mode only; 100 means native pixel size.
		/// </summary>
		private float Zoom = 100;
		private TImageFormat ImgFormat = TImageFormat.Mini;
		private DataSet ImagesDataSet = new DataSet();
		#endregion
		#region Controls
		private System.Windows.Forms.StatusStrip ContextMenu_Img;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem ContextMenu_Img_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ContextMenu_Img_Print;
		private System.Windows.Forms.Panel Pan_Image;
		public System.Windows.Forms.PictureBox Img_Full;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Drawing.Printing.PrintDocument Prt_Image;
		private System.Windows.Forms.ToolStripStatusLabel ToolStrip_Label_Title;
		private MiscCtrl.ModPanel Pan_Btn;
		private MiscCtrl.ImageBtn Btn_Zoom_Plus;
		private MiscCtrl.ImageBtn Btn_Zoom_Moins;
		private GlassCtrl.GlassSeparator glassSeparator6;
		private MiscCtrl.ImageBtn Btn_Rotate_Right;
		private MiscCtrl.ImageBtn Btn_Rotate_Left;
		private GlassCtrl.GlassSeparator glassSeparator5;
		private MiscCtrl.ImageBtn Btn_Format_Wide;
		private MiscCtrl.ImageBtn Btn_Format_Medium;
		private MiscCtrl.ImageBtn Btn_Format_Mini;
		private GlassCtrl.GlassSeparator Pan_Sep2;
		private MiscCtrl.ImageBtn Btn_Last;
		private MiscCtrl.ImageBtn Btn_Next;
		private MiscCtrl.ImageBtn Btn_Prior;
		private MiscCtrl.ImageBtn Btn_First;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassSeparator Pan_Sep1;
		private MiscCtrl.ImageBtn Btn_Save;
		private GlassCtrl.GlassSeparator glassSeparator4;
		private MiscCtrl.ImageBtn Btn_Print;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Form
		/// <summary>
		///  Init du form et des variables
		/// </summary>
		public ViewDocumentImg_()
		{
			InitializeComponent();

			// Double buffering limits flicker while the PictureBox is resized and scrolled.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// The wheel is handled at form level and always scrolls Pan_Image vertically.
			this.MouseWheel += new MouseEventHandler(PrintPreview_MouseWheel);
			// No image is loaded yet, so this only resets scrolling and sets the zoom buttons'
			// state.
			SetImageFormat(TImageFormat.Mini);
		}
		/// <summary>
		///  Libération des ressources
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		///  Chargement du form (evenement de la forme)
		/// </summary>
		private void ViewDocumentImg__Load(object sender, EventArgs e)
		{
			// Set from the caller's label before the list is read; ShowLabel replaces it once the
			// user navigates.
			ToolStrip_Label_Title.Text = ImageLabel+".jpg";
			FillDataSet();

			// If the id is not in the table, IndexFromId returns -1 and ImageIndex becomes -1.
			if(ImageId!=-1)
				ImageIndex=IndexFromId(ImageId); 

            // Without a table there is nothing to step through, so the navigation buttons and
            // their separator are hidden.
            if(ImagesDataSet.Tables.Count==0)
            {
				Btn_First.Visible=false;
				Btn_Prior.Visible=false;
				Btn_Next.Visible=false;
				Btn_Last.Visible=false;
				Pan_Sep2.Visible=false;
            }
			LoadImage();
		}
		/// <summary>
		///  Fermeture du formulaire (evenement de la forme)
		/// </summary>
		private void Form_FormClosing(object sender, FormClosingEventArgs e)
		{			
			// Frees the parsed list when the window closes.
			ImagesDataSet.Dispose();
		}
        #endregion

		#region Fonctions
		/// <summary>
		///  Mise en place de l'état des controles
		/// </summary>
		private void ControlsState()
		{
			// Zoom only has an effect in Large mode, so the buttons follow the mode.
			if(ImgFormat==TImageFormat.Large)
			{
				Btn_Zoom_Moins.Enabled=true;
				Btn_Zoom_Plus.Enabled=true;
			}
			else
			{
				Btn_Zoom_Moins.Enabled=false;
				Btn_Zoom_Plus.Enabled=false;
			}

            // Example with 3 rows: at index 0 First and Prior are disabled and Next and Last
            // enabled; at index 2 the opposite; at index 1 all four are enabled.
            if (ImagesDataSet.Tables.Count > 0)
            {
                if (ImageIndex > 0)
                {
					Btn_First.Enabled=true;
					Btn_Prior.Enabled=true;
                }
                else
                {
					Btn_First.Enabled=false;
					Btn_Prior.Enabled=false;
                }
                if (ImageIndex < ImagesDataSet.Tables[0].Rows.Count - 1)
                {
					Btn_Last.Enabled=true;
					Btn_Next.Enabled=true;
                }
                else
                {
					Btn_Last.Enabled=false;
					Btn_Next.Enabled=false;
                }
            }
		}
		/// <summary>
		///  Remplissage du dataset des images
		/// </summary>
		private void FillDataSet()
		{
            // DTD processing is prohibited and the resolver cleared, so the XML cannot pull in a
            // DTD or outside resources.
            if (XmlDataString != "")
            {
                XmlTextReader DataXmlReader = new XmlTextReader(new StringReader(XmlDataString));
                DataXmlReader.DtdProcessing = DtdProcessing.Prohibit;
                DataXmlReader.XmlResolver = null;
                // Clearing first makes a repeated call replace the tables rather than add to them.
                ImagesDataSet.Tables.Clear();
                ImagesDataSet.ReadXml(DataXmlReader);
            }
		}
		/// <summary>
		///  Recherche l'id de l'image en spécifiant son index
		/// </summary>
		private int IdFromIndex(int _Value)
		{
			// Linear scan; when several rows share the index, the last one wins, and -1 is
			// returned when none matches.
			int Result=-1;

			for(int i=0; i<ImagesDataSet.Tables[0].Rows.Count; i++)
			{
				// Values are converted with Convert.ToInt32, so the columns may hold text as read
				// from XML.
				if(Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Index"])==_Value)
					Result=Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Id"]);
			}
			return Result;
		}
		/// <summary>
		///  Recherche l'index de l'image en spécifiant son id
		/// </summary>
		private int IndexFromId(int _Value)
		{
			// Reverse of IdFromIndex: last row whose Id matches, or -1.
			int Result=-1;

			for(int i=0; i<ImagesDataSet.Tables[0].Rows.Count; i++)
			{
				if(Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Id"])==_Value)
					Result=Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Index"]);
			}
			return Result;
		}
		/// <summary>
		///  Recherche du label de l'image en specfiant son index
		/// </summary>
		private string LabelFromIndex(int _Value)
		{
			// Returns "" when no row has this index.
			string Result="";

			for(int i=0; i<ImagesDataSet.Tables[0].Rows.Count; i++)
			{
				if(Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Index"])==_Value)
					Result=ImagesDataSet.Tables[0].Rows[i]["Label"].ToString();
			}
			return Result;
		}
		/// <summary>
		///  Recherche du label de l'image en specfiant son id
		/// </summary>
		private string LabelFromId(int _Value)
		{
			// Returns "" when no row has this id.
			string Result="";

			for(int i=0; i<ImagesDataSet.Tables[0].Rows.Count; i++)
			{
				if(Convert.ToInt32(ImagesDataSet.Tables[0].Rows[i]["Id"])==_Value)
					Result=ImagesDataSet.Tables[0].Rows[i]["Label"].ToString();
			}
			return Result;
		}
		/// <summary>
		///  Chargement de l'image depuis la base de donnée
		/// </summary>
		private void LoadImage()
		{            
            if(ImageFileName!=string.Empty)
                DataImgFileName = ImageFileName;
            else
                DataImgFileName = DBImage.GetImageFileName(IdFromIndex(ImageIndex),"Doc");

            if (File.Exists(DataImgFileName))
            {
				// On failure the previous image is replaced with null, a message is shown and
				// Close is requested; the steps below still run.
				Img_Full.Load(DataImgFileName);
            }
            else
            {
                Img_Full.Image = null;
                MessageBox.Show("Le fichier '" + DataImgFileName + "' a sans doute été supprimé manuellement et n'est plus accessible." ,"IMPOSSIBLE DE VISUALISER L''IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close() ;
            }
            
            // Offsets are reset so a new image does not open at the old scroll position.
            Pan_Image.VerticalScroll.Value=0;
            Pan_Image.HorizontalScroll.Value=0;
			ControlsState();
			// Re-applies the current mode, because the new image can have different dimensions.
			SetImageFormat(ImgFormat);
		}
		/// <summary>
		///  Gestion de l'évenement clic sur le bouton save
		/// </summary>
		private void Btn_Save_Click(object sender, System.EventArgs e)
		{
			string FileName;

			// Special characters in the label become underscores to form the suggested file name.
			FileName=CommonLib.Strings.SpecCharReplaceByUnderScore(ImageLabel);
			FileName=CommonLib.Dialog.SaveImage(FileName);
			// An empty result means the dialog was cancelled; otherwise the source file is copied
			// as is, overwriting the target, so rotations made in the viewer are not included.
			if(FileName!="")
				System.IO.File.Copy(DataImgFileName,FileName,true);
		}

        /// <summary>
        /// Picks a report from the image's orientation, e.g. 1200x800 gives Image_landscape, while
        /// 800x1200 or a square gives Image_portrait; the name is used for both the report name and
        /// its Title parameter.
        /// </summary>
        public static void PrintImage(Image _Image, string _Name)
        {            
            string NameFile = _Name;
            string ReportFile = "Image_portrait";
            if (_Image.Width > _Image.Height)
                ReportFile = "Image_landscape";
           
            ReportLib.MemoryDataExchange DataInfos = new ReportLib.MemoryDataExchange();
            DataInfos.AddReport(ReportFile);
            DataInfos.AddInReport(ReportFile, "ReportName", NameFile, "");
            DataInfos.AddInReport(ReportFile, "Parameter", "Title", NameFile);
            DataInfos.AddInReport(ReportFile, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

            // The exchange object is serialized before it is disposed; only the string and the
            // image go to the preview.
            string DataString = DataInfos.XmlToString();
            DataInfos.Dispose();

            ReportLib.FastReportCtrl.ShowPreview(ReportFile, DataString, _Image);
        }

		/// <summary>
		///  Gestion de l'évenement clic sur le bouton print
		/// </summary>
		private void Btn_Print_Click(object sender, System.EventArgs e)
		{
            // The report path needs both the .xml and .frx files for both orientations; if any one
            // is missing, the PrintDocument route is used.
            if (File.Exists(AppLib.Path.ReportsResources() + "Image_landscape.xml") && File.Exists(AppLib.Path.ReportsResources() + "Image_landscape.frx") &&  File.Exists(AppLib.Path.ReportsResources() + "Image_portrait.xml") && File.Exists(AppLib.Path.ReportsResources() + "Image_portrait.frx"))
            {
                // The displayed image, including any rotation, is copied and re-encoded as JPEG
                // into memory.
                Bitmap Bmp = new Bitmap(Img_Full.Image);
                MemoryStream MemStream = new MemoryStream();
                Bmp.Save(MemStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                Bmp.Dispose();
                
                // MemStream is left open because Image.FromStream needs its stream for the
                // lifetime of the image.
                PrintImage(Image.FromStream(MemStream), this.ImageLabel);
            }
            else    // pour le cas ou
            {
                Prt_Image.DocumentName = this.ImageLabel;
                Prt_Image.Print();    
            }
		}
		/// <summary>
		///  Gestion de l'évenement pour l'impression
		/// </summary>
		private void Prt_Image_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
            // Drawing of the page is left to GfxLib.Images.Print with the displayed image.
            GfxLib.Images.Print(e, Img_Full.Image);
		}
		/// <summary>
		///  Button position first
		/// </summary>
		private void Btn_First_Click(object sender, System.EventArgs e)
		{
			// ShowLabel runs before LoadImage so the title matches the new index.
			ImageIndex=0;
			ShowLabel();
			LoadImage();
		}
		/// <summary>
		///  Mise à jour du label de l'image courante
		/// </summary>
		private void ShowLabel()
		{
			ImageLabel=LabelFromIndex(ImageIndex);
			ToolStrip_Label_Title.Text=ImageLabel+".jpg";
		}
		/// <summary>
		///  Button position Prior
		/// </summary>
		private void Btn_Prior_Click(object sender, System.EventArgs e)
		{
			// At index 0 nothing moves, but the label and image are reloaded anyway.
			if(ImageIndex-1>-1)
				ImageIndex--;

			ShowLabel();
			LoadImage();
		}
		/// <summary>
		///  Button position Next
		/// </summary>
		private void Btn_Next_Click(object sender, System.EventArgs e)
		{
			// Stops at the last row; the image is still reloaded.
			if(ImageIndex+1<ImagesDataSet.Tables[0].Rows.Count)
				ImageIndex++;

			ShowLabel();
			LoadImage();
		}
		/// <summary>
		///  Button position Last
		/// </summary>
		private void Btn_Last_Click(object sender, System.EventArgs e)
		{
			// An empty table gives -1 here.
			ImageIndex=ImagesDataSet.Tables[0].Rows.Count-1;
			ShowLabel();
			LoadImage();
		}
		/// <summary>
		///  Déplace le scroll de l'image en fonction du mouvement de la molette
		/// </summary>
		private void PrintPreview_MouseWheel(object sender,MouseEventArgs e) 
		{    
            // Negative Delta scrolls down by 50 pixels, clamped to Maximum; a positive one scrolls
            // up, clamped to 0, e.g. Value 30 scrolling up becomes 0.
            if (e.Delta < 0)
            {
                if(Pan_Image.VerticalScroll.Value + 50 < Pan_Image.VerticalScroll.Maximum)
					Pan_Image.VerticalScroll.Value=Pan_Image.VerticalScroll.Value+50;
                else
					Pan_Image.VerticalScroll.Value=Pan_Image.VerticalScroll.Maximum;
            }
            else
            {
                if(Pan_Image.VerticalScroll.Value - 50 > 0)
					Pan_Image.VerticalScroll.Value=Pan_Image.VerticalScroll.Value-50;
                else
					Pan_Image.VerticalScroll.Value=0;
            }
		}
		/// <summary>
		///  Mouse Down sur l'image
		/// </summary>
		private void Img_Full_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Img_Full.Cursor=Cursors.NoMove2D;
			IsMouseDown=true;
			// Screen coordinates are used because the PictureBox itself moves as the panel
			// scrolls, which would shift coordinates taken relative to it.
			MouseCursorPosition=Control.MousePosition;
			ScrollBarPosition.X=Pan_Image.HorizontalScroll.Value;
			ScrollBarPosition.Y=Pan_Image.VerticalScroll.Value;
		}
		/// <summary>
		///  Mouse Up sur l'image
		/// </summary>
		private void Img_Full_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Img_Full.Cursor=Cursors.Cross;
			IsMouseDown=false;
		}
		/// <summary>
		///  Mouse Move sur l'image
		/// </summary>
		private void Img_Full_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(IsMouseDown)
			{
				// New offset is the start offset minus the mouse travel, e.g. start 100 and a drag
				// 40 pixels right gives 60, so the image follows the cursor.
				int ScrollH=ScrollBarPosition.X-(Control.MousePosition.X-MouseCursorPosition.X);

                // Values outside 0 to Maximum are clamped to the nearest bound.
                if (ScrollH >= 0 && ScrollH <= Pan_Image.HorizontalScroll.Maximum)
                {
					Pan_Image.HorizontalScroll.Value=ScrollH;
                }
                else
                {
                    if (ScrollH < 0)
						Pan_Image.HorizontalScroll.Value = 0;
                    
                    if (ScrollH > Pan_Image.HorizontalScroll.Maximum)
						Pan_Image.HorizontalScroll.Value = Pan_Image.HorizontalScroll.Maximum;
                }

				// Same rule vertically: start 200 and a drag 250 pixels up gives 450, capped at
				// Maximum.
				int ScrollV=ScrollBarPosition.Y-(Control.MousePosition.Y-MouseCursorPosition.Y);

                if (ScrollV >= 0 && ScrollV <= Pan_Image.VerticalScroll.Maximum)
                {
					Pan_Image.VerticalScroll.Value=ScrollV;
				}
                else
                {
                    if (ScrollV < 0)
						Pan_Image.VerticalScroll.Value = 0;
                    
                    if (ScrollV > Pan_Image.VerticalScroll.Maximum)
						Pan_Image.VerticalScroll.Value = Pan_Image.VerticalScroll.Maximum;
                }
			}
		}
		/// <summary>
		///  Inscription de l'image en fonction du format défini
		/// </summary>
		public void SetImageFormat(TImageFormat AImageFormat)
		{
			// Scrolling is reset first so sizes and positions below are measured from the panel
			// origin.
			Pan_Image.VerticalScroll.Value=0;
			Pan_Image.HorizontalScroll.Value=0;
			
			// With no image only the button states are updated.
			if(Img_Full.Image!=null)
            {
                switch (AImageFormat)
                {
	                case TImageFormat.Mini:

                        // If the image is larger than the panel in both directions, it is zoomed
                        // to fill. If larger in neither, it is centred at its own size. In the mixed
                        // case, it is scaled on its oversized side.
                        if ((Img_Full.Image.Width > Pan_Image.Width) && (Img_Full.Image.Height > Pan_Image.Height))    // l'image est plus grande que le panel
                        {
                            Img_Full.Dock = DockStyle.Fill;
                            Img_Full.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else if ((Img_Full.Image.Width <= Pan_Image.Width) && (Img_Full.Image.Height <= Pan_Image.Height))    // l'image est plus petite que le panel
                        {
                            Img_Full.Dock = DockStyle.Fill;
                            Img_Full.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        else
                        {
                            Rectangle rectImage = new Rectangle(0, 0, 0, 0);

                            if (Img_Full.Image.Width > Pan_Image.Width)
                            {
                                rectImage.Width = Pan_Image.Width;
                                // Example: panel 800x500 and image 1000x400 give width 800, height
                                // 400*800/1000 = 320, then X = 0 and Y = (500-320)/2 = 90.
                                rectImage.Height = Convert.ToInt32(((float)Img_Full.Image.Height) * ((float)Pan_Image.Width) / Img_Full.Image.Width);
                            }
                            else if (Img_Full.Image.Height > Pan_Image.Height)
                            {
                                rectImage.Height = Pan_Image.Height;
                                rectImage.Width = Convert.ToInt32(((float)Img_Full.Image.Width) * ((float)Pan_Image.Height) / Img_Full.Image.Height);
                            }

                            rectImage.X = (Pan_Image.Width - rectImage.Width) / 2;
                            rectImage.Y = (Pan_Image.Height - rectImage.Height) / 2;

                            Img_Full.Dock = DockStyle.None;
                            Img_Full.SizeMode = PictureBoxSizeMode.StretchImage;
                            Img_Full.Left = rectImage.Left;
                            Img_Full.Top = rectImage.Top;
                            Img_Full.Width = rectImage.Width;
                            Img_Full.Height = rectImage.Height;
                        }
			            break;
		

	                case TImageFormat.Medium:

                        // Only an image wider than the panel is scaled; a narrower one keeps its
                        // native size.
                        if(Img_Full.Image.Width > Pan_Image.Width)
                        {
                            Img_Full.Dock = DockStyle.Top;
							// Lets the Top docking take effect so Img_Full.Width holds the panel
							// width before the height is derived from it.
							Application.DoEvents();
                            // Height keeps the aspect ratio, e.g. width 800 and a 1600x1200 image
                            // give height 600.
                            Img_Full.Height=(int)(Img_Full.Width*(((float)Img_Full.Image.Height)/((float)Img_Full.Image.Width)));
                            Img_Full.SizeMode=PictureBoxSizeMode.Zoom;
                            Img_Full.Left=0;
                            Img_Full.Top=0;
                        }
                        else
                        {
                            Img_Full.Dock=DockStyle.None;
                            Img_Full.SizeMode=PictureBoxSizeMode.StretchImage;
                            Img_Full.Width=Img_Full.Image.Width;
                            // A narrower image is centred horizontally and placed at the top.
                            Img_Full.Left=(Pan_Image.Width-Img_Full.Width)/2;
                            Img_Full.Top=0;
                            Img_Full.Height=Img_Full.Image.Height;    
                        }
			            break;

	                case TImageFormat.Large:

                        Img_Full.Dock=DockStyle.None;
						// Undocking is applied before setting the explicit size and position.
						Application.DoEvents();
                        Img_Full.SizeMode=PictureBoxSizeMode.StretchImage;
                        // Example: a 2000x1000 image at Zoom 150 becomes 3000x1500, and the panel
                        // scrolls over it.
                        Img_Full.Width=(int)(Img_Full.Image.Width*(Zoom/100));
                        Img_Full.Height=(int)(Img_Full.Image.Height*(Zoom/100));
                        Img_Full.Left=0;
                        Img_Full.Top=0;
			            break;
                }            
            }            
			ControlsState();
		}
		#endregion
        #region Click sur les boutons
		private void Btn_Format_Mini_Click(object sender, System.EventArgs e)
		{
			// The mode is stored so later loads, rotations and zoom steps reuse it.
			ImgFormat=TImageFormat.Mini;
			SetImageFormat(ImgFormat);
		}

		private void Btn_Format_Medium_Click(object sender, System.EventArgs e)
		{
			ImgFormat=TImageFormat.Medium;
			SetImageFormat(ImgFormat);
		}

		private void Btn_Format_Wide_Click(object sender, System.EventArgs e)
		{
			ImgFormat=TImageFormat.Large;
			SetImageFormat(ImgFormat);
		}

		private void Btn_Rotate_Left_Click(object sender, System.EventArgs e)
		{
			// Rotates the image object in place, swapping width and height, then re-applies the
			// mode; the file on disk is unchanged.
			Img_Full.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
			Img_Full.Refresh();
			SetImageFormat(ImgFormat);

		}

		private void Btn_Rotate_Right_Click(object sender, System.EventArgs e)
		{
			Img_Full.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);    
			Img_Full.Refresh();
			SetImageFormat(ImgFormat);
		}

		private void Btn_Zoom_Moins_Click(object sender, System.EventArgs e)
		{
			// Steps of 100 above 100 and of 25 below, never under 25: 300, 200, 100, 75, 50, 25.
			if(Zoom>25)
			{
				if(Zoom>100)
					Zoom-=100;
				else
					Zoom-=25;
			}
            
			SetImageFormat(ImgFormat);
		}

		private void Btn_Zoom_Plus_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Grows by 25 below 100 and by 100 from there up to 1000: 75, 100, 200 and so on;
				// at 1000 it stays.
				if(Zoom<1000)
				{
					if(Zoom>=100)
						Zoom+=100;
					else
						Zoom+=25;
				}
				SetImageFormat(ImgFormat);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur: "+ex.Message);
				Zoom+=100;	
				SetImageFormat(ImgFormat);
			}
			finally
			{
			}
		}
        #endregion

        private void ContextMenu_Img_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the designer layout: the Print button, drop-down menu and one separator start
		/// hidden, the form opens maximized, and Load and FormClosing are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDocumentImg_));
			this.ContextMenu_Img = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.ContextMenu_Img_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.ContextMenu_Img_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStrip_Label_Title = new System.Windows.Forms.ToolStripStatusLabel();
			this.Pan_Image = new System.Windows.Forms.Panel();
			this.Img_Full = new System.Windows.Forms.PictureBox();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.Prt_Image = new System.Drawing.Printing.PrintDocument();
			this.Pan_Btn = new MiscCtrl.ModPanel();
			this.Btn_Zoom_Plus = new MiscCtrl.ImageBtn();
			this.Btn_Zoom_Moins = new MiscCtrl.ImageBtn();
			this.glassSeparator6 = new GlassCtrl.GlassSeparator();
			this.Btn_Rotate_Right = new MiscCtrl.ImageBtn();
			this.Btn_Rotate_Left = new MiscCtrl.ImageBtn();
			this.glassSeparator5 = new GlassCtrl.GlassSeparator();
			this.Btn_Format_Wide = new MiscCtrl.ImageBtn();
			this.Btn_Format_Medium = new MiscCtrl.ImageBtn();
			this.Btn_Format_Mini = new MiscCtrl.ImageBtn();
			this.Pan_Sep2 = new GlassCtrl.GlassSeparator();
			this.Btn_Last = new MiscCtrl.ImageBtn();
			this.Btn_Next = new MiscCtrl.ImageBtn();
			this.Btn_Prior = new MiscCtrl.ImageBtn();
			this.Btn_First = new MiscCtrl.ImageBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Pan_Sep1 = new GlassCtrl.GlassSeparator();
			this.Btn_Save = new MiscCtrl.ImageBtn();
			this.glassSeparator4 = new GlassCtrl.GlassSeparator();
			this.Btn_Print = new MiscCtrl.ImageBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.ContextMenu_Img.SuspendLayout();
			this.Pan_Image.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Img_Full)).BeginInit();
			this.Pan_Btn.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextMenu_Img
			// 
			this.ContextMenu_Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripDropDownButton1,
			this.ToolStrip_Label_Title});
			this.ContextMenu_Img.Location = new System.Drawing.Point(0, 520);
			this.ContextMenu_Img.Name = "ContextMenu_Img";
			this.ContextMenu_Img.Size = new System.Drawing.Size(848, 22);
			this.ContextMenu_Img.TabIndex = 11;
			this.ContextMenu_Img.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenu_Img_ItemClicked);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ContextMenu_Img_Save,
			this.toolStripMenuItem2,
			this.ContextMenu_Img_Print});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
			this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Visible = false;
			// 
			// ContextMenu_Img_Save
			// 
			this.ContextMenu_Img_Save.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenu_Img_Save.Image")));
			this.ContextMenu_Img_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.ContextMenu_Img_Save.Name = "ContextMenu_Img_Save";
			this.ContextMenu_Img_Save.Size = new System.Drawing.Size(157, 22);
			this.ContextMenu_Img_Save.Text = "&Enregistrer sous";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(154, 6);
			// 
			// ContextMenu_Img_Print
			// 
			this.ContextMenu_Img_Print.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenu_Img_Print.Image")));
			this.ContextMenu_Img_Print.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.ContextMenu_Img_Print.Name = "ContextMenu_Img_Print";
			this.ContextMenu_Img_Print.Size = new System.Drawing.Size(157, 22);
			this.ContextMenu_Img_Print.Text = "&Impression";
			// 
			// ToolStrip_Label_Title
			// 
			this.ToolStrip_Label_Title.Name = "ToolStrip_Label_Title";
			this.ToolStrip_Label_Title.Size = new System.Drawing.Size(115, 17);
			this.ToolStrip_Label_Title.Text = "ToolStrip_Label_Title";
			// 
			// Pan_Image
			// 
			this.Pan_Image.AutoScroll = true;
			this.Pan_Image.BackColor = System.Drawing.Color.White;
			this.Pan_Image.Controls.Add(this.Img_Full);
			this.Pan_Image.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Image.Location = new System.Drawing.Point(0, 30);
			this.Pan_Image.Name = "Pan_Image";
			this.Pan_Image.Size = new System.Drawing.Size(848, 490);
			this.Pan_Image.TabIndex = 12;
			// 
			// Img_Full
			// 
			this.Img_Full.Cursor = System.Windows.Forms.Cursors.Cross;
			this.Img_Full.InitialImage = null;
			this.Img_Full.Location = new System.Drawing.Point(0, 0);
			this.Img_Full.Name = "Img_Full";
			this.Img_Full.Size = new System.Drawing.Size(357, 318);
			this.Img_Full.TabIndex = 6;
			this.Img_Full.TabStop = false;
			this.Img_Full.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Img_Full_MouseDown);
			this.Img_Full.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Img_Full_MouseMove);
			this.Img_Full.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Img_Full_MouseUp);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// Prt_Image
			// 
			this.Prt_Image.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Prt_Image_PrintPage);
			// 
			// Pan_Btn
			// 
			this.Pan_Btn.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_Btn.AutoHide = false;
			this.Pan_Btn.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.Pan_Btn.Borders.BottomColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.BottomVisible = false;
			this.Pan_Btn.Borders.BottomWidth = 1;
			this.Pan_Btn.Borders.LeftColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.LeftVisible = false;
			this.Pan_Btn.Borders.LeftWidth = 1;
			this.Pan_Btn.Borders.RightColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.RightVisible = false;
			this.Pan_Btn.Borders.RightWidth = 1;
			this.Pan_Btn.Borders.TopColor = System.Drawing.Color.Gray;
			this.Pan_Btn.Borders.TopVisible = false;
			this.Pan_Btn.Borders.TopWidth = 1;
			this.Pan_Btn.BottomColor = System.Drawing.Color.Silver;
			this.Pan_Btn.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Btn.Controls.Add(this.Btn_Zoom_Plus);
			this.Pan_Btn.Controls.Add(this.Btn_Zoom_Moins);
			this.Pan_Btn.Controls.Add(this.glassSeparator6);
			this.Pan_Btn.Controls.Add(this.Btn_Rotate_Right);
			this.Pan_Btn.Controls.Add(this.Btn_Rotate_Left);
			this.Pan_Btn.Controls.Add(this.glassSeparator5);
			this.Pan_Btn.Controls.Add(this.Btn_Format_Wide);
			this.Pan_Btn.Controls.Add(this.Btn_Format_Medium);
			this.Pan_Btn.Controls.Add(this.Btn_Format_Mini);
			this.Pan_Btn.Controls.Add(this.Pan_Sep2);
			this.Pan_Btn.Controls.Add(this.Btn_Last);
			this.Pan_Btn.Controls.Add(this.Btn_Next);
			this.Pan_Btn.Controls.Add(this.Btn_Prior);
			this.Pan_Btn.Controls.Add(this.Btn_First);
			this.Pan_Btn.Controls.Add(this.emptyCtrl1);
			this.Pan_Btn.Controls.Add(this.Pan_Sep1);
			this.Pan_Btn.Controls.Add(this.Btn_Save);
			this.Pan_Btn.Controls.Add(this.glassSeparator4);
			this.Pan_Btn.Controls.Add(this.Btn_Print);
			this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Btn.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_Btn.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_Btn.GradientBackground.Enabled = false;
			this.Pan_Btn.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_Btn.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_Btn.Location = new System.Drawing.Point(0, 0);
			this.Pan_Btn.Name = "Pan_Btn";
			this.Pan_Btn.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.Pan_Btn.ShadowBottomImage = null;
			this.Pan_Btn.ShadowBottomIntensity = 0;
			this.Pan_Btn.ShadowBottomLeftImage = null;
			this.Pan_Btn.ShadowBottomRightImage = null;
			this.Pan_Btn.ShadowLeftBottomImage = null;
			this.Pan_Btn.ShadowLeftImage = null;
			this.Pan_Btn.ShadowLeftIntensity = 0;
			this.Pan_Btn.ShadowLeftTopImage = null;
			this.Pan_Btn.ShadowRightBottomImage = null;
			this.Pan_Btn.ShadowRightImage = null;
			this.Pan_Btn.ShadowRightIntensity = 0;
			this.Pan_Btn.ShadowRightTopImage = null;
			this.Pan_Btn.ShadowTopImage = null;
			this.Pan_Btn.ShadowTopIntensity = 0;
			this.Pan_Btn.ShadowTopLeftImage = null;
			this.Pan_Btn.ShadowTopRightImage = null;
			this.Pan_Btn.ShapeBackgroundColor = System.Drawing.Color.White;
			this.Pan_Btn.ShapeBorder = false;
			this.Pan_Btn.ShapeBorderColor = System.Drawing.Color.White;
			this.Pan_Btn.ShapeBorderWidth = 1;
			this.Pan_Btn.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
			this.Pan_Btn.Size = new System.Drawing.Size(848, 30);
			this.Pan_Btn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Btn.TabIndex = 195;
			this.Pan_Btn.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Zoom_Plus
			// 
			this.Btn_Zoom_Plus.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Zoom_Plus.BlinkImage = null;
			this.Btn_Zoom_Plus.Checked = false;
			this.Btn_Zoom_Plus.CheckedImage = null;
			this.Btn_Zoom_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Zoom_Plus.DisableImageAlpha = -100;
			this.Btn_Zoom_Plus.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Zoom_Plus.EnabledLeaveTimer = false;
			this.Btn_Zoom_Plus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Zoom_Plus.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Zoom_Plus.Image")));
			this.Btn_Zoom_Plus.ImageAlpha = -20;
			this.Btn_Zoom_Plus.ImageBlink = false;
			this.Btn_Zoom_Plus.ImageBlinkInterval = 700;
			this.Btn_Zoom_Plus.ImageGrey = false;
			this.Btn_Zoom_Plus.ImageGreyAlpha = -80;
			this.Btn_Zoom_Plus.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Zoom_Plus.ImageShadowAlpha = -150;
			this.Btn_Zoom_Plus.ImageShadowWidth = 1;
			this.Btn_Zoom_Plus.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Plus.Location = new System.Drawing.Point(350, 5);
			this.Btn_Zoom_Plus.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Zoom_Plus.Name = "Btn_Zoom_Plus";
			this.Btn_Zoom_Plus.OverImage = null;
			this.Btn_Zoom_Plus.OverImageAlpha = 0;
			this.Btn_Zoom_Plus.OverImageGrey = false;
			this.Btn_Zoom_Plus.OverImageGreyAlpha = -80;
			this.Btn_Zoom_Plus.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Zoom_Plus.OverImageShadowAlpha = -150;
			this.Btn_Zoom_Plus.OverImageShadowWidth = 1;
			this.Btn_Zoom_Plus.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Plus.PressImage = null;
			this.Btn_Zoom_Plus.PressImageAlpha = 0;
			this.Btn_Zoom_Plus.PressImageGrey = false;
			this.Btn_Zoom_Plus.PressImageGreyAlpha = -80;
			this.Btn_Zoom_Plus.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Zoom_Plus.PressImageShadowAlpha = -150;
			this.Btn_Zoom_Plus.PressImageShadowWidth = 0;
			this.Btn_Zoom_Plus.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Plus.SecondImage = null;
			this.Btn_Zoom_Plus.SecondImageBlink = false;
			this.Btn_Zoom_Plus.SecondImageBlinkInterval = 700;
			this.Btn_Zoom_Plus.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Zoom_Plus.SecondImageVisible = true;
			this.Btn_Zoom_Plus.Size = new System.Drawing.Size(25, 20);
			this.Btn_Zoom_Plus.StretchImage = false;
			this.Btn_Zoom_Plus.TabIndex = 223;
			this.Btn_Zoom_Plus.TabStop = false;
			this.Btn_Zoom_Plus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Zoom_Plus.TextBlink = false;
			this.Btn_Zoom_Plus.TextBlinkInterval = 700;
			this.Btn_Zoom_Plus.TextColor = System.Drawing.Color.Black;
			this.Btn_Zoom_Plus.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Zoom_Plus.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Zoom_Plus.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Zoom_Plus.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Zoom_Plus.TextShadowDepth = 1;
			this.Btn_Zoom_Plus.TextShape = true;
			this.Btn_Zoom_Plus.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Zoom_Plus.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Zoom_Plus.TextShapeShadowDepth = 1;
			this.Btn_Zoom_Plus.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Zoom_Plus, "Zoom avant");
			this.Btn_Zoom_Plus.Click += new System.EventHandler(this.Btn_Zoom_Plus_Click);
			// 
			// Btn_Zoom_Moins
			// 
			this.Btn_Zoom_Moins.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Zoom_Moins.BlinkImage = null;
			this.Btn_Zoom_Moins.Checked = false;
			this.Btn_Zoom_Moins.CheckedImage = null;
			this.Btn_Zoom_Moins.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Zoom_Moins.DisableImageAlpha = -100;
			this.Btn_Zoom_Moins.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Zoom_Moins.EnabledLeaveTimer = false;
			this.Btn_Zoom_Moins.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Zoom_Moins.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Zoom_Moins.Image")));
			this.Btn_Zoom_Moins.ImageAlpha = -20;
			this.Btn_Zoom_Moins.ImageBlink = false;
			this.Btn_Zoom_Moins.ImageBlinkInterval = 700;
			this.Btn_Zoom_Moins.ImageGrey = false;
			this.Btn_Zoom_Moins.ImageGreyAlpha = -80;
			this.Btn_Zoom_Moins.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Zoom_Moins.ImageShadowAlpha = -150;
			this.Btn_Zoom_Moins.ImageShadowWidth = 1;
			this.Btn_Zoom_Moins.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Moins.Location = new System.Drawing.Point(325, 5);
			this.Btn_Zoom_Moins.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Zoom_Moins.Name = "Btn_Zoom_Moins";
			this.Btn_Zoom_Moins.OverImage = null;
			this.Btn_Zoom_Moins.OverImageAlpha = 0;
			this.Btn_Zoom_Moins.OverImageGrey = false;
			this.Btn_Zoom_Moins.OverImageGreyAlpha = -80;
			this.Btn_Zoom_Moins.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Zoom_Moins.OverImageShadowAlpha = -150;
			this.Btn_Zoom_Moins.OverImageShadowWidth = 1;
			this.Btn_Zoom_Moins.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Moins.PressImage = null;
			this.Btn_Zoom_Moins.PressImageAlpha = 0;
			this.Btn_Zoom_Moins.PressImageGrey = false;
			this.Btn_Zoom_Moins.PressImageGreyAlpha = -80;
			this.Btn_Zoom_Moins.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Zoom_Moins.PressImageShadowAlpha = -150;
			this.Btn_Zoom_Moins.PressImageShadowWidth = 0;
			this.Btn_Zoom_Moins.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Zoom_Moins.SecondImage = null;
			this.Btn_Zoom_Moins.SecondImageBlink = false;
			this.Btn_Zoom_Moins.SecondImageBlinkInterval = 700;
			this.Btn_Zoom_Moins.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Zoom_Moins.SecondImageVisible = true;
			this.Btn_Zoom_Moins.Size = new System.Drawing.Size(25, 20);
			this.Btn_Zoom_Moins.StretchImage = false;
			this.Btn_Zoom_Moins.TabIndex = 222;
			this.Btn_Zoom_Moins.TabStop = false;
			this.Btn_Zoom_Moins.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Zoom_Moins.TextBlink = false;
			this.Btn_Zoom_Moins.TextBlinkInterval = 700;
			this.Btn_Zoom_Moins.TextColor = System.Drawing.Color.Black;
			this.Btn_Zoom_Moins.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Zoom_Moins.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Zoom_Moins.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Zoom_Moins.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Zoom_Moins.TextShadowDepth = 1;
			this.Btn_Zoom_Moins.TextShape = true;
			this.Btn_Zoom_Moins.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Zoom_Moins.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Zoom_Moins.TextShapeShadowDepth = 1;
			this.Btn_Zoom_Moins.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Zoom_Moins, "Zoom arrière");
			this.Btn_Zoom_Moins.Click += new System.EventHandler(this.Btn_Zoom_Moins_Click);
			// 
			// glassSeparator6
			// 
			this.glassSeparator6.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator6.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator6.BottomMargin = 1;
			this.glassSeparator6.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassSeparator6.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.glassSeparator6.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator6.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator6.LeftMargin = 1;
			this.glassSeparator6.Location = new System.Drawing.Point(317, 5);
			this.glassSeparator6.Name = "glassSeparator6";
			this.glassSeparator6.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator6.RightMargin = 1;
			this.glassSeparator6.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator6.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator6.TabIndex = 221;
			this.glassSeparator6.TabStop = false;
			this.glassSeparator6.TopMargin = 1;
			// 
			// Btn_Rotate_Right
			// 
			this.Btn_Rotate_Right.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Rotate_Right.BlinkImage = null;
			this.Btn_Rotate_Right.Checked = false;
			this.Btn_Rotate_Right.CheckedImage = null;
			this.Btn_Rotate_Right.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Rotate_Right.DisableImageAlpha = -100;
			this.Btn_Rotate_Right.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Rotate_Right.EnabledLeaveTimer = false;
			this.Btn_Rotate_Right.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Rotate_Right.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Rotate_Right.Image")));
			this.Btn_Rotate_Right.ImageAlpha = -20;
			this.Btn_Rotate_Right.ImageBlink = false;
			this.Btn_Rotate_Right.ImageBlinkInterval = 700;
			this.Btn_Rotate_Right.ImageGrey = false;
			this.Btn_Rotate_Right.ImageGreyAlpha = -80;
			this.Btn_Rotate_Right.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Rotate_Right.ImageShadowAlpha = -150;
			this.Btn_Rotate_Right.ImageShadowWidth = 1;
			this.Btn_Rotate_Right.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Right.Location = new System.Drawing.Point(292, 5);
			this.Btn_Rotate_Right.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Rotate_Right.Name = "Btn_Rotate_Right";
			this.Btn_Rotate_Right.OverImage = null;
			this.Btn_Rotate_Right.OverImageAlpha = 0;
			this.Btn_Rotate_Right.OverImageGrey = false;
			this.Btn_Rotate_Right.OverImageGreyAlpha = -80;
			this.Btn_Rotate_Right.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Rotate_Right.OverImageShadowAlpha = -150;
			this.Btn_Rotate_Right.OverImageShadowWidth = 1;
			this.Btn_Rotate_Right.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Right.PressImage = null;
			this.Btn_Rotate_Right.PressImageAlpha = 0;
			this.Btn_Rotate_Right.PressImageGrey = false;
			this.Btn_Rotate_Right.PressImageGreyAlpha = -80;
			this.Btn_Rotate_Right.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Rotate_Right.PressImageShadowAlpha = -150;
			this.Btn_Rotate_Right.PressImageShadowWidth = 0;
			this.Btn_Rotate_Right.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Right.SecondImage = null;
			this.Btn_Rotate_Right.SecondImageBlink = false;
			this.Btn_Rotate_Right.SecondImageBlinkInterval = 700;
			this.Btn_Rotate_Right.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Rotate_Right.SecondImageVisible = true;
			this.Btn_Rotate_Right.Size = new System.Drawing.Size(25, 20);
			this.Btn_Rotate_Right.StretchImage = false;
			this.Btn_Rotate_Right.TabIndex = 220;
			this.Btn_Rotate_Right.TabStop = false;
			this.Btn_Rotate_Right.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Rotate_Right.TextBlink = false;
			this.Btn_Rotate_Right.TextBlinkInterval = 700;
			this.Btn_Rotate_Right.TextColor = System.Drawing.Color.Black;
			this.Btn_Rotate_Right.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Rotate_Right.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Rotate_Right.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Rotate_Right.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Rotate_Right.TextShadowDepth = 1;
			this.Btn_Rotate_Right.TextShape = true;
			this.Btn_Rotate_Right.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Rotate_Right.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Rotate_Right.TextShapeShadowDepth = 1;
			this.Btn_Rotate_Right.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Rotate_Right, "Pivoter à\r\ndroite");
			this.Btn_Rotate_Right.Click += new System.EventHandler(this.Btn_Rotate_Right_Click);
			// 
			// Btn_Rotate_Left
			// 
			this.Btn_Rotate_Left.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Rotate_Left.BlinkImage = null;
			this.Btn_Rotate_Left.Checked = false;
			this.Btn_Rotate_Left.CheckedImage = null;
			this.Btn_Rotate_Left.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Rotate_Left.DisableImageAlpha = -100;
			this.Btn_Rotate_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Rotate_Left.EnabledLeaveTimer = false;
			this.Btn_Rotate_Left.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Rotate_Left.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Rotate_Left.Image")));
			this.Btn_Rotate_Left.ImageAlpha = -20;
			this.Btn_Rotate_Left.ImageBlink = false;
			this.Btn_Rotate_Left.ImageBlinkInterval = 700;
			this.Btn_Rotate_Left.ImageGrey = false;
			this.Btn_Rotate_Left.ImageGreyAlpha = -80;
			this.Btn_Rotate_Left.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Rotate_Left.ImageShadowAlpha = -150;
			this.Btn_Rotate_Left.ImageShadowWidth = 1;
			this.Btn_Rotate_Left.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Left.Location = new System.Drawing.Point(267, 5);
			this.Btn_Rotate_Left.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Rotate_Left.Name = "Btn_Rotate_Left";
			this.Btn_Rotate_Left.OverImage = null;
			this.Btn_Rotate_Left.OverImageAlpha = 0;
			this.Btn_Rotate_Left.OverImageGrey = false;
			this.Btn_Rotate_Left.OverImageGreyAlpha = -80;
			this.Btn_Rotate_Left.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Rotate_Left.OverImageShadowAlpha = -150;
			this.Btn_Rotate_Left.OverImageShadowWidth = 1;
			this.Btn_Rotate_Left.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Left.PressImage = null;
			this.Btn_Rotate_Left.PressImageAlpha = 0;
			this.Btn_Rotate_Left.PressImageGrey = false;
			this.Btn_Rotate_Left.PressImageGreyAlpha = -80;
			this.Btn_Rotate_Left.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Rotate_Left.PressImageShadowAlpha = -150;
			this.Btn_Rotate_Left.PressImageShadowWidth = 0;
			this.Btn_Rotate_Left.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Rotate_Left.SecondImage = null;
			this.Btn_Rotate_Left.SecondImageBlink = false;
			this.Btn_Rotate_Left.SecondImageBlinkInterval = 700;
			this.Btn_Rotate_Left.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Rotate_Left.SecondImageVisible = true;
			this.Btn_Rotate_Left.Size = new System.Drawing.Size(25, 20);
			this.Btn_Rotate_Left.StretchImage = false;
			this.Btn_Rotate_Left.TabIndex = 219;
			this.Btn_Rotate_Left.TabStop = false;
			this.Btn_Rotate_Left.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Rotate_Left.TextBlink = false;
			this.Btn_Rotate_Left.TextBlinkInterval = 700;
			this.Btn_Rotate_Left.TextColor = System.Drawing.Color.Black;
			this.Btn_Rotate_Left.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Rotate_Left.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Rotate_Left.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Rotate_Left.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Rotate_Left.TextShadowDepth = 1;
			this.Btn_Rotate_Left.TextShape = true;
			this.Btn_Rotate_Left.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Rotate_Left.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Rotate_Left.TextShapeShadowDepth = 1;
			this.Btn_Rotate_Left.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Rotate_Left, "Pivoter à\r\ngauche");
			this.Btn_Rotate_Left.Click += new System.EventHandler(this.Btn_Rotate_Left_Click);
			// 
			// glassSeparator5
			// 
			this.glassSeparator5.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator5.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator5.BottomMargin = 1;
			this.glassSeparator5.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassSeparator5.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.glassSeparator5.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator5.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator5.LeftMargin = 1;
			this.glassSeparator5.Location = new System.Drawing.Point(259, 5);
			this.glassSeparator5.Name = "glassSeparator5";
			this.glassSeparator5.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator5.RightMargin = 1;
			this.glassSeparator5.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator5.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator5.TabIndex = 218;
			this.glassSeparator5.TabStop = false;
			this.glassSeparator5.TopMargin = 1;
			// 
			// Btn_Format_Wide
			// 
			this.Btn_Format_Wide.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Format_Wide.BlinkImage = null;
			this.Btn_Format_Wide.Checked = false;
			this.Btn_Format_Wide.CheckedImage = null;
			this.Btn_Format_Wide.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Format_Wide.DisableImageAlpha = -100;
			this.Btn_Format_Wide.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Format_Wide.EnabledLeaveTimer = false;
			this.Btn_Format_Wide.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Format_Wide.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Format_Wide.Image")));
			this.Btn_Format_Wide.ImageAlpha = -20;
			this.Btn_Format_Wide.ImageBlink = false;
			this.Btn_Format_Wide.ImageBlinkInterval = 700;
			this.Btn_Format_Wide.ImageGrey = false;
			this.Btn_Format_Wide.ImageGreyAlpha = -80;
			this.Btn_Format_Wide.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Wide.ImageShadowAlpha = -150;
			this.Btn_Format_Wide.ImageShadowWidth = 1;
			this.Btn_Format_Wide.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Wide.Location = new System.Drawing.Point(234, 5);
			this.Btn_Format_Wide.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Format_Wide.Name = "Btn_Format_Wide";
			this.Btn_Format_Wide.OverImage = null;
			this.Btn_Format_Wide.OverImageAlpha = 0;
			this.Btn_Format_Wide.OverImageGrey = false;
			this.Btn_Format_Wide.OverImageGreyAlpha = -80;
			this.Btn_Format_Wide.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Format_Wide.OverImageShadowAlpha = -150;
			this.Btn_Format_Wide.OverImageShadowWidth = 1;
			this.Btn_Format_Wide.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Wide.PressImage = null;
			this.Btn_Format_Wide.PressImageAlpha = 0;
			this.Btn_Format_Wide.PressImageGrey = false;
			this.Btn_Format_Wide.PressImageGreyAlpha = -80;
			this.Btn_Format_Wide.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Wide.PressImageShadowAlpha = -150;
			this.Btn_Format_Wide.PressImageShadowWidth = 0;
			this.Btn_Format_Wide.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Wide.SecondImage = null;
			this.Btn_Format_Wide.SecondImageBlink = false;
			this.Btn_Format_Wide.SecondImageBlinkInterval = 700;
			this.Btn_Format_Wide.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Format_Wide.SecondImageVisible = true;
			this.Btn_Format_Wide.Size = new System.Drawing.Size(25, 20);
			this.Btn_Format_Wide.StretchImage = false;
			this.Btn_Format_Wide.TabIndex = 217;
			this.Btn_Format_Wide.TabStop = false;
			this.Btn_Format_Wide.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Format_Wide.TextBlink = false;
			this.Btn_Format_Wide.TextBlinkInterval = 700;
			this.Btn_Format_Wide.TextColor = System.Drawing.Color.Black;
			this.Btn_Format_Wide.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Format_Wide.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Format_Wide.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Format_Wide.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Wide.TextShadowDepth = 1;
			this.Btn_Format_Wide.TextShape = true;
			this.Btn_Format_Wide.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Format_Wide.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Wide.TextShapeShadowDepth = 1;
			this.Btn_Format_Wide.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Format_Wide, "Taille réelle");
			this.Btn_Format_Wide.Click += new System.EventHandler(this.Btn_Format_Wide_Click);
			// 
			// Btn_Format_Medium
			// 
			this.Btn_Format_Medium.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Format_Medium.BlinkImage = null;
			this.Btn_Format_Medium.Checked = false;
			this.Btn_Format_Medium.CheckedImage = null;
			this.Btn_Format_Medium.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Format_Medium.DisableImageAlpha = -100;
			this.Btn_Format_Medium.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Format_Medium.EnabledLeaveTimer = false;
			this.Btn_Format_Medium.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Format_Medium.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Format_Medium.Image")));
			this.Btn_Format_Medium.ImageAlpha = -20;
			this.Btn_Format_Medium.ImageBlink = false;
			this.Btn_Format_Medium.ImageBlinkInterval = 700;
			this.Btn_Format_Medium.ImageGrey = false;
			this.Btn_Format_Medium.ImageGreyAlpha = -80;
			this.Btn_Format_Medium.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Medium.ImageShadowAlpha = -150;
			this.Btn_Format_Medium.ImageShadowWidth = 1;
			this.Btn_Format_Medium.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Medium.Location = new System.Drawing.Point(209, 5);
			this.Btn_Format_Medium.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Format_Medium.Name = "Btn_Format_Medium";
			this.Btn_Format_Medium.OverImage = null;
			this.Btn_Format_Medium.OverImageAlpha = 0;
			this.Btn_Format_Medium.OverImageGrey = false;
			this.Btn_Format_Medium.OverImageGreyAlpha = -80;
			this.Btn_Format_Medium.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Format_Medium.OverImageShadowAlpha = -150;
			this.Btn_Format_Medium.OverImageShadowWidth = 1;
			this.Btn_Format_Medium.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Medium.PressImage = null;
			this.Btn_Format_Medium.PressImageAlpha = 0;
			this.Btn_Format_Medium.PressImageGrey = false;
			this.Btn_Format_Medium.PressImageGreyAlpha = -80;
			this.Btn_Format_Medium.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Medium.PressImageShadowAlpha = -150;
			this.Btn_Format_Medium.PressImageShadowWidth = 0;
			this.Btn_Format_Medium.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Medium.SecondImage = null;
			this.Btn_Format_Medium.SecondImageBlink = false;
			this.Btn_Format_Medium.SecondImageBlinkInterval = 700;
			this.Btn_Format_Medium.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Format_Medium.SecondImageVisible = true;
			this.Btn_Format_Medium.Size = new System.Drawing.Size(25, 20);
			this.Btn_Format_Medium.StretchImage = false;
			this.Btn_Format_Medium.TabIndex = 216;
			this.Btn_Format_Medium.TabStop = false;
			this.Btn_Format_Medium.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Format_Medium.TextBlink = false;
			this.Btn_Format_Medium.TextBlinkInterval = 700;
			this.Btn_Format_Medium.TextColor = System.Drawing.Color.Black;
			this.Btn_Format_Medium.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Format_Medium.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Format_Medium.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Format_Medium.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Medium.TextShadowDepth = 1;
			this.Btn_Format_Medium.TextShape = true;
			this.Btn_Format_Medium.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Format_Medium.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Medium.TextShapeShadowDepth = 1;
			this.Btn_Format_Medium.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Format_Medium, "Taille partielle");
			this.Btn_Format_Medium.Click += new System.EventHandler(this.Btn_Format_Medium_Click);
			// 
			// Btn_Format_Mini
			// 
			this.Btn_Format_Mini.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Format_Mini.BlinkImage = null;
			this.Btn_Format_Mini.Checked = false;
			this.Btn_Format_Mini.CheckedImage = null;
			this.Btn_Format_Mini.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Format_Mini.DisableImageAlpha = -100;
			this.Btn_Format_Mini.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Format_Mini.EnabledLeaveTimer = false;
			this.Btn_Format_Mini.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Format_Mini.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Format_Mini.Image")));
			this.Btn_Format_Mini.ImageAlpha = -20;
			this.Btn_Format_Mini.ImageBlink = false;
			this.Btn_Format_Mini.ImageBlinkInterval = 700;
			this.Btn_Format_Mini.ImageGrey = false;
			this.Btn_Format_Mini.ImageGreyAlpha = -80;
			this.Btn_Format_Mini.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Mini.ImageShadowAlpha = -150;
			this.Btn_Format_Mini.ImageShadowWidth = 1;
			this.Btn_Format_Mini.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Mini.Location = new System.Drawing.Point(184, 5);
			this.Btn_Format_Mini.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Format_Mini.Name = "Btn_Format_Mini";
			this.Btn_Format_Mini.OverImage = null;
			this.Btn_Format_Mini.OverImageAlpha = 0;
			this.Btn_Format_Mini.OverImageGrey = false;
			this.Btn_Format_Mini.OverImageGreyAlpha = -80;
			this.Btn_Format_Mini.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Format_Mini.OverImageShadowAlpha = -150;
			this.Btn_Format_Mini.OverImageShadowWidth = 1;
			this.Btn_Format_Mini.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Mini.PressImage = null;
			this.Btn_Format_Mini.PressImageAlpha = 0;
			this.Btn_Format_Mini.PressImageGrey = false;
			this.Btn_Format_Mini.PressImageGreyAlpha = -80;
			this.Btn_Format_Mini.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Format_Mini.PressImageShadowAlpha = -150;
			this.Btn_Format_Mini.PressImageShadowWidth = 0;
			this.Btn_Format_Mini.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Format_Mini.SecondImage = null;
			this.Btn_Format_Mini.SecondImageBlink = false;
			this.Btn_Format_Mini.SecondImageBlinkInterval = 700;
			this.Btn_Format_Mini.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Format_Mini.SecondImageVisible = true;
			this.Btn_Format_Mini.Size = new System.Drawing.Size(25, 20);
			this.Btn_Format_Mini.StretchImage = false;
			this.Btn_Format_Mini.TabIndex = 215;
			this.Btn_Format_Mini.TabStop = false;
			this.Btn_Format_Mini.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Format_Mini.TextBlink = false;
			this.Btn_Format_Mini.TextBlinkInterval = 700;
			this.Btn_Format_Mini.TextColor = System.Drawing.Color.Black;
			this.Btn_Format_Mini.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Format_Mini.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Format_Mini.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Format_Mini.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Mini.TextShadowDepth = 1;
			this.Btn_Format_Mini.TextShape = true;
			this.Btn_Format_Mini.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Format_Mini.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Format_Mini.TextShapeShadowDepth = 1;
			this.Btn_Format_Mini.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Format_Mini, "Taille réduite");
			this.Btn_Format_Mini.Click += new System.EventHandler(this.Btn_Format_Mini_Click);
			// 
			// Pan_Sep2
			// 
			this.Pan_Sep2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.Pan_Sep2.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Sep2.BottomMargin = 1;
			this.Pan_Sep2.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Pan_Sep2.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.Pan_Sep2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Sep2.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pan_Sep2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Sep2.LeftMargin = 1;
			this.Pan_Sep2.Location = new System.Drawing.Point(176, 5);
			this.Pan_Sep2.Name = "Pan_Sep2";
			this.Pan_Sep2.Orientation = GlassCtrl.TOrientation.Vertical;
			this.Pan_Sep2.RightMargin = 1;
			this.Pan_Sep2.Size = new System.Drawing.Size(8, 20);
			this.Pan_Sep2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Sep2.TabIndex = 214;
			this.Pan_Sep2.TabStop = false;
			this.Pan_Sep2.TopMargin = 1;
			// 
			// Btn_Last
			// 
			this.Btn_Last.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Last.BlinkImage = null;
			this.Btn_Last.Checked = false;
			this.Btn_Last.CheckedImage = null;
			this.Btn_Last.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Last.DisableImageAlpha = -100;
			this.Btn_Last.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Last.EnabledLeaveTimer = false;
			this.Btn_Last.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Last.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Last.Image")));
			this.Btn_Last.ImageAlpha = -20;
			this.Btn_Last.ImageBlink = false;
			this.Btn_Last.ImageBlinkInterval = 700;
			this.Btn_Last.ImageGrey = false;
			this.Btn_Last.ImageGreyAlpha = -80;
			this.Btn_Last.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Last.ImageShadowAlpha = -150;
			this.Btn_Last.ImageShadowWidth = 1;
			this.Btn_Last.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Last.Location = new System.Drawing.Point(151, 5);
			this.Btn_Last.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Last.Name = "Btn_Last";
			this.Btn_Last.OverImage = null;
			this.Btn_Last.OverImageAlpha = 0;
			this.Btn_Last.OverImageGrey = false;
			this.Btn_Last.OverImageGreyAlpha = -80;
			this.Btn_Last.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Last.OverImageShadowAlpha = -150;
			this.Btn_Last.OverImageShadowWidth = 1;
			this.Btn_Last.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Last.PressImage = null;
			this.Btn_Last.PressImageAlpha = 0;
			this.Btn_Last.PressImageGrey = false;
			this.Btn_Last.PressImageGreyAlpha = -80;
			this.Btn_Last.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Last.PressImageShadowAlpha = -150;
			this.Btn_Last.PressImageShadowWidth = 0;
			this.Btn_Last.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Last.SecondImage = null;
			this.Btn_Last.SecondImageBlink = false;
			this.Btn_Last.SecondImageBlinkInterval = 700;
			this.Btn_Last.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Last.SecondImageVisible = true;
			this.Btn_Last.Size = new System.Drawing.Size(25, 20);
			this.Btn_Last.StretchImage = false;
			this.Btn_Last.TabIndex = 213;
			this.Btn_Last.TabStop = false;
			this.Btn_Last.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Last.TextBlink = false;
			this.Btn_Last.TextBlinkInterval = 700;
			this.Btn_Last.TextColor = System.Drawing.Color.Black;
			this.Btn_Last.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Last.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Last.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Last.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Last.TextShadowDepth = 1;
			this.Btn_Last.TextShape = true;
			this.Btn_Last.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Last.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Last.TextShapeShadowDepth = 1;
			this.Btn_Last.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Last, "Dernier");
			this.Btn_Last.Click += new System.EventHandler(this.Btn_Last_Click);
			// 
			// Btn_Next
			// 
			this.Btn_Next.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Next.BlinkImage = null;
			this.Btn_Next.Checked = false;
			this.Btn_Next.CheckedImage = null;
			this.Btn_Next.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Next.DisableImageAlpha = -100;
			this.Btn_Next.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Next.EnabledLeaveTimer = false;
			this.Btn_Next.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Next.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Next.Image")));
			this.Btn_Next.ImageAlpha = -20;
			this.Btn_Next.ImageBlink = false;
			this.Btn_Next.ImageBlinkInterval = 700;
			this.Btn_Next.ImageGrey = false;
			this.Btn_Next.ImageGreyAlpha = -80;
			this.Btn_Next.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Next.ImageShadowAlpha = -150;
			this.Btn_Next.ImageShadowWidth = 1;
			this.Btn_Next.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Next.Location = new System.Drawing.Point(126, 5);
			this.Btn_Next.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Next.Name = "Btn_Next";
			this.Btn_Next.OverImage = null;
			this.Btn_Next.OverImageAlpha = 0;
			this.Btn_Next.OverImageGrey = false;
			this.Btn_Next.OverImageGreyAlpha = -80;
			this.Btn_Next.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Next.OverImageShadowAlpha = -150;
			this.Btn_Next.OverImageShadowWidth = 1;
			this.Btn_Next.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Next.PressImage = null;
			this.Btn_Next.PressImageAlpha = 0;
			this.Btn_Next.PressImageGrey = false;
			this.Btn_Next.PressImageGreyAlpha = -80;
			this.Btn_Next.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Next.PressImageShadowAlpha = -150;
			this.Btn_Next.PressImageShadowWidth = 0;
			this.Btn_Next.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Next.SecondImage = null;
			this.Btn_Next.SecondImageBlink = false;
			this.Btn_Next.SecondImageBlinkInterval = 700;
			this.Btn_Next.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Next.SecondImageVisible = true;
			this.Btn_Next.Size = new System.Drawing.Size(25, 20);
			this.Btn_Next.StretchImage = false;
			this.Btn_Next.TabIndex = 212;
			this.Btn_Next.TabStop = false;
			this.Btn_Next.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Next.TextBlink = false;
			this.Btn_Next.TextBlinkInterval = 700;
			this.Btn_Next.TextColor = System.Drawing.Color.Black;
			this.Btn_Next.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Next.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Next.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Next.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Next.TextShadowDepth = 1;
			this.Btn_Next.TextShape = true;
			this.Btn_Next.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Next.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Next.TextShapeShadowDepth = 1;
			this.Btn_Next.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Next, "Suivant");
			this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
			// 
			// Btn_Prior
			// 
			this.Btn_Prior.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Prior.BlinkImage = null;
			this.Btn_Prior.Checked = false;
			this.Btn_Prior.CheckedImage = null;
			this.Btn_Prior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Prior.DisableImageAlpha = -100;
			this.Btn_Prior.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Prior.EnabledLeaveTimer = false;
			this.Btn_Prior.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Prior.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Prior.Image")));
			this.Btn_Prior.ImageAlpha = -20;
			this.Btn_Prior.ImageBlink = false;
			this.Btn_Prior.ImageBlinkInterval = 700;
			this.Btn_Prior.ImageGrey = false;
			this.Btn_Prior.ImageGreyAlpha = -80;
			this.Btn_Prior.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Prior.ImageShadowAlpha = -150;
			this.Btn_Prior.ImageShadowWidth = 1;
			this.Btn_Prior.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Prior.Location = new System.Drawing.Point(101, 5);
			this.Btn_Prior.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Prior.Name = "Btn_Prior";
			this.Btn_Prior.OverImage = null;
			this.Btn_Prior.OverImageAlpha = 0;
			this.Btn_Prior.OverImageGrey = false;
			this.Btn_Prior.OverImageGreyAlpha = -80;
			this.Btn_Prior.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Prior.OverImageShadowAlpha = -150;
			this.Btn_Prior.OverImageShadowWidth = 1;
			this.Btn_Prior.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Prior.PressImage = null;
			this.Btn_Prior.PressImageAlpha = 0;
			this.Btn_Prior.PressImageGrey = false;
			this.Btn_Prior.PressImageGreyAlpha = -80;
			this.Btn_Prior.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Prior.PressImageShadowAlpha = -150;
			this.Btn_Prior.PressImageShadowWidth = 0;
			this.Btn_Prior.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Prior.SecondImage = null;
			this.Btn_Prior.SecondImageBlink = false;
			this.Btn_Prior.SecondImageBlinkInterval = 700;
			this.Btn_Prior.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Prior.SecondImageVisible = true;
			this.Btn_Prior.Size = new System.Drawing.Size(25, 20);
			this.Btn_Prior.StretchImage = false;
			this.Btn_Prior.TabIndex = 201;
			this.Btn_Prior.TabStop = false;
			this.Btn_Prior.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Prior.TextBlink = false;
			this.Btn_Prior.TextBlinkInterval = 700;
			this.Btn_Prior.TextColor = System.Drawing.Color.Black;
			this.Btn_Prior.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Prior.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Prior.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Prior.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Prior.TextShadowDepth = 1;
			this.Btn_Prior.TextShape = true;
			this.Btn_Prior.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Prior.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Prior.TextShapeShadowDepth = 1;
			this.Btn_Prior.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Prior, "Précédent");
			this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
			// 
			// Btn_First
			// 
			this.Btn_First.BackColor = System.Drawing.Color.Transparent;
			this.Btn_First.BlinkImage = null;
			this.Btn_First.Checked = false;
			this.Btn_First.CheckedImage = null;
			this.Btn_First.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_First.DisableImageAlpha = -100;
			this.Btn_First.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_First.EnabledLeaveTimer = false;
			this.Btn_First.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_First.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_First.Image")));
			this.Btn_First.ImageAlpha = -20;
			this.Btn_First.ImageBlink = false;
			this.Btn_First.ImageBlinkInterval = 700;
			this.Btn_First.ImageGrey = false;
			this.Btn_First.ImageGreyAlpha = -80;
			this.Btn_First.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_First.ImageShadowAlpha = -150;
			this.Btn_First.ImageShadowWidth = 1;
			this.Btn_First.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_First.Location = new System.Drawing.Point(76, 5);
			this.Btn_First.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_First.Name = "Btn_First";
			this.Btn_First.OverImage = null;
			this.Btn_First.OverImageAlpha = 0;
			this.Btn_First.OverImageGrey = false;
			this.Btn_First.OverImageGreyAlpha = -80;
			this.Btn_First.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_First.OverImageShadowAlpha = -150;
			this.Btn_First.OverImageShadowWidth = 1;
			this.Btn_First.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_First.PressImage = null;
			this.Btn_First.PressImageAlpha = 0;
			this.Btn_First.PressImageGrey = false;
			this.Btn_First.PressImageGreyAlpha = -80;
			this.Btn_First.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_First.PressImageShadowAlpha = -150;
			this.Btn_First.PressImageShadowWidth = 0;
			this.Btn_First.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_First.SecondImage = null;
			this.Btn_First.SecondImageBlink = false;
			this.Btn_First.SecondImageBlinkInterval = 700;
			this.Btn_First.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_First.SecondImageVisible = true;
			this.Btn_First.Size = new System.Drawing.Size(25, 20);
			this.Btn_First.StretchImage = false;
			this.Btn_First.TabIndex = 202;
			this.Btn_First.TabStop = false;
			this.Btn_First.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_First.TextBlink = false;
			this.Btn_First.TextBlinkInterval = 700;
			this.Btn_First.TextColor = System.Drawing.Color.Black;
			this.Btn_First.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_First.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_First.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_First.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_First.TextShadowDepth = 1;
			this.Btn_First.TextShape = true;
			this.Btn_First.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_First.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_First.TextShapeShadowDepth = 1;
			this.Btn_First.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_First, "Premier");
			this.Btn_First.Click += new System.EventHandler(this.Btn_First_Click);
			// 
			// emptyCtrl1
			// 
			this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
			this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptyCtrl1.Location = new System.Drawing.Point(828, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			this.emptyCtrl1.Visible = false;
			// 
			// Pan_Sep1
			// 
			this.Pan_Sep1.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.Pan_Sep1.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Sep1.BottomMargin = 1;
			this.Pan_Sep1.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Pan_Sep1.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.Pan_Sep1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Sep1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pan_Sep1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Sep1.LeftMargin = 1;
			this.Pan_Sep1.Location = new System.Drawing.Point(68, 5);
			this.Pan_Sep1.Name = "Pan_Sep1";
			this.Pan_Sep1.Orientation = GlassCtrl.TOrientation.Vertical;
			this.Pan_Sep1.RightMargin = 1;
			this.Pan_Sep1.Size = new System.Drawing.Size(8, 20);
			this.Pan_Sep1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Sep1.TabIndex = 207;
			this.Pan_Sep1.TabStop = false;
			this.Pan_Sep1.TopMargin = 1;
			// 
			// Btn_Save
			// 
			this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Save.BlinkImage = null;
			this.Btn_Save.Checked = false;
			this.Btn_Save.CheckedImage = null;
			this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Save.DisableImageAlpha = -100;
			this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Save.EnabledLeaveTimer = false;
			this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
			this.Btn_Save.ImageAlpha = -20;
			this.Btn_Save.ImageBlink = false;
			this.Btn_Save.ImageBlinkInterval = 700;
			this.Btn_Save.ImageGrey = false;
			this.Btn_Save.ImageGreyAlpha = -80;
			this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Save.ImageShadowAlpha = -150;
			this.Btn_Save.ImageShadowWidth = 1;
			this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Save.Location = new System.Drawing.Point(43, 5);
			this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.OverImage = null;
			this.Btn_Save.OverImageAlpha = 0;
			this.Btn_Save.OverImageGrey = false;
			this.Btn_Save.OverImageGreyAlpha = -80;
			this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Save.OverImageShadowAlpha = -150;
			this.Btn_Save.OverImageShadowWidth = 1;
			this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Save.PressImage = null;
			this.Btn_Save.PressImageAlpha = 0;
			this.Btn_Save.PressImageGrey = false;
			this.Btn_Save.PressImageGreyAlpha = -80;
			this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Save.PressImageShadowAlpha = -150;
			this.Btn_Save.PressImageShadowWidth = 0;
			this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Save.SecondImage = null;
			this.Btn_Save.SecondImageBlink = false;
			this.Btn_Save.SecondImageBlinkInterval = 700;
			this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Save.SecondImageVisible = true;
			this.Btn_Save.Size = new System.Drawing.Size(25, 20);
			this.Btn_Save.StretchImage = false;
			this.Btn_Save.TabIndex = 203;
			this.Btn_Save.TabStop = false;
			this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Save.TextBlink = false;
			this.Btn_Save.TextBlinkInterval = 700;
			this.Btn_Save.TextColor = System.Drawing.Color.Black;
			this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Save.TextShadowDepth = 1;
			this.Btn_Save.TextShape = true;
			this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Save.TextShapeShadowDepth = 1;
			this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer sous ...");
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			// 
			// glassSeparator4
			// 
			this.glassSeparator4.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.glassSeparator4.BackColor = System.Drawing.Color.Transparent;
			this.glassSeparator4.BottomMargin = 1;
			this.glassSeparator4.ColorLeftTop = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.glassSeparator4.ColorRightBottom = System.Drawing.Color.FromArgb(50, 255, 255, 255);
			this.glassSeparator4.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassSeparator4.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassSeparator4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassSeparator4.LeftMargin = 1;
			this.glassSeparator4.Location = new System.Drawing.Point(35, 5);
			this.glassSeparator4.Name = "glassSeparator4";
			this.glassSeparator4.Orientation = GlassCtrl.TOrientation.Vertical;
			this.glassSeparator4.RightMargin = 1;
			this.glassSeparator4.Size = new System.Drawing.Size(8, 20);
			this.glassSeparator4.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassSeparator4.TabIndex = 211;
			this.glassSeparator4.TabStop = false;
			this.glassSeparator4.TopMargin = 1;
			this.glassSeparator4.Visible = false;
			// 
			// Btn_Print
			// 
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BlinkImage = null;
			this.Btn_Print.Checked = false;
			this.Btn_Print.CheckedImage = null;
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DisableImageAlpha = -100;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.EnabledLeaveTimer = false;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.ImageAlpha = -20;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.ImageGrey = false;
			this.Btn_Print.ImageGreyAlpha = -80;
			this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.ImageShadowAlpha = -150;
			this.Btn_Print.ImageShadowWidth = 1;
			this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.Location = new System.Drawing.Point(10, 5);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.OverImage = null;
			this.Btn_Print.OverImageAlpha = 0;
			this.Btn_Print.OverImageGrey = false;
			this.Btn_Print.OverImageGreyAlpha = -80;
			this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Print.OverImageShadowAlpha = -150;
			this.Btn_Print.OverImageShadowWidth = 1;
			this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.PressImage = null;
			this.Btn_Print.PressImageAlpha = 0;
			this.Btn_Print.PressImageGrey = false;
			this.Btn_Print.PressImageGreyAlpha = -80;
			this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Print.PressImageShadowAlpha = -150;
			this.Btn_Print.PressImageShadowWidth = 0;
			this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Print.SecondImage = null;
			this.Btn_Print.SecondImageBlink = false;
			this.Btn_Print.SecondImageBlinkInterval = 700;
			this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Print.SecondImageVisible = true;
			this.Btn_Print.Size = new System.Drawing.Size(25, 20);
			this.Btn_Print.StretchImage = false;
			this.Btn_Print.TabIndex = 204;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextColor = System.Drawing.Color.Black;
			this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Print.TextShadowDepth = 1;
			this.Btn_Print.TextShape = true;
			this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			this.Btn_Print.TextShapeShadowDepth = 1;
			this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.Visible = false;
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			// 
			// ViewDocumentImg_
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(848, 542);
			this.Controls.Add(this.Pan_Image);
			this.Controls.Add(this.Pan_Btn);
			this.Controls.Add(this.ContextMenu_Img);
			this.MinimizeBox = false;
			this.Name = "ViewDocumentImg_";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Visualisation d'une image";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
			this.Load += new System.EventHandler(this.ViewDocumentImg__Load);
			this.ContextMenu_Img.ResumeLayout(false);
			this.ContextMenu_Img.PerformLayout();
			this.Pan_Image.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Img_Full)).EndInit();
			this.Pan_Btn.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
