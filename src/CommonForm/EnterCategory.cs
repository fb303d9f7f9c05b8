using System;
using System.Windows.Forms;


namespace CommonForm
{
    /// <summary>
    /// Boîte de dialogue pour entrer un nom de catégorie.
    /// </summary>
    public partial class EnterCategory : Form
    {
        /// <summary>
        /// Constructeur.
        /// </summary>
        public EnterCategory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Charge la boîte de dialogue.
        /// </summary>
        private void EnterCategory_Load(object sender, EventArgs e)
        {
            // Ok starts disabled, since TextChanged does not fire for an initially empty box.
            ControlsState();
        }

        /// <summary>
        /// Evénement d'activation.
        /// </summary>
        private void EnterCategory_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, returning focus to the text box.
            Ed_String.Focus();
        }

        /// <summary>
        /// Click sur le bouton de fermeture.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and is returned by ShowDialog.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Click sur le bouton Ok.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Désactive / active les boutons.
        /// </summary>
        private void ControlsState()
        {
            // Only an empty string disables Ok; spaces alone enable it.
            if (Ed_String.Text == string.Empty)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }

        private void Ed_String_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }
    }
}
