/*
 * Plain data containers for chart content, nested in the Data class: pie slices, labelled values,
 * series of X/Y points, and legend entries. PointSerieList keeps its points ordered by X when
 * filled through AddValues. SerieList scans every series to find the overall X and Y extents. Both
 * list types derive from List<T>, so the inherited Add and Insert stay available and bypass that
 * ordering.
 */
using System.Drawing;
using System.Collections.Generic;

namespace ChartCtrl
{
    /// <summary>
    /// Only an enclosing scope for the nested types; it holds no state.
    /// </summary>
    public class Data
    {
        public Data() { }

        /// <summary>
        /// Value is a decimal, unlike the double values of the point types. ToString returns Text,
        /// so anything that displays a PieValue through ToString shows its label.
        /// </summary>
        public struct PieValue
        {
            public decimal Value;
            public Color Color;
            public float RelativeSliceDisplacement;
            public string Text;
            public string ToolTipText;
            public PieValue(decimal AValue,
                Color AColor, float ARelativeSliceDisplacement,
                string AText, string AToolTipText)
            {
                Value = AValue;
                Color = AColor;
                RelativeSliceDisplacement = ARelativeSliceDisplacement;
                Text = AText;
                ToolTipText = AToolTipText;
            }
            public override string ToString()
            {
                return Text;
            }
        }

        public class ValueText
        {
            public double Value;
            public string Text;
            public ValueText(double AValue,string AText)
            {
                Value = AValue;
                Text = AText;
            }
        }

        public class PointSerie
        {
            public double X;
            public double Y;
            public string XText;
            public PointSerie(double AX, double AY,string AXText)
            {
                X = AX;
                Y = AY;
                XText = AXText;
            }        
        }

        public class PointSerieList: List<PointSerie>
        {
            /// <summary>
            /// Inserts the point before the first existing point whose X is strictly greater,
            /// otherwise appends it, so a list filled only this way stays in ascending X order.
            /// Equal X values go after the ones already present. Example: with X = 1, 3, 5, adding
            /// 3 stops at index 2 (the 5) and gives 1, 3, 3, 5, while adding 6 finds nothing larger
            /// and is appended.
            /// </summary>
            public void AddValues(double X, double Y,string XText)
            {
                bool Ok = false;
                if (Count > 0)
                {
                    for (int i = 0; i < Count; i++)
                    {
                        if (X < this[i].X)
                        {
                            Insert(i, new PointSerie(X, Y, XText));
                            Ok = true;
                            break;
                        }
                    }
                }
                if (!Ok)
                    Add(new PointSerie(X, Y, XText));
            }
        }

        public class Serie
        {
            public string Name;
            public PointSerieList Values;
            public Color Color;


            /// <summary>
            /// Keeps a reference to the given list rather than a copy, so points added to that list
            /// later appear in this series.
            /// </summary>
            public Serie(string AName, PointSerieList AValues, Color AColor)
            {
                Name = AName;
                Values = AValues;
                Color = AColor;
            }
        }

        public class SerieList : List<Serie>
        {
            public void AddSerie(string Name, PointSerieList Values,
                Color Color)
            {
                Add(new Serie(Name, Values, Color));
            }
            /// <summary>
            /// Seeds the result with the first point of the first series, or with 0 when the list
            /// or that first series is empty, then scans every point of every series. The seed can
            /// decide the answer: if series 0 is empty and series 1 holds X = 5 and 7, this returns
            /// 0, not 5. A series whose Values is null throws NullReferenceException.
            /// </summary>
            public double GetMinValueX()
            {
                double result = 0;
                if ((this.Count >= 1) && (this[0].Values.Count >= 1))
                {
                    result = this[0].Values[0].X;
                }
                foreach (Serie Serie in this)
                {
                    for (int i = 0; i < Serie.Values.Count; i++)
                    {
                        if (Serie.Values[i].X < result)
                            result = Serie.Values[i].X;
                    }
                }
                return result;
            }
            /// <summary>
            /// Uses the same seed and full scan as GetMinValueX but keeps the largest X. An empty
            /// SerieList returns 0.
            /// </summary>
            public double GetMaxValueX()
            {
                double result = 0;
                if ((this.Count >= 1) && (this[0].Values.Count >= 1))
                {
                    result = this[0].Values[0].X;
                }
                foreach (Serie Serie in this)
                {
                    for (int i = 0; i < Serie.Values.Count; i++)
                    {
                        if (Serie.Values[i].X > result)
                            result = Serie.Values[i].X;
                    }
                }
                return result;
            }
            /// <summary>
            /// Y counterpart of GetMinValueX with the same seed. If every Y is positive but series
            /// 0 is empty, the minimum comes out as 0.
            /// </summary>
            public double GetMinValueY()
            {
                double result = 0;
                if ((this.Count >= 1) && (this[0].Values.Count >= 1))
                {
                    result = this[0].Values[0].Y;
                }
                foreach (Serie Serie in this)
                {
                    for (int i = 0; i < Serie.Values.Count; i++)
                    {
                        if (Serie.Values[i].Y < result)
                            result = Serie.Values[i].Y;
                    }
                }
                return result;
            }
            /// <summary>
            /// Largest Y across all series, seeded the same way as the other three methods.
            /// </summary>
            public double GetMaxValueY()
            {
                double result = 0;
                if ((this.Count >= 1) && (this[0].Values.Count >= 1))
                {
                    result = this[0].Values[0].Y;
                }
                foreach (Serie Serie in this)
                {
                    for (int i = 0; i < Serie.Values.Count; i++)
                    {
                        if (Serie.Values[i].Y > result)
                            result = Serie.Values[i].Y;
                    }
                }
                return result;
            }
        }



        public class Legend
        {
            public string Text;
            public Color Color;
            public Legend(string AText, Color AColor)
            {
                Text = AText;
                Color = AColor;
            }
        }

        public class LegendList : List<Legend>
        {
            public void AddLegend(string Text,Color Color)
            {
                Add(new Legend(Text,Color));
            }
        }
 
    }
}
