/*
 * Produces soft shadows for rectangles in two ways. DrawRectShadow returns a new bitmap in which a
 * faint fill is stamped many times at small offsets, so overlaps build opacity toward the middle
 * while the edges fade. DrawRectBottomShadow draws nested one-pixel outlines straight onto the
 * caller's Graphics, changing the alpha ring by ring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GfxLib
{
    public class Shadow
    {
        public static Image DrawRectShadow(Color ShadowColor, Size blurSize, int AWidth, int AHeight)
        {
            Bitmap ret = null;

            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                using (Bitmap blurmask = new Bitmap(AWidth, AHeight))
                {
                    using (Graphics g1 = Graphics.FromImage(blurmask))
                    {
                        // An alpha of 16 per stamp is what lets repeated draws accumulate into a
                        // gradient instead of a solid block.
                        using (SolidBrush blurshadow = new SolidBrush(Color.FromArgb(16, ShadowColor.R, ShadowColor.G, ShadowColor.B)))
                        {
                            g1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            g1 .InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                            g1.FillRectangle(blurshadow, 0, 0, AWidth, AHeight);

                            // The result is larger than the mask by blurSize so that the shifted
                            // copies fit. It is returned outside any using block, so the caller
                            // owns it and must dispose it.
                            ret = new Bitmap(blurmask.Width + blurSize.Width, blurmask.Height + blurSize.Height);
                            using (Graphics g2 = Graphics.FromImage(ret))
                            {
                                g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                g2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                                g2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                                // Both bounds are inclusive, giving (W+1)×(H+1) stamps. With
                                // blurSize 3×3 that makes 16 copies, so interior pixels are
                                // covered 16 times while the top-left corner is covered once.
                                for (int X = 0; X <= blurSize.Width; X++ )
                                    for (int Y=0; Y <=blurSize.Height; Y++ )
                                        g2.DrawImageUnscaled(blurmask, X, Y);
                            }
                        }
                    }
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Permet de dessiner une ombre à gauche, en bas et à droite
        /// </summary>
        public static void DrawRectBottomShadow(Graphics g, Rectangle aRect, int aShadowWidth, int aAlphaStart, int aAlphaStep)
        {
            int AAlpha = aAlphaStart;
            int AShadowWidth = aShadowWidth;

            // Rings run from the outermost (I = width) inward, adding aAlphaStep each time. Width
            // 3, start 20 and step 20 give alphas of 20, 40 and 60. The final alpha, start +
            // (width−1)×step, must stay within 0–255, or Color.FromArgb throws.
            for (int I = AShadowWidth; I > 0; I--)
            {
                // Each line is shifted down by I, so the shadow hangs below the rectangle and the
                // top edge stays bare.
                g.DrawLine(new Pen(Color.FromArgb(AAlpha, Color.Black),1f), aRect.Left - I, aRect.Top + I, aRect.Left - I, aRect.Bottom + I);
                g.DrawLine(new Pen(Color.FromArgb(AAlpha, Color.Black), 1f), aRect.Left - I + 1, aRect.Bottom + I, aRect.Right + I-1, aRect.Bottom + I);
                g.DrawLine(new Pen(Color.FromArgb(AAlpha, Color.Black), 1f), aRect.Right + I, aRect.Top + I, aRect.Right + I, aRect.Bottom + I);
                
                AAlpha += aAlphaStep;
            }
        }
    }
}
