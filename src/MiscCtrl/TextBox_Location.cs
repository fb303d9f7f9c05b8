/*
 * Wraps a text box, a select button and a delete button for entering a location. Select opens a
 * location tree dialog seeded with the current text and writes back the chosen value only when the
 * dialog returns true. Delete asks for confirmation, clears the text and raises BtnDeleteClick.
 * Each text change, from typing, the dialog or the Text setter, passes through
 * Ed_Text_TextChanged, which re-evaluates the delete button and raises TextChange.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MiscCtrl
{
  /// <summary>
  /// Module de saisie de localisations
  /// </summary>
  public class TextBox_Location : UserControl
  {
    private TextBox Ed_Text;
    private GlassCtrl.GlassBtn Btn_Select;
    private GlassCtrl.GlassBtn Btn_Delete;

    #region Déclarations des propriétés
    [Bindable(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    private string _Text = "";

    public override string Text
    {
      get
      {
        // The getter re-reads the inner box on each call, so the returned value is always what the
        // box currently shows, including text the user typed.
        _Text = Ed_Text.Text;
        return this._Text;
      }
      set
      {
        _Text = value;
        // Assigning the inner box fires Ed_Text_TextChanged, so setting Text also updates the
        // delete button and raises TextChange.
        Ed_Text.Text = _Text;
      }
    }
    #endregion

    private System.ComponentModel.IContainer components = null;

    public TextBox_Location()
    {
      InitializeComponent();

      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
    }

    /// <summary>
    /// Initialiser le module
    /// </summary>
    private void TextBox_Load(object sender, EventArgs e)
    {
      ControlsState();
    }

    /// <summary>
    /// Appliquer les paramètrages
    /// </summary>
    private void ControlsState()
    {
      // Delete is enabled only while the box holds text; an empty string disables it.
      if (Ed_Text.Text == string.Empty)
        Btn_Delete.Enabled = false;
      else
        Btn_Delete.Enabled = true;
    }

    #region Evenements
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
        BtnSelectClick(this, e);
    }
    private void Btn_Select_Click(object sender, EventArgs e)
    {
      // The current text seeds the dialog through the ref argument and replaces the box only when
      // ShowDialog returns true; BtnSelectClick is raised whether or not a value was chosen.
      string new_value = Ed_Text.Text;
      if (CommonForm.LocationTreeMethode.ShowDialog(true, true, ref new_value) == true)
        Ed_Text.Text = new_value;
      OnSelectButtonClick(e);
    }

    public delegate void DeleteButtonClickHandler(object sender, EventArgs e);
    public event SelectButtonClickHandler BtnDeleteClick;
    protected virtual void OnDeleteButtonClick(EventArgs e)
    {
      if (BtnDeleteClick != null)
        BtnDeleteClick(this, e);
    }
    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      var Result = MessageBox.Show("Souhaitez-vous désélectionner cette localisation ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (Result == DialogResult.Yes)
      {
        // Clearing goes through the Text setter, so Btn_Delete is disabled and TextChange is
        // raised before BtnDeleteClick.
        this.Text = "";
        OnDeleteButtonClick(e);
      }
    }
    #endregion

    #region Code généré par le Concepteur de composants
    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Docked controls are laid out in reverse order of addition: Btn_Delete (20 wide) takes the
    /// right edge, Btn_Select (30) sits left of it and Ed_Text fills the rest, 367 - 20 - 30 = 317,
    /// matching positions 317 and 347.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBox_Location));
      this.Ed_Text = new System.Windows.Forms.TextBox();
      this.Btn_Select = new GlassCtrl.GlassBtn();
      this.Btn_Delete = new GlassCtrl.GlassBtn();
      this.SuspendLayout();
      // 
      // Ed_Text
      // 
      this.Ed_Text.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ed_Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.Ed_Text.Location = new System.Drawing.Point(0, 0);
      this.Ed_Text.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Text.Name = "Ed_Text";
      this.Ed_Text.Size = new System.Drawing.Size(317, 20);
      this.Ed_Text.TabIndex = 89;
      this.Ed_Text.TextChanged += new System.EventHandler(this.Ed_Text_TextChanged);
      // 
      // Btn_Select
      // 
      this.Btn_Select.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Select.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Select.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Select.BorderInnerWidth = 0;
      this.Btn_Select.BorderMargin = 5;
      this.Btn_Select.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Select.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Select.BorderOuterWidth = 1;
      this.Btn_Select.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Select.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Select.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Select.CornerAngle = 2;
      this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Select.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Select.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.Btn_Select.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Select.Image = ((System.Drawing.Bitmap) (resources.GetObject("Btn_Select.Image")));
      this.Btn_Select.Image2TextSpacing = 0;
      this.Btn_Select.Location = new System.Drawing.Point(317, 0);
      this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Select.Name = "Btn_Select";
      this.Btn_Select.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Select.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Select.Size = new System.Drawing.Size(30, 20);
      this.Btn_Select.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Select.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Select.SubText = "";
      this.Btn_Select.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Select.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Select.TabIndex = 93;
      this.Btn_Select.TabStop = false;
      this.Btn_Select.Tag = "BottomForm";
      this.Btn_Select.Text2SubTextSpacing = 0;
      this.Btn_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Select.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Select.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Delete.BorderInnerWidth = 0;
      this.Btn_Delete.BorderMargin = 5;
      this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Delete.BorderOuterWidth = 1;
      this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Delete.CornerAngle = 2;
      this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Delete.Image = ((System.Drawing.Bitmap) (resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.Image2TextSpacing = 0;
      this.Btn_Delete.Location = new System.Drawing.Point(347, 0);
      this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
      this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Delete.SubText = "";
      this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Delete.TabIndex = 92;
      this.Btn_Delete.TabStop = false;
      this.Btn_Delete.Tag = "BottomForm";
      this.Btn_Delete.Text2SubTextSpacing = 0;
      this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // TextBox_Location
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.Ed_Text);
      this.Controls.Add(this.Btn_Select);
      this.Controls.Add(this.Btn_Delete);
      this.Name = "TextBox_Location";
      this.Size = new System.Drawing.Size(367, 20);
      this.Load += new System.EventHandler(this.TextBox_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
