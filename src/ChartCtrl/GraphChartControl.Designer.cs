namespace ChartCtrl
{
	partial class GraphChartControl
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
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Code généré par le Concepteur de composants
		
		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphChartControl));
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuStrip_Print = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip_Save = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			this.printDialog.UseEXDialog = true;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Print,
            this.MenuStrip_Save,
            this.toolStripMenuItem2,
            this.MenuStrip_Img_Email});
			this.contextMenu.Name = "ContextMenu_Img";
			this.contextMenu.Size = new System.Drawing.Size(170, 76);
			// 
			// MenuStrip_Print
			// 
			this.MenuStrip_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Print.Image")));
			this.MenuStrip_Print.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Print.Name = "MenuStrip_Print";
			this.MenuStrip_Print.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Print.Text = "&Imprimer";
			this.MenuStrip_Print.Click += new System.EventHandler(this.MenuStrip_Print_Click);
			// 
			// MenuStrip_Save
			// 
			this.MenuStrip_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Save.Image")));
			this.MenuStrip_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Save.Name = "MenuStrip_Save";
			this.MenuStrip_Save.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Save.Text = "&Enregistrer sous ...";
			this.MenuStrip_Save.Click += new System.EventHandler(this.MenuStrip_Save_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
			this.toolStripMenuItem2.Visible = false;
			// 
			// MenuStrip_Img_Email
			// 
			this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
			this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
			this.MenuStrip_Img_Email.Size = new System.Drawing.Size(169, 22);
			this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
			this.MenuStrip_Img_Email.Visible = false;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Fichiers Jpeg|*.JPG";
			this.saveFileDialog.RestoreDirectory = true;
			this.saveFileDialog.Title = "Enregistrer une image sous ...";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(20, 10);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// GraphChartControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ContextMenuStrip = this.contextMenu;
			this.Controls.Add(this.button1);
			this.Name = "GraphChartControl";
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
