using System.Linq;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace GfxLib
{
    /// <summary>
    /// Заголовок текста для вывода
    /// </summary>
    public class Text
    {
        /// <summary>
        /// Отображение заголовка в заданном размере, шрифте и цвете с выбранным 
        /// выравниванием по горизонтали, сглаживанием текста и с обрезкой по краям.
        /// </summary>
        /// <param name="e">объект значения Graphics</param>
        /// <param name="_Text">текст заголовка</param>
        /// <param name="_Font">шрифт заголовка</param>
        /// <param name="_Color">цвет заголовка</param>
        /// <param name="_Rect">координаты и размер области</param>
        /// <param name="_TextAlignment">горизонтальное выравнивание</param>
        /// <param name="_TextRendering">сглаживание текста</param>
        /// <param name="_TextTrimming">обрезание по краям</param>
        public static void Draw(Graphics e, string _Text, Font _Font, System.Drawing.Color _Color, Rectangle _Rect,
            TTextAligment _TextAlignment, TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
        {
            // TopLeft is the fallback, so any TTextAligment value not listed in the switch draws
            // left-aligned.
            ContentAlignment ALIGN = ContentAlignment.TopLeft;
            switch (_TextAlignment)
            {
                case TTextAligment.Left: ALIGN = ContentAlignment.TopLeft;  break;
                case TTextAligment.Center: ALIGN = ContentAlignment.TopCenter; break;
                case TTextAligment.Right: ALIGN = ContentAlignment.TopRight; break;
            }

            // The font is passed as is; the ContentAlignment overload normalises it to 96 DPI.
            // A 12 pt font on a 120 DPI surface therefore reaches TextRenderer at 12 * 0.8 = 9.6 pt.
            Draw(e, _Text, _Font, _Color, _Rect, ALIGN, _TextRendering, _TextTrimming);
        }

        /// <summary>
        /// Отображение текста в заданном размере, шрифте и цвете с выбранным 
        /// выравниванием по горизонтали, сглаживанием текста и с обрезкой по краям.
        /// </summary>
        /// <param name="e">объект значения Graphics</param>
        /// <param name="_Text">текст заголовка</param>
        /// <param name="_Font">шрифт заголовка</param>
        /// <param name="_Color">цвет заголовка</param>
        /// <param name="_Rect">координаты и размер области</param>
        /// <param name="_ContentAlignment">расположение текста</param>
        /// <param name="_TextRendering">сглаживание текста</param>
        /// <param name="_TextTrimming">обрезание по краям</param>
        public static void Draw(Graphics e, string _Text, Font _Font, System.Drawing.Color _Color, Rectangle _Rect,
            ContentAlignment _ContentAlignment, TextRenderingHint _TextRendering, StringTrimming _TextTrimming)
        {
            // Word wrapping is always on and padding is always off. The flags below only add
            // vertical, horizontal and trimming bits.
            TextFormatFlags tf = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

            // Выравнивание по вертикали
            switch (_ContentAlignment) {
                // TextFormatFlags.Default is zero, so top alignment adds no bit and relies on the
                // top-left default of TextRenderer.
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    tf |= TextFormatFlags.Default;
                    break;
            }
            switch (_ContentAlignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    tf |= TextFormatFlags.VerticalCenter;
                    break;
            }
            switch (_ContentAlignment)
            {
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    tf |= TextFormatFlags.Bottom;
                    break;
            }

            // Выравнивание по горизонтали
            switch (_ContentAlignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    tf |= TextFormatFlags.HorizontalCenter;
                    break;
            }
            switch (_ContentAlignment)
            {
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    tf |= TextFormatFlags.Right;
                    break;
            }
            // Left alignment is also the zero default, so this switch leaves tf unchanged.
            switch (_ContentAlignment)
            {
                case ContentAlignment.BottomLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.TopLeft:
                    tf |= TextFormatFlags.Default;
                    break;
            }

            // Обрезание текста по краям
            switch(_TextTrimming)
            {
                // TextRenderer has no character-trimming mode without an ellipsis, so Character
                // maps to the same end ellipsis as EllipsisCharacter. StringTrimming.None adds no
                // flag, and overflowing text is clipped.
                case StringTrimming.Character:
                    tf |= TextFormatFlags.EndEllipsis;
                    break;
                case StringTrimming.Word:
                    tf |= TextFormatFlags.WordEllipsis;
                    break;
                case StringTrimming.EllipsisCharacter:
                    tf |= TextFormatFlags.EndEllipsis;
                    break;
                case StringTrimming.EllipsisPath:
                    tf |= TextFormatFlags.PathEllipsis;
                    break;
                case StringTrimming.EllipsisWord:
                    tf |= TextFormatFlags.WordEllipsis;
                    break;
            }

            // ClearType grid fitting keeps glyph edges from being cut. This setting stays on the
            // caller's Graphics after the method returns.
            e.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;// надо для объема текста и не обрезания краев (иначе обрезает иногда края)

            // The rectangle grows by 2 px above and 2 px below, so ascenders and descenders at the
            // edges are not clipped. For a 100x20 area at (10,10) the text is drawn in 100x24 at
            // (10,8).
            TextRenderer.DrawText(e, _Text, AdjustToNormalFontSize(e, _Font), 
            new Rectangle(_Rect.Left, _Rect.Top - 2, _Rect.Width, _Rect.Height + 4), _Color, tf);
        }

        /// <summary>
        /// Нормализация уровня масштабирования шрифта
        /// </summary>
        /// <param name="g">ссылка на графический объект</param>
        /// <param name="_Font">ссылка на шрифт</param>
        /// <returns>уровне масштабирования шрифта</returns>
        public static Font AdjustToNormalFontSize(Graphics g, Font _Font)
        {
            // Scales the size by 96/DpiX so the text keeps the size it has at 96 DPI. Example: 10
            // pt at 144 DPI becomes 10 * 96 / 144 = 6.67 pt. A new Font is returned each time, and
            // the caller owns it.
            return new Font(_Font.Name, _Font.Size * (96.0f / g.DpiX), _Font.Style);
        }

        /// <summary>
        /// Поворот текста
        /// </summary>
        public class Rotation
        {
            /// <summary>
            /// Отображение наклонного текста
            /// </summary>
            /// <param name="e">Указатель на графический контекст рисования.</param>
            /// <param name="AText">Текст.</param>
            /// <param name="AAngle">Угол в градусах.</param>
            /// <param name="AFont">Шрифт.</param>
            /// <param name="ATextColor">Цвет текста.</param>
            /// <param name="AShadowColor">Цвет тени текста.</param>
            /// <param name="ShadowDepth">Размер тени.</param>
            /// <param name="APoint">Координаты.</param>
            /// <param name="AContentAlignment">Выравнивание относительно координат.</param>
            public static void Draw(Graphics e, string AText, int AAngle, Font AFont, System.Drawing.Color ATextColor,
            System.Drawing.Color AShadowColor, int ShadowDepth, Point APoint, ContentAlignment AContentAlignment)
            {
                // Horizontal alignment comes from the column of the ContentAlignment and vertical
                // alignment from its row. Both are measured from APoint, because AddString is
                // given a point and not a rectangle.
                StringFormat sf = new StringFormat();

                switch (AContentAlignment)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        sf.Alignment = StringAlignment.Near;
                        break;
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        sf.Alignment = StringAlignment.Center;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        sf.Alignment = StringAlignment.Far;
                        break;
                }

                switch (AContentAlignment)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.TopRight:
                        sf.LineAlignment = StringAlignment.Near;
                        break;
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.MiddleRight:
                        sf.LineAlignment = StringAlignment.Center;
                        break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomCenter:
                    case ContentAlignment.BottomRight:
                        sf.LineAlignment = StringAlignment.Far;
                        break;
                }

                // The shadow is the same path offset diagonally by ShadowDepth pixels. A negative
                // depth moves it up and to the left.
                Point ptShadow = new Point(APoint.X + ShadowDepth, APoint.Y + ShadowDepth);

                if (ShadowDepth != 0)
                {
                    GraphicsPath SPath = new GraphicsPath();
                    // AddString takes the size in world units. Passing SizeInPoints makes the path
                    // size follow the point value and ignore the DPI of the surface.
                    SPath.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, (PointF)ptShadow, sf);

                    if (AAngle != 0)
                    {
                        System.Drawing.Drawing2D.Matrix MtxShadow = new System.Drawing.Drawing2D.Matrix();
                        // The shadow is rotated about APoint, not ptShadow. This keeps it the same
                        // distance from the rotated text as the offset before rotation.
                        MtxShadow.RotateAt(AAngle, (PointF)APoint, System.Drawing.Drawing2D.MatrixOrder.Append);
                        SPath.Transform(MtxShadow);
                        MtxShadow.Dispose();
                    }
                    
                    // Рисуем тень текста
                    e.FillPath(new SolidBrush(AShadowColor), SPath);
                }

                // From here on ptShadow holds the text origin itself.
                ptShadow = APoint;

                GraphicsPath Path = new GraphicsPath();
                Path.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, (PointF)ptShadow, sf);
                
                // The text is rotated about APoint with the same angle as the shadow, in degrees
                // and clockwise in GDI+ coordinates.
                if (AAngle != 0)
                {
                    System.Drawing.Drawing2D.Matrix Mtx = new System.Drawing.Drawing2D.Matrix();
                    Mtx.RotateAt(AAngle, (PointF)APoint, System.Drawing.Drawing2D.MatrixOrder.Append);
                    Path.Transform(Mtx);
                    Mtx.Dispose();
                }

                // Рисуем текст
                e.FillPath(new SolidBrush(ATextColor), Path);

                Path.Dispose();
            }

            /// <summary>
            /// Расчет ограничивающего прямоугольника надписи.
            /// </summary>
            /// <param name="e">Указатель на графический контекст рисования.</param>
            /// <param name="AText">Текст.</param>
            /// <param name="AAngle">Угол в градусах.</param>
            /// <param name="AFont">Шрифт.</param>
            /// <returns>Размер ограничивающего прямоугольника.</returns>
            public static Size GetSize(Graphics e, string AText, int AAngle, Font AFont)
            {
                // Uses the default StringFormat, so the alignment used by Draw does not change the
                // size. Alignment only moves the bounds, not their width and height.
                StringFormat sf = new StringFormat();
                Point ptShadow = new Point(0, 0);

                GraphicsPath Path = new GraphicsPath();
                Path.AddString(AText, AFont.FontFamily, (int)AFont.Style, AFont.SizeInPoints, ptShadow, sf);

                if (AAngle != 0)
                {
                    System.Drawing.Drawing2D.Matrix Mtx = new System.Drawing.Drawing2D.Matrix();
                    // Rotation about the origin is enough here, because only the width and height
                    // of the bounds are used, not their position.
                    Mtx.RotateAt(AAngle, (PointF)new Point(0,0), System.Drawing.Drawing2D.MatrixOrder.Append);
                    Path.Transform(Mtx);
                    Mtx.Dispose();
                }

                // Fractional bounds are truncated, so the size can be up to 1 px smaller than the
                // drawn path in each axis.
                Size Result = new Size((int)Path.GetBounds().Width, (int)Path.GetBounds().Height);
                Path.Dispose();

                return Result;
            }
        }
    }
}
