/*
 * Directory helpers: create a folder when it is missing, make sure a path ends with a backslash,
 * and test write access by saving and deleting a file. The create and test helpers report failure
 * through a bool instead of an exception.
 */
using System;
using System.IO;
using CommonLib;

namespace CommonLib
{  
  public class Directories
  {
    public static bool CreateIfNotExist(string ADirectory)
    {
      bool Ok = false;
      try
      {
        // Returns true both when the directory already exists and when it is created; any
        // exception gives false.
        if (!Directory.Exists(ADirectory))
          Directory.CreateDirectory(ADirectory);
        Ok = true;
      }
      catch (Exception)
      { Ok = false; }
      return (Ok);
    }

    public static string AddAntiSlashAtEndPath(string ADir)
    {
      string _Dir = ADir;
      // ADir must not be empty, because reading its last character throws on an empty string.
      // Example: C:\Data becomes C:\Data\, while C:\Data\ is returned as is.
      if (_Dir[_Dir.Length - 1].ToString() != @"\")
      {
        _Dir += @"\";
      }
      return (_Dir);
    }

    public static bool TestAccess(string aDir)
    {
      bool Ok = false;
      StringsList list = new StringsList();
      try
      {
        // Saves a file named test in aDir holding the current time, then removes it. Ok becomes
        // true once the save returns without an exception, because Files.DeleteExistingFile shows
        // its own failures in a message box instead of throwing. An empty aDir throws here and is
        // caught, giving false.
        string _FileName = aDir + ((aDir[aDir.Length - 1].ToString() != @"\") ? @"\" : "") + "test";
        list.Lines.Add(DateTime.Now.ToString());
        list.SaveToFile(_FileName);
        Files.DeleteExistingFile(_FileName);
        Ok = true;
      }
      catch (Exception)
      { }
      finally
      { list.Dispose(); }
      return (Ok);
    }
  }
}
