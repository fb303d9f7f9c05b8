/*
 * Text and appearance of the chart title. By default it reads "Titre de la statistique" in
 * 18-point bold gold Arial with a shadow at alpha 50. Most properties store and return their field
 * unchanged. GraphMargin and Margin differ: they return their stored values passed through
 * GfxLib.Screen.Scale.Factor, while their setters keep the raw value. Code that copies these two
 * properties between instances therefore copies converted figures, not the stored ones.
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
    public class TitleProperties
    {
        [Description("")]
        private string _Text = "Titre de la statistique";

        [Description("")]
        private Color _TextColor = Color.Gold;

        [Description("")]
        private Font _Font = new Font("Arial", 18, FontStyle.Bold);

        [Description("")]
        private Color _ShadowColor = Color.FromArgb(50, 0, 0, 0);

        [Description("")]
        private int _ShadowDepth = 1;

        [Description("")]
        private GfxLib.TTextAligment _Aligment = GfxLib.TTextAligment.Center;

        /// <summary>
        /// The title defaults to AntiAliasGridFit, while axes default to ClearTypeGridFit.
        /// </summary>
        [Description("Qualité du Texte")]
        private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        [Description("Méthode de découpe du texte")]
        private StringTrimming _TextTrimming = StringTrimming.EllipsisCharacter;

        [Description("")]
        private int _GraphMargin = 10;

        [Description("")]
        private bool _Visible = true;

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


        /// <summary>
        /// The getter applies ToInt on every read, but the setter stores the number as given, so
        /// reads and writes differ in form. Copying the property onto itself (t.GraphMargin =
        /// t.GraphMargin) stores the converted number, and the next read converts it again. The raw
        /// stored figure cannot be read through this property.
        /// </summary>
        public int GraphMargin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToInt(_GraphMargin);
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
        /// <summary>
        /// Follows the same pattern as GraphMargin, using ToPadding. The Padding returned is
        /// computed from the stored field, so assigning it back stores margins that have already
        /// been converted.
        /// </summary>
        public Padding Margin
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToPadding(_Margin);
            }
            set
            {
                _Margin = value;
            }
        }
    }
}
