/*
 * Turns tree rows stored in an SQLite table into backslash-separated paths, converts between such
 * paths and row ids, and searches, counts, trims and fills WinForms TreeView nodes. Both path
 * builders rebuild the ancestry only from rows read in NodePos order, with NodeLevel as the depth.
 * The recursive search helpers share one ref result, and once it is set each scan stops.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CommonLib
{
public class Tree 
{
	#region DataBaseLib.DB.SQLite.TreeTable StringList
	public static string TableTreeToStringList(int aFileId, string aTable, bool aWithId)
	{
		string Result = "";
		
		// LevelRef holds the previous row's level and curTreePath the previous row's full path, so
		// each row is placed relative to the row before it.
		int LevelRef = 0;
		int Id = 0;
		int Level = 0;
		string Text = "";
		CommonLib.StringsList Temp=new CommonLib.StringsList();
		string curTreePath = "";
		
		System.Data.SQLite.SQLiteCommand Cmd = new System.Data.SQLite.SQLiteCommand();
		Cmd.Connection = DataBaseLib.DB.Connection.DBConnection;
		Cmd.CommandText = "SELECT [Id], [NodeTitle], [NodeLevel], [NodePos] FROM "+aTable+" WHERE [Id_File]="+aFileId.ToString()+" ORDER BY [NodePos]";

		System.Data.SQLite.SQLiteDataReader CurDbReader = Cmd.ExecuteReader();
		if(CurDbReader.HasRows)
		{
			while (CurDbReader.Read())
			{
				// A null column keeps the value from the previous row.
				if(CurDbReader["Id"]!=System.DBNull.Value) Id = Convert.ToInt32(CurDbReader["Id"]);
				if(CurDbReader["NodeTitle"]!=System.DBNull.Value) Text= CurDbReader["NodeTitle"].ToString ();
				if(CurDbReader["NodeLevel"]!=System.DBNull.Value) Level= Convert.ToInt32(CurDbReader["NodeLevel"]);

				if(Level==0)
				{
					curTreePath = Text;
					// A level-0 row starts a new root path and discards the previous one.
					Temp.Lines.Add(curTreePath + (aWithId ? "="+Id.ToString():""));
				}
				else if(Level == LevelRef)
				{
					// A sibling replaces the last path segment: "A\B" followed by "E" at the same
					// level gives "A\E".
					curTreePath = RemoveLevelInPath( curTreePath, 1);
					if(curTreePath != string.Empty) curTreePath+="\\";
					curTreePath+=Text;
					Temp.Lines.Add(curTreePath + (aWithId ? "="+Id.ToString():""));
				}
				else if(Level > LevelRef)
				{
					// A deeper row is appended below the previous one; a jump of several levels
					// still adds only one segment.
					if(curTreePath != string.Empty) curTreePath+="\\";
					curTreePath+=Text;
					Temp.Lines.Add(curTreePath + (aWithId ? "="+Id.ToString():""));
				}
				else if(Level < LevelRef)
				{
					// Climbing back pops one segment per level, down to and including the new
					// level. Rows A(0), B(1), C(2), D(1) give "A", "A\B", "A\B\C"; then two pops
					// leave "A", and D yields "A\D".
					while (Level<=LevelRef)
					{
						curTreePath = RemoveLevelInPath( curTreePath, 1);
						LevelRef -= 1;
					}
					if(curTreePath != string.Empty) curTreePath+="\\";
					curTreePath+=Text;
					Temp.Lines.Add(curTreePath + (aWithId ? "="+Id.ToString():""));
				}
				LevelRef = Level;
			}    
		}
		// Lines are joined with "\r\n"; with aWithId each line reads "path=Id".
		Result = Temp.ToString();
		Temp.Dispose();
		CurDbReader.Close();
		Cmd.Dispose();
		
		return Result;
	}
	
	public static string RemoveLevelInPath(string aPath, int aCount)
	{
		string Result = "";
		
		// Drops the last aCount segments: ("A\B\C", 1) gives "A\B", while ("A", 1), or any count
		// at or above the number of segments, gives "".
		string[] tmpStrArr = aPath.Split(new char[] { '\\'});
		int Levels = tmpStrArr.Length - aCount ;
		if(Levels>0)
		{
			for (int i = 0; i <= Levels - 1; i++) Result = Result + (Result != string.Empty ?"\\":"")  + tmpStrArr[i];
		}
		return Result;
	}
	
	public static int GetIdFromPath(int aFileId, string aTable, string aPath)
	{
		int Result = -1;

		CommonLib.StringsList Temp=new CommonLib.StringsList();
		// Builds the whole "path=Id" list and looks aPath up by name. FromString trims each line
		// and GetValue strips "*" from names before comparing; a missing path or a non-numeric
		// value leaves -1.
		Temp.FromString( TableTreeToStringList( aFileId, aTable, true ));
		string tmpStrId = Temp.GetValue( aPath );
		if(Strings.IsNumeric(tmpStrId))	Result = Convert.ToInt32(tmpStrId);
		Temp.Dispose();

		return Result;
	}

	public static string GetPathFromId(int aFileId, string aTable, int aId)
	{
		string Result = "";
		
		// An id of -1 yields "" without any query.
		if(aId!=-1)
		{
			DataBaseLib.DB.QueryDataSet Qry = new DataBaseLib.DB.QueryDataSet();
			
			Qry.Sql.Lines.Add("SELECT Id, NodeTitle, NodeLevel, NodePos FROM "+aTable+" WHERE [Id_File]="+aFileId.ToString()+" ORDER BY [NodePos]");
			Qry.Open();
			// Walks backward from the located row, prepending each title whose level is below the
			// last one kept, until it reaches a level-0 row. For A(0), B(1), C(2), D(1), E(2) and
			// E's id, D and then A are kept, giving "A\D\E".
			Qry.Locate( aId );
			Result = Qry.GetField ("NodeTitle" ).ToString ();
			int tmpLevel = Convert.ToInt32(Qry.GetField ("NodeLevel" ));
			if(tmpLevel>0)
			{
				while (Convert.ToInt32(Qry.GetField ("NodeLevel" ))!=0)
				{
					Qry.Prior ();
					if(Convert.ToInt32(Qry.GetField ("NodeLevel" )) < tmpLevel)
					{
						Result = Qry.GetField ("NodeTitle" ).ToString () + "\\" + Result  ;
						tmpLevel =  Convert.ToInt32(Qry.GetField ("NodeLevel" ));
					}
				}
			}
			Qry.Close ();
			Qry.Dispose();
		}
		
		return Result;
	}
	#endregion

	#region TreeView Functions
	/// <summary>
	/// Cherche un chemin dans les noeuds fils d'un noeud.
	/// </summary>
	public static TreeNode SearchPathInNodes( TreeNode aNodes, string aPath, ref TreeNode aFindNode )
	{
		TreeNode Result = null;
		foreach (TreeNode TmpNode in aNodes.Nodes)
		{
			if( TmpNode.FullPath == aPath )
			{
				// The match is handed back through aFindNode, which the caller reads; the returned
				// Result stays null.
				aFindNode = TmpNode;
				break;
			}
			if( TmpNode.Nodes != null ) SearchPathInNodes( TmpNode , aPath, ref aFindNode );
		}
		return Result;
	}
	/// <summary>
	/// retourne le noeud cherché.
	/// </summary>
	public static TreeNode FindNodeFromPath( TreeView ATreeView, string APath )
	{
		TreeNode Result = null;
		for( int i = 0; i <= ATreeView.Nodes.Count - 1; i++)
		{
			// FullPath is built with the TreeView's PathSeparator, so APath must use the same
			// separator.
			if( ATreeView.Nodes[i].FullPath != APath )
			{
				if( ATreeView.Nodes[i].Nodes.Count > 0 )
				{
					TreeNode FindNode = null;
					SearchPathInNodes( ATreeView.Nodes[i], APath, ref FindNode);
					// A nested match doesn't end the loop, so a match under a later root replaces
					// it.
					if(FindNode!=null)
					{
						Result = FindNode;
					}
				}
			}
			else
			{
				Result = ATreeView.Nodes[i];
				break;
			}
		}
		return Result;
	}

	/// <summary>
	/// Cherche un nom dans un noeud par rapport au noeud en paramètre.
	/// </summary>
	public static TreeNode SearchNameInNodes( TreeNode aNodes, string aName, string aTag, bool aSearchInChild)
	{
		TreeNode Result = null;
		SearchNameInNodes( aNodes, aName, aTag, ref Result, aSearchInChild);
		return Result;
	}
	public static TreeNode SearchNameInNodes( TreeNode aNodes, string aName, bool aSearchInChild)
	{
		TreeNode Result = null;
		SearchNameInNodes( aNodes, aName, "", ref Result, aSearchInChild);
		return Result;
	}
	public static void SearchNameInNodes( TreeNode aNodes, string aName, ref TreeNode aFindNode)
	{
		SearchNameInNodes( aNodes, aName, "", ref aFindNode, true);
	}
	public static void SearchNameInNodes( TreeNode aNodes, string aName, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
	{
		foreach (TreeNode TmpNode in aNodes.Nodes)
		{
			// aFindNode must be null on entry; a non-null value stops the scan at once and comes
			// back unchanged.
			if(aFindNode!= null)
			{
				break;
			}
			string curTag = (TmpNode.Tag != null?TmpNode.Tag.ToString():"");
			// An empty aTag accepts any tag; a node without a Tag compares as "".
			if( TmpNode.Name == aName && (aTag == "" || aTag == curTag)) aFindNode = TmpNode;
			if(aSearchInChild) if(TmpNode.Nodes != null && aFindNode == null) SearchNameInNodes( TmpNode , aName, aTag, ref aFindNode, aSearchInChild);
		}
	}

	/// <summary>
	/// Cherche le premier noeud correspondant au nom.
	/// </summary>
	public static TreeNode FindNodeFromName( TreeView aTreeView, string aName, bool aSearchInChild)
	{
		TreeNode Result = null;
		for( int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
		{
			if( aTreeView.Nodes[i].Name != aName )
			{
				// When aSearchInChild is false, only the root names are compared.
				if( aTreeView.Nodes[i].Nodes.Count > 0 & aSearchInChild )
				{
					SearchNameInNodes( aTreeView.Nodes[i], aName, "", ref Result , aSearchInChild);
					if(Result!=null)
					{
						break;
					}
				}
			}
			else
			{
				Result = aTreeView.Nodes[i];
				break;
			}
		}
		return Result;
	}

	/// <summary>
	/// Cherche dans un noeud le Tag en paramètre par rapport au noeud en paramètre.
	/// </summary>
	public static TreeNode SearchTagInNodes( TreeNode aNodes, string aTag, bool aSearchInChild)
	{
		TreeNode Result = null;
		// Searches the whole subtree of aNodes depth-first and returns the first node whose Tag
		// text equals aTag, or null.
		SearchTagInNodes( aNodes, aTag, ref Result , true);
		return Result;
	}
	public static void SearchTagInNodes( TreeNode aNodes, string aTag, ref TreeNode AFindNode)
	{
		SearchTagInNodes( aNodes, aTag, ref AFindNode , true);
	}
	public static void SearchTagInNodes( TreeNode aNodes, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
	{
		foreach (TreeNode Node in aNodes.Nodes )
		{
			if(aFindNode!= null)
			{
				break;
			}
			// Tags are compared by their ToString text, so any object whose text equals aTag
			// matches.
			if( Node.Tag != null ) if(Node.Tag.ToString() == aTag) aFindNode = Node;
			if(aSearchInChild) if(Node.Nodes != null && aFindNode == null) SearchTagInNodes( Node , aTag, ref aFindNode, aSearchInChild);
		}
	}

	/// <summary>
	/// Cherche le premier noeud correspondant au tag.
	/// </summary>
	public static TreeNode FindNodeFromTag( TreeView aTreeView, string aTag, bool aSearchInChild)
	{
		TreeNode Result = null;
		for( int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
		{
			// Top-level nodes without a Tag never match, but their children are searched.
			if( aTreeView.Nodes[i] != null )
			{
				if( aTreeView.Nodes[i].Tag == null || aTreeView.Nodes[i].Tag.ToString() != aTag )
				{
					if( aTreeView.Nodes[i].Nodes.Count > 0 & aSearchInChild )
					{
						SearchTagInNodes( aTreeView.Nodes[i], aTag, ref Result , aSearchInChild);
						if(Result!=null)
						{
							break;
						}
					}
				}
				else
				{
					Result = aTreeView.Nodes[i];
					break;
				}
			}
		}
		return Result;
	}

	/// <summary>
	/// Cherche dans un noeud le Tag et Name en paramètre par rapport au noeud en paramètre.
	/// </summary>
	public static TreeNode SearchInNodes( TreeNode aNodes, string aName, string aTag, bool aSearchInChild )
	{
		TreeNode Result = null;
		// This search also covers the whole subtree depth-first.
		SearchInNodes( aNodes, aName, aTag, ref Result, true);
		return Result;
	}
	public static void SearchInNodes( TreeNode aNodes, string aName, string aTag, ref TreeNode AFindNode )
	{
		SearchInNodes( aNodes, aName, aTag, ref AFindNode , true);
	}

	/// <summary>
	/// Cherche le premier noeud correspondant au Tag et Name.
	/// </summary>
	public static TreeNode FindNode( TreeView aTreeView, string aName, string aTag , bool aSearchInChild)
	{
		TreeNode Result = null;
		for( int i = 0; i <= aTreeView.Nodes.Count - 1; i++)
		{
			if( aTreeView.Nodes[i] != null )
			{
				// A top-level node is returned only when both its Tag and its Name match, as
				// children need both; without a Tag it never matches, but its children are searched.
				if( aTreeView.Nodes[i].Tag == null || aTreeView.Nodes[i].Tag.ToString() != aTag || aTreeView.Nodes[i].Name != aName )
				{
					if( aTreeView.Nodes[i].Nodes.Count > 0 & aSearchInChild )
					{
						SearchInNodes( aTreeView.Nodes[i], aName, aTag, ref Result , aSearchInChild);
						if(Result!=null)
						{
							break;
						}
					}
				}
				else
				{
					Result = aTreeView.Nodes[i];
					break;
				}
			}
		}
		return Result;
	}

	/// <summary>
	/// Cherche dans un noeud le Tag cherché par rapport au noeud en paramètre.
	/// </summary>
	public static void SearchInNodes( TreeNode aNodes, string aName, string aTag, ref TreeNode aFindNode, bool aSearchInChild)
	{
		foreach (TreeNode Node in aNodes.Nodes )
		{
			if(aFindNode!= null)
			{
				break;
			}
			// A node matches only when it has a Tag whose text equals aTag and its Name equals
			// aName.
			if( Node.Tag != null ) if(Node.Tag.ToString() == aTag) if(Node.Name == aName) aFindNode = Node;
			if(aSearchInChild) if(Node.Nodes != null && aFindNode == null) SearchInNodes( Node , aName, aTag, ref aFindNode, aSearchInChild);
		}
	}

	/// <summary>
	/// Cherche dans un noeud un autre noeud par rapport au noeud en paramètre.
	/// </summary>
	public static bool NodeExistInNode( TreeNode aNodes, TreeNode aNodeToSearch, bool aSearchInChild)
	{
		bool Result = false;
		foreach (TreeNode TmpNode in aNodes.Nodes)
		{
			if(Result)
			{
				break;
			}
			// A node matches when it is the searched node, whatever its Tag.
			if(TmpNode == aNodeToSearch) Result = true;
			// Result takes the value of the recursive call, so a hit in a child ends the loop on
			// the next pass.
			if(aSearchInChild) if(TmpNode.Nodes != null && Result == false) Result = NodeExistInNode( TmpNode , aNodeToSearch, aSearchInChild);
		}
		return Result;
	}

	/// <summary>
	/// Retourne les sous niveaux à partir d'un noeud.
	/// </summary>
	public static TreeNode GetLevelCount( TreeNode aNodes, ref int aCount, ref int aLevel)
	{
		TreeNode Result = null;
		foreach( TreeNode Node in aNodes.Nodes)
		{
			// aLevel tracks the deepest absolute TreeView level reached, and aCount grows once for
			// each new depth. Starting from a level-0 node with both set to 0, a subtree reaching
			// level 2 leaves aCount at 2 and aLevel at 2; siblings at a depth already reached add
			// nothing. The results come back through the refs.
			switch(Node.Level > aLevel)
			{
				case true:
					aCount += 1;
					aLevel = Node.Level;
					break;
			}
			if(Node.Nodes != null) GetLevelCount( Node , ref aCount, ref aLevel);
		}
		return Result;
	}
	/// <summary>
	/// Efface tous les noeuds fils d'un noeud.
	/// </summary>
	public static void DeleteAllChildNodes(TreeNode aNode)
	{
		// Removing from the end keeps the indices still to be visited valid as the collection
		// shrinks.
		for(int i = aNode.Nodes.Count - 1; i >= 0; i--) if(aNode.Nodes[i].Nodes != null) aNode.Nodes[i].Remove();
	}

	/// <summary>
	/// Retourne le noeud principal.
	/// </summary>
	public static TreeNode GetRoot(TreeNode ANode)
	{
		TreeNode Result = ANode;
		// Follows Parent links until a level-0 node, so a root node returns itself.
		for(; Result.Level>0; Result=Result.Parent); 
		return Result;
	}
	#endregion

	/// <summary>
	/// Ajoute un noeud.
	/// </summary>
	public static TreeNode AddNode(TreeNodeCollection ANodes, string AKey, string AText, string ATag, ImageList AImageList, Image AIcon)
	{
		AImageList.Images.Add(AIcon);
		// The icon just added is the last image, so its index serves as both the normal and the
		// selected image; each call adds a new image, even for an icon already present.
		TreeNode myTreeNode = ANodes.Add(AKey, AText, AImageList.Images.Count-1, AImageList.Images.Count-1);
		myTreeNode.Tag = ATag;
		return myTreeNode;
	}
}
}
