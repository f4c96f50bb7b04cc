using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs a piece of the program on the test's thread and answers each modal dialog that it opens,
/// so that no test waits on a click. The rules are pairs of a text and an answer: the first rule
/// whose text the message (or the title of another dialog) contains gives the answer, a
/// DialogResult that closes the dialog or an Action that works the dialog's form and closes it;
/// with no rule, OK. It returns the text of each message box and the title of each other dialog.
/// </summary>
static class Dialogs
{
    private static int depth;

    public static List<string> Answer(Action action, params object[] rules)
    {
        List<string> seen = new List<string>();
        Exception failure = null;
        // Each answered dialog, with how to close it again: an answer that comes before the
        // dialog's own message loop runs is lost on Mono. Dialogs open before this call belong to
        // an outer call, which answers them; only the innermost call answers.
        Dictionary<Form, Action> answered = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToDictionary(f => f, f => (Action)null);
        int level = ++depth;
        Timer timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            if (level != depth)
                return;
            foreach (Form f in answered.Keys.Where(f => !f.Visible).ToList())
                answered.Remove(f);
            foreach (Action close in answered.Values.Where(close => close != null).ToList())
                close();
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.ContainsKey(f));
            if (dialog == null)
                return;
            FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string text = field != null ? (string)field.GetValue(dialog) : dialog.Text;
            seen.Add(text);
            object answer = DialogResult.OK;
            for (int i = rules.Length - 2; i >= 0; i -= 2)
            {
                if (text.Contains((string)rules[i]))
                    answer = rules[i + 1];
            }
            if (!(answer is Action<Form>))
            {
                answered[dialog] = () => dialog.DialogResult = (DialogResult)answer;
                answered[dialog]();
                return;
            }
            // Run outside the Tick: Mono fires no Tick while one runs, so a dialog opened by the
            // answer would wait for ever.
            answered[dialog] = null;
            dialog.BeginInvoke((MethodInvoker)delegate
            {
                try
                {
                    ((Action<Form>)answer)(dialog);
                }
                catch (Exception error)
                {
                    failure = failure ?? error;
                }
                answered[dialog] = dialog.Close;
                dialog.Close();
            });
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            depth--;
            timer.Stop();
            timer.Dispose();
        }
        if (failure != null)
            throw failure;
        return seen;
    }

    /// <summary>
    /// Answers a file dialog: picks the filter (1-based), types the path and presses Save or Open.
    /// </summary>
    public static Action<Form> File(string path, int filter = 1)
    {
        // Mono's file dialog opens in the last folder used, or else on the desktop, and refuses
        // to go on when that folder is missing: the last one may be a finished test's folder.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        return form =>
        {
            foreach (Control control in form.Controls)
            {
                ComboBox box = control as ComboBox;
                if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDownList && box.Items.Count > 0)
                    box.SelectedIndex = filter - 1;
            }
            foreach (Control control in form.Controls)
            {
                ComboBox box = control as ComboBox;
                if (box != null && box.GetType() == typeof(ComboBox) && box.DropDownStyle != ComboBoxStyle.DropDownList)
                    box.Text = path;
            }
            foreach (Control control in form.Controls)
            {
                if (control is Button && (control.Text == "Save" || control.Text == "Open"))
                    ((Button)control).PerformClick();
            }
        };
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

    public static void Click(object target, string handler)
    {
        Call(target, handler, null, EventArgs.Empty);
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
    }
}
