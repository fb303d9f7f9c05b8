namespace TelreRio.Components
{
    partial class PropertyDescriptionList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Grid_List = new CustomGrid.ModDataGridView();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_AddLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_List
            // 
            this.Grid_List.AllowUserToAddRows = false;
            this.Grid_List.AllowUserToDeleteRows = false;
            this.Grid_List.AllowUserToResizeColumns = false;
            this.Grid_List.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid_List.BackgroundColor = System.Drawing.Color.White;
            this.Grid_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_List.CausesValidation = false;
            this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_List.ContextMenuStrip = this.ContextMenu;
            this.Grid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_List.Location = new System.Drawing.Point(0, 0);
            this.Grid_List.MultiSelect = false;
            this.Grid_List.Name = "Grid_List";
            this.Grid_List.ReadOnly = true;
            this.Grid_List.RowHeadersVisible = false;
            this.Grid_List.RowHeadersWidth = 20;
            this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_List.Size = new System.Drawing.Size(863, 308);
            this.Grid_List.TabIndex = 0;
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellValueChanged);
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_List_CellContentClick);
            this.Grid_List.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_List_CurrentCellDirtyStateChanged);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_AddLocation,
            this.Menu_AddItem,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep1,
            this.Menu_MoveUp,
            this.Menu_MoveDown});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(210, 98);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_AddLocation
            // 
            this.Menu_AddLocation.Name = "Menu_AddLocation";
            this.Menu_AddLocation.Size = new System.Drawing.Size(209, 22);
            this.Menu_AddLocation.Text = "Ajouter une &localisation";
            this.Menu_AddLocation.Click += new System.EventHandler(this.Menu_AddLocation_Click);
            // 
            // Menu_AddItem
            // 
            this.Menu_AddItem.Name = "Menu_AddItem";
            this.Menu_AddItem.Size = new System.Drawing.Size(209, 22);
            this.Menu_AddItem.Text = "Ajouter un &élément";
            this.Menu_AddItem.Click += new System.EventHandler(this.Menu_AddItem_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(209, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(209, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_Sep1
            // 
            this.Menu_Sep1.Name = "Menu_Sep1";
            this.Menu_Sep1.Size = new System.Drawing.Size(206, 6);
            // 
            // Menu_MoveUp
            // 
            this.Menu_MoveUp.Name = "Menu_MoveUp";
            this.Menu_MoveUp.Size = new System.Drawing.Size(209, 22);
            this.Menu_MoveUp.Text = "Monter";
            this.Menu_MoveUp.Click += new System.EventHandler(this.Menu_MoveUp_Click);
            // 
            // Menu_MoveDown
            // 
            this.Menu_MoveDown.Name = "Menu_MoveDown";
            this.Menu_MoveDown.Size = new System.Drawing.Size(209, 22);
            this.Menu_MoveDown.Text = "Descendre";
            this.Menu_MoveDown.Click += new System.EventHandler(this.Menu_MoveDown_Click);
            // 
            // PropertyDescriptionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Grid_List);
            this.Name = "PropertyDescriptionList";
            this.Size = new System.Drawing.Size(863, 308);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_AddLocation;
        private System.Windows.Forms.ToolStripMenuItem Menu_AddItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Menu_MoveUp;
        private System.Windows.Forms.ToolStripMenuItem Menu_MoveDown;
    }
}
