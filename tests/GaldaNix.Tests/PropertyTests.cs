/*
 * Tests property management, the room and item description of a property, meter types, keys and
 * the category and location trees against the database. Most tests open a dialog through a menu
 * handler or an edit call. A handler registered beforehand with Ui.WhenOpened fills it, presses
 * its buttons and closes it. The test then checks the rows through DB.Command or the Property
 * helpers. Rows created for a test are deleted where the test would otherwise change shared data
 * such as the default model or the tree tables. Pos reads a row's position, and SelectId picks an
 * owner in a combo box.
 */
using System;
using System.Windows.Forms;
using DataBaseLib;
using TelreRio;
using Xunit;

namespace GaldaNix.Tests
{
  // Paramètres > Biens, and Etats des lieux > Définitions type, Types de compteurs.
  [Collection("App")]
  public class PropertyTests
  {
    private readonly App App;
    public PropertyTests(App AApp) { App = AApp; }

    [Fact]
    public void PropertyMenu_AddsAPropertyThroughTheListAndShowsItBack()
    {
      App.Run(() =>
      {
        // The returned row id is later compared with the owner stored on the new property.
        int owner = Records.Add("OWNER", "Name", "Martin");
        // -1 stays if the list never reached the add step, and the assertion below fails on it.
        int id = -1;
        string columns = "";
        Ui.WhenOpened<EnterPropertyList>(list =>
        {
          // Registered inside the list handler and before Btn_Add, which is what opens the
          // property dialog.
          Ui.WhenOpened<EnterProperty>(f =>
          {
            Ui.Field<TextBox>(f, "Ed_Title").Text = "Maison des tests";
            Ui.Field<TextBox>(f, "Ed_City").Text = "Nantes";
            Ui.Field<NumericUpDown>(f, "Ed_RoomCount").Value = 4;
            SelectId(Ui.Field<ComboBox>(f, "Cb_Owner"), owner);
            // The description tab shows only the designation and comment of each room and item.
            Ui.Field<SmartTabsControls.TabsPanels>(f, "TabsPanelsCtrl").PageIndex = 1;
            foreach (DataGridViewColumn c in Ui.Field<DataGridView>(Ui.Field<Control>(f, "PropertyDescription"), "Grid_List").Columns)
              if (c.Visible) columns += c.HeaderText + ";";
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Press(list, "Btn_Add");
          // Right after the add, the list's current id is the property just created.
          id = Ui.Field<TelreRio.Components.PropertyList>(list, "List_Property").GetId();
          Ui.Press(list, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Parameters_Property_Click", null, EventArgs.Empty);

        Assert.Equal("Désignation;Commentaire;", columns);
        Assert.NotEqual(-1, id);
        Assert.Equal("Maison des tests", Property.GetDesignation(id));
        Assert.Equal("Nantes", Property.GetCity(id));
        Assert.Equal(owner, Property.GetOwnerId(id));
        // Four rooms make the type "Appartement T4", and no surface was entered, so it shows 0.00
        // m2.
        Assert.Equal("Appartement T4 - 0.00 m2", Property.GetFormatTypeString(id));
      });
    }

    [Fact]
    public void PropertyDelete_IsRefusedWhileAContractPointsAtIt()
    {
      App.Run(() =>
      {
        int id = DB.Tools.AddNewEmptyRecord("PROPERTY");
        int contract = DB.Tools.AddNewEmptyRecord("CONTRACT");
        // The contract's Id_Property is pointed at the new property, so the property is
        // referenced.
        DB.Direct.SetField("CONTRACT", "Id_Property", contract, id);

        // Answers the refusal message so the delete returns without blocking.
        Ui.AnswerMessage(DialogResult.OK);
        Property.Delete(id);
        // GetId returns the id while the row exists and -1 once it is gone.
        Assert.Equal(id, DB.Command.GetId("PROPERTY", "Id=" + id));

        // With the referencing contract removed, the second delete goes through.
        DB.Command.DeleteRecord("CONTRACT", contract);
        Property.Delete(id);
        Assert.Equal(-1, DB.Command.GetId("PROPERTY", "Id=" + id));
      });
    }

    [Fact]
    public void Description_AddsAtTheEnd_MovesBySwappingPositions_AndDeletesALocationWithItsItems()
    {
      App.Run(() =>
      {
        int property = DB.Tools.AddNewEmptyRecord("PROPERTY");
        int hall = Property.Description.AddLocation(property, "Hall", "");
        int room = Property.Description.AddLocation(property, "Pièce", "");
        int door = Property.Description.AddItem(property, hall, "Porte", "");
        int wall = Property.Description.AddItem(property, hall, "Murs", "");
        // Locations and items are numbered from 1 in the order they are added, with items counted
        // within their own location.
        Assert.Equal(new[] { 1, 2 }, new[] { Pos("PROPERTYDESCLOCATION", hall), Pos("PROPERTYDESCLOCATION", room) });
        Assert.Equal(new[] { 1, 2 }, new[] { Pos("PROPERTYDESCLOCATIONITEM", door), Pos("PROPERTYDESCLOCATIONITEM", wall) });
        Assert.Equal(room, Property.Description.GetNextLocationId(property, hall));
        // -1 means the hall has no previous location because it is first.
        Assert.Equal(-1, Property.Description.GetPreviousLocationId(property, hall));

        using (var form = new Form())
        {
          var list = new TelreRio.Components.PropertyDescriptionList() { PropertyId = property, Dock = DockStyle.Fill };
          form.Controls.Add(list);
          form.Show();
          // Selects the door item, so moving down swaps it with the wall, from positions 1,2 to
          // 2,1.
          list.RefreshList(-1, door);
          Ui.Call(list, "Menu_MoveDown_Click", null, EventArgs.Empty);
          Assert.Equal(new[] { 2, 1 }, new[] { Pos("PROPERTYDESCLOCATIONITEM", door), Pos("PROPERTYDESCLOCATIONITEM", wall) });

          // Selecting the hall with no item moves the location itself, swapping it with the room.
          list.RefreshList(hall, -1);
          Ui.Call(list, "Menu_MoveDown_Click", null, EventArgs.Empty);
          Assert.Equal(new[] { 2, 1 }, new[] { Pos("PROPERTYDESCLOCATION", hall), Pos("PROPERTYDESCLOCATION", room) });

          // Confirms the delete of the selected hall, which must also remove its items.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Call(list, "Menu_Delete_Click", null, EventArgs.Empty);
        }
        Assert.Equal(-1, DB.Command.GetId("PROPERTYDESCLOCATION", "Id=" + hall));
        Assert.Equal(-1, DB.Command.GetId("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + hall));
        // The room is then the only location left on the property.
        Assert.Equal(room, DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=" + property));
      });
    }

    [Fact]
    public void Wizard_CopiesTheModelRooms_AfterTheExistingOnes_NumberingRepeatedOnes()
    {
      App.Run(() =>
      {
        int property = DB.Tools.AddNewEmptyRecord("PROPERTY");
        int cave = Property.Description.AddLocation(property, "Cave", "");
        Property.Description.AddItem(property, cave, "Porte de cave", "");
        Property.Description.AddItem(property, cave, "Soupirail", "");
        Ui.WhenOpened<PropertyDescWizard>(f =>
        {
          // Answers for the two message boxes raised while the wizard executes, in the order they
          // appear.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.AnswerMessage(DialogResult.OK);
          // The execute handler gets the button itself as sender.
          Ui.Call(f, "Btn_Execute_Click", Ui.Field<Control>(f, "Btn_Execute"), EventArgs.Empty);
        });
        Assert.True(Property.Description.DescWizardDlg(property, 1, 0, 2));

        string titles = "";
        for (int pos = 1; pos <= 7; pos++)
          titles += DB.Command.ExeScalar("[Title]", "[PROPERTYDESCLOCATION]", "[Id_Property]=" + property + " AND [Pos]=" + pos, "") + ";";
        // The model rooms follow the existing Cave at positions 2 to 7, and the repeated Chambre
        // is numbered "Chambre 1" and "Chambre 2".
        Assert.Equal("Cave;Entrée;Séjour / Salon;Cuisine / Kitchenette;Toilettes;Chambre 1;Chambre 2;", titles);
        Assert.Equal(7, DB.Command.RecordCount("PROPERTYDESCLOCATION", "Id_Property=" + property));
        int model = DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=-1 AND Title='Chambre'");
        int copy = DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=" + property + " AND Title='Chambre 2'");
        // Rows with Id_Property -1 form the default model, and the copied room gets as many items
        // as the model room it came from.
        Assert.Equal(DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + model),
                     DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation=" + copy));

        // A room sharing the cave's position, as older runs left them, keeps its items under it.
        DB.Direct.SetField("PROPERTYDESCLOCATION", "Pos", DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=" + property + " AND Title='Entrée'"), 1);
        using (var form = new Form())
        {
          var list = new TelreRio.Components.PropertyDescriptionList() { PropertyId = property };
          form.Controls.Add(list);
          form.Show();
          list.RefreshList(-1, -1);
          string rows = "";
          foreach (DataGridViewRow r in Ui.Field<DataGridView>(list, "Grid_List").Rows)
            rows += r.Cells["Title"].Value + ";";
          // Although Entrée now shares position 1 with Cave, the cave's items are still listed
          // right after it and before Entrée.
          Assert.StartsWith("Cave;Porte de cave;Soupirail;Entrée;", rows);
        }
      });
    }

    [Fact]
    public void DefaultModel_IsBuiltOncePerFile_InItsOrder()
    {
      App.Run(() =>
      {
        int file = AppLib.AppData.Id_File;
        // Switching to an unused file id makes the default model start empty, away from the real
        // file's rows.
        AppLib.AppData.Id_File = 9999;
        try
        {
          // AsDefault reports whether the current file already has its default model.
          Assert.False(Property.Description.AsDefault());
          Property.Description.AddDefault();
          Assert.True(Property.Description.AsDefault());
          // group_concat is SQLite's aggregate, so this joins the model titles in Pos order.
          Assert.Equal("Entrée;Séjour / Salon;Cuisine / Kitchenette;Salle de bain;Toilettes;Chambre",
                       DB.Command.ExeScalar("SELECT group_concat([Title], ';') FROM (SELECT [Title] FROM [PROPERTYDESCLOCATION] WHERE [Id_File]=9999 AND [Id_Property]=-1 ORDER BY [Pos])"));
        }
        finally
        {
          // Items are removed before their locations, and the file id is restored even when an
          // assertion fails.
          DB.Command.Delete("PROPERTYDESCLOCATIONITEM", "Id_File=9999");
          DB.Command.Delete("PROPERTYDESCLOCATION", "Id_File=9999");
          AppLib.AppData.Id_File = file;
        }
      });
    }

    [Fact]
    public void ModelMenu_AddsARoomToTheDefaultModel()
    {
      App.Run(() =>
      {
        // The last position in the default model, whose rows carry property id -1.
        int last = Property.Description.GetLocationLastPos(-1);
        Ui.WhenOpened<PropertyDefaultDescList>(list =>
        {
          Ui.WhenOpened<EnterPropertyDesc>(f =>
          {
            f.Cb_Title.Text = "Cave";
            Ui.Call(f, "Btn_Ok_Click", Ui.Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
          });
          Ui.Press(list, "Btn_Desc_AddLocation");
          list.Close();
        });
        Ui.Call(App.Main, "Menu_Inventory_Model_Click", null, EventArgs.Empty);

        int cave = DB.Command.GetId("PROPERTYDESCLOCATION", "Id_Property=-1 AND Title='Cave'");
        // The new room is appended right after the last existing model room.
        Assert.Equal(last + 1, Pos("PROPERTYDESCLOCATION", cave));
        // Removed again so the shared default model is left as it was.
        Property.Description.Delete(Property.Description.Type.Item.Location, cave);
      });
    }

    [Fact]
    public void MeterTypeMenu_SavesATypeAndDeletesIt()
    {
      App.Run(() =>
      {
        int id = -1;
        string saved = "";
        bool deleted = false;
        Ui.WhenOpened<EnterMeterType>(f =>
        {
          // Btn_Add puts the dialog in add mode before the new type is typed and saved.
          Ui.Press(f, "Btn_Add");
          Ui.Field<TextBox>(f, "Ed_Title").Text = "Gaz";
          Ui.Field<MiscCtrl.DataComboBox>(f, "Cb_Unit").Text = "m3";
          Ui.Press(f, "Btn_Save");
          id = DB.Command.GetId("PROPERTYDESCMETERTYPE", "Title='Gaz'");
          // The formatted string is "Title (Unit)", read while the row exists.
          saved = Property.Description.Meter.Type.GetBDFormatString(id);

          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(f, "Btn_Delete");
          // Checked inside the handler, between the delete and the close.
          deleted = DB.Command.GetId("PROPERTYDESCMETERTYPE", "Id=" + id) == -1;
          Ui.Press(f, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Inventory_MeterType_Click", null, EventArgs.Empty);

        Assert.Equal("Gaz (m3)", saved);
        Assert.True(deleted);
      });
    }

    [Fact]
    public void KeyDelete_AfterSortingTheKeyList_DeletesTheKeyShownSelected()
    {
      App.Run(() =>
      {
        int property = Records.Add("PROPERTY", "Title", "Studio rue des Lilas");
        int badge = Records.Add("PROPERTYDESCKEY", "Id_Property", property, "Title", "Badge");
        int cave = Records.Add("PROPERTYDESCKEY", "Id_Property", property, "Title", "Cave");
        Ui.WhenOpened<EnterProperty>(f =>
        {
          // Sorted by designation, last first: Cave is now the first row.
          DataGridView grid = Ui.Field<DataGridView>(f, "Grid_Key");
          // Descending sort puts Cave before Badge, so the selected row no longer matches
          // insertion order.
          grid.Sort(grid.Columns["Désignation"], System.ComponentModel.ListSortDirection.Descending);
          grid.CurrentCell = grid.Rows[0].Cells["Désignation"];
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(f, "Btn_Key_Delete");
          Ui.Press(f, "Btn_Cancel");
        });
        Property.EditDlg(ref property);

        // The key shown selected is deleted and the other stays, and the delete persists even
        // though the dialog is then cancelled.
        Assert.Equal(-1, DB.Command.GetId("PROPERTYDESCKEY", "Id=" + cave));
        Assert.Equal(badge, DB.Command.GetId("PROPERTYDESCKEY", "Id=" + badge));
      });
    }

    [Fact]
    public void MeterTypeDialog_SavesTheEditedTypeWhenAnotherIsAdded()
    {
      App.Run(() =>
      {
        // Existing type "Fuel" in litres with two digits, edited below.
        int id = Records.Add("PROPERTYDESCMETERTYPE", "Title", "Fuel", "Unit", "l", "DigitCount", 2);
        Ui.WhenOpened<EnterMeterType>(f =>
        {
          Ui.Field<TextBox>(f, "Ed_Title").Text = "Fioul";
          // Pressing Add while "Fioul" is typed saves that pending edit first, and Cancel
          // afterwards does not undo it.
          Ui.Press(f, "Btn_Add");
          Ui.Press(f, "Btn_Cancel");
        });
        Property.Description.Meter.Type.EditDlg(id);

        // Only the title changed, and the unit "l" is kept.
        Assert.Equal("Fioul (l)", Property.Description.Meter.Type.GetBDFormatString(id));
        Property.Description.Meter.Type.Delete(id);
      });
    }

    [Fact]
    public void MeterAndKeyDialogs_CancelledInAddMode_LeaveNoRow()
    {
      App.Run(() =>
      {
        int property = Records.Add("PROPERTY", "Title", "Studio rue des Tilleuls");
        // Table-wide counts taken before and compared after, so any row left by a cancelled add
        // would show up.
        int before = DB.Tools.TableRecordCount("PROPERTYDESCMETER");
        int keysBefore = DB.Tools.TableRecordCount("PROPERTYDESCKEY");
        Ui.WhenOpened<EnterProperty>(f =>
        {
          Ui.WhenOpened<EnterPropertyDescMeter>(m => Ui.Press(m, "Btn_Cancel"));
          Ui.Press(f, "Btn_Meter_Add");
          Ui.WhenOpened<EnterPropertyDescKey>(k => Ui.Press(k, "Btn_Cancel"));
          Ui.Press(f, "Btn_Key_Add");
          Ui.Press(f, "Btn_Cancel");
        });
        Property.EditDlg(ref property);

        Assert.Equal(before, DB.Tools.TableRecordCount("PROPERTYDESCMETER"));
        Assert.Equal(keysBefore, DB.Tools.TableRecordCount("PROPERTYDESCKEY"));
        Property.Delete(property);
      });
    }

    [Fact]
    public void CategoryTree_CancelledAdd_KeepsTheSelection_AndASubcategoryGoesUnderIt()
    {
      App.Run(() =>
      {
        // A single root category at level 0 and position 1, so it is the tree's first node.
        int row = Records.Add("TREE_CATEGORY", "NodeTitle", "Cuisine", "NodeLevel", 0, "NodePos", 1);
        try
        {
          using (var tree = new CommonForm.CategoryTree())
          {
            tree.Show();
            TreeView view = Ui.Field<TreeView>(tree, "TreeView");
            Ui.WhenOpened<CommonForm.EnterCategory>(f => Ui.Press(f, "Btn_Cancel"));
            Ui.Call(tree, "MenuStrip_Add_Click", null, EventArgs.Empty);
            // After a cancelled add, the selection must still be on Cuisine.
            Assert.Equal("Cuisine", view.SelectedNode == null ? null : view.SelectedNode.Text);

            Ui.WhenOpened<CommonForm.EnterCategory>(f =>
            {
              Ui.Field<TextBox>(f, "Ed_String").Text = "Placard";
              Ui.Press(f, "Btn_Ok");
            });
            Ui.Call(tree, "MenuStrip_Add_Sub_Click", null, EventArgs.Empty);
            // The sub-category is inserted as the first child of the selected root node.
            Assert.Equal("Placard", view.Nodes[0].Nodes[0].Text);
          }
        }
        finally
        {
          DB.Command.DeleteRecord("TREE_CATEGORY", row);
        }
      });
    }

    [Fact]
    public void LocationTree_CancelledAdd_KeepsTheSelection_AndASubLocationGoesUnderIt()
    {
      App.Run(() =>
      {
        // A blank 16x16 PNG used as the image stored with the root location row.
        byte[] icon;
        using (var bmp = new System.Drawing.Bitmap(16, 16))
        using (var stream = new System.IO.MemoryStream())
        {
          bmp.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
          icon = stream.ToArray();
        }
        int row = Records.Add("TREE_LOCATION", "NodeTitle", "Cave", "NodeLevel", 0, "NodePos", 1, "NodeImg", icon);
        try
        {
          using (var tree = new CommonForm.LocationTree())
          {
            tree.Show();
            TreeView view = Ui.Field<TreeView>(tree, "TreeView");
            Ui.WhenOpened<CommonForm.EnterLocation>(f => Ui.Press(f, "Btn_Cancel"));
            Ui.Call(tree, "MenuStrip_Add_Click", null, EventArgs.Empty);
            Assert.Equal("Cave", view.SelectedNode == null ? null : view.SelectedNode.Text);

            Ui.WhenOpened<CommonForm.EnterLocation>(f =>
            {
              // The new location is given an image before it is confirmed.
              f.Img_Location.Image = new System.Drawing.Bitmap(16, 16);
              Ui.Field<TextBox>(f, "Ed_String").Text = "Etagère";
              Ui.Press(f, "Btn_Ok");
            });
            Ui.Call(tree, "MenuStrip_Add_Sub_Click", null, EventArgs.Empty);
            Assert.Equal("Etagère", view.Nodes[0].Nodes[0].Text);
          }
        }
        finally
        {
          DB.Command.DeleteRecord("TREE_LOCATION", row);
        }
      });
    }

    /// <summary>
    /// Selects the item whose Owner.List.Struc id matches. Without a break, a later match would
    /// win, and no match leaves the selection as it was.
    /// </summary>
    private static void SelectId(ComboBox ACombo, int AId)
    {
      for (int i = 0; i < ACombo.Items.Count; i++)
        if (((Owner.List.Struc)ACombo.Items[i]).Id == AId) ACombo.SelectedIndex = i;
    }

    private static int Pos(string ATable, int AId)
    {
      // Reads the Pos column of the row and converts it to an int for comparison.
      return Convert.ToInt32(DB.Direct.GetField(ATable, "Pos", AId));
    }
  }
}
