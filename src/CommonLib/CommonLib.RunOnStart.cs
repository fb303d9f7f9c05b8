/*
 * Adds, removes and checks a per-user startup entry under the current user's Run registry key. The
 * value is named aAppName and holds the running executable's path. Enable and Disable both consult
 * Enabled first, so repeating either call changes nothing.
 */
using System.Windows.Forms;
using Microsoft.Win32;


namespace CommonLib
{
    /// <summary>
    /// Description résumée de RunOnStart.
    /// </summary>
    public class RunOnStart
    {

        public static void Enable(string aAppName)
        {
			if(!Enabled( aAppName ))
			{
				RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

				key.SetValue(aAppName, Application.ExecutablePath);
				key.Close();
				key = null;
			}
        }

        public static void Disable(string aAppName)
        {
			if(Enabled( aAppName ))
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

                key.DeleteValue(aAppName);
                key.Close();
                key = null;
            }

        }

		public static bool Enabled(string aAppName)
		{
            bool Result = false; 

            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            
            // A missing value yields the default "", so both a missing value and an empty value
            // count as disabled.
            if(key.GetValue(aAppName, "").ToString() != "" ) Result = true;

            key.Close();
			key = null;

			return Result;
		}
    }
}
