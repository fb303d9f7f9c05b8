/*
 * Edits one row of the OWNER table in a tabbed dialog. Enter_Load first resolves which row to use:
 * when Id_Owner is -1 it inserts an empty row and fills in defaults. It then opens Query_Owner on
 * that row and copies its columns into the controls through LoadData. Ok and Close both run
 * Btn_Ok_Click, which copies the controls back through SaveData and posts the row. FormClosing
 * deletes a row this dialog created unless the result is OK, then disposes Query_Owner. The caller
 * must set Id_Owner before the form loads, and Query_Owner is the single record every method reads
 * and writes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppLib;
using GlassCtrl;
using MiscCtrl;
using DataBaseLib;
using TelreRio.Components;

namespace TelreRio
{
	/// <summary>
	/// Dialog form that loads one owner record into its controls, lets the user edit it, and writes
	/// it back on confirmation.
	/// </summary>
	public class EnterOwner : Form
	{
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Close;
		private SmartTabsControls.PageTab Avancé;
		private SmartTabsControls.PageTab Personnalisé;
		private SmartTabsControls.PageTab Documents;
		private MiscCtrl.Ged_Images Ged_Images;
		private System.Windows.Forms.Splitter splitter1;
		private MiscCtrl.Ged_Files Ged_Files;
		private SmartTabsControls.PageTab SCI;
		private SmartTabsControls.PageTab Général;
		private MiscCtrl.Thumbs Thumbs_Image;
		private System.Windows.Forms.TextBox Ed_CompanyName;
		private SmartTabsControls.TabsPanels TabsPanelsCtrl;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton Check_BIC2;
		private System.Windows.Forms.RadioButton Check_BIC1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.MaskedTextBox Ed_BankCode;
		private System.Windows.Forms.MaskedTextBox Ed_BankAccount;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.MaskedTextBox Ed_BankDesk;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox Ed_BankHolder;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.MaskedTextBox Ed_BankRIB;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.TextBox Ed_BankDomiciliation;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox Ed_BankBIC;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.MaskedTextBox Ed_BankIBAN;
		private System.Windows.Forms.Label label66;
		private GlassCtrl.GlassBtn Btn_Print;
		private SmartTabsControls.PageTab pageTab1;
		private SmartTabsControls.PageTab pageTab2;
		private SmartTabsControls.PageTab pageTab3;
		private SmartTabsControls.PageTab pageTab4;
		private System.Windows.Forms.CheckBox Check_Type;
		private System.Windows.Forms.Panel Pan_SCI;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.DateTimePicker DateTime_CreationDate;
		private System.Windows.Forms.Label Lab_TVA;
		private System.Windows.Forms.Label Lab_SIREN;
		private System.Windows.Forms.Label Lab_Title_TVA;
		private System.Windows.Forms.Label Lab_Title_SIREN;
		private System.Windows.Forms.MaskedTextBox Ed_NoSIRET;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.MaskedTextBox Ed_CodeNAF;
		private System.Windows.Forms.MaskedTextBox Ed_NoSIREN;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.MaskedTextBox Ed_NoTVA;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox Ed_RCS;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.CheckBox Check_TVA;
		private MiscCtrl.NumericTextBox Ed_TVA_Rate;
		private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
		private MiscCtrl.DataComboBox Cb_Civility;
		private MiscCtrl.DataComboBox Cb_City;
		private MiscCtrl.DataComboBox Cb_Country;
		private MiscCtrl.CompulsoryField compulsoryField5;
		private System.Windows.Forms.TextBox Ed_ForeName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Ed_Address1;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox Ed_Name;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox Ed_PostCode;
		
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox Ed_Address2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox GroupBox_Lease;
		private System.Windows.Forms.Label Lab_Comment;
		private System.Windows.Forms.TextBox Ed_Comment;
		private System.Windows.Forms.GroupBox GroupBox_Contact;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;

		private System.Windows.Forms.Label label28;
		private MiscCtrl.TextBox_Fax Ed_Fax;
		private MiscCtrl.TextBox_Phone Ed_Phone1;
		private MiscCtrl.TextBox_Email Ed_Email1;
		private MiscCtrl.TextBox_Phone Ed_Phone2;
		private System.Windows.Forms.Label label2;
		private MiscCtrl.TextBox_Email Ed_Email2;
		private LeaseList List_Lease;
		private SmartTabsControls.PageTab Signature;
		private MiscCtrl.SignViewerCtrl SignViewerCtrl;
		private MiscCtrl.LabelPlus Lab_Sign;
		private System.Windows.Forms.CheckBox Check_PrintSign;
		private MiscCtrl.SimpleImage simpleImage1;
		private MiscCtrl.SimpleImage simpleImage2;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label1;
		private CompulsoryField compulsoryField4;
		private CompulsoryField compulsoryField3;
		private CompulsoryField compulsoryField2;
		private CompulsoryField compulsoryField1;
		private System.Windows.Forms.TextBox Ed_Code;
		private System.Windows.Forms.Label label5;
		private SmartTabsControls.PageTab Biensimmobilier;
		private System.Windows.Forms.GroupBox groupBox4;
		private PropertyList List_Property;

		/// <summary>
		/// -1 means "create a new owner"; any other value is the Id of an existing OWNER row to
		/// edit.
		/// </summary>
		public int Id_Owner = -1;
		/// <summary>
		/// True only when Enter_Load inserted the row itself; it drives the delete-on-cancel in
		/// FormClosing and the code counter increment on OK.
		/// </summary>
		bool Add = false;
		/// <summary>
		/// Path of the full-size image file for this owner, computed in Enter_Load and used by
		/// SaveData to delete or replace that file.
		/// </summary>
		string ImgFileName = String.Empty;


		/// <summary>
		/// Holds the single OWNER row being edited; opened in Enter_Load and disposed in
		/// FormClosing, so no method may use it after the form closes.
		/// </summary>
		DataBaseLib.DB.QueryDataSet Query_Owner = new DataBaseLib.DB.QueryDataSet();

		System.ComponentModel.IContainer components = null;


		public EnterOwner()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		private void Enter_Load(object sender, EventArgs e)
		{
			// If new owner
			if (Id_Owner == -1)
			{
				// Thumb : Si pas de bailleur encore saisie => Fenêtre non fermable par le bouton Close
				if (TelreRio.Owner.Count() == 0) 
				{
					// With no owner in the database yet, the title-bar buttons and Ok/Cancel are
					// removed and only Btn_Close remains; it runs Btn_Ok_Click, so the only way
					// out is to save a complete owner.
					ControlBox = false;
					Btn_Ok.Visible = false;
					Btn_Cancel.Visible = false;
					Btn_Close.Visible = true;
				}
			
				Add = true;
				// The empty row is inserted at once so the SELECT below can open it by Id; this is
				// why closing without OK must delete it again.
				Id_Owner = DB.Tools.AddNewEmptyRecord("OWNER");
			}

			// Every column that LoadData reads or SaveData writes by name must appear in this
			// list.
			Query_Owner.Sql.Lines.Add("SELECT [OWNER].[Id], [OWNER].[Id_File], [OWNER].[Add_Date], [OWNER].[Mod_Date], [OWNER].[Code], [OWNER].[OwnerType], [OWNER].[CompanyName], [OWNER].[Civility], [OWNER].[Name], [OWNER].[ForeName], [OWNER].[Address1], [OWNER].[Address2], [OWNER].[PostCode], [OWNER].[City], [OWNER].[Country], [OWNER].[Comment], [OWNER].[Img], [OWNER].[SignImg], [OWNER].[PrintSign], [OWNER].[NoSIREN], [OWNER].[NoSIRET], [OWNER].[NoTVA], [OWNER].[RCS], [OWNER].[CodeNAF], [OWNER].[CreationDate],  [OWNER].[Phone1], [OWNER].[Phone2], [OWNER].[Fax], [OWNER].[Email1], [OWNER].[Email2], [OWNER].[WebSite], [OWNER].[ContactComment], [OWNER].[BankHolder], [OWNER].[BankDomiciliation], [OWNER].[BankCode], [OWNER].[BankDesk], [OWNER].[BankAccount], [OWNER].[BankRIB], [OWNER].[BankBIC], [OWNER].[Misc01], [OWNER].[Misc02], [OWNER].[Misc03], [OWNER].[Misc04], [OWNER].[Misc05], [OWNER].[Misc06], [OWNER].[Misc07], [OWNER].[Misc08], [OWNER].[Misc09], [OWNER].[Misc10], [OWNER].[Misc11], [OWNER].[Misc12]");
			Query_Owner.Sql.Lines.Add("FROM [OWNER]");
			Query_Owner.Sql.Lines.Add("WHERE [OWNER].[Id]="+Id_Owner.ToString());
			Query_Owner.Open();


			// Values for new owner
			if (Add)
			{
				// Defaults for a new row are posted before LoadData runs, so the controls show
				// them just as they would for an existing owner.
				Query_Owner.SetField("Id_File", AppData.Id_File.ToString());
				Query_Owner.SetField("Img", DBNull.Value);
				Query_Owner.SetField("SignImg", DBNull.Value);
				Query_Owner.SetField("PrintSign", false);
				Query_Owner.SetField("Add_Date", DateTime.Now);
				Query_Owner.SetField("CreationDate", DateTime.Now);
				Query_Owner.SetField("Country", "France");
				Query_Owner.SetField("OwnerType", TelreRio.Owner.Type.Individual);

				// Only the counter's current value is read here; it is incremented in
				// Btn_Ok_Click, so a cancelled creation does not use up a code.
				Query_Owner.SetField("Code", CodeCounter.CurrentString(TelreRio.Owner.ToString()));

				Query_Owner.Post();
			}

			LoadData();
			// Loading image
			Thumbs_Image.Tag = "";
			ImgFileName = DataBaseLib.Location.ImageFileName(TelreRio.Owner.ToString(), Id_Owner, false);
			Thumbs_Image.ImgFileName = ImgFileName;

			// GED: Images
			Ged_Images.DBConnection = DB.Connection.DBConnection;
			// Both document controls are bound to the same file, owner Id and owner tag, so they
			// list the documents attached to this owner.
			Ged_Images.Id_File = AppData.Id_File;
			Ged_Images.Id_Ref = Id_Owner;
			Ged_Images.Tag = TelreRio.Owner.Tag();
			Ged_Images.RefreshData(-1);


			// GED: Files
			Ged_Files.DBConnection = DB.Connection.DBConnection;
			Ged_Files.Id_File = AppData.Id_File;
			Ged_Files.Id_Ref = Id_Owner;
			Ged_Files.Tag = TelreRio.Owner.Tag();
			Ged_Files.RefreshData(-1);

			CustomFieldsPanel.DataTag = TelreRio.Owner.ToString();

			// Manager
			if (App.Type == App.Types.Manager)
			{
				// Lease list
				List_Lease.OwnerId = Id_Owner;
				// The lease list is filled only in Manager mode; TabsPanelsCtrl_PageChanged
				// reloads it when the Général tab is shown again.
				List_Lease.RefreshList(-1);
			}

			// Inventory
			if (App.Type == App.Types.Inventory)
			{
				// In Inventory mode the lease box is hidden, the contact box moves up to the
				// comment label's old place, and the comment box stretches down to the bottom of
				// the hidden lease box. With the designer values: contact Top = 170, label Top =
				// 170 + 105 + 5 = 280, comment Top = 295, Height = 360 - 295 + 140 = 205.
				GroupBox_Contact.Top = Lab_Comment.Top;

				Lab_Comment.Top  = GroupBox_Contact.Top  + GroupBox_Contact.Height + 5;
				Ed_Comment.Top   = Lab_Comment.Top  + 15;
				Ed_Comment.Height = GroupBox_Lease.Top - Ed_Comment.Top + GroupBox_Lease.Height;

				GroupBox_Lease.Visible = false;

				// Signature Text
				Lab_Sign.Text = "Dessinez ou sélectionnez un fichier image contenant votre signature afin de l'incorporer automatique lors de l'impression des états des lieux.";
			}

			// LoadData raises change events that already call ControlsState, but this final call
			// sets the button state even when no event fired.
			ControlsState();
			ControlsSize();
		}


		private void Enter_Activated(object sender, EventArgs e)
		{
			// Runs on every activation, so focus returns to the company name each time the dialog
			// regains focus.
			Ed_CompanyName.Focus();
		}


		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a row this dialog inserted is removed, and only when neither Ok nor Close set
			// the result to OK.
			if ((DialogResult != DialogResult.OK) && Add)
			{
				TelreRio.Owner.Delete(Id_Owner);
			}

			// Disposed here rather than in Dispose, so the query is released as soon as the form
			// closes.
			Query_Owner.Dispose();
		}


		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult =  DialogResult.Cancel;
		}


		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();

			// SaveData only assigns fields; Post is what writes the row, so the two calls must
			// stay in this order.
			SaveData();
			Query_Owner.Post();
			if (Add)
			{
				// The code counter advances once, and only when a newly created owner is actually
				// confirmed.
				DataBaseLib.CodeCounter.IncInDataBase(TelreRio.Owner.ToString());
			}

			DialogResult = DialogResult.OK;
		}


		private void ControlsState()
		{
			// Ok is enabled only when name, forename, first address line, post code and city are
			// all non-empty; text made only of spaces still counts as filled.
			if ((Ed_Name.Text == "") ||
				(Ed_ForeName.Text == "") ||
				(Ed_Address1.Text == "") ||
				(Ed_PostCode.Text == "") ||
				(Cb_City.Text == ""))

				Btn_Ok.Enabled = false;
			else
				Btn_Ok.Enabled = true;

			// Close mirrors Ok, so the first-owner dialog cannot be left until the required fields
			// are filled.
			Btn_Close.Enabled  = Btn_Ok.Enabled;

			// Check_Type checked means a partnership owner; only then can the company name and the
			// SCI panel be edited.
			Ed_CompanyName.Enabled = Check_Type.Checked;
			Pan_SCI.Enabled = Check_Type.Checked;


			Ed_TVA_Rate.Enabled = Check_TVA.Checked;
		}


		private void ControlsSize()
		{
		}


		/// <summary>
		/// Shared change handler for many controls. The caption is built from name and forename
		/// only, e.g. "Dupont" + " " + "" trims to "Dupont". Each call also re-evaluates the button
		/// state.
		/// </summary>
		private void Ed_Name_TextChanged(object sender, EventArgs e)
		{
			Thumbs_Image.ImgText = (Ed_Name.Text + " " + Ed_ForeName.Text).Trim();

			ControlsState();
		}


		/// <summary>
		/// Copies every column of the current row into its control; assigning the texts raises the
		/// change handlers wired in InitializeComponent.
		/// </summary>
		private void LoadData()
		{
			// OwnerType is stored as an integer; any value other than Partnership leaves the box
			// unchecked.
			if (Convert.ToInt32(Query_Owner.GetField("OwnerType")) == (int)TelreRio.Owner.Type.Partnership)
				Check_Type.Checked = true;
			else
				Check_Type.Checked = false;

			// DBNull.ToString() returns an empty string, so null columns show as empty fields.
			Ed_Code.Text			= Query_Owner.GetField("Code").ToString();
			Ed_CompanyName.Text		= Query_Owner.GetField("CompanyName").ToString();
			Cb_Civility.Text		= Query_Owner.GetField("Civility").ToString();
			Ed_Name.Text			= Query_Owner.GetField("Name").ToString();
			Ed_ForeName.Text		= Query_Owner.GetField("ForeName").ToString();
			Ed_Address1.Text		= Query_Owner.GetField("Address1").ToString();
			Ed_Address2.Text		= Query_Owner.GetField("Address2").ToString();
			Ed_PostCode.Text		= Query_Owner.GetField("PostCode").ToString();
			Cb_City.Text			= Query_Owner.GetField("City").ToString();
			Cb_Country.Text			= Query_Owner.GetField("Country").ToString();
			Ed_Comment.Text			= Query_Owner.GetField("Comment").ToString();

			Ed_NoSIREN.Text		= Query_Owner.GetField("NoSIREN").ToString();
			Ed_NoSIRET.Text		= Query_Owner.GetField("NoSIRET").ToString();
			Ed_CodeNAF.Text		= Query_Owner.GetField("CodeNAF").ToString();
			Ed_NoTVA.Text		= Query_Owner.GetField("NoTVA").ToString();
			Ed_RCS.Text			= Query_Owner.GetField("RCS").ToString();

			// A null creation date falls back to the current date so the picker always has a
			// value.
			if ((Query_Owner.GetField("CreationDate")) != System.DBNull.Value)
				DateTime_CreationDate.Value = Convert.ToDateTime(Query_Owner.GetField("CreationDate"));
			else
				DateTime_CreationDate.Value = DateTime.Now;

			Ed_Phone1.Text			= Query_Owner.GetField("Phone1").ToString();
			Ed_Phone2.Text			= Query_Owner.GetField("Phone2").ToString();
			Ed_Fax.Text				= Query_Owner.GetField("Fax").ToString();
			Ed_Email1.Text			= Query_Owner.GetField("Email1").ToString();
			Ed_Email2.Text			= Query_Owner.GetField("Email2").ToString();


			// Banque
			Ed_BankHolder.Text			= Query_Owner.GetField("BankHolder").ToString();
			Ed_BankDomiciliation.Text	= Query_Owner.GetField("BankDomiciliation").ToString();
			Ed_BankCode.Text			= Query_Owner.GetField("BankCode").ToString();
			Ed_BankDesk.Text			= Query_Owner.GetField("BankDesk").ToString();
			Ed_BankAccount.Text			= Query_Owner.GetField("BankAccount").ToString();
			Ed_BankRIB.Text				= Query_Owner.GetField("BankRIB").ToString();
			Ed_BankBIC.Text				= Query_Owner.GetField("BankBIC").ToString();


			// The twelve Misc columns map one to one onto the custom fields panel.
			CustomFieldsPanel.FieldMisc01 = Query_Owner.GetField("Misc01").ToString();
			CustomFieldsPanel.FieldMisc02 = Query_Owner.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03 = Query_Owner.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04 = Query_Owner.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05 = Query_Owner.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06 = Query_Owner.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07 = Query_Owner.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08 = Query_Owner.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09 = Query_Owner.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10 = Query_Owner.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11 = Query_Owner.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12 = Query_Owner.GetField("Misc12").ToString();

			try
			{
				// The thumbnail is replaced only when stored bytes exist and are non-empty;
				// otherwise the control keeps its default image. Decoding errors are shown to the
				// user and loading goes on.
				if ((Query_Owner.GetField("Img") != System.DBNull.Value) &&
					(((byte[])(Query_Owner.GetField("Img"))).Length > 0))
				{
					Thumbs_Image.Image = Image.FromStream(new System.IO.MemoryStream((byte[])(Query_Owner.GetField("Img"))));
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}

			Check_PrintSign.Checked = Convert.ToBoolean(Query_Owner.GetField("PrintSign"));
			try
			{
				if ((Query_Owner.GetField("SignImg") != System.DBNull.Value) &&
					(((byte[])(Query_Owner.GetField("SignImg"))).Length > 0))
				{
					// The signature is decoded the same way as the photo and cast to Bitmap for
					// the viewer.
					SignViewerCtrl.Image = (Bitmap)System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])(Query_Owner.GetField("SignImg"))));
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}

			// The registration labels depend on the SIREN, RCS and TVA values loaded just above,
			// so they are rebuilt last.
			RefreshImmatriculation();

		}


		/// <summary>
		/// Copies every control back into Query_Owner without posting; the caller must call Post
		/// afterwards.
		/// </summary>
		private void SaveData()
		{
			if (Check_Type.Checked)
				Query_Owner.SetField("OwnerType", TelreRio.Owner.Type.Partnership);
			else
				Query_Owner.SetField("OwnerType", TelreRio.Owner.Type.Individual);
			
			Query_Owner.SetField("Code", Ed_Code.Text);
			Query_Owner.SetField("CompanyName", Ed_CompanyName.Text);
			Query_Owner.SetField("Civility", Cb_Civility.Text);
			Query_Owner.SetField("Name", Ed_Name.Text);
			Query_Owner.SetField("ForeName", Ed_ForeName.Text);
			Query_Owner.SetField("Address1", Ed_Address1.Text);
			Query_Owner.SetField("Address2", Ed_Address2.Text);
			Query_Owner.SetField("PostCode", Ed_PostCode.Text);
			Query_Owner.SetField("City", Cb_City.Text);
			Query_Owner.SetField("Country", Cb_Country.Text);
			Query_Owner.SetField("Comment", Ed_Comment.Text);

			Query_Owner.SetField("NoSIREN", Ed_NoSIREN.Text);
			Query_Owner.SetField("NoSIRET", Ed_NoSIRET.Text);
			// The NAF code is stored in upper case whatever the user typed.
			Query_Owner.SetField("CodeNAF", Ed_CodeNAF.Text.ToUpper());
			Query_Owner.SetField("NoTVA", Ed_NoTVA.Text);
			Query_Owner.SetField("RCS", Ed_RCS.Text);

			Query_Owner.SetField("CreationDate", DateTime_CreationDate.Value);

			Query_Owner.SetField("Phone1", Ed_Phone1.Text);
			Query_Owner.SetField("Phone2", Ed_Phone2.Text);
			Query_Owner.SetField("Fax", Ed_Fax.Text);
			Query_Owner.SetField("Email1", Ed_Email1.Text);
			Query_Owner.SetField("Email2", Ed_Email2.Text);

			// Banque
			Query_Owner.SetField("BankHolder", Ed_BankHolder.Text);
			Query_Owner.SetField("BankDomiciliation", Ed_BankDomiciliation.Text);
			Query_Owner.SetField("BankCode", Ed_BankCode.Text);
			Query_Owner.SetField("BankDesk", Ed_BankDesk.Text);
			Query_Owner.SetField("BankAccount", Ed_BankAccount.Text);
			Query_Owner.SetField("BankRIB", Ed_BankRIB.Text);
			Query_Owner.SetField("BankBIC", Ed_BankBIC.Text);

			Query_Owner.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
			Query_Owner.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
			Query_Owner.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
			Query_Owner.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
			Query_Owner.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
			Query_Owner.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
			Query_Owner.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
			Query_Owner.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
			Query_Owner.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
			Query_Owner.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
			Query_Owner.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
			Query_Owner.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

			try
			{
				// Tag protocol: empty means untouched, "-" means the image was removed, and any
				// other value is a source file path. In both changed cases the old full-size file
				// is deleted first.
				if (Thumbs_Image.Tag.ToString().Length != 0)
				{
					if (System.IO.File.Exists(ImgFileName))
						System.IO.File.Delete(ImgFileName);

					if (Thumbs_Image.Tag.ToString() == "-")
					{
						Query_Owner.SetField("Img", null);
					}
					else
					{
						// The database keeps only a reduced image; the full-size JPEG is copied to
						// ImgFileName on disk.
						Query_Owner.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
						DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
					}
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}

			Query_Owner.SetField("PrintSign", Check_PrintSign.Checked);
			try
			{
				// An empty signature viewer clears the column; otherwise the image is stored as
				// JPEG bytes.
				if (SignViewerCtrl.Image == null)
				{
					Query_Owner.SetField("SignImg", null);
				}
				else
				{
					Query_Owner.SetField("SignImg", DBImage.ImgToByteArray(SignViewerCtrl.Image, System.Drawing.Imaging.ImageFormat.Jpeg));
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show("Erreur: " + Ex.Message);
			}
			// The modification date is set on every save, even when no field changed.
			Query_Owner.SetField("Mod_Date", DateTime.Now);
		}


		/// <summary>
		/// Builds the display lines from the masked fields. SIREN text of length 11 means all nine
		/// digits plus the two mask spaces, e.g. "123 456 789". With RCS "paris" this gives "RCS
		/// PARIS 123 456 789". TVA text "FR 12" has length 5, so the TVA line becomes "FR 12 123
		/// 456 789". Anything shorter shows "NEANT".
		/// </summary>
		private void RefreshImmatriculation()
		{
			if (Ed_NoSIREN.Text.Length == 11)
			{
				Lab_SIREN.Text = Ed_NoSIREN.Text;
				if (Ed_RCS.Text != String.Empty)
					Lab_SIREN.Text = "RCS " + Ed_RCS.Text.ToUpper() + " " + Lab_SIREN.Text;

				if (Ed_NoTVA.Text.Length == 5)
					Lab_TVA.Text = Ed_NoTVA.Text + " " + Ed_NoSIREN.Text;
				else
					Lab_TVA.Text = "NEANT";
			}
			else
			{
				Lab_SIREN.Text = "NEANT";
				Lab_TVA.Text = "NEANT";
			}
		}


		private void Ed_SIREN_TextChanged(object sender, System.EventArgs e)
		{
			RefreshImmatriculation();
		}


		private void RefreshBank()
		{
			// The read-only IBAN box is rebuilt from the "FR76" prefix plus bank code, desk code,
			// account number and RIB key each time one of the bank fields changes.
			Ed_BankIBAN.Text = Financial.Bank.GetIBANString("FR76", Ed_BankCode.Text, Ed_BankDesk.Text, Ed_BankAccount.Text, Ed_BankRIB.Text);
		}


		private void Ed_BankHolder_TextChanged(object sender, EventArgs e)
		{
			RefreshBank();		
		}

		private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
		{
			// Pages are matched by their TabText, so renaming a tab stops its list from
			// refreshing. Each list is reloaded every time its page is selected.
			if (TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Général")
			{
				// Manager
				if (App.Type == App.Types.Manager)
				{
					// Lease list
					List_Lease.OwnerId = Id_Owner;
					List_Lease.RefreshList(-1);
				}
			}

			// Biens immobilier
			if (TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Biens immobilier")
			{
				// Property list
				List_Property.OwnerId = Id_Owner;
				List_Property.RefreshList(-1);
			}
		}
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer components container; Query_Owner is disposed separately in
			// FormClosing.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterOwner));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.Check_BIC2 = new System.Windows.Forms.RadioButton();
			this.Check_BIC1 = new System.Windows.Forms.RadioButton();
			this.Ed_RCS = new System.Windows.Forms.ComboBox();
			this.TabsPanelsCtrl = new SmartTabsControls.TabsPanels();
			this.Général = new SmartTabsControls.PageTab(this.components);
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.compulsoryField4 = new MiscCtrl.CompulsoryField();
			this.compulsoryField3 = new MiscCtrl.CompulsoryField();
			this.compulsoryField2 = new MiscCtrl.CompulsoryField();
			this.compulsoryField1 = new MiscCtrl.CompulsoryField();
			this.GroupBox_Lease = new System.Windows.Forms.GroupBox();
			this.simpleImage1 = new MiscCtrl.SimpleImage();
			this.simpleImage2 = new MiscCtrl.SimpleImage();
			this.label18 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.List_Lease = new TelreRio.Components.LeaseList();
			this.Lab_Comment = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.GroupBox_Contact = new System.Windows.Forms.GroupBox();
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
			this.Cb_Civility = new MiscCtrl.DataComboBox();
			this.Cb_City = new MiscCtrl.DataComboBox();
			this.Cb_Country = new MiscCtrl.DataComboBox();
			this.compulsoryField5 = new MiscCtrl.CompulsoryField();
			
			this.Ed_ForeName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Ed_Address1 = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.Ed_Name = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.Ed_PostCode = new System.Windows.Forms.TextBox();
			
			this.label17 = new System.Windows.Forms.Label();
			this.Ed_Address2 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			
			this.Ed_CompanyName = new System.Windows.Forms.TextBox();
			this.Check_Type = new System.Windows.Forms.CheckBox();
			this.Thumbs_Image = new MiscCtrl.Thumbs();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Biensimmobilier = new SmartTabsControls.PageTab(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.List_Property = new TelreRio.Components.PropertyList();
			this.Signature = new SmartTabsControls.PageTab(this.components);
			this.Check_PrintSign = new System.Windows.Forms.CheckBox();
			this.Lab_Sign = new MiscCtrl.LabelPlus();
			this.SignViewerCtrl = new MiscCtrl.SignViewerCtrl();
			this.Documents = new SmartTabsControls.PageTab(this.components);
			this.Ged_Images = new MiscCtrl.Ged_Images();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.Ged_Files = new MiscCtrl.Ged_Files();
			this.Personnalisé = new SmartTabsControls.PageTab(this.components);
			this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
			this.Avancé = new SmartTabsControls.PageTab(this.components);
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.Ed_TVA_Rate = new MiscCtrl.NumericTextBox();
			this.Check_TVA = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label56 = new System.Windows.Forms.Label();
			this.DateTime_CreationDate = new System.Windows.Forms.DateTimePicker();
			this.Lab_TVA = new System.Windows.Forms.Label();
			this.Lab_SIREN = new System.Windows.Forms.Label();
			this.Lab_Title_TVA = new System.Windows.Forms.Label();
			this.Lab_Title_SIREN = new System.Windows.Forms.Label();
			this.Ed_NoSIRET = new System.Windows.Forms.MaskedTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.Ed_CodeNAF = new System.Windows.Forms.MaskedTextBox();
			this.Ed_NoSIREN = new System.Windows.Forms.MaskedTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.Ed_NoTVA = new System.Windows.Forms.MaskedTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.Ed_BankIBAN = new System.Windows.Forms.MaskedTextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.Ed_BankBIC = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.Ed_BankDomiciliation = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.Ed_BankHolder = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.Ed_BankRIB = new System.Windows.Forms.MaskedTextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.Ed_BankAccount = new System.Windows.Forms.MaskedTextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.Ed_BankDesk = new System.Windows.Forms.MaskedTextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.Ed_BankCode = new System.Windows.Forms.MaskedTextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.SCI = new SmartTabsControls.PageTab(this.components);
			this.Pan_SCI = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.pageTab1 = new SmartTabsControls.PageTab(this.components);
			this.pageTab2 = new SmartTabsControls.PageTab(this.components);
			this.pageTab3 = new SmartTabsControls.PageTab(this.components);
			this.pageTab4 = new SmartTabsControls.PageTab(this.components);
			this.Pan_BottomDlg.SuspendLayout();
			this.TabsPanelsCtrl.SuspendLayout();
			this.Général.SuspendLayout();
			this.GroupBox_Lease.SuspendLayout();
			this.GroupBox_Contact.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.Biensimmobilier.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.Signature.SuspendLayout();
			this.Documents.SuspendLayout();
			this.Personnalisé.SuspendLayout();
			this.Avancé.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SCI.SuspendLayout();
			this.Pan_SCI.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 532);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(712, 20);
			this.Pan_BottomDlg.TabIndex = 15;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(30, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(424, 20);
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
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Print
			// 
			this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.Image2TextSpacing = 0;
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
			this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Print.SubTextShadowDepth = 0;
			this.Btn_Print.TabIndex = 43;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.Tag = "BottomForm";
			this.Btn_Print.Text2SubTextSpacing = 0;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Print.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Print.Visible = false;
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(454, 0);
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
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 40;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.Visible = false;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(540, 0);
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
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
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
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(626, 0);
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
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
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
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Check_BIC2
			// 
			this.Check_BIC2.AutoSize = true;
			this.Check_BIC2.Location = new System.Drawing.Point(166, 17);
			this.Check_BIC2.Name = "Check_BIC2";
			this.Check_BIC2.Size = new System.Drawing.Size(169, 18);
			this.Check_BIC2.TabIndex = 2;
			this.Check_BIC2.Text = "Société Civile Immobilère (SCI)";
			this.ToolTip_Std.SetToolTip(this.Check_BIC2, "Activité commerciale");
			this.Check_BIC2.UseVisualStyleBackColor = true;
			// 
			// Check_BIC1
			// 
			this.Check_BIC1.AutoSize = true;
			this.Check_BIC1.Checked = true;
			this.Check_BIC1.Location = new System.Drawing.Point(23, 16);
			this.Check_BIC1.Name = "Check_BIC1";
			this.Check_BIC1.Size = new System.Drawing.Size(118, 18);
			this.Check_BIC1.TabIndex = 0;
			this.Check_BIC1.TabStop = true;
			this.Check_BIC1.Text = "Personne physique";
			this.ToolTip_Std.SetToolTip(this.Check_BIC1, "Activité commerciale");
			this.Check_BIC1.UseVisualStyleBackColor = true;
			// 
			// Ed_RCS
			// 
			this.Ed_RCS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_RCS.FormattingEnabled = true;
			this.Ed_RCS.IntegralHeight = false;
			this.Ed_RCS.ItemHeight = 14;
			this.Ed_RCS.Location = new System.Drawing.Point(15, 75);
			this.Ed_RCS.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_RCS.Name = "Ed_RCS";
			this.Ed_RCS.Size = new System.Drawing.Size(265, 22);
			this.Ed_RCS.Sorted = true;
			this.Ed_RCS.TabIndex = 4;
			this.Ed_RCS.Tag = "RCS";
			this.ToolTip_Std.SetToolTip(this.Ed_RCS, "Double-cliquez pour modifier la liste");
			// 
			// TabsPanelsCtrl
			// 
			this.TabsPanelsCtrl.AutoTabsColor = true;
			this.TabsPanelsCtrl.Controls.Add(this.Général);
			this.TabsPanelsCtrl.Controls.Add(this.Biensimmobilier);
			this.TabsPanelsCtrl.Controls.Add(this.Signature);
			this.TabsPanelsCtrl.Controls.Add(this.Documents);
			this.TabsPanelsCtrl.Controls.Add(this.Personnalisé);
			this.TabsPanelsCtrl.Controls.Add(this.Avancé);
			this.TabsPanelsCtrl.Controls.Add(this.SCI);
			this.TabsPanelsCtrl.Cursor = System.Windows.Forms.Cursors.Default;
			this.TabsPanelsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabsPanelsCtrl.EmptySpaceWidth = 0;
			this.TabsPanelsCtrl.FirstTabColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(180)), ((System.Byte)(255)));
			this.TabsPanelsCtrl.GlowColor = System.Drawing.Color.AliceBlue;
			this.TabsPanelsCtrl.Location = new System.Drawing.Point(0, 0);
			this.TabsPanelsCtrl.Name = "TabsPanelsCtrl";
			this.TabsPanelsCtrl.PageIndex = 0;
			this.TabsPanelsCtrl.PagesTabs.Add(this.Général);
			this.TabsPanelsCtrl.PagesTabs.Add(this.SCI);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Biensimmobilier);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Avancé);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Personnalisé);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Documents);
			this.TabsPanelsCtrl.PagesTabs.Add(this.Signature);
			this.TabsPanelsCtrl.ShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.TabsPanelsCtrl.ShadowDepth = 1;
			this.TabsPanelsCtrl.ShowTabs = true;
			this.TabsPanelsCtrl.Size = new System.Drawing.Size(712, 532);
			this.TabsPanelsCtrl.TabColorInc = 10;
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
			this.Général.Controls.Add(this.Ed_Code);
			this.Général.Controls.Add(this.label5);
			this.Général.Controls.Add(this.compulsoryField4);
			this.Général.Controls.Add(this.compulsoryField3);
			this.Général.Controls.Add(this.compulsoryField2);
			this.Général.Controls.Add(this.compulsoryField1);
			this.Général.Controls.Add(this.GroupBox_Lease);
			this.Général.Controls.Add(this.Lab_Comment);
			this.Général.Controls.Add(this.Ed_Comment);
			this.Général.Controls.Add(this.GroupBox_Contact);
			this.Général.Controls.Add(this.Cb_Civility);
			this.Général.Controls.Add(this.Cb_City);
			this.Général.Controls.Add(this.Cb_Country);
			this.Général.Controls.Add(this.compulsoryField5);
			
			this.Général.Controls.Add(this.Ed_ForeName);
			this.Général.Controls.Add(this.label4);
			this.Général.Controls.Add(this.Ed_Address1);
			this.Général.Controls.Add(this.label54);
			this.Général.Controls.Add(this.Ed_Name);
			this.Général.Controls.Add(this.label20);
			this.Général.Controls.Add(this.Ed_PostCode);
			
			this.Général.Controls.Add(this.label17);
			this.Général.Controls.Add(this.Ed_Address2);
			this.Général.Controls.Add(this.label15);
			
			this.Général.Controls.Add(this.Ed_CompanyName);
			this.Général.Controls.Add(this.Check_Type);
			this.Général.Controls.Add(this.Thumbs_Image);
			this.Général.Controls.Add(this.groupBox2);
			this.Général.Location = new System.Drawing.Point(0, 0);
			this.Général.Name = "Général";
			this.Général.Size = new System.Drawing.Size(712, 509);
			this.Général.TabColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(180)), ((System.Byte)(255)));
			this.Général.TabIndex = 0;
			this.Général.TabText = "Général";
			this.Général.TabTextColor = System.Drawing.Color.Black;
			this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Général.TabVisible = true;
			this.Général.Text = "Général";
			// 
			// Ed_Code
			// 
			this.Ed_Code.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Code.Location = new System.Drawing.Point(470, 25);
			this.Ed_Code.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Code.Name = "Ed_Code";
			this.Ed_Code.Size = new System.Drawing.Size(95, 20);
			this.Ed_Code.TabIndex = 223;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(470, 10);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 224;
			this.label5.Text = "Code";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// compulsoryField4
			// 
			this.compulsoryField4.Location = new System.Drawing.Point(356, 131);
			this.compulsoryField4.Name = "compulsoryField4";
			this.compulsoryField4.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField4.TabIndex = 222;
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.Location = new System.Drawing.Point(103, 131);
			this.compulsoryField3.Name = "compulsoryField3";
			this.compulsoryField3.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField3.TabIndex = 221;
			// 
			// compulsoryField2
			// 
			this.compulsoryField2.Location = new System.Drawing.Point(273, 91);
			this.compulsoryField2.Name = "compulsoryField2";
			this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField2.TabIndex = 220;
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.Location = new System.Drawing.Point(551, 51);
			this.compulsoryField1.Name = "compulsoryField1";
			this.compulsoryField1.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField1.TabIndex = 219;
			// 
			// GroupBox_Lease
			// 
			this.GroupBox_Lease.Controls.Add(this.simpleImage1);
			this.GroupBox_Lease.Controls.Add(this.simpleImage2);
			this.GroupBox_Lease.Controls.Add(this.label18);
			this.GroupBox_Lease.Controls.Add(this.label1);
			this.GroupBox_Lease.Controls.Add(this.List_Lease);
			this.GroupBox_Lease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.GroupBox_Lease.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Lease.Location = new System.Drawing.Point(10, 360);
			this.GroupBox_Lease.Name = "GroupBox_Lease";
			this.GroupBox_Lease.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
			this.GroupBox_Lease.Size = new System.Drawing.Size(690, 140);
			this.GroupBox_Lease.TabIndex = 5;
			this.GroupBox_Lease.TabStop = false;
			this.GroupBox_Lease.Text = "Historique des baux ";
			// 
			// simpleImage1
			// 
			this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
			this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
			this.simpleImage1.ImageBlink = false;
			this.simpleImage1.ImageBlinkInterval = 700;
			this.simpleImage1.Location = new System.Drawing.Point(589, 1);
			this.simpleImage1.Name = "simpleImage1";
			this.simpleImage1.Size = new System.Drawing.Size(10, 10);
			this.simpleImage1.TabIndex = 204;
			// 
			// simpleImage2
			// 
			this.simpleImage2.BackColor = System.Drawing.Color.Transparent;
			this.simpleImage2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.simpleImage2.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage2.Image")));
			this.simpleImage2.ImageBlink = false;
			this.simpleImage2.ImageBlinkInterval = 700;
			this.simpleImage2.Location = new System.Drawing.Point(634, 1);
			this.simpleImage2.Name = "simpleImage2";
			this.simpleImage2.Size = new System.Drawing.Size(10, 10);
			this.simpleImage2.TabIndex = 206;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.ForeColor = System.Drawing.Color.Black;
			this.label18.Location = new System.Drawing.Point(642, 1);
			this.label18.Margin = new System.Windows.Forms.Padding(0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(40, 12);
			this.label18.TabIndex = 207;
			this.label18.Text = " Archivé";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(597, 1);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(28, 12);
			this.label1.TabIndex = 205;
			this.label1.Text = " Actif";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.List_Lease.Size = new System.Drawing.Size(670, 109);
			this.List_Lease.State = TelreRio.Components.LeaseListState.All;
			this.List_Lease.TabIndex = 0;
			this.List_Lease.TenantId = -1;
			this.List_Lease.VisibleColumns = new string[] {
        "Closed",
        "Code",
        "Contract_Date",
        "Tenant",
        "Property",
        "RentAmount",
        "BalanceAmount",
        "Comment"};
			// 
			// Lab_Comment
			// 
			this.Lab_Comment.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Comment.Location = new System.Drawing.Point(10, 170);
			this.Lab_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Comment.Name = "Lab_Comment";
			this.Lab_Comment.Size = new System.Drawing.Size(121, 13);
			this.Lab_Comment.TabIndex = 218;
			this.Lab_Comment.Text = "Commentaires";
			this.Lab_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Comment.Location = new System.Drawing.Point(10, 185);
			this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(690, 50);
			this.Ed_Comment.TabIndex = 10;
			// 
			// GroupBox_Contact
			// 
			this.GroupBox_Contact.Controls.Add(this.label24);
			this.GroupBox_Contact.Controls.Add(this.label25);
			this.GroupBox_Contact.Controls.Add(this.label26);
			this.GroupBox_Contact.Controls.Add(this.label28);
			this.GroupBox_Contact.Controls.Add(this.Ed_Fax);
			this.GroupBox_Contact.Controls.Add(this.Ed_Phone1);
			this.GroupBox_Contact.Controls.Add(this.Ed_Email1);
			this.GroupBox_Contact.Controls.Add(this.Ed_Phone2);
			this.GroupBox_Contact.Controls.Add(this.label2);
			this.GroupBox_Contact.Controls.Add(this.Ed_Email2);
			this.GroupBox_Contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.GroupBox_Contact.ForeColor = System.Drawing.Color.SteelBlue;
			this.GroupBox_Contact.Location = new System.Drawing.Point(10, 245);
			this.GroupBox_Contact.Name = "GroupBox_Contact";
			this.GroupBox_Contact.Size = new System.Drawing.Size(690, 105);
			this.GroupBox_Contact.TabIndex = 11;
			this.GroupBox_Contact.TabStop = false;
			this.GroupBox_Contact.Text = "Contact ";
			// 
			// label24
			// 
			this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			// Cb_Civility
			// 
			this.Cb_Civility.ActiveToolTip = true;
			this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Civility.DataFieldName = "Civility";
			this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
			this.Cb_Civility.HideLabel = false;
			this.Cb_Civility.IsFlat = false;
			this.Cb_Civility.Location = new System.Drawing.Point(10, 50);
			this.Cb_Civility.Name = "Cb_Civility";
			this.Cb_Civility.ReadOnly = false;
			this.Cb_Civility.Size = new System.Drawing.Size(95, 38);
			this.Cb_Civility.Sorted = true;
			this.Cb_Civility.TabIndex = 2;
			this.Cb_Civility.Title = "Civilité";
			// 
			// Cb_City
			// 
			this.Cb_City.ActiveToolTip = true;
			this.Cb_City.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_City.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_City.DataFieldName = "City";
			this.Cb_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Cb_City.ForeColor = System.Drawing.Color.Black;
			this.Cb_City.HideLabel = false;
			this.Cb_City.IsFlat = false;
			this.Cb_City.Location = new System.Drawing.Point(128, 130);
			this.Cb_City.Name = "Cb_City";
			this.Cb_City.ReadOnly = false;
			this.Cb_City.Size = new System.Drawing.Size(240, 38);
			this.Cb_City.Sorted = true;
			this.Cb_City.TabIndex = 8;
			this.Cb_City.Title = "Ville";
			this.Cb_City.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_Name_TextChanged);
			// 
			// Cb_Country
			// 
			this.Cb_Country.ActiveToolTip = true;
			this.Cb_Country.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Cb_Country.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Country.DataFieldName = "Country";
			this.Cb_Country.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Cb_Country.ForeColor = System.Drawing.Color.Black;
			this.Cb_Country.HideLabel = false;
			this.Cb_Country.IsFlat = false;
			this.Cb_Country.Location = new System.Drawing.Point(375, 130);
			this.Cb_Country.Name = "Cb_Country";
			this.Cb_Country.ReadOnly = false;
			this.Cb_Country.Size = new System.Drawing.Size(190, 38);
			this.Cb_Country.Sorted = true;
			this.Cb_Country.TabIndex = 9;
			this.Cb_Country.Title = "Pays";
			// 
			// compulsoryField5
			// 
			this.compulsoryField5.Location = new System.Drawing.Point(322, 51);
			this.compulsoryField5.Name = "compulsoryField5";
			this.compulsoryField5.Size = new System.Drawing.Size(12, 12);
			this.compulsoryField5.TabIndex = 212;
			// 
			// Ed_ForeName
			// 
			this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_ForeName.Location = new System.Drawing.Point(345, 65);
			this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_ForeName.Name = "Ed_ForeName";
			this.Ed_ForeName.Size = new System.Drawing.Size(220, 20);
			this.Ed_ForeName.TabIndex = 4;
			this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(345, 50);
			this.label4.Margin = new System.Windows.Forms.Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(177, 13);
			this.label4.TabIndex = 210;
			this.label4.Text = "Prénom";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Address1
			// 
			this.Ed_Address1.AcceptsReturn = true;
			this.Ed_Address1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Address1.Location = new System.Drawing.Point(10, 105);
			this.Ed_Address1.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Address1.Name = "Ed_Address1";
			this.Ed_Address1.Size = new System.Drawing.Size(275, 20);
			this.Ed_Address1.TabIndex = 5;
			this.Ed_Address1.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label54
			// 
			this.label54.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label54.Location = new System.Drawing.Point(10, 90);
			this.label54.Margin = new System.Windows.Forms.Padding(0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(177, 13);
			this.label54.TabIndex = 209;
			this.label54.Text = "Adresse";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Name
			// 
			this.Ed_Name.AcceptsReturn = true;
			this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Name.Location = new System.Drawing.Point(115, 65);
			this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Name.Name = "Ed_Name";
			this.Ed_Name.Size = new System.Drawing.Size(220, 20);
			this.Ed_Name.TabIndex = 3;
			this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label20
			// 
			this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.Location = new System.Drawing.Point(115, 50);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(55, 13);
			this.label20.TabIndex = 208;
			this.label20.Text = "Nom";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_PostCode
			// 
			this.Ed_PostCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_PostCode.Location = new System.Drawing.Point(10, 145);
			this.Ed_PostCode.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_PostCode.Name = "Ed_PostCode";
			this.Ed_PostCode.Size = new System.Drawing.Size(105, 20);
			this.Ed_PostCode.TabIndex = 7;
			this.Ed_PostCode.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label17
			// 
			this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label17.Location = new System.Drawing.Point(10, 130);
			this.label17.Margin = new System.Windows.Forms.Padding(0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(92, 13);
			this.label17.TabIndex = 207;
			this.label17.Text = "Code postal";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Address2
			// 
			this.Ed_Address2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_Address2.Location = new System.Drawing.Point(295, 105);
			this.Ed_Address2.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_Address2.Name = "Ed_Address2";
			this.Ed_Address2.Size = new System.Drawing.Size(270, 20);
			this.Ed_Address2.TabIndex = 6;
			this.Ed_Address2.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// label15
			// 
			this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(295, 90);
			this.label15.Margin = new System.Windows.Forms.Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(250, 13);
			this.label15.TabIndex = 206;
			this.label15.Text = "Adresse (complément)";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_CompanyName
			// 
			this.Ed_CompanyName.AcceptsReturn = true;
			this.Ed_CompanyName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_CompanyName.Location = new System.Drawing.Point(10, 25);
			this.Ed_CompanyName.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_CompanyName.Name = "Ed_CompanyName";
			this.Ed_CompanyName.Size = new System.Drawing.Size(452, 20);
			this.Ed_CompanyName.TabIndex = 1;
			this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// Check_Type
			// 
			this.Check_Type.AutoSize = true;
			this.Check_Type.Checked = true;
			this.Check_Type.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Check_Type.Location = new System.Drawing.Point(10, 10);
			this.Check_Type.Name = "Check_Type";
			this.Check_Type.Size = new System.Drawing.Size(245, 17);
			this.Check_Type.TabIndex = 0;
			this.Check_Type.Text = "Société Civile Immobilière (SCI) - Dénomination";
			this.Check_Type.UseVisualStyleBackColor = true;
			this.Check_Type.CheckedChanged += new System.EventHandler(this.Ed_Name_TextChanged);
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
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Check_BIC2);
			this.groupBox2.Controls.Add(this.Check_BIC1);
			this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(704, 56);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(354, 40);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Type ";
			this.groupBox2.Visible = false;
			// 
			// Biensimmobilier
			// 
			this.Biensimmobilier.Controls.Add(this.groupBox4);
			this.Biensimmobilier.Location = new System.Drawing.Point(0, 0);
			this.Biensimmobilier.Name = "Biensimmobilier";
			this.Biensimmobilier.Padding = new System.Windows.Forms.Padding(10);
			this.Biensimmobilier.Size = new System.Drawing.Size(712, 509);
			this.Biensimmobilier.TabColor = System.Drawing.Color.White;
			this.Biensimmobilier.TabIndex = 0;
			this.Biensimmobilier.TabText = "Biens immobilier";
			this.Biensimmobilier.TabTextColor = System.Drawing.Color.Black;
			this.Biensimmobilier.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Biensimmobilier.TabVisible = true;
			this.Biensimmobilier.Text = "Biens immobilier";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.List_Property);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
			this.groupBox4.Location = new System.Drawing.Point(10, 10);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(10, 8, 10, 10);
			this.groupBox4.Size = new System.Drawing.Size(692, 489);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Liste des biens immobilier liés au bailleur ";
			// 
			// List_Property
			// 
			this.List_Property.AdjustedColumnSize = "";
			this.List_Property.AlphaCharFilter = "";
			this.List_Property.ControlAdd = null;
			this.List_Property.ControlDelete = null;
			this.List_Property.ControlEdit = null;
			this.List_Property.ControlPrintFich = null;
			this.List_Property.ControlPrintList = null;
			this.List_Property.Dock = System.Windows.Forms.DockStyle.Fill;
			this.List_Property.DoubleClickEdit = false;
			this.List_Property.ForeColor = System.Drawing.Color.Black;
			this.List_Property.Location = new System.Drawing.Point(10, 21);
			this.List_Property.Name = "List_Property";
			this.List_Property.OwnerId = -1;
			this.List_Property.PropertyCity = "";
			this.List_Property.PropertyRoomCount = 0;
			this.List_Property.PropertyType = Property.Type.Item.None;
			this.List_Property.ShowContextMenuStrip = false;
			this.List_Property.Size = new System.Drawing.Size(672, 458);
			this.List_Property.TabIndex = 40;
			this.List_Property.VisibleColumns = new string[] {
        "Code",
        "Title",
        "Type",
        "City",
        "Description"};
			// 
			// Signature
			// 
			this.Signature.Controls.Add(this.Check_PrintSign);
			this.Signature.Controls.Add(this.Lab_Sign);
			this.Signature.Controls.Add(this.SignViewerCtrl);
			this.Signature.Location = new System.Drawing.Point(0, 0);
			this.Signature.Name = "Signature";
			this.Signature.Size = new System.Drawing.Size(712, 509);
			this.Signature.TabColor = System.Drawing.Color.White;
			this.Signature.TabIndex = 0;
			this.Signature.TabText = "Signature";
			this.Signature.TabTextColor = System.Drawing.Color.Black;
			this.Signature.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Signature.TabVisible = true;
			this.Signature.Text = "Signature";
			// 
			// Check_PrintSign
			// 
			this.Check_PrintSign.AutoSize = true;
			this.Check_PrintSign.Checked = true;
			this.Check_PrintSign.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Check_PrintSign.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Check_PrintSign.ForeColor = System.Drawing.Color.Black;
			this.Check_PrintSign.Location = new System.Drawing.Point(156, 472);
			this.Check_PrintSign.Name = "Check_PrintSign";
			this.Check_PrintSign.Size = new System.Drawing.Size(125, 18);
			this.Check_PrintSign.TabIndex = 212;
			this.Check_PrintSign.Text = "Imprimer la signature";
			this.Check_PrintSign.UseVisualStyleBackColor = true;
			// 
			// Lab_Sign
			// 
			this.Lab_Sign.BackColor = System.Drawing.Color.Transparent;
			this.Lab_Sign.BorderColor = System.Drawing.Color.Gray;
			this.Lab_Sign.BorderWidth = 1;
			this.Lab_Sign.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Sign.ForeColor = System.Drawing.Color.Black;
			this.Lab_Sign.LinkActive = false;
			this.Lab_Sign.LinkFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Sign.LinkForeColor = System.Drawing.Color.Gold;
			this.Lab_Sign.Location = new System.Drawing.Point(135, 12);
			this.Lab_Sign.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Sign.Name = "Lab_Sign";
			this.Lab_Sign.ShowBottomBorder = false;
			this.Lab_Sign.ShowLeftBorder = false;
			this.Lab_Sign.ShowRightBorder = false;
			this.Lab_Sign.ShowTopBorder = false;
			this.Lab_Sign.Size = new System.Drawing.Size(442, 51);
			this.Lab_Sign.TabIndex = 211;
			this.Lab_Sign.Text = "Dessinez ou sélectionnez un fichier image contenant votre signature \r\nafin de l\'in" +
                "corporer automatique lors de l\'impression des quittances \r\nde loyer, attestations" +
                " de paiement et/ou états des lieux.";
			this.Lab_Sign.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.Lab_Sign.TextBlink = false;
			this.Lab_Sign.TextBlinkInterval = 700;
			this.Lab_Sign.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Lab_Sign.TextShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Lab_Sign.TextShadowDepth = 1;
			this.Lab_Sign.TextTrimming = System.Drawing.StringTrimming.None;
			// 
			// SignViewerCtrl
			// 
			this.SignViewerCtrl.BackColor = System.Drawing.Color.White;
			this.SignViewerCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SignViewerCtrl.Image = null;
			this.SignViewerCtrl.Location = new System.Drawing.Point(156, 68);
			this.SignViewerCtrl.Name = "SignViewerCtrl";
			this.SignViewerCtrl.ReadOnly = false;
			this.SignViewerCtrl.Size = new System.Drawing.Size(400, 400);
			this.SignViewerCtrl.TabIndex = 1;
			// 
			// Documents
			// 
			this.Documents.Controls.Add(this.Ged_Images);
			this.Documents.Controls.Add(this.splitter1);
			this.Documents.Controls.Add(this.Ged_Files);
			this.Documents.Location = new System.Drawing.Point(0, 0);
			this.Documents.Name = "Documents";
			this.Documents.Size = new System.Drawing.Size(712, 509);
			this.Documents.TabColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(255)));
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
			this.Ged_Images.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ged_Images.Location = new System.Drawing.Point(0, 0);
			this.Ged_Images.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.Ged_Images.Name = "Ged_Images";
			this.Ged_Images.ReadOnly = false;
			this.Ged_Images.ShowEmailButton = false;
			this.Ged_Images.Size = new System.Drawing.Size(712, 262);
			this.Ged_Images.TabIndex = 16;
			this.Ged_Images.Tag = 1;
			this.Ged_Images.ThumbsBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsBackGroundImage")));
			this.Ged_Images.ThumbsSelectedBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsSelectedBackGroundImage")));
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 262);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(712, 3);
			this.splitter1.TabIndex = 18;
			this.splitter1.TabStop = false;
			// 
			// Ged_Files
			// 
			this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Ged_Files.Location = new System.Drawing.Point(0, 265);
			this.Ged_Files.Name = "Ged_Files";
			this.Ged_Files.ReadOnly = false;
			this.Ged_Files.Size = new System.Drawing.Size(712, 244);
			this.Ged_Files.TabIndex = 17;
			this.Ged_Files.Tag = 1;
			// 
			// Personnalisé
			// 
			this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
			this.Personnalisé.Location = new System.Drawing.Point(0, 0);
			this.Personnalisé.Name = "Personnalisé";
			this.Personnalisé.Size = new System.Drawing.Size(712, 509);
			this.Personnalisé.TabColor = System.Drawing.Color.FromArgb(((System.Byte)(205)), ((System.Byte)(205)), ((System.Byte)(255)));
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
			this.CustomFieldsPanel.Size = new System.Drawing.Size(712, 509);
			this.CustomFieldsPanel.TabIndex = 42;
			this.CustomFieldsPanel.Tag = 1;
			// 
			// Avancé
			// 
			this.Avancé.Controls.Add(this.groupBox7);
			this.Avancé.Controls.Add(this.groupBox1);
			this.Avancé.Controls.Add(this.groupBox6);
			this.Avancé.Location = new System.Drawing.Point(0, 0);
			this.Avancé.Name = "Avancé";
			this.Avancé.Size = new System.Drawing.Size(712, 509);
			this.Avancé.TabColor = System.Drawing.Color.FromArgb(((System.Byte)(195)), ((System.Byte)(195)), ((System.Byte)(255)));
			this.Avancé.TabIndex = 0;
			this.Avancé.TabText = "Avancé";
			this.Avancé.TabTextColor = System.Drawing.Color.Black;
			this.Avancé.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.Avancé.TabVisible = false;
			this.Avancé.Text = "Avancé";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.Ed_TVA_Rate);
			this.groupBox7.Controls.Add(this.Check_TVA);
			this.groupBox7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox7.Location = new System.Drawing.Point(7, 278);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(651, 74);
			this.groupBox7.TabIndex = 170;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Fiscalité ";
			// 
			// Ed_TVA_Rate
			// 
			this.Ed_TVA_Rate.AcceptNegativeValue = true;
			this.Ed_TVA_Rate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_TVA_Rate.Location = new System.Drawing.Point(15, 40);
			this.Ed_TVA_Rate.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.Ed_TVA_Rate.Name = "Ed_TVA_Rate";
			this.Ed_TVA_Rate.Size = new System.Drawing.Size(85, 20);
			this.Ed_TVA_Rate.Symbol = "\\%";
			this.Ed_TVA_Rate.TabIndex = 1;
			this.Ed_TVA_Rate.Text = "0,00 %";
			this.Ed_TVA_Rate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// Check_TVA
			// 
			this.Check_TVA.AutoSize = true;
			this.Check_TVA.Checked = true;
			this.Check_TVA.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Check_TVA.Location = new System.Drawing.Point(14, 25);
			this.Check_TVA.Name = "Check_TVA";
			this.Check_TVA.Size = new System.Drawing.Size(47, 18);
			this.Check_TVA.TabIndex = 169;
			this.Check_TVA.Text = "TVA";
			this.Check_TVA.UseVisualStyleBackColor = true;
			this.Check_TVA.CheckedChanged += new System.EventHandler(this.Ed_Name_TextChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label56);
			this.groupBox1.Controls.Add(this.DateTime_CreationDate);
			this.groupBox1.Controls.Add(this.Lab_TVA);
			this.groupBox1.Controls.Add(this.Lab_SIREN);
			this.groupBox1.Controls.Add(this.Lab_Title_TVA);
			this.groupBox1.Controls.Add(this.Lab_Title_SIREN);
			this.groupBox1.Controls.Add(this.Ed_NoSIRET);
			this.groupBox1.Controls.Add(this.label16);
			
			this.groupBox1.Controls.Add(this.Ed_CodeNAF);
			this.groupBox1.Controls.Add(this.Ed_NoSIREN);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.Ed_NoTVA);
			this.groupBox1.Controls.Add(this.label14);
			
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.Ed_RCS);
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(3, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(294, 231);
			this.groupBox1.TabIndex = 143;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Immatriculation ";
			// 
			// label56
			// 
			this.label56.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label56.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label56.Location = new System.Drawing.Point(15, 100);
			this.label56.Margin = new System.Windows.Forms.Padding(0);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(205, 13);
			this.label56.TabIndex = 89;
			this.label56.Text = "Date de début de l\'activité";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DateTime_CreationDate
			// 
			this.DateTime_CreationDate.CustomFormat = "ddd d MMM yyyy";
			this.DateTime_CreationDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DateTime_CreationDate.Location = new System.Drawing.Point(15, 115);
			this.DateTime_CreationDate.Margin = new System.Windows.Forms.Padding(0);
			this.DateTime_CreationDate.Name = "DateTime_CreationDate";
			this.DateTime_CreationDate.Size = new System.Drawing.Size(265, 20);
			this.DateTime_CreationDate.TabIndex = 5;
			// 
			// Lab_TVA
			// 
			this.Lab_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_TVA.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.Lab_TVA.Location = new System.Drawing.Point(15, 203);
			this.Lab_TVA.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_TVA.Name = "Lab_TVA";
			this.Lab_TVA.Size = new System.Drawing.Size(265, 13);
			this.Lab_TVA.TabIndex = 87;
			this.Lab_TVA.Text = "0000000000000000000";
			this.Lab_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lab_SIREN
			// 
			this.Lab_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_SIREN.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.Lab_SIREN.Location = new System.Drawing.Point(15, 168);
			this.Lab_SIREN.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_SIREN.Name = "Lab_SIREN";
			this.Lab_SIREN.Size = new System.Drawing.Size(265, 13);
			this.Lab_SIREN.TabIndex = 85;
			this.Lab_SIREN.Text = "0000000000000000000";
			this.Lab_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lab_Title_TVA
			// 
			this.Lab_Title_TVA.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Title_TVA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Title_TVA.Location = new System.Drawing.Point(15, 188);
			this.Lab_Title_TVA.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Title_TVA.Name = "Lab_Title_TVA";
			this.Lab_Title_TVA.Size = new System.Drawing.Size(180, 13);
			this.Lab_Title_TVA.TabIndex = 84;
			this.Lab_Title_TVA.Text = "TVA INTRACOMMUNAUTAIRE";
			this.Lab_Title_TVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Lab_Title_SIREN
			// 
			this.Lab_Title_SIREN.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Lab_Title_SIREN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Title_SIREN.Location = new System.Drawing.Point(15, 153);
			this.Lab_Title_SIREN.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Title_SIREN.Name = "Lab_Title_SIREN";
			this.Lab_Title_SIREN.Size = new System.Drawing.Size(265, 13);
			this.Lab_Title_SIREN.TabIndex = 82;
			this.Lab_Title_SIREN.Text = "SIREN (Numéro unique d\'identification )";
			this.Lab_Title_SIREN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_NoSIRET
			// 
			this.Ed_NoSIRET.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_NoSIRET.Location = new System.Drawing.Point(170, 35);
			this.Ed_NoSIRET.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_NoSIRET.Mask = "00000";
			this.Ed_NoSIRET.Name = "Ed_NoSIRET";
			this.Ed_NoSIRET.Size = new System.Drawing.Size(50, 22);
			this.Ed_NoSIRET.TabIndex = 2;
			this.Ed_NoSIRET.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label16
			// 
			this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label16.Location = new System.Drawing.Point(170, 20);
			this.label16.Margin = new System.Windows.Forms.Padding(0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(50, 13);
			this.label16.TabIndex = 81;
			this.label16.Text = "N° SIRET";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_CodeNAF
			// 
			this.Ed_CodeNAF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_CodeNAF.Location = new System.Drawing.Point(230, 35);
			this.Ed_CodeNAF.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_CodeNAF.Mask = "0000A";
			this.Ed_CodeNAF.Name = "Ed_CodeNAF";
			this.Ed_CodeNAF.Size = new System.Drawing.Size(50, 22);
			this.Ed_CodeNAF.TabIndex = 3;
			this.Ed_CodeNAF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Ed_NoSIREN
			// 
			this.Ed_NoSIREN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_NoSIREN.ForeColor = System.Drawing.Color.Red;
			this.Ed_NoSIREN.Location = new System.Drawing.Point(75, 35);
			this.Ed_NoSIREN.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_NoSIREN.Mask = "000 000 000";
			this.Ed_NoSIREN.Name = "Ed_NoSIREN";
			this.Ed_NoSIREN.Size = new System.Drawing.Size(85, 22);
			this.Ed_NoSIREN.TabIndex = 1;
			this.Ed_NoSIREN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label10
			// 
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(75, 20);
			this.label10.Margin = new System.Windows.Forms.Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 13);
			this.label10.TabIndex = 52;
			this.label10.Text = "N° SIREN";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(230, 20);
			this.label13.Margin = new System.Windows.Forms.Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(50, 13);
			this.label13.TabIndex = 61;
			this.label13.Text = "Code NAF";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_NoTVA
			// 
			this.Ed_NoTVA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_NoTVA.Location = new System.Drawing.Point(15, 35);
			this.Ed_NoTVA.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_NoTVA.Mask = "AA 00";
			this.Ed_NoTVA.Name = "Ed_NoTVA";
			this.Ed_NoTVA.Size = new System.Drawing.Size(50, 22);
			this.Ed_NoTVA.TabIndex = 0;
			this.Ed_NoTVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(15, 20);
			this.label14.Margin = new System.Windows.Forms.Padding(0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(50, 13);
			this.label14.TabIndex = 75;
			this.label14.Text = "N° TVA";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(15, 60);
			this.label21.Margin = new System.Windows.Forms.Padding(0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(160, 13);
			this.label21.TabIndex = 79;
			this.label21.Text = "RCS";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.Ed_BankIBAN);
			this.groupBox6.Controls.Add(this.label66);
			this.groupBox6.Controls.Add(this.Ed_BankBIC);
			this.groupBox6.Controls.Add(this.label65);
			this.groupBox6.Controls.Add(this.Ed_BankDomiciliation);
			this.groupBox6.Controls.Add(this.label64);
			this.groupBox6.Controls.Add(this.Ed_BankHolder);
			this.groupBox6.Controls.Add(this.label63);
			this.groupBox6.Controls.Add(this.Ed_BankRIB);
			this.groupBox6.Controls.Add(this.label62);
			this.groupBox6.Controls.Add(this.Ed_BankAccount);
			this.groupBox6.Controls.Add(this.label61);
			this.groupBox6.Controls.Add(this.Ed_BankDesk);
			this.groupBox6.Controls.Add(this.label60);
			this.groupBox6.Controls.Add(this.Ed_BankCode);
			this.groupBox6.Controls.Add(this.label59);
			this.groupBox6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox6.Location = new System.Drawing.Point(298, 10);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(405, 201);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Coordonnées bancaires ";
			// 
			// Ed_BankIBAN
			// 
			this.Ed_BankIBAN.BackColor = System.Drawing.SystemColors.Info;
			this.Ed_BankIBAN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankIBAN.Location = new System.Drawing.Point(15, 166);
			this.Ed_BankIBAN.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankIBAN.Name = "Ed_BankIBAN";
			this.Ed_BankIBAN.ReadOnly = true;
			this.Ed_BankIBAN.Size = new System.Drawing.Size(380, 22);
			this.Ed_BankIBAN.TabIndex = 86;
			this.Ed_BankIBAN.TabStop = false;
			this.Ed_BankIBAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label66
			// 
			this.label66.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label66.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label66.Location = new System.Drawing.Point(15, 151);
			this.label66.Margin = new System.Windows.Forms.Padding(0);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(288, 13);
			this.label66.TabIndex = 85;
			this.label66.Text = "IBAN (International Bank Account Number)";
			this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankBIC
			// 
			this.Ed_BankBIC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankBIC.Location = new System.Drawing.Point(305, 115);
			this.Ed_BankBIC.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankBIC.Name = "Ed_BankBIC";
			this.Ed_BankBIC.Size = new System.Drawing.Size(90, 20);
			this.Ed_BankBIC.TabIndex = 6;
			this.Ed_BankBIC.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label65
			// 
			this.label65.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label65.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label65.Location = new System.Drawing.Point(305, 100);
			this.label65.Margin = new System.Windows.Forms.Padding(0);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(90, 13);
			this.label65.TabIndex = 84;
			this.label65.Text = "BIC";
			this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankDomiciliation
			// 
			this.Ed_BankDomiciliation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankDomiciliation.Location = new System.Drawing.Point(15, 75);
			this.Ed_BankDomiciliation.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankDomiciliation.Name = "Ed_BankDomiciliation";
			this.Ed_BankDomiciliation.Size = new System.Drawing.Size(380, 20);
			this.Ed_BankDomiciliation.TabIndex = 1;
			this.Ed_BankDomiciliation.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label64
			// 
			this.label64.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label64.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label64.Location = new System.Drawing.Point(15, 60);
			this.label64.Margin = new System.Windows.Forms.Padding(0);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(92, 13);
			this.label64.TabIndex = 82;
			this.label64.Text = "Domiciliation";
			this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankHolder
			// 
			this.Ed_BankHolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankHolder.Location = new System.Drawing.Point(15, 35);
			this.Ed_BankHolder.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankHolder.Name = "Ed_BankHolder";
			this.Ed_BankHolder.Size = new System.Drawing.Size(156, 20);
			this.Ed_BankHolder.TabIndex = 0;
			this.Ed_BankHolder.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label63
			// 
			this.label63.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label63.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label63.Location = new System.Drawing.Point(15, 20);
			this.label63.Margin = new System.Windows.Forms.Padding(0);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(92, 13);
			this.label63.TabIndex = 80;
			this.label63.Text = "Titulaire";
			this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankRIB
			// 
			this.Ed_BankRIB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankRIB.Location = new System.Drawing.Point(260, 115);
			this.Ed_BankRIB.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankRIB.Mask = "00";
			this.Ed_BankRIB.Name = "Ed_BankRIB";
			this.Ed_BankRIB.Size = new System.Drawing.Size(35, 20);
			this.Ed_BankRIB.TabIndex = 5;
			this.Ed_BankRIB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Ed_BankRIB.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label62
			// 
			this.label62.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label62.Location = new System.Drawing.Point(260, 100);
			this.label62.Margin = new System.Windows.Forms.Padding(0);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(40, 13);
			this.label62.TabIndex = 77;
			this.label62.Text = "Clé RIB";
			this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankAccount
			// 
			this.Ed_BankAccount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankAccount.Location = new System.Drawing.Point(165, 115);
			this.Ed_BankAccount.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankAccount.Mask = "AAAAAAAAAAA";
			this.Ed_BankAccount.Name = "Ed_BankAccount";
			this.Ed_BankAccount.Size = new System.Drawing.Size(85, 20);
			this.Ed_BankAccount.TabIndex = 4;
			this.Ed_BankAccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Ed_BankAccount.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label61
			// 
			this.label61.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label61.Location = new System.Drawing.Point(165, 100);
			this.label61.Margin = new System.Windows.Forms.Padding(0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(76, 13);
			this.label61.TabIndex = 75;
			this.label61.Text = "N° de compte";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankDesk
			// 
			this.Ed_BankDesk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankDesk.Location = new System.Drawing.Point(90, 115);
			this.Ed_BankDesk.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankDesk.Mask = "00000";
			this.Ed_BankDesk.Name = "Ed_BankDesk";
			this.Ed_BankDesk.Size = new System.Drawing.Size(65, 20);
			this.Ed_BankDesk.TabIndex = 3;
			this.Ed_BankDesk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Ed_BankDesk.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label60
			// 
			this.label60.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label60.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label60.Location = new System.Drawing.Point(90, 100);
			this.label60.Margin = new System.Windows.Forms.Padding(0);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(65, 13);
			this.label60.TabIndex = 73;
			this.label60.Text = "Code guichet";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_BankCode
			// 
			this.Ed_BankCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Ed_BankCode.Location = new System.Drawing.Point(15, 115);
			this.Ed_BankCode.Margin = new System.Windows.Forms.Padding(0);
			this.Ed_BankCode.Mask = "00000";
			this.Ed_BankCode.Name = "Ed_BankCode";
			this.Ed_BankCode.Size = new System.Drawing.Size(65, 20);
			this.Ed_BankCode.TabIndex = 2;
			this.Ed_BankCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Ed_BankCode.TextChanged += new System.EventHandler(this.Ed_BankHolder_TextChanged);
			// 
			// label59
			// 
			this.label59.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label59.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label59.Location = new System.Drawing.Point(15, 100);
			this.label59.Margin = new System.Windows.Forms.Padding(0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(76, 13);
			this.label59.TabIndex = 71;
			this.label59.Text = "Code banque";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SCI
			// 
			this.SCI.Controls.Add(this.Pan_SCI);
			this.SCI.Location = new System.Drawing.Point(0, 0);
			this.SCI.Name = "SCI";
			this.SCI.Size = new System.Drawing.Size(712, 509);
			this.SCI.TabColor = System.Drawing.Color.FromArgb(((System.Byte)(185)), ((System.Byte)(185)), ((System.Byte)(255)));
			this.SCI.TabIndex = 0;
			this.SCI.TabText = "SCI";
			this.SCI.TabTextColor = System.Drawing.Color.Black;
			this.SCI.TabTextFont = new System.Drawing.Font("Arial", 10F);
			this.SCI.TabVisible = false;
			this.SCI.Text = "SCI";
			// 
			// Pan_SCI
			// 
			this.Pan_SCI.Controls.Add(this.groupBox3);
			this.Pan_SCI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_SCI.Location = new System.Drawing.Point(0, 0);
			this.Pan_SCI.Name = "Pan_SCI";
			this.Pan_SCI.Size = new System.Drawing.Size(712, 509);
			this.Pan_SCI.TabIndex = 143;
			// 
			// groupBox3
			// 
			this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(30, 320);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(651, 100);
			this.groupBox3.TabIndex = 143;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Composition ";
			// 
			// pageTab1
			// 
			this.pageTab1.Location = new System.Drawing.Point(0, 0);
			this.pageTab1.Name = "pageTab1";
			this.pageTab1.Size = new System.Drawing.Size(563, 185);
			this.pageTab1.TabColor = System.Drawing.Color.White;
			this.pageTab1.TabIndex = 0;
			this.pageTab1.TabText = "pageTab1";
			this.pageTab1.TabTextColor = System.Drawing.Color.Black;
			this.pageTab1.TabTextFont = new System.Drawing.Font("Arial", 14F);
			this.pageTab1.TabVisible = true;
			this.pageTab1.Text = "pageTab1";
			// 
			// pageTab2
			// 
			this.pageTab2.Location = new System.Drawing.Point(0, 0);
			this.pageTab2.Name = "pageTab2";
			this.pageTab2.Size = new System.Drawing.Size(563, 185);
			this.pageTab2.TabColor = System.Drawing.Color.White;
			this.pageTab2.TabIndex = 0;
			this.pageTab2.TabText = "pageTab2";
			this.pageTab2.TabTextColor = System.Drawing.Color.Black;
			this.pageTab2.TabTextFont = new System.Drawing.Font("Arial", 14F);
			this.pageTab2.TabVisible = true;
			this.pageTab2.Text = "pageTab2";
			// 
			// pageTab3
			// 
			this.pageTab3.Location = new System.Drawing.Point(0, 0);
			this.pageTab3.Name = "pageTab3";
			this.pageTab3.Size = new System.Drawing.Size(563, 185);
			this.pageTab3.TabColor = System.Drawing.Color.White;
			this.pageTab3.TabIndex = 0;
			this.pageTab3.TabText = "pageTab3";
			this.pageTab3.TabTextColor = System.Drawing.Color.Black;
			this.pageTab3.TabTextFont = new System.Drawing.Font("Arial", 14F);
			this.pageTab3.TabVisible = true;
			this.pageTab3.Text = "pageTab3";
			// 
			// pageTab4
			// 
			this.pageTab4.Location = new System.Drawing.Point(0, 0);
			this.pageTab4.Name = "pageTab4";
			this.pageTab4.Size = new System.Drawing.Size(563, 185);
			this.pageTab4.TabColor = System.Drawing.Color.White;
			this.pageTab4.TabIndex = 0;
			this.pageTab4.TabText = "pageTab4";
			this.pageTab4.TabTextColor = System.Drawing.Color.Black;
			this.pageTab4.TabTextFont = new System.Drawing.Font("Arial", 14F);
			this.pageTab4.TabVisible = true;
			this.pageTab4.Text = "pageTab4";
			// 
			// EnterOwner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(712, 552);
			this.Controls.Add(this.TabsPanelsCtrl);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterOwner";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Propriétaire / Bailleur";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.TabsPanelsCtrl.ResumeLayout(false);
			this.Général.ResumeLayout(false);
			this.Général.PerformLayout();
			this.GroupBox_Lease.ResumeLayout(false);
			this.GroupBox_Lease.PerformLayout();
			this.GroupBox_Contact.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.Biensimmobilier.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.Signature.ResumeLayout(false);
			this.Signature.PerformLayout();
			this.Documents.ResumeLayout(false);
			this.Personnalisé.ResumeLayout(false);
			this.Avancé.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.SCI.ResumeLayout(false);
			this.Pan_SCI.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
