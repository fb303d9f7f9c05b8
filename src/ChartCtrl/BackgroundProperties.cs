/*
 * Fill settings for a chart background: a visibility switch, a transparency switch, and a
 * two-colour linear gradient set by Color1, Color2 and a direction. Values are stored as set, with
 * no validation or redraw.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ChartCtrl
{
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BackgroundProperties
    {
        [Description("")]
        private bool _Visible = true;

        /// <summary>
        /// This flag is separate from the colours' alpha channels. Both default colours are fully
        /// opaque whatever this flag holds.
        /// </summary>
        [Description("")]
        private bool _Transparent = false;

        [Description("")]
        private LinearGradientMode _GradientMode = LinearGradientMode.ForwardDiagonal;

        /// <summary>
        /// By default the gradient runs from a very pale blue to a mid blue along the forward
        /// diagonal.
        /// </summary>
        [Description("")]
        private Color _Color1 = Color.FromArgb(255, 240, 240, 255);

        [Description("")]
        private Color _Color2 = Color.FromArgb(255, 128, 128, 255);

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


        public bool Transparent
        {
            get
            {
                return _Transparent;
            }

            set
            {
                _Transparent = value;
            }
        }

        public LinearGradientMode GradientMode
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

    }
}
