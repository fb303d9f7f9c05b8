/*
 * Holds plain settings objects for drawing custom controls: per-side borders, a two-colour
 * gradient fill, a visible/enabled pair and per-side shadows with images. Properties itself has no
 * members and only groups the four nested classes. Each nested class is a set of private fields
 * behind get/set properties with no validation and no change notification, so setting a value
 * triggers nothing; whatever paints the control must read the values again. All four carry
 * Serializable and ExpandableObjectConverter, so they can be serialized field by field and shown
 * as expandable sub-objects in a property grid. Only the Border width getters transform a value on
 * the way out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ctrls
{
    public class Properties
    {
        /// <summary>
        /// Four independent sides, each with a visibility flag, a colour and a width; a new Border
        /// shows no side, since every flag starts false, while colours start gray and widths at 1.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Border
        {
            [Description("Bord gauche")]
            private bool _LeftVisible = false;
            public bool LeftVisible
            {
                get
                {
                    return _LeftVisible;
                }
                set
                {
                    _LeftVisible = value;
                }
            }
            [Description("Bord haut")]
            private bool _TopVisible = false;
            public bool TopVisible
            {
                get
                {
                    return _TopVisible;
                }
                set
                {
                    _TopVisible = value;
                }
            }
            [Description("Bord droit")]
            private bool _RightVisible = false;
            public bool RightVisible
            {
                get
                {
                    return _RightVisible;
                }
                set
                {
                    _RightVisible = value;
                }
            }
            [Description("Bord bas")]
            private bool _BottomVisible = false;
            public bool BottomVisible
            {
                get
                {
                    return _BottomVisible;
                }
                set
                {
                    _BottomVisible = value;
                }
            }
            /// <summary>
            /// Colours default to Color.Gray on every side, and a colour is kept while its side is
            /// hidden, so setting the flag back to true finds the same colour again.
            /// </summary>
            [Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gray;
            public Color LeftColor
            {
                get
                {
                    return _LeftColor;
                }
                set
                {
                    _LeftColor = value;
                }
            }
            [Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gray;
            public Color TopColor
            {
                get
                {
                    return _TopColor;
                }
                set
                {
                    _TopColor = value;
                }
            }
            [Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gray;
            public Color RightColor
            {
                get
                {
                    return _RightColor;
                }
                set
                {
                    _RightColor = value;
                }
            }
            [Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gray;
            public Color BottomColor
            {
                get
                {
                    return _BottomColor;
                }
                set
                {
                    _BottomColor = value;
                }
            }
            /// <summary>
            /// Widths are stored as given and converted on read: the getter passes the stored value
            /// through GfxLib.Screen.Scale.Factor.ToInt on every call, the setter does not. A value
            /// read from LeftWidth can therefore differ from the one last set, and target.LeftWidth
            /// = source.LeftWidth stores an already converted value, which the next read converts
            /// again. Set the raw value, not one read back from a getter.
            /// </summary>
            [Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            public int LeftWidth
            {
                get
                {
                    return GfxLib.Screen.Scale.Factor.ToInt(_LeftWidth);
                }
                set
                {
                    _LeftWidth = value;
                }
            }
            /// <summary>
            /// Same rule as LeftWidth: stored raw, converted on every read, even the default of 1.
            /// </summary>
            [Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            public int TopWidth
            {
                get
                {
                    return GfxLib.Screen.Scale.Factor.ToInt(_TopWidth);
                }
                set
                {
                    _TopWidth = value;
                }
            }
            /// <summary>
            /// Stored raw and converted on read, like the other three widths.
            /// </summary>
            [Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            public int RightWidth
            {
                get
                {
                    return GfxLib.Screen.Scale.Factor.ToInt(_RightWidth);
                }
                set
                {
                    _RightWidth = value;
                }
            }
            /// <summary>
            /// Stored raw; the getter applies the scale conversion each time it is read.
            /// </summary>
            [Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;
            public int BottomWidth
            {
                get
                {
                    return GfxLib.Screen.Scale.Factor.ToInt(_BottomWidth);
                }
                set
                {
                    _BottomWidth = value;
                }
            }
        }

        /// <summary>
        /// Settings for a two-colour gradient fill: off by default, Color1 blue, Color2 white,
        /// horizontal mode and a margin rectangle. Enabled is a plain flag, so the colours and mode
        /// keep their values while it is false.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class GradientBackground
        {
            /// <summary>
            /// Members are numbered 0 to 5 in declaration order, and binary serialization stores
            /// that number, so reordering or inserting members changes the meaning of data
            /// serialized earlier. Four names match System.Drawing.Drawing2D.LinearGradientMode,
            /// but this is a separate enum whose diagonal values differ (4 and 5 here, 2 and 3
            /// there), so convert by name or switch, not by cast.
            /// </summary>
            public enum Mode
            {
                Horizontal,
                Vertical,
                CenterHorizontal,
                CenterVertical,
                ForwardDiagonal,
                BackwardDiagonal
            }

            [Description("Actif")]
            private bool _Enabled = false;
            public bool Enabled
            {
                get
                {
                    return _Enabled;
                }
                set
                {
                    _Enabled = value;
                }
            }
            [Description("Couleur 1")]
            private Color _Color1 = Color.Blue;
            public Color Color1
            {
                get
                {
                    return _Color1;
                }
                set
                {
                    _Color1 = value;
                }
            }
            [Description("Couleur 2")]
            private Color _Color2 = Color.White;
            public Color Color2
            {
                get
                {
                    return _Color2;
                }
                set
                {
                    _Color2 = value;
                }
            }
            [Description("Mode")]
            private Mode _GradientMode = Mode.Horizontal;
            public Mode GradientMode
            {
                get
                {
                    return _GradientMode;
                }
                set
                {
                    _GradientMode = value;
                }
            }
            /// <summary>
            /// The default sets X and Y to -1 and Width and Height to 2. Rectangle is a struct, so
            /// the getter hands out a copy and a member such as Margin.X cannot be assigned through
            /// it; replace the whole Rectangle.
            /// </summary>
            [Description("Marge pour le dessin")]
            private Rectangle _Margin = new Rectangle(-1, -1, 2, 2);
            public Rectangle Margin
            {
                get
                {
                    return _Margin;
                }
                set
                {
                    _Margin = value;
                }
            }
        }

        /// <summary>
        /// Visibility and enabled flags grouped as one expandable object; unlike the Border and
        /// Shadow flags, both start true.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        {
            [Description("Visibilité")]
            private bool _Visible = true;
            public bool Visible
            {
                get
                {
                    return _Visible;
                }
                set
                {
                    _Visible = value;
                }
            }
            [Description("Activité")]
            private bool _Enabled = true;
            public bool Enabled
            {
                get
                {
                    return _Enabled;
                }
                set
                {
                    _Enabled = value;
                }
            }
        }

        /// <summary>
        /// Per-side shadow settings: for each of left, top, right and bottom a visibility flag, an
        /// integer intensity and three bitmaps, one for the side and one for each of its two ends.
        /// Only the bottom shadow starts visible; all intensities start at 0 and every image starts
        /// null, so a visible side can have no image at all.
        /// </summary>
        [Serializable]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Shadow
        {
            [Description("Ombre du gauche")]
            private bool _LeftVisible = false;
            public bool LeftVisible
            {
                get
                {
                    return _LeftVisible;
                }
                set
                {
                    _LeftVisible = value;
                }
            }
            /// <summary>
            /// Intensity is an int with no range check; negative or very large values are stored as
            /// given.
            /// </summary>
            [Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity = 0;
            public int LeftIntensity
            {
                get
                {
                    return _LeftIntensity;
                }
                set
                {
                    _LeftIntensity = value;
                }
            }
            /// <summary>
            /// The setter keeps the reference it is given; nothing in Shadow copies or disposes a
            /// bitmap, so the caller stays responsible for disposing a replaced image and must not
            /// dispose one still assigned here.
            /// </summary>
            [Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage = null;
            public Bitmap LeftImage
            {
                get
                {
                    return _LeftImage;
                }
                set
                {
                    _LeftImage = value;
                }
            }
            /// <summary>
            /// Each corner can be held twice, for example LeftTopImage here and TopLeftImage on the
            /// top side; the two are separate fields and setting one leaves the other unchanged.
            /// </summary>
            [Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage = null;
            public Bitmap LeftTopImage
            {
                get
                {
                    return _LeftTopImage;
                }
                set
                {
                    _LeftTopImage = value;
                }
            }
            [Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage = null;
            public Bitmap LeftBottomImage
            {
                get
                {
                    return _LeftBottomImage;
                }
                set
                {
                    _LeftBottomImage = value;
                }
            }
            [Description("Ombre du haut")]
            private bool _TopVisible = false;
            public bool TopVisible
            {
                get
                {
                    return _TopVisible;
                }
                set
                {
                    _TopVisible = value;
                }
            }
            [Description("Intensité de l'ombre du haut")]
            private int _TopIntensity = 0;
            public int TopIntensity
            {
                get
                {
                    return _TopIntensity;
                }
                set
                {
                    _TopIntensity = value;
                }
            }
            [Description("Image de l'ombre du haut")]
            private Bitmap _TopImage = null;
            public Bitmap TopImage
            {
                get
                {
                    return _TopImage;
                }
                set
                {
                    _TopImage = value;
                }
            }
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage = null;
            public Bitmap TopLeftImage
            {
                get
                {
                    return _TopLeftImage;
                }
                set
                {
                    _TopLeftImage = value;
                }
            }
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage = null;
            public Bitmap TopRightImage
            {
                get
                {
                    return _TopRightImage;
                }
                set
                {
                    _TopRightImage = value;
                }
            }
            [Description("Ombre du droite")]
            private bool _RightVisible = false;
            public bool RightVisible
            {
                get
                {
                    return _RightVisible;
                }
                set
                {
                    _RightVisible = value;
                }
            }
            [Description("Intensité de l'ombre de droite")]
            private int _RightIntensity = 0;
            public int RightIntensity
            {
                get
                {
                    return _RightIntensity;
                }
                set
                {
                    _RightIntensity = value;
                }
            }
            [Description("Image de l'ombre de droite")]
            private Bitmap _RightImage = null;
            public Bitmap RightImage
            {
                get
                {
                    return _RightImage;
                }
                set
                {
                    _RightImage = value;
                }
            }
            [Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage = null;
            public Bitmap RightTopImage
            {
                get
                {
                    return _RightTopImage;
                }
                set
                {
                    _RightTopImage = value;
                }
            }
            [Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage = null;
            public Bitmap RightBottomImage
            {
                get
                {
                    return _RightBottomImage;
                }
                set
                {
                    _RightBottomImage = value;
                }
            }
            /// <summary>
            /// Bottom is the only side whose shadow starts visible; the other three default to
            /// false.
            /// </summary>
            [Description("Ombre du bas")]
            private bool _BottomVisible = true;
            public bool BottomVisible
            {
                get
                {
                    return _BottomVisible;
                }
                set
                {
                    _BottomVisible = value;
                }
            }
            [Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity = 0;
            public int BottomIntensity
            {
                get
                {
                    return _BottomIntensity;
                }
                set
                {
                    _BottomIntensity = value;
                }
            }
            [Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage = null;
            public Bitmap BottomImage
            {
                get
                {
                    return _BottomImage;
                }
                set
                {
                    _BottomImage = value;
                }
            }
            /// <summary>
            /// These two are the bottom side's end images, paired with LeftBottomImage and
            /// RightBottomImage on the vertical sides.
            /// </summary>
            [Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage = null;
            public Bitmap BottomLeftImage
            {
                get
                {
                    return _BottomLeftImage;
                }
                set
                {
                    _BottomLeftImage = value;
                }
            }
            [Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage = null;
            public Bitmap BottomRightImage
            {
                get
                {
                    return _BottomRightImage;
                }
                set
                {
                    _BottomRightImage = value;
                }
            }
        }
    }
}
