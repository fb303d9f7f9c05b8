namespace BradaTra.Components {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;

    /// <summary>
    /// A toolbar control that wraps a single image button. It shows the number of anniversaries for
    /// one day in a red badge, hides or disables itself when that number is zero, and opens the
    /// anniversary list when clicked.
    /// </summary>
    public class AnniversaryBtnCtrl : UserControl {
        private ToolTip ToolTip_Std;
        private MiscCtrl.ImageBtn Btn;
        private System.Windows.Forms.Timer Timer_Refresh;

        /// <summary>
        /// Date de la séance d'affichage des anniversaires
        /// </summary>
        private DateTime _Date = DateTime.Now;
        /// <summary>
        /// Indique si on masque le bouton lorsqu'il n'y a pas d'alarme à venir ?
        /// </summary>
        private bool _HideIfZero = true;
        /// <summary>
        /// Indique si on affiche les anniversaires avec alarme ?
        /// </summary>
        private bool _Alarm = true;
        /// <summary>
        /// Indique si on affiche les anniversaires dans le cartet adresse ?
        /// </summary>
        private bool _Diary = true;

        /// <summary>
        /// Indique si les informations sont automatiquement actualisée
        /// </summary>
        public bool _AutoRefresh = true;
        /// <summary>
        /// Temps en miliseconde entre deux actualisation
        /// </summary>
        public int _RefreshInterval = 5000;

        #region Initialisation
         /// <summary>
         /// Constructeur Standard
         /// </summary>
         public AnniversaryBtnCtrl() {
             // The styles are set after InitializeComponent. Double buffering and a transparent
             // background let the badge and shadows over the parent's background redraw without
             // flicker.
             InitializeComponent();

             this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
             this.SetStyle(ControlStyles.DoubleBuffer, true);
             this.SetStyle(ControlStyles.ResizeRedraw, true);
             // The outer control takes focus and tab stops itself. The inner Btn has TabStop set
             // to false, so the pair counts as only one stop in the tab order.
             this.SetStyle(ControlStyles.Selectable, true);
             this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
             this.SetStyle(ControlStyles.UserPaint, true);
             this.TabStop = true;
         }
        #endregion
        #region propriété externe
        /// <summary>
        /// Image utilisée dans le bouton
        /// </summary>
        [Description("Image")]
        public Bitmap Image {
            // These properties all pass straight through to Btn and keep no value of their own. A
            // setter therefore takes effect on the next paint of Btn.
            get { return Btn.Image; }
            set { Btn.Image = value; }
        }
        /// <summary>
        /// Localisation de l'image
        /// </summary>
        [Description("Localisation de l'image")]
        public Point ImageLocation {
            get { return Btn.ImageLocation; }
            set { Btn.ImageLocation = value; }
        }
        /// <summary>
        /// Epaisseur en pixel de l'ombre de l'image
        /// </summary>
        [Description("Largeur de l'ombre de l'image")]
        public int ImageShadowWidth {
            get { return Btn.ImageShadowWidth; }
            set { Btn.ImageShadowWidth = value; }
        }
        /// <summary>
        /// Intensité de l'ombre de l'image
        /// </summary>
        [Description("Intensité de l'ombre de l'image")]
        public int ImageShadowAlpha {
            get { return Btn.ImageShadowAlpha; }
            set { Btn.ImageShadowAlpha = value; }
        }
        /// <summary>
        /// Intensité de la transparence de l'image
        /// </summary>
        [Description("Intensité de l'image")]
        public int ImageAlpha {
            get { return Btn.ImageAlpha; }
            set { Btn.ImageAlpha = value; }
        }
        /// <summary>
        /// Image utilisée lors du passage de la sourie sur le bouton
        /// </summary>
        [Description("Image lors du survol")]
        public Bitmap OverImage {
            get { return Btn.OverImage; }
            set { Btn.OverImage = value; }
        }
        /// <summary>
        /// Localisation de l'image lors du survol
        /// </summary>
        [Description("Localisation de l'image lors du survol")]
        public Point OverImageLocation {
            get { return Btn.OverImageLocation; }
            set { Btn.OverImageLocation = value; }
        }
        /// <summary>
        /// Epaisseur en pixel de l'ombre de l'image lors du survol
        /// </summary>
        [Description("Largeur de l'ombre de l'image lors du survol")]
        public int OverImageShadowWidth {
            get { return Btn.OverImageShadowWidth; }
            set { Btn.OverImageShadowWidth = value; }
        }
        /// <summary>
        /// Intensité de l'ombre de l'image lors du survol
        /// </summary>
        [Description("Intensité de l'ombre de l'image lors du survol")]
        public int OverImageShadowAlpha {
            get { return Btn.OverImageShadowAlpha; }
            set { Btn.OverImageShadowAlpha = value; }
        }
        /// <summary>
        /// Intensité de la transparence de l'image lors du survol
        /// </summary>
        [Description("Intensité de l'image lors du survol")]
        public int OverImageAlpha {
            get { return Btn.OverImageAlpha; }
            set { Btn.OverImageAlpha = value; }
        }
        /// <summary>
        /// Image utilisée lors de la pression du bouton
        /// </summary>
        [Description("Image lors de la pression")]
        public Bitmap PressImage {
            get { return Btn.PressImage; }
            set { Btn.PressImage = value; }
        }
        /// <summary>
        /// Localisation de l'image lors de la pression du bouton
        /// </summary>
        [Description("Localisation de l'image lors de la pression")]
        public Point PressImageLocation {
            get { return Btn.PressImageLocation; }
            set { Btn.PressImageLocation = value; }
        }
        /// <summary>
        /// Epaisseur en pixel de l'ombre de l'image lors de la pression du bouton
        /// </summary>
        [Description("Largeur de l'ombre de l'image lors de la pression")]
        public int PressImageShadowWidth {
            get { return Btn.PressImageShadowWidth; }
            set { Btn.PressImageShadowWidth = value; }
        }
        /// <summary>
        /// Intensité de l'ombre de l'image lors de la pression du bouton
        /// </summary>
        [Description("Intensité de l'ombre de l'image lors de la pression")]
        public int PressImageShadowAlpha {
            get { return Btn.PressImageShadowAlpha; }
            set { Btn.PressImageShadowAlpha = value; }
        }
        /// <summary>
        /// Intensité de la transparence de l'image lors de la pression du bouton
        /// </summary>
        [Description("Intensité de l'image lors de la pression")]
        public int PressImageAlpha {
            get { return Btn.PressImageAlpha; }
            set { Btn.PressImageAlpha = value; }
        }
        #region Text
        /// <summary>
        /// Qualité du rendu du texte
        /// </summary>
        [Description("Qualité du Texte")]
        public System.Drawing.Text.TextRenderingHint TextRendering {
            get { return Btn.TextRendering; }
            set { Btn.TextRendering = value; }
        }
        /// <summary>
        /// Comportement du texte dans la zone affichée
        /// </summary>
        [Description("Méthode de découpe du texte")]
        public StringTrimming TextTrimming {
            get { return Btn.TextTrimming; }
            set { Btn.TextTrimming = value; }
        }
        /// <summary>
        /// Placement du texte
        /// </summary>
        [Description("Alignemant du texte")]
        public ContentAlignment TextAlignment {
            get { return Btn.TextAlignment; }
            set { Btn.TextAlignment = value; }
        }
        /// <summary>
        /// Localisation de la zone de calcul du texte
        /// </summary>
        [Description("Taille et position du texte")]
        public Rectangle TextRect {
            get { return Btn.TextRect; }
            set { Btn.TextRect = value; }
        }
        /// <summary>
        /// Police utilisée
        /// </summary>
        [Description("Taille et position du texte")]
        public Font TextFont {
            get { return Btn.TextFont; }
            set { Btn.TextFont = value; }
        }
        /// <summary>
        /// Couleur du texte
        /// </summary>
        [Description("Couleur du texte")]
        public Color TextColor {
            get { return Btn.TextColor; }
            set { Btn.TextColor = value; }
        }
        /// <summary>
        /// Couleur de l'ombre du texte
        /// </summary>
        [Description("Couleur de l'ombre du texte")]
        public Color TextShadowColor {
            get { return Btn.TextShadowColor; }
            set { Btn.TextShadowColor = value; }
        }
        /// <summary>
        /// Epaisseur de l'ombre du texte
        /// </summary>
        [Description("Distance de l'ombre du texte")]
        public int TextShadowDepth {
            get { return Btn.TextShadowDepth; }
            set { Btn.TextShadowDepth = value; }
        }
        /// <summary>
        /// Clignotement du texte
        /// </summary>
        [Description("Clignotement du texte")]
        public bool TextBlink {
            get { return Btn.TextBlink; }
            set { Btn.TextBlink = value; }
        }
        /// <summary>
        /// Temps entre les clignotement du texte
        /// </summary>
        [Description("Délai du clignotement du texte")]
        public int TextBlinkInterval {
            get { return Btn.TextBlinkInterval; }
            set { Btn.TextBlinkInterval = value; }
        }
        /// <summary>
        /// Si la forme est visible
        /// </summary>
        [Description("Couleur de la forme")]
        public bool TextShape {
            get { return Btn.TextShape; }
            set { Btn.TextShape = value; }
        }
        /// <summary>
        /// Couleur de la forme du texte
        /// </summary>
        [Description("Couleur de la forme du texte")]
        public Color TextShapeColor {
            get { return Btn.TextShapeColor; }
            set { Btn.TextShapeColor = value; }
        }
        /// <summary>
        /// Couleur de l'ombre de la forme du texte
        /// </summary>
        [Description("Couleur de l'ombre de la forme  du texte")]
        public Color TextShapeShadowColor {
            get { return Btn.TextShapeShadowColor; }
            set { Btn.TextShapeShadowColor = value; }
        }
        /// <summary>
        /// Epaisseur de l'ombre de la forme du texte
        /// </summary>
        [Description("Distance de l'ombre de la forme  du texte")]
        public int TextShapeShadowDepth {
            get { return Btn.TextShapeShadowDepth; }
            set { Btn.TextShapeShadowDepth = value; }
        }
        #endregion
        #endregion
        #region Propriété interne
        /// <summary>
        /// Date de la séance d'affichage des anniversaires
        /// </summary>
        public DateTime Date {
            // This is read on every refresh and on every click. It starts as the construction time
            // and is never moved forward here, so a control left open past midnight keeps counting
            // the earlier day until Date is set again.
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// Indique si on masque le bouton lorsqu'il n'y a pas d'alarme à venir ?
        /// </summary>
        public bool HideIfZero {
            get { return _HideIfZero; }
            set { _HideIfZero = value; }
        }
        /// <summary>
        /// Indique si on affiche les anniversaires avec alarme ?
        /// </summary>
        public bool Alarm {
            get { return _Alarm; }
            set { _Alarm = value; }
        }
        /// <summary>
        /// Indique si on affiche les anniversaires dans le cartet adresse ?
        /// </summary>
        public bool Diary {
            get { return _Diary; }
            set { _Diary = value; }
        }
        /// <summary>
        /// Indique si le nombre d'alerte est automatiquement actualisé
        /// </summary>
        public bool AutoRefresh {
            get { return _AutoRefresh; }
            set {
                _AutoRefresh = value;
                // The timer is created disabled, and InitializeComponent never sets its Enabled.
                // The _AutoRefresh default of true alone does not start periodic refresh: this
                // setter (or an explicit enable) has to run.
                Timer_Refresh.Enabled = value;
            }
        }
        /// <summary>
        /// Temps en milliseconde entre deux actualisation
        /// </summary>
        public int RefreshInterval {
            get { return _RefreshInterval; }
            set {
                // The field is stored before the timer is touched. The Windows Forms timer rejects
                // values below 1 with an exception, so the value passed here must be at least 1
                // millisecond.
                _RefreshInterval = value;
                // The Interval of 5000 set in InitializeComponent matches the _RefreshInterval
                // default, so both start in agreement.
                Timer_Refresh.Interval = value;
            }
        }
        #endregion
        /// <summary>
        /// Cloture d'initialisation d'un contrôle
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }
        /// <summary>
        /// Modification de taille du contrôle
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
        }
        /// <summary>
        /// Routine d'actualisation
        /// </summary>
        public void RefreshCtrl() {
            // This stays 0 whenever the count is skipped. That covers design mode, a closed
            // database, and Id_File at -1 or below, and all of these are then shown exactly like
            // "no anniversaries".
            Int32 TmpNb = 0;

            // compte le nombre d'alarme
            if (!DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && AppLib.AppData.Id_File > -1)
                TmpNb = Anniversary.Count(Date, Date, Alarm, Diary);

            // In the designer the badge is always shown, with the text "0", so the layout stays
            // visible and editable even though no count is made.
            if (TmpNb > 0 || DesignMode) {
                // préparation de l'affichage 
                Btn.SecondImageVisible = true;
                // The number is shown as is, with no cap. The text area is 20x14 pixels, and a
                // wider count is cut with an ellipsis by the TextTrimming setting.
                Btn.Text = TmpNb.ToString();
                Btn.Visible = true;
                // Enabled must be set back to true here, because the zero branch disables the
                // whole control, and a disabled control does not raise Btn's Click.
                Enabled = true;
            } else {
                // préparation de l'affichage 
                Btn.SecondImageVisible = false;
                Btn.Text = "";
                // Even when HideIfZero is false and the button stays visible, the control is
                // disabled at zero, so the list dialog cannot be opened for an empty day.
                if (HideIfZero) Btn.Visible = false; else Btn.Visible = true;
                // Disabling the outer control also disables Btn, which is then drawn using its
                // DisableImageAlpha setting.
                Enabled = false;
            }
        }
        #region Evenement contrôle
        /// <summary>
        /// Déclenchement du timer
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e) {
            // arrêt du timer pour éviter la réentrance
            Timer_Refresh.Enabled = false;

            // actualisation des informations
            RefreshCtrl();

            // redémarrage du timer
            Timer_Refresh.Enabled = true;
        }
        /// <summary>
        /// Clique sur le bouton Birthday
        /// </summary>
        private void Btn_Birthday_Click(object sender, EventArgs e) {
            // The dialog always opens on Date, not on the current day. Its two flags are fixed
            // here and do not follow the Alarm or Diary settings.
            Anniversary.ListDlg(Date, true, false);
        }
        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container owns the ToolTip and the Timer, so disposing it stops the
            // timer. Btn is disposed by the base class through the Controls collection.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class must be called last, so that child controls are released after the
            // container.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager tmpResourceManager = new ComponentResourceManager(typeof(AnniversaryBtnCtrl));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn = new MiscCtrl.ImageBtn();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Btn
            // 
            this.Btn.BackColor = System.Drawing.Color.Transparent;
            this.Btn.BlinkImage = null;
            this.Btn.Checked = false;
            this.Btn.CheckedImage = null;
            this.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn.DisableImageAlpha = -180;
            this.Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn.EnabledLeaveTimer = false;
            this.Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn.Image = ((System.Drawing.Bitmap)(tmpResourceManager.GetObject("Btn.Image")));
            this.Btn.ImageAlpha = -20;
            this.Btn.ImageBlink = false;
            this.Btn.ImageBlinkInterval = 700;
            this.Btn.ImageGrey = false;
            this.Btn.ImageGreyAlpha = -80;
            this.Btn.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn.ImageShadowAlpha = -200;
            this.Btn.ImageShadowWidth = 2;
            this.Btn.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.Location = new System.Drawing.Point(0, 0);
            this.Btn.Name = "Btn";
            this.Btn.OverImage = null;
            this.Btn.OverImageAlpha = 0;
            this.Btn.OverImageGrey = false;
            this.Btn.OverImageGreyAlpha = -80;
            this.Btn.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn.OverImageShadowAlpha = -200;
            this.Btn.OverImageShadowWidth = 2;
            this.Btn.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.PressImage = null;
            this.Btn.PressImageAlpha = 0;
            this.Btn.PressImageGrey = false;
            this.Btn.PressImageGreyAlpha = -80;
            this.Btn.PressImageLocation = new System.Drawing.Point(2, 2);
            this.Btn.PressImageShadowAlpha = -200;
            this.Btn.PressImageShadowWidth = 1;
            this.Btn.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn.SecondImage = null;
            this.Btn.SecondImageBlink = false;
            this.Btn.SecondImageBlinkInterval = 700;
            this.Btn.SecondImageRect = new System.Drawing.Rectangle(35, 40, 16, 14);
            this.Btn.SecondImageVisible = true;
            this.Btn.Size = new System.Drawing.Size(64, 75);
            this.Btn.StretchImage = false;
            this.Btn.TabIndex = 151;
            this.Btn.TabStop = false;
            this.Btn.Text = "0 ";
            this.Btn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn.TextBlink = false;
            this.Btn.TextBlinkInterval = 1000;
            this.Btn.TextColor = System.Drawing.Color.White;
            this.Btn.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn.TextRect = new System.Drawing.Rectangle(45, 57, 20, 14);
            this.Btn.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn.TextShadowDepth = 1;
            this.Btn.TextShape = true;
            this.Btn.TextShapeColor = System.Drawing.Color.Red;
            this.Btn.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn.TextShapeShadowDepth = 2;
            this.Btn.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn, "Anniversaires\r\ndu jour");
            this.Btn.Click += new System.EventHandler(this.Btn_Birthday_Click);
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Interval = 5000;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // AnniversaryBtnCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Btn);
            this.Name = "AnniversaryBtnCtrl";
            this.Size = new System.Drawing.Size(64, 75);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
