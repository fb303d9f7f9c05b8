/*
 * Edits a single PROPERTY row, either one chosen by the caller or one inserted empty on load and
 * filled with defaults. Enter_Load opens a one-row query on that Id and copies its fields into the
 * controls. The two Ged panels, the description panel and the key and meter grids all attach to
 * the same Id. OK copies the controls back through SaveData, posts the row and, for a new
 * property, moves the code counter on. Closing a new property any other way runs the cleanup in
 * Enter_FormClosing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DataBaseLib;
using static DataBaseLib.DB;

namespace TelreRio
{
	/// <summary>
	/// Saisie d'un bien immobilier : coordonnées, description (localisations, éléments), clés,
	/// compteurs, documents et champs personnalisés.
	/// </summary>
	public partial class EnterProperty : System.Windows.Forms.Form
	{
		/// <summary>
		/// -1 means "create a new property". A caller editing an existing property sets this before
		/// the form loads.
		/// </summary>
		public int Id_Property = -1;
		/// <summary>
		/// True only when this form inserted the row itself; it drives the default values, the
		/// counter increment and the cleanup on close.
		/// </summary>
		bool Add = false;
		/// <summary>
		/// Stays open for the form's lifetime: LoadData reads it, SaveData writes to it,
		/// Btn_Ok_Click posts it, and Enter_FormClosing disposes it on every close.
		/// </summary>
		QueryDataSet Query_Property = new QueryDataSet();
		/// <summary>
		/// Kept between refreshes so that LoadTable only clears and refills the rows; the grid
		/// stays bound to this same instance.
		/// </summary>
		DataTable Table_Key = new DataTable();
		DataTable Table_Meter = new DataTable();

		public EnterProperty()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			if (Id_Property == -1)
			{
				Add = true;
				// The row exists from the start, so the description, keys, meters and documents
				// have a real Id to attach to. Enter_FormClosing deletes it unless OK is chosen.
				Id_Property = Tools.AddNewEmptyRecord("PROPERTY");
			}

			// Misc01 to Misc12 are the columns exchanged with CustomFieldsPanel; a column added
			// here also needs its lines in LoadData and SaveData.
			Query_Property.Sql.Lines.Add("SELECT [PROPERTY].[Id], [PROPERTY].[Id_File], [PROPERTY].[Id_Owner], [PROPERTY].[Add_Date], [PROPERTY].[Mod_Date], [PROPERTY].[Code], [PROPERTY].[Title], [PROPERTY].[PropertyType], [PROPERTY].[RoomCount], [PROPERTY].[Surface], [PROPERTY].[Address1], [PROPERTY].[Address2], [PROPERTY].[PostCode], [PROPERTY].[City], [PROPERTY].[Country], [PROPERTY].[Misc01], [PROPERTY].[Misc02], [PROPERTY].[Misc03], [PROPERTY].[Misc04], [PROPERTY].[Misc05], [PROPERTY].[Misc06], [PROPERTY].[Misc07], [PROPERTY].[Misc08], [PROPERTY].[Misc09], [PROPERTY].[Misc10], [PROPERTY].[Misc11], [PROPERTY].[Misc12]");
			Query_Property.Sql.Lines.Add("FROM [PROPERTY]");
			Query_Property.Sql.Lines.Add("WHERE [PROPERTY].[Id]=" + Id_Property.ToString());
			Query_Property.Open();

			// The defaults are posted at once, so LoadData reads a new property back exactly like
			// a saved one.
			if (Add)
			{
				Query_Property.SetField("Id_File", AppLib.AppData.Id_File.ToString());
				Query_Property.SetField("Add_Date", DateTime.Now);
				// With a single owner in the file, the new property belongs to that owner.
				Query_Property.SetField("Id_Owner", TelreRio.Owner.Count() == 1 ? Command.GetId("OWNER", "Id_File=" + AppLib.AppData.Id_File.ToString()) : -1);
				Query_Property.SetField("PropertyType", Convert.ToInt32(Property.Type.Item.Flat));
				Query_Property.SetField("RoomCount", 1);
				Query_Property.SetField("Surface", 0);
				// The code is only read here; the counter moves on in Btn_Ok_Click.
				Query_Property.SetField("Code", CodeCounter.CurrentString(Property.ToString()));
				Query_Property.Post();
			}

			// The owner list is filled before LoadData selects the property's owner in it.
			TelreRio.Owner.List.GetList(Cb_Owner);
			LoadData();

			// Each Ged panel is given the connection, file, property Id and tag before
			// RefreshData, so the refresh loads this property's entries.
			Ged_Images.DBConnection = Connection.DBConnection;
			Ged_Images.Id_File = AppLib.AppData.Id_File;
			Ged_Images.Id_Ref = Id_Property;
			Ged_Images.Tag = Property.Tag();
			Ged_Images.RefreshData(-1);

			Ged_Files.DBConnection = Connection.DBConnection;
			Ged_Files.Id_File = AppLib.AppData.Id_File;
			Ged_Files.Id_Ref = Id_Property;
			Ged_Files.Tag = Property.Tag();
			Ged_Files.RefreshData(-1);

			CustomFieldsPanel.DataTag = Property.ToString();

			// PropertyId is set before RefreshList so the list queries this property.
			PropertyDescription.PropertyId = Id_Property;
			PropertyDescription.RefreshList(-1, -1);
			RefreshKeyList(-1);
			RefreshMeterList(-1);

			// Runs last, after both grids are filled, so the Edit and Delete buttons follow their
			// CurrentRow.
			ControlsState();
		}

		private void Enter_Activated(object sender, EventArgs e)
		{
			// Activated fires each time the form regains activation, so returning to it puts the
			// cursor back on the title.
			Ed_Title.Focus();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only the row created in Enter_Load is removed, together with the description, keys
			// and meters entered for it.
			if (DialogResult != DialogResult.OK && Add)
			{
				// Location items are removed first because they are found through a subquery on
				// PROPERTYDESCLOCATION; deleting the locations first would leave that subquery
				// empty and the items behind.
				Command.Delete("PROPERTYDESCLOCATIONITEM", "Id_PropertyLocation IN (SELECT [Id] FROM [PROPERTYDESCLOCATION] WHERE [Id_Property]=" + Id_Property.ToString() + ")");
				Command.Delete("PROPERTYDESCLOCATION", "Id_Property=" + Id_Property.ToString());
				Command.Delete("PROPERTYDESCKEY", "Id_Property=" + Id_Property.ToString());
				Command.Delete("PROPERTYDESCMETER", "Id_Property=" + Id_Property.ToString());
				Property.Delete(Id_Property);
			}
			Query_Property.Dispose();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			SaveData();
			// SaveData only sets fields; nothing reaches the database until this Post.
			Query_Property.Post();
			// The code counter moves on only once a new property has actually been saved.
			if (Add) CodeCounter.IncInDataBase(Property.ToString());
			DialogResult = DialogResult.OK;
		}

		private void ControlsState()
		{
			// OK needs a designation and an owner: an inspection needs the property's owner.
			Btn_Ok.Enabled = (Ed_Title.Text.Trim() != "" && TelreRio.Owner.List.GetId(Cb_Owner) != -1);

			// CurrentRow is null when a grid is empty, which disables editing and deleting there.
			Btn_Key_Edit.Enabled = Grid_Key.CurrentRow != null;
			Btn_Key_Delete.Enabled = Grid_Key.CurrentRow != null;
			Btn_Meter_Edit.Enabled = Grid_Meter.CurrentRow != null;
			Btn_Meter_Delete.Enabled = Grid_Meter.CurrentRow != null;
		}

		private void Ed_TextChanged(object sender, EventArgs e)
		{
			// Re-evaluates the OK condition after each text change.
			ControlsState();
		}

		private void LoadData()
		{
			Ed_Code.Text = Query_Property.GetField("Code").ToString();
			Ed_Title.Text = Query_Property.GetField("Title").ToString();
			// A NULL owner gives -1, and Cb_Owner's text is then left untouched.
			int lOwnerId = ToInt(Query_Property.GetField("Id_Owner"), -1);
			// The owner is selected by setting the combo's text to the owner's formatted string.
			if (lOwnerId != -1) Cb_Owner.Text = TelreRio.Owner.GetBDFormatString(lOwnerId);
			PropertyTypeCtrl.Value = (Property.Type.Item)ToInt(Query_Property.GetField("PropertyType"), 0);
			Ed_RoomCount.Value = ToInt(Query_Property.GetField("RoomCount"), 0);
			// A NULL surface is shown as 0.
			Ed_Surface.Value = (Query_Property.GetField("Surface") != DBNull.Value) ? Convert.ToDecimal(Query_Property.GetField("Surface")) : 0;

			Ed_Address1.Text = Query_Property.GetField("Address1").ToString();
			Ed_Address2.Text = Query_Property.GetField("Address2").ToString();
			Ed_PostCode.Text = Query_Property.GetField("PostCode").ToString();
			Ed_City.Text = Query_Property.GetField("City").ToString();
			Ed_Country.Text = Query_Property.GetField("Country").ToString();

			CustomFieldsPanel.FieldMisc01 = Query_Property.GetField("Misc01").ToString();
			CustomFieldsPanel.FieldMisc02 = Query_Property.GetField("Misc02").ToString();
			CustomFieldsPanel.FieldMisc03 = Query_Property.GetField("Misc03").ToString();
			CustomFieldsPanel.FieldMisc04 = Query_Property.GetField("Misc04").ToString();
			CustomFieldsPanel.FieldMisc05 = Query_Property.GetField("Misc05").ToString();
			CustomFieldsPanel.FieldMisc06 = Query_Property.GetField("Misc06").ToString();
			CustomFieldsPanel.FieldMisc07 = Query_Property.GetField("Misc07").ToString();
			CustomFieldsPanel.FieldMisc08 = Query_Property.GetField("Misc08").ToString();
			CustomFieldsPanel.FieldMisc09 = Query_Property.GetField("Misc09").ToString();
			CustomFieldsPanel.FieldMisc10 = Query_Property.GetField("Misc10").ToString();
			CustomFieldsPanel.FieldMisc11 = Query_Property.GetField("Misc11").ToString();
			CustomFieldsPanel.FieldMisc12 = Query_Property.GetField("Misc12").ToString();
		}

		private void SaveData()
		{
			Query_Property.SetField("Code", Ed_Code.Text);
			Query_Property.SetField("Title", Ed_Title.Text);
			// Can give -1 only in theory, because ControlsState keeps OK disabled while no owner
			// is chosen.
			Query_Property.SetField("Id_Owner", TelreRio.Owner.List.GetId(Cb_Owner));
			Query_Property.SetField("PropertyType", Convert.ToInt32(PropertyTypeCtrl.Value));
			Query_Property.SetField("RoomCount", Convert.ToInt32(Ed_RoomCount.Value));
			Query_Property.SetField("Surface", Ed_Surface.Value);

			Query_Property.SetField("Address1", Ed_Address1.Text);
			Query_Property.SetField("Address2", Ed_Address2.Text);
			Query_Property.SetField("PostCode", Ed_PostCode.Text);
			Query_Property.SetField("City", Ed_City.Text);
			Query_Property.SetField("Country", Ed_Country.Text);

			Query_Property.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
			Query_Property.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
			Query_Property.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
			Query_Property.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
			Query_Property.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
			Query_Property.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
			Query_Property.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
			Query_Property.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
			Query_Property.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
			Query_Property.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
			Query_Property.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
			Query_Property.SetField("Misc12", CustomFieldsPanel.FieldMisc12);

			// Mod_Date changes on every save; Add_Date is written only when the row is created.
			Query_Property.SetField("Mod_Date", DateTime.Now);
		}

		/// <summary>
		/// A NULL field gives the default.
		/// </summary>
		private static int ToInt(object AValue, int ADefault)
		{
			// ToInt(DBNull.Value, -1) gives -1, and ToInt(3, -1) gives 3.
			return (AValue != null && AValue != DBNull.Value) ? Convert.ToInt32(AValue) : ADefault;
		}

		#region Description

		private void Btn_Wizard_Click(object sender, EventArgs e)
		{
			// The room counts typed beside the button seed the wizard; they are not stored.
			if (Property.Description.DescWizardDlg(Id_Property, Convert.ToInt32(Ed_WCCount.Value), Convert.ToInt32(Ed_BathroomCount.Value), Convert.ToInt32(Ed_BedroomCount.Value)))
				PropertyDescription.RefreshList(-1, -1);
		}

		#endregion

		#region Clés et compteurs

		/// <summary>
		/// Fills an in-memory table from the query and shows it; the first column is the row Id.
		/// </summary>
		private static void LoadTable(DataTable ATable, DataGridView AGrid, string ASql, string AFrom, string AWhere, string AOrderBy, int AId)
		{
			QueryDataSet Q = new QueryDataSet();
			Q.Sql.Lines.Add(ASql);
			Q.Sql.Lines.Add(AFrom);
			Q.Sql.Lines.Add(AWhere);
			Q.Sql.Lines.Add(AOrderBy);
			Q.Open();
			ATable.Clear();
			// Columns are created on the first call only, all typed as string, so each value
			// appears as its ToString form; a Quantity of 2 becomes "2".
			if (ATable.Columns.Count == 0)
				foreach (DataColumn c in Q.DataSet.Tables[0].Columns) ATable.Columns.Add(c.ColumnName, typeof(string));
			foreach (DataRow r in Q.DataSet.Tables[0].Rows)
			{
				DataRow Row = ATable.NewRow();
				foreach (DataColumn c in Q.DataSet.Tables[0].Columns) Row[c.ColumnName] = r[c.ColumnName].ToString();
				ATable.Rows.Add(Row);
			}
			Q.Close();
			Q.Dispose();

			// The grid is bound once and the handler is attached once; later refreshes change the
			// rows of the same table.
			if (AGrid.DataSource == null)
			{
				AGrid.DataSource = ATable;
				AGrid.Columns["Id"].Visible = false;
				// Mono builds the columns again when the grid's handle is created.
				AGrid.DataBindingComplete += (s, e) => AGrid.Columns["Id"].Visible = false;
			}
			// The edited row is reselected by comparing Ids as strings; an AId of -1 matches
			// nothing. Cells[1] is used because the hidden Id cell cannot become the current cell.
			for (int i = 0; i < ATable.Rows.Count; i++)
				if (ATable.Rows[i]["Id"].ToString() == AId.ToString())
					AGrid.CurrentCell = AGrid.Rows[i].Cells[1];
		}

		private static int SelectedId(DataGridView AGrid, DataTable ATable)
		{
			// The index check rejects a grid row that lies past the table's rows, which gives -1.
			if (AGrid.CurrentRow != null && AGrid.CurrentRow.Index < ATable.Rows.Count)
				return Convert.ToInt32(((DataRowView)AGrid.CurrentRow.DataBoundItem)["Id"]);
			return -1;
		}

		private void RefreshKeyList(int AId)
		{
			// The first selected column must be Id, since LoadTable hides that column and selects
			// Cells[1]; the aliases become the column headers.
			LoadTable(Table_Key, Grid_Key,
				"SELECT [PROPERTYDESCKEY].[Id], [PROPERTYDESCKEY].[Title] as [Désignation], [PROPERTYDESCKEY].[KeyType] as [Type], [PROPERTYDESCKEY].[Quantity] as [Quantité], [PROPERTYDESCKEY].[Comment] as [Commentaire]",
				"FROM [PROPERTYDESCKEY]",
				"WHERE [PROPERTYDESCKEY].[Id_Property]=" + Id_Property.ToString(),
				"ORDER BY [PROPERTYDESCKEY].[Title]", AId);
			ControlsState();
		}

		private void RefreshMeterList(int AId)
		{
			// The LEFT JOIN keeps meters that have no matching type; their Type and Unit then
			// appear as empty strings.
			LoadTable(Table_Meter, Grid_Meter,
				"SELECT [PROPERTYDESCMETER].[Id], [PROPERTYDESCMETERTYPE].[Title] as [Type], [PROPERTYDESCMETERTYPE].[Unit] as [Unité], [PROPERTYDESCMETER].[MeterValue] as [Relevé], [PROPERTYDESCMETER].[Comment] as [Commentaire]",
				"FROM [PROPERTYDESCMETER] LEFT JOIN PROPERTYDESCMETERTYPE ON [PROPERTYDESCMETER].[Id_MeterType] = [PROPERTYDESCMETERTYPE].[Id]",
				"WHERE [PROPERTYDESCMETER].[Id_Property]=" + Id_Property.ToString(),
				"ORDER BY [PROPERTYDESCMETERTYPE].[Title]", AId);
			ControlsState();
		}

		private void Btn_Key_Add_Click(object sender, EventArgs e)
		{
			// Starts at -1 and is passed by ref, so it can come back holding the saved key's Id,
			// which RefreshKeyList then selects.
			int lId = -1;
			if (Property.Description.Key.EditDlg(ref lId, Id_Property)) RefreshKeyList(lId);
		}

		private void Btn_Key_Edit_Click(object sender, EventArgs e)
		{
			int lId = SelectedId(Grid_Key, Table_Key);
			if (lId != -1 && Property.Description.Key.EditDlg(ref lId, Id_Property)) RefreshKeyList(lId);
		}

		private void Btn_Key_Delete_Click(object sender, EventArgs e)
		{
			int lId = SelectedId(Grid_Key, Table_Key);
			if (lId != -1 && MessageBox.Show("Souhaitez-vous supprimer cette clé ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Property.Description.Key.Delete(lId);
				// After a deletion no row is reselected.
				RefreshKeyList(-1);
			}
		}

		private void Btn_Meter_Add_Click(object sender, EventArgs e)
		{
			int lId = -1;
			// Same ref pattern as for keys: the Id returned by the dialog is reselected in the
			// meter grid.
			if (Property.Description.Meter.EditDlg(ref lId, Id_Property)) RefreshMeterList(lId);
		}

		private void Btn_Meter_Edit_Click(object sender, EventArgs e)
		{
			int lId = SelectedId(Grid_Meter, Table_Meter);
			if (lId != -1 && Property.Description.Meter.EditDlg(ref lId, Id_Property)) RefreshMeterList(lId);
		}

		private void Btn_Meter_Delete_Click(object sender, EventArgs e)
		{
			int lId = SelectedId(Grid_Meter, Table_Meter);
			if (lId != -1 && MessageBox.Show("Souhaitez-vous supprimer ce compteur ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Property.Description.Meter.Delete(lId);
				RefreshMeterList(-1);
			}
		}

		#endregion
	}
}
