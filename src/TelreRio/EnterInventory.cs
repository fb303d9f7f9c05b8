/*
 * Opens or creates the single INVENTORY record for a lease or contract reference, seeds its item,
 * meter and key detail rows from the property description, and edits it in a tabbed dialog.
 * Enter_Load resolves the ids, creates the record when none exists, and adds any missing detail
 * rows, copying values from an earlier inventory when one is known. It then pushes the header into
 * InventoryCtrl, the custom fields panel and the document panels. Ok and Close share one handler
 * that copies the controls back, posts the row and, for a new record, advances the code counter.
 * Closing without OK deletes a record this form created. Printing saves and posts the row first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using static DataBaseLib.DB;

namespace TelreRio
{
  public class EnterInventory : System.Windows.Forms.Form
	{
    /// <summary>
    /// Id_Ref and Id_Inventory are alternative inputs. The caller sets one of them, and Enter_Load
    /// derives the other; -1 means not yet known.
    /// </summary>
    public int Id_Ref = -1;
    public int Id_Inventory = -1;
    /// <summary>
    /// Used as the source for copying detail values while rows are seeded. If left at -1,
    /// Enter_Load looks it up only after seeding, so the lookup result reaches InventoryCtrl but
    /// not the copied rows.
    /// </summary>
    public int Id_LastInventory = -1;
    public int Id_Property = -1;
    public int Id_Tenant = -1;
    public int Id_Owner = -1;
    /// <summary>
    /// Chooses the title suffix, the type matched when searching for an existing inventory, and the
    /// type stored on a new record.
    /// </summary>
    public Inventory.Type.Item InventoryType = Inventory.Type.Item.Entry;

    /// <summary>
    /// Set only when Enter_Load had to create the INVENTORY row. It drives the progress gauge, the
    /// Ok/Cancel buttons, the counter increment on OK, and the deletion on a non-OK close.
    /// </summary>
    private bool Add = false;
    private string ImgFileName = string.Empty;
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private System.Windows.Forms.ToolTip ToolTip_Hint;
    /// <summary>
    /// Holds the one INVENTORY row for the form's lifetime. It is opened in Enter_Load, posted by
    /// Ok and by printing, and disposed in Enter_FormClosing.
    /// </summary>
    private DataBaseLib.DB.QueryDataSet Query_Inventory = new DataBaseLib.DB.QueryDataSet();
    private SmartTabsControls.TabsPanels tabsPanels1;
    private SmartTabsControls.PageTab Général;
    private SmartTabsControls.PageTab Personnalisé;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private SmartTabsControls.PageTab Documents;
    private MiscCtrl.Ged_Images Ged_Images;
    private System.Windows.Forms.Splitter splitter1;
    private GlassCtrl.GlassPanel Pan_Space;
    private GlassCtrl.GlassBtn Btn_Ok;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Print;
    private MiscCtrl.Ged_Files Ged_Files;
    private GlassCtrl.GlassBtn Btn_Lock;
    private GlassCtrl.GlassBtn Btn_Close;
    private MiscCtrl.CustomFieldsPanel CustomFieldsPanel;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ContextMenuStrip Menu_Report;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Full;
    private System.Windows.Forms.ToolStripMenuItem Menu_Report_Empty;
    private TelreRio.Components.InventoryCtrl InventoryCtrl;

    /// <summary>
    /// Double buffering is enabled before the designer builds the controls.
    /// </summary>
    public EnterInventory()
		{
			//
			// Required for Windows Form Designer support
			//
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      InitializeComponent();
		}

    /// <summary>
    /// Load order matters: ids first, then the header row, then detail seeding (which needs
    /// Id_Inventory and Id_Property), then LoadData and ControlsState, which read the results.
    /// </summary>
    private void Enter_Load(object sender, System.EventArgs e)
    {
      // Only Entry and Exit change the title; any other value leaves the designer text "Etat des
      // Lieux" as is.
      switch (InventoryType)
      {
        case Inventory.Type.Item.Entry:
          this.Text += " d'entrée";
          break;
        case Inventory.Type.Item.Exit:
          this.Text += " de sortie";
          break;
      }

      if (Id_Ref != -1)
      {
        // Finds an existing inventory for this reference and type. A result of -1 is treated below
        // as "none", which triggers creation.
        Id_Inventory = Command.GetId("INVENTORY", "[INVENTORY].[Id_Ref]=" + Id_Ref.ToString() + " AND [INVENTORY].[InventoryType]=" + Convert.ToInt32(InventoryType).ToString());
      }
      else
        Id_Ref = Inventory.GetRefId(Id_Inventory);

      // An empty INVENTORY record is inserted immediately so detail rows and documents have an Id
      // to point at. It is removed again in Enter_FormClosing if the dialog is not confirmed.
      if (Id_Inventory == -1)
      {
        Add = true;
        Id_Inventory = DataBaseLib.DB.Tools.AddNewEmptyRecord("INVENTORY");
      }

      if (Id_Ref != -1)
      {
        // Manager installations read the tenant and property from LEASE; every other application
        // type reads them from CONTRACT. The owner always comes from the property.
        if (App.Type == App.Types.Manager)
        {
          Id_Tenant = Tenant.GetTenantIdInTable("LEASE", Id_Ref);
          Id_Property = Property.GetPropertyIdInTable("LEASE", Id_Ref);
        }
        else
        {
          Id_Tenant = Tenant.GetTenantIdInTable("CONTRACT", Id_Ref);
          Id_Property = Property.GetPropertyIdInTable("CONTRACT", Id_Ref);
        }
        Id_Owner = Property.GetOwnerId(Id_Property);
      }

      // Selects exactly one row by primary key, so later GetField/SetField calls all act on that
      // record.
      Query_Inventory.Sql.Lines.Add("SELECT [INVENTORY].[Id], [INVENTORY].[Id_File], [INVENTORY].[Id_Ref], [INVENTORY].[InventoryType], [INVENTORY].[InventoryDate], [INVENTORY].[InventoryRef], [INVENTORY].[InventoryLocked], [INVENTORY].[InventoryLockDate], [INVENTORY].[OwnerComment], [INVENTORY].[TenantComment], [INVENTORY].[OwnerSignImg], [INVENTORY].[TenantSignImg], [INVENTORY].[Comment], [INVENTORY].[Add_Date], [INVENTORY].[Mod_Date], [INVENTORY].[Misc01], [INVENTORY].[Misc02], [INVENTORY].[Misc03], [INVENTORY].[Misc04], [INVENTORY].[Misc05], [INVENTORY].[Misc06], [INVENTORY].[Misc07], [INVENTORY].[Misc08], [INVENTORY].[Misc09], [INVENTORY].[Misc10], [INVENTORY].[Misc11], [INVENTORY].[Misc12]");
      Query_Inventory.Sql.Lines.Add("FROM [INVENTORY]");
      Query_Inventory.Sql.Lines.Add("WHERE [INVENTORY].[Id]=" + Id_Inventory.ToString());
      Query_Inventory.Open();

      if (Add)
      {
        // Initial values for a new record. The owner signature is taken from the owner, and the
        // tenant signature is cleared. DateTime.MaxValue fills the lock date while unlocked. The
        // reference is the counter's current string; the counter itself is incremented only when
        // OK is pressed.
        Query_Inventory.SetField("Id_File", AppLib.AppData.Id_File.ToString());
        Query_Inventory.SetField("Id_Ref", Id_Ref);
        Query_Inventory.SetField("Add_Date", DateTime.Now);
        Query_Inventory.SetField("Mod_Date", DateTime.Now);

        Query_Inventory.SetField("OwnerSignImg", TelreRio.Owner.GetSignObject(Id_Owner));
        Query_Inventory.SetField("TenantSignImg", null);

        Query_Inventory.SetField("InventoryDate", DateTime.Now);
        Query_Inventory.SetField("InventoryRef", DataBaseLib.CodeCounter.CurrentString(TelreRio.Inventory.ToString()));
        Query_Inventory.SetField("InventoryType", Convert.ToInt32(InventoryType));
        Query_Inventory.SetField("InventoryLocked", false);
        Query_Inventory.SetField("InventoryLockDate", DateTime.MaxValue);

        Query_Inventory.Post();
      }

      QueryDataSet Query_Location = new QueryDataSet();
      // Both aliases read the item Id. The LEFT JOIN yields a row with a null ItemId for a
      // location without items, and the loop skips such rows.
      Query_Location.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATIONITEM].[Id] as LocationId, [PROPERTYDESCLOCATIONITEM].[Id] as ItemId, [PROPERTYDESCLOCATIONITEM].[Title]");
      Query_Location.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION] LEFT JOIN PROPERTYDESCLOCATIONITEM ON [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation] = [PROPERTYDESCLOCATION].[Id]");
      Query_Location.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id_Property]=" + Id_Property.ToString());
      Query_Location.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");
      Query_Location.Open();

      // The gauge is always created and disposed, but it is shown and advanced only for a new
      // record.
      CommonForm.GaugeForm GaugeForm = new CommonForm.GaugeForm();

      if (Add)
      {
        GaugeForm.Text = "Production de l'état des lieux";
        GaugeForm.Pan_Top.Visible = true;
        GaugeForm.Lab_Info1.Visible = true;
        GaugeForm.Lab_Info2.Visible = false;
        GaugeForm.Pan_ProgressBar1.Visible = true;
        GaugeForm.Pan_Middle.Visible = false;
        GaugeForm.Pan_ProgressBar2.Visible = false;
        GaugeForm.Lab_Info3.Visible = true;
        GaugeForm.Lab_Info4.Visible = false;
        GaugeForm.ProgressBar1.Minimum = 0;
        // One step per location row, plus one after the location phase and one after the meter
        // phase. Example: 5 rows gives Maximum 7; the loop reaches 5, then the two later steps
        // reach 6 and 7.
        GaugeForm.ProgressBar1.Maximum = Query_Location.RecordCount() + 2;
        GaugeForm.ProgressBar1.Value = 0;
        GaugeForm.Show();
        GaugeForm.Refresh();
        Application.DoEvents();
      }

      // The IsEmpty check is needed because the do/while below runs its body once before testing
      // Eof.
      if (!Query_Location.IsEmpty())
      {
        QueryDataSet Query_InventoryLocationItem = new QueryDataSet();
        Query_InventoryLocationItem.Sql.Lines.Add("SELECT [INVENTORYDETAIL].[Id], [INVENTORYDETAIL].[Id_File], [INVENTORYDETAIL].[Id_Inventory], [INVENTORYDETAIL].[Id_Item], [INVENTORYDETAIL].[NF], [INVENTORYDETAIL].[BE], [INVENTORYDETAIL].[EM], [INVENTORYDETAIL].[UN], [INVENTORYDETAIL].[UA], [INVENTORYDETAIL].[DG], [INVENTORYDETAIL].[HS], [INVENTORYDETAIL].[SA], [INVENTORYDETAIL].[Comment], [INVENTORYDETAIL].[Add_Date], [INVENTORYDETAIL].[Mod_Date]");
        Query_InventoryLocationItem.Sql.Lines.Add("FROM [INVENTORYDETAIL]");
        Query_InventoryLocationItem.Sql.Lines.Add("WHERE [INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString());
        Query_InventoryLocationItem.Open();

        do
        {
          if (Add)
          {
            // This cap keeps the last two steps for the later phases, so the loop never goes past
            // Maximum - 2.
            if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum - 2)
              GaugeForm.ProgressBar1.Value++;
            Application.DoEvents();
          }

          // Ajout des items d'état des lieux pour l'entrée en cas de nouvel état des lieux
          if (Query_Location.GetField("ItemId") != DBNull.Value)
          {
            int ItemId = Convert.ToInt32(Query_Location.GetField("ItemId"));
            // Existing detail rows are left untouched, so reopening an inventory does not
            // duplicate rows. Only items added to the property since then get new rows.
            int InvLocItemId = Command.GetId("INVENTORYDETAIL", "[INVENTORYDETAIL].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYDETAIL].[Id_Item]=" + ItemId.ToString());
            if (InvLocItemId == -1)
            {
              Query_InventoryLocationItem.Insert();
              Query_InventoryLocationItem.SetField("Id_File", AppLib.AppData.Id_File.ToString());
              Query_InventoryLocationItem.SetField("Id_Inventory", Id_Inventory.ToString());
              Query_InventoryLocationItem.SetField("Id_Item", ItemId);
              Query_InventoryLocationItem.SetField("Add_Date", DateTime.Now);
              Query_InventoryLocationItem.SetField("Mod_Date", DateTime.Now);

              // Every condition flag starts false and Comment is left unset, unless a matching row
              // from the previous inventory overrides them below.
              Query_InventoryLocationItem.SetField("NF", false);
              Query_InventoryLocationItem.SetField("BE", false);
              Query_InventoryLocationItem.SetField("EM", false);
              Query_InventoryLocationItem.SetField("UN", false);
              Query_InventoryLocationItem.SetField("UA", false);
              Query_InventoryLocationItem.SetField("DG", false);
              Query_InventoryLocationItem.SetField("HS", false);
              Query_InventoryLocationItem.SetField("SA", false);

              // On recopie les valeurs de l'état des lieux précédent si il existe
              if (Id_LastInventory != -1)
              {
                // The match is by item Id within the previous inventory. Items that inventory
                // never had keep the false defaults.
                int InvLocItemId2 = Command.GetId("INVENTORYDETAIL", "[INVENTORYDETAIL].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYDETAIL].[Id_Item]=" + ItemId.ToString());
                if (InvLocItemId2 != -1)
                {
                  Query_InventoryLocationItem.SetField("NF", Direct.GetField("INVENTORYDETAIL", "NF", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("BE", Direct.GetField("INVENTORYDETAIL", "BE", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("EM", Direct.GetField("INVENTORYDETAIL", "EM", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("UN", Direct.GetField("INVENTORYDETAIL", "UN", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("UA", Direct.GetField("INVENTORYDETAIL", "UA", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("DG", Direct.GetField("INVENTORYDETAIL", "DG", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("HS", Direct.GetField("INVENTORYDETAIL", "HS", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("SA", Direct.GetField("INVENTORYDETAIL", "SA", InvLocItemId2));
                  Query_InventoryLocationItem.SetField("Comment", Direct.GetField("INVENTORYDETAIL", "Comment", InvLocItemId2));
                }
              }
            }
          }

          Query_Location.Next();
        } while (!Query_Location.Eof);

        // Pending inserts are posted once after the loop, then the query is released.
        Query_InventoryLocationItem.Post();
        Query_InventoryLocationItem.Close();
        Query_InventoryLocationItem.Dispose();
      }

      Query_Location.Close();
      Query_Location.Dispose();

      if (Id_LastInventory == -1)
        Id_LastInventory = Inventory.GetLastInventoryId(Id_Ref, Id_Property, ((Inventory.GetType(Id_Inventory) == Inventory.Type.Item.Entry) ? Inventory.Type.Item.Exit : Inventory.Type.Item.Entry));

      if (Add)
      {
        if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum)
          GaugeForm.ProgressBar1.Value++;
        Application.DoEvents();
      }

      QueryDataSet Query_PropertyMeter = new QueryDataSet();
      // INVENTORYMETER.Id_Ref holds the property meter description Id, which is how the existence
      // check and the copy below match rows. No column from the joined meter type table is
      // selected.
      Query_PropertyMeter.Sql.Lines.Add("SELECT [PROPERTYDESCMETER].[Id] as MeterDescId, [PROPERTYDESCMETER].[Id_MeterType] as MeterTypeId, [PROPERTYDESCMETER].[MeterValue]");
      Query_PropertyMeter.Sql.Lines.Add("FROM [PROPERTYDESCMETER] LEFT JOIN [PROPERTYDESCMETERTYPE] ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]");
      Query_PropertyMeter.Sql.Lines.Add("WHERE [PROPERTYDESCMETER].[Id_Property]=" + Id_Property.ToString());
      Query_PropertyMeter.Open();

      if (!Query_PropertyMeter.IsEmpty())
      {
        QueryDataSet Query_InventoryMeter = new QueryDataSet();
        Query_InventoryMeter.Sql.Lines.Add("SELECT [INVENTORYMETER].[Id], [INVENTORYMETER].[Id_File], [INVENTORYMETER].[Id_Inventory], [INVENTORYMETER].[Id_Ref], [INVENTORYMETER].[MeterValue], [INVENTORYMETER].[Comment], [INVENTORYMETER].[Add_Date], [INVENTORYMETER].[Mod_Date]");
        Query_InventoryMeter.Sql.Lines.Add("FROM [INVENTORYMETER]");
        Query_InventoryMeter.Sql.Lines.Add("WHERE [INVENTORYMETER].[Id_Inventory]=" + Id_Inventory.ToString());
        Query_InventoryMeter.Open();

        do
        {
          if (Query_PropertyMeter.GetField("MeterDescId") != DBNull.Value)
          {
            int MeterDescId = Convert.ToInt32(Query_PropertyMeter.GetField("MeterDescId"));
            int InvMeterId = Command.GetId("INVENTORYMETER", "[INVENTORYMETER].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYMETER].[Id_Ref]=" + MeterDescId.ToString());
            if (InvMeterId == -1)
            {
              Query_InventoryMeter.Insert();
              Query_InventoryMeter.SetField("Id_File", AppLib.AppData.Id_File.ToString());
              Query_InventoryMeter.SetField("Id_Inventory", Id_Inventory.ToString());
              Query_InventoryMeter.SetField("Id_Ref", MeterDescId);
              Query_InventoryMeter.SetField("Add_Date", DateTime.Now);
              Query_InventoryMeter.SetField("Mod_Date", DateTime.Now);

              // The default reading comes from the property description and is replaced by the
              // previous inventory's reading when one matches.
              Query_InventoryMeter.SetField("MeterValue", Query_PropertyMeter.GetField("MeterValue"));

              // On recopie les valeurs de l'état des lieux précédent si il existe
              if (Id_LastInventory != -1)
              {
                int InvMeterId2 = Command.GetId("INVENTORYMETER", "[INVENTORYMETER].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYMETER].[Id_Ref]=" + MeterDescId.ToString());
                if (InvMeterId2 != -1)
                {
                  Query_InventoryMeter.SetField("MeterValue", Direct.GetField("INVENTORYMETER", "MeterValue", InvMeterId2));
                }
              }
            }
          }

          Query_PropertyMeter.Next();
        } while (!Query_PropertyMeter.Eof);

        Query_InventoryMeter.Post();
        Query_InventoryMeter.Close();
        Query_InventoryMeter.Dispose();
      }

      Query_PropertyMeter.Close();
      Query_PropertyMeter.Dispose();

      if (Add)
      {
        if (GaugeForm.ProgressBar1.Value < GaugeForm.ProgressBar1.Maximum)
          GaugeForm.ProgressBar1.Value++;
        Application.DoEvents();
      }

      QueryDataSet Query_PropertyKey = new QueryDataSet();
      // Keys follow the same pattern as meters. INVENTORYKEY.Id_Ref stores the property key Id,
      // and Quantity defaults to the property value unless a previous inventory supplies one.
      Query_PropertyKey.Sql.Lines.Add("SELECT [PROPERTYDESCKEY].[Id] as KeyId, [PROPERTYDESCKEY].[Quantity]");
      Query_PropertyKey.Sql.Lines.Add("FROM [PROPERTYDESCKEY]");
      Query_PropertyKey.Sql.Lines.Add("WHERE [PROPERTYDESCKEY].[Id_Property]=" + Id_Property.ToString());
      Query_PropertyKey.Open();

      if (!Query_PropertyKey.IsEmpty())
      {
        QueryDataSet Query_InventoryKey = new QueryDataSet();
        Query_InventoryKey.Sql.Lines.Add("SELECT [INVENTORYKEY].[Id], [INVENTORYKEY].[Id_File], [INVENTORYKEY].[Id_Inventory], [INVENTORYKEY].[Id_Ref], [INVENTORYKEY].[Quantity], [INVENTORYKEY].[Comment], [INVENTORYKEY].[Add_Date], [INVENTORYKEY].[Mod_Date]");
        Query_InventoryKey.Sql.Lines.Add("FROM [INVENTORYKEY]");
        Query_InventoryKey.Sql.Lines.Add("WHERE [INVENTORYKEY].[Id_Inventory]=" + Id_Inventory.ToString());
        Query_InventoryKey.Open();

        do
        {
          if (Query_PropertyKey.GetField("KeyId") != DBNull.Value)
          {
            int KeyId = Convert.ToInt32(Query_PropertyKey.GetField("KeyId"));
            int InvKeyId = Command.GetId("INVENTORYKEY", "[INVENTORYKEY].[Id_Inventory]=" + Id_Inventory.ToString() + " AND [INVENTORYKEY].[Id_Ref]=" + KeyId.ToString());
            if (InvKeyId == -1)
            {
              Query_InventoryKey.Insert();
              Query_InventoryKey.SetField("Id_File", AppLib.AppData.Id_File.ToString());
              Query_InventoryKey.SetField("Id_Inventory", Id_Inventory.ToString());
              Query_InventoryKey.SetField("Id_Ref", KeyId);
              Query_InventoryKey.SetField("Add_Date", DateTime.Now);
              Query_InventoryKey.SetField("Mod_Date", DateTime.Now);

              Query_InventoryKey.SetField("Quantity", Query_PropertyKey.GetField("Quantity"));

              // On recopie les valeurs de l'état des lieux précédent si il existe
              if (Id_LastInventory != -1)
              {
                int InvKeyId2 = Command.GetId("INVENTORYKEY", "[INVENTORYKEY].[Id_Inventory]=" + Id_LastInventory.ToString() + " AND [INVENTORYKEY].[Id_Ref]=" + KeyId.ToString());
                if (InvKeyId2 != -1)
                {
                  Query_InventoryKey.SetField("Quantity", Direct.GetField("INVENTORYKEY", "Quantity", InvKeyId2));
                }
              }
            }
          }

          Query_PropertyKey.Next();
        } while (!Query_PropertyKey.Eof);

        Query_InventoryKey.Post();
        Query_InventoryKey.Close();
        Query_InventoryKey.Dispose();
      }

      Query_PropertyKey.Close();
      Query_PropertyKey.Dispose();

      GaugeForm.Dispose();

      // LoadData needs Query_Inventory open and Id_LastInventory resolved. The document panels are
      // then bound to this inventory's Id and tag and loaded.
      LoadData();
      Ged_Images.DBConnection = Connection.DBConnection;
      Ged_Images.Id_File = AppLib.AppData.Id_File;
      Ged_Images.Id_Ref = Id_Inventory;
      Ged_Images.Tag = Inventory.Tag();

      Ged_Images.RefreshData(-1);

      Ged_Files.DBConnection = Connection.DBConnection;
      Ged_Files.Id_File = AppLib.AppData.Id_File;
      Ged_Files.Id_Ref = Id_Inventory;
      Ged_Files.Tag = Inventory.Tag();

      Ged_Files.RefreshData(-1);

      CustomFieldsPanel.DataTag = TelreRio.Inventory.ToString();

      // Button state is computed last because it depends on Add, the lock flag loaded into
      // InventoryCtrl, and the resolved ids.
      ControlsState();
    }

    private void Enter_Activated(object sender, System.EventArgs e)
    {
      InventoryCtrl.Focus();
    }

    /// <summary>
    /// A record created by this form is deleted unless the dialog ends with OK. An existing record
    /// is kept whatever the result. Query_Inventory is disposed here, so no handler may use it
    /// after closing.
    /// </summary>
    private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      if (this.DialogResult != DialogResult.OK && Add)
      {
        TelreRio.Inventory.Delete(Id_Inventory);
      }

      Query_Inventory.Dispose();
    }

    private void Btn_Cancel_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Shared by Ok and Close. Focusing the clicked button takes focus away from the control being
    /// edited, so its pending value can reach InventoryCtrl before SaveData reads it.
    /// </summary>
    private void Btn_Ok_Click(object sender, System.EventArgs e)
    {
      (sender as Control).Focus();

      SaveData();

      Query_Inventory.Post();

      // The counter is advanced only for a new record, matching the CurrentString value stored
      // when the record was created. Confirming an existing record leaves the counter alone.
      if (Add)
      {
        DataBaseLib.CodeCounter.IncInDataBase(TelreRio.Inventory.ToString());
      }

      DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// A new, unlocked inventory shows Ok and Cancel. Anything else shows only Close, which still
    /// saves through the Ok handler.
    /// </summary>
    private void ControlsState()
    {
      if (Add && !InventoryCtrl.InventoryLocked)
      {
        Btn_Ok.Visible = true;
        Btn_Cancel.Visible = true;
        Btn_Close.Visible = false;
      }
      else
      {
        Btn_Ok.Visible = false;
        Btn_Cancel.Visible = false;
        Btn_Close.Visible = true;
      }

      // Ok is disabled when the property, owner or tenant could not be resolved. Close is not
      // affected by this check.
      if (Id_Property == -1 || Id_Owner == -1 || Id_Tenant == -1)
      {
        Btn_Ok.Enabled = false;
      }
      else
      {
        Btn_Ok.Enabled = true;
      }
    }

    /// <summary>
    /// Recomputes the button state whenever a wired text control changes.
    /// </summary>
    private void Ed_TextChanged(object sender, System.EventArgs e)
    {
      ControlsState();
    }

    /// <summary>
    /// Ids are set before RefreshData so the control loads detail rows for the right inventory and
    /// property. Text fields use ToString, so a DBNull column becomes an empty string.
    /// </summary>
    private void LoadData()
    {
      InventoryCtrl.PropertyId = Id_Property;
      InventoryCtrl.TenantId = Id_Tenant;
      InventoryCtrl.OwnerId = Id_Owner;

      InventoryCtrl.InventoryId = Id_Inventory;
      InventoryCtrl.LastInventoryId = Id_LastInventory;

      InventoryCtrl.InventoryLocked = Convert.ToBoolean(Query_Inventory.GetField("InventoryLocked"));
      InventoryCtrl.InventoryRef = Query_Inventory.GetField("InventoryRef").ToString();
      // A null date falls back to the current time and is saved on the next SaveData.
      if (Query_Inventory.GetField("InventoryDate") != DBNull.Value)
        InventoryCtrl.InventoryDate = Convert.ToDateTime(Query_Inventory.GetField("InventoryDate"));
      else
        InventoryCtrl.InventoryDate = DateTime.Now;
      InventoryCtrl.OwnerComment = Query_Inventory.GetField("OwnerComment").ToString();
      InventoryCtrl.TenantComment = Query_Inventory.GetField("TenantComment").ToString();
      InventoryCtrl.Comment = Query_Inventory.GetField("Comment").ToString();

      InventoryCtrl.RefreshData();

      CustomFieldsPanel.FieldMisc01 = Query_Inventory.GetField("Misc01").ToString();
      CustomFieldsPanel.FieldMisc02 = Query_Inventory.GetField("Misc02").ToString();
      CustomFieldsPanel.FieldMisc03 = Query_Inventory.GetField("Misc03").ToString();
      CustomFieldsPanel.FieldMisc04 = Query_Inventory.GetField("Misc04").ToString();
      CustomFieldsPanel.FieldMisc05 = Query_Inventory.GetField("Misc05").ToString();
      CustomFieldsPanel.FieldMisc06 = Query_Inventory.GetField("Misc06").ToString();
      CustomFieldsPanel.FieldMisc07 = Query_Inventory.GetField("Misc07").ToString();
      CustomFieldsPanel.FieldMisc08 = Query_Inventory.GetField("Misc08").ToString();
      CustomFieldsPanel.FieldMisc09 = Query_Inventory.GetField("Misc09").ToString();
      CustomFieldsPanel.FieldMisc10 = Query_Inventory.GetField("Misc10").ToString();
      CustomFieldsPanel.FieldMisc11 = Query_Inventory.GetField("Misc11").ToString();
      CustomFieldsPanel.FieldMisc12 = Query_Inventory.GetField("Misc12").ToString();

      try
      {
        // A stored signature is used only when it is non-empty and GfxLib does not report it as
        // monochrome against opaque black; otherwise the control gets null. The bytes are decoded
        // twice, once for the test and once for the control. If decoding fails, a message is shown
        // and the control keeps the image it already had.
        if (Query_Inventory.GetField("TenantSignImg") != DBNull.Value && ((byte[])Query_Inventory.GetField("TenantSignImg")).Length != 0 && !GfxLib.Images.IsMonochrome((Bitmap)Image.FromStream(new System.IO.MemoryStream((byte[])Query_Inventory.GetField("TenantSignImg"))), Color.FromArgb(255, 0, 0, 0)))
          InventoryCtrl.TenantSignImage = (Bitmap)Image.FromStream(new System.IO.MemoryStream((byte[])Query_Inventory.GetField("TenantSignImg")));
        else
          InventoryCtrl.TenantSignImage = null;
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
      }

      try
      {
        if (Query_Inventory.GetField("OwnerSignImg") != DBNull.Value && ((byte[])Query_Inventory.GetField("OwnerSignImg")).Length != 0 && !GfxLib.Images.IsMonochrome((Bitmap)Image.FromStream(new System.IO.MemoryStream((byte[])Query_Inventory.GetField("OwnerSignImg"))), Color.FromArgb(255, 0, 0, 0)))
          InventoryCtrl.OwnerSignImage = (Bitmap)Image.FromStream(new System.IO.MemoryStream((byte[])Query_Inventory.GetField("OwnerSignImg")));
        else
          InventoryCtrl.OwnerSignImage = null;
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
      }
    }

    /// <summary>
    /// Copies the control values into the pending row without posting; callers must call Post
    /// afterwards. Mod_Date changes only when InventoryCtrl reports a modification.
    /// </summary>
    private void SaveData()
    {
      Query_Inventory.SetField("InventoryLocked", InventoryCtrl.InventoryLocked);
      Query_Inventory.SetField("InventoryRef", InventoryCtrl.InventoryRef);
      Query_Inventory.SetField("InventoryDate", InventoryCtrl.InventoryDate);
      Query_Inventory.SetField("OwnerComment", InventoryCtrl.OwnerComment);
      Query_Inventory.SetField("TenantComment", InventoryCtrl.TenantComment);
      Query_Inventory.SetField("Comment", InventoryCtrl.Comment);

      Query_Inventory.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
      Query_Inventory.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
      Query_Inventory.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
      Query_Inventory.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
      Query_Inventory.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
      Query_Inventory.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
      Query_Inventory.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
      Query_Inventory.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
      Query_Inventory.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
      Query_Inventory.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
      Query_Inventory.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
      Query_Inventory.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

      if (InventoryCtrl.Mod) Query_Inventory.SetField("Mod_Date", DateTime.Now);

      try
      {
        // A null image clears the column; otherwise the signature is stored as JPEG bytes. A
        // failure shows a message and leaves that column as it was.
        if (InventoryCtrl.TenantSignImage == null)
        {
          Query_Inventory.SetField("TenantSignImg", null);
        }
        else
        {
          Query_Inventory.SetField("TenantSignImg", DataBaseLib.DBImage.ImgToByteArray(InventoryCtrl.TenantSignImage, System.Drawing.Imaging.ImageFormat.Jpeg));
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
      }

      try
      {
        if (InventoryCtrl.OwnerSignImage == null)
        {
          Query_Inventory.SetField("OwnerSignImg", null);
        }
        else
        {
          Query_Inventory.SetField("OwnerSignImg", DataBaseLib.DBImage.ImgToByteArray(InventoryCtrl.OwnerSignImage, System.Drawing.Imaging.ImageFormat.Jpeg));
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show("Erreur: " + ex.Message);
      }
    }

    /// <summary>
    /// Opens the report menu at the cursor, converted to form coordinates, with the offset 0, -49
    /// passed to the helper.
    /// </summary>
    private void Btn_Print_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, this.PointToClient(Control.MousePosition).X, this.PointToClient(Control.MousePosition).Y);
    }

    /// <summary>
    /// The row is saved and posted first so the report reads what is on screen. The final false
    /// asks for the filled report, while the empty-form item passes true.
    /// </summary>
    private void Menu_Report_Full_Click(object sender, EventArgs e)
    {
      SaveData();
      Query_Inventory.Post();

      Reports.Inventory.Fich(Id_Inventory, "", ReportLib.Export.Format.None, false, false);
    }

    /// <summary>
    /// Same as the full report except that the last argument is true, which selects the empty form.
    /// </summary>
    private void Menu_Report_Empty_Click(object sender, EventArgs e)
    {
      SaveData();
      Query_Inventory.Post();

      Reports.Inventory.Fich(Id_Inventory, "", ReportLib.Export.Format.None, false, true);
    }

    /// <summary>
    /// Locking or unlocking in InventoryCtrl switches between Ok/Cancel and Close.
    /// </summary>
    private void InventoryCtrl_LockChange(object sender, EventArgs e)
    {
      ControlsState();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases the designer container components only on an explicit dispose, then defers to the
      // base form.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the dialog: bottom button bar, report context menu, and three tabs holding
    /// InventoryCtrl, the image and file panels, and the custom fields. It wires Btn_Close.Click to
    /// Btn_Ok_Click, keeps Btn_Lock hidden, and hooks Load, Activated and FormClosing to the
    /// handlers above.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterInventory));
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Pan_Space = new GlassCtrl.GlassPanel();
      this.Btn_Lock = new GlassCtrl.GlassBtn();
      this.Btn_Close = new GlassCtrl.GlassBtn();
      this.Btn_Print = new GlassCtrl.GlassBtn();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.Menu_Report = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.Menu_Report_Full = new System.Windows.Forms.ToolStripMenuItem();
      this.Menu_Report_Empty = new System.Windows.Forms.ToolStripMenuItem();
      this.tabsPanels1 = new SmartTabsControls.TabsPanels();
      this.Général = new SmartTabsControls.PageTab(this.components);
      this.InventoryCtrl = new TelreRio.Components.InventoryCtrl();
      this.Documents = new SmartTabsControls.PageTab(this.components);
      this.Ged_Images = new MiscCtrl.Ged_Images();
      this.splitter1 = new System.Windows.Forms.Splitter();
      this.Ged_Files = new MiscCtrl.Ged_Files();
      this.Personnalisé = new SmartTabsControls.PageTab(this.components);
      this.CustomFieldsPanel = new MiscCtrl.CustomFieldsPanel();
      this.Pan_BottomDlg.SuspendLayout();
      this.Pan_Space.SuspendLayout();
      this.Menu_Report.SuspendLayout();
      this.tabsPanels1.SuspendLayout();
      this.Général.SuspendLayout();
      this.Documents.SuspendLayout();
      this.Personnalisé.SuspendLayout();
      this.SuspendLayout();
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 702);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(994, 20);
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
      this.Pan_Space.BottomRound = true;
      this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Space.Controls.Add(this.Btn_Lock);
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
      this.Pan_Space.Size = new System.Drawing.Size(712, 20);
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
      this.Pan_Space.TopRound = true;
      // 
      // Btn_Lock
      // 
      this.Btn_Lock.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Lock.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Lock.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Lock.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Lock.BorderInnerWidth = 0;
      this.Btn_Lock.BorderMargin = 5;
      this.Btn_Lock.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Lock.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Lock.BorderOuterWidth = 1;
      this.Btn_Lock.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Lock.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Lock.BottomRound = true;
      this.Btn_Lock.Checked = true;
      this.Btn_Lock.CheckedToolTip = "";
      this.Btn_Lock.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Lock.CornerAngle = 5;
      this.Btn_Lock.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Lock.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Lock.DisableImage = null;
      this.Btn_Lock.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Lock.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Lock.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Lock.Image")));
      this.Btn_Lock.Image2TextSpacing = 5;
      this.Btn_Lock.ImageBlink = true;
      this.Btn_Lock.ImageBlinkInterval = 700;
      this.Btn_Lock.Location = new System.Drawing.Point(288, 0);
      this.Btn_Lock.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Lock.Name = "Btn_Lock";
      this.Btn_Lock.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Lock.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Lock.Size = new System.Drawing.Size(136, 20);
      this.Btn_Lock.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Lock.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Lock.SubText = "";
      this.Btn_Lock.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Lock.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Lock.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Lock.SubTextShadowDepth = 0;
      this.Btn_Lock.TabIndex = 37;
      this.Btn_Lock.TabStop = false;
      this.Btn_Lock.Tag = "BottomForm";
      this.Btn_Lock.Text = "Valider et verrouiller";
      this.Btn_Lock.Text2SubTextSpacing = 0;
      this.Btn_Lock.TextBlink = false;
      this.Btn_Lock.TextBlinkInterval = 700;
      this.Btn_Lock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Lock.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Lock.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Lock.TextShadowDepth = 0;
      this.Btn_Lock.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Lock.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Lock.TopRound = true;
      this.Btn_Lock.UnCheckedToolTip = "";
      this.Btn_Lock.UnChekedImage = null;
      this.Btn_Lock.Visible = false;
      // 
      // Btn_Close
      // 
      this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
      this.Btn_Close.Location = new System.Drawing.Point(742, 0);
      this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Close.Name = "Btn_Close";
      this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Close.Size = new System.Drawing.Size(80, 20);
      this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Close.SubText = "";
      this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.SubTextShadowDepth = 0;
      this.Btn_Close.TabIndex = 38;
      this.Btn_Close.TabStop = false;
      this.Btn_Close.Tag = "BottomForm";
      this.Btn_Close.Text = "Fermer";
      this.Btn_Close.Text2SubTextSpacing = 0;
      this.Btn_Close.TextBlink = false;
      this.Btn_Close.TextBlinkInterval = 700;
      this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Close.TextShadowDepth = 0;
      this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Close.TopRound = true;
      this.Btn_Close.UnCheckedToolTip = "";
      this.Btn_Close.UnChekedImage = null;
      this.Btn_Close.Click += new System.EventHandler(this.Btn_Ok_Click);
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
      this.Btn_Print.BottomRound = true;
      this.Btn_Print.Checked = true;
      this.Btn_Print.CheckedToolTip = "";
      this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Print.CornerAngle = 0;
      this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Print.DisableImage = null;
      this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
      this.ToolTip_Hint.SetToolTip(this.Btn_Print, "Impression");
      this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Print.TopRound = true;
      this.Btn_Print.UnCheckedToolTip = "";
      this.Btn_Print.UnChekedImage = null;
      this.Btn_Print.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Print_MouseClick);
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
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 0;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(822, 0);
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
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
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
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 0;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(908, 0);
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
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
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
      // Menu_Report
      // 
      this.Menu_Report.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Report_Full,
            this.Menu_Report_Empty});
      this.Menu_Report.Name = "ContextMenu_Img";
      this.Menu_Report.Size = new System.Drawing.Size(157, 48);
      // 
      // Menu_Report_Full
      // 
      this.Menu_Report_Full.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Full.Image")));
      this.Menu_Report_Full.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Report_Full.Name = "Menu_Report_Full";
      this.Menu_Report_Full.Size = new System.Drawing.Size(156, 22);
      this.Menu_Report_Full.Text = "&Etat des lieux";
      this.Menu_Report_Full.Click += new System.EventHandler(this.Menu_Report_Full_Click);
      // 
      // Menu_Report_Empty
      // 
      this.Menu_Report_Empty.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Empty.Image")));
      this.Menu_Report_Empty.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.Menu_Report_Empty.Name = "Menu_Report_Empty";
      this.Menu_Report_Empty.Size = new System.Drawing.Size(156, 22);
      this.Menu_Report_Empty.Text = "&Formulaire vide";
      this.Menu_Report_Empty.Click += new System.EventHandler(this.Menu_Report_Empty_Click);
      // 
      // tabsPanels1
      // 
      this.tabsPanels1.AutoTabsColor = true;
      this.tabsPanels1.Controls.Add(this.Général);
      this.tabsPanels1.Controls.Add(this.Documents);
      this.tabsPanels1.Controls.Add(this.Personnalisé);
      this.tabsPanels1.Cursor = System.Windows.Forms.Cursors.Default;
      this.tabsPanels1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabsPanels1.EmptySpaceWidth = 500;
      this.tabsPanels1.FirstTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
      this.tabsPanels1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.tabsPanels1.Location = new System.Drawing.Point(0, 0);
      this.tabsPanels1.Name = "tabsPanels1";
      this.tabsPanels1.PageIndex = 0;
      this.tabsPanels1.PagesTabs.Add(this.Général);
      this.tabsPanels1.PagesTabs.Add(this.Personnalisé);
      this.tabsPanels1.PagesTabs.Add(this.Documents);
      this.tabsPanels1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.tabsPanels1.ShadowDepth = 1;
      this.tabsPanels1.ShowTabs = true;
      this.tabsPanels1.Size = new System.Drawing.Size(994, 702);
      this.tabsPanels1.TabColorInc = 10;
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
      this.Général.Controls.Add(this.InventoryCtrl);
      this.Général.Location = new System.Drawing.Point(0, 0);
      this.Général.Name = "Général";
      this.Général.Size = new System.Drawing.Size(994, 679);
      this.Général.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(255)))));
      this.Général.TabIndex = 0;
      this.Général.TabText = "Général";
      this.Général.TabTextColor = System.Drawing.Color.Black;
      this.Général.TabTextFont = new System.Drawing.Font("Arial", 10F);
      this.Général.TabVisible = true;
      this.Général.Text = "Général";
      // 
      // InventoryCtrl
      // 
      this.InventoryCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
      this.InventoryCtrl.Comment = "";
      this.InventoryCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.InventoryCtrl.InventoryDate = new System.DateTime(2010, 7, 26, 22, 28, 25, 37);
      this.InventoryCtrl.InventoryId = -1;
      this.InventoryCtrl.InventoryLocked = false;
      this.InventoryCtrl.InventoryRef = "HHHgggg";
      this.InventoryCtrl.LastInventoryId = -1;
      this.InventoryCtrl.Location = new System.Drawing.Point(0, 0);
      this.InventoryCtrl.Name = "InventoryCtrl";
      this.InventoryCtrl.OwnerComment = "";
      this.InventoryCtrl.OwnerId = -1;
      this.InventoryCtrl.OwnerSignImage = ((System.Drawing.Bitmap)(resources.GetObject("InventoryCtrl.OwnerSignImage")));
      this.InventoryCtrl.PropertyId = -1;
      this.InventoryCtrl.Size = new System.Drawing.Size(994, 679);
      this.InventoryCtrl.TabIndex = 0;
      this.InventoryCtrl.TenantComment = "";
      this.InventoryCtrl.TenantId = -1;
      this.InventoryCtrl.TenantSignImage = ((System.Drawing.Bitmap)(resources.GetObject("InventoryCtrl.TenantSignImage")));
      this.InventoryCtrl.LockChange += new TelreRio.Components.InventoryCtrl.LockChangeHandler(this.InventoryCtrl_LockChange);
      // 
      // Documents
      // 
      this.Documents.Controls.Add(this.Ged_Images);
      this.Documents.Controls.Add(this.splitter1);
      this.Documents.Controls.Add(this.Ged_Files);
      this.Documents.Location = new System.Drawing.Point(0, 0);
      this.Documents.Name = "Documents";
      this.Documents.Size = new System.Drawing.Size(994, 679);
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
      this.Ged_Images.Size = new System.Drawing.Size(994, 432);
      this.Ged_Images.TabIndex = 16;
      this.Ged_Images.Tag = 1;
      this.Ged_Images.ThumbsBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsBackGroundImage")));
      this.Ged_Images.ThumbsSelectedBackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("Ged_Images.ThumbsSelectedBackGroundImage")));
      // 
      // splitter1
      // 
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitter1.Location = new System.Drawing.Point(0, 432);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(994, 3);
      this.splitter1.TabIndex = 18;
      this.splitter1.TabStop = false;
      // 
      // Ged_Files
      // 
      this.Ged_Files.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Ged_Files.Location = new System.Drawing.Point(0, 435);
      this.Ged_Files.Name = "Ged_Files";
      this.Ged_Files.ReadOnly = false;
      this.Ged_Files.Size = new System.Drawing.Size(994, 244);
      this.Ged_Files.TabIndex = 17;
      this.Ged_Files.Tag = 1;
      // 
      // Personnalisé
      // 
      this.Personnalisé.Controls.Add(this.CustomFieldsPanel);
      this.Personnalisé.Location = new System.Drawing.Point(0, 0);
      this.Personnalisé.Name = "Personnalisé";
      this.Personnalisé.Size = new System.Drawing.Size(994, 679);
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
      this.CustomFieldsPanel.Size = new System.Drawing.Size(994, 679);
      this.CustomFieldsPanel.TabIndex = 43;
      this.CustomFieldsPanel.Tag = 1;
      this.CustomFieldsPanel.UseFileId = false;
      // 
      // EnterInventory
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(994, 722);
      this.ControlBox = false;
      this.Controls.Add(this.tabsPanels1);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MinimizeBox = false;
      this.Name = "EnterInventory";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Etat des Lieux";
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Pan_BottomDlg.ResumeLayout(false);
      this.Pan_Space.ResumeLayout(false);
      this.Menu_Report.ResumeLayout(false);
      this.tabsPanels1.ResumeLayout(false);
      this.Général.ResumeLayout(false);
      this.Documents.ResumeLayout(false);
      this.Personnalisé.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
