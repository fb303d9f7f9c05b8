/*
 * A modal dialog that asks the update server whether a newer version of the software exists and
 * shows the result. Enter_Load resets UpdateData and creates the worker thread, then Timer_Start
 * starts that thread from the message loop. Download runs on the worker, fills UpdateData and
 * raises the CheckVersion flag. Timer_Refresh polls that flag on the UI thread, compares versions
 * and hands over to ControlsState. The caller reads DialogResult: OK means the user agreed to
 * close and download the update, Cancel comes from Btn_Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AppLib;


namespace CommonForm
{
    /// <summary>
    /// Fenêtre de recherche de mise à jour
    /// </summary>
    public class SearchUpdate : Form
    {
        /// <summary>
        /// Worker that runs Download; it is created in Enter_Load and started by Timer_Start_Tick.
        /// </summary>
        private Thread CheckThread;
        private ToolTip ToolTips;
        private Panel Pan_Bottom;
        private MiscCtrl.SimpleImage simpleImage1;
        private MiscCtrl.LabelPlus Lab_Wait;
        private Button Btn_No;
        private Button Btn_Yes;
        private Panel Pan_Result;
        private MiscCtrl.LabelPlus Lab_Message;
        private PictureBox Img_Wait;
        private MiscCtrl.LabelPlus Lab_SoftwareName;
        private MiscCtrl.LabelPlus Lab_SoftwareVersion;
        private System.Windows.Forms.Timer Timer_Start;
        private Button Btn_Close;
        private MiscCtrl.LabelPlus Lab_Result;
        private MiscCtrl.CheckImage Img_Update;
        private GlassCtrl.GlassBtn Btn_DownloadUpdate;
        private System.Windows.Forms.Timer Timer_Refresh;
        /// <summary>
        /// Données de version
        /// </summary>
        public Update.Data UpdateData = new Update.Data();
        /// <summary>
        /// Set by the worker once UpdateData is filled and polled by Timer_Refresh_Tick on the UI
        /// thread.
        /// </summary>
        private bool CheckVersion = false;
        /// <summary>
        /// True only after the installed version compared lower than the downloaded one;
        /// ControlsState reads it.
        /// </summary>
        private bool IsNewVersion = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Création
        /// </summary>
        public SearchUpdate()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, System.EventArgs e)
        {

          // Reset so that ControlsState reads only values filled by this check.
          UpdateData.Clear();

          Lab_SoftwareName.Text = SoftwareDesc.SoftName;
          Lab_SoftwareVersion.Text = "Version " + SoftwareDesc.GetShortVersionString();

          // Prépare le thread de recherche de mise à jour
          CheckThread = new Thread(new ThreadStart(Download));
          // Timer ticks are handled by the message loop, so the thread starts only after Load has
          // returned.
          Timer_Start.Enabled = true;
        }


        /// <summary>
        /// Example: a server version of 1,2 formatted with a decimal comma shows as "1.2" after the
        /// Replace. The download button appears only for a newer version.
        /// </summary>
        private void ControlsState()
        {
            Img_Update.Checked = IsNewVersion;
            if (IsNewVersion)
                Lab_Result.Text = "Une nouvelle version " + UpdateData.Version.ToString().Replace(",", ".") + " est disponible.";
            // Version stays 0 when the server could not be read.
            else if (UpdateData.Version == 0)
                Lab_Result.Text = "La recherche de mise à jour n'a pas pu être effectuée.";
            else
                Lab_Result.Text = "Vous utilisez la dernière version du logiciel.";

            Pan_Result.Visible = true;
            Btn_DownloadUpdate.Visible = IsNewVersion;
        }

        #region Contrôles d'actions
        private void Btn_Yes_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void Btn_No_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            // Only a thread in the Running state is aborted before the dialog closes with Cancel.
            if (CheckThread != null)
                if (CheckThread.ThreadState == ThreadState.Running)
                    CheckThread.Abort();
  
            DialogResult = DialogResult.Cancel;  
        }
        #endregion

        /// <summary>
        /// Télécharge les données de versions
        /// </summary>
        private void Download()
        {
            // Applique les données de mise à jour
            AppLib.Update.SetData(AppLib.Update.DownLoadXmlData(SoftwareDesc.SoftRef), ref UpdateData);
            // Set last, after SetData returns, so the UI timer never reads UpdateData before it is
            // filled.
            CheckVersion = true;
        }


        private void Timer_Start_Tick(object sender, System.EventArgs e)
        {
            // Disabled first so that the 1 ms timer fires only once; starting the same Thread a
            // second time throws ThreadStateException.
            Timer_Start.Enabled = false;
            Img_Wait.Visible = true;
            Lab_Wait.Visible = true;
            CheckThread.Start();
            Timer_Refresh.Enabled = true;
        }

        /// <summary>
        /// Ticks every 1000 ms and does nothing until the worker has set CheckVersion.
        /// </summary>
        private void Timer_Refresh_Tick(object sender, EventArgs e)
        {
            if (CheckVersion)
            {
                Timer_Refresh.Enabled = false;
                // Example: installed 1.1 and server 1.2 sets IsNewVersion; an equal or lower
                // server version leaves it false.
                if (SoftwareDesc.GetVersion() < UpdateData.Version)
                {
                    IsNewVersion = true;
                }
                Img_Wait.Visible = false;
                Lab_Wait.Visible = false;
                CheckThread.Abort();
                ControlsState();
            }
        }

        private void Btn_DownloadUpdate_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when the user answers Yes; No leaves it open.
            if (MessageBox.Show("Le logiciel va se fermer et ouvrir votre navigateur internet pour se connecter à notre site web afin de vous permettre de télécharger la procédure de mise à jour "
                + UpdateData.Version.ToString().Replace(",",".")
                + ".\r\n\r\n"
                + "ATTENTION : Ne relancez pas " + SoftwareDesc.SoftName + " avant d'avoir installé la mise à jour.\r\n"
                + "Le logiciel ne doit pas être en exécution lors de l'installation de la procédure de mise à jour.", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
                DialogResult = DialogResult.OK;
        }
        #region Generated code
        protected override void Dispose(bool disposing)
        {
            // The components container owns ToolTips and both timers, so disposing it also stops
            // those timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchUpdate));
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Btn_Yes = new System.Windows.Forms.Button();
            this.Btn_No = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Pan_Result = new System.Windows.Forms.Panel();
            this.Img_Update = new MiscCtrl.CheckImage();
            this.Lab_Result = new MiscCtrl.LabelPlus();
            this.Img_Wait = new System.Windows.Forms.PictureBox();
            this.Timer_Start = new System.Windows.Forms.Timer(this.components);
            this.Btn_DownloadUpdate = new GlassCtrl.GlassBtn();
            this.Lab_Message = new MiscCtrl.LabelPlus();
            this.Lab_SoftwareVersion = new MiscCtrl.LabelPlus();
            this.Lab_SoftwareName = new MiscCtrl.LabelPlus();
            this.simpleImage1 = new MiscCtrl.SimpleImage();
            this.Lab_Wait = new MiscCtrl.LabelPlus();
            this.Timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Wait)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTips
            // 
            this.ToolTips.IsBalloon = true;
            this.ToolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTips.ToolTipTitle = "Info";
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.Pan_Bottom.Controls.Add(this.Btn_Yes);
            this.Pan_Bottom.Controls.Add(this.Btn_No);
            this.Pan_Bottom.Controls.Add(this.Btn_Close);
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 178);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(582, 42);
            this.Pan_Bottom.TabIndex = 19;
            // 
            // Btn_Yes
            // 
            this.Btn_Yes.Enabled = false;
            this.Btn_Yes.Location = new System.Drawing.Point(130, 9);
            this.Btn_Yes.Name = "Btn_Yes";
            this.Btn_Yes.Size = new System.Drawing.Size(90, 23);
            this.Btn_Yes.TabIndex = 2;
            this.Btn_Yes.Text = "&Oui";
            this.Btn_Yes.UseVisualStyleBackColor = true;
            this.Btn_Yes.Visible = false;
            this.Btn_Yes.Click += new System.EventHandler(this.Btn_Yes_Click);
            // 
            // Btn_No
            // 
            this.Btn_No.Location = new System.Drawing.Point(256, 9);
            this.Btn_No.Name = "Btn_No";
            this.Btn_No.Size = new System.Drawing.Size(90, 23);
            this.Btn_No.TabIndex = 1;
            this.Btn_No.Text = "&Non";
            this.Btn_No.UseVisualStyleBackColor = true;
            this.Btn_No.Visible = false;
            this.Btn_No.Click += new System.EventHandler(this.Btn_No_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(475, 9);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(90, 23);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "&Fermer";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Pan_Result
            // 
            this.Pan_Result.BackColor = System.Drawing.Color.White;
            this.Pan_Result.Controls.Add(this.Img_Update);
            this.Pan_Result.Controls.Add(this.Lab_Result);
            this.Pan_Result.Location = new System.Drawing.Point(185, 105);
            this.Pan_Result.Name = "Pan_Result";
            this.Pan_Result.Size = new System.Drawing.Size(368, 18);
            this.Pan_Result.TabIndex = 48;
            this.Pan_Result.Visible = false;
            // 
            // Img_Update
            // 
            this.Img_Update.BackColor = System.Drawing.Color.Transparent;
            this.Img_Update.CenterImage = false;
            this.Img_Update.Checked = true;
            this.Img_Update.CheckedToolTip = "";
            this.Img_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Img_Update.DisableImage = null;
            this.Img_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Img_Update.GreyScaleContrast = -180;
            this.Img_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Img_Update.Image")));
            this.Img_Update.ImageLocation = new System.Drawing.Point(0, 0);
            this.Img_Update.Location = new System.Drawing.Point(0, 1);
            this.Img_Update.Name = "Img_Update";
            this.Img_Update.NotClickable = false;
            this.Img_Update.Size = new System.Drawing.Size(16, 16);
            this.Img_Update.StretchImage = true;
            this.Img_Update.TabIndex = 100;
            this.Img_Update.UnCheckedToolTip = "";
            this.Img_Update.UnChekedImage = ((System.Drawing.Bitmap)(resources.GetObject("Img_Update.UnChekedImage")));
            // 
            // Lab_Result
            // 
            this.Lab_Result.AutoSlide = false;
            this.Lab_Result.AutoSlideLatentTime = 200;
            this.Lab_Result.AutoSlideSpeed = 10;
            this.Lab_Result.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Result.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.BottomVisible = false;
            this.Lab_Result.Borders.BottomWidth = 1;
            this.Lab_Result.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.LeftVisible = false;
            this.Lab_Result.Borders.LeftWidth = 1;
            this.Lab_Result.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.RightVisible = false;
            this.Lab_Result.Borders.RightWidth = 1;
            this.Lab_Result.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Result.Borders.TopVisible = false;
            this.Lab_Result.Borders.TopWidth = 1;
            this.Lab_Result.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.BorderWidth = 1;
            this.Lab_Result.Checkable = false;
            this.Lab_Result.Checked = false;
            this.Lab_Result.CheckedText = "";
            this.Lab_Result.CheckedToolTip = "";
            this.Lab_Result.Font = new System.Drawing.Font("Arial", 9F);
            this.Lab_Result.ForeColor = System.Drawing.Color.Black;
            this.Lab_Result.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Result.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Result.GradientBackground.Enabled = false;
            this.Lab_Result.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Result.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Result.Image = null;
            this.Lab_Result.Image2TextSpacing = 0;
            this.Lab_Result.ImageBlink = false;
            this.Lab_Result.ImageBlinkInterval = 700;
            this.Lab_Result.LinkActive = false;
            this.Lab_Result.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Result.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Result.Location = new System.Drawing.Point(21, 0);
            this.Lab_Result.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.MiddleHorizontalLine = false;
            this.Lab_Result.Name = "Lab_Result";
            this.Lab_Result.ShowBottomBorder = false;
            this.Lab_Result.ShowLeftBorder = false;
            this.Lab_Result.ShowRightBorder = false;
            this.Lab_Result.ShowTopBorder = false;
            this.Lab_Result.Size = new System.Drawing.Size(339, 18);
            this.Lab_Result.TabIndex = 100;
            this.Lab_Result.Text = "Recherche de mise à jour sur le serveur ...\r\n";
            this.Lab_Result.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Result.TextBlink = false;
            this.Lab_Result.TextBlinkInterval = 700;
            this.Lab_Result.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Result.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Result.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Result.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Result.TextShadowDepth = 1;
            this.Lab_Result.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Result.UnCheckedToolTip = "";
            // 
            // Img_Wait
            // 
            this.Img_Wait.Image = ((System.Drawing.Image)(resources.GetObject("Img_Wait.Image")));
            this.Img_Wait.Location = new System.Drawing.Point(185, 105);
            this.Img_Wait.Name = "Img_Wait";
            this.Img_Wait.Size = new System.Drawing.Size(18, 18);
            this.Img_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Img_Wait.TabIndex = 93;
            this.Img_Wait.TabStop = false;
            this.Img_Wait.Visible = false;
            // 
            // Timer_Start
            // 
            this.Timer_Start.Interval = 1;
            this.Timer_Start.Tick += new System.EventHandler(this.Timer_Start_Tick);
            // 
            // Btn_DownloadUpdate
            // 
            this.Btn_DownloadUpdate.Alignment = GlassCtrl.TAlignment.MiddleLeft;
            this.Btn_DownloadUpdate.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_DownloadUpdate.BackColor = System.Drawing.Color.Transparent;
            this.Btn_DownloadUpdate.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_DownloadUpdate.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_DownloadUpdate.BorderInnerWidth = 0;
            this.Btn_DownloadUpdate.BorderMargin = 15;
            this.Btn_DownloadUpdate.BorderOuterColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(215)))));
            this.Btn_DownloadUpdate.BorderOuterColor2 = System.Drawing.Color.White;
            this.Btn_DownloadUpdate.BorderOuterWidth = 1;
            this.Btn_DownloadUpdate.BottomColor1 = System.Drawing.Color.Green;
            this.Btn_DownloadUpdate.BottomColor2 = System.Drawing.Color.DarkGreen;
            this.Btn_DownloadUpdate.BottomRound = true;
            this.Btn_DownloadUpdate.Checked = true;
            this.Btn_DownloadUpdate.CheckedToolTip = "";
            this.Btn_DownloadUpdate.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_DownloadUpdate.CornerAngle = 8;
            this.Btn_DownloadUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_DownloadUpdate.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_DownloadUpdate.DisableImage = null;
            this.Btn_DownloadUpdate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DownloadUpdate.ForeColor = System.Drawing.Color.White;
            this.Btn_DownloadUpdate.GlowColor = System.Drawing.Color.YellowGreen;
            this.Btn_DownloadUpdate.Image = null;
            this.Btn_DownloadUpdate.Image2TextSpacing = 5;
            this.Btn_DownloadUpdate.ImageBlink = false;
            this.Btn_DownloadUpdate.ImageBlinkInterval = 700;
            this.Btn_DownloadUpdate.Location = new System.Drawing.Point(185, 137);
            this.Btn_DownloadUpdate.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Btn_DownloadUpdate.Name = "Btn_DownloadUpdate";
            this.Btn_DownloadUpdate.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_DownloadUpdate.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_DownloadUpdate.Size = new System.Drawing.Size(360, 25);
            this.Btn_DownloadUpdate.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_DownloadUpdate.Style = GlassCtrl.TStyle.Vista;
            this.Btn_DownloadUpdate.SubText = "";
            this.Btn_DownloadUpdate.SubTextColor = System.Drawing.Color.SteelBlue;
            this.Btn_DownloadUpdate.SubTextFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DownloadUpdate.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DownloadUpdate.SubTextShadowDepth = 0;
            this.Btn_DownloadUpdate.TabIndex = 100;
            this.Btn_DownloadUpdate.TabStop = false;
            this.Btn_DownloadUpdate.Text = "Cliquez-ici pour télécharger et installer la mise à jour";
            this.Btn_DownloadUpdate.Text2SubTextSpacing = 0;
            this.Btn_DownloadUpdate.TextBlink = true;
            this.Btn_DownloadUpdate.TextBlinkInterval = 500;
            this.Btn_DownloadUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.Btn_DownloadUpdate.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Btn_DownloadUpdate.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_DownloadUpdate.TextShadowDepth = 1;
            this.Btn_DownloadUpdate.TopColor1 = System.Drawing.Color.YellowGreen;
            this.Btn_DownloadUpdate.TopColor2 = System.Drawing.Color.ForestGreen;
            this.Btn_DownloadUpdate.TopRound = true;
            this.Btn_DownloadUpdate.UnCheckedToolTip = "";
            this.Btn_DownloadUpdate.UnChekedImage = null;
            this.Btn_DownloadUpdate.Visible = false;
            this.Btn_DownloadUpdate.Click += new System.EventHandler(this.Btn_DownloadUpdate_Click);
            // 
            // Lab_Message
            // 
            this.Lab_Message.AutoSlide = false;
            this.Lab_Message.AutoSlideLatentTime = 200;
            this.Lab_Message.AutoSlideSpeed = 10;
            this.Lab_Message.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Message.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.BottomVisible = false;
            this.Lab_Message.Borders.BottomWidth = 1;
            this.Lab_Message.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.LeftVisible = false;
            this.Lab_Message.Borders.LeftWidth = 1;
            this.Lab_Message.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.RightVisible = false;
            this.Lab_Message.Borders.RightWidth = 1;
            this.Lab_Message.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Message.Borders.TopVisible = false;
            this.Lab_Message.Borders.TopWidth = 1;
            this.Lab_Message.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.BorderWidth = 1;
            this.Lab_Message.Checkable = false;
            this.Lab_Message.Checked = false;
            this.Lab_Message.CheckedText = "";
            this.Lab_Message.CheckedToolTip = "";
            this.Lab_Message.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Lab_Message.ForeColor = System.Drawing.Color.SteelBlue;
            this.Lab_Message.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Message.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Message.GradientBackground.Enabled = false;
            this.Lab_Message.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Message.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Message.Image = null;
            this.Lab_Message.Image2TextSpacing = 0;
            this.Lab_Message.ImageBlink = false;
            this.Lab_Message.ImageBlinkInterval = 700;
            this.Lab_Message.LinkActive = false;
            this.Lab_Message.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Message.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Message.Location = new System.Drawing.Point(486, 9);
            this.Lab_Message.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.MiddleHorizontalLine = false;
            this.Lab_Message.Name = "Lab_Message";
            this.Lab_Message.ShowBottomBorder = false;
            this.Lab_Message.ShowLeftBorder = false;
            this.Lab_Message.ShowRightBorder = false;
            this.Lab_Message.ShowTopBorder = false;
            this.Lab_Message.Size = new System.Drawing.Size(208, 43);
            this.Lab_Message.TabIndex = 92;
            this.Lab_Message.Text = "Quelques instant, SVP ...";
            this.Lab_Message.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.Lab_Message.TextBlink = false;
            this.Lab_Message.TextBlinkInterval = 700;
            this.Lab_Message.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Message.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Message.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_Message.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Message.TextShadowDepth = 1;
            this.Lab_Message.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Message.UnCheckedToolTip = "";
            this.Lab_Message.Visible = false;
            // 
            // Lab_SoftwareVersion
            // 
            this.Lab_SoftwareVersion.AutoSlide = false;
            this.Lab_SoftwareVersion.AutoSlideLatentTime = 200;
            this.Lab_SoftwareVersion.AutoSlideSpeed = 10;
            this.Lab_SoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.Lab_SoftwareVersion.BorderColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareVersion.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareVersion.Borders.BottomVisible = false;
            this.Lab_SoftwareVersion.Borders.BottomWidth = 1;
            this.Lab_SoftwareVersion.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareVersion.Borders.LeftVisible = false;
            this.Lab_SoftwareVersion.Borders.LeftWidth = 1;
            this.Lab_SoftwareVersion.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareVersion.Borders.RightVisible = false;
            this.Lab_SoftwareVersion.Borders.RightWidth = 1;
            this.Lab_SoftwareVersion.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareVersion.Borders.TopVisible = false;
            this.Lab_SoftwareVersion.Borders.TopWidth = 1;
            this.Lab_SoftwareVersion.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareVersion.BorderWidth = 1;
            this.Lab_SoftwareVersion.Checkable = false;
            this.Lab_SoftwareVersion.Checked = false;
            this.Lab_SoftwareVersion.CheckedText = "";
            this.Lab_SoftwareVersion.CheckedToolTip = "";
            this.Lab_SoftwareVersion.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))));
            this.Lab_SoftwareVersion.ForeColor = System.Drawing.Color.Black;
            this.Lab_SoftwareVersion.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_SoftwareVersion.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_SoftwareVersion.GradientBackground.Enabled = false;
            this.Lab_SoftwareVersion.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_SoftwareVersion.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_SoftwareVersion.Image = null;
            this.Lab_SoftwareVersion.Image2TextSpacing = 0;
            this.Lab_SoftwareVersion.ImageBlink = false;
            this.Lab_SoftwareVersion.ImageBlinkInterval = 700;
            this.Lab_SoftwareVersion.LinkActive = false;
            this.Lab_SoftwareVersion.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_SoftwareVersion.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_SoftwareVersion.Location = new System.Drawing.Point(184, 59);
            this.Lab_SoftwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareVersion.MiddleHorizontalLine = false;
            this.Lab_SoftwareVersion.Name = "Lab_SoftwareVersion";
            this.Lab_SoftwareVersion.ShowBottomBorder = false;
            this.Lab_SoftwareVersion.ShowLeftBorder = false;
            this.Lab_SoftwareVersion.ShowRightBorder = false;
            this.Lab_SoftwareVersion.ShowTopBorder = false;
            this.Lab_SoftwareVersion.Size = new System.Drawing.Size(163, 22);
            this.Lab_SoftwareVersion.TabIndex = 99;
            this.Lab_SoftwareVersion.Text = "Version 1.10";
            this.Lab_SoftwareVersion.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_SoftwareVersion.TextBlink = false;
            this.Lab_SoftwareVersion.TextBlinkInterval = 700;
            this.Lab_SoftwareVersion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_SoftwareVersion.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareVersion.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_SoftwareVersion.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_SoftwareVersion.TextShadowDepth = 1;
            this.Lab_SoftwareVersion.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_SoftwareVersion.UnCheckedToolTip = "";
            // 
            // Lab_SoftwareName
            // 
            this.Lab_SoftwareName.AutoSlide = false;
            this.Lab_SoftwareName.AutoSlideLatentTime = 200;
            this.Lab_SoftwareName.AutoSlideSpeed = 10;
            this.Lab_SoftwareName.BackColor = System.Drawing.Color.Transparent;
            this.Lab_SoftwareName.BorderColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareName.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareName.Borders.BottomVisible = false;
            this.Lab_SoftwareName.Borders.BottomWidth = 1;
            this.Lab_SoftwareName.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareName.Borders.LeftVisible = false;
            this.Lab_SoftwareName.Borders.LeftWidth = 1;
            this.Lab_SoftwareName.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareName.Borders.RightVisible = false;
            this.Lab_SoftwareName.Borders.RightWidth = 1;
            this.Lab_SoftwareName.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_SoftwareName.Borders.TopVisible = false;
            this.Lab_SoftwareName.Borders.TopWidth = 1;
            this.Lab_SoftwareName.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareName.BorderWidth = 1;
            this.Lab_SoftwareName.Checkable = false;
            this.Lab_SoftwareName.Checked = false;
            this.Lab_SoftwareName.CheckedText = "";
            this.Lab_SoftwareName.CheckedToolTip = "";
            this.Lab_SoftwareName.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.Lab_SoftwareName.ForeColor = System.Drawing.Color.DimGray;
            this.Lab_SoftwareName.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_SoftwareName.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_SoftwareName.GradientBackground.Enabled = false;
            this.Lab_SoftwareName.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_SoftwareName.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_SoftwareName.Image = null;
            this.Lab_SoftwareName.Image2TextSpacing = 0;
            this.Lab_SoftwareName.ImageBlink = false;
            this.Lab_SoftwareName.ImageBlinkInterval = 700;
            this.Lab_SoftwareName.LinkActive = false;
            this.Lab_SoftwareName.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_SoftwareName.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_SoftwareName.Location = new System.Drawing.Point(181, 23);
            this.Lab_SoftwareName.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareName.MiddleHorizontalLine = false;
            this.Lab_SoftwareName.Name = "Lab_SoftwareName";
            this.Lab_SoftwareName.ShowBottomBorder = false;
            this.Lab_SoftwareName.ShowLeftBorder = false;
            this.Lab_SoftwareName.ShowRightBorder = false;
            this.Lab_SoftwareName.ShowTopBorder = false;
            this.Lab_SoftwareName.Size = new System.Drawing.Size(397, 43);
            this.Lab_SoftwareName.TabIndex = 98;
            this.Lab_SoftwareName.Text = "PeldeNex Adresses";
            this.Lab_SoftwareName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_SoftwareName.TextBlink = false;
            this.Lab_SoftwareName.TextBlinkInterval = 700;
            this.Lab_SoftwareName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_SoftwareName.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_SoftwareName.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            this.Lab_SoftwareName.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_SoftwareName.TextShadowDepth = 1;
            this.Lab_SoftwareName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_SoftwareName.UnCheckedToolTip = "";
            // 
            // simpleImage1
            // 
            this.simpleImage1.BackColor = System.Drawing.Color.Transparent;
            this.simpleImage1.BlinkStateHideContrast = -180;
            this.simpleImage1.DisableContrast = -150;
            this.simpleImage1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleImage1.Image = ((System.Drawing.Bitmap)(resources.GetObject("simpleImage1.Image")));
            this.simpleImage1.ImageBlink = false;
            this.simpleImage1.ImageBlinkInterval = 700;
            this.simpleImage1.Location = new System.Drawing.Point(12, 23);
            this.simpleImage1.Name = "simpleImage1";
            this.simpleImage1.Opacity = 100;
            this.simpleImage1.Size = new System.Drawing.Size(128, 128);
            this.simpleImage1.TabIndex = 20;
            // 
            // Lab_Wait
            // 
            this.Lab_Wait.AutoSlide = false;
            this.Lab_Wait.AutoSlideLatentTime = 200;
            this.Lab_Wait.AutoSlideSpeed = 10;
            this.Lab_Wait.BackColor = System.Drawing.Color.Transparent;
            this.Lab_Wait.BorderColor = System.Drawing.Color.Gray;
            this.Lab_Wait.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Lab_Wait.Borders.BottomVisible = false;
            this.Lab_Wait.Borders.BottomWidth = 1;
            this.Lab_Wait.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Lab_Wait.Borders.LeftVisible = false;
            this.Lab_Wait.Borders.LeftWidth = 1;
            this.Lab_Wait.Borders.RightColor = System.Drawing.Color.Gray;
            this.Lab_Wait.Borders.RightVisible = false;
            this.Lab_Wait.Borders.RightWidth = 1;
            this.Lab_Wait.Borders.TopColor = System.Drawing.Color.Gray;
            this.Lab_Wait.Borders.TopVisible = false;
            this.Lab_Wait.Borders.TopWidth = 1;
            this.Lab_Wait.BordersMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Wait.BorderWidth = 1;
            this.Lab_Wait.Checkable = false;
            this.Lab_Wait.Checked = false;
            this.Lab_Wait.CheckedText = "";
            this.Lab_Wait.CheckedToolTip = "";
            this.Lab_Wait.Font = new System.Drawing.Font("Arial", 9F);
            this.Lab_Wait.ForeColor = System.Drawing.Color.Black;
            this.Lab_Wait.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Lab_Wait.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Lab_Wait.GradientBackground.Enabled = false;
            this.Lab_Wait.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Lab_Wait.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Lab_Wait.Image = null;
            this.Lab_Wait.Image2TextSpacing = 0;
            this.Lab_Wait.ImageBlink = false;
            this.Lab_Wait.ImageBlinkInterval = 700;
            this.Lab_Wait.LinkActive = false;
            this.Lab_Wait.LinkFont = new System.Drawing.Font("Arial", 8F);
            this.Lab_Wait.LinkForeColor = System.Drawing.Color.Gold;
            this.Lab_Wait.Location = new System.Drawing.Point(206, 104);
            this.Lab_Wait.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Wait.MiddleHorizontalLine = false;
            this.Lab_Wait.Name = "Lab_Wait";
            this.Lab_Wait.ShowBottomBorder = false;
            this.Lab_Wait.ShowLeftBorder = false;
            this.Lab_Wait.ShowRightBorder = false;
            this.Lab_Wait.ShowTopBorder = false;
            this.Lab_Wait.Size = new System.Drawing.Size(288, 20);
            this.Lab_Wait.TabIndex = 47;
            this.Lab_Wait.Text = "Recherche de mise à jour sur le serveur ...\r\n";
            this.Lab_Wait.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Wait.TextBlink = false;
            this.Lab_Wait.TextBlinkInterval = 700;
            this.Lab_Wait.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Lab_Wait.TextMargin = new System.Windows.Forms.Padding(0);
            this.Lab_Wait.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Lab_Wait.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Lab_Wait.TextShadowDepth = 1;
            this.Lab_Wait.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Lab_Wait.UnCheckedToolTip = "";
            this.Lab_Wait.Visible = false;
            // 
            // Timer_Refresh
            // 
            this.Timer_Refresh.Interval = 1000;
            this.Timer_Refresh.Tick += new System.EventHandler(this.Timer_Refresh_Tick);
            // 
            // SearchUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(582, 220);
            this.Controls.Add(this.Btn_DownloadUpdate);
            this.Controls.Add(this.Lab_Message);
            this.Controls.Add(this.Pan_Result);
            this.Controls.Add(this.Lab_SoftwareVersion);
            this.Controls.Add(this.Lab_SoftwareName);
            this.Controls.Add(this.Img_Wait);
            this.Controls.Add(this.simpleImage1);
            this.Controls.Add(this.Pan_Bottom);
            this.Controls.Add(this.Lab_Wait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche de mises à jour";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Result.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Wait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
