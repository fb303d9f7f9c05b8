namespace TelreRio {
	partial class EnterDeposit {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( EnterDeposit ) );
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip( this.components );
			this.Ed_PaymentRef = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.DateTime_OperationDate = new System.Windows.Forms.DateTimePicker();
			this.label6 = new System.Windows.Forms.Label();
			this.Ed_OperationDate = new System.Windows.Forms.TextBox();
			this.GroupBox_Refund = new System.Windows.Forms.GroupBox();
			this.Lab_RefundInfo = new MiscCtrl.LabelPlus();
			this.Ed_RefundComment = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Ed_RefundAmount = new MiscCtrl.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Ed_RefundDate = new System.Windows.Forms.TextBox();
			this.DateTime_RefundDate = new System.Windows.Forms.DateTimePicker();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.compulsoryField3 = new MiscCtrl.CompulsoryField();
			this.Ed_Amount = new MiscCtrl.NumericTextBox();
			this.compulsoryField1 = new MiscCtrl.CompulsoryField();
			this.SelectLease = new TelreRio.Components.SelectLease();
			this.compulsoryField2 = new MiscCtrl.CompulsoryField();
			this.Pan_BottomDlg.SuspendLayout();
			this.GroupBox_Refund.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add( this.Pan_Space );
			this.Pan_BottomDlg.Controls.Add( this.Btn_Ok );
			this.Pan_BottomDlg.Controls.Add( this.Btn_Cancel );
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point( 0, 345 );
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size( 580, 20 );
			this.Pan_BottomDlg.TabIndex = 15;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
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
			this.Pan_Space.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point( 0, 0 );
			this.Pan_Space.Margin = new System.Windows.Forms.Padding( 0 );
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size( 408, 20 );
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font( "Arial", 10F );
			this.Pan_Space.TabIndex = 33;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_Space.TopRound = true;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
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
			this.Btn_Ok.CornerAngle = 0;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ( (System.Drawing.Bitmap)( resources.GetObject( "Btn_Ok.Image" ) ) );
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point( 408, 0 );
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding( 0 );
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Ok.Size = new System.Drawing.Size( 86, 20 );
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font( "Arial", 10F );
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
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
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Click += new System.EventHandler( this.Btn_Ok_Click );
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb( 100, 255, 255, 255 );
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
			this.Btn_Cancel.CornerAngle = 0;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ( (System.Drawing.Bitmap)( resources.GetObject( "Btn_Cancel.Image" ) ) );
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point( 494, 0 );
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding( 0 );
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Cancel.Size = new System.Drawing.Size( 86, 20 );
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font( "Arial", 10F );
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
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
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler( this.Btn_Cancel_Click );
			// 
			// Ed_PaymentRef
			// 
			this.Ed_PaymentRef.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Ed_PaymentRef.ForeColor = System.Drawing.Color.Black;
			this.Ed_PaymentRef.Location = new System.Drawing.Point( 110, 362 );
			this.Ed_PaymentRef.Margin = new System.Windows.Forms.Padding( 0 );
			this.Ed_PaymentRef.Name = "Ed_PaymentRef";
			this.Ed_PaymentRef.Size = new System.Drawing.Size( 135, 22 );
			this.Ed_PaymentRef.TabIndex = 182;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point( 110, 347 );
			this.label2.Margin = new System.Windows.Forms.Padding( 0 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 115, 13 );
			this.label2.TabIndex = 183;
			this.label2.Text = "Référence du paiement";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label19.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label19.ForeColor = System.Drawing.Color.Black;
			this.label19.Location = new System.Drawing.Point( 145, 20 );
			this.label19.Margin = new System.Windows.Forms.Padding( 0 );
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size( 45, 14 );
			this.label19.TabIndex = 119;
			this.label19.Text = "Montant";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Title
			// 
			this.Ed_Title.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Ed_Title.Location = new System.Drawing.Point( 245, 35 );
			this.Ed_Title.Margin = new System.Windows.Forms.Padding( 0 );
			this.Ed_Title.Multiline = true;
			this.Ed_Title.Name = "Ed_Title";
			this.Ed_Title.Size = new System.Drawing.Size( 300, 22 );
			this.Ed_Title.TabIndex = 2;
			this.Ed_Title.TextChanged += new System.EventHandler( this.Ed_TextChanged );
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point( 245, 20 );
			this.label5.Margin = new System.Windows.Forms.Padding( 0 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 121, 13 );
			this.label5.TabIndex = 123;
			this.label5.Text = "Désignation";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateTime_OperationDate
			// 
			this.DateTime_OperationDate.CustomFormat = "d MMM yyyy";
			this.DateTime_OperationDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.DateTime_OperationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_OperationDate.Location = new System.Drawing.Point( 15, 35 );
			this.DateTime_OperationDate.Margin = new System.Windows.Forms.Padding( 0 );
			this.DateTime_OperationDate.Name = "DateTime_OperationDate";
			this.DateTime_OperationDate.Size = new System.Drawing.Size( 120, 22 );
			this.DateTime_OperationDate.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point( 15, 20 );
			this.label6.Margin = new System.Windows.Forms.Padding( 0 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 32, 14 );
			this.label6.TabIndex = 139;
			this.label6.Text = "Date ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_OperationDate
			// 
			this.Ed_OperationDate.Enabled = false;
			this.Ed_OperationDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
			this.Ed_OperationDate.Location = new System.Drawing.Point( 15, 35 );
			this.Ed_OperationDate.Name = "Ed_OperationDate";
			this.Ed_OperationDate.Size = new System.Drawing.Size( 120, 22 );
			this.Ed_OperationDate.TabIndex = 0;
			this.Ed_OperationDate.TabStop = false;
			this.Ed_OperationDate.Text = "00/00/0000";
			this.Ed_OperationDate.Visible = false;
			// 
			// GroupBox_Refund
			// 
			this.GroupBox_Refund.Controls.Add( this.Lab_RefundInfo );
			this.GroupBox_Refund.Controls.Add( this.Ed_RefundComment );
			this.GroupBox_Refund.Controls.Add( this.label7 );
			this.GroupBox_Refund.Controls.Add( this.label4 );
			this.GroupBox_Refund.Controls.Add( this.Ed_RefundAmount );
			this.GroupBox_Refund.Controls.Add( this.label1 );
			this.GroupBox_Refund.Controls.Add( this.Ed_RefundDate );
			this.GroupBox_Refund.Controls.Add( this.DateTime_RefundDate );
			this.GroupBox_Refund.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
			this.GroupBox_Refund.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Refund.Location = new System.Drawing.Point( 10, 155 );
			this.GroupBox_Refund.Name = "GroupBox_Refund";
			this.GroupBox_Refund.Size = new System.Drawing.Size( 560, 175 );
			this.GroupBox_Refund.TabIndex = 2;
			this.GroupBox_Refund.TabStop = false;
			this.GroupBox_Refund.Text = "Restitution ";
			this.GroupBox_Refund.Visible = false;
			// 
			// Lab_RefundInfo
			// 
			this.Lab_RefundInfo.BackColor = System.Drawing.Color.Transparent;
			this.Lab_RefundInfo.BorderColor = System.Drawing.Color.Gray;
			this.Lab_RefundInfo.BorderWidth = 1;
			this.Lab_RefundInfo.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Lab_RefundInfo.ForeColor = System.Drawing.Color.Red;
			this.Lab_RefundInfo.LinkActive = false;
			this.Lab_RefundInfo.LinkFont = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Lab_RefundInfo.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_RefundInfo.Location = new System.Drawing.Point( 295, 22 );
			this.Lab_RefundInfo.Margin = new System.Windows.Forms.Padding( 0 );
			this.Lab_RefundInfo.Name = "Lab_RefundInfo";
			this.Lab_RefundInfo.ShowBottomBorder = false;
			this.Lab_RefundInfo.ShowLeftBorder = false;
			this.Lab_RefundInfo.ShowRightBorder = false;
			this.Lab_RefundInfo.ShowTopBorder = false;
			this.Lab_RefundInfo.Size = new System.Drawing.Size( 223, 39 );
			this.Lab_RefundInfo.TabIndex = 209;
			this.Lab_RefundInfo.Text = "Le dépôt doit être intégral pour pouvoir effectuer une restitution";
			this.Lab_RefundInfo.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lab_RefundInfo.TextBlink = true;
			this.Lab_RefundInfo.TextBlinkInterval = 700;
			this.Lab_RefundInfo.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_RefundInfo.TextShadowColor = System.Drawing.Color.FromArgb( 50, 0, 0, 0 );
			this.Lab_RefundInfo.TextShadowDepth = 1;
			this.Lab_RefundInfo.TextTrimming = System.Drawing.StringTrimming.None;
			// 
			// Ed_RefundComment
			// 
			this.Ed_RefundComment.Enabled = false;
			this.Ed_RefundComment.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Ed_RefundComment.Location = new System.Drawing.Point( 15, 75 );
			this.Ed_RefundComment.Margin = new System.Windows.Forms.Padding( 0 );
			this.Ed_RefundComment.Multiline = true;
			this.Ed_RefundComment.Name = "Ed_RefundComment";
			this.Ed_RefundComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_RefundComment.Size = new System.Drawing.Size( 530, 83 );
			this.Ed_RefundComment.TabIndex = 2;
			this.Ed_RefundComment.TextChanged += new System.EventHandler( this.Ed_TextChanged );
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point( 15, 60 );
			this.label7.Margin = new System.Windows.Forms.Padding( 0 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 121, 13 );
			this.label7.TabIndex = 204;
			this.label7.Text = "Commentaire";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point( 145, 20 );
			this.label4.Margin = new System.Windows.Forms.Padding( 0 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 45, 14 );
			this.label4.TabIndex = 202;
			this.label4.Text = "Montant";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_RefundAmount
			// 
			this.Ed_RefundAmount.AcceptNegativeValue = true;
			this.Ed_RefundAmount.Enabled = false;
			this.Ed_RefundAmount.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Ed_RefundAmount.Location = new System.Drawing.Point( 145, 35 );
			this.Ed_RefundAmount.Maximum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.Ed_RefundAmount.MinMaxEnabled = false;
			this.Ed_RefundAmount.Name = "Ed_RefundAmount";
			this.Ed_RefundAmount.Size = new System.Drawing.Size( 90, 22 );
			this.Ed_RefundAmount.Symbol = "€";
			this.Ed_RefundAmount.TabIndex = 1;
			this.Ed_RefundAmount.Text = "0,00 €";
			this.Ed_RefundAmount.Value = new decimal( new int[] { 0, 0, 0, 131072 } );
			this.Ed_RefundAmount.TextChanged += new System.EventHandler( this.Ed_TextChanged );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point( 15, 20 );
			this.label1.Margin = new System.Windows.Forms.Padding( 0 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 32, 14 );
			this.label1.TabIndex = 198;
			this.label1.Text = "Date ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_RefundDate
			// 
			this.Ed_RefundDate.Enabled = false;
			this.Ed_RefundDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
			this.Ed_RefundDate.Location = new System.Drawing.Point( 15, 35 );
			this.Ed_RefundDate.Name = "Ed_RefundDate";
			this.Ed_RefundDate.Size = new System.Drawing.Size( 120, 22 );
			this.Ed_RefundDate.TabIndex = 201;
			this.Ed_RefundDate.TabStop = false;
			// 
			// DateTime_RefundDate
			// 
			this.DateTime_RefundDate.CustomFormat = "d MMM yyyy";
			this.DateTime_RefundDate.Enabled = false;
			this.DateTime_RefundDate.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.DateTime_RefundDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_RefundDate.Location = new System.Drawing.Point( 15, 35 );
			this.DateTime_RefundDate.Margin = new System.Windows.Forms.Padding( 0 );
			this.DateTime_RefundDate.Name = "DateTime_RefundDate";
			this.DateTime_RefundDate.Size = new System.Drawing.Size( 120, 22 );
			this.DateTime_RefundDate.TabIndex = 0;
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.textBox1.ForeColor = System.Drawing.Color.Black;
			this.textBox1.Location = new System.Drawing.Point( 309, 362 );
			this.textBox1.Margin = new System.Windows.Forms.Padding( 0 );
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size( 115, 22 );
			this.textBox1.TabIndex = 199;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point( 309, 347 );
			this.label3.Margin = new System.Windows.Forms.Padding( 0 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 115, 13 );
			this.label3.TabIndex = 200;
			this.label3.Text = "Référence";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.compulsoryField3 );
			this.groupBox1.Controls.Add( this.Ed_Amount );
			this.groupBox1.Controls.Add( this.compulsoryField1 );
			this.groupBox1.Controls.Add( this.label19 );
			this.groupBox1.Controls.Add( this.label6 );
			this.groupBox1.Controls.Add( this.label5 );
			this.groupBox1.Controls.Add( this.Ed_Title );
			this.groupBox1.Controls.Add( this.Ed_OperationDate );
			this.groupBox1.Controls.Add( this.DateTime_OperationDate );
			this.groupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
			this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
			this.groupBox1.Location = new System.Drawing.Point( 10, 76 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 560, 73 );
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dépôt ";
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.Location = new System.Drawing.Point( 223, 22 );
			this.compulsoryField3.Name = "compulsoryField3";
			this.compulsoryField3.Size = new System.Drawing.Size( 12, 12 );
			this.compulsoryField3.TabIndex = 152;
			// 
			// Ed_Amount
			// 
			this.Ed_Amount.AcceptNegativeValue = true;
			this.Ed_Amount.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Ed_Amount.Location = new System.Drawing.Point( 145, 35 );
			this.Ed_Amount.Maximum = new decimal( new int[] { 0, 0, 0, 0 } );
			this.Ed_Amount.MinMaxEnabled = false;
			this.Ed_Amount.Name = "Ed_Amount";
			this.Ed_Amount.Size = new System.Drawing.Size( 90, 22 );
			this.Ed_Amount.Symbol = "€";
			this.Ed_Amount.TabIndex = 1;
			this.Ed_Amount.Text = "0,00 €";
			this.Ed_Amount.Value = new decimal( new int[] { 0, 0, 0, 131072 } );
			this.Ed_Amount.TextChanged += new System.EventHandler( this.Ed_TextChanged );
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.Location = new System.Drawing.Point( 123, 21 );
			this.compulsoryField1.Name = "compulsoryField1";
			this.compulsoryField1.Size = new System.Drawing.Size( 12, 12 );
			this.compulsoryField1.TabIndex = 151;
			// 
			// SelectLease
			// 
			this.SelectLease.ComboBoxFont = new System.Drawing.Font( "Arial", 8.25F, System.Drawing.FontStyle.Bold );
			this.SelectLease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SelectLease.DropDownWidth = 0;
			this.SelectLease.GroupBoxText = "Contrat de bail (locataire - bien immobilier - bailleur) ";
			this.SelectLease.Id = -1;
			this.SelectLease.Location = new System.Drawing.Point( 10, 10 );
			this.SelectLease.Margin = new System.Windows.Forms.Padding( 10 );
			this.SelectLease.Name = "SelectLease";
			this.SelectLease.ReadOnly = false;
			this.SelectLease.ShowAddBtn = false;
			this.SelectLease.ShowDetail = false;
			this.SelectLease.ShowEditBtn = false;
			this.SelectLease.ShowGroupBox = true;
			this.SelectLease.ShowImage = false;
			this.SelectLease.Size = new System.Drawing.Size( 560, 53 );
			this.SelectLease.TabIndex = 0;
			this.SelectLease.SelectionChanged += new TelreRio.Components.SelectLease.SelectionChangedEventHandler( this.SelectLease_SelectionChanged );
			// 
			// compulsoryField2
			// 
			this.compulsoryField2.Location = new System.Drawing.Point( 547, 12 );
			this.compulsoryField2.Name = "compulsoryField2";
			this.compulsoryField2.Size = new System.Drawing.Size( 12, 12 );
			this.compulsoryField2.TabIndex = 152;
			// 
			// EnterDeposit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 580, 365 );
			this.Controls.Add( this.compulsoryField2 );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.GroupBox_Refund );
			this.Controls.Add( this.SelectLease );
			this.Controls.Add( this.Pan_BottomDlg );
			this.Controls.Add( this.textBox1 );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.Ed_PaymentRef );
			this.Controls.Add( this.label2 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterDeposit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dépôt de garantie";
			this.Load += new System.EventHandler( this.Enter_Load );
			this.Activated += new System.EventHandler( this.Enter_Activated );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Enter_FormClosing );
			this.Pan_BottomDlg.ResumeLayout( false );
			this.GroupBox_Refund.ResumeLayout( false );
			this.GroupBox_Refund.PerformLayout();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel Pan_BottomDlg;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Ed_Title;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DateTimePicker DateTime_OperationDate;
		private MiscCtrl.NumericTextBox Ed_Amount;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.CompulsoryField compulsoryField1;
		private System.Windows.Forms.TextBox Ed_PaymentRef;
		private System.Windows.Forms.Label label2;
		private TelreRio.Components.SelectLease SelectLease;
		private System.Windows.Forms.TextBox Ed_OperationDate;
		private System.Windows.Forms.GroupBox GroupBox_Refund;
		private System.Windows.Forms.Label label4;
		private MiscCtrl.NumericTextBox Ed_RefundAmount;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker DateTime_RefundDate;
		private System.Windows.Forms.TextBox Ed_RefundComment;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Ed_RefundDate;
		private MiscCtrl.LabelPlus Lab_RefundInfo;
		private System.Windows.Forms.GroupBox groupBox1;
		private MiscCtrl.CompulsoryField compulsoryField2;
		private MiscCtrl.CompulsoryField compulsoryField3;
	}
}
