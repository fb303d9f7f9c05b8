/*
 * Modal dialog that creates one lease from a tenant, a property, a contract date and three
 * amounts. Any change of tenant, property or rent reruns ControlsState, which enables Créer only
 * once both selections are made and the rent is above zero. On Créer the property is first checked
 * for a lease still running. If it is free, the LEASE row is created and filled, the lease code
 * counter is advanced, and one or two RENTDETAIL lines are added before the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Création rapide d'un contrat de bail : locataire, bien, date du contrat, loyer, provision sur
	/// charges et dépôt de garantie. Le bail est créé avec les valeurs par défaut de EnterLease et ses
	/// lignes de loyer ; Id_Lease rend son identifiant après OK.
	/// </summary>
	public class NewLeaseWizard : Form
	{
		/// <summary>
		/// Stays -1 until Créer has created the lease; after OK it holds the new LEASE id.
		/// </summary>
		public int Id_Lease = -1;

		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Tenant;
		private Components.SelectTenant SelectTenantCtrl;
		private Label Lab_Property;
		private Components.SelectProperty SelectPropertyCtrl;
		private Label Lab_Contract_Date;
		private DateTimePicker DateTime_Contract_Date;
		private Label Lab_RentAmount;
		private NumericUpDown Ed_RentAmount;
		private Label Lab_ExpensesAmount;
		private NumericUpDown Ed_ExpensesAmount;
		private Label Lab_DepositAmount;
		private NumericUpDown Ed_DepositAmount;
		private System.ComponentModel.IContainer components = null;

		public NewLeaseWizard()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			DateTime_Contract_Date.Value = DateTime.Now;
			ControlsState();
		}

		private void ControlsState()
		{
			// GetIndex returns -1 while nothing is selected. Charges and deposit may stay at zero;
			// only the rent has to be positive.
			Btn_Ok.Enabled = SelectTenantCtrl.GetIndex() != -1 && SelectPropertyCtrl.GetIndex() != -1 && Ed_RentAmount.Value > 0;
		}

		private void Ed_TextChanged(object sender, EventArgs e)
		{
			ControlsState();
		}

		private void AddDetail(int AId_Lease, int APos, string ATitle, Rent.Detail.Category.Type.Item ACategory, decimal AAmount)
		{
			// Each line is created empty and then filled one field at a time, linked to the lease
			// through Id_Ref with DetailType Lease.
			int lId = DataBaseLib.DB.Tools.AddNewEmptyRecord("[RENTDETAIL]");
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Id_File", lId, AppLib.AppData.Id_File);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Id_Ref", lId, AId_Lease);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "DetailType", lId, Convert.ToInt32(Rent.Detail.Type.Item.Lease));
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Pos", lId, APos);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Title", lId, ATitle);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Category", lId, Convert.ToInt32(ACategory));
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Amount", lId, AAmount);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "CanProportionally", lId, true);
			DataBaseLib.DB.Direct.SetField("RENTDETAIL", "Comment", lId, "");
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			// Same check as EnterLease: a property already let cannot take a second lease.
			int lActiveId = Property.GetActiveContractId(SelectPropertyCtrl.GetIndex(), -1);
			// The check runs before any record is written, so a refusal leaves the database
			// untouched and the dialog open for another choice.
			if (lActiveId != -1)
			{
				MessageBox.Show("Ce bien immobilier est actuellement loué par " + Tenant.GetBDFormatString(Lease.GetTenantId(lActiveId)) + " (Contrat n°" + Lease.GetCode(lActiveId) + " du " + Lease.GetDate(lActiveId).ToShortDateString() + ")\r\n\r\nVous devez sélectionner un autre bien immobilier.", "Sélection impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Time of day is dropped: a picker at 14:30 on 10 March gives 10 March 00:00 for the
			// contract, first rent, insurance and revaluation dates.
			DateTime lDate = DateTime_Contract_Date.Value.Date;
			// The empty row is reopened by id through the query below, so all its columns are set
			// and saved in a single Post.
			Id_Lease = DataBaseLib.DB.Tools.AddNewEmptyRecord("LEASE");

			// The defaults are those EnterLease gives a new lease.
			DataBaseLib.DB.QueryDataSet lQuery = new DataBaseLib.DB.QueryDataSet();
			lQuery.Sql.Lines.Add("SELECT [LEASE].[Id], [LEASE].[Id_File], [LEASE].[Id_Property], [LEASE].[Id_Tenant], [LEASE].[Add_Date], [LEASE].[Mod_Date], [LEASE].[Code], [LEASE].[FirstRentProportionally], [LEASE].[Closed], [LEASE].[CloseDate], [LEASE].[DepartureDate], [LEASE].[LeaseType], [LEASE].[LeaseDurationYear], [LEASE].[Contract_Date], [LEASE].[End_Date], [LEASE].[FirstRentDate], [LEASE].[RentCallDay], [LEASE].[RentCallDueDelayDays], [LEASE].[RentFrequency], [LEASE].[RentSubsidyAmount], [LEASE].[DepositOfGuaranteeMonth], [LEASE].[DepositOfGuaranteeAmount], [LEASE].[InsuranceTermDate], [LEASE].[RevaluationDate], [LEASE].[RevaluationQuarter], [LEASE].[RevaluationYear], [LEASE].[Revaluation], [LEASE].[RevaluationAutomatic], [LEASE].[ContractModel]");
			lQuery.Sql.Lines.Add("FROM [LEASE]");
			lQuery.Sql.Lines.Add("WHERE [LEASE].[Id]=" + Id_Lease.ToString());
			lQuery.Open();
			lQuery.SetField("Id_File", AppLib.AppData.Id_File);
			lQuery.SetField("Id_Property", SelectPropertyCtrl.GetIndex());
			lQuery.SetField("Id_Tenant", SelectTenantCtrl.GetIndex());
			lQuery.SetField("Add_Date", DateTime.Now);
			lQuery.SetField("Mod_Date", DateTime.Now);
			// The code is the counter's current string; the counter itself is only advanced once
			// the lease has been posted.
			lQuery.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Lease.ToString()));
			lQuery.SetField("LeaseType", Lease.Type.Item.House);
			lQuery.SetField("LeaseDurationYear", 3);
			lQuery.SetField("Contract_Date", lDate);
			// Three years after the contract date, matching LeaseDurationYear; AddYears turns 29
			// February 2024 into 28 February 2027.
			lQuery.SetField("End_Date", lDate.AddYears(3));
			lQuery.SetField("FirstRentDate", lDate);
			// The first rent starts on the contract date and is prorated: in RentCall a monthly
			// lease signed on 10 March gets a March call from the 10th with a ratio of 22/31.
			lQuery.SetField("FirstRentProportionally", true);
			lQuery.SetField("RentCallDay", 5);
			// RentCall adds RentCallDueDelayDays to the call date, so a call made on 5 March is
			// due on 13 March.
			lQuery.SetField("RentCallDueDelayDays", 8);
			lQuery.SetField("RentFrequency", Rent.Frequency.Type.Item.Monthly);
			lQuery.SetField("RentSubsidyAmount", 0);
			lQuery.SetField("DepositOfGuaranteeMonth", 1);
			// The deposit is stored on the lease only; no detail line is made for it.
			lQuery.SetField("DepositOfGuaranteeAmount", Ed_DepositAmount.Value);
			lQuery.SetField("InsuranceTermDate", lDate);
			lQuery.SetField("Revaluation", true);
			lQuery.SetField("RevaluationDate", lDate);
			lQuery.SetField("RevaluationQuarter", CommonLib.DatesTimes.GetQuarter(lDate));
			lQuery.SetField("RevaluationYear", lDate.Year);
			lQuery.SetField("RevaluationAutomatic", false);
			lQuery.SetField("Closed", false);
			lQuery.SetField("CloseDate", DBNull.Value);
			lQuery.SetField("DepartureDate", DBNull.Value);
			lQuery.SetField("ContractModel", Lease.Contract.GetModelString());
			lQuery.Post();
			lQuery.Dispose();
			DataBaseLib.CodeCounter.IncInDataBase(Lease.ToString());

			AddDetail(Id_Lease, 1, "Loyer", Rent.Detail.Category.Type.Item.Rent, Ed_RentAmount.Value);
			// The rent line always takes position 1. The charges line takes position 2 only when
			// its amount is not zero, and with the control's default minimum of zero that amount
			// is never negative.
			if (Ed_ExpensesAmount.Value != 0)
				AddDetail(Id_Lease, 2, "Provision sur charges", Rent.Detail.Category.Type.Item.Expense, Ed_ExpensesAmount.Value);

			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static void InitButton(GlassCtrl.GlassBtn ABtn, string AName, string AText)
		{
			ABtn.BackColor = System.Drawing.Color.Transparent;
			ABtn.Cursor = System.Windows.Forms.Cursors.Hand;
			ABtn.Dock = System.Windows.Forms.DockStyle.Right;
			ABtn.Font = new System.Drawing.Font("Arial", 8.25F);
			ABtn.Name = AName;
			ABtn.Size = new System.Drawing.Size(86, 20);
			ABtn.TabStop = false;
			ABtn.Tag = "BottomForm";
			ABtn.Text = AText;
			ABtn.TopColor1 = System.Drawing.Color.WhiteSmoke;
			ABtn.TopColor2 = System.Drawing.Color.LightGray;
		}

		private static void InitLabel(Label ALabel, string AName, string AText, int ALeft, int ATop, int AWidth)
		{
			ALabel.Font = new System.Drawing.Font("Arial", 8.25F);
			ALabel.Location = new System.Drawing.Point(ALeft, ATop);
			ALabel.Name = AName;
			ALabel.Size = new System.Drawing.Size(AWidth, 15);
			ALabel.Text = AText;
		}

		private static void InitAmount(NumericUpDown AEdit, string AName, int ALeft, int ATop, int ATabIndex)
		{
			AEdit.DecimalPlaces = 2;
			AEdit.Font = new System.Drawing.Font("Arial", 8.25F);
			AEdit.Location = new System.Drawing.Point(ALeft, ATop);
			// Upper bound of 10,000,000 with two decimals; the lower bound stays at the control's
			// default of zero.
			AEdit.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			AEdit.Name = AName;
			AEdit.Size = new System.Drawing.Size(120, 20);
			AEdit.TabIndex = ATabIndex;
			AEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		}

		/// <summary>
		/// Only the two selectors and the rent editor are wired to Ed_TextChanged, since they are
		/// the only inputs ControlsState looks at.
		/// </summary>
		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Tenant = new System.Windows.Forms.Label();
			this.SelectTenantCtrl = new TelreRio.Components.SelectTenant();
			this.Lab_Property = new System.Windows.Forms.Label();
			this.SelectPropertyCtrl = new TelreRio.Components.SelectProperty();
			this.Lab_Contract_Date = new System.Windows.Forms.Label();
			this.DateTime_Contract_Date = new System.Windows.Forms.DateTimePicker();
			this.Lab_RentAmount = new System.Windows.Forms.Label();
			this.Ed_RentAmount = new System.Windows.Forms.NumericUpDown();
			this.Lab_ExpensesAmount = new System.Windows.Forms.Label();
			this.Ed_ExpensesAmount = new System.Windows.Forms.NumericUpDown();
			this.Lab_DepositAmount = new System.Windows.Forms.Label();
			this.Ed_DepositAmount = new System.Windows.Forms.NumericUpDown();
			this.Pan_BottomDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_RentAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_ExpensesAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_DepositAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(420, 20);
			// 
			// Pan_Space
			// 
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Ok, Btn_Cancel
			// 
			InitButton(this.Btn_Ok, "Btn_Ok", "Créer");
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			InitButton(this.Btn_Cancel, "Btn_Cancel", "Annuler");
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// SelectTenantCtrl
			// 
			InitLabel(this.Lab_Tenant, "Lab_Tenant", "Locataire(s)", 10, 10, 400);
			this.SelectTenantCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SelectTenantCtrl.Location = new System.Drawing.Point(10, 25);
			this.SelectTenantCtrl.Name = "SelectTenantCtrl";
			this.SelectTenantCtrl.ShowAddBtn = false;
			this.SelectTenantCtrl.ShowDetail = false;
			this.SelectTenantCtrl.ShowEditBtn = false;
			this.SelectTenantCtrl.ShowGroupBox = false;
			this.SelectTenantCtrl.ShowImage = false;
			this.SelectTenantCtrl.Size = new System.Drawing.Size(400, 22);
			this.SelectTenantCtrl.TabIndex = 0;
			this.SelectTenantCtrl.Change += new TelreRio.Components.SelectTenant.ChangeHandler(this.Ed_TextChanged);
			// 
			// SelectPropertyCtrl
			// 
			InitLabel(this.Lab_Property, "Lab_Property", "Bien immobilier", 10, 55, 400);
			this.SelectPropertyCtrl.Location = new System.Drawing.Point(10, 70);
			this.SelectPropertyCtrl.Name = "SelectPropertyCtrl";
			this.SelectPropertyCtrl.ShowAddBtn = false;
			this.SelectPropertyCtrl.ShowDetail = false;
			this.SelectPropertyCtrl.ShowEditBtn = false;
			this.SelectPropertyCtrl.ShowGroupBox = false;
			this.SelectPropertyCtrl.ShowImage = false;
			this.SelectPropertyCtrl.Size = new System.Drawing.Size(400, 22);
			this.SelectPropertyCtrl.TabIndex = 1;
			this.SelectPropertyCtrl.Change += new TelreRio.Components.SelectProperty.ChangeHandler(this.Ed_TextChanged);
			// 
			// DateTime_Contract_Date
			// 
			InitLabel(this.Lab_Contract_Date, "Lab_Contract_Date", "Date du contrat", 10, 100, 130);
			this.DateTime_Contract_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_Contract_Date.Location = new System.Drawing.Point(10, 115);
			this.DateTime_Contract_Date.Name = "DateTime_Contract_Date";
			this.DateTime_Contract_Date.Size = new System.Drawing.Size(120, 20);
			this.DateTime_Contract_Date.TabIndex = 2;
			// 
			// amounts
			// 
			InitLabel(this.Lab_RentAmount, "Lab_RentAmount", "Loyer", 10, 145, 120);
			InitAmount(this.Ed_RentAmount, "Ed_RentAmount", 10, 160, 3);
			this.Ed_RentAmount.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
			InitLabel(this.Lab_ExpensesAmount, "Lab_ExpensesAmount", "Provision sur charges", 140, 145, 130);
			InitAmount(this.Ed_ExpensesAmount, "Ed_ExpensesAmount", 140, 160, 4);
			InitLabel(this.Lab_DepositAmount, "Lab_DepositAmount", "Dépôt de garantie", 280, 145, 130);
			InitAmount(this.Ed_DepositAmount, "Ed_DepositAmount", 280, 160, 5);
			// 
			// NewLeaseWizard
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(420, 215);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.Ed_DepositAmount, this.Lab_DepositAmount, this.Ed_ExpensesAmount, this.Lab_ExpensesAmount,
				this.Ed_RentAmount, this.Lab_RentAmount, this.DateTime_Contract_Date, this.Lab_Contract_Date,
				this.SelectPropertyCtrl, this.Lab_Property, this.SelectTenantCtrl, this.Lab_Tenant, this.Pan_BottomDlg });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewLeaseWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nouveau contrat de bail";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ed_RentAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_ExpensesAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Ed_DepositAmount)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
