using System.Windows.Forms;

namespace CommonForm
{
    public class EnterLocation : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pan_BottomDlg;
        public System.Windows.Forms.TextBox Ed_String;
        public System.Windows.Forms.PictureBox Img_Location;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private GlassCtrl.GlassBtn Btn_Img_Add;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EnterLocation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Création de la fiche
        /// </summary>
        private void EnterCategory_Load(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Fiche activée
        /// </summary>
        private void EnterCategory_Activated(object sender, System.EventArgs e)
        {
            Ed_String.Focus();
        }

        /// <summary>
        /// Annule la saisie
        /// </summary>
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Valide la saisie
        /// </summary>
        private void Btn_Ok_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Etat des contrôles
        /// </summary>
        private void ControlsState()
        {
            // Le champ de saisie est vide ou l'image est vide -> Ok non disponible
            if (Ed_String.Text == string.Empty | Img_Location.Image == null)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }

        /// <summary>
        /// Changement dans l'edit
        /// </summary>
        private void Ed_String_TextChanged(object sender, System.EventArgs e)
        {
            ControlsState();
        }

        /// <summary>
        /// Sélection de l'image
        /// </summary>
        private void Img_Location_Click(object sender, System.EventArgs e)
        {
            // Dialogue de saisi de fichier
            string filename = CommonLib.Dialog.OpenImage("Saisie d'une icône", "Fichiers image (*.BMP;*.ICO)|*.BMP;*.ICO|Fichiers Bitmap|*.BMP|Fichiers Icône|*.ICO", AppLib.Path.Software() + "Icon\\Location");

            if (filename != "")
            {
                Img_Location.Image = GfxLib.Tree.ResizeIcon(filename);
            }

            ControlsState();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterLocation));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Ed_String = new System.Windows.Forms.TextBox();
            this.Img_Location = new System.Windows.Forms.PictureBox();
            this.Btn_Img_Add = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Location)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 37);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(355, 20);
            this.Pan_BottomDlg.TabIndex = 17;
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.Appearance = GlassCtrl.GlassPanel.Appearances.Origin;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Pan_Space.Size = new System.Drawing.Size(183, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 45;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextBlink = false;
            this.Pan_Space.TextBlinkInterval = 700;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Btn_Ok.Location = new System.Drawing.Point(183, 0);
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
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
            this.Btn_Ok.TabIndex = 44;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Btn_Cancel.Location = new System.Drawing.Point(269, 0);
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
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
            this.Btn_Cancel.TabIndex = 43;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Ed_String
            // 
            this.Ed_String.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_String.Location = new System.Drawing.Point(10, 10);
            this.Ed_String.Name = "Ed_String";
            this.Ed_String.Size = new System.Drawing.Size(284, 20);
            this.Ed_String.TabIndex = 18;
            this.Ed_String.TextChanged += new System.EventHandler(this.Ed_String_TextChanged);
            // 
            // Img_Location
            // 
            this.Img_Location.BackColor = System.Drawing.Color.White;
            this.Img_Location.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Img_Location.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Img_Location.ErrorImage = null;
            this.Img_Location.InitialImage = null;
            this.Img_Location.Location = new System.Drawing.Point(297, 10);
            this.Img_Location.Margin = new System.Windows.Forms.Padding(0);
            this.Img_Location.Name = "Img_Location";
            this.Img_Location.Size = new System.Drawing.Size(20, 20);
            this.Img_Location.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Img_Location.TabIndex = 19;
            this.Img_Location.TabStop = false;
            this.Img_Location.Click += new System.EventHandler(this.Img_Location_Click);
            // 
            // Btn_Img_Add
            // 
            this.Btn_Img_Add.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Img_Add.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Img_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Img_Add.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Img_Add.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Img_Add.BorderInnerWidth = 0;
            this.Btn_Img_Add.BorderMargin = 5;
            this.Btn_Img_Add.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Img_Add.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Img_Add.BorderOuterWidth = 1;
            this.Btn_Img_Add.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Img_Add.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Img_Add.BottomRound = true;
            this.Btn_Img_Add.Checked = true;
            this.Btn_Img_Add.CheckedToolTip = "";
            this.Btn_Img_Add.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Img_Add.CornerAngle = 2;
            this.Btn_Img_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Img_Add.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Img_Add.DisableImage = null;
            this.Btn_Img_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Img_Add.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Img_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Img_Add.Image")));
            this.Btn_Img_Add.Image2TextSpacing = 0;
            this.Btn_Img_Add.ImageBlink = false;
            this.Btn_Img_Add.ImageBlinkInterval = 700;
            this.Btn_Img_Add.Location = new System.Drawing.Point(318, 10);
            this.Btn_Img_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Img_Add.Name = "Btn_Img_Add";
            this.Btn_Img_Add.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Img_Add.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Img_Add.Size = new System.Drawing.Size(29, 20);
            this.Btn_Img_Add.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Img_Add.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Img_Add.SubText = "";
            this.Btn_Img_Add.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Img_Add.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Img_Add.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Img_Add.SubTextShadowDepth = 0;
            this.Btn_Img_Add.TabIndex = 65;
            this.Btn_Img_Add.TabStop = false;
            this.Btn_Img_Add.Tag = "BottomForm";
            this.Btn_Img_Add.Text2SubTextSpacing = 0;
            this.Btn_Img_Add.TextBlink = false;
            this.Btn_Img_Add.TextBlinkInterval = 700;
            this.Btn_Img_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Img_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Img_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Img_Add.TextShadowDepth = 0;
            this.Btn_Img_Add.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Img_Add.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Img_Add.TopRound = true;
            this.Btn_Img_Add.UnCheckedToolTip = "";
            this.Btn_Img_Add.UnChekedImage = null;
            this.Btn_Img_Add.Click += new System.EventHandler(this.Img_Location_Click);
            // 
            // EnterLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(355, 57);
            this.Controls.Add(this.Btn_Img_Add);
            this.Controls.Add(this.Img_Location);
            this.Controls.Add(this.Ed_String);
            this.Controls.Add(this.Pan_BottomDlg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "-";
            this.Activated += new System.EventHandler(this.EnterCategory_Activated);
            this.Load += new System.EventHandler(this.EnterCategory_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Location)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
