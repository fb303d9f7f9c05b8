/*
 * Hosts a combo box for picking a guarantor, with a read-only detail box, an image and Add/Edit
 * buttons, and keeps their layout and state in step with a set of display options. Each option
 * setter stores its flag, shows or hides one child control and calls ControlsResize, which
 * recomputes positions and widths from the current control width. ControlsState applies read-only
 * mode and enables Edit only when the combo has text; it runs on load, after text changes and
 * after a dialog succeeds. Text changes, whether from the user's choice, SetIndex or a dialog,
 * raise the Change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public partial class SelectGuarantee : UserControl
    {
        #region Public Attributs

        /// <summary>
        /// Starts at -1; within this class it is assigned only after the Add dialog returns true,
        /// taking the id that dialog wrote back.
        /// </summary>
        public int Id_Guarantee = -1;
        private bool _ReadOnly = false;
        private bool _ShowImage = true;
        private bool _ShowAddBtn = true;
        private bool _ShowEditBtn = true;
        private bool _ShowDetail = true;
        private bool _ShowGroupBox = true;
        /// <summary>
        /// Held separately so the getter returns the last font the caller assigned, not the
        /// designer's font on Cb_Select.
        /// </summary>
        private Font _ComboBoxFont = new Font("Arial", 8, FontStyle.Regular);
        #endregion

        #region Public Properties
        //---------------------------------------------------------------------------------
        //                                                         Propriétés publiques
        //---------------------------------------------------------------------------------
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                ControlsState();
                // ControlsState runs first so the buttons' visibility follows read-only mode, which
                // hides them, before the layout is recalculated.
                ControlsResize();
            }
        }
        public bool ShowImage
        {
            get
            {
                return _ShowImage;
            }
            set
            {
                _ShowImage = value;
                Img_Image.Visible = _ShowImage;
                ControlsResize();
            }
        }
        public bool ShowAddBtn
        {
            get
            {
                return _ShowAddBtn;
            }
            set
            {
                _ShowAddBtn = value;
                Btn_Add.Visible = _ShowAddBtn;
                ControlsResize();
            }
        }
        public bool ShowEditBtn
        {
            get
            {
                return _ShowEditBtn;
            }
            set
            {
                _ShowEditBtn = value;
                Btn_Edit.Visible = _ShowEditBtn;
                ControlsResize();
            }
        }
        /// <summary>
        /// ControlsResize does not read this flag, so unlike the other options no layout pass
        /// follows.
        /// </summary>
        public bool ShowDetail
        {
            get
            {
                return _ShowDetail;
            }
            set
            {
                _ShowDetail = value;
                Ed_Detail.Visible = _ShowDetail;
            }
        }
        public bool ShowGroupBox
        {
            get
            {
                return _ShowGroupBox;
            }
            set
            {
                _ShowGroupBox = value;
                GroupBox.Visible = _ShowGroupBox;
                ControlsResize();
            }
        }
        public Font ComboBoxFont
        {
            get
            {
                return _ComboBoxFont;
            }
            set
            {
                _ComboBoxFont = value;
                Cb_Select.Font = _ComboBoxFont;
            }
        }
        #endregion

        /// <summary>
        /// Constructeur 
        /// </summary>
        public SelectGuarantee()
        {
            InitializeComponent();

            // C# quoi qu'on fasse il ne fait pas du double buffer !!!
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Together with the Selectable style, lets the user control itself take part in tab
            // navigation.
            TabStop = true;
        }
        private void SelectCustomer_Load(object sender, EventArgs e)
        {
            // The guarantor call is skipped inside the designer, where the control is only being
            // drawn.
            if (!DesignMode)
            {
                // Mise à jour des garants
                Guarantee.List.GetList(Cb_Select);
            }

            // Gestion des boutons des la creation et des controles a l'affichage
            ControlsState();
        }
        public void SetFocus()
        {
            Cb_Select.Focus();
        }
        /// <summary>
        /// Mise a jour des controles suivant le mode de fonctionnement
        /// </summary>
        private void ControlsState()
        {
            // Mise a jour des controles
            if (ReadOnly)
            {
                Cb_Select.TabStop = false;
                // Simple style turns off the drop-down arrow so no list can be opened in read-only
                // mode.
                Cb_Select.DropDownStyle = ComboBoxStyle.Simple;
                Cb_Select.BackColor = Color.WhiteSmoke;
                Btn_Add.Visible = false;
                Btn_Edit.Visible = false;
            }
            else
            {
                Cb_Select.TabStop = true;
                Cb_Select.BackColor = Color.White;
                Cb_Select.DropDownStyle = ComboBoxStyle.DropDown;
                Btn_Add.Visible = ShowAddBtn;
                Btn_Edit.Visible = ShowEditBtn;
            }
            Cb_Select.Enabled = !ReadOnly;
            // Edit needs a current entry to work on, so it stays disabled while the combo text is
            // empty.
            if (Cb_Select.Text == string.Empty) Btn_Edit.Enabled = false; else Btn_Edit.Enabled = true;
        }
        /// <summary>
        /// Worked case with Width 480, group box and image shown, both buttons visible and the
        /// image at Left 350: Edit.Left = 350-25-10-25 = 290, Add.Left = 315, combo width =
        /// 480-20-120-10-25-25-5 = 275, detail width = 275+5+25+25 = 330.
        /// </summary>
        private void ControlsResize()
        {
            // Recalcule des parametres suivants les options
            bool WAddVisible = !_ReadOnly && _ShowAddBtn;
            bool WEditVisible = !_ReadOnly && _ShowEditBtn;
            Cb_Select.Width = Width;

            if (!_ShowGroupBox)
            {
                Btn_Add.Top = 0;
                Btn_Edit.Top = 0;
                Cb_Select.Top = 0;
                Cb_Select.Left = 0;
            }
            else
            {
                Btn_Add.Top = 20;
                Btn_Edit.Top = 20;
                Cb_Select.Top = 20; ;
                Cb_Select.Left = 10;
                // Removes a 10-pixel margin on each side of the combo inside the group box frame.
                Cb_Select.Width = Cb_Select.Width - 20;
            }

            if (!_ShowImage)
            {
                Btn_Edit.Left = Width - Btn_Edit.Width; 
                // Edit sits just left of Add, so it shifts by Add's width only when Add takes
                // space.
                if (WAddVisible) Btn_Edit.Left = Btn_Edit.Left - Btn_Add.Width;
                Btn_Add.Left = Width - Btn_Add.Width;
                if (_ShowGroupBox)
                { Btn_Add.Left = Btn_Add.Left - 10; Btn_Edit.Left = Btn_Edit.Left - 10; }
            }
            else
            {
                Btn_Edit.Left = Img_Image.Left - Btn_Edit.Width - 10;
                if (WAddVisible) Btn_Edit.Left = Btn_Edit.Left - Btn_Add.Width;
                Btn_Add.Left = Img_Image.Left - Btn_Add.Width - 10;
                Cb_Select.Width = Cb_Select.Width - Img_Image.Width - 10;
            }

            if (WAddVisible)
            {
                Cb_Select.Width = Cb_Select.Width - Btn_Add.Width;
            }

            if (WEditVisible)
            {
                Cb_Select.Width = Cb_Select.Width - Btn_Edit.Width;
            }

            if (WAddVisible || WEditVisible)
            {
                // Adds a 5-pixel gap between the combo and the nearest button.
                Cb_Select.Width = Cb_Select.Width - 5;
            }

            // The detail box starts at the combo width and then gets back the button space, so it
            // reaches under the buttons as far as the image.
            Ed_Detail.Width = Cb_Select.Width;
            
            if (WAddVisible || WEditVisible) Ed_Detail.Width = Ed_Detail.Width + 5;
            if (WAddVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Add.Width;
            if (WEditVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Edit.Width;
        }
        public void SetIndex(int AId)
        {
            // Setting Text raises TextChanged, so Change fires and the Edit button state is
            // refreshed.
            Cb_Select.Text = Guarantee.GetBDFormatString(AId);
        }
        
        public int GetIndex()
        {
            return Guarantee.List.GetId(Cb_Select);
        }

        private void Cb_Select_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking each key press as handled stops typed characters from reaching the text, so
            // entries can only be picked from the list or set in code.
            e.Handled = true;
        }

        private void Cb_Select_TextChanged(object sender, EventArgs e)
        {
            // Change is raised before ControlsState, so a handler still sees the Edit button state
            // from before this text change.
            ShowData(Guarantee.List.GetId(Cb_Select));
            OnChange(e);
            ControlsState();
        }
        private void ShowDefaultImage()
        {
        }
        private void ShowData(int AId)
        {
        }
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            int WId = -1;

            // The dialog is opened with -1 and writes the chosen id back through the ref argument
            // when it returns true.
            if (Guarantee.EditDlg(ref WId))
            {
                // Cb_Select is passed to the list call again before the new entry's text is set.
                Guarantee.List.GetList(Cb_Select);
                Id_Guarantee = WId;
                Cb_Select.Text = Guarantee.GetBDFormatString(WId);

                ControlsState();
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // Passes the id found for the current text, so the dialog opens on that entry and may
            // write back a different one.
            int WId = GetIndex();

            if (Guarantee.EditDlg(ref WId))
            {
                Guarantee.List.GetList(Cb_Select);
                Cb_Select.Text = Guarantee.GetBDFormatString(WId);

                ControlsState();
            }
        }

        /// <summary>
        /// Evenement OnChange
        /// </summary>
        public event ChangeHandler Change = null;

        public delegate void ChangeHandler(object sender, EventArgs e);

        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }

        private void Cb_Select_DropDown(object sender, EventArgs e)
        {
            // Opens the list as wide as the detail box, e.g. 330 pixels against a 275-pixel combo,
            // so the list also covers the buttons.
            Cb_Select.DropDownWidth = Ed_Detail.Width;
        }

        private void Btn_Add_Load(object sender, EventArgs e)
        {

        }

    }
}
