/*
 * Extends the WinForms tree view so that, when its native handle is created on Vista or later with
 * VistaStyle on, it adds automatic horizontal scrolling and fading expand buttons, applies the
 * explorer theme and uses full-row selection without lines. Otherwise it shows lines with normal
 * selection. Setting VistaStyle only repaints, since the styles are applied when the handle is
 * created.
 */
using System;
using System.Windows.Forms;


namespace MiscCtrl
{
    public class TreeView : System.Windows.Forms.TreeView
    {
        private bool _VistaStyle = true;

        public bool VistaStyle
        {
            get { return _VistaStyle; }
            set
            {
                _VistaStyle = value;
                this.Refresh();
            }
        }




        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);



            if (Win32.NativeMethods.IsVistaOrLater && VistaStyle)
            {
                const uint TVM_GETEXTENDEDSTYLE = 0x1100 + 45;
                const uint TVM_SETEXTENDEDSTYLE = 0x1100 + 44;

                const int TVS_EX_AUTOHSCROLL = 0x0020;
                const int TVS_EX_FADEINOUTEXPANDOS = 0x0040;

                // Reads the current extended bits first and ORs in the two flags, so bits already
                // set are kept.
                int dwExStyle = Win32.NativeMethods.SendMessage(
                           this.Handle, TVM_GETEXTENDEDSTYLE,
                           0, 0);

                dwExStyle |= TVS_EX_AUTOHSCROLL;
                dwExStyle |= TVS_EX_FADEINOUTEXPANDOS;

                Win32.NativeMethods.SendMessage(
                           this.Handle, TVM_SETEXTENDEDSTYLE,
                           0, dwExStyle);

                Win32.NativeMethods.SetWindowTheme(this.Handle, "explorer",
                    null);
                this.ShowLines = false;
                this.FullRowSelect = true;
            }
            else
            {
                this.ShowLines = true;
                this.FullRowSelect = false;
            }
        }
    }
}
