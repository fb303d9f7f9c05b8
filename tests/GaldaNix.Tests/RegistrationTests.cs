/*
 * Checks the registration menu, the evaluation reminder timer and the inventory record limit, all
 * through the shared App fixture. Timer_Shareware is switched off again after any step that can
 * rearm it, as App.Start does, so its tick cannot open a reminder while later tests run. The limit
 * test adds rows to reach the limit and removes them in a finally block, leaving the INVENTORY
 * count as it found it for the other tests.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace GaldaNix.Tests
{
  // Registration menu, evaluation reminders and the record limit of the unregistered program.
  [Collection("App")]
  public class RegistrationTests
  {
    private readonly App App;
    public RegistrationTests(App AApp) { App = AApp; }

    [Fact]
    public void SerialKey_EnteredFromTheMenu_IsRefused_AndTheProgramStaysUnregistered()
    {
      App.Run(() =>
      {
        bool answered = false;
        Ui.WhenOpened<CommonForm.RegistrationEnterSerialKey>(f =>
        {
          Ui.Field<MaskedTextBox>(f, "Ed_SerialKey").Text = "ABCDE-FGHIJ-KLMNO-PQRST";
          Ui.AnswerMessage(DialogResult.OK, m => answered = true);
          // Answered by the handler above; answered then proves the refusal showed a message.
          Ui.Press(f, "Btn_Test");
        });
        Ui.Call(App.Main, "Menu_Registration_Key_Click", null, EventArgs.Empty);
        Ui.Field<Timer>(App.Main, "Timer_Shareware").Enabled = false;

        Assert.True(answered);
        // The refused key leaves the program in shareware mode, with no key held in memory or
        // loaded from storage.
        Assert.True(SharewareLib.Key.IsShareware());
        Assert.Equal("", SharewareLib.Data.SerialKey);
        Assert.Equal("", SharewareLib.Key.Load());
        Assert.True(Ui.Field<ToolStripMenuItem>(App.Main, "Menu_Registration").Available);
      });
    }

    [Fact]
    public void OrderByMail_PrintsTheBuyerThePaymentAndThePrice()
    {
      App.Run(() =>
      {
        string report = null, xml = null;
        Ui.WhenOpened<CommonForm.RegistrationOrder>(f =>
        {
          Ui.Field<TextBox>(f, "Ed_LastName").Text = "Durand";
          Ui.Field<TextBox>(f, "Ed_City").Text = "Lyon";
          Ui.Field<RadioButton>(f, "Check_MeansOfPayment2").Checked = true;
          // Nested so the preview opened by Btn_PrintOrder is caught while the order form is still
          // open; the preview's report name and XML are copied out before it closes.
          Ui.WhenOpened<CommonForm.FastReportPreview>(p => { report = p.XmlReportName; xml = p.XmlDataExchangeString; p.Close(); });
          Ui.Press(f, "Btn_PrintOrder");
          f.Close();
        });
        Ui.Call(App.Main, "Menu_Registration_Mail_Click", null, EventArgs.Empty);

        Assert.Equal("SoftwareOrderForm", report);
        var doc = new XmlDocument();
        doc.LoadXml(xml);
        // Selects the Parameter element whose name attribute matches; a missing one makes
        // SelectSingleNode return null and InnerText throw, which fails the test.
        Func<string, string> parameter = n => doc.SelectSingleNode("/Reports/Report/Parameter[@name='" + n + "']").InnerText;
        Assert.Equal("Durand", parameter("LastName"));
        Assert.Equal("Lyon", parameter("City"));
        Assert.Equal(SharewareLib.Data.Price, parameter("Price"));
        Assert.Equal("Je paye " + SharewareLib.Data.Price + " par mandat-cash", parameter("MeansOfPayment"));
      });
    }

    [Fact]
    public void Reminder_ShowsOnTheFirstTick_ItsOnlineRegistrationOpensWithoutABrowser_AndTheTimerStaysArmed()
    {
      App.Run(() =>
      {
        Timer timer = Ui.Field<Timer>(App.Main, "Timer_Shareware");
        // The designer's interval marks the first tick after start-up.
        timer.Interval = 1000;
        string info = null;
        bool orderFits = false;
        Ui.WhenOpened<CommonForm.RegistrationMsg>(r =>
        {
          info = Ui.Field<Label>(r, "Lab_Info").Text;
          Button order = Ui.Field<Button>(r, "Btn_Order");
          // Checks the button's caption fits its width once rendered in its own font.
          orderFits = TextRenderer.MeasureText(order.Text, order.Font).Width <= order.Width;
          Ui.Field<Button>(r, "Btn_OnLine").PerformClick();
          r.Close();
        });
        Ui.Call(App.Main, "Timer_Shareware_Tick", null, EventArgs.Empty);
        // Read before switching the timer off, so it reflects what the tick left.
        bool armed = timer.Enabled;
        timer.Enabled = false;

        Assert.Contains("10 états des lieux", info);
        Assert.True(orderFits);
        Assert.True(armed);
        // The 1000 set before the tick has become 1001, so the tick itself reset the interval.
        Assert.Equal(1001, timer.Interval);
      });
    }

    [Fact]
    public void RecordLimit_AgendaDayAddIsRefused_OnceTheInventoriesReachTheLimit()
    {
      App.Run(() =>
      {
        // The test relies on the first limitation being the INVENTORY one.
        Assert.Equal("INVENTORY", SharewareLib.Data.Limitation[0].TableName);
        int limit = SharewareLib.Data.Limitation[0].MaxRecord;
        var added = new List<int>();
        // Recorded before any row is added: if the table already holds limit rows or more, the
        // loop adds nothing and the allowed case below cannot run, so allowedOpened is expected
        // false.
        bool belowLimit = DataBaseLib.DB.Tools.TableRecordCount("INVENTORY") < limit;
        bool allowedOpened = false, refusedOpened = false, reminder = false;
        string warning = null;
        try
        {
          while (DataBaseLib.DB.Tools.TableRecordCount("INVENTORY") < limit - 1) added.Add(DataBaseLib.DB.Tools.AddNewEmptyRecord("INVENTORY"));
          // The week window first adds an agenda event while INVENTORY holds limit - 1 rows, then
          // adds one row and tries again. Say the limit is 10 and 4 rows exist: the loop adds 5 to
          // reach 9, the first add opens EnterAgenda, row 10 is added, and the second add must be
          // refused.
          Ui.WhenOpened<BradaTra.AgendaWeek>(w =>
          {
            Control day = Ui.Field<Control>(Ui.Field<Control>(w, "AgendaWeekEventsCtrl"), "DaysEventsCtrl1");
            if (DataBaseLib.DB.Tools.TableRecordCount("INVENTORY") == limit - 1)
            {
              Ui.WhenOpened<BradaTra.EnterAgenda>(a => { allowedOpened = true; a.Close(); });
              Ui.Call(day, "Menu_Add_Click", null, EventArgs.Empty);
            }
            added.Add(DataBaseLib.DB.Tools.AddNewEmptyRecord("INVENTORY"));
            // Registered before the refused add: the warning box's caption is recorded and
            // answered, and the reminder form is closed.
            Ui.WhenMessage(m => { warning = m.Text; Ui.Answer(m, DialogResult.OK); });
            Ui.WhenOpened<CommonForm.RegistrationMsg>(r => { reminder = true; r.Close(); });
            // Left pending if it never comes: nothing else opens the event dialog in this test.
            Ui.WhenOpened<BradaTra.EnterAgenda>(a => { refusedOpened = true; a.Close(); });
            Ui.Call(day, "Menu_Add_Click", null, EventArgs.Empty);
            // Gives the 50 ms watcher several ticks to see and handle the warning and reminder
            // before the week window closes.
            Ui.Pump(300);
            w.Close();
          });
          Ui.Call(App.Main, "Menu_Tools_Agenda_Click", null, EventArgs.Empty);
        }
        finally
        {
          // Runs even when the test fails, so later tests see the original INVENTORY count.
          foreach (int id in added) DataBaseLib.DB.Command.DeleteRecord("INVENTORY", id);
        }

        Assert.Equal(belowLimit, allowedOpened);
        Assert.Equal("Avertissement", warning);
        Assert.True(reminder);
        Assert.False(refusedOpened);
      });
    }
  }
}
