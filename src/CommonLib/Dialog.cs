/*
 * Static helpers that each build one modal window, set it up from the arguments, show it, read
 * back the user's choice and dispose it. Callers get back a plain string, date, bool, int or
 * DialogResult instead of working with forms. The file pickers return the chosen path, or an empty
 * string when the user cancels. The date pickers return the first selected day of the calendar.
 * The message helpers either check a registry value before showing anything, or choose between a
 * CommonForm window and a standard MessageBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommonForm;

namespace CommonLib
{  
  public class Dialog
  {
    public static string BtnText = "Cancel";
    // --- Displays a Save File Dialog ------------------------------------------------------
    public static string SaveFile(string aTitle, string aFilter, string aInitialDirectory, string aFileName)
    {
      // Stays empty unless the user confirms with OK, so an empty result means the dialog was
      // cancelled or closed.
      string _FileName = string.Empty;
      SaveFileDialog Sd = new SaveFileDialog();
      Sd.Title = aTitle;
      Sd.InitialDirectory = aInitialDirectory;
      Sd.Filter = aFilter;
      Sd.FileName = aFileName;
      // FilterIndex is 1-based, so the first pair in aFilter is preselected. RestoreDirectory puts
      // the process's current directory back after the dialog closes.
      Sd.FilterIndex = 1;
      Sd.RestoreDirectory = true;

      if (Sd.ShowDialog() == DialogResult.OK)
        _FileName = Sd.FileName;
      Sd.Dispose();
      return (_FileName);
    }
    
    // --- Displays a select Date Dialog ----------------------------------------------------
    public static DateTime SelectDate(int _X, int _Y, System.DateTime _Date)
    {
      DateTime _NewDate = _Date;
      SelectDate selectDateForm = new SelectDate();
      selectDateForm.LeftPosition = false;
      // The requested corner and the form's size go to WinForm.ReplaceInWorkingArea, and its
      // result becomes the location, so the caller can pass a raw screen point.
      selectDateForm.Location = CommonLib.WinForm.ReplaceInWorkingArea(new Point(_X, _Y), new Size(selectDateForm.Width, selectDateForm.Height));
      // Start and end are both set so the calendar opens with exactly one day selected.
      selectDateForm.Calendar_SelectDate.SelectionStart = _Date;
      selectDateForm.Calendar_SelectDate.SelectionEnd = _Date;
      selectDateForm.ShowDialog();
      // Read whatever the dialog result was, so closing without picking returns the calendar's
      // current selection, which starts as _Date.
      _NewDate = selectDateForm.Calendar_SelectDate.SelectionStart;
      selectDateForm.Dispose();
      return (_NewDate);
    }

    /// <summary>
    /// Same as the overload below with ABasePoint at (0,0).
    /// </summary>
    public static DateTime SelectDate(Form AForm, Control AControl, MouseEventArgs e, Point AMousePoint, System.DateTime ADate)
    { return (SelectDate(AForm, AControl, e, new Point(0,0), AMousePoint, ADate)); }

    public static DateTime SelectDate(Form AForm, Control AControl, MouseEventArgs e, Point ABasePoint, Point AMousePoint, System.DateTime ADate)
    {
      DateTime _NewDate = ADate;
      SelectDate SelectDateForm = new SelectDate();
      // Half the difference between outer and client width is the thickness of one side border.
      // Example: Width 816 and ClientSize.Width 800 give 8.
      int _X = (AForm.Width - AForm.ClientSize.Width)/2;
      // Outer minus client height counts the title bar plus both borders. Removing one border
      // leaves the offset from the form's top to its client area, e.g. 639 - 600 - 8 = 31.
      int _Y = AForm.Height - AForm.ClientSize.Height - _X;
      // AMousePoint minus the event's position e, plus the form origin, the borders and
      // ABasePoint, gives a screen point. Adding the control's width and height then shifts the
      // popup right and down by the control's size. Unlike the first overload, the result is not
      // passed through WinForm.ReplaceInWorkingArea.
      int _tmpX = AForm.Left + ABasePoint.X + AMousePoint.X - e.X + AControl.Width + _X;
      int _tmpY = AForm.Top + ABasePoint.Y + AMousePoint.Y - e.Y + AControl.Height + _Y;
      SelectDateForm.Left = _tmpX;
      SelectDateForm.Top = _tmpY;
      
      // Selectionne la date actuelle
      SelectDateForm.Calendar_SelectDate.SelectionStart = ADate;
      SelectDateForm.Calendar_SelectDate.SelectionEnd = ADate;
      SelectDateForm.ShowDialog();
      // As in the first overload, the selection is read however the dialog was closed.
      _NewDate = SelectDateForm.Calendar_SelectDate.SelectionStart;
      SelectDateForm.Dispose();
      return (_NewDate);
    }

    // --- Displays an Open Image File Dialog -----------------------------------------------
    public static string OpenImage(string ATitle, string AFilter, string AInitialDirectory)
    {
      OpenFileDialog Od = new OpenFileDialog();
      // An empty title or filter falls back to the French defaults below. An empty initial
      // directory leaves the dialog's own default.
      if (ATitle != string.Empty)
        Od.Title = ATitle;
      else
        Od.Title = "Selectionner une image";
      // The user can only confirm a file that exists; the separate path-existence check is turned
      // off.
      Od.CheckFileExists = true;
      Od.CheckPathExists = false;
      if (AInitialDirectory != string.Empty)
        Od.InitialDirectory = AInitialDirectory;
      if (AFilter != string.Empty)
        Od.Filter = AFilter;
      else
        Od.Filter = "Fichiers image (*.BMP;*.JPG;*.PNG)|*.BMP;*.JPG;*.PNG|Fichiers Bitmap|*.BMP|Fichiers Jpeg|*.JPG|Fichiers Png|*.PNG|Tous les fichiers (*.*)|*.*";
      
      Od.FilterIndex = 1;
      Od.RestoreDirectory = true;

      // Returns the path on OK and an empty string otherwise.
      if (Od.ShowDialog() == DialogResult.OK)
        return (Od.FileName);
      else
        return ("");
    }
    
    // --- Displays a Save Image as ... File Dialog -----------------------------------------
    public static string SaveImage(string FileName)
    {
      string _FileName = string.Empty;
      SaveFileDialog Sd = new SaveFileDialog();
      Sd.Title = "Enregistrer une image sous ...";
      // The assignment below replaces this one, so the dialog opens in the user's Pictures folder.
      Sd.InitialDirectory = Application.StartupPath;
      Sd.Filter = "Fichiers Jpeg|*.JPG";
      Sd.FileName = FileName;
      Sd.FilterIndex = 1;
      Sd.RestoreDirectory = true;
      Sd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

      if (Sd.ShowDialog() == DialogResult.OK)
        _FileName = Sd.FileName;
      Sd.Dispose();
      return (_FileName);
    }

    // --- Displays an Open Pdf File Dialog -----------------------------------------------
    public static string OpenPdf(string ATitle, string AFilter, string AInitialDirectory)
    {
      OpenFileDialog Od = new OpenFileDialog();
      if (ATitle != string.Empty)
        Od.Title = ATitle;
      else
        Od.Title = "Selectionner un fichier pdf";
      Od.CheckFileExists = true;
      Od.CheckPathExists = false;
      if (AInitialDirectory != string.Empty)
        Od.InitialDirectory = AInitialDirectory;
      if (AFilter != string.Empty)
        Od.Filter = AFilter;
      else
        Od.Filter = "Fichiers Pdf |*.pdf";

      Od.FilterIndex = 1;
      Od.RestoreDirectory = true;

      if (Od.ShowDialog() == DialogResult.OK)
        return (Od.FileName);
      else
        return ("");
    }
    
    // --- Displays a Save Pdf as ... File Dialog ------------------------------------------
    public static string SavePdf(string FileName)
    {
      string _FileName = string.Empty;
      SaveFileDialog Sd = new SaveFileDialog();
      Sd.Title = "Enregistrer le PDF sous ...";
      // Replaced below by the shared public Documents folder, which is where the dialog opens.
      Sd.InitialDirectory = Application.StartupPath;
      Sd.Filter = "Fichiers PDF (Portable Document Format) |*.pdf";
      Sd.FileName = FileName;
      Sd.FilterIndex = 1;
      Sd.RestoreDirectory = true;
      Sd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);

      if (Sd.ShowDialog() == DialogResult.OK)
        _FileName = Sd.FileName;
      Sd.Dispose();
      return (_FileName);
    }

    // --- Displays an Open Text File Dialog -----------------------------------
    public static string OpenTxt(string AInitialDirectory)
    {
      string _FileName = string.Empty;
      OpenFileDialog Od = new OpenFileDialog();
      Od.Title = "Selectionner un fichier texte";
      Od.CheckFileExists = true;
      Od.CheckPathExists = false;
      if (AInitialDirectory != string.Empty)
        Od.InitialDirectory = AInitialDirectory;
      // The first filter combines .txt and .csv and is preselected by FilterIndex 1; the other two
      // narrow the list to one extension.
      Od.Filter = "Fichiers texte|*.txt;*.csv|Fichier texte (TXT)|*.txt|Fichiers texte (CSV)|*.csv";
      Od.FilterIndex = 1;
      Od.RestoreDirectory = true;

      if (Od.ShowDialog() == DialogResult.OK)
        _FileName = Od.FileName;
      Od.Dispose();
      return (_FileName);
    }
    
    // --- Displays a Save Text File as ... Dialog -------------------------------------
    public static string SaveTxt(string FileName)
    {
      string _FileName = string.Empty;
      SaveFileDialog Sd = new SaveFileDialog();
      Sd.Title = "Enregistrer le fichier texte sous ...";
      // Unlike SaveImage and SavePdf, this dialog opens in the application's startup folder.
      // FilterIndex 1 preselects the TXT entry.
      Sd.InitialDirectory = Application.StartupPath;
      Sd.Filter = "Fichier texte (TXT)|*.txt|Fichiers texte (CSV)|*.csv";
      Sd.FileName = FileName;
      Sd.FilterIndex = 1;
      Sd.RestoreDirectory = true;
      if (Sd.ShowDialog() == DialogResult.OK)
        _FileName = Sd.FileName;
      Sd.Dispose();
      return (_FileName);
    }
    
    // --- About Box -----------------------------------------------------------
    public static void AboutBox()
    {
      // Shown modally and disposed once closed; nothing is returned.
      About ABox = new About();
      ABox.ShowDialog();
      ABox.Dispose();
    }

    // --- Enter String --------------------------------------------------------
    public static bool EnterStringDlg(string aTitle, ref string aString)
    {
      // aString is both the starting text of the edit box and the output. It is overwritten only
      // when the user confirms with OK, which is also the only case that returns true.
      bool Ok = false;
      EnterString enterString = new EnterString();
      enterString.Text = aTitle;
      enterString.Ed_String.Text = aString;
      if (enterString.ShowDialog() == DialogResult.OK)
      {
        aString = enterString.Ed_String.Text;
        Ok = true;
      }
      enterString.Dispose();
      return (Ok);
    }

    // --- WarnigInfoMsg -------------------------------------
    public static void WarningInfoMsg(string ATitle, string AInfo, bool CheckBoxVisible, string ACheckBoxRegistryKey)
    {
      #region WarningInfo
      // Reads the boolean value named by ACheckBoxRegistryKey under the application's
      // Config\Properties key, passing false as the third argument. When it reads true, the
      // message is skipped entirely.
      if (!RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", ACheckBoxRegistryKey, false))
      {
        WarningInfoMsg warningMsg = new WarningInfoMsg();
        warningMsg.Title = ATitle;
        warningMsg.Info = AInfo;
        warningMsg.CheckBoxVisible = CheckBoxVisible;
        // The form receives the same value name that the check above reads.
        warningMsg.CheckBoxRegistryKey = ACheckBoxRegistryKey;

        warningMsg.ShowDialog();
        warningMsg.Dispose();
      }
      #endregion
    }

    // --- Confirm message -------------------------------------
    public static bool ConfirmMsg(string _Title, string _Info)
    { return (ConfirmMsg(_Title, _Info, true)); }

    /// <summary>
    /// Whether to use the CommonForm window is looked up with DataBaseLib.BDObject.GetBoolValue for
    /// entry _ConfirmAttr under "ConfirmMsg", with true as the last argument. The two-argument
    /// overload above always passes true.
    /// </summary>
    public static bool ConfirmMsg(string _Title, string _Info, string _ConfirmAttr)
    { return (ConfirmMsg(_Title, _Info, DataBaseLib.BDObject.GetBoolValue(AppLib.AppData.Id_File, "ConfirmMsg", _ConfirmAttr, true))); }

    public static bool ConfirmMsg(string _Title, string _Info, bool _EnterYes)
    {
      bool ret = false;
      // True uses CommonForm.DeleteConfirmMsg; false uses a standard Yes/No warning MessageBox.
      // Both paths return true only for DialogResult.Yes.
      if (_EnterYes)
      {
        CommonForm.DeleteConfirmMsg Cm = new CommonForm.DeleteConfirmMsg();
        Cm.Title = _Title;
        Cm.Info = _Info;
        if (Cm.ShowDialog() == DialogResult.Yes)
        {
          ret = true;
        }
        Cm.Dispose();
      }
      else
      {
        if (MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
        {
          ret = true;
        }
      }
      return (ret);
    }
    /// <summary>
    /// Returns the raw DialogResult rather than a bool, so callers can tell Cancel from No.
    /// _CancelBtn reaches only the CommonForm window; the MessageBox path ignores it and shows only
    /// Yes and No.
    /// </summary>
    public static DialogResult ConfirmMsg(string _Title, string _Info, bool _CancelBtn, bool _EnterYes)
    {
      DialogResult ret = DialogResult.None;
      if (_EnterYes)
      {
        CommonForm.DeleteConfirmMsg Cm = new CommonForm.DeleteConfirmMsg();
        Cm.Title = _Title;
        Cm.Info = _Info;
        Cm.CancelBtn = _CancelBtn;
        ret = Cm.ShowDialog();
        Cm.Dispose();
      }
      else
      {
        ret = MessageBox.Show(_Info, _Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      }
      return (ret);
    }
    
    // --- MultiChoice message -------------------------------------
    public static int MultiChoiceMsg(string aTitle, string aMessage, string[] aChoiceStringList)
    {
      // -1 means no choice. It is kept unless the dialog closes with OK, in which case the form's
      // SelectedChoice is returned.
      int ret = -1;
      MultiChoiceMsg multiChoiceMsg = new MultiChoiceMsg();
      multiChoiceMsg.Title = aTitle;
      multiChoiceMsg.Message = aMessage;
      multiChoiceMsg.ChoiceStringList = aChoiceStringList;

      if (multiChoiceMsg.ShowDialog() == DialogResult.OK)
        ret = multiChoiceMsg.SelectedChoice;
      multiChoiceMsg.Dispose();
      return (ret);
    }
    
    // --- DataBaseLocationInfoMsg -------------------------
    public static void DataBaseLocationInfoMsg()
    {
      // Same registry check as WarningInfoMsg, but with a fixed value name and true as the third
      // argument where WarningInfoMsg passes false.
      if (!RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseLocationInfoMsg", true))
      {
        DataBaseLocationInfoMsg Dm = new DataBaseLocationInfoMsg();
        Dm.ShowDialog();
        Dm.Dispose();
      }
    }

    // --- DataBaseBackupInfoMsg ---------------------------
    public static void DataBaseBackupInfoMsg()
    {
      // Mirrors DataBaseLocationInfoMsg with its own value name, HideDataBaseBackupInfoMsg.
      if (!RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey + "\\Config\\Properties", "HideDataBaseBackupInfoMsg", true))
      {
        DataBaseBackupInfoMsg Dm = new DataBaseBackupInfoMsg();
        Dm.ShowDialog();
        Dm.Dispose();
      }
    }
  }
}
