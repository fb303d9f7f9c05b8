/*
 * Draws a pie chart with depth into a fixed rectangle using GDI+. The constructor fixes bounds,
 * values, colors, thickness and texts, while the public fields are read again at each call. Draw
 * computes the top ellipse and the total once, paints the shadow, stacks darker copies of the
 * slices one pixel apart from the bottom up, then paints top faces and edges over them. PlaceTexts
 * rebuilds the same geometry to center labels on those faces, so it goes after Draw with the same
 * field values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ChartCtrl
{
    /// <summary>
    /// Camembert en relief : les tranches sont empilées sur l'épaisseur SliceRelativeHeight
    /// (côtés plus sombres), puis la face du dessus est peinte par-dessus.
    /// </summary>
    public class PieChart3D : IDisposable
    {
        private RectangleF _Bounds;
        private decimal[] _Values;
        private Color[] _Colors;
        /// <summary>
        /// Thickness as a fraction of the bounds height: a height of 100 with 0.1 gives a pie 10
        /// pixels deep, drawn as 10 layers.
        /// </summary>
        private float _SliceRelativeHeight;
        private string[] _Texts;

        public bool FitToBoundingRectangle = false;
        public float InitialAngle = 0F;
        /// <summary>
        /// Per-slice outward shift as a fraction of the top ellipse size; null or a shorter array
        /// gives 0 to the slices left out.
        /// </summary>
        public float[] SliceRelativeDisplacements = new float[0];
        public EdgeColorType EdgeColorType = EdgeColorType.SurfaceColor;
        public float EdgeLineWidth = 1F;
        public ShadowStyle ShadowStyle = ShadowStyle.GradualShadow;
        public int HighlightedIndex = -1;
        public Font Font = null;
        public Color ForeColor = Color.Black;

        /// <summary>
        /// The arrays are stored by reference, so later edits the caller makes to them show at the
        /// next Draw.
        /// </summary>
        public PieChart3D(float AX, float AY, float AWidth, float AHeight, decimal[] AValues, Color[] AColors, float ASliceRelativeHeight, string[] ATexts)
        {
            _Bounds = new RectangleF(AX, AY, AWidth, AHeight);
            _Values = AValues;
            _Colors = AColors;
            _SliceRelativeHeight = ASliceRelativeHeight;
            _Texts = ATexts;
        }

        #region Mesures

        float Displacement(int AIndex)
        {
            if (SliceRelativeDisplacements != null && AIndex < SliceRelativeDisplacements.Length)
                return SliceRelativeDisplacements[AIndex];
            return 0F;
        }

        float SliceHeight()
        {
            return _Bounds.Height * _SliceRelativeHeight;
        }

        /// <summary>
        /// Ellipse du dessus, réduite pour laisser la place aux tranches écartées et à l'épaisseur.
        /// Hors FitToBoundingRectangle, l'ellipse garde une largeur double de sa hauteur.
        /// </summary>
        RectangleF TopEllipse()
        {
            float MaxDisp = 0F;
            for (int i = 0; i < _Values.Length; i++)
                MaxDisp = Math.Max(MaxDisp, Displacement(i));

            // Dividing by 1 + 2 * MaxDisp leaves room for a slice pushed out by MaxDisp times the
            // size on either side. Example: bounds 200x100, thickness 10 and MaxDisp 0.1 give W =
            // 166.7 and H = 75, then the 2:1 rule cuts W to 150.
            float W = _Bounds.Width / (1 + 2 * MaxDisp);
            float H = (_Bounds.Height - SliceHeight()) / (1 + 2 * MaxDisp);

            if (!FitToBoundingRectangle)
            {
                if (W > H * 2) W = H * 2; else H = W / 2;
            }

            // Centers the ellipse horizontally and the ellipse plus its thickness vertically: with
            // the example above the top sits 25 right and 7.5 down from the bounds corner.
            return new RectangleF(_Bounds.Left + (_Bounds.Width - W) / 2, _Bounds.Top + (_Bounds.Height - SliceHeight() - H) / 2, W, H);
        }

        decimal Total()
        {
            // Only positive values count, so zero or negative slices take no angle and are never
            // drawn.
            decimal T = 0;
            foreach (decimal V in _Values)
                if (V > 0) T += V;
            return T;
        }

        float Sweep(int AIndex, decimal ATotal)
        {
            // Values 1 and 3 give 90 and 270 degrees; a zero total gives every slice 0, so nothing
            // but the shadow is drawn.
            return _Values[AIndex] > 0 && ATotal > 0 ? (float)(_Values[AIndex] / ATotal) * 360F : 0F;
        }

        /// <summary>
        /// Ellipse de la tranche, décalée vers l'extérieur suivant son angle milieu
        /// </summary>
        RectangleF SliceEllipse(RectangleF ATop, int AIndex, float AStart, float ASweep)
        {
            double Mid = (AStart + ASweep / 2) * Math.PI / 180;
            float D = Displacement(AIndex);
            // Angles follow GDI+ with y pointing down; D = 0.1 on a 150-wide ellipse with its
            // middle at 0 degrees moves the slice 15 pixels right.
            return new RectangleF(ATop.X + (float)(Math.Cos(Mid) * D * ATop.Width), ATop.Y + (float)(Math.Sin(Mid) * D * ATop.Height), ATop.Width, ATop.Height);
        }

        Color SurfaceColor(int AIndex)
        {
            // The modulo cycles the palette: with ten colors slice 12 takes color 2.
            Color C = _Colors[AIndex % _Colors.Length];
            if (AIndex == HighlightedIndex)
                C = ColorUtil.CreateColorWithCorrectedLightness(C, ColorUtil.BrightnessEnhancementFactor1);
            return C;
        }

        Color EdgeColor(Color ASurface)
        {
            switch (EdgeColorType)
            {
                case EdgeColorType.DarkerThanSurface: return ColorUtil.CreateColorWithCorrectedLightness(ASurface, -ColorUtil.BrightnessEnhancementFactor1);
                case EdgeColorType.LighterThanSurface: return ColorUtil.CreateColorWithCorrectedLightness(ASurface, ColorUtil.BrightnessEnhancementFactor1);
            }
            return ASurface;
        }

        #endregion

        public void Draw(Graphics g)
        {
            // An empty values array passes this check and draws at most the shadow.
            if (_Values == null || _Colors == null || _Colors.Length == 0)
                return;

            RectangleF Top = TopEllipse();
            float SliceH = SliceHeight();
            decimal T = Total();

            // Ombre sous le camembert
            if (ShadowStyle != ShadowStyle.NoShadow && Top.Width > 0 && Top.Height > 0)
            {
                // The shadow lies under the bottom face, shifted by a quarter of the thickness: a
                // thickness of 10 moves it 2.5 right and 12.5 down.
                RectangleF S = new RectangleF(Top.X + SliceH / 4, Top.Y + SliceH + SliceH / 4, Top.Width, Top.Height);
                if (ShadowStyle == ShadowStyle.GradualShadow)
                {
                    using (GraphicsPath P = new GraphicsPath())
                    {
                        P.AddEllipse(S);
                        using (PathGradientBrush B = new PathGradientBrush(P))
                        {
                            B.CenterColor = Color.FromArgb(120, Color.Black);
                            B.SurroundColors = new Color[] { Color.FromArgb(0, Color.Black) };
                            g.FillPath(B, P);
                        }
                    }
                }
                else
                    using (SolidBrush B = new SolidBrush(Color.FromArgb(60, Color.Black)))
                        g.FillEllipse(B, S);
            }

            // Epaisseur : une couche par pixel, du bas vers le haut
            for (int Layer = (int)SliceH; Layer > 0; Layer--)
            {
                // Start goes back to InitialAngle for each layer because every layer repeats all
                // slices; painting the deepest layer first lets each one cover the one below. The
                // cast truncates, so under 1 pixel of thickness gives no layers.
                float Start = InitialAngle;
                for (int i = 0; i < _Values.Length; i++)
                {
                    float Sw = Sweep(i, T);
                    if (Sw > 0)
                    {
                        RectangleF R = SliceEllipse(Top, i, Start, Sw);
                        R.Y += Layer;
                        using (SolidBrush B = new SolidBrush(ColorUtil.CreateColorWithCorrectedLightness(SurfaceColor(i), -ColorUtil.BrightnessEnhancementFactor1)))
                            g.FillPie(B, R.X, R.Y, R.Width, R.Height, Start, Sw);
                    }
                    Start += Sw;
                }
            }

            // Dessus et bords
            float Angle = InitialAngle;
            // Top faces come after all layers, at offset 0, so they cover the sides beneath them.
            for (int i = 0; i < _Values.Length; i++)
            {
                float Sw = Sweep(i, T);
                if (Sw > 0)
                {
                    RectangleF R = SliceEllipse(Top, i, Angle, Sw);
                    using (SolidBrush B = new SolidBrush(SurfaceColor(i)))
                        g.FillPie(B, R.X, R.Y, R.Width, R.Height, Angle, Sw);

                    if (EdgeColorType != EdgeColorType.NoEdge && EdgeLineWidth > 0)
                        using (Pen P = new Pen(EdgeColor(SurfaceColor(i)), EdgeLineWidth))
                        {
                            g.DrawPie(P, R.X, R.Y, R.Width, R.Height, Angle, Sw);
                            // The same arc moved down by the thickness outlines the lower rim of
                            // the slice.
                            g.DrawArc(P, R.X, R.Y + SliceH, R.Width, R.Height, Angle, Sw);
                        }
                }
                Angle += Sw;
            }
        }

        /// <summary>
        /// Ecrit le texte de chaque tranche au milieu de sa face du dessus
        /// </summary>
        public void PlaceTexts(Graphics g)
        {
            if (_Values == null || _Texts == null || Font == null)
                return;

            RectangleF Top = TopEllipse();
            decimal T = Total();
            float Angle = InitialAngle;

            using (StringFormat Sf = new StringFormat())
            using (SolidBrush B = new SolidBrush(ForeColor))
            {
                Sf.Alignment = StringAlignment.Center;
                Sf.LineAlignment = StringAlignment.Center;

                for (int i = 0; i < _Values.Length; i++)
                {
                    float Sw = Sweep(i, T);
                    // Slices past the end of _Texts, or with a null or empty text, get no label
                    // but still advance Angle.
                    if (Sw > 0 && i < _Texts.Length && !String.IsNullOrEmpty(_Texts[i]))
                    {
                        RectangleF R = SliceEllipse(Top, i, Angle, Sw);
                        double Mid = (Angle + Sw / 2) * Math.PI / 180;
                        // The point lies on the middle angle at a third of the ellipse width from
                        // its center, two thirds of the radius: a 150-wide ellipse with its middle
                        // at 0 degrees puts it 50 pixels right of center.
                        PointF P = new PointF(R.X + R.Width / 2 + (float)(Math.Cos(Mid) * R.Width / 3), R.Y + R.Height / 2 + (float)(Math.Sin(Mid) * R.Height / 3));
                        g.DrawString(_Texts[i], Font, B, P, Sf);
                    }
                    Angle += Sw;
                }
            }
        }

        public void Dispose()
        {
            if (Font != null)
                Font.Dispose();
            // Clearing the field makes a second Dispose do nothing and makes PlaceTexts skip
            // afterwards.
            Font = null;
        }
    }
}
