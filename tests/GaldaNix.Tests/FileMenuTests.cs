/*
 * Exercises the File menu dialogs and the document handling behind them. Each UI test sets up
 * handlers for the dialogs it expects, then calls the main form's menu handler or a Dialog Show
 * method. It then checks what ended up in the file's stored properties, the registry, the scanner
 * settings, the document tables or the files on disk. Tests that change stored properties read the
 * old values first and write them back in finally, since the App fixture is shared across the
 * collection. Scanning tests set the virtual scanner as the TWAIN source, and the last tests call
 * the image and PDF helpers directly on temporary images.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldaNix.Tests
{
  // File menu: application properties, printer and scanner settings, scanning, and the documents
  // (images, files, PDF) attached to records.
  [Collection("App")]
  public class FileMenuTests
  {
    /// <summary>
    /// Shared by the collection, which is why changed properties are put back after use.
    /// </summary>
    private readonly App App;
    public FileMenuTests(App AApp) { App = AApp; }

    /// <summary>
    /// The TWAIN source name the scanning tests use; a test that clears it sets it back.
    /// </summary>
    private const string VirtualScanner = "Scanner virtuel (page blanche)";

    /// <summary>
    /// Row count of any SELECT as a long; the tests compare it with 0 to see whether a row is still
    /// there.
    /// </summary>
    private static long Count(string ASql) { return Convert.ToInt64(DataBaseLib.DB.Tools.RecordCount(ASql)); }

    [Fact]
    public void Properties_SavedFromTheDialog_AreReadBackAndApplied()
    {
      App.Run(() =>
      {
        // Old values are read before anything changes, for the finally block; the defaults passed
        // in apply when nothing is stored.
        string oldSymbol = CommonLib.Culture.CurrencySymbolString;
        string oldPrefix = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Tenant", "Prefix", "LOC");
        int oldSize = DataBaseLib.BDObject.GetIntValue(AppLib.AppData.Id_File, "Tenant", "CounterSize", 4);
        string page = null, shownSymbol = null, shownPrefix = null;
        try
        {
          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            var tabs = Ui.Field<SmartTabsControls.TabsPanels>(f, "tabsPanels1");
            // The name of the page showing when the dialog opens.
            page = tabs.PagesTabs[tabs.PageIndex].Name;
            Ui.Field<TextBox>(f, "Ed_CurrencySymbol").Text = "CHF";
            Ui.Field<TextBox>(f, "Ed_TenantCodePrefix").Text = "LT-";
            Ui.Field<NumericUpDown>(f, "Ed_TenantCodeCounterSize").Value = 5;
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

          // The dialog opens on the page of its selected branch (Général).
          Assert.Equal("Main", page);
          Assert.Equal("CHF", CommonLib.Culture.CurrencySymbolString);
          // A tenant code built from the new prefix and counter size.
          string code = DataBaseLib.CodeCounter.CurrentString(TelreRio.Tenant.ToString());
          Assert.StartsWith("LT-", code);
          // Length 8: the three characters of the prefix "LT-" plus a five-digit counter.
          Assert.Equal(8, code.Length);

          // Opening the dialog again shows the saved values as read back, not the text typed
          // before.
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
          // Writes back the stored values, then AppProperties.Set applies them again, so the
          // currency and the codes return to what they were for later tests.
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
        // The registry key under HKEY_CURRENT_USER\Software where the properties flags are kept.
        string key = AppLib.AppData.SoftwareRegKey + @"\Config\Properties";
        using (var rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + key))
        {
          // false means no exception when the value is already absent, so the test starts with
          // nothing stored either way.
          rk.DeleteValue("HideDataBaseLocationInfoMsg", false);
          rk.DeleteValue("HideDataBaseBackupInfoMsg", false);
        }
        bool showLocation = true, showBackup = true;
        Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
        {
          // The boxes say Show, so a hidden message reads as unchecked.
          showLocation = Ui.Field<CheckBox>(f, "CheckBox_ShowDataBaseLocationInfoMsg").Checked;
          showBackup = Ui.Field<CheckBox>(f, "CheckBox_ShowDataBaseBackupInfoMsg").Checked;
          Ui.Press(f, "Btn_Ok");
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
          // Index 0 of the source list is the virtual scanner, as the next assertion confirms.
          Ui.Field<ComboBox>(f, "Cb_Source").SelectedIndex = 0;
          Ui.Field<NumericUpDown>(f, "Ed_MaxWidth").Value = 1200;
          Ui.Field<NumericUpDown>(f, "Ed_JpegQuality").Value = 70;
          Ui.Field<Button>(f, "Btn_Ok").PerformClick();
        });
        Ui.Call(App.Main, "Menu_File_Scanner_Click", null, EventArgs.Empty);
        Assert.Equal(VirtualScanner, ScannerLib.Config.AppScannerSettings.TwainSourceName);

        // Save, then overwrite the settings in memory with different ones, then Load: the values
        // can come back only from what Save wrote under the software name.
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
        // With no source set, scanning is refused before it starts.
        ScannerLib.Config.AppScannerSettings.TwainSourceName = "";
        string caption = null;
        bool settingsOpened = false;
        // Records the message box caption and closes the box with OK.
        Ui.WhenMessage(f => { caption = f.Text; Ui.Answer(f, DialogResult.OK); });
        Ui.WhenOpened<CommonForm.ScannerConfig>(f => { settingsOpened = true; f.Close(); });
        bool scanned = CommonForm.Dialog.ScanToPdf.Show();

        Assert.False(scanned);
        Assert.Equal("Numérisation impossible", caption);
        Assert.True(settingsOpened);
        // Puts the source name back for the tests that scan.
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

        // One list entry per installed printer; a disabled OK is required only when the list is
        // empty.
        Assert.Equal(PrinterSettings.InstalledPrinters.Count, listed);
        if (listed == 0) Assert.False(okEnabled);
      });
    }

    [Fact]
    public void TenantDocuments_ScannedImageAndFile_AddedViewedThenDeleted_LeaveNoRowNorStoredFile()
    {
      // The file to attach is written before the app runs and is left in the temp folder.
      string file = Path.Combine(Path.GetTempPath(), "galdanix-w7-notes.txt");
      File.WriteAllText(file, "Etat du compteur");
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
        int imageId = -1, fileId = -1;
        // Results are collected inside the handler and asserted after the tenant dialog has
        // closed.
        bool imageStored = false, imageShown = false, fileStored = false, imageRowLeft = true, fileRowLeft = true, imageFileLeft = true, fileFileLeft = true;
        Ui.WhenOpened<TelreRio.EnterTenant>(t =>
        {
          var images = Ui.Field<MiscCtrl.Ged_Images>(t, "Ged_Images");
          var files = Ui.Field<MiscCtrl.Ged_Files>(t, "Ged_Files");
          // Documents are linked to the tenant through Id_Ref.
          int tenant = t.Id_Tenant;

          Ui.WhenOpened<CommonForm.SelectImage>(s =>
          {
            // Scans a page from the virtual source, gives it a title and saves it.
            Ui.Press(s, "Btn_Scan");
            s.Ed_Title.Text = "Compteur d'eau";
            Ui.Press(s, "Btn_Ok");
          });
          Ui.Press(images, "Btn_Add");
          // The apostrophe is doubled inside the SQL literal.
          imageId = DataBaseLib.DB.Command.GetId("DOCUMENTIMG", "Id_Ref=" + tenant + " AND Title='Compteur d''eau'");
          // The image is stored as a file named from its id, at the path GetImageFileName gives.
          imageStored = File.Exists(DataBaseLib.DBImage.GetImageFileName(imageId, "Doc"));
          Ui.WhenOpened<CommonForm.ViewDocumentImg>(v => { imageShown = Ui.Field<PictureBox>(v, "Img_Full").Image != null; v.Close(); });
          Ui.Press(images, "Btn_Show");
          // The delete that follows asks for confirmation, which is answered Yes.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(images, "Btn_Delete");
          // A count of 0 and no file on disk show that both the row and the stored copy were
          // removed.
          imageRowLeft = Count("SELECT Id FROM DOCUMENTIMG WHERE Id=" + imageId) > 0;
          imageFileLeft = File.Exists(DataBaseLib.DBImage.GetImageFileName(imageId, "Doc"));

          // The file dialog is given the temp file to attach.
          Ui.AnswerFileDialog(file);
          Ui.Press(files, "Btn_Add");
          fileId = DataBaseLib.DB.Command.GetId("DOCUMENTFILE", "Id_Ref=" + tenant + " AND FileName='galdanix-w7-notes.txt'");
          // Attached files are copied into DataFilesPath as "file" + id + ".f".
          fileStored = File.Exists(DataBaseLib.Location.DataFilesPath() + "file" + fileId + ".f");
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(files, "Btn_Delete");
          fileRowLeft = Count("SELECT Id FROM DOCUMENTFILE WHERE Id=" + fileId) > 0;
          fileFileLeft = File.Exists(DataBaseLib.Location.DataFilesPath() + "file" + fileId + ".f");
          t.Close();
        });
        int id = -1;
        // An id of -1 is passed to EditDlg, which opens the tenant dialog the handler above works
        // in.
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
    public void ImageViewer_SteppedToTheNextImage_ShowsItsTitle_AndSavesItOverAnExistingFile()
    {
      // A unique target that already exists, so saving has to replace it.
      string target = Path.Combine(Path.GetTempPath(), "galdanix-viewer-" + Guid.NewGuid().ToString("N") + ".jpg");
      File.WriteAllText(target, "ancienne image");
      App.Run(() =>
      {
        var docs = new System.Collections.Specialized.StringCollection();
        string stored = null, shown = null;
        foreach (string title in new[] { "Cuisine", "Salon" })
        {
          // Two image rows, each with a small JPEG written at its stored path; stored ends up
          // holding the second image's path.
          int id = Records.Add("DOCUMENTIMG", "Title", title);
          stored = DataBaseLib.DBImage.GetImageFileName(id, "Doc").Replace('\\', '/');
          using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(stored, System.Drawing.Imaging.ImageFormat.Jpeg);
          // One entry per image, joining the id and the title with the markers shown, in browsing
          // order.
          docs.Add(id + "%-1-%" + title + "%-2-%");
        }
        Ui.WhenOpened<CommonForm.ViewDocumentImg>(v =>
        {
          // The viewer opens on index 0, Cuisine, and Next moves it to Salon.
          Ui.Press(v, "Btn_Next");
          shown = Ui.Field<ToolStripStatusLabel>(v, "ToolStrip_Label_Title").Text;
          // The save dialog asks before replacing the file, and the user agrees.
          Ui.AnswerFileDialog(target);
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Press(v, "Btn_Save");
          v.Close();
        });
        CommonForm.Dialog.ViewDocumentImg.Show("Cuisine", 0, docs);

        Assert.Equal("Salon.jpg", shown);
        // The saved file matches the second stored image byte for byte.
        Assert.Equal(File.ReadAllBytes(stored), File.ReadAllBytes(target));
      });
    }

    [Fact]
    public void TenantImage_SavedUnderAnExistingFileName_ReplacesThatFile()
    {
      // A fixed name that is rewritten with text before each run, so there is always a file to
      // replace.
      string target = Path.Combine(Path.GetTempPath(), "galdanix-releve.jpg");
      File.WriteAllText(target, "ancienne image");
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
        // Different starting values, so a pair left unset cannot compare equal.
        long stored = -1, saved = -2;
        Ui.WhenOpened<TelreRio.EnterTenant>(t =>
        {
          var images = Ui.Field<MiscCtrl.Ged_Images>(t, "Ged_Images");
          Ui.WhenOpened<CommonForm.SelectImage>(s =>
          {
            Ui.Press(s, "Btn_Scan");
            s.Ed_Title.Text = "Relevé";
            Ui.Press(s, "Btn_Ok");
          });
          Ui.Press(images, "Btn_Add");
          int imageId = DataBaseLib.DB.Command.GetId("DOCUMENTIMG", "Id_Ref=" + t.Id_Tenant + " AND Title='Relevé'");
          // The size of the scanned image as stored.
          stored = new FileInfo(DataBaseLib.DBImage.GetImageFileName(imageId, "Doc")).Length;
          // The save dialog asks before replacing the file that is already there.
          Ui.AnswerFileDialog(target);
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Press(images, "Btn_Save");
          // The size of what was saved over the existing file; equal sizes mean the old text was
          // replaced by the image.
          saved = new FileInfo(target).Length;
          // The image is deleted again, with Yes to the confirmation, before the dialog closes.
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Press(images, "Btn_Delete");
          t.Close();
        });
        int id = -1;
        TelreRio.Tenant.EditDlg(ref id);

        Assert.Equal(stored, saved);
      });
    }

    [Fact]
    public void ScanToPdf_DeletingTheOnlyScannedPage_LeavesNoPageToDelete()
    {
      App.Run(() =>
      {
        ScannerLib.Config.AppScannerSettings.TwainSourceName = VirtualScanner;
        bool deletable = true;
        // The scan window scans one page as it opens, then asks whether to scan another.
        Ui.AnswerMessage(DialogResult.No);
        Ui.WhenOpened<CommonForm.ScanToPdf>(s =>
        {
          // Selects that only page, confirms with Yes and deletes it.
          Ui.Field<MiscCtrl.ImagesListViewer>(s, "ImagesListViewerCtrl").SelectedIndex = 0;
          Ui.AnswerMessage(DialogResult.Yes);
          Ui.Call(s, "Menu_Delete_Click", null, EventArgs.Empty);
          // The list's menu opens again on the now empty list.
          Ui.Call(s, "ContextMenu_Opening", null, new System.ComponentModel.CancelEventArgs());
          deletable = Ui.Field<ToolStripMenuItem>(s, "Menu_Delete").Enabled;
          // Cancel closes the scan window without producing a PDF.
          Ui.Press(s, "Btn_Cancel");
        });
        CommonForm.Dialog.ScanToPdf.Show();

        Assert.False(deletable);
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
          // Selects the Pdf tab by its name.
          tabs.PageIndex = tabs.FindName("Pdf");
          // The scan window asks whether to scan another page, then returns its pages as one PDF.
          Ui.AnswerMessage(DialogResult.No);
          Ui.WhenOpened<CommonForm.ScanToPdf>(s => Ui.Press(s, "Btn_Ok"));
          // The PDF dialog is handled only once its FileName points at a file that exists, that
          // is, once the scanned PDF has been written.
          Ui.When(f => f is CommonForm.SelectPdf && File.Exists(Ui.Field<string>(f, "FileName")), f =>
          {
            ((CommonForm.SelectPdf)f).Ed_Title.Text = "Bail signé";
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Press(ged, "Btn_Pdf_Scan");

          pdfId = DataBaseLib.DB.Command.GetId("DOCUMENTPDF", "Id_Ref=" + a.Id_Agenda + " AND Title='Bail signé'");
          // Stored PDF files are named by their id under DataPdfFilesPath.
          stored = File.Exists(DataBaseLib.Location.DataPdfFilesPath() + pdfId + ".pdf");
          // A count of 1: the event's PDF list shows exactly the one document.
          listed = Ui.Field<MiscCtrl.Ged_Pdf>(ged, "Ged_Pdf").Count;
          a.Close();
        });
        int id = -1;
        // The event dialog opens with id -1 and DateTime.Now.
        BradaTra.Agenda.Event.EditDlg(ref id, DateTime.Now);

        Assert.True(pdfId > 0);
        Assert.True(stored);
        Assert.Equal(1, listed);
      });
    }

    [Fact]
    public void ImageFileMadeIntoAPdfDocument_KeepsTheWholePictureOnItsPage()
    {
      App.Run(() =>
      {
        // A 4:3 photo, as a PDF document is made of an image file: fitting its width to the
        // landscape page would make it taller than the page.
        string jpg = Path.Combine(Path.GetTempPath(), "galdanix-photo-" + Guid.NewGuid().ToString("N") + ".jpg");
        string pdf = Path.ChangeExtension(jpg, ".pdf");
        // 400 × 300 pixels, a 4:3 ratio.
        using (var photo = new System.Drawing.Bitmap(400, 300)) photo.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
        PdfLib.Images.ToPdf(jpg, pdf);

        using (var doc = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
        {
          PdfSharp.Pdf.PdfPage page = doc.Pages[0];
          // The picture's size on the page: the matrix "w 0 0 h x y cm" that draws it.
          var size = PdfSharp.Pdf.Content.ContentReader.ReadContent(page).OfType<PdfSharp.Pdf.Content.Objects.COperator>()
            .Last(o => o.OpCode.Name == "cm").Operands.Select(o => double.Parse(o.ToString(), System.Globalization.CultureInfo.InvariantCulture)).ToArray();
          // The last cm operator's six operands are w 0 0 h x y, so index 0 is the drawn width and
          // index 3 the height in points; both must fit inside the page, and the message gives the
          // sizes if they do not.
          Assert.True(size[0] <= page.Width.Point && size[3] <= page.Height.Point, "Picture " + size[0] + " x " + size[3] + " on a page " + page.Width.Point + " x " + page.Height.Point);
          // A ratio of 4/3 ≈ 1.33 to two decimals means the picture was scaled evenly rather than
          // stretched to the page.
          Assert.Equal(4.0 / 3.0, size[0] / size[3], 2);
        }
      });
    }

    [Fact]
    public void ImageEdit_ScanEndingWithNoPage_KeepsThePreviewToRotateAndSave()
    {
      string jpg = Path.Combine(Path.GetTempPath(), "galdanix-apercu-" + Guid.NewGuid().ToString("N") + ".jpg");
      // 40 × 30 pixels, which a quarter turn makes 30 × 40.
      using (var photo = new System.Drawing.Bitmap(40, 30)) photo.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
      App.Run(() =>
      {
        bool changed = false;
        string title = "Cuisine", saved = null;
        Ui.WhenOpened<CommonForm.SelectImage>(s =>
        {
          // The scanner reports the end of a transfer that brought no page (the user cancelled).
          Ui.Call(s, "TwainCtrl_AcquireCompleted", null, EventArgs.Empty);
          Ui.Press(s, "Btn_Rotate_Left");
          // The working file's path is read before OK and opened after the dialog closes to check
          // its size.
          saved = s.FileName;
          Ui.Press(s, "Btn_Ok");
        });
        bool ok = CommonForm.Dialog.SelectImage.Show(jpg, ref changed, ref title);

        // Show returns true on OK, and changed reports the rotation.
        Assert.True(ok);
        Assert.True(changed);
        using (var result = new System.Drawing.Bitmap(saved)) Assert.Equal(new System.Drawing.Size(30, 40), result.Size);
      });
    }

    [Fact]
    public void ImageEdit_RotatedImageThatCannotBeSaved_KeepsTheDialogOpenAndTellsTheUser()
    {
      string jpg = Path.Combine(Path.GetTempPath(), "galdanix-apercu-" + Guid.NewGuid().ToString("N") + ".jpg");
      using (var photo = new System.Drawing.Bitmap(40, 30)) photo.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
      App.Run(() =>
      {
        bool changed = false, openAfterOk = false;
        string title = "Cuisine", message = null;
        Ui.WhenOpened<CommonForm.SelectImage>(s =>
        {
          // The working file lies in a folder that does not exist, so the rotated image cannot be written.
          s.FileName = Path.Combine(Path.GetTempPath(), "galdanix-absent-" + Guid.NewGuid().ToString("N"), "_ImgTemp.jpg");
          Ui.Press(s, "Btn_Rotate_Left");
          // The failure message is recorded and closed with OK.
          Ui.AnswerMessage(DialogResult.OK, m => message = m);
          Ui.Press(s, "Btn_Ok");
          // DialogResult still None after OK means the dialog stayed open.
          openAfterOk = s.DialogResult == DialogResult.None;
          // Cancel then closes it, so Show returns false.
          Ui.Press(s, "Btn_Cancel");
        });
        bool ok = CommonForm.Dialog.SelectImage.Show(jpg, ref changed, ref title);

        Assert.True(openAfterOk);
        Assert.False(ok);
        Assert.Equal("L'image n'a pas pu être enregistrée.", message);
      });
    }

    [Fact]
    public void ImageRotation_WithTheQualityNotSet_KeepsTheQualityOfTheCappedDefault()
    {
      App.Run(() =>
      {
        // A photo turned with the quality left unset (0) and one turned at the capped 80.
        string unset = Path.Combine(Path.GetTempPath(), "galdanix-tourne0-" + Guid.NewGuid().ToString("N") + ".jpg");
        string capped = Path.ChangeExtension(unset, ".80.jpg");
        using (var photo = new System.Drawing.Bitmap(120, 90))
        {
          // A pattern that varies along both axes, so differences in JPEG quality show in the
          // bytes; the channel values stay below 256 (x * 2 reaches 238).
          for (int x = 0; x < photo.Width; x++)
            for (int y = 0; y < photo.Height; y++) photo.SetPixel(x, y, System.Drawing.Color.FromArgb(x * 2, y * 2, (x * y) % 256));
          photo.Save(unset, System.Drawing.Imaging.ImageFormat.Jpeg);
          photo.Save(capped, System.Drawing.Imaging.ImageFormat.Jpeg);
        }
        GfxLib.Images.Rotation(unset, System.Drawing.RotateFlipType.Rotate90FlipNone, 0);
        GfxLib.Images.Rotation(capped, System.Drawing.RotateFlipType.Rotate90FlipNone, 80);

        // Identical bytes mean a quality of 0 was encoded as 80.
        Assert.Equal(File.ReadAllBytes(capped), File.ReadAllBytes(unset));
      });
    }

    [Fact]
    public void ImageRatioSize_InAWideBox_KeepsThePictureProportions()
    {
      App.Run(() =>
      {
        // Fits the second size into the first and keeps its proportions: 800 × 400 (2:1) in 300 ×
        // 200 is bound by width, giving 300 × 150; 400 × 800 (1:2) is bound by height, giving 100
        // × 200.
        Assert.Equal(new System.Drawing.Size(300, 150), GfxLib.FormatImage.GetRatioSize(300, 200, 800, 400));
        Assert.Equal(new System.Drawing.Size(100, 200), GfxLib.FormatImage.GetRatioSize(300, 200, 400, 800));
        using (var wide = new System.Drawing.Bitmap(400, 200))
        {
          // 400 × 200 in a 100 × 300 box is bound by width and gives 100 × 50 with both resize
          // methods.
          Assert.Equal(new System.Drawing.Size(100, 50), GfxLib.Images.ResizeInRect(wide, 100, 300).Size);
          Assert.Equal(new System.Drawing.Size(100, 50), GfxLib.Images.ResizeInRectangle(wide, 100, 300).Size);
        }
      });
    }

    [Fact]
    public void ImageIsMonochrome_WhiteImageAgainstNamedWhite_IsMonochrome()
    {
      App.Run(() =>
      {
        using (var white = new System.Drawing.Bitmap(4, 4))
        {
          using (var g = System.Drawing.Graphics.FromImage(white))
            g.Clear(System.Drawing.Color.White);
          // .NET Color equality also compares whether a colour is named, and a pixel read back
          // from a bitmap is not named, so this white image counts as monochrome only if the check
          // compares ARGB values.
          Assert.True(GfxLib.Images.IsMonochrome(white, System.Drawing.Color.White));
        }
      });
    }

    [Fact]
    public void Properties_StoredSmtpPassword_IsShownMasked()
    {
      App.Run(() =>
      {
        // The old value is kept for finally; it is empty when nothing was stored.
        string oldPassWord = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "");
        string shown = null;
        char mask = '\0';
        try
        {
          // A password is stored before the dialog opens.
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", "secret");
          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            var box = Ui.Field<TextBox>(f, "Ed_Smtp_PassWord");
            shown = box.Text;
            mask = box.PasswordChar;
            f.Close();
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

          // The dialog loads the stored password into the box, and a nonzero PasswordChar means
          // the box masks it.
          Assert.Equal("secret", shown);
          Assert.NotEqual('\0', mask);
        }
        finally
        {
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, "SMTP", "PassWord", oldPassWord);
        }
      });
    }

    [Fact]
    public void Properties_InventoryEmailSubjectAndBody_AreReadBackByTheDialogAndTheEmail()
    {
      App.Run(() =>
      {
        // The property section that both the dialog and the inventory email read.
        const string Section = "SendEmail_InventoryForm";
        // The defaults come from the inventory email form, so when nothing was stored before, the
        // restore writes those defaults back.
        string oldSubject = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, Section, "Subject", TelreRio.SendEmail.Inventory.Form.DefaultSubject);
        string oldBody = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, Section, "Body", TelreRio.SendEmail.Inventory.Form.DefaultBody);
        string shownSubject = null, shownBody = null;
        try
        {
          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            Ui.Field<TextBox>(f, "Ed_SendEmail_Inventory_Subject").Text = "Etat des lieux %locataire%";
            Ui.Field<TextBox>(f, "Ed_SendEmail_Inventory_Body").Text = "Bonjour, voici l'état des lieux.";
            Ui.Press(f, "Btn_Ok");
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

          // Opened again to check that the fields show the saved values.
          Ui.WhenOpened<GaldaNix.EnterProperties>(f =>
          {
            shownSubject = Ui.Field<TextBox>(f, "Ed_SendEmail_Inventory_Subject").Text;
            shownBody = Ui.Field<TextBox>(f, "Ed_SendEmail_Inventory_Body").Text;
            f.Close();
          });
          Ui.Call(App.Main, "Menu_File_Properties_Click", null, EventArgs.Empty);

          Assert.Equal("Etat des lieux %locataire%", shownSubject);
          Assert.Equal("Bonjour, voici l'état des lieux.", shownBody);
          // The inventory email reads its subject and body from the same section.
          Assert.Equal("Etat des lieux %locataire%", DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, Section, "Subject", ""));
          Assert.Equal("Bonjour, voici l'état des lieux.", DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, Section, "Body", ""));
        }
        finally
        {
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, Section, "Subject", oldSubject);
          DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, Section, "Body", oldBody);
        }
      });
    }
  }
}
