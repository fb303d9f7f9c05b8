/*
 * Scans running processes to test names and window titles, to map between main window handles and
 * names, and to detect a second instance of this program. Each lookup calls Process.GetProcesses
 * afresh and checks the whole list without stopping early.
 */
using System.Diagnostics;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>
	/// Summary description for SystemProcess.
	/// </summary>
	public class SystemProcess
    {
		public static bool ProcessNameIsRunning( string _ProcessName )
		{
			bool Result = false;
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				// ProcessName is compared exactly, including case.
				if(myprocess.ProcessName == _ProcessName )
				{
					Result=true;
				}
			}
			return Result;
		}

		public static bool SoftNameIsRunning( string _SoftName )
		{
			bool Result = false;
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				// Matches when _SoftName appears anywhere in the main window title; a process with
				// no window has an empty title and matches no non-empty name.
				if(myprocess.MainWindowTitle.IndexOf(_SoftName) != -1)
				{
					Result=true;
				}
			}
			return Result;
		}

		public static int GetMainWindowHandleFromSoftName( string _SoftName )
		{
			int Result = -1;
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				if(myprocess.MainWindowTitle.IndexOf(_SoftName) != -1)
				{
					// The loop does not break, so when several processes match, the last one
					// scanned wins; -1 means no match.
					Result=myprocess.MainWindowHandle.ToInt32();
				}
			}
			return Result;
		}

		public static int GetMainWindowHandleFromProcessName( string _ProcessName )
		{
			int Result = -1;
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				if(myprocess.ProcessName == _ProcessName)
				{
					// Returns the main window handle.
					Result=myprocess.MainWindowHandle.ToInt32();
				}
			}
			return Result;
		}

		public static string GetSoftNameFromMainWindowHandle( int _Handle )
		{
			string Result = "";
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				// Processes without a main window report handle 0, so passing 0 matches all of
				// them and returns the last one's title.
				if(myprocess.MainWindowHandle.ToInt32() == _Handle)
				{
					Debug.WriteLine(myprocess.MainWindowHandle.ToInt32().ToString()+":"+_Handle.ToString());
					Result=myprocess.MainWindowTitle;
				}
			}
			return Result;
		}

		public static string GetProcessNameFromMainWindowHandle( int _Handle )
		{
			string Result = "";
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				if(myprocess.MainWindowHandle.ToInt32() == _Handle)
				{
					Result=myprocess.ProcessName;
				}
			}
			return Result;
		}

		public static bool ThisIsRunning()
		{
			bool _Result = false;
			Process ThisProcess = Process.GetCurrentProcess();
			Process[] TheProcess = Process.GetProcesses();
			foreach( Process myprocess in TheProcess )
			{
				// Counts another process with the same name and a different Id, but only when its
				// main window title differs from this one's. The warning box is shown before true
				// is returned.
				if(ThisProcess.MainWindowTitle != myprocess.MainWindowTitle)
					if(ThisProcess.Id != myprocess.Id)
						if(ThisProcess.ProcessName == myprocess.ProcessName)
						{
							_Result = true;
						}
			}
			if(_Result) System.Windows.Forms.MessageBox.Show("Ce programme est déjà exécuté","Exécution Impossible",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);

			return _Result;
		}
	}
}
