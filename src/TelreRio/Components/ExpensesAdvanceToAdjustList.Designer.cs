namespace TelreRio.Components
{
    partial class ExpensesAdvanceToAdjustList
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
            this.Menu_Check = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_UnCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_UnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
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
            this.Grid_List.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Grid_List_CellPainting);
            this.Grid_List.SelectionChanged += new System.EventHandler(this.Grid_List_SelectionChanged);
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Check,
            this.Menu_UnCheck,
            this.Menu_CheckAll,
            this.Menu_UnCheckAll});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(230, 98);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Check
            // 
            this.Menu_Check.Name = "Menu_Check";
            this.Menu_Check.Size = new System.Drawing.Size(229, 22);
            this.Menu_Check.Text = "&Cocher";
            this.Menu_Check.Click += new System.EventHandler(this.Menu_Check_Click);
            // 
            // Menu_UnCheck
            // 
            this.Menu_UnCheck.Name = "Menu_UnCheck";
            this.Menu_UnCheck.Size = new System.Drawing.Size(229, 22);
            this.Menu_UnCheck.Text = "&Décocher";
            this.Menu_UnCheck.Click += new System.EventHandler(this.Menu_UnCheck_Click);
            // 
            // Menu_CheckAll
            // 
            this.Menu_CheckAll.Name = "Menu_CheckAll";
            this.Menu_CheckAll.Size = new System.Drawing.Size(229, 22);
            this.Menu_CheckAll.Text = "&Tout cocher";
            this.Menu_CheckAll.Click += new System.EventHandler(this.Menu_CheckAll_Click);
            // 
            // Menu_UnCheckAll
            // 
            this.Menu_UnCheckAll.Name = "Menu_UnCheckAll";
            this.Menu_UnCheckAll.Size = new System.Drawing.Size(229, 22);
            this.Menu_UnCheckAll.Text = "Tout d&écocher";
            this.Menu_UnCheckAll.Click += new System.EventHandler(this.Menu_UnCheckAll_Click);
            // 
            // ExpensesAdvanceToAdjustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Grid_List);
            this.Name = "ExpensesAdvanceToAdjustList";
            this.Size = new System.Drawing.Size(863, 308);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Check;
        private System.Windows.Forms.ToolStripMenuItem Menu_UnCheck;
        private System.Windows.Forms.ToolStripMenuItem Menu_CheckAll;
        private System.Windows.Forms.ToolStripMenuItem Menu_UnCheckAll;
    }
}
