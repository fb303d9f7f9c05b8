/*
 * Opens files embedded in this assembly as manifest resources by prefixing a file name with the
 * assembly name, and decodes such a resource into an Image.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using System.Drawing;

namespace GfxLib
{
    public static class Resources
    {
        private static Assembly assembly = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Spaces in the assembly name become underscores. For example, assembly "Gfx Lib" with
        /// file "a.png" looks up "Gfx_Lib.a.png".
        /// </summary>
        private static string assemblyPath = assembly.GetName().Name.Replace(' ', '_');

        public static Stream GetResource(string fileName)
        {
            // GetManifestResourceStream returns null when no resource has exactly this name.
            return assembly.GetManifestResourceStream(assemblyPath + "." + fileName);
        }

        public static Image GetImageResource(string fileName)
        {
            // The stream is left open, which Image.FromStream needs for as long as the image is in
            // use.
            return Image.FromStream(GetResource(fileName));
        }
    }
}
