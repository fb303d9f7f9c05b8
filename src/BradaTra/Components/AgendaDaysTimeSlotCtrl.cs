using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using CommonType;

namespace BradaTra.Components
{
    public partial class AgendaDaysTimeSlotCtrl : UserControl
    {
        #region Variables
        /// <summary>
        /// Indique si le bouton de la souris est enfoncé
        /// </summary>
        private bool IsMouseDown                                   = false;
        /// <summary>
        /// La souris est sur le controle
        /// </summary>
        private bool IsMouseOver                                   = false;
        /// <summary>
        /// Position actuelle du curseur
        /// </summary>
        private Point MouseCursorPosition                          = new Point(0,0);
        /// <summary>
        /// Position actuelle de la souris
        /// </summary>
        private Point MousePosition                                = new Point(0,0);
        /// <summary>
        /// Dataset des evenements
        /// </summary>
        private DataSet AgendaDataSet                              = new DataSet();

        /// <summary>
        /// Orientation du contrôle
        /// </summary>
        [Description("Orientation")]
        private CommonType.Orientation.Item _Orientation           = CommonType.Orientation.Item.Vertical;
        /// <summary>
        /// Date de l'agenda
        /// </summary>
        [Description("Date")]
        private DateTime _Date                                     = DateTime.Now;
        /// <summary>
        /// Dataset au format xml de la plage horaire
        /// </summary>
        [Description("Structure Xml des données")]
        private String _XmlDataString                              = "";
        /// <summary>
        /// Plage horaire
        /// </summary>
        [Description("Plage horaire visible dans le controle AgendaDaysEventsCtrl")]
        private CommonLib.DatesTimes.Time _TimeSlot                = new CommonLib.DatesTimes.Time(3,0,0);
        /// <summary>
        /// heure de début de la plage horaire visible du controle AgendaDaysEventsCtrl
        /// </summary>
        [Description("heure de début de la plage horaire visible du controle AgendaDaysEventsCtrl")]
        private CommonLib.DatesTimes.Time _FirstTimeSlot           = new CommonLib.DatesTimes.Time(11,0,0);
        /// <summary>
        /// Couleur de la plage horaire
        /// </summary>
        [Description("Couleur de la plage horaire visible dans le controle AgendaDaysEventsCtrl")]
        private Color _TimeSlotColor                               = Color.OrangeRed;
        
        /// <summary>
        /// Heure de début de la plage visible
        /// </summary>
        [Description("Heure de début")]
        private int _FirstHour                                     = 7;
        /// <summary>
        /// Heure de fin de la plage visible
        /// </summary>
        [Description("Heure de fin")]
        private int _LastHour                                      = 20;
        /// <summary>
        /// Indique si la Zone de travail de la liste est visible
        /// </summary>
        [Description("Visibilité de la zone de travail")]
        private Boolean _WorkAreaVisible                           = true;
        /// <summary>
        /// Couleur de la Zone de travail
        /// </summary>
        [Description("Couleur de la Zone de travail")]
        private Color _WorkAreaColor                               = Color.White;
        /// <summary>
        /// Heure de début de la de travail
        /// </summary>
        [Description("Heure de début de la Zone de travail")]
        private int _WorkAreaFirstHour                             = 9;
        /// <summary>
        /// Heure de fin de la de travail
        /// </summary>
        [Description("Heure de fin de la Zone de travail")]
        private int _WorkAreaLastHour                              = 18;
        /// <summary>
        /// Indique si la ligne de heure actuelle est visible
        /// </summary>
        [Description("Visibilité de la ligne de heure actuelle")]
        private Boolean _CurrentTimeLineVisible                    = true;
        /// <summary>
        /// Couleur de la ligne de heure actuelle
        /// </summary>
        [Description("Couleur de la ligne de heure actuelle")]
        private Color _CurrentTimeLineColor                        = Color.Red;
        /// <summary>
        /// Epaiseur de la ligne de heure actuelle
        /// </summary>
        [Description("Epaiseur de la ligne de heure actuelle")]
        private int _CurrentTimeLineWidth                          = 1;
        /// <summary>
        /// Gauche de la ligne de heure actuelle
        /// </summary>
        [Description("Marge à gauche de la ligne de heure actuelle")]
        private int _CurrentTimeLineLeftMargin                     = 0;
        /// <summary>
        /// Droite de la ligne de heure actuelle
        /// </summary>
        [Description("Marge à droite de la ligne de heure actuelle")]
        private int _CurrentTimeLineRightMargin                    = 0;
        /// <summary>
        /// Indique si la ligne de HeureS est visible
        /// </summary>
        [Description("Visibilité de la ligne des heures")]
        private Boolean _HourLineVisible                           = true;
        /// <summary>
        /// Indique si la première ligne est visible sur la colonne des heures
        /// </summary>
        [Description("Affichage de la première ligne")]
        private Boolean _FirstHourLineVisible                      = true;
        /// <summary>
        /// Couleur de la ligne de HeureS
        /// </summary>
        [Description("Couleur de la ligne des heures")]
        private Color _HourLineColor                              = Color.Black;
        /// <summary>
        /// Gauche de la ligne de HeureS
        /// </summary>
        [Description("Marge à gauche de la ligne des heures")]
        private int _HourLineLeftMargin                            = 0;
        /// <summary>
        /// Droite de la ligne de HeureS
        /// </summary>
        [Description("Marge à droite de la ligne des heures")]
        private int _HourLineRightMargin                           = 0;
        /// <summary>
        /// Indique si la ligne des demi-heures est visible
        /// </summary>
        [Description("Visibilité de la ligne des demi-heures")]
        private Boolean _HalfHourLineVisible                       = true;
        /// <summary>
        /// Couleur de la ligne de demi-HeureS
        /// </summary>
        [Description("Couleur de la ligne des demi-heures")]
        private Color _HalfHourLineColor                           = Color.Gainsboro;
        /// <summary>
        /// Gauche de la ligne de demi-HeureS
        /// </summary>
        [Description("Marge à gauche de la ligne des demi-heures")]
        private int _HalfHourLineLeftMargin                        = 0;
        /// <summary>
        /// Droite de la ligne de demi-HeureS
        /// </summary>
        [Description("Marge à droite de la ligne des demi-heures")]
        private int _HalfHourLineRightMargin                       = 0;
        /// <summary>
        /// Affiche l'heure pour chaque ligne
        /// </summary>
        [Description("Affiche l'heure pour chaque ligne")]
        private Boolean _ShowHourText                              = true;
        /// <summary>
        /// Affiche le texte d'heure en mode pixellisé ou non
        /// </summary>
        [Description("Qualité du texte de l'heure")]
        private TextRenderingHint _HourTextRendering               = TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Font du texte d'heure
        /// </summary>
        [Description("Police du texte de l'heure")]
        private Font _HourTextFont                                 = new Font("Arial",8,FontStyle.Bold);
        /// <summary>
        /// Couleur du texte d'heure
        /// </summary>
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextColor                               = Color.Black;
        /// <summary>
        /// Couleur de l'ombre du texte d'heure
        /// </summary>
        [Description("Couleur du texte de l'heure")]
        private Color _HourTextShadowColor                         = Color.FromArgb(40,0,0,0);
        /// <summary>
        /// Taille de l'ombre du texte d'heure
        /// </summary>
        [Description("Epaisseur de l'ombre du texte de l'heure")]
        private int _HourTextShadowDepth                           = 1;
        /// <summary>
        /// Affiche la demi-heure pour chaque ligne
        /// </summary>
        [Description("Affiche la demi-heure pour chaque ligne")]
        private Boolean _ShowHalfHourText                          = true;
        /// <summary>
        /// Affiche le texte de demi-heure en mode pixellisé ou non
        /// </summary>
        [Description("Qualité du texte de la demi-heure")]
        private TextRenderingHint _HalfHourTextRendering           = TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Font du texte de demi-heure
        /// </summary>
        [Description("Police du texte de la demi-heure")]
        private Font _HalfHourTextFont                             = new Font("Arial",8,FontStyle.Bold);
        /// <summary>
        /// Couleur du texte de demi-heure
        /// </summary>
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextColor                           = Color.Black;
        /// <summary>
        /// Couleur de l'ombre du texte de demi-heure
        /// </summary>
        [Description("Couleur du texte de la demi-heure")]
        private Color _HalfHourTextShadowColor                     = Color.FromArgb(40,0,0,0);
        /// <summary>
        /// Taille de l'ombre du texte de demi-heure
        /// </summary>
        [Description("Epaisseur de l'ombre du texte de la demi-heure")]
        private int _HalfHourTextShadowDepth                       = 1;
        /// <summary>
        /// Image de l'ombre du haut
        /// </summary>
        [Description("Image de l'ombre du haut")]
        private Bitmap _ShadowTopImage                             = null;
        /// <summary>
        /// Image de l'ombre du haut à gauche
        /// </summary>
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowTopLeftImage                         = null;
        /// <summary>
        /// Image de l'ombre du haut à droite
        /// </summary>
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowTopRightImage                        = null;
        /// <summary>
        /// Image de l'ombre du bas
        /// </summary>
        [Description("Image de l'ombre du bas")]
        private Bitmap _ShadowBottomImage                          = null;
        /// <summary>
        /// Image de l'ombre du bas à gauche
        /// </summary>
        [Description("Image de l'ombre du haut à gauche")]
        private Bitmap _ShadowBottomLeftImage                      = null;
        /// <summary>
        /// Image de l'ombre du bas à droite
        /// </summary>
        [Description("Image de l'ombre du haut à droite")]
        private Bitmap _ShadowBottomRightImage                     = null;
        #endregion

        #region Proprietes
        /// <summary>
        /// Retourne si le contrôle est activé ou non
        /// </summary>
        [Description("Indique si le contrôle est activé")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // Refresh runs even in design mode, because painting depends on Enabled through
                // the event and marker drawing.
                Refresh();
            }
        }
        /// <summary>
        /// Orientation du contrôle
        /// </summary>
        public CommonType.Orientation.Item Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; if(!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Date de l'agenda
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Dataset au format xml de la plage horaire
        /// </summary>
        public String XmlDataString
        {
            get { return _XmlDataString; }
            // Setting the string does not reload the data. LoadData must be called afterwards.
            set { _XmlDataString = value; }
        }
        /// <summary>
        /// Plage horaire
        /// </summary>
        public CommonLib.DatesTimes.Time TimeSlot
        {
            get { return _TimeSlot; }
            set { _TimeSlot = value; }
        }
        /// <summary>
        /// heure de début de plage
        /// </summary>
        public CommonLib.DatesTimes.Time FirstTimeSlot
        {
            get { return _FirstTimeSlot; }
            // There is no clamp or repaint here. Values set directly are only bounded when changed
            // through the mouse or wheel.
            set { _FirstTimeSlot = value; }
        }
        /// <summary>
        /// Couleur de la plage horaire
        /// </summary>
        public Color TimeSlotColor
        {
            get { return _TimeSlotColor; }
            set { _TimeSlotColor = value; if(!DesignMode)Refresh(); }
        }

        /// <summary>
        /// Heure de début
        /// </summary>
        public int FirstHour
        {
            get { return _FirstHour; }
            set { _FirstHour = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Heure de fin
        /// </summary>
        public int LastHour
        {
            get { return _LastHour; }
            set { _LastHour = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Visibilité de la zone de travail
        /// </summary>
        public Boolean WorkAreaVisible
        {
            get { return _WorkAreaVisible; }
            set { _WorkAreaVisible = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Couleur de la zone de travail
        /// </summary>
        public Color WorkAreaColor
        {
            get { return _WorkAreaColor; }
            set { _WorkAreaColor = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Heure de début de la zone de travail
        /// </summary>
        public int WorkAreaFirstHour
        {
            get { return _WorkAreaFirstHour; }
            set { _WorkAreaFirstHour = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Heure de fin de la zone de travail
        /// </summary>
        public int WorkAreaLastHour
        {
            get { return _WorkAreaLastHour; }
            set { _WorkAreaLastHour = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Visibilité de la ligne de l'heure actuelle
        /// </summary>
        public Boolean CurrentTimeLineVisible
        {
            get { return _CurrentTimeLineVisible; }
            set { _CurrentTimeLineVisible = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Couleur de la ligne de l'heure actuelle
        /// </summary>
        public Color CurrentTimeLineColor
        {
            get { return _CurrentTimeLineColor; }
            set { _CurrentTimeLineColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Epaiseur de ligne de l'heure actuelle
        /// </summary>
        public int CurrentTimeLineWidth
        {
            // The stored value is in unscaled units and is converted to screen pixels on every
            // read. The setter stores the raw value, so reading back can return a different
            // number.
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineWidth); }
            set { _CurrentTimeLineWidth = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Marge gauche de la ligne de l'heure actuelle
        /// </summary>
        public int CurrentTimeLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineLeftMargin); }
            // Unlike most setters, this refreshes in design mode too.
            set { _CurrentTimeLineLeftMargin = value; Refresh(); }
        }
        /// <summary>
        /// Marge droite de la ligne de l'heure actuelle
        /// </summary>
        public int CurrentTimeLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CurrentTimeLineRightMargin); }
            set { _CurrentTimeLineRightMargin = value; Refresh(); }
        }
        /// <summary>
        /// Visibilité de la ligne de l'heure
        /// </summary>
        public Boolean HourLineVisible
        {
            get { return _HourLineVisible; }
            set { _HourLineVisible = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Affichage de la première ligne
        /// </summary>
        public Boolean FirstHourLineVisible
        {
            get { return _FirstHourLineVisible; }
            set { _FirstHourLineVisible = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Couleur de la ligne de l'heure
        /// </summary>
        public Color HourLineColor
        {
            get { return _HourLineColor; }
            set { _HourLineColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Marge gauche de la ligne des heures
        /// </summary>
        public int HourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineLeftMargin); }
            set { _HourLineLeftMargin = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Marge droite de la ligne des heures
        /// </summary>
        public int HourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourLineRightMargin); }
            set { _HourLineRightMargin = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Visibilité de la ligne des demi-heures
        /// </summary>
        public Boolean HalfHourLineVisible
        {
            get { return _HalfHourLineVisible; }
            set { _HalfHourLineVisible = value; if (!DesignMode)RefreshCtrl(); }
        }
        /// <summary>
        /// Couleur de la ligne des demi-heures
        /// </summary>
        public Color HalfHourLineColor
        {
            get { return _HalfHourLineColor; }
            set { _HalfHourLineColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Marge gauche de la ligne des demi-heures
        /// </summary>
        public int HalfHourLineLeftMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineLeftMargin); }
            set { _HalfHourLineLeftMargin = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Marge droite de la ligne des demi-heures
        /// </summary>
        public int HalfHourLineRightMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourLineRightMargin); }
            set { _HalfHourLineRightMargin = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Affiche l'heure pour chaque ligne
        /// </summary>
        public Boolean ShowHourText
        {
            get { return _ShowHourText; }
            set { _ShowHourText = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Affiche le texte de l'heure en mode pixellisé ou non
        /// </summary>
        public TextRenderingHint HourTextRendering
        {
            get { return _HourTextRendering; }
            set { _HourTextRendering = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Font du texte de l'heure
        /// </summary>
        public Font HourTextFont
        {
            // The font is rescaled on each read. The stored font stays unscaled.
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HourTextFont); }
            set { _HourTextFont = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Couleur du texte de l'heure
        /// </summary>
        public Color HourTextColor
        {
            get { return _HourTextColor; }
            set { _HourTextColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Couleur de l'ombre du texte de l'heure 
        /// </summary>
        public Color HourTextShadowColor
        {
            get { return _HourTextShadowColor; }
            set { _HourTextShadowColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Epaisseur de l'ombre du texte de l'heure 
        /// </summary>
        public int HourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HourTextShadowDepth); }
            set { _HourTextShadowDepth = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Affiche la demi-heure pour chaque ligne
        /// </summary>
        public Boolean ShowHalfHourText
        {
            get { return _ShowHalfHourText; }
            set { _ShowHalfHourText = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Affiche le texte de la demi-heure en mode pixellisé ou non
        /// </summary>
        public TextRenderingHint HalfHourTextRendering
        {
            get { return _HalfHourTextRendering; }
            set { _HalfHourTextRendering = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Font du texte de la demi-heure
        /// </summary>
        public Font HalfHourTextFont
        {
            get { return GfxLib.Screen.Scale.Factor.ToFont(_HalfHourTextFont); }
            set { _HalfHourTextFont = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Couleur du texte de la demi-heure
        /// </summary>
        public Color HalfHourTextColor
        {
            get { return _HalfHourTextColor; }
            set { _HalfHourTextColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Couleur de l'ombre du texte de la demi-heure 
        /// </summary>
        public Color HalfHourTextShadowColor
        {
            get { return _HalfHourTextShadowColor; }
            set { _HalfHourTextShadowColor = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Epaisseur de l'ombre du texte de la demi-heure 
        /// </summary>
        public int HalfHourTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_HalfHourTextShadowDepth); }
            set { _HalfHourTextShadowDepth = value; if (!DesignMode)Refresh(); }
        }
        /// <summary>
        /// Image de l'ombre du haut
        /// </summary>
        public Bitmap ShadowTopImage
        {
            get { return _ShadowTopImage; }
            // Shadow images are only read during painting, and the setter does not repaint.
            set { _ShadowTopImage = value; }
        }
        /// <summary>
        /// Image de l'ombre du haut à gauche
        /// </summary>
        public Bitmap ShadowTopLeftImage
        {
            get { return _ShadowTopLeftImage; }
            set { _ShadowTopLeftImage = value; }
        }
        /// <summary>
        /// Image de l'ombre du haut à droite
        /// </summary>
        public Bitmap ShadowTopRightImage
        {
            get { return _ShadowTopRightImage; }
            set { _ShadowTopRightImage = value; }
        }
        /// <summary>
        /// Image de l'ombre du bas
        /// </summary>
        public Bitmap ShadowBottomImage
        {
            get { return _ShadowBottomImage; }
            set { _ShadowBottomImage = value; }
        }
        /// <summary>
        /// Image de l'ombre du bas à gauche
        /// </summary>
        public Bitmap ShadowBottomLeftImage
        {
            get { return _ShadowBottomLeftImage; }
            set { _ShadowBottomLeftImage = value; }
        }
        /// <summary>
        /// Image de l'ombre du bas à droite
        /// </summary>
        public Bitmap ShadowBottomRightImage
        {
            get { return _ShadowBottomRightImage; }
            set { _ShadowBottomRightImage = value; }
        }
        /// <summary>
        /// Retourne la hauteur en pixel d'une heure
        /// </summary>
        [Browsable(false)]
        public int HourPixel
        {
            get
            {
                // Pixels per hour, truncated to an integer. Example: Height 151 with hours 7 to 20
                // gives 151 / 13 = 11.6, so 11. The last hour line can therefore sit above the
                // bottom edge. LastHour equal to FirstHour divides by zero, and the float result
                // cast to int becomes int.MinValue rather than throwing.
                return (int)((float)this.Height / (LastHour - FirstHour));
            }
        }
        /// <summary>
        /// Retourne la première heure de la plage maximum
        /// </summary>
        [Browsable(false)]
        public CommonLib.DatesTimes.Time FirstTimeSlotMax
        {
            get
            {
                // This is the latest start that keeps the whole window at or before LastHour.
                // Example: a slot of 3:00 with LastHour 20 gives 17:00. A slot of 2:30 gives 20 -
                // 2 - 1 = 17 and 60 - 30 = 30, so 17:30. A nonzero minute borrows an hour and
                // takes the complement.
                return new CommonLib.DatesTimes.Time((TimeSlot.Minute == 0) ? LastHour - TimeSlot.Hour : LastHour - TimeSlot.Hour - 1, (TimeSlot.Minute == 0) ? 0 : 60 - TimeSlot.Minute,0);
            }
        }
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public AgendaDaysTimeSlotCtrl()
        {
            InitializeComponent();
            
            // Double buffering, painting only in WM_PAINT and ResizeRedraw avoid flicker, since
            // every mouse move triggers a full Refresh.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // The control must be selectable and a tab stop to take focus, which routes wheel
            // events to it.
            this.TabStop = true;

            // Child controls and components are registered for screen scaling after the designer
            // has created them.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls,components);
            this.MouseWheel += new MouseEventHandler(OnMouseWheel);
        }

        #region Evenements
        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion

        #region OnResize
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // ResizeRedraw already invalidates on resize. This extra Refresh forces an immediate
            // repaint, because HourPixel changes with Height.
            Refresh();
        }
        #endregion

        #region DrawCurrentTimeLine
        /// <summary>
        /// Dessine la ligne de l'heure actuelle
        /// </summary>
        /// <param name="g"></param>
        private void DrawCurrentTimeLine(Graphics g)
        {
            if (CurrentTimeLineVisible)
            {
                // The date portions are compared through their short-date strings, so the line
                // only appears when Date is today. The time of day in Date is ignored.
                if (Date.ToShortDateString() == DateTime.Now.ToShortDateString())
                {
                    // An hour equal to LastHour passes this test. Within that hour the position
                    // comes from TimeToPosition, which does not clamp.
                    if (DateTime.Now.Hour >= FirstHour && DateTime.Now.Hour <= LastHour)
                    {
                        int TimeLineTop = TimeToPosition(new CommonLib.DatesTimes.Time(DateTime.Now.Hour, DateTime.Now.Minute));
                        // This is a faint one-pixel shadow, offset down by the line width and
                        // inset 3 scaled pixels at each end. It is drawn before the coloured line
                        // so that line stays on top.
                        g.DrawLine(new Pen(Color.FromArgb(50, 0, 0, 0), 1f), new Point(CurrentTimeLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), TimeLineTop + CurrentTimeLineWidth), new Point(Width - CurrentTimeLineRightMargin - GfxLib.Screen.Scale.Factor.ToInt(3), TimeLineTop + CurrentTimeLineWidth));
                        g.DrawLine(new Pen(CurrentTimeLineColor, CurrentTimeLineWidth), new Point(CurrentTimeLineLeftMargin, TimeLineTop), new Point(Width - CurrentTimeLineRightMargin, TimeLineTop));
                    }
                }
            }
        }
        #endregion
        #region DrawEvents
        /// <summary>
        /// Dessine les evenements par rapport à la plage horaire
        /// </summary>
        /// <param name="g"></param>
        private void DrawEvents(Graphics g)
        {
            // Bookings are only drawn at run time and while the database connection reports open.
            // Otherwise the slot and scale still draw without them.
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                /// On verifie si un dataset est chargé
                if (AgendaDataSet.Tables.Count > 0)
                {
                    /// On défini le debut de la plage
                    DateTime FirstSlot = new DateTime(Date.Year, Date.Month, Date.Day,FirstHour, 0, 0,0);
                    /// On défini la fin de la plage (minuit est tenu compte)
                    DateTime LastSlot = new DateTime(Date.Year, Date.Month, Date.Day, ((LastHour == 24) ? 23 : LastHour), (LastHour == 24) ? 59 : 0, 0,0);
                    
                    /// On sélectionne les rangées qui commencent ou finissent dans la plage visible
                    DataRow[] rows = AgendaDataSet.Tables["AGENDA"].Select("(StartDate>=#" + FirstSlot.ToString("MM-dd-yyyy HH:mm:ss") + "# AND StartDate<=#" + LastSlot.ToString("MM-dd-yyyy HH:mm:ss") + "#) OR (EndDate>=#" + FirstSlot.ToString("MM-dd-yyyy HH:mm:ss") + "# AND EndDate<=#" + LastSlot.ToString("MM-dd-yyyy HH:mm:ss") + "#)", "StartDate");
                    
                    /// Pour chaque rangée trouvée.
                    foreach (DataRow row in rows)
                    {
                        // Only hour and minute are kept, so an event that ends on a later day is
                        // measured as a span within one day by Time.Span.
                        CommonLib.DatesTimes.Time StartTime = new CommonLib.DatesTimes.Time(Convert.ToDateTime(row["StartDate"]).Hour, Convert.ToDateTime(row["StartDate"]).Minute);
                        CommonLib.DatesTimes.Time EndTime = new CommonLib.DatesTimes.Time(Convert.ToDateTime(row["EndDate"]).Hour, Convert.ToDateTime(row["EndDate"]).Minute);
                        // An event starting before the visible range is measured from FirstHour.
                        if (StartTime.Hour < FirstHour) StartTime = new CommonLib.DatesTimes.Time(FirstHour, 0);
                        // The bar's width is reduced by the left margin plus 6 scaled pixels,
                        // which leaves 3 pixels on each side. The fill is a fixed translucent
                        // colour, independent of the properties.
                        g.FillRectangle(new SolidBrush(Color.FromArgb(100,100,100,130)), new Rectangle(HourLineLeftMargin + GfxLib.Screen.Scale.Factor.ToInt(3), TimeToPosition(StartTime), Width - HourLineLeftMargin - GfxLib.Screen.Scale.Factor.ToInt(6), TimeSpanToPixel(CommonLib.DatesTimes.Time.Span(StartTime, EndTime)))); 
                    }
                }
            }
        }
        #endregion

        #region DrawShadows
        /// <summary>
        /// Dessine les ombres sur les extrémités
        /// </summary>
        /// <param name="g"></param>
        private void DrawShadows(Graphics g)
        {
            /// Index du debut du haut
            int TpLeft = 0;
            /// Index de fin du haut
            int TpRight = Width;

            /// Si une image de l'ombre du haut à gauche est affectée
            if (ShadowTopLeftImage != null)
            {
                g.DrawImage(ShadowTopLeftImage, new Rectangle(0, 0, ShadowTopLeftImage.Width, ShadowTopLeftImage.Height));
                TpLeft += ShadowTopLeftImage.Width;
            }
            /// Si une image de l'ombre du haut à droite est affectée
            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new Rectangle(TpRight - ShadowTopRightImage.Width, 0, ShadowTopRightImage.Width, ShadowTopRightImage.Height));
                // The extra pixel is subtracted so the tiled loop below stops short of the corner
                // image. The loop bound is inclusive.
                TpRight -= ShadowTopRightImage.Width + 1; 
            }
            /// Si une image de l'ombre du haut est affectée
            if (ShadowTopImage != null)
            {
                // The middle image is drawn once per pixel column, each copy one pixel to the
                // right of the previous. A 1-pixel-wide image therefore fills the strip exactly.
                for (int i = TpLeft; i <= TpRight; i++)
                {
                    g.DrawImage(ShadowTopImage, new Rectangle(i, 0, ShadowTopImage.Width, ShadowTopImage.Height));
                }
            }

            /// Index debut du bas
            int BmLeft = 0;
            /// Index fin du bas
            int BmRight = Width;

            /// Si une image de l'ombre du bas à gauche est affectée
            if (ShadowBottomLeftImage != null)
            {
                // Bottom images are aligned to the lower edge by using each image's own height.
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, Height - ShadowBottomLeftImage.Height, ShadowBottomLeftImage.Width, ShadowBottomLeftImage.Height));
                BmLeft += ShadowBottomLeftImage.Width;
            }
            /// Si une image de l'ombre du bas à droite est affectée
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(BmRight - ShadowBottomRightImage.Width, Height - ShadowBottomRightImage.Height, ShadowBottomRightImage.Width, ShadowBottomRightImage.Height));
                // The bottom corner is handled the same way as the top-right one, with the strip
                // ending one pixel before the corner.
                BmRight -= ShadowBottomRightImage.Width + 1;
            }
            /// Si une image de l'ombre du bas est affectée
            if (ShadowBottomImage != null)
            {
                for (int i = BmLeft; i <= BmRight; i++)
                {
                    g.DrawImage(ShadowBottomImage, new Rectangle(i, Height - ShadowBottomImage.Height, ShadowBottomImage.Width, ShadowBottomImage.Height));
                }
            }
        }
        #endregion

        #region OnPaint
        /// <summary>
        /// Evenement declenché à la reception d'une commande de rafraichissement de l'image
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            
            this.SuspendLayout();

            e.Graphics.FillRectangle(new SolidBrush(BackColor), new Rectangle(0, 0, Width, Height));

            if (WorkAreaVisible)
            {
                // The height formula simplifies to (WorkAreaLastHour - WorkAreaFirstHour) *
                // HourPixel. Example: work hours 9 to 18 with FirstHour 7 and 11 px per hour give
                // a top of 22 and a height of 99.
                GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, (WorkAreaFirstHour - FirstHour)* HourPixel, Width,(WorkAreaLastHour - 1 - FirstHour) * HourPixel - ((WorkAreaFirstHour - 1 - FirstHour) * HourPixel)), new SolidBrush(WorkAreaColor), WorkAreaColor, GfxLib.Screen.Scale.Factor.ToInt(1));
            }

            // All scale, slot and event drawing happens only in vertical orientation. In other
            // orientations only the background and work area are painted.
            if (Orientation == CommonType.Orientation.Item.Vertical)
            {
                // The current window is drawn as a 3-pixel-wide bar at the left margin, with a
                // border 10 units darker than its fill.
                GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(HourLineLeftMargin, TimeToPosition(FirstTimeSlot), GfxLib.Screen.Scale.Factor.ToInt(3), TimeSpanToPixel(TimeSlot)), new SolidBrush(TimeSlotColor), GfxLib.Colors.ChangeIntensity(TimeSlotColor, -10), GfxLib.Screen.Scale.Factor.ToInt(1));
                // The hover preview sits at the right edge, centred on the cursor. It is clamped
                // in pixel terms through the int overload of CheckFirstTimeSlot.
                if (IsMouseOver) GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(Width - GfxLib.Screen.Scale.Factor.ToInt(3), CheckFirstTimeSlot(MousePosition.Y + TimeSpanToPixel(TimeSlot) / -2), GfxLib.Screen.Scale.Factor.ToInt(3), TimeSpanToPixel(TimeSlot)), new SolidBrush(TimeSlotColor), GfxLib.Colors.ChangeIntensity(TimeSlotColor, -10), GfxLib.Screen.Scale.Factor.ToInt(1));

                int Top = 0;
                // The text height of "00" decides whether every hour fits a label.
                int PixelMinute = GfxLib.Misc.GetTextHeight("00", HourTextFont);
                // When labels do not fit, every other hour is labelled, and the parity of
                // FirstHour decides which ones. Example: FirstHour 7 labels 7, 9, 11 and so on.
                bool SkipLines = FirstHour % 2 == 0;

                for (int i = FirstHour; i < LastHour; i++)
                {
                    if (HourLineVisible && (i > FirstHour || (i == FirstHour && FirstHourLineVisible))) e.Graphics.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, Top), new Point(Width - HourLineRightMargin, Top));

                    if (ShowHourText && ((PixelMinute < HourPixel) || (SkipLines && CommonLib.Numeric.IsEven(i)) || (!SkipLines && !CommonLib.Numeric.IsEven(i))))
                    {
                        int PosY = Top - PixelMinute / 2;
                        // The first label is pushed down to start just below the top edge instead
                        // of being centred on a line at y = 0, where it would be cut off.
                        if (i == FirstHour) PosY = PosY + PixelMinute / 2 - GfxLib.Screen.Scale.Factor.ToInt(1);
                        // i never equals LastHour inside this loop. The last label is drawn after
                        // the loop.
                        if (i == LastHour) PosY = PosY - PixelMinute / 2 + GfxLib.Screen.Scale.Factor.ToInt(2);

                        GfxLib.Draw.Text(e.Graphics, i.ToString("00"), HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(0, PosY), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    }

                    Top += HourPixel;
                }
                // When the hours divide the height exactly, the final line would fall at y =
                // Height, outside the control. Moving it up one pixel keeps it visible.
                if (Top == Height) Top--;
                if(HourLineVisible)e.Graphics.DrawLine(new Pen(HourLineColor), new Point(HourLineLeftMargin, Top), new Point(Width - HourLineRightMargin, Top));

                if (ShowHourText && ((PixelMinute < HourPixel) || (SkipLines && CommonLib.Numeric.IsEven(LastHour)) || (!SkipLines && !CommonLib.Numeric.IsEven(LastHour))))
                {
                    // The last label sits above the final line. Hour 24 is shown as "00".
                    GfxLib.Draw.Text(e.Graphics, (LastHour != 24)?LastHour.ToString("00"):"00", HourTextFont, HourTextColor, HourTextShadowColor, HourTextShadowDepth, new Point(0, Top - PixelMinute), ContentAlignment.TopLeft, TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                }

                // Events and the time marker are skipped in the designer and while the control is
                // disabled. The scale, slot and shadows are still drawn.
                if (!DesignMode && Enabled)
                {
                    DrawEvents(e.Graphics);
                    DrawCurrentTimeLine(e.Graphics);
                }
                // Shadows are drawn last so they overlay everything else at the top and bottom
                // edges.
                DrawShadows(e.Graphics);
            }
            this.ResumeLayout(true);
        }
        #endregion
        #region OnMouseWheel
        /// <summary>
        /// Evenement declenché à l'utilisation de la molette de la souris
        /// </summary>
        /// <param name="sender">Objet ayant declenché l'evenement</param>
        /// <param name="e">Arguments de la souris</param>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            CommonLib.DatesTimes.Time NewFirstTimeSlot = new CommonLib.DatesTimes.Time(FirstTimeSlot);
            // A negative wheel delta (scrolling down) moves the window 30 minutes later. A
            // positive delta moves it 30 minutes earlier. The candidate is built on a copy so
            // FirstTimeSlot is only replaced once it has been clamped.
            NewFirstTimeSlot.AddMinutes((e.Delta < 1)?30:-30);
            FirstTimeSlot = CheckFirstTimeSlot(NewFirstTimeSlot);
			
            this.Refresh();
            // Listeners receive copies of both times, so they cannot alter the control's own
            // values through the event arguments.
            OnChange(new CtrlEventArgs(new CommonLib.DatesTimes.Time(TimeSlot), new CommonLib.DatesTimes.Time(FirstTimeSlot)));
        }
        #endregion
        #region OnMouseDown
        /// <summary>
        /// Evenement declenché au click de la souris sur le contrôle
        /// </summary>
        /// <param name="sender">Objet ayant declenché l'evenement</param>
        /// <param name="e">Arguments de la souris</param>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // This is set for any button. Dragging only moves the slot while the left button is
            // held, which is checked again in OnMouseMove.
            IsMouseDown = true;
            if (e.Button == MouseButtons.Left)
            {
                // The click is treated as the centre of the window, so half the slot height is
                // subtracted before converting to a time. The position used is the one stored by
                // OnMouseMove, not e.Location.
                FirstTimeSlot = CheckFirstTimeSlot(PositionToTime(MousePosition.Y - TimeSpanToPixel(TimeSlot) / 2));
                // Change is raised before Refresh below, so listeners see the new FirstTimeSlot
                // before the control repaints.
                OnChange(new CtrlEventArgs(new CommonLib.DatesTimes.Time(TimeSlot), new CommonLib.DatesTimes.Time(FirstTimeSlot)));
            }
            this.Refresh();
        }
        #endregion
        #region OnMouseUp
        /// <summary>
        /// Evenement déclenché quand le bouton de la souris retourne à sa position initiale
        /// </summary>
        /// <param name="sender">Objet ayant declenché l'evenement</param>
        /// <param name="e">Arguments de la souris</param>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        #endregion
        #region OnMouseMove
        /// <summary>
        /// Evenement déclenché quand la souris se deplace
        /// </summary>
        /// <param name="sender">Objet ayant declenché l'evenement</param>
        /// <param name="e">Arguments de la souris</param>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The slot is computed from MousePosition as it stands before the assignment
                    // below.
                    FirstTimeSlot = CheckFirstTimeSlot(PositionToTime(MousePosition.Y - TimeSpanToPixel(TimeSlot) / 2));
                    OnChange(new CtrlEventArgs(new CommonLib.DatesTimes.Time(TimeSlot), new CommonLib.DatesTimes.Time(FirstTimeSlot)));
                }
            }
            // The stored position drives the hover preview in OnPaint and the slot placement in
            // the mouse handlers.
            MousePosition = new Point(e.X, e.Y);
            // This repaints on every move so the hover preview follows the cursor even when no
            // button is pressed.
            this.Refresh();
        }
        #endregion
        #region OnMouseEnter
        /// <summary>
        /// Dectecte si la souris est sur le controle
        /// </summary>
        /// <param name="sender">Object ayant declenché l'evenement</param>
        /// <param name="e">Arguments du contrôle</param>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            this.IsMouseOver = true;
            // Focus is taken on enter so that wheel messages reach this control. The MouseWheel
            // handler is attached in the constructor, not by the designer.
            this.Focus();
        }
        #endregion
        #region OnMouseLeave
        /// <summary>
        /// Dectecte si la souris est sur le controle
        /// </summary>
        /// <param name="sender">Object ayant declenché l'evenement</param>
        /// <param name="e">Arguments du contrôle</param>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            this.IsMouseOver = false;
            // The repaint removes the hover preview, which is only drawn while IsMouseOver is
            // true.
            this.Refresh();
        }
        #endregion
        #endregion
        #region Methodes
        #region TimeSpanToPixel
        /// <summary>
        /// Fonction permettant de convertir une différence de temps en pixel dans le contrôle
        /// </summary>
        /// <param name="aTime">Différence de temps à convertir en pixel</param>
        /// <returns>Retourne le nombre de pixels correspondant à la différence de temps</returns>
        private int TimeSpanToPixel(CommonLib.DatesTimes.Time aTime)
        {
            // This converts a duration, not a clock time, so FirstHour plays no part. Example:
            // 3:00 at 11 px per hour gives 33 px, and 1:30 gives 11 + 5 = 16 px.
            int Pixel = (aTime.Hour * HourPixel) + (int)((aTime.Minute / 60f) * HourPixel);
            // A minimum of one pixel keeps very short spans visible. Example: 0:05 at 11 px per
            // hour truncates to 0 and is raised to 1.
            if (Pixel == 0) Pixel = 1;
            return Pixel;
        }
        #endregion
        #region TimeToPosition
        /// <summary>
        /// Convertit un temps selon le debut de plage horaire en position dans le contrôle
        /// </summary>
        /// <param name="aTime">Temps</param>
        /// <returns>Position dans le contrôle</returns>
        private int TimeToPosition(CommonLib.DatesTimes.Time aTime)
        {
            int Position = 0;

            // Any time before FirstHour maps to the top edge (0) rather than a negative offset.
            // Times after LastHour are not clamped and can land below the visible height.
            if (aTime.Hour >= FirstHour) Position = ((aTime.Hour - FirstHour) * HourPixel) + (int)((aTime.Minute / 60f) * HourPixel);

            return Position;
        }
        #endregion
        #region PositionToTime
        /// <summary>
        /// Renvoi l'heure d'une position dans le contrôle
        /// </summary>
        /// <param name="aPosition">Position dans le contrôle</param>
        private CommonLib.DatesTimes.Time PositionToTime(int aPosition)
        {
            // Integer division truncates toward zero, so a negative position gives hour 0 and a
            // negative minute here. The block below corrects that case.
            int Hour = aPosition / HourPixel;
            // This is the remainder inside the hour, scaled to 0..59 minutes. Example: with
            // HourPixel 11, position 38 gives hour 3, remainder 5 and (int)(5 / 11 * 60) = 27
            // minutes.
            int Minute = (int)((float)(aPosition - (Hour * HourPixel)) / (float)HourPixel * 60f);

            Hour += FirstHour;

            // This handles a position above the top of the control, which happens when the cursor
            // is less than half a slot from the top. Example: with HourPixel 11, FirstHour 7 and
            // position -5, the minute is -27. The hour becomes 7 - (0 + 1) = 6 and the minute 60 -
            // 27 = 33, giving 6:33. CheckFirstTimeSlot then clamps that to FirstHour.
            if (aPosition < 0)
            {
                // Math.Abs(aPosition / HourPixel) counts the whole hours above the top, and the
                // extra 1 covers the partial hour.
                Hour -= Math.Abs(aPosition / HourPixel) + 1;
                Minute = 60 + Minute;
            }

            return new CommonLib.DatesTimes.Time(Hour, Minute);
        }
        #endregion
        #region CheckFirstTimeSlot
        /// <summary>
        /// Verifie que le début de la plage horaire soit compris dans la plage du contrôle
        /// </summary>
        /// <param name="aPosition">Position du curseur</param>
        /// <returns>Retourne la position en pixel du début de la plage</returns>
        private int CheckFirstTimeSlot(int aPosition)
        {
            // This is the pixel variant used while painting the hover preview. It returns the
            // incoming position unchanged when it is in range. Otherwise it returns the pixel
            // position of FirstHour or of FirstTimeSlotMax.
            int FirstTimeSlotFixed = aPosition;
            CommonLib.DatesTimes.Time NewTime = PositionToTime(aPosition);

            // Only the hour is compared against FirstHour. Any minute inside FirstHour is accepted
            // as is.
            if (NewTime.Hour < FirstHour)
            {
                FirstTimeSlotFixed = TimeToPosition(new CommonLib.DatesTimes.Time(FirstHour, 0));
            }
            else if (NewTime.Hour > this.FirstTimeSlotMax.Hour || (NewTime.Hour == this.FirstTimeSlotMax.Hour && NewTime.Minute > this.FirstTimeSlotMax.Minute)) FirstTimeSlotFixed = TimeToPosition(this.FirstTimeSlotMax);

            return FirstTimeSlotFixed;
        }
        #endregion
        #region CheckFirstTimeSlot
        /// <summary>
        /// Verifie que le début de la plage horaire soit compris dans la plage du contrôle
        /// </summary>
        /// <param name="aTime">Heure de début voulue</param>
        /// <returns>Retourne l'heure de début de la plage corrigée</returns>
        private CommonLib.DatesTimes.Time CheckFirstTimeSlot(CommonLib.DatesTimes.Time aTime)
        {
            CommonLib.DatesTimes.Time FirstTimeSlotFixed = aTime;

            // The clamp has the same rule as the pixel variant. Before FirstHour it snaps to
            // FirstHour:00, and after FirstTimeSlotMax it snaps to that maximum. When a snap
            // happens the returned object is a new or shared Time, not aTime.
            if (aTime.Hour < FirstHour)
            {
                FirstTimeSlotFixed = new CommonLib.DatesTimes.Time(FirstHour, 0);
            }
            else if (aTime.Hour > this.FirstTimeSlotMax.Hour || (aTime.Hour == this.FirstTimeSlotMax.Hour && aTime.Minute > this.FirstTimeSlotMax.Minute)) FirstTimeSlotFixed = this.FirstTimeSlotMax;

            return FirstTimeSlotFixed;
        }
        #endregion
        #region LoadData
        /// <summary>
        /// Charge le dataset en mémoire
        /// </summary>
        public void LoadData()
        {
            ///On vide les donnée en mémoire
            AgendaDataSet.Tables.Clear();

            ///On charge le dataset en mémoire
            System.Xml.XmlTextReader Reader = new System.Xml.XmlTextReader(new System.IO.StringReader(XmlDataString));
            // DTDs are ignored and no resolver is set, so the XML string cannot pull in external
            // entities or documents while it is loaded.
            Reader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            Reader.XmlResolver = null;
            // ReadXml adds tables to the dataset emptied above. An empty XmlDataString makes the
            // reader fail here instead of leaving an empty dataset.
            AgendaDataSet.ReadXml(Reader);
            
            ///On rafraichit le contrôle
            Refresh();
        }
        #endregion
        #region RefreshCtrl
        /// <summary>
        /// Rafraichi le dessin du contrôle
        /// </summary>
        public void RefreshCtrl()
        {
            Refresh();
        }
        #endregion
        #region Set
        /// <summary>
        /// Défini les proprietés de l'agenda
        /// </summary>
        /// <param name="aDate">Date voulue</param>
        public void Set(DateTime aDate)
        {
            Date = aDate;
            RefreshCtrl();
        }
        #endregion
        #region Tick_Minute
        /// <summary>
        /// Raffraichi l'image du contrôle quand la date affichée est celle du jour.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer_Minute_Tick(object sender, EventArgs e)
        {
            if (Date.ToShortDateString() == DateTime.Now.ToShortDateString()) 
            {
                // With the designer's 1000 ms interval the marker is redrawn every second, but
                // only while Date is today.
                this.Refresh();
            }
        }
        #endregion
        #endregion

        #region Event Change
        /// <summary>
        /// Evenement personalisé
        /// </summary>
        /// <param name="sender">Object qui dectecte l'evenement</param>
        /// <param name="e">Arguments</param>
        public delegate void ChangeEventHandler(object sender, CtrlEventArgs e);

        /// <summary>
        /// Arguments de l'evenement
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private CommonLib.DatesTimes.Time _TimeSlot;
            /// <summary>
            /// Retourne la période
            /// </summary>
            public CommonLib.DatesTimes.Time TimeSlot
            {
                get { return _TimeSlot; }
            }

            private CommonLib.DatesTimes.Time _FirstTimeSlot;
            /// <summary>
            /// Retourne le debut de la période
            /// </summary>
            public CommonLib.DatesTimes.Time FirstTimeSlot
            {
                get { return _FirstTimeSlot; }
            }

            /// <summary>
            /// Création d'un nouvel evenement
            /// </summary>
            /// <param name="aTimeSlot">Période</param>
            /// <param name="aFirstTimeSlot">Début de période</param>
            public CtrlEventArgs(CommonLib.DatesTimes.Time aTimeSlot, CommonLib.DatesTimes.Time aFirstTimeSlot)
            {
                _TimeSlot = aTimeSlot;
                _FirstTimeSlot = aFirstTimeSlot;
            }
        }

        /// <summary>
        /// Evenement declenché quand une valeur du contrôle a changé
        /// </summary>
        public event ChangeEventHandler Change;

        /// <summary>
        /// Procedure de declenchement de l'evenement Change
        /// </summary>
        /// <param name="e">Arguments de l'evenement</param>
        protected virtual void OnChange(CtrlEventArgs e)
        {
            // A null check is needed because an event with no subscribers is null.
            if (Change != null)
            {
                /// On indique à tous les objets l'écoutant que l'evenement Change a été declenché
                Change(this, e);
            }
        }
        #endregion
    }
}
