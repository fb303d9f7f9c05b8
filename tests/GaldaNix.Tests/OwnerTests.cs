using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataBaseLib;
using Xunit;

namespace GaldaNix.Tests
{
  // The landlord: the dialog that opens by itself on an empty OWNER table, and Paramètres > Bailleur.
  [Collection("App")]
  public class OwnerTests
  {
    private readonly App App;
    public OwnerTests(App AApp) { App = AApp; }

    // Fills the owner dialog's compulsory fields and presses the button the dialog shows
    // (Ok, or Fermer while no owner exists yet).
    internal static void FillAndSave(TelreRio.EnterOwner f, string AName, string AForeName)
    {
      Ui.Field<TextBox>(f, "Ed_Name").Text = AName;
      Ui.Field<TextBox>(f, "Ed_ForeName").Text = AForeName;
      Ui.Field<TextBox>(f, "Ed_Address1").Text = "1 rue Haute";
      Ui.Field<TextBox>(f, "Ed_PostCode").Text = "75001";
      // Typed into the city list as a user does: setting the DataComboBox's Text raises no Change,
      // so the dialog would not see the city and keep its buttons disabled.
      Ui.Field<ComboBox>(Ui.Field<Control>(f, "Cb_City"), "Cb_List").Text = "Paris";
      Ui.Press(f, Ui.Field<Control>(f, "Btn_Ok").Visible ? "Btn_Ok" : "Btn_Close");
    }

    [Fact]
    public void MainWindow_ShowsMenusButtonBarInspectionListAndPreview()
    {
      App.Run(() =>
      {
        foreach (string name in new[] { "MainMenu", "Pan_ButtonBar", "List_Inventory", "FRPreviewControl" })
          Assert.True(Ui.Field<Control>(App.Main, name).Visible, name);
      });
    }

    [Fact]
    public void Splash_PaintsItsBackgroundWithoutDisposingTheGraphicsItIsGiven()
    {
      App.Run(() =>
      {
        // Its transparent label repaints the splash background on the same Graphics, then restores it.
        using (var splash = new CommonForm.Splash())
        using (var bmp = new Bitmap(splash.Width, splash.Height))
        using (Graphics g = Graphics.FromImage(bmp))
        {
          Ui.Call(splash, "OnPaintBackground", new PaintEventArgs(g, splash.ClientRectangle));
          g.Restore(g.Save());
        }
      });
    }

    [Fact]
    public void OpenEditDlgIfTableEmpty_AsksForTheOwnerOnlyWhileThereIsNone()
    {
      App.Run(() =>
      {
        DB.Command.Delete("OWNER", "[Id]>0");
        bool okShown = true, closeShown = false;
        Ui.WhenOpened<TelreRio.EnterOwner>(f =>
        {
          okShown = Ui.Field<GlassCtrl.GlassBtn>(f, "Btn_Ok").Visible;
          closeShown = Ui.Field<GlassCtrl.GlassBtn>(f, "Btn_Close").Visible;
          f.Close();
        });
        Assert.True(TelreRio.Owner.OpenEditDlgIfTableEmpty());
        // Without an owner the dialog can only be left by saving one; closing it keeps no row.
        Assert.False(okShown);
        Assert.True(closeShown);
        Assert.True(DB.Tools.IsTableEmpty("OWNER"));

        Ui.WhenOpened<TelreRio.EnterOwner>(f => FillAndSave(f, "Roux", "Marc"));
        Assert.True(TelreRio.Owner.OpenEditDlgIfTableEmpty());
        Assert.Equal(1, TelreRio.Owner.Count());

        bool opened = false;
        Ui.WhenOpened<TelreRio.EnterOwner>(f => { opened = true; f.Close(); });
        bool result = TelreRio.Owner.OpenEditDlgIfTableEmpty();
        Assert.False(opened);
        Assert.False(result);
      });
    }

    [Fact]
    public void OwnerMenu_ShowsTheLandlordBack_AndSavesTheChanges()
    {
      App.Run(() =>
      {
        int id = -1;
        Ui.WhenOpened<TelreRio.EnterOwner>(f =>
        {
          Ui.Field<TextBox>(f, "Ed_Comment").Text = "Premier bailleur";
          FillAndSave(f, "Lemoine", "Claire");
        });
        Assert.True(TelreRio.Owner.EditDlg(ref id));

        string shownName = null, shownComment = null;
        Ui.WhenOpened<TelreRio.EnterOwner>(f =>
        {
          shownName = Ui.Field<TextBox>(f, "Ed_Name").Text;
          shownComment = Ui.Field<TextBox>(f, "Ed_Comment").Text;
          Ui.Field<TextBox>(f, "Ed_Comment").Text = "Bailleur unique";
          FillAndSave(f, "Lemoine", "Claire-Anne");
        });
        Ui.Call(App.Main, "Menu_Parameters_Owner_Click", null, EventArgs.Empty);

        Assert.Equal("Lemoine", shownName);
        Assert.Equal("Premier bailleur", shownComment);
        Assert.Equal("Claire-Anne", DB.Direct.GetField("OWNER", "ForeName", id).ToString());
        Assert.Equal("Bailleur unique", DB.Direct.GetField("OWNER", "Comment", id).ToString());
      });
    }

    [Fact]
    public void Photo_SavedOverAnExistingFile_ReplacesIt()
    {
      App.Run(() =>
      {
        string photo = Path.Combine(App.DataDir, "photo-bailleur.jpg");
        string copy = Path.Combine(App.DataDir, "copie-photo.jpg");
        using (var bmp = new Bitmap(40, 20)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
        byte[] shot = File.ReadAllBytes(photo);
        File.WriteAllText(copy, "ancienne copie");
        int id = -1;
        Ui.WhenOpened<TelreRio.EnterOwner>(f =>
        {
          var thumbs = Ui.Field<MiscCtrl.Thumbs>(f, "Thumbs_Image");
          Ui.AnswerFileDialog(photo);
          Ui.Call(thumbs, "MenuStrip_Img_Open_Click", null, EventArgs.Empty);
          // Enregistrer l'image sous a file that exists: the dialog asks, the user replaces it.
          Ui.AnswerFileDialog(copy);
          Ui.AnswerMessage(DialogResult.OK);
          Ui.Call(thumbs, "MenuStrip_Img_Save_Click", null, EventArgs.Empty);
          f.Close();
        });
        TelreRio.Owner.EditDlg(ref id);
        Assert.Equal(shot, File.ReadAllBytes(copy));
      });
    }
  }
}
