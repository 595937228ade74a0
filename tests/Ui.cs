using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Drives the programs' forms in the test's own thread: pumps their messages, finds controls by
/// name, and answers the message boxes they show (recording their texts).
/// </summary>
public static class Ui
{
    public static readonly List<string> Messages = new List<string>();
    public static DialogResult Answer = DialogResult.OK;
    private static System.Windows.Forms.Timer answerer;

    public static void Start()
    {
        Messages.Clear();
        Answer = DialogResult.OK;
        if (answerer == null)
        {
            answerer = new System.Windows.Forms.Timer { Interval = 50 };
            answerer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = Answer;
                    }
                    else if (form.Name == "frmPassword" && form.Visible)
                        form.Close();
                }
            };
        }
        answerer.Start();
    }

    /// <summary>Runs the message loop until the condition holds; false after the timeout.</summary>
    public static bool Pump(Func<bool> until, int milliseconds = 15000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!until())
        {
            if (watch.ElapsedMilliseconds > milliseconds)
                return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Application.DoEvents();
        return true;
    }

    public static T Open<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().FirstOrDefault();
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    public static void Click(Control root, string name)
    {
        Find<Button>(root, name).PerformClick();
    }

    /// <summary>Takes a form's FormClosing handler off, so that disposing it cannot end the test run.</summary>
    public static void Defuse(Form form, string handler)
    {
        typeof(Form).GetEvent("FormClosing").RemoveEventHandler(form, Delegate.CreateDelegate(typeof(FormClosingEventHandler), form,
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)));
    }

    /// <summary>Closes every form the test left open.</summary>
    public static void CloseAll()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
        {
            form.Dispose();
        }
        if (answerer != null)
            answerer.Stop();
        Application.DoEvents();
    }

    public static object Field(object target, string name)
    {
        return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
    }
}
