/*
 * Builds a one-day agenda view out of four child controls: two title strips docked at the top, an
 * events area that fills the rest, and a narrow time-slot strip docked to the right. Most public
 * properties pass straight through to the events control, and a few also set the strip or the
 * titles. The events control and the strip keep each other's visible time window in step through
 * their Change handlers. Set assigns Date, and then RefreshCtrl lays out the titles and calls
 * LoadData, which loads the events control first and then copies its XmlDataString into the strip.
 * Events raised by the children are raised again as this control's own events, with this control
 * as sender.
 */
using CommonLib;
using static CommonLib.DatesTimes;
using static BradaTra.Agenda;
using GfxLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Font = System.Drawing.Font;

namespace BradaTra.Components
{
    /// <summary>
    /// Holds no agenda data of its own; the data lives in AgendaDaysEventsCtrl and is copied to
    /// AgendaDaysTimeSlotCtrl.
    /// </summary>
    public class AgendaDaysCtrl : UserControl
    {
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_Fich;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer;
        /// <summary>
        /// The strip docked on the right; its TimeSlot and FirstTimeSlot are copied from the events
        /// control by RefreshDaysTimeSlotCtrl.
        /// </summary>
        private AgendaDaysTimeSlotCtrl AgendaDaysTimeSlotCtrl;
        /// <summary>
        /// Docked to fill; it owns the events, the hour range and the visible window that the other
        /// members read.
        /// </summary>
        private AgendaDaysEventsCtrl AgendaDaysEventsCtrl;
        private AgendaDayTitleCtrl AgendaDayTitleCtrl2;
        private ImageList PriorityImagesList;
        private AgendaDayTitleCtrl AgendaDayTitleCtrl1;

        #region CtrlEventArgs

        /// <summary>
        /// Carries the event Id that AgendaDaysEventsCtrl reported, so ChangeEventDate subscribers
        /// get the same Id.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private int _Id;
            public CtrlEventArgs(int aId)
            {
                _Id = aId;
            }

            public int Id
            {
                get
                {
                    return _Id;
                }
            }
        }

        #endregion

        #region DateEventArgs

        /// <summary>
        /// Payload of ChangeDate; Date is a public field that handlers can overwrite.
        /// </summary>
        public class DateEventArgs : EventArgs
        {
            public DateTime Date;
            public DateEventArgs(DateTime _Date)
            {
                this.Date = _Date;
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Defaults to the moment of construction; only the Date setter changes it, and Set
        /// compares against it.
        /// </summary>
        [Description("Date")]
        private DateTime _Date = DateTime.Now;

        /// <summary>
        /// These flags cache what was last sent to the strip; the getters return the cached value,
        /// so setting the strip directly leaves them stale. The constructor does not push their
        /// defaults, so the strip starts with the values InitializeComponent gives it.
        /// </summary>
        [Description("Visibilité de l'ascenseur de plage horaire")]
        private bool _TimeSlotVisible = true;
        [Description("Visibilité des zones horaires de l'ascenseur de plage horaire")]
        private bool _TimeSlotWorkAreaVisible = true;
        [Description("Visibilité de la ligne de heure actuelle de l'ascenseur de plage horaire")]
        private bool _TimeSlotCurrentTimeLineVisible = true;
        [Description("Visibilité de la ligne des heures de l'ascenseur de plage horaire")]
        private bool _TimeSlotHourLineVisible = true;
        [Description("Visibilité de la ligne des demi-heures de l'ascenseur de plage horaire")]
        private bool _TimeSlotHalfHourLineVisible = true;
        /// <summary>
        /// Kept unscaled; both the getter and the width pushed to the strip go through
        /// GfxLib.Screen.Scale.Factor.ToInt.
        /// </summary>
        [Description("Largeur de l'ascenseur de plage horaire")]
        private int _TimeSlotWidth = 20;

        /// <summary>
        /// These flags also decide which title strips RefreshCtrl refreshes. The false default for
        /// title 2 is not applied to AgendaDayTitleCtrl2 until DayTitle2Visible is assigned.
        /// </summary>
        [Description("Affiche de la zone de titre n°1")]
        private bool _DayTitle1Visible = true;
        [Description("Affiche de la zone de titre n°2")]
        private bool _DayTitle2Visible = false;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the styles and the scaling call below work
        /// on the children and the components container it creates.
        /// </summary>
        public AgendaDaysCtrl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;

            // Scales the child controls and the designer components once, after they exist; later
            // layout values go through the same Scale.Factor helpers.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter passes the value to both title strips, the events control and the strip, but
        /// loads no data; callers use Set or RefreshCtrl to reload for the new day.
        /// </summary>
        public DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                _Date = value;
                this.AgendaDayTitleCtrl1.Set(value);
                AgendaDaysEventsCtrl.Date = value;
                AgendaDaysTimeSlotCtrl.Date = value;
                this.AgendaDayTitleCtrl2.Set(value);
                AgendaDaysEventsCtrl.Date = value;
                AgendaDaysTimeSlotCtrl.Date = value;
            }
        }

        /// <summary>
        /// The getter reads the events control, and the setter writes both the events control and
        /// the strip so their hour scales stay aligned.
        /// </summary>
        [Description("Heure de début")]
        public int FirstHour
        {
            get
            {
                return AgendaDaysEventsCtrl.FirstHour;
            }
            set
            {
                AgendaDaysEventsCtrl.FirstHour = value;
                AgendaDaysTimeSlotCtrl.FirstHour = value;
            }
        }

        [Description("Heure de fin")]
        public int LastHour
        {
            get
            {
                return AgendaDaysEventsCtrl.LastHour;
            }
            set
            {
                AgendaDaysEventsCtrl.LastHour = value;
                AgendaDaysTimeSlotCtrl.LastHour = value;
            }
        }

        /// <summary>
        /// The setter stores the raw value on the events control, while the getter passes it
        /// through GfxLib.Screen.Scale.Factor.ToInt, so a read need not return the value just
        /// written. The margin and shadow-depth properties below follow the same pattern.
        /// </summary>
        [Description("Taille d'une heure")]
        public int HourPixelSize
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HourPixelSize);
            }
            set
            {
                AgendaDaysEventsCtrl.HourPixelSize = value;
            }
        }

        [Description("Couleur de la ligne des heures")]
        public Color HourLineColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HourLineColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HourLineColor = value;
            }
        }

        [Description("Marge à gauche de la ligne des heures")]
        public int HourLineLeftMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HourLineLeftMargin);
            }
            set
            {
                AgendaDaysEventsCtrl.HourLineLeftMargin = value;
            }
        }

        [Description("Marge à droite de la ligne des heures")]
        public int HourLineRightMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HourLineRightMargin);
            }
            set
            {
                AgendaDaysEventsCtrl.HourLineRightMargin = value;
            }
        }

        [Description("Affiche l'heure pour chaque ligne")]
        public bool ShowHourText
        {
            get
            {
                return AgendaDaysEventsCtrl.ShowHourText;
            }
            set
            {
                AgendaDaysEventsCtrl.ShowHourText = value;
            }
        }

        [Description("Qualité du texte de l'heure")]
        public System.Drawing.Text.TextRenderingHint HourTextRendering
        {
            get
            {
                return AgendaDaysEventsCtrl.HourTextRendering;
            }
            set
            {
                AgendaDaysEventsCtrl.HourTextRendering = value;
            }
        }

        /// <summary>
        /// The getter returns the child's font passed through Scale.Factor.ToFont; the setter hands
        /// the given font over unchanged.
        /// </summary>
        [Description("Police du texte de l'heure")]
        public Font HourTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(AgendaDaysEventsCtrl.HourTextFont);
            }
            set
            {
                AgendaDaysEventsCtrl.HourTextFont = value;
            }
        }

        [Description("Couleur du texte de l'heure")]
        public Color HourTextColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HourTextColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HourTextColor = value;
            }
        }

        [Description("Couleur du texte de l'heure")]
        public Color HourTextShadowColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HourTextShadowColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HourTextShadowColor = value;
            }
        }

        [Description("Epaisseur de l'ombre du texte de l'heure")]
        public int HourTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HourTextShadowDepth);
            }
            set
            {
                AgendaDaysEventsCtrl.HourTextShadowDepth = value;
            }
        }

        [Description("Couleur de la ligne des demi-heures")]
        public Color HalfHourLineColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HalfHourLineColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourLineColor = value;
            }
        }

        [Description("Marge à gauche de la ligne des demi-heures")]
        public int HalfHourLineLeftMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HalfHourLineLeftMargin);
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourLineLeftMargin = value;
            }
        }

        [Description("Marge à droite de la ligne des demi-heures")]
        public int HalfHourLineRightMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HalfHourLineRightMargin);
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourLineRightMargin = value;
            }
        }

        [Description("Affiche la demi-heure pour chaque ligne")]
        public bool ShowHalfHourText
        {
            get
            {
                return AgendaDaysEventsCtrl.ShowHalfHourText;
            }
            set
            {
                AgendaDaysEventsCtrl.ShowHalfHourText = value;
            }
        }

        [Description("Qualité du texte de la demi-heure")]
        public System.Drawing.Text.TextRenderingHint HalfHourTextRendering
        {
            get
            {
                return AgendaDaysEventsCtrl.HalfHourTextRendering;
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourTextRendering = value;
            }
        }

        [Description("Police du texte de la demi-heure")]
        public Font HalfHourTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(AgendaDaysEventsCtrl.HalfHourTextFont);
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourTextFont = value;
            }
        }

        [Description("Couleur du texte de la demi-heure")]
        public Color HalfHourTextColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HalfHourTextColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourTextColor = value;
            }
        }

        [Description("Couleur du texte de la demi-heure")]
        public Color HalfHourTextShadowColor
        {
            get
            {
                return AgendaDaysEventsCtrl.HalfHourTextShadowColor;
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourTextShadowColor = value;
            }
        }

        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        public int HalfHourTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(AgendaDaysEventsCtrl.HalfHourTextShadowDepth);
            }
            set
            {
                AgendaDaysEventsCtrl.HalfHourTextShadowDepth = value;
            }
        }

        /// <summary>
        /// Caches the flag and shows or hides the strip; the events area is docked to fill, so
        /// WinForms gives it the freed width.
        /// </summary>
        public bool TimeSlotVisible
        {
            get
            {
                return _TimeSlotVisible;
            }
            set
            {
                _TimeSlotVisible = value;
                AgendaDaysTimeSlotCtrl.Visible = value;
            }
        }

        public bool TimeSlotWorkAreaVisible
        {
            get
            {
                return _TimeSlotWorkAreaVisible;
            }
            set
            {
                _TimeSlotWorkAreaVisible = value;
                AgendaDaysTimeSlotCtrl.WorkAreaVisible = value;
            }
        }

        public bool TimeSlotCurrentTimeLineVisible
        {
            get
            {
                return _TimeSlotCurrentTimeLineVisible;
            }
            set
            {
                _TimeSlotCurrentTimeLineVisible = value;
                AgendaDaysTimeSlotCtrl.CurrentTimeLineVisible = value;
            }
        }

        public bool TimeSlotHourLineVisible
        {
            get
            {
                return _TimeSlotHourLineVisible;
            }
            set
            {
                _TimeSlotHourLineVisible = value;
                AgendaDaysTimeSlotCtrl.HourLineVisible = value;
            }
        }

        public bool TimeSlotHalfHourLineVisible
        {
            get
            {
                return _TimeSlotHalfHourLineVisible;
            }
            set
            {
                _TimeSlotHalfHourLineVisible = value;
                AgendaDaysTimeSlotCtrl.HalfHourLineVisible = value;
            }
        }

        /// <summary>
        /// The raw value is cached and the scaled value goes to the strip's Width, so the getter
        /// reports the same scaled width the strip got.
        /// </summary>
        public int TimeSlotWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_TimeSlotWidth);
            }
            set
            {
                _TimeSlotWidth = value;
                AgendaDaysTimeSlotCtrl.Width = GfxLib.Screen.Scale.Factor.ToInt(value);
            }
        }

        /// <summary>
        /// Besides showing or hiding the strip, this flag decides whether RefreshCtrl calls
        /// AgendaDayTitleCtrl1.RefreshCtrl.
        /// </summary>
        public bool DayTitle1Visible
        {
            get
            {
                return _DayTitle1Visible;
            }
            set
            {
                _DayTitle1Visible = value;
                this.AgendaDayTitleCtrl1.Visible = value;
            }
        }

        public bool DayTitle2Visible
        {
            get
            {
                return _DayTitle2Visible;
            }
            set
            {
                _DayTitle2Visible = value;
                this.AgendaDayTitleCtrl2.Visible = value;
            }
        }

        #endregion

        #region Ctrl events

        /// <summary>
        /// Once loaded, the strip takes its window from the events control so both show the same
        /// range from the start.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RefreshDaysTimeSlotCtrl();
        }

        /// <summary>
        /// Title 1's rectangles depend on Width, so they are rebuilt. The events area fills the
        /// control, so the strip is then resynced from its visible window.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            RefreshAgendaDaysTitleCtrl();
            RefreshDaysTimeSlotCtrl();
        }

        /// <summary>
        /// Lays out the titles, refreshes only the visible ones, and reloads the events and strip
        /// data for the current Date.
        /// </summary>
        public void RefreshCtrl()
        {
            RefreshAgendaDaysTitleCtrl();
            if (DayTitle1Visible) this.AgendaDayTitleCtrl1.RefreshCtrl();
            if (DayTitle2Visible) this.AgendaDayTitleCtrl2.RefreshCtrl();

            LoadData();
        }

        /// <summary>
        /// Always clears ShowDayNo on both titles and always refreshes. It scrolls only when asked
        /// and the date actually changed.
        /// </summary>
        public void Set(DateTime aDate, bool aSetFirstVisibleTimeSlot)
        {
            bool bDateChanged = false;
            AgendaDayTitleCtrl1.ShowDayNo = false;
            AgendaDayTitleCtrl2.ShowDayNo = false;

            // Compares the default DateTime.ToString text, which drops fractions of a second. For
            // example, 10:00:00.100 and 10:00:00.900 count as equal, so Date is not reassigned and
            // no scroll happens.
            if (Date.ToString() != aDate.ToString())
            {
                Date = aDate;
                bDateChanged = true;
            }

            RefreshCtrl();

            if (aSetFirstVisibleTimeSlot && bDateChanged) SetFirstTimeSlot();
        }

        /// <summary>
        /// Reads colours from Agenda.Properties.Interface.Colors by key. The events control is set
        /// first because the strip copies its colours from it, so reordering these blocks would
        /// give the strip stale colours.
        /// </summary>
        public void SetProperties()
        {
            AgendaDaysEventsCtrl.BackColor = Agenda.Properties.Interface.Colors.Get("DayArea");
            AgendaDaysEventsCtrl.WorkAreaColor = Agenda.Properties.Interface.Colors.Get("WorkArea");
            AgendaDaysEventsCtrl.HourLineColor = Agenda.Properties.Interface.Colors.Get("HourLineColor");
            AgendaDaysEventsCtrl.HourTextColor = Agenda.Properties.Interface.Colors.Get("HourTextColor");
            AgendaDaysEventsCtrl.HalfHourLineColor = Agenda.Properties.Interface.Colors.Get("HalfHourLineColor");
            AgendaDaysEventsCtrl.HalfHourTextColor = Agenda.Properties.Interface.Colors.Get("HalfHourTextColor");
            AgendaDaysEventsCtrl.CurrentTimeLineColor = Agenda.Properties.Interface.Colors.Get("TimeLineColor");

            AgendaDaysTimeSlotCtrl.BackColor = AgendaDaysEventsCtrl.BackColor;
            AgendaDaysTimeSlotCtrl.WorkAreaColor = AgendaDaysEventsCtrl.WorkAreaColor;
            AgendaDaysTimeSlotCtrl.HourLineColor = AgendaDaysEventsCtrl.HourLineColor;
            AgendaDaysTimeSlotCtrl.HourTextColor = AgendaDaysEventsCtrl.HourTextColor;
            AgendaDaysTimeSlotCtrl.HalfHourLineColor = AgendaDaysEventsCtrl.HalfHourLineColor;
            AgendaDaysTimeSlotCtrl.HalfHourTextColor = AgendaDaysEventsCtrl.HalfHourTextColor;
            AgendaDaysTimeSlotCtrl.CurrentTimeLineColor = AgendaDaysEventsCtrl.CurrentTimeLineColor;

            AgendaDayTitleCtrl1.DateTextColor = Agenda.Properties.Interface.Colors.Get("DateOfWeekView");
            AgendaDayTitleCtrl1.Text1Color = Agenda.Properties.Interface.Colors.Get("SaintOfDay");
            AgendaDayTitleCtrl1.Text2Color = Agenda.Properties.Interface.Colors.Get("InfoOfDay");

            AgendaDayTitleCtrl2.DateTextColor = Agenda.Properties.Interface.Colors.Get("NumberOfDayView");
            AgendaDayTitleCtrl2.Date1TextColor = Agenda.Properties.Interface.Colors.Get("DayOfDayView");
            AgendaDayTitleCtrl2.Date2TextColor = Agenda.Properties.Interface.Colors.Get("MonthYearOfDayView");
            AgendaDayTitleCtrl2.Text1Color = Agenda.Properties.Interface.Colors.Get("SaintOfDay");
            AgendaDayTitleCtrl2.Text2Color = Agenda.Properties.Interface.Colors.Get("InfoOfDay");

            // Each child gets the shared event settings and is redrawn before SetFirstTimeSlot
            // starts the scroll.
            Agenda.Properties.SetEventCtrl(AgendaDaysTimeSlotCtrl);
            AgendaDaysTimeSlotCtrl.Refresh();
            Agenda.Properties.SetEventCtrl(AgendaDaysEventsCtrl);
            AgendaDaysEventsCtrl.Refresh();

            SetFirstTimeSlot();
        }

        #endregion

        /// <summary>
        /// Title 1 is laid out relative to the current Width, and title 2 uses fixed rectangles
        /// that are only scaled. The sizes and offsets below go through Scale.Factor.ToInt.
        /// </summary>
        private void RefreshAgendaDaysTitleCtrl()
        {
            // The date area spans the full width. The day number starts after the measured date
            // text, 7 units to the left of its end.
            AgendaDayTitleCtrl1.DateTextRect = new Rectangle(0, 0, Width, GfxLib.Screen.Scale.Factor.ToInt(25));
            AgendaDayTitleCtrl1.DayNoTextRect = new Rectangle(AgendaDayTitleCtrl1.DateTextRect.Left + AgendaDayTitleCtrl1.GetDateWidth() - GfxLib.Screen.Scale.Factor.ToInt(7), GfxLib.Screen.Scale.Factor.ToInt(4), GfxLib.Screen.Scale.Factor.ToInt(30), GfxLib.Screen.Scale.Factor.ToInt(15));
            // Text1 takes the left half and Text2 the right half. For example, at Width 424 both
            // are 212 wide, and Text2 starts at 212.
            AgendaDayTitleCtrl1.Text1Rect = new Rectangle(GfxLib.Screen.Scale.Factor.ToInt(3), GfxLib.Screen.Scale.Factor.ToInt(16), Width / 2, GfxLib.Screen.Scale.Factor.ToInt(15));
            AgendaDayTitleCtrl1.Text2Rect = new Rectangle(Width / 2, GfxLib.Screen.Scale.Factor.ToInt(16), Width / 2, GfxLib.Screen.Scale.Factor.ToInt(15));
            // The four icons are placed leftward from the right edge at offsets 16, 36, 56 and 74.
            // Before scaling and at Width 424, they start at 408, 388, 368 and 350.
            AgendaDayTitleCtrl1.FrenchSchoolHolidayCtrlRect = new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(16), GfxLib.Screen.Scale.Factor.ToInt(3), GfxLib.Screen.Scale.Factor.ToInt(14), GfxLib.Screen.Scale.Factor.ToInt(14));
            AgendaDayTitleCtrl1.PublicHolidayCtrlRect = new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(36), GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(16), GfxLib.Screen.Scale.Factor.ToInt(16));
            AgendaDayTitleCtrl1.AnniversaryCtrlRect = new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(56), GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(16), GfxLib.Screen.Scale.Factor.ToInt(16));
            AgendaDayTitleCtrl1.MoonPhaseCtrlRect = new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(74), GfxLib.Screen.Scale.Factor.ToInt(4), GfxLib.Screen.Scale.Factor.ToInt(12), GfxLib.Screen.Scale.Factor.ToInt(12));

            // Title 2's layout ignores Width; each fixed rectangle goes through
            // Scale.Factor.ToRectangle.
            AgendaDayTitleCtrl2.DateTextRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(-10, 3, 200, 70));
            AgendaDayTitleCtrl2.Date1TextRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(83, 17, 200, 30));
            AgendaDayTitleCtrl2.Date2TextRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(85, 50, 250, 40));
            AgendaDayTitleCtrl2.Date3TextRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(90, 43, 150, 20));
            AgendaDayTitleCtrl2.DayNoTextRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(250, 9, 30, 9));
            AgendaDayTitleCtrl2.Text1Rect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(5, 100, 100, 15));
            AgendaDayTitleCtrl2.Text2Rect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(190, 100, 100, 15));
            AgendaDayTitleCtrl2.FrenchSchoolHolidayCtrlRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(65, 75, 16, 16));
            AgendaDayTitleCtrl2.PublicHolidayCtrlRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(45, 75, 16, 16));
            AgendaDayTitleCtrl2.AnniversaryCtrlRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(25, 75, 16, 16));
            AgendaDayTitleCtrl2.MoonPhaseCtrlRect = GfxLib.Screen.Scale.Factor.ToRectangle(new Rectangle(5, 75, 16, 16));
        }

        #region AgendaDaysTimeSlotCtrl

        /// <summary>
        /// Copies the events control's visible span and first visible slot into the strip, then
        /// redraws it. It is called from OnLoad, OnResize and the events control's Change handler.
        /// </summary>
        public void RefreshDaysTimeSlotCtrl()
        {
            AgendaDaysTimeSlotCtrl.TimeSlot = AgendaDaysEventsCtrl.VisibleTimeSlot;
            AgendaDaysTimeSlotCtrl.FirstTimeSlot = AgendaDaysEventsCtrl.FirstVisibleTimeSlot;
            AgendaDaysTimeSlotCtrl.RefreshCtrl();
        }

        #endregion

        #region AgendaDaysEventsCtrl

        /// <summary>
        /// When the events area's visible window changes, for example by scrolling, the strip
        /// follows.
        /// </summary>
        private void AgendaDaysEventsCtrl_Change(object sender, AgendaDaysEventsCtrl.CtrlVisibleTimeEventArgs e)
        {
            RefreshDaysTimeSlotCtrl();
        }

        /// <summary>
        /// When the strip's window moves, the events area takes the new first slot and redraws,
        /// completing the two-way sync.
        /// </summary>
        private void AgendaDaysTimeSlotCtrl_Change(object sender, AgendaDaysTimeSlotCtrl.CtrlEventArgs e)
        {
            AgendaDaysEventsCtrl.FirstVisibleTimeSlot = AgendaDaysTimeSlotCtrl.FirstTimeSlot;
            AgendaDaysEventsCtrl.RefreshCtrl();
        }

        /// <summary>
        /// The strip reads the same XML string as the events control. It has to run after the
        /// events control has loaded, or the strip would show the previous data.
        /// </summary>
        private void RefreshAgendaDaysTimeSlotCtrlData()
        {
            AgendaDaysTimeSlotCtrl.XmlDataString = AgendaDaysEventsCtrl.XmlDataString;
            AgendaDaysTimeSlotCtrl.LoadData();
        }

        /// <summary>
        /// Picks a start time and animates the events area there. It starts from FirstHour:00,
        /// switches to WorkAreaFirstHour when the work area is visible, and switches again to the
        /// first event's time when there are events.
        /// </summary>
        public void SetFirstTimeSlot()
        {

            Time FirstTimeSlot = new Time(AgendaDaysEventsCtrl.FirstHour, 0, 0);
            if (AgendaDaysEventsCtrl.WorkAreaVisible) FirstTimeSlot.Set(AgendaDaysEventsCtrl.WorkAreaFirstHour, 0, 0);
            if (AgendaDaysEventsCtrl.EventsCount > 0)
            {
                FirstTimeSlot.Set(AgendaDaysEventsCtrl.FirstEventTime);
            }

            // Only when the shown day is today (the comparison ignores time) and the current hour
            // lies within FirstHour..LastHour does the view centre on now.
            if (AgendaDaysEventsCtrl.Date.ToShortDateString() == DateTime.Now.ToShortDateString() &&
                DateTime.Now.Hour >= AgendaDaysEventsCtrl.FirstHour &&
                DateTime.Now.Hour <= AgendaDaysEventsCtrl.LastHour)
            {
                Time TimeNow = new Time(DateTime.Now.Hour, DateTime.Now.Minute, 0);
                // Shifts now back by half the visible span. For example, at 14:20 with
                // VisibleTimeSlot.Minutes of 120, this gives 120 / 2 * -1 = -60, so the start
                // becomes 13:20.
                TimeNow.AddMinutes(AgendaDaysEventsCtrl.VisibleTimeSlot.Minutes / 2 * (-1));
                // Replaces the earlier choice only if that choice is not before FirstHour; the
                // first-event time can otherwise be kept.
                if (FirstTimeSlot.Hour >= AgendaDaysEventsCtrl.FirstHour) FirstTimeSlot.Set(TimeNow);
            }
            AgendaDaysEventsCtrl.StartScrollAnim(FirstTimeSlot);
        }

        /// <summary>
        /// Pushes Date again before loading, so the events control loads for this control's day
        /// even if its own Date was changed directly.
        /// </summary>
        private void RefreshAgendaDaysEventsCtrlData()
        {
            AgendaDaysEventsCtrl.Date = Date;
            AgendaDaysEventsCtrl.LoadData();
        }

        #region AgendaDaysEventsCtrl events

        /// <summary>
        /// This handler and the ones below raise this control's matching event with fresh
        /// arguments, so subscribers see AgendaDaysCtrl as sender.
        /// </summary>
        private void AgendaDaysEventsCtrl_ChangeEventRepeat(object sender, EventArgs e)
        {
            OnChangeEventRepeat(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_ChangeEventDate(object sender, AgendaDaysEventsCtrl.CtrlEventArgs e)
        {
            // Only the Id is carried over into this class's own CtrlEventArgs.
            OnChangeEventDate(new CtrlEventArgs(e.Id));
        }

        /// <summary>
        /// After add, delete or edit, only the strip is reloaded, using the events control's
        /// updated XML.
        /// </summary>
        private void AgendaDaysEventsCtrl_AfterAdd(object sender, EventArgs e)
        {
            RefreshAgendaDaysTimeSlotCtrlData();
        }

        private void AgendaDaysEventsCtrl_AfterDelete(object sender, EventArgs e)
        {
            RefreshAgendaDaysTimeSlotCtrlData();
        }

        private void AgendaDaysEventsCtrl_AfterEdit(object sender, EventArgs e)
        {
            RefreshAgendaDaysTimeSlotCtrlData();
        }

        private void AgendaDaysEventsCtrl_EventSelectionChanged(object sender, EventArgs e)
        {
            OnEventSelectionChanged(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_SaintsDaysChanged(object sender, EventArgs e)
        {
            OnSaintsDaysChanged(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_InfosDaysChanged(object sender, EventArgs e)
        {
            OnInfosDaysChanged(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_PublicHolidaysChanged(object sender, EventArgs e)
        {
            OnPublicHolidaysChanged(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_FrenchScoolHolidaysChanged(object sender, EventArgs e)
        {
            OnFrenchScoolHolidaysChanged(new EventArgs());
        }

        private void AgendaDaysEventsCtrl_CategoryChanged(object sender, EventArgs e)
        {
            OnCategoryChanged(new EventArgs());
        }

        /// <summary>
        /// Title 2's AnniversaryChanged is wired to this handler too, so a change from either
        /// source raises the same AnniversaryChanged.
        /// </summary>
        private void AgendaDaysEventsCtrl_AnniversaryChanged(object sender, EventArgs e)
        {
            OnAnniversaryChanged(new EventArgs());
        }

        /// <summary>
        /// Only title 2's ChangeDate is wired here. Rebuilding from Ticks gives a DateTime with
        /// Kind Unspecified, separate from the title's argument.
        /// </summary>
        private void AgendaDayTitleCtrl_ChangeDate(object sender, AgendaDayTitleCtrl.DateEventArgs e)
        {
            OnChangeDate(new DateEventArgs(new DateTime(e.Date.Ticks)));
        }
        #endregion

        #endregion

        /// <summary>
        /// ReLoads from its Data
        /// </summary>
        private void LoadData()
        {
            // The order matters: the events control loads first, and the strip then copies its
            // XmlDataString.
            RefreshAgendaDaysEventsCtrlData();
            RefreshAgendaDaysTimeSlotCtrlData();
        }

        /// <summary>
        /// Selects Event
        /// </summary>
        /// <param name="aId">Event Id</param>
        public void SelectEvent(int aId)
        {
            // Selection lives in the events control; the resulting EventSelectionChanged comes
            // back through the forwarding handler.
            AgendaDaysEventsCtrl.SelectEvent(aId);
        }

        /// <summary>
        /// UnSelects all Events
        /// </summary>
        public void UnSelectEvent()
        {
            AgendaDaysEventsCtrl.UnSelectEvent();
        }

        #region Control events

        /// <summary>
        /// Each On method below checks for subscribers before invoking, and passes this as the
        /// sender.
        /// </summary>
        public delegate void ChangeEventRepeatEventHandler(object sender, System.EventArgs e);
        public event ChangeEventRepeatEventHandler ChangeEventRepeat;
        protected virtual void OnChangeEventRepeat(System.EventArgs e)
        {
            if (ChangeEventRepeat != null)
            {
                ChangeEventRepeat(this, e);
            }
        }

        public delegate void ChangeEventDateEventHandler(object sender, CtrlEventArgs e);
        public event ChangeEventDateEventHandler ChangeEventDate;
        protected virtual void OnChangeEventDate(CtrlEventArgs e)
        {
            if (ChangeEventDate != null)
            {
                ChangeEventDate(this, e);
            }
        }

        public delegate void EventSelectionChangedEventHandler(object sender, System.EventArgs e);
        public event EventSelectionChangedEventHandler EventSelectionChanged;
        protected virtual void OnEventSelectionChanged(System.EventArgs e)
        {
            if (EventSelectionChanged != null)
            {
                EventSelectionChanged(this, e);
            }
        }

        public delegate void SaintsDaysChangedEventHandler(object sender, System.EventArgs e);
        public event SaintsDaysChangedEventHandler SaintsDaysChanged;
        protected virtual void OnSaintsDaysChanged(System.EventArgs e)
        {
            if (SaintsDaysChanged != null)
            {
                SaintsDaysChanged(this, e);
            }
        }

        public delegate void InfosDaysChangedEventHandler(object sender, System.EventArgs e);
        public event InfosDaysChangedEventHandler InfosDaysChanged;
        protected virtual void OnInfosDaysChanged(System.EventArgs e)
        {
            if (InfosDaysChanged != null)
            {
                InfosDaysChanged(this, e);
            }
        }

        public delegate void PublicHolidaysChangedEventHandler(object sender, System.EventArgs e);
        public event PublicHolidaysChangedEventHandler PublicHolidaysChanged;
        protected virtual void OnPublicHolidaysChanged(System.EventArgs e)
        {
            if (PublicHolidaysChanged != null)
            {
                PublicHolidaysChanged(this, e);
            }
        }

        public delegate void FrenchScoolHolidaysChangedEventHandler(object sender, System.EventArgs e);
        public event FrenchScoolHolidaysChangedEventHandler FrenchScoolHolidaysChanged;
        protected virtual void OnFrenchScoolHolidaysChanged(System.EventArgs e)
        {
            if (FrenchScoolHolidaysChanged != null)
            {
                FrenchScoolHolidaysChanged(this, e);
            }
        }

        public delegate void CategoryChangedEventHandler(object sender, System.EventArgs e);
        public event CategoryChangedEventHandler CategoryChanged;
        protected virtual void OnCategoryChanged(System.EventArgs e)
        {
            if (CategoryChanged != null)
            {
                CategoryChanged(this, e);
            }
        }

        public delegate void AnniversaryChangedEventHandler(object sender, System.EventArgs e);
        public event AnniversaryChangedEventHandler AnniversaryChanged;
        protected virtual void OnAnniversaryChanged(System.EventArgs e)
        {
            if (AnniversaryChanged != null)
            {
                AnniversaryChanged(this, e);
            }
        }

        public delegate void ChangeDateEventHandler(object sender, DateEventArgs e);
        public event ChangeDateEventHandler ChangeDate;
        protected virtual void OnChangeDate(DateEventArgs e)
        {
            if (ChangeDate != null)
            {
                ChangeDate(this, e);
            }
        }

        #endregion



        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Libère les ressources système utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the context menu, tooltip, timer and image list. The
            // docked child controls are disposed by base.Dispose through the Controls collection.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Generated layout. WinForms docks controls in reverse order of addition, so
        /// AgendaDayTitleCtrl1 takes the top, AgendaDayTitleCtrl2 goes below it, the strip takes
        /// the right, and the events control fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaDaysCtrl));
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.PriorityImagesList = new System.Windows.Forms.ImageList(this.components);
            this.AgendaDaysEventsCtrl = new AgendaDaysEventsCtrl();
            this.AgendaDaysTimeSlotCtrl = new AgendaDaysTimeSlotCtrl();
            this.AgendaDayTitleCtrl2 = new AgendaDayTitleCtrl();
            this.AgendaDayTitleCtrl1 = new AgendaDayTitleCtrl();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(165, 120);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(164, 22);
            this.Menu_Add.Text = "&Ajouter ";
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(164, 22);
            this.Menu_Edit.Text = "&Modifier";
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(164, 22);
            this.Menu_Delete.Text = "&Supprimer";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new System.Drawing.Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // PriorityImagesList
            // 
            this.PriorityImagesList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.PriorityImagesList.ImageSize = new System.Drawing.Size(12, 12);
            this.PriorityImagesList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AgendaDaysEventsCtrl
            // 
            this.AgendaDaysEventsCtrl.AlarmImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysEventsCtrl.AlarmImage")));
            this.AgendaDaysEventsCtrl.AnniversaryEnabled = true;
            this.AgendaDaysEventsCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AgendaDaysEventsCtrl.CanMouseWheel = true;
            this.AgendaDaysEventsCtrl.CurrentTimeLineAlwaysVisible = false;
            this.AgendaDaysEventsCtrl.CurrentTimeLineColor = System.Drawing.Color.FromArgb(254, 255, 0, 0);
            this.AgendaDaysEventsCtrl.CurrentTimeLineLeftMargin = 20;
            this.AgendaDaysEventsCtrl.CurrentTimeLineRightMargin = 0;
            this.AgendaDaysEventsCtrl.CurrentTimeLineWidth = 1;
            this.AgendaDaysEventsCtrl.Date = new System.DateTime(2012, 12, 9, 18, 10, 27, 69);
            this.AgendaDaysEventsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgendaDaysEventsCtrl.EventCommentFont = new System.Drawing.Font("Arial", 8F);
            this.AgendaDaysEventsCtrl.EventLeftMargin = 25;
            this.AgendaDaysEventsCtrl.EventRightMargin = 5;
            this.AgendaDaysEventsCtrl.EventTitleFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDaysEventsCtrl.FirstHour = 7;
            this.AgendaDaysEventsCtrl.HalfHourLineColor = System.Drawing.Color.Gainsboro;
            this.AgendaDaysEventsCtrl.HalfHourLineLeftMargin = 20;
            this.AgendaDaysEventsCtrl.HalfHourLineRightMargin = 0;
            this.AgendaDaysEventsCtrl.HalfHourTextColor = System.Drawing.Color.LightGray;
            this.AgendaDaysEventsCtrl.HalfHourTextFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDaysEventsCtrl.HalfHourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDaysEventsCtrl.HalfHourTextShadowColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.AgendaDaysEventsCtrl.HalfHourTextShadowDepth = 0;
            this.AgendaDaysEventsCtrl.HourLineColor = System.Drawing.Color.Silver;
            this.AgendaDaysEventsCtrl.HourLineLeftMargin = 20;
            this.AgendaDaysEventsCtrl.HourLineRightMargin = 0;
            this.AgendaDaysEventsCtrl.HourPixelSize = 50;
            this.AgendaDaysEventsCtrl.HourTextColor = System.Drawing.Color.DimGray;
            this.AgendaDaysEventsCtrl.HourTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDaysEventsCtrl.HourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDaysEventsCtrl.HourTextShadowColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.AgendaDaysEventsCtrl.HourTextShadowDepth = 0;
            this.AgendaDaysEventsCtrl.LastHour = 20;
            this.AgendaDaysEventsCtrl.Location = new System.Drawing.Point(0, 150);
            this.AgendaDaysEventsCtrl.LockedImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysEventsCtrl.LockedImage")));
            this.AgendaDaysEventsCtrl.MinuteMinVisible = 45;
            this.AgendaDaysEventsCtrl.Name = "AgendaDaysEventsCtrl";
            this.AgendaDaysEventsCtrl.RepeatImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysEventsCtrl.RepeatImage")));
            this.AgendaDaysEventsCtrl.ShadowBottomImage = null;
            this.AgendaDaysEventsCtrl.ShadowBottomLeftImage = null;
            this.AgendaDaysEventsCtrl.ShadowBottomRightImage = null;
            this.AgendaDaysEventsCtrl.ShadowTopImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysEventsCtrl.ShadowTopImage")));
            this.AgendaDaysEventsCtrl.ShadowTopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysEventsCtrl.ShadowTopLeftImage")));
            this.AgendaDaysEventsCtrl.ShadowTopRightImage = null;
            this.AgendaDaysEventsCtrl.ShowHalfHourText = true;
            this.AgendaDaysEventsCtrl.ShowHourText = true;
            this.AgendaDaysEventsCtrl.Size = new System.Drawing.Size(404, 236);
            this.AgendaDaysEventsCtrl.TabIndex = 53;
            this.AgendaDaysEventsCtrl.TopShadowPos = 0;
            this.AgendaDaysEventsCtrl.WorkAreaColor = System.Drawing.Color.White;
            this.AgendaDaysEventsCtrl.WorkAreaFirstHour = 9;
            this.AgendaDaysEventsCtrl.WorkAreaLastHour = 18;
            this.AgendaDaysEventsCtrl.WorkAreaVisible = true;
            this.AgendaDaysEventsCtrl.XmlDataString = "";
            this.AgendaDaysEventsCtrl.Change += new AgendaDaysEventsCtrl.ChangeTimeSlotEventHandler(this.AgendaDaysEventsCtrl_Change);
            this.AgendaDaysEventsCtrl.AfterAdd += new AgendaDaysEventsCtrl.AfterAddEventHandler(this.AgendaDaysEventsCtrl_AfterAdd);
            this.AgendaDaysEventsCtrl.AfterEdit += new AgendaDaysEventsCtrl.AfterEditEventHandler(this.AgendaDaysEventsCtrl_AfterEdit);
            this.AgendaDaysEventsCtrl.AfterDelete += new AgendaDaysEventsCtrl.AfterDeleteEventHandler(this.AgendaDaysEventsCtrl_AfterDelete);
            this.AgendaDaysEventsCtrl.ChangeEventRepeat += new AgendaDaysEventsCtrl.ChangeEventRepeatEventHandler(this.AgendaDaysEventsCtrl_ChangeEventRepeat);
            this.AgendaDaysEventsCtrl.ChangeEventDate += new AgendaDaysEventsCtrl.ChangeEventDateEventHandler(this.AgendaDaysEventsCtrl_ChangeEventDate);
            this.AgendaDaysEventsCtrl.EventSelectionChanged += new AgendaDaysEventsCtrl.EventSelectionChangedEventHandler(this.AgendaDaysEventsCtrl_EventSelectionChanged);
            this.AgendaDaysEventsCtrl.SaintsDaysChanged += new AgendaDaysEventsCtrl.SaintsDaysChangedEventHandler(this.AgendaDaysEventsCtrl_SaintsDaysChanged);
            this.AgendaDaysEventsCtrl.InfosDaysChanged += new AgendaDaysEventsCtrl.InfosDaysChangedEventHandler(this.AgendaDaysEventsCtrl_InfosDaysChanged);
            this.AgendaDaysEventsCtrl.PublicHolidaysChanged += new AgendaDaysEventsCtrl.PublicHolidaysChangedEventHandler(this.AgendaDaysEventsCtrl_PublicHolidaysChanged);
            this.AgendaDaysEventsCtrl.FrenchScoolHolidaysChanged += new AgendaDaysEventsCtrl.FrenchScoolHolidaysChangedEventHandler(this.AgendaDaysEventsCtrl_FrenchScoolHolidaysChanged);
            this.AgendaDaysEventsCtrl.CategoryChanged += new AgendaDaysEventsCtrl.CategoryChangedEventHandler(this.AgendaDaysEventsCtrl_CategoryChanged);
            this.AgendaDaysEventsCtrl.AnniversaryChanged += new AgendaDaysEventsCtrl.AnniversaryChangedEventHandler(this.AgendaDaysEventsCtrl_AnniversaryChanged);
            // 
            // AgendaDaysTimeSlotCtrl
            // 
            this.AgendaDaysTimeSlotCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AgendaDaysTimeSlotCtrl.CurrentTimeLineColor = System.Drawing.Color.Red;
            this.AgendaDaysTimeSlotCtrl.CurrentTimeLineLeftMargin = 0;
            this.AgendaDaysTimeSlotCtrl.CurrentTimeLineRightMargin = 0;
            this.AgendaDaysTimeSlotCtrl.CurrentTimeLineVisible = true;
            this.AgendaDaysTimeSlotCtrl.CurrentTimeLineWidth = 1;
            this.AgendaDaysTimeSlotCtrl.Date = new System.DateTime(2012, 12, 11, 15, 53, 23, 677);
            this.AgendaDaysTimeSlotCtrl.Dock = System.Windows.Forms.DockStyle.Right;
            this.AgendaDaysTimeSlotCtrl.FirstHour = 7;
            this.AgendaDaysTimeSlotCtrl.FirstHourLineVisible = false;
            this.AgendaDaysTimeSlotCtrl.HalfHourLineColor = System.Drawing.Color.Gainsboro;
            this.AgendaDaysTimeSlotCtrl.HalfHourLineLeftMargin = 50;
            this.AgendaDaysTimeSlotCtrl.HalfHourLineRightMargin = 0;
            this.AgendaDaysTimeSlotCtrl.HalfHourLineVisible = true;
            this.AgendaDaysTimeSlotCtrl.HalfHourTextColor = System.Drawing.Color.Black;
            this.AgendaDaysTimeSlotCtrl.HalfHourTextFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDaysTimeSlotCtrl.HalfHourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDaysTimeSlotCtrl.HalfHourTextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDaysTimeSlotCtrl.HalfHourTextShadowDepth = 1;
            this.AgendaDaysTimeSlotCtrl.HourLineColor = System.Drawing.Color.Gainsboro;
            this.AgendaDaysTimeSlotCtrl.HourLineLeftMargin = 0;
            this.AgendaDaysTimeSlotCtrl.HourLineRightMargin = 0;
            this.AgendaDaysTimeSlotCtrl.HourLineVisible = true;
            this.AgendaDaysTimeSlotCtrl.HourTextColor = System.Drawing.Color.Black;
            this.AgendaDaysTimeSlotCtrl.HourTextFont = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDaysTimeSlotCtrl.HourTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDaysTimeSlotCtrl.HourTextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDaysTimeSlotCtrl.HourTextShadowDepth = 0;
            this.AgendaDaysTimeSlotCtrl.LastHour = 20;
            this.AgendaDaysTimeSlotCtrl.Location = new System.Drawing.Point(404, 150);
            this.AgendaDaysTimeSlotCtrl.Name = "AgendaDaysTimeSlotCtrl";
            this.AgendaDaysTimeSlotCtrl.Orientation = CommonType.Orientation.Item.Vertical;
            this.AgendaDaysTimeSlotCtrl.ShadowBottomImage = null;
            this.AgendaDaysTimeSlotCtrl.ShadowBottomLeftImage = null;
            this.AgendaDaysTimeSlotCtrl.ShadowBottomRightImage = null;
            this.AgendaDaysTimeSlotCtrl.ShadowTopImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysTimeSlotCtrl.ShadowTopImage")));
            this.AgendaDaysTimeSlotCtrl.ShadowTopLeftImage = null;
            this.AgendaDaysTimeSlotCtrl.ShadowTopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDaysTimeSlotCtrl.ShadowTopRightImage")));
            this.AgendaDaysTimeSlotCtrl.ShowHalfHourText = false;
            this.AgendaDaysTimeSlotCtrl.ShowHourText = false;
            this.AgendaDaysTimeSlotCtrl.Size = new System.Drawing.Size(20, 236);
            this.AgendaDaysTimeSlotCtrl.TabIndex = 54;
            this.AgendaDaysTimeSlotCtrl.TimeSlotColor = System.Drawing.Color.Gold;
            this.AgendaDaysTimeSlotCtrl.WorkAreaColor = System.Drawing.Color.White;
            this.AgendaDaysTimeSlotCtrl.WorkAreaFirstHour = 9;
            this.AgendaDaysTimeSlotCtrl.WorkAreaLastHour = 18;
            this.AgendaDaysTimeSlotCtrl.WorkAreaVisible = true;
            this.AgendaDaysTimeSlotCtrl.XmlDataString = "";
            this.AgendaDaysTimeSlotCtrl.Change += new AgendaDaysTimeSlotCtrl.ChangeEventHandler(this.AgendaDaysTimeSlotCtrl_Change);
            // 
            // AgendaDayTitleCtrl2
            // 
            this.AgendaDayTitleCtrl2.AnniversaryCtrlRect = new System.Drawing.Rectangle(25, 75, 16, 16);
            this.AgendaDayTitleCtrl2.BackColor = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Solid;
            this.AgendaDayTitleCtrl2.BorderBottomColor = System.Drawing.Color.DarkGray;
            this.AgendaDayTitleCtrl2.BorderBottomVisible = true;
            this.AgendaDayTitleCtrl2.BorderBottomWidth = 1;
            this.AgendaDayTitleCtrl2.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.AgendaDayTitleCtrl2.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.AgendaDayTitleCtrl2.BorderInnerWidth = 0;
            this.AgendaDayTitleCtrl2.BorderLeftColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.BorderLeftVisible = false;
            this.AgendaDayTitleCtrl2.BorderLeftWidth = 1;
            this.AgendaDayTitleCtrl2.BorderOuterColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.BorderOuterColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.BorderOuterWidth = 0;
            this.AgendaDayTitleCtrl2.BorderRightColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.BorderRightVisible = false;
            this.AgendaDayTitleCtrl2.BorderRightWidth = 1;
            this.AgendaDayTitleCtrl2.BorderTopColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.BorderTopVisible = false;
            this.AgendaDayTitleCtrl2.BorderTopWidth = 1;
            this.AgendaDayTitleCtrl2.BottomColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.BottomColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.BottomRound = false;
            this.AgendaDayTitleCtrl2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.AgendaDayTitleCtrl2.CornerAngle = 5;
            this.AgendaDayTitleCtrl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.AgendaDayTitleCtrl2.Date = new System.DateTime(2014, 10, 15, 0, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Date1Format = "dddd";
            this.AgendaDayTitleCtrl2.Date1TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AgendaDayTitleCtrl2.Date1TextColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.Date1TextFont = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl2.Date1TextRect = new System.Drawing.Rectangle(83, 17, 200, 30);
            this.AgendaDayTitleCtrl2.Date1TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.AgendaDayTitleCtrl2.Date1TextShadowColor = System.Drawing.Color.FromArgb(80, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Date1TextShadowDepth = 0;
            this.AgendaDayTitleCtrl2.Date2Format = "MMMM yyyy";
            this.AgendaDayTitleCtrl2.Date2TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AgendaDayTitleCtrl2.Date2TextColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.Date2TextFont = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl2.Date2TextRect = new System.Drawing.Rectangle(85, 50, 250, 40);
            this.AgendaDayTitleCtrl2.Date2TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.AgendaDayTitleCtrl2.Date2TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Date2TextShadowDepth = 0;
            this.AgendaDayTitleCtrl2.Date3Format = "yyyy";
            this.AgendaDayTitleCtrl2.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl2.Date3TextColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.Date3TextFont = new System.Drawing.Font("Arial", 12F);
            this.AgendaDayTitleCtrl2.Date3TextRect = new System.Drawing.Rectangle(90, 43, 150, 20);
            this.AgendaDayTitleCtrl2.Date3TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.AgendaDayTitleCtrl2.Date3TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Date3TextShadowDepth = 1;
            this.AgendaDayTitleCtrl2.DateFormat = "dd";
            this.AgendaDayTitleCtrl2.DateTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AgendaDayTitleCtrl2.DateTextColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.DateTextFont = new System.Drawing.Font("Arial", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl2.DateTextRect = new System.Drawing.Rectangle(-10, 3, 200, 70);
            this.AgendaDayTitleCtrl2.DateTextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.AgendaDayTitleCtrl2.DateTextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl2.DateTextShadowDepth = 0;
            this.AgendaDayTitleCtrl2.DayNoTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl2.DayNoTextColor = System.Drawing.Color.DarkGray;
            this.AgendaDayTitleCtrl2.DayNoTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDayTitleCtrl2.DayNoTextRect = new System.Drawing.Rectangle(250, 9, 30, 9);
            this.AgendaDayTitleCtrl2.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl2.DayNoTextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl2.DayNoTextShadowDepth = 0;
            this.AgendaDayTitleCtrl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgendaDayTitleCtrl2.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
            this.AgendaDayTitleCtrl2.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle(65, 75, 16, 16);
            this.AgendaDayTitleCtrl2.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AgendaDayTitleCtrl2.Location = new System.Drawing.Point(0, 32);
            this.AgendaDayTitleCtrl2.MoonColor = System.Drawing.Color.FromArgb(200, 255, 204, 0);
            this.AgendaDayTitleCtrl2.MoonPhaseCtrlRect = new System.Drawing.Rectangle(5, 75, 16, 16);
            this.AgendaDayTitleCtrl2.MoonShadowColor = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.Name = "AgendaDayTitleCtrl2";
            this.AgendaDayTitleCtrl2.PublicHolidayCtrlRect = new System.Drawing.Rectangle(45, 75, 16, 16);
            this.AgendaDayTitleCtrl2.ShowAnniversaryCtrl = true;
            this.AgendaDayTitleCtrl2.ShowDate = true;
            this.AgendaDayTitleCtrl2.ShowDate1 = true;
            this.AgendaDayTitleCtrl2.ShowDate2 = true;
            this.AgendaDayTitleCtrl2.ShowDate3 = false;
            this.AgendaDayTitleCtrl2.ShowDayNo = false;
            this.AgendaDayTitleCtrl2.ShowFrenchSchoolHolidayCtrl = true;
            this.AgendaDayTitleCtrl2.ShowMiniCalendar = true;
            this.AgendaDayTitleCtrl2.ShowMoonPhaseCtrl = true;
            this.AgendaDayTitleCtrl2.ShowPublicHolidayCtrl = true;
            this.AgendaDayTitleCtrl2.ShowText1 = true;
            this.AgendaDayTitleCtrl2.ShowText2 = true;
            this.AgendaDayTitleCtrl2.Size = new System.Drawing.Size(424, 118);
            this.AgendaDayTitleCtrl2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.AgendaDayTitleCtrl2.TabIndex = 52;
            this.AgendaDayTitleCtrl2.Text1Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl2.Text1Color = System.Drawing.Color.SteelBlue;
            this.AgendaDayTitleCtrl2.Text1Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl2.Text1Rect = new System.Drawing.Rectangle(5, 100, 100, 15);
            this.AgendaDayTitleCtrl2.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl2.Text1ShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Text1ShadowDepth = 1;
            this.AgendaDayTitleCtrl2.Text2Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AgendaDayTitleCtrl2.Text2Color = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl2.Text2Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl2.Text2Rect = new System.Drawing.Rectangle(190, 100, 100, 15);
            this.AgendaDayTitleCtrl2.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl2.Text2ShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.AgendaDayTitleCtrl2.Text2ShadowDepth = 1;
            this.AgendaDayTitleCtrl2.TodayImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDayTitleCtrl2.TodayImage")));
            this.AgendaDayTitleCtrl2.TodayImageLocation = new System.Drawing.Point(100, 70);
            this.AgendaDayTitleCtrl2.TodayImageVisible = true;
            this.AgendaDayTitleCtrl2.TopColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.TopColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl2.TopRound = false;
            this.AgendaDayTitleCtrl2.AnniversaryChanged += new AgendaDayTitleCtrl.AnniversaryChangedEventHandler(this.AgendaDaysEventsCtrl_AnniversaryChanged);
            this.AgendaDayTitleCtrl2.ChangeDate += new AgendaDayTitleCtrl.ChangeDateEventHandler(this.AgendaDayTitleCtrl_ChangeDate);
            // 
            // AgendaDayTitleCtrl1
            // 
            this.AgendaDayTitleCtrl1.AnniversaryCtrlRect = new System.Drawing.Rectangle(300, 3, 16, 16);
            this.AgendaDayTitleCtrl1.BackColor = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Solid;
            this.AgendaDayTitleCtrl1.BorderBottomColor = System.Drawing.Color.DarkGray;
            this.AgendaDayTitleCtrl1.BorderBottomVisible = true;
            this.AgendaDayTitleCtrl1.BorderBottomWidth = 1;
            this.AgendaDayTitleCtrl1.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.AgendaDayTitleCtrl1.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.AgendaDayTitleCtrl1.BorderInnerWidth = 0;
            this.AgendaDayTitleCtrl1.BorderLeftColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl1.BorderLeftVisible = false;
            this.AgendaDayTitleCtrl1.BorderLeftWidth = 1;
            this.AgendaDayTitleCtrl1.BorderOuterColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.BorderOuterColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.BorderOuterWidth = 0;
            this.AgendaDayTitleCtrl1.BorderRightColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl1.BorderRightVisible = false;
            this.AgendaDayTitleCtrl1.BorderRightWidth = 1;
            this.AgendaDayTitleCtrl1.BorderTopColor = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl1.BorderTopVisible = false;
            this.AgendaDayTitleCtrl1.BorderTopWidth = 1;
            this.AgendaDayTitleCtrl1.BottomColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.BottomColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.BottomRound = false;
            this.AgendaDayTitleCtrl1.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.AgendaDayTitleCtrl1.CornerAngle = 5;
            this.AgendaDayTitleCtrl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.AgendaDayTitleCtrl1.Date = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Date1Format = "dddd d MMMM yyyy";
            this.AgendaDayTitleCtrl1.Date1TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl1.Date1TextColor = System.Drawing.Color.Black;
            this.AgendaDayTitleCtrl1.Date1TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDayTitleCtrl1.Date1TextRect = new System.Drawing.Rectangle(0, 0, 100, 20);
            this.AgendaDayTitleCtrl1.Date1TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.Date1TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Date1TextShadowDepth = 1;
            this.AgendaDayTitleCtrl1.Date2Format = "dddd d MMMM yyyy";
            this.AgendaDayTitleCtrl1.Date2TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl1.Date2TextColor = System.Drawing.Color.Black;
            this.AgendaDayTitleCtrl1.Date2TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDayTitleCtrl1.Date2TextRect = new System.Drawing.Rectangle(0, 0, 100, 20);
            this.AgendaDayTitleCtrl1.Date2TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.Date2TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Date2TextShadowDepth = 1;
            this.AgendaDayTitleCtrl1.Date3Format = "dddd d MMMM yyyy";
            this.AgendaDayTitleCtrl1.Date3TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl1.Date3TextColor = System.Drawing.Color.Black;
            this.AgendaDayTitleCtrl1.Date3TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDayTitleCtrl1.Date3TextRect = new System.Drawing.Rectangle(0, 0, 100, 20);
            this.AgendaDayTitleCtrl1.Date3TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.Date3TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Date3TextShadowDepth = 1;
            this.AgendaDayTitleCtrl1.DateFormat = "dddd d MMMM yyyy";
            this.AgendaDayTitleCtrl1.DateTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AgendaDayTitleCtrl1.DateTextColor = System.Drawing.Color.Black;
            this.AgendaDayTitleCtrl1.DateTextFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl1.DateTextRect = new System.Drawing.Rectangle(0, 0, 340, 20);
            this.AgendaDayTitleCtrl1.DateTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.DateTextShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.AgendaDayTitleCtrl1.DateTextShadowDepth = 1;
            this.AgendaDayTitleCtrl1.DayNoTextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.AgendaDayTitleCtrl1.DayNoTextColor = System.Drawing.Color.DarkGray;
            this.AgendaDayTitleCtrl1.DayNoTextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.AgendaDayTitleCtrl1.DayNoTextRect = new System.Drawing.Rectangle(250, 9, 30, 9);
            this.AgendaDayTitleCtrl1.DayNoTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.DayNoTextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.AgendaDayTitleCtrl1.DayNoTextShadowDepth = 0;
            this.AgendaDayTitleCtrl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.AgendaDayTitleCtrl1.FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;
            this.AgendaDayTitleCtrl1.FrenchSchoolHolidayCtrlRect = new System.Drawing.Rectangle(340, 3, 16, 16);
            this.AgendaDayTitleCtrl1.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AgendaDayTitleCtrl1.Location = new System.Drawing.Point(0, 0);
            this.AgendaDayTitleCtrl1.MoonColor = System.Drawing.Color.Gold;
            this.AgendaDayTitleCtrl1.MoonPhaseCtrlRect = new System.Drawing.Rectangle(280, 3, 14, 14);
            this.AgendaDayTitleCtrl1.MoonShadowColor = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.Name = "AgendaDayTitleCtrl1";
            this.AgendaDayTitleCtrl1.PublicHolidayCtrlRect = new System.Drawing.Rectangle(320, 3, 16, 16);
            this.AgendaDayTitleCtrl1.ShowAnniversaryCtrl = true;
            this.AgendaDayTitleCtrl1.ShowDate = true;
            this.AgendaDayTitleCtrl1.ShowDate1 = false;
            this.AgendaDayTitleCtrl1.ShowDate2 = false;
            this.AgendaDayTitleCtrl1.ShowDate3 = false;
            this.AgendaDayTitleCtrl1.ShowDayNo = true;
            this.AgendaDayTitleCtrl1.ShowFrenchSchoolHolidayCtrl = true;
            this.AgendaDayTitleCtrl1.ShowMiniCalendar = false;
            this.AgendaDayTitleCtrl1.ShowMoonPhaseCtrl = true;
            this.AgendaDayTitleCtrl1.ShowPublicHolidayCtrl = true;
            this.AgendaDayTitleCtrl1.ShowText1 = true;
            this.AgendaDayTitleCtrl1.ShowText2 = true;
            this.AgendaDayTitleCtrl1.Size = new System.Drawing.Size(424, 32);
            this.AgendaDayTitleCtrl1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.AgendaDayTitleCtrl1.TabIndex = 56;
            this.AgendaDayTitleCtrl1.Text1Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AgendaDayTitleCtrl1.Text1Color = System.Drawing.Color.SteelBlue;
            this.AgendaDayTitleCtrl1.Text1Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl1.Text1Rect = new System.Drawing.Rectangle(5, 16, 150, 15);
            this.AgendaDayTitleCtrl1.Text1Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.Text1ShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Text1ShadowDepth = 1;
            this.AgendaDayTitleCtrl1.Text2Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AgendaDayTitleCtrl1.Text2Color = System.Drawing.Color.Gray;
            this.AgendaDayTitleCtrl1.Text2Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AgendaDayTitleCtrl1.Text2Rect = new System.Drawing.Rectangle(190, 16, 150, 15);
            this.AgendaDayTitleCtrl1.Text2Rendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.AgendaDayTitleCtrl1.Text2ShadowColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.AgendaDayTitleCtrl1.Text2ShadowDepth = 1;
            this.AgendaDayTitleCtrl1.TodayImage = ((System.Drawing.Bitmap)(resources.GetObject("AgendaDayTitleCtrl1.TodayImage")));
            this.AgendaDayTitleCtrl1.TodayImageLocation = new System.Drawing.Point(230, 0);
            this.AgendaDayTitleCtrl1.TodayImageVisible = true;
            this.AgendaDayTitleCtrl1.TopColor1 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.TopColor2 = System.Drawing.Color.White;
            this.AgendaDayTitleCtrl1.TopRound = false;
            // 
            // AgendaDaysCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.AgendaDaysEventsCtrl);
            this.Controls.Add(this.AgendaDaysTimeSlotCtrl);
            this.Controls.Add(this.AgendaDayTitleCtrl2);
            this.Controls.Add(this.AgendaDayTitleCtrl1);
            this.Name = "AgendaDaysCtrl";
            this.Size = new System.Drawing.Size(424, 386);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
