/*
 * Modal dialog for picking a file from a list control fed by the shared database connection. The
 * caller may set Id_UserFile (preselection), NoCurrent and Title before showing it, then read
 * Id_UserFile after OK. On load, the alphabetical-order choice is restored from a stored boolean
 * keyed by AppData.Id_File, the list is configured and filled, and Ok is enabled only for a real
 * selection. Each selection change updates Id_UserFile and the Ok state; on closing, the checkbox
 * state is written back under the same keys.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GlassCtrl;
using Ctrls;

using AppLib;
using DataBaseLib;

namespace CommonForm
{
    /// <summary>
    /// Form demandant le choix d'un fichier dans l'arborescence de la base
    /// </summary>
    /// <remarks>[30/12/2007]</remarks>
    public class OpenUserFile : System.Windows.Forms.Form
    {
        #region variable
            /// <summary>
            /// Id_UserFile of loaded image
            /// </summary>
            public int Id_UserFile = -1;

            /// <summary>
            /// Exclure le fichier courant de la liste
            /// </summary>
            public bool NoCurrent;

            /// <summary>
            /// Title of Form
            /// </summary>
            public string Title = "";

            private System.Windows.Forms.ToolTip ToolTip_Hint;

            private OpenFileDialog openFileDialog1;

            private ContextMenuStrip ContextMenu_Micro;

            private ToolStripMenuItem MenuStrip__Micro_Add;

            private ToolStripMenuItem MenuStrip__Micro_Edit;

            private ToolStripMenuItem MenuStrip_Micro_Delete;

            /// <summary>
            /// Mode d'ajout	[290408]
            /// </summary>
            private bool Add = false;

            private System.Windows.Forms.CheckBox CheckBox_Order;

            /// <summary>
            /// Control de la liste des images
            /// </summary>
            private MiscCtrl.UserFileListCtrl UserFileList;

            private MiscCtrl.ModPanel Pan_BottomDlg;

            private GlassCtrl.GlassBtn Btn_Ok;

            private MiscCtrl.EmptyCtrl emptyCtrl1;

            private GlassCtrl.GlassBtn Btn_Cancel;

            /// <summary>
            /// Hidden, but its Click runs Btn_Ok_Click, so showing it would accept the selection
            /// like Ok.
            /// </summary>
            private GlassCtrl.GlassBtn Btn_Close;

            private string ImgFileName = string.Empty;
        #endregion
        #region Constructeur
            public OpenUserFile()
            {
                InitializeComponent();
            }		
        #endregion
        #region Events
        private void Enter_Load(object sender, System.EventArgs e)
        {
            SetStyle(ControlStyles.DoubleBuffer, true);

            // An empty Title keeps the designer caption.
            if(Title != "") Text = Title;

            CheckBox_Order.Checked = DataBaseLib.BDObject.GetBoolValue(AppData.Id_File, "UserFileList", "AlphaOrder", false);
            // The connection must be assigned before RefreshData below fills the list.
            UserFileList.DBConnection = DB.Connection.DBConnection;
            UserFileList.AlphaOrder = CheckBox_Order.Checked;
            // The exclusion is set only when NoCurrent is true, before the refresh, so the
            // preselected file is left out of the list.
            if(NoCurrent) UserFileList.ExcludeFileId = Id_UserFile;
            UserFileList.RefreshData(Id_UserFile);
            // With exactly one entry, sorting changes nothing, so the order checkbox is hidden.
            if(UserFileList.GetCount() == 1) CheckBox_Order.Visible = false;

            ControlsState();
        }

        private void Enter_Activated(object sender, System.EventArgs e)
        {
        }

        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel, so the sort choice persists either way.
            BDObject.SetBoolValue(AppData.Id_File, "UserFileList", "AlphaOrder", CheckBox_Order.Checked);
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which raises FormClosing.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region Buttons
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();
            // Id_UserFile already holds the last selection, so the caller reads it directly.
            DialogResult = DialogResult.OK;
        }
        #endregion
        #region Functions

        /// <summary>
        /// Activation/désactivation des contrôles en fonction de l'état
        /// </summary>
        private void ControlsState()
        {
            // -1 means no selection; e.g. an Id_UserFile left at -1 keeps Ok disabled until the
            // user picks an entry.
            if(Id_UserFile == -1)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }
        #endregion

        private void UserFileList_DoubleClick(object sender, System.EventArgs e)
        {
            // Checking Ok's state makes a double-click with no selection do nothing.
            if(Btn_Ok.Enabled) Btn_Ok_Click(sender, e);
        }

        /// <summary>
        /// Sélection d'un fichier dans la liste des fichiers
        /// </summary>
        /// <remarks>[27/12/2007]</remarks>
        private void UserFileList_SelectionChanged(object sender, MiscCtrl.UserFileListCtrl.SelectionChangedEventArgs e)
        {
            // Id_UserFile changes even if the dialog is later cancelled, so callers should check
            // DialogResult first.
            Id_UserFile = e.Id;
            ControlsState();
        }

        private void CheckBox_Order_CheckedChanged(object sender, System.EventArgs e)
        {
            UserFileList.AlphaOrder = CheckBox_Order.Checked;
            // Passing the current id keeps the same file selected after re-sorting.
            UserFileList.RefreshData(UserFileList.GetId());
        }

        #region Windows Form Designer generated code
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                if( disposing )
                {
                    if(components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
            }
		
            private void InitializeComponent()
            {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenUserFile));
			this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ContextMenu_Micro = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip__Micro_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip__Micro_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Micro_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.UserFileList = new MiscCtrl.UserFileListCtrl();
			this.Pan_BottomDlg = new MiscCtrl.ModPanel();
			this.CheckBox_Order = new System.Windows.Forms.CheckBox();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.ContextMenu_Micro.SuspendLayout();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolTip_Hint
			// 
			this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ToolTip_Hint.ToolTipTitle = "Conseil";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// ContextMenu_Micro
			// 
			this.ContextMenu_Micro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip__Micro_Add,
            this.MenuStrip__Micro_Edit,
            this.MenuStrip_Micro_Delete});
			this.ContextMenu_Micro.Name = "ContextMenu_Img";
			this.ContextMenu_Micro.Size = new System.Drawing.Size(130, 70);
			// 
			// MenuStrip__Micro_Add
			// 
			this.MenuStrip__Micro_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip__Micro_Add.Image")));
			this.MenuStrip__Micro_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip__Micro_Add.Name = "MenuStrip__Micro_Add";
			this.MenuStrip__Micro_Add.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip__Micro_Add.Text = "&Ajouter ";
			// 
			// MenuStrip__Micro_Edit
			// 
			this.MenuStrip__Micro_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip__Micro_Edit.Image")));
			this.MenuStrip__Micro_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip__Micro_Edit.Name = "MenuStrip__Micro_Edit";
			this.MenuStrip__Micro_Edit.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip__Micro_Edit.Text = "&Modifier";
			// 
			// MenuStrip_Micro_Delete
			// 
			this.MenuStrip_Micro_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Micro_Delete.Image")));
			this.MenuStrip_Micro_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Micro_Delete.Name = "MenuStrip_Micro_Delete";
			this.MenuStrip_Micro_Delete.Size = new System.Drawing.Size(129, 22);
			this.MenuStrip_Micro_Delete.Text = "&Supprimer";
			this.MenuStrip_Micro_Delete.Visible = false;
			// 
			// UserFileList
			// 
			this.UserFileList.AlphaOrder = false;
			this.UserFileList.BackColor = System.Drawing.Color.White;
			this.UserFileList.DefaultImage = ((System.Drawing.Bitmap)(resources.GetObject("UserFileList.DefaultImage")));
			this.UserFileList.DefaultProtectImage = ((System.Drawing.Bitmap)(resources.GetObject("UserFileList.DefaultProtectImage")));
			this.UserFileList.DefaultSelectedImage = ((System.Drawing.Bitmap)(resources.GetObject("UserFileList.DefaultSelectedImage")));
			this.UserFileList.DefaultSelectedProtectImage = ((System.Drawing.Bitmap)(resources.GetObject("UserFileList.DefaultSelectedProtectImage")));
			this.UserFileList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserFileList.ExcludeFileId = -1;
			this.UserFileList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UserFileList.Location = new System.Drawing.Point(0, 0);
			this.UserFileList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.UserFileList.Name = "UserFileList";
			this.UserFileList.ProtectImage = ((System.Drawing.Bitmap)(resources.GetObject("UserFileList.ProtectImage")));
			this.UserFileList.Size = new System.Drawing.Size(626, 301);
			this.UserFileList.TabIndex = 17;
			this.UserFileList.Tag = 1;
			this.UserFileList.SelectionChanged += new MiscCtrl.UserFileListCtrl.SelectionChangedEventHandler(this.UserFileList_SelectionChanged);
			this.UserFileList.DoubleClick += new System.EventHandler(this.UserFileList_DoubleClick);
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
			this.Pan_BottomDlg.Controls.Add(this.CheckBox_Order);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
			this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
			this.Pan_BottomDlg.GradientBackground.Enabled = false;
			this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
			this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 301);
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
			this.Pan_BottomDlg.Size = new System.Drawing.Size(626, 30);
			this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_BottomDlg.TabIndex = 198;
			this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
			// 
			// CheckBox_Order
			// 
			this.CheckBox_Order.AutoSize = true;
			this.CheckBox_Order.Location = new System.Drawing.Point(12, 7);
			this.CheckBox_Order.Name = "CheckBox_Order";
			this.CheckBox_Order.Size = new System.Drawing.Size(161, 18);
			this.CheckBox_Order.TabIndex = 37;
			this.CheckBox_Order.Text = "Classement alphanumérique";
			this.CheckBox_Order.UseVisualStyleBackColor = true;
			this.CheckBox_Order.CheckedChanged += new System.EventHandler(this.CheckBox_Order_CheckedChanged);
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
			this.Btn_Ok.Location = new System.Drawing.Point(348, 5);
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
			this.emptyCtrl1.Location = new System.Drawing.Point(434, 5);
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
			this.Btn_Cancel.Location = new System.Drawing.Point(444, 5);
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
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
			this.Btn_Close.DisableImage = null;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(530, 5);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.TopRound = true;
			this.Btn_Close.UnCheckedToolTip = "";
			this.Btn_Close.UnChekedImage = null;
			this.Btn_Close.Visible = false;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// OpenUserFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(626, 331);
			this.Controls.Add(this.UserFileList);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenUserFile";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Liste des dossiers";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.ContextMenu_Micro.ResumeLayout(false);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.Pan_BottomDlg.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
