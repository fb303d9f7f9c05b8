/*
 * Lets the user choose export columns from a field model and writes the chosen data to a delimited
 * UTF-8 text file. The caller sets the public fields before showing the form. Enter_Load passes
 * the field model, the current selection and the groups to the selection control. On Ok, when
 * Execute is true, Export builds a SELECT DISTINCT query from SqlSelect, SqlFrom, SqlWhere and
 * SqlOrderBy plus the chosen columns. It writes a header of column titles, then one line per
 * record, while a gauge shows progress. Column selections can also be saved to and reloaded from
 * .xpt files as the control's XML string.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CommonLib;
using XmlLib;
using MiscCtrl;
using AppLib;
using static DataBaseLib.DB;
using static DataBaseLib.Sql;
using static DataBaseLib.IO;
using Application = System.Windows.Forms.Application;

#pragma warning disable 0108

namespace CommonForm
{
    /// <summary>
    /// Form de sélection des champs pour export
    /// </summary>
    public partial class DataExportSelectFieldsList : Form
    {
        /// <summary>
        /// List des noms des champs d'export
        /// </summary>
        public string[] ExportFieldsList;

        /// <summary>
        /// Xml de la définition des champs de la table ou vue principale
        /// </summary>
        public string XmlDataBaseFieldsModelString = String.Empty;

        /// <summary>
        /// Xml de la définition des champs séléctionné pour l'export
        /// </summary>
        public string XmlSelectedColumnsString = String.Empty;

        /// <summary>
        /// Liste des champs actuellement selectionés
        /// </summary>
        public string SelectedFields = String.Empty;

        /// <summary>
        /// Liste des noms de groupes "nom=valeur"
        /// </summary>
        public string[] GroupsList = null;

        /// <summary>
        /// Nom de la clé de registre 
        /// </summary>
        public string RegKeyName = "Data";

        /// <summary>
        /// SQL sélection
        /// </summary>
        public string SqlSelect = String.Empty;

        /// <summary>
        /// SQL from
        /// </summary>
        public string SqlFrom = String.Empty;

        /// <summary>
        /// SQL where
        /// </summary>
        public string SqlWhere = String.Empty;

        /// <summary>
        /// SQL order by
        /// </summary>
        public string SqlOrderBy = String.Empty;

        /// <summary>
        /// Exécute l'exportation lors de la validation
        /// </summary>
        public bool Execute = true;

        /// <summary>
        /// Sélection des ID par défaut
        /// </summary>
        public string DefaultSelectedFields = String.Empty;

        /// <summary>
        /// List des champs à exporter
        /// </summary>
        public StringsList FieldsList = new StringsList();

        /// <summary>
        /// Séparateur
        /// </summary>
        public string Separator;

        /// <summary>
        /// Constructeur
        /// </summary>
        public DataExportSelectFieldsList()
        {
            // InitializeComponent wires the Load, FormClosing, click and Changed handlers, so the
            // public fields must be assigned before the form is shown for Enter_Load to see them.
            InitializeComponent();
        }

        /// <summary>
        /// Forme chargée
        /// </summary>
        private void Enter_Load(object sender, EventArgs e)
        {
            // This first call reads the control before Set has loaded anything; the call at the
            // end of the method reflects the loaded selection.
            ControlsState();

            // Select Columns
            SelectExportFieldsListCtrl.XmlFieldsDataSetString = XmlDataBaseFieldsModelString;
            SelectExportFieldsListCtrl.XmlSelectedColumnsString = XmlSelectedColumnsString;
            SelectExportFieldsListCtrl.GroupsList = GroupsList;
            // Set applies the three properties assigned just above, so they must be assigned
            // before this call.
            SelectExportFieldsListCtrl.Set();

            // Index 2 picks "Tabulation" in the designer's item order (Espace, Point virgule,
            // Tabulation, Virgule); reordering the items changes the default separator.
            Cb_Separator.SelectedIndex = 2;

            ControlsState();
        }

        /// <summary>
        /// Forme activée
        /// </summary>
        private void Enter_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Form en cours de fermeture
        /// </summary>
        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whichever button set DialogResult.
            FieldsList.Dispose();
        }

        /// <summary>
        /// Bouton Annuler
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            // Setting DialogResult on a modal form closes it, which raises FormClosing.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Boutons Ok
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();

            // With Execute false no query runs and no file is written; the form just closes with
            // OK.
            if (Execute) Export();

            // OK is returned even when Export ended because the file dialog was dismissed.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Changement dans le contrôle de séléction
        /// </summary>
        private void SelectExportFieldsListCtrl_Changed(object sender, EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Gère l'état des contrôles
        /// </summary>
        private void ControlsState()
        {
            // Ok and Save are enabled together only when at least one column is selected, so
            // neither button can start with an empty selection.
            if (SelectExportFieldsListCtrl.GetSelectedColumnsCount() == 0)
            {
                Btn_Ok.Enabled = false;
                Btn_Save.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
                Btn_Save.Enabled = true;
            }
        }

        /// <summary>
        /// Export
        /// </summary>
        private void Export()
        {
            // Get copies the control's current selection into its XmlSelectedColumnsString, which
            // GetNameList then turns into the ordered column names used for both the query and the
            // output.
            SelectExportFieldsListCtrl.Get();

            string[] ColumnsList = DataList.Xml.GetNameList(SelectExportFieldsListCtrl.XmlSelectedColumnsString); 
            string s = String.Empty;

            QueryDataSet dataSet = new QueryDataSet();

            string fileName = String.Empty;

            // An empty name means the dialog was dismissed and leads to the "annulé" message.
            fileName = CommonLib.Dialog.SaveTxt(fileName);

            if (fileName != "")
            {
                int n = 0;

                // Sql
                string sql = SqlSelect;

                // IndexOf must be exactly 0, so text such as "a, b" becomes "SELECT DISTINCT a,
                // b".
                if (sql.IndexOf("SELECT DISTINCT") != 0) sql = "SELECT DISTINCT " + sql;

                // Appends the model's Sql expression aliased to the column name, e.g. Sql "t.Town"
                // for "Town" adds ", t.Town as Town". The test is a plain substring search, so a
                // name already appearing anywhere in the text is not added again.
                foreach (string fieldName in ColumnsList)
                    if (sql.IndexOf(fieldName) == -1)
                        sql = sql + ", " + DataBaseModel.GetData(XmlDataBaseFieldsModelString, "Name", "Sql", fieldName) + " as " + fieldName;

                dataSet.Sql.Lines.Add(sql);

                // StartsWith is case-sensitive, so only an uppercase keyword suppresses the
                // prefix; the same holds for WHERE and ORDER BY below.
                dataSet.Sql.Lines.Add((!SqlFrom.StartsWith("FROM") ? "FROM " : "") + SqlFrom);
                // An empty WHERE or ORDER BY adds no line.
                if (SqlWhere != "") dataSet.Sql.Lines.Add((!SqlWhere.StartsWith("WHERE") ? "WHERE " : "") + SqlWhere);
                if (SqlOrderBy != "") dataSet.Sql.Lines.Add((!SqlOrderBy.StartsWith("ORDER BY") ? "ORDER BY " : "") + SqlOrderBy);

                // Opening runs the query; RecordCount below then sizes the progress bar.
                dataSet.Open();

                // Gauge
                GaugeForm gaugeForm = new GaugeForm();
                gaugeForm.Text = "Création du fichier texte";
                gaugeForm.Pan_Top.Visible = true;
                gaugeForm.Lab_Info1.Visible = true;
                gaugeForm.Lab_Info2.Visible = false;
                gaugeForm.Pan_ProgressBar1.Visible = true;
                gaugeForm.Pan_Middle.Visible = false;
                gaugeForm.Pan_ProgressBar2.Visible = false;
                gaugeForm.Lab_Info3.Visible = true;
                gaugeForm.Lab_Info4.Visible = false;

                gaugeForm.ProgressBar1.Minimum = 0;
                gaugeForm.ProgressBar1.Maximum = dataSet.RecordCount();
                gaugeForm.ProgressBar1.Value = 0;
                gaugeForm.Show();
                gaugeForm.Refresh();
                // Lets the gauge paint before the export loop starts.
                Application.DoEvents();

                // Csv
                StringsList data = new StringsList();

                s = string.Empty;

                foreach (string fieldName in ColumnsList)
                {
                    // The separator string comes from the combo's displayed text and goes before
                    // every column except the first.
                    if (fieldName != ColumnsList[0]) s += DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
                    // The header uses each column's Title from the field model, not its name.
                    s += SQLite.ReplaceSqlExpression(DataBaseModel.GetData(XmlDataBaseFieldsModelString, "Name", "Title", fieldName));
                }

                data.Lines.Add(s);

                // An empty result still produces a file holding only the header line, and the
                // message reports 0 records.
                if (!dataSet.IsEmpty())
                {
                    do
                    {
                        // n counts data lines only, excluding the header, and is the count shown
                        // at the end.
                        n++;

                        // The guard keeps Value within Maximum even if more rows are read than
                        // RecordCount returned.
                        if (gaugeForm.ProgressBar1.Value < gaugeForm.ProgressBar1.Maximum) gaugeForm.ProgressBar1.Value++;
                        Application.DoEvents();

                        s = string.Empty;

                        foreach (string fieldName in ColumnsList)
                        {
                            if (fieldName != ColumnsList[0]) s += DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
                            // Embedded CRLF pairs and lone CR or LF become spaces so each record
                            // stays on one line; a value containing the separator is written
                            // unchanged.
                            s += dataSet.GetField(fieldName).ToString().Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
                        }

                        // Save
                        data.Lines.Add(s);

                        // Advances the cursor; the loop stops once Eof is set after the last
                        // record.
                        dataSet.Next();

                    } while (!dataSet.Eof);
                }
                
                // The gauge closes before the file is written and the message is shown.
                gaugeForm.Dispose();

                // Enregistrement
                data.SaveToFile(fileName, Encoding.UTF8);

                // With 3 records written, the message reads "3 enregistrements exportés".
                MessageBox.Show("Exportation terminée.\r\n" + n.ToString() + " enregistrements exportés", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                data.Dispose();
                dataSet.Close();
            }
            else MessageBox.Show("Exportation annulé.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            // Reached on both branches; Close was called only when the dataset was opened.
            dataSet.Dispose();
        }

        /// <summary>
        /// Load group 
        /// </summary>
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // The dialog starts in the export folder, and RestoreDirectory puts the working
            // directory back afterwards.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            
            openFileDialog.Title = "Selectionner un fichier de configuration d'exportation";
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = false;
            openFileDialog.InitialDirectory = AppLib.Path.Export();
            openFileDialog.Filter = "Fichiers de configuration d'exportation|*.xpt";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FileName = "*.xpt";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file content replaces the selection XML, and Set reloads the control
                // from it.
                SelectExportFieldsListCtrl.XmlSelectedColumnsString = File.ReadAllText(openFileDialog.FileName, Encoding.UTF8);
                SelectExportFieldsListCtrl.Set();
            }

            openFileDialog.Dispose();
            // The buttons are re-evaluated because the loaded selection may be empty.
            ControlsState();
        }

        /// <summary>
        /// Save group
        /// </summary>
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Title = "Enregistrer le fichier de configuration d'exportation sous ...";
            saveFileDialog.Filter = "Fichiers de configuration d'exportation|*.xpt";
            saveFileDialog.InitialDirectory = AppLib.Path.Export();
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = "*.xpt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Get refreshes the XML from the control, so the saved file holds exactly the
                // string that Btn_Open_Click later feeds back to the control.
                SelectExportFieldsListCtrl.Get();
                File.WriteAllText(saveFileDialog.FileName, SelectExportFieldsListCtrl.XmlSelectedColumnsString, Encoding.UTF8);
            }

            saveFileDialog.Dispose();
        }
    }
}
