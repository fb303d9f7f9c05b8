/*
 * Appearance and placement settings for a chart legend. They cover a translucent gradient
 * background with a border, the font, colour and shadow of the text, a label template, text
 * quality and trimming, item width, spacing from the graph, side position, and margins. Each
 * property is a plain getter and setter over a private field, storing what it is given with no
 * validation, scaling or change notification. The ExpandableObjectConverter attribute lets a
 * property grid show the whole set as one expandable entry.
 */
using System;
using static GfxLib.Screen;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ChartCtrl
{
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LegendProperties
    {
        /// <summary>
        /// Both background colours default to black at alpha 30, so the gradient exists but both
        /// ends look identical until one colour is changed.
        /// </summary>
        [Description("")]
        private Color _BackgroundColor1 = Color.FromArgb(30, 0, 0, 0);

        [Description("")]
        private Color _BackgroundColor2 = Color.FromArgb(30, 0, 0, 0);

        [Description("")]
        private LinearGradientMode _BackgroundGradientMode = LinearGradientMode.Vertical;

        /// <summary>
        /// The default border is white at alpha 20, a nearly transparent line one unit wide.
        /// </summary>
        [Description("")]
        private Color _BackgroundBorderColor = Color.FromArgb(20, 255, 255, 255);

        [Description("")]
        private int _BackgroundBorderWidth = 1;

        /// <summary>
        /// The Font object is created once per instance and handed out as the same object on every
        /// read. Since its properties are read-only, change the style by assigning a new Font.
        /// </summary>
        [Description("")]
        private Font _Font = new Font("Arial", 8, FontStyle.Bold);

        [Description("")]
        private Color _TextColor = Color.FromArgb(255, 0, 0, 0);

        [Description("")]
        private Color _TextShadowColor = Color.FromArgb(50, 0, 0, 0);

        [Description("")]
        private int _TextShadowDepth = 1;

        /// <summary>
        /// The default is a template built from angle-bracket tokens. The class stores the string
        /// as given and performs no substitution itself.
        /// </summary>
        [Description("")]
        private string _TextFormatString = "<Text> - <Value> (<Percent>)";

        [Description("Qualité du Texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        [Description("Méthode de découpe du texte")]
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

        /// <summary>
        /// Defaults to 100. No lower bound is enforced, so zero or negative widths are accepted.
        /// </summary>
        [Description("")]
        private int _ItemWidth = 100;

        /// <summary>
        /// Returned unscaled, whereas TitleProperties.GraphMargin passes its value through the
        /// screen scale factor when read.
        /// </summary>
        [Description("")]
        private int _GraphMargin = 10;
        
        /// <summary>
        /// The legend sits on the right by default.
        /// </summary>
        [Description("")]
        private TPosition _Position = TPosition.Right;

        [Description("")]
        private bool _Visible = true;

        /// <summary>
        /// Padding is a struct, so reads return a copy. Replace the whole Padding to change a
        /// single side.
        /// </summary>
        [Description("Marges du contenu")]
        private Padding _Margin = new Padding(0, 0, 0, 0);

        public Color BackgroundColor1
        {
            get
            {
                return _BackgroundColor1;
            }

            set
            {
                _BackgroundColor1 = value;
            }
        }

        public Color BackgroundColor2
        {
            get
            {
                return _BackgroundColor2;
            }

            set
            {
                _BackgroundColor2 = value;
            }
        }

        public LinearGradientMode BackgroundGradientMode
        {
            get
            {
                return _BackgroundGradientMode;
            }

            set
            {
                _BackgroundGradientMode = value;
            }
        }

        public Color BackgroundBorderColor
        {
            get
            {
                return _BackgroundBorderColor;
            }

            set
            {
                _BackgroundBorderColor = value;
            }
        }

        public int BackgroundBorderWidth
        {
            get
            {
                return _BackgroundBorderWidth;
            }

            set
            {
                _BackgroundBorderWidth = value;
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

        public Color TextShadowColor
        {
            get
            {
                return _TextShadowColor;
            }

            set
            {
                _TextShadowColor = value;
            }
        }

        public int TextShadowDepth
        {
            get
            {
                return _TextShadowDepth;
            }

            set
            {
                _TextShadowDepth = value;
            }
        }

        public string TextFormatString
        {
            get
            {
                return _TextFormatString;
            }

            set
            {
                _TextFormatString = value;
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
        
        public int ItemWidth
        {
            get
            {
                return _ItemWidth;
            }

            set
            {
                _ItemWidth = value;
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
        
        public TPosition Position
        {
            get
            {
                return _Position;
            }

            set
            {
                _Position = value;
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
}
