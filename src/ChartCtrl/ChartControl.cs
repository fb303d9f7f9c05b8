/*
 * Renders one or more point series as a shadowed line chart inside a WinForms control, with
 * optional background, legend, title, axis titles and axis scales. DrawControl does all the
 * drawing for any Graphics, client size and integer zoom. The screen paint calls it at zoom 1,
 * saving to a file renders a bitmap at zoom 1, and printing renders one at zoom 3. It starts from
 * the zoomed client area, draws each decoration, and shrinks a rectangle by the space each one
 * takes, leaving the plot area for the axes, scales and lines. AddSerie and ClearSeries change the
 * shared Series list, and AddSerie also resets both axis ranges. Every property setter and series
 * change calls Invalidate so the next paint picks up the new state.
 */
namespace ChartCtrl {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

  using static Data;
  using static Graphic;

	#region Types used
	//--------
	//Types enum
  [Flags]
  public enum TChartType {
    /// <summary>
    /// LineShadow takes the value 0, which is also the default of the field below, and it is the
    /// only case the chart-type switch in DrawControl draws.
    /// </summary>
    LineShadow
  }

  //--------
  public partial class GraphChartControl : UserControl {
	  private PrintDialog printDialog;
	  private System.Drawing.Printing.PrintDocument printDocument;
	  private ContextMenuStrip contextMenu;
	  private ToolStripMenuItem MenuStrip_Print;
	  private ToolStripMenuItem MenuStrip_Save;
	  private ToolStripSeparator toolStripMenuItem2;
	  private ToolStripMenuItem MenuStrip_Img_Email;
	  private SaveFileDialog saveFileDialog;
	  private Button button1;

    #region Travail Properties and atributes
    //------------

    [Description("Type de graphique")]
    TChartType _ChartType = TChartType.LineShadow;

    /// <summary>
    /// The content margin is scaled by the zoom through Util.ZoomPadding before use, so it stays in
    /// proportion when the chart is rendered larger for printing.
    /// </summary>
    [Description("Marges du contenu")]
    Padding _ContentMargin = new Padding(10, 10, 10, 10);

    [Description("Marges du graphe")]
    Padding _GraphMargin= new Padding(0, 0, 0, 0);

    [Description("Fond du control")]
    BackgroundProperties _Background = new BackgroundProperties();

    [Description("Titre du graphique")]
    TitleProperties _Title = new TitleProperties();

    [Description("Legende du graphique")]
    LegendProperties _Legend = new LegendProperties();

    [Description("Axe X")]
    AxisProperties _XAxis = new AxisProperties();

    [Description("Axe Y")]
    AxisProperties _YAxis = new AxisProperties();

    /// <summary>
    /// This value is multiplied by the zoom and passed to the drawing helpers as a depth in pixels.
    /// It is also subtracted from the plot width before the X unit is computed.
    /// </summary>
    [Description("Profondeur de l'effet 3D")]
    int _Percent3D = 20;
                      
    /// <summary>
    /// This list is shared by AddSerie, ClearSeries and DrawControl. The legend, the scale-label
    /// measurements and the chart lines are all read from it on each paint.
    /// </summary>
    Data.SerieList Series = new SerieList();
    //------------
    #endregion

    public GraphChartControl()
      : base() {
      // This call creates the print and save dialogs, the print document and the context menu that
      // Print, SaveToFileDlg and the menu handlers use, so it must run before any of them.
      InitializeComponent();
      // Activation du double buffering
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.Selectable, true);
      // Without this style WinForms rejects a transparent BackColor, which the Background setter
      // assigns.
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.UserPaint, true);

      this.SuspendLayout();
      this.Name = "ChartCtrl";
      this.Size = new Size(200, 200);
      this.ResumeLayout(false);
      this.TabStop = false;
    }

    #region Travail : Propriété du control
    //------
    //Type d'histogramme
    public TChartType ChartType {
      get { return _ChartType; }
      set {
        _ChartType = value;
        this.Invalidate();
      }
    }

    //Marge extérieure
    public Padding ContentMargin {
      get { return _ContentMargin; }
      set {
        _ContentMargin = value;
        this.Invalidate();
      }
    }

    //Marge du graphe
    public Padding GraphMargin {
      get { return _GraphMargin; }
      set {
        _GraphMargin = value;
        this.Invalidate();
      }
    }

    //Info du fond
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public BackgroundProperties Background {
      get { return _Background; }
      set {
        _Background = value;
        // A transparent background makes the control itself transparent. Otherwise the back colour
        // falls back to white, and DrawControl paints the gradient over it.
        if (_Background.Transparent)
          this.BackColor = Color.Transparent;
        else
          this.BackColor = Color.White;
        this.Invalidate();
      }
    }

    //Info du titre
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public TitleProperties Title {
      get { return _Title; }
      set {
        _Title = value;
        this.Invalidate();
      }
    }

    //Info de la légende
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public LegendProperties Legend {
      get { return _Legend; }
      set {
        _Legend = value;
        this.Invalidate();
      }
    }

    //Info de l'axe X
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public AxisProperties XAxis {
      get { return _XAxis; }
      set {
        _XAxis = value;
        this.Invalidate();
      }
    }

    //Info de l'axe Y
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public AxisProperties YAxis {
      get { return _YAxis; }
      set {
        _YAxis = value;
        this.Invalidate();
      }
    }

    //Profondeur de l'effet 3D
    public int Percent3D {
      get { return _Percent3D; }
      set {
        _Percent3D = value;
        this.Invalidate();
      }
    }

    //------
    #endregion


    //--------
    #region Method Travail

    #region Drawing methods

    //Dessin principal
    void DrawControl(Graphics e, Size AClientSize, int AZoom) {
      // The same quality settings are applied here because DrawControl also draws into bitmaps for
      // saving and printing, which never pass through OnPaint.
      e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      e.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      e.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

      // All drawing happens at zoomed pixel size. For example, a 200×150 client at zoom 3 gives a
      // 600×450 drawing area.
      Size AClientSizeReal = new Size(AClientSize.Width * AZoom, AClientSize.Height * AZoom);

      Padding AContentMarginZoom = Util.ZoomPadding(_ContentMargin, AZoom);

      //Dessin du fond de l'histogramme;
      if (!_Background.Transparent) {
        // The gradient brush covers the full zoomed area, so Color1 and Color2 span the whole
        // control whatever the margins.
        Rectangle AClipArea = new Rectangle(0, 0, AClientSizeReal.Width, AClientSizeReal.Height);
        e.FillRectangle(
          new System.Drawing.Drawing2D.LinearGradientBrush(AClipArea, _Background.Color1, _Background.Color2, _Background.GradientMode), AClipArea);
      }

      Size SizeLgd = new Size(0, 0);
      if (_Legend.Visible) {
        // Only series with a non-empty name get a legend entry, so an unnamed series is drawn but
        // left out of the legend.
        LegendList AggLegend = new LegendList();
        if (Series.Count > 0)
        {
          for (int i=0; i < Series.Count; i++)
          {
            if( Series[i].Name != string.Empty)
            {
              AggLegend.AddLegend(Series[i].Name,Series[i].Color);
            }
          }

        }

        // DrawLegend returns the space it used through SizeLgd. That size is later passed to
        // DrawTitle and subtracted from the plot rectangle.
        Graph.DrawLegend(e,
                     AClientSizeReal,
                     AContentMarginZoom,
                     AggLegend, _Legend,
                     ref SizeLgd, AZoom);
      }

      Size SizeTitle = new Size(0, 0);
      if (_Title.Visible) {
        // The title is drawn after the legend because it receives the legend settings and the
        // legend size for its own placement.
        Graph.DrawTitle(e,
                        AClientSizeReal,
                        AContentMarginZoom,
                        _Title, ref SizeTitle, _Legend, SizeLgd, AZoom);
      }

      //Définition de la zone de 2D réelle du graphe
      Rectangle GraphClipRectangle = new Rectangle(
        AContentMarginZoom.Left + _GraphMargin.Left,
        AContentMarginZoom.Top + _GraphMargin.Top,
        AClientSizeReal.Width - AContentMarginZoom.Left - AContentMarginZoom.Right - _GraphMargin.Left * AZoom - _GraphMargin.Right * AZoom,
        AClientSizeReal.Height - AContentMarginZoom.Bottom - AContentMarginZoom.Top - _GraphMargin.Bottom * AZoom - _GraphMargin.Top * AZoom);

      // A visible title pushes the plot down by its measured height plus its zoomed gap, and the
      // plot height shrinks by the same amount.
      if (_Title.Visible) {
        GraphClipRectangle.Y = GraphClipRectangle.Y + SizeTitle.Height + _Title.GraphMargin * AZoom;
        GraphClipRectangle.Height = GraphClipRectangle.Height - SizeTitle.Height - _Title.GraphMargin * AZoom;
      }
      if (_Legend.Visible) {
        // A side legend takes width away and a top or bottom legend takes height. A left or top
        // legend also shifts X or Y past the legend.
        if (_Legend.Position == TPosition.Left || _Legend.Position == TPosition.Right) {
          if (_Legend.Position == TPosition.Left)
            GraphClipRectangle.X = GraphClipRectangle.X + SizeLgd.Width + _Legend.GraphMargin * AZoom;
          GraphClipRectangle.Width = GraphClipRectangle.Width - SizeLgd.Width - _Legend.GraphMargin * AZoom;
        } else {
          if (_Legend.Position == TPosition.Top)
            GraphClipRectangle.Y = GraphClipRectangle.Y + SizeLgd.Height + _Legend.GraphMargin * AZoom;
          GraphClipRectangle.Height = GraphClipRectangle.Height - SizeLgd.Height - _Legend.GraphMargin * AZoom;
        }
      }

      //Définition de la zone totale du graphe
      Rectangle AClipRectangle = GraphClipRectangle;

      //Titre de axe Y
      SizeF AYAxisTitleSize = e.MeasureString(_YAxis.Title.Text,
                  new Font(_YAxis.Title.Font.Name, _YAxis.Title.Font.Size * AZoom, _YAxis.Title.Font.Style));
      if (_YAxis.Title.Visible) {
        // The measured height of the Y-axis title, not its width, is what is reserved on the left,
        // and the plot shifts right by that amount plus the zoomed gap.
        AClipRectangle.Width = AClipRectangle.Width - (int)AYAxisTitleSize.Height - _YAxis.Title.GraphMargin * AZoom;
        AClipRectangle.X = AClipRectangle.X + (int)AYAxisTitleSize.Height + _YAxis.Title.GraphMargin * AZoom;
      }

      //Hauteur du titre de l'axe X
      SizeF ATitleYAxeSizeY = e.MeasureString(_XAxis.Title.Text,
                  new Font(_XAxis.Title.Font.Name, _XAxis.Title.Font.Size * AZoom, _XAxis.Title.Font.Style));
      if (_XAxis.Title.Visible) {
        // The X-axis title only takes height away, leaving the plot origin where it is.
        AClipRectangle.Height = AClipRectangle.Height - (int)ATitleYAxeSizeY.Height - _XAxis.Title.GraphMargin * AZoom;
      }

      //Largeur du plus grand texte d'axe Y
      SizeF ASizeAxeY = new SizeF(0, 0);
      if (_YAxis.Scale.Visible) {
        if (Series.Count > 0) {
            foreach(Serie serie in Series)
            {
              for (int i = 0; i < serie.Values.Count; i++) {
                // The widest Y label is found by formatting every point of every series, not only
                // the scale ticks, with the scale font at the current zoom.
                if (e.MeasureString(serie.Values[i].Y.ToString(_YAxis.Format),
                            new Font(_YAxis.Scale.Font.Name, _YAxis.Scale.Font.Size * AZoom, _YAxis.Scale.Font.Style)).Width > ASizeAxeY.Width)
                  ASizeAxeY = e.MeasureString(serie.Values[i].Y.ToString(_YAxis.Format),
                              new Font(_YAxis.Scale.Font.Name, _YAxis.Scale.Font.Size * AZoom, _YAxis.Scale.Font.Style));
              }
            }
            // The reserved label column is the widest label plus 5 pixels per zoom step, and the
            // plot moves right by the same amount.
            AClipRectangle.Width = AClipRectangle.Width - (int)(ASizeAxeY.Width + 5 * AZoom);
            AClipRectangle.X = AClipRectangle.X + (int)(ASizeAxeY.Width + 5 * AZoom);
        }
      }

      //Hauteur des axes X
      SizeF ASizeAxeX = new SizeF(0, 0);
      if (_XAxis.Scale.Visible) {
          if (Series.Count > 0)
          {
            foreach (Serie serie in Series)
            {
            for (int i = 0; i < serie.Values.Count; i++) {
              if (e.MeasureString(serie.Values[i].X.ToString(_XAxis.Format),
                          new Font(_XAxis.Scale.Font.Name, _XAxis.Scale.Font.Size * AZoom, _XAxis.Scale.Font.Style)).Width > ASizeAxeX.Width)
                ASizeAxeX = e.MeasureString(serie.Values[i].X.ToString(_XAxis.Format),
                            new Font(_XAxis.Scale.Font.Name, _XAxis.Scale.Font.Size * AZoom, _XAxis.Scale.Font.Style));
            }
            }
            // Only the height of the widest X label is reserved below the plot, with no extra gap.
            AClipRectangle.Height = AClipRectangle.Height - (int)ASizeAxeX.Height;
        }
      }

      //Dessin des titre des axes
      Graph.Axis.X.DrawAxis(e, AClipRectangle, GraphClipRectangle,
            _Percent3D * AZoom, _XAxis, AYAxisTitleSize, AZoom);
      // Both axes are drawn against the inner plot rectangle and the outer rectangle before it was
      // narrowed, so their titles can sit in the reserved space.
      Graph.Axis.Y.DrawAxis(e, AClipRectangle, GraphClipRectangle,
            _Percent3D * AZoom, _YAxis, AZoom);

      if (Background.Visible) {
        Graph.Axis.DrawBackGround(e, AClipRectangle, _Percent3D * AZoom);
      }

      // The scales and the lines are drawn only when at least one series exists. The unit sizes
      // below depend on axis ranges set by AddSerie.
      if (Series.Count > 0) {      
        //Calcul unitée Y
        float AUnitY = (float)(AClipRectangle.Height / (_YAxis.Max - _YAxis.Min));

        //Dessin des échelles Y
        Graph.Axis.Y.DrawScale(e, AClipRectangle,
                               _Percent3D * AZoom, AUnitY, _YAxis, ref ASizeAxeY, AZoom);

        //Calcul unitée X
        float AUnitX = (float)((AClipRectangle.Width - _Percent3D * AZoom) / (_XAxis.Max - _XAxis.Min));

        //Dessin des échelles X
        Graph.Axis.X.DrawScale(e, Series, AClipRectangle,
                               _Percent3D * AZoom, AUnitX, _XAxis, ref ASizeAxeX, AZoom);

        //Dessin du chart en fonction de son type
        switch (ChartType) {
          case TChartType.LineShadow: {
            // This call receives the property getters XAxis and YAxis, which return the same
            // objects as the fields used elsewhere.
            Chart.DrawLineShadow(e, Series, AClipRectangle,
                                 _Percent3D * AZoom, AUnitX, XAxis,  AUnitY, YAxis, AZoom);
            break;
          }
        }
      } 
    }

    //Création de l'histogramme en image bitmap
    Image DrawChartImage(Size AClientSize, int AZoom) {
      // The bitmap is sized like the zoomed drawing area in DrawControl, so the whole chart fits
      // exactly. The caller receives the image.
      Image ABitmap = new Bitmap(AClientSize.Width * AZoom, AClientSize.Height * AZoom);

      using (Graphics gThumb = Graphics.FromImage(ABitmap)) {

        // Flush runs before the Graphics is disposed, so every pending drawing operation lands in
        // the bitmap that is returned.
        DrawControl(gThumb, AClientSize, AZoom);
        gThumb.Flush();
      }
      return ABitmap;
    }

    #endregion

    #region Override and event method

    //Creation du bitmap à afficher
    override protected void OnPaint(PaintEventArgs e) {
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      this.SuspendLayout();
      // The screen is always drawn at zoom 1 from the current client size.
      DrawControl(e.Graphics, this.ClientSize, 1);
      this.ResumeLayout(true);
    }

    #endregion

    #region Public method

    public void AddSerie(string SerieName, PointSerieList SerieValues, System.Drawing.Color SerieColor){
        this.Series.AddSerie(SerieName,SerieValues,SerieColor);
        // Both ranges are recomputed over all series after each addition, which replaces any Min
        // or Max set earlier through the axis properties.
        _XAxis.Min = this.Series.GetMinValueX();
        _XAxis.Max = this.Series.GetMaxValueX();
        _YAxis.Min = this.Series.GetMinValueY();
        _YAxis.Max = this.Series.GetMaxValueY();
        // One point, equal values or no point give Min = Max. Max is then set one unit above Min
        // so that the axis units and the Y scale labels stay finite.
        if (_XAxis.Max == _XAxis.Min) _XAxis.Max = _XAxis.Min + 1;
        // One point, equal values or no point give Min = Max. Max is then set one unit above Min
        // so that the axis units and the Y scale labels stay finite.
        if (_YAxis.Max == _YAxis.Min) _YAxis.Max = _YAxis.Min + 1;

        this.Invalidate();

    }

    public void ClearSeries()
    {
        // The axis ranges keep their last values, and with no series DrawControl skips the scales
        // and lines.
        this.Series.Clear();
        this.Invalidate();
    }

    //Enregistre le fichier en utilisant une boite de dialogue
    public void SaveToFileDlg(){
      saveFileDialog.InitialDirectory = Application.StartupPath;
      // The suggested file name comes from the formatted title with a .jpg extension, and the
      // later InitialDirectory assignment overrides the first one.
      saveFileDialog.FileName = Util.FormatTitle(_Title.Text) + ".jpg";
      saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
        SaveToFile(saveFileDialog.FileName);
    }

    //Sauvegarde  l'image en fichier
    public void SaveToFile(string AFileName) {
      // The image is rendered at the current client size and zoom 1, so the file matches what is
      // on screen.
      this.DrawChartImage(new Size(this.ClientSize.Width, this.ClientSize.Height), 1).Save(AFileName);
    }

    //Imprime le fichier en appelant la boite de dialogue d'impression
    public void Print(){
      printDocument.DocumentName = Util.FormatTitle(_Title.Text);
      if(printDialog.ShowDialog() == DialogResult.OK)
        printDocument.Print();
    }

    #endregion

    #region Evènements internes

    //Pour l'impression     
    private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
      // Each printed page renders a fresh bitmap at zoom 3, which gives three times the pixels of
      // the screen size for the printer output.
      Util.PrintImage(e, DrawChartImage(new Size(this.ClientSize.Width, this.ClientSize.Height), 3));
    }

    //Pour le sauvegarde de l'image
    private void MenuStrip_Save_Click(object sender, EventArgs e) {
      SaveToFileDlg();
    }

    //Pour l'impression
    private void MenuStrip_Print_Click(object sender, EventArgs e) {
      Print();
    }
        
    #endregion

    #endregion

	  private void button1_Click(object sender, EventArgs e)
	  {
		  // The current Y-axis Min and Max are shown, joined by "[]". The designer creates this
		  // button hidden.
		  MessageBox.Show(_YAxis.Min.ToString() +  "[]" + _YAxis.Max.ToString());
	  }
    #endregion

  }
}
