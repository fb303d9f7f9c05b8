/*
 * Modal text-entry dialog: Ok and Cancel only set DialogResult, which closes it; callers read the
 * public Ed_String.Text after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

using AppLib;


namespace CommonForm
{
    public partial class StringLab : Form
    {
        public StringLab()
        {
            InitializeComponent();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
