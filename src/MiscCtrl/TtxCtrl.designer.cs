namespace MiscCtrl {
    partial class TtxCtrl {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TtxCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Menu_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Text_Font = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Color = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Font_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Text_Bullet = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Bullet_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Text_Left = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Center = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Right = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Text_Alignment_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.MnuContextUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuContextRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuContextCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuContextPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuContextCut = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DataMerge_Sep = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_DataMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.Btn_Open = new System.Windows.Forms.ToolStripButton();
            this.Btn_Save = new System.Windows.Forms.ToolStripButton();
            this.Sep_OpenSave = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Bold = new System.Windows.Forms.ToolStripButton();
            this.Btn_Italic = new System.Windows.Forms.ToolStripButton();
            this.Btn_Underline = new System.Windows.Forms.ToolStripButton();
            this.Btn_Strikeout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Font = new System.Windows.Forms.ToolStripButton();
            this.Btn_Color = new System.Windows.Forms.ToolStripButton();
            this.tlbSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_IndentLeft = new System.Windows.Forms.ToolStripButton();
            this.Btn_IndentRight = new System.Windows.Forms.ToolStripButton();
            this.Btn_Bullet = new System.Windows.Forms.ToolStripButton();
            this.Sep_Bullet = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Left = new System.Windows.Forms.ToolStripButton();
            this.Btn_Center = new System.Windows.Forms.ToolStripButton();
            this.Btn_Right = new System.Windows.Forms.ToolStripButton();
            this.Btn_Justify = new System.Windows.Forms.ToolStripButton();
            this.Sep_Alignment = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Undo = new System.Windows.Forms.ToolStripButton();
            this.Btn_Redo = new System.Windows.Forms.ToolStripButton();
            this.Sep_UndoRedo = new System.Windows.Forms.ToolStripSeparator();
            this.Btn_Copy = new System.Windows.Forms.ToolStripButton();
            this.Btn_Paste = new System.Windows.Forms.ToolStripButton();
            this.Btn_Cut = new System.Windows.Forms.ToolStripButton();
            this.Sep_CopyPaste = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.Label_Tag = new System.Windows.Forms.ToolStripLabel();
            this.StripMenuItem_Tag = new System.Windows.Forms.ToolStripDropDownButton();
            this.bailleurDenominationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bailleurAdresseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locataireDenominationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locataireAdresseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bienDenominationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bienAdresseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bienTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerRevisionDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerRevisionTrimestreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerRevisionIndiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depotGarantieMoisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depotGarantieMontantChiffreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depotGarantieMontantLettreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerDetailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerTotalChiffreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loyerTotalLettreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contratDureeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contratLieuxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratNbCopiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_DataMerge = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.FontDialog = new System.Windows.Forms.FontDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.Pan_LeftMargin = new System.Windows.Forms.Panel();
            this.RichTextBox_RTF = new System.Windows.Forms.RichTextBox();
            this.Menu_Context.SuspendLayout();
            this.ToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_Context
            // 
            this.Menu_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Text_Font,
            this.Menu_Text_Color,
            this.Menu_Text_Font_Sep,
            this.Menu_Text_Bullet,
            this.Menu_Text_Bullet_Sep,
            this.Menu_Text_Left,
            this.Menu_Text_Center,
            this.Menu_Text_Right,
            this.Menu_Text_Alignment_Sep,
            this.MnuContextUndo,
            this.MnuContextRedo,
            this.toolStripSeparator4,
            this.MnuContextCopy,
            this.MnuContextPaste,
            this.MnuContextCut,
            this.Menu_DataMerge_Sep,
            this.Menu_DataMerge});
            this.Menu_Context.Name = "ContextMenu_Img";
            this.Menu_Context.Size = new System.Drawing.Size(174, 298);
            this.Menu_Context.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Context_Opening);
            // 
            // Menu_Text_Font
            // 
            this.Menu_Text_Font.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Font.Image")));
            this.Menu_Text_Font.Name = "Menu_Text_Font";
            this.Menu_Text_Font.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Font.Text = "Police de caractère";
            this.Menu_Text_Font.Click += new System.EventHandler(this.Btn_Font_Click);
            // 
            // Menu_Text_Color
            // 
            this.Menu_Text_Color.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Color.Image")));
            this.Menu_Text_Color.Name = "Menu_Text_Color";
            this.Menu_Text_Color.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Color.Text = "Couleur du texte";
            this.Menu_Text_Color.Click += new System.EventHandler(this.Btn_Color_Click);
            // 
            // Menu_Text_Font_Sep
            // 
            this.Menu_Text_Font_Sep.Name = "Menu_Text_Font_Sep";
            this.Menu_Text_Font_Sep.Size = new System.Drawing.Size(170, 6);
            // 
            // Menu_Text_Bullet
            // 
            this.Menu_Text_Bullet.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Bullet.Image")));
            this.Menu_Text_Bullet.Name = "Menu_Text_Bullet";
            this.Menu_Text_Bullet.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Bullet.Text = "Puces";
            this.Menu_Text_Bullet.Click += new System.EventHandler(this.Btn_Bullet_Click);
            // 
            // Menu_Text_Bullet_Sep
            // 
            this.Menu_Text_Bullet_Sep.Name = "Menu_Text_Bullet_Sep";
            this.Menu_Text_Bullet_Sep.Size = new System.Drawing.Size(170, 6);
            // 
            // Menu_Text_Left
            // 
            this.Menu_Text_Left.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Left.Image")));
            this.Menu_Text_Left.Name = "Menu_Text_Left";
            this.Menu_Text_Left.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Left.Text = "Aligner à gauche";
            this.Menu_Text_Left.Click += new System.EventHandler(this.Btn_Left_Click);
            // 
            // Menu_Text_Center
            // 
            this.Menu_Text_Center.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Center.Image")));
            this.Menu_Text_Center.Name = "Menu_Text_Center";
            this.Menu_Text_Center.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Center.Text = "Centrer";
            this.Menu_Text_Center.Click += new System.EventHandler(this.Btn_Center_Click);
            // 
            // Menu_Text_Right
            // 
            this.Menu_Text_Right.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Text_Right.Image")));
            this.Menu_Text_Right.Name = "Menu_Text_Right";
            this.Menu_Text_Right.Size = new System.Drawing.Size(173, 22);
            this.Menu_Text_Right.Text = "Aligner à droite";
            this.Menu_Text_Right.Click += new System.EventHandler(this.Btn_Right_Click);
            // 
            // Menu_Text_Alignment_Sep
            // 
            this.Menu_Text_Alignment_Sep.Name = "Menu_Text_Alignment_Sep";
            this.Menu_Text_Alignment_Sep.Size = new System.Drawing.Size(170, 6);
            // 
            // MnuContextUndo
            // 
            this.MnuContextUndo.Image = ((System.Drawing.Image)(resources.GetObject("MnuContextUndo.Image")));
            this.MnuContextUndo.Name = "MnuContextUndo";
            this.MnuContextUndo.Size = new System.Drawing.Size(173, 22);
            this.MnuContextUndo.Text = "Défaire";
            this.MnuContextUndo.Click += new System.EventHandler(this.MnuContextUndo_Click);
            // 
            // MnuContextRedo
            // 
            this.MnuContextRedo.Image = ((System.Drawing.Image)(resources.GetObject("MnuContextRedo.Image")));
            this.MnuContextRedo.Name = "MnuContextRedo";
            this.MnuContextRedo.Size = new System.Drawing.Size(173, 22);
            this.MnuContextRedo.Text = "Refaire";
            this.MnuContextRedo.Click += new System.EventHandler(this.MnuContextRedo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(170, 6);
            // 
            // MnuContextCopy
            // 
            this.MnuContextCopy.Image = ((System.Drawing.Image)(resources.GetObject("MnuContextCopy.Image")));
            this.MnuContextCopy.Name = "MnuContextCopy";
            this.MnuContextCopy.Size = new System.Drawing.Size(173, 22);
            this.MnuContextCopy.Text = "Copier";
            this.MnuContextCopy.Click += new System.EventHandler(this.MnuContextCopy_Click);
            // 
            // MnuContextPaste
            // 
            this.MnuContextPaste.Image = ((System.Drawing.Image)(resources.GetObject("MnuContextPaste.Image")));
            this.MnuContextPaste.Name = "MnuContextPaste";
            this.MnuContextPaste.Size = new System.Drawing.Size(173, 22);
            this.MnuContextPaste.Text = "Coller";
            this.MnuContextPaste.Click += new System.EventHandler(this.MnuContextPaste_Click);
            // 
            // MnuContextCut
            // 
            this.MnuContextCut.Image = ((System.Drawing.Image)(resources.GetObject("MnuContextCut.Image")));
            this.MnuContextCut.Name = "MnuContextCut";
            this.MnuContextCut.Size = new System.Drawing.Size(173, 22);
            this.MnuContextCut.Text = "Couper";
            this.MnuContextCut.Click += new System.EventHandler(this.MnuContextCut_Click);
            // 
            // Menu_DataMerge_Sep
            // 
            this.Menu_DataMerge_Sep.Name = "Menu_DataMerge_Sep";
            this.Menu_DataMerge_Sep.Size = new System.Drawing.Size(170, 6);
            // 
            // Menu_DataMerge
            // 
            this.Menu_DataMerge.Image = ((System.Drawing.Image)(resources.GetObject("Menu_DataMerge.Image")));
            this.Menu_DataMerge.Name = "Menu_DataMerge";
            this.Menu_DataMerge.Size = new System.Drawing.Size(173, 22);
            this.Menu_DataMerge.Text = "Données";
            this.Menu_DataMerge.Click += new System.EventHandler(this.Btn_DataMerge_Click);
            // 
            // ToolBar
            // 
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Open,
            this.Btn_Save,
            this.Sep_OpenSave,
            this.Btn_Bold,
            this.Btn_Italic,
            this.Btn_Underline,
            this.Btn_Strikeout,
            this.toolStripSeparator5,
            this.Btn_Font,
            this.Btn_Color,
            this.tlbSeparator1,
            this.Btn_IndentLeft,
            this.Btn_IndentRight,
            this.Btn_Bullet,
            this.Sep_Bullet,
            this.Btn_Left,
            this.Btn_Center,
            this.Btn_Right,
            this.Btn_Justify,
            this.Sep_Alignment,
            this.Btn_Undo,
            this.Btn_Redo,
            this.Sep_UndoRedo,
            this.Btn_Copy,
            this.Btn_Paste,
            this.Btn_Cut,
            this.Sep_CopyPaste,
            this.toolStripLabel2,
            this.Label_Tag,
            this.StripMenuItem_Tag,
            this.Btn_DataMerge});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(1056, 25);
            this.ToolBar.TabIndex = 12;
            this.ToolBar.Text = "toolStrip1";
            // 
            // Btn_Open
            // 
            this.Btn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Open.Image")));
            this.Btn_Open.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Open.Name = "Btn_Open";
            this.Btn_Open.Size = new System.Drawing.Size(23, 22);
            this.Btn_Open.ToolTipText = "Charger un fichier Rtf";
            this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(23, 22);
            this.Btn_Save.ToolTipText = "Sauver dans un fichier Rtf";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Sep_OpenSave
            // 
            this.Sep_OpenSave.Name = "Sep_OpenSave";
            this.Sep_OpenSave.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Bold
            // 
            this.Btn_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Bold.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Bold.Image")));
            this.Btn_Bold.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Bold.Name = "Btn_Bold";
            this.Btn_Bold.Size = new System.Drawing.Size(23, 22);
            this.Btn_Bold.ToolTipText = "Gras";
            this.Btn_Bold.Click += new System.EventHandler(this.Btn_Bold_Click);
            // 
            // Btn_Italic
            // 
            this.Btn_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Italic.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Italic.Image")));
            this.Btn_Italic.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Italic.Name = "Btn_Italic";
            this.Btn_Italic.Size = new System.Drawing.Size(23, 22);
            this.Btn_Italic.ToolTipText = "Italique";
            this.Btn_Italic.Click += new System.EventHandler(this.Btn_Italic_Click);
            // 
            // Btn_Underline
            // 
            this.Btn_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Underline.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Underline.Image")));
            this.Btn_Underline.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Underline.Name = "Btn_Underline";
            this.Btn_Underline.Size = new System.Drawing.Size(23, 22);
            this.Btn_Underline.ToolTipText = "Souligné";
            this.Btn_Underline.Click += new System.EventHandler(this.Btn_Underline_Click);
            // 
            // Btn_Strikeout
            // 
            this.Btn_Strikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Strikeout.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Strikeout.Image")));
            this.Btn_Strikeout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Strikeout.Name = "Btn_Strikeout";
            this.Btn_Strikeout.Size = new System.Drawing.Size(23, 22);
            this.Btn_Strikeout.ToolTipText = "Barré";
            this.Btn_Strikeout.Click += new System.EventHandler(this.Btn_Strikeout_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Font
            // 
            this.Btn_Font.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Font.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Font.Image")));
            this.Btn_Font.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Font.Name = "Btn_Font";
            this.Btn_Font.Size = new System.Drawing.Size(23, 22);
            this.Btn_Font.ToolTipText = "Police de caractère";
            this.Btn_Font.Click += new System.EventHandler(this.Btn_Font_Click);
            // 
            // Btn_Color
            // 
            this.Btn_Color.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Color.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Color.Image")));
            this.Btn_Color.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Color.Name = "Btn_Color";
            this.Btn_Color.Size = new System.Drawing.Size(23, 22);
            this.Btn_Color.ToolTipText = "Couleur du texte";
            this.Btn_Color.Click += new System.EventHandler(this.Btn_Color_Click);
            // 
            // tlbSeparator1
            // 
            this.tlbSeparator1.Name = "tlbSeparator1";
            this.tlbSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_IndentLeft
            // 
            this.Btn_IndentLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Btn_IndentLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_IndentLeft.Image = ((System.Drawing.Image)(resources.GetObject("Btn_IndentLeft.Image")));
            this.Btn_IndentLeft.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_IndentLeft.Name = "Btn_IndentLeft";
            this.Btn_IndentLeft.Size = new System.Drawing.Size(23, 22);
            this.Btn_IndentLeft.Text = "toolStripButton6";
            this.Btn_IndentLeft.Visible = false;
            this.Btn_IndentLeft.Click += new System.EventHandler(this.Btn_IndentLeft_Click);
            // 
            // Btn_IndentRight
            // 
            this.Btn_IndentRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_IndentRight.Image = ((System.Drawing.Image)(resources.GetObject("Btn_IndentRight.Image")));
            this.Btn_IndentRight.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_IndentRight.Name = "Btn_IndentRight";
            this.Btn_IndentRight.Size = new System.Drawing.Size(23, 22);
            this.Btn_IndentRight.Text = "toolStripButton7";
            this.Btn_IndentRight.Visible = false;
            this.Btn_IndentRight.Click += new System.EventHandler(this.Btn_IndentRight_Click);
            // 
            // Btn_Bullet
            // 
            this.Btn_Bullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Bullet.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Bullet.Image")));
            this.Btn_Bullet.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Bullet.Name = "Btn_Bullet";
            this.Btn_Bullet.Size = new System.Drawing.Size(23, 22);
            this.Btn_Bullet.ToolTipText = "Puce";
            this.Btn_Bullet.Click += new System.EventHandler(this.Btn_Bullet_Click);
            // 
            // Sep_Bullet
            // 
            this.Sep_Bullet.Name = "Sep_Bullet";
            this.Sep_Bullet.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Left
            // 
            this.Btn_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Left.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Left.Image")));
            this.Btn_Left.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Left.Name = "Btn_Left";
            this.Btn_Left.Size = new System.Drawing.Size(23, 22);
            this.Btn_Left.ToolTipText = "Aligner à gauche";
            this.Btn_Left.Click += new System.EventHandler(this.Btn_Left_Click);
            // 
            // Btn_Center
            // 
            this.Btn_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Center.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Center.Image")));
            this.Btn_Center.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Center.Name = "Btn_Center";
            this.Btn_Center.Size = new System.Drawing.Size(23, 22);
            this.Btn_Center.ToolTipText = "Centrer";
            this.Btn_Center.Click += new System.EventHandler(this.Btn_Center_Click);
            // 
            // Btn_Right
            // 
            this.Btn_Right.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Right.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Right.Image")));
            this.Btn_Right.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Right.Name = "Btn_Right";
            this.Btn_Right.Size = new System.Drawing.Size(23, 22);
            this.Btn_Right.ToolTipText = "Aligner à droite";
            this.Btn_Right.Click += new System.EventHandler(this.Btn_Right_Click);
            // 
            // Btn_Justify
            // 
            this.Btn_Justify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Justify.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Justify.Image")));
            this.Btn_Justify.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Justify.Name = "Btn_Justify";
            this.Btn_Justify.Size = new System.Drawing.Size(23, 22);
            this.Btn_Justify.ToolTipText = "Justifier";
            this.Btn_Justify.Visible = false;
            // 
            // Sep_Alignment
            // 
            this.Sep_Alignment.Name = "Sep_Alignment";
            this.Sep_Alignment.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Undo
            // 
            this.Btn_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Undo.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Undo.Image")));
            this.Btn_Undo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Undo.Name = "Btn_Undo";
            this.Btn_Undo.Size = new System.Drawing.Size(23, 22);
            this.Btn_Undo.ToolTipText = "Défaire";
            this.Btn_Undo.Click += new System.EventHandler(this.MnuContextUndo_Click);
            // 
            // Btn_Redo
            // 
            this.Btn_Redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Redo.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Redo.Image")));
            this.Btn_Redo.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Redo.Name = "Btn_Redo";
            this.Btn_Redo.Size = new System.Drawing.Size(23, 22);
            this.Btn_Redo.ToolTipText = "Refaire";
            this.Btn_Redo.Click += new System.EventHandler(this.MnuContextRedo_Click);
            // 
            // Sep_UndoRedo
            // 
            this.Sep_UndoRedo.Name = "Sep_UndoRedo";
            this.Sep_UndoRedo.Size = new System.Drawing.Size(6, 25);
            // 
            // Btn_Copy
            // 
            this.Btn_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Copy.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Copy.Image")));
            this.Btn_Copy.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Copy.Name = "Btn_Copy";
            this.Btn_Copy.Size = new System.Drawing.Size(23, 22);
            this.Btn_Copy.ToolTipText = "Copier";
            this.Btn_Copy.Click += new System.EventHandler(this.MnuContextCopy_Click);
            // 
            // Btn_Paste
            // 
            this.Btn_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Paste.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Paste.Image")));
            this.Btn_Paste.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Paste.Name = "Btn_Paste";
            this.Btn_Paste.Size = new System.Drawing.Size(23, 22);
            this.Btn_Paste.ToolTipText = "Coller";
            this.Btn_Paste.Click += new System.EventHandler(this.MnuContextPaste_Click);
            // 
            // Btn_Cut
            // 
            this.Btn_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Btn_Cut.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cut.Image")));
            this.Btn_Cut.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_Cut.Name = "Btn_Cut";
            this.Btn_Cut.Size = new System.Drawing.Size(23, 22);
            this.Btn_Cut.ToolTipText = "Couper";
            this.Btn_Cut.Click += new System.EventHandler(this.MnuContextCut_Click);
            // 
            // Sep_CopyPaste
            // 
            this.Sep_CopyPaste.Name = "Sep_CopyPaste";
            this.Sep_CopyPaste.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(22, 22);
            this.toolStripLabel2.Text = "     ";
            // 
            // Label_Tag
            // 
            this.Label_Tag.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Tag.Name = "Label_Tag";
            this.Label_Tag.Size = new System.Drawing.Size(59, 22);
            this.Label_Tag.Text = "BALISES:";
            // 
            // StripMenuItem_Tag
            // 
            this.StripMenuItem_Tag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StripMenuItem_Tag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bailleurDenominationToolStripMenuItem,
            this.bailleurAdresseToolStripMenuItem,
            this.locataireDenominationToolStripMenuItem,
            this.locataireAdresseToolStripMenuItem,
            this.bienDenominationToolStripMenuItem,
            this.bienAdresseToolStripMenuItem,
            this.bienTypeToolStripMenuItem,
            this.loyerRevisionDateToolStripMenuItem,
            this.loyerRevisionTrimestreToolStripMenuItem,
            this.loyerRevisionIndiceToolStripMenuItem,
            this.depotGarantieMoisToolStripMenuItem,
            this.depotGarantieMontantChiffreToolStripMenuItem,
            this.depotGarantieMontantLettreToolStripMenuItem,
            this.loyerDetailToolStripMenuItem,
            this.loyerTotalChiffreToolStripMenuItem,
            this.loyerTotalLettreToolStripMenuItem,
            this.contratDateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.contratDureeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.contratLieuxToolStripMenuItem,
            this.contratNbCopiesToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.StripMenuItem_Tag.Image = ((System.Drawing.Image)(resources.GetObject("StripMenuItem_Tag.Image")));
            this.StripMenuItem_Tag.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.StripMenuItem_Tag.Name = "StripMenuItem_Tag";
            this.StripMenuItem_Tag.ShowDropDownArrow = false;
            this.StripMenuItem_Tag.Size = new System.Drawing.Size(20, 22);
            this.StripMenuItem_Tag.Text = "BALISES";
            this.StripMenuItem_Tag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StripMenuItem_Tag.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // bailleurDenominationToolStripMenuItem
            // 
            this.bailleurDenominationToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bailleurDenominationToolStripMenuItem.Name = "bailleurDenominationToolStripMenuItem";
            this.bailleurDenominationToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bailleurDenominationToolStripMenuItem.Text = "<Bailleur_Denomination>";
            this.bailleurDenominationToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // bailleurAdresseToolStripMenuItem
            // 
            this.bailleurAdresseToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bailleurAdresseToolStripMenuItem.Name = "bailleurAdresseToolStripMenuItem";
            this.bailleurAdresseToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bailleurAdresseToolStripMenuItem.Text = "<Bailleur_Adresse>";
            this.bailleurAdresseToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // locataireDenominationToolStripMenuItem
            // 
            this.locataireDenominationToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locataireDenominationToolStripMenuItem.Name = "locataireDenominationToolStripMenuItem";
            this.locataireDenominationToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.locataireDenominationToolStripMenuItem.Text = "<Locataire_Denomination>";
            this.locataireDenominationToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // locataireAdresseToolStripMenuItem
            // 
            this.locataireAdresseToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locataireAdresseToolStripMenuItem.Name = "locataireAdresseToolStripMenuItem";
            this.locataireAdresseToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.locataireAdresseToolStripMenuItem.Text = "<Locataire_Adresse>";
            this.locataireAdresseToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // bienDenominationToolStripMenuItem
            // 
            this.bienDenominationToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bienDenominationToolStripMenuItem.Name = "bienDenominationToolStripMenuItem";
            this.bienDenominationToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bienDenominationToolStripMenuItem.Text = "<Bien_Denomination>";
            this.bienDenominationToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // bienAdresseToolStripMenuItem
            // 
            this.bienAdresseToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bienAdresseToolStripMenuItem.Name = "bienAdresseToolStripMenuItem";
            this.bienAdresseToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bienAdresseToolStripMenuItem.Text = "<Bien_Adresse>";
            this.bienAdresseToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // bienTypeToolStripMenuItem
            // 
            this.bienTypeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bienTypeToolStripMenuItem.Name = "bienTypeToolStripMenuItem";
            this.bienTypeToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bienTypeToolStripMenuItem.Text = "<Bien_Type>";
            this.bienTypeToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerRevisionDateToolStripMenuItem
            // 
            this.loyerRevisionDateToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerRevisionDateToolStripMenuItem.Name = "loyerRevisionDateToolStripMenuItem";
            this.loyerRevisionDateToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerRevisionDateToolStripMenuItem.Text = "<Loyer_Revision_Date>";
            this.loyerRevisionDateToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerRevisionTrimestreToolStripMenuItem
            // 
            this.loyerRevisionTrimestreToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerRevisionTrimestreToolStripMenuItem.Name = "loyerRevisionTrimestreToolStripMenuItem";
            this.loyerRevisionTrimestreToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerRevisionTrimestreToolStripMenuItem.Text = "<Loyer_Revision_Trimestre>";
            this.loyerRevisionTrimestreToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerRevisionIndiceToolStripMenuItem
            // 
            this.loyerRevisionIndiceToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerRevisionIndiceToolStripMenuItem.Name = "loyerRevisionIndiceToolStripMenuItem";
            this.loyerRevisionIndiceToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerRevisionIndiceToolStripMenuItem.Text = "<Loyer_Revision_Indice>";
            this.loyerRevisionIndiceToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // depotGarantieMoisToolStripMenuItem
            // 
            this.depotGarantieMoisToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depotGarantieMoisToolStripMenuItem.Name = "depotGarantieMoisToolStripMenuItem";
            this.depotGarantieMoisToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.depotGarantieMoisToolStripMenuItem.Text = "<DepotGarantie_Mois>";
            this.depotGarantieMoisToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // depotGarantieMontantChiffreToolStripMenuItem
            // 
            this.depotGarantieMontantChiffreToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depotGarantieMontantChiffreToolStripMenuItem.Name = "depotGarantieMontantChiffreToolStripMenuItem";
            this.depotGarantieMontantChiffreToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.depotGarantieMontantChiffreToolStripMenuItem.Text = "<DepotGarantie_Montant_Chiffre>";
            this.depotGarantieMontantChiffreToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // depotGarantieMontantLettreToolStripMenuItem
            // 
            this.depotGarantieMontantLettreToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depotGarantieMontantLettreToolStripMenuItem.Name = "depotGarantieMontantLettreToolStripMenuItem";
            this.depotGarantieMontantLettreToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.depotGarantieMontantLettreToolStripMenuItem.Text = "<DepotGarantie_Montant_Lettre>";
            this.depotGarantieMontantLettreToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerDetailToolStripMenuItem
            // 
            this.loyerDetailToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerDetailToolStripMenuItem.Name = "loyerDetailToolStripMenuItem";
            this.loyerDetailToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerDetailToolStripMenuItem.Text = "<Loyer_Detail>";
            this.loyerDetailToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerTotalChiffreToolStripMenuItem
            // 
            this.loyerTotalChiffreToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerTotalChiffreToolStripMenuItem.Name = "loyerTotalChiffreToolStripMenuItem";
            this.loyerTotalChiffreToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerTotalChiffreToolStripMenuItem.Text = "<Loyer_Total_Chiffre>";
            this.loyerTotalChiffreToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // loyerTotalLettreToolStripMenuItem
            // 
            this.loyerTotalLettreToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loyerTotalLettreToolStripMenuItem.Name = "loyerTotalLettreToolStripMenuItem";
            this.loyerTotalLettreToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.loyerTotalLettreToolStripMenuItem.Text = "<Loyer_Total_Lettre>";
            this.loyerTotalLettreToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // contratDateToolStripMenuItem
            // 
            this.contratDateToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contratDateToolStripMenuItem.Name = "contratDateToolStripMenuItem";
            this.contratDateToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.contratDateToolStripMenuItem.Text = "<Contrat_Date>";
            this.contratDateToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem1.Text = "<Contrat_Echeance>";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // contratDureeToolStripMenuItem
            // 
            this.contratDureeToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contratDureeToolStripMenuItem.Name = "contratDureeToolStripMenuItem";
            this.contratDureeToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.contratDureeToolStripMenuItem.Text = "<Contrat_Duree>";
            this.contratDureeToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem2.Text = "<Contrat_DateSignature>";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // contratLieuxToolStripMenuItem
            // 
            this.contratLieuxToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contratLieuxToolStripMenuItem.Name = "contratLieuxToolStripMenuItem";
            this.contratLieuxToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.contratLieuxToolStripMenuItem.Text = "<Contrat_Lieux>";
            this.contratLieuxToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // contratNbCopiesToolStripMenuItem
            // 
            this.contratNbCopiesToolStripMenuItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contratNbCopiesToolStripMenuItem.Name = "contratNbCopiesToolStripMenuItem";
            this.contratNbCopiesToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.contratNbCopiesToolStripMenuItem.Text = "<Contrat_NbCopies>";
            this.contratNbCopiesToolStripMenuItem.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(264, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem4.Text = "<Saut_de_Page>";
            this.toolStripMenuItem4.Visible = false;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.StripMenuItem_Tag_Click);
            // 
            // Btn_DataMerge
            // 
            this.Btn_DataMerge.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Btn_DataMerge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DataMerge.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DataMerge.Image")));
            this.Btn_DataMerge.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Btn_DataMerge.Name = "Btn_DataMerge";
            this.Btn_DataMerge.Size = new System.Drawing.Size(144, 22);
            this.Btn_DataMerge.Text = "Repères de données";
            this.Btn_DataMerge.Click += new System.EventHandler(this.Btn_DataMerge_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bold.bmp");
            this.imageList1.Images.SetKeyName(1, "italic.bmp");
            this.imageList1.Images.SetKeyName(2, "underline.bmp");
            this.imageList1.Images.SetKeyName(3, "strikeout.bmp");
            this.imageList1.Images.SetKeyName(4, "font.bmp");
            this.imageList1.Images.SetKeyName(5, "IndentLeft.bmp");
            this.imageList1.Images.SetKeyName(6, "IndentLeftDisabled.bmp");
            this.imageList1.Images.SetKeyName(7, "IndentRight.bmp");
            this.imageList1.Images.SetKeyName(8, "IndentRightDisabled.bmp");
            this.imageList1.Images.SetKeyName(9, "bullet.bmp");
            this.imageList1.Images.SetKeyName(10, "left.bmp");
            this.imageList1.Images.SetKeyName(11, "center.bmp");
            this.imageList1.Images.SetKeyName(12, "right.bmp");
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "Fichier texte formaté|*.rtf";
            this.OpenFileDialog.Title = "Ouvrir un fichier RTF (Rich Text File)";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.Filter = "Fichier texte formaté|*.rtf";
            this.SaveFileDialog.Title = "Enregistrer un fichier RTF (Rich Text File)";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(766, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 20);
            this.button1.TabIndex = 13;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Pan_LeftMargin
            // 
            this.Pan_LeftMargin.BackColor = System.Drawing.Color.White;
            this.Pan_LeftMargin.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_LeftMargin.Location = new System.Drawing.Point(0, 25);
            this.Pan_LeftMargin.Name = "Pan_LeftMargin";
            this.Pan_LeftMargin.Size = new System.Drawing.Size(10, 401);
            this.Pan_LeftMargin.TabIndex = 14;
            // 
            // RichTextBox_RTF
            // 
            this.RichTextBox_RTF.AcceptsTab = true;
            this.RichTextBox_RTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_RTF.ContextMenuStrip = this.Menu_Context;
            this.RichTextBox_RTF.DetectUrls = false;
            this.RichTextBox_RTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_RTF.Location = new System.Drawing.Point(10, 25);
            this.RichTextBox_RTF.Name = "RichTextBox_RTF";
            this.RichTextBox_RTF.Size = new System.Drawing.Size(1046, 401);
            this.RichTextBox_RTF.TabIndex = 0;
            this.RichTextBox_RTF.Text = "";
            this.RichTextBox_RTF.TextChanged += new System.EventHandler(this.RichTextBox_RTF_TextChanged);
            this.RichTextBox_RTF.Enter += new System.EventHandler(this.RichTextBox_RTF_Enter);
            this.RichTextBox_RTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RichTextBox_RTF_KeyPress);
            this.RichTextBox_RTF.Leave += new System.EventHandler(this.RichTextBox_RTF_Leave);
            // 
            // TtxCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.RichTextBox_RTF);
            this.Controls.Add(this.Pan_LeftMargin);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ToolBar);
            this.Name = "TtxCtrl";
            this.Size = new System.Drawing.Size(1056, 426);
            this.Load += new System.EventHandler(this.TtxCtrl_Load);
            this.Menu_Context.ResumeLayout(false);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
