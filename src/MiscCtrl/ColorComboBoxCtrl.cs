/*
 * A user control that stacks an optional title label above a row made of a color combo box, a
 * spacer panel and a button that opens a color dialog. Apart from the title string, its public
 * properties read and write the child controls directly, so the child controls hold the state. A
 * color confirmed in the dialog goes back through the Color property into the combo box. The combo
 * box's ColorChanged event is re-raised as this control's own ColorChanged. OnLoad resizes the
 * button and label with the screen scale factor, then sets the overall height from the label and
 * combo box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Design;

namespace MiscCtrl
{
  public class ColorComboBoxCtrl : UserControl
  {
    /// <summary>
    /// Backing value for Title; the label text changes only when the Title setter runs.
    /// </summary>
    private string _Title = "Couleur";

    public ColorComboBoxCtrl()
    {
      // Must run first, because every property below dereferences a child control that is created
      // here.
      InitializeComponent();
      DoubleBuffered = true;

      //
      //--- Active les extensions ---
      //
      SetStyle(ControlStyles.ContainerControl |
               ControlStyles.UserPaint |
               ControlStyles.ResizeRedraw |
               ControlStyles.SupportsTransparentBackColor |
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.OptimizedDoubleBuffer, true);

      //
      //--- Réglages personnalisés ---
      //
      TabStop = true;
    }

    [Category("Apparence"),
     Description("Titre au dessus du contrôle")]
    public string Title {
      get { return _Title; }
      set {
        // Both the field and the label are written, so the getter and the visible text stay in
        // step.
        _Title = value;
        Lab_Title.Text = value;
      }
    }
    [Category("Apparence"),
     DefaultValue(true)]
    public bool ShowTitle {
      get { return Lab_Title.Visible; }
      set { Lab_Title.Visible = value; }
    }

    /// <summary>
    /// The designer shows the standard color picker through the Editor attribute, which names the
    /// editor type by assembly-qualified name.
    /// </summary>
    [Category("Comportement"), 
      TypeConverter(typeof(ColorConverter)),
      Editor("System.Drawing.Design.ColorEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    public Color Color {
      get { return ColorComboBox.Color; }
      set { ColorComboBox.Color = value; }
    }
    [Category("Comportement"),
      Description("Autorise la sélection de la couleur transparente"),
      DefaultValue(true)]
    public bool CanSelectTransparentColor {
      get { return ColorComboBox.CanSelectTransparentColor; }
      set { ColorComboBox.CanSelectTransparentColor = value; }
    }

    [Category("Comportement"),
      Description("Espace entre la ComboBox et le bouton ..."),
      DefaultValue(10)]
    public int ComboBoxRightSpace {
      // The spacer panel is docked right next to the button, and the combo box fills what is left,
      // so this width is the gap between them.
      get { return Pan_ComboBoxRightSpace.Width; }
      set { Pan_ComboBoxRightSpace.Width = value; }
    }

    [Category("Bouton"),
      Description("Texte du bouton"),
      DefaultValue("Personnalisé ...")]
    public string BtnText
    {
      get { return Btn_CustomColor.Text; }
      set { Btn_CustomColor.Text = value; }
    }
    [Category("Bouton"),
      Description("Image du bouton"),
      DefaultValue(null)]
    public Image BtnImage {
      get { return Btn_CustomColor.Image; }
      set { Btn_CustomColor.Image = value; }
    }
    [Category("Bouton"),
      Description("Largeur du bouton"),
      DefaultValue(90)]
    public int BtnWidth {
      get { return Btn_CustomColor.Width; }
      set { Btn_CustomColor.Width = value; }
    }

    //-----------------------------------------------------
    public class CtrlEventArgs : EventArgs
    {
      private Color _Color;
      /// <summary>
      /// The color is fixed at construction, and the Color property is read-only.
      /// </summary>
      public CtrlEventArgs(Color Color) {
        _Color = Color;
      }
      public Color Color {
        get { return _Color; }
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The label height is reset to 15 before scaling, so each load scales from the same base,
      // whereas the button scales from its current width.
      Lab_Title.Height = 15;
      // Copies the control's background once; later BackColor changes do not reach the label.
      Lab_Title.BackColor = BackColor;

      Btn_CustomColor.Width = GfxLib.Screen.Scale.Factor.ToInt(Btn_CustomColor.Width);
      Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
      // The hidden title contributes zero; with the unscaled designer values, 15 + 21 gives 36.
      Height = (ShowTitle ? Lab_Title.Height : 0) + ColorComboBox.Height;
    }
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      // Layout comes from the Dock settings in InitializeComponent, so only the base resize work
      // is needed here.
      ControlsSize();
    }

    private void ControlsState()
    {
    }
    private void ControlsSize()
    {
    }

    //********************************************************
    //*Evènements du bouton ...
    //********************************************************
    private void Btn_CustomColor_Click(object sender, EventArgs e)
    {
      // The dialog opens on the current color; on Cancel, the combo box keeps its value.
      ColorDialog.Color = Color;
      if (ColorDialog.ShowDialog() == DialogResult.OK) Color = ColorDialog.Color;
    }
    //********************************************************
    //*Evènements de la ComboBox
    //********************************************************
    private void ColorComboBox_ColorChanged(object sender, EventArgs e)
    {
      // Relays with fresh arguments, so subscribers see this control as the sender, not the inner
      // combo box.
      OnColorChanged(new System.EventArgs());
    }

    //********************************************************
    //*Evènements
    //********************************************************
    public delegate void ColorChangedEventHandler(object sender, System.EventArgs e);

    [Category("Propriété Changée"),
     Description("Evénement déclenché lorsque la propriété est modifée.")]
    public event ColorChangedEventHandler ColorChanged;

    protected virtual void OnColorChanged(EventArgs e)
    {
      // The event is null when nothing has subscribed, and invoking it would then throw.
      if (ColorChanged != null)
      {
        ColorChanged(this, e);
      }
    }

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      // The components container owns the ToolTip created with it, while base.Dispose handles the
      // child controls.
      if (disposing && (components != null))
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
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Btn_CustomColor = new System.Windows.Forms.Button();
            this.Pan_ComboBoxRightSpace = new System.Windows.Forms.Panel();
            this.ColorDialog = new System.Windows.Forms.ColorDialog();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ColorComboBox = new MiscCtrl.ColorComboBox();
            this.SuspendLayout();
            // 
            // Btn_CustomColor
            // 
            this.Btn_CustomColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_CustomColor.Location = new System.Drawing.Point(171, 15);
            this.Btn_CustomColor.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_CustomColor.Name = "Btn_CustomColor";
            this.Btn_CustomColor.Size = new System.Drawing.Size(90, 22);
            this.Btn_CustomColor.TabIndex = 4;
            this.Btn_CustomColor.Text = "Personnalisé ...";
            this.ToolTip_Std.SetToolTip(this.Btn_CustomColor, "Personnalisé\r\nla couleur");
            this.Btn_CustomColor.UseVisualStyleBackColor = true;
            this.Btn_CustomColor.Click += new System.EventHandler(this.Btn_CustomColor_Click);
            // 
            // Pan_ComboBoxRightSpace
            // 
            this.Pan_ComboBoxRightSpace.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_ComboBoxRightSpace.Location = new System.Drawing.Point(161, 15);
            this.Pan_ComboBoxRightSpace.Name = "Pan_ComboBoxRightSpace";
            this.Pan_ComboBoxRightSpace.Size = new System.Drawing.Size(10, 22);
            this.Pan_ComboBoxRightSpace.TabIndex = 6;
            // 
            // ColorDialog
            // 
            this.ColorDialog.FullOpen = true;
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(261, 15);
            this.Lab_Title.TabIndex = 7;
            this.Lab_Title.Text = "label1";
            // 
            // ColorComboBox
            // 
            this.ColorComboBox.BorderColor = System.Drawing.Color.Black;
            this.ColorComboBox.CanSelectTransparentColor = true;
            this.ColorComboBox.Color = System.Drawing.Color.Black;
            this.ColorComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColorComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColorComboBox.FormattingEnabled = true;
            this.ColorComboBox.Location = new System.Drawing.Point(0, 15);
            this.ColorComboBox.Name = "ColorComboBox";
            this.ColorComboBox.Size = new System.Drawing.Size(161, 21);
            this.ColorComboBox.TabIndex = 5;
            this.ColorComboBox.ColorChanged += new MiscCtrl.ColorComboBox.ColorChangedEventHandler(this.ColorComboBox_ColorChanged);
            // 
            // ColorComboBoxCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ColorComboBox);
            this.Controls.Add(this.Pan_ComboBoxRightSpace);
            this.Controls.Add(this.Btn_CustomColor);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ColorComboBoxCtrl";
            this.Size = new System.Drawing.Size(261, 37);
            this.ResumeLayout(false);
        }


    #endregion

    private ToolStripSeparator Menu_Sep;
    private ToolStripMenuItem Menu_Report_Fich;
    private ToolStripMenuItem Menu_Report_List_Light;
    private ToolStripMenuItem Menu_Report_List_Medium;
    private ToolStripMenuItem Menu_Report_List_Full;
    private ContextMenuStrip Menu_Btn_Report;
    private ToolStripMenuItem Menu_Btn_Report_List_Light;
    private ToolStripMenuItem Menu_Btn_Report_List_Medium;
    private ToolStripMenuItem Menu_Btn_Report_List_Full;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem Menu_Btn_Report_Fich;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem Menu_Email;
    private ToolStripSeparator toolStripSeparator3;
    private Button Btn_CustomColor;
    private ColorComboBox ColorComboBox;
    private Panel Pan_ComboBoxRightSpace;
    private ColorDialog ColorDialog;
    private Label Lab_Title;
    private ToolTip ToolTip_Std;
  }
}
