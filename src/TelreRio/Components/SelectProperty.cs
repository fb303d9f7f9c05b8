/*
 * Wraps a combo box of property entries, a read-only detail box, an image and Add/Edit glass
 * buttons in one user control. On load the combo is handed to Property.List.GetList, and each text
 * change raises the control's Change event and refreshes button state. Add and Edit open
 * Property.EditDlg; on success they reload the list and put the chosen entry's text back into the
 * combo. The ReadOnly and Show* setters share the same flags with ControlsState and
 * ControlsResize, which recompute visibility and layout whenever one of them changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelreRio.Components;

namespace TelreRio.Components
{
  public partial class SelectProperty : UserControl
  {
    // flag pour éditer l'entrée elle
    private bool _ReadOnly = false;
    public bool ReadOnly
    {
      get { return _ReadOnly; }
      set
      {
        // ControlsState shows or hides the buttons for read-only mode, and ControlsResize lays
        // them out from the same flags.
        _ReadOnly = value;
        ControlsState();
        ControlsResize();
      }
    }
    // contrôles visibles
    private bool _ShowImage = true;
    /// <summary>
    /// Hiding the image sends ControlsResize down its other branch, which moves the buttons to the
    /// right edge and gives the combo the image's width plus its 10-pixel gap.
    /// </summary>
    public bool ShowImage
    {
      get { return _ShowImage; }
      set
      {
        _ShowImage = value;
        Img_Image.Visible = _ShowImage;
        ControlsResize();
      }
    }

    private bool _ShowAddBtn = true;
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

    private bool _ShowEditBtn = true;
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

    private bool _ShowDetail = true;
    public bool ShowDetail
    {
      get { return _ShowDetail; }
      set
      {
        // No relayout is called here because ControlsResize sets Ed_Detail's width whether or not
        // the box is shown.
        _ShowDetail = value;
        Ed_Detail.Visible = _ShowDetail;
      }
    }

    private bool _ShowGroupBox = true;
    public bool ShowGroupBox
    {
      get { return _ShowGroupBox; }
      set
      {
        _ShowGroupBox = value;
        GroupBox.Visible = _ShowGroupBox;
        ControlsResize();
      }
    }

    private Font _ComboBoxFont = new Font("Arial", 8, FontStyle.Regular);
    public Font ComboBoxFont
    {
      get { return _ComboBoxFont; }
      set
      {
        _ComboBoxFont = value;
        Cb_Select.Font = _ComboBoxFont;
      }
    }

    /// <summary>
    /// Starts at -1; within this control it is set only after the Add dialog succeeds.
    /// </summary>
    public int Id_Property = -1;

    public SelectProperty()
    {
      InitializeComponent();
      // Double buffering with all painting in WM_PAINT avoids flicker when the layout is redrawn
      // on resize.
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      this.TabStop = true;
    }

    private void SelectCustomer_Load(object sender, EventArgs e)
    {
      // Runs only at run time, so the designer never calls into Property.List.
      if (!DesignMode)
      {
        Property.List.GetList(Cb_Select);
      }
      // Applies the read-only state and the Edit button's enabled state to the text the list load
      // left in the combo.
      ControlsState();
    }

    public void SetFocus()
    {
      Cb_Select.Focus();
    }

    private void ControlsState()
    {
      if (this.ReadOnly)
      {
        Cb_Select.TabStop = false;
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
      Cb_Select.Enabled = !this.ReadOnly;
      // Edit needs an entry to work on, so it is disabled while the combo text is empty.
      if (Cb_Select.Text == String.Empty) Btn_Edit.Enabled = false; else Btn_Edit.Enabled = true;
    }

    /// <summary>
    /// The buttons count as shown from ShowAddBtn, ShowEditBtn and ReadOnly, not from their Visible
    /// flag, which stays false while a parent is hidden. With Width 480, group box, image at Left
    /// 350 and both 25-wide buttons:
    /// combo 480-20-120-10-25-25-5 = 275, detail 330, Btn_Add.Left 315, Btn_Edit.Left 290.
    /// </summary>
    private void ControlsResize()
    {
      Cb_Select.Width = this.Width;
      bool addVisible = _ShowAddBtn && !_ReadOnly;
      bool editVisible = _ShowEditBtn && !_ReadOnly;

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
        Cb_Select.Width = Cb_Select.Width - 20;
      }
      // Without the group box or image, Width 480 and both buttons: Btn_Edit.Left 430,
      // Btn_Add.Left 455, combo 480-25-25-5 = 425, detail 480.
      if (!_ShowImage)
      {
        Btn_Edit.Left = this.Width - Btn_Edit.Width;
        // Edit takes the rightmost slot unless Add is shown, in which case it moves one button
        // width further left.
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
        // The buttons are placed from the image's Left rather than from this.Width, so they sit 10
        // pixels left of the image.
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

      Ed_Detail.Width = Cb_Select.Width;
      // Adds back the gap and the button widths so the detail box reaches under the buttons to
      // their right edge.
      if (addVisible || editVisible) Ed_Detail.Width = Ed_Detail.Width + 5;
      if (addVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Add.Width;
      if (editVisible) Ed_Detail.Width = Ed_Detail.Width + Btn_Edit.Width;
    }

    /// <summary>
    /// The selection is held only as combo text; GetIndex turns that text back into an id through
    /// Property.List.GetId.
    /// </summary>
    public void SetIndex(int AId)
    {
      Cb_Select.Text = Property.GetBDFormatString(AId);
    }

    public int GetIndex()
    {
      return Property.List.GetId(Cb_Select);
    }

    private void Cb_Select_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Typed characters are discarded, so the text changes only by picking from the list or by
      // code.
      e.Handled = true;
    }

    private void Cb_Select_TextChanged(object sender, EventArgs e)
    {
      // ControlsState runs last so the Edit button follows the new text.
      ShowData(Property.List.GetId(Cb_Select));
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
      // AId is passed by ref, so the id the dialog returns replaces -1 before it is stored and
      // shown.
      int AId = -1;
      if (Property.EditDlg(ref AId))
      {
        Property.List.GetList(Cb_Select);
        Id_Property = AId;
        // Setting Text raises TextChanged when the text differs, which in turn raises Change.
        Cb_Select.Text = Property.GetBDFormatString(AId);
        ControlsState();
      }
    }

    private void Btn_Edit_Click(object sender, EventArgs e)
    {
      // The entry to edit is resolved from the current combo text.
      int AId = GetIndex();
      if (Property.EditDlg(ref AId))
      {
        Property.List.GetList(Cb_Select);
        Cb_Select.Text = Property.GetBDFormatString(AId);
        ControlsState();
      }
    }

    public delegate void ChangeHandler(object sender, EventArgs e);
    public event ChangeHandler Change;
    protected virtual void OnChange(EventArgs e)
    {
      if (Change != null)
      {
        // Change is null while nothing is subscribed, hence the check.
        Change(this, e);
      }
    }

    private void Cb_Select_DropDown(object sender, EventArgs e)
    {
      // Matches the detail box's width, so the open list also spans under the buttons.
      Cb_Select.DropDownWidth = Ed_Detail.Width;
    }
  }
}
