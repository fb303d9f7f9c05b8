/*
 * Shows one file's hierarchy of titled items in a TreeView. It reads rows ordered by position from
 * a database table and rebuilds the parent links under a single root node from each row's stored
 * level. Users add, rename, delete, reorder and drag nodes. Each loaded or added node keeps its
 * pending state in Tag ("-", "add" or "edit") and a row Id, or a negative counter for unsaved
 * nodes, in Name, while removed Ids collect in DelIdList. SaveTree writes deletions, inserts and
 * updates in display order, then resets every Tag and gives new nodes their database Ids.
 * ControlsState recomputes which actions apply after each change and pushes them to any attached
 * external controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Data.SQLite;

using CommonLib;
using static CommonLib.WinForm;
using DataBaseLib;
using static GfxLib.Screen;

using AppLib;

using static DataBaseLib.DB;

namespace MiscCtrl
{
	public class DataItemsTreeCtrl : UserControl
	{
    /// <summary>
    /// Payload of SelectionChanged: Id is the node's Name parsed as an int (-1 for the root), Index
    /// its position among its siblings, Level its depth with the root at 0.
    /// </summary>
    public class CtrlEventArgs : EventArgs
    {
      public int Id;
      public int Index;
      public string Text;
      public int Level;
      public CtrlEventArgs(int _Id, int _Index, string _Text, int _Level)
      {
        Id = _Id;
        Index = _Index;
        Text = _Text;
        Level = _Level;        
      }
    }
    public delegate void SelectionChangedHandler(object sender, CtrlEventArgs e);
    /// <summary>
    /// Raised from AfterSelect, after ControlsState has already updated the action states for the
    /// new node.
    /// </summary>
    public event SelectionChangedHandler SelectionChanged;
    protected virtual void OnSelectionChanged(CtrlEventArgs e)
    {
      if (SelectionChanged != null)
      {
        SelectionChanged(this, e);
      }
    }    
    
    public delegate void TreeChangedHandler(object sender, EventArgs e);
    /// <summary>
    /// Raised after a delete, an Up or Down move, a drag that reparents a node, or a committed
    /// rename; an Add raises it only once its label edit commits.
    /// </summary>
    public event TreeChangedHandler TreeChanged;
    protected virtual void OnTreeChanged(EventArgs e)
    {
      if (TreeChanged != null)
      {
        TreeChanged(this, e);
      }
    } 
    
    /// <summary>
    /// Payload of Drop, raised when '*'-prefixed text that did not come from this tree's own drag
    /// lands on a node: Id is the target's Name as an int, Data the dropped text.
    /// </summary>
    public class DropCtrlEventArgs : EventArgs
    {
      public int Id;
      public TreeNode Node;
      public string Data;
      public DropCtrlEventArgs(int _Id, TreeNode _Node, string _Data)
      {
        Id = _Id;
        Node = _Node;
        Data = _Data;
      }
    }    
    public delegate void DropHandler(object sender, DropCtrlEventArgs e);
    public event DropHandler Drop;    
    protected virtual void OnDrop(DropCtrlEventArgs e)
    {
      if (Drop != null)
      {
        Drop(this, e);
      }
    }    
    
    //Nouvelle Propriétés
    public bool ReadOnly
    {
      // When true, ControlsState disables Add and BeforeLabelEdit cancels every rename.
      get { return _ReadOnly; }
      set { _ReadOnly = value; }
    }
    public bool ExpandAllAfterCreate
    {
      // Read only by CreateTree, after LoadTree has filled the tree.
      get { return _ExpandAllAfterCreate; }
      set { _ExpandAllAfterCreate = value; }
    }
    public Bitmap RootNodeImage
    {
      // These three images are read only in OnLoad, so setting them after the control has loaded
      // has no effect on the image list.
      get { return _RootNodeImage; }
      set { _RootNodeImage = value; }
    }
    public Bitmap NodeImage
    {
      get { return _NodeImage; }
      set { _NodeImage = value; }
    }
    public Bitmap SelectedNodeImage
    {
      get { return _SelectedNodeImage; }
      set { _SelectedNodeImage = value; }
    }
    public string  TableName
    {
      // Concatenated into every query as the table name.
      get { return _TableName; }
      set { _TableName = value; }
    }    
    public string RootName
    {
      // Text of the root node, which CreateTree also puts in front of FullPath when it looks up
      // the node to select.
      get { return _RootName; }
      set { _RootName = value; }
    }    
    public Control ControlAdd
    {
      get { return _ControlAdd; }
      set
      {
        _ControlAdd = value;
        // Each assignment of a non-null control adds one more Click subscription to the matching
        // handler, and a control that is replaced keeps its subscription.
        if(value!=null) ControlAdd.Click += new System.EventHandler(this.MenuStrip_Add_Click);
      }
    }  
    public Control ControlEdit
    {
      get { return _ControlEdit; }
      set
      {
        _ControlEdit = value;
        if(value!=null) ControlEdit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
      }
    }    
    public Control ControlDelete
    {
      get { return _ControlDelete; }
      set
      {
        _ControlDelete = value;
        if(value!=null) ControlDelete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
      }
    }       
    public Control ControlUp
    {
      get { return _ControlUp; }
      set
      {
        _ControlUp = value;
        if(value!=null) ControlUp.Click += new System.EventHandler(this.MenuStrip_Up_Click);
      }
    }      
    public Control ControlDown
    {
      get { return _ControlDown; }
      set
      {
        _ControlDown = value;
        if(value!=null) ControlDown.Click += new System.EventHandler(this.MenuStrip_Down_Click);
      }
    }     
    public Control ControlExpand
    {
      get { return _ControlExpand; }
      set
      {
        _ControlExpand = value;
        if(value!=null) ControlExpand.Click += new System.EventHandler(this.MenuStrip_Expand_Click);
      }
    }      
    public Control ControlCollapse
    {
      get { return _ControlCollapse; }
      set
      {
        _ControlCollapse = value;
        if(value!=null) ControlCollapse.Click += new System.EventHandler(this.MenuStrip_Collapse_Click);
      }
    }     
    public Control ControlExpandAll
    {
      get { return _ControlExpandAll; }
      set
      {
        _ControlExpandAll = value;
        if(value!=null) ControlExpandAll.Click += new System.EventHandler(this.MenuStrip_ExpandAll_Click);
      }
    }      
    public Control ControlCollapseAll
    {
      get { return _ControlCollapseAll; }
      set
      {
        _ControlCollapseAll = value;
        if(value!=null) ControlCollapseAll.Click += new System.EventHandler(this.MenuStrip_CollapseAll_Click);
      }
    }           
    /// <summary>
    /// Last node created by the Add handler.
    /// </summary>
    private TreeNode				TempNode;
		/// <summary>
		/// Node being dragged, stored by ItemDrag and moved by DragDrop when the drop comes from
		/// this tree.
		/// </summary>
		private TreeNode				tn;
		
		//Propriétés
		public int Id = -1;
		public string FullPath = "";
		/// <summary>
		/// Running position counter that SaveTree resets to 0 and raises once per node, so saved
		/// positions run 0 to n-1 in display order.
		/// </summary>
		private int NodePos = 0;
		/// <summary>
		/// Makes unsaved node Names unique: the first Add gives "-1", the third "-3". The root's
		/// key is also "-1", but SaveTree searches only below the root, so the two never collide
		/// there.
		/// </summary>
		private int AddCount = 0;
		/// <summary>
		/// Ids of removed saved nodes and their saved descendants, deleted from the table and
		/// cleared by SaveTree.
		/// </summary>
		public List<int> DelIdList = new List<int>();
    /// <summary>
    /// True between BeforeLabelEdit and AfterLabelEdit; ControlsState uses it to block Add, Edit
    /// and Delete while a label is open.
    /// </summary>
    private bool IsLabelEditing = false;	
    public int Id_File=-1; 
		
		//Control States
		private ControlState AddControlState = new ControlState(true, true);
		private ControlState EditControlState = new ControlState(true, true);
		private ControlState DeleteControlState = new ControlState(true, true);
    private ControlState UpControlState = new ControlState(true, true);
    private ControlState DownControlState = new ControlState(true, true);
    private ControlState ExpandControlState = new ControlState(true, true);
    private ControlState CollapseControlState = new ControlState(true, true);
    private ControlState ExpandAllControlState = new ControlState(true, true);
    private ControlState CollapseAllControlState = new ControlState(true, true);
    
    //Externe Controls
		private Control _ControlAdd, _ControlEdit, _ControlDelete, _ControlUp, _ControlDown, _ControlExpand, _ControlCollapse, _ControlExpandAll, _ControlCollapseAll;  

#region Propriétés
    private bool _ReadOnly = false;
    private bool _ExpandAllAfterCreate = false;
    private Bitmap _RootNodeImage = null;
    private Bitmap _NodeImage = null;
    private Bitmap _SelectedNodeImage = null;
    private string _TableName = "GEDTREE";
    private string _RootName = "Documents";
#endregion
    
		public DataItemsTreeCtrl()
		{
			InitializeComponent();
      
			// Double buffering with user painting cuts flicker when the tree repaints.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			
      this.Tag = 1;
		}		

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
      // Height, indent and icon size are scaled through GfxLib.Screen.Scale.Factor once, at load.
      // ImageSize is set before any image is added because changing an ImageList's size discards
      // the images it already holds.
      TreeView.ItemHeight = GfxLib.Screen.Scale.Factor.ToInt(TreeView.ItemHeight);
      TreeView.Indent = GfxLib.Screen.Scale.Factor.ToInt(TreeView.Indent);
			
			ImgList_Icon.ImageSize = GfxLib.Screen.Scale.Factor.ToSize(ImgList_Icon.ImageSize);
      
			// Images are stored under the keys "root", "node" and "selected". A missing image
			// leaves its key absent, so IndexOfKey returns -1 and nodes that use that key show no
			// icon.
			ImgList_Icon.Images.Clear();
			if(RootNodeImage!=null)
			{
        ImgList_Icon.Images.Add((Image)RootNodeImage);
				ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count-1, "root");
			}	
			if(NodeImage!=null)
			{
        ImgList_Icon.Images.Add((Image)NodeImage);
				ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count-1, "node");
			}	
		  if(SelectedNodeImage!=null)
			{
        ImgList_Icon.Images.Add((Image)SelectedNodeImage);
				ImgList_Icon.Images.SetKeyName(ImgList_Icon.Images.Count-1, "selected");
			}	
			ControlsState();
		}   
    
    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
    }     
    
		/// <summary>
		/// Recomputes action states only outside design mode and while the database is open;
		/// otherwise it pushes the last computed states to the external controls unchanged.
		/// </summary>
		private void ControlsState()
		{
			//ControlState
			if(!DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
			{
				AddControlState.Enabled = !ReadOnly;
				// The root (level 0) and an empty selection cannot be renamed, deleted or moved.
				if(TreeView.SelectedNode==null || TreeView.SelectedNode.Level==0) 
				{
					EditControlState.Enabled = false;
					DeleteControlState.Enabled = false;
          UpControlState.Enabled = false;
          DownControlState.Enabled = false;
				}
				else 
				{
					EditControlState.Enabled = true;					
					DeleteControlState.Enabled = true;	
					// Up needs a previous sibling and Down a next one: with three siblings, index
					// 0 allows only Down and index 2 only Up. Parent is non-null here because the
					// level is above 0.
					if(TreeView.SelectedNode.Index>0)
						UpControlState.Enabled = true;
					else 
            UpControlState.Enabled = false;	
					if(TreeView.SelectedNode.Index<TreeView.SelectedNode.Parent.Nodes.Count-1) 
            DownControlState.Enabled = true;
					else
            DownControlState.Enabled = false;
					if(IsLabelEditing)
					{
						AddControlState.Enabled = false;
						EditControlState.Enabled = false;					
						DeleteControlState.Enabled = false;
					}						
				}	  
        if(TreeView.SelectedNode==null)
        {
          ExpandControlState.Enabled = false;
          CollapseControlState.Enabled = false;
        }
        else
        {
          // Expand applies only to a collapsed node with children, and Collapse only to an
          // expanded one.
          if(TreeView.SelectedNode.Nodes.Count>0 && !TreeView.SelectedNode.IsExpanded) ExpandControlState.Enabled = true;
          else  ExpandControlState.Enabled = false;
          if(TreeView.SelectedNode.Nodes.Count>0 && TreeView.SelectedNode.IsExpanded)  CollapseControlState.Enabled = true;
          else  CollapseControlState.Enabled = false;
        }	        
        // Expand all and Collapse all need the first top-level node to have at least one child.
        if(TreeView.Nodes.Count==0 || TreeView.Nodes[0].Nodes.Count==0) 
        {
          ExpandAllControlState.Enabled = false;
          CollapseAllControlState.Enabled = false;
        }
        else
        {
          ExpandAllControlState.Enabled = true;
          CollapseAllControlState.Enabled = true;          
        }        
			}   
      //Control Externe
      if(ControlAdd!=null)
      {
        ControlAdd.Enabled = AddControlState.Enabled;
        ControlAdd.Visible = AddControlState.Visible;
      }    
      if(ControlEdit!=null)
      {
        ControlEdit.Enabled = EditControlState.Enabled;
        ControlEdit.Visible = EditControlState.Visible;
      }   
      if(ControlDelete!=null)
      {
        ControlDelete.Enabled = DeleteControlState.Enabled;	
        ControlDelete.Visible = DeleteControlState.Visible;
      }  
      if(ControlUp!=null)
      {
        ControlUp.Enabled = UpControlState.Enabled;	
        ControlUp.Visible = UpControlState.Visible;
      }      
      if(ControlDown!=null)
      {
        ControlDown.Enabled = DownControlState.Enabled;	
        ControlDown.Visible = DownControlState.Visible;
      }
      if(ControlExpand!=null)
      {
        ControlExpand.Enabled = ExpandControlState.Enabled;
        ControlExpand.Visible = ExpandControlState.Visible;
      }
      if(ControlCollapse!=null)
      {
        ControlCollapse.Enabled = CollapseControlState.Enabled;
        ControlCollapse.Visible = CollapseControlState.Visible;
      }
      if(ControlExpandAll!=null)
      {
        ControlExpandAll.Enabled = ExpandAllControlState.Enabled;
        ControlExpandAll.Visible = ExpandAllControlState.Visible;
      }
      if(ControlCollapseAll!=null)
      {
        ControlCollapseAll.Enabled = CollapseAllControlState.Enabled;
        ControlCollapseAll.Visible = CollapseAllControlState.Visible;
      }                
		}   
    
    /// <summary>
    /// Copies the states already computed by ControlsState without recomputing them, so the menu
    /// matches the external controls.
    /// </summary>
    private void ContextMenu_Opening(object sender, CancelEventArgs e)
    {
      //ControlState
			MenuStrip_Add.Enabled = AddControlState.Enabled;
      MenuStrip_Add.Visible = AddControlState.Visible;
      MenuStrip_Edit.Enabled = EditControlState.Enabled;
      MenuStrip_Edit.Visible = EditControlState.Visible;
      MenuStrip_Delete.Enabled = DeleteControlState.Enabled;
      MenuStrip_Delete.Visible = DeleteControlState.Visible;
      MenuStrip_Up.Enabled = UpControlState.Enabled;
      MenuStrip_Up.Visible = UpControlState.Visible;
      MenuStrip_Down.Enabled = DownControlState.Enabled;
      MenuStrip_Down.Visible = DownControlState.Visible;
      MenuStrip_Collapse.Enabled = CollapseControlState.Enabled;
      MenuStrip_Collapse.Visible = CollapseControlState.Visible;
      MenuStrip_Expand.Enabled = ExpandControlState.Enabled;
      MenuStrip_Expand.Visible = ExpandControlState.Visible;
      MenuStrip_CollapseAll.Enabled = CollapseAllControlState.Enabled;
      MenuStrip_CollapseAll.Visible = CollapseAllControlState.Visible;
      MenuStrip_ExpandAll.Enabled = ExpandAllControlState.Enabled;
      MenuStrip_ExpandAll.Visible = ExpandAllControlState.Visible;   
    }    
    
    /// <summary>
    /// Creates an empty child under the selected node, gives it a unique negative Name and the
    /// "add" tag, selects it and opens its label. If the label is left empty, AfterLabelEdit
    /// removes the node again.
    /// </summary>
    private void MenuStrip_Add_Click(object sender, EventArgs e)
    {
      string NEWNODEName = "";
      int NODEIndex = ImgList_Icon.Images.IndexOfKey("node");

      AddCount++;
      TempNode = TreeView.SelectedNode.Nodes.Add ("0", NEWNODEName);
      TempNode.Name = "-" + AddCount;
      TempNode.Tag = "add";
      TempNode.ImageIndex = NODEIndex;
      TempNode.SelectedImageIndex = NODEIndex;
      TreeView.SelectedNode = TempNode;
      TempNode.BeginEdit();      
    }
  
    private void MenuStrip_Edit_Click(object sender, EventArgs e)
    {
        if (TreeView.SelectedNode != null)
        {
          TreeView.SelectedNode.BeginEdit();
        }
    }
    
    /// <summary>
    /// A saved node's own Id and every saved descendant's Id go into DelIdList for SaveTree. A node
    /// still tagged "add" has no row, so its Id is not added and it is simply removed from the
    /// tree.
    /// </summary>
    private void MenuStrip_Delete_Click(object sender, EventArgs e)
    {
      if (TreeView.SelectedNode != null)
      {
        if (Dialog.ConfirmMsg("Avertissement !!", "Confirmez-vous la suppression de cette branche ?", "Delete_Category"))
        {
          if(TreeView.SelectedNode.Tag.ToString()!="add")
          {
            DelIdList.Add(Convert.ToInt32(TreeView.SelectedNode.Name));
            CreateNodesList(TreeView.SelectedNode, DelIdList, false);
          }  
          TreeView.Nodes.Remove(TreeView.SelectedNode); 
          OnTreeChanged(new EventArgs());   
          ControlsState(); 
        }   
      }
    } 
    
    /// <summary>
    /// Removing the node before reinserting shifts the indexes. For siblings A, B, C, moving B up
    /// removes it (A, C) and inserts it at 0, giving B, A, C. The Tag is left alone because
    /// SaveTree rewrites NodeIndex and NodePos for "-" nodes anyway.
    /// </summary>
    private void MenuStrip_Up_Click(object sender, EventArgs e)
    {
      TreeNode NewNode = TreeView.SelectedNode;
      TreeNode ParentNode = NewNode.Parent;
      int NodeIndex = NewNode.Index;
      NewNode.Remove();
      ParentNode.Nodes.Insert(NodeIndex-1, NewNode);
      TreeView.SelectedNode = NewNode;   
      OnTreeChanged(new EventArgs());   
      ControlsState();     
    }

    /// <summary>
    /// For siblings A, B, C, moving A down removes it (B, C) and inserts it at 1, giving B, A, C.
    /// The index is taken before the removal.
    /// </summary>
    private void MenuStrip_Down_Click(object sender, EventArgs e)
    {
      TreeNode NewNode = TreeView.SelectedNode;
      TreeNode ParentNode = NewNode.Parent;
      int NodeIndex = NewNode.Index;
      NewNode.Remove();
      ParentNode.Nodes.Insert(NodeIndex+1, NewNode);
      TreeView.SelectedNode = NewNode;   
      OnTreeChanged(new EventArgs());   
      ControlsState();     
    }
    
    private void MenuStrip_Expand_Click(object sender, EventArgs e)
    {
      // The expand state changes what Expand and Collapse allow, so ControlsState is run again.
      TreeView.SelectedNode.Expand() ;
      ControlsState();
    }

    private void MenuStrip_Collapse_Click(object sender, EventArgs e)
    {
      TreeView.SelectedNode.Collapse() ;
      ControlsState();
    }   
        
    private void MenuStrip_ExpandAll_Click(object sender, EventArgs e)
    {
      // The start node is looked up by the "root" Tag that LoadTree gives the top node.
      CommonLib.Tree.FindNodeFromTag(TreeView, "root", false).ExpandAll();
      ControlsState();
    }
    
    private void MenuStrip_CollapseAll_Click(object sender, EventArgs e)
    {
      CommonLib.Tree.FindNodeFromTag(TreeView, "root", false).Collapse();
      ControlsState();
    }    

    /// <summary>
    /// Appends the Ids held in the Names below ANodes in depth-first pre-order, so a root holding A
    /// (with child B) and then C gives A, B, C, the display order that SaveTree stores as NodePos.
    /// With aIncludeAdd false, "add" nodes are left out but their children are still visited.
    /// </summary>
    private void CreateNodesList(TreeNode ANodes, List<int> AList, bool aIncludeAdd)
    {
      foreach (TreeNode Node in ANodes.Nodes)
      {
        if(aIncludeAdd||Node.Tag.ToString()!="add")  AList.Add(Convert.ToInt32(Node.Name));
        if(Node.Nodes!=null) CreateNodesList(Node, AList, aIncludeAdd);
      }
    }    

    /// <summary>
    /// Adds a keyed node with the same image when selected or not; LoadTree later overrides the
    /// selected image.
    /// </summary>
    private TreeNode AddNode(TreeNodeCollection aNodes, string aKey, string aText, string aTag, int aImgIndx)
    {
      TreeNode ANode = aNodes.Add(aKey, aText);
      ANode.Tag = aTag;
      ANode.ImageIndex = aImgIndx;
      ANode.SelectedImageIndex = aImgIndx;
      return ANode;
    }
		
    /// <summary>
    /// Rebuilds the tree from the rows in NodePos order. Each row's level is compared with the
    /// level of the previous node, held in i: the same level makes a sibling, a higher level makes
    /// a child, and a lower level climbs parents until one is shallower.
    /// </summary>
    public void LoadTree()
		{
			// Level of the previous node, 0 until the first row is placed.
			int i = 0;
			// Previous node placed; the first row read must have stored level 0, because the other
			// branches start from this node.
			TreeNode DummyNode = null;
			
      TreeView.Nodes.Clear();			
			TreeNode NewNode = AddNode(TreeView.Nodes, "-1", RootName, "root", ImgList_Icon.Images.IndexOfKey("root"));
      
			SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
			_Cmd.CommandText = @"SELECT [Id], [Id_File], [" + "NodeTitle" + @"], [" + "NodeLevel" + @"], [" + "NodeIndex" + @"], [" + "NodePos" + @"], [" + "NodeImageIndex" + @"] FROM [" + TableName + @"] WHERE [" + "Id_File" + @"]=" + AppData.Id_File + @" ORDER BY [" + "NodePos" + @"]";
			SQLiteDataReader DataReader = _Cmd.ExecuteReader();
			if (DataReader.HasRows)
			{
        while(DataReader.Read())
        {
          // nodeID
          int nodeId = -1;
          if(DataReader["Id"]!=DBNull.Value) nodeId = Convert.ToInt32(DataReader["Id"]);
          // NodeTitle
          string nodeTitle = "";
          if(DataReader["NodeTitle"]!=DBNull.Value) nodeTitle = DataReader["NodeTitle"].ToString();
          // NodeLevel
          int nodeLvl = -1;
          // Stored levels are one lower than tree levels because the tree adds a root node at
          // level 0; a stored 0 becomes 1 here and SaveTree writes Node.Level-1 back. A NULL level
          // stays -1 and the row is skipped, since climbing for it would pass the root.
          if(DataReader["NodeLevel"]!=DBNull.Value) nodeLvl = Convert.ToInt32(DataReader["NodeLevel"])+1;
          if(nodeLvl<1) continue;
          // NodeImageIndexes
          int chldNodeIndex = ImgList_Icon.Images.IndexOfKey("node");
          int selNodeIndex = ImgList_Icon.Images.IndexOfKey("selected");
          // Trace for stored levels 0, 1, 2, 1 (tree levels 1, 2, 3, 2): the first row goes under
          // the root, the next two each go under the node before them, and the last climbs from
          // level 3 to level 1 and becomes a child there. A jump of two levels still nests only
          // one deeper.
          if(nodeLvl==1)
          {
            // Loaded nodes get the "-" tag, meaning unchanged since the last load or save.
            DummyNode =  AddNode(NewNode.Nodes, nodeId.ToString(), nodeTitle, "-", chldNodeIndex);
            i = 1;
          }
          else
          {
            if (nodeLvl == i)
            {
              DummyNode =  AddNode(DummyNode.Parent.Nodes, nodeId.ToString(), nodeTitle, "-", chldNodeIndex);
              i = DummyNode.Level;
            }
            else if (nodeLvl > i)
            {
              DummyNode =  AddNode(DummyNode.Nodes, nodeId.ToString(), nodeTitle, "-", chldNodeIndex);
              i = DummyNode.Level;
            }
            else if (nodeLvl < i)
            {
              // Climbs until the current node is shallower than the new row; this stops at level 1
              // or above because level-1 rows are handled first.
              while (!(nodeLvl > i))
              {
                DummyNode = DummyNode.Parent;
                i = DummyNode.Level;
              }
              DummyNode =  AddNode(DummyNode.Nodes, nodeId.ToString(), nodeTitle, "-", chldNodeIndex);
              i = DummyNode.Level;
            }
          }
          DummyNode.SelectedImageIndex = selNodeIndex;
        }
			}
			DataReader.Close();
			_Cmd.Dispose();
			// Only the root is expanded; deeper levels stay collapsed unless CreateTree expands
			// them all.
			NewNode.Expand();      
		}
    
    public void SaveTree()
    {
      // Passing false commits an open label edit, so AfterLabelEdit sets the new text and tag
      // before the tree is read.
      if(TreeView.SelectedNode != null) TreeView.SelectedNode.EndEdit(false);
      TreeNode Node;
      List<int> NodesList = new List<int>();       
      NodePos = 0;
      
      TreeNode rootNode = Tree.FindNodeFromTag(TreeView, "root", false); 
      // Includes "add" nodes, because every node needs a NodePos and new nodes need a row.
      CreateNodesList(rootNode, NodesList, true);
  
      QueryDataSet DS = new QueryDataSet();
      DS.Sql.Lines.Add(@"SELECT [Id], [Id_File], [Add_Date], [Mod_Date], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex], [NodeFullPath]");
      DS.Sql.Lines.Add(@"FROM [" + TableName + @"]");    
      DS.Sql.Lines.Add(@"WHERE [Id_File]="+AppData.Id_File);
      DS.Sql.Lines.Add(@"ORDER BY NodePos");            
      DS.Open();   
      
      // Deletions run before the other writes, for the Ids that Delete collected.
      for (int i=0; i<=DelIdList.Count-1; i++)
      {   
        if(DS.Locate(DelIdList[i])) DS.Delete();
      }  
      
      for (int i=0; i <= NodesList.Count-1; i++)
      {           
        // Name holds the Id (or the negative counter), and the search runs over the whole subtree
        // below the root; the first match is used.
        Node = rootNode.Nodes.Find(NodesList[i].ToString(), true)[0];
        
        // New nodes get a full row. Levels are stored one lower than in the tree, and the path is
        // stored without the root's text and separator.
        if ((string)Node.Tag == "add")
        {	
          DS.Insert(); 
          DS.SetField("Id_File", AppData.Id_File); 
          DS.SetField("NodeTitle", Node.Text);          
          DS.SetField("NodeLevel", Node.Level-1);
          DS.SetField("NodeIndex", Node.Index);
          DS.SetField("NodePos", NodePos);
          DS.SetField("NodeImageIndex", -1);	          
          DS.SetField("NodeFullPath", Node.FullPath.Replace(CommonLib.Tree.GetRoot(Node).Text+"\\", ""));	          
          DS.SetField("Add_Date", DateTime.Now);
          DS.SetField("Mod_Date", DateTime.Now);            
        }
        else if ((string)Node.Tag == "edit")
        {
          if(DS.Locate(Convert.ToInt32(Node.Name)))
          {
            DS.SetField("NodeTitle", Node.Text);
            DS.SetField("NodeLevel", Node.Level-1);
            DS.SetField("NodeIndex", Node.Index);
            DS.SetField("NodePos", NodePos);
            DS.SetField("NodeImageIndex", -1);	                      
            DS.SetField("NodeFullPath", Node.FullPath.Replace(CommonLib.Tree.GetRoot(Node).Text+"\\", ""));	          
            DS.SetField("Mod_Date", DateTime.Now);          
          }
        }
        else 
        {	 
          // Unchanged nodes still get their position, index, level and path refreshed when they
          // differ, since moving a sibling or parent changes these without retagging the node.
          if(DS.Locate(Convert.ToInt32(Node.Name)))
          {	
            if ( NodePos!=Convert.ToInt32(DS.GetField("NodePos")))
            {
              DS.SetField("NodePos", NodePos);
            }
            
            if (DS.GetField("NodeIndex")==DBNull.Value || Node.Index!=Convert.ToInt32(DS.GetField("NodeIndex")))
            {
              DS.SetField("NodeIndex", Node.Index);
            }	
            
            if (DS.GetField("NodeImageIndex")==DBNull.Value)
            {
              DS.SetField("NodeImageIndex", -1);
            }           
            
            if ( Convert.ToInt32(DS.GetField("NodeLevel"))!=Node.Level-1)
            {
              DS.SetField("NodeLevel", Node.Level-1);
            }
            
            DS.SetField("NodeFullPath", Node.FullPath.Replace(CommonLib.Tree.GetRoot(Node).Text+"\\", ""));
          }
        }   
        NodePos++;
      }  
      // Post runs once, after every row change has been made.
      DS.Post();
      DelIdList.Clear();
      DS.Close();
      DS.Dispose();     

      // Every node goes back to "-" after Post, so the next save does not insert or update it
      // again. New nodes take as Name the database Id of the row saved at their NodePos.
      for (int i=0; i <= NodesList.Count-1; i++)
      {
        Node = rootNode.Nodes.Find(NodesList[i].ToString(), true)[0];
        if ((string)Node.Tag == "add") Node.Name = GetIdFromPos(i).ToString();
        Node.Tag = "-";
      }
    }
    
    /// <summary>
    /// Returns the Id of this file's row at the given NodePos. SaveTree passes the node's index in
    /// NodesList, which equals the NodePos it was saved with, so positions must be unique per file.
    /// With no matching row, ExecuteScalar returns null and Convert.ToInt32 gives 0.
    /// </summary>
    private int GetIdFromPos(int aPos)
    {
      SQLiteCommand _Cmd = new SQLiteCommand();
      _Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
      _Cmd.CommandText = @"SELECT [Id] FROM [" + TableName + @"] WHERE [Id_File]=@Id_File AND [NodePos]=@NodePos";
      _Cmd.Parameters.AddWithValue("@Id_File", AppData.Id_File);
      _Cmd.Parameters.AddWithValue("@NodePos", aPos);
      int result = Convert.ToInt32(_Cmd.ExecuteScalar());
      _Cmd.Dispose();
      return result;
    }

    /// <summary>
    /// Loads the tree, then selects a node. It uses FullPath when given, otherwise the path found
    /// for Id. For RootName "Documents" and FullPath "A\B" it looks up "Documents\A\B". When no
    /// node matches, it falls back to the root's first child, or to the root.
    /// </summary>
    public void CreateTree()
    {
      LoadTree();
      if(ExpandAllAfterCreate) TreeView.ExpandAll(); 
      if(FullPath==string.Empty && Id!=-1) FullPath = Tree.GetPathFromId(AppData.Id_File, TableName, Id);
      FullPath = CommonLib.Tree.FindNodeFromTag(TreeView, "root", false).Text + @"\" + FullPath;      
      TreeNode Node =  CommonLib.Tree.FindNodeFromPath(TreeView, FullPath);
      if(Node != null)
      {
        // Setting SelectedNode raises AfterSelect, which fires SelectionChanged for the chosen
        // node.
        TreeView.SelectedNode = Node;
      }
      else
      {
        if(TreeView.Nodes.Count>0)
        {
          if(TreeView.Nodes[0].Nodes.Count>0) TreeView.SelectedNode = TreeView.Nodes[0].Nodes[0];
          else TreeView.SelectedNode = TreeView.Nodes[0];
        }
      }
      ControlsState();
    }


    private void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
    { 
      // TreeNode.ToString gives "TreeNode: " plus the text, so the dragged data reads "*TreeNode:
      // ..." and DragDrop can tell it comes from this tree.
      tn = e.Item as TreeNode;
      DoDragDrop("*"+e.Item.ToString(), DragDropEffects.Move);
    }

    /// <summary>
    /// Converts the screen drop point to a tree node. Data from this tree moves the dragged node to
    /// the end of the target's children. Other '*'-prefixed text is passed on through the Drop
    /// event.
    /// </summary>
    private void TreeView_DragDrop(object sender, DragEventArgs e)
    {     
      // label1 is hidden and only gathers the dropped strings.
      label1.Text = "|";

      string DtaItem = ((string)e.Data.GetData(DataFormats.StringFormat));    
      label1.Text += DtaItem;  
      string DtaText = "";  
      if (e.Data.GetDataPresent(DataFormats.Text)) 
        DtaText = (string)e.Data.GetData(DataFormats.Text);
      label1.Text += DtaText;      

      Point Position = new Point(e.X, e.Y);
      Position = TreeView.PointToClient(Position);

      TreeNode NewParentNode = TreeView.GetNodeAt(Position);
      if(DtaText.Length>0 && NewParentNode!=null)
      {   
        if(DtaText[0]=='*')
        {
          // "TreeNode" sits at index 1, after the '*' prefix, so this test is true only for this
          // control's own drag data.
          if(DtaText.IndexOf("TreeNode") > 0)
          {
            if(tn != NewParentNode)
            {
              // Dropping a node on itself, or on a pair for which Tree.NodeExistInNode reports
              // true, leaves the tree unchanged.
              if(!Tree.NodeExistInNode(tn, NewParentNode, true))
              {
                tn.Remove();
                NewParentNode.Nodes.Add(tn);
                // A saved node is tagged "edit" so SaveTree writes its new level; "add" nodes keep
                // their tag.
                if(tn.Tag.ToString()=="-") tn.Tag = "edit";
                OnTreeChanged(new EventArgs()); 
              }
            }
          }   
          else
          {
            OnDrop(new DropCtrlEventArgs(Convert.ToInt32(NewParentNode.Name), NewParentNode, DtaText));
          }
        }        
      }  
    }

    /// <summary>
    /// Accepts only text starting with '*'; for other data the effect is left as it was and the
    /// drop is not enabled here.
    /// </summary>
    private void TreeView_DragEnter(object sender, DragEventArgs e)
    {
      string DtaText = "";      
      if (e.Data.GetDataPresent(DataFormats.Text)) 
        DtaText = (string)e.Data.GetData(DataFormats.Text);
      label1.Text += DtaText;      
      if(DtaText.Length>0)
      {
        if(DtaText[0]=='*')
        {          
          e.Effect = DragDropEffects.All;
        }
      }
    }

    /// <summary>
    /// e.Label is null when the edit is cancelled or the text is unchanged, so only a real rename
    /// marks a "-" node as "edit".
    /// </summary>
    private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      IsLabelEditing = false; 
      if (e.Label != null && e.Label != string.Empty)
      {
        e.Node.Text = e.Label;
        if(e.Node.Tag.ToString()=="-") e.Node.Tag = "edit";
        OnTreeChanged(new EventArgs()); 
      }	
      else
      {
        // An Add whose label stays empty is removed, so no untitled row reaches SaveTree;
        // CancelEdit keeps the previous text of an existing node.
        if(e.Node.Text==string.Empty && e.Node.Tag.ToString()=="add") e.Node.Remove();
        e.CancelEdit = true;
      } 
      ControlsState();         
    }

    private void TreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      IsLabelEditing = true; 
      // The root and read-only mode block editing. IsLabelEditing is cleared here when the edit is
      // cancelled, and otherwise in AfterLabelEdit.
      if (ReadOnly || e.Node.Level==0)
      {
        e.CancelEdit = true;
        IsLabelEditing = false;
      } 
      ControlsState();
    }
    
    /// <summary>
    /// The control's Text mirrors the selected node's full path. Because the event arguments parse
    /// the Name, the root reports Id -1 and unsaved nodes report their negative counter.
    /// </summary>
    private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
    {
      if(TreeView.SelectedNode!=null) Text = TreeView.SelectedNode.FullPath; 
      ControlsState();
      OnSelectionChanged(new CtrlEventArgs(Convert.ToInt32(e.Node.Name), e.Node.Index, e.Node.Text, e.Node.Level));
    }    
    
    /// <summary>
    /// Setting SelectedNode raises AfterSelect, and through it SelectionChanged and ControlsState.
    /// </summary>
    public void SelectNode(TreeNode _Node)
    {
      TreeView.SelectedNode = _Node;
    }
    
    
#region Generated by Microsoft Visual C#
    /// <summary>
    /// Disposes the container that owns the tooltip, the image list and the context menu.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    private System.Windows.Forms.ToolTip ToolTip_Std;
    private System.Windows.Forms.ImageList ImgList_Icon;
    private TreeView TreeView;
    private System.Windows.Forms.ContextMenuStrip ContextMenu;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Add;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Edit;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Delete;
    private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep1;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Up;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Down;
    private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep2;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Expand;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Collapse;
    private System.Windows.Forms.ToolStripSeparator MenuStrip_Sep3;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_ExpandAll;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_CollapseAll;    
    private IContainer components = null;
		
		/// <summary>
		/// Builds the child controls and wires every handler. The sample nodes added here are
		/// cleared when LoadTree runs. The tree shares a single context menu whose Opening handler
		/// copies the action states.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataItemsTreeCtrl));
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
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.ImgList_Icon = new System.Windows.Forms.ImageList(this.components);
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
			this.TreeView = new TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.ContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImgList_Icon
			// 
			this.ImgList_Icon.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ImgList_Icon.ImageSize = new System.Drawing.Size(16, 16);
			this.ImgList_Icon.TransparentColor = System.Drawing.Color.Transparent;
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
									this.MenuStrip_CollapseAll});
			this.ContextMenu.Name = "ContextMenu_Img";
			this.ContextMenu.Size = new System.Drawing.Size(183, 220);
			this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
			// 
			// MenuStrip_Add
			// 
			this.MenuStrip_Add.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Add.Image")));
			this.MenuStrip_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Add.Name = "MenuStrip_Add";
			this.MenuStrip_Add.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Add.Text = "&Ajouter";
			this.MenuStrip_Add.Click += new System.EventHandler(this.MenuStrip_Add_Click);
			// 
			// MenuStrip_Edit
			// 
			this.MenuStrip_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Edit.Image")));
			this.MenuStrip_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Edit.Name = "MenuStrip_Edit";
			this.MenuStrip_Edit.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Edit.Text = "&Modifier";
			this.MenuStrip_Edit.Click += new System.EventHandler(this.MenuStrip_Edit_Click);
			// 
			// MenuStrip_Delete
			// 
			this.MenuStrip_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Delete.Image")));
			this.MenuStrip_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Delete.Name = "MenuStrip_Delete";
			this.MenuStrip_Delete.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Delete.Text = "&Supprimer";
			this.MenuStrip_Delete.Click += new System.EventHandler(this.MenuStrip_Delete_Click);
			// 
			// MenuStrip_Sep1
			// 
			this.MenuStrip_Sep1.Name = "MenuStrip_Sep1";
			this.MenuStrip_Sep1.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_Up
			// 
			this.MenuStrip_Up.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Up.Image")));
			this.MenuStrip_Up.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Up.Name = "MenuStrip_Up";
			this.MenuStrip_Up.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Up.Text = "Monter";
			this.MenuStrip_Up.Click += new System.EventHandler(this.MenuStrip_Up_Click);
			// 
			// MenuStrip_Down
			// 
			this.MenuStrip_Down.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Down.Image")));
			this.MenuStrip_Down.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.MenuStrip_Down.Name = "MenuStrip_Down";
			this.MenuStrip_Down.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Down.Text = "Descendre";
			this.MenuStrip_Down.Click += new System.EventHandler(this.MenuStrip_Down_Click);
			// 
			// MenuStrip_Sep2
			// 
			this.MenuStrip_Sep2.Name = "MenuStrip_Sep2";
			this.MenuStrip_Sep2.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_Expand
			// 
			this.MenuStrip_Expand.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Expand.Image")));
			this.MenuStrip_Expand.Name = "MenuStrip_Expand";
			this.MenuStrip_Expand.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Expand.Text = "Déployer la branche";
			this.MenuStrip_Expand.Click += new System.EventHandler(this.MenuStrip_Expand_Click);
			// 
			// MenuStrip_Collapse
			// 
			this.MenuStrip_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Collapse.Image")));
			this.MenuStrip_Collapse.Name = "MenuStrip_Collapse";
			this.MenuStrip_Collapse.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_Collapse.Text = "Rétracter la branche";
			this.MenuStrip_Collapse.Click += new System.EventHandler(this.MenuStrip_Collapse_Click);
			// 
			// MenuStrip_Sep3
			// 
			this.MenuStrip_Sep3.Name = "MenuStrip_Sep3";
			this.MenuStrip_Sep3.Size = new System.Drawing.Size(179, 6);
			// 
			// MenuStrip_ExpandAll
			// 
			this.MenuStrip_ExpandAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_ExpandAll.Image")));
			this.MenuStrip_ExpandAll.Name = "MenuStrip_ExpandAll";
			this.MenuStrip_ExpandAll.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_ExpandAll.Text = "Déployer tout l\'arbre";
			this.MenuStrip_ExpandAll.Click += new System.EventHandler(this.MenuStrip_ExpandAll_Click);
			// 
			// MenuStrip_CollapseAll
			// 
			this.MenuStrip_CollapseAll.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_CollapseAll.Image")));
			this.MenuStrip_CollapseAll.Name = "MenuStrip_CollapseAll";
			this.MenuStrip_CollapseAll.Size = new System.Drawing.Size(182, 22);
			this.MenuStrip_CollapseAll.Text = "Rétracter tout l\'arbre";
			this.MenuStrip_CollapseAll.Click += new System.EventHandler(this.MenuStrip_CollapseAll_Click);
			// 
			// TreeView
			// 
			this.TreeView.AllowDrop = true;
			this.TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TreeView.ContextMenuStrip = this.ContextMenu;
			this.TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TreeView.FullRowSelect = true;
			this.TreeView.HideSelection = false;
			this.TreeView.ImageIndex = 0;
			this.TreeView.ImageList = this.ImgList_Icon;
			this.TreeView.ItemHeight = 22;
			this.TreeView.LabelEdit = true;
			this.TreeView.LineColor = System.Drawing.Color.LightSteelBlue;
			this.TreeView.Location = new System.Drawing.Point(0, 0);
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
			this.TreeView.Size = new System.Drawing.Size(500, 300);
			this.TreeView.TabIndex = 22;
			this.TreeView.VistaStyle = true;
			this.TreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
			this.TreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
			this.TreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
			this.TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
			this.TreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
			this.TreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 23;
			this.label1.Text = "label1";
			this.label1.Visible = false;
			// 
			// DataItemsTreeCtrl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TreeView);
			this.Name = "DataItemsTreeCtrl";
			this.Size = new System.Drawing.Size(500, 300);
			this.ContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion 
    /// <summary>
    /// Hidden label that the drag handlers fill with the text they receive.
    /// </summary>
    private System.Windows.Forms.Label label1;
	}
}
