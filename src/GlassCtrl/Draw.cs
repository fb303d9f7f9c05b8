/*
 * Renders a two-tone button face with borders, a glow that follows the mouse, an image, a caption
 * and a subtitle, either into a new bitmap or onto a Graphics the caller supplies. Both VistaGlass
 * overloads run the same stages in order. They fill the background, paint the two gradient halves
 * and stroke the borders. They then measure the image and text to size a content block, place that
 * block by alignment, position image and text inside it by the text-image relation, add the glow,
 * and draw image, caption and subtitle. State, enabled flag, rendering modes and blink states
 * decide which stages run and which colours they use. The static MouseXPos is shared across calls
 * and is read by the glow stage.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GfxLib;

namespace GlassCtrl
{
    /// <summary>
    /// Holds the two VistaGlass overloads, which compute the same layout. One paints into a bitmap
    /// it creates and returns, and the other paints onto an existing Graphics.
    /// </summary>
    public class Draw
    {
        /// <summary>
        /// Shared, mutable horizontal mouse position read by both overloads as the centre of the
        /// glow ellipse. It must be updated before an Over-state render with glow, or the glow
        /// stays at the last stored position (initially -1, just left of the control).
        /// </summary>
        public static int MouseXPos = -1;
        public static int MouseYPos = -1;

        /// <summary>
        /// Returns a new bitmap of ASize that the caller owns and must dispose. Width and height
        /// are truncated to int, so a size below 1 in either dimension makes the Bitmap constructor
        /// throw. AAlpha of -1 means keep each colour's own alpha, while values from 0 up fade the
        /// Over-state back and borders.
        /// </summary>
        public static Image VistaGlass(SizeF ASize, string AText, Font AFont, Color ATextShadowColor, int ATextShadowDepth, Image AImage,
                                    bool AEnabled, bool aTopRound, bool aBottomRound, int ACornerAngle, int ABorderOuterWidth, int ABorderInnerWidth, int AImage2TextSpacing, int ABorderMargin,
                                    Color ABackColor, Color AForeColor, Color AGlowColor,
                                    Color ATopColor1, Color ATopColor2,
                                    Color ABottomColor1, Color ABottomColor2,
                                    Color ABorderOuterColor1, Color ABorderOuterColor2,
                                    Color ABorderInnerColor1, Color ABorderInnerColor2,
                                    TState AState, TextImageRelation ATextImageRelation, TAlignment AAlignment, TOrientation AOrientation, string ASubText, Font ASubTextFont, Color ASubTextColor, int AText2SubTextSpacing, 
                                    Color ASubTextShadowColor, int ASubTextShadowDepth, TDefaultRendering ADefaultRendering, TOverRendering AOverRendering, CompositingQuality ACompositingQuality, SmoothingMode ASmoothingMode, System.Drawing.Text.TextRenderingHint ATextRendering, int AAlpha, bool ATextBlink, BlinkState ATextBlinkState, bool AImageBlink, BlinkState AImageBlinkState)
        {
            // Fractional sizes are truncated, so 100.7 x 30.2 gives a 100 x 30 bitmap. The same
            // truncated values size every rectangle below.
            Bitmap Result = new Bitmap((int)ASize.Width, (int)ASize.Height);
            // This Graphics is flushed and disposed at the end, after all stages have drawn into
            // Result.
            Graphics gfx  = Graphics.FromImage(Result);           
            // Starts vertical. The back stage switches it to horizontal for vertical orientation,
            // and the border stage resets it before its own use.
            LinearGradientMode aGradientMode = LinearGradientMode.Vertical;


            // The caller's quality settings apply to every stage, though the image stage
            // temporarily turns smoothing off.
            gfx.CompositingQuality  = ACompositingQuality;
            gfx.SmoothingMode       = ASmoothingMode;
            gfx.InterpolationMode   = InterpolationMode.HighQualityBicubic;       


            // Draw BackGround
            gfx.FillRectangle(new SolidBrush(ABackColor), new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height));


            // Draw Back
            if (ADefaultRendering   == TDefaultRendering.DrawAll                                                       ||
                AState             == TState.Over       && AOverRendering   == TOverRendering.DrawAll                  ||
                AState             == TState.Over       && AOverRendering   == TOverRendering.DrawAllWithGlow          ||
                AState             == TState.Press)
            {
                // Working copies let the Over, disabled and pressed branches derive new colours
                // while the original parameters stay available as the source for each derivation.
                Color topColor1 = ATopColor1;
                Color topColor2 = ATopColor2;
                Color bottomColor1 = ABottomColor1;
                Color bottomColor2 = ABottomColor2;

                // AAlpha becomes each colour's alpha only in the Over branch below. Outside it the
                // copies keep their own alpha.
                int topColor1_Alpha = AAlpha;
                int topColor2_Alpha = AAlpha;
                int bottomColor1_Alpha = AAlpha;
                int bottomColor2_Alpha = AAlpha;

                // Fades apply only when hovering with a DrawAll mode and AAlpha is not -1. With
                // AAlpha 200 and a top colour of alpha 128 the result is 128, while AAlpha 60
                // gives 60.
                if (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) && AAlpha > -1)
                {
                    if (topColor1_Alpha <0) topColor1_Alpha = 0;
                    if (topColor2_Alpha <0) topColor2_Alpha = 0;
                    if (bottomColor1_Alpha <0) bottomColor1_Alpha = 0;
                    if (bottomColor2_Alpha <0) bottomColor2_Alpha = 0;

                    // Clamping to the colour's own alpha means the fade can only make a colour
                    // more transparent, never more opaque than it was given.
                    if (topColor1_Alpha > ATopColor1.A) topColor1_Alpha = ATopColor1.A;
                    if (topColor2_Alpha > ATopColor2.A) topColor2_Alpha = ATopColor2.A;
                    if (bottomColor1_Alpha > ABottomColor1.A) bottomColor1_Alpha = ABottomColor1.A;
                    if (bottomColor2_Alpha > ABottomColor2.A) bottomColor2_Alpha = ABottomColor2.A;

                    topColor1 = Color.FromArgb(topColor1_Alpha, ATopColor1);
                    topColor2 = Color.FromArgb(topColor2_Alpha, ATopColor2);
                    bottomColor1 = Color.FromArgb(bottomColor1_Alpha, ABottomColor1);
                    bottomColor2 = Color.FromArgb(bottomColor2_Alpha, ABottomColor2);
                }

                // Disabled wins over every state. Its colours come from the original parameters,
                // so any Over alpha fade computed above is replaced.
                if (AEnabled == false)
                {
                    topColor1 = Misc.GetGrayScaleColor(ATopColor1, 0);
                    topColor2 = Misc.GetGrayScaleColor(ATopColor2, 0);
                    bottomColor1 = Misc.GetGrayScaleColor(ABottomColor1, 0);
                    bottomColor2 = Misc.GetGrayScaleColor(ABottomColor2, 0);
                }
                else 
                    if (AState == TState.Over)
                        ;
                    else
                        if (AState == TState.Press)
                        {
                            // This overwrites the parameter itself, so the border stage later
                            // reads zero and skips the inner border for a pressed, enabled
                            // control.
                            ABorderInnerWidth = 0;
                            // Only the top half is contrast-shifted by -10. The bottom half keeps
                            // its colours when pressed.
                            topColor1 = Misc.ChangeContrastColor(ATopColor1, -10);
                            topColor2 = Misc.ChangeContrastColor(ATopColor2, -10);
                        }

                // The halves overlap by two pixels so no seam shows between them. For height 30,
                // half is 15, the top covers rows 0–15 and the bottom covers rows 14–29.
                // Convert.ToInt32 rounds half to even, so height 25 gives half 12.
                int aHalfSize = Convert.ToInt32(ASize.Height / 2);
                Rectangle TopRegion = new Rectangle(0, 0, (int)ASize.Width, aHalfSize + 1);
                Rectangle BottomRegion = new Rectangle(0, aHalfSize - 1, (int)ASize.Width, (int)ASize.Height - aHalfSize + 1);

                // Vertical orientation splits the face into left and right halves with a
                // horizontal gradient, using the same two-pixel overlap on the X axis.
                if (AOrientation == TOrientation.Vertical)
                {
                    aHalfSize = Convert.ToInt32(ASize.Width / 2);
                    aGradientMode = LinearGradientMode.Horizontal;

                    TopRegion = new Rectangle(0, 0, aHalfSize + 1, (int)ASize.Height);
                    BottomRegion = new Rectangle(aHalfSize - 1, 0, (int)ASize.Width - aHalfSize + 1, (int)ASize.Height);

                }

                // Each half rounds only its own outer corners, and only when its flag is set.
                // Otherwise it is filled as a square rectangle.
                GfxLib.Draw.FillRoundRectangle(gfx, TopRegion, ACornerAngle, new LinearGradientBrush(TopRegion, topColor1, topColor2, aGradientMode), aTopRound ? TPosition.Top : TPosition.None);
                GfxLib.Draw.FillRoundRectangle(gfx, BottomRegion, ACornerAngle, new LinearGradientBrush(BottomRegion, bottomColor1, bottomColor2, aGradientMode), aBottomRound ? TPosition.Bottom : TPosition.None);

            }


           // Draw Border
            if (ADefaultRendering == TDefaultRendering.DrawAll ||
                ADefaultRendering == TDefaultRendering.BorderImageText ||
                AState == TState.Over && AOverRendering == TOverRendering.DrawAll ||
                AState == TState.Over && AOverRendering == TOverRendering.DrawAllWithGlow ||
                AState == TState.Press)
            {
                // The four flag combinations map to All, Top, Bottom or None, so both flags true
                // keeps All.
                TPosition aPosition = TPosition.All;

                if (aTopRound == true & aBottomRound == false) aPosition = TPosition.Top;
                if (aTopRound == false & aBottomRound == true) aPosition = TPosition.Bottom;
                if (aTopRound == false & aBottomRound == false) aPosition = TPosition.None;

                Color borderOuterColor1 = ABorderOuterColor1;
                Color borderOuterColor2 = ABorderOuterColor2;
                Color borderInnerColor1 = ABorderInnerColor1;
                Color borderInnerColor2 = ABorderInnerColor2;

                // Same alpha rule as the back stage: AAlpha is applied only when hovering with a
                // DrawAll mode and AAlpha is not -1, capped at each colour's own alpha.
                int borderOuterColor1_Alpha = AAlpha;
                int borderOuterColor2_Alpha = AAlpha;
                int borderInnerColor1_Alpha = AAlpha;
                int borderInnerColor2_Alpha = AAlpha;

                if (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) && AAlpha > -1)
                {
                    if (borderOuterColor1_Alpha < 0) borderOuterColor1_Alpha = 0;
                    if (borderOuterColor2_Alpha < 0) borderOuterColor2_Alpha = 0;
                    if (borderOuterColor2_Alpha < 0) borderOuterColor2_Alpha = 0;
                    if (borderInnerColor2_Alpha < 0) borderInnerColor2_Alpha = 0;

                    if (borderOuterColor1_Alpha > ABorderOuterColor1.A) borderOuterColor1_Alpha = ABorderOuterColor1.A;
                    if (borderOuterColor2_Alpha > ABorderOuterColor2.A) borderOuterColor2_Alpha = ABorderOuterColor2.A;
                    if (borderInnerColor1_Alpha > ABorderInnerColor1.A) borderInnerColor1_Alpha = ABorderInnerColor1.A;
                    if (borderInnerColor2_Alpha > ABorderInnerColor2.A) borderInnerColor2_Alpha = ABorderInnerColor2.A;

                    borderOuterColor1 = Color.FromArgb(borderOuterColor1_Alpha, ABorderOuterColor1);
                    borderOuterColor2 = Color.FromArgb(borderOuterColor2_Alpha, ABorderOuterColor2);
                    borderInnerColor1 = Color.FromArgb(borderInnerColor1_Alpha, ABorderInnerColor1);
                    borderInnerColor2 = Color.FromArgb(borderInnerColor2_Alpha, ABorderInnerColor2);
                }

                // Read after the back stage, so a pressed, enabled control sees zero here and gets
                // no inner border.
                int aBorderInner = ABorderInnerWidth;

                // Reset because the back stage may have left the mode horizontal for vertical
                // orientation. The border gradient is vertical unless pressed.
                aGradientMode = LinearGradientMode.Vertical;

                // Disabled borders come from Misc.GetGrayScaleColor of the original parameters,
                // overriding any Over fade.
                if (AEnabled == false)
                {
                    borderOuterColor1 = Misc.GetGrayScaleColor(ABorderOuterColor1, 0);
                    borderOuterColor2 = Misc.GetGrayScaleColor(ABorderOuterColor2, 0);
                    borderInnerColor1 = Misc.GetGrayScaleColor(ABorderInnerColor1, 0);
                    borderInnerColor2 = Misc.GetGrayScaleColor(ABorderInnerColor2, 0);
                }
                else if (AState == TState.Press)
                {
                    // Pressing swaps the outer pair: the start colour derives from the second
                    // outer colour and the end from the first, with opposite contrast shifts and a
                    // diagonal gradient. Inner colours are unchanged.
                    aGradientMode = LinearGradientMode.ForwardDiagonal;
                    borderOuterColor1 = Misc.ChangeContrastColor(ABorderOuterColor2, -100);
                    borderOuterColor2 = Misc.ChangeContrastColor(ABorderOuterColor1, 150);
                }



                // A zero outer width skips the outer border. With ACornerAngle 0, two one-pixel
                // polylines are drawn whatever the width.
                if (ABorderOuterWidth > 0)
                {
                    if (ACornerAngle > 0)
                    {
                        // The rounded outer border spans the whole face and uses the pen width
                        // ABorderOuterWidth.
                        Rectangle BorderRegion = new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height);

                        GfxLib.Draw.RoundRectangle(gfx, BorderRegion, ACornerAngle,
                                            new Pen(new LinearGradientBrush(BorderRegion, borderOuterColor1, borderOuterColor2, aGradientMode), ABorderOuterWidth), aPosition);
                    }
                    else
                    {
                        // The square border is drawn as two polylines in different colours: left
                        // and top edges in the first outer colour, then right and bottom edges in
                        // the second.
                        Point[] aPoint = new Point[3];
                        //LEFT + TOP
                        aPoint.SetValue(new Point(0, (int)ASize.Height), 0);
                        // The first polyline runs from (0, Height) up to the origin and across to
                        // (Width, 0), so it reaches one pixel past the last row and column.
                        aPoint.SetValue(new Point(0, 0), 1);
                        aPoint.SetValue(new Point((int)ASize.Width, 0), 2);
                        gfx.DrawLines(new Pen(borderOuterColor1, 1), aPoint);

                        //RIGHT + BOTTOM
                        aPoint.SetValue(new Point((int)ASize.Width - 1, 0), 0);
                        // The second polyline stays on the last pixel column and row, Width - 1
                        // and Height - 1, so it lies inside the bitmap.
                        aPoint.SetValue(new Point((int)ASize.Width - 1, (int)ASize.Height - 1), 1);
                        aPoint.SetValue(new Point(0, (int)ASize.Height - 1), 2);
                        gfx.DrawLines(new Pen(borderOuterColor2, 1), aPoint);
                    }
                }

                // The inner border sits inside the outer one. It uses a vertical gradient even
                // when pressed, and is skipped entirely when its width is zero.
                if (aBorderInner > 0)
                {
                    // The inset equals the outer width on every side. For a 100 x 30 face with
                    // outer width 1 the rectangle is (1, 1, 98, 28).
                    Rectangle BorderRegion = new Rectangle(ABorderOuterWidth, ABorderOuterWidth, (int)ASize.Width - ABorderOuterWidth * 2, (int)ASize.Height - ABorderOuterWidth * 2);

                    GfxLib.Draw.RoundRectangle(gfx, BorderRegion, ACornerAngle,
                                        new Pen(new LinearGradientBrush(BorderRegion, borderInnerColor1, borderInnerColor2, LinearGradientMode.Vertical), aBorderInner), aPosition);
                }
            }



            // Measure Image             
            SizeF aImageSize = new SizeF(0, 0);

            // Without an image its size stays 0 x 0, so the layout below reduces to the text block
            // plus spacing terms.
            if (AImage != null)
            {
                aImageSize.Height = AImage.Height;
                aImageSize.Width = AImage.Width;
            }
                    

            // Measure Texts
            SizeF aTextSize = gfx.MeasureString(AText, AFont);
            // The text block stacks caption, spacing and subtitle. A caption of 40 x 15, a
            // subtitle of 60 x 12 and spacing 2 give a block 29 high.
            aTextSize.Height = aTextSize.Height + gfx.MeasureString(ASubText, ASubTextFont).Height + AText2SubTextSpacing;

            // The text block is as wide as the wider line, 60 in the example above.
            if (gfx.MeasureString(ASubText, ASubTextFont).Width > aTextSize.Width)
                aTextSize.Width = gfx.MeasureString(ASubText, ASubTextFont).Width;


            // Measure SizeSize  
            SizeF aSizeSize = new SizeF(0, 0);

            // Stacked relations add heights and take the wider width. An image of 16 x 16, spacing
            // 4 and text of 60 x 29 give a block of 60 x 49.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                aSizeSize.Height = aImageSize.Height + AImage2TextSpacing + aTextSize.Height;

                if (aImageSize.Width > aTextSize.Width) aSizeSize.Width = aImageSize.Width; else aSizeSize.Width = aTextSize.Width;
            }
            else
                if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    // Side-by-side relations add widths plus one extra pixel and take the taller
                    // height. The same inputs give a block of 81 x 29.
                    aSizeSize.Width = aImageSize.Width + AImage2TextSpacing + aTextSize.Width + 1;

                    if (aImageSize.Height > aTextSize.Height) aSizeSize.Height = aImageSize.Height; else aSizeSize.Height = aTextSize.Height;
                }
                else
                    if (ATextImageRelation == TextImageRelation.Overlay)
                    {
                        // Overlay takes the larger of image and text in each dimension, because
                        // both are centred over each other.
                        if (aImageSize.Width > aTextSize.Width) aSizeSize.Width = aImageSize.Width; else aSizeSize.Width = aTextSize.Width;
                        if (aImageSize.Height > aTextSize.Height) aSizeSize.Height = aImageSize.Height; else aSizeSize.Height = aTextSize.Height;
                    }


            //Measure SizePoint
            PointF aSizePoint = new PointF(0, 0);


            // The content block's top edge is the margin for Top alignments, centred for Middle,
            // and height minus block minus margin for Bottom.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.TopRight)
                aSizePoint.Y = ABorderMargin;
            else
                if (AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.MiddleRight)
                    aSizePoint.Y = Convert.ToInt32((ASize.Height - aSizeSize.Height) / 2);
                else
                    if (AAlignment == TAlignment.BottomLeft || AAlignment == TAlignment.BottomCenter || AAlignment == TAlignment.BottomRight)
                        aSizePoint.Y = ASize.Height - (int)aSizeSize.Height - ABorderMargin;


            // The left edge follows the same pattern horizontally. Centring a block 81 wide in a
            // width of 100 gives 9.5, which rounds to 10.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.BottomLeft)
                aSizePoint.X = ABorderMargin;
            else
                if (AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.BottomCenter)
                    aSizePoint.X = Convert.ToInt32((ASize.Width - (int)aSizeSize.Width) / 2);
                else
                    if (AAlignment == TAlignment.TopRight || AAlignment == TAlignment.MiddleRight || AAlignment == TAlignment.BottomRight)
                        aSizePoint.X = ASize.Width - (int)aSizeSize.Width - ABorderMargin;


            

            //Measure RenderRegion
            Rectangle aRenderRegion = new Rectangle(0, 0, 0, 0);            

            //Measure Image/Text points
            PointF aTextPoint = new PointF(0, 0);
            // Filled per relation below, then shifted by one pixel when pressed. aRenderRegion is
            // the caption's rectangle.
            PointF aImagePoint = new PointF(0, 0);

            #region Measure Point for TextBeforeImage or ImageBeforeText
            // Side by side, the first item sits at the block's left edge and the second follows
            // after its width plus the spacing. With block X 10, image width 16 and spacing 4,
            // ImageBeforeText puts the image at 10 and the text at 30.
            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                switch (ATextImageRelation)
                {
                    case TextImageRelation.ImageBeforeText: aImagePoint.X = aSizePoint.X;
                        aTextPoint.X = aImagePoint.X + aImageSize.Width + AImage2TextSpacing;
                        break;
                    case TextImageRelation.TextBeforeImage: aTextPoint.X = aSizePoint.X;
                        aImagePoint.X = aTextPoint.X + aTextSize.Width + AImage2TextSpacing;
                        break;
                }

                // Each item is centred vertically within the block height, truncated to whole
                // pixels.
                aImagePoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aImageSize.Height) / 2);
                aTextPoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aTextSize.Height) / 2);

                aRenderRegion.X = (int)aTextPoint.X;
                aRenderRegion.Y = (int)aTextPoint.Y;
                // Because the block width included the extra pixel, this region is the text width
                // plus one. With the numbers above: 81 - (16 + 4) = 61.
                aRenderRegion.Width = (int)aSizeSize.Width - (int)(aImageSize.Width + AImage2TextSpacing);
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion

            #region Measure Point for TextAboveImage or ImageAboveText
            // Stacked, the first item sits at the block's top and the second below it after its
            // height plus the spacing.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {                
                switch (ATextImageRelation)
                {
                    case TextImageRelation.ImageAboveText: 
                        aImagePoint.Y = aSizePoint.Y;
                        aTextPoint.Y = aImagePoint.Y + aImageSize.Height + AImage2TextSpacing;
                        break;
                    case TextImageRelation.TextAboveImage: 
                        aTextPoint.Y = aSizePoint.Y;
                        aImagePoint.Y = aTextPoint.Y + aTextSize.Height + AImage2TextSpacing;
                        break;
                }

                // The image is centred within the block width.
                aImagePoint.X = aSizePoint.X + (int)((aSizeSize.Width - aImageSize.Width) / 2);

                // The text X is the control's centre rather than the block's. Combined with
                // centred string alignment below, this centres the subtitle on the whole control.
                aTextPoint.X = (int)(ASize.Width / 2);

                aRenderRegion.X = 0;
                aRenderRegion.Y = (int)aTextPoint.Y;
                // The caption rectangle spans nearly the full control width and is drawn with
                // TopCenter alignment, so the caption is centred on the control as well.
                aRenderRegion.Width = (int)ASize.Width - 1;
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion

            #region Measure Point for Overlay
            // Overlay centres image and text in the block; the caption is drawn into the text
            // rectangle at the text point, where the subtitle also starts.
            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                aImagePoint.X = aSizePoint.X + (int)((aSizeSize.Width - aImageSize.Width) / 2);
                aTextPoint.X = aSizePoint.X + (int)((aSizeSize.Width - aTextSize.Width) / 2);

                aImagePoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aImageSize.Height) / 2);
                aTextPoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aTextSize.Height) / 2);

                aRenderRegion.X = (int)aTextPoint.X;
                aRenderRegion.Y = (int)aTextPoint.Y;
                // Rounding the width up keeps a fractional measured width from clipping the
                // caption: 60.3 becomes 61.
                aRenderRegion.Width = (int)Math.Ceiling(aTextSize.Width);
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion


            // Define radial on mouse position
            if( (AOverRendering == TOverRendering.DrawGlow && AState == TState.Over) ||
                (AOverRendering == TOverRendering.DrawAllWithGlow && AState == TState.Over))
            {
                // The centre alpha is capped at 150, and -1 also means 150. AAlpha 200 gives 150,
                // while 80 gives 80.
                int aAlpha = AAlpha;
                if (aAlpha > 150 || AAlpha == -1) aAlpha = 150;
                if (aAlpha < 0) aAlpha = 0;

                using (GraphicsPath aPath = new GraphicsPath())
                {
                    // The ellipse is 40 wider and 10 taller than the control, centred horizontally
                    // on MouseXPos, with its top 5 above the vertical middle. For 100 x 30 with
                    // the mouse at 50 it spans x from -20 to 120 and y from 10 to 50, so the
                    // bright centre sits on the bottom edge.
                    aPath.AddEllipse((int)(Draw.MouseXPos - (ASize.Width + 40) / 2), (int)ASize.Height / 2 - 5, (int)ASize.Width + 40, (int)ASize.Height + 10);
                    using (PathGradientBrush aBrush = new PathGradientBrush(aPath))
                    {
                        //set color in center
                        aBrush.CenterColor = Color.FromArgb(aAlpha, Misc.ChangeContrastColor(AGlowColor, 30));
                        //set surrounding colors
                        aBrush.SurroundColors = new Color[] { Color.FromArgb(0, AGlowColor) };
                        // The fill is clipped by the bitmap bounds, so only the part of the
                        // ellipse inside the control shows.
                        gfx.FillPath(aBrush, aPath);
                    }
                }
            }



            // Draw image/text with selected Alignment            

            int aShifX = 0;
            int aShifY = 0;

            // Pressing moves the image, caption and subtitle one pixel right and down.
            if (AState == TState.Press) {aShifX = 1; aShifY = 1; };

            // The image is drawn at its native pixel size at the computed point, so layout and
            // drawing use the same dimensions.
            if (AImage != null)
            {
                Image aImage = AImage;
                // Smoothing is turned off only for the image and restored right after.
                gfx.SmoothingMode = SmoothingMode.None;
                // Disabled takes precedence over blinking. The hidden blink phase does not remove
                // the image; it draws it through Images.GrayScale with a different argument.
                if (AEnabled == false)
                    aImage = Images.GrayScale(aImage, -150);
                else
                    if (AImageBlink == true && AImageBlinkState == BlinkState.Hide)
                        aImage = Images.GrayScale(aImage, -180);
                        
                gfx.DrawImage(aImage, new Rectangle((int)aImagePoint.X + aShifX, (int)aImagePoint.Y + aShifY,aImage.Width,aImage.Height));

                gfx.SmoothingMode = ASmoothingMode;
            }

            // Re-applies the caller's settings after the image stage changed smoothing, so the
            // text is drawn under the requested quality.
            gfx.CompositingQuality = ACompositingQuality;
            gfx.SmoothingMode = ASmoothingMode;
            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;            


            // Copies of the text colours. Only the foreground colours change when disabled, while
            // both shadow colours stay as given.
            Color aShadow = ATextShadowColor;
            Color aForeColor = AForeColor;
            Color aSubForeColor = ASubTextColor; ;
            Color aSubShadow = ASubTextShadowColor;
          
            if (AEnabled == false)
            {
                // Disabled text keeps its RGB but gets a fixed alpha of 100, whatever the colour's
                // original alpha.
                aForeColor = Color.FromArgb(100, AForeColor);
                aSubForeColor = Color.FromArgb(100, ASubTextColor);
            }                      

            // This format applies only to the subtitle. Centred alignment pairs with the
            // control-centre text X of the stacked relations, while Near starts the subtitle at
            // the text point.
            StringFormat aStringFormat = new StringFormat();
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                aStringFormat.Alignment = StringAlignment.Center;
            else
                aStringFormat.Alignment = StringAlignment.Near;

            aStringFormat.LineAlignment = StringAlignment.Near;
            aStringFormat.Trimming = StringTrimming.EllipsisCharacter;
            // The caption's alignment inside aRenderRegion is centred horizontally for stacked
            // relations and top-left otherwise.
            ContentAlignment aTextContentAlignment = ContentAlignment.TopLeft;

            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                aTextContentAlignment = ContentAlignment.TopCenter;

            // Set after the image stage, so only the caption and subtitle use the requested text
            // rendering hint.
            gfx.TextRenderingHint = ATextRendering;
            // Applies the press offset to the caption rectangle. The subtitle adds the same offset
            // directly in its DrawString calls.
            aRenderRegion.X = aRenderRegion.X + aShifX;
            aRenderRegion.Y = aRenderRegion.Y + aShifY;
            aRenderRegion.Width = aRenderRegion.Width;
            aRenderRegion.Height = aRenderRegion.Height;

            // Caption and subtitle blink together: both are skipped when text blinking is on and
            // the state is not Show.
            if (ATextBlink == false ||
                (ATextBlink == true && ATextBlinkState == BlinkState.Show))
            {
                // The caption and its shadow are drawn into the computed rectangle, with an
                // ellipsis when the text is longer than the rectangle.
                GfxLib.Draw.TextRectWithShadow(gfx, AText, AFont, aForeColor, aShadow, ATextShadowDepth, aRenderRegion, aTextContentAlignment, ATextRendering, StringTrimming.EllipsisCharacter);
            }

            // Repeats the blink test so the subtitle hides on the same condition as the caption.
            if (ATextBlink == false ||
                (ATextBlink == true && ATextBlinkState == BlinkState.Show))
            {
                // The shadow is drawn first and the subtitle over it, offset by the shadow depth
                // on both axes. Its top is the text point plus the measured caption height plus
                // the spacing, matching how the text block was stacked.
                gfx.DrawString(ASubText, GfxLib.Text.AdjustToNormalFontSize(gfx, ASubTextFont), new SolidBrush(aSubShadow),
                                aTextPoint.X + aShifX + ASubTextShadowDepth, aTextPoint.Y + gfx.MeasureString(AText, AFont).Height +
                                AText2SubTextSpacing + aShifY + ASubTextShadowDepth, aStringFormat);

                // Draws the subtitle at the same position without the shadow offset. It uses the
                // font returned by AdjustToNormalFontSize, while the layout above measured
                // ASubTextFont.
                gfx.DrawString(ASubText, GfxLib.Text.AdjustToNormalFontSize(gfx, ASubTextFont), new SolidBrush(aSubForeColor),
                                aTextPoint.X + aShifX, aTextPoint.Y + gfx.MeasureString(AText, AFont).Height +
                                AText2SubTextSpacing + aShifY, aStringFormat);
            }

            // Flushing and disposing the Graphics leaves Result complete and independent of it
            // before the bitmap is returned.
            gfx.Flush();
            gfx.Dispose();
            return Result;
        }

        /// <summary>
        /// Paints straight onto the caller's Graphics, whose quality, smoothing, interpolation and
        /// text rendering settings stay changed afterwards. It runs the same stages as the bitmap
        /// overload, but scales the image size and caption font through GfxLib.Screen and draws the
        /// image at its scaled size.
        /// </summary>
        public static void VistaGlass(Graphics e, SizeF ASize, string AText, Font _Font, Color ATextShadowColor, int ATextShadowDepth, Image AImage,
                                    bool AEnabled, bool aTopRound, bool aBottomRound, int ACornerAngle, int ABorderOuterWidth, int ABorderInnerWidth, int AImage2TextSpacing, int ABorderMargin,
                                    Color ABackColor, Color AForeColor, Color AGlowColor,
                                    Color ATopColor1, Color ATopColor2,
                                    Color ABottomColor1, Color ABottomColor2,
                                    Color ABorderOuterColor1, Color ABorderOuterColor2,
                                    Color ABorderInnerColor1, Color ABorderInnerColor2,
                                    TState AState, TextImageRelation ATextImageRelation, TAlignment AAlignment, TOrientation AOrientation, string ASubText, Font _SubTextFont, Color ASubTextColor, int AText2SubTextSpacing,
                                    Color ASubTextShadowColor, int ASubTextShadowDepth, TDefaultRendering ADefaultRendering, TOverRendering AOverRendering, CompositingQuality ACompositingQuality, SmoothingMode ASmoothingMode, System.Drawing.Text.TextRenderingHint ATextRendering, int AAlpha, bool ATextBlink, BlinkState ATextBlinkState, bool AImageBlink, BlinkState AImageBlinkState)
        {
            // As in the bitmap overload, this switches to horizontal for vertical orientation and
            // is reset in the border stage.
            LinearGradientMode aGradientMode = LinearGradientMode.Vertical;


            // These settings are left on the caller's Graphics when the method returns.
            e.CompositingQuality = ACompositingQuality;
            e.SmoothingMode = ASmoothingMode;
            e.InterpolationMode = InterpolationMode.HighQualityBicubic;       


            // Draw BackGround
            e.FillRectangle(new SolidBrush(ABackColor), new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height));


            // Draw Back
            if (ADefaultRendering   == TDefaultRendering.DrawAll                                                       ||
                AState             == TState.Over       && AOverRendering   == TOverRendering.DrawAll                  ||
                AState             == TState.Over       && AOverRendering   == TOverRendering.DrawAllWithGlow          ||
                AState             == TState.Press)
            {
                // Working copies keep the original parameters available for the disabled and
                // pressed derivations.
                Color topColor1 = ATopColor1;
                Color topColor2 = ATopColor2;
                Color bottomColor1 = ABottomColor1;
                Color bottomColor2 = ABottomColor2;

                int topColor1_Alpha = AAlpha;
                int topColor2_Alpha = AAlpha;
                int bottomColor1_Alpha = AAlpha;
                int bottomColor2_Alpha = AAlpha;

                // AAlpha fades the back only while hovering with a DrawAll mode and AAlpha not -1,
                // capped at each colour's own alpha.
                if (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) && AAlpha > -1)
                {
                    if (topColor1_Alpha <0) topColor1_Alpha = 0;
                    if (topColor2_Alpha <0) topColor2_Alpha = 0;
                    if (bottomColor1_Alpha <0) bottomColor1_Alpha = 0;
                    if (bottomColor2_Alpha <0) bottomColor2_Alpha = 0;

                    if (topColor1_Alpha > ATopColor1.A) topColor1_Alpha = ATopColor1.A;
                    if (topColor2_Alpha > ATopColor2.A) topColor2_Alpha = ATopColor2.A;
                    if (bottomColor1_Alpha > ABottomColor1.A) bottomColor1_Alpha = ABottomColor1.A;
                    if (bottomColor2_Alpha > ABottomColor2.A) bottomColor2_Alpha = ABottomColor2.A;

                    topColor1 = Color.FromArgb(topColor1_Alpha, ATopColor1);
                    topColor2 = Color.FromArgb(topColor2_Alpha, ATopColor2);
                    bottomColor1 = Color.FromArgb(bottomColor1_Alpha, ABottomColor1);
                    bottomColor2 = Color.FromArgb(bottomColor2_Alpha, ABottomColor2);
                }

                // Disabled overrides the Over fade by deriving from the original parameters.
                if (AEnabled == false)
                {
                    topColor1 = Misc.GetGrayScaleColor(ATopColor1, 0);
                    topColor2 = Misc.GetGrayScaleColor(ATopColor2, 0);
                    bottomColor1 = Misc.GetGrayScaleColor(ABottomColor1, 0);
                    bottomColor2 = Misc.GetGrayScaleColor(ABottomColor2, 0);
                }
                else 
                    if (AState == TState.Over)
                        ;
                    else
                        if (AState == TState.Press)
                        {
                            // Zeroing the parameter makes the border stage skip the inner border
                            // when pressed and enabled.
                            ABorderInnerWidth = 0;
                            topColor1 = Misc.ChangeContrastColor(ATopColor1, -10);
                            topColor2 = Misc.ChangeContrastColor(ATopColor2, -10);
                        }

                // The halves overlap by two pixels: height 30 gives top rows 0–15 and bottom rows
                // 14–29.
                int aHalfSize = Convert.ToInt32(ASize.Height / 2);
                Rectangle TopRegion = new Rectangle(0, 0, (int)ASize.Width, aHalfSize + 1);
                Rectangle BottomRegion = new Rectangle(0, aHalfSize - 1, (int)ASize.Width, (int)ASize.Height - aHalfSize + 1);

                // Vertical orientation splits the face left and right with a horizontal gradient.
                if (AOrientation == TOrientation.Vertical)
                {
                    aHalfSize = Convert.ToInt32(ASize.Width / 2);
                    aGradientMode = LinearGradientMode.Horizontal;

                    TopRegion = new Rectangle(0, 0, aHalfSize + 1, (int)ASize.Height);
                    BottomRegion = new Rectangle(aHalfSize - 1, 0, (int)ASize.Width - aHalfSize + 1, (int)ASize.Height);

                }

                // Each half rounds only its own outer corners when its flag is set.
                GfxLib.Draw.FillRoundRectangle(e, TopRegion, ACornerAngle, new LinearGradientBrush(TopRegion, topColor1, topColor2, aGradientMode), aTopRound ? TPosition.Top : TPosition.None);
                GfxLib.Draw.FillRoundRectangle(e, BottomRegion, ACornerAngle, new LinearGradientBrush(BottomRegion, bottomColor1, bottomColor2, aGradientMode), aBottomRound ? TPosition.Bottom : TPosition.None);

            }


           // Draw Border
            if (ADefaultRendering == TDefaultRendering.DrawAll ||
                ADefaultRendering == TDefaultRendering.BorderImageText ||
                AState == TState.Over && AOverRendering == TOverRendering.DrawAll ||
                AState == TState.Over && AOverRendering == TOverRendering.DrawAllWithGlow ||
                AState == TState.Press)
            {
                // Maps the two rounding flags onto which corners of the border are rounded.
                TPosition aPosition = TPosition.All;

                if (aTopRound == true & aBottomRound == false) aPosition = TPosition.Top;
                if (aTopRound == false & aBottomRound == true) aPosition = TPosition.Bottom;
                if (aTopRound == false & aBottomRound == false) aPosition = TPosition.None;

                Color borderOuterColor1 = ABorderOuterColor1;
                Color borderOuterColor2 = ABorderOuterColor2;
                Color borderInnerColor1 = ABorderInnerColor1;
                Color borderInnerColor2 = ABorderInnerColor2;

                // Same Over-state alpha override and clamping as for the back colours.
                int borderOuterColor1_Alpha = AAlpha;
                int borderOuterColor2_Alpha = AAlpha;
                int borderInnerColor1_Alpha = AAlpha;
                int borderInnerColor2_Alpha = AAlpha;

                if (AState == TState.Over && (AOverRendering == TOverRendering.DrawAll || AOverRendering == TOverRendering.DrawAllWithGlow) && AAlpha > -1)
                {
                    if (borderOuterColor1_Alpha < 0) borderOuterColor1_Alpha = 0;
                    if (borderOuterColor2_Alpha < 0) borderOuterColor2_Alpha = 0;
                    if (borderOuterColor2_Alpha < 0) borderOuterColor2_Alpha = 0;
                    if (borderInnerColor2_Alpha < 0) borderInnerColor2_Alpha = 0;

                    if (borderOuterColor1_Alpha > ABorderOuterColor1.A) borderOuterColor1_Alpha = ABorderOuterColor1.A;
                    if (borderOuterColor2_Alpha > ABorderOuterColor2.A) borderOuterColor2_Alpha = ABorderOuterColor2.A;
                    if (borderInnerColor1_Alpha > ABorderInnerColor1.A) borderInnerColor1_Alpha = ABorderInnerColor1.A;
                    if (borderInnerColor2_Alpha > ABorderInnerColor2.A) borderInnerColor2_Alpha = ABorderInnerColor2.A;

                    borderOuterColor1 = Color.FromArgb(borderOuterColor1_Alpha, ABorderOuterColor1);
                    borderOuterColor2 = Color.FromArgb(borderOuterColor2_Alpha, ABorderOuterColor2);
                    borderInnerColor1 = Color.FromArgb(borderInnerColor1_Alpha, ABorderInnerColor1);
                    borderInnerColor2 = Color.FromArgb(borderInnerColor2_Alpha, ABorderInnerColor2);
                }

                // Reads the width after the pressed branch may have zeroed it.
                int aBorderInner = ABorderInnerWidth;

                // Resets the vertical gradient in case the back stage switched to horizontal.
                aGradientMode = LinearGradientMode.Vertical;

                if (AEnabled == false)
                {
                    borderOuterColor1 = Misc.GetGrayScaleColor(ABorderOuterColor1, 0);
                    borderOuterColor2 = Misc.GetGrayScaleColor(ABorderOuterColor2, 0);
                    borderInnerColor1 = Misc.GetGrayScaleColor(ABorderInnerColor1, 0);
                    borderInnerColor2 = Misc.GetGrayScaleColor(ABorderInnerColor2, 0);
                }
                else if (AState == TState.Press)
                {
                    // When pressed, the outer colours are swapped, contrast-shifted in opposite
                    // directions and drawn diagonally.
                    aGradientMode = LinearGradientMode.ForwardDiagonal;
                    borderOuterColor1 = Misc.ChangeContrastColor(ABorderOuterColor2, -100);
                    borderOuterColor2 = Misc.ChangeContrastColor(ABorderOuterColor1, 150);
                }



                // Rounded corners use a gradient pen of the outer width. Square corners use two
                // one-pixel polylines in the two outer colours.
                if (ABorderOuterWidth > 0)
                {
                    if (ACornerAngle > 0)
                    {
                        Rectangle BorderRegion = new Rectangle(0, 0, (int)ASize.Width, (int)ASize.Height);

                        GfxLib.Draw.RoundRectangle(e, BorderRegion, ACornerAngle,
                                            new Pen(new LinearGradientBrush(BorderRegion, borderOuterColor1, borderOuterColor2, aGradientMode), ABorderOuterWidth), aPosition);
                    }
                    else
                    {
                        // The left and top edges use the first outer colour, and the right and
                        // bottom edges, on the last pixel column and row, use the second.
                        Point[] aPoint = new Point[3];
                        //LEFT + TOP
                        aPoint.SetValue(new Point(0, (int)ASize.Height), 0);
                        aPoint.SetValue(new Point(0, 0), 1);
                        aPoint.SetValue(new Point((int)ASize.Width, 0), 2);
                        e.DrawLines(new Pen(borderOuterColor1, 1), aPoint);

                        //RIGHT + BOTTOM
                        aPoint.SetValue(new Point((int)ASize.Width - 1, 0), 0);
                        aPoint.SetValue(new Point((int)ASize.Width - 1, (int)ASize.Height - 1), 1);
                        aPoint.SetValue(new Point(0, (int)ASize.Height - 1), 2);
                        e.DrawLines(new Pen(borderOuterColor2, 1), aPoint);
                    }
                }

                // Inset by the outer width on each side. The inner gradient is always vertical.
                if (aBorderInner > 0)
                {
                    Rectangle BorderRegion = new Rectangle(ABorderOuterWidth, ABorderOuterWidth, (int)ASize.Width - ABorderOuterWidth * 2, (int)ASize.Height - ABorderOuterWidth * 2);

                    GfxLib.Draw.RoundRectangle(e, BorderRegion, ACornerAngle,
                                        new Pen(new LinearGradientBrush(BorderRegion, borderInnerColor1, borderInnerColor2, LinearGradientMode.Vertical), aBorderInner), aPosition);
                }
            }



            // Measure Image             
            SizeF aImageSize = new SizeF(0, 0);

            if (AImage != null)
            {
                // Image dimensions pass through SetScaleFactor, and the image is later stretched
                // to exactly this size, so layout and drawing agree.
                aImageSize.Height = GfxLib.Screen.SetScaleFactor(AImage.Height);
                aImageSize.Width = GfxLib.Screen.SetScaleFactor(AImage.Width);
            }
            // The caption is drawn and measured with this scaled font, while the subtitle is still
            // measured with its unscaled font.
            Font aFont = GfxLib.Screen.Scale.Factor.ToFont(_Font);
            Font aSubTextFont = GfxLib.Screen.Scale.Factor.ToFont(_SubTextFont);

            // Measure Texts
            SizeF aTextSize = e.MeasureString(AText, aFont);
            // Measured with _SubTextFont, the same font the subtitle is drawn with below.
            aTextSize.Height = aTextSize.Height + e.MeasureString(ASubText, _SubTextFont).Height + AText2SubTextSpacing;

            if (e.MeasureString(ASubText, _SubTextFont).Width > aTextSize.Width)
                aTextSize.Width = e.MeasureString(ASubText, _SubTextFont).Width;


            // Measure SizeSize  
            SizeF aSizeSize = new SizeF(0, 0);

            // The block size follows the same rules as the bitmap overload: stacked adds heights,
            // side by side adds widths plus one pixel, and overlay takes the larger of each.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {
                aSizeSize.Height = aImageSize.Height + AImage2TextSpacing + aTextSize.Height;

                if (aImageSize.Width > aTextSize.Width) aSizeSize.Width = aImageSize.Width; else aSizeSize.Width = aTextSize.Width;
            }
            else
                if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    aSizeSize.Width = aImageSize.Width + AImage2TextSpacing + aTextSize.Width + 1;

                    if (aImageSize.Height > aTextSize.Height) aSizeSize.Height = aImageSize.Height; else aSizeSize.Height = aTextSize.Height;
                }
                else
                    if (ATextImageRelation == TextImageRelation.Overlay)
                    {
                        if (aImageSize.Width > aTextSize.Width) aSizeSize.Width = aImageSize.Width; else aSizeSize.Width = aTextSize.Width;
                        if (aImageSize.Height > aTextSize.Height) aSizeSize.Height = aImageSize.Height; else aSizeSize.Height = aTextSize.Height;
                    }


            //Measure SizePoint
            PointF aSizePoint = new PointF(0, 0);

            // Top, Middle and Bottom alignments place the block at the margin, centred, or at
            // height minus block minus margin. Centring rounds half to even.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.TopRight)
                aSizePoint.Y = ABorderMargin;
            else
                if (AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.MiddleRight)
                    aSizePoint.Y = Convert.ToInt32((ASize.Height - aSizeSize.Height) / 2);
                else
                    if (AAlignment == TAlignment.BottomLeft || AAlignment == TAlignment.BottomCenter || AAlignment == TAlignment.BottomRight)
                        aSizePoint.Y = ASize.Height - (int)aSizeSize.Height - ABorderMargin;


            // Left, Center and Right alignments place the block horizontally the same way.
            if (AAlignment == TAlignment.TopLeft || AAlignment == TAlignment.MiddleLeft || AAlignment == TAlignment.BottomLeft)
                aSizePoint.X = ABorderMargin;
            else
                if (AAlignment == TAlignment.TopCenter || AAlignment == TAlignment.MiddleCenter || AAlignment == TAlignment.BottomCenter)
                    aSizePoint.X = Convert.ToInt32((ASize.Width - (int)aSizeSize.Width) / 2);
                else
                    if (AAlignment == TAlignment.TopRight || AAlignment == TAlignment.MiddleRight || AAlignment == TAlignment.BottomRight)
                        aSizePoint.X = ASize.Width - (int)aSizeSize.Width - ABorderMargin;


            

            //Measure RenderRegion
            Rectangle aRenderRegion = new Rectangle(0, 0, 0, 0);            

            //Measure Image/Text points
            PointF aTextPoint = new PointF(0, 0);
            PointF aImagePoint = new PointF(0, 0);

            #region Measure Point for TextBeforeImage or ImageBeforeText
            // Side by side, the first item sits at the block's left edge and the second follows
            // after its width plus the spacing. Both are centred vertically in the block.
            if (ATextImageRelation == TextImageRelation.TextBeforeImage || ATextImageRelation == TextImageRelation.ImageBeforeText)
            {
                switch (ATextImageRelation)
                {
                    case TextImageRelation.ImageBeforeText: aImagePoint.X = aSizePoint.X;
                        aTextPoint.X = aImagePoint.X + aImageSize.Width + AImage2TextSpacing;
                        break;
                    case TextImageRelation.TextBeforeImage: aTextPoint.X = aSizePoint.X;
                        aImagePoint.X = aTextPoint.X + aTextSize.Width + AImage2TextSpacing;
                        break;
                }

                aImagePoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aImageSize.Height) / 2);
                aTextPoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aTextSize.Height) / 2);

                aRenderRegion.X = (int)aTextPoint.X;
                aRenderRegion.Y = (int)aTextPoint.Y;
                // The caption rectangle is the block width minus the image and spacing, which
                // leaves the text width plus one.
                aRenderRegion.Width = (int)aSizeSize.Width - (int)(aImageSize.Width + AImage2TextSpacing);
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion

            #region Measure Point for TextAboveImage or ImageAboveText
            // Stacked, items follow top to bottom. The text X is the control centre, and the
            // caption rectangle spans nearly the full width.
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
            {                
                switch (ATextImageRelation)
                {
                    case TextImageRelation.ImageAboveText: 
                        aImagePoint.Y = aSizePoint.Y;
                        aTextPoint.Y = aImagePoint.Y + aImageSize.Height + AImage2TextSpacing;
                        break;
                    case TextImageRelation.TextAboveImage: 
                        aTextPoint.Y = aSizePoint.Y;
                        aImagePoint.Y = aTextPoint.Y + aTextSize.Height + AImage2TextSpacing;
                        break;
                }

                aImagePoint.X = aSizePoint.X + (int)((aSizeSize.Width - aImageSize.Width) / 2);

                aTextPoint.X = (int)(ASize.Width / 2);

                aRenderRegion.X = 0;
                aRenderRegion.Y = (int)aTextPoint.Y;
                aRenderRegion.Width = (int)ASize.Width - 1;
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion

            #region Measure Point for Overlay
            // Overlay centres image and text in the block; the caption is drawn into the text
            // rectangle at the text point, where the subtitle also starts.
            if (ATextImageRelation == TextImageRelation.Overlay)
            {
                aImagePoint.X = aSizePoint.X + (int)((aSizeSize.Width - aImageSize.Width) / 2);
                aTextPoint.X = aSizePoint.X + (int)((aSizeSize.Width - aTextSize.Width) / 2);

                aImagePoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aImageSize.Height) / 2);
                aTextPoint.Y = aSizePoint.Y + (int)((aSizeSize.Height - aTextSize.Height) / 2);

                aRenderRegion.X = (int)aTextPoint.X;
                aRenderRegion.Y = (int)aTextPoint.Y;
                // Rounds the width up so a fractional text width does not clip the caption.
                aRenderRegion.Width = (int)Math.Ceiling(aTextSize.Width);
                aRenderRegion.Height = (int)aTextSize.Height;
            }
            #endregion


            // Define radial on mouse position
            if( (AOverRendering == TOverRendering.DrawGlow && AState == TState.Over) ||
                (AOverRendering == TOverRendering.DrawAllWithGlow && AState == TState.Over))
            {
                int aAlpha = AAlpha;
                if (aAlpha > 150 || AAlpha == -1) aAlpha = 150;
                if (aAlpha < 0) aAlpha = 0;

                using (GraphicsPath aPath = new GraphicsPath())
                {
                    // A radial ellipse 40 wider and 10 taller than the control, centred on
                    // MouseXPos, with its top 5 above the vertical middle.
                    aPath.AddEllipse((int)(Draw.MouseXPos - (ASize.Width + 40) / 2), (int)ASize.Height / 2 - 5, (int)ASize.Width + 40, (int)ASize.Height + 10);
                    using (PathGradientBrush aBrush = new PathGradientBrush(aPath))
                    {
                        //set color in center
                        aBrush.CenterColor = Color.FromArgb(aAlpha, Misc.ChangeContrastColor(AGlowColor, 30));
                        //set surrounding colors
                        aBrush.SurroundColors = new Color[] { Color.FromArgb(0, AGlowColor) };
                        e.FillPath(aBrush, aPath);
                    }
                }
            }




            // Draw image/text with selected Alignment            

            int aShifX = 0;
            int aShifY = 0;

            // Pressing shifts the image, caption and subtitle one pixel right and down.
            if (AState == TState.Press) {aShifX = 1; aShifY = 1; };

            if (AImage != null)
            {
                Image aImage = AImage;
                // Smoothing is off for the image only and restored afterwards. Disabled takes
                // precedence over the hidden blink phase in choosing the GrayScale argument.
                e.SmoothingMode = SmoothingMode.None;
                if (AEnabled == false)
                    aImage = Images.GrayScale(aImage, -150);
                else
                    if (AImageBlink == true && AImageBlinkState == BlinkState.Hide)
                        aImage = Images.GrayScale(aImage, -180);
                        
                // Unlike the bitmap overload, the image is stretched to its scaled size here.
                e.DrawImage(aImage, new Rectangle((int)aImagePoint.X + aShifX, (int)aImagePoint.Y + aShifY, (int)aImageSize.Width, (int)aImageSize.Height));

                e.SmoothingMode = ASmoothingMode;
            }

            // Restores the caller's requested quality settings before drawing text.
            e.CompositingQuality = ACompositingQuality;
            e.SmoothingMode = ASmoothingMode;
            e.InterpolationMode = InterpolationMode.HighQualityBicubic;            


            // Only the foreground colours change when disabled. The shadow colours are passed
            // straight to the drawing calls below.
            Color aForeColor = AForeColor;
            Color aSubForeColor = ASubTextColor; ;
          
            if (AEnabled == false)
            {
                aForeColor = Color.FromArgb(100, AForeColor);
                aSubForeColor = Color.FromArgb(100, ASubTextColor);
            }                      

            // Subtitle alignment: centred for stacked relations, where the text X is the control
            // centre, and Near otherwise.
            StringFormat aStringFormat = new StringFormat();
            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                aStringFormat.Alignment = StringAlignment.Center;
            else
                aStringFormat.Alignment = StringAlignment.Near;

            aStringFormat.LineAlignment = StringAlignment.Near;
            aStringFormat.Trimming = StringTrimming.EllipsisCharacter;
            ContentAlignment aTextContentAlignment = ContentAlignment.TopLeft;

            if (ATextImageRelation == TextImageRelation.TextAboveImage || ATextImageRelation == TextImageRelation.ImageAboveText)
                aTextContentAlignment = ContentAlignment.TopCenter;

            // The caption rectangle receives the press offset here. The subtitle adds it inline in
            // its DrawString calls.
            e.TextRenderingHint = ATextRendering;
            aRenderRegion.X = aRenderRegion.X + aShifX;
            aRenderRegion.Y = aRenderRegion.Y + aShifY;
            aRenderRegion.Width = aRenderRegion.Width;
            aRenderRegion.Height = aRenderRegion.Height;

            if (ATextBlink == false ||
                (ATextBlink == true && ATextBlinkState == BlinkState.Show))
            {
                // The caption is drawn in the scaled font aFont, the same font it was measured
                // with.
                GfxLib.Draw.TextRectWithShadow(e, AText, aFont, aForeColor, ATextShadowColor, ATextShadowDepth, aRenderRegion, aTextContentAlignment, ATextRendering, StringTrimming.EllipsisCharacter);
            }

            // Caption and subtitle share the blink condition, so they hide together.
            if (ATextBlink == false ||
                (ATextBlink == true && ATextBlinkState == BlinkState.Show))
            {
                // The shadow goes first, offset by its depth, and the subtitle follows at the
                // unshifted position. Both sit below the caption height measured in the scaled
                // font plus the spacing.
                e.DrawString(ASubText, _SubTextFont, new SolidBrush(ASubTextShadowColor),
                                aTextPoint.X + aShifX + ASubTextShadowDepth, aTextPoint.Y + e.MeasureString(AText, aFont).Height +
                                AText2SubTextSpacing + aShifY + ASubTextShadowDepth, aStringFormat);

                e.DrawString(ASubText, _SubTextFont, new SolidBrush(aSubForeColor),
                                aTextPoint.X + aShifX, aTextPoint.Y + e.MeasureString(AText, aFont).Height +
                                AText2SubTextSpacing + aShifY, aStringFormat);
            }
        }



    }
}
