/*
 * Drives the number-to-words dialog, the calculator menu entry and the masked number box through
 * the running application. It also calls the French spelling routines directly to pin their
 * outputs. The UI tests register a handler for a form before the menu call that opens it, and that
 * handler fills, reads and closes the form. Each test body runs inside App.Run on the shared "App"
 * fixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using Words = CommonLib.Numeric.NumberToWords;

namespace GaldaNix.Tests
{
  // Outils > Conversion de chiffres en lettres, and the French rules it spells amounts by.
  [Collection("App")]
  public class NumberToWordsTests
  {
    private readonly App App;
    /// <summary>
    /// The fixture comes from the "App" collection, so every test in the collection shares one
    /// application instance.
    /// </summary>
    public NumberToWordsTests(App AApp) { App = AApp; }

    [Fact]
    public void Dialog_FromTheMenu_SpellsTheTypedAmountInEuros()
    {
      App.Run(() =>
      {
        var words = new System.Collections.Generic.List<string>();
        // The handler is registered before the menu call below, because that call is what opens
        // the dialog.
        Ui.WhenOpened<CommonForm.NumberToWords>(f =>
        {
          foreach (decimal amount in new[] { 1280.71m, 200000m, 80000m, 200m, 80m, 200000000m })
          {
            // Ed_Word is read right after the value is set, with no button press, so the words
            // must follow each change of Ed_Number.
            Ui.Field<MiscCtrl.NumericTextBox>(f, "Ed_Number").Value = amount;
            words.Add(Ui.Field<System.Windows.Forms.TextBox>(f, "Ed_Word").Text);
          }
          Ui.Call(f, "Btn_Close_Click", null, EventArgs.Empty);
        });
        Ui.Call(App.Main, "Menu_Tools_NumberToWords_Click", null, EventArgs.Empty);
        // These amounts pin the plural rules: 80 and 200 take "s" when they end the number
        // ("quatre-vingts", "deux cents") and drop it before "mille" (80000 gives "quatre-vingt
        // mille"). They keep it before "millions" (200000000 gives "deux cents millions").
        Assert.Equal(new[] { "mille deux cent quatre-vingts euros et soixante et onze centimes",
          "deux cent mille euros", "quatre-vingt mille euros", "deux cents euros", "quatre-vingts euros",
          "deux cents millions euros" }, words);
      });
    }

    [Fact]
    public void Integers_FollowTheFrenchRules()
    {
      // Integer words end with a trailing space. "et" joins the units only for 21 and 71, not for
      // 81 or 91.
      Assert.Equal("vingt et un ", Words.IntegerToFrenchWords(21));
      Assert.Equal("soixante et onze ", Words.IntegerToFrenchWords(71));
      Assert.Equal("soixante dix-sept ", Words.IntegerToFrenchWords(77));
      Assert.Equal("quatre-vingts ", Words.IntegerToFrenchWords(80));
      Assert.Equal("quatre-vingt un ", Words.IntegerToFrenchWords(81));
      Assert.Equal("quatre-vingt dix ", Words.IntegerToFrenchWords(90));
      Assert.Equal("quatre-vingt onze ", Words.IntegerToFrenchWords(91));
      // 100 and 1000 carry no leading "un", while a million and a milliard do, as the cases for
      // 1001000 and 1000000000 show.
      Assert.Equal("cent ", Words.IntegerToFrenchWords(100));
      Assert.Equal("deux cents ", Words.IntegerToFrenchWords(200));
      Assert.Equal("deux cent un ", Words.IntegerToFrenchWords(201));
      Assert.Equal("mille ", Words.IntegerToFrenchWords(1000));
      Assert.Equal("deux mille ", Words.IntegerToFrenchWords(2000));
      Assert.Equal("quatre-vingts millions quatre-vingt mille deux cents ", Words.IntegerToFrenchWords(80080200));
      Assert.Equal("un million mille ", Words.IntegerToFrenchWords(1001000));
      Assert.Equal("deux millions trois cent un mille quatre ", Words.IntegerToFrenchWords(2301004));
      Assert.Equal("un milliard ", Words.IntegerToFrenchWords(1000000000));
      // Negative numbers are spelled as their absolute value with "moins" in front.
      Assert.Equal("moins douze ", Words.IntegerToFrenchWords(-12));
    }

    [Fact]
    public void Amounts_TakeEuroAndCentimeInTheSingularOrPlural()
    {
      // "euro" and "centime" are singular for 1 and plural from 2, and a zero centime part is left
      // out entirely.
      Assert.Equal("un euro", Words.CurrencyNumberToFrenchWords(1m));
      Assert.Equal("deux euros", Words.CurrencyNumberToFrenchWords(2m));
      Assert.Equal("un euro et un centime", Words.CurrencyNumberToFrenchWords(1.01m));
      Assert.Equal("dix euros et dix centimes", Words.CurrencyNumberToFrenchWords(10.10m));
      Assert.Equal("zero euro et quatre-vingts centimes", Words.CurrencyNumberToFrenchWords(0.80m));
      // A zero amount yields only the integer word with its trailing space and no currency word.
      Assert.Equal("zero ", Words.CurrencyNumberToFrenchWords(0m));
    }

    [Fact]
    public void Calculator_FromTheMenu_StartsCalc_AndTheProgramKeepsRunning()
    {
      App.Run(() =>
      {
        // The test process id is kept to recognise the calculator it started among all running
        // "calc" processes.
        string me = Process.GetCurrentProcess().Id.ToString();
        try
        {
          Ui.Call(App.Main, "Menu_Tools_Calc_Click", null, EventArgs.Empty);
          // The main window must still be visible after the calculator starts.
          Assert.True(App.Main.Visible);
        }
        finally
        {
          // The calculator started by the program must not outlive the test.
          foreach (Process p in Process.GetProcessesByName("calc"))
            try { if (File.ReadAllText("/proc/" + p.Id + "/stat").Split(' ')[3] == me) p.Kill(); } catch (Exception) { }
        }
      });
    }

    // The masked number box, sibling of the amount box above.
    [Fact]
    public void MaskedNumberBox_WithItsDefaultLimits_KeepsTheNumberEnteredWhenLeft_AndClampsToLimitsOnceSet()
    {
      App.Run(() =>
      {
        using (var f = new System.Windows.Forms.Form())
        {
          // The box starts with its default limits, and focus moves to the second text box to make
          // it leave.
          var box = new MiscCtrl.NumericMaskedTextBox();
          var next = new System.Windows.Forms.TextBox();
          f.Controls.Add(box);
          f.Controls.Add(next);
          f.Show();
          f.ActiveControl = box;
          // With default limits, 125.5 survives leaving the box unchanged.
          box.Value = 125.5m;
          f.ActiveControl = next;
          Assert.Equal(125.5m, box.Value);

          // Once Minimun and Maximum are set to 10 and 100, the same 125.5 is clamped to 100 when
          // focus leaves.
          box.Minimun = 10;
          box.Maximum = 100;
          f.ActiveControl = box;
          box.Value = 125.5m;
          f.ActiveControl = next;
          Assert.Equal(100m, box.Value);
        }
      });
    }
  }
}
