/*
 * Reads resources embedded in the executing assembly, whose manifest names start with the assembly
 * name, spaces turned to underscores, and a dot. GetResource builds that full name, while Exists
 * accepts any manifest name that merely contains the given text.
 */
using System;
using System.Reflection;
using System.IO;
using System.Drawing;

namespace CommonLib
{
	public static class Resources
	{
		static Assembly assembly = Assembly.GetExecutingAssembly();
		static string assemblyPath = assembly.GetName().Name.Replace(' ', '_');

		public static Stream GetResource(string fileName)
		{
			// GetManifestResourceStream returns null when no resource has exactly this name, and
			// Image.FromStream then throws.
			return assembly.GetManifestResourceStream(assemblyPath + "." + fileName);
		}

		public static Image GetImageResource(string fileName)
		{
			return Image.FromStream(GetResource(fileName));
		}

		public static bool Exists(string _ResourceName)
		{
			bool RetourBool = false;

			string[] resourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
			foreach (string resourceName in resourceNames)
			{
				if (resourceName.IndexOf(_ResourceName) != -1)
					RetourBool = true;
			}

			return RetourBool;
		}
	}
}
