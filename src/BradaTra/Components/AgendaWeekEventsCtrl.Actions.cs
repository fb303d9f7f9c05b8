/*
 * Drives a seven-day week view built from seven day-title controls and seven day-event columns,
 * which it finds by name ("DaysTitleCtrl1" to "DaysTitleCtrl7" and "DaysEventsCtrl1" to
 * "DaysEventsCtrl7"), plus a shared time scale. SetAgendaDaysDates is the central path. The week
 * buttons, the calendar, event search and selection all call it to set Date, work out the week's
 * first day, load each column and rebuild the title. When the week number changes, it also starts
 * the scroll animation and raises WeekChanged. SetConfiguration reads the time-slot settings from
 * the database and RefreshCtrl pushes them to every child. Child events are relayed back up: a
 * selection clears the other columns, a scroll is mirrored across columns, and add, edit and
 * delete are re-raised as this control's own events.
 */
using static BradaTra.Agenda;
using CommonForm;
using CommonLib;
using SharewareLib;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Event = BradaTra.Agenda.Event;

using GfxLib;
using static CommonLib.DatesTimes;




namespace BradaTra.Components
{
    using FrenchScoolHolidays = BradaTra.Agenda.FrenchScoolHolidays;

    public partial class AgendaWeekEventsCtrl : UserControl
    {
        // --- METHODES INTERNES --- 

        // Récupère les tailles des textes d'affichage en fonction de la taille des jours
        protected void RefreshControlsPropertiesInDayTitleCtrl()
        {
            // Centres the fixed-width layout inside the title control by taking half of the spare
            // width. For example, a width of 200 with DaysMinWidth 160 gives 20. If the control is
            // narrower than DaysMinWidth, padding goes negative and the whole layout shifts left.
            int padding = (DaysTitleCtrl1.Width - DaysMinWidth) / 2;

            // Every rectangle is given in design units passed through Scale.Factor.ToInt. The
            // padding is added afterwards without scaling because it is already derived from real
            // control widths.
            Rectangle DateTextRect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(72), GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(70), GfxLib.Screen.Scale.Factor.ToInt(50));
            Rectangle Date1TextRect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(00), GfxLib.Screen.Scale.Factor.ToInt(10), GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(20));
            Rectangle Date2TextRect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(80), GfxLib.Screen.Scale.Factor.ToInt(15));
            Rectangle DayNoTextRect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(100), GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(12));
            Rectangle Text1Rect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(0), GfxLib.Screen.Scale.Factor.ToInt(50), GfxLib.Screen.Scale.Factor.ToInt(130), GfxLib.Screen.Scale.Factor.ToInt(15));
            Rectangle Text2Rect = new Rectangle(padding + GfxLib.Screen.Scale.Factor.ToInt(5), GfxLib.Screen.Scale.Factor.ToInt(65), GfxLib.Screen.Scale.Factor.ToInt(150), GfxLib.Screen.Scale.Factor.ToInt(15));
            // x is a horizontal cursor for the row of small icons at height 85. Each icon after
            // the moon phase sits 20 design units to the right of the previous one.
            int x = GfxLib.Screen.Scale.Factor.ToInt(0);
            x += GfxLib.Screen.Scale.Factor.ToInt(5);
            Rectangle MoonPhaseCtrlRect = new Rectangle(padding + x, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(13), GfxLib.Screen.Scale.Factor.ToInt(13));
            // By default the anniversary icon shares the moon-phase rectangle. Only when
            // AnniversaryVisible is set does it get its own slot, which pushes the two holiday
            // icons along. With anniversaries, x goes 5, 25, 45, 65 for moon, anniversary, public
            // holiday and school holiday. Without them, public holiday sits at 25 and school
            // holiday at 45.
            Rectangle AnniversaryCtrlRect = new Rectangle(padding + x, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
            if (AnniversaryVisible)
            {
                x += GfxLib.Screen.Scale.Factor.ToInt(20);
                AnniversaryCtrlRect = new Rectangle(padding + x, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
            }
            x += GfxLib.Screen.Scale.Factor.ToInt(20);
            Rectangle PublicHolidayCtrlRect = new Rectangle(padding + x, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
            x += GfxLib.Screen.Scale.Factor.ToInt(20);
            Rectangle FrenchSchoolHolidayCtrlRect = new Rectangle(padding + x, GfxLib.Screen.Scale.Factor.ToInt(85), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
            Point TodayImageLocation = new Point(padding + GfxLib.Screen.Scale.Factor.ToInt(20), GfxLib.Screen.Scale.Factor.ToInt(5));

            // Applies the same fonts, colours, formats and rectangles to all seven title controls.
            // The Show flags for day number, moon, anniversary and holidays are copied from
            // DaysTitleCtrl1, so the first title acts as the source of those switches.
            // Controls.Find searches all children and takes element [0], so each numbered control
            // must exist, or indexing the empty result throws.
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowDate = true;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextRect = DateTextRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAlias;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextAlignment = ContentAlignment.TopRight;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextFont = new Font("Times New Roman", 36, FontStyle.Regular);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextColor = Color.Peru;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextShadowColor = Color.FromArgb(50, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateTextShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DateFormat = "dd";
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowDate1 = true;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextRect = Date1TextRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextAlignment = ContentAlignment.MiddleRight;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextFont = new Font("Arial", 12, FontStyle.Bold);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextColor = Color.Black;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextShadowColor = Color.FromArgb(40, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1TextShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date1Format = "dddd";
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowDate2 = true;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextRect = Date2TextRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextAlignment = ContentAlignment.MiddleRight;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextFont = new Font("Arial", 8, FontStyle.Regular);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextColor = Color.FromArgb(250, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextShadowColor = Color.FromArgb(20, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2TextShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Date2Format = "MMM yyyy";
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowDayNo = DaysTitleCtrl1.ShowDayNo;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextRect = DayNoTextRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextAlignment = ContentAlignment.TopRight;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextFont = new Font("Arial", 8, FontStyle.Bold);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextColor = Color.Tan;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextShadowColor = Color.FromArgb(10, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).DayNoTextShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowText1 = true;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1Rect = Text1Rect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1Alignment = ContentAlignment.MiddleRight;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1Font = new Font("Times New Roman", 9, FontStyle.Italic);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1Color = Color.SteelBlue;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1ShadowColor = Color.FromArgb(20, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text1ShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowText2 = true;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2Rect = Text2Rect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2Alignment = ContentAlignment.MiddleLeft;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2Font = new Font("Arial", 8, FontStyle.Regular);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2Color = Color.Gray;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2ShadowColor = Color.FromArgb(20, 0, 0, 0);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Text2ShadowDepth = 1;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowMoonPhaseCtrl = DaysTitleCtrl1.ShowMoonPhaseCtrl;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).MoonPhaseCtrlRect = MoonPhaseCtrlRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowAnniversaryCtrl = DaysTitleCtrl1.ShowAnniversaryCtrl;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).AnniversaryCtrlRect = AnniversaryCtrlRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowPublicHolidayCtrl = DaysTitleCtrl1.ShowPublicHolidayCtrl;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).PublicHolidayCtrlRect = PublicHolidayCtrlRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).ShowFrenchSchoolHolidayCtrl = DaysTitleCtrl1.ShowFrenchSchoolHolidayCtrl;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).FrenchSchoolHolidayCtrlRect = FrenchSchoolHolidayCtrlRect;
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).TodayImageLocation = DaysTitleCtrl1.TodayImageLocation;

            }
        }

        /// <summary>
        /// Pushes the hour range, pixel scale, work-area settings and colours held by this control
        /// into every day column and title, then redraws each one. Call it after any of those
        /// properties change, since the children keep their own copies.
        /// </summary>
        public void RefreshCtrl()
        {
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).FirstHour = FirstHour;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).LastHour = LastHour;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).WorkAreaFirstHour = WorkAreaFirstHour;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).WorkAreaLastHour = WorkAreaLastHour;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).HourPixelSize = HourPixelSize;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).BackColor = Colors.NoTransparency(DaysColor);
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).WorkAreaColor = Colors.NoTransparency(WorkAreaColor);
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).WorkAreaVisible = WorkAreaVisible;
                // Columns 6 and 7 are the last two days of the displayed week. When their no-work
                // flag is set, this overrides the WorkAreaVisible value assigned just before, for
                // that column only.
                if (i == 6 && NoWorkSaturday) ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + 6, true)[0]).WorkAreaVisible = false;
                if (i == 7 && NoWorkSunday) ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + 7, true)[0]).WorkAreaVisible = false;
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).Refresh();

                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).TopColor1 = Colors.NoTransparency(ColorDaysTitles1);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).TopColor2 = Colors.NoTransparency(ColorDaysTitles2);
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Refresh();
            }

            // The title button panel takes its gradient colours unchanged, unlike the day
            // controls, whose colours go through Colors.NoTransparency.
            Pan_Title_Btn.GradientBackGoundColor1 = ColorTitleBtn1;
            Pan_Title_Btn.GradientBackGoundColor2 = ColorTitleBtn2;

            // The time scale gets the same FirstHour, LastHour and HourPixelSize as the columns,
            // so its hour marks line up with the event rows.
            DayTimeScaleCtrl.FirstHour = FirstHour;
            DayTimeScaleCtrl.LastHour = LastHour;
            DayTimeScaleCtrl.HourPixelSize = HourPixelSize;
            DayTimeScaleCtrl.Refresh();

        }

        public void Set(DateTime aDate)
        {
        }

        // --- GESTION DES EVENEMENTS ---
        // --- GESTION DES EVENEMENTS DES CONTROLES INTERNES ---

        // Semaine précédente
        private void Btn_PreviousWeek_Click(object sender, EventArgs e)
        {
            // Stepping Date back seven days keeps the same weekday. SetAgendaDaysDates then
            // recomputes the start of the new week from it.
            SetAgendaDaysDates(Date.AddDays(-7));
        }

        // Semaine suivante
        private void Btn_NextWeek_Click(object sender, EventArgs e)
        {
            // Moves forward seven days from Date. The week start is recomputed the same way as for
            // the previous-week button.
            SetAgendaDaysDates(Date.AddDays(7));
        }

        // Accéder à la date sélectionnée
        private void Btn_Calendar_Click(object sender, EventArgs e)
        {
            // A returned DateTime.MinValue is treated as no selection, and the view stays on its
            // current week.
            DateTime dtTemp = Dialog.AgendaCalandar.Show(AnniversaryVisible);
            if (dtTemp != DateTime.MinValue)
                SetAgendaDaysDates(dtTemp);
        }

        // Ajout d'un évènement
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // In shareware mode, once Demo.CanAdd refuses another agenda item, the editor is not
            // opened and the limit messages are shown instead.
            if (Key.IsShareware() && !Demo.CanAdd(Demo.Types.AGENDA))
            {
                Demo.NotCanAddMsg(Demo.Types.AGENDA);
                SharewareLib.Dialog.Message();
            }
            else
            {
                // Id starts at -1 and is passed by ref. After a true return, the value left in Id
                // is the event that RefreshAfterChangeDate locates and selects.
                int Id = -1;
                if (Event.EditDlg(ref Id, DateTime.Now))
                {
                    RefreshAfterChangeDate(Id);
                }
            }
        }

        // Impression semaine
        private void Btn_Print_Click(object sender, EventArgs e)
        {
            // Prints the week of the first column's date, which is the week start set by
            // SetAgendaDaysDates, rather than Date itself.
            Reports.Week(DaysEventsCtrl1.Date);
        }

        // Liste des saints
        private void Btn_SaintsDays_Click(object sender, EventArgs e)
        {
            // After the list dialog closes, RefreshAgendaDays reloads every title and column so
            // that edited day texts appear without changing the week.
            DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true);
            RefreshAgendaDays();
        }

        // Liste des informations
        private void Btn_InfosDays_Click(object sender, EventArgs e)
        {
            // Same pattern as the saints list, with a different list key and option flags. The
            // view is reloaded unconditionally when the dialog closes.
            DaysString.ListDlg("Liste des informations du jour", "AGENDAINFOSDAYS", true, true, true, true);
            RefreshAgendaDays();
        }

        // Jours fériés
        private void Btn_PublicHolidays_Click(object sender, EventArgs e)
        {
            // Uses the same list dialog for public holidays, followed by a full reload of titles
            // and columns.
            DaysString.ListDlg("Liste des jours fériés", "AGENDAPUBLICHOLIDAYS", true, true, true, true);
            RefreshAgendaDays();
        }

        // Liste des vacances scolaires
        private void Btn_FrenchScoolHolidays_Click(object sender, EventArgs e)
        {
            // School holidays have their own editor. The titles and columns are reloaded
            // afterwards so that holiday markers reflect the changes.
            FrenchScoolHolidays.EditDlg();
            RefreshAgendaDays();
        }

        // Gestion des catégories
        private void Btn_Category_Click(object sender, EventArgs e)
        {
            // Unlike the other list buttons, this one reloads the days only when
            // ItemsListManager.Show returns true.
            if (CommonForm.Dialog.ItemsListManager.Show("AGENDACATEGORIESLIST", "AGENDA", "Id_Category", CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden, "Cette catégorie est liée à un ou plusieurs évènements.\r\n\r\nVous devez annuler ces sélections avant de supprimer cette catégorie.",
                            "Organisation des catégories des évènements", "Liste des catégories", "Edition de la catégorie sélectionnée", true, true))
                RefreshAgendaDays();
        }

        // Gestion des anniversaires
        private void Btn_Anniversary_Click(object sender, EventArgs e)
        {
            // Reloads after the anniversary dialog so the anniversary markers in the titles are
            // recomputed.
            Dialog.AgendaAnniversary.Show();
            RefreshAgendaDays();

        }

        // Charger la configuration
        private void SetConfiguration()
        {
            // Ne pas tenter de charger les propriétés si en mode conception 
            // ou si la base de données n'est pas encore connectée
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // Nine time-slot settings are read into this control's properties before
                // RefreshCtrl distributes them. Reading them after the refresh would leave the
                // children showing the old values.
                FirstHour = Agenda.Properties.Data.TimeSlot.FirstHour.Get();
                LastHour = Agenda.Properties.Data.TimeSlot.LastHour.Get();
                DaysColor = Agenda.Properties.Data.TimeSlot.DayColor.Get();
                WorkAreaVisible = Agenda.Properties.Data.TimeSlot.WorkHourVisible.Get();
                WorkAreaFirstHour = Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get();
                WorkAreaLastHour = Agenda.Properties.Data.TimeSlot.LastWorkHour.Get();
                WorkAreaColor = Agenda.Properties.Data.TimeSlot.WorkAreaColor.Get();
                NoWorkSaturday = Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Get();
                NoWorkSunday = Agenda.Properties.Data.TimeSlot.NoWorkSunday.Get();

                // The refresh runs only inside the guard, so in design mode or without an open
                // connection the children keep whatever they already had.
                RefreshCtrl();
            }
        }

        // Configurer
        private void Btn_Config_Click(object sender, EventArgs e)
        {
            // Calls the config dialog, then SetConfiguration, then RefreshCtrl. The explicit
            // RefreshCtrl after SetConfiguration makes the children redraw even when
            // SetConfiguration skips loading because the database is closed.
            Dialog.AgendaConfig.Show();
            SetConfiguration();
            RefreshCtrl();
        }


        // --- METHODES PUBLIQUES ---

        public void SelectEvent(int _id)
        {
            // Switches to the event's week first so a column holding its start date exists. It
            // then clears every selection and selects the event in the column whose date matches.
            SetAgendaDaysDates(Event.GetStartDate(_id));
            UnSelectEventInAgenda();
            ((AgendaDaysEventsCtrl)Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0]).SelectEvent(_id);
        }


        /// <summary>
        /// Sets Date, fills the seven columns and titles with consecutive days from the week's
        /// first day, updates the title label and, on a new week number, scrolls and raises
        /// WeekChanged.
        /// </summary>
        public void SetAgendaDaysDates(DateTime aDate)
        {
            int dayOfWeekNo;

            Date = aDate;
            // The week number comes from the current culture's calendar, with weeks starting on
            // Monday and the first week of the year being the first one with at least four days.
            int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(Date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
            // The offset back to the first column is the day's number minus one. For example, if
            // GetDayOfWeekNumber returns 3, dt is two days before Date and dtEnd is four days
            // after it.
            dayOfWeekNo = DatesTimes.GetDayOfWeekNumber(Date) - 1 ;
            DateTime dt = Date.AddDays(-dayOfWeekNo);
            DateTime dtEnd = dt.AddDays(6);

            // Each column gets its date before LoadData, because LoadData works from that date.
            // The titles are set in a second pass with the same day sequence.
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).Date = dt.AddDays(i - 1);
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).LoadData();
            }
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).Set(dt.AddDays(i - 1));
            }

            // The title uses the current culture's day and month names for both ends of the week,
            // built from dt and dtEnd.
            _Title = "Semaine n°" + week +
                     " (du " + dt.ToString("dddd d MMMM yyyy") + " au " + dtEnd.ToString("dddd d MMMM yyyy") + ")";
            Lab_Date.Text = _Title;

            // Only the week number is compared. A jump to the same week number in another year
            // therefore neither restarts the scroll animation nor raises WeekChanged, although the
            // columns are still reloaded.
            if (WeekOfYear != week)
            {
                _WeekOfYear = week;
                // StartScrollAnim reads Date, so it must run after Date has been assigned above.
                StartScrollAnim();
                OnWeekChanged(new EventArgs());
            }

        }

        /// <summary>
        /// Finds a column by comparing short date strings, which ignores the time of day. If
        /// several columns match, the last one wins. If none match, it returns an empty string.
        /// </summary>
        private string GetAgendaDaysEventsCtrlName(DateTime aDateTime)
        {
            string Result = "";
            for (int i = 1; i <= 7; i++)
                if (((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).Date.ToShortDateString() == aDateTime.ToShortDateString())
                    Result = "DaysEventsCtrl" + i;
            return Result;
        }


        /// <summary>
        /// Clears the selection in all seven columns. Callers run this before selecting an event so
        /// that only one column shows a selection.
        /// </summary>
        private void UnSelectEventInAgenda()
        {
            for (int i = 1; i <= 7; i++)
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).UnSelectEvent();
        }


        /// <summary>
        /// Reloads every title and every column's data for the dates already shown, without moving
        /// to another week.
        /// </summary>
        public void RefreshAgendaDays()
        {
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).RefreshCtrl();
                ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).LoadData();
            }
        }

        /// <summary>
        /// A lighter refresh that only updates anniversary markers in the titles and leaves event
        /// data untouched.
        /// </summary>
        public void RefreshAgendaDaysTitles()
        {
            for (int i = 1; i <= 7; i++)
            {
                ((AgendaDayTitleCtrl)Controls.Find("DaysTitleCtrl" + i, true)[0]).RefreshAnniversary();
            }
        }

        // --- METHODES INTERNES---

        // Rafraichir l'écran tout en conservant les rendez-vous dans la même semaine
        private void RefreshAfterChangeDate(int aId)
        {
            // The bounds of the displayed week are captured from Date before Date is overwritten
            // with the event's start. Reversing the order would test the event against its own
            // week.
            DateTime FirstWeek = CommonLib.DatesTimes.GetFirstDayOfWeek(Date);
            DateTime LastWeek = CommonLib.DatesTimes.GetLastDayOfWeek(Date);
            Date = Event.GetStartDate(aId);

            // If the event still starts within the displayed week, only its column is reloaded.
            // Otherwise the whole view switches to the event's week through SetAgendaDaysDates.
            if (CommonLib.DatesTimes.IsBetween2Date(Date, FirstWeek, LastWeek))
            {
                ((AgendaDaysEventsCtrl)Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0]).LoadData();
            }
            else
            {
                SetAgendaDaysDates(Date);
            }
            // Selection is cleared everywhere and then applied in the column matching the event's
            // start date, which Date now holds.
            UnSelectEventInAgenda();
            ((AgendaDaysEventsCtrl)Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0]).SelectEvent(aId);
        }

        // Evènement de changement d'alarmes
        private void AlarmBtnCtrl_AlarmChanged(object sender, EventArgs e)
        {
            // A change of alarms can affect what the days display, so titles and columns are all
            // reloaded.
            RefreshAgendaDays();
        }

        // Evènement de recherche de RDV
        private void AlarmBtnCtrl_SearchEvent(object sender, Components.AlarmBtnCtrl.SearchEventArgs e)
        {
            // Follows the same sequence as SelectEvent: switch to the event's week, clear
            // selections, then select it in its day column.
            SetAgendaDaysDates(Event.GetStartDate(e.Id));
            UnSelectEventInAgenda();
            ((AgendaDaysEventsCtrl)Controls.Find(GetAgendaDaysEventsCtrlName(Date), true)[0]).SelectEvent(e.Id);
        }

        /// <summary>
        /// A child column reports a change, and every title and column is reloaded to match.
        /// </summary>
        private void AgendaDaysCtrl_RefreshAfterChange(object sender, EventArgs e)
        {
            RefreshAgendaDays();
        }


        /// <summary>
        /// Anniversary changes from a column trigger the same full reload of titles and columns.
        /// </summary>
        private void AgendaDaysCtrl_AnniversaryChanged(object sender, EventArgs e)
        {
            RefreshAgendaDays();
        }

        /// <summary>
        /// Keeps a single selection across the week by clearing every column except the sender,
        /// which is matched by control name.
        /// </summary>
        private void AgendaDaysCtr_EventSelectionChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= 7; i++)
                if ("DaysEventsCtrl" + i != ((Control)sender).Name)
                    ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).UnSelectEvent();
        }

        /// <summary>
        /// A column reports that an event's date changed, and the view follows the event to its new
        /// day or week.
        /// </summary>
        private void DaysEventsCtrl_ChangeEventDate(object sender, AgendaDaysEventsCtrl.CtrlEventArgs e)
        {
            RefreshAfterChangeDate(e.Id);
        }


        /// <summary>
        /// Re-raises the column's add notification as this control's AfterAddEvent, with this
        /// control as the sender.
        /// </summary>
        private void DaysEventsCtrl_AfterAdd(object sender, EventArgs e)
        {
            OnAfterAddEvent(new EventArgs());
        }

        /// <summary>
        /// Re-raises the column's delete notification as AfterDeleteEvent.
        /// </summary>
        private void DaysEventsCtrl_AfterDelete(object sender, EventArgs e)
        {
            OnAfterDeleteEvent(new EventArgs());
        }

        /// <summary>
        /// Re-raises the column's edit notification as AfterEditEvent.
        /// </summary>
        private void DaysEventsCtrl_AfterEdit(object sender, EventArgs e)
        {
            OnAfterEditEvent(new EventArgs());
        }

        /// <summary>
        /// Picks where the time scale scrolls to after a week change. In the current week it
        /// centres the current time; in any other week it scrolls to the first event time returned
        /// for that week.
        /// </summary>
        private void StartScrollAnim()
        {
            if (DatesTimes.IsInSameWeek(Date, DateTime.Now))
            {
                // Half the visible span is subtracted so the current time lands in the middle. For
                // example, at 14:30 with 240 visible minutes, the target is 12:30.
                DatesTimes.Time tm = new DatesTimes.Time(DateTime.Now.Hour, DateTime.Now.Minute);
                tm.AddMinutes(-(DayTimeScaleCtrl.VisibleTimeSlot.Minutes / 2));
                DayTimeScaleCtrl.StartScrollAnim(tm);
            }
            else
            {
                DatesTimes.Time tm = new DatesTimes.Time(Event.GetFirstEventTimeInWeek(Date));
                DayTimeScaleCtrl.StartScrollAnim(tm);
            }
        }



        // IMPLEMENTATION DES EVENEMENTS EXTERNES


        public event WeekChangedEventHandler WeekChanged;

        /// <summary>
        /// Handlers receive this control as the sender and an empty EventArgs, as passed by
        /// SetAgendaDaysDates.
        /// </summary>
        public delegate void WeekChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raises WeekChanged only when at least one handler is attached, so the null check avoids
        /// invoking an empty delegate.
        /// </summary>
        protected virtual void OnWeekChanged(EventArgs e)

        {

            if (WeekChanged != null)
            {

                WeekChanged(this, e);

            }

        }


        /// <summary>
        /// Raised through OnAfterAddEvent when any day column reports an addition.
        /// </summary>
        public event EventHandler AfterAddEvent;

        /// <summary>
        /// Raises AfterAddEvent when a handler is attached, with this control as the sender.
        /// </summary>
        protected virtual void OnAfterAddEvent(EventArgs e)

        {

            if (AfterAddEvent != null)

            {

                AfterAddEvent(this, e);

            }

        }


        /// <summary>
        /// Raised through OnAfterEditEvent when a day column reports an edit.
        /// </summary>
        public event EventHandler AfterEditEvent;

        /// <summary>
        /// Raises AfterEditEvent after the same null check as the other raisers.
        /// </summary>
        protected virtual void OnAfterEditEvent(EventArgs e)

        {

            if (AfterEditEvent != null)

            {

                AfterEditEvent(this, e);

            }

        }


        /// <summary>
        /// Raised through OnAfterDeleteEvent when a day column reports a deletion.
        /// </summary>
        public event EventHandler AfterDeleteEvent;

        /// <summary>
        /// Raises AfterDeleteEvent only if a handler is attached.
        /// </summary>
        protected virtual void OnAfterDeleteEvent(EventArgs e)

        {

            if (AfterDeleteEvent != null)

            {

                AfterDeleteEvent(this, e);

            }

        }


        /// <summary>
        /// Keeps all columns and the time scale scrolled to the same first visible slot as the
        /// column that scrolled.
        /// </summary>
        private void DaysEventsCtrl_ChangeFirstVisibleTimeSlot(object sender, AgendaDaysEventsCtrl.CtrlVisibleTimeEventArgs e)
        {
            for (int i = 1; i <= 7; i++)
            {
                // The sender is skipped by name because it already holds the new value. Only the
                // six other columns are updated and redrawn.
                if (((Control)sender).Name != "DaysEventsCtrl" + i)
                {
                    ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).FirstVisibleTimeSlot = ((AgendaDaysEventsCtrl)sender).FirstVisibleTimeSlot;
                    ((AgendaDaysEventsCtrl)Controls.Find("DaysEventsCtrl" + i, true)[0]).RefreshCtrl();
                }
            }
            // The time scale takes the same slot so its hour labels stay aligned with the columns.
            DayTimeScaleCtrl.FirstVisibleTimeSlot = ((AgendaDaysEventsCtrl)sender).FirstVisibleTimeSlot;
            DayTimeScaleCtrl.RefreshCtrl();
        }


    }

}
