/*
 * File helpers for version lookup, bulk delete and copy, timestamped logging, emptying the
 * application's temporary folder, and reading a file's type name, size text and icon. Five of the
 * methods catch exceptions and return a bool. Four of them show the error in a message box titled
 * Erreur, while DeleteAllFilesInVelviRelTempDirectory returns false silently. Infos.Get does all
 * the lookup work; Type, Size and Icon call it with throwaway locals and return one of its
 * outputs. Log appends lines to a file that its one-argument constructor deletes first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonLib;

namespace CommonLib
{  
  public class Files
  {
    public static string GetVersionStr(string AFileName)
    {
      string _VersionStr = string.Empty;
      if (File.Exists(AFileName))
      {
        // Empty when the file is missing; otherwise the FileVersion from the file's version
        // resource.
        _VersionStr = System.Diagnostics.FileVersionInfo.GetVersionInfo(AFileName).FileVersion.ToString();
      }
      return (_VersionStr);
    }

    public static bool DeleteAllFilesInDir(string ADir, string AExt)
    {
      bool Ok = true;
      try
      {
        // AExt is a search pattern such as *.txt, matched only in ADir itself and not in its
        // subfolders.
        string[] files = Directory.GetFiles(ADir, AExt, SearchOption.TopDirectoryOnly);

        if (files != null)
        {
          foreach (string file in files)
          {
            File.Delete(file);
          }
        }
      }
      catch (Exception e)
      {
        // Files deleted before the failing one stay deleted; the error is shown and false is
        // returned.
        Ok = false;
        MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      { }
      return (Ok);
    }
    
    public static bool DeleteExistingFile(string _FileName)
    {
      bool Ok = false;
      try
      {
        if (File.Exists(_FileName))
          File.Delete(_FileName);
        // True also when the file did not exist. False only when the check or the delete threw,
        // after the message is shown.
        Ok = true;
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      { }
      return (Ok);
    }

    public static bool Copy(string ASourceFile, string ADestinationFile, bool AOverwrite)
    {
      bool Ok = true;
      try
      {
        if (File.Exists(ASourceFile))
        {
          // When the destination exists and AOverwrite is false, the copy is skipped and Ok stays
          // true. A missing source gives false without a message.
          if (!File.Exists(ADestinationFile) || AOverwrite)
            File.Copy(ASourceFile, ADestinationFile, AOverwrite);
        }
        else
          Ok = false;
      }
      catch (Exception e)
      {
        Ok = false;
        MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      { }
      return (Ok);
    }

    public static bool CopyAllFiles(string ASourceDir, string ADestinationDir, string AExt, bool AOverwrite)
    {
      bool Ok = true;
      try
      {
        string[] files = Directory.GetFiles(ASourceDir, AExt, SearchOption.TopDirectoryOnly);

        if (files != null)
        {
          foreach (string file in files)
          {
            // ADestinationDir is joined directly to the file name, so it must end with a
            // separator: C:\Out plus a.txt would give C:\Outa.txt.
            if (!File.Exists(ADestinationDir + Path.GetFileName(file)) || AOverwrite)
              File.Copy(file, ADestinationDir + Path.GetFileName(file), AOverwrite);
          }
        }
      }
      catch (Exception e)
      {
        Ok = false;
        MessageBox.Show(e.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      { }
      return (Ok);
    }

    public static void AddToLogFile(string AFileName, string AText)
    {
      StringsList list = new StringsList();
      // An empty file is written first when none exists, so the load below always has a file to
      // read. The whole file is then rewritten with the new line added.
      if (!File.Exists(AFileName))
        list.SaveToFile(AFileName);
      list.LoadFromFile(AFileName);
      // The timestamp is the short date, then two-digit 24-hour hours, minutes and seconds and
      // three-digit milliseconds, e.g. 09:05:03:007.
      list.Lines.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + ":" + DateTime.Now.Millisecond.ToString("000") + " - " + AText);
      list.SaveToFile(AFileName);
      list.Dispose();
    }

    public static bool DeleteAllFilesInVelviRelTempDirectory(string ASubDir)
    {
      bool Ok = false;
      try
      {
        string _Dir = AppLib.Path.VelviRelTempDir();
        if (ASubDir != string.Empty)
        {
          // ASubDir is appended as is to the path from AppLib.Path.VelviRelTempDir, and the folder
          // is created first when it is missing.
          _Dir += ASubDir;
          Directories.CreateIfNotExist(_Dir);
        }
        string[] files = Directory.GetFiles(_Dir, "*.*", SearchOption.TopDirectoryOnly);
        if (files != null)
        {
          foreach (string file in files)
          {
            File.Delete(file);
          }
        }
        // Reached only when every file was deleted. Any exception, even on the first file, returns
        // false without a message.
        Ok = true;
      }
      catch (Exception)
      { Ok = false; }
      return (Ok);
    }

    public class Infos
    {
      /// <summary>
      /// Each output is a ref parameter written only when its value is found, so callers must
      /// initialise them all. When the file does not exist, nothing is written.
      /// </summary>
      public static void Get(string _FileName, ref string _FileType, ref float _FileSize, ref string _FileSizeStr, ref System.Drawing.Image _FileIcon)
      {
        #region Prepare File
        if (File.Exists(_FileName))
        {
          FileInfo _FileInfos = new FileInfo(_FileName);
          if (_FileInfos != null)
          {
            string extension = _FileInfos.Extension;
            if (extension != null)
            {
              // The type name takes two lookups under HKEY_CLASSES_ROOT. The extension key's
              // default value names another key, and that key's default value is the readable type
              // name. If either value is missing, _FileType keeps the caller's value.
              Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension);
              if (rk != null)
              {
                if (rk.GetValue("") != null)
                {
                  string filetype = rk.GetValue("").ToString();
                  if ((filetype != null) && (filetype != string.Empty))
                  {
                    rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(filetype);
                    if (rk != null)
                    {
                      if (rk.GetValue("") != null)
                      {
                        _FileType = rk.GetValue("").ToString();
                      }
                    }
                  }
                }
              }
            }
            string SizeFormat = "";
            float FileSize = (float)_FileInfos.Length;
            // Below 1024 bytes the raw count is shown; otherwise the size is given in kilobytes.
            // Examples: 500 gives 500 octets, and 2560 gives 2.5 ko with the culture's decimal
            // separator. 5,000,000 bytes is 4882.8 KB, which the literal space in the last format
            // rounds and groups as 4 883 ko.
            if (FileSize < 1024)
            {
              SizeFormat = "# octets";
            }
            else if (FileSize / 1024 < 1000)
            {
              SizeFormat = "#.## ko";
              FileSize = FileSize / 1024;
            }
            else if (FileSize / 1024 >= 1000)
            {
              SizeFormat = "# ### ko";
              FileSize = FileSize / 1024;
            }

            // _FileSize is in bytes below 1024 and in kilobytes above, so its unit depends on the
            // branch taken.
            _FileSize = FileSize;
            _FileSizeStr = FileSize.ToString(SizeFormat);
          }
          #region Get Icon
          try
          {
            // The associated icon is drawn into a 32 by 32 image on white by
            // GfxLib.FormatImage.InRectImage. Any failure leaves _FileIcon as the caller passed
            // it.
            System.Drawing.Icon _Icon = System.Drawing.Icon.ExtractAssociatedIcon(_FileName);
            if (_Icon != null)
              _FileIcon = GfxLib.FormatImage.InRectImage(System.Drawing.Color.White, 32, 32, "", _Icon.ToBitmap());
          }
          catch (Exception)
          { }
          #endregion
        }
        #endregion
      }
      
      public class Type
      {
        /// <summary>
        /// Empty when the file is missing or its type name is not found in the registry.
        /// </summary>
        public static string Get(string _FileName)
        {
          string sType = "";
          float fSize = 0;
          string SizeStr = "";
          System.Drawing.Image _FileIcon = null;

          Files.Infos.Get(_FileName, ref sType, ref fSize, ref SizeStr, ref _FileIcon);
          return (sType);
        }
      }

      public class Size
      {
        /// <summary>
        /// The formatted size text, or an empty string when the file is missing.
        /// </summary>
        public static string Get(string _FileName)
        {
          string sType = "";
          float fSize = 0;
          string SizeStr = "";
          System.Drawing.Image _FileIcon = null;

          Files.Infos.Get(_FileName, ref sType, ref fSize, ref SizeStr, ref _FileIcon);
          return (SizeStr);
        }
      }

      public class Icon
      {
        public static System.Drawing.Image Get(string _FileName)
        {
          string sType = "";
          float fSize = 0;
          string SizeStr = "";
          System.Drawing.Image _FileIcon = null;

          // Unlike Type and Size, exceptions from Get are swallowed here, so a failure returns
          // null just like a missing file.
          try
          {
            Files.Infos.Get(_FileName, ref sType, ref fSize, ref SizeStr, ref _FileIcon);
          }
          catch (Exception)
          { }
          return (_FileIcon);
        }
      }
    }
    
    // --- Log class ---------------------------------------
    public class Log : IDisposable
    {
      public System.Collections.Specialized.StringCollection Lines = new System.Collections.Specialized.StringCollection();
      private string m_FileName = "";
      private bool m_Disposed = false;

      public Log()
      { }

      /// <summary>
      /// Deletes any existing file of that name, so each Log starts a new file; AppendAllText in
      /// Add creates it again with the first line.
      /// </summary>
      public Log(string _FileName)
      {
        m_FileName = _FileName;
        if (File.Exists(m_FileName))
          File.Delete(m_FileName);
      }

      #region Procedures
      public void Add(string _Value)
      {
        try
        {
          // Each call opens the file, appends one line with the platform newline and closes it, so
          // nothing is buffered. Failures are reported only through AppLib.Misc.MyDebug. With the
          // parameterless constructor the name is empty, so every Add fails and is reported that
          // way.
          File.AppendAllText(m_FileName, _Value + Environment.NewLine);
        }
        catch (Exception e)
        {
          AppLib.Misc.MyDebug("Log.Add (" + m_FileName + ") ERROR:" + e.Message);
        }
      }
      #endregion

      ~Log()
      {
        Dispose(false);
      }
      public void Dispose()
      {
        Dispose(true);
      }
      /// <summary>
      /// No file handle is held, so disposing only sets the flag. A call through Dispose() also
      /// suppresses the finalizer.
      /// </summary>
      protected void Dispose(bool disposing)
      {
        #region Class Dispose
        if (!m_Disposed)
        {
          if (disposing)
          {
            GC.SuppressFinalize(this);
          }
          m_Disposed = true;
        }
        #endregion Class Dispose
      }
    }
  }
}
