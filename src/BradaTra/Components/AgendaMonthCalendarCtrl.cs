/*
 * Paints one month as a vertical list of day rows under a gradient title band, and turns mouse
 * activity over those rows into a hover highlight, a delayed day tooltip, anniversary list dialogs
 * and a Select event. Set or RefreshCtrl loads per-day arrays for the current Month and Year from
 * the Agenda and Anniversary helpers: saints, public holidays, info, school-holiday zones and
 * anniversary counts. It then repaints, and OnPaint calls Draw and then DrawShadows over the
 * result. Every row has the same height, (Height - MonthHeight) / 31, and the mouse handlers map a
 * y coordinate back to a day with the inverse of that formula. Mouse movement stores its position
 * and restarts a tick counter, which Timer_NoMove uses to show the tooltip once the pointer rests.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using GfxLib;

namespace BradaTra.Components
{
    /// <summary>
    /// User control holding the month's loaded arrays, its style settings and the tooltip dialog.
    /// Drawing and hit-testing share the row height derived from Height and MonthHeight, so a
    /// change to that formula must be made in Draw, OnMouseMove, OnDoubleClick and DayHeight alike.
    /// </summary>
    public class AgendaMonthCalendarCtrl : UserControl
    {
        /// <summary>
        /// Event data for Select; it carries the date, at midnight, of the row that was
        /// double-clicked.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private System.DateTime   _Date;

            public CtrlEventArgs(System.DateTime aDate)
            {
                _Date = aDate;
            }

            public System.DateTime    Date { get { return _Date; }}
        }

        /// <summary>
        /// Signature for Select handlers; the sender is the calendar control itself.
        /// </summary>
        public delegate void SelectEventHandler(object sender, CtrlEventArgs e);

        /// <summary>
        /// Counts Timer_NoMove ticks since the last mouse move, enter or leave. Each of those
        /// resets it to zero, and the tick handler shows the tooltip when it reaches 7.
        /// </summary>
        public int                  NoMoveTimerCount      = 0;
        /// <summary>
        /// Date under the pointer as computed by OnMouseMove, or DateTime.MinValue when the pointer
        /// is outside the month's rows. The tooltip is only shown while it differs from MinValue.
        /// </summary>
        public System.DateTime      Date                  = System.DateTime.MinValue;
        private int                 testcount             = 0;
        private ContextMenuStrip    ContextMenu;
        private ToolStripMenuItem   Menu_Add;
        private ToolStripMenuItem   Menu_Edit;
        private ToolStripMenuItem   Menu_Delete;
        private ToolStripSeparator  toolStripMenuItem1;
        private ToolStripMenuItem   Menu_Report_Fich;
        private ToolStripMenuItem   Menu_Report_List;
        private ToolTip             ToolTip_Std;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.Timer Timer_NoMove;
        /// <summary>
        /// Colors for the three school-holiday zone bars. RefreshCtrl replaces them from
        /// Agenda.FrenchScoolHolidays.Zone.GetColor, so these defaults only appear before the first
        /// refresh that reaches the database.
        /// </summary>
        private Color               ColorZA                = System.Drawing.Color.Red;
        private Color               ColorZB                = System.Drawing.Color.Blue;
        private Color               ColorZC                = System.Drawing.Color.Green;
        /// <summary>
        /// Zone tooltip texts, built in RefreshCtrl as the zone title, a CR LF line break, then the
        /// zone description.
        /// </summary>
        private string              ToolTipZA              = "";
        private string              ToolTipZB              = "";
        private string              ToolTipZC              = "";
        /// <summary>
        /// Tooltip dialog created with the control and disposed in Dispose. The no-move timer
        /// positions it, fills it and shows it.
        /// </summary>
        private AgendaCalendarToolTip DlgTips              = new AgendaCalendarToolTip();
        /// <summary>
        /// Anniversary count for each day of the month, indexed by day - 1. It is empty until
        /// RefreshCtrl loads it, and readers treat any day past its length as having no
        /// anniversaries.
        /// </summary>
        private int[]               AnniversaryCount       = new int[0];
        /// <summary>
        /// Per-day strings indexed by day - 1 and loaded for Month only. Draw reads SaintsDays with
        /// a bounds check, but indexes PublicHolidays for every day once it is non-empty, so a
        /// loaded holiday array must cover the whole month.
        /// </summary>
        private string[]            SaintsDays             = new string[0];
        private string[]            PublicHolidays         = new string[0];
        private string[]            InfosDays              = new string[0];
        /// <summary>
        /// School-holiday flags laid out as [zone][day - 1]. Draw only uses them when exactly three
        /// zone rows are present.
        /// </summary>
        private bool[][]            FrenchScoolHolidays    = new bool[0][];
        /// <summary>
        /// Last mouse position in client coordinates. The hover highlight, double-click selection
        /// and tooltip placement all read it instead of their own event arguments.
        /// </summary>
        private System.Drawing.Point MouseMovePosition     = new System.Drawing.Point(0, 0);
        /// <summary>
        /// Container owning the context menu, tooltip and timers; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region "Private"

        //External
        [Description("Image pour indiquer aujourd'hui")]
        private System.Drawing.Bitmap _TodayImage                                               = null;

        [Description("Position de l'image aujourd'hui")]
        private System.Drawing.Point _TodayImageLocation                                        = new Point(0, 0);

        [Description("Voir l'image indiquant aujourd'hui")]
        private bool _TodayImageVisible                                                         = false;

        //Title
        [Description("Couleur1 du fond du titre du mois")]
        private System.Drawing.Color _MonthBackColor1                                           = System.Drawing.Color.GreenYellow;

        [Description("Couleur2 du fond du titre du mois")]
        private System.Drawing.Color _MonthBackColor2                                           = System.Drawing.Color.GreenYellow;

        [Description("Couleur du texte du titre du mois")]
        private System.Drawing.Color _MonthTextColor                                            = System.Drawing.Color.White;

        /// <summary>
        /// Unscaled height of the title band. The MonthHeight getter scales it, and every layout
        /// formula subtracts that scaled value from Height before dividing by 31.
        /// </summary>
        [Description("Hauteur de la zone du titre du mois")]
        private int _MonthHeight                                                                = System.Convert.ToInt32(40);

        [Description("Police du texte du titre du mois")]
        private System.Drawing.Font _MonthTextFont                                              = new Font("Arial", ((Single)(8)), FontStyle.Bold);

        [Description("Couleur de l'ombre du texte du titre du mois")]
        private System.Drawing.Color _MonthTextShadowColor                                      = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du titre du mois")]
        private int _MonthTextShadowDepth                                                       = System.Convert.ToInt32(1);

        [Description("Alignement du texte du titre du mois")]
        private System.Drawing.ContentAlignment _MonthTextAlignment                             = System.Drawing.ContentAlignment.MiddleCenter;

        [Description("Marges du texte du titre du mois")]
        private Padding _MonthTextMargin                                                        = new Padding(0);

        [Description("Texte du titre du mois en majuscule")]
        private Boolean _MonthTextUpperCase                                                     = false;

        [Description("Qualité du texte du titre du mois")]
        private System.Drawing.Text.TextRenderingHint _MonthTextRendering                       = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        //Days
        [Description("Marge à gauche du texte du jour")]
        private int _DayLeftMargin                                                              = System.Convert.ToInt32(5);

        [Description("Couleur du texte du jour")]
        private System.Drawing.Color _DayTextColor                                              = System.Drawing.Color.Black;

        [Description("Police du texte du jour")]
        private System.Drawing.Font _DayTextFont                                                = new Font("Arial", ((Single)(8)), FontStyle.Bold);

        [Description("Couleur de l'ombre du texte du jour")]
        private System.Drawing.Color _DayTextShadowColor                                        = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du jour")]
        private int _DayTextShadowDepth                                                         = System.Convert.ToInt32(1);

        [Description("Qualité du texte du jour")]
        private System.Drawing.Text.TextRenderingHint _DayTextRendering                         = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Couleur du fond d'aujoud'hui")]
        private System.Drawing.Color _ToDayBackColor                                            = System.Drawing.Color.Gold;

        [Description("Couleur du texte d'aujoud'hui")]
        private System.Drawing.Color _ToDayTextColor                                            = System.Drawing.Color.Black;

        [Description("Couleur de l'ombre du texte d'aujoud'hui")]
        private System.Drawing.Color _ToDayTextShadowColor                                      = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte d'aujoud'hui")]
        private int _ToDayTextShadowDepth                                                       = System.Convert.ToInt32(1);

        [Description("Visibilité lors du survole par la souris")]
        private bool _MouseOverVisible                                                          = true;
        
        [Description("Couleur du fond lors du survole par la souris")]
        private System.Drawing.Color _MouseOverBackColor                                        = System.Drawing.Color.SteelBlue;

        [Description("Couleur du texte lors du survole par la souris")]
        private System.Drawing.Color _MouseOverTextColor                                        = System.Drawing.Color.Black;

        [Description("Couleur de l'ombre du texte lors du survole par la souris")]
        private System.Drawing.Color _MouseOverTextShadowColor                                  = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte lors du survole par la souris")]
        private int _MouseOverTextShadowDepth                                                   = System.Convert.ToInt32(1);

        [Description("Marge à gauche du numéro du texte du jour")]
        private int _DayNoLeftMargin                                                            = System.Convert.ToInt32(5);

        [Description("Couleur du texte du numéro du jour")]
        private System.Drawing.Color _DayNoTextColor                                            = System.Drawing.Color.Black;

        [Description("Police du texte du numéro du jour")]
        private System.Drawing.Font _DayNoTextFont                                              = new Font("Arial", ((Single)(8)), FontStyle.Bold);

        [Description("Couleur de l'ombre du texte du numéro du jour")]
        private System.Drawing.Color _DayNoTextShadowColor                                      = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du numéro du jour")]
        private int _DayNoTextShadowDepth                                                       = System.Convert.ToInt32(1);

        [Description("Qualité du texte du numéro du jour")]
        private System.Drawing.Text.TextRenderingHint _DayNoTextRendering                       = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Couleur du fond des jours")]
        private System.Drawing.Color _DayBackColor                                              = System.Drawing.Color.WhiteSmoke;

        [Description("Couleur du fond des samedi")]
        private System.Drawing.Color _SaturdayBackColor                                         = System.Drawing.Color.Gainsboro;

        [Description("Couleur du fond des dimanche")]
        private System.Drawing.Color _SundayBackColor                                           = System.Drawing.Color.Silver;

        [Description("Couleur des lignes des jours")]
        private System.Drawing.Color _DaysLinesColor                                            = System.Drawing.Color.Black;

        [Description("Marge à gauche du texte du saint du jour")]
        private int _SaintDayLeftMargin                                                         = System.Convert.ToInt32(5);

        [Description("Couleur du texte du saint du jour")]
        private System.Drawing.Color _SaintDayTextColor                                         = System.Drawing.Color.Black;

        [Description("Police du texte du saint du jour")]
        private System.Drawing.Font _SaintDayTextFont                                           = new Font("Arial", ((Single)(8)), FontStyle.Bold);

        [Description("Couleur de l'ombre du texte du saint du jour")]
        private System.Drawing.Color _SaintDayTextShadowColor                                   = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du saint du jour")]
        private int _SaintDayTextShadowDepth                                                    = System.Convert.ToInt32(1);

        [Description("Qualité du texte du saint du jour")]
        private System.Drawing.Text.TextRenderingHint _SaintDayTextRendering                    = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        /// <summary>
        /// Month number, which must be 1 to 12: DateTime.DaysInMonth and the DateTime constructors
        /// in Draw and the mouse handlers throw for any other value.
        /// </summary>
        [Description("Chiffre du mois")]
        private int _Month                                                                      = 1;

        /// <summary>
        /// Defaults to the current year at construction, while the month stays 1 until Set or the
        /// Month property changes it.
        /// </summary>
        [Description("Chiffre de l'année")]
        private int _Year                                                                       = System.DateTime.Now.Year;
        
        [Description("Couleur du texte du numéro de la semaine")]
        private System.Drawing.Color _WeekNoTextColor                                           = System.Drawing.Color.Black;

        [Description("Police du texte du numéro de la semaine")]
        private System.Drawing.Font _WeekNoTextFont                                             = new Font("Arial", ((Single)(8)), FontStyle.Bold);

        [Description("Couleur de l'ombre du texte du numéro de la semaine")]
        private System.Drawing.Color _WeekNoTextShadowColor                                     = System.Drawing.Color.FromArgb(40, 0, 0, 0);

        [Description("Epaisseur de l'ombre du texte du numéro de la semaine")]
        private int _WeekNoTextShadowDepth                                                      = System.Convert.ToInt32(1);

        [Description("Qualité du texte du numéro de la semaine")]
        private System.Drawing.Text.TextRenderingHint _WeekNoTextRendering                      = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        //Moon
        [Description("Couleur de la lune")]
        private System.Drawing.Color _MoonColor                                                 = System.Drawing.Color.Black;

        [Description("Couleur de l'ombre de la lune")]
        private System.Drawing.Color _MoonShadowColor                                           = System.Drawing.Color.White;
        
        [Description("Taille de la lune")]
        private System.Drawing.Size _MoonSize                                                   = new System.Drawing.Size(10, 10);

        //Anniversary
        [Description("Voir les anniversaires dans le calendrier")]
        private bool _AnniversaryVisible                                                        = false;
        
        [Description("Image des anniversaires dans le calendrier")]
        private System.Drawing.Bitmap _AnniversaryImage                                         = null;

        //Shadow
        [Description("Position de l'ombre du haut")]
        private int _TopShadowPos                                                               = System.Convert.ToInt32(0);

        [Description("Image de l'ombre du haut")]
        private System.Drawing.Bitmap _ShadowTopImage                                           = null;

        [Description("Image de l'ombre du haut à gauche")]
        private System.Drawing.Bitmap _ShadowTopLeftImage                                       = null;

        [Description("Image de l'ombre du haut à droite")]
        private System.Drawing.Bitmap _ShadowTopRightImage                                      = null;

        [Description("Image de l'ombre du bas")]
        private System.Drawing.Bitmap _ShadowBottomImage                                        = null;

        [Description("Image de l'ombre du haut à gauche")]
        private System.Drawing.Bitmap _ShadowBottomLeftImage                                    = null;

        [Description("Image de l'ombre du haut à droite")]
        private System.Drawing.Bitmap _ShadowBottomRightImage                                   = null;

        /// <summary>
        /// Applied to the Graphics in OnPaint and again at the start of Draw. Draw switches
        /// smoothing off for the school-holiday bars and restores this value afterwards.
        /// </summary>
        private System.Drawing.Drawing2D.CompositingQuality _CompositingQuality                 = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        private System.Drawing.Drawing2D.SmoothingMode _SmoothingMode                           = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        #endregion

        #region "Getter/Setter"

        #region "Ext"

        /// <summary>
        /// When this image is set and TodayImageVisible is true, today's row keeps its normal
        /// background and the image is drawn at TodayImageLocation instead of the ToDayBackColor
        /// fill.
        /// </summary>
        public System.Drawing.Bitmap TodayImage
        {
            set
            {
                _TodayImage = value;
            }

            get
            {
                return _TodayImage;
            }
        }

        /// <summary>
        /// The setter stores the unscaled point and the getter returns it through the scale helper,
        /// so reading back a value just set gives the scaled point rather than the stored one.
        /// </summary>
        public System.Drawing.Point TodayImageLocation
        {
            set
            {
                _TodayImageLocation = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_TodayImageLocation);
            }
        }

        public Boolean TodayImageVisible
        {
            set
            {
                _TodayImageVisible = value;
            }

            get
            {
                return _TodayImageVisible;
            }
        }

        /// <summary>
        /// Start color of the horizontal gradient behind the title band. Draw also uses it as the
        /// band's outline color.
        /// </summary>
        public System.Drawing.Color MonthBackColor1
        {
            set
            {
                _MonthBackColor1 = value;
            }

            get
            {
                return _MonthBackColor1;
            }
        }

        public System.Drawing.Color MonthBackColor2
        {
            set
            {
                _MonthBackColor2 = value;
            }

            get
            {
                return _MonthBackColor2;
            }
        }

        public System.Drawing.Color MonthTextColor
        {
            set
            {
                _MonthTextColor = value;
            }

            get
            {
                return _MonthTextColor;
            }
        }

        /// <summary>
        /// Scaled height of the title band. Draw, DayHeight, GetDayBound and the mouse handlers all
        /// place day rows below this height.
        /// </summary>
        public int MonthHeight
        {
            set
            {
                _MonthHeight = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_MonthHeight);
            }
        }

        /// <summary>
        /// Returns the stored font passed through the scale helper; drawing reads this getter,
        /// never the field.
        /// </summary>
        public System.Drawing.Font MonthTextFont
        {
            set
            {
                _MonthTextFont = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_MonthTextFont);
            }
        }

        public System.Drawing.Color MonthTextShadowColor
        {
            set
            {
                _MonthTextShadowColor = value;
            }

            get
            {
                return _MonthTextShadowColor;
            }
        }

        public int MonthTextShadowDepth
        {
            set
            {
                _MonthTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_MonthTextShadowDepth);
            }
        }

        public System.Drawing.ContentAlignment MonthTextAlignment
        {
            set
            {
                _MonthTextAlignment = value;
            }

            get
            {
                return _MonthTextAlignment;
            }
        }

        /// <summary>
        /// Draw uses Left and Top as the text offset, but subtracts Right and Bottom twice from the
        /// width and the height.
        /// </summary>
        public System.Windows.Forms.Padding MonthTextMargin
        {
            set
            {
                _MonthTextMargin = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToPadding(_MonthTextMargin);
            }
        }

        /// <summary>
        /// Draw applies ToUpper after fetching the month name when this is true.
        /// </summary>
        public Boolean MonthTextUpperCase
        {
            set
            {
                _MonthTextUpperCase = value;
            }

            get
            {
                return _MonthTextUpperCase;
            }
        }

        public System.Drawing.Text.TextRenderingHint MonthTextRendering
        {
            set
            {
                _MonthTextRendering = value;
            }

            get
            {
                return _MonthTextRendering;
            }
        }

        /// <summary>
        /// Scaled gap before the three-letter day name in each row.
        /// </summary>
        public int DayLeftMargin
        {
            set
            {
                _DayLeftMargin = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_DayLeftMargin);
            }
        }

        public System.Drawing.Color DayTextColor
        {
            set
            {
                _DayTextColor = value;
            }

            get
            {
                return _DayTextColor;
            }
        }

        public System.Drawing.Font DayTextFont
        {
            set
            {
                _DayTextFont = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_DayTextFont);
            }
        }

        public System.Drawing.Color DayTextShadowColor
        {
            set
            {
                _DayTextShadowColor = value;
            }

            get
            {
                return _DayTextShadowColor;
            }
        }

        public int DayTextShadowDepth
        {
            set
            {
                _DayTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_DayTextShadowDepth);
            }
        }

        public System.Drawing.Text.TextRenderingHint DayTextRendering
        {
            set
            {
                _DayTextRendering = value;
            }

            get
            {
                return _DayTextRendering;
            }
        }

        /// <summary>
        /// Background of today's row, used only when the today image is hidden or missing. The
        /// today check takes priority over the Saturday, Sunday and holiday colors.
        /// </summary>
        public System.Drawing.Color ToDayBackColor
        {
            set
            {
                _ToDayBackColor = value;
            }

            get
            {
                return _ToDayBackColor;
            }
        }

        public System.Drawing.Color ToDayTextColor
        {
            set
            {
                _ToDayTextColor = value;
            }

            get
            {
                return _ToDayTextColor;
            }
        }

        public System.Drawing.Color ToDayTextShadowColor
        {
            set
            {
                _ToDayTextShadowColor = value;
            }

            get
            {
                return _ToDayTextShadowColor;
            }
        }

        public int ToDayTextShadowDepth
        {
            set
            {
                _ToDayTextShadowDepth = value;
            }

            get
            {
                return _ToDayTextShadowDepth;
            }
        }

        /// <summary>
        /// When true, Draw paints the row under the last mouse position with MouseOverBackColor,
        /// and mouse moves invalidate the control so the highlight follows the pointer.
        /// </summary>
        public Boolean MouseOverVisible
        {
            set
            {
                _MouseOverVisible = value;
            }

            get
            {
                return _MouseOverVisible;
            }
        }

        public System.Drawing.Color MouseOverBackColor
        {
            set
            {
                _MouseOverBackColor = value;
            }

            get
            {
                return _MouseOverBackColor;
            }
        }

        public System.Drawing.Color MouseOverTextColor
        {
            set
            {
                _MouseOverTextColor = value;
            }

            get
            {
                return _MouseOverTextColor;
            }
        }

        public System.Drawing.Color MouseOverTextShadowColor
        {
            set
            {
                _MouseOverTextShadowColor = value;
            }

            get
            {
                return _MouseOverTextShadowColor;
            }
        }

        public int MouseOverTextShadowDepth
        {
            set
            {
                _MouseOverTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_MouseOverTextShadowDepth);
            }
        }

        /// <summary>
        /// Scaled gap between the end of the day name and the day number. The school-holiday bars
        /// start at this same offset.
        /// </summary>
        public int DayNoLeftMargin
        {
            set
            {
                _DayNoLeftMargin = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_DayNoLeftMargin);
            }
        }

        public System.Drawing.Color DayNoTextColor
        {
            set
            {
                _DayNoTextColor = value;
            }

            get
            {
                return _DayNoTextColor;
            }
        }

        public System.Drawing.Font DayNoTextFont
        {
            set
            {
                _DayNoTextFont = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_DayNoTextFont);
            }
        }

        public System.Drawing.Color DayNoTextShadowColor
        {
            set
            {
                _DayNoTextShadowColor = value;
            }

            get
            {
                return _DayNoTextShadowColor;
            }
        }

        public int DayNoTextShadowDepth
        {
            set
            {
                _DayNoTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_DayNoTextShadowDepth);
            }
        }

        public System.Drawing.Text.TextRenderingHint DayNoTextRendering
        {
            set
            {
                _DayNoTextRendering = value;
            }

            get
            {
                return _DayNoTextRendering;
            }
        }

        /// <summary>
        /// Default row background, also used to fill the unused area below the month's last row.
        /// </summary>
        public System.Drawing.Color DayBackColor
        {
            set
            {
                _DayBackColor = value;
            }

            get
            {
                return _DayBackColor;
            }
        }

        public System.Drawing.Color SaturdayBackColor
        {
            set
            {
                _SaturdayBackColor = value;
            }

            get
            {
                return _SaturdayBackColor;
            }
        }

        /// <summary>
        /// Used for Sundays and for any weekday with a non-empty PublicHolidays entry.
        /// </summary>
        public System.Drawing.Color SundayBackColor
        {
            set
            {
                _SundayBackColor = value;
            }

            get
            {
                return _SundayBackColor;
            }
        }

        /// <summary>
        /// Separator line color. Draw forces its alpha to 255, so a translucent color still gives
        /// an opaque line.
        /// </summary>
        public System.Drawing.Color DaysLinesColor
        {
            set
            {
                _DaysLinesColor = value;
            }

            get
            {
                return _DaysLinesColor;
            }
        }

        /// <summary>
        /// Scaled gap between the day number column and the saint text.
        /// </summary>
        public int SaintDayLeftMargin
        {
            set
            {
                _SaintDayLeftMargin = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_SaintDayLeftMargin);
            }
        }

        public System.Drawing.Color SaintDayTextColor
        {
            set
            {
                _SaintDayTextColor = value;
            }

            get
            {
                return _SaintDayTextColor;
            }
        }

        public System.Drawing.Font SaintDayTextFont
        {
            set
            {
                _SaintDayTextFont = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_SaintDayTextFont);
            }
        }

        public System.Drawing.Color SaintDayTextShadowColor
        {
            set
            {
                _SaintDayTextShadowColor = value;
            }

            get
            {
                return _SaintDayTextShadowColor;
            }
        }

        public int SaintDayTextShadowDepth
        {
            set
            {
                _SaintDayTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_SaintDayTextShadowDepth);
            }
        }

        public System.Drawing.Text.TextRenderingHint SaintDayTextRendering
        {
            set
            {
                _SaintDayTextRendering = value;
            }

            get
            {
                return _SaintDayTextRendering;
            }
        }

        /// <summary>
        /// Setting Month or Year alone neither reloads data nor repaints. Call Set or RefreshCtrl
        /// afterwards so the day arrays match the new month.
        /// </summary>
        public int Month
        {
            set
            {
                _Month = value;
            }

            get
            {
                return _Month;
            }
        }

        public int Year
        {
            set
            {
                _Year = value;
            }

            get
            {
                return _Year;
            }
        }

        public System.Drawing.Color WeekNoTextColor
        {
            set
            {
                _WeekNoTextColor = value;
            }

            get
            {
                return _WeekNoTextColor;
            }
        }

        public System.Drawing.Font WeekNoTextFont
        {
            set
            {
                _WeekNoTextFont = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_WeekNoTextFont);
            }
        }

        public System.Drawing.Color WeekNoTextShadowColor
        {
            set
            {
                _WeekNoTextShadowColor = value;
            }

            get
            {
                return _WeekNoTextShadowColor;
            }
        }

        public int WeekNoTextShadowDepth
        {
            set
            {
                _WeekNoTextShadowDepth = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_WeekNoTextShadowDepth);
            }
        }

        public System.Drawing.Text.TextRenderingHint WeekNoTextRendering
        {
            set
            {
                _WeekNoTextRendering = value;
            }

            get
            {
                return _WeekNoTextRendering;
            }
        }

        public System.Drawing.Color MoonColor
        {
            set
            {
                _MoonColor = value;
            }

            get
            {
                return _MoonColor;
            }
        }

        public System.Drawing.Color MoonShadowColor
        {
            set
            {
                _MoonShadowColor = value;
            }

            get
            {
                return _MoonShadowColor;
            }
        }

        /// <summary>
        /// Scaled moon box. Its width is also reserved at the right of every row when placing the
        /// week number, the saint text and the anniversary image.
        /// </summary>
        public System.Drawing.Size MoonSize
        {
            set
            {
                _MoonSize = value;
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToSize(_MoonSize);
            }
        }

        /// <summary>
        /// Controls whether RefreshCtrl loads AnniversaryCount and whether the anniversary image is
        /// drawn and clickable. It is also copied to the tooltip dialog before it is shown.
        /// </summary>
        public Boolean AnniversaryVisible
        {
            set
            {
                _AnniversaryVisible = value;
            }

            get
            {
                return _AnniversaryVisible;
            }
        }

        public System.Drawing.Bitmap AnniversaryImage
        {
            set
            {
                _AnniversaryImage = value;
            }

            get
            {
                return _AnniversaryImage;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one calls RefreshCtrl outside design mode, which reloads
        /// the month data from the database and repaints.
        /// </summary>
        public int TopShadowPos
        {
            set
            {
                _TopShadowPos = value;
                if (!DesignMode)
                    RefreshCtrl();
            }

            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_TopShadowPos);
            }
        }

        /// <summary>
        /// The six shadow images are optional; DrawShadows skips any that are null.
        /// </summary>
        public System.Drawing.Bitmap ShadowTopImage
        {
            set
            {
                _ShadowTopImage = value;
            }

            get
            {
                return _ShadowTopImage;
            }
        }

        public System.Drawing.Bitmap ShadowTopLeftImage
        {
            set
            {
                _ShadowTopLeftImage = value;
            }

            get
            {
                return _ShadowTopLeftImage;
            }
        }

        public System.Drawing.Bitmap ShadowTopRightImage
        {
            set
            {
                _ShadowTopRightImage = value;
            }

            get
            {
                return _ShadowTopRightImage;
            }
        }

        public System.Drawing.Bitmap ShadowBottomImage
        {
            set
            {
                _ShadowBottomImage = value;
            }

            get
            {
                return _ShadowBottomImage;
            }
        }

        public System.Drawing.Bitmap ShadowBottomLeftImage
        {
            set
            {
                _ShadowBottomLeftImage = value;
            }

            get
            {
                return _ShadowBottomLeftImage;
            }
        }

        public System.Drawing.Bitmap ShadowBottomRightImage
        {
            set
            {
                _ShadowBottomRightImage = value;
            }

            get
            {
                return _ShadowBottomRightImage;
            }
        }

        /// <summary>
        /// Read by OnPaint and Draw for every paint; setting it does not trigger a repaint by
        /// itself.
        /// </summary>
        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            set
            {
                _CompositingQuality = value;
            }

            get
            {
                return _CompositingQuality;
            }
        }

        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            set
            {
                _SmoothingMode = value;
            }

            get
            {
                return _SmoothingMode;
            }
        }

        #endregion

        #region "Int"

        /// <summary>
        /// Uses the same row height formula as Draw: rows are always sized for 31 days, so every
        /// month gets the same row height and shorter months leave a band at the bottom. With
        /// Height 412 and MonthHeight 40, each row is (412 - 40) / 31 = 12 pixels.
        /// </summary>
        [Browsable(false)]
        public int DayHeight
        {
            get
            {
                return (this.Height - this.MonthHeight) / 31;
            }
        }

        #endregion

        #endregion
        
        #region "Constructor/Destructor"

        /// <summary>
        /// Builds the designer components, then sets styles that route all painting through OnPaint
        /// with double buffering and repaint on every resize. The layout needs those repaints
        /// because row height is derived from Height.
        /// </summary>
        public AgendaMonthCalendarCtrl()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.SupportsTransparentBackColor | 
                                ControlStyles.UserPaint | 
                                ControlStyles.AllPaintingInWmPaint | 
                                ControlStyles.ResizeRedraw | 
                                ControlStyles.DoubleBuffer | 
                                ControlStyles.Selectable, true);

            // Makes the control reachable with Tab, matching the Selectable style set just above.
            this.TabStop = true;

            // Passes the child controls and the component container to the GfxLib scale helper
            // once construction is complete.
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        #endregion
        
        #region "Events"

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Only forwards to the base; the ResizeRedraw style already causes the repaint after a
        /// size change.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        private void OnEnter(object sender, EventArgs e)
        {
        }

        private void OnLeave(object sender, EventArgs e)
        {
        }

        #endregion
        
        #region "Methods"

        /// <summary>
        /// Reloads every per-day array, the zone colors and the zone tooltip texts for the current
        /// Month and Year, then repaints synchronously with Refresh. In design mode, or without an
        /// open database connection, nothing is reloaded and the control repaints with the arrays
        /// it already holds, which are empty at first.
        /// </summary>
        public void RefreshCtrl()
        {
            if ( !DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
            {
                // AnniversaryCount is only reloaded while anniversaries are shown; otherwise it
                // keeps the last loaded counts.
                if (AnniversaryVisible)
                    AnniversaryCount = Anniversary.MonthCountListPerDay(Month);
                // Saint, holiday and info strings depend only on Month, while the school-holiday
                // flags also take Year.
                SaintsDays = Agenda.SaintsDays.Get(Month);
                PublicHolidays = Agenda.PublicHolidays.Get(Month);
                InfosDays = Agenda.InfosDays.Get(Month);
                FrenchScoolHolidays = Agenda.FrenchScoolHolidays.Zone.IsActive(Month, Year);
                ColorZA = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.A);
                // Each zone's tooltip text is its title and description on two lines.
                ToolTipZA = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.A) + "\r\n" + Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.A);
                ColorZB = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.B);
                ToolTipZB = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.B) + "\r\n" + Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.B);
                ColorZC = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.C);
                ToolTipZC = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.C) + "\r\n" + Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.C);
            }
            // Repaints even when nothing was reloaded.
            this.Refresh();
        }

        /// <summary>
        /// Assigns Year before Month and runs RefreshCtrl once afterwards, so a single reload
        /// covers both changes.
        /// </summary>
        public void Set(int aYear, int aMonth)
        {
            Year = aYear;
            Month = aMonth;
            RefreshCtrl();
        }

        /// <summary>
        /// Top and bottom edges are filled the same way. The corner images are placed first, then
        /// the edge image is drawn at every pixel between them.
        /// </summary>
        private void DrawShadows(System.Drawing.Graphics g)
        {
            // res_width is the x where edge tiling starts, just after the left corner, and
            // res_right is the last x it reaches, one pixel before the right corner. With Width
            // 226 and 8-pixel corners, the top-left corner covers 0 to 7, the top-right corner
            // starts at 218, res_right becomes 217, and the edge image is drawn at each x from 8
            // to 217.
            int   i;
            int   res_width;
            int   res_right;
            int   arr_width;
            res_width = 0;
            res_right = this.Width;
            if (ShadowTopLeftImage != null)
            {
                // Top images are anchored at TopShadowPos. The bottom images below are anchored to
                // the control's bottom edge by their own height.
                g.DrawImage(ShadowTopLeftImage, new Rectangle(0,
                                                                TopShadowPos, 
                                                                ShadowTopLeftImage.Width, 
                                                                ShadowTopLeftImage.Height));
                res_width += ShadowTopLeftImage.Width;
            }
            if (ShadowTopRightImage != null)
            {
                g.DrawImage(ShadowTopRightImage, new Rectangle(res_right - ShadowTopRightImage.Width, 
                                                                TopShadowPos, 
                                                                ShadowTopRightImage.Width, 
                                                                ShadowTopRightImage.Height));
                res_right -= ShadowTopRightImage.Width + 1;
            }
            if (ShadowTopImage != null)
            {
                i = res_width;
                // The edge image is drawn once per pixel of x, so wide edge images overlap one
                // another and can extend over the right corner, which was drawn first.
                while (i <= res_right)
                {
                    g.DrawImage(ShadowTopImage, new Rectangle(i, 
                                                                TopShadowPos, 
                                                                ShadowTopImage.Width, 
                                                                ShadowTopImage.Height));
                    i++;
                }
            }
            // Resets the bounds so the bottom edge is measured independently of the top corners.
            res_width = 0;
            res_right = this.Width;
            if (ShadowBottomLeftImage != null)
            {
                g.DrawImage(ShadowBottomLeftImage, new Rectangle(0, 
                                                                    this.Height - ShadowBottomLeftImage.Height, 
                                                                    ShadowBottomLeftImage.Width, 
                                                                    ShadowBottomLeftImage.Height));
                res_width += ShadowBottomLeftImage.Width;
            }
            if (ShadowBottomRightImage != null)
            {
                g.DrawImage(ShadowBottomRightImage, new Rectangle(res_right - ShadowBottomRightImage.Width, 
                                                                    this.Height - ShadowBottomRightImage.Height, 
                                                                    ShadowBottomRightImage.Width, 
                                                                    ShadowBottomRightImage.Height));
                res_right -= ShadowBottomRightImage.Width + 1;
            }
            if (ShadowBottomImage != null)
            {
                i = res_width;
                while (i <= res_right)
                {
                    g.DrawImage(ShadowBottomImage, new Rectangle(i, 
                                                                    this.Height - ShadowBottomImage.Height, 
                                                                    ShadowBottomImage.Width, 
                                                                    ShadowBottomImage.Height));
                    i++;
                }
            }
        }

        /// <summary>
        /// Draw.
        /// </summary>
        /// <param name="g">The System.Drawing.Graphics object used to paint.</param>
        private void Draw(System.Drawing.Graphics g)
        {
            // Paints in order: the title band, then row backgrounds with separator lines, then
            // week numbers, then the today image, then each row's texts, holiday bars, anniversary
            // image and moon. Later items therefore sit over earlier ones.
            g.CompositingQuality = this.CompositingQuality;
            g.SmoothingMode = this.SmoothingMode;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            Rectangle    rect_today;
            Boolean      image_today_visible = false;
            // Stays empty unless the today image is enabled and today falls in the displayed
            // month.
            rect_today = new Rectangle(0, 
                                        0, 
                                        0, 
                                        0);
            //Draw month number back
            GfxLib.Draw.Rectangle(g, new Rectangle(0, 
                                                    0, 
                                                    this.Width, 
                                                    this.MonthHeight), 
                                                    new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, this.Width, this.MonthHeight), 
                                                                                                        this.MonthBackColor1, 
                                                                                                        this.MonthBackColor2, 
                                                                                                        System.Drawing.Drawing2D.LinearGradientMode.Horizontal),
                                                    this.MonthBackColor1,
                                                    1);
            //Draw month number text
            String month_text;
            month_text = CommonLib.DatesTimes.GetMonthStr(Month, 0);
            if (MonthTextUpperCase)
                month_text = month_text.ToUpper();

            // The text box starts at the Left and Top margins, and Right and Bottom are each
            // subtracted twice. With all margins at 5 on a 226-wide control, the box starts at x 5
            // and is 216 wide.
            GfxLib.Draw.TextRectWithShadow(g, 
                                            month_text, 
                                            this.MonthTextFont, 
                                            this.MonthTextColor, 
                                            this.MonthTextShadowColor, 
                                            this.MonthTextShadowDepth, 
                                            new Rectangle(this.MonthTextMargin.Left, 
                                                            this.MonthTextMargin.Top, 
                                                            this.Width - this.MonthTextMargin.Right * 2, 
                                                            this.MonthHeight - this.MonthTextMargin.Bottom * 2), 
                                            this.MonthTextAlignment, 
                                            this.MonthTextRendering, 
                                            StringTrimming.EllipsisCharacter);
            //Draw day title lines
            int     daysinmonth;
            int     day_height;
            daysinmonth = System.DateTime.DaysInMonth(Year, Month);
            // Row height is the space below the title divided by 31 and truncated; DayHeight shows
            // a worked value.
            day_height = (this.Height - this.MonthHeight) / 31;
            for (int day_index = 1; day_index <= daysinmonth; day_index++)
            {
                Rectangle rect;
                System.DateTime cur_date;
                System.Int32    cur_dayofweek;
                Color           cur_color;
                rect = new Rectangle(0, 
                                        day_height * (day_index - 1) + this.MonthHeight, 
                                        this.Width, 
                                        day_height);
                // Midnight of the day. GetDayOfWeekNumber returns the number that the color logic
                // below treats as 6 for Saturday and 7 for Sunday.
                cur_date = new System.DateTime(Year, Month, day_index, 0, 0, 0, 0);
                cur_dayofweek = CommonLib.DatesTimes.GetDayOfWeekNumber(cur_date);
                cur_color = this.DayBackColor;
                // Dates are compared as short date strings, so times are ignored. The order of the
                // checks matters: today (when no today image is drawn) beats Saturday, Saturday
                // beats Sunday, and weekends beat public holidays, so a Saturday holiday keeps the
                // Saturday color.
                if (cur_date.ToShortDateString() == System.DateTime.Now.ToShortDateString() 
                    && (!this.TodayImageVisible || this.TodayImage == null))
                {
                    cur_color = this.ToDayBackColor;
                }
                else if (cur_dayofweek == 6)
                {
                    cur_color = this.SaturdayBackColor;
                }
                else if (cur_dayofweek == 7)
                {
                    cur_color = this.SundayBackColor;
                }
                else if (this.PublicHolidays.Length > 0 
                            && this.PublicHolidays[day_index - 1] != "")
                {
                    cur_color = this.SundayBackColor;
                }

                // Highlights only while the pointer is inside the control's screen bounds, so the
                // last stored position does not leave a row highlighted after the pointer moves
                // away. The hovered day uses the row formula inversely: y 70 with MonthHeight 40
                // and 12-pixel rows gives (70 - 40) / 12 + 1 = 3.
                if (!this.DesignMode && this.MouseOverVisible)
                {
                    Rectangle screenrect = CommonLib.Controls.GetScreenBounds(this, this.ParentForm);
                    if (System.Windows.Forms.Control.MousePosition.X > screenrect.X && System.Windows.Forms.Control.MousePosition.X < screenrect.Right && System.Windows.Forms.Control.MousePosition.Y > screenrect.Y && System.Windows.Forms.Control.MousePosition.Y < screenrect.Bottom)
                    {
                        int   rect_day = (MouseMovePosition.Y - this.MonthHeight) / rect.Height + 1;
                        if (day_index == rect_day)
                            cur_color = this.MouseOverBackColor;
                    }
                }
                // The fill starts one pixel below the row top and is one pixel shorter, leaving
                // the separator line drawn at the previous row's bottom uncovered.
                GfxLib.Draw.Rectangle(g, 
                                        new Rectangle(rect.Left, 
                                                        rect.Top + 1, 
                                                        rect.Width, 
                                                        rect.Height - 1), 
                                        cur_color, 
                                        cur_color, 
                                        1);
                if (TodayImageVisible && TodayImage != null)
                    if (cur_date.ToShortDateString() == System.DateTime.Now.ToShortDateString()) 
                    { 
                        image_today_visible = true; 
                        int rect_today_x = TodayImageLocation.X; 
                        // Centers the image vertically on today's row, then adds
                        // TodayImageLocation.Y; x is TodayImageLocation.X from the control's left
                        // edge. A 20-pixel image on a 12-pixel row at Top 64 with offset 0 lands
                        // at 64 - (20 - 12) / 2 = 60.
                        int rect_today_y = (rect.Height < TodayImage.Height) ? rect.Top - ((TodayImage.Height - rect.Height) / 2) + TodayImageLocation.Y : rect.Top + ((rect.Height - TodayImage.Height) / 2) + TodayImageLocation.Y; 
                        rect_today = new Rectangle(rect_today_x, 
                                                    rect_today_y, 
                                                    TodayImage.Width, 
                                                    TodayImage.Height); 
                    }
                // The separator sits at the row's bottom, which is also the next row's top.
                g.DrawLine(new Pen(System.Drawing.Color.FromArgb(255, this.DaysLinesColor)), 
                            new Point(0, rect.Bottom), 
                            new Point(this.Width, rect.Bottom));
            }
            int    remains;
            // Bottom of the last day row; the strip below it, down to Height, is filled with
            // DayBackColor. With 12-pixel rows, MonthHeight 40 and Height 412, a 30-day month ends
            // at 400 and the last 12 pixels are filled, while a 31-day month reaches 412 and
            // nothing is filled.
            remains = day_height * System.DateTime.DaysInMonth(Year, Month) + this.MonthHeight;
            if (remains < this.Height)
                GfxLib.Draw.Rectangle(g, 
                                        new Rectangle(0, 
                                                        remains, 
                                                        this.Width, 
                                                        this.Height - remains), 
                                        this.DayBackColor, 
                                        this.DayBackColor, 
                                        1);
            
            //Draw week number
            for (int day_index = 1; day_index <= daysinmonth; day_index++)
            {
                Rectangle rect;
                System.DateTime cur_date;
                int  cur_dayofweek;
                rect = new Rectangle(0, 
                                        day_height * (day_index - 1) + this.MonthHeight, 
                                        this.Width, 
                                        day_height);
                cur_date = new System.DateTime(Year, Month, day_index, 0, 0, 0, 0);
                cur_dayofweek = CommonLib.DatesTimes.GetDayOfWeekNumber(cur_date);
                // The week number appears on a row whose day-of-week is 1 and which has at least
                // three more days of the month after it, or on the 1st when it falls on
                // day-of-week 1 to 3. A month starting on day-of-week 3 shows a number on the 1st,
                // while one starting on 4 waits for the next 1. In a 31-day month, a day-of-week 1
                // on the 29th gives 31 - 29 = 2, which is not above 2, so no number.
                if ( (cur_dayofweek == 1 && ((daysinmonth - day_index) > 2)) || (day_index == 1 && cur_dayofweek <= 3))
                {
                    // The font is twice the row height in pixels, so the number spans two rows
                    // from the row top. Subtracting the measured width of "00" makes it end 5
                    // scaled pixels before the moon column.
                    GfxLib.Draw.Text(g, 
                                        CommonLib.DatesTimes.GetWeekNumber(cur_date).ToString("00"), 
                                        new Font(this.WeekNoTextFont.FontFamily, 
                                                    rect.Height * 2, 
                                                    System.Drawing.FontStyle.Bold, 
                                                    System.Drawing.GraphicsUnit.Pixel), 
                                        this.WeekNoTextColor, 
                                        this.WeekNoTextShadowColor, 
                                        this.WeekNoTextShadowDepth, 
                                        new Point(rect.Width - this.MoonSize.Width - GfxLib.Screen.Scale.Factor.ToInt(5) - GfxLib.Misc.GetTextWidth("00", new Font(this.WeekNoTextFont.FontFamily, rect.Height * 2, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel)), 
                                                    rect.Top), 
                                        System.Drawing.ContentAlignment.TopLeft, 
                                        this.WeekNoTextRendering, 
                                        StringTrimming.EllipsisCharacter);
                }
            }
            
            // Drawn after backgrounds and week numbers but before the row texts, so those texts
            // are painted over it.
            if (TodayImageVisible && TodayImage != null)
                g.DrawImage(TodayImage, rect_today);        
            
            //Draw text
            for (int day_index = 1; day_index <= daysinmonth; day_index++)
            {
                Rectangle    rect;
                int          rect_left;
                int          rect_top;
                System.DateTime cur_date;
                System.Int32    cur_dayofweek;
                rect = new Rectangle(0, 
                                        day_height * (day_index - 1) + this.MonthHeight, 
                                        this.Width, 
                                        day_height);
                cur_date = new System.DateTime(Year, Month, day_index, 0, 0, 0, 0);
                cur_dayofweek = CommonLib.DatesTimes.GetDayOfWeekNumber(cur_date);

                //Day name
                rect_left = this.DayLeftMargin;
                // rect_left accumulates the x position across the day name, day number and saint
                // columns. The day name box is 30 scaled pixels wide, and the position then
                // advances by the measured width of "XXX", not of the actual name, so every row
                // lines up.
                GfxLib.Draw.TextRectWithShadow(g, 
                                                CommonLib.DatesTimes.GetDayStr(cur_dayofweek, 3), 
                                                this.DayTextFont, 
                                                this.DayTextColor, 
                                                this.DayTextShadowColor, 
                                                this.DayTextShadowDepth, 
                                                new Rectangle(rect.Left + rect_left, 
                                                                rect.Top, 
                                                                GfxLib.Screen.Scale.Factor.ToInt(30), 
                                                                rect.Height), 
                                                System.Drawing.ContentAlignment.MiddleLeft, 
                                                this.DayTextRendering, 
                                                StringTrimming.EllipsisCharacter);
                rect_left += GfxLib.Misc.GetTextWidth("XXX", this.DayTextFont);

                //French School holidays
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                // Smoothing is off while the thin bars are filled, giving them hard edges; it is
                // restored to SmoothingMode afterwards.
                int    rect_left2;
                // Each zone bar is 2 scaled pixels wide. The three bars sit at unscaled offsets 0,
                // 3 and 6 from the day-number margin.
                int    value3=GfxLib.Screen.Scale.Factor.ToInt(2);
                rect_left2 = rect_left + this.DayNoLeftMargin;
                // Each zone row's length is checked, so a shorter zone array just leaves later
                // days without a bar.
                if (this.FrenchScoolHolidays.Length == 3 && (day_index <= this.FrenchScoolHolidays[0].Length))
                    if (this.FrenchScoolHolidays[0][day_index-1])
                        g.FillRectangle (new System.Drawing.SolidBrush(this.ColorZA) , new Rectangle(rect_left2, rect.Top , value3 , rect.Height));
                if (this.FrenchScoolHolidays.Length == 3 && (day_index <= this.FrenchScoolHolidays[1].Length))
                    if (this.FrenchScoolHolidays[1][day_index-1])
                        g.FillRectangle (new System.Drawing.SolidBrush(this.ColorZB) , new Rectangle(rect_left2 + 3 , rect.Top , value3 , rect.Height));
                if (this.FrenchScoolHolidays.Length == 3 && (day_index <= this.FrenchScoolHolidays[2].Length))
                    if (this.FrenchScoolHolidays[2][day_index-1])
                        g.FillRectangle (new System.Drawing.SolidBrush(this.ColorZC) , new Rectangle(rect_left2 + 6 , rect.Top , value3 , rect.Height));
                g.SmoothingMode = this.SmoothingMode;

                // The day number box starts at the same x as the holiday bars and is 20 scaled
                // pixels wide, one scaled pixel below the row top. Right alignment puts the digits
                // to the right of the bars.
                rect_left += this.DayNoLeftMargin;
                GfxLib.Draw.TextRectWithShadow(g, 
                                                day_index.ToString(), 
                                                this.DayNoTextFont, 
                                                this.DayNoTextColor, 
                                                this.DayNoTextShadowColor, 
                                                this.DayNoTextShadowDepth, 
                                                new Rectangle(rect.Left + rect_left, 
                                                                rect.Top + GfxLib.Screen.Scale.Factor.ToInt(1), 
                                                                GfxLib.Screen.Scale.Factor.ToInt(20), 
                                                                rect.Height), 
                                                System.Drawing.ContentAlignment.MiddleRight, 
                                                this.DayNoTextRendering, 
                                                StringTrimming.EllipsisCharacter);

                // Advances by the width of "00", so the saint text lines up whether the day has
                // one digit or two.
                rect_left += GfxLib.Misc.GetTextWidth("00", this.DayNoTextFont);

                String day_saint;
                int    day_saint_height;
                day_saint = "";
                // Days beyond SaintsDays get an empty saint string. The text box is centered on
                // the row by the measured text height and ends where the moon column begins.
                if (day_index <= SaintsDays.Length)
                    day_saint = SaintsDays[day_index-1];
                day_saint_height = GfxLib.Misc.GetTextHeight(day_saint, this.SaintDayTextFont);

                rect_left += this.SaintDayLeftMargin;
                GfxLib.Draw.TextRectWithShadow(g, 
                                                day_saint, 
                                                this.SaintDayTextFont, 
                                                this.SaintDayTextColor, 
                                                this.SaintDayTextShadowColor, 
                                                this.SaintDayTextShadowDepth, 
                                                new Rectangle(rect_left, 
                                                                rect.Top + (rect.Height - day_saint_height) / 2, 
                                                                rect.Width - rect_left - this.MoonSize.Width, 
                                                                day_saint_height), 
                                                System.Drawing.ContentAlignment.MiddleLeft, 
                                                this.SaintDayTextRendering, 
                                                StringTrimming.EllipsisCharacter);
                // The anniversary image goes 6 scaled pixels left of the moon column, and only on
                // days with a positive count. OnMouseUp and OnMouseMove test a matching box for
                // clicks and the hand cursor.
                if (AnniversaryVisible && AnniversaryImage != null)
                {
                    int anniversarynb = 0;
                    if (day_index <= AnniversaryCount.Length)
                        anniversarynb = AnniversaryCount[day_index-1];

                    if (anniversarynb > 0)
                    {
                        g.DrawImage(AnniversaryImage, new Rectangle(rect.Width - this.MoonSize.Width - AnniversaryImage.Width - GfxLib.Screen.Scale.Factor.ToInt(6),
                                                                      rect.Top + (rect.Height - AnniversaryImage.Height) / 2,
                                                                      AnniversaryImage.Width,
                                                                      AnniversaryImage.Height));
                    }
                }
                //Moon
                double phase_before = Math.Truncate(Agenda.MoonPhase.Get(cur_date) * 100) / 100;
                // Phases for this day and the next are truncated to two decimals. A moon is drawn
                // when the phase crosses 0.25, 0.50 or 0.75 between the two days, or drops from
                // above 0.90 to below 0.90. For example, 0.48 followed by 0.52 crosses 0.50 and
                // draws a moon, while 0.30 followed by 0.34 draws nothing.
                double phase_after = Math.Truncate(Agenda.MoonPhase.Get(cur_date.AddDays(1)) * 100) / 100;
                if ((Math.Round(phase_before, 2) <= 0.25 && Math.Round(phase_after, 2) > 0.25)
                    || (Math.Round(phase_before, 2) <= 0.50 && Math.Round(phase_after, 2) > 0.50)
                    || (Math.Round(phase_before, 2) <= 0.75 && Math.Round(phase_after, 2) > 0.75)
                    || (Math.Round(phase_before, 2) > 0.90 && Math.Round(phase_before, 2) <= 1.00 && Math.Round(phase_after, 2) < 0.90))
                {
                    // Passes the truncated phase times 100, rounded up. The moon box sits 3 scaled
                    // pixels in from the row's right edge and is centered vertically.
                    Agenda.MoonPhase.Draw(g,
                                        new Rectangle(rect.Width - this.MoonSize.Width - GfxLib.Screen.Scale.Factor.ToInt(3), rect.Top + (rect.Height - this.MoonSize.Height) / 2, this.MoonSize.Width, this.MoonSize.Height),
                                        Math.Ceiling(phase_before * 100),
                                        this.MoonColor,
                                        this.MoonShadowColor);
                }
            }
        }

        /// <summary>
        /// Sets the graphics quality, then draws the calendar and the shadows in that order, so
        /// shadows overlay the calendar's edges.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            DateTime start = DateTime.Now;
            this.SuspendLayout();
            Draw(e.Graphics);
            DrawShadows(e.Graphics);
            TimeSpan used = DateTime.Now - start;
            this.ResumeLayout(true);
        }
        
        /// <summary>
        /// Row rectangle for a 1-based day, using the same geometry as Draw; day 1 starts at
        /// MonthHeight.
        /// </summary>
        private Rectangle GetDayBound(int _Day)
        {
            return new Rectangle(0, 
                                    DayHeight * (_Day - 1) + this.MonthHeight, 
                                    this.Width, 
                                    DayHeight);
        }

        /// <summary>
        /// Returns 0 for day numbers outside 1 to AnniversaryCount.Length, which covers pointer
        /// positions outside the loaded days.
        /// </summary>
        private int GetAnniversaryDayCount(int _Day)
        {
            int ret = 0;
            if (_Day > 0 && _Day <= AnniversaryCount.Length)
                ret = AnniversaryCount[_Day-1];
            return ret;
        }

        private void OnMouseDown(Object sender, MouseEventArgs e)
        {
        }

        private void OnMouseUp(Object sender, MouseEventArgs e)
        {
            // Any button release stops the tooltip countdown.
            Timer_NoMove.Enabled = false;
            // Day under the release point, found with the same inverse row formula as OnMouseMove.
            // Days outside the array have a count of 0 and are ignored below.
            int   rect_day = (e.Y - this.MonthHeight) / DayHeight + 1;
            if (AnniversaryVisible && AnniversaryImage != null)
            {
                // The click must land in the anniversary column of a day with at least one
                // anniversary; the hit box spans the full row height. The anniversary list then
                // opens for that date.
                if (GetAnniversaryDayCount(rect_day) > 0 
                    && GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), new Rectangle(GetDayBound(rect_day).Width - MoonSize.Width - AnniversaryImage.Width - 6,
                                                                                         GetDayBound(rect_day).Top,
                                                                                         AnniversaryImage.Width,
                                                                                         GetDayBound(rect_day).Height)))
                {
                    System.DateTime date = new System.DateTime(Year, Month, rect_day, 0, 0, 0, 0);
                    Anniversary.ListDlg(date, true, false);
                }
            }
        }

        private void OnMouseMove(Object sender, MouseEventArgs e)
        {
            // Stored for Draw's hover highlight, for OnDoubleClick and for placing the tooltip.
            MouseMovePosition = new System.Drawing.Point(e.X, e.Y);
            // The control must be at least 31 pixels taller than MonthHeight for this row height
            // to be non-zero before the division on the next line.
            int day_height = (this.Height - this.MonthHeight) / 31;
            int rect_day = (MouseMovePosition.Y - this.MonthHeight) / day_height + 1;
            // Date falls back to MinValue outside the month's rows, which keeps the tooltip from
            // appearing there.
            if (rect_day >= 1 && rect_day <= System.DateTime.DaysInMonth(Year, Month))
            {
                Date = new System.DateTime(Year, Month, rect_day, 0, 0, 0, 0);
            }
            else
                Date = System.DateTime.MinValue;

            // Each move restarts the rest countdown. The timer is started only when it is off and
            // the tooltip dialog is not visible, so no new countdown begins while the dialog is
            // shown.
            NoMoveTimerCount = 0;
            if (!Timer_NoMove.Enabled)
            {
                if (!DlgTips.Visible)
                {
                    testcount++;
                    Timer_NoMove.Enabled = true;
                }
            }
            // Repaints so the hover highlight follows the pointer.
            if (MouseOverVisible)
                this.Invalidate();

            // Shows the hand cursor over a clickable anniversary image and the default cursor
            // everywhere else.
            if (AnniversaryVisible && AnniversaryImage != null)
            {
                if (GetAnniversaryDayCount(rect_day) > 0 && GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), new Rectangle(GetDayBound(rect_day).Width - MoonSize.Width - AnniversaryImage.Width - 6, GetDayBound(rect_day).Top, AnniversaryImage.Width, GetDayBound(rect_day).Height)))
                    this.Cursor = System.Windows.Forms.Cursors.Hand; 
                else
                    this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Entering starts the countdown without checking the dialog's visibility, unlike
        /// OnMouseMove.
        /// </summary>
        private void OnMouseEnter(object sender, EventArgs e)
        {
            NoMoveTimerCount = 0;
            Timer_NoMove.Enabled = true;
            if (this.MouseOverVisible)
                this.Invalidate();
        }

        /// <summary>
        /// Leaving stops the countdown and always repaints. Because Draw only highlights while the
        /// pointer is inside, this clears the hover highlight.
        /// </summary>
        private void OnMouseLeave(object sender, EventArgs e)
        {
            NoMoveTimerCount = 0;
            Timer_NoMove.Enabled = false;
            this.Invalidate();
        }

        /// <summary>
        /// Raises Select for the day under the last stored mouse position. It does so only when the
        /// pointer is currently inside the control's screen bounds and over one of the month's
        /// rows.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                Rectangle screenrect = CommonLib.Controls.GetScreenBounds(this, this.ParentForm);

                if (System.Windows.Forms.Control.MousePosition.X > screenrect.X && System.Windows.Forms.Control.MousePosition.X < screenrect.Right && System.Windows.Forms.Control.MousePosition.Y > screenrect.Y && System.Windows.Forms.Control.MousePosition.Y < screenrect.Bottom)
                {
                    int day_height = (this.Height - this.MonthHeight) / 31;
                    int rect_day = (MouseMovePosition.Y - this.MonthHeight) / day_height + 1;
                    if (rect_day >= 1 && rect_day <= System.DateTime.DaysInMonth(Year, Month))
                    {
                        System.DateTime date = new System.DateTime(Year, Month, rect_day, 0, 0, 0, 0);
                        OnSelect(new CtrlEventArgs(date));
                    }
                }
            }
        }

        private void OnClick(object sender, EventArgs e)
        {
        }

        public event SelectEventHandler Select;

        /// <summary>
        /// Invokes the Select handlers when at least one is attached.
        /// </summary>
        protected virtual void OnSelect(CtrlEventArgs e)
        {
            if (Select != null)
            {
                Select(this, e);
            }
        }
        
        /// <summary>
        /// Counts ticks and acts on the seventh tick without a reset; with the default Timer
        /// interval of 100 ms, that is about 0.7 s of rest. The timer is disabled and the count
        /// cleared before the dialog is shown, so the dialog opens once per rest.
        /// </summary>
        private void Timer_NoMove_Tick(object sender, EventArgs e)
        {
            NoMoveTimerCount++;
            if (Timer_NoMove.Enabled)
            {
                if (NoMoveTimerCount >= 7)
                {
                    Timer_NoMove.Enabled = false;
                    NoMoveTimerCount = 0;
                    if (Date != System.DateTime.MinValue)
                    {
                        int screenposx;
                        int screenposy;

                        // The screen position adds the parent form's outer position, its border
                        // widths, the control's location in the form's client area and the mouse
                        // position inside the control. ReplaceInWorkingArea then adjusts the point
                        // using the dialog's size.
                        screenposx = this.ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(this.ParentForm) + this.FindForm().PointToClient(Parent.PointToScreen(this.Location)).X + MouseMovePosition.X ;
                        screenposy = this.ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(this.ParentForm) + this.FindForm().PointToClient(Parent.PointToScreen(this.Location)).Y + MouseMovePosition.Y ;
                        DlgTips.Location = CommonLib.WinForm.ReplaceInWorkingArea(new System.Drawing.Point(screenposx, screenposy), new System.Drawing.Size(DlgTips.Width, DlgTips.Height));
                        // Fills the dialog for the hovered date and anniversary setting, then
                        // shows it through Win32.Api.ShowInactiveTopmost.
                        DlgTips.Set(Date);
                        DlgTips.AnniversaryVisible = AnniversaryVisible;
                        Win32.Api.ShowInactiveTopmost(DlgTips);
                    }
                }
            }
        }
        
        /// <summary>
        /// Disposes the designer container only on explicit disposal, but disposes DlgTips on every
        /// call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            DlgTips.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that owns the menu, tooltip and timers, builds the
        /// context menu items with images from the resource file, wires Timer_NoMove to its tick
        /// handler and connects the mouse, click and focus events. Timer_NoMove gets no interval
        /// here and starts disabled until a mouse handler enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaMonthCalendarCtrl));
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_Fich = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.Timer_NoMove = new System.Windows.Forms.Timer(this.components);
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
            // Timer_NoMove
            //
            this.Timer_NoMove.Tick += new System.EventHandler(this.Timer_NoMove_Tick);
            // 
            // AgendaMonthCalendarCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "AgendaMonthCalendarCtrl";
            this.Size = new System.Drawing.Size(226, 112);
            this.Click += new System.EventHandler(this.OnClick);
            this.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.Enter += new System.EventHandler(this.OnEnter);
            this.Leave += new System.EventHandler(this.OnLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
