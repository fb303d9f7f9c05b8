namespace GaldaNix {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using static CommonLib.Custom;
    using DataBaseLib;
    using GlassCtrl;
    using TelreRio;
    using MiscCtrl;
    using RegistryLib;
    using SmartTabsControls;

    public class EnterProperties : Form {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel Pan_BottomDlg;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Close;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private System.Windows.Forms.CheckBox CheckBox_ShowDataBaseLocationInfoMsg;
        private System.Windows.Forms.CheckBox CheckBox_ShowDataBaseBackupInfoMsg;
        private SmartTabsControls.TabsPanels tabsPanels1;
        private SmartTabsControls.PageTab SendEmail;
        private SmartTabsControls.PageTab Avanced;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox Ed_Smtp_Host;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Ed_Smtp_PassWord;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Ed_Smtp_UserName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown Ed_Smtp_Port;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox Ed_SendEmail_ForwardTo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox CheckBox_SendEmail_ImageAttachment;
        private System.Windows.Forms.CheckBox CheckBox_SendEmail_ExcelAttachment;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.CheckBox CheckBox_SendEmail_PdfAttachment;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox ComboBox_SendEmail_Priority;
        private System.Windows.Forms.CheckBox CheckBox_SendEmail_Notification;
        private MiscCtrl.TreeView TreeView_Properties;
        private SmartTabsControls.PageTab Main;
        private SmartTabsControls.PageTab Empty;
        private System.Windows.Forms.Label label22;
        private SmartTabsControls.PageTab SendEmail_Inventory;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox Ed_SendEmail_Inventory_Body;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Ed_SendEmail_Inventory_Subject;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Ed_CurrencySymbol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.NumericUpDown Ed_PropertyCodeCounterSize;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox Ed_PropertyCodePrefix;
        private System.Windows.Forms.NumericUpDown Ed_PropertyCodeCounter;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown Ed_TenantCodeCounterSize;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ed_TenantCodePrefix;
        private System.Windows.Forms.NumericUpDown Ed_TenantCodeCounter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown Ed_ContractCodeCounterSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Ed_ContractCodePrefix;
        private System.Windows.Forms.NumericUpDown Ed_ContractCodeCounter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown Ed_InventoryCodeCounterSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Ed_InventoryCodePrefix;
        private System.Windows.Forms.NumericUpDown Ed_InventoryCodeCounter;
        private System.Windows.Forms.Label label10;

        public EnterProperties(int APageIndex) {
            
            InitializeComponent();
            TreeView_Properties.ExpandAll();
            TreeView_Properties.SelectedNode = TreeView_Properties.Nodes[APageIndex];
        }
       
        private void Enter_Load(object sender, System.EventArgs e) {
           
            Ed_CurrencySymbol.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol);
            CheckBox_ShowDataBaseLocationInfoMsg.Checked = !Value.Read(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseLocationInfoMsg", true);
            CheckBox_ShowDataBaseBackupInfoMsg.Checked = !Value.Read(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseBackupInfoMsg", true);
            Ed_TenantCodePrefix.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", "LOC");
            Ed_TenantCodeCounter.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "Counter", 1);
            Ed_TenantCodeCounterSize.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", 4);
            Ed_PropertyCodePrefix.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "Property", "Prefix", "BI");
            Ed_PropertyCodeCounter.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Property", "Counter", 1);
            Ed_PropertyCodeCounterSize.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Property", "CounterSize", 4);
            Ed_ContractCodePrefix.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "Contract", "Prefix", "CO");
            Ed_ContractCodeCounter.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Contract", "Counter", 1);
            Ed_ContractCodeCounterSize.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Contract", "CounterSize", 4);
            Ed_InventoryCodePrefix.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "Inventory", "Prefix", "EDL");
            Ed_InventoryCodeCounter.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Inventory", "Counter", 1);
            Ed_InventoryCodeCounterSize.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "Inventory", "CounterSize", 4);
            Ed_Smtp_Host.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", "");
            Ed_Smtp_Port.Value = BDObject.GetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", 25);
            Ed_Smtp_UserName.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", "");
            Ed_Smtp_PassWord.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
            Ed_SendEmail_ForwardTo.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", "");
            ComboBox_SendEmail_Priority.SelectedIndex = BDObject.GetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", 0);
            CheckBox_SendEmail_Notification.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "Notification", true);
            CheckBox_SendEmail_PdfAttachment.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", true);
            CheckBox_SendEmail_ExcelAttachment.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", false);
            CheckBox_SendEmail_ImageAttachment.Checked = BDObject.GetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", false);
            Ed_SendEmail_Inventory_Subject.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Subject", TelreRio.SendEmail.Inventory.Form.DefaultSubject);
            Ed_SendEmail_Inventory_Body.Text = BDObject.GetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Body", TelreRio.SendEmail.Inventory.Form.DefaultBody);
          
            // Mono raises no AfterSelect for the node selected before the tree was shown.
            tabsPanels1.SelectName(TreeView_Properties.SelectedNode.Name);
            ControlsState();
        }
        
        private void ControlsState() {

        }

        private void Btn_Close_Click(object sender, System.EventArgs e) {

            DialogResult = System.Windows.Forms.DialogResult.Abort;
        }

        private void Btn_Ok_Click(object sender, System.EventArgs e) {

            BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", Ed_CurrencySymbol.Text);
            Value.Write(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseLocationInfoMsg", !CheckBox_ShowDataBaseLocationInfoMsg.Checked);
            Value.Write(AppLib.AppData.SoftwareRegKey + @"\Config\Properties", "HideDataBaseBackupInfoMsg", !CheckBox_ShowDataBaseBackupInfoMsg.Checked);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", Ed_TenantCodePrefix.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Tenant", "Counter", Convert.ToInt32(Ed_TenantCodeCounter.Value));
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", Convert.ToInt32(Ed_TenantCodeCounterSize.Value));
            BDObject.SetStringValue(AppLib.AppData.Id_File, "Property", "Prefix", Ed_PropertyCodePrefix.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Property", "Counter", Convert.ToInt32(Ed_PropertyCodeCounter.Value));
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Property", "CounterSize", Convert.ToInt32(Ed_PropertyCodeCounterSize.Value));
            BDObject.SetStringValue(AppLib.AppData.Id_File, "Contract", "Prefix", Ed_ContractCodePrefix.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Contract", "Counter", Convert.ToInt32(Ed_ContractCodeCounter.Value));
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Contract", "CounterSize", Convert.ToInt32(Ed_ContractCodeCounterSize.Value));
            BDObject.SetStringValue(AppLib.AppData.Id_File, "Inventory", "Prefix", Ed_InventoryCodePrefix.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Inventory", "Counter", Convert.ToInt32(Ed_InventoryCodeCounter.Value));
            BDObject.SetIntValue(AppLib.AppData.Id_File, "Inventory", "CounterSize", Convert.ToInt32(Ed_InventoryCodeCounterSize.Value));
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "Host", Ed_Smtp_Host.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "SMTP", "Port", Convert.ToInt32(Ed_Smtp_Port.Value));
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "UserName", Ed_Smtp_UserName.Text);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", Ed_Smtp_PassWord.Text);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail", "ForwardTo", Ed_SendEmail_ForwardTo.Text);
            BDObject.SetIntValue(AppLib.AppData.Id_File, "SendEmail", "Priority", ComboBox_SendEmail_Priority.SelectedIndex);
            BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail", "Notification", CheckBox_SendEmail_Notification.Checked);
            BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail", "PdfAttachment", CheckBox_SendEmail_PdfAttachment.Checked);
            BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ExcelAttachment", CheckBox_SendEmail_ExcelAttachment.Checked);
            BDObject.SetBoolValue(AppLib.AppData.Id_File, "SendEmail", "ImageAttachment", CheckBox_SendEmail_ImageAttachment.Checked);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Subject", Ed_SendEmail_Inventory_Subject.Text);
            BDObject.SetStringValue(AppLib.AppData.Id_File, "SendEmail_InventoryForm", "Body", Ed_SendEmail_Inventory_Body.Text);
           
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e) {
           
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void TreeView_Properties_AfterSelect(object sender, TreeViewEventArgs e) {

            tabsPanels1.SelectName(TreeView_Properties.SelectedNode.Name);
        }

        private void ControlChanged(object sender, EventArgs e) {
            ControlsState();
        }

        private void Cb_DropDown(object sender, EventArgs e) {
            ComboBoxField.DropDownEvent(sender, e, "");
        }

        private void Cb_MouseDown(object sender, MouseEventArgs e) {
            ComboBoxField.MouseDownEvent(sender, e, "");
        }

        private void Cb_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }
        
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterProperties));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Général");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Etat des Lieux");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Envoi par email", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Avancé");
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.TreeView_Properties = new MiscCtrl.TreeView();
            this.tabsPanels1 = new SmartTabsControls.TabsPanels();
            this.Main = new SmartTabsControls.PageTab(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Ed_ContractCodeCounterSize = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Ed_ContractCodePrefix = new System.Windows.Forms.TextBox();
            this.Ed_ContractCodeCounter = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Ed_CurrencySymbol = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.Ed_PropertyCodeCounterSize = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.Ed_PropertyCodePrefix = new System.Windows.Forms.TextBox();
            this.Ed_PropertyCodeCounter = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Ed_TenantCodeCounterSize = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ed_TenantCodePrefix = new System.Windows.Forms.TextBox();
            this.Ed_TenantCodeCounter = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Avanced = new SmartTabsControls.PageTab(this.components);
            this.CheckBox_ShowDataBaseBackupInfoMsg = new System.Windows.Forms.CheckBox();
            this.CheckBox_ShowDataBaseLocationInfoMsg = new System.Windows.Forms.CheckBox();
            this.SendEmail = new SmartTabsControls.PageTab(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.CheckBox_SendEmail_ImageAttachment = new System.Windows.Forms.CheckBox();
            this.CheckBox_SendEmail_ExcelAttachment = new System.Windows.Forms.CheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.CheckBox_SendEmail_PdfAttachment = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ComboBox_SendEmail_Priority = new System.Windows.Forms.ComboBox();
            this.CheckBox_SendEmail_Notification = new System.Windows.Forms.CheckBox();
            this.Ed_SendEmail_ForwardTo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Ed_Smtp_Port = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_Smtp_PassWord = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ed_Smtp_UserName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Ed_Smtp_Host = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SendEmail_Inventory = new SmartTabsControls.PageTab(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Ed_SendEmail_Inventory_Body = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Ed_SendEmail_Inventory_Subject = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Empty = new SmartTabsControls.PageTab(this.components);
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Ed_InventoryCodeCounterSize = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Ed_InventoryCodePrefix = new System.Windows.Forms.TextBox();
            this.Ed_InventoryCodeCounter = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.Pan_BottomDlg.SuspendLayout();
            this.tabsPanels1.SuspendLayout();
            this.Main.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ContractCodeCounterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ContractCodeCounter)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_PropertyCodeCounterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_PropertyCodeCounter)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_TenantCodeCounterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_TenantCodeCounter)).BeginInit();
            this.Avanced.SuspendLayout();
            this.SendEmail.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).BeginInit();
            this.SendEmail_Inventory.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.Empty.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_InventoryCodeCounterSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_InventoryCodeCounter)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 422);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(875, 20);
            this.Pan_BottomDlg.TabIndex = 19;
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
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(617, 20);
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
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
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
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(617, 0);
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
            this.Btn_Close.TabIndex = 37;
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
            this.Btn_Close.Visible = false;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(703, 0);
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
            this.Btn_Ok.TabIndex = 36;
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(789, 0);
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
            this.Btn_Cancel.TabIndex = 35;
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
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // TreeView_Properties
            // 
            this.TreeView_Properties.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TreeView_Properties.Location = new System.Drawing.Point(5, 5);
            this.TreeView_Properties.Name = "TreeView_Properties";
            treeNode1.Name = "Main";
            treeNode1.Text = "Général";
            treeNode2.Name = "SendEmail_Inventory";
            treeNode2.Text = "Etat des Lieux";
            treeNode3.Name = "SendEmail";
            treeNode3.Text = "Envoi par email";
            treeNode4.Name = "Avanced";
            treeNode4.Text = "Avancé";
            this.TreeView_Properties.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode3,
            treeNode4});
            this.TreeView_Properties.Size = new System.Drawing.Size(178, 411);
            this.TreeView_Properties.TabIndex = 154;
            this.TreeView_Properties.VistaStyle = false;
            this.TreeView_Properties.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_Properties_AfterSelect);
            // 
            // tabsPanels1
            // 
            this.tabsPanels1.AutoTabsColor = true;
            this.tabsPanels1.Controls.Add(this.Main);
            this.tabsPanels1.Controls.Add(this.Avanced);
            this.tabsPanels1.Controls.Add(this.SendEmail);
            this.tabsPanels1.Controls.Add(this.SendEmail_Inventory);
            this.tabsPanels1.Controls.Add(this.Empty);
            this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabsPanels1.EmptySpaceWidth = 0;
            this.tabsPanels1.FirstTabColor = System.Drawing.Color.White;
            this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabsPanels1.Location = new System.Drawing.Point(185, -3);
            this.tabsPanels1.Name = "tabsPanels1";
            this.tabsPanels1.PageIndex = 1;
            this.tabsPanels1.PagesTabs.Add(this.Empty);
            this.tabsPanels1.PagesTabs.Add(this.Main);
            this.tabsPanels1.PagesTabs.Add(this.Avanced);
            this.tabsPanels1.PagesTabs.Add(this.SendEmail);
            this.tabsPanels1.PagesTabs.Add(this.SendEmail_Inventory);
            this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tabsPanels1.ShadowDepth = 1;
            this.tabsPanels1.ShowTabs = false;
            this.tabsPanels1.Size = new System.Drawing.Size(690, 422);
            this.tabsPanels1.TabColorInc = 0;
            this.tabsPanels1.TabIndex = 153;
            this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rectangle;
            this.tabsPanels1.TabsShadowWidth = 0;
            this.tabsPanels1.TabStop = false;
            this.tabsPanels1.TabsWidth = 15;
            this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // Main
            // 
            this.Main.Controls.Add(this.groupBox3);
            this.Main.Controls.Add(this.groupBox1);
            this.Main.Controls.Add(this.groupBox2);
            this.Main.Controls.Add(this.groupBox17);
            this.Main.Controls.Add(this.groupBox4);
            this.Main.Location = new System.Drawing.Point(0, 0);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(690, 406);
            this.Main.TabColor = System.Drawing.Color.White;
            this.Main.TabIndex = 0;
            this.Main.TabText = "Main";
            this.Main.TabTextColor = System.Drawing.Color.Black;
            this.Main.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.Main.TabVisible = true;
            this.Main.Text = "Main";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Ed_ContractCodeCounterSize);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Ed_ContractCodePrefix);
            this.groupBox1.Controls.Add(this.Ed_ContractCodeCounter);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(10, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 70);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Format du n° des contrats (Code) ";
            // 
            // Ed_ContractCodeCounterSize
            // 
            this.Ed_ContractCodeCounterSize.Location = new System.Drawing.Point(255, 35);
            this.Ed_ContractCodeCounterSize.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ContractCodeCounterSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ed_ContractCodeCounterSize.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Ed_ContractCodeCounterSize.Name = "Ed_ContractCodeCounterSize";
            this.Ed_ContractCodeCounterSize.Size = new System.Drawing.Size(60, 20);
            this.Ed_ContractCodeCounterSize.TabIndex = 2;
            this.Ed_ContractCodeCounterSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.Location = new System.Drawing.Point(255, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 125;
            this.label5.Text = "Taille";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label6.Location = new System.Drawing.Point(15, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 123;
            this.label6.Text = "Préfix";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ContractCodePrefix
            // 
            this.Ed_ContractCodePrefix.AcceptsReturn = true;
            this.Ed_ContractCodePrefix.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_ContractCodePrefix.Location = new System.Drawing.Point(15, 35);
            this.Ed_ContractCodePrefix.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ContractCodePrefix.Name = "Ed_ContractCodePrefix";
            this.Ed_ContractCodePrefix.Size = new System.Drawing.Size(150, 20);
            this.Ed_ContractCodePrefix.TabIndex = 0;
            // 
            // Ed_ContractCodeCounter
            // 
            this.Ed_ContractCodeCounter.Location = new System.Drawing.Point(180, 35);
            this.Ed_ContractCodeCounter.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ContractCodeCounter.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Ed_ContractCodeCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_ContractCodeCounter.Name = "Ed_ContractCodeCounter";
            this.Ed_ContractCodeCounter.Size = new System.Drawing.Size(60, 20);
            this.Ed_ContractCodeCounter.TabIndex = 1;
            this.Ed_ContractCodeCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label7.Location = new System.Drawing.Point(180, 20);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 121;
            this.label7.Text = "Compteur";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Ed_CurrencySymbol);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(10, 169);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 70);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Paramètres régionaux ";
            // 
            // Ed_CurrencySymbol
            // 
            this.Ed_CurrencySymbol.AcceptsReturn = true;
            this.Ed_CurrencySymbol.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_CurrencySymbol.Location = new System.Drawing.Point(15, 35);
            this.Ed_CurrencySymbol.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CurrencySymbol.Name = "Ed_CurrencySymbol";
            this.Ed_CurrencySymbol.Size = new System.Drawing.Size(100, 20);
            this.Ed_CurrencySymbol.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Symbole monétaire";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Ed_PropertyCodeCounterSize);
            this.groupBox17.Controls.Add(this.label39);
            this.groupBox17.Controls.Add(this.label40);
            this.groupBox17.Controls.Add(this.Ed_PropertyCodePrefix);
            this.groupBox17.Controls.Add(this.Ed_PropertyCodeCounter);
            this.groupBox17.Controls.Add(this.label41);
            this.groupBox17.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox17.Location = new System.Drawing.Point(350, 10);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(330, 70);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Format du n° des biens immobiliers (Code) ";
            // 
            // Ed_PropertyCodeCounterSize
            // 
            this.Ed_PropertyCodeCounterSize.Location = new System.Drawing.Point(255, 35);
            this.Ed_PropertyCodeCounterSize.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PropertyCodeCounterSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ed_PropertyCodeCounterSize.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Ed_PropertyCodeCounterSize.Name = "Ed_PropertyCodeCounterSize";
            this.Ed_PropertyCodeCounterSize.Size = new System.Drawing.Size(60, 20);
            this.Ed_PropertyCodeCounterSize.TabIndex = 2;
            this.Ed_PropertyCodeCounterSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label39.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label39.Location = new System.Drawing.Point(255, 20);
            this.label39.Margin = new System.Windows.Forms.Padding(0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 13);
            this.label39.TabIndex = 125;
            this.label39.Text = "Taille";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label40.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label40.Location = new System.Drawing.Point(15, 20);
            this.label40.Margin = new System.Windows.Forms.Padding(0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 13);
            this.label40.TabIndex = 123;
            this.label40.Text = "Préfix";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_PropertyCodePrefix
            // 
            this.Ed_PropertyCodePrefix.AcceptsReturn = true;
            this.Ed_PropertyCodePrefix.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_PropertyCodePrefix.Location = new System.Drawing.Point(15, 35);
            this.Ed_PropertyCodePrefix.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PropertyCodePrefix.Name = "Ed_PropertyCodePrefix";
            this.Ed_PropertyCodePrefix.Size = new System.Drawing.Size(150, 20);
            this.Ed_PropertyCodePrefix.TabIndex = 0;
            // 
            // Ed_PropertyCodeCounter
            // 
            this.Ed_PropertyCodeCounter.Location = new System.Drawing.Point(180, 35);
            this.Ed_PropertyCodeCounter.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PropertyCodeCounter.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Ed_PropertyCodeCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_PropertyCodeCounter.Name = "Ed_PropertyCodeCounter";
            this.Ed_PropertyCodeCounter.Size = new System.Drawing.Size(60, 20);
            this.Ed_PropertyCodeCounter.TabIndex = 1;
            this.Ed_PropertyCodeCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label41
            // 
            this.label41.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label41.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label41.Location = new System.Drawing.Point(180, 20);
            this.label41.Margin = new System.Windows.Forms.Padding(0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 121;
            this.label41.Text = "Compteur";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Ed_TenantCodeCounterSize);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.Ed_TenantCodePrefix);
            this.groupBox4.Controls.Add(this.Ed_TenantCodeCounter);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox4.Location = new System.Drawing.Point(10, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(330, 70);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Format du n° des locataires (Code) ";
            // 
            // Ed_TenantCodeCounterSize
            // 
            this.Ed_TenantCodeCounterSize.Location = new System.Drawing.Point(255, 35);
            this.Ed_TenantCodeCounterSize.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_TenantCodeCounterSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ed_TenantCodeCounterSize.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Ed_TenantCodeCounterSize.Name = "Ed_TenantCodeCounterSize";
            this.Ed_TenantCodeCounterSize.Size = new System.Drawing.Size(60, 20);
            this.Ed_TenantCodeCounterSize.TabIndex = 2;
            this.Ed_TenantCodeCounterSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label35.Location = new System.Drawing.Point(255, 20);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 13);
            this.label35.TabIndex = 125;
            this.label35.Text = "Taille";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label4.Location = new System.Drawing.Point(15, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 123;
            this.label4.Text = "Préfix";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_TenantCodePrefix
            // 
            this.Ed_TenantCodePrefix.AcceptsReturn = true;
            this.Ed_TenantCodePrefix.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_TenantCodePrefix.Location = new System.Drawing.Point(15, 35);
            this.Ed_TenantCodePrefix.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_TenantCodePrefix.Name = "Ed_TenantCodePrefix";
            this.Ed_TenantCodePrefix.Size = new System.Drawing.Size(150, 20);
            this.Ed_TenantCodePrefix.TabIndex = 0;
            // 
            // Ed_TenantCodeCounter
            // 
            this.Ed_TenantCodeCounter.Location = new System.Drawing.Point(180, 35);
            this.Ed_TenantCodeCounter.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_TenantCodeCounter.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Ed_TenantCodeCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_TenantCodeCounter.Name = "Ed_TenantCodeCounter";
            this.Ed_TenantCodeCounter.Size = new System.Drawing.Size(60, 20);
            this.Ed_TenantCodeCounter.TabIndex = 1;
            this.Ed_TenantCodeCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label3.Location = new System.Drawing.Point(180, 20);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 121;
            this.label3.Text = "Compteur";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avanced
            // 
            this.Avanced.Controls.Add(this.CheckBox_ShowDataBaseBackupInfoMsg);
            this.Avanced.Controls.Add(this.CheckBox_ShowDataBaseLocationInfoMsg);
            this.Avanced.Cursor = System.Windows.Forms.Cursors.Default;
            this.Avanced.Location = new System.Drawing.Point(0, 0);
            this.Avanced.Name = "Avanced";
            this.Avanced.Size = new System.Drawing.Size(690, 406);
            this.Avanced.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Avanced.TabIndex = 0;
            this.Avanced.TabText = "Avancé";
            this.Avanced.TabTextColor = System.Drawing.Color.Black;
            this.Avanced.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.Avanced.TabVisible = true;
            this.Avanced.Text = "Général";
            // 
            // CheckBox_ShowDataBaseBackupInfoMsg
            // 
            this.CheckBox_ShowDataBaseBackupInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Location = new System.Drawing.Point(10, 48);
            this.CheckBox_ShowDataBaseBackupInfoMsg.Name = "CheckBox_ShowDataBaseBackupInfoMsg";
            this.CheckBox_ShowDataBaseBackupInfoMsg.Size = new System.Drawing.Size(520, 17);
            this.CheckBox_ShowDataBaseBackupInfoMsg.TabIndex = 1;
            this.CheckBox_ShowDataBaseBackupInfoMsg.Text = "Affiche la fenêtre proposant d\'effectuer une  sauvegarde de la base de données à l" +
    "a fermeture du logiciel\r\n";
            this.CheckBox_ShowDataBaseBackupInfoMsg.UseVisualStyleBackColor = true;
            // 
            // CheckBox_ShowDataBaseLocationInfoMsg
            // 
            this.CheckBox_ShowDataBaseLocationInfoMsg.AutoSize = true;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Location = new System.Drawing.Point(10, 25);
            this.CheckBox_ShowDataBaseLocationInfoMsg.Name = "CheckBox_ShowDataBaseLocationInfoMsg";
            this.CheckBox_ShowDataBaseLocationInfoMsg.Size = new System.Drawing.Size(479, 17);
            this.CheckBox_ShowDataBaseLocationInfoMsg.TabIndex = 0;
            this.CheckBox_ShowDataBaseLocationInfoMsg.Text = "Affiche la fenêtre d\'information sur la localisation de la base de données au lan" +
    "cement du logiciel\r\n";
            this.CheckBox_ShowDataBaseLocationInfoMsg.UseVisualStyleBackColor = true;
            // 
            // SendEmail
            // 
            this.SendEmail.Controls.Add(this.groupBox7);
            this.SendEmail.Controls.Add(this.groupBox6);
            this.SendEmail.Location = new System.Drawing.Point(0, 0);
            this.SendEmail.Name = "SendEmail";
            this.SendEmail.Size = new System.Drawing.Size(690, 406);
            this.SendEmail.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.SendEmail.TabIndex = 0;
            this.SendEmail.TabText = "SendEmail";
            this.SendEmail.TabTextColor = System.Drawing.Color.Black;
            this.SendEmail.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.SendEmail.TabVisible = true;
            this.SendEmail.Text = "SendEmail";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.ComboBox_SendEmail_Priority);
            this.groupBox7.Controls.Add(this.CheckBox_SendEmail_Notification);
            this.groupBox7.Controls.Add(this.Ed_SendEmail_ForwardTo);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox7.Location = new System.Drawing.Point(10, 85);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(670, 145);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Paramètres par défaut ";
            // 
            // label21
            // 
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label21.Location = new System.Drawing.Point(15, 60);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(196, 13);
            this.label21.TabIndex = 123;
            this.label21.Text = "Priorité par défaut";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.CheckBox_SendEmail_ImageAttachment);
            this.groupBox8.Controls.Add(this.CheckBox_SendEmail_ExcelAttachment);
            this.groupBox8.Controls.Add(this.pictureBox4);
            this.groupBox8.Controls.Add(this.pictureBox3);
            this.groupBox8.Controls.Add(this.CheckBox_SendEmail_PdfAttachment);
            this.groupBox8.Controls.Add(this.pictureBox2);
            this.groupBox8.Location = new System.Drawing.Point(259, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(400, 109);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Formats des pièces jointes ";
            // 
            // label18
            // 
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label18.Location = new System.Drawing.Point(306, 90);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 98;
            this.label18.Text = "Image";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label19.Location = new System.Drawing.Point(176, 91);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 97;
            this.label19.Text = "Excel";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label20.Location = new System.Drawing.Point(51, 91);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 13);
            this.label20.TabIndex = 96;
            this.label20.Text = "Acrobat";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CheckBox_SendEmail_ImageAttachment
            // 
            this.CheckBox_SendEmail_ImageAttachment.AutoSize = true;
            this.CheckBox_SendEmail_ImageAttachment.Location = new System.Drawing.Point(290, 48);
            this.CheckBox_SendEmail_ImageAttachment.Name = "CheckBox_SendEmail_ImageAttachment";
            this.CheckBox_SendEmail_ImageAttachment.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SendEmail_ImageAttachment.TabIndex = 2;
            this.CheckBox_SendEmail_ImageAttachment.UseVisualStyleBackColor = true;
            // 
            // CheckBox_SendEmail_ExcelAttachment
            // 
            this.CheckBox_SendEmail_ExcelAttachment.AutoSize = true;
            this.CheckBox_SendEmail_ExcelAttachment.Location = new System.Drawing.Point(160, 47);
            this.CheckBox_SendEmail_ExcelAttachment.Name = "CheckBox_SendEmail_ExcelAttachment";
            this.CheckBox_SendEmail_ExcelAttachment.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SendEmail_ExcelAttachment.TabIndex = 1;
            this.CheckBox_SendEmail_ExcelAttachment.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(306, 24);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(64, 64);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 93;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(176, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 92;
            this.pictureBox3.TabStop = false;
            // 
            // CheckBox_SendEmail_PdfAttachment
            // 
            this.CheckBox_SendEmail_PdfAttachment.AutoSize = true;
            this.CheckBox_SendEmail_PdfAttachment.Location = new System.Drawing.Point(35, 47);
            this.CheckBox_SendEmail_PdfAttachment.Name = "CheckBox_SendEmail_PdfAttachment";
            this.CheckBox_SendEmail_PdfAttachment.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SendEmail_PdfAttachment.TabIndex = 0;
            this.CheckBox_SendEmail_PdfAttachment.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(51, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // ComboBox_SendEmail_Priority
            // 
            this.ComboBox_SendEmail_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SendEmail_Priority.FormattingEnabled = true;
            this.ComboBox_SendEmail_Priority.Items.AddRange(new object[] {
            "Priorité normale",
            "Priorité basse",
            "Priorité haute"});
            this.ComboBox_SendEmail_Priority.Location = new System.Drawing.Point(15, 75);
            this.ComboBox_SendEmail_Priority.Name = "ComboBox_SendEmail_Priority";
            this.ComboBox_SendEmail_Priority.Size = new System.Drawing.Size(230, 22);
            this.ComboBox_SendEmail_Priority.TabIndex = 3;
            // 
            // CheckBox_SendEmail_Notification
            // 
            this.CheckBox_SendEmail_Notification.AutoSize = true;
            this.CheckBox_SendEmail_Notification.Location = new System.Drawing.Point(15, 109);
            this.CheckBox_SendEmail_Notification.Name = "CheckBox_SendEmail_Notification";
            this.CheckBox_SendEmail_Notification.Size = new System.Drawing.Size(177, 18);
            this.CheckBox_SendEmail_Notification.TabIndex = 4;
            this.CheckBox_SendEmail_Notification.Text = "Demander un accusé réception";
            this.CheckBox_SendEmail_Notification.UseVisualStyleBackColor = true;
            // 
            // Ed_SendEmail_ForwardTo
            // 
            this.Ed_SendEmail_ForwardTo.AcceptsReturn = true;
            this.Ed_SendEmail_ForwardTo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_SendEmail_ForwardTo.Location = new System.Drawing.Point(15, 35);
            this.Ed_SendEmail_ForwardTo.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SendEmail_ForwardTo.Name = "Ed_SendEmail_ForwardTo";
            this.Ed_SendEmail_ForwardTo.Size = new System.Drawing.Size(230, 20);
            this.Ed_SendEmail_ForwardTo.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label17.Location = new System.Drawing.Point(15, 20);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(196, 13);
            this.label17.TabIndex = 21;
            this.label17.Text = "Envoyer une copie à cette adresse";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Ed_Smtp_Port);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.Ed_Smtp_PassWord);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.Ed_Smtp_UserName);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.Ed_Smtp_Host);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox6.Location = new System.Drawing.Point(10, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(670, 70);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Paramètres du serveur de messagerie pour courrier sortant (SMTP) ";
            // 
            // Ed_Smtp_Port
            // 
            this.Ed_Smtp_Port.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Smtp_Port.Location = new System.Drawing.Point(210, 35);
            this.Ed_Smtp_Port.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_Port.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.Ed_Smtp_Port.Name = "Ed_Smtp_Port";
            this.Ed_Smtp_Port.Size = new System.Drawing.Size(65, 20);
            this.Ed_Smtp_Port.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label13.Location = new System.Drawing.Point(210, 20);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 13);
            this.label13.TabIndex = 119;
            this.label13.Text = "Port";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Smtp_PassWord
            // 
            this.Ed_Smtp_PassWord.AcceptsReturn = true;
            this.Ed_Smtp_PassWord.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Smtp_PassWord.Location = new System.Drawing.Point(484, 35);
            this.Ed_Smtp_PassWord.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_PassWord.Name = "Ed_Smtp_PassWord";
            this.Ed_Smtp_PassWord.Size = new System.Drawing.Size(175, 20);
            this.Ed_Smtp_PassWord.TabIndex = 3;
            this.Ed_Smtp_PassWord.UseSystemPasswordChar = true;
            // 
            // label12
            // 
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label12.Location = new System.Drawing.Point(484, 20);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Mot de passe";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Smtp_UserName
            // 
            this.Ed_Smtp_UserName.AcceptsReturn = true;
            this.Ed_Smtp_UserName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Smtp_UserName.Location = new System.Drawing.Point(290, 35);
            this.Ed_Smtp_UserName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_UserName.Name = "Ed_Smtp_UserName";
            this.Ed_Smtp_UserName.Size = new System.Drawing.Size(180, 20);
            this.Ed_Smtp_UserName.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label11.Location = new System.Drawing.Point(290, 20);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Nom de l\'utilisateur";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Smtp_Host
            // 
            this.Ed_Smtp_Host.AcceptsReturn = true;
            this.Ed_Smtp_Host.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Smtp_Host.Location = new System.Drawing.Point(15, 35);
            this.Ed_Smtp_Host.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Smtp_Host.Name = "Ed_Smtp_Host";
            this.Ed_Smtp_Host.Size = new System.Drawing.Size(180, 20);
            this.Ed_Smtp_Host.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.Location = new System.Drawing.Point(15, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Nom du serveur";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SendEmail_Inventory
            // 
            this.SendEmail_Inventory.Controls.Add(this.label28);
            this.SendEmail_Inventory.Controls.Add(this.label29);
            this.SendEmail_Inventory.Controls.Add(this.groupBox9);
            this.SendEmail_Inventory.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SendEmail_Inventory.Location = new System.Drawing.Point(0, 0);
            this.SendEmail_Inventory.Name = "SendEmail_Inventory";
            this.SendEmail_Inventory.Size = new System.Drawing.Size(690, 406);
            this.SendEmail_Inventory.TabColor = System.Drawing.Color.White;
            this.SendEmail_Inventory.TabIndex = 0;
            this.SendEmail_Inventory.TabText = "SendEmail_Inventory";
            this.SendEmail_Inventory.TabTextColor = System.Drawing.Color.Black;
            this.SendEmail_Inventory.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.SendEmail_Inventory.TabVisible = true;
            this.SendEmail_Inventory.Text = "SendEmail_Inventory";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Gainsboro;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(10, 265);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(300, 15);
            this.label28.TabIndex = 52;
            this.label28.Text = "DETAIL DES BALISES UTILISABLES";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label29.Location = new System.Drawing.Point(10, 280);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(300, 105);
            this.label29.TabIndex = 51;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.Ed_SendEmail_Inventory_Body);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.Ed_SendEmail_Inventory_Subject);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox9.Location = new System.Drawing.Point(10, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(670, 240);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Message formaté pour l\'envoie par email d\'un état des Lieux ";
            // 
            // Ed_SendEmail_Inventory_Body
            // 
            this.Ed_SendEmail_Inventory_Body.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_SendEmail_Inventory_Body.Location = new System.Drawing.Point(15, 75);
            this.Ed_SendEmail_Inventory_Body.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SendEmail_Inventory_Body.Multiline = true;
            this.Ed_SendEmail_Inventory_Body.Name = "Ed_SendEmail_Inventory_Body";
            this.Ed_SendEmail_Inventory_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_SendEmail_Inventory_Body.Size = new System.Drawing.Size(640, 150);
            this.Ed_SendEmail_Inventory_Body.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label14.Location = new System.Drawing.Point(15, 60);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(270, 13);
            this.label14.TabIndex = 127;
            this.label14.Text = "Message :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_SendEmail_Inventory_Subject
            // 
            this.Ed_SendEmail_Inventory_Subject.AcceptsReturn = true;
            this.Ed_SendEmail_Inventory_Subject.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_SendEmail_Inventory_Subject.Location = new System.Drawing.Point(15, 35);
            this.Ed_SendEmail_Inventory_Subject.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_SendEmail_Inventory_Subject.Name = "Ed_SendEmail_Inventory_Subject";
            this.Ed_SendEmail_Inventory_Subject.Size = new System.Drawing.Size(640, 20);
            this.Ed_SendEmail_Inventory_Subject.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label15.Location = new System.Drawing.Point(15, 20);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(177, 13);
            this.label15.TabIndex = 126;
            this.label15.Text = "Sujet :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Empty
            // 
            this.Empty.Controls.Add(this.label22);
            this.Empty.Location = new System.Drawing.Point(0, 0);
            this.Empty.Name = "Empty";
            this.Empty.Size = new System.Drawing.Size(690, 406);
            this.Empty.TabColor = System.Drawing.Color.White;
            this.Empty.TabIndex = 0;
            this.Empty.TabStop = false;
            this.Empty.TabText = "";
            this.Empty.TabTextColor = System.Drawing.Color.Black;
            this.Empty.TabTextFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.Empty.TabVisible = true;
            this.Empty.Text = "pageTab6";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(183, 187);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(324, 24);
            this.label22.TabIndex = 0;
            this.label22.Text = "SELECTIONNEZ UNE BRANCHE";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Ed_InventoryCodeCounterSize);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.Ed_InventoryCodePrefix);
            this.groupBox3.Controls.Add(this.Ed_InventoryCodeCounter);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(350, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 70);
            this.groupBox3.TabIndex = 208;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Format du n° des états des lieux (Référence) ";
            // 
            // Ed_InventoryCodeCounterSize
            // 
            this.Ed_InventoryCodeCounterSize.Location = new System.Drawing.Point(255, 35);
            this.Ed_InventoryCodeCounterSize.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_InventoryCodeCounterSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Ed_InventoryCodeCounterSize.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Ed_InventoryCodeCounterSize.Name = "Ed_InventoryCodeCounterSize";
            this.Ed_InventoryCodeCounterSize.Size = new System.Drawing.Size(60, 20);
            this.Ed_InventoryCodeCounterSize.TabIndex = 2;
            this.Ed_InventoryCodeCounterSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label8.Location = new System.Drawing.Point(255, 20);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "Taille";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label9.Location = new System.Drawing.Point(15, 20);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 123;
            this.label9.Text = "Préfix";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_InventoryCodePrefix
            // 
            this.Ed_InventoryCodePrefix.AcceptsReturn = true;
            this.Ed_InventoryCodePrefix.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_InventoryCodePrefix.Location = new System.Drawing.Point(15, 35);
            this.Ed_InventoryCodePrefix.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_InventoryCodePrefix.Name = "Ed_InventoryCodePrefix";
            this.Ed_InventoryCodePrefix.Size = new System.Drawing.Size(150, 20);
            this.Ed_InventoryCodePrefix.TabIndex = 0;
            // 
            // Ed_InventoryCodeCounter
            // 
            this.Ed_InventoryCodeCounter.Location = new System.Drawing.Point(180, 35);
            this.Ed_InventoryCodeCounter.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_InventoryCodeCounter.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.Ed_InventoryCodeCounter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Ed_InventoryCodeCounter.Name = "Ed_InventoryCodeCounter";
            this.Ed_InventoryCodeCounter.Size = new System.Drawing.Size(60, 20);
            this.Ed_InventoryCodeCounter.TabIndex = 1;
            this.Ed_InventoryCodeCounter.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label10.Location = new System.Drawing.Point(180, 20);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 121;
            this.label10.Text = "Compteur";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EnterProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(875, 442);
            this.Controls.Add(this.TreeView_Properties);
            this.Controls.Add(this.tabsPanels1);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propriétés";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.tabsPanels1.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ContractCodeCounterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_ContractCodeCounter)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_PropertyCodeCounterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_PropertyCodeCounter)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_TenantCodeCounterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_TenantCodeCounter)).EndInit();
            this.Avanced.ResumeLayout(false);
            this.Avanced.PerformLayout();
            this.SendEmail.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Smtp_Port)).EndInit();
            this.SendEmail_Inventory.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.Empty.ResumeLayout(false);
            this.Empty.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_InventoryCodeCounterSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_InventoryCodeCounter)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
