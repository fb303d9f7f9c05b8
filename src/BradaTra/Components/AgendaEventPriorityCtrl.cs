/*
 * A WinForms user control for picking an agenda priority. It lays out a title, a combo box and a
 * read-only text box with a color swatch the same way as the category control. In the Load
 * handler, the combo is filled with six fixed entries whose Ids are the integer values of
 * Agenda.Priority.Item, with titles and colors from Agenda.Priority. Value converts between that
 * enum and the selected Id. ReadOnly swaps the combo for the text box and swatch, which
 * SetReadOnlyCtrl fills from the selected entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MiscCtrl;


namespace BradaTra.Components
{
  public class AgendaEventPriorityCtrl : System.Windows.Forms.UserControl
  {
    private Label Lab_Title;
    private TextBox Ed_ReadOnlyValue;
    private ToolTip ToolTip_Std;
    private ColoredItemComboBox ComboBox;
    private Panel Pan_ReadOnly;
    private LabelPlus Lab_ColorReadOnly;
    private bool _ReadOnly= false;
    private string _Title= "";
    private bool _HideTitle= false;
    private Font _DateFont = new Font("Arial", 8.25f);

    private IContainer components = null;

    public AgendaEventPriorityCtrl()
    {
      InitializeComponent();

      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      this.TabStop = true;
    }
    //************************************************************
    public bool ReadOnly
    {
      get { return _ReadOnly; }
      set
      {
        bool bChanged= false;

        // The old value is compared before it is overwritten, so ReadOnlyChanged fires only when
        // the mode actually flips.
        if (_ReadOnly != value) bChanged= true;
        _ReadOnly = value;

        if(value)
        {
          ComboBox.Visible= false;
          Ed_ReadOnlyValue.Visible= true;
          Lab_ColorReadOnly.Visible= true;
          // This is called after the swatch is shown because it hides the swatch again for an
          // entry with a white background.
          SetReadOnlyCtrl();
        }
        else
        {
          ComboBox.Visible= true;
          Ed_ReadOnlyValue.Visible= false;
          Lab_ColorReadOnly.Visible= false;
          }

          if (bChanged) OnReadOnlyChanged(new System.EventArgs());
      }
    }

    [Browsable(true)]
    public string Title
    {
      get { return _Title; }
      set
      {
        _Title = value;
        Lab_Title.Text = value;
      }
    }

    public bool HideTitle
    {
      get { return _HideTitle; }
      set
      {
        _HideTitle = value;
        Lab_Title.Visible= !value;
      }
    }

    public Font DateFont
    {
      get { return _DateFont; }
      set
      {
        _DateFont = value;

        ComboBox.Font = value;
        Ed_ReadOnlyValue.Font = value;
      }
    }

    /// <summary>
    /// Setting the value selects the entry whose Id equals the enum's integer value and then
    /// refreshes the read-only display.
    /// </summary>
    public Agenda.Priority.Item Value

    {
      get { return GetValue(); }
      set
      {
        SetValue(value);
        SetReadOnlyCtrl();
      }
    }
    //************************************************************
    private void Ctrl_Load(object sender, EventArgs e)
    {
      Lab_Title.Height = 15;
      Lab_Title.BackColor = this.BackColor;
      // The base height of 15 is set before scaling, so the factor always applies to 15.
      Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);

      // The height adds the title, unless it is hidden, to the combo height; the read-only panel
      // is not counted.
      this.Height = (!HideTitle ? Lab_Title.Height : 0) + ComboBox.Height;

      // The loop runs for i = 0 through 5 inclusive, so it adds six entries. Each Id is the
      // integer cast to Agenda.Priority.Item, which is what SetValue and GetValue rely on. Text is
      // always black and the background comes from GetColor.
      for (int i=  0; i <= 5; i++)
        ComboBox.Add(i, Agenda.Priority.GetTitle((Agenda.Priority.Item)i), Color.Black, Agenda.Priority.GetColor((Agenda.Priority.Item)i));
    }
    //************************************************************
    private void SetValue(Agenda.Priority.Item aPriority)
    {
      // Convert.ToInt32 turns the enum into its underlying integer, which is the same key the Load
      // loop used as the entry Id.
      int Index = ComboBox.IndexOfId(Convert.ToInt32(aPriority));
      if (Index > -1) ComboBox.SelectedIndex= Index;
    }
    private Agenda.Priority.Item GetValue()
    {
      // Item.None is returned when nothing is selected.
      Agenda.Priority.Item Value = Agenda.Priority.Item.None;
      if(ComboBox.SelectedIndex > -1) Value= (Agenda.Priority.Item)ComboBox.SelectedItemObject().Id;

      return Value;
    }
    //************************************************************
    private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    //************************************************************
    private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
    {
      OnValueChanged(e);
    }
    //************************************************************
    private void SetReadOnlyCtrl()
    {
      if (ComboBox.SelectedIndex > -1)
      {
        Ed_ReadOnlyValue.Text = ComboBox.SelectedItemObject().Text;
        // Only the background color is copied to the swatch; its text color is left as it is.
        if(ComboBox.SelectedItemObject().BackgroundColor != Color.White)
        {
            Ed_ReadOnlyValue.Text = "        " + Ed_ReadOnlyValue.Text;
            Lab_ColorReadOnly.BackColor= ComboBox.SelectedItemObject().BackgroundColor;
        }
        else Lab_ColorReadOnly.Visible= false;
      }
    }
    //************************************************************
    public delegate void ValueChangedHandler(object sender, EventArgs e);
    public event ValueChangedHandler ValueChanged;
    /// <summary>
    /// ValueChanged is raised for every SelectedValueChanged of the combo, including selections
    /// made through Value.
    /// </summary>
    protected virtual void OnValueChanged(EventArgs e)
    {
      if (ValueChanged != null)
      {
        ValueChanged(this, e);
      }
    }
    public delegate void ReadOnlyChangedHandler(object sender, EventArgs e);
    public event ReadOnlyChangedHandler ReadOnlyChanged;
    protected virtual void OnReadOnlyChanged(EventArgs e)
    {
      if (ReadOnlyChanged != null)
      {
        ReadOnlyChanged(this, e);
      }
    }
    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Lab_Title = new System.Windows.Forms.Label();
      this.Ed_ReadOnlyValue = new System.Windows.Forms.TextBox();
          this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
          this.ComboBox = new MiscCtrl.ColoredItemComboBox();
          this.Pan_ReadOnly = new System.Windows.Forms.Panel();
          this.Lab_ColorReadOnly = new MiscCtrl.LabelPlus();
          this.Pan_ReadOnly.SuspendLayout();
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
          this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // Ed_ReadOnlyValue
          // 
          this.Ed_ReadOnlyValue.BackColor = System.Drawing.Color.WhiteSmoke;
          this.Ed_ReadOnlyValue.Dock = System.Windows.Forms.DockStyle.Top;
          this.Ed_ReadOnlyValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Ed_ReadOnlyValue.ForeColor = System.Drawing.Color.Black;
          this.Ed_ReadOnlyValue.Location = new System.Drawing.Point(0, 0);
          this.Ed_ReadOnlyValue.Margin = new System.Windows.Forms.Padding(0);
          this.Ed_ReadOnlyValue.Name = "Ed_ReadOnlyValue";
          this.Ed_ReadOnlyValue.ReadOnly = true;
          this.Ed_ReadOnlyValue.Size = new System.Drawing.Size(300, 20);
          this.Ed_ReadOnlyValue.TabIndex = 181;
          this.Ed_ReadOnlyValue.TabStop = false;
          this.Ed_ReadOnlyValue.Tag = "";
          this.Ed_ReadOnlyValue.Visible = false;
          // 
          // ComboBox
          // 
          this.ComboBox.BorderColor = System.Drawing.Color.White;
          this.ComboBox.Dock = System.Windows.Forms.DockStyle.Top;
          this.ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
          this.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.ComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.ComboBox.FormattingEnabled = true;
          this.ComboBox.Location = new System.Drawing.Point(0, 15);
          this.ComboBox.Name = "ComboBox";
          this.ComboBox.NotDrawId = 0;
          this.ComboBox.ShowTextColor = false;
          this.ComboBox.Size = new System.Drawing.Size(300, 21);
          this.ComboBox.TabIndex = 220;
          this.ComboBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
          this.ComboBox.SelectedValueChanged += new System.EventHandler(this.ComboBox_SelectedValueChanged);
          // 
          // Pan_ReadOnly
          // 
          this.Pan_ReadOnly.Controls.Add(this.Lab_ColorReadOnly);
          this.Pan_ReadOnly.Controls.Add(this.Ed_ReadOnlyValue);
          this.Pan_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
          this.Pan_ReadOnly.Location = new System.Drawing.Point(0, 36);
          this.Pan_ReadOnly.Name = "Pan_ReadOnly";
          this.Pan_ReadOnly.Size = new System.Drawing.Size(300, 30);
          this.Pan_ReadOnly.TabIndex = 221;
          // 
          // Lab_ColorReadOnly
          // 
          this.Lab_ColorReadOnly.AutoSlide = false;
          this.Lab_ColorReadOnly.AutoSlideLatentTime = 200;
          this.Lab_ColorReadOnly.AutoSlideSpeed = 10;
          this.Lab_ColorReadOnly.BackColor = System.Drawing.Color.YellowGreen;
          this.Lab_ColorReadOnly.BorderColor = System.Drawing.Color.White;
          this.Lab_ColorReadOnly.Borders.BottomColor = System.Drawing.Color.Gray;
          this.Lab_ColorReadOnly.Borders.BottomVisible = false;
          this.Lab_ColorReadOnly.Borders.BottomWidth = 1;
          this.Lab_ColorReadOnly.Borders.LeftColor = System.Drawing.Color.Gray;
          this.Lab_ColorReadOnly.Borders.LeftVisible = false;
          this.Lab_ColorReadOnly.Borders.LeftWidth = 1;
          this.Lab_ColorReadOnly.Borders.RightColor = System.Drawing.Color.Gray;
          this.Lab_ColorReadOnly.Borders.RightVisible = false;
          this.Lab_ColorReadOnly.Borders.RightWidth = 1;
          this.Lab_ColorReadOnly.Borders.TopColor = System.Drawing.Color.Gray;
          this.Lab_ColorReadOnly.Borders.TopVisible = false;
          this.Lab_ColorReadOnly.Borders.TopWidth = 1;
          this.Lab_ColorReadOnly.BordersMargin = new System.Windows.Forms.Padding(0);
          this.Lab_ColorReadOnly.BorderWidth = 1;
          this.Lab_ColorReadOnly.Checkable = false;
          this.Lab_ColorReadOnly.Checked = false;
          this.Lab_ColorReadOnly.CheckedText = "";
          this.Lab_ColorReadOnly.CheckedToolTip = "";
          this.Lab_ColorReadOnly.Font = new System.Drawing.Font("Arial", 8F);
          this.Lab_ColorReadOnly.GradientBackground.Color1 = System.Drawing.Color.Blue;
          this.Lab_ColorReadOnly.GradientBackground.Color2 = System.Drawing.Color.White;
          this.Lab_ColorReadOnly.GradientBackground.Enabled = false;
          this.Lab_ColorReadOnly.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
          this.Lab_ColorReadOnly.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
          this.Lab_ColorReadOnly.Image = null;
          this.Lab_ColorReadOnly.Image2TextSpacing = 0;
          this.Lab_ColorReadOnly.ImageBlink = false;
          this.Lab_ColorReadOnly.ImageBlinkInterval = 700;
          this.Lab_ColorReadOnly.LinkActive = false;
          this.Lab_ColorReadOnly.LinkFont = new System.Drawing.Font("Arial", 8F);
          this.Lab_ColorReadOnly.LinkForeColor = System.Drawing.Color.Gold;
          this.Lab_ColorReadOnly.Location = new System.Drawing.Point(4, 2);
          this.Lab_ColorReadOnly.MiddleHorizontalLine = false;
          this.Lab_ColorReadOnly.Name = "Lab_ColorReadOnly";
          this.Lab_ColorReadOnly.ShowBottomBorder = true;
          this.Lab_ColorReadOnly.ShowLeftBorder = true;
          this.Lab_ColorReadOnly.ShowRightBorder = true;
          this.Lab_ColorReadOnly.ShowTopBorder = true;
          this.Lab_ColorReadOnly.Size = new System.Drawing.Size(18, 16);
          this.Lab_ColorReadOnly.TabIndex = 182;
          this.Lab_ColorReadOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
          this.Lab_ColorReadOnly.TextBlink = false;
          this.Lab_ColorReadOnly.TextBlinkInterval = 700;
          this.Lab_ColorReadOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          this.Lab_ColorReadOnly.TextMargin = new System.Windows.Forms.Padding(0);
          this.Lab_ColorReadOnly.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
          this.Lab_ColorReadOnly.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
          this.Lab_ColorReadOnly.TextShadowDepth = 1;
          this.Lab_ColorReadOnly.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
          this.Lab_ColorReadOnly.UnCheckedToolTip = "";
          this.Lab_ColorReadOnly.Visible = false;
          // 
          // AgendaEventPriorityCtrl
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
          this.Controls.Add(this.Pan_ReadOnly);
          this.Controls.Add(this.ComboBox);
          this.Controls.Add(this.Lab_Title);
          this.Name = "AgendaEventPriorityCtrl";
          this.Size = new System.Drawing.Size(300, 125);
          this.Load += new System.EventHandler(this.Ctrl_Load);
          this.Pan_ReadOnly.ResumeLayout(false);
          this.Pan_ReadOnly.PerformLayout();
          this.ResumeLayout(false);

    }

    #endregion
  }
}
