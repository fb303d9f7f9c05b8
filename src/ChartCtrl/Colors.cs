/*
 * Holds a static palette of ten colors, each a named color at alpha 230 of 255 so slices stay
 * slightly see-through; a chart that picks by index modulo the array length starts again at the
 * first color on the eleventh slice.
 */
using System.Drawing;

namespace ChartCtrl
{
    public class Colors
    {
        /// <summary>
        /// Couleurs données dans l'ordre aux tranches d'un camembert
        /// </summary>
        public static Color[] ColorsList = new Color[]
        {
            Color.FromArgb(230, Color.RoyalBlue),
            Color.FromArgb(230, Color.Orange),
            Color.FromArgb(230, Color.YellowGreen),
            Color.FromArgb(230, Color.Crimson),
            Color.FromArgb(230, Color.Gold),
            Color.FromArgb(230, Color.MediumPurple),
            Color.FromArgb(230, Color.Turquoise),
            Color.FromArgb(230, Color.SaddleBrown),
            Color.FromArgb(230, Color.HotPink),
            Color.FromArgb(230, Color.SlateGray)
        };
    }
}
