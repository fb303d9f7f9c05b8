/*
 * Draws a strip of tabs on a user-painted WinForms control and turns mouse input into tab
 * selection and scrolling. All painting, hit testing and scroll steps derive tab geometry from the
 * same shared state: the selected index, the first tab of the scroll window, the fixed or
 * automatic tab size, and the alignment. OnPaint picks one of two renderers. The Origin style
 * fills GraphicsPath outlines, and the WebFlat style draws rectangles, images and up to three text
 * lines per tab. Both draw scroll arrows only when fixed-size tabs overflow the width. Mouse
 * handlers update the hover index, the arrow states and the selection, then invalidate so the next
 * paint shows them, and assigning TabsIndex raises TabChanged. Three nested property classes carry
 * shadow images, border strips and WebFlat styling for the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace SmartTabsControls
{
	/// <summary>
	/// The control owns its TabsCollection and passes itself to it at construction. Most style
	/// setters below store the raw value and call Refresh, so the strip repaints at once. The
	/// getters of size-like values go through GfxLib.Screen.Scale.Factor, so a value read back can
	/// differ from the value that was assigned.
	/// </summary>
	[ToolboxBitmap(typeof(TabControl))]
	public class TabsCtrl : UserControl
	{
		#region Enumerations

		/// <summary>
		/// Outline shape that GetPath builds for each tab in the Origin style. The WebFlat renderer
		/// never calls GetPath, so this setting has no effect there.
		/// </summary>
		[Browsable(true)]
		public enum TTabsAppearance : int
		{
			Rectangle,
			RoundedRectangle,
			Rounded,
			Cut
		}

		/// <summary>
		/// Side the tabs sit on. Origin layout has explicit branches for Bottom and Right, and
		/// WebFlat layout for Top and Bottom. Any other value keeps the default geometry each
		/// switch starts from.
		/// </summary>
		[Browsable(true)]
		public enum TTabsAlignment : int
		{
			Top,
			Bottom,
			Left,
			Right
		}

		/// <summary>
		/// Chooses which renderer OnPaint runs and which sizing rule GetTabRect and
		/// GetIndexFromPoint apply.
		/// </summary>
		[Browsable(true)]
		public enum Appearances : int
		{
			Origin,
			WebFlat
		}

		#endregion

		#region Variables

		private int MouseXPos = -1;
		private int MouseYPos = -1;
		/// <summary>
		/// Last pointer position, used for hit testing. It is reset to the origin when the pointer
		/// enters or leaves.
		/// </summary>
		private Point MousePosition = new Point(0, 0);
		/// <summary>
		/// Index of the tab under the pointer, or -1 when the pointer is over no tab, over a
		/// scroll-button area, or outside the control. DrawWebFlatTab uses it to pick hover line,
		/// font and colour.
		/// </summary>
		private int MouseIndex = -1;
        private string info = "";

		/// <summary>
		/// Press/Over/Default state of each scroll arrow. The mouse handlers set it, and the arrow
		/// drawing methods read it only to choose between black and SteelBlue.
		/// </summary>
		private ScrollingArrowState LeftArrowState = ScrollingArrowState.Default;
		private ScrollingArrowState RightArrowState = ScrollingArrowState.Default;

		/// <summary>
		/// Index in the whole collection of the first tab in the scroll window. Painting,
		/// GetTabRect, GetVisibleIndex, hit testing and the arrow clicks all count from it, so the
		/// on-screen position of any tab depends on it.
		/// </summary>
		private int FirstVisibleTabIndex = 0;

		[Description("Propriétés de l'apparence WebFlat")]
		private WebFlatProperties _WebFlatAppearance = new WebFlatProperties();
		[Description("Propriétés des ombres")]
		private ShadowProperties _Shadow = new ShadowProperties();
		[Description("Propriétés des bord")]
		private BorderProperties _Border = new BorderProperties();

		private Appearances _Appearance = Appearances.Origin;

		private TTabsAlignment _TabsAlignment = TTabsAlignment.Bottom;
		private TTabsAppearance _TabsAppearance = TTabsAppearance.Rounded;

		[Browsable(true)]
		private int _TabsWidth = 20;
		[Browsable(true)]
		private int _LeftScrollingBtnSize = 20;
		[Browsable(true)]
		private int _RightScrollingBtnSize = 20;
		/// <summary>
		/// -1 means automatic width, where tabs share the control width equally and never scroll.
		/// Any other value is a fixed tab length and enables scrolling once the tabs overflow.
		/// </summary>
		[Browsable(true)]
		private int _TabsSize = -1;
		[Browsable(true)]
		private int _TabsShadowWidth = 3;
		[Browsable(true)]
		private int _EmptySpaceWidth = 0;
		[Browsable(true)]
		private int _TextOrientation = 0;
		[Browsable(true)]
		private int _XDisplacement = 0;
		[Browsable(true)]
		private int _YDisplacement = 0;

		[Description("Qualité du Texte")]
		private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		[Description("Méthode de découpe du texte")]
		private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

		[Description("")]
		private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
		[Description("")]
		private int _ShadowDepth = 1;

		/// <summary>
		/// Created in the constructor rather than here, because the collection needs the control
		/// instance.
		/// </summary>
		private TabsCollection _Tabs;

		/// <summary>
		/// May hold a negative value: the TabsIndex setter only clamps the upper end.
		/// </summary>
		[Browsable(true)]
		private int _TabsIndex = 0;
		[Browsable(true)]
		private bool _ShowSelectedTab = false;

		private Color _SelectedTabColor = Color.White;
		private Font _SelectedTabTextFont = new Font("Arial", 10F);
		private Color _SelectedTabTextColor = Color.Black;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Propriétés

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public WebFlatProperties WebFlatAppearance
		{
			get { return _WebFlatAppearance; }
			// Only replacing the whole object repaints. Changes made through the returned object's
			// own setters wait for the next paint.
			set { _WebFlatAppearance = value; Invalidate(); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ShadowProperties Shadow
		{
			get { return _Shadow; }
			// Neither this setter nor the Border setter repaints, so a new shadow or border shows
			// on the next invalidation.
			set { _Shadow = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderProperties Border
		{
			get { return _Border; }
			set { _Border = value; }
		}

		public Appearances Appearance
		{
			get { return _Appearance; }
			// At run time the new style appears only at the next paint triggered by something
			// else.
			set { _Appearance = value; if (DesignMode) Invalidate(); }
		}

		public TTabsAlignment TabsAlignment
		{
			get { return _TabsAlignment; }
			set { _TabsAlignment = value; Refresh(); }
		}

		public TTabsAppearance TabsAppearance
		{
			get { return _TabsAppearance; }
			set { _TabsAppearance = value; Refresh(); }
		}

		public int TabsWidth
		{
			// Thickness of the tab strip in the Origin style: tab height for Bottom alignment, tab
			// width for Right. It is also the height of the scroll-arrow hit areas.
			get { return GfxLib.Screen.Scale.Factor.ToInt(_TabsWidth); }
			set { _TabsWidth = value; Refresh(); }
		}

		public int LeftScrollingBtnSize
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_LeftScrollingBtnSize); }
			// The scroll-button sizes reserve space in layout, hit testing and the visible-tab
			// count, but these setters do not repaint.
			set { _LeftScrollingBtnSize = value; }
		}

		public int RightScrollingBtnSize
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_RightScrollingBtnSize); }
			set { _RightScrollingBtnSize = value; }
		}

		public int TabsSize
		{
			// The -1 sentinel is returned unchanged so it is never passed through the scale helper
			// and turned into a real size.
			get { return _TabsSize == -1 ? -1 : GfxLib.Screen.Scale.Factor.ToInt(_TabsSize); }
			set { _TabsSize = value; Refresh(); }
		}

		public int TabsShadowWidth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_TabsShadowWidth); }
			set { _TabsShadowWidth = value; Refresh(); }
		}

		public int EmptySpaceWidth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_EmptySpaceWidth); }
			set { _EmptySpaceWidth = value; Refresh(); }
		}

		/// <summary>
		/// Passed as is to GfxLib.Draw.AngleTextWithShadow for every Origin-style label. It does
		/// not depend on alignment.
		/// </summary>
		public int TextOrientation
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_TextOrientation); }
			set { _TextOrientation = value; Refresh(); }
		}

		/// <summary>
		/// Extra offset added to the Origin text anchor. PaintTab applies the X and Y displacements
		/// only in its Bottom and Right branches.
		/// </summary>
		public int XDisplacement
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_XDisplacement); }
			set { _XDisplacement = value; Refresh(); }
		}

		public int YDisplacement
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_YDisplacement); }
			set { _YDisplacement = value; Refresh(); }
		}

		public System.Drawing.Text.TextRenderingHint TextRendering
		{
			get { return _TextRendering; }
			set { _TextRendering = value; Refresh(); }
		}

		public StringTrimming TextTrimming
		{
			get { return _TextTrimming; }
			set { _TextTrimming = value; Refresh(); }
		}

		public Color ShadowColor
		{
			get { return _ShadowColor; }
			set { _ShadowColor = value; Refresh(); }
		}

		/// <summary>
		/// Used three ways: as the height of the shadow strip across the strip edge, as the text
		/// shadow offset in the Origin style, and as a term in the vertical centring of labels.
		/// </summary>
		public int ShadowDepth
		{
			get { return GfxLib.Screen.Scale.Factor.ToInt(_ShadowDepth); }
			set { _ShadowDepth = value; Refresh(); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public TabsCollection Tabs { get { return _Tabs; } }

		public int TabsIndex
		{
			get { return _TabsIndex; }
			set
			{
				// Captured before any change so TabChanged can report where the selection came
				// from.
				int OldValue = _TabsIndex;
				_TabsIndex = value;

				// A negative value stays stored, because only the upper end is clamped. It just
				// resets the scroll window to the start, so painting then treats the selection as
				// lying left of the window.
				if (value < 0) { FirstVisibleTabIndex = 0; }
				// Values at or past the end clamp to the last index. With an empty collection this
				// stores -1.
				if (value >= Tabs.Count) { _TabsIndex = Tabs.Count - 1; }

				// The comparison and the event use the requested value, not the clamped one, so
				// NewTab can be out of range. The event fires before the scroll window moves and
				// before repainting.
				if (OldValue != value) { OnTabChanged(new TabEventArgs(OldValue, value)); }

				// Example with 10 tabs, TabsSize 50, width 300 and 20-pixel buttons:
				// VisiblesTabsCount is (300-40)/50 = 5. Selecting 7 with the window at 0 makes the
				// last visible index 4, so the first index becomes 7-5+1 = 3 and tabs 3 to 7 show.
				// Selecting 1 from a window at 3 moves the first index back to 1.
				if (TabsScrolling())
				{
					if (!SelectedTabVisible(value))
					{
						if (value < FirstVisibleTabIndex) { FirstVisibleTabIndex = value; }
						if (value > LastVisibleTabIndex()) { FirstVisibleTabIndex = value - VisiblesTabsCount() + 1; }
						if (FirstVisibleTabIndex < 0 || FirstVisibleTabIndex >= Tabs.Count) { FirstVisibleTabIndex = 0; }
					}
				}

				this.Refresh();
			}
		}

		/// <summary>
		/// Counts every tab, hidden ones included. Layout code that must skip hidden tabs uses
		/// GetVisibleTabsCount instead.
		/// </summary>
		[Browsable(false)]
		public int TabsCount { get { return _Tabs.Count; } }

		public bool ShowSelectedTab
		{
			get { return _ShowSelectedTab; }
			set { _ShowSelectedTab = value; Refresh(); }
		}

		public Color SelectedTabColor
		{
			get { return _SelectedTabColor; }
			set { _SelectedTabColor = value; }
		}

		public Font SelectedTabTextFont
		{
			get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabTextFont); }
			// Used for the selected tab's label in the Origin style, and only when ShowSelectedTab
			// is set.
			set { _SelectedTabTextFont = value; }
		}
		
		public Color SelectedTabTextColor
		{
			get { return _SelectedTabTextColor; }
			set { _SelectedTabTextColor = value; }
		}

		[Browsable(false)]
		[Description("Retourne l'index de l'onglet sélectionné")]
		public int SelectedIndex { get { return TabsIndex; } }

		[Browsable(false)]
		[Description("Retourne la zone de la flèche de défillement à gauche")]
		public Rectangle LeftArrowBound { get { return new Rectangle(0, 0, LeftScrollingBtnSize, TabsWidth); } }
		[Browsable(false)]
		[Description("Retourne la zone de la flèche de défillement à droite")]
		public Rectangle RightArrowBound { get { return new Rectangle(this.Width - RightScrollingBtnSize, 0, RightScrollingBtnSize, TabsWidth); } }
		[Browsable(false)]
		[Description("Retourne la rectangle de la zone de dessin des onglets")]
		public Rectangle TabsBound
		{
			get
			{
				Rectangle R = new Rectangle(0, 0, this.Width, this.Height);

				return R;
			}
		}

		[Browsable(false)]
		[Description("Taille de l'ombre du bas")]
		public int BottomShadowSize
		{
			get
			{
				int Result = 0;

				if (Shadow.BottomVisible)
				{
					if (Shadow.BottomLeftImage != null) if (Shadow.BottomLeftImage.Height > Result) Result = Shadow.BottomLeftImage.Height;
					if (Shadow.BottomRightImage != null) if (Shadow.BottomRightImage.Height > Result) Result = Shadow.BottomRightImage.Height;
					if (Shadow.BottomImage != null) if (Shadow.BottomImage.Height > Result) Result = Shadow.BottomImage.Height;
				}

				return Result;
			}
		}

		[Browsable(false)]
		[Description("Taille de l'ombre")]
		public int ShadowSize
		{
			get
			{
				int Result = 0;

				switch (TabsAlignment)
				{
					case TTabsAlignment.Top:
						break;
					case TTabsAlignment.Bottom:
						Result = BottomShadowSize;
						break;
					case TTabsAlignment.Left:
						break;
					case TTabsAlignment.Right:
						break;
				}

				return Result;
			}
		}

		#endregion

		#region Constructeur / Destructeur

		/// <summary>
		/// Turns on double-buffered user painting so OnPaint draws everything. ResizeRedraw makes
		/// any size change repaint the whole strip.
		/// </summary>
		public TabsCtrl()
		{
			InitializeComponent();

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);

			this.SuspendLayout();
			// 
			// TabsCtrl
			// 
			this.Name = "TabsCtrl";
			// Default size of a new instance before the designer or caller resizes it.
			this.Size = new System.Drawing.Size(200, 25);
			this.ResumeLayout(false);

			TabStop = false;

			// TabStop is set to false both before and after the collection is created, so the
			// control does not take focus by tabbing.
			_Tabs = new TabsCollection(this);

			TabStop = false;
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Calls OnResize after loading, which in turn only forwards to the base
			// implementation.
			base.OnLoad(e);

			OnResize(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the components container only on an explicit dispose, never from the
			// finalizer path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Paint

		protected override void OnPaint(PaintEventArgs e)
		{
			// High-quality smoothing stays the default for the whole paint. The WebFlat helpers
			// switch to SmoothingMode.None around pixel-aligned rectangles and then restore
			// HighQuality.
			e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			switch (Appearance)
			{
				case Appearances.Origin:
					PaintAllTheTabs(e);
					// The arrows are drawn after the tabs so that they sit on top of any tab shape
					// that overlaps the button area.
					if (TabsScrolling())
					{
						DrawLeftArrow(e);
						DrawRightArrow(e);
					}
					break;
				case Appearances.WebFlat:
					DrawWebFlatTabs(e.Graphics);
					if (TabsScrolling())
					{
						DrawWebFlatLeftArrow(e);
						DrawWebFlatRightArrow(e);
					}
					break;
			}
		}

		private void PaintAllTheTabs(PaintEventArgs e)
		{
			// Nothing is drawn for an empty collection, not even the shadow strip.
			if (TabsCount > 0)
			{
				#region Dessin des Onglets non selectionné

				// When the selection is in the window, unselected tabs are drawn from the left up
				// to it and from the right down to it. Each tab overlaps its neighbour on the side
				// nearer the selection, so outer tabs end up lowest.
				if (SelectedTabVisible())
				{
					for (int i = FirstVisibleTabIndex; i < TabsIndex; i++) PaintTab(e, i);
					for (int i = LastVisibleTabIndex(); i > TabsIndex; i--) PaintTab(e, i);
				}
				else
				{
					// The selection lies left of the window, a negative index included: tabs are
					// drawn right to left, so the leftmost sits on top.
					if (TabsIndex < FirstVisibleTabIndex)
					{
						for (int i = LastVisibleTabIndex(); i >= FirstVisibleTabIndex; i--) PaintTab(e, i);
					}
					else
					{
						// The selection lies right of the window: tabs are drawn left to right, so
						// the rightmost sits on top.
						if (TabsIndex > LastVisibleTabIndex())
						{
							for (int i = FirstVisibleTabIndex; i <= LastVisibleTabIndex(); i++) PaintTab(e, i);
						}
					}
				}

				#endregion

				// The shadow strip is painted between the unselected tabs and the selected one. It
				// runs across the top edge for every alignment except Right, where it runs down
				// the left edge.
				Rectangle R = new Rectangle(0, 0, this.Width, ShadowDepth);

				switch (TabsAlignment)
				{
					case TTabsAlignment.Top:
						R = new Rectangle(0, 0, this.Width, ShadowDepth);
						break;
					case TTabsAlignment.Bottom:
						R = new Rectangle(0, 0, this.Width, ShadowDepth);
						break;
					case TTabsAlignment.Left:
						break;
					case TTabsAlignment.Right:
						R = new Rectangle(0, 0, ShadowDepth, this.Height);
						break;
				}

				e.Graphics.FillRectangle(new SolidBrush(ShadowColor), R);

				#region Dessin de l'onglet selectionné

				// The selected tab goes last, on top of the shadow strip and its neighbours. This
				// layering is what makes it look raised.
				if (SelectedTabVisible()) PaintTab(e, TabsIndex);

				#endregion
			}
		}

		/// <summary>
		/// Origin-style drawing of one tab. Out-of-range indices, a zero or negative strip
		/// thickness and hidden tabs are skipped silently.
		/// </summary>
		private void PaintTab(PaintEventArgs e, int _Index)
		{
			if (_Index >= 0 && _Index < Tabs.Count)
			{
				if (TabsWidth > 0)
				{
					if ((Tabs[_Index].Visible))
					{
						// The selected-tab colours and font apply only when ShowSelectedTab is
						// set. Otherwise the selected tab uses its own colours.
						Color TabColor = TabsIndex == _Index && ShowSelectedTab ? SelectedTabColor : Tabs[_Index].TabColor;
						Rectangle R = GetTabRect(_Index);
						System.Drawing.Drawing2D.GraphicsPath GP;

						// The shadow is the same outline shifted right and down by
						// TabsShadowWidth, filled first so that the tab body covers all of it
						// except the offset edge.
						GP = GetPath(_Index, TabsShadowWidth, TabsShadowWidth);
						e.Graphics.FillPath(new SolidBrush(ShadowColor), GP); // Ombre
						GP = GetPath(_Index, 0, 0);
						e.Graphics.FillPath(new SolidBrush(TabColor), GP); // Fond de l'onglet
						// The outline is the fill colour with its contrast changed by -20 through
						// GfxLib, so each tab's border follows its own colour.
						e.Graphics.DrawPath(new Pen(GfxLib.Misc.ChangeContrastColor(TabColor, -20)), GP); // Marge de l'onglet

						int t = 0;
						// Default text anchor: horizontal centre and half a tab height above the
						// top. Alignments without a branch below keep it.
						Point P = new Point(R.Left + R.Width / 2, R.Top - R.Height / 2);
						switch (TabsAlignment)
						{
							case TTabsAlignment.Bottom:
								t = 0;
								// Bottom: the anchor is centred horizontally, and vertically the
								// font size is allowed for. For a 20-pixel tab, a 10-point font
								// and ShadowDepth 1, (20-10-1-2)/2 = 3.5 truncates to 3, so the
								// anchor sits 3 pixels below the tab top.
								P = new Point(R.Left + R.Width / 2 + XDisplacement, R.Top + (int)((R.Height - Tabs[_Index].TabTextFont.SizeInPoints - ShadowDepth - 2) / 2) + YDisplacement);
								break;
							case TTabsAlignment.Right:
								t = 90;
								// Right: the same centring is done across the tab width and
								// measured back from the right edge. Y is the tab's vertical
								// centre.
								P = new Point(R.Left + R.Width - (int)((R.Width - Tabs[_Index].TabTextFont.SizeInPoints - ShadowDepth - 2) / 2) + XDisplacement, R.Top + R.Height / 2 + YDisplacement);
								break;
						}

						// Text is centred on P. Its font and colour switch to the selected-tab
						// values under the same ShowSelectedTab rule as the fill.
						GfxLib.Draw.AngleTextWithShadow(e.Graphics, Tabs[_Index].TabText, TextOrientation, TabsIndex == _Index && ShowSelectedTab ? SelectedTabTextFont : Tabs[_Index].TabTextFont, TabsIndex == _Index && ShowSelectedTab ? SelectedTabTextColor : Tabs[_Index].TabTextColor, ShadowColor, ShadowDepth, P, GfxLib.TTextAligment.Center, TextRendering, TextTrimming);
					}
				}
			}
		}

		#region Edition

		#region Edition des onglets

		/// <summary>
		/// Builds the outline of one tab from GetTabRect, shifted by the given offsets. PaintTab
		/// calls it once with the shadow offset and once with zero offsets. The caller owns the
		/// returned path.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetPath(int index, int _XDisplacement, int _YDisplacement)
		{
			System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
			GP.Reset();

			Rectangle R = GetTabRect(index);
			int SelOffset = 0;

			// The selected tab is stretched 2 pixels past its bottom edge so that it overlaps the
			// strip edge.
			if (index == TabsIndex) SelOffset = 2;

			switch (TabsAppearance)
			{
				#region Tabs Rectangle

				// A plain rectangle, with only its height extended for the selected tab.
				case TTabsAppearance.Rectangle:
					GP.AddRectangle(new Rectangle(_XDisplacement + R.Left, _YDisplacement + R.Top, R.Width, R.Height + SelOffset));
					break;

				#endregion

				#region Tabs Rounded

				// Four arcs: a small outward flare at each top corner and 15-pixel rounded bottom
				// corners. The flares reach 5 pixels beyond the rectangle on each side, which is
				// why neighbouring tabs overlap.
				case TTabsAppearance.Rounded:
					GP.AddArc(_XDisplacement + R.Left - 5, _YDisplacement + R.Top, 10, 10, -90, 90);
					GP.AddArc(_XDisplacement + R.Left + 5, _YDisplacement + R.Bottom - 15 + SelOffset, 15, 15, 180, -90);
					GP.AddArc(_XDisplacement + R.Right - 10, _YDisplacement + R.Bottom - 15 + SelOffset, 15, 15, 90, -90);
					GP.AddArc(_XDisplacement + R.Right + 5, _YDisplacement + R.Top, 10, 10, 180, 90);
					break;

				#endregion

				#region Tabs RoundedRectangle

				// Straight sides with rounded bottom corners. The right edge sits 5 pixels beyond
				// the rectangle.
				case TTabsAppearance.RoundedRectangle:
					GP.AddLine(_XDisplacement + R.Left, _YDisplacement + R.Top, _XDisplacement + R.Left, _YDisplacement + R.Bottom - 25 + SelOffset);
					GP.AddArc(_XDisplacement + R.Left, _YDisplacement + R.Bottom - 15 + SelOffset, 15, 15, 180, -90);
					GP.AddArc(_XDisplacement + R.Right - 10, _YDisplacement + R.Bottom - 15 + SelOffset, 15, 15, 90, -90);
					GP.AddLine(_XDisplacement + R.Right + 5, _YDisplacement + R.Bottom - 20 + SelOffset, _XDisplacement + R.Right + 5, _YDisplacement + R.Top);
					break;

				#endregion

				#region Tabs Cut

				// The bevelled shape exists only for Bottom and Right. Any other alignment leaves
				// the path empty, so no fill is drawn.
				case TTabsAppearance.Cut:
					switch (TabsAlignment)
					{
						case TTabsAlignment.Bottom:
							GP.AddLine(_XDisplacement + R.Left, _YDisplacement + R.Top, _XDisplacement + R.Left, _YDisplacement + R.Bottom + SelOffset);
							GP.AddLine(_XDisplacement + R.Left, _YDisplacement + R.Bottom + SelOffset, _XDisplacement + R.Right - 5, _YDisplacement + R.Bottom + SelOffset);
							// The bottom-right corner is cut by going from Right-5 on the bottom
							// edge to Right+5 five pixels higher.
							GP.AddLine(_XDisplacement + R.Right + 5, _YDisplacement + R.Bottom - 5 + SelOffset, _XDisplacement + R.Right + 5, _YDisplacement + R.Top);
							break;
						case TTabsAlignment.Right:
							GP.AddLine(_XDisplacement + R.Left, _YDisplacement + R.Top, _XDisplacement + R.Right + SelOffset, _YDisplacement + R.Top);
							GP.AddLine(_XDisplacement + R.Right + SelOffset, _YDisplacement + R.Top, _XDisplacement + R.Right + SelOffset, _YDisplacement + R.Bottom - 5);
							GP.AddLine(_XDisplacement + R.Right - 5 + SelOffset, _YDisplacement + R.Bottom + 5, _XDisplacement + R.Left, _YDisplacement + R.Bottom + 5);
							break;
					}
					break;

				#endregion
			}

			return GP;
		}

		#endregion

		#region Edition des boutons de défillement

		/// <summary>
		/// Left-pointing triangle in a 10x10 box whose top-left corner is at the given point. The
		/// tip is at mid-height on the left.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetLeftArrowPath(int _x, int _y)
		{
			System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
			GP.Reset();

			GP.AddLine(new Point(_x + 10, _y), new Point(_x + 10, _y + 10));
			GP.AddLine(new Point(_x + 10, _y + 10), new Point(_x, _y + 5));
			GP.AddLine(new Point(_x, _y + 5), new Point(_x + 10, _y));

			return GP;
		}

		private void DrawLeftArrow(PaintEventArgs e)
		{
			Color ArrowColor = Color.Black;
			if (LeftArrowState == ScrollingArrowState.Over) ArrowColor = Color.SteelBlue;
			// Disabled wins over hover: the arrow is greyed when the control is disabled or when
			// the window is already at the first tab.
			if (!Enabled || !LeftScrollingEnabled()) ArrowColor = Color.Gainsboro;

			e.Graphics.FillPath(new SolidBrush(ArrowColor), GetLeftArrowPath(5, 3));
		}

		private System.Drawing.Drawing2D.GraphicsPath GetRightArrowPath(int _x, int _y)
		{
			System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
			GP.Reset();

			GP.AddLine(new Point(_x, _y), new Point(_x, _y + 10));
			GP.AddLine(new Point(_x, _y + 10), new Point(_x + 10, _y + 5));
			GP.AddLine(new Point(_x + 10, _y + 5), new Point(_x, _y));

			return GP;
		}

		private void DrawRightArrow(PaintEventArgs e)
		{
			Color ArrowColor = Color.Black;
			if (RightArrowState == ScrollingArrowState.Over) ArrowColor = Color.SteelBlue;
			if (!Enabled || !RightScrollingEnabled()) ArrowColor = Color.Gainsboro;

			// Right-pointing triangle placed 5 pixels inside the right button area. Its colour
			// rules mirror the left arrow, with the test being whether tabs remain beyond the
			// window.
			e.Graphics.FillPath(new SolidBrush(ArrowColor), GetRightArrowPath(Width - RightScrollingBtnSize + 5, 3));
		}

		#endregion

		#region Edition Appearance WebFlat

		/// <summary>
		/// Draws up to four shadow edges over the whole control, each from two corner images and a
		/// middle image. The corners go first and narrow the span the middle image covers.
		/// </summary>
		private void DrawWebFlatShadows(System.Drawing.Graphics g)
		{
			// dL and dR bound the horizontal span between the corner images. They are reset before
			// the bottom edge, and dT and dB do the same vertically for the side edges.
			int dL = 0;
			int dR = TabsBound.Width;

			int dT = 0;
			int dB = TabsBound.Height;

			if (Shadow.TopVisible)
			{
				if (Shadow.TopLeftImage != null)
				{
					// A non-zero TopIntensity passes each image through
					// GfxLib.Images.IntensityChange before drawing. Zero draws the image as
					// stored.
					if (Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					else g.DrawImage(Shadow.TopLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
					dL += Shadow.TopLeftImage.Width;
				}
				if (Shadow.TopRightImage != null)
				{
					if (Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(dR - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					else g.DrawImage(Shadow.TopRightImage, new Rectangle(dR - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
					// The extra 1 keeps the last tile at least one pixel short of the right corner
					// image.
					dR -= Shadow.TopRightImage.Width + 1;
				}
				if (Shadow.TopImage != null)
				{
					// The middle image is stamped once per pixel, not once per image width. With a
					// 200-pixel control and 4-pixel corners that is 193 draws, and each one redoes
					// the intensity change when it is non-zero.
					for (int i = dL; i <= dR; i++)
					{
						if (Shadow.TopIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity), new Rectangle(i, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
						else g.DrawImage(Shadow.TopImage, new Rectangle(i, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
					}
				}
			}

			dL = 0;
			dR = TabsBound.Width;
			if (Shadow.BottomVisible)
			{
				if (BottomShadowSize > 0)
				{
					// When a non-transparent ShadowBackColor is set, a solid strip
					// BottomShadowSize tall is painted at the bottom first, so that translucent
					// shadow images blend over that colour instead of the tabs.
					if (WebFlatAppearance.ShadowBackColor != Color.Transparent)
					{
						g.SmoothingMode = SmoothingMode.None;
						GfxLib.Draw.Rectangle(g, new Rectangle(TabsBound.Left, TabsBound.Height - BottomShadowSize, TabsBound.Width, BottomShadowSize), new SolidBrush(WebFlatAppearance.ShadowBackColor), WebFlatAppearance.ShadowBackColor, 1);
						g.SmoothingMode = SmoothingMode.HighQuality;
					}
				}
				if (Shadow.BottomLeftImage != null)
				{
					// Each bottom image is aligned to the bottom edge by its own height, so images
					// of different heights share a baseline.
					dB = TabsBound.Height - Shadow.BottomLeftImage.Height;
					if (Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomLeftImage, Shadow.BottomIntensity), new Rectangle(TabsBound.Left, dB, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					else g.DrawImage(Shadow.BottomLeftImage, new Rectangle(TabsBound.Left, dB, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
					dL += Shadow.BottomLeftImage.Width;
				}
				if (Shadow.BottomRightImage != null)
				{
					dB = TabsBound.Height - Shadow.BottomRightImage.Height;
					if (Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomRightImage, Shadow.BottomIntensity), new Rectangle(dR - Shadow.BottomRightImage.Width, dB, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					else g.DrawImage(Shadow.BottomRightImage, new Rectangle(dR - Shadow.BottomRightImage.Width, dB, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
					dR -= Shadow.BottomRightImage.Width + 1;
				}
				if (Shadow.BottomImage != null)
				{
					dB = TabsBound.Height - Shadow.BottomImage.Height;
					for (int i = dL; i <= dR; i++)
					{
						if (Shadow.BottomIntensity != 0) g.DrawImage(GfxLib.Images.IntensityChange(Shadow.BottomImage, Shadow.BottomIntensity), new Rectangle(i, dB, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
						else g.DrawImage(Shadow.BottomImage, new Rectangle(i, dB, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
					}
				}
			}

			dT = 0;
			dB = TabsBound.Height;
			if (Shadow.LeftVisible)
			{
				if (Shadow.LeftTopImage != null)
				{
					// The left and right edges ignore their Intensity settings and always draw the
					// images as stored.
					g.DrawImage(Shadow.LeftTopImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
					dT += Shadow.LeftTopImage.Height;
				}
				if (Shadow.LeftBottomImage != null)
				{
					g.DrawImage(Shadow.LeftBottomImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
					dB -= Shadow.LeftBottomImage.Height + 1;
				}
				if (Shadow.LeftImage != null)
				{
					// The left middle image is tiled one pixel per step down the column, between
					// the corner images.
					for (int i = dT; i <= dB; i++)
					{
						g.DrawImage(Shadow.LeftImage, new Rectangle(TabsBound.Left, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
					}
				}
			}

			dT = 0;
			dB = TabsBound.Height;
			if (Shadow.RightVisible)
			{
				if (Shadow.RightTopImage != null)
				{
					g.DrawImage(Shadow.RightTopImage, new Rectangle(TabsBound.Width - Shadow.RightTopImage.Width, TabsBound.Top, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
					dT += Shadow.RightTopImage.Height;
				}
				if (Shadow.RightBottomImage != null)
				{
					g.DrawImage(Shadow.RightBottomImage, new Rectangle(TabsBound.Width - Shadow.RightBottomImage.Width, TabsBound.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
					dB -= Shadow.RightBottomImage.Height + 1;
				}
				if (Shadow.RightImage != null)
				{
					// The right edge mirrors the left one, flush with the right side of the
					// control.
					for (int i = dT; i <= dB; i++)
					{
						g.DrawImage(Shadow.RightImage, new Rectangle(TabsBound.Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
					}
				}
			}
		}

		private void DrawWebFlatBorder(System.Drawing.Graphics g)
		{
			// Border strips are filled without antialiasing so that they keep hard edges. Each
			// visible side is a solid rectangle of its configured width along that edge.
			g.SmoothingMode = SmoothingMode.None;
			if (Border.LeftVisible) g.FillRectangle(new SolidBrush(Border.LeftColor), new Rectangle(TabsBound.Left, TabsBound.Top, Border.LeftWidth, TabsBound.Top + TabsBound.Height));
			if (Border.TopVisible) g.FillRectangle(new SolidBrush(Border.TopColor), new Rectangle(TabsBound.Left, TabsBound.Top, TabsBound.Left + TabsBound.Width, Border.TopWidth));
			if (Border.RightVisible) g.FillRectangle(new SolidBrush(Border.RightColor), new Rectangle(TabsBound.Left + TabsBound.Width - Border.RightWidth, TabsBound.Top, Border.RightWidth, TabsBound.Top + TabsBound.Height));
			if (Border.BottomVisible) g.FillRectangle(new SolidBrush(Border.BottomColor), new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Border.BottomWidth, TabsBound.Left + TabsBound.Width, Border.BottomWidth));
			g.SmoothingMode = SmoothingMode.HighQuality;
		}

		/// <summary>
		/// One engraved grip dot: a translucent dark 2x2 dot, then a translucent light one offset
		/// by a pixel toward the lower right.
		/// </summary>
		private void DrawWebFlatGrip(System.Drawing.Graphics g, Point _Point)
		{
			g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle(_Point.X - 1, _Point.Y - 1, 2, 2));
			g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(_Point.X, _Point.Y, 2, 2));
		}

		/// <summary>
		/// WebFlat drawing of one tab. Layers go in order: selected background, grip dots,
		/// selection or hover line, image, then up to three text lines. Each is positioned inside
		/// GetTabRect's rectangle using offsets from WebFlatAppearance.
		/// </summary>
		private void DrawWebFlatTab(System.Drawing.Graphics g, int _Index)
		{
			Rectangle R = GetTabRect(_Index);

			// With AutoSelectedTabBackColor, the selected tab gets a background of TabsColor
			// darkened by 10 through GfxLib, inset by 1 pixel on the right and 2 at the bottom.
			if (_Index == SelectedIndex && WebFlatAppearance.AutoSelectedTabBackColor)
			{
				g.SmoothingMode = SmoothingMode.None;
				GfxLib.Draw.Rectangle(g, new Rectangle(R.Left, R.Top, R.Width - 1, R.Height - 2), new SolidBrush(GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10)), GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10), 1);
				g.SmoothingMode = SmoothingMode.HighQuality;
			}

			// GripCount dots in a vertical column, starting at GripLocation relative to the tab
			// and GripSpace pixels apart.
			for (int i = 0; i < WebFlatAppearance.GripCount; i++) DrawWebFlatGrip(g, new Point(R.Left + WebFlatAppearance.GripLocation.X, R.Y + WebFlatAppearance.GripLocation.Y + (i * WebFlatAppearance.GripSpace)));
			g.SmoothingMode = SmoothingMode.None;
			Point Pt = new Point(R.Left, R.Top);
			// The indicator line runs along the tab's top edge by default. Only Top alignment
			// moves it to the bottom edge, as its width above the bottom. The selected tab's line
			// takes precedence over hover.
			if (_Index == SelectedIndex)
			{
				switch (TabsAlignment)
				{
					case TTabsAlignment.Top:
						Pt.Y = R.Top + R.Height - 1 - WebFlatAppearance.SelectedTabColorLineWidth;
						break;
				}
				GfxLib.Draw.Rectangle(g, new Rectangle(Pt.X, Pt.Y, R.Width - 1, WebFlatAppearance.SelectedTabColorLineWidth), new SolidBrush(WebFlatAppearance.SelectedTabLineColor), GfxLib.Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5), 1);
			}
			else
			{
				// Hover styling applies only to unselected tabs. MouseIndex is -1 when nothing is
				// hovered, which matches no tab.
				if (_Index == MouseIndex)
				{
					switch (TabsAlignment)
					{
						case TTabsAlignment.Top:
							Pt.Y = R.Top + R.Height - 1 - WebFlatAppearance.OverTabColorLineWidth;
							break;
					}
					GfxLib.Draw.Rectangle(g, new Rectangle(Pt.X, Pt.Y, R.Width - 1, WebFlatAppearance.OverTabColorLineWidth), new SolidBrush(WebFlatAppearance.OverTabLineColor), WebFlatAppearance.OverTabLineColor, 1);
				}
			}
			g.SmoothingMode = SmoothingMode.HighQuality;
			
			// Image
			if (Tabs[_Index].Image != null)
			{
				// Grey conversion takes precedence over recolouring to ImageMainColor, and
				// Transparent means no recolour.
				Image I = Tabs[_Index].Image;
				if (Tabs[_Index].ImageGrey) I = GfxLib.Images.SetGray(I);
				else if(Tabs[_Index].ImageMainColor != Color.Transparent) I = GfxLib.Images.SetMainColor(I, Tabs[_Index].ImageMainColor);
				// Opacity is changed only when ImageOpacity is non-zero, so 0 leaves the image
				// untouched rather than invisible.
				if (Tabs[_Index].ImageOpacity != 0) I = GfxLib.Images.ChangeOpacity(I, Tabs[_Index].ImageOpacity);
				g.DrawImage(I, new Rectangle(WebFlatAppearance.ImageRect.Left + R.Left, WebFlatAppearance.ImageRect.Top + R.Top, WebFlatAppearance.ImageRect.Width, WebFlatAppearance.ImageRect.Height));
			}
			// Texte
			if (Tabs[_Index].TabText != string.Empty)
			{
				// Font and colour precedence: the selected style first, then the hover style, then
				// the tab's own values. The second and third lines follow the same rule.
				Font TF = Tabs[_Index].TabTextFont;
				if (_Index == SelectedIndex) TF = WebFlatAppearance.SelectedTabTextFont;
				else if (_Index == MouseIndex) TF = WebFlatAppearance.OverTabTextFont;

				Color FC = Tabs[_Index].TabTextColor;
				if (_Index == SelectedIndex) FC = WebFlatAppearance.SelectedTabTextColor;
				else if (_Index == MouseIndex) FC = WebFlatAppearance.OverTabTextColor;

				// The text box is taken from WebFlatAppearance and offset by the tab position. It
				// is widened by 10 pixels, and the same widening applies to the other two lines.
				Rectangle TB = new Rectangle(WebFlatAppearance.TabTextBound.Left + R.Left, WebFlatAppearance.TabTextBound.Top + R.Top, WebFlatAppearance.TabTextBound.Width + 10, WebFlatAppearance.TabTextBound.Height);
				// Only the first text line can use a per-tab bound. The second and third lines
				// always use the shared WebFlat bounds.
				if (Tabs[_Index].UseThisTabTextBound)
				{
					TB = new Rectangle(Tabs[_Index].TabTextBound.Left + R.Left, Tabs[_Index].TabTextBound.Top + R.Top, Tabs[_Index].TabTextBound.Width + 10, Tabs[_Index].TabTextBound.Height);
				}

				// The shadow offset is 0, so ShadowColor is passed along but no shadow is offset
				// from the text here.
				GfxLib.Draw.TextRectWithShadow(g,
					Tabs[_Index].TabText,
					TF, FC, ShadowColor, 0,
					TB,
					WebFlatAppearance.TabTextAlignment,
					TextRendering, TextTrimming);
			}
			// Texte 2
			if (Tabs[_Index].TabText2 != string.Empty)
			{
				// Second text line, skipped when empty. Its font and colour come from the TabText2
				// settings.
				Font TF = Tabs[_Index].TabText2Font;
				if (_Index == SelectedIndex) TF = WebFlatAppearance.SelectedTabText2Font;
				else if (_Index == MouseIndex) TF = WebFlatAppearance.OverTabText2Font;

				Color FC = Tabs[_Index].TabText2Color;
				if (_Index == SelectedIndex) FC = WebFlatAppearance.SelectedTabText2Color;
				else if (_Index == MouseIndex) FC = WebFlatAppearance.OverTabText2Color;

				GfxLib.Draw.TextRectWithShadow(g,
					Tabs[_Index].TabText2,
					TF, FC, ShadowColor, 0,
					new Rectangle(WebFlatAppearance.TabText2Bound.Left + R.Left, WebFlatAppearance.TabText2Bound.Top + R.Top, WebFlatAppearance.TabText2Bound.Width + 10, WebFlatAppearance.TabText2Bound.Height),
					WebFlatAppearance.TabText2Alignment,
					TextRendering, TextTrimming);
			}
			// Texte 3
			if (Tabs[_Index].TabText3 != string.Empty)
			{
				// Third text line, handled the same way as the second with the TabText3 settings.
				Font TF = Tabs[_Index].TabText3Font;
				if (_Index == SelectedIndex) TF = WebFlatAppearance.SelectedTabText3Font;
				else if (_Index == MouseIndex) TF = WebFlatAppearance.OverTabText3Font;

				Color FC = Tabs[_Index].TabText3Color;
				if (_Index == SelectedIndex) FC = WebFlatAppearance.SelectedTabText3Color;
				else if (_Index == MouseIndex) FC = WebFlatAppearance.OverTabText3Color;

				GfxLib.Draw.TextRectWithShadow(g,
					Tabs[_Index].TabText3,
					TF, FC, ShadowColor, 0,
					new Rectangle(WebFlatAppearance.TabText3Bound.Left + R.Left, WebFlatAppearance.TabText3Bound.Top + R.Top, WebFlatAppearance.TabText3Bound.Width + 10, WebFlatAppearance.TabText3Bound.Height),
					WebFlatAppearance.TabText3Alignment,
					TextRendering, TextTrimming);
			}
		}

		/// <summary>
		/// WebFlat paint order: the border first, then the visible window of tabs, then the shadows
		/// drawn over both. An empty collection draws nothing.
		/// </summary>
		private void DrawWebFlatTabs(System.Drawing.Graphics g)
		{
			if (TabsCount > 0)
			{
				DrawWebFlatBorder(g);

				// Dessin des Onglets
				for (int i = FirstVisibleTabIndex; i <= LastVisibleTabIndex(); i++)
				{
					// LastVisibleTabIndex is already clamped, but the index is checked again
					// before the collection is touched.
					if (i < TabsCount)
					{
						if (Tabs[i].Visible) DrawWebFlatTab(g, i);
					}
				}
				// Dessin des Ombres
				DrawWebFlatShadows(g);
			}
		}

		#region Edition des boutons de défillement WebFlat

		/// <summary>
		/// Same triangle as the Origin left arrow. It is drawn 7 pixels from the top instead of 3.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetWebFlatLeftArrowPath(int _x, int _y)
		{
			System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
			GP.Reset();

			GP.AddLine(new Point(_x + 10, _y), new Point(_x + 10, _y + 10));
			GP.AddLine(new Point(_x + 10, _y + 10), new Point(_x, _y + 5));
			GP.AddLine(new Point(_x, _y + 5), new Point(_x + 10, _y));

			return GP;
		}

		private void DrawWebFlatLeftArrow(PaintEventArgs e)
		{
			Color ArrowColor = Color.Black;
			if (LeftArrowState == ScrollingArrowState.Over) ArrowColor = Color.SteelBlue;
			if (!Enabled || !LeftScrollingEnabled()) ArrowColor = Color.Gainsboro;

			// Same colour rules as the Origin arrows: greyed when disabled or when scrolling left
			// is impossible, otherwise SteelBlue while hovered.
			e.Graphics.FillPath(new SolidBrush(ArrowColor), GetWebFlatLeftArrowPath(5, 7));
		}

		private System.Drawing.Drawing2D.GraphicsPath GetWebFlatRightArrowPath(int _x, int _y)
		{
			System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
			GP.Reset();

			GP.AddLine(new Point(_x, _y), new Point(_x, _y + 10));
			GP.AddLine(new Point(_x, _y + 10), new Point(_x + 10, _y + 5));
			GP.AddLine(new Point(_x + 10, _y + 5), new Point(_x, _y));

			return GP;
		}

		private void DrawWebFlatRightArrow(PaintEventArgs e)
		{
			Color ArrowColor = Color.Black;
			if (RightArrowState == ScrollingArrowState.Over) ArrowColor = Color.SteelBlue;
			if (!Enabled || !RightScrollingEnabled()) ArrowColor = Color.Gainsboro;

			// Positioned like the Origin right arrow but 7 pixels from the top.
			e.Graphics.FillPath(new SolidBrush(ArrowColor), GetWebFlatRightArrowPath(Width - RightScrollingBtnSize + 5, 7));
		}

		#endregion

		#endregion

		#region Autres

		/// <summary>
		/// The scroll window and selection are reset before the tabs are removed. Assigning
		/// TabsIndex runs its full setter against the old collection, so TabChanged fires if the
		/// selection was not already 0, and the control refreshes.
		/// </summary>
		public void Clear()
		{
			FirstVisibleTabIndex = 0;
			TabsIndex = 0;
			Tabs.Clear();
		}

		/// <summary>
		/// Maps a tab index to its rectangle. The length along the strip is tn, and the offset is
		/// tn times the number of visible tabs between the window start and the tab, so hidden tabs
		/// take no space and tabs before the window would need negative offsets.
		/// </summary>
		private Rectangle GetTabRect(int _Index)
		{
			Rectangle R = new Rectangle(0, 0, this.Width, this.Height);
			int tn = 0;
			int i = -1;

			switch (Appearance)
			{
				case Appearances.Origin:
					// Automatic width splits what EmptySpaceWidth leaves over the visible tabs. A
					// 200-pixel control with no empty space and 4 visible tabs gives tn = 50, so
					// the third visible tab starts at x = 100.
					tn = TabsSize > -1 ? TabsSize : (this.Width - EmptySpaceWidth) / GetVisibleTabsCount();
					i = GetVisibleIndex(_Index);
					// The default rectangle lies along the bottom edge, 2 pixels up. The switch
					// below replaces it for Bottom and Right.
					R = new Rectangle(tn * i, this.Height - TabsWidth - 2, tn, TabsWidth);
					switch (TabsAlignment)
					{
						case TTabsAlignment.Bottom:
							// Bottom alignment puts tabs at the top of the control. When scrolling
							// they are shifted right past the left button. Scrolling needs a fixed
							// TabsSize, so automatic widths never get this shift.
							R = new Rectangle((tn * i) + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, tn, TabsWidth);
							break;
						case TTabsAlignment.Right:
							// Right alignment stacks tabs vertically, TabsWidth wide, with no
							// button offset.
							R = new Rectangle(0, tn * i, TabsWidth, tn);
							break;
					}
					break;
				case Appearances.WebFlat:
					// WebFlat takes its tab height from WebFlatAppearance.TabsSize. Its length is
					// either the equal share of the width or the configured TabsSize width.
					if (WebFlatAppearance.AutoTabsWidth) tn = (this.Width - EmptySpaceWidth) / GetVisibleTabsCount(); else tn = WebFlatAppearance.TabsSize.Width;
					i = GetVisibleIndex(_Index);
					switch (TabsAlignment)
					{
						case TTabsAlignment.Top:
							// Top alignment subtracts ShadowSize from the height. Bottom uses the
							// full configured height.
							R = new Rectangle((tn * i) + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, tn, WebFlatAppearance.TabsSize.Height - ShadowSize);
							break;
						case TTabsAlignment.Bottom:
							R = new Rectangle((tn * i) + (TabsScrolling() ? LeftScrollingBtnSize : 0), 0, tn, WebFlatAppearance.TabsSize.Height);
							break;
						case TTabsAlignment.Right:
							break;
					}
					break;
			}

			return R;
		}

		/// <summary>
		/// Returns the last tab whose text matches exactly. When none matches, it returns the last
		/// index, or -1 for an empty collection, so a match and no match can give the same result.
		/// </summary>
		public int FindTabText(string AName)
		{
			int Result = Tabs.Count - 1;

			for (int i = 0; i <= Tabs.Count - 1; i++)
			{
				if (Tabs[i].TabText == AName) Result = i;
			}

			return Result;
		}

		/// <summary>
		/// Returns the last tab whose Name matches, or -1 when none does.
		/// </summary>
		public int FindTabName(string AName)
		{
			int Result = -1;

			for (int i = 0; i <= Tabs.Count - 1; i++)
			{
				if (Tabs[i].Name == AName) Result = i;
			}

			return Result;
		}

		/// <summary>
		/// Returns the first tab whose Name matches, or 0 when none does, which matches what a hit
		/// on the first tab returns.
		/// </summary>
		public int FindName(string _Name)
		{
			int Result = 0;

			for (int i = 0; i <= Tabs.Count - 1; i++)
			{
				if (Tabs[i].Name == _Name)
				{
					Result = i;
					break;
				}
			}

			return Result;
		}

		/// <summary>
		/// Number of tabs with Visible set. Automatic widths divide by it, and GetIndexFromPoint
		/// returns -1 early when it is zero.
		/// </summary>
		private int GetVisibleTabsCount()
		{
			int Result = 0;

			for (int i = 0; i <= TabsCount - 1; i++) if (Tabs[i].Visible) Result++;

			return Result;
		}

		/// <summary>
		/// Counts visible tabs from the window start up to but not including AIndex. An index
		/// before the window gives 0.
		/// </summary>
		private int GetVisibleIndex(int AIndex)
		{
			int Result = 0;

			for (int i = FirstVisibleTabIndex; i < AIndex; i++) if (Tabs[i].Visible) Result += 1;

			return Result;
		}

		/// <summary>
		/// Inverse of counting visible tabs from the start of the collection: returns the absolute
		/// index of the n-th visible tab, counting from 0, or -1 when there are fewer. It ignores
		/// the scroll window, so callers add FirstVisibleTabIndex themselves.
		/// </summary>
		private int GetIndex(int AVisibleIndex)
		{
			int Result = -1;
			int Count = -1;

			for (int i = 0; i < TabsCount; i++)
			{
				if (Tabs[i].Visible)
				{
					Count++;
					if (Count == AVisibleIndex)
					{
						Result = i;
						break;
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Window start plus the window size minus one, clamped to the collection. For an empty
		/// collection the result first clamps up to 0 and then down to -1.
		/// </summary>
		private int LastVisibleTabIndex()
		{
			int Result = FirstVisibleTabIndex + VisiblesTabsCount() - 1;

			if (Result < 0) Result = 0;
			if (Result >= Tabs.Count) Result = Tabs.Count - 1;

			return Result;
		}

		/// <summary>
		/// True when the window does not start at the first tab. Used for arrow colouring.
		/// </summary>
		public bool LeftScrollingEnabled()
		{
			return FirstVisibleTabIndex > 0;
		}

		/// <summary>
		/// True when tabs remain after the window's last index. Used for arrow colouring.
		/// </summary>
		public bool RightScrollingEnabled()
		{
			return LastVisibleTabIndex() < TabsCount - 1;
		}

		private bool SelectedTabVisible()
		{
			return SelectedTabVisible(TabsIndex);
		}

		/// <summary>
		/// Whether an index falls inside the current scroll window. Hidden tabs inside the range
		/// still count as inside.
		/// </summary>
		private bool SelectedTabVisible(int _Index)
		{
			bool end = false;

			if (_Index >= FirstVisibleTabIndex && _Index <= LastVisibleTabIndex())
				end = true;

			return end;
		}
		#endregion

		#region Calcul

		/// <summary>
		/// Turns a point into a tab index. It divides the distance along the strip, minus the left
		/// button when scrolling, by the tab length, maps that visible position to an absolute
		/// index, and shifts it by the window start. Results outside the collection become -1.
		/// </summary>
		private int GetIndexFromPoint(Point _Point)
		{
			int Result = -1;
			int Count = 0;
			int w = this.Width;

			if (GetVisibleTabsCount() == 0) return Result;

			// Vertical alignments measure along the height for the Origin length. The WebFlat
			// branch below always uses the width.
			if (TabsAlignment == TTabsAlignment.Left || TabsAlignment == TTabsAlignment.Right) w = this.Height;

			// The same length rule as GetTabRect, so hit testing matches the painted layout.
			int tn = TabsSize > -1 ? TabsSize : (w - EmptySpaceWidth) / GetVisibleTabsCount();

			switch (Appearance)
			{
				case Appearances.Origin:
					break;
				case Appearances.WebFlat:
					if (WebFlatAppearance.AutoTabsWidth) tn = (this.Width - EmptySpaceWidth) / GetVisibleTabsCount(); else tn = WebFlatAppearance.TabsSize.Width;
					break;
			}

			// Guards the division below against a zero or negative tab length.
			if (tn <= 0) return Result;

			switch (TabsAlignment)
			{
				case TTabsAlignment.Bottom:
					// Bottom and Top divide the x offset by the length. At x = 130 with tn = 50
					// and no scrolling the result is 2, and with all tabs visible and the window
					// at 0 that gives tab 2.
					Count = (_Point.X - (TabsScrolling() ? LeftScrollingBtnSize : 0)) / tn;
					break;
				case TTabsAlignment.Top:
					Count = (_Point.X - (TabsScrolling() ? LeftScrollingBtnSize : 0)) / tn;
					break;
				case TTabsAlignment.Right:
					// Right alignment divides y by the length, with no button offset. Left falls
					// through with position 0.
					Count = _Point.Y / tn;
					break;
			}

			// GetIndex counts from the first tab of the collection and the window start is then
			// added, so this mapping matches the layout when no hidden tabs come before the
			// window.
			int Idx = GetIndex(Count) + FirstVisibleTabIndex;

			if (Idx >= 0 && Idx < _Tabs.Count) Result = Idx;

			return Result;
		}

		/// <summary>
		/// Scrolling happens only with a fixed TabsSize, when visible tabs times TabsSize exceeds
		/// the full width. With 5 tabs of 50 pixels on a 200-pixel control, 250 &gt; 200, so it
		/// scrolls.
		/// </summary>
		private bool TabsScrolling()
		{
			bool Result = false;

			if (TabsSize > -1) if (GetVisibleTabsCount() * TabsSize > Width) Result = true;

			return Result;
		}

		/// <summary>
		/// Window size in tabs. Without scrolling it is the whole collection, hidden tabs included.
		/// With scrolling it is how many fixed-size tabs fit between the buttons: (300-20-20)/50 =
		/// 5, rounded down.
		/// </summary>
		private int VisiblesTabsCount()
		{
			int Result = TabsCount;

			if (TabsScrolling())
			{
				int w = Width;

				w -= LeftScrollingBtnSize;
				w -= RightScrollingBtnSize;

				Result = w / TabsSize;
			}

			return Result;
		}

		#endregion

		#endregion

		#endregion

		#region OnPaint

		/// <summary>
		/// Selects the tab under the point through the TabsIndex setter, so the event, scroll
		/// adjustment and refresh all run. A point over no tab leaves the selection unchanged.
		/// </summary>
		internal void OnSelectionTab(Point _Point)
		{
			if (GetIndexFromPoint(_Point) != -1) TabsIndex = GetIndexFromPoint(_Point);
		}

		#endregion

		#region Mouse Event

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// The tab area excludes both button areas when scrolling, so a click on an arrow
			// scrolls without also selecting a tab.
			Rectangle R = new Rectangle(TabsScrolling() ? LeftScrollingBtnSize : 0, 0, Width - (TabsScrolling() ? LeftScrollingBtnSize + RightScrollingBtnSize : 0), Height);

			if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), R)) OnSelectionTab(new Point(e.X, e.Y));

			if (TabsScrolling())
			{
				if (TabsScrolling())
				{
					// A left-arrow click moves the window back one tab, stopping at the first.
					if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), LeftArrowBound)) // Clique Gauche
					{
						LeftArrowState = ScrollingArrowState.Press;
						if (FirstVisibleTabIndex > 0)
						{
							FirstVisibleTabIndex--;
						}
					}

					if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), RightArrowBound)) // Clique Droite
					{
						RightArrowState = ScrollingArrowState.Press;
						// A right-arrow click moves the window forward one tab while at least one
						// tab remains beyond it. The selection does not move with the window.
						if (FirstVisibleTabIndex + VisiblesTabsCount() < TabsCount)
						{
							FirstVisibleTabIndex++;
						}
					}
				}
			}

			// Invalidate rather than Refresh, so the press state and new window are painted on the
			// next paint cycle.
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Releasing any button returns both arrows to their default look, wherever the pointer
			// is.
			LeftArrowState = ScrollingArrowState.Default;
			RightArrowState = ScrollingArrowState.Default;

			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			MouseXPos = e.X;
			MouseYPos = e.Y;
			MousePosition = new Point(e.X, e.Y);
			// The hover index is cleared first, so a pointer outside the tab area, including over
			// the buttons, leaves no tab highlighted.
			MouseIndex = -1;

            Rectangle R = new Rectangle(TabsScrolling() ? LeftScrollingBtnSize : 0, 0, Width - (TabsScrolling() ? LeftScrollingBtnSize + RightScrollingBtnSize : 0), Height);

            if (GfxLib.Misc.PointIsInRectangle(MousePosition, R)) MouseIndex = GetIndexFromPoint(MousePosition);

			// Arrow hover states are updated only while scrolling is active, otherwise they keep
			// their last value.
			if (TabsScrolling())
			{
				if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), LeftArrowBound)) LeftArrowState = ScrollingArrowState.Over; else LeftArrowState = ScrollingArrowState.Default;
				if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), RightArrowBound)) RightArrowState = ScrollingArrowState.Over; else RightArrowState = ScrollingArrowState.Default;
			}

            info = MousePosition.ToString() + ":" + SelectedIndex.ToString() + ":" + MouseIndex.ToString();

			// Every move repaints so that hover styling follows the pointer.
			Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			// Entering and leaving clear the hover and arrow states, so no highlight survives the
			// pointer crossing the edge.
			LeftArrowState = ScrollingArrowState.Default;
			RightArrowState = ScrollingArrowState.Default;

			MousePosition = new Point(0, 0);
			MouseIndex = -1;

			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			LeftArrowState = ScrollingArrowState.Default;
			RightArrowState = ScrollingArrowState.Default;
			MousePosition = new Point(0, 0);
			MouseIndex = -1;

			Invalidate();
		}

		#endregion

		#region Events

		public delegate void TabEventHandler(object sender, TabEventArgs e);

		/// <summary>
		/// Raised by the TabsIndex setter whenever the assigned value differs from the previous
		/// selection, including programmatic changes and Clear.
		/// </summary>
		public event TabEventHandler TabChanged;
		protected virtual void OnTabChanged(TabEventArgs e)
		{
			// Nothing happens when no handler is attached.
			if (TabChanged != null)
			{
				TabChanged(this, e);
			}
		}

		/// <summary>
		/// Carries the previous and requested selection indices. NewTab is the value assigned to
		/// TabsIndex before clamping.
		/// </summary>
		public class TabEventArgs : EventArgs
		{
			private int oldValue;
			private int newValue;

			public TabEventArgs(int oldValue, int newValue)
			{
				this.oldValue = oldValue;
				this.newValue = newValue;
			}

			public int NewTab { get { return newValue; } }
			public int OldTab { get { return oldValue; } }
		}

		#endregion

		#region ShadowProperties

		/// <summary>
		/// Designer-expandable settings for the WebFlat shadow edges. Each side has a visibility
		/// flag, an intensity, a tiled middle image and two corner images. Only the top and bottom
		/// intensities are applied when drawing.
		/// </summary>
		[Serializable]
		[Description("PROPRIETES DES OMBRES")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class ShadowProperties
		{
			#region Variables

			[Description("Ombre du gauche")]
			private bool _LeftVisible = false;
			[Description("Intensité de l'ombre de gauche")]
			private int _LeftIntensity = 0;
			[Description("Image de l'ombre de gauche")]
			private Bitmap _LeftImage = null;
			[Description("Image de l'ombre de gauche en haut")]
			private Bitmap _LeftTopImage = null;
			[Description("Image de l'ombre de gauche en bas")]
			private Bitmap _LeftBottomImage = null;

			[Description("Ombre du haut")]
			private bool _TopVisible = false;
			[Description("Intensité de l'ombre du haut")]
			private int _TopIntensity = 0;
			[Description("Image de l'ombre du haut")]
			private Bitmap _TopImage = null;
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _TopLeftImage = null;
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _TopRightImage = null;

			[Description("Ombre du droite")]
			private bool _RightVisible = false;
			[Description("Intensité de l'ombre de droite")]
			private int _RightIntensity = 0;
			[Description("Image de l'ombre de droite")]
			private Bitmap _RightImage = null;
			[Description("Image de l'ombre de droite en haut")]
			private Bitmap _RightTopImage = null;
			[Description("Image de l'ombre de droite en bas")]
			private Bitmap _RightBottomImage = null;

			[Description("Ombre du bas")]
			private bool _BottomVisible = true;
			[Description("Intensité de l'ombre du bas")]
			private int _BottomIntensity = 0;
			[Description("Image de l'ombre du bas")]
			private Bitmap _BottomImage = null;
			[Description("Image de l'ombre du haut à gauche")]
			private Bitmap _BottomLeftImage = null;
			[Description("Image de l'ombre du haut à droite")]
			private Bitmap _BottomRightImage = null;

			#endregion

			#region Propriétés

			public bool LeftVisible { set { _LeftVisible = value; } get { return _LeftVisible; } }
			public int LeftIntensity { set { _LeftIntensity = value; } get { return _LeftIntensity; } }
			public Bitmap LeftImage { set { _LeftImage = value; } get { return _LeftImage; } }
			public Bitmap LeftTopImage { set { _LeftTopImage = value; } get { return _LeftTopImage; } }
			public Bitmap LeftBottomImage { set { _LeftBottomImage = value; } get { return _LeftBottomImage; } }
			public bool TopVisible { set { _TopVisible = value; } get { return _TopVisible; } }
			public int TopIntensity { set { _TopIntensity = value; } get { return _TopIntensity; } }
			public Bitmap TopImage { set { _TopImage = value; } get { return _TopImage; } }
			public Bitmap TopLeftImage { set { _TopLeftImage = value; } get { return _TopLeftImage; } }
			public Bitmap TopRightImage { set { _TopRightImage = value; } get { return _TopRightImage; } }
			public bool RightVisible { set { _RightVisible = value; } get { return _RightVisible; } }
			public int RightIntensity { set { _RightIntensity = value; } get { return _RightIntensity; } }
			public Bitmap RightImage { set { _RightImage = value; } get { return _RightImage; } }
			public Bitmap RightTopImage { set { _RightTopImage = value; } get { return _RightTopImage; } }
			public Bitmap RightBottomImage { set { _RightBottomImage = value; } get { return _RightBottomImage; } }
			public bool BottomVisible { set { _BottomVisible = value; } get { return _BottomVisible; } }
			public int BottomIntensity { set { _BottomIntensity = value; } get { return _BottomIntensity; } }
			public Bitmap BottomImage { set { _BottomImage = value; } get { return _BottomImage; } }
			public Bitmap BottomLeftImage { set { _BottomLeftImage = value; } get { return _BottomLeftImage; } }
			public Bitmap BottomRightImage { set { _BottomRightImage = value; } get { return _BottomRightImage; } }
			#endregion
		}
		#endregion

		#region BorderProperties

		/// <summary>
		/// Designer-expandable settings for the four WebFlat border strips, each with a flag, a
		/// colour and a pixel width. All strips are off by default.
		/// </summary>
		[Serializable]
		[Description("PROPRIETES DES BORDS")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class BorderProperties
		{
			#region Variables

			[Description("Bord gauche")]
			private bool _LeftVisible = false;
			[Description("Couleur du bord gauche")]
			private Color _LeftColor = Color.Gainsboro;
			[Description("Epaisseur du bord gauche")]
			private int _LeftWidth = 1;

			[Description("Bord haut")]
			private bool _TopVisible = false;
			[Description("Couleur du bord haut")]
			private Color _TopColor = Color.Gainsboro;
			[Description("Epaisseur du bord haut")]
			private int _TopWidth = 1;

			[Description("Bord droit")]
			private bool _RightVisible = false;
			[Description("Couleur du bord droit")]
			private Color _RightColor = Color.Gainsboro;
			[Description("Epaisseur du bord droit")]
			private int _RightWidth = 1;

			[Description("Bord bas")]
			private bool _BottomVisible = false;
			[Description("Couleur du bord bas")]
			private Color _BottomColor = Color.Gainsboro;
			[Description("Epaisseur du bord bas")]
			private int _BottomWidth = 1;

			#endregion

			#region Propriétés

			public bool LeftVisible { set { _LeftVisible = value; } get { return _LeftVisible; } }
			public Color LeftColor { set { _LeftColor = value; } get { return _LeftColor; } }
			public int LeftWidth { set { _LeftWidth = value; } get { return _LeftWidth; } }
			public bool TopVisible { set { _TopVisible = value; } get { return _TopVisible; } }
			public Color TopColor { set { _TopColor = value; } get { return _TopColor; } }
			public int TopWidth { set { _TopWidth = value; } get { return _TopWidth; } }
			public bool RightVisible { set { _RightVisible = value; } get { return _RightVisible; } }
			public Color RightColor { set { _RightColor = value; } get { return _RightColor; } }
			public int RightWidth { set { _RightWidth = value; } get { return _RightWidth; } }
			public bool BottomVisible { set { _BottomVisible = value; } get { return _BottomVisible; } }
			public Color BottomColor { set { _BottomColor = value; } get { return _BottomColor; } }
			public int BottomWidth { set { _BottomWidth = value; } get { return _BottomWidth; } }
			#endregion
		}

		#endregion

		#region WebFlatProperties

		/// <summary>
		/// Designer-expandable WebFlat styling. Sizes, bounds, points and fonts are stored raw and
		/// returned through the GfxLib scale helper. Colours, flags, alignments, counts and most
		/// line widths are returned as stored.
		/// </summary>
		[Serializable]
		[Description("PROPRIETES DU STYLE WEBFLAT")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class WebFlatProperties
		{
			#region Variables

			[Description("Largueur  automatique des onglets")]
			private bool _AutoTabsWidth = false;
			[Description("Taille des onglets")]
			private Size _TabsSize = new Size(40, 30);
			[Description("Couleur des l'onglets")]
			private Color _TabsColor = Color.WhiteSmoke;
			[Description("Rectangle contenant le texte de l'onglet")]
			private Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);
			[Description("Alignemant du texte de l'onglet")]
			private ContentAlignment _TabTextAlignment = ContentAlignment.TopLeft;
			[Description("Rectangle contenant le texte 2 de l'onglet")]
			private Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
			[Description("Alignemant du texte 2 de l'onglet")]
			private ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;
			[Description("Rectangle contenant le texte 3 de l'onglet")]
			private Rectangle _TabText3Bound = new Rectangle(4, 0, 100, 30);
			[Description("Alignemant du texte 3 de l'onglet")]
			private ContentAlignment _TabText3Alignment = ContentAlignment.MiddleLeft;
			[Description("Police du texte de l'onglet")]
			private Font _TabTextFont = new Font("Arial", 10);
			[Description("Couleur du texte de l'onglet")]
			private Color _TabTextColor = Color.Black;

			[Description("Couleur automatique de la du des onglets")]
			private bool _AutoSelectedTabBackColor = true;
			[Description("Couleur de la ligne de l'onglet sélectionné")]
			private Color _SelectedTabLineColor = Color.Gold;
			[Description("Epaisseur de la ligne de l'onglet sélectionné")]
			private int _SelectedTabColorLineWidth = 1;
			[Description("Police du texte de l'onglet sélectionné")]
			private Font _SelectedTabTextFont = new Font("Arial", 10, FontStyle.Bold);
			[Description("Couleur du texte de l'onglet sélectionné")]
			private Color _SelectedTabTextColor = Color.Black;
			[Description("Police du texte 2 de l'onglet sélectionné")]
			private Font _SelectedTabText2Font = new Font("Arial", 10, FontStyle.Bold);
			[Description("Couleur du texte 2 de l'onglet sélectionné")]
			private Color _SelectedTabText2Color = Color.Black;
			[Description("Police du texte 3 de l'onglet sélectionné")]
			private Font _SelectedTabText3Font = new Font("Arial", 10, FontStyle.Bold);
			[Description("Couleur du texte 3 de l'onglet sélectionné")]
			private Color _SelectedTabText3Color = Color.Black;

			[Description("Couleur de la ligne de l'onglet survolé")]
			private Color _OverTabLineColor = Color.LightSteelBlue;
			[Description("Epaisseur de la ligne de l'onglet survolé")]
			private int _OverTabColorLineWidth = 1;
			[Description("Police du texte de l'onglet survolé")]
			private Font _OverTabTextFont = new Font("Arial", 10);
			[Description("Couleur du texte de l'onglet survolé")]
			private Color _OverTabTextColor = Color.SteelBlue;
			[Description("Police du texte 2 de l'onglet survolé")]
			private Font _OverTabText2Font = new Font("Arial", 10);
			[Description("Couleur du texte 2 de l'onglet survolé")]
			private Color _OverTabText2Color = Color.SteelBlue;
			[Description("Police du texte 3 de l'onglet survolé")]
			private Font _OverTabText3Font = new Font("Arial", 10);
			[Description("Couleur du texte 3 de l'onglet survolé")]
			private Color _OverTabText3Color = Color.SteelBlue;

			[Description("Zone d'accroche visible")]
			private bool _GripVisible = true;
			[Description("Position de départ de la zone d'accroche")]
			private Point _GripLocation = new Point(2, 4);
			[Description("Nombre de points dans de la zone d'accroche")]
			private int _GripCount = 4;
			[Description("Espace entre les points de la zone d'accroche")]
			private int _GripSpace = 4;

			[Description("Rectangle contenant l'image")]
			private Rectangle _ImageRect = new Rectangle(5, 5, 16, 16);

			[Description("Couleur du dessous de l'ombre")]
			private Color _ShadowBackColor = Color.Transparent;

			#endregion

			#region Propriétés

			public bool AutoTabsWidth { set { _AutoTabsWidth = value; } get { return _AutoTabsWidth; } }
			public Size TabsSize { set { _TabsSize = value; } get { return GfxLib.Screen.Scale.Factor.ToSize(_TabsSize); } }
			public Color TabsColor { set { _TabsColor = value; } get { return _TabsColor; } }
			public Rectangle TabTextBound { set { _TabTextBound = value; } get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabTextBound); } }
			public ContentAlignment TabTextAlignment { set { _TabTextAlignment = value; } get { return _TabTextAlignment; } }
			public Rectangle TabText2Bound { set { _TabText2Bound = value; } get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabText2Bound); } }
			public ContentAlignment TabText2Alignment { set { _TabText2Alignment = value; } get { return _TabText2Alignment; } }
			public Rectangle TabText3Bound { set { _TabText3Bound = value; } get { return GfxLib.Screen.Scale.Factor.ToRectangle(_TabText3Bound); } }
			public ContentAlignment TabText3Alignment { set { _TabText3Alignment = value; } get { return _TabText3Alignment; } }
			public Font TabTextFont { set { _TabTextFont = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_TabTextFont); } }
			public Color TabTextColor { set { _TabTextColor = value; } get { return _TabTextColor; } }

			public bool AutoSelectedTabBackColor { set { _AutoSelectedTabBackColor = value; } get { return _AutoSelectedTabBackColor; } }
			public Color SelectedTabLineColor { set { _SelectedTabLineColor = value; } get { return _SelectedTabLineColor; } }
			public int SelectedTabColorLineWidth { set { _SelectedTabColorLineWidth = value; } get { return _SelectedTabColorLineWidth; } }
			public Font SelectedTabTextFont { set { _SelectedTabTextFont = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabTextFont); } }
			public Color SelectedTabTextColor { set { _SelectedTabTextColor = value; } get { return _SelectedTabTextColor; } }
			public Font SelectedTabText2Font { set { _SelectedTabText2Font = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabText2Font); } }
			public Color SelectedTabText2Color { set { _SelectedTabText2Color = value; } get { return _SelectedTabText2Color; } }
			public Font SelectedTabText3Font { set { _SelectedTabText3Font = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_SelectedTabText3Font); } }
			public Color SelectedTabText3Color { set { _SelectedTabText3Color = value; } get { return _SelectedTabText3Color; } }

			public Color OverTabLineColor { set { _OverTabLineColor = value; } get { return _OverTabLineColor; } }
			public int OverTabColorLineWidth { set { _OverTabColorLineWidth = value; } get { return GfxLib.Screen.Scale.Factor.ToInt(_OverTabColorLineWidth); } }
			public Font OverTabTextFont { set { _OverTabTextFont = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabTextFont); } }
			public Color OverTabTextColor { set { _OverTabTextColor = value; } get { return _OverTabTextColor; } }
			public Font OverTabText2Font { set { _OverTabText2Font = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabText2Font); } }
			public Color OverTabText2Color { set { _OverTabText2Color = value; } get { return _OverTabText2Color; } }
			public Font OverTabText3Font { set { _OverTabText3Font = value; } get { return GfxLib.Screen.Scale.Factor.ToFont(_OverTabText3Font); } }
			public Color OverTabText3Color { set { _OverTabText3Color = value; } get { return _OverTabText3Color; } }

			public bool GripVisible { set { _GripVisible = value; } get { return _GripVisible; } }
			public Point GripLocation { set { _GripLocation = value; } get { return GfxLib.Screen.Scale.Factor.ToPoint(_GripLocation); } }
			public int GripCount { set { _GripCount = value; } get { return _GripCount; } }
			public int GripSpace { set { _GripSpace = value; } get { return _GripSpace; } }

			public Rectangle ImageRect { set { _ImageRect = value; } get { return GfxLib.Screen.Scale.Factor.ToRectangle(_ImageRect); } }

			public Color ShadowBackColor { set { _ShadowBackColor = value; } get { return _ShadowBackColor; } }
			#endregion
		}

		#endregion
	}
}
