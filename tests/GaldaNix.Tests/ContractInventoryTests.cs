/*
 * Exercises contracts and inspections through their dialogs and through the rules that guard them:
 * creating a contract, editing and closing it from the list, filling entry and exit inspections,
 * deleting and locking. The helpers at the end insert an owned property with rooms, items, a key
 * and a meter, a tenant, a contract or an inspection straight into the tables with Records.Add, so
 * each test works on rows of its own. Dialogs are driven by callbacks set with Ui.WhenOpened
 * before the call that opens them, and boxes by answers set before the action that shows them. The
 * asserts take -1 from DB.Command.GetId as no matching row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio;
using Xunit;

namespace GaldaNix.Tests
{
  // Contracts and inspections, and the rules they rest on.
  [Collection("App")]
  public class ContractInventoryTests
  {
    private readonly App App;
    public ContractInventoryTests(App AApp) { App = AApp; }

    /// <summary>
    /// Inspection types as plain ints, the form AddInventory stores in InventoryType.
    /// </summary>
    private const int Entry = (int)TelreRio.Inventory.Type.Item.Entry, Exit = (int)TelreRio.Inventory.Type.Item.Exit;

    [Fact]
    public void NewContractButton_CreatesTheContract_AndTheListEditsAndClosesIt()
    {
      App.Run(() =>
      {
        // tp[0] is the tenant id and tp[1] the property id.
        int[] tp = NewTenantAndProperty("Studio Job5");
        // The counter's current code before the dialog: the new contract must take it and move the
        // counter on, as the asserts below check.
        string code = CodeCounter.CurrentString(GaldaNix.Contract.ToString());
        Ui.WhenOpened<EnterContract>(c =>
        {
          Ui.Field<TelreRio.Components.TenantCtrl>(c, "TenantCtrl").Id = tp[0];
          Ui.Field<TelreRio.Components.PropertyCtrl>(c, "PropertyCtrl").Id = tp[1];
          // The handler is called directly after the ids are set, so the form runs its input
          // checks before OK; the refusal test shows the same call disabling Btn_Ok.
          Ui.Call(c, "Ed_TextChanged", c, EventArgs.Empty);
          Ui.Press(c, "Btn_Ok");
        });
        Ui.Call(App.Main, "Btn_Express_NewContract_Click", null, EventArgs.Empty);
        // The property is new to this test, so only this contract points at it.
        int id = DB.Command.GetId("CONTRACT", "[Id_Property]=" + tp[1]);
        Assert.Equal(tp[0], GaldaNix.Contract.GetTenantId(id));
        Assert.Equal(code, GaldaNix.Contract.GetCode(id));
        Assert.NotEqual(code, CodeCounter.CurrentString(GaldaNix.Contract.ToString()));

        // Both inspections validated: the current list edits the contract and closes it.
        AddInventory(id, Entry, true);
        AddInventory(id, Exit, true);
        // The inner callback is set up before Btn_Edit is pressed, so it runs on the contract
        // dialog that press opens; there the comment is changed, the close is confirmed with OUI,
        // and OK saves.
        Ui.WhenOpened<EnterContractList>(l =>
        {
          Ui.Field<GaldaNix.Components.ContractListCtrl>(l, "List_Contract").RefreshList(id);
          Ui.WhenOpened<EnterContract>(c =>
          {
            Ui.Field<TextBox>(c, "Ed_Comment").Text = "Bail de trois ans";
            Ui.AnswerConfirm("OUI");
            Ui.Press(c, "Btn_Close");
            Ui.Press(c, "Btn_Ok");
          });
          Ui.Press(l, "Btn_Edit");
          // Once closed, the contract leaves the current list.
          Assert.DoesNotContain(id, Ids(Ui.Field<Control>(l, "List_Contract")));
          Ui.Press(l, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Contract_List_Click", null, EventArgs.Empty);
        Assert.Equal("Bail de trois ans", DB.Direct.GetField("CONTRACT", "Comment", id));
        Assert.True(GaldaNix.Contract.IsClosed(id));
        // The close date is the moment of the close, so it lies within five minutes of now.
        Assert.True((DateTime.Now - GaldaNix.Contract.GetCloseDate(id)).TotalMinutes < 5);

        Ui.WhenOpened<EnterContractList>(l =>
        {
          // The list opened from the close menu holds this closed contract.
          Assert.Contains(id, Ids(Ui.Field<Control>(l, "List_Contract")));
          Ui.Press(l, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Contract_Close_Click", null, EventArgs.Empty);
      });
    }

    [Fact]
    public void EntryInspection_FilledFromTheContract_ShowsInTheMainList_UntilLockedFromTheInspectionList()
    {
      App.Run(() =>
      {
        int[] tp = NewTenantAndProperty("Appartement Job6");
        int contract = AddContract(tp);
        InspectFromContract(contract, "Btn_Inventory_Entry", f =>
        {
          var ctrl = Ui.Field<TelreRio.Components.InventoryCtrl>(f, "InventoryCtrl");
          // The Porte item gets NF ticked and a comment; then the single meter row and the single
          // key row are filled, the property having one of each.
          DataGridViewRow porte = ItemRow(f, "Porte");
          porte.Cells["NF"].Value = true;
          porte.Cells["DetailComment"].Value = "Rayure";
          Ui.Field<DataGridView>(ctrl, "Grid_Meter").Rows[0].Cells["MeterValue"].Value = "250";
          Ui.Field<DataGridView>(ctrl, "Grid_Key").Rows[0].Cells["Quantity"].Value = "3";
          Ui.Field<TextBox>(ctrl, "Ed_Comment").Text = "Logement propre";
          Ui.Press(f, "Btn_Ok");
        });
        int id = TelreRio.Inventory.GetInventoryId(contract, TelreRio.Inventory.Type.Item.Entry);
        Assert.Equal("Logement propre", DB.Direct.GetField("INVENTORY", "Comment", id));
        // Only the Porte detail carries this comment, so the comment finds that row.
        int porteId = DB.Command.GetId("INVENTORYDETAIL", "[Id_Inventory]=" + id + " AND [Comment]='Rayure'");
        Assert.True(Convert.ToBoolean(DB.Direct.GetField("INVENTORYDETAIL", "NF", porteId)));
        // The meter value typed as the text 250 is stored as the number 250.
        Assert.Equal(250m, Convert.ToDecimal(DB.Command.ExeScalar("[MeterValue]", "[INVENTORYMETER]", "[Id_Inventory]=" + id)));
        Assert.Equal(3, Convert.ToInt32(DB.Command.ExeScalar("[Quantity]", "[INVENTORYKEY]", "[Id_Inventory]=" + id)));

        // The main list holds the unlocked inspection and previews the one selected.
        Ui.Call(App.Main, "RefreshMainForm");
        var main = Ui.Field<TelreRio.Components.InventoryListCtrl>(App.Main, "List_Inventory");
        main.RefreshList(id);
        Assert.Equal(id, main.GetId());
        // The report's Title parameter holds the property title in capitals.
        Assert.Contains("APPARTEMENT JOB6", Ui.Field<FastReport.Report>(App.Main, "FReport").Parameters.FindByName("Title").Value.ToString());

        Ui.WhenOpened<EnterInventoryList>(l =>
        {
          Ui.Field<TelreRio.Components.InventoryListCtrl>(l, "List_Inventory").RefreshList(id);
          // Yes confirms the lock that Btn_Lock asks about.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(l, "Btn_Lock");
          Ui.Press(l, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Inventory_List_Click", null, EventArgs.Empty);
        Assert.True(TelreRio.Inventory.IsLocked(id));
        // A locked inspection leaves the main list.
        Assert.DoesNotContain(id, Ids(main));
      });
    }

    [Fact]
    public void ContractDelete_IsRefusedWhenClosedOrWithAnEntryInspection()
    {
      App.Run(() =>
      {
        // A closed contract, one with an unlocked entry inspection, and one with neither.
        int closed = AddContract(NewTenantAndProperty("Delete closed"));
        GaldaNix.Contract.Close(closed);
        int inspected = AddContract(NewTenantAndProperty("Delete inspected"));
        AddInventory(inspected, Entry, false);
        int free = AddContract(NewTenantAndProperty("Delete free"));

        // Each refusal shows one box, answered OK; no answer is set up for the free contract,
        // whose deletion is expected to show no box.
        Ui.AnswerMessage(DialogResult.OK);
        GaldaNix.Contract.Delete(closed);
        Ui.AnswerMessage(DialogResult.OK);
        GaldaNix.Contract.Delete(inspected);
        GaldaNix.Contract.Delete(free);
        Assert.NotEqual(-1, DB.Command.GetId("CONTRACT", "[Id]=" + closed));
        Assert.NotEqual(-1, DB.Command.GetId("CONTRACT", "[Id]=" + inspected));
        Assert.Equal(-1, DB.Command.GetId("CONTRACT", "[Id]=" + free));
      });
    }

    [Fact]
    public void NewContract_RefusesALetProperty_AndCancelLeavesNoRowNorCodeUsed()
    {
      App.Run(() =>
      {
        // A contract already lets this property, so choosing it for a new contract is refused.
        int[] tp = NewTenantAndProperty("Already let");
        AddContract(tp);
        string code = CodeCounter.CurrentString(GaldaNix.Contract.ToString());
        // The highest contract id before the dialog; the dialog's own id must be above it, which
        // shows its row was created when the dialog opened.
        object last = DB.Command.ExeScalar("MAX([Id])", "[CONTRACT]", "");
        int created = -1;
        Ui.WhenOpened<EnterContract>(c =>
        {
          created = Ui.Field<int>(c, "Id_Contract");
          var property = Ui.Field<TelreRio.Components.PropertyCtrl>(c, "PropertyCtrl");
          Ui.Field<TelreRio.Components.TenantCtrl>(c, "TenantCtrl").Id = tp[0];
          property.Id = tp[1];
          // OK answers the refusal box that the check below raises for the let property.
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Call(c, "Ed_TextChanged", c, EventArgs.Empty);
          // The refused property is cleared to -1 and OK stays disabled.
          Assert.Equal(-1, property.Id);
          Assert.False(Ui.Field<Control>(c, "Btn_Ok").Enabled);
          Ui.Press(c, "Btn_Cancel");
        });
        // -1 asks EditDlg for a new contract; Cancel makes it return false and remove the row it
        // created, leaving the code counter where it was.
        int none = -1;
        Assert.False(GaldaNix.Contract.EditDlg(ref none));
        Assert.True(created > Convert.ToInt32(last));
        Assert.Equal(-1, DB.Command.GetId("CONTRACT", "[Id]=" + created));
        Assert.Equal(code, CodeCounter.CurrentString(GaldaNix.Contract.ToString()));
      });
    }

    [Fact]
    public void InventoryDelete_RefusesLockedClosedOrAnEntryWithAnExit_ElseRemovesItsRows()
    {
      App.Run(() =>
      {
        // Three cases that must be refused: a locked entry, an inspection on a contract closed
        // after it was added, and an entry whose contract also has an exit.
        int locked = AddInventory(AddContract(NewTenantAndProperty("Inv locked")), Entry, true);
        int closedContract = AddContract(NewTenantAndProperty("Inv closed"));
        int onClosed = AddInventory(closedContract, Exit, false);
        GaldaNix.Contract.Close(closedContract);
        int contract = AddContract(NewTenantAndProperty("Inv pair"));
        int entry = AddInventory(contract, Entry, false);
        int exit = AddInventory(contract, Exit, false);
        // A detail row under the exit, which deleting the exit must remove too.
        Records.Add("INVENTORYDETAIL", "Id_Inventory", exit);

        // Each refusal shows one box, answered OK, and the row stays.
        foreach (int refused in new[] { locked, onClosed, entry })
        {
          Ui.AnswerMessage(DialogResult.OK);
          TelreRio.Inventory.Delete(refused);
          Assert.NotEqual(-1, DB.Command.GetId("INVENTORY", "[Id]=" + refused));
        }
        // Once the exit is gone the entry has no exit beside it, so the delete refused above now
        // succeeds; this order is needed.
        TelreRio.Inventory.Delete(exit);
        Assert.Equal(-1, DB.Command.GetId("INVENTORY", "[Id]=" + exit));
        Assert.Equal(-1, DB.Command.GetId("INVENTORYDETAIL", "[Id_Inventory]=" + exit));
        TelreRio.Inventory.Delete(entry);
        Assert.Equal(-1, DB.Command.GetId("INVENTORY", "[Id]=" + entry));
      });
    }

    [Fact]
    public void ChangeLock_TogglesOnYes_ButALockedEntryStaysLockedOnceAnExitExists()
    {
      App.Run(() =>
      {
        int contract = AddContract(NewTenantAndProperty("Lock rules"));
        int entry = AddInventory(contract, Entry, true);
        // No keeps the lock and returns false; Yes unlocks and returns true; a second Yes locks it
        // again.
        Ui.AnswerMessage(DialogResult.No);
        Assert.False(TelreRio.Inventory.ChangeLock(entry, true));
        Assert.True(TelreRio.Inventory.IsLocked(entry));
        Ui.AnswerMessage(DialogResult.Yes);
        Assert.True(TelreRio.Inventory.ChangeLock(entry, true));
        Assert.False(TelreRio.Inventory.IsLocked(entry));
        Ui.AnswerMessage(DialogResult.Yes);
        Assert.True(TelreRio.Inventory.ChangeLock(entry, true));

        // Once a locked exit exists, the locked entry can't be unlocked: the box is answered OK,
        // false comes back and it stays locked, while the exit itself still unlocks.
        int exit = AddInventory(contract, Exit, true);
        Ui.AnswerMessage(DialogResult.OK);
        Assert.False(TelreRio.Inventory.ChangeLock(entry, true));
        Assert.True(TelreRio.Inventory.IsLocked(entry));
        Ui.AnswerMessage(DialogResult.Yes);
        Assert.True(TelreRio.Inventory.ChangeLock(exit, true));
        Assert.False(TelreRio.Inventory.IsLocked(exit));
      });
    }

    [Fact]
    public void NewExitInspection_HasARowPerRoomItem_TakesTheEntryStates_AndGoesAwayOnCancel()
    {
      App.Run(() =>
      {
        int[] tp = NewTenantAndProperty("Exit copy");
        int contract = AddContract(tp);
        InspectFromContract(contract, "Btn_Inventory_Entry", f =>
        {
          DataGridViewRow porte = ItemRow(f, "Porte");
          porte.Cells["BE"].Value = true;
          porte.Cells["DetailComment"].Value = "Neuve";
          Ui.Field<DataGridView>(Ui.Field<Control>(f, "InventoryCtrl"), "Grid_Meter").Rows[0].Cells["MeterValue"].Value = "400";
          Ui.Press(f, "Btn_Ok");
        });
        int entry = TelreRio.Inventory.GetInventoryId(contract, TelreRio.Inventory.Type.Item.Entry);
        // One detail row per item of the property: Porte, Plafond and Evier.
        Assert.Equal(3, Convert.ToInt32(DB.Command.ExeScalar("COUNT([Id])", "[INVENTORYDETAIL]", "[Id_Inventory]=" + entry)));
        // The entry is locked straight in the table, with no confirmation box.
        DB.Direct.SetField("INVENTORY", "InventoryLocked", entry, true);

        int exit = -1;
        InspectFromContract(contract, "Btn_Inventory_Exit", f =>
        {
          // The exit's id is read while its dialog is open, because its rows already exist then
          // and are checked here before Cancel.
          exit = Ui.Field<int>(f, "Id_Inventory");
          DataGridViewRow porte = ItemRow(f, "Porte");
          // Porte takes its state and comment from the entry; Evier, left untouched there, has BE
          // false.
          Assert.Equal(true, porte.Cells["BE"].Value);
          Assert.Equal("Neuve", porte.Cells["DetailComment"].Value);
          Assert.Equal(false, ItemRow(f, "Evier").Cells["BE"].Value);
          Assert.Equal(3, Convert.ToInt32(DB.Command.ExeScalar("COUNT([Id])", "[INVENTORYDETAIL]", "[Id_Inventory]=" + exit)));
          // The meter reading of 400 from the entry is copied into the exit.
          Assert.Equal(400m, Convert.ToDecimal(DB.Command.ExeScalar("[MeterValue]", "[INVENTORYMETER]", "[Id_Inventory]=" + exit)));
          Ui.Press(f, "Btn_Cancel");
        });
        // Cancel removes the exit and its detail rows.
        Assert.Equal(-1, DB.Command.GetId("INVENTORY", "[Id]=" + exit));
        Assert.Equal(-1, DB.Command.GetId("INVENTORYDETAIL", "[Id_Inventory]=" + exit));
      });
    }

    // Opens the contract as its list does, presses one of its inspection buttons (AFill runs in
    // the inspection dialog) and saves the contract.
    private static void InspectFromContract(int AContract, string AButton, Action<EnterInventory> AFill)
    {
      Ui.WhenOpened<EnterContract>(c =>
      {
        Ui.WhenOpened(AFill);
        Ui.Press(c, AButton);
        Ui.Press(c, "Btn_Ok");
      });
      int id = AContract;
      Assert.True(GaldaNix.Contract.EditDlg(ref id));
    }

    private static DataGridViewRow ItemRow(EnterInventory AForm, string ATitle)
    {
      // Finds the description row titled ATitle whose DetailId is not -1, skipping rows without a
      // detail; First throws when none matches.
      Control description = Ui.Field<Control>(Ui.Field<Control>(AForm, "InventoryCtrl"), "PropertyDescription");
      return Ui.Field<DataGridView>(description, "Grid_List").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Title"].Value.ToString() == ATitle && Convert.ToInt32(r.Cells["DetailId"].Value) != -1);
    }

    private static List<int> Ids(Control AList)
    {
      // The Id cell of every row of the list's grid, in grid order.
      return Ui.Field<DataGridView>(AList, "Grid_List").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Id"].Value)).ToList();
    }

    // A tenant and a property with two rooms (three items), a key and a meter; returns both ids.
    private static int[] NewTenantAndProperty(string ATitle)
    {
      // The property needs an owner row for its Id_Owner.
      int owner = Records.Add("OWNER", "Name", "Bailleur", "ForeName", "Jean");
      int tenant = Records.Add("TENANT", "Name1", "Locataire", "ForeName1", ATitle);
      int property = Records.Add("PROPERTY", "Id_Owner", owner, "Title", ATitle, "PostCode", "69001", "City", "Lyon");
      int room = Property.Description.AddLocation(property, "Entrée", "");
      Property.Description.AddItem(property, room, "Porte", "");
      Property.Description.AddItem(property, room, "Plafond", "");
      Property.Description.AddItem(property, Property.Description.AddLocation(property, "Cuisine", ""), "Evier", "");
      // The meter type is created inline; the meter starts at 100, which the inspections then
      // change.
      Records.Add("PROPERTYDESCMETER", "Id_Property", property, "Id_MeterType", Records.Add("PROPERTYDESCMETERTYPE", "Title", "Eau", "Unit", "m3"), "MeterValue", 100m);
      Records.Add("PROPERTYDESCKEY", "Id_Property", property, "Title", "Porte d'entrée", "Quantity", 2);
      return new[] { tenant, property };
    }

    private static int AddContract(int[] ATenantProperty)
    {
      // An open contract dated now and ending three years later.
      return Records.Add("CONTRACT", "Id_Tenant", ATenantProperty[0], "Id_Property", ATenantProperty[1], "Closed", false, "Contract_Date", DateTime.Now, "End_Date", DateTime.Now.AddYears(3), "ContractDurationYear", 3);
    }

    private static int AddInventory(int AContract, int AType, bool ALocked)
    {
      // Id_Ref holds the contract id; ALocked is stored as InventoryLocked.
      return Records.Add("INVENTORY", "Id_Ref", AContract, "InventoryType", AType, "InventoryLocked", ALocked, "InventoryDate", DateTime.Now);
    }
  }
}
