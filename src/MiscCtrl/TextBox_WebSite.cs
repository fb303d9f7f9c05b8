/*
 * Wraps a text box holding a web address, with an optional title label above it and a small button
 * inside its right edge. Typing toggles the button through ControlsState, which enables it only
 * when the text is non-empty, and re-raises the change as TextChange. Clicking the button hands
 * the text to CommonLib.ProcessExe.Web and then raises BtnSelectClick. Load and resize both place
 * children by the label height and HideLabel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MiscCtrl
{
    public partial class TextBox_WebSite : UserControl
    {
        [Bindable(true)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        private string _Text = "";
        /// <summary>
        /// The getter re-reads Ed_Text so that user edits are returned, and the setter writes
        /// straight into Ed_Text, which raises its TextChanged handler in turn.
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

        private string _Title = "Site web";
        public string Title
        {
            get
            {
                return _Title;
            }

            set
            {
                _Title = value;
                Lab_Title.Text = _Title;
            }
        }

        /// <summary>
        /// Defaults to true, so the title is hidden unless a caller sets this to false.
        /// </summary>
        private bool _HideLabel = true;
        public bool HideLabel
        {
            get
            {
                return _HideLabel;
            }

            set
            {
                _HideLabel = value;
                Lab_Title.Visible = !value;
            }
        }

        public TextBox_WebSite()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Sizes the control to the label (only if shown) plus the text box: with the label shown
        /// at 15 and a 20-high box, the height is 35. The label height is scaled once, after it is
        /// reset to 15, so repeated loads do not compound the scaling.
        /// </summary>
        private void TextBox_Load(object sender, EventArgs e)
        {
            Lab_Title.Visible = !HideLabel;
            Lab_Title.Height = 15;

            if (this.BackColor != Color.Transparent)
                Lab_Title.BackColor = this.BackColor;

            Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);

            this.Height = (!HideLabel ? Lab_Title.Height : 0) + Ed_Text.Height;
            ControlsState();
        }

        /// <summary>
        /// Runs on load and on every text change, so the button stays disabled while the address is
        /// empty.
        /// </summary>
        private void ControlsState()
        {
            if (Ed_Text.Text == String.Empty)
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

        /// <summary>
        /// Places the button at the text box's right end, centred vertically on it. If ToInt
        /// returns its input unchanged, a 367-wide, 20-high box with the label hidden gives x = 352
        /// and y = (20 - 12) / 2 = 4.
        /// </summary>
        private void ControlsResize()
        {
            int btnWidth = 12, btnHeight = 12;
            int x = Ed_Text.Width - GfxLib.Screen.Scale.Factor.ToInt(15);
            int y = (!HideLabel ? Lab_Title.Height : 0) + (Ed_Text.Height - GfxLib.Screen.Scale.Factor.ToInt(btnHeight)) / 2;
            Btn_Select.Location = new Point(x, y);
            Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(btnWidth, btnHeight));
        }


        public delegate void TextChangedHandler(object sender, EventArgs e);
        public event TextChangedHandler TextChange;
        protected virtual void OnTextChange(EventArgs e)
        {
            if (TextChange != null)
            {
                TextChange(this, e);
            }
        }

        private void Ed_Text_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
            OnTextChange(e);
        }

        public delegate void SelectButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnSelectClick;
        protected virtual void OnSelectButtonClick(EventArgs e)
        {
            if (BtnSelectClick != null)
            {
                BtnSelectClick(this, e);
            }
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // The address is passed on before subscribers hear of the click.
            CommonLib.ProcessExe.Web(Ed_Text.Text);

            OnSelectButtonClick(e);
        }

        public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
        public event SelectButtonClickHandler BtnDeleteClick;
        protected virtual void OnDeleteButtonClick(EventArgs e)
        {
            if (BtnDeleteClick != null)
            {
                BtnDeleteClick(this, e);
            }
        }
        /// <summary>
        /// Clears the address only after the user answers Yes; clearing Text also disables the
        /// select button through ControlsState.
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
