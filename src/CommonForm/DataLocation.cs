/*
 * Lets the user choose where the application keeps its data and moves it there. Load mirrors the
 * stored kind and folder into the radios and the folder box. Every radio or folder change goes
 * through Control_Changed to ControlsState, which gates the folder controls and Ok and previews
 * the resulting path. Ok turns the choice into a destination with Path.Data. Only when that
 * differs from the current data path does it copy, record the new kind and folder in AppData and
 * AppData.Location, and initialize the database again.
 */
using System;
using System.Windows.Forms;
using AppLib;

namespace CommonForm
{
    /// <summary>
    /// Fenêtre de sélection de la localisation du stockage des données de l'application. A
    /// changed location gets a copy of the current data (AppData.Copy), is stored in the settings
    /// and the database is opened again from there.
    /// </summary>
    public class DataLocation : Form
    {
        /// <summary>
        /// Set true only after a move has been carried out; it stays false on Cancel and when Ok
        /// resolves to the current path.
        /// </summary>
        public bool LocationChanged = false;

        private RadioButton Radio_Application;
        private RadioButton Radio_Documents;
        private RadioButton Radio_Root;
        private RadioButton Radio_Directory;
        private TextBox Ed_Directory;
        private Button Btn_Browse;
        private Label Lab_Title;
        private Label Lab_Path;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public DataLocation()
        {
            InitializeComponent();
        }

        private void DataLocation_Load(object sender, EventArgs e)
        {
            // The box gets the stored folder whatever kind is selected, so switching to a folder
            // of one's own offers the last one used.
            Ed_Directory.Text = AppData.DataDirectory;
            switch (AppData.DataLocationDir)
            {
                case Path.DataLocationDir.Application: Radio_Application.Checked = true; break;
                case Path.DataLocationDir.Documents: Radio_Documents.Checked = true; break;
                case Path.DataLocationDir.Directory: Radio_Directory.Checked = true; break;
                // Any other stored value selects Root, the same fallback GetDataLoc uses.
                default: Radio_Root.Checked = true; break;
            }
            ControlsState();
        }

        private Path.DataLocationDir GetDataLoc()
        {
            if (Radio_Application.Checked) return Path.DataLocationDir.Application;
            if (Radio_Documents.Checked) return Path.DataLocationDir.Documents;
            if (Radio_Directory.Checked) return Path.DataLocationDir.Directory;
            return Path.DataLocationDir.Root;
        }

        private void ControlsState()
        {
            Ed_Directory.Enabled = Btn_Browse.Enabled = Radio_Directory.Checked;
            // A folder of one's own needs a folder name.
            Btn_Ok.Enabled = !Radio_Directory.Checked || Ed_Directory.Text.Trim() != "";
            // The preview is blank whenever Ok is disabled; for example, Directory checked with "
            // " in the box trims to "", so both Ok and the preview are off.
            Lab_Path.Text = Btn_Ok.Enabled ? Path.Data(GetDataLoc(), Ed_Directory.Text.Trim(), false) : "";
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog lDlg = new FolderBrowserDialog())
            {
                lDlg.SelectedPath = Ed_Directory.Text;
                if (lDlg.ShowDialog() == DialogResult.OK) Ed_Directory.Text = lDlg.SelectedPath;
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            Path.DataLocationDir lDataLoc = GetDataLoc();
            // For the other kinds the stored folder is passed on unchanged, so it is kept for a
            // later switch back.
            string lDataDir = (lDataLoc == Path.DataLocationDir.Directory) ? Ed_Directory.Text.Trim() : AppData.DataDirectory;
            string lSource = Path.Data();
            string lDestination = Path.Data(lDataLoc, lDataDir, true);

            if (lDestination != lSource)
            {
                // The database is closed while its files are copied, then opened from the new place.
                DataBaseLib.DB.Connection.DBClose();
                // Copying happens before the new kind and folder are recorded, so the settings
                // still point at the source if the copy throws.
                AppData.Copy(lSource, lDestination);
                AppData.DataLocationDir = lDataLoc;
                AppData.DataDirectory = lDataDir;
                AppData.Location.SetDataLoc(lDataLoc);
                AppData.Location.SetDataDir(lDataDir);
                DataBaseLib.DB.Initialization();
                LocationChanged = true;
                MessageBox.Show("Vos données sont maintenant stockées dans le répertoire :\r\n\r\n" + lDestination, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Btn_Ok has no DialogResult in the designer, so this assignment is what closes the
            // dialog, also when nothing moved.
            DialogResult = DialogResult.OK;
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Radio_Application = new System.Windows.Forms.RadioButton();
            this.Radio_Documents = new System.Windows.Forms.RadioButton();
            this.Radio_Root = new System.Windows.Forms.RadioButton();
            this.Radio_Directory = new System.Windows.Forms.RadioButton();
            this.Ed_Directory = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
            this.Lab_Path = new System.Windows.Forms.Label();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Location = new System.Drawing.Point(12, 12);
            this.Lab_Title.Size = new System.Drawing.Size(440, 20);
            this.Lab_Title.Text = "Emplacement de stockage des données :";
            // 
            // Radio_Application
            // 
            this.Radio_Application.Location = new System.Drawing.Point(24, 38);
            this.Radio_Application.Size = new System.Drawing.Size(420, 20);
            this.Radio_Application.TabIndex = 0;
            this.Radio_Application.Text = "Répertoire du logiciel";
            this.Radio_Application.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // Radio_Documents
            // 
            this.Radio_Documents.Location = new System.Drawing.Point(24, 62);
            this.Radio_Documents.Size = new System.Drawing.Size(420, 20);
            this.Radio_Documents.TabIndex = 1;
            this.Radio_Documents.Text = "Mes documents";
            this.Radio_Documents.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // Radio_Root
            // 
            this.Radio_Root.Location = new System.Drawing.Point(24, 86);
            this.Radio_Root.Size = new System.Drawing.Size(420, 20);
            this.Radio_Root.TabIndex = 2;
            this.Radio_Root.Text = "Racine du disque";
            this.Radio_Root.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // Radio_Directory
            // 
            this.Radio_Directory.Location = new System.Drawing.Point(24, 110);
            this.Radio_Directory.Size = new System.Drawing.Size(420, 20);
            this.Radio_Directory.TabIndex = 3;
            this.Radio_Directory.Text = "Autre répertoire :";
            this.Radio_Directory.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // Ed_Directory
            // 
            this.Ed_Directory.Location = new System.Drawing.Point(42, 134);
            this.Ed_Directory.Size = new System.Drawing.Size(370, 20);
            this.Ed_Directory.TabIndex = 4;
            this.Ed_Directory.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // Btn_Browse
            // 
            this.Btn_Browse.Location = new System.Drawing.Point(418, 133);
            this.Btn_Browse.Size = new System.Drawing.Size(30, 22);
            this.Btn_Browse.TabIndex = 5;
            this.Btn_Browse.Text = "...";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            // 
            // Lab_Path
            // 
            this.Lab_Path.Location = new System.Drawing.Point(12, 166);
            this.Lab_Path.Size = new System.Drawing.Size(440, 34);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(296, 210);
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 6;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(377, 210);
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 7;
            this.Btn_Cancel.Text = "&Annuler";
            // 
            // DataLocation
            // 
            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(464, 245);
            this.Controls.Add(this.Lab_Title);
            this.Controls.Add(this.Radio_Application);
            this.Controls.Add(this.Radio_Documents);
            this.Controls.Add(this.Radio_Root);
            this.Controls.Add(this.Radio_Directory);
            this.Controls.Add(this.Ed_Directory);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.Lab_Path);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataLocation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Localisation des données";
            this.Load += new System.EventHandler(this.DataLocation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
