/*
 * A modal dialog that creates or edits one CONTRACT row and lets the user attach a tenant, a
 * property, entry and exit inventories, custom fields and documents. Enter_Load first inserts an
 * empty row when no Id was given, then opens Query_Contract on that row and copies it into the
 * controls through LoadData. SaveData and Post write the controls back when the user clicks OK or
 * starts an entry inventory. ControlsState sets the buttons from the current selection, inventory
 * lock state and closed state, and ClosedControlsState makes the form read-only once the contract
 * is closed. Closing without OK deletes a row this dialog inserted.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;

using CommonLib;
using AppLib;
using DataBaseLib;
using static DataBaseLib.DB;
using MiscCtrl;
using TelreRio;
using TelreRio.Components;

namespace GaldaNix
{
	/// <summary>
	/// Description résumée de Enter.
	/// </summary>
	public class EnterContract : Form
	{
		private Panel						Pan_BottomDlg;
		private ToolTip						ToolTip_Hint;
		private SmartTabsControls.TabsPanels tabsPanels1;
		private SmartTabsControls.PageTab Général;
		private SmartTabsControls.PageTab		Personnalisé;
		private OpenFileDialog openFileDialog1;
		private SmartTabsControls.PageTab		Documents;
		private Ged_Images		Ged_Images;
		private System.Windows.Forms.Splitter splitter1;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn		Btn_Ok;
		private GlassCtrl.GlassBtn		Btn_Cancel;
		private GlassCtrl.GlassBtn		Btn_Print;
		private Ged_Files		Ged_Files;
		private Label					label55;
		private Label					label22;
		private Label					label41;
		private System.Windows.Forms.Label label42;
		private Label					label43;
		private Label					label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private Label					label47;
		private Label					label48;
		private Label					label49;
		private Label					label50;
		private Label					label51;
		private System.Windows.Forms.Label label52;
		private Label					label53;
		private SmartTabsControls.PageTab		Avancé;
		private System.Windows.Forms.Label		label5;
		private System.Windows.Forms.TextBox	Ed_AdvancedComment;
		private System.Windows.Forms.Label		label4;
		private System.Windows.Forms.TextBox	Ed_Title;
		private TelreRio.Components.SelectOwner SelectOwner;
		private MiscCtrl.NumComboBox			ContractDurationYear;
		private System.Windows.Forms.GroupBox	GroupBox_Lease;
		private System.Windows.Forms.TextBox	Ed_Code;
		private System.Windows.Forms.Label		label1;
		private System.Windows.Forms.CheckBox	checkBox1;
		private TelreRio.Components.AccountBalance AccountBalance_Tenant;
		private MiscCtrl.CustomFieldsPanel	CustomFieldsPanel;
		private TelreRio.Components.TenantCtrl TenantCtrl;
		private TelreRio.Components.PropertyCtrl PropertyCtrl;
		private GlassCtrl.GlassBtn Btn_Inventory_Exit;
		private GlassCtrl.GlassBtn Btn_Inventory_Entry;
		private MiscCtrl.CompulsoryField compulsoryField3;
		private MiscCtrl.CompulsoryField compulsoryField1;
		private Label label7;
		private TextBox Ed_Comment;
		private DataComboBox Cb_ContractType;
		private GlassCtrl.GlassBtn Btn_Close;
		private GlassCtrl.GlassPanel Pan_Close;
		private ModDateTimePicker DateTime_Contract_Date;
		private ModDateTimePicker DateTime_End_Date;

		/// <summary>
		/// Set by the caller before showing the form to edit an existing contract; when left at -1,
		/// Enter_Load replaces it with the Id of a freshly inserted empty row.
		/// </summary>
		public int							Id_Contract = -1;
		/// <summary>
		/// True only when this dialog inserted the row itself; it drives the delete on cancel, the
		/// code counter increment on OK and the check that the property is not already let.
		/// </summary>
		private bool						Add = false;
		private string						ImgFileName = string.Empty;
		/// <summary>
		/// Holds the single row selected by Id_Contract; opened in Enter_Load, filled by SaveData,
		/// written by Post and disposed in Enter_FormClosing.
		/// </summary>
		private QueryDataSet				Query_Contract = new QueryDataSet();
        /// <summary>
        /// Setting Ed_Code.Text in LoadData raises Ed_TextChanged, which calls ControlsState; while
        /// this is true ControlsState only sets the OK button and skips the inventory and closing
        /// lookups.
        /// </summary>
        private bool                        Loading = true;
        private System.ComponentModel.IContainer components = null;

		public EnterContract()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			// A real row is inserted before anything else so that the query, the document panels
			// and the inventory calls all work with an existing Id.
			if (Id_Contract == -1)
			{
				Add = true;
				Id_Contract = Tools.AddNewEmptyRecord("CONTRACT");
			}

			// The Id is an int, so it is concatenated into the WHERE clause without quoting.
			Query_Contract.Sql.Lines.Add("SELECT [CONTRACT].[Id], [CONTRACT].[Id_File],  [CONTRACT].[Id_Property],  [CONTRACT].[Id_Tenant], [CONTRACT].[Add_Date], [CONTRACT].[Mod_Date], [CONTRACT].[Code], [CONTRACT].[Contract_Date], [CONTRACT].[End_Date], [CONTRACT].[ContractType], [CONTRACT].[ContractDurationYear],[CONTRACT].[Closed], [CONTRACT].[CloseDate],[CONTRACT].[Comment], [CONTRACT].[Img], [CONTRACT].[Misc01], [CONTRACT].[Misc02], [CONTRACT].[Misc03], [CONTRACT].[Misc04], [CONTRACT].[Misc05], [CONTRACT].[Misc06], [CONTRACT].[Misc07], [CONTRACT].[Misc08], [CONTRACT].[Misc09], [CONTRACT].[Misc10], [CONTRACT].[Misc11], [CONTRACT].[Misc12]");
			Query_Contract.Sql.Lines.Add("FROM [CONTRACT]");
			Query_Contract.Sql.Lines.Add("WHERE [CONTRACT].[Id]=" + Id_Contract.ToString());
			Query_Contract.Open();
			// Defaults for a new row: tenant and property are -1, which keeps OK disabled until
			// both are chosen, and End_Date is three years after today to match the three-year
			// duration, e.g. signed today, ending on the same day three years later.
			if (Add)
			{
				Query_Contract.SetField("Id_File",					AppData.Id_File.ToString());
				Query_Contract.SetField("Id_Property",				-1);
				Query_Contract.SetField("Id_Tenant",				-1);
				Query_Contract.SetField("Img",						null);
				Query_Contract.SetField("Add_Date",					System.DateTime.Now);
				Query_Contract.SetField("Mod_Date",					System.DateTime.Now);
				Query_Contract.SetField("Closed",					false);
				Query_Contract.SetField("CloseDate",				System.DBNull.Value);
				Query_Contract.SetField("ContractDurationYear",		3);
				Query_Contract.SetField("Contract_Date",			System.DateTime.Now);
				Query_Contract.SetField("End_Date",					System.DateTime.Now.AddYears(3));

				// Only the counter's current value is shown here; it is incremented in
				// Btn_Ok_Click, so cancelling a new contract leaves the counter unchanged.
				Query_Contract.SetField("Code",						CodeCounter.CurrentString(Contract.ToString()));
				// Posting the defaults before LoadData lets LoadData read back the same values as
				// for an existing row.
				Query_Contract.Post();
			}
			LoadData();

		// Both document panels are keyed by Id_Contract and the contract tag, so they must be set
		// up after the insert above has fixed the Id.
		Ged_Images.DBConnection = Connection.DBConnection;
		Ged_Images.Id_File	    = AppData.Id_File;
		Ged_Images.Id_Ref       = Id_Contract;
		Ged_Images.Tag          = Contract.Tag();
		Ged_Images.RefreshData(-1);
			
		Ged_Files.DBConnection	= Connection.DBConnection;
		Ged_Files.Id_File		= AppData.Id_File;
		Ged_Files.Id_Ref		= Id_Contract;
		Ged_Files.Tag           = Contract.Tag();
		Ged_Files.RefreshData(-1);

			CustomFieldsPanel.DataTag = Contract.ToString();

		// Cleared before the first full ControlsState call so that the inventory and closing
		// branch runs once with the loaded tenant and property.
		Loading = false;
			ControlsState();
			ClosedControlsState();
		}
		private void Enter_Activated(object sender, EventArgs e)
		{
		}
		private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Any close other than OK on a new contract, including the window's close box, deletes
			// the row inserted in Enter_Load.
			if (DialogResult != DialogResult.OK && Add)
			{
				Contract.Delete (Id_Contract);
			}
			Query_Contract.Dispose();			
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it, which runs Enter_FormClosing and its
			// delete of an unsaved new contract.
			DialogResult = DialogResult.Cancel;
		}
		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			((Control)sender).Focus();
			// Moving focus to the button first takes it away from whatever control was being
			// edited, before SaveData reads the controls.
			SaveData();
			Query_Contract.Post();
			// The code counter is incremented only for new contracts, after the row has been
			// posted.
			if (Add) CodeCounter.IncInDataBase(Contract.ToString());
			DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// The buttons follow a chain: OK and the entry inventory need a tenant and a property, the
		/// exit inventory also needs a validated (locked) entry inventory, and closing also needs a
		/// validated exit inventory.
		/// </summary>
		private void ControlsState()
		{
			if (TenantCtrl.Id == -1 || PropertyCtrl.Id == -1)
			{
				Btn_Ok.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
			}
			if (!Loading)
			{
				// Once an entry inventory exists the tenant and property can no longer be changed;
				// nothing in this method sets them back to editable.
				if (TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Entry) != -1)
				{	// Le contrat a déjà un état des lieux d'entrée
					TenantCtrl.ReadOnly		= true;
					PropertyCtrl.ReadOnly	= true;
				}
				// Cancelling a new contract would delete it in Enter_FormClosing while an entry
				// inventory already refers to it.
				if (Add && TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Entry) != -1)
					Btn_Cancel.Enabled = false;	// Ceci afin de forcer l'utilisateur a enregistrer le contrat

				bool Locked = false;
				if (TenantCtrl.Id != -1 && PropertyCtrl.Id != -1)
				{
					Btn_Inventory_Entry.Enabled = true;
					// A locked inventory shows its validation date in long date form; an unlocked
					// one shows its last modification date as "d MMM yyyy".
					int Id		= TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Entry);
					Locked		= TelreRio.Inventory.IsLocked(Id);
					if (Id != -1)
					{
						Btn_Inventory_Entry.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images." + (Locked ? "InventoryLocked_48" : "InventoryUnLocked_48") + ".png");
						if (Locked)
							Btn_Inventory_Entry.SubText = " Validé le " + TelreRio.Inventory.GetDate(Id).ToString("D");
						else
							Btn_Inventory_Entry.SubText = " Modifié le " + TelreRio.Inventory.GetModDate(Id).ToString("d MMM yyyy") + " (non validé)";
					}
					else
						Btn_Inventory_Entry.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images.InventoryEmpty_48.png");
				} 
				else
				{
					Btn_Inventory_Entry.Enabled = false;
					Btn_Inventory_Entry.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images.InventoryEmpty_48.png");
				}
				
				// Despite its name, LockedEntry receives the lock state of the exit inventory, and
				// Locked from above holds the entry inventory's.
				bool LockedEntry = false;
				if (Locked && TenantCtrl.Id != -1 && PropertyCtrl.Id != -1)
				{
					Btn_Inventory_Exit.Enabled = true;
					int Id = TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Exit);
					LockedEntry	= TelreRio.Inventory.IsLocked(Id);
					if (Id != -1)
					{
						Btn_Inventory_Exit.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images." + (LockedEntry ? "InventoryLocked_48" : "InventoryUnLocked_48") + ".png");
						if (LockedEntry)
							Btn_Inventory_Exit.SubText = " Validé le " + TelreRio.Inventory.GetDate(Id).ToString("D");
						else
							Btn_Inventory_Exit.SubText = " Modifié le " + TelreRio.Inventory.GetModDate(Id).ToString("d MMM yyyy") + " (non validé)";
					}
					else
						Btn_Inventory_Exit.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images.InventoryEmpty_48.png");
				} 
				else
				{
					Btn_Inventory_Exit.Enabled = false;
					Btn_Inventory_Exit.Image = (Bitmap)Resources.GetImageResource(@"Resources.Images.InventoryEmpty_48.png");
				}

				// Btn_Close and Pan_Close sit at the same position, so only one of them is shown:
				// the button while the contract is open, the panel once it is closed.
				if (!Contract.IsClosed(Id_Contract))
				{
					Btn_Close.Visible = true;
					Pan_Close.Visible = false;
					if (LockedEntry && TenantCtrl.Id != -1 && PropertyCtrl.Id != -1)
					{
						Btn_Close.Enabled = true;
					} 
					else
					{
						Btn_Close.Enabled = false;
					}
				}
				else
				{
					Btn_Close.Visible = false;
					Pan_Close.Visible = true;
					// The "00/00/0000" placeholder is replaced only the first time; later calls
					// find no placeholder and keep the date already written.
					Pan_Close.SubText = Pan_Close.SubText.Replace("00/00/0000", Contract.GetCloseDate(Id_Contract).ToShortDateString());
				}
			}
		}
		/// <summary>
		/// Applies only to closed contracts and never makes the form editable again; the custom
		/// field and document panels are set separately from the other controls.
		/// </summary>
		private void ClosedControlsState()
		{
			if (Contract.IsClosed(Id_Contract))
			{
				WinForm.SetReadOnlyControlsInForm(this);
				CustomFieldsPanel.ReadOnly	= true;
				Ged_Images.ReadOnly			= true;
				Ged_Files.ReadOnly			= true;
			}
		}
		/// <summary>
		/// Shared by the text boxes, the contract type combo and the tenant and property controls'
		/// add, select and delete events.
		/// </summary>
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			if (Add)
			{
				// For a new contract, a property that already has another active contract is
				// refused: the user is told who rents it, and PropertyCtrl is reset to -1, which
				// disables OK again.
				int Id = TelreRio.Property.GetActiveContractId(PropertyCtrl.Id, Id_Contract);
				if (Id != -1)
				{
					MessageBox.Show("Ce bien immobilier est actuellement loué par " + TelreRio.Tenant.GetBDFormatString(Contract.GetTenantId(Id)) + " (Contrat n°" + Contract.GetCode(Id) + " du " + Contract.GetDate(Id).ToShortDateString() + ")\r\n\r\nVous devez sélectionner un autre bien immobilier.", "Sélection impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					PropertyCtrl.Id = -1;
				}
			}
			// Called on every change so the buttons always match the current selection.
			ControlsState();
		}
		/// <summary>
		/// Copies the row into the controls; the Id columns go through Convert.ToInt32 and the Misc
		/// columns through ToString.
		/// </summary>
		private void LoadData()
		{
			Ed_Code.Text					= Query_Contract.GetField("Code").ToString();
			TenantCtrl.Id					= Convert.ToInt32(Query_Contract.GetField("Id_Tenant"));
			PropertyCtrl.Id					= Convert.ToInt32(Query_Contract.GetField("Id_Property"));
			Cb_ContractType.Text			= Query_Contract.GetField("ContractType").ToString();
			ContractDurationYear.Value		= Convert.ToInt32(Query_Contract.GetField("ContractDurationYear"));
			DateTime_Contract_Date.Value	= Query_Contract.GetField("Contract_Date");
			DateTime_End_Date.Value			= Query_Contract.GetField("End_Date");
			Ed_Comment.Text					= Query_Contract.GetField("Comment").ToString();

			CustomFieldsPanel.FieldMisc01	= Query_Contract.GetField("Misc01").ToString();
			CustomFieldsPanel.FieldMisc02	= Query_Contract.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03	= Query_Contract.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04	= Query_Contract.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05	= Query_Contract.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06	= Query_Contract.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07	= Query_Contract.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08	= Query_Contract.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09	= Query_Contract.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10	= Query_Contract.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11	= Query_Contract.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12	= Query_Contract.GetField("Misc12").ToString();
		}
		/// <summary>
		/// Only fills the row; callers must call Post to write it. Mod_Date is stamped on every
		/// save.
		/// </summary>
		private void SaveData()
		{
			Query_Contract.SetField("Code",						Ed_Code.Text);
			Query_Contract.SetField("Id_Tenant",				TenantCtrl.Id);
			Query_Contract.SetField("Id_Property",				PropertyCtrl.Id);
			Query_Contract.SetField("ContractType",				Cb_ContractType.Text);
			Query_Contract.SetField("ContractDurationYear",		ContractDurationYear.Value);
			Query_Contract.SetField("Contract_Date",			DateTime_Contract_Date.Value);
			Query_Contract.SetField("End_Date",					DateTime_End_Date.Value);
			Query_Contract.SetField("Comment",					Ed_Comment.Text);
			Query_Contract.SetField("Misc01",					CustomFieldsPanel.FieldMisc01);
			Query_Contract.SetField("Misc02",					CustomFieldsPanel.FieldMisc02);
			Query_Contract.SetField("Misc03",					CustomFieldsPanel.FieldMisc03);
			Query_Contract.SetField("Misc04",					CustomFieldsPanel.FieldMisc04);
			Query_Contract.SetField("Misc05",					CustomFieldsPanel.FieldMisc05);
			Query_Contract.SetField("Misc06",					CustomFieldsPanel.FieldMisc06);
			Query_Contract.SetField("Misc07",					CustomFieldsPanel.FieldMisc07);
			Query_Contract.SetField("Misc08",					CustomFieldsPanel.FieldMisc08);
			Query_Contract.SetField("Misc09",					CustomFieldsPanel.FieldMisc09);
			Query_Contract.SetField("Misc10",					CustomFieldsPanel.FieldMisc10);
			Query_Contract.SetField("Misc11",					CustomFieldsPanel.FieldMisc11);
			Query_Contract.SetField("Misc12",					CustomFieldsPanel.FieldMisc12);
			Query_Contract.SetField("Mod_Date",					DateTime.Now);
		}

		private void Btn_Inventory_Entry_Click(object sender, EventArgs e)
		{
			// Recherche la date du dernier état des lieux de sortie correspondant à la sélection du bien actuellement en cours
			int LastId = -1;
			// Only when no entry inventory exists yet is the last exit inventory for the same
			// property offered as a template; answering No sets LastId back to -1 so the editor
			// starts empty.
			if (TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Entry) == -1)
			{
				LastId = TelreRio.Inventory.GetLastInventoryId(Id_Contract, PropertyCtrl.Id, TelreRio.Inventory.Type.Item.Exit);
				if (LastId != -1)
				{
					int TenantId = TelreRio.Tenant.GetTenantIdInTable("CONTRACT", TelreRio.Inventory.GetRefId(LastId));
					if (MessageBox.Show("Souhaitez-vous reprendre les données du précédent état des lieux de sortie du précédent locataire (" + TelreRio.Tenant.GetBDFormatString(TenantId) + ") en date du " + TelreRio.Inventory.GetDate(LastId).ToLongDateString() + " ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						LastId = -1;
					}
				}
			}
			// The contract is saved and posted before the inventory editor opens, so the chosen
			// tenant and property are stored with it.
			SaveData();
			Query_Contract.Post();
			int Id = -1;
			// ControlsState is refreshed only when EditDlg returns true.
			if (TelreRio.Inventory.EditDlg(ref Id, LastId, Id_Contract, TelreRio.Inventory.Type.Item.Entry))
			{
				ControlsState();
			}
		}
		/// <summary>
		/// When no exit inventory exists yet, the last entry inventory for the property is passed
		/// to the editor as a template without asking; the contract is not saved first, unlike the
		/// entry case.
		/// </summary>
		private void Btn_Inventory_Exit_Click(object sender, EventArgs e)
		{
			int LastId = -1;
			if (TelreRio.Inventory.GetInventoryId(Id_Contract, TelreRio.Inventory.Type.Item.Exit) == -1)
			{
				LastId = TelreRio.Inventory.GetLastInventoryId(Id_Contract, PropertyCtrl.Id, TelreRio.Inventory.Type.Item.Entry);
			}

			int Id = -1;
			if (TelreRio.Inventory.EditDlg(ref Id, LastId, Id_Contract, TelreRio.Inventory.Type.Item.Exit))
			{
				ControlsState();
			}
		}
		/// <summary>
		/// After confirmation the contract is closed, then ControlsState swaps the button for the
		/// dated panel and ClosedControlsState makes the form read-only.
		/// </summary>
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			if (CommonLib.Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la sortie des lieux du locataire et la clôture du contrat."))
			{
				Contract.Close(Id_Contract);
				ControlsState();
				ClosedControlsState();
			}
		}

		private void Btn_Print_Click(object sender, EventArgs e)
		{

		}
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{	

		}
		#region Code généré par le Concepteur Windows Forms
	    /// <summary>
	    /// The components container owns the tooltip and the tab pages created with it in
	    /// InitializeComponent.
	    /// </summary>
	    protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
				components.Dispose();
				}
		    }
			base.Dispose( disposing );
		}        
		
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterContract));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabsPanels1 = new SmartTabsControls.TabsPanels();
			this.Général = new SmartTabsControls.PageTab(this.components);
			this.compulsoryField3 = new MiscCtrl.CompulsoryField();
			this.compulsoryField1 = new MiscCtrl.CompulsoryField();
			this.Btn_Inventory_Exit = new GlassCtrl.GlassBtn();
			this.Btn_Inventory_Entry = new GlassCtrl.GlassBtn();
			this.PropertyCtrl = new TelreRio.Components.PropertyCtrl();
			this.TenantCtrl = new TelreRio.Components.TenantCtrl();
			this.GroupBox_Lease = new System.Windows.Forms.GroupBox();
			this.DateTime_End_Date = new MiscCtrl.ModDateTimePicker();
			this.DateTime_Contract_Date = new MiscCtrl.ModDateTimePicker();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.Cb_ContractType = new MiscCtrl.DataComboBox();
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ContractDurationYear = new MiscCtrl.NumComboBox();
			this.AccountBalance_Tenant = new TelreRio.Components.AccountBalance();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.SelectOwner = new TelreRio.Components.SelectOwner();
			this.label4 = new System.Windows.Forms.Label();
			this.Ed_Title = new System.Windows.Forms.TextBox();
			this.Pan_Close = new GlassCtrl.GlassPanel();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Personnalisé = new SmartTabsControls.PageTab(this.components);
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			this.Documents = new SmartTabsControls.PageTab(this.components);
			this.Ged_Images = new MiscCtrl.Ged_Images();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.Ged_Files = new MiscCtrl.Ged_Files();
			this.Avancé = new SmartTabsControls.PageTab(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.Ed_AdvancedComment = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.Pan_BottomDlg.SuspendLayout();
			this.tabsPanels1.SuspendLayout();
			this.Général.SuspendLayout();
			this.GroupBox_Lease.SuspendLayout();
			this.Personnalisé.SuspendLayout();
			this.Documents.SuspendLayout();
			this.Avancé.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 532);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(689, 20);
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
			this.Pan_Space.Location = new System.Drawing.Point(86, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(431, 20);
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
			this.Btn_Print.Size = new System.Drawing.Size(86, 20);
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
			this.Btn_Print.Text = "Imprimer";
			this.Btn_Print.Text2SubTextSpacing = 0;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Print.TextShadowDepth = 0;
			this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Print.Visible = false;
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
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
			this.Btn_Ok.Location = new System.Drawing.Point(517, 0);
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
			this.Btn_Cancel.Location = new System.Drawing.Point(603, 0);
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
			// ToolTip_Hint
			// 
			this.ToolTip_Hint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.ToolTip_Hint.ToolTipTitle = "Conseil";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// tabsPanels1
			// 
			this.tabsPanels1.AutoTabsColor = true;
			this.tabsPanels1.Controls.Add(this.Général);
			this.tabsPanels1.Controls.Add(this.Personnalisé);
			this.tabsPanels1.Controls.Add(this.Documents);
			this.tabsPanels1.Controls.Add(this.Avancé);
			this.tabsPanels1.Controls.Add(this.label55);
			this.tabsPanels1.Controls.Add(this.label22);
			this.tabsPanels1.Controls.Add(this.label41);
			this.tabsPanels1.Controls.Add(this.label42);
			this.tabsPanels1.Controls.Add(this.label43);
			this.tabsPanels1.Controls.Add(this.label44);
			this.tabsPanels1.Controls.Add(this.label45);
			this.tabsPanels1.Controls.Add(this.label46);
			this.tabsPanels1.Controls.Add(this.label47);
			this.tabsPanels1.Controls.Add(this.label48);
			this.tabsPanels1.Controls.Add(this.label49);
			this.tabsPanels1.Controls.Add(this.label50);
			this.tabsPanels1.Controls.Add(this.label51);
			this.tabsPanels1.Controls.Add(this.label52);
			this.tabsPanels1.Controls.Add(this.label53);
			this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
			this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabsPanels1.EmptySpaceWidth = 0;
			this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
			this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
			this.tabsPanels1.Name = "tabsPanels1";
			this.tabsPanels1.PageIndex = 0;
			this.tabsPanels1.PagesTabs.Add(this.Général);
			this.tabsPanels1.PagesTabs.Add(this.Avancé);
			this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
			this.tabsPanels1.PagesTabs.Add(this.Documents);
			this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tabsPanels1.ShadowDepth = 1;
			this.tabsPanels1.ShowTabs = true;
			this.tabsPanels1.Size = new System.Drawing.Size(689, 532);
			this.tabsPanels1.TabColorInc = 5;
			this.tabsPanels1.TabIndex = 58;
			this.tabsPanels1.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
			this.tabsPanels1.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
			this.tabsPanels1.TabsShadowWidth = 2;
			this.tabsPanels1.TabStop = false;
			this.tabsPanels1.TabsWidth = 20;
			this.tabsPanels1.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.tabsPanels1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			// 
			// Général
			// 
			this.Général.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Général.Controls.Add(this.compulsoryField3);
			this.Général.Controls.Add(this.compulsoryField1);
			this.Général.Controls.Add(this.Btn_Inventory_Exit);
			this.Général.Controls.Add(this.Btn_Inventory_Entry);
			this.Général.Controls.Add(this.PropertyCtrl);
			this.Général.Controls.Add(this.TenantCtrl);
			this.Général.Controls.Add(this.GroupBox_Lease);
			this.Général.Controls.Add(this.AccountBalance_Tenant);
			this.Général.Controls.Add(this.checkBox1);
			this.Général.Controls.Add(this.SelectOwner);
			this.Général.Controls.Add(this.label4);
			this.Général.Controls.Add(this.Ed_Title);
			this.Général.Controls.Add(this.Pan_Close);
			this.Général.Controls.Add(this.Btn_Close);
			this.Général.Location = new System.Drawing.Point(0, 0);
			this.Général.Name = "Général";
			this.Général.Size = new System.Drawing.Size(689, 509);
			this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
			this.Général.TabIndex = 0;
			this.Général.TabText = "Général";
			this.Général.TabTextColor = System.Drawing.Color.Black;
			this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Général.TabVisible = true;
			this.Général.Text = "Général";
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.compulsoryField3.Location = new System.Drawing.Point(294, 14);
			this.compulsoryField3.Name = "compulsoryField3";
			this.compulsoryField3.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField3.TabIndex = 200;
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.compulsoryField1.Location = new System.Drawing.Point(633, 14);
			this.compulsoryField1.Name = "compulsoryField1";
			this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField1.TabIndex = 189;
			// 
			// Btn_Inventory_Exit
			// 
			this.Btn_Inventory_Exit.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Btn_Inventory_Exit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Inventory_Exit.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Inventory_Exit.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Inventory_Exit.BorderInnerWidth = 0;
			this.Btn_Inventory_Exit.BorderMargin = 15;
			this.Btn_Inventory_Exit.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Inventory_Exit.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Inventory_Exit.BorderOuterWidth = 1;
			this.Btn_Inventory_Exit.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Inventory_Exit.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Inventory_Exit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Inventory_Exit.CornerAngle = 8;
			this.Btn_Inventory_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Inventory_Exit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Inventory_Exit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Inventory_Exit.ForeColor = System.Drawing.Color.Green;
			this.Btn_Inventory_Exit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_Inventory_Exit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Inventory_Exit.Image")));
			this.Btn_Inventory_Exit.Image2TextSpacing = 5;
			this.Btn_Inventory_Exit.ImageBlink = false;
			this.Btn_Inventory_Exit.ImageBlinkInterval = 700;
			this.Btn_Inventory_Exit.Location = new System.Drawing.Point(365, 339);
			this.Btn_Inventory_Exit.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Inventory_Exit.Name = "Btn_Inventory_Exit";
			this.Btn_Inventory_Exit.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Inventory_Exit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Inventory_Exit.Size = new System.Drawing.Size(300, 65);
			this.Btn_Inventory_Exit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Inventory_Exit.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Inventory_Exit.SubText = " Cliquez-ici, pour créer l\'état des lieux.";
			this.Btn_Inventory_Exit.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_Inventory_Exit.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Inventory_Exit.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Inventory_Exit.SubTextShadowDepth = 1;
			this.Btn_Inventory_Exit.TabIndex = 199;
			this.Btn_Inventory_Exit.TabStop = false;
			this.Btn_Inventory_Exit.Text = "Etat des lieux de sortie";
			this.Btn_Inventory_Exit.Text2SubTextSpacing = 3;
			this.Btn_Inventory_Exit.TextBlink = false;
			this.Btn_Inventory_Exit.TextBlinkInterval = 700;
			this.Btn_Inventory_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Inventory_Exit.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Inventory_Exit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Inventory_Exit.TextShadowDepth = 1;
			this.Btn_Inventory_Exit.TopColor1 = System.Drawing.Color.White;
			this.Btn_Inventory_Exit.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Inventory_Exit.Click += new System.EventHandler(this.Btn_Inventory_Exit_Click);
			// 
			// Btn_Inventory_Entry
			// 
			this.Btn_Inventory_Entry.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Btn_Inventory_Entry.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Inventory_Entry.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Inventory_Entry.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Inventory_Entry.BorderInnerWidth = 0;
			this.Btn_Inventory_Entry.BorderMargin = 15;
			this.Btn_Inventory_Entry.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Inventory_Entry.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Inventory_Entry.BorderOuterWidth = 1;
			this.Btn_Inventory_Entry.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Inventory_Entry.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Inventory_Entry.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Inventory_Entry.CornerAngle = 8;
			this.Btn_Inventory_Entry.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Inventory_Entry.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Inventory_Entry.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Inventory_Entry.ForeColor = System.Drawing.Color.Green;
			this.Btn_Inventory_Entry.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_Inventory_Entry.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Inventory_Entry.Image")));
			this.Btn_Inventory_Entry.Image2TextSpacing = 5;
			this.Btn_Inventory_Entry.ImageBlink = false;
			this.Btn_Inventory_Entry.ImageBlinkInterval = 700;
			this.Btn_Inventory_Entry.Location = new System.Drawing.Point(25, 339);
			this.Btn_Inventory_Entry.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Inventory_Entry.Name = "Btn_Inventory_Entry";
			this.Btn_Inventory_Entry.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Inventory_Entry.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Inventory_Entry.Size = new System.Drawing.Size(300, 65);
			this.Btn_Inventory_Entry.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Inventory_Entry.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Inventory_Entry.SubText = " Cliquez-ici, pour créer l\'état des lieux.";
			this.Btn_Inventory_Entry.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_Inventory_Entry.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Inventory_Entry.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Inventory_Entry.SubTextShadowDepth = 1;
			this.Btn_Inventory_Entry.TabIndex = 198;
			this.Btn_Inventory_Entry.TabStop = false;
			this.Btn_Inventory_Entry.Text = "Etat des lieux d\'entrée";
			this.Btn_Inventory_Entry.Text2SubTextSpacing = 3;
			this.Btn_Inventory_Entry.TextBlink = false;
			this.Btn_Inventory_Entry.TextBlinkInterval = 700;
			this.Btn_Inventory_Entry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Inventory_Entry.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Inventory_Entry.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Inventory_Entry.TextShadowDepth = 1;
			this.Btn_Inventory_Entry.TopColor1 = System.Drawing.Color.White;
			this.Btn_Inventory_Entry.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Inventory_Entry.Click += new System.EventHandler(this.Btn_Inventory_Entry_Click);
			// 
			// PropertyCtrl
			// 
			this.PropertyCtrl.BackColor = System.Drawing.Color.Transparent;
			this.PropertyCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PropertyCtrl.BackgroundImage")));
			this.PropertyCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PropertyCtrl.Id = -1;
			this.PropertyCtrl.Location = new System.Drawing.Point(348, 10);
			this.PropertyCtrl.Margin = new System.Windows.Forms.Padding(0);
			this.PropertyCtrl.Name = "PropertyCtrl";
			this.PropertyCtrl.ReadOnly = false;
			this.PropertyCtrl.Size = new System.Drawing.Size(330, 115);
			this.PropertyCtrl.TabIndex = 196;
			this.PropertyCtrl.TabStop = false;
			this.PropertyCtrl.AfterDelete += new TelreRio.Components.PropertyCtrl.AfterDeleteHandler(this.Ed_TextChanged);
			this.PropertyCtrl.AfterSelection += new TelreRio.Components.PropertyCtrl.AfterSelectionHandler(this.Ed_TextChanged);
			this.PropertyCtrl.AfterAdd += new TelreRio.Components.PropertyCtrl.AfterAddHandler(this.Ed_TextChanged);
			// 
			// TenantCtrl
			// 
			this.TenantCtrl.BackColor = System.Drawing.Color.Transparent;
			this.TenantCtrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TenantCtrl.BackgroundImage")));
			this.TenantCtrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.TenantCtrl.Id = -1;
			this.TenantCtrl.Location = new System.Drawing.Point(10, 10);
			this.TenantCtrl.Margin = new System.Windows.Forms.Padding(0);
			this.TenantCtrl.Name = "TenantCtrl";
			this.TenantCtrl.ReadOnly = false;
			this.TenantCtrl.Size = new System.Drawing.Size(330, 115);
			this.TenantCtrl.TabIndex = 195;
			this.TenantCtrl.TabStop = false;
			this.TenantCtrl.AfterDelete += new TelreRio.Components.TenantCtrl.AfterDeleteHandler(this.Ed_TextChanged);
			this.TenantCtrl.AfterSelection += new TelreRio.Components.TenantCtrl.AfterSelectionHandler(this.Ed_TextChanged);
			this.TenantCtrl.AfterAdd += new TelreRio.Components.TenantCtrl.AfterAddHandler(this.Ed_TextChanged);
			// 
			// GroupBox_Lease
			// 
			this.GroupBox_Lease.Controls.Add(this.DateTime_End_Date);
			this.GroupBox_Lease.Controls.Add(this.DateTime_Contract_Date);
			this.GroupBox_Lease.Controls.Add(this.Ed_Comment);
			this.GroupBox_Lease.Controls.Add(this.label7);
			this.GroupBox_Lease.Controls.Add(this.Cb_ContractType);
			this.GroupBox_Lease.Controls.Add(this.Ed_Code);
			this.GroupBox_Lease.Controls.Add(this.label1);
			this.GroupBox_Lease.Controls.Add(this.ContractDurationYear);
			this.GroupBox_Lease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.GroupBox_Lease.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Lease.Location = new System.Drawing.Point(10, 140);
			this.GroupBox_Lease.Name = "GroupBox_Lease";
			this.GroupBox_Lease.Size = new System.Drawing.Size(670, 186);
			this.GroupBox_Lease.TabIndex = 3;
			this.GroupBox_Lease.TabStop = false;
			this.GroupBox_Lease.Text = "Détail du contrat ";
			// 
			// DateTime_End_Date
			// 
			this.DateTime_End_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_End_Date.ForeColor = System.Drawing.Color.Black;
			this.DateTime_End_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_End_Date.HideTitle = false;
			this.DateTime_End_Date.Location = new System.Drawing.Point(540, 20);
			this.DateTime_End_Date.Name = "DateTime_End_Date";
			this.DateTime_End_Date.Nullable = false;
			this.DateTime_End_Date.ReadOnly = false;
			this.DateTime_End_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_End_Date.TabIndex = 4;
			this.DateTime_End_Date.Tag = "ReadOnly";
			this.DateTime_End_Date.Title = "Date d\'échéance";
			this.DateTime_End_Date.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			// 
			// DateTime_Contract_Date
			// 
			this.DateTime_Contract_Date.CustomFormat = "d MMM yyyy";
			this.DateTime_Contract_Date.ForeColor = System.Drawing.Color.Black;
			this.DateTime_Contract_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DateTime_Contract_Date.HideTitle = false;
			this.DateTime_Contract_Date.Location = new System.Drawing.Point(415, 20);
			this.DateTime_Contract_Date.Name = "DateTime_Contract_Date";
			this.DateTime_Contract_Date.Nullable = false;
			this.DateTime_Contract_Date.ReadOnly = false;
			this.DateTime_Contract_Date.Size = new System.Drawing.Size(115, 37);
			this.DateTime_Contract_Date.TabIndex = 3;
			this.DateTime_Contract_Date.Tag = "ReadOnly";
			this.DateTime_Contract_Date.Title = "Date de signature";
			this.DateTime_Contract_Date.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.AcceptsTab = true;
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Comment.Location = new System.Drawing.Point(15, 80);
			this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(640, 93);
			this.Ed_Comment.TabIndex = 5;
			this.Ed_Comment.Tag = "ReadOnly";
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(15, 65);
			this.label7.Margin = new System.Windows.Forms.Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(149, 14);
			this.label7.TabIndex = 202;
			this.label7.Text = "Commentaires / Observations";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cb_ContractType
			// 
			this.Cb_ContractType.ActiveToolTip = true;
			this.Cb_ContractType.DataFieldName = "Contract_Type";
			this.Cb_ContractType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Cb_ContractType.ForeColor = System.Drawing.Color.Black;
			this.Cb_ContractType.HideLabel = false;
			this.Cb_ContractType.Location = new System.Drawing.Point(205, 20);
			this.Cb_ContractType.Name = "Cb_ContractType";
			this.Cb_ContractType.ReadOnly = false;
			this.Cb_ContractType.Size = new System.Drawing.Size(195, 38);
			this.Cb_ContractType.Sorted = true;
			this.Cb_ContractType.TabIndex = 2;
			this.Cb_ContractType.Tag = "ReadOnly";
			this.Cb_ContractType.Title = "Type";
			this.Cb_ContractType.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Ed_Code
			// 
			this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Code.ForeColor = System.Drawing.Color.Black;
			this.Ed_Code.Location = new System.Drawing.Point(15, 35);
			this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Code.Name = "Ed_Code";
			this.Ed_Code.Size = new System.Drawing.Size(90, 20);
			this.Ed_Code.TabIndex = 0;
			this.Ed_Code.Tag = "ReadOnly";
			this.Ed_Code.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(15, 20);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 181;
			this.label1.Text = "Code";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ContractDurationYear
			// 
			this.ContractDurationYear.FirstItemText = "";
			this.ContractDurationYear.ForeColor = System.Drawing.Color.Black;
			this.ContractDurationYear.HideLabel = false;
			this.ContractDurationYear.ItemPlural = "s";
			this.ContractDurationYear.ItemPos = MiscCtrl.NumComboBox.ItemPosType.AfterValue;
			this.ContractDurationYear.ItemText = " an";
			this.ContractDurationYear.Location = new System.Drawing.Point(120, 20);
			this.ContractDurationYear.MaxValue = 10;
			this.ContractDurationYear.MinValue = 1;
			this.ContractDurationYear.Name = "ContractDurationYear";
			this.ContractDurationYear.ReadOnly = false;
			this.ContractDurationYear.ShowFirstValue = true;
			this.ContractDurationYear.Size = new System.Drawing.Size(70, 40);
			this.ContractDurationYear.TabIndex = 1;
			this.ContractDurationYear.Tag = "ReadOnly";
			this.ContractDurationYear.Text = "Durée";
			this.ContractDurationYear.Value = 5;
			this.ContractDurationYear.ZeroItemText = "Autre";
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
			this.AccountBalance_Tenant.Location = new System.Drawing.Point(636, -57);
			this.AccountBalance_Tenant.Name = "AccountBalance_Tenant";
			this.AccountBalance_Tenant.Size = new System.Drawing.Size(135, 80);
			this.AccountBalance_Tenant.TabIndex = 182;
			this.AccountBalance_Tenant.TabStop = false;
			this.AccountBalance_Tenant.Visible = false;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.ForeColor = System.Drawing.Color.Black;
			this.checkBox1.Location = new System.Drawing.Point(952, 149);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(143, 17);
			this.checkBox1.TabIndex = 182;
			this.checkBox1.Text = "Proratiser le premier loyer";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			// 
			// SelectOwner
			// 
			this.SelectOwner.ComboBoxFont = new System.Drawing.Font("Arial", 8F);
			this.SelectOwner.Location = new System.Drawing.Point(808, 12);
			this.SelectOwner.Name = "SelectOwner";
			this.SelectOwner.ReadOnly = false;
			this.SelectOwner.ShowAddBtn = true;
			this.SelectOwner.ShowDetail = false;
			this.SelectOwner.ShowEditBtn = true;
			this.SelectOwner.ShowGroupBox = true;
			this.SelectOwner.ShowImage = false;
			this.SelectOwner.Size = new System.Drawing.Size(387, 46);
			this.SelectOwner.TabIndex = 175;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(808, 68);
			this.label4.Margin = new System.Windows.Forms.Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 13);
			this.label4.TabIndex = 157;
			this.label4.Text = "Dénomination";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Title
			// 
			this.Ed_Title.AcceptsReturn = true;
			this.Ed_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_Title.Location = new System.Drawing.Point(808, 83);
			this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Title.Name = "Ed_Title";
			this.Ed_Title.Size = new System.Drawing.Size(56, 20);
			this.Ed_Title.TabIndex = 156;
			this.Ed_Title.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			// 
			// Pan_Close
			// 
			this.Pan_Close.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Pan_Close.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Close.BorderInnerWidth = 0;
			this.Pan_Close.BorderMargin = 15;
			this.Pan_Close.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Pan_Close.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Pan_Close.BorderOuterWidth = 1;
			this.Pan_Close.BottomColor1 = System.Drawing.Color.LightGray;
			this.Pan_Close.BottomColor2 = System.Drawing.Color.Silver;
			this.Pan_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Close.CornerAngle = 8;
			this.Pan_Close.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			this.Pan_Close.ForeColor = System.Drawing.Color.Green;
			this.Pan_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Pan_Close.Image")));
			this.Pan_Close.Image2TextSpacing = 5;
			this.Pan_Close.ImageBlink = true;
			this.Pan_Close.ImageBlinkInterval = 700;
			this.Pan_Close.Location = new System.Drawing.Point(214, 427);
			this.Pan_Close.Name = "Pan_Close";
			this.Pan_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Close.Size = new System.Drawing.Size(261, 65);
			this.Pan_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Close.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Close.SubText = " Clôturé et archivé le 00/00/0000";
			this.Pan_Close.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Pan_Close.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Pan_Close.TabIndex = 202;
			this.Pan_Close.Text = "Sortie du locataire";
			this.Pan_Close.Text2SubTextSpacing = 3;
			this.Pan_Close.TextBlink = false;
			this.Pan_Close.TextBlinkInterval = 700;
			this.Pan_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Close.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Pan_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Pan_Close.TextShadowDepth = 1;
			this.Pan_Close.TopColor1 = System.Drawing.Color.White;
			this.Pan_Close.TopColor2 = System.Drawing.Color.Gainsboro;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleLeft;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 15;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.LightGray;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 8;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Close.Enabled = false;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.ForeColor = System.Drawing.Color.Green;
			this.Btn_Close.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 5;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(214, 427);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Close.Size = new System.Drawing.Size(261, 65);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = " Clôture et archivage du contrat";
			this.Btn_Close.SubTextColor = System.Drawing.Color.SteelBlue;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.SubTextShadowDepth = 1;
			this.Btn_Close.TabIndex = 201;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Text = "Sortie du locataire";
			this.Btn_Close.Text2SubTextSpacing = 3;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Close.TextShadowDepth = 1;
			this.Btn_Close.TopColor1 = System.Drawing.Color.White;
			this.Btn_Close.TopColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// Personnalisé
			// 
			this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
			this.Personnalisé.Location = new System.Drawing.Point(0, 0);
			this.Personnalisé.Name = "Personnalisé";
			this.Personnalisé.Size = new System.Drawing.Size(689, 509);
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
			this.CustomFieldsPanel.Size = new System.Drawing.Size(689, 509);
			this.CustomFieldsPanel.TabIndex = 41;
			this.CustomFieldsPanel.Tag = 1;
			// 
			// Documents
			// 
			this.Documents.Controls.Add(this.Ged_Images);
			this.Documents.Controls.Add(this.splitter1);
			this.Documents.Controls.Add(this.Ged_Files);
			this.Documents.Location = new System.Drawing.Point(0, 0);
			this.Documents.Name = "Documents";
			this.Documents.Size = new System.Drawing.Size(689, 509);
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
			this.Ged_Images.Size = new System.Drawing.Size(689, 262);
			this.Ged_Images.TabIndex = 16;
			this.Ged_Images.Tag = "1";
			this.Ged_Images.ThumbsBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsBackGroundImage")));
			this.Ged_Images.ThumbsSelectedBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsSelectedBackGroundImage")));
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 262);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(689, 3);
			this.splitter1.TabIndex = 18;
			this.splitter1.TabStop = false;
			// 
			// Ged_Files
			// 
			this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Ged_Files.Location = new System.Drawing.Point(0, 265);
			this.Ged_Files.Name = "Ged_Files";
			this.Ged_Files.ReadOnly = false;
			this.Ged_Files.Size = new System.Drawing.Size(689, 244);
			this.Ged_Files.TabIndex = 17;
			this.Ged_Files.Tag = "1";
			// 
			// Avancé
			// 
			this.Avancé.Controls.Add(this.label5);
			this.Avancé.Controls.Add(this.Ed_AdvancedComment);
			this.Avancé.Location = new System.Drawing.Point(0, 0);
			this.Avancé.Name = "Avancé";
			this.Avancé.Padding = new System.Windows.Forms.Padding(10);
			this.Avancé.Size = new System.Drawing.Size(689, 509);
			this.Avancé.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
			this.Avancé.TabIndex = 0;
			this.Avancé.TabText = "Avancé";
			this.Avancé.TabTextColor = System.Drawing.Color.Black;
			this.Avancé.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Avancé.TabVisible = false;
			this.Avancé.Text = "Avancé";
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(28, 456);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(157, 15);
			this.label5.TabIndex = 45;
			this.label5.Text = "Commentaires / Observations";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_AdvancedComment
			// 
			this.Ed_AdvancedComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ed_AdvancedComment.Location = new System.Drawing.Point(28, 471);
			this.Ed_AdvancedComment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_AdvancedComment.Multiline = true;
			this.Ed_AdvancedComment.Name = "Ed_AdvancedComment";
			this.Ed_AdvancedComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_AdvancedComment.Size = new System.Drawing.Size(139, 28);
			this.Ed_AdvancedComment.TabIndex = 44;
			// 
			// label55
			// 
			this.label55.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label55.Location = new System.Drawing.Point(361, 50);
			this.label55.Margin = new System.Windows.Forms.Padding(0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(177, 13);
			this.label55.TabIndex = 188;
			this.label55.Text = "Prénom";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(240, 250);
			this.label22.Margin = new System.Windows.Forms.Padding(0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(122, 13);
			this.label22.TabIndex = 187;
			this.label22.Text = "Email 2";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label41
			// 
			this.label41.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.Location = new System.Drawing.Point(470, 250);
			this.label41.Margin = new System.Windows.Forms.Padding(0);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(160, 13);
			this.label41.TabIndex = 186;
			this.label41.Text = "Site web";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label42
			// 
			this.label42.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label42.Location = new System.Drawing.Point(10, 250);
			this.label42.Margin = new System.Windows.Forms.Padding(0);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(92, 13);
			this.label42.TabIndex = 185;
			this.label42.Text = "Email 1";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label43
			// 
			this.label43.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label43.Location = new System.Drawing.Point(470, 210);
			this.label43.Margin = new System.Windows.Forms.Padding(0);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(190, 13);
			this.label43.TabIndex = 184;
			this.label43.Text = "Fax";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label44
			// 
			this.label44.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label44.Location = new System.Drawing.Point(240, 210);
			this.label44.Margin = new System.Windows.Forms.Padding(0);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(95, 13);
			this.label44.TabIndex = 183;
			this.label44.Text = "Téléphone 2";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label45
			// 
			this.label45.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(10, 210);
			this.label45.Margin = new System.Windows.Forms.Padding(0);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(92, 13);
			this.label45.TabIndex = 182;
			this.label45.Text = "Téléphone 1";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label46
			// 
			this.label46.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label46.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.Location = new System.Drawing.Point(10, 50);
			this.label46.Margin = new System.Windows.Forms.Padding(0);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(177, 13);
			this.label46.TabIndex = 181;
			this.label46.Text = "Nom";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label47
			// 
			this.label47.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label47.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(430, 170);
			this.label47.Margin = new System.Windows.Forms.Padding(0);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(119, 13);
			this.label47.TabIndex = 180;
			this.label47.Text = "Pays";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label48
			// 
			this.label48.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label48.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.Location = new System.Drawing.Point(125, 170);
			this.label48.Margin = new System.Windows.Forms.Padding(0);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(118, 13);
			this.label48.TabIndex = 179;
			this.label48.Text = "Ville";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label49
			// 
			this.label49.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(10, 170);
			this.label49.Margin = new System.Windows.Forms.Padding(0);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(92, 13);
			this.label49.TabIndex = 178;
			this.label49.Text = "Code postal";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label50
			// 
			this.label50.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label50.Location = new System.Drawing.Point(10, 130);
			this.label50.Margin = new System.Windows.Forms.Padding(0);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(193, 13);
			this.label50.TabIndex = 177;
			this.label50.Text = "Adresse (complément)";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label51
			// 
			this.label51.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label51.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label51.Location = new System.Drawing.Point(10, 90);
			this.label51.Margin = new System.Windows.Forms.Padding(0);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(88, 13);
			this.label51.TabIndex = 176;
			this.label51.Text = "Adresse";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label52
			// 
			this.label52.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label52.Location = new System.Drawing.Point(10, 10);
			this.label52.Margin = new System.Windows.Forms.Padding(0);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(285, 13);
			this.label52.TabIndex = 174;
			this.label52.Text = "Nom de l\'entreprise";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label53
			// 
			this.label53.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label53.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label53.Location = new System.Drawing.Point(10, 279);
			this.label53.Margin = new System.Windows.Forms.Padding(0);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(121, 13);
			this.label53.TabIndex = 175;
			this.label53.Text = "Commentaires";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EnterContract
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(689, 552);
			this.Controls.Add(this.tabsPanels1);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterContract";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fiche du contrat";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.tabsPanels1.ResumeLayout(false);
			this.Général.ResumeLayout(false);
			this.Général.PerformLayout();
			this.GroupBox_Lease.ResumeLayout(false);
			this.GroupBox_Lease.PerformLayout();
			this.Personnalisé.ResumeLayout(false);
			this.Documents.ResumeLayout(false);
			this.Avancé.ResumeLayout(false);
			this.Avancé.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
    }
}
