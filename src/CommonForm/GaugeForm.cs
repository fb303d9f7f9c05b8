/*
 * Shows a fixed-size, topmost, centered wait dialog with up to two progress bars and four text
 * lines, each row docked to the top, plus a hidden wait animation docked at the bottom. Its
 * panels, bars and labels are public so callers can set text, progress and visibility directly.
 * Visibility must be set before the form is shown, because the Load handler reads it once to size
 * the form.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
	/// <summary>
	/// Description résumée de GaugeForm.
	/// </summary>
	public class GaugeForm : System.Windows.Forms.Form
	{
		public ProgressBar ProgressBar1;
		public ProgressBar ProgressBar2;
		public Panel Pan_ProgressBar2;
		public Label Lab_Info1;
		public Label Lab_Info2;
		public Label Lab_Info3;
		public Label Lab_Info4;
		public Panel Pan_Top;
		public Panel Pan_ProgressBar1;
		public Panel Pan_Middle;
		/// <summary>
		/// Starts hidden and is not among the rows checked on Load.
		/// </summary>
		private MiscCtrl.WaitAnimCtrl waitAnimCtrl1;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public GaugeForm()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();
		}

	    /// <summary>
	    /// Only subtracts and never adds back, so rows hidden or shown after Load do not resize the
	    /// form. For example, hiding Pan_Middle (14) and Pan_ProgressBar2 (25) lowers the height by
	    /// 39.
	    /// </summary>
	    private void GaugeForm_Load(object sender, EventArgs e)
	    {
            // Adapatation des tailles et positions en fonction des différentes lignes affichées
	        if (!Pan_Top.Visible)           Height -= Pan_Top.Height;
            if (!Pan_Middle.Visible)        Height -= Pan_Middle.Height;
            if (!Pan_ProgressBar1.Visible)  Height -= Pan_ProgressBar1.Height;
            if (!Pan_ProgressBar2.Visible)  Height -= Pan_ProgressBar2.Height;
	        if (!Lab_Info1.Visible)         Height -= Lab_Info1.Height;
	        if (!Lab_Info2.Visible)         Height -= Lab_Info2.Height;
	        if (!Lab_Info3.Visible)         Height -= Lab_Info3.Height;
            if (!Lab_Info4.Visible) Height -= Lab_Info4.Height;

	    }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent() {
            this.Pan_ProgressBar1 = new System.Windows.Forms.Panel();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.Pan_ProgressBar2 = new System.Windows.Forms.Panel();
            this.ProgressBar2 = new System.Windows.Forms.ProgressBar();
            this.Lab_Info1 = new System.Windows.Forms.Label();
            this.Lab_Info2 = new System.Windows.Forms.Label();
            this.Lab_Info3 = new System.Windows.Forms.Label();
            this.Lab_Info4 = new System.Windows.Forms.Label();
            this.Pan_Top = new System.Windows.Forms.Panel();
            this.Pan_Middle = new System.Windows.Forms.Panel();
            this.waitAnimCtrl1 = new MiscCtrl.WaitAnimCtrl();
            this.Pan_ProgressBar1.SuspendLayout();
            this.Pan_ProgressBar2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_ProgressBar1
            // 
            this.Pan_ProgressBar1.Controls.Add(this.ProgressBar1);
            this.Pan_ProgressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ProgressBar1.Location = new System.Drawing.Point(0, 64);
            this.Pan_ProgressBar1.Name = "Pan_ProgressBar1";
            this.Pan_ProgressBar1.Size = new System.Drawing.Size(390, 25);
            this.Pan_ProgressBar1.TabIndex = 0;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar1.Location = new System.Drawing.Point(5, 5);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(380, 15);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.TabIndex = 0;
            // 
            // Pan_ProgressBar2
            // 
            this.Pan_ProgressBar2.Controls.Add(this.ProgressBar2);
            this.Pan_ProgressBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_ProgressBar2.Location = new System.Drawing.Point(0, 126);
            this.Pan_ProgressBar2.Name = "Pan_ProgressBar2";
            this.Pan_ProgressBar2.Size = new System.Drawing.Size(390, 25);
            this.Pan_ProgressBar2.TabIndex = 1;
            // 
            // ProgressBar2
            // 
            this.ProgressBar2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar2.Location = new System.Drawing.Point(5, 5);
            this.ProgressBar2.Name = "ProgressBar2";
            this.ProgressBar2.Size = new System.Drawing.Size(380, 15);
            this.ProgressBar2.Step = 1;
            this.ProgressBar2.TabIndex = 0;
            // 
            // Lab_Info1
            // 
            this.Lab_Info1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Lab_Info1.Location = new System.Drawing.Point(0, 18);
            this.Lab_Info1.Name = "Lab_Info1";
            this.Lab_Info1.Size = new System.Drawing.Size(390, 23);
            this.Lab_Info1.TabIndex = 2;
            this.Lab_Info1.Text = "  Quelques instants SVP ...";
            this.Lab_Info1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Info2
            // 
            this.Lab_Info2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Lab_Info2.Location = new System.Drawing.Point(0, 41);
            this.Lab_Info2.Name = "Lab_Info2";
            this.Lab_Info2.Size = new System.Drawing.Size(390, 23);
            this.Lab_Info2.TabIndex = 3;
            this.Lab_Info2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Info3
            // 
            this.Lab_Info3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Lab_Info3.Location = new System.Drawing.Point(0, 103);
            this.Lab_Info3.Name = "Lab_Info3";
            this.Lab_Info3.Size = new System.Drawing.Size(390, 23);
            this.Lab_Info3.TabIndex = 4;
            this.Lab_Info3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lab_Info4
            // 
            this.Lab_Info4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Info4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Lab_Info4.Location = new System.Drawing.Point(0, 151);
            this.Lab_Info4.Name = "Lab_Info4";
            this.Lab_Info4.Size = new System.Drawing.Size(390, 23);
            this.Lab_Info4.TabIndex = 5;
            this.Lab_Info4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pan_Top
            // 
            this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Top.Location = new System.Drawing.Point(0, 0);
            this.Pan_Top.Name = "Pan_Top";
            this.Pan_Top.Size = new System.Drawing.Size(390, 18);
            this.Pan_Top.TabIndex = 6;
            // 
            // Pan_Middle
            // 
            this.Pan_Middle.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Middle.Location = new System.Drawing.Point(0, 89);
            this.Pan_Middle.Name = "Pan_Middle";
            this.Pan_Middle.Size = new System.Drawing.Size(390, 14);
            this.Pan_Middle.TabIndex = 7;
            // 
            // waitAnimCtrl1
            // 
            this.waitAnimCtrl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.waitAnimCtrl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.waitAnimCtrl1.FastSpeed = 3;
            this.waitAnimCtrl1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.waitAnimCtrl1.Location = new System.Drawing.Point(0, 162);
            this.waitAnimCtrl1.Name = "waitAnimCtrl1";
            this.waitAnimCtrl1.ShapeColor = System.Drawing.Color.CornflowerBlue;
            this.waitAnimCtrl1.ShapeSize = new System.Drawing.Size(5, 5);
            this.waitAnimCtrl1.Size = new System.Drawing.Size(390, 16);
            this.waitAnimCtrl1.SlowSpeed = 1;
            this.waitAnimCtrl1.SlowZoneWidth = 100;
            this.waitAnimCtrl1.StartShapesSpace = 50;
            this.waitAnimCtrl1.TabIndex = 301;
            this.waitAnimCtrl1.TabStop = false;
            this.waitAnimCtrl1.Visible = false;
            // 
            // GaugeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(390, 178);
            this.Controls.Add(this.waitAnimCtrl1);
            this.Controls.Add(this.Lab_Info4);
            this.Controls.Add(this.Pan_ProgressBar2);
            this.Controls.Add(this.Lab_Info3);
            this.Controls.Add(this.Pan_Middle);
            this.Controls.Add(this.Pan_ProgressBar1);
            this.Controls.Add(this.Lab_Info2);
            this.Controls.Add(this.Lab_Info1);
            this.Controls.Add(this.Pan_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GaugeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.GaugeForm_Load);
            this.Pan_ProgressBar1.ResumeLayout(false);
            this.Pan_ProgressBar2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
