/*
 * Paints the cells and edges of a ModDataGridView with GDI+. CellBackGround fills a cell in
 * gradient or solid mode and adds a dash-dot right separator; DefaultCellBackGround picks row,
 * alternating or selection colours from the grid and then hands them to it. The flat web methods
 * paint body and header cells in flat colours, and the header version adds a sort arrow drawn by
 * ArrowUp or ArrowDown. The static BrushMode field is shared by every grid and is read on each
 * paint. Shadows lays corner and tiled edge images along the grid's top, bottom, left and right
 * sides.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using GfxLib;

namespace CustomGrid
{
    public static class Tools
    {
        /// <summary>
        /// Maps each DataGridViewContentAlignment member to the ContentAlignment member with the
        /// same name, so a value can be reused where drawing code expects ContentAlignment.
        /// </summary>
        public static ContentAlignment DataGridViewContentAlignmentToContentAlignment(DataGridViewContentAlignment aAlignment)
        {
            // Any value with no case below, such as NotSet, comes back as MiddleLeft.
            ContentAlignment lResult = ContentAlignment.MiddleLeft;

            switch (aAlignment)
            {
                case DataGridViewContentAlignment.BottomCenter: lResult = ContentAlignment.BottomCenter; break;
                case DataGridViewContentAlignment.BottomLeft: lResult = ContentAlignment.BottomLeft; break;
                case DataGridViewContentAlignment.BottomRight: lResult = ContentAlignment.BottomRight; break;
                case DataGridViewContentAlignment.MiddleCenter: lResult = ContentAlignment.MiddleCenter; break;
                case DataGridViewContentAlignment.MiddleLeft: lResult = ContentAlignment.MiddleLeft; break;
                case DataGridViewContentAlignment.MiddleRight: lResult = ContentAlignment.MiddleRight; break;
                case DataGridViewContentAlignment.TopCenter: lResult = ContentAlignment.TopCenter; break;
                case DataGridViewContentAlignment.TopLeft: lResult = ContentAlignment.TopLeft; break;
                case DataGridViewContentAlignment.TopRight: lResult = ContentAlignment.TopRight; break;
            }

            return (lResult);
        }
    }

    public static class Draw
    {
        /// <summary>
        /// This overload always asks for the right-hand separator line.
        /// </summary>
        public static void CellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, Color aTopColor, Color aBottomColor, bool aShowSelectedRow)
        { CellBackGround(e, aGrid, aTopColor, aBottomColor, true, aShowSelectedRow); }
        /// <summary>
        /// When BrushMode is Gradient, the cell is filled top to bottom from aTopColor to
        /// aBottomColor. In every other mode, including None, it is filled with aTopColor alone and
        /// aBottomColor is ignored.
        /// </summary>
        public static void CellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, Color aTopColor, Color aBottomColor, bool aDrawVerticalLine, bool aShowSelectedRow)
        {
            Rectangle lCellBounds;

            lCellBounds = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
            if (BrushMode == Draw.Brush.Gradient)
                e.Graphics.FillRectangle(new LinearGradientBrush(lCellBounds, aTopColor, aBottomColor, LinearGradientMode.Vertical), lCellBounds);
            else
                e.Graphics.FillRectangle(new SolidBrush(aTopColor), lCellBounds);

            // The separator needs at least one selected row, so with an empty selection no cell
            // gets one. When aShowSelectedRow is true, the row at SelectedRows[0] is also skipped
            // so its highlight stays unbroken.
            if (aGrid.SelectedRows.Count != 0)
                if ((e.RowIndex != aGrid.SelectedRows[0].Index || aShowSelectedRow == false) & (aDrawVerticalLine))
                {
                    Pen lPen = new Pen(Color.Gainsboro, 1);
                    lPen.DashStyle = DashStyle.DashDot;

                    // The line sits on the last pixel column inside the cell. For example, Left 20
                    // and Width 100 give x = 119, running from Top to Top + Height - 1.
                    e.Graphics.DrawLine(lPen,
                                  new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                                  new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
                }

        }

        /// <summary>
        /// This overload highlights the selected row.
        /// </summary>
        public static void DefaultCellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid)
        { DefaultCellBackGround(e, aGrid, true); }
        /// <summary>
        /// The colours start as the grid's RowsBackColorTop and Bottom. If no row is selected they
        /// stay that way for every row, so odd rows are not alternated either.
        /// </summary>
        public static void DefaultCellBackGround(DataGridViewCellPaintingEventArgs e, ModDataGridView aGrid, bool aShowSelectedRow)
        {
            Color lRowsBackColorTop = aGrid.RowsBackColorTop;
            Color lRowsBackColorBottom = aGrid.RowsBackColorBottom;

            if (aGrid.SelectedRows.Count != 0)
            {
                if (BrushMode == Draw.Brush.Gradient)
                {
                    // Selection is tested before parity, so a selected odd row shows the selection
                    // colours rather than the alternating ones.
                    if (aShowSelectedRow && e.RowIndex == aGrid.SelectedRows[0].Index)
                    {
                        lRowsBackColorTop = aGrid.SelectionRowBackColorTop;
                        lRowsBackColorBottom = aGrid.SelectionRowBackColorBottom;
                    }
                    else if (e.RowIndex % 2 != 0)
                    {
                        lRowsBackColorTop = aGrid.AlternatingRowsBackColorTop;
                        lRowsBackColorBottom = aGrid.AlternatingRowsBackColorBottom;
                    }
                }
                else
                {
                    // In solid mode CellBackGround reads only the top colour. Here the bottom
                    // properties become the solid shades: SelectionRowBackColorBottom for the
                    // selected row and RowsBackColorBottom for odd rows.
                    lRowsBackColorTop = aGrid.RowsBackColorTop;
                    if (aShowSelectedRow && e.RowIndex == aGrid.SelectedRows[0].Index)
                    {
                        lRowsBackColorTop = aGrid.SelectionRowBackColorBottom;
                    }
                    else if (e.RowIndex % 2 != 0)
                    {
                        lRowsBackColorTop = aGrid.RowsBackColorBottom;
                    }
                }
            }

            // aShowSelectedRow is passed on so the separator is left off the same row that
            // received the selection colours.
            CellBackGround(e, aGrid, lRowsBackColorTop, lRowsBackColorBottom, aShowSelectedRow);
        }

        /// <summary>
        /// Builds a closed triangle with its apex at the top centre of _Rect and its base along the
        /// bottom edge, fills it, then outlines it. Width / 2 uses integer division: a rectangle
        /// (10, 20, 6, 3) gives the apex (13, 20) and the base from (16, 23) to (10, 23).
        /// </summary>
        public static void ArrowUp(Graphics g, Rectangle _Rect, Color _BrushColor, Color _PenColor)
        {
            GraphicsPath path = new GraphicsPath();
            path.Reset();

            path.AddLine(new Point(_Rect.Left + _Rect.Width / 2, _Rect.Top),
                         new Point(_Rect.Left + _Rect.Width, _Rect.Top + _Rect.Height));

            path.AddLine(new Point(_Rect.Left + _Rect.Width, _Rect.Top + _Rect.Height),
                         new Point(_Rect.Left, _Rect.Top + _Rect.Height));

            path.AddLine(new Point(_Rect.Left, _Rect.Top + _Rect.Height),
                         new Point(_Rect.Left + _Rect.Width / 2, _Rect.Top));

            g.FillPath(new SolidBrush(_BrushColor), path);
            g.DrawPath(new Pen(_PenColor), path);
        }
        /// <summary>
        /// The mirror of ArrowUp: the base runs along the top edge and the apex sits at the bottom
        /// centre. The rectangle (10, 20, 6, 3) gives the base (10, 20)–(16, 20) and the apex (13,
        /// 23).
        /// </summary>
        public static void ArrowDown(Graphics g, Rectangle _Rect, Color _BrushColor, Color _PenColor)
        {
            GraphicsPath path = new GraphicsPath();
            path.Reset();

            path.AddLine(new Point(_Rect.Left, _Rect.Top),
                         new Point(_Rect.Left + _Rect.Width, _Rect.Top));

            path.AddLine(new Point(_Rect.Left + _Rect.Width, _Rect.Top),
                         new Point(_Rect.Left + _Rect.Width / 2, _Rect.Top + _Rect.Height));


            path.AddLine(new Point(_Rect.Left + _Rect.Width / 2, _Rect.Top + _Rect.Height),
                         new Point(_Rect.Left, _Rect.Top));

            g.FillPath(new SolidBrush(_BrushColor), path);
            g.DrawPath(new Pen(_PenColor), path);
        }

        #region flat web

        /// <summary>
        /// The cell is painted white first, so a CellColor with alpha blends against white rather
        /// than against whatever was drawn there before. Both border lines sit on the last pixel
        /// inside the cell: the right column for the vertical line and the bottom row for the
        /// horizontal one.
        /// </summary>
        public static void FlatWebCellBackground(Graphics g, Rectangle CellRect, Color CellColor, Color BorderColor, bool DrawVerticalLine, bool DrawHorizontalLine)
        {
            g.FillRectangle(new SolidBrush(Color.White), CellRect);

            g.FillRectangle(new SolidBrush(CellColor), CellRect);

            if (DrawVerticalLine)
            g.DrawLine(new Pen(BorderColor), new Point(CellRect.Left + CellRect.Width - 1, CellRect.Top),
                new Point(CellRect.Left + CellRect.Width - 1, CellRect.Top + CellRect.Height - 1));
            if (DrawHorizontalLine)
                g.DrawLine(new Pen(BorderColor), new Point(CellRect.Left, CellRect.Top + CellRect.Height - 1),
                    new Point(CellRect.Left + CellRect.Width - 1, CellRect.Top + CellRect.Height - 1));

        }

        /// <summary>
        /// By default only the bottom border is drawn and the right separator is off.
        /// </summary>
        public static void FlatWebCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView)
        {
            FlatWebCell(e, _DataGridView, false, true);
        }
        /// <summary>
        /// Even rows take RowsColor and odd rows take OddRowsColor. If ShowSelectedRow is set and a
        /// selection exists, the row at SelectedRows[0] takes SelectedRowsColor instead, whatever
        /// its parity.
        /// </summary>
        public static void FlatWebCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView, bool _DrawVerticalLine, bool _DrawHorizontalLine)
        {
            Color _CellBorderColor = _DataGridView.WebFlatAppearance.CellBorderColor;
            Color _RowsColor = _DataGridView.WebFlatAppearance.RowsColor;
            Color _OddRowsColor = _DataGridView.WebFlatAppearance.OddRowsColor;
            Color _SelectedRowsColor = _DataGridView.WebFlatAppearance.SelectedRowsColor;

            Rectangle CellRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top,
                e.CellBounds.Width, e.CellBounds.Height);

            Color CellColor = _RowsColor;
            if (e.RowIndex % 2 != 0)
                CellColor = _OddRowsColor;

            bool IsSelectedRow = false;
            if (_DataGridView.ShowSelectedRow)
            {
                if (_DataGridView.SelectedRows.Count != 0)
                    if (e.RowIndex == _DataGridView.SelectedRows[0].Index)
                    {
                        CellColor = _SelectedRowsColor;
                        IsSelectedRow = true;
                    }
            }

            // The right separator is drawn only if the caller asks for it, the cell is not in the
            // last visible column and the row is not the highlighted selected row.
            bool DrawVerticalLine = false;
            if (_DrawVerticalLine)
                if ((e.ColumnIndex != DataBaseLib.DataGrid.GetLastVisibleColumnIndex(_DataGridView)) && (IsSelectedRow == false))
                    DrawVerticalLine = true;

            FlatWebCellBackground(e.Graphics, CellRect, CellColor, _CellBorderColor, DrawVerticalLine, _DrawHorizontalLine);

        }

        /// <summary>
        /// Paints a header cell: white first, then HeaderRowColor. It adds a right border on every
        /// column except the last visible one, always adds a bottom border, and draws a sort arrow
        /// only on the column the grid is currently sorted by.
        /// </summary>
        public static void FlatWebHeaderCell(DataGridViewCellPaintingEventArgs e, ModDataGridView _DataGridView)
        {
            Color _CellBorderColor = _DataGridView.WebFlatAppearance.CellBorderColor;
            Color _HeaderRowColor = _DataGridView.WebFlatAppearance.HeaderRowColor;

            Rectangle CellRect = new Rectangle(e.CellBounds.Left, e.CellBounds.Top,
                e.CellBounds.Width, e.CellBounds.Height);

            e.Graphics.FillRectangle(new SolidBrush(Color.White), CellRect);
            // fromColor and CellColor both end up as HeaderRowColor, so the second fill is a flat
            // colour over white.
            Color fromColor = _HeaderRowColor;

            Color CellColor = fromColor;

            e.Graphics.FillRectangle(new SolidBrush(CellColor), CellRect);

            if (e.ColumnIndex != DataBaseLib.DataGrid.GetLastVisibleColumnIndex(_DataGridView))
                e.Graphics.DrawLine(new Pen(_CellBorderColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top),
                    new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            e.Graphics.DrawLine(new Pen(_CellBorderColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1),
                new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));

            // Non-sortable columns never get an arrow, even if they are the sorted column.
            if (_DataGridView.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                if (_DataGridView.Columns[e.ColumnIndex] == _DataGridView.SortedColumn)
                {
                    // The arrow box is anchored near the bottom-right corner, 10 scaled units in
                    // from the right edge and 6 up from the bottom, with a scaled size of 6 by 3.
                    // If the scale helpers return values unchanged, a cell at (0, 0, 100, 24) gets
                    // the box (90, 18, 6, 3).
                    Point CellPoint = new Point(e.CellBounds.Left + e.CellBounds.Width - GfxLib.Screen.Scale.Factor.ToInt(10),
                        e.CellBounds.Top + e.CellBounds.Height - GfxLib.Screen.Scale.Factor.ToInt(6));
                    Size CellSize = GfxLib.Screen.Scale.Factor.ToSize(new Size(6, 3));
                    // HighQuality smoothing antialiases the small triangle. Afterwards the mode is
                    // set to None rather than to whatever it was before, so any earlier setting on
                    // this Graphics is lost.
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    // With SortOrder.None nothing is drawn. The fill is black at alpha 100 and the
                    // outline is a nearly transparent white.
                    if (_DataGridView.SortOrder == SortOrder.Ascending)
                        ArrowUp(e.Graphics, new Rectangle(CellPoint.X, CellPoint.Y,
                            CellSize.Width, CellSize.Height),
                            Color.FromArgb(100, 0, 0, 0),
                            Color.FromArgb(10, 255, 255, 255));
                    else if (_DataGridView.SortOrder == SortOrder.Descending)
                        ArrowDown(e.Graphics, new Rectangle(CellPoint.X, CellPoint.Y,
                            CellSize.Width, CellSize.Height),
                            Color.FromArgb(100, 0, 0, 0),
                            Color.FromArgb(10, 255, 255, 255));
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                }
            }
        }
        #endregion flat web

        /// <summary>
        /// Static and shared by every grid, so changing it alters how all later CellBackGround and
        /// DefaultCellBackGround calls fill their cells.
        /// </summary>
        public static Brush BrushMode = Brush.Gradient;
        /// <summary>
        /// Only Gradient is tested by name in this code, so None and Solid both take the solid
        /// path.
        /// </summary>
        public enum Brush
        {
            None,
            Solid,
            Gradient
        }



        /// <summary>
        /// The edges are drawn in this order: top, bottom, left, right. On each side the corner
        /// images come first and narrow the span, and the middle image is then tiled across what
        /// remains. Intensity changes apply only to the top and bottom images; the left and right
        /// images are drawn unchanged.
        /// </summary>
        public static void Shadows(Graphics g, ModDataGridView _DataGridView)
        {
            int X = 0;
            // The top edge spans DisplayRectangle.Width, while the bottom edge spans the control's
            // full Width.
            int MaxX = _DataGridView.DisplayRectangle.Width;

            int Y = 0;
            int MaxY = _DataGridView.Height;

            // The top shadow row starts ShadowMargin.Top pixels down, not at 0.
            Y = _DataGridView.ShadowMargin.Top;
            if (_DataGridView.Shadow.TopVisible)
            {
                if (_DataGridView.Shadow.TopLeftImage != null)
                {
                    if (_DataGridView.Shadow.TopIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopLeftImage,
                            _DataGridView.Shadow.TopIntensity), new Rectangle(X, Y, _DataGridView.Shadow.TopLeftImage.Width,
                            _DataGridView.Shadow.TopLeftImage.Height));
                    else
                        g.DrawImage(_DataGridView.Shadow.TopLeftImage, new Rectangle(X, Y, _DataGridView.Shadow.TopLeftImage.Width,
                            _DataGridView.Shadow.TopLeftImage.Height));
                    // X moves past the left corner so tiling starts just after it.
                    X += _DataGridView.Shadow.TopLeftImage.Width;
                }

                if (_DataGridView.Shadow.TopRightImage != null)
                {
                    if (_DataGridView.Shadow.TopIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopRightImage,
                            _DataGridView.Shadow.TopIntensity), new Rectangle(MaxX - _DataGridView.Shadow.TopRightImage.Width, Y, _DataGridView.Shadow.TopRightImage.Width,
                            _DataGridView.Shadow.TopRightImage.Height));
                    else
                        g.DrawImage(_DataGridView.Shadow.TopRightImage, new Rectangle(MaxX - _DataGridView.Shadow.TopRightImage.Width, Y, _DataGridView.Shadow.TopRightImage.Width,
                            _DataGridView.Shadow.TopRightImage.Height));
                    // The right corner's width plus one pixel comes off the span. For example,
                    // MaxX 200 with an 8-pixel corner leaves 191, and the inclusive loop below
                    // then tiles up to x = 191.
                    MaxX -= _DataGridView.Shadow.TopRightImage.Width + 1;
                }

                if (_DataGridView.Shadow.TopImage != null)
                {
                    // The loop steps one pixel at a time, so consecutive copies overlap whenever
                    // the image is wider than one pixel. With X = 8 and MaxX = 191 it makes 184
                    // draws.
                    for (int xx = X; xx <= MaxX; xx++)
                    {
                        if (_DataGridView.Shadow.TopIntensity != 0)
                        {
                            // With an intensity set, a new adjusted copy is made on every step,
                            // and the using block disposes it after each draw.
                            using (Image lTopImage = GfxLib.Images.IntensityChange(_DataGridView.Shadow.TopImage,
                                _DataGridView.Shadow.TopIntensity))
                                g.DrawImage(lTopImage, new Rectangle(xx, Y, _DataGridView.Shadow.TopImage.Width, _DataGridView.Shadow.TopImage.Height));
                        }
                        else
                            g.DrawImage(_DataGridView.Shadow.TopImage, new Rectangle(xx, Y, _DataGridView.Shadow.TopImage.Width, _DataGridView.Shadow.TopImage.Height));
                    }
                }
            }

            // The bottom edge restarts at X = 0 and uses the control's full Width.
            X = 0;
            MaxX = _DataGridView.Width;

            if (_DataGridView.Shadow.BottomVisible)
            {
                if (_DataGridView.Shadow.BottomLeftImage != null)
                {
                    // Each bottom piece is placed so its lower edge meets the grid's Height. The
                    // left corner's x is the control's Left position in its parent, not 0.
                    Y = _DataGridView.Height - _DataGridView.Shadow.BottomLeftImage.Height;
                    if (_DataGridView.Shadow.BottomIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomLeftImage,
                            _DataGridView.Shadow.BottomIntensity), new Rectangle(_DataGridView.Left, Y, _DataGridView.Shadow.BottomLeftImage.Width,
                            _DataGridView.Shadow.BottomLeftImage.Height));
                    else
                        g.DrawImage(_DataGridView.Shadow.BottomLeftImage, new Rectangle(_DataGridView.Left, Y, _DataGridView.Shadow.BottomLeftImage.Width,
                            _DataGridView.Shadow.BottomLeftImage.Height));
                    X += _DataGridView.Shadow.BottomLeftImage.Width;
                }

                // The bottom-right corner reduces MaxX in the same way as on the top edge: its
                // width plus one pixel.
                if (_DataGridView.Shadow.BottomRightImage != null)
                {
                    Y = _DataGridView.Height - _DataGridView.Shadow.BottomRightImage.Height;
                    if (_DataGridView.Shadow.BottomIntensity != 0)
                        g.DrawImage(GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomRightImage,
                            _DataGridView.Shadow.BottomIntensity), new Rectangle(MaxX - _DataGridView.Shadow.BottomRightImage.Width, Y, _DataGridView.Shadow.BottomRightImage.Width,
                            _DataGridView.Shadow.BottomRightImage.Height));
                    else
                        g.DrawImage(_DataGridView.Shadow.BottomRightImage, new Rectangle(MaxX - _DataGridView.Shadow.BottomRightImage.Width, Y, _DataGridView.Shadow.BottomRightImage.Width,
                            _DataGridView.Shadow.BottomRightImage.Height));
                    MaxX -= _DataGridView.Shadow.BottomRightImage.Width + 1;
                }

                if (_DataGridView.Shadow.BottomImage != null)
                {
                    // The tiled bottom image has its own height, so its Y is recomputed instead of
                    // reusing a corner's Y.
                    Y = _DataGridView.Height - _DataGridView.Shadow.BottomImage.Height;
                    for (int xx = X; xx <= MaxX; xx++)
                    {
                        if (_DataGridView.Shadow.BottomIntensity != 0)
                        {
                            using (Image lBottomImage = GfxLib.Images.IntensityChange(_DataGridView.Shadow.BottomImage,
                                _DataGridView.Shadow.BottomIntensity))
                                g.DrawImage(lBottomImage, new Rectangle(xx, Y, _DataGridView.Shadow.BottomImage.Width, _DataGridView.Shadow.BottomImage.Height));
                        }
                        else
                            g.DrawImage(_DataGridView.Shadow.BottomImage, new Rectangle(xx, Y, _DataGridView.Shadow.BottomImage.Width, _DataGridView.Shadow.BottomImage.Height));
                    }
                }
            }

            // The left edge resets the vertical span. Its pieces use the control's Left and Top
            // for position, and the tiled image steps down one pixel per draw.
            Y = 0;
            MaxY = _DataGridView.Height;

            if (_DataGridView.Shadow.LeftVisible)
            {
                if (_DataGridView.Shadow.LeftTopImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.LeftTopImage, new Rectangle(_DataGridView.Left, _DataGridView.Top, _DataGridView.Shadow.LeftTopImage.Width,
                            _DataGridView.Shadow.LeftTopImage.Height));
                    Y += _DataGridView.Shadow.LeftTopImage.Height;
                }

                if (_DataGridView.Shadow.LeftBottomImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.LeftBottomImage, new Rectangle(_DataGridView.Left, _DataGridView.Top + _DataGridView.Height - _DataGridView.Shadow.LeftBottomImage.Height,
                        _DataGridView.Shadow.LeftBottomImage.Width, _DataGridView.Shadow.LeftBottomImage.Height));
                    // MaxY loses the bottom corner's height plus one pixel. For example, Height
                    // 120 with a 10-pixel corner leaves 109.
                    MaxY -= _DataGridView.Shadow.LeftBottomImage.Height + 1;
                }

                if (_DataGridView.Shadow.LeftImage != null)
                {
                    // Tiling starts at Y, which is 0 plus any top corner height, and ends
                    // inclusively at MaxY.
                    for (int yy = Y; yy <= MaxY; yy++)
                    {
                        g.DrawImage(_DataGridView.Shadow.LeftImage, new Rectangle(_DataGridView.Left, yy, _DataGridView.Shadow.LeftImage.Width,
                            _DataGridView.Shadow.LeftImage.Height));
                    }
                }
            }

            // The right edge resets the span and repeats the left edge's pattern along the right
            // border.
            Y = 0;
            MaxY = _DataGridView.Height;

            if (_DataGridView.Shadow.RightVisible)
            {
                if (_DataGridView.Shadow.RightTopImage != null)
                {
                    // Right-side pieces are placed at Width minus the image width, so they sit
                    // flush with the right edge.
                    g.DrawImage(_DataGridView.Shadow.RightTopImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightTopImage.Width, _DataGridView.Top,
                        _DataGridView.Shadow.RightTopImage.Width, _DataGridView.Shadow.RightTopImage.Height));
                    Y += _DataGridView.Shadow.RightTopImage.Height;
                }

                if (_DataGridView.Shadow.RightBottomImage != null)
                {
                    g.DrawImage(_DataGridView.Shadow.RightBottomImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightBottomImage.Width, _DataGridView.Height - _DataGridView.Shadow.RightBottomImage.Height,
                        _DataGridView.Shadow.RightBottomImage.Width, _DataGridView.Shadow.RightBottomImage.Height));
                    // As on the left edge, MaxY loses the bottom corner's height plus one pixel
                    // before tiling.
                    MaxY -= _DataGridView.Shadow.RightBottomImage.Height + 1;
                }

                if (_DataGridView.Shadow.RightImage != null)
                {
                    for (int yy = Y; yy <= MaxY; yy++)
                    {
                        g.DrawImage(_DataGridView.Shadow.RightImage, new Rectangle(_DataGridView.Width - _DataGridView.Shadow.RightImage.Width, yy, _DataGridView.Shadow.RightImage.Width,
                            _DataGridView.Shadow.RightImage.Height));
                    }
                }
            }
        }
    }
}
