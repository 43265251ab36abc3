using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs test bodies the way the program runs: on an STA thread with a WinForms message loop.</summary>
static class Ui
{
  static readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
  static Exception _actError;

  /// <summary>
  /// One STA thread runs every body, as the program has one UI thread: Mono's WinForms keeps
  /// posting to the thread that first made a control.
  /// </summary>
  static Ui()
  {
    var thread = new Thread(() =>
    {
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      foreach(Action action in _work.GetConsumingEnumerable())
        action();
    });
    // An exception in a window's message, which the program would show in an error dialog,
    // fails the test.
    Application.ThreadException += (sender, e) => _actError = _actError ?? e.Exception;
    thread.SetApartmentState(ApartmentState.STA);
    thread.IsBackground = true;
    thread.Start();
  }

  /// <summary>Runs the body on the UI thread, then disposes every form left open.</summary>
  public static void Run(Action body, int timeoutMs = 60000)
  {
    Exception error = null;
    var finished = new ManualResetEventSlim();
    _work.Add(() =>
    {
      _actError = null;
      try { body(); }
      catch(Exception ex) { error = ex; }
      finally
      {
        error = _actError ?? error;
        foreach(Form form in Application.OpenForms.Cast<Form>().ToList())
          form.Dispose();
        finished.Set();
      }
    });
    if(!finished.Wait(timeoutMs))
      throw new TimeoutException("The UI thread did not finish; a dialog may still be open.");
    if(error != null)
      ExceptionDispatchInfo.Capture(error).Throw();
  }

  /// <summary>Handles messages until the condition holds.</summary>
  public static void PumpUntil(Func<bool> done, int timeoutMs = 20000)
  {
    var watch = Stopwatch.StartNew();
    while(!done())
    {
      if(watch.ElapsedMilliseconds > timeoutMs)
        throw new TimeoutException("The condition was not met in time.");
      Application.DoEvents();
      Thread.Sleep(10);
    }
  }

  /// <summary>Handles messages for a while.</summary>
  public static void Pump(int milliseconds)
  {
    var watch = Stopwatch.StartNew();
    PumpUntil(() => watch.ElapsedMilliseconds >= milliseconds, milliseconds + 1000);
  }

  /// <summary>Acts once on the first shown form that matches, from inside whatever loop shows it (a modal dialog's too).</summary>
  public static void WhenShown(Func<Form, bool> match, Action<Form> act)
  {
    var timer = new System.Windows.Forms.Timer { Interval = 50 };
    timer.Tick += (sender, e) =>
    {
      Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
      if(form == null)
        return;
      timer.Dispose();
      try { act(form); }
      catch(Exception ex)
      {
        // Thrown in the dialog's own loop; Run reports it once the body is done.
        _actError = _actError ?? ex;
        form.Close();
      }
    };
    timer.Start();
  }

  /// <summary>Closes the next message box and hands back its caption and text.</summary>
  public static Func<string> CatchMessageBox()
  {
    string text = null;
    WhenShown(f => f.GetType().Name == "MessageBoxForm", box =>
    {
      text = box.Text + "\n" + string.Join("\n", box.GetType()
        .GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
      box.Close();
    });
    return () => text;
  }

  /// <summary>Chooses the file in the next open or save dialog, typed into its file name box.</summary>
  public static void ChooseFile(string path)
  {
    WhenShown(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", dialog =>
    {
      Label label = dialog.Controls.OfType<Label>().First(l => l.Text == "File name:");
      dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox))
        .OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
      dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
    });
  }

  /// <summary>Reads a private field, such as a designer's control.</summary>
  public static T Get<T>(object owner, string name)
  {
    for(Type type = owner.GetType(); type != null; type = type.BaseType)
    {
      FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
      if(field != null)
        return (T)field.GetValue(owner);
    }
    throw new MissingFieldException(owner.GetType().Name, name);
  }

  /// <summary>Calls a private method, such as an event handler.</summary>
  public static object Call(object owner, string name, params object[] args)
  {
    for(Type type = owner.GetType(); type != null; type = type.BaseType)
    {
      MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
      if(method != null)
        return method.Invoke(owner, args);
    }
    throw new MissingMethodException(owner.GetType().Name, name);
  }
}
