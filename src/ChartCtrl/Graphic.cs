/*
 * Static GDI+ routines that draw the parts of a chart: the title, the legend, the walls and scales
 * of a 3D-style axis, and line series with shadows. Each routine takes the Graphics to draw on,
 * layout rectangles and property objects, and multiplies lengths by AZoom; many also pass lengths
 * through GfxLib's screen scale factor. A value maps to x as axis left + (value − Min) × scale,
 * and to y as axis bottom minus the same term. APercent3D is the depth that shifts the back plane
 * right and up. Measured sizes go back to the caller through ref parameters; Y.DrawScale instead
 * reads a text size the caller has already set. The axis and series routines draw nothing unless
 * the axis rectangle is more than 50px in both directions, except the Y helpers DrawLine and
 * DrawValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GfxLib;

namespace ChartCtrl
{
  /// <summary>
  /// Holds only nested classes of static drawing routines; the empty constructor gives instances no
  /// state.
  /// </summary>
  public class Graphic
  {
    public Graphic()
    { }
      public class Graph
      {
        /// <summary>
        /// Sets the title box to the full width between the horizontal margins and to as many text
        /// lines as the measured single-line width needs. It returns that size through ATitleSize
        /// and draws the text with a shadow at the top-left margin corner.
        /// </summary>
        public static void DrawTitle(System.Drawing.Graphics e, System.Drawing.Size AClientSize, Padding AContentMargin, TitleProperties ATitle, ref Size ATitleSize, LegendProperties ALegend, Size ALegendSize, int AZoom)
        {
          Font TitleFont = new System.Drawing.Font(ATitle.Font.Name, ATitle.Font.Size * AZoom, ATitle.Font.Style);

          ATitleSize.Width = AClientSize.Width - AContentMargin.Left - AContentMargin.Right;
          // The line count is floor(text width / box width) + 1: a text 950px wide in a 400px box
          // gives floor(2.375) + 1 = 3 lines of the measured line height. Both measures use the
          // zoomed font, so the count follows AZoom.
          ATitleSize.Height = ((int)e.MeasureString(ATitle.Text, TitleFont).Height) * ((int)(Math.Floor(e.MeasureString(ATitle.Text, TitleFont).Width / ATitleSize.Width)) + 1);

          Rectangle TitleRect = new Rectangle(AContentMargin.Left, AContentMargin.Top, ATitleSize.Width, ATitleSize.Height);

          // The title width is the client width minus both horizontal margins, so this holds only
          // when those margins add up to more than zero.
          if (AClientSize.Width > ATitleSize.Width)
          { GfxLib.Draw.TextWithShadow(e, ATitle.Text, GfxLib.Screen.Scale.Factor.ToFont(TitleFont), ATitle.TextColor, ATitle.ShadowColor, ATitle.ShadowDepth * AZoom, TitleRect, ATitle.Aligment, ATitle.TextRendering, ATitle.TextTrimming); }
        }

        /// <summary>
        /// Sizes the legend box for its position and returns the size through ALegendSize. It then
        /// places the box against the chosen side and draws a rounded gradient background with one
        /// colour swatch and label per item, filling each row before the next.
        /// </summary>
        public static void DrawLegend(System.Drawing.Graphics e, System.Drawing.Size AClientSize, Padding AContentMargin, Data.LegendList ALegendList, LegendProperties ALegend, ref Size ALegendSize, int AZoom)
        {
          int LegendColumns = 1;

          Font LegendFont = new System.Drawing.Font(ALegend.Font.Name, ALegend.Font.Size * AZoom, ALegend.Font.Style);
          // Only the height of this measure is used; it is the row height, the swatch size and the
          // unit of the column and row counts below.
          SizeF LegendTextSizeM = e.MeasureString("dg", LegendFont);

          if (ALegend.Position == TPosition.Left || ALegend.Position == TPosition.Right)
          {
            ALegendSize.Height = AClientSize.Height - AContentMargin.Top - AContentMargin.Bottom;
            // Side legends get one extra column for each full usable height of rows: 40 rows of
            // 15px against 290px of usable height give 600 / 290 = 2, plus 1, so 3 columns.
            LegendColumns = (int)(ALegendList.Count * LegendTextSizeM.Height / (ALegendSize.Height - GfxLib.Screen.Scale.Factor.ToInt(10) * AZoom)) + 1;
            // With a single column the box shrinks from the full client height to its rows plus
            // the 10px padding, so a short legend is centred rather than stretched.
            if (LegendColumns == 1) { ALegendSize.Height = (int)(ALegendList.Count * LegendTextSizeM.Height) + GfxLib.Screen.Scale.Factor.ToInt(10) * AZoom; }
            ALegendSize.Width = GfxLib.Screen.Scale.Factor.ToInt(ALegend.ItemWidth) * AZoom * LegendColumns + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom * (LegendColumns - 1) + GfxLib.Screen.Scale.Factor.ToInt(10) * AZoom; //10px é da borda + 5px da área de texto
          }
          else
          {
            ALegendSize.Width = AClientSize.Width - AContentMargin.Left - AContentMargin.Right;
            // For top and bottom legends, columns = floor((width - 5) / (ItemWidth + 5)). For
            // example, 400px wide with 95px items gives floor(395/100) = 3. The ItemWidth here is
            // passed through the screen scale factor, as on line 45.
            LegendColumns = (int)Math.Floor((decimal)(ALegendSize.Width - GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom) / (decimal)(GfxLib.Screen.Scale.Factor.ToInt(ALegend.ItemWidth) * AZoom + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom));
            // Rows are (Count − 1) / columns + 1 with integer division: 7 items in 3 columns give
            // 6 / 3 + 1 = 3 rows, and an empty list gives 1 row. Zero columns, when not even one
            // item fits the width, give height 0, which the size check below rejects so nothing is
            // drawn.
            if (LegendColumns > 0) { ALegendSize.Height = (int)(((int)Math.Floor((decimal)((ALegendList.Count - 1) / LegendColumns)) + 1) * LegendTextSizeM.Height + GfxLib.Screen.Scale.Factor.ToInt(10) * AZoom); } else { ALegendSize.Height = 0; }
          }

          // The box starts at the origin and is then moved to the side given by the position.
          Rectangle LegendRect = new Rectangle(0, 0, ALegendSize.Width, ALegendSize.Height);

          // Side legends are centred vertically in the client area; top and bottom legends start
          // at the left margin. Any other position value leaves the box at 0,0.
          switch (ALegend.Position)
          {
            case TPosition.Left:
              {
                LegendRect.X = AContentMargin.Left;
                LegendRect.Y = (AClientSize.Height - ALegendSize.Height) / 2;
                break;
              }
            case TPosition.Right:
              {
                LegendRect.X = AClientSize.Width - ALegendSize.Width - AContentMargin.Right;
                LegendRect.Y = (AClientSize.Height - ALegendSize.Height) / 2;
                break;
              }
            case TPosition.Top:
              {
                LegendRect.X = AContentMargin.Left;
                LegendRect.Y = AContentMargin.Top;
                break;
              }
            case TPosition.Bottom:
              {
                LegendRect.X = AContentMargin.Left;
                LegendRect.Y = AClientSize.Height - ALegendSize.Height - AContentMargin.Bottom;
                break;
              }
          }

          // Left and Top must not be negative.
          // Tiny boxes of 5px or less are skipped as well.
          if (LegendRect.Left >= 0 && LegendRect.Top >= 0 && LegendRect.Width > GfxLib.Screen.Scale.Factor.ToInt(5) && LegendRect.Height > GfxLib.Screen.Scale.Factor.ToInt(5))
          {
            // The background and the border share the 5px corner radius; the border width is
            // scaled by AZoom only, not by the screen factor.
            GfxLib.Draw.FillRoundRectangle(e, LegendRect, GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom, new LinearGradientBrush(LegendRect, ALegend.BackgroundColor1, ALegend.BackgroundColor2, ALegend.BackgroundGradientMode), GfxLib.TPosition.All);
            GfxLib.Draw.RoundRectangle(e, LegendRect, GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom, new Pen(new SolidBrush(ALegend.BackgroundBorderColor), ALegend.BackgroundBorderWidth * AZoom), GfxLib.TPosition.All);

            // LLeft holds the y coordinate of the current row, starting 5px below the box top, and
            // LTop holds the x coordinate of the current column.
            int LTop = 0;
            int LLeft = LegendRect.Top + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom;

            if (ALegendList.Count > 0)
            {
              int lCurrentLegendColumn = 1;
              for (int lCurrentLegend = 0; lCurrentLegend < ALegendList.Count; lCurrentLegend++)
              {
                // Column x = box left + 5 + (item width + 5) × (column − 1): with left 20, item
                // width 95 and no scaling, column 3 starts at 20 + 5 + 200 = 225.
                LTop = LegendRect.Left + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom + (GfxLib.Screen.Scale.Factor.ToInt(ALegend.ItemWidth) * AZoom + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom) * (lCurrentLegendColumn - 1);
                // The swatch is filled without anti-aliasing and the text with high quality; the
                // Graphics is left in high-quality mode after the method returns.
                e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                // The swatch is one row height wide, 2px shorter than a row and moved down by 1px,
                // which leaves a gap above and below it within the row.
                e.FillRectangle(new SolidBrush(ALegendList[lCurrentLegend].Color), new Rectangle(LTop, LLeft + GfxLib.Screen.Scale.Factor.ToInt(1) * AZoom, (int)LegendTextSizeM.Height, (int)LegendTextSizeM.Height - GfxLib.Screen.Scale.Factor.ToInt(2) * AZoom));
                e.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // The label box starts 5px right of the swatch, takes the rest of the item width
                // and is one row high.
                Rectangle LText = new Rectangle(LTop + GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom + (int)LegendTextSizeM.Height, LLeft, GfxLib.Screen.Scale.Factor.ToInt(ALegend.ItemWidth) * AZoom - GfxLib.Screen.Scale.Factor.ToInt(5) * AZoom - (int)LegendTextSizeM.Height, (int)LegendTextSizeM.Height);
                GfxLib.Draw.TextWithShadow(e, ALegendList[lCurrentLegend].Text, GfxLib.Screen.Scale.Factor.ToFont(LegendFont), ALegend.TextColor, ALegend.TextShadowColor, ALegend.TextShadowDepth * AZoom, LText, GfxLib.TTextAligment.Left, ALegend.TextRendering, ALegend.TextTrimming);

                // After the last column the counter wraps to 1 and the row y moves down by one row
                // height.
                lCurrentLegendColumn = lCurrentLegendColumn + 1;
                if (lCurrentLegendColumn > LegendColumns)
                {
                  lCurrentLegendColumn = 1;
                  LLeft = LLeft + (int)LegendTextSizeM.Height;
                }
              }
            }
          }
        }
        
        public class Axis
        {
          /// <summary>
          /// Outlines the back wall, a rectangle that runs from the axis left plus the depth to the
          /// axis right, and from the axis top to the bottom raised by the depth. The point array
          /// closes the shape by repeating its first point.
          /// </summary>
          public static void DrawBackGround(Graphics e, Rectangle AAxisRect, int APercent3D)
          {
            // Axes of 50px or less in either direction are skipped; this limit is in raw pixels
            // and is not scaled by zoom or by the screen factor.
            if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
            {
              GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
              Point[] p = new Point[5];

              p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Bottom - APercent3D), 0);
              p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Top), 1);
              p.SetValue(new Point(AAxisRect.Right, AAxisRect.Top), 2);
              p.SetValue(new Point(AAxisRect.Right, AAxisRect.Bottom - APercent3D), 3);
              p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Bottom - APercent3D), 4);

              path.Reset();
              path.AddLines(p);
              
              e.DrawPath(new System.Drawing.Pen(Color.FromArgb(90, 90, 255), 1), path);
            }
          }
          
          public class X
          {
            /// <summary>
            /// Fills and outlines the floor as a parallelogram whose front edge lies on the axis
            /// bottom and whose back edge is raised and shifted right by the depth. It then draws
            /// the unrotated X title, centred on the axis width, one caller-supplied title height
            /// above the graph bottom.
            /// </summary>
            public static void DrawAxis(Graphics e, Rectangle AAxisRect, Rectangle AGraphRect, int APercent3D, AxisProperties AXAxis, SizeF AXAxisTitleTextSize, int AZoom)
            {
              if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
              {
                GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                Point[] p = new Point[5];

                p.SetValue(new Point(AAxisRect.Left, AAxisRect.Bottom), 0);
                p.SetValue(new Point(AAxisRect.Right - APercent3D, AAxisRect.Bottom), 1);
                p.SetValue(new Point(AAxisRect.Right, AAxisRect.Bottom - APercent3D), 2);
                p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Bottom - APercent3D), 3);
                p.SetValue(new Point(AAxisRect.Left, AAxisRect.Bottom), 4);

                path.Reset();
                path.AddLines(p);

                e.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(AAxisRect.Left, AAxisRect.Bottom - APercent3D, AAxisRect.Right, AAxisRect.Bottom), Color.FromArgb(119, 119, 255), Color.White, LinearGradientMode.Vertical), path);
                e.DrawPath(new System.Drawing.Pen(Color.FromArgb(90, 90, 255), 1), path);

                if (AXAxis.Title.Visible)
                {
                  GfxLib.Draw.AngleTextWithShadow(e,
                                                  AXAxis.Title.Text,
                                                  0,
                                                  new Font(AXAxis.Title.Font.Name, AXAxis.Title.Font.Size * AZoom, AXAxis.Title.Font.Style), 
                                                  AXAxis.Title.TextColor,
                                                  AXAxis.Title.ShadowColor, 
                                                  AXAxis.Title.ShadowDepth * AZoom, 
                                                  new Point(AAxisRect.Left + AAxisRect.Width / 2, AGraphRect.Bottom - (int)AXAxisTitleTextSize.Height),
                                                  AXAxis.Title.Aligment,
                                                  AXAxis.TextRendering,
                                                  AXAxis.TextTrimming);
                }
              }
            }

            /// <summary>
            /// Draws one tick, grid line and label for each distinct X value across all series, in
            /// ascending order, and reports a measured label size through AXAxisScaleTextSize.
            /// </summary>
            public static void DrawScale(Graphics e, Data.SerieList ASeries, Rectangle AAxisRect, int APercent3D, float AXAxisScale, AxisProperties AXAxis, ref SizeF AXAxisScaleTextSize, int AZoom)
            {
              if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
              {
                List<Data.ValueText> LValues = new List<Data.ValueText>();

                foreach (Data.Serie CurrentSerie in ASeries)
                {
                  for (int CurrentValue = 0; CurrentValue < CurrentSerie.Values.Count; CurrentValue++)
                  {
                    bool lAdded = false;

                    // A value that IndexOf already finds is skipped. Otherwise it is inserted
                    // before the first larger value, so the list stays sorted: adding 2 to [1, 3]
                    // puts it at index 1. A value not smaller than any entry is appended.
                    if (LValues.IndexOf(new Data.ValueText(CurrentSerie.Values[CurrentValue].X, CurrentSerie.Values[CurrentValue].XText)) == -1)
                    {
                      if (LValues.Count > 0)
                      {
                        for (int CurrentLValue = 0; CurrentLValue < LValues.Count; CurrentLValue++)
                        {
                          if (CurrentSerie.Values[CurrentValue].X < LValues[CurrentLValue].Value)
                          {
                            LValues.Insert(CurrentLValue, new Data.ValueText(CurrentSerie.Values[CurrentValue].X, CurrentSerie.Values[CurrentValue].XText));
                            lAdded = true;
                            break;
                          }
                        }
                      }

                      if (lAdded == false)
                      { LValues.Add(new Data.ValueText(CurrentSerie.Values[CurrentValue].X, CurrentSerie.Values[CurrentValue].XText)); }
                    }
                  }
                }

                int LTextPosition = 0;

                for (int LLabel = 0; LLabel < LValues.Count; LLabel++)
                {
                  // x = axis left + value × scale − Min × scale, with each product truncated on
                  // its own: with scale 10 and Min 2, the value 5 lands 50 − 20 = 30px right of
                  // the axis left.
                  int LLeft = AAxisRect.Left + (int)(LValues[LLabel].Value * AXAxisScale) - (int)(AXAxis.Min * AXAxisScale);

                  string LScaleText = String.Empty;

                  switch (AXAxis.Type)
                  {
                    case TAxisType.Numeric:
                      {
                        LScaleText = LValues[LLabel].Value.ToString(AXAxis.Format);
                        break;
                      }
                    case TAxisType.Date:
                      {
                        // Date axes read the value as an OLE Automation date and print it in the
                        // current culture's short date pattern.
                        LScaleText = DateTime.FromOADate(LValues[LLabel].Value).ToString("d");
                        break;
                      }
                    case TAxisType.Text:
                      {
                        LScaleText = LValues[LLabel].Text;
                        break;
                      }
                  }

                  // The ref size is overwritten for every label, so after the loop it holds the
                  // size of the last label; it stays as passed in when there are no values.
                  AXAxisScaleTextSize = e.MeasureString(LScaleText, new Font(AXAxis.Scale.Font.Name, AXAxis.Scale.Font.Size * AZoom, AXAxis.Scale.Font.Style));

                  Pen LLinesPen = new Pen(Color.Black, 1);
                  LLinesPen.Color = Color.FromArgb(50, Color.Black);
                  LLinesPen.DashStyle = DashStyle.DashDotDot;

                  if (AXAxis.Scale.LinesVisible)
                  {
                    e.DrawLine(new Pen(Color.Black, 1), new Point(LLeft, AAxisRect.Bottom), new Point(LLeft, AAxisRect.Bottom + 3 * AZoom));
                    // The grid line runs diagonally from the front tick to the back plane, then
                    // straight up the back wall to the axis top.
                    e.DrawLine(LLinesPen, new Point(LLeft, AAxisRect.Bottom), new Point(LLeft + APercent3D, AAxisRect.Bottom - APercent3D));
                    e.DrawLine(LLinesPen, new Point(LLeft + APercent3D, AAxisRect.Bottom - APercent3D), new Point(LLeft + APercent3D, AAxisRect.Top));
                  }

                  if (AXAxis.Scale.Visible)
                  {
                    // LTextPosition is the right edge of the last label drawn, and a label is
                    // drawn only when its left edge lies strictly right of it. For example, if the
                    // last edge is 120, a next label centred at 130 and 30px wide starts at 115
                    // and is skipped. Starting at 0 also drops a first label whose left edge is at
                    // 0 or less.
                    if (LTextPosition < LLeft - (int)(AXAxisScaleTextSize.Width / 2))
                    {                      
                      GfxLib.Draw.TextWithShadow(e, LScaleText, new Font(AXAxis.Scale.Font.Name, AXAxis.Scale.Font.Size * AZoom, AXAxis.Scale.Font.Style), AXAxis.Scale.TextColor, AXAxis.Scale.ShadowColor, AXAxis.Scale.ShadowDepth * AZoom, new Rectangle(LLeft - (int)(AXAxisScaleTextSize.Width / 2), AAxisRect.Bottom + 5 * AZoom, (int)(AXAxisScaleTextSize.Width) + 1 + AXAxis.Scale.ShadowDepth * AZoom, (int)(AXAxisScaleTextSize.Height) + AXAxis.Scale.ShadowDepth * AZoom), GfxLib.TTextAligment.Center, AXAxis.TextRendering, AXAxis.TextTrimming);
                      LTextPosition = LLeft + (int)(AXAxisScaleTextSize.Width / 2);
                    }
                  }
                }
              }
            }
          }
          
          public class Y
          {
            /// <summary>
            /// Fills and outlines the left wall as a parallelogram that rises from the axis
            /// bottom-left to a back edge shifted right by the depth. It then draws the Y title
            /// rotated 270 degrees at the graph's left edge, centred on the axis height.
            /// </summary>
            public static void DrawAxis(Graphics e, Rectangle AAxisRect, Rectangle AGraphRect, int APercent3D, AxisProperties AYAxis, int AZoom)
            {
              if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
              {
                GraphicsPath LPath = new System.Drawing.Drawing2D.GraphicsPath();
                Point[] p = new Point[5];

                p.SetValue(new Point(AAxisRect.Left, AAxisRect.Bottom), 0);
                p.SetValue(new Point(AAxisRect.Left, AAxisRect.Top + APercent3D), 1);
                p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Top), 2);
                p.SetValue(new Point(AAxisRect.Left + APercent3D, AAxisRect.Bottom - APercent3D), 3);
                p.SetValue(new Point(AAxisRect.Left, AAxisRect.Bottom), 4);

                LPath.Reset();
                LPath.AddLines(p);

                e.FillPath(new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(AAxisRect.Left, AAxisRect.Top, AAxisRect.Left + APercent3D, AAxisRect.Bottom), Color.FromArgb(119, 119, 255), Color.White, LinearGradientMode.Horizontal), LPath);
                e.DrawPath(new System.Drawing.Pen(Color.FromArgb(90, 90, 255), 1), LPath);

                if (AYAxis.Title.Visible)
                {
                  GfxLib.Draw.AngleTextWithShadow(e, 
                                          AYAxis.Title.Text, 
                                          270, 
                                          new Font(AYAxis.Title.Font.Name, AYAxis.Title.Font.Size * AZoom, AYAxis.Title.Font.Style), 
                                          AYAxis.Title.TextColor, 
                                          AYAxis.Title.ShadowColor, 
                                          AYAxis.Title.ShadowDepth * AZoom, 
                                          new Point(AGraphRect.Left, AAxisRect.Top + AAxisRect.Height / 2), 
                                          AYAxis.Title.Aligment, 
                                          AYAxis.TextRendering, 
                                          AYAxis.TextTrimming);
                }
              }
            }

            /// <summary>
            /// y = axis bottom − value × scale + Min × scale, so a value equal to Min sits on the
            /// bottom: bottom 400, scale 2, Min −50 and value 100 give 400 − 200 − 100 = 100. The
            /// method draws a solid 3px tick left of the axis, then a dashed line diagonally to the
            /// back plane and across to the axis right.
            /// </summary>
            public static void DrawLine(Graphics e, double AValue, Rectangle AAxisRect, int APercent3D, float AYAxisScale, AxisProperties AYAxis, int AZoom)
            {
              int LBottom = AAxisRect.Bottom - (int)(AValue * AYAxisScale) + (int)(AYAxis.Min * AYAxisScale);
              Pen LLinesPen = new Pen(Color.Black, 1);

              e.DrawLine(LLinesPen, new Point(AAxisRect.Left - 3 * AZoom, LBottom), new Point(AAxisRect.Left, LBottom));

              LLinesPen.Color = Color.FromArgb(50, Color.Black);
              LLinesPen.DashStyle = DashStyle.Dash;

              e.DrawLine(LLinesPen, new Point(AAxisRect.Left, LBottom), new Point(AAxisRect.Left + APercent3D, LBottom - APercent3D));
              e.DrawLine(LLinesPen, new Point(AAxisRect.Left + APercent3D, LBottom - APercent3D), new Point(AAxisRect.Right, LBottom - APercent3D));
            }

            /// <summary>
            /// Right-aligns the formatted value in a box that ends 5px left of the axis and is
            /// centred on the same y as DrawLine. The box uses the size passed in, not a measure of
            /// this value, so every label gets the same box.
            /// </summary>
            public static void DrawValue(Graphics e, double AValue, Rectangle AAxisRect, int APercent3D, float AYAxisScale, AxisProperties AYAxis, SizeF AYAxisScaleTextSize, int AZoom)
            {
              int LBottom = AAxisRect.Bottom - (int)(AValue * AYAxisScale) + (int)(AYAxis.Min * AYAxisScale);
              
              GfxLib.Draw.TextWithShadow(e, AValue.ToString(AYAxis.Format), new Font(AYAxis.Scale.Font.Name, AYAxis.Scale.Font.Size * AZoom, AYAxis.Scale.Font.Style), AYAxis.Scale.TextColor, AYAxis.Scale.ShadowColor, AYAxis.Scale.ShadowDepth * AZoom, new Rectangle(AAxisRect.Left - (int)(AYAxisScaleTextSize.Width) - 5 * AZoom, LBottom - (int)(AYAxisScaleTextSize.Height / 2), (int)(AYAxisScaleTextSize.Width) + AYAxis.Scale.ShadowDepth * AZoom + 1, (int)(AYAxisScaleTextSize.Height) + AYAxis.Scale.ShadowDepth * AZoom), GfxLib.TTextAligment.Right, AYAxis.TextRendering, AYAxis.TextTrimming);
            }

            /// <summary>
            /// Chooses a label step, then draws lines and values from 0 up to Max and, when Min is
            /// negative, from 0 down to Min. The caller must set the scale text size first, because
            /// the step search and every label box depend on it; this method never changes it.
            /// </summary>
            public static void DrawScale(Graphics e, Rectangle AAxisRect, int APercent3D, float AYAxisScale, AxisProperties AYAxis, ref SizeF AYAxisScaleTextSize, int AZoom)
            {
              if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
              {
                int LLabelValues = 1;

                // The step grows 1, 5, 10, 50, 100, 500 … until each step gets at least two text
                // heights of axis. With height 300, depth 0, text height 15 and a range of 100,
                // the test is 300 < 3000 / step, so the steps 1 and 5 continue the loop and 10 is
                // kept.
                while (AAxisRect.Height - APercent3D < (int)(AYAxisScaleTextSize.Height * 2f * (AYAxis.Max - AYAxis.Min) / LLabelValues))
                {
                  // The next step comes from the digits of the current one: a leading 1 becomes a
                  // 5 of the same length (10 → 50), and anything else becomes a 1 with one more
                  // digit (50 → 100).
                  if (LLabelValues.ToString()[0] == '1')
                  { LLabelValues = Convert.ToInt32("5".PadRight(LLabelValues.ToString().Length, '0')); }
                  else
                  { LLabelValues = Convert.ToInt32("1".PadRight(LLabelValues.ToString().Length + 1, '0')); }
                }

                if (LLabelValues == 0) LLabelValues = 1;

                int LLabels = (int)Math.Ceiling((double)((AYAxis.Max - AYAxis.Min) / LLabelValues));
                // With a negative Min and a nonzero Max the count covers only 0 to Max; the part
                // below zero is counted and drawn in the second loop.
                if (AYAxis.Min < 0 && AYAxis.Max != 0) LLabels = (int)Math.Ceiling((double)(AYAxis.Max / LLabelValues));

                // A count above 100 falls back to 2 labels.
                if (LLabels > 100) LLabels = 2;

                for (int LLabel = 0; LLabel != LLabels + 1; LLabel++)
                {
                  // Labels split 0..Max into LLabels equal parts instead of stepping by the chosen
                  // step: with Max 100 and a count of 4 the values are 0, 25, 50, 75 and 100.
                  double LLabelValue = LLabel * (AYAxis.Max / LLabels);

                  if (AYAxis.Scale.LinesVisible) DrawLine(e, LLabelValue, AAxisRect, APercent3D, AYAxisScale, AYAxis, AZoom);
                  if (AYAxis.Scale.Visible) DrawValue(e, LLabelValue, AAxisRect, APercent3D, AYAxisScale, AYAxis, AYAxisScaleTextSize, AZoom);
                }

                if (AYAxis.Min < 0)
                {
                  LLabels = (int)Math.Ceiling((double)(Math.Abs((double)AYAxis.Min) / LLabelValues));
                  if (LLabels > 100) LLabels = 2;

                  for (int LLabel = 0; LLabel != LLabels + 1; LLabel++)
                  {
                    // The negative side does the same from 0 down to Min, so 0 is drawn a second
                    // time.
                    double LLabelValue = LLabel * (AYAxis.Min / LLabels);

                    if (AYAxis.Scale.LinesVisible) DrawLine(e, LLabelValue, AAxisRect, APercent3D, AYAxisScale, AYAxis, AZoom);
                    if (AYAxis.Scale.Visible) DrawValue(e, LLabelValue, AAxisRect, APercent3D, AYAxisScale, AYAxis, AYAxisScaleTextSize, AZoom);
                  }
                }
              }
            }
          }
        }
      }

      public class Chart
      {
        /// <summary>
        /// For each series with a non-empty name, maps its points to pixels and draws a faint
        /// offset shadow of the polyline and markers. It then draws the line in three layered
        /// widths and white markers with outlines.
        /// </summary>
        public static void DrawLineShadow(Graphics e, Data.SerieList ASeries, Rectangle AAxisRect, int APercent3D, float AXAxisScale, AxisProperties AXAxis, float AYAxisScale, AxisProperties AYAxis, int AZoom)
        {
          if (AAxisRect.Width > 50 && AAxisRect.Height > 50)
          {
            foreach (Data.Serie CurrentSerie in ASeries)
            {
              if (CurrentSerie.Name != String.Empty)
              {
                Point[] points = new Point[CurrentSerie.Values.Count];

                for (int CurrentPoint = 0; CurrentPoint < CurrentSerie.Values.Count; CurrentPoint++)
                {
                  int bottom = AAxisRect.Bottom - (int)(CurrentSerie.Values[CurrentPoint].Y * AYAxisScale) + (int)(AYAxis.Min * AYAxisScale);
                  int left = AAxisRect.Left + (int)(CurrentSerie.Values[CurrentPoint].X * AXAxisScale) - (int)(AXAxis.Min * AXAxisScale);

                  // Points sit half the depth right and up, midway between the front and back
                  // planes.
                  points[CurrentPoint].X = left + APercent3D / 2;
                  points[CurrentPoint].Y = bottom - APercent3D / 2;
                }

                Point[] points2 = new Point[points.Length];

                for (int CurrentPoint = 0; CurrentPoint < points2.Length; CurrentPoint++)
                {
                  // The shadow copy is offset 3px right and 3px down, scaled by zoom.
                  points2[CurrentPoint].X = points[CurrentPoint].X + 3 * AZoom;
                  points2[CurrentPoint].Y = points[CurrentPoint].Y + 3 * AZoom;
                }

                if (points2.Length > 1)
                {
                  for (int CurrentPoint = 1; CurrentPoint < points2.Length; CurrentPoint++)
                  {
                    e.DrawLine(new Pen(Color.FromArgb(20, Color.Black), 6 * AZoom), points2[CurrentPoint - 1], points2[CurrentPoint]);
                  }
                }

                foreach (Point CurrentPoint in points2)
                {
                  e.FillEllipse(new SolidBrush(Color.FromArgb(20, Color.Black)), new Rectangle(CurrentPoint.X - 4 * AZoom, CurrentPoint.Y - 4 * AZoom, 8 * AZoom, 8 * AZoom));
                }

                // Each width is drawn over all segments before the next narrower one, so at every
                // joint the 4px line with contrast −40 stays under the 2px series-colour line,
                // which stays under the 1px line with contrast +20. A one-point series gets only
                // markers, and an empty series draws nothing.
                if (points.Length > 1)
                {
                  for (int CurrentPoint = 1; CurrentPoint < points.Length; CurrentPoint++)
                  {
                    e.DrawLine(new Pen(Misc.ChangeContrastColor(CurrentSerie.Color, -40), 4 * AZoom), points[CurrentPoint - 1], points[CurrentPoint]);
                  }

                  for (int CurrentPoint = 1; CurrentPoint < points.Length; CurrentPoint++)
                  {
                    e.DrawLine(new Pen(CurrentSerie.Color, 2 * AZoom), points[CurrentPoint - 1], points[CurrentPoint]);
                  }

                  for (int CurrentPoint = 1; CurrentPoint < points.Length; CurrentPoint++)
                  {
                    e.DrawLine(new Pen(Misc.ChangeContrastColor(CurrentSerie.Color, 20), AZoom), points[CurrentPoint - 1], points[CurrentPoint]);
                  }
                }

                foreach (Point CurrentPoint in points)
                {
                  // The outline is drawn first, then the white fill is painted over the same
                  // rectangle.
                  e.DrawEllipse(new Pen(Misc.ChangeContrastColor(CurrentSerie.Color, -150), AZoom), new Rectangle(CurrentPoint.X - 3 * AZoom, CurrentPoint.Y - 3 * AZoom, 6 * AZoom, 6 * AZoom));
                  e.FillEllipse(new SolidBrush(Color.White), new Rectangle(CurrentPoint.X - 3 * AZoom, CurrentPoint.Y - 3 * AZoom, 6 * AZoom, 6 * AZoom));
                }
              }
            }   
          }
        }

        public static void DrawLine3D()
        {}
      }
    }
  }
