/*
 * Runs a modal dialog where the user picks a PDF or image file, or scans one, previews it and
 * optionally gives it a title. The caller sets PdfFileName, DocumentTitle, ShowTitle and FormType
 * before showing the form. On Load the form previews the existing file, then may open the file
 * picker or scanner straight away. Selection and scanning both change the private FileName and
 * reload the viewer through one shared stream. Ok copies FileName and the title back to the public
 * fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PdfiumViewer;

using FontAwesome.Sharp;

namespace CommonForm{
	public class SelectPdf:Form{
		public string  PdfFileName;
		/// <summary>
		/// Working file path. It starts as PdfFileName and is replaced by a picked file, its
		/// converted temp PDF or the scan output; it is copied back to PdfFileName only on Ok.
		/// </summary>
		private string FileName = "";
		private string TempFileName = "ImgTemp.pdf";
		public string  DocumentTitle;
		/// <summary>
		/// Stays open while the viewer shows the document. It is closed before a new file or scan
		/// replaces it, and when the form closes.
		/// </summary>
		private Stream stream;
		public Dialog.SelectPdf.Type FormType = Dialog.SelectPdf.Type.None;
		public bool  ImgChanged = false;
		public bool  ShowTitle = false;
		private bool _isEnable = false;
		#region Code gener
		 private System.Windows.Forms.Panel Pan_Img;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox Ed_Title;
		private System.ComponentModel.IContainer components = null;

		public SelectPdf() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		 private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.ModPanel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Ok;
		private MiscCtrl.EmptyCtrl emptyCtrl1;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private MiscCtrl.ModPanel Pan_Btn;
		private MiscCtrl.ImageBtn Btn_Rotate_Left;
		private MiscCtrl.ImageBtn Btn_Rotate_Right;
		internal GlassCtrl.GlassSeparator Sep_Scan;
		internal MiscCtrl.ImageBtn Btn_Open;
		private System.Windows.Forms.Timer Timer_Start;
		internal MiscCtrl.ImageBtn Btn_Scan;
		private PdfViewer PdfViewerCtrl;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPdf));
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.Pan_Img = new System.Windows.Forms.Panel();
			this.PdfViewerCtrl = new PdfiumViewer.PdfViewer();
			this.Pan_Btn = new MiscCtrl.ModPanel();
			this.Btn_Rotate_Left = new MiscCtrl.ImageBtn();
			this.Btn_Rotate_Right = new MiscCtrl.ImageBtn();
			this.Btn_Scan = new MiscCtrl.ImageBtn();
			this.Sep_Scan = new GlassCtrl.GlassSeparator();
			this.Btn_Open = new MiscCtrl.ImageBtn();
			this.label1 = new System.Windows.Forms.Label();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Timer_Start = new System.Windows.Forms.Timer(this.components);
			this.Pan_Img.SuspendLayout();
			this.Pan_Btn.SuspendLayout();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Ed_Title
			// 
			this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Title.Location = new System.Drawing.Point(10, 25);
			this.Ed_Title.Name = "Ed_Title";
			this.Ed_Title.Size = new System.Drawing.Size(360, 20);
			this.Ed_Title.TabIndex = 18;
			this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_Title_TextChanged);
			// 
			// Pan_Img
			// 
			this.Pan_Img.Controls.Add(this.PdfViewerCtrl);
			this.Pan_Img.Controls.Add(this.Pan_Btn);
			this.Pan_Img.Location = new System.Drawing.Point(10, 55);
			this.Pan_Img.Name = "Pan_Img";
			this.Pan_Img.Size = new System.Drawing.Size(360, 450);
			this.Pan_Img.TabIndex = 19;
			// 
			// PdfViewerCtrl
			// 
			this.PdfViewerCtrl.BackColor = System.Drawing.Color.Gainsboro;
			this.PdfViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PdfViewerCtrl.Location = new System.Drawing.Point(0, 26);
			this.PdfViewerCtrl.Name = "PdfViewerCtrl";
			this.PdfViewerCtrl.ShowBookmarks = false;
			this.PdfViewerCtrl.ShowToolbar = false;
			this.PdfViewerCtrl.Size = new System.Drawing.Size(360, 424);
			this.PdfViewerCtrl.TabIndex = 200;
			this.PdfViewerCtrl.ZoomMode = PdfViewerZoomMode.FitBest;
			// 
			// Pan_Btn
			// 
			this.Pan_Btn.Appearance = MiscCtrl.ModPanel.Appearances.None;
			this.Pan_Btn.AutoHide = false;
			this.Pan_Btn.BackColor = System.Drawing.Color.Transparent;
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
			this.Pan_Btn.Controls.Add(this.Btn_Rotate_Left);
			this.Pan_Btn.Controls.Add(this.Btn_Rotate_Right);
			this.Pan_Btn.Controls.Add(this.Btn_Scan);
			this.Pan_Btn.Controls.Add(this.Sep_Scan);
			this.Pan_Btn.Controls.Add(this.Btn_Open);
			this.Pan_Btn.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Btn.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_Btn.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_Btn.GradientBackground.Enabled = false;
			this.Pan_Btn.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_Btn.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_Btn.Location = new System.Drawing.Point(0, 0);
			this.Pan_Btn.Name = "Pan_Btn";
			this.Pan_Btn.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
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
			this.Pan_Btn.Size = new System.Drawing.Size(360, 26);
			this.Pan_Btn.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Btn.TabIndex = 199;
			this.Pan_Btn.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Rotate_Left
			// 
			this.Btn_Rotate_Left.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Rotate_Left.BlinkImage = null;
			this.Btn_Rotate_Left.Checked = false;
			this.Btn_Rotate_Left.CheckedImage = null;
			this.Btn_Rotate_Left.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Rotate_Left.DisableImageAlpha = -100;
			this.Btn_Rotate_Left.Dock = System.Windows.Forms.DockStyle.Right;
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
			this.Btn_Rotate_Left.Location = new System.Drawing.Point(305, 2);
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
			this.Btn_Rotate_Left.Size = new System.Drawing.Size(25, 22);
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
			this.Btn_Rotate_Left.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Rotate_Left.TextShadowDepth = 1;
			this.Btn_Rotate_Left.TextShape = true;
			this.Btn_Rotate_Left.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Rotate_Left.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Rotate_Left.TextShapeShadowDepth = 1;
			this.Btn_Rotate_Left.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Rotate_Left, "Pivoter à\r\ngauche");
			this.Btn_Rotate_Left.Visible = false;
			this.Btn_Rotate_Left.Click += new System.EventHandler(this.Btn_Rotate_Left_Click);
			// 
			// Btn_Rotate_Right
			// 
			this.Btn_Rotate_Right.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Rotate_Right.BlinkImage = null;
			this.Btn_Rotate_Right.Checked = false;
			this.Btn_Rotate_Right.CheckedImage = null;
			this.Btn_Rotate_Right.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Rotate_Right.DisableImageAlpha = -100;
			this.Btn_Rotate_Right.Dock = System.Windows.Forms.DockStyle.Right;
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
			this.Btn_Rotate_Right.Location = new System.Drawing.Point(330, 2);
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
			this.Btn_Rotate_Right.Size = new System.Drawing.Size(25, 22);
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
			this.Btn_Rotate_Right.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Rotate_Right.TextShadowDepth = 1;
			this.Btn_Rotate_Right.TextShape = true;
			this.Btn_Rotate_Right.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Rotate_Right.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Rotate_Right.TextShapeShadowDepth = 1;
			this.Btn_Rotate_Right.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Rotate_Right, "Pivoter à\r\ndroite");
			this.Btn_Rotate_Right.Visible = false;
			this.Btn_Rotate_Right.Click += new System.EventHandler(this.Btn_Rotate_Right_Click);
			// 
			// Btn_Scan
			// 
			this.Btn_Scan.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Scan.BlinkImage = null;
			this.Btn_Scan.Checked = false;
			this.Btn_Scan.CheckedImage = null;
			this.Btn_Scan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Scan.DisableImageAlpha = -100;
			this.Btn_Scan.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Scan.EnabledLeaveTimer = false;
			this.Btn_Scan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Scan.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Scan.Image")));
			this.Btn_Scan.ImageAlpha = -20;
			this.Btn_Scan.ImageBlink = false;
			this.Btn_Scan.ImageBlinkInterval = 700;
			this.Btn_Scan.ImageGrey = false;
			this.Btn_Scan.ImageGreyAlpha = -80;
			this.Btn_Scan.ImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Scan.ImageShadowAlpha = -150;
			this.Btn_Scan.ImageShadowWidth = 1;
			this.Btn_Scan.ImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.Location = new System.Drawing.Point(38, 2);
			this.Btn_Scan.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Scan.Name = "Btn_Scan";
			this.Btn_Scan.OverImage = null;
			this.Btn_Scan.OverImageAlpha = 0;
			this.Btn_Scan.OverImageGrey = false;
			this.Btn_Scan.OverImageGreyAlpha = -80;
			this.Btn_Scan.OverImageLocation = new System.Drawing.Point(0, 2);
			this.Btn_Scan.OverImageShadowAlpha = -150;
			this.Btn_Scan.OverImageShadowWidth = 1;
			this.Btn_Scan.OverImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.PressImage = null;
			this.Btn_Scan.PressImageAlpha = 0;
			this.Btn_Scan.PressImageGrey = false;
			this.Btn_Scan.PressImageGreyAlpha = -80;
			this.Btn_Scan.PressImageLocation = new System.Drawing.Point(1, 3);
			this.Btn_Scan.PressImageShadowAlpha = -150;
			this.Btn_Scan.PressImageShadowWidth = 0;
			this.Btn_Scan.PressImageSize = new System.Drawing.Size(-1, -1);
			this.Btn_Scan.SecondImage = null;
			this.Btn_Scan.SecondImageBlink = false;
			this.Btn_Scan.SecondImageBlinkInterval = 700;
			this.Btn_Scan.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
			this.Btn_Scan.SecondImageVisible = true;
			this.Btn_Scan.Size = new System.Drawing.Size(25, 22);
			this.Btn_Scan.StretchImage = false;
			this.Btn_Scan.TabIndex = 203;
			this.Btn_Scan.TabStop = false;
			this.Btn_Scan.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Scan.TextBlink = false;
			this.Btn_Scan.TextBlinkInterval = 700;
			this.Btn_Scan.TextColor = System.Drawing.Color.Black;
			this.Btn_Scan.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Scan.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Scan.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Scan.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Scan.TextShadowDepth = 1;
			this.Btn_Scan.TextShape = true;
			this.Btn_Scan.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Scan.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Scan.TextShapeShadowDepth = 1;
			this.Btn_Scan.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Scan, "Numériser un\r\ndocument");
			this.Btn_Scan.Click += new System.EventHandler(this.Btn_Scan_Click);
			// 
			// Sep_Scan
			// 
			this.Sep_Scan.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
			this.Sep_Scan.BackColor = System.Drawing.Color.Transparent;
			this.Sep_Scan.BottomMargin = 1;
			this.Sep_Scan.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Sep_Scan.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Sep_Scan.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Sep_Scan.Dock = System.Windows.Forms.DockStyle.Left;
			this.Sep_Scan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sep_Scan.LeftMargin = 1;
			this.Sep_Scan.Location = new System.Drawing.Point(30, 2);
			this.Sep_Scan.Name = "Sep_Scan";
			this.Sep_Scan.Orientation = GlassCtrl.TOrientation.Vertical;
			this.Sep_Scan.RightMargin = 1;
			this.Sep_Scan.Size = new System.Drawing.Size(8, 22);
			this.Sep_Scan.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Sep_Scan.TabIndex = 211;
			this.Sep_Scan.TabStop = false;
			this.Sep_Scan.TopMargin = 1;
			// 
			// Btn_Open
			// 
			this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Open.BlinkImage = null;
			this.Btn_Open.Checked = false;
			this.Btn_Open.CheckedImage = null;
			this.Btn_Open.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Open.DisableImageAlpha = -100;
			this.Btn_Open.Dock = System.Windows.Forms.DockStyle.Left;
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
			this.Btn_Open.Location = new System.Drawing.Point(5, 2);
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
			this.Btn_Open.TabIndex = 204;
			this.Btn_Open.TabStop = false;
			this.Btn_Open.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Open.TextBlink = false;
			this.Btn_Open.TextBlinkInterval = 700;
			this.Btn_Open.TextColor = System.Drawing.Color.Black;
			this.Btn_Open.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.Btn_Open.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
			this.Btn_Open.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Open.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Open.TextShadowDepth = 1;
			this.Btn_Open.TextShape = true;
			this.Btn_Open.TextShapeColor = System.Drawing.Color.Red;
			this.Btn_Open.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Open.TextShapeShadowDepth = 1;
			this.Btn_Open.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ToolTip_Std.SetToolTip(this.Btn_Open, "Sélectionner un fichier\r\n(pdf ou image)");
			this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(28, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Titre";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
			this.Pan_BottomDlg.AutoHide = false;
			this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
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
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 521);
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
			this.Pan_BottomDlg.Size = new System.Drawing.Size(384, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 198;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.Btn_Ok.Location = new System.Drawing.Point(192, 5);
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
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
			this.emptyCtrl1.Location = new System.Drawing.Point(278, 5);
			this.emptyCtrl1.Name = "emptyCtrl1";
			this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
			this.emptyCtrl1.TabIndex = 36;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.Btn_Cancel.Location = new System.Drawing.Point(288, 5);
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
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Timer_Start
			// 
			this.Timer_Start.Interval = 1;
			this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
			// 
			// SelectPdf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(384, 551);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Controls.Add(this.Pan_Img);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Ed_Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectPdf";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Document pdf";
			this.Activated += new System.EventHandler(this.SelectPdf_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
			this.Load += new System.EventHandler(this.SelectPdf_Load);
			this.Pan_Img.ResumeLayout(false);
			this.Pan_Btn.ResumeLayout(false);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		
		#endregion
		#region Evenement sur Load et Activé
		void SelectPdf_Load(object sender, System.EventArgs e) {
			Ed_Title.Text = DocumentTitle;
			FileName = PdfFileName;
			if (!ShowTitle) {
				// Pan_Img moves up from 55 to 10, so the form shrinks by the same 45 pixels to
				// drop the hidden title row.
				Pan_Img.Top = 10;
				this.Height -= 45;
			}
			if (File.Exists(FileName))
				LoadPdfFile(FileName);
			if (DocumentTitle != "")
				DocumentTitle = Ed_Title.Text;
			ControlsState();
			// A failed or cancelled automatic pick or scan sets DialogResult to Cancel, which
			// closes the modal dialog during Load.
			if (FormType != Dialog.SelectPdf.Type.None) {
				switch (FormType) {
					case Dialog.SelectPdf.Type.Select:
						if (!SelectFile())
							DialogResult = DialogResult.Cancel;
						break;
					case Dialog.SelectPdf.Type.Scan:
						if (!AcquireImage())
							DialogResult = DialogResult.Cancel;
						break;
				}
			}
		}

		private void SelectPdf_Activated(object sender, System.EventArgs e) {
			Ed_Title.Focus();
		}
		#endregion

		#region Gestion des controles
		/// <summary>
		/// Ok needs an existing file, and also a non-empty title when the title row is shown.
		/// </summary>
		private void ControlsState() {
			if (!File.Exists(FileName) || ((ShowTitle) && (Ed_Title.Text == "")))
				Btn_Ok.Enabled = false;
			else
				Btn_Ok.Enabled = true;
		}

		private void Ed_Title_TextChanged(object sender, System.EventArgs e) {
			ControlsState();
		}

		private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if (stream != null)
				stream.Close();
		}
		#endregion
		#region Evenements du menu

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// The public fields change only for an existing file, so on failure the caller keeps its
		/// original values.
		/// </summary>
		private void Btn_Ok_Click(object sender, EventArgs e) {
			if (File.Exists(FileName)) {
				DocumentTitle = Ed_Title.Text;
				PdfFileName = FileName;
			}
			this.DialogResult = DialogResult.OK;
		}
		private void Btn_Open_Click(object sender, EventArgs e) {
			SelectFile();
		}

		private void Btn_Scan_Click(object sender, EventArgs e) {
			if (Btn_Scan.Visible) {
				AcquireImage();
			}else
				MessageBox.Show("Pas de périphérique d'acquisition twain", "Action impossible", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void Btn_Rotate_Left_Click(object sender, EventArgs e) {
			ImgChanged = true;
		}

		private void Btn_Rotate_Right_Click(object sender, EventArgs e) {
			ImgChanged = true;
		}
		#endregion

		private bool SelectFile() {
			System.Windows.Forms.OpenFileDialog FileDlg = new OpenFileDialog();
			bool _result=false;
			FileDlg.Title = "Selectionner un fichier";
			FileDlg.CheckFileExists = true;
			FileDlg.CheckPathExists = false;
			FileDlg.Filter = "Tous les fichiers|*.pdf;*.bmp;*.jpg;*.png|Fichiers PDF (Portable Document Format)|*.pdf|Fichiers image|*.bmp;*.jpg;*.png";
			FileDlg.FilterIndex = 1;
			FileDlg.RestoreDirectory = true;

			// If the picker is cancelled, FileName keeps its earlier value, so the method still
			// reloads and returns true when that earlier file exists.
			if (FileDlg.ShowDialog() == DialogResult.OK){
				FileName = FileDlg.FileName;
			}
			if (File.Exists(FileName)) {
				if (Ed_Title.Text == "")
					Ed_Title.Text = Path.GetFileNameWithoutExtension(FileName);
				if (stream != null)
					stream.Close();
				// For example, "a.jpg" gives ".jpg", which becomes "JPG" and matches. A ".jpeg"
				// name does not match and is passed on unconverted.
				if ((Path.GetExtension(FileName).ToUpper().Replace(".","") == "BMP") ||
				    (Path.GetExtension(FileName).ToUpper().Replace(".","") == "JPG") ||
				    (Path.GetExtension(FileName).ToUpper().Replace(".","") == "PNG")) {
					try {
						string TempFile = Path.GetTempPath() + TempFileName;
						PdfLib.Images.ToPdf(FileName,TempFile);
						FileName = TempFile;
					}catch (Exception ex) {
						MessageBox.Show(this,
						                ex.Message,
						                this.Text,
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Error);
					}
				}
				LoadPdfFile(FileName);
				_result = true;
			}
			ControlsState();
			return _result;
		}

		/// <summary>
		/// Only existing files ending in ".pdf" are opened. Errors from opening and from parsing
		/// are reported in separate message boxes.
		/// </summary>
		private void LoadPdfFile(string _FileName) {
			if ((File.Exists(_FileName)) && 
			    (Path.GetExtension(_FileName).ToUpper().Replace(".","") == "PDF")) {
				try {
					stream = new FileStream(_FileName, FileMode.Open, FileAccess.Read);
					try {
						PdfViewerCtrl.Document = PdfDocument.Load(stream);
					}catch (Exception ex) {
						MessageBox.Show(ex.Message,
						          "Erreur",
						          MessageBoxButtons.OK,
						          MessageBoxIcon.Error);
					}
				}catch (Exception ex) {
					MessageBox.Show(this,
					                ex.Message,
					                this.Text,
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
			}
		}
		private bool AcquireImage() {
			bool _result = false;
			string TempFile = Path.GetTempPath() + "ScanTemp.pdf";
			if (stream != null)
				stream.Close();
			if (Dialog.ScanToPdf.Show()) {
				LoadPdfFile(TempFile);
				FileName=TempFile;
				_result=true;
			}else
				LoadPdfFile(FileName);
			ControlsState();
			return _result;
		}

		/// <summary>
		/// Disabling the timer first makes each enabling run the pick or scan only once, with the
		/// same choice as Load.
		/// </summary>
		private void Timer_Start_Tick(object sender, EventArgs e) {
			Timer_Start.Enabled = false;
			switch (FormType) {
				case Dialog.SelectPdf.Type.Select:
					SelectFile();
					break;
				case Dialog.SelectPdf.Type.Scan:
					AcquireImage();
					break;
			}
		}
	}
}
