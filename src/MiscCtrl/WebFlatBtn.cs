/*
 * Draws a flat button that lays out an optional image and a text together, plus a second, freely
 * placed text, and gives it distinct looks for normal, hovered, pressed and disabled states.
 * Property setters only store a value and usually invalidate; all the drawing happens in OnPaint.
 * OnPaint picks the per-state colours, image, font, offsets and borders, builds one rectangle
 * around image plus text from TextImageRelation, places it by Alignment, then draws background,
 * image, both texts and borders in that order. The mouse handlers and a blink timer write
 * MouseState and BlinkState, which OnPaint reads on each repaint they trigger. Sizes, fonts,
 * spacing and offsets are stored unscaled and converted through GfxLib.Screen.Scale.Factor only at
 * paint time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;
using GfxLib;
using static Ctrls.Properties;


namespace MiscCtrl
{
	/// <summary>
	/// Bouton permettant de contenir à la fois un texte et une image.
	/// Style web.
	/// </summary>
	public class WebFlatBtn : UserControl
	{
		/// <summary>
		/// Selects which property set OnPaint uses: None uses the normal ones, Over the Over* ones,
		/// and Click the Click* ones.
		/// </summary>
		[Description("Etat du control")]
		public enum CtrlMouseState { None, Over, Click }


		/// <summary>
		/// Phase flipped by the blink timer on each tick; OnPaint reads it only when choosing and
		/// drawing the image.
		/// </summary>
		[Description("Clignotement")]
		public enum CtrlBlinkState { Show, Hide }

		
		#region Champs prives
		
		/// <summary>
		/// When null, the normal Font is used while hovering.
		/// </summary>
		[Description("Police du texte lors du survol du bouton")]
		private Font _OverTextFont = null;
		
		/// <summary>
		/// When null, the normal Font is used while the button is pressed.
		/// </summary>
		[Description("Police du texte lors du click sur le bouton")]
		private Font _ClickTextFont = null;
		
		// champs généraux

		private Timer BlinkTimer = new Timer();
		/// <summary>
		/// Starts at Show; BlinkTimer_Tick flips it, and it keeps its last phase when the timer
		/// stops.
		/// </summary>
		private CtrlBlinkState BlinkState = CtrlBlinkState.Show;
		/// <summary>
		/// Written only by the mouse handlers; it is not reset when the control is disabled, but
		/// OnPaint tests Enabled first for the background, image choice, text colour and borders.
		/// </summary>
		private CtrlMouseState MouseState = CtrlMouseState.None;
		
		[Description("Marge entre l'image et le texte")]
		private int				_Image2TextSpacing				= 0;
		
		[Description("Position de l'image par rapport au texte")]
		private TextImageRelation _TextImageRelation				= TextImageRelation.ImageBeforeText;
		
		[Description("Alignement")]
		private ContentAlignment _Alignment						= ContentAlignment.MiddleLeft;
		
		[Description("Bords par défaut")]
        private Border			_Borders						= new Border();
		
		[Description("Couleur du fond quand le controle est désactivé")]
        private Color			_DisabledBackColor				= Color.Silver;
		
		/// <summary>
		/// Passed unchanged to GfxLib.Images.ConvertToGrayScale for the disabled image; the blink
		/// phase that greys the image uses -50 instead.
		/// </summary>
		[Description("Niveau de gris de l'image quand le controle est désactivé")]
        private int				_DisabledImageGrayScale			= -100;
		
		/// <summary>
		/// Used as the alpha channel for ForeColor and Text2Color while disabled, so values outside
		/// 0 to 255 make Color.FromArgb throw when a disabled button paints.
		/// </summary>
		[Description("Intensité du texte quand le controle est désactivé")]
        private int				_DisabledTextOpacity			= 100;
		
		[Description("Localisation du texte")]
        private Point			_TextLocation					= new Point(0, 0);
		
		[Description("Couleur de l'ombre du texte")]
        private Color			_TextShadowColor				= Color.FromArgb(50, 0, 0, 0);
		
		/// <summary>
		/// Applied only while enabled; OnPaint passes a depth of 0 for a disabled control.
		/// </summary>
		[Description("Distance de l'ombre du texte")]
		private int				_TextShadowDepth				= 0;
		
		[Description("Qualité du Texte")]
		private System.Drawing.Text.TextRenderingHint
								_TextRendering					= System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		
		[Description("Texte 2 du bouton")]
		private string			_Text2							= "";
		
		/// <summary>
		/// Stored unscaled and converted with ToRectangle at paint time; Text2 is placed in it
		/// independently of the image and the main text.
		/// </summary>
		[Description("Rectangle contenant le texte 2")]
        private Rectangle		_Text2Bound						= new Rectangle(4, 0, 100, 30);
		
		[Description("Alignement du texte 2")]
        private ContentAlignment _Text2Alignment				= ContentAlignment.MiddleLeft;
		
		[Description("Police du texte 2")]
        private Font			_Text2Font						= new System.Drawing.Font("Arial", 10.0F);
		
		[Description("Couleur du texte 2")]
        private Color			_Text2Color						= Color.SteelBlue;
		
		[Description("Couleur de l'ombre du texte 2")]
        private Color			_Text2ShadowColor				= Color.FromArgb(50, 0, 0, 0);
		
		[Description("Distance de l'ombre du texte 2")]
		private int				_Text2ShadowDepth				= 0;
		
		[Description("Qualité du Texte 2")]
		private System.Drawing.Text.TextRenderingHint
								_Text2Rendering					= System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
		
		/// <summary>
		/// Base image; when it is null no image is drawn at all, even if OverImage or ClickImage is
		/// set, because the whole drawing step is guarded by this field.
		/// </summary>
		[Description("Image")]
        private Bitmap			_Image							= null;
		
		[Description("Localisation de l'image")]
        private Point			_ImageLocation					= new Point(0, 0);
		
		/// <summary>
		/// A Width of -1 means the bitmap's own size is used; any other Width makes this whole size
		/// replace it.
		/// </summary>
		[Description("Localisation de l'image")]
        private Size			_ImageSize						= new Size(-1, -1);
		
		/// <summary>
		/// Passed to GfxLib.Images.Opacity to build the copy that is drawn.
		/// </summary>
		[Description("Opacité de l'image")]
		private int				_ImageOpacity					= 100;
		
		// champs mouse over
		
		[Description("Couleur du fond lors du survol du bouton")]
        private Color			_OverBackColor					= Color.FromArgb(235, 235, 235);
		
		/// <summary>
		/// Replaces the base image while hovering, but only when the control is enabled and the
		/// image is not in the greyed blink phase.
		/// </summary>
		[Description("Couleur de l'image lors du survol du bouton")]
        private Bitmap			_OverImage						= null;
		
		[Description("Localisation de l'image lors du survol du bouton")]
        private Point			_OverImageLocation				= new Point(0, 0);
		
		/// <summary>
		/// Same -1 Width sentinel as ImageSize, applied to OverImage.
		/// </summary>
		[Description("Localisation de l'image lors du survol du bouton")]
        private Size			_OverImageSize					= new Size(-1, -1);
		
		[Description("Opacité de l'image lors du survol du bouton")]
		private int				_OverImageOpacity				= 100;
		
		[Description("Couleur du texte lors du survol du bouton")]
        private Color			_OverTextColor					= Color.Black;
		
		[Description("Localisation du texte lors du survol du bouton")]
        private Point			_OverTextLocation				= new Point(0, 0);
		
		/// <summary>
		/// Used in place of Borders while the control is enabled and hovered; all of its sides
		/// replace the normal ones together.
		/// </summary>
		[Description("Bords lors du survol du bouton")]
        private Border			_OverBorders					= new Border();

		// champs mouse down
		
		[Description("Couleur du fond lors du click sur le bouton")]
        private Color			_ClickBackColor					= Color.FromArgb(225, 225, 225);
		
		/// <summary>
		/// Replaces the base image while pressed, under the same conditions as OverImage.
		/// </summary>
		[Description("Couleur de l'image lors du click sur le bouton")]
        private Bitmap			_ClickImage						= null;
		
		[Description("Localisation de l'image lors du click sur le bouton")]
        private Point			_ClickImageLocation				= new Point(0, 0);
		
		/// <summary>
		/// Same -1 Width sentinel as ImageSize, applied to ClickImage.
		/// </summary>
		[Description("Localisation de l'image lors du click sur le bouton")]
        private Size			_ClickImageSize					= new Size(-1, -1);
		
		[Description("Opacité de l'image lors du click sur le bouton")]
		private int				_ClickImageOpacity				= 100;
		
		[Description("Couleur du texte lors du click sur le bouton")]
        private Color			_ClickTextColor					= Color.Black;
		
		[Description("Localisation du texte du click sur le bouton")]
        private Point			_ClickTextLocation				= new Point(0, 0);
		
		/// <summary>
		/// Used in place of Borders while the control is enabled and pressed.
		/// </summary>
		[Description("Bords lors du click sur le bouton")]
        private Border			_ClickBorders					= new Border();


		// blinking
		
		[Description("Clignotement du texte")]
        private bool			_BlinkText						= false;
		
		[Description("Clignotement de l'image")]
        private bool			_BlinkImage						= false;
		
		/// <summary>
		/// With BlinkImage set, the image is left out during the Hide phase instead of being drawn
		/// in grey.
		/// </summary>
		[Description("Maqque l'image lors du clignotement")]
        private bool			_BlinkHideImage					= false;
		
		[Description("Interval du clignotement")]
        private int				_BlinkInterval					= 700;
		
		
		// qualité
		
		[Description("Qualité du dessin")]
		private System.Drawing.Drawing2D.CompositingQuality
								_CompositingQuality				= System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		
		[Description("Qualité du lissage")]
		private System.Drawing.Drawing2D.SmoothingMode
								_SmoothingMode					= System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		
		[Description("Qualité des transformations d'image")]
		private System.Drawing.Drawing2D.InterpolationMode
								_InterpolationMode				= System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

		#endregion


		/// <summary>
		/// All setup is done in InitializeComponent; the fields above already hold their defaults
		/// when it runs.
		/// </summary>
		public WebFlatBtn()
		{
			InitializeComponent();
		}
		

		/// <summary>
		/// The styles must be set before BackColor: SupportsTransparentBackColor is what allows
		/// Color.Transparent to be assigned below. UserPaint and AllPaintingInWmPaint send all
		/// drawing through OnPaint, double buffering hides the flicker of frequent Invalidate
		/// calls, and ResizeRedraw repaints on resize because the layout depends on Width and
		/// Height.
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
			BlinkTimer.Tick += new EventHandler(BlinkTimer_Tick);
			// 
			// FlatBtn
			// 
			this.BackColor = Color.Transparent;
			this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FlatBtn";
			this.Size = new System.Drawing.Size(50, 50);
			this.ResumeLayout(false);
			this.TabStop = false;
		}


		#region Proprietes

		// normal state
		
		public int Image2TextSpacing
		{
			// Getters and setters use unscaled values; the display scale is applied when painting.
			get {return this._Image2TextSpacing;}
			set { _Image2TextSpacing = value ; this.Invalidate();}
		}
		
		public TextImageRelation TextImageRelation
		{
			get {return  _TextImageRelation;}
			set { _TextImageRelation = value; this.Invalidate();}
		}
		
		public ContentAlignment Alignment
		{
			get {return  _Alignment;}
			set { _Alignment = value; this.Invalidate();}
		}
		
		/// <summary>
		/// Content serialization makes the designer write the sub-properties of the existing Border
		/// rather than assign a new object. Replacing the instance repaints only in design mode; at
		/// run time the new borders appear at the next repaint.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border Borders
		{
			get
			{
				return this._Borders;
			}
			set
			{
				_Borders = value;
				if (this.DesignMode) this.Invalidate();
			}
		}
		
		public Color DisabledBackColor
		{
			get {return  _DisabledBackColor;}
			set { _DisabledBackColor = value; this.Invalidate();}
		}
		
		public int DisabledImageGrayScale
		{
			get {return _DisabledImageGrayScale;}
			set { _DisabledImageGrayScale = value ; this.Invalidate();}
		}
		
		public int DisabledTextOpacity
		{
			get {return _DisabledTextOpacity;}
			set { _DisabledTextOpacity = value ; this.Invalidate();}
		}

		/// <summary>
		/// Overridden so the designer offers a multi-line editor and every change triggers a
		/// repaint; line breaks are kept when the text is measured and drawn.
		/// </summary>
		[Description("Texte du bouton"),
		Browsable(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public override string Text
		{
			get {return  base.Text;}
			set { base.Text = value; this.Invalidate();}
		}
		
		public Point TextLocation
		{
			get {return _TextLocation;}
			set {_TextLocation = value; this.Invalidate();}
		}
		
		public Color TextShadowColor
		{
			get {return _TextShadowColor;}
			set { _TextShadowColor = value ; this.Invalidate();}
		}
		
		public int TextShadowDepth
		{
			get {return _TextShadowDepth;}
			set { _TextShadowDepth = value ; this.Invalidate();}
		}
		
		public System.Drawing.Text.TextRenderingHint TextRendering
		{
			get {return _TextRendering;}
			set { _TextRendering = value ; this.Invalidate();}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string Text2
		{
			get {return  _Text2;}
			set { _Text2 = value; this.Invalidate();}
		}
		
		public Rectangle Text2Bound
		{
			get {return _Text2Bound;}
			set {_Text2Bound = value; this.Invalidate();}
		}
		
		public ContentAlignment Text2Alignment
		{
			get {return  _Text2Alignment;}
			set { _Text2Alignment = value; this.Invalidate();}
		}
		
		public Font Text2Font
		{
			get {return _Text2Font;}
			set {_Text2Font = value; this.Invalidate();}
		}
		
		public Color Text2Color
		{
			get {return  _Text2Color;}
			set { _Text2Color = value; this.Invalidate();}
		}
		
		public Color Text2ShadowColor
		{
			get {return _Text2ShadowColor;}
			set { _Text2ShadowColor = value ; this.Invalidate();}
		}
		
		public int Text2ShadowDepth
		{
			get {return _Text2ShadowDepth;}
			set { _Text2ShadowDepth = value ; this.Invalidate();}
		}
		
		public System.Drawing.Text.TextRenderingHint Text2Rendering
		{
			get {return _Text2Rendering;}
			set { _Text2Rendering = value ; this.Invalidate();}
		}
		
		public Bitmap Image
		{
			get {return  _Image;}
			set
			{
				_Image = value;
				this.Invalidate();
			}
		}
		
		public Point ImageLocation
		{
			get {return _ImageLocation;}
			set {_ImageLocation = value; this.Invalidate();}
		}
		
		public Size ImageSize
		{
			get {return _ImageSize;}
			set {_ImageSize = value; this.Invalidate();}
		}
		
		public int ImageOpacity
		{
			get {return _ImageOpacity;}
			set { _ImageOpacity = value ; this.Invalidate();}
		}

		// mouse over

		public Color OverBackColor
		{
			get { return this._OverBackColor; }
			set { this._OverBackColor = value; this.Invalidate();}
		}
		
		public Bitmap OverImage
		{
			get {return  _OverImage;}
			set { _OverImage = value; this.Invalidate();}
		}
		
		public Point OverImageLocation
		{
			get {return _OverImageLocation;}
			set { _OverImageLocation = value; this.Invalidate();}
		}
		
		public Size OverImageSize
		{
			get {return _OverImageSize;}
			set {_OverImageSize = value; this.Invalidate();}
		}

		public int OverImageOpacity
		{
			get {return _OverImageOpacity;}
			set { _OverImageOpacity = value ; this.Invalidate();}
		}
		
		public Color OverTextColor
		{
			get {return  _OverTextColor;}
			set { _OverTextColor = value; this.Invalidate();}
		}
		
		public Font OverTextFont
		{
			get {return  _OverTextFont;}
			set { _OverTextFont = value; this.Invalidate();}
		}
		
		public Point OverTextLocation
		{
			get {return _OverTextLocation;}
			set {_OverTextLocation = value; this.Invalidate();}
		}

		/// <summary>
		/// Same serialization and repaint rule as Borders.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border OverBorders
		{
			get { return this._OverBorders; }
			set
			{
				_OverBorders = value;
				if (this.DesignMode) this.Invalidate();
			}
		}

		// mouse down
		
		public Color ClickBackColor
		{
			get {return  _ClickBackColor;}
			set { _ClickBackColor = value; this.Invalidate();}
		}
		
		public Bitmap ClickImage
		{
			get {return  _ClickImage;}
			set { _ClickImage = value; this.Invalidate();}
		}
		
		public Point ClickImageLocation
		{
			get {return _ClickImageLocation;}
			set { _ClickImageLocation = value; this.Invalidate();}
		}
		
		public Size ClickImageSize
		{
			get {return _ClickImageSize;}
			set {_ClickImageSize = value; this.Invalidate();}
		}

		public int ClickImageOpacity
		{
			get { return _ClickImageOpacity; }
			set { _ClickImageOpacity = value; this.Invalidate();}
		}
		
		public Color ClickTextColor
		{
			get {return _ClickTextColor;}
			set { _ClickTextColor = value; this.Invalidate();}
		}

		public Font ClickTextFont
		{
			get {return  _ClickTextFont;}
			set { _ClickTextFont = value; this.Invalidate();}
		}

		public Point ClickTextLocation
		{
			get {return _ClickTextLocation;}
			set { _ClickTextLocation = value; this.Invalidate();}
		}
		
		/// <summary>
		/// Same serialization and repaint rule as Borders.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Border ClickBorders
		{
			get
			{
				return this._ClickBorders;
			}
			set
			{
				_ClickBorders = value;
				if (this.DesignMode) this.Invalidate();
			}
		}

		// blinking
		
		public bool BlinkText
		{
			get {return _BlinkText;}
			// The timer runs while either blink flag is set and stops once both are cleared;
			// BlinkState keeps whatever phase it had when the timer stopped.
			set { _BlinkText = value ; if (_BlinkText || _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; this.Invalidate();}
		}

		public bool BlinkImage
		{
			get {return _BlinkImage;}
			set { _BlinkImage = value ; if (_BlinkText || _BlinkImage) BlinkTimer.Enabled = true; else BlinkTimer.Enabled = false; this.Invalidate();}
		}

		public bool BlinkHideImage
		{
			get {return _BlinkHideImage;}
			// No repaint is requested here; the change shows at the next repaint, for example the
			// next blink tick.
			set { _BlinkHideImage = value ;}
		}
		
		public int BlinkInterval
		{
			get {return _BlinkInterval;}
			// Also copied to BlinkTimer.Interval, which rejects values below 1 with an exception.
			set { _BlinkInterval = value ; BlinkTimer.Interval = value;; this.Invalidate();}
		}

		// quality

		public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
		{
			get {return _CompositingQuality;}
			set { _CompositingQuality = value ; this.Invalidate();}
		}
		
		public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
		{
			get {return _SmoothingMode;}
			set { _SmoothingMode = value ; this.Invalidate();}
		}
		
		public System.Drawing.Drawing2D.InterpolationMode InterpolationMode
		{
			get {return _InterpolationMode;}
			set { _InterpolationMode = value ; this.Invalidate();}
		}


		#endregion


		/// <summary>
		/// Recomputes the whole layout on every paint from the current properties, MouseState and
		/// BlinkState; nothing measured here is kept between paints.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.CompositingQuality = this.CompositingQuality;
			e.Graphics.SmoothingMode = this.SmoothingMode;
			e.Graphics.InterpolationMode = this.InterpolationMode;
			this.SuspendLayout();

			// draw background
			
			e.Graphics.SmoothingMode = SmoothingMode.None;
			
			// Disabled wins over the mouse state; hover and click colours apply only to an enabled
			// control.
			Color bcColor = this.BackColor;
			if (!this.Enabled) bcColor = this.DisabledBackColor;
			else if (MouseState == CtrlMouseState.Over ) bcColor = this.OverBackColor;
			else if (MouseState == CtrlMouseState.Click) bcColor = this.ClickBackColor;			
			// Smoothing is switched off around this call so the filled rectangle keeps hard pixel
			// edges.
			GfxLib.Draw.Rectangle(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), new SolidBrush(bcColor), bcColor, 0);
			
			e.Graphics.SmoothingMode = SmoothingMode;


			// préparation à l'affichage

			// initialisation image
			Size imageSize = new Size(0, 0);
			// imageSize stays 0x0 when no image applies, and the layout below then reduces to the
			// text plus the spacing.
			if (this.Image != null)
			{
				// The bitmap's own size is scaled for the display. An explicit size replaces it
				// and is scaled here as well. Width -1 is the sentinel for "use the
				// bitmap size", and only Width is tested.
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(this.Image.Size);
				if (ImageSize.Width != -1)
				{
					imageSize = GfxLib.Screen.Scale.Factor.ToSize(ImageSize);
				}
			}
			// A set OverImage or ClickImage supplies the layout size for its state, so a hover or
			// press image of a different size moves the text.
			if (MouseState == CtrlMouseState.Over && OverImage != null)
			{
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(this.OverImage.Size);
				if (OverImageSize.Width != -1)
				{
					imageSize = GfxLib.Screen.Scale.Factor.ToSize(OverImageSize);
					}
			}
			if (MouseState == CtrlMouseState.Click && ClickImage != null)
			{
				imageSize = GfxLib.Screen.Scale.Factor.ToSize(this.ClickImage.Size);
				if (ClickImageSize.Width != -1)
				{
					imageSize = GfxLib.Screen.Scale.Factor.ToSize(ClickImageSize);
					}
			}

			//  initialisation marge image
			
			switch (MouseState)
			{
				case (CtrlMouseState.None):
					break;
				case (CtrlMouseState.Over):
					break;
				case (CtrlMouseState.Click):
					break;
           	}

			// initialisation font
			Font tFont = this.Font;
			// The hover or click font replaces the normal font when set, and the chosen font is
			// scaled before the text is measured and drawn.
			if (MouseState == CtrlMouseState.Over && OverTextFont != null) tFont = OverTextFont;
			else if (MouseState == CtrlMouseState.Click && ClickTextFont != null) tFont = ClickTextFont;
			// repasse sur une fontimension virtuelle
			tFont = GfxLib.Screen.Scale.Factor.ToFont(tFont);
			// calcul taille du texte :
			SizeF textSize = e.Graphics.MeasureString(this.Text, tFont);
			// Spacing is scaled like every other stored length before it enters the layout sums.
			int spacing = GfxLib.Screen.Scale.Factor.ToInt(this.Image2TextSpacing);
			
			// calcul des objets à afficher dans le rectangle de dessin
			
			// calcul du rectangle de dessin de l'objet (image + texte + espacement)
			SizeF dObjectSize = new SizeF(0.0f, 0.0f);
			
			// Stacked relations: heights add up with the spacing between them, and the width is
			// the wider of image and text.
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText)
			{
				// hauteur
				dObjectSize.Height = imageSize.Height + spacing + textSize.Height;
				// largeure
				if (imageSize.Width > textSize.Width) dObjectSize.Width = imageSize.Width;
				else dObjectSize.Width = textSize.Width;
			}
			else if (TextImageRelation == TextImageRelation.TextBeforeImage || TextImageRelation == TextImageRelation.ImageBeforeText)
			{
				// Side-by-side relations add one extra pixel to the width. With an image of 16x16,
				// spacing 4 and text measuring 40x12 after scaling, the object is 16 + 4 + 40 + 1
				// = 61 wide and max(16, 12) = 16 high.
				dObjectSize.Width  = imageSize.Width  + spacing + textSize.Width + 1.0f;
				if (imageSize.Height > textSize.Height) dObjectSize.Height = imageSize.Height;
				else dObjectSize.Height = textSize.Height;
			}
			else if (TextImageRelation == TextImageRelation.Overlay)
			{
				// largeur
				if (imageSize.Width > textSize.Width) dObjectSize.Width = imageSize.Width;
				else dObjectSize.Width = textSize.Width;
				// hauteur
				if (imageSize.Height > textSize.Height) dObjectSize.Height = imageSize.Height;
				else dObjectSize.Height = textSize.Height;
			}

			// calcul de l'offset du rectangle de dessin par rapport au alignment
			PointF dObjectOffset = new PointF(0.0f, 0.0f);
			
			// Vertical offset of the object. For a 100x50 control and the 61x16 object, Middle
			// gives Convert.ToInt32(34 / 2f) = 17 and Bottom gives 50 - 16 = 34; an object taller
			// than the control gets a negative offset and is cut at the top.
			if (Alignment == ContentAlignment.TopLeft || Alignment == ContentAlignment.TopCenter || Alignment == ContentAlignment.TopRight) dObjectOffset.Y = 0;
			else if (Alignment == ContentAlignment.MiddleLeft || Alignment == ContentAlignment.MiddleCenter || Alignment == ContentAlignment.MiddleRight) dObjectOffset.Y = Convert.ToInt32(((float)this.Height - dObjectSize.Height) / 2);
			else if (Alignment == ContentAlignment.BottomLeft || Alignment == ContentAlignment.BottomCenter || Alignment == ContentAlignment.BottomRight) dObjectOffset.Y = (float)this.Height - (int)dObjectSize.Height;
			
			// Horizontal offset; Center uses integer division, so (100 - 61) / 2 = 19, and Right
			// gives 100 - 61 = 39.
			if (Alignment == ContentAlignment.TopLeft || Alignment == ContentAlignment.MiddleLeft || Alignment == ContentAlignment.BottomLeft) dObjectOffset.X = 0;
			else if (Alignment == ContentAlignment.TopCenter || Alignment == ContentAlignment.MiddleCenter || Alignment == ContentAlignment.BottomCenter) dObjectOffset.X = Convert.ToInt32((this.Width - (int)dObjectSize.Width) / 2);
			else if (Alignment == ContentAlignment.TopRight || Alignment == ContentAlignment.MiddleRight || Alignment == ContentAlignment.BottomRight) dObjectOffset.X = (float)this.Width - (int)dObjectSize.Width;
			
			// calcul de l'offset et de l'espace disponible pour le texte
			Rectangle tObjectBounds = new Rectangle(0, 0, 0, 0);
			// Top-left point of the text inside the control.
			PointF tObjectOffset = new PointF(0.0f, 0.0f);
			// Top-left point of the image inside the control.
			PointF iObjectOffset = new PointF(0.0f, 0.0f);
			
			// Side by side, image and text are each centred vertically in the object. Continuing
			// the example with ImageBeforeText and MiddleLeft, the image lands at (0, 17), the
			// text at X = 0 + 16 + 4 = 20 and Y = 17 + (16 - 12) / 2 = 19, and its box is 61 - 20
			// = 41 wide.
			if (TextImageRelation == TextImageRelation.TextBeforeImage || TextImageRelation == TextImageRelation.ImageBeforeText)
			{
				// calcul des coordonnées de l'image par rapport au rectangle de dessin de l'objet
				switch (TextImageRelation)
				{
					case (TextImageRelation.ImageBeforeText):
						// calcul des coordonnées de l'image par rapport au rectangle de dessin de l'objet
						iObjectOffset.X = dObjectOffset.X;
						tObjectOffset.X = iObjectOffset.X + imageSize.Width  + spacing;
						break;
					case (TextImageRelation.TextBeforeImage):
						tObjectOffset.X = dObjectOffset.X;
						iObjectOffset.X = tObjectOffset.X + textSize.Width  + spacing;
						break;
           		}
				iObjectOffset.Y = dObjectOffset.Y + (int)((dObjectSize.Height - imageSize.Height) / 2);
				tObjectOffset.Y = dObjectOffset.Y + (int)((dObjectSize.Height - textSize.Height) / 2);
				// calcul du rectangle d'affichage du texte
				tObjectBounds.X = (int)tObjectOffset.X;
				tObjectBounds.Y = (int)tObjectOffset.Y;
				tObjectBounds.Width = (int)dObjectSize.Width - (imageSize.Width + spacing);
				tObjectBounds.Height = (int)textSize.Height;
			}
			
			// Stacked, the image is centred horizontally in the object, but the text box spans the
			// control width less one pixel and is later drawn TopCenter. The text therefore
			// centres on the control, while a Left or Right Alignment moves only the image.
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText)
			{
				// calcul des coordonnées de l'image par rapport au rectangle de dessin de l'objet
				switch (TextImageRelation)
				{
					case (TextImageRelation.ImageAboveText):
						// calcul des coordonnées de l'image par rapport au rectangle de dessin de l'objet
						iObjectOffset.Y = dObjectOffset.Y;
						tObjectOffset.Y = iObjectOffset.Y + imageSize.Height + spacing;
						break;
					case (TextImageRelation.TextAboveImage):
						tObjectOffset.Y = dObjectOffset.Y;
						iObjectOffset.Y = tObjectOffset.Y + textSize.Height + spacing;
						break;
       			}
				iObjectOffset.X = dObjectOffset.X + (int)((dObjectSize.Width - imageSize.Width) / 2);
				// calcul du rectangle d'affichage du texte
				tObjectOffset.X = this.Width / 2;
				tObjectBounds.X = 0;
				tObjectBounds.Y = (int)tObjectOffset.Y;
				tObjectBounds.Width = this.Width - 1;
				tObjectBounds.Height = (int)textSize.Height;
			}
			
			// Overlay centres the image in the object, while the text box covers the whole control
			// and uses Alignment directly, so the text lines up with the control edges rather than
			// with the image.
			if (TextImageRelation == TextImageRelation.Overlay)
			{
				// calcul des coordonnées de l'image par rapport au rectangle de dessin de l'objet
				iObjectOffset.X = dObjectOffset.X + (int)((dObjectSize.Width - imageSize.Width) / 2);
				tObjectOffset.X = dObjectOffset.X + (int)((dObjectSize.Width - textSize.Width) / 2);
				iObjectOffset.Y = dObjectOffset.Y + (int)((dObjectSize.Height - imageSize.Height) / 2);
				tObjectOffset.Y = dObjectOffset.Y + (int)((dObjectSize.Height - textSize.Height) / 2);
				// calcul du rectangle d'affichage du texte
				tObjectBounds.X = 0;
				tObjectBounds.Y = 0;
				tObjectBounds.Width = this.Width;
				tObjectBounds.Height = this.Height;
			}
			
			// dessin de l'image

			if (Image != null)
			{
				// Smoothing is off while the bitmap is drawn; the configured mode is restored
				// after drawing.
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
				// seclection de l'image
				System.Drawing.Image img = GfxLib.Images.Opacity(Image, ImageOpacity);
				// Precedence: disabled greying comes first, then the blink greying, and the hover
				// and click images are considered only when neither applies.
				if (!this.Enabled) img = SwapImage(img, GfxLib.Images.ConvertToGrayScale(img, DisabledImageGrayScale));
				else if (!BlinkHideImage && BlinkImage && BlinkState == CtrlBlinkState.Hide) img = SwapImage(img, GfxLib.Images.ConvertToGrayScale(img, -50));
				else
				{
					if (MouseState == CtrlMouseState.Over && OverImage != null)
					{
						img = SwapImage(img, GfxLib.Images.Opacity(OverImage, OverImageOpacity));
					}
					if (MouseState == CtrlMouseState.Click && ClickImage != null)
					{
						img = SwapImage(img, GfxLib.Images.Opacity(ClickImage, ClickImageOpacity));
					}
				}
				// calcul de l'offset de l'image en fonction de la taille du controle
				switch (MouseState)
				{
					case (CtrlMouseState.None):
						// The location offset follows MouseState even when the control is
						// disabled, and it is added after layout.
						iObjectOffset.X = iObjectOffset.X + GfxLib.Screen.Scale.Factor.ToPoint(ImageLocation).X;
						iObjectOffset.Y = iObjectOffset.Y + GfxLib.Screen.Scale.Factor.ToPoint(ImageLocation).Y;
						break;
					case (CtrlMouseState.Over):
						iObjectOffset.X = iObjectOffset.X + GfxLib.Screen.Scale.Factor.ToPoint(OverImageLocation).X;
						iObjectOffset.Y = iObjectOffset.Y + GfxLib.Screen.Scale.Factor.ToPoint(OverImageLocation).Y;
						break;
					case (CtrlMouseState.Click):
						iObjectOffset.X = iObjectOffset.X + GfxLib.Screen.Scale.Factor.ToPoint(ClickImageLocation).X;
						iObjectOffset.Y = iObjectOffset.Y + GfxLib.Screen.Scale.Factor.ToPoint(ClickImageLocation).Y;
						break;
           		}

				// dessin
				if (!(this.BlinkImage && this.BlinkHideImage) || (this.BlinkImage && BlinkState == CtrlBlinkState.Show))
				{
					// The image is left out only when BlinkImage and BlinkHideImage are both set
					// and the phase is Hide; otherwise it is stretched into imageSize.
					e.Graphics.DrawImage(img, new Rectangle((int)iObjectOffset.X, (int)iObjectOffset.Y, imageSize.Width, imageSize.Height));
				}
				// Releases the image just drawn, unless it is one of the stored bitmaps.
				SwapImage(img, null);
				e.Graphics.SmoothingMode = SmoothingMode;
			}
			
			// dessin du texte
			
			e.Graphics.CompositingQuality = this.CompositingQuality;
			e.Graphics.SmoothingMode = this.SmoothingMode;
			// Text uses a fixed bicubic interpolation, not the InterpolationMode property.
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			Color tColor = this.ForeColor;
			// Disabled text keeps the RGB of ForeColor with DisabledTextOpacity as alpha; hover
			// and click colours replace ForeColor entirely.
			if (!this.Enabled) tColor = Color.FromArgb(this.DisabledTextOpacity, this.ForeColor);
			else if (MouseState == CtrlMouseState.Over ) tColor = this.OverTextColor;
			else if (MouseState == CtrlMouseState.Click) tColor = this.ClickTextColor;
			
			ContentAlignment loAlignment = Alignment;
			// Stacked relations force TopCenter because the text box already spans the full width
			// at the row computed above.
			if (TextImageRelation == TextImageRelation.TextAboveImage || TextImageRelation == TextImageRelation.ImageAboveText) loAlignment = ContentAlignment.TopCenter;
			
			//calcul de la location
			switch (MouseState)
			{
				case (CtrlMouseState.None):
					// The state's text offset moves the box after layout and leaves its size
					// unchanged.
					tObjectBounds =  new Rectangle(tObjectBounds.Left + GfxLib.Screen.Scale.Factor.ToPoint(TextLocation).X, tObjectBounds.Top + GfxLib.Screen.Scale.Factor.ToPoint(TextLocation).Y, tObjectBounds.Width, tObjectBounds.Height);
					break;
				case (CtrlMouseState.Over):
					tObjectBounds =  new Rectangle(tObjectBounds.Left + GfxLib.Screen.Scale.Factor.ToPoint(OverTextLocation).X, tObjectBounds.Top + GfxLib.Screen.Scale.Factor.ToPoint(OverTextLocation).Y, tObjectBounds.Width, tObjectBounds.Height);
					break;
				case (CtrlMouseState.Click):
					tObjectBounds =  new Rectangle(tObjectBounds.Left + GfxLib.Screen.Scale.Factor.ToPoint(ClickTextLocation).X, tObjectBounds.Top + GfxLib.Screen.Scale.Factor.ToPoint(ClickTextLocation).Y, tObjectBounds.Width, tObjectBounds.Height);
					break;
           	}

			// The main text is trimmed with an ellipsis when it does not fit its box, and its
			// shadow depth drops to 0 while disabled.
			GfxLib.Draw.TextRectWithShadow(e.Graphics, Text, tFont, tColor, TextShadowColor, (Enabled ? this.TextShadowDepth : 0), tObjectBounds, loAlignment, TextRendering, StringTrimming.EllipsisCharacter);
			// Text2 ignores the mouse state and the image layout. It is always drawn in
			// Text2Bound, scaled for the display.
			GfxLib.Draw.TextRectWithShadow(e.Graphics, Text2, GfxLib.Screen.Scale.Factor.ToFont(this.Text2Font), (this.Enabled ? this.Text2Color : System.Drawing.Color.FromArgb(this.DisabledTextOpacity, this.Text2Color)), this.Text2ShadowColor, (Enabled ? this.Text2ShadowDepth : 0), GfxLib.Screen.Scale.Factor.ToRectangle(this.Text2Bound), this.Text2Alignment, this.Text2Rendering, StringTrimming.EllipsisCharacter);

			// dessine les bords
			
			e.Graphics.SmoothingMode = SmoothingMode.None;

			// Start from the normal borders; the hover or press borders replace all twelve values
			// together, so a state's Border is used whole and never merged with the normal one.
			bool bLeftVisible = this.Borders.LeftVisible;
			bool bRightVisible = this.Borders.RightVisible;
			bool bTopVisible = this.Borders.TopVisible;
			bool bBottomVisible = this.Borders.BottomVisible;
			int bLeftWidth = this.Borders.LeftWidth;
			int bRightWidth = this.Borders.RightWidth;
			int bTopWidth = this.Borders.TopWidth;
			int bBottomWidth = this.Borders.BottomWidth;
			Color bLeftColor = this.Borders.LeftColor;
			Color bRightColor = this.Borders.RightColor;
			Color bTopColor = this.Borders.TopColor;
			Color bBottomColor = this.Borders.BottomColor;

			// No border at all is drawn while the control is disabled.
			if (this.Enabled)
			{
				if (MouseState == CtrlMouseState.Over)
				{
					bLeftVisible = this.OverBorders.LeftVisible;
					bRightVisible = this.OverBorders.RightVisible;
					bTopVisible = this.OverBorders.TopVisible;
					bBottomVisible = this.OverBorders.BottomVisible;
					bLeftWidth = this.OverBorders.LeftWidth;
					bRightWidth = this.OverBorders.RightWidth;
					bTopWidth = this.OverBorders.TopWidth;
					bBottomWidth = this.OverBorders.BottomWidth;
					bLeftColor = this.OverBorders.LeftColor;
					bRightColor = this.OverBorders.RightColor;
					bTopColor = this.OverBorders.TopColor;
					bBottomColor = this.OverBorders.BottomColor;
				}
				else if (MouseState == CtrlMouseState.Click)
				{
					bLeftVisible = this.ClickBorders.LeftVisible;
					bRightVisible = this.ClickBorders.RightVisible;
					bTopVisible = this.ClickBorders.TopVisible;
					bBottomVisible = this.ClickBorders.BottomVisible;
					bLeftWidth = this.ClickBorders.LeftWidth;
					bRightWidth = this.ClickBorders.RightWidth;
					bTopWidth = this.ClickBorders.TopWidth;
					bBottomWidth = this.ClickBorders.BottomWidth;
					bLeftColor = this.ClickBorders.LeftColor;
					bRightColor = this.ClickBorders.RightColor;
					bTopColor = this.ClickBorders.TopColor;
					bBottomColor = this.ClickBorders.BottomColor;
				}
				// dessine le bord visible ou non
				if (bLeftVisible) e.Graphics.DrawLine(new Pen(bLeftColor, bLeftWidth), 0, 0, 0, this.Height);
				// Right and bottom lines sit at Width - 1 and Height - 1, the last visible column
				// and row; a pen wider than 1 is centred on its line, so part of it falls outside
				// the control and is clipped.
				if (bRightVisible) e.Graphics.DrawLine(new Pen(bRightColor, bRightWidth), this.Width - 1, 0, this.Width - 1, this.Height);
				if (bTopVisible) e.Graphics.DrawLine(new Pen(bTopColor, bTopWidth), 0, 0, this.Width, 0);
				if (bBottomVisible) e.Graphics.DrawLine(new Pen(bBottomColor, bBottomWidth), 0, this.Height - 1, this.Width, this.Height - 1);
			}
			this.ResumeLayout(true);
		}

		
		/// <summary>
		/// Pressing enters Click and repaints before the base class raises MouseDown.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			MouseState = CtrlMouseState.Click;
			this.Invalidate();
			base.OnMouseDown(e);
		}


		/// <summary>
		/// Release returns to None rather than Over, so the normal look shows until the pointer
		/// leaves and enters again.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			MouseState = CtrlMouseState.None;
			this.Invalidate();
			base.OnMouseUp(e);
		}
		
		/// <summary>
		/// Repaints on every pointer move without changing the state.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			this.Invalidate();
			base.OnMouseMove(e);
		}
		
		/// <summary>
		/// Entering the control switches to the hover look.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			MouseState = CtrlMouseState.Over;
			this.Invalidate();
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Leaving the control returns to the normal look.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			MouseState = CtrlMouseState.None;
			this.Invalidate();
			base.OnMouseLeave(e);
		}
		
		/// <summary>
		/// Alternates the phase on each tick and repaints, so one full blink cycle lasts two
		/// intervals.
		/// </summary>
		private void BlinkTimer_Tick(object sender, EventArgs e)
		{
			if (this.BlinkState == CtrlBlinkState.Show) this.BlinkState = CtrlBlinkState.Hide;
			else this.BlinkState = CtrlBlinkState.Show;
			this.Invalidate();
		}

		/// <summary>
		/// Returns next for the caller to keep, and disposes current only when it is a temporary:
		/// not null, not next itself, and none of _Image, _OverImage or _ClickImage. This keeps the
		/// property bitmaps alive even if a GfxLib helper hands back its input; SwapImage(img,
		/// null) just releases img.
		/// </summary>
		private System.Drawing.Image SwapImage(System.Drawing.Image current, System.Drawing.Image next)
		{
			if (current != null && current != next && current != _Image && current != _OverImage && current != _ClickImage) current.Dispose();
			return next;
		}
	}
}
