/*
 * Shows one half-year as six month calendars side by side under a title bar that holds navigation
 * and edit buttons. Year and HalfYear hold the displayed period. RefreshCtrl maps the half to
 * months 1–6 or 7–12, pushes those months to the six month controls, then updates the "today"
 * button and the navigation tooltips. Navigation handlers change the period and relabel it. Edit
 * buttons, and any menu items attached through the Menu properties, open a dialog and then
 * redisplay. A date picked in any month control is re-raised as this control's Select event.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using static CommonLib.WinForm;

using static GfxLib.Screen.Scale;

using Ctrls;
using MiscCtrl;
using DataBaseLib;
using static BradaTra.Agenda;
using CommonForm;
using static CommonForm.Dialog;

#endregion

namespace BradaTra.Components
{
    using FrenchScoolHolidays = BradaTra.Agenda.FrenchScoolHolidays;

    public class AgendaCalendarCtrl : UserControl
    {
        #region Constructeur

        /// <summary>
        /// InitializeComponent must run first, because the style calls, the TabStop setting and the
        /// scaling call all work on the child controls and components it creates.
        /// </summary>
        public AgendaCalendarCtrl()
        {
            InitializeComponent();

            // Double-buffered user painting inside WM_PAINT avoids flicker, and ResizeRedraw
            // repaints the whole surface on every size change.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // With the Selectable style, TabStop lets the control take keyboard focus through the
            // Tab key.
            TabStop = true;

            // Gestion de la résolution d'écran
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        #region Members Variable

        private ControlState SaintsDaysControlState      = new ControlState(true, true);
        private ControlState InfosDaysControlState       = new ControlState(true, true);
        private ControlState PublicHolidaysControlState  = new ControlState(true, true);
        private ControlState FrenchScoolHolidaysControlState      = new ControlState(true, true);
        private ControlState CategoryControlState        = new ControlState(true, true);
        private ControlState AnniversaryControlState     = new ControlState(true, true);

        /// <summary>
        /// These start as fixed colours with empty tooltips. RefreshCtrl replaces them with the
        /// zone values read from the database, but only when a connection is open and the control
        /// is not in design mode.
        /// </summary>
        private Color ColorZA = Color.Red;
        private Color ColorZB = Color.Blue;
        private Color ColorZC = Color.Green;
        private string ToolTipZA = "";
        private string ToolTipZB = "";
        private string ToolTipZC = "";

        #endregion

        #endregion

        #region Properties Interne

        /// <summary>
        /// Each setter stores the item and subscribes its Click to the same handler as the matching
        /// title-bar button. A previously assigned item keeps its subscription. Assigning the same
        /// item twice subscribes it twice, so one click then runs the handler twice. A null value
        /// only clears the field.
        /// </summary>
        private ToolStripMenuItem _MenuSaintsDays;
        public ToolStripMenuItem MenuSaintsDays {
            get { return _MenuSaintsDays; }
            set {
                _MenuSaintsDays = value;
                if( value != null ) MenuSaintsDays.Click += new EventHandler( Btn_SaintsDays_Click );
            }
        }

        private ToolStripMenuItem _MenuInfosDays;
        public ToolStripMenuItem MenuInfosDays {
            get { return _MenuInfosDays; }
            set {
                _MenuInfosDays = value;
                if( value != null ) MenuInfosDays.Click += new EventHandler( Btn_InfosDays_Click );
            }
        }

        private ToolStripMenuItem _MenuPublicHolidays;
        public ToolStripMenuItem MenuPublicHolidays {
            get { return _MenuPublicHolidays; }
            set {
                _MenuPublicHolidays = value;
                if( value != null ) MenuPublicHolidays.Click += new EventHandler( Btn_PublicHolidays_Click );
            }
        }

        private ToolStripMenuItem _MenuFrenchScoolHolidays;
        public ToolStripMenuItem MenuFrenchScoolHolidays {
            get { return _MenuFrenchScoolHolidays; }
            set {
                _MenuFrenchScoolHolidays = value;
                if( value != null ) MenuFrenchScoolHolidays.Click += new EventHandler( Btn_FrenchScoolHolidays_Click );
            }
        }

        private ToolStripMenuItem _MenuCategory;
        public ToolStripMenuItem MenuCategory {
            get { return _MenuCategory; }
            set {
                _MenuCategory = value;
                if( value != null ) MenuCategory.Click += new EventHandler( Btn_Category_Click );
            }
        }

        private ToolStripMenuItem _MenuAnniversary;
        public ToolStripMenuItem MenuAnniversary {
            get { return _MenuAnniversary; }
            set {
                _MenuAnniversary = value;
                if( value != null ) MenuAnniversary.Click += new EventHandler( Btn_Anniversary_Click );
            }
        }

        #region Properties DESIGNER

        [ Description("Activer les anniversaire") ]
        private bool _AnniversaryVisible = true;
        /// <summary>
        /// Shows or hides the title-bar anniversary button and forwards the flag to all six month
        /// controls. The designer starts every month control with AnniversaryVisible false while
        /// this field defaults to true, so the two differ until the property is assigned.
        /// </summary>
        public bool AnniversaryVisible
        {

            get { return _AnniversaryVisible; }
            set
            {
                _AnniversaryVisible = value;

                Btn_Top_Anniversary.Visible = value;
                MonthCalendarCtrl1.AnniversaryVisible = value;
                MonthCalendarCtrl2.AnniversaryVisible = value;
                MonthCalendarCtrl3.AnniversaryVisible = value;
                MonthCalendarCtrl4.AnniversaryVisible = value;
                MonthCalendarCtrl5.AnniversaryVisible = value;
                MonthCalendarCtrl6.AnniversaryVisible = value;

            }
        }

        [ Description("Largeur des espaces entre 2 mois") ]
        private int _SpaceMonthWidth = 5;
        /// <summary>
        /// Space0 is the gap under the title bar, so it takes the value as a height. Space1–Space5
        /// sit between the months and take it as a width. ResizeCtrl then recomputes the month
        /// widths so the six columns still fill the control.
        /// </summary>
        public int SpaceMonthWidth
        {

            get { return _SpaceMonthWidth; }
            set
            {
                _SpaceMonthWidth = value;

                Space0.Height = value;
                Space1.Width = value;
                Space2.Width = value;
                Space3.Width = value;
                Space4.Width = value;
                Space5.Width = value;

                ResizeCtrl();

            }
        }

        [ Description("Semestre") ]
        private int _HalfYear = 1;
        /// <summary>
        /// Out-of-range values are clamped rather than rejected: 0 becomes 1, and 5 becomes 2. The
        /// label is then rewritten, and the months are redisplayed.
        /// </summary>
        public int HalfYear
        {

            get { return _HalfYear; }
            set
            {
                if(value<1) _HalfYear = 1;
                else if(value>2) _HalfYear = 2;
                else _HalfYear = value;

                RefreshHalfYear();
                RefreshCtrl();

            }
        }
        [ Description("Année") ]
        private int _Year = DateTime.Now.Year;
        /// <summary>
        /// No range check is applied. Setting Year relabels and redisplays at once, which the
        /// button handlers rely on.
        /// </summary>
        public int Year
        {

            get { return _Year; }
            set
            {
                _Year = value;

                RefreshYear();
                RefreshCtrl();

            }
        }

        [ Description("Visibilité lors du survole par la souris") ]
        private bool _MouseOverVisible = true;
        /// <summary>
        /// Only forwarded to the six month controls; this control does no hover drawing of its own.
        /// </summary>
        public bool MouseOverVisible
        {

            get { return _MouseOverVisible; }
            set
            {
                _MouseOverVisible = value;

                MonthCalendarCtrl1.MouseOverVisible = value;
                MonthCalendarCtrl2.MouseOverVisible = value;
                MonthCalendarCtrl3.MouseOverVisible = value;
                MonthCalendarCtrl4.MouseOverVisible = value;
                MonthCalendarCtrl5.MouseOverVisible = value;
                MonthCalendarCtrl6.MouseOverVisible = value;

            }
        }

        #endregion

        #endregion

        #region Méthodes rédéfinies

        /// <summary>
        /// On first load, the months are displayed for the default year (the current one) and first
        /// half, and the year label is written.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshCtrl();
            RefreshYear();

        }

        /// <summary>
        /// The "today" button is disabled when the displayed period already contains the current
        /// date. For example, in March 2024 it is disabled only for Year 2024 with HalfYear 1. The
        /// tooltips name the neighbouring halves. In half 1 of 2024, the previous half belongs to
        /// 2023 and the next one to 2024. In half 2, the previous half is in the same year and the
        /// next one is in the following year.
        /// </summary>
        void ControlsState()
        {

            // Contrôle du bouton "Maintenant"
            if(DateTime.Now.Year==Year && CommonLib.DatesTimes.GetHalf(DateTime.Now)==HalfYear )
                Btn_Today.Enabled = false;
            else
                Btn_Today.Enabled = true;

            if (HalfYear == 1)
            {
                
                ToolTip_Std.SetToolTip(Btn_HalfYear_Dec, "Second trimestre " + (Year-1).ToString());
                ToolTip_Std.SetToolTip(Btn_HalfYear_Inc, "Second trimestre " + Year.ToString());

            }
            else
            {
                
                ToolTip_Std.SetToolTip(Btn_HalfYear_Dec, "Premier trimestre " + Year.ToString());
                ToolTip_Std.SetToolTip(Btn_HalfYear_Inc, "Premier trimestre " + (Year+1).ToString() );

            }

        }

        protected override void OnResize(EventArgs e)
        {

            base.OnResize(e);
            ResizeCtrl();

        }

        #endregion

        #region Méthodes internes

        /// <summary>
        /// Subtracts the five gaps and splits the rest into six equal widths using integer
        /// division. For example, with Width 1000 and a gap of 5, (1000 − 25) / 6 = 162. Only
        /// months 1–5 are sized here. Month 6 is docked Fill, so it takes whatever remains,
        /// including the rounding remainder.
        /// </summary>
        protected void ResizeCtrl()
        {

            int x = (this.Width - (SpaceMonthWidth * 5)) / 6 ;

            MonthCalendarCtrl1.Width = x ;
            MonthCalendarCtrl2.Width = x ;
            MonthCalendarCtrl3.Width = x ;
            MonthCalendarCtrl4.Width = x ;
            MonthCalendarCtrl5.Width = x ;

        }

        #endregion

        #region Méthodes Publiques

        /// <summary>
        /// The zone values are refreshed only outside design mode and with an open database;
        /// otherwise the previous values stay. baseHalf shifts the month numbers. Half 1 gives 0,
        /// so months 1–6. Half 2 gives 6, so months 7–12.
        /// </summary>
        public void RefreshCtrl()
        {
            // Récupération des couleurs des zones à partir de la base
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                
                ColorZA = FrenchScoolHolidays.Zone.GetColor(FrenchScoolHolidays.Zones.A);
                ToolTipZA = FrenchScoolHolidays.Zone.GetTitle(FrenchScoolHolidays.Zones.A) + "\r\n" + FrenchScoolHolidays.Zone.GetDescription(FrenchScoolHolidays.Zones.A);
                ColorZB = FrenchScoolHolidays.Zone.GetColor(FrenchScoolHolidays.Zones.B);
                ToolTipZB = FrenchScoolHolidays.Zone.GetTitle(FrenchScoolHolidays.Zones.B) + "\r\n" + FrenchScoolHolidays.Zone.GetDescription(FrenchScoolHolidays.Zones.B);
                ColorZC = FrenchScoolHolidays.Zone.GetColor(FrenchScoolHolidays.Zones.C);
                ToolTipZC = FrenchScoolHolidays.Zone.GetTitle(FrenchScoolHolidays.Zones.C) + "\r\n" + FrenchScoolHolidays.Zone.GetDescription(FrenchScoolHolidays.Zones.C);

            }

            int baseHalf = (HalfYear - 1) * 6 ;

            // Affichage de chaque mois de cette année
            MonthCalendarCtrl1.Set( Year , 1 + baseHalf );
            MonthCalendarCtrl2.Set( Year , 2 + baseHalf );
            MonthCalendarCtrl3.Set( Year , 3 + baseHalf );
            MonthCalendarCtrl4.Set( Year , 4 + baseHalf );
            MonthCalendarCtrl5.Set( Year , 5 + baseHalf );
            MonthCalendarCtrl6.Set( Year , 6 + baseHalf );

            ControlsState();
          
        }

        /// <summary>
        /// Redisplays the current Year and HalfYear; Year and HalfYear are not changed.
        /// </summary>
        public void Set( DateTime aDate )
        {

            RefreshCtrl();

        }

        #endregion

        #region Refresh Label

        /// <summary>
        /// Handles only 1 and 2. Any other value would leave the label unchanged, but the HalfYear
        /// setter and the button handlers keep the value within that range.
        /// </summary>
        private void RefreshHalfYear()
        {

            switch(HalfYear)
            {
                case 1 :
                    Lab_HalfYear.Text = "Premier semestre";
                    break;
                case 2 :
                    Lab_HalfYear.Text = "Second semestre";
                    break;
            }

        }

        #endregion

        #region Méthodes Evénement

        #region Boutons

        /// <summary>
        /// Writes the field directly, because going through the setter would clamp 0 back to 1
        /// instead of wrapping. Below 1, it wraps to half 2 of the previous year. For example, half
        /// 1 of 2024 becomes half 2 of 2023. The Year setter then redraws with the new half already
        /// stored, and the calls that follow redraw again.
        /// </summary>
        private void Btn_HalfYear_Dec_Click(object sender, EventArgs e)
        {
            _HalfYear--;
            if (_HalfYear < 1)
            {
                _HalfYear = 2;
                Year--;
                RefreshYear();
            }
            
            RefreshCtrl();
            RefreshHalfYear();
            
        }

        /// <summary>
        /// This mirrors the decrement. Past 2, it wraps to half 1 of the next year. For example,
        /// half 2 of 2024 becomes half 1 of 2025. The field is written directly so that the
        /// setter's clamp to 2 does not block the wrap.
        /// </summary>
        private void Btn_HalfYear_Inc_Click(object sender, EventArgs e)
        {
            _HalfYear++;
            if (_HalfYear > 2)
            {
                _HalfYear = 1;
                Year++;
                RefreshYear();
            }

            RefreshCtrl();
            RefreshHalfYear();
        }

        private void RefreshYear()
        {

            Lab_Year.Text = Year.ToString();
        }

        /// <summary>
        /// Moves by a whole year and keeps the current half. For example, half 2 of 2024 becomes
        /// half 2 of 2023. The Year setter already redraws, so the following calls repeat the work.
        /// </summary>
        private void Btn_Year_Dec_Click(object sender, EventArgs e)
        {
            Year--;
            RefreshCtrl();
            RefreshYear();
        }

        private void Btn_Year_Inc_Click(object sender, EventArgs e)
        {
            Year++;
            RefreshCtrl();
            RefreshYear();

        }

        /// <summary>
        /// The saint-day, daily-info and public-holiday lists share one list dialog, told apart by
        /// the table key passed to it. After the dialog closes, the months are redrawn so any edits
        /// appear.
        /// </summary>
        private void Btn_SaintsDays_Click(object sender, EventArgs e)
        {
            DaysString.ListDlg("Liste des saints du jour", "AGENDASAINTSDAYS", false, true, false, true);
            RefreshCtrl();
        }

        private void Btn_InfosDays_Click(object sender, EventArgs e)
        {
            DaysString.ListDlg("Liste des informations du jour", "AGENDAINFOSDAYS", true, true, true, true);
            RefreshCtrl();
        }

        private void Btn_PublicHolidays_Click(object sender, EventArgs e)
        {
            DaysString.ListDlg("Liste des jours fériés", "AGENDAPUBLICHOLIDAYS", true, true, true, true);
            RefreshCtrl();
        }

        /// <summary>
        /// The school-holiday editor may change zone dates or colours. RefreshCtrl rereads the zone
        /// colours and tooltips before redrawing.
        /// </summary>
        private void Btn_FrenchScoolHolidays_Click(object sender, EventArgs e)
        {
            FrenchScoolHolidays.EditDlg();
            RefreshCtrl();
        }

        /// <summary>
        /// Unlike the other edit buttons, this one redraws only when the category manager returns
        /// true. Deleting a category that is still linked to events is refused, using the message
        /// passed in.
        /// </summary>
        private void Btn_Category_Click(object sender, EventArgs e)
        {

            // Edition de la liste des catégories
            if (CommonForm.Dialog.ItemsListManager.Show("AGENDACATEGORIESLIST", "AGENDA", "Id_Category", CommonForm.Types.ItemsListManager.UpdateLinkedData.Forbidden, "Cette catégorie est liée à un ou plusieurs évènements.\r\n\r\nVous devez annuler ces sélections avant de supprimer cette catégorie.", "Organisation des catégories des évènements", "Liste des catégories", "Edition de la catégorie sélectionnée", true, true))
            {
                // Mise à jour de l'affichage
                RefreshCtrl();
            }

        }

        /// <summary>
        /// The display is redrawn after the anniversary dialog closes, whatever the user did in it.
        /// </summary>
        private void Btn_Anniversary_Click(object sender, EventArgs e)
        {

            Dialog.AgendaAnniversary.Show();
            RefreshCtrl();

        }

        /// <summary>
        /// Year is assigned before HalfYear, and each setter redraws on its own. The intermediate
        /// redraw therefore shows the new year with the old half.
        /// </summary>
        private void Btn_Today_Click(object sender, EventArgs e)
        {
            Year = DateTime.Now.Year ;
            HalfYear = CommonLib.DatesTimes.GetHalf(DateTime.Now);
            RefreshCtrl();
            RefreshYear();
            RefreshHalfYear();
        }
        
        #endregion

        #endregion

        #region Evénements

        #region Sélection

        /// <summary>
        /// Evénement déclanché lors du changement de sélection
        /// </summary>
        /// <param name="sender">Objet ayant envoyé l'événement</param>
        /// <param name="e">Arguments de l'événement</param>
        public delegate void SelectEventHandler(object sender, CtrlEventArgs e);

        /// <summary>
        /// Raised once per date chosen in any of the six month controls, carrying that date.
        /// </summary>
        public event SelectEventHandler Select;

        /// <summary>
        /// Méthode chargée de gérer l'événement de changement de sélection
        /// </summary>
        /// <param name="e">Arguments de l'événement</param>
        protected virtual void OnSelect(CtrlEventArgs e)
        {

            // The null check covers the case with no subscribers, where the event delegate is
            // null.
            if (Select != null)
            {
                Select(this, e);
            }

        }

        /// <summary>
        /// Evénement déclanché lors du changement de sélection dans le contrôle
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            /// <summary>
            /// This holds the chosen date, read-only after construction.
            /// </summary>
            private DateTime _Date;
            public CtrlEventArgs( DateTime aDate ){ _Date = aDate; }
            public DateTime Date { get { return _Date; } }

        }

        /// <summary>
        /// Shared by all six month controls. It converts their argument type into this control's
        /// own, so subscribers need not reference AgendaMonthCalendarCtrl.
        /// </summary>
        private void MonthCalendarCtrl_Select(object sender, AgendaMonthCalendarCtrl.CtrlEventArgs e)
        {
            OnSelect(new CtrlEventArgs(e.Date));
        }

        #endregion

        #endregion

        #region Designer

        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Report_Fich;
        private ToolStripMenuItem Menu_Report_List;
        private ToolTip ToolTip_Std;
        private Timer Timer;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl1;
        private MiscCtrl.EmptyCtrl Space1;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl2;
        private MiscCtrl.EmptyCtrl Space2;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl3;
        private MiscCtrl.EmptyCtrl Space3;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl6;
        private MiscCtrl.EmptyCtrl Space5;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl5;
        private MiscCtrl.EmptyCtrl Space4;
        private AgendaMonthCalendarCtrl MonthCalendarCtrl4;
        private GlassCtrl.GlassPanel Pan_Title;
        private Panel Space0;
        private MiscCtrl.ImageBtn Btn_HalfYear_Dec;
        private MiscCtrl.ImageBtn Btn_HalfYear_Inc;
        private MiscCtrl.LabelPlus Lab_HalfYear;
        private MiscCtrl.ImageBtn Btn_Today;
        private MiscCtrl.LabelPlus Lab_Year;
        private MiscCtrl.ImageBtn Btn_Year_Inc;
        private MiscCtrl.ImageBtn Btn_Year_Dec;
        private MiscCtrl.ImageBtn Btn_Top_Category;
        private MiscCtrl.ImageBtn Btn_Top_Anniversary;
        private MiscCtrl.ImageBtn Btn_Top_SaintsDays;
        private MiscCtrl.ImageBtn Btn_Top_PublicHolidays;
        private MiscCtrl.ImageBtn Btn_Top_FrenchScoolHolidays;
        private MiscCtrl.ImageBtn Btn_Top_InfosDays;

        /// <summary>
        /// This container owns the tooltip, the timer and the context menu. Disposing it releases
        /// them together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the container's components along with this control; the child controls are
        /// disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of Controls.Add sets the docking order. The last control added is laid out
        /// first: Pan_Title at the top, Space0 under it, then MonthCalendarCtrl1 and the spacers
        /// docked left in turn. MonthCalendarCtrl6, added first and docked Fill, takes the
        /// remaining space. Reordering these calls would rearrange the columns. The month controls'
        /// design-time Month values 1–6 are replaced by RefreshCtrl at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgendaCalendarCtrl));
            this.ContextMenu = new ContextMenuStrip(this.components);
            this.Menu_Add = new ToolStripMenuItem();
            this.Menu_Edit = new ToolStripMenuItem();
            this.Menu_Delete = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.Menu_Report_List = new ToolStripMenuItem();
            this.Menu_Report_Fich = new ToolStripMenuItem();
            this.ToolTip_Std = new ToolTip(this.components);
            this.Btn_Top_Category = new MiscCtrl.ImageBtn();
            this.Btn_Top_Anniversary = new MiscCtrl.ImageBtn();
            this.Btn_Top_SaintsDays = new MiscCtrl.ImageBtn();
            this.Btn_Top_PublicHolidays = new MiscCtrl.ImageBtn();
            this.Btn_Top_FrenchScoolHolidays = new MiscCtrl.ImageBtn();
            this.Btn_Top_InfosDays = new MiscCtrl.ImageBtn();
            this.Btn_Year_Dec = new MiscCtrl.ImageBtn();
            this.Btn_Year_Inc = new MiscCtrl.ImageBtn();
            this.Btn_Today = new MiscCtrl.ImageBtn();
            this.Timer = new Timer(this.components);
            this.Space0 = new Panel();
            this.MonthCalendarCtrl6 = new AgendaMonthCalendarCtrl();
            this.Space5 = new MiscCtrl.EmptyCtrl();
            this.MonthCalendarCtrl5 = new AgendaMonthCalendarCtrl();
            this.Space4 = new MiscCtrl.EmptyCtrl();
            this.MonthCalendarCtrl4 = new AgendaMonthCalendarCtrl();
            this.Space3 = new MiscCtrl.EmptyCtrl();
            this.MonthCalendarCtrl3 = new AgendaMonthCalendarCtrl();
            this.Space2 = new MiscCtrl.EmptyCtrl();
            this.MonthCalendarCtrl2 = new AgendaMonthCalendarCtrl();
            this.Space1 = new MiscCtrl.EmptyCtrl();
            this.MonthCalendarCtrl1 = new AgendaMonthCalendarCtrl();
            this.Pan_Title = new GlassCtrl.GlassPanel();
            this.Lab_Year = new MiscCtrl.LabelPlus();
            this.Btn_HalfYear_Dec = new MiscCtrl.ImageBtn();
            this.Btn_HalfYear_Inc = new MiscCtrl.ImageBtn();
            this.Lab_HalfYear = new MiscCtrl.LabelPlus();
            this.ContextMenu.SuspendLayout();
            this.Pan_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_Fich});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new Size(165, 120);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new Size(164, 22);
            this.Menu_Add.Text = "&Ajouter ";
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new Size(164, 22);
            this.Menu_Edit.Text = "&Modifier";
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new Size(164, 22);
            this.Menu_Delete.Text = "&Supprimer";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(161, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new Size(164, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_Fich
            // 
            this.Menu_Report_Fich.Image = ((Image)(resources.GetObject("Menu_Report_Fich.Image")));
            this.Menu_Report_Fich.ImageTransparentColor = Color.Transparent;
            this.Menu_Report_Fich.Name = "Menu_Report_Fich";
            this.Menu_Report_Fich.Size = new Size(164, 22);
            this.Menu_Report_Fich.Text = "Imprimer la &fiche";
            // 
            // Btn_Top_Category
            // 
            this.Btn_Top_Category.BackColor = Color.Transparent;
            this.Btn_Top_Category.BlinkImage = null;
            this.Btn_Top_Category.Checked = false;
            this.Btn_Top_Category.CheckedImage = null;
            this.Btn_Top_Category.Cursor = Cursors.Hand;
            this.Btn_Top_Category.DisableImageAlpha = -100;
            this.Btn_Top_Category.Dock = DockStyle.Right;
            this.Btn_Top_Category.EnabledLeaveTimer = false;
            this.Btn_Top_Category.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_Category.Image = ((Bitmap)(resources.GetObject("Btn_Top_Category.Image")));
            this.Btn_Top_Category.ImageAlpha = -10;
            this.Btn_Top_Category.ImageBlink = false;
            this.Btn_Top_Category.ImageBlinkInterval = 700;
            this.Btn_Top_Category.ImageGrey = false;
            this.Btn_Top_Category.ImageGreyAlpha = -80;
            this.Btn_Top_Category.ImageLocation = new Point(0, 3);
            this.Btn_Top_Category.ImageShadowAlpha = 0;
            this.Btn_Top_Category.ImageShadowWidth = 0;
            this.Btn_Top_Category.ImageSize = new Size(-1, -1);
            this.Btn_Top_Category.Location = new Point(810, 0);
            this.Btn_Top_Category.Name = "Btn_Top_Category";
            this.Btn_Top_Category.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_Category.OverImage")));
            this.Btn_Top_Category.OverImageAlpha = 10;
            this.Btn_Top_Category.OverImageGrey = false;
            this.Btn_Top_Category.OverImageGreyAlpha = -80;
            this.Btn_Top_Category.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_Category.OverImageShadowAlpha = 0;
            this.Btn_Top_Category.OverImageShadowWidth = 0;
            this.Btn_Top_Category.OverImageSize = new Size(-1, -1);
            this.Btn_Top_Category.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_Category.PressImage")));
            this.Btn_Top_Category.PressImageAlpha = 0;
            this.Btn_Top_Category.PressImageGrey = false;
            this.Btn_Top_Category.PressImageGreyAlpha = -80;
            this.Btn_Top_Category.PressImageLocation = new Point(1, 4);
            this.Btn_Top_Category.PressImageShadowAlpha = 0;
            this.Btn_Top_Category.PressImageShadowWidth = 0;
            this.Btn_Top_Category.PressImageSize = new Size(-1, -1);
            this.Btn_Top_Category.SecondImage = null;
            this.Btn_Top_Category.SecondImageBlink = false;
            this.Btn_Top_Category.SecondImageBlinkInterval = 700;
            this.Btn_Top_Category.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_Category.SecondImageVisible = true;
            this.Btn_Top_Category.Size = new Size(30, 32);
            this.Btn_Top_Category.StretchImage = false;
            this.Btn_Top_Category.TabIndex = 256;
            this.Btn_Top_Category.TabStop = false;
            this.Btn_Top_Category.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_Category.TextBlink = false;
            this.Btn_Top_Category.TextBlinkInterval = 700;
            this.Btn_Top_Category.TextColor = Color.Black;
            this.Btn_Top_Category.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_Category.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_Category.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_Category.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_Category.TextShadowDepth = 1;
            this.Btn_Top_Category.TextShape = true;
            this.Btn_Top_Category.TextShapeColor = Color.Red;
            this.Btn_Top_Category.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_Category.TextShapeShadowDepth = 1;
            this.Btn_Top_Category.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_Category, "Catégories");
            this.Btn_Top_Category.Visible = false;
            this.Btn_Top_Category.Click += new EventHandler(this.Btn_Category_Click);
            // 
            // Btn_Top_Anniversary
            // 
            this.Btn_Top_Anniversary.BackColor = Color.Transparent;
            this.Btn_Top_Anniversary.BlinkImage = null;
            this.Btn_Top_Anniversary.Checked = false;
            this.Btn_Top_Anniversary.CheckedImage = null;
            this.Btn_Top_Anniversary.Cursor = Cursors.Hand;
            this.Btn_Top_Anniversary.DisableImageAlpha = -100;
            this.Btn_Top_Anniversary.Dock = DockStyle.Right;
            this.Btn_Top_Anniversary.EnabledLeaveTimer = false;
            this.Btn_Top_Anniversary.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_Anniversary.Image = ((Bitmap)(resources.GetObject("Btn_Top_Anniversary.Image")));
            this.Btn_Top_Anniversary.ImageAlpha = -10;
            this.Btn_Top_Anniversary.ImageBlink = false;
            this.Btn_Top_Anniversary.ImageBlinkInterval = 700;
            this.Btn_Top_Anniversary.ImageGrey = false;
            this.Btn_Top_Anniversary.ImageGreyAlpha = -80;
            this.Btn_Top_Anniversary.ImageLocation = new Point(0, 3);
            this.Btn_Top_Anniversary.ImageShadowAlpha = 0;
            this.Btn_Top_Anniversary.ImageShadowWidth = 0;
            this.Btn_Top_Anniversary.ImageSize = new Size(-1, -1);
            this.Btn_Top_Anniversary.Location = new Point(840, 0);
            this.Btn_Top_Anniversary.Name = "Btn_Top_Anniversary";
            this.Btn_Top_Anniversary.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_Anniversary.OverImage")));
            this.Btn_Top_Anniversary.OverImageAlpha = 10;
            this.Btn_Top_Anniversary.OverImageGrey = false;
            this.Btn_Top_Anniversary.OverImageGreyAlpha = -80;
            this.Btn_Top_Anniversary.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_Anniversary.OverImageShadowAlpha = 0;
            this.Btn_Top_Anniversary.OverImageShadowWidth = 0;
            this.Btn_Top_Anniversary.OverImageSize = new Size(-1, -1);
            this.Btn_Top_Anniversary.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_Anniversary.PressImage")));
            this.Btn_Top_Anniversary.PressImageAlpha = 0;
            this.Btn_Top_Anniversary.PressImageGrey = false;
            this.Btn_Top_Anniversary.PressImageGreyAlpha = -80;
            this.Btn_Top_Anniversary.PressImageLocation = new Point(1, 4);
            this.Btn_Top_Anniversary.PressImageShadowAlpha = 0;
            this.Btn_Top_Anniversary.PressImageShadowWidth = 0;
            this.Btn_Top_Anniversary.PressImageSize = new Size(-1, -1);
            this.Btn_Top_Anniversary.SecondImage = null;
            this.Btn_Top_Anniversary.SecondImageBlink = false;
            this.Btn_Top_Anniversary.SecondImageBlinkInterval = 700;
            this.Btn_Top_Anniversary.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_Anniversary.SecondImageVisible = true;
            this.Btn_Top_Anniversary.Size = new Size(30, 32);
            this.Btn_Top_Anniversary.StretchImage = false;
            this.Btn_Top_Anniversary.TabIndex = 255;
            this.Btn_Top_Anniversary.TabStop = false;
            this.Btn_Top_Anniversary.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_Anniversary.TextBlink = false;
            this.Btn_Top_Anniversary.TextBlinkInterval = 700;
            this.Btn_Top_Anniversary.TextColor = Color.Black;
            this.Btn_Top_Anniversary.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_Anniversary.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_Anniversary.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_Anniversary.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_Anniversary.TextShadowDepth = 1;
            this.Btn_Top_Anniversary.TextShape = true;
            this.Btn_Top_Anniversary.TextShapeColor = Color.Red;
            this.Btn_Top_Anniversary.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_Anniversary.TextShapeShadowDepth = 1;
            this.Btn_Top_Anniversary.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_Anniversary, "Anniversaires");
            this.Btn_Top_Anniversary.Click += new EventHandler(this.Btn_Anniversary_Click);
            // 
            // Btn_Top_SaintsDays
            // 
            this.Btn_Top_SaintsDays.BackColor = Color.Transparent;
            this.Btn_Top_SaintsDays.BlinkImage = null;
            this.Btn_Top_SaintsDays.Checked = false;
            this.Btn_Top_SaintsDays.CheckedImage = null;
            this.Btn_Top_SaintsDays.Cursor = Cursors.Hand;
            this.Btn_Top_SaintsDays.DisableImageAlpha = -100;
            this.Btn_Top_SaintsDays.Dock = DockStyle.Right;
            this.Btn_Top_SaintsDays.EnabledLeaveTimer = false;
            this.Btn_Top_SaintsDays.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_SaintsDays.Image = ((Bitmap)(resources.GetObject("Btn_Top_SaintsDays.Image")));
            this.Btn_Top_SaintsDays.ImageAlpha = -10;
            this.Btn_Top_SaintsDays.ImageBlink = false;
            this.Btn_Top_SaintsDays.ImageBlinkInterval = 700;
            this.Btn_Top_SaintsDays.ImageGrey = false;
            this.Btn_Top_SaintsDays.ImageGreyAlpha = -80;
            this.Btn_Top_SaintsDays.ImageLocation = new Point(0, 3);
            this.Btn_Top_SaintsDays.ImageShadowAlpha = 0;
            this.Btn_Top_SaintsDays.ImageShadowWidth = 0;
            this.Btn_Top_SaintsDays.ImageSize = new Size(-1, -1);
            this.Btn_Top_SaintsDays.Location = new Point(870, 0);
            this.Btn_Top_SaintsDays.Name = "Btn_Top_SaintsDays";
            this.Btn_Top_SaintsDays.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_SaintsDays.OverImage")));
            this.Btn_Top_SaintsDays.OverImageAlpha = 10;
            this.Btn_Top_SaintsDays.OverImageGrey = false;
            this.Btn_Top_SaintsDays.OverImageGreyAlpha = -80;
            this.Btn_Top_SaintsDays.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_SaintsDays.OverImageShadowAlpha = 0;
            this.Btn_Top_SaintsDays.OverImageShadowWidth = 0;
            this.Btn_Top_SaintsDays.OverImageSize = new Size(-1, -1);
            this.Btn_Top_SaintsDays.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_SaintsDays.PressImage")));
            this.Btn_Top_SaintsDays.PressImageAlpha = 0;
            this.Btn_Top_SaintsDays.PressImageGrey = false;
            this.Btn_Top_SaintsDays.PressImageGreyAlpha = -80;
            this.Btn_Top_SaintsDays.PressImageLocation = new Point(1, 4);
            this.Btn_Top_SaintsDays.PressImageShadowAlpha = 0;
            this.Btn_Top_SaintsDays.PressImageShadowWidth = 0;
            this.Btn_Top_SaintsDays.PressImageSize = new Size(-1, -1);
            this.Btn_Top_SaintsDays.SecondImage = null;
            this.Btn_Top_SaintsDays.SecondImageBlink = false;
            this.Btn_Top_SaintsDays.SecondImageBlinkInterval = 700;
            this.Btn_Top_SaintsDays.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_SaintsDays.SecondImageVisible = true;
            this.Btn_Top_SaintsDays.Size = new Size(30, 32);
            this.Btn_Top_SaintsDays.StretchImage = false;
            this.Btn_Top_SaintsDays.TabIndex = 254;
            this.Btn_Top_SaintsDays.TabStop = false;
            this.Btn_Top_SaintsDays.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_SaintsDays.TextBlink = false;
            this.Btn_Top_SaintsDays.TextBlinkInterval = 700;
            this.Btn_Top_SaintsDays.TextColor = Color.Black;
            this.Btn_Top_SaintsDays.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_SaintsDays.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_SaintsDays.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_SaintsDays.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_SaintsDays.TextShadowDepth = 1;
            this.Btn_Top_SaintsDays.TextShape = true;
            this.Btn_Top_SaintsDays.TextShapeColor = Color.Red;
            this.Btn_Top_SaintsDays.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_SaintsDays.TextShapeShadowDepth = 1;
            this.Btn_Top_SaintsDays.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_SaintsDays, "Saints du jour");
            this.Btn_Top_SaintsDays.Click += new EventHandler(this.Btn_SaintsDays_Click);
            // 
            // Btn_Top_PublicHolidays
            // 
            this.Btn_Top_PublicHolidays.BackColor = Color.Transparent;
            this.Btn_Top_PublicHolidays.BlinkImage = null;
            this.Btn_Top_PublicHolidays.Checked = false;
            this.Btn_Top_PublicHolidays.CheckedImage = null;
            this.Btn_Top_PublicHolidays.Cursor = Cursors.Hand;
            this.Btn_Top_PublicHolidays.DisableImageAlpha = -100;
            this.Btn_Top_PublicHolidays.Dock = DockStyle.Right;
            this.Btn_Top_PublicHolidays.EnabledLeaveTimer = false;
            this.Btn_Top_PublicHolidays.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_PublicHolidays.Image = ((Bitmap)(resources.GetObject("Btn_Top_PublicHolidays.Image")));
            this.Btn_Top_PublicHolidays.ImageAlpha = -10;
            this.Btn_Top_PublicHolidays.ImageBlink = false;
            this.Btn_Top_PublicHolidays.ImageBlinkInterval = 700;
            this.Btn_Top_PublicHolidays.ImageGrey = false;
            this.Btn_Top_PublicHolidays.ImageGreyAlpha = -80;
            this.Btn_Top_PublicHolidays.ImageLocation = new Point(0, 3);
            this.Btn_Top_PublicHolidays.ImageShadowAlpha = 0;
            this.Btn_Top_PublicHolidays.ImageShadowWidth = 0;
            this.Btn_Top_PublicHolidays.ImageSize = new Size(-1, -1);
            this.Btn_Top_PublicHolidays.Location = new Point(900, 0);
            this.Btn_Top_PublicHolidays.Name = "Btn_Top_PublicHolidays";
            this.Btn_Top_PublicHolidays.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_PublicHolidays.OverImage")));
            this.Btn_Top_PublicHolidays.OverImageAlpha = 10;
            this.Btn_Top_PublicHolidays.OverImageGrey = false;
            this.Btn_Top_PublicHolidays.OverImageGreyAlpha = -80;
            this.Btn_Top_PublicHolidays.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_PublicHolidays.OverImageShadowAlpha = 0;
            this.Btn_Top_PublicHolidays.OverImageShadowWidth = 0;
            this.Btn_Top_PublicHolidays.OverImageSize = new Size(-1, -1);
            this.Btn_Top_PublicHolidays.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_PublicHolidays.PressImage")));
            this.Btn_Top_PublicHolidays.PressImageAlpha = 0;
            this.Btn_Top_PublicHolidays.PressImageGrey = false;
            this.Btn_Top_PublicHolidays.PressImageGreyAlpha = -80;
            this.Btn_Top_PublicHolidays.PressImageLocation = new Point(1, 4);
            this.Btn_Top_PublicHolidays.PressImageShadowAlpha = 0;
            this.Btn_Top_PublicHolidays.PressImageShadowWidth = 0;
            this.Btn_Top_PublicHolidays.PressImageSize = new Size(-1, -1);
            this.Btn_Top_PublicHolidays.SecondImage = null;
            this.Btn_Top_PublicHolidays.SecondImageBlink = false;
            this.Btn_Top_PublicHolidays.SecondImageBlinkInterval = 700;
            this.Btn_Top_PublicHolidays.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_PublicHolidays.SecondImageVisible = true;
            this.Btn_Top_PublicHolidays.Size = new Size(30, 32);
            this.Btn_Top_PublicHolidays.StretchImage = false;
            this.Btn_Top_PublicHolidays.TabIndex = 253;
            this.Btn_Top_PublicHolidays.TabStop = false;
            this.Btn_Top_PublicHolidays.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_PublicHolidays.TextBlink = false;
            this.Btn_Top_PublicHolidays.TextBlinkInterval = 700;
            this.Btn_Top_PublicHolidays.TextColor = Color.Black;
            this.Btn_Top_PublicHolidays.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_PublicHolidays.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_PublicHolidays.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_PublicHolidays.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_PublicHolidays.TextShadowDepth = 1;
            this.Btn_Top_PublicHolidays.TextShape = true;
            this.Btn_Top_PublicHolidays.TextShapeColor = Color.Red;
            this.Btn_Top_PublicHolidays.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_PublicHolidays.TextShapeShadowDepth = 1;
            this.Btn_Top_PublicHolidays.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_PublicHolidays, "Jours fériés");
            this.Btn_Top_PublicHolidays.Click += new EventHandler(this.Btn_PublicHolidays_Click);
            // 
            // Btn_Top_FrenchScoolHolidays
            // 
            this.Btn_Top_FrenchScoolHolidays.BackColor = Color.Transparent;
            this.Btn_Top_FrenchScoolHolidays.BlinkImage = null;
            this.Btn_Top_FrenchScoolHolidays.Checked = false;
            this.Btn_Top_FrenchScoolHolidays.CheckedImage = null;
            this.Btn_Top_FrenchScoolHolidays.Cursor = Cursors.Hand;
            this.Btn_Top_FrenchScoolHolidays.DisableImageAlpha = -100;
            this.Btn_Top_FrenchScoolHolidays.Dock = DockStyle.Right;
            this.Btn_Top_FrenchScoolHolidays.EnabledLeaveTimer = false;
            this.Btn_Top_FrenchScoolHolidays.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_FrenchScoolHolidays.Image = ((Bitmap)(resources.GetObject("Btn_Top_FrenchScoolHolidays.Image")));
            this.Btn_Top_FrenchScoolHolidays.ImageAlpha = -10;
            this.Btn_Top_FrenchScoolHolidays.ImageBlink = false;
            this.Btn_Top_FrenchScoolHolidays.ImageBlinkInterval = 700;
            this.Btn_Top_FrenchScoolHolidays.ImageGrey = false;
            this.Btn_Top_FrenchScoolHolidays.ImageGreyAlpha = -80;
            this.Btn_Top_FrenchScoolHolidays.ImageLocation = new Point(0, 3);
            this.Btn_Top_FrenchScoolHolidays.ImageShadowAlpha = 0;
            this.Btn_Top_FrenchScoolHolidays.ImageShadowWidth = 0;
            this.Btn_Top_FrenchScoolHolidays.ImageSize = new Size(-1, -1);
            this.Btn_Top_FrenchScoolHolidays.Location = new Point(930, 0);
            this.Btn_Top_FrenchScoolHolidays.Name = "Btn_Top_FrenchScoolHolidays";
            this.Btn_Top_FrenchScoolHolidays.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_FrenchScoolHolidays.OverImage")));
            this.Btn_Top_FrenchScoolHolidays.OverImageAlpha = 10;
            this.Btn_Top_FrenchScoolHolidays.OverImageGrey = false;
            this.Btn_Top_FrenchScoolHolidays.OverImageGreyAlpha = -80;
            this.Btn_Top_FrenchScoolHolidays.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_FrenchScoolHolidays.OverImageShadowAlpha = 0;
            this.Btn_Top_FrenchScoolHolidays.OverImageShadowWidth = 0;
            this.Btn_Top_FrenchScoolHolidays.OverImageSize = new Size(-1, -1);
            this.Btn_Top_FrenchScoolHolidays.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_FrenchScoolHolidays.PressImage")));
            this.Btn_Top_FrenchScoolHolidays.PressImageAlpha = 0;
            this.Btn_Top_FrenchScoolHolidays.PressImageGrey = false;
            this.Btn_Top_FrenchScoolHolidays.PressImageGreyAlpha = -80;
            this.Btn_Top_FrenchScoolHolidays.PressImageLocation = new Point(1, 4);
            this.Btn_Top_FrenchScoolHolidays.PressImageShadowAlpha = 0;
            this.Btn_Top_FrenchScoolHolidays.PressImageShadowWidth = 0;
            this.Btn_Top_FrenchScoolHolidays.PressImageSize = new Size(-1, -1);
            this.Btn_Top_FrenchScoolHolidays.SecondImage = null;
            this.Btn_Top_FrenchScoolHolidays.SecondImageBlink = false;
            this.Btn_Top_FrenchScoolHolidays.SecondImageBlinkInterval = 700;
            this.Btn_Top_FrenchScoolHolidays.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_FrenchScoolHolidays.SecondImageVisible = true;
            this.Btn_Top_FrenchScoolHolidays.Size = new Size(30, 32);
            this.Btn_Top_FrenchScoolHolidays.StretchImage = false;
            this.Btn_Top_FrenchScoolHolidays.TabIndex = 252;
            this.Btn_Top_FrenchScoolHolidays.TabStop = false;
            this.Btn_Top_FrenchScoolHolidays.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_FrenchScoolHolidays.TextBlink = false;
            this.Btn_Top_FrenchScoolHolidays.TextBlinkInterval = 700;
            this.Btn_Top_FrenchScoolHolidays.TextColor = Color.Black;
            this.Btn_Top_FrenchScoolHolidays.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_FrenchScoolHolidays.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_FrenchScoolHolidays.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_FrenchScoolHolidays.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_FrenchScoolHolidays.TextShadowDepth = 1;
            this.Btn_Top_FrenchScoolHolidays.TextShape = true;
            this.Btn_Top_FrenchScoolHolidays.TextShapeColor = Color.Red;
            this.Btn_Top_FrenchScoolHolidays.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_FrenchScoolHolidays.TextShapeShadowDepth = 1;
            this.Btn_Top_FrenchScoolHolidays.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_FrenchScoolHolidays, "Vacances scolaires");
            this.Btn_Top_FrenchScoolHolidays.Click += new EventHandler(this.Btn_FrenchScoolHolidays_Click);
            // 
            // Btn_Top_InfosDays
            // 
            this.Btn_Top_InfosDays.BackColor = Color.Transparent;
            this.Btn_Top_InfosDays.BlinkImage = null;
            this.Btn_Top_InfosDays.Checked = false;
            this.Btn_Top_InfosDays.CheckedImage = null;
            this.Btn_Top_InfosDays.Cursor = Cursors.Hand;
            this.Btn_Top_InfosDays.DisableImageAlpha = -100;
            this.Btn_Top_InfosDays.Dock = DockStyle.Right;
            this.Btn_Top_InfosDays.EnabledLeaveTimer = false;
            this.Btn_Top_InfosDays.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Top_InfosDays.Image = ((Bitmap)(resources.GetObject("Btn_Top_InfosDays.Image")));
            this.Btn_Top_InfosDays.ImageAlpha = -10;
            this.Btn_Top_InfosDays.ImageBlink = false;
            this.Btn_Top_InfosDays.ImageBlinkInterval = 700;
            this.Btn_Top_InfosDays.ImageGrey = false;
            this.Btn_Top_InfosDays.ImageGreyAlpha = -80;
            this.Btn_Top_InfosDays.ImageLocation = new Point(0, 3);
            this.Btn_Top_InfosDays.ImageShadowAlpha = 0;
            this.Btn_Top_InfosDays.ImageShadowWidth = 0;
            this.Btn_Top_InfosDays.ImageSize = new Size(-1, -1);
            this.Btn_Top_InfosDays.Location = new Point(960, 0);
            this.Btn_Top_InfosDays.Name = "Btn_Top_InfosDays";
            this.Btn_Top_InfosDays.OverImage = ((Bitmap)(resources.GetObject("Btn_Top_InfosDays.OverImage")));
            this.Btn_Top_InfosDays.OverImageAlpha = 10;
            this.Btn_Top_InfosDays.OverImageGrey = false;
            this.Btn_Top_InfosDays.OverImageGreyAlpha = -80;
            this.Btn_Top_InfosDays.OverImageLocation = new Point(-1, 2);
            this.Btn_Top_InfosDays.OverImageShadowAlpha = 0;
            this.Btn_Top_InfosDays.OverImageShadowWidth = 0;
            this.Btn_Top_InfosDays.OverImageSize = new Size(-1, -1);
            this.Btn_Top_InfosDays.PressImage = ((Bitmap)(resources.GetObject("Btn_Top_InfosDays.PressImage")));
            this.Btn_Top_InfosDays.PressImageAlpha = 0;
            this.Btn_Top_InfosDays.PressImageGrey = false;
            this.Btn_Top_InfosDays.PressImageGreyAlpha = -80;
            this.Btn_Top_InfosDays.PressImageLocation = new Point(1, 4);
            this.Btn_Top_InfosDays.PressImageShadowAlpha = 0;
            this.Btn_Top_InfosDays.PressImageShadowWidth = 0;
            this.Btn_Top_InfosDays.PressImageSize = new Size(-1, -1);
            this.Btn_Top_InfosDays.SecondImage = null;
            this.Btn_Top_InfosDays.SecondImageBlink = false;
            this.Btn_Top_InfosDays.SecondImageBlinkInterval = 700;
            this.Btn_Top_InfosDays.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Top_InfosDays.SecondImageVisible = true;
            this.Btn_Top_InfosDays.Size = new Size(30, 32);
            this.Btn_Top_InfosDays.StretchImage = false;
            this.Btn_Top_InfosDays.TabIndex = 251;
            this.Btn_Top_InfosDays.TabStop = false;
            this.Btn_Top_InfosDays.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Top_InfosDays.TextBlink = false;
            this.Btn_Top_InfosDays.TextBlinkInterval = 700;
            this.Btn_Top_InfosDays.TextColor = Color.Black;
            this.Btn_Top_InfosDays.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Top_InfosDays.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Top_InfosDays.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Top_InfosDays.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_InfosDays.TextShadowDepth = 1;
            this.Btn_Top_InfosDays.TextShape = true;
            this.Btn_Top_InfosDays.TextShapeColor = Color.Red;
            this.Btn_Top_InfosDays.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Top_InfosDays.TextShapeShadowDepth = 1;
            this.Btn_Top_InfosDays.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Top_InfosDays, "Infos du jour");
            this.Btn_Top_InfosDays.Click += new EventHandler(this.Btn_InfosDays_Click);
            // 
            // Btn_Year_Dec
            // 
            this.Btn_Year_Dec.BackColor = Color.Transparent;
            this.Btn_Year_Dec.BlinkImage = null;
            this.Btn_Year_Dec.Checked = false;
            this.Btn_Year_Dec.CheckedImage = null;
            this.Btn_Year_Dec.Cursor = Cursors.Hand;
            this.Btn_Year_Dec.DisableImageAlpha = -100;
            this.Btn_Year_Dec.EnabledLeaveTimer = false;
            this.Btn_Year_Dec.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Year_Dec.Image = ((Bitmap)(resources.GetObject("Btn_Year_Dec.Image")));
            this.Btn_Year_Dec.ImageAlpha = -50;
            this.Btn_Year_Dec.ImageBlink = false;
            this.Btn_Year_Dec.ImageBlinkInterval = 700;
            this.Btn_Year_Dec.ImageGrey = false;
            this.Btn_Year_Dec.ImageGreyAlpha = -80;
            this.Btn_Year_Dec.ImageLocation = new Point(0, 0);
            this.Btn_Year_Dec.ImageShadowAlpha = 0;
            this.Btn_Year_Dec.ImageShadowWidth = 0;
            this.Btn_Year_Dec.ImageSize = new Size(-1, -1);
            this.Btn_Year_Dec.Location = new Point(270, 18);
            this.Btn_Year_Dec.Name = "Btn_Year_Dec";
            this.Btn_Year_Dec.OverImage = null;
            this.Btn_Year_Dec.OverImageAlpha = 0;
            this.Btn_Year_Dec.OverImageGrey = false;
            this.Btn_Year_Dec.OverImageGreyAlpha = -80;
            this.Btn_Year_Dec.OverImageLocation = new Point(0, 0);
            this.Btn_Year_Dec.OverImageShadowAlpha = 0;
            this.Btn_Year_Dec.OverImageShadowWidth = 0;
            this.Btn_Year_Dec.OverImageSize = new Size(-1, -1);
            this.Btn_Year_Dec.PressImage = null;
            this.Btn_Year_Dec.PressImageAlpha = 0;
            this.Btn_Year_Dec.PressImageGrey = false;
            this.Btn_Year_Dec.PressImageGreyAlpha = -80;
            this.Btn_Year_Dec.PressImageLocation = new Point(0, 1);
            this.Btn_Year_Dec.PressImageShadowAlpha = 0;
            this.Btn_Year_Dec.PressImageShadowWidth = 0;
            this.Btn_Year_Dec.PressImageSize = new Size(-1, -1);
            this.Btn_Year_Dec.SecondImage = null;
            this.Btn_Year_Dec.SecondImageBlink = false;
            this.Btn_Year_Dec.SecondImageBlinkInterval = 700;
            this.Btn_Year_Dec.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Year_Dec.SecondImageVisible = true;
            this.Btn_Year_Dec.Size = new Size(8, 6);
            this.Btn_Year_Dec.StretchImage = false;
            this.Btn_Year_Dec.TabIndex = 250;
            this.Btn_Year_Dec.TabStop = false;
            this.Btn_Year_Dec.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Year_Dec.TextBlink = false;
            this.Btn_Year_Dec.TextBlinkInterval = 700;
            this.Btn_Year_Dec.TextColor = Color.Black;
            this.Btn_Year_Dec.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Year_Dec.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Year_Dec.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Year_Dec.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Year_Dec.TextShadowDepth = 1;
            this.Btn_Year_Dec.TextShape = true;
            this.Btn_Year_Dec.TextShapeColor = Color.Red;
            this.Btn_Year_Dec.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Year_Dec.TextShapeShadowDepth = 1;
            this.Btn_Year_Dec.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Year_Dec, "Année précédente");
            this.Btn_Year_Dec.Click += new EventHandler(this.Btn_Year_Dec_Click);
            // 
            // Btn_Year_Inc
            // 
            this.Btn_Year_Inc.BackColor = Color.Transparent;
            this.Btn_Year_Inc.BlinkImage = null;
            this.Btn_Year_Inc.Checked = false;
            this.Btn_Year_Inc.CheckedImage = null;
            this.Btn_Year_Inc.Cursor = Cursors.Hand;
            this.Btn_Year_Inc.DisableImageAlpha = -100;
            this.Btn_Year_Inc.EnabledLeaveTimer = false;
            this.Btn_Year_Inc.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Year_Inc.Image = ((Bitmap)(resources.GetObject("Btn_Year_Inc.Image")));
            this.Btn_Year_Inc.ImageAlpha = -50;
            this.Btn_Year_Inc.ImageBlink = false;
            this.Btn_Year_Inc.ImageBlinkInterval = 700;
            this.Btn_Year_Inc.ImageGrey = false;
            this.Btn_Year_Inc.ImageGreyAlpha = -80;
            this.Btn_Year_Inc.ImageLocation = new Point(0, 1);
            this.Btn_Year_Inc.ImageShadowAlpha = 0;
            this.Btn_Year_Inc.ImageShadowWidth = 0;
            this.Btn_Year_Inc.ImageSize = new Size(-1, -1);
            this.Btn_Year_Inc.Location = new Point(269, 8);
            this.Btn_Year_Inc.Name = "Btn_Year_Inc";
            this.Btn_Year_Inc.OverImage = null;
            this.Btn_Year_Inc.OverImageAlpha = 0;
            this.Btn_Year_Inc.OverImageGrey = false;
            this.Btn_Year_Inc.OverImageGreyAlpha = -80;
            this.Btn_Year_Inc.OverImageLocation = new Point(0, 1);
            this.Btn_Year_Inc.OverImageShadowAlpha = 0;
            this.Btn_Year_Inc.OverImageShadowWidth = 0;
            this.Btn_Year_Inc.OverImageSize = new Size(-1, -1);
            this.Btn_Year_Inc.PressImage = null;
            this.Btn_Year_Inc.PressImageAlpha = 0;
            this.Btn_Year_Inc.PressImageGrey = false;
            this.Btn_Year_Inc.PressImageGreyAlpha = -80;
            this.Btn_Year_Inc.PressImageLocation = new Point(0, 0);
            this.Btn_Year_Inc.PressImageShadowAlpha = 0;
            this.Btn_Year_Inc.PressImageShadowWidth = 0;
            this.Btn_Year_Inc.PressImageSize = new Size(-1, -1);
            this.Btn_Year_Inc.SecondImage = null;
            this.Btn_Year_Inc.SecondImageBlink = false;
            this.Btn_Year_Inc.SecondImageBlinkInterval = 700;
            this.Btn_Year_Inc.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Year_Inc.SecondImageVisible = true;
            this.Btn_Year_Inc.Size = new Size(8, 6);
            this.Btn_Year_Inc.StretchImage = false;
            this.Btn_Year_Inc.TabIndex = 249;
            this.Btn_Year_Inc.TabStop = false;
            this.Btn_Year_Inc.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_Year_Inc.TextBlink = false;
            this.Btn_Year_Inc.TextBlinkInterval = 700;
            this.Btn_Year_Inc.TextColor = Color.Black;
            this.Btn_Year_Inc.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Year_Inc.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Year_Inc.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Year_Inc.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Year_Inc.TextShadowDepth = 1;
            this.Btn_Year_Inc.TextShape = true;
            this.Btn_Year_Inc.TextShapeColor = Color.Red;
            this.Btn_Year_Inc.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Year_Inc.TextShapeShadowDepth = 1;
            this.Btn_Year_Inc.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Year_Inc, "Année suivante");
            this.Btn_Year_Inc.Click += new EventHandler(this.Btn_Year_Inc_Click);
            // 
            // Btn_Today
            // 
            this.Btn_Today.BackColor = Color.Transparent;
            this.Btn_Today.BlinkImage = null;
            this.Btn_Today.Checked = false;
            this.Btn_Today.CheckedImage = null;
            this.Btn_Today.Cursor = Cursors.Hand;
            this.Btn_Today.DisableImageAlpha = -100;
            this.Btn_Today.EnabledLeaveTimer = false;
            this.Btn_Today.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Today.Image = ((Bitmap)(resources.GetObject("Btn_Today.Image")));
            this.Btn_Today.ImageAlpha = -10;
            this.Btn_Today.ImageBlink = false;
            this.Btn_Today.ImageBlinkInterval = 700;
            this.Btn_Today.ImageGrey = false;
            this.Btn_Today.ImageGreyAlpha = -80;
            this.Btn_Today.ImageLocation = new Point(3, 3);
            this.Btn_Today.ImageShadowAlpha = 0;
            this.Btn_Today.ImageShadowWidth = 0;
            this.Btn_Today.ImageSize = new Size(-1, -1);
            this.Btn_Today.Location = new Point(406, 0);
            this.Btn_Today.Name = "Btn_Today";
            this.Btn_Today.OverImage = null;
            this.Btn_Today.OverImageAlpha = 10;
            this.Btn_Today.OverImageGrey = false;
            this.Btn_Today.OverImageGreyAlpha = -80;
            this.Btn_Today.OverImageLocation = new Point(2, 2);
            this.Btn_Today.OverImageShadowAlpha = 0;
            this.Btn_Today.OverImageShadowWidth = 0;
            this.Btn_Today.OverImageSize = new Size(-1, -1);
            this.Btn_Today.PressImage = null;
            this.Btn_Today.PressImageAlpha = 0;
            this.Btn_Today.PressImageGrey = false;
            this.Btn_Today.PressImageGreyAlpha = -80;
            this.Btn_Today.PressImageLocation = new Point(4, 4);
            this.Btn_Today.PressImageShadowAlpha = 0;
            this.Btn_Today.PressImageShadowWidth = 0;
            this.Btn_Today.PressImageSize = new Size(-1, -1);
            this.Btn_Today.SecondImage = null;
            this.Btn_Today.SecondImageBlink = false;
            this.Btn_Today.SecondImageBlinkInterval = 700;
            this.Btn_Today.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_Today.SecondImageVisible = true;
            this.Btn_Today.Size = new Size(30, 32);
            this.Btn_Today.StretchImage = false;
            this.Btn_Today.TabIndex = 247;
            this.Btn_Today.TabStop = false;
            this.Btn_Today.TextAlignment = ContentAlignment.MiddleCenter;
            this.Btn_Today.TextBlink = false;
            this.Btn_Today.TextBlinkInterval = 700;
            this.Btn_Today.TextColor = Color.Black;
            this.Btn_Today.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_Today.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_Today.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Today.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Today.TextShadowDepth = 1;
            this.Btn_Today.TextShape = true;
            this.Btn_Today.TextShapeColor = Color.Red;
            this.Btn_Today.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_Today.TextShapeShadowDepth = 1;
            this.Btn_Today.TextTrimming = StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Today, "Aujourd'hui");
            this.Btn_Today.Click += new EventHandler(this.Btn_Today_Click);
            // 
            // Space0
            // 
            this.Space0.Dock = DockStyle.Top;
            this.Space0.Location = new Point(0, 32);
            this.Space0.Name = "Space0";
            this.Space0.Size = new Size(1000, 5);
            this.Space0.TabIndex = 75;
            // 
            // MonthCalendarCtrl6
            // 
            this.MonthCalendarCtrl6.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.AnniversaryImage")));
            this.MonthCalendarCtrl6.AnniversaryVisible = false;
            this.MonthCalendarCtrl6.BackColor = Color.White;
            this.MonthCalendarCtrl6.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl6.DayBackColor = Color.FromArgb(50, 238, 130, 238);
            this.MonthCalendarCtrl6.DayLeftMargin = 3;
            this.MonthCalendarCtrl6.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl6.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl6.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl6.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl6.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl6.DaysLinesColor = Color.Violet;
            this.MonthCalendarCtrl6.DayTextColor = Color.Black;
            this.MonthCalendarCtrl6.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl6.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl6.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl6.Dock = DockStyle.Fill;
            this.MonthCalendarCtrl6.Location = new Point(775, 37);
            this.MonthCalendarCtrl6.Month = 6;
            this.MonthCalendarCtrl6.MonthBackColor1 = Color.FromArgb(50, 238, 130, 238);
            this.MonthCalendarCtrl6.MonthBackColor2 = Color.Violet;
            this.MonthCalendarCtrl6.MonthHeight = 30;
            this.MonthCalendarCtrl6.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl6.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl6.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl6.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl6.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl6.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl6.MonthTextUpperCase = false;
            this.MonthCalendarCtrl6.MoonColor = Color.FromArgb(150, 238, 130, 238);
            this.MonthCalendarCtrl6.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl6.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl6.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl6.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl6.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl6.MouseOverVisible = true;
            this.MonthCalendarCtrl6.Name = "MonthCalendarCtrl6";
            this.MonthCalendarCtrl6.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl6.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl6.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl6.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl6.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl6.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl6.SaturdayBackColor = Color.FromArgb(60, 238, 130, 238);
            this.MonthCalendarCtrl6.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.ShadowBottomImage")));
            this.MonthCalendarCtrl6.ShadowBottomLeftImage = null;
            this.MonthCalendarCtrl6.ShadowBottomRightImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.ShadowBottomRightImage")));
            this.MonthCalendarCtrl6.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.ShadowTopImage")));
            this.MonthCalendarCtrl6.ShadowTopLeftImage = null;
            this.MonthCalendarCtrl6.ShadowTopRightImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.ShadowTopRightImage")));
            this.MonthCalendarCtrl6.Size = new Size(225, 530);
            this.MonthCalendarCtrl6.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl6.SundayBackColor = Color.FromArgb(80, 238, 130, 238);
            this.MonthCalendarCtrl6.TabIndex = 73;
            this.MonthCalendarCtrl6.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl6.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl6.TodayImage")));
            this.MonthCalendarCtrl6.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl6.TodayImageVisible = true;
            this.MonthCalendarCtrl6.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl6.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl6.TopShadowPos = 0;
            this.MonthCalendarCtrl6.WeekNoTextColor = Color.FromArgb(80, 238, 130, 238);
            this.MonthCalendarCtrl6.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl6.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl6.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl6.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl6.Year = 2013;
            this.MonthCalendarCtrl6.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Space5
            // 
            this.Space5.BackColor = Color.Transparent;
            this.Space5.Dock = DockStyle.Left;
            this.Space5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Space5.Location = new Point(770, 37);
            this.Space5.Name = "Space5";
            this.Space5.Size = new Size(5, 530);
            this.Space5.TabIndex = 72;
            this.Space5.TabStop = false;
            // 
            // MonthCalendarCtrl5
            // 
            this.MonthCalendarCtrl5.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl5.AnniversaryImage")));
            this.MonthCalendarCtrl5.AnniversaryVisible = false;
            this.MonthCalendarCtrl5.BackColor = Color.White;
            this.MonthCalendarCtrl5.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl5.DayBackColor = Color.FromArgb(20, 255, 140, 0);
            this.MonthCalendarCtrl5.DayLeftMargin = 3;
            this.MonthCalendarCtrl5.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl5.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl5.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl5.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl5.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl5.DaysLinesColor = Color.Orange;
            this.MonthCalendarCtrl5.DayTextColor = Color.Black;
            this.MonthCalendarCtrl5.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl5.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl5.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl5.Dock = DockStyle.Left;
            this.MonthCalendarCtrl5.Location = new Point(620, 37);
            this.MonthCalendarCtrl5.Month = 5;
            this.MonthCalendarCtrl5.MonthBackColor1 = Color.FromArgb(20, 255, 140, 0);
            this.MonthCalendarCtrl5.MonthBackColor2 = Color.Orange;
            this.MonthCalendarCtrl5.MonthHeight = 30;
            this.MonthCalendarCtrl5.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl5.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl5.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl5.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl5.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl5.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl5.MonthTextUpperCase = false;
            this.MonthCalendarCtrl5.MoonColor = Color.FromArgb(150, 255, 140, 0);
            this.MonthCalendarCtrl5.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl5.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl5.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl5.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl5.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl5.MouseOverVisible = true;
            this.MonthCalendarCtrl5.Name = "MonthCalendarCtrl5";
            this.MonthCalendarCtrl5.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl5.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl5.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl5.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl5.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl5.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl5.SaturdayBackColor = Color.FromArgb(30, 255, 140, 0);
            this.MonthCalendarCtrl5.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl5.ShadowBottomImage")));
            this.MonthCalendarCtrl5.ShadowBottomLeftImage = null;
            this.MonthCalendarCtrl5.ShadowBottomRightImage = null;
            this.MonthCalendarCtrl5.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl5.ShadowTopImage")));
            this.MonthCalendarCtrl5.ShadowTopLeftImage = null;
            this.MonthCalendarCtrl5.ShadowTopRightImage = null;
            this.MonthCalendarCtrl5.Size = new Size(150, 530);
            this.MonthCalendarCtrl5.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl5.SundayBackColor = Color.FromArgb(50, 255, 140, 0);
            this.MonthCalendarCtrl5.TabIndex = 71;
            this.MonthCalendarCtrl5.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl5.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl5.TodayImage")));
            this.MonthCalendarCtrl5.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl5.TodayImageVisible = true;
            this.MonthCalendarCtrl5.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl5.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl5.TopShadowPos = 0;
            this.MonthCalendarCtrl5.WeekNoTextColor = Color.FromArgb(80, 255, 140, 0);
            this.MonthCalendarCtrl5.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl5.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl5.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl5.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl5.Year = 2013;
            this.MonthCalendarCtrl5.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Space4
            // 
            this.Space4.BackColor = Color.Transparent;
            this.Space4.Dock = DockStyle.Left;
            this.Space4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Space4.Location = new Point(615, 37);
            this.Space4.Name = "Space4";
            this.Space4.Size = new Size(5, 530);
            this.Space4.TabIndex = 70;
            this.Space4.TabStop = false;
            // 
            // MonthCalendarCtrl4
            // 
            this.MonthCalendarCtrl4.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl4.AnniversaryImage")));
            this.MonthCalendarCtrl4.AnniversaryVisible = false;
            this.MonthCalendarCtrl4.BackColor = Color.White;
            this.MonthCalendarCtrl4.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl4.DayBackColor = Color.FromArgb(50, 200, 255, 120);
            this.MonthCalendarCtrl4.DayLeftMargin = 3;
            this.MonthCalendarCtrl4.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl4.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl4.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl4.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl4.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl4.DaysLinesColor = Color.YellowGreen;
            this.MonthCalendarCtrl4.DayTextColor = Color.Black;
            this.MonthCalendarCtrl4.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl4.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl4.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl4.Dock = DockStyle.Left;
            this.MonthCalendarCtrl4.Location = new Point(465, 37);
            this.MonthCalendarCtrl4.Month = 4;
            this.MonthCalendarCtrl4.MonthBackColor1 = Color.FromArgb(50, 200, 255, 120);
            this.MonthCalendarCtrl4.MonthBackColor2 = Color.FromArgb(254, 154, 205, 50);
            this.MonthCalendarCtrl4.MonthHeight = 30;
            this.MonthCalendarCtrl4.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl4.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl4.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl4.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl4.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl4.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl4.MonthTextUpperCase = false;
            this.MonthCalendarCtrl4.MoonColor = Color.FromArgb(150, 154, 205, 50);
            this.MonthCalendarCtrl4.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl4.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl4.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl4.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl4.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl4.MouseOverVisible = true;
            this.MonthCalendarCtrl4.Name = "MonthCalendarCtrl4";
            this.MonthCalendarCtrl4.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl4.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl4.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl4.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl4.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl4.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl4.SaturdayBackColor = Color.FromArgb(80, 200, 255, 120);
            this.MonthCalendarCtrl4.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl4.ShadowBottomImage")));
            this.MonthCalendarCtrl4.ShadowBottomLeftImage = null;
            this.MonthCalendarCtrl4.ShadowBottomRightImage = null;
            this.MonthCalendarCtrl4.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl4.ShadowTopImage")));
            this.MonthCalendarCtrl4.ShadowTopLeftImage = null;
            this.MonthCalendarCtrl4.ShadowTopRightImage = null;
            this.MonthCalendarCtrl4.Size = new Size(150, 530);
            this.MonthCalendarCtrl4.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl4.SundayBackColor = Color.FromArgb(100, 200, 255, 120);
            this.MonthCalendarCtrl4.TabIndex = 69;
            this.MonthCalendarCtrl4.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl4.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl4.TodayImage")));
            this.MonthCalendarCtrl4.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl4.TodayImageVisible = true;
            this.MonthCalendarCtrl4.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl4.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl4.TopShadowPos = 0;
            this.MonthCalendarCtrl4.WeekNoTextColor = Color.FromArgb(100, 154, 205, 50);
            this.MonthCalendarCtrl4.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl4.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl4.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl4.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl4.Year = 2013;
            this.MonthCalendarCtrl4.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Space3
            // 
            this.Space3.BackColor = Color.Transparent;
            this.Space3.Dock = DockStyle.Left;
            this.Space3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Space3.Location = new Point(460, 37);
            this.Space3.Name = "Space3";
            this.Space3.Size = new Size(5, 530);
            this.Space3.TabIndex = 68;
            this.Space3.TabStop = false;
            // 
            // MonthCalendarCtrl3
            // 
            this.MonthCalendarCtrl3.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl3.AnniversaryImage")));
            this.MonthCalendarCtrl3.AnniversaryVisible = false;
            this.MonthCalendarCtrl3.BackColor = Color.White;
            this.MonthCalendarCtrl3.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl3.DayBackColor = Color.FromArgb(50, 238, 130, 238);
            this.MonthCalendarCtrl3.DayLeftMargin = 3;
            this.MonthCalendarCtrl3.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl3.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl3.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl3.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl3.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl3.DaysLinesColor = Color.Violet;
            this.MonthCalendarCtrl3.DayTextColor = Color.Black;
            this.MonthCalendarCtrl3.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl3.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl3.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl3.Dock = DockStyle.Left;
            this.MonthCalendarCtrl3.Location = new Point(310, 37);
            this.MonthCalendarCtrl3.Month = 3;
            this.MonthCalendarCtrl3.MonthBackColor1 = Color.FromArgb(50, 238, 130, 238);
            this.MonthCalendarCtrl3.MonthBackColor2 = Color.Violet;
            this.MonthCalendarCtrl3.MonthHeight = 30;
            this.MonthCalendarCtrl3.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl3.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl3.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl3.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl3.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl3.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl3.MonthTextUpperCase = false;
            this.MonthCalendarCtrl3.MoonColor = Color.FromArgb(150, 238, 130, 238);
            this.MonthCalendarCtrl3.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl3.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl3.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl3.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl3.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl3.MouseOverVisible = true;
            this.MonthCalendarCtrl3.Name = "MonthCalendarCtrl3";
            this.MonthCalendarCtrl3.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl3.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl3.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl3.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl3.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl3.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl3.SaturdayBackColor = Color.FromArgb(60, 238, 130, 238);
            this.MonthCalendarCtrl3.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl3.ShadowBottomImage")));
            this.MonthCalendarCtrl3.ShadowBottomLeftImage = null;
            this.MonthCalendarCtrl3.ShadowBottomRightImage = null;
            this.MonthCalendarCtrl3.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl3.ShadowTopImage")));
            this.MonthCalendarCtrl3.ShadowTopLeftImage = null;
            this.MonthCalendarCtrl3.ShadowTopRightImage = null;
            this.MonthCalendarCtrl3.Size = new Size(150, 530);
            this.MonthCalendarCtrl3.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl3.SundayBackColor = Color.FromArgb(80, 238, 130, 238);
            this.MonthCalendarCtrl3.TabIndex = 67;
            this.MonthCalendarCtrl3.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl3.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl3.TodayImage")));
            this.MonthCalendarCtrl3.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl3.TodayImageVisible = true;
            this.MonthCalendarCtrl3.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl3.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl3.TopShadowPos = 0;
            this.MonthCalendarCtrl3.WeekNoTextColor = Color.FromArgb(80, 238, 130, 238);
            this.MonthCalendarCtrl3.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl3.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl3.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl3.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl3.Year = 2013;
            this.MonthCalendarCtrl3.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Space2
            // 
            this.Space2.BackColor = Color.Transparent;
            this.Space2.Dock = DockStyle.Left;
            this.Space2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Space2.Location = new Point(305, 37);
            this.Space2.Name = "Space2";
            this.Space2.Size = new Size(5, 530);
            this.Space2.TabIndex = 66;
            this.Space2.TabStop = false;
            // 
            // MonthCalendarCtrl2
            // 
            this.MonthCalendarCtrl2.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl2.AnniversaryImage")));
            this.MonthCalendarCtrl2.AnniversaryVisible = false;
            this.MonthCalendarCtrl2.BackColor = Color.White;
            this.MonthCalendarCtrl2.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl2.DayBackColor = Color.FromArgb(20, 255, 140, 0);
            this.MonthCalendarCtrl2.DayLeftMargin = 3;
            this.MonthCalendarCtrl2.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl2.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl2.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl2.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl2.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl2.DaysLinesColor = Color.Orange;
            this.MonthCalendarCtrl2.DayTextColor = Color.Black;
            this.MonthCalendarCtrl2.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl2.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl2.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl2.Dock = DockStyle.Left;
            this.MonthCalendarCtrl2.Location = new Point(155, 37);
            this.MonthCalendarCtrl2.Month = 2;
            this.MonthCalendarCtrl2.MonthBackColor1 = Color.FromArgb(20, 255, 140, 0);
            this.MonthCalendarCtrl2.MonthBackColor2 = Color.Orange;
            this.MonthCalendarCtrl2.MonthHeight = 30;
            this.MonthCalendarCtrl2.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl2.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl2.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl2.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl2.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl2.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl2.MonthTextUpperCase = false;
            this.MonthCalendarCtrl2.MoonColor = Color.FromArgb(150, 255, 140, 0);
            this.MonthCalendarCtrl2.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl2.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl2.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl2.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl2.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl2.MouseOverVisible = true;
            this.MonthCalendarCtrl2.Name = "MonthCalendarCtrl2";
            this.MonthCalendarCtrl2.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl2.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl2.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl2.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl2.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl2.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl2.SaturdayBackColor = Color.FromArgb(30, 255, 140, 0);
            this.MonthCalendarCtrl2.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl2.ShadowBottomImage")));
            this.MonthCalendarCtrl2.ShadowBottomLeftImage = null;
            this.MonthCalendarCtrl2.ShadowBottomRightImage = null;
            this.MonthCalendarCtrl2.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl2.ShadowTopImage")));
            this.MonthCalendarCtrl2.ShadowTopLeftImage = null;
            this.MonthCalendarCtrl2.ShadowTopRightImage = null;
            this.MonthCalendarCtrl2.Size = new Size(150, 530);
            this.MonthCalendarCtrl2.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl2.SundayBackColor = Color.FromArgb(50, 255, 140, 0);
            this.MonthCalendarCtrl2.TabIndex = 65;
            this.MonthCalendarCtrl2.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl2.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl2.TodayImage")));
            this.MonthCalendarCtrl2.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl2.TodayImageVisible = true;
            this.MonthCalendarCtrl2.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl2.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl2.TopShadowPos = 0;
            this.MonthCalendarCtrl2.WeekNoTextColor = Color.FromArgb(80, 255, 140, 0);
            this.MonthCalendarCtrl2.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl2.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl2.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl2.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl2.Year = 2013;
            this.MonthCalendarCtrl2.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Space1
            // 
            this.Space1.BackColor = Color.Transparent;
            this.Space1.Dock = DockStyle.Left;
            this.Space1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Space1.Location = new Point(150, 37);
            this.Space1.Name = "Space1";
            this.Space1.Size = new Size(5, 530);
            this.Space1.TabIndex = 64;
            this.Space1.TabStop = false;
            // 
            // MonthCalendarCtrl1
            // 
            this.MonthCalendarCtrl1.AnniversaryImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.AnniversaryImage")));
            this.MonthCalendarCtrl1.AnniversaryVisible = false;
            this.MonthCalendarCtrl1.BackColor = Color.White;
            this.MonthCalendarCtrl1.CompositingQuality = CompositingQuality.HighQuality;
            this.MonthCalendarCtrl1.DayBackColor = Color.FromArgb(50, 200, 255, 120);
            this.MonthCalendarCtrl1.DayLeftMargin = 3;
            this.MonthCalendarCtrl1.DayNoLeftMargin = 0;
            this.MonthCalendarCtrl1.DayNoTextColor = Color.Black;
            this.MonthCalendarCtrl1.DayNoTextFont = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl1.DayNoTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl1.DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.DayNoTextShadowDepth = 1;
            this.MonthCalendarCtrl1.DaysLinesColor = Color.YellowGreen;
            this.MonthCalendarCtrl1.DayTextColor = Color.Black;
            this.MonthCalendarCtrl1.DayTextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.MonthCalendarCtrl1.DayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl1.DayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.DayTextShadowDepth = 1;
            this.MonthCalendarCtrl1.Dock = DockStyle.Left;
            this.MonthCalendarCtrl1.Location = new Point(0, 37);
            this.MonthCalendarCtrl1.Month = 1;
            this.MonthCalendarCtrl1.MonthBackColor1 = Color.FromArgb(50, 200, 255, 120);
            this.MonthCalendarCtrl1.MonthBackColor2 = Color.FromArgb(254, 154, 205, 50);
            this.MonthCalendarCtrl1.MonthHeight = 30;
            this.MonthCalendarCtrl1.MonthTextAlignment = ContentAlignment.MiddleCenter;
            this.MonthCalendarCtrl1.MonthTextColor = Color.FromArgb(254, 255, 255, 255);
            this.MonthCalendarCtrl1.MonthTextFont = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl1.MonthTextMargin = new Padding(0, 2, 0, 0);
            this.MonthCalendarCtrl1.MonthTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl1.MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.MonthTextShadowDepth = 2;
            this.MonthCalendarCtrl1.MonthTextUpperCase = false;
            this.MonthCalendarCtrl1.MoonColor = Color.FromArgb(150, 154, 205, 50);
            this.MonthCalendarCtrl1.MoonShadowColor = Color.White;
            this.MonthCalendarCtrl1.MoonSize = new Size(10, 10);
            this.MonthCalendarCtrl1.MouseOverBackColor = Color.LightSteelBlue;
            this.MonthCalendarCtrl1.MouseOverTextColor = Color.Black;
            this.MonthCalendarCtrl1.MouseOverTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.MouseOverTextShadowDepth = 1;
            this.MonthCalendarCtrl1.MouseOverVisible = true;
            this.MonthCalendarCtrl1.Name = "MonthCalendarCtrl1";
            this.MonthCalendarCtrl1.SaintDayLeftMargin = 10;
            this.MonthCalendarCtrl1.SaintDayTextColor = Color.FromArgb(150, 0, 0, 0);
            this.MonthCalendarCtrl1.SaintDayTextFont = new Font("Arial", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl1.SaintDayTextRendering = TextRenderingHint.ClearTypeGridFit;
            this.MonthCalendarCtrl1.SaintDayTextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.MonthCalendarCtrl1.SaintDayTextShadowDepth = 1;
            this.MonthCalendarCtrl1.SaturdayBackColor = Color.FromArgb(80, 200, 255, 120);
            this.MonthCalendarCtrl1.ShadowBottomImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.ShadowBottomImage")));
            this.MonthCalendarCtrl1.ShadowBottomLeftImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.ShadowBottomLeftImage")));
            this.MonthCalendarCtrl1.ShadowBottomRightImage = null;
            this.MonthCalendarCtrl1.ShadowTopImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.ShadowTopImage")));
            this.MonthCalendarCtrl1.ShadowTopLeftImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.ShadowTopLeftImage")));
            this.MonthCalendarCtrl1.ShadowTopRightImage = null;
            this.MonthCalendarCtrl1.Size = new Size(150, 530);
            this.MonthCalendarCtrl1.SmoothingMode = SmoothingMode.AntiAlias;
            this.MonthCalendarCtrl1.SundayBackColor = Color.FromArgb(100, 200, 255, 120);
            this.MonthCalendarCtrl1.TabIndex = 63;
            this.MonthCalendarCtrl1.ToDayBackColor = Color.Gold;
            this.MonthCalendarCtrl1.TodayImage = ((Bitmap)(resources.GetObject("MonthCalendarCtrl1.TodayImage")));
            this.MonthCalendarCtrl1.TodayImageLocation = new Point(27, -1);
            this.MonthCalendarCtrl1.TodayImageVisible = true;
            this.MonthCalendarCtrl1.ToDayTextColor = Color.Black;
            this.MonthCalendarCtrl1.ToDayTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.ToDayTextShadowDepth = 1;
            this.MonthCalendarCtrl1.TopShadowPos = 0;
            this.MonthCalendarCtrl1.WeekNoTextColor = Color.FromArgb(100, 154, 205, 50);
            this.MonthCalendarCtrl1.WeekNoTextFont = new Font("Arial", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MonthCalendarCtrl1.WeekNoTextRendering = TextRenderingHint.AntiAlias;
            this.MonthCalendarCtrl1.WeekNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.MonthCalendarCtrl1.WeekNoTextShadowDepth = 0;
            this.MonthCalendarCtrl1.Year = 2013;
            this.MonthCalendarCtrl1.Select += new AgendaMonthCalendarCtrl.SelectEventHandler(this.MonthCalendarCtrl_Select);
            // 
            // Pan_Title
            // 
            this.Pan_Title.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Title.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_Title.BackColor = Color.Transparent;
            this.Pan_Title.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Pan_Title.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Pan_Title.BorderInnerWidth = 0;
            this.Pan_Title.BorderMargin = 5;
            this.Pan_Title.BorderOuterColor1 = Color.White;
            this.Pan_Title.BorderOuterColor2 = Color.Silver;
            this.Pan_Title.BorderOuterWidth = 1;
            this.Pan_Title.BottomColor1 = Color.Silver;
            this.Pan_Title.BottomColor2 = Color.Gainsboro;
            this.Pan_Title.BottomRound = true;
            this.Pan_Title.CompositingQuality = CompositingQuality.HighQuality;
            this.Pan_Title.Controls.Add(this.Btn_Top_Category);
            this.Pan_Title.Controls.Add(this.Btn_Top_Anniversary);
            this.Pan_Title.Controls.Add(this.Btn_Top_SaintsDays);
            this.Pan_Title.Controls.Add(this.Btn_Top_PublicHolidays);
            this.Pan_Title.Controls.Add(this.Btn_Top_FrenchScoolHolidays);
            this.Pan_Title.Controls.Add(this.Btn_Top_InfosDays);
            this.Pan_Title.Controls.Add(this.Btn_Year_Dec);
            this.Pan_Title.Controls.Add(this.Btn_Year_Inc);
            this.Pan_Title.Controls.Add(this.Lab_Year);
            this.Pan_Title.Controls.Add(this.Btn_Today);
            this.Pan_Title.Controls.Add(this.Btn_HalfYear_Dec);
            this.Pan_Title.Controls.Add(this.Btn_HalfYear_Inc);
            this.Pan_Title.Controls.Add(this.Lab_HalfYear);
            this.Pan_Title.CornerAngle = 0;
            this.Pan_Title.Dock = DockStyle.Top;
            this.Pan_Title.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.Pan_Title.ForeColor = Color.Red;
            this.Pan_Title.Image = null;
            this.Pan_Title.Image2TextSpacing = 0;
            this.Pan_Title.ImageBlink = false;
            this.Pan_Title.ImageBlinkInterval = 700;
            this.Pan_Title.Location = new Point(0, 0);
            this.Pan_Title.Margin = new Padding(0);
            this.Pan_Title.Name = "Pan_Title";
            this.Pan_Title.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Title.Padding = new Padding(5, 0, 10, 0);
            this.Pan_Title.Size = new Size(1000, 32);
            this.Pan_Title.SmoothingMode = SmoothingMode.AntiAlias;
            this.Pan_Title.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Title.SubText = "";
            this.Pan_Title.SubTextColor = Color.Black;
            this.Pan_Title.SubTextFont = new Font("Arial", 10F);
            this.Pan_Title.TabIndex = 74;
            this.Pan_Title.Tag = "BottomForm";
            this.Pan_Title.Text2SubTextSpacing = 0;
            this.Pan_Title.TextBlink = false;
            this.Pan_Title.TextBlinkInterval = 700;
            this.Pan_Title.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Pan_Title.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Pan_Title.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Pan_Title.TextShadowDepth = 0;
            this.Pan_Title.TopColor1 = Color.WhiteSmoke;
            this.Pan_Title.TopColor2 = Color.LightGray;
            this.Pan_Title.TopRound = true;
            // 
            // Lab_Year
            // 
            this.Lab_Year.AutoSlide = false;
            this.Lab_Year.AutoSlideLatentTime = 200;
            this.Lab_Year.AutoSlideSpeed = 10;
            this.Lab_Year.BackColor = Color.Transparent;
            this.Lab_Year.BorderColor = Color.DarkGray;
            this.Lab_Year.Borders.BottomColor = Color.Gray;
            this.Lab_Year.Borders.BottomVisible = false;
            this.Lab_Year.Borders.BottomWidth = 1;
            this.Lab_Year.Borders.LeftColor = Color.Gray;
            this.Lab_Year.Borders.LeftVisible = false;
            this.Lab_Year.Borders.LeftWidth = 1;
            this.Lab_Year.Borders.RightColor = Color.Gray;
            this.Lab_Year.Borders.RightVisible = false;
            this.Lab_Year.Borders.RightWidth = 1;
            this.Lab_Year.Borders.TopColor = Color.Gray;
            this.Lab_Year.Borders.TopVisible = false;
            this.Lab_Year.Borders.TopWidth = 1;
            this.Lab_Year.BordersMargin = new Padding(0);
            this.Lab_Year.BorderWidth = 1;
            this.Lab_Year.Checkable = false;
            this.Lab_Year.Checked = false;
            this.Lab_Year.CheckedText = "";
            this.Lab_Year.CheckedToolTip = "";
            this.Lab_Year.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.Lab_Year.ForeColor = Color.SteelBlue;
            this.Lab_Year.GradientBackground.Color1 = Color.Blue;
            this.Lab_Year.GradientBackground.Color2 = Color.White;
            this.Lab_Year.GradientBackground.Enabled = false;
            this.Lab_Year.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Year.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_Year.Image = null;
            this.Lab_Year.Image2TextSpacing = 0;
            this.Lab_Year.ImageBlink = false;
            this.Lab_Year.ImageBlinkInterval = 700;
            this.Lab_Year.LinkActive = false;
            this.Lab_Year.LinkFont = new Font("Arial", 8F);
            this.Lab_Year.LinkForeColor = Color.Gold;
            this.Lab_Year.Location = new Point(218, 2);
            this.Lab_Year.Margin = new Padding(0);
            this.Lab_Year.MiddleHorizontalLine = false;
            this.Lab_Year.Name = "Lab_Year";
            this.Lab_Year.ShowBottomBorder = false;
            this.Lab_Year.ShowLeftBorder = false;
            this.Lab_Year.ShowRightBorder = false;
            this.Lab_Year.ShowTopBorder = false;
            this.Lab_Year.Size = new Size(59, 29);
            this.Lab_Year.TabIndex = 248;
            this.Lab_Year.Text = "2013";
            this.Lab_Year.TextAlignment = ContentAlignment.MiddleLeft;
            this.Lab_Year.TextBlink = false;
            this.Lab_Year.TextBlinkInterval = 700;
            this.Lab_Year.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_Year.TextMargin = new Padding(0);
            this.Lab_Year.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Lab_Year.TextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.Lab_Year.TextShadowDepth = 2;
            this.Lab_Year.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_Year.UnCheckedToolTip = "";
            // 
            // Btn_HalfYear_Dec
            // 
            this.Btn_HalfYear_Dec.BackColor = Color.Transparent;
            this.Btn_HalfYear_Dec.BlinkImage = null;
            this.Btn_HalfYear_Dec.Checked = false;
            this.Btn_HalfYear_Dec.CheckedImage = null;
            this.Btn_HalfYear_Dec.Cursor = Cursors.Hand;
            this.Btn_HalfYear_Dec.DisableImageAlpha = -100;
            this.Btn_HalfYear_Dec.EnabledLeaveTimer = false;
            this.Btn_HalfYear_Dec.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_HalfYear_Dec.Image = ((Bitmap)(resources.GetObject("Btn_HalfYear_Dec.Image")));
            this.Btn_HalfYear_Dec.ImageAlpha = 0;
            this.Btn_HalfYear_Dec.ImageBlink = false;
            this.Btn_HalfYear_Dec.ImageBlinkInterval = 700;
            this.Btn_HalfYear_Dec.ImageGrey = false;
            this.Btn_HalfYear_Dec.ImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.ImageLocation = new Point(1, 1);
            this.Btn_HalfYear_Dec.ImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.ImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.ImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Dec.Location = new Point(10, -1);
            this.Btn_HalfYear_Dec.Name = "Btn_HalfYear_Dec";
            this.Btn_HalfYear_Dec.OverImage = null;
            this.Btn_HalfYear_Dec.OverImageAlpha = 0;
            this.Btn_HalfYear_Dec.OverImageGrey = false;
            this.Btn_HalfYear_Dec.OverImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.OverImageLocation = new Point(0, 0);
            this.Btn_HalfYear_Dec.OverImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.OverImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.OverImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Dec.PressImage = null;
            this.Btn_HalfYear_Dec.PressImageAlpha = 0;
            this.Btn_HalfYear_Dec.PressImageGrey = false;
            this.Btn_HalfYear_Dec.PressImageGreyAlpha = -80;
            this.Btn_HalfYear_Dec.PressImageLocation = new Point(2, 2);
            this.Btn_HalfYear_Dec.PressImageShadowAlpha = 0;
            this.Btn_HalfYear_Dec.PressImageShadowWidth = 0;
            this.Btn_HalfYear_Dec.PressImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Dec.SecondImage = null;
            this.Btn_HalfYear_Dec.SecondImageBlink = false;
            this.Btn_HalfYear_Dec.SecondImageBlinkInterval = 700;
            this.Btn_HalfYear_Dec.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_HalfYear_Dec.SecondImageVisible = true;
            this.Btn_HalfYear_Dec.Size = new Size(34, 34);
            this.Btn_HalfYear_Dec.StretchImage = false;
            this.Btn_HalfYear_Dec.TabIndex = 55;
            this.Btn_HalfYear_Dec.TabStop = false;
            this.Btn_HalfYear_Dec.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_HalfYear_Dec.TextBlink = false;
            this.Btn_HalfYear_Dec.TextBlinkInterval = 700;
            this.Btn_HalfYear_Dec.TextColor = Color.Black;
            this.Btn_HalfYear_Dec.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_HalfYear_Dec.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_HalfYear_Dec.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_HalfYear_Dec.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_HalfYear_Dec.TextShadowDepth = 1;
            this.Btn_HalfYear_Dec.TextShape = true;
            this.Btn_HalfYear_Dec.TextShapeColor = Color.Red;
            this.Btn_HalfYear_Dec.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_HalfYear_Dec.TextShapeShadowDepth = 1;
            this.Btn_HalfYear_Dec.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Btn_HalfYear_Dec.Click += new EventHandler(this.Btn_HalfYear_Dec_Click);
            // 
            // Btn_HalfYear_Inc
            // 
            this.Btn_HalfYear_Inc.BackColor = Color.Transparent;
            this.Btn_HalfYear_Inc.BlinkImage = null;
            this.Btn_HalfYear_Inc.Checked = false;
            this.Btn_HalfYear_Inc.CheckedImage = null;
            this.Btn_HalfYear_Inc.Cursor = Cursors.Hand;
            this.Btn_HalfYear_Inc.DisableImageAlpha = -100;
            this.Btn_HalfYear_Inc.EnabledLeaveTimer = false;
            this.Btn_HalfYear_Inc.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_HalfYear_Inc.Image = ((Bitmap)(resources.GetObject("Btn_HalfYear_Inc.Image")));
            this.Btn_HalfYear_Inc.ImageAlpha = 0;
            this.Btn_HalfYear_Inc.ImageBlink = false;
            this.Btn_HalfYear_Inc.ImageBlinkInterval = 700;
            this.Btn_HalfYear_Inc.ImageGrey = false;
            this.Btn_HalfYear_Inc.ImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.ImageLocation = new Point(1, 1);
            this.Btn_HalfYear_Inc.ImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.ImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.ImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Inc.Location = new Point(286, -1);
            this.Btn_HalfYear_Inc.Name = "Btn_HalfYear_Inc";
            this.Btn_HalfYear_Inc.OverImage = null;
            this.Btn_HalfYear_Inc.OverImageAlpha = 0;
            this.Btn_HalfYear_Inc.OverImageGrey = false;
            this.Btn_HalfYear_Inc.OverImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.OverImageLocation = new Point(0, 0);
            this.Btn_HalfYear_Inc.OverImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.OverImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.OverImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Inc.PressImage = null;
            this.Btn_HalfYear_Inc.PressImageAlpha = 0;
            this.Btn_HalfYear_Inc.PressImageGrey = false;
            this.Btn_HalfYear_Inc.PressImageGreyAlpha = -80;
            this.Btn_HalfYear_Inc.PressImageLocation = new Point(2, 2);
            this.Btn_HalfYear_Inc.PressImageShadowAlpha = 0;
            this.Btn_HalfYear_Inc.PressImageShadowWidth = 0;
            this.Btn_HalfYear_Inc.PressImageSize = new Size(-1, -1);
            this.Btn_HalfYear_Inc.SecondImage = null;
            this.Btn_HalfYear_Inc.SecondImageBlink = false;
            this.Btn_HalfYear_Inc.SecondImageBlinkInterval = 700;
            this.Btn_HalfYear_Inc.SecondImageRect = new Rectangle(26, 3, 48, 48);
            this.Btn_HalfYear_Inc.SecondImageVisible = true;
            this.Btn_HalfYear_Inc.Size = new Size(34, 34);
            this.Btn_HalfYear_Inc.StretchImage = false;
            this.Btn_HalfYear_Inc.TabIndex = 54;
            this.Btn_HalfYear_Inc.TabStop = false;
            this.Btn_HalfYear_Inc.TextAlignment = ContentAlignment.MiddleLeft;
            this.Btn_HalfYear_Inc.TextBlink = false;
            this.Btn_HalfYear_Inc.TextBlinkInterval = 700;
            this.Btn_HalfYear_Inc.TextColor = Color.Black;
            this.Btn_HalfYear_Inc.TextFont = new Font("Arial", 8F, FontStyle.Bold);
            this.Btn_HalfYear_Inc.TextRect = new Rectangle(0, 0, 10, 10);
            this.Btn_HalfYear_Inc.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_HalfYear_Inc.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_HalfYear_Inc.TextShadowDepth = 1;
            this.Btn_HalfYear_Inc.TextShape = true;
            this.Btn_HalfYear_Inc.TextShapeColor = Color.Red;
            this.Btn_HalfYear_Inc.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
            this.Btn_HalfYear_Inc.TextShapeShadowDepth = 1;
            this.Btn_HalfYear_Inc.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Btn_HalfYear_Inc.Click += new EventHandler(this.Btn_HalfYear_Inc_Click);
            // 
            // Lab_HalfYear
            // 
            this.Lab_HalfYear.AutoSlide = false;
            this.Lab_HalfYear.AutoSlideLatentTime = 200;
            this.Lab_HalfYear.AutoSlideSpeed = 10;
            this.Lab_HalfYear.BackColor = Color.Transparent;
            this.Lab_HalfYear.BorderColor = Color.DarkGray;
            this.Lab_HalfYear.Borders.BottomColor = Color.Gray;
            this.Lab_HalfYear.Borders.BottomVisible = false;
            this.Lab_HalfYear.Borders.BottomWidth = 1;
            this.Lab_HalfYear.Borders.LeftColor = Color.Gray;
            this.Lab_HalfYear.Borders.LeftVisible = false;
            this.Lab_HalfYear.Borders.LeftWidth = 1;
            this.Lab_HalfYear.Borders.RightColor = Color.Gray;
            this.Lab_HalfYear.Borders.RightVisible = false;
            this.Lab_HalfYear.Borders.RightWidth = 1;
            this.Lab_HalfYear.Borders.TopColor = Color.Gray;
            this.Lab_HalfYear.Borders.TopVisible = false;
            this.Lab_HalfYear.Borders.TopWidth = 1;
            this.Lab_HalfYear.BordersMargin = new Padding(0);
            this.Lab_HalfYear.BorderWidth = 1;
            this.Lab_HalfYear.Checkable = false;
            this.Lab_HalfYear.Checked = false;
            this.Lab_HalfYear.CheckedText = "";
            this.Lab_HalfYear.CheckedToolTip = "";
            this.Lab_HalfYear.Font = new Font("Arial", 14F, FontStyle.Bold);
            this.Lab_HalfYear.ForeColor = Color.Black;
            this.Lab_HalfYear.GradientBackground.Color1 = Color.Blue;
            this.Lab_HalfYear.GradientBackground.Color2 = Color.White;
            this.Lab_HalfYear.GradientBackground.Enabled = false;
            this.Lab_HalfYear.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_HalfYear.GradientBackground.Margin = new Rectangle(-1, -1, 2, 2);
            this.Lab_HalfYear.Image = null;
            this.Lab_HalfYear.Image2TextSpacing = 0;
            this.Lab_HalfYear.ImageBlink = false;
            this.Lab_HalfYear.ImageBlinkInterval = 700;
            this.Lab_HalfYear.LinkActive = false;
            this.Lab_HalfYear.LinkFont = new Font("Arial", 8F);
            this.Lab_HalfYear.LinkForeColor = Color.Gold;
            this.Lab_HalfYear.Location = new Point(32, 1);
            this.Lab_HalfYear.Margin = new Padding(0);
            this.Lab_HalfYear.MiddleHorizontalLine = false;
            this.Lab_HalfYear.Name = "Lab_HalfYear";
            this.Lab_HalfYear.ShowBottomBorder = false;
            this.Lab_HalfYear.ShowLeftBorder = false;
            this.Lab_HalfYear.ShowRightBorder = false;
            this.Lab_HalfYear.ShowTopBorder = false;
            this.Lab_HalfYear.Size = new Size(185, 29);
            this.Lab_HalfYear.TabIndex = 53;
            this.Lab_HalfYear.Text = "Premier Semestre";
            this.Lab_HalfYear.TextAlignment = ContentAlignment.MiddleRight;
            this.Lab_HalfYear.TextBlink = false;
            this.Lab_HalfYear.TextBlinkInterval = 700;
            this.Lab_HalfYear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Lab_HalfYear.TextMargin = new Padding(0);
            this.Lab_HalfYear.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Lab_HalfYear.TextShadowColor = Color.FromArgb(20, 0, 0, 0);
            this.Lab_HalfYear.TextShadowDepth = 2;
            this.Lab_HalfYear.TextTrimming = StringTrimming.EllipsisCharacter;
            this.Lab_HalfYear.UnCheckedToolTip = "";
            // 
            // AgendaCalendarCtrl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.MonthCalendarCtrl6);
            this.Controls.Add(this.Space5);
            this.Controls.Add(this.MonthCalendarCtrl5);
            this.Controls.Add(this.Space4);
            this.Controls.Add(this.MonthCalendarCtrl4);
            this.Controls.Add(this.Space3);
            this.Controls.Add(this.MonthCalendarCtrl3);
            this.Controls.Add(this.Space2);
            this.Controls.Add(this.MonthCalendarCtrl2);
            this.Controls.Add(this.Space1);
            this.Controls.Add(this.MonthCalendarCtrl1);
            this.Controls.Add(this.Space0);
            this.Controls.Add(this.Pan_Title);
            this.Name = "AgendaCalendarCtrl";
            this.Size = new Size(1000, 567);
            this.ContextMenu.ResumeLayout(false);
            this.Pan_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
}
