/*
 * A WinForms user control for picking an entry from a combo box that Owner.List fills, with
 * optional add and edit buttons that open Owner.EditDlg, a detail box, an image and a group-box
 * frame. The private flag fields drive two helpers: ControlsState sets visibility, enabled state
 * and the read-only look, and ControlsResize computes positions and widths. Property setters store
 * a flag and then call one or both helpers. Each change of the combo text refreshes the button
 * state and raises Change. Id is read and written as text through the Owner helpers, and Owner
 * calls are skipped in the designer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public partial class SelectOwner : UserControl
    {
        private bool _EnabledChangeEvent = true;

        public bool EnabledChangeEvent
        {
            get { return this._EnabledChangeEvent; }
            set { this._EnabledChangeEvent = value; }
        }

        private bool _ReadOnly = false;

        /// <summary>
        /// Read-only mode forces the combo to Simple style, hides both buttons and shows
        /// Ed_ReadOnly over the combo, because ControlsResize copies the combo's position and width
        /// onto it.
        /// </summary>
        public bool ReadOnly
        {
            get { return this._ReadOnly; }
            set 
            {
                // ControlsState shows or hides the buttons for read-only mode, and ControlsResize
                // lays them out from the same flags.
                this._ReadOnly = value;
                this.ControlsState();
                this.ControlsResize();
            }
        }

        private bool _ShowImage       = true;
        private bool _ShowAddBtn      = true;
        private bool _ShowEditBtn     = true;
        private bool _ShowDetail      = true;
        private bool _ShowGroupBox    = true;

        public bool ShowImage
        {
            get { return this._ShowImage; }
            set 
            {
                this._ShowImage     = value;
                this.Img_Image.Visible = this._ShowImage;
                this.ControlsResize();
            }
        }

        public bool ShowAddBtn
        {
            get { return this._ShowAddBtn; }
            set 
            {
                this._ShowAddBtn    = value;
                this.Btn_Add.Visible   = this._ShowAddBtn;
                this.ControlsResize();
            }
        }

        public bool ShowEditBtn
        {
            get { return this._ShowEditBtn; }
            set 
            {
                this._ShowEditBtn   = value;
                this.Btn_Edit.Visible  = this._ShowEditBtn;
                this.ControlsResize();
            }
        }

        /// <summary>
        /// This setter does not relayout; Ed_Detail's width is computed by ControlsResize whether
        /// the box is visible or not.
        /// </summary>
        public bool ShowDetail
        {
            get { return this._ShowDetail; }
            set 
            {
                this._ShowDetail    = value;
                this.Ed_Detail.Visible = this._ShowDetail;
            }
        }

        public bool ShowGroupBox
        {
            get { return this._ShowGroupBox; }
            set 
            {
                this._ShowGroupBox  = value;
                this.GroupBox.Visible  = this._ShowGroupBox;
                this.ControlsResize();
            }
        }

        private Font _ComboBoxFont = new Font("Arial", 8, FontStyle.Regular);

        public Font ComboBoxFont
        {
            get { return this._ComboBoxFont; }
            set 
            { 
                this._ComboBoxFont = value;
                this.Cb_Select.Font   = this._ComboBoxFont;
                this.Ed_ReadOnly.Font = this._ComboBoxFont;
            }
        }
        /// <summary>
        /// Defaults to -1, and only Btn_Add_Click sets it, to the id returned by the add dialog; Id
        /// does not read it.
        /// </summary>
        public int Id_Owner = -1;

        private ComboBoxStyle _DropDownStyle = ComboBoxStyle.DropDown;

        /// <summary>
        /// ComboBoxStyle : Simple, DropDown, DropDownList
        /// </summary>
        public ComboBoxStyle DropDownStyle
        {
            get { return this._DropDownStyle; }
            set
            {
                this._DropDownStyle = value;
                this.Cb_Select.DropDownStyle = this._DropDownStyle;
            }
        }

        /// <summary>
        /// Goes through GetIndex and SetIndex, so in the designer it reads -1 and ignores writes.
        /// </summary>
        public int Id
        {
            get { return GetIndex(); }
            set { SetIndex(value); }
        }

        #region Initialization

        public SelectOwner()
        {
           
            InitializeComponent();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Selectable together with TabStop lets the user control itself take focus.
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.TabStop = true;

        }

        private void SelectCustomer_Load(object sender, EventArgs e)
        {
            // The list is filled only at run time, not in the designer.
            if (!DesignMode)
            {
                Owner.List.GetList(this.Cb_Select);
            }
            // Applies the read-only or editable state once the list is loaded.
            this.ControlsState();
        }

        public void SetFocus()
        {
            Cb_Select.Focus();
        }

        private void ControlsState()
        {
            if (this.ReadOnly)
            {
                this.Cb_Select.TabStop         = false;
                this.Cb_Select.DropDownStyle   = ComboBoxStyle.Simple;
                this.Cb_Select.BackColor       = Color.WhiteSmoke;
                this.Btn_Add.Visible           = false;
                this.Btn_Edit.Visible          = false;
                this.Ed_ReadOnly.Visible       = true;
            }
            else
            {
                this.Cb_Select.TabStop         = true;
                this.Cb_Select.BackColor       = Color.White;
                this.Cb_Select.DropDownStyle   = this.DropDownStyle;
                this.Btn_Add.Visible           = this.ShowAddBtn;
                this.Btn_Edit.Visible          = this.ShowEditBtn;
                this.Ed_ReadOnly.Visible       = false;
            }
            this.Cb_Select.Enabled = !this.ReadOnly;
            // The edit button is usable only while the combo shows some text, so there is a
            // current entry to open.
            if (Cb_Select.Text == string.Empty)
                Btn_Edit.Enabled = false;
            else
                Btn_Edit.Enabled = true;
        }

        /// <summary>
        /// Worked case matching the designer layout: Width 480, group box and image shown, image at
        /// Left 350 and 120 wide, both buttons 25 wide. Combo width 480-20=460, Btn_Edit.Left
        /// 350-25-10=315 then 290, Btn_Add.Left 315, combo 460-120-10=330, minus 25, 25 and 5 gives
        /// 275, and Ed_Detail is 275+5+25+25=330.
        /// </summary>
        private void ControlsResize()
        {
            // Hidden buttons and read-only mode both free their space, so the layout uses the
            // effective visibility, not the raw Show flags.
            bool addShown  = !this._ReadOnly && this._ShowAddBtn;
            bool editShown = !this._ReadOnly && this._ShowEditBtn;
            this.Cb_Select.Width = this.Width;
            if (!_ShowGroupBox)
            {
                Btn_Add.Top    = 0;
                Btn_Edit.Top   = 0;
                Cb_Select.Top  = 0;
                Cb_Select.Left = 0;
            }
            else
            {
                Btn_Add.Top    = 20;
                Btn_Edit.Top   = 20;
                Cb_Select.Top  = 20;
                Cb_Select.Left = 10;
                Cb_Select.Width = Cb_Select.Width - 20;
            }

            // Without an image the buttons sit at the right edge: for Width 300, no group box,
            // both buttons, Btn_Edit.Left 275-25=250 and Btn_Add.Left 275.
            if (!_ShowImage)
            {
                Btn_Edit.Left    = this.Width - Btn_Edit.Width;
                if(addShown)
                    Btn_Edit.Left = Btn_Edit.Left - Btn_Add.Width;
                
                Btn_Add.Left     = this.Width - Btn_Add.Width;

                if (_ShowGroupBox)
                {
                    Btn_Add.Left     = Btn_Add.Left - 10;
                    Btn_Edit.Left    = Btn_Edit.Left - 10;
                }
            }
            else
            {
                Btn_Edit.Left       = Img_Image.Left - Btn_Edit.Width - 10;
                if (addShown)
                    Btn_Edit.Left    = Btn_Edit.Left - Btn_Add.Width;

                Btn_Add.Left        = Img_Image.Left - Btn_Add.Width - 10;

                // The 10 keeps a gap between the combo's row and the image.
                Cb_Select.Width     = Cb_Select.Width - Img_Image.Width - 10;
            }

            if (addShown)
            {
                Btn_Add.Height      = Cb_Select.Height;
                Cb_Select.Width     = Cb_Select.Width - Btn_Add.Width;
            }
            if (editShown)
            {
                Btn_Edit.Height     = Cb_Select.Height;
                Cb_Select.Width     = Cb_Select.Width - Btn_Edit.Width;
            }
            if (addShown || editShown)
            {
                // A 5 pixel gap separates the combo from the buttons whenever at least one button
                // is shown.
                Cb_Select.Width     = Cb_Select.Width - 5;
            }

            // The detail box spans the combo plus the gap and buttons, so it lines up with the
            // right edge of the last button.
            Ed_Detail.Width = Cb_Select.Width;
            if (addShown || editShown)
                Ed_Detail.Width = Ed_Detail.Width + 5;
            if (addShown)
                Ed_Detail.Width = Ed_Detail.Width + Btn_Add.Width;
            if (editShown)
                Ed_Detail.Width = Ed_Detail.Width + Btn_Edit.Width;

            Ed_ReadOnly.Left  = Cb_Select.Left;
            Ed_ReadOnly.Top   = Cb_Select.Top;
            Ed_ReadOnly.Width = Cb_Select.Width;
        }
        #endregion Initialization

        #region Public Methods
        /// <summary>
        /// Affecte la donnée dans Cb_Select
        /// </summary>
        /// <param name="AId"></param>

        public void SetIndex(int AId)
        {
            if (!DesignMode)
            {
                // The combo text is set from the formatted value for the id, and Ed_ReadOnly
                // mirrors it for read-only display.
                Cb_Select.Text = Owner.GetBDFormatString(AId);
                Ed_ReadOnly.Text = Cb_Select.Text;
            }
        }

        /// <summary>
        /// Recupère la valeur dans le Cb_Select
        /// </summary>

        public int GetIndex()
        {
            // Returns -1 in the designer; otherwise Owner.List resolves the id from the combo.
            int result = -1;
            if (!DesignMode)
                result = Owner.List.GetId(this.Cb_Select);
            return result;
        }

        #endregion Public Methods

        #region Events

        private void Cb_Select_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled keeps typed characters out of the combo's edit area,
            // so text changes come from selection or code.
            e.Handled = true;
        }

        private void Cb_Select_TextChanged(object sender, EventArgs e)
        {
            // Change is raised before ControlsState, so handlers run before the edit button's
            // enabled state is updated.
            this.ShowData(Owner.List.GetId(this.Cb_Select));
            this.OnChange(e);
            this.ControlsState();
        }

        private void ShowDefaultImage()
        {
        }

        private void ShowData(int AId)
        {
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            
            // Starts at -1 and is passed by ref, so the dialog can return the new entry's id.
            int id = -1;
            if (Owner.EditDlg(ref id))
            {
                // The combo is refilled before its text is assigned the new entry's formatted
                // value.
                Owner.List.GetList(Cb_Select);
                this.Id_Owner = id;
                this.Cb_Select.Text = Owner.GetBDFormatString(id);
                this.ControlsState();
            }

        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The current selection's id is handed to the dialog; after a successful edit the
            // combo is refilled and its text reset from the id the dialog returns.
            var id = this.GetIndex(); 
            if (Owner.EditDlg(ref id))
            {
                Owner.List.GetList(Cb_Select);
                this.Cb_Select.Text = Owner.GetBDFormatString(id);
                this.ControlsState();
            }
        }

        public delegate void ChangeHandler(object sender, EventArgs e);
        public event ChangeHandler Change;

        protected virtual void OnChange(EventArgs e)
        {
            // Change fires only when there are subscribers and EnabledChangeEvent is true; with it
            // false, text changes still update the display and button state.
            if (Change != null)
                if (EnabledChangeEvent)
                    Change(this, e);
        }

        private void Cb_Select_DropDown(object sender, EventArgs e)
        {

            // The drop-down list takes Ed_Detail's width, which covers the combo and buttons (330
            // in the default layout).
            this.Cb_Select.DropDownWidth  = this.Ed_Detail.Width;
        }


        #endregion Events
    }
}
