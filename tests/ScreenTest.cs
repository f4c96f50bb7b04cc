using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UPLFileCreator;
using Payroll = PayrollClass.PayrollClass;

/// <summary>
/// Runs the program's screens in a working folder of their own, where its C:\ paths become plain
/// names, as the README's start does.
/// </summary>
public abstract class ScreenTest : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "upl-" + Guid.NewGuid().ToString("N"));
    private readonly string previous = Environment.CurrentDirectory;
    public static readonly DateTime PayDate = PayrollClassTests.PayDate;

    protected ScreenTest()
    {
        Directory.CreateDirectory(Folder);
        Environment.CurrentDirectory = Folder;
    }

    public virtual void Dispose()
    {
        Environment.CurrentDirectory = previous;
        Directory.Delete(Folder, true);
    }

    public string Write(string name, params string[] lines)
    {
        File.WriteAllLines(Path.Combine(Folder, name), lines);
        return Path.Combine(Folder, name);
    }

    public static string Text(Control form, string name)
    {
        return Dialogs.Field<Control>(form, name).Text;
    }

    public static void Type(Control form, string name, string text)
    {
        Dialogs.Field<Control>(form, name).Text = text;
    }

    /// <summary>
    /// Fills the home screen and presses Continue; the payment screen that opens is worked by
    /// `work` and then closed. The rules answer the dialogs on the way (see Dialogs.Answer).
    /// </summary>
    public static List<string> Continue(bool fastbuck, Action<Form> work, params object[] rules)
    {
        using (frm_homeCorp home = new frm_homeCorp())
        {
            home.fastbuck = fastbuck;
            home.Show();
            Fill(home);
            Action<Form> screen = form =>
            {
                try { work(form); }
                finally { form.Close(); }
            };
            return Dialogs.Answer(() => Dialogs.Click(home, "btn_paymentCash_Click"),
                rules.Concat(new object[] { fastbuck ? "Fastbuck" : "Upload File Generator", screen }).ToArray());
        }
    }

    public static void Fill(frm_homeCorp home)
    {
        Type(home, "tAcctNoCash", "1234567890123");
        Type(home, "tCompNameCash", "Contoso Payroll");
        Type(home, "tNameCash", "1234");
        Type(home, "tMaintCash", "Makati");
        Type(home, "tCodeCash", "001");
        Type(home, "tprepbyCash", "Ana");
        Type(home, "tcheckCash", "Ben");
        Type(home, "tapp1Cash", "Cy");
        Type(home, "tapp2Cash", "Dee");
        Dialogs.Field<DateTimePicker>(home, "dtDateCash").Value = DateTime.Today;
    }

    /// <summary>
    /// What the screens' Browse does once a file is picked: the loader runs with the picked path.
    /// </summary>
    public static List<string> Load(Form screen, string path, params object[] rules)
    {
        Type(screen, "tDbFile", path);
        Payroll.extensionname = path.Substring(path.Length - 3);
        return Dialogs.Answer(() => Dialogs.Call(screen, "open_fastback_class", path), rules);
    }

    /// <summary>
    /// Browse as a user does: the file is picked in the open dialog and the load's thread runs, its
    /// dialogs answered by the rules, until the totals change. The grid must get its source on
    /// the screen's own thread, the one that runs this.
    /// </summary>
    public static void BrowseForFile(Form screen, string path, params object[] rules)
    {
        List<System.Threading.Thread> threads = new List<System.Threading.Thread>();
        Dialogs.Field<DataGridView>(screen, "dataGridView1").DataSourceChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread);
        string before = Text(screen, "lblCount");
        DateTime end = DateTime.Now.AddSeconds(20);
        Dialogs.Answer(() =>
        {
            Dialogs.Click(screen, "Browse_Click");
            while (Text(screen, "lblCount") == before && DateTime.Now < end)
                Application.DoEvents();
        }, new object[] { "Open", Dialogs.File(path) }.Concat(rules).ToArray());
        Xunit.Assert.Equal(new[] { System.Threading.Thread.CurrentThread }, threads);
    }

    /// <summary>
    /// Add, then the last name, first name, amount and card number, then Save, answering Yes.
    /// </summary>
    public static List<string> Save(Form screen, params string[] fields)
    {
        Dialogs.Click(screen, "btnAdd_Click");
        Type(screen, "tLName", fields[0]);
        Type(screen, "tFname", fields[1]);
        Type(screen, "tAmount", fields[2]);
        Type(screen, "tAccountNo", fields[3]);
        return Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to save", DialogResult.Yes);
    }

    /// <summary>
    /// Works a search dialog: searches by card or account number (0) or last name (1), checks the
    /// message, and picks the first row found, or closes the dialog when none is expected.
    /// </summary>
    public static Action<Form> Search(int by, string text, string expected)
    {
        return form =>
        {
            Dialogs.Field<ComboBox>(form, "cboSearchBy").SelectedIndex = by;
            Type(form, "txtSearchRecord", text);
            Xunit.Assert.Equal(new[] { expected }, Dialogs.Answer(() => Dialogs.Click(form, "cmdSearch_Click")));
            if (expected == "1 record(s) found!")
                Dialogs.Call(form, "grdRecordSearched_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            else
                form.Close();
        };
    }

    /// <summary>
    /// View Payment Report, then Back to main screen: it asks (answered No) while a payee has a
    /// pending change, and closes the screen without asking once there is none. Returns the
    /// number of rows that the report showed.
    /// </summary>
    public static int ReportThenBack(Form screen)
    {
        int shown = -1;
        Dialogs.Answer(() => Dialogs.Click(screen, "button2_Click"), "Payroll Master List", (Action<Form>)(report =>
            shown = report.Controls[0].Controls.OfType<DataGridView>().Single().Rows.Count));
        Table(screen).Rows[0]["Amount"] = "1.00";
        Xunit.Assert.Equal(new[] { "There are pending record(s) to be saved. Discard Changes?" },
            Dialogs.Answer(() => Dialogs.Click(screen, "button1_Click"), "Discard Changes?", DialogResult.No));
        Xunit.Assert.True(screen.Visible);
        Table(screen).AcceptChanges();
        Xunit.Assert.Empty(Dialogs.Answer(() => Dialogs.Click(screen, "button1_Click")));
        Xunit.Assert.False(screen.Visible);
        return shown;
    }

    public static System.Data.DataTable Table(Form screen)
    {
        return Dialogs.Field<System.Data.DataTable>(screen, "dt");
    }
}
