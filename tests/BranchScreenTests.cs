/*
 * Drives the branch screen through its load, report, convert, search and ZALRIRO actions, using
 * files written to a test folder. Each test answers the dialogs the screen raises and checks
 * labels, tables and written files. The constructor sets the static values that the branch start
 * reads from settings. The helpers build fixed-width files, run the screen's load directly and
 * read its private fields.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UPLFileCreator;
using Xunit;
using Payroll = PayrollClass.PayrollClass;
using static PayrollClassTests;

public class BranchScreenTests : ScreenTest
{
    private readonly frm_branch_viewer screen;

    public BranchScreenTests()
    {
        // What the branch start sets from the settings.
        Payroll.branch_code = "777";
        // 9999 does not match the company code 1234 that the test files carry, so ZALRIRO
        // functions stay restricted unless a test changes this.
        Payroll.zalriro_mode = "9999";
        Payroll.service_fee = "50.00";
        // Cleared so that no company code from an earlier test carries over through the static
        // field.
        Payroll.company_code = null;
        screen = new frm_branch_viewer();
        screen.Show();
    }

    public override void Dispose()
    {
        screen.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// Writes one fixed-width line per code, each with amount 1,500.00 and account 001234567890123
    /// plus the line's index. The code is the transaction code, so "001" makes a valid line and
    /// "002" a rejected one.
    /// </summary>
    private string Ups(string name, params string[] codes)
    {
        return Write(name, codes.Select((code, i) =>
            Fixed(code, "000000150000", "001234567890123" + i, Names("PAYEE" + i, "JUAN"))).ToArray());
    }

    /// <summary>
    /// What Browse does once a file is picked: the load that its thread runs.
    /// </summary>
    private System.Collections.Generic.List<string> Browse(string path, params object[] rules)
    {
        // Puts the file name in the screen's dialog and calls do_payroll_thread on the test
        // thread; the rules answer the dialogs it raises, and the list returned holds the messages
        // seen.
        Dialogs.Field<OpenFileDialog>(screen, "oFile").FileName = path;
        return Dialogs.Answer(() => Dialogs.Call(screen, "do_payroll_thread"), rules);
    }

    private DataTable Table()
    {
        // The screen's working table, which is null after a load is rejected or terminated.
        return Dialogs.Field<DataTable>(screen, "dt");
    }

    [Fact]
    public void Browse_AllValidSomeInvalidOrAllInvalid_EachGoesItsOwnWay()
    {
        Assert.Empty(Browse(Write("EMPTY.TXT")));
        Assert.Equal("0 valid and 0 invalid record/s loaded", Text(screen, "lbl_message"));
        Assert.Equal(new[] { "No file loaded yet!" }, Dialogs.Answer(() => Dialogs.Click(screen, "button4_Click")));

        var seen = Browse(Ups("PAY.UPL", "001", "001"));
        Assert.StartsWith("File has been loaded successfully with 2 total number of record/s!", seen.Single());
        Assert.Equal("Total number of Record/s: 2", Text(screen, "lblCount"));
        // After an all-valid load, every row's BrCode is the screen's branch code 777.
        Assert.All(Table().Rows.Cast<DataRow>(), r => Assert.Equal("777", r["BrCode"]));

        // Answering No to going on with the valid part of a mixed file clears the counts, the
        // table and the grid.
        seen = Browse(Ups("PAY.UPS", "001", "002"), "Would you like to proceed", DialogResult.No);
        Assert.Equal("Payroll File processing has been terminated!", seen.Last());
        Assert.Equal(new[] { "Total number of Record/s: 0", "Total amount: 0" }, new[] { Text(screen, "lblCount"), Text(screen, "LBLAMOUNT") });
        Assert.Null(Table());
        Assert.Null(Dialogs.Field<DataGridView>(screen, "dataGridView1").DataSource);

        string copy = Path.Combine(Folder, "NEW");
        // Answering Yes and saving writes only the valid first line, and the working copy
        // tempo_ups holds the same lines.
        seen = Browse(Ups("PAY.UPS", "001", "002"), "Would you like to proceed", DialogResult.Yes, "Save As", Dialogs.File(copy));
        Assert.StartsWith("New File has been created with 1 total number of record/s.", seen.Last());
        Assert.Equal(File.ReadAllLines(Path.Combine(Folder, "PAY.UPS")).Take(1), File.ReadAllLines(copy + ".ups"));
        Assert.Equal(File.ReadAllLines(copy + ".ups"), File.ReadAllLines(Payroll.tempo_ups));
        Assert.Equal("001", Table().Rows[0]["BrCode"]);

        seen = Browse(Ups("PAY.UPS", "002"));
        Assert.StartsWith("1 INVALID Payroll records.", seen.Single());
        Assert.Equal(new[] { "Total number of Record/s: 0", "Total amount: 0" }, new[] { Text(screen, "lblCount"), Text(screen, "LBLAMOUNT") });
        Assert.Null(Table());
    }

    [Fact]
    public void Browse_LoadsOnTheScreensOwnThread()
    {
        // Going on with the valid payees writes the new file there and then, with the branch's code.
        string copy = Path.Combine(Folder, "NEW");
        // Unlike Browse, the load here goes through BrowseForFile rather than a direct call to
        // do_payroll_thread.
        BrowseForFile(screen, Ups("PAY.UPL", "001", "001", "002"), "Would you like to proceed", DialogResult.Yes, "Save As", Dialogs.File(copy));
        Assert.Equal("Total number of Record/s: 2", Text(screen, "lblCount"));
        // Characters 3 to 6 of each line are the branch field, so both lines carry 777.
        Assert.Equal(new[] { "777", "777" }, File.ReadAllLines(copy + ".ups").Select(line => line.Substring(3, 3)));
    }

    [Fact]
    public void Reports_ShowTheValidAndInvalidRows_OrSayNoRecordFound()
    {
        Assert.Equal(new[] { "NO RECORD FOUND!" }, Dialogs.Answer(() => Dialogs.Click(screen, "button2_Click")));
        Assert.Equal(new[] { "NO RECORD FOUND!" }, Dialogs.Answer(() => Dialogs.Click(screen, "button3_Click_1")));
        // Cancelling Save As still leaves the mixed load in place, with two valid rows and one
        // invalid row.
        Browse(Ups("PAY.UPS", "001", "001", "002"), "Would you like to proceed", DialogResult.Yes, "Save As", DialogResult.Cancel);
        int rows = -1;
        // Reads the row count of the grid inside the shown report window, then closes the window
        // so the click returns.
        Action<Form> count = report =>
        {
            rows = report.Controls[0].Controls.OfType<DataGridView>().Single().Rows.Count;
            report.Close();
        };
        Dialogs.Answer(() => Dialogs.Click(screen, "button2_Click"), "Payroll Master List", count);
        Assert.Equal(2, rows);
        Dialogs.Answer(() => Dialogs.Click(screen, "button3_Click_1"), "Invalid Payroll Record/s", count);
        Assert.Equal(1, rows);
    }

    [Fact]
    public void ConvertTxtToUps_WritesTheUpsLayout_RefusesUps_AndACancelWritesNoCopy()
    {
        Browse(Ups("PAY.UPS", "001"));
        // Only a delimited text file can be converted, so a loaded UPS file is refused.
        Assert.Equal(new[] { "SYSTEM CAN ONLY CONVERT TEXT FILE (CSV FORMAT)" }, Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click")));

        string txt = Write("PAY.TXT", "001,001,1234," + PayDate.ToString("yyyyMMdd") + ",1500.00,12345678901230,PAYEE0,JUAN");
        Browse(txt);
        var seen = Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", DialogResult.Cancel);
        Assert.Equal("Exporting of File cancelled!", seen.Last());
        Assert.DoesNotContain(Directory.GetFiles(Folder).Select(Path.GetFileName), n => !n.StartsWith("C:\\") && !n.StartsWith("PAY."));

        Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", Dialogs.File(Path.Combine(Folder, "CONVERTED")));
        // The expected line starts with transaction code 001, the screen's branch 777 and company
        // 1234. The rest follows the fixed layout, with the account padded to 16 digits.
        string expected = "0017771234" + Fixed("001", "000000150000", "0012345678901230", Names("PAYEE0", "JUAN")).Substring(10);
        Assert.Equal(new[] { expected }, File.ReadAllLines(Path.Combine(Folder, "CONVERTED.ups")));
        Assert.Equal(new[] { expected }, File.ReadAllLines(Payroll.tempo_ups));
        // Loading the converted file again gives back the padded account.
        Assert.Equal("0012345678901230", PayrollClassTests.Load(Path.Combine(Folder, "CONVERTED.ups")).Tables["dtPayroll"].Rows[0]["AccountNo"]);
    }

    [Fact]
    public void Search_ByAccountAndByLastName_SelectsThePickedRow()
    {
        Browse(Ups("PAY.UPS", "001", "001", "001"));
        // The three lines differ only in the last account digit and the name's index, so account
        // ...232 is row 2 and PAYEE1 is row 1.
        Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s", Search(0, "0012345678901232", "1 record(s) found!"));
        Assert.Equal(2, Dialogs.Field<int>(screen, "rowindex"));
        Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s", Search(1, "PAYEE1", "1 record(s) found!"));
        Assert.Equal(1, Dialogs.Field<int>(screen, "rowindex"));
        Assert.True(Dialogs.Field<DataGridView>(screen, "dataGridView1")[0, 1].Selected);
    }

    [Fact]
    public void Zalriro_TakesTheFeeOffAndCreatesTheFile_OnlyForItsCompany()
    {
        Assert.Equal(new[] { "No file loaded yet!" }, Dialogs.Answer(() => Dialogs.Click(screen, "button4_Click")));
        Browse(Ups("PAY.UPS", "001"));
        // Company 1234 does not match zalriro_mode 9999, so the function is refused.
        Assert.StartsWith("Execution of this function is restricted!", Dialogs.Answer(() => Dialogs.Click(screen, "button4_Click")).Single());

        Payroll.zalriro_mode = "1234";
        var seen = Browse(Ups("PAY.UPS", "001", "001"));
        Assert.StartsWith("You have loaded a ZALRIRO Payroll File!", seen.Last());
        // Each of the two payees is paid 1,500.00 less the 50.00 service fee, and 2 × 1,450.00
        // gives 2,900.00.
        Assert.Equal("Total amount: 2,900.00", Text(screen, "LBLAMOUNT"));
        Dialogs.Answer(() => Dialogs.Click(screen, "button4_Click"), "Save As", Dialogs.File(Path.Combine(Folder, "ZALRIRO")));
        // Characters 16 to 28 of each line are the amount field: 145000 centavos for 1,450.00.
        Assert.All(File.ReadAllLines(Path.Combine(Folder, "ZALRIRO.ups")), line => Assert.Equal("000000145000", line.Substring(16, 12)));
    }

    [Fact]
    public void BackToMainScreen_ClosesTheScreen()
    {
        Dialogs.Click(screen, "button1_Click");
        Assert.False(screen.Visible);
    }
}
