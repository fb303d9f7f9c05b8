/*
 * Edits the scanner settings held in AppScannerSettings, listing the TWAIN sources through a
 * Saraff.Twain control. The constructor opens the source manager; if that throws, a warning is
 * shown and CanShow turns false. Load fills the source list by product name and loads the other
 * values, and Ok writes them back. FormClosing closes the manager and disposes the control.
 */
using System;
using System.Windows.Forms;
using static ScannerLib.Config;

namespace CommonForm
{
    /// <summary>
    /// Fenêtre de configuration du scanner : source TWAIN, affichage de l'interface du pilote,
    /// taille maximale et qualité de compression des images numérisées
    /// </summary>
    public class ScannerConfig : Form
    {
        /// <summary>
        /// Turns false only when OpenDSM throws, and is set before Load, so it can be read right
        /// after construction.
        /// </summary>
        public bool CanShow = true;

        private System.ComponentModel.IContainer components = null;
        private Saraff.Twain.Twain32 SaraffTwainCtrl;
        private Label Lab_Source;
        private ComboBox Cb_Source;
        private CheckBox Check_ShowTwainUI;
        private Label Lab_MaxWidth;
        private NumericUpDown Ed_MaxWidth;
        private Label Lab_JpegQuality;
        private NumericUpDown Ed_JpegQuality;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public ScannerConfig()
        {
            InitializeComponent();
            try
            {
                SaraffTwainCtrl.OpenDSM();
            }
            catch (Exception MyEx)
            {
                MessageBox.Show("Le gestionnaire de numérisation n'est pas disponible.\r\n\r\nMessage:" + MyEx.Message, "Numérisation impossible", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CanShow = false;
            }
        }

        private void ScannerConfig_Load(object sender, EventArgs e)
        {
            // The configured source is found again by its product name, as the scan dialogs do.
            Cb_Source.Items.Clear();
            for (int i = 0; i < SaraffTwainCtrl.SourcesCount; i++)
            {
                Cb_Source.Items.Add(SaraffTwainCtrl.GetSourceProductName(i));
                // No match leaves nothing selected; if two sources share the name, the last one
                // wins.
                if (SaraffTwainCtrl.GetSourceProductName(i) == AppScannerSettings.TwainSourceName) Cb_Source.SelectedIndex = i;
            }
            Check_ShowTwainUI.Checked = AppScannerSettings.ShowTwainUI;
            // A stored value outside the control's range makes NumericUpDown throw
            // ArgumentOutOfRangeException; the range is 0 to 100000 here and 0 to 100 for quality.
            Ed_MaxWidth.Value = AppScannerSettings.MaxWidth;
            Ed_JpegQuality.Value = AppScannerSettings.JpegQuality;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The settings are kept in memory; the main window saves them with ScannerLib.Config.Save.
            if (Cb_Source.SelectedIndex != -1)
            {
                AppScannerSettings.TwainSource = Cb_Source.SelectedIndex;
                AppScannerSettings.TwainSourceName = Cb_Source.Text;
            }
            AppScannerSettings.ShowTwainUI = Check_ShowTwainUI.Checked;
            AppScannerSettings.MaxWidth = (int)Ed_MaxWidth.Value;
            AppScannerSettings.JpegQuality = (int)Ed_JpegQuality.Value;
            DialogResult = DialogResult.OK;
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaraffTwainCtrl.CloseDSM();
            SaraffTwainCtrl.Dispose();
        }

        /// <summary>
        /// Releases the components container, which the TWAIN control was created with.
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SaraffTwainCtrl = new Saraff.Twain.Twain32(this.components);
            this.Lab_Source = new System.Windows.Forms.Label();
            this.Cb_Source = new System.Windows.Forms.ComboBox();
            this.Check_ShowTwainUI = new System.Windows.Forms.CheckBox();
            this.Lab_MaxWidth = new System.Windows.Forms.Label();
            this.Ed_MaxWidth = new System.Windows.Forms.NumericUpDown();
            this.Lab_JpegQuality = new System.Windows.Forms.Label();
            this.Ed_JpegQuality = new System.Windows.Forms.NumericUpDown();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_MaxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_JpegQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // SaraffTwainCtrl
            // 
            this.SaraffTwainCtrl.AppProductName = "";
            this.SaraffTwainCtrl.Country = Saraff.Twain.TwCountry.USA;
            this.SaraffTwainCtrl.Language = Saraff.Twain.TwLanguage.FRENCH;
            this.SaraffTwainCtrl.Parent = this;
            // 
            // Lab_Source
            // 
            this.Lab_Source.Location = new System.Drawing.Point(12, 15);
            this.Lab_Source.Size = new System.Drawing.Size(150, 20);
            this.Lab_Source.Text = "Source de numérisation :";
            // 
            // Cb_Source
            // 
            this.Cb_Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Source.Location = new System.Drawing.Point(170, 12);
            this.Cb_Source.Size = new System.Drawing.Size(230, 21);
            this.Cb_Source.TabIndex = 0;
            // 
            // Check_ShowTwainUI
            // 
            this.Check_ShowTwainUI.Location = new System.Drawing.Point(170, 42);
            this.Check_ShowTwainUI.Size = new System.Drawing.Size(230, 20);
            this.Check_ShowTwainUI.TabIndex = 1;
            this.Check_ShowTwainUI.Text = "Voir la fenêtre de numérisation";
            // 
            // Lab_MaxWidth
            // 
            this.Lab_MaxWidth.Location = new System.Drawing.Point(12, 75);
            this.Lab_MaxWidth.Size = new System.Drawing.Size(150, 20);
            this.Lab_MaxWidth.Text = "Taille maximale (pixels) :";
            // 
            // Ed_MaxWidth
            // 
            this.Ed_MaxWidth.Location = new System.Drawing.Point(170, 72);
            this.Ed_MaxWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.Ed_MaxWidth.Size = new System.Drawing.Size(80, 20);
            this.Ed_MaxWidth.TabIndex = 2;
            this.Ed_MaxWidth.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            // 
            // Lab_JpegQuality
            // 
            this.Lab_JpegQuality.Location = new System.Drawing.Point(12, 105);
            this.Lab_JpegQuality.Size = new System.Drawing.Size(150, 20);
            this.Lab_JpegQuality.Text = "Qualité de compression :";
            // 
            // Ed_JpegQuality
            // 
            this.Ed_JpegQuality.Location = new System.Drawing.Point(170, 102);
            this.Ed_JpegQuality.Size = new System.Drawing.Size(80, 20);
            this.Ed_JpegQuality.TabIndex = 3;
            this.Ed_JpegQuality.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(244, 140);
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 4;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(325, 140);
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 5;
            this.Btn_Cancel.Text = "&Annuler";
            // 
            // ScannerConfig
            // 
            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(414, 175);
            this.Controls.Add(this.Lab_Source);
            this.Controls.Add(this.Cb_Source);
            this.Controls.Add(this.Check_ShowTwainUI);
            this.Controls.Add(this.Lab_MaxWidth);
            this.Controls.Add(this.Ed_MaxWidth);
            this.Controls.Add(this.Lab_JpegQuality);
            this.Controls.Add(this.Ed_JpegQuality);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScannerConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration du scanner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.ScannerConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_MaxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_JpegQuality)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
