namespace TelreRio.Components
{
    partial class RentFrequency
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
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped. The child controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lab_ActivityList = new System.Windows.Forms.Label();
            this.Cb_List          = new System.Windows.Forms.ComboBox();
            this.Ed_ReadOnly      = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.Lab_ActivityList.Dock      = System.Windows.Forms.DockStyle.Top;
            this.Lab_ActivityList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ActivityList.Font      = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ActivityList.Location  = new System.Drawing.Point(0, 0);
            this.Lab_ActivityList.Margin    = new System.Windows.Forms.Padding(0);
            this.Lab_ActivityList.Name      = "Lab_ActivityList";
            this.Lab_ActivityList.Size      = new System.Drawing.Size(300, 15);
            this.Lab_ActivityList.TabIndex = 144;
            this.Lab_ActivityList.Text      = "Fréquence des loyers";
            this.Lab_ActivityList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cb_List.Dock               = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.Font               = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled  = true;
            this.Cb_List.Location           = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin             = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name               = "Cb_List";
            this.Cb_List.Size               = new System.Drawing.Size(300, 22);
            this.Cb_List.TabIndex           = 146;
            this.Cb_List.Tag                = "Misc10";
            this.Cb_List.KeyPress          += new System.Windows.Forms.KeyPressEventHandler(Cb_List_KeyPress);
            this.Cb_List.TextChanged       += new System.EventHandler(Cb_List_TextChanged);
            this.Ed_ReadOnly.BackColor      = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock           = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnly.Font           = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor      = System.Drawing.Color.Black;
            this.Ed_ReadOnly.Location       = new System.Drawing.Point(0, 37);
            this.Ed_ReadOnly.Margin         = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name           = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly       = true;
            this.Ed_ReadOnly.Size           = new System.Drawing.Size(300, 20);
            this.Ed_ReadOnly.TabIndex       = 148;
            this.Ed_ReadOnly.TabStop        = false;
            this.Ed_ReadOnly.Tag            = "ReadOnly";
            this.AutoScaleDimensions        = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode              = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_ActivityList);
            this.Name = "RentFrequency";
            this.Size = new System.Drawing.Size(300, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
