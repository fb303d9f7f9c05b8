/*
 * Shows a signature bitmap stretched over the whole control and lets the user replace it from an
 * image file, draw it in a modal dialog, or clear it. The Image property is the one piece of
 * shared state. Every assignment to it repaints at once, and OnPaint either draws it or fills the
 * control white when it is null. ReadOnly hides all three buttons through ControlsState. The
 * drawing handler also checks ReadOnly, because the control's DoubleClick event is wired to that
 * same handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonForm;
using CommonLib;
using GfxLib;
using Dialog = CommonLib.Dialog;

namespace MiscCtrl
{
    public partial class SignViewerCtrl : UserControl
    {
        /// <summary>
        /// Current signature, where null means no signature. Assign it through the Image property
        /// so the control repaints.
        /// </summary>
        private Bitmap _Image = null;
        /// <summary>
        /// When true, the buttons are hidden and the drawing dialog does not open. The false
        /// default matches the buttons being visible at start, since the constructor never calls
        /// ControlsState.
        /// </summary>
        private Boolean _ReadOnly = false;

        #region Constructeur
        public SignViewerCtrl()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint and double buffering makes OnPaint draw each
            // frame off screen in one pass. ResizeRedraw repaints the whole stretched image on
            // every resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        #endregion

        #region Accesseurs
        public Bitmap Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                // Refresh paints synchronously, so the new image, or the white fill for null,
                // shows before the setter returns.
                Refresh();
            }
        }
        public Boolean ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                // Button visibility changes as soon as the flag is set.
                ControlsState();
            }
        }
        #endregion

        #region Procédures et Fonctions
        #region Gestion de l'interface graphique
        private void ControlsState()
        {
            if (ReadOnly)
            {
                Btn_OpenFile.Visible = false;
                Btn_Paint.Visible = false;
                Btn_EraseAll.Visible = false;
            }
            else
            {
                Btn_OpenFile.Visible = true;
                Btn_Paint.Visible = true;
                Btn_EraseAll.Visible = true;
            }
        }
        #endregion

        #region Gestion des événements
        private void Btn_OpenFile_Click(object sender, EventArgs e)
        {
            // An empty path is treated as a cancelled dialog, and the current image is kept.
            String _FilePath = Dialog.OpenImage(String.Empty, String.Empty, String.Empty);
            if (_FilePath != "")
            {
                // Passes a white background and a 500 by 500 target along with the chosen file.
                Image = (Bitmap)FormatImage.ToRect(Color.White, 500, 500, _FilePath, null);
            }
        }

        /// <summary>
        /// The current image is resized to 500 by 500 adjusted by the screen scale factor for
        /// editing, and on OK the result is resized back with a plain 500 by 500 size. On cancel,
        /// Image is unchanged, and the dialog is disposed in both cases.
        /// </summary>
        private void Btn_Paint_Click(object sender, EventArgs e)
        {
            // Hiding the buttons alone would not block editing, because double-clicking the
            // control also lands here.
            if (!ReadOnly)
            {
                // Afficher le formulaire de signature
                DrawSign _DrawSign = new DrawSign();
                // Charger l'image en cours
                if (Image != null) _DrawSign.SignPainterCtrl.Image = (Bitmap)GfxLib.Images.ResizeImage(Image, GfxLib.Screen.Scale.Factor.ToSize(new Size(500, 500)));
                else _DrawSign.SignPainterCtrl.Image = null;
                // Si l'utilisateur clique sur le bouton OK on sauvegarde l'image
                if (_DrawSign.ShowDialog() == DialogResult.OK)
                {
                    // Sauvegarder la signature dans une image
                    Image = (Bitmap)GfxLib.Images.ResizeImage(_DrawSign.SignPainterCtrl.Image, new Size(500, 500));
                }
                // Libérer le drawsign de la mémoire
                _DrawSign.Dispose();
            }
        }

        private void Btn_EraseAll_Click(object sender, EventArgs e)
        {
            // Si on veut vraiment effacer l'image
            if (MessageBox.Show("Souhaitez-vous effacer cette signature ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Setting Image to null already triggers a repaint through the setter.
                Image = null;
                Invalidate();
            }
        }
        #endregion
        #endregion

        #region Used to be fix the OnPaint Flickering Issues
        /// <summary>
        /// The image is drawn to the control's Width and Height, so its aspect ratio is not kept.
        /// For example, a 500 by 500 image in a 400 by 200 control is drawn squashed vertically.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Bicubic interpolation applies because the image is scaled on nearly every draw.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Suspend Layout
            this.SuspendLayout();
            // Draw Image
            if (Image != null) e.Graphics.DrawImage(Image, 0, 0, Width, Height);
            else e.Graphics.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Width, Height));
            // Resume Layout
            this.ResumeLayout(true);
        }
        #endregion
    }
}
