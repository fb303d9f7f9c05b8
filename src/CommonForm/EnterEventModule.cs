/*
 * Modal entry of a date and a description; Ed_Date and Ed_Description are public for the caller to
 * read, and Ok closes with OK through its DialogResult alone.
 */
namespace CommonForm
{
	/// <summary>Saisie d'un événement (date et description)</summary>
	public class EnterEventModule : System.Windows.Forms.Form
	{
		public System.Windows.Forms.DateTimePicker Ed_Date;
		public System.Windows.Forms.TextBox Ed_Description;
		private System.Windows.Forms.Label Lab_Date;
		private System.Windows.Forms.Label Lab_Description;
		private System.Windows.Forms.Button Btn_Ok;
		private System.Windows.Forms.Button Btn_Cancel;

		public EnterEventModule()
		{
			InitializeComponent();
		}

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			this.Lab_Date = new System.Windows.Forms.Label();
			this.Ed_Date = new System.Windows.Forms.DateTimePicker();
			this.Lab_Description = new System.Windows.Forms.Label();
			this.Ed_Description = new System.Windows.Forms.TextBox();
			this.Btn_Ok = new System.Windows.Forms.Button();
			this.Btn_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Lab_Date
			// 
			this.Lab_Date.Location = new System.Drawing.Point(12, 15);
			this.Lab_Date.Size = new System.Drawing.Size(80, 20);
			this.Lab_Date.Text = "Date :";
			// 
			// Ed_Date
			// 
			this.Ed_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Ed_Date.Location = new System.Drawing.Point(100, 12);
			this.Ed_Date.Size = new System.Drawing.Size(120, 20);
			this.Ed_Date.TabIndex = 0;
			// 
			// Lab_Description
			// 
			this.Lab_Description.Location = new System.Drawing.Point(12, 45);
			this.Lab_Description.Size = new System.Drawing.Size(80, 20);
			this.Lab_Description.Text = "Description :";
			// 
			// Ed_Description
			// 
			this.Ed_Description.Location = new System.Drawing.Point(100, 42);
			this.Ed_Description.Multiline = true;
			this.Ed_Description.Size = new System.Drawing.Size(300, 80);
			this.Ed_Description.TabIndex = 1;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Btn_Ok.Location = new System.Drawing.Point(244, 135);
			this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
			this.Btn_Ok.TabIndex = 2;
			this.Btn_Ok.Text = "&Ok";
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Btn_Cancel.Location = new System.Drawing.Point(325, 135);
			this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.Btn_Cancel.TabIndex = 3;
			this.Btn_Cancel.Text = "&Annuler";
			// 
			// EnterEventModule
			// 
			this.AcceptButton = this.Btn_Ok;
			this.CancelButton = this.Btn_Cancel;
			this.ClientSize = new System.Drawing.Size(414, 170);
			this.Controls.Add(this.Lab_Date);
			this.Controls.Add(this.Ed_Date);
			this.Controls.Add(this.Lab_Description);
			this.Controls.Add(this.Ed_Description);
			this.Controls.Add(this.Btn_Ok);
			this.Controls.Add(this.Btn_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterEventModule";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Saisie d'un événement";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
