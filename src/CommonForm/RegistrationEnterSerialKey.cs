/*
 * Runs a Windows Forms dialog where the user enters a serial key next to a private key shown at
 * load. On OK, the typed key is saved through SharewareLib.Key in its EnCrypt form and checked
 * with SLib.sk. The result is reported through GLib.Online.Send with an OK, KG or FAIL tag, and
 * the user sees a French message. The contact button instead opens a web form whose query string
 * carries both keys and version details.
 */
namespace CommonForm
{
    public partial class RegistrationEnterSerialKey : System.Windows.Forms.Form
    {
        public RegistrationEnterSerialKey()
        {
            InitializeComponent();
        }

        private void RegistrationEnterSerialKey_Load(object sender, System.EventArgs e)
        {
            // The private-key field shows the UnCrypt form of SLib.pk.Get(), and both button
            // handlers later read it back from this field.
            Ed_PrivateKey.Text = EncryptionLib.CryptoString.UnCrypt(SLib.pk.Get());
            Ed_SerialKey.Text = "";

            // A stored serial is shown only when IsShareware() is false and SLib.sk accepts the
            // stored value; otherwise the field stays empty.
            if (!SharewareLib.Key.IsShareware())
                if (SLib.sk.IsValid(SharewareLib.Data.SerialKey))
                    Ed_SerialKey.Text = EncryptionLib.CryptoString.UnCrypt(SharewareLib.Data.SerialKey);
        }

        void ControlsState()
        {
        }

        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // The key is saved before the check, so it is stored whether or not it passes.
            SharewareLib.Key.Save(EncryptionLib.CryptoString.EnCrypt(Ed_SerialKey.Text));
            if (SLib.sk.IsValid(EncryptionLib.CryptoString.EnCrypt(Ed_SerialKey.Text)))
            {
                // On success the report carries both keys as plain text with an [OK] tag, and
                // Reset() runs only after the message box is closed.
                GLib.Online.Send(Ed_PrivateKey.Text + " : " + Ed_SerialKey.Text + "[OK]");

                System.Windows.Forms.MessageBox.Show("Félicitation, votre clé a bien été prise en compte.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                AppLib.Execute.Reset();

            }
            else
            {
                // A rejected key is tagged KG when SLib.sk.IsKG accepts its encrypted text, and
                // FAIL otherwise.
                string Message = (SLib.sk.IsKG(EncryptionLib.CryptoString.EnCrypt(Ed_SerialKey.Text))) ? "KG" : "FAIL";
                GLib.Online.Send(Ed_PrivateKey.Text + " : " + Ed_SerialKey.Text + "[" + Message + "]");

                System.Windows.Forms.MessageBox.Show("Clé invalide, vous avez peut-être effectué une erreur de saisie.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            // These two steps run after both outcomes, so the dialog result is OK even after an
            // invalid key.
            AppLib.AppData.Location.SetDataDirReIndex(false);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void Ed_SerialKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Each typed character is upper-cased before it reaches the text box.
            e.KeyChar = System.Char.ToUpper(e.KeyChar);
        }

        private void RegistrationEnterSerialKey_Activated(object sender, System.EventArgs e)
        {
            Ed_SerialKey.Focus();
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {

        }

        private void Btn_Contact_Click(object sender, System.EventArgs e)
        {
            // Each value passes through Uri.EscapeDataString so that spaces or & in names and
            // versions cannot split the query; the hidden Windows version adds the raw OSVersion
            // string in parentheses.
            string Data = "?mail_software=" + System.Uri.EscapeDataString(AppLib.SoftwareDesc.SoftName) +
                          "&mail_productversion=" + System.Uri.EscapeDataString(AppLib.SoftwareDesc.GetLongVersionString()) +
                          "&mail_windowsversion=" + System.Uri.EscapeDataString(CommonLib.SystemMisc.GetOsVersionStr(System.Environment.OSVersion.VersionString)) +
                          "&mail_object=" + System.Uri.EscapeDataString("PROBLEME ACTIVATION (" + AppLib.SoftwareDesc.SoftRef + ")") +
                          "&hidden_privatekey=" + System.Uri.EscapeDataString(Ed_PrivateKey.Text) +
                          "&hidden_serialkey=" + System.Uri.EscapeDataString(Ed_SerialKey.Text) +
                          "&hidden_software=" + System.Uri.EscapeDataString(AppLib.SoftwareDesc.SoftName) +
                          "&hidden_productversion=" + System.Uri.EscapeDataString(AppLib.SoftwareDesc.GetLongVersionString()) +
                          "&hidden_windowsversion=" + System.Uri.EscapeDataString(CommonLib.SystemMisc.GetOsVersionStr(System.Environment.OSVersion.VersionString) +
                                                      "(" + System.Environment.OSVersion.VersionString + ")");

            CommonLib.ProcessExe.Web("https://www.softvendor.example/app/api/serial_contactform.php" + Data);
        }
    }
}
