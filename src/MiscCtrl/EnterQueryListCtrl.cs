/*
 * A Windows Forms control for building a list of search conditions and storing that list as XML.
 * Each condition is a field, an operator and a value, joined to the line before it by ET or OU.
 * Set loads the queryable fields from the DataSet XML in XmlFieldsDataSetString into Cb_Fields,
 * then parses XmlQueryString into QueryObject lines in Lb_Query; Get writes the lines back into
 * XmlQueryString. Picking a field resets the value editors, fills the operator list and shows the
 * one editor that matches the field's DataType, taking string choices from a fixed list or a
 * SQLite query. The add, modify and delete buttons edit Lb_Query and raise Changed, ControlsState
 * recomputes enabled states after each step, and LoadData and SaveData wrap Set and Get around
 * reading and writing the XML through DataBaseLib for the current file id.
 */
using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Xml;

namespace MiscCtrl
{
  /// <summary>
  /// Cb_Fields holds FieldObject items and Lb_Query holds QueryObject items; the two are linked
  /// only by field Name, so every lookup between them goes through GetIndexFromFieldName or
  /// GetTitleFromFieldName.
  /// </summary>
  public class EnterQueryListCtrl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Items are QueryObject instances, painted by Lb_Query_DrawItem rather than shown by their
    /// ToString text.
    /// </summary>
    private System.Windows.Forms.ListBox Lb_Query;
    /// <summary>
    /// Data_Integer through Data_Percent are one value editor per DataType; ControlsSize gives them
    /// all the same spot and width, and SetVisibleDataCtrl shows only the one that matches the
    /// selected field.
    /// </summary>
    private System.Windows.Forms.NumericUpDown Data_Integer;
    private System.Windows.Forms.DateTimePicker Data_Date;
    private NumericTextBox Data_Decimal;
    private System.Windows.Forms.ComboBox Cb_Condition;
    private System.Windows.Forms.Label Lab_Datas;
    private System.Windows.Forms.ComboBox Data_String;
    private System.Windows.Forms.ComboBox Cb_Operators;
    private System.Windows.Forms.Label Lab_Fields;
    private System.Windows.Forms.ComboBox Cb_Fields;
    private NumericTextBox Data_Currency;
    private MiscCtrl.SelectLocationCtrl Data_Location;
    private MiscCtrl.SelectCategoryCtrl Data_Category;
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private MiscCtrl.YesNoComboBox Data_Bool;
    private MiscCtrl.MonthComboBox Data_Month;
    private System.Windows.Forms.NumericUpDown Data_Year;
    private NumComboBox Data_Quarter;
    private System.Windows.Forms.ComboBox Data_StringList;
    private NumericTextBox Data_Percent;
    private MiscCtrl.ImageBtn Btn_Add;
    private MiscCtrl.ImageBtn Btn_Delete;
    private MiscCtrl.ImageBtn Btn_Mod;
    /// <summary>
    /// Set parses this into Lb_Query and Get rebuilds it from Lb_Query; an empty string means no
    /// lines.
    /// </summary>
    private string _XmlQueryString = string.Empty;
    public string XmlQueryString
    {
      get { return _XmlQueryString; }
      set { _XmlQueryString = value; }
    }
    /// <summary>
    /// Must be assigned before Set; besides filling Cb_Fields, Set reads it again for each query
    /// line through XmlLib.DataBaseModel to find the field's CtrlType and to check that the field
    /// still exists.
    /// </summary>
    private string _XmlFieldsDataSetString = string.Empty;
    public string XmlFieldsDataSetString
    {
      get { return _XmlFieldsDataSetString; }
      set { _XmlFieldsDataSetString = value; }
    }
    /// <summary>
    /// Together with AppLib.AppData.Id_File and ObjAttribute, this tag is the key under which
    /// LoadData reads and SaveData writes the query XML.
    /// </summary>
    [Description("Nom de l'étiquette pour la lecture-écriture dans la base de données")]
    private string _DataTagName = string.Empty;
    public string DataTagName
    {
      get { return _DataTagName; }
      set { _DataTagName = value; }
    }
    /// <summary>
    /// Passed to DataBaseLib.BDObject.GetStringValue by LoadData; SaveData does not use it.
    /// </summary>
    [Description("Données par défaut")]
    private string _DefaultValue = string.Empty;
    public string DefaultValue
    {
      get { return _DefaultValue; }
      set { _DefaultValue = value; }
    }
    /// <summary>
    /// When left empty, LoadData and SaveData use the attribute name Query instead.
    /// </summary>
    [Description("Attrubit pour l'enregistrement dans la base de donnée")]
    private string _ObjAttribute = string.Empty;
    public string ObjAttribute
    {
      get { return _ObjAttribute; }
      set { _ObjAttribute = value; }
    }
    /// <summary>
    /// When not empty it replaces the " FROM table" part of the distinct-values query in
    /// Cb_Fields_TextChanged; it is appended right after the field expression, so it must carry its
    /// own leading space and FROM clause, and the WHERE that follows still names the field's own
    /// table.
    /// </summary>
    private string _SqlFromCommandString = string.Empty;
    public string SqlFromCommandString
    {
      get { return _SqlFromCommandString; }
      set { _SqlFromCommandString = value; }
    }
    private System.ComponentModel.IContainer components = null;

    public EnterQueryListCtrl()
    {
      // Cet appel est requis par le Concepteur de composants.
      InitializeComponent();

      // The control paints through an off-screen buffer with all painting done in WM_PAINT, and
      // ResizeRedraw makes a resize repaint the whole control rather than only the newly exposed
      // part.
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
    }

    /// <summary>
    /// components owns the ToolTip created in InitializeComponent; the child controls themselves
    /// are disposed by the base call.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the positions and widths set here are overwritten by ControlsSize on load
    /// and on every resize. Cb_Fields is wired to Cb_Fields_TextChanged, and the condition and
    /// operator combos plus most value editors are wired to Cb_Data_TextChanged, so an edit enables
    /// Btn_Mod. Data_Integer's range is plus or minus 99,999,999 and Data_Year's plus or minus
    /// 3000.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterQueryListCtrl));
      Data_Integer = new System.Windows.Forms.NumericUpDown();
      Data_Date = new System.Windows.Forms.DateTimePicker();
      Cb_Condition = new System.Windows.Forms.ComboBox();
      Lab_Datas = new System.Windows.Forms.Label();
      Data_String = new System.Windows.Forms.ComboBox();
      Cb_Operators = new System.Windows.Forms.ComboBox();
      Lab_Fields = new System.Windows.Forms.Label();
      Cb_Fields = new System.Windows.Forms.ComboBox();
      Lb_Query = new System.Windows.Forms.ListBox();
      ToolTip_Std = new System.Windows.Forms.ToolTip(components);
      Btn_Mod = new MiscCtrl.ImageBtn();
      Btn_Delete = new MiscCtrl.ImageBtn();
      Btn_Add = new MiscCtrl.ImageBtn();
      Data_Year = new System.Windows.Forms.NumericUpDown();
      Data_StringList = new System.Windows.Forms.ComboBox();
      Data_Percent = new NumericTextBox();
      Data_Quarter = new NumComboBox();
      Data_Month = new MiscCtrl.MonthComboBox();
      Data_Bool = new MiscCtrl.YesNoComboBox();
      Data_Currency = new NumericTextBox();
      Data_Location = new MiscCtrl.SelectLocationCtrl();
      Data_Category = new MiscCtrl.SelectCategoryCtrl();
      Data_Decimal = new NumericTextBox();
      ((System.ComponentModel.ISupportInitialize)(Data_Integer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(Data_Year)).BeginInit();
      this.SuspendLayout();
      // 
      // Data_Integer
      // 
      Data_Integer.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Integer.Location = new Point(275, 241);
      Data_Integer.Margin = new Padding(0);
      Data_Integer.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
      Data_Integer.Minimum = new decimal(new int[] { 99999999, 0, 0, int.MinValue });
      Data_Integer.Name = "Data_Integer";
      Data_Integer.Size = new Size(125, 22);
      Data_Integer.TabIndex = 136;
      Data_Integer.Value = new decimal(new int[] { 1, 0, 0, 0 });
      Data_Integer.ValueChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Data_Date
      // 
      Data_Date.CalendarForeColor = Color.Maroon;
      Data_Date.CustomFormat = "ddd d MMM yyyy";
      Data_Date.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Date.Location = new Point(413, 194);
      Data_Date.Margin = new Padding(0);
      Data_Date.Name = "Data_Date";
      Data_Date.Size = new Size(158, 22);
      Data_Date.TabIndex = 138;
      Data_Date.ValueChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Cb_Condition
      // 
      Cb_Condition.BackColor = Color.White;
      Cb_Condition.DropDownStyle = ComboBoxStyle.DropDownList;
      Cb_Condition.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Cb_Condition.ForeColor = Color.Black;
      Cb_Condition.FormattingEnabled = true;
      Cb_Condition.IntegralHeight = false;
      Cb_Condition.ItemHeight = 14;
      Cb_Condition.Items.AddRange(new object[] { "ET", "OU" });
      Cb_Condition.Location = new Point(0, 15);
      Cb_Condition.Margin = new Padding(0);
      Cb_Condition.Name = "Cb_Condition";
      Cb_Condition.Size = new Size(40, 22);
      Cb_Condition.TabIndex = 133;
      Cb_Condition.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Lab_Datas
      // 
      Lab_Datas.AccessibleRole = AccessibleRole.None;
      Lab_Datas.AutoSize = true;
      Lab_Datas.FlatStyle = FlatStyle.System;
      Lab_Datas.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lab_Datas.Location = new Point(410, 0);
      Lab_Datas.Margin = new Padding(0);
      Lab_Datas.Name = "Lab_Datas";
      Lab_Datas.Size = new Size(300, 14);
      Lab_Datas.TabIndex = 143;
      Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)";
      Lab_Datas.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // Data_String
      // 
      Data_String.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      Data_String.BackColor = Color.White;
      Data_String.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_String.ForeColor = Color.Black;
      Data_String.FormattingEnabled = true;
      Data_String.IntegralHeight = false;
      Data_String.ItemHeight = 14;
      Data_String.Location = new Point(129, 241);
      Data_String.Margin = new Padding(0);
      Data_String.Name = "Data_String";
      Data_String.Size = new Size(130, 22);
      Data_String.TabIndex = 137;
      Data_String.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Cb_Operators
      // 
      Cb_Operators.BackColor = Color.White;
      Cb_Operators.DropDownStyle = ComboBoxStyle.DropDownList;
      Cb_Operators.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Cb_Operators.ForeColor = Color.Black;
      Cb_Operators.FormattingEnabled = true;
      Cb_Operators.IntegralHeight = false;
      Cb_Operators.ItemHeight = 14;
      Cb_Operators.Items.AddRange(new object[] { "=", "<>" });
      Cb_Operators.Location = new Point(360, 15);
      Cb_Operators.Margin = new Padding(0);
      Cb_Operators.Name = "Cb_Operators";
      Cb_Operators.Size = new Size(40, 22);
      Cb_Operators.TabIndex = 135;
      Cb_Operators.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Lab_Fields
      // 
      Lab_Fields.AutoSize = true;
      Lab_Fields.FlatStyle = FlatStyle.System;
      Lab_Fields.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Lab_Fields.Location = new Point(50, 0);
      Lab_Fields.Margin = new Padding(0);
      Lab_Fields.Name = "Lab_Fields";
      Lab_Fields.Size = new Size(40, 14);
      Lab_Fields.TabIndex = 141;
      Lab_Fields.Text = "Champ";
      Lab_Fields.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // Cb_Fields
      // 
      Cb_Fields.BackColor = Color.White;
      Cb_Fields.DropDownStyle = ComboBoxStyle.DropDownList;
      Cb_Fields.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Cb_Fields.ForeColor = Color.Black;
      Cb_Fields.FormattingEnabled = true;
      Cb_Fields.IntegralHeight = false;
      Cb_Fields.ItemHeight = 14;
      Cb_Fields.Items.AddRange(new object[] { "Espace", "Point virgule", "Tabulation", "Virgule" });
      Cb_Fields.Location = new Point(50, 15);
      Cb_Fields.Margin = new Padding(0);
      Cb_Fields.Name = "Cb_Fields";
      Cb_Fields.Size = new Size(300, 22);
      Cb_Fields.TabIndex = 134;
      Cb_Fields.SelectedIndexChanged += new EventHandler(Cb_Fields_TextChanged);
      // 
      // Lb_Query
      // 
      Lb_Query.BackColor = Color.White;
      Lb_Query.DrawMode = DrawMode.OwnerDrawFixed;
      Lb_Query.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Lb_Query.FormattingEnabled = true;
      Lb_Query.IntegralHeight = false;
      Lb_Query.ItemHeight = 22;
      Lb_Query.Location = new Point(0, 50);
      Lb_Query.Name = "Lb_Query";
      Lb_Query.Size = new Size(710, 126);
      Lb_Query.TabIndex = 140;
      Lb_Query.DrawItem += new DrawItemEventHandler(Lb_Query_DrawItem);
      Lb_Query.SelectedIndexChanged += new EventHandler(Lb_Query_SelectedIndexChanged);
      // 
      // Btn_Mod
      // 
      Btn_Mod.BackColor = Color.Transparent;
      Btn_Mod.BlinkImage = null;
      Btn_Mod.Checked = false;
      Btn_Mod.CheckedImage = null;
      Btn_Mod.Cursor = Cursors.Hand;
      Btn_Mod.DisableImageAlpha = -100;
      Btn_Mod.EnabledLeaveTimer = false;
      Btn_Mod.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Btn_Mod.Image = ((Bitmap)(resources.GetObject("Btn_Mod.Image")));
      Btn_Mod.ImageAlpha = -20;
      Btn_Mod.ImageBlink = false;
      Btn_Mod.ImageBlinkInterval = 700;
      Btn_Mod.ImageGrey = false;
      Btn_Mod.ImageGreyAlpha = -80;
      Btn_Mod.ImageLocation = new Point(1, 3);
      Btn_Mod.ImageShadowAlpha = -150;
      Btn_Mod.ImageShadowWidth = 1;
      Btn_Mod.ImageSize = new Size(-1, -1);
      Btn_Mod.Location = new Point(715, 174);
      Btn_Mod.Margin = new Padding(0);
      Btn_Mod.Name = "Btn_Mod";
      Btn_Mod.OverImage = null;
      Btn_Mod.OverImageAlpha = 0;
      Btn_Mod.OverImageGrey = false;
      Btn_Mod.OverImageGreyAlpha = -80;
      Btn_Mod.OverImageLocation = new Point(0, 2);
      Btn_Mod.OverImageShadowAlpha = -150;
      Btn_Mod.OverImageShadowWidth = 1;
      Btn_Mod.OverImageSize = new Size(-1, -1);
      Btn_Mod.PressImage = null;
      Btn_Mod.PressImageAlpha = 0;
      Btn_Mod.PressImageGrey = false;
      Btn_Mod.PressImageGreyAlpha = -80;
      Btn_Mod.PressImageLocation = new Point(1, 3);
      Btn_Mod.PressImageShadowAlpha = -150;
      Btn_Mod.PressImageShadowWidth = 0;
      Btn_Mod.PressImageSize = new Size(-1, -1);
      Btn_Mod.SecondImage = null;
      Btn_Mod.SecondImageBlink = false;
      Btn_Mod.SecondImageBlinkInterval = 700;
      Btn_Mod.SecondImageRect = new Rectangle(26, 3, 48, 48);
      Btn_Mod.SecondImageVisible = true;
      Btn_Mod.Size = new Size(20, 20);
      Btn_Mod.StretchImage = false;
      Btn_Mod.TabIndex = 242;
      Btn_Mod.TabStop = false;
      Btn_Mod.TextAlignment = ContentAlignment.MiddleLeft;
      Btn_Mod.TextBlink = false;
      Btn_Mod.TextBlinkInterval = 700;
      Btn_Mod.TextColor = Color.Black;
      Btn_Mod.TextFont = new Font("Arial", 8F, FontStyle.Bold);
      Btn_Mod.TextRect = new Rectangle(0, 0, 10, 10);
      Btn_Mod.TextRendering = TextRenderingHint.ClearTypeGridFit;
      Btn_Mod.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Mod.TextShadowDepth = 1;
      Btn_Mod.TextShape = true;
      Btn_Mod.TextShapeColor = Color.Red;
      Btn_Mod.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Mod.TextShapeShadowDepth = 1;
      Btn_Mod.TextTrimming = StringTrimming.EllipsisCharacter;
      ToolTip_Std.SetToolTip(Btn_Mod, "Enregistrer la modification");
      Btn_Mod.Click += new EventHandler(Btn_Mod_Click);
      // 
      // Btn_Delete
      // 
      Btn_Delete.BackColor = Color.Transparent;
      Btn_Delete.BlinkImage = null;
      Btn_Delete.Checked = false;
      Btn_Delete.CheckedImage = null;
      Btn_Delete.Cursor = Cursors.Hand;
      Btn_Delete.DisableImageAlpha = -100;
      Btn_Delete.EnabledLeaveTimer = false;
      Btn_Delete.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Btn_Delete.Image = ((Bitmap)(resources.GetObject("Btn_Delete.Image")));
      Btn_Delete.ImageAlpha = -20;
      Btn_Delete.ImageBlink = false;
      Btn_Delete.ImageBlinkInterval = 700;
      Btn_Delete.ImageGrey = false;
      Btn_Delete.ImageGreyAlpha = -80;
      Btn_Delete.ImageLocation = new Point(1, 3);
      Btn_Delete.ImageShadowAlpha = -150;
      Btn_Delete.ImageShadowWidth = 1;
      Btn_Delete.ImageSize = new Size(-1, -1);
      Btn_Delete.Location = new Point(715, 194);
      Btn_Delete.Margin = new Padding(0);
      Btn_Delete.Name = "Btn_Delete";
      Btn_Delete.OverImage = null;
      Btn_Delete.OverImageAlpha = 0;
      Btn_Delete.OverImageGrey = false;
      Btn_Delete.OverImageGreyAlpha = -80;
      Btn_Delete.OverImageLocation = new Point(0, 2);
      Btn_Delete.OverImageShadowAlpha = -150;
      Btn_Delete.OverImageShadowWidth = 1;
      Btn_Delete.OverImageSize = new Size(-1, -1);
      Btn_Delete.PressImage = null;
      Btn_Delete.PressImageAlpha = 0;
      Btn_Delete.PressImageGrey = false;
      Btn_Delete.PressImageGreyAlpha = -80;
      Btn_Delete.PressImageLocation = new Point(1, 3);
      Btn_Delete.PressImageShadowAlpha = -150;
      Btn_Delete.PressImageShadowWidth = 0;
      Btn_Delete.PressImageSize = new Size(-1, -1);
      Btn_Delete.SecondImage = null;
      Btn_Delete.SecondImageBlink = false;
      Btn_Delete.SecondImageBlinkInterval = 700;
      Btn_Delete.SecondImageRect = new Rectangle(26, 3, 48, 48);
      Btn_Delete.SecondImageVisible = true;
      Btn_Delete.Size = new Size(20, 20);
      Btn_Delete.StretchImage = false;
      Btn_Delete.TabIndex = 240;
      Btn_Delete.TabStop = false;
      Btn_Delete.TextAlignment = ContentAlignment.MiddleLeft;
      Btn_Delete.TextBlink = false;
      Btn_Delete.TextBlinkInterval = 700;
      Btn_Delete.TextColor = Color.Black;
      Btn_Delete.TextFont = new Font("Arial", 8F, FontStyle.Bold);
      Btn_Delete.TextRect = new Rectangle(0, 0, 10, 10);
      Btn_Delete.TextRendering = TextRenderingHint.ClearTypeGridFit;
      Btn_Delete.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Delete.TextShadowDepth = 1;
      Btn_Delete.TextShape = true;
      Btn_Delete.TextShapeColor = Color.Red;
      Btn_Delete.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Delete.TextShapeShadowDepth = 1;
      Btn_Delete.TextTrimming = StringTrimming.EllipsisCharacter;
      ToolTip_Std.SetToolTip(Btn_Delete, "Supprimer la sélection");
      Btn_Delete.Click += new EventHandler(Btn_Delete_Click);
      // 
      // Btn_Add
      // 
      Btn_Add.BackColor = Color.Transparent;
      Btn_Add.BlinkImage = null;
      Btn_Add.Checked = false;
      Btn_Add.CheckedImage = null;
      Btn_Add.Cursor = Cursors.Hand;
      Btn_Add.DisableImageAlpha = -100;
      Btn_Add.EnabledLeaveTimer = false;
      Btn_Add.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Btn_Add.Image = ((Bitmap)(resources.GetObject("Btn_Add.Image")));
      Btn_Add.ImageAlpha = -20;
      Btn_Add.ImageBlink = false;
      Btn_Add.ImageBlinkInterval = 700;
      Btn_Add.ImageGrey = false;
      Btn_Add.ImageGreyAlpha = -80;
      Btn_Add.ImageLocation = new Point(1, 3);
      Btn_Add.ImageShadowAlpha = -150;
      Btn_Add.ImageShadowWidth = 1;
      Btn_Add.ImageSize = new Size(-1, -1);
      Btn_Add.Location = new Point(715, 154);
      Btn_Add.Margin = new Padding(0);
      Btn_Add.Name = "Btn_Add";
      Btn_Add.OverImage = null;
      Btn_Add.OverImageAlpha = 0;
      Btn_Add.OverImageGrey = false;
      Btn_Add.OverImageGreyAlpha = -80;
      Btn_Add.OverImageLocation = new Point(0, 2);
      Btn_Add.OverImageShadowAlpha = -150;
      Btn_Add.OverImageShadowWidth = 1;
      Btn_Add.OverImageSize = new Size(-1, -1);
      Btn_Add.PressImage = null;
      Btn_Add.PressImageAlpha = 0;
      Btn_Add.PressImageGrey = false;
      Btn_Add.PressImageGreyAlpha = -80;
      Btn_Add.PressImageLocation = new Point(1, 3);
      Btn_Add.PressImageShadowAlpha = -150;
      Btn_Add.PressImageShadowWidth = 0;
      Btn_Add.PressImageSize = new Size(-1, -1);
      Btn_Add.SecondImage = null;
      Btn_Add.SecondImageBlink = false;
      Btn_Add.SecondImageBlinkInterval = 700;
      Btn_Add.SecondImageRect = new Rectangle(26, 3, 48, 48);
      Btn_Add.SecondImageVisible = true;
      Btn_Add.Size = new Size(20, 20);
      Btn_Add.StretchImage = false;
      Btn_Add.TabIndex = 239;
      Btn_Add.TabStop = false;
      Btn_Add.TextAlignment = ContentAlignment.MiddleLeft;
      Btn_Add.TextBlink = false;
      Btn_Add.TextBlinkInterval = 700;
      Btn_Add.TextColor = Color.Black;
      Btn_Add.TextFont = new Font("Arial", 8F, FontStyle.Bold);
      Btn_Add.TextRect = new Rectangle(0, 0, 10, 10);
      Btn_Add.TextRendering = TextRenderingHint.ClearTypeGridFit;
      Btn_Add.TextShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Add.TextShadowDepth = 1;
      Btn_Add.TextShape = true;
      Btn_Add.TextShapeColor = Color.Red;
      Btn_Add.TextShapeShadowColor = Color.FromArgb(40, 0, 0, 0);
      Btn_Add.TextShapeShadowDepth = 1;
      Btn_Add.TextTrimming = StringTrimming.EllipsisCharacter;
      ToolTip_Std.SetToolTip(Btn_Add, "Ajouter une ligne");
      Btn_Add.Click += new EventHandler(Btn_Add_Click);
      // 
      // Data_Year
      // 
      Data_Year.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Year.Location = new Point(618, 304);
      Data_Year.Margin = new Padding(0);
      Data_Year.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
      Data_Year.Minimum = new decimal(new int[] { 3000, 0, 0, int.MinValue });
      Data_Year.Name = "Data_Year";
      Data_Year.Size = new Size(110, 22);
      Data_Year.TabIndex = 235;
      Data_Year.Value = new decimal(new int[] { 1, 0, 0, 0 });
      Data_Year.ValueChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Data_StringList
      // 
      Data_StringList.BackColor = Color.White;
      Data_StringList.DropDownStyle = ComboBoxStyle.DropDownList;
      Data_StringList.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_StringList.ForeColor = Color.Black;
      Data_StringList.FormattingEnabled = true;
      Data_StringList.IntegralHeight = false;
      Data_StringList.ItemHeight = 14;
      Data_StringList.Location = new Point(129, 279);
      Data_StringList.Margin = new Padding(0);
      Data_StringList.Name = "Data_StringList";
      Data_StringList.Size = new Size(130, 22);
      Data_StringList.TabIndex = 237;
      Data_StringList.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Data_Percent
      // 
      Data_Percent.AcceptNegativeValue = false;
      Data_Percent.AcceptsTab = true;
      Data_Percent.DigitsCount = 2;
      Data_Percent.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Percent.ForceNegativeValue = false;
      Data_Percent.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      Data_Percent.Location = new Point(22, 279);
      Data_Percent.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Percent.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Percent.MinMaxEnabled = false;
      Data_Percent.Name = "Data_Percent";
      Data_Percent.Size = new Size(92, 22);
      Data_Percent.Symbol = "\\%";
      Data_Percent.TabIndex = 238;
      Data_Percent.Text = "0,00 %";
      Data_Percent.UpDownKeyIncrement = false;
      Data_Percent.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      // 
      // Data_Quarter
      // 
      Data_Quarter.Appearance = NumComboBox.Appearances.Origin;
      Data_Quarter.ComboBoxDrawMode = DrawMode.Normal;
      Data_Quarter.ComboBoxDropDownStyle = ComboBoxStyle.DropDown;
      Data_Quarter.ComboBoxFlatStyle = FlatStyle.Standard;
      Data_Quarter.ComboBoxFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Data_Quarter.ComboBoxItemHeight = 14;
      Data_Quarter.FirstItemText = "er trimestre";
      Data_Quarter.ForeColor = Color.Black;
      Data_Quarter.HideLabel = true;
      Data_Quarter.ItemPlural = "";
      Data_Quarter.ItemPos = NumComboBox.ItemPosType.AfterValue;
      Data_Quarter.ItemText = "ème trimestre";
      Data_Quarter.Location = new Point(618, 274);
      Data_Quarter.MaxValue = 4;
      Data_Quarter.MinValue = 1;
      Data_Quarter.Name = "Data_Quarter";
      Data_Quarter.ReadOnly = false;
      Data_Quarter.ReadOnlyFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Data_Quarter.ShowFirstValue = true;
      Data_Quarter.Size = new Size(110, 22);
      Data_Quarter.TabIndex = 236;
      Data_Quarter.Tag = "ReadOnly";
      Data_Quarter.ToolTipText = "";
      Data_Quarter.Value = 1;
      Data_Quarter.ZeroItemText = "Autre";
      Data_Quarter.Change += new NumComboBox.ChangeHandler(Cb_Data_TextChanged);
      // 
      // Data_Month
      // 
      Data_Month.AddNullItem = true;
      Data_Month.ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
      Data_Month.ComboBoxDropDownStyle = ComboBoxStyle.DropDownList;
      Data_Month.ComboBoxFont = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      Data_Month.ComboBoxItemHeight = 16;
      Data_Month.Location = new Point(618, 244);
      Data_Month.Name = "Data_Month";
      Data_Month.ReadOnly = false;
      Data_Month.Size = new Size(110, 22);
      Data_Month.TabIndex = 234;
      Data_Month.Title = "Mois";
      Data_Month.TitleVisible = false;
      Data_Month.Value = 0;
      Data_Month.SelectionChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Data_Bool
      // 
      Data_Bool.Appearance = YesNoComboBox.Appearances.Origin;
      Data_Bool.Checked = false;
      Data_Bool.ComboBoxDrawMode = DrawMode.Normal;
      Data_Bool.ComboBoxFlatStyle = FlatStyle.Standard;
      Data_Bool.ComboBoxFont = new Font("Arial", 8.25F);
      Data_Bool.ComboBoxItemHeight = 14;
      Data_Bool.CustomNoneText = "";
      Data_Bool.CustomNoText = "";
      Data_Bool.CustomYesText = "";
      Data_Bool.Location = new Point(454, 244);
      Data_Bool.Name = "Data_Bool";
      Data_Bool.ReadOnly = false;
      Data_Bool.ShowNone = false;
      Data_Bool.Size = new Size(145, 27);
      Data_Bool.TabIndex = 233;
      Data_Bool.Title = "Title";
      Data_Bool.TitleVisible = false;
      Data_Bool.Value = CommonType.Logical.Item.None;
      Data_Bool.Change += new YesNoComboBox.ChangeHandler(Cb_Data_TextChanged);
      // 
      // Data_Currency
      // 
      Data_Currency.AcceptNegativeValue = false;
      Data_Currency.AcceptsTab = true;
      Data_Currency.DigitsCount = 2;
      Data_Currency.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Currency.ForceNegativeValue = false;
      Data_Currency.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      Data_Currency.Location = new Point(22, 194);
      Data_Currency.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Currency.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Currency.MinMaxEnabled = false;
      Data_Currency.Name = "Data_Currency";
      Data_Currency.Size = new Size(92, 22);
      Data_Currency.Symbol = "";
      Data_Currency.TabIndex = 147;
      Data_Currency.Text = "0,00";
      Data_Currency.UpDownKeyIncrement = false;
      Data_Currency.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      Data_Currency.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // Data_Location
      // 
      Data_Location.BackColor = Color.Transparent;
      Data_Location.FullPath = "";
      Data_Location.Id = -1;
      Data_Location.Location = new Point(129, 196);
      Data_Location.Name = "Data_Location";
      Data_Location.Size = new Size(130, 20);
      Data_Location.TabIndex = 232;
      Data_Location.Title = "Localisation";
      Data_Location.TitleVisible = false;
      Data_Location.SelectionChanged += new SelectLocationCtrl.SelectionChangedHandler(Cb_Data_TextChanged);
      // 
      // Data_Category
      // 
      Data_Category.BackColor = Color.Transparent;
      Data_Category.FullPath = "";
      Data_Category.Id = -1;
      Data_Category.Location = new Point(275, 196);
      Data_Category.Name = "Data_Category";
      Data_Category.Size = new Size(125, 20);
      Data_Category.TabIndex = 231;
      Data_Category.Title = "Catégorie";
      Data_Category.TitleVisible = false;
      Data_Category.SelectionChanged += new SelectCategoryCtrl.SelectionChangedHandler(Cb_Data_TextChanged);
      // 
      // Data_Decimal
      // 
      Data_Decimal.AcceptNegativeValue = false;
      Data_Decimal.AcceptsTab = true;
      Data_Decimal.DigitsCount = 2;
      Data_Decimal.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      Data_Decimal.ForceNegativeValue = false;
      Data_Decimal.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      Data_Decimal.Location = new Point(22, 239);
      Data_Decimal.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Decimal.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      Data_Decimal.MinMaxEnabled = false;
      Data_Decimal.Name = "Data_Decimal";
      Data_Decimal.Size = new Size(92, 22);
      Data_Decimal.Symbol = "";
      Data_Decimal.TabIndex = 139;
      Data_Decimal.Text = "0,00";
      Data_Decimal.UpDownKeyIncrement = false;
      Data_Decimal.Value = new decimal(new int[] { 0, 0, 0, 131072 });
      Data_Decimal.TextChanged += new EventHandler(Cb_Data_TextChanged);
      // 
      // EnterQueryListCtrl
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(Btn_Mod);
      this.Controls.Add(Btn_Delete);
      this.Controls.Add(Btn_Add);
      this.Controls.Add(Data_Percent);
      this.Controls.Add(Data_StringList);
      this.Controls.Add(Data_Quarter);
      this.Controls.Add(Data_Year);
      this.Controls.Add(Data_Month);
      this.Controls.Add(Data_Bool);
      this.Controls.Add(Cb_Condition);
      this.Controls.Add(Lab_Datas);
      this.Controls.Add(Cb_Operators);
      this.Controls.Add(Lab_Fields);
      this.Controls.Add(Cb_Fields);
      this.Controls.Add(Data_Currency);
      this.Controls.Add(Data_Location);
      this.Controls.Add(Data_Category);
      this.Controls.Add(Data_Decimal);
      this.Controls.Add(Data_String);
      this.Controls.Add(Data_Integer);
      this.Controls.Add(Data_Date);
      this.Controls.Add(Lb_Query);
      this.Name = "EnterQueryListCtrl";
      this.Size = new Size(745, 341);
      this.Load += new EventHandler(Ctrl_Load);
      this.Resize += new EventHandler(Ctrl_Resize);
      ((System.ComponentModel.ISupportInitialize)(Data_Integer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(Data_Year)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Chooses the editor, the operator set and the label for a field; DataTypeFromXmlCtrlType maps
    /// the CtrlType text of the fields XML onto it, and it is stored on each FieldObject and
    /// QueryObject.
    /// </summary>
    public enum DataType
    {
      String,
      StringList,
      Integer,
      Boolean,
      Decimal,
      Currency,
      Percent,
      DateTime,
      Location,
      Category,
      Month,
      Quarter,
      Year
    }
    /// <summary>
    /// Changed is raised by the add, modify and delete handlers after Lb_Query has been updated;
    /// Set and Clear rebuild the list without raising it.
    /// </summary>
    public delegate void ChangedEventHandler(object sender, EventArgs e);
    public event ChangedEventHandler Changed;
    protected virtual void OnChanged(EventArgs e)
    {
      if (Changed != null)
      {
        Changed(this, e);
      }
    }
    /// <summary>
    /// One queryable field, built by Set from a DATAFIELDS row whose Query column is true. Sql is
    /// the column expression used to fetch distinct values. ComboBoxData is a StringList{a;b} list
    /// or a SQL text, with %FileId% already replaced. Title, with any Sql{} block already
    /// evaluated, is what Cb_Fields shows through ToString.
    /// </summary>
    public class FieldObject
    {
      public string Name = "";
      public string Sql = "";
      public string ComboBoxData = "";
      public string Title = "";
      public string Type = "";
      public DataType CtrlType = DataType.String;
      public FieldObject(string _Name, string _Sql, string _ComboBoxData,string _Title, string _DataType, DataType _CtrlType)
      {
        Name = _Name;
        Sql = _Sql;
        ComboBoxData = _ComboBoxData;
        Title = _Title;
        Type = _DataType;
        CtrlType = _CtrlType;
      }
      public override string ToString()
      {
        return Title;
      }
    }
    /// <summary>
    /// One query line in display form: Condition holds ET or OU, or an empty string for a first
    /// line added by Btn_Add. Operator holds the raw symbol, and Data holds the text produced by
    /// GetData, for instance Oui rather than 1. Get converts all of these to their stored forms.
    /// </summary>
    public class QueryObject
    {
      public string Condition = "";
      public string FieldName = "";
      public string Operator = "";
      public string Data = "";
      public DataType CtrlDataType = DataType.String;
      public QueryObject(string _Condition, string _FieldName, string _Operator, string _Data, DataType _CtrlDataType)
      {
        FieldName = _FieldName;
        Condition = _Condition;
        Operator = _Operator;
        Data = _Data;
        CtrlDataType = _CtrlDataType;
      }
      public override string ToString()
      {
        return FieldName;
      }
    }

    /// <summary>
    /// ItemHeight is scaled once here, so the 22-pixel row height follows the screen scale factor;
    /// ControlsSize then lays out the children and ControlsState sets the starting enabled states.
    /// </summary>
    private void Ctrl_Load(object sender, EventArgs e)
    {
      Lb_Query.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(Lb_Query.ItemHeight);
      ControlsSize();
      ControlsState();
    }
    private void Ctrl_Resize(object sender, EventArgs e)
    {
      ControlsSize();
    }
    /// <summary>
    /// Stretches Lb_Query to the bottom edge and to 25 scaled pixels short of the right edge,
    /// leaving a column for the buttons. The row above it holds Cb_Condition, Cb_Fields,
    /// Cb_Operators and the value editor, 10 pixels apart, and Cb_Fields and the editor split the
    /// remaining width equally.
    /// </summary>
    private void ControlsSize()
    {
      Lb_Query.Height = this.Height - Lb_Query.Top;
      Lb_Query.Width = this.Width - GfxLib.Screen.Scale.Factor.ToInt(25);

      // Example at scale 1 for a 745-pixel control with the 40-pixel designer combo widths:
      // Lb_Query is 720 wide, so l_w_Q = (720 - 40 - 40 - 30) / 2 = 305. That puts Cb_Fields at x
      // 50, Cb_Operators at 365 and the editors at 415, y 15.
      int l_w_Q = (Lb_Query.Width - Cb_Condition.Width - Cb_Operators.Width - 3 * GfxLib.Screen.Scale.Factor.ToInt(10)) / 2;
      Cb_Condition.Left = GfxLib.Screen.Scale.Factor.ToInt(0);
      Cb_Fields.Width = l_w_Q;
      Cb_Fields.Left = Cb_Condition.Left + Cb_Condition.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
      Lab_Fields.Left = Cb_Fields.Left;
      Cb_Operators.Left = Cb_Fields.Left + Cb_Fields.Width + GfxLib.Screen.Scale.Factor.ToInt(10);
      // Every editor gets this same location and width; they lie on top of one another and only
      // the visible one is seen.
      Point l_Loc = new Point(Cb_Operators.Left + Cb_Operators.Width + GfxLib.Screen.Scale.Factor.ToInt(10), GfxLib.Screen.Scale.Factor.ToInt(15));
      Lab_Datas.Left = l_Loc.X;
      Data_Integer.Location = l_Loc;
      Data_Integer.Width = l_w_Q;
      Data_Date.Location = l_Loc;
      Data_Date.Width = l_w_Q;
      Data_Decimal.Location = l_Loc;
      Data_Decimal.Width = l_w_Q;
      Data_Percent.Location = l_Loc;
      Data_Percent.Width = l_w_Q;
      Data_Currency.Location = l_Loc;
      Data_Currency.Width = l_w_Q;
      Data_String.Location = l_Loc;
      Data_String.Width = l_w_Q;
      Data_StringList.Location = l_Loc;
      Data_StringList.Width = l_w_Q;
      Data_Category.Location = l_Loc;
      Data_Category.Width = l_w_Q;
      Data_Location.Location = l_Loc;
      Data_Location.Width = l_w_Q;
      Data_Bool.Location = l_Loc;
      Data_Bool.Width = l_w_Q;
      Data_Month.Location = l_Loc;
      Data_Month.Width = l_w_Q;
      Data_Quarter.Location = l_Loc;
      Data_Quarter.Width = l_w_Q;
      Data_Year.Location = l_Loc;
      Data_Year.Width = l_w_Q;

      // The buttons stack down the right edge from the top of Lb_Query, 5 scaled pixels apart:
      // with Lb_Query at y 50 and 20-pixel buttons, Add sits at 50, Mod at 75 and Delete at 100.
      Btn_Add.Top = Lb_Query.Top;
      Btn_Add.Left = this.Width - Btn_Add.Width;

      Btn_Mod.Top = Btn_Add.Top + Btn_Add.Height + GfxLib.Screen.Scale.Factor.ToInt(5);
      Btn_Mod.Left = Btn_Add.Left;
      Btn_Delete.Top = Btn_Mod.Top + Btn_Mod.Height + GfxLib.Screen.Scale.Factor.ToInt(5);
      Btn_Delete.Left = Btn_Add.Left;
    }
    /// <summary>
    /// Recomputes enabled states from the current selections and is called after each change that
    /// can affect them; Btn_Add needs a field chosen in Cb_Fields.
    /// </summary>
    private void ControlsState()
    {
      if (Cb_Fields.Text != "") Btn_Add.Enabled = true;
      else Btn_Add.Enabled = false;

      // With no lines there is nothing to delete, modify or join, so Delete, Mod and the condition
      // combo are all turned off.
      if (Lb_Query.Items.Count == 0 || Lb_Query.SelectedItems == null)
      {
        Btn_Delete.Enabled = false;
        Cb_Condition.Enabled = false;
        Btn_Mod.Enabled = false;
      }
      else
      {
        // Delete is enabled for a selected line unless its ToString text, which is its FieldName,
        // is ET or OU.
        if (Lb_Query.SelectedItems.Count > 0)
        {
          if (Lb_Query.SelectedItems[0].ToString() != "ET" && Lb_Query.SelectedItems[0].ToString() != "OU")
            Btn_Delete.Enabled = true;
          else Btn_Delete.Enabled = false;
        }
        else
        {
          // With lines but no selection, Delete and Mod go off; when a line is selected Btn_Mod is
          // left as it was, because Cb_Data_TextChanged and AfterSelect set it.
          Btn_Delete.Enabled = false;
          Btn_Mod.Enabled = false;
        }
        // The condition combo is usable only from the second line on, since the first line has no
        // earlier line to join and its condition is not drawn.
        if (Lb_Query.SelectedIndex > 0)
        {
          Cb_Condition.Enabled = true;
        }
        else
        {
          Cb_Condition.Enabled = false;
        }
      }
    }
    /// <summary>
    /// Rebuilds the control from XmlFieldsDataSetString and then XmlQueryString; the fields must
    /// come first because query lines are matched back to Cb_Fields by Name when they are selected
    /// and drawn. Errors while reading the fields reach the caller, but an error in the query part
    /// is caught and leaves the lines added up to that point.
    /// </summary>
    public void Set()
    {
      //*********************
      //Remplissage du combobox
      Cb_Fields.Items.Clear();
      DataSet l_DataSet = new DataSet();
      XmlTextReader l_FieldsReader = new XmlTextReader(new StringReader(XmlFieldsDataSetString));
      // With no resolver, the reader does not fetch DTDs or other external resources named in the
      // XML.
      l_FieldsReader.XmlResolver = null;
      l_DataSet.ReadXml(l_FieldsReader);
      // Only rows whose Query column converts to true become fields; every other column is
      // optional, checked with IndexOf and against DBNull, and falls back to an empty string or
      // DataType.String.
      for (int i = 0; i <= l_DataSet.Tables["DATAFIELDS"].Rows.Count - 1; i++)
      {
        if (Convert.ToBoolean(l_DataSet.Tables["DATAFIELDS"].Rows[i]["Query"]))
        {
          //Créer un nouvel objet
          string l_Name = "";
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("Name") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["Name"] != DBNull.Value)
              l_Name = l_DataSet.Tables["DATAFIELDS"].Rows[i]["Name"].ToString();
          string l_Sql = "";
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("Sql") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["Sql"] != DBNull.Value)
              l_Sql = l_DataSet.Tables["DATAFIELDS"].Rows[i]["Sql"].ToString();
          string l_ComboBoxData = "";
          // %FileId% in ComboBoxData is replaced now, and any Sql{} block in Title is run now, so
          // each FieldObject holds final text and each title query runs once per Set.
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("ComboBoxData") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["ComboBoxData"] != DBNull.Value)
              l_ComboBoxData = ReplaceParameterInSqlExpression(l_DataSet.Tables["DATAFIELDS"].Rows[i]["ComboBoxData"].ToString());
          string l_Title = "";
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("Title") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["Title"] != DBNull.Value)
              l_Title = ReplaceSqlExpressionInTitle(l_DataSet.Tables["DATAFIELDS"].Rows[i]["Title"].ToString());
          string l_DataType = "";
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("DataType") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["DataType"] != DBNull.Value)
              l_DataType = l_DataSet.Tables["DATAFIELDS"].Rows[i]["DataType"].ToString();
          DataType l_CtrlType = DataType.String;
          if (l_DataSet.Tables["DATAFIELDS"].Columns.IndexOf("CtrlType") != -1)
            if (l_DataSet.Tables["DATAFIELDS"].Rows[i]["CtrlType"] != DBNull.Value)
              l_CtrlType = DataTypeFromXmlCtrlType(l_DataSet.Tables["DATAFIELDS"].Rows[i]["CtrlType"].ToString());
          Cb_Fields.Items.Add(new FieldObject(l_Name, l_Sql, l_ComboBoxData, l_Title, l_DataType, l_CtrlType));
        }
      }
      l_DataSet.Dispose();
      // Selecting the first field fires Cb_Fields_TextChanged, which refills Cb_Operators; only
      // after that does index 0 there select =. Empty combos are left with no selection.
      if (Cb_Fields.Items.Count > 0) Cb_Fields.SelectedIndex = 0;
      if (Cb_Operators.Items.Count > 0) Cb_Operators.SelectedIndex = 0;
      if (Cb_Condition.Items.Count > 0) Cb_Condition.SelectedIndex = 0;

      //*********************
      //Transforme la chaîne d'affichage en ListBox
      Lb_Query.Items.Clear();
      // An empty XmlQueryString leaves Lb_Query empty while Cb_Fields keeps its first field
      // selected.
      if (XmlQueryString != string.Empty)
      {
        try
        {
          XmlDocument l_XmlDoc = new XmlDocument();
          XmlTextReader l_QueryReader = new XmlTextReader(new StringReader(XmlQueryString));
          l_QueryReader.XmlResolver = null;
          l_XmlDoc.Load(l_QueryReader);
          if (XmlLib.Struc.GetNodeNameList(l_XmlDoc, "Query/Line") != null)
          {
            // Each Line element is read back through an XPath built from its name attribute, in
            // the order GetNodeNameList returns the names.
            foreach (string l_LineName in XmlLib.Struc.GetNodeNameList(l_XmlDoc, "Query/Line"))
            {
              // Stored conditions are AND or OR; only OR becomes OU, and any other text becomes
              // ET.
              string l_Condition = XmlLib.Struc.GetNodeContent(l_XmlDoc, "Query/Line[@name='" + l_LineName + "']/Condition") == "OR" ? "OU" : "ET";
              string l_FieldName = XmlLib.Struc.GetNodeContent(l_XmlDoc, "Query/Line[@name='" + l_LineName + "']/FieldName");
              string l_Operator = XmlLib.Strings.XmlCharToSpecChar(XmlLib.Struc.GetNodeContent(l_XmlDoc, "Query/Line[@name='" + l_LineName + "']/Operator"));
              // The line does not store its editor type; it is looked up in the fields XML by
              // FieldName, so a line is always read with the field's current CtrlType.
              DataType l_DataType = DataTypeFromXmlCtrlType(XmlLib.DataBaseModel.GetData(XmlFieldsDataSetString, "Name", "CtrlType", XmlLib.Struc.GetNodeContent(l_XmlDoc, "Query/Line[@name='" + l_LineName + "']/FieldName")));
              string l_Data = XmlLib.Strings.XmlCharToSpecChar(XmlLib.Struc.GetNodeContent(l_XmlDoc, "Query/Line[@name='" + l_LineName + "']/Data"));
              // Stored form to display text, the reverse of Get: 1 becomes Oui and anything else
              // Non, and month and quarter numbers go through FromInt. A non-numeric month or
              // quarter throws here, which ends the loading.
              switch(l_DataType)
              {
                case DataType.Boolean:
                  if (l_Data == "1") l_Data = "Oui";
                  else l_Data = "Non";
                  break;
                case DataType.Month:
                  l_Data = CommonLib.DatesTimes.Month.FromInt(Convert.ToInt32(l_Data)).ToString();
                  break;
                case DataType.Quarter:
                  l_Data = CommonLib.DatesTimes.Quarter.FromInt(Convert.ToInt32(l_Data)).ToString();
                  break;
              }
              
              string l_SqlFieldName = XmlLib.DataBaseModel.GetData(XmlFieldsDataSetString, "Name", "Sql", l_FieldName);
              // Lines whose FieldName no longer exists in the fields XML are dropped.
              if (XmlLib.DataBaseModel.Exist(XmlFieldsDataSetString, l_FieldName))
                Lb_Query.Items.Add(new QueryObject(l_Condition, l_FieldName, l_Operator, l_Data, l_DataType));
            }
          }
          if (Lb_Query.Items.Count > 0) Lb_Query.SelectedIndex = 0;
          AfterSelect();
        }
        catch (Exception)
        {

        }

      }
    }
    /// <summary>
    /// Serializes Lb_Query into a Query element with one Line per row, named from 1 in list order;
    /// with no rows the string stays empty, which Set reads as an empty query.
    /// </summary>
    public void Get()
    {
      XmlQueryString = "";
      if (Lb_Query.Items.Count > 0)
      {
        XmlQueryString = XmlQueryString + "<Query>\n";
        for (int l_i = 0; l_i <= Lb_Query.Items.Count - 1; l_i++)
        {
          string l_Condition = "";
          // Only ET is written as AND; OU and the empty condition of a first line added by Btn_Add
          // are both written as OR, which Set reads back as OU.
          l_Condition = ((QueryObject)Lb_Query.Items[l_i]).Condition == "ET" ? "AND" : "OR";
          string l_FieldName = ((QueryObject)Lb_Query.Items[l_i]).FieldName;
          // Operator and data pass through SpecCharToXmlChar here and through XmlCharToSpecChar in
          // Set, so the two conversions have to stay paired.
          string l_Operator = XmlLib.Strings.SpecCharToXmlChar(((QueryObject)Lb_Query.Items[l_i]).Operator);
          string l_Data = XmlLib.Strings.SpecCharToXmlChar(((QueryObject)Lb_Query.Items[l_i]).Data);
          // Display text back to stored form: Oui in any letter case becomes 1 and anything else
          // 0, and month and quarter text becomes its number through ToInt.
          switch (((QueryObject)Lb_Query.Items[l_i]).CtrlDataType)
          {
            case DataType.Boolean:
              if (l_Data.ToUpper() == "OUI") l_Data = "1";
              else l_Data = "0";
              break;
            case DataType.Month:
              l_Data = CommonLib.DatesTimes.Month.ToInt(l_Data).ToString();
              break;
            case DataType.Quarter:
              l_Data = CommonLib.DatesTimes.Quarter.ToInt(l_Data).ToString();
              break;
          }
          // Two lines, for example, give Query wrapping Line name='1' and Line name='2', each
          // holding Condition, FieldName, Operator and Data elements, one per text line.
          XmlQueryString = XmlQueryString + "<Line name='" + (l_i + 1) + "'>\n" +
            "<Condition>" + l_Condition +"</Condition>\n" +
            "<FieldName>" + l_FieldName + "</FieldName>\n" +
            "<Operator>" + l_Operator + "</Operator>\n" +
            "<Data>" + l_Data + "</Data>\n" +
            "</Line>\n";
        }
        XmlQueryString += "</Query>";
      }
    }
    /// <summary>
    /// Empties the lines without touching Cb_Fields or XmlQueryString and without raising Changed;
    /// ControlsState then turns off Delete, Mod and the condition combo.
    /// </summary>
    public void Clear()
    {
      Lb_Query.Items.Clear();
      ControlsState();
    }
    /// <summary>
    /// Reads the query XML stored for the current file under DataTagName and the attribute, then
    /// rebuilds the control with Set; XmlFieldsDataSetString must already be assigned.
    /// </summary>
    public void LoadData()
    {
      XmlQueryString = DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, DataTagName, ObjAttribute == string.Empty ? "Query" : ObjAttribute, DefaultValue);
      Set();
    }
    /// <summary>
    /// Get runs first so the saved string reflects Lb_Query; an empty list is saved as an empty
    /// string.
    /// </summary>
    public void SaveData()
    {
      Get();
      DataBaseLib.BDObject.SetStringValue(AppLib.AppData.Id_File, DataTagName, ObjAttribute == string.Empty ? "Query" : ObjAttribute, XmlQueryString);
    }
    /// <summary>
    /// Runs when the selected field changes. It resets every editor to a default, then adapts the
    /// operator list, the visible editor and the label to the new field and fills the string
    /// choices. Each reset can fire Cb_Data_TextChanged, which is why AfterSelect turns Btn_Mod off
    /// only after this has run.
    /// </summary>
    private void Cb_Fields_TextChanged(object sender, EventArgs e)
    {
      Data_Integer.Value = 0;
      Data_Date.Value = System.DateTime.Now;
      Data_Decimal.Value = 0;
      Data_Percent.Value = 0;
      Data_Currency.Value = 0;
      Data_String.Items.Clear();
      Data_String.Text = "";
      Data_StringList.Items.Clear();
      Data_StringList.Text = "";
      Data_Category.Id = -1;
      Data_Location.Id = -1;
      Data_Bool.Value = CommonType.Logical.Item.Yes;
      Data_Month.Value = 1;
      Data_Year.Value = System.DateTime.Now.Year;

      // A cleared Cb_Fields fires this handler with a null SelectedItem; the editors are then
      // only reset.
      if (Cb_Fields.SelectedItem == null)
      {
        ControlsState();
        return;
      }
      DataType l_FieldType = ((FieldObject)Cb_Fields.SelectedItem).CtrlType;
      string l_FieldSql = ((FieldObject)Cb_Fields.SelectedItem).Sql;
      string l_FieldList = ((FieldObject)Cb_Fields.SelectedItem).ComboBoxData;
      string l_TableName = DataBaseLib.IO.GetTableName(l_FieldSql);
      string l_FldName = DataBaseLib.IO.GetFieldName(l_FieldSql);
      // String, Location and Category count as text and get =, <> and %; every other type gets =,
      // <>, >, >=, < and <=.
      Boolean l_IsString = false;
      switch (l_FieldType)
      {
        case DataType.String:
        case DataType.Location:
        case DataType.Category:
          l_IsString = true;
          break;
        default: l_IsString = false; break;
      }
      FillComboBoxOperator(l_IsString);
      SetVisibleDataCtrl(l_FieldType);
      UpdateDataCtrlLabel(l_FieldType);
      // The empty String case falls through to StringList, so both string editors receive the same
      // choices; the other types need no list.
      switch (l_FieldType)
      {
        case DataType.String:

        case DataType.StringList:

          // A ComboBoxData of the form StringList{a;b;c} is split on semicolons into a, b and c.
          // Any other non-empty ComboBoxData is run as SQL. With none, the field's distinct values
          // for the current file are read.
          if (l_FieldList.IndexOf("StringList{") != -1)
          {
            Data_String.Items.AddRange(CommonLib.Strings.GetStringBetween(l_FieldList, "{", "}").Split(';'));
            Data_StringList.Items.AddRange(CommonLib.Strings.GetStringBetween(l_FieldList, "{", "}").Split(';'));
          }
          else
          {
            System.Data.SQLite.SQLiteCommand l_SQLcmd = new System.Data.SQLite.SQLiteCommand();
            l_SQLcmd.Connection = DataBaseLib.DB.Connection.DBConnection;
            if (l_FieldList != string.Empty)
              l_SQLcmd.CommandText = l_FieldList;
            else
            {
              // Example with field expression F, table T and no SqlFromCommandString: SELECT
              // DISTINCT F FROM T WHERE T.[Id_File]=@Id_File GROUP BY F ORDER BY F, with the file
              // id bound as a parameter.
              l_SQLcmd.CommandText =
              "SELECT DISTINCT " + l_FieldSql + (SqlFromCommandString != "" ? SqlFromCommandString : " FROM " + l_TableName) + " WHERE " + l_TableName + ".[Id_File]=@Id_File GROUP BY " + l_FieldSql + " ORDER BY " + l_FieldSql;
              l_SQLcmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
            }
            System.Data.SQLite.SQLiteDataReader l_SQLDataReader = l_SQLcmd.ExecuteReader();
            if (l_SQLDataReader.HasRows)
            {
              while (l_SQLDataReader.Read())
              {
                // Only the first column of each row is used, and NULL values are skipped.
                if (l_SQLDataReader[0] != DBNull.Value)
                {
                  Data_String.Items.Add(l_SQLDataReader[0].ToString());
                  Data_StringList.Items.Add(l_SQLDataReader[0].ToString());
                }
              }
            }
            l_SQLDataReader.Close();
            l_SQLcmd.Dispose();
          }
          break;
      }
      ControlsState();
    }
    /// <summary>
    /// Returns the Title of the last field whose Name matches, or an empty string when none
    /// matches; Lb_Query_DrawItem uses it to show each line's field by its title.
    /// </summary>
    private string GetTitleFromFieldName(ComboBox aComboBox, string aFieldName)
    {
      string l_Title = "";
      for (int l_i = 0; l_i <= aComboBox.Items.Count - 1; l_i++)
      {
        if (((FieldObject)aComboBox.Items[l_i]).Name == aFieldName)
          l_Title = ((FieldObject)aComboBox.Items[l_i]).Title;
      }
      return l_Title;
    }
    /// <summary>
    /// Returns the index of the last field whose Name matches, or -1; AfterSelect assigns the
    /// result directly, so -1 clears the Cb_Fields selection.
    /// </summary>
    private int GetIndexFromFieldName(ComboBox aComboBox, string aFieldName)
    {
      int l_Index = -1;
      for (int l_i = 0; l_i <= aComboBox.Items.Count - 1; l_i++)
      {
        if (((FieldObject)aComboBox.Items[l_i]).Name == aFieldName)
          l_Index = l_i;
      }
      return l_Index;
    }
    /// <summary>
    /// Every occurrence is replaced; with Id_File 12, WHERE Id_File=%FileId% becomes WHERE
    /// Id_File=12.
    /// </summary>
    private string ReplaceParameterInSqlExpression(String _Value)
    {
      return _Value.Replace("%FileId%", AppLib.AppData.Id_File.ToString());
    }

    /// <summary>
    /// Runs the SQL between Sql{ and } as a scalar query and puts its result in place of the whole
    /// block; text without Sql{ is returned unchanged. Example: Items (Sql{SELECT COUNT(*) FROM T})
    /// with a result of 7 first loses the expression, leaving Items (Sql{}), which then becomes
    /// Items (7).
    /// </summary>
    private string ReplaceSqlExpressionInTitle(String _Value)
    {
      string l_Value = _Value;
      if (l_Value.IndexOf("Sql{") != -1)
      {
        string l_LastSqlExpress = ReplaceParameterInSqlExpression(CommonLib.Strings.GetStringBetween(l_Value, "Sql{", "}"));
        string l_Data = DataBaseLib.DB.Command.ExeScalar(l_LastSqlExpress).ToString();
        l_Value = l_Value.Replace(CommonLib.Strings.GetStringBetween(l_Value, "Sql{", "}"), "").Replace("Sql{}", l_Data);
      }
      return l_Value;
    }
    /// <summary>
    /// Accepts both short type names and editor control names; for instance Integer and
    /// Ed_Integer_Data both give Integer, and Date gives DateTime. Unknown or empty text falls back
    /// to String.
    /// </summary>
    private DataType DataTypeFromXmlCtrlType(string _CtrlType)
    {
      DataType l_DataType = DataType.String;
      switch (_CtrlType)
      {
        case "String":
        case "Ed_String_Data":
          l_DataType = DataType.String; break;
        case "StringList":
          l_DataType = DataType.StringList; break;
        case "Integer":
        case "Ed_Integer_Data":
          l_DataType = DataType.Integer; break;
        case "Boolean":
          l_DataType = DataType.Boolean; break;
        case "Decimal":
        case "Ed_Decimal_Data":
          l_DataType = DataType.Decimal; break;
        case "Percent":
          l_DataType = DataType.Percent; break;
        case "Currency":
        case "Ed_Currency_Data":
          l_DataType = DataType.Currency; break;
        case "Date":
        case "Ed_DateTime_Data":
          l_DataType = DataType.DateTime; break;
        case "Location":
        case "SelectLocationCtrl":
          l_DataType = DataType.Location; break;
        case "Category":
        case "SelectCategoryCtrl":
          l_DataType = DataType.Category; break;
        case "Month":
          l_DataType = DataType.Month; break;
        case "Quarter":
          l_DataType = DataType.Quarter; break;
        case "Year":
          l_DataType = DataType.Year; break;
      }
      return l_DataType;
    }
    /// <summary>
    /// Shared by the condition and operator combos and the value editors: any edit makes the
    /// selected line modifiable and rechecks the other states.
    /// </summary>
    private void Cb_Data_TextChanged(object sender, EventArgs e)
    {
      Btn_Mod.Enabled = true;
      ControlsState();
    }
    /// <summary>
    /// Shows the editor for the type, then hides all others, so for each DataType member exactly
    /// one editor is left visible.
    /// </summary>
    private void SetVisibleDataCtrl(DataType _Type)
    {
      switch (_Type)
      {
        case DataType.String: Data_String.Visible = true; break;
        case DataType.StringList: Data_StringList.Visible = true; break;
        case DataType.Integer: Data_Integer.Visible = true; break;
        case DataType.Boolean: Data_Bool.Visible = true; break;
        case DataType.Decimal: Data_Decimal.Visible = true; break;
        case DataType.Percent: Data_Percent.Visible = true; break;
        case DataType.Currency: Data_Currency.Visible = true; break;
        case DataType.DateTime: Data_Date.Visible = true; break;
        case DataType.Location: Data_Location.Visible = true; break;
        case DataType.Category: Data_Category.Visible = true; break;
        case DataType.Month: Data_Month.Visible = true; break;
        case DataType.Quarter: Data_Quarter.Visible = true; break;
        case DataType.Year: Data_Year.Visible = true; break;
      }
      if (_Type != DataType.String) Data_String.Visible = false;
      if (_Type != DataType.StringList) Data_StringList.Visible = false;
      if (_Type != DataType.Integer) Data_Integer.Visible = false;
      if (_Type != DataType.Boolean) Data_Bool.Visible = false;
      if (_Type != DataType.Decimal) Data_Decimal.Visible = false;
      if (_Type != DataType.Percent) Data_Percent.Visible = false;
      if (_Type != DataType.Currency) Data_Currency.Visible = false;
      if (_Type != DataType.DateTime) Data_Date.Visible = false;
      if (_Type != DataType.Location) Data_Location.Visible = false;
      if (_Type != DataType.Category) Data_Category.Visible = false;
      if (_Type != DataType.Month) Data_Month.Visible = false;
      if (_Type != DataType.Quarter) Data_Quarter.Visible = false;
      if (_Type != DataType.Year) Data_Year.Visible = false;
    }
    private void UpdateDataCtrlLabel(DataType _Type)
    {
      switch (_Type)
      {
        case DataType.String: Lab_Datas.Text = "Données (utilisez le symbole % pour une recherche partielle)"; break;
        case DataType.StringList: Lab_Datas.Text = "Données (Sélection d'un choix)"; break;
        case DataType.Integer: Lab_Datas.Text = "Données (Valeur numérique entière)"; break;
        case DataType.Boolean: Lab_Datas.Text = "Données (Valeur logique)"; break;
        case DataType.Decimal: Lab_Datas.Text = "Données (Valeur numérique décimale)"; break;
        case DataType.Percent: Lab_Datas.Text = "Données (Pourcentage)"; break;
        case DataType.Currency: Lab_Datas.Text = "Données (Valeur monétaire)"; break;
        case DataType.DateTime: Lab_Datas.Text = "Données (Date)"; break;
        case DataType.Location: Lab_Datas.Text = "Données (Sélection d'une localisation)"; break;
        case DataType.Category: Lab_Datas.Text = "Données (Sélection d'une catégorie)"; break;
        case DataType.Month: Lab_Datas.Text = "Données (Sélection d'un mois)"; break;
        case DataType.Quarter: Lab_Datas.Text = "Données (Sélection d'un trimestre)"; break;
        case DataType.Year: Lab_Datas.Text = "Données (Sélection d'une année)"; break;
      }
    }
    /// <summary>
    /// Reads the visible editor as the display text kept in QueryObject.Data; callers need a field
    /// selected in Cb_Fields. Decimal, Percent and Currency are formatted with two decimals in the
    /// current culture, so 3.5 becomes 3,50 under a French culture, and dates use the short date
    /// format.
    /// </summary>
    private string GetData()
    {
      string l_Data = "";
      switch (((FieldObject)Cb_Fields.SelectedItem).CtrlType)
      {
        case DataType.String: l_Data = Data_String.Text; break;
        case DataType.StringList: l_Data = Data_StringList.Text; break;
        case DataType.Integer: l_Data = Data_Integer.Value.ToString(); break;
        case DataType.Boolean: l_Data = Data_Bool.Text; break;
        case DataType.Decimal: l_Data = Data_Decimal.Value.ToString("0.00"); break;
        case DataType.Percent: l_Data = Data_Percent.Value.ToString("0.00"); break;
        case DataType.Currency: l_Data = Data_Currency.Value.ToString("0.00"); break;
        case DataType.DateTime: l_Data = Data_Date.Value.ToShortDateString(); break;
        case DataType.Location: l_Data = Data_Location.FullPath; break;
        case DataType.Category: l_Data = Data_Category.FullPath; break;
        case DataType.Month: l_Data = CommonLib.DatesTimes.Month.FromInt(Data_Month.Value); break;
        case DataType.Quarter: l_Data = CommonLib.DatesTimes.Quarter.FromInt(Data_Quarter.Value); break;
        case DataType.Year: l_Data = Data_Year.Value.ToString(); break;
    }
      return l_Data;
    }
    /// <summary>
    /// The reverse of GetData, used by AfterSelect to load a line into its editor. It chooses the
    /// editor from the selected field rather than the line's CtrlDataType, does nothing without a
    /// field, and parses with the current culture that GetData formats with.
    /// </summary>
    private void SetData(string _Value)
    {
      if (Cb_Fields.SelectedItem == null) return;
      switch (((FieldObject)Cb_Fields.SelectedItem).CtrlType)
      {
        case DataType.String: Data_String.Text = _Value; break;
        case DataType.StringList: Data_StringList.Text = _Value; break;
        case DataType.Integer: Data_Integer.Value = Convert.ToInt32(_Value); break;
        case DataType.Boolean: Data_Bool.Text = _Value; break;
        case DataType.Decimal: Data_Decimal.Value = Convert.ToDecimal(_Value); break;
        case DataType.Percent: Data_Percent.Value = Convert.ToDecimal(_Value); break;
        case DataType.Currency: Data_Currency.Value = Convert.ToDecimal(_Value); break;
        case DataType.DateTime: Data_Date.Value = Convert.ToDateTime(_Value); break;
        case DataType.Location: Data_Location.FullPath = _Value; break;
        case DataType.Category: Data_Category.FullPath = _Value; break;
        case DataType.Month: Data_Month.Value = CommonLib.DatesTimes.Month.ToInt(_Value); break;
        case DataType.Quarter: Data_Quarter.Value = CommonLib.DatesTimes.Quarter.ToInt(_Value); break;
        case DataType.Year: Data_Year.Value = Convert.ToInt32(_Value); break;
      }
      
    }
    private string GetOperator(string aValue)
    {
      string l_Operator = "=";
      if (CommonLib.Strings.FindStringList(aValue, DataBaseLib.Sql.SQLite.Where.OperatorsList) != -1)
        l_Operator = aValue.Substring(0, aValue.IndexOf("]")).Replace("[", "").Replace("]", "");
      return l_Operator;
    }
    /// <summary>
    /// Rebuilds the operator choices for the field type and selects =, which every type offers; %
    /// is the partial-match operator mentioned in the data label and is offered only to text types.
    /// </summary>
    private void FillComboBoxOperator(Boolean _IsString)
    {
      Cb_Operators.Items.Clear();
      Cb_Operators.Items.Add("=");
      Cb_Operators.Items.Add("<>");
      if (!_IsString)
      {
        Cb_Operators.Items.Add(">");
        Cb_Operators.Items.Add(">=");
        Cb_Operators.Items.Add("<");
        Cb_Operators.Items.Add("<=");
      }
      else Cb_Operators.Items.Add("%");
      Cb_Operators.Text = "=";
    }
    /// <summary>
    /// Appends a line built from the current field, operator and editor value; the first line gets
    /// an empty condition because nothing precedes it. Selecting the new line runs AfterSelect,
    /// which reloads the editors from it before Changed is raised.
    /// </summary>
    private void Btn_Add_Click(object sender, EventArgs e)
    {
      Lb_Query.Items.Add(new QueryObject(Lb_Query.Items.Count > 0 ? Cb_Condition.Text : "",
        ((FieldObject)Cb_Fields.SelectedItem).Name,
        Cb_Operators.Text,
        GetData(),
        ((FieldObject)Cb_Fields.SelectedItem).CtrlType));
      Lb_Query.SelectedIndex = Lb_Query.Items.Count - 1;
      ControlsState();
      OnChanged(e);
    }
    /// <summary>
    /// Overwrites the selected line in place with the current editor state. Refresh then redraws
    /// it, since the ListBox does not notice changes inside its item objects, and Btn_Mod goes off
    /// until the next edit.
    /// </summary>
    private void Btn_Mod_Click(object sender, EventArgs e)
    {
      if (Lb_Query.SelectedItems.Count > 0)
      {
        Btn_Mod.Enabled = false;
        ((QueryObject)Lb_Query.SelectedItem).Condition = Lb_Query.Items.Count > 0 ? Cb_Condition.Text : "";
        ((QueryObject)Lb_Query.SelectedItem).FieldName = ((FieldObject)Cb_Fields.SelectedItem).Name;
        ((QueryObject)Lb_Query.SelectedItem).Operator = Cb_Operators.Text;
        ((QueryObject)Lb_Query.SelectedItem).Data = GetData();
        Lb_Query.Refresh();
        OnChanged(e);
      }
    }
    private void Btn_Delete_Click(object sender, EventArgs e)
    {
      // After confirmation, the line before the removed one is selected, or the new first line if
      // the first was removed: removing index 2 of 4 selects 1, and removing the only line leaves
      // no selection.
      if (System.Windows.Forms.MessageBox.Show("Souhaitez-vous supprimer cette ligne ?",
          "Confirmation",
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question) == DialogResult.Yes)
      {
        int l_SelectedIndex = Lb_Query.SelectedIndex;
        Lb_Query.Items.RemoveAt(Lb_Query.SelectedIndex);
        if (l_SelectedIndex != 0)
        {
          Lb_Query.SelectedIndex = l_SelectedIndex - 1;
        }
        else if (Lb_Query.Items.Count > 0)
        {
          Lb_Query.SelectedIndex = 0;
        }
        ControlsState();
        OnChanged(e);
      }
    }
    private void Btn_DeleteAll_Click(object sender, EventArgs e)
    {
      if (System.Windows.Forms.MessageBox.Show("Souhaitez-vous supprimer toutes les lignes ?",
      "Confirmation",
      MessageBoxButtons.YesNo,
      MessageBoxIcon.Question) == DialogResult.Yes)
      {
        Lb_Query.Items.Clear();
        ControlsState();
        OnChanged(e);
      }
    }
    /// <summary>
    /// Copies the selected line into the field, condition and operator combos and its editor.
    /// Cb_Fields must be set first, because its change handler resets the editors and operator
    /// list. Btn_Mod is turned off last because the assignments fire Cb_Data_TextChanged, which
    /// would leave it on.
    /// </summary>
    private void AfterSelect()
    {
      if (Lb_Query.SelectedItems.Count > 0)
      {
        Cb_Fields.SelectedIndex = GetIndexFromFieldName(Cb_Fields, ((QueryObject)Lb_Query.SelectedItem).FieldName);
        Cb_Condition.Text = ((QueryObject)Lb_Query.SelectedItem).Condition;
        Cb_Operators.Text = ((QueryObject)Lb_Query.SelectedItem).Operator;
        SetData(((QueryObject)Lb_Query.SelectedItem).Data);
      }
      ControlsState();
      Lb_Query.Refresh();
      Btn_Mod.Enabled = false;
    }
    private void Lb_Query_SelectedIndexChanged(object sender, EventArgs e)
    {
      AfterSelect();
    }

    /// <summary>
    /// Draws each line as four columns, with a WhiteSmoke background for the selected row and white
    /// for the others. Example at scale 1 for a 720-pixel row: l_w_Q = (720 - 50 - 60) / 2 = 305,
    /// so the condition fills 0 to 40, the field title 50 to 355, the operator 355 to 415 and the
    /// data 415 to 720, inset 4 pixels top and bottom.
    /// </summary>
    private void Lb_Query_DrawItem(object sender, DrawItemEventArgs e)
    {
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
      if (e.Index == Lb_Query.SelectedIndex)
      {
        e.Graphics.FillRectangle(new SolidBrush(Color.WhiteSmoke), e.Bounds);
      }
      else e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds);
      
      if (Lb_Query.Items.Count > 0)
      {
        int l_w_Q = (e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt(50) - GfxLib.Screen.Scale.Factor.ToInt(60)) / 2;
        // The condition is drawn from the second row on, matching ControlsState, which enables the
        // condition combo only there.
        if(e.Index > 0)
          GfxLib.Draw.TextRectWithShadow(
            e.Graphics, //Graphics _Graphics,
            ((QueryObject)Lb_Query.Items[e.Index]).Condition, //String _Text,
            GfxLib.Screen.Scale.Factor.ToFont(new Font("Arial", 9.0F, FontStyle.Bold)), //Font _Font,
            Color.Black, //Color _ForeColor,
            Color.FromArgb(20, 0, 0, 0), //Color _ShadowColor,
            1, //int _ShadowDepth,
            new Rectangle(0, e.Bounds.Top, GfxLib.Screen.Scale.Factor.ToInt(40), e.Bounds.Height), //Rectangle _TextRect,
            ContentAlignment.MiddleCenter, //ContentAlignment _TextAlignment,
            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, //System.Drawing.Text.TextRenderingHint _TextRendering,
            StringTrimming.EllipsisCharacter //StringTrimming _TextTrimming
            );
        GfxLib.Draw.TextRectWithShadow(
          e.Graphics, //Graphics _Graphics,
          GetTitleFromFieldName(Cb_Fields,((QueryObject)Lb_Query.Items[e.Index]).FieldName), //String _Text,
          GfxLib.Screen.Scale.Factor.ToFont(
          new Font("Arial", 9.0F, FontStyle.Bold)), //Font _Font,
          Color.Navy, //Color _ForeColor,
          Color.FromArgb(20, 0, 0, 0), //Color _ShadowColor,
          1, //int _ShadowDepth,
          new Rectangle(GfxLib.Screen.Scale.Factor.ToInt(50), e.Bounds.Top, l_w_Q, e.Bounds.Height), //Rectangle _TextRect,
          ContentAlignment.MiddleLeft, //ContentAlignment _TextAlignment,
          System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, //System.Drawing.Text.TextRenderingHint _TextRendering,
          StringTrimming.EllipsisCharacter //StringTrimming _TextTrimming
          );
        GfxLib.Draw.TextRectWithShadow(
          e.Graphics, //Graphics _Graphics,
          ((QueryObject)Lb_Query.Items[e.Index]).Operator, //String _Text,
          GfxLib.Screen.Scale.Factor.ToFont(
          new Font("Arial", 9.0F, FontStyle.Bold)), //Font _Font,
          Color.Black, //Color _ForeColor,
          Color.FromArgb(20, 0, 0, 0), //Color _ShadowColor,
          1, //int _ShadowDepth,
          new Rectangle(l_w_Q + GfxLib.Screen.Scale.Factor.ToInt(50), e.Bounds.Top, GfxLib.Screen.Scale.Factor.ToInt(60), e.Bounds.Height), //Rectangle _TextRect,
          ContentAlignment.MiddleCenter, //ContentAlignment _TextAlignment,
          System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, //System.Drawing.Text.TextRenderingHint _TextRendering,
          StringTrimming.EllipsisCharacter //StringTrimming _TextTrimming
          );
        GfxLib.Draw.TextRectWithShadow(
          e.Graphics, //Graphics _Graphics,
          ((QueryObject)Lb_Query.Items[e.Index]).Data, //String _Text,
          GfxLib.Screen.Scale.Factor.ToFont(
          new Font("Arial", 9.0F, FontStyle.Italic)), //Font _Font,
          Color.Green, //Color _ForeColor,
          Color.FromArgb(20, 0, 0, 0), //Color _ShadowColor,
          1, //int _ShadowDepth,
          new Rectangle(l_w_Q + GfxLib.Screen.Scale.Factor.ToInt(50) + GfxLib.Screen.Scale.Factor.ToInt(60), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(4), l_w_Q, e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(8)), //Rectangle _TextRect,
          ContentAlignment.MiddleLeft, //ContentAlignment _TextAlignment,
          System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, //System.Drawing.Text.TextRenderingHint _TextRendering,
          StringTrimming.EllipsisCharacter //StringTrimming _TextTrimming
          );
      }
    }
  }
}
