/*
 * Reminds the user of the evaluation limits and offers three ways to register, each handed to
 * SharewareLib: online registration, a mail order and key entry. Continuer closes with Cancel, as
 * Enter and Escape both map to it.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Rappel de la version d'évaluation : limitations et moyens d'enregistrement
    /// </summary>
    public class RegistrationMsg : Form
    {
        private Label Lab_Info;
        private Button Btn_OnLine;
        private Button Btn_Order;
        private Button Btn_SerialKey;
        private Button Btn_Close;

        public RegistrationMsg()
        {
            InitializeComponent();
        }

        private void RegistrationMsg_Load(object sender, EventArgs e)
        {
            // Only the first entry of SharewareLib.Data.Limitation is shown, with its record limit
            // and text.
            Lab_Info.Text = "Vous utilisez la version standard de " + AppLib.SoftwareDesc.SoftName + ".\r\n\r\n"
                + SharewareLib.Data.GetSharewareInfoString(SharewareLib.Data.Limitation[0].MaxRecord, SharewareLib.Data.Limitation[0].Text)
                + "\r\n\r\nPour lever ces limitations, enregistrez votre licence.";
        }

        private void Btn_OnLine_Click(object sender, EventArgs e)
        {
            // The online and mail handlers leave the reminder open.
            SharewareLib.OnLine.Registration();
        }

        private void Btn_Order_Click(object sender, EventArgs e)
        {
            SharewareLib.Dialog.Order();
        }

        private void Btn_SerialKey_Click(object sender, EventArgs e)
        {
            SharewareLib.Dialog.SerialKey();
            // A key that passes the check ends the reminder.
            if (!SharewareLib.Key.IsShareware()) Close();
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            this.Lab_Info = new System.Windows.Forms.Label();
            this.Btn_OnLine = new System.Windows.Forms.Button();
            this.Btn_Order = new System.Windows.Forms.Button();
            this.Btn_SerialKey = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lab_Info
            // 
            this.Lab_Info.Location = new System.Drawing.Point(12, 12);
            this.Lab_Info.Size = new System.Drawing.Size(430, 110);
            // 
            // Btn_OnLine
            // 
            this.Btn_OnLine.Location = new System.Drawing.Point(12, 130);
            this.Btn_OnLine.Size = new System.Drawing.Size(140, 23);
            this.Btn_OnLine.TabIndex = 0;
            this.Btn_OnLine.Text = "Enregistrement en ligne";
            this.Btn_OnLine.Click += new System.EventHandler(this.Btn_OnLine_Click);
            // 
            // Btn_Order
            // 
            this.Btn_Order.Location = new System.Drawing.Point(157, 130);
            this.Btn_Order.Size = new System.Drawing.Size(160, 23);
            this.Btn_Order.TabIndex = 1;
            this.Btn_Order.Text = "Commande par courrier";
            this.Btn_Order.Click += new System.EventHandler(this.Btn_Order_Click);
            // 
            // Btn_SerialKey
            // 
            this.Btn_SerialKey.Location = new System.Drawing.Point(322, 130);
            this.Btn_SerialKey.Size = new System.Drawing.Size(120, 23);
            this.Btn_SerialKey.TabIndex = 2;
            this.Btn_SerialKey.Text = "Saisir une clé";
            this.Btn_SerialKey.Click += new System.EventHandler(this.Btn_SerialKey_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(367, 165);
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "&Continuer";
            // 
            // RegistrationMsg
            // 
            this.AcceptButton = this.Btn_Close;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(454, 200);
            this.Controls.Add(this.Lab_Info);
            this.Controls.Add(this.Btn_OnLine);
            this.Controls.Add(this.Btn_Order);
            this.Controls.Add(this.Btn_SerialKey);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationMsg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Version d'évaluation";
            this.Load += new System.EventHandler(this.RegistrationMsg_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
