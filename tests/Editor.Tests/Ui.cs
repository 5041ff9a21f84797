using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's forms as a user would: reaches their members by name, pumps the message
/// loop while a worker runs, and answers the message boxes and folder picker that come up.
/// </summary>
internal static class Ui
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Texts and captions of the message boxes answered so far.</summary>
    public static readonly List<string> Shown = new List<string>();

    private static System.Windows.Forms.Timer answering;

    /// <summary>When set, the folder a folder picker that comes up is answered with.</summary>
    public static string Folder;

    public static T Get<T>(object target, string name)
    {
        Type type = target.GetType();
        FieldInfo field = type.GetField(name, Any);
        return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, Any).GetValue(target));
    }

    public static void Set(object target, string name, object value)
    {
        target.GetType().GetField(name, Any).SetValue(target, value);
    }

    public static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
    }

    /// <summary>
    /// From now on every message box is answered with the button given (Yes or No where it asks,
    /// else its OK), and a folder picker with OK.
    /// </summary>
    public static void Answer(DialogResult answer)
    {
        Shown.Clear();
        if (answering != null)
            answering.Dispose();
        answering = new System.Windows.Forms.Timer { Interval = 50 };
        answering.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                Type type = form.GetType();
                if (type.Name == "MessageBoxForm")
                {
                    FieldInfo text = type.GetField("msgbox_text", Any);
                    Shown.Add(form.Text + "|" + (text == null ? null : text.GetValue(form)));
                    bool asks = form.Controls.OfType<Button>().Count() > 1;
                    form.DialogResult = asks ? answer : DialogResult.OK;
                }
                else if (Folder != null && type.FullName == "System.Windows.Forms.CommonDialog+DialogForm" && form.AcceptButton != null)
                {
                    ((FolderBrowserDialog)type.GetField("owner", Any).GetValue(form)).SelectedPath = Folder;
                    form.AcceptButton.PerformClick();
                }
                else if (type.FullName == "System.Windows.Forms.CommonDialog+DialogForm" && form.AcceptButton != null)
                    form.AcceptButton.PerformClick();
            }
        };
        answering.Start();
    }

    /// <summary>Pumps messages until the condition holds, for at most a minute.</summary>
    public static void Until(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddMinutes(1);
        while (!done())
        {
            if (DateTime.Now > end)
                throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>A shown main window, with message boxes answered with OK.</summary>
    public static MainForm Main()
    {
        Answer(DialogResult.OK);
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Loads a data folder the way Open does after its checks, and waits for the lists.</summary>
    public static void Load(MainForm form, string folder)
    {
        form.DataFolder = folder;
        Set(form, "progressForm", new ProgressForm());
        Get<System.ComponentModel.BackgroundWorker>(form, "ScanWorker").RunWorkerAsync();
        Until(() => Get<bool>(form, "showProgress") && Shown.Count > 0);
    }
}
