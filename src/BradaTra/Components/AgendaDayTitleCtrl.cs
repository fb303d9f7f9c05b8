/*
 * Builds the day heading of an agenda: a user control that lays out date labels, a day-of-year
 * number, saint and info strings, and small moon phase, anniversary, public holiday and school
 * zone indicators, and paints its own background and edge lines. Most public properties keep a
 * private backing field and, on set, push the value straight into the matching child control or
 * call Refresh so OnPaint redraws with it. Set is the full update path: assigning Date runs
 * RefreshDate for the text labels and mini calendar, then RefreshCtrl hands the date to every
 * indicator child and repaints. OnPaint draws the chosen background style, the today image when
 * Date is the current day, and the four optional edge lines. Events from the embedded anniversary
 * image and mini calendar are re-raised as AnniversaryChanged and ChangeDate with this control as
 * sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;
using CommonLib;
using Font = System.Drawing.Font;

namespace BradaTra.Components
{
    public partial class AgendaDayTitleCtrl : global::System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Starts as the moment the control is constructed, time of day included; the constructor
        /// never calls RefreshDate, so the labels keep their designer placeholder text until Date,
        /// a format property or Set is assigned.
        /// </summary>
        [Description("Date")]
        private DateTime _Date = DateTime.Now;

        /// <summary>
        /// OnPaint draws this bitmap only when _TodayImageVisible is true, the bitmap is non-null
        /// and Date falls on the current day; assigning it does not repaint.
        /// </summary>
        [Description("Image pour indiquer aujourd'hui")]
        private Bitmap _TodayImage = null;

        /// <summary>
        /// Unscaled top-left corner of the today image; the TodayImageLocation getter passes it
        /// through GfxLib.Screen.Scale.Factor.ToPoint, and OnPaint draws at that getter's result.
        /// </summary>
        [Description("Position de l'image aujourd'hui")]
        private Point _TodayImageLocation = new Point(0, 0);

        [Description("Voir l'image indiquant aujourd'hui")]
        private bool _TodayImageVisible = false;

        /// <summary>
        /// Mirrors MiniCalendarCtrl.Visible, which the designer also starts at false, so the
        /// default and the child agree at construction.
        /// </summary>
        [Description("Affichage du minicalendrier")]
        private bool _ShowMiniCalendar = false;

        /// <summary>
        /// Picks the background branch in OnPaint: Gradient and Glass are drawn there, while Solid,
        /// the default, matches no case and leaves only the base background painting.
        /// </summary>
        [Description("Style de remplissage du fond")]
        private CommonType.BackGroudFillStyle.Item _BackGroudFillStyle = CommonType.BackGroudFillStyle.Item.Solid;

        [Description("Affiche la date du jour")]
        private bool _ShowDate = true;

        /// <summary>
        /// The rectangle fields hold unscaled bounds and reach their child only through the
        /// property setter; the constructor never applies these defaults, so until a setter runs
        /// Lab_Date keeps its designer size of 275 by 30 while the getter reports 100 by 20 through
        /// ToRectangle.
        /// </summary>
        [Description("Rectangle contenant la date")]
        private Rectangle _DateTextRect = new Rectangle(0 , 0 , 100 , 20);

        [Description("Qualité du texte de la date")]
        private global::System.Drawing.Text.TextRenderingHint _DateTextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte de la date")]
        private ContentAlignment _DateTextAlignment = ContentAlignment.MiddleLeft;

        /// <summary>
        /// The font getters return the field through GfxLib.Screen.Scale.Factor.ToFont, while the
        /// setters hand the unscaled font to the label, so the value read back passes through that
        /// call and the label receives the setter's argument as given.
        /// </summary>
        [Description("Police du texte de la date")]
        private Font _DateTextFont = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte de la date")]
        private global::System.Drawing.Color _DateTextColor = global::System.Drawing.Color.Black;

        [Description("Couleur du texte de la date")]
        private global::System.Drawing.Color _DateTextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte de la date")]
        private int _DateTextShadowDepth = 1;

        /// <summary>
        /// Standard .NET custom format read with the current culture: full weekday name, day
        /// without leading zero, full month name and four-digit year; under a French culture 7
        /// December 2012 gives "vendredi 7 décembre 2012" before CommonLib.Strings.FirstCharToUpper
        /// is applied in RefreshDate.
        /// </summary>
        [Description("Format de date")]
        private string _DateFormat = "dddd d MMMM yyyy";

        /// <summary>
        /// The three extra date lines reuse Date with their own format strings; all start hidden,
        /// matching Visible = false on Lab_Date1, Lab_Date2 and Lab_Date3 in the designer.
        /// </summary>
        [Description("Affiche la Date complémentaire 1 du jour")]
        private bool _ShowDate1 = false;

        [Description("Rectangle contenant la date complémentaire 1")]
        private Rectangle _Date1TextRect = new Rectangle(0 , 0 , 100 , 20);

        [Description("Qualité du texte de la date complémentaire 1")]
        private global::System.Drawing.Text.TextRenderingHint _Date1TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte de la date complémentaire 1")]
        private ContentAlignment _Date1TextAlignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte de la date complémentaire 1")]
        private Font _Date1TextFont = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte de la date complémentaire 1")]
        private global::System.Drawing.Color _Date1TextColor = global::System.Drawing.Color.Black;

        [Description("Couleur du texte de la date complémentaire 1")]
        private Color _Date1TextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte de la date complémentaire 1")]
        private int _Date1TextShadowDepth = 1;

        [Description("Format de date complémentaire 1")]
        private string _Date1Format = "dddd d MMMM yyyy";

        [Description("Affiche la date complémentaire 2 du jour")]
        private bool _ShowDate2 = false;

        [Description("Rectangle contenant la date complémentaire 2")]
        private Rectangle _Date2TextRect = new Rectangle(0 , 0 , 100 , 20);

        [Description("Qualité du texte de la date complémentaire 2")]
        private global::System.Drawing.Text.TextRenderingHint _Date2TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte de la date complémentaire 2")]
        private ContentAlignment _Date2TextAlignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte de la date complémentaire 2")]
        private Font _Date2TextFont = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte de la date complémentaire 2")]
        private global::System.Drawing.Color _Date2TextColor = global::System.Drawing.Color.Black;

        [Description("Couleur du texte de la date complémentaire 2")]
        private Color _Date2TextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte de la date complémentaire 2")]
        private int _Date2TextShadowDepth = 1;

        [Description("Format de date complémentaire 2")]
        private string _Date2Format = "dddd d MMMM yyyy";

        [Description("Affiche la date complémentaire 3 du jour")]
        private bool _ShowDate3 = false;

        [Description("Rectangle contenant la date complémentaire 3")]
        private Rectangle _Date3TextRect = new Rectangle(0 , 0 , 100 , 20);

        [Description("Qualité du texte de la date complémentaire 3")]
        private global::System.Drawing.Text.TextRenderingHint _Date3TextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte de la date complémentaire 3")]
        private ContentAlignment _Date3TextAlignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte de la date complémentaire 3")]
        private Font _Date3TextFont = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte de la date complémentaire 2")]
        private global::System.Drawing.Color _Date3TextColor = global::System.Drawing.Color.Black;

        [Description("Couleur du texte de la date complémentaire 3")]
        private Color _Date3TextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte de la date complémentaire 3")]
        private int _Date3TextShadowDepth = 1;

        [Description("Format de date complémentaire 3")]
        private string _Date3Format = "dddd d MMMM yyyy";

        /// <summary>
        /// Controls Lab_DayNo, into which RefreshDate writes Date.DayOfYear, a value from 1 to 366.
        /// </summary>
        [Description("Affiche du n° du jour")]
        private bool _ShowDayNo = true;

        [Description("Rectangle contenant le n° du jour")]
        private Rectangle _DayNoTextRect = new Rectangle(100 , 0 , 15 , 15);

        [Description("Qualité du texte du n° du jour")]
        private global::System.Drawing.Text.TextRenderingHint _DayNoTextRendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte du n° du jour")]
        private ContentAlignment _DayNoTextAlignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte du n° du jour")]
        private Font _DayNoTextFont = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte du n° du jour")]
        private global::System.Drawing.Color _DayNoTextColor = global::System.Drawing.Color.Black;

        [Description("Couleur du texte du n° du jour")]
        private global::System.Drawing.Color _DayNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du n° du jour")]
        private int _DayNoTextShadowDepth = 1;

        /// <summary>
        /// Text 1 settings drive DayStringLabel_Saint and text 2 settings drive
        /// DayStringLabel_Info; both labels receive Date through their Set calls in RefreshCtrl.
        /// </summary>
        [Description("Affichage du texte n°1")]
        private bool _ShowText1 = true;

        [Description("Rectangle contenant le texte n°1")]
        private Rectangle _Text1Rect = new Rectangle(100 , 0 , 15 , 15);

        [Description("Qualité du texte du texte n°1")]
        private global::System.Drawing.Text.TextRenderingHint _Text1Rendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte du texte n°1")]
        private ContentAlignment _Text1Alignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte du texte n°1")]
        private Font _Text1Font = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte du texte n°1")]
        private global::System.Drawing.Color _Text1Color = global::System.Drawing.Color.Black;

        [Description("Couleur du texte du texte n°1")]
        private global::System.Drawing.Color _Text1ShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte n°1")]
        private int _Text1ShadowDepth = 1;

        [Description("Affichage du texte n°2")]
        private bool _ShowText2 = true;

        [Description("Rectangle contenant le texte n°2")]
        private Rectangle _Text2Rect = new Rectangle(100 , 0 , 15 , 15);

        [Description("Qualité du texte du texte n°2")]
        private global::System.Drawing.Text.TextRenderingHint _Text2Rendering = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Alignement du texte du texte n°2")]
        private ContentAlignment _Text2Alignment = ContentAlignment.MiddleLeft;

        [Description("Police du texte du texte n°2")]
        private Font _Text2Font = new Font("Arial" , 8 , FontStyle.Bold);

        [Description("Couleur du texte du texte n°2")]
        private global::System.Drawing.Color _Text2Color = global::System.Drawing.Color.Black;

        [Description("Couleur du texte du texte n°2")]
        private global::System.Drawing.Color _Text2ShadowColor = Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte n°2")]
        private int _Text2ShadowDepth = 1;

        /// <summary>
        /// Indicator fields: each Show flag maps to a child's Visible and each rectangle to its
        /// Location and Size; as with the labels, the defaults are not applied at construction, so
        /// the school holiday control stays at x 397 from the designer rather than 376 until its
        /// setter runs.
        /// </summary>
        [Description("Affiche le contrôle des phases de lune")]
        private bool _ShowMoonPhaseCtrl = true;

        [Description("Rectangle contenant les phases de lune")]
        private Rectangle _MoonPhaseCtrlRect = new Rectangle(300 , 3 , 16, 16);

        [Description("Couleur de la lune")]
        private Color _MoonColor = Color.Gold;

        [Description("Couleur de l'ombre de la lune")]
        private Color _MoonShadowColor = Color.White;

        [Description("Affiche le contrôle des anniversaires")]
        private bool _ShowAnniversaryCtrl = true;

        [Description("Rectangle contenant le contrôle des anniversaires")]
        private Rectangle _AnniversaryCtrlRect = new Rectangle(321 , 3 , 16 , 16);

        [Description("Affiche le contrôle des jours fériés")]
        private bool _ShowPublicHolidayCtrl = true;

        [Description("Rectangle contenant les jours fériés")]
        private Rectangle _PublicHolidayCtrlRect = new Rectangle(343 , 3 , 16 , 16);

        [Description("Affiche le contrôle des zones scolaires")]
        private bool _ShowFrenchSchoolHolidayCtrl = true;

        [Description("Rectangle contenant les zones scolaires")]
        private Rectangle _FrenchSchoolHolidayCtrlRect = new Rectangle(376 , 3 , 16 , 16);

        [Description("Orientation")]
        private CommonType.Orientation.Item _FrenchSchoolHolidayCtrlOrientation = CommonType.Orientation.Item.Vertical;

        /// <summary>
        /// Edge line settings read by the end of OnPaint; each side has its own visibility flag,
        /// colour and width, and the setters call Refresh so a change is painted at once.
        /// </summary>
        private bool _BorderLeftVisible = false;

        private Color _BorderLeftColor = Color.Gray;

        private int _BorderLeftWidth = 1;

        private bool _BorderRightVisible = false;

        private Color _BorderRightColor = Color.Gray;

        private int _BorderRightWidth = 1;

        private bool _BorderTopVisible = false;

        private Color _BorderTopColor = Color.Gray;

        private int _BorderTopWidth = 1;

        private bool _BorderBottomVisible = false;

        private Color _BorderBottomColor = Color.Gray;

        private int _BorderBottomWidth = 1;

        /// <summary>
        /// Glass palette: the top pair fills the upper half and the bottom pair the lower half,
        /// each as a vertical gradient; the Gradient style uses only TopColor1 and BottomColor2.
        /// </summary>
        private Color _TopColor1 = Color.FromArgb(255, 253, 220);

        private Color _TopColor2 = Color.FromArgb(255, 231, 154);

        private Color _BottomColor1 = Color.FromArgb(255, 215, 99);

        private Color _BottomColor2 = Color.FromArgb(255, 234, 166);

        /// <summary>
        /// The inner outline colours carry alpha 100 out of 255, so the inner outline is drawn
        /// partly transparent over the glass fill.
        /// </summary>
        private Color _BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);

        private Color _BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);

        private Color _BorderOuterColor1 = Color.FromArgb(221, 207, 155);

        private Color _BorderOuterColor2 = Color.FromArgb(215, 214, 190);

        private Color _GlowColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// The outer width is both the outer pen width and the inset of the inner outline; the
        /// inner width is the inner pen width, and a value of zero or less skips the inner outline.
        /// </summary>
        private int _BorderOuterWidth = 1;

        private int _BorderInnerWidth = 1;

        /// <summary>
        /// Applied to the Graphics at the start of OnPaint and passed again to whichever background
        /// method runs.
        /// </summary>
        private global::System.Drawing.Drawing2D.CompositingQuality _CompositingQuality = global::System.Drawing.Drawing2D.CompositingQuality.HighQuality;

        private global::System.Drawing.Drawing2D.SmoothingMode _SmoothingMode = global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        /// <summary>
        /// The round flags choose which corners of the glass halves and outlines are rounded;
        /// _CornerAngle is the value handed to the GfxLib.Draw calls, and zero or less switches the
        /// outer border to straight one-pixel lines.
        /// </summary>
        private bool _TopRound = true;

        private bool _BottomRound = true;

        private int _CornerAngle = 5;

        /// <summary>
        /// Finishes setup after InitializeComponent has created the child controls, context menu,
        /// tooltip and timer declared in the designer part.
        /// </summary>
        public AgendaDayTitleCtrl()
        {        
            // Must come first: the scaling call at the end works on this.Controls and components,
            // which are empty until InitializeComponent fills them.
            InitializeComponent();
            // AllPaintingInWmPaint, DoubleBuffer and UserPaint together make background and
            // OnPaint content go into one off-screen buffer per WM_PAINT, so redrawing the glass
            // or gradient background does not flicker.
            base.SetStyle(global::System.Windows.Forms.ControlStyles.AllPaintingInWmPaint , true);
            base.SetStyle(global::System.Windows.Forms.ControlStyles.DoubleBuffer , true);
            // ResizeRedraw invalidates the whole surface on every resize, which the background
            // drawing needs because its halves and gradients are computed from the current Width
            // and Height.
            base.SetStyle(global::System.Windows.Forms.ControlStyles.ResizeRedraw , true);
            base.SetStyle(global::System.Windows.Forms.ControlStyles.Selectable , true);
            // Allows the Transparent BackColor the designer sets, so with the Solid style the
            // parent shows behind the control.
            base.SetStyle(global::System.Windows.Forms.ControlStyles.SupportsTransparentBackColor , true);
            base.SetStyle(global::System.Windows.Forms.ControlStyles.UserPaint , true);            
            // Together with the Selectable style, TabStop lets keyboard navigation give this
            // control focus.
            TabStop = true;
            // Hands the children and the components container to
            // GfxLib.Screen.Scale.Factor.Controls.Set once they exist; the same Factor class is
            // used by the property getters below.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls , components);
        }
      

        /// <summary>
        /// Re-declares Enabled with new so the designer shows and serializes it and the setter
        /// repaints synchronously through Refresh; code holding the control typed as a plain
        /// Control reaches base.Enabled directly and skips that repaint.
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
                Refresh();
            }
        }
        
        /// <summary>
        /// Assigning Date refreshes only the date labels, day number and mini calendar via
        /// RefreshDate; the holiday, saint, info, moon and anniversary children keep their previous
        /// day until RefreshCtrl runs, which Set does right after assigning.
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
                RefreshDate();
            }
        }

        /// <summary>
        /// Stores the bitmap without repainting; the change shows at the next paint, and only on
        /// the current day with TodayImageVisible true.
        /// </summary>
        public Bitmap TodayImage
        {
            get
            {
                return _TodayImage;
            }
            set
            {
                _TodayImage = value;
            }
        }

        /// <summary>
        /// The getter returns the stored point through ToPoint and OnPaint draws at that result;
        /// the setter stores the raw point and does not repaint.
        /// </summary>
        public Point TodayImageLocation
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_TodayImageLocation);
            }
            set
            {
                _TodayImageLocation = value;
            }
        }

        /// <summary>
        /// Read only in OnPaint; setting it does not invalidate the control, so it takes effect on
        /// the next paint.
        /// </summary>
        public bool TodayImageVisible
        {
            get
            {
                return _TodayImageVisible;
            }
            set
            {
                _TodayImageVisible = value;
            }
        }

        /// <summary>
        /// Shows or hides the mini calendar docked on the right; RefreshDate keeps its date in step
        /// whether or not it is visible.
        /// </summary>
        public bool ShowMiniCalendar
        {
            get
            {
                return _ShowMiniCalendar;
            }
            set
            {
                _ShowMiniCalendar = value;
                MiniCalendarCtrl.Visible = value;
            }
        }

        /// <summary>
        /// Outside design mode a new fill style reruns RefreshCtrl, which resets every indicator to
        /// Date and ends with Refresh, so the new background is painted immediately.
        /// </summary>
        public CommonType.BackGroudFillStyle.Item BackGroudFillStyle
        {
            get
            {
                return _BackGroudFillStyle;
            }
            set
            {
                _BackGroudFillStyle = value;
                // In design mode RefreshCtrl is skipped entirely, so the indicators are not Set
                // and no immediate Refresh happens.
                if (!DesignMode) RefreshCtrl();
            }
        }

        /// <summary>
        /// Forwards straight to Lab_Date.Visible; the field only serves the getter.
        /// </summary>
        public bool ShowDate
        {
            get
            {
                return _ShowDate;
            }
            set
            {
                _ShowDate = value;
                Lab_Date.Visible = value;
            }
        }

        /// <summary>
        /// The setter moves and resizes Lab_Date with the raw rectangle; the getter returns the
        /// field through ToRectangle, so it reports the stored value, not Lab_Date's actual bounds.
        /// </summary>
        public Rectangle DateTextRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_DateTextRect);
            }
            set
            {
                _DateTextRect = value;
                Lab_Date.Location = new Point(value.X , value.Y);
                Lab_Date.Size = new Size(value.Width , value.Height);
            }
        }

        /// <summary>
        /// Rendering hint and alignment are copied to Lab_Date as given; neither passes through the
        /// scale helper in either direction.
        /// </summary>
        public global::System.Drawing.Text.TextRenderingHint DateTextRendering
        {
            get
            {
                return _DateTextRendering;
            }
            set
            {
                _DateTextRendering = value;
                Lab_Date.TextRendering = value;
            }
        }

        public ContentAlignment DateTextAlignment
        {
            get
            {
                return _DateTextAlignment;
            }
            set
            {
                _DateTextAlignment = value;
                Lab_Date.TextAlignment = value;
            }
        }

        /// <summary>
        /// The getter returns the field through ToFont; GetDateWidth measures with this getter,
        /// while Lab_Date itself was given the unscaled font by the setter.
        /// </summary>
        public Font DateTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_DateTextFont);
            }
            set
            {
                _DateTextFont = value;
                Lab_Date.Font = value;
            }
        }

        public global::System.Drawing.Color DateTextColor
        {
            get
            {
                return _DateTextColor;
            }
            set
            {
                _DateTextColor = value;
                Lab_Date.ForeColor = value;
            }
        }

        public global::System.Drawing.Color DateTextShadowColor
        {
            get
            {
                return _DateTextShadowColor;
            }
            set
            {
                _DateTextShadowColor = value;
                Lab_Date.TextShadowColor = value;
            }
        }

        /// <summary>
        /// This getter returns the raw depth, as does Date1TextShadowDepth, whereas the Date2,
        /// Date3, DayNo, Text1 and Text2 depth getters pass theirs through ToInt.
        /// </summary>
        public int DateTextShadowDepth
        {
            get
            {
                return _DateTextShadowDepth;
            }
            set
            {
                _DateTextShadowDepth = value;
                Lab_Date.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// Each format change re-renders all four date labels through RefreshDate; a string
        /// DateTime.ToString cannot parse throws FormatException from there, after _DateFormat has
        /// already been stored.
        /// </summary>
        public string DateFormat
        {
            get
            {
                return _DateFormat;
            }
            set
            {
                _DateFormat = value;
                RefreshDate();
            }
        }

        public bool ShowDate1
        {
            get
            {
                return _ShowDate1;
            }
            set
            {
                _ShowDate1 = value;
                Lab_Date1.Visible = value;
            }
        }

        /// <summary>
        /// Same pattern as DateTextRect: the raw rectangle goes to Lab_Date1, the getter returns
        /// the field through ToRectangle.
        /// </summary>
        public Rectangle Date1TextRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_Date1TextRect);
            }
            set
            {
                _Date1TextRect = value;
                Lab_Date1.Location = new Point(value.X , value.Y);
                Lab_Date1.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint Date1TextRendering
        {
            get
            {
                return _Date1TextRendering;
            }
            set
            {
                _Date1TextRendering = value;
                Lab_Date1.TextRendering = value;
            }
        }

        public ContentAlignment Date1TextAlignment
        {
            get
            {
                return _Date1TextAlignment;
            }
            set
            {
                _Date1TextAlignment = value;
                Lab_Date1.TextAlignment = value;
            }
        }

        public Font Date1TextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_Date1TextFont);
            }
            set
            {
                _Date1TextFont = value;
                Lab_Date1.Font = value;
            }
        }

        public global::System.Drawing.Color Date1TextColor
        {
            get
            {
                return _Date1TextColor;
            }
            set
            {
                _Date1TextColor = value;
                Lab_Date1.ForeColor = value;
            }
        }

        public Color Date1TextShadowColor
        {
            get
            {
                return _Date1TextShadowColor;
            }
            set
            {
                _Date1TextShadowColor = value;
                Lab_Date1.TextShadowColor = value;
            }
        }

        public int Date1TextShadowDepth
        {
            get
            {
                return _Date1TextShadowDepth;
            }
            set
            {
                _Date1TextShadowDepth = value;
                Lab_Date1.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// Also reruns RefreshDate, so every date label and the day number are rewritten, not only
        /// Lab_Date1.
        /// </summary>
        public string Date1Format
        {
            get
            {
                return _Date1Format;
            }
            set
            {
                _Date1Format = value;
                RefreshDate();
            }
        }

        public bool ShowDate2
        {
            get
            {
                return _ShowDate2;
            }
            set
            {
                _ShowDate2 = value;
                Lab_Date2.Visible = value;
            }
        }

        public Rectangle Date2TextRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_Date2TextRect);
            }
            set
            {
                _Date2TextRect = value;
                Lab_Date2.Location = new Point(value.X , value.Y);
                Lab_Date2.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint Date2TextRendering
        {
            get
            {
                return _Date2TextRendering;
            }
            set
            {
                _Date2TextRendering = value;
                Lab_Date2.TextRendering = value;
            }
        }

        public ContentAlignment Date2TextAlignment
        {
            get
            {
                return _Date2TextAlignment;
            }
            set
            {
                _Date2TextAlignment = value;
                Lab_Date2.TextAlignment = value;
            }
        }

        public Font Date2TextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_Date2TextFont);
            }
            set
            {
                _Date2TextFont = value;
                Lab_Date2.Font = value;
            }
        }

        public global::System.Drawing.Color Date2TextColor
        {
            get
            {
                return _Date2TextColor;
            }
            set
            {
                _Date2TextColor = value;
                Lab_Date2.ForeColor = value;
            }
        }

        public Color Date2TextShadowColor
        {
            get
            {
                return _Date2TextShadowColor;
            }
            set
            {
                _Date2TextShadowColor = value;
                Lab_Date2.TextShadowColor = value;
            }
        }

        /// <summary>
        /// The getter passes the stored depth through ToInt; the setter applies the raw value to
        /// Lab_Date2.
        /// </summary>
        public int Date2TextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Date2TextShadowDepth);
            }
            set
            {
                _Date2TextShadowDepth = value;
                Lab_Date2.TextShadowDepth = value;
            }
        }

        public string Date2Format
        {
            get
            {
                return _Date2Format;
            }
            set
            {
                _Date2Format = value;
                RefreshDate();
            }
        }

        public bool ShowDate3
        {
            get
            {
                return _ShowDate3;
            }
            set
            {
                _ShowDate3 = value;
                Lab_Date3.Visible = value;
            }
        }

        public Rectangle Date3TextRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_Date3TextRect);
            }
            set
            {
                _Date3TextRect = value;
                Lab_Date3.Location = new Point(value.X , value.Y);
                Lab_Date3.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint Date3TextRendering
        {
            get
            {
                return _Date3TextRendering;
            }
            set
            {
                _Date3TextRendering = value;
                Lab_Date3.TextRendering = value;
            }
        }

        public ContentAlignment Date3TextAlignment
        {
            get
            {
                return _Date3TextAlignment;
            }
            set
            {
                _Date3TextAlignment = value;
                Lab_Date3.TextAlignment = value;
            }
        }

        public Font Date3TextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_Date3TextFont);
            }
            set
            {
                _Date3TextFont = value;
                Lab_Date3.Font = value;
            }
        }

        public global::System.Drawing.Color Date3TextColor
        {
            get
            {
                return _Date3TextColor;
            }
            set
            {
                _Date3TextColor = value;
                Lab_Date3.ForeColor = value;
            }
        }

        public Color Date3TextShadowColor
        {
            get
            {
                return _Date3TextShadowColor;
            }
            set
            {
                _Date3TextShadowColor = value;
                Lab_Date3.TextShadowColor = value;
            }
        }

        public int Date3TextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Date3TextShadowDepth);
            }
            set
            {
                _Date3TextShadowDepth = value;
                Lab_Date3.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// Like the other format setters, this reformats every label through RefreshDate.
        /// </summary>
        public string Date3Format
        {
            get
            {
                return _Date3Format;
            }
            set
            {
                _Date3Format = value;
                RefreshDate();
            }
        }

        /// <summary>
        /// Toggles Lab_DayNo, which RefreshDate fills with the day of the year.
        /// </summary>
        public bool ShowDayNo
        {
            get
            {
                return _ShowDayNo;
            }
            set
            {
                _ShowDayNo = value;
                Lab_DayNo.Visible = value;
            }
        }

        /// <summary>
        /// The raw rectangle goes to Lab_DayNo and the getter returns the field through
        /// ToRectangle; the field default 100,0,15,15 differs from the designer's 302,22,48,15 and
        /// is not applied until this setter runs.
        /// </summary>
        public Rectangle DayNoTextRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_DayNoTextRect);
            }
            set
            {
                _DayNoTextRect = value;
                Lab_DayNo.Location = new Point(value.X , value.Y);
                Lab_DayNo.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint DayNoTextRendering
        {
            get
            {
                return _DayNoTextRendering;
            }
            set
            {
                _DayNoTextRendering = value;
                Lab_DayNo.TextRendering = value;
            }
        }

        public ContentAlignment DayNoTextAlignment
        {
            get
            {
                return _DayNoTextAlignment;
            }
            set
            {
                _DayNoTextAlignment = value;
                Lab_DayNo.TextAlignment = value;
            }
        }

        public Font DayNoTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_DayNoTextFont);
            }
            set
            {
                _DayNoTextFont = value;
                Lab_DayNo.Font = value;
            }
        }

        public global::System.Drawing.Color DayNoTextColor
        {
            get
            {
                return _DayNoTextColor;
            }
            set
            {
                _DayNoTextColor = value;
                Lab_DayNo.ForeColor = value;
            }
        }

        public global::System.Drawing.Color DayNoTextShadowColor
        {
            get
            {
                return _DayNoTextShadowColor;
            }
            set
            {
                _DayNoTextShadowColor = value;
                Lab_DayNo.TextShadowColor = value;
            }
        }

        public int DayNoTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_DayNoTextShadowDepth);
            }
            set
            {
                _DayNoTextShadowDepth = value;
                Lab_DayNo.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// The Text1 properties all target DayStringLabel_Saint, the label the designer sets to
        /// DayStringType.SaintsDays.
        /// </summary>
        public bool ShowText1
        {
            get
            {
                return _ShowText1;
            }
            set
            {
                _ShowText1 = value;
                DayStringLabel_Saint.Visible = value;
            }
        }

        /// <summary>
        /// Moves and resizes DayStringLabel_Saint with the raw rectangle; the getter returns the
        /// field through ToRectangle.
        /// </summary>
        public Rectangle Text1Rect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_Text1Rect);
            }
            set
            {
                _Text1Rect = value;
                DayStringLabel_Saint.Location = new Point(value.X , value.Y);
                DayStringLabel_Saint.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint Text1Rendering
        {
            get
            {
                return _Text1Rendering;
            }
            set
            {
                _Text1Rendering = value;
                DayStringLabel_Saint.TextRendering = value;
            }
        }

        public ContentAlignment Text1Alignment
        {
            get
            {
                return _Text1Alignment;
            }
            set
            {
                _Text1Alignment = value;
                DayStringLabel_Saint.TextAlignment = value;
            }
        }

        public Font Text1Font
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_Text1Font);
            }
            set
            {
                _Text1Font = value;
                DayStringLabel_Saint.Font = value;
            }
        }

        public global::System.Drawing.Color Text1Color
        {
            get
            {
                return _Text1Color;
            }
            set
            {
                _Text1Color = value;
                DayStringLabel_Saint.ForeColor = value;
            }
        }

        public global::System.Drawing.Color Text1ShadowColor
        {
            get
            {
                return _Text1ShadowColor;
            }
            set
            {
                _Text1ShadowColor = value;
                DayStringLabel_Saint.TextShadowColor = value;
            }
        }

        public int Text1ShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Text1ShadowDepth);
            }
            set
            {
                _Text1ShadowDepth = value;
                DayStringLabel_Saint.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// The Text2 properties all target DayStringLabel_Info, the label the designer sets to
        /// DayStringType.InfosDays.
        /// </summary>
        public bool ShowText2
        {
            get
            {
                return _ShowText2;
            }
            set
            {
                _ShowText2 = value;
                DayStringLabel_Info.Visible = value;
            }
        }

        public Rectangle Text2Rect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_Text2Rect);
            }
            set
            {
                _Text2Rect = value;
                DayStringLabel_Info.Location = new Point(value.X , value.Y);
                DayStringLabel_Info.Size = new Size(value.Width , value.Height);
            }
        }

        public global::System.Drawing.Text.TextRenderingHint Text2Rendering
        {
            get
            {
                return _Text2Rendering;
            }
            set
            {
                _Text2Rendering = value;
                DayStringLabel_Info.TextRendering = value;
            }
        }

        public ContentAlignment Text2Alignment
        {
            get
            {
                return _Text2Alignment;
            }
            set
            {
                _Text2Alignment = value;
                DayStringLabel_Info.TextAlignment = value;
            }
        }

        public Font Text2Font
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_Text2Font);
            }
            set
            {
                _Text2Font = value;
                DayStringLabel_Info.Font = value;
            }
        }

        public global::System.Drawing.Color Text2Color
        {
            get
            {
                return _Text2Color;
            }
            set
            {
                _Text2Color = value;
                DayStringLabel_Info.ForeColor = value;
            }
        }

        public global::System.Drawing.Color Text2ShadowColor
        {
            get
            {
                return _Text2ShadowColor;
            }
            set
            {
                _Text2ShadowColor = value;
                DayStringLabel_Info.TextShadowColor = value;
            }
        }

        public int Text2ShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_Text2ShadowDepth);
            }
            set
            {
                _Text2ShadowDepth = value;
                DayStringLabel_Info.TextShadowDepth = value;
            }
        }

        /// <summary>
        /// Toggles MoonPhaseCtrl; the moon properties below forward its bounds and its MoonColor
        /// and ShadowColor.
        /// </summary>
        public bool ShowMoonPhaseCtrl
        {
            get
            {
                return _ShowMoonPhaseCtrl;
            }
            set
            {
                _ShowMoonPhaseCtrl = value;
                MoonPhaseCtrl.Visible = value;
            }
        }

        /// <summary>
        /// Indicator rectangles follow the label pattern: the setter applies X, Y, Width and Height
        /// unscaled, the getter returns the field through ToRectangle.
        /// </summary>
        public Rectangle MoonPhaseCtrlRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_MoonPhaseCtrlRect);
            }
            set
            {
                _MoonPhaseCtrlRect = value;
                MoonPhaseCtrl.Location = new Point(value.X , value.Y);
                MoonPhaseCtrl.Size = new Size(value.Width , value.Height);
            }
        }

        public Color MoonColor
        {
            get
            {
                return _MoonColor;
            }
            set
            {
                _MoonColor = value;
                MoonPhaseCtrl.MoonColor = value;
            }
        }

        public Color MoonShadowColor
        {
            get
            {
                return _MoonShadowColor;
            }
            set
            {
                _MoonShadowColor = value;
                MoonPhaseCtrl.ShadowColor = value;
            }
        }

        /// <summary>
        /// Toggles the anniversary image whose AnniversaryChanged event this control re-raises as
        /// its own.
        /// </summary>
        public bool ShowAnniversaryCtrl
        {
            get
            {
                return _ShowAnniversaryCtrl;
            }
            set
            {
                _ShowAnniversaryCtrl = value;
                AnniversaryCtrl.Visible = value;
            }
        }

        public Rectangle AnniversaryCtrlRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_AnniversaryCtrlRect);
            }
            set
            {
                _AnniversaryCtrlRect = value;
                AnniversaryCtrl.Location = new Point(value.X , value.Y);
                AnniversaryCtrl.Size = new Size(value.Width , value.Height);
            }
        }

        /// <summary>
        /// Toggles the public holiday image; RefreshCtrl gives it Date through Set.
        /// </summary>
        public bool ShowPublicHolidayCtrl
        {
            get
            {
                return _ShowPublicHolidayCtrl;
            }
            set
            {
                _ShowPublicHolidayCtrl = value;
                PublicHolidayCtrl.Visible = value;
            }
        }

        public Rectangle PublicHolidayCtrlRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_PublicHolidayCtrlRect);
            }
            set
            {
                _PublicHolidayCtrlRect = value;
                PublicHolidayCtrl.Location = new Point(value.X , value.Y);
                PublicHolidayCtrl.Size = new Size(value.Width , value.Height);
            }
        }

        /// <summary>
        /// Toggles the school holiday control, which RefreshCtrl updates with RefreshZone and then
        /// Set.
        /// </summary>
        public bool ShowFrenchSchoolHolidayCtrl
        {
            get
            {
                return _ShowFrenchSchoolHolidayCtrl;
            }
            set
            {
                _ShowFrenchSchoolHolidayCtrl = value;
                FrenchSchoolHolidayCtrl.Visible = value;
            }
        }

        public Rectangle FrenchSchoolHolidayCtrlRect
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToRectangle(_FrenchSchoolHolidayCtrlRect);
            }
            set
            {
                _FrenchSchoolHolidayCtrlRect = value;
                FrenchSchoolHolidayCtrl.Location = new Point(value.X , value.Y);
                FrenchSchoolHolidayCtrl.Size = new Size(value.Width , value.Height);
            }
        }

        /// <summary>
        /// Forwarded to FrenchSchoolHolidayCtrl.Orientation; the default Vertical matches the
        /// designer.
        /// </summary>
        public CommonType.Orientation.Item FrenchSchoolHolidayCtrlOrientation
        {
            get
            {
                return _FrenchSchoolHolidayCtrlOrientation;
            }
            set
            {
                _FrenchSchoolHolidayCtrlOrientation = value;
                FrenchSchoolHolidayCtrl.Orientation = value;
            }
        }

        #region Bordure

        /// <summary>
        /// Border setters store the value and call Refresh, which repaints synchronously so OnPaint
        /// draws the edge line with the new setting before the setter returns.
        /// </summary>
        public bool BorderLeftVisible
        {
            get
            {
                return _BorderLeftVisible;
            }
            set
            {
                _BorderLeftVisible = value;
                Refresh();
            }
        }

        public Color BorderLeftColor
        {
            get
            {
                return _BorderLeftColor;
            }
            set
            {
                _BorderLeftColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Width getters pass the field through ToInt, and OnPaint builds its pen from the getter,
        /// so the drawn width is the scaled one.
        /// </summary>
        public int BorderLeftWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderLeftWidth);
            }
            set
            {
                _BorderLeftWidth = value;
                Refresh();
            }
        }

        public bool BorderRightVisible
        {
            get
            {
                return _BorderRightVisible;
            }
            set
            {
                _BorderRightVisible = value;
                Refresh();
            }
        }

        public Color BorderRightColor
        {
            get
            {
                return _BorderRightColor;
            }
            set
            {
                _BorderRightColor = value;
                Refresh();
            }
        }

        public int BorderRightWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderRightWidth);
            }
            set
            {
                _BorderRightWidth = value;
                Refresh();
            }
        }

        public bool BorderTopVisible
        {
            get
            {
                return _BorderTopVisible;
            }
            set
            {
                _BorderTopVisible = value;
                Refresh();
            }
        }

        public Color BorderTopColor
        {
            get
            {
                return _BorderTopColor;
            }
            set
            {
                _BorderTopColor = value;
                Refresh();
            }
        }

        public int BorderTopWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderTopWidth);
            }
            set
            {
                _BorderTopWidth = value;
                Refresh();
            }
        }

        public bool BorderBottomVisible
        {
            get
            {
                return _BorderBottomVisible;
            }
            set
            {
                _BorderBottomVisible = value;
                Refresh();
            }
        }

        public Color BorderBottomColor
        {
            get
            {
                return _BorderBottomColor;
            }
            set
            {
                _BorderBottomColor = value;
                Refresh();
            }
        }

        public int BorderBottomWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderBottomWidth);
            }
            set
            {
                _BorderBottomWidth = value;
                Refresh();
            }
        }

        #endregion

        #region BackGround glass

        /// <summary>
        /// Glass fill colours: TopColor1 to TopColor2 spans the upper half and BottomColor1 to
        /// BottomColor2 the lower half; the Gradient style instead blends TopColor1 straight to
        /// BottomColor2 over the whole control.
        /// </summary>
        public Color TopColor1
        {
            get
            {
                return _TopColor1;
            }
            set
            {
                _TopColor1 = value;
                Refresh();
            }
        }

        public Color TopColor2
        {
            get
            {
                return _TopColor2;
            }
            set
            {
                _TopColor2 = value;
                Refresh();
            }
        }

        public Color BottomColor1
        {
            get
            {
                return _BottomColor1;
            }
            set
            {
                _BottomColor1 = value;
                Refresh();
            }
        }

        public Color BottomColor2
        {
            get
            {
                return _BottomColor2;
            }
            set
            {
                _BottomColor2 = value;
                Refresh();
            }
        }


        /// <summary>
        /// Inner outline gradient, top colour to bottom colour, drawn inside the outer one; only
        /// the Glass style uses it.
        /// </summary>
        public Color BorderInnerColor1
        {
            get
            {
                return _BorderInnerColor1;
            }
            set
            {
                _BorderInnerColor1 = value;
                Refresh();
            }
        }

        public Color BorderInnerColor2
        {
            get
            {
                return _BorderInnerColor2;
            }
            set
            {
                _BorderInnerColor2 = value;
                Refresh();
            }
        }

        /// <summary>
        /// Outer outline colours: a vertical gradient when CornerAngle is positive, otherwise
        /// colour 1 for the left and top edges and colour 2 for the right and bottom edges.
        /// </summary>
        public Color BorderOuterColor1
        {
            get
            {
                return _BorderOuterColor1;
            }
            set
            {
                _BorderOuterColor1 = value;
                Refresh();
            }
        }

        public Color BorderOuterColor2
        {
            get
            {
                return _BorderOuterColor2;
            }
            set
            {
                _BorderOuterColor2 = value;
                Refresh();
            }
        }


        public Color GlowColor
        {
            get
            {
                return _GlowColor;
            }
            set
            {
                _GlowColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// Scaled through ToInt on read; OnPaint passes the scaled value to DrawGlassBackGround,
        /// where it is both the outer pen width and the inset of the inner outline.
        /// </summary>
        public int BorderOuterWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderOuterWidth);
            }
            set
            {
                _BorderOuterWidth = value;
                Refresh();
            }
        }

        /// <summary>
        /// Scaled on read; a value of zero or less makes DrawGlassBackGround skip the inner
        /// outline.
        /// </summary>
        public int BorderInnerWidth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_BorderInnerWidth);
            }
            set
            {
                _BorderInnerWidth = value;
                Refresh();
            }
        }

        #endregion

        /// <summary>
        /// Applied to e.Graphics at the start of OnPaint and passed on to the background method for
        /// its own Graphics setup.
        /// </summary>
        public global::System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            get
            {
                return _CompositingQuality;
            }
            set
            {
                _CompositingQuality = value;
                Refresh();
            }
        }

        public global::System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            get
            {
                return _SmoothingMode;
            }
            set
            {
                _SmoothingMode = value;
                Refresh();
            }
        }

        /// <summary>
        /// TopRound and BottomRound choose which corners of the glass halves and outlines are
        /// rounded; see the cBorderPos mapping in DrawGlassBackGround.
        /// </summary>
        public bool TopRound
        {
            get
            {
                return _TopRound;
            }
            set
            {
                _TopRound = value;
                Refresh();
            }
        }

        public bool BottomRound
        {
            get
            {
                return _BottomRound;
            }
            set
            {
                _BottomRound = value;
                Refresh();
            }
        }

        /// <summary>
        /// Scaled on read and passed to every GfxLib.Draw call in DrawGlassBackGround; zero or less
        /// also switches the outer border to straight one-pixel lines.
        /// </summary>
        public int CornerAngle
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_CornerAngle);
            }
            set
            {
                _CornerAngle = value;
                Refresh();
            }
        }

        /// <summary>
        /// OnLoad and OnResize only call the base handlers; repainting on resize comes from the
        /// ResizeRedraw style set in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>
        /// Formats Date with each of the four format properties into Lab_Date to Lab_Date3, passing
        /// each result through CommonLib.Strings.FirstCharToUpper, then writes the day of the year
        /// and hands Date to the mini calendar. Hidden labels are updated too, so showing one later
        /// needs no extra call.
        /// </summary>
        public void RefreshDate()
        {
            Lab_Date.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString(DateFormat));
            Lab_Date1.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString(Date1Format));
            Lab_Date2.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString(Date2Format));
            Lab_Date3.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString(Date3Format));
            // DayOfYear runs from 1 to 366; 7 December 2012, in a leap year, gives
            // 31+29+31+30+31+30+31+31+30+31+30+7 = 342.
            Lab_DayNo.Text = Date.DayOfYear.ToString();
            // Keeps the mini calendar on the same day as the heading, even while it is hidden.
            MiniCalendarCtrl.Date = Date;
        }

        /// <summary>
        /// Pushes Date into every indicator child, then repaints this control; it does not touch
        /// the date labels, which is why Set assigns Date first so RefreshDate runs too.
        /// </summary>
        public void RefreshCtrl()
        {
            PublicHolidayCtrl.Set(Date);
            DayStringLabel_Saint.Set(Date);
            DayStringLabel_Info.Set(Date);
            // RefreshZone runs on every call, just before Set on the same control.
            FrenchSchoolHolidayCtrl.RefreshZone();
            FrenchSchoolHolidayCtrl.Set(Date);
            MoonPhaseCtrl.Set(Date);
            AnniversaryCtrl.Set(Date);
            // Refresh repaints synchronously, so the today image and background reflect the new
            // Date once this returns.
            Refresh();
        }

        /// <summary>
        /// Updates only the anniversary image for the current Date; nothing else is reset and this
        /// control is not repainted.
        /// </summary>
        public void RefreshAnniversary()
        {
            AnniversaryCtrl.Set(Date);
        }
        
        /// <summary>
        /// Order matters: the Date setter stores the new day and runs RefreshDate, and RefreshCtrl
        /// then reads Date, so swapping the two lines would give the indicators the previous day.
        /// </summary>
        public void Set(DateTime aDate)
        {
            Date = aDate;
            RefreshCtrl();
        }

        /// <summary>
        /// Returns the pixel width of the text currently in Lab_Date, measured by
        /// GfxLib.Misc.GetTextWidth with the DateTextFont getter; it reflects the current Date and
        /// DateFormat only after RefreshDate has run.
        /// </summary>
        public int GetDateWidth()
        {
            return GfxLib.Misc.GetTextWidth(Lab_Date.Text , DateTextFont);
        }

        /// <summary>
        /// Paints the Glass style in four steps: a plain fill with ABackColor, an upper and a lower
        /// vertical-gradient half, an outer outline and an inner outline. Every shape after the
        /// first fill is placed at origin 0,0 using only aRect's Width and Height, and the rounding
        /// flags decide which corners of both halves and both outlines are rounded.
        /// </summary>
        public void DrawGlassBackGround(Graphics g, Rectangle aRect, bool aTopRound, bool aBottomRound, int ACornerAngle, int ABorderOuterWidth, int ABorderInnerWidth, Color ABackColor, Color ATopColor1, Color ATopColor2, Color ABottomColor1, Color ABottomColor2, Color ABorderOuterColor1, Color ABorderOuterColor2, Color ABorderInnerColor1, Color ABorderInnerColor2, global::System.Drawing.Drawing2D.CompositingQuality ACompositingQuality, global::System.Drawing.Drawing2D.SmoothingMode ASmoothingMode)
        {
            // Vertical mode makes each LinearGradientBrush blend from its first colour at the top
            // of its rectangle to its second at the bottom.
            System.Drawing.Drawing2D.LinearGradientMode linearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            g.CompositingQuality = ACompositingQuality;
            g.SmoothingMode = ASmoothingMode;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Rectangle
            g.FillRectangle(new SolidBrush(ABackColor) , new Rectangle(aRect.Left , aRect.Top , aRect.Width , aRect.Height));

            // Verticale
            Color cTop1 = ATopColor1;
            Color cTop2 = ATopColor2;
            Color cBottom1 = ABottomColor1;
            Color cBottom2 = ABottomColor2;
            // Integer division already truncates, so Convert.ToInt32 keeps the value; with a
            // height of 303, cHalfHeight is 151, rTop covers rows 0 to 151 (height 152) and
            // rBottom starts at row 150 with height 153, covering rows 150 to 302. The halves
            // overlap by two rows, so no unfilled seam shows between them even for odd heights.
            int cHalfHeight = Convert.ToInt32(aRect.Height / 2);
            Rectangle rTop = new Rectangle(0 , 0 , aRect.Width , cHalfHeight + 1);
            Rectangle rBottom = new Rectangle(0 , cHalfHeight - 1 , aRect.Width , aRect.Height - cHalfHeight + 1);

            // Each half gets its own gradient brush sized to that half, so the top gradient spans
            // only the upper rows; the bottom half is filled second and covers the two overlapping
            // rows.
            GfxLib.Draw.FillRoundRectangle(g , rTop , ACornerAngle , new System.Drawing.Drawing2D.LinearGradientBrush(rTop , cTop1 , cTop2 , linearGradientMode) , (aTopRound ? GfxLib.TPosition.Top : GfxLib.TPosition.None));
            GfxLib.Draw.FillRoundRectangle(g , rBottom , ACornerAngle , new System.Drawing.Drawing2D.LinearGradientBrush(rBottom , cBottom1 , cBottom2 , linearGradientMode) , (aBottomRound ? GfxLib.TPosition.Bottom : GfxLib.TPosition.None));

            // Border outer
            GfxLib.TPosition cBorderPos = GfxLib.TPosition.All;
            // Outlines round the same corners as the fill: both flags keep the All default, top
            // only gives Top, bottom only gives Bottom and neither gives None; the three tests are
            // exclusive, so at most one replaces the default.
            if (aTopRound && !aBottomRound ) cBorderPos = GfxLib.TPosition.Top;
            if (!aTopRound & aBottomRound) cBorderPos = GfxLib.TPosition.Bottom;
            if (!aTopRound && !aBottomRound) cBorderPos = GfxLib.TPosition.None;

            // The colour locals are reused: cTop1 and cTop2 now carry the outer outline gradient,
            // cBottom1 and cBottom2 the inner one.
            cTop1 = ABorderOuterColor1;
            cTop2 = ABorderOuterColor2;
            cBottom1 = ABorderInnerColor1;
            cBottom2 = ABorderInnerColor2;
            int cBorderInnerWidth = ABorderInnerWidth;
            linearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            // An outer width of zero or less skips the outer outline entirely, though the inner
            // one may still be drawn.
            if (ABorderOuterWidth > 0)
            {
                if (ACornerAngle > 0)
                {
                    // aRect is rebased to origin 0,0, keeping its size, so the outline and its
                    // gradient brush start at the control's own corner.
                    aRect = new Rectangle(0 , 0 , aRect.Width , aRect.Height);

                    GfxLib.Draw.RoundRectangle(g , aRect , ACornerAngle , new Pen(new System.Drawing.Drawing2D.LinearGradientBrush(aRect , cTop1 , cTop2 , linearGradientMode) , ABorderOuterWidth) , cBorderPos);
                }
                else
                {
                    // With no rounding the outer border is two one-pixel polylines whatever
                    // ABorderOuterWidth is: left and top edges in outer colour 1, then right and
                    // bottom in colour 2. The second uses Width - 1 and Height - 1, so on a 435 by
                    // 303 control it lies on column 434 and row 302, the last visible ones.
                    Point[] pPoints = new Point[]{new Point(0 , aRect.Height) , new Point(0 , 0) , new Point(aRect.Width , 0)};
                    g.DrawLines(new Pen(cTop1 , 1F) , pPoints);

                    pPoints = new Point[]{new Point(aRect.Width - 1 , 0) , new Point(aRect.Width - 1 , aRect.Height - 1) , new Point(0 , aRect.Height - 1)};
                    g.DrawLines(new Pen(cTop2 , 1F) , pPoints);
                }
            }

            // Border Inner
            if (cBorderInnerWidth > 0)
            {
                // The inner outline is inset by the outer width on every side: outer width 1 on a
                // 435 by 303 area gives a rectangle at 1,1 sized 433 by 301; with outer width 0 it
                // lies on the control edge.
                Rectangle rRect2 = new Rectangle(ABorderOuterWidth , ABorderOuterWidth , aRect.Width - ABorderOuterWidth * 2 , aRect.Height - ABorderOuterWidth * 2);
                GfxLib.Draw.RoundRectangle(g , rRect2 , ACornerAngle , new Pen(new System.Drawing.Drawing2D.LinearGradientBrush(rRect2 , cBottom1 , cBottom2 , linearGradientMode) , cBorderInnerWidth) , cBorderPos);
            }
        }

        /// <summary>
        /// Fills aRect with one vertical gradient, aColor1 at the top to aColor2 at the bottom,
        /// after applying the given quality settings to g.
        /// </summary>
        public void DrawGradientBackGround(Graphics g, Rectangle aRect, Color aColor1, Color aColor2, global::System.Drawing.Drawing2D.CompositingQuality aCompositingQuality, global::System.Drawing.Drawing2D.SmoothingMode aSmoothingMode)
        {
            System.Drawing.Drawing2D.LinearGradientMode gradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            g.CompositingQuality = aCompositingQuality;
            g.SmoothingMode = aSmoothingMode;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(aRect, aColor1, aColor2, gradientMode), aRect);
        }

        /// <summary>
        /// Paints in layers, each over the previous: the background by fill style, the today image,
        /// then the four edge lines; child controls draw themselves on top. The today image needs
        /// TodayImageVisible, a non-null TodayImage and Date's short date string equal to today's,
        /// so time of day is ignored; it is drawn at the scaled TodayImageLocation with the
        /// bitmap's width and height passed through ToInt.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Layout stays suspended while painting and is resumed with ResumeLayout(true), which
            // performs any layout requested in between.
            SuspendLayout();


            ///////////////////
            // BackColor
            ///////////////////
            switch (BackGroudFillStyle)
            {
                case CommonType.BackGroudFillStyle.Item.Gradient:
                    // The rectangle starts one pixel above and left of the client area and, at
                    // Width + 1 by Height + 1, ends exactly at Width and Height, so every visible
                    // pixel is covered with the gradient starting just out of view.
                    DrawGradientBackGround(e.Graphics , new Rectangle(-1 , -1 , Width + 1 , Height + 1) , TopColor1 , BottomColor2 , CompositingQuality , SmoothingMode);
                    break;
                case CommonType.BackGroudFillStyle.Item.Glass:
                    // Glass receives Bounds, the control's position and size in its parent, and
                    // the scaled CornerAngle and width getters; DrawGlassBackGround uses Left and
                    // Top only for its first plain fill.
                    DrawGlassBackGround(e.Graphics , Bounds , TopRound , BottomRound , CornerAngle , BorderOuterWidth , BorderInnerWidth , BackColor , TopColor1 , TopColor2 , BottomColor1 , BottomColor2 , BorderOuterColor1 , BorderOuterColor2 , BorderInnerColor1 , BorderInnerColor2 , CompositingQuality , SmoothingMode);
                    break;
            }

            ///////////////////////
            // Image today
            ///////////////////////
            if (TodayImageVisible)
                if (TodayImage != null)
                    if (Date.ToShortDateString() == (DateTime.Now.ToShortDateString()))
                        e.Graphics.DrawImage(TodayImage , new Rectangle(TodayImageLocation.X , TodayImageLocation.Y , GfxLib.Screen.Scale.Factor.ToInt(TodayImage.Width) , GfxLib.Screen.Scale.Factor.ToInt(TodayImage.Height)));

            ///////////////////
            // Bordure
            ///////////////////
            if (BorderLeftVisible) e.Graphics.DrawLine(new Pen(BorderLeftColor , BorderLeftWidth) , new Point(0 , 0) , new Point(0 , Height - 1));
            // Each edge is one line along the outermost row or column (0 or Width - 1, 0 or Height
            // - 1) with a pen of the scaled width; GDI+ centres wider pens on the line, so part of
            // a thick border falls outside the control and is clipped.
            if (BorderRightVisible) e.Graphics.DrawLine(new Pen(BorderRightColor , BorderRightWidth) , new Point(Width - 1 , 0) , new Point(Width - 1 , Height - 1));
            if (BorderTopVisible) e.Graphics.DrawLine(new Pen(BorderTopColor , BorderTopWidth) , new Point(0 , 0) , new Point(Width - 1 , 0));
            if (BorderBottomVisible) e.Graphics.DrawLine(new Pen(BorderBottomColor , BorderBottomWidth) , new Point(0 , Height - 1) , new Point(Width - 1 , Height - 1));

            // Pairs with the SuspendLayout above; true makes any pending layout run now.
            ResumeLayout(true);
        }

        /// <summary>
        /// Wired in the designer to AnniversaryCtrl; forwards the change through
        /// OnAnniversaryChanged with a new empty EventArgs instead of the one received.
        /// </summary>
        private void AnniversaryCtrl_AnniversaryChanged(object sender, EventArgs e)
        {
            OnAnniversaryChanged(new EventArgs());
        }

        /// <summary>
        /// Raised with this control as sender, so subscribers never see the inner anniversary
        /// image.
        /// </summary>
        public event AnniversaryChangedEventHandler AnniversaryChanged;
        public delegate void AnniversaryChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Does nothing when no handler is attached; derived classes can override it to act before
        /// or instead of raising the event.
        /// </summary>
        protected virtual void OnAnniversaryChanged(EventArgs e)
        {
            if (AnniversaryChanged != null)
            {
                AnniversaryChanged(this , e);
            }
        }

        /// <summary>
        /// Raises ChangeDate only when a handler is attached, with this control as sender.
        /// </summary>
        protected virtual void OnChangeDate(DateEventArgs e)
        {
            if (ChangeDate != null)
            {
                ChangeDate(this , e);
            }
        }

        /// <summary>
        /// Wired in the designer to the mini calendar. It forwards the picked date but does not
        /// assign Date, so the heading keeps its current day until a subscriber calls Set or
        /// assigns Date.
        /// </summary>
        private void MiniCalendarCtrl_ChangeDate(object sender, AgendaCtrl.MiniCalendar.CtrlEventArgs e)
        {
            // new DateTime(e.Date.Ticks) keeps the same tick count but yields
            // DateTimeKind.Unspecified, whatever kind the calendar's date carried.
            OnChangeDate(new DateEventArgs(new DateTime(e.Date.Ticks)));
        }

        /// <summary>
        /// Carries the chosen date in a public field set once by the constructor.
        /// </summary>
        public class DateEventArgs : EventArgs
        {
            public DateTime Date;
            public DateEventArgs(DateTime _Date)
            {
                Date = _Date;
            }
        }

        /// <summary>
        /// Raised when the embedded mini calendar reports a date change; see
        /// MiniCalendarCtrl_ChangeDate for how the date is passed on.
        /// </summary>
        public event ChangeDateEventHandler ChangeDate;
        public delegate void ChangeDateEventHandler(object sender, DateEventArgs e);
    }
}
