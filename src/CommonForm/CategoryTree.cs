/*
 * Shows a modal dialog for editing a category hierarchy stored in the TREE_CATEGORY table. On
 * load, it reads the rows as a flat list ordered by NodePos and rebuilds the nesting from each
 * row's NodeLevel. Add, edit and delete change only the in-memory tree. Each node is tracked by
 * its Name (a database Id, or "addN" for an unsaved node) and its Tag ("-" for unchanged, "add" or
 * "edit"), and the Names of deleted nodes are collected in a list. Only the Ok button writes to
 * the database, through SaveTree, so Cancel discards every change. Callers set ReadOnly,
 * ExpandAll, ImageIndex and FullPath before showing the dialog, and read FullPath back after OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using static DataBaseLib.DB;
using CommonLib;
using Font = System.Drawing.Font;

namespace CommonForm
{
  public class CategoryTree : Form
  {

      /// <summary>
      /// Last node created by one of the add handlers; it is selected right after being added.
      /// </summary>
      private TreeNode TempNode;

      private Panel Pan_BottomDlg;
      private Panel panel1;
      private ImageList ImgList_Icon;
      private ContextMenuStrip ContextMenu;
      private ToolStripMenuItem MenuStrip_Add;
      private ToolStripMenuItem MenuStrip_Add_Sub;
      private ToolStripSeparator MenuStrip_Category_Sep1;
      private ToolStripMenuItem MenuStrip_Edit;
      private ToolStripMenuItem MenuStrip_Delete;
      private MiscCtrl.TreeView TreeView;
      private GlassCtrl.GlassPanel Pan_Space;
      private GlassCtrl.GlassBtn Btn_Delete;
      private GlassCtrl.GlassBtn Btn_Edit;
      private GlassCtrl.GlassBtn Btn_Add;
      private GlassCtrl.GlassBtn Btn_Ok;
      private GlassCtrl.GlassBtn Btn_Cancel;

      /// <summary>
      /// Names of removed nodes and all their descendants, kept until SaveTree deletes the matching
      /// rows.
      /// </summary>
      private List<String> DeletedNodesKeyList = new List<String>();

      /// <summary>
      /// Running position counter; SaveTree resets it to 0 and increments it once per node in
      /// pre-order.
      /// </summary>
      private int NodePos = 0;

      /// <summary>
      /// Only increases, so every node added in this dialog gets a distinct "addN" Name, for
      /// example add1, add2.
      /// </summary>
      private int AddCount = 0;

      /// <summary>
      /// Image used for every loaded node and as the tree's default image.
      /// </summary>
      public int ImageIndex = 0;

      /// <summary>
      /// When true, the edit buttons are hidden, the context menu is cancelled and OK skips
      /// SaveTree.
      /// </summary>
      public bool ReadOnly = false;

      public bool ExpandAll = false;

      /// <summary>
      /// Input: the path of the node to preselect. Output: the path of the selected node when OK is
      /// pressed.
      /// </summary>
      public string FullPath = "";

      private IContainer components = null;


      public CategoryTree()
      {
          InitializeComponent();
      }

      private void Category_Load(object sender, EventArgs e)
      {

          // Tag 0 makes ContextMenu_Opening show the full menu; Btn_Add_MouseClick switches it to
          // 1 only while its own popup opens.
          ContextMenu.Tag = 0;

          // Clears the design-time sample nodes and rebuilds the tree from the table.
          LoadTree();

          TreeView.ImageIndex = ImageIndex;
          TreeView.SelectedImageIndex = ImageIndex;

          if (ExpandAll)
              TreeView.ExpandAll();
          
          // Falls back to the first root node when the caller's path matches nothing.
          TreeNode Node = Tree.FindNodeFromPath(TreeView, FullPath);
          
          if (Node!=null)
          {
              TreeView.SelectedNode = Node;
          }
          else
              if (TreeView.Nodes.Count > 0)
                  TreeView.SelectedNode = TreeView.Nodes[0];

          ControlsState();

      }

      private void CategoryTree_Activated(object sender, EventArgs e)
      {
          TreeView.Focus();
      }

      private void Btn_Ok_Click(object sender, EventArgs e)
      {
          // Saving comes before FullPath is read, but it does not change node text, so the
          // returned path matches what the user sees.
          if (!ReadOnly)
            SaveTree();
          
          if (TreeView.SelectedNode!=null)
             FullPath = TreeView.SelectedNode.FullPath;
          
          DialogResult = DialogResult.OK;
      }

      private void Btn_Cancel_Click(object sender, EventArgs e)
      {
          DialogResult = DialogResult.Cancel;
      }

      /// <summary>
      /// Edit and delete need a selected node, so their buttons are enabled only when one exists;
      /// ContextMenu_Opening copies this state into the menu items.
      /// </summary>
      private void ControlsState()
      {
          if (ReadOnly)
          {
              Btn_Add.Visible = false;
              Btn_Delete.Visible = false;
              Btn_Edit.Visible = false;
          }
          if (TreeView.SelectedNode==null)
          {
              Btn_Delete.Enabled = false;
              Btn_Edit.Enabled = false;
          }
          else
          {
              Btn_Delete.Enabled = true;
              Btn_Edit.Enabled = true;
          }
      }

      /// <summary>
      /// Returns true and writes the edited text back into AText only when the user confirms with
      /// OK; on cancel AText is left unchanged.
      /// </summary>
      public static bool EditDlg(ref String AText, String ATitle)
      {
          bool Result = false;

          EnterCategory FDlg = new EnterCategory();
          FDlg.Text = ATitle;

          FDlg.Ed_String.Text = AText;

          if (FDlg.ShowDialog() == DialogResult.OK)
          {
              AText = FDlg.Ed_String.Text;
              Result = true;
          }

          FDlg.Dispose();
          return Result;

      }

      private void MenuStrip_Add_Click(object sender, EventArgs e)
      {

          String Str = "";

          if (EditDlg(ref Str,"Ajout d'une catégorie"))
          {
              AddCount++;
              // The key "0" is overwritten by the next line; the image indices 0 and 1 differ from
              // the ImageIndex used for loaded nodes.
              TempNode = TreeView.Nodes.Add("0", Str, 0, 1);
              TempNode.Name = "add" + AddCount.ToString();
              // The "add" tag makes SaveTree insert a row for this node instead of looking one up
              // by Id.
              TempNode.Tag = "add";
              TreeView.SelectedNode = TempNode;
              ControlsState();
          }
      }

      private void MenuStrip_Add_Sub_Click(object sender, EventArgs e)
      {

          String Str = "";

          if (EditDlg(ref Str, "Ajout d'une sous-catégorie"))
          {
              AddCount++;
              // Needs a selected node; the menu item is enabled only when Btn_Delete is, which
              // ControlsState ties to having a selection.
              TempNode = TreeView.SelectedNode.Nodes.Add("0", Str, 0, 1);
              TempNode.Name = "add" + AddCount.ToString();
              TempNode.Tag = "add";
              TreeView.SelectedNode = TempNode;
              ControlsState();
          }

      }

      private void MenuStrip_Edit_Click(object sender, EventArgs e)
      {

          if (TreeView.SelectedNode!=null)
          {
              String Str = TreeView.SelectedNode.Text;
              String CatKind = "";
              // Level is the zero-based depth, so any non-root node gets the sub-category wording
              // in the title.
              if (TreeView.SelectedNode.Level > 0)
                  CatKind = "sous-";
              CatKind = "Modification d'une " + CatKind + "catégorie";
              if (EditDlg(ref Str, CatKind))
              {
                  TreeView.SelectedNode.Text = Str;
                  // Only unchanged loaded nodes become "edit"; a node still tagged "add" keeps its
                  // tag, so SaveTree inserts it with the new text.
                  if ((string)TreeView.SelectedNode.Tag=="-")
                     TreeView.SelectedNode.Tag = "edit";
              }
          }

      }

      private void MenuStrip_Delete_Click(object sender, EventArgs e)
      {

          if (TreeView.SelectedNode!=null)
          {
              String CatKind = "";
              if (TreeView.SelectedNode.Level > 0)
                  CatKind = "sous-";
              if (MessageBox.Show("Souhaitez-vous supprimer cette " + CatKind + 
                  "catégorie ?", "Confirmation", MessageBoxButtons.YesNo, 
                  MessageBoxIcon.Question) == DialogResult.Yes)
              {
                  // Records the node and, through CreateNodesList, every descendant, because
                  // removing the node also drops its whole subtree from the tree.
                  DeletedNodesKeyList.Add(TreeView.SelectedNode.Name);
                  CreateNodesList(TreeView.SelectedNode, DeletedNodesKeyList);
                  TreeView.Nodes.Remove(TreeView.SelectedNode);
                  ControlsState();
              }

          }          

      }

      private void ContextMenu_Opening(object sender, CancelEventArgs e)
      {
          if (!ReadOnly)
          {
              // Tag 0 (right-click on the tree) shows every item; tag 1 (opened from Btn_Add)
              // hides edit, delete and the separator so that only the add items remain.
              switch((int)ContextMenu.Tag)
              {
                  case 0: 
                      MenuStrip_Delete.Visible = true;
                      MenuStrip_Edit.Visible = true;
                      MenuStrip_Category_Sep1.Visible = true;
                      break;
                  case 1: 
                      MenuStrip_Delete.Visible = false;
                      MenuStrip_Edit.Visible = false;
                      MenuStrip_Category_Sep1.Visible = false;
                      break;
              }

              // Adding a sub-category, editing and deleting all need a selected node, which
              // Btn_Delete.Enabled reflects.
              MenuStrip_Add_Sub.Enabled = Btn_Delete.Enabled;
              MenuStrip_Edit.Enabled = Btn_Delete.Enabled;
              MenuStrip_Delete.Enabled = Btn_Delete.Enabled;

          }
          else
              e.Cancel = true;
      }

      private void Btn_Add_MouseClick(object sender, MouseEventArgs e)
      {
          // Set before showing so that ContextMenu_Opening picks the add-only layout, then reset
          // to 0 so that later right-clicks on the tree get the full menu.
          ContextMenu.Tag = 1;
          WinForm.ShowMenu(0, -49, this, ContextMenu, e, PointToClient(Control.MousePosition).X,
              PointToClient(Control.MousePosition).Y);
          ContextMenu.Tag = 0;
      }

      private void TreeView_Category_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
      {
          ControlsState();
      }

      /// <summary>
      /// Appends the Names of all descendants of ANodes, but not ANodes itself, in depth-first
      /// pre-order. Example: for A with children B (which has child C) and D, it adds B, C, D.
      /// </summary>
      private void CreateNodesList(TreeNode ANodes, List<string> AList)
      {
          foreach (TreeNode Node in ANodes.Nodes)
          {

              AList.Add(Node.Name);

              if (Node.Nodes != null)
                  CreateNodesList(Node, AList);


          }
      }

      /// <summary>
      /// Rebuilds the hierarchy from rows sorted by NodePos, with lNode as the last node added and
      /// LastLevel as its depth. The same level adds a sibling, a deeper level adds a child of
      /// lNode, and a shallower level climbs parents first. Example: levels 0,1,2,1 give R, A under
      /// R, B under A, then a climb from B to A (1&gt;1 fails) to R (1&gt;0) before adding under R.
      /// </summary>
      private void LoadTree()
      {
          
          int LastLevel = 0;
          int NodeLevel = 0;
          int NodeId = 0;
          string NodeTitle = "";
          TreeNode lNode = null;

          QueryDataSet Query = new QueryDataSet();
          Query.Sql.Lines.Add("SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos FROM" +
              " TREE_CATEGORY ORDER BY NodePos");
          
          Query.Open();

          TreeView.Nodes.Clear();

          if (!Query.IsEmpty())
          {
             do
             {
                NodeId = Convert.ToInt32(Query.GetField("Id"));

                NodeTitle = Query.GetField("NodeTitle").ToString();

                NodeLevel = Convert.ToInt32(Query.GetField("NodeLevel"));

                if (NodeLevel==0)
                {

                   // Each node's key is its row Id as text, which SaveTree converts back to an Id
                   // when locating the row.
                   lNode = TreeView.Nodes.Add(NodeId.ToString(), NodeTitle, ImageIndex, ImageIndex);
                   // "-" marks a node loaded from the table and not yet edited.
                   lNode.Tag = "-";
                   LastLevel = 0;

                }
                else
                if (NodeLevel==LastLevel)
                {

                   lNode = lNode.Parent.Nodes.Add(NodeId.ToString(), 
                       NodeTitle, ImageIndex, ImageIndex);
                   lNode.Tag = "-";
                   LastLevel = lNode.Level;

                }
                else
                if (NodeLevel > LastLevel)
                {

                   // Any increase nests only one level, because LastLevel is then taken from the
                   // new node's actual depth.
                   lNode = lNode.Nodes.Add(NodeId.ToString(), 
                       NodeTitle, ImageIndex, ImageIndex);
                   lNode.Tag = "-";
                   LastLevel = lNode.Level;

                }
                else
                if (NodeLevel < LastLevel)
                {

                   // Climbs until the current node is shallower than the row, so the row becomes a
                   // child of the nearest ancestor at a lower level.
                   while (!((NodeLevel > LastLevel))) { 
                      
                      lNode = lNode.Parent; 
                      LastLevel = lNode.Level; 
                   }
                   lNode = lNode.Nodes.Add(NodeId.ToString(), 
                       NodeTitle, ImageIndex, ImageIndex);
                   lNode.Tag = "-";
                   LastLevel = lNode.Level; 

                }

                Query.Next();

             } while (!(Query.Eof));
          }

          Query.Close();
          Query.Dispose();


      }

      /// <summary>
      /// Flattens the tree in pre-order so that NodePos numbers 0..n-1 follow the order LoadTree
      /// expects. It then deletes removed rows, inserts "add" nodes, updates the title and position
      /// of "edit" nodes, and rewrites NodePos for the other nodes only when it changed.
      /// </summary>
      private void SaveTree()
      {

          TreeNode lNode;

          List<String> CurList = new List<String>();

          NodePos = 0;

          // Same as i < Count; each root is followed by all its descendants.
          for (int i = 0; !((i > TreeView.Nodes.Count - 1)); i++)
          {

              lNode = TreeView.Nodes[i];

              CurList.Add(lNode.Name);

              CreateNodesList(lNode, CurList);

          }

          //Ajout, suppresion, modification et déplacement des des enregistrements
          //en base de donnée

          QueryDataSet Query = new QueryDataSet();
          Query.Sql.Lines.Add("SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos FROM" +
              " TREE_CATEGORY ORDER BY NodePos");

          Query.Open();

          for (int i = 0; i <= DeletedNodesKeyList.Count - 1; i++)
          {

              // "addN" names were never stored, so only real Ids are located and deleted.
              if (DeletedNodesKeyList[i].IndexOf("add") == -1)
              {
                  //Suppression
                  if (Query.Locate(Convert.ToInt32(DeletedNodesKeyList[i])))
                     Query.Delete();


              }

          }

          for (int i = 0; i <= CurList.Count - 1; i++)
          {

              // Looks the node up again by Name across the whole tree and takes the first match.
              lNode = TreeView.Nodes.Find(CurList[i], true)[0];

              if ((string)lNode.Tag =="add")
              {
                  //Ajout
                  Query.Insert();
                  // New rows get Id_File -1, and NodeLevel is written only on insert.
                  Query.SetField("Id_File", -1);
                  Query.SetField("NodeTitle", lNode.Text);
                  Query.SetField("NodeLevel", lNode.Level);
                  Query.SetField("NodePos",NodePos);
              }
              else
              if ((string)lNode.Tag=="edit")
              {
                  //Modification
                  if (Query.Locate(Convert.ToInt32(lNode.Name)))
                  {
                      Query.SetField("NodeTitle", lNode.Text);
                      Query.SetField("NodePos", NodePos);
                  }
              }
              else
              {
                  //Déplacement
                  if (Query.Locate(Convert.ToInt32(lNode.Name)))
                  {
              
                     if (NodePos != Convert.ToInt32(Query.GetField("NodePos")))
                     {
                        Query.SetField("NodePos", NodePos);
                     }
                  }

              }

              // Incremented for every node, whatever its tag, so positions stay consecutive.
              NodePos++;

          }

          // A single Post after the loop, followed by Close and Dispose.
          Query.Post();
          Query.Close();
          Query.Dispose();

      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      /// <summary>
      /// Shared appearance applied to all five bottom buttons; InitializeComponent then sets each
      /// button's dock, image, size and handler.
      /// </summary>
      private void SetupGlassBtn(GlassCtrl.GlassBtn Btn)
      {
          Btn.Alignment = GlassCtrl.TAlignment.MiddleCenter;
          Btn.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
          Btn.BackColor = Color.Transparent;
          Btn.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
          Btn.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
          Btn.BorderInnerWidth = 0;
          Btn.BorderMargin = 5;
          Btn.BorderOuterColor1 = Color.White;
          Btn.BorderOuterColor2 = Color.Silver;
          Btn.BorderOuterWidth = 1;
          Btn.BottomColor1 = Color.Silver;
          Btn.BottomColor2 = Color.Gainsboro;
          Btn.BottomRound = true;
          Btn.Checked = true;
          Btn.CheckedToolTip = "";
          Btn.CompositingQuality = CompositingQuality.HighQuality;
          Btn.CornerAngle = 0;
          Btn.Cursor = Cursors.Hand;
          Btn.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
          Btn.DisableImage = null;
          Btn.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          Btn.GlowColor = Color.AliceBlue;
          Btn.Image2TextSpacing = 2;
          Btn.ImageBlink = false;
          Btn.ImageBlinkInterval = 700;
          Btn.Margin = new Padding(0);
          Btn.Orientation = GlassCtrl.TOrientation.Horizontal;
          Btn.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
          Btn.SmoothingMode = SmoothingMode.AntiAlias;
          Btn.Style = GlassCtrl.TStyle.Vista;
          Btn.SubText = "";
          Btn.SubTextColor = Color.Black;
          Btn.SubTextFont = new Font("Arial", 10F);
          Btn.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
          Btn.SubTextShadowDepth = 0;
          Btn.TabStop = false;
          Btn.Tag = "BottomForm";
          Btn.Text2SubTextSpacing = 0;
          Btn.TextBlink = false;
          Btn.TextBlinkInterval = 700;
          Btn.TextImageRelation = TextImageRelation.ImageBeforeText;
          Btn.TextRendering = TextRenderingHint.ClearTypeGridFit;
          Btn.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
          Btn.TextShadowDepth = 0;
          Btn.TopColor1 = Color.WhiteSmoke;
          Btn.TopColor2 = Color.LightGray;
          Btn.TopRound = true;
          Btn.UnCheckedToolTip = "";
          Btn.UnChekedImage = null;
      }

      /// <summary>
      /// The sample nodes Noeud0 to Noeud5 exist only at design time and are cleared by LoadTree.
      /// Btn_Delete and Btn_Edit reuse the menu handlers, while Btn_Add uses MouseClick so the
      /// popup opens at the cursor.
      /// </summary>
      private void InitializeComponent()
      {
          components = new Container();
          ComponentResourceManager resources = new ComponentResourceManager(typeof(CategoryTree));
          TreeNode Node2 = new TreeNode("Noeud2");
          TreeNode Node3 = new TreeNode("Noeud3");
          TreeNode Node0 = new TreeNode("Noeud0", new TreeNode[] { Node2, Node3 });
          TreeNode Node4 = new TreeNode("Noeud4");
          TreeNode Node5 = new TreeNode("Noeud5");
          TreeNode Node1 = new TreeNode("Noeud1", new TreeNode[] { Node4, Node5 });
          Pan_BottomDlg = new Panel();
          Pan_Space = new GlassCtrl.GlassPanel();
          Btn_Delete = new GlassCtrl.GlassBtn();
          Btn_Edit = new GlassCtrl.GlassBtn();
          Btn_Add = new GlassCtrl.GlassBtn();
          Btn_Ok = new GlassCtrl.GlassBtn();
          Btn_Cancel = new GlassCtrl.GlassBtn();
          ContextMenu = new ContextMenuStrip(components);
          MenuStrip_Add = new ToolStripMenuItem();
          MenuStrip_Add_Sub = new ToolStripMenuItem();
          MenuStrip_Category_Sep1 = new ToolStripSeparator();
          MenuStrip_Edit = new ToolStripMenuItem();
          MenuStrip_Delete = new ToolStripMenuItem();
          ImgList_Icon = new ImageList(components);
          panel1 = new Panel();
          TreeView = new MiscCtrl.TreeView();
          Pan_BottomDlg.SuspendLayout();
          ContextMenu.SuspendLayout();
          panel1.SuspendLayout();
          SuspendLayout();

          // Pan_BottomDlg
          Pan_BottomDlg.Controls.Add(Pan_Space);
          Pan_BottomDlg.Controls.Add(Btn_Delete);
          Pan_BottomDlg.Controls.Add(Btn_Edit);
          Pan_BottomDlg.Controls.Add(Btn_Add);
          Pan_BottomDlg.Controls.Add(Btn_Ok);
          Pan_BottomDlg.Controls.Add(Btn_Cancel);
          Pan_BottomDlg.Dock = DockStyle.Bottom;
          Pan_BottomDlg.Location = new Point(0, 413);
          Pan_BottomDlg.Name = "Pan_BottomDlg";
          Pan_BottomDlg.Size = new Size(620, 20);
          Pan_BottomDlg.TabIndex = 19;

          // Pan_Space
          Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
          Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
          Pan_Space.BackColor = Color.Transparent;
          Pan_Space.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
          Pan_Space.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
          Pan_Space.BorderInnerWidth = 0;
          Pan_Space.BorderMargin = 5;
          Pan_Space.BorderOuterColor1 = Color.White;
          Pan_Space.BorderOuterColor2 = Color.Silver;
          Pan_Space.BorderOuterWidth = 1;
          Pan_Space.BottomColor1 = Color.Silver;
          Pan_Space.BottomColor2 = Color.Gainsboro;
          Pan_Space.BottomRound = true;
          Pan_Space.CompositingQuality = CompositingQuality.HighQuality;
          Pan_Space.CornerAngle = 0;
          Pan_Space.Dock = DockStyle.Fill;
          Pan_Space.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          Pan_Space.Image = null;
          Pan_Space.Image2TextSpacing = 0;
          Pan_Space.ImageBlink = false;
          Pan_Space.ImageBlinkInterval = 700;
          Pan_Space.Location = new Point(90, 0);
          Pan_Space.Margin = new Padding(0);
          Pan_Space.Name = "Pan_Space";
          Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
          Pan_Space.Size = new Size(358, 20);
          Pan_Space.SmoothingMode = SmoothingMode.AntiAlias;
          Pan_Space.Style = GlassCtrl.TStyle.Vista;
          Pan_Space.SubText = "";
          Pan_Space.SubTextColor = Color.Black;
          Pan_Space.SubTextFont = new Font("Arial", 10F);
          Pan_Space.TabIndex = 48;
          Pan_Space.Tag = "BottomForm";
          Pan_Space.Text2SubTextSpacing = 0;
          Pan_Space.TextBlink = false;
          Pan_Space.TextBlinkInterval = 700;
          Pan_Space.TextImageRelation = TextImageRelation.ImageBeforeText;
          Pan_Space.TextRendering = TextRenderingHint.ClearTypeGridFit;
          Pan_Space.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
          Pan_Space.TextShadowDepth = 0;
          Pan_Space.TopColor1 = Color.WhiteSmoke;
          Pan_Space.TopColor2 = Color.LightGray;
          Pan_Space.TopRound = true;

          // Btn_Delete
          SetupGlassBtn(Btn_Delete);
          Btn_Delete.Dock = DockStyle.Left;
          Btn_Delete.Image = ((Bitmap)(resources.GetObject("Btn_Delete.Image")));
          Btn_Delete.Location = new Point(60, 0);
          Btn_Delete.Name = "Btn_Delete";
          Btn_Delete.Size = new Size(30, 20);
          Btn_Delete.TabIndex = 47;
          Btn_Delete.Click += new EventHandler(MenuStrip_Delete_Click);

          // Btn_Edit
          SetupGlassBtn(Btn_Edit);
          Btn_Edit.Dock = DockStyle.Left;
          Btn_Edit.Image = ((Bitmap)(resources.GetObject("Btn_Edit.Image")));
          Btn_Edit.Location = new Point(30, 0);
          Btn_Edit.Name = "Btn_Edit";
          Btn_Edit.Size = new Size(30, 20);
          Btn_Edit.TabIndex = 46;
          Btn_Edit.Click += new EventHandler(MenuStrip_Edit_Click);

          // Btn_Add
          SetupGlassBtn(Btn_Add);
          Btn_Add.Dock = DockStyle.Left;
          Btn_Add.Image = ((Bitmap)(resources.GetObject("Btn_Add.Image")));
          Btn_Add.Location = new Point(0, 0);
          Btn_Add.Name = "Btn_Add";
          Btn_Add.Size = new Size(30, 20);
          Btn_Add.TabIndex = 45;
          Btn_Add.MouseClick += new MouseEventHandler(Btn_Add_MouseClick);

          // Btn_Ok
          SetupGlassBtn(Btn_Ok);
          Btn_Ok.Dock = DockStyle.Right;
          Btn_Ok.Image = ((Bitmap)(resources.GetObject("Btn_Ok.Image")));
          Btn_Ok.Location = new Point(448, 0);
          Btn_Ok.Name = "Btn_Ok";
          Btn_Ok.Size = new Size(86, 20);
          Btn_Ok.TabIndex = 44;
          Btn_Ok.Text = "Ok";
          Btn_Ok.Click += new EventHandler(Btn_Ok_Click);

          // Btn_Cancel
          SetupGlassBtn(Btn_Cancel);
          Btn_Cancel.Dock = DockStyle.Right;
          Btn_Cancel.Image = ((Bitmap)(resources.GetObject("Btn_Cancel.Image")));
          Btn_Cancel.Location = new Point(534, 0);
          Btn_Cancel.Name = "Btn_Cancel";
          Btn_Cancel.Size = new Size(86, 20);
          Btn_Cancel.TabIndex = 43;
          Btn_Cancel.Text = "Annuler";
          Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);

          // ContextMenu
          ContextMenu.Items.AddRange(new ToolStripItem[] {
              MenuStrip_Add,
              MenuStrip_Add_Sub,
              MenuStrip_Category_Sep1,
              MenuStrip_Edit,
              MenuStrip_Delete});
          ContextMenu.Name = "ContextMenu_Img";
          ContextMenu.Size = new Size(218, 98);
          ContextMenu.Opening += new CancelEventHandler(ContextMenu_Opening);

          // MenuStrip_Add
          MenuStrip_Add.Image = ((Image)(resources.GetObject("MenuStrip_Add.Image")));
          MenuStrip_Add.ImageTransparentColor = Color.Fuchsia;
          MenuStrip_Add.Name = "MenuStrip_Add";
          MenuStrip_Add.Size = new Size(217, 22);
          MenuStrip_Add.Text = "&Ajouter une catégorie";
          MenuStrip_Add.Click += new EventHandler(MenuStrip_Add_Click);

          // MenuStrip_Add_Sub
          MenuStrip_Add_Sub.Image = ((Image)(resources.GetObject("MenuStrip_Add_Sub.Image")));
          MenuStrip_Add_Sub.ImageTransparentColor = Color.Fuchsia;
          MenuStrip_Add_Sub.Name = "MenuStrip_Add_Sub";
          MenuStrip_Add_Sub.Size = new Size(217, 22);
          MenuStrip_Add_Sub.Text = "Ajouter une &sous-catégorie";
          MenuStrip_Add_Sub.Click += new EventHandler(MenuStrip_Add_Sub_Click);

          // MenuStrip_Category_Sep1
          MenuStrip_Category_Sep1.Name = "MenuStrip_Category_Sep1";
          MenuStrip_Category_Sep1.Size = new Size(214, 6);

          // MenuStrip_Edit
          MenuStrip_Edit.Image = ((Image)(resources.GetObject("MenuStrip_Edit.Image")));
          MenuStrip_Edit.ImageTransparentColor = Color.Fuchsia;
          MenuStrip_Edit.Name = "MenuStrip_Edit";
          MenuStrip_Edit.Size = new Size(217, 22);
          MenuStrip_Edit.Text = "&Modifier";
          MenuStrip_Edit.Click += new EventHandler(MenuStrip_Edit_Click);

          // MenuStrip_Delete
          MenuStrip_Delete.Image = ((Image)(resources.GetObject("MenuStrip_Delete.Image")));
          MenuStrip_Delete.ImageTransparentColor = Color.Fuchsia;
          MenuStrip_Delete.Name = "MenuStrip_Delete";
          MenuStrip_Delete.Size = new Size(217, 22);
          MenuStrip_Delete.Text = "&Supprimer";
          MenuStrip_Delete.Click += new EventHandler(MenuStrip_Delete_Click);

          // ImgList_Icon
          ImgList_Icon.ImageStream = ((ImageListStreamer)(resources.GetObject("ImgList_Icon.ImageStream")));
          ImgList_Icon.TransparentColor = Color.Transparent;
          ImgList_Icon.Images.SetKeyName(0, "close_file_16_1.bmp");
          ImgList_Icon.Images.SetKeyName(1, "tag_16_1.png");

          // panel1
          panel1.Controls.Add(TreeView);
          panel1.Dock = DockStyle.Fill;
          panel1.Location = new Point(0, 0);
          panel1.Margin = new Padding(10);
          panel1.Name = "panel1";
          panel1.Padding = new Padding(2);
          panel1.Size = new Size(620, 413);
          panel1.TabIndex = 21;

          // TreeView
          TreeView.ContextMenuStrip = ContextMenu;
          TreeView.Dock = DockStyle.Fill;
          TreeView.FullRowSelect = true;
          TreeView.ImageIndex = 0;
          TreeView.ImageList = ImgList_Icon;
          TreeView.ItemHeight = 20;
          TreeView.LineColor = Color.LightSteelBlue;
          TreeView.Location = new Point(2, 2);
          TreeView.Name = "TreeView";
          Node2.Name = "Noeud2";
          Node2.Text = "Noeud2";
          Node3.Name = "Noeud3";
          Node3.Text = "Noeud3";
          Node0.Name = "Noeud0";
          Node0.Text = "Noeud0";
          Node4.Name = "Noeud4";
          Node4.Text = "Noeud4";
          Node5.Name = "Noeud5";
          Node5.Text = "Noeud5";
          Node1.Name = "Noeud1";
          Node1.Text = "Noeud1";
          TreeView.Nodes.AddRange(new TreeNode[] { Node0, Node1 });
          TreeView.SelectedImageIndex = 0;
          TreeView.ShowLines = false;
          TreeView.Size = new Size(616, 409);
          TreeView.TabIndex = 21;
          TreeView.VistaStyle = true;
          TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(TreeView_Category_NodeMouseClick);

          // CategoryTree
          AutoScaleDimensions = new SizeF(96F, 96F);
          AutoScaleMode = AutoScaleMode.Dpi;
          ClientSize = new Size(620, 433);
          Controls.Add(panel1);
          Controls.Add(Pan_BottomDlg);
          FormBorderStyle = FormBorderStyle.FixedDialog;
          MaximizeBox = false;
          MinimizeBox = false;
          Name = "CategoryTree";
          ShowIcon = false;
          ShowInTaskbar = false;
          StartPosition = FormStartPosition.CenterParent;
          Text = "Organisation des catégories";
          Activated += new EventHandler(CategoryTree_Activated);
          Load += new EventHandler(Category_Load);
          Pan_BottomDlg.ResumeLayout(false);
          ContextMenu.ResumeLayout(false);
          panel1.ResumeLayout(false);
          ResumeLayout(false);
      }

  }
}
