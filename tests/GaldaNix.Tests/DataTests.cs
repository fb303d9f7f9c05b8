/*
 * Tests the data commands: moving the database to another folder, erasing all data, running the
 * update script, and detecting and erasing demo data. Each body runs in App.Run, with dialog
 * callbacks and box answers set before the menu handler or button that opens them. After an erase
 * the program asks for an owner, so ConfirmAndGiveTheOwner sets up both the confirmation answer
 * and the owner dialog. Checks read the tables through DB; one also reads the moved file over a
 * connection of its own.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using Xunit;

namespace GaldaNix.Tests
{
  // Outils > Base de données: data location, erase all data; the erase-demo-data button.
  [Collection("App")]
  public class DataTests
  {
    private readonly App App;
    public DataTests(App AApp) { App = AApp; }

    private static int LocationItems()
    {
      // Counts the item rows of every property's description, not only those of the default model.
      return DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM");
    }

    // Confirms the next "type OUI" box and saves the owner the program then asks for.
    private static void ConfirmAndGiveTheOwner(string AName)
    {
      Ui.AnswerConfirm("oui");
      // OwnerTests.FillAndSave fills the owner dialog with this name and Jean, then saves it.
      Ui.WhenOpened<TelreRio.EnterOwner>(f => OwnerTests.FillAndSave(f, AName, "Jean"));
    }

    [Fact]
    public void DataLocationMenu_MovesTheDatabaseToTheChosenFolder()
    {
      App.Run(() =>
      {
        int tenant = DB.Tools.AddNewEmptyRecord("TENANT");
        string folder = Path.Combine(App.DataDir, "moved");
        Directory.CreateDirectory(folder);
        Ui.WhenOpened<CommonForm.DataLocation>(f =>
        {
          // The directory option is chosen and the folder typed before OK; the box that OK shows
          // is answered first.
          Ui.Field<RadioButton>(f, "Radio_Directory").Checked = true;
          Ui.Field<TextBox>(f, "Ed_Directory").Text = folder;
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Field<Button>(f, "Btn_Ok").PerformClick();
        });
        Ui.Call(App.Main, "Menu_Tools_Data_Location_Click", null, EventArgs.Empty);

        // The path is compared in forward-slash form, with the chosen folder as its prefix.
        string db = Location.DataBasePath().Replace('\\', '/');
        Assert.StartsWith(folder + "/", db);
        Assert.True(File.Exists(db));
        Assert.Equal(AppLib.Path.DataLocationDir.Directory, AppLib.AppData.Location.GetDataLoc());
        Assert.Equal(folder, AppLib.AppData.Location.GetDataDir());
        // The data came along, and the database opened there is the one in use.
        Assert.True(DB.Connection.DBIsOpen());
        Assert.Equal(tenant, DB.Command.GetId("TENANT", "[Id]=" + tenant));
        int added = DB.Tools.AddNewEmptyRecord("TENANT");
        // A separate connection to the moved file sees the new row, so the program writes to that
        // file.
        Assert.Equal(added.ToString(), RunSql(db, "SELECT Id FROM TENANT WHERE Id=" + added));
      });
    }

    private static string RunSql(string ADataBase, string ASql)
    {
      using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + ADataBase))
      {
        c.Open();
        // ExecuteScalar gives the first column of the first row; Convert.ToString turns a missing
        // row into an empty string.
        using (var cmd = new System.Data.SQLite.SQLiteCommand(ASql, c)) return Convert.ToString(cmd.ExecuteScalar());
      }
    }

    [Fact]
    public void EraseAllMenu_EmptiesTheData_KeepsTheDefaultModel_AndAsksForTheOwner()
    {
      App.Run(() =>
      {
        // Items of locations with ids up to 6, counted before the erase; the erase must leave the
        // same count.
        int defaultItems = DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "[Id_PropertyLocation]<=6");
        Records.Add("OWNER", "Name", "Ancien", "ForeName", "Bailleur");
        int tenant = DB.Tools.AddNewEmptyRecord("TENANT");
        int property = DB.Tools.AddNewEmptyRecord("PROPERTY");
        int room = TelreRio.Property.Description.AddLocation(property, "Garage", "");
        TelreRio.Property.Description.AddItem(property, room, "Porte", "");
        // Moves the tenant code counter on, so the erase must reset it to 1.
        CodeCounter.IncInDataBase(TelreRio.Tenant.ToString());

        ConfirmAndGiveTheOwner("Nouveau");
        Ui.Call(App.Main, "Menu_Tools_Data_EraseAll_Click", null, EventArgs.Empty);

        Assert.Equal(-1, DB.Command.GetId("TENANT", "[Id]=" + tenant));
        Assert.Equal(-1, DB.Command.GetId("PROPERTY", "[Id]=" + property));
        Assert.Equal(-1, DB.Command.GetId("PROPERTYDESCLOCATION", "[Id]=" + room));
        Assert.Equal(0, DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "[Id_PropertyLocation]=" + room));
        Assert.True(TelreRio.Property.Description.AsDefault());
        Assert.Equal(defaultItems, DB.Command.RecordCount("PROPERTYDESCLOCATIONITEM", "[Id_PropertyLocation]<=6"));
        Assert.Equal(1, CodeCounter.CurrentNumber(TelreRio.Tenant.ToString()));
        Assert.Equal("Nouveau", DB.Direct.GetField("OWNER", "Name", -2).ToString());
        // Only the owner just saved remains.
        Assert.Equal(1, TelreRio.Owner.Count());
      });
    }

    // The update script left in the data folder runs once, as at start: a guard that does not
    // hold skips its block up to END, an indented guard too.
    [Fact]
    public void UpdateScript_SkipsTheBlockOfEachGuardThatDoesNotHold()
    {
      App.Run(() =>
      {
        int tenant = Records.Add("TENANT", "Name1", "avant");
        // Builds a SqlExe line that appends text to the tenant's Name1 with SQLite's || operator,
        // so Name1 shows which lines ran.
        Func<string, string> add = AText => "SqlExe{UPDATE [TENANT] SET [Name1]=[Name1] || ' " + AText + "' WHERE [Id]=" + tenant + "}";
        string script = AppLib.Path.Data().Replace('\\', '/') + "dbUpdateScript.dat";
        // Each guard is false here: TENANT exists, ABSENTE does not, TENANT has no Absent field.
        // So only the unguarded last line runs, giving avant fin. The first guard is indented and
        // must still be read as a guard.
        File.WriteAllLines(script, new[]
        {
          "    NotTableExist(TENANT)", add("table existante"), "END",
          "TableExist(ABSENTE)", add("table absente"), "END",
          "FieldExist(TENANT.Absent)", add("champ absent"), "END",
          add("fin"),
        });

        UpDate.Execute();

        Assert.Equal("avant fin", DB.Direct.GetField("TENANT", "Name1", tenant).ToString());
        // The script file is removed once it has run.
        Assert.False(File.Exists(script));
      });
    }

    [Fact]
    public void IsDemoDataBase_AnswersFromTheFirstOwner()
    {
      App.Run(() =>
      {
        // Owners with positive ids are removed; with none left the check is false.
        DB.Command.Delete("OWNER", "[Id]>0");
        Assert.False(Data.IsDemoDataBase());
        int id = Records.Add("OWNER", "Name", "PROPRIETAIRE", "ForeName", "BAILLEUR");
        // Both names must match: changing the forename alone makes it false.
        Assert.True(Data.IsDemoDataBase());
        DB.Direct.SetField("OWNER", "ForeName", id, "Paul");
        Assert.False(Data.IsDemoDataBase());
      });
    }

    [Fact]
    public void EraseDemoDataButton_ShowsOnDemoDataOnly_AndErasesIt()
    {
      App.Run(() =>
      {
        DB.Command.Delete("OWNER", "[Id]>0");
        Records.Add("OWNER", "Name", "PROPRIETAIRE", "ForeName", "BAILLEUR");
        int tenant = DB.Tools.AddNewEmptyRecord("TENANT");
        // The button takes the update button's place, which is hidden when no update is offered.
        Ui.Field<Control>(App.Main, "UpdateVersionBtnCtrl").Visible = false;
        // Recomputes the button's visibility now that the update button is hidden.
        Ui.Call(App.Main, "BtnEraseDemoDataState");
        GlassCtrl.GlassBtn button = Ui.Field<GlassCtrl.GlassBtn>(App.Main, "Btn_Erase_Demo_Data");
        Assert.True(button.Visible);

        ConfirmAndGiveTheOwner("Vrai");
        Ui.Press(App.Main, "Btn_Erase_Demo_Data");

        Assert.Equal(-1, DB.Command.GetId("TENANT", "[Id]=" + tenant));
        Assert.False(Data.IsDemoDataBase());
        // After the erase the button hides again.
        Assert.False(button.Visible);
      });
    }
  }
}
