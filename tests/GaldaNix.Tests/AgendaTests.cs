/*
 * Drives the agenda windows of the running application the way a user would, by setting dialog
 * fields and calling the forms' private click and mouse handlers, then checks the AGENDA table and
 * the day tables directly. Most UI tests open the week agenda through InWeek, whose body receives
 * the AgendaWeekEventsCtrl and closes the window afterwards. Events come either from the event
 * dialog or from NewEvent, which writes a row straight into AGENDA. DayCtrl, Shown and EventRect
 * then find them in a day column by reading its private state through reflection. Menu actions go
 * through UntilDone, which answers a licence box with No and retries. A few tests call the date,
 * alarm and holiday functions with no window at all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BradaTra;
using BradaTra.Components;
using Xunit;
using DB = DataBaseLib.DB;
using Time = CommonLib.DatesTimes.Time;

namespace GaldaNix.Tests
{
  // Outils > Agenda and Outils > Calendrier: events, moves, alarms, holidays and saints' days.
  [Collection("App")]
  public class AgendaTests
  {
    /// <summary>
    /// Injected by the "App" collection, so all tests in the collection share one App instance;
    /// this is why some tests put back the settings they change.
    /// </summary>
    private readonly App App;
    public AgendaTests(App AApp) { App = AApp; }

    [Fact]
    public void AddEvent_FromTheWeekAgenda_IsSavedWithItsAlarm_AndShownInItsDay()
    {
      App.Run(() =>
      {
        // Today, so the event falls in the week the agenda opens on, as the column check inside
        // InWeek confirms.
        DateTime day = DateTime.Today;
        // Filled inside the InWeek body and read after the window has closed, hence declared out
        // here; -1 stands for not yet found.
        int id = -1;
        InWeek(week =>
        {
          // The event dialog's handling is set up before the add button's handler that opens it.
          Ui.WhenOpened<EnterAgenda>(d =>
          {
            Ui.Field<MiscCtrl.DataComboBox>(d, "Cb_Title").Text = "Visite appartement Dupont";
            SetTime(Ui.Field<MiscCtrl.TimePicker>(d, "Time_Start"), 9, 0);
            SetTime(Ui.Field<MiscCtrl.TimePicker>(d, "Time_End"), 10, 30);
            Ui.Field<CheckBox>(d, "Check_Alarm").Checked = true;
            Ui.Field<RadioButton>(d, "Check_Alarm_BeforeTime").Checked = true;
            Ui.Field<NumericUpDown>(d, "Ed_Alarm_BeforeTime_Value").Value = 2;
            // The combo index is cast from AlarmUnit.Item, so the combo's item order must match
            // that enum.
            Ui.Field<ComboBox>(d, "Cb_Alarm_BeforeTime_Unit").SelectedIndex = (int)Agenda.Types.AlarmUnit.Item.Hour;
            Ui.Call(d, "Btn_Ok_Click", Ui.Field<Control>(d, "Btn_Ok"), EventArgs.Empty);
          });
          Ui.Call(week, "Btn_Add_Click", null, EventArgs.Empty);
          // The highest Id with this title is the row just saved, even if earlier runs left rows
          // with the same title.
          id = Convert.ToInt32(DB.Command.ExeScalar("MAX(Id)", "AGENDA", "Title='Visite appartement Dupont'"));
          // Exactly one entry: zero would mean the column was not refreshed after saving, two that
          // the event was added twice.
          Assert.Equal(1, Shown(DayCtrl(week, day), id));
        });

        Assert.Equal(day.AddHours(9), Field(id, "StartDate"));
        Assert.Equal(day.AddHours(10.5), Field(id, "EndDate"));
        Assert.True(Convert.ToBoolean(DB.Direct.GetField("AGENDA", "Alarm_Active", id)));
        // Worked example: a start at 9:00 less 2 hours gives an alarm at 7:00, and the end at
        // 10:30 is day.AddHours(10.5).
        Assert.Equal(day.AddHours(7), Field(id, "Alarm_Date"));
      });
    }

    [Fact]
    public void AnEventRepeatedWeekly_GetsOneCopyAWeek_UpToItsLimitDate()
    {
      App.Run(() =>
      {
        DateTime day = DateTime.Today;
        InWeek(week =>
        {
          Ui.WhenOpened<EnterAgenda>(d =>
          {
            Ui.Field<MiscCtrl.DataComboBox>(d, "Cb_Title").Text = "Tournée des parties communes";
            SetTime(Ui.Field<MiscCtrl.TimePicker>(d, "Time_Start"), 8, 0);
            SetTime(Ui.Field<MiscCtrl.TimePicker>(d, "Time_End"), 8, 30);
            Ui.Field<CheckBox>(d, "Check_Repeat").Checked = true;
            // Cast from RepeatUnit.Item, as the alarm unit is, so the order of the combo items
            // must match that enum.
            Ui.Field<ComboBox>(d, "Cb_Repeat_Unit").SelectedIndex = (int)Agenda.Types.RepeatUnit.Item.Week;
            // Limit day + 17: copies land on day + 7 and day + 14, and day + 21 is past the limit,
            // so there are two copies.
            Ui.Field<MiscCtrl.ModDateTimePicker>(d, "DateTime_Repeat_MaxDate").Value = day.AddDays(17);
            Ui.Call(d, "Btn_Ok_Click", Ui.Field<Control>(d, "Btn_Ok"), EventArgs.Empty);
          });
          Ui.Call(week, "Btn_Add_Click", null, EventArgs.Empty);
        });

        // Id_Event = -1 marks the series parent; each copy stores the parent's id in Id_Event,
        // which is what the next two lines query.
        int id = Convert.ToInt32(DB.Command.ExeScalar("MAX(Id)", "AGENDA", "Title='Tournée des parties communes' AND Id_Event=-1"));
        Assert.Equal(2, Agenda.Repeat.Count(id));
        // The last copy starts on day + 14 at 8:00, the same time of day as the parent.
        Assert.Equal(day.AddDays(14).AddHours(8), Convert.ToDateTime(DB.Command.ExeScalar("MAX(StartDate)", "AGENDA", "Id_Event=" + id)));
      });
    }

    [Fact]
    public void PrintingTheWeek_ListsItsDaysWithTheirEvents()
    {
      App.Run(() =>
      {
        // A fixed Monday, so the expected week heading does not depend on today.
        DateTime monday = new DateTime(2031, 6, 2);
        // Wednesday of that week (Monday + 2) at 15:00 for 60 minutes, which the report prints as
        // "15:00 - 16:00".
        NewEvent("Etat des lieux de sortie", monday.AddDays(2).AddHours(15), 60, false, 15);
        string printed = "";
        InWeek(week =>
        {
          // Points the view at the fixed week before printing, so the report covers it.
          week.SetAgendaDaysDates(monday);
          Ui.WhenOpened<CommonForm.FastReportPreview>(f =>
          {
            FastReport.Report report = Ui.Field<FastReport.Report>(f, "FReport");
            // The text is gathered from PreparedPages, so the test waits until at least one page
            // exists before reading; 10 is the limit given to the wait.
            Ui.PumpUntil(() => report.PreparedPages.Count > 0, 10);
            // Collects the text of every TextObject on every prepared page into one string, one
            // line per object; the assertions only look for substrings in it.
            for (int i = 0; i < report.PreparedPages.Count; i++)
              foreach (object o in Ui.Field<System.Collections.IEnumerable>(report.PreparedPages.GetPage(i), "Objects"))
                if (o is FastReport.TextObject) printed += ((FastReport.TextObject)o).Text + "\n";
            f.Close();
          });
          // ADone is always true, so printing runs once, with the licence box still answered while
          // it runs.
          UntilDone(active => { }, () => Ui.Call(week, "Btn_Print_Click", null, EventArgs.Empty), () => true);
        });
        Assert.Contains(Agenda.Week.ToString(monday, "dddd d MMMM yyyy", true), printed);
        Assert.Contains("15:00 - 16:00", printed);
        Assert.Contains("Etat des lieux de sortie", printed);
      });
    }

    [Fact]
    public void DraggingAnEvent_MovesItLater_KeepsItsLength_AndMovesItsAlarm()
    {
      App.Run(() =>
      {
        DateTime day = DateTime.Today;
        // 10:00 for 60 minutes with an alarm 15 minutes before, at 9:45.
        int id = NewEvent("Etat des lieux d'entrée", day.AddHours(10), 60, true, 15);
        InWeek(week =>
        {
          AgendaDaysEventsCtrl ctrl = DayCtrl(week, day);
          // The event must be in the column before its rectangle can be looked up, since EventRect
          // throws otherwise.
          Assert.Equal(1, Shown(ctrl, id));
          Rectangle r = EventRect(ctrl, id);
          // The grip is the event's top left corner.
          Point from = new Point(r.Left + 4, r.Top + 4);
          // HourPixelSize pixels lower, one hour further down the column.
          Point to = new Point(from.X, from.Y + ctrl.HourPixelSize);
          // Hover, press, move with the left button held, then release, in the order a real drag
          // produces them.
          Mouse(ctrl, "OnMouseMove", from, MouseButtons.None);
          Mouse(ctrl, "OnMouseDown", from, MouseButtons.Left);
          Mouse(ctrl, "OnMouseMove", to, MouseButtons.Left);
          Mouse(ctrl, "OnMouseUp", to, MouseButtons.Left);
        });

        DateTime start = Field(id, "StartDate");
        // Any start from 10:30 to 11:30 passes, which leaves room for the time the control derives
        // from the pixel position around 11:00.
        Assert.InRange(start, day.AddHours(10.5), day.AddHours(11.5));
        // The length is kept: the end is still the start plus 60 minutes.
        Assert.Equal(start.AddHours(1), Field(id, "EndDate"));
        // The alarm moves with the event and stays 15 minutes before it, e.g. a start of 11:00
        // gives 10:45.
        Assert.Equal(start.AddMinutes(-15), Field(id, "Alarm_Date"));
      });
    }

    [Fact]
    public void EditThenDelete_FromTheDayColumn_SavesTheChange_ThenRemovesTheEvent()
    {
      App.Run(() =>
      {
        DateTime day = DateTime.Today;
        // 14:00 for 30 minutes, with no alarm.
        int id = NewEvent("Remise des clés", day.AddHours(14), 30, false, 15);
        InWeek(week =>
        {
          AgendaDaysEventsCtrl ctrl = DayCtrl(week, day);
          Rectangle r = EventRect(ctrl, id);
          // The centre of the event's rectangle, away from the top left grip used for dragging, so
          // the click selects without moving.
          Point p = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
          // Hover, press and release select the event; the double-click and the delete menu that
          // follow act on this selection.
          Mouse(ctrl, "OnMouseMove", p, MouseButtons.None);
          Mouse(ctrl, "OnMouseDown", p, MouseButtons.Left);
          Mouse(ctrl, "OnMouseUp", p, MouseButtons.Left);

          // The edit dialog is handled only during the current attempt; the double-click goes
          // through the control's (sender, e) handler, and the attempt counts as done once the new
          // title is in AGENDA.
          UntilDone(active => Ui.When(f => active() && f is EnterAgenda, f =>
          {
            Ui.Field<MiscCtrl.DataComboBox>(f, "Cb_Title").Text = "Remise des clés au locataire";
            Ui.Call(f, "Btn_Ok_Click", Ui.Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
          }), () => Handler(ctrl, "OnDoubleClick", typeof(EventArgs)).Invoke(ctrl, new object[] { ctrl, EventArgs.Empty }),
            () => DB.Direct.GetField("AGENDA", "Title", id).ToString() == "Remise des clés au locataire");
          Assert.Equal("Remise des clés au locataire", DB.Direct.GetField("AGENDA", "Title", id).ToString());

          // Deleting asks for confirmation, which is answered Yes; the attempt is done once
          // Agenda.Exist no longer finds the row.
          UntilDone(active => Ui.When(f => active() && Says(f, "suppression de cet évènement"), f => Ui.Answer(f, DialogResult.Yes)),
            () => Ui.Call(ctrl, "Menu_Delete_Click", ctrl, EventArgs.Empty),
            () => !Agenda.Exist(id));
          // The column's own list drops the event too, not only the table.
          Assert.Equal(0, Shown(ctrl, id));
        });
        Assert.False(Agenda.Exist(id));
      });
    }

    [Fact]
    public void EditingTheSeriesParent_FromACopysDayColumn_OpensIt_WithoutFailing()
    {
      App.Run(() =>
      {
        DateTime day = DateTime.Today;
        // The parent lies a week earlier, so only the copy falls in today's week.
        int parent = NewEvent("Relevé mensuel des compteurs", day.AddDays(-7).AddHours(11), 30, false, 15);
        int copy = NewEvent("Relevé mensuel des compteurs", day.AddHours(11), 30, false, 15);
        // Storing the parent's id in the copy's Id_Event links the two as a series, as the weekly
        // repeat test shows the copies are stored.
        DB.Direct.SetField("AGENDA", "Id_Event", copy, parent);
        bool opened = false;
        InWeek(week =>
        {
          AgendaDaysEventsCtrl ctrl = DayCtrl(week, day);
          Rectangle r = EventRect(ctrl, copy);
          Point p = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
          Mouse(ctrl, "OnMouseMove", p, MouseButtons.None);
          Mouse(ctrl, "OnMouseDown", p, MouseButtons.Left);
          Mouse(ctrl, "OnMouseUp", p, MouseButtons.Left);

          // "Ouvrir l'évènement parent", then OK in the parent's dialog.
          UntilDone(active =>
          {
            // Editing a copy first offers a choice; the second radio button is picked, and
            // PerformClick runs the OK button's normal click path.
            Ui.When(f => active() && f is CommonForm.MultiChoiceMsg, f =>
            {
              Ui.Field<RadioButton>(f, "RadioButton_2").Checked = true;
              Ui.Field<Button>(f, "Btn_Ok").PerformClick();
            });
            Ui.When(f => active() && f is EnterAgenda, f =>
            {
              // True only when the event dialog was opened on the parent's id rather than the
              // copy's.
              opened = Ui.Field<int>(f, "Id_Agenda") == parent;
              // OK closes the dialog, and opened being set ends the retries.
              Ui.Call(f, "Btn_Ok_Click", Ui.Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
            });
          }, () => Ui.Call(ctrl, "Menu_Edit_Click", ctrl, EventArgs.Empty), () => opened);
        });
        Assert.True(opened);
      });
    }

    [Fact]
    public void Anniversaries_AddingAnotherEntry_SavesTheOneBeingTyped()
    {
      App.Run(() =>
      {
        Ui.WhenOpened<AgendaAnniversary>(f =>
        {
          // The first Add starts an entry, and the name typed into it must be saved by the second
          // Add.
          Ui.Call(f, "Btn_Add_Click", null, EventArgs.Empty);
          Ui.Field<TextBox>(f, "Ed_Name").Text = "Lefèvre";
          Ui.Field<TextBox>(f, "Ed_ForeName").Text = "Julie";
          Ui.Call(f, "Btn_Add_Click", null, EventArgs.Empty);
          // Closing right after the second Add, with no OK, shows that the save happened on Add.
          f.Close();
        });
        Dialog.AgendaAnniversary.Show();

        // GetId returns -1 when no row matches, which is what both assertions test against.
        int person = DB.Command.GetId("ADDRESS", "Name='Lefèvre' AND ForeName='Julie'");
        Assert.NotEqual(-1, person);
        // The anniversary is linked to the person through ADDRESSEVENTS.Id_Address.
        Assert.NotEqual(-1, DB.Command.GetId("ADDRESSEVENTS", "Id_Address=" + person));
      });
    }

    [Fact]
    public void AnAlarmComingDue_ShowsOnTheAlarmButton_ListsTheEvent_AndCanBeDismissed()
    {
      App.Run(() =>
      {
        // Starts in 20 minutes with an alarm 30 minutes before, so the alarm date lies 10 minutes
        // in the past and is already due.
        DateTime start = DateTime.Now.AddMinutes(20);
        int id = NewEvent("Relevé des compteurs", start, 30, true, 30);
        InWeek(week =>
        {
          AlarmBtnCtrl alarm = Ui.Field<AlarmBtnCtrl>(week, "AlarmBtnCtrl");
          Control count = Ui.Field<Control>(alarm, "Btn");
          // The button counts the due alarms again every few seconds.
          int due = 0;
          // The button's text is the count of due alarms; the wait ends on a positive number or at
          // the limit of 15.
          Ui.PumpUntil(() => int.TryParse(count.Text, out due) && due > 0, 15);
          Assert.True(due > 0 && alarm.Enabled);
          // The count is drawn at TextRect: within the button, and the button within the title bar.
          Assert.True(alarm.ClientRectangle.Contains(alarm.TextRect) && alarm.Parent.ClientRectangle.Contains(alarm.Bounds));

          bool listed = false;
          Ui.WhenOpened<BradaTra.AlarmList>(f =>
          {
            AlarmListCtrl list = Ui.Field<AlarmListCtrl>(f, "AlarmListCtrl");
            // MoveToIndex reports whether a row with this id is in the list, and selects it for
            // the delete handler.
            listed = DataBaseLib.DataGrid.MoveToIndex(Ui.Field<DataGridView>(list, "Grid_List"), id);
            if (listed)
            {
              // Deleting the alarm asks for confirmation, which is answered Yes; the event stays
              // and only its alarm is turned off.
              Ui.When(m => Says(m, "supprimer cette alarme"), m => Ui.Answer(m, DialogResult.Yes));
              Ui.Call(list, "Menu_Event_Delete_Click", list, EventArgs.Empty);
            }
            f.Close();
          });
          Ui.Call(alarm, "Btn_Click", alarm, EventArgs.Empty);
          Assert.True(listed);
        });
        // The event row remains; only Alarm_Active is now false.
        Assert.False(Convert.ToBoolean(DB.Direct.GetField("AGENDA", "Alarm_Active", id)));
      });
    }

    [Fact]
    public void WeekTitles_ShowPublicHolidaysAndEasterDays_AndTheSaintOfTheDay_AsShippedThenAsEdited()
    {
      App.Run(() =>
      {
        // The Monday that EasterDays_FollowEasterSunday checks as that year's Easter Monday, so
        // the first title of the week must show a public holiday.
        DateTime day = new DateTime(2026, 4, 6);
        InWeek(week =>
        {
          // The saints' list only edits: it opens with one row per day of the year.
          Ui.WhenOpened<DaysStringList>(f =>
          {
            DaysStringListCtrl list = Ui.Field<DaysStringListCtrl>(f, "DaysStringListCtrl");
            DataGridView grid = Ui.Field<DataGridView>(list, "Grid_List");
            // 366 rows, one for each day and month including the leap day, with no year involved.
            Assert.Equal(366, grid.Rows.Count);
            // The saint's row is found by its day and month and selected before the edit menu
            // handler is called.
            DataBaseLib.DataGrid.MoveToIndex(grid, Convert.ToInt32(DB.Command.ExeScalar("Id", "AGENDASAINTSDAYS", "[Day]=6 AND [Month]=4")));
            Ui.WhenOpened<EnterDaysStringList>(d =>
            {
              Ui.Field<TextBox>(d, "Ed_Title").Text = "Marcellin de Carthage";
              Ui.Call(d, "Btn_Ok_Click", Ui.Field<Control>(d, "Btn_Ok"), EventArgs.Empty);
            });
            Ui.Call(list, "Menu_Edit_Click", list, EventArgs.Empty);
            f.Close();
          });
          // The saints' list opens from the week agenda's button; the edit happens and the list
          // closes inside the handler above.
          Ui.Call(week, "Btn_SaintsDays_Click", null, EventArgs.Empty);

          // Setting the week after the edit rebuilds the titles, which then read the edited saint.
          week.SetAgendaDaysDates(day);
          AgendaDayTitleCtrl monday = Ui.Field<AgendaDayTitleCtrl>(week, "DaysTitleCtrl1");
          // DaysTitleCtrl1 holds the Monday of the week shown.
          Assert.Equal(day, monday.Date.Date);
          Assert.Equal("Marcellin de Carthage", Ui.Field<Control>(monday, "DayStringLabel_Saint").Text);
          Control holiday = Ui.Field<Control>(monday, "PublicHolidayCtrl");
          // An enabled holiday control marks a holiday, and its tooltip names it.
          Assert.True(holiday.Enabled);
          Assert.Equal("Lundi de Pâques", Ui.Field<ToolTip>(holiday, "toolTip").GetToolTip(holiday));
          // The Tuesday after it is not a holiday.
          Assert.False(Ui.Field<Control>(Ui.Field<AgendaDayTitleCtrl>(week, "DaysTitleCtrl2"), "PublicHolidayCtrl").Enabled);

          // A week with Christmas in it: the fifth title holds the day itself, and the sixth holds
          // the day after, whose saint was never edited.
          week.SetAgendaDaysDates(new DateTime(2026, 12, 25));
          Control christmas = Ui.Field<Control>(Ui.Field<AgendaDayTitleCtrl>(week, "DaysTitleCtrl5"), "PublicHolidayCtrl");
          Assert.Equal("Noël", Ui.Field<ToolTip>(christmas, "toolTip").GetToolTip(christmas));
          // A day left as shipped shows the saint of the usual calendar.
          Assert.Equal("Étienne", Ui.Field<Control>(Ui.Field<AgendaDayTitleCtrl>(week, "DaysTitleCtrl6"), "DayStringLabel_Saint").Text);
        });
      });
    }

    [Fact]
    public void Calendar_OpensOnTodaysHalfYear_AndADoubleClickedDayIsReturned()
    {
      App.Run(() =>
      {
        // Kept so that Date and DialogResult can be read after the dialog has closed.
        AgendaCalendar shown = null;
        Ui.WhenOpened<AgendaCalendar>(f =>
        {
          shown = f;
          AgendaCalendarCtrl ctrl = Ui.Field<AgendaCalendarCtrl>(f, "AgendaCalendarCtrl");
          Assert.Equal(DateTime.Now.Year, ctrl.Year);
          // Half-year from the month with integer division: (Month − 1) / 6 + 1, so June gives 5/6
          // + 1 = 1 and July gives 6/6 + 1 = 2.
          Assert.Equal((DateTime.Now.Month - 1) / 6 + 1, ctrl.HalfYear);
          // Calls the form's select handler as a double-click on a day would, passing the day in
          // CtrlEventArgs.
          Ui.Call(f, "AgendaCalendarCtrl_Select", ctrl, new AgendaCalendarCtrl.CtrlEventArgs(new DateTime(2026, 7, 14)));
        });
        Ui.Call(App.Main, "Menu_Tools_Calendar_Click", null, EventArgs.Empty);
        // The form keeps the chosen day in Date and closes with OK.
        Assert.Equal(new DateTime(2026, 7, 14), shown.Date);
        Assert.Equal(DialogResult.OK, shown.DialogResult);
      });
    }

    [Fact]
    public void AlarmDate_IsTheStartLessTheDelayInItsUnit_OrTheStartItselfAtTime()
    {
      DateTime start = new DateTime(2026, 3, 10, 9, 0, 0);
      // With AtTime false the delay is subtracted in its unit: 9:00 less 15 minutes gives 8:45,
      // less 2 hours gives 7:00, and less 1 day gives the previous day at 9:00.
      Assert.Equal(start.AddMinutes(-15), Agenda.Alarm.GetAlarmDate(start, false, 15, (int)Agenda.Types.AlarmUnit.Item.Minute));
      Assert.Equal(start.AddHours(-2), Agenda.Alarm.GetAlarmDate(start, false, 2, (int)Agenda.Types.AlarmUnit.Item.Hour));
      Assert.Equal(start.AddDays(-1), Agenda.Alarm.GetAlarmDate(start, false, 1, (int)Agenda.Types.AlarmUnit.Item.Day));
      // With AtTime true the value and unit are ignored and the start itself is returned.
      Assert.Equal(start, Agenda.Alarm.GetAlarmDate(start, true, 2, (int)Agenda.Types.AlarmUnit.Item.Hour));
      // The series update moves every copy's alarm in SQL by the same delay.
      Assert.Equal("-2 hours", Agenda.Alarm.GetSqliteArgToDecStartDate(false, 2, (int)Agenda.Types.AlarmUnit.Item.Hour));
      // Written as an SQLite date modifier: a negative amount with its unit, e.g. 2 hours gives
      // "-2 hours"; at time there is no shift, so "0 days".
      Assert.Equal("0 days", Agenda.Alarm.GetSqliteArgToDecStartDate(true, 2, (int)Agenda.Types.AlarmUnit.Item.Hour));
    }

    [Fact]
    public void EasterDays_FollowEasterSunday_AndArePublicHolidays()
    {
      // Easter Sundays in several years, both early and late in the season; the days checked below
      // are offsets from them.
      Assert.Equal(new DateTime(2024, 3, 31), Agenda.RomanCatholicDays.Date.EasterSunday(2024));
      Assert.Equal(new DateTime(2025, 4, 20), Agenda.RomanCatholicDays.Date.EasterSunday(2025));
      Assert.Equal(new DateTime(2038, 4, 25), Agenda.RomanCatholicDays.Date.EasterSunday(2038));
      Assert.Equal(new DateTime(2008, 3, 23), Agenda.RomanCatholicDays.Date.EasterSunday(2008));
      // Easter Monday is Sunday + 1, Ascension Thursday Sunday + 39 and Whit Monday Sunday + 50.
      Assert.Equal(new DateTime(2026, 4, 6), Agenda.RomanCatholicDays.Date.EasterMonday(2026));
      Assert.Equal(new DateTime(2026, 5, 14), Agenda.RomanCatholicDays.Date.AscensionThursday(2026));
      Assert.Equal(new DateTime(2026, 5, 25), Agenda.RomanCatholicDays.Date.WhitMonday(2026));
      // Get names the feast of a day, and the Friday after Ascension is not one.
      Assert.Equal("Jeudi de l'Ascension", Agenda.RomanCatholicDays.Get(new DateTime(2026, 5, 14)));
      Assert.False(Agenda.RomanCatholicDays.Is(new DateTime(2026, 5, 15)));
    }

    [Fact]
    public void DaysString_AddedDayExists_WithItsTitle_UntilDeleted()
    {
      App.Run(() =>
      {
        // The day must not exist yet, so a row left over by an earlier run would fail this first
        // check.
        Assert.False(Agenda.DaysString.DateExist("AGENDAINFOSDAYS", 21, 6));
        // Days are stored by day and month only, so a date in any year matches.
        int id = Agenda.DaysString.Add("AGENDAINFOSDAYS", 21, 6, "Fête de la musique");
        Assert.True(Agenda.DaysString.DateExist("AGENDAINFOSDAYS", 21, 6));
        Assert.Equal("Fête de la musique", Agenda.InfosDays.Get(new DateTime(2027, 6, 21)));
        Agenda.DaysString.Delete(id, "AGENDAINFOSDAYS");
        Assert.False(Agenda.DaysString.DateExist("AGENDAINFOSDAYS", 21, 6));
        // Get returns an empty string for a day that has no entry.
        Assert.Equal("", Agenda.InfosDays.Get(new DateTime(2027, 6, 21)));
      });
    }

    [Fact]
    public void Categories_ATypedCategory_IsSavedWhenAnotherIsAdded()
    {
      App.Run(() =>
      {
        Ui.WhenOpened<CommonForm.ItemsListManager>(f =>
        {
          // The first Add opens an entry to type into; the second must save it before starting the
          // next one, and OK saves the last.
          Ui.Press(f, "Btn_Add");
          Ui.Field<TextBox>(f, "Ed_Title").Text = "Etat des lieux d'entrée";
          Ui.Press(f, "Btn_Add");
          Ui.Field<TextBox>(f, "Ed_Title").Text = "Etat des lieux de sortie";
          Ui.Press(f, "Btn_Ok");
        });
        // The list edits AGENDACATEGORIESLIST, whose ids AGENDA.Id_Category refers to, with
        // updates to linked data Forbidden.
        CommonForm.Dialog.ItemsListManager.Show("AGENDACATEGORIESLIST", "AGENDA", "Id_Category", CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden, "", "Catégories", "Liste", "Edition", true, true);

        // The apostrophe is doubled inside the SQL literal; a count of exactly one for each title
        // shows that nothing was saved twice.
        Assert.Equal(1, DB.Command.RecordCount("AGENDACATEGORIESLIST", "Title='Etat des lieux d''entrée'"));
        Assert.Equal(1, DB.Command.RecordCount("AGENDACATEGORIESLIST", "Title='Etat des lieux de sortie'"));
      });
    }

    [Fact]
    public void FirstEventTimeInWeek_IsMidnightForAnEmptyWeek_AndTheEarliestHourOfTheWeekOtherwise()
    {
      App.Run(() =>
      {
        // A fixed Monday; the query uses the Wednesday of its week, and the week it covers must
        // run from Monday to Sunday.
        DateTime monday = new DateTime(2031, 3, 3);
        // With no event in the week the result is 0 minutes.
        Assert.Equal(0, Agenda.Event.GetFirstEventTimeInWeek(monday.AddDays(2)).Minutes);
        // Events at 11:00 on Monday, 8:15 on Sunday, and 7:00 on the following Monday, which lies
        // outside the week and must be ignored.
        NewEvent("Lundi", monday.AddHours(11), 30, false, 15);
        NewEvent("Dimanche", monday.AddDays(6).AddHours(8.25), 30, false, 15);
        NewEvent("Lundi suivant", monday.AddDays(7).AddHours(7), 30, false, 15);
        Time first = Agenda.Event.GetFirstEventTimeInWeek(monday.AddDays(2));
        // 8:15 wins as the earliest time inside the week, even though 7:00 is earlier overall.
        Assert.Equal(8, first.Hour);
        Assert.Equal(15, first.Minute);
      });
    }

    [Fact]
    public void WeekRunsFromMondayToSunday_WhateverTheDayAndTime()
    {
      // Sunday evening still belongs to the week that began the Monday before, and the time of day
      // is dropped.
      DateTime sunday = new DateTime(2026, 12, 13, 18, 30, 0);
      Assert.Equal(new DateTime(2026, 12, 7), CommonLib.DatesTimes.GetFirstDayOfWeek(sunday));
      Assert.Equal(new DateTime(2026, 12, 13), CommonLib.DatesTimes.GetLastDayOfWeek(sunday));
      // Ten minutes past midnight on a Monday already starts the next week.
      DateTime monday = new DateTime(2026, 12, 14, 0, 10, 0);
      Assert.Equal(new DateTime(2026, 12, 14), CommonLib.DatesTimes.GetFirstDayOfWeek(monday));
      Assert.Equal(new DateTime(2026, 12, 20), CommonLib.DatesTimes.GetLastDayOfWeek(monday));
      // With true the text carries the week number and both ends of the week, in the format given.
      Assert.Equal("Semaine n°50 (du 07/12/2026 au 13/12/2026)", Agenda.Week.ToString(sunday, "dd/MM/yyyy", true));
    }

    [Fact]
    public void EventCard_ShowsTheAlarmAndTheRepetition_OfAWeeklyEventWithAnAlarm()
    {
      App.Run(() =>
      {
        DateTime start = new DateTime(2031, 6, 4, 15, 0, 0);
        // NewEvent already stores a 15-minute alarm and a weekly repeat up to the start + 10 days,
        // so only Repeat_Active has to be switched on.
        int id = NewEvent("Etat des lieux de sortie", start, 60, true, 15);
        DB.Direct.SetField("AGENDA", "Repeat_Active", id, true);
        using (AgendaEventToolTip card = new AgendaEventToolTip())
        {
          card.Set(id);
          Assert.Equal("15 minute(s) avant l'heure prévue", Ui.Field<string>(card, "Alarm"));
          // The limit shown is Repeat_Date, which NewEvent sets to the start + 10 days, in long
          // date form.
          Assert.Equal("tous les semaine(s) jusqu'au " + start.AddDays(10).ToLongDateString(), Ui.Field<string>(card, "Repeat"));
        }
      });
    }

    [Fact]
    public void EventCard_OfAWeeklyEvent_ShowsNoAlarm_WhenItsAlarmIsOffOrHasNoTime()
    {
      App.Run(() =>
      {
        DateTime start = new DateTime(2031, 6, 5, 9, 0, 0);
        int off = NewEvent("Tournée des parties communes", start, 30, false, 15);
        DB.Direct.SetField("AGENDA", "Repeat_Active", off, true);
        int noTime = NewEvent("Relevé des compteurs", start.AddHours(2), 30, true, 15);
        DB.Direct.SetField("AGENDA", "Repeat_Active", noTime, true);
        // The alarm is active but has no AtTime value, and the card shows no alarm text for it
        // either, while it still shows the repeat.
        DB.Command.ExecuteNonQuery("UPDATE AGENDA SET Alarm_AtTime=NULL WHERE Id=" + noTime);
        foreach (int id in new[] { off, noTime })
          using (AgendaEventToolTip card = new AgendaEventToolTip())
          {
            card.Set(id);
            Assert.Equal("", Ui.Field<string>(card, "Alarm"));
            Assert.NotEqual("", Ui.Field<string>(card, "Repeat"));
          }
      });
    }

    [Fact]
    public void EventCard_ShownForOneEventThenAnother_ShowsOnlyTheSecondEventsDetails()
    {
      App.Run(() =>
      {
        DateTime start = new DateTime(2031, 6, 6, 10, 0, 0);
        int first = NewEvent("Visite appartement Dupont", start, 60, true, 15);
        DB.Direct.SetField("AGENDA", "Repeat_Active", first, true);
        DB.Direct.SetField("AGENDA", "Comment", first, "Apporter le dossier de location");
        int second = NewEvent("Remise des clés", start.AddHours(3), 30, false, 15);
        // One card per day column, set again for each event the mouse rests on.
        using (AgendaEventToolTip card = new AgendaEventToolTip())
        {
          card.Set(first);
          // The second Set must clear every text the first one filled: the alarm, the repeat and
          // the comment.
          card.Set(second);
          Assert.Equal("Remise des clés", Ui.Field<string>(card, "Title"));
          Assert.Equal("", Ui.Field<string>(card, "Alarm"));
          Assert.Equal("", Ui.Field<string>(card, "Repeat"));
          Assert.Equal("", Ui.Field<string>(card, "Comment"));
        }
      });
    }

    [Fact]
    public void WorkHoursTurnedOffInTheSettings_AreNoLongerShownInADayColumn()
    {
      App.Run(() =>
      {
        Ui.WhenOpened<BradaTra.AgendaConfig>(f =>
        {
          // Work hours are turned off through the settings dialog's OK, as a user would do it.
          Ui.Field<CheckBox>(f, "Check_Agenda_WorkHour").Checked = false;
          Ui.Call(f, "Btn_Ok_Click", Ui.Field<Control>(f, "Btn_Ok"), EventArgs.Empty);
        });
        Dialog.AgendaConfig.Show();
        // The setting is put back in finally because it stays in force for later tests in the
        // shared application.
        try
        {
          // A fresh day column, not one inside an open window, so its state comes only from
          // SetEventCtrl.
          using (AgendaDaysEventsCtrl ctrl = new AgendaDaysEventsCtrl())
          {
            ctrl.Date = new DateTime(2031, 6, 4);
            // Applies the stored agenda settings to the control.
            Agenda.Properties.SetEventCtrl(ctrl);
            Assert.False(ctrl.WorkAreaVisible);
          }
        }
        finally { Agenda.Properties.Data.TimeSlot.WorkHourVisible.Set(true); }
      });
    }

    // Opens the week agenda as Outils > Agenda does, runs ABody on it and closes it.
    private void InWeek(Action<AgendaWeekEventsCtrl> ABody)
    {
      // Set up before the menu click that opens the agenda window; the body runs while the window
      // is open, then the window is closed.
      Ui.WhenOpened<BradaTra.AgendaWeek>(f =>
      {
        ABody(Ui.Field<AgendaWeekEventsCtrl>(f, "AgendaWeekEventsCtrl"));
        f.Close();
      });
      // ADone is always true, so there is one attempt, with the licence box answered while it
      // runs.
      UntilDone(active => { }, () => Ui.Call(App.Main, "Menu_Tools_Agenda_Click", null, EventArgs.Empty), () => true);
    }

    // The agenda's menus refuse now and then with a licence box (while AppData.bart is set): that
    // box is answered No and the action tried again. AExpect registers what the action opens.
    private static void UntilDone(Action<Func<bool>> AExpect, Action AAction, Func<bool> ADone)
    {
      // At most 10 attempts; if ADone never holds, the method returns without failing and leaves
      // the test's own assertions to fail.
      for (int i = 0; i < 10; i++)
      {
        // Each attempt has its own flag; the handlers set up in this attempt test it and go dead
        // once the action returns, so they cannot act on forms opened by a later attempt.
        bool active = true;
        // After a No to the licence box, ADone stays false and the action is tried again.
        Ui.When(f => active && Says(f, "licence"), f => Ui.Answer(f, DialogResult.No));
        AExpect(() => active);
        AAction();
        active = false;
        // Success is judged by ADone, often by reading the database, since the action itself
        // returns nothing.
        if (ADone()) return;
      }
    }

    // A message box whose text holds AText.
    private static bool Says(Form AForm, string AText)
    {
      // The box is recognised by its type name and by its private msgbox_text field.
      return AForm.GetType().Name == "MessageBoxForm" && Ui.Field<string>(AForm, "msgbox_text").Contains(AText);
    }

    // A new event as the event dialog saves it.
    private static int NewEvent(string ATitle, DateTime AStart, int AMinutes, bool AAlarm, int AAlarmMinutesBefore)
    {
      // Creates an empty AGENDA row first, then fills its fields through a query on that id and
      // posts the result.
      int id = DB.Tools.AddNewEmptyRecord("AGENDA");
      DB.QueryDataSet q = new DB.QueryDataSet("SELECT * FROM [AGENDA] WHERE [Id]=" + id);
      q.Open();
      q.SetField("Id_File", AppLib.AppData.Id_File);
      // Id_Event -1, the value that series parents carry.
      q.SetField("Id_Event", -1);
      q.SetField("Id_Category", -1);
      q.SetField("StartDate", AStart);
      q.SetField("EndDate", AStart.AddMinutes(AMinutes));
      q.SetField("Title", ATitle);
      q.SetField("Priority", 0);
      q.SetField("Alarm_Active", AAlarm);
      // Alarm_AtTime false: the alarm falls AAlarmMinutesBefore minutes before the start, e.g. a
      // start of 10:00 with 15 gives 9:45 in Alarm_Date.
      q.SetField("Alarm_AtTime", false);
      q.SetField("Alarm_Value", AAlarmMinutesBefore);
      q.SetField("Alarm_Unit", (int)Agenda.Types.AlarmUnit.Item.Minute);
      q.SetField("Alarm_Date", AStart.AddMinutes(-AAlarmMinutesBefore));
      // The repeat is off, yet weekly values with a limit of the start + 10 days are stored, so a
      // test can turn on Repeat_Active alone.
      q.SetField("Repeat_Active", false);
      q.SetField("Repeat_Value", 1);
      q.SetField("Repeat_Unit", (int)Agenda.Types.RepeatUnit.Item.Week);
      q.SetField("Repeat_Date", AStart.AddDays(10));
      q.SetField("Locked", false);
      q.Post();
      // Disposed only after Post has written the row.
      q.Dispose();
      return id;
    }

    private static DateTime Field(int AId, string AField)
    {
      return Convert.ToDateTime(DB.Direct.GetField("AGENDA", AField, AId));
    }

    private static void SetTime(MiscCtrl.TimePicker APicker, int AHour, int AMinute)
    {
      APicker.Hour = AHour;
      APicker.Minute = AMinute;
    }

    private static AgendaDaysEventsCtrl DayCtrl(AgendaWeekEventsCtrl AWeek, DateTime ADay)
    {
      // The column field is named after the day's weekday number.
      return Ui.Field<AgendaDaysEventsCtrl>(AWeek, "DaysEventsCtrl" + CommonLib.DatesTimes.GetDayOfWeekNumber(ADay));
    }

    // How many times the day column shows the event.
    private static int Shown(AgendaDaysEventsCtrl ACtrl, int AId)
    {
      int n = 0;
      // The element type of EventList is private, so each element's Id field is read through
      // reflection.
      foreach (object ev in (System.Collections.IEnumerable)Ui.Field<object>(ACtrl, "EventList"))
        if ((int)ev.GetType().GetField("Id").GetValue(ev) == AId) n++;
      return n;
    }

    // Where the event is drawn, as the control finds it under the mouse.
    private static Rectangle EventRect(AgendaDaysEventsCtrl ACtrl, int AId)
    {
      // Both methods are private to the control and are reached through reflection.
      System.Reflection.MethodInfo find = typeof(AgendaDaysEventsCtrl).GetMethod("IdToPosition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      System.Reflection.MethodInfo top = typeof(AgendaDaysEventsCtrl).GetMethod("TimeToPosition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      // The event object supplies the start time whose vertical position is computed.
      object ev = Ui.Field<object>(ACtrl, "EventList").GetType().GetMethod("SelectEventFromId").Invoke(Ui.Field<object>(ACtrl, "EventList"), new object[] { AId });
      // 4 pixels below the event's top edge, so the probe lands inside it.
      int y = (int)top.Invoke(ACtrl, new object[] { ev.GetType().GetField("StartTime").GetValue(ev) }) + 4;
      // Scans every x across that row; IdToPosition writes the event's rectangle into its third
      // argument, which reflection hands back through args[2].
      for (int x = 0; x < ACtrl.Width; x++)
      {
        object[] args = { x, y, Rectangle.Empty };
        if ((int)find.Invoke(ACtrl, args) == AId) return (Rectangle)args[2];
      }
      // Thrown when no x at that height hits the event, for example when the event is not in this
      // column's list.
      throw new Exception("Event " + AId + " is not drawn in its day");
    }

    private static void Mouse(Control ACtrl, string AHandler, Point AAt, MouseButtons AButton)
    {
      // A single click with a wheel delta of 0, at the given point.
      Handler(ACtrl, AHandler, typeof(MouseEventArgs)).Invoke(ACtrl, new object[] { ACtrl, new MouseEventArgs(AButton, 1, AAt.X, AAt.Y, 0) });
    }

    // The control's own handler (sender, e), not the Control method of the same name.
    private static System.Reflection.MethodInfo Handler(Control ACtrl, string AName, Type AArgs)
    {
      // The (object, AArgs) parameter list picks the control's private handler; the inherited
      // OnMouseMove(MouseEventArgs) takes one parameter and is not matched.
      return ACtrl.GetType().GetMethod(AName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(object), AArgs }, null);
    }
  }
}
