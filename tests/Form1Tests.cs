/*
 * Drives the account-number payment screen that Continue(true, …) hands to each test, using UPS,
 * TXT, XLS and extensionless files. The files are loaded with Dialogs.Answer rules, and the grid,
 * the count and total labels and PayrollClass's static fields are checked. Accounts here are 16
 * digits, and shorter ones typed in are padded with zeros both in the table and in exported files.
 * The export test chooses the layout by the Save As filter, 1 for UPS and 2 for TXT, and reads
 * each file back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Payroll = PayrollClass.PayrollClass;
using static PayrollClassTests;

public class Form1Tests : ScreenTest
{
    /// <summary>
    /// Three UPS lines: two valid payees with 16-digit accounts, and REYES, whose account ends in X
    /// and so goes to the invalid dialog. The valid amounts total 4,000.50.
    /// </summary>
    private string Ups()
    {
        return Write("PAY.UPS",
            Fixed("001", "000000150000", "0012345678901234", Names("DELA CRUZ", "JUAN")),
            Fixed("001", "000000250050", "0012345678901235", Names("SANTOS", "MARIA")),
            Fixed("001", "000000010000", "001234567890123X", Names("REYES", "ANA")));
    }

    /// <summary>
    /// Shared rules: close the invalid dialog, discard its rows, and answer No to editing so the
    /// file keeps its own date.
    /// </summary>
    private static readonly object[] KeepFileDate = { "Invalid Account/s", (Action<Form>)(form => Dialogs.Click(form, "cmdClose_Click")),
        "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.No };

    [Fact]
    public void Browse_LoadsUpsTxtAndXls_WithTheInvalidDialogAndBothDateAnswers()
    {
        string ups = Ups();
        string txt = Write("PAY.TXT", "001,001,1234," + PayDate.ToString("yyyyMMdd") + ",1500.00,1234567890123,DELA CRUZ,JUAN");
        Continue(true, screen =>
        {
            var seen = Load(screen, ups, KeepFileDate);
            Assert.Contains("Invalid Account/s", seen);
            Assert.Equal("Total amount: 4,000.50", Text(screen, "LBLAMOUNT"));
            // The working copy is named after the pay date as MMddyy and keeps the file's UPS
            // extension.
            Assert.Equal("C:\\UPL_FILE_FOLDER\\PAY01234_" + PayDate.ToString("MMddyy") + ".UPS", Payroll.tempo_ups);

            // The XLS is made from the screen's own table, so loading it again must give the same
            // two 16-digit accounts.
            Payroll.export_to_file_pde.export_to_file(Table(screen), Path.Combine(Folder, "PAY.XLS"));
            Load(screen, Path.Combine(Folder, "PAY.XLS"), "Do you want to edit", DialogResult.Yes);
            Assert.Equal(new[] { "0012345678901234", "0012345678901235" }, Table(screen).Rows.Cast<DataRow>().Select(r => r["AccountNo"]));
            // The No answer above made the file's date the screen's date.
            Assert.All(Table(screen).Rows.Cast<DataRow>(), r => Assert.Equal(PayDate.ToString("MM/dd/yyyy"), r["Date"]));

            // The TXT line is one comma-separated payee, so it loads as a single record.
            Load(screen, txt, "Do you want to edit", DialogResult.No);
            Assert.Equal("Total number of Record(s): 1", Text(screen, "lblCount"));

            // Dated 010120, before today, this file fails the date check after the No, and Add
            // then has no file to work on.
            string past = Write("PAST.UPS", Fixed("001", "000000150000", "0012345678901234", Names("DELA CRUZ", "JUAN"), "010120"));
            Assert.Contains("Invalid date on file, it must be greater than or equal to the system date!", Load(screen, past, "Do you want to edit", DialogResult.No));
            Assert.Equal(new[] { "Please select Payroll File" }, Dialogs.Answer(() => Dialogs.Click(screen, "btnAdd_Click")));
        });
    }

    [Fact]
    public void Browse_LoadsOnTheScreensOwnThread()
    {
        // The folder name carries a dot and the second file has no extension. extensionname must
        // reflect only the file name: UPS first, then empty.
        Directory.CreateDirectory(Path.Combine(Folder, "my.dir"));
        string ups = Write("my.dir/PAY.UPS", Fixed("001", "000000150000", "0012345678901234", Names("DELA CRUZ", "JUAN")));
        // The first two lines of Ups(), the valid payees, so the count reads 2.
        string bare = Write("my.dir/PAYROLL", File.ReadAllLines(Ups()).Take(2).ToArray());
        Continue(true, screen =>
        {
            BrowseForFile(screen, ups, "Do you want to edit", DialogResult.Yes);
            Assert.Equal("Total number of Record(s): 1", Text(screen, "lblCount"));
            Assert.Equal("UPS", Payroll.extensionname);
            BrowseForFile(screen, bare, "Do you want to edit", DialogResult.Yes);
            Assert.Equal("Total number of Record(s): 2", Text(screen, "lblCount"));
            Assert.Equal("", Payroll.extensionname);
        });
    }

    [Fact]
    public void InvalidDialog_CorrectedPayee_KeepsItsSixteenDigitAccount_InTheGridAndTheSavedFile()
    {
        // GARCIA has code 002 and loads as invalid. Fixing the code to 001 moves the record to the
        // table with all 16 account digits kept.
        string ups = Write("PAY.UPS", Fixed("001", "000000150000", "0012345678901234", Names("DELA CRUZ", "JUAN")),
            Fixed("002", "000000100000", "0000001234567893", Names("GARCIA", "ANA")));
        Action<Form> correct = form =>
        {
            Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Type(form, "txtTransCode", "001");
            Assert.Equal(new[] { "Record successfully changed!" }, Dialogs.Answer(() => Dialogs.Click(form, "cmdSave_Click")));
            Dialogs.Click(form, "cmdClose_Click");
        };
        Continue(true, screen =>
        {
            Load(screen, ups, "Invalid Account/s", correct, "Do you want to edit", DialogResult.No);
            Assert.Equal("0000001234567893", Table(screen).Rows[1]["AccountNo"]);
            Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", Dialogs.File(Path.Combine(Folder, "COPY"), 1));
            // In the UPS layout the name follows the account with no gap, so the 16 digits must
            // sit right before GARCIA.
            Assert.Contains("0000001234567893GARCIA", File.ReadAllText(Path.Combine(Folder, "COPY.UPS")));
        });
    }

    [Fact]
    public void AddUpdateDelete_RefuseEachWrongField_AndKeepCountAndTotal()
    {
        string ups = Ups();
        Continue(true, screen =>
        {
            Load(screen, ups, KeepFileDate);
            // Laid out as in the card screen. 12345678901235 pads to 0012345678901235, SANTOS's
            // account, so the duplicate check compares padded values.
            string[][] refusals =
            {
                new[] { "PENDUKO", "PEDRO", "", "1234567890123", "Blank Amount not accepted!" },
                new[] { "PENDUKO", "PEDRO", "0", "1234567890123", "Zero Amount not accepted!" },
                new[] { "PENDUKO", "PEDRO", "abc", "1234567890123", "Invalid amount" },
                new[] { "PENDUKO", "PEDRO", "100", "", "Blank Account Number not accepted!" },
                new[] { "PENDUKO", "PEDRO", "100", "123456789", "Invalid Account Number" },
                new[] { "PENDUKO", "PEDRO", "100", "12345678901235", "Account 12345678901235 already exist. Duplicate Account Number not allowed!" },
            };
            foreach (string[] r in refusals)
                Assert.Equal(r[4], Save(screen, r).Last());
            // Thirteen digits pad to 0001234567890123.
            Save(screen, "PENDUKO", "PEDRO", "100", "1234567890123");
            Assert.Equal("0001234567890123", Table(screen).Rows[2]["AccountNo"]);
            Assert.Equal(new[] { "There are pending record(s) to be saved. Discard Changes?" },
                Dialogs.Answer(() => Dialogs.Click(screen, "button1_Click"), "Discard Changes?", DialogResult.No));

            // This screen's grid handler carries a _1 suffix. MARIA at row 1 goes to 2,000.00, and
            // deleting JUAN then leaves 2,000.00 + 100.00 = 2,100.00.
            Dialogs.Call(screen, "dataGridView1_CellContentClick_1", null, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("MARIA", Text(screen, "tFname"));
            Type(screen, "tAmount", "2000");
            Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to update", DialogResult.Yes);
            Assert.Equal("2,000.00", Table(screen).Rows[1]["Amount"]);

            Dialogs.Call(screen, "dataGridView1_CellContentClick_1", null, new DataGridViewCellEventArgs(0, 0));
            Dialogs.Answer(() => Dialogs.Click(screen, "btnDelete_Click"), "Are you sure", DialogResult.Yes);
            Assert.Equal("Total number of Record(s): 2", Text(screen, "lblCount"));
            Assert.Equal("Total amount: 2,100.00", Text(screen, "LBLAMOUNT"));
        });
    }

    [Fact]
    public void Search_ByAccountAndByLastName_SelectsThePickedPayee_AndRefusesBadInput()
    {
        string ups = Ups();
        Continue(true, screen =>
        {
            Load(screen, ups, KeepFileDate);
            // The dialog title here is Search Record/s. Finding SANTOS by full account sets
            // rowindex to 1, and the update goes to that table row.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s", Search(0, "0012345678901235", "1 record(s) found!"));
            Assert.Equal(1, Dialogs.Field<int>(screen, "rowindex"));
            Assert.Equal("SANTOS", Text(screen, "tLName"));
            Type(screen, "tAmount", "10");
            Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to update", DialogResult.Yes);
            Assert.Equal("10.00", Table(screen).Rows[1]["Amount"]);

            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s", Search(1, "dela", "1 record(s) found!"));
            Assert.Equal(0, Dialogs.Field<int>(screen, "rowindex"));

            // Sorted by name, the searched payee is the grid's second row and the third of the table.
            Save(screen, "PENDUKO", "PEDRO", "100", "1234567890");
            DataGridView grid = Dialogs.Field<DataGridView>(screen, "dataGridView1");
            grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            // The search uses the padded 16-digit form, and the update lands on PENDUKO's table
            // row 2 rather than grid row 1.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s", Search(0, "0000001234567890", "1 record(s) found!"));
            Type(screen, "tAmount", "20");
            Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to update", DialogResult.Yes);
            Assert.Equal(new[] { "DELA CRUZ, JUAN 1,500.00", "SANTOS, MARIA 10.00", "PENDUKO, PEDRO 20.00" },
                Table(screen).Rows.Cast<DataRow>().Select(r => r["emp_name"] + " " + r["Amount"]));
            // ZULU sorts last in the ascending grid, so grid row 3 picks it.
            Save(screen, "ZULU", "ZED", "100", "1234567899");
            Dialogs.Call(screen, "dataGridView1_CellContentClick_1", null, new DataGridViewCellEventArgs(0, 3));
            Assert.Equal("ZULU", Text(screen, "tLName"));
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s",
                Search(0, "", "Please input Employee's Account Number to search!"));
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Record/s",
                Search(0, "12a", "Account Number must be in numeric format!"));
        });
    }

    [Fact]
    public void SavePaymentFile_InEachFilterLayout_LoadsBack_AndACancelledDialogWritesNoCopy()
    {
        string ups = Ups();
        Continue(true, screen =>
        {
            Load(screen, ups, KeepFileDate);
            var seen = Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", DialogResult.Cancel);
            Assert.Equal("Exporting of File cancelled!", seen.Last());
            Assert.DoesNotContain(Directory.GetFiles(Folder).Select(Path.GetFileName), n => !n.StartsWith("C:\\") && n != "PAY.UPS");

            // Filter 1 writes the UPS layout. The copy and tempo_ups both equal the two valid
            // source lines.
            Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", Dialogs.File(Path.Combine(Folder, "COPY"), 1));
            Assert.Equal(File.ReadAllLines(ups).Take(2), File.ReadAllLines(Path.Combine(Folder, "COPY.UPS")));
            Assert.Equal(File.ReadAllLines(ups).Take(2), File.ReadAllLines(Payroll.tempo_ups));

            // Filter 2 writes the TXT layout, one comma-separated line per payee carrying the full
            // 16 digits. It leaves no tempo_txt, leaves tempo_ups as it was, and the TXT parses
            // back to 2 rows.
            Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", Dialogs.File(Path.Combine(Folder, "COPY"), 2));
            string[] txt = File.ReadAllLines(Path.Combine(Folder, "COPY.TXT"));
            Assert.Equal("001,001,1234," + PayDate.ToString("yyyyMMdd") + ",1500.00,0012345678901234,DELA CRUZ,JUAN", txt[0]);
            Assert.False(File.Exists(Payroll.tempo_txt));
            Assert.Equal(File.ReadAllLines(ups).Take(2), File.ReadAllLines(Payroll.tempo_ups));
            Assert.Equal(2, PayrollClassTests.Load(Path.Combine(Folder, "COPY.TXT")).Tables["dtPayroll"].Rows.Count);
        });
    }

    [Fact]
    public void ViewPaymentReport_ShowsThePayees_AndBackAsksOnlyWithPendingChanges()
    {
        string ups = Ups();
        int shown = -1;
        Continue(true, screen =>
        {
            Load(screen, ups, KeepFileDate);
            // Counted inside the screen's run and checked after Continue returns: the two valid
            // payees.
            shown = ReportThenBack(screen);
        });
        Assert.Equal(2, shown);
    }
}
