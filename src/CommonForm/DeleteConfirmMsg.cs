/*
 * Shows a yes/no confirmation dialog. Load copies Title and Info into the caption and message, and
 * shows the cancel panel only when CancelBtn is set, so these fields must be set before the form
 * is shown. Yes stays disabled until the user types the confirmation word, and each button sets
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class DeleteConfirmMsg : Form
    {
        public string Title = string.Empty;
        public string Info = string.Empty;
        public string CheckBoxRegistryKey = "HideInfoMsg";
        public bool CheckBoxVisible = true;
        public bool CancelBtn = false;

        public DeleteConfirmMsg()
        {
            this.InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            this.Text = Title;    
            Lab_Info.Text = Info;
            Pan_Cancel.Visible = CancelBtn;
        }

        private void Ed_Yes_TextChanged(object sender, EventArgs e)
        {
            // ToUpper makes "oui" or "Oui" match, but " OUI" with a space does not, and clearing
            // the text disables Yes again.
            if (Ed_Yes.Text.ToUpper() == "OUI")
                Btn_Yes.Enabled = true;
            else
                Btn_Yes.Enabled = false;
        }

        private void Btn_Yes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void Btn_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
