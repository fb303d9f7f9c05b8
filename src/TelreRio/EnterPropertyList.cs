/*
 * Shows a filterable list of properties, either as a plain window or as a picker that returns the
 * chosen property id. The owner, type, room count and city filters and the letter tabs push their
 * values into List_Property and ask it to refresh. The designer also hands the list the add, edit
 * and delete buttons and the two print menu items. Load resets the filters while Loading is still
 * true, so their change events do nothing. It then clears the flag and fills the list once.
 */
using CommonLib;
using System;
using System.Windows.Forms;

namespace TelreRio
{
    public class EnterPropertyList : Form
    {
        #region Champs privés

        private Panel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Add;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Print;
        private ContextMenuStrip Menu_Report;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private GlassCtrl.GlassPanel Pan_Sep_Print;
        private SmartTabsControls.TabsCtrl TabsCtrl;
        private TelreRio.Components.PropertyList List_Property;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private ToolTip ToolTip_Std;
        private NJFLib.Controls.CollapsibleSplitter collapsibleSplitter1;
        private Panel Pan_Filter;
        private GroupBox GroupBox_Filter;
        private Label Lab_SelectOwner;
        private MiscCtrl.NumComboBox RoomCountCtrl;
        private Components.PropertyTypeCtrl PropertyTypeCtrl;
        private MiscCtrl.DataComboBox Cb_City;
        private Components.SelectOwner SelectOwner;
        /// <summary>
        /// Stays true until Load has reset the filter controls, so Filter_Changed ignores any
        /// change events those resets raise.
        /// </summary>
        private bool Loading = true;
        private System.ComponentModel.IContainer components = null;

        #endregion Champs privés

        #region Champ publics

        /// <summary>
        /// Set by the caller before showing. -2 keeps the plain window with its Fermer button; any
        /// other value, including the default 0, shows Ok/Cancel and is passed to the first
        /// RefreshList. After closing it holds the picked id, or -1 on cancel.
        /// </summary>
        public int Id_Property;

        #endregion Champ publics

        #region Constructeur et méthodes
        /// <summary>
        /// Constructeur
        /// </summary>
        public EnterPropertyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialisation du formulaire
        /// </summary>
        private void List_Load(object sender, EventArgs e)
        {
            if (Id_Property != -2)
            {
                Btn_Close.Visible = false;
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true;
            }

            RefreshFilter();
            // Cleared only after RefreshFilter, so that later filter edits reach AffectFilter.
            Loading = false;
            ControlsSize();
            List_Property.RefreshList(Id_Property);
        }
        private void ControlsState()
        {
        }
        /// <summary>
        /// Formulaire redimmensionné
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            ControlsSize();
        }
        /// <summary>
        /// Ajustement de la taille des contrôles
        /// </summary>
        private void ControlsSize()
        {
            // Lays the filters out from the right edge of the group box. At its designer width of
            // 954, the city Left is 954-270-10 = 674, the room count Left is 674-60-10 = 604, and
            // the type Left is 604-170 = 434.
            Cb_City.Left = GroupBox_Filter.Width - Cb_City.Width - 10;
            RoomCountCtrl.Left = Cb_City.Left - RoomCountCtrl.Width - 10;
            PropertyTypeCtrl.Left = RoomCountCtrl.Left - PropertyTypeCtrl.Width;
            // The owner selector takes the remaining width: 954-170-60-270-40 = 414.
            SelectOwner.Width = GroupBox_Filter.Width - PropertyTypeCtrl.Width - RoomCountCtrl.Width - Cb_City.Width - 40;
        }

        /// <summary>
        /// Clic bouton Fermer
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clic sur OK
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Stored before DialogResult is set, because setting it closes a form shown modally.
            Id_Property = List_Property.GetId();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clic sur Cancel
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // -1 marks that no property was chosen.
            Id_Property = -1;
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// La sélection de la liste a changée
        /// </summary>
        private void List_Property_SelectionChanged(object sender, Components.PropertyList.SelectionChangedEventArgs e)
        {

        }
        /// <summary>
        /// Changement d'onglet de la liste par lettre alpha
        /// </summary>
        private void TabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
        {
            // The tabs are "." followed by A to Z, 27 in all. The selected index becomes the
            // letter filter, and the list is refreshed with -1, as in AffectFilter.
            List_Property.AlphaCharFilter = Strings.GetAlphaCharFromIndex(TabsCtrl.TabsIndex);
            List_Property.RefreshList(-1);
        }

        /// <summary>
        /// Clic sur le bouton pour afficher les menus impressions
        /// </summary>
        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
        private void RefreshFilter()
        {
            // Puts each filter back to its empty value: no owner (-1), type None, room count 0
            // (the designer sets 1), blank city. These match the list's own designer defaults.
            SelectOwner.SetIndex(-1);
            PropertyTypeCtrl.Value = Property.Type.Item.None;
            RoomCountCtrl.Value = 0;
            Cb_City.Text = "";

        }
        private void AffectFilter()
        {
            // Copies all four filters at once, so a change to any single filter re-queries the
            // list with the full current set.
            List_Property.OwnerId = SelectOwner.GetIndex();
            List_Property.PropertyType = PropertyTypeCtrl.Value;
            List_Property.PropertyRoomCount = RoomCountCtrl.Value;
            List_Property.PropertyCity = Cb_City.Text;
            List_Property.RefreshList(-1);
        }
        private void Filter_Changed(object sender, EventArgs e)
        {
            if (!Loading)
                AffectFilter();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the print context menu, so disposing it frees them
            // with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructeur et méthodes

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPropertyList));
            Pan_BottomDlg = new System.Windows.Forms.Panel();
            Menu_Report = new System.Windows.Forms.ContextMenuStrip(components);
            Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            ToolTip_Std = new System.Windows.Forms.ToolTip(components);
            Pan_Filter = new System.Windows.Forms.Panel();
            GroupBox_Filter = new System.Windows.Forms.GroupBox();
            Lab_SelectOwner = new System.Windows.Forms.Label();
            List_Property = new Components.PropertyList();
            Btn_Add = new GlassCtrl.GlassBtn();
            Btn_Delete = new GlassCtrl.GlassBtn();
            Btn_Edit = new GlassCtrl.GlassBtn();
            TabsCtrl = new SmartTabsControls.TabsCtrl();
            SmartTabsControls.TabProperties tabProperties1 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties2 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties3 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties4 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties5 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties6 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties7 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties8 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties9 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties10 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties11 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties12 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties13 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties14 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties15 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties16 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties17 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties18 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties19 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties20 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties21 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties22 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties23 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties24 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties25 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties26 = new SmartTabsControls.TabProperties();
            SmartTabsControls.TabProperties tabProperties27 = new SmartTabsControls.TabProperties();
            Btn_Print = new GlassCtrl.GlassBtn();
            Pan_Sep_Print = new GlassCtrl.GlassPanel();
            Btn_Ok = new GlassCtrl.GlassBtn();
            Btn_Cancel = new GlassCtrl.GlassBtn();
            Btn_Close = new GlassCtrl.GlassBtn();
            collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
            SelectOwner = new Components.SelectOwner();
            Cb_City = new MiscCtrl.DataComboBox();
            RoomCountCtrl = new MiscCtrl.NumComboBox();
            PropertyTypeCtrl = new Components.PropertyTypeCtrl();
            Pan_Space = new GlassCtrl.GlassPanel();
            Pan_BottomDlg.SuspendLayout();
            Menu_Report.SuspendLayout();
            Pan_Filter.SuspendLayout();
            GroupBox_Filter.SuspendLayout();
            SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            Pan_BottomDlg.Controls.Add(Pan_Space);
            Pan_BottomDlg.Controls.Add(Btn_Ok);
            Pan_BottomDlg.Controls.Add(Btn_Cancel);
            Pan_BottomDlg.Controls.Add(Btn_Print);
            Pan_BottomDlg.Controls.Add(Pan_Sep_Print);
            Pan_BottomDlg.Controls.Add(Btn_Delete);
            Pan_BottomDlg.Controls.Add(Btn_Edit);
            Pan_BottomDlg.Controls.Add(Btn_Add);
            Pan_BottomDlg.Controls.Add(Btn_Close);
            Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
            Pan_BottomDlg.Name = "Pan_BottomDlg";
            Pan_BottomDlg.Size = new System.Drawing.Size(964, 20);
            Pan_BottomDlg.TabIndex = 18;
            // 
            // Menu_Report
            // 
            Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Menu_Report_List, Menu_Report_Fich });
            Menu_Report.Name = "ContextMenu_Img";
            Menu_Report.Size = new System.Drawing.Size(165, 48);
            // 
            // Menu_Report_List
            // 
            Menu_Report_List.Enabled = false;
            Menu_Report_List.Image = (System.Drawing.Image)resources.GetObject("Menu_Report_List.Image");
            Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            Menu_Report_List.Name = "Menu_Report_List";
            Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            Menu_Report_List.Text = "Imprimer la liste";
            // 
            // Menu_Report_Fich
            // 
            Menu_Report_Fich.Enabled = false;
            Menu_Report_Fich.Image = (System.Drawing.Image)resources.GetObject("Menu_Report_Fich.Image");
            Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            Menu_Report_Fich.Name = "Menu_Report_Fich";
            Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            Menu_Report_Fich.Text = "Imprimer la fiche";
            // 
            // Pan_Filter
            // 
            Pan_Filter.Controls.Add(GroupBox_Filter);
            Pan_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
            Pan_Filter.Location = new System.Drawing.Point(0, 415);
            Pan_Filter.Name = "Pan_Filter";
            Pan_Filter.Padding = new System.Windows.Forms.Padding(5);
            Pan_Filter.Size = new System.Drawing.Size(964, 77);
            Pan_Filter.TabIndex = 51;
            // 
            // GroupBox_Filter
            // 
            GroupBox_Filter.BackColor = System.Drawing.SystemColors.Control;
            GroupBox_Filter.Controls.Add(SelectOwner);
            GroupBox_Filter.Controls.Add(Cb_City);
            GroupBox_Filter.Controls.Add(RoomCountCtrl);
            GroupBox_Filter.Controls.Add(PropertyTypeCtrl);
            GroupBox_Filter.Controls.Add(Lab_SelectOwner);
            GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            GroupBox_Filter.Location = new System.Drawing.Point(5, 5);
            GroupBox_Filter.Name = "GroupBox_Filter";
            GroupBox_Filter.Size = new System.Drawing.Size(954, 67);
            GroupBox_Filter.TabIndex = 2;
            GroupBox_Filter.TabStop = false;
            GroupBox_Filter.Text = "Filtres ";
            // 
            // Lab_SelectOwner
            // 
            Lab_SelectOwner.AutoSize = true;
            Lab_SelectOwner.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Lab_SelectOwner.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_SelectOwner.Location = new System.Drawing.Point(10, 20);
            Lab_SelectOwner.Margin = new System.Windows.Forms.Padding(0);
            Lab_SelectOwner.Name = "Lab_SelectOwner";
            Lab_SelectOwner.Size = new System.Drawing.Size(42, 14);
            Lab_SelectOwner.TabIndex = 191;
            Lab_SelectOwner.Text = "Bailleur";
            Lab_SelectOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_Property
            // 
            List_Property.AdjustedColumnSize = "";
            List_Property.AlphaCharFilter = "";
            List_Property.ControlAdd = Btn_Add;
            List_Property.ControlDelete = Btn_Delete;
            List_Property.ControlEdit = Btn_Edit;
            List_Property.ControlPrintFich = Menu_Report_Fich;
            List_Property.ControlPrintList = Menu_Report_List;
            List_Property.Dock = System.Windows.Forms.DockStyle.Fill;
            List_Property.DoubleClickEdit = true;
            List_Property.Location = new System.Drawing.Point(0, 0);
            List_Property.Name = "List_Property";
            List_Property.OwnerId = -1;
            List_Property.PropertyCity = "";
            List_Property.PropertyRoomCount = 0;
            List_Property.PropertyType = Property.Type.Item.None;
            List_Property.ShowContextMenuStrip = true;
            List_Property.Size = new System.Drawing.Size(964, 389);
            List_Property.TabIndex = 39;
            List_Property.VisibleColumns = new string[] { "Code", "Title", "Owner", "Type", "City", "Description" };
            List_Property.SelectionChanged += List_Property_SelectionChanged;
            // 
            // Btn_Add
            // 
            Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Add.BackColor = System.Drawing.Color.Transparent;
            Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Add.BorderInnerWidth = 0;
            Btn_Add.BorderMargin = 5;
            Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Add.BorderOuterWidth = 1;
            Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Add.CornerAngle = 0;
            Btn_Add.Cursor = Cursors.Hand;
            Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Add.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Add.Image");
            Btn_Add.Image2TextSpacing = 2;
            Btn_Add.ImageBlink = false;
            Btn_Add.ImageBlinkInterval = 700;
            Btn_Add.Location = new System.Drawing.Point(0, 0);
            Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            Btn_Add.Name = "Btn_Add";
            Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Add.Size = new System.Drawing.Size(30, 20);
            Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Add.Style = GlassCtrl.TStyle.Vista;
            Btn_Add.SubText = "";
            Btn_Add.SubTextColor = System.Drawing.Color.Black;
            Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Add.SubTextShadowDepth = 0;
            Btn_Add.TabIndex = 36;
            Btn_Add.TabStop = false;
            Btn_Add.Tag = "BottomForm";
            Btn_Add.Text2SubTextSpacing = 0;
            Btn_Add.TextBlink = false;
            Btn_Add.TextBlinkInterval = 700;
            Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Add.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Add, "Ajouter");
            Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Delete
            // 
            Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Delete.BorderInnerWidth = 0;
            Btn_Delete.BorderMargin = 5;
            Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Delete.BorderOuterWidth = 1;
            Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Delete.CornerAngle = 0;
            Btn_Delete.Cursor = Cursors.Hand;
            Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Delete.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Delete.Image");
            Btn_Delete.Image2TextSpacing = 2;
            Btn_Delete.ImageBlink = false;
            Btn_Delete.ImageBlinkInterval = 700;
            Btn_Delete.Location = new System.Drawing.Point(60, 0);
            Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            Btn_Delete.Name = "Btn_Delete";
            Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Delete.Size = new System.Drawing.Size(30, 20);
            Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            Btn_Delete.SubText = "";
            Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Delete.SubTextShadowDepth = 0;
            Btn_Delete.TabIndex = 38;
            Btn_Delete.TabStop = false;
            Btn_Delete.Tag = "BottomForm";
            Btn_Delete.Text2SubTextSpacing = 0;
            Btn_Delete.TextBlink = false;
            Btn_Delete.TextBlinkInterval = 700;
            Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Delete.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Delete, "Supprimer");
            Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Edit
            // 
            Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Edit.BorderInnerWidth = 0;
            Btn_Edit.BorderMargin = 5;
            Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Edit.BorderOuterWidth = 1;
            Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Edit.CornerAngle = 0;
            Btn_Edit.Cursor = Cursors.Hand;
            Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Edit.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Edit.Image");
            Btn_Edit.Image2TextSpacing = 2;
            Btn_Edit.ImageBlink = false;
            Btn_Edit.ImageBlinkInterval = 700;
            Btn_Edit.Location = new System.Drawing.Point(30, 0);
            Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            Btn_Edit.Name = "Btn_Edit";
            Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Edit.Size = new System.Drawing.Size(30, 20);
            Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            Btn_Edit.SubText = "";
            Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Edit.SubTextShadowDepth = 0;
            Btn_Edit.TabIndex = 37;
            Btn_Edit.TabStop = false;
            Btn_Edit.Tag = "BottomForm";
            Btn_Edit.Text2SubTextSpacing = 0;
            Btn_Edit.TextBlink = false;
            Btn_Edit.TextBlinkInterval = 700;
            Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Edit.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Edit, "Modifier");
            Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // TabsCtrl
            // 
            TabsCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            TabsCtrl.EmptySpaceWidth = 0;
            TabsCtrl.Location = new System.Drawing.Point(0, 389);
            TabsCtrl.Name = "TabsCtrl";
            TabsCtrl.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            TabsCtrl.ShadowDepth = 1;
            TabsCtrl.Size = new System.Drawing.Size(964, 18);
            TabsCtrl.TabIndex = 38;
            tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties1.TabText = ".";
            tabProperties1.TabTextColor = System.Drawing.Color.Black;
            tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties2.TabText = "A";
            tabProperties2.TabTextColor = System.Drawing.Color.Black;
            tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties3.TabText = "B";
            tabProperties3.TabTextColor = System.Drawing.Color.Black;
            tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties4.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties4.TabText = "C";
            tabProperties4.TabTextColor = System.Drawing.Color.Black;
            tabProperties4.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties5.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties5.TabText = "D";
            tabProperties5.TabTextColor = System.Drawing.Color.Black;
            tabProperties5.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties6.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties6.TabText = "E";
            tabProperties6.TabTextColor = System.Drawing.Color.Black;
            tabProperties6.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties7.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties7.TabText = "F";
            tabProperties7.TabTextColor = System.Drawing.Color.Black;
            tabProperties7.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties8.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties8.TabText = "G";
            tabProperties8.TabTextColor = System.Drawing.Color.Black;
            tabProperties8.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties9.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties9.TabText = "H";
            tabProperties9.TabTextColor = System.Drawing.Color.Black;
            tabProperties9.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties10.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties10.TabText = "I";
            tabProperties10.TabTextColor = System.Drawing.Color.Black;
            tabProperties10.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties11.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties11.TabText = "J";
            tabProperties11.TabTextColor = System.Drawing.Color.Black;
            tabProperties11.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties12.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties12.TabText = "K";
            tabProperties12.TabTextColor = System.Drawing.Color.Black;
            tabProperties12.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties13.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties13.TabText = "L";
            tabProperties13.TabTextColor = System.Drawing.Color.Black;
            tabProperties13.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties14.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties14.TabText = "M";
            tabProperties14.TabTextColor = System.Drawing.Color.Black;
            tabProperties14.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties15.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties15.TabText = "N";
            tabProperties15.TabTextColor = System.Drawing.Color.Black;
            tabProperties15.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties16.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties16.TabText = "O";
            tabProperties16.TabTextColor = System.Drawing.Color.Black;
            tabProperties16.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties17.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties17.TabText = "P";
            tabProperties17.TabTextColor = System.Drawing.Color.Black;
            tabProperties17.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties18.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties18.TabText = "Q";
            tabProperties18.TabTextColor = System.Drawing.Color.Black;
            tabProperties18.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties19.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties19.TabText = "R";
            tabProperties19.TabTextColor = System.Drawing.Color.Black;
            tabProperties19.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties20.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties20.TabText = "S";
            tabProperties20.TabTextColor = System.Drawing.Color.Black;
            tabProperties20.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties21.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties21.TabText = "T";
            tabProperties21.TabTextColor = System.Drawing.Color.Black;
            tabProperties21.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties22.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties22.TabText = "U";
            tabProperties22.TabTextColor = System.Drawing.Color.Black;
            tabProperties22.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties23.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties23.TabText = "V";
            tabProperties23.TabTextColor = System.Drawing.Color.Black;
            tabProperties23.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties24.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties24.TabText = "W";
            tabProperties24.TabTextColor = System.Drawing.Color.Black;
            tabProperties24.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties25.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties25.TabText = "X";
            tabProperties25.TabTextColor = System.Drawing.Color.Black;
            tabProperties25.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties26.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties26.TabText = "Y";
            tabProperties26.TabTextColor = System.Drawing.Color.Black;
            tabProperties26.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabProperties27.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties27.TabText = "Z";
            tabProperties27.TabTextColor = System.Drawing.Color.Black;
            tabProperties27.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TabsCtrl.Tabs.Add(tabProperties1);
            TabsCtrl.Tabs.Add(tabProperties2);
            TabsCtrl.Tabs.Add(tabProperties3);
            TabsCtrl.Tabs.Add(tabProperties4);
            TabsCtrl.Tabs.Add(tabProperties5);
            TabsCtrl.Tabs.Add(tabProperties6);
            TabsCtrl.Tabs.Add(tabProperties7);
            TabsCtrl.Tabs.Add(tabProperties8);
            TabsCtrl.Tabs.Add(tabProperties9);
            TabsCtrl.Tabs.Add(tabProperties10);
            TabsCtrl.Tabs.Add(tabProperties11);
            TabsCtrl.Tabs.Add(tabProperties12);
            TabsCtrl.Tabs.Add(tabProperties13);
            TabsCtrl.Tabs.Add(tabProperties14);
            TabsCtrl.Tabs.Add(tabProperties15);
            TabsCtrl.Tabs.Add(tabProperties16);
            TabsCtrl.Tabs.Add(tabProperties17);
            TabsCtrl.Tabs.Add(tabProperties18);
            TabsCtrl.Tabs.Add(tabProperties19);
            TabsCtrl.Tabs.Add(tabProperties20);
            TabsCtrl.Tabs.Add(tabProperties21);
            TabsCtrl.Tabs.Add(tabProperties22);
            TabsCtrl.Tabs.Add(tabProperties23);
            TabsCtrl.Tabs.Add(tabProperties24);
            TabsCtrl.Tabs.Add(tabProperties25);
            TabsCtrl.Tabs.Add(tabProperties26);
            TabsCtrl.Tabs.Add(tabProperties27);
            TabsCtrl.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Bottom;
            TabsCtrl.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
            TabsCtrl.TabsIndex = 0;
            TabsCtrl.TabsShadowWidth = 2;
            TabsCtrl.TabStop = false;
            TabsCtrl.TabsWidth = 15;
            TabsCtrl.TextOrientation = 0;
            TabsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            TabsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            TabsCtrl.XDisplacement = 2;
            TabsCtrl.YDisplacement = 1;
            TabsCtrl.TabChanged += TabsCtrl_TabChanged;
            // 
            // collapsibleSplitter1
            // 
            collapsibleSplitter1.AnimationDelay = 20;
            collapsibleSplitter1.AnimationStep = 20;
            collapsibleSplitter1.BackColor = System.Drawing.SystemColors.Control;
            collapsibleSplitter1.BorderStyle3D = Border3DStyle.Flat;
            collapsibleSplitter1.ControlToHide = Pan_Filter;
            collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            collapsibleSplitter1.ExpandParentForm = false;
            collapsibleSplitter1.Location = new System.Drawing.Point(0, 407);
            collapsibleSplitter1.MinExtra = 20;
            collapsibleSplitter1.MinSize = 20;
            collapsibleSplitter1.Name = "collapsibleSplitter1";
            collapsibleSplitter1.TabIndex = 50;
            collapsibleSplitter1.TabStop = false;
            collapsibleSplitter1.UseAnimations = true;
            collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
            // 
            // SelectOwner
            // 
            SelectOwner.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            SelectOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            SelectOwner.EnabledChangeEvent = true;
            SelectOwner.Id = -1;
            SelectOwner.Location = new System.Drawing.Point(10, 35);
            SelectOwner.Name = "SelectOwner";
            SelectOwner.ReadOnly = false;
            SelectOwner.ShowAddBtn = false;
            SelectOwner.ShowDetail = false;
            SelectOwner.ShowEditBtn = false;
            SelectOwner.ShowGroupBox = false;
            SelectOwner.ShowImage = false;
            SelectOwner.Size = new System.Drawing.Size(345, 22);
            SelectOwner.TabIndex = 207;
            SelectOwner.Change += Filter_Changed;
            // 
            // Cb_City
            // 
            Cb_City.ActiveToolTip = true;
            Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            Cb_City.DataFieldName = "City";
            Cb_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Cb_City.ForeColor = System.Drawing.Color.Black;
            Cb_City.HideLabel = false;
            Cb_City.IsFlat = false;
            Cb_City.Location = new System.Drawing.Point(654, 20);
            Cb_City.Name = "Cb_City";
            Cb_City.ReadOnly = false;
            Cb_City.Size = new System.Drawing.Size(270, 38);
            Cb_City.Sorted = true;
            Cb_City.TabIndex = 197;
            Cb_City.Title = "Ville";
            Cb_City.Change += Filter_Changed;
            // 
            // RoomCountCtrl
            // 
            RoomCountCtrl.FirstItemText = "Studio/T1";
            RoomCountCtrl.ForeColor = System.Drawing.Color.Black;
            RoomCountCtrl.HideLabel = false;
            RoomCountCtrl.ItemPlural = "";
            RoomCountCtrl.ItemPos = MiscCtrl.NumComboBox.ItemPosType.BeforeValue;
            RoomCountCtrl.ItemText = "T";
            RoomCountCtrl.Location = new System.Drawing.Point(571, 20);
            RoomCountCtrl.MaxValue = 7;
            RoomCountCtrl.MinValue = 0;
            RoomCountCtrl.Name = "RoomCountCtrl";
            RoomCountCtrl.ReadOnly = false;
            RoomCountCtrl.ShowFirstValue = false;
            RoomCountCtrl.Size = new System.Drawing.Size(60, 38);
            RoomCountCtrl.TabIndex = 196;
            RoomCountCtrl.Value = 1;
            RoomCountCtrl.ZeroItemText = " ";
            RoomCountCtrl.Change += Filter_Changed;
            // 
            // PropertyTypeCtrl
            // 
            PropertyTypeCtrl.ForeColor = System.Drawing.Color.Black;
            PropertyTypeCtrl.HideLabel = false;
            PropertyTypeCtrl.Location = new System.Drawing.Point(396, 20);
            PropertyTypeCtrl.Name = "PropertyTypeCtrl";
            PropertyTypeCtrl.ReadOnly = false;
            PropertyTypeCtrl.ShowNone = true;
            PropertyTypeCtrl.Size = new System.Drawing.Size(170, 38);
            PropertyTypeCtrl.TabIndex = 195;
            PropertyTypeCtrl.Text = "Type";
            PropertyTypeCtrl.Value = Property.Type.Item.None;
            PropertyTypeCtrl.Change += Filter_Changed;
            // 
            // Pan_Space
            // 
            Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Pan_Space.BackColor = System.Drawing.Color.Transparent;
            Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Pan_Space.BorderInnerWidth = 0;
            Pan_Space.BorderMargin = 5;
            Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
            Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
            Pan_Space.BorderOuterWidth = 1;
            Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
            Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
            Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Pan_Space.CornerAngle = 0;
            Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pan_Space.Image = null;
            Pan_Space.Image2TextSpacing = 0;
            Pan_Space.ImageBlink = false;
            Pan_Space.ImageBlinkInterval = 700;
            Pan_Space.Location = new System.Drawing.Point(130, 0);
            Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            Pan_Space.Name = "Pan_Space";
            Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            Pan_Space.Size = new System.Drawing.Size(576, 20);
            Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pan_Space.Style = GlassCtrl.TStyle.Vista;
            Pan_Space.SubText = "";
            Pan_Space.SubTextColor = System.Drawing.Color.Black;
            Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Pan_Space.TabIndex = 34;
            Pan_Space.Tag = "BottomForm";
            Pan_Space.Text2SubTextSpacing = 0;
            Pan_Space.TextBlink = false;
            Pan_Space.TextBlinkInterval = 700;
            Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Pan_Space.TextShadowDepth = 0;
            Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Ok
            // 
            Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Ok.BorderInnerWidth = 0;
            Btn_Ok.BorderMargin = 5;
            Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Ok.BorderOuterWidth = 1;
            Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Ok.CornerAngle = 0;
            Btn_Ok.Cursor = Cursors.Hand;
            Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Ok.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Ok.Image");
            Btn_Ok.Image2TextSpacing = 2;
            Btn_Ok.ImageBlink = false;
            Btn_Ok.ImageBlinkInterval = 700;
            Btn_Ok.Location = new System.Drawing.Point(706, 0);
            Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Ok.Size = new System.Drawing.Size(86, 20);
            Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            Btn_Ok.SubText = "";
            Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Ok.SubTextShadowDepth = 0;
            Btn_Ok.TabIndex = 44;
            Btn_Ok.TabStop = false;
            Btn_Ok.Tag = "BottomForm";
            Btn_Ok.Text = "Ok";
            Btn_Ok.Text2SubTextSpacing = 0;
            Btn_Ok.TextBlink = false;
            Btn_Ok.TextBlinkInterval = 700;
            Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Ok.TextShadowDepth = 0;
            Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            Btn_Ok.Visible = false;
            Btn_Ok.Click += Btn_Ok_Click;
            // 
            // Btn_Cancel
            // 
            Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Cancel.BorderInnerWidth = 0;
            Btn_Cancel.BorderMargin = 5;
            Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Cancel.BorderOuterWidth = 1;
            Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Cancel.CornerAngle = 0;
            Btn_Cancel.Cursor = Cursors.Hand;
            Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Cancel.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Cancel.Image");
            Btn_Cancel.Image2TextSpacing = 2;
            Btn_Cancel.ImageBlink = false;
            Btn_Cancel.ImageBlinkInterval = 700;
            Btn_Cancel.Location = new System.Drawing.Point(792, 0);
            Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            Btn_Cancel.SubText = "";
            Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Cancel.SubTextShadowDepth = 0;
            Btn_Cancel.TabIndex = 43;
            Btn_Cancel.TabStop = false;
            Btn_Cancel.Tag = "BottomForm";
            Btn_Cancel.Text = "Annuler";
            Btn_Cancel.Text2SubTextSpacing = 0;
            Btn_Cancel.TextBlink = false;
            Btn_Cancel.TextBlinkInterval = 700;
            Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Cancel.TextShadowDepth = 0;
            Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            Btn_Cancel.Visible = false;
            Btn_Cancel.Click += Btn_Cancel_Click;
            // 
            // Btn_Print
            // 
            Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Print.BackColor = System.Drawing.Color.Transparent;
            Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Print.BorderInnerWidth = 0;
            Btn_Print.BorderMargin = 5;
            Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Print.BorderOuterWidth = 1;
            Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Print.CornerAngle = 0;
            Btn_Print.Cursor = Cursors.Hand;
            Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Print.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Print.Image");
            Btn_Print.Image2TextSpacing = 0;
            Btn_Print.ImageBlink = false;
            Btn_Print.ImageBlinkInterval = 700;
            Btn_Print.Location = new System.Drawing.Point(100, 0);
            Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            Btn_Print.Name = "Btn_Print";
            Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Print.Size = new System.Drawing.Size(30, 20);
            Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Print.Style = GlassCtrl.TStyle.Vista;
            Btn_Print.SubText = "";
            Btn_Print.SubTextColor = System.Drawing.Color.Black;
            Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Print.SubTextShadowDepth = 0;
            Btn_Print.TabIndex = 39;
            Btn_Print.TabStop = false;
            Btn_Print.Tag = "BottomForm";
            Btn_Print.Text2SubTextSpacing = 0;
            Btn_Print.TextBlink = false;
            Btn_Print.TextBlinkInterval = 700;
            Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Print.TextShadowDepth = 0;
            ToolTip_Std.SetToolTip(Btn_Print, "Imprimer");
            Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
            Btn_Print.MouseClick += Btn_Print_MouseClick;
            // 
            // Pan_Sep_Print
            // 
            Pan_Sep_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Pan_Sep_Print.BackColor = System.Drawing.Color.Transparent;
            Pan_Sep_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Pan_Sep_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Pan_Sep_Print.BorderInnerWidth = 0;
            Pan_Sep_Print.BorderMargin = 5;
            Pan_Sep_Print.BorderOuterColor1 = System.Drawing.Color.White;
            Pan_Sep_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            Pan_Sep_Print.BorderOuterWidth = 1;
            Pan_Sep_Print.BottomColor1 = System.Drawing.Color.Silver;
            Pan_Sep_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            Pan_Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Pan_Sep_Print.CornerAngle = 0;
            Pan_Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
            Pan_Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pan_Sep_Print.Image = null;
            Pan_Sep_Print.Image2TextSpacing = 0;
            Pan_Sep_Print.ImageBlink = false;
            Pan_Sep_Print.ImageBlinkInterval = 700;
            Pan_Sep_Print.Location = new System.Drawing.Point(90, 0);
            Pan_Sep_Print.Margin = new System.Windows.Forms.Padding(0);
            Pan_Sep_Print.Name = "Pan_Sep_Print";
            Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            Pan_Sep_Print.Size = new System.Drawing.Size(10, 20);
            Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
            Pan_Sep_Print.SubText = "";
            Pan_Sep_Print.SubTextColor = System.Drawing.Color.Black;
            Pan_Sep_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Pan_Sep_Print.TabIndex = 40;
            Pan_Sep_Print.Tag = "BottomForm";
            Pan_Sep_Print.Text2SubTextSpacing = 0;
            Pan_Sep_Print.TextBlink = false;
            Pan_Sep_Print.TextBlinkInterval = 700;
            Pan_Sep_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Pan_Sep_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Pan_Sep_Print.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Pan_Sep_Print.TextShadowDepth = 0;
            Pan_Sep_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Pan_Sep_Print.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Close
            // 
            Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            Btn_Close.BackColor = System.Drawing.Color.Transparent;
            Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            Btn_Close.BorderInnerWidth = 0;
            Btn_Close.BorderMargin = 5;
            Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            Btn_Close.BorderOuterWidth = 1;
            Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_Close.CornerAngle = 0;
            Btn_Close.Cursor = Cursors.Hand;
            Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            Btn_Close.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_Close.Image");
            Btn_Close.Image2TextSpacing = 2;
            Btn_Close.ImageBlink = false;
            Btn_Close.ImageBlinkInterval = 700;
            Btn_Close.Location = new System.Drawing.Point(878, 0);
            Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            Btn_Close.Size = new System.Drawing.Size(86, 20);
            Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_Close.Style = GlassCtrl.TStyle.Vista;
            Btn_Close.SubText = "";
            Btn_Close.SubTextColor = System.Drawing.Color.Black;
            Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Close.SubTextShadowDepth = 0;
            Btn_Close.TabIndex = 35;
            Btn_Close.TabStop = false;
            Btn_Close.Tag = "BottomForm";
            Btn_Close.Text = "Fermer";
            Btn_Close.Text2SubTextSpacing = 0;
            Btn_Close.TextBlink = false;
            Btn_Close.TextBlinkInterval = 700;
            Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_Close.TextShadowDepth = 0;
            Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            Btn_Close.Click += Btn_Close_Click;
            // 
            // EnterPropertyList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(964, 512);
            Controls.Add(List_Property);
            Controls.Add(TabsCtrl);
            Controls.Add(collapsibleSplitter1);
            Controls.Add(Pan_Filter);
            Controls.Add(Pan_BottomDlg);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EnterPropertyList";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Liste des biens immobiliers";
            Load += List_Load;
            Resize += Form_Resize;
            Pan_BottomDlg.ResumeLayout(false);
            Menu_Report.ResumeLayout(false);
            Pan_Filter.ResumeLayout(false);
            GroupBox_Filter.ResumeLayout(false);
            GroupBox_Filter.PerformLayout();
            ResumeLayout(false);
        }
        #endregion Code généré par le Concepteur Windows Form
    }
}
