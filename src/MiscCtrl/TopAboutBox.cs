using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace MiscCtrl
{
   // Control utilisé en top de page pour les "À propos..." en haut de la fiche (utiliser Dock=Top)
   public class TopAboutBox : UserControl
   {
      #region Gestion hors Runtime
      /// <summary>
      /// Groups the shadow settings for the four edges of the control. Each edge has a visibility
      /// flag, an intensity, a middle tile image and two end images. The type converter lets the
      /// designer show this object as an expandable node, and Shadow serializes its content.
      /// </summary>
      [Serializable()]
      [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
      public class ShadowProperties
      {
         #region Location Gauche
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
         #endregion

         #region Location Haut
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
         #endregion

         #region Location Droite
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
         #endregion

         #region Location Bas
         /// <summary>
         /// Bottom is the only edge that is visible by default, so a new control draws a bottom
         /// shadow in WebFlat mode as soon as bottom images are assigned.
         /// </summary>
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

         #region Properties
         #region Location Gauche

         public bool LeftVisible
         {
            set { _LeftVisible = value; }
            get { return _LeftVisible; }
         }

         public int LeftIntensity
         {
            set { _LeftIntensity = value; }
            get { return _LeftIntensity; }
         }

         public Bitmap LeftImage
         {
            set { _LeftImage = value; }
            get { return _LeftImage; }
         }

         public Bitmap LeftTopImage
         {
            set { _LeftTopImage = value; }
            get { return _LeftTopImage; }
         }

         public Bitmap LeftBottomImage
         {
            set { _LeftBottomImage = value; }
            get { return _LeftBottomImage; }
         }
         #endregion

         #region Location Haut
         public bool TopVisible
         {
            set { _TopVisible = value; }
            get { return _TopVisible; }
         }

         public int TopIntensity
         {
            set { _TopIntensity = value; }
            get { return _TopIntensity; }
         }

         public Bitmap TopImage
         {
            set { _TopImage = value; }
            get { return _TopImage; }
         }

         public Bitmap TopLeftImage
         {
            set { _TopLeftImage = value; }
            get { return _TopLeftImage; }
         }

         public Bitmap TopRightImage
         {
            set { _TopRightImage = value; }
            get { return _TopRightImage; }
         }
         #endregion

         #region Location Droite
         public bool RightVisible
         {
            set { _RightVisible = value; }
            get { return _RightVisible; }
         }

         public int RightIntensity
         {
            set { _RightIntensity = value; }
            get { return _RightIntensity; }
         }

         public Bitmap RightImage
         {
            set { _RightImage = value; }
            get { return _RightImage; }
         }

         public Bitmap RightTopImage
         {
            set { _RightTopImage = value; }
            get { return _RightTopImage; }
         }

         public Bitmap RightBottomImage
         {
            set { _RightBottomImage = value; }
            get { return _RightBottomImage; }
         }
         #endregion

         #region Location Bas
         public bool BottomVisible
         {
            set { _BottomVisible = value; }
            get { return _BottomVisible; }
         }

         public int BottomIntensity
         {
            set { _BottomIntensity = value; }
            get { return _BottomIntensity; }
         }

         public Bitmap BottomImage
         {
            set { _BottomImage = value; }
            get { return _BottomImage; }
         }

         public Bitmap BottomLeftImage
         {
            set { _BottomLeftImage = value; }
            get { return _BottomLeftImage; }
         }

         public Bitmap BottomRightImage
         {
            set { _BottomRightImage = value; }
            get { return _BottomRightImage; }
         }
         #endregion
         #endregion
      }

      #region Variables
      /// <summary>
      /// OnPaint switches on this value to choose between OriginDraw and WebFlatDraw.
      /// </summary>
      [Description("Apparence du contrôle")]
      public enum Appearances { Origin, WebFlat };

      private Appearances _Appearance = Appearances.Origin;

      [Description("Image du logo")]
      private Bitmap _ImageLogo = null;

      /// <summary>
      /// Stored unconverted; the ImageLogoLocation getter returns it through the scale factor, and
      /// OriginDraw places the logo at that returned point.
      /// </summary>
      [Description("Localisation de l'image du logo")]
      private Point _ImageLogoLocation = new Point(450, 10);

      [Description("Nom du logiciel")]
      private string _SoftwareNameText = "NOM DU LOGICIEL";

      [Description("Couleur du texte du Nom du logiciel")]
      private Color _SoftwareNameTextColor = Color.FromArgb(255, 255, 255);

      [Description("Police de caractère du Nom du logiciel")]
      private Font _SoftwareNameTextFont = new Font("Arial", 20, FontStyle.Bold);

      [Description("Localisation du Nom du logiciel")]
      private Point _SoftwareNameTextLocation = new Point(10, 10);

      [Description("Texte du Sous-Titre")]
      private string _SubTileText = "Logiciel de gestion simple et rapide";

      [Description("Couleur du texte du Sous-Titre")]
      private Color _SubTileTextColor = Color.FromArgb(255, 255, 255);

      [Description("Police de caractère du Sous-Titre")]
      private Font _SubTileTextFont = new Font("Arial", 8, FontStyle.Italic);

      [Description("Localisation du Sous-Titre")]
      private Point _SubTileTextLocation = new Point(10, 50);

      /// <summary>
      /// In WebFlat mode the scaled form of this rectangle is narrowed by the trailing-space
      /// allowance and then used as the subtitle's layout box.
      /// </summary>
      [Description("Rectangle contenant du Sous-Titre")]
      private Rectangle _SubTileTextBound = new Rectangle(4, 0, 100, 30);

      [Description("Alignement du Sous-Titre")]
      private ContentAlignment _SubTileTextAlignment = ContentAlignment.MiddleLeft;

      [Description("Couleur de l'ombre du Sous-Titre")]
      private Color _SubTileTextShadowColor = Color.FromArgb(50, 0, 0, 0);

      /// <summary>
      /// Passed straight to TextRectWithShadow in WebFlat mode; OriginDraw ignores it and uses
      /// fixed offsets instead.
      /// </summary>
      [Description("Distance de l'ombre du Sous-Titre")]
      private int _SubTileTextShadowDepth = 0;

      [Description("Qualité du Sous-Titre")]
      private System.Drawing.Text.TextRenderingHint _SubTileTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

      [Description("Couleur du texte du CopyRight")]
      private Color _CopyrightTextColor = Color.FromArgb(255, 255, 255);

      [Description("Police de caractère du CopyRight")]
      private Font _CopyrightTextFont = new Font("Arial", 8, FontStyle.Italic);

      [Description("Localisation du texte du CopyRight")]
      private Point _CopyrightTextLocation = new Point(10, 120);

      [Description("Rectangle contenant du Sous-Titre")]
      private Rectangle _CopyrightTextBound = new Rectangle(4, 0, 100, 30);

      [Description("Alignement du Sous-Titre")]
      private ContentAlignment _CopyrightTextAlignment = ContentAlignment.MiddleLeft;

      [Description("Couleur de l'ombre du Sous-Titre")]
      private Color _CopyrightTextShadowColor = Color.FromArgb(50, 0, 0, 0);

      [Description("Distance de l'ombre du Sous-Titre")]
      private int _CopyrightTextShadowDepth = 0;

      [Description("Qualité du Sous-Titre")]
      private System.Drawing.Text.TextRenderingHint _CopyrightTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

      /// <summary>
      /// Each control gets its own ShadowProperties instance, so edge settings are not shared
      /// between headers.
      /// </summary>
      [Description("Propriétés des ombres")]
      private ShadowProperties _Shadow = new ShadowProperties();

      [Description("Couleur en arrière plan des images de l'ombre")]
      private Color _ShadowBackColor = Color.Transparent;

      [Description("Image du logo")]
      private Bitmap _Image = null;

      [Description("Localisation de l'image du logo")]
      private Point _ImageLocation = new Point(0, 0);
      #endregion

      #endregion

      public TopAboutBox()
      {
         // Cet appel est requis par le Concepteur Windows.Forms.
         InitializeComponent();

      }

      /// <summary>
      /// UserPaint together with AllPaintingInWmPaint routes all drawing through OnPaint, and
      /// DoubleBuffer draws it off screen first, which avoids flicker. ResizeRedraw repaints the
      /// whole control on resize, which the width-based shadow tiling needs.
      /// SupportsTransparentBackColor allows a transparent BackColor.
      /// </summary>
      private void InitializeComponent()
      {
         this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         this.SetStyle(ControlStyles.DoubleBuffer, true);
         this.SetStyle(ControlStyles.ResizeRedraw, true);
         this.SetStyle(ControlStyles.Selectable, true);
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
         this.SetStyle(ControlStyles.UserPaint, true);

         this.SuspendLayout();

         this.BackColor = SystemColors.Control;
         this.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
         this.Name = "TopAboutBox";
         this.Size = new Size(90, 22);

         this.ResumeLayout(false);
      }

      #region Properties
      /// <summary>
      /// Invalidate only queues a repaint. Setters that call Refresh instead repaint at once.
      /// </summary>
      public Appearances Appearance
      {
         set { _Appearance = value; this.Invalidate(); }
         get { return _Appearance; }
      }

      public Bitmap ImageLogo
      {
         set { _ImageLogo = value; this.Invalidate(); }
         get { return _ImageLogo; }
      }

      /// <summary>
      /// The setter stores the raw point and the getter returns the scaled one, so reading the
      /// property back can give a different point from the one that was set.
      /// </summary>
      public Point ImageLogoLocation
      {
         set { _ImageLogoLocation = value; this.Invalidate(); }
         get { return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLogoLocation); }
      }
      public string SoftwareNameText
      {
         set { _SoftwareNameText = value; this.Refresh(); }
         get { return _SoftwareNameText; }
      }

      public Color SoftwareNameTextColor
      {
         set { _SoftwareNameTextColor = value; this.Refresh(); }
         get { return _SoftwareNameTextColor; }
      }

      public Font SoftwareNameTextFont
      {
         set { _SoftwareNameTextFont = value; this.Refresh(); }
         get { return GfxLib.Screen.Scale.Factor.ToFont(_SoftwareNameTextFont); }
      }

      public Point SoftwareNameTextLocation
      {
         set { _SoftwareNameTextLocation = value; this.Refresh(); }
         get { return GfxLib.Screen.Scale.Factor.ToPoint(_SoftwareNameTextLocation); }
      }
      /// <summary>
      /// The multiline editor lets the designer enter line breaks in the subtitle, and both draw
      /// paths pass the text on with those breaks.
      /// </summary>
      [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
      public string SubTileText
      {
         set { _SubTileText = value; this.Refresh(); }
         get { return _SubTileText; }
      }
      public Color SubTileTextColor
      {
         set { _SubTileTextColor = value; this.Refresh(); }
         get { return _SubTileTextColor; }
      }

      public Font SubTileTextFont
      {
         set { _SubTileTextFont = value; this.Refresh(); }
         get { return GfxLib.Screen.Scale.Factor.ToFont(_SubTileTextFont); }
      }

      public Point SubTileTextLocation
      {
         set { _SubTileTextLocation = value; this.Refresh(); }
         get { return GfxLib.Screen.Scale.Factor.ToPoint(_SubTileTextLocation); }
      }

      public Rectangle SubTileTextBound
      {
         set { _SubTileTextBound = value; this.Invalidate(); }
         get { return GfxLib.Screen.Scale.Factor.ToRectangle(_SubTileTextBound); }
      }

      public ContentAlignment SubTileTextAlignment
      {
         set { _SubTileTextAlignment = value; this.Invalidate(); }
         get { return _SubTileTextAlignment; }
      }

      public Color SubTileTextShadowColor
      {
         set { _SubTileTextShadowColor = value; this.Invalidate(); }
         get { return _SubTileTextShadowColor; }
      }

      public int SubTileTextShadowDepth
      {
         set { _SubTileTextShadowDepth = value; this.Invalidate(); }
         get { return _SubTileTextShadowDepth; }
      }

      public System.Drawing.Text.TextRenderingHint SubTileTextRendering
      {
         set { _SubTileTextRendering = value; this.Invalidate(); }
         get { return _SubTileTextRendering; }
      }

      public Color CopyrightTextColor
      {
         set { _CopyrightTextColor = value; this.Refresh(); }
         get { return _CopyrightTextColor; }
      }

      public Font CopyrightTextFont
      {
         set { _CopyrightTextFont = value; this.Refresh(); }
         get { return GfxLib.Screen.Scale.Factor.ToFont(_CopyrightTextFont); }
      }

      public Point CopyrightTextLocation
      {
         set { _CopyrightTextLocation = value; this.Refresh(); }
         get { return _CopyrightTextLocation; }
      }

      public Rectangle CopyrightTextBound
      {
         set { _CopyrightTextBound = value; this.Invalidate(); }
         get { return GfxLib.Screen.Scale.Factor.ToRectangle(_CopyrightTextBound); }
      }

      public ContentAlignment CopyrightTextAlignment
      {
         set { _CopyrightTextAlignment = value; this.Invalidate(); }
         get { return _CopyrightTextAlignment; }
      }

      public Color CopyrightTextShadowColor
      {
         set { _CopyrightTextShadowColor = value; this.Invalidate(); }
         get { return _CopyrightTextShadowColor; }
      }

      public int CopyrightTextShadowDepth
      {
         set { _CopyrightTextShadowDepth = value; this.Invalidate(); }
         get { return _CopyrightTextShadowDepth; }
      }

      public System.Drawing.Text.TextRenderingHint CopyrightTextRendering
      {
         set { _CopyrightTextRendering = value; this.Invalidate(); }
         get { return _CopyrightTextRendering; }
      }

      /// <summary>
      /// Content visibility makes the designer write out each nested shadow property instead of the
      /// object reference. The setter does not repaint, so a new ShadowProperties shows on the next
      /// paint.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public ShadowProperties Shadow
      {
         set { _Shadow = value; }
         get { return _Shadow; }
      }
      /// <summary>
      /// With the default Transparent value, WebFlatDraw skips the background band under the bottom
      /// shadow.
      /// </summary>
      public Color ShadowBackColor
      {
         set { _ShadowBackColor = value; this.Refresh(); }
         get { return _ShadowBackColor; }
      }

      public Bitmap Image
      {
         set { _Image = value; this.Invalidate(); }
         get { return _Image; }
      }

      public Point ImageLocation
      {
         set { _ImageLocation = value; this.Invalidate(); }
         get { return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation); }
      }

      #endregion
      #region Méthode de Tracé

      private void OriginDraw(System.Drawing.Graphics g)
      {
         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
         g.DrawString(SoftwareNameText, GfxLib.Text.AdjustToNormalFontSize(g, SoftwareNameTextFont), new SolidBrush(Color.FromArgb(50, GfxLib.Misc.ChangeContrastColor(SoftwareNameTextColor, -155))), SoftwareNameTextLocation.X + 2, SoftwareNameTextLocation.Y + 2);
         g.DrawString(SoftwareNameText, GfxLib.Text.AdjustToNormalFontSize(g, SoftwareNameTextFont), new SolidBrush(SoftwareNameTextColor), SoftwareNameTextLocation.X, SoftwareNameTextLocation.Y);

         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
         g.DrawString(SubTileText, GfxLib.Text.AdjustToNormalFontSize(g, SubTileTextFont), new SolidBrush(Color.FromArgb(50, GfxLib.Misc.ChangeContrastColor(SoftwareNameTextColor, -155))), SubTileTextLocation.X + 1, SubTileTextLocation.Y + 1);
         g.DrawString(SubTileText, GfxLib.Text.AdjustToNormalFontSize(g, SubTileTextFont), new SolidBrush(SubTileTextColor), SubTileTextLocation.X, SubTileTextLocation.Y);

         g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
         g.DrawString(AppLib.SoftwareDesc.GetCopyrightString(), GfxLib.Text.AdjustToNormalFontSize(g, CopyrightTextFont), new SolidBrush(CopyrightTextColor), CopyrightTextLocation.X, CopyrightTextLocation.Y);

         // The logo is optional; with no image the method only draws the three texts.
         if (ImageLogo != null)
         {
            g.DrawImage(ImageLogo, new Rectangle(ImageLogoLocation.X, ImageLogoLocation.Y, ImageLogo.Width, ImageLogo.Height));
         }
      }

      private void WebFlatDraw(System.Drawing.Graphics g)
      {
         //Tracé de l'arrière-plan
         g.SmoothingMode = SmoothingMode.None;
         // Fills the whole client area with BackColor, so nothing under the control shows through
         // in this mode.
         g.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));

         g.SmoothingMode = SmoothingMode.HighQuality;

         //Tacé des ombres
         this.DrawShadows(g);

         //Tracé de l'image si elle est présente
         if (Image != null)
         {
            // The image's native width and height are each converted by the scale factor, and its
            // position comes from the scaled ImageLocation.
            g.DrawImage(Image, new Rectangle(ImageLocation.X, ImageLocation.Y,
               GfxLib.Screen.Scale.Factor.ToInt(Image.Width), GfxLib.Screen.Scale.Factor.ToInt(Image.Height)));
         }

         //Tracé du texte du sous-titre
         Rectangle r = new Rectangle(SubTileTextBound.X, SubTileTextBound.Y,
               SubTileTextBound.Width - GfxLib.Screen.Scale.Factor.ToInt((CommonLib.Strings.CharCountEndOfString(SubTileText, ' ') * 5)),
               SubTileTextBound.Height);

         // The subtitle box is the scaled SubTileTextBound made narrower by 5 units per character
         // counted by CommonLib.Strings.CharCountEndOfString for spaces, scaled. For example, a
         // count of 3 gives a 100-wide box a width of 100 - ToInt(15). EllipsisCharacter trimming
         // then cuts text that does not fit and ends it with an ellipsis.
         GfxLib.Draw.TextRectWithShadow(g, SubTileText, SubTileTextFont, SubTileTextColor, SubTileTextShadowColor, SubTileTextShadowDepth,
            r, SubTileTextAlignment, SubTileTextRendering, StringTrimming.EllipsisCharacter);

         GfxLib.Draw.TextRectWithShadow(g, AppLib.SoftwareDesc.GetCopyrightString(), CopyrightTextFont, CopyrightTextColor, CopyrightTextShadowColor, CopyrightTextShadowDepth,
            CopyrightTextBound, CopyrightTextAlignment, CopyrightTextRendering, StringTrimming.EllipsisCharacter);
      }

      /// <summary>
      /// Handles the edges in the order top, bottom, left, right, so a later edge paints over an
      /// earlier one where they meet. For each visible edge it draws the two end images, then
      /// repeats the middle image at every single pixel step between them; the tiles overlap, which
      /// builds a continuous band. Only the top edge applies an intensity change.
      /// </summary>
      private void DrawShadows(System.Drawing.Graphics g)
      {
         // StartWidth and LastWidth bound the span for middle tiling. The end images narrow that
         // span, and both values are reset before the bottom edge.
         int StartWidth = 0;
         int LastWidth = this.Width;
         //Tracé du haut
         if (Shadow.TopVisible)
         {
            //Tracé de l'image haute à gauche s'il y a bien une image
            if (Shadow.TopLeftImage != null)
            {
               // A nonzero intensity draws a copy made by GfxLib.Images.IntensityChange, built on
               // each paint. Zero draws the stored image as is.
               if (Shadow.TopIntensity != 0)
                  g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopLeftImage, Shadow.TopIntensity), new Rectangle(this.Left, this.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));
               else
                  g.DrawImage(Shadow.TopLeftImage, new Rectangle(this.Left, this.Top, Shadow.TopLeftImage.Width, Shadow.TopLeftImage.Height));

               StartWidth += Shadow.TopLeftImage.Width;
            }

            //Tracé de l'image haute à droite s'il y a bien une image
            if (Shadow.TopRightImage != null)
            {
               if (Shadow.TopIntensity != 0)
                  g.DrawImage(GfxLib.Images.IntensityChange(Shadow.TopRightImage, Shadow.TopIntensity), new Rectangle(LastWidth - Shadow.TopRightImage.Width, this.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));
               else
                  g.DrawImage(Shadow.TopRightImage, new Rectangle(LastWidth - Shadow.TopRightImage.Width, this.Top, Shadow.TopRightImage.Width, Shadow.TopRightImage.Height));

               // Example: with Width 200 and a 10-wide right image, that image is drawn at x 190
               // and LastWidth becomes 189. With an 8-wide left image, StartWidth is 8, so the
               // middle tile is drawn at x 8 through 189 inclusive, 182 times.
               LastWidth -= Shadow.TopRightImage.Width + 1;
            }

            //Tracé de l'image du centre
            if (Shadow.TopImage != null)
            {
               // The adjusted tile is built once before the loop rather than once per pixel step,
               // and is disposed after the loop.
               System.Drawing.Image TopTile = Shadow.TopIntensity != 0 ? GfxLib.Images.IntensityChange(Shadow.TopImage, Shadow.TopIntensity) : null;
               for (int i = StartWidth; i <= LastWidth; i++)
               {
                  if (TopTile != null)
                     g.DrawImage(TopTile, new Rectangle(i, this.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
                  else
                     g.DrawImage(Shadow.TopImage, new Rectangle(i, this.Top, Shadow.TopImage.Width, Shadow.TopImage.Height));
               }
               if (TopTile != null)
                  TopTile.Dispose();
            }
         }

         StartWidth = 0;
         LastWidth = this.Width;
         if (Shadow.BottomVisible)
         {
            // The sizes start at zero so that a missing end image takes nothing off the span.
            Size ImageMiddleSize = new Size(0, 0);
            Size ImageLeftSize = new Size(0, 0);
            Size ImageRightSize = new Size(0, 0);

            //Tracé du fond de l'ombre du bas
            if (Shadow.BottomImage != null && ShadowBackColor != Color.Transparent)
            {
               ImageMiddleSize = new Size(Shadow.BottomImage.Width, GfxLib.Screen.Scale.Factor.ToInt(Shadow.BottomImage.Height));
               g.SmoothingMode = SmoothingMode.None;
               GfxLib.Draw.Rectangle(g, new Rectangle(this.Left, this.Top + this.Height - ImageMiddleSize.Height, this.Width, ImageMiddleSize.Height), new SolidBrush(ShadowBackColor), ShadowBackColor, 1);
               g.SmoothingMode = SmoothingMode.HighQuality;
            }

            //Tracé de l'image basse à gauche s'il y a bien une image
            if (Shadow.BottomLeftImage != null)
            {
               // Unlike the top edge, the bottom end images are drawn at their scaled size, and
               // each is aligned to the control's bottom by subtracting its height.
               ImageLeftSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(Shadow.BottomLeftImage.Width, Shadow.BottomLeftImage.Height));
               g.DrawImage(Shadow.BottomLeftImage, new Rectangle(this.Left, this.Top + this.Height - ImageLeftSize.Height, ImageLeftSize.Width, ImageLeftSize.Height));
               StartWidth += ImageLeftSize.Width;
            }

            //Tracé de l'image basse à droite s'il y a bien une image
            if (Shadow.BottomRightImage != null)
            {
               ImageRightSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(Shadow.BottomRightImage.Width, Shadow.BottomRightImage.Height));
               g.DrawImage(Shadow.BottomRightImage, new Rectangle(LastWidth - ImageRightSize.Width, this.Top + this.Height - ImageRightSize.Height, ImageRightSize.Width, ImageRightSize.Height));
               // As on the top edge, the span stops one pixel before the right image; with Width
               // 200 and a scaled 12-wide right image, LastWidth becomes 187.
               LastWidth -= ImageRightSize.Width + 1;
            }

            //Tracé de l'image du centre
            if (Shadow.BottomImage != null)
            {
               ImageMiddleSize = new Size(Shadow.BottomImage.Width, GfxLib.Screen.Scale.Factor.ToInt(Shadow.BottomImage.Height));
               // Each tile is bottom-aligned, using the native image width and the scaled image
               // height.
               for (int i = StartWidth; i <= LastWidth; i++)
               {
                  // The middle size is set from the image itself, whatever the back color.
                  g.DrawImage(Shadow.BottomImage, new Rectangle(i, this.Top + this.Height - ImageMiddleSize.Height,
                     ImageMiddleSize.Width, ImageMiddleSize.Height));
               }
            }
         }

         // Vertical counterpart of the width span; the left edge and then the right edge each
         // start again from 0 and this.Height.
         int StartHeight = 0;
         int LastHeight = this.Height;
         //Tracé de la gauche
         if (Shadow.LeftVisible)
         {
            //Tracé de l'image Gauche en haut s'il y a bien une image
            if (Shadow.LeftTopImage != null)
            {
               g.DrawImage(Shadow.LeftTopImage, new Rectangle(this.Left, this.Top, Shadow.LeftTopImage.Width, Shadow.LeftTopImage.Height));
               StartHeight += Shadow.LeftTopImage.Height;
            }

            //Tracé de l'image Gauche en bas s'il y a bien une image
            if (Shadow.LeftBottomImage != null)
            {
               g.DrawImage(Shadow.LeftBottomImage, new Rectangle(this.Left, this.Top + this.Height - Shadow.LeftBottomImage.Height, Shadow.LeftBottomImage.Width, Shadow.LeftBottomImage.Height));
               // Example: with Height 60 and a 5-tall bottom image, LastHeight becomes 54, so the
               // middle tiles run from StartHeight to 54 inclusive.
               LastHeight -= Shadow.LeftBottomImage.Height + 1;
            }

            //Tracé de l'image du centre
            if (Shadow.LeftImage != null)
            {
               // The left edge draws its images at native size with no intensity change.
               for (int i = StartHeight; i <= LastHeight; i++)
               {
                  g.DrawImage(Shadow.LeftImage, new Rectangle(this.Left, i, Shadow.LeftImage.Width, Shadow.LeftImage.Height));
               }
            }
         }

         StartHeight = 0;
         LastHeight = this.Height;
         //Tracé de la droite
         if (Shadow.RightVisible)
         {
            //Tracé de l'image droite en haut s'il y a bien une image
            if (Shadow.RightTopImage != null)
            {
               g.DrawImage(Shadow.RightTopImage, new Rectangle(this.Width - Shadow.RightTopImage.Width, this.Top, Shadow.RightTopImage.Width, Shadow.RightTopImage.Height));
               StartHeight += Shadow.RightTopImage.Height;
            }

            //Tracé de l'image droite en bas s'il y a bien une image
            if (Shadow.RightBottomImage != null)
            {
               // The right bottom image is placed against the control's right and bottom edges
               // using only Width and Height.
               g.DrawImage(Shadow.RightBottomImage, new Rectangle(this.Width - Shadow.RightBottomImage.Width, this.Height - Shadow.RightBottomImage.Height, Shadow.RightBottomImage.Width, Shadow.RightBottomImage.Height));
               LastHeight -= Shadow.RightBottomImage.Height + 1;
            }

            //Tracé de l'image du centre
            if (Shadow.RightImage != null)
            {
               // Each middle tile is right-aligned by subtracting its width from the control
               // width.
               for (int i = StartHeight; i <= LastHeight; i++)
               {
                  g.DrawImage(Shadow.RightImage, new Rectangle(this.Width - Shadow.RightImage.Width, i, Shadow.RightImage.Width, Shadow.RightImage.Height));
               }
            }
         }
      }
      #endregion

      /// <summary>
      /// Sets high-quality compositing, anti-aliasing and bicubic interpolation, which apply to the
      /// scaled DrawImage calls, then hands the Graphics to the draw method for the current
      /// Appearance. A value outside the two cases draws nothing. The switch runs between
      /// SuspendLayout and ResumeLayout(true).
      /// </summary>
      protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
      {
         e.Graphics.CompositingQuality = CompositingQuality.HighQuality;   // N'agis pas sur les Images

         e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
         e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

         this.SuspendLayout();

         switch (Appearance)
         {
            case Appearances.Origin: this.OriginDraw(e.Graphics);
               break;

            case Appearances.WebFlat: this.WebFlatDraw(e.Graphics);
               break;
         }

         this.ResumeLayout(true);
      }
   }
}
