/*
 * Wraps a text box for an email address with an optional title label and a small button that
 * passes the typed address to ProcessExe.Email. Edits in Ed_Text go through Ed_Text_TextChanged,
 * which enables or disables the button and then raises TextChange. Load sets the label's
 * visibility and sizes the control from it. Every resize moves the button over the right end of
 * the text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GlassCtrl;
using CommonLib;
using GfxLib;

namespace MiscCtrl
{
    public partial class TextBox_Email : UserControl
    {
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);

        /// <summary>
        /// Backing copy of the text. The getter refreshes it from Ed_Text on every read, so Ed_Text
        /// always holds the current value.
        /// </summary>
        private string _Text = "";

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text { get { _Text = Ed_Text.Text; return _Text; } set { _Text = value; Ed_Text.Text = _Text; } }

        private string _Title = "Email";
        public string Title { get { return _Title; } set { _Title = value; Lab_Title.Text = _Title; } }

        /// <summary>
        /// Defaults to true, so the title stays hidden unless a host sets this to false. Load
        /// applies it again because the label starts out visible.
        /// </summary>
        private bool _HideLabel = true;
        public bool HideLabel { get { return _HideLabel; } set { _HideLabel = value; Lab_Title.Visible = !value; } }

        public TextBox_Email()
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

            // The height is reset to 15 before scaling, so the scaled value always starts from the
            // same base. With the label hidden, the control is exactly as tall as the text box.
            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
            this.Height = (!HideLabel ? Lab_Title.Height : 0) + Ed_Text.Height;

            ControlsState();
        }

        /// <summary>
        /// The button is enabled only while the text box holds text, so a click never hands an
        /// empty address on.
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

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ControlsResize();
        }

        private void ControlsResize()
        {
            int shift = 12;
            int h = 12;
            // Places the button 15 scaled pixels left of the text box's right edge and centres it
            // vertically below any visible label. For example, if scaling leaves values unchanged,
            // the label is hidden and the text box is 367 by 20, then x = 367 - 15 = 352 and y =
            // (20 - 12) / 2 = 4.
            int x = Ed_Text.Width - GfxLib.Screen.Scale.Factor.ToInt(15);
            int y = (!HideLabel ? Lab_Title.Height : 0) + (Ed_Text.Height - GfxLib.Screen.Scale.Factor.ToInt(h)) / 2;

            Btn_Select.Location = new Point(x, y);
            // Here shift serves as the button width, and the 12 by 12 size is scaled as a whole.
            Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(shift, h));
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
        /// ControlsState runs before TextChange is raised, so handlers already see a button state
        /// that matches the new text.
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
        /// The address is handed to ProcessExe.Email before BtnSelectClick subscribers hear of the
        /// click.
        /// </summary>
        private void Btn_Select_Click(object sender, EventArgs e)
        {
            ProcessExe.Email(Ed_Text.Text);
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
        /// Nothing happens unless the user answers Yes. Clearing through the Text setter fires
        /// Ed_Text's TextChanged, which disables the select button and raises TextChange before
        /// BtnDeleteClick is raised.
        /// </summary>
        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous désélectionner cette adresse email?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Text             = "";
                OnDeleteButtonClick(e);
            }
        }
    }
}
