/*
 * Drives the main window's "?" menu handlers by reflection, on the shared App fixture's UI thread
 * through App.Run. Each test registers its Ui.WhenOpened or Ui.AnswerMessage handlers before
 * calling the menu handler. The call blocks while a modal form is shown, and the handler runs from
 * Ui's watcher timer, reads what it needs into locals, then closes the form. The asserts after the
 * call check those locals.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace GaldaNix.Tests
{
  // The "?" menu: about box, web site and documentation links, update check (no network here).
  [Collection("App")]
  public class HelpTests
  {
    /// <summary>
    /// Injected by xUnit from the "App" collection fixture, so every test here shares one started
    /// program and its data folder.
    /// </summary>
    private readonly App App;
    public HelpTests(App AApp) { App = AApp; }

    [Fact]
    public void About_FromTheMenu_ShowsTheProgram_AndItsWebLinkOpensNoErrorWithoutABrowser()
    {
      App.Run(() =>
      {
        string site = null;
        // Registered before the call below, because that call shows the about box and does not
        // return until this handler closes it.
        Ui.WhenOpened<CommonForm.About>(f =>
        {
          site = Ui.Field<LinkLabel>(f, "Lab_WebSite").Text;
          // Passes only if the link handler throws nothing, since App.Run turns any exception or
          // Ui.Failure into a test failure.
          Ui.Call(f, "Lab_WebSite_LinkClicked", null, null);
          f.Close();
        });
        Ui.Call(App.Main, "Menu_Help_About_Click", null, EventArgs.Empty);
        Assert.Equal(AppLib.SoftwareDesc.WebSite, site);
      });
    }

    [Fact]
    public void SystemInformation_Unavailable_IsReported_AndTheAboutBoxStays()
    {
      App.Run(() =>
      {
        string message = null;
        bool stays = false;
        Ui.WhenOpened<CommonForm.About>(f =>
        {
          // Registered inside the about box handler so that it answers the message box raised by
          // Btn_SysInfo, not a later one.
          Ui.AnswerMessage(DialogResult.OK, m => message = m);
          Ui.Press(f, "Btn_SysInfo");
          // Read before Close, so it records whether the failed system information call left the
          // about box open.
          stays = f.Visible;
          f.Close();
        });
        Ui.Call(App.Main, "Menu_Help_About_Click", null, EventArgs.Empty);
        Assert.StartsWith("System Information is unavailable at this time.", message);
        Assert.True(stays);
        Assert.True(App.Main.Visible);
      });
    }

    [Fact]
    public void WebSiteAndDocumentation_WithoutBrowserOrHelpFile_DoNotFail()
    {
      App.Run(() =>
      {
        // No answer is registered here: a message box from the web site handler would stay
        // unanswered, be cancelled after three seconds of checks and fail the test.
        Ui.Call(App.Main, "Menu_Help_WebSite_Click", null, EventArgs.Empty);
        string message = null;
        Ui.AnswerMessage(DialogResult.OK, m => message = m);
        Ui.Call(App.Main, "Menu_Help_Doc_Click", null, EventArgs.Empty);
        Assert.Equal("Le fichier d'aide est introuvable !", message);
      });
    }

    [Fact]
    public void UpdateCheck_Offline_IsOfferedByTheMenu_AndReportsThatNoCheckCouldBeMade()
    {
      App.Run(() =>
      {
        Assert.True(Ui.Field<ToolStripMenuItem>(App.Main, "Menu_Help_Update").Available);
        string message = null;
        Ui.AnswerMessage(DialogResult.OK, m => message = m);
        Stopwatch watch = Stopwatch.StartNew();
        Ui.Call(App.Main, "Menu_Help_Update_Click", null, EventArgs.Empty);
        // Bounds how long the offline check may take, so one that hangs fails the test.
        Assert.True(watch.Elapsed.TotalSeconds < 30);
        Assert.Equal("La recherche de mise à jour n'a pas pu être effectuée : aucune connexion Internet.", message);
        Assert.True(App.Main.Visible);
      });
    }
  }
}
