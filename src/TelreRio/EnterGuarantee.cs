/*
 * Edits one row of the GUARANTEE table, or creates one when Id_Guarantee is left at -1. For a new
 * guarantor, the Load handler first inserts an empty record, stamps it with the file, code and
 * dates, and posts it, so the form always works on a stored row. OK copies the boxes back, posts,
 * and only then advances the code counter. Closing without OK deletes the inserted row, and the
 * query is disposed on every close.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Saisie d'un garant / caution (table GUARANTEE). Id_Guarantee -1 crée un nouveau garant, dont
	/// la ligne est supprimée si le dialogue se ferme sans OK.
	/// </summary>
	public class EnterGuarantee : Form
	{
		/// <summary>
		/// Must be set before the form loads; after an add it holds the Id of the new row.
		/// </summary>
		public int Id_Guarantee = -1;

		/// <summary>
		/// True only when this dialog inserted the row; it decides both the counter increment on OK
		/// and the delete on close.
		/// </summary>
		private bool Add = false;
		private DataBaseLib.DB.QueryDataSet Query_Guarantee = new DataBaseLib.DB.QueryDataSet();

		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private Label Lab_Code;
		private TextBox Ed_Code;
		private Label Lab_CompanyName;
		private TextBox Ed_CompanyName;
		private Label Lab_Civility;
		private ComboBox Cb_Civility;
		private Label Lab_Name;
		private TextBox Ed_Name;
		private Label Lab_ForeName;
		private TextBox Ed_ForeName;
		private Label Lab_Address;
		private TextBox Ed_Address1;
		private TextBox Ed_Address2;
		private Label Lab_PostCode;
		private TextBox Ed_PostCode;
		private Label Lab_City;
		private TextBox Ed_City;
		private Label Lab_Country;
		private TextBox Ed_Country;
		private Label Lab_Phone1;
		private TextBox Ed_Phone1;
		private Label Lab_Fax;
		private TextBox Ed_Fax;
		private Label Lab_Email1;
		private TextBox Ed_Email1;
		private Label Lab_Comment;
		private TextBox Ed_Comment;
		private System.ComponentModel.IContainer components = null;

		public EnterGuarantee()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Example: with Id_Guarantee -1, AddNewEmptyRecord inserts a row and returns its Id, say
		/// 57, and the query then selects WHERE [GUARANTEE].[Id]=57.
		/// </summary>
		private void Enter_Load(object sender, EventArgs e)
		{
			if (Id_Guarantee == -1)
			{
				Add = true;
				Id_Guarantee = DataBaseLib.DB.Tools.AddNewEmptyRecord("[GUARANTEE]");
			}

			Query_Guarantee.Sql.Lines.Add("SELECT [GUARANTEE].[Id], [GUARANTEE].[Id_File], [GUARANTEE].[Code], [GUARANTEE].[CompanyName], [GUARANTEE].[Civility], [GUARANTEE].[Name], [GUARANTEE].[ForeName], [GUARANTEE].[Address1], [GUARANTEE].[Address2], [GUARANTEE].[PostCode], [GUARANTEE].[City], [GUARANTEE].[Country], [GUARANTEE].[Phone1], [GUARANTEE].[Fax], [GUARANTEE].[Email1], [GUARANTEE].[Comment], [GUARANTEE].[Add_Date], [GUARANTEE].[Mod_Date]");
			Query_Guarantee.Sql.Lines.Add("FROM [GUARANTEE]");
			Query_Guarantee.Sql.Lines.Add("WHERE [GUARANTEE].[Id]=" + Id_Guarantee.ToString());
			Query_Guarantee.Open();

			if (Add)
			{
				// The defaults are posted at once, so they are stored before the user edits
				// anything.
				Query_Guarantee.SetField("Id_File", AppLib.AppData.Id_File);
				// The code is read without consuming the counter; it only advances on OK.
				Query_Guarantee.SetField("Code", DataBaseLib.CodeCounter.CurrentString(Guarantee.ToString()));
				Query_Guarantee.SetField("Add_Date", DateTime.Now);
				Query_Guarantee.SetField("Mod_Date", DateTime.Now);
				Query_Guarantee.Post();
			}

			// Setting a text to the value it already has raises no TextChanged, so ControlsState
			// is called here so the OK button still gets its state for a row with no name.
			LoadData();
			ControlsState();
		}

		private void Enter_Activated(object sender, EventArgs e)
		{
			// Focus returns to the name box each time the dialog is activated.
			Ed_Name.Focus();
		}

		/// <summary>
		/// Removes the row inserted in Enter_Load on any close other than OK, whether by Cancel or
		/// the close box; an existing guarantor is never deleted here.
		/// </summary>
		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK && Add)
				Guarantee.Delete(Id_Guarantee);
			Query_Guarantee.Dispose();
		}

		private void ControlsState()
		{
			// A guarantor needs a name or a company name.
			Btn_Ok.Enabled = (Ed_Name.Text + Ed_CompanyName.Text).Trim() != "";
		}

		/// <summary>
		/// Shared TextChanged handler, wired only to Ed_Name and Ed_CompanyName.
		/// </summary>
		private void Ed_TextChanged(object sender, EventArgs e)
		{
			ControlsState();
		}

		private void LoadData()
		{
			// Id, Id_File and the two dates are not shown in the form.
			Ed_Code.Text = Query_Guarantee.GetField("Code").ToString();
			Ed_CompanyName.Text = Query_Guarantee.GetField("CompanyName").ToString();
			Cb_Civility.Text = Query_Guarantee.GetField("Civility").ToString();
			Ed_Name.Text = Query_Guarantee.GetField("Name").ToString();
			Ed_ForeName.Text = Query_Guarantee.GetField("ForeName").ToString();
			Ed_Address1.Text = Query_Guarantee.GetField("Address1").ToString();
			Ed_Address2.Text = Query_Guarantee.GetField("Address2").ToString();
			Ed_PostCode.Text = Query_Guarantee.GetField("PostCode").ToString();
			Ed_City.Text = Query_Guarantee.GetField("City").ToString();
			Ed_Country.Text = Query_Guarantee.GetField("Country").ToString();
			Ed_Phone1.Text = Query_Guarantee.GetField("Phone1").ToString();
			Ed_Fax.Text = Query_Guarantee.GetField("Fax").ToString();
			Ed_Email1.Text = Query_Guarantee.GetField("Email1").ToString();
			Ed_Comment.Text = Query_Guarantee.GetField("Comment").ToString();
		}

		/// <summary>
		/// Writes the edited values and a new Mod_Date into the query without posting; Btn_Ok_Click
		/// does the post.
		/// </summary>
		private void SaveData()
		{
			Query_Guarantee.SetField("Code", Ed_Code.Text);
			Query_Guarantee.SetField("CompanyName", Ed_CompanyName.Text);
			Query_Guarantee.SetField("Civility", Cb_Civility.Text);
			Query_Guarantee.SetField("Name", Ed_Name.Text);
			Query_Guarantee.SetField("ForeName", Ed_ForeName.Text);
			Query_Guarantee.SetField("Address1", Ed_Address1.Text);
			Query_Guarantee.SetField("Address2", Ed_Address2.Text);
			Query_Guarantee.SetField("PostCode", Ed_PostCode.Text);
			Query_Guarantee.SetField("City", Ed_City.Text);
			Query_Guarantee.SetField("Country", Ed_Country.Text);
			Query_Guarantee.SetField("Phone1", Ed_Phone1.Text);
			Query_Guarantee.SetField("Fax", Ed_Fax.Text);
			Query_Guarantee.SetField("Email1", Ed_Email1.Text);
			Query_Guarantee.SetField("Comment", Ed_Comment.Text);
			Query_Guarantee.SetField("Mod_Date", DateTime.Now);
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			// The counter is advanced only after the post and only for a new row, so a cancelled
			// add leaves the code free for the next one.
			SaveData();
			Query_Guarantee.Post();
			if (Add) DataBaseLib.CodeCounter.IncInDataBase(Guarantee.ToString());
			DialogResult = DialogResult.OK;
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal form, and Enter_FormClosing then deletes a row
			// that was just added.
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

		/// <summary>
		/// Shared layout for the two bottom buttons: docked right inside Pan_BottomDlg, 86 by 20
		/// pixels, and skipped by Tab.
		/// </summary>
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

		/// <summary>
		/// Labels are 15 pixels high, and each is placed 15 pixels above its edit box.
		/// </summary>
		private static void InitLabel(Label ALabel, string AName, string AText, int ALeft, int ATop, int AWidth)
		{
			ALabel.Font = new System.Drawing.Font("Arial", 8.25F);
			ALabel.Location = new System.Drawing.Point(ALeft, ATop);
			ALabel.Name = AName;
			ALabel.Size = new System.Drawing.Size(AWidth, 15);
			ALabel.Text = AText;
		}

		/// <summary>
		/// Takes a Control so it serves both TextBox and ComboBox; Ed_Comment is resized after this
		/// call to become multiline.
		/// </summary>
		private static void InitEdit(Control AEdit, string AName, int ALeft, int ATop, int AWidth, int ATabIndex)
		{
			AEdit.Font = new System.Drawing.Font("Arial", 8.25F);
			AEdit.Location = new System.Drawing.Point(ALeft, ATop);
			AEdit.Name = AName;
			AEdit.Size = new System.Drawing.Size(AWidth, 20);
			AEdit.TabIndex = ATabIndex;
		}

		private void InitializeComponent()
		{
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lab_Code = new System.Windows.Forms.Label();
			this.Ed_Code = new System.Windows.Forms.TextBox();
			this.Lab_CompanyName = new System.Windows.Forms.Label();
			this.Ed_CompanyName = new System.Windows.Forms.TextBox();
			this.Lab_Civility = new System.Windows.Forms.Label();
			this.Cb_Civility = new System.Windows.Forms.ComboBox();
			this.Lab_Name = new System.Windows.Forms.Label();
			this.Ed_Name = new System.Windows.Forms.TextBox();
			this.Lab_ForeName = new System.Windows.Forms.Label();
			this.Ed_ForeName = new System.Windows.Forms.TextBox();
			this.Lab_Address = new System.Windows.Forms.Label();
			this.Ed_Address1 = new System.Windows.Forms.TextBox();
			this.Ed_Address2 = new System.Windows.Forms.TextBox();
			this.Lab_PostCode = new System.Windows.Forms.Label();
			this.Ed_PostCode = new System.Windows.Forms.TextBox();
			this.Lab_City = new System.Windows.Forms.Label();
			this.Ed_City = new System.Windows.Forms.TextBox();
			this.Lab_Country = new System.Windows.Forms.Label();
			this.Ed_Country = new System.Windows.Forms.TextBox();
			this.Lab_Phone1 = new System.Windows.Forms.Label();
			this.Ed_Phone1 = new System.Windows.Forms.TextBox();
			this.Lab_Fax = new System.Windows.Forms.Label();
			this.Ed_Fax = new System.Windows.Forms.TextBox();
			this.Lab_Email1 = new System.Windows.Forms.Label();
			this.Ed_Email1 = new System.Windows.Forms.TextBox();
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
			this.Pan_BottomDlg.Size = new System.Drawing.Size(500, 20);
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
			// fields
			// 
			InitLabel(this.Lab_Code, "Lab_Code", "Code", 10, 10, 100);
			InitEdit(this.Ed_Code, "Ed_Code", 10, 25, 100, 0);
			InitLabel(this.Lab_CompanyName, "Lab_CompanyName", "Société", 120, 10, 370);
			InitEdit(this.Ed_CompanyName, "Ed_CompanyName", 120, 25, 370, 1);
			this.Ed_CompanyName.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			InitLabel(this.Lab_Civility, "Lab_Civility", "Civilité", 10, 55, 100);
			InitEdit(this.Cb_Civility, "Cb_Civility", 10, 70, 100, 2);
			this.Cb_Civility.Items.AddRange(new object[] { "M.", "Mme", "Mlle" });
			InitLabel(this.Lab_Name, "Lab_Name", "Nom", 120, 55, 180);
			InitEdit(this.Ed_Name, "Ed_Name", 120, 70, 180, 3);
			this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_TextChanged);
			InitLabel(this.Lab_ForeName, "Lab_ForeName", "Prénom", 310, 55, 180);
			InitEdit(this.Ed_ForeName, "Ed_ForeName", 310, 70, 180, 4);
			InitLabel(this.Lab_Address, "Lab_Address", "Adresse", 10, 100, 480);
			InitEdit(this.Ed_Address1, "Ed_Address1", 10, 115, 480, 5);
			InitEdit(this.Ed_Address2, "Ed_Address2", 10, 138, 480, 6);
			InitLabel(this.Lab_PostCode, "Lab_PostCode", "Code postal", 10, 165, 100);
			InitEdit(this.Ed_PostCode, "Ed_PostCode", 10, 180, 100, 7);
			InitLabel(this.Lab_City, "Lab_City", "Ville", 120, 165, 220);
			InitEdit(this.Ed_City, "Ed_City", 120, 180, 220, 8);
			InitLabel(this.Lab_Country, "Lab_Country", "Pays", 350, 165, 140);
			InitEdit(this.Ed_Country, "Ed_Country", 350, 180, 140, 9);
			InitLabel(this.Lab_Phone1, "Lab_Phone1", "Téléphone", 10, 210, 150);
			InitEdit(this.Ed_Phone1, "Ed_Phone1", 10, 225, 150, 10);
			InitLabel(this.Lab_Fax, "Lab_Fax", "Fax", 170, 210, 150);
			InitEdit(this.Ed_Fax, "Ed_Fax", 170, 225, 150, 11);
			InitLabel(this.Lab_Email1, "Lab_Email1", "E-mail", 330, 210, 160);
			InitEdit(this.Ed_Email1, "Ed_Email1", 330, 225, 160, 12);
			InitLabel(this.Lab_Comment, "Lab_Comment", "Commentaire", 10, 255, 480);
			InitEdit(this.Ed_Comment, "Ed_Comment", 10, 270, 480, 13);
			this.Ed_Comment.Multiline = true;
			this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size = new System.Drawing.Size(480, 60);
			// 
			// EnterGuarantee
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(500, 360);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.Ed_Comment, this.Lab_Comment, this.Ed_Email1, this.Lab_Email1, this.Ed_Fax, this.Lab_Fax,
				this.Ed_Phone1, this.Lab_Phone1, this.Ed_Country, this.Lab_Country, this.Ed_City, this.Lab_City,
				this.Ed_PostCode, this.Lab_PostCode, this.Ed_Address2, this.Ed_Address1, this.Lab_Address,
				this.Ed_ForeName, this.Lab_ForeName, this.Ed_Name, this.Lab_Name, this.Cb_Civility, this.Lab_Civility,
				this.Ed_CompanyName, this.Lab_CompanyName, this.Ed_Code, this.Lab_Code, this.Pan_BottomDlg });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterGuarantee";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Garant / caution";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
