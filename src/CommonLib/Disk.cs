using System;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace CommonLib
{  
  /// <summary>
  /// Drive queries based on drive letters.
  /// </summary>
  public class Disk
  {
    public static string GetRootDrive()
    {
      string _Dir = @"C:\";
      // Falls back to the root of the drive that holds the system directory when no C drive
      // exists. Mono gives no system directory, so the root of the user's folder is taken there.
      if (!LogicalDriveExist("C")) { _Dir = Path.GetPathRoot(Environment.SystemDirectory != "" ? Environment.SystemDirectory : Environment.GetFolderPath(Environment.SpecialFolder.Personal)); }
      return (_Dir);
    }
    
    public static Boolean LogicalDriveExist(string _DriveLetter)
    {
      Boolean _ret = false;
      // Searches the joined list of drive roots as text, so the letter is matched as a substring.
      if (StringsArray.ToString(Environment.GetLogicalDrives()).IndexOf(_DriveLetter) == -1)
          _ret = false;
      else
        _ret = true;
      return (_ret);
    }

    public static DriveType GetDriveType(string _DriveLetter)
    {
      DriveType _ret = DriveType.Unknown;
      try
      {
        // WMI expects a device id in the form "X:". The letter is passed without a colon.
        ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + _DriveLetter + ":\"");
        disk.Get();
        _ret = (DriveType)Convert.ToInt32(disk.Properties["DriveType"].Value);
        disk.Dispose();
      }
      catch (Exception)
      {
      }
      finally { }
      return (_ret);
    }

    public static Boolean IsUsb(string aDriveLetter)
    {
      bool Ok = false;
      if (GetDriveType(aDriveLetter) == DriveType.Removable) Ok = true;
      // A removable drive is not treated as USB when the software runs from the 32-bit Program
      // Files folder.
      if ((Ok) && (AppLib.Path.Software().IndexOf(@"\Program Files (x86)\") != -1)) Ok = false;
      return (Ok);
    }
  }
}
