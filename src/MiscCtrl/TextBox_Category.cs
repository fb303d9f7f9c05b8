/*
 * A text box paired with a button that picks a category from a tree dialog and a button that
 * clears the text after confirmation. The inner TextBox holds the value. Every change, whether
 * typed, picked or cleared, passes through Ed_Text_TextChanged. That handler enables the clear
 * button only for non-empty text and then raises TextChange. BtnSelectClick and BtnDeleteClick let
 * the host react after each button's own action.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using CommonLib;
using GfxLib;
using CommonForm;

namespace MiscCtrl
{
    public partial class TextBox_Category : UserControl
    {
        // Accesseurs
        [
        Bindable(true),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        private string _Text = "";
        /// <summary>
        /// The getter re-reads the inner box on every call. The setter writes through to it, which
        /// fires TextChanged and therefore TextChange.
        /// </summary>
        public override string Text
        {
            get
            {
                _Text = Ed_Text.Text;
                return _Text;
            }
            set
            {
                _Text = value;
                Ed_Text.Text = _Text;
            }
        }

        public TextBox_Category()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// An empty box never fires TextChanged, so without this call the delete button would stay
        /// enabled when the control first shows.
        /// </summary>
        private void TextBox_Load(object sender, EventArgs e)
        {
            ControlsState();
        }

        #region Gestion de l'interface graphique

        // Actualiser l'interface graphique
        private void ControlsState()
        {
            // Only the exact empty string disables deletion. Whitespace counts as text.
            if (Ed_Text.Text == string.Empty)
            {
                Btn_Delete.Enabled = false;
            }
            else
            {
                Btn_Delete.Enabled = true;
            }
        }
        #endregion

        #region Gestion des événements
        public delegate void TextChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after every change to the inner box, including changes made by the Text setter
        /// and by the category dialog.
        /// </summary>
        public event TextChangedHandler TextChange = null;
        protected virtual void OnTextChange(EventArgs e)
        {
            if (TextChange != null)
            {
                TextChange(this, e);
            }
        }
        // Actualiser l'interface graphique
        private void Ed_Text_TextChanged(object sender, EventArgs e)
        {
            // The button state is updated first, so TextChange handlers see the delete button
            // already enabled or disabled.
            ControlsState();
            OnTextChange(e);
        }

        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnSelectClick = null;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (BtnSelectClick != null)
            {
                BtnSelectClick(this, e);
            }
        }
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            string _Category = Ed_Text.Text;
            // The current text is passed by reference as the starting selection and is replaced
            // only when the dialog returns true.
            if (CategoryTreeMethode.ShowDialog(true, true, ref _Category)) Ed_Text.Text = _Category;
            // BtnSelectClick is raised whether or not a category was chosen.
            OnSelectButtonClick(e);
        }

        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnDeleteClick = null;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null)
            {
                BtnDeleteClick(this, e);
            }
        }
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette catégorie ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clearing through Text fires TextChanged, which disables this button and raises
                // TextChange before BtnDeleteClick. Answering No changes nothing and raises no
                // event.
                Text = "";
                OnDeleteButtonClick(e);
            }
        }
        #endregion
    }
}
