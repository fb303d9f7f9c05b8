/*
 * Draws the moon phase for Date through BradaTra.Agenda.MoonPhase, scaled to the control's client
 * area and using MoonColor and ShadowColor. Every property setter repaints, so Set only has to
 * store the date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AgendaCtrl
{
    /// <summary>
    /// Phase de la lune à la date donnée
    /// </summary>
    public class MoonPhase : UserControl
    {
        public MoonPhase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.BackColor = Color.Transparent;
            this.Size = new Size(16, 16);
            // TabStop is off so the display-only control stays out of keyboard navigation.
            this.TabStop = false;
        }

        [Description("Date")]
        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            // This Invalidate is what makes Set, and any change made in the designer, redraw the
            // phase.
            set { _Date = value; Invalidate(); }
        }

        [Description("Couleur de la lune")]
        private Color _MoonColor = Color.Gold;
        public Color MoonColor
        {
            get { return _MoonColor; }
            set { _MoonColor = value; Invalidate(); }
        }

        [Description("Couleur de l'ombre")]
        private Color _ShadowColor = Color.White;
        public Color ShadowColor
        {
            get { return _ShadowColor; }
            set { _ShadowColor = value; Invalidate(); }
        }

        public void Set(DateTime aDate)
        {
            Date = aDate;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Anti-aliasing smooths curved edges at small sizes such as the default 16 by 16.
            // Math.Ceiling rounds the percentage up: a phase of 0.421 gives 42.1 and is drawn as
            // 43, and any phase above 0 gives at least 1.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // La phase (0 à 1) est passée en pourcentage, comme pour le calendrier du mois
            BradaTra.Agenda.MoonPhase.Draw(e.Graphics, new Rectangle(0, 0, Width, Height), Math.Ceiling(BradaTra.Agenda.MoonPhase.Get(Date) * 100), MoonColor, ShadowColor);
        }
    }
}
