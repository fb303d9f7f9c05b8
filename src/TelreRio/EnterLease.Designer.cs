namespace TelreRio
{
	partial class EnterLease
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
			this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
			this.Général = new SmartTabsControls.PageTab(this.components);
			this.Personnalisé = new SmartTabsControls.PageTab(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.Documents = new SmartTabsControls.PageTab(this.components);
			this.Ged_Images = new MiscCtrl.Ged_Images();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Btn_Contract = new GlassCtrl.GlassBtn();
			this.Ged_Files = new MiscCtrl.Ged_Files();
			this.GroupBox_Revaluation = new System.Windows.Forms.GroupBox();
			this.Avancé = new SmartTabsControls.PageTab(this.components);
			this.Contact = new SmartTabsControls.PageTab(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.Ed_AdvancedComment = new System.Windows.Forms.TextBox();
			this.GroupBox_DepositOfGuarantee = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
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
			this.Ed_Contact_ForeName = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.Ed_Contact_Name = new System.Windows.Forms.TextBox();
			this.Cb_Contact_Civility = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.Ed_Contact_Address2 = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.Ed_Contact_Address1 = new System.Windows.Forms.TextBox();
			this.Ed_Contact_PostCode = new System.Windows.Forms.TextBox();
			this.Cb_Contact_City = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.Cb_Contact_Country = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.Ed_RentSubsidyAmount = new MiscCtrl.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SelectOwner = new TelreRio.Components.SelectOwner();
			this.LeaseType = new TelreRio.Components.LeaseType();
			this.RentFrequency = new TelreRio.Components.RentFrequency();
			this.Ed_DepositOfGuaranteeAmount = new MiscCtrl.NumericTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.DepositOfGuaranteeMonth = new MiscCtrl.NumComboBox();
			this.LeaseDurationYear = new MiscCtrl.NumComboBox();
			this.Garants = new SmartTabsControls.PageTab(this.components);
			this.GroupBox_Maintenance = new System.Windows.Forms.GroupBox();
			this.GroupBox_Insurance = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.Ed_InsuranceReference = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceReference3 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceTitle3 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceReference2 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceTitle2 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceReference1 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.Ed_MaintenanceTitle1 = new System.Windows.Forms.TextBox();
			this.Check_RevaluationAutomatic = new System.Windows.Forms.CheckBox();
			this.label56 = new System.Windows.Forms.Label();
			this.Ed_GuaranteeComment = new System.Windows.Forms.TextBox();
			this.List_Guarantee = new TelreRio.Components.GuaranteeList();
			this.GroupBox_Rent = new System.Windows.Forms.GroupBox();
			this.GroupBox_Lease = new System.Windows.Forms.GroupBox();
			this.List_RentDetail = new TelreRio.Components.RentDetailList();
			this.labelPlus3 = new MiscCtrl.LabelPlus();
			this.Lab_TotalRentAmount = new MiscCtrl.LabelPlus();
			this.Lab_RentSubsidyAmount = new MiscCtrl.LabelPlus();
			this.Lab_TotalAmount = new MiscCtrl.LabelPlus();
			this.Pan_RentDetailList = new GlassCtrl.GlassPanel();
			this.Btn_Detail_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Detail_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Detail_Add = new GlassCtrl.GlassBtn();
			this.Btn_LineUp = new GlassCtrl.GlassBtn();
			this.Btn_LineDown = new GlassCtrl.GlassBtn();
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.Ed_RentCallDay = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.Ed_RentCallDueDelayDays = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.AccountBalance_Lease = new TelreRio.Components.AccountBalance();
			this.AccountBalance_Tenant = new TelreRio.Components.AccountBalance();
			this.Check_Revaluation = new System.Windows.Forms.CheckBox();
			this.Btn_Index_DownLoad = new GlassCtrl.GlassBtn();
			this.IndexQuarter = new TelreRio.Components.IndexQuarter();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelPlus9 = new MiscCtrl.LabelPlus();
			this.Lab_LastRevaluation = new MiscCtrl.LabelPlus();
			this.labelPlus11 = new MiscCtrl.LabelPlus();
			this.labelPlus12 = new MiscCtrl.LabelPlus();
			this.Lab_NextRevaluation = new MiscCtrl.LabelPlus();
			this.Lab_IndexRevaluation = new MiscCtrl.LabelPlus();
			this.Btn_RevaluationJournal = new GlassCtrl.GlassBtn();
			this.Btn_Revaluation = new GlassCtrl.GlassBtn();
			this.GroupBox_Guarantee = new System.Windows.Forms.GroupBox();
			this.Pan_GuaranteeList = new GlassCtrl.GlassPanel();
			this.Btn_Guarantee_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Guarantee_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Guarantee_Add = new GlassCtrl.GlassBtn();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.labelPlus1 = new MiscCtrl.LabelPlus();
			this.labelPlus5 = new MiscCtrl.LabelPlus();
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			this.TenantCtrl = new TelreRio.Components.TenantCtrl();
			this.PropertyCtrl = new TelreRio.Components.PropertyCtrl();
			this.Btn_Inventory_Exit = new GlassCtrl.GlassBtn();
			this.Btn_Inventory_Entry = new GlassCtrl.GlassBtn();
			this.label7 = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.compulsoryField3 = new MiscCtrl.CompulsoryField();
			this.compulsoryField1 = new MiscCtrl.CompulsoryField();
			this.compulsoryField4 = new MiscCtrl.CompulsoryField();
			this.compulsoryField2 = new MiscCtrl.CompulsoryField();
			this.Loyers = new SmartTabsControls.PageTab(this.components);
			this.Charges = new SmartTabsControls.PageTab(this.components);
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.List_RentCall = new TelreRio.Components.RentList();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.List_ExpensesAdjustement = new TelreRio.Components.ExpensesAdjustementList();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.List_RentAccount = new TelreRio.Components.RentAccountListCtrl();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.List_ExpensesAccount = new TelreRio.Components.ExpensesAccountListCtrl();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Pan_Close = new GlassCtrl.GlassPanel();
			this.DateTime_Contract_Date = new MiscCtrl.ModDateTimePicker();
			this.DateTime_FirstRent_Date = new MiscCtrl.ModDateTimePicker();
			this.DateTime_End_Date = new MiscCtrl.ModDateTimePicker();
			this.DateTime_MaintenanceDate3 = new MiscCtrl.ModDateTimePicker();
			this.DateTime_MaintenanceDate2 = new MiscCtrl.ModDateTimePicker();
			this.DateTime_MaintenanceDate1 = new MiscCtrl.ModDateTimePicker();
			this.DateTime_InsuranceTermDate = new MiscCtrl.ModDateTimePicker();
			this.DateTime_RevaluationDate = new MiscCtrl.ModDateTimePicker();
			this.DateTime_Departure_Date = new MiscCtrl.ModDateTimePicker();
			this.Menu_Contract = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Contract_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Contract_Rtf = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Contract_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Size = new System.Drawing.Size(710, 20);
			// 
			// TabsPanelsCtrl
			// 
			this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
			this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// Général
			// 
			this.Général.Name = "Général";
			this.Général.Size = new System.Drawing.Size(710, 715);
			this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Général.TabText = "Général";
			this.Général.TabTextColor = System.Drawing.Color.Black;
			this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Général.TabVisible = true;
			this.Général.Text = "Général";
			// 
			// Personnalisé
			// 
			this.Personnalisé.Name = "Personnalisé";
			this.Personnalisé.Size = new System.Drawing.Size(710, 715);
			this.Personnalisé.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Personnalisé.TabText = "Personnalisé";
			this.Personnalisé.TabTextColor = System.Drawing.Color.Black;
			this.Personnalisé.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Personnalisé.TabVisible = true;
			this.Personnalisé.Text = "Personnalisé";
			// 
			// Documents
			// 
			this.Documents.Name = "Documents";
			this.Documents.Size = new System.Drawing.Size(710, 715);
			this.Documents.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Documents.TabText = "Documents";
			this.Documents.TabTextColor = System.Drawing.Color.Black;
			this.Documents.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Documents.TabVisible = true;
			this.Documents.Text = "Documents";
			// 
			// Ged_Images
			// 
			this.Ged_Images.Name = "Ged_Images";
			this.Ged_Images.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// splitter1
			// 
			this.splitter1.Name = "splitter1";
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Size = new System.Drawing.Size(710, 3);
			// 
			// Pan_Space
			// 
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Size = new System.Drawing.Size(710, 20);
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.TabStop = false;
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.TabStop = false;
			// 
			// Btn_Contract
			// 
			this.Btn_Contract.Name = "Btn_Contract";
			this.Btn_Contract.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Contract.Size = new System.Drawing.Size(86, 20);
			this.Btn_Contract.Text = "Contrat";
			this.Btn_Contract.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Contract.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Contract.TabStop = false;
			// 
			// Ged_Files
			// 
			this.Ged_Files.Name = "Ged_Files";
			this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Ged_Files.Size = new System.Drawing.Size(710, 244);
			// 
			// GroupBox_Revaluation
			// 
			this.GroupBox_Revaluation.Name = "GroupBox_Revaluation";
			this.GroupBox_Revaluation.Location = new System.Drawing.Point(10, 265);
			this.GroupBox_Revaluation.Size = new System.Drawing.Size(690, 140);
			this.GroupBox_Revaluation.Text = "Révision ";
			this.GroupBox_Revaluation.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// Avancé
			// 
			this.Avancé.Name = "Avancé";
			this.Avancé.Size = new System.Drawing.Size(710, 715);
			this.Avancé.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Avancé.TabText = "Avancé";
			this.Avancé.TabTextColor = System.Drawing.Color.Black;
			this.Avancé.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Avancé.TabVisible = true;
			this.Avancé.Text = "Avancé";
			// 
			// Contact
			// 
			this.Contact.Name = "Contact";
			this.Contact.Size = new System.Drawing.Size(710, 715);
			this.Contact.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Contact.TabText = "Contact";
			this.Contact.TabTextColor = System.Drawing.Color.Black;
			this.Contact.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Contact.TabVisible = true;
			this.Contact.Text = "Contact";
			// 
			// label5
			// 
			this.label5.Name = "label5";
			this.label5.Location = new System.Drawing.Point(10, 240);
			this.label5.Size = new System.Drawing.Size(300, 15);
			this.label5.Text = "Commentaire";
			// 
			// Ed_AdvancedComment
			// 
			this.Ed_AdvancedComment.Name = "Ed_AdvancedComment";
			this.Ed_AdvancedComment.Location = new System.Drawing.Point(10, 255);
			this.Ed_AdvancedComment.Size = new System.Drawing.Size(690, 200);
			// 
			// GroupBox_DepositOfGuarantee
			// 
			this.GroupBox_DepositOfGuarantee.Name = "GroupBox_DepositOfGuarantee";
			this.GroupBox_DepositOfGuarantee.Location = new System.Drawing.Point(10, 410);
			this.GroupBox_DepositOfGuarantee.Size = new System.Drawing.Size(690, 50);
			this.GroupBox_DepositOfGuarantee.Text = "Dépôt de garantie ";
			this.GroupBox_DepositOfGuarantee.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// groupBox5
			// 
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Location = new System.Drawing.Point(10, 10);
			this.groupBox5.Size = new System.Drawing.Size(690, 300);
			this.groupBox5.Text = "Contact ";
			this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// label21
			// 
			this.label21.Name = "label21";
			this.label21.Location = new System.Drawing.Point(10, 180);
			this.label21.Size = new System.Drawing.Size(150, 15);
			this.label21.Text = "Téléphone";
			// 
			// label23
			// 
			this.label23.Name = "label23";
			this.label23.Location = new System.Drawing.Point(170, 180);
			this.label23.Size = new System.Drawing.Size(150, 15);
			this.label23.Text = "Téléphone 2";
			// 
			// label27
			// 
			this.label27.Name = "label27";
			this.label27.Location = new System.Drawing.Point(330, 180);
			this.label27.Size = new System.Drawing.Size(150, 15);
			this.label27.Text = "Fax";
			// 
			// label29
			// 
			this.label29.Name = "label29";
			this.label29.Location = new System.Drawing.Point(10, 220);
			this.label29.Size = new System.Drawing.Size(300, 15);
			this.label29.Text = "E-mail";
			// 
			// Ed_Contact_Fax
			// 
			this.Ed_Contact_Fax.Name = "Ed_Contact_Fax";
			this.Ed_Contact_Fax.Location = new System.Drawing.Point(330, 195);
			this.Ed_Contact_Fax.Size = new System.Drawing.Size(150, 20);
			// 
			// Ed_Contact_Phone1
			// 
			this.Ed_Contact_Phone1.Name = "Ed_Contact_Phone1";
			this.Ed_Contact_Phone1.Location = new System.Drawing.Point(10, 195);
			this.Ed_Contact_Phone1.Size = new System.Drawing.Size(150, 20);
			// 
			// Ed_Contact_Email1
			// 
			this.Ed_Contact_Email1.Name = "Ed_Contact_Email1";
			this.Ed_Contact_Email1.Location = new System.Drawing.Point(10, 235);
			this.Ed_Contact_Email1.Size = new System.Drawing.Size(300, 20);
			// 
			// Ed_Contact_Phone2
			// 
			this.Ed_Contact_Phone2.Name = "Ed_Contact_Phone2";
			this.Ed_Contact_Phone2.Location = new System.Drawing.Point(170, 195);
			this.Ed_Contact_Phone2.Size = new System.Drawing.Size(150, 20);
			// 
			// label30
			// 
			this.label30.Name = "label30";
			this.label30.Location = new System.Drawing.Point(320, 220);
			this.label30.Size = new System.Drawing.Size(300, 15);
			this.label30.Text = "E-mail 2";
			// 
			// Ed_Contact_Email2
			// 
			this.Ed_Contact_Email2.Name = "Ed_Contact_Email2";
			this.Ed_Contact_Email2.Location = new System.Drawing.Point(320, 235);
			this.Ed_Contact_Email2.Size = new System.Drawing.Size(300, 20);
			// 
			// Ed_Contact_ForeName
			// 
			this.Ed_Contact_ForeName.Name = "Ed_Contact_ForeName";
			this.Ed_Contact_ForeName.Location = new System.Drawing.Point(380, 35);
			this.Ed_Contact_ForeName.Size = new System.Drawing.Size(250, 20);
			// 
			// label33
			// 
			this.label33.Name = "label33";
			this.label33.Location = new System.Drawing.Point(120, 20);
			this.label33.Size = new System.Drawing.Size(250, 15);
			this.label33.Text = "Nom";
			// 
			// label34
			// 
			this.label34.Name = "label34";
			this.label34.Location = new System.Drawing.Point(380, 20);
			this.label34.Size = new System.Drawing.Size(250, 15);
			this.label34.Text = "Prénom";
			// 
			// Ed_Contact_Name
			// 
			this.Ed_Contact_Name.Name = "Ed_Contact_Name";
			this.Ed_Contact_Name.Location = new System.Drawing.Point(120, 35);
			this.Ed_Contact_Name.Size = new System.Drawing.Size(250, 20);
			// 
			// Cb_Contact_Civility
			// 
			this.Cb_Contact_Civility.Name = "Cb_Contact_Civility";
			this.Cb_Contact_Civility.Location = new System.Drawing.Point(10, 35);
			this.Cb_Contact_Civility.Size = new System.Drawing.Size(100, 20);
			// 
			// label35
			// 
			this.label35.Name = "label35";
			this.label35.Location = new System.Drawing.Point(10, 20);
			this.label35.Size = new System.Drawing.Size(100, 15);
			this.label35.Text = "Civilité";
			// 
			// label36
			// 
			this.label36.Name = "label36";
			this.label36.Location = new System.Drawing.Point(10, 140);
			this.label36.Size = new System.Drawing.Size(100, 15);
			this.label36.Text = "Code postal";
			// 
			// label37
			// 
			this.label37.Name = "label37";
			this.label37.Location = new System.Drawing.Point(10, 100);
			this.label37.Size = new System.Drawing.Size(620, 15);
			this.label37.Text = "Complément";
			// 
			// Ed_Contact_Address2
			// 
			this.Ed_Contact_Address2.Name = "Ed_Contact_Address2";
			this.Ed_Contact_Address2.Location = new System.Drawing.Point(10, 115);
			this.Ed_Contact_Address2.Size = new System.Drawing.Size(620, 20);
			// 
			// label38
			// 
			this.label38.Name = "label38";
			this.label38.Location = new System.Drawing.Point(10, 60);
			this.label38.Size = new System.Drawing.Size(620, 15);
			this.label38.Text = "Adresse";
			// 
			// Ed_Contact_Address1
			// 
			this.Ed_Contact_Address1.Name = "Ed_Contact_Address1";
			this.Ed_Contact_Address1.Location = new System.Drawing.Point(10, 75);
			this.Ed_Contact_Address1.Size = new System.Drawing.Size(620, 20);
			// 
			// Ed_Contact_PostCode
			// 
			this.Ed_Contact_PostCode.Name = "Ed_Contact_PostCode";
			this.Ed_Contact_PostCode.Location = new System.Drawing.Point(10, 155);
			this.Ed_Contact_PostCode.Size = new System.Drawing.Size(100, 20);
			// 
			// Cb_Contact_City
			// 
			this.Cb_Contact_City.Name = "Cb_Contact_City";
			this.Cb_Contact_City.Location = new System.Drawing.Point(120, 155);
			this.Cb_Contact_City.Size = new System.Drawing.Size(250, 20);
			// 
			// label39
			// 
			this.label39.Name = "label39";
			this.label39.Location = new System.Drawing.Point(120, 140);
			this.label39.Size = new System.Drawing.Size(250, 15);
			this.label39.Text = "Ville";
			// 
			// label40
			// 
			this.label40.Name = "label40";
			this.label40.Location = new System.Drawing.Point(380, 140);
			this.label40.Size = new System.Drawing.Size(250, 15);
			this.label40.Text = "Pays";
			// 
			// Cb_Contact_Country
			// 
			this.Cb_Contact_Country.Name = "Cb_Contact_Country";
			this.Cb_Contact_Country.Location = new System.Drawing.Point(380, 155);
			this.Cb_Contact_Country.Size = new System.Drawing.Size(250, 20);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Location = new System.Drawing.Point(10, 110);
			this.label4.Size = new System.Drawing.Size(300, 15);
			this.label4.Text = "Désignation";
			// 
			// Ed_Title
			// 
			this.Ed_Title.Name = "Ed_Title";
			this.Ed_Title.Location = new System.Drawing.Point(10, 125);
			this.Ed_Title.Size = new System.Drawing.Size(300, 20);
			// 
			// Ed_RentSubsidyAmount
			// 
			this.Ed_RentSubsidyAmount.Name = "Ed_RentSubsidyAmount";
			this.Ed_RentSubsidyAmount.Location = new System.Drawing.Point(560, 122);
			this.Ed_RentSubsidyAmount.Size = new System.Drawing.Size(120, 20);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new System.Drawing.Point(450, 125);
			this.label2.Size = new System.Drawing.Size(110, 15);
			this.label2.Text = "Aide au logement";
			// 
			// SelectOwner
			// 
			this.SelectOwner.Name = "SelectOwner";
			this.SelectOwner.Location = new System.Drawing.Point(320, 110);
			this.SelectOwner.Size = new System.Drawing.Size(335, 40);
			// 
			// LeaseType
			// 
			this.LeaseType.Name = "LeaseType";
			this.LeaseType.Location = new System.Drawing.Point(130, 20);
			this.LeaseType.Size = new System.Drawing.Size(180, 40);
			// 
			// RentFrequency
			// 
			this.RentFrequency.Name = "RentFrequency";
			this.RentFrequency.Location = new System.Drawing.Point(450, 150);
			this.RentFrequency.Size = new System.Drawing.Size(230, 40);
			// 
			// Ed_DepositOfGuaranteeAmount
			// 
			this.Ed_DepositOfGuaranteeAmount.Name = "Ed_DepositOfGuaranteeAmount";
			this.Ed_DepositOfGuaranteeAmount.Location = new System.Drawing.Point(70, 20);
			this.Ed_DepositOfGuaranteeAmount.Size = new System.Drawing.Size(120, 20);
			// 
			// label11
			// 
			this.label11.Name = "label11";
			this.label11.Location = new System.Drawing.Point(10, 22);
			this.label11.Size = new System.Drawing.Size(60, 15);
			this.label11.Text = "Montant";
			// 
			// DepositOfGuaranteeMonth
			// 
			this.DepositOfGuaranteeMonth.Name = "DepositOfGuaranteeMonth";
			this.DepositOfGuaranteeMonth.Location = new System.Drawing.Point(200, 8);
			this.DepositOfGuaranteeMonth.Size = new System.Drawing.Size(100, 40);
			// 
			// LeaseDurationYear
			// 
			this.LeaseDurationYear.Name = "LeaseDurationYear";
			this.LeaseDurationYear.Location = new System.Drawing.Point(320, 20);
			this.LeaseDurationYear.Size = new System.Drawing.Size(90, 40);
			// 
			// Garants
			// 
			this.Garants.Name = "Garants";
			this.Garants.Size = new System.Drawing.Size(710, 715);
			this.Garants.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Garants.TabText = "Garants";
			this.Garants.TabTextColor = System.Drawing.Color.Black;
			this.Garants.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Garants.TabVisible = true;
			this.Garants.Text = "Garants";
			// 
			// GroupBox_Maintenance
			// 
			this.GroupBox_Maintenance.Name = "GroupBox_Maintenance";
			this.GroupBox_Maintenance.Location = new System.Drawing.Point(10, 80);
			this.GroupBox_Maintenance.Size = new System.Drawing.Size(690, 150);
			this.GroupBox_Maintenance.Text = "Entretien ";
			this.GroupBox_Maintenance.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// GroupBox_Insurance
			// 
			this.GroupBox_Insurance.Name = "GroupBox_Insurance";
			this.GroupBox_Insurance.Location = new System.Drawing.Point(10, 10);
			this.GroupBox_Insurance.Size = new System.Drawing.Size(690, 65);
			this.GroupBox_Insurance.Text = "Assurance ";
			this.GroupBox_Insurance.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// label13
			// 
			this.label13.Name = "label13";
			this.label13.Location = new System.Drawing.Point(135, 20);
			this.label13.Size = new System.Drawing.Size(300, 15);
			this.label13.Text = "Référence";
			// 
			// Ed_InsuranceReference
			// 
			this.Ed_InsuranceReference.Name = "Ed_InsuranceReference";
			this.Ed_InsuranceReference.Location = new System.Drawing.Point(135, 35);
			this.Ed_InsuranceReference.Size = new System.Drawing.Size(300, 20);
			// 
			// label20
			// 
			this.label20.Name = "label20";
			this.label20.Location = new System.Drawing.Point(395, 100);
			this.label20.Size = new System.Drawing.Size(250, 15);
			this.label20.Text = "Référence";
			// 
			// Ed_MaintenanceReference3
			// 
			this.Ed_MaintenanceReference3.Name = "Ed_MaintenanceReference3";
			this.Ed_MaintenanceReference3.Location = new System.Drawing.Point(395, 115);
			this.Ed_MaintenanceReference3.Size = new System.Drawing.Size(250, 20);
			// 
			// label24
			// 
			this.label24.Name = "label24";
			this.label24.Location = new System.Drawing.Point(135, 100);
			this.label24.Size = new System.Drawing.Size(250, 15);
			this.label24.Text = "Désignation";
			// 
			// Ed_MaintenanceTitle3
			// 
			this.Ed_MaintenanceTitle3.Name = "Ed_MaintenanceTitle3";
			this.Ed_MaintenanceTitle3.Location = new System.Drawing.Point(135, 115);
			this.Ed_MaintenanceTitle3.Size = new System.Drawing.Size(250, 20);
			// 
			// label17
			// 
			this.label17.Name = "label17";
			this.label17.Location = new System.Drawing.Point(395, 60);
			this.label17.Size = new System.Drawing.Size(250, 15);
			this.label17.Text = "Référence";
			// 
			// Ed_MaintenanceReference2
			// 
			this.Ed_MaintenanceReference2.Name = "Ed_MaintenanceReference2";
			this.Ed_MaintenanceReference2.Location = new System.Drawing.Point(395, 75);
			this.Ed_MaintenanceReference2.Size = new System.Drawing.Size(250, 20);
			// 
			// label18
			// 
			this.label18.Name = "label18";
			this.label18.Location = new System.Drawing.Point(135, 60);
			this.label18.Size = new System.Drawing.Size(250, 15);
			this.label18.Text = "Désignation";
			// 
			// Ed_MaintenanceTitle2
			// 
			this.Ed_MaintenanceTitle2.Name = "Ed_MaintenanceTitle2";
			this.Ed_MaintenanceTitle2.Location = new System.Drawing.Point(135, 75);
			this.Ed_MaintenanceTitle2.Size = new System.Drawing.Size(250, 20);
			// 
			// label16
			// 
			this.label16.Name = "label16";
			this.label16.Location = new System.Drawing.Point(395, 20);
			this.label16.Size = new System.Drawing.Size(250, 15);
			this.label16.Text = "Référence";
			// 
			// Ed_MaintenanceReference1
			// 
			this.Ed_MaintenanceReference1.Name = "Ed_MaintenanceReference1";
			this.Ed_MaintenanceReference1.Location = new System.Drawing.Point(395, 35);
			this.Ed_MaintenanceReference1.Size = new System.Drawing.Size(250, 20);
			// 
			// label14
			// 
			this.label14.Name = "label14";
			this.label14.Location = new System.Drawing.Point(135, 20);
			this.label14.Size = new System.Drawing.Size(250, 15);
			this.label14.Text = "Désignation";
			// 
			// Ed_MaintenanceTitle1
			// 
			this.Ed_MaintenanceTitle1.Name = "Ed_MaintenanceTitle1";
			this.Ed_MaintenanceTitle1.Location = new System.Drawing.Point(135, 35);
			this.Ed_MaintenanceTitle1.Size = new System.Drawing.Size(250, 20);
			// 
			// Check_RevaluationAutomatic
			// 
			this.Check_RevaluationAutomatic.Name = "Check_RevaluationAutomatic";
			this.Check_RevaluationAutomatic.Location = new System.Drawing.Point(10, 65);
			this.Check_RevaluationAutomatic.Size = new System.Drawing.Size(300, 20);
			this.Check_RevaluationAutomatic.Text = "Révision automatique";
			// 
			// label56
			// 
			this.label56.Name = "label56";
			this.label56.Location = new System.Drawing.Point(10, 320);
			this.label56.Size = new System.Drawing.Size(300, 15);
			this.label56.Text = "Commentaire";
			// 
			// Ed_GuaranteeComment
			// 
			this.Ed_GuaranteeComment.Name = "Ed_GuaranteeComment";
			this.Ed_GuaranteeComment.Location = new System.Drawing.Point(10, 335);
			this.Ed_GuaranteeComment.Size = new System.Drawing.Size(690, 150);
			// 
			// List_Guarantee
			// 
			this.List_Guarantee.Name = "List_Guarantee";
			this.List_Guarantee.Location = new System.Drawing.Point(10, 20);
			this.List_Guarantee.Size = new System.Drawing.Size(670, 245);
			// 
			// GroupBox_Rent
			// 
			this.GroupBox_Rent.Name = "GroupBox_Rent";
			this.GroupBox_Rent.Location = new System.Drawing.Point(10, 10);
			this.GroupBox_Rent.Size = new System.Drawing.Size(690, 230);
			this.GroupBox_Rent.Text = "Loyer ";
			this.GroupBox_Rent.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// GroupBox_Lease
			// 
			this.GroupBox_Lease.Name = "GroupBox_Lease";
			this.GroupBox_Lease.Location = new System.Drawing.Point(10, 135);
			this.GroupBox_Lease.Size = new System.Drawing.Size(670, 215);
			this.GroupBox_Lease.Text = "Contrat de bail ";
			this.GroupBox_Lease.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// List_RentDetail
			// 
			this.List_RentDetail.Name = "List_RentDetail";
			this.List_RentDetail.Location = new System.Drawing.Point(10, 20);
			this.List_RentDetail.Size = new System.Drawing.Size(430, 150);
			// 
			// labelPlus3
			// 
			this.labelPlus3.Name = "labelPlus3";
			this.labelPlus3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus3.Size = new System.Drawing.Size(110, 22);
			this.labelPlus3.Text = "Loyer net";
			// 
			// Lab_TotalRentAmount
			// 
			this.Lab_TotalRentAmount.Name = "Lab_TotalRentAmount";
			this.Lab_TotalRentAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_TotalRentAmount.Size = new System.Drawing.Size(110, 22);
			this.Lab_TotalRentAmount.Text = "0";
			// 
			// Lab_RentSubsidyAmount
			// 
			this.Lab_RentSubsidyAmount.Name = "Lab_RentSubsidyAmount";
			this.Lab_RentSubsidyAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_RentSubsidyAmount.Size = new System.Drawing.Size(110, 22);
			this.Lab_RentSubsidyAmount.Text = "0";
			// 
			// Lab_TotalAmount
			// 
			this.Lab_TotalAmount.Name = "Lab_TotalAmount";
			this.Lab_TotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_TotalAmount.Size = new System.Drawing.Size(110, 22);
			this.Lab_TotalAmount.Text = "0";
			// 
			// Pan_RentDetailList
			// 
			this.Pan_RentDetailList.Name = "Pan_RentDetailList";
			this.Pan_RentDetailList.Location = new System.Drawing.Point(10, 170);
			this.Pan_RentDetailList.Size = new System.Drawing.Size(430, 22);
			// 
			// Btn_Detail_Delete
			// 
			this.Btn_Detail_Delete.Name = "Btn_Detail_Delete";
			this.Btn_Detail_Delete.Location = new System.Drawing.Point(120, 0);
			this.Btn_Detail_Delete.Size = new System.Drawing.Size(60, 22);
			this.Btn_Detail_Delete.Text = "Supprimer";
			this.Btn_Detail_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Detail_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Detail_Delete.TabStop = false;
			// 
			// Btn_Detail_Edit
			// 
			this.Btn_Detail_Edit.Name = "Btn_Detail_Edit";
			this.Btn_Detail_Edit.Location = new System.Drawing.Point(60, 0);
			this.Btn_Detail_Edit.Size = new System.Drawing.Size(60, 22);
			this.Btn_Detail_Edit.Text = "Modifier";
			this.Btn_Detail_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Detail_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Detail_Edit.TabStop = false;
			// 
			// Btn_Detail_Add
			// 
			this.Btn_Detail_Add.Name = "Btn_Detail_Add";
			this.Btn_Detail_Add.Location = new System.Drawing.Point(0, 0);
			this.Btn_Detail_Add.Size = new System.Drawing.Size(60, 22);
			this.Btn_Detail_Add.Text = "Ajouter";
			this.Btn_Detail_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Detail_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Detail_Add.TabStop = false;
			// 
			// Btn_LineUp
			// 
			this.Btn_LineUp.Name = "Btn_LineUp";
			this.Btn_LineUp.Location = new System.Drawing.Point(180, 0);
			this.Btn_LineUp.Size = new System.Drawing.Size(50, 22);
			this.Btn_LineUp.Text = "Monter";
			this.Btn_LineUp.BackColor = System.Drawing.Color.Transparent;
			this.Btn_LineUp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_LineUp.TabStop = false;
			// 
			// Btn_LineDown
			// 
			this.Btn_LineDown.Name = "Btn_LineDown";
			this.Btn_LineDown.Location = new System.Drawing.Point(230, 0);
			this.Btn_LineDown.Size = new System.Drawing.Size(60, 22);
			this.Btn_LineDown.Text = "Descendre";
			this.Btn_LineDown.BackColor = System.Drawing.Color.Transparent;
			this.Btn_LineDown.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_LineDown.TabStop = false;
			// 
			// Ed_Code
			// 
			this.Ed_Code.Name = "Ed_Code";
			this.Ed_Code.Location = new System.Drawing.Point(10, 35);
			this.Ed_Code.Size = new System.Drawing.Size(100, 20);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new System.Drawing.Point(10, 20);
			this.label1.Size = new System.Drawing.Size(100, 15);
			this.label1.Text = "Code";
			// 
			// checkBox1
			// 
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Location = new System.Drawing.Point(135, 80);
			this.checkBox1.Size = new System.Drawing.Size(250, 20);
			this.checkBox1.Text = "Premier loyer calculé au prorata";
			// 
			// Ed_RentCallDay
			// 
			this.Ed_RentCallDay.Name = "Ed_RentCallDay";
			this.Ed_RentCallDay.Location = new System.Drawing.Point(130, 198);
			this.Ed_RentCallDay.Size = new System.Drawing.Size(50, 20);
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Location = new System.Drawing.Point(10, 200);
			this.label3.Size = new System.Drawing.Size(120, 15);
			this.label3.Text = "Jour d'appel";
			// 
			// Ed_RentCallDueDelayDays
			// 
			this.Ed_RentCallDueDelayDays.Name = "Ed_RentCallDueDelayDays";
			this.Ed_RentCallDueDelayDays.Location = new System.Drawing.Point(350, 198);
			this.Ed_RentCallDueDelayDays.Size = new System.Drawing.Size(50, 20);
			// 
			// label8
			// 
			this.label8.Name = "label8";
			this.label8.Location = new System.Drawing.Point(200, 200);
			this.label8.Size = new System.Drawing.Size(150, 15);
			this.label8.Text = "Délai d'échéance (jours)";
			// 
			// AccountBalance_Lease
			// 
			this.AccountBalance_Lease.Name = "AccountBalance_Lease";
			this.AccountBalance_Lease.Location = new System.Drawing.Point(10, 460);
			this.AccountBalance_Lease.Size = new System.Drawing.Size(330, 40);
			// 
			// AccountBalance_Tenant
			// 
			this.AccountBalance_Tenant.Name = "AccountBalance_Tenant";
			this.AccountBalance_Tenant.Location = new System.Drawing.Point(348, 460);
			this.AccountBalance_Tenant.Size = new System.Drawing.Size(330, 40);
			// 
			// Check_Revaluation
			// 
			this.Check_Revaluation.Name = "Check_Revaluation";
			this.Check_Revaluation.Location = new System.Drawing.Point(10, 245);
			this.Check_Revaluation.Size = new System.Drawing.Size(300, 20);
			this.Check_Revaluation.Text = "Révision annuelle du loyer";
			// 
			// Btn_Index_DownLoad
			// 
			this.Btn_Index_DownLoad.Name = "Btn_Index_DownLoad";
			this.Btn_Index_DownLoad.Location = new System.Drawing.Point(440, 35);
			this.Btn_Index_DownLoad.Size = new System.Drawing.Size(120, 22);
			this.Btn_Index_DownLoad.Text = "Mise à jour des indices";
			this.Btn_Index_DownLoad.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Index_DownLoad.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Index_DownLoad.TabStop = false;
			// 
			// IndexQuarter
			// 
			this.IndexQuarter.Name = "IndexQuarter";
			this.IndexQuarter.Location = new System.Drawing.Point(135, 20);
			this.IndexQuarter.Size = new System.Drawing.Size(300, 40);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 88);
			this.tableLayoutPanel1.Size = new System.Drawing.Size(430, 45);
			// 
			// labelPlus9
			// 
			this.labelPlus9.Name = "labelPlus9";
			this.labelPlus9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus9.Size = new System.Drawing.Size(140, 20);
			this.labelPlus9.Text = "Dernière révision";
			// 
			// Lab_LastRevaluation
			// 
			this.Lab_LastRevaluation.Name = "Lab_LastRevaluation";
			this.Lab_LastRevaluation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_LastRevaluation.Size = new System.Drawing.Size(140, 20);
			this.Lab_LastRevaluation.Text = "-";
			// 
			// labelPlus11
			// 
			this.labelPlus11.Name = "labelPlus11";
			this.labelPlus11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus11.Size = new System.Drawing.Size(140, 20);
			this.labelPlus11.Text = "Prochaine révision";
			// 
			// labelPlus12
			// 
			this.labelPlus12.Name = "labelPlus12";
			this.labelPlus12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus12.Size = new System.Drawing.Size(140, 20);
			this.labelPlus12.Text = "Indice de référence";
			// 
			// Lab_NextRevaluation
			// 
			this.Lab_NextRevaluation.Name = "Lab_NextRevaluation";
			this.Lab_NextRevaluation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_NextRevaluation.Size = new System.Drawing.Size(140, 20);
			this.Lab_NextRevaluation.Text = "-";
			// 
			// Lab_IndexRevaluation
			// 
			this.Lab_IndexRevaluation.Name = "Lab_IndexRevaluation";
			this.Lab_IndexRevaluation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lab_IndexRevaluation.Size = new System.Drawing.Size(140, 20);
			this.Lab_IndexRevaluation.Text = "-";
			// 
			// Btn_RevaluationJournal
			// 
			this.Btn_RevaluationJournal.Name = "Btn_RevaluationJournal";
			this.Btn_RevaluationJournal.Location = new System.Drawing.Point(565, 80);
			this.Btn_RevaluationJournal.Size = new System.Drawing.Size(110, 22);
			this.Btn_RevaluationJournal.Text = "Historique";
			this.Btn_RevaluationJournal.BackColor = System.Drawing.Color.Transparent;
			this.Btn_RevaluationJournal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_RevaluationJournal.TabStop = false;
			// 
			// Btn_Revaluation
			// 
			this.Btn_Revaluation.Name = "Btn_Revaluation";
			this.Btn_Revaluation.Location = new System.Drawing.Point(450, 80);
			this.Btn_Revaluation.Size = new System.Drawing.Size(110, 22);
			this.Btn_Revaluation.Text = "Réviser";
			this.Btn_Revaluation.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Revaluation.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Revaluation.TabStop = false;
			// 
			// GroupBox_Guarantee
			// 
			this.GroupBox_Guarantee.Name = "GroupBox_Guarantee";
			this.GroupBox_Guarantee.Location = new System.Drawing.Point(10, 10);
			this.GroupBox_Guarantee.Size = new System.Drawing.Size(690, 300);
			this.GroupBox_Guarantee.Text = "Garants ";
			this.GroupBox_Guarantee.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// Pan_GuaranteeList
			// 
			this.Pan_GuaranteeList.Name = "Pan_GuaranteeList";
			this.Pan_GuaranteeList.Location = new System.Drawing.Point(10, 268);
			this.Pan_GuaranteeList.Size = new System.Drawing.Size(670, 22);
			// 
			// Btn_Guarantee_Delete
			// 
			this.Btn_Guarantee_Delete.Name = "Btn_Guarantee_Delete";
			this.Btn_Guarantee_Delete.Location = new System.Drawing.Point(140, 0);
			this.Btn_Guarantee_Delete.Size = new System.Drawing.Size(70, 22);
			this.Btn_Guarantee_Delete.Text = "Supprimer";
			this.Btn_Guarantee_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Guarantee_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Guarantee_Delete.TabStop = false;
			// 
			// Btn_Guarantee_Edit
			// 
			this.Btn_Guarantee_Edit.Name = "Btn_Guarantee_Edit";
			this.Btn_Guarantee_Edit.Location = new System.Drawing.Point(70, 0);
			this.Btn_Guarantee_Edit.Size = new System.Drawing.Size(70, 22);
			this.Btn_Guarantee_Edit.Text = "Modifier";
			this.Btn_Guarantee_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Guarantee_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Guarantee_Edit.TabStop = false;
			// 
			// Btn_Guarantee_Add
			// 
			this.Btn_Guarantee_Add.Name = "Btn_Guarantee_Add";
			this.Btn_Guarantee_Add.Location = new System.Drawing.Point(0, 0);
			this.Btn_Guarantee_Add.Size = new System.Drawing.Size(70, 22);
			this.Btn_Guarantee_Add.Text = "Ajouter";
			this.Btn_Guarantee_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Guarantee_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Guarantee_Add.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Location = new System.Drawing.Point(450, 20);
			this.tableLayoutPanel2.Size = new System.Drawing.Size(230, 100);
			// 
			// labelPlus1
			// 
			this.labelPlus1.Name = "labelPlus1";
			this.labelPlus1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus1.Size = new System.Drawing.Size(110, 22);
			this.labelPlus1.Text = "Total";
			// 
			// labelPlus5
			// 
			this.labelPlus5.Name = "labelPlus5";
			this.labelPlus5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPlus5.Size = new System.Drawing.Size(110, 22);
			this.labelPlus5.Text = "Aide au logement";
			// 
			// CustomFieldsPanel
			// 
			this.CustomFieldsPanel.Name = "CustomFieldsPanel";
			this.CustomFieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// TenantCtrl
			// 
			this.TenantCtrl.Name = "TenantCtrl";
			this.TenantCtrl.Location = new System.Drawing.Point(10, 10);
			this.TenantCtrl.Size = new System.Drawing.Size(330, 115);
			// 
			// PropertyCtrl
			// 
			this.PropertyCtrl.Name = "PropertyCtrl";
			this.PropertyCtrl.Location = new System.Drawing.Point(348, 10);
			this.PropertyCtrl.Size = new System.Drawing.Size(330, 115);
			// 
			// Btn_Inventory_Exit
			// 
			this.Btn_Inventory_Exit.Name = "Btn_Inventory_Exit";
			this.Btn_Inventory_Exit.Location = new System.Drawing.Point(348, 360);
			this.Btn_Inventory_Exit.Size = new System.Drawing.Size(330, 50);
			this.Btn_Inventory_Exit.Text = "Etat des lieux de sortie";
			this.Btn_Inventory_Exit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Inventory_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Inventory_Exit.TabStop = false;
			// 
			// Btn_Inventory_Entry
			// 
			this.Btn_Inventory_Entry.Name = "Btn_Inventory_Entry";
			this.Btn_Inventory_Entry.Location = new System.Drawing.Point(10, 360);
			this.Btn_Inventory_Entry.Size = new System.Drawing.Size(330, 50);
			this.Btn_Inventory_Entry.Text = "Etat des lieux d'entrée";
			this.Btn_Inventory_Entry.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Inventory_Entry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Inventory_Entry.TabStop = false;
			// 
			// label7
			// 
			this.label7.Name = "label7";
			this.label7.Location = new System.Drawing.Point(10, 150);
			this.label7.Size = new System.Drawing.Size(300, 15);
			this.label7.Text = "Commentaire";
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.Location = new System.Drawing.Point(10, 165);
			this.Ed_Comment.Size = new System.Drawing.Size(645, 40);
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.Name = "compulsoryField3";
			this.compulsoryField3.Location = new System.Drawing.Point(0, 0);
			this.compulsoryField3.Size = new System.Drawing.Size(12, 13);
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.Name = "compulsoryField1";
			this.compulsoryField1.Location = new System.Drawing.Point(112, 35);
			this.compulsoryField1.Size = new System.Drawing.Size(12, 13);
			// 
			// compulsoryField4
			// 
			this.compulsoryField4.Name = "compulsoryField4";
			this.compulsoryField4.Location = new System.Drawing.Point(0, 0);
			this.compulsoryField4.Size = new System.Drawing.Size(12, 13);
			// 
			// compulsoryField2
			// 
			this.compulsoryField2.Name = "compulsoryField2";
			this.compulsoryField2.Location = new System.Drawing.Point(0, 0);
			this.compulsoryField2.Size = new System.Drawing.Size(12, 13);
			// 
			// Loyers
			// 
			this.Loyers.Name = "Loyers";
			this.Loyers.Size = new System.Drawing.Size(710, 715);
			this.Loyers.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Loyers.TabText = "Loyers";
			this.Loyers.TabTextColor = System.Drawing.Color.Black;
			this.Loyers.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Loyers.TabVisible = true;
			this.Loyers.Text = "Loyers";
			// 
			// Charges
			// 
			this.Charges.Name = "Charges";
			this.Charges.Size = new System.Drawing.Size(710, 715);
			this.Charges.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Charges.TabText = "Charges";
			this.Charges.TabTextColor = System.Drawing.Color.Black;
			this.Charges.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Charges.TabVisible = true;
			this.Charges.Text = "Charges";
			// 
			// groupBox6
			// 
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Location = new System.Drawing.Point(10, 465);
			this.groupBox6.Size = new System.Drawing.Size(690, 120);
			this.groupBox6.Text = "Appels de loyer ";
			this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// List_RentCall
			// 
			this.List_RentCall.Name = "List_RentCall";
			this.List_RentCall.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// groupBox9
			// 
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Location = new System.Drawing.Point(10, 10);
			this.groupBox9.Size = new System.Drawing.Size(690, 240);
			this.groupBox9.Text = "Régularisations de charges ";
			this.groupBox9.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// List_ExpensesAdjustement
			// 
			this.List_ExpensesAdjustement.Name = "List_ExpensesAdjustement";
			this.List_ExpensesAdjustement.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// groupBox10
			// 
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Location = new System.Drawing.Point(10, 590);
			this.groupBox10.Size = new System.Drawing.Size(690, 120);
			this.groupBox10.Text = "Compte ";
			this.groupBox10.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// List_RentAccount
			// 
			this.List_RentAccount.Name = "List_RentAccount";
			this.List_RentAccount.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// groupBox11
			// 
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Location = new System.Drawing.Point(10, 255);
			this.groupBox11.Size = new System.Drawing.Size(690, 240);
			this.groupBox11.Text = "Compte de charges ";
			this.groupBox11.ForeColor = System.Drawing.Color.SteelBlue;
			// 
			// List_ExpensesAccount
			// 
			this.List_ExpensesAccount.Name = "List_ExpensesAccount";
			this.List_ExpensesAccount.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Location = new System.Drawing.Point(10, 420);
			this.Btn_Close.Size = new System.Drawing.Size(670, 30);
			this.Btn_Close.Text = "Clôturer le contrat";
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.TabStop = false;
			// 
			// Pan_Close
			// 
			this.Pan_Close.Name = "Pan_Close";
			this.Pan_Close.Location = new System.Drawing.Point(10, 420);
			this.Pan_Close.Size = new System.Drawing.Size(670, 30);
			this.Pan_Close.Text = "Contrat clôturé";
			// 
			// DateTime_Contract_Date
			// 
			this.DateTime_Contract_Date.Name = "DateTime_Contract_Date";
			this.DateTime_Contract_Date.Location = new System.Drawing.Point(420, 20);
			this.DateTime_Contract_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_Contract_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_Contract_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Contract_Date.Title = "Date du contrat";
			this.DateTime_Contract_Date.Tag = "ReadOnly";
			// 
			// DateTime_FirstRent_Date
			// 
			this.DateTime_FirstRent_Date.Name = "DateTime_FirstRent_Date";
			this.DateTime_FirstRent_Date.Location = new System.Drawing.Point(10, 65);
			this.DateTime_FirstRent_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_FirstRent_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_FirstRent_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_FirstRent_Date.Title = "Premier loyer";
			this.DateTime_FirstRent_Date.Tag = "ReadOnly";
			// 
			// DateTime_End_Date
			// 
			this.DateTime_End_Date.Name = "DateTime_End_Date";
			this.DateTime_End_Date.Location = new System.Drawing.Point(540, 20);
			this.DateTime_End_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_End_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_End_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_End_Date.Title = "Date d'échéance";
			this.DateTime_End_Date.Tag = "ReadOnly";
			// 
			// DateTime_MaintenanceDate3
			// 
			this.DateTime_MaintenanceDate3.Name = "DateTime_MaintenanceDate3";
			this.DateTime_MaintenanceDate3.Location = new System.Drawing.Point(10, 100);
			this.DateTime_MaintenanceDate3.Size = new System.Drawing.Size(115, 37);
			this.DateTime_MaintenanceDate3.CustomFormat = "d MMM yyyy";
			this.DateTime_MaintenanceDate3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_MaintenanceDate3.Title = "Date";
			this.DateTime_MaintenanceDate3.Tag = "ReadOnly";
			this.DateTime_MaintenanceDate3.Nullable = true;
			// 
			// DateTime_MaintenanceDate2
			// 
			this.DateTime_MaintenanceDate2.Name = "DateTime_MaintenanceDate2";
			this.DateTime_MaintenanceDate2.Location = new System.Drawing.Point(10, 60);
			this.DateTime_MaintenanceDate2.Size = new System.Drawing.Size(115, 37);
			this.DateTime_MaintenanceDate2.CustomFormat = "d MMM yyyy";
			this.DateTime_MaintenanceDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_MaintenanceDate2.Title = "Date";
			this.DateTime_MaintenanceDate2.Tag = "ReadOnly";
			this.DateTime_MaintenanceDate2.Nullable = true;
			// 
			// DateTime_MaintenanceDate1
			// 
			this.DateTime_MaintenanceDate1.Name = "DateTime_MaintenanceDate1";
			this.DateTime_MaintenanceDate1.Location = new System.Drawing.Point(10, 20);
			this.DateTime_MaintenanceDate1.Size = new System.Drawing.Size(115, 37);
			this.DateTime_MaintenanceDate1.CustomFormat = "d MMM yyyy";
			this.DateTime_MaintenanceDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_MaintenanceDate1.Title = "Date";
			this.DateTime_MaintenanceDate1.Tag = "ReadOnly";
			this.DateTime_MaintenanceDate1.Nullable = true;
			// 
			// DateTime_InsuranceTermDate
			// 
			this.DateTime_InsuranceTermDate.Name = "DateTime_InsuranceTermDate";
			this.DateTime_InsuranceTermDate.Location = new System.Drawing.Point(10, 20);
			this.DateTime_InsuranceTermDate.Size = new System.Drawing.Size(115, 37);
			this.DateTime_InsuranceTermDate.CustomFormat = "d MMM yyyy";
			this.DateTime_InsuranceTermDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_InsuranceTermDate.Title = "Echéance";
			this.DateTime_InsuranceTermDate.Tag = "ReadOnly";
			// 
			// DateTime_RevaluationDate
			// 
			this.DateTime_RevaluationDate.Name = "DateTime_RevaluationDate";
			this.DateTime_RevaluationDate.Location = new System.Drawing.Point(10, 20);
			this.DateTime_RevaluationDate.Size = new System.Drawing.Size(115, 37);
			this.DateTime_RevaluationDate.CustomFormat = "d MMM yyyy";
			this.DateTime_RevaluationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_RevaluationDate.Title = "Date de révision";
			this.DateTime_RevaluationDate.Tag = "ReadOnly";
			// 
			// DateTime_Departure_Date
			// 
			this.DateTime_Departure_Date.Name = "DateTime_Departure_Date";
			this.DateTime_Departure_Date.Location = new System.Drawing.Point(540, 20);
			this.DateTime_Departure_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_Departure_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_Departure_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Departure_Date.Title = "Date de départ";
			this.DateTime_Departure_Date.Tag = "ReadOnly";
			this.DateTime_Departure_Date.Nullable = true;
			// 
			// Btn_Print
			// 
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.Size = new System.Drawing.Size(86, 20);
			this.Btn_Print.Text = "Imprimer";
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.TabStop = false;
			// 
			// Specific settings
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.RowCount = 3;
			this.Ed_Comment.Multiline = true;
			this.Ed_AdvancedComment.Multiline = true;
			this.Ed_GuaranteeComment.Multiline = true;
			this.LeaseType.ShowNone = false;
			this.LeaseType.Title = "Type de bail";
			this.LeaseDurationYear.ItemPlural = "s";
			this.LeaseDurationYear.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
			this.LeaseDurationYear.ItemText = " an";
			this.LeaseDurationYear.MaxValue = 10;
			this.LeaseDurationYear.MinValue = 1;
			this.LeaseDurationYear.Text = "Durée";
			this.DepositOfGuaranteeMonth.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
			this.DepositOfGuaranteeMonth.ItemText = " mois";
			this.DepositOfGuaranteeMonth.MaxValue = 12;
			this.DepositOfGuaranteeMonth.MinValue = 0;
			this.DepositOfGuaranteeMonth.Text = "Mois de loyer";
			this.Ed_RentCallDay.Maximum = new decimal(new int[] { 28, 0, 0, 0 });
			this.Ed_RentCallDay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.Ed_RentCallDueDelayDays.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
			this.Menu_Contract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Menu_Contract_Print, this.Menu_Contract_Rtf, this.Menu_Contract_Edit });
			this.Menu_Contract_Print.Text = "Imprimer le contrat";
			this.Menu_Contract_Rtf.Text = "Exporter le contrat";
			this.Menu_Contract_Edit.Text = "Modifier le contrat";
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			this.TenantCtrl.AfterSelection += new TelreRio.Components.TenantCtrl.AfterSelectionHandler(this.Ed_TextChanged);
			this.TenantCtrl.AfterAdd += new TelreRio.Components.TenantCtrl.AfterAddHandler(this.Ed_TextChanged);
			this.TenantCtrl.AfterDelete += new TelreRio.Components.TenantCtrl.AfterDeleteHandler(this.Ed_TextChanged);
			this.PropertyCtrl.AfterSelection += new TelreRio.Components.PropertyCtrl.AfterSelectionHandler(this.Ed_TextChanged);
			this.PropertyCtrl.AfterAdd += new TelreRio.Components.PropertyCtrl.AfterAddHandler(this.Ed_TextChanged);
			this.PropertyCtrl.AfterDelete += new TelreRio.Components.PropertyCtrl.AfterDeleteHandler(this.Ed_TextChanged);
			this.Ed_RentSubsidyAmount.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			this.Check_Revaluation.CheckedChanged += new System.EventHandler(this.Ed_TextChanged);
			this.Controls.Add(this.TabsPanelsCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.TabsPanelsCtrl.Controls.Add(this.Général);
			this.TabsPanelsCtrl.Controls.Add(this.Personnalisé);
			this.TabsPanelsCtrl.Controls.Add(this.Documents);
			this.TabsPanelsCtrl.Controls.Add(this.Avancé);
			this.TabsPanelsCtrl.Controls.Add(this.Contact);
			this.TabsPanelsCtrl.Controls.Add(this.Garants);
			this.TabsPanelsCtrl.Controls.Add(this.Loyers);
			this.TabsPanelsCtrl.Controls.Add(this.Charges);
			this.Documents.Controls.Add(this.Ged_Images);
			this.Documents.Controls.Add(this.splitter1);
			this.Documents.Controls.Add(this.Ged_Files);
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Contract);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Loyers.Controls.Add(this.GroupBox_Revaluation);
			this.Loyers.Controls.Add(this.GroupBox_DepositOfGuarantee);
			this.Loyers.Controls.Add(this.GroupBox_Rent);
			this.Loyers.Controls.Add(this.Check_Revaluation);
			this.Loyers.Controls.Add(this.groupBox6);
			this.Loyers.Controls.Add(this.groupBox10);
			this.Avancé.Controls.Add(this.label5);
			this.Avancé.Controls.Add(this.Ed_AdvancedComment);
			this.Avancé.Controls.Add(this.GroupBox_Maintenance);
			this.Avancé.Controls.Add(this.GroupBox_Insurance);
			this.Contact.Controls.Add(this.groupBox5);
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
			this.groupBox5.Controls.Add(this.Ed_Contact_ForeName);
			this.groupBox5.Controls.Add(this.label33);
			this.groupBox5.Controls.Add(this.label34);
			this.groupBox5.Controls.Add(this.Ed_Contact_Name);
			this.groupBox5.Controls.Add(this.Cb_Contact_Civility);
			this.groupBox5.Controls.Add(this.label35);
			this.groupBox5.Controls.Add(this.label36);
			this.groupBox5.Controls.Add(this.label37);
			this.groupBox5.Controls.Add(this.Ed_Contact_Address2);
			this.groupBox5.Controls.Add(this.label38);
			this.groupBox5.Controls.Add(this.Ed_Contact_Address1);
			this.groupBox5.Controls.Add(this.Ed_Contact_PostCode);
			this.groupBox5.Controls.Add(this.Cb_Contact_City);
			this.groupBox5.Controls.Add(this.label39);
			this.groupBox5.Controls.Add(this.label40);
			this.groupBox5.Controls.Add(this.Cb_Contact_Country);
			this.GroupBox_Lease.Controls.Add(this.label4);
			this.GroupBox_Lease.Controls.Add(this.Ed_Title);
			this.GroupBox_Lease.Controls.Add(this.SelectOwner);
			this.GroupBox_Lease.Controls.Add(this.LeaseType);
			this.GroupBox_Lease.Controls.Add(this.LeaseDurationYear);
			this.GroupBox_Lease.Controls.Add(this.Ed_Code);
			this.GroupBox_Lease.Controls.Add(this.label1);
			this.GroupBox_Lease.Controls.Add(this.checkBox1);
			this.GroupBox_Lease.Controls.Add(this.label7);
			this.GroupBox_Lease.Controls.Add(this.Ed_Comment);
			this.GroupBox_Lease.Controls.Add(this.compulsoryField1);
			this.GroupBox_Lease.Controls.Add(this.DateTime_Contract_Date);
			this.GroupBox_Lease.Controls.Add(this.DateTime_FirstRent_Date);
			this.GroupBox_Lease.Controls.Add(this.DateTime_End_Date);
			this.GroupBox_Lease.Controls.Add(this.DateTime_Departure_Date);
			this.GroupBox_Rent.Controls.Add(this.Ed_RentSubsidyAmount);
			this.GroupBox_Rent.Controls.Add(this.label2);
			this.GroupBox_Rent.Controls.Add(this.RentFrequency);
			this.GroupBox_Rent.Controls.Add(this.List_RentDetail);
			this.GroupBox_Rent.Controls.Add(this.Pan_RentDetailList);
			this.GroupBox_Rent.Controls.Add(this.Ed_RentCallDay);
			this.GroupBox_Rent.Controls.Add(this.label3);
			this.GroupBox_Rent.Controls.Add(this.Ed_RentCallDueDelayDays);
			this.GroupBox_Rent.Controls.Add(this.label8);
			this.GroupBox_Rent.Controls.Add(this.tableLayoutPanel2);
			this.GroupBox_DepositOfGuarantee.Controls.Add(this.Ed_DepositOfGuaranteeAmount);
			this.GroupBox_DepositOfGuarantee.Controls.Add(this.label11);
			this.GroupBox_DepositOfGuarantee.Controls.Add(this.DepositOfGuaranteeMonth);
			this.GroupBox_Insurance.Controls.Add(this.label13);
			this.GroupBox_Insurance.Controls.Add(this.Ed_InsuranceReference);
			this.GroupBox_Insurance.Controls.Add(this.DateTime_InsuranceTermDate);
			this.GroupBox_Maintenance.Controls.Add(this.label20);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference3);
			this.GroupBox_Maintenance.Controls.Add(this.label24);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle3);
			this.GroupBox_Maintenance.Controls.Add(this.label17);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference2);
			this.GroupBox_Maintenance.Controls.Add(this.label18);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle2);
			this.GroupBox_Maintenance.Controls.Add(this.label16);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceReference1);
			this.GroupBox_Maintenance.Controls.Add(this.label14);
			this.GroupBox_Maintenance.Controls.Add(this.Ed_MaintenanceTitle1);
			this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate3);
			this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate2);
			this.GroupBox_Maintenance.Controls.Add(this.DateTime_MaintenanceDate1);
			this.GroupBox_Revaluation.Controls.Add(this.Check_RevaluationAutomatic);
			this.GroupBox_Revaluation.Controls.Add(this.Btn_Index_DownLoad);
			this.GroupBox_Revaluation.Controls.Add(this.IndexQuarter);
			this.GroupBox_Revaluation.Controls.Add(this.tableLayoutPanel1);
			this.GroupBox_Revaluation.Controls.Add(this.Btn_RevaluationJournal);
			this.GroupBox_Revaluation.Controls.Add(this.Btn_Revaluation);
			this.GroupBox_Revaluation.Controls.Add(this.DateTime_RevaluationDate);
			this.Garants.Controls.Add(this.label56);
			this.Garants.Controls.Add(this.Ed_GuaranteeComment);
			this.Garants.Controls.Add(this.GroupBox_Guarantee);
			this.GroupBox_Guarantee.Controls.Add(this.List_Guarantee);
			this.GroupBox_Guarantee.Controls.Add(this.Pan_GuaranteeList);
			this.Général.Controls.Add(this.GroupBox_Lease);
			this.Général.Controls.Add(this.AccountBalance_Lease);
			this.Général.Controls.Add(this.AccountBalance_Tenant);
			this.Général.Controls.Add(this.TenantCtrl);
			this.Général.Controls.Add(this.PropertyCtrl);
			this.Général.Controls.Add(this.Btn_Inventory_Exit);
			this.Général.Controls.Add(this.Btn_Inventory_Entry);
			this.Général.Controls.Add(this.compulsoryField3);
			this.Général.Controls.Add(this.compulsoryField4);
			this.Général.Controls.Add(this.compulsoryField2);
			this.Général.Controls.Add(this.Btn_Close);
			this.Général.Controls.Add(this.Pan_Close);
			this.tableLayoutPanel2.Controls.Add(this.labelPlus3, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.Lab_TotalRentAmount, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.Lab_RentSubsidyAmount, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.Lab_TotalAmount, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelPlus1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.labelPlus5, 0, 1);
			this.Pan_RentDetailList.Controls.Add(this.Btn_Detail_Delete);
			this.Pan_RentDetailList.Controls.Add(this.Btn_Detail_Edit);
			this.Pan_RentDetailList.Controls.Add(this.Btn_Detail_Add);
			this.Pan_RentDetailList.Controls.Add(this.Btn_LineUp);
			this.Pan_RentDetailList.Controls.Add(this.Btn_LineDown);
			this.tableLayoutPanel1.Controls.Add(this.labelPlus9, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.Lab_LastRevaluation, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelPlus11, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelPlus12, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.Lab_NextRevaluation, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.Lab_IndexRevaluation, 1, 2);
			this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Delete);
			this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Edit);
			this.Pan_GuaranteeList.Controls.Add(this.Btn_Guarantee_Add);
			this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
			this.groupBox6.Controls.Add(this.List_RentCall);
			this.Charges.Controls.Add(this.groupBox9);
			this.Charges.Controls.Add(this.groupBox11);
			this.groupBox9.Controls.Add(this.List_ExpensesAdjustement);
			this.groupBox10.Controls.Add(this.List_RentAccount);
			this.groupBox11.Controls.Add(this.List_ExpensesAccount);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Général);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Loyers);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Charges);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Garants);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Contact);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Avancé);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Documents);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Personnalisé);
			this.TabsPanelsCtrl.PageIndex = 0;
			this.TabsPanelsCtrl.ShowTabs = true;
			this.TabsPanelsCtrl.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
			this.TabsPanelsCtrl.TabStop = false;
			// 
			// EnterLease
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(710, 760);
			this.ControlBox = false;
			this.Font = new System.Drawing.Font("Arial", 8.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "EnterLease";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contrat de bail";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
