/*
 * Grows a RectangleF in place so that it covers a given point, handling each axis separately; a
 * point already inside leaves it unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GfxLib;

namespace ChartCtrl
{
  public struct GraphicsUtil
  {
    public static void IncludePoint(ref RectangleF rect, PointF pointToInclude)
    {
      IncludePointX(ref rect, pointToInclude.X);
      IncludePointY(ref rect, pointToInclude.Y);
    }

    public static void IncludePointX(ref RectangleF rect, float xToInclude)
    {
      // Right stays fixed by widening before X moves: for a rect spanning 10..30 and x 5, the
      // width becomes 25, then X becomes 5.
      if (xToInclude<rect.X)
      {
        rect.Width = rect.Right - xToInclude;
        rect.X = xToInclude;
      }
      else
      if (xToInclude>rect.Right)
        rect.Width = xToInclude - rect.X;
    }

    public static void IncludePointY(ref RectangleF rect, float yToInclude)
    {
      if (yToInclude<rect.Y)
      {
        rect.Height = rect.Bottom - yToInclude;
        rect.Y = yToInclude;
      }
      else
      if (yToInclude>rect.Bottom)
        rect.Height = yToInclude - rect.Y;
    }
  }
}
