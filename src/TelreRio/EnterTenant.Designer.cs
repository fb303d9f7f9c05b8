namespace TelreRio {
    partial class EnterTenant {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">True si les ressources managées doivent être supprimées ; sinon, False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode dans l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterTenant));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Print = new GlassCtrl.GlassBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Cb_Contact_Civility = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
            this.Général = new SmartTabsControls.PageTab(this.components);
            this.GroupBox_LeaseList = new System.Windows.Forms.GroupBox();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.simpleImage2 = new MiscCtrl.SimpleImage();
            this.label18 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.List_Lease = new TelreRio.Components.LeaseList();
            this.label9 = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateTime_DateOfBirth2 = new MiscCtrl.ModDateTimePicker();
            this.Cb_Job2 = new MiscCtrl.DataComboBox();
            this.Cb_Civility2 = new MiscCtrl.DataComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Ed_NoCAF2 = new System.Windows.Forms.TextBox();
            this.Ed_Code = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Ed_ForeName2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Ed_Name2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Ed_CompanyName2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.compulsoryField2 = new MiscCtrl.CompulsoryField();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DateTime_DateOfBirth1 = new MiscCtrl.ModDateTimePicker();
            this.compulsoryField3 = new MiscCtrl.CompulsoryField();
            this.Cb_Job1 = new MiscCtrl.DataComboBox();
            this.Cb_Civility1 = new MiscCtrl.DataComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Ed_ForeName1 = new System.Windows.Forms.TextBox();
            this.Ed_NoCAF1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.compulsoryField1 = new MiscCtrl.CompulsoryField();
            this.Ed_Name1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Ed_CompanyName1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Ed_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label2 = new System.Windows.Forms.Label();
            this.Ed_Email2 = new MiscCtrl.TextBox_Email();
            this.Thumbs_Image = new MiscCtrl.Thumbs();
            this.AccountBalance_Tenant = new TelreRio.Components.AccountBalance();
            this.Btn_Remove_ = new GlassCtrl.GlassBtn();
            this.Historiques = new SmartTabsControls.PageTab(this.components);
            this.GroupBox_InventoryList = new System.Windows.Forms.GroupBox();
            this.List_Inventory = new TelreRio.Components.InventoryListCtrl();
            this.GroupBox_RentList = new System.Windows.Forms.GroupBox();
            this.List_RentCall = new TelreRio.Components.RentList();
            this.Adresses = new SmartTabsControls.PageTab(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Cb_City = new MiscCtrl.DataComboBox();
            this.Cb_Country = new MiscCtrl.DataComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Ed_Address2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ed_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_PostCode = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Cb_Contact_City = new MiscCtrl.DataComboBox();
            this.Cb_Contact_Country = new MiscCtrl.DataComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address2 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.Ed_Contact_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_Contact_PostCode = new System.Windows.Forms.TextBox();
            this.Ed_Contact_ForeName = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Ed_Contact_Name = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Ed_Contact_Fax = new MiscCtrl.TextBox_Fax();
            this.Ed_Contact_Phone1 = new MiscCtrl.TextBox_Phone();
            this.Ed_Contact_Email1 = new MiscCtrl.TextBox_Email();
            this.Ed_Contact_Phone2 = new MiscCtrl.TextBox_Phone();
            this.label30 = new System.Windows.Forms.Label();
            this.Ed_Contact_Email2 = new MiscCtrl.TextBox_Email();
            this.label5 = new System.Windows.Forms.Label();
            this.Ed_ContactComment = new System.Windows.Forms.TextBox();
            this.Documents = new SmartTabsControls.PageTab(this.components);
            this.Ged_Images = new MiscCtrl.Ged_Images();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Ged_Files = new MiscCtrl.Ged_Files();
            this.Comptes = new SmartTabsControls.PageTab(this.components);
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.List_RentAccount = new TelreRio.Components.RentAccountListCtrl();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.List_ExpensesAccount = new TelreRio.Components.ExpensesAccountListCtrl();
            this.Personnalisé = new SmartTabsControls.PageTab(this.components);
            this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
            this.Pan_BottomDlg.SuspendLayout();
            this.TabsPanelsCtrl.SuspendLayout();
            this.Général.SuspendLayout();
            this.GroupBox_LeaseList.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Historiques.SuspendLayout();
            this.GroupBox_InventoryList.SuspendLayout();
            this.GroupBox_RentList.SuspendLayout();
            this.Adresses.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Documents.SuspendLayout();
            this.Comptes.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.Personnalisé.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 531);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(710, 20);
            this.Pan_BottomDlg.TabIndex = 15;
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
            this.Pan_Space.Location = new System.Drawing.Point(30, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(508, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 33;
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
            this.Btn_Print.Location = new System.Drawing.Point(0, 0);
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
            this.Btn_Print.TabIndex = 36;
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
            this.Btn_Print.Visible = false;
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
            this.Btn_Ok.Location = new System.Drawing.Point(538, 0);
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
            this.Btn_Cancel.Location = new System.Drawing.Point(624, 0);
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
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Cb_Contact_Civility
            // 
            this.Cb_Contact_Civility.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Contact_Civility.FormattingEnabled = true;
            this.Cb_Contact_Civility.IntegralHeight = false;
            this.Cb_Contact_Civility.ItemHeight = 14;
            this.Cb_Contact_Civility.Location = new System.Drawing.Point(15, 35);
            this.Cb_Contact_Civility.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Contact_Civility.Name = "Cb_Contact_Civility";
            this.Cb_Contact_Civility.Size = new System.Drawing.Size(130, 22);
            this.Cb_Contact_Civility.Sorted = true;
            this.Cb_Contact_Civility.TabIndex = 0;
            this.Cb_Contact_Civility.Tag = "Civility";
            this.ToolTip_Std.SetToolTip(this.Cb_Contact_Civility, "Double-cliquez pour modifier la liste");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // TabsPanelsCtrl
            // 
            this.TabsPanelsCtrl.AutoTabsColor = true;
            this.TabsPanelsCtrl.Controls.Add(this.Général);
            this.TabsPanelsCtrl.Controls.Add(this.Historiques);
            this.TabsPanelsCtrl.Controls.Add(this.Adresses);
            this.TabsPanelsCtrl.Controls.Add(this.Documents);
            this.TabsPanelsCtrl.Controls.Add(this.Comptes);
            this.TabsPanelsCtrl.Controls.Add(this.Personnalisé);
            this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsPanelsCtrl.EmptySpaceWidth = 0;
            this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
            this.TabsPanelsCtrl.PageIndex = 0;
            this.TabsPanelsCtrl.PagesTabs.Add(this.Général);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Adresses);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Comptes);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Historiques);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Personnalisé);
            this.TabsPanelsCtrl.PagesTabs.Add(this.Documents);
            this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TabsPanelsCtrl.ShadowDepth = 1;
            this.TabsPanelsCtrl.ShowTabs = true;
            this.TabsPanelsCtrl.Size = new System.Drawing.Size(710, 531);
            this.TabsPanelsCtrl.TabColorInc = 5;
            this.TabsPanelsCtrl.TabIndex = 58;
            this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.TabsPanelsCtrl.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanelsCtrl.TabsShadowWidth = 2;
            this.TabsPanelsCtrl.TabStop = false;
            this.TabsPanelsCtrl.TabsWidth = 20;
            this.TabsPanelsCtrl.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.TabsPanelsCtrl.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanelsCtrl.PageChanged += new SmartTabsControls.TabsPanels.PageEventHandler(this.TabsPanelsCtrl_PageChanged);
            // 
            // Général
            // 
            this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Général.Controls.Add(this.GroupBox_LeaseList);
            this.Général.Controls.Add(this.label9);
            this.Général.Controls.Add(this.Ed_Comment);
            this.Général.Controls.Add(this.groupBox2);
            this.Général.Controls.Add(this.groupBox1);
            this.Général.Controls.Add(this.groupBox3);
            this.Général.Controls.Add(this.Thumbs_Image);
            this.Général.Controls.Add(this.AccountBalance_Tenant);
            this.Général.Controls.Add(this.Btn_Remove_);
            this.Général.Location = new System.Drawing.Point(0, 0);
            this.Général.Name = "Général";
            this.Général.Size = new System.Drawing.Size(710, 508);
            this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Général.TabIndex = 0;
            this.Général.TabText = "Général";
            this.Général.TabTextColor = System.Drawing.Color.Black;
            this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Général.TabVisible = true;
            this.Général.Text = "Général";
            // 
            // GroupBox_LeaseList
            // 
            this.GroupBox_LeaseList.Controls.Add(this.simpleImage1);
            this.GroupBox_LeaseList.Controls.Add(this.simpleImage2);
            this.GroupBox_LeaseList.Controls.Add(this.label18);
            this.GroupBox_LeaseList.Controls.Add(this.label6);
            this.GroupBox_LeaseList.Controls.Add(this.List_Lease);
            this.GroupBox_LeaseList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_LeaseList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_LeaseList.Location = new System.Drawing.Point(10, 375);
            this.GroupBox_LeaseList.Name = "GroupBox_LeaseList";
            this.GroupBox_LeaseList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_LeaseList.Size = new System.Drawing.Size(690, 120);
            this.GroupBox_LeaseList.TabIndex = 3;
            this.GroupBox_LeaseList.TabStop = false;
            this.GroupBox_LeaseList.Text = "Historique des baux ";
            // 
            // simpleImage1
            // 
            this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
            this.simpleImage1.ImageBlink = false;
            this.simpleImage1.ImageBlinkInterval = 700;
            this.simpleImage1.Location = new System.Drawing.Point(587, 1);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Size = new System.Drawing.Size(10, 10);
            this.simpleImage1.TabIndex = 208;
            // 
            // simpleImage2
            // 
            this.simpleImage2.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage2.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage2.Image")));
            this.simpleImage2.ImageBlink = false;
            this.simpleImage2.ImageBlinkInterval = 700;
            this.simpleImage2.Location = new System.Drawing.Point(632, 1);
            this.simpleImage2.Name = "simpleImage2";
            this.simpleImage2.Size = new System.Drawing.Size(10, 10);
            this.simpleImage2.TabIndex = 210;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(641, 1);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 12);
            this.label18.TabIndex = 211;
            this.label18.Text = " Archivé";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(595, 1);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 12);
            this.label6.TabIndex = 209;
            this.label6.Text = " Actif";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_Lease
            // 
            this.List_Lease.AdjustedColumnSize = "";
            this.List_Lease.AlphaCharFilter = "";
            this.List_Lease.ControlAdd = null;
            this.List_Lease.ControlDelete = null;
            this.List_Lease.ControlEdit = null;
            this.List_Lease.ControlPrintFich = null;
            this.List_Lease.ControlPrintList = null;
            this.List_Lease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Lease.DoubleClickEdit = true;
            this.List_Lease.ForeColor = System.Drawing.Color.Black;
            this.List_Lease.GuaranteeId = -1;
            this.List_Lease.Id = -1;
            this.List_Lease.Location = new System.Drawing.Point(10, 21);
            this.List_Lease.Name = "List_Lease";
            this.List_Lease.OwnerId = -1;
            this.List_Lease.PropertyId = -1;
            this.List_Lease.ShowContextMenuStrip = false;
            this.List_Lease.Size = new System.Drawing.Size(670, 89);
            this.List_Lease.State = TelreRio.Components.LeaseListState.All;
            this.List_Lease.TabIndex = 0;
            this.List_Lease.TenantId = -1;
            this.List_Lease.VisibleColumns = new string[] {
        "Closed",
        "Code",
        "Contract_Date",
        "Property",
        "Index",
        "RentAmount",
        "BalanceAmount",
        "Comment"};
            // 
            // label9
            // 
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(10, 375);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 207;
            this.label9.Text = "Commentaires";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(10, 390);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(690, 105);
            this.Ed_Comment.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateTime_DateOfBirth2);
            this.groupBox2.Controls.Add(this.Cb_Job2);
            this.groupBox2.Controls.Add(this.Cb_Civility2);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.Ed_NoCAF2);
            this.groupBox2.Controls.Add(this.Ed_Code);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Ed_ForeName2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.Ed_Name2);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.Ed_CompanyName2);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.compulsoryField2);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(290, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(275, 237);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Co-Locataire ";
            // 
            // DateTime_DateOfBirth2
            // 
            this.DateTime_DateOfBirth2.AllowDrop = true;
            this.DateTime_DateOfBirth2.CustomFormat = "d MMM yyyy";
            this.DateTime_DateOfBirth2.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_DateOfBirth2.ForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DateOfBirth2.HideTitle = false;
            this.DateTime_DateOfBirth2.Location = new System.Drawing.Point(165, 64);
            this.DateTime_DateOfBirth2.Name = "DateTime_DateOfBirth2";
            this.DateTime_DateOfBirth2.Nullable = true;
            this.DateTime_DateOfBirth2.ReadOnly = false;
            this.DateTime_DateOfBirth2.Size = new System.Drawing.Size(95, 35);
            this.DateTime_DateOfBirth2.TabIndex = 3;
            this.DateTime_DateOfBirth2.Title = "Date de naissance";
            this.DateTime_DateOfBirth2.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // Cb_Job2
            // 
            this.Cb_Job2.ActiveToolTip = true;
            this.Cb_Job2.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Job2.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job2.DataFieldName = "Job";
            this.Cb_Job2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job2.ForeColor = System.Drawing.Color.Black;
            this.Cb_Job2.HideLabel = false;
            this.Cb_Job2.IsFlat = false;
            this.Cb_Job2.Location = new System.Drawing.Point(15, 184);
            this.Cb_Job2.Name = "Cb_Job2";
            this.Cb_Job2.ReadOnly = false;
            this.Cb_Job2.Size = new System.Drawing.Size(140, 38);
            this.Cb_Job2.Sorted = true;
            this.Cb_Job2.TabIndex = 6;
            this.Cb_Job2.Title = "Profession";
            // 
            // Cb_Civility2
            // 
            this.Cb_Civility2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Cb_Civility2.ActiveToolTip = true;
            this.Cb_Civility2.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility2.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility2.DataFieldName = "Civility";
            this.Cb_Civility2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility2.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility2.HideLabel = false;
            this.Cb_Civility2.IsFlat = false;
            this.Cb_Civility2.Location = new System.Drawing.Point(15, 64);
            this.Cb_Civility2.Name = "Cb_Civility2";
            this.Cb_Civility2.ReadOnly = false;
            this.Cb_Civility2.Size = new System.Drawing.Size(140, 38);
            this.Cb_Civility2.Sorted = true;
            this.Cb_Civility2.TabIndex = 2;
            this.Cb_Civility2.Title = "Civilité";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(165, 184);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(102, 14);
            this.label32.TabIndex = 141;
            this.label32.Text = "N° d\'allocataire CAF";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_NoCAF2
            // 
            this.Ed_NoCAF2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF2.Location = new System.Drawing.Point(165, 199);
            this.Ed_NoCAF2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF2.Name = "Ed_NoCAF2";
            this.Ed_NoCAF2.Size = new System.Drawing.Size(95, 20);
            this.Ed_NoCAF2.TabIndex = 7;
            // 
            // Ed_Code
            // 
            this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Code.Location = new System.Drawing.Point(165, 39);
            this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Code.Name = "Ed_Code";
            this.Ed_Code.Size = new System.Drawing.Size(95, 20);
            this.Ed_Code.TabIndex = 1;
            this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(165, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Code";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ForeName2
            // 
            this.Ed_ForeName2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName2.Location = new System.Drawing.Point(15, 159);
            this.Ed_ForeName2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName2.Name = "Ed_ForeName2";
            this.Ed_ForeName2.Size = new System.Drawing.Size(245, 20);
            this.Ed_ForeName2.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(15, 144);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 162;
            this.label13.Text = "Prénom";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Name2
            // 
            this.Ed_Name2.AcceptsReturn = true;
            this.Ed_Name2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name2.Location = new System.Drawing.Point(15, 119);
            this.Ed_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name2.Name = "Ed_Name2";
            this.Ed_Name2.Size = new System.Drawing.Size(245, 20);
            this.Ed_Name2.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(15, 104);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 13);
            this.label15.TabIndex = 161;
            this.label15.Text = "Nom";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_CompanyName2
            // 
            this.Ed_CompanyName2.AcceptsReturn = true;
            this.Ed_CompanyName2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName2.Location = new System.Drawing.Point(15, 39);
            this.Ed_CompanyName2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName2.Name = "Ed_CompanyName2";
            this.Ed_CompanyName2.Size = new System.Drawing.Size(140, 20);
            this.Ed_CompanyName2.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(15, 24);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 160;
            this.label16.Text = "Dénomination";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // compulsoryField2
            // 
            this.compulsoryField2.Location = new System.Drawing.Point(334, 0);
            this.compulsoryField2.Name = "compulsoryField2";
            this.compulsoryField2.Size = new System.Drawing.Size(12, 13);
            this.compulsoryField2.TabIndex = 149;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DateTime_DateOfBirth1);
            this.groupBox1.Controls.Add(this.compulsoryField3);
            this.groupBox1.Controls.Add(this.Cb_Job1);
            this.groupBox1.Controls.Add(this.Cb_Civility1);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.Ed_ForeName1);
            this.groupBox1.Controls.Add(this.Ed_NoCAF1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.compulsoryField1);
            this.groupBox1.Controls.Add(this.Ed_Name1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.Ed_CompanyName1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(275, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Locataire ";
            // 
            // DateTime_DateOfBirth1
            // 
            this.DateTime_DateOfBirth1.CustomFormat = "d MMM yyyy";
            this.DateTime_DateOfBirth1.DateFont = new System.Drawing.Font("Arial", 8.25F);
            this.DateTime_DateOfBirth1.ForeColor = System.Drawing.Color.Black;
            this.DateTime_DateOfBirth1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateTime_DateOfBirth1.HideTitle = false;
            this.DateTime_DateOfBirth1.Location = new System.Drawing.Point(165, 64);
            this.DateTime_DateOfBirth1.Name = "DateTime_DateOfBirth1";
            this.DateTime_DateOfBirth1.Nullable = true;
            this.DateTime_DateOfBirth1.ReadOnly = false;
            this.DateTime_DateOfBirth1.Size = new System.Drawing.Size(95, 40);
            this.DateTime_DateOfBirth1.TabIndex = 2;
            this.DateTime_DateOfBirth1.Title = "Date de naissance";
            this.DateTime_DateOfBirth1.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            // 
            // compulsoryField3
            // 
            this.compulsoryField3.Location = new System.Drawing.Point(257, 2);
            this.compulsoryField3.Name = "compulsoryField3";
            this.compulsoryField3.Size = new System.Drawing.Size(12, 13);
            this.compulsoryField3.TabIndex = 197;
            // 
            // Cb_Job1
            // 
            this.Cb_Job1.ActiveToolTip = true;
            this.Cb_Job1.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Job1.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job1.DataFieldName = "Job";
            this.Cb_Job1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Job1.ForeColor = System.Drawing.Color.Black;
            this.Cb_Job1.HideLabel = false;
            this.Cb_Job1.IsFlat = false;
            this.Cb_Job1.Location = new System.Drawing.Point(15, 184);
            this.Cb_Job1.Name = "Cb_Job1";
            this.Cb_Job1.ReadOnly = false;
            this.Cb_Job1.Size = new System.Drawing.Size(140, 38);
            this.Cb_Job1.Sorted = true;
            this.Cb_Job1.TabIndex = 5;
            this.Cb_Job1.Title = "Profession";
            // 
            // Cb_Civility1
            // 
            this.Cb_Civility1.ActiveToolTip = true;
            this.Cb_Civility1.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility1.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility1.DataFieldName = "Civility";
            this.Cb_Civility1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility1.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility1.HideLabel = false;
            this.Cb_Civility1.IsFlat = false;
            this.Cb_Civility1.Location = new System.Drawing.Point(15, 64);
            this.Cb_Civility1.Name = "Cb_Civility1";
            this.Cb_Civility1.ReadOnly = false;
            this.Cb_Civility1.Size = new System.Drawing.Size(140, 38);
            this.Cb_Civility1.Sorted = true;
            this.Cb_Civility1.TabIndex = 1;
            this.Cb_Civility1.Title = "Civilité";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(165, 184);
            this.label31.Margin = new System.Windows.Forms.Padding(0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(102, 14);
            this.label31.TabIndex = 146;
            this.label31.Text = "N° d\'allocataire CAF";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ForeName1
            // 
            this.Ed_ForeName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName1.Location = new System.Drawing.Point(15, 159);
            this.Ed_ForeName1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName1.Name = "Ed_ForeName1";
            this.Ed_ForeName1.Size = new System.Drawing.Size(245, 20);
            this.Ed_ForeName1.TabIndex = 4;
            this.Ed_ForeName1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // Ed_NoCAF1
            // 
            this.Ed_NoCAF1.AcceptsReturn = true;
            this.Ed_NoCAF1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_NoCAF1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_NoCAF1.Location = new System.Drawing.Point(165, 199);
            this.Ed_NoCAF1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_NoCAF1.Name = "Ed_NoCAF1";
            this.Ed_NoCAF1.Size = new System.Drawing.Size(95, 20);
            this.Ed_NoCAF1.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(15, 144);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Prénom";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // compulsoryField1
            // 
            this.compulsoryField1.Location = new System.Drawing.Point(334, 0);
            this.compulsoryField1.Name = "compulsoryField1";
            this.compulsoryField1.Size = new System.Drawing.Size(12, 13);
            this.compulsoryField1.TabIndex = 149;
            // 
            // Ed_Name1
            // 
            this.Ed_Name1.AcceptsReturn = true;
            this.Ed_Name1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name1.Location = new System.Drawing.Point(15, 119);
            this.Ed_Name1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name1.Name = "Ed_Name1";
            this.Ed_Name1.Size = new System.Drawing.Size(245, 20);
            this.Ed_Name1.TabIndex = 3;
            this.Ed_Name1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(15, 104);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 145;
            this.label20.Text = "Nom";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_CompanyName1
            // 
            this.Ed_CompanyName1.AcceptsReturn = true;
            this.Ed_CompanyName1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_CompanyName1.Location = new System.Drawing.Point(15, 39);
            this.Ed_CompanyName1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_CompanyName1.Name = "Ed_CompanyName1";
            this.Ed_CompanyName1.Size = new System.Drawing.Size(245, 20);
            this.Ed_CompanyName1.TabIndex = 0;
            this.Ed_CompanyName1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
            // 
            // label7
            // 
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(15, 24);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "Dénomination";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.Ed_Fax);
            this.groupBox3.Controls.Add(this.Ed_Phone1);
            this.groupBox3.Controls.Add(this.Ed_Email1);
            this.groupBox3.Controls.Add(this.Ed_Phone2);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Ed_Email2);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(10, 256);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(690, 110);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Contact ";
            // 
            // label24
            // 
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(15, 20);
            this.label24.Margin = new System.Windows.Forms.Padding(0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(177, 13);
            this.label24.TabIndex = 122;
            this.label24.Text = "Téléphone fixe";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(235, 20);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(178, 13);
            this.label25.TabIndex = 123;
            this.label25.Text = "Téléphone portable";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(455, 20);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "Fax";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(15, 60);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 125;
            this.label28.Text = "Email 1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Fax
            // 
            this.Ed_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Fax.Location = new System.Drawing.Point(455, 35);
            this.Ed_Fax.Name = "Ed_Fax";
            this.Ed_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Fax.TabIndex = 2;
            // 
            // Ed_Phone1
            // 
            this.Ed_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Phone1.Name = "Ed_Phone1";
            this.Ed_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone1.TabIndex = 0;
            // 
            // Ed_Email1
            // 
            this.Ed_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Email1.Name = "Ed_Email1";
            this.Ed_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Email1.TabIndex = 3;
            // 
            // Ed_Phone2
            // 
            this.Ed_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Phone2.Location = new System.Drawing.Point(235, 35);
            this.Ed_Phone2.Name = "Ed_Phone2";
            this.Ed_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Phone2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(355, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 127;
            this.label2.Text = "Email 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Email2
            // 
            this.Ed_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Email2.Location = new System.Drawing.Point(355, 75);
            this.Ed_Email2.Name = "Ed_Email2";
            this.Ed_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Email2.TabIndex = 4;
            // 
            // Thumbs_Image
            // 
            this.Thumbs_Image.BackColor = System.Drawing.Color.Transparent;
            this.Thumbs_Image.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.BackgroundImage")));
            this.Thumbs_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Thumbs_Image.BDImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.DefaultImage = ((System.Drawing.Image)(resources.GetObject("Thumbs_Image.DefaultImage")));
            this.Thumbs_Image.DefaultImagesDir = "";
            this.Thumbs_Image.Image = null;
            this.Thumbs_Image.ImageLocation = new System.Drawing.Point(10, 11);
            this.Thumbs_Image.ImageSize = new System.Drawing.Size(115, 115);
            this.Thumbs_Image.ImageSizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Thumbs_Image.Location = new System.Drawing.Point(570, 5);
            this.Thumbs_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Thumbs_Image.Name = "Thumbs_Image";
            this.Thumbs_Image.ShowContextMenuStrip = true;
            this.Thumbs_Image.Size = new System.Drawing.Size(135, 165);
            this.Thumbs_Image.TabIndex = 93;
            this.Thumbs_Image.TabStop = false;
            // 
            // AccountBalance_Tenant
            // 
            this.AccountBalance_Tenant.AmountLabRect = new System.Drawing.Rectangle(0, 50, 135, 25);
            this.AccountBalance_Tenant.BackColor = System.Drawing.Color.Transparent;
            this.AccountBalance_Tenant.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AccountBalance_Tenant.BackgroundImage")));
            this.AccountBalance_Tenant.BalanceLabRect = new System.Drawing.Rectangle(10, 9, 82, 24);
            this.AccountBalance_Tenant.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.AccountBalance_Tenant.Id = -1;
            this.AccountBalance_Tenant.Item = TelreRio.Account.Item.Tenant;
            this.AccountBalance_Tenant.ItemLabRect = new System.Drawing.Rectangle(9, 28, 123, 16);
            this.AccountBalance_Tenant.Location = new System.Drawing.Point(570, 170);
            this.AccountBalance_Tenant.Name = "AccountBalance_Tenant";
            this.AccountBalance_Tenant.Size = new System.Drawing.Size(135, 80);
            this.AccountBalance_Tenant.TabIndex = 156;
            this.AccountBalance_Tenant.TabStop = false;
            // 
            // Btn_Remove_
            // 
            this.Btn_Remove_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Remove_.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Remove_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Remove_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Remove_.BorderInnerWidth = 0;
            this.Btn_Remove_.BorderMargin = 5;
            this.Btn_Remove_.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Remove_.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Remove_.BorderOuterWidth = 1;
            this.Btn_Remove_.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Remove_.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Remove_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Remove_.CornerAngle = 5;
            this.Btn_Remove_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Remove_.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Remove_.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Remove_.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Remove_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Remove_.Image")));
            this.Btn_Remove_.Image2TextSpacing = 0;
            this.Btn_Remove_.ImageBlink = false;
            this.Btn_Remove_.ImageBlinkInterval = 700;
            this.Btn_Remove_.Location = new System.Drawing.Point(703, 304);
            this.Btn_Remove_.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Remove_.Name = "Btn_Remove_";
            this.Btn_Remove_.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Remove_.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Remove_.Size = new System.Drawing.Size(125, 47);
            this.Btn_Remove_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Remove_.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Remove_.SubText = "";
            this.Btn_Remove_.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Remove_.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Remove_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Remove_.SubTextShadowDepth = 0;
            this.Btn_Remove_.TabIndex = 158;
            this.Btn_Remove_.TabStop = false;
            this.Btn_Remove_.Tag = "BottomForm";
            this.Btn_Remove_.Text = " Créer un bail";
            this.Btn_Remove_.Text2SubTextSpacing = 0;
            this.Btn_Remove_.TextBlink = false;
            this.Btn_Remove_.TextBlinkInterval = 700;
            this.Btn_Remove_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Remove_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Remove_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Remove_.TextShadowDepth = 0;
            this.Btn_Remove_.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Remove_.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Remove_.Visible = false;
            // 
            // Historiques
            // 
            this.Historiques.Controls.Add(this.GroupBox_InventoryList);
            this.Historiques.Controls.Add(this.GroupBox_RentList);
            this.Historiques.Location = new System.Drawing.Point(0, 0);
            this.Historiques.Name = "Historiques";
            this.Historiques.Size = new System.Drawing.Size(710, 508);
            this.Historiques.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.Historiques.TabIndex = 0;
            this.Historiques.TabText = "Historiques";
            this.Historiques.TabTextColor = System.Drawing.Color.Black;
            this.Historiques.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Historiques.TabVisible = true;
            this.Historiques.Text = "Historiques";
            // 
            // GroupBox_InventoryList
            // 
            this.GroupBox_InventoryList.Controls.Add(this.List_Inventory);
            this.GroupBox_InventoryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_InventoryList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_InventoryList.Location = new System.Drawing.Point(10, 315);
            this.GroupBox_InventoryList.Name = "GroupBox_InventoryList";
            this.GroupBox_InventoryList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_InventoryList.Size = new System.Drawing.Size(690, 180);
            this.GroupBox_InventoryList.TabIndex = 159;
            this.GroupBox_InventoryList.TabStop = false;
            this.GroupBox_InventoryList.Text = "Historique des états des lieux ";
            // 
            // List_Inventory
            // 
            this.List_Inventory.AdjustedColumnSize = "";
            this.List_Inventory.ControlDelete = null;
            this.List_Inventory.ControlEdit = null;
            this.List_Inventory.ControlLock = null;
            this.List_Inventory.ControlPrintFichEmpty = null;
            this.List_Inventory.ControlPrintFichFull = null;
            this.List_Inventory.ControlPrintList = null;
            this.List_Inventory.ControlSendEmailFich = null;
            this.List_Inventory.Date1 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
            this.List_Inventory.Date2 = new System.DateTime(2010, 6, 18, 18, 29, 36, 92);
            this.List_Inventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_Inventory.DoubleClickEdit = true;
            this.List_Inventory.ForeColor = System.Drawing.Color.Black;
            this.List_Inventory.Id = -1;
            this.List_Inventory.Location = new System.Drawing.Point(10, 21);
            this.List_Inventory.LockState = CommonType.Logical.Item.None;
            this.List_Inventory.Name = "List_Inventory";
            this.List_Inventory.OwnerId = -1;
            this.List_Inventory.PropertyId = -1;
            this.List_Inventory.RefId = -1;
            this.List_Inventory.ShowContextMenuStrip = true;
            this.List_Inventory.Size = new System.Drawing.Size(670, 149);
            this.List_Inventory.TabIndex = 51;
            this.List_Inventory.TenantId = -1;
            this.List_Inventory.Type = TelreRio.Inventory.Type.Item.None;
            this.List_Inventory.VisibleColumns = new string[] {
        "InventoryDate",
        "InventoryLocked",
        "TenantProperty",
        "Comment",
        "OwnerComment",
        "TenantComment"};
            this.List_Inventory.Year = 0;
            this.List_Inventory.YearPeriod = true;
            // 
            // GroupBox_RentList
            // 
            this.GroupBox_RentList.Controls.Add(this.List_RentCall);
            this.GroupBox_RentList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GroupBox_RentList.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_RentList.Location = new System.Drawing.Point(10, 10);
            this.GroupBox_RentList.Name = "GroupBox_RentList";
            this.GroupBox_RentList.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.GroupBox_RentList.Size = new System.Drawing.Size(690, 295);
            this.GroupBox_RentList.TabIndex = 158;
            this.GroupBox_RentList.TabStop = false;
            this.GroupBox_RentList.Text = "Historique des appels de loyer ";
            // 
            // List_RentCall
            // 
            this.List_RentCall.AdjustedColumnSize = "Property";
            this.List_RentCall.AlarmOnly = false;
            this.List_RentCall.ControlAdd = null;
            this.List_RentCall.ControlDelete = null;
            this.List_RentCall.ControlEdit = null;
            this.List_RentCall.ControlLock = null;
            this.List_RentCall.ControlPayment = null;
            this.List_RentCall.ControlPaymentCAF = null;
            this.List_RentCall.ControlPrintAllNoticeToPay = null;
            this.List_RentCall.ControlPrintAllRentReceipt = null;
            this.List_RentCall.ControlPrintList = null;
            this.List_RentCall.ControlPrintNoticeToPay = null;
            this.List_RentCall.ControlPrintRentReceipt = null;
            this.List_RentCall.ControlSendEmailNoticeToPay = null;
            this.List_RentCall.ControlSendEmailRentReceipt = null;
            this.List_RentCall.ControlUnLock = null;
            this.List_RentCall.CurrentOnly = true;
            this.List_RentCall.Date1 = new System.DateTime(2010, 6, 10, 17, 20, 11, 794);
            this.List_RentCall.Date2 = new System.DateTime(2010, 6, 10, 17, 20, 11, 794);
            this.List_RentCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_RentCall.DoubleClickEdit = true;
            this.List_RentCall.EmptyIfNoSelectedLease = false;
            this.List_RentCall.ForeColor = System.Drawing.Color.Black;
            this.List_RentCall.Id = -1;
            this.List_RentCall.LeaseId = -1;
            this.List_RentCall.Location = new System.Drawing.Point(10, 21);
            this.List_RentCall.Name = "List_RentCall";
            this.List_RentCall.PaymentState = TelreRio.Payment.State.Type.Item.None;
            this.List_RentCall.PropertyId = -1;
            this.List_RentCall.RentState = TelreRio.Types.Rent.State.None;
            this.List_RentCall.ShowContextMenuStrip = true;
            this.List_RentCall.ShowState = false;
            this.List_RentCall.Size = new System.Drawing.Size(670, 264);
            this.List_RentCall.TabIndex = 1;
            this.List_RentCall.TenantId = -1;
            this.List_RentCall.VisibleColumns = new string[] {
        "DueDate",
        "Designation",
        "Property",
        "RentTotalAmount",
        "PaymentTotalAmount",
        "Balance"};
            this.List_RentCall.Year = 0;
            this.List_RentCall.YearPeriod = true;
            // 
            // Adresses
            // 
            this.Adresses.Controls.Add(this.groupBox4);
            this.Adresses.Controls.Add(this.groupBox5);
            this.Adresses.Controls.Add(this.label5);
            this.Adresses.Controls.Add(this.Ed_ContactComment);
            this.Adresses.Location = new System.Drawing.Point(0, 0);
            this.Adresses.Name = "Adresses";
            this.Adresses.Size = new System.Drawing.Size(710, 508);
            this.Adresses.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
            this.Adresses.TabIndex = 0;
            this.Adresses.TabText = "Adresses";
            this.Adresses.TabTextColor = System.Drawing.Color.Black;
            this.Adresses.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Adresses.TabVisible = true;
            this.Adresses.Text = "Adresses";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Cb_City);
            this.groupBox4.Controls.Add(this.Cb_Country);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.Ed_Address2);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.Ed_Address1);
            this.groupBox4.Controls.Add(this.Ed_PostCode);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(10, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(690, 110);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Adresse de contact (si différente de l\'adresse du bien loué) ";
            // 
            // Cb_City
            // 
            this.Cb_City.ActiveToolTip = true;
            this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.DataFieldName = "City";
            this.Cb_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_City.HideLabel = false;
            this.Cb_City.IsFlat = false;
            this.Cb_City.Location = new System.Drawing.Point(100, 60);
            this.Cb_City.Name = "Cb_City";
            this.Cb_City.ReadOnly = false;
            this.Cb_City.Size = new System.Drawing.Size(240, 38);
            this.Cb_City.Sorted = true;
            this.Cb_City.TabIndex = 3;
            this.Cb_City.Title = "Ville";
            // 
            // Cb_Country
            // 
            this.Cb_Country.ActiveToolTip = true;
            this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.DataFieldName = "Country";
            this.Cb_Country.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Country.HideLabel = false;
            this.Cb_Country.IsFlat = false;
            this.Cb_Country.Location = new System.Drawing.Point(350, 60);
            this.Cb_Country.Name = "Cb_Country";
            this.Cb_Country.ReadOnly = false;
            this.Cb_Country.Size = new System.Drawing.Size(325, 38);
            this.Cb_Country.Sorted = true;
            this.Cb_Country.TabIndex = 4;
            this.Cb_Country.Title = "Pays";
            // 
            // label54
            // 
            this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(15, 20);
            this.label54.Margin = new System.Windows.Forms.Padding(0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(62, 13);
            this.label54.TabIndex = 146;
            this.label54.Text = "Adresse";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(350, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "Adresse (complément)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address2
            // 
            this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address2.Location = new System.Drawing.Point(350, 35);
            this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address2.Name = "Ed_Address2";
            this.Ed_Address2.Size = new System.Drawing.Size(325, 20);
            this.Ed_Address2.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(15, 60);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 142;
            this.label17.Text = "Code postal";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Address1
            // 
            this.Ed_Address1.AcceptsReturn = true;
            this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address1.Location = new System.Drawing.Point(15, 35);
            this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address1.Name = "Ed_Address1";
            this.Ed_Address1.Size = new System.Drawing.Size(325, 20);
            this.Ed_Address1.TabIndex = 0;
            // 
            // Ed_PostCode
            // 
            this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PostCode.Location = new System.Drawing.Point(15, 75);
            this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PostCode.Name = "Ed_PostCode";
            this.Ed_PostCode.Size = new System.Drawing.Size(75, 20);
            this.Ed_PostCode.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Cb_Contact_City);
            this.groupBox5.Controls.Add(this.Cb_Contact_Country);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address2);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.Ed_Contact_Address1);
            this.groupBox5.Controls.Add(this.Ed_Contact_PostCode);
            this.groupBox5.Controls.Add(this.Ed_Contact_ForeName);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.Ed_Contact_Name);
            this.groupBox5.Controls.Add(this.Cb_Contact_Civility);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.Ed_Contact_Fax);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email1);
            this.groupBox5.Controls.Add(this.Ed_Contact_Phone2);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.Ed_Contact_Email2);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(10, 130);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(691, 228);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Autre contact ";
            // 
            // Cb_Contact_City
            // 
            this.Cb_Contact_City.ActiveToolTip = true;
            this.Cb_Contact_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contact_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_City.DataFieldName = "City";
            this.Cb_Contact_City.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_City.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contact_City.HideLabel = false;
            this.Cb_Contact_City.IsFlat = false;
            this.Cb_Contact_City.Location = new System.Drawing.Point(95, 100);
            this.Cb_Contact_City.Name = "Cb_Contact_City";
            this.Cb_Contact_City.ReadOnly = false;
            this.Cb_Contact_City.Size = new System.Drawing.Size(245, 38);
            this.Cb_Contact_City.Sorted = true;
            this.Cb_Contact_City.TabIndex = 6;
            this.Cb_Contact_City.Title = "Ville";
            // 
            // Cb_Contact_Country
            // 
            this.Cb_Contact_Country.ActiveToolTip = true;
            this.Cb_Contact_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Contact_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Country.DataFieldName = "Country";
            this.Cb_Contact_Country.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Contact_Country.ForeColor = System.Drawing.Color.Black;
            this.Cb_Contact_Country.HideLabel = false;
            this.Cb_Contact_Country.IsFlat = false;
            this.Cb_Contact_Country.Location = new System.Drawing.Point(350, 100);
            this.Cb_Contact_Country.Name = "Cb_Contact_Country";
            this.Cb_Contact_Country.ReadOnly = false;
            this.Cb_Contact_Country.Size = new System.Drawing.Size(325, 38);
            this.Cb_Contact_Country.Sorted = true;
            this.Cb_Contact_Country.TabIndex = 7;
            this.Cb_Contact_Country.Title = "Pays";
            // 
            // label36
            // 
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(15, 60);
            this.label36.Margin = new System.Windows.Forms.Padding(0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 13);
            this.label36.TabIndex = 167;
            this.label36.Text = "Adresse";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(350, 60);
            this.label37.Margin = new System.Windows.Forms.Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(139, 13);
            this.label37.TabIndex = 163;
            this.label37.Text = "Adresse (complément)";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address2
            // 
            this.Ed_Contact_Address2.AcceptsTab = true;
            this.Ed_Contact_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address2.Location = new System.Drawing.Point(350, 75);
            this.Ed_Contact_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address2.Name = "Ed_Contact_Address2";
            this.Ed_Contact_Address2.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address2.TabIndex = 4;
            // 
            // label38
            // 
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(15, 100);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 164;
            this.label38.Text = "Code postal";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Address1
            // 
            this.Ed_Contact_Address1.AcceptsReturn = true;
            this.Ed_Contact_Address1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Address1.Location = new System.Drawing.Point(15, 75);
            this.Ed_Contact_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Address1.Name = "Ed_Contact_Address1";
            this.Ed_Contact_Address1.Size = new System.Drawing.Size(325, 20);
            this.Ed_Contact_Address1.TabIndex = 3;
            // 
            // Ed_Contact_PostCode
            // 
            this.Ed_Contact_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_PostCode.Location = new System.Drawing.Point(15, 115);
            this.Ed_Contact_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_PostCode.Name = "Ed_Contact_PostCode";
            this.Ed_Contact_PostCode.Size = new System.Drawing.Size(70, 20);
            this.Ed_Contact_PostCode.TabIndex = 5;
            // 
            // Ed_Contact_ForeName
            // 
            this.Ed_Contact_ForeName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_ForeName.Location = new System.Drawing.Point(420, 35);
            this.Ed_Contact_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_ForeName.Name = "Ed_Contact_ForeName";
            this.Ed_Contact_ForeName.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_ForeName.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(420, 20);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 156;
            this.label33.Text = "Prénom";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(15, 20);
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(95, 13);
            this.label34.TabIndex = 157;
            this.label34.Text = "Civilité";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Name
            // 
            this.Ed_Contact_Name.AcceptsReturn = true;
            this.Ed_Contact_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Contact_Name.Location = new System.Drawing.Point(155, 35);
            this.Ed_Contact_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Contact_Name.Name = "Ed_Contact_Name";
            this.Ed_Contact_Name.Size = new System.Drawing.Size(255, 20);
            this.Ed_Contact_Name.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(155, 20);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(93, 13);
            this.label35.TabIndex = 155;
            this.label35.Text = "Nom";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(15, 140);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(177, 13);
            this.label21.TabIndex = 122;
            this.label21.Text = "Téléphone fixe";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(235, 140);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(178, 13);
            this.label23.TabIndex = 123;
            this.label23.Text = "Téléphone portable";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(455, 140);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(94, 13);
            this.label27.TabIndex = 124;
            this.label27.Text = "Fax";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(15, 179);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 13);
            this.label29.TabIndex = 125;
            this.label29.Text = "Email 1";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Fax
            // 
            this.Ed_Contact_Fax.AllowDrop = true;
            this.Ed_Contact_Fax.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Fax.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Fax.Location = new System.Drawing.Point(455, 155);
            this.Ed_Contact_Fax.Name = "Ed_Contact_Fax";
            this.Ed_Contact_Fax.Size = new System.Drawing.Size(220, 20);
            this.Ed_Contact_Fax.TabIndex = 10;
            // 
            // Ed_Contact_Phone1
            // 
            this.Ed_Contact_Phone1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone1.Location = new System.Drawing.Point(15, 155);
            this.Ed_Contact_Phone1.Name = "Ed_Contact_Phone1";
            this.Ed_Contact_Phone1.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone1.TabIndex = 8;
            // 
            // Ed_Contact_Email1
            // 
            this.Ed_Contact_Email1.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email1.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email1.Location = new System.Drawing.Point(15, 194);
            this.Ed_Contact_Email1.Name = "Ed_Contact_Email1";
            this.Ed_Contact_Email1.Size = new System.Drawing.Size(327, 20);
            this.Ed_Contact_Email1.TabIndex = 11;
            // 
            // Ed_Contact_Phone2
            // 
            this.Ed_Contact_Phone2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Ed_Contact_Phone2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Phone2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Phone2.Location = new System.Drawing.Point(235, 155);
            this.Ed_Contact_Phone2.Name = "Ed_Contact_Phone2";
            this.Ed_Contact_Phone2.Size = new System.Drawing.Size(210, 20);
            this.Ed_Contact_Phone2.TabIndex = 9;
            // 
            // label30
            // 
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(355, 179);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(122, 13);
            this.label30.TabIndex = 127;
            this.label30.Text = "Email 2";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Contact_Email2
            // 
            this.Ed_Contact_Email2.BackColor = System.Drawing.Color.Transparent;
            this.Ed_Contact_Email2.ForeColor = System.Drawing.Color.Black;
            this.Ed_Contact_Email2.Location = new System.Drawing.Point(355, 194);
            this.Ed_Contact_Email2.Name = "Ed_Contact_Email2";
            this.Ed_Contact_Email2.Size = new System.Drawing.Size(320, 20);
            this.Ed_Contact_Email2.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 365);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Commentaires";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_ContactComment
            // 
            this.Ed_ContactComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ContactComment.Location = new System.Drawing.Point(10, 380);
            this.Ed_ContactComment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ContactComment.Multiline = true;
            this.Ed_ContactComment.Name = "Ed_ContactComment";
            this.Ed_ContactComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_ContactComment.Size = new System.Drawing.Size(690, 115);
            this.Ed_ContactComment.TabIndex = 2;
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.Ged_Images);
            this.Documents.Controls.Add(this.splitter1);
            this.Documents.Controls.Add(this.Ged_Files);
            this.Documents.Location = new System.Drawing.Point(0, 0);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(710, 508);
            this.Documents.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.Documents.TabIndex = 0;
            this.Documents.TabText = "Documents";
            this.Documents.TabTextColor = System.Drawing.Color.Black;
            this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Documents.TabVisible = true;
            this.Documents.Text = "Documents";
            // 
            // Ged_Images
            // 
            this.Ged_Images.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ged_Images.Location = new System.Drawing.Point(0, 0);
            this.Ged_Images.Name = "Ged_Images";
            this.Ged_Images.ReadOnly = false;
            this.Ged_Images.ShowEmailButton = false;
            this.Ged_Images.Size = new System.Drawing.Size(710, 261);
            this.Ged_Images.TabIndex = 16;
            this.Ged_Images.Tag = ((object)(1));
            this.Ged_Images.ThumbsBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsBackGroundImage")));
            this.Ged_Images.ThumbsSelectedBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsSelectedBackGroundImage")));
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 261);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(710, 3);
            this.splitter1.TabIndex = 18;
            this.splitter1.TabStop = false;
            // 
            // Ged_Files
            // 
            this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Ged_Files.Location = new System.Drawing.Point(0, 264);
            this.Ged_Files.Name = "Ged_Files";
            this.Ged_Files.ReadOnly = false;
            this.Ged_Files.Size = new System.Drawing.Size(710, 244);
            this.Ged_Files.TabIndex = 17;
            this.Ged_Files.Tag = ((object)(1));
            // 
            // Comptes
            // 
            this.Comptes.Controls.Add(this.groupBox10);
            this.Comptes.Controls.Add(this.groupBox9);
            this.Comptes.Location = new System.Drawing.Point(0, 0);
            this.Comptes.Name = "Comptes";
            this.Comptes.Size = new System.Drawing.Size(710, 508);
            this.Comptes.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.Comptes.TabIndex = 0;
            this.Comptes.TabText = "Comptes";
            this.Comptes.TabTextColor = System.Drawing.Color.Black;
            this.Comptes.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Comptes.TabVisible = true;
            this.Comptes.Text = "Comptes";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.List_RentAccount);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox10.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox10.Location = new System.Drawing.Point(10, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox10.Size = new System.Drawing.Size(690, 235);
            this.groupBox10.TabIndex = 160;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Compte de loyers ";
            // 
            // List_RentAccount
            // 
            this.List_RentAccount.AdjustedColumnSize = "Description";
            this.List_RentAccount.ControlAdd = null;
            this.List_RentAccount.ControlDelete = null;
            this.List_RentAccount.ControlEdit = null;
            this.List_RentAccount.ControlPrintFich = null;
            this.List_RentAccount.ControlPrintList = null;
            this.List_RentAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_RentAccount.DoubleClickEdit = false;
            this.List_RentAccount.ForeColor = System.Drawing.Color.Black;
            this.List_RentAccount.LeaseId = -1;
            this.List_RentAccount.Location = new System.Drawing.Point(10, 21);
            this.List_RentAccount.Name = "List_RentAccount";
            this.List_RentAccount.ShowContextMenuStrip = false;
            this.List_RentAccount.Size = new System.Drawing.Size(670, 204);
            this.List_RentAccount.TabIndex = 0;
            this.List_RentAccount.TenantId = -1;
            this.List_RentAccount.VisibleColumns = new string[0];
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.List_ExpensesAccount);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox9.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox9.Location = new System.Drawing.Point(10, 255);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
            this.groupBox9.Size = new System.Drawing.Size(690, 240);
            this.groupBox9.TabIndex = 159;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Compte de charges ";
            // 
            // List_ExpensesAccount
            // 
            this.List_ExpensesAccount.AdjustedColumnSize = "Description";
            this.List_ExpensesAccount.ControlAdd = null;
            this.List_ExpensesAccount.ControlDelete = null;
            this.List_ExpensesAccount.ControlEdit = null;
            this.List_ExpensesAccount.ControlPrintFich = null;
            this.List_ExpensesAccount.ControlPrintList = null;
            this.List_ExpensesAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.List_ExpensesAccount.DoubleClickEdit = false;
            this.List_ExpensesAccount.ForeColor = System.Drawing.Color.Black;
            this.List_ExpensesAccount.LeaseId = -1;
            this.List_ExpensesAccount.Location = new System.Drawing.Point(10, 21);
            this.List_ExpensesAccount.Name = "List_ExpensesAccount";
            this.List_ExpensesAccount.ShowContextMenuStrip = false;
            this.List_ExpensesAccount.Size = new System.Drawing.Size(670, 209);
            this.List_ExpensesAccount.TabIndex = 0;
            this.List_ExpensesAccount.TenantId = -1;
            this.List_ExpensesAccount.VisibleColumns = new string[0];
            // 
            // Personnalisé
            // 
            this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
            this.Personnalisé.Location = new System.Drawing.Point(0, 0);
            this.Personnalisé.Name = "Personnalisé";
            this.Personnalisé.Size = new System.Drawing.Size(710, 508);
            this.Personnalisé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.Personnalisé.TabIndex = 0;
            this.Personnalisé.TabText = "Personnalisé";
            this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
            this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.Personnalisé.TabVisible = true;
            this.Personnalisé.Text = "Personnalisé";
            // 
            // CustomFieldsPanel
            // 
            this.CustomFieldsPanel.DataTag = "";
            this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFieldsPanel.FieldMisc01 = "";
            this.CustomFieldsPanel.FieldMisc02 = "";
            this.CustomFieldsPanel.FieldMisc03 = "";
            this.CustomFieldsPanel.FieldMisc04 = "";
            this.CustomFieldsPanel.FieldMisc05 = "";
            this.CustomFieldsPanel.FieldMisc06 = "";
            this.CustomFieldsPanel.FieldMisc07 = "";
            this.CustomFieldsPanel.FieldMisc08 = "";
            this.CustomFieldsPanel.FieldMisc09 = "";
            this.CustomFieldsPanel.FieldMisc10 = "";
            this.CustomFieldsPanel.FieldMisc11 = "";
            this.CustomFieldsPanel.FieldMisc12 = "";
            this.CustomFieldsPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomFieldsPanel.Name = "CustomFieldsPanel";
            this.CustomFieldsPanel.ReadOnly = false;
            this.CustomFieldsPanel.Size = new System.Drawing.Size(710, 508);
            this.CustomFieldsPanel.TabIndex = 44;
            this.CustomFieldsPanel.Tag = ((object)(1));
            // 
            // EnterTenant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(710, 551);
            this.Controls.Add(this.TabsPanelsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterTenant";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fiche du/des locataire(s)";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.TabsPanelsCtrl.ResumeLayout(false);
            this.Général.ResumeLayout(false);
            this.Général.PerformLayout();
            this.GroupBox_LeaseList.ResumeLayout(false);
            this.GroupBox_LeaseList.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.Historiques.ResumeLayout(false);
            this.GroupBox_InventoryList.ResumeLayout(false);
            this.GroupBox_RentList.ResumeLayout(false);
            this.Adresses.ResumeLayout(false);
            this.Adresses.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Documents.ResumeLayout(false);
            this.Comptes.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.Personnalisé.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox Ed_Code;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Pan_BottomDlg;                     
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private SmartTabsControls.TabsPanels TabsPanelsCtrl;
        private SmartTabsControls.PageTab Général;
        private SmartTabsControls.PageTab Personnalisé;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private SmartTabsControls.PageTab Documents;
        private MiscCtrl.Ged_Images Ged_Images;
        private System.Windows.Forms.Splitter splitter1;
        private MiscCtrl.Thumbs Thumbs_Image;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Print;
      
        private MiscCtrl.TextBox_Email Ed_Email2;
        private System.Windows.Forms.Label label2;
        private MiscCtrl.TextBox_Phone Ed_Phone2;
        private MiscCtrl.TextBox_Email Ed_Email1;
        private MiscCtrl.TextBox_Phone Ed_Phone1;
        private MiscCtrl.TextBox_Fax Ed_Fax;
         private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Ed_ForeName1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ed_Name1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Ed_CompanyName1;
        private MiscCtrl.Ged_Files Ged_Files;
        private MiscCtrl.CompulsoryField compulsoryField1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox3;
        private SmartTabsControls.PageTab Adresses;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Ed_ContactComment;
        private System.Windows.Forms.GroupBox groupBox2;
        private MiscCtrl.CompulsoryField compulsoryField2;
        private System.Windows.Forms.TextBox Ed_ForeName2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Ed_Name2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Ed_CompanyName2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private MiscCtrl.TextBox_Fax Ed_Contact_Fax;
        private MiscCtrl.TextBox_Phone Ed_Contact_Phone1;
        private MiscCtrl.TextBox_Email Ed_Contact_Email1;
        private MiscCtrl.TextBox_Phone Ed_Contact_Phone2;
        private System.Windows.Forms.Label label30;
        private MiscCtrl.TextBox_Email Ed_Contact_Email2;
        private System.Windows.Forms.TextBox Ed_Contact_ForeName;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox Ed_Contact_Name;
        private System.Windows.Forms.ComboBox Cb_Contact_Civility;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox Ed_Contact_Address2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox Ed_Contact_Address1;
        private System.Windows.Forms.TextBox Ed_Contact_PostCode;
       
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox Ed_NoCAF2;
        private System.Windows.Forms.TextBox Ed_NoCAF1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Ed_Address2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Ed_Address1;
        private System.Windows.Forms.TextBox Ed_PostCode;
        private Components.AccountBalance AccountBalance_Tenant;
        private GlassCtrl.GlassBtn Btn_Remove_;
        private SmartTabsControls.PageTab Comptes;
        private SmartTabsControls.PageTab Historiques;
        private Components.RentAccountListCtrl List_RentAccount;
        private MiscCtrl.DataComboBox Cb_Civility1;
        private MiscCtrl.DataComboBox Cb_Civility2;
        private MiscCtrl.DataComboBox Cb_Job2;
        private MiscCtrl.DataComboBox Cb_Job1;
        private MiscCtrl.DataComboBox Cb_City;
        private MiscCtrl.DataComboBox Cb_Country;
        private MiscCtrl.DataComboBox Cb_Contact_City;
        private MiscCtrl.DataComboBox Cb_Contact_Country;
        private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
        private System.Windows.Forms.GroupBox GroupBox_InventoryList;
        private System.Windows.Forms.GroupBox GroupBox_RentList;
        private Components.RentList List_RentCall;
        private Components.InventoryListCtrl List_Inventory;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private Components.ExpensesAccountListCtrl List_ExpensesAccount;
        private MiscCtrl.CompulsoryField compulsoryField3;
        private System.Windows.Forms.GroupBox GroupBox_LeaseList;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.SimpleImage simpleImage2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label6;
        private Components.LeaseList List_Lease;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Ed_Comment;
        private MiscCtrl.ModDateTimePicker DateTime_DateOfBirth1;
        private MiscCtrl.ModDateTimePicker DateTime_DateOfBirth2;

       
    }
}
