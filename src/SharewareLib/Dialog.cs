/*
 * Static entry points for the shareware dialogs; the message and serial-key entry forward to
 * SLib.Dialog.
 */
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SharewareLib {
    public class Dialog {

        public static void Message() => SLib.Dialog.Msg();

        public static void Order() {
            CommonForm.RegistrationOrder Frm = new CommonForm.RegistrationOrder();
            Frm.ShowDialog();
            // Modal forms are not disposed on closing, so dispose here.
            Frm.Dispose();
        }

        public static void SerialKey() => SLib.Dialog.SRK();

    }

}
