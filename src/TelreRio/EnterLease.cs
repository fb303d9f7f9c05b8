/*
 * Edits one lease record in a dialog and creates a new one when no lease Id is given. On load, a
 * new lease first gets an empty LEASE row that is filled with defaults and posted. The row is then
 * read into the controls by LoadData, and the image, file, rent detail and balance controls are
 * tied to the same Id. Edits go through ControlsState and TotalCalc, which enable, lock or hide
 * controls from the tenant, property, inventory, rent call, revaluation and closed state. OK
 * copies the controls back with SaveData and posts them. Closing any other way deletes a row this
 * form inserted. Query_Lease holds the open row from Enter_Load until FormClosing disposes it.
 */
using System;
using CommonLib;
using static DataBaseLib.DB;
using System.Windows.Forms;

namespace TelreRio
{
	public partial class EnterLease : Form
	{
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private System.Windows.Forms.ToolTip ToolTip_Hint;
		private SmartTabsControls.TabsPanels TabsPanelsCtrl;
		private SmartTabsControls.PageTab Général;
		private SmartTabsControls.PageTab Personnalisé;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private SmartTabsControls.PageTab Documents;
		private MiscCtrl.Ged_Images Ged_Images;
		private System.Windows.Forms.Splitter splitter1;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Contract;
		private MiscCtrl.Ged_Files Ged_Files;
		private System.Windows.Forms.GroupBox GroupBox_Revaluation;
		private SmartTabsControls.PageTab Avancé;
		private SmartTabsControls.PageTab Contact;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox Ed_AdvancedComment;
		private System.Windows.Forms.GroupBox GroupBox_DepositOfGuarantee;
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
		private System.Windows.Forms.ComboBox Cb_Contact_City;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox Cb_Contact_Country;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Ed_Title;
		private MiscCtrl.NumericTextBox Ed_RentSubsidyAmount;
		private System.Windows.Forms.Label label2;
		private TelreRio.Components.SelectOwner SelectOwner;
		private TelreRio.Components.LeaseType LeaseType;
		private TelreRio.Components.RentFrequency RentFrequency;
		private MiscCtrl.NumericTextBox Ed_DepositOfGuaranteeAmount;
		private System.Windows.Forms.Label label11;
		private MiscCtrl.NumComboBox DepositOfGuaranteeMonth;
		private MiscCtrl.NumComboBox LeaseDurationYear;
		private SmartTabsControls.PageTab Garants;
		private System.Windows.Forms.GroupBox GroupBox_Maintenance;
		private System.Windows.Forms.GroupBox GroupBox_Insurance;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox Ed_InsuranceReference;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox Ed_MaintenanceReference3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox Ed_MaintenanceTitle3;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox Ed_MaintenanceReference2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox Ed_MaintenanceTitle2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox Ed_MaintenanceReference1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox Ed_MaintenanceTitle1;
		private System.Windows.Forms.CheckBox Check_RevaluationAutomatic;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox Ed_GuaranteeComment;
		private TelreRio.Components.GuaranteeList List_Guarantee;
		private System.Windows.Forms.GroupBox GroupBox_Rent;
		private System.Windows.Forms.GroupBox GroupBox_Lease;
		private TelreRio.Components.RentDetailList List_RentDetail;
		private MiscCtrl.LabelPlus labelPlus3;
		private MiscCtrl.LabelPlus Lab_TotalRentAmount;
		private MiscCtrl.LabelPlus Lab_RentSubsidyAmount;
		private MiscCtrl.LabelPlus Lab_TotalAmount;
		private GlassCtrl.GlassPanel Pan_RentDetailList;
		private GlassCtrl.GlassBtn Btn_Detail_Delete;
		private GlassCtrl.GlassBtn Btn_Detail_Edit;
		private GlassCtrl.GlassBtn Btn_Detail_Add;
		private GlassCtrl.GlassBtn Btn_LineUp;
		private GlassCtrl.GlassBtn Btn_LineDown;
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.NumericUpDown Ed_RentCallDay;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown Ed_RentCallDueDelayDays;
		private System.Windows.Forms.Label label8;
		private TelreRio.Components.AccountBalance AccountBalance_Lease;
		private TelreRio.Components.AccountBalance AccountBalance_Tenant;
		private System.Windows.Forms.CheckBox Check_Revaluation;
		private GlassCtrl.GlassBtn Btn_Index_DownLoad;
		private TelreRio.Components.IndexQuarter IndexQuarter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private MiscCtrl.LabelPlus labelPlus9;
		private MiscCtrl.LabelPlus Lab_LastRevaluation;
		private MiscCtrl.LabelPlus labelPlus11;
		private MiscCtrl.LabelPlus labelPlus12;
		private MiscCtrl.LabelPlus Lab_NextRevaluation;
		private MiscCtrl.LabelPlus Lab_IndexRevaluation;
		private GlassCtrl.GlassBtn Btn_RevaluationJournal;
		private GlassCtrl.GlassBtn Btn_Revaluation;
		private System.Windows.Forms.GroupBox GroupBox_Guarantee;
		private GlassCtrl.GlassPanel Pan_GuaranteeList;
		private GlassCtrl.GlassBtn Btn_Guarantee_Delete;
		private GlassCtrl.GlassBtn Btn_Guarantee_Edit;
		private GlassCtrl.GlassBtn Btn_Guarantee_Add;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private MiscCtrl.LabelPlus labelPlus1;
		private MiscCtrl.LabelPlus labelPlus5;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
		private TelreRio.Components.TenantCtrl TenantCtrl;
		private TelreRio.Components.PropertyCtrl PropertyCtrl;
		private GlassCtrl.GlassBtn Btn_Inventory_Exit;
		private GlassCtrl.GlassBtn Btn_Inventory_Entry;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox Ed_Comment;
		private MiscCtrl.CompulsoryField compulsoryField3;
		private MiscCtrl.CompulsoryField compulsoryField1;
		private MiscCtrl.CompulsoryField compulsoryField4;
		private MiscCtrl.CompulsoryField compulsoryField2;
		private SmartTabsControls.PageTab Loyers;
		private SmartTabsControls.PageTab Charges;
		private System.Windows.Forms.GroupBox groupBox6;
		private TelreRio.Components.RentList List_RentCall;
		private System.Windows.Forms.GroupBox groupBox9;
		private TelreRio.Components.ExpensesAdjustementList List_ExpensesAdjustement;
		private System.Windows.Forms.GroupBox groupBox10;
		private TelreRio.Components.RentAccountListCtrl List_RentAccount;
		private System.Windows.Forms.GroupBox groupBox11;
		private TelreRio.Components.ExpensesAccountListCtrl List_ExpensesAccount;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassPanel Pan_Close;
		private MiscCtrl.ModDateTimePicker DateTime_Contract_Date;
		private MiscCtrl.ModDateTimePicker DateTime_FirstRent_Date;
		private MiscCtrl.ModDateTimePicker DateTime_End_Date;
		private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate3;
		private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate2;
		private MiscCtrl.ModDateTimePicker DateTime_MaintenanceDate1;
		private MiscCtrl.ModDateTimePicker DateTime_InsuranceTermDate;
		private MiscCtrl.ModDateTimePicker DateTime_RevaluationDate;
		private MiscCtrl.ModDateTimePicker DateTime_Departure_Date;
		private System.Windows.Forms.ContextMenuStrip Menu_Contract;
		private System.Windows.Forms.ToolStripMenuItem Menu_Contract_Print;
		private System.Windows.Forms.ToolStripMenuItem Menu_Contract_Rtf;
		private System.Windows.Forms.ToolStripMenuItem Menu_Contract_Edit;
		private GlassCtrl.GlassBtn Btn_Print;

		/// <summary>
		/// Set this to a lease Id before the form loads to edit that lease. If it is left at -1,
		/// Enter_Load inserts a new empty row and stores that row's Id here.
		/// </summary>
		public int Id_Lease = -1;
		/// <summary>
		/// The last property Id accepted for this lease. Ed_TextChanged puts PropertyCtrl back to
		/// it when a choice is refused, and -1 there also adds the "choose another property"
		/// sentence to the warning.
		/// </summary>
		int	  Id_Property = -1;
		/// <summary>
		/// True when this form inserted the row itself. This drives deleting the row on a cancelled
		/// close and incrementing the code counter on OK.
		/// </summary>
		bool  Add = false;
		string  ImgFileName = string.Empty;
        /// <summary>
        /// A single-row query on LEASE filtered by Id_Lease. GetField and SetField work on that
        /// row, and nothing reaches the database until Post.
        /// </summary>
        QueryDataSet Query_Lease = new QueryDataSet();
		/// <summary>
		/// Stays true until Enter_Load has filled every control. While it is true, Ed_TextChanged
		/// skips the active-contract check and ControlsState skips its database-backed part, so
		/// filling the controls shows no warnings.
		/// </summary>
		bool  Loading = true;
		private System.ComponentModel.IContainer components = null;

		public EnterLease()
		{
            DateTime marker = DateTime.Now;

            // Builds all the controls declared above. It must run before any handler touches them.
            InitializeComponent();
            TimeSpan span = (DateTime.Now - marker);
		}
	    //=============================================================================================
		private void Enter_Load(object sender, EventArgs e)
		{
            DateTime marker = DateTime.Now;

            // The currency symbol is set before LoadData writes the amount, so the value shows
            // with the current culture's symbol.
            Ed_RentSubsidyAmount.Symbol = Culture.CurrencySymbolString;
            // No Id means a new lease. AddNewEmptyRecord inserts a blank LEASE row and returns its
            // Id, and Add records that this form owns that row.
            if (Id_Lease == -1) {
                Add       = true;
                Id_Lease = DataBaseLib.DB.Tools.AddNewEmptyRecord("LEASE");
            }

            // This column list must stay in step with LoadData and SaveData, since both read or
            // write these columns by name. The WHERE on the Id yields at most one row.
            Query_Lease.Sql.Lines.Add("SELECT [LEASE].[Id], [LEASE].[Id_File],  [LEASE].[Id_Property],  [LEASE].[Id_Tenant], [LEASE].[Add_Date], [LEASE].[Mod_Date], [LEASE].[Code], [LEASE].[FirstRentProportionally], [LEASE].[Closed], [LEASE].[CloseDate], [LEASE].[DepartureDate],[LEASE].[LeaseType], [LEASE].[LeaseTaxType], [LEASE].[LeaseDurationYear], [LEASE].[Contract_Date], [LEASE].[End_Date], [LEASE].[FirstRentDate], [LEASE].[RentCallDay], [LEASE].[RentCallDueDelayDays], [LEASE].[RentFrequency], [LEASE].[RentSubsidyAmount], [LEASE].[DepositOfGuaranteeMonth], [LEASE].[DepositOfGuaranteeAmount], [LEASE].[InsuranceTermDate], [LEASE].[InsuranceReference], [LEASE].[MaintenanceDate1], [LEASE].[MaintenanceTitle1], [LEASE].[MaintenanceReference1], [LEASE].[MaintenanceDate2], [LEASE].[MaintenanceTitle2], [LEASE].[MaintenanceReference2], [LEASE].[MaintenanceDate3], [LEASE].[MaintenanceTitle3], [LEASE].[MaintenanceReference3], [LEASE].[RevaluationDate], [LEASE].[RevaluationQuarter], [LEASE].[RevaluationYear], [LEASE].[Revaluation], [LEASE].[RevaluationAutomatic], [LEASE].[Comment], [LEASE].[GuaranteeComment], [LEASE].[AdvancedComment], [LEASE].[Img], [LEASE].[ContractModel], [LEASE].[Misc01], [LEASE].[Misc02], [LEASE].[Misc03], [LEASE].[Misc04], [LEASE].[Misc05], [LEASE].[Misc06], [LEASE].[Misc07], [LEASE].[Misc08], [LEASE].[Misc09], [LEASE].[Misc10], [LEASE].[Misc11], [LEASE].[Misc12]");
            Query_Lease.Sql.Lines.Add("FROM [LEASE]");
            Query_Lease.Sql.Lines.Add("WHERE [LEASE].[Id]=" + Id_Lease.ToString());

            Query_Lease.Open();

            // Defaults for a new row. The end date is three years from today, matching
            // LeaseDurationYear 3. Rent is called on day 5 with payment due 8 days later, and the
            // revaluation quarter and year come from today's date.
            if (Add)
            {
                // -1 for property and tenant means none chosen yet. ControlsState keeps OK
                // disabled while either is -1.
                Query_Lease.SetField("Id_File", AppLib.AppData.Id_File.ToString());
                Query_Lease.SetField("Id_Property", (int)-1);
                Query_Lease.SetField("Id_Tenant", (int)-1);
                Query_Lease.SetField("Img", null);
                Query_Lease.SetField("Add_Date", DateTime.Now);
                Query_Lease.SetField("Mod_Date", DateTime.Now);
                Query_Lease.SetField("LeaseType", Lease.Type.Item.House);

                Query_Lease.SetField("LeaseDurationYear", 3);
                Query_Lease.SetField("FirstRentDate", DateTime.Now);
                Query_Lease.SetField("RentCallDay", 5);
                Query_Lease.SetField("RentCallDueDelayDays", 8);
                Query_Lease.SetField("Contract_Date", DateTime.Now);
                Query_Lease.SetField("End_Date", DateTime.Now.AddYears(3));
                Query_Lease.SetField("RentFrequency", Rent.Frequency.Type.Item.Monthly);
                Query_Lease.SetField("RentSubsidyAmount", 0);
                Query_Lease.SetField("DepositOfGuaranteeMonth", 1);
                Query_Lease.SetField("DepositOfGuaranteeAmount", 0);
                Query_Lease.SetField("InsuranceTermDate", DateTime.Now);
                Query_Lease.SetField("Revaluation", true);
                Query_Lease.SetField("RevaluationDate", DateTime.Now);
                Query_Lease.SetField("RevaluationQuarter", DatesTimes.GetQuarter(DateTime.Now));
                Query_Lease.SetField("RevaluationYear", DateTime.Now.Year);
                Query_Lease.SetField("RevaluationAutomatic", false);
                // Takes the counter's current code without advancing it. Btn_Ok_Click advances the
                // counter only when a new lease is confirmed, so a cancelled lease uses up no
                // code.
                Query_Lease.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Lease.ToString()));
				Query_Lease.SetField("FirstRentProportionally", true);
                Query_Lease.SetField("Closed", false);
                Query_Lease.SetField("CloseDate", System.DBNull.Value);
                Query_Lease.SetField("DepartureDate", System.DBNull.Value);
                // Posting here stores the defaults before LoadData reads the row back into the
                // controls.
                Query_Lease.Post();
            }
            // A lease with no contract model gets the default model string. This is posted at
            // once, so it stays stored even if the dialog is later cancelled on an existing lease.
            if ( Query_Lease.GetField("ContractModel") == System.DBNull.Value || Query_Lease.GetField("ContractModel") == null )
            {
                Query_Lease.SetField("ContractModel", Lease.Contract.GetModelString());
                Query_Lease.Post();
            }

            // Must run after the defaults are posted and while Loading is still true, so handlers
            // reached while the controls fill skip their checks.
            LoadData();

            // The image and file panels are keyed by the current file Id, this lease Id and the
            // lease tag. For a new lease this is the Id just inserted.
            Ged_Images.DBConnection = DataBaseLib.DB.Connection.DBConnection;
            Ged_Images.Id_File = AppLib.AppData.Id_File;
            Ged_Images.Id_Ref = Id_Lease;
            Ged_Images.Tag = Lease.Tag();
            Ged_Images.RefreshData(-1);

            Ged_Files.DBConnection = DataBaseLib.DB.Connection.DBConnection;
            Ged_Files.Id_File = AppLib.AppData.Id_File;
            Ged_Files.Id_Ref = Id_Lease;
            Ged_Files.Tag = Lease.Tag();
            Ged_Files.RefreshData(-1);

            CustomFieldsPanel.DataTag = Lease.ToString();

            // The rent detail list must be refreshed before ControlsState, because its emptiness
            // decides whether OK is enabled.
            List_RentDetail.RefId = Id_Lease;
            List_RentDetail.RefreshList();

            AccountBalance_Lease.Id = Id_Lease;
            AccountBalance_Lease.RefreshAmount();

            // Computed once here from the stored rent details and the loaded subsidy amount.
            // Ed_TextChanged computes it again after edits.
            TotalCalc();

            // Loading is cleared only now, so the ControlsState call below runs its full
            // inventory, revaluation and locking part.
            Loading = false;
            RefreshRevaluationData();
            ControlsState();
            // Comes after ControlsState so that, for a closed lease, the read-only settings here
            // are applied last.
            ClosedControlsState();

            TimeSpan span = (DateTime.Now - marker);
         
            // The dialog always opens on the first tab, whichever tab was active in the designer.
            TabsPanelsCtrl.PageIndex = 0;
        }
        //=============================================================================================
        private void Enter_Activated(object sender, EventArgs e)
		{
			// Runs on each activation, so the title box gets the focus every time the form comes
			// to the front.
			Ed_Title.Focus();
	    }
        //=============================================================================================
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// l'enreg a été insérer mais ops en cours d'enreg on redécine sur quitter,
			// indispensable pour supprimer l'enreg vide qui vient d'être ajouté
			if  (DialogResult != DialogResult.OK)
			{
				// Only a row this form inserted is deleted. For an existing lease nothing is
				// removed, and control edits are lost because SaveData runs only from OK.
				if  (Add) Lease.Delete(Id_Lease);
		    }
            // The query is disposed on every close path, after the possible delete.
            Query_Lease.Dispose();
		}
        //=============================================================================================
        private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, and FormClosing then removes a row
			// that was inserted for a new lease.
			DialogResult = DialogResult.Cancel;
        }
        //=============================================================================================
        private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			// Focus moves to the clicked button first, so the control being edited gives up focus
			// before SaveData reads every control into the row. Post then writes that row.
			SaveData();
			Query_Lease.Post();

			// Advances the code counter only for a new lease, matching the current code string
			// that Enter_Load took at insert.
			if  (Add) DataBaseLib.CodeCounter.IncInDataBase(Lease.ToString());
			// The OK result makes FormClosing keep the row.
			DialogResult = DialogResult.OK;
		}
		//=============================================================================================
		void ControlsState()
		{
			// OK needs a tenant, a property and at least one rent detail line. This part runs even
			// while Loading is true.
			if ( TenantCtrl.Id == -1 || PropertyCtrl.Id == -1 || List_RentDetail.IsEmpty() )
			{
				Btn_Ok.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
			}
			// Everything below queries the database. It is skipped during loading, and Enter_Load
			// calls this method again once Loading is false.
			if  (!Loading)
			{
				// Whether the entry inventory is validated. It stays false when the tenant or
				// property is missing, and that also keeps the exit inventory button disabled
				// below.
				bool Lock = false;

				if ( TenantCtrl.Id != -1 && PropertyCtrl.Id != -1)
				{
					Btn_Inventory_Entry.Enabled = true;
					// GetInventoryId returns -1 when there is no entry inventory. IsLocked is
					// still asked about that Id before the check below.
					int Id = Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Entry);
					
					Lock = Inventory.IsLocked(Id);
					if ( Id != -1 )
					{
						Btn_Inventory_Entry.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images." + (Lock ? "InventoryLocked_30" : "InventoryUnLocked_30") + ".png");
						
						if ( Lock )
							Btn_Inventory_Entry.SubText = " Validé le " + Inventory.GetDate(Id).ToString("D");
						else
							Btn_Inventory_Entry.SubText = " Modifié le " + Inventory.GetModDate(Id).ToString("d MMM yyyy") + " (non validé)";

                        // Once an entry inventory exists, the property can no longer be changed.
                        PropertyCtrl.ReadOnly = true;
					}
					else
						Btn_Inventory_Entry.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
				}
				else
				{
					Btn_Inventory_Entry.Enabled = false;
					Btn_Inventory_Entry.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
				}

				// An exit inventory is offered only after the entry inventory is validated. For
				// example, an entry inventory that is saved but not validated leaves Lock false,
				// so the exit button is disabled with the empty icon.
				bool tempLock = false;
				if  (Lock && TenantCtrl.Id != -1 && PropertyCtrl.Id != -1)
				{
					Btn_Inventory_Exit.Enabled = true;
					int Id = Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Exit);
					
					tempLock = Inventory.IsLocked(Id);
					if ( Id != -1 )
					{
						Btn_Inventory_Exit.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images." + (tempLock ? "InventoryLocked_30" : "InventoryUnLocked_30") + ".png");

						if ( tempLock )
							Btn_Inventory_Exit.SubText = " Validé le " + Inventory.GetDate(Id).ToString("D");
						else
							Btn_Inventory_Exit.SubText = " Modifié le " + Inventory.GetModDate(Id).ToString("d MMM yyyy") + " (non validé)";
					}
					else
						Btn_Inventory_Exit.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
				}
				else
				{
					Btn_Inventory_Exit.Enabled = false;
					Btn_Inventory_Exit.Image = (System.Drawing.Bitmap) CommonLib.Resources.GetImageResource("Resources.Images.InventoryEmpty_30.png");
				}

				// Once the lease has any rent call or revaluation, or is closed, property, tenant,
				// lease type and contract date become read only. This method never makes them
				// editable again.
				if ( Rent.Call.Count(Id_Lease) > 0 || Rent.Revaluation.Count(Id_Lease) > 0 || Lease.IsClosed(Id_Lease) )
				{
					PropertyCtrl.ReadOnly           = true;
					TenantCtrl.ReadOnly             = true;
					LeaseType.ReadOnly              = true;
					DateTime_Contract_Date.ReadOnly = true;
				}

				// The revaluation settings group follows the revaluation checkbox.
				GroupBox_Revaluation.Enabled = Check_Revaluation.Checked;

				// When revaluations are already recorded, the revaluation switch, date and index
				// quarter are frozen and the journal is offered. Otherwise they stay editable and
				// the journal stays off.
				if  (Rent.Revaluation.Count(Id_Lease) > 0)
				{
					Check_Revaluation.Enabled       = false;
					DateTime_RevaluationDate.ReadOnly = true;
					IndexQuarter.ReadOnly           = true;
					Btn_RevaluationJournal.Enabled  = true;
				}
				else
				{
					Check_Revaluation.Enabled       = true;
					DateTime_RevaluationDate.ReadOnly = false;
					IndexQuarter.ReadOnly           = false;
					Btn_RevaluationJournal.Enabled  = false;
				}

				// Revaluation is blocked when the last one falls in the current quarter of the
				// current year. For example, a last revaluation on 10 February with today 20 March
				// gives quarter 1 for both, so the button is disabled; on 5 April the quarters
				// differ, so it is enabled.
				DateTime LastRevaluation = Rent.Revaluation.GetLastDate(Id_Lease, Convert.ToDateTime(DateTime_RevaluationDate.Value));

				if  (
						LastRevaluation.Year == DateTime.Now.Year
						&& DatesTimes.GetQuarter(LastRevaluation) == DatesTimes.GetQuarter(DateTime.Now)
					)
					Btn_Revaluation.Enabled = false;
				else
					Btn_Revaluation.Enabled = true;
			}

			if  (Add) Btn_Close.Enabled = false;
			// An open lease shows the close button and the end date. The close button needs both a
			// tenant and a property.
			if  (!Lease.IsClosed(Id_Lease))
			{
				Btn_Close.Visible        = true;
				Pan_Close.Visible        = false;
				if  (TenantCtrl.Id != -1 && PropertyCtrl.Id != -1) Btn_Close.Enabled = true; else Btn_Close.Enabled = false;
				DateTime_End_Date.Visible      = true;
				DateTime_Departure_Date.Visible  = false;
			}
			else
			{
				// A closed lease swaps the close button for a panel that shows the close date, and
				// shows the departure date instead of the end date.
				Btn_Close.Visible              = false;
				Pan_Close.Visible              = true;
				Pan_Close.SubText              = "Clôturé et archivé le " + Lease.GetCloseDate(Id_Lease).ToShortDateString();
				DateTime_End_Date.Visible      = false;
				DateTime_Departure_Date.Visible  = true;

				// On a closed lease, an inventory button stays usable only when that inventory
				// exists.
				if (Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Exit)  == -1) Btn_Inventory_Exit.Enabled  = false;
				if (Inventory.GetInventoryId(Id_Lease, Inventory.Type.Item.Entry) == -1) Btn_Inventory_Entry.Enabled = false;
			}
		}
		//=============================================================================================
		void ClosedControlsState()
		{
			// Runs once from Enter_Load. The whole form is made read only by the helper, and the
			// lists, pickers, custom fields and document panels are also switched one by one
			// below.
			if ( Lease.IsClosed(Id_Lease) )
			{
				CommonLib.WinForm.SetReadOnlyControlsInForm(this);

				// The rent detail list grows by the height of its button panel, which is hidden
				// next, so the list fills the freed space. A second call would grow it again.
				List_RentDetail.Height += Pan_RentDetailList.Height;
				List_RentDetail.DoubleClickEdit = false;
				List_RentDetail.ShowContextMenuStrip = false;
				Pan_RentDetailList.Visible = false;

				List_Guarantee.DoubleClickEdit = false;
				List_Guarantee.ShowContextMenuStrip = false;
				Pan_GuaranteeList.Visible = false;

				List_RentCall.DoubleClickEdit = false;
				List_RentCall.ShowContextMenuStrip = false;

				List_RentAccount.DoubleClickEdit = false;
				List_RentAccount.ShowContextMenuStrip = false;

				List_ExpensesAdjustement.DoubleClickEdit = false;
				List_ExpensesAdjustement.ShowContextMenuStrip = false;

				List_ExpensesAccount.DoubleClickEdit = false;
				List_ExpensesAccount.ShowContextMenuStrip = false;

				LeaseType.ReadOnly = true;
				RentFrequency.ReadOnly = true;
				IndexQuarter.ReadOnly = true;

				CustomFieldsPanel.ReadOnly=true;

				Ged_Images.ReadOnly = true;
				Ged_Files.ReadOnly = true;
			}
		}
		//=============================================================================================
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			// After loading, every edit checks that the chosen property has no other active
			// contract; the current lease is passed so it is not counted.
			if  (Loading == false)
		    {
                int Id_ContractEnCours = Property.GetActiveContractId(PropertyCtrl.Id, Id_Lease);
                if (Id_ContractEnCours != -1)
                {
				   // The warning names the current tenant and the contract code and date. When no
				   // property was accepted before, it also asks the user to choose another one.
				   MessageBox.Show("Ce bien immobilier est actuellement loué par " + Tenant.GetBDFormatString(Lease.GetTenantId(Id_ContractEnCours)) + " (Contrat n°" + Lease.GetCode(Id_ContractEnCours) + " du " + Lease.GetDate(Id_ContractEnCours).ToShortDateString() + ")\r\n\r\n" + (Id_Property == -1 ? "Vous devez sélectionner un autre bien immobilier." : ""), "Sélection impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   // Puts back the last accepted property, which is -1 when none was chosen.
                   PropertyCtrl.Id = Id_Property; //reinit
                }
                else
                    Id_Property = PropertyCtrl.Id;
            }
			// These run on every change, also during loading, where ControlsState does only its
			// OK-button part.
			ControlsState();
            TotalCalc();
	    }
		//=============================================================================================
		void TotalCalc()
		{
			// The total of this lease's lease-type rent detail lines, read from the database. The
			// subsidy is shown negated and subtracted; for example, 800 in details and a 150
			// subsidy show 800, -150 and 650 in the currency format, each followed by a space.
			decimal Amount = Rent.GetTotalAmount(Id_Lease, Rent.Detail.Type.Item.Lease, Rent.Detail.Category.Type.Item.None);
			Lab_TotalAmount.Text        = Amount.ToString(Culture.Format.CurrencyString()) + " ";
			Lab_RentSubsidyAmount.Text  = (Ed_RentSubsidyAmount.Value * -1).ToString(Culture.Format.CurrencyString()) + " ";
			Lab_TotalRentAmount.Text    = (Amount - Ed_RentSubsidyAmount.Value).ToString(Culture.Format.CurrencyString()) + " ";

		}

		//=============================================================================================
		/// <summary>
		/// The fields read here must match the SELECT in Enter_Load and the fields written in
		/// SaveData.
		/// </summary>
		void LoadData()
		{
			Ed_Code.Text                    = Query_Lease.GetField("Code").ToString();
			// A new lease stores -1 here, which leaves both selectors empty and keeps OK disabled.
			TenantCtrl.Id                   = Convert.ToInt32(Query_Lease.GetField("Id_Tenant"));
			PropertyCtrl.Id                 = Convert.ToInt32(Query_Lease.GetField("Id_Property"));
			// The property accepted so far, to fall back on in Ed_TextChanged.
			Id_Property                     = PropertyCtrl.Id;
			LeaseType.Value                 = (Lease.Type.Item)Convert.ToInt32(Query_Lease.GetField("LeaseType"));
			LeaseDurationYear.Value         = Convert.ToInt32(Query_Lease.GetField("LeaseDurationYear"));
			// Date columns are passed as raw objects, so a NULL such as the departure date of an
			// open lease reaches the picker as DBNull.
			DateTime_Contract_Date.Value    = Query_Lease.GetField("Contract_Date");
			DateTime_End_Date.Value         = Query_Lease.GetField("End_Date");
			DateTime_Departure_Date.Value   = Query_Lease.GetField("DepartureDate");
			DateTime_FirstRent_Date.Value   = Query_Lease.GetField("FirstRentDate");
			// checkBox1 holds the FirstRentProportionally flag that Enter_Load sets to true for a
			// new lease.
			checkBox1.Checked               = Convert.ToBoolean(Query_Lease.GetField("FirstRentProportionally"));
			Ed_RentCallDay.Value            = Convert.ToInt32(Query_Lease.GetField("RentCallDay"));
			Ed_RentCallDueDelayDays.Value   = Convert.ToInt32(Query_Lease.GetField("RentCallDueDelayDays"));
			RentFrequency.Value             = (Rent.Frequency.Type.Item)Convert.ToInt32(Query_Lease.GetField("RentFrequency"));
			Ed_RentSubsidyAmount.Value      = Convert.ToDecimal(Query_Lease.GetField("RentSubsidyAmount"));
			DepositOfGuaranteeMonth.Value   = Convert.ToInt32(Query_Lease.GetField("DepositOfGuaranteeMonth"));
			Ed_DepositOfGuaranteeAmount.Value = Convert.ToDecimal(Query_Lease.GetField("DepositOfGuaranteeAmount"));
			DateTime_InsuranceTermDate.Value = Query_Lease.GetField("InsuranceTermDate");
			Ed_InsuranceReference.Text      = Query_Lease.GetField("InsuranceReference").ToString();
			DateTime_MaintenanceDate1.Value = Query_Lease.GetField("MaintenanceDate1");
			Ed_MaintenanceTitle1.Text       = Query_Lease.GetField("MaintenanceTitle1").ToString();
			Ed_MaintenanceReference1.Text   = Query_Lease.GetField("MaintenanceReference1").ToString();
			DateTime_MaintenanceDate2.Value = Query_Lease.GetField("MaintenanceDate2");
			Ed_MaintenanceTitle2.Text       = Query_Lease.GetField("MaintenanceTitle2").ToString();
			Ed_MaintenanceReference2.Text   = Query_Lease.GetField("MaintenanceReference2").ToString();
			DateTime_MaintenanceDate3.Value = Query_Lease.GetField("MaintenanceDate3");
			Ed_MaintenanceTitle3.Text       = Query_Lease.GetField("MaintenanceTitle3").ToString();
			Ed_MaintenanceReference3.Text   = Query_Lease.GetField("MaintenanceReference3").ToString();
			Check_Revaluation.Checked       = Convert.ToBoolean(Query_Lease.GetField("Revaluation"));
			Check_RevaluationAutomatic.Checked = Convert.ToBoolean(Query_Lease.GetField("RevaluationAutomatic"));
			DateTime_RevaluationDate.Value  = Query_Lease.GetField("RevaluationDate");
			// The index list runs from the year before the contract up to today.
			IndexQuarter.FirstDate          = Convert.ToDateTime(Query_Lease.GetField("Contract_Date")).AddYears(-1);
			IndexQuarter.Date               = DateTime.Now;
			// The quarter and year must be set before SelectedIndex, which works on the range set
			// just above.
			IndexQuarter.Quarter            = Convert.ToInt32(Query_Lease.GetField("RevaluationQuarter"));
			IndexQuarter.Year               = Convert.ToInt32(Query_Lease.GetField("RevaluationYear"));
			IndexQuarter.SelectedIndex(false);
			Ed_Comment.Text                 = Query_Lease.GetField("Comment").ToString();
			Ed_GuaranteeComment.Text        = Query_Lease.GetField("GuaranteeComment").ToString();
			Ed_AdvancedComment.Text         = Query_Lease.GetField("AdvancedComment").ToString();

			CustomFieldsPanel.FieldMisc01   = Query_Lease.GetField("Misc01").ToString();
			CustomFieldsPanel.FieldMisc02   = Query_Lease.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03   = Query_Lease.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04   = Query_Lease.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05   = Query_Lease.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06   = Query_Lease.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07   = Query_Lease.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08   = Query_Lease.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09   = Query_Lease.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10   = Query_Lease.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11   = Query_Lease.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12   = Query_Lease.GetField("Misc12").ToString();
		}
		//=============================================================================================
		void SaveData()
		{
			// Writes into the open row only; the caller must Post. Id, Id_File, Add_Date, Closed,
			// CloseDate, Img and ContractModel are not written here, so they keep their stored
			// values.
			Query_Lease.SetField("Code",                    Ed_Code.Text);
			Query_Lease.SetField("Id_Tenant",               TenantCtrl.Id);
			Query_Lease.SetField("Id_Property",             PropertyCtrl.Id);
			Query_Lease.SetField("LeaseType",               Convert.ToInt32(LeaseType.Value));
			Query_Lease.SetField("LeaseDurationYear",       LeaseDurationYear.Value);
			Query_Lease.SetField("Contract_Date",           DateTime_Contract_Date.Value);
			Query_Lease.SetField("End_Date",                DateTime_End_Date.Value);
			// Written back as the picker holds it, so an empty departure date stays empty.
			Query_Lease.SetField("DepartureDate",           DateTime_Departure_Date.Value);
			Query_Lease.SetField("FirstRentDate",           DateTime_FirstRent_Date.Value);
			Query_Lease.SetField("FirstRentProportionally", checkBox1.Checked);
			Query_Lease.SetField("RentCallDay",             Convert.ToInt32(Ed_RentCallDay.Value));
			Query_Lease.SetField("RentCallDueDelayDays",    Convert.ToInt32(Ed_RentCallDueDelayDays.Value));
			Query_Lease.SetField("RentFrequency",           Convert.ToInt32(RentFrequency.Value));
			Query_Lease.SetField("RentSubsidyAmount",       Ed_RentSubsidyAmount.Value);
			Query_Lease.SetField("DepositOfGuaranteeMonth", DepositOfGuaranteeMonth.Value);
			Query_Lease.SetField("DepositOfGuaranteeAmount", Ed_DepositOfGuaranteeAmount.Value);
			Query_Lease.SetField("InsuranceTermDate",       DateTime_InsuranceTermDate.Value);
			Query_Lease.SetField("InsuranceReference",      Ed_InsuranceReference.Text);
			Query_Lease.SetField("MaintenanceDate1",        DateTime_MaintenanceDate1.Value);
			Query_Lease.SetField("MaintenanceTitle1",       Ed_MaintenanceTitle1.Text);
			Query_Lease.SetField("MaintenanceReference1",   Ed_MaintenanceReference1.Text);
			Query_Lease.SetField("MaintenanceDate2",        DateTime_MaintenanceDate2.Value);
			Query_Lease.SetField("MaintenanceTitle2",       Ed_MaintenanceTitle2.Text);
			Query_Lease.SetField("MaintenanceReference2",   Ed_MaintenanceReference2.Text);
			Query_Lease.SetField("MaintenanceDate3",        DateTime_MaintenanceDate3.Value);
			Query_Lease.SetField("MaintenanceTitle3",       Ed_MaintenanceTitle3.Text);
			Query_Lease.SetField("MaintenanceReference3",   Ed_MaintenanceReference3.Text);
			Query_Lease.SetField("Revaluation",             Check_Revaluation.Checked);
			Query_Lease.SetField("RevaluationAutomatic",    Check_RevaluationAutomatic.Checked);
			Query_Lease.SetField("RevaluationDate",         DateTime_RevaluationDate.Value);
			// The revaluation quarter and year come from the index picker, not from the
			// revaluation date.
			Query_Lease.SetField("RevaluationQuarter",      IndexQuarter.Quarter);
			Query_Lease.SetField("RevaluationYear",         IndexQuarter.Year);
			Query_Lease.SetField("Comment",                 Ed_Comment.Text);
			Query_Lease.SetField("GuaranteeComment",        Ed_GuaranteeComment.Text);
			Query_Lease.SetField("AdvancedComment",         Ed_AdvancedComment.Text);

			Query_Lease.SetField("Misc01",                  CustomFieldsPanel.FieldMisc01);
			Query_Lease.SetField("Misc02",                  CustomFieldsPanel.FieldMisc02);
			Query_Lease.SetField("Misc03",                  CustomFieldsPanel.FieldMisc03);
			Query_Lease.SetField("Misc04",                  CustomFieldsPanel.FieldMisc04);
			Query_Lease.SetField("Misc05",                  CustomFieldsPanel.FieldMisc05);
			Query_Lease.SetField("Misc06",                  CustomFieldsPanel.FieldMisc06);
			Query_Lease.SetField("Misc07",                  CustomFieldsPanel.FieldMisc07);
			Query_Lease.SetField("Misc08",                  CustomFieldsPanel.FieldMisc08);
			Query_Lease.SetField("Misc09",                  CustomFieldsPanel.FieldMisc09);
			Query_Lease.SetField("Misc10",                  CustomFieldsPanel.FieldMisc10);
			Query_Lease.SetField("Misc11",                  CustomFieldsPanel.FieldMisc11);
			Query_Lease.SetField("Misc12",                  CustomFieldsPanel.FieldMisc12);
			// Stamps the modification time on every save, including the first save of a new lease.
			Query_Lease.SetField("Mod_Date",                DateTime.Now);
		}
		//=============================================================================================
		/// <summary>
		/// Last and next revaluation dates and the reference index, as the Rent.Revaluation rules
		/// give them for this lease.
		/// </summary>
		void RefreshRevaluationData()
		{
			// The picker may hold null or DBNull. DateTime.MinValue is then passed to the
			// revaluation lookups instead of the configured date.
			DateTime RevaluationDate = (DateTime_RevaluationDate.Value != null && DateTime_RevaluationDate.Value != DBNull.Value) ? Convert.ToDateTime(DateTime_RevaluationDate.Value) : DateTime.MinValue;
			Lab_LastRevaluation.Text  = Rent.Revaluation.GetLastStringDate(Id_Lease, RevaluationDate);
			Lab_NextRevaluation.Text  = Rent.Revaluation.GetNextStringDate(Id_Lease, RevaluationDate);
			// The reference index uses the quarter and year shown in the index picker, so it
			// follows the same values that SaveData stores.
			Lab_IndexRevaluation.Text = Rent.Revaluation.GetStringBaseIndex(Id_Lease, IndexQuarter.Quarter, IndexQuarter.Year);
		}

    }
}
