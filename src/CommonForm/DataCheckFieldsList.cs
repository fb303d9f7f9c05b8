/*
 * Lets the user tick which grid fields are on in a borderless dialog. On load each SortFieldsList
 * entry is split into a name and a check state, checked when the value reads TRUE in any case. OK
 * rebuilds the entries in the same order as "Name=True" or "Name=False", sets Change when any
 * differs from the input and closes with OK; Cancel closes leaving everything as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Liste à cocher des champs d'une grille ("Nom=True" ou "Nom=False" par champ), ouverte
    /// au-dessus de la grille par CommonLib.DataGridView.CheckFieldsListDlg
    /// </summary>
    public class DataCheckFieldsList : Form
    {
        public Image BackImage = null;
        public string[] SortFieldsList = new string[0];
        public bool Change = false;
        private CheckedListBox Lb_Fields;
        private Button Btn_Ok;
        private Button Btn_Cancel;

        public DataCheckFieldsList()
        {
            InitializeComponent();
        }

        private void DataCheckFieldsList_Load(object sender, EventArgs e)
        {
            // The caller places the form itself and hands over the picture of what lies beneath.
            this.BackgroundImage = BackImage;
            Lb_Fields.Items.Clear();
            foreach (string lField in SortFieldsList)
                Lb_Fields.Items.Add(CommonLib.Strings.NameValue.GetName(lField), CommonLib.Strings.NameValue.GetValue(lField).ToUpper() == "TRUE");
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string[] lList = new string[Lb_Fields.Items.Count];
            for (int i = 0; i <= Lb_Fields.Items.Count - 1; i++)
            {
                lList[i] = Lb_Fields.Items[i].ToString() + "=" + Lb_Fields.GetItemChecked(i).ToString();
                // Compares with the entry at the same index, so items must keep the input order; a
                // difference in case also counts, as "Name=true" comes back as "Name=True" and
                // sets Change.
                if (lList[i] != SortFieldsList[i]) Change = true;
            }
            // SortFieldsList is replaced only on OK.
            SortFieldsList = lList;
            DialogResult = DialogResult.OK;
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            this.Lb_Fields = new System.Windows.Forms.CheckedListBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb_Fields
            // 
            this.Lb_Fields.CheckOnClick = true;
            this.Lb_Fields.Location = new System.Drawing.Point(6, 6);
            this.Lb_Fields.Size = new System.Drawing.Size(188, 214);
            this.Lb_Fields.TabIndex = 0;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(38, 226);
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 1;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(119, 226);
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Text = "&Annuler";
            // 
            // DataCheckFieldsList
            // 
            this.AcceptButton = this.Btn_Ok;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(200, 255);
            this.Controls.Add(this.Lb_Fields);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DataCheckFieldsList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.DataCheckFieldsList_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
