/*
 * Draws a one-month calendar. It shows an optional month title, a row of seven weekday headers
 * with an optional separator line, and the day numbers in a seven-column grid that starts at the
 * column given by FirstDayOfWeek. Every cell has the size DaysNoSize, which is the measured size
 * of "00" in the Sunday day font. Margins, shadow depths and line widths are scaled through
 * Screen.Scale.Factor in their getters, and fonts are scaled where they are used. OnPaint and
 * DaysNoBound stack the same sections from top to bottom, which lets OnMouseMove turn a cursor
 * position into the day number kept in OverDay. Releasing the mouse over a day raises ChangeDate
 * with that day of the shown month, but the control never assigns Date itself.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using GfxLib;
using CommonLib;
using Screen = GfxLib.Screen;
using Font = System.Drawing.Font;

namespace AgendaCtrl
{
    public class MiniCalendar : UserControl
    {
        /// <summary>
        /// Sets the control's drawing styles and defaults. With double buffering and user painting,
        /// every pixel comes from OnPaint. Selectable false keeps the control from taking focus.
        /// SupportsTransparentBackColor is what allows the Transparent BackColor set below.
        /// AutoScaleMode None turns off WinForms automatic scaling, because sizes are scaled
        /// through Screen.Scale.Factor in the getters and in OnPaint instead.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            // MiniCalendar
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MiniCalendar";
            this.Size = new System.Drawing.Size(100, 100);

            this.ResumeLayout(false);
        }

        private ToolTip toolTip = new ToolTip();      // Infobulle

        /// <summary>
        /// Day under the cursor, from 1 to the number of days in the shown month, or -1 when the
        /// cursor is outside the grid or over an empty cell. OnMouseMove sets it and OnMouseLeave
        /// clears it. OnPaint reads it for the hover frame and OnMouseUp reads it to pick the date.
        /// </summary>
        private int OverDay = -1;   // Jour survolé par le curseur

        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        /// <summary>
        /// The shown month and the selected day both come from this value, which starts as the time
        /// of construction. The setter does not invalidate, so a new value shows on the next
        /// repaint. The control never assigns it, not even after a click.
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }


        [Description("Image pour indiquer aujourd'hui")]
        private Bitmap _TodayImage = null;
        /// <summary>
        /// Drawn under today's day number when TodayImageVisible is true, at its own pixel size
        /// passed through Screen.Scale.Factor.ToInt. Nothing is drawn while it is null.
        /// </summary>
        public Bitmap TodayImage
        {
            get { return _TodayImage; }
            set { _TodayImage = value; }
        }

        [Description("Voir l'image indiquant aujourd'hui")]
        private bool _TodayImageVisible = false;
        public bool TodayImageVisible
        {
            get { return _TodayImageVisible; }
            set { _TodayImageVisible = value; }
        }


        [Description("Visibilité du texte du mois")]
        private bool _MonthTextVisible = true;
        /// <summary>
        /// Like the other appearance setters below, this one repaints only in design mode. At run
        /// time a change shows once something else triggers a paint, such as a resize or a mouse
        /// move.
        /// </summary>
        public bool MonthTextVisible
        {
            get { return _MonthTextVisible; }
            set { _MonthTextVisible = value; if (DesignMode) Invalidate(); }
        }

        [Description("Visibilité du texte du mois")]
        private Padding _MonthTextMargin = new Padding(0, 0, 0, 0);
        public Padding MonthTextMargin
        {
            // The getter returns the stored padding passed through Screen.Scale.Factor.ToPadding,
            // while the setter stores what it receives unchanged. The margins, shadow depths and
            // line width below split the same way.
            get { return Screen.Scale.Factor.ToPadding(_MonthTextMargin); }
            set { _MonthTextMargin = value; if (DesignMode) Invalidate(); }
        }

        [Description("Qualité du texte du mois")]
        private TextRenderingHint _MonthTextRendering = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint MonthTextRendering
        {
            get { return _MonthTextRendering; }
            set { _MonthTextRendering = value; if (DesignMode) Invalidate(); }
        }

        [Description("Alignement du texte du mois")]
        private ContentAlignment _MonthTextAlignment = ContentAlignment.MiddleCenter;
        public ContentAlignment MonthTextAlignment
        {
            get { return _MonthTextAlignment; }
            set { _MonthTextAlignment = value; if (DesignMode) Invalidate(); }
        }

        [Description("Police du texte du mois")]
        private Font _MonthTextFont = new Font("Arial", 8, FontStyle.Bold);
        public Font MonthTextFont
        {
            get { return _MonthTextFont; }
            set { _MonthTextFont = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur du texte du mois")]
        private Color _MonthTextColor = Color.Black;
        public Color MonthTextColor
        {
            get { return _MonthTextColor; }
            set { _MonthTextColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur du texte du mois")]
        private Color _MonthTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        public Color MonthTextShadowColor
        {
            get { return _MonthTextShadowColor; }
            set { _MonthTextShadowColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Epaisseur de l'ombre du texte du mois")]
        private int _MonthTextShadowDepth = 1;
        public int MonthTextShadowDepth
        {
            get { return Screen.Scale.Factor.ToInt(_MonthTextShadowDepth); }
            set { _MonthTextShadowDepth = value; if (DesignMode) Invalidate(); }
        }


        [Description("Visibilité des jours de la semaine")]
        private bool _WeekDaysVisible = true;
        public bool WeekDaysVisible
        {
            get { return _WeekDaysVisible; }
            set { _WeekDaysVisible = value; if (DesignMode) Invalidate(); }
        }

        [Description("Visibilité des jours de la semaine")]
        private Padding _WeekDaysMargin = new Padding(0, 0, 0, 0);
        public Padding WeekDaysMargin
        {
            get { return Screen.Scale.Factor.ToPadding(_WeekDaysMargin); }
            set { _WeekDaysMargin = value; if (DesignMode) Invalidate(); }
        }

        [Description("Qualité des jours de la semaine")]
        private TextRenderingHint _WeekDaysTextRendering = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint WeekDaysTextRendering
        {
            get { return _WeekDaysTextRendering; }
            set { _WeekDaysTextRendering = value; if (DesignMode) Invalidate(); }
        }

        [Description("Alignement des jours de la semaine")]
        private ContentAlignment _WeekDaysTextAlignment = ContentAlignment.MiddleCenter;
        public ContentAlignment WeekDaysTextAlignment
        {
            get { return _WeekDaysTextAlignment; }
            set { _WeekDaysTextAlignment = value; if (DesignMode) Invalidate(); }
        }

        [Description("Police des jours de la semaine")]
        private Font _WeekDaysTextFont = new Font("Arial", 8, FontStyle.Bold);
        public Font WeekDaysTextFont
        {
            get { return _WeekDaysTextFont; }
            set { _WeekDaysTextFont = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur des jours de la semaine")]
        private Color _WeekDaysTextColor = Color.Black;
        public Color WeekDaysTextColor
        {
            get { return _WeekDaysTextColor; }
            set { _WeekDaysTextColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur des jours de la semaine")]
        private Color _WeekDaysTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        public Color WeekDaysTextShadowColor
        {
            get { return _WeekDaysTextShadowColor; }
            set { _WeekDaysTextShadowColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Epaisseur des jours de la semaine")]
        private int _WeekDaysTextShadowDepth = 1;
        public int WeekDaysTextShadowDepth
        {
            get { return Screen.Scale.Factor.ToInt(_WeekDaysTextShadowDepth); }
            set { _WeekDaysTextShadowDepth = value; if (DesignMode) Invalidate(); }
        }

        [Description("Visibilité de la ligne des jours de la semaine")]
        private bool _WeekDaysLineVisible = true;
        public bool WeekDaysLineVisible
        {
            get { return _WeekDaysLineVisible; }
            set { _WeekDaysLineVisible = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur de la ligne des jours de la semaine")]
        private Color _WeekDaysLineColor = Color.Gray;
        public Color WeekDaysLineColor
        {
            get { return _WeekDaysLineColor; }
            set { _WeekDaysLineColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Epaisseur des jours de la semaine")]
        private int _WeekDaysLineWidth = 1;
        public int WeekDaysLineWidth
        {
            get { return Screen.Scale.Factor.ToInt(_WeekDaysLineWidth); }
            set { _WeekDaysLineWidth = value; if (DesignMode) Invalidate(); }
        }

        [Description("Police du dimanche des jours de la semaine")]
        private Font _WeekDaysSundayFont = new Font("Arial", 8, FontStyle.Bold);
        public Font WeekDaysSundayFont
        {
            get { return _WeekDaysSundayFont; }
            set { _WeekDaysSundayFont = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur du dimanche des jours de la semaine")]
        private Color _WeekDaysSundayColor = Color.Black;
        public Color WeekDaysSundayColor
        {
            get { return _WeekDaysSundayColor; }
            set { _WeekDaysSundayColor = value; if (DesignMode) Invalidate(); }
        }


        [Description("Visibilité des numéro des jours")]
        private bool _DaysNoVisible = true;
        public bool DaysNoVisible
        {
            get { return _DaysNoVisible; }
            set { _DaysNoVisible = value; if (DesignMode) Invalidate(); }
        }

        [Description("Marges des numéro des jours")]
        private Padding _DaysNoMargin = new Padding(0, 0, 0, 0);
        public Padding DaysNoMargin
        {
            get { return Screen.Scale.Factor.ToPadding(_DaysNoMargin); }
            set { _DaysNoMargin = value; if (DesignMode) Invalidate(); }
        }

        [Description("Qualité des numéro des jours")]
        private TextRenderingHint _DaysNoTextRendering = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint DaysNoTextRendering
        {
            get { return _DaysNoTextRendering; }
            set { _DaysNoTextRendering = value; if (DesignMode) Invalidate(); }
        }

        [Description("Alignement des numéro des jours")]
        private ContentAlignment _DaysNoTextAlignment = ContentAlignment.MiddleCenter;
        public ContentAlignment DaysNoTextAlignment
        {
            get { return _DaysNoTextAlignment; }
            set { _DaysNoTextAlignment = value; if (DesignMode) Invalidate(); }
        }

        [Description("Police des numéro des jours")]
        private Font _DaysNoTextFont = new Font("Arial", 8, FontStyle.Bold);
        public Font DaysNoTextFont
        {
            get { return _DaysNoTextFont; }
            set { _DaysNoTextFont = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur des numéro des jours")]
        private Color _DaysNoTextColor = Color.Black;
        public Color DaysNoTextColor
        {
            get { return _DaysNoTextColor; }
            set { _DaysNoTextColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur des numéro des jours")]
        private Color _DaysNoTextShadowColor = Color.FromArgb(40, 0, 0, 0);
        public Color DaysNoTextShadowColor
        {
            get { return _DaysNoTextShadowColor; }
            set { _DaysNoTextShadowColor = value; if (DesignMode) Invalidate(); }
        }

        [Description("Epaisseur de l'ombre des numéro des jours")]
        private int _DaysNoTextShadowDepth = 1;
        public int DaysNoTextShadowDepth
        {
            get { return Screen.Scale.Factor.ToInt(_DaysNoTextShadowDepth); }
            set { _DaysNoTextShadowDepth = value; if (DesignMode) Invalidate(); }
        }

        [Description("Police du dimanche des numéro des jours")]
        private Font _DaysNoSundayFont = new Font("Arial", 8, FontStyle.Bold);
        /// <summary>
        /// This font also sets the size of every grid cell, because DaysNoSize measures "00" in it.
        /// A larger Sunday font therefore widens the whole grid, the weekday header row included.
        /// </summary>
        public Font DaysNoSundayFont
        {
            get { return _DaysNoSundayFont; }
            set { _DaysNoSundayFont = value; if (DesignMode) Invalidate(); }
        }

        [Description("Couleur du dimanche des numéro des jours")]
        private Color _DaysNoSundayColor = Color.Black;
        public Color DaysNoSundayColor
        {
            get { return _DaysNoSundayColor; }
            set { _DaysNoSundayColor = value; if (DesignMode) Invalidate(); }
        }


        [Description("Qualité du dessin")]
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set { _CompositingQuality = value; if (DesignMode) Invalidate(); }
        }

        [Description("Qualité du lissage")]
        private SmoothingMode _SmoothingMode = SmoothingMode.HighQuality;
        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set { _SmoothingMode = value; if (DesignMode) Invalidate(); }
        }

        [Description("Qualité du texte")]
        private TextRenderingHint _TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
        public TextRenderingHint TextRenderingHint
        {
            get { return _TextRenderingHint; }
            set { _TextRenderingHint = value; if (DesignMode) Invalidate(); }
        }


        /// <summary>
        /// Size of one grid cell: the text size of "00" in the scaled DaysNoSundayFont, plus 2
        /// pixels each way. For example, if "00" measures 14 by 13, a cell is 16 by 15 and DrawSize
        /// is 112 wide. Weekday headers, day numbers, the selection and hover frames and the mouse
        /// mapping all use this one size.
        /// </summary>
        [Browsable(false)]
        public Size DaysNoSize
        {
            get
            {
                return new Size(
                    Misc.GetTextWidth("00", Screen.Scale.Factor.ToFont(DaysNoSundayFont)) + 2,
                    Misc.GetTextHeight("00", Screen.Scale.Factor.ToFont(DaysNoSundayFont)) + 2);
            }
        }

        /// <summary>
        /// Measured from the same month name that OnPaint draws for Date.Month, in the scaled
        /// MonthTextFont. Only the height feeds the layout; the title is placed by alignment within
        /// the full grid width.
        /// </summary>
        [Browsable(false)]
        public Size MonthTextSize
        {
            get
            {
                return new Size(
                    Misc.GetTextWidth(DatesTimes.GetMonthStr(Date.Month, -1), Screen.Scale.Factor.ToFont(MonthTextFont)),
                    Misc.GetTextHeight(DatesTimes.GetMonthStr(Date.Month, -1), Screen.Scale.Factor.ToFont(MonthTextFont)));
            }
        }

        /// <summary>
        /// Drawing size is seven cells wide, and tall enough for each visible section with its top
        /// and bottom margins. Horizontal margins are not added to the width. OnPaint uses this
        /// width for the month title and the separator line; the control's own Size is not set from
        /// it here.
        /// </summary>
        [Browsable(false)]
        public Size DrawSize
        {
            get
            {
                int Width = DaysNoSize.Width * 7;
                int Height = 0;
                if (MonthTextVisible) Height += MonthTextMargin.Top + MonthTextSize.Height + MonthTextMargin.Bottom;
                if (WeekDaysVisible) Height += WeekDaysMargin.Top + DaysNoSize.Height + WeekDaysMargin.Bottom;
                // Day numbers always take five rows, whatever the month. A month whose first day
                // falls late in a 31-day month needs a sixth row, which is drawn past this height.
                if (DaysNoVisible) Height += DaysNoMargin.Top + DaysNoSize.Height * 5 + DaysNoMargin.Bottom;
                return new Size(Width, Height);
            }
        }

        /// <summary>
        /// Area of the day grid used for hit testing. Its top repeats the vertical stacking in
        /// OnPaint (month title, weekday row, then DaysNoMargin.Top), so a cursor row here matches
        /// a drawn row. It starts at x 0 and spans seven cells.
        /// </summary>
        [Browsable(false)]
        public Rectangle DaysNoBound
        {
            get
            {
                int PositionX = 0;
                int PositionY = 0;
                if (MonthTextVisible) PositionY += MonthTextMargin.Top + MonthTextSize.Height + MonthTextMargin.Bottom;
                if (WeekDaysVisible) PositionY += WeekDaysMargin.Top + DaysNoSize.Height + WeekDaysMargin.Bottom;
                if (DaysNoVisible) PositionY += DaysNoMargin.Top;
                int Width = DrawSize.Width;
                // Six rows, enough for any month; OnMouseMove only maps points inside this rectangle
                // to days.
                int Height = DaysNoSize.Height * 6;
                return new Rectangle(PositionX, PositionY, Width, Height);
            }
        }

        [Browsable(false)]
        public int FirstDayOfWeek
        {
            // Builds midnight on the first day of Date's month and asks
            // DatesTimes.GetDayOfWeekNumber for its number. OnPaint and OnMouseMove use the result
            // as the 1-based column of day 1, where 7 is the last column and is styled with the
            // Sunday font and colour. Convert.ToDateTime returns a DateTime argument unchanged.
            get { return DatesTimes.GetDayOfWeekNumber(new DateTime(Convert.ToDateTime(Date).Year, Convert.ToDateTime(Date).Month, 1, 0, 0, 0, 0)); }
        }


        public MiniCalendar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paints the sections from top to bottom, carrying the running PositionY from one section
        /// to the next. DaysNoBound and DrawSize repeat the same arithmetic, so any change to the
        /// order or margins here has to be mirrored there, or the hover will point at the wrong
        /// day.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // These quality settings come from the control's properties and apply to everything
            // drawn below, including the scaled today image.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode;
            e.Graphics.TextRenderingHint = TextRenderingHint;

            // Mise à jour désactivé pendant un certain temps
            this.SuspendLayout();

            int PositionX = 0;
            int PositionY = 0;

            if (MonthTextVisible)
            {
                PositionY += MonthTextMargin.Top;
                // The title box spans the full grid width, so MonthTextAlignment places the month
                // name relative to all seven columns.
                Draw.TextRectWithShadow(e.Graphics, DatesTimes.GetMonthStr(Date.Month, -1), Screen.Scale.Factor.ToFont(MonthTextFont), MonthTextColor, MonthTextShadowColor, MonthTextShadowDepth, new Rectangle(0, PositionY, DrawSize.Width, MonthTextSize.Height), MonthTextAlignment, MonthTextRendering, StringTrimming.None);
                PositionY += MonthTextSize.Height + MonthTextMargin.Bottom;
            }
            if (WeekDaysVisible)
            {
                PositionX = WeekDaysMargin.Left;
                PositionY += WeekDaysMargin.Top;
                // Columns 1 to 7 take day indexes 1 to 7 from DatesTimes.GetDayStr, and the
                // seventh uses the Sunday font and colour. Each header sits in a cell of size
                // DaysNoSize, starting from WeekDaysMargin.Left.
                for (int i = 1; i <= 7; i++)
                {
                    Draw.TextRectWithShadow(e.Graphics, DatesTimes.GetDayStr(i, 1), (i == 7) ? Screen.Scale.Factor.ToFont(WeekDaysSundayFont) : Screen.Scale.Factor.ToFont(WeekDaysTextFont), (i == 7) ? WeekDaysSundayColor : WeekDaysTextColor, WeekDaysTextShadowColor, WeekDaysTextShadowDepth, new Rectangle(PositionX, PositionY, DaysNoSize.Width, DaysNoSize.Height), WeekDaysTextAlignment, WeekDaysTextRendering, StringTrimming.None);
                    PositionX += DaysNoSize.Width;
                }
                PositionY += DaysNoSize.Height + WeekDaysMargin.Bottom;
            }
            if (WeekDaysLineVisible)
            {
                // PositionY already includes the weekday row's bottom margin. Subtracting that
                // margin puts the line directly under the header cells, above the margin gap. The
                // pen width comes from the scaled WeekDaysLineWidth.
                e.Graphics.DrawLine(new Pen(WeekDaysLineColor, WeekDaysLineWidth), 0, PositionY - WeekDaysMargin.Bottom, DrawSize.Width, PositionY - WeekDaysMargin.Bottom);
            }
            if (DaysNoVisible)
            {
                // FirstDay serves as the current column, 1 to 7, and advances with each day; day 1
                // starts at column FirstDayOfWeek. Example: with FirstDayOfWeek 3, day 1 is drawn
                // at x = 2 cells plus DaysNoMargin.Left. Day 5 lands in column 7 and takes the
                // Sunday font and colour, and day 6 wraps to column 1 of the next row.
                int FirstDay = FirstDayOfWeek;
                PositionX = (FirstDay - 1) * DaysNoSize.Width + DaysNoMargin.Left;
                PositionY += DaysNoMargin.Top;
                for (int i = 1; i <= DateTime.DaysInMonth(Date.Year, Date.Month); i++)
                {
                    // Date du jour
                    if (Date.Year == DateTime.Now.Year && Date.Month == DateTime.Now.Month)
                        if (DateTime.Now.Day == i)
                            if (TodayImageVisible && TodayImage != null)
                            {
                                // The image is drawn only when the shown month is the current
                                // month and the cell is today's day. It goes in before the number
                                // so the number sits on top of it. Its size is the image's own
                                // scaled size, not the cell size.
                                e.Graphics.DrawImage(TodayImage, new Rectangle(PositionX, PositionY, Screen.Scale.Factor.ToInt(TodayImage.Width), Screen.Scale.Factor.ToInt(TodayImage.Height)));
                            }
                    // Numéro des jours du mois
                    Draw.TextRectWithShadow(e.Graphics, i.ToString(), (FirstDay == 7) ? Screen.Scale.Factor.ToFont(DaysNoSundayFont) : Screen.Scale.Factor.ToFont(DaysNoTextFont), (FirstDay == 7) ? DaysNoSundayColor : DaysNoTextColor, DaysNoTextShadowColor, DaysNoTextShadowDepth, new Rectangle(PositionX, PositionY, DaysNoSize.Width + 1, DaysNoSize.Height + 1), DaysNoTextAlignment, DaysNoTextRendering, StringTrimming.None);
                    // Date sélectionnée
                    if (i == Date.Day)
                    {
                        // Selection frame for Date.Day: a near-white rounded rectangle with a
                        // corner of 3 over the cell. It is drawn after the number so it stays
                        // visible on top of it.
                        Draw.RoundRectangle(e.Graphics, new Rectangle(PositionX, PositionY, DaysNoSize.Width, DaysNoSize.Height), 3, new Pen(Color.FromArgb(245, 245, 245), 1), TPosition.All);
                    }
                    // Survol d'une Date
                    if (i == OverDay)
                    {
                        // Hover frame in gray. When the hovered day is also the selected day, this
                        // frame is drawn over the selection frame.
                        Draw.RoundRectangle(e.Graphics, new Rectangle(PositionX, PositionY, DaysNoSize.Width, DaysNoSize.Height), 3, new Pen(Color.Gray, 1), TPosition.All);
                    }

                    FirstDay += 1;
                    PositionX += DaysNoSize.Width;
                    // After column 7, the next day goes to column 1 of the following row, one cell
                    // height lower.
                    if (FirstDay > 7)
                    {
                        FirstDay = 1;
                        PositionX = 0;
                        PositionY += DaysNoSize.Height;
                    }
                }
            }

            // Mise à jour reactivé
            this.ResumeLayout(true);
        }


        /// <summary>
        /// Invalidates so the whole control repaints at its new size, then lets the base class
        /// raise Resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            Invalidate();
            base.OnResize(e);
        }

        /// <summary>
        /// Maps the cursor to a day by reversing the layout in OnPaint. Row and column are the
        /// offsets inside DaysNoBound divided by the cell size and truncated. The day is row times
        /// 7, plus column, plus 1, minus the empty cells before day 1. Example: with FirstDayOfWeek
        /// 3, row 0 column 2 gives 0 + 2 + 1 - 2 = 1, and row 1 column 0 gives 7 + 0 + 1 - 2 = 6,
        /// both matching the painted grid.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            OverDay = -1;
            if (Misc.PointIsInRectangle(new Point(e.X, e.Y), DaysNoBound))
            {
                OverDay = (int)(((float)(e.Y - DaysNoBound.Y) / (float)DaysNoSize.Height)) * 7 + (int)(((float)(e.X - DaysNoBound.X) / (float)DaysNoSize.Width)) + 1 - (FirstDayOfWeek - 1);
                // Cells before day 1 or after the month's last day, including the unused end of
                // the sixth row, give no day.
                if (OverDay < 1 || OverDay > DateTime.DaysInMonth(Date.Year, Date.Month)) OverDay = -1;
            }
            // Repaints on every move so the hover frame follows the cursor.
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// A release over a day raises ChangeDate with that day of the shown month at midnight; a
        /// release anywhere else only repaints. Date is left as it is, so the drawn selection moves
        /// only if a handler assigns the new date.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            Invalidate();
            if (OverDay == -1) return;
            // OnMouseMove limits OverDay to the days of Date's month, so this constructor gets a
            // day that exists, provided Date has not moved to a shorter month since.
            OnChangeDate(new CtrlEventArgs(
                new DateTime(Convert.ToDateTime(Date).Year, Convert.ToDateTime(Date).Month, OverDay, 0, 0, 0, 0)));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Clears the hover so no frame remains once the cursor has left the control.
            OverDay = -1;
            Invalidate();
        }

        // Evenement ChangeDate
        public delegate void ChangeDateHandler(object sender, CtrlEventArgs e);
        public event ChangeDateHandler ChangeDate;
        /// <summary>
        /// Raises ChangeDate with this control as sender when at least one handler is subscribed.
        /// Derived classes can override it to act on a picked date before the handlers run, or in
        /// place of them.
        /// </summary>
        protected virtual void OnChangeDate(CtrlEventArgs e)
        {
            if (ChangeDate != null)
            {
                ChangeDate(this, e);
            }
        }
        /// <summary>
        /// Carries the day picked in the calendar; Date holds midnight of that day.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            public DateTime Date;

            public CtrlEventArgs(DateTime _Date)
            {
                Date = _Date;
            }
        }
    }
}
