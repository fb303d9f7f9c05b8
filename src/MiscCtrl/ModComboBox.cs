/*
 * A combo box item holding display text and an image index, plus a ComboBox subclass that draws
 * its own items. For each item, OnDrawItem fills the background, draws an ImageList image for a
 * ModComboBoxItem with an image index, and draws the text beside it; when there is no item index,
 * it draws NoSelectionText instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GfxLib;
using Screen = GfxLib.Screen;

namespace MiscCtrl
{
    /// <summary>
    /// An ImageIndex of -1 means the item has no image; ToString returns the text, so the text also
    /// shows wherever the item is converted to a string.
    /// </summary>
    public class ModComboBoxItem
    {
        private string _text = "";
        private int _imageIndex = -1;

        public string Text
        {
            set { _text = value; }
            get { return _text; }
        }
        public int ImageIndex
        {
            set { _imageIndex = value; }
            get { return _imageIndex; }
        }

        public ModComboBoxItem() : this("") { }
        public ModComboBoxItem(string text) : this(text, -1) { }
        public ModComboBoxItem(string text, int imageIndex)
        {
            this._text = text;
            this._imageIndex = imageIndex;
        }

        public override string ToString()
        {
            return _text;
        }
    }

    [global::System.Drawing.ToolboxBitmapAttribute(typeof(ComboBox))]
    public class ModComboBox : ComboBox
    {
        [Description("Lien avec un controle ImageList")]
        private ImageList imageList = null;
        public ImageList ImageList
        {
            set { this.imageList = value; }
            get { return this.imageList; }
        }

        [Description("Lecture seule")]
        private bool _ReadOnly = false;
        [Description("Texte si aucune sélection")]
        private string _NoSelectionText = "Sélectionnez ...";
        [Description("Forcer le texte 'NoSelectionText' si la sélection est une chaine vide")]
        private bool _NoSelectionTextIfEmpty = false;
        [Description("Couleur du texte si aucune sélection")]
        private Color _NoSelectionTextColor = Color.FromArgb(80, 0, 0, 0);

        #region "Propriétés"
        public bool ReadOnly
        {
            set { this._ReadOnly = value; }
            get { return this._ReadOnly; }
        }
        public string NoSelectionText
        {
            set { this._NoSelectionText = value; }
            get { return this._NoSelectionText; }
        }
        public bool NoSelectionTextIfEmpty
        {
            set { this._NoSelectionTextIfEmpty = value; }
            get { return this._NoSelectionTextIfEmpty; }
        }
        public Color NoSelectionTextColor
        {
            set { this._NoSelectionTextColor = value; }
            get { return this._NoSelectionTextColor; }
        }
        #endregion

        /// <summary>
        /// Sets the paint styles and clears Selectable; the constructor calls this before anything
        /// else.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
        }

        public ModComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// WinForms calls this only when DrawMode is OwnerDrawFixed or OwnerDrawVariable, and
        /// neither the constructor nor InitializeComponent sets it.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                Color aBackColor = this.BackColor;
                Color aColor = Color.Black;
                // The highlight is applied only to items in the drop-down list, not to the edit
                // portion, which shows the selection in normal colors.
                if ((e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0)
                {
                    aBackColor = SystemColors.Highlight;
                    aColor = SystemColors.HighlightText;
                }
                // Within this class, ReadOnly only changes the background to WhiteSmoke,
                // overriding even the highlight background.
                if (ReadOnly == true) aBackColor = Color.WhiteSmoke;

                e.Graphics.FillRectangle(new SolidBrush(aBackColor), e.Bounds);

                Image aImage = null;
                // The exact type comparison means a class derived from ModComboBoxItem takes the
                // ToString path and gets no image.
                if (Items[e.Index].GetType() == System.Type.GetType("MiscCtrl.ModComboBoxItem"))
                {
                    if (((ModComboBoxItem)Items[e.Index]).ImageIndex != -1)
                    {
                        // An item with an ImageIndex other than -1 requires ImageList to be set
                        // and the index to be valid in it.
                        aImage = ImageList.Images[((ModComboBoxItem)Items[e.Index]).ImageIndex];
                        // The image is a square as tall as the item, placed 2 scaled pixels from
                        // the left; the text rectangle below is shifted by the same amount.
                        Rectangle aImageRect = new Rectangle(e.Bounds.Left + Screen.Scale.Factor.ToInt(2), e.Bounds.Top, e.Bounds.Height, e.Bounds.Height);
                        e.Graphics.DrawImage(aImage, aImageRect);
                    }
                }

                Rectangle aTextRect = e.Bounds;
                if (aImage != null)
                {
                    aTextRect = new Rectangle(e.Bounds.Left + e.Bounds.Height + Screen.Scale.Factor.ToInt(2), e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
                }

                string aText = "";
                if (Items[e.Index].GetType() == System.Type.GetType("MiscCtrl.ModComboBoxItem"))
                    aText = ((ModComboBoxItem)Items[e.Index]).Text;
                else
                    aText = Items[e.Index].ToString();

                // The font size is cast to int before Screen.Scale.Factor.ToInt, so fractional
                // sizes are truncated; for example, 9.75 becomes 9.
                Draw.TextRectWithShadow(e.Graphics, aText, new Font(e.Font.Name, Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8 ? 0.5f : 0))), e.Font.Style), aColor, Color.FromArgb(0, 0, 0, 0), 0, aTextRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds);
                // The placeholder is drawn in the regular style and in NoSelectionTextColor, which
                // is black at alpha 80 by default.
                Draw.TextRectWithShadow(e.Graphics, NoSelectionText, new Font(e.Font.Name, Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8 ? 0.5f : 0))), FontStyle.Regular), this.NoSelectionTextColor, Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
        }
    }
}
