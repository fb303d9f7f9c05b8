/*
 * Lets a TabsPanels control be edited on a design surface. Initialize keeps the component cast to
 * TabsPanels, and WndProc watches the mouse messages sent to it. Each mouse move stores the cursor
 * position in the control's client coordinates. A left-button release hands that stored point to
 * OnSelectionTab, so clicking in the designer can pick a tab.
 */
namespace SmartTabsControls
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    internal class CollectionControlDesigner: ParentControlDesigner
    {
        private const int WM_LBUTTONUP = 514;
        private const int WM_PAINT = 15;
        private const int WM_LBUTTONDOWN = 513;
        private const int WM_MOUSEMOVE = 512;
        private const int WM_MOVING = 534;

        private TabsPanels MyControl;
        private Point MPoint;

        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            MyControl = (TabsPanels)component;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnMouseEnter()
        {
            MyControl.Cursor = Cursors.Default;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_LBUTTONUP:
                    // MPoint holds the position from the last mouse move, so a release with no
                    // earlier move reports (0,0).
                    MyControl.OnSelectionTab(MPoint);
                    break;
                case WM_LBUTTONDOWN:                    
                    break;
                case WM_MOUSEMOVE:
                    MPoint = MyControl.PointToClient(Control.MousePosition);
                    break;
            }
            // Every message, handled here or not, still reaches the base designer afterwards.
            base.WndProc(ref m);
        }
    }
}
