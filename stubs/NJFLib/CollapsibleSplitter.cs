// Stand-in for NJFLib.Controls: a Splitter that hides its control when clicked and shows it again
// on the next click; dragging it resizes the control as a plain Splitter does.
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
    public enum VisualStyles
    {
        Mozilla
    }

    public class CollapsibleSplitter : Splitter
    {
        private Point _DownAt;
        private bool _Collapsed;

        public Control ControlToHide { get; set; }
        public VisualStyles VisualStyle { get; set; }
        public Border3DStyle BorderStyle3D { get; set; } = Border3DStyle.Flat;
        public bool ExpandParentForm { get; set; }
        public bool UseAnimations { get; set; }
        public int AnimationDelay { get; set; } = 20;
        public int AnimationStep { get; set; } = 20;

        public bool IsCollapsed
        {
            get { return _Collapsed; }
        }

        public void ToggleState()
        {
            if (ControlToHide == null) return;
            _Collapsed = !_Collapsed;
            ControlToHide.Visible = !_Collapsed;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _DownAt = e.Location;
            if (!IsCollapsed) base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!IsCollapsed) base.OnMouseUp(e);
            // A click without a drag collapses or restores the control.
            if (e.Button == MouseButtons.Left && e.Location == _DownAt) ToggleState();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, BorderStyle3D);
            // Grip: a dotted strip in the middle of the splitter.
            bool horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int length = horizontal ? Width : Height;
            using (Brush brush = new SolidBrush(SystemColors.ControlDark))
            {
                for (int i = (length - 80) / 2; i < (length + 80) / 2; i += 3)
                {
                    if (horizontal) e.Graphics.FillRectangle(brush, i, Height / 2 - 1, 1, 2);
                    else e.Graphics.FillRectangle(brush, Width / 2 - 1, i, 2, 1);
                }
            }
        }
    }
}
