using System;
using System.Runtime.InteropServices;

namespace MiscCtrl.Win32
{
    /// <summary>
    /// The few user32/uxtheme calls MiscCtrl.TreeView makes for the Vista explorer look.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Windows Vista (NT 6.0) or later; false elsewhere (Mono on Linux), so no call below runs
        /// there.
        /// </summary>
        public static bool IsVistaOrLater
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);
    }
}
