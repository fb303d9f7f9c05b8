/*
 * Shows one school-holiday zone as a WinForms user control: a coloured title, a free-text
 * description, and a read-only grid of the holiday rows for one year, read from an XML file.
 * CreateDataSet must run first: it loads the file into XmlDataSet, filters the table's default
 * view on Year, binds the view to the grid and formats the columns. RefreshList only reapplies the
 * Year filter to that loaded table, so calling it before any load fails on Tables[0]. Resizing and
 * grid visibility changes redo column sizing and visibility only outside design mode and while
 * DataBaseLib reports an open connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CustomGrid;

namespace BradaTra.Components
{
  public class EnterFrenchScoolHolidaysZoneCtrl : UserControl
  {
    private ToolTip ToolTip_Std;
    private TextBox Ed_Title;
    private TextBox Ed_Description;
    private ModDataGridView Grid_List;
    private Panel Pan_Title;
    private MiscCtrl.ImageBtn Btn_Color;
    private ColorDialog ColorDialog;
    /// <summary>
    /// Owned by the control and rebuilt by each CreateDataSet call; it has no tables until the
    /// first load, which ControlsSize checks for.
    /// </summary>
    private DataSet XmlDataSet = new DataSet();

    public enum Zone { A, B, C };
    
    /// <summary>
    /// Set once when the control is built, then used as the row filter, for example 2024 gives
    /// "Year=2024".
    /// </summary>
    [Description("Année pour le grille")]
    private int _Year = DateTime.Now.Year;

    [Description("Titre de la zone")]
    public string Title
    {
      get { return Ed_Title.Text; }
      set { Ed_Title.Text = value; }
    }

    [Description("Description de la zone")]
    public string Description
    {
      get { return Ed_Description.Text; }
      set { Ed_Description.Text = value; }
    }

    [Description("Couleur de la zone")]
    public Color Color
    {
      get { return Ed_Title.BackColor; }
      set 
      { 
        Ed_Title.BackColor = value;
        Btn_Color.BackColor = value;
      }
    }

    [Description("Colonnes visibles")]
    static string[] DefaultColumns = new string[] { "Title", "BeginZA", "EndZA", "BeginZB", "EndZB", "BeginZC", "EndZC" };

    [Description("Colonne remplissante")]
    private string _AdjustedColumnSize = "Title";

    /// <summary>
    /// Starts as the same array object as DefaultColumns, not a copy.
    /// </summary>
    private string[] _VisibleColumns = DefaultColumns;

    [Description("Hauteur de la grille")]
    private int _GridHeight = 180;

    [Description("Taille de la ligne de l'entête")]
    private int _RowHeaderHeight = 30;

    [Description("Taille des lignes de la liste")]
    private int _RowsHeight = 30;

    [Description("Police du texte de la ligne de l'entête")]
    private Font _RowHeaderFont = new System.Drawing.Font("Arial", 9, FontStyle.Bold);

    [Description("Police du texte des lignes de la liste")]
    private Font _RowsFont = new System.Drawing.Font("Arial", 8, FontStyle.Regular);

    /// <summary>
    /// Année pour le grille
    /// </summary>
    public int Year
    {
      get { return _Year; }
      set { _Year = value; }
    }

    /// <summary>
    /// Colonne remplissante.
    /// </summary>
    public string AdjustedColumnSize
    {
      get { return _AdjustedColumnSize; }
      set { _AdjustedColumnSize = value; }
    }

    /// <summary>
    /// Colonnes visibles.
    /// </summary>
    public string[] VisibleColumns
    {
      get { return _VisibleColumns; }
      set { _VisibleColumns = value; }
    }

    /// <summary>
    /// Hauteur de la grille.
    /// </summary>
    public int GridHeight
    {
      get { return _GridHeight; }
      set 
      { 
        _GridHeight = value;
        // The stored value stays unscaled, so the getter returns what was set while the grid
        // receives the result of Scale.Factor.ToInt.
        Grid_List.Height = GfxLib.Screen.Scale.Factor.ToInt(value); 
      }
    }
    /// <summary>
    /// Taille de la ligne de l'entête.
    /// </summary>
    public int RowHeaderHeight
    {
      // The setter stores the raw value and the getter scales it, so reading back after setting 30
      // returns the scaled figure, not necessarily 30.
      get { return GfxLib.Screen.Scale.Factor.ToInt(_RowHeaderHeight); }
      set { _RowHeaderHeight = value; }
    }

    /// <summary>
    /// Taille des lignes de la liste.
    /// </summary>
    public int RowsHeight
    {
      get { return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight); }
      set { _RowsHeight = value; }
    }

    /// <summary>
    /// Police du texte de la ligne de l'entête.
    /// </summary>
    public Font RowHeaderFont
    {
      get { return _RowHeaderFont; }
      set { _RowHeaderFont = value; }
    }

    /// <summary>
    /// Police du texte des lignes de la liste.
    /// </summary>
    public Font RowsFont
    {
      get { return _RowsFont; }
      set { _RowsFont = value; }
    }

    public EnterFrenchScoolHolidaysZoneCtrl()
    {
      InitializeComponent();
      // Lets the control itself take focus and join the tab order, not only its child controls.
      this.SetStyle(ControlStyles.Selectable, true);
      this.TabStop = true;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Makes the description box and the grid background match the control; the BackColorChanged
      // handler repeats this for later changes.
      Ed_Description.BackColor = this.BackColor;
      Grid_List.BackgroundColor = this.BackColor;
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        ControlsSize();
    }

    private void ControlsState()
    {

    }

    private void ControlsSize()
    {
      // Quand on redimensionne la fiche, il faut aussi redimensionner la liste
      if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
      {
        if (XmlDataSet.Tables.Count > 0)
        {
          // A column name that is absent from the loaded table (IndexOf gives -1) skips the resize
          // instead of failing.
          if (XmlDataSet.Tables[0].Columns.IndexOf(AdjustedColumnSize) != -1)
          {
            DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, AdjustedColumnSize);
          }
        }
      }
    }

    private void EnterFrenchScoolHolidaysZoneCtrl_BackColorChanged(object sender, EventArgs e)
    {
      Ed_Description.BackColor = this.BackColor;
      Grid_List.BackgroundColor = this.BackColor;
    }

    private void Btn_Color_Click(object sender, EventArgs e)
    {
      // The dialog opens on the current title colour; on Cancel both the title and button keep
      // their colours.
      ColorDialog.Color = Ed_Title.BackColor;
      if (ColorDialog.ShowDialog() == DialogResult.OK)
      {
        Ed_Title.BackColor = ColorDialog.Color;
        Btn_Color.BackColor = ColorDialog.Color;
      }
    }

    /// <summary>
    /// Redimension en cas de changement de visibilité 
    /// </summary>
    private void Grid_List_VisibleChanged(object sender, EventArgs e)
    {
        // Quand on redimensionne la fiche, il faut aussi redimensionner la liste
        if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
        {
          // An empty array falls back to DefaultColumns; the array must not be null because Length
          // is read.
          if (VisibleColumns.Length != 0)
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
          else
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);
        }
    }

    /// <summary>
    /// Création du DataSet pour la grille.
    /// </summary>
    public void CreateDataSet()
    {
      // Hiding the grid during rebinding and formatting; setting it visible again at the end
      // raises VisibleChanged, which reapplies the visible columns.
      Grid_List.Visible = false;

      // Lecture des données à partir du fichier XML
      Agenda.FrenchScoolHolidays.CheckDataFileName(Agenda.FrenchScoolHolidays.XmlDataFileName);
      XmlDataSet.Clear();
      // Dropping the tables as well as the rows makes ReadXml build the schema from the file again
      // instead of adding to the previous tables.
      XmlDataSet.Tables.Clear();
      XmlDataSet.ReadXml(Agenda.FrenchScoolHolidays.XmlDataFileName);
      // Seed and step only take effect if the Id column is auto-incrementing; then new rows would
      // be numbered 1, 2, 3 and so on.
      XmlDataSet.Tables[0].Columns["Id"].AutoIncrementSeed = 1;
      XmlDataSet.Tables[0].Columns["Id"].AutoIncrementStep = 1;
      XmlDataSet.Tables[0].DefaultView.Sort = "Id";
      // Liste des données de l'année, triées par 'Id'
      DataView dview = XmlDataSet.Tables[0].DefaultView;
      // The default view is shared, so RefreshList later changes this same filter and sort.
      dview.RowFilter = "Year=" + Year.ToString();
      Grid_List.DataSource = dview;

      Grid_List.ColumnHeadersDefaultCellStyle.Font = RowHeaderFont;
      DataBaseLib.DataGrid.ColumnsFont(Grid_List, RowsFont, true);

      // Each lookup by name needs the XML to provide that column; the indexer returns null for a
      // missing name and the next property access throws.
      Grid_List.Columns["Year"].HeaderText = "Année";
      Grid_List.Columns["Year"].Width = 50;
      Grid_List.Columns["Title"].HeaderText = "Titre";
      Grid_List.Columns["Title"].Width = 100;
      Grid_List.Columns["BeginZA"].HeaderText = "Début zone A";
      // "d" is the short date pattern of the current culture.
      Grid_List.Columns["BeginZA"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["BeginZA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["BeginZA"].Width = 65;
      Grid_List.Columns["EndZA"].HeaderText = "Fin zone A";
      Grid_List.Columns["EndZA"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["EndZA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["EndZA"].Width = 65;
      Grid_List.Columns["BeginZB"].HeaderText = "Début zone B";
      Grid_List.Columns["BeginZB"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["BeginZB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["BeginZB"].Width = 65;
      Grid_List.Columns["EndZB"].HeaderText = "Fin zone B";
      Grid_List.Columns["EndZB"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["EndZB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["EndZB"].Width = 65;
      Grid_List.Columns["BeginZC"].HeaderText = "Début zone C";
      Grid_List.Columns["BeginZC"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["BeginZC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["BeginZC"].Width = 65;
      Grid_List.Columns["EndZC"].HeaderText = "Fin zone C";
      Grid_List.Columns["EndZC"].DefaultCellStyle.Format = "d";
      Grid_List.Columns["EndZC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      Grid_List.Columns["EndZC"].Width = 65;
      // The design-unit widths set above are scaled once here, after all of them are assigned.
      foreach (DataGridViewColumn col in Grid_List.Columns)
      {
        col.Width = GfxLib.Screen.Scale.Factor.ToInt(col.Width);
      }


      DataBaseLib.DataGrid.DisableColumnSort(Grid_List, false);

      // Column visibility is applied after the formatting, while the grid is still hidden.
      if (VisibleColumns.Length != 0)
        DataBaseLib.DataGrid.VisibleColumns(Grid_List, VisibleColumns);
      else
        DataBaseLib.DataGrid.VisibleColumns(Grid_List, DefaultColumns);

      Grid_List.ShowCellToolTips = false;
      Grid_List.ColumnHeadersHeight = RowHeaderHeight;
      // The row template height is set before the grid is shown so the rows it displays use it.
      Grid_List.RowTemplate.Height = RowsHeight;
      Grid_List.Visible = true;
      // Sizing runs last so the filling column is fitted to the final widths and visible columns.
      ControlsSize();
    }

    public void RefreshList()
    {
      // Liste des données de l'année
      DataView dview = XmlDataSet.Tables[0].DefaultView;
      // Changing Year alone does not refilter the grid; this call applies it, for example Year
      // 2025 gives "Year=2025".
      dview.RowFilter = "Year=" + Year.ToString();
      Grid_List.DataSource = dview;
      // ControlsState currently has an empty body.
      ControlsState();
      ControlsSize();
    }

    #region Code généré par le Concepteur de composants

    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Libérer les ressources utilisées.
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
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterFrenchScoolHolidaysZoneCtrl));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Color = new MiscCtrl.ImageBtn();
      this.Ed_Title = new System.Windows.Forms.TextBox();
      this.Ed_Description = new System.Windows.Forms.TextBox();
      this.Pan_Title = new System.Windows.Forms.Panel();
      this.ColorDialog = new System.Windows.Forms.ColorDialog();
      this.Grid_List = new CustomGrid.ModDataGridView();
      this.Pan_Title.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
      this.SuspendLayout();
      // 
      // Btn_Color
      // 
      this.Btn_Color.BackColor = System.Drawing.Color.Tan;
      this.Btn_Color.BlinkImage = null;
      this.Btn_Color.Checked = false;
      this.Btn_Color.CheckedImage = null;
      this.Btn_Color.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Color.DisableImageAlpha = -100;
      this.Btn_Color.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Color.EnabledLeaveTimer = false;
      this.Btn_Color.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Color.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Color.Image")));
      this.Btn_Color.ImageAlpha = -20;
      this.Btn_Color.ImageBlink = false;
      this.Btn_Color.ImageBlinkInterval = 700;
      this.Btn_Color.ImageGrey = false;
      this.Btn_Color.ImageGreyAlpha = -80;
      this.Btn_Color.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Color.ImageShadowAlpha = -150;
      this.Btn_Color.ImageShadowWidth = 1;
      this.Btn_Color.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Color.Location = new System.Drawing.Point(434, 0);
      this.Btn_Color.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Color.Name = "Btn_Color";
      this.Btn_Color.OverImage = null;
      this.Btn_Color.OverImageAlpha = 0;
      this.Btn_Color.OverImageGrey = false;
      this.Btn_Color.OverImageGreyAlpha = -80;
      this.Btn_Color.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Color.OverImageShadowAlpha = -150;
      this.Btn_Color.OverImageShadowWidth = 1;
      this.Btn_Color.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Color.PressImage = null;
      this.Btn_Color.PressImageAlpha = 0;
      this.Btn_Color.PressImageGrey = false;
      this.Btn_Color.PressImageGreyAlpha = -80;
      this.Btn_Color.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Color.PressImageShadowAlpha = -150;
      this.Btn_Color.PressImageShadowWidth = 0;
      this.Btn_Color.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Color.SecondImage = null;
      this.Btn_Color.SecondImageBlink = false;
      this.Btn_Color.SecondImageBlinkInterval = 700;
      this.Btn_Color.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Color.SecondImageVisible = true;
      this.Btn_Color.Size = new System.Drawing.Size(20, 19);
      this.Btn_Color.StretchImage = false;
      this.Btn_Color.TabIndex = 214;
      this.Btn_Color.TabStop = false;
      this.Btn_Color.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Color.TextBlink = false;
      this.Btn_Color.TextBlinkInterval = 700;
      this.Btn_Color.TextColor = System.Drawing.Color.Black;
      this.Btn_Color.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Color.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Color.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Color.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Color.TextShadowDepth = 1;
      this.Btn_Color.TextShape = true;
      this.Btn_Color.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Color.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Color.TextShapeShadowDepth = 1;
      this.Btn_Color.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Color, "Sélectionnez la \r\ncouleur de la zone\r\n");
      this.Btn_Color.Click += new System.EventHandler(this.Btn_Color_Click);
      // 
      // Ed_Title
      // 
      this.Ed_Title.BackColor = System.Drawing.Color.Tan;
      this.Ed_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Ed_Title.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ed_Title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Title.Location = new System.Drawing.Point(0, 0);
      this.Ed_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Title.Name = "Ed_Title";
      this.Ed_Title.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Ed_Title.Size = new System.Drawing.Size(454, 19);
      this.Ed_Title.TabIndex = 1;
      this.Ed_Title.Text = "ZONE A";
      this.Ed_Title.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // Ed_Description
      // 
      this.Ed_Description.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Ed_Description.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ed_Description.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Ed_Description.Location = new System.Drawing.Point(0, 19);
      this.Ed_Description.Margin = new System.Windows.Forms.Padding(0);
      this.Ed_Description.Multiline = true;
      this.Ed_Description.Name = "Ed_Description";
      this.Ed_Description.Size = new System.Drawing.Size(454, 151);
      this.Ed_Description.TabIndex = 2;
      this.Ed_Description.Text = "Aix-Marseille, Amiens, Besançon, Dijon, Lille, Limoges, Nice, Orléans-Tours, Poit" +
    "iers, Reims, Rouen, Strasbourg";
      // 
      // Pan_Title
      // 
      this.Pan_Title.Controls.Add(this.Btn_Color);
      this.Pan_Title.Controls.Add(this.Ed_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Location = new System.Drawing.Point(0, 0);
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Size = new System.Drawing.Size(454, 19);
      this.Pan_Title.TabIndex = 215;
      // 
      // ColorDialog
      // 
      this.ColorDialog.FullOpen = true;
      // 
      // Grid_List
      // 
      this.Grid_List.AllowUserToAddRows = false;
      this.Grid_List.AllowUserToDeleteRows = false;
      this.Grid_List.AllowUserToResizeColumns = false;
      this.Grid_List.AllowUserToResizeRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
      this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.Grid_List.Appearance = CustomGrid.ModDataGridView.Appearances.WebFlat;
      this.Grid_List.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid_List.CausesValidation = false;
      this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      this.Grid_List.ColumnHeadersHeight = 30;
      this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.Grid_List.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Grid_List.EnableHeadersVisualStyles = false;
      this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
      this.Grid_List.Location = new System.Drawing.Point(0, 170);
      this.Grid_List.MultiSelect = false;
      this.Grid_List.Name = "Grid_List";
      this.Grid_List.ReadOnly = true;
      this.Grid_List.RowHeadersVisible = false;
      this.Grid_List.RowHeadersWidth = 20;
      this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.Grid_List.RowTemplate.Height = 30;
      this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.Grid_List.Shadow.BottomImage = null;
      this.Grid_List.Shadow.BottomIntensity = 0;
      this.Grid_List.Shadow.BottomLeftImage = null;
      this.Grid_List.Shadow.BottomRightImage = null;
      this.Grid_List.Shadow.BottomVisible = true;
      this.Grid_List.Shadow.LeftBottomImage = null;
      this.Grid_List.Shadow.LeftImage = null;
      this.Grid_List.Shadow.LeftIntensity = 0;
      this.Grid_List.Shadow.LeftTopImage = null;
      this.Grid_List.Shadow.LeftVisible = false;
      this.Grid_List.Shadow.RightBottomImage = null;
      this.Grid_List.Shadow.RightImage = null;
      this.Grid_List.Shadow.RightIntensity = 0;
      this.Grid_List.Shadow.RightTopImage = null;
      this.Grid_List.Shadow.RightVisible = false;
      this.Grid_List.Shadow.TopImage = null;
      this.Grid_List.Shadow.TopIntensity = 0;
      this.Grid_List.Shadow.TopLeftImage = null;
      this.Grid_List.Shadow.TopRightImage = null;
      this.Grid_List.Shadow.TopVisible = false;
      this.Grid_List.ShadowMargin = new System.Windows.Forms.Padding(0);
      this.Grid_List.ShowSelectedRow = false;
      this.Grid_List.Size = new System.Drawing.Size(454, 83);
      this.Grid_List.TabIndex = 0;
      this.Grid_List.WebFlatAppearance.CellBorderColor = System.Drawing.Color.White;
      this.Grid_List.WebFlatAppearance.HeaderRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.Grid_List.WebFlatAppearance.HeaderTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Grid_List.WebFlatAppearance.OddRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.Grid_List.WebFlatAppearance.RowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.Grid_List.WebFlatAppearance.SelectedRowsColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(250)))));
      // 
      // EnterFrenchScoolHolidaysZoneCtrl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.Ed_Description);
      this.Controls.Add(this.Grid_List);
      this.Controls.Add(this.Pan_Title);
      this.Name = "EnterFrenchScoolHolidaysZoneCtrl";
      this.Size = new System.Drawing.Size(454, 253);
      this.BackColorChanged += new System.EventHandler(this.EnterFrenchScoolHolidaysZoneCtrl_BackColorChanged);
      this.Pan_Title.ResumeLayout(false);
      this.Pan_Title.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
