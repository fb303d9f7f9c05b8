using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GaldaNix.Tests.MonoUi;

namespace GaldaNix.Tests
{
  // File menu: application properties, printer and scanner settings, scanning, and the documents
  // (images, files, PDF) attached to records.
  [Collection("App")]
  public class FileMenuTests
  {
    private readonly App App;
    public FileMenuTests(App AApp) { App = AApp; }

    private const string VirtualScanner = "Scanner virtuel (page blanche)";

    private static long Count(string ASql) { return Convert.ToInt64(DataBaseLib.DB.Tools.RecordCount(ASql)); }

    [Fact]
    public void Properties_SavedFromTheDialog_AreReadBackAndApplied()
    {
      App.Run(() =>
      {
        string oldSymbol = CommonLib.Culture.CurrencySymbolString;
        string oldPrefix = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", "LOC");
        int oldSize = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", 4);
        string page = null, shownSymbol = null, shownPrefix = null;
        try
        {
          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            var tabs = Ui.Field<SmartTabsControls.TabsPanels>(f, "tabsPanels1");
            page = tabs.PagesTabs[tabs.PageIndex].Name;
            Ui.Field<TextBox>(f, "Ed_CurrencySymbol").Text = "CHF";
            Ui.Field<TextBox>(f, "Ed_TenantCodePrefix").Text = "LT-";
            Ui.Field<NumericUpDown>(f, "Ed_TenantCodeCounterSize").Value = 5;
            Click(Ui.Field<Control>(f, "Btn_Ok"));
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

          // The dialog opens on the page of its selected branch (Général).
          Assert.Equal("Main", page);
          Assert.Equal("CHF", CommonLib.Culture.CurrencySymbolString);
          string code = DataBaseLib.CodeCounter.CurrentString(TelreRio.Tenant.ToString());
          Assert.StartsWith("LT-", code);
          Assert.Equal(8, code.Length);

          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            shownSymbol = Ui.Field<TextBox>(f, "Ed_CurrencySymbol").Text;
            shownPrefix = Ui.Field<TextBox>(f, "Ed_TenantCodePrefix").Text;
            f.Close();
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);
          Assert.Equal("CHF", shownSymbol);
          Assert.Equal("LT-", shownPrefix);
        }
        finally
        {
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Properties", "CurrencySymbol", oldSymbol);
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", oldPrefix);
          DataBaseLib.BDObject.SetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", oldSize);
          TelreRio.AppProperties.Set();
        }
      });
    }

    [Fact]
    public void Properties_WithNothingStored_ShowTheStartUpMessagesAsHidden_AndOkKeepsThemHidden()
    {
      App.Run(() =>
      {
        string key = AppLib.AppData.SoftwareRegKey + @"\Config\Properties";
        using (var rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + key))
        {
          rk.DeleteValue("HideDataBaseLocationInfoMsg", false);
          rk.DeleteValue("HideDataBaseBackupInfoMsg", false);
        }
        bool showLocation = true, showBackup = true;
        Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
        {
          showLocation = Ui.Field<CheckBox>(f, "CheckBox_ShowDataBaseLocationInfoMsg").Checked;
          showBackup = Ui.Field<CheckBox>(f, "CheckBox_ShowDataBaseBackupInfoMsg").Checked;
          Click(Ui.Field<Control>(f, "Btn_Ok"));
        });
        Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

        Assert.False(showLocation);
        Assert.False(showBackup);
        // The start-up and closing checks read the flags with "hidden" as their default.
        Assert.True(RegistryLib.Value.Read(key, "HideDataBaseLocationInfoMsg", false));
        Assert.True(RegistryLib.Value.Read(key, "HideDataBaseBackupInfoMsg", false));
      });
    }

    [Fact]
    public void ScannerSettings_ChosenInTheDialog_AreSavedAndLoadedUnderTheSameKey()
    {
      App.Run(() =>
      {
        Ui.WhenOpened<CommonForm.ScannerConfig>(f =>
        {
          Ui.Field<ComboBox>(f, "Cb_Source").SelectedIndex = 0;
          Ui.Field<NumericUpDown>(f, "Ed_MaxWidth").Value = 1200;
          Ui.Field<NumericUpDown>(f, "Ed_JpegQuality").Value = 70;
          Ui.Field<Button>(f, "Btn_Ok").PerformClick();
        });
        Ui.Call(App.Main, "Menu_File_Scanner_Click", null, EventArgs.Empty);
        Assert.Equal(VirtualScanner, ScannerLib.Config.AppScannerSettings.TwainSourceName);

        ScannerLib.Config.Save(AppLib.SoftwareDesc.SoftName);
        ScannerLib.Config.AppScannerSettings = new ScannerLib.ScannerSettings(0, "", false, 5000, 100);
        ScannerLib.Config.Load(AppLib.SoftwareDesc.SoftName);
        Assert.Equal(VirtualScanner, ScannerLib.Config.AppScannerSettings.TwainSourceName);
        Assert.Equal(1200, ScannerLib.Config.AppScannerSettings.MaxWidth);
        Assert.Equal(70, ScannerLib.Config.AppScannerSettings.JpegQuality);
      });
    }

    [Fact]
    public void ScanToPdf_WithoutAConfiguredSource_SaysSoAndOpensTheScannerSettingsInsteadOfScanning()
    {
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = "";
        string caption = null;
        bool settingsOpened = false;
        Ui.When(f => f.GetType().Name == "MessageBoxForm", f => { caption = f.Text; f.DialogResult = DialogResult.OK; });
        Ui.WhenOpened<CommonForm.ScannerConfig>(f => { settingsOpened = true; f.Close(); });
        bool scanned = CommonForm.Dialog.ScanToPdf.Show();

        Assert.False(scanned);
        Assert.Equal("Numérisation impossible", caption);
        Assert.True(settingsOpened);
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
      });
    }

    [Fact]
    public void PrinterSettings_WithNoPrinterInstalled_OpenWithAnEmptyListAndNoOk()
    {
      App.Run(() =>
      {
        int listed = -1;
        bool okEnabled = true;
        Ui.WhenOpened<PrintersLib.PrinterConfig>(f =>
        {
          listed = Ui.Field<ComboBox>(f, "Cb_Printer").Items.Count;
          okEnabled = Ui.Field<Button>(f, "Btn_Ok").Enabled;
          f.Close();
        });
        Ui.Call(App.Main, "Menu_File_Printer_Click", null, EventArgs.Empty);

        Assert.Equal(PrinterSettings.InstalledPrinters.Count, listed);
        if (listed == 0) Assert.False(okEnabled);
      });
    }

    [Fact]
    public void TenantDocuments_ScannedImageAndFile_AddedViewedThenDeleted_LeaveNoRowNorStoredFile()
    {
      string file = Path.Combine(Path.GetTempPath(), "galdanix-w7-notes.txt");
      File.WriteAllText(file, "Etat du compteur");
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
        int imageId = -1, fileId = -1;
        bool imageStored = false, imageShown = false, fileStored = false, imageRowLeft = true, fileRowLeft = true, imageFileLeft = true, fileFileLeft = true;
        Ui.WhenOpened<TelreRio.EnterTenant>(t =>
        {
          var images = Ui.Field<MiscCtrl.Ged_Images>(t, "Ged_Images");
          var files = Ui.Field<MiscCtrl.Ged_Files>(t, "Ged_Files");
          int tenant = t.Id_Tenant;

          On<CommonForm.SelectImage>(s =>
          {
            Click(Ui.Field<Control>(s, "Btn_Scan"));
            s.Ed_Title.Text = "Compteur d'eau";
            Click(Ui.Field<Control>(s, "Btn_Ok"));
          });
          Click(Ui.Field<Control>(images, "Btn_Add"));
          imageId = DataBaseLib.DB.Command.GetId("DOCUMENTIMG", "Id_Ref=" + tenant + " AND Title='Compteur d''eau'");
          imageStored = File.Exists(DataBaseLib.DBImage.GetImageFileName(imageId, "Doc"));
          On<CommonForm.ViewDocumentImg>(v => { imageShown = Ui.Field<PictureBox>(v, "Img_Full").Image != null; v.Close(); });
          Click(Ui.Field<Control>(images, "Btn_Show"));
          Answer(DialogResult.Yes);
          Click(Ui.Field<Control>(images, "Btn_Delete"));
          imageRowLeft = Count("SELECT Id FROM DOCUMENTIMG WHERE Id=" + imageId) > 0;
          imageFileLeft = File.Exists(DataBaseLib.DBImage.GetImageFileName(imageId, "Doc"));

          AnswerFileDialog(file);
          Click(Ui.Field<Control>(files, "Btn_Add"));
          fileId = DataBaseLib.DB.Command.GetId("DOCUMENTFILE", "Id_Ref=" + tenant + " AND FileName='galdanix-w7-notes.txt'");
          fileStored = File.Exists(DataBaseLib.Location.DataFilesPath() + "file" + fileId + ".f");
          Answer(DialogResult.Yes);
          Click(Ui.Field<Control>(files, "Btn_Delete"));
          fileRowLeft = Count("SELECT Id FROM DOCUMENTFILE WHERE Id=" + fileId) > 0;
          fileFileLeft = File.Exists(DataBaseLib.Location.DataFilesPath() + "file" + fileId + ".f");
          t.Close();
        });
        int id = -1;
        TelreRio.Tenant.EditDlg(ref id);

        Assert.True(imageId > 0 && imageStored && imageShown);
        Assert.False(imageRowLeft);
        Assert.False(imageFileLeft);
        Assert.True(fileId > 0 && fileStored);
        Assert.False(fileRowLeft);
        Assert.False(fileFileLeft);
      });
    }

    [Fact]
    public void AgendaEventDocuments_ScannedPage_IsAddedAsAPdfDocument()
    {
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
        int pdfId = -1, listed = -1;
        bool stored = false;
        Ui.WhenOpened<BradaTra.EnterAgenda>(a =>
        {
          var ged = Ui.Field<MiscCtrl.GedTabsCtrl>(a, "GedTabsCtrl");
          var tabs = Ui.Field<SmartTabsControls.TabsPanels>(ged, "TabsCtrl");
          tabs.PageIndex = tabs.FindName("Pdf");
          // The scan window asks whether to scan another page, then returns its pages as one PDF.
          Answer(DialogResult.No);
          On<CommonForm.ScanToPdf>(s => Click(Ui.Field<Control>(s, "Btn_Ok")));
          On(f => f is CommonForm.SelectPdf && File.Exists(Ui.Field<string>(f, "FileName")), f =>
          {
            ((CommonForm.SelectPdf)f).Ed_Title.Text = "Bail signé";
            Click(Ui.Field<Control>(f, "Btn_Ok"));
          });
          Click(Ui.Field<Control>(ged, "Btn_Pdf_Scan"));

          pdfId = DataBaseLib.DB.Command.GetId("DOCUMENTPDF", "Id_Ref=" + a.Id_Agenda + " AND Title='Bail signé'");
          stored = File.Exists(DataBaseLib.Location.DataPdfFilesPath() + pdfId + ".pdf");
          listed = Ui.Field<MiscCtrl.Ged_Pdf>(ged, "Ged_Pdf").Count;
          a.Close();
        });
        int id = -1;
        BradaTra.Agenda.Event.EditDlg(ref id, DateTime.Now);

        Assert.True(pdfId > 0);
        Assert.True(stored);
        Assert.Equal(1, listed);
      });
    }
  }

  // Drives dialogs the way Ui does, for what Mono needs besides: nested dialogs, message boxes and
  // the file dialog.
  public static class MonoUi
  {
    // Runs AAction on the next visible form matching AMatch. Each call polls with its own timer:
    // Mono does not fire a timer again while its own tick runs, so forms opened from inside
    // another handler (nested dialogs) need a fresh one.
    // Disposing the returned timer drops a handler whose form never came.
    public static Timer On(Func<Form, bool> AMatch, Action<Form> AAction)
    {
      var timer = new Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && AMatch(f));
        if (form == null) return;
        timer.Dispose();
        AAction(form);
      };
      timer.Start();
      return timer;
    }

    public static Timer On<T>(Action<T> AAction) where T : Form { return On(f => f is T, f => AAction((T)f)); }

    // Mono's message boxes give their buttons no DialogResult: answer through the form itself.
    public static void Answer(DialogResult AResult)
    {
      On(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = AResult);
    }

    public static void Click(Control AControl) { Ui.Call(AControl, "OnClick", EventArgs.Empty); }

    // Picks a file in Mono's file dialog, once it shows its initial name in its file name box.
    public static void AnswerFileDialog(string APath)
    {
      Func<Form, ComboBox> name = f => f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
      On(f => f.GetType().FullName.Contains("DialogForm") && name(f) != null && name(f).Text != "", f =>
      {
        name(f).Text = APath;
        f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
      });
    }
  }
}
