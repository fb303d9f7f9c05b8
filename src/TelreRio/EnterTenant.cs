/*
 * Edits a single TENANT row in a modal dialog. On load the form opens a one-row query, or first
 * creates an empty row when no id was given. It copies the row's columns into the controls and
 * wires the documents, balance and list controls to the tenant id. On Ok, SaveData writes the
 * controls back into the same query, the caller posts it, and the dialog closes. When a new record
 * is left by any other way, it is deleted on close. Lists on the other tabs are refreshed only
 * when their tab is shown, and the application type decides which of them load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DataBaseLib;
using static DataBaseLib.DB;
using MiscCtrl;

namespace TelreRio {
	public partial class EnterTenant : System.Windows.Forms.Form	{
    /// <summary>
    /// Id of the tenant to edit, set by the caller before the form loads; -1 makes Enter_Load
    /// create a new empty row and store its id here.
    /// </summary>
    public int Id_Tenant = -1;
    /// <summary>
    /// True when this dialog created the row itself. FormClosing then deletes the row unless the
    /// dialog ended with OK, and Ok then advances the code counter.
    /// </summary>
    bool Add = false;
    /// <summary>
    /// Path of the full-size image file for this tenant, computed in Enter_Load and used by
    /// SaveData to delete or replace that file.
    /// </summary>
    string ImgFileName = string.Empty;
    /// <summary>
    /// Holds the single row selected by id; LoadData reads it, SaveData writes into it, and it is
    /// disposed in Enter_FormClosing.
    /// </summary>
    QueryDataSet Query_Tenant = new QueryDataSet();

		public EnterTenant()	{
			InitializeComponent();
		}

    private void Enter_Load(object sender, EventArgs e)    {
      // -1 means no existing tenant was passed in, so a blank row is inserted first and the rest
      // of the load runs on its new id like an edit.
      if (Id_Tenant == -1)
      {
        Add = true;
        Id_Tenant = Tools.AddNewEmptyRecord("TENANT");
      }

			Query_Tenant.Sql.Lines.Add("SELECT [TENANT].[Id], [TENANT].[Id_File], [TENANT].[Add_Date], [TENANT].[Mod_Date], [TENANT].[Code], [TENANT].[CompanyName1], [TENANT].[Civility1], [TENANT].[Name1], [TENANT].[ForeName1], [TENANT].[DateOfBirth1], [TENANT].[Job1], [TENANT].[NoCAF1], [TENANT].[CompanyName2], [TENANT].[Civility2], [TENANT].[Name2], [TENANT].[ForeName2], [TENANT].[DateOfBirth2], [TENANT].[Job2], [TENANT].[NoCAF2], [TENANT].[Address1], [TENANT].[Address2], [TENANT].[PostCode], [TENANT].[City], [TENANT].[Country], [TENANT].[Phone1], [TENANT].[Phone2], [TENANT].[Fax], [TENANT].[Email1], [TENANT].[Email2], [TENANT].[Contact_Civility], [TENANT].[Contact_Name], [TENANT].[Contact_ForeName], [TENANT].[Contact_Address1], [TENANT].[Contact_Address2], [TENANT].[Contact_PostCode], [TENANT].[Contact_City], [TENANT].[Contact_Country], [TENANT].[Contact_Phone1], [TENANT].[Contact_Phone2], [TENANT].[Contact_Fax], [TENANT].[Contact_Email1], [TENANT].[Contact_Email2], [TENANT].[Contact_Comment], [TENANT].[Comment], [TENANT].[Img], [TENANT].[Misc01], [TENANT].[Misc02], [TENANT].[Misc03], [TENANT].[Misc04], [TENANT].[Misc05], [TENANT].[Misc06], [TENANT].[Misc07], [TENANT].[Misc08], [TENANT].[Misc09], [TENANT].[Misc10], [TENANT].[Misc11], [TENANT].[Misc12]");
			Query_Tenant.Sql.Lines.Add("FROM [TENANT]");
			Query_Tenant.Sql.Lines.Add("WHERE [TENANT].[Id]=" + Id_Tenant.ToString());
			
			Query_Tenant.Open();

			// A fresh row gets its file id, an empty image, a creation date and the next code,
			// posted at once so LoadData shows them. The counter is only read here; Btn_Ok_Click
			// increments it, so a cancelled creation does not use up a code.
			if (Add) {
				Query_Tenant.SetField("Id_File", AppLib.AppData.Id_File.ToString());
				Query_Tenant.SetField("Img", null);
				Query_Tenant.SetField("Add_Date", DateTime.Now);
				Query_Tenant.SetField("Code", CodeCounter.CurrentString(Tenant.ToString()));
				Query_Tenant.Post();
			}

			LoadData();

			// An empty Tag means "image unchanged". SaveData skips all image handling while it
			// stays empty, treats "-" as a removal and any other value as the source path of a new
			// image.
			Thumbs_Image.Tag = "";
			ImgFileName = DataBaseLib.Location.ImageFileName(Tenant.ToString(), Id_Tenant, false);
			Thumbs_Image.ImgFileName = ImgFileName;

			Ged_Images.DBConnection = Connection.DBConnection;
			Ged_Images.Id_File = AppLib.AppData.Id_File;
			Ged_Images.Id_Ref = Id_Tenant;
			Ged_Images.Tag = Tenant.Tag();
			Ged_Images.RefreshData(-1);

			Ged_Files.DBConnection = Connection.DBConnection;
			Ged_Files.Id_File = AppLib.AppData.Id_File;
			Ged_Files.Id_Ref = Id_Tenant;
			Ged_Files.Tag = Tenant.Tag();
			Ged_Files.RefreshData(-1);

      CustomFieldsPanel.DataTag = Tenant.ToString();

      // Balance and lease history only exist for the manager application type; in other types
      // these controls keep their -1 ids and are not refreshed.
      if (App.Type == App.Types.Manager) { 
        AccountBalance_Tenant.Id = Id_Tenant;
        AccountBalance_Tenant.RefreshAmount();
        List_Lease.TenantId = Id_Tenant;
        List_Lease.RefreshList(-1);
      }

      // PagesTabs follows the order added in the designer (Général, Adresses, Comptes,
      // Historiques, Personnalisé, Documents). Index 2 therefore hides Comptes and index 3 renames
      // Historiques. TabsPanelsCtrl_PageChanged matches that new text. The inventory box then
      // fills the page: with a 508-pixel parent it spans from 10 to 498.
      if (App.Type == App.Types.Inventory)
      {
        AccountBalance_Tenant.Visible = false;
        TabsPanelsCtrl.PagesTabs[2].TabVisible = false;
        TabsPanelsCtrl.PagesTabs[3].TabText = "Etats des lieux";
        GroupBox_RentList.Visible = false;
        GroupBox_LeaseList.Visible = false;
        GroupBox_InventoryList.Top = 10;
        GroupBox_InventoryList.Height = GroupBox_InventoryList.Parent.Height - 20;
      }

      // Run once after LoadData so Ok starts disabled for a new record whose name fields are both
      // empty.
      ControlsState();
		}

		/// <summary>
		/// Puts the caret in the main tenant's name box each time the form is activated, not only
		/// on first display.
		/// </summary>
		private void Enter_Activated(object sender, EventArgs e)	{
			Ed_Name1.Focus();
		}

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)	    {
      // Any close other than through Ok, such as Cancel or the window's close box, removes the row
      // inserted in Enter_Load, so no empty tenant is left behind.
      if (DialogResult != DialogResult.OK && Add) {
        Tenant.Delete(Id_Tenant);
      }

      Query_Tenant.Dispose();
    }

    /// <summary>
    /// Setting DialogResult on a modal form closes it; FormClosing then does the cleanup.
    /// </summary>
    private void Btn_Cancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, EventArgs e) {
		((Control)sender).Focus();
			SaveData();
      // SaveData only fills fields; this Post writes them to the database, and the counter is
      // advanced only after it succeeds.
      Query_Tenant.Post();
      if (Add) CodeCounter.IncInDataBase(Tenant.ToString());
      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// A tenant needs at least a company name or a last name for the first occupant; with both
    /// empty, Ok is disabled. Whitespace counts as text.
    /// </summary>
    private void ControlsState()      {
      if (Ed_CompanyName1.Text == "" && Ed_Name1.Text == "")
      {
        Btn_Ok.Enabled = false;
      }
      else
      {
        Btn_Ok.Enabled = true;
      }
    }

    /// <summary>
    /// Wired to the TextChanged event of the code, company, last name and first name boxes. It
    /// rebuilds the caption under the photo from the first occupant's fields and rechecks whether
    /// Ok may be enabled.
    /// </summary>
    private void Ed_Name_TextChanged(object sender, EventArgs e)      {
      Thumbs_Image.ImgText = Tenant.GetFormatString(Ed_CompanyName1.Text, Cb_Civility1.Text, Ed_Name1.Text, Ed_ForeName1.Text);
      ControlsState();
    }

    /// <summary>
    /// Null columns come back as DBNull, whose ToString gives an empty string, so empty columns
    /// show as blank boxes.
    /// </summary>
    private void LoadData()  {
      
      Ed_Code.Text = Query_Tenant.GetField("Code").ToString();
      Ed_Comment.Text = Query_Tenant.GetField("Comment").ToString();

      Cb_Civility1.Text = Query_Tenant.GetField("Civility1").ToString();
      Ed_CompanyName1.Text = Query_Tenant.GetField("CompanyName1").ToString();
      Ed_Name1.Text = Query_Tenant.GetField("Name1").ToString();
      Ed_ForeName1.Text = Query_Tenant.GetField("ForeName1").ToString();
      Cb_Job1.Text = Query_Tenant.GetField("Job1").ToString();

      // The date pickers take the raw field value, since they allow no date, so a DBNull date is
      // passed through unchanged.
      DateTime_DateOfBirth1.Value = Query_Tenant.GetField("DateOfBirth1");
      Cb_Civility2.Text = Query_Tenant.GetField("Civility2").ToString();
      Ed_CompanyName2.Text = Query_Tenant.GetField("CompanyName2").ToString();
      Ed_Name2.Text = Query_Tenant.GetField("Name2").ToString();
      Ed_ForeName2.Text = Query_Tenant.GetField("ForeName2").ToString();
      Cb_Job2.Text = Query_Tenant.GetField("Job2").ToString();
      DateTime_DateOfBirth2.Value = Query_Tenant.GetField("DateOfBirth2");

      Ed_Address1.Text = Query_Tenant.GetField("Address1").ToString();
      Ed_Address2.Text = Query_Tenant.GetField("Address2").ToString();
      Ed_PostCode.Text = Query_Tenant.GetField("PostCode").ToString();
      Cb_City.Text = Query_Tenant.GetField("City").ToString();
      Cb_Country.Text = Query_Tenant.GetField("Country").ToString();

      Ed_Phone1.Text = Query_Tenant.GetField("Phone1").ToString();      
      Ed_Phone2.Text = Query_Tenant.GetField("Phone2").ToString();      
      Ed_Fax.Text = Query_Tenant.GetField("Fax").ToString();
      Ed_Email1.Text = Query_Tenant.GetField("Email1").ToString();      
      Ed_Email2.Text = Query_Tenant.GetField("Email2").ToString();

      Ed_ContactComment.Text = Query_Tenant.GetField("Contact_Comment").ToString();
      Ed_NoCAF1.Text = Query_Tenant.GetField("NoCAF1").ToString();
      Ed_NoCAF2.Text = Query_Tenant.GetField("NoCAF2").ToString();

      Cb_Contact_Civility.Text = Query_Tenant.GetField("Contact_Civility").ToString();
      Ed_Contact_Name.Text = Query_Tenant.GetField("Contact_Name").ToString();
      Ed_Contact_ForeName.Text = Query_Tenant.GetField("Contact_ForeName").ToString();
      Ed_Contact_Address1.Text = Query_Tenant.GetField("Contact_Address1").ToString();
      Ed_Contact_Address2.Text = Query_Tenant.GetField("Contact_Address2").ToString();
      Ed_Contact_PostCode.Text = Query_Tenant.GetField("Contact_PostCode").ToString();
      Cb_Contact_City.Text = Query_Tenant.GetField("Contact_City").ToString();
      Cb_Contact_Country.Text = Query_Tenant.GetField("Contact_Country").ToString();

      Ed_Contact_Phone1.Text = Query_Tenant.GetField("Contact_Phone1").ToString();
      Ed_Contact_Phone2.Text = Query_Tenant.GetField("Contact_Phone2").ToString();
      Ed_Contact_Fax.Text = Query_Tenant.GetField("Contact_Fax").ToString();
      Ed_Contact_Email1.Text = Query_Tenant.GetField("Contact_Email1").ToString();
      Ed_Contact_Email2.Text = Query_Tenant.GetField("Contact_Email2").ToString();

      CustomFieldsPanel.FieldMisc01 = Query_Tenant.GetField("Misc01").ToString();
      CustomFieldsPanel.FieldMisc02 = Query_Tenant.GetField("Misc02").ToString();
      CustomFieldsPanel.FieldMisc03 = Query_Tenant.GetField("Misc03").ToString();
      CustomFieldsPanel.FieldMisc04 = Query_Tenant.GetField("Misc04").ToString();
      CustomFieldsPanel.FieldMisc05 = Query_Tenant.GetField("Misc05").ToString();
      CustomFieldsPanel.FieldMisc06 = Query_Tenant.GetField("Misc06").ToString();
      CustomFieldsPanel.FieldMisc07 = Query_Tenant.GetField("Misc07").ToString();
      CustomFieldsPanel.FieldMisc08 = Query_Tenant.GetField("Misc08").ToString();
      CustomFieldsPanel.FieldMisc09 = Query_Tenant.GetField("Misc09").ToString();
      CustomFieldsPanel.FieldMisc10 = Query_Tenant.GetField("Misc10").ToString();
      CustomFieldsPanel.FieldMisc11 = Query_Tenant.GetField("Misc11").ToString();
      CustomFieldsPanel.FieldMisc12 = Query_Tenant.GetField("Misc12").ToString();



      try
      {
        // The thumbnail is stored as bytes in Img; a null or zero-length value leaves the default
        // image. Undecodable bytes raise an error, which is shown and does not stop the load.
        if (Query_Tenant.GetField("Img") != DBNull.Value)
        {
          if (((byte[])Query_Tenant.GetField("Img")).Length != 0)
            Thumbs_Image.Image = Image.FromStream(new MemoryStream((byte[])Query_Tenant.GetField("Img")));
        }
      }
      catch (Exception Ex)
      {
        MessageBox.Show("Erreur: " + Ex.Message);
      }      
    }
		
    /// <summary>
    /// Copies every control back into Query_Tenant's current row in the same field order as
    /// LoadData, without posting; the caller must call Post afterwards.
    /// </summary>
    private void SaveData()    {
      Query_Tenant.SetField("Code", Ed_Code.Text);
      Query_Tenant.SetField("Comment", Ed_Comment.Text);

      Query_Tenant.SetField("CompanyName1", Ed_CompanyName1.Text);
      Query_Tenant.SetField("Civility1", Cb_Civility1.Text);
      Query_Tenant.SetField("Name1", Ed_Name1.Text);
      Query_Tenant.SetField("ForeName1", Ed_ForeName1.Text);
      Query_Tenant.SetField("Job1", Cb_Job1.Text);
      Query_Tenant.SetField("DateOfBirth1", DateTime_DateOfBirth1.Value);
      
      Query_Tenant.SetField("CompanyName2", Ed_CompanyName2.Text);
      Query_Tenant.SetField("Civility2", Cb_Civility2.Text);
      Query_Tenant.SetField("Name2", Ed_Name2.Text);
      Query_Tenant.SetField("ForeName2", Ed_ForeName2.Text);
      Query_Tenant.SetField("Job2", Cb_Job2.Text);
      Query_Tenant.SetField("DateOfBirth2", DateTime_DateOfBirth2.Value);

      Query_Tenant.SetField("Address1", Ed_Address1.Text);
      Query_Tenant.SetField("Address2", Ed_Address2.Text);
      Query_Tenant.SetField("PostCode", Ed_PostCode.Text);
      Query_Tenant.SetField("City", Cb_City.Text);
      Query_Tenant.SetField("Country", Cb_Country.Text);

      Query_Tenant.SetField("Phone1", Ed_Phone1.Text);
      Query_Tenant.SetField("Phone2", Ed_Phone2.Text);
      Query_Tenant.SetField("Fax", Ed_Fax.Text);
      Query_Tenant.SetField("Email1", Ed_Email1.Text);
      Query_Tenant.SetField("Email2", Ed_Email2.Text);

      Query_Tenant.SetField("Contact_Comment", Ed_ContactComment.Text);
      
      Query_Tenant.SetField("NoCAF1", Ed_NoCAF1.Text);
      Query_Tenant.SetField("NoCAF2", Ed_NoCAF2.Text);

      Query_Tenant.SetField("Contact_Civility", Cb_Contact_Civility.Text);
      Query_Tenant.SetField("Contact_Name", Ed_Contact_Name.Text);
      Query_Tenant.SetField("Contact_ForeName", Ed_Contact_ForeName.Text);
      Query_Tenant.SetField("Contact_Address1", Ed_Contact_Address1.Text);
      Query_Tenant.SetField("Contact_Address2", Ed_Contact_Address2.Text);
      Query_Tenant.SetField("Contact_PostCode", Ed_Contact_PostCode.Text);
      Query_Tenant.SetField("Contact_City", Cb_Contact_City.Text);
      Query_Tenant.SetField("Contact_Country", Cb_Contact_Country.Text);

      Query_Tenant.SetField("Contact_Phone1", Ed_Contact_Phone1.Text);
      Query_Tenant.SetField("Contact_Phone2", Ed_Contact_Phone2.Text);
      Query_Tenant.SetField("Contact_Fax", Ed_Contact_Fax.Text);
      Query_Tenant.SetField("Contact_Email1", Ed_Contact_Email1.Text);
      Query_Tenant.SetField("Contact_Email2", Ed_Contact_Email2.Text);

      Query_Tenant.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
      Query_Tenant.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
      Query_Tenant.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
      Query_Tenant.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
      Query_Tenant.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
      Query_Tenant.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
      Query_Tenant.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
      Query_Tenant.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
      Query_Tenant.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
      Query_Tenant.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
      Query_Tenant.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
      Query_Tenant.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

      
      try
      {
        // Image work happens only if the Tag was changed from the empty string set in Enter_Load.
        // The old full-size file is deleted in both cases. "-" clears the stored thumbnail. Any
        // other Tag is a source path: a reduced copy goes into Img and the full-size picture is
        // copied to ImgFileName.
        if (Thumbs_Image.Tag.ToString().Length != 0)
        {
          if (File.Exists(ImgFileName)) File.Delete(ImgFileName);
          if (Thumbs_Image.Tag.ToString() == "-")
          {
            Query_Tenant.SetField("Img", null);
          }
          else
          {
            Query_Tenant.SetField("Img", DBImage.GetMiniImg(Thumbs_Image.Image));
            DBImage.CopyJpgFullSizeImgToDataDir(Thumbs_Image.Tag.ToString(), ImgFileName);
          }
        }
      }
      catch (Exception Ex)
      {
        MessageBox.Show("Erreur: " + Ex.Message);
      }

      // Set last so the modification time is stamped even when the image step failed and only
      // showed its error.
      Query_Tenant.SetField("Mod_Date", DateTime.Now);
    }


    /// <summary>
    /// Lists on a tab are loaded only when that tab becomes the current page, by matching its
    /// displayed text. Renaming a tab in the designer or in Enter_Load therefore requires changing
    /// the texts compared here.
    /// </summary>
    private void TabsPanelsCtrl_PageChanged(object sender, SmartTabsControls.TabsPanels.PageEventArgs e)
    {
      if (TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Général")
      { 
        if (App.Type == App.Types.Manager)
        { 
          AccountBalance_Tenant.Id = Id_Tenant;
          AccountBalance_Tenant.RefreshAmount();

          List_Lease.TenantId = Id_Tenant;
          List_Lease.RefreshList(-1);
        }
      }

      if (TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Comptes")
      {
        if (App.Type == App.Types.Manager)
        { 
          List_RentAccount.TenantId = Id_Tenant;
          List_RentAccount.RefreshList(-1);

          List_ExpensesAccount.TenantId = Id_Tenant;
          List_ExpensesAccount.RefreshList(-1);
        }
      }

      // "Etats des lieux" is the Historiques tab after Enter_Load renames it in the inventory
      // application type. The inventory list loads in every type, while rent calls load only for
      // the manager type.
      if (TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Historiques" || TabsPanelsCtrl.PagesTabs[e.NewPage].TabText == "Etats des lieux")
      {
        List_Inventory.TenantId = Id_Tenant;
        List_Inventory.RefreshList(-1);

        if (App.Type == App.Types.Manager)
        { 
          List_RentCall.TenantId = Id_Tenant;
          List_RentCall.RefreshList(-1);
        }
      }
    }
  }
}
