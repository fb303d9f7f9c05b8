/*
 * Environment queries: maps a text holding an NT version token to a Windows name, tests the
 * primary screen height and the runtime version, and reads the user, the machine and the
 * administrator role.
 */
using System;
using Microsoft.Win32;


namespace CommonLib
{
    /// <summary>
    /// Summary description for SystemMisc.
    /// </summary>
    public class SystemMisc
    {
		static public string GetOsVersionStr(string aStr)
		{
			string Result = "";
			
			// Tokens are tested in order and the first hit wins; text with none of them returns
			// "".
			if( aStr.IndexOf("NT 5.1")>-1 || aStr.IndexOf("NT 5.2")>-1 ) Result = "Windows XP"; else
			if( aStr.IndexOf("NT 6.0")>-1 ) Result = "Windows Vista"; else
			if( aStr.IndexOf("NT 6.1")>-1 ) Result = "Windows 7"; else
			if( aStr.IndexOf("NT 6.2")>-1 ) Result = "Windows 8";
			
			return Result;
		}

		public static bool IsNetBookDisplayFormat()
		{
			bool Result = false;
			
			// A working area 770 pixels high or less counts as a small display.
			if( System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height<=770) Result = true;
			
			return Result;
		}
		public static bool IsGoodDotNetFrameWorkVersion(int aVersion)
		{
			bool Result=false;
			string tmpStr = System.Environment.Version.ToString();
			
			if(tmpStr.Length>=3)
			{
				// The first three characters of the runtime version, such as "4.0" from
				// "4.0.30319", become "40", so aVersion is expected in that two-digit form.
				tmpStr = tmpStr.Substring(0,3).Replace(".","");
				if(Strings.IsNumeric(tmpStr))
				{
					if(Convert.ToInt32(tmpStr) >= aVersion) Result = true;
				}
				System.Diagnostics.Debug.WriteLine("]"+ tmpStr+"["); 
			}
			
			return Result;
		}
		public class Session
		{
			public static bool IsAdministrator()
			{
				bool Result = false;
	
				System.Security.Principal.WindowsPrincipal currentPrincipal = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent());
				// Checks the current Windows identity against the built-in Administrators role.
				Result = currentPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
				return Result;
			}
			public static string UserName()
			{
				string Result = System.Environment.UserName;
				return Result;
			}
			public static string MachineName()
			{
				string Result = System.Environment.MachineName ;
				return Result;
			}
		}
    }
}
