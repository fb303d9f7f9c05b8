/*
 * Wraps a text box for a fax number with an optional title label and two buttons docked to the
 * right, one to select and one to clear. Text edits go through Ed_Text_TextChanged, which enables
 * the select button only while text is present and then raises TextChange. Select only raises
 * BtnSelectClick. Delete asks for confirmation, and on Yes clears the text and raises
 * BtnDeleteClick. Load sets the label's visibility and the control's height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GlassCtrl;

namespace MiscCtrl
{
    public partial class TextBox_Fax : UserControl
    {
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);

        /// <summary>
        /// Mirrors Ed_Text and is refreshed on each read of Text. Writing Text goes straight into
        /// Ed_Text and so fires its TextChanged.
        /// </summary>
        private string _Text = "";

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text { get { _Text = Ed_Text.Text; return _Text; } set { _Text = value; Ed_Text.Text = _Text; } }

        private string _Title = "Fax";
        public string Title { get { return _Title; } set { _Title = value; Lab_Title.Text = _Title; } }

        /// <summary>
        /// Defaults to true, hiding the title until a host sets this to false. Load applies it
        /// again to the label.
        /// </summary>
        private bool _HideLabel = true;
        public bool HideLabel { get { return _HideLabel; } set { _HideLabel = value; Lab_Title.Visible = !value; } }

        public TextBox_Fax()
        {
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void TextBox_Load(object sender, EventArgs e)
        {
            Lab_Title.Visible = !HideLabel;
            Lab_Title.Height = 15;
            if (this.BackColor != Color.Transparent) Lab_Title.BackColor = this.BackColor;

            // The label height is scaled from a fixed 15. With HideLabel true, the control height
            // collapses to Ed_Text's height, for example 20 from the designer. Otherwise the
            // scaled label height is added on top.
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            this.Height = (!HideLabel ? Lab_Title.Height : 0) + Ed_Text.Height;

            ControlsState();
        }

        /// <summary>
        /// Only Btn_Select follows the text, and Btn_Delete's enabled state is left as it is.
        /// </summary>
        private void ControlsState()
        {
            if (Ed_Text.Text == string.Empty)
            {
                Btn_Select.Enabled = false;
            }
            else
            {
                Btn_Select.Enabled = true;
            }
        }


        public event TextChangedHandler TextChange;
        protected virtual void OnTextChange(EventArgs e)
        {
            if (TextChange != null)
            {
                TextChange(this, e);
            }
        }
        /// <summary>
        /// The button state is updated before TextChange is raised, so subscribers see it already
        /// matching the text.
        /// </summary>
        private void Ed_Text_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
            OnTextChange(e);
        }

        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (BtnSelectClick != null)
            {
                BtnSelectClick(this, e);
            }
        }
        /// <summary>
        /// This click takes no action of its own and leaves all the work to BtnSelectClick
        /// subscribers.
        /// </summary>
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            OnSelectButtonClick(e);
        }

        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null)
            {
                BtnDeleteClick(this, e);
            }
        }
        /// <summary>
        /// On Yes, setting Text to empty fires TextChanged, which disables Btn_Select and raises
        /// TextChange before BtnDeleteClick goes out. On No, nothing changes.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette  ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Text = "";
                OnDeleteButtonClick(e);
            }
        }
    }
}
