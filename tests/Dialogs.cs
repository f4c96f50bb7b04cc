using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a piece of the program on the test's thread and answers, in turn, each modal dialog that
/// it opens, so that no test waits on a click. An answer is a DialogResult that closes the dialog,
/// or an Action that works the dialog's form; once the answers run out, each dialog is closed
/// with OK. It returns the text of each message box, and the title of each other dialog.
/// </summary>
static class Dialogs
{
    public static List<string> Answer(Action action, params object[] answers)
    {
        List<string> seen = new List<string>();
        Queue<object> queue = new Queue<object>(answers);
        HashSet<Form> busy = new HashSet<Form>();
        Timer timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            busy.RemoveWhere(f => !f.Visible);
            Form dialog = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Modal && f.Visible && !busy.Contains(f))
                    dialog = f;
            }
            if (dialog == null)
                return;
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
            object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            busy.Add(dialog);
            if (answer is Action<Form>)
                ((Action<Form>)answer)(dialog);
            else
                dialog.DialogResult = (DialogResult)answer;
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
        return seen;
    }

    public static object Call(object target, string method, params object[] args)
    {
        try
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
    }
}
