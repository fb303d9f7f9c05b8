/*
 * Starts external programs, documents, links and mail through the shell, and runs a silent
 * uninstall. Help files are looked up under AppLib.Path.Software() and reported in a message box
 * when missing. The link launchers swallow start failures, while the other launchers let
 * exceptions reach the caller.
 */
using System;
using System.Diagnostics;
using System.IO;

using Microsoft.Win32;
using AppLib;

namespace CommonLib
{
	/// <summary>
	/// Summary description for ProcessExe.
	/// </summary>
	public class ProcessExe
    {
		public static void LaunchSilentUninstall(string aDir)
		{
			Process process=new Process();
			process.StartInfo.WorkingDirectory = aDir;
			process.StartInfo.FileName="unins000.exe";
			process.StartInfo.Arguments="/VERYSILENT";
			process.Start();
			// Blocks the calling thread until the uninstaller process ends.
			process.WaitForExit();
			process.Dispose();
		}
		public static void ExeProc( string AStr )
		{
			Process p = Process.Start(new ProcessStartInfo(AStr));
		}

		public static void Doc()
		{
			string DocPath =AppLib.Path.Software()+"doc.chm";
			// The file name is appended directly to AppLib.Path.Software(), so no separator is
			// added here.
			if( File.Exists( DocPath ) ) ExeProc( DocPath ); else System.Windows.Forms.MessageBox.Show("Le fichier d'aide est introuvable !","Erreur",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
		public static void Manual()
		{
			string DocPath =AppLib.Path.Software()+"manual.pdf";
			if( File.Exists( DocPath ) ) ExeProc( DocPath ); else System.Windows.Forms.MessageBox.Show("La documentation de ce logiciel est introuvable !","Erreur",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
		public static void Web( string _Str ) 
		{
			string URI=_Str;
			if(URI.IndexOf("http")==-1 && URI.IndexOf("https")==-1) URI="https://"+URI;

			Process p=new Process();
			try
			{
				// true is the default, but it is important not to set it to false
				p.StartInfo.UseShellExecute=true;
				p.StartInfo.FileName=URI;
				p.Start();
			}
			catch(Exception)
			{
			}
			finally
			{
				p.Dispose();
			}
		}
		public static void GooglePlay() 
		{
			string URI="https://www.softwaresite.example/googleplay.php";
			// On major version 10 or later with a build above 16299, the link goes through the
			// microsoft-edge: scheme outside any try block, so a start failure there propagates.
			if(Windows.Version.Ten.IsApril2018UpdateOrMore())
			{
				Process.Start("microsoft-edge:"+URI);
			}
			else
			{
				Process p=new Process();
				try
				{
					// true is the default, but it is important not to set it to false
					p.StartInfo.UseShellExecute=true;
					p.StartInfo.FileName=URI;
					p.Start();
				}
				catch(Exception)
				{
				}
				finally
				{
					p.Dispose();
				}
			}
		}
		public static void App( string AStr )
		{
			ExeProc(AStr);
		}
		public static void Email( string AStr )
		{
			ExeProc("mailto:"+AStr);
		}
		public static void ShellExecute( string process_, string workingDirectory_, string args_)
		{
			// Unlike ExeProc, this sets the working directory and the arguments explicitly.
			ProcessStartInfo processInfo = new ProcessStartInfo(process_)
			{
				UseShellExecute = true,
				RedirectStandardOutput = false,
				RedirectStandardInput = false,
				RedirectStandardError = false,
                CreateNoWindow = true,
				WorkingDirectory = workingDirectory_,
				Arguments = args_
			};
			Process.Start(processInfo);
		}
	}
}
