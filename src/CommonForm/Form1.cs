/*
 * Shows a black, full-window label listing four values read from the application libraries when
 * the form loads, one per line, each after its name and a '#'.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AppLib;
using System.Data.SQLite;
using DataBaseLib;

namespace CommonForm
{
	/// <summary>
	/// Summary for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
    private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
      // The text is built in Load rather than in the constructor, so the values are read when the
      // form is first shown, replacing the designer placeholder "label1"; "\r\n" puts each value
      // on its own line.
      label1.Text = "bart#" + AppData.bart.ToString() + "\r\nclem#" + AppLib.DataBase.clem.ToString() + "\r\nDM#"+AppLib.DataBase.DM.ToString()+"\r\nexecount#"+AppLib.Execute.Get().ToString();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are freed when disposing is true; the null check covers a
			// form whose components container was never created.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
			
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(545, 380);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(545, 380);
			this.Controls.Add(this.label1);
			this.Name = "Form1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
