/*
 * Wraps a ModComboBox and a title label into a month picker whose Value is a month number. The
 * constructor only builds the child controls. OnLoad then scales the heights, fills the list and
 * selects the entry for Value, so a Value assigned before load is only stored until then. Value
 * and the list index are linked through the AddNullItem offset: the setter turns Value into
 * SelectedIndex, and the TextChanged handler turns the selection back into _Value.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using static GfxLib.Screen;

namespace MiscCtrl
{
  public class MonthComboBox : System.Windows.Forms.UserControl
  {
    private System.Windows.Forms.Label Lab_Title;
    private System.Windows.Forms.ImageList ImgList;
    private ModComboBox Cb_List;

    [Description("Lecture seule")]
    public bool ReadOnly
    {
      get
      {
        return Cb_List.ReadOnly;
      }
      set
      {
        Cb_List.ReadOnly = value;
      }
    }

    [Description("Titre")]
    public string Title
    {
      get
      {
        return Lab_Title.Text;
      }
      set
      {
        Lab_Title.Text = value;
      }
    }

    [Description("Visibilité du Titre")]
    public bool TitleVisible
    {
      get
      {
        return Lab_Title.Visible;
      }
      set
      {
        Lab_Title.Visible = value;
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

    [Description("Police du sous-texte")]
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

    [Description("Valeur")]
    private int _Value = 0;
    public int Value
    {
      get
      {
        return _Value;
      }
      set
      {
        // Before OnLoad fills the list, Items is empty and the value is only stored. With the
        // empty line, month 3 maps to index 3; without it, month 3 maps to index 2. So Value must
        // stay in 0..12 in the first case and 1..12 in the second.
        _Value = value;

        if (Cb_List.Items.Count > 0)
          Cb_List.SelectedIndex = _Value - (_AddNullItem ? 0 : 1);
      }
    }

    [Description("Ajout d'une ligne vide")]
    private bool _AddNullItem = true;
    public bool AddNullItem
    {
      get
      {
        return _AddNullItem;
      }
      set
      {
        _AddNullItem = value;
      }
    }

    private System.ComponentModel.IContainer components = null;

    public MonthComboBox()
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
    }

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);

      //fix heights and colors
      Lab_Title.Height = 15; //15
      // The label height is reset to its 15-pixel design value before scaling, so that it is
      // scaled from a known size.
      Lab_Title.BackColor = BackColor;

      Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
      Cb_List.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Cb_List.ItemHeight);

      Height = (TitleVisible ? Lab_Title.Height : 0) + Cb_List.Height;

      // The list must be filled before selecting, because the Value setter skips selection while
      // Items is empty.
      LoadData();

      if (Cb_List.Items.Count > 0)
        Cb_List.SelectedIndex = Value - (AddNullItem ? 0 : 1);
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
    /// Lab_Title is added after Cb_List, so with both docked to the top it sits above the list.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthComboBox));
      this.Lab_Title = new System.Windows.Forms.Label();
      this.ImgList = new System.Windows.Forms.ImageList(this.components);
      this.Cb_List = new ModComboBox();
      this.SuspendLayout();
      // 
      // Lab_Title
      // 
      this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_Title.Location = new System.Drawing.Point(0, 0);
      this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.Size = new System.Drawing.Size(300, 15);
      this.Lab_Title.TabIndex = 144;
      this.Lab_Title.Text = "Mois";
      this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
      this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_List.FormattingEnabled = true;
      this.Cb_List.ItemHeight = 16;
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
      // MonthComboBox
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.Cb_List);
      this.Controls.Add(this.Lab_Title);
      this.Name = "MonthComboBox";
      this.Size = new System.Drawing.Size(300, 55);
      this.ResumeLayout(false);

    }
    #endregion

    private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Every character key press is marked handled, so typed characters never change the
      // selection.
      e.Handled = true;
    }

    private void Cb_List_TextChanged(object sender, System.EventArgs e)
    {
      // _Value is written directly rather than through Value, so the selection is not set again
      // from inside its own change event. Both events are raised even when nothing is selected,
      // and _Value is then left unchanged.
      if (Cb_List.SelectedItem != null)
        _Value = Cb_List.SelectedIndex + (AddNullItem ? 0 : 1);

      OnSelectionChanged(e);
      OnValueChanged(e);
    }

    private void LoadData()
    {
      Cb_List.Items.Clear();

      // The empty line at index 0 is what lets Value 0 stand for no month.
      if (AddNullItem)
        Cb_List.Items.Add("");

      // Month i sits at index i when the empty line is present and at i - 1 when it is not.
      for (int i = 1; i <= 12; i++)
      {
        Cb_List.Items.Add(CommonLib.DatesTimes.GetMonthStr(i, 0));
      }
    }

    public event System.EventHandler SelectionChanged;

    protected virtual void OnSelectionChanged(System.EventArgs e)
    {
      if (this.SelectionChanged != null)
      {
        this.SelectionChanged(this, e);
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
