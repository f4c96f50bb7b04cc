/*
 * Drives the card-number payment screen that Continue(false, …) hands to each test, with CCC, XLS
 * and CSV files written for the test. Each test loads its file and answers every dialog with
 * Dialogs.Answer rules. A rule pairs a message text with a DialogResult or with an Action<Form>
 * that works the dialog. The tests then check the grid's table, the count and total labels, and
 * PayrollClass's static fields such as recdt, errdt and payroll_date_scr. The invalid-accounts
 * dialog is driven through its own handlers by reflection, and exported files are read back and
 * compared with the source lines.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Payroll = PayrollClass.PayrollClass;
using static PayrollClassTests;

public class CashScreenTests : ScreenTest
{
    /// <summary>
    /// Writes PAY.CCC with two valid payees and one with transaction code 002, which the screen
    /// sends to the invalid-accounts dialog; extra lines follow these three. Amounts carry two
    /// implied decimals, so 000000150000 and 000000250050 show as 1,500.00 and 2,500.50, totalling
    /// 4,000.50.
    /// </summary>
    private string Ccc(params string[] extra)
    {
        return Write("PAY.CCC", new[] {
            Fixed("001", "000000150000", "001234567890", Names("DELA CRUZ", "JUAN")),
            Fixed("001", "000000250050", "001234567891", Names("SANTOS", "MARIA")),
            Fixed("002", "000000030000", "001234567893", Names("LIM", "JOSE")) }.Concat(extra).ToArray());
    }

    /// <summary>
    /// Because this answer is an Action&lt;Form&gt;, Dialogs.Answer posts it to the dialog's
    /// message loop and then closes the form; it only clicks the close handler, leaving the invalid
    /// rows as they are.
    /// </summary>
    private static Action<Form> CloseInvalidDialog = form => Dialogs.Click(form, "cmdClose_Click");

    [Fact]
    public void Browse_LoadsCcc_ShowsInvalidDialog_AndYesGivesEveryRowTheHomeDate()
    {
        string path = Ccc();
        Continue(false, screen =>
        {
            // The first matching rule answers each dialog, and any dialog with no rule gets OK;
            // the Yes to editing is what puts today's date on each row, as checked below.
            var seen = Load(screen, path, "Invalid Account/s", CloseInvalidDialog, "Do you want to edit", DialogResult.Yes,
                "Discard these", DialogResult.Yes);
            Assert.Contains("Invalid Account/s", seen);
            // Only DELA CRUZ and SANTOS reach the table; LIM's row does not, so the total is
            // 1,500.00 + 2,500.50 = 4,000.50.
            Assert.Equal(2, Table(screen).Rows.Count);
            Assert.All(Table(screen).Rows.Cast<DataRow>(), r => Assert.Equal(DateTime.Today.ToString("MM/dd/yyyy"), r["Date"]));
            Assert.Equal("Total number of Record(s): 2", Text(screen, "lblCount"));
            Assert.Equal("Total amount: 4,000.50", Text(screen, "LBLAMOUNT"));
        });
    }

    [Fact]
    public void Browse_LoadsOnTheScreensOwnThread()
    {
        // One valid line, so the count below reads 1.
        string path = Write("PAY.CCC", Fixed("001", "000000150000", "001234567890", Names("DELA CRUZ", "JUAN")));
        Continue(false, screen =>
        {
            BrowseForFile(screen, path, "Do you want to edit", DialogResult.Yes);
            Assert.Equal("Total number of Record(s): 1", Text(screen, "lblCount"));
        });
    }

    [Fact]
    public void Browse_AnsweringNo_UnloadsAPastFile_AndKeepsAFutureOneWithItsWorkingFile()
    {
        // Its date field 010120 lies before today, so this file fails the date check.
        string past = Write("PAST.CCC", Fixed("001", "000000150000", "001234567890", Names("DELA CRUZ", "JUAN"), "010120"));
        string future = Write("PAY.CCC", Fixed("001", "000000150000", "001234567890", Names("DELA CRUZ", "JUAN")));
        Continue(false, screen =>
        {
            // No to editing keeps the file's own date, which fails the check against the system
            // date and leaves no table loaded.
            var seen = Load(screen, past, "Do you want to edit", DialogResult.No);
            Assert.Contains("Invalid date on file, it must be greater than or equal to the system date!", seen);
            Assert.Null(Table(screen));
            // With nothing loaded, Add only asks for a file.
            Assert.Equal(new[] { "Please select Payroll File" }, Dialogs.Answer(() => Dialogs.Click(screen, "btnAdd_Click")));

            // The same No on a file dated PayDate keeps it, sets payroll_date_scr to that date and
            // leaves a working copy named PAY01234_ plus the date as MMddyy under
            // C:\UPL_FILE_FOLDER.
            Load(screen, future, "Do you want to edit", DialogResult.No);
            Assert.Equal(1, Table(screen).Rows.Count);
            Assert.Equal(PayDate, Payroll.payroll_date_scr);
            Assert.True(File.Exists("C:\\UPL_FILE_FOLDER\\PAY01234_" + PayDate.ToString("MMddyy") + ".CCC"));
        });
    }

    [Fact]
    public void Browse_LoadsXlsAndCsv_AndSkipsTheInvalidDialogForCsv()
    {
        // Parses the three-row CCC and exports its dtPayroll table in the cash layout, so the XLS
        // carries the same payees.
        DataTable payees = PayrollClassTests.Load(Ccc()).Tables["dtPayroll"];
        Payroll.export_to_file_pde.export_to_file_cash(payees, Path.Combine(Folder, "PAY.XLS"));
        // Two comma-separated rows: the first dated PayDate as yyyyMMdd, the second with the bare
        // date 2026, which the screen rejects.
        string csv = Write("PAY.CSV", "001,001,1234," + PayDate.ToString("yyyyMMdd") + ",1500.00,1234567890,DELA CRUZ,JUAN",
            "001,001,1234,2026,100.00,1234567892,REYES,ANA");
        Continue(false, screen =>
        {
            Load(screen, Path.Combine(Folder, "PAY.XLS"), "Do you want to edit", DialogResult.Yes);
            Assert.Equal(2, Table(screen).Rows.Count);

            var seen = Load(screen, csv, "Do you want to edit", DialogResult.Yes);
            // The CSV's bad row goes straight to errdt without the invalid-accounts dialog, and
            // only the first row reaches the table.
            Assert.DoesNotContain("Invalid Account/s", seen);
            Assert.Equal(1, Table(screen).Rows.Count);
            Assert.Equal(1, Payroll.errdt.Rows.Count);
        });
    }

    [Fact]
    public void InvalidDialog_FillsFromTheClickedRow_SavesACorrectedPayee_DeletesAndCloses()
    {
        // Adds TAN with card 00123456789X, so the invalid dialog holds LIM and TAN.
        string path = Ccc(Fixed("001", "000000040000", "00123456789X", Names("TAN", "LEA")));
        Action<Form> work = form =>
        {
            // Row 0 of the invalid grid is LIM. The click copies its fields into the edit boxes,
            // the card without its two leading zeros and 000000030000 as 300.00.
            Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("002", Text(form, "txtTransCode"));
            Assert.Equal("1234567893", Text(form, "txtAccountNo"));
            Assert.Equal("LIM", Text(form, "txtLName"));
            Assert.Equal("300.00", Text(form, "txtAmount"));
            Assert.Equal(PayDate, Dialogs.Field<DateTimePicker>(form, "cboPayDate").Value.Date);

            // While code 002 still fails, Save gives one message that starts with the error header
            // and names the code.
            var seen = Dialogs.Answer(() => Dialogs.Click(form, "cmdSave_Click"));
            Assert.StartsWith("Record still have error(s)!", seen.Single());
            Assert.Contains("invalid transaction code 002", seen.Single());

            // With code 001 the save moves LIM into recdt as its third row, with the card padded
            // to 16 digits: 1234567893 becomes 0000001234567893. That leaves TAN alone in errdt.
            Type(form, "txtTransCode", "001");
            Assert.Equal(new[] { "Record successfully changed!" }, Dialogs.Answer(() => Dialogs.Click(form, "cmdSave_Click")));
            Assert.Equal(3, Payroll.recdt.Rows.Count);
            Assert.Equal("0000001234567893", Payroll.recdt.Rows[2]["AccountNo"]);
            Assert.Equal(1, Payroll.errdt.Rows.Count);

            // TAN is now row 0, and deleting it after the Yes empties errdt.
            Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Dialogs.Answer(() => Dialogs.Click(form, "cmdDelete_Click"), "Are you sure", DialogResult.Yes);
            Assert.Equal(0, Payroll.errdt.Rows.Count);
            Dialogs.Click(form, "cmdClose_Click");
        };
        Continue(false, screen => Load(screen, path, "Invalid Account/s", work, "Do you want to edit", DialogResult.Yes));

        // A short line, whose date and card are short, and a date in month 13.
        path = Ccc(Fixed("001", "000000040000", "00123456789X", Names("TAN", "LEA")), "00100112340101",
            Fixed("001", "000000060000", "001234567895", Names("CRUZ", "BEN"), "130126"));
        // Grid rows 2 and 3 are the short line and CRUZ, and each holds a date the picker can't
        // take. Clicking either puts today in the picker, whatever it held before.
        Action<Form> odd = form =>
        {
            foreach (int row in new[] { 2, 3 })
            {
                Dialogs.Field<DateTimePicker>(form, "cboPayDate").Value = PayDate;
                Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, row));
                Assert.Equal(DateTime.Today, Dialogs.Field<DateTimePicker>(form, "cboPayDate").Value.Date);
            }
            // The last row clicked was CRUZ, whose card 001234567895 shows without its leading
            // zeros.
            Assert.Equal("1234567895", Text(form, "txtAccountNo"));

            // Sorted by name, LIM is the grid's third row; Delete again, with no row picked, removes nothing.
            DataGridView grid = Dialogs.Field<DataGridView>(form, "grdInvalidRec");
            grid.Sort(grid.Columns[6], System.ComponentModel.ListSortDirection.Ascending);
            Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, 2));
            Assert.Equal("LIM", Text(form, "txtLName"));
            // The first Delete removes LIM; the second, with no row picked, leaves errdt
            // unchanged.
            Dialogs.Answer(() => Dialogs.Click(form, "cmdDelete_Click"), "Are you sure", DialogResult.Yes);
            Dialogs.Answer(() => Dialogs.Click(form, "cmdDelete_Click"), "Are you sure", DialogResult.Yes);
            // errdt keeps file order. The short line has empty names, so its EmpName is only the
            // comma and space.
            Assert.Equal(new[] { "TAN, LEA", ", ", "CRUZ, BEN" }, Payroll.errdt.Rows.Cast<DataRow>().Select(r => r["EmpName"]));
            Dialogs.Call(form, "grdInvalidRec_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Dialogs.Click(form, "cmdClose_Click");
        };
        Continue(false, screen =>
        {
            var seen = Load(screen, path, "Invalid Account/s", odd, "Discard these", DialogResult.Yes,
                "Do you want to edit", DialogResult.Yes);
            // Closing with invalid rows still left brings this warning, and the Yes to Discard
            // these leaves errdt null.
            Assert.Contains("Record/s with pending changes will be deleted from the Payment File!", seen);
            Assert.Null(Payroll.errdt);

            // Shown again for the next load, Delete with no row picked there removes nothing.
            Load(screen, path, "Invalid Account/s", (Action<Form>)(form =>
            {
                // The new load refills errdt with all four invalid rows: LIM, TAN, the short line
                // and CRUZ.
                Dialogs.Answer(() => Dialogs.Click(form, "cmdDelete_Click"), "Are you sure", DialogResult.Yes);
                Assert.Equal(4, Payroll.errdt.Rows.Count);
                Dialogs.Click(form, "cmdClose_Click");
            }), "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.Yes);
        });
    }

    [Fact]
    public void AddUpdateDelete_RefuseEachWrongField_AndKeepCountAndTotal()
    {
        string path = Ccc();
        Continue(false, screen =>
        {
            Load(screen, path, "Invalid Account/s", CloseInvalidDialog, "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.Yes);
            // Each entry is last name, first name, amount, card and the message Save must end on.
            // Each breaks one field of an otherwise valid payee; 1234567891 is SANTOS's card.
            string[][] refusals =
            {
                new[] { "", "PEDRO", "100", "1234567899", "Blank Last Name not accepted!" },
                new[] { "PENDUKO", "", "100", "1234567899", "Blank First Name not accepted!" },
                new[] { "PENDUKO", "PEDRO", "", "1234567899", "Blank Amount not accepted!" },
                new[] { "PENDUKO", "PEDRO", "0", "1234567899", "Zero Amount not accepted!" },
                new[] { "PENDUKO", "PEDRO", "abc", "1234567899", "Invalid amount" },
                new[] { "PENDUKO", "PEDRO", "100", "", "Blank Card Number not accepted!" },
                new[] { "PENDUKO", "PEDRO", "100", "1234567890123", "Invalid Card Number" },
                new[] { "PENDUKO", "PEDRO", "100", "1234567891", "Account 1234567891 already exist. Duplicate Account Number not allowed!" },
            };
            foreach (string[] r in refusals)
                Assert.Equal(r[4], Save(screen, r).Last());
            // The valid add lands as table row 2 with its card padded to 16 digits, and raises the
            // total by 100.00 to 4,100.50.
            Save(screen, "PENDUKO", "PEDRO", "100", "1234567899");
            Assert.Equal("0000001234567899", Table(screen).Rows[2]["AccountNo"]);
            Assert.Equal("Total amount: 4,100.50", Text(screen, "LBLAMOUNT"));
            // With the unsaved add pending, button1 asks to discard, and No keeps the records.
            Assert.Equal(new[] { "There are pending record(s) to be saved. Discard Changes?" },
                Dialogs.Answer(() => Dialogs.Click(screen, "button1_Click"), "Discard Changes?", DialogResult.No));

            // Row 1 is SANTOS. Raising it to 3,000.00 and then deleting DELA CRUZ leaves two rows:
            // 3,000.00 + 100.00 = 3,100.00.
            Dialogs.Call(screen, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal("SANTOS", Text(screen, "tLName"));
            Type(screen, "tAmount", "3000");
            Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to update", DialogResult.Yes);
            Assert.Equal("3,000.00", Table(screen).Rows[1]["Amount"]);

            Dialogs.Call(screen, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Dialogs.Answer(() => Dialogs.Click(screen, "btnDelete_Click"), "Are you sure", DialogResult.Yes);
            Assert.Equal(new[] { "SANTOS, MARIA", "PENDUKO, PEDRO" }, Table(screen).Rows.Cast<DataRow>().Select(r => r["emp_name"]));
            Assert.Equal("Total number of Record(s): 2", Text(screen, "lblCount"));
            Assert.Equal("Total amount: 3,100.00", Text(screen, "LBLAMOUNT"));
        });
    }

    [Fact]
    public void Search_ByCardAndByLastName_SelectsThePickedPayee_AndRefusesBadInput()
    {
        string path = Ccc();
        Continue(false, screen =>
        {
            Load(screen, path, "Invalid Account/s", CloseInvalidDialog, "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.Yes);
            // Here 0 goes with a card number and 1 with a last name. Finding SANTOS selects table
            // row 1, fills the edit boxes and relabels Save as Update.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Records", Search(0, "001234567891", "1 record(s) found!"));
            Assert.Equal(1, Dialogs.Field<int>(screen, "rowindex"));
            Assert.Equal("1234567891", Text(screen, "tAccountNo"));
            Assert.Equal("Update", Text(screen, "btnSave"));

            // The last-name search matches part of a name, so dela finds DELA CRUZ at row 0.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Records", Search(1, "dela", "1 record(s) found!"));
            Assert.Equal(0, Dialogs.Field<int>(screen, "rowindex"));
            Assert.Equal("JUAN", Text(screen, "tFname"));

            // Sorted by name from Z, the searched payee is the grid's second row and the table's first.
            DataGridView grid = Dialogs.Field<DataGridView>(screen, "dataGridView1");
            grid.Sort(grid.Columns[1], System.ComponentModel.ListSortDirection.Descending);
            // The update reaches DELA CRUZ's table row 0 even though the grid shows it second.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Records", Search(0, "001234567890", "1 record(s) found!"));
            Type(screen, "tAmount", "20");
            Dialogs.Answer(() => Dialogs.Click(screen, "btnSave_Click"), "Do you want to update", DialogResult.Yes);
            Assert.Equal(new[] { "DELA CRUZ, JUAN 20.00", "SANTOS, MARIA 2,500.50" },
                Table(screen).Rows.Cast<DataRow>().Select(r => r["emp_name"] + " " + r["Amount"]));
            // In the Z-first grid ABAD sorts last, at grid row 2, and the click picks it by that
            // grid position.
            Save(screen, "ABAD", "ANA", "100", "1234567899");
            Dialogs.Call(screen, "dataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(0, 2));
            Assert.Equal("ABAD", Text(screen, "tLName"));

            // Empty and non-numeric inputs are each refused with their own message.
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Records",
                Search(0, "", "Please input Employee's Account Number to search!"));
            Dialogs.Answer(() => Dialogs.Click(screen, "cmdSearch_Click"), "Search Records",
                Search(0, "12a", "Account Number must be in numeric format!"));
        });
    }

    [Fact]
    public void SavePaymentFile_WritesBackupAndCopy_AndACancelledDialogWritesNoCopy()
    {
        string path = Ccc();
        string copy = Path.Combine(Folder, "COPY");
        Continue(false, screen =>
        {
            // No to editing keeps the file's date. LIM's row was discarded, so only the first two
            // lines are left to export.
            Load(screen, path, "Invalid Account/s", CloseInvalidDialog, "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.No);
            var seen = Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", DialogResult.Cancel);
            Assert.Equal("Exporting of File cancelled!", seen.Last());
            // A cancelled Save As writes nothing; only PAY.CCC and names beginning C:\ are passed
            // over by this check.
            Assert.DoesNotContain(Directory.GetFiles(Folder).Select(Path.GetFileName), n => !n.StartsWith("C:\\") && n != "PAY.CCC");

            seen = Dialogs.Answer(() => Dialogs.Click(screen, "btnExport_Click"), "Save As", Dialogs.File(copy));
            // The dialog's path gets .CCC added. The backup under C:\UPL_FILE_FOLDER and the copy
            // both hold the file's two valid lines.
            Assert.Equal("You exported the file to: " + copy + ".CCC", seen.Last());
            string backup = "C:\\UPL_FILE_FOLDER\\PAY01234_" + PayDate.ToString("MMddyy") + ".CCC";
            Assert.Equal(File.ReadAllLines(path).Take(2), File.ReadAllLines(backup));
            Assert.Equal(File.ReadAllLines(path).Take(2), File.ReadAllLines(copy + ".CCC"));
        });
    }

    [Fact]
    public void ViewPaymentReport_ShowsThePayees_AndBackAsksOnlyWithPendingChanges()
    {
        string path = Ccc();
        int shown = -1;
        Continue(false, screen =>
        {
            Load(screen, path, "Invalid Account/s", CloseInvalidDialog, "Discard these", DialogResult.Yes, "Do you want to edit", DialogResult.Yes);
            // ReportThenBack's count is kept outside the lambda and checked after Continue
            // returns.
            shown = ReportThenBack(screen);
        });
        // Two payees, since LIM's row was discarded.
        Assert.Equal(2, shown);
    }

    [Fact]
    public void CommaSeparatedName_IsConverted_AndSavedInTheValidLayout()
    {
        // The name field holds DELA CRUZ, JUAN as one comma-separated string instead of the Names
        // layout.
        string path = Write("PAY.CCC", Fixed("001", "000000150000", "001234567890", "DELA CRUZ, JUAN"));
        string copy = Path.Combine(Folder, "CONVERTED");
        Continue(false, screen =>
        {
            // Loading such a file reports the conversion and opens Save As, which is answered with
            // the copy's path.
            var seen = Load(screen, path, "Do you want to edit", DialogResult.No, "Save As", Dialogs.File(copy));
            Assert.Contains(seen, m => m.StartsWith("The System was able to load UPS File with Comma Separated Account Name"));
        });
        // The copy holds the line rewritten with Names, the layout the other files use.
        Assert.Equal(new[] { Fixed("001", "000000150000", "001234567890", Names("DELA CRUZ", "JUAN")) }, File.ReadAllLines(copy + ".CCC"));
    }
}
