/*
 * Wraps a ModComboBox, a caption label and a read-only TextBox into a picker that lists each whole
 * number from MinValue to MaxValue as text. Every setter that shapes the item text calls
 * RefreshComboBox, which clears and rebuilds the list. Value and the list are linked by the rule
 * index = Value - MinValue: the Value setter selects that index, and the TextChanged handler reads
 * it back. ReadOnly swaps the list for the text box, which mirrors the text of the selected item.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using static GfxLib.Screen;

namespace MiscCtrl
{
  public class NumComboBox : System.Windows.Forms.UserControl
  {
    private System.Windows.Forms.Label Lab_ComboBox;
    private System.Windows.Forms.ImageList ImgList;
    private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

    private bool _ReadOnly = false;
    public bool ReadOnly
    {
      get
      {
        return _ReadOnly;
      }
      set
      {
        _ReadOnly = value;

        // Only one of the two stacked controls is visible at a time, and the hidden one takes no
        // docking space. The height set in OnLoad counts only the label and the list.
        if (value)
        {
          Cb_List.Visible = false;
          Ed_ReadOnly.Visible = true;
        }
        else
        {
          Cb_List.Visible = true;
          Ed_ReadOnly.Visible = false;
        }
      }
    }
    private TextBox Ed_ReadOnly;

    /// <summary>
    /// The inherited Text is redirected to the caption label, and the attributes keep it shown and
    /// saved in the designer.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
      get
      {
        return Lab_ComboBox.Text;
      }
      set
      {
        Lab_ComboBox.Text = value;
      }
    }

    private bool _HideLabel = false;
    public bool HideLabel
    {
      get
      {
        return _HideLabel;
      }
      set
      {
        _HideLabel = value;
        Lab_ComboBox.Visible = !value;
      }
    }

    private string _ItemText = "Item";
    public string ItemText
    {
      get
      {
        return _ItemText;
      }
      set
      {
        _ItemText = value;
        // Each text setter rebuilds the list, which clears the current selection; Value must be
        // assigned again to reselect an item.
        RefreshComboBox();
      }
    }

    public enum ItemPosType
    {
      BeforeValue,
      AfterValue,
    }
    private ItemPosType _ItemPos = ItemPosType.AfterValue;
    public ItemPosType ItemPos
    {
      get
      {
        return _ItemPos;
      }
      set
      {
        _ItemPos = value;
        RefreshComboBox();
      }
    }

    private string _FirstItemText = "";
    public string FirstItemText
    {
      get
      {
        return _FirstItemText;
      }
      set
      {
        _FirstItemText = value;
        RefreshComboBox();
      }
    }

    private bool _ShowFirstValue = true;
    public bool ShowFirstValue
    {
      get
      {
        return _ShowFirstValue;
      }
      set
      {
        _ShowFirstValue = value;
        RefreshComboBox();
      }
    }

    private string _ItemPlural = "s";
    public string ItemPlural
    {
      get
      {
        return _ItemPlural;
      }
      set
      {
        _ItemPlural = value;
        RefreshComboBox();
      }
    }

    private string _ZeroItemText = "";
    public string ZeroItemText
    {
      get
      {
        return _ZeroItemText;
      }
      set
      {
        _ZeroItemText = value;
        RefreshComboBox();
      }
    }

    private int _MinValue = 1;
    public int MinValue
    {
      get
      {
        return _MinValue;
      }
      set
      {
        // The two bounds are clamped against each other rather than rejected. For example, with
        // MaxValue 3, setting MinValue to 5 stores 3. Value is not re-clamped to the new range.
        if (value > _MaxValue)
          _MinValue = _MaxValue;
        else
          _MinValue = value;
        RefreshComboBox();
      }
    }

    private int _MaxValue = 3;
    public int MaxValue
    {
      get
      {
        return _MaxValue;
      }
      set
      {
        if (value < _MinValue)
          _MaxValue = _MinValue;
        else
          _MaxValue = value;
        RefreshComboBox();
      }
    }

    private int _Value = 3;
    public int Value
    {
      get
      {
        return _Value;
      }
      set
      {
        // Example: with MinValue 1 and MaxValue 3, assigning 5 stores 3 and selects index 2.
        if (value < _MinValue)
          _Value = _MinValue;
        else if (value > _MaxValue)
          _Value = _MaxValue;
        else
          _Value = value;

        // When the list is shorter than the target index, selection is skipped and the previous
        // selection stays.
        if (Cb_List.Items.Count > (_Value - _MinValue))
          Cb_List.SelectedIndex = _Value - _MinValue;

        // The read-only text is refreshed here and when an item is picked in the list, so it can
        // lag after a rebuild that does not go through this setter.
        Ed_ReadOnly.Text = Cb_List.Text;
      }
    }

    [Description("Police de caractère de la boite liste")]
    public System.Drawing.Font ComboBoxFont
    {
      get
      {
        return Cb_List.Font;
      }
      set
      {
        Cb_List.Font = value;
      }
    }

    [Description("Police de la boite liste")]
    private System.Windows.Forms.FlatStyle _ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
    public System.Windows.Forms.FlatStyle ComboBoxFlatStyle
    {
      get
      {
        return _ComboBoxFlatStyle;
      }
      set
      {
        _ComboBoxFlatStyle = value;
        Cb_List.FlatStyle = value;
      }
    }

    [Description("Methode de dessin de la boite-liste")]
    public System.Windows.Forms.DrawMode ComboBoxDrawMode
    {
      get
      {
        return Cb_List.DrawMode;
      }
      set
      {
        Cb_List.DrawMode = value;
      }
    }

    [Description("Style de la boite-liste")]
    public System.Windows.Forms.ComboBoxStyle ComboBoxDropDownStyle
    {
      get
      {
        return Cb_List.DropDownStyle;
      }
      set
      {
        Cb_List.DropDownStyle = value;
      }
    }

    [Description("Hauteur des lignes de la boite-liste")]
    public int ComboBoxItemHeight
    {
      get
      {
        return Cb_List.ItemHeight;
      }
      set
      {
        Cb_List.ItemHeight = value;
      }
    }

    [Description("Apparence du contrôle")]
    public enum Appearances
    {
      Origin,
      OwnerDraw
    }

    private Appearances _Appearance = Appearances.Origin;
    public Appearances Appearance
    {
      get
      {
        // Reading this property, not assigning it, is what applies owner-draw mode and a 14-pixel
        // item height; assigning only stores the choice.
        if (_Appearance == Appearances.OwnerDraw)
        {
          ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
          ComboBoxItemHeight = 14;
        }

        return _Appearance;
      }
      set
      {
        _Appearance = value;
      }
    }

    private string _ToolTipText = "";
    [System.ComponentModel.EditorAttribute(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string ToolTipText
    {
      get
      {
        return _ToolTipText;
      }
      set
      {
        _ToolTipText = value;
        // An empty string removes the tooltip from both the list and the caption instead of
        // showing an empty one.
        if (_ToolTipText != String.Empty)
        {
          toolTip.SetToolTip(Cb_List, value);
          toolTip.SetToolTip(Lab_ComboBox, value);
        }
        else
        {
          toolTip.SetToolTip(Cb_List, null);
          toolTip.SetToolTip(Lab_ComboBox, null);
        }
      }
    }
    private ModComboBox Cb_List;
    public Font ReadOnlyFont
    {
      get
      {
        return Ed_ReadOnly.Font;
      }
      set
      {
        Ed_ReadOnly.Font = value;
      }
    }

    private System.ComponentModel.IContainer components = null;

    public NumComboBox()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      //Paint
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);
      TabStop = true;

      // Lists the default range 1 to 3; no item is selected until Value is assigned.
      RefreshComboBox();
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);

      //fix heights and colors
      Lab_ComboBox.Height = 15; //15
      Lab_ComboBox.BackColor = BackColor;

      Lab_ComboBox.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_ComboBox.Height);
      Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);

      Height = (!HideLabel ? Lab_ComboBox.Height : 0) + Cb_List.Height;
    }

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);

    }

    /// <summary>
    /// The controls are added as text box, list, label. With all three docked to the top, the label
    /// sits first, the list under it and the text box last.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumComboBox));
      this.Lab_ComboBox = new System.Windows.Forms.Label();
      this.ImgList = new System.Windows.Forms.ImageList(this.components);
      this.Cb_List = new ModComboBox();
      this.Ed_ReadOnly = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // Lab_ComboBox
      // 
      this.Lab_ComboBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_ComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_ComboBox.Location = new System.Drawing.Point(0, 0);
      this.Lab_ComboBox.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_ComboBox.Name = "Lab_ComboBox";
      this.Lab_ComboBox.Size = new System.Drawing.Size(300, 15);
      this.Lab_ComboBox.TabIndex = 144;
      this.Lab_ComboBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ImgList
      // 
      this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
      this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
      this.ImgList.Images.SetKeyName(0, "all_16_01.png");
      this.ImgList.Images.SetKeyName(1, "box_16_1.png");
      this.ImgList.Images.SetKeyName(2, "parameters_16_1.png");
      this.ImgList.Images.SetKeyName(3, "peoples_16_3.png");
      // 
      // Cb_List
      // 
      this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
      this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_List.FormattingEnabled = true;
      this.Cb_List.ImageList = null;
      this.Cb_List.Location = new System.Drawing.Point(0, 15);
      this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
      this.Cb_List.Name = "Cb_List";
      this.Cb_List.NoSelectionText = "Sélectionnez ...";
      this.Cb_List.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Cb_List.ReadOnly = false;
      this.Cb_List.Size = new System.Drawing.Size(300, 22);
      this.Cb_List.TabIndex = 145;
      this.Cb_List.Tag = "Misc10";
      this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
      this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_List_KeyPress);
      // 
      // Ed_ReadOnly
      // 
      this.Ed_ReadOnly.BackColor = System.Drawing.SystemColors.Control;
      this.Ed_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
      this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_ReadOnly.ForeColor = System.Drawing.Color.Black;
      this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 37);
      this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_ReadOnly.Name = "Ed_ReadOnly";
      this.Ed_ReadOnly.ReadOnly = true;
      this.Ed_ReadOnly.Size = new System.Drawing.Size(300, 20);
      this.Ed_ReadOnly.TabIndex = 148;
      this.Ed_ReadOnly.TabStop = false;
      this.Ed_ReadOnly.Tag = "ReadOnly";
      // 
      // NumComboBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.Ed_ReadOnly);
      this.Controls.Add(this.Cb_List);
      this.Controls.Add(this.Lab_ComboBox);
      this.Name = "NumComboBox";
      this.Size = new System.Drawing.Size(300, 91);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Every character key press is marked handled, so typed characters never change the
      // selection.
      e.Handled = true;
    }

    public delegate void ChangeHandler(object sender, System.EventArgs e);
    public event ChangeHandler Change;

    private void Cb_List_TextChanged(object sender, System.EventArgs e)
    {
      // This skips the Value setter's clamping and reselection. The read-only text changes only
      // when an item is selected, but Change and ValueChanged are raised on every text change.
      if (Cb_List.SelectedItem != null)
      {
        _Value = Cb_List.SelectedIndex + _MinValue;
        Ed_ReadOnly.Text = Cb_List.Text;
      }

      OnChange(e);
      OnValueChanged(e);
    }

    private void RefreshComboBox()
    {
      Cb_List.Items.Clear();

      // istart is the value of the first numbered item. When MinValue is 0 and ZeroItemText is
      // set, that text takes index 0 and numbering starts at 1, so index still equals value.
      int istart = _MinValue;

      if ((_MinValue == 0) && (_ZeroItemText != String.Empty))
      {
        Cb_List.Items.Add(_ZeroItemText);
        istart = 1;
      }

      for (int i = istart; i <= _MaxValue; i++)
      {
        // FirstItemText replaces the normal wording of the first numbered item, and ShowFirstValue
        // decides whether the number is kept. Example: with istart 1, FirstItemText " only" and
        // AfterValue, the item reads "1 only", or just " only" with ShowFirstValue off.
        if ((i == istart) && (_FirstItemText != String.Empty))
        {
          string strText = (ShowFirstValue ? i.ToString() : "") + _FirstItemText;
          if (ItemPos == ItemPosType.BeforeValue)
            strText = _FirstItemText + (ShowFirstValue ? i.ToString() : "");

          Cb_List.Items.Add(strText);
        }
        else
        {
          // No separator is inserted, so any spacing must be part of ItemText. With ItemText "
          // Item" and ItemPlural "s", AfterValue gives "1 Item" and "2 Items", while BeforeValue
          // gives " Item1" and " Items2". The plural is added only above 1, so 0 stays singular.
          string strText = i.ToString() + _ItemText + ((i > 1) ? _ItemPlural : "");
          if (ItemPos == ItemPosType.BeforeValue)
            strText = _ItemText + ((i > 1) ? _ItemPlural : "") + i.ToString();

          Cb_List.Items.Add(strText);
        }
      }
    }

    protected virtual void OnChange(System.EventArgs e)
    {
      if (this.Change != null)
      {
        this.Change(this, e);
      }
    }

    public event System.EventHandler ValueChanged;

    protected virtual void OnValueChanged(System.EventArgs e)
    {
      if (this.ValueChanged != null)
      {
        this.ValueChanged(this, e);
      }
    }
  }
}
