using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Trackbar
    /// </summary>
    [ToolboxBitmap(typeof(TrackBar))]
    public class TrackBar : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            //
            // Modify the state of the control so that it doesn't flicker...
            //
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SuspendLayout();
            //
            // TrackBar
            //
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TrackBar";
            this.Size = new System.Drawing.Size(200, 50);
            this.ResumeLayout(false);
            this.TabStop = false;
            //
            // On active le scroll par la moulette
            //
            MouseWheel += OnMouseWheel;
        }
        [Description("Style du curseur")]
        public enum CursorStyles
        {
            // Rectangle
            Rectangle,
            // Rectangle arrondi
            RoundRect,
            // Ellipse
            Ellipse
        }
        [Description("Position du texte de la valeur")]
        public enum ValueTextLocations
        {
            // Centré sur le curseur
            Cursor,
            // A gauche de la barre
            BarLeft,
            // Au centre de la barre
            BarCenter,
            // A droite de la barre
            BarRight
        }

        /// <summary>
        /// Indique l'état du clavier pour la souris
        /// Donne notamment la possibilité de connaitre s'il y a un clique droit ou gauche
        /// </summary>
        private MouseButtons MouseButtonState = MouseButtons.None;
        /// <summary>
        /// Localisation du clic souris
        /// </summary>
        private Point MouseDownPosition = new Point(0, 0);
        /// <summary>
        /// Indique si la souris est au dessus du curseur ou non
        /// </summary>
        private bool MouseOverCursor = false;
        /// <summary>
        /// Indique si le clic souris est sur le curseur ou non
        /// </summary>
        private bool MouseDownCursor = false;
        /// <summary>
        /// Indique si la souris est au dessus de la barre ou non
        /// </summary>
        private bool MouseOverBar = false;
        /// <summary>
        /// Indique si le clic souris est sur la barre ou non
        /// </summary>
        private bool MouseDownBar = false;

        // Variables
        /// <summary>
        /// Petite distance de déplacement
        /// </summary>
        [Description("Petite distance de déplacement")]
        private int _SmallChange = 1;
        /// <summary>
        /// Grande distance de déplacement
        /// </summary>
        [Description("Grande distance de déplacement")]
        private int _LargeChange = 5;
        /// <summary>
        /// Valeur minimum
        /// </summary>
        [Description("Valeur minimum")]
        private int _MinValue = 0;
        /// <summary>
        /// Valeur maximum
        /// </summary>
        [Description("Valeur maximum")]
        private int _MaxValue = 100;
        /// <summary>
        /// Valeur
        /// </summary>
        [Description("Valeur")]
        private int _Value = 50;
        /// <summary>
        /// Visibilité de la valeur minimum
        /// </summary>
        [Description("Visibilité de la valeur minimum")]
        private bool _MinValueVisible = true;
        /// <summary>
        /// Police du texte de la valeur minimum
        /// </summary>
        [Description("Police du texte de la valeur minimum")]
        private Font _MinValueTextFont = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Couleur du texte de la valeur minimum
        /// </summary>
        [Description("Couleur du texte de la valeur minimum")]
        private Color _MinValueTextFontColor = Color.Black;
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur minimum
        /// </summary>
        [Description("Couleur de l'ombre du texte de la valeur minimum")]
        private Color _MinValueTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Distance de l'ombre du texte de la valeur minimum
        /// </summary>
        [Description("Distance de l'ombre du texte de la valeur minimum")]
        private int _MinValueTextShadowDepth = 1;
        /// <summary>
        /// Alignemant du texte de la valeur minimum
        /// </summary>
        [Description("Alignemant du texte de la valeur minimum")]
        private ContentAlignment _MinValueTextAlignment = ContentAlignment.BottomLeft;
        /// <summary>
        /// Format du texte de la valeur minimum
        /// </summary>
        [Description("Format du texte de la valeur minimum")]
        private string _MinValueTextFormat = "0\\%";
        /// <summary>
        /// Position relative du texte de la valeur minimum
        /// </summary>
        [Description("Position relative du texte de la valeur minimum")]
        private Point _MinValueTextRelativeLocation = new Point(0, 0);
        /// <summary>
        /// Visibilité de la valeur maximum
        /// </summary>
        [Description("Visibilité de la valeur maximum")]
        private bool _MaxValueVisible = true;
        /// <summary>
        /// Police du texte de la valeur maximum
        /// </summary>
        [Description("Police du texte de la valeur maximum")]
        private Font _MaxValueTextFont = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Couleur du texte de la valeur maximum
        /// </summary>
        [Description("Couleur du texte de la valeur maximum")]
        private Color _MaxValueTextFontColor = Color.Black;
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur maximum
        /// </summary>
        [Description("Couleur de l'ombre du texte de la valeur maximum")]
        private Color _MaxValueTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Distance de l'ombre du texte de la valeur maximum
        /// </summary>
        [Description("Distance de l'ombre du texte de la valeur maximum")]
        private int _MaxValueTextShadowDepth = 1;
        /// <summary>
        /// Alignemant du texte de la valeur maximum
        /// </summary>
        [Description("Alignemant du texte de la valeur maximum")]
        private ContentAlignment _MaxValueTextAlignment = ContentAlignment.BottomRight;
        /// <summary>
        /// Format du texte de la valeur maximum
        /// </summary>
        [Description("Format du texte de la valeur maximum")]
        private string _MaxValueTextFormat = "0\\%";
        /// <summary>
        /// Position relative du texte de la valeur maximum
        /// </summary>
        [Description("Position relative du texte de la valeur maximum")]
        private Point _MaxValueTextRelativeLocation = new Point(0, 0);
        /// <summary>
        /// Visibilité de la valeur
        /// </summary>
        [Description("Visibilité de la valeur")]
        private bool _ValueVisible = true;
        /// <summary>
        /// Police du texte de la valeur
        /// </summary>
        [Description("Police du texte de la valeur")]
        private Font _ValueTextFont = new Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Couleur du texte de la valeur
        /// </summary>
        [Description("Couleur du texte de la valeur")]
        private Color _ValueTextFontColor = Color.Black;
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur
        /// </summary>
        [Description("Couleur de l'ombre du texte de la valeur")]
        private Color _ValueTextShadowColor = Color.FromArgb(50, 0, 0, 0);
        /// <summary>
        /// Distance de l'ombre du texte de la valeur
        /// </summary>
        [Description("Distance de l'ombre du texte de la valeur")]
        private int _ValueTextShadowDepth = 1;
        /// <summary>
        /// Alignemant du texte de la valeur
        /// </summary>
        [Description("Alignemant du texte de la valeur")]
        private ContentAlignment _ValueTextAlignment = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Format du texte de la valeur
        /// </summary>
        [Description("Format du texte de la valeur")]
        private string _ValueTextFormat = "0\\%";
        /// <summary>
        /// Position relative du texte de la valeur
        /// </summary>
        [Description("Position relative du texte de la valeur")]
        private Point _ValueTextRelativeLocation = new Point(0, 0);
        /// <summary>
        /// Position du texte de la valeur centré sur le curseur
        /// </summary>
        [Description("Position du texte de la valeur centré sur le curseur")]
        private bool _ValueTextOnCursorLocation = true;
        /// <summary>
        /// Position du texte de la valeur
        /// </summary>
        private TrackBar.ValueTextLocations _ValueTextLocation = ValueTextLocations.Cursor;
        /// <summary>
        /// Couleur de la barre
        /// </summary>
        [Description("Couleur de la barre")]
        private Color _BarColor = Color.SteelBlue;
        /// <summary>
        /// Couleur de la barre avant le curseur
        /// </summary>
        [Description("Couleur de la barre avant le curseur")]
        private Color _BarBeforeCursorColor = Color.SteelBlue;
        /// <summary>
        /// Couleur de la barre après le curseur
        /// </summary>
        [Description("Couleur de la barre après le curseur")]
        private Color _BarAfterCursorColor = Color.SteelBlue;
        /// <summary>
        /// Epaisseur de la barre
        /// </summary>
        [Description("Epaisseur de la barre")]
        private int _BarWidth = 5;
        /// <summary>
        /// Couleur du curseur
        /// </summary>
        [Description("Couleur du curseur")]
        private Color _CursorColor = Color.LightSteelBlue;
        /// <summary>
        /// Couleur du curseur lors du survole
        /// </summary>
        [Description("Couleur du curseur lors du survole")]
        private Color _CursorMouseOverColor = Color.Gold;
        /// <summary>
        /// Couleur du curseur lors de la sélection
        /// </summary>
        [Description("Couleur du curseur lors de la sélection")]
        private Color _CursorMouseDownColor = Color.Red;
        /// <summary>
        /// Taille du curseur
        /// </summary>
        [Description("Taille du curseur")]
        private Size _CursorSize = new Size(10, 10);
        /// <summary>
        /// Visibilité de l'ombre du curseur
        /// </summary>
        [Description("Visibilité de l'ombre du curseur")]
        private bool _CursorShadowVisible = true;
        /// <summary>
        /// Couleur de l'ombre du curseur
        /// </summary>
        [Description("Couleur de l'ombre du curseur")]
        private Color _CursorShadowColor = Color.FromArgb(40, 0, 0, 0);
        /// <summary>
        /// Taille de l'ombre du curseur
        /// </summary>
        [Description("Taille de l'ombre du curseur")]
        private Size _CursorShadowSize = new Size(12, 10);
        /// <summary>
        /// Position relative de l'ombre du curseur
        /// </summary>
        [Description("Position relative de l'ombre du curseur")]
        private Point _CursorShadowRelativeLocation = new Point(-1, 0);
        /// <summary>
        /// Style du curseur
        /// </summary>
        private TrackBar.CursorStyles _CursorStyle = CursorStyles.Ellipse;
        /// <summary>
        /// Marge autour du trackbar
        /// </summary>
        [Description("Marge autour du trackbar")]
        private Padding _TrackBarMargin = new Padding(0, 0, 0, 0);
        /// <summary>
        /// Qualité du texte
        /// </summary>
        [Description("Qualité du texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


        /// <summary>
        /// Nouvelle instance de TrackBar
        /// </summary>
        public TrackBar()
        {
            //
            // This call is required by the Windows.Forms Designer.
            //
            InitializeComponent();
        }


        // Propriétés du trackbar
        /// <summary>
        /// Petite distance de déplacement
        /// </summary>
        public int SmallChange
        {
            get
            {
                return _SmallChange;
            }
            set
            {
                _SmallChange = value;
            }
        }
        /// <summary>
        /// Grande distance de déplacement
        /// </summary>
        public int LargeChange
        {
            get
            {
                return _LargeChange;
            }
            set
            {
                _LargeChange = value;
            }
        }
        /// <summary>
        /// Valeur minimum
        /// </summary>
        public int MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                // Setting a bound does not re-clamp the current Value, so Value can sit outside a
                // newly narrowed range until it is next assigned.
                _MinValue = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Valeur maximum
        /// </summary>
        public int MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                // Setting a bound does not re-clamp the current Value. MaxValue equal to MinValue
                // places the cursor on the left edge of the bar.
                _MaxValue = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Valeur
        /// </summary>
        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                int previousValue = _Value;
                // Clamps into [MinValue, MaxValue] rather than rejecting out-of-range input. The
                // wheel and bar-click handlers depend on this, because they add or subtract
                // SmallChange without checking the bounds. MinValue is tested first, so if
                // MinValue > MaxValue, any value below MinValue becomes MinValue.
                if (value < MinValue)       _Value = MinValue;
                else if (value > MaxValue)  _Value = MaxValue;
                else                        _Value = value;

                // ValueChanged fires only when the clamped value actually differs and the control
                // is enabled. Setting Value while disabled updates it silently, and no event is
                // sent later to catch up. Setting the same value, or a value that clamps to the
                // current one, raises nothing.
                if (Enabled && !(previousValue == _Value))
                    OnValueChanged(new System.EventArgs());

                Invalidate();
            }
        }
        /// <summary>
        /// Visibilité de la valeur minimum
        /// </summary>
        public bool MinValueVisible
        {
            get
            {
                return _MinValueVisible;
            }
            set
            {
                _MinValueVisible = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Police du texte de la valeur minimum
        /// </summary>
        public Font MinValueTextFont
        {
            get
            {
                // The getter returns a font scaled by the screen factor while the field keeps the
                // unscaled font. Reading the property and setting it back can therefore apply the
                // scale twice.
                return GfxLib.Screen.Scale.Factor.ToFont(_MinValueTextFont);
            }
            set
            {
                _MinValueTextFont = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du texte de la valeur minimum
        /// </summary>
        public Color MinValueTextFontColor
        {
            get
            {
                return _MinValueTextFontColor;
            }
            set
            {
                _MinValueTextFontColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur minimum
        /// </summary>
        public Color MinValueTextShadowColor
        {
            get
            {
                return _MinValueTextShadowColor;
            }
            set
            {
                _MinValueTextShadowColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Distance de l'ombre du texte de la valeur minimum
        /// </summary>
        public int MinValueTextShadowDepth
        {
            get
            {
                // Stored unscaled and returned scaled. Round-tripping through the property can
                // compound the screen factor.
                return GfxLib.Screen.Scale.Factor.ToInt(_MinValueTextShadowDepth);
            }
            set
            {
                _MinValueTextShadowDepth = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Alignemant du texte de la valeur minimum
        /// </summary>
        public ContentAlignment MinValueTextAlignment
        {
            get
            {
                return _MinValueTextAlignment;
            }
            set
            {
                _MinValueTextAlignment = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Format du texte de la valeur minimum
        /// </summary>
        public string MinValueTextFormat
        {
            get
            {
                return _MinValueTextFormat;
            }
            set
            {
                _MinValueTextFormat = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position relative du texte de la valeur minimum
        /// </summary>
        public Point MinValueTextRelativeLocation
        {
            get
            {
                // Stored unscaled and returned scaled. Round-tripping through the property can
                // compound the screen factor.
                return GfxLib.Screen.Scale.Factor.ToPoint(_MinValueTextRelativeLocation);
            }
            set
            {
                _MinValueTextRelativeLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Visibilité de la valeur maximum
        /// </summary>
        public bool MaxValueVisible
        {
            get
            {
                return _MaxValueVisible;
            }
            set
            {
                _MaxValueVisible = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Police du texte de la valeur maximum
        /// </summary>
        public Font MaxValueTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_MaxValueTextFont);
            }
            set
            {
                _MaxValueTextFont = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du texte de la valeur maximum
        /// </summary>
        public Color MaxValueTextFontColor
        {
            get
            {
                return _MaxValueTextFontColor;
            }
            set
            {
                _MaxValueTextFontColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur maximum
        /// </summary>
        public Color MaxValueTextShadowColor
        {
            get
            {
                return _MaxValueTextShadowColor;
            }
            set
            {
                _MaxValueTextShadowColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Distance de l'ombre du texte de la valeur maximum
        /// </summary>
        public int MaxValueTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_MaxValueTextShadowDepth);
            }
            set
            {
                _MaxValueTextShadowDepth = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Alignemant du texte de la valeur maximum
        /// </summary>
        public ContentAlignment MaxValueTextAlignment
        {
            get
            {
                return _MaxValueTextAlignment;
            }
            set
            {
                _MaxValueTextAlignment = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Format du texte de la valeur maximum
        /// </summary>
        public string MaxValueTextFormat
        {
            get
            {
                return _MaxValueTextFormat;
            }
            set
            {
                _MaxValueTextFormat = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position relative du texte de la valeur maximum
        /// </summary>
        public Point MaxValueTextRelativeLocation
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_MaxValueTextRelativeLocation);
            }
            set
            {
                _MaxValueTextRelativeLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Visibilité de la valeur
        /// </summary>
        public bool ValueVisible
        {
            get
            {
                return _ValueVisible;
            }
            set
            {
                _ValueVisible = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Police du texte de la valeur
        /// </summary>
        public Font ValueTextFont
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_ValueTextFont);
            }
            set
            {
                _ValueTextFont = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du texte de la valeur
        /// </summary>
        public Color ValueTextFontColor
        {
            get
            {
                return _ValueTextFontColor;
            }
            set
            {
                _ValueTextFontColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de l'ombre du texte de la valeur
        /// </summary>
        public Color ValueTextShadowColor
        {
            get
            {
                return _ValueTextShadowColor;
            }
            set
            {
                _ValueTextShadowColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Distance de l'ombre du texte de la valeur
        /// </summary>
        public int ValueTextShadowDepth
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_ValueTextShadowDepth);
            }
            set
            {
                _ValueTextShadowDepth = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Alignemant du texte de la valeur
        /// </summary>
        public ContentAlignment ValueTextAlignment
        {
            get
            {
                return _ValueTextAlignment;
            }
            set
            {
                _ValueTextAlignment = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Format du texte de la valeur
        /// </summary>
        public string ValueTextFormat
        {
            get
            {
                return _ValueTextFormat;
            }
            set
            {
                _ValueTextFormat = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position relative du texte de la valeur
        /// </summary>
        public Point ValueTextRelativeLocation
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_ValueTextRelativeLocation);
            }
            set
            {
                _ValueTextRelativeLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position du texte de la valeur centré sur le curseur
        /// </summary>
        public bool ValueTextOnCursorLocation
        {
            get
            {
                return _ValueTextOnCursorLocation;
            }
            set
            {
                _ValueTextOnCursorLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position du texte de la valeur
        /// </summary>
        public ValueTextLocations ValueTextLocation
        {
            get
            {
                return _ValueTextLocation;
            }
            set
            {
                _ValueTextLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de la barre
        /// </summary>
        public Color BarColor
        {
            get
            {
                return _BarColor;
            }
            set
            {
                _BarColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de la barre avant le curseur
        /// </summary>
        public Color BarBeforeCursorColor
        {
            get
            {
                return _BarBeforeCursorColor;
            }
            set
            {
                _BarBeforeCursorColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de la barre après le curseur
        /// </summary>
        public Color BarAfterCursorColor
        {
            get
            {
                return _BarAfterCursorColor;
            }
            set
            {
                _BarAfterCursorColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Epaisseur de la barre
        /// </summary>
        public int BarWidth
        {
            get
            {
                // The scaled thickness feeds BarBound; a reassignment from the getter stores the
                // already scaled value.
                return GfxLib.Screen.Scale.Factor.ToInt(_BarWidth);
            }
            set
            {
                _BarWidth = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du curseur
        /// </summary>
        public Color CursorColor
        {
            get
            {
                return _CursorColor;
            }
            set
            {
                _CursorColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du curseur lors du survole
        /// </summary>
        public Color CursorMouseOverColor
        {
            get
            {
                return _CursorMouseOverColor;
            }
            set
            {
                _CursorMouseOverColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur du curseur lors de la sélection
        /// </summary>
        public Color CursorMouseDownColor
        {
            get
            {
                return _CursorMouseDownColor;
            }
            set
            {
                _CursorMouseDownColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Taille du curseur
        /// </summary>
        public Size CursorSize
        {
            get
            {
                // The scaled size drives both the drawn cursor and the hit test in OnMouseMove, so
                // they stay aligned at any screen factor.
                return GfxLib.Screen.Scale.Factor.ToSize(_CursorSize);
            }
            set
            {
                _CursorSize = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Visibilité de l'ombre du curseur
        /// </summary>
        public bool CursorShadowVisible
        {
            get
            {
                return _CursorShadowVisible;
            }
            set
            {
                _CursorShadowVisible = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Couleur de l'ombre du curseur
        /// </summary>
        public Color CursorShadowColor
        {
            get
            {
                return _CursorShadowColor;
            }
            set
            {
                _CursorShadowColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Taille de l'ombre du curseur
        /// </summary>
        public Size CursorShadowSize
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToSize(_CursorShadowSize);
            }
            set
            {
                _CursorShadowSize = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Position relative de l'ombre du curseur
        /// </summary>
        public Point CursorShadowRelativeLocation
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPoint(_CursorShadowRelativeLocation);
            }
            set
            {
                _CursorShadowRelativeLocation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Style du curseur
        /// </summary>
        public CursorStyles CursorStyle
        {
            get
            {
                return _CursorStyle;
            }
            set
            {
                _CursorStyle = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Marge autour de la barre
        /// </summary>
        public Padding TrackBarMargin
        {
            get
            {
                // The scaled margins define TrackBarBound, which every pixel-to-value conversion
                // uses.
                return GfxLib.Screen.Scale.Factor.ToPadding(_TrackBarMargin);
            }
            set
            {
                _TrackBarMargin = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Qualité du texte
        /// </summary>
        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get
            {
                return _TextRendering;
            }
            set
            {
                _TextRendering = value;
                Invalidate();
            }
        }


        // Sous propriétés
        /// <summary>
        /// Retourne la zone disponible pour le trackbar (en tenant compte des marges)
        /// </summary>
        [Description("Retourne la zone du trackbar")]
        [Browsable(false)]
        public Rectangle TrackBarBound
        {
            // The right margin is subtracted from the width, but the bottom margin is subtracted
            // from the height without removing the top margin. With Top = 5, Bottom = 5 and Height
            // = 50, the height comes out as 45 rather than 40.
            get
            {
                // Retour
                return new Rectangle(TrackBarMargin.Left, TrackBarMargin.Top, Width - TrackBarMargin.Right - TrackBarMargin.Left, Height - TrackBarMargin.Bottom);
            }
        }
        /// <summary>
        /// Retourne la zone de la barre
        /// </summary>
        [Description("Retourne la zone de la barre")]
        [Browsable(false)]
        public Rectangle BarBound
        {
            // The bar is centred vertically in TrackBarBound, with a height of BarWidth. Its width
            // is TrackBarBound.Left + TrackBarBound.Width, so with a left margin of 10 and a
            // control width of 200 (giving a bound width of 190), the bar runs from x = 10 to x =
            // 210.
            get
            {
                // Retour
                return new Rectangle(TrackBarBound.Left, TrackBarBound.Top + TrackBarBound.Height / 2 - BarWidth / 2, TrackBarBound.Left + TrackBarBound.Width, BarWidth);
            }
        }
        /// <summary>
        /// Retourne la zone de la barre avant le curseur
        /// </summary>
        [Description("Retourne la zone de la barre avant le curseur")]
        [Browsable(false)]
        public Rectangle BarBeforeCursorBound
        {
            // This spans from the bar start to the cursor centre. The width comes from pos.X, so
            // the two bar segments meet exactly at the cursor centre.
            get
            {
                // Position
                Point pos = PixelFromValue(Value);

                // Retour
                return new Rectangle(BarBound.X, BarBound.Y, pos.X - BarBound.X, BarBound.Height);
            }
        }
        /// <summary>
        /// Retourne la zone de la barre après le curseur
        /// </summary>
        [Description("Retourne la zone de la barre avant le curseur")]
        [Browsable(false)]
        public Rectangle BarAfterCursorBound
        {
            // The width is BarBound.Width - pos.X. This ends at BarBound.Width, not
            // BarBound.Right, so it only reaches the right end of the bar when BarBound.X is 0.
            get
            {
                // Position
                Point pos = PixelFromValue(Value);

                // Retour
                return new Rectangle(pos.X, BarBound.Y, BarBound.Width - pos.X, BarBound.Height);
            }
        }
        /// <summary>
        /// Retourne la zone du curseur
        /// </summary>
        [Description("Retourne la zone du curseur")]
        [Browsable(false)]
        public Rectangle CursorBound
        {
            // The rectangle is centred on the value pixel. Odd sizes lose one pixel to integer
            // division; a width of 11 gives a left edge at pos.X - 5.
            get
            {
                // Position
                Point pos = PixelFromValue(Value);

                // Retour
                return new Rectangle(pos.X - CursorSize.Width / 2, pos.Y - CursorSize.Height / 2, CursorSize.Width, CursorSize.Height);
            }
        }
        /// <summary>
        /// Retourne la zone de l'ombre du curseur
        /// </summary>
        [Description("Retourne la zone du curseur")]
        [Browsable(false)]
        public Rectangle CursorShadowBound
        {
            // The shadow is centred like the cursor and then shifted by
            // CursorShadowRelativeLocation. With the defaults 12x10 and (-1, 0), it sits one pixel
            // left and is two pixels wider than the 10x10 cursor.
            get
            {
                // Position
                Point pos = PixelFromValue(Value);

                // Retour
                return new Rectangle(pos.X - CursorShadowSize.Width / 2 + CursorShadowRelativeLocation.X, pos.Y - CursorShadowSize.Height / 2 + CursorShadowRelativeLocation.Y, CursorShadowSize.Width, CursorShadowSize.Height);
            }
        }
        /// <summary>
        /// Retourne la position au centre du curseur
        /// </summary>
        [Description("Retourne la position au centre du curseur")]  
        [Browsable(false)]
        public Point CursorCenterPoint
        {
            get
            {
                // Retour
                return PixelFromValue(Value);
            }
        }


        // Evénements
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Redessin du controle
            Invalidate();
        }
        /// <summary>
        /// Peinture
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Qualité
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // This hint is fixed here; the text calls below pass TextRendering explicitly.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Layout is suspended for the duration of painting and resumed at the end with a
            // layout pass.
            SuspendLayout();

            // On dessine la barre...
            // Avant le curseur...
            // ATTENTION ! Il faut désactiver l'anti-alliasing sinon on a une erreur de couleur CLAIRE sur le bord droit
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // Anti-aliasing is switched off only for the two bar segments and switched back on
            // afterwards. A new SolidBrush is created on each paint and not disposed here.
            GfxLib.Draw.Rectangle(e.Graphics, BarBeforeCursorBound, new SolidBrush(BarBeforeCursorColor), BarBeforeCursorColor, 0);
            // Après le curseur...
            GfxLib.Draw.Rectangle(e.Graphics, BarAfterCursorBound, new SolidBrush(BarAfterCursorColor), BarAfterCursorColor, 0);
            // On remet l'anti-alliasing
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // On dessine les valeurs mini et maxi
            if (MinValueVisible)
            {
                // On affiche la valeur mini
                GfxLib.Draw.Text(e.Graphics, MinValue.ToString(MinValueTextFormat), MinValueTextFont, MinValueTextFontColor, MinValueTextShadowColor, MinValueTextShadowDepth, new Point(BarBound.Left + MinValueTextRelativeLocation.X, BarBound.Top + MinValueTextRelativeLocation.Y), MinValueTextAlignment, TextRendering, StringTrimming.EllipsisCharacter);
            }
            if (MaxValueVisible)
            {
                // On affiche la valeur maxi
                GfxLib.Draw.Text(e.Graphics, MaxValue.ToString(MaxValueTextFormat), MaxValueTextFont, MaxValueTextFontColor, MaxValueTextShadowColor, MaxValueTextShadowDepth, new Point(BarBound.Right - BarBound.Left + MaxValueTextRelativeLocation.X, BarBound.Top + MaxValueTextRelativeLocation.Y), MaxValueTextAlignment, TextRendering, StringTrimming.EllipsisCharacter);
            }

            // Couleur du curseur
            Color cursorColor = CursorColor;
            // Pressed takes priority over hover when choosing the cursor colour.
            if (MouseDownCursor)
            {
                // Couleur du curseur
                cursorColor = CursorMouseDownColor;
            }
            else if (MouseOverCursor)
            {
                // Couleur du curseur
                cursorColor = CursorMouseOverColor;
            }

            // On dessine le curseur
            switch (CursorStyle)
            {
                case TrackBar.CursorStyles.Rectangle:
                    // On dessine l'ombre du curseur
                    if (CursorShadowVisible)
                        e.Graphics.FillRectangle(new SolidBrush(CursorShadowColor), CursorShadowBound);
                    // On dessine le curseur
                    e.Graphics.FillRectangle(new SolidBrush(cursorColor), CursorBound);
                    break;
                case TrackBar.CursorStyles.RoundRect:
                    // On dessine l'ombre du curseur
                    if (CursorShadowVisible)
                        GfxLib.Draw.FillRoundRectangle(e.Graphics, CursorShadowBound, 4, new SolidBrush(CursorShadowColor), GfxLib.TPosition.All);
                    // On dessine le curseur
                    GfxLib.Draw.FillRoundRectangle(e.Graphics, CursorBound, 4, new SolidBrush(cursorColor), GfxLib.TPosition.All);
                    break;
                case TrackBar.CursorStyles.Ellipse:
                    // On dessine l'ombre du curseur
                    if (CursorShadowVisible)
                        e.Graphics.FillEllipse(new SolidBrush(CursorShadowColor), CursorShadowBound);
                    // On dessine le curseur
                    e.Graphics.FillEllipse(new SolidBrush(cursorColor), CursorBound);
                    break;
            }


            // On dessine la valeur actuelle
            // Position du texte de la valeur
            Point valuePosition = new Point(BarBound.Left + BarBound.Width / 2, BarBound.Top);
            // The default case produces the same centre-of-bar position as BarCenter, which covers
            // any unlisted enum value.
            switch (ValueTextLocation)
            {
                // Centré sur le curseur
                case ValueTextLocations.Cursor:
                    // The value text follows the cursor centre, so it moves on every value change.
                    valuePosition = CursorCenterPoint;
                    break;
                // A gauche de la barre
                case ValueTextLocations.BarLeft:
                    valuePosition = new Point(BarBound.Left, BarBound.Top);
                    break;
                // Au centre de la barre
                case ValueTextLocations.BarCenter:
                    valuePosition = new Point(BarBound.Left + BarBound.Width / 2, BarBound.Top);
                    break;
                // A droite de la barre
                case ValueTextLocations.BarRight:
                    // Same Right - Left width-based X as the maximum label.
                    valuePosition = new Point(BarBound.Right - BarBound.Left, BarBound.Top);
                    break;
            }
            // On dessine le texte
            if (ValueVisible)
                GfxLib.Draw.Text(e.Graphics, Value.ToString(ValueTextFormat), ValueTextFont, ValueTextFontColor, ValueTextShadowColor, ValueTextShadowDepth, new Point(valuePosition.X + ValueTextRelativeLocation.X, valuePosition.Y + ValueTextRelativeLocation.Y), ValueTextAlignment, TextRendering, StringTrimming.EllipsisCharacter);

            ResumeLayout(true);
        }
        /// <summary>
        /// Mouvement avec la moulette de la souris
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            // On incrémente ou on décrémente en fonction du sens de la moulette
            Value += e.Delta > 0? SmallChange : SmallChange * -1;

            // Redessin partiel du controle
            Invalidate();
        }
        /// <summary>
        /// Clique de la souris sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // MouseDownCursor depends on MouseOverCursor having been set by an earlier
            // OnMouseMove. A press with no prior move over the cursor does not start a drag.
            if (MouseOverCursor)
            {
                MouseDownCursor = true;
            }

            if (MouseOverBar)
            {
                // A click on the bar moves by SmallChange toward the clicked point rather than
                // jumping to it. Clicking exactly on the current value does nothing.
                // ValueFromPixel is evaluated up to twice with the same point, so both comparisons
                // see the same result.
                if (ValueFromPixel(new Point(e.X, e.Y)) > Value)
                {
                    Value += SmallChange;
                }
                else if (ValueFromPixel(new Point(e.X, e.Y)) < Value)
                {
                    Value -= SmallChange;
                }
            }

            // Redessin partiel du controle
            Invalidate();
        }
        /// <summary>
        /// Fin du click de la souris sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing anywhere ends a drag. OnMouseLeave also clears these flags, so a drag also
            // stops when the pointer leaves the control.
            MouseDownCursor = false;
            MouseDownBar = false;

            // Redessin partiel du controle
            Invalidate();
        }
        /// <summary>
        /// Mouvement de la souris sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The cursor test takes priority over the bar test. MouseOverBar is never cleared
            // here; it is cleared only in OnMouseLeave. So after hovering the bar once, a click
            // anywhere in the control still steps the value until the mouse leaves.
            if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), CursorBound))
            {
                // Souris au dessus du curseur
                MouseOverCursor = true;
            }
            else
            {
                // Souris n'est pas sur le curseur
                MouseOverCursor = false;

                if (GfxLib.Misc.PointIsInRectangle(new Point(e.X, e.Y), BarBound))
                {
                    // Le curseur est sur la barre
                    MouseOverBar = true;
                }
                else
                {
                    // Only MouseDownBar is reset here; MouseOverBar keeps its last state.
                    MouseDownBar = false;
                }
            }

            // Déterminer la nouvelle position du curseur en fonction du drag&drop
            if (MouseDownCursor)
            {
                // Valeur pour le pixel en cours
                int value = ValueFromPixel(new Point(e.X, e.Y));
                // Only values inside [MinValue, MaxValue] are applied while dragging. When the
                // pointer moves past either end, the cursor stays at its last in-range value
                // instead of snapping to the bound.
                if (value >= MinValue && !(value > MaxValue))
                {
                    Value = value;
                }
            }

            // Redessin partiel du controle
            Invalidate();
        }
        /// <summary>
        /// La souris entre dans le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // On autorise le controle à recevoir le focus pour qu'il puisse recevoir les événements associés
            Focus();

            Invalidate();
        }
        /// <summary>
        /// La souris quitte le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // On retire les différentes variables de souris
            MouseDownCursor = false;
            // Clears the hover flags so the cursor is not left painted in the hover or pressed
            // colour after leaving.
            MouseOverCursor = false;

            MouseDownBar = false;
            MouseOverBar = false;

            Invalidate();
        }
        /// <summary>
        /// Double click de la souris sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }
        /// <summary>
        /// Click de la souris sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
        /// <summary>
        /// Indique les touches du clavier traitées par le controle
        /// </summary>
        /// <param name="keyData"></param>
        protected override bool IsInputKey(Keys keyData)
        {
            // These navigation keys are claimed as input keys so the form does not use them for
            // focus moves. OnKeyDown only forwards them to the base class, so they do not change
            // Value.
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Prior:
                case Keys.Next:
                case Keys.Home:
                case Keys.End:
                    return true;
            }

            return base.IsInputKey(keyData);
        }
        /// <summary>
        /// Touche du clavier enfoncée sur le controle
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }


        // Méthodes privées
        /// <summary>
        /// Retourne la localisation en pixels de la valeur demandée
        /// </summary>
        /// <returns></returns>
        private Point PixelFromValue(int _Value)
        {
            // Maps a value linearly onto the full width of TrackBarBound, so MinValue lands on the
            // left edge and MaxValue on the right edge. With Left = 0, Width = 200, MinValue = 0,
            // MaxValue = 100, a value of 50 gives x = 0 + 50 * (200 / 100) = 100. The arithmetic
            // is done in decimal so the ratio keeps its fraction before the final truncation to
            // int. If MaxValue equals MinValue, the value is placed on the left edge.
            int x = TrackBarBound.Left + (MaxValue == MinValue ? 0 : (int)((decimal)(_Value - MinValue) * ((decimal)TrackBarBound.Width / (decimal)(MaxValue - MinValue))));
            // The cursor is always centred vertically in TrackBarBound, whatever the value.
            int y = TrackBarBound.Top + TrackBarBound.Height / 2;
            return new Point(x, y);
        }
        /// <summary>
        /// Retourne la valeur en fonction de la position en pixels
        /// </summary>
        /// <returns></returns>
        private int ValueFromPixel(Point _Point)
        {
            // The -1 is always overwritten on the next line and is never returned.
            int value = -1;
            // This is the inverse of PixelFromValue, truncated toward zero. With Left = 0, Width =
            // 200, MinValue = 0, MaxValue = 100, a click at x = 101 gives 0 + 101 * (100 / 200) =
            // 50.5, which becomes 50. A point left of TrackBarBound yields a value below MinValue,
            // and one past the right edge yields a value above MaxValue; callers must range-check
            // or rely on the Value setter to clamp. A zero TrackBarBound.Width makes the divisor
            // zero and throws.
            value = MinValue + (int)((decimal)(_Point.X - TrackBarBound.Left) * ((decimal)(MaxValue - MinValue) / (decimal)TrackBarBound.Width));
            return value;
        }
        /// <summary>
        /// Clic de souris en mode conception
        /// </summary>
        /// <param name="_MousePosition"></param>
        internal void OnDesignModeMouseDown(Point _MousePosition)
        {
            // This synthesises a left-button press at the given point so designer clicks go
            // through the same path as runtime clicks. The result depends on whatever hover flags
            // OnMouseMove last set.
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, _MousePosition.X, _MousePosition.Y, 0));
        }


        // Evénement sur le changement de valeur
        /// <summary>
        /// Evénement sur le changement de valeur
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Evénement sur le changement de valeur
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnValueChanged(EventArgs e)
        {
            // The delegate is read twice, so a handler removed on another thread between the check
            // and the call could leave it null. Handlers run synchronously inside the Value
            // setter, before Invalidate.
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }
    }
}
