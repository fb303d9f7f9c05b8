/*
 * Wait pumps pending window messages twice, then blocks the thread for ADelay milliseconds;
 * DoEvents pumps them once.
 */
using System.Windows.Forms;
using System.Threading;

namespace CommonLib
{
	/// <summary>
	/// Summary description for SystemProc.
	/// </summary>
	public class SystemProc
    {
		public static void Wait(int ADelay)
		{
			Application.DoEvents();
			Application.DoEvents();
			Thread.Sleep(ADelay);
		}
		public static void DoEvents(int aLoop)
		{
			Application.DoEvents();
		}
	}
}
