/*
 * Lists report definitions from an XML catalog as a two-level tree of folders and reports, and
 * opens the selected report's .frx file from the user reports directory in an embedded FastReport
 * designer. On load it scales the tree and its icons, hides several designer menu entries, builds
 * the tree and selects the first report. Each change of selection reloads the designer. The
 * restore commands copy the shipped originals from the software resources folder over the user
 * copies, for one report or for all, and then reload the designer.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using CommonLib;
using CommonForm;

namespace CommonForm
{
    /// <summary>
    /// The dialog keeps no report state of its own: the selected tree node's Name is the only link
    /// between the tree, the restore commands and the designer.
    /// </summary>
    public class ReportsTree : Form
    {
        #region Variables

        public bool ReadOnly = false;
        public bool ExpandAll = false;
        public string FullPath = "";

        /// <summary>
        /// Holds the current folder node while LoadTree adds its reports under it; AddNode declares
        /// a local of the same name and does not touch this field.
        /// </summary>
        private TreeNode TempNode;
        private System.Windows.Forms.Panel Pan_BottomDlg;
        private System.Windows.Forms.ImageList ImgList_Icon;
        private System.Windows.Forms.ImageList ImgList_Tree_Default;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Restore;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_RestoreAll;

        private MiscCtrl.TreeView TreeView;
        private GlassCtrl.GlassBtn Btn_Restore;
        private GlassCtrl.GlassPanel Pan_Space;
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
        private NJFLib.Controls.CollapsibleSplitter Splitter_Tree;
        private FastReport.Report report1;
        private System.Windows.Forms.Panel panel1;
        private MiscCtrl.LabelPlus labelPlus8;
        private GlassCtrl.GlassBtn Btn_Close;
        private FastReport.EnvironmentSettings environmentSettings1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeur et Destructeur

        public ReportsTree()
        {
            InitializeComponent();
            // Hands the freshly created controls and component container to the screen-scale
            // helper, so it runs only after InitializeComponent.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        #endregion

        #region Form

        #region  Load et Activated

        private void Category_Load(object sender, EventArgs e)
        {
            // Tree metrics are scaled here on load, separately from the control scaling done in
            // the constructor.
            TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
            TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
            ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);

            // In WinForms, changing ImageSize discards an ImageList's images, so both icons are
            // re-added from the untouched default list. Index 0 is the folder icon and index 1 the
            // report icon, matching the image indexes that LoadTree passes to AddNode.
            ImgList_Icon.Images.Clear();
            ImgList_Icon.Images.Add(ImgList_Tree_Default.Images[0]);
            ImgList_Icon.Images.Add(ImgList_Tree_Default.Images[1]);

            // The report must be attached before RefreshLayout so the designer lays out around a
            // report object.
            designerControl1.Report = report1;
            designerControl1.RefreshLayout();

            designerControl1.MainMenu.miHelp.Visible = false;
            designerControl1.MainMenu.miData.Visible = false;
            designerControl1.MainMenu.miFileSaveAs.Visible = false;
            designerControl1.MainMenu.miFileSaveAll.Visible = false;
            designerControl1.MainMenu.miFilePreview.Visible = false;
            designerControl1.MainMenu.miFileOpen.Visible = false;
            designerControl1.MainMenu.miFileNew.Visible = false;
            designerControl1.MainMenu.miFileExit.Visible = false;
            designerControl1.MainMenu.miFileSelectLanguage.Visible = false;
            designerControl1.MainMenu.miFileClose.Visible = false;

            LoadTree();
            if (ExpandAll) TreeView.ExpandAll();
            // Expects the catalog to yield at least one folder whose first child is a report.
            // Setting SelectedNode raises AfterSelect, which loads that report into the designer.
            TreeView.SelectedNode = TreeView.Nodes[0].Nodes[0];
            ControlsState();
        }

        private void CategoryTree_Activated(object sender, EventArgs e)
        {
            TreeView.Focus();
        }

        #endregion

        #endregion   

        #region Événements

        #region Close_Click
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Gestion de l'état des Controls

        /// <summary>
        /// Enables the button for any selection, including folder nodes; ContextMenu_Opening then
        /// decides which restore entries apply.
        /// </summary>
        private void ControlsState()
        {
            if (TreeView.SelectedNode == null)
            {
                Btn_Restore.Enabled = false;
            }
            else
            {
                Btn_Restore.Enabled = true;
            }
        }

        #endregion

        #region Contextuel

        /// <summary>
        /// Report nodes carry the report name as their Name, while folder nodes get an empty key
        /// from LoadTree. Single restore is therefore offered only on reports, and restore-all is
        /// offered on any selection.
        /// </summary>
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                MenuStrip_RestoreAll.Enabled = true;
                if (TreeView.SelectedNode.Name != string.Empty) MenuStrip_Restore.Enabled = true;
                else MenuStrip_Restore.Enabled = false;
            }
            else
            {
                MenuStrip_Restore.Enabled = false;
                MenuStrip_RestoreAll.Enabled = false;
            }
        }

        private void Btn_Restore_MouseClick(object sender, MouseEventArgs e)
        {
            // Shows the same context menu the tree uses, placed from the cursor position converted
            // to form client coordinates.
            WinForm.ShowMenu(0, -49, this, ContextMenu, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }

        private void MenuStrip_Restore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous la restauration de l'original du rapport ?" + "\r\n" +
                                "Les modifications effectuées sur ce rapport seront perdues.", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The node Name is the file stem. For example, "Invoice" copies
                // Software()+"Ressources\Reports\Invoice.frx" over Reports()+"Invoice.frx". If the
                // original is absent, nothing is copied and no message appears.
                string Name = TreeView.SelectedNode.Name;

                if (System.IO.File.Exists(AppLib.Path.Software() + "Ressources\\Reports\\" + Name + ".frx"))
                {
                    Files.Copy(AppLib.Path.Software() + "Ressources\\Reports\\" + Name + ".frx", AppLib.Path.Reports() + Name + ".frx", true);
                    // Reloads the restored file so the designer no longer shows the overwritten
                    // content.
                    RefreshDesigner();
                    MessageBox.Show("L'original du rapport a été restauré.", "Informations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void MenuStrip_RestoreAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous la restauration de l'ensemble des rapports originaux ?" + "\r\n" +
                                "Toutes les modifications effectuées sur les rapports seront perdues.", "Attention !!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (System.IO.Directory.Exists(AppLib.Path.Software() + "Ressources\\Reports\\"))
                {
                    // Copies every .frx file in the resources folder into the user reports folder,
                    // then reloads whichever report is selected.
                    Files.CopyAllFiles(AppLib.Path.Software() + "Ressources\\Reports\\", AppLib.Path.Reports(), "*.frx", true);
                    RefreshDesigner();
                    MessageBox.Show("Tous les rapports originaux ont été restaurés.", "Informations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region Tree

        #region TreeSelectedIndexChanged

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ControlsState();
        }

        #endregion   

        /// <summary>
        /// The key becomes the node Name, which later selects the .frx file. The same image index
        /// serves as both the normal and the selected image.
        /// </summary>
        private TreeNode AddNode(TreeNodeCollection ANodes, string AKey, string AText, string ATag, int AImgIndx)
        {
            TreeNode TempNode;

            TempNode = ANodes.Add(AKey, AText, AImgIndx, AImgIndx);
            TempNode.Tag = ATag;
            return (TempNode);
        }
      
        /// <summary>
        /// Clearing first also removes the placeholder nodes built in InitializeComponent.
        /// </summary>
        private void LoadTree()
        {
            TreeView.Nodes.Clear();

            // Charge les informations du fichier XMl
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.Load(AppLib.Path.ReportsResources() + ReportLib.Data.ReportsTreeFileName);

            // Each Folder element's name becomes a top-level node with an empty key and icon 0.
            string[] CategoryNameList = ReportLib.FastReportCtrl.ReportsTree.GetNodeNameList(XmlDoc, "ReportsTree/Folder");
            foreach (string CategoryName in CategoryNameList ?? new string[0])
            {
                TempNode = AddNode(TreeView.Nodes, "", CategoryName, "-", 0);

                // This XPath is relative to the document node, while the title lookup below uses
                // the full "ReportsTree/Folder" path.
                string[] ProductNameList = ReportLib.FastReportCtrl.ReportsTree.GetNodeNameList(XmlDoc, "Folder[@name=" + ReportLib.FastReportCtrl.ReportsTree.XPathLiteral(CategoryName) + "]/Report");
                foreach (string ProductName in ProductNameList ?? new string[0])
                {
                    // XPathLiteral quotes both names before they go into the predicates, so a name
                    // containing an apostrophe still forms a valid expression.
                    string Title = ReportLib.FastReportCtrl.ReportsTree.GetNodeContent(XmlDoc, "ReportsTree/Folder[@name=" + ReportLib.FastReportCtrl.ReportsTree.XPathLiteral(CategoryName) + "]/Report[@name=" + ReportLib.FastReportCtrl.ReportsTree.XPathLiteral(ProductName) + "]/Title");
                    // The report name goes into the node key and the Title text into the label, so
                    // the displayed text can differ from the file name.
                    AddNode(TempNode.Nodes, ProductName, Title, "-", 1);
                }
            }
            TreeView.ExpandAll();
        }
        #endregion
        #region Fast Report

        /// <summary>
        /// A folder selection hides the designer, which reveals the "Sélectionnez un rapport" label
        /// filling the same panel. A null selection leaves the designer as it was.
        /// </summary>
        private void RefreshDesigner()
        {
            if (TreeView.SelectedNode != null)
            {
                if (TreeView.SelectedNode.Name != string.Empty)
                {
                    string FileToLoad = AppLib.Path.Reports() + TreeView.SelectedNode.Name + ".frx";
                    designerControl1.cmdOpen.LoadFile(FileToLoad);
                    designerControl1.Visible = true;
                    designerControl1.RefreshLayout();
                }
                else designerControl1.Visible = false;
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDesigner();
        }

        private void environmentSettings1_DatabaseLogin(object sender, FastReport.DatabaseLoginEventArgs e)
        {
            // Every database login raised while designing gets this connection string, built from
            // the application database path.
            e.ConnectionString = "data source=" + DataBaseLib.Location.DataBasePath();
        }
        #endregion

        #endregion

        #region Code généré par le Concepteur Windows Form

        #region Dispose

        /// <summary>
        /// Disposes the container that owns the context menu and image lists before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Wires the tree's AfterSelect and NodeMouseClick events and shares one context menu
        /// between the tree and the restore button. The designer starts hidden over the prompt
        /// label, and the close button is created invisible.
        /// </summary>
        private void InitializeComponent()
        {
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            System.Windows.Forms.TreeNode TreeNode2 = new System.Windows.Forms.TreeNode("Noeud2");
            System.Windows.Forms.TreeNode TreeNode3 = new System.Windows.Forms.TreeNode("Noeud3");
            System.Windows.Forms.TreeNode TreeNode0 = new System.Windows.Forms.TreeNode("Noeud0", new System.Windows.Forms.TreeNode[] {
            TreeNode2,
            TreeNode3});
            System.Windows.Forms.TreeNode TreeNode4 = new System.Windows.Forms.TreeNode("Noeud4");
            System.Windows.Forms.TreeNode TreeNode5 = new System.Windows.Forms.TreeNode("Noeud5");
            System.Windows.Forms.TreeNode TreeNode1 = new System.Windows.Forms.TreeNode("Noeud1", new System.Windows.Forms.TreeNode[] {
            TreeNode4,
            TreeNode5});
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsTree));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Restore = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_RestoreAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
            this.ImgList_Tree_Default = new System.Windows.Forms.ImageList(this.components);
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            this.report1 = new FastReport.Report();
            this.panel1 = new System.Windows.Forms.Panel();
            this.environmentSettings1 = new FastReport.EnvironmentSettings();
            this.labelPlus8 = new MiscCtrl.LabelPlus();
            this.Splitter_Tree = new NJFLib.Controls.CollapsibleSplitter();
            this.TreeView = new MiscCtrl.TreeView();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Btn_Restore = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.ContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Restore);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 552);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(794, 20);
            this.Pan_BottomDlg.TabIndex = 19;
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Restore,
            this.MenuStrip_RestoreAll});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(266, 70);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // MenuStrip_Restore
            // 
            this.MenuStrip_Restore.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Restore.Name = "MenuStrip_Restore";
            this.MenuStrip_Restore.Size = new System.Drawing.Size(265, 22);
            this.MenuStrip_Restore.Text = "Restaurer le rapport d\'origine";
            this.MenuStrip_Restore.Click += new System.EventHandler(this.MenuStrip_Restore_Click);
            // 
            // MenuStrip_RestoreAll
            // 
            this.MenuStrip_RestoreAll.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_RestoreAll.Name = "MenuStrip_RestoreAll";
            this.MenuStrip_RestoreAll.Size = new System.Drawing.Size(265, 22);
            this.MenuStrip_RestoreAll.Text = "Restaurer tous les rapports originaux";
            this.MenuStrip_RestoreAll.Click += new System.EventHandler(this.MenuStrip_RestoreAll_Click);
            // 
            // ImgList_Icon
            // 
            this.ImgList_Icon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Icon.ImageStream")));
            this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList_Icon.Images.SetKeyName(0, "open_16_1.png");
            this.ImgList_Icon.Images.SetKeyName(1, "report_list_16_2.png");
            // 
            // ImgList_Tree_Default
            // 
            this.ImgList_Tree_Default.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList_Tree_Default.ImageStream")));
            this.ImgList_Tree_Default.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList_Tree_Default.Images.SetKeyName(0, "open_16_1.png");
            this.ImgList_Tree_Default.Images.SetKeyName(1, "report_list_16_2.png");
            // 
            // designerControl1
            // 
            this.designerControl1.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.designerControl1.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.designerControl1.AskSave = true;
            this.designerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
            this.designerControl1.Location = new System.Drawing.Point(0, 0);
            this.designerControl1.Name = "designerControl1";
            this.designerControl1.Size = new System.Drawing.Size(531, 552);
            this.designerControl1.TabIndex = 23;
            this.designerControl1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2013Light;
            this.designerControl1.Visible = false;
            // 
            // report1
            // 
            this.report1.ReportResourceString = resources.GetString("report1.ReportResourceString");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.designerControl1);
            this.panel1.Controls.Add(this.labelPlus8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(263, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 552);
            this.panel1.TabIndex = 32;
            // 
            // environmentSettings1
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new System.Drawing.Font("Arial", 10F);
            designerSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("designerSettings1.Icon")));
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.Text = "Modification d\'un rapport - ";
            this.environmentSettings1.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            this.environmentSettings1.EmailSettings = emailSettings1;
            previewSettings1.Icon = ((System.Drawing.Icon)(resources.GetObject("previewSettings1.Icon")));
            previewSettings1.ShowInTaskbar = true;
            previewSettings1.Text = "";
            this.environmentSettings1.PreviewSettings = previewSettings1;
            reportSettings1.ShowProgress = false;
            this.environmentSettings1.ReportSettings = reportSettings1;
            this.environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2010Blue;
            this.environmentSettings1.UseRibbonUI = false;
            this.environmentSettings1.DatabaseLogin += new FastReport.DatabaseLoginEventHandler(this.environmentSettings1_DatabaseLogin);
            // 
            // labelPlus8
            // 
            this.labelPlus8.AutoSlide = false;
            this.labelPlus8.AutoSlideLatentTime = 200;
            this.labelPlus8.AutoSlideSpeed = 10;
            this.labelPlus8.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus8.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus8.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus8.Borders.BottomVisible = false;
            this.labelPlus8.Borders.BottomWidth = 1;
            this.labelPlus8.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus8.Borders.LeftVisible = false;
            this.labelPlus8.Borders.LeftWidth = 1;
            this.labelPlus8.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus8.Borders.RightVisible = false;
            this.labelPlus8.Borders.RightWidth = 1;
            this.labelPlus8.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus8.Borders.TopVisible = false;
            this.labelPlus8.Borders.TopWidth = 1;
            this.labelPlus8.BorderWidth = 1;
            this.labelPlus8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPlus8.Font = new System.Drawing.Font("Times New Roman", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus8.ForeColor = System.Drawing.Color.Gray;
            this.labelPlus8.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus8.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus8.GradientBackground.Enabled = false;
            this.labelPlus8.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus8.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus8.LinkActive = false;
            this.labelPlus8.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlus8.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus8.Location = new System.Drawing.Point(0, 0);
            this.labelPlus8.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus8.Name = "labelPlus8";
            this.labelPlus8.ShowBottomBorder = false;
            this.labelPlus8.ShowLeftBorder = false;
            this.labelPlus8.ShowRightBorder = false;
            this.labelPlus8.ShowTopBorder = false;
            this.labelPlus8.Size = new System.Drawing.Size(531, 552);
            this.labelPlus8.TabIndex = 36;
            this.labelPlus8.Text = "Sélectionnez un rapport";
            this.labelPlus8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus8.TextBlink = false;
            this.labelPlus8.TextBlinkInterval = 700;
            this.labelPlus8.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus8.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.labelPlus8.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), 0, 0, 0);
            this.labelPlus8.TextShadowDepth = 1;
            this.labelPlus8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // Splitter_Tree
            // 
            this.Splitter_Tree.AnimationDelay = 20;
            this.Splitter_Tree.AnimationStep = 20;
            this.Splitter_Tree.BackColor = System.Drawing.SystemColors.Control;
            this.Splitter_Tree.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.Splitter_Tree.ControlToHide = this.TreeView;
            this.Splitter_Tree.ExpandParentForm = false;
            this.Splitter_Tree.Location = new System.Drawing.Point(255, 0);
            this.Splitter_Tree.MinExtra = 20;
            this.Splitter_Tree.MinSize = 20;
            this.Splitter_Tree.Name = "collapsibleSplitter1";
            this.Splitter_Tree.TabIndex = 31;
            this.Splitter_Tree.TabStop = false;
            this.Splitter_Tree.UseAnimations = false;
            this.Splitter_Tree.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // TreeView
            // 
            this.TreeView.ContextMenuStrip = this.ContextMenu;
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreeView.FullRowSelect = true;
            this.TreeView.HideSelection = false;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.ImgList_Icon;
            this.TreeView.ItemHeight = 20;
            this.TreeView.LineColor = System.Drawing.Color.LightSteelBlue;
            this.TreeView.Location = new System.Drawing.Point(0, 0);
            this.TreeView.Name = "TreeView";
            TreeNode2.Name = "Noeud2";
            TreeNode2.Text = "Noeud2";
            TreeNode3.Name = "Noeud3";
            TreeNode3.Text = "Noeud3";
            TreeNode0.Name = "Noeud0";
            TreeNode0.Text = "Noeud0";
            TreeNode4.Name = "Noeud4";
            TreeNode4.Text = "Noeud4";
            TreeNode5.Name = "Noeud5";
            TreeNode5.Text = "Noeud5";
            TreeNode1.Name = "Noeud1";
            TreeNode1.Text = "Noeud1";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            TreeNode0,
            TreeNode1});
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.ShowLines = false;
            this.TreeView.Size = new System.Drawing.Size(255, 552);
            this.TreeView.TabIndex = 22;
            this.TreeView.VistaStyle = true;
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerWidth = 0;
            this.Pan_Space.BorderMargin = 5;
            this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_Space.BorderOuterWidth = 1;
            this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_Space.BottomRound = true;
            this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(105, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(603, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 42;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextBlink = false;
            this.Pan_Space.TextBlinkInterval = 700;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), 0, 0, 0);
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_Space.TopRound = true;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = 0;
            this.Btn_Close.BorderMargin = 5;
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = 1;
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 0;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(708, 0);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), 0, 0, 0);
            this.Btn_Close.SubTextShadowDepth = 0;
            this.Btn_Close.TabIndex = 43;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Visible = false;
           
            // 
            // Btn_Restore
            // 
            this.Btn_Restore.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Restore.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Restore.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Restore.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Restore.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Restore.BorderInnerWidth = 0;
            this.Btn_Restore.BorderMargin = 5;
            this.Btn_Restore.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Restore.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Restore.BorderOuterWidth = 1;
            this.Btn_Restore.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Restore.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Restore.BottomRound = true;
            this.Btn_Restore.Checked = true;
            this.Btn_Restore.CheckedToolTip = "";
            this.Btn_Restore.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Restore.CornerAngle = 0;
            this.Btn_Restore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Restore.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Restore.DisableImage = null;
            this.Btn_Restore.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Restore.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Restore.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Restore.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Restore.Image")));
            this.Btn_Restore.Image2TextSpacing = 2;
            this.Btn_Restore.ImageBlink = false;
            this.Btn_Restore.ImageBlinkInterval = 700;
            this.Btn_Restore.Location = new System.Drawing.Point(0, 0);
            this.Btn_Restore.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Restore.Name = "Btn_Restore";
            this.Btn_Restore.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Restore.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Restore.Size = new System.Drawing.Size(105, 20);
            this.Btn_Restore.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Restore.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Restore.SubText = "";
            this.Btn_Restore.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Restore.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Restore.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), 0, 0, 0);
            this.Btn_Restore.SubTextShadowDepth = 0;
            this.Btn_Restore.TabIndex = 39;
            this.Btn_Restore.TabStop = false;
            this.Btn_Restore.Tag = "BottomForm";
            this.Btn_Restore.Text = "Restauration";
            this.Btn_Restore.Text2SubTextSpacing = 0;
            this.Btn_Restore.TextBlink = false;
            this.Btn_Restore.TextBlinkInterval = 700;
            this.Btn_Restore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Restore.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Restore.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), 0, 0, 0);
            this.Btn_Restore.TextShadowDepth = 0;
            this.Btn_Restore.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Restore.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Restore.TopRound = true;
            this.Btn_Restore.UnCheckedToolTip = "";
            this.Btn_Restore.UnChekedImage = null;
            this.Btn_Restore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Restore_MouseClick);

            // 
            // ReportsTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Splitter_Tree);
            this.Controls.Add(this.TreeView);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "ReportsTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Personnalisation des rapports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.CategoryTree_Activated);
            this.Load += new System.EventHandler(this.Category_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
      
        #endregion

        #endregion
    }
}
