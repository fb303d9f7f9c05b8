using System;

namespace CommonForm
{
    partial class About
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public About()
        {
            this.InitializeComponent();
            Tag = "";
            System.Drawing.Bitmap Logo = new System.Drawing.Bitmap(CommonLib.Resources.GetImageResource("Resources.picto.png"), new System.Drawing.Size(115, 115));
            TopAboutBox.ImageLogo = Logo;
            Lab_Email.Text = AppLib.SoftwareDesc.Email;
            Lab_WebSite.Text = AppLib.SoftwareDesc.WebSite;
            TopAboutBox.SoftwareNameText = AppLib.SoftwareDesc.SoftName;
            TopAboutBox.SubTileText = AppLib.SoftwareDesc.SoftSubTitle;
            Lab_Software.Text = AppLib.SoftwareDesc.SoftName + " Version " + AppLib.SoftwareDesc.GetLongVersionString();
            Lab_Framework.Text = "Microsoft .NET Framework" + (AppLib.AppData.bart ? " :" : "") + "\r\nVersion " + System.Environment.Version.ToString();
            Lab_System.Text = "Système d\'Explotation Windows" + (AppLib.DataBase.clem ? " :" : "") + "\r\nVersion " + System.Environment.OSVersion.Version.ToString();
            switch (AppLib.SoftwareDesc.SoftLicence)
            {
                case AppLib.TLicence.Interne:
                    {
                        Lab_Licence.Visible = false;
                        Lab_LicenceTitle.Text = "Application Interne";
                        break;
                    }

                case AppLib.TLicence.Freeware:
                    {
                        Lab_Licence.ForeColor = System.Drawing.Color.LawnGreen;
                        Lab_Licence.Text = "LOGICIEL GRATUIT";
                        break;
                    }

                case AppLib.TLicence.Shareware:
                    {
                        if (SharewareLib.Key.IsShareware())
                        {
                            Lab_Licence.ForeColor = System.Drawing.Color.Red;
                            Lab_Licence.Text = "VERSION DE DEMONSTRATION";
                        }
                        else
                        {
                            Tag = "Ok";
                            Lab_Licence.ForeColor = System.Drawing.Color.LawnGreen;
                            Lab_Licence.Text = "UTILISATEUR ENREGISTRE";
                            if (AppLib.AppData.bart)
                                Btn_SerialKey.Visible = false;
                            else
                                Btn_SerialKey.Visible = true;
                        }

                        break;
                    }
            }

            Lab_Session.Text = "Compte utilisateur\r\n" + CommonLib.SystemMisc.Session.MachineName() + "/" + CommonLib.SystemMisc.Session.UserName() + "\r\n(" + (CommonLib.SystemMisc.Session.IsAdministrator() ? "Administrateur" : "Limité ou standard") + ")";
            Ed_DbLoc.Text = "DATABASELOC : " + DataBaseLib.Location.DataBasePath() + "\r\nSOFTWARELOC : " + System.Windows.Forms.Application.ExecutablePath;
            UpdateSerialKey();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is object))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            panel1 = new System.Windows.Forms.Panel();
            Ed_SerialKey = new System.Windows.Forms.Label();
            AssemblyInfoListView = new System.Windows.Forms.ListView();
            colAssemblyName = new System.Windows.Forms.ColumnHeader();
            colAssemblyVersion = new System.Windows.Forms.ColumnHeader();
            colAssemblyBuilt = new System.Windows.Forms.ColumnHeader();
            colAssemblyCodeBase = new System.Windows.Forms.ColumnHeader();
            textBox1 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            Lab_Session = new System.Windows.Forms.Label();
            Ed_DbLoc = new System.Windows.Forms.Label();
            Lab_LicenceTitle = new System.Windows.Forms.Label();
            Lab_System = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            Lab_Framework = new System.Windows.Forms.Label();
            Lab_Software = new System.Windows.Forms.Label();
            Lab_Email = new System.Windows.Forms.LinkLabel();
            Lab_WebSite = new System.Windows.Forms.LinkLabel();
            btn_Ok = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            Btn_SysInfo = new System.Windows.Forms.Button();
            Btn_SerialKey = new GlassCtrl.GlassBtn();
            Lab_Licence = new MiscCtrl.LabelPlus();
            TopAboutBox = new MiscCtrl.TopAboutBox();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(Ed_SerialKey);
            panel1.Controls.Add(Btn_SerialKey);
            panel1.Controls.Add(Lab_Licence);
            panel1.Controls.Add(AssemblyInfoListView);
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(Lab_Session);
            panel1.Controls.Add(Ed_DbLoc);
            panel1.Controls.Add(Lab_LicenceTitle);
            panel1.Controls.Add(Lab_System);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(TopAboutBox);
            panel1.Controls.Add(Lab_Framework);
            panel1.Controls.Add(Lab_Software);
            panel1.Controls.Add(Lab_Email);
            panel1.Controls.Add(Lab_WebSite);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(596, 416);
            panel1.TabIndex = 1;
            // 
            // Ed_SerialKey
            // 
            Ed_SerialKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Ed_SerialKey.Location = new System.Drawing.Point(191, 169);
            Ed_SerialKey.Name = "Ed_SerialKey";
            Ed_SerialKey.Size = new System.Drawing.Size(188, 15);
            Ed_SerialKey.TabIndex = 37;
            Ed_SerialKey.Text = "XXXXX-XXXXX-XXXXX-XXXXX";
            Ed_SerialKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Ed_SerialKey.Visible = false;
            // 
            // AssemblyInfoListView
            // 
            AssemblyInfoListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            AssemblyInfoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colAssemblyName, colAssemblyVersion, colAssemblyBuilt, colAssemblyCodeBase });
            AssemblyInfoListView.FullRowSelect = true;
            AssemblyInfoListView.Location = new System.Drawing.Point(15, 240);
            AssemblyInfoListView.MultiSelect = false;
            AssemblyInfoListView.Name = "AssemblyInfoListView";
            AssemblyInfoListView.Size = new System.Drawing.Size(566, 126);
            AssemblyInfoListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            AssemblyInfoListView.TabIndex = 17;
            AssemblyInfoListView.UseCompatibleStateImageBehavior = false;
            AssemblyInfoListView.View = System.Windows.Forms.View.Details;
            // 
            // colAssemblyName
            // 
            colAssemblyName.Text = "Assemblage";
            colAssemblyName.Width = 314;
            // 
            // colAssemblyVersion
            // 
            colAssemblyVersion.Text = "Version";
            colAssemblyVersion.Width = 105;
            // 
            // colAssemblyBuilt
            // 
            colAssemblyBuilt.Text = "Construction";
            colAssemblyBuilt.Width = 133;
            // 
            // colAssemblyCodeBase
            // 
            colAssemblyCodeBase.Text = "Code";
            colAssemblyCodeBase.Width = 750;
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(117, 306);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(137, 20);
            textBox1.TabIndex = 0;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(422, 287);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // Lab_Session
            // 
            Lab_Session.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Session.Location = new System.Drawing.Point(404, 194);
            Lab_Session.Margin = new System.Windows.Forms.Padding(0);
            Lab_Session.Name = "Lab_Session";
            Lab_Session.Size = new System.Drawing.Size(475, 43);
            Lab_Session.TabIndex = 23;
            Lab_Session.Text = "Compte utilisateur";
            // 
            // Ed_DbLoc
            // 
            Ed_DbLoc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Ed_DbLoc.Location = new System.Drawing.Point(12, 369);
            Ed_DbLoc.Name = "Ed_DbLoc";
            Ed_DbLoc.Size = new System.Drawing.Size(569, 44);
            Ed_DbLoc.TabIndex = 22;
            Ed_DbLoc.Text = "Informations de version :";
            // 
            // Lab_LicenceTitle
            // 
            Lab_LicenceTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_LicenceTitle.Location = new System.Drawing.Point(11, 147);
            Lab_LicenceTitle.Name = "Lab_LicenceTitle";
            Lab_LicenceTitle.Size = new System.Drawing.Size(110, 15);
            Lab_LicenceTitle.TabIndex = 20;
            Lab_LicenceTitle.Text = "Licence d\'utilisation :";
            // 
            // Lab_System
            // 
            Lab_System.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_System.Location = new System.Drawing.Point(404, 156);
            Lab_System.Margin = new System.Windows.Forms.Padding(0);
            Lab_System.Name = "Lab_System";
            Lab_System.Size = new System.Drawing.Size(177, 28);
            Lab_System.TabIndex = 19;
            Lab_System.Text = "Système d\'Explotation Windows Version";
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(11, 222);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(220, 15);
            label3.TabIndex = 18;
            label3.Text = "Informations de version :";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Framework
            // 
            Lab_Framework.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Framework.Location = new System.Drawing.Point(404, 121);
            Lab_Framework.Name = "Lab_Framework";
            Lab_Framework.Size = new System.Drawing.Size(161, 28);
            Lab_Framework.TabIndex = 14;
            Lab_Framework.Text = "Microsoft .NET Framework Version";
            // 
            // Lab_Software
            // 
            Lab_Software.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Software.Location = new System.Drawing.Point(11, 121);
            Lab_Software.Name = "Lab_Software";
            Lab_Software.Size = new System.Drawing.Size(403, 15);
            Lab_Software.TabIndex = 13;
            Lab_Software.Text = "TalveRen Stock";
            Lab_Software.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Email
            // 
            Lab_Email.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Lab_Email.AutoSize = true;
            Lab_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Email.Location = new System.Drawing.Point(14, 190);
            Lab_Email.Name = "Lab_Email";
            Lab_Email.Size = new System.Drawing.Size(135, 18);
            Lab_Email.TabIndex = 9;
            Lab_Email.TabStop = true;
            Lab_Email.Text = "contact@softvendor.example";
            Lab_Email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lab_Email.UseCompatibleTextRendering = true;
            Lab_Email.Visible = false;
            Lab_Email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Lab_Email_LinkClicked);
            // 
            // Lab_WebSite
            // 
            Lab_WebSite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Lab_WebSite.AutoSize = true;
            Lab_WebSite.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_WebSite.LinkArea = new System.Windows.Forms.LinkArea(0, 24);
            Lab_WebSite.Location = new System.Drawing.Point(14, 175);
            Lab_WebSite.Name = "Lab_WebSite";
            Lab_WebSite.Size = new System.Drawing.Size(114, 18);
            Lab_WebSite.TabIndex = 8;
            Lab_WebSite.TabStop = true;
            Lab_WebSite.Text = "www.softvendor.example";
            Lab_WebSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Lab_WebSite.UseCompatibleTextRendering = true;
            Lab_WebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(Lab_WebSite_LinkClicked);
            // 
            // btn_Ok
            // 
            btn_Ok.Location = new System.Drawing.Point(475, 5);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(106, 23);
            btn_Ok.TabIndex = 14;
            btn_Ok.Text = "&Ok";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(Btn_SysInfo);
            panel2.Controls.Add(btn_Ok);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 416);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(596, 32);
            panel2.TabIndex = 2;
            // 
            // Btn_SysInfo
            // 
            Btn_SysInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Btn_SysInfo.Location = new System.Drawing.Point(12, 5);
            Btn_SysInfo.Name = "Btn_SysInfo";
            Btn_SysInfo.Size = new System.Drawing.Size(120, 23);
            Btn_SysInfo.TabIndex = 23;
            Btn_SysInfo.Text = "&Information système";
            Btn_SysInfo.Click += new System.EventHandler(Btn_SysInfo_Click);
            // 
            // Btn_SerialKey
            // 
            Btn_SerialKey.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            Btn_SerialKey.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            Btn_SerialKey.BackColor = System.Drawing.Color.Transparent;
            Btn_SerialKey.BorderInnerColor1 = System.Drawing.Color.FromArgb(60, 0, 0, 0);
            Btn_SerialKey.BorderInnerColor2 = System.Drawing.Color.FromArgb(60, 0, 0, 0);
            Btn_SerialKey.BorderInnerWidth = 1;
            Btn_SerialKey.BorderMargin = 5;
            Btn_SerialKey.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
            Btn_SerialKey.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
            Btn_SerialKey.BorderOuterWidth = 0;
            Btn_SerialKey.BottomColor1 = System.Drawing.Color.FromArgb(224, 237, 255);
            Btn_SerialKey.BottomColor2 = System.Drawing.Color.FromArgb(204, 217, 255);
            Btn_SerialKey.BottomRound = true;
            Btn_SerialKey.Checked = true;
            Btn_SerialKey.CheckedToolTip = "";
            Btn_SerialKey.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            Btn_SerialKey.CornerAngle = 4;
            Btn_SerialKey.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            Btn_SerialKey.DisableImage = null;
            Btn_SerialKey.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Btn_SerialKey.ForeColor = System.Drawing.Color.Black;
            Btn_SerialKey.GlowColor = System.Drawing.Color.FromArgb(255, 255, 230);
            Btn_SerialKey.Image = (System.Drawing.Bitmap)resources.GetObject("Btn_SerialKey.Image");
            Btn_SerialKey.Image2TextSpacing = 5;
            Btn_SerialKey.ImageBlink = true;
            Btn_SerialKey.ImageBlinkInterval = 700;
            Btn_SerialKey.Location = new System.Drawing.Point(270, 144);
            Btn_SerialKey.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            Btn_SerialKey.Name = "Btn_SerialKey";
            Btn_SerialKey.Orientation = GlassCtrl.TOrientation.Horizontal;
            Btn_SerialKey.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            Btn_SerialKey.Size = new System.Drawing.Size(109, 20);
            Btn_SerialKey.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Btn_SerialKey.Style = GlassCtrl.TStyle.Vista;
            Btn_SerialKey.SubText = "";
            Btn_SerialKey.SubTextColor = System.Drawing.Color.SteelBlue;
            Btn_SerialKey.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Btn_SerialKey.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_SerialKey.SubTextShadowDepth = 0;
            Btn_SerialKey.TabIndex = 35;
            Btn_SerialKey.TabStop = false;
            Btn_SerialKey.Text = "Clé de licence";
            Btn_SerialKey.Text2SubTextSpacing = 0;
            Btn_SerialKey.TextBlink = false;
            Btn_SerialKey.TextBlinkInterval = 700;
            Btn_SerialKey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Btn_SerialKey.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Btn_SerialKey.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            Btn_SerialKey.TextShadowDepth = 1;
            Btn_SerialKey.TopColor1 = System.Drawing.Color.FromArgb(247, 252, 255);
            Btn_SerialKey.TopColor2 = System.Drawing.Color.FromArgb(234, 247, 255);
            Btn_SerialKey.TopRound = true;
            Btn_SerialKey.UnCheckedToolTip = "";
            Btn_SerialKey.UnChekedImage = null;
            Btn_SerialKey.Visible = false;
            Btn_SerialKey.Click += new System.EventHandler(Btn_SerialKey_Click);
            // 
            // Lab_Licence
            // 
            Lab_Licence.AutoSlide = false;
            Lab_Licence.AutoSlideLatentTime = 200;
            Lab_Licence.AutoSlideSpeed = 10;
            Lab_Licence.BackColor = System.Drawing.Color.Transparent;
            Lab_Licence.BorderColor = System.Drawing.Color.LightGray;
            Lab_Licence.Borders.BottomColor = System.Drawing.Color.Gray;
            Lab_Licence.Borders.BottomVisible = false;
            Lab_Licence.Borders.BottomWidth = 1;
            Lab_Licence.Borders.LeftColor = System.Drawing.Color.Gray;
            Lab_Licence.Borders.LeftVisible = false;
            Lab_Licence.Borders.LeftWidth = 1;
            Lab_Licence.Borders.RightColor = System.Drawing.Color.Gray;
            Lab_Licence.Borders.RightVisible = false;
            Lab_Licence.Borders.RightWidth = 1;
            Lab_Licence.Borders.TopColor = System.Drawing.Color.Gray;
            Lab_Licence.Borders.TopVisible = false;
            Lab_Licence.Borders.TopWidth = 1;
            Lab_Licence.BordersMargin = new System.Windows.Forms.Padding(0);
            Lab_Licence.BorderWidth = 1;
            Lab_Licence.Checkable = false;
            Lab_Licence.Checked = false;
            Lab_Licence.CheckedText = "";
            Lab_Licence.CheckedToolTip = "";
            Lab_Licence.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Licence.ForeColor = System.Drawing.Color.YellowGreen;
            Lab_Licence.GradientBackground.Color1 = System.Drawing.Color.Blue;
            Lab_Licence.GradientBackground.Color2 = System.Drawing.Color.White;
            Lab_Licence.GradientBackground.Enabled = false;
            Lab_Licence.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            Lab_Licence.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            Lab_Licence.Image = null;
            Lab_Licence.Image2TextSpacing = 0;
            Lab_Licence.ImageBlink = false;
            Lab_Licence.ImageBlinkInterval = 700;
            Lab_Licence.LinkActive = false;
            Lab_Licence.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Lab_Licence.LinkForeColor = System.Drawing.Color.Gold;
            Lab_Licence.Location = new System.Drawing.Point(117, 147);
            Lab_Licence.Margin = new System.Windows.Forms.Padding(0);
            Lab_Licence.MiddleHorizontalLine = false;
            Lab_Licence.Name = "Lab_Licence";
            Lab_Licence.ShowBottomBorder = false;
            Lab_Licence.ShowLeftBorder = false;
            Lab_Licence.ShowRightBorder = false;
            Lab_Licence.ShowTopBorder = false;
            Lab_Licence.Size = new System.Drawing.Size(188, 14);
            Lab_Licence.TabIndex = 36;
            Lab_Licence.Text = "UTILISATEUR ENREGISTRE";
            Lab_Licence.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            Lab_Licence.TextBlink = false;
            Lab_Licence.TextBlinkInterval = 700;
            Lab_Licence.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Lab_Licence.TextMargin = new System.Windows.Forms.Padding(0);
            Lab_Licence.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            Lab_Licence.TextShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            Lab_Licence.TextShadowDepth = 1;
            Lab_Licence.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            Lab_Licence.UnCheckedToolTip = "";
            // 
            // TopAboutBox
            // 
            TopAboutBox.Appearance = MiscCtrl.TopAboutBox.Appearances.Origin;
            TopAboutBox.BackColor = System.Drawing.Color.Transparent;
            TopAboutBox.BackgroundImage = (System.Drawing.Image)resources.GetObject("TopAboutBox.BackgroundImage");
            TopAboutBox.CopyrightTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TopAboutBox.CopyrightTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            TopAboutBox.CopyrightTextColor = System.Drawing.Color.Gray;
            TopAboutBox.CopyrightTextFont = new System.Drawing.Font("Times New Roman", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TopAboutBox.CopyrightTextLocation = new System.Drawing.Point(10, 94);
            TopAboutBox.CopyrightTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            TopAboutBox.CopyrightTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            TopAboutBox.CopyrightTextShadowDepth = 0;
            TopAboutBox.Dock = System.Windows.Forms.DockStyle.Top;
            TopAboutBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            TopAboutBox.Image = null;
            TopAboutBox.ImageLocation = new System.Drawing.Point(0, 0);
            TopAboutBox.ImageLogo = (System.Drawing.Bitmap)resources.GetObject("TopAboutBox.ImageLogo");
            TopAboutBox.ImageLogoLocation = new System.Drawing.Point(430, 0);
            TopAboutBox.Location = new System.Drawing.Point(0, 0);
            TopAboutBox.Name = "TopAboutBox";
            TopAboutBox.Shadow.BottomImage = null;
            TopAboutBox.Shadow.BottomIntensity = 0;
            TopAboutBox.Shadow.BottomLeftImage = null;
            TopAboutBox.Shadow.BottomRightImage = null;
            TopAboutBox.Shadow.BottomVisible = true;
            TopAboutBox.Shadow.LeftBottomImage = null;
            TopAboutBox.Shadow.LeftImage = null;
            TopAboutBox.Shadow.LeftIntensity = 0;
            TopAboutBox.Shadow.LeftTopImage = null;
            TopAboutBox.Shadow.LeftVisible = false;
            TopAboutBox.Shadow.RightBottomImage = null;
            TopAboutBox.Shadow.RightImage = null;
            TopAboutBox.Shadow.RightIntensity = 0;
            TopAboutBox.Shadow.RightTopImage = null;
            TopAboutBox.Shadow.RightVisible = false;
            TopAboutBox.Shadow.TopImage = null;
            TopAboutBox.Shadow.TopIntensity = 0;
            TopAboutBox.Shadow.TopLeftImage = null;
            TopAboutBox.Shadow.TopRightImage = null;
            TopAboutBox.Shadow.TopVisible = false;
            TopAboutBox.ShadowBackColor = System.Drawing.Color.Transparent;
            TopAboutBox.Size = new System.Drawing.Size(596, 115);
            TopAboutBox.SoftwareNameText = "TALVEREN STOCK";
            TopAboutBox.SoftwareNameTextColor = System.Drawing.Color.Black;
            TopAboutBox.SoftwareNameTextFont = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TopAboutBox.SoftwareNameTextLocation = new System.Drawing.Point(10, 15);
            TopAboutBox.SubTileText = "Logiciel de gestion simple et rapide";
            TopAboutBox.SubTileTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            TopAboutBox.SubTileTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            TopAboutBox.SubTileTextColor = System.Drawing.Color.Black;
            TopAboutBox.SubTileTextFont = new System.Drawing.Font("Times New Roman", 12.0F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 178);
            TopAboutBox.SubTileTextLocation = new System.Drawing.Point(13, 50);
            TopAboutBox.SubTileTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            TopAboutBox.SubTileTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            TopAboutBox.SubTileTextShadowDepth = 0;
            TopAboutBox.TabIndex = 16;
            TopAboutBox.TabStop = false;
            // 
            // About
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(596, 448);
            Controls.Add(panel1);
            Controls.Add(panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "A propos";
            Load += new System.EventHandler(About_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Btn_SysInfo;
        public System.Windows.Forms.LinkLabel Lab_Email;
        public System.Windows.Forms.LinkLabel Lab_WebSite;
        public System.Windows.Forms.Label Lab_Software;
        public System.Windows.Forms.Label Lab_Framework;
        public MiscCtrl.TopAboutBox TopAboutBox;
        public System.Windows.Forms.ListView AssemblyInfoListView;
        internal System.Windows.Forms.ColumnHeader colAssemblyName;
        internal System.Windows.Forms.ColumnHeader colAssemblyVersion;
        internal System.Windows.Forms.ColumnHeader colAssemblyBuilt;
        internal System.Windows.Forms.ColumnHeader colAssemblyCodeBase;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label Lab_System;
        public System.Windows.Forms.Label Lab_LicenceTitle;
        public System.Windows.Forms.Label Ed_DbLoc;
        public System.Windows.Forms.Label Lab_Session;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private GlassCtrl.GlassBtn Btn_SerialKey;
        public MiscCtrl.LabelPlus Lab_Licence;
        public System.Windows.Forms.Label Ed_SerialKey;
    }
}
