/*
 * Lays out and drives a week view of an agenda as a Windows Forms user control: a time scale
 * column, then seven day columns, each made of a title control above an events control, with
 * spacer controls between them. Host code can hand in menu items or other controls, and their
 * Click events are wired to the same handlers as the matching internal buttons. Most appearance
 * and hour-range properties only store a value, while the spacer, title-bar and anniversary
 * setters act on child controls at once and several re-run ResizeCtrl. On load, the alarm and
 * anniversary buttons get the current date, and then SetConfiguration, RefreshCtrl and ResizeCtrl
 * run in that order. Every later resize repeats the width split across the day columns.
 * Anniversary display depends on two flags, AnniversaryVisible and AnniversaryManaged, which are
 * combined differently for the buttons, the day titles and the day event controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GfxLib;
using static GfxLib.Screen;
using CommonLib;
using static CommonLib.WinForm;
using MiscCtrl;
using GlassCtrl;

namespace BradaTra.Components
{
    public partial class AgendaWeekEventsCtrl : UserControl
    {
        ControlState SaintsDaysControlState = new ControlState(true, true);
        ControlState InfosDaysControlState = new ControlState(true, true);
        ControlState PublicHolidaysControlState = new ControlState(true, true);
        ControlState FrenchScoolHolidaysControlState = new ControlState(true, true);
        ControlState CategoryControlState = new ControlState(true, true);
        ControlState AnniversaryControlState = new ControlState(true, true);
        ControlState PrintWeekControlState = new ControlState(true, true);
        ControlState PreviousWeekControlState = new ControlState(true, true);
        ControlState NextWeekControlState = new ControlState(true, true);

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_SaintsDays
        /// </summary>
        public ToolStripMenuItem MenuSaintsDays
        {
            get => _MenuSaintsDays;
            set
            {
                _MenuSaintsDays = value;
                // Each non-null assignment adds one more subscription to the item's Click event.
                // The item stored before is not detached and keeps calling the handler, and
                // assigning the same item twice makes one click run the handler twice. Assigning
                // null only clears the stored reference and leaves existing subscriptions in
                // place.
                if (value != null) MenuSaintsDays.Click += Btn_SaintsDays_Click;
            }
        }
        private ToolStripMenuItem _MenuSaintsDays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_InfosDays
        /// </summary>
        public ToolStripMenuItem MenuInfosDays
        {
            get => _MenuInfosDays;
            set
            {
                _MenuInfosDays = value;
                // Same wiring as MenuSaintsDays: the menu item becomes a second entry point into
                // the info-days handler, next to Btn_InfosDays.
                if (value != null) MenuInfosDays.Click += Btn_InfosDays_Click;
            }
        }
        private ToolStripMenuItem _MenuInfosDays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_PublicHolidays
        /// </summary>
        public ToolStripMenuItem MenuPublicHolidays
        {
            get => _MenuPublicHolidays;
            set
            {
                _MenuPublicHolidays = value;
                if (value != null) MenuPublicHolidays.Click += Btn_PublicHolidays_Click;
            }
        }
        private ToolStripMenuItem _MenuPublicHolidays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_FrenchScoolHolidays
        /// </summary>
        public ToolStripMenuItem MenuFrenchScoolHolidays
        {
            get => _MenuFrenchScoolHolidays;
            set
            {
                _MenuFrenchScoolHolidays = value;
                if (value != null) MenuFrenchScoolHolidays.Click += Btn_FrenchScoolHolidays_Click;
            }
        }
        private ToolStripMenuItem _MenuFrenchScoolHolidays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Category
        /// </summary>
        public ToolStripMenuItem MenuCategory
        {
            get => _MenuCategory;
            set
            {
                _MenuCategory = value;
                if (value != null) MenuCategory.Click += Btn_Category_Click;
            }
        }
        private ToolStripMenuItem _MenuCategory;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Anniversary
        /// </summary>
        public ToolStripMenuItem MenuAnniversary
        {
            get => _MenuAnniversary;
            set
            {
                _MenuAnniversary = value;
                if (value != null) MenuAnniversary.Click += Btn_Anniversary_Click;
            }
        }
        private ToolStripMenuItem _MenuAnniversary;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Print
        /// </summary>
        public ToolStripMenuItem MenuPrintWeek
        {
            get => _MenuPrintWeek;
            set
            {
                _MenuPrintWeek = value;
                // The print menu item reuses Btn_Print_Click, so when it is clicked the handler's
                // sender is the ToolStripMenuItem, not the button.
                if (value != null) MenuPrintWeek.Click += Btn_Print_Click;
            }
        }
        private ToolStripMenuItem _MenuPrintWeek;


        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_SaintsDays
        /// </summary>
        public Control ControlSaintsDays
        {
            get => _ControlSaintsDays;
            set
            {
                _ControlSaintsDays = value;
                // Accepts any Control, so a label, panel or button elsewhere on a form can trigger
                // the same handler as Btn_SaintsDays. As with the menu properties, a new
                // assignment stacks another subscription rather than replacing the old one.
                if (value != null) ControlSaintsDays.Click += Btn_SaintsDays_Click;
            }
        }
        private Control _ControlSaintsDays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_InfosDays
        /// </summary>
        public Control ControlInfosDays
        {
            get => _ControlInfosDays;
            set
            {
                _ControlInfosDays = value;
                if (value != null) ControlInfosDays.Click += Btn_InfosDays_Click;
            }
        }
        private Control _ControlInfosDays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_PublicHolidays
        /// </summary>
        public Control ControlPublicHolidays
        {
            get => _ControlPublicHolidays;
            set
            {
                _ControlPublicHolidays = value;
                if (value != null) ControlPublicHolidays.Click += Btn_PublicHolidays_Click;
            }
        }
        private Control _ControlPublicHolidays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_FrenchScoolHolidays
        /// </summary>
        public Control ControlFrenchScoolHolidays
        {
            get => _ControlFrenchScoolHolidays;
            set
            {
                _ControlFrenchScoolHolidays = value;
                if (value != null) ControlFrenchScoolHolidays.Click += Btn_FrenchScoolHolidays_Click;
            }
        }
        private Control _ControlFrenchScoolHolidays;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Category
        /// </summary>
        public Control ControlCategory
        {
            get => _ControlCategory;
            set
            {
                _ControlCategory = value;
                if (value != null) ControlCategory.Click += Btn_Category_Click;
            }
        }
        private Control _ControlCategory;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Anniversary
        /// </summary>
        public Control ControlAnniversary
        {
            get => _ControlAnniversary;
            set
            {
                _ControlAnniversary = value;
                if (value != null) ControlAnniversary.Click += Btn_Anniversary_Click;
            }
        }
        private Control _ControlAnniversary;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_Print
        /// </summary>
        public Control ControlPrintWeek
        {
            get => _ControlPrintWeek;
            set
            {
                _ControlPrintWeek = value;
                if (value != null) ControlPrintWeek.Click += Btn_Print_Click;
            }
        }
        private Control _ControlPrintWeek;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_PreviousWeek
        /// </summary>
        public Control ControlPreviousWeek
        {
            get => _ControlPreviousWeek;
            set
            {
                _ControlPreviousWeek = value;
                // Previous and next week have only this Control form of the hook; no
                // ToolStripMenuItem property is declared for them.
                if (value != null) ControlPreviousWeek.Click += Btn_PreviousWeek_Click;
            }
        }
        private Control _ControlPreviousWeek;

        /// <summary>
        /// Contrôle débrayant l'event clic de Btn_NextWeek
        /// </summary>
        public Control ControlNextWeek
        {
            get => _ControlNextWeek;
            set
            {
                _ControlNextWeek = value;
                if (value != null) ControlNextWeek.Click += Btn_NextWeek_Click;
            }
        }
        private Control _ControlNextWeek;


        [Description("Affiche de la barre de titre")]
        public bool TitleVisible
        {
            // The getter reads Pan_Title.Visible, which in Windows Forms is false whenever this
            // control or one of its parents is hidden. It can therefore read false even right
            // after true was assigned.
            get => Pan_Title.Visible;
            set
            {
                Pan_Title.Visible = value;
                // Re-runs the width layout and the title refresh after the title bar is shown or
                // hidden.
                ResizeCtrl();
            }
        }


        /// <summary>
        /// Date and the hour and work-area properties below only store their value. Their setters
        /// call neither RefreshCtrl nor ResizeCtrl, so nothing on screen changes at the moment they
        /// are set.
        /// </summary>
        public DateTime Date
        {
            get => _Date;
            set { _Date = value;}
        }
        /// <summary>
        /// The default is the clock time at construction, time of day included, not midnight.
        /// </summary>
        [Description("Date")]
        private DateTime _Date = DateTime.Now;

        /// <summary>
        /// The defaults give a visible range of 7 to 20. No setter checks that FirstHour stays
        /// below LastHour or that either value lies within 0 to 23.
        /// </summary>
        public int FirstHour 
        {
            get => _FirstHour;
            set { _FirstHour = value;}
        }
        [Description("Heure de début")]
        private int _FirstHour = 7;

        public int LastHour
        {
            get => _LastHour;
            set { _LastHour = value;}
        }
        [Description("Heure de fin")]
        private int _LastHour = 20;

        public bool WorkAreaVisible 
        {
            get => _WorkAreaVisible;
            set { _WorkAreaVisible = value;}
        }
        [Description("Zone de travail")]
        private bool _WorkAreaVisible = true;


        /// <summary>
        /// Both weekend flags default to true, so by default Saturday and Sunday are left out of
        /// the working band of 8 to 18.
        /// </summary>
        public bool NoWorkSaturday
        {
            get => _NoWorkSaturday;
            set { _NoWorkSaturday = value;}
        }
        [Description("Exclure le Samedi de la plage horaire de travail")]
        private bool _NoWorkSaturday = true;

        public bool NoWorkSunday
        {
            get => _NoWorkSunday;
            set { _NoWorkSunday = value;}
        }
        [Description("Exclure le Dimanche de la plage horaire de travail")]
        private bool _NoWorkSunday = true;

        public int WorkAreaFirstHour 
        {
            get => _WorkAreaFirstHour;
            set { _WorkAreaFirstHour = value;}
        }
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour = 8;

        public int WorkAreaLastHour
        {
            get => _WorkAreaLastHour;
            set { _WorkAreaLastHour = value;}
        }
        [Description("Heure de fin de la Zone de travail")] 
        private int _WorkAreaLastHour = 18;

        /// <summary>
        /// Default is 50 pixels per hour. Unlike DaysSpaceWidth and DaysMinWidth, this getter
        /// returns the stored value without passing it through Scale.Factor.ToInt.
        /// </summary>
        public int HourPixelSize
        {
            get => _HourPixelSize;
            set { _HourPixelSize = value;}
        }
        [Description("Taille d'une heure")]
        private int _HourPixelSize = 50;

        /// <summary>
        /// The getter passes the stored value through GfxLib.Screen.Scale.Factor.ToInt. The setter
        /// stores the raw value and writes that same raw value to the spacers. As a result, the gap
        /// width that ResizeCtrl subtracts can differ from the width the spacers actually get
        /// whenever the conversion changes the number.
        /// </summary>
        public int DaysSpaceWidth
        {
            get => GfxLib.Screen.Scale.Factor.ToInt(_DaysSpaceWidth);
            set 
            { 
                _DaysSpaceWidth = value;

                // Six spacers per row separate seven day columns. The title row and the event row
                // get the same width so both rows use the same gaps.
                DayTitleSpace1.Width = value;
                DayTitleSpace2.Width = value;
                DayTitleSpace3.Width = value;
                DayTitleSpace4.Width = value;
                DayTitleSpace5.Width = value;
                DayTitleSpace6.Width = value;

                DayEventSpace1.Width = value;
                DayEventSpace2.Width = value;
                DayEventSpace3.Width = value;
                DayEventSpace4.Width = value;
                DayEventSpace5.Width = value;
                DayEventSpace6.Width = value;

                // A relayout is needed because the day width is what remains of the control width
                // after the gaps are subtracted.
                ResizeCtrl();
            }
        }
        [Description("Largeur des espaces entre les jours")]
        private int _DaysSpaceWidth = 5;

        /// <summary>
        /// Only colours change in this setter, so it does not call ResizeCtrl. The title-row and
        /// event-row spacers both take the new colour.
        /// </summary>
        public Color DaysSpaceColor
        {
            get => _DaysSpaceColor;
            set
            {
                _DaysSpaceColor = value;

                DayTitleSpace1.BackColor = value;
                DayTitleSpace2.BackColor = value;
                DayTitleSpace3.BackColor = value;
                DayTitleSpace4.BackColor = value;
                DayTitleSpace5.BackColor = value;
                DayTitleSpace6.BackColor = value;

                DayEventSpace1.BackColor = value;
                DayEventSpace2.BackColor = value;
                DayEventSpace3.BackColor = value;
                DayEventSpace4.BackColor = value;
                DayEventSpace5.BackColor = value;
                DayEventSpace6.BackColor = value;
            }
        }
        [Description("Couleur des espaces entre les jours")]
        private Color _DaysSpaceColor = Color.White;

        /// <summary>
        /// This gap is the DayEventSpace0 spacer between the time scale and the first day.
        /// ResizeCtrl subtracts it once, and unlike DaysSpaceWidth its getter does not pass it
        /// through the scale conversion.
        /// </summary>
        public int TimeScaleSpaceWidth
        {
            get => _TimeScaleSpaceWidth;
            set
            {
                _TimeScaleSpaceWidth = value;
                DayEventSpace0.Width = value;
                ResizeCtrl();
            }
        }
        [Description("Largeur de l'espace entre l'échelle horaire et les jours")]
        private int _TimeScaleSpaceWidth = 5;

        /// <summary>
        /// Colours only DayEventSpace0; the six day spacers keep DaysSpaceColor.
        /// </summary>
        public Color TimeScaleColor
        {
            get => _TimeScaleColor;
            set
            {
                _TimeScaleColor = value;
                DayEventSpace0.BackColor = value;
            }
        }
        [Description("Couleur de l'espace entre l'échelle horaire et les jours")]
        private Color _TimeScaleColor = Color.White;

        /// <summary>
        /// The colour properties from here to ColorTitleBtn2 only store their value, and their
        /// setters repaint nothing. All of them default to Color.White.
        /// </summary>
        public Color DaysColor
        {
            get => _DaysColor;
            set { _DaysColor = value; }
        }
        [Description("Couleur des jours")]
        private Color _DaysColor = Color.White;

        public Color WorkAreaColor
        {
            get => _WorkAreaColor;
            set { _WorkAreaColor = value; }
        }
        [Description("Couleur de  la plage horaire de travail")]
        private Color _WorkAreaColor = Color.White;

        public Color ColorDaysTitles1 
        {
            get => _ColorDaysTitles1;
            set { _ColorDaysTitles1 = value; }
        }
        [Description("Couleur 1 des titres des jours")]
        private Color _ColorDaysTitles1 = Color.White;

        public Color ColorDaysTitles2 
        {
            get => _ColorDaysTitles2;
            set { _ColorDaysTitles2 = value; }
        }
        [Description("Couleur 2 des titres des jours")]
        private Color _ColorDaysTitles2 = Color.White;

        public Color ColorTitleBtn1
        {
            get => _ColorTitleBtn1;
            set { _ColorTitleBtn1 = value; }
        }
        [Description("Couleur 1 des boutons du titre")]
        private Color _ColorTitleBtn1 = Color.White;

        public Color ColorTitleBtn2
        {
            get => _ColorTitleBtn2;
            set { _ColorTitleBtn2 = value; }
        }
        [Description("Couleur 2 des boutons du titre")]
        private Color _ColorTitleBtn2 = Color.White;


        /// <summary>
        /// The two anniversary buttons and each day's events control are enabled only when both
        /// this flag and AnniversaryManaged are true. Each day title's ShowAnniversaryCtrl, by
        /// contrast, follows this flag alone. Example: with this flag true and AnniversaryManaged
        /// false, AnniversaryBtnCtrl and Btn_Top_Anniversary are hidden. All seven titles get
        /// ShowAnniversaryCtrl true, and all seven event controls get AnniversaryEnabled false.
        /// </summary>
        public bool AnniversaryVisible
        {
            get => _AnniversaryVisible;
            set
            {
                _AnniversaryVisible = value;
                if ((value) && (AnniversaryManaged))
                {
                    AnniversaryBtnCtrl.Visible = true;
                    Btn_Top_Anniversary.Visible = true;

                }
                else
                {
                    AnniversaryBtnCtrl.Visible = false;
                    Btn_Top_Anniversary.Visible = false;
                }
                // All seven days are visited here, whereas ResizeCtrl stops at six. Controls.Find
                // with true also searches nested children, and the code takes the first match by
                // name. If a control named DaysTitleCtrl1 to 7 or DaysEventsCtrl1 to 7 is absent,
                // the indexer throws IndexOutOfRangeException; a match of another type throws
                // InvalidCastException.
                for (int d = 1; d <= 7; d++)
                {
                    var listTitle = Controls.Find("DaysTitleCtrl" + d, true);
                    AgendaDayTitleCtrl titleCtrl = (AgendaDayTitleCtrl)listTitle[0];
                    titleCtrl.ShowAnniversaryCtrl = value;

                    var listEvents = Controls.Find("DaysEventsCtrl" + d, true);
                    AgendaDaysEventsCtrl eventsCtrl = (AgendaDaysEventsCtrl)listEvents[0];
                    if ((value) && (AnniversaryManaged)) eventsCtrl.AnniversaryEnabled = true; 
                    else eventsCtrl.AnniversaryEnabled = false;
                }

                // Runs after the loop so that the title controls receive the flags just set.
                // ResizeCtrl also ends with this same call.
                RefreshControlsPropertiesInDayTitleCtrl();
            }
        }
        /// <summary>
        /// Field defaults do not run the setters. Until AnniversaryVisible or AnniversaryManaged is
        /// assigned, the buttons and day controls keep the state they had after
        /// InitializeComponent.
        /// </summary>
        [Description("Activer les anniversaire")]
        private bool _AnniversaryVisible = true;


        /// <summary>
        /// This setter touches only the two anniversary buttons. It neither reads
        /// AnniversaryVisible nor updates the day controls, which keep the state from the last
        /// AnniversaryVisible assignment. Assigning AnniversaryVisible after this property brings
        /// the day controls in line with both flags.
        /// </summary>
        public bool AnniversaryManaged
        {
            get => _AnniversaryManaged;
            set
            {
                _AnniversaryManaged = value;
                // The field is written before this test, so the second operand reads the new value
                // and the condition reduces to value alone.
                if ((value) && (AnniversaryManaged))
                {
                    AnniversaryBtnCtrl.Visible = true;
                    Btn_Top_Anniversary.Visible = true;
                }
                else
                {
                    AnniversaryBtnCtrl.Visible = false;
                    Btn_Top_Anniversary.Visible = false;
                }
            }
        }
        [Description("Gère les anniversaires")]
        private bool _AnniversaryManaged = true;


        /// <summary>
        /// Btn_Config visibility mirrors this flag. The false default does not run the setter, so
        /// the button starts with whatever visibility InitializeComponent gave it.
        /// </summary>
        public bool ConfigEnabled
        {
            get => _ConfigEnabled;
            set
            {
                _ConfigEnabled = value;
                Btn_Config.Visible = value;
            }
        }
        [Description("Détermine si la configuration est active")] 
        private bool _ConfigEnabled = false;


        /// <summary>
        /// Read-only from outside. Because the backing fields are private, only this class can
        /// change them; they stay empty and 0 until it does.
        /// </summary>
        public string Title => _Title; [Description("Titre")] private string _Title = "";

        public int WeekOfYear => _WeekOfYear; [Description("N° de la semaine")] private int _WeekOfYear = 0;

        /// <summary>
        /// Serves as the floor for each day column in ResizeCtrl and is read through the same scale
        /// conversion as DaysSpaceWidth. Setting it does not re-run the layout, so the new floor
        /// applies at the next resize or load.
        /// </summary>
        public int DaysMinWidth
        {
            get => GfxLib.Screen.Scale.Factor.ToInt(_DaysMinWidth);
            set { _DaysMinWidth = value; }
        }
        [Description("Largeur minimum des jours")]
        private int _DaysMinWidth = 140;

        public AgendaWeekEventsCtrl()
        {
            // Must run first: the scale call at the end of the constructor receives the Controls
            // collection and the components container that this call fills.
            InitializeComponent();

            // template recommandé par microsoft
            SetStyle(ControlStyles.AllPaintingInWmPaint |
                       ControlStyles.DoubleBuffer |
                       ControlStyles.OptimizedDoubleBuffer |
                       ControlStyles.ResizeRedraw |
                       ControlStyles.UserPaint,
                       true);
            // With Selectable off, the user control itself does not take focus when clicked, which
            // leaves focus to its child buttons.
            SetStyle(ControlStyles.Selectable |
                       ControlStyles.SupportsTransparentBackColor,
                       false);
            TabStop = false; // le contrôle lui même n'a pas d'intérêt à recevoir les focus 

            // auto scale dpi control
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        protected override void OnLoad(EventArgs  e)
        {
            // Runs first, so handlers attached to the Load event run before the button dates,
            // configuration and layout below are applied.
            base.OnLoad(e);
            // Both header buttons are set to the current clock time, independently of the Date
            // property.
            AnniversaryBtnCtrl.Date = DateTime.Now;
            AnniversaryBtnCtrl.AutoRefresh = true;

            AlarmBtnCtrl.Date = DateTime.Now;
            AlarmBtnCtrl.AutoRefresh = true;

            // The order is configuration, then refresh, then layout. ResizeCtrl runs last, so the
            // column widths use whatever spacing and sizes the two earlier calls leave.
            SetConfiguration();
            RefreshCtrl();
            ResizeCtrl();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Recomputes the column widths on every size change. Repainting is already handled by
            // the ResizeRedraw style set in the constructor.
            ResizeCtrl();
        }

        protected void ResizeCtrl() 
        {
            // The width left after six day gaps, the time-scale gap and the time scale itself is
            // shared by seven columns. Integer division drops the remainder, so up to six pixels
            // stay unassigned. Example: with Width 1100, both gaps read as 5 and a time scale 60
            // wide, this gives (1100 - 30 - 5 - 60) / 7 = 1005 / 7 = 143.
            int w = (Width - (DaysSpaceWidth * 6) - TimeScaleSpaceWidth - DayTimeScaleCtrl.Width) / 7;
            // A zero or negative width also lands here. Example: with Width 900 and the same
            // sizes, w would be 805 / 7 = 115, which is below 140, so w becomes 140 and
            // Pan_Main.Width becomes 980 + 30 + 5 + 60 = 1075, wider than the control.
            if (w < DaysMinWidth) 
            {
                w = DaysMinWidth;
                Pan_Main.Width = (w * 7) + (DaysSpaceWidth * 6) + TimeScaleSpaceWidth + DayTimeScaleCtrl.Width; ;
            } else Pan_Main.Width = Width - 1;

            // Only day columns 1 to 6 receive w here. DaysTitleCtrl7 and DaysEventsCtrl7 are not
            // assigned a width by this loop.
            for (int d = 1; d <= 6; d++)
            {
                var listTitle = Controls.Find("DaysTitleCtrl" + d, true);
                AgendaDayTitleCtrl titleCtrl = (AgendaDayTitleCtrl)listTitle[0];
                titleCtrl.Width = w;

                var listEvents = Controls.Find("DaysEventsCtrl" + d, true);
                AgendaDaysEventsCtrl eventsCtrl = (AgendaDaysEventsCtrl)listEvents[0];
                eventsCtrl.Width = w;
            }

            RefreshControlsPropertiesInDayTitleCtrl();
        }

        /// <summary>
        /// Child controls and components held by this class. ResizeCtrl and AnniversaryVisible also
        /// reach the numbered day controls by name through Controls.Find, so renaming DaysTitleCtrl
        /// or DaysEventsCtrl controls breaks those loops even though references to these fields
        /// still compile.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private ToolTip ToolTip_Std;
        private System.Windows.Forms.Timer Timer;
        private Panel Pan_Body;
        private AgendaDaysEventsCtrl DaysEventsCtrl1;
        /// <summary>
        /// In the event row, DayEventSpace0 separates the time scale from day 1, and DayEventSpace1
        /// to 6 separate day n from day n + 1.
        /// </summary>
        private EmptyCtrl DayEventSpace1;
        private AgendaDayTimeScaleCtrl DayTimeScaleCtrl;
        private EmptyCtrl DayEventSpace0;
        private AgendaDaysEventsCtrl DaysEventsCtrl7;
        private EmptyCtrl DayEventSpace6;
        private AgendaDaysEventsCtrl DaysEventsCtrl6;
        private EmptyCtrl DayEventSpace5;
        private AgendaDaysEventsCtrl DaysEventsCtrl5;
        private EmptyCtrl DayEventSpace4;
        private AgendaDaysEventsCtrl DaysEventsCtrl4;
        private EmptyCtrl DayEventSpace3;
        private AgendaDaysEventsCtrl DaysEventsCtrl3;
        private EmptyCtrl DayEventSpace2;
        private AgendaDaysEventsCtrl DaysEventsCtrl2;
        private Panel Pan_Main;
        private Panel Pan_Header;
        private Panel Pan_Title;
        private GlassPanel Pan_Space;
        private ImageBtn Btn_Title_Prior;
        private LabelPlus Lab_Date;
        private ImageBtn Btn_Title_Calendar;
        private EmptyCtrl emptyCtrl2;
        private EmptyCtrl emptyCtrl4;
        private ImageBtn Btn_Title_Next;
        private EmptyCtrl emptyCtrl3;
        /// <summary>
        /// In the title row, DayTitleSpace1 to 6 are sized and coloured together with
        /// DayEventSpace1 to 6 by the DaysSpaceWidth and DaysSpaceColor setters.
        /// </summary>
        private AgendaDayTitleCtrl DaysTitleCtrl1;
        private AgendaDayTitleCtrl DaysTitleCtrl7;
        private EmptyCtrl DayTitleSpace6;
        private AgendaDayTitleCtrl DaysTitleCtrl6;
        private EmptyCtrl DayTitleSpace5;
        private AgendaDayTitleCtrl DaysTitleCtrl5;
        private EmptyCtrl DayTitleSpace4;
        private AgendaDayTitleCtrl DaysTitleCtrl4;
        private EmptyCtrl DayTitleSpace3;
        private AgendaDayTitleCtrl DaysTitleCtrl3;
        private EmptyCtrl DayTitleSpace2;
        private AgendaDayTitleCtrl DaysTitleCtrl2;
        private EmptyCtrl DayTitleSpace1;
        private ImageBtn Btn_PreviousWeek;
        private ImageBtn Btn_Calendar;
        private ImageBtn Btn_NextWeek;
        private ImageBtn Btn_SaintsDays;
        private ImageBtn Btn_FrenchScoolHolidays;
        private ImageBtn Btn_Anniversary;
        private ImageBtn Btn_InfosDays;
        private ImageBtn Btn_Category;
        private Panel Pan_Btn;
        private ImageBtn Btn_Add;
        private ImageBtn Btn_Print;
        private ImageBtn Btn_PublicHolidays;
        private ImageBtn Btn_Top_FrenchScoolHolidays;
        private ImageBtn Btn_Top_InfosDays;
        private ImageBtn Btn_Top_Category;
        private ImageBtn Btn_Top_Anniversary;
        private ImageBtn Btn_Top_SaintsDays;
        private ImageBtn Btn_Top_PublicHolidays;
        private Panel panel1;
        private PanInfoCtrl Pan_Title_Btn;
        private AlarmBtnCtrl AlarmBtnCtrl;
        private AnniversaryBtnCtrl AnniversaryBtnCtrl;
        private ImageBtn Btn_Config;
    }
}
