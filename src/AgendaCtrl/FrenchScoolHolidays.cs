/*
 * Paints three bands for school-holiday zones A, B and C. Each band takes the zone's colour on
 * dates when that zone is on holiday and its NoZ colour otherwise. RefreshZone loads colours and
 * tooltip texts from the database into arrays indexed by zone. Set then works out which zones are
 * on holiday for a date, builds the tooltip from those texts and repaints. RefreshZone has to run
 * before Set, or holiday bands stay white and the tooltip stays empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zones = BradaTra.Agenda.FrenchScoolHolidays.Zones;
using Zone = BradaTra.Agenda.FrenchScoolHolidays.Zone;

namespace AgendaCtrl
{
    /// <summary>
    /// Vacances scolaires à la date donnée : une bande par zone (A, B, C), à la couleur de la zone
    /// si elle est en vacances, sinon à la couleur NoZxColor
    /// </summary>
    public class FrenchScoolHolidays : UserControl
    {
        private ToolTip toolTip = new ToolTip();

        private Color[] ZoneColors = new Color[] { Color.White, Color.White, Color.White };
        private string[] ZoneToolTips = new string[] { "", "", "" };
        private bool[] Active = new bool[] { false, false, false };

        public FrenchScoolHolidays()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(16, 16);
            this.TabStop = false;
        }

        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        /// <summary>
        /// The setter only stores the date; the flags and the tooltip change only through Set,
        /// which also repaints.
        /// </summary>
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        [Description("Couleur de la zone A hors vacances")]
        private Color _NoZAColor = Color.WhiteSmoke;
        public Color NoZAColor
        {
            get { return _NoZAColor; }
            set { _NoZAColor = value; Invalidate(); }
        }

        [Description("Couleur de la zone B hors vacances")]
        private Color _NoZBColor = Color.WhiteSmoke;
        public Color NoZBColor
        {
            get { return _NoZBColor; }
            set { _NoZBColor = value; Invalidate(); }
        }

        [Description("Couleur de la zone C hors vacances")]
        private Color _NoZCColor = Color.WhiteSmoke;
        public Color NoZCColor
        {
            get { return _NoZCColor; }
            set { _NoZCColor = value; Invalidate(); }
        }

        [Description("Orientation des bandes")]
        private CommonType.Orientation.Item _Orientation = CommonType.Orientation.Item.Vertical;
        public CommonType.Orientation.Item Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; Invalidate(); }
        }

        /// <summary>
        /// Relit les couleurs, titres et descriptions des zones
        /// </summary>
        public void RefreshZone()
        {
            // Without an open database, the colours and texts keep their previous values.
            if (DesignMode || !DataBaseLib.DB.Connection.DBIsOpen())
                return;

            foreach (Zones Z in new Zones[] { Zones.A, Zones.B, Zones.C })
            {
                // Active holds A, B and C at 0, 1 and 2, and OnPaint and the tooltip loop match it
                // by index against these arrays. So the casts of Zones.A, B and C must give 0, 1
                // and 2.
                ZoneColors[(int)Z] = Zone.GetColor(Z);
                ZoneToolTips[(int)Z] = Zone.GetTitle(Z) + "\r\n" + Zone.GetDescription(Z);
            }
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;

            bool ZA = false;
            bool ZB = false;
            bool ZC = false;
            // In design mode all three flags stay false, so every band shows its NoZ colour.
            if (!DesignMode)
                Zone.IsActive(Date, ref ZA, ref ZB, ref ZC);
            Active = new bool[] { ZA, ZB, ZC };

            // L'infobulle donne les zones en vacances
            string Tip = "";
            // Texts of the zones on holiday are joined with a blank line between them. With no
            // zone on holiday, the tooltip is set to an empty string.
            for (int i = 0; i < Active.Length; i++)
                if (Active[i])
                    Tip += (Tip != "" ? "\r\n\r\n" : "") + ZoneToolTips[i];
            toolTip.SetToolTip(this, Tip);

            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Color[] NoColors = new Color[] { NoZAColor, NoZBColor, NoZCColor };

            // Each bound is computed from the whole size before taking differences, so the three
            // bands fill the control without a gap. With Width 16 the bounds are 0, 5, 10 and 16,
            // and the widths 5, 5 and 6.
            for (int i = 0; i < 3; i++)
            {
                // Vertical : bandes côte à côte, Horizontal : bandes l'une sous l'autre
                Rectangle R = Orientation == CommonType.Orientation.Item.Vertical ?
                    new Rectangle(i * Width / 3, 0, (i + 1) * Width / 3 - i * Width / 3, Height) :
                    new Rectangle(0, i * Height / 3, Width, (i + 1) * Height / 3 - i * Height / 3);

                using (SolidBrush B = new SolidBrush(Active[i] ? ZoneColors[i] : NoColors[i]))
                    e.Graphics.FillRectangle(B, R);
            }
        }
    }
}
