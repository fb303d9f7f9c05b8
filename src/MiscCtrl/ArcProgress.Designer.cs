using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using GfxLib;
using System.ComponentModel.Design;
namespace MiscCtrl
{
  [ToolboxBitmap(typeof(ProgressBar))]
  public class ArcProgress : UserControl
  {

    #region Locales Variables
    Timer AnimTimer = new System.Windows.Forms.Timer();
    private int AnimeAngle = 0;
    [Description("Valeur minimale")]
    private float _MinValue = 0;
    [Description("Valeur maximale")]
    private float _MaxValue = 100;
    [Description("Valeur")]
    private float _Value = 40;
    [Description("épaisseur de l'arc de cercle")]
    private int _ArcWidth = 20;
    [Description("couleur de fond de l'arc de cercle")]
    private Color _BackArcColor = Color.FromArgb(255, 220, 220, 220);
    [Description("couleur de l'arc de cercle")]
    private Color _ValueColor = Color.FromArgb(255, 36, 99, 230);
    [Description("couleur de l'arc de cercle quand value est à max")]
    private Color _CompleteColor = Color.YellowGreen;
    [Description("Police du texte du pourcentage")]
    private Font _PercentTextFont = new Font("Arial", 30);
    [Description("Couleur du texte du pourcentage")]
    private Color _PercentTextColor = Color.DarkGray;
    [Description("Police du texte des valeurs")]
    private Font _ValueTextFont = new Font("Arial", 10);
    [Description("Couleur du texte des valeurs")]
    private Color _ValueTextColor = Color.DarkGray;
    [Description("état de l'animation")]
    private Boolean _Animation = true;
    [Description("couleur de l'arc de cercle de l'animation")]
    private Color _AnimColor = Color.FromArgb(255, 36, 99, 230);
    [Description("espace entre l'arc de cercle de progression et l'animation")]
    private int _AnimArcSpace = 5;

    #endregion Locales Variables

    public ArcProgress()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      SuspendLayout();
      // 
      // ArcProgress
      // 
      BackColor = System.Drawing.Color.Transparent;
      Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      Name = "ArcProgress";
      Size = new System.Drawing.Size(200, 200);
      ResumeLayout(false);
      TabStop = false;

      // 
      // Timer
      // 
      AnimTimer.Tick += new System.EventHandler(AnimTimer_Tick);
      AnimTimer.Interval = 1;
      AnimTimer.Start();
    }

    #region Properties

    public float MinValue
    {
      get { return _MinValue; }
      set
      {
        _MinValue = value;
        Invalidate();
      }
    }

    public float MaxValue
    {
      get { return _MaxValue; }
      set
      {
        _MaxValue = value;
        Invalidate();
      }
    }

    public float Value
    {
      get { return _Value; }
      set
      {
        _Value = value;
        Invalidate();
      }
    }

    public int ArcWidth
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_ArcWidth);
      }
      set
      {
        _ArcWidth = value;
        Invalidate();
      }
    }
    public Color BackArcColor
    {
      get { return _BackArcColor; }
      set
      {
        _BackArcColor = value;
        Invalidate();
      }
    }

    public Color ValueColor
    {
      get { return _ValueColor; }
      set
      {
        _ValueColor = value;
        Invalidate();
      }
    }

    public Color CompleteColor
    {
      get { return _CompleteColor; }
      set
      {
        _CompleteColor = value;
        Invalidate();
      }
    }

    public Font PercentTextFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_PercentTextFont);
      }
      set
      {
        _PercentTextFont = value;
        if (DesignMode)
          Invalidate();
      }
    }

    public Color PercentTextColor
    {
      get { return _PercentTextColor; }
      set
      {
        _PercentTextColor = value;
        if (DesignMode)
          Invalidate();
      }
    }

    public Font ValueTextFont
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToFont(_ValueTextFont);
      }
      set
      {
        _ValueTextFont = value;
        if (DesignMode)
          Invalidate();
      }
    }

    public Color ValueTextColor
    {
      get { return _ValueTextColor; }
      set
      {
        _ValueTextColor = value;
        if (DesignMode)
          Invalidate();
      }
    }


    public bool Animation
    {
      get { return _Animation; }
      set
      {
        _Animation = value;
        if (value)
          AnimTimer.Start();
        else
          AnimTimer.Stop();

        Invalidate();
      }
    }


    public Color AnimColor
    {
      get { return _AnimColor; }
      set
      {
        _AnimColor = value;
        Invalidate();
      }
    }

    public int AnimArcSpace
    {
      get
      {
        return GfxLib.Screen.Scale.Factor.ToInt(_AnimArcSpace);
      }
      set
      {
        _AnimArcSpace = value;
        Invalidate();
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
      e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;


      SuspendLayout();

      Point _Center = new Point(this.Width / 2, this.Height / 2);
      //Store percentage
      int _Percent = 0;
      if (MaxValue > 0 && Value <= MaxValue)
      {
        _Percent = Convert.ToInt32(((float)Value / (float)MaxValue) * 100);
        if (_Percent == 100 && Value < MaxValue)
          _Percent = 99;
      }

      //If maxvalue = 0 then everything is complete
      if (MaxValue == 0)
      {
        _Percent = 100;
      }


      //Clear Control Background
      e.Graphics.SmoothingMode = SmoothingMode.None;
      GfxLib.Draw.Rectangle(e.Graphics, this.Bounds, new SolidBrush(this.BackColor), this.BackColor, 0);


      //Create Dynamics Rect For Arcs
      e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

      int _ArcDistance = Convert.ToInt32(ArcWidth / 2);
      Rectangle _ArcRect = new Rectangle(_ArcDistance, _ArcDistance, this.Width - ArcWidth, this.Height - ArcWidth);

      //Draw BackArc (100% Arc)        
      e.Graphics.DrawArc(new Pen(new SolidBrush(BackArcColor), ArcWidth), _ArcRect, 135, 270);


      //Calc Arc Relative
      float _Sweep = 270 * _Percent / 100;

      //Draw Value Arc (default or complete)
      Color _ArcColor = Value == MaxValue || MaxValue == 0 ? CompleteColor : ValueColor;
      e.Graphics.DrawArc(new Pen(new SolidBrush(_ArcColor), ArcWidth), _ArcRect, 135, _Sweep);

      //Draw Percent Text
      Color _PercColor = _Percent == 100 ? CompleteColor : PercentTextColor;
      GfxLib.Draw.Text(e.Graphics, _Percent.ToString("0") + "%", PercentTextFont, _PercColor, Color.FromArgb(0, 0, 0, 0), 0, _Center, ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.None);

      //Draw Value Text
      Color _ValColor = _Percent == 100 ? CompleteColor : ValueTextColor;
      GfxLib.Draw.Text(e.Graphics, Value.ToString() + "/" + MaxValue.ToString(), ValueTextFont, _ValColor, Color.FromArgb(0, 0, 0, 0), 0, new Point(_Center.X, _Center.Y + _Center.Y / 3 + GfxLib.Screen.Scale.Factor.ToInt(10)), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.None);

      //Draw Animation
      if (Animation || DesignMode)
      {
        Rectangle _ArcRect2 = new Rectangle((ArcWidth + AnimArcSpace), (ArcWidth + AnimArcSpace),
              (this.Width - ((ArcWidth + AnimArcSpace) * 2)), (this.Height - ((ArcWidth + AnimArcSpace) * 2)));
        e.Graphics.DrawArc(new Pen(new SolidBrush(AnimColor), 5), _ArcRect2, AnimeAngle, 90);
        e.Graphics.DrawArc(new Pen(new SolidBrush(AnimColor), 5), _ArcRect2, 180 + AnimeAngle, 90);
      }


      ResumeLayout(true);
    }

    #endregion Properties

    #region Events

    private void AnimTimer_Tick(object sender, EventArgs e)
    {
      AnimeAngle += 1;
      if (AnimeAngle > 360)
        AnimeAngle = 0;

      Invalidate();
    }

    #endregion Events
  }
}
