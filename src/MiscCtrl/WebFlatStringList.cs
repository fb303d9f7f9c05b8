using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Resources;

namespace MiscCtrl
{
	/// <summary>
	/// Shows the TabControl icon for this control in the designer toolbox.
	/// </summary>
	[System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TabControl))]
    public class WebFlatStringList : UserControl
    {
        /// <summary>
        /// Turns on double-buffered user painting with a transparent background and repaint on
        /// resize, then sets default font and size. It also creates both collections, which must
        /// exist before the first paint because OnPaint and the hit tests read Items.Count.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular,
                                                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FlatBtn";
            this.Size = new System.Drawing.Size(50, 50);

            this.ResumeLayout(false);

            this.TabStop = false;

            _Items = new WebFlatStringList.Item.Collection();
            _ItemLevelStyle = new Level.Collection();

            this.MouseWheel += new MouseEventHandler(this.OnMouseWheel);
        }

        /// <summary>
        /// Index of the row drawn at y = 0; scrolling changes only this value. The wheel, drag and
        /// scroll bar code clamp it to 0 .. Count - visible rows, and OnPaint raises negative
        /// values to 0.
        /// </summary>
        private int FirstIndexVisible = 0;
        /// <summary>
        /// Row under the pointer, or -1; set by OnMouseMove and SelectFromPosition and cleared by
        /// OnMouseLeave.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// Top-row index that the scroll bar cursor would take at the pointer's current height, or
        /// -1 when the pointer is not over the scroll bar; OnPaint draws it as the hover cursor.
        /// </summary>
        private int ScrollMouseIndex = -1;
        /// <summary>
        /// OnMouseWheel acts only while this equals MouseButtons.None.
        /// </summary>
        private MouseButtons MouseButtonState = MouseButtons.None;

        /// <summary>
        /// Pointer position and top row captured at mouse-down; drag scrolling in OnMouseMove
        /// measures its offset from these so the list follows the pointer relative to where the
        /// press began.
        /// </summary>
        private Point MouseDownPosition = new Point(0, 0);
        private int MouseDownFirstIndexVisible = -1;

        #region Properties

        /// <summary>
        /// Gap in pixels between an item's image and its text, stored unscaled.
        /// </summary>
        [Description("Espacement entre l'image et le texte")]
        private int _ImageTextSpacing = 5;

        [Description("Liste des items")]
        private WebFlatStringList.Item.Collection _Items;
        /// <summary>
        /// Unscaled row height; every row uses the same height, and all index/pixel conversions
        /// divide or multiply by the scaled ItemsHeight.
        /// </summary>
        [Description("Hauteur des items")]
        private int _ItemsHeight = 20;

        /// <summary>
        /// Entry i styles the rows whose Level is i; rows whose level has no entry use
        /// _ItemDefaultStyle.
        /// </summary>
        [Description("Propriétés du style des niveaux")]
        private WebFlatStringList.Level.Collection _ItemLevelStyle;
        [Description("Propriétés du style par défaut")]
        private WebFlatStringList.ItemProperties _ItemDefaultStyle = new ItemProperties();

        [Description("Qualité du texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        /// <summary>
        /// -1 means no row is selected.
        /// </summary>
        [Description("Retourne ou indique l'index de l'objet sélectionné")]
        private int _SelectedIndex = -1;
        /// <summary>
        /// Stored by the SelectedName setter but never read back; the getter derives the name from
        /// SelectedIndex.
        /// </summary>
        [Description("Retourne ou indique le nom de l'objet sélectionné")]
        private string _SelectedName = "";

        /// <summary>
        /// Scroll bar strip width, stored unscaled; the item area shrinks by the scaled value only
        /// when the rows overflow.
        /// </summary>
        [Description("Largeur de la barre de défilement")]
        private int _ScrollBarWidth = 5;
        [Description("Couleur de la barre de défilement")]
        private Color _ScrollBarColor = Color.WhiteSmoke;
        [Description("Couleur du curseur de la barre de défilement")]
        private Color _ScrollBarCursorColor = Color.Gold;
        [Description("Couleur lors du survol de la barre de défilement")]
        private Color _ScrollBarOverCursorColor = Color.Gainsboro;

        /// <summary>
        /// Chooses what a wheel notch does: Selection moves the selected row by one, Scroll moves
        /// the top visible row by one.
        /// </summary>
        [Description("Action lors de l'utilisation de la roulette de la souris (changement de sélection ou défillement de la liste)")]
        public enum WheelAction
        {
            Selection = 0,
            Scroll = 1
        };
        /// <summary>
        /// Default makes the wheel move the selection rather than scroll.
        /// </summary>
        private WheelAction _MouseWheelAction = WheelAction.Selection;
        /// <summary>
        /// When true, dragging with the left button inside the item area scrolls the list.
        /// </summary>
        [Description("Défilement en glissant la souris avec le bouton gauche appuyé")]
        private bool _ScrollMouseMoveWithLeftBtn = false;

        /// <summary>
        /// Highlight shape drawn by DrawSelection: Full fills the row, LeftLine and RightLine draw
        /// a band SelectionLineWidth wide on that side, LeftRightLines draws both bands, None draws
        /// nothing.
        /// </summary>
        public enum Style
        {
            None = 0,
            Full = 1,
            LeftLine = 2,
            RightLine = 3,
            LeftRightLines = 4
        }

        [Description("Style lors de la sélection")]
        private Style _SelectionStyle = Style.None;

        [Description("Style lors du survol")]
        private Style _OverStyle = Style.None;

        /// <summary>
        /// Width of the side bands used by the line styles, stored unscaled.
        /// </summary>
        [Description("Largeur de la ligne marquant la sélection")]
        private int _SelectionLineWidth = 5;

        /// <summary>
        /// Position and size of the progress bar relative to the top-left of the item's indented
        /// area, not of the control.
        /// </summary>
        [Description("Position et taille de la barre de progression")]
        private Rectangle _ProgressBarRectangle = new Rectangle(200, 5, 100, 10);
        [Description("Couleur du fond de la barre de progression")]
        private Color _ProgressBarBackColor = Color.Gainsboro;
        [Description("Couleur de la barre de progression")]
        private Color _ProgressBarColor = Color.YellowGreen;
        [Description("Couleur du bord de la barre de progression")]
        private Color _ProgressBarBorderColor = Color.Silver;
        #endregion

        /// <summary>
        /// All setup is done in InitializeComponent, which must run before any property is used.
        /// </summary>
        public WebFlatStringList()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Getter returns the stored spacing passed through the scale factor while the setter
        /// stores the raw value, so reading back may not give the number that was set.
        /// </summary>
        public int ImageTextSpacing
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ImageTextSpacing); }
            set { _ImageTextSpacing = value; }
        }

        /// <summary>
        /// Content serialization lets the designer write out the individual items. Assigning a new
        /// collection repaints at once with Refresh.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Item.Collection Items
        {
            get { return _Items; }
            set { _Items = value; this.Refresh(); }
        }

        public int ItemsHeight
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ItemsHeight); }
            set { _ItemsHeight = value; }
        }

        /// <summary>
        /// Content serialization makes the designer persist the individual style values rather than
        /// the object reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ItemProperties ItemDefaultStyle
        {
            get { return _ItemDefaultStyle; }
            set { _ItemDefaultStyle = value; this.Invalidate(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Level.Collection ItemLevelStyle
        {
            get { return _ItemLevelStyle; }
            set { _ItemLevelStyle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Outside design mode a change repaints at once; OnPaint passes this hint to the text
        /// drawing call.
        /// </summary>
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set { _TextRendering = value; if (!DesignMode) this.Refresh(); }
        }

        /// <summary>
        /// The setter accepts any value without range checks and raises both events even when the
        /// value is unchanged. Order matters: BeforeSelectionChanged fires while the old index is
        /// still stored, then the new value is stored and a repaint queued, then SelectionChanged
        /// fires; neither event fires on a disabled control.
        /// </summary>
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set {
                if (this.Enabled) OnBeforeSelectionChanged(new EventArgs());
                _SelectedIndex = value;
                this.Invalidate();
                if (this.Enabled) OnSelectionChanged(new EventArgs());
             }
        }

        /// <summary>
        /// Getter returns the Name of the selected row, or "" when nothing is selected. Setter
        /// selects the first row with that name; an unknown name leaves the selection as it was.
        /// </summary>
        public string SelectedName
        {
            get { return GetNameFromIndex(SelectedIndex); }
            set { _SelectedName = value; int v = GetIndexFromName(value); if (v != -1) SelectedIndex = v; }
        }

        /// <summary>
        /// Changing the width invalidates because it shifts the item area and the scroll bar strip.
        /// </summary>
        public int ScrollBarWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_ScrollBarWidth); }
            set { _ScrollBarWidth = value; this.Invalidate(); }
        }

        /// <summary>
        /// The scroll bar colour setters do not invalidate; the new colour appears at the next
        /// repaint.
        /// </summary>
        public Color ScrollBarColor
        {
            get { return _ScrollBarColor; }
            set { _ScrollBarColor = value; }
        }

        public Color ScrollBarCursorColor
        {
            get { return _ScrollBarCursorColor; }
            set { _ScrollBarCursorColor = value; }
        }

        public Color ScrollBarOverCursorColor
        {
            get { return _ScrollBarOverCursorColor; }
            set { _ScrollBarOverCursorColor = value; }
        }

        public WheelAction MouseWheelAction
        {
            get { return _MouseWheelAction; }
            set { _MouseWheelAction = value; }
        }

        public bool ScrollMouseMoveWithLeftBtn
        {
            get { return _ScrollMouseMoveWithLeftBtn; }
            set { _ScrollMouseMoveWithLeftBtn = value; }
        }

        public Style SelectionStyle
        {
            get { return _SelectionStyle; }
            set { _SelectionStyle = value; }
        }

        public Style OverStyle
        {
            get { return _OverStyle; }
            set { _OverStyle = value; }
        }

        /// <summary>
        /// Scaled on read; changing it invalidates so the side bands are redrawn.
        /// </summary>
        public int SelectionLineWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_SelectionLineWidth); }
            set { _SelectionLineWidth = value; this.Invalidate(); }
        }

        /// <summary>
        /// Offsets and size are passed through the scale factor on read, so the rectangle set is
        /// stored unscaled.
        /// </summary>
        public Rectangle ProgressBarRectangle
        {
            get { return GfxLib.Screen.Scale.Factor.ToRectangle(_ProgressBarRectangle); }
            set { _ProgressBarRectangle = value; this.Invalidate(); }
        }

        public Color ProgressBarBackColor
        {
            get { return _ProgressBarBackColor; }
            set { _ProgressBarBackColor = value; this.Invalidate(); }
        }

        public Color ProgressBarColor
        {
            get { return _ProgressBarColor; }
            set { _ProgressBarColor = value; this.Invalidate(); }
        }

        public Color ProgressBarBorderColor
        {
            get { return _ProgressBarBorderColor; }
            set { _ProgressBarBorderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Id of the selected row, or -1 when nothing is selected.
        /// </summary>
        [Description("Retourne l'Id de l'objet sélectionné"), Browsable(false)]
        public int SelectedId
        {
            get { return GetIdFromIndex(SelectedIndex); }
        }

        [Description("Indique si l'objet sélectionné est le premièr"), Browsable(false)]
        public bool IsFirstSelectedIndex
        {
            get { return SelectedIndex == 0 ? true : false; }
        }

        /// <summary>
        /// With an empty list this compares against -1, so it is true when nothing is selected.
        /// </summary>
        [Description("Indique si l'objet sélectionné est le dernièr"), Browsable(false)]
        public bool IsLastSelectedIndex
        {
            get { return SelectedIndex == Items.Count - 1 ? true : false; }
        }

        /// <summary>
        /// Right-hand strip of the control; for example a width of 200 and scroll bar width 5 give
        /// x = 195, width 5.
        /// </summary>
        [Description("Zone de dessin de la barre de défilement"), Browsable(false)]
        public Rectangle ScrollBarBound
        {
            get { return new Rectangle(this.Width - ScrollBarWidth, 0, ScrollBarWidth, this.Height); }
        }

        /// <summary>
        /// Control area to the left of the scroll bar strip, used to limit drag scrolling.
        /// </summary>
        [Description("Zone de dessin des items"), Browsable(false)]
        public Rectangle ItemsBound
        {
            get { return new Rectangle(0, 0, this.Width - ScrollBarWidth, this.Height); }
        }

        [Description("Ratio hauteur total de la liste / hauteur du controle"), Browsable(false)]
        public float ScrollRatio
        {
            // Both operands are integers, so the result is the whole-number quotient: 25 items
            // with 10 fully visible rows gives 2.
            get { float v = 0; if (Items.Count > 0) v = Items.Count / GetTotalyVisibleLinesCount(); return v; }
        }

        /// <summary>
        /// Height of scroll bar that stands for one item: a 200-pixel control with 25 items gives
        /// 8.
        /// </summary>
        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle"), Browsable(false)]
        public float ScrollItemPixel
        {
            get { float v = 0; if (Items.Count > 0) v = (float)this.Height / Items.Count; return v; }
        }

        /// <summary>
        /// Scroll bar cursor height covering the fully visible rows: 8 pixels per item times 10
        /// rows gives 80.
        /// </summary>
        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle"), Browsable(false)]
        public int ScrollCursorHeight
        {
            get { return (int)(ScrollItemPixel * GetTotalyVisibleLinesCount()); }
        }

        [Description("Retourne le nombre de ligne"), Browsable(false)]
        public int Count
        {
            get { return Items.Count; }
        }

        #endregion

        #region Draw

        /// <summary>
        /// Invalidates after a resize because row widths, the scroll bar and the number of visible
        /// rows depend on the control size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Invalidate();
        }

        /// <summary>
        /// Draws a hover or selection highlight inside the row bound. Smoothing is switched off so
        /// the bands have hard pixel edges, then set back to HighQuality, the mode OnPaint uses
        /// elsewhere.
        /// </summary>
        private void DrawSelection(Graphics g, Style _Style, Color _Color, Rectangle _Bound)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            switch (_Style)
            {
                case Style.Full:
                    GfxLib.Draw.Rectangle(g, _Bound, new SolidBrush(_Color), _Color, 0);
                    break;
                case Style.LeftLine:
                    GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X, _Bound.Y, SelectionLineWidth, _Bound.Height), new SolidBrush(_Color), _Color, 0);
                    break;
                case Style.RightLine:
                    GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X + _Bound.Width - SelectionLineWidth, _Bound.Y, SelectionLineWidth, _Bound.Height), new SolidBrush(_Color), _Color, 0);
                    break;
                case Style.LeftRightLines:
                    GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X, _Bound.Y, SelectionLineWidth, _Bound.Height), new SolidBrush(_Color), _Color, 0);
                    GfxLib.Draw.Rectangle(g, new Rectangle(_Bound.X + _Bound.Width - SelectionLineWidth, _Bound.Y, SelectionLineWidth, _Bound.Height), new SolidBrush(_Color), _Color, 0);
                    break;
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Paints rows from FirstIndexVisible to the end of the list, each ItemsHeight lower than
        /// the last; rows that fall below the control are clipped by the control's bounds. Each row
        /// is drawn in layers: background, hover highlight, selection highlight, image, text and
        /// progress bar, then the scroll bar goes on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            this.SuspendLayout();

            // An empty list paints nothing, leaving the transparent background.
            if (Items.Count > 0)
            {
                int p_y = 0;
                
                // The scroll bar appears, and rows lose its width, only when the total height of
                // all rows exceeds the control height.
                int FullHeight = GetFullHeight();
                bool ItemsAreScrolling = FullHeight > this.Height ? true : false;

                if (FirstIndexVisible < 0) FirstIndexVisible = 0;

                for (int i = FirstIndexVisible; i <= Items.Count - 1; i++)
                {
                    int Level = this.Items[i].Level;

                    // r spans the full row for background and highlights; ItemBound is the same
                    // row moved right by the summed indent of its level, and holds the image, text
                    // and progress bar.
                    Rectangle r = new Rectangle(0, p_y, (this.Width - 1) - (ItemsAreScrolling ? ScrollBarWidth : 0), ItemsHeight);
                    int LevelIndent = GetIndentLevel(Level);
                    Rectangle ItemBound = new Rectangle(LevelIndent, p_y, (this.Width - 1) - (ItemsAreScrolling ? ScrollBarWidth : 0) - LevelIndent, ItemsHeight);
                    
                    //backgroundCOlor
                    Color BackColor = this.ItemDefaultStyle.BackColor;
                    // The level entry overrides the default only when the row's Level is a valid
                    // position in ItemLevelStyle; the same lookup repeats for every style value
                    // below.
                    if (Level < ItemLevelStyle.Count) BackColor = this.ItemLevelStyle[Level].BackColor;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    GfxLib.Draw.Rectangle(e.Graphics, r, new SolidBrush(BackColor), BackColor, 0);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    //mouse
                    if (i == MouseIndex && IsSelectable(i) && OverStyle != Style.None)
                    {
                        Color OverColor = this.ItemDefaultStyle.OverColor;
                        if (Level < ItemLevelStyle.Count) OverColor = this.ItemLevelStyle[Level].OverColor;
                        DrawSelection(e.Graphics, OverStyle, OverColor, r);
                    }

                    //selection
                    if (i == SelectedIndex && IsSelectable(i) && SelectionStyle != Style.None)
                    {
                        Color SelectionColor = this.ItemDefaultStyle.SelectionColor;
                        if (Level < ItemLevelStyle.Count) SelectionColor = this.ItemLevelStyle[Level].SelectionColor;
                        DrawSelection(e.Graphics, SelectionStyle, SelectionColor, r);
                    }

                    //image
                    Size ImageSize = new Size(0, 0);
                    if (Items[i].Image != null)
                    {
                        ImageSize = this.ItemDefaultStyle.ImageSize;
                        if (Level < ItemLevelStyle.Count) ImageSize = this.ItemLevelStyle[Level].ImageSize;
                        // The image is centred vertically in the row: row height 20 and image
                        // height 24 give a y offset of -2.
                        Rectangle ImageBound = new Rectangle(ItemBound.X, ItemBound.Y + (ItemsHeight - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
                        e.Graphics.DrawImage(Items[i].Image, ImageBound);
                    }

                    //Item Text
                    int ImageSpace = ImageSize.Width > 0 ? ImageSize.Width + ImageTextSpacing : 0;
                    Rectangle TextBound = new Rectangle(ItemBound.X + ImageSpace, ItemBound.Y, ItemBound.Width - ImageSpace, ItemBound.Height);

                    // State priority is selected, then hovered, then normal. The default style
                    // supplies only TextColor; the selected and hover colours apply only for
                    // levels that have an ItemLevelStyle entry.
                    Color TextColor = this.ItemDefaultStyle.TextColor;
                    if (i == SelectedIndex)
                    {
                        if (Level < ItemLevelStyle.Count) TextColor = this.ItemLevelStyle[Level].SelectedTextColor;
                    }
                    else if (i == MouseIndex)
                    {
                        if (Level < ItemLevelStyle.Count) TextColor = this.ItemLevelStyle[Level].OverTextColor;
                    }
                    else
                    {
                        if (Level < ItemLevelStyle.Count) TextColor = this.ItemLevelStyle[Level].TextColor;
                    }

                    // Fonts follow the same priority and fallback as the text colour above.
                    Font Font = this.ItemDefaultStyle.TextFont;
                    if (i == SelectedIndex)
                    {
                        if (Level < ItemLevelStyle.Count) Font = this.ItemLevelStyle[Level].SelectedTextFont;
                    }
                    else if (i == MouseIndex)
                    {
                        if (Level < ItemLevelStyle.Count) Font = this.ItemLevelStyle[Level].OverTextFont;
                    }
                    else
                    {
                        if (Level < ItemLevelStyle.Count) Font = this.ItemLevelStyle[Level].TextFont;
                    }

                    // Text is drawn left-aligned and centred vertically, trimmed with an ellipsis,
                    // with a fully transparent shadow colour.
                    GfxLib.Draw.TextRectWithShadow(e.Graphics, Items[i].Text, Font, TextColor, Color.FromArgb(0, 0, 0, 0), 0, TextBound, System.Drawing.ContentAlignment.MiddleLeft, this.TextRendering, System.Drawing.StringTrimming.EllipsisCharacter);

                    #region ProgressBar

                    // The progress bar is placed by ProgressBarRectangle offsets from ItemBound,
                    // so it moves with the row's indent; the track is drawn with a 1-pixel border.
                    if (Items[i].ProgressBarVisible)
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                        Rectangle ProgressBarBound = new Rectangle(ItemBound.X + ProgressBarRectangle.X, ItemBound.Y + ProgressBarRectangle.Y, ProgressBarRectangle.Width, ProgressBarRectangle.Height);
                        GfxLib.Draw.Rectangle(e.Graphics, ProgressBarBound, new SolidBrush(ProgressBarBackColor), ProgressBarBorderColor, 1);

                        // The fill is drawn only when Value is above Minimum and at most Maximum;
                        // a value equal to Minimum or outside the range leaves just the empty
                        // track.
                        if (Items[i].ProgressBarValue > Items[i].ProgressBarMinimun && Items[i].ProgressBarValue <= Items[i].ProgressBarMaximum)
                        {
                            // The fill width is the inner width (border excluded, hence -2) times
                            // (Value - Minimum) / (Maximum - Minimum), computed in decimal so the ratio is not
                            // cut to 0 by integer division. Example: width 100, Value 50, range
                            // 0..100 gives 98 * 0.5 = 49 px.
                            GfxLib.Draw.Rectangle(e.Graphics,
                                new Rectangle
                                (
                                    ProgressBarBound.X + 1, ProgressBarBound.Y + 1,
                                    (int)((decimal)(ProgressBarBound.Width - 2) * ((decimal)(Items[i].ProgressBarValue - Items[i].ProgressBarMinimun) / (decimal)(Items[i].ProgressBarMaximum - Items[i].ProgressBarMinimun))),
                                    ProgressBarBound.Height - 2
                                ),
                            new SolidBrush(ProgressBarColor), ProgressBarColor, 0);
                        }
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    }

                    #endregion

                    // Moves down one row; the y position depends only on how many rows were drawn
                    // since FirstIndexVisible.
                    p_y += ItemsHeight;
                }

                // Scroll bar layers: the track, then the hover cursor at ScrollMouseIndex, then
                // the real cursor at FirstIndexVisible drawn last so it stays visible where they
                // overlap.
                if (ItemsAreScrolling)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    //scrollbar
                    GfxLib.Draw.Rectangle(e.Graphics, ScrollBarBound, new SolidBrush(ScrollBarColor), ScrollBarColor, 0);

                    if (ScrollMouseIndex != -1)
                    {
                        //scrollbarcursor
                        Rectangle ScrollBarMouseCursorBound = new Rectangle(ScrollBarBound.Left, (int)(ScrollMouseIndex * ScrollItemPixel), ScrollBarBound.Width, ScrollCursorHeight);
                        GfxLib.Draw.Rectangle(e.Graphics, ScrollBarMouseCursorBound, new SolidBrush(ScrollBarOverCursorColor), ScrollBarOverCursorColor, 0);
                    }

                    // Cursor top is FirstIndexVisible times pixels per item: top row 5 with 8
                    // pixels per item puts it at y = 40, height 10 rows times 8 = 80.
                    Rectangle ScrollBarCursorBound = new Rectangle(ScrollBarBound.Left, (int)(FirstIndexVisible * ScrollItemPixel), ScrollBarBound.Width, (int)(GetTotalyVisibleLinesCount() * ScrollItemPixel));
                    GfxLib.Draw.Rectangle(e.Graphics, ScrollBarCursorBound, new SolidBrush(ScrollBarCursorColor), ScrollBarCursorColor, 0);

                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                }
            }

            this.ResumeLayout(true);
        }

        #endregion

        #region Mouse Events

        /// <summary>
        /// Each wheel event moves one step whatever the size of Delta; a positive Delta (wheel away
        /// from the user) moves toward the start of the list.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (this.MouseButtonState == MouseButtons.None)
            {
                switch (MouseWheelAction)
                {
                    case WheelAction.Selection:
                        MoveIndex((e.Delta > 0 ? -1 : 1));
                        break;
                    case WheelAction.Scroll:
                        int v = this.FirstIndexVisible + (e.Delta > 0 ? -1 : 1);

                        // Clamps the top row to 0 .. Count - visible rows; 25 items with 10
                        // visible rows allows at most 15.
                        if (v < 0) v = 0;
                        else if (v > Items.Count - GetTotalyVisibleLinesCount()) v = Items.Count - GetTotalyVisibleLinesCount();

                        this.FirstIndexVisible = v;
                        this.Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// Records the press point and top row first so a following drag can scroll relative to
        /// them. A press on a hovered selectable row that is not already selected selects it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.MouseDownPosition = new Point(e.X, e.Y);
            this.MouseDownFirstIndexVisible = this.FirstIndexVisible;

            if (this.IsSelectable(MouseIndex))
            {
                if (MouseIndex != -1 && MouseIndex != SelectedIndex)
                {
                    this.SelectedIndex = MouseIndex;
                }
                else if (this.AsScrolling() && GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), this.ScrollBarBound))
                {
                    this.FirstIndexVisible = ScrollMouseIndex;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
           
        }

        /// <summary>
        /// Updates hover, computes the scroll bar hover position, and applies scroll-bar dragging
        /// or item-area drag scrolling, invalidating once at the end if anything changed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
           bool NeedRepaint = false;
           
            int v = CheckIndex(this.IndexFromPixel(new Point(e.X, e.Y)));
            // IsSelectable(-1) is false, so MouseIndex changes only when the pointer is over a
            // row; moving onto the scroll bar keeps the last hovered row. Rows that are not
            // selectable still become the hover row.
            if (v != -1 || (v != MouseIndex && IsSelectable(v)))
            {
                MouseIndex = v;
                NeedRepaint = true;
            }

            // Over the scroll bar, the cursor is centred on the pointer: with 8 pixels per item
            // and an 80-pixel cursor, y = 100 gives (100 - 40) / 8 = 7, then clamped to 0 .. Count
            // - visible rows. Holding the left button applies the position at once.
            this.ScrollMouseIndex = -1;
            if (v == -1 && this.AsScrolling())
            {
                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), this.ScrollBarBound))
                {
                    ScrollMouseIndex = 0;
                    int HalfCursorHeight = this.ScrollCursorHeight / 2;

                    int u = e.Y - HalfCursorHeight;
                    if (u > 0) ScrollMouseIndex = (int)(u / ScrollItemPixel);

                    if (ScrollMouseIndex < 0) ScrollMouseIndex = 0;
                    else if (ScrollMouseIndex > Items.Count - GetTotalyVisibleLinesCount()) ScrollMouseIndex = Items.Count - GetTotalyVisibleLinesCount();

                    if (e.Button == MouseButtons.Left) this.FirstIndexVisible = ScrollMouseIndex;

                    NeedRepaint = true;
                }
            }

            // Drag scrolling: t is the row under the press point minus the row under the pointer
            // now. Pressing at y = 100 and dragging up to y = 40 with 20-pixel rows gives 5 - 2 =
            // 3, so the top row becomes the starting top row plus 3, clamped like the other scroll
            // paths.
            if (this.ScrollMouseMoveWithLeftBtn && e.Button == System.Windows.Forms.MouseButtons.Left && GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), this.ItemsBound))
            {
                int t = CheckIndex(this.IndexFromPixel(MouseDownPosition)) - v;

                int u = MouseDownFirstIndexVisible + t;
                if (u < 0) u = 0;
                else if (u > Items.Count - GetTotalyVisibleLinesCount()) u = Items.Count - GetTotalyVisibleLinesCount();

                FirstIndexVisible = u;
                NeedRepaint = true;
            }
            
            if (NeedRepaint) this.Invalidate();
        }

        /// <summary>
        /// Takes focus on hover so arrow and page keys reach OnKeyDown without a click first.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Focus();
            this.Invalidate();
        }

        /// <summary>
        /// Clears both hover states so no hover highlight or hover cursor remains after the pointer
        /// leaves.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseIndex = -1;
            ScrollMouseIndex = -1;
            this.Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Marks the navigation keys as input keys so the control receives them in OnKeyDown
        /// instead of the form using them to move focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Left and Up step back one row, Right and Down step forward, PageUp and PageDown step by
        /// the number of fully visible rows, Home and End jump to the ends. Each handled key
        /// suppresses its KeyPress and repaints.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    MoveIndex(-1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Right:
                    MoveIndex(1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    MoveIndex(-1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    MoveIndex(1);
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageUp:
                    MoveIndex(-GetTotalyVisibleLinesCount());
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.PageDown:
                    MoveIndex(GetTotalyVisibleLinesCount());
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Home:
                    MoveToFirstSelectableIndex();
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.End:
                    MoveToLastSelectableIndex();
                    this.Invalidate();
                    e.SuppressKeyPress = true;
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Hit-tests a point given by the caller in control coordinates, updates hover, and on a
        /// left button either selects the row or, when no new row is hit, applies any pending
        /// scroll bar position.
        /// </summary>
        public void SelectFromPosition(MouseButtons _MouseButton, Point _MouseLocation)
        {
            int v = CheckIndex(IndexFromPixel(new Point(_MouseLocation.X, _MouseLocation.Y)));

            if (v != MouseIndex)
            {
                MouseIndex = v;
                this.Invalidate();
            }

            if (_MouseButton == MouseButtons.Left)
            {
                if (MouseIndex != -1 && MouseIndex != SelectedIndex)
                {
                    this.SelectedIndex = MouseIndex;
                }
                else
                {
                    if (ScrollMouseIndex != -1) FirstIndexVisible = ScrollMouseIndex;
                }
            }
        }

        #endregion

        #region Misc

        /// <summary>
        /// Corrige un index z selon ses limites : index valide ou -1
        /// </summary>
        private int CheckIndex(int _Index)
        { 
            int v = -1;
            if (_Index >= 0 && _Index <= Items.Count - 1) v = _Index;
            return v;
        }

        /// <summary>
        /// Indique si l'index en paramètre est sélectionnable
        /// </summary>
        private bool IsSelectable(int _Index)
        {
            bool v = false;
            if (_Index >= 0 && _Index <= Items.Count - 1)
            {
                int Level = Items[_Index].Level;
                v = this.ItemDefaultStyle.Selectable;
                if (Level < ItemLevelStyle.Count) v = this.ItemLevelStyle[Level].Selectable;
            }
            return v;
        }

        /// <summary>
        /// Indique si les items sont en défillment
        /// </summary>
        private bool AsScrolling()
        {
            bool v = false;
            if (GetFullHeight() > this.Height) v = true;
            return v;
        }

        /// <summary>
        /// Indique l'index de l'item en fonction d'une position visible
        /// </summary>
        private int IndexFromPixel(Point _Point)
        {
            int v = -1;
            if (GfxLib.Misc.PointIsInRectangle(_Point, new Rectangle(0, 0, this.Width - (this.AsScrolling() ? ScrollBarWidth : 0), this.Height)))
            {
                if (Items.Count > 0)
                {
                    int FullHeight = GetFullHeight();

                    //item visible
                    v = (_Point.Y / ItemsHeight) + FirstIndexVisible;
                }
                v = CheckIndex(v);
            }
            return v;
        }

        /// <summary>
        /// Indique la position visible de l'item en fonction de son index.
        /// </summary>
        private Point PixelFromIndex(int _Index)
        {
            int x = 0;
            int y = 0;
            if (CheckIndex(_Index) != -1)
            {
                int FullHeight = GetFullHeight();
                y = ItemsHeight * _Index - ItemsHeight * FirstIndexVisible;
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Retourne l'id de l'item en fonction de son index.
        /// </summary>
        private int GetIdFromIndex(int _Index)
        {
            int v = -1;
            if (_Index >= 0 && _Index < Items.Count)
            {
                v = Items[_Index].Id;
            }
            return v;
        }

        /// <summary>
        /// Retourne l'index de l'item en fonction de son id.
        /// </summary>
        public int GetIndexFromId(int _Id)
        {
            int v = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Id == _Id)
                    {
                        v = i; break;
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Retourne le nom du paramètre de l'item en fonciton de son index.
        /// </summary>
        private string GetNameFromIndex(int _Index)
        {
            string v = "";
            if (_Index >= 0 && _Index < Items.Count)
            {
                v = Items[_Index].Name;
            }
            return v;
        }

        /// <summary>
        /// Retourne l'index d'un item en fonction du nom de son paramètre.
        /// </summary>
        public int GetIndexFromName(string _Name)
        {
            int v = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Name == _Name)
                    {
                        v = i; break;
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Remplace le texte de l'item de la propriété Name = _Name
        /// </summary>
        public void SetText(string _Name, string _Value)
        {
            Items[GetIndexFromName(_Name)].Text = _Value;
            this.Invalidate();
        }

        /// <summary>
        /// Retourne la hauteur réelle de tous les éléments.
        /// </summary>
        public int GetFullHeight()
        {
            int v = 0;
            if (Items.Count > 0)
                v = Items.Count * ItemsHeight;
            return v;
        }

        /// <summary>
        /// Déplace l'index de sélection en fonction de la quantité donnée
        /// </summary>
        private int MoveIndex(int _Value)
        {
            if (Items.Count >= 0)
            {
                if (SelectedIndex + _Value < 0)
                    MoveToFirstSelectableIndex();
                else if (SelectedIndex + _Value > Items.Count - 1)
                    MoveToLastSelectableIndex();
                else
                {
                    // After stepping onto a row that is not selectable, the search goes on in the
                    // direction of travel; if none is found the selection stays on the row it
                    // landed on.
                    SelectedIndex += _Value;
                    if (_Value < 0)
                    {
                        if (!IsSelectable(SelectedIndex)) SelectedIndex = MoveToPriorSelectableIndex(SelectedIndex);
                        if (SelectedIndex == 0) SelectedIndex = this.MoveToFirstSelectableIndex();
                    }
                    else
                    {
                        if (!IsSelectable(SelectedIndex)) SelectedIndex = MoveToNextSelectableIndex(SelectedIndex);
                        if (SelectedIndex == Items.Count - 1) SelectedIndex = this.MoveToLastSelectableIndex();
                    }


                    //firstvisibleindex
                    if (AsScrolling())
                    {
                        if (SelectedIndex < FirstIndexVisible)
                            FirstIndexVisible = SelectedIndex;
                        else if (SelectedIndex >= FirstIndexVisible + GetTotalyVisibleLinesCount())
                            FirstIndexVisible = SelectedIndex - GetTotalyVisibleLinesCount() + 1;
                    }
                }
            }
            else SelectedIndex = -1;
            return SelectedIndex;
        }

        /// <summary>
        /// Recherche l'index précédant sélectionnable
        /// </summary>
        private int MoveToPriorSelectableIndex(int _Index)
        {
            int v = _Index;

            if (Items.Count >= 0)
            {
                while (!IsSelectable(v) && v >= 0)
                {
                    v--;
                }

                if (!IsSelectable(v)) v = _Index;
            }

            return v;
        }

        /// <summary>
        /// Recherche l'index suivant sélectionnable
        /// </summary>
        private int MoveToNextSelectableIndex(int _Index)
        {
            int v = _Index;

            if (Items.Count >= 0)
            {
                while (!IsSelectable(v) && v < Items.Count)
                {
                    v++;
                }

                if (!IsSelectable(v)) v = _Index;
            }

            return v;
        }

        /// <summary>
        /// Déplce l'index au premier du premier élément sélectionnable
        /// </summary>
        private int MoveToFirstSelectableIndex()
        {
            if (Items.Count >= 0)
            {
                SelectedIndex = 0;
                if (!IsSelectable(SelectedIndex)) SelectedIndex = MoveToNextSelectableIndex(SelectedIndex);
            }
            else SelectedIndex = -1;
            FirstIndexVisible = 0;
            return SelectedIndex;
        }

        /// <summary>
        /// Déplce l'index au dernier du dernier élément sélectionnable
        /// </summary>
        private int MoveToLastSelectableIndex()
        {
            if (Items.Count >= 0)
            {
                SelectedIndex = Items.Count - 1;
                if (!IsSelectable(SelectedIndex)) SelectedIndex = MoveToPriorSelectableIndex(SelectedIndex);
            }
            else SelectedIndex = -1;

            if (AsScrolling())
            {
                FirstIndexVisible = Items.Count - GetTotalyVisibleLinesCount();
            }
            else FirstIndexVisible = 0;

            return SelectedIndex;
        }

        /// <summary>
        /// Indique si l'item en  paramètre et affiché
        /// </summary>
        private bool IsTotalyVisibleItemIndex(int _Index)
        {
            bool v = false;
            Point p = PixelFromIndex(_Index);
            Rectangle b = new Rectangle(0, 0, this.Width, this.Height);
            if (GfxLib.Misc.PointIsInRectangle(p, b) && GfxLib.Misc.PointIsInRectangle(new Point(p.X, p.Y + ItemsHeight), b)) v = true;
            return v;
        }

        /// <summary>
        /// Indique le nombre d'item affiché dans le controle 
        /// </summary>
        private int GetTotalyVisibleLinesCount()
        {
            int v = 0;
            if (!AsScrolling()) v = Items.Count; else v = this.Height / ItemsHeight;
            return v;
        }

        /// <summary>
        /// Indique l'index du premier item visible
        /// </summary>
        private int GetFirstTotalyVisibleItemIndex()
        {
            int v = this.IndexFromPixel(new Point(0, 0));
            return v;
        }

        /// <summary>
        /// Indique l'index du dernier item visible
        /// </summary>
        private int GetLastTotalyVisibleItemIndex()
        {
            int v = this.IndexFromPixel(new Point(this.Width - 1, this.Height - 1));
            return v;
        }

        /// <summary>
        /// Défile l'ascenseur a la hauteur de l'item en paramètre
        /// </summary>
        public void SetVisibleItem(int _Index)
        {
			if (_Index == -1) FirstIndexVisible = 0;

            if (!IsTotalyVisibleItemIndex(_Index))
            {
                if (_Index + GetTotalyVisibleLinesCount() > this.Count) FirstIndexVisible = this.Count - GetTotalyVisibleLinesCount();
                else FirstIndexVisible = _Index;
            }
            this.Invalidate();
        }

        /// <summary>
        /// Indiquz l'indentation totale d'un niveau
        /// </summary>
        private int GetIndentLevel(int _Level)
        {
            int v = 0;
            if (_Level < ItemLevelStyle.Count)
            {
                for (int i = 0; i <= _Level; i++) v += this.ItemLevelStyle[i].Indent;
            }
            return v;
        }

        #endregion

        #region Collection
        
        /// <summary>
        /// Convenience overload without an image; both forward to Items.Add.
        /// </summary>
        public void Add(int _Id, int _Level, string _Name, string _Text)
        {
            this.Add(_Id, _Level, _Name, _Text, null);
        }

        public void Add(int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
        {
            this.Items.Add(_Id, _Level, _Name, _Text, _Image);
        }

        /// <summary>
        /// Clears the items without invalidating, so the old rows stay on screen until the next
        /// repaint.
        /// </summary>
        public void Clear()
        {
            this.Items.Clear();
        }

        public void Delete(int _Id)
        { 
            
        }

        #endregion

        #region Designer
        /// <summary>
        /// Lets design-time code simulate a single left-button press at a point, using the same
        /// path as a real click.
        /// </summary>
        internal void OnDesignModeMouseDown(Point _MousePosition)
        {
            this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, _MousePosition.X, _MousePosition.Y, 0));
        }
        #endregion

        #region Item object
        /// <summary>
        /// Groups the row data type and its list type under one name.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Data for one row: identifiers, Level (which picks the style entry and indent), text,
            /// optional image and progress bar settings.
            /// </summary>
            public class Object
            {
                [Description("Nom")]
                private string _Name = "Item";
                [Description("Identifiant")]
                private int _Id = -1;
                [Description("Niveau")]
                private int _Level = 0;

                public string Name { get { return _Name; } set { _Name = value; } }
                public int Id { get { return _Id; } set { _Id = value; } }
                public int Level { get { return _Level; } set { _Level = value; } }


                [Description("Image")]
                private Bitmap _Image = null;
                public Bitmap Image { get { return _Image; } set { _Image = value; } }

                [Description("Texte")]
                [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
                [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
                private string _Text = "";
                public string Text { get { return _Text; } set { _Text = value; } }

                #region Progress Bar
                /// <summary>
                /// The progress bar is drawn only when visible, and filled only when Value is above
                /// Minimum and at most Maximum.
                /// </summary>
                [Description("Visibilité de la barre de progression")]
                private bool _ProgressBarVisible = false;
                [Description("Valeur minimum de la barre de progression")]
                private int _ProgressBarMinimun = 0;
                [Description("Valeur maximum de la barre de progression")]
                private int _ProgressBarMaximum = 100;
                [Description("Valeur de la barre de progression")]
                private int _ProgressBarValue = 0;

                public bool ProgressBarVisible { get { return _ProgressBarVisible; } set { _ProgressBarVisible = value; } }
                public int ProgressBarMinimun { get { return _ProgressBarMinimun; } set { _ProgressBarMinimun = value; } }
                public int ProgressBarMaximum { get { return _ProgressBarMaximum; } set { _ProgressBarMaximum = value; } }
                public int ProgressBarValue { get { return _ProgressBarValue; } set { _ProgressBarValue = value; } }
                #endregion

                public Object(){}

                public Object(int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    this.Id = _Id;
                    this.Level = _Level;
                    this.Name = _Name;
                    this.Text = _Text;
                    this.Image = _Image;
                }

                /// <summary>
                /// Declared without override, so it applies only when called through an Object
                /// reference; Id and Text are joined without a separator, giving for example
                /// "Level=1|Id=7Hello (h1)".
                /// </summary>
                public string ToString()
                {
                    return "Level=" + this.Level.ToString() + "|Id=" + this.Id.ToString() + Text + " (" + Name + ")";
                }
            }

            /// <summary>
            /// List of rows whose Add and Insert overloads build the Object from separate values.
            /// Both return the new Count, not the position: adding to an empty list returns 1.
            /// </summary>
            public class Collection : List<Object>
            {
                /// <summary>
                /// Short form: level 0, empty Name and no image.
                /// </summary>
                public int Add(int _Id, string _Text)
                {
                    return this.Add(_Id, 0, "", _Text, null);
                }

                public int Add(int _Id, int _Level, string _Name, string _Text)
                {
                    return this.Add(_Id, _Level, _Name, _Text, null);
                }

                public int Add(int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    int v = 0;
                    base.Add(new Object(_Id, _Level, _Name, _Text, _Image));
                    return this.Count;
                }

                /// <summary>
                /// Inserts before _Index following List.Insert rules, so an index beyond Count
                /// throws.
                /// </summary>
                public int Insert(int _Index, int _Id, string _Text)
                {
                    return this.Insert(_Index, _Id, 0, "", _Text, null);
                }

                public int Insert(int _Index, int _Id, int _Level, string _Name, string _Text)
                {
                    return this.Insert(_Index, _Id, _Level, _Name, _Text, null);
                }

                public int Insert(int _Index, int _Id, int _Level, string _Name, string _Text, Bitmap _Image)
                {
                    int v = 0;
                    base.Insert(_Index, new Object(_Id, _Level, _Name, _Text, _Image));
                    return this.Count;
                }
            }
        }

        /// <summary>
        /// Groups the per-level style type and its list type under one name.
        /// </summary>
        public class Level
        {
            /// <summary>
            /// A style entry that also records its own position in the level list, kept equal to
            /// that position by the collection.
            /// </summary>
            public class Object : WebFlatStringList.ItemProperties
            {
                public int Level = 0;

                public Object(){}

                public override string ToString()
                {
                    return "Level " + this.Level.ToString();
                }
            }

            public class Collection : List<Object>
            {
                /// <summary>
                /// Declared with new, so only calls made through a Level.Collection reference
                /// renumber the levels; Insert, Remove and calls through a List reference leave
                /// Level values as they were.
                /// </summary>
                public new void Add(Object item)
                {
                    base.Add(item);
                    SetLevel();
                }

                /// <summary>
                /// Appends an entry with default style values.
                /// </summary>
                public void Add()
                {
                    this.Add(new Object());
                    SetLevel();
                }

                /// <summary>
                /// Rewrites each entry's Level to its current position so entry i always reports
                /// level i after an Add.
                /// </summary>
                private void SetLevel()
                {
                    for (int i = 0; i < this.Count; i++) this[i].Level = i;
                }
            }
        }

        /// <summary>
        /// Style values for one level, or for the default; ExpandableObjectConverter lets the
        /// property grid show them as nested entries.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ItemProperties
        {
            /// <summary>
            /// Rows whose style is not selectable get no hover or selection highlight and are
            /// skipped by keyboard and wheel moves.
            /// </summary>
            [Description("Sélectionnable")]
            private bool _Selectable = true;
            public bool Selectable { get { return _Selectable; } set { _Selectable = value; } }

            /// <summary>
            /// Each level's Indent is added to those of all lower levels by GetIndentLevel.
            /// </summary>
            [Description("Retrait pour dessiner le contenu")]
            private int _Indent = 20;
            public int Indent { get { return GfxLib.Screen.Scale.Factor.ToInt(_Indent); } set { _Indent = value; } }
            
            [Description("Couleur du fond")]
            private Color _BackColor = Color.WhiteSmoke;
            [Description("Couleur de la sélection")]
            private Color _SelectionColor = Color.LightSteelBlue;
            [Description("Couleur lors du survol")]
            private Color _OverColor = Color.FromArgb(242, 242, 242);
            public Color BackColor { get { return _BackColor; } set { _BackColor = value; } }
            public Color SelectionColor { get { return _SelectionColor; } set { _SelectionColor = value; } }
            public Color OverColor { get { return _OverColor; } set { _OverColor = value; } }

            [Description("Police du texte")]
            private Font _TextFont = new Font("Arial", 8, FontStyle.Regular);   
            [Description("Police du texte si sélectionné")]
            private Font _SelectedTextFont = new Font("Arial", 8, FontStyle.Bold);
            [Description("Police du texte lors du survol")]
            private Font _OverTextFont = new Font("Arial", 8, FontStyle.Regular);
            /// <summary>
            /// Fonts are stored as set and passed through the scale factor on every read, as are
            /// Indent and ImageSize.
            /// </summary>
            public Font TextFont { get { return GfxLib.Screen.Scale.Factor.ToFont(_TextFont); } set { _TextFont = value; } }
            public Font SelectedTextFont { get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTextFont); } set { _SelectedTextFont = value; } }
            public Font OverTextFont { get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTextFont); } set { _OverTextFont = value; } }

            [Description("Couleur du texte")]
            private Color _TextColor = Color.Black;
            [Description("Couleur du texte si sélectionné")]
            private Color _SelectedTextColor = Color.Black;
            [Description("Couleur du texte lors du survol")]
            private Color _OverTextColor = Color.Black;
            public Color TextColor { get { return _TextColor; } set { _TextColor = value; } }
            public Color SelectedTextColor { get { return _SelectedTextColor; } set { _SelectedTextColor = value; } }
            public Color OverTextColor { get { return _OverTextColor; } set { _OverTextColor = value; } }

            /// <summary>
            /// Image draw size, scaled on read; the image is stretched to this size and centred
            /// vertically in the row.
            /// </summary>
            [Description("Taille de l'image")]
            private Size _ImageSize = new Size(24, 24);

            public Size ImageSize { get { return GfxLib.Screen.Scale.Factor.ToSize(_ImageSize); } set { _ImageSize = value; } }

            public override string ToString()
            {
                return "ItemProperties "; 
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Raised while SelectedIndex still holds the old value, so handlers can read the outgoing
        /// selection; plain EventArgs give no way to cancel the change.
        /// </summary>
        public event EventHandler BeforeSelectionChanged;
        protected virtual void OnBeforeSelectionChanged(EventArgs e)
        {
            if (BeforeSelectionChanged != null)
            {
                BeforeSelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Raised after the new index is stored and a repaint has been queued.
        /// </summary>
        public event EventHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        #endregion
    }
}
