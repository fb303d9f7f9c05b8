/*
 * Shows the location hierarchy of the current file as a tree of up to five levels under a fixed
 * root, lets the user edit it, and writes the changes back to the TREE_LOCATION table. LoadTree
 * rebuilds the nodes from rows ordered by NodePos. Each node keeps its database Id in Name and its
 * edit state in Tag: "-" for loaded, "add" for new and "edit" for changed. Deleted Ids collect in
 * DelIdList. SaveTree runs only when Ok is pressed; it deletes those rows, then walks the tree in
 * pre-order to insert or update rows, and the form finally returns the selected path and Id to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

using static DataBaseLib.DB;
using AppLib;
using CommonLib;
using GfxLib;
using Resources = CommonLib.Resources;
using Tree = CommonLib.Tree;

namespace CommonForm
{
	/// <summary>
	/// Organisation de l'arborescence des localisations
	/// </summary>
	public class LocationManagerTree : Form
	{
		/// <summary>
		/// Row Id of the selected location, both input and output; -1 means none, and Form_Load
		/// then relies on FullPath alone.
		/// </summary>
		public int Id = -1;
		/// <summary>
		/// When true, Form_Load hides the editing buttons and disables drag and drop,
		/// ContextMenu_Opening hides the editing menu items, and Ok skips SaveTree.
		/// </summary>
		public bool ReadOnly = false;
		public bool ExpandAll = false;
		/// <summary>
		/// Selected path relative to the root, with names joined by a backslash. Form_Load briefly
		/// prefixes the root text so it matches TreeNode.FullPath, and Btn_Ok_Click strips that
		/// prefix again.
		/// </summary>
		public string FullPath = "";
		private TreeNode TempNode = null;
		/// <summary>
		/// Running pre-order counter set by SaveTree; it becomes the NodePos column, the order
		/// LoadTree reads rows back in.
		/// </summary>
		private int NodePos = 0;
		/// <summary>
		/// Grows with each added node so new nodes get distinct negative Names ("-1", "-2", …).
		/// SaveTree can then find each one by key, and it never collides with a positive database
		/// Id.
		/// </summary>
		private int AddCount = 0;
		/// <summary>
		/// Database Ids of persisted nodes removed in this session, including their persisted
		/// descendants; SaveTree deletes these rows before writing the rest.
		/// </summary>
		public List<int> DelIdList = new List<int>();
		/// <summary>
		/// Node being dragged, captured in TreeView_ItemDrag because the drag payload itself is
		/// only the node's text.
		/// </summary>
		private TreeNode tn;

		// Label de l'arbre
		private string Label = string.Empty;
		private Panel panel1;
		private System.ComponentModel.IContainer components = null;
		private ImageList ImgList_Icon;
		private ContextMenuStrip ContextMenu;
		private ToolStripMenuItem MenuStrip_Add;
		private ToolStripMenuItem MenuStrip_Edit;
		private ToolStripMenuItem MenuStrip_Delete;
		private MiscCtrl.TreeView TreeView;
		private ToolStripSeparator MenuStrip_Sep1;
		private ToolStripMenuItem MenuStrip_Level;
		private ToolStripSeparator MenuStrip_Sep2;
		private ToolStripMenuItem MenuStrip_Up;
		private ToolStripMenuItem MenuStrip_Down;
		private ToolTip ToolTip_Std;
		private ToolStripSeparator MenuStrip_Sep3;
		private ToolStripMenuItem MenuStrip_Expand;
		private ToolStripMenuItem MenuStrip_Collapse;
		private ToolStripSeparator MenuStrip_Sep4;
		private ToolStripMenuItem MenuStrip_ExpandAll;
		private ToolStripMenuItem MenuStrip_CollapseAll;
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
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="LocationManagerTree"/>.
		/// </summary>
		public LocationManagerTree()
		{
			InitializeComponent();

			// Scales the designer controls to the current screen factor; Form_Load does the same
			// for the tree metrics and icon size.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Item height and indent are scaled here rather than in the constructor because the
			// tree and image list need their own conversion calls.
			TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
			TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
		
			ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);
			
			if (ReadOnly)
			{
				Btn_Add.Visible = false;
				Btn_Delete.Visible = false;
				Btn_Edit.Visible = false;
				Sep_Move.Visible = false;
				Btn_Up.Visible = false;
				Btn_Down.Visible = false;
				TreeView.AllowDrop = false;
			}

			// Image order matters: index 0 is the root and indices 1 to 5 are levels 1 to 5, so a
			// node's ImageIndex equals its tree Level. MenuStrip_Level_Click replaces entries 1 to
			// 5 by position, relying on this order.
			ImgList_Icon.Images.Clear();
			ImgList_Icon.Images.Add(Resources.GetImageResource("Resources.Images.Tree.location.png"));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "root");
			// Each level icon comes from the file's LocationTreeLabel settings, with the embedded
			// resource image as the fallback.
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_1", Resources.GetImageResource("Resources.Images.Tree.place.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "level_1");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_2", Resources.GetImageResource("Resources.Images.Tree.building.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "level_2");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_3", Resources.GetImageResource("Resources.Images.Tree.level.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "level_3");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_4", Resources.GetImageResource("Resources.Images.Tree.room.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "level_4");
			ImgList_Icon.Images.Add(DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_5", Resources.GetImageResource("Resources.Images.Tree.container.png")));
			ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count - 1, "level_5");
			LoadTree();

			if(ExpandAll) TreeView.ExpandAll();

			// If no path was given but an Id was, the path is looked up from the table; the root
			// text is then prepended because TreeNode.FullPath includes the root.
			if(FullPath == string.Empty && Id!=-1 )FullPath = Tree.GetPathFromId(AppData.Id_File,"TREE_LOCATION",Id);
			FullPath = Tree.FindNodeFromTag(TreeView,"root",false).Text + @"\" + FullPath;
			
			// If the path is not found, for example a renamed or deleted location, selection falls
			// back to the first top node, which is the root.
			TreeNode tn = Tree.FindNodeFromPath(TreeView,FullPath);

			if(tn!=null)
			{
				TreeView.SelectedNode = tn;
			}
			else if(TreeView.Nodes.Count>0) TreeView.SelectedNode = TreeView.Nodes[0];
			
		    ControlsState();
		}

		private void Form_Activated(object sender, EventArgs e)
		{
			TreeView.Focus();
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
            // Saving must happen before the Id lookup below, so a node added in this session
            // already has a row that Tree.GetIdFromPath can find.
            if(!ReadOnly) SaveTree();

            if(TreeView.SelectedNode!=null)
            {
                // Example: selected node "Localisations\Site\Building A" becomes FullPath
                // "Site\Building A".
                FullPath = TreeView.SelectedNode.FullPath.Replace(Tree.FindNodeFromTag(TreeView,"root",false).Text + @"\","");
                Id = Tree.GetIdFromPath(AppData.Id_File,"TREE_LOCATION",FullPath);
            }
            DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Enables buttons from the selected node. Add is blocked at Level 5, the deepest allowed.
		/// Edit and Delete are blocked on the root. Up and Down are blocked at the first and last
		/// sibling, which keeps the Insert calls in the move handlers within range.
		/// </summary>
		private void ControlsState()
		{
			if(TreeView.SelectedNode==null)
			{
				Btn_Add.Enabled = false;
			}
			else
			{
				if(TreeView.SelectedNode.Level == 5)
				{
					Btn_Add.Enabled = false;
				}
				else
				{
					Btn_Add.Enabled = true;
				}
			}
			
			if(TreeView.SelectedNode==null)
			{
				Btn_Delete.Enabled = false;
				Btn_Edit.Enabled = false;
			}
			else
			{
				if(TreeView.SelectedNode.Level>0)
				{
					Btn_Delete.Enabled = true;
					Btn_Edit.Enabled = true;
				}
				else
				{
					Btn_Delete.Enabled = false;
					Btn_Edit.Enabled = false;
				}
			}

			if(TreeView.SelectedNode==null)
			{
				Btn_Up.Enabled = false;
				Btn_Down.Enabled = false;
			}
			else
			{
				if(TreeView.SelectedNode!=null && TreeView.SelectedNode.Level > 0)
				{
					Btn_Up.Enabled= (TreeView.SelectedNode.Index==0 ? false : true);
					Btn_Down.Enabled= (TreeView.SelectedNode.Index==TreeView.SelectedNode.Parent.Nodes.Count-1 ? false : true);
				}	
				else
				{
					Btn_Up.Enabled = false;
					Btn_Down.Enabled = false;
				}
			}
		}

		private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(ReadOnly)
			{
				MenuStrip_Add.Visible = false;
				MenuStrip_Edit.Visible = false;
				MenuStrip_Delete.Visible = false;
				MenuStrip_Sep1.Visible = false;
				MenuStrip_Up.Visible = false;
				MenuStrip_Down.Visible = false;
				MenuStrip_Sep2.Visible = false;
				MenuStrip_Level.Visible = false;
                MenuStrip_Sep3.Visible = false;
				
			}

			// The context menu mirrors the button states, so ControlsState must have run for the
			// current selection before the menu opens.
			MenuStrip_Add.Enabled = Btn_Add.Enabled;
			MenuStrip_Edit.Enabled = Btn_Delete.Enabled;
			MenuStrip_Delete.Enabled = Btn_Delete.Enabled;
			MenuStrip_Up.Enabled = Btn_Up.Enabled;
			MenuStrip_Down.Enabled = Btn_Down.Enabled;
			
			if(TreeView.SelectedNode==null)
			{
				MenuStrip_Expand.Enabled=false;
				MenuStrip_Collapse.Enabled=false;
			}
			else
			{
				MenuStrip_Expand.Enabled=true;
				MenuStrip_Collapse.Enabled=true;
			}
		}

		private void MenuStrip_Add_Click(object sender, EventArgs e)
		{
			string NewNodeText = "";
			// The new child's level also serves as its image index, since icons 1 to 5 follow
			// levels 1 to 5.
			int i = TreeView.SelectedNode.Level + 1;
			
			AddCount++;
			
			// The key "0" is replaced at once by a unique negative Name. The empty text is filled
			// by the in-place edit; if the user leaves it empty, TreeView_AfterLabelEdit removes
			// the node.
			TempNode = TreeView.SelectedNode.Nodes.Add("0",NewNodeText);
			TempNode.Name = "-" + AddCount.ToString();
			TempNode.Tag = "add";
			TempNode.ImageIndex = i;
			TempNode.SelectedImageIndex = i;
			TreeView.SelectedNode = TempNode;
			TempNode.BeginEdit();
		}

		private void MenuStrip_Edit_Click(object sender, EventArgs e)
		{
			if(TreeView.SelectedNode!=null)
			{
				string NewNodeText = TreeView.SelectedNode.Text;
				if(EditDlg(ref NewNodeText))
				{
					TreeView.SelectedNode.Text = NewNodeText;
					// Only loaded nodes move to "edit"; a node still tagged "add" stays so, and
					// SaveTree inserts it with its latest text.
					if(TreeView.SelectedNode.Tag.ToString() == "-") TreeView.SelectedNode.Tag = "edit";
				}
			}
		}

		private void MenuStrip_Delete_Click(object sender, EventArgs e)
		{
			if(TreeView.SelectedNode!=null)
			{
				if(CommonLib.Dialog.ConfirmMsg("Avertissement !!","Confirmez-vous la suppression de cette localisation ?","Delete_Location"))
				{
					// Nodes added this session have no row, so only persisted nodes and their
					// persisted descendants are queued for deletion. Removing the node from the
					// tree also removes its descendants from SaveTree's walk.
					if(TreeView.SelectedNode.Tag.ToString() != "add")
					{
						DelIdList.Add(Convert.ToInt32(TreeView.SelectedNode.Name));
						CreateNodesList(TreeView.SelectedNode,DelIdList,false);
					}
					
					TreeView.Nodes.Remove(TreeView.SelectedNode);
					ControlsState();
				}
			}	
		}

		private void MenuStrip_Level_Click(object sender, EventArgs e)
		{
			// After the level dialog confirms, icons 1 to 5 are reloaded in place so existing
			// nodes show the new images without reassigning indices.
			if(LocationManagerTreeMethode.Level.EditDlg())
			{
				TreeView.BeginUpdate();
				ImgList_Icon.Images[1] = DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_1", Resources.GetImageResource("Resources.Images.Tree.place.png"));
				ImgList_Icon.Images[2] = DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_2", Resources.GetImageResource("Resources.Images.Tree.building.png"));
				ImgList_Icon.Images[3] = DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_3", Resources.GetImageResource("Resources.Images.Tree.level.png"));
				ImgList_Icon.Images[4] = DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_4", Resources.GetImageResource("Resources.Images.Tree.room.png"));
				ImgList_Icon.Images[5] = DataBaseLib.BDObject.GetImageValue(AppData.Id_File, "LocationTreeLabel", "Level_5", Resources.GetImageResource("Resources.Images.Tree.container.png"));
				TreeView.EndUpdate();
			}
		}

		private void MenuStrip_Up_Click(object sender, EventArgs e)
		{
			TreeNode t1 = TreeView.SelectedNode;
			TreeNode t2 = t1.Parent;
			// The index is read before Remove; the node is reinserted one slot earlier under the
			// same parent, and reselected because Remove clears the selection.
			int i = t1.Index;
			
			t1.Remove();
			t2.Nodes.Insert(i-1,t1);
			TreeView.SelectedNode=t1;
		}

		private void MenuStrip_Down_Click(object sender, EventArgs e)
		{
			TreeNode t1 = TreeView.SelectedNode;
			TreeNode t2 = t1.Parent;
			// Example: siblings A, B, C with B at index 1; after Remove the list is A, C, and
			// Insert at 2 gives A, C, B.
			int i = t1.Index;
			
			t1.Remove();
			t2.Nodes.Insert(i+1,t1);
			TreeView.SelectedNode=t1;
		}

		private void MenuStrip_Expand_Click(object sender, EventArgs e)
		{
			TreeView.SelectedNode.ExpandAll();
		}

		private void MenuStrip_Collapse_Click(object sender, EventArgs e)
		{
			TreeView.SelectedNode.Collapse();
		}

		private void MenuStrip_ExpandAll_Click(object sender, EventArgs e)
		{
			Tree.FindNodeFromTag(TreeView,"root",false).ExpandAll();
		}

		private void MenuStrip_CollapseAll_Click(object sender, EventArgs e)
		{
			Tree.FindNodeFromTag(TreeView,"root",false).Collapse();
		}

        private void MenuStrip_Sort_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirmez-vous la réorganisation par ordre alphabètique de l'arborescence ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Sort orders every level alphabetically in the view only; the new order reaches
                // the database through NodePos and NodeIndex when Ok is pressed.
                TreeView.Sort();
                ControlsState();
            }
        }

		/// <summary>
		/// Depth-first pre-order walk that appends each descendant's Name as an int, skipping "add"
		/// nodes unless aIncludeAdd is true. The start node itself is never added, which is why the
		/// delete handler adds it separately.
		/// </summary>
		private void CreateNodesList(TreeNode ANodes,List<int> AList,bool aIncludeAdd)
		{
			foreach(TreeNode tn in ANodes.Nodes)
			{
				if(aIncludeAdd || tn.Tag.ToString() != "add")
					AList.Add(System.Convert.ToInt32(tn.Name));
				
				if(tn.Nodes !=null)
					CreateNodesList(tn, AList, aIncludeAdd);
			}
		}

		private TreeNode AddNode(TreeNodeCollection aNodes,string aKey,string aText,string aTag,int aImgIndx)
		{
			TreeNode tnResult;
			int ImgIdx;
			tnResult = aNodes.Add(aKey,aText);
			tnResult.Tag = aTag;
			
			ImgIdx=aImgIndx;
			// Indices above 5 fall back to the root icon at 0.
			if (ImgIdx>5) ImgIdx=0;     
			
			tnResult.ImageIndex = ImgIdx;
			tnResult.SelectedImageIndex = ImgIdx;
			return tnResult;
		}

		private void LoadTree()
		{
			int LastLevel=0;
			TreeNode tn=null;

			// Clearing also drops the placeholder nodes created by the designer.
			TreeView.Nodes.Clear();
			TreeNode tnRoot=AddNode(TreeView.Nodes,"-1","Localisations","root",ImgList_Icon.Images.IndexOfKey("root"));
                       
			SQLiteCommand oSQLCmd = new SQLiteCommand();
			oSQLCmd.Connection = DataBaseLib.DB.Connection.DBConnection;
			// Rows come in NodePos order, which SaveTree writes in pre-order, so every parent
			// arrives before its children and each row's level is enough to place it.
			oSQLCmd.CommandText = @"SELECT [Id], [Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex] FROM [TREE_LOCATION] WHERE [Id_File]=" + AppData.Id_File.ToString() + " ORDER BY [NodePos]";
			SQLiteDataReader reader = oSQLCmd.ExecuteReader();
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					int Id=-1;
					if(reader["Id"] != System.DBNull.Value) Id = System.Convert.ToInt32(reader["Id"]);
					
					string Title="";
					if(reader["NodeTitle"] != System.DBNull.Value) Title = reader["NodeTitle"].ToString();
					
					int Level=-1;
					// NodeLevel is stored zero-based without the root, so 1 is added to match
					// TreeNode.Level; for example a stored 0 becomes a child of the root.
					if(reader["NodeLevel"] != System.DBNull.Value) Level = System.Convert.ToInt32(reader["NodeLevel"])+1;
					
					int ImgIdx=-1;
					if (ImgIdx==-1)     ImgIdx = ImgList_Icon.Images.IndexOfKey("level_" + Level.ToString());

		            // Placement from the previous node tn: level 1 goes under the root, an equal
		            // level becomes a sibling, and a higher level becomes a child. A lower level
		            // climbs parents until their level is below it, so for levels 1, 2, 3 then 2
		            // the loop climbs from level 3 to level 1 and adds the new node there.
		            if (Level==1)
			            {
				            tn=AddNode(tnRoot.Nodes,Id.ToString(),Title,"-",ImgIdx);
				            LastLevel=1;
			            }
	                else if (Level==LastLevel)
	                        {
		                        tn=AddNode(tn.Parent.Nodes, Id.ToString(), Title, "-", ImgIdx);
		                        LastLevel=tn.Level;
	                        }
		             else if (Level>LastLevel)
	                        {
		                        tn=AddNode(tn.Nodes,Id.ToString(),Title,"-",ImgIdx);
	                            LastLevel=tn.Level;
	                        }
		             else if (Level<LastLevel)
			                {
				                while (!(Level>LastLevel))
				                {
					                tn=tn.Parent;
					                LastLevel=tn.Level;
				                }

				                tn=AddNode(tn.Nodes,Id.ToString(),Title,"-",ImgIdx);
				                LastLevel=tn.Level;
			                }
		}
			}
			reader.Close();
			oSQLCmd.Dispose();
            
			tnRoot.Expand();
		}

		private void SaveTree()
		{
			// Commits any label edit still in progress so its text is saved, and an empty new node
			// is removed before the walk.
			if(TreeView.SelectedNode!=null) TreeView.SelectedNode.EndEdit(false);
			TreeNode tnResult;
			List<int> MyList = new List<int>();
			
			NodePos=0;
			TreeNode tnRoot=Tree.FindNodeFromTag(TreeView,"root",false);
			// With aIncludeAdd true, the list holds every node under the root in display
			// pre-order, with new nodes under their negative Names.
			CreateNodesList(tnRoot,MyList,true);

			DataBaseLib.DB.QueryDataSet Qry = new DataBaseLib.DB.QueryDataSet();
			Qry.Sql.Lines.Add("SELECT [Id], [Id_File], [Add_Date], [Mod_Date], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex], [NodeFullPath] FROM TREE_LOCATION WHERE [Id_File]=" + AppData.Id_File.ToString() + " ORDER BY NodePos");

    		Qry.Open();
			
			// Deletions run first; Locate is given each queued Id and a row is deleted only when
			// Locate succeeds.
			for (int i1 = 0;i1<=DelIdList.Count-1;i1++)
			{
				if(Qry.Locate(DelIdList[i1]))	Qry.Delete();
			}

			for(int j = 0; j<=MyList.Count-1;j++)
			{
				// Find searches by Name across all depths; both database Ids and negative
				// temporary Names are unique, so the first match is the node.
				tnResult = tnRoot.Nodes.Find(MyList[j].ToString(),true)[0];
					// New rows store the zero-based level, the index among siblings, the running
					// pre-order position and the path without the root text; NodeImageIndex is -1.
					if((string)tnResult.Tag == "add")
					{
						Qry.Insert();
						Qry.SetField("Id_File",AppData.Id_File);

						Qry.SetField("NodeTitle",tnResult.Text);
						Qry.SetField("NodeLevel",tnResult.Level-1);

						Qry.SetField("NodeIndex",tnResult.Index);
						Qry.SetField("NodePos",NodePos);
                        Qry.SetField("NodeImageIndex", -1);
						Qry.SetField("NodeFullPath",tnResult.FullPath.Replace(Tree.GetRoot(tnResult).Text + @"\",""));
						Qry.SetField("Add_Date",System.DateTime.Now);
						Qry.SetField("Mod_Date",System.DateTime.Now);
					}
					else if((string)tnResult.Tag == "edit")
					{
						if(Qry.Locate(System.Convert.ToInt32(tnResult.Name)))
						{
							Qry.SetField("NodeTitle",tnResult.Text);
							Qry.SetField("NodeLevel",tnResult.Level-1);

							Qry.SetField("NodeIndex",tnResult.Index);
							Qry.SetField("NodePos",NodePos);
                            Qry.SetField("NodeImageIndex", -1);
							Qry.SetField("NodeFullPath",tnResult.FullPath.Replace(Tree.GetRoot(tnResult).Text + @"\",""));
							if(Qry.GetField("Add_Date")==System.DBNull.Value) Qry.SetField("Add_Date",System.DateTime.Now);
							Qry.SetField("Mod_Date",System.DateTime.Now);
						}
						
					}
					else
					{
						
						// Unchanged nodes may still have shifted through moves, sorts or deletions
						// elsewhere. Position, index and level are updated only when they differ,
						// and the path is always rewritten, so descendants of a moved node get
						// their new level and path.
						if(Qry.Locate(System.Convert.ToInt32(tnResult.Name)))
						{
							if(NodePos !=System.Convert.ToInt32(Qry.GetField("NodePos")))
							{
								Qry.SetField("NodePos", NodePos);
							}
							if(Qry.GetField("NodeIndex")==System.DBNull.Value || tnResult.Index!=System.Convert.ToInt32(Qry.GetField("NodeIndex")))
							{
								Qry.SetField("NodeIndex", tnResult.Index);
							}
                            if (Qry.GetField("NodeImageIndex") == System.DBNull.Value)
                            {
                                Qry.SetField("NodeImageIndex", tnResult.ImageIndex);
                            }
                            if (System.Convert.ToInt32(Qry.GetField("NodeLevel"))!=tnResult.Level-1)
                            {
                                Qry.SetField("NodeLevel", tnResult.Level-1);
                            }
							Qry.SetField("NodeFullPath",tnResult.FullPath.Replace(Tree.GetRoot(tnResult).Text + @"\",""));
							if(Qry.GetField("Add_Date")==System.DBNull.Value) Qry.SetField("Add_Date",System.DateTime.Now);
							if(Qry.GetField("Mod_Date")==System.DBNull.Value) Qry.SetField("Mod_Date",System.DateTime.Now);
						}
						
					}
					// Incremented for every visited node, whatever its tag, so NodePos matches
					// pre-order across the whole tree.
					NodePos++;
				}
			Qry.Post();
			Qry.Close();
			Qry.Dispose();
		}

		private void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			tn= e.Item as TreeNode;
			DoDragDrop(e.Item.ToString(), DragDropEffects.Move);           
		}

		private void TreeView_DragDrop(object sender, DragEventArgs e)          
		{
            int CountLevelToMove = 0;
            int MaxSubNodeCounted = 0;
            Tree.GetLevelCount(tn,ref CountLevelToMove,ref MaxSubNodeCounted);
           
			Point targetPoint = new Point(e.X, e.Y); 
			targetPoint = TreeView.PointToClient(targetPoint);
			
			TreeNode nodeTo = TreeView.GetNodeAt(targetPoint);

			if(nodeTo!=null && tn!=nodeTo && Tree.NodeExistInNode(tn,nodeTo,true)==false)
	        {
                                 
                 // The drop is allowed only when the target's Level plus the count returned by
                 // Tree.GetLevelCount for the dragged node stays below 5.
                 if(nodeTo.Level + CountLevelToMove<5)
                 {
                     // Remove and re-add makes the dragged node the last child of the target. Only
                     // this node's icon and tag are updated here; its descendants are corrected by
                     // SaveTree, which rewrites level and path for every node.
                     tn.Remove();                                                                        
                     nodeTo.Nodes.Add(tn);
                     int i = tn.Level;
                     if (i>4) i=0;
                     tn.ImageIndex = i;
                     tn.SelectedImageIndex = i;
                     if(tn.Tag.ToString()=="-") tn.Tag = "edit";
                 }
                 else 
                    MessageBox.Show("Une localisation ne peut pas être formée de plus de 5 niveaux."
                        ,"Déplacement impossible !!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
	        }									
		}

		private void TreeView_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void TreeView_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			// A null Label means the edit ended without a change; an empty one is refused. In both
			// cases the edit is cancelled, and a new node that still has no text is removed.
			if(e.Label!=null && e.Label!= string.Empty)
			{
				if(e.Node.Tag.ToString()=="-") e.Node.Tag = "edit";
			}
			else
			{
				if(e.Node.Text==string.Empty && e.Node.Tag.ToString()=="add")
					e.Node.Remove();
				e.CancelEdit=true;
			}
		}

		private void TreeView_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			// The root label and every label in read-only mode cannot be edited.
			if(ReadOnly || e.Node.Level==0)
			{
				e.CancelEdit=true;
			}
		}

		private void TreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			ControlsState();
		}
		
		/// <summary>
		/// Shows the location edit dialog with the current text; only on OK is the caller's string
		/// replaced and true returned. The dialog is disposed in every case.
		/// </summary>
		public static bool EditDlg(ref string aText)
		{
			bool bResult=false;
			LocationManagerEdit oForm=new LocationManagerEdit();
			oForm.Title=aText;
			if (oForm.ShowDialog()==DialogResult.OK)
			{
				aText=oForm.Title;
				bResult=true;
			}
			oForm.Dispose();
			return bResult;
		}
		
		#region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base Form disposes its
            // child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationManagerTree));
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
            this.MenuStrip_Level = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Expand = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Collapse = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Sep4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.MenuStrip_Level,
            this.MenuStrip_Sep3,
            this.MenuStrip_Expand,
            this.MenuStrip_Collapse,
            this.MenuStrip_Sep4,
            this.MenuStrip_ExpandAll,
            this.MenuStrip_CollapseAll,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(226, 276);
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
            // MenuStrip_Level
            // 
            this.MenuStrip_Level.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Level.Image")));
            this.MenuStrip_Level.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Level.Name = "MenuStrip_Level";
            this.MenuStrip_Level.Size = new System.Drawing.Size(225, 22);
            this.MenuStrip_Level.Text = "Organisation des niveaux";
            this.MenuStrip_Level.Click += new System.EventHandler(this.MenuStrip_Level_Click);
            // 
            // MenuStrip_Sep3
            // 
            this.MenuStrip_Sep3.Name = "MenuStrip_Sep3";
            this.MenuStrip_Sep3.Size = new System.Drawing.Size(222, 6);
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
            // MenuStrip_Sep4
            // 
            this.MenuStrip_Sep4.Name = "MenuStrip_Sep4";
            this.MenuStrip_Sep4.Size = new System.Drawing.Size(222, 6);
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
            this.TreeView.TabIndex = 22;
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
            this.Pan_BottomDlg.TabIndex = 197;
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
            // LocationManagerTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(594, 422);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocationManagerTree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Organisation des localisations";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Load += new System.EventHandler(this.Form_Load);
            this.ContextMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
