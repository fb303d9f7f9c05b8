/*
 * Shows the fields of an XML data file as a tree, grouped under the nodes of an optional group
 * file, and returns the chosen field's name. The caller sets XmlDataFileName, and XmlGroupFileName
 * if any, before showing the form, then reads DataTag after OK. Only field nodes carry a Tag,
 * which is what ControlsState tests. The expanded groups are saved on closing in
 * Dialog.DataModelList.ExpandedNodesList and restored on the next Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Fenêtre de sélection d'un modèle de données : les champs (table DATAFIELDS du fichier
    /// XmlDataFileName : Name, Title, Group) rangés sous leurs groupes (première table du fichier
    /// XmlGroupFileName : Name, Title)
    /// </summary>
    public class DataModelList : Form
    {
        public string XmlDataFileName = "";
        public string XmlGroupFileName = "";
        /// <summary>
        /// Stays "" unless Ok is used; then it holds the Name of the selected field.
        /// </summary>
        public string DataTag = "";
        private TreeView TreeView_Data;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public DataModelList()
        {
            InitializeComponent();
        }

        private void DataModelList_Load(object sender, EventArgs e)
        {
            DataSet lGroups = new DataSet();
            DataSet lData = new DataSet();
            if (XmlGroupFileName != "") lGroups.ReadXml(XmlGroupFileName);
            lData.ReadXml(XmlDataFileName);

            TreeView_Data.BeginUpdate();
            // Group nodes use Name as their key for the later Find and get no Tag.
            if (lGroups.Tables.Count > 0)
                foreach (DataRow lRow in lGroups.Tables[0].Rows)
                    TreeView_Data.Nodes.Add(lRow["Name"].ToString(), lRow["Title"].ToString());
            foreach (DataRow lRow in lData.Tables["DATAFIELDS"].Rows)
            {
                // A field whose group is not listed stays at the first level.
                TreeNode[] lGroup = TreeView_Data.Nodes.Find(lRow["Group"].ToString(), false);
                // Find searches the top level only; with two groups of the same Name, the first
                // one receives the field.
                TreeNode lNode = (lGroup.Length > 0 ? lGroup[0].Nodes : TreeView_Data.Nodes).Add(lRow["Name"].ToString(), lRow["Title"].ToString());
                lNode.Tag = lRow["Name"].ToString();
            }
            // The groups opened last time are opened again.
            foreach (string lName in Dialog.DataModelList.ExpandedNodesList ?? new string[0])
                foreach (TreeNode lNode in TreeView_Data.Nodes.Find(lName, false)) lNode.Expand();
            // EndUpdate comes after every add and expand, so the tree is not redrawn node by node.
            TreeView_Data.EndUpdate();

            lGroups.Dispose();
            lData.Dispose();
            ControlsState();
        }

        private void ControlsState()
        {
            // Only a field, not a group, can be chosen.
            Btn_Ok.Enabled = TreeView_Data.SelectedNode != null && TreeView_Data.SelectedNode.Tag != null;
        }

        private void TreeView_Data_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ControlsState();
        }

        private void TreeView_Data_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (Btn_Ok.Enabled) Btn_Ok_Click(sender, e);
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Ok is enabled only when the selected node has a Tag.
            DataTag = TreeView_Data.SelectedNode.Tag.ToString();
            DialogResult = DialogResult.OK;
        }

        private void DataModelList_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Collections.Generic.List<string> lExpanded = new System.Collections.Generic.List<string>();
            // Only top-level nodes are checked, and this runs on every close, OK or Cancel.
            foreach (TreeNode lNode in TreeView_Data.Nodes)
                if (lNode.IsExpanded) lExpanded.Add(lNode.Name);
            Dialog.DataModelList.ExpandedNodesList = lExpanded.ToArray();
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            this.TreeView_Data = new System.Windows.Forms.TreeView();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TreeView_Data
            // 
            this.TreeView_Data.HideSelection = false;
            this.TreeView_Data.Location = new System.Drawing.Point(12, 12);
            this.TreeView_Data.Size = new System.Drawing.Size(300, 330);
            this.TreeView_Data.TabIndex = 0;
            this.TreeView_Data.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_Data_AfterSelect);
            this.TreeView_Data.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_Data_NodeMouseDoubleClick);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(156, 350);
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(237, 350);
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Annuler";
            // 
            // DataModelList
            // 
            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 385);
            this.Controls.Add(this.TreeView_Data);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataModelList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sélection d'une donnée";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataModelList_FormClosing);
            this.Load += new System.EventHandler(this.DataModelList_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
