/*
 * Holds the display settings for one tab: a name, a background color, up to three text lines each
 * with its own font and color, an optional image with grey, opacity and main-color options, a
 * visibility flag, an integer tag, and a text rectangle with a flag for using it. Every property
 * is a plain get/set over a private field, except the three font getters and the text rectangle
 * getter, which pass the stored value through GfxLib.Screen.Scale.Factor before returning it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace SmartTabsControls
{
    public class TabProperties
    {
        private string _Name = "";
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        private Color _TabColor = System.Drawing.Color.White;
        public Color TabColor
        {
            get
            {
                return _TabColor;
            }
            set
            {
                _TabColor = value;
            }
        }

        private string _TabText = "";
        /// <summary>
        /// The browsable, visible-serialization and multiline-editor attributes let this text be
        /// edited across several lines in the designer's property grid and saved with the form.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText
        {
            get
            {
                return _TabText;
            }
            set
            {
                _TabText = value;
            }
        }

        private Font _TabTextFont = new Font("Arial", 10);
        /// <summary>
        /// New instances start with a 10-point Arial font.
        /// </summary>
        public Font TabTextFont
        {
            get
            {
                // Returns whatever ToFont gives for the stored font rather than the field itself,
                // so reading this property and assigning it back stores that converted font in
                // place of the original.
                return GfxLib.Screen.Scale.Factor.ToFont(_TabTextFont);
            }
            set
            {
                _TabTextFont = value;
            }
        }
        private Color _TabTextColor = System.Drawing.Color.Black;
        public Color TabTextColor
        {
            get
            {
                return _TabTextColor;
            }
            set
            {
                _TabTextColor = value;
            }
        }

        private string _TabText2 = "";
        /// <summary>
        /// Carries the same multiline designer attributes as TabText, so this second line of text
        /// is edited and saved the same way.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText2
        {
            get
            {
                return _TabText2;
            }
            set
            {
                _TabText2 = value;
            }
        }
        private Font _TabText2Font = new Font("Arial", 10);
        /// <summary>
        /// Same scaling rule as TabTextFont: the getter returns ToFont of the stored font, not the
        /// field directly.
        /// </summary>
        public Font TabText2Font
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_TabText2Font);
            }
            set
            {
                _TabText2Font = value;
            }
        }
        private Color _TabText2Color = System.Drawing.Color.Black;
        public Color TabText2Color
        {
            get
            {
                return _TabText2Color;
            }
            set
            {
                _TabText2Color = value;
            }
        }


        private string _TabText3 = "";
        /// <summary>
        /// Third text line, with the same multiline designer attributes as the other two.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),
typeof(System.Drawing.Design.UITypeEditor))]
        public string TabText3
        {
            get
            {
                return _TabText3;
            }
            set
            {
                _TabText3 = value;
            }
        }

        private Font _TabText3Font = new Font("Arial", 10);
        /// <summary>
        /// Same scaling rule as the other two fonts.
        /// </summary>
        public Font TabText3Font
        {
            get
            {
                return GfxLib.Screen.Scale.Factor.ToFont(_TabText3Font);
            }
            set
            {
                _TabText3Font = value;
            }
        }
        private Color _TabText3Color = System.Drawing.Color.Black;
        public Color TabText3Color
        {
            get
            {
                return _TabText3Color;
            }
            set
            {
                _TabText3Color = value;
            }
        }




        [Description("Image")]
        private Image _Image = null;
        public Image Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }


        [Description("Image en niveau de gris")]
        private bool _ImageGrey = false;
        public bool ImageGrey
        {
            get
            {
                return _ImageGrey;
            }
            set
            {
                _ImageGrey = value;
            }
        }

        
        [Description("Visibilité de l'onglet")]
        private int _ImageOpacity = 0;
        /// <summary>
        /// Starts at 0 and is stored as given, with no range check in this class.
        /// </summary>
        public int ImageOpacity
        {
            get
            {
                return _ImageOpacity;
            }
            set
            {
                _ImageOpacity = value;
            }
        }

        [Description("Couleur dominante de l'image")]
        private Color _ImageMainColor = System.Drawing.Color.Transparent;
        public Color ImageMainColor
        {
            get
            {
                return _ImageMainColor;
            }
            set
            {
                _ImageMainColor = value;
            }
        }

        private bool _Visible = true;
        /// <summary>
        /// True by default; this class only stores the flag.
        /// </summary>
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

        private int _Tag = 0;
        /// <summary>
        /// A free integer value, 0 by default, stored unchanged.
        /// </summary>
        public int Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }
        [Description("Rectangle contenant le texte de l'onglet")]
        private Rectangle _TabTextBound = new Rectangle(4, 4, 40, 30);
        public Rectangle TabTextBound
        {
            get
            {
                // Returns ToRectangle applied to the stored rectangle, so the default (4, 4, 40,
                // 30) comes back in whatever form that conversion gives, while the setter stores
                // its value unconverted.
                return GfxLib.Screen.Scale.Factor.ToRectangle(_TabTextBound);
            }
            set
            {
                _TabTextBound = value;
            }
        }
        [Description("Utilise les données de l'objet 'onglet' pour placer la texte")]
        private bool _UseThisTabTextBound = false;

        public bool UseThisTabTextBound
        {
            get
            {
                return _UseThisTabTextBound;
            }
            set
            {
                _UseThisTabTextBound = value;
            }
        }
    }
}
