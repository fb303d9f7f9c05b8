/*
 * A WinForms user control for picking a tenant from a combo box that Tenant.List.GetList fills,
 * with add and edit buttons that open Tenant.EditDlg and then reload the list. The display flags
 * are stored in fields and applied in two places: ControlsState sets enabled state, style and
 * button visibility, and ControlsResize sets positions and widths. A tenant is selected by id
 * through the combo text: SetIndex writes Tenant.GetBDFormatString(id), and GetIndex looks the
 * text up with Tenant.List.GetId. Every text change, including ones made in code, raises Change
 * unless EnabledChangeEvent is false.
 */
using System;
using System.Windows.Forms;
using GlassCtrl;

namespace TelreRio.Components
{
    public partial class SelectTenant : UserControl
    {
        #region Private members
        /// <summary>
        /// When false, OnChange skips raising Change, but TextChanged still refreshes the control
        /// state, so code can set Id without notifying listeners.
        /// </summary>
        private bool _EnabledChangeEvent = true;
        private bool _ReadOnly = false;
        private bool _ShowImage = true;
        private bool _ShowAddBtn = true;
        private bool _ShowEditBtn = true;
        private bool _ShowDetail = true;
        private bool _ShowGroupBox = true;
        private System.Drawing.Font _ComboBoxFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
        /// <summary>
        /// Remembered so ControlsState can restore this style when ReadOnly is cleared, after
        /// read-only mode forced Simple.
        /// </summary>
        private System.Windows.Forms.ComboBoxStyle _DropDownStyle = ComboBoxStyle.DropDown;
        /// <summary>
        /// Assigned only in Btn_Add_Click, to the id of a newly added tenant; the Id property reads
        /// the live selection from the combo instead.
        /// </summary>
        public int Id_Tenant = -1;
        #endregion //Private members

        #region Public properties
        public bool EnabledChangeEvent 
        {
            get { return _EnabledChangeEvent; } 
            set { _EnabledChangeEvent = value; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                // ControlsState shows or hides the buttons for read-only mode, and ControlsResize
                // lays them out from the same flags.
                _ReadOnly = value;
                ControlsState();
                ControlsResize();
            }
        }

        public bool ShowImage
        {
            get { return _ShowImage; }
            set 
            {
                _ShowImage = value;
                Img_Image.Visible = _ShowImage;
                // The combo width and the button positions depend on whether the image takes space
                // on the right.
                ControlsResize();
            }
        }

        public bool ShowAddBtn
        {
            get { return _ShowAddBtn; }
            set
            {
                _ShowAddBtn = value;
                Btn_Add.Visible = _ShowAddBtn;
                ControlsResize();
            }
        }

        public bool ShowEditBtn
        {
            get { return _ShowEditBtn; }
            set
            {
                _ShowEditBtn = value;
                Btn_Edit.Visible = _ShowEditBtn;
                ControlsResize();
            }
        }

        public bool ShowDetail
        {
            get { return _ShowDetail; }
            set
            {
                _ShowDetail = value;
                // No relayout is needed because ControlsResize derives the detail box width from
                // the combo and buttons, never from this flag.
                Ed_Detail.Visible = _ShowDetail;
            }
        }

        public bool ShowGroupBox
        {
            get { return _ShowGroupBox; }
            set
            {
                _ShowGroupBox = value;
                GroupBox.Visible = _ShowGroupBox;
                // Without the group box, ControlsResize moves the combo and buttons to the
                // top-left edge and drops the 10 px side margins.
                ControlsResize();
            }
        }

        public System.Drawing.Font ComboBoxFont 
        {
            get { return _ComboBoxFont; }
            set
            {
                _ComboBoxFont = value;
                Cb_Select.Font = _ComboBoxFont;
            }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return _DropDownStyle; }
            set
            {
                _DropDownStyle = value;
                Cb_Select.DropDownStyle = _DropDownStyle;
            }
        }

        /// <summary>
        /// Round-trips through the displayed text, so reading Id returns whatever tenant the
        /// current combo text maps to.
        /// </summary>
        public int Id
        {
            get { return GetIndex(); }
            set { SetIndex(value); }
        }
        #endregion //Public properties

        #region Constructor
        public SelectTenant()
        {
            InitializeComponent();

            // Double-buffered user painting limits flicker, and ResizeRedraw repaints the whole
            // control on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            //We have to explicitly set the TabStop property to True otherwise the Tab will not change focus.
            this.TabStop = true;
        }
        #endregion //Constructor

        #region Private methods
        private void SelectCustomer_Load(object sender, EventArgs e)
        {
            // At design time the tenant list is not loaded, and the combo keeps the placeholder
            // items set in InitializeComponent.
            if (!this.DesignMode)
            {
                Tenant.List.GetList(Cb_Select);
            }
            // Runs after the list is filled so the edit button's enabled state matches the initial
            // text.
            ControlsState();
        }

        public void SetFocus()
        {
            Cb_Select.Focus();
        }

        private void ControlsState()
        {
            if (ReadOnly)
            {
                Cb_Select.TabStop = false;
                // Simple style removes the drop-down arrow, and the combo is also disabled further
                // down, so the selection cannot change.
                Cb_Select.DropDownStyle = ComboBoxStyle.Simple;
                Cb_Select.BackColor = System.Drawing.Color.WhiteSmoke;
                Btn_Add.Visible = false;
                Btn_Edit.Visible = false;
            }
            else
            {
                Cb_Select.TabStop = true;
                Cb_Select.BackColor = System.Drawing.Color.White;
                Cb_Select.DropDownStyle = DropDownStyle;
                Btn_Add.Visible = ShowAddBtn;
                Btn_Edit.Visible = ShowEditBtn;
            }
            Cb_Select.Enabled = !ReadOnly;

            // Editing needs a current tenant, so an empty text disables the edit button in both
            // modes.
            if (Cb_Select.Text == string.Empty) Btn_Edit.Enabled = false; else Btn_Edit.Enabled = true;
        }

        private void ControlsResize()
        {
            // Buttons are hidden in read-only mode regardless of their flags, so the layout uses
            // this effective visibility.
            bool addVisible = _ShowAddBtn && !_ReadOnly;
            bool editVisible = _ShowEditBtn && !_ReadOnly;
            Cb_Select.Width = this.Width;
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
                Cb_Select.Top = 20;
                Cb_Select.Left = 10;
                // Leaves a 10 px margin on each side inside the group box.
                Cb_Select.Width = Cb_Select.Width - 20;
            }

            if (!_ShowImage)
            {
                // Without the image, Edit sits at the right edge and moves left by Add's width
                // when Add shows; for a width of 480 inside the group box, Edit ends at 420 and
                // Add at 445.
                Btn_Edit.Left = this.Width - Btn_Edit.Width;
                if (addVisible) Btn_Edit.Left = Btn_Edit.Left - Btn_Add.Width;
                Btn_Add.Left = this.Width - Btn_Add.Width;
                if (_ShowGroupBox)
                {
                    Btn_Add.Left = Btn_Add.Left - 10;
                    Btn_Edit.Left = Btn_Edit.Left - 10;
                }
            }
            else
            {
                // Img_Image is anchored right, so its Left follows the control width; example at
                // 480 wide: image at 350, Add at 315, Edit at 290, and the combo width goes 460,
                // 330, then 275 after the buttons and the 5 px gap.
                Btn_Edit.Left = Img_Image.Left - Btn_Edit.Width - 10;
                if (addVisible) Btn_Edit.Left = Btn_Edit.Left - Btn_Add.Width;
                Btn_Add.Left = Img_Image.Left - Btn_Add.Width - 10;
                Cb_Select.Width = Cb_Select.Width - Img_Image.Width - 10;
            }

            if (addVisible)
            {
                Cb_Select.Width = Cb_Select.Width - Btn_Add.Width;
            }
            if (editVisible)
            {
                Cb_Select.Width = Cb_Select.Width - Btn_Edit.Width;
            }
            if (addVisible || editVisible)
            {
                Cb_Select.Width = Cb_Select.Width - 5;
            }
            // The detail box extends under the buttons; with the example above it becomes 275 + 5
            // + 25 + 25 = 330.
            Ed_Detail.Width = Cb_Select.Width;
            if (addVisible || editVisible) Ed_Detail.Width = Ed_Detail.Width + 5;
            if (addVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Add.Width;
            if (editVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Edit.Width;
        }

        public void SetIndex(int AId)
        {
            if (!this.DesignMode) Cb_Select.Text = Tenant.GetBDFormatString(AId);
        }

        public int GetIndex()
        {
            int idxSeletected = -1;
            // Stays -1 at design time, because no tenant lookup is made there.
            if (!this.DesignMode) idxSeletected = Tenant.List.GetId(Cb_Select);
            return idxSeletected;
        }

        private void Cb_Select_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key character is marked handled, so typing cannot alter the text; it changes
            // only through list selection or code.
            e.Handled = true;
        }

        private void Cb_Select_TextChanged(object sender, EventArgs e)
        {
            // Also fires for text set in code by SetIndex and the button handlers, so those
            // changes raise Change too.
            ShowData(Tenant.List.GetId(Cb_Select));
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
            // Starts at -1, the same value GetIndex uses for no match; after a successful dialog,
            // the value left in Id_Std is selected.
            int Id_Std = -1;
            if (Tenant.EditDlg(ref Id_Std))
            {
                // The list is reloaded before the text is set, so the new tenant's formatted
                // string is among the items when GetId looks it up.
                Tenant.List.GetList(Cb_Select);
                Id_Tenant = Id_Std;
                Cb_Select.Text = Tenant.GetBDFormatString(Id_Std);
                ControlsState();
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The dialog opens on the tenant currently shown in the combo.
            int Id_Std = GetIndex();
            if (Tenant.EditDlg(ref Id_Std))
            {
                Tenant.List.GetList(Cb_Select);
                Cb_Select.Text = Tenant.GetBDFormatString(Id_Std);
                ControlsState();
            }
        }
        #endregion //Private methods

        #region Raise an event to notify of a DataBase operation
        public event ChangeHandler Change;
        public delegate void ChangeHandler(object sender, System.EventArgs e);
        protected virtual void OnChange(System.EventArgs e)
        {
            if (Change != null && EnabledChangeEvent)
            {
                Change(this, e);
            }
        }
        #endregion Raise an event to notify of a DataBase operation

        private void Cb_Select_DropDown(object sender, EventArgs e)
        {
            // The drop-down list takes the width of the detail box, so it also covers the area
            // beneath the buttons.
            Cb_Select.DropDownWidth = Ed_Detail.Width;
        }
    }
}
