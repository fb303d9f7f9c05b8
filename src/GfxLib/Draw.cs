/*
 * Static GDI+ drawing helpers for Windows Forms painting: filled and bordered rectangles,
 * rounded-rectangle outlines and fills, and text drawn with an offset shadow. Rounded shapes are
 * built as a GraphicsPath by one of two GetRoundRectanglePath overloads. One chooses rounded
 * corners by side (TPosition) and the other by corner set (Corners). RoundRectangle and
 * FillRoundRectangle then stroke or fill that path, forcing square corners when the radius is 0.
 * The text helpers share one pattern: build a StringFormat from the alignment, set the trimming
 * and the Graphics text-rendering hint, draw a shadow copy offset by the shadow depth, then draw
 * the text over it. Each text call changes the caller's TextRenderingHint and does not restore it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GfxLib
{
	/// <summary>
	/// Holds no state; every member is static and draws straight onto the Graphics passed in, so
	/// the caller owns that Graphics and its settings.
	/// </summary>
	public class Draw
	{
		#region Rect

		public static void Rectangle(Graphics g, Rectangle aRect, Color aColor, Color aBorderColor, int aBorderWidth)
		{
			// Wraps the fill color in a new SolidBrush and defers to the brush overload, so both
			// overloads share one border-and-fill routine.
			Draw.Rectangle(g, aRect, new SolidBrush(aColor), aBorderColor, aBorderWidth);
		}

		public static void Rectangle(Graphics g, Rectangle aRect, Brush aBrush, Color aBorderColor, int aBorderWidth)
		{
			// The border is stroked on the untouched rectangle before the fill is painted, so the
			// fill covers any part of a wide pen that falls inside the fill area; a width of 0 or
			// less skips the border.
			if (aBorderWidth > 0)
				g.DrawRectangle(new Pen(aBorderColor, aBorderWidth), aRect);

			Rectangle r = aRect;

			// Without smoothing, DrawRectangle covers one pixel more than FillRectangle in each
			// direction, so the fill is adjusted to line up with the outline. For (10,10,20,20)
			// with a border, the fill becomes (11,11,19,19), pixels 11 to 29, just inside the
			// border at 10 and 30. With no border it grows to (10,10,21,21), covering the 10 to 30
			// span an outline would. Other smoothing modes fill the rectangle as given.
			if (g.SmoothingMode == SmoothingMode.None)
				aRect = new Rectangle(aRect.Left + (aBorderWidth == 0 ? 0 : 1),   aRect.Top + (aBorderWidth == 0 ? 0 : 1),  aRect.Width + (aBorderWidth == 0 ? 1 : -1), aRect.Height + (aBorderWidth == 0 ? 1 : -1));

			g.FillRectangle(aBrush, aRect);
		}

		#endregion

		#region RoundedRect

		/// <summary>
		/// Traces the outline clockwise from the top-left: top edge, top-right arc, right edge,
		/// bottom-right arc, bottom edge, bottom-left arc, left edge, top-left arc. APosition names
		/// the side whose two corners are rounded; All rounds every corner and None rounds none.
		/// Each arc sits in a D by D square in its corner, D being twice the radius, and edges use
		/// Right - 1 and Bottom - 1 so the outline stays on the last pixel inside the rectangle.
		/// </summary>
		public static GraphicsPath GetRoundRectanglePath(Rectangle ARect, int AEllipse, TPosition APosition)
		{
			int D = AEllipse * 2;
			GraphicsPath p = new GraphicsPath();
			p.Reset();

			int EL = ((APosition == TPosition.Bottom) || (APosition == TPosition.Right) || (APosition == TPosition.None)) ? 0 : AEllipse;

			// With All, (0,0,100,40) and radius 5, the top edge runs from x 5 to 94, and the
			// top-right arc occupies the square (89,0,10,10), sweeping from its top point at -90
			// degrees to its right point at 0.
			p.AddLine(ARect.Left + EL, ARect.Top, ARect.Right - 1 - ((APosition == TPosition.Bottom) || (APosition == TPosition.None) ? 0 : AEllipse), ARect.Top);
			if ((APosition == TPosition.All) || (APosition == TPosition.Top) || (APosition == TPosition.Right))
				p.AddArc(ARect.Right - 1 - D, ARect.Top, D, D, -90, 90);

			// Where one segment's end and the next segment's start do not meet, GraphicsPath joins
			// them with a straight segment, because each added line or arc continues the same open
			// figure.
			if ((APosition == TPosition.Left) || (APosition == TPosition.None))
				EL = 0;
			else
				EL = AEllipse;
			p.AddLine(ARect.Right - 1, ARect.Top + EL, ARect.Right - 1, ARect.Bottom - 1 - EL);
			if ((APosition == TPosition.All) || (APosition == TPosition.Bottom) || (APosition == TPosition.Right))
				p.AddArc(ARect.Right - 1 - D, ARect.Bottom - 1 - D, D, D, 0, 90);

			if ((APosition == TPosition.Top) || (APosition == TPosition.None))
				EL = 0;
			else
				EL = AEllipse;
			p.AddLine(ARect.Right - 1 - EL, ARect.Bottom - 1, ARect.Left + EL, ARect.Bottom - 1);
			if ((APosition == TPosition.All) || (APosition == TPosition.Bottom) || (APosition == TPosition.Left))
				p.AddArc(ARect.Left, ARect.Bottom - 1 - D, D, D, 90, 90);

			if ((APosition == TPosition.Right) || (APosition == TPosition.None))
				EL = 0;
			else
				EL = AEllipse;
			p.AddLine(ARect.Left, ARect.Bottom - 1 - EL, ARect.Left, ARect.Top + ((APosition == TPosition.Bottom) || (APosition == TPosition.None) ? 0 : AEllipse));
			if ((APosition == TPosition.All) || (APosition == TPosition.Top) || (APosition == TPosition.Left))
				p.AddArc(ARect.Left, ARect.Top, D, D, 180, 90);

			return p;
		}

		/// <summary>
		/// Follows the same clockwise trace as the TPosition overload, but decides each corner
		/// separately, so diagonal pairs and three-corner sets are possible. Each corner is tested
		/// with the same case list twice: once to trim the edges that meet it and once to add its
		/// arc. The top-left corner is rounded for All, Top, Left, TopLeft, TopLeftBottomRight,
		/// NoTopRight, NoBottomRight and NoBottomLeft, and the other corners follow the matching
		/// pattern. Corners.None, and any value absent from every list, gives square corners.
		/// </summary>
		public static GraphicsPath GetRoundRectanglePath(Rectangle _Rect, int _Angle, Corners _EllipseCorners)
		{
			int D = _Angle * 2;
			GraphicsPath p = new GraphicsPath();
			p.Reset();

			int S = _Angle;
			int TL = 0;
			int TR = 0;
			// TL and TR shorten the top edge by the radius at its left and right ends when that
			// corner is rounded.
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Top:
				case Corners.Left:
				case Corners.TopLeft:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					TL = _Angle;
					break;
			}
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Top:
				case Corners.Right:
				case Corners.TopRight:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					TR = _Angle;
					break;
			}

			p.AddLine(_Rect.Left + TL, _Rect.Top, _Rect.Right - 1 - TR, _Rect.Top);
			// The case list matches TR's, so this arc starts exactly where the shortened top edge
			// ends.
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Top:
				case Corners.Right:
				case Corners.TopRight:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					p.AddArc(_Rect.Right - 1 - D, _Rect.Top, D, D, -90, 90);
					break;
			}

			int TR1 = 0;
			int BR = 0;
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Right:
				case Corners.Top:
				case Corners.TopRight:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					TR1 = _Angle;
					break;
			}
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Right:
				case Corners.Bottom:
				case Corners.BottomRight:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomLeft:
					BR = _Angle;
					break;
			}
			// TR1 follows the top-right corner and BR the bottom-right corner.
			p.AddLine(_Rect.Right - 1, _Rect.Top + TR1, _Rect.Right - 1, _Rect.Bottom - 1 - BR);
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Bottom:
				case Corners.Right:
				case Corners.BottomRight:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomLeft:
					p.AddArc(_Rect.Right - 1 - D, _Rect.Bottom - 1 - D, D, D, 0, 90);
					break;
			}

			// The bottom edge runs right to left, so BR1 trims the end it starts from and BL1 the
			// end it finishes at.
			int BR1 = 0;
			int BL1 = 0;
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Bottom:
				case Corners.Right:
				case Corners.BottomRight:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomLeft:
					BR1 = _Angle;
					break;
			}
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Bottom:
				case Corners.Left:
				case Corners.BottomLeft:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
					BL1 = _Angle;
					break;
			}
			p.AddLine(_Rect.Right - 1 - BR1, _Rect.Bottom - 1, _Rect.Left + BL1, _Rect.Bottom - 1);

			// The bottom-left arc sweeps from its bottom point at 90 degrees to its left point at
			// 180, where the left edge picks up at Bottom - 1 - radius.
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Bottom:
				case Corners.Left:
				case Corners.BottomLeft:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
					p.AddArc(_Rect.Left, _Rect.Bottom - 1 - D, D, D, 90, 90);
					break;
			}

			int TL1 = 0;
			int BL2 = 0;
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Left:
				case Corners.Top:
				case Corners.TopLeft:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					TL1 = _Angle;
					break;
			}

			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Left:
				case Corners.Bottom:
				case Corners.BottomLeft:
				case Corners.TopRightBottomLeft:
				case Corners.NoTopLeft:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
					BL2 = _Angle;
					break;
			}
			// BL2 follows the bottom-left corner and TL1 the top-left corner.
			p.AddLine(_Rect.Left, _Rect.Bottom - 1 - BL2, _Rect.Left, _Rect.Top + TL1);

			// The top-left arc ends at (Left + radius, Top), the top edge's start point, so with
			// all four corners rounded the outline returns to where it began.
			switch (_EllipseCorners)
			{
				case Corners.All:
				case Corners.Top:
				case Corners.Left:
				case Corners.TopLeft:
				case Corners.TopLeftBottomRight:
				case Corners.NoTopRight:
				case Corners.NoBottomRight:
				case Corners.NoBottomLeft:
					p.AddArc(_Rect.Left, _Rect.Top, D, D, 180, 90);
					break;
			}

			return p;
		}
		public static void RoundRectangle(Graphics e, Rectangle ARect, int AEllipse, Pen APen, TPosition APosition)
		{
			TPosition Pos = APosition;
			// A radius of 0 is turned into None, whatever APosition says, so the path is the plain
			// rectangle outline with no zero-sized arcs.
			if (AEllipse == 0)
				Pos = TPosition.None;

			e.DrawPath(APen, GetRoundRectanglePath(ARect, AEllipse, Pos));
		}

		public static void RoundRectangle(Graphics e, Rectangle _Rect, int _Angle, Pen _Pen, Corners _EllipseCorners)
		{
			Corners Crn = _EllipseCorners;
			// A zero radius always yields square corners here too, whatever corner set is passed.
			if (_Angle == 0)
				Crn = Corners.None;
			e.DrawPath(_Pen, GetRoundRectanglePath(_Rect, _Angle, Crn));
		}

		public static void FillRoundRectangle(Graphics e, Rectangle ARect, int AEllipse, Brush ABrush, TPosition APosition)
		{
			TPosition Pos = APosition;
			if (AEllipse == 0)
				Pos = TPosition.None;

			// FillPath treats the open figure as closed, so the fill covers the traced shape
			// without a CloseFigure call.
			e.FillPath(ABrush, GetRoundRectanglePath(ARect, AEllipse, Pos));
		}

		public static void FillRoundRectangle(Graphics e, Rectangle _Rect, int _Angle, Brush _Brush, Corners _EllipseCorners)
		{
			Corners Crn = _EllipseCorners;
			if (_Angle == 0)
				Crn = Corners.None;
			e.FillPath(_Brush, GetRoundRectanglePath(_Rect, _Angle, Crn));
		}
		#endregion

		#region DrawText

		/// <summary>
		/// The shadow copy is drawn first, in the rectangle moved right and down by _ShadowDepth.
		/// The text is then drawn over it in the original rectangle. Both passes use the font
		/// returned by GfxLib.Text.AdjustToNormalFontSize. The shadow is drawn even when
		/// _ShadowDepth is 0, where it lies exactly under the text. Only horizontal alignment is
		/// set, so vertical placement keeps the StringFormat default.
		/// </summary>
		public static void TextWithShadow(Graphics e, string _Text, Font _Font, Color _TextColor, Color _ShadowColor, int _ShadowDepth, Rectangle _Rect, TTextAligment _TextAlignment, System.Drawing.Text.TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
		{
			// Apply the text alignment option
			StringFormat format = new StringFormat();
			// An alignment value other than Left, Center and Right leaves the StringFormat default
			// of Near.
			switch (_TextAlignment)
			{
				case TTextAligment.Left:
					{
						format.Alignment = StringAlignment.Near;
						break;
					}
				case TTextAligment.Center:
					{
						format.Alignment = StringAlignment.Center;
						break;
					}
				case TTextAligment.Right:
					{
						format.Alignment = StringAlignment.Far;
						break;
					}
			}

			// Process the trimming option
			format.Trimming = _TextTrimming;

			// Prepare graphic object for text rendering
			e.TextRenderingHint = _TextRendering;

			Rectangle r = new Rectangle(_Rect.Left + _ShadowDepth, _Rect.Top + _ShadowDepth, _Rect.Width, _Rect.Height);
			// An exception in the shadow pass is caught, so the main text is still drawn; an
			// exception in the main pass reaches the caller.
			try
			{
				e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), r, format);

				// Based on the passed parameters, draw the text normally
			}
			catch (Exception E)
			{
				MessageBox.Show(r.ToString());
			}
			r = new Rectangle(_Rect.Left, _Rect.Top, _Rect.Width, _Rect.Height);
			e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), r, format);
		}

		public static void TextRectWithShadow(Graphics e, string _Text, Font _Font, Color _TextColor, Color _ShadowColor, int _ShadowDepth, Rectangle _Rect, ContentAlignment _ContentAlignment, System.Drawing.Text.TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
		{
			StringFormat format = new StringFormat();
			// ContentAlignment combines a horizontal and a vertical choice, so three switches set
			// Alignment and three set LineAlignment. For MiddleRight, the third switch gives Far
			// and the fifth gives Center, placing the text at the right edge and centred
			// vertically.
			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.TopLeft:
					format.Alignment = StringAlignment.Near; break;
			}
			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.TopCenter:
					format.Alignment = StringAlignment.Center; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.TopRight:
					format.Alignment = StringAlignment.Far; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:
					format.LineAlignment = StringAlignment.Near; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					format.LineAlignment = StringAlignment.Center; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					format.LineAlignment = StringAlignment.Far; break;
			}


			// Process the trimming option
			format.Trimming = _TextTrimming;

			// Prepare graphic object for text rendering
			e.TextRenderingHint = _TextRendering;


			// A shadow depth of 0 skips the shadow pass, and a negative depth places the shadow up
			// and to the left.
			if (_ShadowDepth != 0)
			{
				Rectangle s = new Rectangle(_Rect.Left + _ShadowDepth, _Rect.Top + _ShadowDepth, _Rect.Width, _Rect.Height);
				// Exceptions from the shadow pass are swallowed, so only the main text pass can
				// fail the call.
				try
				{
					e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), s, format);

					// Based on the passed parameters, draw the text normally
				}
				catch (Exception E)
				{
				}
			}
			Rectangle r = new Rectangle(_Rect.Left, _Rect.Top, _Rect.Width, _Rect.Height);
			e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), r, format);
		}

		/// <summary>
		/// Anchors the text at a point instead of a layout rectangle. DrawString then aligns the
		/// text relative to that point: Center centres it on the point, Far ends it there, and
		/// there is no box to wrap or trim within.
		/// </summary>
		public static void Text(Graphics e, string _Text, Font _Font, Color _TextColor, Color _ShadowColor, int _ShadowDepth, Point _Point, ContentAlignment _ContentAlignment, System.Drawing.Text.TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
		{
			StringFormat format = new StringFormat();
			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.TopLeft:
					format.Alignment = StringAlignment.Near; break;
			}
			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.TopCenter:
					format.Alignment = StringAlignment.Center; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.TopRight:
					format.Alignment = StringAlignment.Far; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopCenter:
				case ContentAlignment.TopRight:
					format.LineAlignment = StringAlignment.Near; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					format.LineAlignment = StringAlignment.Center; break;
			}

			switch (_ContentAlignment)
			{
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomCenter:
				case ContentAlignment.BottomRight:
					format.LineAlignment = StringAlignment.Far; break;
			}


			// Process the trimming option
			format.Trimming = _TextTrimming;

			// Prepare graphic object for text rendering
			e.TextRenderingHint = _TextRendering;


			// The shadow is the same text drawn at the anchor shifted by _ShadowDepth on both
			// axes.
			if (_ShadowDepth != 0)
			{
				Point r = new Point(_Point.X + _ShadowDepth, _Point.Y + _ShadowDepth);
				try
				{
					e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_ShadowColor), r, format);

					// Based on the passed parameters, draw the text normally
				}
				catch (Exception E)
				{
					MessageBox.Show(r.ToString());
				}
			}
			Point d = new Point(_Point.X, _Point.Y);
			e.DrawString(_Text, GfxLib.Text.AdjustToNormalFontSize(e, _Font), new SolidBrush(_TextColor), d, format);
		}

		/// <summary>
		/// Renders the text as filled glyph outlines instead of DrawString, so it can be rotated:
		/// the string is added to a GraphicsPath, rotated by AAngle degrees about APoint, and
		/// filled. Filling a path is not text rendering, so edge quality follows the Graphics
		/// smoothing mode rather than the text-rendering hint set below.
		/// </summary>
		public static void AngleTextWithShadow(Graphics e, string AText, int AAngle, Font AFont, Color ATextColor, Color AShadowColor, int ShadowDepth, Point APoint, TTextAligment ATextAlignment, System.Drawing.Text.TextRenderingHint ATextRendering, StringTrimming ATextTrimming)
		{
			// Apply the text alignment option
			StringFormat format = new StringFormat();
			switch (ATextAlignment)
			{
				case TTextAligment.Left:
					{
						format.Alignment = StringAlignment.Near;
						break;
					}
				case TTextAligment.Center:
					{
						format.Alignment = StringAlignment.Center;
						break;
					}
				case TTextAligment.Right:
					{
						format.Alignment = StringAlignment.Far;
						break;
					}
			}

			// Process the trimming option
			format.Trimming = ATextTrimming;

			// Prepare graphic object for text rendering
			e.TextRenderingHint = ATextRendering;

			Point ShadowPoint = new Point(APoint.X + ShadowDepth, APoint.Y + ShadowDepth);
			if (ShadowDepth != 0)
			{
				GraphicsPath Path = new GraphicsPath();

				// The font's style flags are passed as an int, and AFont.Size is used unchanged as
				// the em size, with no conversion from the font's unit to the path's units.
				Path.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.Size, ShadowPoint, format);

				if (AAngle != 0)
				{
					Matrix Mtrx = new Matrix();
					// Both passes rotate about APoint, not the shadow point, so the shadow offset
					// turns with the text. With y pointing down, a positive angle turns clockwise
					// on screen; at 90 degrees a depth of 2 moves the shadow from (+2,+2) to
					// (-2,+2) relative to the glyphs.
					Mtrx.RotateAt(AAngle, APoint, MatrixOrder.Append);
					Path.Transform(Mtrx);
					Mtrx.Dispose();
				}

				e.FillPath(new SolidBrush(AShadowColor), Path);
			}

			GraphicsPath Path2 = new GraphicsPath();

			// ShadowPoint is reused for the main pass and reset to APoint, so the text itself sits
			// exactly at the anchor.
			ShadowPoint = APoint;

			Path2.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.Size, ShadowPoint, format);

			// A zero angle skips the matrix, leaving the path as it was laid out.
			if (AAngle != 0)
			{
				Matrix Mtrx = new Matrix();
				Mtrx.RotateAt(AAngle, APoint, MatrixOrder.Append);
				Path2.Transform(Mtrx);
				Mtrx.Dispose();
			}

			e.FillPath(new SolidBrush(ATextColor), Path2);
			Path2.Dispose();
		}
		#endregion
	}
}
