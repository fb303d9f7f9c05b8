using System;
using System.Windows.Forms;
using System.Drawing;

namespace GfxLib
{
    /// <summary>
    /// Custom painting helpers for DataGridView cells and rows.
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// Permet de remplir une cellule avec la technique de l'édition courante
        /// selon un jeux de couleur schema 1
        /// </summary>
        public static bool FillCell(DataGridViewCellPaintingEventArgs e, 
                                    int ACurrentRow, 
                                    Color ABackGroundColor, 
                                    Color ASelectedBackGroundColor,
                                    Color ASelectedBorderColor,
                                    int ASelectedSpacing)
        {
            // Returns true only when the painted cell is in ACurrentRow, so the caller can tell
            // the highlighted row apart.
            bool R = false;

            SolidBrush aSelectedBackGroundColor = new SolidBrush(ABackGroundColor);
            // Brush and pen start in the background colour so a non-current row draws an invisible
            // inner frame.
            Pen aSelectedBorder = new Pen(ABackGroundColor);

            if (e.RowIndex == ACurrentRow)
            {
                aSelectedBackGroundColor.Color = ASelectedBackGroundColor;
                aSelectedBorder.Color = ASelectedBorderColor;
                R = true;
            }
             
            //Remplir le fond de la cellule
            e.Graphics.FillRectangle(new SolidBrush(ABackGroundColor), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
            //Remplir avec la couleur selectionner
            e.Graphics.FillRectangle(aSelectedBackGroundColor,
                                        e.CellBounds.Left + ASelectedSpacing,
                                        e.CellBounds.Top + ASelectedSpacing,
                                        e.CellBounds.Width - (ASelectedSpacing * 2),
                                        e.CellBounds.Height - (ASelectedSpacing * 2));
            //Dessiner un cadre autour
            e.Graphics.DrawRectangle(aSelectedBorder,
                                        e.CellBounds.Left + ASelectedSpacing,
                                        e.CellBounds.Top + ASelectedSpacing,
                                        e.CellBounds.Width - (ASelectedSpacing * 2),
                                        e.CellBounds.Height - (ASelectedSpacing * 2));

            aSelectedBackGroundColor.Dispose();
            aSelectedBorder.Dispose();

            return R;
        }

        /// <summary>
        /// Like FillCell but spans the whole visible grid width, so each cell of the current row
        /// paints the full row band.
        /// </summary>
        public static bool FillRow(DataGridViewCellPaintingEventArgs e,
                                    DataGridView ADataGridView, 
                                    Color ABackGroundColor, 
                                    Color ASelectedBackGroundColor,
                                    Color ASelectedBorderColor,
                                    int ASelectedSpacing)
        {
            bool R = false ;

            SolidBrush aSelectedBackGroundColor = new SolidBrush(ABackGroundColor);
            Pen aSelectedBorder = new Pen(ABackGroundColor);

            // CurrentRow is null when the grid has no current row, in which case no row is highlighted.
            if (ADataGridView.CurrentRow != null && e.RowIndex == ADataGridView.CurrentRow.Index)
            {
                aSelectedBackGroundColor.Color = ASelectedBackGroundColor;
                aSelectedBorder.Color = ASelectedBorderColor;
                R = true;
            }

            //Calculer grandeur de la ligne
            Rectangle aRect = new Rectangle(
                ADataGridView.DisplayRectangle.Left,
                e.CellBounds.Top,
                ADataGridView.DisplayRectangle.Width - 1,
                e.CellBounds.Height);

            //Remplir le fond de la cellule
            e.Graphics.FillRectangle(new SolidBrush(ABackGroundColor), aRect.Left, aRect.Top, aRect.Width, aRect.Height);
            //Remplir avec la couleur selectionner
            e.Graphics.FillRectangle(aSelectedBackGroundColor, 
                    aRect.Left + ASelectedSpacing, 
                    aRect.Top + ASelectedSpacing,
                    aRect.Width - (ASelectedSpacing * 2), 
                    aRect.Height - (ASelectedSpacing * 2));
            //Dessiner un cadre autour
            e.Graphics.DrawRectangle(aSelectedBorder,
                    aRect.Left + ASelectedSpacing, 
                    aRect.Top + ASelectedSpacing,
                    aRect.Width - (ASelectedSpacing * 2),
                    aRect.Height - (ASelectedSpacing * 2));


            aSelectedBackGroundColor.Dispose();
            aSelectedBorder.Dispose();

            return R;
        }

        /// <summary>
        /// Permet de remplir une cellule avec la technique de l'édition courante
        /// selon un jeux de couleur schema 2
        /// </summary>
        public static void FillCell(DataGridViewCellPaintingEventArgs e, DataGridView ADataGridView, Color AColor1, Color AColor2, Color ASelectedColor)
        {
            Color aColor = AColor1;

            // Even rows use AColor2 and odd rows AColor1; the current row overrides both.
            if (e.RowIndex % 2 == 0)
                aColor = AColor2;

            if (ADataGridView.CurrentRow != null && e.RowIndex == ADataGridView.CurrentRow.Index)
            {
                aColor = ASelectedColor;
            }

            //Calculer grandeur de la ligne
            Rectangle aRect = new Rectangle(
                e.CellBounds.Left,
                e.CellBounds.Top,
                e.CellBounds.Width,
                e.CellBounds.Height);

            //Remplir le fond de la cellule
            e.Graphics.FillRectangle(new SolidBrush(aColor), aRect);
            //Dessiner un cadre autour
            e.Graphics.DrawRectangle(new Pen(aColor), aRect);
        }

        /// <summary>
        /// Permet de dessiner une image encadrée avec une ombre dans une cellule
        /// </summary>
        public static void DrawImageRect(DataGridViewCellPaintingEventArgs e, System.Drawing.Image AImage, int ALeft, int ATop, int AMargin, Color ABorderColor)
        {
            // The frame is inset by 3 px so the shadow drawn from +1 shows below and to the right
            // of it.
            int L = ALeft + 3;
            int T = ATop + 3;
            // Width covers the image, a margin on each side and one extra pixel for the border
            // stroke.
            int W = AImage.Width + (AMargin * 2) + 1;
            int H = AImage.Height + (AMargin * 2) + 1;


            // The shadow is drawn first so the frame and image are painted over it.
            e.Graphics.DrawImage(Shadow.DrawRectShadow(Color.Gray, new Size(3, 3), W + 2, H + 2), ALeft + 1, ATop + 1);
            e.Graphics.DrawRectangle(new Pen(ABorderColor, 1), L, T, W, H);
            e.Graphics.DrawRectangle(new Pen(Color.White, 1), L + 1, T + 1, W - 2, H - 2);
            // The image sits inside the border plus margin, one pixel past the white inner frame.
            e.Graphics.DrawImage(AImage, L + AMargin + 1, T + AMargin + 1);
        }
    }
}
