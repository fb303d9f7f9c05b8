namespace MiscCtrl {
  partial class Ged_Images {
    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Nettoyage des ressources utilisées.
    /// </summary>
    /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ged_Images));
      this.ImgList_Doc = new System.Windows.Forms.ImageList(this.components);
      this.ListView_Doc = new System.Windows.Forms.ListView();
      this.ContextMenu_Img = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.MenuStrip_Img_Add = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Img_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Img_Delete = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Img_Sep1 = new System.Windows.Forms.ToolStripSeparator();
      this.MenuStrip_Img_Show = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Img_Save = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Sep_Email = new System.Windows.Forms.ToolStripSeparator();
      this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
      this.panel2 = new System.Windows.Forms.Panel();
      this.glassPanel2 = new GlassCtrl.GlassPanel();
      this.Btn_Img_Email_ = new GlassCtrl.GlassBtn();
      this.Btn_Img_Save_ = new GlassCtrl.GlassBtn();
      this.Btn_Img_Show_ = new GlassCtrl.GlassBtn();
      this.panel1 = new System.Windows.Forms.Panel();
      this.Btn_Img_Delete_ = new GlassCtrl.GlassBtn();
      this.Btn_Img_Edit_ = new GlassCtrl.GlassBtn();
      this.Btn_Img_Add_ = new GlassCtrl.GlassBtn();
      this.panel4 = new System.Windows.Forms.Panel();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Delete = new ImageBtn();
      this.Btn_Edit = new ImageBtn();
      this.Btn_Add = new ImageBtn();
      this.Btn_Show = new ImageBtn();
      this.Btn_Save = new ImageBtn();
      this.Btn_Email = new ImageBtn();
      this.VerticalTabLabel_Items = new VerticalTabLabel();
      this.Pan_Title = new ModPanel();
      this.Lab_Title = new LabelPlus();
      this.ContextMenu_Img.SuspendLayout();
      this.panel2.SuspendLayout();
      this.glassPanel2.SuspendLayout();
      this.Pan_Title.SuspendLayout();
      this.SuspendLayout();
      // 
      // ImgList_Doc
      // 
      this.ImgList_Doc.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.ImgList_Doc.ImageSize = new System.Drawing.Size(90, 90);
      this.ImgList_Doc.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // ListView_Doc
      // 
      this.ListView_Doc.AllowDrop = true;
      this.ListView_Doc.AutoArrange = false;
      this.ListView_Doc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.ListView_Doc.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.ListView_Doc.ContextMenuStrip = this.ContextMenu_Img;
      this.ListView_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ListView_Doc.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ListView_Doc.LargeImageList = this.ImgList_Doc;
      this.ListView_Doc.Location = new System.Drawing.Point(22, 22);
      this.ListView_Doc.MultiSelect = false;
      this.ListView_Doc.Name = "ListView_Doc";
      this.ListView_Doc.OwnerDraw = true;
      this.ListView_Doc.ShowGroups = false;
      this.ListView_Doc.ShowItemToolTips = true;
      this.ListView_Doc.Size = new System.Drawing.Size(451, 278);
      this.ListView_Doc.TabIndex = 1;
      this.ListView_Doc.UseCompatibleStateImageBehavior = false;
      this.ListView_Doc.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listView1_DrawItem);
      this.ListView_Doc.SelectedIndexChanged += new System.EventHandler(this.ListView_Doc_SelectedIndexChanged);
      this.ListView_Doc.DoubleClick += new System.EventHandler(this.ListView_Doc_DoubleClick);
      this.ListView_Doc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ListView_Doc_KeyPress);
      this.ListView_Doc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListView_Doc_MouseDown);
      this.ListView_Doc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListView_Doc_MouseMove);
      this.ListView_Doc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListView_Doc_MouseUp);
      // 
      // ContextMenu_Img
      // 
      this.ContextMenu_Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Img_Add,
            this.MenuStrip_Img_Edit,
            this.MenuStrip_Img_Delete,
            this.MenuStrip_Img_Sep1,
            this.MenuStrip_Img_Show,
            this.MenuStrip_Img_Save,
            this.MenuStrip_Sep_Email,
            this.MenuStrip_Img_Email});
      this.ContextMenu_Img.Name = "ContextMenu_Img";
      this.ContextMenu_Img.Size = new System.Drawing.Size(170, 148);
      this.ContextMenu_Img.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
      // 
      // MenuStrip_Img_Add
      // 
      this.MenuStrip_Img_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Add.Image")));
      this.MenuStrip_Img_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Add.Name = "MenuStrip_Img_Add";
      this.MenuStrip_Img_Add.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Add.Text = "&Ajouter";
      this.MenuStrip_Img_Add.Click += new System.EventHandler(this.MenuStrip_Img_Add_Click);
      // 
      // MenuStrip_Img_Edit
      // 
      this.MenuStrip_Img_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Edit.Image")));
      this.MenuStrip_Img_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Edit.Name = "MenuStrip_Img_Edit";
      this.MenuStrip_Img_Edit.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Edit.Text = "&Modifier";
      this.MenuStrip_Img_Edit.Click += new System.EventHandler(this.MenuStrip_Img_Edit_Click);
      // 
      // MenuStrip_Img_Delete
      // 
      this.MenuStrip_Img_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Delete.Image")));
      this.MenuStrip_Img_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Delete.Name = "MenuStrip_Img_Delete";
      this.MenuStrip_Img_Delete.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Delete.Text = "S&upprimer";
      this.MenuStrip_Img_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
      // 
      // MenuStrip_Img_Sep1
      // 
      this.MenuStrip_Img_Sep1.Name = "MenuStrip_Img_Sep1";
      this.MenuStrip_Img_Sep1.Size = new System.Drawing.Size(166, 6);
      // 
      // MenuStrip_Img_Show
      // 
      this.MenuStrip_Img_Show.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Show.Image")));
      this.MenuStrip_Img_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Show.Name = "MenuStrip_Img_Show";
      this.MenuStrip_Img_Show.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Show.Text = "&Visualiser";
      this.MenuStrip_Img_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
      // 
      // MenuStrip_Img_Save
      // 
      this.MenuStrip_Img_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Save.Image")));
      this.MenuStrip_Img_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Save.Name = "MenuStrip_Img_Save";
      this.MenuStrip_Img_Save.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Save.Text = "&Enregistrer sous ...";
      this.MenuStrip_Img_Save.Click += new System.EventHandler(this.MenuStrip_Img_Save_Click);
      // 
      // MenuStrip_Sep_Email
      // 
      this.MenuStrip_Sep_Email.Name = "MenuStrip_Sep_Email";
      this.MenuStrip_Sep_Email.Size = new System.Drawing.Size(166, 6);
      // 
      // MenuStrip_Img_Email
      // 
      this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
      this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
      this.MenuStrip_Img_Email.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.glassPanel2);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel2.Location = new System.Drawing.Point(475, 22);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(25, 278);
      this.panel2.TabIndex = 3;
      this.panel2.Visible = false;
      // 
      // glassPanel2
      // 
      this.glassPanel2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.glassPanel2.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
      this.glassPanel2.BackColor = System.Drawing.Color.Silver;
      this.glassPanel2.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassPanel2.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassPanel2.BorderInnerWidth = 0;
      this.glassPanel2.BorderMargin = 5;
      this.glassPanel2.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.glassPanel2.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
      this.glassPanel2.BorderOuterWidth = 0;
      this.glassPanel2.BottomColor1 = System.Drawing.Color.Silver;
      this.glassPanel2.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.glassPanel2.BottomRound = true;
      this.glassPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassPanel2.Controls.Add(this.Btn_Img_Email_);
      this.glassPanel2.Controls.Add(this.Btn_Img_Save_);
      this.glassPanel2.Controls.Add(this.Btn_Img_Show_);
      this.glassPanel2.Controls.Add(this.panel1);
      this.glassPanel2.Controls.Add(this.Btn_Img_Delete_);
      this.glassPanel2.Controls.Add(this.Btn_Img_Edit_);
      this.glassPanel2.Controls.Add(this.Btn_Img_Add_);
      this.glassPanel2.CornerAngle = 0;
      this.glassPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassPanel2.Image = null;
      this.glassPanel2.Image2TextSpacing = 0;
      this.glassPanel2.ImageBlink = false;
      this.glassPanel2.ImageBlinkInterval = 700;
      this.glassPanel2.Location = new System.Drawing.Point(0, 0);
      this.glassPanel2.Name = "glassPanel2";
      this.glassPanel2.Orientation = GlassCtrl.TOrientation.Vertical;
      this.glassPanel2.Size = new System.Drawing.Size(25, 186);
      this.glassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassPanel2.Style = GlassCtrl.TStyle.Vista;
      this.glassPanel2.SubText = "";
      this.glassPanel2.SubTextColor = System.Drawing.Color.Black;
      this.glassPanel2.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.glassPanel2.TabIndex = 46;
      this.glassPanel2.Text2SubTextSpacing = 0;
      this.glassPanel2.TextBlink = false;
      this.glassPanel2.TextBlinkInterval = 700;
      this.glassPanel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.glassPanel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.glassPanel2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.glassPanel2.TextShadowDepth = 0;
      this.glassPanel2.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.glassPanel2.TopColor2 = System.Drawing.Color.LightGray;
      this.glassPanel2.TopRound = true;
      this.glassPanel2.Visible = false;
      // 
      // Btn_Img_Email_
      // 
      this.Btn_Img_Email_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Email_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Email_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Email_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Email_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Email_.BorderInnerWidth = 1;
      this.Btn_Img_Email_.BorderMargin = 5;
      this.Btn_Img_Email_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Email_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Email_.BorderOuterWidth = 1;
      this.Btn_Img_Email_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Email_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Email_.BottomRound = true;
      this.Btn_Img_Email_.Checked = true;
      this.Btn_Img_Email_.CheckedToolTip = "";
      this.Btn_Img_Email_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Email_.CornerAngle = 0;
      this.Btn_Img_Email_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Email_.DisableImage = null;
      this.Btn_Img_Email_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Email_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Email_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Email_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Email_.Image")));
      this.Btn_Img_Email_.Image2TextSpacing = 0;
      this.Btn_Img_Email_.ImageBlink = false;
      this.Btn_Img_Email_.ImageBlinkInterval = 700;
      this.Btn_Img_Email_.Location = new System.Drawing.Point(0, 160);
      this.Btn_Img_Email_.Name = "Btn_Img_Email_";
      this.Btn_Img_Email_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Email_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Email_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Email_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Email_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Email_.SubText = "";
      this.Btn_Img_Email_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Email_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Email_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Email_.SubTextShadowDepth = 0;
      this.Btn_Img_Email_.TabIndex = 38;
      this.Btn_Img_Email_.TabStop = false;
      this.Btn_Img_Email_.Text2SubTextSpacing = 0;
      this.Btn_Img_Email_.TextBlink = false;
      this.Btn_Img_Email_.TextBlinkInterval = 700;
      this.Btn_Img_Email_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Email_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Email_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Email_.TextShadowDepth = 0;
      this.Btn_Img_Email_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Email_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Email_.TopRound = true;
      this.Btn_Img_Email_.UnCheckedToolTip = "";
      this.Btn_Img_Email_.UnChekedImage = null;
      // 
      // Btn_Img_Save_
      // 
      this.Btn_Img_Save_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Save_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Save_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Save_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Save_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Save_.BorderInnerWidth = 1;
      this.Btn_Img_Save_.BorderMargin = 5;
      this.Btn_Img_Save_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Save_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Save_.BorderOuterWidth = 1;
      this.Btn_Img_Save_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Save_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Save_.BottomRound = true;
      this.Btn_Img_Save_.Checked = true;
      this.Btn_Img_Save_.CheckedToolTip = "";
      this.Btn_Img_Save_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Save_.CornerAngle = 0;
      this.Btn_Img_Save_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Save_.DisableImage = null;
      this.Btn_Img_Save_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Save_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Save_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Save_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Save_.Image")));
      this.Btn_Img_Save_.Image2TextSpacing = 0;
      this.Btn_Img_Save_.ImageBlink = false;
      this.Btn_Img_Save_.ImageBlinkInterval = 700;
      this.Btn_Img_Save_.Location = new System.Drawing.Point(0, 130);
      this.Btn_Img_Save_.Name = "Btn_Img_Save_";
      this.Btn_Img_Save_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Save_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Save_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Save_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Save_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Save_.SubText = "";
      this.Btn_Img_Save_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Save_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Save_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Save_.SubTextShadowDepth = 0;
      this.Btn_Img_Save_.TabIndex = 36;
      this.Btn_Img_Save_.TabStop = false;
      this.Btn_Img_Save_.Text2SubTextSpacing = 0;
      this.Btn_Img_Save_.TextBlink = false;
      this.Btn_Img_Save_.TextBlinkInterval = 700;
      this.Btn_Img_Save_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Save_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Save_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Save_.TextShadowDepth = 0;
      this.Btn_Img_Save_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Save_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Save_.TopRound = true;
      this.Btn_Img_Save_.UnCheckedToolTip = "";
      this.Btn_Img_Save_.UnChekedImage = null;
      this.Btn_Img_Save_.Click += new System.EventHandler(this.MenuStrip_Img_Save_Click);
      // 
      // Btn_Img_Show_
      // 
      this.Btn_Img_Show_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Show_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Show_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Show_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Show_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Show_.BorderInnerWidth = 1;
      this.Btn_Img_Show_.BorderMargin = 5;
      this.Btn_Img_Show_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Show_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Show_.BorderOuterWidth = 1;
      this.Btn_Img_Show_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Show_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Show_.BottomRound = true;
      this.Btn_Img_Show_.Checked = true;
      this.Btn_Img_Show_.CheckedToolTip = "";
      this.Btn_Img_Show_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Show_.CornerAngle = 0;
      this.Btn_Img_Show_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Show_.DisableImage = null;
      this.Btn_Img_Show_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Show_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Show_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Show_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Show_.Image")));
      this.Btn_Img_Show_.Image2TextSpacing = 0;
      this.Btn_Img_Show_.ImageBlink = false;
      this.Btn_Img_Show_.ImageBlinkInterval = 700;
      this.Btn_Img_Show_.Location = new System.Drawing.Point(0, 100);
      this.Btn_Img_Show_.Name = "Btn_Img_Show_";
      this.Btn_Img_Show_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Show_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Show_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Show_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Show_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Show_.SubText = "";
      this.Btn_Img_Show_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Show_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Show_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Show_.SubTextShadowDepth = 0;
      this.Btn_Img_Show_.TabIndex = 39;
      this.Btn_Img_Show_.TabStop = false;
      this.Btn_Img_Show_.Text2SubTextSpacing = 0;
      this.Btn_Img_Show_.TextBlink = false;
      this.Btn_Img_Show_.TextBlinkInterval = 700;
      this.Btn_Img_Show_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Show_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Show_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Show_.TextShadowDepth = 0;
      this.Btn_Img_Show_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Show_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Show_.TopRound = true;
      this.Btn_Img_Show_.UnCheckedToolTip = "";
      this.Btn_Img_Show_.UnChekedImage = null;
      this.Btn_Img_Show_.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Transparent;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 90);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(25, 10);
      this.panel1.TabIndex = 40;
      // 
      // Btn_Img_Delete_
      // 
      this.Btn_Img_Delete_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Delete_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Delete_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Delete_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Delete_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Delete_.BorderInnerWidth = 1;
      this.Btn_Img_Delete_.BorderMargin = 5;
      this.Btn_Img_Delete_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Delete_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Delete_.BorderOuterWidth = 1;
      this.Btn_Img_Delete_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Delete_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Delete_.BottomRound = true;
      this.Btn_Img_Delete_.Checked = true;
      this.Btn_Img_Delete_.CheckedToolTip = "";
      this.Btn_Img_Delete_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Delete_.CornerAngle = 0;
      this.Btn_Img_Delete_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Delete_.DisableImage = null;
      this.Btn_Img_Delete_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Delete_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Delete_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Delete_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Delete_.Image")));
      this.Btn_Img_Delete_.Image2TextSpacing = 0;
      this.Btn_Img_Delete_.ImageBlink = false;
      this.Btn_Img_Delete_.ImageBlinkInterval = 700;
      this.Btn_Img_Delete_.Location = new System.Drawing.Point(0, 60);
      this.Btn_Img_Delete_.Name = "Btn_Img_Delete_";
      this.Btn_Img_Delete_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Delete_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Delete_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Delete_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Delete_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Delete_.SubText = "";
      this.Btn_Img_Delete_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Delete_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Delete_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Delete_.SubTextShadowDepth = 0;
      this.Btn_Img_Delete_.TabIndex = 37;
      this.Btn_Img_Delete_.TabStop = false;
      this.Btn_Img_Delete_.Text2SubTextSpacing = 0;
      this.Btn_Img_Delete_.TextBlink = false;
      this.Btn_Img_Delete_.TextBlinkInterval = 700;
      this.Btn_Img_Delete_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Delete_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Delete_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Delete_.TextShadowDepth = 0;
      this.Btn_Img_Delete_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Delete_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Delete_.TopRound = true;
      this.Btn_Img_Delete_.UnCheckedToolTip = "";
      this.Btn_Img_Delete_.UnChekedImage = null;
      this.Btn_Img_Delete_.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
      // 
      // Btn_Img_Edit_
      // 
      this.Btn_Img_Edit_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Edit_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Edit_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Edit_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Edit_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Edit_.BorderInnerWidth = 1;
      this.Btn_Img_Edit_.BorderMargin = 5;
      this.Btn_Img_Edit_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Edit_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Edit_.BorderOuterWidth = 1;
      this.Btn_Img_Edit_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Edit_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Edit_.BottomRound = true;
      this.Btn_Img_Edit_.Checked = true;
      this.Btn_Img_Edit_.CheckedToolTip = "";
      this.Btn_Img_Edit_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Edit_.CornerAngle = 0;
      this.Btn_Img_Edit_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Edit_.DisableImage = null;
      this.Btn_Img_Edit_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Edit_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Edit_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Edit_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Edit_.Image")));
      this.Btn_Img_Edit_.Image2TextSpacing = 0;
      this.Btn_Img_Edit_.ImageBlink = false;
      this.Btn_Img_Edit_.ImageBlinkInterval = 700;
      this.Btn_Img_Edit_.Location = new System.Drawing.Point(0, 30);
      this.Btn_Img_Edit_.Name = "Btn_Img_Edit_";
      this.Btn_Img_Edit_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Edit_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Edit_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Edit_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Edit_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Edit_.SubText = "";
      this.Btn_Img_Edit_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Edit_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Edit_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Edit_.SubTextShadowDepth = 0;
      this.Btn_Img_Edit_.TabIndex = 41;
      this.Btn_Img_Edit_.TabStop = false;
      this.Btn_Img_Edit_.Text2SubTextSpacing = 0;
      this.Btn_Img_Edit_.TextBlink = false;
      this.Btn_Img_Edit_.TextBlinkInterval = 700;
      this.Btn_Img_Edit_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Edit_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Edit_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Edit_.TextShadowDepth = 0;
      this.Btn_Img_Edit_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Edit_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Edit_.TopRound = true;
      this.Btn_Img_Edit_.UnCheckedToolTip = "";
      this.Btn_Img_Edit_.UnChekedImage = null;
      this.Btn_Img_Edit_.Click += new System.EventHandler(this.MenuStrip_Img_Edit_Click);
      // 
      // Btn_Img_Add_
      // 
      this.Btn_Img_Add_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Img_Add_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Img_Add_.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Img_Add_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Add_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Img_Add_.BorderInnerWidth = 1;
      this.Btn_Img_Add_.BorderMargin = 5;
      this.Btn_Img_Add_.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
      this.Btn_Img_Add_.BorderOuterColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(192)))), ((int)(((byte)(250)))));
      this.Btn_Img_Add_.BorderOuterWidth = 1;
      this.Btn_Img_Add_.BottomColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
      this.Btn_Img_Add_.BottomColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(250)))));
      this.Btn_Img_Add_.BottomRound = true;
      this.Btn_Img_Add_.Checked = true;
      this.Btn_Img_Add_.CheckedToolTip = "";
      this.Btn_Img_Add_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Img_Add_.CornerAngle = 0;
      this.Btn_Img_Add_.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
      this.Btn_Img_Add_.DisableImage = null;
      this.Btn_Img_Add_.Dock = System.Windows.Forms.DockStyle.Top;
      this.Btn_Img_Add_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Img_Add_.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
      this.Btn_Img_Add_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Add_.Image")));
      this.Btn_Img_Add_.Image2TextSpacing = 0;
      this.Btn_Img_Add_.ImageBlink = false;
      this.Btn_Img_Add_.ImageBlinkInterval = 700;
      this.Btn_Img_Add_.Location = new System.Drawing.Point(0, 0);
      this.Btn_Img_Add_.Name = "Btn_Img_Add_";
      this.Btn_Img_Add_.Orientation = GlassCtrl.TOrientation.Vertical;
      this.Btn_Img_Add_.OverRendering = GlassCtrl.TOverRendering.DrawAll;
      this.Btn_Img_Add_.Size = new System.Drawing.Size(25, 30);
      this.Btn_Img_Add_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Img_Add_.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Img_Add_.SubText = "";
      this.Btn_Img_Add_.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Img_Add_.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Img_Add_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Add_.SubTextShadowDepth = 0;
      this.Btn_Img_Add_.TabIndex = 35;
      this.Btn_Img_Add_.TabStop = false;
      this.Btn_Img_Add_.Text2SubTextSpacing = 0;
      this.Btn_Img_Add_.TextBlink = false;
      this.Btn_Img_Add_.TextBlinkInterval = 700;
      this.Btn_Img_Add_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Img_Add_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Img_Add_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Img_Add_.TextShadowDepth = 0;
      this.Btn_Img_Add_.TopColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(250)))));
      this.Btn_Img_Add_.TopColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.Btn_Img_Add_.TopRound = true;
      this.Btn_Img_Add_.UnCheckedToolTip = "";
      this.Btn_Img_Add_.UnChekedImage = null;
      this.Btn_Img_Add_.Click += new System.EventHandler(this.MenuStrip_Img_Add_Click);
      // 
      // panel4
      // 
      this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel4.Location = new System.Drawing.Point(473, 22);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(2, 278);
      this.panel4.TabIndex = 125;
      this.panel4.Visible = false;
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BlinkImage = null;
      this.Btn_Delete.Checked = false;
      this.Btn_Delete.CheckedImage = null;
      this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Delete.DisableImageAlpha = -100;
      this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Delete.EnabledLeaveTimer = false;
      this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.ImageAlpha = -20;
      this.Btn_Delete.ImageBlink = false;
      this.Btn_Delete.ImageBlinkInterval = 700;
      this.Btn_Delete.ImageGrey = false;
      this.Btn_Delete.ImageGreyAlpha = -80;
      this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.ImageShadowAlpha = -150;
      this.Btn_Delete.ImageShadowWidth = 1;
      this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.Location = new System.Drawing.Point(55, 0);
      this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.OverImage = null;
      this.Btn_Delete.OverImageAlpha = 0;
      this.Btn_Delete.OverImageGrey = false;
      this.Btn_Delete.OverImageGreyAlpha = -80;
      this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Delete.OverImageShadowAlpha = -150;
      this.Btn_Delete.OverImageShadowWidth = 2;
      this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.PressImage = null;
      this.Btn_Delete.PressImageAlpha = 0;
      this.Btn_Delete.PressImageGrey = false;
      this.Btn_Delete.PressImageGreyAlpha = -80;
      this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.PressImageShadowAlpha = -150;
      this.Btn_Delete.PressImageShadowWidth = 0;
      this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.SecondImage = null;
      this.Btn_Delete.SecondImageBlink = false;
      this.Btn_Delete.SecondImageBlinkInterval = 700;
      this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Delete.SecondImageVisible = true;
      this.Btn_Delete.Size = new System.Drawing.Size(25, 22);
      this.Btn_Delete.StretchImage = false;
      this.Btn_Delete.TabIndex = 153;
      this.Btn_Delete.TabStop = false;
      this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Delete.TextBlink = false;
      this.Btn_Delete.TextBlinkInterval = 700;
      this.Btn_Delete.TextColor = System.Drawing.Color.Black;
      this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShadowDepth = 1;
      this.Btn_Delete.TextShape = true;
      this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShapeShadowDepth = 1;
      this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
      this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Edit.BlinkImage = null;
      this.Btn_Edit.Checked = false;
      this.Btn_Edit.CheckedImage = null;
      this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Edit.DisableImageAlpha = -100;
      this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Edit.EnabledLeaveTimer = false;
      this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
      this.Btn_Edit.ImageAlpha = -20;
      this.Btn_Edit.ImageBlink = false;
      this.Btn_Edit.ImageBlinkInterval = 700;
      this.Btn_Edit.ImageGrey = false;
      this.Btn_Edit.ImageGreyAlpha = -80;
      this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Edit.ImageShadowAlpha = -150;
      this.Btn_Edit.ImageShadowWidth = 1;
      this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
      this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.OverImage = null;
      this.Btn_Edit.OverImageAlpha = 0;
      this.Btn_Edit.OverImageGrey = false;
      this.Btn_Edit.OverImageGreyAlpha = -80;
      this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Edit.OverImageShadowAlpha = -150;
      this.Btn_Edit.OverImageShadowWidth = 2;
      this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.PressImage = null;
      this.Btn_Edit.PressImageAlpha = 0;
      this.Btn_Edit.PressImageGrey = false;
      this.Btn_Edit.PressImageGreyAlpha = -80;
      this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Edit.PressImageShadowAlpha = -150;
      this.Btn_Edit.PressImageShadowWidth = 0;
      this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.SecondImage = null;
      this.Btn_Edit.SecondImageBlink = false;
      this.Btn_Edit.SecondImageBlinkInterval = 700;
      this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Edit.SecondImageVisible = true;
      this.Btn_Edit.Size = new System.Drawing.Size(25, 22);
      this.Btn_Edit.StretchImage = false;
      this.Btn_Edit.TabIndex = 154;
      this.Btn_Edit.TabStop = false;
      this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Edit.TextBlink = false;
      this.Btn_Edit.TextBlinkInterval = 700;
      this.Btn_Edit.TextColor = System.Drawing.Color.Black;
      this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Edit.TextShadowDepth = 1;
      this.Btn_Edit.TextShape = true;
      this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Edit.TextShapeShadowDepth = 1;
      this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
      this.Btn_Edit.Click += new System.EventHandler(this.MenuStrip_Img_Edit_Click);
      // 
      // Btn_Add
      // 
      this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Add.BlinkImage = null;
      this.Btn_Add.Checked = false;
      this.Btn_Add.CheckedImage = null;
      this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Add.DisableImageAlpha = -100;
      this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Add.EnabledLeaveTimer = false;
      this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
      this.Btn_Add.ImageAlpha = -20;
      this.Btn_Add.ImageBlink = false;
      this.Btn_Add.ImageBlinkInterval = 700;
      this.Btn_Add.ImageGrey = false;
      this.Btn_Add.ImageGreyAlpha = -80;
      this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.ImageShadowAlpha = -150;
      this.Btn_Add.ImageShadowWidth = 1;
      this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.Location = new System.Drawing.Point(5, 0);
      this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.OverImage = null;
      this.Btn_Add.OverImageAlpha = 0;
      this.Btn_Add.OverImageGrey = false;
      this.Btn_Add.OverImageGreyAlpha = -80;
      this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Add.OverImageShadowAlpha = -150;
      this.Btn_Add.OverImageShadowWidth = 2;
      this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.PressImage = null;
      this.Btn_Add.PressImageAlpha = 0;
      this.Btn_Add.PressImageGrey = false;
      this.Btn_Add.PressImageGreyAlpha = -80;
      this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.PressImageShadowAlpha = -150;
      this.Btn_Add.PressImageShadowWidth = 0;
      this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.SecondImage = null;
      this.Btn_Add.SecondImageBlink = false;
      this.Btn_Add.SecondImageBlinkInterval = 700;
      this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Add.SecondImageVisible = true;
      this.Btn_Add.Size = new System.Drawing.Size(25, 22);
      this.Btn_Add.StretchImage = false;
      this.Btn_Add.TabIndex = 155;
      this.Btn_Add.TabStop = false;
      this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Add.TextBlink = false;
      this.Btn_Add.TextBlinkInterval = 700;
      this.Btn_Add.TextColor = System.Drawing.Color.Black;
      this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShadowDepth = 1;
      this.Btn_Add.TextShape = true;
      this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShapeShadowDepth = 1;
      this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
      this.Btn_Add.Click += new System.EventHandler(this.MenuStrip_Img_Add_Click);
      // 
      // Btn_Show
      // 
      this.Btn_Show.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Show.BlinkImage = null;
      this.Btn_Show.Checked = false;
      this.Btn_Show.CheckedImage = null;
      this.Btn_Show.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Show.DisableImageAlpha = -100;
      this.Btn_Show.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Show.EnabledLeaveTimer = false;
      this.Btn_Show.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Show.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Show.Image")));
      this.Btn_Show.ImageAlpha = -20;
      this.Btn_Show.ImageBlink = false;
      this.Btn_Show.ImageBlinkInterval = 700;
      this.Btn_Show.ImageGrey = false;
      this.Btn_Show.ImageGreyAlpha = -80;
      this.Btn_Show.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Show.ImageShadowAlpha = -150;
      this.Btn_Show.ImageShadowWidth = 1;
      this.Btn_Show.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Show.Location = new System.Drawing.Point(430, 0);
      this.Btn_Show.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Show.Name = "Btn_Show";
      this.Btn_Show.OverImage = null;
      this.Btn_Show.OverImageAlpha = 0;
      this.Btn_Show.OverImageGrey = false;
      this.Btn_Show.OverImageGreyAlpha = -80;
      this.Btn_Show.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Show.OverImageShadowAlpha = -150;
      this.Btn_Show.OverImageShadowWidth = 2;
      this.Btn_Show.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Show.PressImage = null;
      this.Btn_Show.PressImageAlpha = 0;
      this.Btn_Show.PressImageGrey = false;
      this.Btn_Show.PressImageGreyAlpha = -80;
      this.Btn_Show.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Show.PressImageShadowAlpha = -150;
      this.Btn_Show.PressImageShadowWidth = 0;
      this.Btn_Show.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Show.SecondImage = null;
      this.Btn_Show.SecondImageBlink = false;
      this.Btn_Show.SecondImageBlinkInterval = 700;
      this.Btn_Show.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Show.SecondImageVisible = true;
      this.Btn_Show.Size = new System.Drawing.Size(25, 22);
      this.Btn_Show.StretchImage = false;
      this.Btn_Show.TabIndex = 156;
      this.Btn_Show.TabStop = false;
      this.Btn_Show.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Show.TextBlink = false;
      this.Btn_Show.TextBlinkInterval = 700;
      this.Btn_Show.TextColor = System.Drawing.Color.Black;
      this.Btn_Show.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Show.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Show.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Show.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Show.TextShadowDepth = 1;
      this.Btn_Show.TextShape = true;
      this.Btn_Show.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Show.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Show.TextShapeShadowDepth = 1;
      this.Btn_Show.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Show, "Visualiser");
      this.Btn_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
      // 
      // Btn_Save
      // 
      this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Save.BlinkImage = null;
      this.Btn_Save.Checked = false;
      this.Btn_Save.CheckedImage = null;
      this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Save.DisableImageAlpha = -100;
      this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Right;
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
      this.Btn_Save.Location = new System.Drawing.Point(455, 0);
      this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Save.Name = "Btn_Save";
      this.Btn_Save.OverImage = null;
      this.Btn_Save.OverImageAlpha = 0;
      this.Btn_Save.OverImageGrey = false;
      this.Btn_Save.OverImageGreyAlpha = -80;
      this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Save.OverImageShadowAlpha = -150;
      this.Btn_Save.OverImageShadowWidth = 2;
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
      this.Btn_Save.Size = new System.Drawing.Size(20, 22);
      this.Btn_Save.StretchImage = false;
      this.Btn_Save.TabIndex = 158;
      this.Btn_Save.TabStop = false;
      this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Save.TextBlink = false;
      this.Btn_Save.TextBlinkInterval = 700;
      this.Btn_Save.TextColor = System.Drawing.Color.Black;
      this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.TextShadowDepth = 1;
      this.Btn_Save.TextShape = true;
      this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.TextShapeShadowDepth = 1;
      this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer sous ...");
      this.Btn_Save.Click += new System.EventHandler(this.MenuStrip_Img_Save_Click);
      // 
      // Btn_Email
      // 
      this.Btn_Email.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Email.BlinkImage = null;
      this.Btn_Email.Checked = false;
      this.Btn_Email.CheckedImage = null;
      this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Email.DisableImageAlpha = -100;
      this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Email.EnabledLeaveTimer = false;
      this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Email.Image")));
      this.Btn_Email.ImageAlpha = -20;
      this.Btn_Email.ImageBlink = false;
      this.Btn_Email.ImageBlinkInterval = 700;
      this.Btn_Email.ImageGrey = false;
      this.Btn_Email.ImageGreyAlpha = -80;
      this.Btn_Email.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Email.ImageShadowAlpha = -150;
      this.Btn_Email.ImageShadowWidth = 1;
      this.Btn_Email.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Email.Location = new System.Drawing.Point(475, 0);
      this.Btn_Email.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Email.Name = "Btn_Email";
      this.Btn_Email.OverImage = null;
      this.Btn_Email.OverImageAlpha = 0;
      this.Btn_Email.OverImageGrey = false;
      this.Btn_Email.OverImageGreyAlpha = -80;
      this.Btn_Email.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Email.OverImageShadowAlpha = -150;
      this.Btn_Email.OverImageShadowWidth = 2;
      this.Btn_Email.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Email.PressImage = null;
      this.Btn_Email.PressImageAlpha = 0;
      this.Btn_Email.PressImageGrey = false;
      this.Btn_Email.PressImageGreyAlpha = -80;
      this.Btn_Email.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Email.PressImageShadowAlpha = -150;
      this.Btn_Email.PressImageShadowWidth = 0;
      this.Btn_Email.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Email.SecondImage = null;
      this.Btn_Email.SecondImageBlink = false;
      this.Btn_Email.SecondImageBlinkInterval = 700;
      this.Btn_Email.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Email.SecondImageVisible = true;
      this.Btn_Email.Size = new System.Drawing.Size(25, 22);
      this.Btn_Email.StretchImage = false;
      this.Btn_Email.TabIndex = 157;
      this.Btn_Email.TabStop = false;
      this.Btn_Email.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Email.TextBlink = false;
      this.Btn_Email.TextBlinkInterval = 700;
      this.Btn_Email.TextColor = System.Drawing.Color.Black;
      this.Btn_Email.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Email.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Email.TextShadowDepth = 1;
      this.Btn_Email.TextShape = true;
      this.Btn_Email.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Email.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Email.TextShapeShadowDepth = 1;
      this.Btn_Email.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer\r\npar email");
      // 
      // VerticalTabLabel_Items
      // 
      this.VerticalTabLabel_Items.BackColor = System.Drawing.SystemColors.Control;
      this.VerticalTabLabel_Items.CornerAngle = 15;
      this.VerticalTabLabel_Items.Dock = System.Windows.Forms.DockStyle.Left;
      this.VerticalTabLabel_Items.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.VerticalTabLabel_Items.ForeColor = System.Drawing.Color.White;
      this.VerticalTabLabel_Items.Location = new System.Drawing.Point(0, 22);
      this.VerticalTabLabel_Items.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
      this.VerticalTabLabel_Items.Name = "VerticalTabLabel_Items";
      this.VerticalTabLabel_Items.Size = new System.Drawing.Size(22, 278);
      this.VerticalTabLabel_Items.TabColor = System.Drawing.Color.Silver;
      this.VerticalTabLabel_Items.TabIndex = 124;
      this.VerticalTabLabel_Items.TabStop = false;
      this.VerticalTabLabel_Items.Text = "I M A G E S";
      this.VerticalTabLabel_Items.Visible = false;
      // 
      // Pan_Title
      // 
      this.Pan_Title.Appearance = ModPanel.Appearances.None;
      this.Pan_Title.AutoHide = false;
      this.Pan_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(173)))), ((int)(((byte)(246)))));
      this.Pan_Title.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.BottomVisible = false;
      this.Pan_Title.Borders.BottomWidth = 1;
      this.Pan_Title.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.LeftVisible = false;
      this.Pan_Title.Borders.LeftWidth = 1;
      this.Pan_Title.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.RightVisible = false;
      this.Pan_Title.Borders.RightWidth = 1;
      this.Pan_Title.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.TopVisible = false;
      this.Pan_Title.Borders.TopWidth = 1;
      this.Pan_Title.BottomColor = System.Drawing.Color.Silver;
      this.Pan_Title.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Title.Controls.Add(this.Btn_Delete);
      this.Pan_Title.Controls.Add(this.Btn_Edit);
      this.Pan_Title.Controls.Add(this.Btn_Add);
      this.Pan_Title.Controls.Add(this.Btn_Show);
      this.Pan_Title.Controls.Add(this.Btn_Save);
      this.Pan_Title.Controls.Add(this.Btn_Email);
      this.Pan_Title.Controls.Add(this.Lab_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_Title.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
      this.Pan_Title.GradientBackground.Color2 = System.Drawing.Color.Silver;
      this.Pan_Title.GradientBackground.Enabled = true;
      this.Pan_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
      this.Pan_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_Title.Location = new System.Drawing.Point(0, 0);
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      this.Pan_Title.ShadowBottomImage = null;
      this.Pan_Title.ShadowBottomIntensity = 0;
      this.Pan_Title.ShadowBottomLeftImage = null;
      this.Pan_Title.ShadowBottomRightImage = null;
      this.Pan_Title.ShadowLeftBottomImage = null;
      this.Pan_Title.ShadowLeftImage = null;
      this.Pan_Title.ShadowLeftIntensity = 0;
      this.Pan_Title.ShadowLeftTopImage = null;
      this.Pan_Title.ShadowRightBottomImage = null;
      this.Pan_Title.ShadowRightImage = null;
      this.Pan_Title.ShadowRightIntensity = 0;
      this.Pan_Title.ShadowRightTopImage = null;
      this.Pan_Title.ShadowTopImage = null;
      this.Pan_Title.ShadowTopIntensity = 0;
      this.Pan_Title.ShadowTopLeftImage = null;
      this.Pan_Title.ShadowTopRightImage = null;
      this.Pan_Title.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_Title.ShapeBorder = false;
      this.Pan_Title.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_Title.ShapeBorderWidth = 1;
      this.Pan_Title.ShapeStyle = ModPanel.ShapeStyles.None;
      this.Pan_Title.Size = new System.Drawing.Size(500, 22);
      this.Pan_Title.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_Title.TabIndex = 154;
      this.Pan_Title.TopColor = System.Drawing.Color.White;
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSlide = false;
      this.Lab_Title.AutoSlideLatentTime = 200;
      this.Lab_Title.AutoSlideSpeed = 10;
      this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(173)))), ((int)(((byte)(246)))));
      this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.BottomVisible = false;
      this.Lab_Title.Borders.BottomWidth = 1;
      this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.LeftVisible = false;
      this.Lab_Title.Borders.LeftWidth = 1;
      this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.RightVisible = false;
      this.Lab_Title.Borders.RightWidth = 1;
      this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.TopVisible = false;
      this.Lab_Title.Borders.TopWidth = 1;
      this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.BorderWidth = 1;
      this.Lab_Title.Checkable = false;
      this.Lab_Title.Checked = false;
      this.Lab_Title.CheckedText = "";
      this.Lab_Title.CheckedToolTip = "";
      this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.Lab_Title.ForeColor = System.Drawing.Color.White;
      this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
      this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.LightGray;
      this.Lab_Title.GradientBackground.Enabled = false;
      this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
      this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Title.Image = null;
      this.Lab_Title.Image2TextSpacing = 0;
      this.Lab_Title.ImageBlink = false;
      this.Lab_Title.ImageBlinkInterval = 700;
      this.Lab_Title.LinkActive = false;
      this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Title.Location = new System.Drawing.Point(5, 0);
      this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.MiddleHorizontalLine = false;
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
      this.Lab_Title.ShowBottomBorder = false;
      this.Lab_Title.ShowLeftBorder = false;
      this.Lab_Title.ShowRightBorder = false;
      this.Lab_Title.ShowTopBorder = false;
      this.Lab_Title.Size = new System.Drawing.Size(495, 22);
      this.Lab_Title.TabIndex = 129;
      this.Lab_Title.Text = "Image(s)";
      this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lab_Title.TextBlink = false;
      this.Lab_Title.TextBlinkInterval = 700;
      this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_Title.TextShadowDepth = 1;
      this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Title.UnCheckedToolTip = "";
      // 
      // Ged_Images
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.ListView_Doc);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.VerticalTabLabel_Items);
      this.Controls.Add(this.Pan_Title);
      this.Name = "Ged_Images";
      this.Size = new System.Drawing.Size(500, 300);
      this.ContextMenu_Img.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.glassPanel2.ResumeLayout(false);
      this.Pan_Title.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ImageList ImgList_Doc;
    private System.Windows.Forms.ListView ListView_Doc;
    private System.Windows.Forms.ContextMenuStrip ContextMenu_Img;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Add;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Edit;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Delete;
    private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Sep1;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Show;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Save;
    private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep_Email;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Email;
    private System.Windows.Forms.Panel panel2;
    private VerticalTabLabel VerticalTabLabel_Items;
    private System.Windows.Forms.Panel panel4;
    private GlassCtrl.GlassPanel glassPanel2;
    private GlassCtrl.GlassBtn Btn_Img_Email_;
    private GlassCtrl.GlassBtn Btn_Img_Save_;
    private GlassCtrl.GlassBtn Btn_Img_Show_;
    private System.Windows.Forms.Panel panel1;
    private GlassCtrl.GlassBtn Btn_Img_Delete_;
    private GlassCtrl.GlassBtn Btn_Img_Add_;
    private GlassCtrl.GlassBtn Btn_Img_Edit_;
    private LabelPlus Lab_Title;
    private ImageBtn Btn_Delete;
    private ModPanel Pan_Title;
    private ImageBtn Btn_Add;
    private ImageBtn Btn_Edit;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private ImageBtn Btn_Save;
    private ImageBtn Btn_Email;
    private ImageBtn Btn_Show;
  }
}
