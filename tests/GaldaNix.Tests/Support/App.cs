using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GaldaNix.Tests
{
  // Starts the program once per test run, as Program.Main and fMain's load do, on a fresh data
  // folder that the program's own data-location setting (registry DataLoc/DataDir) points at.
  public class App : IDisposable
  {
    public static readonly string DataDir = Path.Combine(Path.GetTempPath(), "galdanix-tests-" + Guid.NewGuid().ToString("N"));
    public fMain Main;
    public bool OwnerDialogOpenedAtStart;
    private int _OldDataLoc;
    private string _OldDataDir;

    private readonly System.Threading.Thread UiThread;
    private readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new System.Collections.Concurrent.BlockingCollection<Action>();

    public App()
    {
      // The program and every test body run on one STA thread, as the program's own UI thread.
      Exception error = null;
      var started = new System.Threading.ManualResetEventSlim();
      UiThread = new System.Threading.Thread(() =>
      {
        try { Start(); } catch (Exception e) { error = e; }
        started.Set();
        foreach (Action a in Work.GetConsumingEnumerable()) a();
      });
      UiThread.SetApartmentState(System.Threading.ApartmentState.STA);
      UiThread.IsBackground = true;
      UiThread.Start();
      started.Wait();
      if (error != null) throw new Exception("Start-up failed", error);
    }

    // Runs ABody on the program's UI thread and waits for it; its exception fails the test.
    public void Run(Action ABody)
    {
      Exception error = null;
      var done = new System.Threading.ManualResetEventSlim();
      Work.Add(() =>
      {
        Ui.Reset();
        try { ABody(); } catch (Exception e) { error = e; }
        error = Ui.Failure ?? error;
        Ui.Reset();
        done.Set();
      });
      done.Wait();
      if (error != null) throw new Exception(error.Message, error);
    }

    private void Start()
    {
      AppLib.SoftwareDesc.Initialize("122316", "TelreRio Etats des Lieux", "Gestion et suivi des états des lieux",
                                     "galdanix.exe", "galdanix.db", "", "1.0.0.0",
                                     "29,90", "", "", AppLib.TLicence.Shareware, "www.vendor.example", "contact@vendor.example");
      Directory.CreateDirectory(DataDir);
      _OldDataLoc = (int)AppLib.AppData.Location.GetDataLoc();
      _OldDataDir = AppLib.AppData.Location.GetDataDir();
      AppLib.AppData.Location.SetDataDir(DataDir);
      AppLib.AppData.Location.SetDataLoc(AppLib.Path.DataLocationDir.Directory);

      Main = new fMain();
      Ui.WhenOpened<TelreRio.EnterOwner>(f => { OwnerDialogOpenedAtStart = true; f.Close(); });
      Main.Show();
      // Timer_Start runs once after the load: wait until it has switched itself off.
      Ui.PumpUntil(() => !Ui.Field<Timer>(Main, "Timer_Start").Enabled, 60);
      Ui.Field<Timer>(Main, "Timer_Shareware").Enabled = false;
    }

    public void Dispose()
    {
      Work.CompleteAdding();
      AppLib.AppData.Location.SetDataLoc((AppLib.Path.DataLocationDir)_OldDataLoc);
      AppLib.AppData.Location.SetDataDir(_OldDataDir);
    }
  }

  // Rows written straight into the program's tables.
  public static class Records
  {
    // A new row of ATable in the current file, with AFields given as name, value, name, value...
    public static int Add(string ATable, params object[] AFields)
    {
      int id = DataBaseLib.DB.Tools.AddNewEmptyRecord(ATable);
      DataBaseLib.DB.Direct.SetField(ATable, "[Id_File]", id, AppLib.AppData.Id_File);
      for (int i = 0; i < AFields.Length; i += 2) DataBaseLib.DB.Direct.SetField(ATable, "[" + AFields[i] + "]", id, AFields[i + 1]);
      return id;
    }
  }

  [CollectionDefinition("App")]
  public class AppCollection : ICollectionFixture<App> { }

  // Drives the program's windows: finds controls by their field name, answers dialogs as they open.
  public static class Ui
  {
    private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> Pending = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
    private static Timer Watcher;

    // Forgets the handlers of dialogs that never opened, so that none outlives its test.
    public static void Reset()
    {
      Pending.Clear();
      Unanswered.Clear();
      Failure = null;
      Watch();
    }

    private static void Watch()
    {
      if (Watcher == null)
      {
        Watcher = new Timer() { Interval = 50 };
        Watcher.Tick += (s, e) => Check();
      }
      Watcher.Enabled = true;
    }

    public static T Field<T>(object AOwner, string AName)
    {
      for (Type t = AOwner.GetType(); t != null; t = t.BaseType)
      {
        FieldInfo f = t.GetField(AName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (f != null) return (T)f.GetValue(AOwner);
      }
      throw new MissingFieldException(AOwner.GetType().Name, AName);
    }

    public static void Call(object AOwner, string AMethod, params object[] AArgs)
    {
      AOwner.GetType().GetMethod(AMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(AOwner, AArgs);
    }

    // The first failure inside a dialog handler, or a message box nobody answered; App.Run fails on it.
    public static Exception Failure;

    // Runs AAction on the next form of type T that opens (modal or not).
    public static void WhenOpened<T>(Action<T> AAction) where T : Form
    {
      When(f => f is T, f => AAction((T)f));
    }

    // Answers the next message box with AResult (see Answer). ARead, if given, gets the box's text first.
    public static void AnswerMessage(DialogResult AResult, Action<string> ARead = null)
    {
      WhenMessage(f =>
      {
        if (ARead != null) ARead(Field<string>(f, "msgbox_text"));
        Answer(f, AResult);
      });
    }

    // Runs AAction on the next message box (Mono's MessageBoxForm), which it must answer.
    public static void WhenMessage(Action<Form> AAction)
    {
      When(f => f.GetType().Name == "MessageBoxForm", AAction);
    }

    // Closes the message box ABox with AResult, as its button of that name does. Mono's message
    // box buttons hold no DialogResult, so the box's own is set; a box without such a button fails.
    public static void Answer(Form ABox, DialogResult AResult)
    {
      if (!Field<Button[]>(ABox, "buttons").Any(b => b != null && b.Text == AResult.ToString()))
        throw new InvalidOperationException("No " + AResult + " button in the message: " + Field<string>(ABox, "msgbox_text"));
      ABox.DialogResult = AResult;
    }

    // Picks AFileName (or keeps the proposed name when null) in the next file dialog (Mono's own
    // form). ARead, if given, gets the proposed name first.
    public static void AnswerFileDialog(string AFileName, Action<string> ARead = null)
    {
      When(f => f.GetType().Name == "DialogForm", f =>
      {
        FileDialog dlg = Field<FileDialog>(f, "owner");
        ComboBox name = Field<ComboBox>(dlg, "fileNameComboBox");
        if (ARead != null) ARead(name.Text);
        if (AFileName != null) name.Text = AFileName;
        Field<Button>(dlg, "openSaveButton").PerformClick();
      });
    }

    // Types AWord (the word the dialog asks for) in the next "type OUI to confirm" dialog and confirms.
    public static void AnswerConfirm(string AWord)
    {
      WhenOpened<CommonForm.DeleteConfirmMsg>(f =>
      {
        Field<TextBox>(f, "Ed_Yes").Text = AWord;
        Field<Button>(f, "Btn_Yes").PerformClick();
      });
    }

    // Clicks AName, a button of any of the program's kinds (glass, image, plain), which must be enabled.
    public static void Press(object AOwner, string AName)
    {
      Control button = Field<Control>(AOwner, AName);
      if (!button.Enabled) throw new InvalidOperationException(AName + " is disabled");
      Call(button, "OnClick", EventArgs.Empty);
    }

    public static void When(Func<Form, bool> AMatch, Action<Form> AAction)
    {
      Pending.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(AMatch, AAction));
      Watch();
    }

    // A handler runs once its form is visible and no progress gauge shows (a form still loading
    // pumps events), and after the watcher's tick has returned: Mono fires no tick of a timer while
    // its own runs, so a dialog the handler opens would never be seen otherwise. Forms are taken
    // from the newest: one behind a modal dialog (a message box its loading shows, say) waits until
    // that dialog is gone. A message box that stays open unanswered over three seconds of checks
    // fails the test and is closed.
    private static readonly Dictionary<Form, int> Unanswered = new Dictionary<Form, int>();
    private static void Check()
    {
      List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
      if (forms.Any(f => f is CommonForm.GaugeForm)) return;
      for (int k = forms.Count - 1; k >= 0; k--)
      {
        Form f = forms[k];
        int i = Pending.FindIndex(p => p.Key(f));
        if (i < 0)
        {
          if (f.GetType().Name == "MessageBoxForm" && (Unanswered[f] = Unanswered.ContainsKey(f) ? Unanswered[f] + 1 : 1) > 60)
          {
            Failure = Failure ?? new Exception("Unexpected message: " + Field<string>(f, "msgbox_text"));
            f.DialogResult = DialogResult.Cancel;
          }
          if (f.Modal) return;
          continue;
        }
        Action<Form> a = Pending[i].Value;
        Pending.RemoveAt(i);
        f.BeginInvoke(new Action(() =>
        {
          try { a(f); }
          catch (Exception e) { Failure = Failure ?? e; f.Close(); }
        }));
        return;
      }
    }

    public static void PumpUntil(Func<bool> ADone, int ASeconds)
    {
      DateTime end = DateTime.Now.AddSeconds(ASeconds);
      while (!ADone() && DateTime.Now < end)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(20);
      }
    }

    public static void Pump(int AMilliseconds)
    {
      DateTime end = DateTime.Now.AddMilliseconds(AMilliseconds);
      while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    }
  }
}
