/*
 * Darkens or lightens a color by a signed factor and keeps its alpha. A negative factor scales
 * each channel toward 0, a positive one moves it toward 255 by that fraction of the remaining
 * distance, and zero returns the color as given.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace ChartCtrl
{
    //====================================================================
    //
    // get from https://stackoverflow.com/questions/3118966/rgb-algorithm-to-compute-color-luminosity-contrast-brightness
    //
    //====================================================================
    public struct ColorUtil
    {
        /// <summary>
        /// Preset factors for callers; both lie inside the -1 to 1 range that
        /// CreateColorWithCorrectedLightness asserts.
        /// </summary>
        public static readonly float BrightnessEnhancementFactor1 = 0.30f;
        public static readonly float BrightnessEnhancementFactor2 = 0.50f;

        //===================================================================
        public static Color CreateColorWithCorrectedLightness(Color color, float correctionFactor)
        //===================================================================
        { 
            // Only checked in debug builds; a release build with a factor outside -1..1 can
            // produce channel values outside 0..255.
            Debug.Assert(correctionFactor <= 1 && correctionFactor >= -1);

            if (correctionFactor == 0) return color;

            float r = color.R;
            float g = color.G;
            float b = color.B;
         
            if (correctionFactor < 0)
            {
                // Turns -0.5 into a multiplier of 0.5, so R=100 becomes 50, and -1 turns every
                // channel black.
                correctionFactor = 1 + correctionFactor;
                r *= correctionFactor;
                g *= correctionFactor;
                b *= correctionFactor;                
            }
            else
            {
                // Moves each channel toward white by the factor's share of what is left, e.g.
                // R=100 with 0.5 gives (155 * 0.5) + 100 = 177.5.
                r = (float)((255 - r) * correctionFactor + r);
                g = (float)((255 - g) * correctionFactor + g);
                b = (float)((255 - b) * correctionFactor + b);
            }
 
            // The int casts truncate rather than round, so 177.5 becomes 177.
            return Color.FromArgb(color.A, (int)r, (int)g, (int)b);
        }
    }
}
