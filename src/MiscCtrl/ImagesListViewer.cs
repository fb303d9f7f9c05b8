/*
 * Displays a scrollable grid of captioned images that a user can hover, select with the mouse or
 * keys, and drag onto another cell. Layout is worked out on demand: the image box, margins and
 * spacing give CellSize, the width gives ColumnsCount, and the item count gives RowsCount. The
 * 1-based row and column helpers convert between pixels, grid cells and 0-based item indices. yTop
 * holds the vertical scroll offset in pixels; the scrollbar, the wheel, CheckVisiblility and Clear
 * write it, and the layout helpers subtract or add it. Mouse handlers keep hover and drag state
 * that OnPaint reads to draw highlights and a translucent drag image, and DragDrop reports a drop
 * as two indices without moving any item.
 */
namespace MiscCtrl {
	/// <summary>
	/// ParentControlDesigner makes the control act as a container at design time, so child controls
	/// can be dropped onto it.
	/// </summary>
	[System.ComponentModel.Designer(typeof(System.Windows.Forms.Design.ParentControlDesigner), typeof(System.ComponentModel.Design.IDesigner))]
	public class ImagesListViewer : System.Windows.Forms.UserControl {
		#region Affectations des variables
		/// <summary>
		/// Edge images and flags that DrawShadows paints over the grid after all items are drawn.
		/// </summary>
		[System.ComponentModel.Description("Propriétés des ombres")]
		private Ctrls.Properties.Shadow _Shadow = new Ctrls.Properties.Shadow();
		/// <summary>
		/// Backing list, created in the constructor; the Items setter can swap it for another.
		/// </summary>
		[System.ComponentModel.Description("Liste d'images")]
		private Item.Collection _Items;
		#endregion
		#region Variables
		private bool IsLoading = false;
		private int FirstVisibleRow = 0;
		private int LastVisibleRow = 0;
		/// <summary>
		/// Scroll offset in pixels from the top of the content; 0 shows the first row. The wheel
		/// handler keeps it between 0 and ImagesBound.Height minus the control height.
		/// </summary>
		private int yTop = 0;
		/// <summary>
		/// Hovered item as a 0-based index, or -1; the row and column fields below are 1-based, or
		/// -1. OnMouseMove sets all three, and OnMouseLeave and Clear reset them.
		/// </summary>
		private int MouseOverIndex = -1;
		private int MouseOverRow = -1;
		private int MouseOverColumn = -1;
		/// <summary>
		/// Button pressed at the last mouse down, or None; the wheel handler does nothing while
		/// this is not None.
		/// </summary>
		private System.Windows.Forms.MouseButtons MouseButtonState = System.Windows.Forms.MouseButtons.None;
		/// <summary>
		/// Pointer position at the last mouse down, or (-1, -1) after release; OnPaint uses it to
		/// keep the drag image at the same offset from the pointer.
		/// </summary>
		private System.Drawing.Point MouseDownPos = new System.Drawing.Point(-1, -1);
		/// <summary>
		/// Latest pointer position in control coordinates, which the drag image follows.
		/// </summary>
		private System.Drawing.Point MousePos = new System.Drawing.Point(-1, -1);
		/// <summary>
		/// Set by OnMouseMove while AllowDrop is on and the left button is held; OnMouseUp clears
		/// it after deciding whether to raise DragDrop.
		/// </summary>
		private bool IsDragOver = false;
		private bool IsMouseOver = false;
		/// <summary>
		/// Child scrollbar; its Value and yTop are copied into each other in both directions.
		/// </summary>
		private System.Windows.Forms.VScrollBar VScrollBar = new System.Windows.Forms.VScrollBar();
		#endregion
		#region Variables Propriétés
		/// <summary>
		/// Backing fields for the public properties, stored unscaled; most geometry, font and step
		/// getters pass them through GfxLib.Screen.Scale.Factor on every read.
		/// </summary>
		[System.ComponentModel.Description("Indique si les images des items sont affecté avec mise à l'échelle")]
		private bool _ItemsImageScaled = false;
		[System.ComponentModel.Description("Taille des images")]
		private System.Drawing.Size _ImagesSize = new System.Drawing.Size(200, 200);
		[System.ComponentModel.Description("Marge autour des images")]
		private System.Windows.Forms.Padding _ImagesMargin = new System.Windows.Forms.Padding(10, 5, 10, 20);
		[System.ComponentModel.Description("Espace entre les lignes")]
		private int _RowsSpacing = 15;
		[System.ComponentModel.Description("Espace entre les colonnes")]
		private int _ColumnsSpacing = 15;
		[System.ComponentModel.Description("Qualité du Texte")]
		private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		[System.ComponentModel.Description("Méthode de découpe du texte")]
		private System.Drawing.StringTrimming _TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
		[System.ComponentModel.Description("Alignemant du texte")]
		private System.Drawing.ContentAlignment _TextAlignment = System.Drawing.ContentAlignment.TopCenter;
		[System.ComponentModel.Description("Police du texte")]
		private System.Drawing.Font _TextFont = new System.Drawing.Font("Arial", 10);
		[System.ComponentModel.Description("Couleur du texte")]
		private System.Drawing.Color _TextColor = System.Drawing.Color.Black;
		[System.ComponentModel.Description("Couleur de l'ombre du texte")]
		private System.Drawing.Color _TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		[System.ComponentModel.Description("Epaisseur de l'ombre du texte")]
		private int _TextShadowDepth = 1;
		[System.ComponentModel.Description("Position du texte")]
		private System.Drawing.Point _TextLocation = new System.Drawing.Point(0, 210);
		[System.ComponentModel.Description("Position du texte")]
		private System.Drawing.Size _TextSize = new System.Drawing.Size(220, 16);
		[System.ComponentModel.Description("Police du texte de l'élément sélectionné")]
		private System.Drawing.Font _SelectedTextFont = new System.Drawing.Font("Arial", 10);
		[System.ComponentModel.Description("Couleur du texte de l'élément sélectionné")]
		private System.Drawing.Color _SelectedTextColor = System.Drawing.Color.Black;
		[System.ComponentModel.Description("Couleur de l'ombre du texte de l'élément sélectionné")]
		private System.Drawing.Color _SelectedTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		[System.ComponentModel.Description("Epaisseur de l'ombre du texte de l'élément sélectionné")]
		private int _SelectedTextShadowDepth = 1;
		[System.ComponentModel.Description("Dessin de l'item sélectionné")]
		private bool _SelectedDrawEnabled = true;
		[System.ComponentModel.Description("Couleur du dessin de l'item sélectionné")]
		private System.Drawing.Color _SelectedDrawColor = System.Drawing.Color.Gold;
		[System.ComponentModel.Description("Zone du dessin de l'item sélectionné")]
		private System.Drawing.Rectangle _SelectedDrawRect = new System.Drawing.Rectangle(0, 215, 220, 1);
		[System.ComponentModel.Description("Police du texte de l'élément survolé")]
		private System.Drawing.Font _OverTextFont = new System.Drawing.Font("Arial", 10);
		[System.ComponentModel.Description("Couleur du texte de l'élément survolé")]
		private System.Drawing.Color _OverTextColor = System.Drawing.Color.Black;
		[System.ComponentModel.Description("Couleur de l'ombre du texte de l'élément survolé")]
		private System.Drawing.Color _OverTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
		[System.ComponentModel.Description("Epaisseur de l'ombre du texte de l'élément survolé")]
		private int _OverTextShadowDepth = 1;
		[System.ComponentModel.Description("Dessin de l'item survolé")]
		private bool _OverDrawEnabled = true;
		[System.ComponentModel.Description("Couleur du dessin de l'item survolé")]
		private System.Drawing.Color _OverDrawColor = System.Drawing.Color.SteelBlue;
		[System.ComponentModel.Description("Zone du dessin de l'item survolé")]
		private System.Drawing.Rectangle _OverDrawRect = new System.Drawing.Rectangle(0, 215, 220, 1);
		[System.ComponentModel.Description("Index de l'item sélectionné")]
		private int _SelectedIndex = -1;
		[System.ComponentModel.Description("Pas de la roulette de la souris")]
		private int _MouseWheelStep = 20;
		#endregion
		#region Events Argumenst
		/// <summary>
		/// Describes a drag finished inside the control: the item selected when the button was
		/// released, and the item under the pointer at that moment.
		/// </summary>
		public class DragEventArgs : System.EventArgs {
			private int oldItemIndex;
			private int newItemIndex;

			public DragEventArgs(int _OldItemIndex, int _NewItemIndex) {
				oldItemIndex = _OldItemIndex;
				newItemIndex = _NewItemIndex;
			}
			public int NewItemIndex {
				get { return newItemIndex; }
			}
			public int OldItemIndex {
				get { return oldItemIndex; }
			}
		}; // EventArgs class
		#endregion
		#region Delegate Events
		public delegate void DragEventHandler(object sender, DragEventArgs e);
		#endregion
		#region Events
		/// <summary>
		/// Raised only from OnMouseDown when a click picks a different item; the SelectedIndex and
		/// SelectedId setters and the keyboard moves change the selection without raising it.
		/// </summary>
		public event System.EventHandler IndexChanged;
		protected virtual void OnIndexChanged(System.EventArgs e) {
			if(IndexChanged != null) {
				IndexChanged(this, e);
			}
		}
		public event System.EventHandler AfterAdd;
		protected virtual void OnAfterAdd(System.EventArgs e) {
			if(AfterAdd != null) {
				AfterAdd(this, e);
			}
		}
		public event System.EventHandler AfterDelete;
		protected virtual void OnAfterDelete(System.EventArgs e) {
			if(AfterDelete != null) {
				AfterDelete(this, e);
			}
		}
		/// <summary>
		/// Hides Control.DragDrop with its own signature; OnMouseUp raises it, not OLE drag and
		/// drop, and reordering Items is left to the handler.
		/// </summary>
		public event DragEventHandler DragDrop;
		protected virtual void OnDragDrop(DragEventArgs e) {
			if(DragDrop != null) {
				DragDrop(this, e);
			}
		}
		#endregion
		#region Constructeur
		/// <summary>
		/// Double buffering with user painting lets OnPaint redraw the whole grid without flicker,
		/// ResizeRedraw repaints on every size change, and Selectable lets the control take focus
		/// so OnKeyDown receives keys.
		/// </summary>
		public ImagesListViewer() {
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.TabStop = true;
			_Items = new Item.Collection();

			// The wheel is handled through the event rather than an override; the handler checks
			// MouseButtonState so the wheel does not scroll during a drag.
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(OnMouseWheel);
			VScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(OnScroll);
			// Docked right, the scrollbar's width is what ColumnsCount and DrawShadows take off
			// while it is shown.
			VScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			VScrollBar.Visible = true;
			this.Controls.Add(VScrollBar);
		}
		/// <summary>
		/// Calls OnResize once after load, so the scrollbar's visibility and range match the first
		/// real size and item count.
		/// </summary>
		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);
			OnResize(e);
			IsLoading = true;
		}
		#endregion
		#region Propriétés Publiques
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public Ctrls.Properties.Shadow Shadow {
			set {
				_Shadow = value;
			}
			get {
				return _Shadow;
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public Item.Collection Items {
			get {
				return _Items;
			}
			set {
				_Items = value;
			}
		}
		public bool ItemsImageScaled {
			set {
				_ItemsImageScaled = value;
				this.Invalidate();
			}
			get {
				return _ItemsImageScaled;
			}
		}
		/// <summary>
		/// The getter scales the stored size on each read, so OnPaint compares against the scaled
		/// box; the setter stores the raw size.
		/// </summary>
		public System.Drawing.Size ImagesSize {
			set {
				_ImagesSize = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToSize(_ImagesSize);
			}
		}
		public System.Windows.Forms.Padding ImagesMargin {
			set {
				_ImagesMargin = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToPadding(_ImagesMargin);
			}
		}
		public int RowsSpacing {
			set {
				_RowsSpacing = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToInt(_RowsSpacing);
			}
		}
		public int ColumnsSpacing {
			set {
				_ColumnsSpacing = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToInt(_ColumnsSpacing);
			}
		}
		/// <summary>
		/// Refresh repaints at once, while the geometry setters only Invalidate and leave the
		/// change to the next paint cycle.
		/// </summary>
		public System.Drawing.Text.TextRenderingHint TextRendering {
			set {
				_TextRendering = value;
				this.Refresh();
			}
			get {
				return _TextRendering;
			}
		}
		public System.Drawing.StringTrimming TextTrimming {
			set {
				_TextTrimming = value;
				this.Refresh();
			}
			get {
				return _TextTrimming;
			}
		}
		public System.Drawing.ContentAlignment TextAlignment {
			set {
				_TextAlignment = value;
				this.Invalidate();
			}
			get {
				return _TextAlignment;
			}
		}
		/// <summary>
		/// Font and colour setters store the value without repainting, so the change appears at the
		/// next paint. The getter returns a font made by the scale helper on each read.
		/// </summary>
		public System.Drawing.Font TextFont {
			set {
				_TextFont = value;
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToFont(_TextFont);
			}
		}
		public System.Drawing.Color TextColor {
			set {
				_TextColor = value;
			}
			get {
				return _TextColor;
			}
		}
		public System.Drawing.Color TextShadowColor {
			set {
				_TextShadowColor = value;
			}
			get {
				return _TextShadowColor;
			}
		}
		public int TextShadowDepth {
			set {
				_TextShadowDepth = value;
			}
			get {
				return _TextShadowDepth;
			}
		}
		public System.Drawing.Point TextLocation {
			set {
				_TextLocation = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToPoint(_TextLocation);
			}
		}
		public System.Drawing.Size TextSize {
			set {
				_TextSize = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToSize(_TextSize);
			}
		}
		public System.Drawing.Font SelectedTextFont {
			set {
				_SelectedTextFont = value;
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTextFont);
			}
		}
		public System.Drawing.Color SelectedTextColor {
			set {
				_SelectedTextColor = value;
			}
			get {
				return _SelectedTextColor;
			}
		}
		public System.Drawing.Color SelectedTextShadowColor {
			set {
				_SelectedTextShadowColor = value;
			}
			get {
				return _SelectedTextShadowColor;
			}
		}
		public int SelectedTextShadowDepth {
			set {
				_SelectedTextShadowDepth = value;
			}
			get {
				return _SelectedTextShadowDepth;
			}
		}
		public bool SelectedDrawEnabled {
			set {
				_SelectedDrawEnabled = value;
				this.Invalidate();
			}
			get {
				return _SelectedDrawEnabled;
			}
		}
		public System.Drawing.Color SelectedDrawColor {
			set {
				_SelectedDrawColor = value;
				this.Invalidate();
			}
			get {
				return _SelectedDrawColor;
			}
		}
		public System.Drawing.Rectangle SelectedDrawRect {
			set {
				_SelectedDrawRect = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToRectangle(_SelectedDrawRect);
			}
		}
		public System.Drawing.Font OverTextFont {
			set {
				_OverTextFont = value;
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToFont(_OverTextFont);
			}
		}
		public System.Drawing.Color OverTextColor {
			set {
				_OverTextColor = value;
			}
			get {
				return _OverTextColor;
			}
		}
		public System.Drawing.Color OverTextShadowColor {
			set {
				_OverTextShadowColor = value;
			}
			get {
				return _OverTextShadowColor;
			}
		}
		public int OverTextShadowDepth {
			set {
				_OverTextShadowDepth = value;
			}
			get {
				return _OverTextShadowDepth;
			}
		}
		public bool OverDrawEnabled {
			set {
				_OverDrawEnabled = value;
				this.Invalidate();
			}
			get {
				return _OverDrawEnabled;
			}
		}
		public System.Drawing.Color OverDrawColor {
			set {
				_OverDrawColor = value;
				this.Invalidate();
			}
			get {
				return _OverDrawColor;
			}
		}
		public System.Drawing.Rectangle OverDrawRect {
			set {
				_OverDrawRect = value;
				this.Invalidate();
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToRectangle(_OverDrawRect);
			}
		}
		/// <summary>
		/// A value outside 0..Count-1 becomes -1, so setting 5 on a 5-item list clears the
		/// selection. The view is not scrolled to the new item.
		/// </summary>
		public int SelectedIndex {
			set {
				if(value >= 0 && value < Items.Count) _SelectedIndex = value; else _SelectedIndex = -1;
				this.Invalidate();
			}
			get {
				return _SelectedIndex;
			}
		}
		[System.ComponentModel.Description("Id de l'item sélectionné")]
		public int SelectedId {
			set {
				_SelectedIndex = IndexFromId(value);
				this.Invalidate();
			}
			get {
				int Res = -1;
				if(_SelectedIndex != -1) Res = Items[_SelectedIndex].Id;
				return Res;
			}
		}
		[System.ComponentModel.Description("Texte de l'item sélectionné")]
		public string SelectedText {
			set {
				if(_SelectedIndex != -1) Items[_SelectedIndex].Text = value;
			}
			get {
				string Res = "";
				if(_SelectedIndex != -1) Res = Items[_SelectedIndex].Text;
				return Res;
			}
		}
		public int MouseWheelStep {
			set {
				_MouseWheelStep = value;
			}
			get {
				return GfxLib.Screen.Scale.Factor.ToInt(_MouseWheelStep);
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Retourne le nombre d'images")]
		public int ImagesCount {
			get {
				return Items.Count;
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Retourne le nombre de lignes")]
		public int RowsCount {
			get {
				// This is a ceiling division, so a partly filled last row still counts. With 7
				// images in 3 columns, 7/3 = 2.33 gives 3 rows. A zero ColumnsCount gives 0 rows.
				if(ColumnsCount == 0) return 0;
				int iRes = (int)((decimal)ImagesCount / (decimal)ColumnsCount);
				if(CommonLib.Numeric.IsFrac((decimal)ImagesCount / (decimal)ColumnsCount)) iRes++;
				return iRes;
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Retourne le nombre de colonnes")]
		public int ColumnsCount {
			get {
				return (this.Width + ColumnsSpacing - (VerticalScrollBarVisible ? VScrollBar.Width - GfxLib.Screen.Scale.Factor.ToInt(5) : 0)) / (ImagesSize.Width + ImagesMargin.Left + ImagesMargin.Right + ColumnsSpacing);
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Retourne le nombre de lignes visibles")]
		public int VisibleRowsCount {
			get {
				int iRes = (int)((decimal)this.Height / (decimal)(CellSize.Height + RowsSpacing));
				if(CommonLib.Numeric.IsFrac((decimal)this.Height / (decimal)(CellSize.Height + RowsSpacing))) iRes++;
				return iRes;
			}
		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Visibilité de la barre de défilement")]
		public bool VerticalScrollBarVisible {
			get {
				bool bRes = false;
				int iColumnsCount = (int)((decimal)(this.Width + ColumnsSpacing) / (decimal)(ImagesSize.Width + ImagesMargin.Left + ImagesMargin.Right + ColumnsSpacing));
				if(iColumnsCount > 0) {
					int iRowsCount = (int)((decimal)ImagesCount / (decimal)iColumnsCount);
					if(CommonLib.Numeric.IsFrac((decimal)ImagesCount / (decimal)iColumnsCount)) iRowsCount++;
					if(iRowsCount * (CellSize.Height + RowsSpacing) - RowsSpacing > this.Height) bRes = true;
				}
				return bRes;
			}
		}
		[System.ComponentModel.Description("Taille d'une cellule")]
		public System.Drawing.Size CellSize {
			get {
				int Width = ImagesSize.Width + ImagesMargin.Left + ImagesMargin.Right;
				int Height = ImagesSize.Height + ImagesMargin.Top + ImagesMargin.Bottom;
				return new System.Drawing.Size(Width, Height);
			}
		}
		[System.ComponentModel.Description("Taille de la zone contenant toutes images")]
		public System.Drawing.Rectangle ImagesBound {
			get {
				int Width = ColumnsCount * (ImagesSize.Width + ImagesMargin.Left + ImagesMargin.Right + ColumnsSpacing) - ColumnsSpacing;
				int Height = RowsCount * (ImagesSize.Height + ImagesMargin.Top + ImagesMargin.Bottom + RowsSpacing) - RowsSpacing + GfxLib.Screen.Scale.Factor.ToInt(5);
				return new System.Drawing.Rectangle(0, 0, Width, Height);
			}
		}
		#endregion
		/// <summary>
		/// A width change can change the column count, and with it the row count and content
		/// height, so the scrollbar is checked again before the repaint. yTop is left unchanged.
		/// </summary>
		protected override void OnResize(System.EventArgs e) {
			base.OnResize(e);
			CheckVerticalScrollBar();
			this.Invalidate();
		}
		/// <summary>
		/// Paints edge images along the top, bottom, left and right. Each side draws its optional
		/// corner images first, then repeats its edge image at every pixel between them. Top and
		/// bottom stop at the scrollbar while it shows and apply IntensityChange when their
		/// intensity is non-zero. Left and right ignore intensity, and the right side is placed
		/// against the control's full width.
		/// </summary>
		private void DrawShadows(System.Drawing.Graphics g) {
			int x = 0;
			int w = this.Width - (VerticalScrollBarVisible ? VScrollBar.Width : 0);
			int y = 0;
			int h = this.Height;
			#region Ombres Haut
			y = 0;
			if(Shadow.TopVisible) {
				if(Shadow.TopLeftImage != null) {
					if(Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new System.Drawing.Rectangle(x, y, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					else g.DrawImage(Shadow.TopLeftImage, new System.Drawing.Rectangle(x, y, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					x += Shadow.TopLeftImage.Width;
				}
				if(Shadow.TopRightImage != null) {
					if(Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new System.Drawing.Rectangle(w - Shadow.TopRightImage.Width, y, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					else g.DrawImage(Shadow.TopRightImage, new System.Drawing.Rectangle(w - Shadow.TopRightImage.Width, y, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					// The edge stops one pixel before the right corner: for a width of 500 with
					// 10-pixel corners, the right corner sits at 490 and the edge image is drawn
					// at x = 10 through 489, which is 480 draws.
					w -= Shadow.TopRightImage.Width + 1;
				}
				if(Shadow.TopImage != null) {
					// Each step moves one pixel, so copies of the edge image overlap; with
					// non-zero intensity, IntensityChange runs once per step.
					for(int i = x; i <= w; i++) {
						if(Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity), new System.Drawing.Rectangle(i, y, Shadow.TopImage.Width, Shadow.TopImage.Height));
						else g.DrawImage(Shadow.TopImage, new System.Drawing.Rectangle(i, y, Shadow.TopImage.Width, Shadow.TopImage.Height));
					}
				}
			}
			#endregion
			#region Ombres Bas
			x = 0;
			w = this.Width - (VerticalScrollBarVisible ? VScrollBar.Width : 0);
			if(Shadow.BottomVisible) {
				if(Shadow.BottomLeftImage != null) {
					// Each bottom image is aligned to the bottom edge by its own height, so a
					// corner and an edge of different heights both end on the bottom line.
					y = this.Height - Shadow.BottomLeftImage.Height;
					if(Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomLeftImage, Shadow.BottomIntensity), new System.Drawing.Rectangle(0, y, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					else g.DrawImage(Shadow.BottomLeftImage, new System.Drawing.Rectangle(0, y, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					x += Shadow.BottomLeftImage.Width;
				}
				if(Shadow.BottomRightImage != null) {
					y = this.Height - Shadow.BottomRightImage.Height;
					if(Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomRightImage, Shadow.BottomIntensity), new System.Drawing.Rectangle(w - Shadow.BottomRightImage.Width, y, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					else g.DrawImage(Shadow.BottomRightImage, new System.Drawing.Rectangle(w - Shadow.BottomRightImage.Width, y, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					w -= Shadow.BottomRightImage.Width + 1;
				}
				if(Shadow.BottomImage != null) {
					y = this.Height - Shadow.BottomImage.Height;
					for(int i = x; i <= w; i++) {
						if(Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomImage, Shadow.BottomIntensity), new System.Drawing.Rectangle(i, y, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
						else g.DrawImage(Shadow.BottomImage, new System.Drawing.Rectangle(i, y, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
					}
				}
			}
			#endregion
			#region Ombres Gauche
			y = 0;
			h = this.Height;
			if(Shadow.LeftVisible) {
				if(Shadow.LeftTopImage != null) {
					g.DrawImage(Shadow.LeftTopImage, new System.Drawing.Rectangle(0, 0, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
					y += Shadow.LeftTopImage.Height;
				}
				if(Shadow.LeftBottomImage != null) {
					g.DrawImage(Shadow.LeftBottomImage, new System.Drawing.Rectangle(0, this.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
					// Mirrors the top span vertically: the left edge image runs from just below
					// the top corner to one pixel above the bottom corner.
					h -= Shadow.LeftBottomImage.Height + 1;
				}
				if(Shadow.LeftImage != null) {
					for(int i = y; i <= h; i++) {
						g.DrawImage(Shadow.LeftImage, new System.Drawing.Rectangle(0, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
					}
				}
			}
			#endregion
			#region Ombres Droite
			y = 0;
			h = this.Height;
			if(Shadow.RightVisible) {
				if(Shadow.RightTopImage != null) {
					g.DrawImage(Shadow.RightTopImage, new System.Drawing.Rectangle(this.Width - Shadow.RightTopImage.Width, 0, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
					y += Shadow.RightTopImage.Height;
				}
				if(Shadow.RightBottomImage != null) {
					g.DrawImage(Shadow.RightBottomImage, new System.Drawing.Rectangle(this.Width - Shadow.RightBottomImage.Width, this.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
					h -= Shadow.RightBottomImage.Height + 1;
				}
				if(Shadow.RightImage != null) {
					for(int i = y; i <= h; i++) {
						g.DrawImage(Shadow.RightImage, new System.Drawing.Rectangle(this.Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
					}
				}
			}
			#endregion
		}
		/// <summary>
		/// Draws only the rows between GetFirstVisibleRows and GetLastVisibleRows for the current
		/// yTop. Cells past the last item in the final row map to -1 and are skipped. For each item
		/// it draws, in order, the frame shadow, the image, the second image, the caption and the
		/// selection or hover bar. After the items come the drag image and then the edge shadows.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
			#region Optimisations Graphique
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			// This fixed hint applies to drawing done directly on the Graphics; captions pass
			// TextRendering to the helper on their own.
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			#endregion
			this.SuspendLayout();
			// An empty list skips the grid and the drag image but still paints the edge shadows.
			if(Items.Count > 0) {
				int Index = 0;
				for(int iRow = GetFirstVisibleRows(); iRow <= GetLastVisibleRows(); iRow++) {
					for(int iColumn = 1; iColumn <= ColumnsCount; iColumn++) {
						System.Drawing.Rectangle rCell = GetDrawCellRect(iRow, iColumn);
						// rImage starts as the whole image box inside the margins and is later
						// replaced by the fitted, centred size; rText is placed by TextLocation
						// relative to the cell, not the image.
						System.Drawing.Rectangle rImage = new System.Drawing.Rectangle(rCell.X + ImagesMargin.Left, rCell.Y + ImagesMargin.Top, ImagesSize.Width, ImagesSize.Height);
						System.Drawing.Rectangle rText = new System.Drawing.Rectangle(TextLocation.X + rCell.X, TextLocation.Y + rCell.Y, TextSize.Width, TextSize.Height);
						System.Drawing.Rectangle rDraw = new System.Drawing.Rectangle(rCell.X + 1, rCell.Y + 1, rCell.Width - 2, rCell.Height - 2);
						Index = GetIndex(iRow, iColumn);
						if(Index != -1) {
							if(Items[Index].Image == null) {
							} else if(!ItemsImageScaled) {
								if(GfxLib.Screen.Scale.Factor.ToInt(Items[Index].Image.Width) < ImagesSize.Width || GfxLib.Screen.Scale.Factor.ToInt(Items[Index].Image.Height) < ImagesSize.Height) {
								}
							} else {
								if(GfxLib.Screen.Scale.Factor.ToInt(Items[Index].Image.Width) < ImagesSize.Width || GfxLib.Screen.Scale.Factor.ToInt(Items[Index].Image.Height) < ImagesSize.Height) {
								}
							}
							// calcul rectangle image
							int iWidth = Items[Index].Image != null ? Items[Index].Image.Width : ImagesSize.Width;
							int iHeight = Items[Index].Image != null ? Items[Index].Image.Height : ImagesSize.Height;
							// An item with no image keeps the full box size, so it gets no frame
							// shadow and nothing is drawn for it. An image smaller than the box
							// both ways is enlarged until its longer side meets the box: 100 by 50
							// in a 200 by 200 box becomes 200 by 100. An image smaller one way and
							// equal the other keeps its own size.
							if(iWidth < ImagesSize.Width && iHeight < ImagesSize.Height) {
								if(Items[Index].Image.Height > Items[Index].Image.Width) {
									iHeight = ImagesSize.Height;
									iWidth = (int)(ImagesSize.Width * ((decimal)Items[Index].Image.Width / (decimal)Items[Index].Image.Height));
								} else {
									iWidth = ImagesSize.Width;
									iHeight = (int)(ImagesSize.Height * ((decimal)Items[Index].Image.Height / (decimal)Items[Index].Image.Width));
								}
							} else if(iWidth > ImagesSize.Width || iHeight > ImagesSize.Height) {
								// An image larger than the box is fitted by its longer side. An
								// exactly square oversized image is fitted by its width.
								if(Items[Index].Image.Height > Items[Index].Image.Width && Items[Index].Image.Height > ImagesSize.Height) {
									iHeight = ImagesSize.Height;
									iWidth = (int)(ImagesSize.Width * ((decimal)Items[Index].Image.Width / (decimal)Items[Index].Image.Height));
								} else if(Items[Index].Image.Width >= Items[Index].Image.Height && Items[Index].Image.Width > ImagesSize.Width) {
									// A 400 by 300 image in a 200 by 200 box takes this branch:
									// width 200 and height 200 * 300 / 400 = 150.
									iWidth = ImagesSize.Width;
									iHeight = (int)(ImagesSize.Height * ((decimal)Items[Index].Image.Height / (decimal)Items[Index].Image.Width));
								}
							}
							// Centres the fitted size in the box; a 200 by 150 result moves down
							// (200 - 150) / 2 = 25 pixels.
							rImage = new System.Drawing.Rectangle(rImage.X + (ImagesSize.Width - iWidth) / 2, rImage.Y + (ImagesSize.Height - iHeight) / 2, iWidth, iHeight);
							// dessin ombre
							System.Drawing.Color shadowColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
							int iDepth = 2;
							// The frame shadow is drawn only when the fitted image leaves part of
							// the box empty. It is painted before the image, so the image covers
							// the inside and only the outline and the offset fills stay visible.
							if(rImage.Width != ImagesSize.Width || rImage.Height != ImagesSize.Height) {
								e.Graphics.DrawLine(new System.Drawing.Pen(shadowColor, 1), new System.Drawing.Point(rImage.X + rImage.Width, rImage.Y), new System.Drawing.Point(rImage.X + rImage.Width, rImage.Y + rImage.Height));
								e.Graphics.DrawLine(new System.Drawing.Pen(shadowColor, 1), new System.Drawing.Point(rImage.X + rImage.Width, rImage.Y + rImage.Height), new System.Drawing.Point(rImage.X, rImage.Y + rImage.Height));
								e.Graphics.DrawLine(new System.Drawing.Pen(shadowColor, 1), new System.Drawing.Point(rImage.X - 1, rImage.Y + rImage.Height), new System.Drawing.Point(rImage.X - 1, rImage.Y));
								e.Graphics.DrawLine(new System.Drawing.Pen(shadowColor, 1), new System.Drawing.Point(rImage.X, rImage.Y - 1), new System.Drawing.Point(rImage.X + rImage.Width, rImage.Y - 1));
								// Two translucent fills stack down and outward. For i = 0 the fill
								// starts 3 left and 2 down and is 5 wider than the image; for i =
								// 1 it starts 2 left and 1 down and is 3 wider. Where they overlap
								// the alpha adds up, which darkens the area nearest the image.
								for(int i = 0; i < iDepth; i++) {
									e.Graphics.FillRectangle(new System.Drawing.SolidBrush(shadowColor), rImage.X - 1 - (iDepth - i), rImage.Y + (iDepth - i), rImage.Width + 1 + ((iDepth * 2) - (i * 2)), rImage.Height);
								}
								// With smoothing off, two 1-pixel dots in BackColor are drawn near
								// the bottom corners of the fills, then smoothing is turned back
								// on for the rest of the item.
								e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
								e.Graphics.DrawEllipse(new System.Drawing.Pen(this.BackColor, 1), rImage.X - iDepth, rImage.Y + rImage.Height + iDepth, 1, 1);
								e.Graphics.DrawEllipse(new System.Drawing.Pen(this.BackColor, 1), rImage.X + rImage.Width + iDepth - 1, rImage.Y + rImage.Height + iDepth, 1, 1);
								e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
							}
							// dessin image 1
							if(Index == SelectedIndex && Items[Index].SelectedImage != null) e.Graphics.DrawImage(Items[Index].SelectedImage, rImage);
							else if(Items[Index].Image != null) e.Graphics.DrawImage(Items[Index].Image, rImage);
							// dessin image 2
							System.Drawing.Rectangle rImage2 = new System.Drawing.Rectangle(rImage.X + Items[Index].Image2Rect.X, rImage.Y + Items[Index].Image2Rect.Y, Items[Index].Image2Rect.Width, Items[Index].Image2Rect.Height);
							// The second image is offset from the fitted image's top-left, not the
							// cell's, and its size comes from Image2Rect, scaled on read; with no
							// main image the offset starts at the box's top-left.
							if(Items[Index].Image2 != null) e.Graphics.DrawImage(Items[Index].Image2, rImage2);
							// dessin texte
							if(Index == SelectedIndex) GfxLib.Draw.TextRectWithShadow(e.Graphics, Items[Index].Text, SelectedTextFont, SelectedTextColor, SelectedTextShadowColor, SelectedTextShadowDepth, rText, TextAlignment, TextRendering, TextTrimming);
							else GfxLib.Draw.TextRectWithShadow(e.Graphics, Items[Index].Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, rText, TextAlignment, TextRendering, TextTrimming);
							// dessin rectangle selection ou mouseover
							e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
							// The selection bar takes precedence over the hover bar, so a hovered
							// item that is also selected shows only the selected style; both bar
							// rectangles are offsets from the cell.
							if(Index == SelectedIndex && SelectedDrawEnabled) GfxLib.Draw.Rectangle(e.Graphics, new System.Drawing.Rectangle(rCell.X + SelectedDrawRect.X, rCell.Y + SelectedDrawRect.Y, SelectedDrawRect.Width, SelectedDrawRect.Height), new System.Drawing.SolidBrush(SelectedDrawColor), SelectedDrawColor, 0);
							else if(Index == MouseOverIndex && OverDrawEnabled) GfxLib.Draw.Rectangle(e.Graphics, new System.Drawing.Rectangle(rCell.X + OverDrawRect.X, rCell.Y + OverDrawRect.Y, OverDrawRect.Width, OverDrawRect.Height), new System.Drawing.SolidBrush(OverDrawColor), OverDrawColor, 0);
							e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
						}
					}
				}
				// During a drag the selected item's image follows the pointer at alpha 150, at its
				// own pixel size and at the offset between the mouse-down point and the item's
				// location; nothing is drawn when that item has no image.
				if(IsDragOver) {
					if(SelectedIndex != -1 && Items[SelectedIndex].Image != null) {
						System.Drawing.Point pLocation = ScreenLocationFromIndex(SelectedIndex);
						System.Drawing.Point pCenter = new System.Drawing.Point((ImagesSize.Width - Items[SelectedIndex].Image.Width) / 2, (ImagesSize.Height - Items[SelectedIndex].Image.Height) / 2);
						System.Drawing.Rectangle rDragItem = new System.Drawing.Rectangle(MousePos.X + pCenter.X - (MouseDownPos.X - pLocation.X), MousePos.Y + pCenter.Y - (MouseDownPos.Y - pLocation.Y), Items[SelectedIndex].Image.Width, Items[SelectedIndex].Image.Height);
						e.Graphics.DrawImage(GfxLib.Images.SetAlpha(Items[SelectedIndex].Image, 150), rDragItem);
					}
				}
			}
			// Edge shadows are drawn after every item, so they lie over cells that scroll beneath
			// the edges.
			DrawShadows(e.Graphics);
			this.ResumeLayout(true);
		}
		/// <summary>
		/// While the bar shows, Maximum is the content height and LargeChange the control height,
		/// clamped to that range. WinForms lets Value reach only Maximum - LargeChange + 1, so 950
		/// and 600 allow 0 to 351 by dragging, beside the wheel limit of 950 - 600 = 350. A hidden
		/// bar keeps its previous range.
		/// </summary>
		private void CheckVerticalScrollBar() {
			VScrollBar.Visible = VerticalScrollBarVisible;
			if(VerticalScrollBarVisible) {
				VScrollBar.Minimum = 0;
				VScrollBar.Maximum = ImagesBound.Height;
				if(this.Height < VScrollBar.Minimum) VScrollBar.LargeChange = VScrollBar.Minimum;
				else if(this.Height > VScrollBar.Maximum) VScrollBar.LargeChange = VScrollBar.Maximum;
				else VScrollBar.LargeChange = this.Height;
			}
		}
		/// <summary>
		/// The bar's Value becomes yTop and the grid repaints at that offset.
		/// </summary>
		private void OnScroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
			yTop = VScrollBar.Value;
			this.Invalidate();
		}
		/// <summary>
		/// Each event moves yTop by MouseWheelStep, upward for a positive Delta, then clamps it to
		/// 0..ImagesBound.Height - Height. With yTop 340, a content height of 950 and a control
		/// height of 600, one step down gives 360, which is clamped to 350. The wheel does nothing
		/// while a button is held or the bar is hidden.
		/// </summary>
		private void OnMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(MouseButtonState == System.Windows.Forms.MouseButtons.None) {
				if(VerticalScrollBarVisible) {
					yTop += e.Delta > 0 ? -MouseWheelStep : MouseWheelStep;
					if(yTop < 0) yTop = 0;
					if(yTop > ImagesBound.Height - this.Height) yTop = ImagesBound.Height - this.Height;
					VScrollBar.Value = yTop;
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// Uses the hover index stored by the last OnMouseMove, so a click selects the cell the
		/// pointer was over. Clicking the selected item or empty space changes nothing and raises
		/// no event; a newly chosen item is scrolled into view and IndexChanged fires.
		/// </summary>
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e) {
			MouseDownPos = new System.Drawing.Point(e.X, e.Y);
			if(MouseOverIndex != -1 && MouseOverIndex != SelectedIndex) {
				_SelectedIndex = MouseOverIndex;
				CheckVisiblility(_SelectedIndex);
				OnIndexChanged(new System.EventArgs());
			}
			if(e.Button == System.Windows.Forms.MouseButtons.Left) {
			}
			// Stored after the selection step; the wheel stays inactive until OnMouseUp resets it.
			MouseButtonState = e.Button;
			base.OnMouseDown(e);
		}
		/// <summary>
		/// A drag raises DragDrop only when released over an item other than the selected one; a
		/// release over empty space or over the same item just ends the drag.
		/// </summary>
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e) {
			MouseDownPos = new System.Drawing.Point(-1, -1);
			if(IsDragOver) {
				if(MouseOverIndex > -1) if(SelectedIndex != MouseOverIndex) OnDragDrop(new DragEventArgs(SelectedIndex, MouseOverIndex));
				IsDragOver = false;
			}
			MouseButtonState = System.Windows.Forms.MouseButtons.None;
			base.OnMouseUp(e);
		}
		/// <summary>
		/// Any move with the left button down and AllowDrop on starts a drag, however small. Hover
		/// row and column are refreshed only when the hovered index changes, and every move
		/// repaints so the drag image follows the pointer.
		/// </summary>
		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e) {
			MousePos = new System.Drawing.Point(e.X, e.Y);
			int Index = IndexFromPixel(new System.Drawing.Point(e.X, e.Y));
			if(Index != MouseOverIndex) {
				MouseOverIndex = Index;
				MouseOverRow = RowFromPixel(e.Y);
				MouseOverColumn = ColumnFromPixel(e.X);
			}
			if(this.AllowDrop && e.Button == System.Windows.Forms.MouseButtons.Left) {
				IsDragOver = true;
			}
			this.Invalidate();
			base.OnMouseMove(e);
		}
		protected override void OnMouseEnter(System.EventArgs e) {
			IsMouseOver = true;
			this.Invalidate();
		}
		/// <summary>
		/// Clears all hover state so no hover bar stays drawn after the pointer leaves.
		/// </summary>
		protected override void OnMouseLeave(System.EventArgs e) {
			IsMouseOver = false;
			MouseOverIndex = -1;
			MouseOverColumn = -1;
			MouseOverRow = -1;
			this.Invalidate();
		}
		protected override void OnDoubleClick(System.EventArgs e) {
			base.OnDoubleClick(e);
		}
		protected override void OnClick(System.EventArgs e) {
			base.OnClick(e);
		}
		/// <summary>
		/// WinForms treats these as navigation keys; returning true keeps them for OnKeyDown
		/// instead of letting them move focus.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData) {
			switch(keyData) {
				case System.Windows.Forms.Keys.Up:
				case System.Windows.Forms.Keys.Down:
				case System.Windows.Forms.Keys.Left:
				case System.Windows.Forms.Keys.Right:
				case System.Windows.Forms.Keys.PageUp:
				case System.Windows.Forms.Keys.PageDown:
				case System.Windows.Forms.Keys.Home:
				case System.Windows.Forms.Keys.End:
					return true;
				default:
					return base.IsInputKey(keyData);
			}
		}
		/// <summary>
		/// Left and Right step one item, so they cross row ends; Up and Down step ColumnsCount
		/// items, one row; PageUp and PageDown step a screenful of rows. With 3 columns and 3
		/// visible rows, PageDown adds 9. None of these raise IndexChanged.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
			switch(e.KeyCode) {
				case System.Windows.Forms.Keys.Left:
					MoveIndex(-1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.Right:
					MoveIndex(1);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.Up:
					MoveIndex(-ColumnsCount);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.Down:
					MoveIndex(ColumnsCount);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.PageUp:
					MoveIndex(-(VisibleRowsCount * ColumnsCount));
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.PageDown:
					MoveIndex(VisibleRowsCount * ColumnsCount);
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.Home:
					MoveToFirstIndex();
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
				case System.Windows.Forms.Keys.End:
					MoveToLastIndex();
					this.Invalidate();
					e.SuppressKeyPress = true;
					break;
			}
			base.OnKeyDown(e);
		}
		/// <summary>
		/// Clamps the new index to 0..Count-1 and scrolls it into view. From no selection (-1),
		/// Right gives 0, Left gives -2 clamped to 0, and Down with 3 columns gives 2.
		/// </summary>
		private void MoveIndex(int _Value) {
			if(ImagesCount > 0) {
				_SelectedIndex += _Value;
				if(_SelectedIndex < 0) _SelectedIndex = 0;
				if(_SelectedIndex > Items.Count - 1) _SelectedIndex = Items.Count - 1;
				CheckVisiblility(_SelectedIndex);
			}
		}
		private void MoveToFirstIndex() {
			if(ImagesCount > 0) {
				_SelectedIndex = 0;
				CheckVisiblility(_SelectedIndex);
			}
		}
		private void MoveToLastIndex() {
			if(ImagesCount > 0) {
				_SelectedIndex = Items.Count - 1;
				CheckVisiblility(_SelectedIndex);
			}
		}
		/// <summary>
		/// Returns the first position with a matching id, or -1. Item.Collection.IndexFromId
		/// returns the last match, so with duplicate ids SelectedId and Delete can refer to
		/// different items.
		/// </summary>
		private int IndexFromId(int _Value) {
			int iRes = -1;
			for(int i = 0; i < Items.Count; i++) {
				if(Items[i].Id == _Value) {
					iRes = i;
					break;
				}
			}
			return iRes;
		}
		/// <summary>
		/// 1-based row holding yTop, found as the ceiling of yTop over row pitch and clamped to
		/// 1..RowsCount; yTop 250 with a pitch of 240 gives 1.04, which is row 2.
		/// </summary>
		private int GetFirstVisibleRows() {
			decimal dRes = (decimal)yTop / (decimal)(CellSize.Height + RowsSpacing);
			int iRes = (int)dRes;
			if(CommonLib.Numeric.IsFrac(dRes)) iRes++;
			if(iRes < 1) iRes = 1;
			if(iRes > RowsCount) iRes = RowsCount;
			return iRes;
		}
		/// <summary>
		/// Row holding the bottom edge: yTop 250 and height 600 give 850 / 240 = 3.54, which is row
		/// 4.
		/// </summary>
		private int GetLastVisibleRows() {
			decimal dRes = (decimal)(yTop + this.Height) / (decimal)(CellSize.Height + RowsSpacing);
			int iRes = (int)dRes;
			if(CommonLib.Numeric.IsFrac(dRes)) iRes++;
			if(iRes < 1) iRes = 1;
			if(iRes > RowsCount) iRes = RowsCount;
			return iRes;
		}
		/// <summary>
		/// Places a 1-based cell in control coordinates: column c starts at (c - 1) * (cell width +
		/// spacing) and row r at (r - 1) * (cell height + spacing) - yTop. With defaults, row 2,
		/// column 3 lands at x 470, y 240 - yTop. Cells outside the grid give an empty rectangle.
		/// </summary>
		private System.Drawing.Rectangle GetDrawCellRect(int _Row, int _Column) {
			System.Drawing.Rectangle rRes = new System.Drawing.Rectangle(0, 0, 0, 0);
			int X = 0;
			int Y = -yTop;
			int Width = 0;
			int Height = 0;
			if(_Row <= RowsCount && _Column <= ColumnsCount) {
				X += (_Column - 1) * CellSize.Width;
				if(_Column > 1) X += (_Column - 1) * ColumnsSpacing;
				Y += (_Row - 1) * CellSize.Height;
				if(_Row > 1) Y += (_Row - 1) * RowsSpacing;
				Width += CellSize.Width;
				Height += CellSize.Height;
				rRes = new System.Drawing.Rectangle(X, Y, Width, Height);
			}
			return rRes;
		}
		/// <summary>
		/// Row-major order: index = (row - 1) * columns + column - 1, so row 3, column 2 with 3
		/// columns is index 7. Results below 0 or past the last item become -1.
		/// </summary>
		private int GetIndex(int _Row, int _Column) {
			int iRes = -1;
			iRes = ((_Row - 1) * ColumnsCount) + _Column - 1;
			if(iRes < 0) iRes = -1;
			if(iRes > ImagesCount - 1) iRes = -1;
			return iRes;
		}
		/// <summary>
		/// The ceiling of x over the column pitch gives a 1-based column, so each cell owns the
		/// spacing to its right: with a pitch of 235, x 225 is column 1 and x 240 is column 2. x 0
		/// and columns past ColumnsCount give -1. x is not shifted, since the grid scrolls only
		/// vertically.
		/// </summary>
		private int ColumnFromPixel(int _X) {
			int iRes = -1;
			int X = _X;
			iRes = (int)((decimal)X / (decimal)(CellSize.Width + ColumnsSpacing));
			if(CommonLib.Numeric.IsFrac((decimal)X / (decimal)(CellSize.Width + ColumnsSpacing))) iRes++;
			if(iRes < 1) iRes = -1;
			if(iRes > ColumnsCount) iRes = -1;
			return iRes;
		}
		/// <summary>
		/// Adds yTop to turn a control y into a content y before the ceiling division: y 100 with
		/// yTop 250 gives 350 / 240, which is row 2.
		/// </summary>
		private int RowFromPixel(int _Y) {
			int iRes = -1;
			int Y = _Y + yTop;
			iRes = (int)((decimal)Y / (decimal)(CellSize.Height + RowsSpacing));
			if(CommonLib.Numeric.IsFrac((decimal)Y / (decimal)(CellSize.Height + RowsSpacing))) iRes++;
			if(iRes < 1) iRes = -1;
			if(iRes > RowsCount) iRes = -1;
			return iRes;
		}
		/// <summary>
		/// Subtracts the items in the rows above from the 1-based position: index 7 with 3 columns
		/// is in row 3, so its column is 8 - 6 = 2.
		/// </summary>
		private int ColumnFromIndex(int _Value) {
			int iRes = -1;
			if(_Value >= 0 && _Value < Items.Count) iRes = (_Value + 1) - ((RowFromIndex(_Value) - 1) * ColumnsCount);
			return iRes;
		}
		/// <summary>
		/// Ceiling of the 1-based position over the column count: index 7 with 3 columns gives 8 /
		/// 3 = 2.67, which is row 3. Out-of-range indices and zero columns give -1.
		/// </summary>
		private int RowFromIndex(int _Value) {
			int iRes = -1;
			if(_Value >= 0 && _Value < Items.Count && ColumnsCount > 0) {
				iRes = (int)((decimal)(_Value + 1) / (decimal)ColumnsCount);
				if(CommonLib.Numeric.IsFrac((decimal)(_Value + 1) / (decimal)ColumnsCount)) iRes++;
			}
			return iRes;
		}
		/// <summary>
		/// Content position one spacing above and left of where GetDrawCellRect places the same
		/// cell: index 7 in 3 default columns gives (220, 465), against a cell at (235, 480).
		/// First-row items therefore have Y = -15, and out-of-range indices give (0, 0).
		/// </summary>
		private System.Drawing.Point LocationFromIndex(int _Value) {
			System.Drawing.Point pRes = new System.Drawing.Point(0, 0);
			if(_Value >= 0 && _Value < Items.Count) {
				int X = (ColumnFromIndex(_Value) - 1) * (CellSize.Width + ColumnsSpacing) - ColumnsSpacing;
				int Y = (RowFromIndex(_Value) - 1) * (CellSize.Height + RowsSpacing) - RowsSpacing;
				pRes = new System.Drawing.Point(X, Y);
			}
			return pRes;
		}
		/// <summary>
		/// Shifts that content position by the scroll offset into control coordinates.
		/// </summary>
		private System.Drawing.Point ScreenLocationFromIndex(int _Value) {
			return new System.Drawing.Point(LocationFromIndex(_Value).X, LocationFromIndex(_Value).Y - yTop);
		}
		/// <summary>
		/// Scrolls only when needed: an item above the view is brought to the top, and one whose
		/// bottom falls past the control height is brought to the bottom. Index 7 at Y 465 in a
		/// 600-high view with 225-high cells sets yTop to 465 - 375 + 2 = 92. No repaint happens
		/// here; OnKeyDown invalidates after calling it.
		/// </summary>
		private void CheckVisiblility(int _Value) {
			if(ScreenLocationFromIndex(_Value).Y < 0) {
				yTop = LocationFromIndex(_Value).Y;
			} else if(ScreenLocationFromIndex(_Value).Y + CellSize.Height > this.Height) {
				yTop = LocationFromIndex(_Value).Y - (this.Height - CellSize.Height) + 2;
			}
			// VScrollBar.Value must stay within Minimum..Maximum, or the assignment throws. yTop
			// is kept from going below 0 before it is written.
			if(yTop < 0) yTop = 0;
			VScrollBar.Value = yTop;
		}
		/// <summary>
		/// Turns a control point into an item index through the row and column helpers; OnMouseMove
		/// uses it for hover tracking.
		/// </summary>
		private int IndexFromPixel(System.Drawing.Point _Point) {
			return GetIndex(RowFromPixel(_Point.Y), ColumnFromPixel(_Point.X));
		}
		/// <summary>
		/// Builds DataSet-style XML: an inline XSD schema for one repeated element with Id, Index
		/// and Label, then one such element per item in list order. Index is the item's position at
		/// export time, so it changes when items are reordered.
		/// </summary>
		public string ToXmlString(string _DataSetName) {
			// _DataSetName is used as an element name in both the schema and each row, so it has
			// to be a valid XML name. Item text is escaped for XML.
			string sRes = "<?xml version='1.0'?><TableDataSet><xs:schema id='TableDataSet' xmlns='' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:msdata='urn:schemas-microsoft-com:xml-msdata'><xs:element name='TableDataSet' msdata:IsDataSet='true' msdata:UseCurrentLocale='true'><xs:complexType><xs:choice minOccurs='0' maxOccurs='unbounded'><xs:element name='" + _DataSetName + "'><xs:complexType><xs:sequence><xs:element name='Id' type='xs:integer' minOccurs='0' /><xs:element name='Index' type='xs:integer' minOccurs='0' /><xs:element name='Label' type='xs:string' minOccurs='0' /></xs:sequence></xs:complexType></xs:element></xs:choice></xs:complexType></xs:element></xs:schema>";
			for(int i = 0; i < Items.Count; i++) {
				sRes = sRes + "<" + _DataSetName + "><Id>" + Items[i].Id.ToString() + "</Id><Index>" + i.ToString() + "</Index><Label>" + System.Security.SecurityElement.Escape(Items[i].Text) + "</Label></" + _DataSetName + ">";
			}
			sRes = sRes + "</TableDataSet>";
			return sRes;
		}
		#region Procédures Publques
		/// <summary>
		/// Adds an item with no image.
		/// </summary>
		public void Add(int _Id, string _Text) {
			Add(_Id, _Text, null);
		}
		/// <summary>
		/// Appends to the end of Items, so the new item's index is the previous Count. The
		/// scrollbar is checked again because one more item can start a new row; no repaint is
		/// requested here.
		/// </summary>
		public void Add(int _Id, string _Text, System.Drawing.Bitmap _Image) {
			Items.Add(_Id, _Text, _Image);
			CheckVerticalScrollBar();
			OnAfterAdd(new System.EventArgs());
		}
		public void Clear() {
			MouseOverIndex = -1;
			MouseOverColumn = -1;
			MouseOverRow = -1;
			// Clear resets the scroll offset, the hover state and the selection, so no stale
			// index points past the empty list.
			_SelectedIndex = -1;
			FirstVisibleRow = 0;
			LastVisibleRow = 0;
			yTop = 0;
			Items.Clear();
			CheckVerticalScrollBar();
			this.Invalidate();
			// Clearing is reported through AfterDelete, the same event that Delete raises.
			OnAfterDelete(new System.EventArgs());
		}
		public void Delete(int _Id) {
			// Unlike Clear and Add, Delete does not refresh the scrollbar range or clear the hover
			// index. A selection past the new end moves back to the last item.
			Items.Delete(_Id);
			// Deleting the last item while it is selected moves the selection to the new last
			// item, and emptying the list gives Count - 1 = -1, meaning no selection. Deleting an
			// item before the selected one leaves the index unchanged, so it then points at the
			// following item.
			if(_SelectedIndex > Items.Count - 1) _SelectedIndex = Items.Count - 1;
			this.Invalidate();
			OnAfterDelete(new System.EventArgs());
		}
		#endregion
		/// <summary>
		/// Groups the per-item entry type and its list type.
		/// </summary>
		public class Item {
			/// <summary>
			/// One grid entry: an id chosen by the caller, a caption, the main image, an alternate
			/// image drawn instead when selected, and a second image drawn over the main one at
			/// Image2Rect. The constructor sets values through the properties.
			/// </summary>
			public class Object {
				[System.ComponentModel.Description("Nom de l'objet")]
				private string _Name = "Item";
				[System.ComponentModel.Description("Identifiant")]
				private int _Id = -1;
				[System.ComponentModel.Description("Image")]
				private System.Drawing.Bitmap _Image = null;
				[System.ComponentModel.Description("Image si sélectionnée")]
				private System.Drawing.Bitmap _SelectedImage = null;
				[System.ComponentModel.Description("Image si survolé")]
				private System.Drawing.Bitmap _OverImage = null;
				[System.ComponentModel.Description("Deuxième Image")]
				private System.Drawing.Bitmap _Image2 = null;
				/// <summary>
				/// 16 by 16 at the image's top-left by default; read back scaled, like the
				/// control's geometry.
				/// </summary>
				[System.ComponentModel.Description("Zone du dessin de la deuxième Image")]
				private System.Drawing.Rectangle _Image2Rect = new System.Drawing.Rectangle(0, 0, 16, 16);
				[System.ComponentModel.Description("Texte de l'objet")]
				[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
				[System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
				private string _Text = "";
				public Object() { }
				public Object(int _Id, string _Text, System.Drawing.Bitmap _Image) {
					this.Id = _Id;
					this.Image = _Image;
					this.Text = _Text;
				}
				public string Name {
					set {
						_Name = value;
					}
					get {
						return _Name;
					}
				}
				public int Id {
					set {
						_Id = value;
					}
					get {
						return _Id;
					}
				}
				public System.Drawing.Bitmap Image {
					set {
						_Image = value;
					}
					get {
						return _Image;
					}
				}
				public System.Drawing.Bitmap SelectedImage {
					set {
						_SelectedImage = value;
					}
					get {
						return _SelectedImage;
					}
				}
				public System.Drawing.Bitmap OverImage {
					set {
						_OverImage = value;
					}
					get {
						return _OverImage;
					}
				}
				public System.Drawing.Bitmap Image2 {
					set {
						_Image2 = value;
					}
					get {
						return _Image2;
					}
				}
				public System.Drawing.Rectangle Image2Rect {
					set {
						_Image2Rect = value;
					}
					get {
						return GfxLib.Screen.Scale.Factor.ToRectangle(_Image2Rect);
					}
				}
				public string Text {
					set {
						_Text = value;
					}
					get {
						return _Text;
					}
				}
			}
			/// <summary>
			/// A List of entries with id-based helpers; Add does not check that ids are unique.
			/// </summary>
			public class Collection : System.Collections.Generic.List<Object> {
				/// <summary>
				/// Returns 0 in every case.
				/// </summary>
				public int Add(int _Id, string _Text, System.Drawing.Bitmap _Image) {
					int iRes = 0;
					base.Add(new Object(_Id, _Text, _Image));
					return iRes;
				}
				public void Delete(int _Id) {
					RemoveAt(IndexFromId(_Id));
				}
				/// <summary>
				/// Scans the whole list and keeps the last match, or -1 when none matches.
				/// </summary>
				public int IndexFromId(int _Id) {
					int iRes = -1;
					for(int i = 0; i < this.Count; i++) if(base[i].Id == _Id) iRes = i;
					return iRes;
				}
			}
		}
	}
}
