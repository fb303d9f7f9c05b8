namespace CommonForm
{
    partial class MultiChoiceMsg
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiChoiceMsg));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.MenuStrip_Grid_Estimate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Grid_Estimate_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle = new System.Windows.Forms.ToolStripMenuItem();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Pan_Yes = new System.Windows.Forms.Panel();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Pan_Cancel = new System.Windows.Forms.Panel();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Label_Message = new System.Windows.Forms.Label();
            this.RadioButton_1 = new System.Windows.Forms.RadioButton();
            this.RadioButton_2 = new System.Windows.Forms.RadioButton();
            this.RadioButton_3 = new System.Windows.Forms.RadioButton();
            this.RadioButton_4 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MenuStrip_Grid_Estimate.SuspendLayout();
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Yes.SuspendLayout();
            this.Pan_Cancel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTips.ToolTipTitle = "Info";
            // 
            // MenuStrip_Grid_Estimate
            // 
            this.MenuStrip_Grid_Estimate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Grid_Estimate_Edit,
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle});
            this.MenuStrip_Grid_Estimate.Name = "ContextMenu_Img";
            this.MenuStrip_Grid_Estimate.Size = new System.Drawing.Size(216, 48);
            // 
            // MenuStrip_Grid_Estimate_Edit
            // 
            this.MenuStrip_Grid_Estimate_Edit.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_Edit.Image")));
            this.MenuStrip_Grid_Estimate_Edit.Name = "MenuStrip_Grid_Estimate_Edit";
            this.MenuStrip_Grid_Estimate_Edit.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_Edit.Text = "&Editer ou visualiser la pièce";
            // 
            // MenuStrip_Grid_Estimate_BookDocumentLifeCycle
            // 
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Image")));
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Name = "MenuStrip_Grid_Estimate_BookDocumentLifeCycle";
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Size = new System.Drawing.Size(215, 22);
            this.MenuStrip_Grid_Estimate_BookDocumentLifeCycle.Text = "&Cycle de vie de la pièce";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Bottom.Controls.Add(this.Pan_Yes);
            this.Pan_Bottom.Controls.Add(this.Pan_Cancel);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 174);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(372, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Pan_Yes
            // 
            this.Pan_Yes.Controls.Add(this.Btn_Ok);
            this.Pan_Yes.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Yes.Location = new System.Drawing.Point(162, 0);
            this.Pan_Yes.Name = "Pan_Yes";
            this.Pan_Yes.Size = new System.Drawing.Size(105, 42);
            this.Pan_Yes.TabIndex = 5;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(0, 10);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(90, 23);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Pan_Cancel
            // 
            this.Pan_Cancel.Controls.Add(this.Btn_Cancel);
            this.Pan_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Cancel.Location = new System.Drawing.Point(267, 0);
            this.Pan_Cancel.Name = "Pan_Cancel";
            this.Pan_Cancel.Size = new System.Drawing.Size(105, 42);
            this.Pan_Cancel.TabIndex = 3;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(0, 10);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Annuler";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Label_Message
            // 
            this.Label_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Message.Location = new System.Drawing.Point(20, 20);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.Size = new System.Drawing.Size(332, 134);
            this.Label_Message.TabIndex = 20;
            this.Label_Message.Text = "kjnff dfggn dkfjgnk dfkgk dfkgnj dkfnfng kdffnfgn bkdfnggnk djfgn dfjnbkdfnfnggkb " +
    "dnfkbn bn dkfjnb kdfjfnbk n fnkdjnkfjn kfjfnkdjfnfk nkf nkfn kn kjn fnk jndfkjn bkd" +
    "fjn kdffn kdfn kbj";
            // 
            // RadioButton_1
            // 
            this.RadioButton_1.AutoSize = true;
            this.RadioButton_1.Checked = true;
            this.RadioButton_1.Location = new System.Drawing.Point(53, 80);
            this.RadioButton_1.Name = "RadioButton_1";
            this.RadioButton_1.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_1.TabIndex = 21;
            this.RadioButton_1.TabStop = true;
            this.RadioButton_1.Text = "radioButton1";
            this.RadioButton_1.UseVisualStyleBackColor = true;
            this.RadioButton_1.Visible = false;
            // 
            // RadioButton_2
            // 
            this.RadioButton_2.AutoSize = true;
            this.RadioButton_2.Location = new System.Drawing.Point(53, 100);
            this.RadioButton_2.Name = "RadioButton_2";
            this.RadioButton_2.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_2.TabIndex = 22;
            this.RadioButton_2.TabStop = true;
            this.RadioButton_2.Text = "radioButton2";
            this.RadioButton_2.UseVisualStyleBackColor = true;
            this.RadioButton_2.Visible = false;
            // 
            // RadioButton_3
            // 
            this.RadioButton_3.AutoSize = true;
            this.RadioButton_3.Location = new System.Drawing.Point(53, 120);
            this.RadioButton_3.Name = "RadioButton_3";
            this.RadioButton_3.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_3.TabIndex = 23;
            this.RadioButton_3.TabStop = true;
            this.RadioButton_3.Text = "radioButton3";
            this.RadioButton_3.UseVisualStyleBackColor = true;
            this.RadioButton_3.Visible = false;
            // 
            // RadioButton_4
            // 
            this.RadioButton_4.AutoSize = true;
            this.RadioButton_4.Location = new System.Drawing.Point(53, 140);
            this.RadioButton_4.Name = "RadioButton_4";
            this.RadioButton_4.Size = new System.Drawing.Size(85, 17);
            this.RadioButton_4.TabIndex = 24;
            this.RadioButton_4.TabStop = true;
            this.RadioButton_4.Text = "radioButton4";
            this.RadioButton_4.UseVisualStyleBackColor = true;
            this.RadioButton_4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.RadioButton_4);
            this.panel1.Controls.Add(this.RadioButton_3);
            this.panel1.Controls.Add(this.RadioButton_2);
            this.panel1.Controls.Add(this.RadioButton_1);
            this.panel1.Controls.Add(this.Label_Message);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(20);
            this.panel1.Size = new System.Drawing.Size(372, 174);
            this.panel1.TabIndex = 21;
            // 
            // MultiChoiceMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(372, 216);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pan_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiChoiceMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Avertissement";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.MenuStrip_Grid_Estimate.ResumeLayout(false);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Yes.ResumeLayout(false);
            this.Pan_Cancel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public string Title = string.Empty;
        public string Message = string.Empty;
        public string[] ChoiceStringList = new string[0];
        public int SelectedChoice = -1;
        private System.Windows.Forms.ToolTip ToolTips;
        private System.Windows.Forms.ContextMenuStrip MenuStrip_Grid_Estimate;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Grid_Estimate_BookDocumentLifeCycle;
        private System.Windows.Forms.Panel Pan_Bottom;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Panel Pan_Cancel;
        private System.Windows.Forms.Panel Pan_Yes;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label Label_Message;
        private System.Windows.Forms.RadioButton RadioButton_1;
        private System.Windows.Forms.RadioButton RadioButton_2;
        private System.Windows.Forms.RadioButton RadioButton_3;
        private System.Windows.Forms.RadioButton RadioButton_4;
        private System.Windows.Forms.Panel panel1;

    }
}
