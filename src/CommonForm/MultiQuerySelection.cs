/*
 * Dialog for building a list of filter conditions, where each row joins a field, a comparison
 * operator and a value, and rows after the first carry an ET or OU connector. The caller sets
 * FieldsList (name=value pairs mapping display names to column references) and QueryList (the
 * stored conditions), then shows the form. Enter_Load turns QueryList into display rows, and
 * Btn_Ok_Click turns the rows back into QueryList, with AND/OR lines between them, and sets Change
 * when the result differs. Picking a field looks up the column type in DataType, which decides the
 * operators offered, the visible value editor and how GetData and SetData format values.
 * ControlsState keeps button enablement in step with the field text, the row count and the
 * selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using GfxLib;
using CommonLib;
using Font = System.Drawing.Font;

namespace CommonForm {
  public class MultiQuerySelection : System.Windows.Forms.Form {
    private System.Windows.Forms.Panel Pan_BottomDlg;
    private GlassCtrl.GlassPanel Pan_Space;
    private GlassCtrl.GlassBtn Btn_Ok;
    private GlassCtrl.GlassBtn Btn_Cancel;
    private GlassCtrl.GlassBtn Btn_Open;
    private GlassCtrl.GlassBtn Btn_Save;
    private System.Windows.Forms.ListBox Lb_Query;
    /// <summary>
    /// Name=value pairs: the name is shown in Cb_Fields, and the value is the column reference
    /// written to QueryList and split into table and field names by Cb_Fields_TextChanged. Must be
    /// set before the form loads.
    /// </summary>
    public string[] FieldsList;
    /// <summary>
    /// Both input and output: condition lines plus bare AND/OR lines. Btn_Ok_Click replaces it with
    /// the edited list, and it must be non-null before loading.
    /// </summary>
    public string[] QueryList;
    /// <summary>
    /// Set by Btn_Ok_Click when the rebuilt list differs in length or in any line from the incoming
    /// QueryList. It is never reset here, so a true value set beforehand stays true.
    /// </summary>
    public bool Change = false;
    private System.Windows.Forms.ComboBox Cb_Fields;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button Btn_Add;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private System.Windows.Forms.ComboBox Cb_Operators;
    private System.Windows.Forms.Label Lab_Data;
    private System.Windows.Forms.ComboBox Cb_String_Data;
    private System.Windows.Forms.ComboBox Cb_Condition;
    private System.Windows.Forms.Button Btn_Mod;
    private System.Windows.Forms.Button Btn_Delete;
    private System.Windows.Forms.Button Btn_DeleteAll;
    /// <summary>
    /// Column type of the selected field. It selects the operators, which one of the four value
    /// editors sharing one screen position is visible, and the text format in GetData and SetData.
    /// Any type other than string, DateTime, Int32 or decimal leaves the editors as they were and
    /// makes GetData return an empty string.
    /// </summary>
    private System.Type DataType = typeof(string);
    private MiscCtrl.NumericTextBox Ed_Decimal_Data;
    private System.Windows.Forms.DateTimePicker DateTime_Data;
    private System.Windows.Forms.NumericUpDown Ed_Integer_Data;
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public MultiQuerySelection() {
      //
      // Requis pour la prise en charge du Concepteur Windows Forms
      //
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Génération du code

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiQuerySelection));
      this.Pan_BottomDlg = new System.Windows.Forms.Panel();
      this.Pan_Space = new GlassCtrl.GlassPanel();
      this.Btn_Save = new GlassCtrl.GlassBtn();
      this.Btn_Open = new GlassCtrl.GlassBtn();
      this.Btn_Ok = new GlassCtrl.GlassBtn();
      this.Btn_Cancel = new GlassCtrl.GlassBtn();
      this.Lb_Query = new System.Windows.Forms.ListBox();
      this.Cb_Fields = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.Btn_Add = new System.Windows.Forms.Button();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Mod = new System.Windows.Forms.Button();
      this.Btn_Delete = new System.Windows.Forms.Button();
      this.Btn_DeleteAll = new System.Windows.Forms.Button();
      this.Cb_Operators = new System.Windows.Forms.ComboBox();
      this.Lab_Data = new System.Windows.Forms.Label();
      this.Cb_String_Data = new System.Windows.Forms.ComboBox();
      this.Cb_Condition = new System.Windows.Forms.ComboBox();
      this.DateTime_Data = new System.Windows.Forms.DateTimePicker();
      this.Ed_Integer_Data = new System.Windows.Forms.NumericUpDown();
      this.Ed_Decimal_Data = new MiscCtrl.NumericTextBox();
      this.Pan_BottomDlg.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Integer_Data)).BeginInit();
      this.SuspendLayout();
      // 
      // Pan_BottomDlg
      // 
      this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Save);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Open);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
      this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
      this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 362);
      this.Pan_BottomDlg.Name = "Pan_BottomDlg";
      this.Pan_BottomDlg.Size = new System.Drawing.Size(768, 20);
      this.Pan_BottomDlg.TabIndex = 15;
      // 
      // Pan_Space
      // 
      this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
      this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
      this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Pan_Space.BorderInnerWidth = 0;
      this.Pan_Space.BorderMargin = 5;
      this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
      this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Pan_Space.BorderOuterWidth = 1;
      this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
      this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Pan_Space.BottomRound = true;
      this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Space.CornerAngle = 0;
      this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_Space.Image = null;
      this.Pan_Space.Image2TextSpacing = 0;
      this.Pan_Space.ImageBlink = false;
      this.Pan_Space.ImageBlinkInterval = 700;
      this.Pan_Space.Location = new System.Drawing.Point(60, 0);
      this.Pan_Space.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Pan_Space.Name = "Pan_Space";
      this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Pan_Space.Size = new System.Drawing.Size(536, 20);
      this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
      this.Pan_Space.SubText = "";
      this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
      this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Pan_Space.TabIndex = 33;
      this.Pan_Space.Tag = "BottomForm";
      this.Pan_Space.Text2SubTextSpacing = 0;
      this.Pan_Space.TextBlink = false;
      this.Pan_Space.TextBlinkInterval = 700;
      this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Pan_Space.TextShadowDepth = 0;
      this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
      this.Pan_Space.TopRound = true;
      // 
      // Btn_Save
      // 
      this.Btn_Save.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Save.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Save.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Save.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Save.BorderInnerWidth = 0;
      this.Btn_Save.BorderMargin = 5;
      this.Btn_Save.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Save.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Save.BorderOuterWidth = 1;
      this.Btn_Save.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Save.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Save.BottomRound = true;
      this.Btn_Save.Checked = true;
      this.Btn_Save.CheckedToolTip = "";
      this.Btn_Save.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Save.CornerAngle = 0;
      this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Save.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Save.DisableImage = null;
      this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Save.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
      this.Btn_Save.Image2TextSpacing = 0;
      this.Btn_Save.ImageBlink = false;
      this.Btn_Save.ImageBlinkInterval = 700;
      this.Btn_Save.Location = new System.Drawing.Point(30, 0);
      this.Btn_Save.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Btn_Save.Name = "Btn_Save";
      this.Btn_Save.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Save.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Save.Size = new System.Drawing.Size(30, 20);
      this.Btn_Save.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Save.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Save.SubText = "";
      this.Btn_Save.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Save.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Save.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.SubTextShadowDepth = 0;
      this.Btn_Save.TabIndex = 38;
      this.Btn_Save.TabStop = false;
      this.Btn_Save.Tag = "BottomForm";
      this.Btn_Save.Text2SubTextSpacing = 0;
      this.Btn_Save.TextBlink = false;
      this.Btn_Save.TextBlinkInterval = 700;
      this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Save.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer un schéma d\'exportation");
      this.Btn_Save.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Save.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Save.TopRound = true;
      this.Btn_Save.UnCheckedToolTip = "";
      this.Btn_Save.UnChekedImage = null;
      this.Btn_Save.Visible = false;
      this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
      // 
      // Btn_Open
      // 
      this.Btn_Open.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Open.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Open.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Open.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Open.BorderInnerWidth = 0;
      this.Btn_Open.BorderMargin = 5;
      this.Btn_Open.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Open.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Open.BorderOuterWidth = 1;
      this.Btn_Open.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Open.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Open.BottomRound = true;
      this.Btn_Open.Checked = true;
      this.Btn_Open.CheckedToolTip = "";
      this.Btn_Open.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Open.CornerAngle = 0;
      this.Btn_Open.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Open.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Open.DisableImage = null;
      this.Btn_Open.Dock = System.Windows.Forms.DockStyle.Left;
      this.Btn_Open.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Open.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Open.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Open.Image")));
      this.Btn_Open.Image2TextSpacing = 0;
      this.Btn_Open.ImageBlink = false;
      this.Btn_Open.ImageBlinkInterval = 700;
      this.Btn_Open.Location = new System.Drawing.Point(0, 0);
      this.Btn_Open.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Btn_Open.Name = "Btn_Open";
      this.Btn_Open.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Open.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Open.Size = new System.Drawing.Size(30, 20);
      this.Btn_Open.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Open.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Open.SubText = "";
      this.Btn_Open.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Open.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Open.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Open.SubTextShadowDepth = 0;
      this.Btn_Open.TabIndex = 36;
      this.Btn_Open.TabStop = false;
      this.Btn_Open.Tag = "BottomForm";
      this.Btn_Open.Text2SubTextSpacing = 0;
      this.Btn_Open.TextBlink = false;
      this.Btn_Open.TextBlinkInterval = 700;
      this.Btn_Open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Open.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Open.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Open.TextShadowDepth = 0;
      this.ToolTip_Std.SetToolTip(this.Btn_Open, "Charger un schéma d\'exportation");
      this.Btn_Open.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Open.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Open.TopRound = true;
      this.Btn_Open.UnCheckedToolTip = "";
      this.Btn_Open.UnChekedImage = null;
      this.Btn_Open.Visible = false;
      this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
      // 
      // Btn_Ok
      // 
      this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Ok.BorderInnerWidth = 0;
      this.Btn_Ok.BorderMargin = 5;
      this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Ok.BorderOuterWidth = 1;
      this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Ok.BottomRound = true;
      this.Btn_Ok.Checked = true;
      this.Btn_Ok.CheckedToolTip = "";
      this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Ok.CornerAngle = 0;
      this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Ok.DisableImage = null;
      this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
      this.Btn_Ok.Image2TextSpacing = 2;
      this.Btn_Ok.ImageBlink = false;
      this.Btn_Ok.ImageBlinkInterval = 700;
      this.Btn_Ok.Location = new System.Drawing.Point(596, 0);
      this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Btn_Ok.Name = "Btn_Ok";
      this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
      this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Ok.SubText = "";
      this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.SubTextShadowDepth = 0;
      this.Btn_Ok.TabIndex = 35;
      this.Btn_Ok.TabStop = false;
      this.Btn_Ok.Tag = "BottomForm";
      this.Btn_Ok.Text = "Ok";
      this.Btn_Ok.Text2SubTextSpacing = 0;
      this.Btn_Ok.TextBlink = false;
      this.Btn_Ok.TextBlinkInterval = 700;
      this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Ok.TextShadowDepth = 0;
      this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Ok.TopRound = true;
      this.Btn_Ok.UnCheckedToolTip = "";
      this.Btn_Ok.UnChekedImage = null;
      this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
      // 
      // Btn_Cancel
      // 
      this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
      this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
      this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Btn_Cancel.BorderInnerWidth = 0;
      this.Btn_Cancel.BorderMargin = 5;
      this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
      this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BorderOuterWidth = 1;
      this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
      this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
      this.Btn_Cancel.BottomRound = true;
      this.Btn_Cancel.Checked = true;
      this.Btn_Cancel.CheckedToolTip = "";
      this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Btn_Cancel.CornerAngle = 0;
      this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
      this.Btn_Cancel.DisableImage = null;
      this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
      this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
      this.Btn_Cancel.Image2TextSpacing = 2;
      this.Btn_Cancel.ImageBlink = false;
      this.Btn_Cancel.ImageBlinkInterval = 700;
      this.Btn_Cancel.Location = new System.Drawing.Point(682, 0);
      this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Btn_Cancel.Name = "Btn_Cancel";
      this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
      this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
      this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
      this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
      this.Btn_Cancel.SubText = "";
      this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
      this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
      this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.SubTextShadowDepth = 0;
      this.Btn_Cancel.TabIndex = 34;
      this.Btn_Cancel.TabStop = false;
      this.Btn_Cancel.Tag = "BottomForm";
      this.Btn_Cancel.Text = "Annuler";
      this.Btn_Cancel.Text2SubTextSpacing = 0;
      this.Btn_Cancel.TextBlink = false;
      this.Btn_Cancel.TextBlinkInterval = 700;
      this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Cancel.TextShadowDepth = 0;
      this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
      this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
      this.Btn_Cancel.TopRound = true;
      this.Btn_Cancel.UnCheckedToolTip = "";
      this.Btn_Cancel.UnChekedImage = null;
      this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
      // 
      // Lb_Query
      // 
      this.Lb_Query.BackColor = System.Drawing.Color.White;
      this.Lb_Query.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.Lb_Query.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lb_Query.FormattingEnabled = true;
      this.Lb_Query.IntegralHeight = false;
      this.Lb_Query.ItemHeight = 22;
      this.Lb_Query.Location = new System.Drawing.Point(10, 62);
      this.Lb_Query.Name = "Lb_Query";
      this.Lb_Query.Size = new System.Drawing.Size(711, 285);
      this.Lb_Query.TabIndex = 16;
      this.Lb_Query.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Lb_Query_DrawItem);
      this.Lb_Query.SelectedIndexChanged += new System.EventHandler(this.Lb_Query_SelectedIndexChanged);
      // 
      // Cb_Fields
      // 
      this.Cb_Fields.BackColor = System.Drawing.Color.White;
      this.Cb_Fields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Fields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Fields.ForeColor = System.Drawing.Color.Black;
      this.Cb_Fields.FormattingEnabled = true;
      this.Cb_Fields.IntegralHeight = false;
      this.Cb_Fields.ItemHeight = 14;
      this.Cb_Fields.Items.AddRange(new object[] {
            "Espace",
            "Point virgule",
            "Tabulation",
            "Virgule"});
      this.Cb_Fields.Location = new System.Drawing.Point(62, 25);
      this.Cb_Fields.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Cb_Fields.Name = "Cb_Fields";
      this.Cb_Fields.Size = new System.Drawing.Size(300, 22);
      this.Cb_Fields.TabIndex = 1;
      this.Cb_Fields.TextChanged += new System.EventHandler(this.Cb_Fields_TextChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(62, 10);
      this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(40, 14);
      this.label2.TabIndex = 98;
      this.label2.Text = "Champ";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Btn_Add
      // 
      this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
      this.Btn_Add.Location = new System.Drawing.Point(727, 74);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.Size = new System.Drawing.Size(30, 22);
      this.Btn_Add.TabIndex = 100;
      this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter la requette");
      this.Btn_Add.UseVisualStyleBackColor = true;
      this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
      // 
      // Btn_Mod
      // 
      this.Btn_Mod.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Mod.Image")));
      this.Btn_Mod.Location = new System.Drawing.Point(727, 102);
      this.Btn_Mod.Name = "Btn_Mod";
      this.Btn_Mod.Size = new System.Drawing.Size(30, 22);
      this.Btn_Mod.TabIndex = 130;
      this.ToolTip_Std.SetToolTip(this.Btn_Mod, "Modifier la requette");
      this.Btn_Mod.UseVisualStyleBackColor = true;
      this.Btn_Mod.Click += new System.EventHandler(this.Btn_Mod_Click);
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.Location = new System.Drawing.Point(727, 177);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.Size = new System.Drawing.Size(30, 22);
      this.Btn_Delete.TabIndex = 131;
      this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer la ligne");
      this.Btn_Delete.UseVisualStyleBackColor = true;
      this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
      // 
      // Btn_DeleteAll
      // 
      this.Btn_DeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DeleteAll.Image")));
      this.Btn_DeleteAll.Location = new System.Drawing.Point(727, 205);
      this.Btn_DeleteAll.Name = "Btn_DeleteAll";
      this.Btn_DeleteAll.Size = new System.Drawing.Size(30, 22);
      this.Btn_DeleteAll.TabIndex = 132;
      this.ToolTip_Std.SetToolTip(this.Btn_DeleteAll, "Tout supprimer");
      this.Btn_DeleteAll.UseVisualStyleBackColor = true;
      this.Btn_DeleteAll.Click += new System.EventHandler(this.Btn_DeleteAll_Click);
      // 
      // Cb_Operators
      // 
      this.Cb_Operators.BackColor = System.Drawing.Color.White;
      this.Cb_Operators.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Operators.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Operators.ForeColor = System.Drawing.Color.Black;
      this.Cb_Operators.FormattingEnabled = true;
      this.Cb_Operators.IntegralHeight = false;
      this.Cb_Operators.ItemHeight = 14;
      this.Cb_Operators.Items.AddRange(new object[] {
            "=",
            "<>"});
      this.Cb_Operators.Location = new System.Drawing.Point(372, 25);
      this.Cb_Operators.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Cb_Operators.Name = "Cb_Operators";
      this.Cb_Operators.Size = new System.Drawing.Size(40, 22);
      this.Cb_Operators.TabIndex = 2;
      // 
      // Lab_Data
      // 
      this.Lab_Data.AutoSize = true;
      this.Lab_Data.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Lab_Data.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Lab_Data.Location = new System.Drawing.Point(421, 10);
      this.Lab_Data.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Lab_Data.Name = "Lab_Data";
      this.Lab_Data.Size = new System.Drawing.Size(300, 14);
      this.Lab_Data.TabIndex = 107;
      this.Lab_Data.Text = "Données (utilisez le symbole % pour une recherche partielle)";
      this.Lab_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Cb_String_Data
      // 
      this.Cb_String_Data.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.Cb_String_Data.BackColor = System.Drawing.Color.White;
      this.Cb_String_Data.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_String_Data.ForeColor = System.Drawing.Color.Black;
      this.Cb_String_Data.FormattingEnabled = true;
      this.Cb_String_Data.IntegralHeight = false;
      this.Cb_String_Data.ItemHeight = 14;
      this.Cb_String_Data.Location = new System.Drawing.Point(421, 25);
      this.Cb_String_Data.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Cb_String_Data.Name = "Cb_String_Data";
      this.Cb_String_Data.Size = new System.Drawing.Size(300, 22);
      this.Cb_String_Data.TabIndex = 3;
      this.Cb_String_Data.TextChanged += new System.EventHandler(this.Cb_Data_TextChanged);
      // 
      // Cb_Condition
      // 
      this.Cb_Condition.BackColor = System.Drawing.Color.White;
      this.Cb_Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cb_Condition.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cb_Condition.ForeColor = System.Drawing.Color.Black;
      this.Cb_Condition.FormattingEnabled = true;
      this.Cb_Condition.IntegralHeight = false;
      this.Cb_Condition.ItemHeight = 14;
      this.Cb_Condition.Items.AddRange(new object[] {
            "ET",
            "OU"});
      this.Cb_Condition.Location = new System.Drawing.Point(10, 25);
      this.Cb_Condition.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Cb_Condition.Name = "Cb_Condition";
      this.Cb_Condition.Size = new System.Drawing.Size(40, 22);
      this.Cb_Condition.TabIndex = 0;
      // 
      // DateTime_Data
      // 
      this.DateTime_Data.CalendarForeColor = System.Drawing.Color.Maroon;
      this.DateTime_Data.CustomFormat = "ddd d MMM yyyy";
      this.DateTime_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.DateTime_Data.Location = new System.Drawing.Point(421, 25);
      this.DateTime_Data.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.DateTime_Data.Name = "DateTime_Data";
      this.DateTime_Data.Size = new System.Drawing.Size(300, 22);
      this.DateTime_Data.TabIndex = 3;
      this.DateTime_Data.ValueChanged += new System.EventHandler(this.Cb_Data_TextChanged);
      // 
      // Ed_Integer_Data
      // 
      this.Ed_Integer_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Integer_Data.Location = new System.Drawing.Point(421, 25);
      this.Ed_Integer_Data.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Ed_Integer_Data.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.Ed_Integer_Data.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
      this.Ed_Integer_Data.Name = "Ed_Integer_Data";
      this.Ed_Integer_Data.Size = new System.Drawing.Size(300, 22);
      this.Ed_Integer_Data.TabIndex = 3;
      this.Ed_Integer_Data.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Ed_Integer_Data.ValueChanged += new System.EventHandler(this.Cb_Data_TextChanged);
      // 
      // Ed_Decimal_Data
      // 
      this.Ed_Decimal_Data.AcceptNegativeValue = false;
      this.Ed_Decimal_Data.AcceptsTab = true;
      this.Ed_Decimal_Data.DigitsCount = 2;
      this.Ed_Decimal_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Decimal_Data.ForceNegativeValue = false;
      this.Ed_Decimal_Data.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.Ed_Decimal_Data.Location = new System.Drawing.Point(421, 25);
      this.Ed_Decimal_Data.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Ed_Decimal_Data.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Ed_Decimal_Data.MinMaxEnabled = false;
      this.Ed_Decimal_Data.Name = "Ed_Decimal_Data";
      this.Ed_Decimal_Data.Size = new System.Drawing.Size(300, 22);
      this.Ed_Decimal_Data.Symbol = "";
      this.Ed_Decimal_Data.TabIndex = 3;
      this.Ed_Decimal_Data.Text = "0,00";
      this.Ed_Decimal_Data.UpDownKeyIncrement = false;
      this.Ed_Decimal_Data.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
      this.Ed_Decimal_Data.TextChanged += new System.EventHandler(this.Cb_Data_TextChanged);
      // 
      // MultiQuerySelection
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(768, 382);
      this.Controls.Add(this.Ed_Integer_Data);
      this.Controls.Add(this.DateTime_Data);
      this.Controls.Add(this.Ed_Decimal_Data);
      this.Controls.Add(this.Btn_DeleteAll);
      this.Controls.Add(this.Btn_Delete);
      this.Controls.Add(this.Btn_Mod);
      this.Controls.Add(this.Cb_Condition);
      this.Controls.Add(this.Lab_Data);
      this.Controls.Add(this.Cb_String_Data);
      this.Controls.Add(this.Cb_Operators);
      this.Controls.Add(this.Btn_Add);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Cb_Fields);
      this.Controls.Add(this.Lb_Query);
      this.Controls.Add(this.Pan_BottomDlg);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MultiQuerySelection";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Création d\'une requette";
      this.Activated += new System.EventHandler(this.Enter_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
      this.Load += new System.EventHandler(this.Enter_Load);
      this.Pan_BottomDlg.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Ed_Integer_Data)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    #region Evenements
    private void Enter_Load(object sender, System.EventArgs e) {
      // The designer's items are replaced by the display names taken from FieldsList.
      Cb_Fields.Items.Clear();
      foreach (string L1 in FieldsList)
        Cb_Fields.Items.Add(CommonLib.Strings.NameValue.GetName(L1));

      if (Cb_Fields.Items.Count > 0)
        Cb_Fields.SelectedIndex = 0;

      if (Cb_Operators.Items.Count > 0)
        Cb_Operators.SelectedIndex = 0;

      if (Cb_Condition.Items.Count > 0)
        Cb_Condition.SelectedIndex = 0;

      Lb_Query.Items.Clear();

      // A bare AND or OR line sets the connector for the next condition line, which consumes it.
      // For {"c1=v1", "OR", "c2=v2"} the rows become "N1=v1" and "OU N2=v2", where N1 and N2 are
      // the names looked up for c1 and c2. Empty lines are skipped.
      if (QueryList.Length > 0) {
        string mValue = "";

        foreach (string L1 in QueryList) {
          if (L1 != "") {
            if (L1 == "AND")
              mValue = "ET ";
            else if (L1 == "OR")
              mValue = "OU ";
            else {
              // A condition whose column has no entry in FieldsList is dropped, but the pending
              // connector is still cleared.
              if (CommonLib.StringsArray.GetName(FieldsList, CommonLib.Strings.NameValue.GetName(L1)) != string.Empty) {
                Lb_Query.Items.Add(mValue + CommonLib.StringsArray.GetName(FieldsList, CommonLib.Strings.NameValue.GetName(L1)) + "=" + CommonLib.Strings.NameValue.GetValue(L1));
              }
              mValue = "";
            }
          }
        }
      }

      if (Lb_Query.Items.Count > 0)
        Lb_Query.SelectedIndex = 0;

      ControlsState();
    }
    private void Enter_Activated(object sender, System.EventArgs e) {
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
    }

    private void Btn_Cancel_Click(object sender, System.EventArgs e) {
      ((Control)sender).Focus();
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, System.EventArgs e) {
      ((Control)sender).Focus();

      CommonLib.StringsList mStr = new CommonLib.StringsList();

      // Each row becomes an optional AND/OR line followed by column=rest, where rest keeps the
      // [operator] and the value. For "ET Nom=[<>]Dupont" the output is "AND", then the column for
      // Nom followed by "=[<>]Dupont".
      for (int L1 = 0; L1 <= (Lb_Query.Items.Count - 1); L1++) {
        string mStrQuery = Lb_Query.Items[L1].ToString();
        if (mStrQuery.Substring(0, 2) == "ET")
          mStr.Lines.Add("AND");
        else if (mStrQuery.Substring(0, 2) == "OU")
          mStr.Lines.Add("OR");

        mStrQuery = mStrQuery.Replace("ET ", "").Replace("OU ", "");


        mStr.Lines.Add(CommonLib.StringsArray.GetValue(FieldsList, CommonLib.Strings.NameValue.GetName(mStrQuery)) + "=" + CommonLib.Strings.NameValue.GetValue(mStrQuery));
      }

      // Differing line counts mark a change. Equal counts fall through to a line-by-line compare,
      // which can index QueryList only because the counts match.
      if (mStr.Lines.Count - 1 != QueryList.Length - 1)
        Change = true;

      if (!Change) {
        for (int L1 = 0; L1 <= (mStr.Lines.Count - 1); L1++)
          if (mStr.Lines[L1] != QueryList[L1])
            Change = true;
      }

      QueryList = mStr.ToArray();

      mStr.Dispose();

      DialogResult = DialogResult.OK;
    }
    #endregion

    #region Procedures

    /// <summary>
    /// Recomputes button enablement from the current state and is called after each change to the
    /// field, the data, the rows or the selection. With no rows the connector combo is disabled,
    /// since the first row never carries a connector.
    /// </summary>
    private void ControlsState() {
      if (Cb_Fields.Text != "")
        Btn_Add.Enabled = true;
      else Btn_Add.Enabled = false;

      if (Lb_Query.Items.Count == 0) {
        Btn_Delete.Enabled = false;
        Btn_DeleteAll.Enabled = false;
        Cb_Condition.Enabled = false;
        Btn_Mod.Enabled = false;
      } else {
        if (Lb_Query.SelectedItems.Count > 0) {
          // Delete stays disabled for a row whose whole text is "ET" or "OU".
          if (Lb_Query.SelectedItems[0].ToString() != "ET" && Lb_Query.SelectedItems[0].ToString() != "OU")
            Btn_Delete.Enabled = true;
          else Btn_Delete.Enabled = false;
          Btn_Mod.Enabled = true;
        } else {
          Btn_Delete.Enabled = false;
          Btn_Mod.Enabled = false;
        }
        Btn_DeleteAll.Enabled = true;
        Cb_Condition.Enabled = true;
      }
    }
    private void Btn_Open_Click(object sender, System.EventArgs e) {
    }

    private void Btn_Save_Click(object sender, System.EventArgs e) {
    }

    /// <summary>
    /// Runs whenever the chosen field changes, including when Lb_Query_SelectedIndexChanged sets
    /// Cb_Fields.Text. It clears all four editors, reads the column type, refills the operators and
    /// shows the matching editor.
    /// </summary>
    private void Cb_Fields_TextChanged(object sender, EventArgs e) {
      Cb_String_Data.Items.Clear();
      Cb_String_Data.Text = "";
      DateTime_Data.Value = DateTime.Now;
      Ed_Decimal_Data.Value = 0;
      Ed_Integer_Data.Value = 0;

      // The display name is mapped back to its column reference, which DataBaseLib splits into
      // table and field names for the type lookup.
      string mValue = CommonLib.StringsArray.GetValue(FieldsList, Cb_Fields.Text);
      string mTableName = DataBaseLib.IO.GetTableName(mValue);
      string mFieldName = DataBaseLib.IO.GetFieldName(mValue);

      DataType = DataBaseLib.DB.Tools.GetColumnType(mTableName, mFieldName);

      FillComboBoxOperator();

      if (DataType == typeof(string)) {
        Lab_Data.Text = "Données (utilisez le symbole % pour une recherche partielle)";
        Cb_String_Data.Visible = true;
        DateTime_Data.Visible = false;
        Ed_Decimal_Data.Visible = false;
        Ed_Integer_Data.Visible = false;

        // Text columns get autocomplete suggestions: the distinct, non-null values of the column
        // among rows whose Id_File matches AppData.Id_File, sorted.
        System.Data.SQLite.SQLiteCommand msqlCommand = new System.Data.SQLite.SQLiteCommand();
        msqlCommand.Connection = DataBaseLib.DB.Connection.DBConnection;
        msqlCommand.CommandText = "SELECT DISTINCT " + mValue + " FROM " + mTableName + " WHERE " + mTableName + ".[Id_File]=@Id_File GROUP BY " + mValue + " ORDER BY " + mValue;
        msqlCommand.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);

        System.Data.SQLite.SQLiteDataReader mySQLiteReader = msqlCommand.ExecuteReader();
        if (mySQLiteReader.HasRows) {
          while (mySQLiteReader.Read()) {
            if (mySQLiteReader[0] != DBNull.Value)
              Cb_String_Data.Items.Add(mySQLiteReader[0].ToString());
          }
        }
        mySQLiteReader.Close();
        msqlCommand.Dispose();
      } else if (DataType == typeof(DateTime)) {
        Lab_Data.Text = "Données (Date)";
        DateTime_Data.Visible = true;
        Cb_String_Data.Visible = false;
        Ed_Decimal_Data.Visible = false;
        Ed_Integer_Data.Visible = false;
      } else if (DataType == typeof(Int32)) {
        Lab_Data.Text = "Données (Valeur numérique entière)";
        Ed_Integer_Data.Visible = true;
        Cb_String_Data.Visible = false;
        DateTime_Data.Visible = false;
        Ed_Decimal_Data.Visible = false;
      } else if (DataType == typeof(decimal)) {
        Lab_Data.Text = "Données (Valeur numérique décimale)";
        Ed_Decimal_Data.Visible = true;
        Cb_String_Data.Visible = false;
        DateTime_Data.Visible = false;
        Ed_Integer_Data.Visible = false;
      }

      ControlsState();
    }

    private void Cb_Data_TextChanged(object sender, System.EventArgs e) {
      ControlsState();
    }

    /// <summary>
    /// Formats the visible editor's value for storage in a row. Dates become short date strings,
    /// integers plain numbers, and decimals two-place numbers. SetData parses these back with
    /// Convert, and both sides use the current culture.
    /// </summary>
    private string GetData() {
      string mValue = "";

      if (DataType == typeof(string)) {
        mValue = Cb_String_Data.Text;
      } else if (DataType == typeof(DateTime)) {
        mValue = DateTime_Data.Value.ToShortDateString();
      } else if (DataType == typeof(Int32)) {
        mValue = Ed_Integer_Data.Value.ToString();
      } else if (DataType == typeof(decimal)) {
        mValue = Ed_Decimal_Data.Value.ToString("0.00");
      }

      return mValue;
    }

    private void SetData(string aValue) {
      if (DataType == typeof(string)) {
        Cb_String_Data.Text = aValue;
      } else if (DataType == typeof(DateTime)) {
        DateTime_Data.Value = Convert.ToDateTime(aValue);
      } else if (DataType == typeof(Int32)) {
        Ed_Integer_Data.Value = Convert.ToInt32(aValue);
      } else if (DataType == typeof(decimal)) {
        Ed_Decimal_Data.Value = Convert.ToDecimal(aValue);
      }
    }

    /// <summary>
    /// Extracts the operator from a row's value part by taking the text before the first "]" and
    /// dropping the brackets, so "[&gt;=]12" yields "&gt;=". When FindStringList reports no match
    /// against OperatorsList, "=" is returned.
    /// </summary>
    private string GetOperator(string aValue) {
      string mOperator = "=";

      if (CommonLib.Strings.FindStringList(aValue, DataBaseLib.Sql.SQLite.Where.OperatorsList) != -1) {
        mOperator = aValue.Substring(0, aValue.IndexOf("]")).Replace("[", "").Replace("]", "");
      }

      return mOperator;
    }

    /// <summary>
    /// Equality operators are always offered, and ordering comparisons only for non-text columns.
    /// The text is reset to "=" so that an operator from the previous field is not kept.
    /// </summary>
    private void FillComboBoxOperator() {
      Cb_Operators.Items.Clear();
      Cb_Operators.Items.Add("=");
      Cb_Operators.Items.Add("<>");
      if (DataType != typeof(string)) {
        Cb_Operators.Items.Add(">");
        Cb_Operators.Items.Add(">=");
        Cb_Operators.Items.Add("<");
        Cb_Operators.Items.Add("<=");
      }
      Cb_Operators.Text = "=";
    }


    /// <summary>
    /// Builds a row from the connector, the field, "=[operator]" and the data, for example "ET
    /// Nom=[&lt;&gt;]Dupont". The first row gets no connector. Selecting the new row loads it back
    /// into the editors.
    /// </summary>
    private void Btn_Add_Click(object sender, System.EventArgs e) {
      Lb_Query.Items.Add((Lb_Query.Items.Count > 0 ? Cb_Condition.Text + " " : "") + Cb_Fields.Text + "=[" + Cb_Operators.Text + "]" + GetData());
      Lb_Query.SelectedIndex = Lb_Query.Items.Count - 1;
      ControlsState();
    }

    private void Btn_Mod_Click(object sender, System.EventArgs e) {
      if (Lb_Query.SelectedItems.Count > 0) {
        // Row 0 is rewritten without a connector so that the first row stays unprefixed.
        Lb_Query.Items[Lb_Query.SelectedIndex] = (Lb_Query.SelectedIndex > 0 ? Cb_Condition.Text + " " : "") + Cb_Fields.Text + "=[" + Cb_Operators.Text + "]" + GetData();
      }
    }

    private void Btn_Delete_Click(object sender, System.EventArgs e) {
      if (MessageBox.Show("Souhaitez-vous supprimer cette ligne ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
        int iLine = Lb_Query.SelectedIndex;

        Lb_Query.Items.RemoveAt(iLine);

        // After removal the previous row is selected. When the first row was removed, the new
        // first row loses its "ET " or "OU " prefix, since no row comes before it to connect to.
        if (iLine != 0) {
          Lb_Query.SelectedIndex = iLine - 1;
        } else if (Lb_Query.Items.Count > 0) {
          string mFirst = Lb_Query.Items[0].ToString();
          if (mFirst.StartsWith("ET ") || mFirst.StartsWith("OU "))
            Lb_Query.Items[0] = mFirst.Substring(3);
          Lb_Query.SelectedIndex = 0;
        }

        ControlsState();
      }
    }

    private void Btn_DeleteAll_Click(object sender, System.EventArgs e) {
      if (MessageBox.Show("Souhaitez-vous supprimer toutes les lignes ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
        Lb_Query.Items.Clear();
        ControlsState();
      }
    }


    /// <summary>
    /// Loads the selected row into the editors. The field must be set before the operator and data,
    /// because a field change runs Cb_Fields_TextChanged, which resets the data editors, refills
    /// the operators and sets the DataType that SetData relies on.
    /// </summary>
    private void Lb_Query_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (Lb_Query.SelectedItems.Count > 0) {
        int iLine = Lb_Query.SelectedIndex;
        string mValue = Lb_Query.Items[iLine].ToString();

        if (mValue.Substring(0, 2) == "ET")
          Cb_Condition.Text = "ET";
        if (mValue.Substring(0, 2) == "OU")
          Cb_Condition.Text = "OU";

        mValue = mValue.Replace("ET ", "").Replace("OU ", "");

        Cb_Fields.Text = CommonLib.Strings.NameValue.GetName(mValue);
        Cb_Operators.Text = GetOperator(CommonLib.Strings.NameValue.GetValue(mValue));

        string mvalue2 = CommonLib.Strings.NameValue.GetValue(mValue);
        // The operator tokens are stripped so that only the raw value reaches SetData.
        SetData(CommonLib.Strings.ReplaceStringList(mvalue2, DataBaseLib.Sql.SQLite.Where.OperatorsList, ""));

      }

      ControlsState();
      // Repaints all rows, because DrawItem chooses the highlight from SelectedIndex.
      Lb_Query.Refresh();
    }

    /// <summary>
    /// Owner-draws each row in four columns: the connector at the left edge, the field name from
    /// x=50, the operator centred between 350 and 400, and the value from x=400 with operator
    /// tokens removed.
    /// </summary>
    private void Lb_Query_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {
      if (e.Index == Lb_Query.SelectedIndex) {
        Rectangle mRec = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
        Rectangle mRec2 = new Rectangle(mRec.Left, mRec.Top, mRec.Width + 1, mRec.Height + 2);

        e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(mRec, Misc.ChangeContrastColor(Color.SteelBlue, 100), Misc.ChangeContrastColor(Color.SteelBlue, 50), System.Drawing.Drawing2D.LinearGradientMode.Vertical), mRec);
      } else e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);


      if (Lb_Query.Items.Count > 0) {
        string mValue = Lb_Query.Items[e.Index].ToString();
        string mCondition = "";

        if (mValue.Substring(0, 2) == "ET")
          mCondition = "ET";
        if (mValue.Substring(0, 2) == "OU")
          mCondition = "OU";

        Draw.TextRectWithShadow(e.Graphics, mCondition, new Font("Arial", 10, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);


        mValue = mValue.Replace("ET ", "").Replace("OU ", "");

        string mVarName = CommonLib.Strings.NameValue.GetName(mValue);

        Draw.TextRectWithShadow(e.Graphics, mVarName, new Font("Arial", 12, FontStyle.Bold), Color.Navy, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(50, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

        string mOperator = GetOperator(CommonLib.Strings.NameValue.GetValue(mValue));

        Draw.TextRectWithShadow(e.Graphics, mOperator, new Font("Arial", 12, FontStyle.Bold), Color.Black, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(350, e.Bounds.Top, 50, e.Bounds.Height), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

        string mVarValue = CommonLib.Strings.ReplaceStringList(CommonLib.Strings.NameValue.GetValue(mValue), DataBaseLib.Sql.SQLite.Where.OperatorsList, "");

        Draw.TextRectWithShadow(e.Graphics, mVarValue, new Font("Arial", 12, FontStyle.Italic), Color.Green, Color.FromArgb(20, 0, 0, 0), 1, new Rectangle(400, e.Bounds.Top, 300, e.Bounds.Height), ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
      }
    }
    #endregion
  }
}
