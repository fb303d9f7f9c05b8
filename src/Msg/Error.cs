/*
 * Shows a warning about a licence problem and, if the user agrees, opens the support web page.
 */
using System.Windows.Forms;
using AppLib;
using SLib;

namespace Msg {
    public class Error {

        public static void SQLiteConnection()
        {

            // Only a Yes answer launches the browser through ProcessExe.Web; any other answer
            // returns without further action.
            if (MessageBox.Show("Un problème a été détecté sur la licence de votre logiciel.\r\n"
                              + "\r\n"
                              + "Vous utilisez peut-être illégalement ce logiciel.\r\n"
                              + "\r\n"
                              + "Souhaitez-vous contacter le support technique afin de résoudre le problème\u00A0?", "Licence"
                                     , MessageBoxButtons.YesNo
                                     , MessageBoxIcon.Hand) == DialogResult.Yes)  CommonLib.ProcessExe.Web("https://www.shareware-vendor.example/");

        }

    }
}
