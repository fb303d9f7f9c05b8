/*
 * Shows the owner list as a dialog whose list is filtered by a row of letter tabs. The caller's
 * Id_Owner decides the mode: -2 gives a plain list with a Close button, and any other value gives
 * a picker with Ok and Cancel. After Ok, Id_Owner holds the selected id; after Cancel, it holds
 * -1.
 */
namespace TelreRio
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommonLib;

    public class EnterOwnerList : Form
    {
        private Panel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Add;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Print;
        private ContextMenuStrip Menu_Report;
        private GlassCtrl.GlassPanel Pan_Sep_Print;
        private SmartTabsControls.TabsCtrl TabsCtrl;
        public ToolStripMenuItem Menu_Report_Fich;
        public ToolStripMenuItem Menu_Report_List;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private ToolTip ToolTip_Std;
        /// <summary>
        /// Set by the caller before the form loads and read back after it closes.
        /// </summary>
        public int Id_Owner;
        private Components.OwnerListCtrl List_Owner;
        private System.ComponentModel.IContainer components = null;

        public EnterOwnerList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void List_Load(object sender, EventArgs e)
        {
            // Ok and Cancel start hidden, so only this branch shows them.
            if (Id_Owner != -2)
            {
                Btn_Close.Visible = false;
                Btn_Ok.Visible = true;
                Btn_Cancel.Visible = true;
            }
            // Receives the caller's value, for example -2 in list mode.
            List_Owner.RefreshList(this.Id_Owner);
        }
        private void ControlsState()
        {
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it, so the
            // caller reads Id_Owner once it returns.
            this.Id_Owner = List_Owner.GetId();
            this.DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Id_Owner = -1;
            this.DialogResult = DialogResult.Cancel;
        }

        private void List_Owner_SelectionChanged(object sender, TelreRio.Components.OwnerListCtrl.SelectionChangedEventArgs e)
        {
        }

        private void TabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
        {
            // Tab 0 is the "." tab and tabs 1 to 26 are A to Z. The index becomes the list's
            // filter, and the list then reloads with -1 rather than Id_Owner.
            this.List_Owner.AlphaCharFilter = CommonLib.Strings.GetAlphaCharFromIndex(this.TabsCtrl.TabsIndex);
            this.List_Owner.RefreshList(-1);
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
        {
            // Pops Menu_Report near the cursor, given in form client coordinates.
            WinForm.ShowMenu(0, -49, this, this.Menu_Report,
                     e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
            
        }

        /// <summary>
        /// The list control receives the Add, Edit and Delete buttons and both print items, which
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterOwnerList));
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
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Print = new GlassCtrl.GlassBtn();
            this.Pan_Sep_Print = new GlassCtrl.GlassPanel();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Edit = new GlassCtrl.GlassBtn();
            this.Btn_Add = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.List_Owner = new TelreRio.Components.OwnerListCtrl();
            this.TabsCtrl = new SmartTabsControls.TabsCtrl();

            this.Pan_BottomDlg.SuspendLayout();
            this.Menu_Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Pan_Sep_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(964, 20);
            this.Pan_BottomDlg.TabIndex = 18;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb( ((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerWidth = 0;
            this.Pan_Space.BorderMargin = 5;
            this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_Space.BorderOuterWidth = 1;
            this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Space.CornerAngle = 0;
            this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(130, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(576, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 34;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextBlink = false;
            this.Pan_Space.TextBlinkInterval = 700;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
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
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 0;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(706, 0);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 42;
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
            this.Btn_Ok.Visible = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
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
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 0;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(792, 0);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 41;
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
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Print.BorderInnerWidth = 0;
            this.Btn_Print.BorderMargin = 5;
            this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Print.BorderOuterWidth = 1;
            this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Print.CornerAngle = 0;
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.Image2TextSpacing = 4;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.Location = new System.Drawing.Point(100, 0);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Print.Size = new System.Drawing.Size(30, 20);
            this.Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Print.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Print.SubText = "";
            this.Btn_Print.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.SubTextShadowDepth = 0;
            this.Btn_Print.TabIndex = 39;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.Tag = "BottomForm";
            this.Btn_Print.Text2SubTextSpacing = 0;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
            // 
            // Pan_Sep_Print
            // 
            this.Pan_Sep_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Sep_Print.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Sep_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Sep_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Sep_Print.BorderInnerWidth = 0;
            this.Pan_Sep_Print.BorderMargin = 5;
            this.Pan_Sep_Print.BorderOuterColor1 = System.Drawing.Color.White;
            this.Pan_Sep_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Pan_Sep_Print.BorderOuterWidth = 1;
            this.Pan_Sep_Print.BottomColor1 = System.Drawing.Color.Silver;
            this.Pan_Sep_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Pan_Sep_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_Sep_Print.CornerAngle = 0;
            this.Pan_Sep_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Sep_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Sep_Print.Image = null;
            this.Pan_Sep_Print.Image2TextSpacing = 0;
            this.Pan_Sep_Print.ImageBlink = false;
            this.Pan_Sep_Print.ImageBlinkInterval = 700;
            this.Pan_Sep_Print.Location = new System.Drawing.Point(90, 0);
            this.Pan_Sep_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Sep_Print.Name = "Pan_Sep_Print";
            this.Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Sep_Print.Size = new System.Drawing.Size(10, 20);
            this.Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Sep_Print.SubText = "";
            this.Pan_Sep_Print.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Sep_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Sep_Print.TabIndex = 40;
            this.Pan_Sep_Print.Tag = "BottomForm";
            this.Pan_Sep_Print.Text2SubTextSpacing = 0;
            this.Pan_Sep_Print.TextBlink = false;
            this.Pan_Sep_Print.TextBlinkInterval = 700;
            this.Pan_Sep_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Sep_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Sep_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Sep_Print.TextShadowDepth = 0;
            this.Pan_Sep_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Sep_Print.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 5;
            this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 0;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.Image2TextSpacing = 2;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
            this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 38;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Edit.BorderInnerWidth = 0;
            this.Btn_Edit.BorderMargin = 5;
            this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Edit.BorderOuterWidth = 1;
            this.Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Edit.CornerAngle = 0;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
            this.Btn_Edit.Image2TextSpacing = 2;
            this.Btn_Edit.ImageBlink = false;
            this.Btn_Edit.ImageBlinkInterval = 700;
            this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
            this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Edit.SubText = "";
            this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.SubTextShadowDepth = 0;
            this.Btn_Edit.TabIndex = 37;
            this.Btn_Edit.TabStop = false;
            this.Btn_Edit.Tag = "BottomForm";
            this.Btn_Edit.Text2SubTextSpacing = 0;
            this.Btn_Edit.TextBlink = false;
            this.Btn_Edit.TextBlinkInterval = 700;
            this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Edit.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
            this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Add.BorderInnerWidth = 0;
            this.Btn_Add.BorderMargin = 5;
            this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Add.BorderOuterWidth = 1;
            this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Add.CornerAngle = 0;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.Image2TextSpacing = 2;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.Location = new System.Drawing.Point(0, 0);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Add.Size = new System.Drawing.Size(30, 20);
            this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Add.SubText = "";
            this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.SubTextShadowDepth = 0;
            this.Btn_Add.TabIndex = 36;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.Tag = "BottomForm";
            this.Btn_Add.Text2SubTextSpacing = 0;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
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
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = 0;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(878, 0);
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
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Menu_Report
            // 
            this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.Menu_Report.Name = "ContextMenu_Img";
            this.Menu_Report.Size = new System.Drawing.Size(165, 48);
            //
            // Menu_Report_List
            // 
            this.Menu_Report_List.Enabled = false;
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Enabled = false;
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // List_Owner
            // 
            this.List_Owner.AdjustedColumnSize = "";
            this.List_Owner.AlphaCharFilter = "";
            this.List_Owner.ControlAdd = this.Btn_Add;
            this.List_Owner.ControlDelete = this.Btn_Delete;
            this.List_Owner.ControlEdit = this.Btn_Edit;
            this.List_Owner.ControlPrintFich = this.Menu_Report_Fich;
            this.List_Owner.ControlPrintList = this.Menu_Report_List;
            this.List_Owner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Owner.DoubleClickEdit = true;
            this.List_Owner.Location = new System.Drawing.Point(0, 0);
            this.List_Owner.Name = "List_Owner";
            this.List_Owner.ShowContextMenuStrip = true;
            this.List_Owner.Size = new System.Drawing.Size(964, 474);
            this.List_Owner.TabIndex = 39;
            this.List_Owner.VisibleColumns = new string[0];
            this.List_Owner.SelectionChanged += new TelreRio.Components.OwnerListCtrl.SelectionChangedEventHandler(this.List_Owner_SelectionChanged);

            // 
            // TabsCtrl
            // 
            this.TabsCtrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabsCtrl.EmptySpaceWidth = 0;
            this.TabsCtrl.Location = new System.Drawing.Point(0, 474);
            this.TabsCtrl.Name = "TabsCtrl";
            this.TabsCtrl.ShadowColor = System.Drawing.Color.FromArgb( ((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsCtrl.ShadowDepth = 1;
            this.TabsCtrl.Size = new System.Drawing.Size(964, 18);
            this.TabsCtrl.TabIndex = 38;
            tabProperties1.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties1.TabText = ".";
            tabProperties1.TabTextColor = System.Drawing.Color.Black;
            tabProperties1.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties2.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties2.TabText = "A";
            tabProperties2.TabTextColor = System.Drawing.Color.Black;
            tabProperties2.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties3.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties3.TabText = "B";
            tabProperties3.TabTextColor = System.Drawing.Color.Black;
            tabProperties3.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties4.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties4.TabText = "C";
            tabProperties4.TabTextColor = System.Drawing.Color.Black;
            tabProperties4.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties5.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties5.TabText = "D";
            tabProperties5.TabTextColor = System.Drawing.Color.Black;
            tabProperties5.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties6.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties6.TabText = "E";
            tabProperties6.TabTextColor = System.Drawing.Color.Black;
            tabProperties6.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties7.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties7.TabText = "F";
            tabProperties7.TabTextColor = System.Drawing.Color.Black;
            tabProperties7.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties8.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties8.TabText = "G";
            tabProperties8.TabTextColor = System.Drawing.Color.Black;
            tabProperties8.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties9.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties9.TabText = "H";
            tabProperties9.TabTextColor = System.Drawing.Color.Black;
            tabProperties9.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties10.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties10.TabText = "I";
            tabProperties10.TabTextColor = System.Drawing.Color.Black;
            tabProperties10.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties11.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties11.TabText = "J";
            tabProperties11.TabTextColor = System.Drawing.Color.Black;
            tabProperties11.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties12.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties12.TabText = "K";
            tabProperties12.TabTextColor = System.Drawing.Color.Black;
            tabProperties12.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties13.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties13.TabText = "L";
            tabProperties13.TabTextColor = System.Drawing.Color.Black;
            tabProperties13.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties14.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties14.TabText = "M";
            tabProperties14.TabTextColor = System.Drawing.Color.Black;
            tabProperties14.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties15.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties15.TabText = "N";
            tabProperties15.TabTextColor = System.Drawing.Color.Black;
            tabProperties15.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties16.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties16.TabText = "O";
            tabProperties16.TabTextColor = System.Drawing.Color.Black;
            tabProperties16.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties17.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties17.TabText = "P";
            tabProperties17.TabTextColor = System.Drawing.Color.Black;
            tabProperties17.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties18.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties18.TabText = "Q";
            tabProperties18.TabTextColor = System.Drawing.Color.Black;
            tabProperties18.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties19.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties19.TabText = "R";
            tabProperties19.TabTextColor = System.Drawing.Color.Black;
            tabProperties19.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties20.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties20.TabText = "S";
            tabProperties20.TabTextColor = System.Drawing.Color.Black;
            tabProperties20.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties21.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties21.TabText = "T";
            tabProperties21.TabTextColor = System.Drawing.Color.Black;
            tabProperties21.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties22.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties22.TabText = "U";
            tabProperties22.TabTextColor = System.Drawing.Color.Black;
            tabProperties22.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties23.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties23.TabText = "V";
            tabProperties23.TabTextColor = System.Drawing.Color.Black;
            tabProperties23.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties24.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties24.TabText = "W";
            tabProperties24.TabTextColor = System.Drawing.Color.Black;
            tabProperties24.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties25.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties25.TabText = "X";
            tabProperties25.TabTextColor = System.Drawing.Color.Black;
            tabProperties25.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            tabProperties26.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties26.TabText = "Y";
            tabProperties26.TabTextColor = System.Drawing.Color.Black;
            tabProperties26.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            SmartTabsControls.TabProperties tabProperties27 = new SmartTabsControls.TabProperties();
            tabProperties27.TabColor = System.Drawing.Color.LightSteelBlue;
            tabProperties27.TabText = "Z";
            tabProperties27.TabTextColor = System.Drawing.Color.Black;
            tabProperties27.TabTextFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)(0)));
            this.TabsCtrl.Tabs.Add(tabProperties1);
            this.TabsCtrl.Tabs.Add(tabProperties2);
            this.TabsCtrl.Tabs.Add(tabProperties3);
            this.TabsCtrl.Tabs.Add(tabProperties4);
            this.TabsCtrl.Tabs.Add(tabProperties5);
            this.TabsCtrl.Tabs.Add(tabProperties6);
            this.TabsCtrl.Tabs.Add(tabProperties7);
            this.TabsCtrl.Tabs.Add(tabProperties8);
            this.TabsCtrl.Tabs.Add(tabProperties9);
            this.TabsCtrl.Tabs.Add(tabProperties10);
            this.TabsCtrl.Tabs.Add(tabProperties11);
            this.TabsCtrl.Tabs.Add(tabProperties12);
            this.TabsCtrl.Tabs.Add(tabProperties13);
            this.TabsCtrl.Tabs.Add(tabProperties14);
            this.TabsCtrl.Tabs.Add(tabProperties15);
            this.TabsCtrl.Tabs.Add(tabProperties16);
            this.TabsCtrl.Tabs.Add(tabProperties17);
            this.TabsCtrl.Tabs.Add(tabProperties18);
            this.TabsCtrl.Tabs.Add(tabProperties19);
            this.TabsCtrl.Tabs.Add(tabProperties20);
            this.TabsCtrl.Tabs.Add(tabProperties21);
            this.TabsCtrl.Tabs.Add(tabProperties22);
            this.TabsCtrl.Tabs.Add(tabProperties23);
            this.TabsCtrl.Tabs.Add(tabProperties24);
            this.TabsCtrl.Tabs.Add(tabProperties25);
            this.TabsCtrl.Tabs.Add(tabProperties26);
            this.TabsCtrl.Tabs.Add(tabProperties27);
            this.TabsCtrl.TabsAlignment = SmartTabsControls.TabsCtrl.TTabsAlignment.Bottom;
            this.TabsCtrl.TabsAppearance = SmartTabsControls.TabsCtrl.TTabsAppearance.RoundedRectangle;
            this.TabsCtrl.TabsIndex = 0;
            this.TabsCtrl.TabsShadowWidth = 2;
            this.TabsCtrl.TabStop = false;
            this.TabsCtrl.TabsWidth = 15;
            this.TabsCtrl.TextOrientation = 0;
            this.TabsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.TabsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsCtrl.XDisplacement = 2;
            this.TabsCtrl.YDisplacement = 1;
            this.TabsCtrl.TabChanged += new SmartTabsControls.TabsCtrl.TabEventHandler(this.TabsCtrl_TabChanged);
            // 
            // EnterOwnerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(964, 512);
            this.Controls.Add(this.List_Owner);
            this.Controls.Add(this.TabsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterOwnerList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Liste des bailleurs";
            this.Load += new System.EventHandler(this.List_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.Menu_Report.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
