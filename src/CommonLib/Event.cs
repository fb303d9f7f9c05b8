/*
 * Detects a left-button double click by comparing the time since the previous left click with the
 * system double-click interval. The previous click time is kept in the static LastClick, which all
 * callers share.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{  
  public class Event
  {
    public static DateTime LastClick = DateTime.Now;

    public static bool IsDoubleClick(MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        TimeSpan _Diff = DateTime.Now - LastClick;
        TimeSpan _Double = TimeSpan.FromMilliseconds(SystemInformation.DoubleClickTime);
        // Updated on every left click before the comparison, so a third quick click also counts.
        // Example: with a 500 ms interval, clicks 300 ms apart give true and clicks 600 ms apart
        // give false.
        LastClick = DateTime.Now;
        if (_Diff.TotalMilliseconds <= _Double.TotalMilliseconds )
        { return (true); }
        else
        { return (false); }
      }
      else
        return (false);
    }
  }
}
