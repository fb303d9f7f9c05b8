/*
 * Draws a Splitter as usual and, while the pointer is over it, covers its whole client area with
 * OverColor. OnMouseEnter and OnMouseLeave set the shared MouseOver flag and invalidate, and
 * OnPaint reads the flag on the repaint that follows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Splitter whose bar takes OverColor while the pointer is over it.
    /// </summary>
    public class ModSplitter : Splitter
    {
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            Origin
        }

        [Description("Apparence du contrôle")]
        private Appearances _Appearance = Appearances.Origin;
        [Description("Couleur lors du survol")]
        private Color _OverColor = Color.FromArgb(220, 235, 252);

        private bool MouseOver = false;

        public Appearances Appearance
        {
            get { return _Appearance; }
            set { _Appearance = value; this.Invalidate(); }
        }

        public Color OverColor
        {
            get { return _OverColor; }
            set { _OverColor = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The overlay is drawn after the base paint so that it lies on top of it.
            if (MouseOver)
                e.Graphics.FillRectangle(new SolidBrush(OverColor), this.ClientRectangle);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Invalidate queues the repaint that shows or removes the overlay; changing the flag
            // alone changes nothing on screen.
            MouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseOver = false;
            this.Invalidate();
        }
    }
}
