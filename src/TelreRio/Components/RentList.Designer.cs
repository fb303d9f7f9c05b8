namespace TelreRio.Components
{
    partial class RentList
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
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Lock = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_UnLock = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_PaymentCAF = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SendEmail_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SendEmail_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_AllNoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_AllRentReceipt = new System.Windows.Forms.ToolStripMenuItem();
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
            this.Grid_List.VisibleChanged += new System.EventHandler(this.Grid_List_VisibleChanged);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep1,
            this.Menu_Lock,
            this.Menu_UnLock,
            this.Menu_Sep2,
            this.Menu_Payment,
            this.Menu_PaymentCAF,
            this.Menu_Sep3,
            this.Menu_SendEmail_NoticeToPay,
            this.Menu_SendEmail_RentReceipt,
            this.Menu_Sep4,
            this.Menu_Report_List,
            this.Menu_Report_NoticeToPay,
            this.Menu_Report_AllNoticeToPay,
            this.Menu_Report_RentReceipt,
            this.Menu_Report_AllRentReceipt});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.Size = new System.Drawing.Size(230, 98);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Opening);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(229, 22);
            this.Menu_Add.Text = "&Ajouter";
            this.Menu_Add.Click += new System.EventHandler(this.Menu_Add_Click);
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(229, 22);
            this.Menu_Edit.Text = "&Modifier";
            this.Menu_Edit.Click += new System.EventHandler(this.Menu_Edit_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(229, 22);
            this.Menu_Delete.Text = "&Supprimer";
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // Menu_Sep1
            // 
            this.Menu_Sep1.Name = "Menu_Sep1";
            this.Menu_Sep1.Size = new System.Drawing.Size(226, 6);
            // 
            // Menu_Lock
            // 
            this.Menu_Lock.Name = "Menu_Lock";
            this.Menu_Lock.Size = new System.Drawing.Size(229, 22);
            this.Menu_Lock.Text = "&Clôturer";
            this.Menu_Lock.Click += new System.EventHandler(this.Menu_Lock_Click);
            // 
            // Menu_UnLock
            // 
            this.Menu_UnLock.Name = "Menu_UnLock";
            this.Menu_UnLock.Size = new System.Drawing.Size(229, 22);
            this.Menu_UnLock.Text = "&Déverrouiller";
            this.Menu_UnLock.Click += new System.EventHandler(this.Menu_UnLock_Click);
            // 
            // Menu_Sep2
            // 
            this.Menu_Sep2.Name = "Menu_Sep2";
            this.Menu_Sep2.Size = new System.Drawing.Size(226, 6);
            // 
            // Menu_Payment
            // 
            this.Menu_Payment.Name = "Menu_Payment";
            this.Menu_Payment.Size = new System.Drawing.Size(229, 22);
            this.Menu_Payment.Text = "&Encaisser un loyer";
            this.Menu_Payment.Click += new System.EventHandler(this.Menu_Payment_Click);
            // 
            // Menu_PaymentCAF
            // 
            this.Menu_PaymentCAF.Name = "Menu_PaymentCAF";
            this.Menu_PaymentCAF.Size = new System.Drawing.Size(229, 22);
            this.Menu_PaymentCAF.Text = "Encaisser une allocation &CAF";
            this.Menu_PaymentCAF.Click += new System.EventHandler(this.Menu_PaymentCAF_Click);
            // 
            // Menu_Sep3
            // 
            this.Menu_Sep3.Name = "Menu_Sep3";
            this.Menu_Sep3.Size = new System.Drawing.Size(226, 6);
            // 
            // Menu_SendEmail_NoticeToPay
            // 
            this.Menu_SendEmail_NoticeToPay.Name = "Menu_SendEmail_NoticeToPay";
            this.Menu_SendEmail_NoticeToPay.Size = new System.Drawing.Size(229, 22);
            this.Menu_SendEmail_NoticeToPay.Text = "Envoyer l'avis d'échéance par e-mail";
            this.Menu_SendEmail_NoticeToPay.Click += new System.EventHandler(this.Menu_SendEmail_NoticeToPay_Click);
            // 
            // Menu_SendEmail_RentReceipt
            // 
            this.Menu_SendEmail_RentReceipt.Name = "Menu_SendEmail_RentReceipt";
            this.Menu_SendEmail_RentReceipt.Size = new System.Drawing.Size(229, 22);
            this.Menu_SendEmail_RentReceipt.Text = "Envoyer la quittance par e-mail";
            this.Menu_SendEmail_RentReceipt.Click += new System.EventHandler(this.Menu_SendEmail_RentReceipt_Click);
            // 
            // Menu_Sep4
            // 
            this.Menu_Sep4.Name = "Menu_Sep4";
            this.Menu_Sep4.Size = new System.Drawing.Size(226, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(229, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            this.Menu_Report_List.Click += new System.EventHandler(this.Menu_Report_List_Click);
            // 
            // Menu_Report_NoticeToPay
            // 
            this.Menu_Report_NoticeToPay.Name = "Menu_Report_NoticeToPay";
            this.Menu_Report_NoticeToPay.Size = new System.Drawing.Size(229, 22);
            this.Menu_Report_NoticeToPay.Text = "Imprimer l'avis d'échéance";
            this.Menu_Report_NoticeToPay.Click += new System.EventHandler(this.Menu_Report_NoticeToPay_Click);
            // 
            // Menu_Report_AllNoticeToPay
            // 
            this.Menu_Report_AllNoticeToPay.Name = "Menu_Report_AllNoticeToPay";
            this.Menu_Report_AllNoticeToPay.Size = new System.Drawing.Size(229, 22);
            this.Menu_Report_AllNoticeToPay.Text = "Imprimer tous les avis d'échéance";
            this.Menu_Report_AllNoticeToPay.Click += new System.EventHandler(this.Menu_Report_AllNoticeToPay_Click);
            // 
            // Menu_Report_RentReceipt
            // 
            this.Menu_Report_RentReceipt.Name = "Menu_Report_RentReceipt";
            this.Menu_Report_RentReceipt.Size = new System.Drawing.Size(229, 22);
            this.Menu_Report_RentReceipt.Text = "Imprimer la quittance";
            this.Menu_Report_RentReceipt.Click += new System.EventHandler(this.Menu_Report_RentReceipt_Click);
            // 
            // Menu_Report_AllRentReceipt
            // 
            this.Menu_Report_AllRentReceipt.Name = "Menu_Report_AllRentReceipt";
            this.Menu_Report_AllRentReceipt.Size = new System.Drawing.Size(229, 22);
            this.Menu_Report_AllRentReceipt.Text = "Imprimer toutes les quittances";
            this.Menu_Report_AllRentReceipt.Click += new System.EventHandler(this.Menu_Report_AllRentReceipt_Click);
            // 
            // RentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Grid_List);
            this.Name = "RentList";
            this.Size = new System.Drawing.Size(863, 308);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomGrid.ModDataGridView Grid_List;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_Add;
        private System.Windows.Forms.ToolStripMenuItem Menu_Edit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Lock;
        private System.Windows.Forms.ToolStripMenuItem Menu_UnLock;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Payment;
        private System.Windows.Forms.ToolStripMenuItem Menu_PaymentCAF;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep3;
        private System.Windows.Forms.ToolStripMenuItem Menu_SendEmail_NoticeToPay;
        private System.Windows.Forms.ToolStripMenuItem Menu_SendEmail_RentReceipt;
        private System.Windows.Forms.ToolStripSeparator Menu_Sep4;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_List;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_NoticeToPay;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_AllNoticeToPay;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_RentReceipt;
        private System.Windows.Forms.ToolStripMenuItem Menu_Report_AllRentReceipt;
    }
}
