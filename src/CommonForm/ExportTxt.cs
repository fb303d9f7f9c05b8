/*
 * Presents a dialog where the user picks and orders fields from FieldsList, then on OK can query
 * the database and write the rows to a delimited text file. The caller fills the public SQL parts
 * and FieldsList before showing the form, and after OK reads back ExportFieldsList and Separator.
 * Each display name sits in only one of the two list boxes at a time. The chosen names are stored
 * in the registry under RegKeyName and can also be saved to or loaded from .xpt files.
 * ControlsState is rerun after every change in list sizes so the buttons match the list contents.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;

using CommonLib;
using RegistryLib;
using DataBaseLib;

namespace CommonForm
{
	public class ExportTxt : Form
	{
		private Panel Pan_BottomDlg;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private GlassCtrl.GlassBtn Btn_Open;
		private GlassCtrl.GlassBtn Btn_Save;
		private ListBox Lb_AvailableFields;
		private GlassCtrl.GlassBtn Btn_Add_;
		private ListBox Lb_ExportFields;
		private ComboBox Cb_Separator;
		private Label label20;
		private Label label1;
		private Label label2;
		private GlassCtrl.GlassBtn Btn_Remove_;
		private Button Btn_Add;
		private Button Btn_Remove;
		private Button Btn_Down;
		private Button Btn_Up;
		private SaveFileDialog saveFileDialog1;
		private ToolTip ToolTip_Hint;

		/// <summary>
		/// Last segment of the registry path that holds the chosen field names, so separate exports
		/// can keep separate selections.
		/// </summary>
		public string RegKeyName = "Data";
		public string SqlSelect = string.Empty;
		public string SqlFrom = string.Empty;
		public string SqlWhere = string.Empty;
		public string SqlOrderBy = string.Empty;
		/// <summary>
		/// When false, OK only records the selection, separator and registry value, and runs no
		/// query and writes no file.
		/// </summary>
		public bool Execute = true;
		public string[] ExportFieldsList;
		public string Separator;
		public string DefaultSelectedFields = string.Empty;
		/// <summary>
		/// Maps each display name to the SQL expression used in the query; it is disposed when the
		/// form closes, so callers must not use it afterwards.
		/// </summary>
		public StringsList FieldsList = new StringsList();
		private System.ComponentModel.IContainer components = null;

		public ExportTxt()
		{
			InitializeComponent();
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			ControlsState();

			Lb_AvailableFields.Items.AddRange(FieldsList.NamesToArray());
			if (Lb_AvailableFields.Items.Count > 0) Lb_AvailableFields.SelectedIndex = 0;

			// The stored value is split into names; when nothing is stored, the default string is
			// built from FieldsList.
			Lb_ExportFields.Items.AddRange(CommonLib.Strings.ToArray(RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Export\\" + RegKeyName, "Fields", CommonLib.Strings.FromArray(FieldsList.NamesTagedToArray()))));
			if (Lb_ExportFields.Items.Count > 0) Lb_ExportFields.SelectedIndex = 0;
			// Drops names already chosen for export from the available list, so no name appears in
			// both.
			RemoveLineInListBox(Lb_ExportFields, Lb_AvailableFields);

			// Index 2 is "Tabulation" in the designer's item order.
			Cb_Separator.SelectedIndex = 2;

			ControlsState();
		}

		private void Enter_Activated(object sender, EventArgs e)
		{
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
			FieldsList.Dispose();
		}

		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			((Control)sender).Focus();
			// Export runs before the selection is saved. The dialog still ends with OK if the user
			// cancels the file prompt inside Export.
			if (Execute) Export();
			ExportFieldsList = new string[Lb_ExportFields.Items.Count];
			Lb_ExportFields.Items.CopyTo(ExportFieldsList, 0);
			Separator = DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
			string[] fields = new string[Lb_ExportFields.Items.Count];
			Lb_ExportFields.Items.CopyTo(fields, 0);
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Export\\" + RegKeyName, "Fields", CommonLib.Strings.FromArray(fields));
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Enables OK, Remove and Save only with at least one export field, Up and Down only with
		/// two or more, and Add only while an available field remains.
		/// </summary>
		private void ControlsState()
		{
			if (Lb_ExportFields.Items.Count == 0)
			{
				Btn_Ok.Enabled = false;
				Btn_Remove.Enabled = false;
				Btn_Save.Enabled = false;
			}
			else
			{
				Btn_Ok.Enabled = true;
				Btn_Remove.Enabled = true;
				Btn_Save.Enabled = true;
			}

			if (Lb_ExportFields.Items.Count > 1)
			{
				Btn_Up.Enabled = true;
				Btn_Down.Enabled = true;
			}
			else
			{
				Btn_Up.Enabled = false;
				Btn_Down.Enabled = false;
			}

			if (Lb_AvailableFields.Items.Count == 0)
			{
				Btn_Add.Enabled = false;
			}
			else
			{
				Btn_Add.Enabled = true;
			}
		}

		/// <summary>
		/// Moves the selected available item to the end of the export list and selects it there. It
		/// expects an item to be selected in the available list.
		/// </summary>
		private void Btn_Add_Click(object sender, EventArgs e)
		{
			Lb_ExportFields.Items.Add(Lb_AvailableFields.Items[Lb_AvailableFields.SelectedIndex]);
			Lb_ExportFields.SelectedIndex = Lb_ExportFields.Items.Count - 1;
			Lb_AvailableFields.Items.RemoveAt(Lb_AvailableFields.SelectedIndex);
			if (Lb_AvailableFields.Items.Count > 0) Lb_AvailableFields.SelectedIndex = 0;
			ControlsState();
		}

		/// <summary>
		/// Moves the selected export item to the end of the available list and keeps the export
		/// selection at the same position. Example: with 3 items, removing index 2 leaves 2, and
		/// since 2 &gt; 1 index 1 is selected.
		/// </summary>
		private void Btn_Remove_Click(object sender, EventArgs e)
		{
			Lb_AvailableFields.Items.Add(Lb_ExportFields.Items[Lb_ExportFields.SelectedIndex]);
			Lb_AvailableFields.SelectedIndex = Lb_AvailableFields.Items.Count - 1;
			int delete_line = Lb_ExportFields.SelectedIndex;
			Lb_ExportFields.Items.RemoveAt(delete_line);
			if (Lb_ExportFields.Items.Count > 0)
			{
				if (delete_line > Lb_ExportFields.Items.Count - 1)
					Lb_ExportFields.SelectedIndex = Lb_ExportFields.Items.Count - 1;
				else
					Lb_ExportFields.SelectedIndex = delete_line;
			}
			ControlsState();
		}

		/// <summary>
		/// Moves the selected item up one place, with wraparound. Example: Total 3 and Pos 0
		/// removes the item and inserts it at 2, the bottom. Counts do not change, so ControlsState
		/// is not needed. IndexOf finds the first equal item.
		/// </summary>
		private void Btn_Up_Click(object sender, EventArgs e)
		{
			object Item = Lb_ExportFields.SelectedItem;
			int Pos = Lb_ExportFields.Items.IndexOf(Item);
			int Total = Lb_ExportFields.Items.Count;

			if (Pos == 0)
			{
				Lb_ExportFields.Items.Remove(Item);
				Lb_ExportFields.Items.Insert(Total - 1, Item);
				Lb_ExportFields.SetSelected(Total - 1, true);
			}
			else
			{
				Lb_ExportFields.Items.Remove(Item);
				Lb_ExportFields.Items.Insert(Pos - 1, Item);
				Lb_ExportFields.SetSelected(Pos - 1, true);
			}
		}

		/// <summary>
		/// Mirror of the Up handler, where the bottom item wraps to the top.
		/// </summary>
		private void Btn_Down_Click(object sender, EventArgs e)
		{
			object Item = Lb_ExportFields.SelectedItem;
			int Pos = Lb_ExportFields.Items.IndexOf(Item);
			int Total = Lb_ExportFields.Items.Count;

			if (Pos == Total - 1)
			{
				Lb_ExportFields.Items.Remove(Item);
				Lb_ExportFields.Items.Insert(0, Item);
				Lb_ExportFields.SetSelected(0, true);
			}
			else
			{
				Lb_ExportFields.Items.Remove(Item);
				Lb_ExportFields.Items.Insert(Pos + 1, Item);
				Lb_ExportFields.SetSelected(Pos + 1, true);
			}
		}

		/// <summary>
		/// For each item in the first list, removes only its first match from the second list, then
		/// selects the top item of each non-empty list.
		/// </summary>
		private void RemoveLineInListBox(ListBox AListBox1, ListBox AListBox2)
		{
			if (AListBox1.Items.Count > 0)
			{
				for (int i = 0; i < AListBox1.Items.Count; i++)
				{
					int ix = AListBox2.Items.IndexOf(AListBox1.Items[i]);
					if (ix > -1)
					{
						AListBox2.Items.RemoveAt(ix);
					}
				}
			}

			if (AListBox1.Items.Count > 0) AListBox1.SelectedIndex = 0;
			if (AListBox2.Items.Count > 0) AListBox2.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds and opens the query, writes a header line of display names, then one line per
		/// record, and saves the file. Qry is disposed on both the saved and the cancelled path.
		/// </summary>
		private void Export()
		{
			string sqlFields = string.Empty;
			DataBaseLib.DB.QueryDataSet Qry = new DataBaseLib.DB.QueryDataSet();
			string FileName = string.Empty;
			FileName = CommonLib.Dialog.SaveTxt(FileName);
			if (FileName != "")
			{
				int NbreRecords = 0;
				// "SELECT " is added unless SqlSelect starts with it exactly. Fields follow with a
				// leading ", ", so SqlSelect must hold at least one column. Example: "ID" with
				// fields mapped to t.a and t.b gives "SELECT ID, t.a, t.b".
				sqlFields = (SqlSelect.IndexOf("SELECT ") == 0 ? "" : "SELECT ") + SqlSelect;
				for (int Inx = 0; Inx < Lb_ExportFields.Items.Count; Inx++)
					sqlFields = sqlFields + ", " + FieldsList.GetValue(Lb_ExportFields.Items[Inx].ToString());
				Qry.Sql.Lines.Add(sqlFields);
				Qry.Sql.Lines.Add("FROM " + SqlFrom);
				// WHERE is always emitted, so SqlWhere must not be empty, while ORDER BY is added
				// only when SqlOrderBy is set.
				Qry.Sql.Lines.Add("WHERE " + SqlWhere);
				if (SqlOrderBy != "") Qry.Sql.Lines.Add("ORDER BY " + SqlOrderBy);
				Qry.Open();

				GaugeForm Gauge = new GaugeForm();
				Gauge.Text = "Création du fichier texte";
				Gauge.Pan_Top.Visible = true;
				Gauge.Lab_Info1.Visible = true;
				Gauge.Lab_Info2.Visible = false;
				Gauge.Pan_ProgressBar1.Visible = true;
				Gauge.Pan_Middle.Visible = false;
				Gauge.Pan_ProgressBar2.Visible = false;
				Gauge.Lab_Info3.Visible = true;
				Gauge.Lab_Info4.Visible = false;
				Gauge.ProgressBar1.Minimum = 0;
				// The bar's maximum is the record count, and the loop below caps the value there.
				Gauge.ProgressBar1.Maximum = Qry.RecordCount();
				Gauge.ProgressBar1.Value = 0;
				Gauge.Show();
				Gauge.Refresh();
				// Lets the gauge paint before the export loop starts.
				Application.DoEvents();

				StringsList AStringsList = new StringsList();
				sqlFields = string.Empty;
				for (int i = 0; i < Lb_ExportFields.Items.Count; i++)
				{
					if (sqlFields != string.Empty) sqlFields += DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
					sqlFields += Lb_ExportFields.Items[i]?.ToString();
				}
				AStringsList.Lines.Add(sqlFields);

				// An empty result still writes the header line and reports 0 records.
				if (!Qry.IsEmpty())
				{
					do
					{
						NbreRecords++;
						// DoEvents on each record keeps the gauge and window responsive during the
						// loop.
						if (Gauge.ProgressBar1.Value < Gauge.ProgressBar1.Maximum) Gauge.ProgressBar1.Value++;
						Application.DoEvents();
						sqlFields = string.Empty;
						for (int i = 0; i < Lb_ExportFields.Items.Count; i++)
						{
							// Values are looked up by the alias matching the display name. Only
							// "\r\n" pairs and lone "\r" or "\n" become spaces, which keeps each
							// record on one line of the file.
							sqlFields += Qry.GetField(DataBaseLib.IO.GetAliasFieldNameInFieldsList(FieldsList.ToArray(), Lb_ExportFields.Items[i].ToString())).ToString().Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
							if (i < Lb_ExportFields.Items.Count - 1) sqlFields += DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
						}
						AStringsList.Lines.Add(sqlFields);
						Qry.Next();
					}
					while (!Qry.Eof);
				}
				Gauge.Dispose();
				// Encoding.Default is used, so the file's code page depends on the platform and
				// runtime.
				AStringsList.SaveToFile(FileName, Encoding.Default);
				MessageBox.Show("Exportation terminée.\r\n" + NbreRecords.ToString() + " enregistrements exportés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				AStringsList.Dispose();
				Qry.Close();
			}
			else
				MessageBox.Show("Exportation annulé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);

			Qry.Dispose();
		}

		private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Replaces the export list with the names read from an .xpt file and rebuilds the
		/// available list from FieldsList minus those names. Setting SelectedIndex to 0 requires
		/// FieldsList to be non-empty.
		/// </summary>
		private void Btn_Open_Click(object sender, EventArgs e)
		{
			OpenFileDialog Dlg = new OpenFileDialog();
			Dlg.Title = "Selectionner un fichier de configuration d'exportation";
			Dlg.CheckFileExists = true;
			Dlg.CheckPathExists = false;
			Dlg.InitialDirectory = AppLib.Path.Export();
			Dlg.Filter = "Fichiers de configuration d'exportation|*.xpt";
			Dlg.FilterIndex = 1;
			Dlg.RestoreDirectory = true;
			Dlg.FileName = "*.xpt";
			if (Dlg.ShowDialog() == DialogResult.OK)
			{
				CommonLib.WinForm.ListBox.LoadFromFile(Lb_ExportFields.Items, Dlg.FileName);
				Lb_AvailableFields.Items.Clear();
				Lb_AvailableFields.Items.AddRange(FieldsList.NamesToArray());
				Lb_AvailableFields.SelectedIndex = 0;
				RemoveLineInListBox(Lb_ExportFields, Lb_AvailableFields);
			}
			Dlg.Dispose();
			ControlsState();
		}

		/// <summary>
		/// Writes the current export list, in order, to the chosen .xpt file.
		/// </summary>
		private void Btn_Save_Click(object sender, EventArgs e)
		{
			SaveFileDialog Dlg = new SaveFileDialog();
			Dlg.Title = "Enregistrer le fichier de configuration d'exportation sous ...";
			Dlg.Filter = "Fichiers de configuration d'exportation|*.xpt";
			Dlg.InitialDirectory = AppLib.Path.Export();
			Dlg.FilterIndex = 1;
			Dlg.RestoreDirectory = true;
			Dlg.FileName = "*.xpt";
			if (Dlg.ShowDialog() == DialogResult.OK)
				CommonLib.WinForm.ListBox.SaveToFile(Lb_ExportFields.Items, Dlg.FileName);

			Dlg.Dispose();
		}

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
		/// Designer layout. The hidden glass buttons Btn_Add_ and Btn_Remove_ share click handlers
		/// with Btn_Add and Btn_Remove.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTxt));
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Save = new GlassCtrl.GlassBtn();
			this.Btn_Open = new GlassCtrl.GlassBtn();
			this.Btn_Ok = new GlassCtrl.GlassBtn();
			this.Btn_Cancel = new GlassCtrl.GlassBtn();
			this.Lb_AvailableFields = new System.Windows.Forms.ListBox();
			this.Lb_ExportFields = new System.Windows.Forms.ListBox();
			this.Cb_Separator = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Btn_Add = new System.Windows.Forms.Button();
			this.Btn_Remove = new System.Windows.Forms.Button();
			this.Btn_Down = new System.Windows.Forms.Button();
			this.Btn_Up = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
			this.Btn_Remove_ = new GlassCtrl.GlassBtn();
			this.Btn_Add_ = new GlassCtrl.GlassBtn();
			this.Pan_BottomDlg.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Save);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Open);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 332);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(575, 20);
			this.Pan_BottomDlg.TabIndex = 15;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Pan_Space.BorderInnerWidth = 0;
			this.Pan_Space.BorderMargin = 5;
			this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
			this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Pan_Space.BorderOuterWidth = 1;
			this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
			this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Pan_Space.BottomRound = true;
			this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle = 0;
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(60, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(343, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 33;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			this.Pan_Space.TopRound = true;
			// 
			// Btn_Save
			// 
			this.Btn_Save.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Save.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Save.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Save.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Save.BorderInnerWidth = 0;
			this.Btn_Save.BorderMargin = 5;
			this.Btn_Save.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Save.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Save.BorderOuterWidth = 1;
			this.Btn_Save.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Save.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Save.BottomRound = true;
			this.Btn_Save.Checked = true;
			this.Btn_Save.CheckedToolTip = "";
			this.Btn_Save.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Save.CornerAngle = 0;
			this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Save.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Save.DisableImage = null;
			this.Btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Save.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
			this.Btn_Save.Image2TextSpacing = 0;
			this.Btn_Save.ImageBlink = false;
			this.Btn_Save.ImageBlinkInterval = 700;
			this.Btn_Save.Location = new System.Drawing.Point(30, 0);
			this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Save.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Save.Size = new System.Drawing.Size(30, 20);
			this.Btn_Save.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Save.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Save.SubText = "";
			this.Btn_Save.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Save.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Save.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Save.SubTextShadowDepth = 0;
			this.Btn_Save.TabIndex = 38;
			this.Btn_Save.TabStop = false;
			this.Btn_Save.Tag = "BottomForm";
			this.Btn_Save.Text2SubTextSpacing = 0;
			this.Btn_Save.TextBlink = false;
			this.Btn_Save.TextBlinkInterval = 700;
			this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Save.TextShadowDepth = 0;
			this.ToolTip_Hint.SetToolTip(this.Btn_Save, "Enregistrer un schéma d\'exportation");
			this.Btn_Save.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Save.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Save.TopRound = true;
			this.Btn_Save.UnCheckedToolTip = "";
			this.Btn_Save.UnChekedImage = null;
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			// 
			// Btn_Open
			// 
			this.Btn_Open.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Open.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Open.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Open.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Open.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Open.BorderInnerWidth = 0;
			this.Btn_Open.BorderMargin = 5;
			this.Btn_Open.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Open.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Open.BorderOuterWidth = 1;
			this.Btn_Open.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Open.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Open.BottomRound = true;
			this.Btn_Open.Checked = true;
			this.Btn_Open.CheckedToolTip = "";
			this.Btn_Open.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Open.CornerAngle = 0;
			this.Btn_Open.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Open.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Open.DisableImage = null;
			this.Btn_Open.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Open.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Open.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Open.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Open.Image")));
			this.Btn_Open.Image2TextSpacing = 0;
			this.Btn_Open.ImageBlink = false;
			this.Btn_Open.ImageBlinkInterval = 700;
			this.Btn_Open.Location = new System.Drawing.Point(0, 0);
			this.Btn_Open.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Open.Name = "Btn_Open";
			this.Btn_Open.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Open.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Open.Size = new System.Drawing.Size(30, 20);
			this.Btn_Open.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Open.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Open.SubText = "";
			this.Btn_Open.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Open.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Open.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Open.SubTextShadowDepth = 0;
			this.Btn_Open.TabIndex = 36;
			this.Btn_Open.TabStop = false;
			this.Btn_Open.Tag = "BottomForm";
			this.Btn_Open.Text2SubTextSpacing = 0;
			this.Btn_Open.TextBlink = false;
			this.Btn_Open.TextBlinkInterval = 700;
			this.Btn_Open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Open.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Open.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Open.TextShadowDepth = 0;
			this.ToolTip_Hint.SetToolTip(this.Btn_Open, "Charger un schéma d\'exportation");
			this.Btn_Open.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Open.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Open.TopRound = true;
			this.Btn_Open.UnCheckedToolTip = "";
			this.Btn_Open.UnChekedImage = null;
			this.Btn_Open.Click += new System.EventHandler(this.Btn_Open_Click);
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth = 0;
			this.Btn_Ok.BorderMargin = 5;
			this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth = 1;
			this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Ok.BottomRound = true;
			this.Btn_Ok.Checked = true;
			this.Btn_Ok.CheckedToolTip = "";
			this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle = 0;
			this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Ok.DisableImage = null;
			this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing = 2;
			this.Btn_Ok.ImageBlink = false;
			this.Btn_Ok.ImageBlinkInterval = 700;
			this.Btn_Ok.Location = new System.Drawing.Point(403, 0);
			this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Ok.Name = "Btn_Ok";
			this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
			this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText = "";
			this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.SubTextShadowDepth = 0;
			this.Btn_Ok.TabIndex = 35;
			this.Btn_Ok.TabStop = false;
			this.Btn_Ok.Tag = "BottomForm";
			this.Btn_Ok.Text = "Ok";
			this.Btn_Ok.Text2SubTextSpacing = 0;
			this.Btn_Ok.TextBlink = false;
			this.Btn_Ok.TextBlinkInterval = 700;
			this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth = 0;
			this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Ok.TopRound = true;
			this.Btn_Ok.UnCheckedToolTip = "";
			this.Btn_Ok.UnChekedImage = null;
			this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth = 0;
			this.Btn_Cancel.BorderMargin = 5;
			this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth = 1;
			this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.BottomRound = true;
			this.Btn_Cancel.Checked = true;
			this.Btn_Cancel.CheckedToolTip = "";
			this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle = 0;
			this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Cancel.DisableImage = null;
			this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing = 2;
			this.Btn_Cancel.ImageBlink = false;
			this.Btn_Cancel.ImageBlinkInterval = 700;
			this.Btn_Cancel.Location = new System.Drawing.Point(489, 0);
			this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
			this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText = "";
			this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.SubTextShadowDepth = 0;
			this.Btn_Cancel.TabIndex = 34;
			this.Btn_Cancel.TabStop = false;
			this.Btn_Cancel.Tag = "BottomForm";
			this.Btn_Cancel.Text = "Annuler";
			this.Btn_Cancel.Text2SubTextSpacing = 0;
			this.Btn_Cancel.TextBlink = false;
			this.Btn_Cancel.TextBlinkInterval = 700;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth = 0;
			this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Cancel.TopRound = true;
			this.Btn_Cancel.UnCheckedToolTip = "";
			this.Btn_Cancel.UnChekedImage = null;
			this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// Lb_AvailableFields
			// 
			this.Lb_AvailableFields.BackColor = System.Drawing.Color.White;
			this.Lb_AvailableFields.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lb_AvailableFields.FormattingEnabled = true;
			this.Lb_AvailableFields.ItemHeight = 14;
			this.Lb_AvailableFields.Location = new System.Drawing.Point(10, 25);
			this.Lb_AvailableFields.Name = "Lb_AvailableFields";
			this.Lb_AvailableFields.Size = new System.Drawing.Size(220, 242);
			this.Lb_AvailableFields.TabIndex = 16;
			// 
			// Lb_ExportFields
			// 
			this.Lb_ExportFields.BackColor = System.Drawing.Color.White;
			this.Lb_ExportFields.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lb_ExportFields.FormattingEnabled = true;
			this.Lb_ExportFields.ItemHeight = 14;
			this.Lb_ExportFields.Location = new System.Drawing.Point(344, 25);
			this.Lb_ExportFields.Name = "Lb_ExportFields";
			this.Lb_ExportFields.Size = new System.Drawing.Size(220, 242);
			this.Lb_ExportFields.TabIndex = 94;
			// 
			// Cb_Separator
			// 
			this.Cb_Separator.BackColor = System.Drawing.Color.White;
			this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cb_Separator.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Cb_Separator.ForeColor = System.Drawing.Color.Black;
			this.Cb_Separator.FormattingEnabled = true;
			this.Cb_Separator.IntegralHeight = false;
			this.Cb_Separator.ItemHeight = 14;
			this.Cb_Separator.Items.AddRange(new object[] {
            "Espace",
            "Point virgule",
            "Tabulation",
            "Virgule"});
			this.Cb_Separator.Location = new System.Drawing.Point(10, 295);
			this.Cb_Separator.Margin = new System.Windows.Forms.Padding(0);
			this.Cb_Separator.Name = "Cb_Separator";
			this.Cb_Separator.Size = new System.Drawing.Size(220, 22);
			this.Cb_Separator.TabIndex = 95;
			// 
			// label20
			// 
			this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label20.Location = new System.Drawing.Point(10, 10);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(210, 13);
			this.label20.TabIndex = 96;
			this.label20.Text = "Liste des champs disponibles";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label1.Location = new System.Drawing.Point(344, 10);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(207, 13);
			this.label1.TabIndex = 97;
			this.label1.Text = "Liste des champs à exporter";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.label2.Location = new System.Drawing.Point(10, 280);
			this.label2.Margin = new System.Windows.Forms.Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(210, 13);
			this.label2.TabIndex = 98;
			this.label2.Text = "Séparateur";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Btn_Add
			// 
			this.Btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add.Image")));
			this.Btn_Add.Location = new System.Drawing.Point(255, 42);
			this.Btn_Add.Name = "Btn_Add";
			this.Btn_Add.Size = new System.Drawing.Size(65, 23);
			this.Btn_Add.TabIndex = 100;
			this.ToolTip_Hint.SetToolTip(this.Btn_Add, "Ajouter un champ");
			this.Btn_Add.UseVisualStyleBackColor = true;
			this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
			// 
			// Btn_Remove
			// 
			this.Btn_Remove.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Remove.Image")));
			this.Btn_Remove.Location = new System.Drawing.Point(255, 71);
			this.Btn_Remove.Name = "Btn_Remove";
			this.Btn_Remove.Size = new System.Drawing.Size(65, 23);
			this.Btn_Remove.TabIndex = 101;
			this.ToolTip_Hint.SetToolTip(this.Btn_Remove, "Retirer un champ");
			this.Btn_Remove.UseVisualStyleBackColor = true;
			this.Btn_Remove.Click += new System.EventHandler(this.Btn_Remove_Click);
			// 
			// Btn_Down
			// 
			this.Btn_Down.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Down.Image")));
			this.Btn_Down.Location = new System.Drawing.Point(543, 8);
			this.Btn_Down.Name = "Btn_Down";
			this.Btn_Down.Size = new System.Drawing.Size(20, 17);
			this.Btn_Down.TabIndex = 102;
			this.Btn_Down.UseVisualStyleBackColor = true;
			this.Btn_Down.Click += new System.EventHandler(this.Btn_Down_Click);
			// 
			// Btn_Up
			// 
			this.Btn_Up.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Up.Image")));
			this.Btn_Up.Location = new System.Drawing.Point(523, 8);
			this.Btn_Up.Name = "Btn_Up";
			this.Btn_Up.Size = new System.Drawing.Size(20, 17);
			this.Btn_Up.TabIndex = 103;
			this.Btn_Up.UseVisualStyleBackColor = true;
			this.Btn_Up.Click += new System.EventHandler(this.Btn_Up_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
			// 
			// Btn_Remove_
			// 
			this.Btn_Remove_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Remove_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Remove_.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Remove_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Remove_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Remove_.BorderInnerWidth = 0;
			this.Btn_Remove_.BorderMargin = 5;
			this.Btn_Remove_.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Remove_.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Remove_.BorderOuterWidth = 1;
			this.Btn_Remove_.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Remove_.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Remove_.BottomRound = true;
			this.Btn_Remove_.Checked = true;
			this.Btn_Remove_.CheckedToolTip = "";
			this.Btn_Remove_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Remove_.CornerAngle = 12;
			this.Btn_Remove_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Remove_.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Remove_.DisableImage = null;
			this.Btn_Remove_.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Remove_.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Remove_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Remove_.Image")));
			this.Btn_Remove_.Image2TextSpacing = 0;
			this.Btn_Remove_.ImageBlink = false;
			this.Btn_Remove_.ImageBlinkInterval = 700;
			this.Btn_Remove_.Location = new System.Drawing.Point(244, 130);
			this.Btn_Remove_.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Remove_.Name = "Btn_Remove_";
			this.Btn_Remove_.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Remove_.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Remove_.Size = new System.Drawing.Size(87, 24);
			this.Btn_Remove_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Remove_.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Remove_.SubText = "";
			this.Btn_Remove_.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Remove_.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Remove_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Remove_.SubTextShadowDepth = 0;
			this.Btn_Remove_.TabIndex = 99;
			this.Btn_Remove_.TabStop = false;
			this.Btn_Remove_.Tag = "BottomForm";
			this.Btn_Remove_.Text2SubTextSpacing = 0;
			this.Btn_Remove_.TextBlink = false;
			this.Btn_Remove_.TextBlinkInterval = 700;
			this.Btn_Remove_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Remove_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Remove_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Remove_.TextShadowDepth = 0;
			this.Btn_Remove_.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Remove_.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Remove_.TopRound = true;
			this.Btn_Remove_.UnCheckedToolTip = "";
			this.Btn_Remove_.UnChekedImage = null;
			this.Btn_Remove_.Visible = false;
			this.Btn_Remove_.Click += new System.EventHandler(this.Btn_Remove_Click);
			// 
			// Btn_Add_
			// 
			this.Btn_Add_.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Add_.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
			this.Btn_Add_.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Add_.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Add_.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Btn_Add_.BorderInnerWidth = 0;
			this.Btn_Add_.BorderMargin = 5;
			this.Btn_Add_.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Add_.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Add_.BorderOuterWidth = 1;
			this.Btn_Add_.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Add_.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Add_.BottomRound = true;
			this.Btn_Add_.Checked = true;
			this.Btn_Add_.CheckedToolTip = "";
			this.Btn_Add_.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Add_.CornerAngle = 12;
			this.Btn_Add_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Add_.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Add_.DisableImage = null;
			this.Btn_Add_.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Btn_Add_.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Add_.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add_.Image")));
			this.Btn_Add_.Image2TextSpacing = 0;
			this.Btn_Add_.ImageBlink = false;
			this.Btn_Add_.ImageBlinkInterval = 700;
			this.Btn_Add_.Location = new System.Drawing.Point(244, 170);
			this.Btn_Add_.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Add_.Name = "Btn_Add_";
			this.Btn_Add_.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Add_.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Add_.Size = new System.Drawing.Size(87, 24);
			this.Btn_Add_.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Add_.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Add_.SubText = "";
			this.Btn_Add_.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Add_.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Add_.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add_.SubTextShadowDepth = 0;
			this.Btn_Add_.TabIndex = 92;
			this.Btn_Add_.TabStop = false;
			this.Btn_Add_.Tag = "BottomForm";
			this.Btn_Add_.Text2SubTextSpacing = 0;
			this.Btn_Add_.TextBlink = false;
			this.Btn_Add_.TextBlinkInterval = 700;
			this.Btn_Add_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Add_.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Add_.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Btn_Add_.TextShadowDepth = 0;
			this.Btn_Add_.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Add_.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Add_.TopRound = true;
			this.Btn_Add_.UnCheckedToolTip = "";
			this.Btn_Add_.UnChekedImage = null;
			this.Btn_Add_.Visible = false;
			this.Btn_Add_.Click += new System.EventHandler(this.Btn_Add_Click);
			// 
			// ExportTxt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(575, 352);
			this.Controls.Add(this.Btn_Up);
			this.Controls.Add(this.Btn_Down);
			this.Controls.Add(this.Btn_Remove);
			this.Controls.Add(this.Btn_Add);
			this.Controls.Add(this.Btn_Remove_);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.Cb_Separator);
			this.Controls.Add(this.Lb_ExportFields);
			this.Controls.Add(this.Btn_Add_);
			this.Controls.Add(this.Lb_AvailableFields);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportTxt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exportation au format texte";
			this.Activated += new System.EventHandler(this.Enter_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Load += new System.EventHandler(this.Enter_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion
    }
}
