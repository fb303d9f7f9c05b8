/*
 * Holds the three groups of settings that the tab container exposes as expandable nested objects
 * in the property grid: image shadows around the flat tab strip, coloured border lines, and the
 * flat look's tab size, text, line, font and grip settings. Each group is plain storage with no
 * change notification, so editing a member at run time shows only after the container repaints.
 * The size, position and font getters of the flat settings return values passed through the screen
 * scaling helpers on every read, while setters keep the raw values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
namespace SmartTabsControls
{
    public partial class TabsPanels
    {
        #region  Shadow
        /// <summary>
        /// Shadow images for each side of the flat strip. Each side has a flag, an intensity, an
        /// edge image repeated along it and two corner images. DrawWebFlatShadows draws nothing for
        /// a side whose flag is false and skips any image left null.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ShadowProperties
        {        
            /// <summary>
            /// Left side: LeftTopImage and LeftBottomImage cap the ends, and LeftImage is repeated
            /// between them one pixel step at a time.
            /// </summary>
            [Description("Ombre du gauche")]
            bool _LeftVisible = false;
            [Description("Intensité de l'ombre de gauche")]
            int _LeftIntensity = 0;
            [Description("Image de l'ombre de gauche")]        
            Bitmap _LeftImage= null;
            [Description("Image de l'ombre de gauche en haut")]            
            Bitmap _LeftTopImage = null;
            [Description("Image de l'ombre de gauche en bas")]            
            Bitmap _LeftBottomImage = null;
            public bool LeftVisible { get => _LeftVisible; set => _LeftVisible = value; }
            public int LeftIntensity { get => _LeftIntensity; set => _LeftIntensity = value; }
            public Bitmap LeftImage { get => _LeftImage; set => _LeftImage = value; }
            public Bitmap LeftTopImage { get => _LeftTopImage; set => _LeftTopImage = value; }
            public Bitmap LeftBottomImage { get => _LeftBottomImage; set => _LeftBottomImage = value; }

            [Description("Ombre du haut")]
            bool _TopVisible = false;
            /// <summary>
            /// A non-zero value makes DrawWebFlatShadows draw the top images through
            /// GfxLib.Images.IntensityChange, while zero draws them as stored; it is the only
            /// intensity that routine reads.
            /// </summary>
            [Description("Intensité de l'ombre du haut")]
            int _TopIntensity = 0;
            [Description("Image de l'ombre du haut")]        
            Bitmap _TopImage = null;
            [Description("Image de l'ombre du haut à gauche")]            
            Bitmap _TopLeftImage = null;
            [Description("Image de l'ombre du haut à droite")]            
            Bitmap _TopRightImage = null;
            public bool TopVisible { get => _TopVisible; set => _TopVisible = value; }
            public int TopIntensity { get => _TopIntensity; set => _TopIntensity = value; }
            public Bitmap TopImage { get => _TopImage; set => _TopImage = value; }
            public Bitmap TopLeftImage { get => _TopLeftImage; set => _TopLeftImage = value; }
            public Bitmap TopRightImage { get => _TopRightImage; set => _TopRightImage = value; }

            /// <summary>
            /// Right side: images are aligned to the right edge of the strip bound and repeated
            /// down between the corner images.
            /// </summary>
            [Description("Ombre du droite")]
            bool _RightVisible = false;
            [Description("Intensité de l'ombre de droite")]
            int _RightIntensity = 0;
            [Description("Image de l'ombre de droite")]        
            Bitmap _RightImage = null;
            [Description("Image de l'ombre de droite en haut")]            
            Bitmap _RightTopImage = null;
            [Description("Image de l'ombre de droite en bas")]            
            Bitmap _RightBottomImage = null;
            public bool RightVisible { get => _RightVisible; set => _RightVisible = value; }
            public int RightIntensity { get => _RightIntensity; set => _RightIntensity = value; }
            public Bitmap RightImage { get => _RightImage; set => _RightImage = value; }
            public Bitmap RightTopImage { get => _RightTopImage; set => _RightTopImage = value; }
            public Bitmap RightBottomImage { get => _RightBottomImage; set => _RightBottomImage = value; }
            
            /// <summary>
            /// Bottom is the only side enabled by default, but with no images assigned it still
            /// draws nothing.
            /// </summary>
            [Description("Ombre du bas")]
            bool _BottomVisible = true;
            [Description("Intensité de l'ombre du bas")]
            int _BottomIntensity = 0;
            /// <summary>
            /// Besides being repeated along the edge, a non-null bottom image also sets the height
            /// of the ShadowBackColor band drawn beneath it.
            /// </summary>
            [Description("Image de l'ombre du bas")]        
            Bitmap _BottomImage = null;
            /// <summary>
            /// Corner images at the two ends of the bottom edge; the edge image is repeated between
            /// them.
            /// </summary>
            [Description("Image de l'ombre du haut à gauche")]            
            Bitmap _BottomLeftImage  = null;
            [Description("Image de l'ombre du haut à droite")]            
            Bitmap _BottomRightImage = null;
            public bool BottomVisible { get => _BottomVisible; set => _BottomVisible = value; }
            public int BottomIntensity { get => _BottomIntensity; set => _BottomIntensity = value; }
            public Bitmap BottomImage { get => _BottomImage; set => _BottomImage = value; }
            public Bitmap BottomLeftImage { get => _BottomLeftImage; set => _BottomLeftImage = value; }
            public Bitmap BottomRightImage { get => _BottomRightImage; set => _BottomRightImage = value; }
        }
        #endregion Shadow   
        #region  Border
        /// <summary>
        /// Solid border lines for each side of the flat strip, drawn by DrawWebFlatBorder as filled
        /// rectangles inside the strip bound inset by TabsMargin. All sides start hidden, one pixel
        /// wide and Gainsboro.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class BorderProperties
        {
            [Description("Bord gauche")]
            bool _LeftVisible = false;
            [Description("Couleur du bord gauche")]
            Color _LeftColor = Color.Gainsboro;
            /// <summary>
            /// Thickness in pixels, used without scaling, unlike the flat tab sizes.
            /// </summary>
            [Description("Epaisseur du bord gauche")]
            int _LeftWidth = 1;
            public bool LeftVisible { get => _LeftVisible; set => _LeftVisible = value; }
            public Color LeftColor { get => _LeftColor; set => _LeftColor = value; }
            public int LeftWidth { get => _LeftWidth; set => _LeftWidth = value; }
            
            [Description("Bord haut")]        
            bool _TopVisible = false;
            [Description("Couleur du bord haut")]
            Color _TopColor = Color.Gainsboro;
            [Description("Epaisseur du bord haut")]
            int _TopWidth = 1;
            public bool TopVisible { get => _TopVisible; set => _TopVisible = value; }
            public Color TopColor { get => _TopColor; set => _TopColor = value; }
            public int TopWidth { get => _TopWidth; set => _TopWidth = value; }

            [Description("Bord droit")]
            bool _RightVisible = false;
            [Description("Couleur du bord droit")]
            Color _RightColor = Color.Gainsboro;
            [Description("Epaisseur du bord droit")]
            int _RightWidth = 1;
            public bool RightVisible { get => _RightVisible; set => _RightVisible = value; }
            public Color RightColor { get => _RightColor; set => _RightColor = value; }
            public int RightWidth { get => _RightWidth; set => _RightWidth = value; }

            [Description("Bord bas")]
            bool _BottomVisible = false;
            [Description("Couleur du bord bas")]
            Color _BottomColor = Color.Gainsboro;
            [Description("Epaisseur du bord bas")]
            int _BottomWidth = 1;
            public bool BottomVisible { get => _BottomVisible; set => _BottomVisible = value; }
            public Color BottomColor { get => _BottomColor; set => _BottomColor = value; }
            public int BottomWidth { get => _BottomWidth; set => _BottomWidth = value; }
        }
        #endregion Border
        #region  Web Flat
        /// <summary>
        /// Settings of the WebFlat look, read by DrawWebFlatTab, GetTabRect, TabsSize and
        /// GetIndexFromPoint.
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class WebFlatProperties
        {
            /// <summary>
            /// When true each tab gets an equal share of the control width less EmptySpaceWidth,
            /// and the stored tab width is ignored; the height always comes from the stored tab
            /// size.
            /// </summary>
            [Description("Largueur  automatique des onglets")]
            bool _AutoTabsWidth = true;
            [Description("Taille des onglets")]
            Size _TabsSize = new Size(120, 30);
            /// <summary>
            /// Only used to derive the selected tab's background, 10 intensity steps darker, when
            /// AutoSelectedTabBackColor is on.
            /// </summary>
            [Description("Couleur des l'onglets")]
            Color _TabsColor = Color.WhiteSmoke;
            /// <summary>
            /// Caption rectangle relative to the tab's top-left corner; DrawWebFlatTab widens it by
            /// 10 pixels.
            /// </summary>
            [Description("Rectangle contenant le texte de l'onglet")]
            Rectangle _TabTextBound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte de l'onglet")]
            ContentAlignment _TabTextAlignment = ContentAlignment.MiddleLeft;
            [Description("Rectangle contenant le texte 2 de l'onglet")]
            Rectangle _TabText2Bound = new Rectangle(4, 0, 100, 30);
            [Description("Alignemant du texte 2 de l'onglet")]
            ContentAlignment _TabText2Alignment = ContentAlignment.MiddleLeft;
            /// <summary>
            /// When false the selected tab gets no background fill, only its accent line.
            /// </summary>
            [Description("Couleur automatique de la du des onglets")]
            bool _AutoSelectedTabBackColor = true;

            [Description("Couleur de la ligne de l'onglet sélectionné")]
            Color _SelectedTabLineColor = Color.Gold;
            /// <summary>
            /// Accent line thickness, scaled through GfxLib.Screen.Scale.Factor.ToInt rather than
            /// SetScaleFactor.
            /// </summary>
            [Description("Epaisseur de la ligne de l'onglet sélectionné")]
            int _SelectedTabColorLineWidth = 2;
            /// <summary>
            /// The selected fonts and colours replace the page's own for the selected tab, for both
            /// caption lines.
            /// </summary>
            [Description("Police du texte de l'onglet sélectionné")]
            Font _SelectedTabTextFont = new Font("Arial", 10, FontStyle.Bold); 
            [Description("Couleur du texte de l'onglet sélectionné")]
            Color _SelectedTabTextColor = Color.Black;
            [Description("Police du texte 2 de l'onglet sélectionné")]
            Font _SelectedTabText2Font = new Font("Arial", 10, FontStyle.Bold); 
            [Description("Couleur du texte 2 de l'onglet sélectionné")]
            Color _SelectedTabText2Color = Color.Black;

            /// <summary>
            /// Hover settings apply to the tab under the pointer unless it is also the selected
            /// one.
            /// </summary>
            [Description("Couleur de la ligne de l'onglet survolé")]        
            Color _OverTabLineColor = Color.LightSteelBlue;
            [Description("Epaisseur de la ligne de l'onglet survolé")]
            int _OverTabColorLineWidth = 1;
            [Description("Police du texte de l'onglet survolé")]
            Font _OverTabTextFont = new Font("Arial", 10); 
            [Description("Couleur du texte de l'onglet survolé")]
            Color _OverTabTextColor = Color.SteelBlue;
            [Description("Police du texte 2 de l'onglet survolé")]
            Font _OverTabText2Font = new Font("Arial", 10); 
            [Description("Couleur du texte 2 de l'onglet survolé")]
            Color _OverTabText2Color = Color.SteelBlue;

            /// <summary>
            /// Grip dots: DrawWebFlatTab draws GripCount dots in a column from GripLocation,
            /// GripSpace apart, inside each tab.
            /// </summary>
            [Description("Zone d'accroche visible")]        
            bool _GripVisible = true;
            [Description("Position de départ de la zone d'accroche")]
            Point _GripLocation = new Point(2, 4);
            [Description("Nombre de points dans de la zone d'accroche")]
            int _GripCount = 5;
            [Description("Espace entre les points de la zone d'accroche")]
            int _GripSpace = 4;
            #region Properties        
            public bool AutoTabsWidth { get => _AutoTabsWidth; set => _AutoTabsWidth = value; }
            /// <summary>
            /// Read as a new scaled Size; with AutoTabsWidth only the height is used by the layout.
            /// </summary>
            public Size TabsSize { get => new Size(GfxLib.Screen.SetScaleFactor(_TabsSize.Width), GfxLib.Screen.SetScaleFactor(_TabsSize.Height)); set => _TabsSize = value; }
            public Color TabsColor { get => _TabsColor; set => _TabsColor = value; }
            public Rectangle TabTextBound { get => new Rectangle(GfxLib.Screen.SetScaleFactor(_TabTextBound.X), GfxLib.Screen.SetScaleFactor(_TabTextBound.Y), GfxLib.Screen.SetScaleFactor(_TabTextBound.Width), GfxLib.Screen.SetScaleFactor(_TabTextBound.Height)); set => _TabTextBound = value; }
            public ContentAlignment TabTextAlignment { get => _TabTextAlignment; set => _TabTextAlignment = value; }
            public Rectangle TabText2Bound { get => new Rectangle(GfxLib.Screen.SetScaleFactor(_TabText2Bound.X), GfxLib.Screen.SetScaleFactor(_TabText2Bound.Y), GfxLib.Screen.SetScaleFactor(_TabText2Bound.Width), GfxLib.Screen.SetScaleFactor(_TabText2Bound.Height)); set => _TabText2Bound = value; }
            public ContentAlignment TabText2Alignment { get => _TabText2Alignment; set => _TabText2Alignment = value; }
            public bool AutoSelectedTabBackColor { get => _AutoSelectedTabBackColor; set => _AutoSelectedTabBackColor = value; }
            public Color SelectedTabLineColor { get => _SelectedTabLineColor; set => _SelectedTabLineColor = value; }
            /// <summary>
            /// Scaled with Scale.Factor.ToInt, the same helper DrawWebFlatTab uses for its
            /// one-pixel offsets.
            /// </summary>
            public int SelectedTabColorLineWidth { get => GfxLib.Screen.Scale.Factor.ToInt(_SelectedTabColorLineWidth); set => _SelectedTabColorLineWidth = value; }
            /// <summary>
            /// Returns a new Font on every read, keeping family, style and unit and scaling only
            /// the size.
            /// </summary>
            public Font SelectedTabTextFont { get => new Font(_SelectedTabTextFont.FontFamily, GfxLib.Screen.SetScaleFactor(_SelectedTabTextFont.Size), _SelectedTabTextFont.Style, _SelectedTabTextFont.Unit); set => _SelectedTabTextFont = value; }
            public Color SelectedTabTextColor { get => _SelectedTabTextColor; set => _SelectedTabTextColor = value; }
            public Font SelectedTabText2Font { get => new Font(_SelectedTabText2Font.FontFamily, GfxLib.Screen.SetScaleFactor(_SelectedTabText2Font.Size), _SelectedTabText2Font.Style, _SelectedTabText2Font.Unit); set => _SelectedTabText2Font = value; }
            public Color SelectedTabText2Color { get => _SelectedTabText2Color; set => _SelectedTabText2Color = value; }
            public Color OverTabLineColor { get => _OverTabLineColor; set => _OverTabLineColor = value; }
            public int OverTabColorLineWidth { get => GfxLib.Screen.Scale.Factor.ToInt( _OverTabColorLineWidth); set => _OverTabColorLineWidth = value; }
            public Font OverTabTextFont { get => new Font(_OverTabTextFont.FontFamily, GfxLib.Screen.SetScaleFactor(_OverTabTextFont.Size), _OverTabTextFont.Style, _OverTabTextFont.Unit); set => _OverTabTextFont = value; }
            public Color OverTabTextColor { get => _OverTabTextColor; set => _OverTabTextColor = value; }
            public Font OverTabText2Font { get => new Font(_OverTabText2Font.FontFamily, GfxLib.Screen.SetScaleFactor(_OverTabText2Font.Size), _OverTabText2Font.Style, _OverTabText2Font.Unit); set => _OverTabText2Font = value; }
            public Color OverTabText2Color { get => _OverTabText2Color; set => _OverTabText2Color = value; }
            public bool GripVisible { get => _GripVisible; set => _GripVisible = value; }
            /// <summary>
            /// Offset from the tab's top-left corner, scaled on each read like the other positions.
            /// </summary>
            public Point GripLocation { get => new Point(GfxLib.Screen.SetScaleFactor(_GripLocation.X), GfxLib.Screen.SetScaleFactor(_GripLocation.Y)); set => _GripLocation = value; }
            public int GripCount { get => _GripCount; set => _GripCount = value; }
            /// <summary>
            /// Scaled spacing in pixels, added once per dot after the first.
            /// </summary>
            public int GripSpace { get => GfxLib.Screen.SetScaleFactor(_GripSpace); set => _GripSpace = value; }
            #endregion Properties
        }
        #endregion Web Flat
    }
}
