/*
 * Edits one PROPERTYDESCKEY row in a dialog. On load it either opens the row given by
 * Id_PropertyKey or, when that is -1, creates an empty row and fills in its file, property, dates
 * and quantity. LoadData copies the fields into the controls, each edit reruns ControlsState, and
 * Ok copies them back through SaveData before posting. Closing without OK deletes a row the dialog
 * itself created, and every close disposes the query.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataBaseLib;
using AppLib;

namespace TelreRio {
	public partial class EnterPropertyDescKey : Form {
		public int Id_Property=-1;
		/// <summary>
		/// The caller sets this before showing the dialog; -1 asks Load to create a new record.
		/// </summary>
		public int Id_PropertyKey=-1;
		/// <summary>
		/// Set only when Load created the row, so FormClosing knows it may delete it.
		/// </summary>
		private bool Add=false;
		private DB.QueryDataSet Query_Key=new DataBaseLib.DB.QueryDataSet();

		public EnterPropertyDescKey() {
			InitializeComponent();
		}


		private void Enter_Load(object sender, EventArgs e) {
			if(Id_PropertyKey==-1) {
				Add=true;
				Id_PropertyKey=DataBaseLib.DB.Tools.AddNewEmptyRecord("PROPERTYDESCKEY");
			}
			Query_Key.Sql.Lines.Add("SELECT [PROPERTYDESCKEY].[Id], [PROPERTYDESCKEY].[Id_File], [PROPERTYDESCKEY].[Id_Property], [PROPERTYDESCKEY].[Title], [PROPERTYDESCKEY].[KeyType], [PROPERTYDESCKEY].[Quantity], [PROPERTYDESCKEY].[Comment], [PROPERTYDESCKEY].[Add_Date], [PROPERTYDESCKEY].[Mod_Date]");
			Query_Key.Sql.Lines.Add("FROM [PROPERTYDESCKEY]");
			// The id is an int, so its text is only digits.
			Query_Key.Sql.Lines.Add("WHERE [PROPERTYDESCKEY].[Id]="+Id_PropertyKey.ToString());
			Query_Key.Open();
			if(Add) {
				Query_Key.SetField("Id_File",AppData.Id_File.ToString());
				Query_Key.SetField("Id_Property",Id_Property.ToString());
				Query_Key.SetField("Add_Date",DateTime.Now);
				Query_Key.SetField("Mod_Date",DateTime.Now);
				Query_Key.SetField("Quantity",1);
			}
			LoadData();
			ControlsState();
		}

		private void Enter_Activated(object sender,EventArgs e) {
			Cb_Title.Focus();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
			if(DialogResult!=DialogResult.OK && Add) Property.Description.Key.Delete(Id_PropertyKey);
			Query_Key.Dispose();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e) {
			DialogResult=DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e) {
			((Control)sender).Focus();
			// SaveData must run before Post so the edited values and the new Mod_Date are written.
			SaveData();
			Query_Key.Post();
			DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// Ok is enabled only when title and type are non-empty and quantity is nonzero.
		/// </summary>
		private void ControlsState() {
			if(Cb_Title.Text=="" ||
				Cb_KeyType.Text=="" ||
				Ed_Quantity.Value==0) {
				Btn_Ok.Enabled=false;
			} else {
				Btn_Ok.Enabled=true;
			}
		}
		private void Ed_TextChanged(object sender, EventArgs e) {
			ControlsState();
		}

		private void LoadData() {
			Cb_Title.Text=Query_Key.GetField("Title").ToString();
			Cb_KeyType.Text=Query_Key.GetField("KeyType").ToString();
			// A new row gets 1 in Load, which is inside the control's 1 to 99 range.
			Ed_Quantity.Value=Convert.ToInt32(Query_Key.GetField("Quantity"));
			Ed_Comment.Text=Query_Key.GetField("Comment").ToString();
		}

		private void SaveData() {
			Query_Key.SetField("Title",Cb_Title.Text);
			Query_Key.SetField("KeyType",Cb_KeyType.Text);
			Query_Key.SetField("Quantity",Ed_Quantity.Value);
			Query_Key.SetField("Comment",Ed_Comment.Text);
			Query_Key.SetField("Mod_Date",DateTime.Now);
		}

		private void Btn_Desc_Add_MouseClick(object sender, MouseEventArgs e) {
			CommonLib.WinForm.ShowMenu(0,-49,this,Menu_Desc,e,this.PointToClient(Control.MousePosition).X,this.PointToClient(Control.MousePosition).Y);
		}

	}
}
