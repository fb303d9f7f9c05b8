/*
 * Checks the state left by the fixture's start-up in App.Start instead of starting the program
 * again: data folder, database file and tables, default inspection model, owner dialog and
 * application type.
 */
using System.IO;
using Xunit;

namespace GaldaNix.Tests
{
  [Collection("App")]
  public class StartTests
  {
    private readonly App App;
    public StartTests(App AApp) { App = AApp; }

    [Fact]
    public void FirstStart_CreatesTheDatabaseInTheDataFolder_AndOpensTheOwnerDialog()
    {
      App.Run(() =>
      {
        // The program's data path lies inside the temporary folder App.Start pointed the
        // data-location setting at.
        Assert.StartsWith(App.DataDir, AppLib.Path.Data());
        // Backslashes become forward slashes, so a path built with backslashes still resolves
        // where '/' is the separator.
        Assert.True(File.Exists(DataBaseLib.Location.DataBasePath().Replace('\\', '/')));
        Assert.True(DataBaseLib.DB.Connection.DBIsOpen());
        foreach (string table in new[] { "OWNER", "TENANT", "PROPERTY", "CONTRACT", "INVENTORY", "INVENTORYDETAIL", "AGENDA", "USERFILE" })
          Assert.True(DataBaseLib.DB.Tools.TableExistInDataBase(table), table);
        // The default inspection model is built on the first start.
        Assert.True(TelreRio.Property.Description.AsDefault());
        // Set by the EnterOwner handler App.Start registered before showing the main window.
        Assert.True(App.OwnerDialogOpenedAtStart);
        Assert.Equal(TelreRio.App.Types.Inventory, TelreRio.App.Type);
      });
    }
  }
}
