/*
 * Keeps process-wide DPI scale factors and converts WinForms layout values with them.
 * InitScaleFactor reads the screen's logical pixels per inch through GDI, divides by 96 and stores
 * the result in static fields. The SetScaleFactor overloads and the nested Scale.Factor helpers
 * multiply fonts, points, sizes, rectangles, paddings and control bounds by ScaleFactor, and
 * SetUnScaleFactor divides back. Until InitScaleFactor runs, ScaleFactor is 1: integer conversions
 * return their input, and the float conversion only drops the fraction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GfxLib
{
    public static class Screen
    {
        /// <summary>
        /// GetDeviceCaps index for horizontal logical DPI. LOGPIXELSY below is the vertical one.
        /// </summary>
        const int LOGPIXELSX = 88;
        const int LOGPIXELSY = 90;

        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        [DllImport("user32.dll")]
        static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// Shared, mutable factor read by every conversion below. InitScaleFactor copies only the
        /// horizontal factor into it, so on a screen whose X and Y DPI differ, both axes are scaled
        /// by X.
        /// </summary>
        public static float ScaleFactor = 1.0F;
        public static float XScaleFactor = 1.0F;
        public static float YScaleFactor = 1.0F;


        public static void InitScaleFactor()
        {
            // A null window handle asks for a device context covering the whole screen.
            IntPtr screen = GetDC(IntPtr.Zero);

            float X = GetDeviceCaps(screen, LOGPIXELSX);
            float Y = GetDeviceCaps(screen, LOGPIXELSY);

            // For example, 144 DPI gives 1.5 and 120 DPI gives 1.25.
            XScaleFactor = X / 96.0F; // 96 = normal scale
            YScaleFactor = Y / 96.0F;

            ScaleFactor = XScaleFactor;
        }

        /// <summary>
        /// Returns float, but the product is cast to int first, so the result is always a whole
        /// number. With ScaleFactor 1.25, 9.0 gives 11 (11.25 truncated), and at factor 1 an input
        /// of 8.25 gives 8.
        /// </summary>
        public static float SetScaleFactor(float _Value)
        {
            int xRes = (int)_Value;

            if (ScaleFactor != 1.0F)
            {
                xRes = (int)(_Value * ScaleFactor);
            }

            return xRes;
        }

        public static int SetScaleFactor(int _Value)
        {
            int xRes = _Value;

            // The exact comparison with 1.0 only skips the multiply. A factor of 1 would produce
            // the same integer anyway.
            if (ScaleFactor != 1.0F)
            {
                // The cast truncates toward zero: at 1.25, 10 gives 12 (12.5) and -10 gives -12.
                xRes = (int)(_Value * ScaleFactor);
            }

            return xRes;
        }

        public static bool IsScaled()
        {
            bool xRes = false;

            if (ScaleFactor != 1.0F) xRes = true;

            return xRes;
        }

        /// <summary>
        /// Inverse of the int SetScaleFactor, but not an exact round trip, because both directions
        /// truncate. At 1.25, 10 scales to 12, and 12 unscales to 9 (9.6).
        /// </summary>
        public static int SetUnScaleFactor(int _Value)
        {
            int xRes = _Value;

            if (ScaleFactor != 1.0F)
            {
                xRes = (int)(_Value / ScaleFactor);
            }

            return xRes;
        }

        /// <summary>
        /// Scale.Factor groups type-specific wrappers around SetScaleFactor so a whole WinForms
        /// value can be scaled in one call.
        /// </summary>
        public static class Scale
        {
            public static class Factor
            {
                public static Font ToFont(Font _Value)
                {
                    // A null font comes back as null. Otherwise a new Font is built with the same
                    // family, style and unit and a whole-number scaled size (8.25 at 1.25 gives
                    // 10), and the original font stays with the caller.
                    return _Value == null ? _Value : new Font(_Value.FontFamily, GfxLib.Screen.SetScaleFactor(_Value.Size), _Value.Style, _Value.Unit);
                }

                public static Point ToPoint(Point _Value)
                {
                    return new Point(Screen.SetScaleFactor(_Value.X), Screen.SetScaleFactor(_Value.Y));
                }

                public static Size ToSize(Size _Value)
                {
                    // -1 in either dimension is treated as a marker and the whole size is returned
                    // unscaled, so (-1, 20) stays (-1, 20).
                    return _Value.Width == -1 || _Value.Height == -1 ? _Value : new Size(Screen.SetScaleFactor(_Value.Width), Screen.SetScaleFactor(_Value.Height));
                }

                public static int ToInt(int _Value)
                {
                    return Screen.SetScaleFactor(_Value);
                }

                public static float ToFloat(float _Value)
                {
                    return Screen.SetScaleFactor(_Value);
                }

                public static Rectangle ToRectangle(Rectangle _Value)
                {
                    // Unlike ToSize, -1 is checked per dimension here. A width of -1 stays -1
                    // while the height is still scaled, and X and Y are always scaled.
                    return new Rectangle(
                    Screen.SetScaleFactor(_Value.X),
                    Screen.SetScaleFactor(_Value.Y),
                    _Value.Width == -1 ? -1 : Screen.SetScaleFactor(_Value.Width),
                    _Value.Height == -1 ? -1 : Screen.SetScaleFactor(_Value.Height)
                    );
                }

                public static Padding ToPadding(Padding _Value)
                {
                    return new Padding(Screen.SetScaleFactor(_Value.Left), Screen.SetScaleFactor(_Value.Top), Screen.SetScaleFactor(_Value.Right), Screen.SetScaleFactor(_Value.Bottom));
                }

                public static class Controls
                {
                    /// <summary>
                    /// Sets a scaled 16×16 image size on MenuStrip controls that sit directly in
                    /// the collection, without descending into child controls, and on
                    /// ContextMenuStrip components in the container. Other items are ignored, and
                    /// either argument may be null.
                    /// </summary>
                    public static void Set(Control.ControlCollection _Controls, IContainer _IContainer)
                    {
                        if (_Controls != null)
                        {
                            foreach (Control xControl in _Controls)
                            {
                                // Starting from a fixed 16×16 rather than the current value keeps
                                // repeated calls from compounding: at 1.5 the result is always
                                // 24×24.
                                if (xControl is MenuStrip) ((MenuStrip)xControl).ImageScalingSize = Scale.Factor.ToSize(new Size(16, 16));
                            }
                        }

                        if (_IContainer != null)
                        {
                            foreach (Component xComponent in _IContainer.Components)
                            {
                                if (xComponent is ContextMenuStrip) ((ContextMenuStrip)xComponent).ImageScalingSize = Scale.Factor.ToSize(new Size(16, 16));
                            }
                        }
                    }


                    public static void SetLocation(Control _Ctrl)
                    {
                        // Scales the control's current location in place, so calling this twice on
                        // the same control scales it twice.
                        _Ctrl.Location = Scale.Factor.ToPoint(_Ctrl.Location);
                    }

                    public static void SetSize(Control _Ctrl)
                    {
                        _Ctrl.Size = Scale.Factor.ToSize(_Ctrl.Size);
                    }

                    public static void SetLocationSize(Control _Ctrl)
                    {
                        // Location is scaled before size. Each call reads and writes its own
                        // property, so the two steps do not affect each other.
                        SetLocation(_Ctrl);
                        SetSize(_Ctrl);
                    }
                }
            }
        }
    }
}
