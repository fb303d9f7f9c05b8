using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using GfxLib;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace MiscCtrl
{
  [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
  public class VersionsCompareViewer : UserControl
  {

    #region Locales Variables

    [Description("")]
    private Item.Collection _Items;
    bool IsLoading = false;

    [Description("Qualité du texte")]
    private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

    [Description("Version 1 Visible")]
    private bool _Version1Visible = true;

    [Description("Titre de la version 1")]
    private string _Version1Title = "Basic";

    [Description("Version 2 Visible")]
    private bool _Version2Visible = true;

    [Description("Titre de la version 2")]
    private string _Version2Title = "Premium";

    [Description("Version 3 Visible")]
    private bool _Version3Visible = true;

    [Description("Titre de la version 3")]
    private string _Version3Title = "Professional";

    [Description("Version 4 Visible")]
    private bool _Version4Visible = true;

    [Description("Titre de la version 4")]
    private string _Version4Title = "Ultimate";

    [Description("Epaisseur de l'ombre du texte du titre des versions")]
    private Size _VersionTitleSize = new Size(100, 30);

    [Description("Qualité du texte du titre des versions")]
    private System.Drawing.Text.TextRenderingHint _VersionTitleRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

    [Description("Police du texte du titre des versions")]
    private Font _VersionTitleFont = new Font("Arial", 8, FontStyle.Bold);

    [Description("Couleur du texte du titre des versions")]
    private Color _VersionTitleColor = Color.Black;

    [Description("Couleur du texte du titre des versions")]
    private Color _VersionTitleShadowColor = Color.FromArgb(40, 0, 0, 0);

    [Description("Epaisseur de l'ombre du texte du titre des versions")]
    private int _VersionTitleShadowDepth = 1;


    [Description("Qualité du texte des caractéristiques")]
    private System.Drawing.Text.TextRenderingHint _FeatureTextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

    [Description("Police du texte des caractéristiques")]
    private Font _FeatureTextFont = new Font("Arial", 8, FontStyle.Bold);

    [Description("Couleur du texte des caractéristiques")]
    private Color _FeatureTextColor = Color.Black;

    [Description("Couleur du texte des caractéristiques")]
    private Color _FeatureTextShadowColor = Color.FromArgb(40, 0, 0, 0);

    [Description("Epaisseur de l'ombre du texte des caractéristiques")]
    private int _FeatureTextShadowDepth = 1;

    [Description("Largeur de la colonne des caractéristiques")]
    private int _FeatureWidth = 150;

    [Description("Hauteur des lignes")]
    private int _RowsHeight = 40;

    [Description("Couleur des lignes horizontales")]
    private Color _HorizontalLinesColor = Color.Black;

    [Description("Image case à cocher")]
    private Bitmap _CheckImage = null;

    #endregion Locales Variables

    public VersionsCompareViewer()
    {
      //--- Add Style Flag's ---
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      // 'Set Sensitive Flags
      TabStop = true;

      _Items = new Item.Collection();
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      OnResize(e);
      IsLoading = true;
    }

    #region Properties

    [Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Item.Collection Items
    {
      get { return _Items; }
      set
      {
        _Items = value;
        Refresh();
      }
    }

    public System.Drawing.Text.TextRenderingHint TextRendering
    {
      get { return _TextRendering; }
      set
      {
        _TextRendering = value;
        if (!DesignMode)
          Refresh();
      }
    }
    public bool Version1Visible {
      get { return _Version1Visible; }
      set { _Version1Visible = value; }
    }

    public string Version1Title
    {
      get { return _Version1Title; }
      set { _Version1Title = value; }
    }

    public bool Version2Visible
    {
      get { return _Version2Visible; }
      set { _Version2Visible = value; }
    }

    public string Version2Title
    {
      get { return _Version2Title; }
      set { _Version2Title = value; }
    }

    public bool Version3Visible
    {
      get { return _Version3Visible; }
      set { _Version3Visible = value; }
    }

    public string Version3Title
    {
      get { return _Version3Title; }
      set { _Version3Title = value; }
    }

    public bool Version4Visible
    {
      get { return _Version4Visible; }
      set { _Version4Visible = value; }
    }

    public string Version4Title
    {
      get { return _Version4Title; }
      set { _Version4Title = value; }
    }

    /// <summary>
    /// Epaisseur de l'ombre du texte du titre des versions
    /// </summary>
    public Size VersionTitleSize
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToSize(_VersionTitleSize);
      }
      set
      {
        _VersionTitleSize = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Qualité du texte du titre des versions
    /// </summary>
    public System.Drawing.Text.TextRenderingHint VersionTitleRendering
    {
      get
      { return _VersionTitleRendering; }
      set
      {
        _VersionTitleRendering = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Police du texte du titre des versions
    /// </summary>
    public Font VersionTitleFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_VersionTitleFont);
      }
      set
      {
        _VersionTitleFont = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Couleur du texte du titre des versions
    /// </summary>
    public Color VersionTitleColor
    {
      get
      {
        return _VersionTitleColor;
      }
      set
      {
        _VersionTitleColor = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Couleur du texte du titre des versions
    /// </summary>
    public Color VersionTitleShadowColor
    {
      get
      {
        return _VersionTitleShadowColor;
      }
      set
      {
        _VersionTitleShadowColor = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Epaisseur de l'ombre du texte du titre des versions
    /// </summary>
    public int VersionTitleShadowDepth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_VersionTitleShadowDepth);
      }
      set
      {
        _VersionTitleShadowDepth = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Qualité du texte des caractéristiques
    /// </summary>
    public System.Drawing.Text.TextRenderingHint FeatureTextRendering
    {
      get
      { return _FeatureTextRendering; }
      set
      {
        _FeatureTextRendering = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Police du texte des caractéristiques
    /// </summary>
    public Font FeatureTextFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_FeatureTextFont);
      }
      set
      {
        _FeatureTextFont = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Couleur du texte des caractéristiques
    /// </summary>
    public Color FeatureTextColor
    {
      get
      {
        return _FeatureTextColor;
      }
      set
      {
        _FeatureTextColor = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Couleur du texte des caractéristiques
    /// </summary>
    public Color FeatureTextShadowColor
    {
      get
      {
        return _FeatureTextShadowColor;
      }
      set
      {
        _FeatureTextShadowColor = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Epaisseur de l'ombre du texte des caractéristiques
    /// </summary>
    public int FeatureTextShadowDepth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_FeatureTextShadowDepth);
      }
      set
      {
        _FeatureTextShadowDepth = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Largeur de la colonne des caractéristiques
    /// </summary>
    public int FeatureWidth
    {
      get
      {

        return GfxLib.Screen.Scale.Factor.ToInt(_FeatureWidth);

      }
      set
      {
        _FeatureWidth = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Hauteur des lignes
    /// </summary>
    public int RowsHeight
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_RowsHeight);
      }
      set
      {
        _RowsHeight = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Couleur des lignes horizontales
    /// </summary>
    public Color HorizontalLinesColor
    {
      get
      {
        return _HorizontalLinesColor;
      }
      set
      {
        _HorizontalLinesColor = value;
        Invalidate();
      }
    }

    /// <summary>
    /// Image case à cocher
    /// </summary>
    public Bitmap CheckImage
    {
      get
      {
        return _CheckImage;
      }
      set
      {
        _CheckImage = value;
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }

    private void DrawCheckImg(Graphics g, Rectangle _Rect, bool _Checked)
    {
      if (CheckImage != null)
      {
        Image img = CheckImage;
        if (!_Checked)
          img = GfxLib.Images.GrayScale(img, -100);

        Rectangle DestRect = new Rectangle(_Rect.Left + (_Rect.Width - GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Width)) / 2,
                                _Rect.Top + (_Rect.Height - GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Height)) / 2,
                                GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Width),
                                GfxLib.Screen.Scale.Factor.ToInt(CheckImage.Height));
        g.DrawImage(img, DestRect);
      }
    }
    #endregion

    #region Methods

    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
      e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

      SuspendLayout();


      #region Draw

      //Init Position   
      int _x = 0;
      int _y = 0;

      //Set Position In Width
      _x += FeatureWidth;

      //If Version 1 visible
      if (Version1Visible)
      {
        //Draw Title
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Version1Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering, StringTrimming.None);

        //Set Position In Width
        _x += VersionTitleSize.Width;
      }


      //If Version 2 visible
      if (Version2Visible)
      {
        //Draw Title
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Version2Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering, StringTrimming.None);

        //Set Position In Width
        _x += VersionTitleSize.Width;
      }


      //If Version 3 visible
      if (Version3Visible)
      {
        //Draw Title
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Version3Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering, StringTrimming.None);

        //Set Position In Width
        _x += VersionTitleSize.Width;
      }


      //If Version 4 visible
      if (Version4Visible)
      {
        //Draw Title
        GfxLib.Draw.TextRectWithShadow(e.Graphics, Version4Title, VersionTitleFont, VersionTitleColor, VersionTitleShadowColor, VersionTitleShadowDepth, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), ContentAlignment.MiddleCenter, VersionTitleRendering, StringTrimming.None);

        //Set Position In Width
        _x += VersionTitleSize.Width;
      }


      //Draw horizontal
      _y += VersionTitleSize.Height;
      e.Graphics.DrawLine(new Pen(HorizontalLinesColor), 0, _y, Width, _y);


      if (Items.Count > 0)
      {
        for (int i = 0; i <= Items.Count - 1; i++)
        {

          _x = 0;

          //Draw Features
          GfxLib.Draw.TextRectWithShadow(e.Graphics, Items[i].Text, FeatureTextFont, FeatureTextColor, FeatureTextShadowColor, FeatureTextShadowDepth, new Rectangle(_x, _y, FeatureWidth, RowsHeight), ContentAlignment.MiddleLeft, FeatureTextRendering, StringTrimming.None);

          //Set Position In Width
          _x += FeatureWidth;

          //If Version 1 visible
          if (Version1Visible)
          {
            //Draw CheckbImg
            DrawCheckImg(e.Graphics, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version1);
            //Set Position In Width
            _x += VersionTitleSize.Width;
          }


          //If Version 2 visible
          if (Version2Visible)
          {
            //Draw CheckbImg
            DrawCheckImg(e.Graphics, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version2);
            //Set Position In Width
            _x += VersionTitleSize.Width;
          }


          //If Version 3 visible
          if (Version3Visible)
          {
            //Draw CheckbImg
            DrawCheckImg(e.Graphics, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version3);
            //Set Position In Width
            _x += VersionTitleSize.Width;
          }


          //If Version 4 visible
          if (Version4Visible)
          {
            //Draw CheckbImg
            DrawCheckImg(e.Graphics, new Rectangle(_x, _y, VersionTitleSize.Width, VersionTitleSize.Height), Items[i].Version4);
            //Set Position In Width
            _x += VersionTitleSize.Width;
          }

          //Set Position In Height
          _y += RowsHeight;
          //Draw horizontal
          e.Graphics.DrawLine(new Pen(HorizontalLinesColor), 0, _y, Width, _y);
        }
      }
      #endregion

      ResumeLayout(true);
    }

    #endregion Methods

    #region "Classes"
    public class Item
    {
      public class Object
      {
        [Description("Nom de l'objet")]
        public string Name
        {
          get { return Text; }
        }

        [Description("Première version")]
        bool _Version1 = true;

        public bool Version1
        {
          get { return _Version1; }
          set { _Version1 = value; }
        }


        [Description("Deuxième version")]
        bool _Version2 = true;

        public bool Version2
        {
          get { return _Version2; }
          set { _Version2 = value; }
        }


        [Description("Troisième version")]
        bool _Version3 = true;

        public bool Version3
        {
          get { return _Version3; }
          set { _Version3 = value; }
        }


        [Description("Quatrième version")]
        bool _Version4 = true;

        public bool Version4
        {
          get { return _Version4; }
          set { _Version4 = value; }
        }


        [Description("Texte de caractéristique")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        private string _Text = "";

        [System.ComponentModel.Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Text
        {
          get { return _Text; }
          set { _Text = value; }
        }

        public Object()
        {


        }


        /// <summary>
        /// Generic Constructor
        /// </summary>
        public Object(bool _Version1, bool _Version2, bool _Version3, bool _Version4, string _Text)
        {
          Version1 = _Version1;
          Version2 = _Version2;
          Version3 = _Version3;
          Version4 = _Version4;
          Text = _Text;

        }

      }


      public class Collection : List<Object>
      {
        /// <summary>
        /// Generic Add Method
        /// </summary>
        public int Add(bool _Version1, bool _Version2, bool _Version3, bool _Version4, string _Text)
        {
          int ndx = 0;
          Add(new Object(_Version1, _Version2, _Version3, _Version4, _Text));
          return ndx;
        }
      }

    }
    #endregion "Classes"
  }
}
