/*
 * Wraps a RichTextBox in a user control with a toolbar and a right-click menu for character and
 * paragraph formatting, clipboard, undo and redo, RTF file loading and saving, and insertion of
 * angle-bracketed tag strings. The toolbar Hide* properties change item visibility at once, while
 * the font and bullet menu flags take effect each time the context menu opens. WordTags serves two
 * paths: Load turns it into the tag drop-down, and CanExe checks the words at the selection edges
 * against it before formatting, paste or cut. Text changes, key presses and focus loss of the
 * inner box are raised again as the control's own events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    public partial class TtxCtrl : UserControl
    {

        /// <summary>
        /// These three delegate types have the EventHandler signature; each one backs one of the
        /// public events declared near the end of the class.
        /// </summary>
        public delegate void ValueChangedHandler(object sender, EventArgs e);
        public delegate void ValueAsChangedHandler(object sender, EventArgs e);
        public delegate void KeyPressedHandler(object sender, EventArgs e);
        /// <summary>
        /// The tag strings are compared against words that GetWord returns with their angle
        /// brackets kept, so entries need the brackets to match bracketed text, e.g.
        /// "&lt;Bien_Type&gt;". The array must be set before Load and before any guarded action,
        /// because TtxCtrl_Load and IsWordTag both enumerate it with foreach, which throws on a
        /// null array.
        /// </summary>
        private string[] _WordTags;
        /// <summary>
        /// This field is public, so callers can edit the box directly, and such edits skip the
        /// CanExe tag check that the toolbar and menu handlers apply.
        /// </summary>
        public RichTextBox RichTextBox_RTF;
        private ToolTip ToolTip_Std;
        private ToolStrip ToolBar;
        private ToolStripButton Btn_Bold;
        private ToolStripButton Btn_Italic;
        private ToolStripButton Btn_Underline;
        private ToolStripButton Btn_Strikeout;
        private ToolStripButton Btn_IndentLeft;
        private ToolStripButton Btn_IndentRight;
        private ToolStripButton Btn_Bullet;
        private ToolStripButton Btn_Left;
        private ToolStripButton Btn_Center;
        private ToolStripButton Btn_Right;
        private ToolStripSeparator tlbSeparator1;
        private ToolStripSeparator Sep_Bullet;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip Menu_Context;
        private System.Windows.Forms.ToolStripMenuItem MnuContextCopy;
        private System.Windows.Forms.ToolStripMenuItem MnuContextPaste;
        private System.Windows.Forms.ToolStripMenuItem MnuContextCut;
        private System.Windows.Forms.ToolStripMenuItem MnuContextUndo;
        private System.Windows.Forms.ToolStripMenuItem MnuContextRedo;
        private System.Windows.Forms.ToolStripSeparator Sep_Alignment;
        private System.Windows.Forms.ToolStripButton Btn_Open;
        private System.Windows.Forms.ToolStripButton Btn_Save;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.ToolStripSeparator Sep_OpenSave;
        private System.Windows.Forms.ToolStripButton Btn_Undo;
        private System.Windows.Forms.ToolStripButton Btn_Redo;
        private System.Windows.Forms.ToolStripSeparator Sep_UndoRedo;
        private System.Windows.Forms.ToolStripButton Btn_Copy;
        private System.Windows.Forms.ToolStripButton Btn_Paste;
        private System.Windows.Forms.ToolStripButton Btn_Cut;
        private System.Windows.Forms.ToolStripButton Btn_Justify;
        internal System.Windows.Forms.ToolStripButton Btn_Font;
        private System.Windows.Forms.ToolStripButton Btn_Color;
        private System.Windows.Forms.ColorDialog ColorDialog;
        private System.Windows.Forms.FontDialog FontDialog;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private Button button1;
        private ToolStripSeparator Sep_CopyPaste;
        private ToolStripLabel Label_Tag;
        private ToolStripDropDownButton StripMenuItem_Tag;
        private ToolStripLabel toolStripLabel2;
        private ToolStripMenuItem bailleurDenominationToolStripMenuItem;
        private ToolStripMenuItem bailleurAdresseToolStripMenuItem;
        private ToolStripMenuItem locataireDenominationToolStripMenuItem;
        private ToolStripMenuItem locataireAdresseToolStripMenuItem;
        private ToolStripMenuItem bienDenominationToolStripMenuItem;
        private ToolStripMenuItem bienAdresseToolStripMenuItem;
        private ToolStripMenuItem bienTypeToolStripMenuItem;
        private ToolStripMenuItem loyerRevisionDateToolStripMenuItem;
        private ToolStripMenuItem loyerRevisionTrimestreToolStripMenuItem;
        private ToolStripMenuItem loyerRevisionIndiceToolStripMenuItem;
        private ToolStripMenuItem depotGarantieMoisToolStripMenuItem;
        private ToolStripMenuItem depotGarantieMontantChiffreToolStripMenuItem;
        private ToolStripMenuItem depotGarantieMontantLettreToolStripMenuItem;
        private ToolStripMenuItem loyerDetailToolStripMenuItem;
        private ToolStripMenuItem loyerTotalChiffreToolStripMenuItem;
        private ToolStripMenuItem loyerTotalLettreToolStripMenuItem;
        private ToolStripMenuItem contratDateToolStripMenuItem;
        private ToolStripMenuItem contratDureeToolStripMenuItem;
        private ToolStripMenuItem contratLieuxToolStripMenuItem;
        private ToolStripMenuItem contratNbCopiesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator Menu_Text_Font_Sep;
        private ToolStripSeparator Menu_Text_Alignment_Sep;
        private System.Windows.Forms.ToolStripSeparator Menu_Text_Bullet_Sep;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Bullet;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Font;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Color;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Left;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Center;
        private System.Windows.Forms.ToolStripMenuItem Menu_Text_Right;
        private bool AsChanged = false;
        private System.Windows.Forms.ToolStripButton Btn_DataMerge;
        private ToolStripSeparator Menu_DataMerge_Sep;
        private System.Windows.Forms.ToolStripMenuItem Menu_DataMerge;
        private System.Windows.Forms.Panel Pan_LeftMargin;

        // propriétés
        #region "propriétés"
        [Description("Lecture seule")]
        bool _ReadOnly = false;
        [Description("Visibilité de la barre de boutons")]
        bool _ButtonBarVisible = true;
        [Description("Masquer les boutons sauvegarde - chargement")]
        bool _HideOpenSaveBtn = false;
        [Description("Masquer le bouton des puces")]
        bool _HideBulletBtn = false;
        [Description("Masquer les boutons défaire - refaire")]
        bool _HideUndoRedoBtn = false;
        [Description("Masquer les boutons copier - coller")]
        bool _HideCopyPasteBtn = false;
        [Description("Masquer les boutons d'alignement")]
        bool _HideAlignmentBtn = false;
        [Description("Masquer les balises")]
        bool _HideTagBtn = false;
        /// <summary>
        /// Unlike the toolbar flags, these three menu flags default to true, so
        /// Menu_Context_Opening hides the font and colour, bullet and alignment entries until a
        /// caller sets the flags to false.
        /// </summary>
        [Description("Masquer les menus police et couleur")]
        bool _HideFontMenu = true;
        [Description("Masquer le menu des puces")]
        bool _HideBulletMenu = true;
        [Description("Masquer les menus d'alignement")]
        bool _HideAlignmentMenu = true;
        [Description("Nom du fichier xml contenant les données de fusion")]
        string _XmlDataMergeFileName = "";
        [Description("Nom du fichier xml contenant des groupes des données de fusion")]
        string _XmlDataMergeGroupFileName = "";

        /// <summary>
        /// InitializeComponent creates the child controls before the style flags are set. UserPaint
        /// is false, so the control's surface is not drawn through OnPaint, and TabStop together
        /// with Selectable let the control take focus from the Tab key.
        /// </summary>
        public TtxCtrl()
        {
            this.InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, false);
            this.TabStop = true;
        }
        /// <summary>
        /// On first load, the tag items built by the designer are cleared and replaced by one item
        /// per WordTags entry, in array order. Each item is wired to StripMenuItem_Tag_Click, so a
        /// click inserts its text. An empty array leaves the drop-down empty, and duplicate entries
        /// produce duplicate items.
        /// </summary>
        private void TtxCtrl_Load(object sender, EventArgs e)
        {
            StripMenuItem_Tag.DropDownItems.Clear();
            foreach (string s in WordTags)
            {
                StripMenuItem_Tag.DropDownItems.Add(new ToolStripMenuItem(s));
                StripMenuItem_Tag.DropDownItems[StripMenuItem_Tag.DropDownItems.Count - 1].Click += new EventHandler(this.StripMenuItem_Tag_Click);
            }
            // This is the same rule as in the XmlDataMergeFileName setter and in
            // Menu_Context_Opening: any name other than "" shows the button.
            if (_XmlDataMergeFileName != "") Btn_DataMerge.Visible = true;
            else Btn_DataMerge.Visible = false;
        }
        /// <summary>
        /// The property is backed by the inner box's own ReadOnly flag. Turning read-only on also
        /// detaches the context menu, so the right-click formatting and clipboard items can't be
        /// reached, while the toolbar buttons stay visible.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return RichTextBox_RTF.ReadOnly;
            }
            set
            {
                RichTextBox_RTF.ReadOnly = value;
                if (value == false) RichTextBox_RTF.ContextMenuStrip = this.Menu_Context;
                else RichTextBox_RTF.ContextMenuStrip = null;
            }
        }
        /// <summary>
        /// This hides the whole toolbar at once. The per-group Hide* flags keep their values and
        /// the items keep their own visibility, so they reappear as before when the bar is shown
        /// again.
        /// </summary>
        public bool ButtonBarVisible
        {
            get
            {
                return _ButtonBarVisible;
            }
            set
            {
                _ButtonBarVisible = value;
                ToolBar.Visible = value;
            }
        }
        /// <summary>
        /// Each toolbar Hide* setter stores its flag and sets the group's buttons and separator to
        /// the opposite value in one step, so the getter always matches what the toolbar shows.
        /// </summary>
        public bool HideOpenSaveBtn
        {
            get
            {
                return _HideOpenSaveBtn;
            }
            set
            {
                _HideOpenSaveBtn = value;
                Btn_Open.Visible = !value;
                Btn_Save.Visible = !value;
                Sep_OpenSave.Visible = !value;
            }
        }
        public bool HideBulletBtn
        {
            get
            {
                return _HideBulletBtn;
            }
            set
            {
                _HideBulletBtn = value;
                Btn_Bullet.Visible = !value;
                Sep_Bullet.Visible = !value;
            }
        }
        public bool HideUndoRedoBtn
        {
            get
            {
                return _HideUndoRedoBtn;
            }
            set
            {
                _HideUndoRedoBtn = value;
                Btn_Undo.Visible = !value;
                Btn_Redo.Visible = !value;
                Sep_UndoRedo.Visible = !value;
            }
        }
        public bool HideCopyPasteBtn
        {
            get
            {
                return _HideCopyPasteBtn;
            }
            set
            {
                _HideCopyPasteBtn = value;
                Btn_Copy.Visible = !value;
                Btn_Paste.Visible = !value;
                Btn_Cut.Visible = !value;
                Sep_CopyPaste.Visible = !value;
            }
        }
        public bool HideAlignmentBtn
        {
            get
            {
                return _HideAlignmentBtn;
            }
            set
            {
                _HideAlignmentBtn = value;
                Btn_Left.Visible = !value;
                Btn_Center.Visible = !value;
                Btn_Right.Visible = !value;
                Sep_Alignment.Visible = !value;
            }
        }
        /// <summary>
        /// Sep_CopyPaste is shared with HideCopyPasteBtn, so whichever of the two setters runs last
        /// decides that separator. Hiding copy and paste and then showing tags makes the separator
        /// visible again.
        /// </summary>
        public bool HideTagBtn
        {
            get
            {
                return _HideTagBtn;
            }
            set
            {
                _HideTagBtn = value;
                StripMenuItem_Tag.Visible = !value;
                Label_Tag.Visible = !value;
                Sep_CopyPaste.Visible = !value;
            }
        }
        /// <summary>
        /// This setter only stores the flag; the font and colour menu items and their separator
        /// follow it the next time Menu_Context_Opening runs.
        /// </summary>
        public bool HideFontMenu
        {
            get
            {
                return _HideFontMenu;
            }
            set
            {
                _HideFontMenu = value;
            }
        }
        /// <summary>
        /// As with HideFontMenu, the bullet menu item and its separator follow this flag only when
        /// the context menu next opens.
        /// </summary>
        public bool HideBulletMenu
        {
            get
            {
                return _HideBulletMenu;
            }
            set
            {
                _HideBulletMenu = value;
            }
        }
        /// <summary>
        /// Unlike the two flags above, this one updates the alignment menu items at once, and
        /// Menu_Context_Opening sets them again from the same flag.
        /// </summary>
        public bool HideAlignmentMenu
        {
            get
            {
                return _HideAlignmentMenu;
            }
            set
            {
                _HideAlignmentMenu = value;
                Menu_Text_Left.Visible = !value;
                Menu_Text_Center.Visible = !value;
                Menu_Text_Right.Visible = !value;
                Menu_Text_Alignment_Sep.Visible = !value;
            }
        }
        /// <summary>
        /// Any name other than "" shows the data-merge button; a null name also shows it, since
        /// null != "" is true for strings.
        /// </summary>
        public string XmlDataMergeFileName
        {
            get
            {
                return _XmlDataMergeFileName;
            }
            set
            {
                _XmlDataMergeFileName = value;
                if(XmlDataMergeFileName != "") Btn_DataMerge.Visible = true;
                else Btn_DataMerge.Visible = false;
            }
        }
		/// <summary>
		/// This value is only stored; Btn_DataMerge_Click passes it to the data-model Show call
		/// together with XmlDataMergeFileName.
		/// </summary>
		public string XmlDataMergeGroupFileName
		{
			get
			{
				return _XmlDataMergeGroupFileName;
			}
			set
			{
				_XmlDataMergeGroupFileName = value;
			}
		}
        /// <summary>
        /// This is the width in pixels of the white panel docked left of the text box. The box
        /// fills the remaining width, so a larger value narrows the editing area.
        /// </summary>
        [Description("Taille de la marge blanche à gauche")]
        public int MarginLeftWidth
        {
            get
            {
                return Pan_LeftMargin.Width;
            }
            set
            {
                Pan_LeftMargin.Width = value;
            }
        }
        /// <summary>
        /// Text is overridden to carry RTF markup instead of plain text. Reading it returns the
        /// inner box's Rtf, and writing it replaces the whole document, so values assigned here
        /// must be RTF and not plain strings. The attributes expose the property in the designer
        /// with a multiline editor.
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
        public override string Text
        {
            get
            {
                return this.RichTextBox_RTF.Rtf;
            }
            set
            {
                this.RichTextBox_RTF.Rtf = value;
            }
        }
        /// <summary>
        /// The setter is a plain reference assignment. Changing it after Load does not rebuild the
        /// tag drop-down, but it does change what IsWordTag matches.
        /// </summary>
        public string[] WordTags
        {
            get
            {
                return _WordTags;
            }
            set
            {
                _WordTags = value;
            }
        }
        #endregion
        // evenements
        #region
        //menu context de la text box************************************
        private void Menu_Context_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // gestion des menus
            Menu_Text_Font.Visible = !HideFontMenu;
            Menu_Text_Color.Visible = !HideFontMenu;
            Menu_Text_Font_Sep.Visible = !HideFontMenu;
            Menu_Text_Bullet.Visible = !HideBulletMenu;
            Menu_Text_Bullet_Sep.Visible = !HideBulletMenu;
            Menu_Text_Left.Visible = !HideAlignmentMenu;
            Menu_Text_Center.Visible = !HideAlignmentMenu;
            Menu_Text_Right.Visible = !HideAlignmentMenu;
            Menu_Text_Alignment_Sep.Visible = !HideAlignmentMenu;
            // The toolbar data-merge button is also reset here, so both the button and the menu
            // entry follow the current file name each time the menu opens.
            if (_XmlDataMergeFileName != "")
            {
                Btn_DataMerge.Visible = true;
                Menu_DataMerge.Visible = true;
                Menu_DataMerge_Sep.Visible = true;
            }
            else
            {
                Btn_DataMerge.Visible = false;
                Menu_DataMerge.Visible = false;
                Menu_DataMerge_Sep.Visible = false;
            }
        }
        /// <summary>
        /// Copy is not guarded by CanExe: copying does not change the text, so a selection that
        /// cuts through a tag can still be copied.
        /// </summary>
        private void MnuContextCopy_Click(object sender, EventArgs e)
        {
            try
            {
                RichTextBox_RTF.Copy();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Unable to copy document content.", "RTE - Copy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void MnuContextPaste_Click(object sender, EventArgs e)
        {
            // CanExe shows its warning and returns false when the caret or either selection edge
            // lies on a tag word, and in that case the paste is skipped entirely.
            if (CanExe())
            {
                try
                {
                    RichTextBox_RTF.Paste();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Unable to copy clipboard content to document.", "RTE - Paste", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        private void MnuContextCut_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    RichTextBox_RTF.Cut();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Unable to cut document content.", "RTE - Cut", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        private void MnuContextUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // The CanUndo check makes a click a no-op when there is nothing to undo. The
                // toolbar Btn_Undo is wired to this same handler.
                if (RichTextBox_RTF.CanUndo)
                {
                    RichTextBox_RTF.Undo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }
        private void MnuContextRedo_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler is shared with Btn_Redo; when there is nothing to redo, the click
                // does nothing.
                if (RichTextBox_RTF.CanRedo)
                {
                    RichTextBox_RTF.Redo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        //*****************************************

        private void Btn_Open_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the document untouched. On OK, the one-argument LoadFile
            // reads the chosen file as RTF and replaces the whole content.
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                RichTextBox_RTF.LoadFile(OpenFileDialog.FileName);
            }
        }
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The one-argument SaveFile writes the document as RTF, and the dialog's filter
                // offers only .rtf files.
                RichTextBox_RTF.SaveFile(SaveFileDialog.FileName);
            }
        }
        private void Btn_Left_Click(object sender, EventArgs e)
        {
            // The alignment applies to the paragraphs the selection touches, or to the caret's
            // paragraph when nothing is selected.
            RichTextBox_RTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        }
        private void Btn_Center_Click(object sender, EventArgs e)
        {
            RichTextBox_RTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        }
        private void Btn_Right_Click(object sender, EventArgs e)
        {
            RichTextBox_RTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        }
        private void Btn_Justify_Click(object sender, EventArgs e)
        {
            RichTextBox_RTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        }
        private void Btn_Font_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    // SelectionFont is null when the selection mixes fonts, and the dialog then
                    // opens without the selection's font. Choosing OK applies a single font to the
                    // whole selection.
                    if (RichTextBox_RTF.SelectionFont != null)
                    {
                        this.FontDialog.Font = RichTextBox_RTF.SelectionFont;
                    }
                    else
                    {
                        this.FontDialog.Font = null;
                    }
                    FontDialog.ShowApply = true;
                    if (this.FontDialog.ShowDialog() == DialogResult.OK)
                    {
                        RichTextBox_RTF.SelectionFont = this.FontDialog.Font;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_Color_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    // The dialog starts from the box's overall ForeColor, not the selection's
                    // colour, and the chosen colour is applied only to the selection.
                    this.ColorDialog.Color = RichTextBox_RTF.ForeColor;
                    if (this.ColorDialog.ShowDialog() == DialogResult.OK)
                    {
                        RichTextBox_RTF.SelectionColor = ColorDialog.Color;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_Bold_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    // A null SelectionFont, meaning the selection mixes fonts, makes the click do
                    // nothing.
                    if (RichTextBox_RTF.SelectionFont != null)
                    {
                        Font fnt = RichTextBox_RTF.SelectionFont;
                        // XOR flips only the Bold bit and keeps the other bits: Bold|Italic
                        // becomes Italic, and Italic becomes Bold|Italic. A new Font is built
                        // because a Font can't be changed in place; its family and size are copied
                        // from the current selection font.
                        FontStyle fs = (RichTextBox_RTF.SelectionFont.Style) ^ FontStyle.Bold;
                        RichTextBox_RTF.SelectionFont = new Font(fnt.FontFamily, fnt.Size, fs);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_Italic_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    if (RichTextBox_RTF.SelectionFont != null)
                    {
                        Font fnt = RichTextBox_RTF.SelectionFont;
                        // This is the same XOR toggle as in the bold handler, applied to the
                        // Italic bit; the underline and strikeout handlers below follow the same
                        // pattern.
                        FontStyle fs = RichTextBox_RTF.SelectionFont.Style ^ FontStyle.Italic;
                        RichTextBox_RTF.SelectionFont = new Font(fnt.FontFamily, fnt.Size, fs);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_Underline_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    if (RichTextBox_RTF.SelectionFont != null)
                    {
                        Font fnt = RichTextBox_RTF.SelectionFont;
                        FontStyle fs = RichTextBox_RTF.SelectionFont.Style ^ FontStyle.Underline;
                        RichTextBox_RTF.SelectionFont = new Font(fnt.FontFamily, fnt.Size, fs);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_Strikeout_Click(object sender, EventArgs e)
        {
            if (CanExe())
            {
                try
                {
                    if (RichTextBox_RTF.SelectionFont != null)
                    {
                        Font fnt = RichTextBox_RTF.SelectionFont;
                        FontStyle fs = RichTextBox_RTF.SelectionFont.Style ^ FontStyle.Strikeout;
                        RichTextBox_RTF.SelectionFont = new Font(fnt.FontFamily, fnt.Size, fs);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "Error");
                }
            }
        }
        private void Btn_IndentLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // Indent steps are 36 pixels, and the >= 36 check keeps the indent from going
                // negative. For example, 40 becomes 4, and the next click leaves 4 unchanged. Only
                // left-aligned paragraphs change, and this toolbar button starts hidden in the
                // designer.
                if ((RichTextBox_RTF.SelectionIndent >= 36) && (RichTextBox_RTF.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Left))
                {
                    RichTextBox_RTF.SelectionIndent -= 36;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void Btn_IndentRight_Click(object sender, EventArgs e)
        {
            try
            {
                // There is no upper bound: each click adds 36 pixels while the paragraph is
                // left-aligned. This button also starts hidden.
                if (RichTextBox_RTF.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Left)
                {
                    RichTextBox_RTF.SelectionIndent += 36;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void Btn_Bullet_Click(object sender, EventArgs e)
        {
            try
            {
                // Bullets are toggled on the selected paragraphs. The toggle is not guarded by
                // CanExe, and the context menu's Puces item runs this same handler.
                if (RichTextBox_RTF.SelectionBullet == true) RichTextBox_RTF.SelectionBullet = false;
                else RichTextBox_RTF.SelectionBullet = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void StripMenuItem_Tag_Click(object sender, EventArgs e)
        {
            // The clicked item's text replaces any current selection; after Load that text is a
            // WordTags entry. The insert is not routed through CanExe, and focus is handed back to
            // the box so typing continues there.
            RichTextBox_RTF.SelectedText = ((ToolStripMenuItem)sender).Text;
            RichTextBox_RTF.Focus();
        }
        private void Btn_DataMerge_Click(object sender, EventArgs e)
        {
            string SelectedElement = "";
            // The Show call receives both XML file names and fills SelectedElement by reference.
            // Only when it returns true is the name wrapped in angle brackets and typed over the
            // selection, e.g. "Loyer" becomes "<Loyer>". CanExe treats such an inserted name as a
            // tag only if WordTags also lists it in bracketed form.
            if (CommonForm.Dialog.DataModelList.Show(XmlDataMergeFileName, XmlDataMergeGroupFileName, ref SelectedElement))
            {
                RichTextBox_RTF.SelectedText = "<" + SelectedElement + ">";
                RichTextBox_RTF.Focus();
            }
        }
        //KeyPressed
        private void RichTextBox_RTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The event is raised with a new EventArgs, so subscribers learn that a key was
            // pressed but not which one. The KeyPressEventArgs is not passed on, so its Handled
            // flag can't be set through this event.
            OnKeyPressed(new EventArgs());
        }
        //TextChanged
        private void RichTextBox_RTF_TextChanged(object sender, EventArgs e)
        {
            // Each TextChanged of the inner box clears AsChanged and then raises ValueChanged.
            AsChanged = false;
            OnValueChanged(new EventArgs());
        }
        private void RichTextBox_RTF_Enter(object sender, EventArgs e)
        {
        }
        private void RichTextBox_RTF_Leave(object sender, EventArgs e)
        {
            // ValueAsChanged fires whenever focus leaves the inner box, whether or not the text
            // changed, and it passes the original EventArgs through.
            OnValueAsChanged(e);
        }
        #endregion

        //Fonctions
        #region
        // retourne VRAI si l'action s'execute. Renvoie FALSE dans le cas d'une balise
        private bool CanExe()
        {
            // TouchesTag reports a tag hit, so its result is inverted here. The warning is shown
            // only when the action is refused.
            bool bReturn = TouchesTag(RichTextBox_RTF);
            if (bReturn) System.Windows.Forms.MessageBox.Show("Exécution Impossible !!\r\n\r\nL'action ne peut pas être exécutée car le curseur ou la sélection prend partiellement en compte une balise.", "ATTENTION !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return !bReturn;
        }
        private bool TouchesTag(System.Windows.Forms.RichTextBox ARTB)
        {
            // The word under the caret, or at the selection start, is checked first. GetWord
            // returns an empty string at position 0, at the end of the text and on a space or '<',
            // so no word is read at those positions.
            bool bRetour = IsWordTag(GetWord(ARTB.SelectionStart, ARTB));
            // With a non-empty selection, the character just after it is also checked. In "ab
            // <Bien_Type>", selecting start 1, length 5 ("b <Bi") tests position 6, the 'e', whose
            // word is "<Bien_Type>". A selection that ends just before a '<' reads no word there.
            if (RichTextBox_RTF.SelectionLength > 0)
                if (IsWordTag(GetWord(ARTB.SelectionStart + ARTB.SelectionLength, ARTB))) bRetour = true;
            return bRetour;
        }
        /// <summary>
        /// The word is found by expanding from ASelPos out to the nearest space or line break on
        /// each side, but angle brackets also stop the scans and are kept. Scanning left halts at
        /// '&lt;' and keeps it, and scanning right halts at '&gt;' and keeps it, while a space or
        /// '\n' at either boundary is dropped. In "a &lt;Bien_Type&gt; b", any position from 'B'
        /// through '&gt;' gives "&lt;Bien_Type&gt;".
        /// </summary>
        private string GetWord(int ASelPos, System.Windows.Forms.RichTextBox ARTB)
        {
            string sRetour = "";
            if (ASelPos > 0 && ASelPos < ARTB.Text.Length)
            {
                if (ARTB.Text[ASelPos].ToString() != " " && ARTB.Text[ASelPos].ToString() != "<")
                {
                    int iStart = ASelPos;
                    while (iStart > 0 && ARTB.Text[iStart].ToString() != "\n" && ARTB.Text[iStart].ToString() != " " && ARTB.Text[iStart].ToString() != "<") iStart--;
                    // A '<' stop is kept as the word's first character, while a space or line
                    // break is stepped over. When the scan reaches index 0 without meeting a stop,
                    // the first character is kept.
                    if (ARTB.Text[iStart].ToString() == "\n" || ARTB.Text[iStart].ToString() == " ") iStart++;
                    int iEnd = ASelPos;
                    while (iEnd < ARTB.Text.Length && ARTB.Text[iEnd].ToString() != "\n" && ARTB.Text[iEnd].ToString() != " " && ARTB.Text[iEnd].ToString() != ">") iEnd++;
                    // iEnd is pulled back by one when it ran off the end or stopped on a space or
                    // line break, so only a '>' stop is included. For example, "ab cd" at position
                    // 3 gives iStart 3 and iEnd 5 (the length), which becomes 4, so the count is 2
                    // and the word is "cd".
                    if (iEnd == ARTB.Text.Length || ARTB.Text[iEnd].ToString() == "\n" || ARTB.Text[iEnd].ToString() == " ") iEnd--;
                    int iCount = iEnd - iStart + 1;
                    if(iCount > 0)
                        sRetour = ARTB.Text.Substring(iStart, iCount);
                }
            }
            return sRetour;
        }
        /// <summary>
        /// The comparison is exact and case-sensitive against every entry. The loop does not stop
        /// at the first match, and any match yields true.
        /// </summary>
        private bool IsWordTag(string AStr)
        {
            bool bRetour = false;
            foreach (string str in WordTags)
            {
                if (AStr == str) bRetour = true;
            }
            return bRetour;
        }
        /// <summary>
        /// This performs the same one-argument RTF load as the Open button, without a dialog, for
        /// callers that already have a path.
        /// </summary>
        public void LoadFile(String _FileName)
        {
            RichTextBox_RTF.LoadFile(_FileName);
        }
        #endregion

        ////Event handler fonction
        #region
        public event ValueChangedHandler ValueChanged;
        /// <summary>
        /// Each On* method checks for subscribers before invoking them. The sender is the TtxCtrl
        /// itself, not the inner RichTextBox.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
        public event ValueAsChangedHandler ValueAsChanged;
        protected virtual void OnValueAsChanged(EventArgs e)
        {
            if (ValueAsChanged != null)
            {
                ValueAsChanged(this, e);
            }
        }
        public event KeyPressedHandler KeyPressed;
        protected virtual void OnKeyPressed(EventArgs e)
        {
            if (KeyPressed != null)
            {
                KeyPressed(this, e);
            }
        }
        #endregion

        /// <summary>
        /// button1 is created hidden by the designer, and its click empties the whole document.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RichTextBox_RTF.Clear();
        }
    }
}
