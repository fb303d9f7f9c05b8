/*
 * A composite control that shows a titled toolbar of image buttons above a data-bound tree of
 * items. Its designer code hands each button to the inner DataItemsTreeCtrl through the tree's
 * Control* properties and points the tree at the "GEDTREE" table under the root "Documents".
 * Title, ReadOnly and Id_File write through to the label or the tree. LoadTree, SaveTree and
 * SelectNode call straight into the tree. The tree's SelectionChanged, TreeChanged and Drop events
 * are raised again with this control as sender, so callers never touch the inner tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GlassCtrl;
using Ctrls;

namespace MiscCtrl
{
  /// <summary>
  /// Description résumée de Ged_Tree.
  /// </summary>
  public class Ged_Tree : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Created on the components container, so it is disposed when Dispose disposes that container.
    /// </summary>
    private System.Windows.Forms.ToolTip ToolTip_Std;
    /// <summary>
    /// The getter returns this field and does not ask the tree, so it shows only the value last set
    /// through ReadOnly.
    /// </summary>
    private bool _ReadOnly = false;
    private System.ComponentModel.IContainer components = null;
    private ModPanel Pan_Title;
    private ImageBtn Btn_Delete;
    private ImageBtn Btn_Add;
    private ImageBtn Btn_Up;
    private ImageBtn Btn_Down;
    private LabelPlus Lab_Title;
    /// <summary>
    /// The field has the same name as its type, and the event signatures below still resolve
    /// DataItemsTreeCtrl.CtrlEventArgs as the nested type.
    /// </summary>
    private DataItemsTreeCtrl DataItemsTreeCtrl;
    /// <summary>
    /// This class attaches no click handlers to any button; the tree receives them through
    /// ControlAdd, ControlEdit and the other Control* properties.
    /// </summary>
    private ImageBtn Btn_Edit;
    private ImageBtn Btn_Collapse;
    /// <summary>
    /// Expand, ExpandAll, Collapse and CollapseAll start hidden because the designer sets Visible
    /// to false.
    /// </summary>
    private ImageBtn Btn_Expand;
    private ImageBtn Btn_ExpandAll;
    private ImageBtn Btn_CollapseAll;
    private GlassSeparator glassSeparator2;
    private ShadowCtrl Shadow_Bottom;

    #region Readonly Properties
    /// <summary>
    /// The label holds the text itself; the designer default is "Dossiers".
    /// </summary>
    public string Title
    {
      get { return Lab_Title.Text; }
      set { Lab_Title.Text = value; }
    }

    public bool ReadOnly
    {
      get { return _ReadOnly; }
      // Stores the flag and passes it on to the inner tree, whose designer default is false.
      set { _ReadOnly = value; DataItemsTreeCtrl.ReadOnly = value; }
    }

    /// <summary>
    /// No local copy is kept, so the value lives only on the tree.
    /// </summary>
    public int Id_File
    {
      get { return DataItemsTreeCtrl.Id_File; }
      set { DataItemsTreeCtrl.Id_File = value; }
    }

    #endregion

    #region Constructors
    public Ged_Tree()
    {
      // Runs first so the child controls exist before the styles and Tag are applied.
      InitializeComponent();
      // Together with AllPaintingInWmPaint and UserPaint, this paints through an off-screen buffer
      // to reduce flicker.
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.UserPaint, true);
      // Repaints the whole control on every resize rather than only the newly exposed area.
      SetStyle(ControlStyles.ResizeRedraw, true);
      Tag = 1;
    }
    #endregion

    // =========================================================================
    #region Controls Events

    protected override void OnLoad(EventArgs e)
    {
      // Base raises Load to subscribers before the control state is set up.
      base.OnLoad(e);

      // On initalise l'état des contrôles
      ControlsState();
    }

    protected override void OnResize(EventArgs e)
    {
      // Docking positions every child, so no layout code is needed here.
      base.OnResize(e);
    }

    #endregion

    #region Private methods

    // -----------------------------------------------------------------------
    /// <summary>
    /// Contrôle l'état des contrôles graphiques
    /// </summary>
    private void ControlsState()
    {
    }

    // -----------------------------------------------------------------------
    /// <summary>
    /// Crée l'arbre en passant la liste
    /// </summary>
    public void LoadTree()
    {
      // L'arbre est créé à partir de la table
      DataItemsTreeCtrl.CreateTree();
    }

    // -----------------------------------------------------------------------
    /// <summary>
    /// Sauvegarde de l'information
    /// </summary>
    public void SaveTree()
    {
      // Save Treeview
      DataItemsTreeCtrl.SaveTree();
    }

    // -----------------------------------------------------------------------
    /// <summary>
    /// Sélection du nœud
    /// </summary>
    /// <param name="_Node"></param>
    public void SelectNode(TreeNode _Node)
    {
      DataItemsTreeCtrl.SelectNode(_Node);
    }

    // -----------------------------------------------------------------------
    private void DataItemsTreeCtrl_SelectionChanged(object sender, DataItemsTreeCtrl.CtrlEventArgs e)
    {
      // The same event args object is passed on unchanged; only the sender becomes this control.
      OnSelectionChanged(e);
    }

    public delegate void SelectionChangedHandler(object sender, DataItemsTreeCtrl.CtrlEventArgs e);

    public event SelectionChangedHandler SelectionChanged;

    /// <summary>
    /// Virtual, so a subclass can override it to intercept the event before subscribers see it.
    /// </summary>
    protected virtual void OnSelectionChanged(DataItemsTreeCtrl.CtrlEventArgs e)
    {
      // When there are no subscribers the event is not raised.
      if (SelectionChanged != null)
        SelectionChanged(this, e);
    }

    // -----------------------------------------------------------------------
    private void DataItemsTreeCtrl_TreeChanged(object sender, EventArgs e)
    {
      OnTreeChanged(e);
    }

    public delegate void TreeChangedHandler(object sender, EventArgs e);

    public event TreeChangedHandler TreeChanged;

    protected virtual void OnTreeChanged(EventArgs e)
    {
      if (TreeChanged != null)
        TreeChanged(this, e);
    }

    // -----------------------------------------------------------------------
    private void DataItemsTreeCtrl_Drop(object sender, DataItemsTreeCtrl.DropCtrlEventArgs e)
    {
      OnDrop(e);
    }

    public delegate void DropHandler(object sender, DataItemsTreeCtrl.DropCtrlEventArgs e);

    public event DropHandler Drop;

    protected virtual void OnDrop(DataItemsTreeCtrl.DropCtrlEventArgs e)
    {
      if (Drop != null)
        Drop(this, e);
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the container's components are released here; child controls are disposed by the base
      // call through the Controls collection.
      if (disposing)
      {  
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Code généré par le Concepteur de composants

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ged_Tree));
      this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
      this.Btn_Add = new MiscCtrl.ImageBtn();
      this.Btn_Collapse = new MiscCtrl.ImageBtn();
      this.Btn_CollapseAll = new MiscCtrl.ImageBtn();
      this.Btn_Delete = new MiscCtrl.ImageBtn();
      this.Btn_Down = new MiscCtrl.ImageBtn();
      this.Btn_Edit = new MiscCtrl.ImageBtn();
      this.Btn_Expand = new MiscCtrl.ImageBtn();
      this.Btn_ExpandAll = new MiscCtrl.ImageBtn();
      this.Btn_Up = new MiscCtrl.ImageBtn();
      this.DataItemsTreeCtrl = new MiscCtrl.DataItemsTreeCtrl();
      this.Pan_Title = new MiscCtrl.ModPanel();
      this.Lab_Title = new MiscCtrl.LabelPlus();
      this.glassSeparator2 = new GlassCtrl.GlassSeparator();
      this.Shadow_Bottom = new MiscCtrl.ShadowCtrl();
      this.Pan_Title.SuspendLayout();
      this.SuspendLayout();
      // 
      // Btn_Add
      // 
      this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Add.BlinkImage = null;
      this.Btn_Add.Checked = false;
      this.Btn_Add.CheckedImage = null;
      this.Btn_Add.CheckedToolTip = "";
      this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Add.DisableImageAlpha = -100;
      this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Add.EnabledLeaveTimer = false;
      this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
      this.Btn_Add.ImageAlpha = -20;
      this.Btn_Add.ImageBlink = false;
      this.Btn_Add.ImageBlinkInterval = 700;
      this.Btn_Add.ImageGrey = false;
      this.Btn_Add.ImageGreyAlpha = -80;
      this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.ImageShadowAlpha = -150;
      this.Btn_Add.ImageShadowWidth = 1;
      this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.Location = new System.Drawing.Point(367, 5);
      this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Add.Name = "Btn_Add";
      this.Btn_Add.OverImage = null;
      this.Btn_Add.OverImageAlpha = 0;
      this.Btn_Add.OverImageGrey = false;
      this.Btn_Add.OverImageGreyAlpha = -80;
      this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Add.OverImageShadowAlpha = -150;
      this.Btn_Add.OverImageShadowWidth = 2;
      this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.PressImage = null;
      this.Btn_Add.PressImageAlpha = 0;
      this.Btn_Add.PressImageGrey = false;
      this.Btn_Add.PressImageGreyAlpha = -80;
      this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Add.PressImageShadowAlpha = -150;
      this.Btn_Add.PressImageShadowWidth = 0;
      this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Add.SecondImage = null;
      this.Btn_Add.SecondImageBlink = false;
      this.Btn_Add.SecondImageBlinkInterval = 700;
      this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Add.SecondImageVisible = true;
      this.Btn_Add.Size = new System.Drawing.Size(25, 20);
      this.Btn_Add.StretchImage = false;
      this.Btn_Add.TabIndex = 155;
      this.Btn_Add.TabStop = false;
      this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Add.TextBlink = false;
      this.Btn_Add.TextBlinkInterval = 700;
      this.Btn_Add.TextColor = System.Drawing.Color.Black;
      this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShadowDepth = 1;
      this.Btn_Add.TextShape = true;
      this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Add.TextShapeShadowDepth = 1;
      this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
      this.Btn_Add.UnCheckedToolTip = "";
      // 
      // Btn_Collapse
      // 
      this.Btn_Collapse.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Collapse.BlinkImage = null;
      this.Btn_Collapse.Checked = false;
      this.Btn_Collapse.CheckedImage = null;
      this.Btn_Collapse.CheckedToolTip = "";
      this.Btn_Collapse.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Collapse.DisableImageAlpha = -100;
      this.Btn_Collapse.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Collapse.EnabledLeaveTimer = false;
      this.Btn_Collapse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Collapse.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Collapse.Image")));
      this.Btn_Collapse.ImageAlpha = -20;
      this.Btn_Collapse.ImageBlink = false;
      this.Btn_Collapse.ImageBlinkInterval = 700;
      this.Btn_Collapse.ImageGrey = false;
      this.Btn_Collapse.ImageGreyAlpha = -80;
      this.Btn_Collapse.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Collapse.ImageShadowAlpha = -150;
      this.Btn_Collapse.ImageShadowWidth = 1;
      this.Btn_Collapse.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Collapse.Location = new System.Drawing.Point(322, 5);
      this.Btn_Collapse.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Collapse.Name = "Btn_Collapse";
      this.Btn_Collapse.OverImage = null;
      this.Btn_Collapse.OverImageAlpha = 0;
      this.Btn_Collapse.OverImageGrey = false;
      this.Btn_Collapse.OverImageGreyAlpha = -80;
      this.Btn_Collapse.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Collapse.OverImageShadowAlpha = -150;
      this.Btn_Collapse.OverImageShadowWidth = 2;
      this.Btn_Collapse.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Collapse.PressImage = null;
      this.Btn_Collapse.PressImageAlpha = 0;
      this.Btn_Collapse.PressImageGrey = false;
      this.Btn_Collapse.PressImageGreyAlpha = -80;
      this.Btn_Collapse.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Collapse.PressImageShadowAlpha = -150;
      this.Btn_Collapse.PressImageShadowWidth = 0;
      this.Btn_Collapse.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Collapse.SecondImage = null;
      this.Btn_Collapse.SecondImageBlink = false;
      this.Btn_Collapse.SecondImageBlinkInterval = 700;
      this.Btn_Collapse.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Collapse.SecondImageVisible = true;
      this.Btn_Collapse.Size = new System.Drawing.Size(20, 20);
      this.Btn_Collapse.StretchImage = false;
      this.Btn_Collapse.TabIndex = 161;
      this.Btn_Collapse.TabStop = false;
      this.Btn_Collapse.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Collapse.TextBlink = false;
      this.Btn_Collapse.TextBlinkInterval = 700;
      this.Btn_Collapse.TextColor = System.Drawing.Color.Black;
      this.Btn_Collapse.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Collapse.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Collapse.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Collapse.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Collapse.TextShadowDepth = 1;
      this.Btn_Collapse.TextShape = true;
      this.Btn_Collapse.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Collapse.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Collapse.TextShapeShadowDepth = 1;
      this.Btn_Collapse.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Collapse, "Rétracter la branche");
      this.Btn_Collapse.UnCheckedToolTip = "";
      this.Btn_Collapse.Visible = false;
      // 
      // Btn_CollapseAll
      // 
      this.Btn_CollapseAll.BackColor = System.Drawing.Color.Transparent;
      this.Btn_CollapseAll.BlinkImage = null;
      this.Btn_CollapseAll.Checked = false;
      this.Btn_CollapseAll.CheckedImage = null;
      this.Btn_CollapseAll.CheckedToolTip = "";
      this.Btn_CollapseAll.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_CollapseAll.DisableImageAlpha = -100;
      this.Btn_CollapseAll.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_CollapseAll.EnabledLeaveTimer = false;
      this.Btn_CollapseAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_CollapseAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_CollapseAll.Image")));
      this.Btn_CollapseAll.ImageAlpha = -20;
      this.Btn_CollapseAll.ImageBlink = false;
      this.Btn_CollapseAll.ImageBlinkInterval = 700;
      this.Btn_CollapseAll.ImageGrey = false;
      this.Btn_CollapseAll.ImageGreyAlpha = -80;
      this.Btn_CollapseAll.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_CollapseAll.ImageShadowAlpha = -150;
      this.Btn_CollapseAll.ImageShadowWidth = 1;
      this.Btn_CollapseAll.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_CollapseAll.Location = new System.Drawing.Point(277, 5);
      this.Btn_CollapseAll.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_CollapseAll.Name = "Btn_CollapseAll";
      this.Btn_CollapseAll.OverImage = null;
      this.Btn_CollapseAll.OverImageAlpha = 0;
      this.Btn_CollapseAll.OverImageGrey = false;
      this.Btn_CollapseAll.OverImageGreyAlpha = -80;
      this.Btn_CollapseAll.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_CollapseAll.OverImageShadowAlpha = -150;
      this.Btn_CollapseAll.OverImageShadowWidth = 2;
      this.Btn_CollapseAll.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_CollapseAll.PressImage = null;
      this.Btn_CollapseAll.PressImageAlpha = 0;
      this.Btn_CollapseAll.PressImageGrey = false;
      this.Btn_CollapseAll.PressImageGreyAlpha = -80;
      this.Btn_CollapseAll.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_CollapseAll.PressImageShadowAlpha = -150;
      this.Btn_CollapseAll.PressImageShadowWidth = 0;
      this.Btn_CollapseAll.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_CollapseAll.SecondImage = null;
      this.Btn_CollapseAll.SecondImageBlink = false;
      this.Btn_CollapseAll.SecondImageBlinkInterval = 700;
      this.Btn_CollapseAll.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_CollapseAll.SecondImageVisible = true;
      this.Btn_CollapseAll.Size = new System.Drawing.Size(20, 20);
      this.Btn_CollapseAll.StretchImage = false;
      this.Btn_CollapseAll.TabIndex = 163;
      this.Btn_CollapseAll.TabStop = false;
      this.Btn_CollapseAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_CollapseAll.TextBlink = false;
      this.Btn_CollapseAll.TextBlinkInterval = 700;
      this.Btn_CollapseAll.TextColor = System.Drawing.Color.Black;
      this.Btn_CollapseAll.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_CollapseAll.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_CollapseAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_CollapseAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_CollapseAll.TextShadowDepth = 1;
      this.Btn_CollapseAll.TextShape = true;
      this.Btn_CollapseAll.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_CollapseAll.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_CollapseAll.TextShapeShadowDepth = 1;
      this.Btn_CollapseAll.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_CollapseAll, "Rétracter tout l\'arbre");
      this.Btn_CollapseAll.UnCheckedToolTip = "";
      this.Btn_CollapseAll.Visible = false;
      // 
      // Btn_Delete
      // 
      this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Delete.BlinkImage = null;
      this.Btn_Delete.Checked = false;
      this.Btn_Delete.CheckedImage = null;
      this.Btn_Delete.CheckedToolTip = "";
      this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Delete.DisableImageAlpha = -100;
      this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Delete.EnabledLeaveTimer = false;
      this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
      this.Btn_Delete.ImageAlpha = -20;
      this.Btn_Delete.ImageBlink = false;
      this.Btn_Delete.ImageBlinkInterval = 700;
      this.Btn_Delete.ImageGrey = false;
      this.Btn_Delete.ImageGreyAlpha = -80;
      this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.ImageShadowAlpha = -150;
      this.Btn_Delete.ImageShadowWidth = 1;
      this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.Location = new System.Drawing.Point(417, 5);
      this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Delete.Name = "Btn_Delete";
      this.Btn_Delete.OverImage = null;
      this.Btn_Delete.OverImageAlpha = 0;
      this.Btn_Delete.OverImageGrey = false;
      this.Btn_Delete.OverImageGreyAlpha = -80;
      this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Delete.OverImageShadowAlpha = -150;
      this.Btn_Delete.OverImageShadowWidth = 2;
      this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.PressImage = null;
      this.Btn_Delete.PressImageAlpha = 0;
      this.Btn_Delete.PressImageGrey = false;
      this.Btn_Delete.PressImageGreyAlpha = -80;
      this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Delete.PressImageShadowAlpha = -150;
      this.Btn_Delete.PressImageShadowWidth = 0;
      this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Delete.SecondImage = null;
      this.Btn_Delete.SecondImageBlink = false;
      this.Btn_Delete.SecondImageBlinkInterval = 700;
      this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Delete.SecondImageVisible = true;
      this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
      this.Btn_Delete.StretchImage = false;
      this.Btn_Delete.TabIndex = 153;
      this.Btn_Delete.TabStop = false;
      this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Delete.TextBlink = false;
      this.Btn_Delete.TextBlinkInterval = 700;
      this.Btn_Delete.TextColor = System.Drawing.Color.Black;
      this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShadowDepth = 1;
      this.Btn_Delete.TextShape = true;
      this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Delete.TextShapeShadowDepth = 1;
      this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
      this.Btn_Delete.UnCheckedToolTip = "";
      // 
      // Btn_Down
      // 
      this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Down.BlinkImage = null;
      this.Btn_Down.Checked = false;
      this.Btn_Down.CheckedImage = null;
      this.Btn_Down.CheckedToolTip = "";
      this.Btn_Down.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Down.DisableImageAlpha = -100;
      this.Btn_Down.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Down.EnabledLeaveTimer = false;
      this.Btn_Down.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Down.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Down.Image")));
      this.Btn_Down.ImageAlpha = -20;
      this.Btn_Down.ImageBlink = false;
      this.Btn_Down.ImageBlinkInterval = 700;
      this.Btn_Down.ImageGrey = false;
      this.Btn_Down.ImageGreyAlpha = -80;
      this.Btn_Down.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Down.ImageShadowAlpha = -150;
      this.Btn_Down.ImageShadowWidth = 1;
      this.Btn_Down.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Down.Location = new System.Drawing.Point(470, 5);
      this.Btn_Down.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Down.Name = "Btn_Down";
      this.Btn_Down.OverImage = null;
      this.Btn_Down.OverImageAlpha = 0;
      this.Btn_Down.OverImageGrey = false;
      this.Btn_Down.OverImageGreyAlpha = -80;
      this.Btn_Down.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Down.OverImageShadowAlpha = -150;
      this.Btn_Down.OverImageShadowWidth = 2;
      this.Btn_Down.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Down.PressImage = null;
      this.Btn_Down.PressImageAlpha = 0;
      this.Btn_Down.PressImageGrey = false;
      this.Btn_Down.PressImageGreyAlpha = -80;
      this.Btn_Down.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Down.PressImageShadowAlpha = -150;
      this.Btn_Down.PressImageShadowWidth = 0;
      this.Btn_Down.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Down.SecondImage = null;
      this.Btn_Down.SecondImageBlink = false;
      this.Btn_Down.SecondImageBlinkInterval = 700;
      this.Btn_Down.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Down.SecondImageVisible = true;
      this.Btn_Down.Size = new System.Drawing.Size(20, 20);
      this.Btn_Down.StretchImage = false;
      this.Btn_Down.TabIndex = 158;
      this.Btn_Down.TabStop = false;
      this.Btn_Down.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Down.TextBlink = false;
      this.Btn_Down.TextBlinkInterval = 700;
      this.Btn_Down.TextColor = System.Drawing.Color.Black;
      this.Btn_Down.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Down.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Down.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Down.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Down.TextShadowDepth = 1;
      this.Btn_Down.TextShape = true;
      this.Btn_Down.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Down.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Down.TextShapeShadowDepth = 1;
      this.Btn_Down.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Down, "Descendre");
      this.Btn_Down.UnCheckedToolTip = "";
      // 
      // Btn_Edit
      // 
      this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Edit.BlinkImage = null;
      this.Btn_Edit.Checked = false;
      this.Btn_Edit.CheckedImage = null;
      this.Btn_Edit.CheckedToolTip = "";
      this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Edit.DisableImageAlpha = -100;
      this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Edit.EnabledLeaveTimer = false;
      this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
      this.Btn_Edit.ImageAlpha = -20;
      this.Btn_Edit.ImageBlink = false;
      this.Btn_Edit.ImageBlinkInterval = 700;
      this.Btn_Edit.ImageGrey = false;
      this.Btn_Edit.ImageGreyAlpha = -80;
      this.Btn_Edit.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Edit.ImageShadowAlpha = -150;
      this.Btn_Edit.ImageShadowWidth = 1;
      this.Btn_Edit.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.Location = new System.Drawing.Point(392, 5);
      this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Edit.Name = "Btn_Edit";
      this.Btn_Edit.OverImage = null;
      this.Btn_Edit.OverImageAlpha = 0;
      this.Btn_Edit.OverImageGrey = false;
      this.Btn_Edit.OverImageGreyAlpha = -80;
      this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Edit.OverImageShadowAlpha = -150;
      this.Btn_Edit.OverImageShadowWidth = 2;
      this.Btn_Edit.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.PressImage = null;
      this.Btn_Edit.PressImageAlpha = 0;
      this.Btn_Edit.PressImageGrey = false;
      this.Btn_Edit.PressImageGreyAlpha = -80;
      this.Btn_Edit.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Edit.PressImageShadowAlpha = -150;
      this.Btn_Edit.PressImageShadowWidth = 0;
      this.Btn_Edit.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Edit.SecondImage = null;
      this.Btn_Edit.SecondImageBlink = false;
      this.Btn_Edit.SecondImageBlinkInterval = 700;
      this.Btn_Edit.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Edit.SecondImageVisible = true;
      this.Btn_Edit.Size = new System.Drawing.Size(25, 20);
      this.Btn_Edit.StretchImage = false;
      this.Btn_Edit.TabIndex = 159;
      this.Btn_Edit.TabStop = false;
      this.Btn_Edit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Edit.TextBlink = false;
      this.Btn_Edit.TextBlinkInterval = 700;
      this.Btn_Edit.TextColor = System.Drawing.Color.Black;
      this.Btn_Edit.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Edit.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Edit.TextShadowDepth = 1;
      this.Btn_Edit.TextShape = true;
      this.Btn_Edit.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Edit.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Edit.TextShapeShadowDepth = 1;
      this.Btn_Edit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Edit, "Modifier");
      this.Btn_Edit.UnCheckedToolTip = "";
      // 
      // Btn_Expand
      // 
      this.Btn_Expand.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Expand.BlinkImage = null;
      this.Btn_Expand.Checked = false;
      this.Btn_Expand.CheckedImage = null;
      this.Btn_Expand.CheckedToolTip = "";
      this.Btn_Expand.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Expand.DisableImageAlpha = -100;
      this.Btn_Expand.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Expand.EnabledLeaveTimer = false;
      this.Btn_Expand.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Expand.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Expand.Image")));
      this.Btn_Expand.ImageAlpha = -20;
      this.Btn_Expand.ImageBlink = false;
      this.Btn_Expand.ImageBlinkInterval = 700;
      this.Btn_Expand.ImageGrey = false;
      this.Btn_Expand.ImageGreyAlpha = -80;
      this.Btn_Expand.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Expand.ImageShadowAlpha = -150;
      this.Btn_Expand.ImageShadowWidth = 1;
      this.Btn_Expand.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Expand.Location = new System.Drawing.Point(342, 5);
      this.Btn_Expand.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Expand.Name = "Btn_Expand";
      this.Btn_Expand.OverImage = null;
      this.Btn_Expand.OverImageAlpha = 0;
      this.Btn_Expand.OverImageGrey = false;
      this.Btn_Expand.OverImageGreyAlpha = -80;
      this.Btn_Expand.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Expand.OverImageShadowAlpha = -150;
      this.Btn_Expand.OverImageShadowWidth = 2;
      this.Btn_Expand.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Expand.PressImage = null;
      this.Btn_Expand.PressImageAlpha = 0;
      this.Btn_Expand.PressImageGrey = false;
      this.Btn_Expand.PressImageGreyAlpha = -80;
      this.Btn_Expand.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Expand.PressImageShadowAlpha = -150;
      this.Btn_Expand.PressImageShadowWidth = 0;
      this.Btn_Expand.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Expand.SecondImage = null;
      this.Btn_Expand.SecondImageBlink = false;
      this.Btn_Expand.SecondImageBlinkInterval = 700;
      this.Btn_Expand.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Expand.SecondImageVisible = true;
      this.Btn_Expand.Size = new System.Drawing.Size(25, 20);
      this.Btn_Expand.StretchImage = false;
      this.Btn_Expand.TabIndex = 160;
      this.Btn_Expand.TabStop = false;
      this.Btn_Expand.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Expand.TextBlink = false;
      this.Btn_Expand.TextBlinkInterval = 700;
      this.Btn_Expand.TextColor = System.Drawing.Color.Black;
      this.Btn_Expand.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Expand.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Expand.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Expand.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Expand.TextShadowDepth = 1;
      this.Btn_Expand.TextShape = true;
      this.Btn_Expand.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Expand.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Expand.TextShapeShadowDepth = 1;
      this.Btn_Expand.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Expand, "Déployer la branche");
      this.Btn_Expand.UnCheckedToolTip = "";
      this.Btn_Expand.Visible = false;
      // 
      // Btn_ExpandAll
      // 
      this.Btn_ExpandAll.BackColor = System.Drawing.Color.Transparent;
      this.Btn_ExpandAll.BlinkImage = null;
      this.Btn_ExpandAll.Checked = false;
      this.Btn_ExpandAll.CheckedImage = null;
      this.Btn_ExpandAll.CheckedToolTip = "";
      this.Btn_ExpandAll.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_ExpandAll.DisableImageAlpha = -100;
      this.Btn_ExpandAll.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_ExpandAll.EnabledLeaveTimer = false;
      this.Btn_ExpandAll.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_ExpandAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_ExpandAll.Image")));
      this.Btn_ExpandAll.ImageAlpha = -20;
      this.Btn_ExpandAll.ImageBlink = false;
      this.Btn_ExpandAll.ImageBlinkInterval = 700;
      this.Btn_ExpandAll.ImageGrey = false;
      this.Btn_ExpandAll.ImageGreyAlpha = -80;
      this.Btn_ExpandAll.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_ExpandAll.ImageShadowAlpha = -150;
      this.Btn_ExpandAll.ImageShadowWidth = 1;
      this.Btn_ExpandAll.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_ExpandAll.Location = new System.Drawing.Point(297, 5);
      this.Btn_ExpandAll.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_ExpandAll.Name = "Btn_ExpandAll";
      this.Btn_ExpandAll.OverImage = null;
      this.Btn_ExpandAll.OverImageAlpha = 0;
      this.Btn_ExpandAll.OverImageGrey = false;
      this.Btn_ExpandAll.OverImageGreyAlpha = -80;
      this.Btn_ExpandAll.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_ExpandAll.OverImageShadowAlpha = -150;
      this.Btn_ExpandAll.OverImageShadowWidth = 2;
      this.Btn_ExpandAll.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_ExpandAll.PressImage = null;
      this.Btn_ExpandAll.PressImageAlpha = 0;
      this.Btn_ExpandAll.PressImageGrey = false;
      this.Btn_ExpandAll.PressImageGreyAlpha = -80;
      this.Btn_ExpandAll.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_ExpandAll.PressImageShadowAlpha = -150;
      this.Btn_ExpandAll.PressImageShadowWidth = 0;
      this.Btn_ExpandAll.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_ExpandAll.SecondImage = null;
      this.Btn_ExpandAll.SecondImageBlink = false;
      this.Btn_ExpandAll.SecondImageBlinkInterval = 700;
      this.Btn_ExpandAll.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_ExpandAll.SecondImageVisible = true;
      this.Btn_ExpandAll.Size = new System.Drawing.Size(25, 20);
      this.Btn_ExpandAll.StretchImage = false;
      this.Btn_ExpandAll.TabIndex = 162;
      this.Btn_ExpandAll.TabStop = false;
      this.Btn_ExpandAll.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_ExpandAll.TextBlink = false;
      this.Btn_ExpandAll.TextBlinkInterval = 700;
      this.Btn_ExpandAll.TextColor = System.Drawing.Color.Black;
      this.Btn_ExpandAll.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_ExpandAll.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_ExpandAll.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_ExpandAll.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ExpandAll.TextShadowDepth = 1;
      this.Btn_ExpandAll.TextShape = true;
      this.Btn_ExpandAll.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_ExpandAll.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_ExpandAll.TextShapeShadowDepth = 1;
      this.Btn_ExpandAll.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_ExpandAll, "Déployer tout l\'arbre");
      this.Btn_ExpandAll.UnCheckedToolTip = "";
      this.Btn_ExpandAll.Visible = false;
      // 
      // Btn_Up
      // 
      this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
      this.Btn_Up.BlinkImage = null;
      this.Btn_Up.Checked = false;
      this.Btn_Up.CheckedImage = null;
      this.Btn_Up.CheckedToolTip = "";
      this.Btn_Up.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btn_Up.DisableImageAlpha = -100;
      this.Btn_Up.Dock = System.Windows.Forms.DockStyle.Right;
      this.Btn_Up.EnabledLeaveTimer = false;
      this.Btn_Up.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Btn_Up.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Up.Image")));
      this.Btn_Up.ImageAlpha = -20;
      this.Btn_Up.ImageBlink = false;
      this.Btn_Up.ImageBlinkInterval = 700;
      this.Btn_Up.ImageGrey = false;
      this.Btn_Up.ImageGreyAlpha = -80;
      this.Btn_Up.ImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Up.ImageShadowAlpha = -150;
      this.Btn_Up.ImageShadowWidth = 1;
      this.Btn_Up.ImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Up.Location = new System.Drawing.Point(450, 5);
      this.Btn_Up.Margin = new System.Windows.Forms.Padding(0);
      this.Btn_Up.Name = "Btn_Up";
      this.Btn_Up.OverImage = null;
      this.Btn_Up.OverImageAlpha = 0;
      this.Btn_Up.OverImageGrey = false;
      this.Btn_Up.OverImageGreyAlpha = -80;
      this.Btn_Up.OverImageLocation = new System.Drawing.Point(0, 2);
      this.Btn_Up.OverImageShadowAlpha = -150;
      this.Btn_Up.OverImageShadowWidth = 2;
      this.Btn_Up.OverImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Up.PressImage = null;
      this.Btn_Up.PressImageAlpha = 0;
      this.Btn_Up.PressImageGrey = false;
      this.Btn_Up.PressImageGreyAlpha = -80;
      this.Btn_Up.PressImageLocation = new System.Drawing.Point(1, 3);
      this.Btn_Up.PressImageShadowAlpha = -150;
      this.Btn_Up.PressImageShadowWidth = 0;
      this.Btn_Up.PressImageSize = new System.Drawing.Size(-1, -1);
      this.Btn_Up.SecondImage = null;
      this.Btn_Up.SecondImageBlink = false;
      this.Btn_Up.SecondImageBlinkInterval = 700;
      this.Btn_Up.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
      this.Btn_Up.SecondImageVisible = true;
      this.Btn_Up.Size = new System.Drawing.Size(20, 20);
      this.Btn_Up.StretchImage = false;
      this.Btn_Up.TabIndex = 156;
      this.Btn_Up.TabStop = false;
      this.Btn_Up.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Btn_Up.TextBlink = false;
      this.Btn_Up.TextBlinkInterval = 700;
      this.Btn_Up.TextColor = System.Drawing.Color.Black;
      this.Btn_Up.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
      this.Btn_Up.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
      this.Btn_Up.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Btn_Up.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Up.TextShadowDepth = 1;
      this.Btn_Up.TextShape = true;
      this.Btn_Up.TextShapeColor = System.Drawing.Color.Red;
      this.Btn_Up.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Btn_Up.TextShapeShadowDepth = 1;
      this.Btn_Up.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.ToolTip_Std.SetToolTip(this.Btn_Up, "Monter");
      this.Btn_Up.UnCheckedToolTip = "";
      // 
      // DataItemsTreeCtrl
      // 
      this.DataItemsTreeCtrl.BackColor = System.Drawing.Color.Transparent;
      this.DataItemsTreeCtrl.ControlAdd = this.Btn_Add;
      this.DataItemsTreeCtrl.ControlCollapse = this.Btn_Collapse;
      this.DataItemsTreeCtrl.ControlCollapseAll = this.Btn_CollapseAll;
      this.DataItemsTreeCtrl.ControlDelete = this.Btn_Delete;
      this.DataItemsTreeCtrl.ControlDown = this.Btn_Down;
      this.DataItemsTreeCtrl.ControlEdit = this.Btn_Edit;
      this.DataItemsTreeCtrl.ControlExpand = this.Btn_Expand;
      this.DataItemsTreeCtrl.ControlExpandAll = this.Btn_ExpandAll;
      this.DataItemsTreeCtrl.ControlUp = this.Btn_Up;
      this.DataItemsTreeCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DataItemsTreeCtrl.ExpandAllAfterCreate = true;
      this.DataItemsTreeCtrl.Location = new System.Drawing.Point(0, 40);
      this.DataItemsTreeCtrl.Name = "DataItemsTreeCtrl";
      this.DataItemsTreeCtrl.NodeImage = ((System.Drawing.Bitmap)(resources.GetObject("DataItemsTreeCtrl.NodeImage")));
      this.DataItemsTreeCtrl.ReadOnly = false;
      this.DataItemsTreeCtrl.RootName = "Documents";
      this.DataItemsTreeCtrl.RootNodeImage = ((System.Drawing.Bitmap)(resources.GetObject("DataItemsTreeCtrl.RootNodeImage")));
      this.DataItemsTreeCtrl.SelectedNodeImage = ((System.Drawing.Bitmap)(resources.GetObject("DataItemsTreeCtrl.SelectedNodeImage")));
      this.DataItemsTreeCtrl.Size = new System.Drawing.Size(500, 260);
      this.DataItemsTreeCtrl.TabIndex = 156;
      this.DataItemsTreeCtrl.TableName = "GEDTREE";
      this.DataItemsTreeCtrl.Tag = 1;
      this.DataItemsTreeCtrl.SelectionChanged += new MiscCtrl.DataItemsTreeCtrl.SelectionChangedHandler(this.DataItemsTreeCtrl_SelectionChanged);
      this.DataItemsTreeCtrl.TreeChanged += new MiscCtrl.DataItemsTreeCtrl.TreeChangedHandler(this.DataItemsTreeCtrl_TreeChanged);
      this.DataItemsTreeCtrl.Drop += new MiscCtrl.DataItemsTreeCtrl.DropHandler(this.DataItemsTreeCtrl_Drop);
      // 
      // Pan_Title
      // 
      this.Pan_Title.Appearance = MiscCtrl.ModPanel.Appearances.None;
      this.Pan_Title.AutoHide = false;
      this.Pan_Title.BackColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Title.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.BottomVisible = false;
      this.Pan_Title.Borders.BottomWidth = 1;
      this.Pan_Title.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.LeftVisible = false;
      this.Pan_Title.Borders.LeftWidth = 1;
      this.Pan_Title.Borders.RightColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.RightVisible = false;
      this.Pan_Title.Borders.RightWidth = 1;
      this.Pan_Title.Borders.TopColor = System.Drawing.Color.Gray;
      this.Pan_Title.Borders.TopVisible = false;
      this.Pan_Title.Borders.TopWidth = 1;
      this.Pan_Title.BottomColor = System.Drawing.Color.WhiteSmoke;
      this.Pan_Title.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Pan_Title.Controls.Add(this.Btn_CollapseAll);
      this.Pan_Title.Controls.Add(this.Btn_ExpandAll);
      this.Pan_Title.Controls.Add(this.Btn_Collapse);
      this.Pan_Title.Controls.Add(this.Btn_Expand);
      this.Pan_Title.Controls.Add(this.Btn_Add);
      this.Pan_Title.Controls.Add(this.Btn_Edit);
      this.Pan_Title.Controls.Add(this.Btn_Delete);
      this.Pan_Title.Controls.Add(this.glassSeparator2);
      this.Pan_Title.Controls.Add(this.Btn_Up);
      this.Pan_Title.Controls.Add(this.Btn_Down);
      this.Pan_Title.Controls.Add(this.Lab_Title);
      this.Pan_Title.Dock = System.Windows.Forms.DockStyle.Top;
      this.Pan_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pan_Title.GradientBackground.Color1 = System.Drawing.Color.WhiteSmoke;
      this.Pan_Title.GradientBackground.Color2 = System.Drawing.Color.Silver;
      this.Pan_Title.GradientBackground.Enabled = false;
      this.Pan_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.CenterHorizontal;
      this.Pan_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Pan_Title.Location = new System.Drawing.Point(0, 0);
      this.Pan_Title.Name = "Pan_Title";
      this.Pan_Title.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
      this.Pan_Title.ShadowBottomImage = null;
      this.Pan_Title.ShadowBottomIntensity = 0;
      this.Pan_Title.ShadowBottomLeftImage = null;
      this.Pan_Title.ShadowBottomRightImage = null;
      this.Pan_Title.ShadowLeftBottomImage = null;
      this.Pan_Title.ShadowLeftImage = null;
      this.Pan_Title.ShadowLeftIntensity = 0;
      this.Pan_Title.ShadowLeftTopImage = null;
      this.Pan_Title.ShadowRightBottomImage = null;
      this.Pan_Title.ShadowRightImage = null;
      this.Pan_Title.ShadowRightIntensity = 0;
      this.Pan_Title.ShadowRightTopImage = null;
      this.Pan_Title.ShadowTopImage = null;
      this.Pan_Title.ShadowTopIntensity = 0;
      this.Pan_Title.ShadowTopLeftImage = null;
      this.Pan_Title.ShadowTopRightImage = null;
      this.Pan_Title.ShapeBackgroundColor = System.Drawing.Color.White;
      this.Pan_Title.ShapeBorder = false;
      this.Pan_Title.ShapeBorderColor = System.Drawing.Color.White;
      this.Pan_Title.ShapeBorderWidth = 1;
      this.Pan_Title.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
      this.Pan_Title.Size = new System.Drawing.Size(500, 30);
      this.Pan_Title.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Pan_Title.TabIndex = 155;
      this.Pan_Title.TopColor = System.Drawing.Color.White;
      // 
      // Lab_Title
      // 
      this.Lab_Title.AutoSlide = false;
      this.Lab_Title.AutoSlideLatentTime = 200;
      this.Lab_Title.AutoSlideSpeed = 10;
      this.Lab_Title.BackColor = System.Drawing.Color.Transparent;
      this.Lab_Title.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(173)))), ((int)(((byte)(246)))));
      this.Lab_Title.Borders.BottomColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.BottomVisible = false;
      this.Lab_Title.Borders.BottomWidth = 1;
      this.Lab_Title.Borders.LeftColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.LeftVisible = false;
      this.Lab_Title.Borders.LeftWidth = 1;
      this.Lab_Title.Borders.RightColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.RightVisible = false;
      this.Lab_Title.Borders.RightWidth = 1;
      this.Lab_Title.Borders.TopColor = System.Drawing.Color.Gray;
      this.Lab_Title.Borders.TopVisible = false;
      this.Lab_Title.Borders.TopWidth = 1;
      this.Lab_Title.BordersMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.BorderWidth = 1;
      this.Lab_Title.Checkable = false;
      this.Lab_Title.Checked = false;
      this.Lab_Title.CheckedText = "";
      this.Lab_Title.CheckedToolTip = "";
      this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Left;
      this.Lab_Title.Font = new System.Drawing.Font("Arial", 12F);
      this.Lab_Title.ForeColor = System.Drawing.Color.DarkGray;
      this.Lab_Title.GradientBackground.Color1 = System.Drawing.Color.Blue;
      this.Lab_Title.GradientBackground.Color2 = System.Drawing.Color.White;
      this.Lab_Title.GradientBackground.Enabled = false;
      this.Lab_Title.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
      this.Lab_Title.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
      this.Lab_Title.Image = null;
      this.Lab_Title.Image2TextSpacing = 0;
      this.Lab_Title.ImageBlink = false;
      this.Lab_Title.ImageBlinkInterval = 700;
      this.Lab_Title.LinkActive = false;
      this.Lab_Title.LinkFont = new System.Drawing.Font("Arial", 8F);
      this.Lab_Title.LinkForeColor = System.Drawing.Color.Gold;
      this.Lab_Title.Location = new System.Drawing.Point(10, 5);
      this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.MiddleHorizontalLine = false;
      this.Lab_Title.Name = "Lab_Title";
      this.Lab_Title.ShowBottomBorder = false;
      this.Lab_Title.ShowLeftBorder = false;
      this.Lab_Title.ShowRightBorder = false;
      this.Lab_Title.ShowTopBorder = false;
      this.Lab_Title.Size = new System.Drawing.Size(128, 20);
      this.Lab_Title.TabIndex = 129;
      this.Lab_Title.Text = "Dossiers";
      this.Lab_Title.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.Lab_Title.TextBlink = false;
      this.Lab_Title.TextBlinkInterval = 700;
      this.Lab_Title.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Lab_Title.TextMargin = new System.Windows.Forms.Padding(0);
      this.Lab_Title.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      this.Lab_Title.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Lab_Title.TextShadowDepth = 0;
      this.Lab_Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.Lab_Title.UnCheckedToolTip = "";
      // 
      // glassSeparator2
      // 
      this.glassSeparator2.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
      this.glassSeparator2.BackColor = System.Drawing.Color.Transparent;
      this.glassSeparator2.BottomMargin = 1;
      this.glassSeparator2.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.glassSeparator2.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.glassSeparator2.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.glassSeparator2.Dock = System.Windows.Forms.DockStyle.Right;
      this.glassSeparator2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.glassSeparator2.LeftMargin = 1;
      this.glassSeparator2.Location = new System.Drawing.Point(442, 5);
      this.glassSeparator2.Name = "glassSeparator2";
      this.glassSeparator2.Orientation = GlassCtrl.TOrientation.Vertical;
      this.glassSeparator2.RightMargin = 1;
      this.glassSeparator2.Size = new System.Drawing.Size(8, 20);
      this.glassSeparator2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.glassSeparator2.TabIndex = 221;
      this.glassSeparator2.TabStop = false;
      this.glassSeparator2.TopMargin = 1;
      // 
      // Shadow_Bottom
      // 
      this.Shadow_Bottom.BackColor = System.Drawing.Color.White;
      this.Shadow_Bottom.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      this.Shadow_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
      this.Shadow_Bottom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Shadow_Bottom.Location = new System.Drawing.Point(0, 30);
      this.Shadow_Bottom.Name = "Shadow_Bottom";
      this.Shadow_Bottom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.Shadow_Bottom.ShadowBottomImage = null;
      this.Shadow_Bottom.ShadowBottomIntensity = 0;
      this.Shadow_Bottom.ShadowBottomLeftImage = null;
      this.Shadow_Bottom.ShadowBottomRightImage = null;
      this.Shadow_Bottom.ShadowLeftBottomImage = null;
      this.Shadow_Bottom.ShadowLeftImage = null;
      this.Shadow_Bottom.ShadowLeftIntensity = 0;
      this.Shadow_Bottom.ShadowLeftTopImage = null;
      this.Shadow_Bottom.ShadowRightBottomImage = null;
      this.Shadow_Bottom.ShadowRightImage = null;
      this.Shadow_Bottom.ShadowRightIntensity = 0;
      this.Shadow_Bottom.ShadowRightTopImage = null;
      this.Shadow_Bottom.ShadowTopImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Bottom.ShadowTopImage")));
      this.Shadow_Bottom.ShadowTopIntensity = 0;
      this.Shadow_Bottom.ShadowTopLeftImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Bottom.ShadowTopLeftImage")));
      this.Shadow_Bottom.ShadowTopRightImage = ((System.Drawing.Bitmap)(resources.GetObject("Shadow_Bottom.ShadowTopRightImage")));
      this.Shadow_Bottom.Size = new System.Drawing.Size(500, 10);
      this.Shadow_Bottom.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      this.Shadow_Bottom.TabIndex = 302;
      this.Shadow_Bottom.TabStop = false;
      // 
      // Ged_Tree
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.DataItemsTreeCtrl);
      this.Controls.Add(this.Shadow_Bottom);
      this.Controls.Add(this.Pan_Title);
      this.Name = "Ged_Tree";
      this.Size = new System.Drawing.Size(500, 300);
      this.Pan_Title.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
