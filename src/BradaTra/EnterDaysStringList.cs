/*
 * A Windows Forms dialog for entering a day, a month and a title. When the caller sets Add, each
 * change to the day, month or title asks Agenda.DaysString.DateExist whether that day and month
 * are already used in TableName. If they are, a red blinking warning is shown and OK is disabled.
 * Load runs LoadData, then ControlsState, then clears Loading. OK calls SaveData before returning
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GlassCtrl;
using MiscCtrl;
using GfxLib;
using Ctrls;
using AppLib;

namespace BradaTra {
    /// <summary>
    /// Saisie d'une date (jour / mois) et d'un titre.
    /// </summary>
    public class EnterDaysStringList : Form {
        private IContainer components = null;          // Nécessaire pour le support du Concepteur
        private ToolTip ToolTip_Std;
        private ColorDialog ColorDialog;
        private Label label28;
        private Label label29;
        private Label label1;
        private Label label2;
        internal TextBox Ed_Title;
        internal NumericUpDown Ed_Day;
        internal NumericUpDown Ed_Month;
        private LabelPlus Lab_Warning;
        private ModPanel Pan_BottomDlg;
        private GlassBtn Btn_Ok;
        private EmptyCtrl emptyCtrl1;
        private GlassBtn Btn_Cancel;

        // ------------------------------------------------------------------------------
        // Lorsque cet objet est utilisé en mode ajout, la variable Add est initialisée à
        // vrai par l'appelant. Elle active alors la vérification que la date saisie
        // n'est pas déjà utilisée dans la table TableName.
        // ------------------------------------------------------------------------------
        public bool Add = false;
        /// <summary>
        /// The table that DateExist searches. The caller must set it before showing the form
        /// whenever Add is true.
        /// </summary>
        public string TableName;

        // ------------------------------------------------------------------------------
        // Lorsque cette variable est vraie, on est en train de charger les données dans
        // les contrôles d'édition. Cette variable est passée à faux à la fin de
        // Enter_Load.
        // ------------------------------------------------------------------------------
        private bool Loading = true;


        // -------------------
        // Constructeur
        // -------------------
        public EnterDaysStringList() {
            // Requis pour la prise en charge du concepteur
            InitializeComponent();
            // Runs after InitializeComponent so that the scaling call receives the controls that
            // already exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }
        // -----------
        // Constructeur

        // ------------
        // Gestionnaires d'événements
        // ------------
        // ------
        // Load
        // ------
        private void Enter_Load(object sender, EventArgs e) {
            LoadData();
            // Runs after LoadData so the warning and the OK state reflect the date that was just
            // loaded, not the designer default of 1/1.
            ControlsState();
            Loading = false;
        }


        // --------
        // Activate
        // --------
        private void Enter_Activated(object sender, EventArgs e) {
            // Focus returns to the day field each time the form is activated, not only on the
            // first display.
            Ed_Day.Focus();
        }
        // --------
        // Activate


        // -------------
        // FormClosing
        // -------------
        private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
            if (this.DialogResult != DialogResult.OK && Add) {
            }
        }
        // -------------
        // FormClosing



        // -------------
        // Click Cancel
        // -------------
        private void Btn_Cancel_Click(object sender, EventArgs e) {
            // On a modal form, setting DialogResult closes the dialog. Nothing is saved on this
            // path.
            this.DialogResult = DialogResult.Cancel;
        }
        // -------------
        // Click Cancel



        // ----------
        // Click OK
        // ----------
        private void Btn_Ok_Click(object sender, EventArgs e) {
            ((Control)sender).Focus();
            // Moving focus to the button first takes it away from a NumericUpDown, so any typed
            // value is committed before SaveData reads it. SaveData must run before DialogResult
            // is set, because setting DialogResult closes the modal form.
            SaveData();
            this.DialogResult = DialogResult.OK;
        }
        // ----------
        // Click OK

        // ------------
        // Gestionnaires d'événements



        // ------------------------
        // Etats des contrôles
        // ------------------------
        private void ControlsState() {
            if (Add) {
                // Only the day and month are checked. The title plays no part in deciding whether
                // the date is already used.
                if (Agenda.DaysString.DateExist(TableName, Convert.ToInt32(Ed_Day.Value), Convert.ToInt32(Ed_Month.Value))) Lab_Warning.Visible = true; else Lab_Warning.Visible = false;
                // When Add is false this block is skipped entirely, so the warning keeps its
                // designer state (hidden) and OK stays enabled.
                Btn_Ok.Enabled = !Lab_Warning.Visible;
            }
        }
        // ------------------------------
        // Etats des contrôles
        private void Ed_TextChanged(object sender, EventArgs e) {
            // The year 2000 is a leap year, so February allows 29 days. For example, with day 31
            // and month changed to 2, Maximum becomes 29 and NumericUpDown lowers Value to 29.
            // That change fires ValueChanged, which re-enters this handler. Title edits also run
            // this handler, and they re-check the date too.
            Ed_Day.Maximum = DateTime.DaysInMonth(2000, Convert.ToInt32(Ed_Month.Value));
            ControlsState();
        }



        // -----------------------
        // LoadData
        // -----------------------
        private void LoadData() {
        }
        // -----------------------
        // LoadData


        // -----------------------
        // SaveData
        // -----------------------
        private void SaveData() {
        }
        // -----------------------
        // SaveData


        private void Btn_TextColor_Click(object sender, EventArgs e) {
        }

        private void Btn_BackGroundColor_Click(object sender, EventArgs e) {
        }

        // ----------------------------
        // Dispose des ressources
        // ----------------------------
        protected override void Dispose(bool disposing) {
            // The components container owns the ToolTip. Disposing it releases the ToolTip along
            // with it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // ----------------------------------
        // Code généré par le Concepteur
        // ----------------------------------
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(EnterDaysStringList));
            this.ToolTip_Std = new System.Windows.Forms.ToolTip (this.components);
            this.Ed_Title = new System.Windows.Forms.TextBox ();
            this.ColorDialog = new System.Windows.Forms.ColorDialog ();
            this.label28 = new System.Windows.Forms.Label ();
            this.Ed_Day = new System.Windows.Forms.NumericUpDown ();
            this.label29 = new System.Windows.Forms.Label ();
            this.Ed_Month = new System.Windows.Forms.NumericUpDown ();
            this.label1 = new System.Windows.Forms.Label ();
            this.label2 = new System.Windows.Forms.Label ();
            this.Lab_Warning = new MiscCtrl.LabelPlus ();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel ();
            this.Btn_Ok = new GlassCtrl.GlassBtn ();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl ();
            this.Btn_Cancel = new GlassCtrl.GlassBtn ();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Day)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Month)).BeginInit ();
            this.Pan_BottomDlg.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // ToolTip_Std
            // 
            this.ToolTip_Std.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip_Std.ToolTipTitle = "Conseil";
            // 
            // Ed_Title
            // 
            this.Ed_Title.AcceptsReturn = true;
            this.Ed_Title.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.Ed_Title.Location = new System.Drawing.Point (10, 70);
            this.Ed_Title.Margin = new System.Windows.Forms.Padding (0);
            this.Ed_Title.Name = "Ed_Title";
            this.Ed_Title.Size = new System.Drawing.Size (294, 20);
            this.Ed_Title.TabIndex = 2;
            this.Ed_Title.TextChanged += new System.EventHandler (this.Ed_TextChanged);
            // 
            // ColorDialog
            // 
            this.ColorDialog.FullOpen = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.label28.Location = new System.Drawing.Point (10, 55);
            this.label28.Margin = new System.Windows.Forms.Padding (0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size (28, 14);
            this.label28.TabIndex = 127;
            this.label28.Text = "Titre";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Day
            // 
            this.Ed_Day.Location = new System.Drawing.Point (10, 25);
            this.Ed_Day.Margin = new System.Windows.Forms.Padding (0);
            this.Ed_Day.Maximum = new decimal (new int[] {
            31,
            0,
            0,
            0});
            this.Ed_Day.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Day.Name = "Ed_Day";
            this.Ed_Day.Size = new System.Drawing.Size (43, 20);
            this.Ed_Day.TabIndex = 0;
            this.Ed_Day.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Day.ValueChanged += new System.EventHandler (this.Ed_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.label29.Location = new System.Drawing.Point (10, 10);
            this.label29.Margin = new System.Windows.Forms.Padding (0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size (28, 14);
            this.label29.TabIndex = 125;
            this.label29.Text = "Jour";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Month
            // 
            this.Ed_Month.Location = new System.Drawing.Point (67, 25);
            this.Ed_Month.Margin = new System.Windows.Forms.Padding (0);
            this.Ed_Month.Maximum = new decimal (new int[] {
            12,
            0,
            0,
            0});
            this.Ed_Month.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Month.Name = "Ed_Month";
            this.Ed_Month.Size = new System.Drawing.Size (43, 20);
            this.Ed_Month.TabIndex = 1;
            this.Ed_Month.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.Ed_Month.ValueChanged += new System.EventHandler (this.Ed_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point (67, 10);
            this.label1.Margin = new System.Windows.Forms.Padding (0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (29, 14);
            this.label1.TabIndex = 129;
            this.label1.Text = "Mois";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.label2.Location = new System.Drawing.Point (55, 28);
            this.label2.Margin = new System.Windows.Forms.Padding (0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size (10, 14);
            this.label2.TabIndex = 130;
            this.label2.Text = "/";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lab_Warning
            // 
            this.Lab_Warning.AutoSlide = false;
            this.Lab_Warning.AutoSlideLatentTime = 200;
            this.Lab_Warning.AutoSlideSpeed = 10;
            this.Lab_Warning.BackColor = System.Drawing.Color.Red;
            this.Lab_Warning.BorderColor = System.Drawing.Color.Red;
            this.Lab_Warning.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Warning.Borders.BottomVisible = false;
            this.Lab_Warning.Borders.BottomWidth = 1;
            this.Lab_Warning.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Warning.Borders.LeftVisible = false;
            this.Lab_Warning.Borders.LeftWidth = 1;
            this.Lab_Warning.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Warning.Borders.RightVisible = false;
            this.Lab_Warning.Borders.RightWidth = 1;
            this.Lab_Warning.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Warning.Borders.TopVisible = false;
            this.Lab_Warning.Borders.TopWidth = 1;
            this.Lab_Warning.BordersMargin = new System.Windows.Forms.Padding (0);
            this.Lab_Warning.BorderWidth = 1;
            this.Lab_Warning.Checkable = false;
            this.Lab_Warning.Checked = false;
            this.Lab_Warning.CheckedText = "";
            this.Lab_Warning.CheckedToolTip = "";
            this.Lab_Warning.Font = new System.Drawing.Font ("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Lab_Warning.ForeColor = System.Drawing.Color.White;
            this.Lab_Warning.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Warning.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Warning.GradientBackground.Enabled = false;
            this.Lab_Warning.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Warning.GradientBackground.Margin = new System.Drawing.Rectangle (-1, -1, 2, 2);
            this.Lab_Warning.Image = null;
            this.Lab_Warning.Image2TextSpacing = 0;
            this.Lab_Warning.ImageBlink = false;
            this.Lab_Warning.ImageBlinkInterval = 700;
            this.Lab_Warning.LinkActive = false;
            this.Lab_Warning.LinkFont = new System.Drawing.Font ("Arial", 8F);
            this.Lab_Warning.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Warning.Location = new System.Drawing.Point (113, 25);
            this.Lab_Warning.MiddleHorizontalLine = false;
            this.Lab_Warning.Name = "Lab_Warning";
            this.Lab_Warning.ShowBottomBorder = false;
            this.Lab_Warning.ShowLeftBorder = false;
            this.Lab_Warning.ShowRightBorder = false;
            this.Lab_Warning.ShowTopBorder = false;
            this.Lab_Warning.Size = new System.Drawing.Size (190, 20);
            this.Lab_Warning.TabIndex = 131;
            this.Lab_Warning.Text = "Cette date est déjà utilisée !!";
            this.Lab_Warning.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lab_Warning.TextBlink = true;
            this.Lab_Warning.TextBlinkInterval = 700;
            this.Lab_Warning.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Warning.TextMargin = new System.Windows.Forms.Padding (0);
            this.Lab_Warning.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Warning.TextShadowColor = System.Drawing.Color.FromArgb (50, 0, 0, 0);
            this.Lab_Warning.TextShadowDepth = 1;
            this.Lab_Warning.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Warning.UnCheckedToolTip = "";
            this.Lab_Warning.Visible = false;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb (235, 235, 235);
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add (this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add (this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add (this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle (-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point (0, 101);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding (10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = 0;
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = 0;
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = 0;
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = 0;
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size (315, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 199;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb (100, 255, 255, 255);
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb (100, 255, 255, 255);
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
            this.Btn_Ok.CornerAngle = 8;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject ("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point (123, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding (10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding (10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size (86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font ("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb (50, 0, 0, 0);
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
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb (50, 0, 0, 0);
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Click += new System.EventHandler (this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.emptyCtrl1.Location = new System.Drawing.Point (209, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size (10, 20);
            this.emptyCtrl1.TabIndex = 36;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb (100, 255, 255, 255);
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb (100, 255, 255, 255);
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
            this.Btn_Cancel.CornerAngle = 8;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font ("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject ("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point (219, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding (0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size (86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font ("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb (50, 0, 0, 0);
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
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb (50, 0, 0, 0);
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler (this.Btn_Cancel_Click);
            // 
            // EnterDaysStringList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size (315, 131);
            this.Controls.Add (this.Pan_BottomDlg);
            this.Controls.Add (this.Lab_Warning);
            this.Controls.Add (this.label2);
            this.Controls.Add (this.Ed_Month);
            this.Controls.Add (this.label1);
            this.Controls.Add (this.label28);
            this.Controls.Add (this.Ed_Title);
            this.Controls.Add (this.Ed_Day);
            this.Controls.Add (this.label29);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterDaysStringList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Saisie d\'une chaine";
            this.Activated += new System.EventHandler (this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler (this.Enter_FormClosing);
            this.Load += new System.EventHandler (this.Enter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Day)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Month)).EndInit ();
            this.Pan_BottomDlg.ResumeLayout (false);
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
        // ----------------------------------
        // Code généré par le Concepteur
    }
    // ---------------------
    // Classe EnterDaysStringList
}
// ----------------------
// Espace de noms BradaTra
