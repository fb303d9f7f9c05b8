namespace MiscCtrl
{
	partial class Ged_Images_
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ged_Images_));
			this.ContextMenu_Img = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Select = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Scan = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Img_Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Show = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Sep_Email = new System.Windows.Forms.ToolStripSeparator();
			this.Menu_Email = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_ToPdfTab = new System.Windows.Forms.ToolStripMenuItem();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.ImagesListViewerCtrl = new ImagesListViewer();
			this.ContextMenu_Img.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContextMenu_Img
			// 
			this.ContextMenu_Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Menu_Select,
			this.Menu_Scan,
			this.Menu_Add,
			this.Menu_Edit,
			this.Menu_Delete,
			this.MenuStrip_Img_Sep1,
			this.Menu_Show,
			this.Menu_Print,
			this.Menu_Save,
			this.MenuStrip_Sep_Email,
			this.Menu_Email,
			this.Menu_ToPdfTab});
			this.ContextMenu_Img.Name = "ContextMenu_Img";
			this.ContextMenu_Img.Size = new System.Drawing.Size(212, 236);
			this.ContextMenu_Img.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
			// 
			// Menu_Select
			// 
			this.Menu_Select.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Select.Image")));
			this.Menu_Select.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Select.Name = "Menu_Select";
			this.Menu_Select.Size = new System.Drawing.Size(211, 22);
			this.Menu_Select.Text = "&Sélectionner";
			this.Menu_Select.Click += new System.EventHandler(this.Menu_Select_Click);
			// 
			// Menu_Scan
			// 
			this.Menu_Scan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Scan.Image")));
			this.Menu_Scan.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Scan.Name = "Menu_Scan";
			this.Menu_Scan.Size = new System.Drawing.Size(211, 22);
			this.Menu_Scan.Text = "&Numériser";
			this.Menu_Scan.Click += new System.EventHandler(this.Menu_Scan_Click);
			// 
			// Menu_Add
			// 
			this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
			this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Add.Name = "Menu_Add";
			this.Menu_Add.Size = new System.Drawing.Size(211, 22);
			this.Menu_Add.Text = "&Ajouter";
			this.Menu_Add.Visible = false;
			this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
			// 
			// Menu_Edit
			// 
			this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
			this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Edit.Name = "Menu_Edit";
			this.Menu_Edit.Size = new System.Drawing.Size(211, 22);
			this.Menu_Edit.Text = "&Modifier";
			this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
			// 
			// Menu_Delete
			// 
			this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
			this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Delete.Name = "Menu_Delete";
			this.Menu_Delete.Size = new System.Drawing.Size(211, 22);
			this.Menu_Delete.Text = "S&upprimer";
			this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
			// 
			// MenuStrip_Img_Sep1
			// 
			this.MenuStrip_Img_Sep1.Name = "MenuStrip_Img_Sep1";
			this.MenuStrip_Img_Sep1.Size = new System.Drawing.Size(208, 6);
			// 
			// Menu_Show
			// 
			this.Menu_Show.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Show.Image")));
			this.Menu_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Show.Name = "Menu_Show";
			this.Menu_Show.Size = new System.Drawing.Size(211, 22);
			this.Menu_Show.Text = "&Visualiser";
			this.Menu_Show.Click += new System.EventHandler(this.Menu_Show_Click);
			// 
			// Menu_Print
			// 
			this.Menu_Print.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Print.Image")));
			this.Menu_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Print.Name = "Menu_Print";
			this.Menu_Print.Size = new System.Drawing.Size(211, 22);
			this.Menu_Print.Text = "&Impression";
			this.Menu_Print.Click += new System.EventHandler(this.Menu_Print_Click);
			// 
			// Menu_Save
			// 
			this.Menu_Save.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Save.Image")));
			this.Menu_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Save.Name = "Menu_Save";
			this.Menu_Save.Size = new System.Drawing.Size(211, 22);
			this.Menu_Save.Text = "&Enregistrer sous ...";
			this.Menu_Save.Click += new System.EventHandler(this.Menu_Save_Click);
			// 
			// MenuStrip_Sep_Email
			// 
			this.MenuStrip_Sep_Email.Name = "MenuStrip_Sep_Email";
			this.MenuStrip_Sep_Email.Size = new System.Drawing.Size(208, 6);
			this.MenuStrip_Sep_Email.Visible = false;
			// 
			// Menu_Email
			// 
			this.Menu_Email.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Email.Image")));
			this.Menu_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Email.Name = "Menu_Email";
			this.Menu_Email.Size = new System.Drawing.Size(211, 22);
			this.Menu_Email.Text = "Envoyer par e&mail";
			this.Menu_Email.Visible = false;
			// 
			// Menu_ToPdfTab
			// 
			this.Menu_ToPdfTab.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ToPdfTab.Image")));
			this.Menu_ToPdfTab.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_ToPdfTab.Name = "Menu_ToPdfTab";
			this.Menu_ToPdfTab.Size = new System.Drawing.Size(211, 22);
			this.Menu_ToPdfTab.Text = "Envoyer dans l'onglet PDF";
			this.Menu_ToPdfTab.Visible = false;
			this.Menu_ToPdfTab.Click += new System.EventHandler(this.Menu_ToPdfTab_Click);
			// 
			// panel4
			// 
			this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel4.Location = new System.Drawing.Point(498, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(2, 300);
			this.panel4.TabIndex = 125;
			this.panel4.Visible = false;
			// 
			// ImagesListViewerCtrl
			// 
			this.ImagesListViewerCtrl.BackColor = System.Drawing.Color.White;
			this.ImagesListViewerCtrl.ColumnsSpacing = 0;
			this.ImagesListViewerCtrl.ContextMenuStrip = this.ContextMenu_Img;
			this.ImagesListViewerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ImagesListViewerCtrl.ImagesMargin = new System.Windows.Forms.Padding(10, 5, 10, 20);
			this.ImagesListViewerCtrl.ImagesSize = new System.Drawing.Size(150, 150);
			this.ImagesListViewerCtrl.ItemsImageScaled = false;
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
			this.ImagesListViewerCtrl.SelectedDrawColor = System.Drawing.Color.Gold;
			this.ImagesListViewerCtrl.SelectedDrawEnabled = true;
			this.ImagesListViewerCtrl.SelectedDrawRect = new System.Drawing.Rectangle(0, 215, 210, 1);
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
			this.ImagesListViewerCtrl.Shadow.BottomVisible = false;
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
			this.ImagesListViewerCtrl.Size = new System.Drawing.Size(498, 300);
			this.ImagesListViewerCtrl.TabIndex = 242;
			this.ImagesListViewerCtrl.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
			this.ImagesListViewerCtrl.TextColor = System.Drawing.Color.Black;
			this.ImagesListViewerCtrl.TextFont = new System.Drawing.Font("Arial", 8F);
			this.ImagesListViewerCtrl.TextLocation = new System.Drawing.Point(0, 198);
			this.ImagesListViewerCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.ImagesListViewerCtrl.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.ImagesListViewerCtrl.TextShadowDepth = 0;
			this.ImagesListViewerCtrl.TextSize = new System.Drawing.Size(220, 14);
			this.ImagesListViewerCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.ImagesListViewerCtrl.DoubleClick += new System.EventHandler(this.Menu_Show_Click);
			this.ImagesListViewerCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseDown);
			this.ImagesListViewerCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseMove);
			this.ImagesListViewerCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ImagesListViewerCtrl_MouseUp);
			// 
			// Ged_Images_
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ImagesListViewerCtrl);
			this.Controls.Add(this.panel4);
			this.Name = "Ged_Images_";
			this.Size = new System.Drawing.Size(500, 300);
			this.ContextMenu_Img.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ContextMenuStrip ContextMenu_Img;
		private System.Windows.Forms.ToolStripMenuItem Menu_Add;
		private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
		private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Sep1;
		private System.Windows.Forms.ToolStripMenuItem Menu_Show;
		private System.Windows.Forms.ToolStripMenuItem Menu_Save;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Email;
		private System.Windows.Forms.ToolStripMenuItem Menu_Email;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private ImagesListViewer ImagesListViewerCtrl;
		private System.Windows.Forms.ToolStripMenuItem Menu_Print;
		private System.Windows.Forms.ToolStripMenuItem Menu_Select;
		private System.Windows.Forms.ToolStripMenuItem Menu_Scan;
		private System.Windows.Forms.ToolStripMenuItem Menu_ToPdfTab;
	}
}
