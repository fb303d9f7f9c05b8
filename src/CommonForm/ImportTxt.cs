/*
 * Shows a two-page dialog that loads a text file, previews it split by a chosen separator, and
 * lets the user pair the columns of the file's first line with database field names. On load the
 * file goes into ImportText, and choosing a separator rebuilds the preview grid, refills the field
 * list from FieldsList and links columns whose names match a field. Link, unlink and unlink-all
 * move names between the two field lists and Lb_Link, which holds "column=field" strings, and
 * ControlsState recomputes the buttons after each change. On OK the caller reads Data, Link and
 * Separator. FileName and FieldsList must be set before the dialog is shown.
 */
using System;
using System.Windows.Forms;
using DataBaseLib;

namespace CommonForm
{
    /// <summary>
    /// Boite de dialogue d'importation d'un fichier texte dans la base de données
    /// </summary>
    public class ImportTxt : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Path read in Enter_Load, so it must be set before the form loads.
        /// </summary>
        public string FileName = string.Empty;

        private CommonLib.StringsList ImportText = new CommonLib.StringsList();

        /// <summary>
        /// Champs de la base de données
        /// </summary>
        public CommonLib.StringsList FieldsList = new CommonLib.StringsList();

        /// <summary>
        /// Tableau des données importées du fichier source
        /// </summary>
        public string[] Data;

        /// <summary>
        /// Tableau des données des champs importés à importer dans la base de données
        /// </summary>
        public string[] Link;

        /// <summary>
        /// Séparateur à utiliser dans le fichier à importer
        /// </summary>
        public string Separator;

        #endregion

        #region Contrôles

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Pan_BottomDlg;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private System.Windows.Forms.ComboBox Cb_Separator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private SmartTabsControls.TabsPanels TabsPanels;
        private SmartTabsControls.PageTab pageTab1;
        private SmartTabsControls.PageTab pageTab2;
        private System.Windows.Forms.Button Btn_Unlink;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button Btn_UnlinkAll;
        private System.Windows.Forms.ListBox Lb_ImportFields;
        private System.Windows.Forms.ListBox Lb_DataBaseFields;
        private System.Windows.Forms.Button Btn_Link;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox Lb_ImportFile;
        private System.Windows.Forms.Label Lab_ImportFile;
        private System.Windows.Forms.Label Lab_ImportFormatedFile;
        private System.Windows.Forms.DataGridView Grid_ImportFormatedFile;
        private System.Windows.Forms.Button Btn_Prior;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip ToolTip_Hint;
        /// <summary>
        /// Each item is a "column=field" string, and DeleteLink splits it at the first "=".
        /// </summary>
        internal System.Windows.Forms.ListBox Lb_Link;
        /// <summary>
        /// Only shown on the second page; its checked state is not read in this class.
        /// </summary>
        internal System.Windows.Forms.CheckBox Check_TestDouble;

        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public ImportTxt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chargement de la boite de dialogue directe
        /// </summary>
        private void Enter_Load(object sender, System.EventArgs e)
        {
            ControlsState();

            Lab_ImportFile.Text = Lab_ImportFile.Text + " (" + FileName + ")";
            // Decodes the file with the system default encoding.
            ImportText.LoadFromFile(FileName, System.Text.Encoding.Default);
            Lb_ImportFile.Items.AddRange(ImportText.NamesToArray());

            // Index 2 is "Tabulation" in the designer's item list; changing the selection raises
            // TextChanged, which builds the preview and the link lists.
            Cb_Separator.SelectedIndex = 2;
            TabsPanels.PageIndex = 0;

            Lab_ImportFormatedFile.Text = Lab_ImportFormatedFile.Text + " (" + Grid_ImportFormatedFile.RowCount.ToString() + " lignes)";

            // Called again because the page was switched to 0 after the first call.
            ControlsState();
        }

        private void Enter_Activated(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fermeture de la boite de dialogue externe
        /// </summary>
        private void Enter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // FieldsList is disposed on every close, OK or cancel, so the caller should not use it
            // after the dialog closes.
            FieldsList.Dispose();
        }

        /// <summary>
        /// Validation de l'annulation
        /// </summary>
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            ((Control)sender).Focus();
            // On a modal form, setting DialogResult closes the dialog.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validation de la boite de dialogue directe
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Answering No leaves the dialog open with all links kept.
            if (MessageBox.Show("Confirmez-vous l'importation ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((Control)sender).Focus();
                Data = new string[ImportText.Lines.Count];
                Data = ImportText.ToArray();
                Link = new string[Lb_Link.Items.Count];
                // Link gets the "column=field" pairs in list order.
                Lb_Link.Items.CopyTo(Link, 0);
                // Converts the combo label to the actual separator string, using the same call as
                // the preview, so the caller splits lines the same way.
                Separator = DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text);
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Met à jour l'état de certains contrôles
        /// </summary>
        private void ControlsState()
        {
            //Liaisons
            if (Lb_ImportFields.SelectedIndex > -1 && Lb_DataBaseFields.SelectedIndex > -1) Btn_Link.Enabled = true; else Btn_Link.Enabled = false;

            //Boutons de validation
            if (TabsPanels.PageIndex == 0) Btn_Prior.Enabled = false; else Btn_Prior.Enabled = true;
            // Next and Prior are always opposite: page 0 shows only Next, and page 1 shows only
            // Prior.
            Btn_Next.Enabled = !Btn_Prior.Enabled;
            // OK and both unlink buttons need the second page and at least one link; three
            // automatic links on page 0 still leave OK disabled until Next is pressed.
            if (Lb_Link.Items.Count == 0 || Btn_Next.Enabled)
            {
                Btn_Ok.Enabled = false;
                Btn_Unlink.Enabled = false;
                Btn_UnlinkAll.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
                // Unlink also needs a selected link, because Btn_Unlink_Click passes the selected
                // index to DeleteLink.
                if (Lb_Link.SelectedIndex > -1) Btn_Unlink.Enabled = true; else Btn_Unlink.Enabled = false;
                Btn_UnlinkAll.Enabled = true;
            }

            //Check test double
            Check_TestDouble.Visible = (!Btn_Next.Enabled);
        }

        /// <summary>
        /// Met à jour le séparateur du fichier texte à importer
        /// </summary>
        private void Cb_Separator_TextChanged(object sender, System.EventArgs e)
        {
            // A new DataSet on each change means columns from the previous separator do not carry
            // over.
            System.Data.DataSet Ds = new System.Data.DataSet();
            Ds.Tables.Add(new System.Data.DataTable());

            //On crée les colonnes de la première ligne
            string[] Colonnes = ImportText.Lines.Count > 0 ? ImportText.Lines[0].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray()) : new string[0];
            // Every piece of the header line becomes one grid column.
            foreach (string S in Colonnes)
            {
                System.Data.DataColumn Col = new System.Data.DataColumn();
                // A repeated header name keeps the generated default name, so Add does not throw;
                // with header "a;b;a", the third column is not named "a".
                if (!Ds.Tables[0].Columns.Contains(S)) Col.ColumnName = S;
                Ds.Tables[0].Columns.Add(Col);
            }

            //On ajoute toutes les lignes au dataset
            for (int I = 1; I < ImportText.Lines.Count; I++)
            {
                // ToCharArray means the line is split on every character of the separator string.
                string[] Line = ImportText.Lines[I].Split(DataBaseLib.IO.Text.GetSeparator(Cb_Separator.Text).ToCharArray());

                // Lines with more pieces than the header are skipped; shorter lines are added, and
                // their last cells are left empty.
                if (Ds.Tables[0].Columns.Count >= Line.Length) Ds.Tables[0].Rows.Add(Line);
            }

            //On met à jour les Grid source
            Grid_ImportFormatedFile.DataSource = Ds.Tables[0];
            // Refilling from FieldsList undoes every earlier link, manual or automatic.
            Lb_DataBaseFields.Items.Clear();
            Lb_DataBaseFields.Items.AddRange(FieldsList.NamesToArray());
            if (Lb_DataBaseFields.Items.Count > 0) Lb_DataBaseFields.SelectedIndex = 0;

            //Extrait des liaisons
            Lb_Link.Items.Clear();
            Lb_ImportFields.Items.Clear();
            foreach (string S in Colonnes)
            {
                // Exact, case-sensitive match on the field name.
                int Indx = Lb_DataBaseFields.Items.IndexOf(S);

                if (Indx > -1)
                {
                    // A column whose name matches a field is linked automatically, for example
                    // "Nom=Nom".
                    Lb_Link.Items.Add(S + "=" + Lb_DataBaseFields.Items[Indx]?.ToString());
                    // Removing the field means it can be linked only once; a second header column
                    // with the same name goes to the import list.
                    Lb_DataBaseFields.Items.RemoveAt(Indx);
                }
                else Lb_ImportFields.Items.Add(S);
            }
            // Selecting the first item lets Btn_Link become enabled without a click.
            if (Lb_ImportFields.Items.Count > 0) Lb_ImportFields.SelectedIndex = 0;

            ControlsState();
        }

        /// <summary>
        /// Affiche l'onglet précédent
        /// </summary>
        private void Btn_Prior_Click(object sender, System.EventArgs e)
        {
            TabsPanels.PageIndex = 0;
            ControlsState();
        }

        /// <summary>
        /// Affiche l'onglet suivant
        /// </summary>
        private void Btn_Next_Click(object sender, System.EventArgs e)
        {
            TabsPanels.PageIndex = 1;
            ControlsState();
        }

        /// <summary>
        /// Lie un champ importé à un champ de la base de données
        /// </summary>
        private void Btn_Link_Click(object sender, System.EventArgs e)
        {
            int I = Lb_ImportFields.SelectedIndex;
            int J = Lb_DataBaseFields.SelectedIndex;

            //Création liaison
            Lb_Link.Items.Add(Lb_ImportFields.Items[I] + "=" + Lb_DataBaseFields.Items[J]);

            //Mise à jour listes
            Lb_ImportFields.Items.RemoveAt(Lb_ImportFields.SelectedIndex);
            if (Lb_ImportFields.Items.Count > 0)
            {
                // Keeps the selection at the same position, or on the last item: with three items
                // and I = 2, two remain and index 1 is selected.
                if (I > Lb_ImportFields.Items.Count - 1) Lb_ImportFields.SelectedIndex = Lb_ImportFields.Items.Count - 1;
                else Lb_ImportFields.SelectedIndex = I;
            }
            Lb_DataBaseFields.Items.RemoveAt(Lb_DataBaseFields.SelectedIndex);
            if (Lb_DataBaseFields.Items.Count > 0)
            {
                // Same clamping for the database list.
                if (J > Lb_DataBaseFields.Items.Count - 1) Lb_DataBaseFields.SelectedIndex = Lb_DataBaseFields.Items.Count - 1;
                else Lb_DataBaseFields.SelectedIndex = J;
            }

            ControlsState();
        }

        /// <summary>
        /// Sélection d'une liaison dans la liste
        /// </summary>
        private void Lb_Link_Click(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Supprime la liaison d'un élément de la base de donnée
        /// </summary>
        private void DeleteLink(int AIndx)
        {
            //On récupère les éléments à modifier
            string Lien = Lb_Link.Items[AIndx].ToString();
            // The column part is the text before the first "=".
            string S = Lien.Substring(0, Lien.IndexOf("="));

            //On restaure la liste importée
            Lb_ImportFields.Items.Add(S);
            // Restored items go to the end of the list, so the original order is not kept.
            Lb_ImportFields.SelectedIndex = Lb_ImportFields.Items.IndexOf(S);

            //On restaure la liste des champs de la base de donnée
            string S1 = Lien.Substring(Lien.IndexOf("=") + 1, Lien.Length - Lien.IndexOf("=") - 1);
            Lb_DataBaseFields.Items.Add(S1);
            // The field part is everything after the first "=".
            Lb_DataBaseFields.SelectedIndex = Lb_DataBaseFields.Items.IndexOf(S1);

            //On supprime la liaison
            Lb_Link.Items.RemoveAt(AIndx);
        }

        /// <summary>
        /// Supprime la sélection
        /// </summary>
        private void Btn_Unlink_Click(object sender, System.EventArgs e)
        {
            // Btn_Unlink is only enabled with a selected link, so Indx is at least 0.
            int Indx = Lb_Link.SelectedIndex;
            DeleteLink(Indx);

            //On positionne les listes sur les bons éléments
            if (Lb_Link.Items.Count > 0)
            {
                // Clamped as in Btn_Link_Click so the next link stays selected.
                if (Indx > Lb_Link.Items.Count - 1) Lb_Link.SelectedIndex = Lb_Link.Items.Count - 1;
                else Lb_Link.SelectedIndex = Indx;
            }

            ControlsState();
        }

        /// <summary>
        /// Supprime toutes les liaisons
        /// </summary>
        private void Btn_UnlinkAll_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Souhaitez-vous supprimer toutes les liaisons ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Always removes index 0 because the list shifts down after each removal.
                while (Lb_Link.Items.Count > 0)
                {
                    DeleteLink(0);
                }
                Lb_ImportFields.SelectedIndex = 0;
                Lb_DataBaseFields.SelectedIndex = 0;
            }
            // Runs even when the user answers No, which only re-applies the current states.
            ControlsState();
        }

        /// <summary>
        /// Libère les ressources utilisées
        /// </summary>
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
        /// The designer sets PageIndex to 1, and Enter_Load sets it back to 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportTxt));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Btn_Prior = new System.Windows.Forms.Button();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.ToolTip_Hint = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Unlink = new System.Windows.Forms.Button();
            this.Btn_UnlinkAll = new System.Windows.Forms.Button();
            this.Btn_Link = new System.Windows.Forms.Button();
            this.TabsPanels = new SmartTabsControls.TabsPanels();
            this.pageTab2 = new SmartTabsControls.PageTab(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.Lb_Link = new System.Windows.Forms.ListBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Lb_ImportFields = new System.Windows.Forms.ListBox();
            this.Lb_DataBaseFields = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pageTab1 = new SmartTabsControls.PageTab(this.components);
            this.Lab_ImportFormatedFile = new System.Windows.Forms.Label();
            this.Grid_ImportFormatedFile = new System.Windows.Forms.DataGridView();
            this.Lab_ImportFile = new System.Windows.Forms.Label();
            this.Lb_ImportFile = new System.Windows.Forms.ListBox();
            this.Cb_Separator = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Check_TestDouble = new System.Windows.Forms.CheckBox();
            this.Pan_BottomDlg.SuspendLayout();
            this.TabsPanels.SuspendLayout();
            this.pageTab2.SuspendLayout();
            this.pageTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ImportFormatedFile)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 504);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(672, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.ImageBlink = false;
            this.Pan_Space.ImageBlinkInterval = 700;
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(500, 20);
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
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            this.Pan_Space.TopRound = true;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(500, 0);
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
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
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
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(586, 0);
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
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Prior
            // 
            this.Btn_Prior.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Prior.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Prior.Image")));
            this.Btn_Prior.Location = new System.Drawing.Point(10, 463);
            this.Btn_Prior.Name = "Btn_Prior";
            this.Btn_Prior.Size = new System.Drawing.Size(95, 23);
            this.Btn_Prior.TabIndex = 105;
            this.Btn_Prior.Text = "   Précédent";
            this.Btn_Prior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Prior.UseVisualStyleBackColor = true;
            this.Btn_Prior.Click += new System.EventHandler(this.Btn_Prior_Click);
            // 
            // Btn_Next
            // 
            this.Btn_Next.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Next.Image")));
            this.Btn_Next.Location = new System.Drawing.Point(111, 463);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(95, 23);
            this.Btn_Next.TabIndex = 106;
            this.Btn_Next.Text = "Suivant";
            this.Btn_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Next.UseVisualStyleBackColor = true;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            // 
            // Btn_Unlink
            // 
            this.Btn_Unlink.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Unlink.Image")));
            this.Btn_Unlink.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Btn_Unlink.Location = new System.Drawing.Point(618, 228);
            this.Btn_Unlink.Name = "Btn_Unlink";
            this.Btn_Unlink.Size = new System.Drawing.Size(20, 17);
            this.Btn_Unlink.TabIndex = 111;
            this.ToolTip_Hint.SetToolTip(this.Btn_Unlink, "Désélectionner");
            this.Btn_Unlink.UseVisualStyleBackColor = true;
            this.Btn_Unlink.Click += new System.EventHandler(this.Btn_Unlink_Click);
            // 
            // Btn_UnlinkAll
            // 
            this.Btn_UnlinkAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_UnlinkAll.Image")));
            this.Btn_UnlinkAll.Location = new System.Drawing.Point(638, 228);
            this.Btn_UnlinkAll.Name = "Btn_UnlinkAll";
            this.Btn_UnlinkAll.Size = new System.Drawing.Size(20, 17);
            this.Btn_UnlinkAll.TabIndex = 110;
            this.ToolTip_Hint.SetToolTip(this.Btn_UnlinkAll, "Tout désélectionner");
            this.Btn_UnlinkAll.UseVisualStyleBackColor = true;
            this.Btn_UnlinkAll.Click += new System.EventHandler(this.Btn_UnlinkAll_Click);
            // 
            // Btn_Link
            // 
            this.Btn_Link.Location = new System.Drawing.Point(305, 42);
            this.Btn_Link.Name = "Btn_Link";
            this.Btn_Link.Size = new System.Drawing.Size(60, 23);
            this.Btn_Link.TabIndex = 108;
            this.Btn_Link.Text = "=";
            this.ToolTip_Hint.SetToolTip(this.Btn_Link, "Lier les champs");
            this.Btn_Link.UseVisualStyleBackColor = true;
            this.Btn_Link.Click += new System.EventHandler(this.Btn_Link_Click);
            // 
            // TabsPanels
            // 
            this.TabsPanels.Appearance = SmartTabsControls.TabsPanels.Appearances.Origin;
            this.TabsPanels.AutoTabsColor = false;
            this.TabsPanels.BlinkInterval = 700;
            this.TabsPanels.BlinkText = false;
            this.TabsPanels.Border.BottomColor = System.Drawing.Color.Gainsboro;
            this.TabsPanels.Border.BottomVisible = false;
            this.TabsPanels.Border.BottomWidth = 1;
            this.TabsPanels.Border.LeftColor = System.Drawing.Color.Gainsboro;
            this.TabsPanels.Border.LeftVisible = false;
            this.TabsPanels.Border.LeftWidth = 1;
            this.TabsPanels.Border.RightColor = System.Drawing.Color.Gainsboro;
            this.TabsPanels.Border.RightVisible = false;
            this.TabsPanels.Border.RightWidth = 1;
            this.TabsPanels.Border.TopColor = System.Drawing.Color.Gainsboro;
            this.TabsPanels.Border.TopVisible = false;
            this.TabsPanels.Border.TopWidth = 1;
            this.TabsPanels.Controls.Add(this.pageTab2);
            this.TabsPanels.Controls.Add(this.pageTab1);
            this.TabsPanels.Cursor = System.Windows.Forms.Cursors.Default;
            this.TabsPanels.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabsPanels.EmptySpaceWidth = 0;
            this.TabsPanels.FirstTabColor = System.Drawing.Color.FromArgb(180, 180, 255);
            this.TabsPanels.ForceFirstTab = true;
            this.TabsPanels.GlowColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.TabsPanels.Location = new System.Drawing.Point(0, 0);
            this.TabsPanels.Name = "TabsPanels";
            this.TabsPanels.PageIndex = 1;
            this.TabsPanels.PagesTabs.Add(this.pageTab1);
            this.TabsPanels.PagesTabs.Add(this.pageTab2);
            this.TabsPanels.Shadow.BottomImage = null;
            this.TabsPanels.Shadow.BottomIntensity = 0;
            this.TabsPanels.Shadow.BottomLeftImage = null;
            this.TabsPanels.Shadow.BottomRightImage = null;
            this.TabsPanels.Shadow.BottomVisible = true;
            this.TabsPanels.Shadow.LeftBottomImage = null;
            this.TabsPanels.Shadow.LeftImage = null;
            this.TabsPanels.Shadow.LeftIntensity = 0;
            this.TabsPanels.Shadow.LeftTopImage = null;
            this.TabsPanels.Shadow.LeftVisible = false;
            this.TabsPanels.Shadow.RightBottomImage = null;
            this.TabsPanels.Shadow.RightImage = null;
            this.TabsPanels.Shadow.RightIntensity = 0;
            this.TabsPanels.Shadow.RightTopImage = null;
            this.TabsPanels.Shadow.RightVisible = false;
            this.TabsPanels.Shadow.TopImage = null;
            this.TabsPanels.Shadow.TopIntensity = 0;
            this.TabsPanels.Shadow.TopLeftImage = null;
            this.TabsPanels.Shadow.TopRightImage = null;
            this.TabsPanels.Shadow.TopVisible = false;
            this.TabsPanels.ShadowBackColor = System.Drawing.Color.Transparent;
            this.TabsPanels.ShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.TabsPanels.ShadowDepth = 1;
            this.TabsPanels.ShowTabs = true;
            this.TabsPanels.Size = new System.Drawing.Size(672, 460);
            this.TabsPanels.TabColorInc = 5;
            this.TabsPanels.TabIndex = 104;
            this.TabsPanels.TabsAlignment = SmartTabsControls.TabsPanels.TTabsAlignment.Bottom;
            this.TabsPanels.TabsAppearance = SmartTabsControls.TabsPanels.TTabsAppearance.Rounded;
            this.TabsPanels.TabsMargin = new System.Windows.Forms.Padding(0);
            this.TabsPanels.TabsShadowWidth = 0;
            this.TabsPanels.TabStop = false;
            this.TabsPanels.TabsWidth = 0;
            this.TabsPanels.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanels.TextBound = new System.Drawing.Rectangle(0, 0, 100, 100);
            this.TabsPanels.TextColor = System.Drawing.Color.Gray;
            this.TabsPanels.TextFont = new System.Drawing.Font("Arial", 6F);
            this.TabsPanels.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.TabsPanels.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.TabsPanels.TextShadowDepth = 0;
            this.TabsPanels.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.TabsPanels.TextVisible = false;
            this.TabsPanels.WebFlatAppearance.AutoSelectedTabBackColor = true;
            this.TabsPanels.WebFlatAppearance.AutoTabsWidth = true;
            this.TabsPanels.WebFlatAppearance.GripCount = 5;
            this.TabsPanels.WebFlatAppearance.GripLocation = new System.Drawing.Point(2, 4);
            this.TabsPanels.WebFlatAppearance.GripSpace = 4;
            this.TabsPanels.WebFlatAppearance.GripVisible = true;
            this.TabsPanels.WebFlatAppearance.OverTabColorLineWidth = 1;
            this.TabsPanels.WebFlatAppearance.OverTabLineColor = System.Drawing.Color.LightSteelBlue;
            this.TabsPanels.WebFlatAppearance.OverTabText2Color = System.Drawing.Color.SteelBlue;
            this.TabsPanels.WebFlatAppearance.OverTabText2Font = new System.Drawing.Font("Arial", 10F);
            this.TabsPanels.WebFlatAppearance.OverTabTextColor = System.Drawing.Color.SteelBlue;
            this.TabsPanels.WebFlatAppearance.OverTabTextFont = new System.Drawing.Font("Arial", 10F);
            this.TabsPanels.WebFlatAppearance.SelectedTabColorLineWidth = 2;
            this.TabsPanels.WebFlatAppearance.SelectedTabLineColor = System.Drawing.Color.Gold;
            this.TabsPanels.WebFlatAppearance.SelectedTabText2Color = System.Drawing.Color.Black;
            this.TabsPanels.WebFlatAppearance.SelectedTabText2Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanels.WebFlatAppearance.SelectedTabTextColor = System.Drawing.Color.Black;
            this.TabsPanels.WebFlatAppearance.SelectedTabTextFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TabsPanels.WebFlatAppearance.TabsColor = System.Drawing.Color.WhiteSmoke;
            this.TabsPanels.WebFlatAppearance.TabsSize = new System.Drawing.Size(120, 30);
            this.TabsPanels.WebFlatAppearance.TabText2Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanels.WebFlatAppearance.TabText2Bound = new System.Drawing.Rectangle(4, 0, 100, 30);
            this.TabsPanels.WebFlatAppearance.TabTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TabsPanels.WebFlatAppearance.TabTextBound = new System.Drawing.Rectangle(4, 0, 100, 30);
            // 
            // pageTab2
            // 
            this.pageTab2.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab2.Controls.Add(this.label4);
            this.pageTab2.Controls.Add(this.Lb_Link);
            this.pageTab2.Controls.Add(this.Btn_Unlink);
            this.pageTab2.Controls.Add(this.label20);
            this.pageTab2.Controls.Add(this.Btn_UnlinkAll);
            this.pageTab2.Controls.Add(this.Lb_ImportFields);
            this.pageTab2.Controls.Add(this.Lb_DataBaseFields);
            this.pageTab2.Controls.Add(this.Btn_Link);
            this.pageTab2.Controls.Add(this.label1);
            this.pageTab2.Location = new System.Drawing.Point(0, 0);
            this.pageTab2.Name = "pageTab2";
            this.pageTab2.Size = new System.Drawing.Size(672, 460);
            this.pageTab2.TabColor = System.Drawing.Color.White;
            this.pageTab2.TabIndex = 0;
            this.pageTab2.TabText = "pageTab2";
            this.pageTab2.TabText2 = "";
            this.pageTab2.TabText2Color = System.Drawing.Color.Black;
            this.pageTab2.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab2.TabTextColor = System.Drawing.Color.Black;
            this.pageTab2.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.pageTab2.TabVisible = true;
            this.pageTab2.Text = "pageTab2";
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 228);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 13);
            this.label4.TabIndex = 113;
            this.label4.Text = "Liste des champs liés pour l'importation";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lb_Link
            // 
            this.Lb_Link.BackColor = System.Drawing.Color.White;
            this.Lb_Link.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_Link.FormattingEnabled = true;
            this.Lb_Link.IntegralHeight = false;
            this.Lb_Link.ItemHeight = 14;
            this.Lb_Link.Location = new System.Drawing.Point(10, 244);
            this.Lb_Link.Name = "Lb_Link";
            this.Lb_Link.Size = new System.Drawing.Size(649, 203);
            this.Lb_Link.TabIndex = 112;
            this.Lb_Link.Click += new System.EventHandler(this.Lb_Link_Click);
            // 
            // label20
            // 
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(10, 10);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(210, 13);
            this.label20.TabIndex = 106;
            this.label20.Text = "Liste des champs disponibles";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lb_ImportFields
            // 
            this.Lb_ImportFields.BackColor = System.Drawing.Color.White;
            this.Lb_ImportFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_ImportFields.FormattingEnabled = true;
            this.Lb_ImportFields.IntegralHeight = false;
            this.Lb_ImportFields.ItemHeight = 14;
            this.Lb_ImportFields.Location = new System.Drawing.Point(10, 25);
            this.Lb_ImportFields.Name = "Lb_ImportFields";
            this.Lb_ImportFields.Size = new System.Drawing.Size(275, 191);
            this.Lb_ImportFields.TabIndex = 104;
            this.Lb_ImportFields.Click += new System.EventHandler(this.Lb_Link_Click);
            // 
            // Lb_DataBaseFields
            // 
            this.Lb_DataBaseFields.BackColor = System.Drawing.Color.White;
            this.Lb_DataBaseFields.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lb_DataBaseFields.FormattingEnabled = true;
            this.Lb_DataBaseFields.IntegralHeight = false;
            this.Lb_DataBaseFields.ItemHeight = 14;
            this.Lb_DataBaseFields.Location = new System.Drawing.Point(385, 25);
            this.Lb_DataBaseFields.Name = "Lb_DataBaseFields";
            this.Lb_DataBaseFields.Size = new System.Drawing.Size(275, 191);
            this.Lb_DataBaseFields.TabIndex = 105;
            this.Lb_DataBaseFields.Click += new System.EventHandler(this.Lb_Link_Click);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(385, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(273, 13);
            this.label1.TabIndex = 107;
            this.label1.Text = "Liste des champs à importer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pageTab1
            // 
            this.pageTab1.ContainerMargin = new System.Windows.Forms.Padding(0);
            this.pageTab1.Controls.Add(this.Lab_ImportFormatedFile);
            this.pageTab1.Controls.Add(this.Grid_ImportFormatedFile);
            this.pageTab1.Controls.Add(this.Lab_ImportFile);
            this.pageTab1.Controls.Add(this.Lb_ImportFile);
            this.pageTab1.Controls.Add(this.Cb_Separator);
            this.pageTab1.Controls.Add(this.label2);
            this.pageTab1.Location = new System.Drawing.Point(0, 0);
            this.pageTab1.Name = "pageTab1";
            this.pageTab1.Size = new System.Drawing.Size(672, 460);
            this.pageTab1.TabColor = System.Drawing.Color.White;
            this.pageTab1.TabIndex = 1;
            this.pageTab1.TabText = "pageTab1";
            this.pageTab1.TabText2 = "";
            this.pageTab1.TabText2Color = System.Drawing.Color.Black;
            this.pageTab1.TabText2Font = new System.Drawing.Font("Arial", 10F);
            this.pageTab1.TabTextColor = System.Drawing.Color.Black;
            this.pageTab1.TabTextFont = new System.Drawing.Font("Arial", 10F);
            this.pageTab1.TabVisible = true;
            this.pageTab1.Text = "pageTab1";
            // 
            // Lab_ImportFormatedFile
            // 
            this.Lab_ImportFormatedFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ImportFormatedFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ImportFormatedFile.Location = new System.Drawing.Point(10, 250);
            this.Lab_ImportFormatedFile.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ImportFormatedFile.Name = "Lab_ImportFormatedFile";
            this.Lab_ImportFormatedFile.Size = new System.Drawing.Size(650, 13);
            this.Lab_ImportFormatedFile.TabIndex = 102;
            this.Lab_ImportFormatedFile.Text = "Aperçu du fichier texte à importer formaté avec le séparateur sélectionné";
            this.Lab_ImportFormatedFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Grid_ImportFormatedFile
            // 
            this.Grid_ImportFormatedFile.AllowUserToAddRows = false;
            this.Grid_ImportFormatedFile.AllowUserToDeleteRows = false;
            this.Grid_ImportFormatedFile.AllowUserToResizeColumns = false;
            this.Grid_ImportFormatedFile.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            alternatingCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.Grid_ImportFormatedFile.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.Grid_ImportFormatedFile.BackgroundColor = System.Drawing.Color.White;
            this.Grid_ImportFormatedFile.CausesValidation = false;
            this.Grid_ImportFormatedFile.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid_ImportFormatedFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_ImportFormatedFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_ImportFormatedFile.Location = new System.Drawing.Point(10, 266);
            this.Grid_ImportFormatedFile.MultiSelect = false;
            this.Grid_ImportFormatedFile.Name = "Grid_ImportFormatedFile";
            this.Grid_ImportFormatedFile.ReadOnly = true;
            this.Grid_ImportFormatedFile.RowHeadersVisible = false;
            this.Grid_ImportFormatedFile.RowHeadersWidth = 20;
            this.Grid_ImportFormatedFile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid_ImportFormatedFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid_ImportFormatedFile.Size = new System.Drawing.Size(650, 180);
            this.Grid_ImportFormatedFile.TabIndex = 101;
            // 
            // Lab_ImportFile
            // 
            this.Lab_ImportFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ImportFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_ImportFile.Location = new System.Drawing.Point(10, 10);
            this.Lab_ImportFile.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_ImportFile.Name = "Lab_ImportFile";
            this.Lab_ImportFile.Size = new System.Drawing.Size(663, 13);
            this.Lab_ImportFile.TabIndex = 100;
            this.Lab_ImportFile.Text = "Aperçu du fichier texte à importer";
            this.Lab_ImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lb_ImportFile
            // 
            this.Lb_ImportFile.FormattingEnabled = true;
            this.Lb_ImportFile.Location = new System.Drawing.Point(10, 25);
            this.Lb_ImportFile.Name = "Lb_ImportFile";
            this.Lb_ImportFile.Size = new System.Drawing.Size(650, 173);
            this.Lb_ImportFile.TabIndex = 99;
            // 
            // Cb_Separator
            // 
            this.Cb_Separator.BackColor = System.Drawing.Color.White;
            this.Cb_Separator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Separator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_Separator.ForeColor = System.Drawing.Color.Black;
            this.Cb_Separator.FormattingEnabled = true;
            this.Cb_Separator.IntegralHeight = false;
            this.Cb_Separator.ItemHeight = 14;
            this.Cb_Separator.Items.AddRange(new object[] {
            "Espace",
            "Point virgule",
            "Tabulation",
            "Virgule"});
            this.Cb_Separator.Location = new System.Drawing.Point(10, 220);
            this.Cb_Separator.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_Separator.Name = "Cb_Separator";
            this.Cb_Separator.Size = new System.Drawing.Size(219, 22);
            this.Cb_Separator.TabIndex = 95;
            this.Cb_Separator.TextChanged += new System.EventHandler(this.Cb_Separator_TextChanged);
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 205);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 13);
            this.label2.TabIndex = 98;
            this.label2.Text = "Séparateur";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Check_TestDouble
            // 
            this.Check_TestDouble.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Check_TestDouble.AutoSize = true;
            this.Check_TestDouble.Checked = true;
            this.Check_TestDouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check_TestDouble.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_TestDouble.Location = new System.Drawing.Point(489, 468);
            this.Check_TestDouble.Name = "Check_TestDouble";
            this.Check_TestDouble.Size = new System.Drawing.Size(171, 18);
            this.Check_TestDouble.TabIndex = 114;
            this.Check_TestDouble.Text = "Tester et exclure les doublons";
            this.Check_TestDouble.UseVisualStyleBackColor = true;
            // 
            // ImportTxt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(672, 524);
            this.Controls.Add(this.Check_TestDouble);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.Btn_Prior);
            this.Controls.Add(this.TabsPanels);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportTxt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importation au format texte";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.TabsPanels.ResumeLayout(false);
            this.pageTab2.ResumeLayout(false);
            this.pageTab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_ImportFormatedFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
