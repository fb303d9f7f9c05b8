/*
 * Three settings objects describe how one chart axis looks. AxisTitleProperties covers the
 * caption, ScaleProperties covers the tick values and grid lines, and AxisProperties owns one of
 * each along with the axis range, type, number format and text quality. Each property is a plain
 * getter and setter over a private field, with no validation and no change notification, so
 * setting a value does not by itself cause a redraw. The ExpandableObjectConverter attribute lets
 * a property grid open each object into its own sub-properties instead of showing it as one opaque
 * value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ChartCtrl
{
    /// <summary>
    /// Settings for the caption drawn beside an axis. Its defaults are the text "Axe" in 16-point
    /// regular navy Arial, centred, with shadow depth 1.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AxisTitleProperties
    {

        [Description("")]
        private string _Text = "Axe";

        [Description("")]
        private Color _TextColor = Color.Navy;

        /// <summary>
        /// Each instance creates its own Font, and the getter hands out that same object, so every
        /// caller shares it. Font properties are read-only, so changing the size or style means
        /// assigning a new Font.
        /// </summary>
        [Description("")]
        private Font _Font = new Font("Arial", 16, FontStyle.Regular);

        /// <summary>
        /// Alpha 30 out of 255 makes the default shadow a faint, mostly transparent black rather
        /// than a solid one.
        /// </summary>
        [Description("")]
        private Color _ShadowColor = Color.FromArgb(30, 0, 0, 0);

        [Description("")]
        private int _ShadowDepth = 1;

        [Description("")]
        private GfxLib.TTextAligment _Aligment = GfxLib.TTextAligment.Center;

        /// <summary>
        /// This value is stored and returned unchanged. TitleProperties.GraphMargin differs: its
        /// getter passes the value through the screen scale factor.
        /// </summary>
        [Description("")]
        private int _GraphMargin = 10;

        [Description("")]
        private bool _Visible = true;

        /// <summary>
        /// Padding is a struct, so the getter returns a copy. To change one side, assign a whole
        /// new value, e.g. Margin = new Padding(4, 0, 0, 0). Writing Margin.Left = 4 through the
        /// property does not compile.
        /// </summary>
        [Description("Marges du contenu")]
        private Padding _Margin = new Padding(0, 0, 0, 0);

        public string Text
        {
            get
            {
                return _Text;
            }

            set
            {
                _Text = value;
            }
        }

        public Color TextColor
        {
            get
            {
                return _TextColor;
            }

            set
            {
                _TextColor = value;
            }
        }

        public Font Font
        {
            get
            {
                return _Font;
            }

            set
            {
                _Font = value;
            }
        }

        public Color ShadowColor
        {
            get
            {
                return _ShadowColor;
            }

            set
            {
                _ShadowColor = value;
            }
        }

        public int ShadowDepth
        {
            get
            {
                return _ShadowDepth;
            }

            set
            {
                _ShadowDepth = value;
            }
        }


        public GfxLib.TTextAligment Aligment
        {
            get
            {
                return _Aligment;
            }

            set
            {
                _Aligment = value;
            }
        }



        public int GraphMargin
        {
            get
            {
                return _GraphMargin;
            }

            set
            {
                _GraphMargin = value;
            }
        }

        public bool Visible
        {
            get
            {
                return _Visible;
            }

            set
            {
                _Visible = value;
            }
        }

        public Padding Margin
        {
            get
            {
                return _Margin;
            }
            set
            {
                _Margin = value;
            }
        }

    }

    /// <summary>
    /// Appearance of an axis's tick labels, plus two independent switches: Visible for the values
    /// and LinesVisible for the lines. Either can be hidden while the other stays shown.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ScaleProperties
    {

        [Description("")]
        private Color _TextColor = Color.Black;

        [Description("")]
        private Font _Font = new Font("Arial", 8, FontStyle.Bold);

        [Description("")]
        private Color _ShadowColor = Color.FromArgb(30, 0, 0, 0);

        /// <summary>
        /// Unlike the axis title, whose shadow depth defaults to 1, the scale labels start with
        /// depth 0.
        /// </summary>
        [Description("")]
        private int _ShadowDepth = 0;

        [Description("")]
        private GfxLib.TTextAligment _Aligment = GfxLib.TTextAligment.Center;

        [Description("visibilité des valeurs")]
        private bool _Visible = true;

        [Description("visibilité des lignes")]
        private bool _LinesVisible = true;

        public Color TextColor
        {
            get
            {
                return _TextColor;
            }

            set
            {
                _TextColor = value;
            }
        }

        public Font Font
        {
            get
            {
                return _Font;
            }

            set
            {
                _Font = value;
            }
        }

        public Color ShadowColor
        {
            get
            {
                return _ShadowColor;
            }

            set
            {
                _ShadowColor = value;
            }
        }

        public int ShadowDepth
        {
            get
            {
                return _ShadowDepth;
            }

            set
            {
                _ShadowDepth = value;
            }
        }



        public GfxLib.TTextAligment Aligment
        {
            get
            {
                return _Aligment;
            }

            set
            {
                _Aligment = value;
            }
        }

        public bool Visible
        {
            get
            {
                return _Visible;
            }

            set
            {
                _Visible = value;
            }
        }

        public bool LinesVisible
        {
            get
            {
                return _LinesVisible;
            }

            set
            {
                _LinesVisible = value;
            }
        }

    }

    /// <summary>
    /// Groups one axis's title and scale settings with its range, type and label formatting. Title
    /// and Scale are created together with the instance, so they are non-null unless a caller
    /// assigns null to them.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AxisProperties
    {
        [Description("Titre")]
        private AxisTitleProperties _Title = new AxisTitleProperties();

        [Description("Echelle")]
        private ScaleProperties _Scale = new ScaleProperties();

        /// <summary>
        /// Base, Min and Max all default to 1. Nothing here checks how they relate, for example
        /// that Min is below Max, or that Base is non-zero.
        /// </summary>
        [Description("Base de l'axe")]
        private double _Base = 1;

        [Description("Valeur minimale")]
        private double _Min = 1;

        [Description("Valeur Maximale")]
        private double _Max = 1;

        [Description("Type")]
        private TAxisType _Type = TAxisType.Numeric;

        /// <summary>
        /// Defaults to "0" and is stored exactly as given, with no check that it is a valid format
        /// string.
        /// </summary>
        [Description("Format")]
        private string _Format = "0";

        /// <summary>
        /// The axis defaults to ClearTypeGridFit, while the title and legend default to
        /// AntiAliasGridFit.
        /// </summary>
        [Description("Qualité du Texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

        [Description("Méthode de découpe du texte")]
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

        /// <summary>
        /// Content visibility tells the Windows Forms designer to serialize the properties inside
        /// the nested AxisTitleProperties, not a reference to the object itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AxisTitleProperties Title
        {
            get
            {
                return _Title;
            }

            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Same designer treatment as Title: the scale's own properties are written out one by one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ScaleProperties Scale
        {
            get
            {
                return _Scale;
            }

            set
            {
                _Scale = value;
            }
        }

        public double Base
        {
            get
            {
                return _Base;
            }

            set
            {
                _Base = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides Min from the property grid, so it can only be set from code.
        /// </summary>
        [Browsable(false)]
        public double Min
        {
            get
            {
                return _Min;
            }

            set
            {
                _Min = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid in the same way as Min.
        /// </summary>
        [Browsable(false)]
        public double Max
        {
            get
            {
                return _Max;
            }

            set
            {
                _Max = value;
            }
        }

        public TAxisType Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        public string Format
        {
            get
            {
                return _Format;
            }

            set
            {
                _Format = value;
            }
        }

        public System.Drawing.Text.TextRenderingHint TextRendering
        {
            get
            {
                return _TextRendering;
            }

            set
            {
                _TextRendering = value;
            }
        }

        public StringTrimming TextTrimming
        {
            get
            {
                return _TextTrimming;
            }

            set
            {
                _TextTrimming = value;
            }
        }

    }
}
