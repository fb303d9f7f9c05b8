/*
 * Fits an image into a fixed-size box while keeping its aspect ratio. Some methods only compute
 * the resulting size or rectangle; the others render the image onto a new 24-bit bitmap filled
 * with a background colour. Every drawing method repeats the same rule inline. An image that fits
 * is kept at its native size. An oversized image has its longer side set to the matching box side
 * and the other side scaled by the image ratio, while a square image takes the whole box. Those
 * methods load the source from a file when the name is not the empty string and otherwise copy the
 * given Image. They draw the copy centred, dispose it, and hand the new bitmap to the caller or to
 * a PictureBox.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace GfxLib
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls share no state and need no
    /// order.
    /// </summary>
    public class FormatImage
    {
        /// <summary>
        /// Returns the centred placement of the image inside an AWidth x AHeight box. For a taller
        /// image, a 300x200 box and a 200x400 image give width 200*200/400=100 and height 200,
        /// placed at (100,0). A 100x50 image fits and stays 100x50 at (100,75).
        /// </summary>
        public static Rectangle InRect(int AWidth, int AHeight, int AImageWidth, int AImageHeight)
        {
            int WImageWidth = AImageWidth;
            int WImageHeight = AImageHeight;
            // Scaling happens only when either side exceeds the box; an image that fits is centred
            // unscaled.
            if ((AImageWidth > AWidth) || (AImageHeight > AHeight))
            {
                if (AImageWidth > AImageHeight)
                {
                    WImageWidth = AWidth;
                    // The box width is scaled by the image's height-to-width ratio. For a 300x200
                    // box and an 800x400 image this gives 300x150 at (0,25).
                    WImageHeight = Convert.ToInt32(((float)AWidth * (float)AImageHeight / (float)AImageWidth));
                }
                else
                    if (AImageHeight > AImageWidth)
                {
                    // For a taller image, the box height is kept and the width follows the image
                    // ratio.
                    WImageWidth = Convert.ToInt32(((float)AHeight * (float)AImageWidth / (float)AImageHeight));
                    WImageHeight = AHeight;
                }
                else
                {
                    // A square oversized image gets the full box size whatever the box shape, so a
                    // 400x400 image in a 300x200 box becomes 300x200.
                    WImageWidth = AWidth;
                    WImageHeight = AHeight;
                }
            }
            // Integer division truncates, so with an odd leftover the extra pixel goes to the
            // right or bottom margin; (301-150)/2 gives x=75.
            return new Rectangle((AWidth - WImageWidth) / 2, (AHeight - WImageHeight) / 2, WImageWidth, WImageHeight);
        }

        /// <summary>
        /// Scales every time, even when the image is smaller than the box. A 300x200 box and a
        /// 600x300 image give 300x150. A square image always gets the full box.
        /// </summary>
        public static Size GetRatioSize(int _Width, int _Height, int _ImageWidth, int _ImageHeight)
        {
            int WWidth = _Width;
            int WHeight = _Height;
            if (_ImageWidth > _ImageHeight)
            {
                WWidth = _Width;
                // Convert.ToInt32 on a float rounds to the nearest integer, with ties going to the
                // even value, rather than truncating.
                WHeight = Convert.ToInt32(((float)_Width * (float)_ImageHeight / (float)_ImageWidth));
            }
            else
                if (_ImageHeight > _ImageWidth)
            {
                // For a taller image, a 300x200 box and a 300x600 image give 200*300/600=100, so
                // the result is 100x200.
                WWidth = Convert.ToInt32(((float)_Height * (float)_ImageWidth / (float)_ImageHeight));
                WHeight = _Height;
            }
            else
            {
                WWidth = _Width;
                WHeight = _Height;
            }
            return new Size(WWidth, WHeight);
        }

        /// <summary>
        /// Like GetRatioSize, this keeps the box's long side and scales it by the image ratio. A
        /// 300x200 box and a 600x300 image give 300x150. This method also scales up small images.
        /// </summary>
        public static Size GetRatioSize_(int _Width, int _Height, int _ImageWidth, int _ImageHeight)
        {
            // For every input this returns the same size as GetRatioSize; only the order of the
            // two assignments in the taller branch differs.
            int WWidth = _Width;
            int WHeight = _Height;
            if (_ImageWidth > _ImageHeight)
            {
                WWidth = _Width;
                WHeight = Convert.ToInt32(((float)_Width * (float)_ImageHeight / (float)_ImageWidth));
            }
            else
                if (_ImageHeight > _ImageWidth)
                {
                    WHeight = _Height;
                    WWidth = Convert.ToInt32(((float)_Height * (float)_ImageWidth / (float)_ImageHeight));
                }
                else
                {
                    WWidth = _Width;
                    WHeight = _Height;
                }
            return new Size(WWidth, WHeight);
        }

        /// <summary>
        /// Renders the image into an aWidth x aHeight bitmap, makes it the PictureBox image, and
        /// stores the file name in Tag.
        /// </summary>
        public static void InRectPictureBox(PictureBox aPictureBox, Color aColor, int aWidth, int aHeight, string aFileName, System.Drawing.Image aImage)
        {
            Bitmap aBitMap = new Bitmap(1, 1, PixelFormat.Format24bppRgb);
            // Any non-empty aFileName takes priority over aImage. With an empty name, aImage is
            // copied into a new Bitmap, so disposing the working copy later leaves the caller's
            // image alone.
            if (aFileName != "")
            {
                Bitmap WImage = new Bitmap(aFileName);
                aBitMap = WImage;
            }
            else
            {
                Bitmap WImage = new Bitmap(aImage);
                aBitMap = WImage;
            }
            // c*** Rectangle de r?f?rence
            Bitmap WBitmap = new Bitmap(aWidth, aHeight, PixelFormat.Format24bppRgb);
            using (Graphics WGraph = Graphics.FromImage(WBitmap))
            {
                // High-quality bicubic settings on the target Graphics govern how DrawImage
                // resamples when the image is scaled down.
                WGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                WGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                WGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                WGraph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                // c*** Rectangle de l'image avant formatage
                WGraph.FillRectangle(new SolidBrush(aColor), 0, 0, aWidth, aHeight);
                WGraph.DrawRectangle(new Pen(aColor), 0, 0, aWidth, aHeight);
                int WWidth = aBitMap.Width;
                int WHeight = aBitMap.Height;
                if ((WWidth > aWidth) || (WHeight > aHeight))
                {
                    if (WWidth > WHeight)
                    {
                        WWidth = aWidth;
                        WHeight = Convert.ToInt32(((float)aWidth * (float)aBitMap.Height / (float)aBitMap.Width));
                    }
                    else
                    if (WHeight > WWidth)
                    {
                        // This branch truncates with a cast instead of rounding. A 300x700 image
                        // in a box 200 high gives 200*(300/700)=85.71, so the width is 85 where
                        // Convert.ToInt32 would give 86.
                        WWidth = (int)((float)aHeight * ((float)aBitMap.Width / (float)aBitMap.Height));
                        WHeight = aHeight;
                    }
                    else
                    {
                        WWidth = aWidth;
                        WHeight = aHeight;
                    }
                }
                // The scaled size is drawn at the centring offset; an image that fits is drawn at
                // native size in the middle.
                WGraph.DrawImage(aBitMap, (aWidth - WWidth) / 2, (aHeight - WHeight) / 2, WWidth, WHeight);
            }
            // The loaded copy can be disposed once its pixels are drawn into WBitmap; disposing a
            // Bitmap built from a file also releases its hold on that file.
            aBitMap.Dispose();
            aPictureBox.Image = WBitmap;
            // Tag receives the empty string when the picture came from aImage rather than from a
            // file.
            aPictureBox.Tag = aFileName;
        }

        /// <summary>
        /// Returns a new _Width x _Height bitmap that the caller owns, with the image fitted and
        /// centred on a _Color background.
        /// </summary>
        public static Image InRectImage(Color _Color, int _Width, int _Height, string _FileName, System.Drawing.Image _Image)
        {
            Bitmap aBitMap = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            if (_FileName != "")
            {
                Bitmap WImage = new Bitmap(_FileName);
                aBitMap = WImage;
            }
            else
            {
                Bitmap WImage = new Bitmap(_Image);
                aBitMap = WImage;
            }
            // c*** Rectangle de r?f?rence
            Bitmap aImage = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            using (Graphics aGraph = Graphics.FromImage(aImage))
            {
                aGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                aGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                aGraph.FillRectangle(new SolidBrush(_Color), 0, 0, aImage.Width, aImage.Height);
                aGraph.DrawRectangle(new Pen(_Color), 0, 0, aImage.Width, aImage.Height);
                // c*** Rectangle de l'image avant formatage
                int aImageWidth = aBitMap.Width;
                int aImageHeight = aBitMap.Height;
                // Uses the same fitting rule as InRect, measured against the target bitmap's own
                // width and height.
                if ((aImageWidth > aImage.Width) || (aImageHeight > aImage.Height))
                {
                    if (aImageWidth > aImageHeight)
                    {
                        aImageWidth = aImage.Width;
                        aImageHeight = Convert.ToInt32(((float)aImage.Width * (float)aBitMap.Height / (float)aBitMap.Width));
                    }
                    else
                        if (aImageHeight > aImageWidth)
                    {
                        aImageWidth = Convert.ToInt32(((float)aImage.Height * (float)aBitMap.Width / (float)aBitMap.Height));
                        aImageHeight = aImage.Height;
                    }
                    else
                    {
                        aImageWidth = aImage.Width;
                        aImageHeight = aImage.Height;
                    }
                }
                // A thumbnail of exactly the computed size is drawn at that same size, so
                // DrawImage does no further scaling.
                aGraph.DrawImage(aBitMap.GetThumbnailImage(aImageWidth, aImageHeight, null, System.IntPtr.Zero), (aImage.Width - aImageWidth) / 2, (aImage.Height - aImageHeight) / 2, aImageWidth, aImageHeight);
            }
            // The source copy is released here; the returned bitmap holds everything it needs.
            aBitMap.Dispose();
            aBitMap = null;
            return aImage;
        }

        /// <summary>
        /// Same rendering as the previous overload, but the source can only come from a file.
        /// </summary>
        public static Image InRectImage(Color _Color, int _Width, int _Height, string _FileName)
        {
            Bitmap aBitMap = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            // The file path is passed straight to the Bitmap constructor with no check for an
            // empty name.
            aBitMap = new Bitmap(_FileName);
            // c*** Rectangle de r?f?rence
            Bitmap aImage = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            using (Graphics aGraph = Graphics.FromImage(aImage))
            {
                aGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                aGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                aGraph.FillRectangle(new SolidBrush(_Color), 0, 0, aImage.Width, aImage.Height);
                aGraph.DrawRectangle(new Pen(_Color), 0, 0, aImage.Width, aImage.Height);
                // c*** Rectangle de l'image avant formatage
                int aImageWidth = aBitMap.Width;
                int aImageHeight = aBitMap.Height;
                if ((aImageWidth > aImage.Width) || (aImageHeight > aImage.Height))
                {
                    if (aImageWidth > aImageHeight)
                    {
                        aImageWidth = aImage.Width;
                        aImageHeight = Convert.ToInt32(((float)aImage.Width * (float)aBitMap.Height / (float)aBitMap.Width));
                    }
                    else
                        if (aImageHeight > aImageWidth)
                    {
                        aImageWidth = Convert.ToInt32(((float)aImage.Height * (float)aBitMap.Width / (float)aBitMap.Height));
                        aImageHeight = aImage.Height;
                    }
                    else
                    {
                        aImageWidth = aImage.Width;
                        aImageHeight = aImage.Height;
                    }
                }
                aGraph.DrawImage(aBitMap.GetThumbnailImage(aImageWidth, aImageHeight, null, System.IntPtr.Zero), (aImage.Width - aImageWidth) / 2, (aImage.Height - aImageHeight) / 2, aImageWidth, aImageHeight);
            }
            aBitMap.Dispose();
            aBitMap = null;
            return aImage;
        }

        /// <summary>
        /// Like InRectImage, but it leaves room for a drop shadow of _ShadowWidth pixels and draws
        /// that shadow in _ShadowColor before the image.
        /// </summary>
        public static Image InRectImage(Color _Color, int _ShadowWidth, Color _ShadowColor, int _Width, int _Height, System.Drawing.Image _Image)
        {
            Bitmap aBitMap = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            Bitmap WImage = new Bitmap(_Image);
            aBitMap = WImage;
            // c*** Rectangle de r?f?rence
            Bitmap aImage = new Bitmap(_Width, _Height, PixelFormat.Format24bppRgb);
            using (Graphics aGraph = Graphics.FromImage(aImage))
            {
                aGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                aGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                aGraph.FillRectangle(new SolidBrush(_Color), 0, 0, aImage.Width, aImage.Height);
                aGraph.DrawRectangle(new Pen(_Color), 0, 0, aImage.Width, aImage.Height);
                // c*** Rectangle de l'image avant formatage
                int aImageWidth = aBitMap.Width;
                int aImageHeight = aBitMap.Height;
                // The fitting box is shrunk by the shadow width on every side; a 300x200 box with
                // a shadow of 5 gives 290x190.
                Size aImageSize = new Size(aImage.Width - _ShadowWidth * 2, aImage.Height - _ShadowWidth * 2);
                // Whether to scale is decided against the shrunk box, while centring below still
                // uses the full box.
                if ((aImageWidth > aImageSize.Width) || (aImageHeight > aImageSize.Height))
                {
                    if (aImageWidth > aImageHeight)
                    {
                        aImageWidth = aImageSize.Width;
                        aImageHeight = Convert.ToInt32(((float)aImageSize.Width * (float)aBitMap.Height / (float)aBitMap.Width));
                    }
                    else
                        if (aImageHeight > aImageWidth)
                    {
                        aImageWidth = Convert.ToInt32(((float)aImageSize.Height * (float)aBitMap.Width / (float)aBitMap.Height));
                        aImageHeight = aImageSize.Height;
                    }
                    else
                    {
                        aImageWidth = aImageSize.Width;
                        aImageHeight = aImageSize.Height;
                    }
                }
                // A 600x300 image in the 290x190 example becomes 290x145, placed at ((300-290)/2,
                // (200-145)/2) = (5,27).
                Point aImagePoint = new Point((aImage.Width - aImageWidth) / 2, (aImage.Height - aImageHeight) / 2);
                Size aImageSize_ = new Size(aImageWidth, aImageHeight);
                if (_ShadowWidth > 0)
                {
                    // These four lines draw a one-pixel frame in the shadow colour just outside
                    // the image: right edge at X+W, bottom at Y+H, left at X-1, top at Y-1.
                    aGraph.DrawLine(new Pen(_ShadowColor, 1f), new Point(aImagePoint.X + aImageSize_.Width, aImagePoint.Y), new Point(aImagePoint.X + aImageSize_.Width, aImagePoint.Y + aImageSize_.Height));
                    aGraph.DrawLine(new Pen(_ShadowColor, 1f), new Point(aImagePoint.X + aImageSize_.Width, aImagePoint.Y + aImageSize_.Height), new Point(aImagePoint.X, aImagePoint.Y + aImageSize_.Height));
                    aGraph.DrawLine(new Pen(_ShadowColor, 1f), new Point(aImagePoint.X - 1, aImagePoint.Y + aImageSize_.Height), new Point(aImagePoint.X - 1, aImagePoint.Y));
                    aGraph.DrawLine(new Pen(_ShadowColor, 1f), new Point(aImagePoint.X, aImagePoint.Y - 1), new Point(aImagePoint.X + aImageSize_.Width, aImagePoint.Y - 1));
                    // c*** ombre
                    for (int i = 0; i < _ShadowWidth; i++)
                    {
                        aGraph.FillRectangle(new SolidBrush(_ShadowColor), aImagePoint.X - 1 - (_ShadowWidth - i), aImagePoint.Y + (_ShadowWidth - i), aImageSize_.Width + 1 + (_ShadowWidth * 2 - i * 2), aImageSize_.Height);
                    }
                    // Anti-aliasing is switched off so the two 1x1 ellipses land as hard pixels.
                    // They are drawn in the background colour at (X-S, Y+H+S) and (X+W+S-1,
                    // Y+H+S), the shadow's lower corners. The mode is restored afterwards.
                    aGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    aGraph.DrawEllipse(new Pen(_Color, 1f), aImagePoint.X - _ShadowWidth, aImagePoint.Y + aImageSize_.Height + _ShadowWidth, 1, 1);
                    aGraph.DrawEllipse(new Pen(_Color, 1f), aImagePoint.X + aImageSize_.Width + _ShadowWidth - 1, aImagePoint.Y + aImageSize_.Height + _ShadowWidth, 1, 1);
                    aGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                }
                // The image is drawn last so it covers the parts of the shadow bands that fall
                // under it.
                aGraph.DrawImage(aBitMap.GetThumbnailImage(aImageWidth, aImageHeight, null, System.IntPtr.Zero), aImagePoint.X, aImagePoint.Y, aImageSize_.Width, aImageSize_.Height);
            }
            aBitMap.Dispose();
            aBitMap = null;
            return aImage;
        }

        /// <summary>
        /// Same rule as InRectImage, but the source is drawn directly instead of through a
        /// thumbnail. The loaded copy is disposed before the result is returned.
        /// </summary>
        public static Image ToRect(Color AColor, int AWidth, int AHeight, string AFileName, System.Drawing.Image AImage)
        {
            // Loads the source the same way as InRectImage, then fits it into an AWidth x AHeight
            // bitmap with the AColor background.
            Bitmap WMBitMap = new Bitmap(AWidth, AHeight, PixelFormat.Format24bppRgb);
            if (AFileName != "")
            {
                Bitmap WImage = new Bitmap(AFileName);
                WMBitMap = WImage;
            }
            else
            {
                Bitmap WImage = new Bitmap(AImage);
                WMBitMap = WImage;
            }
            // c*** Rectangle de r?f?rence
            Bitmap WImageMax = new Bitmap(AWidth, AHeight, PixelFormat.Format24bppRgb);
            using (Graphics WMGraph = Graphics.FromImage(WImageMax))
            {
                WMGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                WMGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                WMGraph.FillRectangle(new SolidBrush(AColor), 0, 0, WImageMax.Width, WImageMax.Height);
                WMGraph.DrawRectangle(new Pen(AColor), 0, 0, WImageMax.Width, WImageMax.Height);
                // c*** Rectangle de l'image avant formatage
                int WWidth = WMBitMap.Width;
                int WHeight = WMBitMap.Height;
                // Same fitting rule as InRect, measured against the target bitmap's dimensions.
                if ((WWidth > WImageMax.Width) || (WHeight > WImageMax.Height))
                {
                    if (WWidth > WHeight)
                    {
                        WWidth = WImageMax.Width;
                        WHeight = Convert.ToInt32(((float)WImageMax.Width * (float)WMBitMap.Height / (float)WMBitMap.Width));
                    }
                    else
                        if (WHeight > WWidth)
                    {
                        WWidth = Convert.ToInt32(((float)WImageMax.Height * (float)WMBitMap.Width / (float)WMBitMap.Height));
                        WHeight = WImageMax.Height;
                    }
                    else
                    {
                        WWidth = WImageMax.Width;
                        WHeight = WImageMax.Height;
                    }
                }
                Point WImage = new Point((WImageMax.Width - WWidth) / 2, (WImageMax.Height - WHeight) / 2);
                Size WImageS = new Size(WWidth, WHeight);
                // InterpolationMode is not set here, so the default mode applies when the source
                // is scaled.
                WMGraph.DrawImage(WMBitMap, WImage.X, WImage.Y, WImageS.Width, WImageS.Height);
            }
            // Only the loaded copy is disposed; WImageMax is returned and belongs to the caller.
            WMBitMap.Dispose();
            return WImageMax;
        }
        /// <summary>
        /// The public constructor does nothing; every member is static, so an instance carries
        /// nothing.
        /// </summary>
        public FormatImage()
        {
        }
    }
}
