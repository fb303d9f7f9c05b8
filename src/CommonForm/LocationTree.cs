/*
 * Shows the TREE_LOCATION table as an editable tree of locations, each with its own icon, inside a
 * modal dialog. LoadTree rebuilds the hierarchy from rows ordered by NodePos and their NodeLevel
 * depth. The add, edit and delete handlers change only the TreeView, marking each node's state in
 * its Tag ("-", "edit" or "add") and collecting the keys of removed nodes. Pressing Ok calls
 * SaveTree unless ReadOnly is set, which applies those changes and renumbers positions in
 * depth-first order. FullPath carries the node to preselect in and the chosen node's path out.
 */
namespace CommonForm
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using CommonLib;
	using static DataBaseLib.DB;
	using GfxLib;

	public class LocationTree : System.Windows.Forms.Form
	{
		/// <summary>
		/// Last node created by an add handler; it is selected right after creation.
		/// </summary>
		private System.Windows.Forms.TreeNode TempNode;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private System.Windows.Forms.ImageList ImgList_Icon;
		private GlassCtrl.GlassBtn Btn_Edit;
		private GlassCtrl.GlassBtn Btn_Add;
		private MiscCtrl.TreeView TreeView;
		private GlassCtrl.GlassBtn Btn_Delete;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ContextMenuStrip ContextMenu;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Add;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Add_Sub;
		private System.Windows.Forms.ToolStripSeparator MenuStrip_Category_Sep1;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Edit;
		private System.Windows.Forms.ToolStripMenuItem MenuStrip_Delete;
		/// <summary>
		/// When true, the add, edit and delete buttons are hidden and Ok does not write to the
		/// database.
		/// </summary>
		public  bool   ReadOnly = false;
		public  bool   ExpandAll = false;
		/// <summary>
		/// Before showing, the path of the node to preselect; after Ok, the FullPath of the
		/// selected node.
		/// </summary>
		public  string FullPath = "";
		/// <summary>
		/// Position counter used only by SaveTree, reset at its start, giving each node its index
		/// in depth-first order.
		/// </summary>
		private int    NodePos = 0;
		/// <summary>
		/// Numbers added nodes so each gets a distinct Name "add1", "add2"…, which SaveTree's Find
		/// by key relies on.
		/// </summary>
		private int    AddCount = 0;
		/// <summary>
		/// Names of removed nodes and all their descendants; keys containing "add" never had a row
		/// and are skipped when saving.
		/// </summary>
		private List<string> DeletedNodesKeyList = new List<string>();
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		//--------------------------------------------------------------------------
		public LocationTree()
		{
			InitializeComponent();
		}
		//--------------------------------------------------------------------------
		private void Category_Load(object sender, System.EventArgs e)
		{
			// ContextMenu_Opening casts this Tag to int, so it must hold 0 (full menu) before the
			// menu can open.
			this.ContextMenu.Tag = 0;
			LoadTree();

			if (ExpandAll) TreeView.ExpandAll();

			// If FullPath matches no node, the first root is selected instead, or nothing when the
			// tree is empty.
			TreeNode Nodes = CommonLib.Tree.FindNodeFromPath(TreeView, FullPath);
			if (Nodes != null)
			{
				TreeView.SelectedNode = Nodes;
			}
			else
				if (TreeView.Nodes.Count > 0) TreeView.SelectedNode = TreeView.Nodes[0];

			ControlsState();
		}
		//--------------------------------------------------------------------------
		private void CategoryTree_Activated(object sender, System.EventArgs e)
		{
			TreeView.Focus();
		}
		//--------------------------------------------------------------------------
		private void Btn_Close_Click(object sender, System.EventArgs e)
		{
		}
		//--------------------------------------------------------------------------
		private void Btn_Ok_Click(object sender, System.EventArgs e)
		{
			// Saving does not move nodes, so the selected node's path read afterwards is still
			// valid.
			if (!ReadOnly)
				SaveTree();

			if (TreeView.SelectedNode != null)
				FullPath = TreeView.SelectedNode.FullPath;

			// Setting DialogResult on a modal form closes it.
			this.DialogResult = DialogResult.OK;
		}
		//--------------------------------------------------------------------------
		private void Btn_Cancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		//--------------------------------------------------------------------------
		private void ControlsState()
		{
			if (ReadOnly)
			{
				this.Btn_Add.Visible = false;
				this.Btn_Delete.Visible = false;
				this.Btn_Edit.Visible = false;
			}

			// Edit and delete need a target, so their enabled state follows the selection; the
			// context menu copies Btn_Delete.Enabled.
			if (TreeView.SelectedNode == null)
			{
				this.Btn_Delete.Enabled = false;
				this.Btn_Edit.Enabled = false;
			}
			else
			{
				this.Btn_Delete.Enabled = true;
				this.Btn_Edit.Enabled = true;
			}
		}
		//--------------------------------------------------------------------------
		public static bool EditDlg(ref string AText, ref Image AImg, string ATitle)
		{
			// Shows EnterLocation prefilled with the text and, if given, the image. On Ok it
			// writes both back through the ref parameters and returns true; otherwise they are
			// left unchanged and it returns false.
			bool  Result = false;

			EnterLocation Dlg = new EnterLocation();
			Dlg.Text = ATitle;
			Dlg.Ed_String.Text = AText;
			if (AImg != null)
				Dlg.Img_Location.Image = AImg;

			if (Dlg.ShowDialog() == DialogResult.OK)
			{
				AText = Dlg.Ed_String.Text;
				AImg = Dlg.Img_Location.Image;
				Result = true;
			}
			Dlg.Dispose();

			return Result;
		}
		//--------------------------------------------------------------------------
		private void MenuStrip_Add_Click(object sender, System.EventArgs e)
		{
			string ATitle = "";
			Image Img = null;

			if (EditDlg(ref ATitle, ref Img, "Ajout d'une localisation"))
			{
				// Each node owns a separate image slot, so the new icon goes at the end and its
				// index is Count-1.
				this.ImgList_Icon.Images.Add(Img);
				this.AddCount += 1;
				// The key "0" is replaced by "addN" just below, and Tag "add" makes SaveTree
				// insert a row for it.
				this.TempNode = this.TreeView.Nodes.Add("0", ATitle, 0, 1);
				this.TempNode.Name = "add" + AddCount.ToString();
				this.TempNode.Tag = "add";
				this.TempNode.ImageIndex = this.ImgList_Icon.Images.Count-1;
				this.TempNode.SelectedImageIndex = this.TempNode.ImageIndex;
				this.TreeView.SelectedNode = this.TempNode;
				this.ControlsState();
			}
		}
		//--------------------------------------------------------------------------
		private void MenuStrip_Add_Sub_Click(object sender, System.EventArgs e)
		{
			string ATitle = "";
			Image Img = null;

			if (EditDlg(ref ATitle, ref Img, "Ajout d'une sous-localisation"))
			{
				this.ImgList_Icon.Images.Add(Img);
				this.AddCount += 1;
				// Assumes a selected node; the menu item is enabled only when Btn_Delete is, that
				// is when a node is selected.
				this.TempNode = this.TreeView.SelectedNode.Nodes.Add("0", ATitle, 0, 1);
				this.TempNode.Name = "add" + AddCount.ToString();
				this.TempNode.Tag = "add";
				this.TempNode.ImageIndex = this.ImgList_Icon.Images.Count-1;
				this.TempNode.SelectedImageIndex = this.TempNode.ImageIndex;
				this.TreeView.SelectedNode = this.TempNode;
				this.ControlsState();
			}
		}
		//--------------------------------------------------------------------------
		private void MenuStrip_Edit_Click(object sender, System.EventArgs e)
		{
			if (TreeView.SelectedNode != null)
			{
				string ATitle = TreeView.SelectedNode.Text;
				// The image is replaced in the node's own slot, so no other node's icon changes.
				Image  Img = this.ImgList_Icon.Images[TreeView.SelectedNode.ImageIndex];
				string S = "";
				if (TreeView.SelectedNode.Level > 0) S = "sous-";

				S = "Modification d'une " + S + "localisation";

				if (EditDlg(ref ATitle, ref Img, S))
				{
					TreeView.SelectedNode.Text = ATitle;
					this.ImgList_Icon.Images[TreeView.SelectedNode.ImageIndex] = Img;
					// Only loaded, unchanged nodes become "edit"; a node still tagged "add" stays
					// so and is inserted with its new text.
					if ((string) TreeView.SelectedNode.Tag == "-")
						TreeView.SelectedNode.Tag = "edit";
				}
			}
		}
		//--------------------------------------------------------------------------
		private void MenuStrip_Delete_Click(object sender, System.EventArgs e)
		{
			if (TreeView.SelectedNode != null)
			{
				string S = "";
				if (TreeView.SelectedNode.Level > 0) S = "sous-";

				if (MessageBox.Show("Souhaitez-vous supprimer cette " + S + "localisation ?", "Confirmation", MessageBoxButtons.YesNo,
																											MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The node's own key is added here because CreateNodesList adds only its
					// descendants.
					DeletedNodesKeyList.Add(TreeView.SelectedNode.Name);

					CreateNodesList(TreeView.SelectedNode, DeletedNodesKeyList);

					TreeView.Nodes.Remove(TreeView.SelectedNode);
					this.ControlsState();
				}
			}
		}
		//--------------------------------------------------------------------------
		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{	
			// Tag 0 comes from right-clicking the tree; Tag 1 comes from the Add button and hides
			// edit, delete and the separator.
			switch ((int) this.ContextMenu.Tag)
			{
				// default
				case 0: 
					MenuStrip_Delete.Visible    = true;
					MenuStrip_Edit.Visible      = true;
					MenuStrip_Category_Sep1.Visible = true;
					break;

				// Add button
				case 1: 
					MenuStrip_Delete.Visible    = false;
					MenuStrip_Edit.Visible      = false;
					MenuStrip_Category_Sep1.Visible = false;
					break;
			}

			this.MenuStrip_Add_Sub.Enabled = this.Btn_Delete.Enabled;
			this.MenuStrip_Edit.Enabled    = this.Btn_Delete.Enabled;
			this.MenuStrip_Delete.Enabled  = this.Btn_Delete.Enabled;
		}
		//--------------------------------------------------------------------------
		private void Btn_Add_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Tag is 1 only while ShowMenu runs, then reset so later right-clicks show the full
			// menu.
			this.ContextMenu.Tag = 1;

			CommonLib.WinForm.ShowMenu(0, -49, this,
									   this.ContextMenu, e, 
									   this.PointToClient(MousePosition).X, 
									   this.PointToClient(MousePosition).Y);
			this.ContextMenu.Tag = 0;
		}
		//--------------------------------------------------------------------------
		private void TreeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			this.ControlsState();
		}
		//--------------------------------------------------------------------------
		private void CreateNodesList(TreeNode ANodes, List<string> AList)
		// Fonction récursive qui permet d'ajouter les noeuds fils d'un noeud à un 
		// tableau passé en paramètre.
		// NE PAS INCLURE LE NOEUD DE DEPART QUI EST DEJA ENREGISTRE PREALABLEMENT !!!
		{
			// Walks in pre-order (parent before children, siblings in order); SaveTree uses this
			// order as the new NodePos.
			foreach (TreeNode Node in ANodes.Nodes)
			{
				AList.Add(Node.Name);

				if (Node.Nodes != null)
					CreateNodesList(Node, AList);
			}
		}
		//--------------------------------------------------------------------------
		private TreeNode AddNode(TreeNodeCollection ANodes, string AKey, string AText, string ATag, int aImgIndx)
		{
			// The key becomes the node's Name, which SaveTree later parses as the row Id; normal
			// and selected images share one index.
			var Result = ANodes.Add(AKey, AText, aImgIndx, aImgIndx);
			Result.Tag = ATag;

			return Result;
		}
		//--------------------------------------------------------------------------
		private void LoadTree()
		{
			var                Id = 0;
			int                IdxLevel = 0;
			int                NodeLevel = 0;
			string             NodeTitle = "";
			Image              NodeImg = null;
			TreeNode           LastNode = null;
			List<Image>        ImgList = new List<Image>();
			int                IconIdx = 0;

			QueryDataSet ADataSet = new QueryDataSet();
			// Rows arrive in pre-order with a depth, so the tree is rebuilt by tracking the last
			// added node and its level.
			ADataSet.Sql.Lines.Add("SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos, NodeImg FROM TREE_LOCATION ORDER BY NodePos");
			ADataSet.Open();

			// Also removes the placeholder nodes created in InitializeComponent.
			TreeView.Nodes.Clear();

			if (!ADataSet.IsEmpty())
			{
				do
				{
					Id = Convert.ToInt32(ADataSet.GetField("Id"));
					NodeTitle = ADataSet.GetField("NodeTitle").ToString();
					NodeLevel = Convert.ToInt32(ADataSet.GetField("NodeLevel"));
					// One image per row, and IconIdx counts rows, so row i uses image i once the
					// list is added after the loop.
					NodeImg = Image.FromStream(new MemoryStream((byte[]) ADataSet.GetField("NodeImg")));
					ImgList.Add(NodeImg);

					// Level 0 always starts a new root and resets the tracked level.
					if (NodeLevel == 0)
					{
						LastNode = AddNode(TreeView.Nodes, Id.ToString(), NodeTitle, "-", IconIdx);
						IdxLevel = 0;
					} 
					else if (NodeLevel == IdxLevel)
					 {
						 // Same depth as the previous node: added as its sibling under the same
						 // parent.
						 LastNode = AddNode(LastNode.Parent.Nodes, Id.ToString(), NodeTitle,"-", IconIdx);
						 IdxLevel = LastNode.Level;
					 }
					else if (NodeLevel > IdxLevel)
						 {
							 // Deeper: added as a child of the previous node, so a jump from level
							 // 0 to 2 still lands at level 1.
							 LastNode = AddNode(LastNode.Nodes, Id.ToString(), NodeTitle, "-", IconIdx);
							 IdxLevel = LastNode.Level;
						 }
					else if (NodeLevel < IdxLevel)
						 {
							 // Shallower: climbs until the tracked level is below NodeLevel, then
							 // adds a child. Example: last at level 2, next row at level 1;
							 // climbing stops at the level-0 ancestor and the new node gets level
							 // 1.
							 while (NodeLevel <= IdxLevel)
							 {
								 LastNode = LastNode.Parent;
								 IdxLevel = LastNode.Level;
							 }
							 LastNode = AddNode(LastNode.Nodes, Id.ToString(), NodeTitle, "-", IconIdx);
							 IdxLevel = LastNode.Level;
						 }

					ADataSet.Next();
					IconIdx += 1;
				} while (!ADataSet.Eof);
			}

			ADataSet.Close();
			ADataSet.Dispose();

			// The image list starts empty, so the index of each node's image matches its row
			// order.
			this.ImgList_Icon.Images.AddRange(ImgList.ToArray());
		}
		//--------------------------------------------------------------------------
		private void SaveTree()
		{
			TreeNode Node;
			List<string> TreeList = new List<string>();
			NodePos = 0;

			// Flattens every root and its subtree into one pre-order list of keys; the list index
			// is the node's new position.
			for (int I=0; I <= this.TreeView.Nodes.Count-1; I++)
			{
				Node = this.TreeView.Nodes[I];
				TreeList.Add(Node.Name);
				CreateNodesList(Node, TreeList);
			}

			QueryDataSet DataSet = new QueryDataSet();
			DataSet.Sql.Lines.Add("SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos, NodeImg FROM TREE_LOCATION ORDER BY NodePos");
			DataSet.Open();

			// Deleting removed nodes
			for (int I=0; I <= DeletedNodesKeyList.Count-1; I++)
			{
				if (DeletedNodesKeyList[I].IndexOf("add") == -1)
				{
					// Loaded nodes use their row Id as Name, so the key converts back to the Id to
					// find the row.
					if (DataSet.Locate(Convert.ToInt32(DeletedNodesKeyList[I])))
						DataSet.Delete();
				}
			}

			for (int I=0; I <= TreeList.Count-1; I++)
			{
				// Takes the first node found with this key anywhere in the tree; this holds
				// because Ids and "addN" keys are distinct.
				Node = this.TreeView.Nodes.Find(TreeList[I], true)[0];
				if ((string) Node.Tag == "add")
				{
					// New rows get Id_File -1, their current depth and position, and the node's
					// icon converted for storage.
					DataSet.Insert();
					DataSet.SetField("Id_File", -1);
					DataSet.SetField("NodeTitle", Node.Text);
					DataSet.SetField("NodeLevel", Node.Level);
					DataSet.SetField("NodePos", NodePos);
					DataSet.SetField("NodeImg", DataBaseLib.DBImage.GetMiniImg(GfxLib.Tree.FormatIcon(this.ImgList_Icon.Images[Node.ImageIndex])));
				}
				else if ((string) Node.Tag == "edit")
				{
					// Edited nodes never move to another parent, so NodeLevel is not rewritten.
					if (DataSet.Locate(Convert.ToInt32(Node.Name)))
					{
						DataSet.SetField("NodeTitle", Node.Text);
						DataSet.SetField("NodePos", NodePos);
						DataSet.SetField("NodeImg", DataBaseLib.DBImage.GetMiniImg(GfxLib.Tree.FormatIcon(this.ImgList_Icon.Images[Node.ImageIndex])));
					}
				}
				else
				{
					if (DataSet.Locate(Convert.ToInt32(Node.Name)))
					{
						// Unchanged rows are written only when their position shifts, e.g.
						// deleting the first root moves every later node down by one.
						if (NodePos != Convert.ToInt32(DataSet.GetField("NodePos")))
						{
							DataSet.SetField("NodePos", NodePos);
						}
					}
				}

				NodePos += 1;
			}

			DataSet.Post();
			DataSet.Close();
			DataSet.Dispose();
		}
		//--------------------------------------------------------------------------
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.ImgList_Icon.TransparentColor = Color.Transparent;
		}
		//--------------------------------------------------------------------------
		protected override void Dispose( bool disposing )
			// Nettoyage des ressources utilisées.
		{
			// components owns the context menu and image list created with it in
			// InitializeComponent.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		//--------------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationTree));
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Noeud2");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Noeud3");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Noeud0", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2 });
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Noeud4");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Noeud5");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Noeud1", new System.Windows.Forms.TreeNode[] { treeNode4, treeNode5 });
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Delete = new GlassCtrl.GlassBtn();
			this.Btn_Edit = new GlassCtrl.GlassBtn();
			this.Btn_Add = new GlassCtrl.GlassBtn();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip_Add = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Add_Sub = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Category_Sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
			this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.TreeView = new MiscCtrl.TreeView();
			this.Pan_BottomDlg.SuspendLayout();
			this.ContextMenu.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Delete);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Edit);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Add);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 413);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(620, 20);
			this.Pan_BottomDlg.TabIndex = 19;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Pan_Space.Location = new System.Drawing.Point(90, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(358, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 42;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_Space.TopRound = true;
			// 
			// Btn_Delete
			// 
			this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Delete.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Delete.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Delete.BorderInnerWidth = 0;
			this.Btn_Delete.BorderMargin = 5;
			this.Btn_Delete.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Delete.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Delete.BorderOuterWidth = 1;
			this.Btn_Delete.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Delete.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Delete.BottomRound = true;
			this.Btn_Delete.Checked = true;
			this.Btn_Delete.CheckedToolTip = "";
			this.Btn_Delete.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Delete.CornerAngle = 0;
			this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Delete.DisableImage = null;
			this.Btn_Delete.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Delete.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
			this.Btn_Delete.Image2TextSpacing = 2;
			this.Btn_Delete.ImageBlink = false;
			this.Btn_Delete.ImageBlinkInterval = 700;
			this.Btn_Delete.Location = new System.Drawing.Point(60, 0);
			this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Delete.Name = "Btn_Delete";
			this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Delete.Size = new System.Drawing.Size(30, 20);
			this.Btn_Delete.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Delete.SubText = "";
			this.Btn_Delete.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Delete.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Delete.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Delete.SubTextShadowDepth = 0;
			this.Btn_Delete.TabIndex = 41;
			this.Btn_Delete.TabStop = false;
			this.Btn_Delete.Tag = "BottomForm";
			this.Btn_Delete.Text2SubTextSpacing = 0;
			this.Btn_Delete.TextBlink = false;
			this.Btn_Delete.TextBlinkInterval = 700;
			this.Btn_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Delete.TextShadowDepth = 0;
			this.Btn_Delete.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Delete.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Delete.TopRound = true;
			this.Btn_Delete.UnCheckedToolTip = "";
			this.Btn_Delete.UnChekedImage = null;
			this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
			// 
			// Btn_Edit
			// 
			this.Btn_Edit.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Edit.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Edit.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Edit.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Edit.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Edit.BorderInnerWidth = 0;
			this.Btn_Edit.BorderMargin = 5;
			this.Btn_Edit.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Edit.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Edit.BorderOuterWidth = 1;
			this.Btn_Edit.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Edit.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Edit.BottomRound = true;
			this.Btn_Edit.Checked = true;
			this.Btn_Edit.CheckedToolTip = "";
			this.Btn_Edit.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Edit.CornerAngle = 0;
			this.Btn_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Edit.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Edit.DisableImage = null;
			this.Btn_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Edit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Edit.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Edit.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Edit.Image")));
			this.Btn_Edit.Image2TextSpacing = 2;
			this.Btn_Edit.ImageBlink = false;
			this.Btn_Edit.ImageBlinkInterval = 700;
			this.Btn_Edit.Location = new System.Drawing.Point(30, 0);
			this.Btn_Edit.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Edit.Name = "Btn_Edit";
			this.Btn_Edit.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Edit.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Edit.Size = new System.Drawing.Size(30, 20);
			this.Btn_Edit.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Edit.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Edit.SubText = "";
			this.Btn_Edit.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Edit.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Edit.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Edit.SubTextShadowDepth = 0;
			this.Btn_Edit.TabIndex = 40;
			this.Btn_Edit.TabStop = false;
			this.Btn_Edit.Tag = "BottomForm";
			this.Btn_Edit.Text2SubTextSpacing = 0;
			this.Btn_Edit.TextBlink = false;
			this.Btn_Edit.TextBlinkInterval = 700;
			this.Btn_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Edit.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Edit.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Edit.TextShadowDepth = 0;
			this.Btn_Edit.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Edit.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Edit.TopRound = true;
			this.Btn_Edit.UnCheckedToolTip = "";
			this.Btn_Edit.UnChekedImage = null;
			this.Btn_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
			// 
			// Btn_Add
			// 
			this.Btn_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Add.BorderInnerWidth = 0;
			this.Btn_Add.BorderMargin = 5;
			this.Btn_Add.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Add.BorderOuterWidth = 1;
			this.Btn_Add.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Add.BottomRound = true;
			this.Btn_Add.Checked = true;
			this.Btn_Add.CheckedToolTip = "";
			this.Btn_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Add.CornerAngle = 0;
			this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Add.DisableImage = null;
			this.Btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Add.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.Image2TextSpacing = 2;
			this.Btn_Add.ImageBlink = false;
			this.Btn_Add.ImageBlinkInterval = 700;
			this.Btn_Add.Location = new System.Drawing.Point(0, 0);
			this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Add.Size = new System.Drawing.Size(30, 20);
			this.Btn_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Add.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Add.SubText = "";
			this.Btn_Add.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Add.SubTextShadowDepth = 0;
			this.Btn_Add.TabIndex = 39;
			this.Btn_Add.TabStop = false;
			this.Btn_Add.Tag = "BottomForm";
			this.Btn_Add.Text2SubTextSpacing = 0;
			this.Btn_Add.TextBlink = false;
			this.Btn_Add.TextBlinkInterval = 700;
			this.Btn_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Add.TextShadowDepth = 0;
			this.Btn_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Add.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Add.TopRound = true;
			this.Btn_Add.UnCheckedToolTip = "";
			this.Btn_Add.UnChekedImage = null;
			this.Btn_Add.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Add_MouseClick);
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Ok.Location = new System.Drawing.Point(448, 0);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 34;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
			this.Btn_Cancel.Location = new System.Drawing.Point(534, 0);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 33;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// ContextMenu
			// 
			this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.MenuStrip_Add,
				this.MenuStrip_Add_Sub,
				this.MenuStrip_Category_Sep1,
				this.MenuStrip_Edit,
				this.MenuStrip_Delete});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(229, 98);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// MenuStrip_Add
			// 
			this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
			this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Add.Name = "MenuStrip_Add";
			this.MenuStrip_Add.Size = new System.Drawing.Size(228, 22);
			this.MenuStrip_Add.Text = "&Ajouter une localisation";
			this.MenuStrip_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
			// 
			// MenuStrip_Add_Sub
			// 
			this.MenuStrip_Add_Sub.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add_Sub.Image")));
			this.MenuStrip_Add_Sub.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Add_Sub.Name = "MenuStrip_Add_Sub";
			this.MenuStrip_Add_Sub.Size = new System.Drawing.Size(228, 22);
			this.MenuStrip_Add_Sub.Text = "Ajouter une &sous-localisation";
			this.MenuStrip_Add_Sub.Click += new System.EventHandler(this.MenuStrip_Add_Sub_Click);
			// 
			// MenuStrip_Category_Sep1
			// 
			this.MenuStrip_Category_Sep1.Name = "MenuStrip_Category_Sep1";
			this.MenuStrip_Category_Sep1.Size = new System.Drawing.Size(225, 6);
			// 
			// MenuStrip_Edit
			// 
			this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
			this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Edit.Name = "MenuStrip_Edit";
			this.MenuStrip_Edit.Size = new System.Drawing.Size(228, 22);
			this.MenuStrip_Edit.Text = "&Modifier";
			this.MenuStrip_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
			// 
			// MenuStrip_Delete
			// 
			this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
			this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Delete.Name = "MenuStrip_Delete";
			this.MenuStrip_Delete.Size = new System.Drawing.Size(228, 22);
			this.MenuStrip_Delete.Text = "&Supprimer";
			this.MenuStrip_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
			// 
			// ImgList_Icon
			// 
			this.ImgList_Icon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ImgList_Icon.ImageSize = new System.Drawing.Size(16, 16);
			this.ImgList_Icon.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.TreeView);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(10);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(2);
			this.panel1.Size = new System.Drawing.Size(620, 413);
			this.panel1.TabIndex = 21;
			// 
			// TreeView
			// 
			this.TreeView.ContextMenuStrip = this.ContextMenu;
			this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeView.FullRowSelect = true;
			this.TreeView.ImageIndex = 0;
			this.TreeView.ImageList = this.ImgList_Icon;
			this.TreeView.ItemHeight = 20;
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
			this.TreeView.Size = new System.Drawing.Size(616, 409);
			this.TreeView.TabIndex = 22;
			this.TreeView.VistaStyle = true;
			this.TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseClick);
			// 
			// LocationTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(620, 433);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LocationTree";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Organisation des localisations";
			this.Activated += new System.EventHandler(this.CategoryTree_Activated);
			this.Load += new System.EventHandler(this.Category_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ContextMenu.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		//--------------------------------------------------------------------------
	}
	//------------------------------------------------------------------------------
}
