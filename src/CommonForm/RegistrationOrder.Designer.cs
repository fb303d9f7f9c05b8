namespace CommonForm
{
    partial class RegistrationOrder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationOrder));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Ed_Email = new System.Windows.Forms.TextBox();
            this.Ed_Country = new System.Windows.Forms.TextBox();
            this.Ed_City = new System.Windows.Forms.TextBox();
            this.Ed_PostCode = new System.Windows.Forms.TextBox();
            this.Ed_Address2 = new System.Windows.Forms.TextBox();
            this.Ed_Address1 = new System.Windows.Forms.TextBox();
            this.Ed_ForeName = new System.Windows.Forms.TextBox();
            this.Ed_LastName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Check_MeansOfPayment3 = new System.Windows.Forms.RadioButton();
            this.Check_MeansOfPayment1 = new System.Windows.Forms.RadioButton();
            this.Check_MeansOfPayment2 = new System.Windows.Forms.RadioButton();
            this.Btn_PrintOrder = new GlassCtrl.GlassBtn();
            this.labelPlus3 = new MiscCtrl.LabelPlus();
            this.labelPlus1 = new MiscCtrl.LabelPlus();
            this.labelPlus2 = new MiscCtrl.LabelPlus();
            this.labelPlus4 = new MiscCtrl.LabelPlus();
            this.labelPlus8 = new MiscCtrl.LabelPlus();
            this.labelPlus5 = new MiscCtrl.LabelPlus();
            this.labelPlus7 = new MiscCtrl.LabelPlus();
            this.labelPlus6 = new MiscCtrl.LabelPlus();
            this.Pan_BottomDlg.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 472);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(450, 20);
            this.Pan_BottomDlg.TabIndex = 19;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(364, 20);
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
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Close.Location = new System.Drawing.Point(364, 0);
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
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Close.TextShadowDepth = 0;
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Ed_Email
            // 
            this.Ed_Email.AcceptsReturn = true;
            this.Ed_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_Email.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Email.Location = new System.Drawing.Point(115, 245);
            this.Ed_Email.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Email.Name = "Ed_Email";
            this.Ed_Email.Size = new System.Drawing.Size(314, 20);
            this.Ed_Email.TabIndex = 7;
            this.Ed_Email.Text = "contact@vendor.example";
            // 
            // Ed_Country
            // 
            this.Ed_Country.AcceptsReturn = true;
            this.Ed_Country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_Country.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Country.Location = new System.Drawing.Point(115, 220);
            this.Ed_Country.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Country.Name = "Ed_Country";
            this.Ed_Country.Size = new System.Drawing.Size(314, 20);
            this.Ed_Country.TabIndex = 6;
            this.Ed_Country.Text = "FRANCE";
            // 
            // Ed_City
            // 
            this.Ed_City.AcceptsReturn = true;
            this.Ed_City.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_City.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_City.Location = new System.Drawing.Point(115, 195);
            this.Ed_City.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_City.Name = "Ed_City";
            this.Ed_City.Size = new System.Drawing.Size(314, 20);
            this.Ed_City.TabIndex = 5;
            this.Ed_City.Text = "EXEMPLEVILLE";
            // 
            // Ed_PostCode
            // 
            this.Ed_PostCode.AcceptsReturn = true;
            this.Ed_PostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_PostCode.Location = new System.Drawing.Point(115, 170);
            this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_PostCode.Name = "Ed_PostCode";
            this.Ed_PostCode.Size = new System.Drawing.Size(314, 20);
            this.Ed_PostCode.TabIndex = 4;
            this.Ed_PostCode.Text = "00000";
            // 
            // Ed_Address2
            // 
            this.Ed_Address2.AcceptsReturn = true;
            this.Ed_Address2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address2.Location = new System.Drawing.Point(115, 145);
            this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address2.Name = "Ed_Address2";
            this.Ed_Address2.Size = new System.Drawing.Size(314, 20);
            this.Ed_Address2.TabIndex = 3;
            this.Ed_Address2.Text = "1 ER ETAGE";
            // 
            // Ed_Address1
            // 
            this.Ed_Address1.AcceptsReturn = true;
            this.Ed_Address1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Address1.Location = new System.Drawing.Point(115, 120);
            this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Address1.Name = "Ed_Address1";
            this.Ed_Address1.Size = new System.Drawing.Size(314, 20);
            this.Ed_Address1.TabIndex = 2;
            this.Ed_Address1.Text = "1, RUE DE L'EXEMPLE";
            // 
            // Ed_ForeName
            // 
            this.Ed_ForeName.AcceptsReturn = true;
            this.Ed_ForeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName.Location = new System.Drawing.Point(115, 95);
            this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName.Name = "Ed_ForeName";
            this.Ed_ForeName.Size = new System.Drawing.Size(314, 20);
            this.Ed_ForeName.TabIndex = 1;
            this.Ed_ForeName.Text = "ALAIN";
            // 
            // Ed_LastName
            // 
            this.Ed_LastName.AcceptsReturn = true;
            this.Ed_LastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ed_LastName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_LastName.Location = new System.Drawing.Point(115, 70);
            this.Ed_LastName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_LastName.Name = "Ed_LastName";
            this.Ed_LastName.Size = new System.Drawing.Size(314, 20);
            this.Ed_LastName.TabIndex = 0;
            this.Ed_LastName.Text = "EXEMPLE";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.Check_MeansOfPayment3);
            this.groupBox1.Controls.Add(this.Check_MeansOfPayment1);
            this.groupBox1.Controls.Add(this.Check_MeansOfPayment2);
            this.groupBox1.Location = new System.Drawing.Point(21, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 88);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Moyen de paiement ";
            // 
            // Check_MeansOfPayment3
            // 
            this.Check_MeansOfPayment3.BackColor = System.Drawing.Color.Transparent;
            this.Check_MeansOfPayment3.Location = new System.Drawing.Point(20, 60);
            this.Check_MeansOfPayment3.Name = "Check_MeansOfPayment3";
            this.Check_MeansOfPayment3.Size = new System.Drawing.Size(381, 20);
            this.Check_MeansOfPayment3.TabIndex = 2;
            this.Check_MeansOfPayment3.Text = "Je paye %1% par mandat international";
            this.Check_MeansOfPayment3.UseVisualStyleBackColor = false;
            // 
            // Check_MeansOfPayment1
            // 
            this.Check_MeansOfPayment1.BackColor = System.Drawing.Color.Transparent;
            this.Check_MeansOfPayment1.Checked = true;
            this.Check_MeansOfPayment1.Location = new System.Drawing.Point(20, 20);
            this.Check_MeansOfPayment1.Name = "Check_MeansOfPayment1";
            this.Check_MeansOfPayment1.Size = new System.Drawing.Size(381, 20);
            this.Check_MeansOfPayment1.TabIndex = 0;
            this.Check_MeansOfPayment1.TabStop = true;
            this.Check_MeansOfPayment1.Text = "Je paye %1% par chèque";
            this.Check_MeansOfPayment1.UseVisualStyleBackColor = false;
            // 
            // Check_MeansOfPayment2
            // 
            this.Check_MeansOfPayment2.BackColor = System.Drawing.Color.Transparent;
            this.Check_MeansOfPayment2.Location = new System.Drawing.Point(20, 40);
            this.Check_MeansOfPayment2.Name = "Check_MeansOfPayment2";
            this.Check_MeansOfPayment2.Size = new System.Drawing.Size(381, 20);
            this.Check_MeansOfPayment2.TabIndex = 1;
            this.Check_MeansOfPayment2.Text = "Je paye %1% par mandat-cash";
            this.Check_MeansOfPayment2.UseVisualStyleBackColor = false;
            // 
            // Btn_PrintOrder
            // 
            this.Btn_PrintOrder.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_PrintOrder.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_PrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.Btn_PrintOrder.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_PrintOrder.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_PrintOrder.BorderInnerWidth = 1;
            this.Btn_PrintOrder.BorderMargin = 15;
            this.Btn_PrintOrder.BorderOuterColor1 = System.Drawing.Color.FromArgb(218, 242, 252);
            this.Btn_PrintOrder.BorderOuterColor2 = System.Drawing.Color.FromArgb(218, 242, 252);
            this.Btn_PrintOrder.BorderOuterWidth = 1;
            this.Btn_PrintOrder.BottomColor1 = System.Drawing.Color.FromArgb(224, 237, 255);
            this.Btn_PrintOrder.BottomColor2 = System.Drawing.Color.FromArgb(204, 217, 255);
            this.Btn_PrintOrder.BottomRound = true;
            this.Btn_PrintOrder.Checked = true;
            this.Btn_PrintOrder.CheckedToolTip = "";
            this.Btn_PrintOrder.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_PrintOrder.CornerAngle = 8;
            this.Btn_PrintOrder.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_PrintOrder.DisableImage = null;
            this.Btn_PrintOrder.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PrintOrder.GlowColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.Btn_PrintOrder.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_PrintOrder.Image")));
            this.Btn_PrintOrder.Image2TextSpacing = 5;
            this.Btn_PrintOrder.ImageBlink = false;
            this.Btn_PrintOrder.ImageBlinkInterval = 700;
            this.Btn_PrintOrder.Location = new System.Drawing.Point(31, 392);
            this.Btn_PrintOrder.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Btn_PrintOrder.Name = "Btn_PrintOrder";
            this.Btn_PrintOrder.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_PrintOrder.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_PrintOrder.Size = new System.Drawing.Size(391, 51);
            this.Btn_PrintOrder.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_PrintOrder.Style = GlassCtrl.TStyle.Vista;
            this.Btn_PrintOrder.SubText = " Remplissez le formulaire et imprimez le bon de commande";
            this.Btn_PrintOrder.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_PrintOrder.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_PrintOrder.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_PrintOrder.SubTextShadowDepth = 0;
            this.Btn_PrintOrder.TabIndex = 48;
            this.Btn_PrintOrder.TabStop = false;
            this.Btn_PrintOrder.Text = "Imprimer le Bon de commande";
            this.Btn_PrintOrder.Text2SubTextSpacing = -2;
            this.Btn_PrintOrder.TextBlink = false;
            this.Btn_PrintOrder.TextBlinkInterval = 700;
            this.Btn_PrintOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_PrintOrder.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_PrintOrder.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_PrintOrder.TextShadowDepth = 1;
            this.Btn_PrintOrder.TopColor1 = System.Drawing.Color.FromArgb(247, 252, 255);
            this.Btn_PrintOrder.TopColor2 = System.Drawing.Color.FromArgb(234, 247, 255);
            this.Btn_PrintOrder.TopRound = true;
            this.Btn_PrintOrder.UnCheckedToolTip = "";
            this.Btn_PrintOrder.UnChekedImage = null;
            this.Btn_PrintOrder.Click += new System.EventHandler(this.Btn_PrintOrder_Click);
            // 
            // labelPlus3
            // 
            this.labelPlus3.AutoSlide = false;
            this.labelPlus3.AutoSlideLatentTime = 200;
            this.labelPlus3.AutoSlideSpeed = 10;
            this.labelPlus3.BackColor = System.Drawing.Color.Transparent;
            this.labelPlus3.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.BottomVisible = false;
            this.labelPlus3.Borders.BottomWidth = 1;
            this.labelPlus3.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.LeftVisible = false;
            this.labelPlus3.Borders.LeftWidth = 1;
            this.labelPlus3.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.RightVisible = false;
            this.labelPlus3.Borders.RightWidth = 1;
            this.labelPlus3.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus3.Borders.TopVisible = false;
            this.labelPlus3.Borders.TopWidth = 1;
            this.labelPlus3.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.BorderWidth = 1;
            this.labelPlus3.Checkable = false;
            this.labelPlus3.Checked = false;
            this.labelPlus3.CheckedText = "";
            this.labelPlus3.CheckedToolTip = "";
            this.labelPlus3.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.labelPlus3.ForeColor = System.Drawing.Color.Black;
            this.labelPlus3.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus3.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus3.GradientBackground.Enabled = false;
            this.labelPlus3.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus3.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus3.Image = null;
            this.labelPlus3.Image2TextSpacing = 0;
            this.labelPlus3.ImageBlink = false;
            this.labelPlus3.ImageBlinkInterval = 700;
            this.labelPlus3.LinkActive = false;
            this.labelPlus3.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus3.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus3.Location = new System.Drawing.Point(92, 25);
            this.labelPlus3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.MiddleHorizontalLine = false;
            this.labelPlus3.Name = "labelPlus3";
            this.labelPlus3.ShowBottomBorder = false;
            this.labelPlus3.ShowLeftBorder = false;
            this.labelPlus3.ShowRightBorder = false;
            this.labelPlus3.ShowTopBorder = false;
            this.labelPlus3.Size = new System.Drawing.Size(269, 20);
            this.labelPlus3.TabIndex = 28;
            this.labelPlus3.Text = "BON DE COMMANDE";
            this.labelPlus3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPlus3.TextBlink = false;
            this.labelPlus3.TextBlinkInterval = 700;
            this.labelPlus3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus3.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus3.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.labelPlus3.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus3.TextShadowDepth = 1;
            this.labelPlus3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus3.UnCheckedToolTip = "";
            // 
            // labelPlus1
            // 
            this.labelPlus1.AutoSlide = false;
            this.labelPlus1.AutoSlideLatentTime = 200;
            this.labelPlus1.AutoSlideSpeed = 10;
            this.labelPlus1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus1.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.BottomVisible = false;
            this.labelPlus1.Borders.BottomWidth = 1;
            this.labelPlus1.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.LeftVisible = false;
            this.labelPlus1.Borders.LeftWidth = 1;
            this.labelPlus1.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.RightVisible = false;
            this.labelPlus1.Borders.RightWidth = 1;
            this.labelPlus1.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus1.Borders.TopVisible = false;
            this.labelPlus1.Borders.TopWidth = 1;
            this.labelPlus1.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.BorderWidth = 1;
            this.labelPlus1.Checkable = false;
            this.labelPlus1.Checked = false;
            this.labelPlus1.CheckedText = "";
            this.labelPlus1.CheckedToolTip = "";
            this.labelPlus1.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus1.ForeColor = System.Drawing.Color.Black;
            this.labelPlus1.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus1.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus1.GradientBackground.Enabled = false;
            this.labelPlus1.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus1.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus1.Image = null;
            this.labelPlus1.Image2TextSpacing = 0;
            this.labelPlus1.ImageBlink = false;
            this.labelPlus1.ImageBlinkInterval = 700;
            this.labelPlus1.LinkActive = false;
            this.labelPlus1.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus1.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus1.Location = new System.Drawing.Point(21, 70);
            this.labelPlus1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.MiddleHorizontalLine = false;
            this.labelPlus1.Name = "labelPlus1";
            this.labelPlus1.ShowBottomBorder = false;
            this.labelPlus1.ShowLeftBorder = false;
            this.labelPlus1.ShowRightBorder = false;
            this.labelPlus1.ShowTopBorder = false;
            this.labelPlus1.Size = new System.Drawing.Size(94, 20);
            this.labelPlus1.TabIndex = 34;
            this.labelPlus1.Text = " Nom";
            this.labelPlus1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus1.TextBlink = false;
            this.labelPlus1.TextBlinkInterval = 700;
            this.labelPlus1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus1.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus1.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus1.TextShadowDepth = 0;
            this.labelPlus1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus1.UnCheckedToolTip = "";
            // 
            // labelPlus2
            // 
            this.labelPlus2.AutoSlide = false;
            this.labelPlus2.AutoSlideLatentTime = 200;
            this.labelPlus2.AutoSlideSpeed = 10;
            this.labelPlus2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus2.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.BottomVisible = false;
            this.labelPlus2.Borders.BottomWidth = 1;
            this.labelPlus2.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.LeftVisible = false;
            this.labelPlus2.Borders.LeftWidth = 1;
            this.labelPlus2.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.RightVisible = false;
            this.labelPlus2.Borders.RightWidth = 1;
            this.labelPlus2.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus2.Borders.TopVisible = false;
            this.labelPlus2.Borders.TopWidth = 1;
            this.labelPlus2.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.BorderWidth = 1;
            this.labelPlus2.Checkable = false;
            this.labelPlus2.Checked = false;
            this.labelPlus2.CheckedText = "";
            this.labelPlus2.CheckedToolTip = "";
            this.labelPlus2.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus2.ForeColor = System.Drawing.Color.Black;
            this.labelPlus2.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus2.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus2.GradientBackground.Enabled = false;
            this.labelPlus2.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus2.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus2.Image = null;
            this.labelPlus2.Image2TextSpacing = 0;
            this.labelPlus2.ImageBlink = false;
            this.labelPlus2.ImageBlinkInterval = 700;
            this.labelPlus2.LinkActive = false;
            this.labelPlus2.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus2.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus2.Location = new System.Drawing.Point(21, 95);
            this.labelPlus2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.MiddleHorizontalLine = false;
            this.labelPlus2.Name = "labelPlus2";
            this.labelPlus2.ShowBottomBorder = false;
            this.labelPlus2.ShowLeftBorder = false;
            this.labelPlus2.ShowRightBorder = false;
            this.labelPlus2.ShowTopBorder = false;
            this.labelPlus2.Size = new System.Drawing.Size(94, 20);
            this.labelPlus2.TabIndex = 35;
            this.labelPlus2.Text = " Prénom";
            this.labelPlus2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus2.TextBlink = false;
            this.labelPlus2.TextBlinkInterval = 700;
            this.labelPlus2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus2.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus2.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus2.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus2.TextShadowDepth = 0;
            this.labelPlus2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus2.UnCheckedToolTip = "";
            // 
            // labelPlus4
            // 
            this.labelPlus4.AutoSlide = false;
            this.labelPlus4.AutoSlideLatentTime = 200;
            this.labelPlus4.AutoSlideSpeed = 10;
            this.labelPlus4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus4.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.BottomVisible = false;
            this.labelPlus4.Borders.BottomWidth = 1;
            this.labelPlus4.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.LeftVisible = false;
            this.labelPlus4.Borders.LeftWidth = 1;
            this.labelPlus4.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.RightVisible = false;
            this.labelPlus4.Borders.RightWidth = 1;
            this.labelPlus4.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus4.Borders.TopVisible = false;
            this.labelPlus4.Borders.TopWidth = 1;
            this.labelPlus4.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.BorderWidth = 1;
            this.labelPlus4.Checkable = false;
            this.labelPlus4.Checked = false;
            this.labelPlus4.CheckedText = "";
            this.labelPlus4.CheckedToolTip = "";
            this.labelPlus4.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus4.ForeColor = System.Drawing.Color.Black;
            this.labelPlus4.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus4.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus4.GradientBackground.Enabled = false;
            this.labelPlus4.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus4.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus4.Image = null;
            this.labelPlus4.Image2TextSpacing = 0;
            this.labelPlus4.ImageBlink = false;
            this.labelPlus4.ImageBlinkInterval = 700;
            this.labelPlus4.LinkActive = false;
            this.labelPlus4.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus4.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus4.Location = new System.Drawing.Point(21, 120);
            this.labelPlus4.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.MiddleHorizontalLine = false;
            this.labelPlus4.Name = "labelPlus4";
            this.labelPlus4.ShowBottomBorder = false;
            this.labelPlus4.ShowLeftBorder = false;
            this.labelPlus4.ShowRightBorder = false;
            this.labelPlus4.ShowTopBorder = false;
            this.labelPlus4.Size = new System.Drawing.Size(94, 20);
            this.labelPlus4.TabIndex = 36;
            this.labelPlus4.Text = " Adresse ";
            this.labelPlus4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus4.TextBlink = false;
            this.labelPlus4.TextBlinkInterval = 700;
            this.labelPlus4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus4.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus4.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus4.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus4.TextShadowDepth = 0;
            this.labelPlus4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus4.UnCheckedToolTip = "";
            // 
            // labelPlus8
            // 
            this.labelPlus8.AutoSlide = false;
            this.labelPlus8.AutoSlideLatentTime = 200;
            this.labelPlus8.AutoSlideSpeed = 10;
            this.labelPlus8.BackColor = System.Drawing.Color.WhiteSmoke;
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
            this.labelPlus8.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus8.BorderWidth = 1;
            this.labelPlus8.Checkable = false;
            this.labelPlus8.Checked = false;
            this.labelPlus8.CheckedText = "";
            this.labelPlus8.CheckedToolTip = "";
            this.labelPlus8.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus8.ForeColor = System.Drawing.Color.Black;
            this.labelPlus8.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus8.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus8.GradientBackground.Enabled = false;
            this.labelPlus8.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus8.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus8.Image = null;
            this.labelPlus8.Image2TextSpacing = 0;
            this.labelPlus8.ImageBlink = false;
            this.labelPlus8.ImageBlinkInterval = 700;
            this.labelPlus8.LinkActive = false;
            this.labelPlus8.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus8.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus8.Location = new System.Drawing.Point(21, 245);
            this.labelPlus8.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus8.MiddleHorizontalLine = false;
            this.labelPlus8.Name = "labelPlus8";
            this.labelPlus8.ShowBottomBorder = false;
            this.labelPlus8.ShowLeftBorder = false;
            this.labelPlus8.ShowRightBorder = false;
            this.labelPlus8.ShowTopBorder = false;
            this.labelPlus8.Size = new System.Drawing.Size(94, 20);
            this.labelPlus8.TabIndex = 40;
            this.labelPlus8.Text = " Email";
            this.labelPlus8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus8.TextBlink = false;
            this.labelPlus8.TextBlinkInterval = 700;
            this.labelPlus8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus8.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus8.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus8.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus8.TextShadowDepth = 0;
            this.labelPlus8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus8.UnCheckedToolTip = "";
            // 
            // labelPlus5
            // 
            this.labelPlus5.AutoSlide = false;
            this.labelPlus5.AutoSlideLatentTime = 200;
            this.labelPlus5.AutoSlideSpeed = 10;
            this.labelPlus5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus5.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus5.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus5.Borders.BottomVisible = false;
            this.labelPlus5.Borders.BottomWidth = 1;
            this.labelPlus5.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus5.Borders.LeftVisible = false;
            this.labelPlus5.Borders.LeftWidth = 1;
            this.labelPlus5.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus5.Borders.RightVisible = false;
            this.labelPlus5.Borders.RightWidth = 1;
            this.labelPlus5.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus5.Borders.TopVisible = false;
            this.labelPlus5.Borders.TopWidth = 1;
            this.labelPlus5.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus5.BorderWidth = 1;
            this.labelPlus5.Checkable = false;
            this.labelPlus5.Checked = false;
            this.labelPlus5.CheckedText = "";
            this.labelPlus5.CheckedToolTip = "";
            this.labelPlus5.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus5.ForeColor = System.Drawing.Color.Black;
            this.labelPlus5.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus5.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus5.GradientBackground.Enabled = false;
            this.labelPlus5.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus5.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus5.Image = null;
            this.labelPlus5.Image2TextSpacing = 0;
            this.labelPlus5.ImageBlink = false;
            this.labelPlus5.ImageBlinkInterval = 700;
            this.labelPlus5.LinkActive = false;
            this.labelPlus5.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus5.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus5.Location = new System.Drawing.Point(21, 170);
            this.labelPlus5.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus5.MiddleHorizontalLine = false;
            this.labelPlus5.Name = "labelPlus5";
            this.labelPlus5.ShowBottomBorder = false;
            this.labelPlus5.ShowLeftBorder = false;
            this.labelPlus5.ShowRightBorder = false;
            this.labelPlus5.ShowTopBorder = false;
            this.labelPlus5.Size = new System.Drawing.Size(94, 20);
            this.labelPlus5.TabIndex = 37;
            this.labelPlus5.Text = " Code Postal";
            this.labelPlus5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus5.TextBlink = false;
            this.labelPlus5.TextBlinkInterval = 700;
            this.labelPlus5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus5.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus5.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus5.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus5.TextShadowDepth = 0;
            this.labelPlus5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus5.UnCheckedToolTip = "";
            // 
            // labelPlus7
            // 
            this.labelPlus7.AutoSlide = false;
            this.labelPlus7.AutoSlideLatentTime = 200;
            this.labelPlus7.AutoSlideSpeed = 10;
            this.labelPlus7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus7.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus7.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus7.Borders.BottomVisible = false;
            this.labelPlus7.Borders.BottomWidth = 1;
            this.labelPlus7.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus7.Borders.LeftVisible = false;
            this.labelPlus7.Borders.LeftWidth = 1;
            this.labelPlus7.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus7.Borders.RightVisible = false;
            this.labelPlus7.Borders.RightWidth = 1;
            this.labelPlus7.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus7.Borders.TopVisible = false;
            this.labelPlus7.Borders.TopWidth = 1;
            this.labelPlus7.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus7.BorderWidth = 1;
            this.labelPlus7.Checkable = false;
            this.labelPlus7.Checked = false;
            this.labelPlus7.CheckedText = "";
            this.labelPlus7.CheckedToolTip = "";
            this.labelPlus7.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus7.ForeColor = System.Drawing.Color.Black;
            this.labelPlus7.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus7.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus7.GradientBackground.Enabled = false;
            this.labelPlus7.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus7.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus7.Image = null;
            this.labelPlus7.Image2TextSpacing = 0;
            this.labelPlus7.ImageBlink = false;
            this.labelPlus7.ImageBlinkInterval = 700;
            this.labelPlus7.LinkActive = false;
            this.labelPlus7.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus7.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus7.Location = new System.Drawing.Point(21, 220);
            this.labelPlus7.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus7.MiddleHorizontalLine = false;
            this.labelPlus7.Name = "labelPlus7";
            this.labelPlus7.ShowBottomBorder = false;
            this.labelPlus7.ShowLeftBorder = false;
            this.labelPlus7.ShowRightBorder = false;
            this.labelPlus7.ShowTopBorder = false;
            this.labelPlus7.Size = new System.Drawing.Size(94, 20);
            this.labelPlus7.TabIndex = 39;
            this.labelPlus7.Text = " Pays";
            this.labelPlus7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus7.TextBlink = false;
            this.labelPlus7.TextBlinkInterval = 700;
            this.labelPlus7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus7.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus7.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus7.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus7.TextShadowDepth = 0;
            this.labelPlus7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus7.UnCheckedToolTip = "";
            // 
            // labelPlus6
            // 
            this.labelPlus6.AutoSlide = false;
            this.labelPlus6.AutoSlideLatentTime = 200;
            this.labelPlus6.AutoSlideSpeed = 10;
            this.labelPlus6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelPlus6.BorderColor = System.Drawing.Color.Gray;
            this.labelPlus6.Borders.BottomColor = System.Drawing.Color.Gray;
            this.labelPlus6.Borders.BottomVisible = false;
            this.labelPlus6.Borders.BottomWidth = 1;
            this.labelPlus6.Borders.LeftColor = System.Drawing.Color.Gray;
            this.labelPlus6.Borders.LeftVisible = false;
            this.labelPlus6.Borders.LeftWidth = 1;
            this.labelPlus6.Borders.RightColor = System.Drawing.Color.Gray;
            this.labelPlus6.Borders.RightVisible = false;
            this.labelPlus6.Borders.RightWidth = 1;
            this.labelPlus6.Borders.TopColor = System.Drawing.Color.Gray;
            this.labelPlus6.Borders.TopVisible = false;
            this.labelPlus6.Borders.TopWidth = 1;
            this.labelPlus6.BordersMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus6.BorderWidth = 1;
            this.labelPlus6.Checkable = false;
            this.labelPlus6.Checked = false;
            this.labelPlus6.CheckedText = "";
            this.labelPlus6.CheckedToolTip = "";
            this.labelPlus6.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPlus6.ForeColor = System.Drawing.Color.Black;
            this.labelPlus6.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.labelPlus6.GradientBackground.Color2 = System.Drawing.Color.White;
            this.labelPlus6.GradientBackground.Enabled = false;
            this.labelPlus6.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.labelPlus6.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.labelPlus6.Image = null;
            this.labelPlus6.Image2TextSpacing = 0;
            this.labelPlus6.ImageBlink = false;
            this.labelPlus6.ImageBlinkInterval = 700;
            this.labelPlus6.LinkActive = false;
            this.labelPlus6.LinkFont = new System.Drawing.Font("Arial", 18F);
            this.labelPlus6.LinkForeColor = System.Drawing.Color.Gold;
            this.labelPlus6.Location = new System.Drawing.Point(21, 195);
            this.labelPlus6.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlus6.MiddleHorizontalLine = false;
            this.labelPlus6.Name = "labelPlus6";
            this.labelPlus6.ShowBottomBorder = false;
            this.labelPlus6.ShowLeftBorder = false;
            this.labelPlus6.ShowRightBorder = false;
            this.labelPlus6.ShowTopBorder = false;
            this.labelPlus6.Size = new System.Drawing.Size(94, 20);
            this.labelPlus6.TabIndex = 38;
            this.labelPlus6.Text = " Ville";
            this.labelPlus6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPlus6.TextBlink = false;
            this.labelPlus6.TextBlinkInterval = 700;
            this.labelPlus6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.labelPlus6.TextMargin = new System.Windows.Forms.Padding(0);
            this.labelPlus6.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelPlus6.TextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.labelPlus6.TextShadowDepth = 0;
            this.labelPlus6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelPlus6.UnCheckedToolTip = "";
            // 
            // RegistrationOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 492);
            this.Controls.Add(this.Btn_PrintOrder);
            this.Controls.Add(this.Ed_Email);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.Ed_Country);
            this.Controls.Add(this.labelPlus3);
            this.Controls.Add(this.Ed_City);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Ed_PostCode);
            this.Controls.Add(this.Ed_LastName);
            this.Controls.Add(this.Ed_Address2);
            this.Controls.Add(this.labelPlus1);
            this.Controls.Add(this.Ed_Address1);
            this.Controls.Add(this.labelPlus2);
            this.Controls.Add(this.Ed_ForeName);
            this.Controls.Add(this.labelPlus4);
            this.Controls.Add(this.labelPlus8);
            this.Controls.Add(this.labelPlus5);
            this.Controls.Add(this.labelPlus7);
            this.Controls.Add(this.labelPlus6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationOrder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Commande par courrier";
            this.Activated += new System.EventHandler(this.RegistrationOrder_Activated);
            this.Load += new System.EventHandler(this.RegistrationOrder_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel Pan_BottomDlg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Check_MeansOfPayment1;
        private System.Windows.Forms.RadioButton Check_MeansOfPayment2;
        private MiscCtrl.LabelPlus labelPlus3;
        private MiscCtrl.LabelPlus labelPlus1;
        private System.Windows.Forms.TextBox Ed_LastName;
        private System.Windows.Forms.RadioButton Check_MeansOfPayment3;
        private MiscCtrl.LabelPlus labelPlus2;
        private System.Windows.Forms.TextBox Ed_Email;
        private System.Windows.Forms.TextBox Ed_Country;
        private System.Windows.Forms.TextBox Ed_City;
        private System.Windows.Forms.TextBox Ed_PostCode;
        private System.Windows.Forms.TextBox Ed_Address2;
        private System.Windows.Forms.TextBox Ed_Address1;
        private System.Windows.Forms.TextBox Ed_ForeName;
        private MiscCtrl.LabelPlus labelPlus8;
        private MiscCtrl.LabelPlus labelPlus7;
        private MiscCtrl.LabelPlus labelPlus6;
        private MiscCtrl.LabelPlus labelPlus5;
        private MiscCtrl.LabelPlus labelPlus4;
        private GlassCtrl.GlassBtn Btn_PrintOrder;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Close;
    }
}
