/*
 * Shows an editable category tree as a modal dialog, loaded from the TREE_CATEGORY table for the
 * current file and written back when Ok is pressed. LoadTree rebuilds the hierarchy from flat rows
 * ordered by NodePos. Edits, additions, deletions, moves and drags change only the TreeView, using
 * the node Tag as a change marker and DelIdList for removed ids. SaveTree then walks the tree in
 * depth-first order and inserts, updates or deletes rows. Callers set Id, FullPath, ReadOnly and
 * ExpandAll before showing the form, and read Id and FullPath back after DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Data;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.Windows.Forms;

namespace CommonForm  {
/// <summary>
/// Dialog form. Each node's Name holds its database Id as text, or "-N" for unsaved nodes. Its Tag
/// marks its state: "root" for the synthetic top node, "-" for a loaded and unchanged node, "edit"
/// for a loaded node that changed, and "add" for a node that is not yet saved.
/// </summary>
public class CategoryManagerTree : Form
{
    /// <summary>
    /// Node just created by MenuStrip_Add_Click, which is put straight into label edit.
    /// </summary>
    private TreeNode TempNode;
    /// <summary>
    /// Node captured by TreeView_ItemDrag, so TreeView_DragDrop knows which node to move.
    /// </summary>
    private TreeNode tn;
  private System.Windows.Forms.Panel panel1;
  private System.Windows.Forms.ImageList ImgList_Icon;
  private System.Windows.Forms.ContextMenuStrip ContextMenu;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Add;
  private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep1;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Edit;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Delete;
  private MiscCtrl.TreeView TreeView;
  private System.Windows.Forms.ToolTip ToolTip_Std;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Up;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Down;
  private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep2;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Expand;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_Collapse;
  private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep3;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_ExpandAll;
  private System.Windows.Forms.ToolStripMenuItem MenuStrip_CollapseAll;
  private MiscCtrl.ModPanel Pan_BottomDlg;
  private MiscCtrl.ImageBtn Btn_Down;
  private MiscCtrl.ImageBtn Btn_Up;
  private GlassCtrl.GlassBtn Btn_Ok;
  private MiscCtrl.EmptyCtrl emptyCtrl1;
  private GlassCtrl.GlassBtn Btn_Cancel;
  private GlassCtrl.GlassSeparator Sep_Move;
  private MiscCtrl.ImageBtn Btn_Delete;
  private MiscCtrl.ImageBtn Btn_Edit;
  private MiscCtrl.ImageBtn Btn_Add;
  private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
  private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    /// <summary>
    /// Category Id to preselect on input, and the Id of the chosen node on Ok. -1 means none.
    /// </summary>
    public int     Id        = -1;
    /// <summary>
    /// When true, all editing controls are hidden, drop is disabled, label edits are cancelled and
    /// SaveTree is skipped.
    /// </summary>
    public bool    ReadOnly  = false;
    public bool    ExpandAll = false;
    /// <summary>
    /// Path of the category without the root node's text, as in Title1\Title2. Form_Load prefixes
    /// the root text so the path can be matched against TreeView paths.
    /// </summary>
    public string  FullPath  = "";

    /// <summary>
    /// Running depth-first counter that SaveTree writes as NodePos. LoadTree's ORDER BY NodePos
    /// relies on it to rebuild the same shape.
    /// </summary>
    private int       NodePos  = 0;
    /// <summary>
    /// Grows with each added node, so unsaved nodes get distinct Names "-1", "-2" and so on.
    /// </summary>
    private int       AddCount = 0;
    /// <summary>
    /// Ids of loaded nodes deleted in this session, including their saved descendants. SaveTree
    /// deletes these rows before writing the rest.
    /// </summary>
    public List<int>  DelIdList = new List<int>();

    private System.ComponentModel.IContainer components = null;
    private string Label   = string.Empty;

    /// <summary>
    /// Applies the screen scale factor to the designer controls right after they are created.
    /// </summary>
    public CategoryManagerTree() {
        InitializeComponent();
        GfxLib.Screen.Scale.Factor.Controls.Set(Controls,components);
    }

    private void Form_Load(object sender, EventArgs e) {
        // Item height, indent and icon size are scaled here, on Load, with the same factor as the
        // other controls.
        TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
        TreeView.Indent     = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
        ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);

        if (ReadOnly) {
            Btn_Add.Visible      = false;
            Btn_Delete.Visible   = false;
            Btn_Edit.Visible     = false;
            Sep_Move.Visible     = false;
            Btn_Up.Visible      = false;
            Btn_Down.Visible    = false;
            TreeView.AllowDrop   = false;
        }

        // Both keys use the same picture. LoadTree and AddNode look icons up by key, so the keys
        // must exist before LoadTree runs.
        ImgList_Icon.Images.Clear();
        ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.category.png"));
        ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1,"root");
        ImgList_Icon.Images.Add(CommonLib.Resources.GetImageResource("Resources.Images.Tree.category.png"));
        ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1,"category");

        LoadTree();
        if (ExpandAll)  TreeView.ExpandAll();
        // The path is resolved from Id only when the caller gave no path. The root text is then
        // prepended because TreeNode.FullPath includes the root. For example, "A\B" becomes
        // "Catégories\A\B".
        if (FullPath == string.Empty && Id != -1)  FullPath = CommonLib.Tree.GetPathFromId(AppLib.AppData.Id_File,"TREE_CATEGORY",Id);
        FullPath = CommonLib.Tree.FindNodeFromTag(TreeView,"root",false).Text + "\\" + FullPath;
        TreeNode Nod = CommonLib.Tree.FindNodeFromPath(TreeView,FullPath);
        if (Nod != null) {
            TreeView.SelectedNode = Nod;
        }
        else if (TreeView.Nodes.Count > 0) TreeView.SelectedNode = TreeView.Nodes[0];

        ControlsState();
    }

    private void Form_Activated(object sender, EventArgs e) {
    }

    private void Btn_Ok_Click(object sender, EventArgs e) {
        // Saves before the selection is read. Path-to-Id resolution goes through the database, so
        // a newly added node only has an Id once it has been saved.
        if (!ReadOnly) SaveTree();
        if (TreeView.SelectedNode!=null) {
            // Strips the "root\" prefix to get the stored path form. The Id is then looked up from
            // that path.
            FullPath = TreeView.SelectedNode.FullPath.Replace(CommonLib.Tree.FindNodeFromTag(TreeView,"root",false).Text + "\\","");
            Id       = CommonLib.Tree.GetIdFromPath(AppLib.AppData.Id_File,"TREE_CATEGORY",FullPath);
        }
        DialogResult = DialogResult.OK;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e) {
        DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// The root (Level 0) can never be edited, deleted or moved. Up is disabled for the first
    /// sibling, and Down for the last. For example, with siblings A, B, C, selecting C enables Up
    /// only.
    /// </summary>
    private void ControlsState() {
        if (TreeView.SelectedNode==null) {
            Btn_Delete.Enabled   = false;
            Btn_Edit.Enabled     = false;
        }
        else {
            if (TreeView.SelectedNode.Level > 0) {
            Btn_Delete.Enabled   = true;
            Btn_Edit.Enabled     = true;
            }
            else {
            Btn_Delete.Enabled   = false;
            Btn_Edit.Enabled     = false;
            }
        }
        if (TreeView.SelectedNode==null) {
            Btn_Up.Enabled     = false;
            Btn_Down.Enabled   = false;
        }
        else {
            if (TreeView.SelectedNode != null && TreeView.SelectedNode.Level > 0) {
                Btn_Up.Enabled     = TreeView.SelectedNode.Index != 0;
                Btn_Down.Enabled   = TreeView.SelectedNode.Index != TreeView.SelectedNode.Parent.Nodes.Count-1;
            }
            else {
                Btn_Up.Enabled     = false;
                Btn_Down.Enabled   = false;
            }
        }
    }

    /// <summary>
    /// The menu copies the button states. Edit follows Btn_Delete because ControlsState always
    /// gives Edit and Delete the same value.
    /// </summary>
    private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        if (ReadOnly) {
            MenuStrip_Add.Visible    = false;
            MenuStrip_Edit.Visible   = false;
            MenuStrip_Delete.Visible = false;
            MenuStrip_Sep1.Visible   = false;
            MenuStrip_Up.Visible     = false;
            MenuStrip_Down.Visible   = false;
            MenuStrip_Sep2.Visible   = false;
        }
        MenuStrip_Add.Enabled    = Btn_Add.Enabled;
        MenuStrip_Edit.Enabled   = Btn_Delete.Enabled;
        MenuStrip_Delete.Enabled = Btn_Delete.Enabled;
        MenuStrip_Up.Enabled     = Btn_Up.Enabled;
        MenuStrip_Down.Enabled   = Btn_Down.Enabled;
        if (TreeView.SelectedNode==null) {
            MenuStrip_Expand.Enabled = false;
            MenuStrip_Collapse.Enabled = false;
        }
        else {
            MenuStrip_Expand.Enabled = true;
            MenuStrip_Collapse.Enabled = true;
        }
    }

    /// <summary>
    /// Adds an empty child under the selected node and starts label editing at once.
    /// TreeView_AfterLabelEdit removes the node again if no text is entered.
    /// </summary>
    private void MenuStrip_Add_Click(object sender, EventArgs e) {
      string Text = "";
      int ImgIndx = ImgList_Icon.Images.IndexOfKey("category");
      AddCount++;
      TempNode = TreeView.SelectedNode.Nodes.Add("0",Text);
      TempNode.Name  = "-" + AddCount.ToString();
      TempNode.Tag   = "add";
      TempNode.ImageIndex = ImgIndx;
      TempNode.SelectedImageIndex = ImgIndx;
      TreeView.SelectedNode = TempNode;
      TempNode.BeginEdit();
    }

    private void MenuStrip_Edit_Click(object sender, EventArgs e) {
      if (TreeView.SelectedNode != null) {
        string Text = TreeView.SelectedNode.Text;
        if (EditDlg(ref Text)) {
          TreeView.SelectedNode.Text = Text;
          // Only loaded, unchanged nodes become "edit". A node tagged "add" keeps that tag, so it
          // is still inserted.
          if (TreeView.SelectedNode.Tag.ToString() == "-") TreeView.SelectedNode.Tag = "edit";
        }
      }
    }

    private void MenuStrip_Delete_Click(object sender, EventArgs e) {
        if (TreeView.SelectedNode!=null) {
            if (CommonLib.Dialog.ConfirmMsg("Avertissement !!","Confirmez-vous la suppression de cette catégorie ?","Delete_Category")) {
                // Unsaved nodes have no row to delete. For saved nodes, the node's own id and
                // those of its saved descendants are queued, because removing the node drops its
                // whole subtree from the view.
                if (TreeView.SelectedNode.Tag.ToString() != "add")  {
                    DelIdList.Add(Convert.ToInt32(TreeView.SelectedNode.Name));
                    CreateNodesList(TreeView.SelectedNode,DelIdList,false);
                }
                TreeView.Nodes.Remove(TreeView.SelectedNode);
                ControlsState();
            }
        }
    }

    /// <summary>
    /// Remove, then reinsert at Index-1 in the same parent. For siblings A, B, C with B selected, B
    /// goes to index 0, giving B, A, C. Reselecting the node fires AfterSelect, which refreshes the
    /// buttons.
    /// </summary>
    private void MenuStrip_Up_Click(object sender, System.EventArgs e) {
        TreeNode Nd1 = TreeView.SelectedNode;
        TreeNode Nd2 = Nd1.Parent;
        int Indx     = Nd1.Index;
        Nd1.Remove();
        Nd2.Nodes.Insert(Indx - 1,Nd1);
        TreeView.SelectedNode = Nd1;
        return;
     }

    /// <summary>
    /// After Remove, the siblings shift down, so inserting at Index+1 moves the node one place
    /// down. For A, B, C with B at index 1, removing gives A, C, and inserting at 2 gives A, C, B.
    /// </summary>
    private void MenuStrip_Down_Click(object sender, System.EventArgs e) {
        TreeNode Nd1 = TreeView.SelectedNode;
        TreeNode Nd2 = Nd1.Parent;
        int Indx     = Nd1.Index;
        Nd1.Remove();
        Nd2.Nodes.Insert(Indx + 1,Nd1);
        TreeView.SelectedNode = Nd1;
        return;
    }

    private void MenuStrip_Expand_Click(object sender, System.EventArgs e) {
        TreeView.SelectedNode.Expand();
    }

    private void MenuStrip_Collapse_Click(object sender, System.EventArgs e) {
        TreeView.SelectedNode.Collapse();
    }

    private void MenuStrip_ExpandAll_Click(object sender, System.EventArgs e) {
        CommonLib.Tree.FindNodeFromTag(TreeView,"root",false).ExpandAll();
    }

    private void MenuStrip_CollapseAll_Click(object sender, System.EventArgs e) {
        CommonLib.Tree.FindNodeFromTag(TreeView,"root",false).Collapse();
    }

    /// <summary>
    /// Sorts the whole tree by node text. The new order is saved through the NodePos and NodeIndex
    /// updates in SaveTree.
    /// </summary>
    private void MenuStrip_Sort_Click(object sender, System.EventArgs e) {
        if (MessageBox.Show("Confirmez-vous la réorganisation par ordre alphabètique de l'arborescence ?","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes) {
          TreeView.Sort();
          ControlsState();
        }
    }
    //---------------------------------------------------------------------
    private void CreateNodesList(TreeNode ANodes, List<int> AList, bool aIncludeAdd) {
        foreach (TreeNode Nod in ANodes.Nodes) {
            if (aIncludeAdd || Nod.Tag.ToString() != "add") AList.Add(Convert.ToInt32(Nod.Name));
            if (Nod.Nodes != null) CreateNodesList(Nod,AList,aIncludeAdd);
        }
    }
    //---------------------------------------------------------------------
    //---------------------------------------------------------------------
    private TreeNode AddNode(TreeNodeCollection aNodes, string aKey, string aText, string aTag, int aImgIndx) {
        TreeNode tempNode = aNodes.Add(aKey,aText);
        tempNode.Tag  = aTag;
        tempNode.ImageIndex = aImgIndx;
        tempNode.SelectedImageIndex = aImgIndx;
        return tempNode;
    }
    //---------------------------------------------------------------------
    private void LoadTree() {
        int      NivPrec  =  0;
        TreeNode tempNode = null;
        TreeView.Nodes.Clear();
        TreeNode rootNode = AddNode(TreeView.Nodes,"-1","Catégories","root",ImgList_Icon.Images.IndexOfKey("root"));

        System.Data.SQLite.SQLiteCommand  tempCmd = new System.Data.SQLite.SQLiteCommand();
        tempCmd.Connection  = DataBaseLib.DB.Connection.DBConnection;
        tempCmd.CommandText = "SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_CATEGORY] WHERE [Id_File]=@Id_File"
            + " ORDER BY [NodePos]";
        tempCmd.Parameters.AddWithValue("@Id_File",AppLib.AppData.Id_File);

        System.Data.SQLite.SQLiteDataReader reader = tempCmd.ExecuteReader();
        if (reader.HasRows) {
            while (reader.Read()) {
                int Id = -1;     if (reader["Id"] != DBNull.Value)        Id     = Convert.ToInt32(reader["Id"]);
                string Titre = ""; if (reader["NodeTitle"] != DBNull.Value) Titre  = reader["NodeTitle"].ToString();
                // A null level stays -1, and a stored -1 gives 0. Neither matches any branch
                // below, so such rows are skipped.
                int Niveau = -1; if (reader["NodeLevel"] != DBNull.Value)  Niveau = Convert.ToInt32(reader["NodeLevel"]) + 1;
                int ImgIndx = ImgList_Icon.Images.IndexOfKey("category");
                // Example with stored levels 0, 1, 1, 0, 2. The first row goes under the root, the
                // second is its child, and the third is a sibling of the second. The fourth climbs
                // back under the root. The fifth (Niveau 3 > 1) is appended one level deeper, as a
                // child.
                if (Niveau == 1) {
                    tempNode = AddNode(rootNode.Nodes,Id.ToString(),Titre,"-",ImgIndx);
                    NivPrec  = 1;
                }
                else if (Niveau == NivPrec) {
                    tempNode = AddNode(tempNode.Parent.Nodes,Id.ToString(),Titre,"-",ImgIndx);
                    NivPrec  = tempNode.Level;
                }
                else if (Niveau > NivPrec) {
                    tempNode = AddNode(tempNode.Nodes,Id.ToString(),Titre,"-",ImgIndx);
                    NivPrec  = tempNode.Level;
                }
                else if (Niveau > 0 && Niveau < NivPrec) {
                    while (!(Niveau > NivPrec)) {
                        tempNode = tempNode.Parent;
                        NivPrec  = tempNode.Level;
                    }
                    tempNode = AddNode(tempNode.Nodes,Id.ToString(),Titre,"-",ImgIndx);
                    NivPrec  = tempNode.Level;
                }
            }
        }
        reader.Close();
        tempCmd.Dispose();
        rootNode.Expand();
    }

    /// <summary>
    /// EndEdit(false) commits a label edit still in progress, so its text is saved. Deletions run
    /// first, then each node is written in depth-first order with NodePos = its position in that
    /// walk. All changes are sent by the single Post at the end.
    /// </summary>
    private void SaveTree() {
        if (TreeView.SelectedNode != null) TreeView.SelectedNode.EndEdit(false);
        TreeNode  Nod;
        List<int> NList = new List<int>();
        NodePos  = 0;
        TreeNode RootNode = CommonLib.Tree.FindNodeFromTag(TreeView,"root",false);
        CreateNodesList(RootNode,NList,true);
        DataBaseLib.DB.QueryDataSet tempQry = new DataBaseLib.DB.QueryDataSet();
        tempQry.Sql.Lines.Add("SELECT [Id], [Id_File], [Add_Date], [Mod_Date], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex], [NodeFullPath] FROM TREE_CATEGORY WHERE [Id_File]="
            + AppLib.AppData.Id_File + " ORDER BY NodePos");
        tempQry.Open();
        for (int I=0; I<DelIdList.Count; I++) {
            if (tempQry.Locate(DelIdList[I])) tempQry.Delete();
        }
        for (int I=0; I<NList.Count; I++) {
            // Find searches by Name below the root only. The root's own "-1" Name is therefore not
            // matched when an added node is also named "-1".
            Nod = RootNode.Nodes.Find(NList[I].ToString(),true)[0];
            // INSERTION
            if ((string)Nod.Tag == "add") {
                tempQry.Insert();
                    tempQry.SetField("Id_File",AppLib.AppData.Id_File);
                    tempQry.SetField("NodeTitle",Nod.Text);
                    // The stored level is 0-based and excludes the root, the reverse of the +1
                    // applied in LoadTree.
                    tempQry.SetField("NodeLevel",Nod.Level - 1);
                    tempQry.SetField("NodeIndex",Nod.Index);
                    tempQry.SetField("NodePos",NodePos);
                    tempQry.SetField("NodeImageIndex",-1);
                    tempQry.SetField("NodeFullPath",Nod.FullPath.Replace(CommonLib.Tree.GetRoot(Nod).Text + "\\",""));  // Path without the root node - Eg : Titre1\Titre2\Titre3
                    tempQry.SetField("Add_Date",DateTime.Now);
                    tempQry.SetField("Mod_Date",DateTime.Now);
            }
            // MODIFICATION
            else if ((string)Nod.Tag == "edit") {
                if (tempQry.Locate(Convert.ToInt32(Nod.Name))) {
                        tempQry.SetField("NodeTitle",Nod.Text);
                        tempQry.SetField("NodeLevel",Nod.Level - 1);
                        tempQry.SetField("NodeIndex",Nod.Index);
                        tempQry.SetField("NodePos",NodePos);
                        tempQry.SetField("NodeImageIndex",-1);
                        tempQry.SetField("NodeFullPath",Nod.FullPath.Replace(CommonLib.Tree.GetRoot(Nod).Text + "\\",""));  // Path without the root node - Eg : Titre1\Titre2\Titre3
                        if (tempQry.GetField("Add_Date") == DBNull.Value) tempQry.SetField("Add_Date",DateTime.Now);
                        tempQry.SetField("Mod_Date",DateTime.Now);
                }
            }
            // POSITION UPDATE
            else {
                if (tempQry.Locate(Convert.ToInt32(Nod.Name))) {
                    if (NodePos != Convert.ToInt32(tempQry.GetField("NodePos"))) {
                        tempQry.SetField("NodePos",NodePos);
                    }
                    if (tempQry.GetField("NodeIndex") == DBNull.Value || Nod.Index != Convert.ToInt32(tempQry.GetField("NodeIndex"))) {
                        tempQry.SetField("NodeIndex",Nod.Index);
                    }
                    if (tempQry.GetField("NodeImageIndex") == DBNull.Value) {
                        tempQry.SetField("NodeImageIndex",-1);
                    }
                    if (Convert.ToInt32(tempQry.GetField("NodeLevel")) != Nod.Level - 1) {
                        tempQry.SetField("NodeLevel",Nod.Level - 1);
                    }
                    tempQry.SetField("NodeFullPath",Nod.FullPath.Replace(CommonLib.Tree.GetRoot(Nod).Text + "\\",""));  // Path without the root node - Eg : Titre1\Titre2\Titre3
                    if (tempQry.GetField("Add_Date") == DBNull.Value) tempQry.SetField("Add_Date",DateTime.Now);
                    if (tempQry.GetField("Mod_Date") == DBNull.Value) tempQry.SetField("Mod_Date",DateTime.Now);
                }
            }
            NodePos++;
        }
        tempQry.Post();
        tempQry.Close();
        tempQry.Dispose();
    }

    //---------------------------------------------------------------------
    private void TreeView_ItemDrag(object sender,ItemDragEventArgs e) {
        tn = e.Item as TreeNode;
        DoDragDrop(e.Item.ToString(),DragDropEffects.Move);
    }

    /// <summary>
    /// The drop point comes in screen coordinates, so it is converted to client coordinates before
    /// hit-testing. The node is appended as the last child of the target.
    /// </summary>
    private void TreeView_DragDrop(object sender, DragEventArgs e) {
        Point Pt = new Point(e.X,e.Y);
        Pt = TreeView.PointToClient(Pt);
        // Get the node underneath the mouse.
        TreeNode Destination = TreeView.GetNodeAt(Pt);
        if (tn != Destination && Destination != null) {                 // Cannot drag them on themselves ...
            // Dropping a node into its own branch is refused, since it would detach the subtree
            // from the tree.
            if (!CommonLib.Tree.NodeExistInNode(tn,Destination,true)) { // Cannot drag into its own branch ...
                tn.Remove();
                Destination.Nodes.Add(tn);
                if (tn.Tag.ToString() == "-") tn.Tag = "edit"; // Modified node
            }
        }
    }

    private void TreeView_DragEnter(object sender,DragEventArgs e) {
        e.Effect = DragDropEffects.Move;
    }

    /// <summary>
    /// An empty or unchanged label (Label null) cancels the edit and keeps the old text. A new node
    /// whose text is still empty is removed, so cancelling an Add leaves nothing behind.
    /// </summary>
    private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
        if (e.Label != null && e.Label != string.Empty) {
          if (e.Node.Tag.ToString() == "-") e.Node.Tag = "edit"; // modifier
        }
        else {
          if (e.Node.Text == string.Empty && e.Node.Tag.ToString() == "add") e.Node.Remove();
          e.CancelEdit = true;
        }
    }

    private void TreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e) {
        // The root label and read-only mode never allow inline editing.
        if (ReadOnly || e.Node.Level == 0) {
          e.CancelEdit = true;
        }
    }

    private void TreeView_AfterSelect(object sender, TreeViewEventArgs e) {
        ControlsState();
    }
    //---------------------------------------------------------------------
    public static bool EditDlg(ref string aText) {
      bool Result = false;
      CategoryManagerEdit frm = new CategoryManagerEdit();
      frm.Title = aText;
      if (frm.ShowDialog() == DialogResult.OK) {
        aText = frm.Title;
        Result = true;
      }
      frm.Dispose();
      return Result;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

/// <summary>
/// Builds the controls and wires the events. The sample nodes placed in the TreeView here are
/// cleared by LoadTree on Load. The Up, Down, Add, Edit and Delete buttons share the menu item
/// handlers.
/// </summary>
private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryManagerTree));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Noeud2");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Noeud3");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Noeud0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Noeud4");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Noeud5");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Noeud1", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Up = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Down = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Expand = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Collapse = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_ExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_CollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.TreeView = new MiscCtrl.TreeView();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Down = new MiscCtrl.ImageBtn();
            this.Btn_Up = new MiscCtrl.ImageBtn();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Sep_Move = new GlassCtrl.GlassSeparator();
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Edit = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.ContextMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Add,
            this.MenuStrip_Edit,
            this.MenuStrip_Delete,
            this.MenuStrip_Sep1,
            this.MenuStrip_Up,
            this.MenuStrip_Down,
            this.MenuStrip_Sep2,
            this.MenuStrip_Expand,
            this.MenuStrip_Collapse,
            this.MenuStrip_Sep3,
            this.MenuStrip_ExpandAll,
            this.MenuStrip_CollapseAll,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(226, 248);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // MenuStrip_Add
            // 
            this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
            this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Add.Name = "MenuStrip_Add";
            this.MenuStrip_Add.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Add.Text = "&Ajouter";
            this.MenuStrip_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // MenuStrip_Edit
            // 
            this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
            this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Edit.Name = "MenuStrip_Edit";
            this.MenuStrip_Edit.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Edit.Text = "&Modifier";
            this.MenuStrip_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // MenuStrip_Delete
            // 
            this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
            this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Delete.Name = "MenuStrip_Delete";
            this.MenuStrip_Delete.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Delete.Text = "&Supprimer";
            this.MenuStrip_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // MenuStrip_Sep1
            // 
            this.MenuStrip_Sep1.Name = "MenuStrip_Sep1";
            this.MenuStrip_Sep1.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuStrip_Up
            // 
            this.MenuStrip_Up.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Up.Image")));
            this.MenuStrip_Up.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Up.Name = "MenuStrip_Up";
            this.MenuStrip_Up.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Up.Text = "Monter";
            this.MenuStrip_Up.Click += new System.EventHandler(this.MenuStrip_Up_Click);
            // 
            // MenuStrip_Down
            // 
            this.MenuStrip_Down.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Down.Image")));
            this.MenuStrip_Down.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Down.Name = "MenuStrip_Down";
            this.MenuStrip_Down.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Down.Text = "Descendre";
            this.MenuStrip_Down.Click += new System.EventHandler(this.MenuStrip_Down_Click);
            // 
            // MenuStrip_Sep2
            // 
            this.MenuStrip_Sep2.Name = "MenuStrip_Sep2";
            this.MenuStrip_Sep2.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuStrip_Expand
            // 
            this.MenuStrip_Expand.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Expand.Image")));
            this.MenuStrip_Expand.Name = "MenuStrip_Expand";
            this.MenuStrip_Expand.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Expand.Text = "Déployer la branche";
            this.MenuStrip_Expand.Click += new System.EventHandler(this.MenuStrip_Expand_Click);
            // 
            // MenuStrip_Collapse
            // 
            this.MenuStrip_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Collapse.Image")));
            this.MenuStrip_Collapse.Name = "MenuStrip_Collapse";
            this.MenuStrip_Collapse.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Collapse.Text = "Rétracter la branche";
            this.MenuStrip_Collapse.Click += new System.EventHandler(this.MenuStrip_Collapse_Click);
            // 
            // MenuStrip_Sep3
            // 
            this.MenuStrip_Sep3.Name = "MenuStrip_Sep3";
            this.MenuStrip_Sep3.Size = new System.Drawing.Size(222, 6);
            // 
            // MenuStrip_ExpandAll
            // 
            this.MenuStrip_ExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_ExpandAll.Image")));
            this.MenuStrip_ExpandAll.Name = "MenuStrip_ExpandAll";
            this.MenuStrip_ExpandAll.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_ExpandAll.Text = "Déployer tout l\'arbre";
            this.MenuStrip_ExpandAll.Click += new System.EventHandler(this.MenuStrip_ExpandAll_Click);
            // 
            // MenuStrip_CollapseAll
            // 
            this.MenuStrip_CollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_CollapseAll.Image")));
            this.MenuStrip_CollapseAll.Name = "MenuStrip_CollapseAll";
            this.MenuStrip_CollapseAll.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_CollapseAll.Text = "Rétracter tout l\'arbre";
            this.MenuStrip_CollapseAll.Click += new System.EventHandler(this.MenuStrip_CollapseAll_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(222, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem2.Text = "&Réorganisation alphabètique";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.MenuStrip_Sort_Click);
            // 
            // ImgList_Icon
            // 
            this.ImgList_Icon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImgList_Icon.ImageSize = new System.Drawing.Size(16, 16);
            this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TreeView);
            this.panel1.Controls.Add(this.Pan_BottomDlg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(10);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(594, 422);
            this.panel1.TabIndex = 21;
            // 
            // TreeView
            // 
            this.TreeView.AllowDrop = true;
            this.TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TreeView.ContextMenuStrip = this.ContextMenu;
            this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView.FullRowSelect = true;
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.ImgList_Icon;
            this.TreeView.ItemHeight = 20;
            this.TreeView.LabelEdit = true;
            this.TreeView.LineColor = System.Drawing.Color.LightSteelBlue;
            this.TreeView.Location = new System.Drawing.Point(2, 2);
            this.TreeView.Name = "TreeView";
            treeNode1.Name = "Noeud2";
            treeNode1.Text = "Noeud2";
            treeNode2.Name = "Noeud3";
            treeNode2.Text = "Noeud3";
            treeNode3.Name = "Noeud0";
            treeNode3.Text = "Noeud0";
            treeNode4.Name = "Noeud4";
            treeNode4.Text = "Noeud4";
            treeNode5.Name = "Noeud5";
            treeNode5.Text = "Noeud5";
            treeNode6.Name = "Noeud1";
            treeNode6.Text = "Noeud1";
            this.TreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6});
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.ShowLines = false;
            this.TreeView.Size = new System.Drawing.Size(590, 388);
            this.TreeView.TabIndex = 21;
            this.TreeView.VistaStyle = true;
            this.TreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.TreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.TreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.TreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.TreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Down);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Up);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Sep_Move);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(2, 390);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(590, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 196;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Down
            // 
            this.Btn_Down.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Down.BlinkImage = null;
            this.Btn_Down.Checked = false;
            this.Btn_Down.CheckedImage = null;
            this.Btn_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Down.DisableImageAlpha = -100;
            this.Btn_Down.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.Btn_Down.Location = new System.Drawing.Point(113, 5);
            this.Btn_Down.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Down.Name = "Btn_Down";
            this.Btn_Down.OverImage = null;
            this.Btn_Down.OverImageAlpha = 0;
            this.Btn_Down.OverImageGrey = false;
            this.Btn_Down.OverImageGreyAlpha = -80;
            this.Btn_Down.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Down.OverImageShadowAlpha = -150;
            this.Btn_Down.OverImageShadowWidth = 1;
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
            this.Btn_Down.TabIndex = 206;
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
            this.Btn_Down.Click += new System.EventHandler(this.MenuStrip_Down_Click);
            // 
            // Btn_Up
            // 
            this.Btn_Up.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Up.BlinkImage = null;
            this.Btn_Up.Checked = false;
            this.Btn_Up.CheckedImage = null;
            this.Btn_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Up.DisableImageAlpha = -100;
            this.Btn_Up.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.Btn_Up.Location = new System.Drawing.Point(93, 5);
            this.Btn_Up.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Up.Name = "Btn_Up";
            this.Btn_Up.OverImage = null;
            this.Btn_Up.OverImageAlpha = 0;
            this.Btn_Up.OverImageGrey = false;
            this.Btn_Up.OverImageGreyAlpha = -80;
            this.Btn_Up.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Up.OverImageShadowAlpha = -150;
            this.Btn_Up.OverImageShadowWidth = 1;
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
            this.Btn_Up.TabIndex = 207;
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
            this.Btn_Up.Click += new System.EventHandler(this.MenuStrip_Up_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(398, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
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
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(484, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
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
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(494, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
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
            // Sep_Move
            // 
            this.Sep_Move.Alignment = GlassCtrl.GlassSeparator.Alignments.Left;
            this.Sep_Move.BackColor = System.Drawing.Color.Transparent;
            this.Sep_Move.BottomMargin = 1;
            this.Sep_Move.ColorLeftTop = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Sep_Move.ColorRightBottom = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Sep_Move.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Sep_Move.Dock = System.Windows.Forms.DockStyle.Left;
            this.Sep_Move.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sep_Move.LeftMargin = 1;
            this.Sep_Move.Location = new System.Drawing.Point(85, 5);
            this.Sep_Move.Name = "Sep_Move";
            this.Sep_Move.Orientation = GlassCtrl.TOrientation.Vertical;
            this.Sep_Move.RightMargin = 1;
            this.Sep_Move.Size = new System.Drawing.Size(8, 20);
            this.Sep_Move.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Sep_Move.TabIndex = 205;
            this.Sep_Move.TabStop = false;
            this.Sep_Move.TopMargin = 1;
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.Btn_Delete.Location = new System.Drawing.Point(60, 5);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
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
            this.Btn_Delete.TabIndex = 201;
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
            this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Edit.BlinkImage = null;
            this.Btn_Edit.Checked = false;
            this.Btn_Edit.CheckedImage = null;
            this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Edit.DisableImageAlpha = -100;
            this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.Btn_Edit.Location = new System.Drawing.Point(35, 5);
            this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.OverImage = null;
            this.Btn_Edit.OverImageAlpha = 0;
            this.Btn_Edit.OverImageGrey = false;
            this.Btn_Edit.OverImageGreyAlpha = -80;
            this.Btn_Edit.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Edit.OverImageShadowAlpha = -150;
            this.Btn_Edit.OverImageShadowWidth = 1;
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
            this.Btn_Edit.TabIndex = 202;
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
            this.Btn_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
            this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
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
            this.Btn_Add.Location = new System.Drawing.Point(10, 5);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 1;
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
            this.Btn_Add.TabIndex = 203;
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
            this.Btn_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
            // 
            // CategoryManagerTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(594, 422);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoryManagerTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Organisation des catégories";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.Form_Load);
            this.ContextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
