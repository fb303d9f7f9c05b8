/*
 * Modal dialog that asks for one date and a free comment for the rent calls about to be created.
 * On Load the picker is set to the current moment. OK and Annuler only set DialogResult, which
 * closes the form, and the caller then reads the two public controls directly.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Date d'appel et commentaire communs aux appels de loyer à créer (Rent.Call.EditRentCallDataDlg
	/// lit DateTime_Call et Ed_Comment après OK).
	/// </summary>
	public class EnterRentCallData : Form
	{
		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Call;
		private Label Lab_Comment;
		public DateTimePicker DateTime_Call;
		public TextBox Ed_Comment;
		private System.ComponentModel.IContainer components = null;

		public EnterRentCallData()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			// Load runs on the first showing, so the picker opens on today with the current time
			// of day still in its Value.
			DateTime_Call.Value = DateTime.Now;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			// Focus moves to the clicked button first, taking it off the picker or the text box
			// before the form closes.
			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static void InitButton(GlassCtrl.GlassBtn ABtn, string AName, string AText)
		{
			ABtn.BackColor = System.Drawing.Color.Transparent;
			ABtn.Cursor = System.Windows.Forms.Cursors.Hand;
			ABtn.Dock = System.Windows.Forms.DockStyle.Right;
			ABtn.Font = new System.Drawing.Font("Arial", 8.25F);
			ABtn.Name = AName;
			ABtn.Size = new System.Drawing.Size(86, 20);
			ABtn.TabStop = false;
			ABtn.Tag = "BottomForm";
			ABtn.Text = AText;
			ABtn.TopColor1 = System.Drawing.Color.WhiteSmoke;
			ABtn.TopColor2 = System.Drawing.Color.LightGray;
		}

		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Call = new System.Windows.Forms.Label();
			this.DateTime_Call = new System.Windows.Forms.DateTimePicker();
			this.Lab_Comment = new System.Windows.Forms.Label();
			this.Ed_Comment = new System.Windows.Forms.TextBox();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(380, 20);
			// 
			// Pan_Space
			// 
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Ok, Btn_Cancel
			// 
			InitButton(this.Btn_Ok, "Btn_Ok", "Ok");
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			InitButton(this.Btn_Cancel, "Btn_Cancel", "Annuler");
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Lab_Call
			// 
			this.Lab_Call.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lab_Call.Location = new System.Drawing.Point(10, 10);
			this.Lab_Call.Name = "Lab_Call";
			this.Lab_Call.Size = new System.Drawing.Size(200, 15);
			this.Lab_Call.Text = "Date de l'appel de loyer";
			// 
			// DateTime_Call
			// 
			this.DateTime_Call.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.DateTime_Call.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTime_Call.Location = new System.Drawing.Point(10, 25);
			this.DateTime_Call.Name = "DateTime_Call";
			this.DateTime_Call.Size = new System.Drawing.Size(130, 22);
			this.DateTime_Call.TabIndex = 0;
			// 
			// Lab_Comment
			// 
			this.Lab_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lab_Comment.Location = new System.Drawing.Point(10, 55);
			this.Lab_Comment.Name = "Lab_Comment";
			this.Lab_Comment.Size = new System.Drawing.Size(200, 15);
			this.Lab_Comment.Text = "Commentaire";
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Comment.Location = new System.Drawing.Point(10, 70);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.Name = "Ed_Comment";
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(360, 80);
			this.Ed_Comment.TabIndex = 1;
			// 
			// EnterRentCallData
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(380, 180);
			this.Controls.Add(this.Ed_Comment);
			this.Controls.Add(this.Lab_Comment);
			this.Controls.Add(this.DateTime_Call);
			this.Controls.Add(this.Lab_Call);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterRentCallData";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Appel de loyer";
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
