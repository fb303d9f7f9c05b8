/*
 * Implements a WinForms list control that paints only row backgrounds, a thin scroll bar and edge
 * shadow images, and leaves each row's content to CellPainting handlers, which receive the row's
 * rectangle, Id and position. Rows are Item.Object entries (Id and Name) held in an
 * Item.Collection. FirstIndexVisible is the scroll position and SelectedIndex is the selection;
 * every assignment to SelectedIndex raises BeforeSelectionChanged and SelectionChanged while the
 * control is enabled. Mouse moves record MouseIndex and ScrollMouseIndex, which OnMouseDown and
 * OnPaint then read, so a click acts on what the last move stored. Scroll arithmetic rests on
 * GetFullHeight, AsScrolling and GetTotalyVisibleLinesCount, all derived from Count, ItemsHeight
 * and Height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// User-painted list whose rows all share one height (ItemsHeight); the control draws hover and
    /// selection marks and raises CellPainting so the host draws text or images inside each row
    /// rectangle.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TabControl))]
    public class CellList : UserControl
    {
        #region "Définitions"
        /// <summary>
        /// Chooses what OnMouseWheel does per wheel notch: Selection moves the selected row by one
        /// through MoveIndex, Scroll moves FirstIndexVisible by one without touching the selection.
        /// </summary>
        [Description("Action lors de l'utilisation de la roulette de la souris (changement de sélection ou défillement de la liste)")]
        public enum WheelAction
        {
            Selection = 0,
            Scroll = 1
        }

        /// <summary>
        /// Shape used by DrawSelection for the hover and selection marks; OnPaint skips the call
        /// entirely for None, so None paints nothing.
        /// </summary>
        public enum Style
        {
            None = 0,
            Full = 1,
            LeftLine = 2,
            RightLine = 3,
            LeftRightLines = 4,
        }
        #endregion

        #region "Evénements"
        /// <summary>
        /// Raised by the SelectedIndex setter before _SelectedIndex is overwritten, so handlers
        /// still read the old SelectedIndex, SelectedId and SelectedName; not raised while Enabled
        /// is false.
        /// </summary>
        public event EventHandler BeforeSelectionChanged;

        protected virtual void OnBeforeSelectionChanged(EventArgs e)
        {
            BeforeSelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised after the new index is stored and a repaint is queued; like
        /// BeforeSelectionChanged it fires even when the assigned index equals the current one.
        /// </summary>
        public event EventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised once per row from FirstIndexVisible to the last item during OnPaint, after that
        /// row's hover and selection background is drawn, so handler drawing lands on top of it.
        /// </summary>
        public event CellPaintingEventHandler CellPainting;

        public delegate void CellPaintingEventHandler(object sender, CellPaintingEventArgs e);
        protected virtual void OnCellPainting(CellPaintingEventArgs e)
        {
            CellPainting?.Invoke(this, e);
        }

        /// <summary>
        /// Carries one row's paint context; Graphics is the PaintEventArgs surface of the current
        /// paint pass and is only meant to be drawn on inside the handler.
        /// </summary>
        public class CellPaintingEventArgs : EventArgs
        {
            private int _Id;
            private int _Index;
            private System.Drawing.Rectangle _CellBounds;
            private System.Drawing.Graphics _Graphics;

            public CellPaintingEventArgs(Graphics Graphics, Rectangle CellBounds, int Id, int Index)
            {
                _Graphics = Graphics;
                _CellBounds = CellBounds;
                _Id = Id;
                _Index = Index;
            }

            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            public int Index
            {
                get { return _Index; }
                set { _Index = value; }
            }

            public Rectangle CellBounds
            {
                get { return _CellBounds; }
                set { _CellBounds = value; }
            }

            public Graphics Graphics
            {
                get { return _Graphics; }
                set { _Graphics = value; }
            }

        }
        #endregion

        #region "Variables"
        /// <summary>
        /// Index of the item drawn at the top of the control, i.e. the scroll position; OnPaint
        /// resets negatives to 0, the wheel, drag and scroll bar paths clamp it to the range 0 to
        /// Count minus visible lines.
        /// </summary>
        private int FirstIndexVisible = 0;
        /// <summary>
        /// Row under the pointer, or -1; written by OnMouseMove and SelectFromPosition, cleared by
        /// OnMouseLeave, read by OnPaint for the hover mark and by OnMouseDown to pick the row to
        /// select.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// FirstIndexVisible value the scroll cursor would take if clicked at the pointer's current
        /// position, or -1 when the pointer is not over the scroll bar; computed in OnMouseMove.
        /// </summary>
        private int ScrollMouseIndex = -1;
        //Le bouton de la souris appuyé
        private MouseButtons MouseButtonState = MouseButtons.None;
        //Position de la souris 
        private Point MouseDownPosition = new System.Drawing.Point(0, 0);
        //Prmeière ligne visible en début de clic bouton gauche
        private int MouseDownFirstIndexVisible = -1;
        #endregion

        #region "Propriétés"
        /// <summary>
        /// Created in InitializeComponent, so Items is not null unless a caller assigns null
        /// through the setter.
        /// </summary>
        [Description("Liste des items")]
        private Item.Collection _Items;

        /// <summary>
        /// Corner and edge images and intensities that DrawShadows paints over the finished rows.
        /// </summary>
        [Description("Propriétés des ombres")]
        private Ctrls.Properties.Shadow _Shadow = new Ctrls.Properties.Shadow();

        [Description("Espacement entre l'image et le texte")]
        private int _ImageTextSpacing = 5;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Ctrls.Properties.Shadow Shadow { get => _Shadow; set => _Shadow = value; }

        /// <summary>
        /// The stored value is passed through GfxLib.Screen.SetScaleFactor on every read while the
        /// setter stores it as given, so a read need not return the number written.
        /// </summary>
        public int ImageTextSpacing
        {
            get { return GfxLib.Screen.SetScaleFactor(_ImageTextSpacing); }
            set { _ImageTextSpacing = value; }
        }

        [Description("Hauteur des items")]
        private int _ItemsHeight = 20;
        /// <summary>
        /// Replacing the collection redraws at once through Refresh; SelectedIndex and
        /// FirstIndexVisible are left as they were and are not checked against the new count.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Item.Collection Items
        {
            get { return _Items; }
            set
            {
                _Items = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Read scaled like ImageTextSpacing; every row position, the full height and the visible
        /// line count derive from it, and IndexFromPixel divides by it, so it must stay above zero.
        /// </summary>
        public int ItemsHeight
        {
            get { return GfxLib.Screen.SetScaleFactor(_ItemsHeight); }
            set { _ItemsHeight = value; }
        }

        [Description("Qualité du texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        /// <summary>
        /// Refresh is skipped in design mode; OnPaint itself sets ClearTypeGridFit on the paint
        /// Graphics.
        /// </summary>
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set
            {
                _TextRendering = value;
                if (!DesignMode) Refresh();
            }
        }

        [Description("Retourne ou indique l'index de l'objet sélectionné")]
        private int _SelectedIndex = -1;
        /// <summary>
        /// No range check: any int is stored, and code reading it (IsLastSelectedIndex,
        /// GetIdFromIndex, OnPaint) treats out-of-range values as no selection. Events fire around
        /// the store only when Enabled is true.
        /// </summary>
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                if(Enabled)OnBeforeSelectionChanged(new EventArgs());
                _SelectedIndex = value;
                Invalidate();
                if(Enabled)OnSelectionChanged(new EventArgs());
            }
        }

        [Description("Retourne ou indique l'Id de l'objet sélectionné")]
        private int _SelectedId = -1;
        /// <summary>
        /// Reads go through SelectedIndex, not _SelectedId. Writing an Id that no item has selects
        /// index 0 when the list is not empty; with duplicate Ids the first match wins.
        /// </summary>
        public int SelectedId
        {
            get {return GetIdFromIndex(SelectedIndex);}
            set
            {
                _SelectedId = value;

                int Index = GetIndexFromId(value);
                if (Index != -1) SelectedIndex = Index;
                else if ((Items.Count > 0)) SelectedIndex = 0;
            }
        }

        [Description("Retourne ou indique le nom de l'objet sélectionné")]
        private string _SelectedName = "";
        /// <summary>
        /// Unlike SelectedId, writing a name that matches no item leaves the selection unchanged;
        /// reads return "" when nothing valid is selected.
        /// </summary>
        public string SelectedName
        {
            get { return GetNameFromIndex(SelectedIndex); }
            set
            {
                _SelectedName = value;

                int Index = GetIndexFromName(value);
                if (Index != -1) SelectedIndex = Index;
            }
        }

        [Description("Couleur de la sélection")]
        private Color _SelectionColor = Color.FromArgb(230, 230, 250);
        /// <summary>
        /// The color and style setters from here on only store the value; the change appears at the
        /// next repaint.
        /// </summary>
        public Color SelectionColor
        {
            get { return _SelectionColor; }
            set { _SelectionColor = value; }
        }

        [Description("Couleur lors du survol")]
        private Color _OverColor = Color.FromArgb(242, 242, 242);
        public Color OverColor
        {
            get { return _OverColor; }
            set { _OverColor = value; }
        }

        [Description("Largeur de la barre de défilement")]
        private int _ScrollBarWidth = 5;
        /// <summary>
        /// Read scaled; also sets the width of the strip that rows lose when AsScrolling is true,
        /// and the width reserved in ScrollBarBound and ItemsBound.
        /// </summary>
        public int ScrollBarWidth
        {
            get { return GfxLib.Screen.SetScaleFactor(_ScrollBarWidth); }
            set
            {
                _ScrollBarWidth = value;
                Invalidate();
            }
        }

        [Description("Couleur de la barre de défilement")]
        private Color _ScrollBarColor = Color.WhiteSmoke;
        public Color ScrollBarColor
        {
            get { return _ScrollBarColor; }
            set { _ScrollBarColor = value; }
        }

        [Description("Couleur du curseur de la barre de défilement")]
        private Color _ScrollBarCursorColor = Color.Gold;
        public Color ScrollBarCursorColor
        {
            get { return _ScrollBarCursorColor; }
            set { _ScrollBarCursorColor = value; }
        }

        [Description("Couleur lors du survol de la barre de défilement")]
        private Color _ScrollBarOverCursorColor = Color.Gainsboro;
        public Color ScrollBarOverCursorColor
        {
            get { return _ScrollBarOverCursorColor; }
            set { _ScrollBarOverCursorColor = value; }
        }

        private WheelAction _MouseWheelAction = WheelAction.Selection;
        /// <summary>
        /// Applied only while MouseButtonState is None, as checked in OnMouseWheel.
        /// </summary>
        public WheelAction MouseWheelAction
        {
            get { return _MouseWheelAction; }
            set { _MouseWheelAction = value; }
        }

        [Description("Défilement en glissant la souris avec le bouton gauche appuyé")]
        private bool _ScrollMouseMoveWithLeftBtn = false;
        /// <summary>
        /// When true, dragging with the left button over the rows scrolls them so the content
        /// follows the pointer; see OnMouseMove.
        /// </summary>
        public bool ScrollMouseMoveWithLeftBtn
        {
            get { return _ScrollMouseMoveWithLeftBtn; }
            set { _ScrollMouseMoveWithLeftBtn = value; }
        }

        [Description("Style lors de la sélection")]
        private Style _SelectionStyle = Style.None;
        public Style SelectionStyle
        {
            get { return _SelectionStyle; }
            set { _SelectionStyle = value; }
        }

        [Description("Style lors du survol")]
        private Style _OverStyle = Style.None;
        public Style OverStyle
        {
            get { return _OverStyle; }
            set { _OverStyle = value; }
        }

        [Description("Largeur de la ligne marquant la sélection")]
        private int _SelectionLineWidth = 5;
        /// <summary>
        /// Read scaled; thickness of the bars drawn by the LeftLine, RightLine and LeftRightLines
        /// styles.
        /// </summary>
        public int SelectionLineWidth
        {
            get { return GfxLib.Screen.SetScaleFactor(_SelectionLineWidth); }
            set
            {
                _SelectionLineWidth = value;
                Invalidate();
            }
        }

        [Description("Indique si l'objet sélectionné est le premièr")]
        [Browsable(false)]
        public bool IsFirstSelectedIndex
        {
            get
            {
                // True only when the first row is selected; false for -1 or an empty list.
                return SelectedIndex == 0 ? true : false;
            }
        }

        [Description("Indique si l'objet sélectionné est le dernièr")]
        [Browsable(false)]
        public bool IsLastSelectedIndex
        {
            get
            {
                // With an empty list Count - 1 is -1, so an unselected empty list (SelectedIndex
                // -1) reports true.
                return SelectedIndex == (Items.Count - 1) ? true : false;
            }
        }

        [Description("Zone de dessin de la barre de défilement")]
        [Browsable(false)]
        public Rectangle ScrollBarBound
        {
            // Always reserves ScrollBarWidth at the right edge, whether or not the list currently
            // scrolls.
            get { return new Rectangle(Width - ScrollBarWidth, 0, ScrollBarWidth, Height); }
        }

        [Description("Zone de dessin des items")]
        [Browsable(false)]
        public Rectangle ItemsBound
        {
            // Always excludes the scroll bar strip, even when the list is short enough that
            // OnPaint draws rows across it.
            get { return new Rectangle(0, 0, Width - ScrollBarWidth, Height); }
        }

        [Description("Ratio hauteur total de la liste / hauteur du controle")]
        [Browsable(false)]
        public float ScrollRatio
        {
            get
            {
                float Result = 0f;
                // Both operands are int, so the quotient is truncated before it becomes a float:
                // 12 items over 5 visible lines gives 2, not 2.4. Without scrolling the divisor
                // equals Count and the result is 1.
                if (Items.Count > 0) Result = Items.Count / GetTotalyVisibleLinesCount();
                return Result;
            }
        }
        
        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        [Browsable(false)]
        public float ScrollItemPixel
        {
            get
            {
                float Result = 0f;
                // The division is done in floating point, so the per-line pixel height keeps its
                // fraction. For example, a height of 100 with 30 items gives 3.33. The cursor
                // positions built from this value follow the true proportions.
                if (Items.Count > 0) Result = (float)Height / Items.Count;
                return Result;
            }
        }

        [Description("hauteur en pixel d'une ligne rapporté à la hauteur du controle")]
        [Browsable(false)]
        public int ScrollCursorHeight
        {
            get
            {
                // The cursor height is the pixel height of one line times the number of fully
                // visible lines, truncated. For example, 3 px times 7 lines gives a 21 px cursor.
                return (int)(ScrollItemPixel * GetTotalyVisibleLinesCount());
            }
        }

        [Description("Retourne le nombre de ligne")]
        [Browsable(false)]
        public int Count
        {
            get
            {
                // Same value as Items.Count; SetVisibleItem uses it for its end-of-list clamp.
                return Items.Count;
            }
        }
        #endregion

        #region "Méthodes"

        /// <summary>
        /// All setup happens in InitializeComponent, including creating the item collection.
        /// </summary>
        public CellList()
        {
            InitializeComponent();
        }
        #region "Component Designer generated code"

        /// <summary>
        /// Turns on double buffering and user painting so OnPaint alone draws the control, sets a
        /// transparent background and a small default font, disables TabStop, creates the empty
        /// collection and hooks the wheel handler through the MouseWheel event.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            SuspendLayout();
            BackColor = System.Drawing.Color.Transparent;
            Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Name = "FlatBtn";
            Size = new System.Drawing.Size(50, 50);
            ResumeLayout(false);
            this.TabStop = false;

            _Items = new Item.Collection();

            MouseWheel += OnMouseWheel;
        }
        #endregion

        /// <summary>
        /// Rows, the scroll bar and the shadows are laid out from Width and Height at paint time,
        /// so a resize only needs a repaint.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Fills either the whole row rectangle or bars of SelectionLineWidth at its left edge,
        /// right edge or both, in _Color; any other style draws nothing.
        /// </summary>
        private void DrawSelection(System.Drawing.Graphics g, Style _Style, Color _Color, Rectangle _Bound)
        {
            // Antialiasing is turned off so the filled rectangles keep hard pixel edges;
            // afterwards the mode is set to HighQuality rather than restored to its previous
            // value.
            g.SmoothingMode = SmoothingMode.None;
            switch (_Style)
            {
                case Style.Full:
                    GfxLib.Draw.Rectangle(
                        g,
                        _Bound,
                        new System.Drawing.SolidBrush(_Color),
                        _Color,
                        0
                        );
                    break;

                case Style.LeftLine:
                    GfxLib.Draw.Rectangle(
                        g,
                        new System.Drawing.Rectangle(
                            _Bound.X,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                            ),
                        new System.Drawing.SolidBrush(_Color),
                        _Color,
                        0
                        );
                    break;

                case Style.RightLine:
                    GfxLib.Draw.Rectangle(
                        g,
                        new System.Drawing.Rectangle(
                            _Bound.X + _Bound.Width - SelectionLineWidth,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                            ),
                        new System.Drawing.SolidBrush(_Color),
                        _Color,
                        0
                        );
                    break;

                case Style.LeftRightLines:
                    GfxLib.Draw.Rectangle(
                        g,
                        new System.Drawing.Rectangle(
                            _Bound.X,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                            ),
                        new System.Drawing.SolidBrush(_Color),
                        _Color,
                        0
                        );
                    GfxLib.Draw.Rectangle(
                        g,
                        new System.Drawing.Rectangle(
                            _Bound.X + _Bound.Width - SelectionLineWidth,
                            _Bound.Y,
                            SelectionLineWidth,
                            _Bound.Height
                            ),
                        new System.Drawing.SolidBrush(_Color),
                        _Color,
                        0
                        );
                    break;
            }
            g.SmoothingMode = SmoothingMode.HighQuality;
        }

        /// <summary>
        /// Paints the four edges in order top, bottom, left, right. Each edge draws its two corner
        /// images at their natural size, then repeats the edge image once per pixel between them,
        /// so tiles overlap and cover the gap. Top and bottom span Width minus _ScrollBarWidth and
        /// recolor through IntensityChange when their intensity is not zero; left and right ignore
        /// intensity, and the right edge is placed against the full Width.
        /// </summary>
        private void DrawShadows(System.Drawing.Graphics g, int _ScrollBarWidth)
        {
            int ValueStart = 0;
            int ValueEnd = Width - _ScrollBarWidth;
            int Top = 0;
            // This local hides the Height property inside the method; the left and right passes
            // shrink it and reset it from this.Height.
            int Height = this.Height;
            //bords supérieur
            Top = 0;
            if ((Shadow.TopVisible))
            {
                //Le coin supérieur gauche
                if ((Shadow.TopLeftImage != null))
                {
                    if ((Shadow.TopIntensity != 0))
                        g.DrawImage(
                            GfxLib.Images.IntensityChange(
                               Shadow.TopLeftImage,
                                Shadow.TopIntensity
                            ),
                            new Rectangle(
                                ValueStart,
                                Top,
                                Shadow.TopLeftImage.Width,
                                Shadow.TopLeftImage.Height
                                )
                            );
                    else
                        g.DrawImage(
                            Shadow.TopLeftImage,
                            new Rectangle(
                                ValueStart,
                                Top,
                                Shadow.TopLeftImage.Width,
                                Shadow.TopLeftImage.Height
                                )
                            );
                    // The edge tiles start just right of the left corner image.
                    ValueStart = ValueStart + Shadow.TopLeftImage.Width;
                }

                //Le coin supérieur droit
                if ((Shadow.TopRightImage != null))
                {
                    if ((Shadow.TopIntensity != 0))
                        g.DrawImage(
                            GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity),
                            new Rectangle(ValueEnd - Shadow.TopRightImage.Width,
                            Top,
                            Shadow.TopRightImage.Width,
                            Shadow.TopRightImage.Height
                            )
                        );
                    else
                        g.DrawImage(
                            Shadow.TopRightImage,
                            new Rectangle(
                                ValueEnd - Shadow.TopRightImage.Width,
                                Top,
                                Shadow.TopRightImage.Width,
                                Shadow.TopRightImage.Height
                                )
                            );

                    // Example: Width 200 and a 5 px scroll bar give ValueEnd 195; a 10 px right
                    // corner is drawn at x 185 and the tiles then run up to x 184, stopping one
                    // pixel before the corner.
                    ValueEnd = ValueEnd - Shadow.TopRightImage.Width - 1;
                }

                //Le bord supérieur
                if ((Shadow.TopImage != null))
                {
                    // One DrawImage per pixel column, inclusive of ValueEnd; IntensityChange is
                    // called again for every column when the intensity is set.
                    for (int i = ValueStart; i <= ValueEnd; i++)
                    {
                        if ((Shadow.TopIntensity != 0))
                            g.DrawImage(
                                GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity),
                                new Rectangle(i,
                                Top,
                                Shadow.TopImage.Width,
                                Shadow.TopImage.Height
                                )
                            );
                        else
                            g.DrawImage(
                                Shadow.TopImage,
                                new Rectangle(i,
                                Top,
                                Shadow.TopImage.Width,
                                Shadow.TopImage.Height
                                )
                            );
                    }
                }
            }

            //Bords Inférieurs
            ValueStart = 0;
            ValueEnd = Width - _ScrollBarWidth;
            if ((Shadow.BottomVisible))
            {
                //Le coin Inférieur gauche
                if ((Shadow.BottomLeftImage != null))
                {
                    // Bottom images are placed so their lower edge meets the control's bottom
                    // edge, whatever their height.
                    Top = Height - Shadow.BottomLeftImage.Height;
                    if ((Shadow.BottomIntensity != 0))
                        g.DrawImage(
                            GfxLib.Images.IntensityChange(Shadow.BottomLeftImage, Shadow.BottomIntensity),
                            new Rectangle(0,
                            Top,
                            Shadow.BottomLeftImage.Width,
                            Shadow.BottomLeftImage.Height)
                        );
                    else
                        g.DrawImage(
                            Shadow.BottomLeftImage,
                            new Rectangle(0, Top, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height)
                        );

                    ValueStart = ValueStart + Shadow.BottomLeftImage.Width;
                }

                //Le coin Inférieur droit
                if ((Shadow.BottomRightImage != null))
                {
                    Top = Height - Shadow.BottomRightImage.Height;
                    if ((Shadow.BottomIntensity != 0))
                        g.DrawImage(
                            GfxLib.Images.IntensityChange(Shadow.BottomRightImage, Shadow.BottomIntensity),
                            new Rectangle(ValueEnd - Shadow.BottomRightImage.Width,
                            Top,
                            Shadow.BottomRightImage.Width,
                            Shadow.BottomRightImage.Height)
                        );
                    else
                        g.DrawImage(Shadow.BottomRightImage,
                            new Rectangle(ValueEnd - Shadow.BottomRightImage.Width,
                            Top,
                            Shadow.BottomRightImage.Width,
                            Shadow.BottomRightImage.Height)
                        );

                    // Same end adjustment as the top edge: the tiles stop one pixel left of the
                    // bottom right corner.
                    ValueEnd = ValueEnd - Shadow.BottomRightImage.Width - 1;
                }

                //Le bord Inférieur
                if ((Shadow.BottomImage != null))
                {
                    Top = Height - Shadow.BottomImage.Height;
                    for (int i = ValueStart; i <= ValueEnd; i++)
                    {
                        if ((Shadow.BottomIntensity != 0))
                            g.DrawImage(
                                GfxLib.Images.IntensityChange(Shadow.BottomImage, Shadow.BottomIntensity),
                                new Rectangle(i,
                                Top,
                                Shadow.BottomImage.Width,
                                Shadow.BottomImage.Height)
                            );
                        else
                            g.DrawImage(Shadow.BottomImage,
                                new Rectangle(i,
                                Top,
                                Shadow.BottomImage.Width,
                                Shadow.BottomImage.Height)
                            );
                    }
                }
            }

            //Bord Gauche
            ValueStart = 0;
            // Left and right edges run vertically: corners at the top and bottom, tiles every
            // pixel row between them.
            Height = this.Height;
            if ((Shadow.LeftVisible))
            {
                //Le coin supérieur gauche
                if ((Shadow.LeftTopImage != null))
                {
                    g.DrawImage(Shadow.LeftTopImage, new Rectangle(0, 0, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
                    ValueStart = ValueStart + Shadow.LeftTopImage.Height;
                }

                //Le coin inférieur gauche
                if ((Shadow.LeftBottomImage != null))
                {
                    g.DrawImage(Shadow.LeftBottomImage, new Rectangle(0, Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
                    // Tiles then run from below the top corner down to one pixel above the bottom
                    // corner.
                    Height = Height - Shadow.LeftBottomImage.Height - 1;
                }

                //Le bord gauche
                if ((Shadow.LeftImage != null))
                {
                    for (int i = ValueStart; i <= Height; i++)
                    {
                        g.DrawImage(Shadow.LeftImage, new Rectangle(0, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
                    }
                }
            }

            //Bords Droite
            ValueStart = 0;
            Height = this.Height;
            if ((Shadow.RightVisible))
            {
                //Le coin supérieur droit
                if ((Shadow.RightTopImage != null))
                {
                    // Right images are aligned to the full Width, so when the list scrolls they
                    // sit over the scroll bar strip.
                    g.DrawImage(Shadow.RightTopImage, new Rectangle(Width - Shadow.RightTopImage.Width, 0, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
                    ValueStart = ValueStart + Shadow.RightTopImage.Height;
                }

                //Le coin inférieur droit
                if ((Shadow.RightBottomImage != null))
                {
                    g.DrawImage(Shadow.RightBottomImage, new Rectangle(Width - Shadow.RightBottomImage.Width, Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
                    Height = Height - Shadow.RightBottomImage.Height - 1;
                }

                //Le bord droit
                if ((Shadow.RightImage != null))
                {
                    for (int i = ValueStart; i <= Height; i++)
                    {
                        g.DrawImage(Shadow.RightImage, new Rectangle(Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
                    }
                }
            }
        }

        /// <summary>
        /// Draws nothing when the list is empty. Otherwise, per row from FirstIndexVisible: hover
        /// mark, then selection mark, then CellPainting; then the scroll bar track, the hover
        /// cursor and the position cursor when the rows overflow; and the shadows last so they
        /// overlay everything.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            SuspendLayout();

            // An empty list leaves only the transparent background, with no scroll bar or shadows.
            if ((Items.Count > 0))
            {
                //Définition du point de départ de dessin
                int Top = 0;
                int FullHeight = GetFullHeight();
                // Recomputed here rather than calling AsScrolling; the same test, FullHeight
                // greater than Height, decides whether rows give up the scroll bar strip.
                bool AsScroll = false;

                //Si il y a plus d'items que de place disponible, on doit utiliser le d'scroll
                if ((FullHeight > this.Height)) AsScroll = true;

                //VAleurs corrigées si out of bound
                if ((FirstIndexVisible < 0)) FirstIndexVisible = 0;

                //Pour chaque items, à partir du premier visible
                for (int i = FirstIndexVisible; i <= Items.Count - 1; i++)
                {
                    // Example: Width 200 and a 5 px scroll bar give rows 194 px wide when
                    // scrolling and 199 px otherwise; each row starts ItemsHeight below the
                    // previous one.
                    Rectangle myDrawingCell = new System.Drawing.Rectangle(0, Top, Width - 1 - (AsScroll ? ScrollBarWidth : 0), ItemsHeight);
                    Rectangle myDrawingRegions = new System.Drawing.Rectangle(0, Top, Width - 1 - (AsScroll ? ScrollBarWidth : 0), ItemsHeight);

                    Color myDrawingColor = this.BackColor;

                    //Supression lissage cause dégradé
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    //Ecriture lissage haute Qualité
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    //pour le survol
                    if (i == MouseIndex && OverStyle != Style.None)
                    {
                        // Drawn before the selection mark, so on a row that is both hovered and
                        // selected the selection paint covers the hover paint.
                        DrawSelection(e.Graphics, OverStyle, OverColor, myDrawingCell);
                    }

                    //Pour la sélection
                    if (i == SelectedIndex && SelectionStyle != Style.None)
                    {
                        // Rows after the last visible one still get a selection mark and a
                        // CellPainting call; their rectangles lie below the bottom edge.
                        DrawSelection(e.Graphics, SelectionStyle, SelectionColor, myDrawingCell);
                    }

                    //Raise event
                    OnCellPainting(new CellPaintingEventArgs(
                        e.Graphics,
                        myDrawingCell,
                        Items[i].Id,
                        i));

                    //On incrémente le décalage en pixel
                    Top = Top + ItemsHeight;
                }

                //Si on est on mode defilement on dessine les bords
                if ((AsScroll))
                {
                    //Supression lissage cause dégradé
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    //On dessine la barre de  défilement
                    GfxLib.Draw.Rectangle(
                        e.Graphics,
                        ScrollBarBound,
                        new System.Drawing.SolidBrush(ScrollBarColor),
                        ScrollBarColor,
                        0
                        );

                    //On peint le curseur survolé
                    if (ScrollMouseIndex != -1)
                    {
                        // Preview of where the cursor would land if clicked: its top is
                        // ScrollMouseIndex times ScrollItemPixel, drawn before the real cursor so
                        // the real cursor stays on top where they overlap.
                        Rectangle rectMouseOver = new Rectangle(
                        ScrollBarBound.Left,
                        (int)(ScrollMouseIndex * ScrollItemPixel), ScrollBarBound.Width, ScrollCursorHeight);

                        GfxLib.Draw.Rectangle(
                            e.Graphics,
                            rectMouseOver,
                            new System.Drawing.SolidBrush(ScrollBarOverCursorColor),
                            ScrollBarOverCursorColor,
                            0
                        );
                    }

                    //On peint le curseur
                    Rectangle rect = new Rectangle(
                        ScrollBarBound.Left,
                        (int)(FirstIndexVisible * ScrollItemPixel),
                        ScrollBarBound.Width,
                        (int)(GetTotalyVisibleLinesCount() * ScrollItemPixel)
                    );

                    // Example: Height 100, 20 items of 20 px give ScrollItemPixel 5 and 5 visible
                    // lines, so the cursor is 25 px tall; with FirstIndexVisible 3 its top is at
                    // 15.
                    GfxLib.Draw.Rectangle(
                        e.Graphics,
                        rect,
                        new System.Drawing.SolidBrush(ScrollBarCursorColor),
                        ScrollBarCursorColor,
                        0
                    );

                    //Réécriture lissage haute Qualité
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                }

                //on dessine les bords et dégradé des bords
                DrawShadows(e.Graphics, (AsScroll ? ScrollBarWidth : 0));
            }
            // Pairs with the SuspendLayout above; it runs for empty lists too.
            ResumeLayout(true);
        }

        /// <summary>
        /// Registered on the MouseWheel event in InitializeComponent; a positive Delta moves toward
        /// the top of the list.
        /// </summary>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            if (MouseButtonState == MouseButtons.None)
            {
                switch (MouseWheelAction)
                {
                    case WheelAction.Selection:
                        // MoveIndex clamps to the list bounds and scrolls the new selection into
                        // view.
                        MoveIndex(e.Delta > 0 ? -1 : 1);
                        break;

                    case WheelAction.Scroll:
                        // Example: 20 items with 5 visible lines allow FirstIndexVisible 0 to 15;
                        // a downward notch at 15 would give 16 and is clamped back to 15. When the
                        // list does not scroll the upper bound is 0.
                        int RetVal = FirstIndexVisible + (e.Delta > 0 ? -1 : 1);
                        if ((RetVal < 0)) RetVal = 0;
                        else if ((RetVal > Items.Count - GetTotalyVisibleLinesCount())) RetVal = Items.Count - GetTotalyVisibleLinesCount();
                        FirstIndexVisible = RetVal;
                        Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// A click on a hovered row that is not already selected selects it; otherwise, when the
        /// list scrolls and the click is on the scroll bar, the view jumps to the ScrollMouseIndex
        /// computed by the last mouse move.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseDownPosition = new System.Drawing.Point(e.X, e.Y);
            // Recorded before any change so OnMouseMove can measure a left-button drag against the
            // scroll position at press time.
            MouseDownFirstIndexVisible = FirstIndexVisible;
            //Si pas sélectionné
            if (MouseIndex != -1 && MouseIndex != SelectedIndex) SelectedIndex = MouseIndex;
            else if (AsScrolling() && GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), ScrollBarBound)) FirstIndexVisible = ScrollMouseIndex;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        { }

        /// <summary>
        /// Updates the hovered row, then the scroll bar preview and left-button thumb drag, then
        /// the optional drag scrolling of the rows, and repaints once at the end if any of them
        /// asked for it.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool Render = false;
            int _Index;

            // -1 when the pointer is over the scroll bar strip, below the last row or outside the
            // control.
            _Index = CheckIndex(IndexFromPixel(new System.Drawing.Point(e.X, e.Y)));
            if (_Index != -1 || _Index != MouseIndex)
            {
                MouseIndex = _Index;
                Render = true;
            }

            //Scrollbar
            ScrollMouseIndex = -1;
            // The scroll bar is only considered when no row is under the pointer, which holds over
            // the reserved strip because IndexFromPixel excludes it while scrolling.
            if (_Index == -1 && AsScrolling())
            {
                if (GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), ScrollBarBound))
                {
                    ScrollMouseIndex = 0;
                    // Subtracting half the cursor height centres the cursor on the pointer.
                    // Example: Height 100, 20 items, cursor 25 px, pointer at y 60: Top 48, 48 / 5
                    // = 9.6, truncated to row 9, inside the 0 to 15 range.
                    int Top = e.Y - ScrollCursorHeight / 2;
                    if (Top > 0) ScrollMouseIndex = (int)(Top / ScrollItemPixel);

                    if (ScrollMouseIndex < 0) ScrollMouseIndex = 0;
                    else if (ScrollMouseIndex > Items.Count - GetTotalyVisibleLinesCount()) ScrollMouseIndex = Items.Count - GetTotalyVisibleLinesCount();

                    // Holding the left button while moving over the bar drags the view directly to
                    // the previewed position.
                    if (e.Button == MouseButtons.Left) FirstIndexVisible = ScrollMouseIndex;
                    Render = true;
                }
            }

            //Déplacement avec le bouton gauche
            if (ScrollMouseMoveWithLeftBtn && e.Button == MouseButtons.Left && GfxLib.Misc.PointIsInRectangle(new System.Drawing.Point(e.X, e.Y), ItemsBound))
            {
                // Both indices use the current FirstIndexVisible, so their difference is the
                // number of row heights the pointer moved. Example: press at y 130, now at y 85,
                // 20 px rows: rows 6 and 4 give Relative 2, so the view starts two rows further
                // down.
                int Relative = CheckIndex(IndexFromPixel(MouseDownPosition)) - _Index;
                int NewFirstVisible = MouseDownFirstIndexVisible + Relative;

                // Same clamp as the wheel scroll: 0 to Count minus visible lines.
                if (NewFirstVisible < 0) NewFirstVisible = 0;
                else if (NewFirstVisible > Items.Count - GetTotalyVisibleLinesCount()) NewFirstVisible = Items.Count - GetTotalyVisibleLinesCount();

                FirstIndexVisible = NewFirstVisible;
                Render = true;
            }
            if (Render) Invalidate();
        }

        /// <summary>
        /// Taking focus on hover lets wheel and key events reach the control without a click, even
        /// though TabStop is off.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            Focus();
            Invalidate();
        }

        /// <summary>
        /// Clearing both indices removes the hover mark and the scroll cursor preview at the next
        /// paint.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            MouseIndex = -1;
            ScrollMouseIndex = -1;
            Invalidate();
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
        /// Arrow, page, Home and End keys are declared input keys so they reach OnKeyDown instead
        /// of being used for focus navigation between controls.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down
                || keyData == Keys.PageUp || keyData == Keys.PageDown || keyData == Keys.Home || keyData == Keys.End)
            {
                return true;
            }
            else
            {
                return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// Left and Up, Right and Down each move the selection by one; page keys move by the
        /// visible line count; all of them go through MoveIndex, which clamps and scrolls.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    MoveIndex(-1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Right:
                    MoveIndex(1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Up:
                    MoveIndex(-1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Down:
                    MoveIndex(1);
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.PageUp:
                    // Example: with 5 fully visible lines, PageUp from index 12 selects 7; from
                    // index 3 it clamps to 0.
                    MoveIndex(-1 * GetTotalyVisibleLinesCount());
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.PageDown:
                    MoveIndex(1 * GetTotalyVisibleLinesCount());
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.Home:
                    // Set directly rather than through MoveIndex, so FirstIndexVisible is not
                    // changed and the selected row can stay outside the view;
                    // SetVisibleSelectedItem brings it into view.
                    SelectedIndex = 0;
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;

                case Keys.End:
                    // On an empty list this assigns -1.
                    SelectedIndex = Items.Count - 1;
                    Invalidate();
                    e.SuppressKeyPress = true;
                    break;
            }
            // The base handler runs after the switch, so KeyDown subscribers see SuppressKeyPress
            // already set for the handled keys.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Lets outside code replay a click at a location: hover is updated from the point, and a
        /// left button selects that row or, failing that, jumps to the scroll position stored by
        /// the last mouse move.
        /// </summary>
        public void SelectFromPosition(MouseButtons _MouseButton, Point _MouseLocation)
        {
            int _Index;

            //Trouve l'index du trigger
            _Index = CheckIndex(IndexFromPixel(new System.Drawing.Point(_MouseLocation.X, _MouseLocation.Y)));
            if (_Index != MouseIndex)
            {
                MouseIndex = _Index;
                Invalidate();
            }

            //Sélection simple gauche
            if (_MouseButton == MouseButtons.Left)
            {
                // Unlike OnMouseDown, the scroll jump here does not test whether the location lies
                // on the scroll bar; it relies on ScrollMouseIndex being -1 when the last move was
                // elsewhere.
                if (MouseIndex != -1 && MouseIndex != SelectedIndex) SelectedIndex = MouseIndex;
                else if (ScrollMouseIndex != -1) FirstIndexVisible = ScrollMouseIndex;
            }
        }

        /// <summary>
        /// Returns the index unchanged when it is a valid position in Items, otherwise -1; used to
        /// fold every out-of-range result into the single "no row" value.
        /// </summary>
        private int CheckIndex(int _Index)
        {
            int _Return = -1;
            if (_Index >= 0 && _Index <= Items.Count - 1)
                _Return = _Index;
            return _Return;
        }

        /// <summary>
        /// Example: 8 rows of 20 px give 160, which exceeds a 100 px control, so the list scrolls;
        /// with 5 rows, 100 is not greater than 100 and it does not.
        /// </summary>
        private bool AsScrolling()
        {
            bool _Return = false;

            //Si il y a plus d'items que de place disponible, on doit utiliser l'scroll
            if (GetFullHeight() > this.Height) _Return = true;

            return _Return;
        }

        /// <summary>
        /// Maps a control-relative point to an item index, or -1 when the point is outside the row
        /// area, the list is empty or the row would be past the end.
        /// </summary>
        private int IndexFromPixel(Point _Point)
        {
            int _Return = -1;

            //Si le point est dans le cotntrol
            if (GfxLib.Misc.PointIsInRectangle(_Point, new System.Drawing.Rectangle(0, 0, Width - (AsScrolling() ? ScrollBarWidth : 0), Height)))
            {
                //Si il y a des items
                if (Items.Count > 0)
                {
                    // Example: 20 px rows, FirstIndexVisible 4 and Y 45 give 45 / 20 = 2, plus 4,
                    // so index 6.
                    _Return = (int)(_Point.Y / ItemsHeight) + FirstIndexVisible;
                }
                _Return = CheckIndex(_Return);
            }
            return _Return;
        }

        //Retourne le point (x,y) réel depuis le point (x,y) dans le tableu d'entier des index
        //index est zero based
        private Point PixelFromIndex(int _Index)
        {
            int Top = 0;
            int Left = 0;
            // Invalid indices return (0, 0). Example: index 6 with FirstIndexVisible 4 and 20 px
            // rows gives top 40; rows above the view get a negative top.
            if (CheckIndex(_Index) != -1)
            {
                //point haut en pixel par rapport à la hauteur d'un item
                //Et en prenant en compte le premier visible
                Top = (ItemsHeight * _Index) - (ItemsHeight * FirstIndexVisible);
            }
            return new System.Drawing.Point(Left, Top);
        }

        /// <summary>
        /// Position-to-Id lookup; returns -1 for any position outside the list, which cannot be
        /// told apart from an item whose Id is -1.
        /// </summary>
        public int GetIdFromIndex(int _Index)
        {
            int Return = -1;
            if (_Index >= 0 && _Index < Items.Count)
                Return = Items[_Index].Id;
            return Return;
        }

        /// <summary>
        /// Linear scan returning the first item with that Id, or -1; duplicate Ids are allowed by
        /// the collection, so later duplicates are unreachable here.
        /// </summary>
        public int GetIndexFromId(int _Id)
        {
            int Return = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Id == _Id)
                    {
                        Return = i;
                        break;
                    }
            }
            return Return;
        }

        /// <summary>
        /// Returns "" for a position outside the list.
        /// </summary>
        private string GetNameFromIndex(int _Index)
        {
            string Return = "";
            if (_Index >= 0 && _Index < Items.Count)
                Return = Items[_Index].Name;
            return Return;
        }

        /// <summary>
        /// Exact, case-sensitive string comparison; the first matching name wins.
        /// </summary>
        public int GetIndexFromName(string _Name)
        {
            int Return = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Name == _Name)
                    {
                        Return = i;
                        break;
                    }
            }
            return Return;
        }

        public void SetText(string _Name, string _Value)
        {
            Invalidate();
        }

        /// <summary>
        /// Total pixel height of all rows, used to decide whether the list scrolls; 0 for an empty
        /// list.
        /// </summary>
        public int GetFullHeight()
        {
            int _Height = 0;
            if (Items.Count > 0)
                _Height = Items.Count * ItemsHeight;
            return _Height;
        }

        /// <summary>
        /// Moves the selection by _Value rows, clamped to 0 and Count - 1, and returns the
        /// resulting SelectedIndex. Only an in-range move adjusts FirstIndexVisible; a move clamped
        /// at either end leaves the scroll position as it was.
        /// </summary>
        private int MoveIndex(int _Value)
        {
            if (Items.Count >= 0)
            {
                // Example with 20 items: index 2 moved by -5 sets 0, index 18 moved by 5 sets 19;
                // each assignment raises the selection events even if the index was already there.
                if ((SelectedIndex + _Value) < 0) //Si la valeur sort en dessous de la première
                    SelectedIndex = 0;
                else if ((SelectedIndex + _Value) > Items.Count - 1) //Si la valeur sort au dessus de la dernière
                    SelectedIndex = Items.Count - 1;
                else
                {
                    SelectedIndex = SelectedIndex + _Value;
                    if ((SelectedIndex) < 0)
                    {
                        SelectedIndex = 0;
                    }
                    else if ((SelectedIndex) > (Items.Count - 1))
                    {
                        SelectedIndex = Items.Count - 1;
                    }

                    // Keeps the selection inside the fully visible rows. Example: 5 visible lines,
                    // FirstIndexVisible 3, selection moving to 8: 8 is not below 3 + 5, so
                    // FirstIndexVisible becomes 8 - 5 + 1 = 4 and rows 4 to 8 show.
                    if (AsScrolling())
                    {
                        if (SelectedIndex < FirstIndexVisible) //Si l'objet est sélectionné avant la première ligne visible
                            FirstIndexVisible = SelectedIndex; //On décale à l'objet

                        else if (SelectedIndex >= (FirstIndexVisible + GetTotalyVisibleLinesCount())) //Et idem pour la fin des lignes visibles
                            FirstIndexVisible = SelectedIndex - GetTotalyVisibleLinesCount() + 1;
                    }
                }
            }
            else
                SelectedIndex = -1;

            return SelectedIndex;
        }

        //Check si un index donné est intégralement dnas le controle
        private bool IsTotalyVisibleItemIndex(int _Index)
        {
            // True when both the row's top-left point and the point ItemsHeight below it fall
            // inside the control, as judged by GfxLib.Misc.PointIsInRectangle.
            bool RetVal = false;
            //On calcul le point d'origine en pixel réel
            Point PixelFromIndexCalculated = PixelFromIndex(_Index);

            //On vérifie si le point de départ est dans le controle
            Rectangle PixelRectangle = new System.Drawing.Rectangle(0, 0, Width, Height);
            if ((GfxLib.Misc.PointIsInRectangle(PixelFromIndexCalculated, PixelRectangle)))
            {
                //On vérifie si le point de fin est dnas le controle
                if ((GfxLib.Misc.PointIsInRectangle(
                    new System.Drawing.Point(PixelFromIndexCalculated.X, PixelFromIndexCalculated.Y + ItemsHeight),
                    PixelRectangle)))
                    RetVal = true;
            }
            return RetVal;
        }

        //Retourne le nombre de ligne visible sur le controle sans le ScrollBar
        private int GetTotalyVisibleLinesCount()
        {
            // Without scrolling every item fits, so the count is Items.Count; with scrolling it is
            // Height / ItemsHeight, truncated, so a partly shown last row is not counted. Example:
            // Height 100 and 20 px rows give 5.
            int _Return = 0;
            //Si le controle n'as pas plus d'items que d'espace
            if ((!AsScrolling()))
                _Return = Items.Count;
            else //Si le controle a plus d'items que d'espace
                _Return = this.Height / ItemsHeight;
            return _Return;
        }

        //Retourne l'index du premier item intégralement visible
        private int GetFirstTotalyVisibleItemIndex()
        {
            // Samples the top-left pixel, which maps to FirstIndexVisible when the list has items.
            int _Return = IndexFromPixel(new System.Drawing.Point(0, 0));
            return _Return;
        }

        //Retourne l'index du dernier item intégralement visible
        private int GetLastTotalyVisibleItemIndex()
        {
            // Samples the bottom-right pixel through IndexFromPixel, so the result follows that
            // method's handling of the scroll bar strip and of rows past the end.
            int _Return = IndexFromPixel(new System.Drawing.Point(Width - 1, Height - 1));
            return _Return;
        }

        //Défille l'item le plus bas affichable en fonction de la hauteur des lignes
        public void SetVisibleItem(int _Index)
        {
            //Si vide on se positionne en début
            if (_Index == -1)
                FirstIndexVisible = 0;

            //Si non visible, l'objet est sous l'espace du controle
            if ((!IsTotalyVisibleItemIndex(_Index)))
            {
                //Si la l'objet visé + le nbr d'objet visible  < au nbr max d'objets
                if ((_Index + GetTotalyVisibleLinesCount() > Count))
                {
                    // The target is too close to the end to become the top row, so the last page
                    // is shown instead. Example: 20 items, 5 visible lines, index 17: 17 + 5 = 22
                    // exceeds 20, so FirstIndexVisible becomes 15. Without scrolling this gives 0.
                    FirstIndexVisible = Count - GetTotalyVisibleLinesCount();
                }
                else
                {
                    // Otherwise the target row becomes the top row, e.g. index 10 sets
                    // FirstIndexVisible to 10.
                    FirstIndexVisible = _Index;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Convenience for bringing the current selection into view, for example after Home or End.
        /// </summary>
        public void SetVisibleSelectedItem()
        {
            SetVisibleItem(SelectedIndex);
        }

        /// <summary>
        /// Delegates with an empty name, which Item.Collection.Add replaces with a generated one.
        /// </summary>
        public void Add(int _Id)
        {
            Add(_Id, "");
        }

        public void Add(int _Id, string _Name)
        {
            Items.Add(_Id, _Name);
        }

        /// <summary>
        /// Selection and scroll position are not reset, and no repaint is requested.
        /// </summary>
        public void Clear()
        {
            Items.Clear();
        }

        /// <summary>
        /// The Id must exist: GetIndexFromId returns -1 for an unknown Id and List.RemoveAt(-1)
        /// throws ArgumentOutOfRangeException. SelectedIndex is not shifted to follow the removal.
        /// </summary>
        public void Delete(int _Id)
        {
            Items.RemoveAt(GetIndexFromId(_Id));
        }

        /// <summary>
        /// Routes a point through OnMouseDown as a single left-button press with no wheel delta, so
        /// the selection and scroll bar logic run the same way as for a real click.
        /// </summary>
        internal void OnDesignModeMouseDown(Point _MousePosition)
        {
            this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, _MousePosition.X, _MousePosition.Y, 0)); 
        }

        #endregion
        /// <summary>
        /// Holds no members of its own; it only groups the Object row type and the Collection list
        /// type.
        /// </summary>
        public class Item
        {

            #region "Variables"

            #endregion

            #region "Propriétés"
            #endregion

            #region "Méthodes"
            public Item()
            {
            }

            #region "Item"
            /// <summary>
            /// One row of the list: an Id and a display name; the control stores no other per-row
            /// data and leaves drawing to CellPainting handlers.
            /// </summary>
            public class Object
            {
                #region "Variables"

                /// <summary>
                /// An item built with the parameterless constructor keeps Id -1, the same value the
                /// lookup methods return for no match.
                /// </summary>
                [Description("Identifiant")]
                private int _Id = -1;

                [Description("Nom")]
                private string _Name = "Item";


                #endregion

                #region "Propriétés"

                public int Id
                {
                    get { return _Id; }
                    set { _Id = value; }
                }

                public string Name
                {
                    get { return _Name; }
                    set { _Name = value; }
                }
                #endregion

                #region "Méthodes"

                public Object()
                {
                }

                /// <summary>
                /// Goes through the property setters, which store the values without validation.
                /// </summary>
                public Object(int _Id, string _Name)
                {
                    Id = _Id;
                    Name = _Name;
                }

                /// <summary>
                /// Returns Name; declared with new, so it hides rather than overrides
                /// object.ToString.
                /// </summary>
                public new string ToString()
                {
                    return Name;
                }
                #endregion
            }
            #endregion

            #region "Collection"
            /// <summary>
            /// A List of Item.Object with Add and Insert overloads taking an Id and name; all List
            /// members stay available and bypass the naming below.
            /// </summary>
            public class Collection : List<Item.Object>
            {
                public int Add(int _Id)
                {
                    return Add(_Id, "");
                }

                /// <summary>
                /// Appends one item and returns Count afterwards, which is the new item's index
                /// plus one.
                /// </summary>
                public int Add(int _Id, string _Name)
                {
                    int R = 0;
                    // The number comes from Count before the add, so unnamed items get Cell0,
                    // Cell1 and so on; a name supplied later can still duplicate one of these.
                    if (_Name == "") _Name = "Cell" + Count.ToString();
                    base.Add(new Item.Object(_Id, _Name));
                    return Count;
                }

                public int Insert(int _Index, int _Id)
                {
                    return Insert(_Index, _Id, "");
                }

                /// <summary>
                /// Inserts at _Index with the name as given, with no generated default, and returns
                /// the new Count; List.Insert throws when _Index is below 0 or above Count.
                /// </summary>
                public int Insert(int _Index, int _Id, string _Name)
                {
                    int R = 0;
                    base.Insert(_Index, new Item.Object(_Id, _Name));
                    return Count;
                }
            }
            #endregion

            #endregion
        }
    }
}
