/*
 * Maintains tree tables in which each node is a row per Id_File holding a title, a depth
 * (NodeLevel), an order (NodePos) and its backslash-separated full path. Nodes are stored flat in
 * NodePos order, so a node's ancestors are the nearest earlier rows with smaller levels.
 * GetPathFromId walks backwards on that basis, and GetIdFromPath matches the stored NodeFullPath.
 * AddPathInTable adds each prefix of a path through AddNodeInTable, which scans in order for the
 * parent, shifts later positions up by one and inserts the new row. The obsolete pair follows the
 * same steps on an older column set and stores location icons instead of the full path.
 */
using System;
using System.Linq;
using System.Drawing;
using CommonLib;
using static DataBaseLib.DB;

namespace DataBaseLib
{
    public class DBTree
    {
        /// <summary>
        /// Retourne l'id associé au path
        /// </summary>
        public static int GetIdFromPath(string _TableName, string _Path, int _FileId)
        {
            int r = -1;
            // Single quotes are doubled for the SQL literal, and a null path is treated as empty.
            // Returns -1 when no row matches or the Id is NULL.
            object obj = DB.Command.ExeScalar("SELECT [" + _TableName + "].[Id] FROM [" + _TableName + "] WHERE [" + _TableName + "].[NodeFullPath]='" + (_Path ?? string.Empty).Replace("'", "''") + "' AND [" + _TableName + "].[Id_File]=" + _FileId.ToString());
            if (obj != null)
                if (obj != DBNull.Value) r = Convert.ToInt32(obj);
            return r;
        }

        /// <summary>
        /// Retourne le path complet (jusqu'à la racine)
        /// </summary>
        public static string GetPathFromId(string _TableName, int _Id, int _FileId)
        {
            string Result = "";
            // An id of -1 gives "". Otherwise all nodes of the file are loaded in NodePos order
            // and the cursor is placed on the requested id.
            if (_Id != -1)
            {
                DB.QueryDataSet dest = new QueryDataSet();
                dest.Sql.Lines.Add("SELECT Id, NodeTitle, NodeLevel, NodePos FROM " + _TableName + " WHERE [Id_File]=" + _FileId.ToString() + " ORDER BY [NodePos]");
                dest.Open();
                dest.Locate(_Id);
                Result = dest.GetField("NodeTitle").ToString();
                int lvl = Convert.ToInt32(dest.GetField("NodeLevel"));
                if (lvl > 0)
                {
                    // Walks backwards, keeping each row shallower than the last kept one, until it
                    // reaches a level-0 row. Example: with rows A(0), B(1), C(2), D(1), E(2),
                    // starting at E gives "D\E", C and B are skipped, and A gives "A\D\E".
                    while (Convert.ToInt32(dest.GetField("NodeLevel")) != 0)
                    {
                        dest.Prior();
                        if (Convert.ToInt32(dest.GetField("NodeLevel")) < lvl)
                        {
                            Result = dest.GetField("NodeTitle").ToString() + "\\" + Result;
                            lvl = Convert.ToInt32(dest.GetField("NodeLevel"));
                        }
                    }

                }
                dest.Close();
                dest.Dispose();
            }
            return Result;
        }


        /// <summary>
        /// Ajout d'un node dans une table arbre
        /// </summary>
        public static void AddNodeInTable(string _TableName, string _Path, int _FileId)
        {
            // For example, "Site\Bldg\Room" gives three parts, so the target node has level 2 and
            // its ancestors have levels 0 and 1.
            string[] PathNode = _Path.Split(new char[] { '\\' }); //Découpe le path

            DB.QueryDataSet qry = new DB.QueryDataSet();
            qry.Sql.Lines.Add("SELECT Id, Id_File, Add_Date, Mod_Date, NodeTitle, NodeLevel, NodeIndex, NodePos, NodeImageIndex, NodeFullPath");
            qry.Sql.Lines.Add("FROM " + _TableName);
            qry.Sql.Lines.Add("WHERE Id_File=" + _FileId.ToString());
            qry.Sql.Lines.Add("ORDER BY NodePos");
            qry.Open();
            qry.First();

            // Si le node n'existe pas on cherche sa position
            if (!qry.IsEmpty() && PathNode.Length > 1)
            {
                // For each ancestor i, the cursor moves forward to the next row titled PathNode[i]
                // at level i. Each search continues from where the previous one stopped, so
                // ancestors are matched in depth order.
                for (int i = 0; i < PathNode.Length - 1; i++)
                {
                    while (!qry.Eof && (qry.GetField("NodeTitle").ToString() != PathNode[i] || Convert.ToInt32(qry.GetField("NodeLevel")) != i))
                    {
                        qry.Next();
                    }
                }
            }

            // Cherche le node suivant
            if (!qry.IsEmpty() && !qry.Eof)
            {
                // Steps past the parent, then scans rows at the target depth or deeper. The scan
                // stops at an existing node with the same title, at the first shallower row (the
                // end of the parent's subtree) or at Eof.
                if (PathNode.Length > 1) qry.Next();
                while (!qry.Eof && Convert.ToInt32(qry.GetField("NodeLevel")) >= PathNode.Length - 1 && (qry.GetField("NodeTitle").ToString() != PathNode[PathNode.Length - 1] || Convert.ToInt32(qry.GetField("NodeLevel")) != PathNode.Length - 1))
                {
                    qry.Next();
                }
            }

            bool b = false;
            // b is true only when the cursor sits on a node with the wanted title and level. In
            // that case nothing is added.
            if (!qry.IsEmpty()) b = qry.GetField("NodeTitle").ToString() == PathNode[PathNode.Length - 1] && Convert.ToInt32(qry.GetField("NodeLevel")) == PathNode.Length - 1;

            // Le node n'est pas trouvé
            if (!b)
            {
                // An empty table puts the node at position 0. Otherwise it takes the position of
                // the row where the scan stopped. At Eof, one more than the position read there is
                // used instead.
                int NewPos = 0; // Racine
                if (!qry.IsEmpty())
                {
                    NewPos = Convert.ToInt32(qry.GetField("NodePos"));
                    // Décale les posiiton plus grande
                    if (!qry.IsEmpty() && !qry.Eof)
                    {
                        // Working back from the last row, every row with NodePos >= NewPos is
                        // incremented and posted, opening a gap. Example: positions 0 to 4 with
                        // NewPos 3 become 0, 1, 2, 4, 5.
                        qry.Last();
                        while (Convert.ToInt32(qry.GetField("NodePos")) >= NewPos)
                        {
                            qry.SetField("NodePos", Convert.ToInt32(qry.GetField("NodePos")) + 1);
                            qry.Post();
                            qry.Prior();
                        }
                    }
                    else
                        NewPos++;
                }

                // Ajout du record
                int idNew = Tools.AddNewEmptyRecord(_TableName);
                DB.QueryDataSet qryN = new QueryDataSet();
                qryN.Sql.Lines.Add("SELECT * FROM " + _TableName + " WHERE Id=" + idNew.ToString());
                qryN.Open();
                qryN.SetField("Id_File", _FileId);
                qryN.SetField("Add_Date", DateTime.Now);
                qryN.SetField("Mod_Date", DateTime.Now);
                qryN.SetField("NodeTitle", PathNode[PathNode.Length - 1]);
                qryN.SetField("NodeLevel", PathNode.Length - 1);
                qryN.SetField("NodePos", NewPos);
                qryN.SetField("NodeImageIndex", -1);
                qryN.SetField("NodeIndex", -1);
                // This first Post stores the title, level and position, so that GetPathFromId can
                // find the new node when it reads the table. The full path is then written with a
                // second Post.
                qryN.Post();
                qryN.SetField("NodeFullPath", GetPathFromId(_TableName, idNew, _FileId));
                qryN.Post();
                qryN.Dispose();

            }

            qry.Dispose();

        }

        /// <summary>
        /// Ajout d'un path complet dans une table arbre
        /// </summary>
        public static void AddPathInTable(string _TableName, string _Path, int _FileId)
        {
            string[] PathNode = _Path.Split(new char[] { '\\' }); //Découpe le path
            // Example: "A\B\C" calls AddNodeInTable with "A", "A\B" and "A\B\C", so missing
            // ancestors are created before their children and existing nodes are skipped.
            if (PathNode.Length != 0)
                {
                    //Recréer le path avec le premier node
                    string PathToExistNode = String.Empty;
                    foreach (string Node in PathNode)
                    {
                        if (PathToExistNode != String.Empty) PathToExistNode = PathToExistNode + "\\";
                        PathToExistNode = PathToExistNode + Node;
                        AddNodeInTable(_TableName, PathToExistNode, _FileId);
                    }
                }
        }

        /// <summary>
        /// Ajout d'un node dans une table arbre
        /// </summary>
        [Obsolete]
        public static void AddNodeInTreeTable(string _TableName, string _Path, int _FileId)
        {
            string[] PathNode = _Path.Split(new char[] { '\\' }); //Découpe le path

            DB.QueryDataSet qry = new DB.QueryDataSet();
            qry.Sql.Lines.Add("SELECT Id, Id_File, NodeTitle, NodeLevel, NodePos, NodeImg");
            qry.Sql.Lines.Add("FROM " + _TableName);
            qry.Sql.Lines.Add("WHERE Id_File=" + _FileId.ToString());
            qry.Sql.Lines.Add("ORDER BY NodePos");
            qry.Open();
            // The search and the position shifting match AddNodeInTable. The new row is inserted
            // through this same dataset, and no full path is stored.
            qry.First();

            // Si le node n'existe pas on cherche sa position
            if (!qry.IsEmpty() && PathNode.Length > 1)
            {
                for (int i = 0; i < PathNode.Length - 1; i++)
                {
                    while (!qry.Eof && (qry.GetField("NodeTitle").ToString() != PathNode[i] || Convert.ToInt32(qry.GetField("NodeLevel")) != i))
                    {
                        qry.Next();
                    }
                }
            }

            // Cherche le node suivant
            if (!qry.IsEmpty() && !qry.Eof)
            {
                if (PathNode.Length > 1) qry.Next();
                while (!qry.Eof && Convert.ToInt32(qry.GetField("NodeLevel")) >= PathNode.Length - 1 && (qry.GetField("NodeTitle").ToString() != PathNode[PathNode.Length - 1] || Convert.ToInt32(qry.GetField("NodeLevel")) != PathNode.Length - 1))
                {
                    qry.Next();
                }
            }

            bool b = false;
            if (!qry.IsEmpty()) b = qry.GetField("NodeTitle").ToString() == PathNode[PathNode.Length -1] && Convert.ToInt32(qry.GetField("NodeLevel")) == PathNode.Length - 1;

            // Le node n'est pas trouvé
            if (!b)
            {
                int NewPos = 0; // Racine
                if (!qry.IsEmpty())
                {
                    NewPos = Convert.ToInt32(qry.GetField("NodePos"));
                    // Décale les posiiton plus grande
                    if (!qry.IsEmpty() && !qry.Eof)
                    {
                        qry.Last();
                        while (Convert.ToInt32(qry.GetField("NodePos")) >= NewPos)
                        {
                            qry.SetField("NodePos", Convert.ToInt32(qry.GetField("NodePos")) + 1);
                               qry.Post();
                            qry.Prior();
                        }
                    }
                    else
                        NewPos++;
                }

                // Ajout du record
                qry.Insert();
                qry.SetField("Id_File", _FileId);
                qry.SetField("NodeTitle", PathNode[PathNode.Length - 1]);
                qry.SetField("NodeLevel", PathNode.Length - 1);
                qry.SetField("NodePos", NewPos);
                // Only TREE_LOCATION, with or without brackets, gets an icon chosen by depth:
                // level 1 is building, 2 is stage, 3 is room, and any other level keeps site.
                if (_TableName.Replace("[", "").Replace("]", "") == "TREE_LOCATION")
                {                                       
                    Image img = new Bitmap( Resources.GetImageResource("Resources.Images.LocationTree.site.ico"));
                    switch (PathNode.Length - 1)
                    {
                        case 1: img = Resources.GetImageResource("Resources.Images.LocationTree.building.ico"); break;
                        case 2: img = Resources.GetImageResource("Resources.Images.LocationTree.stage.ico"); break;
                        case 3: img = Resources.GetImageResource("Resources.Images.LocationTree.room.ico"); break;
                    }
                    // The icon is formatted by GfxLib.Tree.FormatIcon and stored as BMP bytes in
                    // NodeImg.
                    qry.SetField("NodeImg", DBImage.GetMiniImg(GfxLib.Tree.FormatIcon(img)));
                    img.Dispose();
                }
                qry.Post();

            }

            qry.Dispose();
        }

        /// <summary>
        /// Ajout d'un path complet dans une table arbre
        /// </summary>
        [Obsolete]
        public static void AddPathInTreeTable(string _TableName, string _Path, int _FileId)
        {
            string[] PathNode = _Path.Split(new char[] { '\\' }); //Découpe le path
            if (PathNode.Length != 0)
            {
                //Recréer le path avec le premier node
                string PathToExistNode = String.Empty;
                // Each growing prefix is added in turn, as in AddPathInTable, but through the
                // obsolete AddNodeInTreeTable.
                foreach (string Node in PathNode)
                {
                    if (PathToExistNode != String.Empty) PathToExistNode = PathToExistNode + "\\";
                    PathToExistNode = PathToExistNode + Node;
                    AddNodeInTreeTable(_TableName, PathToExistNode, _FileId);
                }
            }
        }
    }
}
