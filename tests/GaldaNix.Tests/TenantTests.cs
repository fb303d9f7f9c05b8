/*
 * Exercises the tenant settings window through its buttons, along with tenant deletion and the
 * formatting of a guarantor's e-mail string. Rows turns the list grid into one string per row,
 * with the visible cells in display order, so assertions match what the user sees. The main test
 * nests handlers: inside the list window it registers a handler for the tenant form before each
 * button press, then reads the rows after that press.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataBaseLib;
using Xunit;

namespace GaldaNix.Tests
{
  // Paramètres > Locataires: the tenant list and its add, edit and delete buttons.
  [Collection("App")]
  public class TenantTests
  {
    private readonly App App;
    public TenantTests(App AApp) { App = AApp; }

    // The list's rows as the user sees them: visible columns in display order, cells joined by "|".
    private static string[] Rows(TelreRio.EnterTenantList AList)
    {
      // The grid sits inside the TenantList control of the list window.
      DataGridView grid = Ui.Field<DataGridView>(Ui.Field<TelreRio.Components.TenantList>(AList, "List_Tenant"), "Grid_List");
      var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
      // Convert.ToString turns a null cell into an empty string, so every row has the same number
      // of separators.
      return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c.Index].Value)))).ToArray();
    }

    [Fact]
    public void TenantsMenu_AddsEditsAndDeletesATenant()
    {
      App.Run(() =>
      {
        // The code the next added tenant is expected to get, used to find its row.
        string code = CodeCounter.CurrentString(TelreRio.Tenant.ToString());
        string[] added = null, edited = null, deleted = null;
        int id = -1;
        // A second tenant in the current file makes the grid open with rows; it is deleted after
        // the window closes.
        int other = DB.Tools.AddNewEmptyRecord("TENANT");
        DB.Direct.SetField("TENANT", "Id_File", other, AppLib.AppData.Id_File);
        bool barAtBottom = false;
        Ui.WhenOpened<TelreRio.EnterTenantList>(list =>
        {
          // Opened on rows, the grid still lays its scroll bar out along its bottom edge.
          DataGridView grid = Ui.Field<DataGridView>(Ui.Field<TelreRio.Components.TenantList>(list, "List_Tenant"), "Grid_List");
          // True only if a visible horizontal scroll bar ends exactly at the grid's client height.
          barAtBottom = grid.Controls.OfType<HScrollBar>().Any(b => b.Visible && b.Bottom == grid.ClientSize.Height);
          Ui.WhenOpened<TelreRio.EnterTenant>(f =>
          {
            Ui.Field<TextBox>(f, "Ed_Name1").Text = "Zeller";
            Ui.Field<TextBox>(f, "Ed_ForeName1").Text = "Ines";
            Ui.Field<TextBox>(f, "Ed_Comment").Text = "Entrée en mars";
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Press(list, "Btn_Add");
          added = Rows(list);
          id = Ui.Field<TelreRio.Components.TenantList>(list, "List_Tenant").GetId();

          Ui.WhenOpened<TelreRio.EnterTenant>(f =>
          {
            // The edit form fills the second name pair. The edited row then shows both names in
            // one cell, separated by a line break.
            Ui.Field<TextBox>(f, "Ed_Name2").Text = "Zeller";
            Ui.Field<TextBox>(f, "Ed_ForeName2").Text = "Paul";
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Press(list, "Btn_Edit");
          edited = Rows(list);

          // Queues Yes for the delete confirmation before the button is pressed.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(list, "Btn_Delete");
          deleted = Rows(list);
          Ui.Press(list, "Btn_Close");
        });
        Ui.Call(App.Main, "Menu_Parameters_Tenant_Click", null, EventArgs.Empty);

        DB.Command.DeleteRecord("TENANT", other);
        Assert.True(barAtBottom);
        // The new tenant is selected after the save, so Edit and Delete act on it.
        Assert.Contains(code + "|Zeller Ines|", added.Single(r => r.StartsWith(code + "|")));
        Assert.Contains("|Entrée en mars", added.Single(r => r.StartsWith(code + "|")));
        Assert.Contains(code + "|Zeller Ines\r\nZeller Paul|", edited.Single(r => r.StartsWith(code + "|")));
        Assert.DoesNotContain(deleted, r => r.StartsWith(code + "|"));
        // GetId returns -1 when no record matches the condition.
        Assert.Equal(-1, DB.Command.GetId("TENANT", "[Id]=" + id));
      });
    }

    [Fact]
    public void Delete_IsRefusedWhileAContractNamesTheTenant_AndDoneOnceNoneDoes()
    {
      App.Run(() =>
      {
        int tenant = DB.Tools.AddNewEmptyRecord("TENANT");
        int contract = DB.Tools.AddNewEmptyRecord("CONTRACT");
        // Linking the contract to the tenant makes the first delete show a warning and leave the
        // record in place.
        DB.Direct.SetField("CONTRACT", "Id_Tenant", contract, tenant);

        bool warned = false;
        Ui.AnswerMessage(DialogResult.OK, m => warned = true);
        TelreRio.Tenant.Delete(tenant);
        Assert.True(warned);
        Assert.Equal(tenant, DB.Command.GetId("TENANT", "[Id]=" + tenant));

        DB.Command.DeleteRecord("CONTRACT", contract);
        // With the contract gone, the delete succeeds and the record is removed.
        TelreRio.Tenant.Delete(tenant);
        Assert.Equal(-1, DB.Command.GetId("TENANT", "[Id]=" + tenant));
      });
    }

    [Fact]
    public void GuarantorEmail_IsTheOneOfTheGuarantorAsked()
    {
      App.Run(() =>
      {
        int first = Records.Add("GUARANTEE", "Name", "Durand", "ForeName", "Luc", "Email1", "luc.durand@exemple.fr");
        int second = Records.Add("GUARANTEE", "CompanyName", "Caution SA", "Name", "Petit", "ForeName", "Anne", "Email1", "anne.petit@exemple.fr");

        // With a company, the string is the company name, a dash, then name and forename with the
        // address in angle brackets; without one, the company part is left out.
        Assert.Equal("Caution SA - Petit Anne <anne.petit@exemple.fr>", TelreRio.Guarantee.GetFormatedEmailString(second));
        Assert.Equal("Durand Luc <luc.durand@exemple.fr>", TelreRio.Guarantee.GetFormatedEmailString(first));
        DB.Command.DeleteRecord("GUARANTEE", first);
        DB.Command.DeleteRecord("GUARANTEE", second);
      });
    }
  }
}
