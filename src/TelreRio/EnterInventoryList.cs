/*
 * Shows a list of inventory records that can be filtered by period, tenant, property, inventory
 * type and lock state. On load, RefreshFilter resets the filter controls to the current calendar
 * year with nothing selected, Loading is cleared, the pickers are sized, and AffectFilter copies
 * every filter value into List_Inventory and refreshes it. Later edits to any filter control reach
 * AffectFilter through its change handler. InitializeComponent gives the list control references
 * to the edit, delete, lock and email buttons and to the three report menu items.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GlassCtrl;
using NJFLib.Controls;

namespace TelreRio
{
    public class EnterInventoryList : System.Windows.Forms.Form
    {
        #region Form controls

        private Panel           Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Edit;
        private GlassCtrl.GlassBtn Btn_Print;
        private GlassCtrl.GlassPanel Pan_Sep_Print;
        private CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.GroupBox GroupBox_Filter;
        private System.Windows.Forms.Panel Pan_Filter;
        private System.Windows.Forms.NumericUpDown Ed_Year;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label Lab_Date2;
        private System.Windows.Forms.DateTimePicker DateTime_Date2;
        private System.Windows.Forms.DateTimePicker DateTime_Date1;
        private System.Windows.Forms.RadioButton Check_Year;
        private System.Windows.Forms.RadioButton Check_Date;
        private System.Windows.Forms.Panel panel2;
        private GlassCtrl.GlassBtn Btn_Lock;
        private GlassCtrl.GlassPanel glassPanel1;
        private System.Windows.Forms.ContextMenuStrip Menu_Report;
        private MiscCtrl.YesNoComboBox LockStateCtrl;
        private Components.InventoryListCtrl List_Inventory;
        private Components.InventoryType InventoryTypeCtrl;
        private System.Windows.Forms.Label Lab_SelectProperty;
        private Components.SelectProperty SelectPropertyCtrl;
        private Components.SelectTenant SelectTenantCtrl;
        private System.Windows.Forms.Label Lab_SelectCustomer;
        private ToolStripMenuItem Menu_Report_List;
        private ToolStripMenuItem Menu_Report_Fich_Full;
        private ToolStripMenuItem Menu_Report_Fich_Empty;
        private GlassBtn Btn_Email;
        private GlassPanel glassPanel2;
        /// <summary>
        /// True until List_Load has reset the filters. While it is set, Filter_Changed and
        /// SelectLeaseCtrl_SelectionChanged skip AffectFilter, so resetting each control does not
        /// refresh the list once per control.
        /// </summary>
        private bool Loading = true;
		private System.ComponentModel.IContainer components = null;
        #endregion

		#region Cycle de vie du formulaire

		public EnterInventoryList()
		{
			InitializeComponent();
		}
		
        #endregion

        #region Events

        /// <summary>
        /// RefreshFilter must run while Loading is still true. AffectFilter runs last so the list
        /// loads once with the reset values.
        /// </summary>
        private void List_Load(object sender, System.EventArgs e)
        {
            RefreshFilter();
            Loading = false;
            ControlsSize();
            AffectFilter();
        }

        #endregion
        #region Methods

        private void ControlsState()
        { }

        private void Form_Resize(object sender, System.EventArgs e)
        {
            ControlsSize();
        }

        private void ControlsSize()
        {
            // Splits the width left beside the type and lock-state controls evenly between the
            // tenant and property pickers. With the designer sizes this gives (620 - 100 - 60 -
            // 50) / 2 = 205, and the property picker's Left becomes 10 + 205 + 10 = 225. Integer
            // division drops any odd pixel.
            SelectTenantCtrl.Width = (GroupBox_Filter.Width - InventoryTypeCtrl.Width - LockStateCtrl.Width - 50) / 2;
            SelectPropertyCtrl.Left = SelectTenantCtrl.Left + SelectTenantCtrl.Width + 10;
            SelectPropertyCtrl.Width = SelectTenantCtrl.Width;
            Lab_SelectProperty.Left = SelectPropertyCtrl.Left;
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// -1 matches the default id the designer gives the pickers and the list's TenantId and
        /// PropertyId.
        /// </summary>
        private void RefreshFilter()
        {
            // Ed_Year only accepts 1900 to 2099. A year outside that range makes NumericUpDown
            // throw ArgumentOutOfRangeException.
            Ed_Year.Value = DateTime.Now.Year;
            // Date1 is set first. If it lands after the old Date2, its handler moves Date2 up
            // before Date2 is set here.
            DateTime_Date1.Value = CommonLib.DatesTimes.GetFirstDayOfYear(DateTime.Now.Year);
            DateTime_Date2.Value = CommonLib.DatesTimes.GetLastDayOfYear(DateTime.Now.Year);
            SelectTenantCtrl.SetIndex(-1);
            SelectPropertyCtrl.SetIndex(-1);
            InventoryTypeCtrl.Value = Inventory.Type.Item.None;
            LockStateCtrl.Value = CommonType.Logical.Item.None;
        }

        /// <summary>
        /// Passes both the year and the date range on every call. YearPeriod tells the list which
        /// one applies.
        /// </summary>
        private void AffectFilter()
        {
            List_Inventory.YearPeriod = Check_Year.Checked;
            List_Inventory.Year = Convert.ToInt32(Ed_Year.Value);
            List_Inventory.Date1 = DateTime_Date1.Value;
            List_Inventory.Date2 = DateTime_Date2.Value;
            List_Inventory.TenantId = SelectTenantCtrl.GetIndex();
            List_Inventory.PropertyId = SelectPropertyCtrl.GetIndex();
            List_Inventory.Type = InventoryTypeCtrl.Value;
            List_Inventory.LockState = LockStateCtrl.Value;
            List_Inventory.RefreshList(-1);
        }
        #endregion

        #region Control events

        private void Filter_Changed(object sender, System.EventArgs e)
        {
            if (!Loading) AffectFilter();
        }

        /// <summary>
        /// Both radio buttons use this handler. Switching between them raises CheckedChanged on
        /// each button, so AffectFilter runs twice.
        /// </summary>
        private void Check_Year_CheckedChanged(object sender, System.EventArgs e)
        {
            AffectFilter();
        }

        private void DateTime_Date1_ValueChanged(object sender, System.EventArgs e)
        {
            // Keeps Date1 on or before Date2. For example, choosing 15/03 while Date2 is 01/03
            // moves Date2 to 15/03. Setting Date2 raises its own ValueChanged, which finds the
            // order already valid and also calls AffectFilter.
            if (DateTime_Date1.Value > DateTime_Date2.Value)
                DateTime_Date2.Value = DateTime_Date1.Value;
            AffectFilter();
        }

        private void DateTime_Date2_ValueChanged(object sender, System.EventArgs e)
        {
            if (DateTime_Date2.Value < DateTime_Date1.Value)
                DateTime_Date1.Value = DateTime_Date2.Value;
            AffectFilter();
        }

        private void SelectLeaseCtrl_SelectionChanged(object sender, Components.SelectLease.SelectionChangedEventArgs e)
        {
            if (!Loading) AffectFilter();
        }

        private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both CommonLib helpers position Menu_Report from the mouse position converted to
            // this form's client coordinates.
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
            CommonLib.WinForm.MenuTopButtonPosition(this, Menu_Report, e, this.PointToClient(Control.MousePosition).Y);
        }

        private void List_Inventory_SelectionChanged(object sender, Components.InventoryListCtrl.SelectionChangedEventArgs e)
        {
            // The designer sets Btn_Lock.Tag to 0, and Convert.ToInt32 also returns 0 for a null
            // Tag. A value of 0 shows the lock icon and tooltip, and any other value shows the
            // unlock ones.
            if (Convert.ToInt32(Btn_Lock.Tag) == 0)
            {
                ToolTip_Std.SetToolTip(Btn_Lock, "Valider et verrouiller l'état des lieux");
                Btn_Lock.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.lock_16_1.png");
            }
            else
            {
                ToolTip_Std.SetToolTip(Btn_Lock, "Déverrouiller l'état des lieux");
                Btn_Lock.Image = (System.Drawing.Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.unlock_16_1.png");
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container owns ToolTip_Std and Menu_Report, which InitializeComponent creates
            // with this.components.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterInventoryList));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Email = new GlassCtrl.GlassBtn();
			this.glassPanel2 = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Pan_Sep_Print = new GlassCtrl.GlassPanel();
			this.Btn_Lock = new GlassCtrl.GlassBtn();
			this.glassPanel1 = new GlassCtrl.GlassPanel();
			this.Btn_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.GroupBox_Filter = new System.Windows.Forms.GroupBox();
			this.Lab_SelectProperty = new System.Windows.Forms.Label();
			this.SelectPropertyCtrl = new TelreRio.Components.SelectProperty();
			this.SelectTenantCtrl = new TelreRio.Components.SelectTenant();
			this.Lab_SelectCustomer = new System.Windows.Forms.Label();
			this.InventoryTypeCtrl = new TelreRio.Components.InventoryType();
			this.LockStateCtrl = new MiscCtrl.YesNoComboBox();
			this.Ed_Year = new System.Windows.Forms.NumericUpDown();
			this.Pan_Filter = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DateTime_Date1 = new System.Windows.Forms.DateTimePicker();
			this.Lab_Date2 = new System.Windows.Forms.Label();
			this.DateTime_Date2 = new System.Windows.Forms.DateTimePicker();
			this.Check_Year = new System.Windows.Forms.RadioButton();
			this.Check_Date = new System.Windows.Forms.RadioButton();
			this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Fich_Full = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Report_Fich_Empty = new System.Windows.Forms.ToolStripMenuItem();
			this.List_Inventory = new TelreRio.Components.InventoryListCtrl();
			this.collapsibleSplitter1 = new NJFLib.Controls.CollapsibleSplitter();
			this.Pan_BottomDlg.SuspendLayout();
			this.GroupBox_Filter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).BeginInit();
			this.Pan_Filter.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.Menu_Report.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Email);
			this.Pan_BottomDlg.Controls.Add(this.glassPanel2);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Pan_Sep_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Lock);
			this.Pan_BottomDlg.Controls.Add(this.glassPanel1);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 492);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(965, 20);
			this.Pan_BottomDlg.TabIndex = 18;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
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
			this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle = 0;
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(180, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(699, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 35;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Email
			// 
			this.Btn_Email.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Email.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Email.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Email.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Email.BorderInnerWidth = 0;
			this.Btn_Email.BorderMargin = 5;
			this.Btn_Email.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Email.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Email.BorderOuterWidth = 1;
			this.Btn_Email.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Email.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Email.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Email.CornerAngle = 0;
			this.Btn_Email.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Email.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Email.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Email.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Email.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Email.Image")));
			this.Btn_Email.Image2TextSpacing = 2;
			this.Btn_Email.ImageBlink = false;
			this.Btn_Email.ImageBlinkInterval = 700;
			this.Btn_Email.Location = new System.Drawing.Point(150, 0);
			this.Btn_Email.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Email.Name = "Btn_Email";
			this.Btn_Email.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Email.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Email.Size = new System.Drawing.Size(30, 20);
			this.Btn_Email.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Email.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Email.SubText = "";
			this.Btn_Email.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Email.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Email.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Email.SubTextShadowDepth = 0;
			this.Btn_Email.TabIndex = 54;
			this.Btn_Email.TabStop = false;
			this.Btn_Email.Tag = "BottomForm";
			this.Btn_Email.Text2SubTextSpacing = 0;
			this.Btn_Email.TextBlink = false;
			this.Btn_Email.TextBlinkInterval = 700;
			this.Btn_Email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Email.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Email.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Email.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Email, "Envoyer l\'état des lieux par email");
			this.Btn_Email.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Email.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// glassPanel2
			// 
			this.glassPanel2.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.glassPanel2.BackColor = System.Drawing.Color.Transparent;
			this.glassPanel2.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel2.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel2.BorderInnerWidth = 0;
			this.glassPanel2.BorderMargin = 5;
			this.glassPanel2.BorderOuterColor1 = System.Drawing.Color.White;
			this.glassPanel2.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.glassPanel2.BorderOuterWidth = 1;
			this.glassPanel2.BottomColor1 = System.Drawing.Color.Silver;
			this.glassPanel2.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.glassPanel2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassPanel2.CornerAngle = 0;
			this.glassPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassPanel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassPanel2.Image = null;
			this.glassPanel2.Image2TextSpacing = 0;
			this.glassPanel2.ImageBlink = false;
			this.glassPanel2.ImageBlinkInterval = 700;
			this.glassPanel2.Location = new System.Drawing.Point(140, 0);
			this.glassPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.glassPanel2.Name = "glassPanel2";
			this.glassPanel2.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassPanel2.Size = new System.Drawing.Size(10, 20);
			this.glassPanel2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassPanel2.Style = GlassCtrl.TStyle.Vista;
			this.glassPanel2.SubText = "";
			this.glassPanel2.SubTextColor = System.Drawing.Color.Black;
			this.glassPanel2.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassPanel2.TabIndex = 53;
			this.glassPanel2.Tag = "BottomForm";
			this.glassPanel2.Text2SubTextSpacing = 0;
			this.glassPanel2.TextBlink = false;
			this.glassPanel2.TextBlinkInterval = 700;
			this.glassPanel2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.glassPanel2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.glassPanel2.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassPanel2.TextShadowDepth = 0;
			this.glassPanel2.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.glassPanel2.TopColor2 = System.Drawing.Color.LightGray;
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
			this.Btn_Print.Image2TextSpacing = 2;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.Location = new System.Drawing.Point(110, 0);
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
			this.Btn_Print.TabIndex = 44;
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
			this.Pan_Sep_Print.Location = new System.Drawing.Point(100, 0);
			this.Pan_Sep_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Sep_Print.Name = "Pan_Sep_Print";
			this.Pan_Sep_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Sep_Print.Size = new System.Drawing.Size(10, 20);
			this.Pan_Sep_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Sep_Print.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Sep_Print.SubText = "";
			this.Pan_Sep_Print.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Sep_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Sep_Print.TabIndex = 45;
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
			// Btn_Lock
			// 
			this.Btn_Lock.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Lock.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Lock.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Lock.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Lock.BorderInnerWidth = 0;
			this.Btn_Lock.BorderMargin = 5;
			this.Btn_Lock.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Lock.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Lock.BorderOuterWidth = 1;
			this.Btn_Lock.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Lock.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Lock.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Lock.CornerAngle = 0;
			this.Btn_Lock.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Lock.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Lock.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Lock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Lock.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Lock.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Lock.Image")));
			this.Btn_Lock.Image2TextSpacing = 2;
			this.Btn_Lock.ImageBlink = false;
			this.Btn_Lock.ImageBlinkInterval = 700;
			this.Btn_Lock.Location = new System.Drawing.Point(70, 0);
			this.Btn_Lock.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Lock.Name = "Btn_Lock";
			this.Btn_Lock.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Lock.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Lock.Size = new System.Drawing.Size(30, 20);
			this.Btn_Lock.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Lock.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Lock.SubText = "";
			this.Btn_Lock.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Lock.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Lock.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Lock.SubTextShadowDepth = 0;
			this.Btn_Lock.TabIndex = 49;
			this.Btn_Lock.TabStop = false;
			this.Btn_Lock.Tag = 0;
			this.Btn_Lock.Text2SubTextSpacing = 0;
			this.Btn_Lock.TextBlink = false;
			this.Btn_Lock.TextBlinkInterval = 700;
			this.Btn_Lock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Lock.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Lock.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Lock.TextShadowDepth = 0;
			this.Btn_Lock.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Lock.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// glassPanel1
			// 
			this.glassPanel1.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.glassPanel1.BackColor = System.Drawing.Color.Transparent;
			this.glassPanel1.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel1.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.glassPanel1.BorderInnerWidth = 0;
			this.glassPanel1.BorderMargin = 5;
			this.glassPanel1.BorderOuterColor1 = System.Drawing.Color.White;
			this.glassPanel1.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.glassPanel1.BorderOuterWidth = 1;
			this.glassPanel1.BottomColor1 = System.Drawing.Color.Silver;
			this.glassPanel1.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.glassPanel1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.glassPanel1.CornerAngle = 0;
			this.glassPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.glassPanel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.glassPanel1.Image = null;
			this.glassPanel1.Image2TextSpacing = 0;
			this.glassPanel1.ImageBlink = false;
			this.glassPanel1.ImageBlinkInterval = 700;
			this.glassPanel1.Location = new System.Drawing.Point(60, 0);
			this.glassPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.glassPanel1.Name = "glassPanel1";
			this.glassPanel1.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.glassPanel1.Size = new System.Drawing.Size(10, 20);
			this.glassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.glassPanel1.Style = GlassCtrl.TStyle.Vista;
			this.glassPanel1.SubText = "";
			this.glassPanel1.SubTextColor = System.Drawing.Color.Black;
			this.glassPanel1.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.glassPanel1.TabIndex = 48;
			this.glassPanel1.Tag = "BottomForm";
			this.glassPanel1.Text2SubTextSpacing = 0;
			this.glassPanel1.TextBlink = false;
			this.glassPanel1.TextBlinkInterval = 700;
			this.glassPanel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.glassPanel1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.glassPanel1.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.glassPanel1.TextShadowDepth = 0;
			this.glassPanel1.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.glassPanel1.TopColor2 = System.Drawing.Color.LightGray;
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
			this.Btn_Delete.Location = new System.Drawing.Point(30, 0);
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
			this.Btn_Delete.TabIndex = 41;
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
			this.Btn_Edit.Location = new System.Drawing.Point(0, 0);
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
			this.Btn_Edit.TabIndex = 40;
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
			this.Btn_Close.Location = new System.Drawing.Point(879, 0);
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
			this.Btn_Close.TabIndex = 34;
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
			// GroupBox_Filter
			// 
			this.GroupBox_Filter.Controls.Add(this.Lab_SelectProperty);
			this.GroupBox_Filter.Controls.Add(this.SelectPropertyCtrl);
			this.GroupBox_Filter.Controls.Add(this.SelectTenantCtrl);
			this.GroupBox_Filter.Controls.Add(this.Lab_SelectCustomer);
			this.GroupBox_Filter.Controls.Add(this.InventoryTypeCtrl);
			this.GroupBox_Filter.Controls.Add(this.LockStateCtrl);
			this.GroupBox_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox_Filter.Location = new System.Drawing.Point(340, 5);
			this.GroupBox_Filter.Name = "GroupBox_Filter";
			this.GroupBox_Filter.Size = new System.Drawing.Size(620, 67);
			this.GroupBox_Filter.TabIndex = 2;
			this.GroupBox_Filter.TabStop = false;
			this.GroupBox_Filter.Text = "Filtres " ;
			// 
			// Lab_SelectProperty
			// 
			this.Lab_SelectProperty.AutoSize = true;
			this.Lab_SelectProperty.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_SelectProperty.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_SelectProperty.Location = new System.Drawing.Point(225, 20);
			this.Lab_SelectProperty.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_SelectProperty.Name = "Lab_SelectProperty";
			this.Lab_SelectProperty.Size = new System.Drawing.Size(77, 14);
			this.Lab_SelectProperty.TabIndex = 205;
			this.Lab_SelectProperty.Text = "Bien immobilier" ;
			this.Lab_SelectProperty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SelectPropertyCtrl
			// 
			this.SelectPropertyCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
			this.SelectPropertyCtrl.Location = new System.Drawing.Point(225, 35);
			this.SelectPropertyCtrl.Name = "SelectPropertyCtrl";
			this.SelectPropertyCtrl.ReadOnly = false;
			this.SelectPropertyCtrl.ShowAddBtn = false;
			this.SelectPropertyCtrl.ShowDetail = false;
			this.SelectPropertyCtrl.ShowEditBtn = false;
			this.SelectPropertyCtrl.ShowGroupBox = false;
			this.SelectPropertyCtrl.ShowImage = false;
			this.SelectPropertyCtrl.Size = new System.Drawing.Size(150, 26);
			this.SelectPropertyCtrl.TabIndex = 1;
			this.SelectPropertyCtrl.Change += new TelreRio.Components.SelectProperty.ChangeHandler(this.Filter_Changed);
			// 
			// SelectTenantCtrl
			// 
			this.SelectTenantCtrl.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SelectTenantCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.SelectTenantCtrl.EnabledChangeEvent = true;
			this.SelectTenantCtrl.Id = -1;
			this.SelectTenantCtrl.Location = new System.Drawing.Point(10, 35);
			this.SelectTenantCtrl.Name = "SelectTenantCtrl";
			this.SelectTenantCtrl.ReadOnly = false;
			this.SelectTenantCtrl.ShowAddBtn = false;
			this.SelectTenantCtrl.ShowDetail = false;
			this.SelectTenantCtrl.ShowEditBtn = false;
			this.SelectTenantCtrl.ShowGroupBox = false;
			this.SelectTenantCtrl.ShowImage = false;
			this.SelectTenantCtrl.Size = new System.Drawing.Size(150, 22);
			this.SelectTenantCtrl.TabIndex = 0;
			this.SelectTenantCtrl.Change += new TelreRio.Components.SelectTenant.ChangeHandler(this.Filter_Changed);
			// 
			// Lab_SelectCustomer
			// 
			this.Lab_SelectCustomer.AutoSize = true;
			this.Lab_SelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_SelectCustomer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_SelectCustomer.Location = new System.Drawing.Point(10, 20);
			this.Lab_SelectCustomer.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_SelectCustomer.Name = "Lab_SelectCustomer";
			this.Lab_SelectCustomer.Size = new System.Drawing.Size(66, 14);
			this.Lab_SelectCustomer.TabIndex = 202;
			this.Lab_SelectCustomer.Text = "Locataire(s)" ;
			this.Lab_SelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InventoryTypeCtrl
			// 
			this.InventoryTypeCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InventoryTypeCtrl.Location = new System.Drawing.Point(440, 20);
			this.InventoryTypeCtrl.Name = "InventoryTypeCtrl";
			this.InventoryTypeCtrl.ReadOnly = false;
			this.InventoryTypeCtrl.ShowNone = true;
			this.InventoryTypeCtrl.Size = new System.Drawing.Size(100, 40);
			this.InventoryTypeCtrl.TabIndex = 2;
			this.InventoryTypeCtrl.Title = "Type d\'inventaire";
			this.InventoryTypeCtrl.Value = TelreRio.Inventory.Type.Item.None;
			this.InventoryTypeCtrl.Change += new TelreRio.Components.InventoryType.ChangeHandler(this.Filter_Changed);
			// 
			// LockStateCtrl
			// 
			this.LockStateCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LockStateCtrl.Location = new System.Drawing.Point(550, 20);
			this.LockStateCtrl.Name = "LockStateCtrl";
			this.LockStateCtrl.ReadOnly = false;
			this.LockStateCtrl.ShowNone = true;
			this.LockStateCtrl.Size = new System.Drawing.Size(60, 40);
			this.LockStateCtrl.TabIndex = 3;
			this.LockStateCtrl.Title = "Verrouillé";
			this.LockStateCtrl.Value = CommonType.Logical.Item.None;
			this.LockStateCtrl.Change += new MiscCtrl.YesNoComboBox.ChangeHandler(this.Filter_Changed);
			// 
			// Ed_Year
			// 
			this.Ed_Year.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Year.Location = new System.Drawing.Point(10, 34);
			this.Ed_Year.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Year.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
			this.Ed_Year.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
			this.Ed_Year.Name = "Ed_Year";
			this.Ed_Year.Size = new System.Drawing.Size(70, 22);
			this.Ed_Year.TabIndex = 1;
			this.Ed_Year.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.Ed_Year.ValueChanged += new System.EventHandler(this.Filter_Changed);
			// 
			// Pan_Filter
			// 
			this.Pan_Filter.Controls.Add(this.GroupBox_Filter);
			this.Pan_Filter.Controls.Add(this.panel2);
			this.Pan_Filter.Controls.Add(this.groupBox2);
			this.Pan_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_Filter.Location = new System.Drawing.Point(0, 415);
			this.Pan_Filter.Name = "Pan_Filter";
			this.Pan_Filter.Padding = new System.Windows.Forms.Padding(5);
			this.Pan_Filter.Size = new System.Drawing.Size(965, 77);
			this.Pan_Filter.TabIndex = 49;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(335, 5);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(5, 67);
			this.panel2.TabIndex = 50;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.DateTime_Date1);
			this.groupBox2.Controls.Add(this.Ed_Year);
			this.groupBox2.Controls.Add(this.Lab_Date2);
			this.groupBox2.Controls.Add(this.DateTime_Date2);
			this.groupBox2.Controls.Add(this.Check_Year);
			this.groupBox2.Controls.Add(this.Check_Date);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox2.Location = new System.Drawing.Point(5, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(330, 67);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Période " ;
			// 
			// DateTime_Date1
			// 
			this.DateTime_Date1.CustomFormat = "dd/MM/yyyy";
			this.DateTime_Date1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_Date1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Date1.Location = new System.Drawing.Point(95, 34);
			this.DateTime_Date1.Margin = new System.Windows.Forms.Padding(0);
			this.DateTime_Date1.Name = "DateTime_Date1";
			this.DateTime_Date1.Size = new System.Drawing.Size(105, 22);
			this.DateTime_Date1.TabIndex = 3;
			this.DateTime_Date1.ValueChanged += new System.EventHandler(this.DateTime_Date1_ValueChanged);
			// 
			// Lab_Date2
			// 
			this.Lab_Date2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Date2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_Date2.Location = new System.Drawing.Point(201, 37);
			this.Lab_Date2.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Date2.Name = "Lab_Date2";
			this.Lab_Date2.Size = new System.Drawing.Size(13, 13);
			this.Lab_Date2.TabIndex = 157;
			this.Lab_Date2.Text = "<" +
    ">" ;
			this.Lab_Date2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateTime_Date2
			// 
			this.DateTime_Date2.CustomFormat = "dd/MM/yyyy";
			this.DateTime_Date2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DateTime_Date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Date2.Location = new System.Drawing.Point(215, 34);
			this.DateTime_Date2.Margin = new System.Windows.Forms.Padding(0);
			this.DateTime_Date2.Name = "DateTime_Date2";
			this.DateTime_Date2.Size = new System.Drawing.Size(105, 22);
			this.DateTime_Date2.TabIndex = 4;
			this.DateTime_Date2.ValueChanged += new System.EventHandler(this.DateTime_Date2_ValueChanged);
			// 
			// Check_Year
			// 
			this.Check_Year.AutoSize = true;
			this.Check_Year.Checked = true;
			this.Check_Year.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Check_Year.Location = new System.Drawing.Point(10, 17);
			this.Check_Year.Name = "Check_Year";
			this.Check_Year.Size = new System.Drawing.Size(57, 18);
			this.Check_Year.TabIndex = 0;
			this.Check_Year.TabStop = true;
			this.Check_Year.Text = "Année" ;
			this.Check_Year.UseVisualStyleBackColor = true;
			this.Check_Year.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
			// 
			// Check_Date
			// 
			this.Check_Date.AutoSize = true;
			this.Check_Date.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Check_Date.Location = new System.Drawing.Point(95, 17);
			this.Check_Date.Name = "Check_Date";
			this.Check_Date.Size = new System.Drawing.Size(47, 18);
			this.Check_Date.TabIndex = 2;
			this.Check_Date.Text = "Date" ;
			this.Check_Date.UseVisualStyleBackColor = true;
			this.Check_Date.CheckedChanged += new System.EventHandler(this.Check_Year_CheckedChanged);
			// 
			// Menu_Report
			// 
			this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_List,
            this.Menu_Report_Fich_Full,
            this.Menu_Report_Fich_Empty});
			this.Menu_Report.Name = "ContextMenu_Img";
			this.Menu_Report.Size = new System.Drawing.Size(246, 70);
			// 
			// Menu_Report_List
			// 
			this.Menu_Report_List.Enabled = false;
			this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
			this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_List.Name = "Menu_Report_List";
			this.Menu_Report_List.Size = new System.Drawing.Size(245, 22);
			this.Menu_Report_List.Text = "&Liste des états des lieux" ;
			// 
			// Menu_Report_Fich_Full
			// 
			this.Menu_Report_Fich_Full.Enabled = false;
			this.Menu_Report_Fich_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich_Full.Image")));
			this.Menu_Report_Fich_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich_Full.Name = "Menu_Report_Fich_Full";
			this.Menu_Report_Fich_Full.Size = new System.Drawing.Size(245, 22);
			this.Menu_Report_Fich_Full.Text = "Formulaire d\'état des lieux" ;
			// 
			// Menu_Report_Fich_Empty
			// 
			this.Menu_Report_Fich_Empty.Enabled = false;
			this.Menu_Report_Fich_Empty.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich_Empty.Image")));
			this.Menu_Report_Fich_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.Menu_Report_Fich_Empty.Name = "Menu_Report_Fich_Empty";
			this.Menu_Report_Fich_Empty.Size = new System.Drawing.Size(245, 22);
			this.Menu_Report_Fich_Empty.Text = "Formulaire d\'état des lieux (vide)" ;
			// 
			// List_Inventory
			// 
			this.List_Inventory.AdjustedColumnSize = "";
			this.List_Inventory.ControlDelete = this.Btn_Delete;
			this.List_Inventory.ControlEdit = this.Btn_Edit;
			this.List_Inventory.ControlLock = this.Btn_Lock;
			this.List_Inventory.ControlPrintFichEmpty = this.Menu_Report_Fich_Empty;
			this.List_Inventory.ControlPrintFichFull = this.Menu_Report_Fich_Full;
			this.List_Inventory.ControlPrintList = this.Menu_Report_List;
			this.List_Inventory.ControlSendEmailFich = this.Btn_Email;
			this.List_Inventory.Date1 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
			this.List_Inventory.Date2 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
			this.List_Inventory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.List_Inventory.DoubleClickEdit = true;
			this.List_Inventory.ForeColor = System.Drawing.Color.Black;
			this.List_Inventory.Id = -1;
			this.List_Inventory.Location = new System.Drawing.Point(0, 0);
			this.List_Inventory.LockState = CommonType.Logical.Item.None;
			this.List_Inventory.Name = "List_Inventory";
			this.List_Inventory.OwnerId = -1;
			this.List_Inventory.PropertyId = -1;
			this.List_Inventory.RefId = -1;
			this.List_Inventory.ShowContextMenuStrip = true;
			this.List_Inventory.Size = new System.Drawing.Size(965, 407);
			this.List_Inventory.TabIndex = 50;
			this.List_Inventory.TenantId = -1;
			this.List_Inventory.Type = TelreRio.Inventory.Type.Item.None;
			this.List_Inventory.VisibleColumns = new string[] {
        "InventoryDate",
        "InventoryLocked",
        "Description",
        "Comment",
        "OwnerComment",
        "TenantComment"};
			this.List_Inventory.Year = 2010;
			this.List_Inventory.YearPeriod = true;
			this.List_Inventory.SelectionChanged += new TelreRio.Components.InventoryListCtrl.SelectionChangedEventHandler(this.List_Inventory_SelectionChanged);
			// 
			// collapsibleSplitter1
			// 
			this.collapsibleSplitter1.AnimationDelay = 20;
			this.collapsibleSplitter1.AnimationStep = 20;
			this.collapsibleSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.collapsibleSplitter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.collapsibleSplitter1.ControlToHide = this.Pan_Filter;
			this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.collapsibleSplitter1.ExpandParentForm = false;
			this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 407);
			this.collapsibleSplitter1.MinExtra = 20;
			this.collapsibleSplitter1.MinSize = 20;
			this.collapsibleSplitter1.Name = "collapsibleSplitter1";
			this.collapsibleSplitter1.TabIndex = 43;
			this.collapsibleSplitter1.TabStop = false;
			this.collapsibleSplitter1.UseAnimations = true;
			this.collapsibleSplitter1.VisualStyle = NJFLib.Controls.VisualStyles.Mozilla;
			// 
			// EnterInventoryList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(965, 512);
			this.Controls.Add(this.List_Inventory);
			this.Controls.Add(this.collapsibleSplitter1);
			this.Controls.Add(this.Pan_Filter);
			this.Controls.Add(this.Pan_BottomDlg);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterInventoryList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Etats des lieux" ;
			this.Load += new System.EventHandler(this.List_Load);
			this.Resize += new System.EventHandler(this.Form_Resize);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.GroupBox_Filter.ResumeLayout(false);
			this.GroupBox_Filter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Year)).EndInit();
			this.Pan_Filter.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.Menu_Report.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
    }
}
