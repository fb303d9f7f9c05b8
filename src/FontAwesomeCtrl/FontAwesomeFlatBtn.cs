/*
 * Draws a flat button whose background, Font Awesome icon, bottom-anchored caption and per-side
 * borders are chosen from a normal, hover, pressed or disabled set. The mouse overrides write the
 * shared MouseState field and request a repaint. OnPaint then reads MouseState and Enabled to pick
 * each colour, glyph, size, offset, font and border set, and draws background, icon, text and
 * borders in that order. Size, location, margin and font properties store raw values and return
 * them through Screen.Scale.Factor conversions, so the layout in OnPaint works on converted
 * values. A timer flips BlinkState on each tick while BlinkText or BlinkImage is on, and OnPaint
 * can skip the icon on the Hide phase.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;
using FontAwesome.Sharp;
using GfxLib;
using Screen = GfxLib.Screen;


namespace FontAwesomeCtrl
{
    /// <summary>
    /// All drawing goes through OnPaint; the many properties only store values and call Invalidate,
    /// so a change appears on the next paint.
    /// </summary>
    public class FontAwesomeFlatBtn : UserControl
    {

        #region "Declaration des variables"



        #region "TimerClignotement"
        /// <summary>
        /// Runs only while BlinkText or BlinkImage is true, and each Tick toggles BlinkState and
        /// repaints. Its Interval is written only by the BlinkInterval setter.
        /// </summary>
        Timer BlinkTimer = new Timer();
        [Description("Clignotement")]
        public enum CtrlBlinkState
        {
            Show,
            Hide
        }
        /// <summary>
        /// Current blink phase, flipped by BlinkTimer_Tick. OnPaint looks at it only when both
        /// BlinkImage and BlinkHideImage are set.
        /// </summary>
        CtrlBlinkState BlinkState = CtrlBlinkState.Show;
        #endregion
        #region "Etat du control"
        [Description("Etat du control")]
        public enum CtrlMouseState
        {
            None,
            Over,
            Click
        }
        /// <summary>
        /// Written by the mouse overrides and read by OnPaint to pick hover or pressed variants. It
        /// starts as None, so the first paint uses the normal set.
        /// </summary>
        CtrlMouseState MouseState = CtrlMouseState.None;
        #endregion

        #region "General"
        [Description("Marge entre l'image et le texte")]
        int _Image2TextSpacing = 0;
        [Description("Position de l'image par rapport au texte")]
        TextImageRelation _TextImageRelation = TextImageRelation.ImageBeforeText;
        [Description("Alignement")]
        System.Drawing.ContentAlignment _Alignment = ContentAlignment.MiddleLeft;
        [Description("Bords par défaut")]
        Ctrls.Properties.Border _Borders = new Ctrls.Properties.Border();
        [Description("Couleur du fond quand le controle est désactivé")]
        Color _DisabledBackColor = Color.Silver;
        [Description("Couleur de l'icône quand le controle est désactivé")]
        Color _DisabledIconColor = Color.DimGray;
        [Description("Couleur de l'icône quand le controle est désactivé")]
        Color _DisabledTextColor = Color.DimGray;
        /// <summary>
        /// Stored unscaled. ContentMargin returns it through the scale conversion, and OnPaint uses
        /// it to inset the icon column and the text band.
        /// </summary>
        [Description("")]
        Padding _ContentMargin = new Padding(0, 0, 0, 0);
        #endregion

        #region "Text"
        [Description("Localisation du texte")]
        Point _TextLocation = new Point(0, 0);
        [Description("Couleur de l'ombre du texte")]
        Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);
        [Description("Distance de l'ombre du texte")]
        int _TextShadowDepth = 0;
        [Description("Qualité du Texte")]
        TextRenderingHint _TextRendering = TextRenderingHint.ClearTypeGridFit;
        #endregion

        #region "Text2"
        [Description("Texte 2 du bouton")]
        string _Text2 = "";
        [Description("Rectangle contenant le texte 2")]
        Rectangle _Text2Bound = new Rectangle(4, 0, 100, 30);
        [Description("Alignement du texte 2")]
        ContentAlignment _Text2Alignment = ContentAlignment.MiddleLeft;
        [Description("Police du texte 2")]
        Font _Text2Font = new Font("Arial", 10f);
        [Description("Couleur du texte 2")]
        Color _Text2Color = Color.SteelBlue;
        [Description("Couleur de l'ombre du texte 2")]
        Color _Text2ShadowColor = Color.FromArgb(50, 0, 0, 0);
        [Description("Distance de l'ombre du texte 2")]
        int _Text2ShadowDepth = 0;
        [Description("Qualité du Texte 2")]
        TextRenderingHint _Text2Rendering = TextRenderingHint.ClearTypeGridFit;
        #endregion

        #region "Image"
        [Description("Image")]
        IconChar _IconChar = IconChar.None;
        [Description("Couleur de l'image")]
        Color _IconColor = Color.FromArgb(235, 235, 235);
        [Description("Localisation de l'image")]
        Point _IconLocation = new Point(0, 0);
        [Description("Localisation de l'image")]
        int _IconSize = 32;
        #endregion
        #region "Image.Over"
        /// <summary>
        /// IconChar.None here means no hover glyph. OnPaint then keeps the normal glyph, icon size,
        /// icon location and text location, while the hover colours still apply.
        /// </summary>
        [Description("Couleur de l'image lors du survol du bouton")]
        IconChar _OverIconChar = IconChar.None;
        [Description("Couleur de l'image lors du survol du bouton")]
        Color _OverIconColor = Color.FromArgb(235, 235, 235);
        [Description("Localisation de l'image lors du survol du bouton")]
        Point _OverIconLocation = new Point(0, 0);
        [Description("Localisation de l'image lors du survol du bouton")]
        int _OverIconSize = 32;
        [Description("Couleur du texte lors du survol du bouton")]
        Color _OverTextColor = Color.Black;
        [Description("Localisation du texte lors du survol du bouton")]
        Point _OverTextLocation = new Point(0, 0);
        /// <summary>
        /// Null by default. OnPaint falls back to Font while it is null, so hover text uses the
        /// normal font unless one is assigned.
        /// </summary>
        [Description("Police du texte lors du survol du bouton")]
        private Font _OverTextFont;
        #endregion

        #region "Borders.Over"
        [Description("Bords lors du survol du bouton")]
        Ctrls.Properties.Border _OverBorders = new Ctrls.Properties.Border();
        [Description("Couleur du fond lors du survol du bouton")]
        Color _OverBackColor = Color.FromArgb(235, 235, 235);
        #endregion

        #region "Image.Click"
        /// <summary>
        /// As with the hover glyph, None keeps the normal glyph, size and locations in the pressed
        /// state, while the pressed colours still apply.
        /// </summary>
        [Description("Couleur de l'image lors du click sur le bouton")]
        IconChar _ClickIconChar = IconChar.None;
        [Description("Couleur de l'image lors du click sur le bouton")]
        Color _ClickIconColor = Color.FromArgb(235, 235, 235);
        [Description("Localisation de l'image lors du click sur le bouton")]
        Point _ClickIconLocation = new Point(0, 0);
        [Description("Localisation de l'image lors du click sur le bouton")]
        int _ClickIconSize = 32;
        [Description("Opacité de l'image lors du click sur le bouton")]
        int _ClickImageOpacity = 100;
        [Description("Couleur du texte lors du click sur le bouton")]
        Color _ClickTextColor = Color.Black;
        [Description("Localisation du texte du click sur le bouton")]
        Point _ClickTextLocation = new Point(0, 0);
        /// <summary>
        /// Null by default, in which case the pressed state draws with Font.
        /// </summary>
        [Description("Police du texte lors du click sur le bouton")]
        private Font _ClickTextFont;
        #endregion

        #region "Borders.Click"
        [Description("Bords lors du click sur le bouton")]
        Ctrls.Properties.Border _ClickBorders = new Ctrls.Properties.Border();
        [Description("Couleur du fond lors du click sur le bouton")]
        Color _ClickBackColor = Color.FromArgb(225, 225, 225);
        #endregion

        #region "Clignotement"
        [Description("Clignotement du texte")]
        bool _BlinkText = false;
        [Description("Clignotement de l'image")]
        bool _BlinkImage = false;
        /// <summary>
        /// Takes effect only together with BlinkImage. With both set, the icon is drawn on Show
        /// ticks and skipped on Hide ticks.
        /// </summary>
        [Description("Maqque l'image lors du clignotement")]
        bool _BlinkHideImage = false;
        [Description("Interval du clignotement")]
        int _BlinkInterval = 700;
        #endregion
        #region "Qualité dessin"
        [Description("Qualité du dessin")]
        CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        [Description("Qualité du lissage")]
        SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        [Description("Qualité des transformations d'image")]
        InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBicubic;
        #endregion

        #endregion

        #region Custom Control Init

        #region "Init"
        public FontAwesomeFlatBtn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styles are set before BackColor is assigned, because WinForms accepts a transparent
        /// BackColor only when SupportsTransparentBackColor is on. UserPaint with
        /// AllPaintingInWmPaint and double buffering sends all drawing through OnPaint into an
        /// off-screen buffer. ResizeRedraw repaints on every resize, since the layout depends on
        /// Width and Height. The tick handler is attached once here, and the timer stays disabled
        /// until a blink property enables it. TabStop is off, so tabbing skips the button.
        /// </summary>
        private void InitializeComponent()
        {
            // SET STYLE
            var _with1 = this;
            _with1.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            _with1.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            _with1.SetStyle(ControlStyles.DoubleBuffer, true);
            _with1.SetStyle(ControlStyles.ResizeRedraw, true);
            _with1.SetStyle(ControlStyles.Selectable, true);
            _with1.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _with1.SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            // 
            // FontAwesomeFlatBtn
            // 
            this.BlinkTimer.Tick += this.BlinkTimer_Tick;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "FontAwesomeFlatBtn";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
            this.TabStop = false;
        }

        #endregion

        #endregion

        #region "Publics"

        #region "General"
        /// <summary>
        /// The getter passes the stored spacing through the scale conversion, while the setter
        /// keeps the raw value.
        /// </summary>
        public int Image2TextSpacing
        {
            get { return Screen.Scale.Factor.ToInt(_Image2TextSpacing); }
            set { _Image2TextSpacing = value; this.Invalidate(); }
        }

        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set { _TextImageRelation = value; Invalidate(); }
        }
        public System.Drawing.ContentAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; Invalidate(); }
        }
        /// <summary>
        /// Serialized by content, so the designer writes each side's settings into the existing
        /// Border object. The setter repaints only in design mode; at run time new borders show at
        /// the next repaint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public  Ctrls.Properties.Border Borders
        {
            get { return _Borders; }
            set { _Borders = value; if (DesignMode) Invalidate(); }
        }

        public System.Drawing.Color DisabledBackColor
        {
            get { return _DisabledBackColor; }
            set { _DisabledBackColor = value; Invalidate(); }
        }

        public System.Drawing.Color DisabledIconColor
        {
            get { return _DisabledIconColor; }
            set { _DisabledIconColor = value; Invalidate(); }
        }

        public System.Drawing.Color DisabledTextColor
        {
            get { return _DisabledTextColor; }
            set { _DisabledTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// Read several times per paint. Each read converts the stored margin again, and a set
        /// value is stored before conversion.
        /// </summary>
        public System.Windows.Forms.Padding ContentMargin
        {
            get { return Screen.Scale.Factor.ToPadding(_ContentMargin); }
            set { _ContentMargin = value; Invalidate(); }
        }

        /// <summary>
        /// Overridden so that changing the caption triggers a repaint, and so the designer offers a
        /// multiline editor. OnPaint measures and draws this string.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Texte du bouton")]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }
        #endregion

        #region "Text"
        /// <summary>
        /// Offset added to the bottom-anchored text band in OnPaint. A positive Y moves the caption
        /// down, a negative Y lifts it.
        /// </summary>
        public System.Drawing.Point TextLocation
        {
            get { return Screen.Scale.Factor.ToPoint(_TextLocation); }
            set { _TextLocation = value; Invalidate(); }
        }

        public System.Drawing.Color TextShadowColor
        {
            get { return _TextShadowColor; }
            set { _TextShadowColor = value; Invalidate(); }
        }

        /// <summary>
        /// Passed to Draw.TextRectWithShadow only while Enabled; a disabled button draws its text
        /// with depth 0.
        /// </summary>
        public int TextShadowDepth
        {
            get { return _TextShadowDepth; }
            set { _TextShadowDepth = value; Invalidate(); }
        }

        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set { _TextRendering = value; Invalidate(); }
        }
        #endregion

        #region "Text2"

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; Invalidate(); }
        }

        public Rectangle Text2Bound
        {
            get { return Screen.Scale.Factor.ToRectangle(_Text2Bound); }
            set { _Text2Bound = value; Invalidate(); }
        }

        public ContentAlignment Text2Alignment
        {
            get { return _Text2Alignment; }
            set { _Text2Alignment = value; Invalidate(); }
        }

        public Font Text2Font
        {
            get { return Screen.Scale.Factor.ToFont(_Text2Font); }
            set { _Text2Font = value; Invalidate(); }
        }

        public Color Text2Color
        {
            get { return _Text2Color; }
            set { _Text2Color = value; Invalidate(); }
        }

        public Color Text2ShadowColor
        {
            get { return _Text2ShadowColor; }
            set { _Text2ShadowColor = value; Invalidate(); }
        }

        public int Text2ShadowDepth
        {
            get { return _Text2ShadowDepth; }
            set { _Text2ShadowDepth = value; Invalidate(); }
        }

        public TextRenderingHint Text2Rendering
        {
            get { return _Text2Rendering; }
            set { _Text2Rendering = value; Invalidate(); }
        }
        #endregion

        #region "Icone"
        public IconChar IconChar
        {
            get { return _IconChar; }
            set { _IconChar = value; Invalidate(); }
        }

        public Color IconColor
        {
            get { return _IconColor; }
            set { _IconColor = value; Invalidate(); }
        }

        public Point IconLocation
        {
            get { return Screen.Scale.Factor.ToPoint(_IconLocation); }
            set { _IconLocation = value; Invalidate(); }
        }

        /// <summary>
        /// OnPaint uses this both as the bitmap size and as the width used to centre the icon
        /// horizontally.
        /// </summary>
        public int IconSize
        {
            get { return Screen.Scale.Factor.ToInt(_IconSize); }
            set { _IconSize = value; Invalidate(); }
        }
        #endregion

        #region "Icone.Over"

        public IconChar OverIconChar
        {
            get { return _OverIconChar; }
            set { _OverIconChar = value; Invalidate(); }
        }

        public Color OverIconColor
        {
            get { return _OverIconColor; }
            set { _OverIconColor = value; Invalidate(); }
        }

        public Point OverIconLocation
        {
            get { return Screen.Scale.Factor.ToPoint(_OverIconLocation); }
            set { _OverIconLocation = value; Invalidate(); }
        }

        /// <summary>
        /// Used only while hovering, and only if OverIconChar is not None.
        /// </summary>
        public int OverIconSize
        {
            get { return Screen.Scale.Factor.ToInt(_OverIconSize); }
            set { _OverIconSize = value; Invalidate(); }
        }

        public Color OverTextColor
        {
            get { return _OverTextColor; }
            set { _OverTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// Returned without scale conversion. OnPaint converts whichever font it picks.
        /// </summary>
        public Font OverTextFont
        {
            get { return _OverTextFont; }
            set { _OverTextFont = value; Invalidate(); }
        }
        
        /// <summary>
        /// Applied while hovering only when OverIconChar is set. Setting OverTextFont alone does
        /// not switch to this location.
        /// </summary>
        public Point OverTextLocation
        {
            get { return Screen.Scale.Factor.ToPoint(_OverTextLocation); }
            set { _OverTextLocation = value; Invalidate(); }
        }

        #endregion

        #region "Borders.Over"
        /// <summary>
        /// Same serialization as Borders. OnPaint uses this set only when Enabled and hovering.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public  Ctrls.Properties.Border OverBorders
        {
            get { return _OverBorders; }
            set { _OverBorders = value; if (DesignMode) Invalidate(); }
        }

        public Color OverBackColor
        {
            get { return _OverBackColor; }
            set { _OverBackColor = value; Invalidate(); }
        }
        #endregion

        #region "Icone.Click"
        public IconChar ClickIconChar
        {
            get { return _ClickIconChar; }
            set { _ClickIconChar = value; Invalidate(); }
        }

        public Color ClickIconColor
        {
            get { return _ClickIconColor; }
            set { _ClickIconColor = value; Invalidate(); }
        }

        public Point ClickIconLocation
        {
            get { return Screen.Scale.Factor.ToPoint(_ClickIconLocation); }
            set { _ClickIconLocation = value; Invalidate(); }
        }

        /// <summary>
        /// Used only in the pressed state, and only if ClickIconChar is not None.
        /// </summary>
        public int ClickIconSize
        {
            get { return Screen.Scale.Factor.ToInt(_ClickIconSize); }
            set { _ClickIconSize = value; Invalidate(); }
        }

        public int ClickImageOpacity
        {
            get { return _ClickImageOpacity; }
            set { _ClickImageOpacity = value; Invalidate(); }
        }

        public Color ClickTextColor
        {
            get { return _ClickTextColor; }
            set { _ClickTextColor = value; Invalidate(); }
        }

        public Font ClickTextFont
        {
            get { return _ClickTextFont; }
            set { _ClickTextFont = value; Invalidate(); }
        }

        /// <summary>
        /// Like OverTextLocation, this is keyed on ClickIconChar being set, not on the pressed
        /// font.
        /// </summary>
        public Point ClickTextLocation
        {
            get { return Screen.Scale.Factor.ToPoint( _ClickTextLocation); }
            set { _ClickTextLocation = value; Invalidate(); }
        }
        #endregion

        #region "Borders.Click"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public  Ctrls.Properties.Border ClickBorders
        {
            get { return _ClickBorders; }
            set { _ClickBorders = value; if (DesignMode) Invalidate(); }
        }

        public Color ClickBackColor
        {
            get { return _ClickBackColor; }
            set { _ClickBackColor = value; Invalidate(); }
        }
        #endregion

        #region "Blink"
        /// <summary>
        /// Either blink flag starts the shared timer, and the timer stops only when BlinkText and
        /// BlinkImage are both false.
        /// </summary>
        public bool BlinkText
        {
            get { return _BlinkText; }
            set { _BlinkText = value; if (_BlinkText | _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; Invalidate(); }
        }

        public bool BlinkImage
        {
            get { return _BlinkImage; }
            // Same timer rule as BlinkText. It only changes what is drawn when BlinkHideImage is
            // also true.
            set { _BlinkImage = value; if (_BlinkText | _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; Invalidate(); }
        }

        public bool BlinkHideImage
        {
            get { return _BlinkHideImage; }
            set { _BlinkHideImage = value; }
        }

        /// <summary>
        /// Writes the value straight to the timer's Interval in milliseconds, so the tick rate
        /// changes even while blinking.
        /// </summary>
        public int BlinkInterval
        {
            get { return _BlinkInterval; }
            set { _BlinkInterval = value; BlinkTimer.Interval = value; Invalidate(); }
        }
        #endregion

        #region "DrawQuality"
        public CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set { _CompositingQuality = value; Invalidate(); }
        }

        public SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set { _SmoothingMode = value; Invalidate(); }
        }

        public InterpolationMode InterpolationMode
        {
            get { return _InterpolationMode; }
            set { _InterpolationMode = value; Invalidate(); }
        }
        #endregion

        #endregion

        #region Control Painting

        /// <summary>
        /// Paints in four passes: background, icon, text, then borders. Each pass picks its values
        /// in the order disabled, hover, pressed, normal. Later passes draw over earlier ones, so
        /// borders sit on top of the caption and the caption over the icon.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // SET QUALITY
            var _with2 = e.Graphics;
            // These three quality settings come from the properties and are reset between passes,
            // because the background, icon and border passes switch smoothing off.
            _with2.CompositingQuality = this.CompositingQuality;
            _with2.SmoothingMode = SmoothingMode;
            _with2.InterpolationMode = InterpolationMode;

            // INIT CONTROL
            this.SuspendLayout();

            // DRAW BACKGROUND
            e.Graphics.SmoothingMode = SmoothingMode.None;
            // Disabled wins over any mouse state; otherwise hover or pressed replaces BackColor.
            // The chosen colour and the full client rectangle then go to Draw.Rectangle.
            Color _BgColor = this.BackColor;
            if (!this.Enabled)
                _BgColor = DisabledBackColor;
            else if (MouseState == CtrlMouseState .Over)
                _BgColor = OverBackColor;
            else if (MouseState == CtrlMouseState .Click)
                _BgColor = ClickBackColor;
            // ECRASE L'ARRIERE PLAN
            Draw.Rectangle(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), new SolidBrush(_BgColor), _BgColor, 0);

            // SET SMOOTH
            e.Graphics.SmoothingMode = SmoothingMode;

            // DRAW IMAGE
            IconChar _Icon = IconChar;
            // Glyph, icon size and icon location switch to the hover or pressed set only when that
            // state's glyph is defined. Enabled is not checked here, so a disabled button keeps
            // whatever glyph its mouse state selects.
            if (MouseState == CtrlMouseState.Over && OverIconChar != IconChar.None)
            {
                _Icon = OverIconChar;
            }
            else if (MouseState == CtrlMouseState.Click && ClickIconChar != IconChar.None)
            {
                _Icon = ClickIconChar; 
            }

            // Unlike the glyph, the colour checks Enabled first, so a disabled button uses
            // DisabledIconColor in every mouse state.
            Color _IconFore = IconColor;
            if (!this.Enabled)
            {
                _IconFore = DisabledIconColor;
            }
            else if (MouseState == CtrlMouseState.Over)
            {
                _IconFore = OverIconColor; 
            }
            else if (MouseState == CtrlMouseState.Click)
            {
                _IconFore = ClickIconColor; 
            }

            int _IconSize = IconSize;
            if (MouseState == CtrlMouseState.Over && OverIconChar != IconChar.None)
            {
                _IconSize = OverIconSize; 
            }
            else if (MouseState == CtrlMouseState.Click && ClickIconChar != IconChar.None)
            {
                _IconSize = ClickIconSize;
            }

            Point _IconLoc = IconLocation;
            if (MouseState == CtrlMouseState.Over && OverIconChar != IconChar.None)
            {
                _IconLoc = OverIconLocation; 
            }
            else if (MouseState == CtrlMouseState.Click && ClickIconChar != IconChar.None)
            {
                _IconLoc = ClickIconLocation; 
            }

            // Centres the icon between the left and right margins, then adds the location offset.
            // With Width 50, margins 0, size 32 and offset 0: (50 - 0 - 0 - 32) / 2 + 0 = 9.
            // Integer division drops half pixels.
            int _X = ((this.Width - this.ContentMargin.Left - this.ContentMargin.Right - _IconSize) / 2 + ContentMargin.Left) + _IconLoc.X;
            // Vertical placement is not centred: the icon hangs from the top margin plus its Y
            // offset.
            int _Y = ContentMargin.Top + _IconLoc.Y;

            // With no glyph selected, the icon pass is skipped entirely and the text and borders
            // are still drawn.
            if (_Icon != IconChar.None)
            {
                // DRAW IMAGE
                e.Graphics.SmoothingMode = SmoothingMode.None;
                // Renders the glyph into a new bitmap in the chosen colour and size. The bitmap is
                // built even on a hidden blink phase and is disposed right after drawing.
                Image _Img = _Icon.ToBitmap(_IconFore, _IconSize);

                // Cases: BlinkImage off always draws. BlinkImage on with BlinkHideImage off also
                // always draws. Only with both on does drawing follow BlinkState, showing the icon
                // on Show and skipping it on Hide.
                if (!(BlinkImage && BlinkHideImage) || (BlinkImage && BlinkState == CtrlBlinkState.Show))
                {
                    e.Graphics.DrawImage(_Img, new Rectangle(_X, _Y, _IconSize, _IconSize));
                }
                _Img.Dispose();
                e.Graphics.SmoothingMode = SmoothingMode;
            }

            // SET QUALITY
            e.Graphics.CompositingQuality = this.CompositingQuality;
            e.Graphics.SmoothingMode = this.SmoothingMode;
            // Interpolation is fixed to HighQualityBicubic for the text pass, whatever
            // InterpolationMode holds.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // DRAW TEXT
            Color _ForeColor = this.ForeColor;
            // Same precedence as the background: disabled, then hover, then pressed, else
            // ForeColor.
            if (!this.Enabled)
                _ForeColor = DisabledTextColor;
            else if (MouseState == CtrlMouseState.Over)
                _ForeColor = OverTextColor;
            else if (MouseState == CtrlMouseState.Click)
                _ForeColor = ClickTextColor;

            var _Alignment = this.Alignment;

            Font _Font = this.Font;
            // A null state font falls back to Font. Enabled is not checked, so a disabled button
            // still uses the font of its mouse state.
            if (MouseState == CtrlMouseState.Over && OverTextFont != null)
                _Font = OverTextFont;
            else if (MouseState == CtrlMouseState.Click && ClickTextFont != null)
                _Font = ClickTextFont;
            // The band height is measured with the font as picked for the state, after the
            // scale conversion is applied to it.
            _Font = Screen.Scale.Factor.ToFont(_Font);
            SizeF _TextSize = e.Graphics.MeasureString(this.Text, _Font);

            Point _TextLoc = TextLocation;
            // The text offset switches on the state's glyph being set, matching the icon size and
            // location rules above.
            if (MouseState == CtrlMouseState.Over && OverIconChar != IconChar.None)
            {
                _TextLoc = OverTextLocation; 
            }
            else if (MouseState == CtrlMouseState.Click && ClickIconChar != IconChar.None)
            {
                _TextLoc = ClickTextLocation; 
            }

            // The band spans the content width and sits on the bottom margin, one measured line
            // tall. With Height 50, margins 0, offset 0 and a measured height of 11.2, the height
            // rounds to 11 and Y = 50 - 0 - 11 + 0 = 39.
            Rectangle _TextBound = new Rectangle(this.ContentMargin.Left + _TextLoc.X, this.Height - this.ContentMargin.Bottom - Convert.ToInt32(_TextSize.Height) + _TextLoc.Y, this.Width - this.ContentMargin.Left - this.ContentMargin.Right, Convert.ToInt32(_TextSize.Height));

            // Text is trimmed with an ellipsis when it does not fit the band width. The shadow
            // depth drops to 0 when disabled.
            Draw.TextRectWithShadow(e.Graphics, this.Text, _Font, _ForeColor, TextShadowColor, Enabled ? TextShadowDepth : 0, _TextBound, _Alignment, TextRendering, StringTrimming.EllipsisCharacter);

            //### DESSINE LE CADRE #########################
            e.Graphics.SmoothingMode = SmoothingMode.None;

            // These start from Borders and are overwritten by the hover or pressed set below.
            bool _BLV, _BRV, _BTV, _BBV;
            int _BLW, _BRW, _BTW, _BBW;
            Color _BLC, _BRC, _BTC, _BBC;
            _BLV = this.Borders.LeftVisible;
            _BRV = this.Borders.RightVisible;
            _BTV = this.Borders.TopVisible;
            _BBV = this.Borders.BottomVisible;
            _BLW = this.Borders.LeftWidth;
            _BRW = this.Borders.RightWidth;
            _BTW = this.Borders.TopWidth;
            _BBW = this.Borders.BottomWidth;
            _BLC = this.Borders.LeftColor;
            _BRC = this.Borders.RightColor;
            _BTC = this.Borders.TopColor;
            _BBC = this.Borders.BottomColor;
            // Borders are drawn only while Enabled, so a disabled button shows no frame even if
            // Borders has visible sides.
            if (this.Enabled)
            {
                if (this.MouseState == CtrlMouseState.Over)
                {
                    _BLV = this.OverBorders.LeftVisible;
                    _BRV = this.OverBorders.RightVisible;
                    _BTV = this.OverBorders.TopVisible;
                    _BBV = this.OverBorders.BottomVisible;
                    _BLW = this.OverBorders.LeftWidth;
                    _BRW = this.OverBorders.RightWidth;
                    _BTW = this.OverBorders.TopWidth;
                    _BBW = this.OverBorders.BottomWidth;
                    _BLC = this.OverBorders.LeftColor;
                    _BRC = this.OverBorders.RightColor;
                    _BTC = this.OverBorders.TopColor;
                    _BBC = this.OverBorders.BottomColor;
                }
                else if (this.MouseState == CtrlMouseState.Click)
                {
                    _BLV = this.ClickBorders.LeftVisible;
                    _BRV = this.ClickBorders.RightVisible;
                    _BTV = this.ClickBorders.TopVisible;
                    _BBV = this.ClickBorders.BottomVisible;
                    _BLW = this.ClickBorders.LeftWidth;
                    _BRW = this.ClickBorders.RightWidth;
                    _BTW = this.ClickBorders.TopWidth;
                    _BBW = this.ClickBorders.BottomWidth;
                    _BLC = this.ClickBorders.LeftColor;
                    _BRC = this.ClickBorders.RightColor;
                    _BTC = this.ClickBorders.TopColor;
                    _BBC = this.ClickBorders.BottomColor;
                }

                // Left and top lines sit on pixel 0, right and bottom lines on Width - 1 and
                // Height - 1, so every line stays inside the client area. Widths come unconverted
                // from the Border object.
                if (_BLV) e.Graphics.DrawLine(new Pen(_BLC, _BLW), 0, 0, 0, this.Height);
                if (_BRV) e.Graphics.DrawLine(new Pen(_BRC, _BRW), this.Width - 1, 0, this.Width - 1, this.Height);
                if (_BTV) e.Graphics.DrawLine(new Pen(_BTC, _BTW), 0, 0, this.Width, 0);
                if (_BBV) e.Graphics.DrawLine(new Pen(_BBC, _BBW), 0, this.Height - 1, this.Width, this.Height - 1);
            }
            //############################################

            this.ResumeLayout(true);
        }

        /// <summary>
        /// Any mouse button enters the pressed state. Base runs after the state change, so
        /// MouseDown handlers see the new state.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.MouseState = CtrlMouseState.Click;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Release returns to None even while the pointer is still over the control. Hover visuals
        /// return only after the pointer leaves and re-enters.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.MouseState = CtrlMouseState.None;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Only requests a repaint; MouseState is unchanged.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.Invalidate();
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Entering the control selects the hover set for the next paint.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.MouseState = CtrlMouseState.Over;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Leaving resets to None, including when a press is still held, so the pressed look ends
        /// as soon as the pointer exits.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.MouseState = CtrlMouseState.None;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        #endregion

        #region "Refresh Control"
        /// <summary>
        /// Alternates Show and Hide once per timer interval. With BlinkInterval set to 700, one
        /// full show-and-hide cycle takes 1400 ms.
        /// </summary>
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            //SET STATE
            if (BlinkState == CtrlBlinkState.Show)
                BlinkState = CtrlBlinkState.Hide;
            else
                BlinkState = CtrlBlinkState.Show;

            //DRAW
            this.Invalidate();
        }
        #endregion

    }
}
