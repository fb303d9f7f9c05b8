/*
 * Draws a 3D pie chart in a WinForms control, with an optional gradient background, title and
 * legend, from the public PieData list. After PieData changes, callers run RefreshPie, which turns
 * the list into parallel arrays of values, colors, displacements, texts and percentages held in
 * fields. OnPaint passes these arrays to DrawControl, which lays out title and legend, cuts out
 * the remaining rectangle and builds a fresh PieChart3D on each draw. The same DrawControl renders
 * into a bitmap for saving at zoom 1 and printing at zoom 3. Mouse dragging and the rotation timer
 * change the start angle and repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using static ChartCtrl.Data;
using GfxLib;
using System.ComponentModel;
using static ChartCtrl.Graphic;
using System.Collections;


namespace ChartCtrl
{
  /// <summary>
  /// ParentControlDesigner lets the control hold child controls when edited in the Visual Studio
  /// designer.
  /// </summary>
  [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
  public class PieChartControl : UserControl
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Print;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Save;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem MenuStrip_Img_Email;
    private System.Windows.Forms.PrintDialog printDialog;
    private System.Drawing.Printing.PrintDocument printDocument;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.Timer Timer_Rotation;

    private Boolean _disposed = false;

    /// <summary>
    /// Holds the tooltip's AutoPopDelay from OnMouseEnter so OnMouseLeave can put it back.
    /// </summary>
    private int _defaultToolTipAutoPopDelay;
    /// <summary>
    /// Source data for the chart; nothing reads it for drawing until RefreshPie copies it into the
    /// arrays below.
    /// </summary>
    public System.Collections.Generic.List<PieValue> PieData = new System.Collections.Generic.List<PieValue>();
    public int ColorCount = 0;
    /// <summary>
    /// Passed to each new PieChart3D as HighlightedIndex; OnMouseLeave resets it to -1.
    /// </summary>
    private int _HighlightedIndex = -1;

    /// <summary>
    /// Start angle and cursor position captured in OnMouseDown, used by OnMouseMove to work out the
    /// dragged angle.
    /// </summary>
    private int MouseInitialAngle = 0;
    private Point MouseStartPos = new Point(0,0);

    /// <summary>
    /// Set by DrawControl on every draw; OnMouseMove also reads it to find the chart's vertical
    /// middle.
    /// </summary>
    private Rectangle PieChartRect = new Rectangle(0,0,0,0);
    /// <summary>
    /// Rebuilt on each draw, and the previous instance is disposed first.
    /// </summary>
    private PieChart3D _pieChart = null;
    /// <summary>
    /// Fraction of the total for each PieData entry, in the same order, e.g. 0.5 for half; the
    /// legend indexes it by PieData position.
    /// </summary>
    private decimal[] Percents = new decimal[0];
    private ToolTip _toolTip = null;

    #region "Valeurs properties"
    [Description("Fond du control")]
    private BackgroundProperties _Background = new BackgroundProperties();

    [Description("Titre du graphique")]
    private TitleProperties _Title = new TitleProperties();

    [Description("Legende du graphique")]
    private LegendProperties _Legend = new LegendProperties();

    [Description("Marges du contenu")]
    private Padding _ContentMargin = new Padding(10, 10, 10, 10);

    [Description("Marges du graphe")]
    private Padding _GraphMargin = new Padding(0, 0, 0, 0);

    [Description("Format des valeurs")]
    private string _ValueFormatString = "0.00";

    [Description("Format du texte dans le graphique")]
    private string _TextFormatString = "<Text>";

    [Description("Adapte le graphique à la taille du controle")]
    private Boolean _FitChart = false;

    [Description("Cache le texte du graphique")]
    private Boolean _HideText = false;

    [Description("Hauteur relative des tranches du graphique")]
    private float _SliceRelativeHeight = 0.15F;

    [Description("Style de l'ombre du graphique")]
    private ShadowStyle _ShadowStyle = ShadowStyle.GradualShadow;

    [Description("Style des couleurs des bords du graphique")]
    private EdgeColorType _EdgeColorType = EdgeColorType.SurfaceColor;

    [Description("Epaisseur des bords du graphique")]
    private float _EdgeLineWidth = 1.0F;

    [Description("Angle initial du graphique")]
    private float _InitialAngle = 0.0F;

    [Description("Détermine si la rotation ne fait qu'un tour")]
    private Boolean _OnlyOneRotation = false;

    [Description("Qualité du dessin")]
    private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;

    [Description("Qualité du lissage")]
    private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;

    [Description("Qualité du Texte")]
    private System.Drawing.Text.TextRenderingHint _TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

    [Description("Algorithme de mise à l'échelle ")]
    private InterpolationMode _InterpolationMode = InterpolationMode.HighQualityBicubic;

    /// <summary>
    /// Parallel arrays filled by RefreshPie; values, colors, texts and tooltips become null when
    /// the total is not positive.
    /// </summary>
    decimal[] _values = new decimal[0];
    Color[] _colors = new Color[0];
    /// <summary>
    /// Starts with one element and is not cleared by RefreshPie when the total is zero, so it keeps
    /// its last assigned array.
    /// </summary>
    float[] _relativeSliceDisplacements = new float[1];
    string[] _toolTipTexts = new string[0];
    string[] _texts = new string[0];

    [Description("Dessin d'un graphique fantôme s'il n'y a pas de données")]
    private Boolean _DrawGhostGraph = false;

    [Description("Couleur du graphique fantôme s'il n'y a pas de données")]
    private Color _GhostGraphColor = Color.White;

    #endregion "Valeurs properties"

    /// <summary>
    /// Builds the child components, sets the painting styles, seeds three sample slices and derives
    /// the arrays from them.
    /// </summary>
    public PieChartControl()
    {
      InitializeComponent();

      // Double buffering with all painting in WM_PAINT avoids flicker, and ResizeRedraw repaints
      // the whole control on every resize.
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.ResizeRedraw, true);
      SetStyle(ControlStyles.Selectable, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      SetStyle(ControlStyles.UserPaint, true);

      _toolTip = new System.Windows.Forms.ToolTip();

      // Sample data of 50, 25 and 25; RefreshPie must follow so that Percents and the arrays match
      // PieData.
      PieData.Clear();
      PieData.Add(new PieValue(50, Color.FromArgb(230, Color.Red), 0F, "Red", "Color.Red"));
      PieData.Add(new PieValue(25, Color.FromArgb(230, Color.Blue), 0F, "Blue", "Color.Blue"));
      PieData.Add(new PieValue(25, Color.FromArgb(230, Color.Yellow), 0F, "Yellow", ""));

      RefreshPie();
    }

    #region "Valeurs properties"
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
    public BackgroundProperties Background
    {
      get { return _Background; }
      set {
        _Background = value;
        // BackColor follows the Transparent flag; the SupportsTransparentBackColor style set in
        // the constructor is what permits Color.Transparent.
        if (_Background.Transparent)
          this.BackColor = Color.Transparent;
        else
          this.BackColor = Color.White;
        Invalidate();
      }
    }

    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
    public TitleProperties Title
    {
      get { return _Title; }
      set { _Title = value; this.Invalidate();  }
    }

    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
    public LegendProperties Legend
    {
      get { return _Legend; }
      set { _Legend = value; this.Invalidate(); }
    }

    public Padding ContentMargin
    {
      // The getter passes the stored padding through the GfxLib screen scale factor, but the
      // setter stores its input unchanged.
      get { return GfxLib.Screen.Scale.Factor.ToPadding(_ContentMargin);}
      set { _ContentMargin = value; this.Invalidate(); }
    }

    public Padding GraphMargin
    {
      get { return GfxLib.Screen.Scale.Factor.ToPadding(_GraphMargin); }
      set { _GraphMargin = value; this.Invalidate(); }
    }

    public string ValueFormatString
    {
      get { return _ValueFormatString; }
      set { _ValueFormatString = value; this.Invalidate(); }
    }

    public string TextFormatString
    {
      get { return _TextFormatString; }
      set { _TextFormatString = value; this.Invalidate(); }
    }

    public Boolean FitChart
    {
      get { return _FitChart; }
      set { _FitChart = value; this.Invalidate(); }
    }

    public Boolean HideText
    {
      get { return _HideText; }
      set { _HideText = value; this.Invalidate(); }
    }

    public float SliceRelativeHeight
    {
      get { return _SliceRelativeHeight; }
      set { _SliceRelativeHeight = value; this.Invalidate(); }
    }

    public ShadowStyle ShadowStyle
    {
      get { return _ShadowStyle; }
      set { _ShadowStyle = value; this.Invalidate(); }
    }

    public EdgeColorType EdgeColorType
    {
      get { return _EdgeColorType; }
      set { _EdgeColorType = value; this.Invalidate(); }
    }

    public float EdgeLineWidth
    {
      get { return _EdgeLineWidth; }
      set { _EdgeLineWidth = value; this.Invalidate(); }
    }

    public float InitialAngle
    {
      // The getter returns the scaled angle while the timer and drag code read and write the raw
      // field.
      get { return GfxLib.Screen.Scale.Factor.ToFloat(_InitialAngle); }
      set { _InitialAngle = value; this.Invalidate(); }
    }
    [Description("Rotation automatique")]
    public Boolean Rotation
    {
      // No separate field backs this; the rotation state is the timer's Enabled flag.
      get { return Timer_Rotation.Enabled; }
      set
      {
        Timer_Rotation.Enabled = value;
        this.Invalidate();
      }
    }

    [Description("Rotation automatique")]
    public int RotationInterval
    {
      // WinForms timer interval in milliseconds; each tick turns the chart by one degree.
      get { return Timer_Rotation.Interval; }
      set
      {
        Timer_Rotation.Interval = value;
        this.Invalidate();
      }
    }

    /// <summary>
    /// Only read by Timer_Rotation_Tick, so changing it needs no repaint.
    /// </summary>
    public Boolean OnlyOneRotation
    {
      get { return _OnlyOneRotation; }
      set
      {
        _OnlyOneRotation = value;
      }
    }

    public CompositingQuality CompositingQuality
    {
      get { return _CompositingQuality; }
      set { _CompositingQuality = value; this.Invalidate(); }
    }

    public SmoothingMode SmoothingMode
    {
      get { return _SmoothingMode; }
      set { _SmoothingMode = value; this.Invalidate(); }
    }

    public System.Drawing.Text.TextRenderingHint TextRendering
    {
      get { return _TextRendering; }
      set { _TextRendering = value; this.Invalidate(); }
    }

    public InterpolationMode InterpolationMode
    {
      get { return _InterpolationMode; }
      set { _InterpolationMode = value; this.Invalidate(); }
    }

    /// <summary>
    /// Write-only; RefreshPie is the main writer of this and the following array properties.
    /// </summary>
    public decimal[] Values
    {
      set { _values = value; this.Invalidate(); }
    }

    public Color[] Colors
    {
      set { _colors = value; this.Invalidate(); }
    }

    public float[] SliceRelativeDisplacements
    {
      set { _relativeSliceDisplacements = value; this.Invalidate(); }
    }

    /// <summary>
    /// Stored without a repaint, unlike the other array setters.
    /// </summary>
    public string[] ToolTips
    {
      set { this._toolTipTexts = value; }
    }

    public string[] Texts
    {
      set { this._texts = value; }
    }

    public Boolean DrawGhostGraph
    {
      get { return this._DrawGhostGraph; }
      set
      {
        _DrawGhostGraph = value;
        this.Invalidate();
      }
    }
    public Color GhostGraphColor
    {
      get { return this._GhostGraphColor; }
      set
      {
        _GhostGraphColor = value;
        this.Invalidate();
      }
    }

    #endregion "Valeurs properties"

    #region "Rendu visuel"

    /// <summary>
    /// Paints the whole control onto e for a client size scaled by AZoom. Background, legend and
    /// title come first; the pie then fills what is left. Real data takes the first branch, and the
    /// ghost pie is drawn only when there is no data and DrawGhostGraph is on.
    /// </summary>
    private void DrawControl(Graphics e, Size AClientSize, int AZoom)
    {
      // These fixed quality settings replace the values OnPaint set from the properties, for every
      // caller.
      e.SmoothingMode = SmoothingMode.HighQuality;
      e.CompositingQuality = CompositingQuality.HighQuality;
      e.InterpolationMode = InterpolationMode.HighQualityBicubic;

      // Zoom multiplies the canvas size; e.g. a 200x100 client at zoom 3 draws on 600x300.
      var Cs = new Size(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
      var ContentMargin = Util.ZoomPadding(_ContentMargin, AZoom);

      if (_Background.Transparent == false)
      {
        Rectangle r = new Rectangle(0, 0, Cs.Width, Cs.Height);
        // The gradient runs from Color1 to Color2 across the whole zoomed canvas in the configured
        // direction.
        e.FillRectangle(new LinearGradientBrush(r, _Background.Color1, _Background.Color2, _Background.GradientMode), r);
      }

      // DrawLegend writes the legend's size back through ref; it stays 0x0 when the legend is
      // hidden, so the layout below takes nothing from it.
      Size LegendSize = new Size(0, 0);
      if (_Legend.Visible)
      {
        LegendList Legend = new LegendList();
        if (PieData.Count > 0)
          for (int i = 0; i < PieData.Count; i++)    
            Legend.AddLegend(_Legend.TextFormatString.Replace("<Text>", PieData[i].Text).Replace("<Value>", PieData[i].Value.ToString(_ValueFormatString)).Replace("<Percent>", Percents[i].ToString("0.00 %")), PieData[i].Color);
        Graph.DrawLegend(e, Cs, ContentMargin, Legend, _Legend, ref LegendSize, AZoom);
      }

      Size TitleSize = new Size(0, 0);
      if (_Title.Visible)
      {
        // The title gets the legend settings and size so it can be placed relative to the legend.
        Graph.DrawTitle(e, Cs, ContentMargin, _Title, ref TitleSize, _Legend, LegendSize, AZoom);
      }

      // RefreshPie sets _values to null when the total is not positive, so all-zero data falls
      // through to the ghost branch; the designer never draws the real pie.
      if (_values != null && _values.Length != 0 && !DesignMode)
      {
        e.TextRenderingHint = _TextRendering;
        // Example: 200x100 client, zoom 1, content margins of 10 and no graph margin give (10, 10,
        // 180, 80); a visible 20-pixel title with a graph margin of 5 then moves Y to 35 and cuts
        // Height to 55.
        PieChartRect = new Rectangle(ContentMargin.Left + _GraphMargin.Left, ContentMargin.Top + _GraphMargin.Top, Cs.Width - ContentMargin.Left - ContentMargin.Right - (_GraphMargin.Left * AZoom) - (_GraphMargin.Right * AZoom), Cs.Height - ContentMargin.Bottom - ContentMargin.Top - (_GraphMargin.Bottom * AZoom) - (_GraphMargin.Top * AZoom));

        if (_Title.Visible)
        {
          PieChartRect.Y += TitleSize.Height + _Title.GraphMargin * AZoom;
          PieChartRect.Height -= TitleSize.Height + _Title.GraphMargin * AZoom;
        }
        if (_Legend.Visible)
        {
          // Side legends take width and top or bottom legends take height; only Left and Top also
          // move the origin past the legend.
          if (_Legend.Position == TPosition.Left || _Legend.Position == TPosition.Right)
          {
            PieChartRect.Width -= (LegendSize.Width) + (_Legend.GraphMargin * AZoom);
            if (_Legend.Position == TPosition.Left)
            {
              PieChartRect.X += LegendSize.Width + (_Legend.GraphMargin * AZoom);
            }
          }
          else if (_Legend.Position == TPosition.Top || _Legend.Position == TPosition.Bottom)
          {
            PieChartRect.Height -= (LegendSize.Height) + (_Legend.GraphMargin * AZoom);
            if (_Legend.Position == TPosition.Top)
            {
              PieChartRect.Y += LegendSize.Height + (_Legend.GraphMargin * AZoom);
            }
          }
        }

        // Leaves the pie undrawn when title, legend and margins use up all the space.
        if (PieChartRect.Width <= 0 || PieChartRect.Height <= 0)
          return;

        // Each draw disposes the previous chart before building a new one with the current
        // rectangle and arrays.
        if (_pieChart != null)
          _pieChart.Dispose();
        _pieChart = null;

        // Without colors the method returns and leaves _pieChart null.
        if (_colors != null && _colors.Length != 0)
          _pieChart = new PieChart3D(PieChartRect.Left, PieChartRect.Top, PieChartRect.Width, PieChartRect.Height,
            _values, _colors, _SliceRelativeHeight, _texts);
        else
          return;

        _pieChart.FitToBoundingRectangle = _FitChart;
        _pieChart.InitialAngle = _InitialAngle;
        _pieChart.SliceRelativeDisplacements = _relativeSliceDisplacements;
        _pieChart.EdgeColorType = _EdgeColorType;
        _pieChart.EdgeLineWidth = _EdgeLineWidth;
        _pieChart.ShadowStyle = _ShadowStyle;
        _pieChart.HighlightedIndex = _HighlightedIndex;

        // Font and ForeColor are assigned after Draw and before PlaceTexts.
        _pieChart.Draw(e);
        _pieChart.Font = GfxLib.Screen.Scale.Factor.ToFont(new Font(this.Font.Name, this.Font.Size * AZoom, this.Font.Style));
        _pieChart.ForeColor = this.ForeColor;

        if (!_HideText)
          _pieChart.PlaceTexts(e);
      }
      else if (_DrawGhostGraph )
      {
        e.TextRenderingHint = _TextRendering;
        PieChartRect = new Rectangle(ContentMargin.Left + _GraphMargin.Left, ContentMargin.Top + _GraphMargin.Top, Cs.Width - ContentMargin.Left - ContentMargin.Right - (_GraphMargin.Left * AZoom) - (_GraphMargin.Right * AZoom), Cs.Height - ContentMargin.Bottom - ContentMargin.Top - (_GraphMargin.Bottom * AZoom) - (_GraphMargin.Top * AZoom));

        if (_Title.Visible)
        {
          PieChartRect.Y += TitleSize.Height + _Title.GraphMargin * AZoom;
          PieChartRect.Height -= TitleSize.Height + _Title.GraphMargin * AZoom;
        }
        if (_Legend.Visible)
        {
          if (_Legend.Position == TPosition.Left || _Legend.Position == TPosition.Right)
          {
            PieChartRect.Width -= (LegendSize.Width) + (_Legend.GraphMargin * AZoom);
            if (_Legend.Position == TPosition.Left)
            {
              PieChartRect.X += LegendSize.Width + (_Legend.GraphMargin * AZoom);
            }
          }
          else if (_Legend.Position == TPosition.Top || _Legend.Position == TPosition.Bottom)
          {
            PieChartRect.Height -= (LegendSize.Height) + (_Legend.GraphMargin * AZoom);
            if (_Legend.Position == TPosition.Top)
            {
              PieChartRect.Y += LegendSize.Height + (_Legend.GraphMargin * AZoom);
            }
          }
        }

        if (PieChartRect.Width <= 0 || PieChartRect.Height <= 0)
          return;

        if (_pieChart != null)
          _pieChart.Dispose();

        {
          _pieChart = new PieChart3D(PieChartRect.Left, PieChartRect.Top, PieChartRect.Width, PieChartRect.Height,
            new decimal[] { 1 }, new Color[] { this._GhostGraphColor }, _SliceRelativeHeight, new string[]{ "" });
        }

        _pieChart.FitToBoundingRectangle = _FitChart;
        _pieChart.InitialAngle = _InitialAngle;
        _pieChart.SliceRelativeDisplacements = _relativeSliceDisplacements;
        _pieChart.EdgeColorType = _EdgeColorType;
        _pieChart.EdgeLineWidth = _EdgeLineWidth;
        _pieChart.ShadowStyle = _ShadowStyle;
        _pieChart.HighlightedIndex = _HighlightedIndex;

        _pieChart.Draw(e);
        _pieChart.Font = new Font(this.Font.Name, this.Font.Size * AZoom, this.Font.Style);
        _pieChart.ForeColor = this.ForeColor;

        if (!_HideText)
          _pieChart.PlaceTexts(e);
      }

    }

    /// <summary>
    /// Renders the control into a new bitmap of the client size times AZoom; the caller owns the
    /// returned image.
    /// </summary>
    private Image DrawChartImage(Size AClientSize, int AZoom)
    {
      Image Img = new Bitmap(AClientSize.Width * AZoom, AClientSize.Height * AZoom);
      using (Graphics g = Graphics.FromImage(Img))
      {
        DrawControl(g, AClientSize, AZoom);
        g.Flush();
      }

      return Img;
    }
    /// <summary>
    /// Applies the quality properties, then draws at zoom 1 over the client area.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      e.Graphics.SmoothingMode = _SmoothingMode;
      e.Graphics.CompositingQuality = _CompositingQuality;
      e.Graphics.InterpolationMode = _InterpolationMode;

      SuspendLayout();

      DrawControl(e.Graphics, this.ClientSize, 1);

      ResumeLayout(true);
    }
    #endregion "Rendu visuel"

    /// <summary>
    /// Scans every slice with no early exit and is true if any slice color is equal; Color equality
    /// also compares named-color state, so Color.Red and an ARGB red do not match.
    /// </summary>
    public Boolean PieColorExist(Color AColor)
    {
      Boolean Result = false;
      foreach (PieValue pieV in PieData)
      {
        if (pieV.Color == AColor)
          Result = true;
      }
      return Result;
    }

    /// <summary>
    /// Picks the palette entry at the current slice count, e.g. ColorsList[3] with three slices;
    /// past the palette end it draws random colors until one not in PieData turns up.
    /// </summary>
    public Color GetColor()
    {
      Color Result = Color.White;
      if (PieData.Count < ChartCtrl.Colors.ColorsList.Length)
      {
        Result = ChartCtrl.Colors.ColorsList[PieData.Count];
      }
      else
      {
        do
        {
          Result = Misc.GetRandomColor();
        } while (PieColorExist(Result));
      }

      return Result;
    }

    /// <summary>
    /// Recalcule les valeurs à afficher dans le graphe
    /// </summary>
    public void RefreshPie()
    {
      ArrayList Val = new ArrayList();
      ArrayList Per = new ArrayList();
      ArrayList Col = new ArrayList();
      ArrayList Dis = new ArrayList();
      ArrayList Txt = new ArrayList();
      ArrayList Tool = new ArrayList();

      // The total is needed before the loop because every percentage divides by it.
      decimal Total = 0;
      for (int i = 0; i < PieData.Count; i++)
      {
        Total += PieData[i].Value;
      }

      foreach (PieValue pieV in PieData)
      {
        Val.Add(pieV.Value);
        decimal Percent = 0;
        // A zero or negative total leaves every percentage at 0 and avoids dividing by zero.
        if (Total > 0)
          Percent = pieV.Value / Total;
        Per.Add(Percent);
        Col.Add(pieV.Color);
        Dis.Add(pieV.RelativeSliceDisplacement);
        // Only positive slices get a label; with the default "<Text>" format the 50-value red
        // slice gets "Red", and a zero slice gets "".
        if (pieV.Value > 0)
          Txt.Add(_TextFormatString.Replace("<Text>", pieV.Text).Replace("<Value>",pieV.Value.ToString(_ValueFormatString)).Replace("<Percent>",Percent.ToString("0.00 %")));
        else
          Txt.Add("");

        Tool.Add(pieV.ToolTipText);
      }

      // Nulling first means a non-positive total leaves no arrays, which sends DrawControl to the
      // ghost branch or to nothing.
      this.Values = null;
      this.Colors = null;
      this.Texts = null;
      this.ToolTips = null;
      if (Total > 0)
      {
        this.Values = (decimal[])Val.ToArray(typeof(decimal));
        this.Colors = (Color[])Col.ToArray(typeof(Color));
        this.SliceRelativeDisplacements = (float[])Dis.ToArray(typeof(float));
        this.Texts = (string[])Txt.ToArray(typeof(string));
        this.ToolTips = (string[])Tool.ToArray(typeof(string));
      }

      // Always rebuilt, even for a zero total, so its length matches PieData for the legend loop.
      Percents = (decimal[])Per.ToArray(typeof(decimal));
    }    

    #region "ToolTip"

    /// <summary>
    /// Keeps the tooltip shown for a long time while the cursor is over the control; the old delay
    /// is saved for OnMouseLeave.
    /// </summary>
    protected override void OnMouseEnter(EventArgs e)
    {
      base.OnMouseEnter(e);

      _defaultToolTipAutoPopDelay = _toolTip.AutoPopDelay;
      _toolTip.AutoPopDelay = 32767;
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);

      // Clears tooltips, restores the delay and removes the highlight, then repaints at once.
      _toolTip.RemoveAll();
      _toolTip.AutoPopDelay = _defaultToolTipAutoPopDelay;
      _HighlightedIndex = -1;
      Refresh();
    }

    /// <summary>
    /// Left-button drag turns the chart by one degree per horizontal pixel. From a start angle of
    /// 30 at X 100, moving to X 120 gives 10 below the middle and 50 above it. The field is written
    /// directly, skipping the setter.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (e.Button == System.Windows.Forms.MouseButtons.Left)
      {
        if (e.Y > PieChartRect.Height / 2 + PieChartRect.Top)
          _InitialAngle = MouseInitialAngle + (MouseStartPos.X - e.X);
        else
          _InitialAngle = MouseInitialAngle + (e.X - MouseStartPos.X);
        Invalidate();

      }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);

      // Any button records the start; the angle is truncated to an int.
      MouseInitialAngle = (int)_InitialAngle;
      MouseStartPos.X = e.X;
      MouseStartPos.Y = e.Y;
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
    }

    #endregion "ToolTip"

    public void SaveToFileDlg()
    {
      this.saveFileDialog.InitialDirectory = System.Windows.Forms.Application.StartupPath;
      this.saveFileDialog.FileName = Util.FormatTitle(_Title.Text) + ".jpg";
      // This overrides the startup-path directory set just above, so the dialog opens in My
      // Pictures.
      this.saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
      if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
        SaveToFile(this.saveFileDialog.FileName);
    }

    public void SaveToFile(String AFileName)
    {
      // Renders at zoom 1 at the current client size and saves to the chosen path.
      DrawChartImage(new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height), 1).Save(AFileName);
    }

    public void Print()
    {
      // The print job is named after the formatted title; Print raises PrintPage once the dialog
      // is confirmed.
      this.printDocument.DocumentName = Util.FormatTitle(_Title.Text);

      if (this.printDialog.ShowDialog() == DialogResult.OK)
        this.printDocument.Print();
    }

    private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      // Renders at three times the client size so the printed image has more pixels than the
      // screen.
      Util.PrintImage(e, DrawChartImage(new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height), 3));
    }

    private void MenuStrip_Save_Click(object sender, EventArgs e)
    {
      this.SaveToFileDlg();  
    }

    private void MenuStrip_Print_Click(object sender, EventArgs e)
    {
      this.Print();  
    }

    /// <summary>
    /// Each tick adds one degree through the setter, which repaints; at 360 the angle wraps to 0
    /// and, with OnlyOneRotation, the timer stops.
    /// </summary>
    private void Timer_Rotation_Tick(object sender, EventArgs e)
    {
      if (!DesignMode)
      {
        if (_InitialAngle < 360)
          InitialAngle = _InitialAngle + 1;
        else
        {
          InitialAngle = 0;
          if (_OnlyOneRotation)
            Rotation = false;
        }
      }
    }

    /// <summary>
    /// components is created in InitializeComponent, so the chart and tooltip are disposed with it
    /// when disposing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        if (_pieChart != null)
          _pieChart.Dispose();
        _toolTip.Dispose();
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Designer-generated: builds the context menu with Print and Save entries plus a hidden
    /// separator and a hidden email entry, links the print dialog to the document, and wires the
    /// PrintPage, menu click and timer Tick handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PieChartControl));
      this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.MenuStrip_Print = new System.Windows.Forms.ToolStripMenuItem();
      this.MenuStrip_Save = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.MenuStrip_Img_Email = new System.Windows.Forms.ToolStripMenuItem();
      this.printDialog = new System.Windows.Forms.PrintDialog();
      this.printDocument = new System.Drawing.Printing.PrintDocument();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.Timer_Rotation = new System.Windows.Forms.Timer(this.components);
      this.contextMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // contextMenu
      // 
      this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuStrip_Print,
            this.MenuStrip_Save,
            this.toolStripMenuItem2,
            this.MenuStrip_Img_Email});
      this.contextMenu.Name = "ContextMenu_Img";
      this.contextMenu.Size = new System.Drawing.Size(170, 76);
      // 
      // MenuStrip_Print
      // 
      this.MenuStrip_Print.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Print.Image")));
      this.MenuStrip_Print.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.MenuStrip_Print.Name = "MenuStrip_Print";
      this.MenuStrip_Print.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Print.Text = "&Imprimer";
      this.MenuStrip_Print.Click += new System.EventHandler(this.MenuStrip_Print_Click);
      // 
      // MenuStrip_Save
      // 
      this.MenuStrip_Save.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Save.Image")));
      this.MenuStrip_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.MenuStrip_Save.Name = "MenuStrip_Save";
      this.MenuStrip_Save.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Save.Text = "&Enregistrer sous ...";
      this.MenuStrip_Save.Click += new System.EventHandler(this.MenuStrip_Save_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
      this.toolStripMenuItem2.Visible = false;
      // 
      // MenuStrip_Img_Email
      // 
      this.MenuStrip_Img_Email.Image = ((System.Drawing.Image)(resources.GetObject("MenuStrip_Img_Email.Image")));
      this.MenuStrip_Img_Email.ImageTransparentColor = System.Drawing.Color.Fuchsia;
      this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
      this.MenuStrip_Img_Email.Size = new System.Drawing.Size(169, 22);
      this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
      this.MenuStrip_Img_Email.Visible = false;
      // 
      // printDialog
      // 
      this.printDialog.Document = this.printDocument;
      this.printDialog.UseEXDialog = true;
      // 
      // printDocument
      // 
      this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
      // 
      // saveFileDialog
      // 
      this.saveFileDialog.Filter = "Fichiers Jpeg|*.JPG";
      this.saveFileDialog.RestoreDirectory = true;
      this.saveFileDialog.Title = "Enregistrer une image sous ...";
      // 
      // Timer_Rotation
      // 
      this.Timer_Rotation.Tick += new System.EventHandler(this.Timer_Rotation_Tick);
      // 
      // PieChartControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ContextMenuStrip = this.contextMenu;
      this.Name = "PieChartControl";
      this.contextMenu.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
