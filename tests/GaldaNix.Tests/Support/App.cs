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
      Work.Add(() => { Ui.Reset(); try { ABody(); } catch (Exception e) { error = e; } Ui.Reset(); done.Set(); });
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
      if (Watcher != null) Watcher.Enabled = false;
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

    // Runs AAction on the next form of type T that opens (modal or not).
    public static void WhenOpened<T>(Action<T> AAction) where T : Form
    {
      When(f => f is T, f => AAction((T)f));
    }

    // Clicks the button holding AResult on the next message box (or any form with such a button).
    public static void AnswerMessage(DialogResult AResult)
    {
      When(f => f.GetType().Name == "MessageBoxForm", f => Click(f, AResult));
    }

    public static void When(Func<Form, bool> AMatch, Action<Form> AAction)
    {
      Pending.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(AMatch, AAction));
      if (Watcher == null)
      {
        Watcher = new Timer() { Interval = 50 };
        Watcher.Tick += (s, e) => Check();
      }
      Watcher.Enabled = true;
    }

    private static void Check()
    {
      foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
      {
        int i = Pending.FindIndex(p => p.Key(f));
        if (i < 0 || !f.Visible) continue;
        Action<Form> a = Pending[i].Value;
        Pending.RemoveAt(i);
        if (Pending.Count == 0) Watcher.Enabled = false;
        a(f);
        return;
      }
    }

    public static void Click(Control AParent, DialogResult AResult)
    {
      foreach (Control c in AParent.Controls)
      {
        Button b = c as Button;
        if (b != null && b.DialogResult == AResult) { b.PerformClick(); return; }
        Click(c, AResult);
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
