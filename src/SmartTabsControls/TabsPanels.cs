/*
 * A self-drawn WinForms container that holds a collection of page controls and paints its own tab
 * strip in one of two looks. The classic look draws shaped, overlapping tabs; the flat look draws
 * lines, grip dots, borders and image shadows. Selecting a page goes through the PageIndex setter,
 * which raises PageChanged, shows the page and repaints; mouse clicks reach that setter through
 * hit-testing that maps a point to a visible tab and then to a page index. ResizePage lays the
 * pages out on resize, at load and when strip size or side changes, and OnPaint picks the drawing
 * routine by Appearance. Tabs can be hidden without removing pages, so most geometry counts only
 * visible tabs and converts between page and visible indexes. Two timers drive an optional
 * blinking caption and a slide-in page transition.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
namespace SmartTabsControls
{    
    [ToolboxBitmap(typeof(TabControl))]
    [Designer(typeof(CollectionControlDesigner))]
    public partial class TabsPanels : UserControl
    {
        #region Design definition
        #region Public enums
        /// <summary>
        /// Side where the tab strip is laid out; ResizePage, TabsBound, GetTabRect and
        /// GetIndexFromPoint each switch on it, and a value without a case keeps that method's
        /// starting rectangle or index.
        /// </summary>
        [Browsable(true)]
        public enum TTabsAlignment { Top, Bottom, Left, Right }
        /// <summary>
        /// Outline shape built by GetPath for the classic look; Cut only produces a shape for the
        /// Bottom and Right alignments.
        /// </summary>
        [Browsable(true)]
        public enum TTabsAppearance { Rectangle, RoundedRectangle, Rounded, Cut }
        /// <summary>
        /// Page change effect: Slide makes ShowPageIndex park the new page one control width to the
        /// right, and SlideTransitionTimer moves it back to 0.
        /// </summary>
        [Browsable(true)]
        public enum TransitionAnimation { None, Slide }
        /// <summary>
        /// Overall look chosen in OnPaint: Origin draws shaped tabs through PaintAllTheTabs,
        /// WebFlat uses DrawWebFlatTabs, and NoTabs paints no strip while ResizePage gives the
        /// pages the whole control.
        /// </summary>
        [Browsable(true)]
        public enum Appearances { NoTabs, Origin, WebFlat }
        #endregion Public enums
        #region Public properties
        /// <summary>
        /// Counts every page, including pages whose tab is hidden; geometry that must skip hidden
        /// tabs uses GetVisibleTabsCount instead.
        /// </summary>
        [Browsable(false)]
        public int PagesCount { get { return _PagesTabs.Count; } }
        #endregion Public properties  
        #region  Private variables
        private int MouseXPos = -1; //Mouse X Position
        private int MouseYPos = -1; //Mouse Y Position
        /// <summary>
        /// Point used for hover hit-testing, reset to the origin on mouse enter and leave; inside
        /// this class the name hides the inherited static Control.MousePosition.
        /// </summary>
        private Point MousePosition = new Point(0, 0); //Mouse Position
        /// <summary>
        /// Index of the page whose tab is under the pointer, or -1; DrawWebFlatTab reads it for the
        /// hover line, font and colour, and the selected tab takes precedence over it.
        /// </summary>
        private int MouseIndex = -1;
        /// <summary>
        /// Pixels the sliding page moves per tick; lowered near the end of a slide and set back to
        /// 50 when the slide stops.
        /// </summary>
        private int AnimSpeed = 50; //Animation speed for pages change
        /// <summary>
        /// Toggles BlinkState while BlinkText is true; its interval is set only from the
        /// BlinkInterval setter.
        /// </summary>
        private Timer BlinkTimer = new Timer();
        private Timer SlideTransitionTimer = new Timer();
        /// <summary>
        /// Current phase of the blinking caption; DrawWebFlatTabs draws the caption only in the
        /// Show phase while BlinkText is on.
        /// </summary>
        private CtrlBlinkState BlinkState = CtrlBlinkState.Show;
        private System.ComponentModel.IContainer components = null;
        #endregion Private variables   
        #region public Properties
        [Description("Marges de la zone des onglets")]
        Padding _TabsMargin = new Padding(0, 0, 0, 0);
        /// <summary>
        /// Each read builds a new Padding with every side passed through
        /// GfxLib.Screen.SetScaleFactor, while the setter keeps the value as assigned.
        /// </summary>
        public Padding TabsMargin { get => new Padding(GfxLib.Screen.SetScaleFactor(_TabsMargin.Left), GfxLib.Screen.SetScaleFactor(_TabsMargin.Top), GfxLib.Screen.SetScaleFactor(_TabsMargin.Right), GfxLib.Screen.SetScaleFactor(_TabsMargin.Bottom)); set => _TabsMargin = value; }

        TTabsAlignment _TabsAlignment = TTabsAlignment.Bottom;
        /// <summary>
        /// Refresh repaints first, then ResizePage moves the pages into the space the strip leaves
        /// on its new side.
        /// </summary>
        public TTabsAlignment TabsAlignment { get => _TabsAlignment; set { _TabsAlignment = value; this.Refresh(); ResizePage(); } }

        TTabsAppearance _TabsAppearance = TTabsAppearance.Rounded;
        public TTabsAppearance TabsAppearance { get => _TabsAppearance; set { _TabsAppearance = value; this.Refresh(); } }

        Appearances _Appearance = Appearances.Origin;
        public Appearances Appearance
        {
            get => _Appearance;
            set
            {
                // The field is written before the WebFlat defaults below, so the ResizePage run by
                // the TabsAlignment and TabsWidth setters already sees the new look.
                _Appearance = value;
                // Choosing WebFlat overwrites alignment, bottom margin and strip height; the
                // 10-pixel margin is where the bottom shadow images start. Switching back to
                // another look does not restore the earlier values.
                if (_Appearance == Appearances.WebFlat)
                {
                    TabsAlignment = TTabsAlignment.Top;
                    TabsMargin = new Padding(0, 0, 0, 10);
                    TabsWidth = 40;
                }
                // Outside the designer only the setters called for WebFlat repaint, so picking
                // Origin or NoTabs at run time shows at the next paint.
                if (DesignMode) Invalidate();          
            }
        }        

        TransitionAnimation _AnimatedPagestransition = TransitionAnimation.None;
        /// <summary>
        /// Read by ShowPageIndex at each page change; changing it does not move a page already
        /// shown.
        /// </summary>
        public TransitionAnimation AnimatedPagestransition { get => _AnimatedPagestransition; set => _AnimatedPagestransition = value; }
        
        [Browsable(true)]
        int _TabsWidth = 20;
        /// <summary>
        /// Strip thickness: its height for Top and Bottom, its width for Right. It is stored raw
        /// and scaled on each read; a scaled value of 0 stops the tabs from being drawn in both
        /// looks and lets ResizePage give pages the full size.
        /// </summary>
        public int TabsWidth { get => GfxLib.Screen.SetScaleFactor(_TabsWidth); set { _TabsWidth = value; this.Refresh();  ResizePage(); } }

        [Browsable(true)]
        int _TabsShadowWidth = 3;
        /// <summary>
        /// Shadow band between strip and pages, added to TabsWidth in the strip and page geometry.
        /// Example: TabsWidth 20 and shadow 3 make a 24-pixel strip once the extra pixel is added.
        /// </summary>
        public int TabsShadowWidth { get => _TabsShadowWidth; set { _TabsShadowWidth = value; this.Refresh(); ResizePage(); } }

        [Browsable(true)]
        int _EmptySpaceWidth = 0;        
        /// <summary>
        /// Pixels along the strip left without tabs; subtracted before the strip length is divided
        /// among the visible tabs.
        /// </summary>
        public int EmptySpaceWidth { get => GfxLib.Screen.SetScaleFactor(_EmptySpaceWidth); set { _EmptySpaceWidth = value; this.Refresh(); } }

        [Description("")]
        Color _FirstTabColor = Color.FromArgb(180, 180, 255);
        /// <summary>
        /// Base colour when AutoTabsColor is on; each later visible tab is TabColorInc brighter per
        /// channel.
        /// </summary>
        public Color FirstTabColor { get => _FirstTabColor; set { _FirstTabColor = value; this.Refresh(); } }

        [Description("Propriétés de l'apparence WebFlat")]
        WebFlatProperties _WebFlatAppearance = new WebFlatProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WebFlatProperties WebFlatAppearance { get => _WebFlatAppearance; set { _WebFlatAppearance = value; Invalidate(); } }

        [Description("Propriétés des ombres")]
        ShadowProperties _Shadow = new ShadowProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ShadowProperties Shadow { get => _Shadow; set => _Shadow = value; }

        [Description("Propriétés des bord")]
        BorderProperties _Border = new BorderProperties();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderProperties Border { get => _Border; set => _Border = value; }

        [Description("")]
        int _TabColorInc = 5;
        /// <summary>
        /// Amount added to every RGB channel per visible tab position when AutoTabsColor is on;
        /// negative values darken, and ChangeColor clamps the result.
        /// </summary>
        public int TabColorInc { get => _TabColorInc; set { _TabColorInc = value; this.Refresh(); } }

        [Description("")]
        bool _AutoTabsColor = false;
        /// <summary>
        /// When true, each page's own TabColor is ignored and tab colours are derived from
        /// FirstTabColor by visible position.
        /// </summary>
        public bool AutoTabsColor { get => _AutoTabsColor; set { _AutoTabsColor = value; this.Refresh(); } }

        [Description("Force l'ouverture sur le 1er onglet")]
        bool _ForceFirstTab = true;
        /// <summary>
        /// Read only in OnLoad: at run time the control then opens on page 0 instead of the index
        /// saved by the designer.
        /// </summary>
        public bool ForceFirstTab
        {
            get => _ForceFirstTab;
            set => _ForceFirstTab = value;
        }

        [Browsable(true)]
        int _PageIndex = 0;
        public int PageIndex
        {
            get => _PageIndex;
            set
            {
                // The old index is kept so PageChanged can report both values.
                int OldValue = _PageIndex;
                
                // Stored before the event fires, so handlers already read the new PageIndex while
                // the new page has not yet been brought to front.
                _PageIndex = value;
                // The event fires only for a real change, but the page is shown again and
                // repainted even when the same index is assigned, which restarts a Slide
                // transition.
                if (OldValue != value)
                    OnPageChanged(new PageEventArgs(OldValue, value));
                ShowPageIndex();
                Refresh();
            }
        }

        [Description("Qualité du Texte")]
        TextRenderingHint _TextRendering = TextRenderingHint.AntiAliasGridFit;
        /// <summary>
        /// Rendering hint passed to the text helpers for tab captions in both looks and for the
        /// control caption.
        /// </summary>
        public TextRenderingHint TextRendering { get => _TextRendering; set { _TextRendering = value; this.Refresh(); } }

        [Description("Méthode de découpe du texte")]
        StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;
        /// <summary>
        /// Trimming for tab captions; the control caption always uses ellipsis trimming.
        /// </summary>
        public StringTrimming TextTrimming { get => _TextTrimming; set { _TextTrimming = value; this.Refresh(); } }

        [Description("")]
        Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Fills the classic tab shadow outline and the shadow band, and is also passed as the
        /// shadow colour of tab captions.
        /// </summary>
        public Color ShadowColor { get => _ShadowColor; set { _ShadowColor = value; this.Refresh(); } }

        [Description("Couleur en arrière plan des images de l'ombre")]
        Color _ShadowBackColor = Color.Transparent;
        /// <summary>
        /// Background band drawn under the bottom shadow images; the default, Transparent, skips
        /// that band.
        /// </summary>
        public Color ShadowBackColor { get => _ShadowBackColor; set { _ShadowBackColor = value; this.Refresh(); } }

        [Description("")]
        int _ShadowDepth = 1;
        /// <summary>
        /// Text shadow offset for classic tab captions; the flat look passes 0 instead.
        /// </summary>
        public int ShadowDepth { get => _ShadowDepth; set { _ShadowDepth = value; this.Refresh(); } }
        
        /// <summary>
        /// Created in the constructor with this control passed in; holds the page controls in tab
        /// order.
        /// </summary>
        PageTabCollection _PagesTabs;
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageTabCollection PagesTabs { get { return _PagesTabs; } }

        Color _GlowColor = Color.FromArgb(255, 255, 255);
        public Color GlowColor { get => _GlowColor; set { _GlowColor = value; this.Refresh(); } }

        bool _ShowTabs = true;
        /// <summary>
        /// When false the tabs are not painted at run time but are still drawn in the designer.
        /// </summary>
        public bool ShowTabs { get => _ShowTabs; set { _ShowTabs = value; this.Refresh(); } }

        [Description("Texte")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public override string Text { get => base.Text; set { base.Text = value; this.Invalidate(); } }
        [Description("Couleur de l'ombre du texte")]
        Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        public Color TextShadowColor { get => _TextShadowColor; set { _TextShadowColor = value; this.Invalidate(); } }
        [Description("Distance de l'ombre du texte")]
        int _TextShadowDepth = 0;
        public int TextShadowDepth { get => _TextShadowDepth; set { _TextShadowDepth = value; this.Invalidate(); } }
        [Description("Zone du texte")]
        Rectangle _TextBound = new Rectangle(0,0,100,100);
        /// <summary>
        /// Caption rectangle in control coordinates, not tab coordinates, scaled on each read.
        /// </summary>
        public Rectangle TextBound { get => new Rectangle(GfxLib.Screen.SetScaleFactor(_TextBound.X), GfxLib.Screen.SetScaleFactor(_TextBound.Y), GfxLib.Screen.SetScaleFactor(_TextBound.Width), GfxLib.Screen.SetScaleFactor(_TextBound.Height)); set { _TextBound = value; this.Invalidate(); } }

        [Description("Visibilité du texte")]
        bool _TextVisible = false;
        /// <summary>
        /// Only the WebFlat look draws the caption.
        /// </summary>
        public bool TextVisible { get => _TextVisible; set { _TextVisible = value; this.Invalidate(); } }
        [Description("Alignement du texte")]
        ContentAlignment _TextAlignment = ContentAlignment.MiddleLeft;
        public ContentAlignment TextAlignment { get => _TextAlignment; set { _TextAlignment = value; this.Invalidate(); } }
        [Description("Couleur du texte")]
        Color _TextColor = Color.Gray;
        /// <summary>
        /// Unlike the other caption setters this one does not invalidate, so a new colour shows at
        /// the next repaint.
        /// </summary>
        public Color TextColor { get => _TextColor; set => _TextColor = value; }
        [Description("Police du texte")]
        Font _TextFont = new Font("Arial", 6);
        /// <summary>
        /// Each read creates a new Font from the stored one, with only the size scaled; the stored
        /// Font is kept as assigned.
        /// </summary>
        public Font TextFont { get => new Font( _TextFont.FontFamily, GfxLib.Screen.SetScaleFactor( _TextFont.Size), _TextFont.Style, _TextFont.Unit);  set => _TextFont = value; }    

        [Description("Clignotement du texte")]
        bool _BlinkText = false;
        public bool BlinkText
        {
            get => _BlinkText;
            set
            {
                _BlinkText = value;
                // When blinking is turned off, DrawWebFlatTabs ignores BlinkState, so a caption
                // stopped in the Hide phase reappears.
                if (_BlinkText)
                    BlinkTimer.Enabled = true;
                else
                    BlinkTimer.Enabled = false;
                Invalidate();
            }
        }
        [Description("Interval du clignotement")]
        int _BlinkInterval = 700;
        public int BlinkInterval
        {
            get => _BlinkInterval;
            set
            {
                _BlinkInterval = value;
                // Applied to the timer at once; a WinForms Timer throws for intervals below 1.
                BlinkTimer.Interval = value;
                Invalidate();
            }
        }
        #endregion public Properties       
        #region Public properties readonly       
        [Browsable(false)]
        public int SelectedIndex { get => PageIndex; }
        [Browsable(false)]
        public Rectangle TabsBound
        {
            get
            {               
                // Fallback is the whole control, which stays for Left and for Top with NoTabs.
                Rectangle R = new Rectangle(0, 0, Width, Height);
                switch (TabsAlignment)
                {                    
                    case TTabsAlignment.Top:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                // Origin on top: strip plus shadow band plus one pixel. Example:
                                // TabsWidth 20 and shadow 3 give (0, 0, Width, 24).
                                R = new Rectangle(0, 0, Width, TabsWidth + TabsShadowWidth+1);
                                break;
                            case Appearances.WebFlat:
                                // WebFlat has no shadow band, so the bound is the strip height
                                // alone; DrawWebFlatBorder and DrawWebFlatShadows draw inside it.
                                R = new Rectangle(0, 0, Width, TabsWidth);
                                break;
                        }                        
                        break;
                    case TTabsAlignment.Bottom:
                        // Anchored to the bottom edge. Example: Height 200, TabsWidth 20, shadow 3
                        // give Y = 200 - 23 - 1 = 176 and height 24, ending at 200.
                        R = new Rectangle(0, Height - (TabsWidth + TabsShadowWidth)-1, Width, TabsWidth + TabsShadowWidth + 1);
                        break;
                    case TTabsAlignment.Right:
                        // The same band turned vertical along the right edge.
                        R = new Rectangle(Width - (TabsWidth + TabsShadowWidth) - 1, 0, TabsWidth + TabsShadowWidth + 1, Height);
                        break;
                }
                return R;
            }
        }
        [Browsable(false)]
        public Size TabsSize
        {
            get
            {
                // Default returned for Origin and for the Left and Right alignments.
                Size S = new Size(100, 20);
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Top:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                break;
                            case Appearances.WebFlat:
                                int W = WebFlatAppearance.TabsSize.Width;
                                int H = WebFlatAppearance.TabsSize.Height;
                                if (WebFlatAppearance.AutoTabsWidth)
                                    W = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                                S = new Size(W, H);
                                break;
                        }
                        break;
                    case TTabsAlignment.Bottom:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                break;
                            case Appearances.WebFlat:
                                int W = WebFlatAppearance.TabsSize.Width;
                                int H = WebFlatAppearance.TabsSize.Height;
                                if (WebFlatAppearance.AutoTabsWidth)
                                    W = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                                S = new Size(W, H);
                                break;
                        }
                        break;
                }
                return S;
            }
        }
        #endregion Public properties readonly
        #endregion Design definition                
        #region Public methods
        public TabsPanels()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and double buffering makes OnPaint draw
            // everything off-screen, and ResizeRedraw repaints the whole control on every resize.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer |  ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            
            // The blink timer only starts when BlinkText is set to true.
            BlinkTimer.Tick += new EventHandler(BlinkTimer_Tick);

            // An interval of 1 ms asks for ticks as fast as a WinForms timer can deliver them; the
            // real rate is bounded by the system timer resolution.
            SlideTransitionTimer.Interval = 1;
            SlideTransitionTimer.Tick += new EventHandler(SlideTransitionTimer_Tick);

            // Pages can only be added once the collection exists; anything reading PagesTabs
            // before this line would get null.
            _PagesTabs = new PageTabCollection(this);            

            // Excludes the container itself from keyboard Tab navigation.
            this.TabStop = false;            
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Lays the pages out for the size reached at load, before any page is shown.
            this.OnResize(e);
            // Designer sessions keep the saved index; at run time page 0 is forced, which fires
            // PageChanged if the saved index differs.
            if (!this.DesignMode && ForceFirstTab)
                    PageIndex = 0;
            // Runs even when PageIndex was just set, so the saved page is also brought to front in
            // the designer.
            ShowPageIndex();
        }
        /// <summary>
        /// Moves and sizes every page into the area the tab strip leaves free, then applies each
        /// page's ContainerMargin. Called on resize, at load and from the setters that change strip
        /// size or side.
        /// </summary>
        public void ResizePage()
        {
            Rectangle Rect = new Rectangle(0, 0, this.Width, this.Height);

            // NoTabs keeps the full control rectangle.
            if (Appearance != Appearances.NoTabs)
            {
                // Default for alignments and looks not matched below: full width, height less
                // strip, shadow band and two pixels.
                Rect = new Rectangle(0, 0, this.Width, this.Height - (TabsWidth + TabsShadowWidth) - 2);
                switch (TabsAlignment)
                {
                    case TTabsAlignment.Top:
                        switch (Appearance)
                        {
                            case Appearances.Origin:
                                // Origin on top: pages start under the strip and fill the rest.
                                // Example: Height 200, strip 20, shadow 3 give Top 24 and Height
                                // 176, ending at 200.
                                Rect = new Rectangle(0, TabsWidth + TabsShadowWidth+1, this.Width, this.Height - (TabsWidth + TabsShadowWidth)-1);
                                break;
                            case Appearances.WebFlat:
                                // WebFlat on top has no shadow band, so pages start at TabsWidth.
                                Rect = new Rectangle(0, TabsWidth, this.Width, this.Height - TabsWidth);
                                break;
                        }                        
                        break;
                    case TTabsAlignment.Bottom:
                        Rect = new Rectangle(0, 0, this.Width, this.Height - (TabsWidth + TabsShadowWidth)-1);
                        break;
                    case TTabsAlignment.Right:
                        Rect = new Rectangle(0, 0, this.Width - (TabsWidth + TabsShadowWidth) - 1, this.Height);
                        break;
                }
            }
            foreach (PageTab Page in _PagesTabs)
            {
                // A zero strip thickness gives pages the full control height and width while
                // keeping the offset chosen above.
                if (TabsWidth == 0)
                {
                    Rect.Height = this.Height;
                    Rect.Width = this.Width;
                }
                // ContainerMargin left and top shift the page. The top margin is also subtracted
                // from the height, so the bottom edge stays put, while bottom and right are added
                // as given, so negative values shrink the page. Example: rect height 176, margin
                // top 5 and bottom -5 give 166.
                Page.Left = Rect.Left + Page.ContainerMargin.Left;
                Page.Top = Rect.Top + Page.ContainerMargin.Top;
                Page.Height = Rect.Height + Page.ContainerMargin.Bottom + Page.ContainerMargin.Top * -1;
                Page.Width = Rect.Width + Page.ContainerMargin.Right;              
            }
        }
        protected override void OnResize(EventArgs e)
        {
            // The base handler runs first, so Resize subscribers run before the pages are laid
            // out.
            base.OnResize(e);
            ResizePage();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }      
        /// <summary>
        /// Only creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion Public methods      
        #region PageTab Tools
        /// <summary>
        /// Brings the page at PageIndex to front. Without Slide every other page is hidden at once;
        /// with Slide the others stay visible under the incoming page until the timer finishes and
        /// hides them.
        /// </summary>
        private void ShowPageIndex()
        {
            if (_PagesTabs.Count > 0)
            {
                // In the designer the page keeps its position, yet the timer below still starts; a
                // tick that finds Left no larger than the step ends the slide at once and hides
                // the other pages.
                if (!DesignMode)
                    switch (AnimatedPagestransition)
                    {
                        case TransitionAnimation.Slide:
                            // Parks the page one control width to the right, fully outside the
                            // visible area.
                            _PagesTabs[PageIndex].Left = Width;
                            break;
                    }
                // An out-of-range index shows no page here.
                if (PageIndex < _PagesTabs.Count && PageIndex >= 0)
                {
                    _PagesTabs[PageIndex].Visible = true;
                    _PagesTabs[PageIndex].BringToFront();                   
                }

                if (AnimatedPagestransition != TransitionAnimation.Slide)
                {
                    // Every page except the selected one is hidden, so only one page stays visible
                    // when no slide is used.
                    for (int Ctrl = 0; Ctrl < _PagesTabs.Count; Ctrl++)
                    {
                        if (Ctrl != PageIndex)
                        {
                            _PagesTabs[Ctrl].Visible = false;
                        }
                    }
                }

                if (AnimatedPagestransition == TransitionAnimation.Slide)
                {
                    SlideTransitionTimer.Start();
                }

            }
        }
        /// <summary>
        /// Selectionne le PageTab avec le nom passé en parametre.
        /// </summary>
        /// <param name="AName">Nom du PageTab </param>
        /// <returns>true si PageTab est trouvé</returns>
        public bool SelectName(string AName)
        {
            // Returns false and leaves the selection unchanged when no page has the name; on the
            // first match it goes through the PageIndex setter, so PageChanged and the page
            // display follow.
            bool Result = false;
            for (int Ctrl = 0; Ctrl < _PagesTabs.Count; Ctrl++)
            {
                if (_PagesTabs[Ctrl].Name == AName)
                {
                    Result = true;
                    PageIndex = Ctrl;
                    break;
                }
            }
            return Result;
        }
        #endregion PageTabs Tools
        #region Painting Controls
        #region Painting Event        
        protected override void OnPaint(PaintEventArgs e)
        {
            // High-quality settings apply to shapes and images; the flat routines switch smoothing
            // to None for pixel-exact rectangles and set HighQuality back afterwards.
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Layout is suspended while painting and resumed with a pending layout pass performed.
            this.SuspendLayout();            
            // NoTabs has no case and paints no strip.
            switch (Appearance)
            {
                case Appearances.Origin:
                    PaintAllTheTabs(e);
                    break;
                case Appearances.WebFlat:
                    DrawWebFlatTabs(e.Graphics);
                    break;
            }
            this.ResumeLayout(true);
        }                
        #endregion Painting Event
        #region WebFlat

        /// <summary>
        /// Tab rectangle for page _Index, placed by its position among the visible tabs. Every
        /// caller reaches it only for a tab whose TabVisible is true, so GetVisibleTabsCount is at
        /// least one in the divisions below.
        /// </summary>
        private Rectangle GetTabRect(int _Index)
        {
            Rectangle R = new Rectangle(0, 0, Width, Height); 
            int W = 0;            
            int VIndex = -1;
            switch (Appearance)
            {
                case Appearances.Origin:
                    int ACalcWidth = Width;
                    if (TabsAlignment == TTabsAlignment.Left || TabsAlignment == TTabsAlignment.Right)
                        ACalcWidth = this.Height;
                    // Origin: the strip length less 10 pixels and EmptySpaceWidth is divided among
                    // the visible tabs. Example: Width 410, no empty space, 4 visible give W =
                    // 100, and the third visible tab starts at X 200.
                    W = (ACalcWidth - 10 - EmptySpaceWidth) / GetVisibleTabsCount();
                    VIndex = GetVisibleIndex(_Index);
                    // Starting rectangle, kept for Top and Left: TabsWidth high, with its bottom
                    // two pixels above the control's bottom edge.
                    R = new Rectangle(W * VIndex, this.Height - TabsWidth - 2, W, TabsWidth);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Top: break;
                        // Bottom: raised by the shadow band as well.
                        case TTabsAlignment.Bottom: R = new Rectangle(W * VIndex, this.Height - TabsWidth - TabsShadowWidth - 2, W, TabsWidth); break;
                        // Right: the strip runs down the right edge, and W becomes each tab's
                        // height.
                        case TTabsAlignment.Right: R = new Rectangle(this.Width - TabsWidth - TabsShadowWidth - 2 , W * VIndex, TabsWidth, W); break;
                    }
                    break;
                case Appearances.WebFlat:
                    // WebFlat: an equal share of the length as in TabsSize, or a fixed configured
                    // width.
                    if (WebFlatAppearance.AutoTabsWidth)
                        W = (Width - EmptySpaceWidth) / GetVisibleTabsCount();
                    else
                        W = WebFlatAppearance.TabsSize.Width;
                    VIndex = GetVisibleIndex(_Index);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Top:
                            R = new Rectangle(W * VIndex, 0, W, WebFlatAppearance.TabsSize.Height);
                            break;
                        case TTabsAlignment.Bottom:
                            // Bottom: flush with the control's bottom edge.
                            R = new Rectangle(W * VIndex, Height - WebFlatAppearance.TabsSize.Height, W, WebFlatAppearance.TabsSize.Height);
                            break;
                        case TTabsAlignment.Right:
                            // Right keeps the whole-control rectangle.
                            break;                            
                    }
                    break;
            }
           return R;
        }
        /// <summary>
        /// Paints one classic tab: a shadow copy of its outline, the fill, a darker outline and a
        /// centred caption. Hidden tabs, a zero strip and ShowTabs off at run time draw nothing.
        /// </summary>
        private void PaintTab(PaintEventArgs e, int index)
        {
            if ((this.TabsWidth > 0 && this.ShowTabs)
                    || (this.TabsWidth > 0 && !this.ShowTabs && this.DesignMode))
            {
                if (this.PagesTabs[index].TabVisible)
                {
                    Color BackColor = this.PagesTabs[index].TabColor;
                    if (AutoTabsColor)
                    {
                        // Example: FirstTabColor (180,180,255), TabColorInc 5 and visible position
                        // 3 give (195,195,255) once blue is clamped at 255.
                        BackColor = ChangeColor(FirstTabColor, TabColorInc * GetVisibleIndex(index));
                                           
                    }
                    Rectangle ARect = GetTabRect(index);
                    // The shadow is the same outline shifted right and down by TabsShadowWidth and
                    // filled first, so the tab covers all of it except the shifted edge.
                    GraphicsPath Path1 = this.GetPath(index, TabsShadowWidth, TabsShadowWidth);
                    e.Graphics.FillPath(new SolidBrush(this.ShadowColor), Path1);
                    GraphicsPath Path = this.GetPath(index, 0, 0);
                    e.Graphics.FillPath(new SolidBrush(BackColor), Path);
                    // The outline is the fill colour 20 darker per channel.
                    e.Graphics.DrawPath(new Pen(ChangeColor(BackColor, -20)), Path);
                    int RotationTexte = 0;
                    Point PostText = new Point(GetTabRect(index).Left + GetTabRect(index).Width / 2, GetTabRect(index).Top - GetTabRect(index).Height / 2);
                    switch (TabsAlignment)
                    {
                        case TTabsAlignment.Bottom:
                            {
                                RotationTexte = 0;
                                PostText = new Point(GetTabRect(index).Left + GetTabRect(index).Width / 2, GetTabRect(index).Top + (int)((GetTabRect(index).Height - this.PagesTabs[index].TabTextFont.SizeInPoints) / 2));
                                break;
                            }
                        case TTabsAlignment.Right:
                            {
                                RotationTexte = 90;
                                PostText = new Point(GetTabRect(index).Left + GetTabRect(index).Width - (int)((GetTabRect(index).Width - this.PagesTabs[index].TabTextFont.SizeInPoints) / 2), GetTabRect(index).Top + GetTabRect(index).Height / 2);
                                break;
                            }
                    }
                    // The caption rectangle is the tab rectangle moved 5 right and 2 down and made
                    // 4 pixels shorter, with the text centred and shadowed by ShadowDepth.
                    GfxLib.Draw.TextWithShadow(e.Graphics, this.PagesTabs[index].TabText, this.PagesTabs[index].TabTextFont, this.PagesTabs[index].TabTextColor, this.ShadowColor, this.ShadowDepth, new Rectangle(ARect.Left + 5, ARect.Top + 2, ARect.Width, ARect.Height - 4), GfxLib.TTextAligment.Center, this.TextRendering, this.TextTrimming);
                }
            }
        }
        /// <summary>
        /// Draw order makes the selected tab overlap its neighbours. Tabs left of it are drawn from
        /// the first rightward, tabs right of it from the last leftward, so nearer tabs cover
        /// farther ones; then comes the shadow band, then the selected tab over everything.
        /// </summary>
        private void PaintAllTheTabs(PaintEventArgs e)
        {
            if (this.PagesCount > 0)
            {
                for (int i = 0; i < PageIndex; i++)
                {
                    this.PaintTab(e, i);
                }

                for (int i = this.PagesCount - 1; i > PageIndex; i--)
                {
                    this.PaintTab(e, i);
                }

                if (this.TabsWidth > 0 && this.ShowTabs || (this.TabsWidth > 0 && !this.ShowTabs && this.DesignMode))
                {
                    // Shadow band TabsShadowWidth thick; the default position also serves Top and
                    // Left. Example: Height 200, strip 20, shadow 3 give a band starting at Y 176,
                    // 3 pixels high.
                    Rectangle ARect = new Rectangle(0, this.Height - this.TabsWidth - this.TabsShadowWidth- 1, this.Width, this.TabsShadowWidth);
                    switch (this.TabsAlignment)
                    {
                        case TTabsAlignment.Bottom: ARect = new Rectangle(0, this.Height - this.TabsWidth - this.TabsShadowWidth-1, this.Width, this.TabsShadowWidth); break;
                        case TTabsAlignment.Right: ARect = new Rectangle(0, 0, this.TabsShadowWidth, this.Height); break;
                    }
                    e.Graphics.FillRectangle(new SolidBrush(this.ShadowColor), ARect);
                }
                PaintTab(e, PageIndex);
            }
        }

        /// <summary>
        /// Draws image shadows on the sides of TabsBound that Shadow enables. Corner images go
        /// first at each end, then the edge image is repeated between them, one pixel step at a
        /// time rather than one image width, so an image wider than a pixel overlaps itself.
        /// </summary>
        private void DrawWebFlatShadows(System.Drawing.Graphics g)
        {
            int StartX = 0;
            int EndX = TabsBound.Width;
            int i = 0;
            int StartY;
            int EndY;
            if (Shadow.TopVisible)
            {
                //top left
                if (Shadow.TopLeftImage != null)
                {
                    // A non-zero TopIntensity draws a copy adjusted by
                    // GfxLib.Images.IntensityChange; a new copy is made for each draw, including
                    // every step of the edge loop below.
                    if (Shadow.TopIntensity != 0)   //modif 22/07/09 => intensité de l'ombre
                        g.DrawImage(GfxLib.Images.IntensityChange(this.Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    else
                        g.DrawImage(Shadow.TopLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
                    // Edge tiling starts after the left corner.
                    StartX += Shadow.TopLeftImage.Width;
                }
                //top right
                if (Shadow.TopRightImage != null)
                {
                    if (Shadow.TopIntensity != 0)   //modif 22/07/09 => intensité de l'ombre
                        g.DrawImage(GfxLib.Images.IntensityChange(this.Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(EndX - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    else
                        g.DrawImage(Shadow.TopRightImage, new Rectangle(EndX - Shadow.TopRightImage.Width, TabsBound.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
                    // Edge tiling stops one pixel before the right corner. Example: width 400 and
                    // corners 8 wide give edge draws for X from 8 to 391.
                    EndX -= Shadow.TopRightImage.Width + 1;
                }
                //top
                if (Shadow.TopImage != null)
                {
                    for (i = StartX; i <= EndX; i++)
                    {
                        if (Shadow.TopIntensity != 0)   //modif 22/07/09 => intensité de l'ombre
                            g.DrawImage(GfxLib.Images.IntensityChange(this.Shadow.TopImage, Shadow.TopIntensity), new Rectangle(i, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                        else
                            g.DrawImage(Shadow.TopImage, new Rectangle(i, TabsBound.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                    }
                }
            }

            // The bottom side starts again from the full width, and its images are drawn as
            // stored, with no intensity change.
            StartX = 0;
            EndX = TabsBound.Width;
            if (Shadow.BottomVisible)
            {
                //bottom
                if (Shadow.BottomImage != null && ShadowBackColor != Color.Transparent)
                {
                    // The background band sits under the bottom images and is drawn with smoothing
                    // off, so its edges land on whole pixels.
                    g.SmoothingMode = SmoothingMode.None;
                    // Bottom shadows start TabsMargin.Bottom above the bound's bottom edge, so
                    // they overlap the strip by that margin.
                    GfxLib.Draw.Rectangle(g, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, TabsBound.Width, Shadow.BottomImage.Height), new SolidBrush(ShadowBackColor), ShadowBackColor, 1);
                    g.SmoothingMode = SmoothingMode.HighQuality;
                }

                //bottom left
                if (Shadow.BottomLeftImage != null)
                {
                    g.DrawImage(Shadow.BottomLeftImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
                    StartX += Shadow.BottomLeftImage.Width;
                }
                //bottom right
                if (Shadow.BottomRightImage != null)
                {
                    g.DrawImage(Shadow.BottomRightImage, new Rectangle(EndX - Shadow.BottomRightImage.Width, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
                    EndX -= Shadow.BottomRightImage.Width +1;
                }
                //bottom
                if (Shadow.BottomImage != null)
                {
                    for (i = StartX; i <= EndX; i++)
                    {
                        g.DrawImage(Shadow.BottomImage, new Rectangle(i, TabsBound.Top + TabsBound.Height - TabsMargin.Bottom, Shadow.BottomImage.Width, Shadow.BottomImage.Height));
                    }
                }
            }

            // The left side tiles vertically, between the heights of its top and bottom corner
            // images.
            StartY = 0;
            EndY = TabsBound.Height;
            if (Shadow.LeftVisible)
            {
                //left top
                if (Shadow.LeftTopImage != null)
                {
                    g.DrawImage(Shadow.LeftTopImage, new Rectangle(TabsBound.Left, TabsBound.Top, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
                    StartY += Shadow.LeftTopImage.Height;
                }
                //left bottom
                if (Shadow.LeftBottomImage != null)
                {
                    g.DrawImage(Shadow.LeftBottomImage, new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
                    EndY -= Shadow.LeftBottomImage.Height + 1;
                }
                //left
                if (Shadow.LeftImage != null)
                {
                    for (i = StartY; i <= EndY; i++)
                    {
                        g.DrawImage(Shadow.LeftImage, new Rectangle(TabsBound.Left, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
                    }
                }
            }

            StartY = 0;
            EndY = TabsBound.Height;
            if (Shadow.RightVisible)
            {
                //right top
                if (Shadow.RightTopImage != null)
                {
                    // Right-side images are aligned so their right edge meets X = TabsBound.Width.
                    g.DrawImage(Shadow.RightTopImage, new Rectangle(TabsBound.Width - Shadow.RightTopImage.Width, TabsBound.Top, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
                    StartY += Shadow.RightTopImage.Height;
                }
                //right bottom
                if (Shadow.RightBottomImage != null)
                {
                    g.DrawImage(Shadow.RightBottomImage, new Rectangle(TabsBound.Width - Shadow.RightBottomImage.Width, TabsBound.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
                    EndY -= Shadow.RightBottomImage.Height + 1;
                }
                //right
                if (Shadow.RightImage != null)
                {
                    for (i = StartY; i <= EndY; i++)
                    {
                        g.DrawImage(Shadow.RightImage, new Rectangle(TabsBound.Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
                    }
                }
            }
        }
        /// <summary>
        /// Fills each enabled border side as a solid rectangle inside TabsBound, inset by
        /// TabsMargin, with smoothing off for sharp edges; smoothing is set back to HighQuality at
        /// the end.
        /// </summary>
        private void DrawWebFlatBorder(System.Drawing.Graphics g)
        {
            g.SmoothingMode = SmoothingMode.None;
            if (Border.LeftVisible)
                g.FillRectangle(new SolidBrush(Border.LeftColor), new Rectangle(TabsBound.Left + TabsMargin.Left, TabsBound.Top + TabsMargin.Top, Border.LeftWidth, TabsBound.Top + TabsBound.Height - TabsMargin.Top - TabsMargin.Bottom));
            if (Border.TopVisible)
                g.FillRectangle(new SolidBrush(Border.TopColor), new Rectangle(TabsBound.Left + TabsMargin.Left, TabsBound.Top + TabsMargin.Top, TabsBound.Left + TabsBound.Width - TabsMargin.Left - TabsMargin.Right, Border.TopWidth));            
            if (Border.RightVisible)
                g.FillRectangle(new SolidBrush(Border.RightColor), new Rectangle(TabsBound.Left + TabsBound.Width - Border.RightWidth - TabsMargin.Right, TabsBound.Top, Border.RightWidth, TabsBound.Top + TabsBound.Height));
            if (Border.BottomVisible)
                g.FillRectangle(new SolidBrush(Border.BottomColor), new Rectangle(TabsBound.Left, TabsBound.Top + TabsBound.Height - Border.BottomWidth - TabsMargin.Bottom, TabsBound.Left + TabsBound.Width, Border.BottomWidth));

            g.SmoothingMode = SmoothingMode.HighQuality;
        }
        /// <summary>
        /// Embossed dot: a faint dark 2x2 ellipse one pixel up and left, then a faint light one at
        /// the point itself.
        /// </summary>
        private void DrawWebFlatGrip( System.Drawing.Graphics g, Point _Point)
        {
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 0, 0, 0)), new Rectangle(_Point.X - 1, _Point.Y - 1, 2, 2));
            g.FillEllipse(new SolidBrush(Color.FromArgb(60, 255, 255, 255)), new Rectangle(_Point.X, _Point.Y, 2, 2));
        }
        
        /// <summary>
        /// Paints one flat tab: optional selected background, grip dots, an accent line for the
        /// selected or hovered tab, then up to two caption lines. The selected state wins over
        /// hover for line, font and colour.
        /// </summary>
        private void DrawWebFlatTab(System.Drawing.Graphics g, int _Index)
        {            
            if ((this.TabsWidth > 0 && this.ShowTabs) || (this.TabsWidth > 0 && !this.ShowTabs && this.DesignMode))
            {                
                System.Drawing.Color BackColor = this.PagesTabs[_Index].TabColor;
                if (AutoTabsColor)
                    BackColor = ChangeColor(this.FirstTabColor, this.TabColorInc * GetVisibleIndex(_Index));
                
                if (this.PagesTabs[_Index].TabVisible)
                {
                    // Grip dots, lines and text are all placed relative to RTab. Grip example:
                    // location (2,4), space 4, count 5 put dots at Y 4, 8, 12, 16 and 20 inside
                    // the tab.
                    System.Drawing.Rectangle RTab = GetTabRect(_Index);
                    
                    //is the selected index ?
                    if (_Index == SelectedIndex && WebFlatAppearance.AutoSelectedTabBackColor)
                    {
                        g.SmoothingMode = SmoothingMode.None;
                        // The selected background is the flat tab colour 10 intensity steps
                        // darker, filled and outlined one pixel narrower and shorter than the tab
                        // rectangle.
                        GfxLib.Draw.Rectangle(g, new Rectangle(RTab.Left, RTab.Top , RTab.Width - 1, RTab.Height - 1), new SolidBrush(GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10)), GfxLib.Colors.ChangeIntensity(WebFlatAppearance.TabsColor, -10), 1);
                        g.SmoothingMode = SmoothingMode.HighQuality;
                    }

                    //paint grip zone
                    for (int gp = 0; gp < WebFlatAppearance.GripCount; gp++)
                        DrawWebFlatGrip(g, new Point(RTab.Left + WebFlatAppearance.GripLocation.X, RTab.Y + WebFlatAppearance.GripLocation.Y + gp * WebFlatAppearance.GripSpace));

                    //bottom bar
                    g.SmoothingMode = SmoothingMode.None;
                    if (_Index == SelectedIndex)
                    {
                        switch (TabsAlignment)
                        {
                            case TTabsAlignment.Top:
                                // Top alignment: the selected line sits inside the tab along its
                                // bottom edge, one scaled pixel up, outlined slightly darker.
                                GfxLib.Draw.Rectangle(g, new Rectangle(RTab.Left, RTab.Top + RTab.Height - WebFlatAppearance.SelectedTabColorLineWidth - GfxLib.Screen.Scale.Factor.ToInt(1), RTab.Width - GfxLib.Screen.Scale.Factor.ToInt(1), WebFlatAppearance.SelectedTabColorLineWidth), new SolidBrush(WebFlatAppearance.SelectedTabLineColor), GfxLib.Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5), GfxLib.Screen.Scale.Factor.ToInt(1));
                                break;
                            case TTabsAlignment.Bottom:
                                // Bottom alignment: the line is drawn just above the tab's top
                                // edge, on the page side of the strip.
                                GfxLib.Draw.Rectangle(g, new Rectangle(RTab.Left, RTab.Top - WebFlatAppearance.SelectedTabColorLineWidth - GfxLib.Screen.Scale.Factor.ToInt(1), RTab.Width - GfxLib.Screen.Scale.Factor.ToInt(1), WebFlatAppearance.SelectedTabColorLineWidth), new SolidBrush(WebFlatAppearance.SelectedTabLineColor), GfxLib.Colors.ChangeIntensity(WebFlatAppearance.SelectedTabLineColor, -5), GfxLib.Screen.Scale.Factor.ToInt(1));
                                break;
                        }
                    }
                    else if (_Index == MouseIndex)
                    {
                        switch (TabsAlignment)
                        {
                            case TTabsAlignment.Top:
                                // Hover line for Top, placed like the selected line but with the
                                // hover width and colour.
                                GfxLib.Draw.Rectangle(g, new Rectangle(RTab.Left, RTab.Top + RTab.Height - WebFlatAppearance.OverTabColorLineWidth - GfxLib.Screen.Scale.Factor.ToInt(1), RTab.Width -1, WebFlatAppearance.OverTabColorLineWidth), new SolidBrush(WebFlatAppearance.OverTabLineColor), WebFlatAppearance.OverTabLineColor, GfxLib.Screen.Scale.Factor.ToInt(1));
                                break;
                            case TTabsAlignment.Bottom:
                                GfxLib.Draw.Rectangle(g, new Rectangle(RTab.Left, RTab.Top - WebFlatAppearance.OverTabColorLineWidth - GfxLib.Screen.Scale.Factor.ToInt(1), RTab.Width - GfxLib.Screen.Scale.Factor.ToInt(1), WebFlatAppearance.OverTabColorLineWidth), new SolidBrush(WebFlatAppearance.OverTabLineColor), WebFlatAppearance.OverTabLineColor, GfxLib.Screen.Scale.Factor.ToInt(1));
                                break;
                        }
                    }
                    g.SmoothingMode = SmoothingMode.HighQuality;

                    //paint tab text
                    if (PagesTabs[_Index].TabText != string.Empty)
                    {
                        // Font and colour fall back to the page's own when the tab is neither
                        // selected nor hovered.
                        Font F = PagesTabs[_Index].TabTextFont;
                        if (_Index == SelectedIndex)
                            F = WebFlatAppearance.SelectedTabTextFont;
                        else if (_Index == MouseIndex)
                            F = WebFlatAppearance.OverTabTextFont;
                        Color C = PagesTabs[_Index].TabTextColor;
                        if (_Index == SelectedIndex)
                            C = WebFlatAppearance.SelectedTabTextColor;
                        else if (_Index == MouseIndex)
                            C = WebFlatAppearance.OverTabTextColor;
                        // TabTextBound is relative to the tab's top-left corner and is widened by
                        // 10 pixels here.
                        GfxLib.Draw.TextRectWithShadow(g, PagesTabs[_Index].TabText, F, C, ShadowColor, 0, new Rectangle(WebFlatAppearance.TabTextBound.Left + RTab.Left, WebFlatAppearance.TabTextBound.Top + RTab.Top, WebFlatAppearance.TabTextBound.Width + 10, WebFlatAppearance.TabTextBound.Height), WebFlatAppearance.TabTextAlignment, this.TextRendering, this.TextTrimming);
                    }

                    //paint tab text 2
                    if (PagesTabs[_Index].TabText2 != string.Empty)
                    {
                        // The second caption line follows the same rules with its own bound, fonts
                        // and colours.
                        Font F = PagesTabs[_Index].TabText2Font;
                        if (_Index == SelectedIndex)
                            F = WebFlatAppearance.SelectedTabText2Font;
                        else if (_Index == MouseIndex)
                            F = WebFlatAppearance.OverTabText2Font;
                        Color C = PagesTabs[_Index].TabText2Color;
                        if (_Index == SelectedIndex)
                            C = WebFlatAppearance.SelectedTabText2Color;
                        else if (_Index == MouseIndex)
                            C = WebFlatAppearance.OverTabText2Color;
                        GfxLib.Draw.TextRectWithShadow(g, PagesTabs[_Index].TabText2, F, C, ShadowColor, 0, new Rectangle(WebFlatAppearance.TabText2Bound.Left + RTab.Left, WebFlatAppearance.TabText2Bound.Top + RTab.Top, WebFlatAppearance.TabText2Bound.Width + 10, WebFlatAppearance.TabText2Bound.Height), WebFlatAppearance.TabText2Alignment, this.TextRendering, this.TextTrimming);
                    }
                }
            }
        }
        /// <summary>
        /// Flat paint order: border, control caption, every tab, then shadows, so shadow images lie
        /// over the tabs. Nothing is drawn when there are no pages.
        /// </summary>
        private void DrawWebFlatTabs(System.Drawing.Graphics g)
        {
            if (PagesCount > 0)
            {          
                //border       
                DrawWebFlatBorder(g);                
                //text
                if ((TextVisible) && (!BlinkText || (BlinkText && BlinkState == CtrlBlinkState.Show)))
                    GfxLib.Draw.TextRectWithShadow(g, Text, TextFont, TextColor, TextShadowColor, TextShadowDepth, TextBound, TextAlignment, TextRendering, StringTrimming.EllipsisCharacter);

                //Tabs                                
                for (int i = 0; i < PagesCount; i++)
                {
                    this.DrawWebFlatTab(g, i); 
                }

                //tabs shadows
                DrawWebFlatShadows(g);
            }            
        }
        #endregion
        #region Path Graphics        
        /// <summary>
        /// Builds the classic tab outline from GetTabRect shifted by (x, y); PaintTab uses a shift
        /// of TabsShadowWidth for the shadow and zero for the tab itself.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetPath(int index, int x, int y)
        {
            System.Drawing.Drawing2D.GraphicsPath Result = new System.Drawing.Drawing2D.GraphicsPath();
            Result.Reset();
            Rectangle R = GetTabRect(index);
            int Fix = 0;
            // The selected tab's outline reaches 2 pixels further at its bottom, or at its right
            // end for Cut on the right.
            if (index == this.PageIndex)
                Fix = 2;
            switch (this.TabsAppearance)
            {
                case TTabsAppearance.Rectangle:
                    Result.AddRectangle(new Rectangle(x + R.Left, y + R.Top, R.Width, R.Height + Fix));                  
                    break;
                case TTabsAppearance.Rounded:
                    // Rounded: four arcs joined by the straight segments GraphicsPath adds between
                    // them; the top arcs reach outside the rectangle, which is why draw order
                    // matters in PaintAllTheTabs.
                    Result.AddArc(x + R.Left - 5, y + R.Top, 10, 10, -90,     90); //en haut a gauche
                    Result.AddArc(x + R.Left + 5, y + R.Bottom - 15 + Fix,      15, 15,  180, -90); //en bas a gauche
                    Result.AddArc(x + R.Right - 10, y + R.Bottom - 15 + Fix,    15, 15,   90, -90); //en bas a droite
                    Result.AddArc(x + R.Right + 5, y + R.Top, 10, 10,       180 ,     90); //en haut a droite                   
                    break;
                case TTabsAppearance.RoundedRectangle:
                    // RoundedRectangle: straight sides with rounded bottom corners.
                    Result.AddLine(x + R.Left, y + R.Top, x + R.Left, y + R.Bottom - 25 + Fix); //a gauche
                    Result.AddArc( x + R.Left, y + R.Bottom - 15 + Fix,         15, 15,  180, -90); //en bas a gauche
                    Result.AddArc (x + R.Right - 10, y + R.Bottom - 15 + Fix,   15, 15,   90, -90); //en bas a droite
                    Result.AddLine(x + R.Right + 5, y + R.Bottom - 20 + Fix, x + R.Right + 5, y + R.Top); //a droite                    
                    break;
                case TTabsAppearance.Cut:
                    // Cut only has shapes for Bottom and Right; other alignments leave the path
                    // empty, so nothing is filled or outlined.
                    switch (this.TabsAlignment)
                    {
                        case TTabsAlignment.Bottom: //en haut                            
                            Result.AddLine(x + R.Left, y + R.Top, x + R.Left, y + R.Bottom + Fix); //a gauche
                            Result.AddLine(x + R.Left, y + R.Bottom + Fix, x + R.Right - 5 , y + R.Bottom + Fix); //en bas                            
                            Result.AddLine(x + R.Right + 5 , y + R.Bottom - 5 + Fix, x + R.Right + 5 , y + R.Top); //a droite                            
                            break;
                        case TTabsAlignment.Right: //en bas                           
                            Result.AddLine(x + R.Left, y + R.Top, x + R.Right + Fix, y + R.Top); //en haut                            
                            Result.AddLine(x + R.Right + Fix, y + R.Top, x + R.Right + Fix, y + R.Bottom - 5 ); //a droite                            
                            Result.AddLine(x + R.Right - 5 + Fix, y + R.Bottom + 5, x + R.Left, y + R.Bottom + 5); //en bas
                            break;
                    }
                    break;
            }
            return Result;
        }
        #endregion Path Graphics
        #region Color manipulation
        /// <summary>
        /// Adds AValue to each RGB channel and clamps the result to 0-255; the result is opaque
        /// whatever the input alpha. Example: (250,100,10) with -20 gives (230,80,0), and with +20
        /// gives (255,120,30).
        /// </summary>
        private Color ChangeColor(Color AColor, int AValue)
        {
            int R = AColor.R + AValue;
            int G = AColor.G + AValue;
            int B = AColor.B + AValue;
            //RGB Values have limitations  
            if (R > 255) R = 255;
            if (G > 255) G = 255;
            if (B > 255) B = 255;
            if (R < 0) R = 0;
            if (G < 0) G = 0;
            if (B < 0) B = 0;
            return Color.FromArgb(R, G, B);
        }
        #endregion Color manipulation
        #endregion Painting Controls
        #region Tabs Tools        
        /// <summary>
        /// Returns the index of the first page whose Name matches, or 0 when none does.
        /// </summary>
        public int FindName(string aName)
        {
            int Result = 0;
            for (int i = 0; i <= PagesCount - 1; i++)
            {
                if (PagesTabs[i].Name == aName)
                {
                    Result = i;
                    break;
                }
            }
            return Result;
        }
        /// <summary>
        /// Number of pages whose tab is visible; the divisor in every shared tab-width calculation.
        /// </summary>
        private int GetVisibleTabsCount()
        {
            int Result = 0;
            for (int i = 0; i <= PagesCount - 1; i++)
                if (PagesTabs[i].TabVisible)
                    Result++;
            return Result;
        }
        /// <summary>
        /// Position of page AIndex among the visible tabs, counted as the visible tabs before it.
        /// Example: visibility [yes, no, yes, yes] gives 2 for page 3. A hidden page gets the
        /// position the next visible tab will have.
        /// </summary>
        private int GetVisibleIndex(int AIndex)
        {
            int Result = 0;
            for (int i = 0; i < AIndex; i++)
                if (PagesTabs[i].TabVisible)
                    Result++;
            return Result;
        }
        /// <summary>
        /// Inverse of GetVisibleIndex: the page index of the visible tab at AVisibleIndex, or -1
        /// past the last visible tab. Example: visibility [yes, no, yes, yes] maps 1 to page 2.
        /// </summary>
        private int GetIndex(int AVisibleIndex)
        {
            int Result = -1;
            int AVI = -1;            
            for (int i = 0; i < PagesCount; i++)
            {
                if (PagesTabs[i].TabVisible)
                {
                    AVI++;                    
                    if (AVI == AVisibleIndex)
                    {
                        Result = i;
                        break;
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Maps a client point to a page index, or -1. The coordinate along the strip divided by
        /// the tab length gives a visible index, which GetIndex turns into a page; the other
        /// coordinate is not tested.
        /// </summary>
        private int GetIndexFromPoint(Point _Point)
        {
            int Result = -1;
            int Index = 0;
            // With no visible tabs it returns -1 before any division by the count.
            if (GetVisibleTabsCount() == 0)
                return Result;
            switch (TabsAlignment)
            {
                case TTabsAlignment.Top:
                    switch (Appearance)
                    {
                        case Appearances.Origin:
                            // Example: Width 400, no empty space and 4 visible give X 250 / 100 =
                            // 2, the third visible tab.
                            Index = _Point.X / (( this.Width - EmptySpaceWidth) / GetVisibleTabsCount());
                            break;
                        case Appearances.WebFlat:
                            // WebFlat divides by TabsSize.Width, the same width GetTabRect gives
                            // each flat tab on top or bottom.
                            Index = _Point.X / TabsSize.Width;
                            break;
                    }
                    break;
                case TTabsAlignment.Bottom:
                    switch (Appearance)
                    {
                        case Appearances.Origin:
                            Index = _Point.X / ((this.Width - EmptySpaceWidth) / GetVisibleTabsCount());
                            break;
                        case Appearances.WebFlat:
                            Index = _Point.X / TabsSize.Width;
                            break;
                    }
                    break;
                case TTabsAlignment.Left:
                    Index = _Point.X / ((this.Height - EmptySpaceWidth) / GetVisibleTabsCount());
                    break;
                case TTabsAlignment.Right:
                    Index = _Point.Y / (( this.Height - EmptySpaceWidth) / GetVisibleTabsCount());
                    break;
            }
            // A visible index past the last tab, such as a click in the EmptySpaceWidth area,
            // makes GetIndex return -1, and so -1 is returned here.
            int FoundIndex = GetIndex(Index);
            if (FoundIndex >= 0 && FoundIndex < _PagesTabs.Count)
                Result = FoundIndex;
            return Result;
        }
        /// <summary>
        /// Flips the caption phase; Invalidate lets DrawWebFlatTabs draw or skip the caption on the
        /// next paint.
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            if (BlinkState == CtrlBlinkState.Show)
                BlinkState = CtrlBlinkState.Hide;
            else
                BlinkState = CtrlBlinkState.Show;
            Invalidate();
        }
        #endregion Tabs Tools
        #region Animation
        void SlideTransitionTimer_Tick(object sender, EventArgs e)
        {
            // The slide eases out: once the page's left edge is under 50 pixels, each tick lowers
            // the step by one, never below 1. The step is reset to 50 when a slide ends, so the
            // next slide starts at full speed.
            if (_PagesTabs[PageIndex].Left < 50)
            {
                if (AnimSpeed > 1) AnimSpeed--;
            }
            // Example: Width 320 gives 270, 220, 170, 120, 70, 20; then 20 is under 50 so the step
            // drops to 49, 20 - 49 is not above 0, and the slide ends.
            if ((_PagesTabs[PageIndex].Left - AnimSpeed) > 0)
            {
                _PagesTabs[PageIndex].Left -= AnimSpeed;
            }
            else
            {
                // Ending snaps the page to 0, and only now are the pages it slid over hidden.
                SlideTransitionTimer.Stop();
                AnimSpeed = 50;
                _PagesTabs[PageIndex].Left = 0;

                for (int Ctrl = 0; Ctrl < _PagesTabs.Count; Ctrl++)
                {
                    if (Ctrl != PageIndex)
                    {
                        _PagesTabs[Ctrl].Visible = false;
                    }
                }
            }
        }
        #endregion Animation
        #region Mouse and tabs selection
        /// <summary>
        /// Hit-tests the point twice, once to check and once to select; a miss leaves PageIndex
        /// unchanged.
        /// </summary>
        internal void OnSelectionTab(Point _Point)
        {
            if (this.GetIndexFromPoint(_Point) != -1)
                PageIndex = this.GetIndexFromPoint(_Point);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any mouse button selects the tab under the pointer; PageChanged fires only if it
            // differs from the current page.
            OnSelectionTab(new Point(e.X, e.Y));
        }
        /// <summary>
        /// Hit-tests on every move so the flat look can highlight the hovered tab, then repaints.
        /// base.OnMouseMove is called first, so subscribers to MouseMove are raised.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseXPos = e.X;
            MouseYPos = e.Y;
            MousePosition = new Point(e.X, e.Y);
            // -1 when the pointer is not over a tab; the whole control is repainted on every move
            // so the hover line follows the pointer.
            MouseIndex = GetIndexFromPoint(MousePosition);
            Invalidate();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Entering and leaving clear the hover tab, so no highlight stays while the pointer is
            // elsewhere.
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MousePosition = new Point(0, 0);
            MouseIndex = -1;
            Invalidate();
        }    
        #endregion /Gestion de la souris sur les onglets        
        #region PageChanged
        public delegate void PageEventHandler(object sender, PageEventArgs e);
        public event PageEventHandler PageChanged;
        /// <summary>
        /// Carries the page index before and after a change, both as plain indexes into PagesTabs.
        /// </summary>
        public class PageEventArgs : EventArgs
        {
            private readonly int oldValue;
            private readonly int newValue;
            public PageEventArgs(int oldValue, int newValue)
            {
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            public int NewPage
            {
                get { return this.newValue; }
            }

            public int OldPage
            {
                get { return this.oldValue; }
            }
        }
        /// <summary>
        /// Raised only from the PageIndex setter, after the new index is stored; with no
        /// subscribers nothing happens. An override that skips the base call suppresses the event.
        /// </summary>
        protected virtual void OnPageChanged(PageEventArgs e)
        {
            if (this.PageChanged != null)
            {
                this.PageChanged(this, e);
            }
        }
        #endregion PageChanged
        #region Animated Chars Enum
        /// <summary>
        /// Phases toggled by BlinkTimer_Tick and read by DrawWebFlatTabs.
        /// </summary>
        [Description("Clignotement")]
        public enum CtrlBlinkState
        {
            Show,
            Hide
        }
        #endregion Animated Chars Enum      
    }
}
