/*
 * Drives the Tools > Database menu of the running program: a save followed by a restore, a restore
 * of an archive with no database in it, and a compaction. Each body runs through App.Run. It sets
 * up the answers to dialogs and boxes first, then calls the main form's menu handler by name with
 * Ui.Call, so the answers must be in place before that call. Results are checked in the tables and
 * in the journal, which LogLines reads straight from its XML file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldaNix.Tests
{
  // Outils > Base de données: save, restore, journal, compact.
  [Collection("App")]
  public class BackupTests
  {
    private readonly App App;
    public BackupTests(App AApp) { App = AApp; }

    /// <summary>
    /// Inserts an empty TENANT row and names it, so TenantExists can later tell whether a restore
    /// kept or dropped that row.
    /// </summary>
    private static int AddTenant(string AName)
    {
      int id = DataBaseLib.DB.Tools.AddNewEmptyRecord("TENANT");
      DataBaseLib.DB.Direct.SetField("TENANT", "Name1", id, AName);
      return id;
    }

    private static bool TenantExists(int AId)
    {
      // True only when exactly one row carries that id.
      return DataBaseLib.DB.Command.RecordCount("TENANT", "Id=" + AId) == 1;
    }

    // Answers OK to the restore's message boxes, noting each, up to its last ("Restauration ...").
    private static void AnswerRestore(System.Collections.Generic.List<string> AMessages)
    {
      // Each answer registers the next one from inside its callback until a box whose text starts
      // with Restauration, so the chain follows any number of boxes in order and stops at the
      // result box.
      Ui.AnswerMessage(DialogResult.OK, m =>
      {
        AMessages.Add(m);
        if (!m.StartsWith("Restauration")) AnswerRestore(AMessages);
      });
    }

    private static string[] LogLines()
    {
      var log = new DataSet();
      // Each row becomes Description|Path, the form the asserts build from an action name and a
      // file path.
      log.ReadXml(DataBaseLib.Backup.Table.Xml.FileName());
      return log.Tables[0].Rows.Cast<DataRow>().Select(r => r["Description"] + "|" + r["Path"]).ToArray();
    }

    [Fact]
    public void SaveThenRestore_FromTheMenu_BringsBackTheSavedData_AndTheJournalShowsBoth()
    {
      App.Run(() =>
      {
        int saved = AddTenant("Sauvé avant la sauvegarde");
        Ui.AnswerFileDialog(null); // the default name the menu proposes
        Ui.AnswerMessage(DialogResult.OK);
        Ui.Call(App.Main, "Menu_Tools_Backup_Save_Click", null, EventArgs.Empty);
        // Single fails the test unless the save left exactly one .bkp file in the backup folder.
        string backup = Directory.GetFiles(AppLib.Path.Backup().Replace('\\', '/'), "*.bkp").Single();

        // Added after the save, so the restore must drop it.
        int later = AddTenant("Ajouté après la sauvegarde");
        Ui.AnswerFileDialog(backup);
        Ui.AnswerConfirm("OUI");
        var messages = new System.Collections.Generic.List<string>();
        AnswerRestore(messages);
        // As at start, the menu opens the owner dialog when the restored OWNER table is empty.
        if (DataBaseLib.DB.Tools.IsTableEmpty("OWNER")) Ui.WhenOpened<TelreRio.EnterOwner>(f => f.Close());
        Ui.Call(App.Main, "Menu_Tools_Backup_Restore_Click", null, EventArgs.Empty);

        // Only the result box: no other box came before it.
        Assert.Equal(new[] { "Restauration effectuée." }, messages);
        Assert.True(DataBaseLib.DB.Connection.DBIsOpen());
        Assert.True(TenantExists(saved));
        Assert.False(TenantExists(later));
        Assert.Equal("Sauvé avant la sauvegarde", DataBaseLib.DB.Direct.GetField("TENANT", "Name1", saved));

        // The journal dialog of the menu lists the save and the restore of that file.
        int rows = 0;
        Ui.WhenOpened<CommonForm.BackupLog>(f => { rows = Ui.Field<DataGridView>(f, "Grid_List").Rows.Count; f.Close(); });
        Ui.Call(App.Main, "Menu_Tools_Backup_Log_Click", null, EventArgs.Empty);
        string[] log = LogLines();
        // The journal dialog's grid shows as many rows as the journal file holds.
        Assert.Equal(log.Length, rows);
        Assert.Contains("Sauvegarde de la base de données|" + backup, log);
        Assert.Contains("Restauration de la base de données|" + backup, log);
      });
    }

    [Fact]
    public void Restore_OfAnArchiveWithoutTheDatabase_IsRefused_AndKeepsTheData()
    {
      App.Run(() =>
      {
        int kept = AddTenant("Gardé");
        // A real zip named .bkp that holds only a text file, so the archive opens but has no
        // database in it.
        string other = Path.Combine(App.DataDir, "autre.bkp");
        string file = Path.Combine(App.DataDir, "notes.txt");
        File.WriteAllText(file, "rien");
        CompressLib.Zip.CompressFiles(new[] { file }, 5, other, false);

        var messages = new System.Collections.Generic.List<string>();
        Ui.AnswerFileDialog(other);
        Ui.AnswerConfirm("OUI");
        AnswerRestore(messages);
        Ui.Call(App.Main, "Menu_Tools_Backup_Restore_Click", null, EventArgs.Empty);

        // Both boxes, in this order; the answer chain stops at the second because it starts with
        // Restauration.
        Assert.Equal(new[] { "Le fichier ne correspond pas à une sauvegarde de ce logiciel.", "Restauration non effectuée." }, messages);
        Assert.True(DataBaseLib.DB.Connection.DBIsOpen());
        Assert.True(TenantExists(kept));
        // A refused restore writes no journal line for that file.
        Assert.DoesNotContain(LogLines(), l => l.EndsWith("|" + other));
      });
    }

    [Fact]
    public void Compact_FromTheMenu_KeepsTheDatabaseUsable_AndIsLogged()
    {
      App.Run(() =>
      {
        int before = AddTenant("Avant compactage");
        DataBaseLib.DB.Command.DeleteRecord("TENANT", AddTenant("Supprimé"));
        // Answers go in the order the boxes appear: Yes to the compaction question, then OK to its
        // result.
        Ui.AnswerMessage(DialogResult.Yes);
        Ui.AnswerMessage(DialogResult.OK);
        Ui.Call(App.Main, "Menu_Tools_Backup_Repare_Click", null, EventArgs.Empty);

        Assert.True(DataBaseLib.DB.Connection.DBIsOpen());
        Assert.True(TenantExists(before));
        // A row added after compaction shows the database is still writable.
        Assert.True(TenantExists(AddTenant("Après compactage")));
        Assert.Contains("Compactage de la base de données|" + DataBaseLib.Location.DataBasePath(), LogLines());
      });
    }
  }
}
