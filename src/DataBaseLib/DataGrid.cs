/*
 * Static helpers for a WinForms DataGridView. They read the bound or selected row's values, move
 * the current cell to a row found by key, and choose and order visible columns from a compact spec
 * list. They also set header and cell fonts and paint cell backgrounds from CellPainting handlers.
 * No state is kept between calls, and each method works only on the grid passed in.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CommonLib;
using DataGridView = System.Windows.Forms.DataGridView;
using Font = System.Drawing.Font;

namespace DataBaseLib
{
    public class DataGrid
    {
        /// <summary>
        /// Reads from the binding position, not the selection. The CurrencyManager for the grid's
        /// DataSource and DataMember gives the current item, which is cast to DataRowView. The grid
        /// therefore has to be bound to a DataTable or DataView, and any other kind of item fails
        /// the cast.
        /// </summary>
        public static object GetValue(DataGridView AGrid, string AField)
        {
            CurrencyManager vCurrencyManager = (CurrencyManager)AGrid.BindingContext[AGrid.DataSource, AGrid.DataMember];
            DataRowView vDataRowView = (DataRowView)vCurrencyManager.Current;
            return vDataRowView.Row[AField];
        }

        public static int GetSelectedRowId(DataGridView AGrid)
        {
            return GetSelectedRowId(AGrid, "Id");
        }

        /// <summary>
        /// Looks only at the first entry of SelectedRows. It returns -1 when nothing is selected or
        /// when the cell holds DBNull.
        /// </summary>
        public static int GetSelectedRowId(DataGridView _Grid, string _IdField)
        {
            int result = -1;
            if (_Grid.SelectedRows.Count > 0)
                if (_Grid.SelectedRows[0].Cells[_IdField].Value != DBNull.Value)
                {
                    result = Convert.ToInt32(_Grid.SelectedRows[0].Cells[_IdField].Value);
                }
            return result;
        }
        /// <summary>
        /// Returns null both when no row is selected and when the cell holds DBNull, so callers
        /// cannot tell those two cases apart.
        /// </summary>
        public static object GetSelectedRowValue(DataGridView _Grid, string _FieldName)
        {
            object result = null;
            if (_Grid.SelectedRows.Count > 0)
                if (_Grid.SelectedRows[0].Cells[_FieldName].Value != DBNull.Value)
                    result = _Grid.SelectedRows[0].Cells[_FieldName].Value;
            return result;
        }
        /// <summary>
        /// Reads the fixed "Id" column of the row at that index, with no bounds or DBNull checks.
        /// </summary>
        public static int GetRowId(DataGridView _Grid,int _RowIndex)
        {
            return Convert.ToInt32(_Grid.Rows[_RowIndex].Cells["Id"].Value);
        }

        public static bool MoveToIndex(DataGridView AGrid, int AId)
        {
            return MoveToIndex(AGrid, "Id", AId);
        }
        
        /// <summary>
        /// Finds the first row in which every named cell, compared as text through ToString, equals
        /// the value at the same position in _Values. For example, fields {"Code","Type"} with
        /// values {"A","3"} match a row whose Code shows "A" and whose Type shows 3. The current
        /// cell goes to the first displayed scrolling column of that row. With no match the grid is
        /// put back on row 0 and false is returned, and an empty grid is left untouched.
        /// </summary>
        public static bool MoveToIndex(DataGridView _Grid, string[] _FieldsName, string[] _Values)
        {
            bool result = false;
            int vIndex = -1;
            bool vEquals = false;
            if (_Grid.Rows.Count > 0)
            {
                // The loop stops either on the first match or on the last row, and leaving it does
                // not say which happened, so the stopping row is compared again below.
                do
                {
                    vIndex++;
                    vEquals = true;
                    for (int i = 0; (i <= _FieldsName.Length - 1); i++)
                        if (_Grid.Rows[vIndex].Cells[_FieldsName[i]].Value.ToString() != _Values[i])
                            vEquals = false;
                } while (vIndex < _Grid.Rows.Count - 1 && !(vEquals));
                if (vIndex <= (_Grid.Rows.Count - 1))
                {
                    vEquals = true;
                    for (int i = 0; (i <= _FieldsName.Length - 1); i++)
                        if (_Grid.Rows[vIndex].Cells[_FieldsName[i]].Value.ToString() != _Values[i])
                            vEquals = false;
                    if (vEquals)
                    {
                        _Grid.CurrentCell = _Grid.Rows[vIndex].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                        result = true;
                    }
                    else
                        _Grid.CurrentCell = _Grid.Rows[0].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                }
            }
            return result;
        }
        /// <summary>
        /// Same search on one integer key column. On an empty grid the loop condition fails before
        /// any cell is read, so false is returned and nothing moves. When the loop stops on the
        /// last row the key is checked once more, and a miss sends the current cell to row 0.
        /// </summary>
        public static bool MoveToIndex(DataGridView _Grid, string _IdFieldName, int _Id)
        {
            bool result = false;
            int vIndex = -1;
            do
            {
                vIndex++;
            } while (vIndex < _Grid.Rows.Count - 1 && !(Convert.ToInt32(_Grid.Rows[vIndex].Cells[_IdFieldName].Value) == _Id));
            if (vIndex <= (_Grid.Rows.Count - 1))
            {
                if (Convert.ToInt32(_Grid.Rows[vIndex].Cells[_IdFieldName].Value) == _Id)
                {
                    _Grid.CurrentCell = _Grid.Rows[vIndex].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                    result = true;
                }
                else
                {
                    _Grid.CurrentCell = _Grid.Rows[0].Cells[_Grid.FirstDisplayedScrollingColumnIndex];
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the direction with a leading space so it can be appended straight after a column
        /// name in an ORDER BY clause. An unsorted grid gives an empty string.
        /// </summary>
        public static string GetSortOrderSqlExpression(DataGridView AGrid)
        {
            if (AGrid.SortOrder == SortOrder.Ascending) return " ASC";
            else if (AGrid.SortOrder == SortOrder.Descending) return " DESC";
            else return "";
        }

        public static void DisableColumnSort(DataGridView aGrid)
        {
            DisableColumnSort(aGrid, true);
        }
        /// <summary>
        /// Programmatic mode leaves column sorting to code, while NotSortable marks the column as
        /// not sortable at all. The one-argument overload picks Programmatic.
        /// </summary>
        public static void DisableColumnSort(DataGridView aGrid, bool aProgrammatic)
        {
            foreach (DataGridViewColumn c in aGrid.Columns)
            {
                if (aProgrammatic)
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                else
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Sets each column's own header cell style, which takes precedence over
        /// ColumnHeadersDefaultCellStyle.
        /// </summary>
        public static void AllHeaderCellTextAlignment(DataGridView AGrid, DataGridViewContentAlignment AAlignment)
        {
            foreach (DataGridViewColumn i in AGrid.Columns)
            {
                i.HeaderCell.Style.Alignment = AAlignment;
            }
        }
        public static void AllHeaderCellTextFont(DataGridView _Grid, Font _Font)
        {
            foreach (DataGridViewColumn i in _Grid.Columns)
            {
                i.HeaderCell.Style.Font = _Font;
            }
        }

        public static void ShowAllColumns(DataGridView AGrid)
        {
            foreach (DataGridViewColumn c in AGrid.Columns)
            {
                if (!c.Visible)
                {
                    c.Visible = true;
                }
            }
        }
        /// <summary>
        /// Before hiding, it scrolls to the column shown first, but only if that column is visible
        /// and not frozen, because setting the index of a hidden or frozen column throws.
        /// </summary>
        public static void HideAllColumns(DataGridView _Grid)
        {
            if (_Grid != null)
            {
                if (_Grid.Columns.Count > 0)
                {
                    // Stays on column 0 when no column reports display index 0.
                    int vVisibleFirst = 0;
                    foreach (DataGridViewColumn c in _Grid.Columns)
                        if (c.DisplayIndex == 0)
                        {
                            vVisibleFirst = c.Index;
                            break;
                        }
                    if (_Grid.Columns[vVisibleFirst].Visible && !_Grid.Columns[vVisibleFirst].Frozen)
                        _Grid.FirstDisplayedScrollingColumnIndex = vVisibleFirst;
                    foreach (DataGridViewColumn c in _Grid.Columns)
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        public static void ColumnsFont(DataGridView aGrid, Font aFont)
        {
            ColumnsFont(aGrid, aFont, false);
        }
        /// <summary>
        /// The cell font always comes from aFont. Unless aRowsOnly is set, the header also gets a
        /// fixed 24-pixel height and bold Arial 9, regardless of aFont. The two-argument overload
        /// does both.
        /// </summary>
        public static void ColumnsFont(DataGridView aGrid, Font aFont, bool aRowsOnly)
        {
            foreach (DataGridViewColumn c in aGrid.Columns)
            {
                c.DefaultCellStyle.Font = aFont;
            }
            if (!aRowsOnly)
            {
                aGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                aGrid.ColumnHeadersHeight = 24;
                aGrid.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 9f, FontStyle.Bold);
            }
        }
        public static void HeadersColumnsFont(DataGridView aGrid, Font aFont, int aHeight)
        {
            // Automatic header sizing is switched off first so the grid does not recalculate the
            // explicit height set below.
            aGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            aGrid.ColumnHeadersHeight = aHeight;
            aGrid.ColumnHeadersDefaultCellStyle.Font = aFont;
        }

        /// <summary>
        /// Builds lines of the form "DisplayIndex=ColumnIndex", sorts them and reads the value of
        /// the first one. The display index is zero-padded so that the text sort follows the
        /// numeric order. Returns -1 when no column is visible.
        /// </summary>
        public static int GetFirstVisibleColumnIndex(DataGridView _Grid)
        {
            int result = -1;
            StringsList vStrVisible = new StringsList();
            for (int i = 0; i <= _Grid.Columns.Count - 1; i++)
                if (_Grid.Columns[i].Visible)
                    vStrVisible.Lines.Add(_Grid.Columns[i].DisplayIndex.ToString("D10")+"="+i.ToString());
            if (vStrVisible.Lines.Count > 0)
            {
                vStrVisible.Sort();
                string str = vStrVisible.GetValue(0);
                // If the text read back is not numeric, the result stays -1.
                if(Strings.IsNumeric(str))
                    result = Convert.ToInt32(str);
            }           
            vStrVisible.Dispose();
            return result;
        }

        /// <summary>
        /// Same approach as above, reading the value of the last sorted line.
        /// </summary>
        public static int GetLastVisibleColumnIndex(DataGridView _Grid)
        {
            int result = -1;
            StringsList vStrVisible = new StringsList();
            for(int i=0;i<=_Grid.Columns.Count-1;i++)
                if (_Grid.Columns[i].Visible)
                    vStrVisible.Lines.Add(_Grid.Columns[i].DisplayIndex.ToString("D10") + "=" + i.ToString());
            if (vStrVisible.Lines.Count > 0)
            {
                vStrVisible.Sort();
                string str = vStrVisible.GetValue(vStrVisible.Lines.Count - 1);
                
                if (Strings.IsNumeric(str))
                    result = Convert.ToInt32(str);
            }
            vStrVisible.Dispose();
            return result;
        }
        /// <summary>
        /// Shows only the listed columns, in list order, after hiding all the others. Each entry is
        /// a column name, optionally followed by ":width" and optionally preceded by header text
        /// between percent signs. For example, "%Total due%Amount:120" shows column Amount with
        /// header "Total due" and width 120 passed through GfxLib.Screen.Scale.Factor.ToInt. Names
        /// not found in the grid are skipped.
        /// </summary>
        public static void VisibleColumns(DataGridView _Grid, string[] _ColumnsName)
        {
            try
            {
                HideAllColumns(_Grid);
                int i = 0;
                if (_Grid.Columns.Count > 0)
                {
                    foreach (string str in _ColumnsName)
                    {
                        string name = str;
                        string headText = "";
                        if (name.IndexOf("%") > -1)
                        {
                            // The header text and its enclosing percent signs are removed, so only
                            // "name" or "name:width" is left for the split below.
                            headText = Strings.GetStringBetween(name, "%");
                            name = name.Replace("%"+headText+"%", "");
                        }
                        string colName = name;
                        int size = -1;
                        if (name.IndexOf(":") > -1)
                        {
                            // The colon is rewritten as "=" so the Strings.NameValue helpers can
                            // split the name from the width. A width that is not a number makes
                            // Convert.ToInt32 throw here.
                            colName = Strings.NameValue.GetName(name.Replace(":", "="));
                            size = Convert.ToInt32(Strings.NameValue.GetValue(name.Replace(":", "=")));
                        }

                        if (_Grid.Columns.Contains(colName))
                        {
                            _Grid.Columns[colName].Visible = true;
                            // Mono sorts display indexes with no rule for ties, so there each listed column
                            // is moved past the last one instead, which keeps the listed order.
                            _Grid.Columns[colName].DisplayIndex = System.Type.GetType("Mono.Runtime") != null ? _Grid.Columns.Count : i;
                            if(size != -1)
                                _Grid.Columns[colName].Width = GfxLib.Screen.Scale.Factor.ToInt(size);
                            if (headText != "")
                                _Grid.Columns[colName].HeaderText = headText;
                            // Counts only columns that were found, so the assigned display indexes
                            // stay contiguous from 0 even when names are skipped.
                            i++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is shown in a message box instead of being rethrown. Columns
                // handled before the failure stay visible and the rest stay hidden.
                MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resizes one column to take up whatever width the other visible columns leave in the
        /// grid's display area. Their widths are summed starting from 1, and the target gets
        /// DisplayRectangle.Width minus that sum plus 1. With a 500-pixel area and other columns of
        /// 120 and 80, v is 201 and the width becomes 300, or 298 with a FixedSingle border.
        /// Nothing happens while the grid is hidden.
        /// </summary>
        public static void NoScrollResizeColumn(DataGridView _Grid, string _ColumnResizeName)
        {
            if (_Grid.Visible)
            {
                int v = 1;
                if (_Grid.Columns.Count > 0)
                {
                    foreach (DataGridViewColumn c in _Grid.Columns)
                    {
                        if (c.Name != _ColumnResizeName && c.Visible)
                        {
                            v += c.Width;
                        }
                    }
                    _Grid.Columns[_ColumnResizeName].Width = _Grid.DisplayRectangle.Width - v + 1;
                    if (_Grid.BorderStyle == BorderStyle.FixedSingle)
                        _Grid.Columns[_ColumnResizeName].Width = _Grid.Columns[_ColumnResizeName].Width - 2;
                }
            }
        }

        /// <summary>
        /// Paints a two-band background for a CellPainting handler: the top and bottom halves of
        /// the cell each get their own vertical gradient. The right and bottom grid lines are then
        /// redrawn in GridColor. It neither paints the cell content nor sets e.Handled.
        /// </summary>
        public static void DrawGradientBackGroundCell(DataGridView aGrid, DataGridViewCellPaintingEventArgs e, Color aTopColor1,
            Color aTopColor2, Color aBottomColor1, Color aBottomColor2)
        {
            // With cell borders the fill stops one pixel short of the right edge so the grid line
            // stays visible. Without borders the width grows by one pixel instead.
            Rectangle rect1 = new Rectangle(e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1),
                e.CellBounds.Height / 2);
            // With borders the bottom band is one pixel shorter, so for a 20-pixel cell the top
            // band covers rows 0 to 9, the bottom band rows 10 to 18, and the grid line is drawn
            // at row 19.
            Rectangle rect2 = new Rectangle(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2,
                e.CellBounds.Width - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1), e.CellBounds.Height / 2 - (aGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            e.Graphics.FillRectangle(new LinearGradientBrush(rect1, aTopColor1, aTopColor2, LinearGradientMode.Vertical), rect1);
            e.Graphics.FillRectangle(new LinearGradientBrush(rect2, aBottomColor1, aBottomColor2, LinearGradientMode.Vertical), rect2);
            if(!(aGrid.CellBorderStyle==DataGridViewCellBorderStyle.None))
            {
                e.Graphics.DrawLine(new Pen(aGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(aGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            }
        }

        /// <summary>
        /// Draws a gradient derived from the cell's back color, or from its selection color when
        /// AShowSelection is set and the row is the first selected row. With AOnlySelection only
        /// that selected row gets the gradient and every other cell a solid fill. Without it, every
        /// cell is drawn as a gradient.
        /// </summary>
        public static void DrawGradientBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, bool AShowSelection, bool AOnlySelection)
        {
            Color vColor = e.CellStyle.BackColor;
            bool selected = false;
            if (AGrid.SelectedRows.Count > 0 & AShowSelection)
            {
                if (e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                    vColor = e.CellStyle.SelectionBackColor;
                    selected = true;
                }
            }

            Rectangle vRectangle = new Rectangle(
                e.CellBounds.Left,
                e.CellBounds.Top,
                e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1),
                e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0)
            );
            // The brush rectangle starts one pixel above the filled rectangle and reaches past its
            // bottom, so the gradient's end colors fall just outside the painted area.
            Rectangle vRectAround = new Rectangle(
                e.CellBounds.Left,
                e.CellBounds.Top-1,
                e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : -1),
                e.CellBounds.Height + 2
                );

            if((AOnlySelection & selected) || !AOnlySelection)
                e.Graphics.FillRectangle(new LinearGradientBrush(vRectAround,
                    GfxLib.Misc.ChangeContrastColor(vColor, 30), GfxLib.Misc.ChangeContrastColor(vColor, -50), LinearGradientMode.Vertical), vRectangle);
            else
                e.Graphics.FillRectangle(new SolidBrush(vColor), vRectangle);

            if (!(AGrid.CellBorderStyle == DataGridViewCellBorderStyle.None))
            {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width-1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top+e.CellBounds.Height-1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            }
        }
        /// <summary>
        /// Solid-fill version with the same selection test. Without borders it fills exactly the
        /// cell width, rather than one pixel more as the gradient versions do.
        /// </summary>
        public static void DrawBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, bool AShowSelection)
        {
            Color vColor = e.CellStyle.BackColor;
            if (AGrid.SelectedRows.Count > 0 & AShowSelection)
            {
                if (e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                    vColor = e.CellStyle.SelectionBackColor;
                }
            }
            e.Graphics.FillRectangle(new SolidBrush(vColor), e.CellBounds.Left, e.CellBounds.Top,
                e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0),
                e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            if (!(AGrid.CellBorderStyle == DataGridViewCellBorderStyle.None))
            {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top+e.CellBounds.Height-1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            }
        }
        /// <summary>
        /// Takes both colors from the arguments instead of the cell style and always highlights the
        /// first selected row, with no flag to turn that off.
        /// </summary>
        public static void DrawCustomBackGroundCell(DataGridView AGrid, DataGridViewCellPaintingEventArgs e, Color ABackColor, Color ASelectedColor)
        {
            Color vColor = ABackColor;
            if (AGrid.SelectedRows.Count > 0)
            {
                if (e.RowIndex == AGrid.SelectedRows[0].Index)
                {
                    vColor = ASelectedColor;
                }
            }
            e.Graphics.FillRectangle(new SolidBrush(vColor), e.CellBounds.Left, e.CellBounds.Top,
                e.CellBounds.Width - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0),
                e.CellBounds.Height - (AGrid.CellBorderStyle != DataGridViewCellBorderStyle.None ? 1 : 0));
            if (!(AGrid.CellBorderStyle == DataGridViewCellBorderStyle.None))
            {
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height));
                e.Graphics.DrawLine(new Pen(AGrid.GridColor), new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height - 1), new Point(e.CellBounds.Left + e.CellBounds.Width - 1, e.CellBounds.Top + e.CellBounds.Height - 1));
            }
        }
        /// <summary>
        /// Moves the current cell to the cell under a right click. A click on a row header (column
        /// index -1) falls back to the first cell of that row. Clicks on column headers or empty
        /// space (row index -1) are ignored.
        /// </summary>
        public static void SelectRightClick(DataGridView AGrid, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hit = AGrid.HitTest(e.X, e.Y);
                if(hit.RowIndex > -1)
                if (!(hit.ColumnIndex < 0))
                    AGrid.CurrentCell = AGrid.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                else
                    AGrid.CurrentCell = AGrid.Rows[hit.RowIndex].Cells[0];
            }
        }
    }
}
