namespace TelreRio.Components
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Solde du compte</summary>
    public class AccountBalance : UserControl
    {
        #region Attributs

        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem Menu_Add;
        private ToolStripMenuItem Menu_Edit;
        private ToolStripMenuItem Menu_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem Menu_Report_NoticeToPay;
        private ToolStripMenuItem Menu_Report_List;
        private ToolStripMenuItem Menu_Report_AllNoticeToPay;
        private ToolStripSeparator Menu_Sep_Payment;
        private ToolStripMenuItem Menu_Payment;
        private ToolStripMenuItem Menu_Report_RentReceipt;
        private ToolStripMenuItem Menu_Report_AllRentReceipt;
        private MiscCtrl.LabelPlus Lab_Balance;
        private MiscCtrl.LabelPlus Lab_Item;
        private MiscCtrl.LabelPlus Lab_Amount;
        int _Id = -1;
        Account.Item _Item = Account.Item.Tenant;
        Rectangle _BalanceLabRect = new Rectangle(10, 9, 82, 24);
        Rectangle _ItemLabRect = new Rectangle(9, 28, 123, 16);
        Rectangle _AmountLabRect = new Rectangle(0, 50, 135, 25);
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeurs

        /// <summary>Constructeur</summary>
        public AccountBalance()
        {
            InitializeComponent();

            // Forme du controle:
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = false;
        }

        #endregion

        #region Propriétés

        /// <summary>Identifiant</summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; RefreshControls(); }
        }

        /// <summary>Type de compte</summary>
        public Account.Item Item
        {
            get { return _Item; }
            set { _Item = value; RefreshControls(); }

        }
        /// <summary>Rectangle du libellé</summary>
        public Rectangle BalanceLabRect
        {
            get { return _BalanceLabRect; }
            set { _BalanceLabRect = value; RefreshControls(); }

        }
        /// <summary>Rectangle du libellé</summary>
        public Rectangle ItemLabRect
        {
            get { return _ItemLabRect; }
            set { _ItemLabRect = value; RefreshControls(); }

        }
        /// <summary>Rectangle du libellé</summary>
        public Rectangle AmountLabRect
        {
            get { return _AmountLabRect; }
            set { _AmountLabRect = value; RefreshControls(); }

        }

        #endregion

        #region Méthodes

        /// <summary>Charge les paramètres</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnResize(e);
        }

        /// <summary>Déclenché au changement de taille</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        /// <summary>Etat des controles</summary>
        private void ControlsState()
        {
        }

        /// <summary>Rafraichissement du montant du solde</summary>
        public void RefreshAmount()
        {
            // Refesh si pas en mode DesignMode et si la connexion est OK
            if ((!DesignMode) && (DataBaseLib.DB.Connection.DBIsOpen()))
            {
                decimal am = Account.GetBalanceAmount(Id, Item);
                Lab_Amount.Text = am.ToString(CommonLib.Culture.Format.CurrencyString());
                if (am < 0.0m) Lab_Amount.ForeColor = Color.OrangeRed; else Lab_Amount.ForeColor = Color.YellowGreen;
            }
        }

        /// <summary>Rafraichissement des controles</summary>
        public void RefreshControls()
        {
            // Titre
            switch (Item)
            {
                case Account.Item.Tenant:
                    Lab_Item.Text = " Compte du locataire"; break;
                case Account.Item.Lease:
                    Lab_Item.Text = " Compte du bail"; break;
            }

            Lab_Item.Location = new Point(ItemLabRect.Left, ItemLabRect.Top);
            Lab_Item.Size = new Size(ItemLabRect.Width, ItemLabRect.Height);

            Lab_Balance.Location = new Point(BalanceLabRect.Left, BalanceLabRect.Top);
            Lab_Balance.Size = new Size(BalanceLabRect.Width, BalanceLabRect.Height);

            Lab_Amount.Location = new Point(AmountLabRect.Left, AmountLabRect.Top);
            Lab_Amount.Size = new Size(AmountLabRect.Width, AmountLabRect.Height);

        }

        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary>Nettoyage des ressources utilisées</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountBalance));
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sep_Payment = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Payment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Report_List = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_NoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_AllNoticeToPay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_RentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Report_AllRentReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.Lab_Item = new MiscCtrl.LabelPlus();
            this.Lab_Balance = new MiscCtrl.LabelPlus();
            this.Lab_Amount = new MiscCtrl.LabelPlus();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Add,
            this.Menu_Edit,
            this.Menu_Delete,
            this.Menu_Sep_Payment,
            this.Menu_Payment,
            this.toolStripMenuItem1,
            this.Menu_Report_List,
            this.Menu_Report_NoticeToPay,
            this.Menu_Report_AllNoticeToPay,
            this.Menu_Report_RentReceipt,
            this.Menu_Report_AllRentReceipt});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(253, 214);
            // 
            // Menu_Add
            // 
            this.Menu_Add.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Add.Image")));
            this.Menu_Add.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Add.Name = "Menu_Add";
            this.Menu_Add.Size = new System.Drawing.Size(252, 22);
            this.Menu_Add.Text = "&Ajouter ";
            // 
            // Menu_Edit
            // 
            this.Menu_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Edit.Image")));
            this.Menu_Edit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Edit.Name = "Menu_Edit";
            this.Menu_Edit.Size = new System.Drawing.Size(252, 22);
            this.Menu_Edit.Text = "&Modifier";
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Delete.Image")));
            this.Menu_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Delete.Name = "Menu_Delete";
            this.Menu_Delete.Size = new System.Drawing.Size(252, 22);
            this.Menu_Delete.Text = "&Supprimer";
            // 
            // Menu_Sep_Payment
            // 
            this.Menu_Sep_Payment.Name = "Menu_Sep_Payment";
            this.Menu_Sep_Payment.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_Payment
            // 
            this.Menu_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Payment.Image")));
            this.Menu_Payment.Name = "Menu_Payment";
            this.Menu_Payment.Size = new System.Drawing.Size(252, 22);
            this.Menu_Payment.Text = "&Encaissement";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(249, 6);
            // 
            // Menu_Report_List
            // 
            this.Menu_Report_List.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_List.Image")));
            this.Menu_Report_List.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_List.Name = "Menu_Report_List";
            this.Menu_Report_List.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_List.Text = "Imprimer la &liste";
            // 
            // Menu_Report_NoticeToPay
            // 
            this.Menu_Report_NoticeToPay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_NoticeToPay.Image")));
            this.Menu_Report_NoticeToPay.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_NoticeToPay.Name = "Menu_Report_NoticeToPay";
            this.Menu_Report_NoticeToPay.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_NoticeToPay.Text = "Imprimer l\'avis d\'é&chéance";
            // 
            // Menu_Report_AllNoticeToPay
            // 
            this.Menu_Report_AllNoticeToPay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_AllNoticeToPay.Image")));
            this.Menu_Report_AllNoticeToPay.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_AllNoticeToPay.Name = "Menu_Report_AllNoticeToPay";
            this.Menu_Report_AllNoticeToPay.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_AllNoticeToPay.Text = "Imprimer &tous les avis d\'échéance";
            // 
            // Menu_Report_RentReceipt
            // 
            this.Menu_Report_RentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_RentReceipt.Image")));
            this.Menu_Report_RentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_RentReceipt.Name = "Menu_Report_RentReceipt";
            this.Menu_Report_RentReceipt.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_RentReceipt.Text = "Imprimer la quittance";
            // 
            // Menu_Report_AllRentReceipt
            // 
            this.Menu_Report_AllRentReceipt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Report_AllRentReceipt.Image")));
            this.Menu_Report_AllRentReceipt.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.Menu_Report_AllRentReceipt.Name = "Menu_Report_AllRentReceipt";
            this.Menu_Report_AllRentReceipt.Size = new System.Drawing.Size(252, 22);
            this.Menu_Report_AllRentReceipt.Text = "Imprimer toutes les quittances";
            // 
            // Lab_Item
            // 
            this.Lab_Item.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Item.BorderColor = System.Drawing.Color.Transparent;
            this.Lab_Item.BorderWidth = 1;
            this.Lab_Item.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Item.ForeColor = System.Drawing.Color.Black;
            this.Lab_Item.Location = new System.Drawing.Point(9, 28);
            this.Lab_Item.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Item.Name = "Lab_Item";
            this.Lab_Item.ShowBottomBorder = false;
            this.Lab_Item.ShowLeftBorder = false;
            this.Lab_Item.ShowRightBorder = false;
            this.Lab_Item.ShowTopBorder = false;
            this.Lab_Item.Size = new System.Drawing.Size(123, 16);
            this.Lab_Item.TabIndex = 136;
            this.Lab_Item.Text = " du compte locataire";
            this.Lab_Item.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Item.TextBlink = false;
            this.Lab_Item.TextBlinkInterval = 700;
            this.Lab_Item.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Item.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Item.TextShadowDepth = 1;
            this.Lab_Item.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // Lab_Balance
            // 
            this.Lab_Balance.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Balance.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Balance.BorderWidth = 1;
            this.Lab_Balance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Balance.ForeColor = System.Drawing.Color.Black;
            this.Lab_Balance.Location = new System.Drawing.Point(10, 9);
            this.Lab_Balance.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Balance.Name = "Lab_Balance";
            this.Lab_Balance.ShowBottomBorder = false;
            this.Lab_Balance.ShowLeftBorder = false;
            this.Lab_Balance.ShowRightBorder = false;
            this.Lab_Balance.ShowTopBorder = false;
            this.Lab_Balance.Size = new System.Drawing.Size(82, 24);
            this.Lab_Balance.TabIndex = 135;
            this.Lab_Balance.Text = "Solde";
            this.Lab_Balance.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Balance.TextBlink = false;
            this.Lab_Balance.TextBlinkInterval = 700;
            this.Lab_Balance.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Balance.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Balance.TextShadowDepth = 1;
            this.Lab_Balance.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // Lab_Amount
            // 
            this.Lab_Amount.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Amount.BorderColor = System.Drawing.Color.Gainsboro;
            this.Lab_Amount.BorderWidth = 1;
            this.Lab_Amount.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Amount.ForeColor = System.Drawing.Color.YellowGreen;
            this.Lab_Amount.Location = new System.Drawing.Point(0, 50);
            this.Lab_Amount.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Amount.Name = "Lab_Amount";
            this.Lab_Amount.ShowBottomBorder = false;
            this.Lab_Amount.ShowLeftBorder = false;
            this.Lab_Amount.ShowRightBorder = false;
            this.Lab_Amount.ShowTopBorder = false;
            this.Lab_Amount.Size = new System.Drawing.Size(135, 25);
            this.Lab_Amount.TabIndex = 137;
            this.Lab_Amount.Text = "00000,00 €";
            this.Lab_Amount.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Amount.TextBlink = false;
            this.Lab_Amount.TextBlinkInterval = 700;
            this.Lab_Amount.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Amount.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Amount.TextShadowDepth = 1;
            this.Lab_Amount.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // AccountBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.Lab_Item);
            this.Controls.Add(this.Lab_Balance);
            this.Controls.Add(this.Lab_Amount);
            this.Name = "AccountBalance";
            this.Size = new System.Drawing.Size(135, 80);
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
