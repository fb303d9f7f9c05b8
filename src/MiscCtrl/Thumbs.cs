/*
 * Shows one image thumbnail with four small buttons and a right-click menu to pick a file, scan,
 * remove, view, save a copy of, or rotate the image. The picked or scanned image is stored in
 * _Image, and DefaultImage is the fallback. OnPaint draws whichever is set, because the inner
 * PictureBox Img_Image is hidden. Img_Image still receives each loaded file and holds the Tag that
 * the view, save and rotate handlers read as a file path, falling back to ImgFileName when that
 * text is empty. ControlsResize lays out the buttons and ControlsState enables them, and both are
 * rerun whenever size or image changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Cryptography;


using static ScannerLib.Config;

using CommonLib;
using GfxLib;
using static GfxLib.Screen;

using static CommonForm.Dialog;

namespace MiscCtrl
{
    /// <summary>
    /// The file picker, scanner dialog and viewer are reached through static helpers
    /// (CommonLib.Dialog, SelectImage, ViewDocumentImg_), so the control keeps no reference to a
    /// host form.
    /// </summary>
    public class Thumbs : UserControl
    {
        [Description("Apparence du contrôle")]
        public enum Appearances
        {
            /// <summary>
            /// Keeps the size and positions from the designer or the host; choosing it again does
            /// not undo a WebFlat layout.
            /// </summary>
            Origin,

            /// <summary>
            /// Setting this makes the Appearance setter apply a fixed 125x140 layout, and makes
            /// OnPaint fill the whole control with BackColor.
            /// </summary>
            WebFlat
        }

        /// <summary>
        /// Same signature as EventHandler; ImageChanged is the only event that uses it.
        /// </summary>
        public delegate void ImageChangedHandler(object sender, EventArgs e);

        private System.Windows.Forms.PictureBox Img_Image;
        private System.Windows.Forms.ContextMenuStrip ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Open;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Scan;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Show;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Email;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        /// <summary>
        /// The four buttons sit on one row, ordered left to right Show, Select, Scan, Delete by
        /// ControlsResize. They are internal, so other code in the assembly can reach them.
        /// </summary>
        internal ImageBtn Btn_Scan;
        internal ImageBtn Btn_Select;
        internal ImageBtn Btn_Delete;
        internal ImageBtn Btn_Show;
        private System.Windows.Forms.ToolStripSeparator MenuStrip_Img_Separator_Rotation;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_LeftRotation;
        private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_RightRotation;
        /// <summary>
        /// Owns the context menu and tooltip, which are created with it in InitializeComponent and
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Path used by the view, save and rotate handlers when Img_Image.Tag is empty. Save also
        /// uses it when Tag is null.
        /// </summary>
        public string ImgFileName = string.Empty;

        /// <summary>
        /// Choosing WebFlat only overwrites the layout values; switching back to Origin just stores
        /// the value and repaints.
        /// </summary>
        public Appearances Appearance
        {
            get
            {
                return _Appearance;
            }
            set
            {
                _Appearance = value;
                if (_Appearance == Appearances.WebFlat)
                {
                    BorderVisible = true;
                    // The raw values are stored here; their getters pass them through the GfxLib
                    // scale factor before OnPaint uses them.
                    ImageLocation = new Point(7, 5);
                    ImageSize = new Size(110, 110);
                    // Changing Size raises OnResize, which repositions the buttons before the
                    // margin below lays them out again.
                    Size = new Size(125, 140);
                    ButtonBottomMargin = 4;
                    BackColor = Color.White;
                }
                Invalidate();
            }
        }
        private Appearances _Appearance = Appearances.Origin;
        private bool CanScan = false;

        #region ************************** Propriétés *****************************
            /// <summary>
            /// Hides Control.Tag and forwards to Img_Image.Tag, which the handlers read as the
            /// image file path. Because the getter re-reads Img_Image.Tag, the "-" written by the
            /// delete handler comes back through this property.
            /// </summary>
            public new object Tag
        {
            get
            {
                _Tag = Img_Image.Tag;
                return _Tag;
            }
            set
            {
                _Tag = value;
                Img_Image.Tag = _Tag;
            }
        }
            [EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true)]
            private object _Tag = null;
            /// <summary>
            /// The setter refreshes the buttons and repaint but raises no ImageChanged; only the
            /// open, scan and delete handlers raise that event.
            /// </summary>
            public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                RefreshImage();
            }
        }
            private Image _Image = null;
            public Image DefaultImage
        {
            get
            {
                return _DefaultImage;
            }
            set
            {
                _DefaultImage = value;
                RefreshImage();
            }
        }
            private Image _DefaultImage = null;
            /// <summary>
            /// The getter returns the stored size through GfxLib's screen scale factor, while the
            /// setter gives the unscaled value to Img_Image. OnPaint draws with the scaled one.
            /// </summary>
            public Size ImageSize
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToSize(_ImageSize);
            }
            set
            {
                _ImageSize = value;
                Img_Image.Size = value;
            }
        }
            private Size _ImageSize = new Size(115, 115);
            public Point ImageLocation
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation);
            }
            set
            {
                _ImageLocation = value;
                Img_Image.Location = value;
            }
        }
            private Point _ImageLocation = new Point(10, 11);
            /// <summary>
            /// Applies only to the hidden Img_Image; OnPaint stretches the image to ImageSize
            /// whatever this mode is.
            /// </summary>
            public PictureBoxSizeMode ImageSizeMode
        {
            get
            {
                return _ImageSizeMode;
            }
            set
            {
                _ImageSizeMode = value;
                Img_Image.SizeMode = value;
            }
        }
            private PictureBoxSizeMode _ImageSizeMode = PictureBoxSizeMode.CenterImage;
            /// <summary>
            /// Target width and height handed to GfxLib.FormatImage.InRectPictureBox when a file or
            /// scan is loaded. Unlike ImageSize, it is not scaled.
            /// </summary>
            public Size BDImageSize
        {
            get
            {
                return _BDImageSize;
            }
            set
            {
                _BDImageSize = value;
            }
        }
            private Size _BDImageSize = new Size(115, 115);
            /// <summary>
            /// Starting folder passed to the image-open dialog.
            /// </summary>
            public string DefaultImagesDir
        {
            get
            {
                return _DefaultImagesDir;
            }
            set
            {
                _DefaultImagesDir = value;
            }
        }
            private string _DefaultImagesDir = "";

            /// <summary>
            /// The setter relays out the buttons at once, so a new margin takes effect without a
            /// resize.
            /// </summary>
            public int ButtonBottomMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_ButtonBottomMargin);
            }
            set
            {
                _ButtonBottomMargin = value;
                ControlsResize();
            }
        }
            private int _ButtonBottomMargin = 10;

        /// <summary>
        /// An empty string is replaced by "Sans titre", but null is stored as is. The backing field
        /// starts empty because the setter has not run yet. The text becomes the viewer title and
        /// the suggested name in the save handler.
        /// </summary>
        public string ImgText
        {
            get
            {
                return _ImgText;
            }
            set
            {
                _ImgText = value;
                if (_ImgText == string.Empty)
                {
                    _ImgText = "Sans titre";
                }
            }
        }
            string _ImgText = string.Empty;
        public System.Drawing.Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                this.Invalidate();
            }
        }
            [Description("Couleur des bords")]
            private Color _BorderColor = Color.Gray;

        public bool BorderVisible
        {
            get
            {
                return _BorderVisible;
            }
            set
            {
                _BorderVisible = value;
                this.Invalidate();
            }
        }
            [Description("Visibilité des bords")]
            private bool _BorderVisible = false;

        /// <summary>
        /// Turns the menu on or off for both the control and the picture box, and shows or hides
        /// all four buttons together.
        /// </summary>
        public bool ShowContextMenuStrip
        {
            get
            {
                return _ShowContextMenuStrip;
            }
            set
            {
                _ShowContextMenuStrip = value;
                if (_ShowContextMenuStrip == true)
                {
                    this.ContextMenuStrip = this.ContextMenu;
                    this.Img_Image.ContextMenuStrip = this.ContextMenu;
                }
                else
                {
                    this.ContextMenuStrip = null;
                    this.Img_Image.ContextMenuStrip = null;
                }
                this.Btn_Select.Visible = _ShowContextMenuStrip;
                this.Btn_Scan.Visible = _ShowContextMenuStrip;
                this.Btn_Delete.Visible = _ShowContextMenuStrip;
                this.Btn_Show.Visible = _ShowContextMenuStrip;
            }
        }
            private bool _ShowContextMenuStrip = true;

        /// <summary>
        /// Unlike ButtonBottomMargin, the setter does not relay out the buttons. A new value shows
        /// on the next resize, load or margin change.
        /// </summary>
        public int ButtonSpace
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_ButtonSpace);
            }
            set
            {
                _ButtonSpace = value;
            }
        }
            [Description("Espace entre les boutons")]
            private int _ButtonSpace = 10;

        // Images
        public bool CanImageRotation
        {
            get
            {
                return _CanImageRotation;
            }
            set
            {
                _CanImageRotation = value;
            }
        }
        private bool _CanImageRotation = false;
        #endregion
 
        #region *************************** Constructeur **************************
        /// <summary>
        /// InitializeComponent later sets AutoScaleMode to None, so this Dpi value does not last.
        /// Scaling is done by hand through GfxLib's factor in OnLoad and in the property getters.
        /// </summary>
        public Thumbs()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            InitializeComponent();
            this.TabStop = false;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }
        #endregion

        #region **************************** Héritage *****************************
        /// <summary>
        /// The button sizes are scaled here, and ControlsResize runs after that because it
        /// positions the buttons from their scaled widths and heights.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Btn_Select.Size = GfxLib.Screen.Scale.Factor.ToSize(this.Btn_Select.Size);
            this.Btn_Scan.Size = GfxLib.Screen.Scale.Factor.ToSize(this.Btn_Scan.Size);
            this.Btn_Delete.Size = GfxLib.Screen.Scale.Factor.ToSize(this.Btn_Delete.Size);
            this.Btn_Show.Size = GfxLib.Screen.Scale.Factor.ToSize(this.Btn_Show.Size);

            this.ControlsState();
            this.ControlsResize();
        }

        protected override void OnResize(EventArgs e)
        {
          base.OnResize(e);
          this.ControlsResize();
        }

        #region ********************** Control(s) State(s) ************************
        /// <summary>
        /// Only a picked or scanned image counts. With just DefaultImage, Delete and Show stay
        /// disabled. Select and Scan are never touched here.
        /// </summary>
        private void ControlsState()
        {
            // Gestion de la disponibilité des boutons
           if (this._Image != null)
            {
                this.Btn_Delete.Enabled = true;
                this.Btn_Show.Enabled = true;
            }
            else
            {
                this.Btn_Delete.Enabled = false;
                this.Btn_Show.Enabled = false;
            }            
        }

        /// <summary>
        /// With unscaled defaults (135x165 control, 20x20 buttons, margin 10, space 10), Top =
        /// 165-20-10 = 135 and the half width is 67. The lefts are then Select 67-20-5 = 42, Scan
        /// 67+5 = 72, Show 42-20-10 = 12 and Delete 72+20+10 = 102. The halving is integer
        /// division, so a space of 11 leaves a 10-pixel middle gap.
        /// </summary>
        private void ControlsResize()
        {
            // Ajustement de la hauteur des boutons
            this.Btn_Select.Top = this.Height - this.Btn_Select.Height - this.ButtonBottomMargin;
            this.Btn_Scan.Top = this.Height - this.Btn_Scan.Height - this.ButtonBottomMargin;
            this.Btn_Delete.Top = this.Height - this.Btn_Delete.Height - this.ButtonBottomMargin;
            this.Btn_Show.Top = this.Height - this.Btn_Delete.Height - this.ButtonBottomMargin;

            // Ajustement horizontal des boutons
            int ControlHalfWidth = this.Width / 2;

            this.Btn_Select.Left = ControlHalfWidth - this.Btn_Select.Width - (this.ButtonSpace / 2);
            this.Btn_Scan.Left = ControlHalfWidth + (this.ButtonSpace / 2);

            this.Btn_Show.Left = this.Btn_Select.Left - this.Btn_Show.Width - this.ButtonSpace;
            this.Btn_Delete.Left = this.Btn_Scan.Left + this.Btn_Scan.Width + this.ButtonSpace;
        }
        #endregion

        /// <summary>
        /// When both images are null, Img_Image keeps its last picture; nothing is drawn anyway,
        /// since OnPaint reads the properties.
        /// </summary>
        private void RefreshImage()
        {
            // Image personnalisée
            if (this._Image != null) Img_Image.Image = this._Image;
            // Image d'usine
            else if (this._DefaultImage != null) Img_Image.Image = this._DefaultImage;
            
            // Changement d'état des boutons
            this.ControlsState();

            // Redessin du contrôle
            this.Invalidate();
        }

        /// <summary>
        /// Paints in this order: the background image from the base class, then the WebFlat fill,
        /// the border and the image. Smoothing is switched off around the rectangles so their
        /// one-pixel edges stay sharp.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Qualité graphique
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            this.SuspendLayout();

            if (Appearance == Appearances.WebFlat)
            {
                e.Graphics.SmoothingMode = SmoothingMode.None;
                Rectangle Rect0 = new Rectangle(0, 0, this.Width, this.Height);
                GfxLib.Draw.Rectangle(e.Graphics, Rect0, new SolidBrush(this.BackColor), this.BackColor, 0);
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            }

            if (BorderVisible == true)
            {
                // Bordure externe
                e.Graphics.SmoothingMode = SmoothingMode.None;
                // The rectangle is drawn one pixel short in each direction because a one-pixel pen
                // also covers the right and bottom edge, which would fall outside the control.
                e.Graphics.DrawRectangle(new Pen(BorderColor, 1),new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            }

            // Image à afficher (en premier la personnalisée, sinon l'usine, sinon aucune)
            Image DisplayImage = Image;
            if (DisplayImage == null) DisplayImage = DefaultImage;
            // The image is stretched to the scaled ImageSize at the scaled ImageLocation, whatever
            // its aspect ratio.
            if (DisplayImage != null) e.Graphics.DrawImage(DisplayImage, ImageLocation.X, ImageLocation.Y, ImageSize.Width, ImageSize.Height);

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Select and Scan are always enabled. Remove, view, save, email and both rotations are
        /// enabled only when a picked or scanned image is present.
        /// </summary>
        private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Affichage/disponibilité des choix du menu
            MenuStrip_Img_Open.Enabled = true;
            MenuStrip_Img_Scan.Enabled = MenuStrip_Img_Open.Enabled;

            if (this._Image != null) MenuStrip_Img_Delete.Enabled = true;
            else MenuStrip_Img_Delete.Enabled = false;

            MenuStrip_Img_Show.Enabled = MenuStrip_Img_Delete.Enabled;
            MenuStrip_Img_Save.Enabled = MenuStrip_Img_Delete.Enabled;
            MenuStrip_Img_Email.Enabled = MenuStrip_Img_Delete.Enabled;

            MenuStrip_Img_LeftRotation.Enabled = MenuStrip_Img_Delete.Enabled;
            MenuStrip_Img_RightRotation.Enabled = MenuStrip_Img_Delete.Enabled;

            // Affichage du choix des rotations d'images
            if (this.CanImageRotation == true)
            {
                this.MenuStrip_Img_Separator_Rotation.Visible = true;
                this.MenuStrip_Img_LeftRotation.Visible = true;
                this.MenuStrip_Img_RightRotation.Visible = true;
            }
            else
            {
                this.MenuStrip_Img_Separator_Rotation.Visible = false;
                this.MenuStrip_Img_LeftRotation.Visible = false;
                this.MenuStrip_Img_RightRotation.Visible = false;
            }
        }

        /// <summary>
        /// Only the control surface raises this, since Img_Image is hidden. A click opens the file
        /// picker only while no image is set.
        /// </summary>
        private void Thumbs_Click(object sender, System.EventArgs e)
        {
            if (this.Image == null) this.MenuStrip_Img_Open_Click(sender, e);
        }

        /// <summary>
        /// An empty path from the dialog means nothing was chosen. The file is fitted into
        /// BDImageSize on white inside Img_Image, and the result becomes _Image. Tag and
        /// ImgFileName are left as they were, so view, save and rotate keep the path the host set.
        /// </summary>
        private void MenuStrip_Img_Open_Click(object sender, System.EventArgs e)
        {
            // Sélection du fichier
            string FichierTemp = CommonLib.Dialog.OpenImage(string.Empty, string.Empty, this.DefaultImagesDir);

            // Si on a un fichier valide
            if (FichierTemp != "")
            {
                // Chargement de l'image dans le bouton
                GfxLib.FormatImage.InRectPictureBox(this.Img_Image, System.Drawing.Color.White, this.BDImageSize.Width, this.BDImageSize.Height, FichierTemp, null);
                    
                // _Image is assigned directly rather than through the Image property, so
                // ControlsState must follow to enable Delete and Show.
                this._Image = this.Img_Image.Image;

                // Changement d'état des boutons
                this.ControlsState();

                // Events
                this.OnImageChanged(e);

                // Redessin du contrôle
                this.Invalidate();
            }
        }

        /// <summary>
        /// The file on disk is left in place. Setting Image to null refreshes the buttons, and the
        /// "-" written to Tag replaces the path that was stored there.
        /// </summary>
        private void MenuStrip_Img_Delete_Click(object sender, System.EventArgs e)
        {
            // Confirmation pour la suppression de ce document
            if (MessageBox.Show("Souhaitez-vous supprimer cette image ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Image = null;
                this.Img_Image.Tag = "-";

                // Events
                this.OnImageChanged(e);

                // Redessin du contrôle
                this.Invalidate();
            }       
        }

        /// <summary>
        /// Wired to the Show button and to double-clicks on the control and on Img_Image. It does
        /// nothing without a picked or scanned image or with a null Tag. The viewer gets ImgText as
        /// its title.
        /// </summary>
        private void MenuStrip_Img_Show_Click(object sender, EventArgs e)
        {
            if (this._Image != null && this.Img_Image.Tag != null)
            {
                string FichierImage = this.ImgFileName;

                if (this.Img_Image.Tag.ToString().Length != 0) FichierImage = this.Img_Image.Tag.ToString();

                // Affichage du fichier image
                if (this._Image != null) ViewDocumentImg_.Show(this.ImgText, FichierImage);
            }
        }

        /// <summary>
        /// GetTempPath ends with a directory separator, so the concatenation names a file directly
        /// in the temp folder. An empty result from SelectImage.Show means the scan produced
        /// nothing.
        /// </summary>
        private void MenuStrip_Img_Scan_Click(object sender, EventArgs e)
        {
            // Suppression de l'ancien fichier temporaire
            CommonLib.Files.DeleteExistingFile(System.IO.Path.GetTempPath() + "_ImgTemp.jpg");

            // Sélection d'un nouveau scan
            string FichierTemp = SelectImage.Show();

            // Si le scan est un succès
            if (FichierTemp != "")
            {
                // Chargement de l'image dans le bouton
                GfxLib.FormatImage.InRectPictureBox(this.Img_Image, System.Drawing.Color.White, this.BDImageSize.Width, this.BDImageSize.Height, FichierTemp, null);

                this._Image = this.Img_Image.Image;

                // Changement d'état des boutons
                this.ControlsState();

                // Events
                this.OnImageChanged(e);

                // Redessin du contrôle
                this.Invalidate();
            }
        }

        /// <summary>
        /// The file copied is the Tag path when it is non-empty, otherwise ImgFileName. File.Copy
        /// replaces the chosen target if it already exists.
        /// </summary>
        private void MenuStrip_Img_Save_Click(object sender, System.EventArgs e)
        {
            string FichierTemp = this.ImgFileName;

            if (this.Img_Image.Tag != null && this.Img_Image.Tag.ToString().Length != 0) FichierTemp = this.Img_Image.Tag.ToString();

            // Si le fichier existe toujours
            if (File.Exists(FichierTemp))
            {
                // Sélection de l'emplacement de l'enregistrement
                string FichierName = CommonLib.Strings.SpecCharReplaceByUnderScore(ImgText);
                // ImgText, with special characters turned into underscores, is the suggested name.
                // An empty return means the dialog was cancelled.
                FichierName = CommonLib.Dialog.SaveImage(FichierName);

                // Si un nom a bien été sélectionné
                if (FichierName != "") File.Copy(FichierTemp, FichierName, true);
            }
            else MessageBox.Show("Le fichier '" + FichierTemp + "' a sans doute été supprimé manuellement et n'est plus accessible.", "IMPOSSIBLE D''ENREGISTRER L''IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The bitmap on screen is rotated first, so BeforeRotation handlers see the new
        /// orientation while the file on disk is still unchanged. AfterRotation fires after the
        /// file has been rewritten with the scanner JPEG quality. Rotate270FlipNone turns 270°
        /// clockwise, which is 90° to the left.
        /// </summary>
        private void MenuStrip_Img_LeftRotation_Click(object sender, System.EventArgs e)
        {
            if (this._Image != null && this.Img_Image.Tag != null)
            {
                // Rotation de l'image à l'écran
                this._Image.RotateFlip(RotateFlipType.Rotate270FlipNone);

                // Events
                this.OnBeforeRotation(e);

                string FichierImage = this.ImgFileName;

                if (this.Img_Image.Tag.ToString().Length != 0) FichierImage = this.Img_Image.Tag.ToString();

                // Rotation du fichier source image
                Images.Rotation(FichierImage, RotateFlipType.Rotate270FlipNone, AppScannerSettings.JpegQuality);

                // Changement d'état des boutons
                this.ControlsState();

                // Events
                this.OnAfterRotation(e);

                // Redessin du contrôle
                this.Invalidate();
            }
        }

        /// <summary>
        /// Same sequence as the left rotation, with Rotate90FlipNone, which turns 90° clockwise.
        /// </summary>
        private void MenuStrip_Img_RightRotation_Click(object sender, System.EventArgs e)
        {
            if (this._Image != null && this.Img_Image.Tag != null)
            {
                // Rotation de l'image à l'écran
                this._Image.RotateFlip(RotateFlipType.Rotate90FlipNone);

                // Events
                this.OnBeforeRotation(e);

                string FichierImage = this.ImgFileName;

                if (this.Img_Image.Tag.ToString().Length != 0) FichierImage = this.Img_Image.Tag.ToString();

                // Rotation du fichier source image
                Images.Rotation(FichierImage, RotateFlipType.Rotate90FlipNone, AppScannerSettings.JpegQuality);

                // Changement d'état des boutons
                this.ControlsState();

                // Events
                this.OnAfterRotation(e);

                // Redessin du contrôle
                this.Invalidate();
            }
        }

        private void MenuStrip_Img_Email_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region ************************** Events *********************************
        #region ********************* Public Events *******************************
        // ImageChanged
        public event ImageChangedHandler ImageChanged;

        /// <summary>
        /// Raised after a file is picked, a scan succeeds or the image is removed, and before the
        /// repaint is requested.
        /// </summary>
        protected virtual void OnImageChanged(EventArgs e)
        {
            if (ImageChanged != null)
            {
                ImageChanged(this, e);
            }
        }

        // Before Rotation
        public event EventHandler BeforeRotation;

        /// <summary>
        /// Raised between the on-screen rotation and the rewrite of the source file.
        /// </summary>
        protected virtual void OnBeforeRotation(EventArgs e)
        {
            if (BeforeRotation != null)
            {
                BeforeRotation(this, e);
            }
        }

        // After Rotation
        public event EventHandler AfterRotation;

        /// <summary>
        /// Raised once the source file has been rewritten, before the buttons are refreshed and the
        /// control is repainted.
        /// </summary>
        protected virtual void OnAfterRotation(EventArgs e)
        {
            if (AfterRotation != null)
            {
                AfterRotation(this, e);
            }
        }
        #endregion
        #endregion

        #region ************************** Designer *******************************
        /// <summary>
        /// components releases the context menu and tooltip; the child controls are released by the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons reuse the menu handlers: Select opens a file, Scan scans, Delete removes and
        /// Show views. In the menu, right rotation is listed before left. Img_Image starts hidden,
        /// and the email item and its separator start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Thumbs));
            this.Img_Image = new System.Windows.Forms.PictureBox();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuStrip_Img_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Scan = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Img_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_Separator_Rotation = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Img_LeftRotation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip_Img_RightRotation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Show = new ImageBtn();
            this.Btn_Delete = new ImageBtn();
            this.Btn_Select = new ImageBtn();
            this.Btn_Scan = new ImageBtn();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Image)).BeginInit();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Img_Image
            // 
            this.Img_Image.BackColor = System.Drawing.Color.Transparent;
            this.Img_Image.ContextMenuStrip = this.ContextMenu;
            this.Img_Image.ErrorImage = null;
            this.Img_Image.InitialImage = null;
            this.Img_Image.Location = new System.Drawing.Point(10, 10);
            this.Img_Image.Margin = new System.Windows.Forms.Padding(0);
            this.Img_Image.Name = "Img_Image";
            this.Img_Image.Size = new System.Drawing.Size(115, 115);
            this.Img_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Img_Image.TabIndex = 58;
            this.Img_Image.TabStop = false;
            this.Img_Image.Visible = false;
            this.Img_Image.DoubleClick += new System.EventHandler(this.MenuStrip_Img_Show_Click);
            // 
            // ContextMenu
            // 
            this.ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Img_Open,
            this.MenuStrip_Img_Scan,
            this.MenuStrip_Img_Delete,
            this.toolStripMenuItem1,
            this.MenuStrip_Img_Show,
            this.MenuStrip_Img_Save,
            this.MenuStrip_Img_Separator_Rotation,
            this.MenuStrip_Img_RightRotation,
            this.MenuStrip_Img_LeftRotation,
            this.toolStripMenuItem2,
            this.MenuStrip_Img_Email});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new System.Drawing.Size(207, 220);
            this.ContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu_Img_Opening);
            // 
            // MenuStrip_Img_Open
            // 
            this.MenuStrip_Img_Open.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Open.Image")));
            this.MenuStrip_Img_Open.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Open.Name = "MenuStrip_Img_Open";
            this.MenuStrip_Img_Open.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Open.Text = "&Sélectionner";
            this.MenuStrip_Img_Open.Click += new System.EventHandler(this.MenuStrip_Img_Open_Click);
            // 
            // MenuStrip_Img_Scan
            // 
            this.MenuStrip_Img_Scan.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Scan.Image")));
            this.MenuStrip_Img_Scan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Scan.Name = "MenuStrip_Img_Scan";
            this.MenuStrip_Img_Scan.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Scan.Text = "&Numériser";
            this.MenuStrip_Img_Scan.Click += new System.EventHandler(this.MenuStrip_Img_Scan_Click);
            // 
            // MenuStrip_Img_Delete
            // 
            this.MenuStrip_Img_Delete.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Delete.Image")));
            this.MenuStrip_Img_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Delete.Name = "MenuStrip_Img_Delete";
            this.MenuStrip_Img_Delete.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Delete.Text = "S&upprimer";
            this.MenuStrip_Img_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // MenuStrip_Img_Show
            // 
            this.MenuStrip_Img_Show.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Show.Image")));
            this.MenuStrip_Img_Show.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Show.Name = "MenuStrip_Img_Show";
            this.MenuStrip_Img_Show.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Show.Text = "&Visualiser";
            this.MenuStrip_Img_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
            // 
            // MenuStrip_Img_Save
            // 
            this.MenuStrip_Img_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Save.Image")));
            this.MenuStrip_Img_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Save.Name = "MenuStrip_Img_Save";
            this.MenuStrip_Img_Save.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Save.Text = "&Enregistrer sous ...";
            this.MenuStrip_Img_Save.Click += new System.EventHandler(this.MenuStrip_Img_Save_Click);
            // 
            // MenuStrip_Img_Separator_Rotation
            // 
            this.MenuStrip_Img_Separator_Rotation.Name = "MenuStrip_Img_Separator_Rotation";
            this.MenuStrip_Img_Separator_Rotation.Size = new System.Drawing.Size(203, 6);
            // 
            // MenuStrip_Img_LeftRotation
            // 
            this.MenuStrip_Img_LeftRotation.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_LeftRotation.Image")));
            this.MenuStrip_Img_LeftRotation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_LeftRotation.Name = "MenuStrip_Img_LeftRotation";
            this.MenuStrip_Img_LeftRotation.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_LeftRotation.Text = "Rotation de 90° à &gauche";
            this.MenuStrip_Img_LeftRotation.Click += new System.EventHandler(this.MenuStrip_Img_LeftRotation_Click);
            // 
            // MenuStrip_Img_RightRotation
            // 
            this.MenuStrip_Img_RightRotation.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_RightRotation.Image")));
            this.MenuStrip_Img_RightRotation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_RightRotation.Name = "MenuStrip_Img_RightRotation";
            this.MenuStrip_Img_RightRotation.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_RightRotation.Text = "Rotation de 90° à &droite";
            this.MenuStrip_Img_RightRotation.Click += new System.EventHandler(this.MenuStrip_Img_RightRotation_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // MenuStrip_Img_Email
            // 
            this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
            this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
            this.MenuStrip_Img_Email.Size = new System.Drawing.Size(206, 22);
            this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
            this.MenuStrip_Img_Email.Visible = false;
            this.MenuStrip_Img_Email.Click += new System.EventHandler(this.MenuStrip_Img_Email_Click);
            // 
            // Btn_Show
            // 
            this.Btn_Show.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Show.BlinkImage = null;
            this.Btn_Show.Checked = false;
            this.Btn_Show.CheckedImage = null;
            this.Btn_Show.CheckedToolTip = "";
            this.Btn_Show.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Show.DisableImageAlpha = -100;
            this.Btn_Show.EnabledLeaveTimer = false;
            this.Btn_Show.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Show.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Show.Image")));
            this.Btn_Show.ImageAlpha = -20;
            this.Btn_Show.ImageBlink = false;
            this.Btn_Show.ImageBlinkInterval = 700;
            this.Btn_Show.ImageGrey = false;
            this.Btn_Show.ImageGreyAlpha = -80;
            this.Btn_Show.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Show.ImageShadowAlpha = -150;
            this.Btn_Show.ImageShadowWidth = 1;
            this.Btn_Show.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Show.Location = new System.Drawing.Point(10, 135);
            this.Btn_Show.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Show.Name = "Btn_Show";
            this.Btn_Show.OverImage = null;
            this.Btn_Show.OverImageAlpha = 0;
            this.Btn_Show.OverImageGrey = false;
            this.Btn_Show.OverImageGreyAlpha = -80;
            this.Btn_Show.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Show.OverImageShadowAlpha = -150;
            this.Btn_Show.OverImageShadowWidth = 1;
            this.Btn_Show.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Show.PressImage = null;
            this.Btn_Show.PressImageAlpha = 0;
            this.Btn_Show.PressImageGrey = false;
            this.Btn_Show.PressImageGreyAlpha = -80;
            this.Btn_Show.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Show.PressImageShadowAlpha = -150;
            this.Btn_Show.PressImageShadowWidth = 0;
            this.Btn_Show.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Show.SecondImage = null;
            this.Btn_Show.SecondImageBlink = false;
            this.Btn_Show.SecondImageBlinkInterval = 700;
            this.Btn_Show.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Show.SecondImageVisible = true;
            this.Btn_Show.Size = new System.Drawing.Size(20, 20);
            this.Btn_Show.StretchImage = false;
            this.Btn_Show.TabIndex = 208;
            this.Btn_Show.TabStop = false;
            this.Btn_Show.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Show.TextBlink = false;
            this.Btn_Show.TextBlinkInterval = 700;
            this.Btn_Show.TextColor = System.Drawing.Color.Black;
            this.Btn_Show.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Show.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Show.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Show.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Show.TextShadowDepth = 1;
            this.Btn_Show.TextShape = true;
            this.Btn_Show.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Show.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Show.TextShapeShadowDepth = 1;
            this.Btn_Show.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Show, "Visualiser");
            this.Btn_Show.UnCheckedToolTip = "";
            this.Btn_Show.Click += new System.EventHandler(this.MenuStrip_Img_Show_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(93, 135);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = 0;
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = 0;
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(20, 20);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 206;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Retirer l'image");
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.MenuStrip_Img_Delete_Click);
            // 
            // Btn_Select
            // 
            this.Btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Select.BlinkImage = null;
            this.Btn_Select.Checked = false;
            this.Btn_Select.CheckedImage = null;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Select.DisableImageAlpha = -100;
            this.Btn_Select.EnabledLeaveTimer = false;
            this.Btn_Select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Select.Image")));
            this.Btn_Select.ImageAlpha = -20;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.ImageGrey = false;
            this.Btn_Select.ImageGreyAlpha = -80;
            this.Btn_Select.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Select.ImageShadowAlpha = -150;
            this.Btn_Select.ImageShadowWidth = 1;
            this.Btn_Select.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.Location = new System.Drawing.Point(40, 135);
            this.Btn_Select.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.OverImage = null;
            this.Btn_Select.OverImageAlpha = 0;
            this.Btn_Select.OverImageGrey = false;
            this.Btn_Select.OverImageGreyAlpha = -80;
            this.Btn_Select.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Select.OverImageShadowAlpha = -150;
            this.Btn_Select.OverImageShadowWidth = 1;
            this.Btn_Select.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.PressImage = null;
            this.Btn_Select.PressImageAlpha = 0;
            this.Btn_Select.PressImageGrey = false;
            this.Btn_Select.PressImageGreyAlpha = -80;
            this.Btn_Select.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Select.PressImageShadowAlpha = -150;
            this.Btn_Select.PressImageShadowWidth = 0;
            this.Btn_Select.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Select.SecondImage = null;
            this.Btn_Select.SecondImageBlink = false;
            this.Btn_Select.SecondImageBlinkInterval = 700;
            this.Btn_Select.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Select.SecondImageVisible = true;
            this.Btn_Select.Size = new System.Drawing.Size(20, 20);
            this.Btn_Select.StretchImage = false;
            this.Btn_Select.TabIndex = 205;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextColor = System.Drawing.Color.Black;
            this.Btn_Select.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Select.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Select.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Select.TextShadowDepth = 1;
            this.Btn_Select.TextShape = true;
            this.Btn_Select.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Select.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Select.TextShapeShadowDepth = 1;
            this.Btn_Select.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner un \r\nfichier image");
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.Click += new System.EventHandler(this.MenuStrip_Img_Open_Click);
            // 
            // Btn_Scan
            // 
            this.Btn_Scan.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Scan.BlinkImage = null;
            this.Btn_Scan.Checked = false;
            this.Btn_Scan.CheckedImage = null;
            this.Btn_Scan.CheckedToolTip = "";
            this.Btn_Scan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Scan.DisableImageAlpha = -100;
            this.Btn_Scan.EnabledLeaveTimer = false;
            this.Btn_Scan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Scan.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Scan.Image")));
            this.Btn_Scan.ImageAlpha = -20;
            this.Btn_Scan.ImageBlink = false;
            this.Btn_Scan.ImageBlinkInterval = 700;
            this.Btn_Scan.ImageGrey = false;
            this.Btn_Scan.ImageGreyAlpha = -80;
            this.Btn_Scan.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Scan.ImageShadowAlpha = -150;
            this.Btn_Scan.ImageShadowWidth = 1;
            this.Btn_Scan.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.Location = new System.Drawing.Point(66, 135);
            this.Btn_Scan.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Scan.Name = "Btn_Scan";
            this.Btn_Scan.OverImage = null;
            this.Btn_Scan.OverImageAlpha = 0;
            this.Btn_Scan.OverImageGrey = false;
            this.Btn_Scan.OverImageGreyAlpha = -80;
            this.Btn_Scan.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Scan.OverImageShadowAlpha = -150;
            this.Btn_Scan.OverImageShadowWidth = 1;
            this.Btn_Scan.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.PressImage = null;
            this.Btn_Scan.PressImageAlpha = 0;
            this.Btn_Scan.PressImageGrey = false;
            this.Btn_Scan.PressImageGreyAlpha = -80;
            this.Btn_Scan.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Scan.PressImageShadowAlpha = -150;
            this.Btn_Scan.PressImageShadowWidth = 0;
            this.Btn_Scan.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Scan.SecondImage = null;
            this.Btn_Scan.SecondImageBlink = false;
            this.Btn_Scan.SecondImageBlinkInterval = 700;
            this.Btn_Scan.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Scan.SecondImageVisible = true;
            this.Btn_Scan.Size = new System.Drawing.Size(20, 20);
            this.Btn_Scan.StretchImage = false;
            this.Btn_Scan.TabIndex = 204;
            this.Btn_Scan.TabStop = false;
            this.Btn_Scan.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Scan.TextBlink = false;
            this.Btn_Scan.TextBlinkInterval = 700;
            this.Btn_Scan.TextColor = System.Drawing.Color.Black;
            this.Btn_Scan.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Scan.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Scan.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Scan.TextShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Scan.TextShadowDepth = 1;
            this.Btn_Scan.TextShape = true;
            this.Btn_Scan.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Scan.TextShapeShadowColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
            this.Btn_Scan.TextShapeShadowDepth = 1;
            this.Btn_Scan.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Scan, "Numériser\r\nune image");
            this.Btn_Scan.UnCheckedToolTip = "";
            this.Btn_Scan.Click += new System.EventHandler(this.MenuStrip_Img_Scan_Click);
            // 
            // Thumbs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.ContextMenu;
            this.Controls.Add(this.Btn_Show);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Scan);
            this.Controls.Add(this.Img_Image);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Thumbs";
            this.Size = new System.Drawing.Size(135, 165);
            this.Click += new System.EventHandler(this.Thumbs_Click);
            this.DoubleClick += new System.EventHandler(this.MenuStrip_Img_Show_Click);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Image)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
