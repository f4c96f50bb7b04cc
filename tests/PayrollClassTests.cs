/*
 * Tests the PayrollClass loader, exporters and validators on files written into a temporary folder
 * for each test. Fixed and Names build fixed-width records, Write saves them, and Load runs
 * load_fastbuck_record. That call returns dtPayroll for valid rows and dtPayroll_err for faulty
 * ones, and it also sets static fields such as the input type, company code and pay date. Because
 * those statics are shared, each assertion on them reads whatever the most recent load in that
 * test set.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using PayrollClass;
using Xunit;
using Payroll = PayrollClass.PayrollClass;

public class PayrollClassTests : IDisposable
{
    /// <summary>
    /// A week ahead, so the date in the records stays in the future. It is computed once per run,
    /// and ScreenTest reuses it.
    /// </summary>
    public static readonly DateTime PayDate = DateTime.Today.AddDays(7);
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder,
    /// which Dispose deletes recursively.
    /// </summary>
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "upl-" + Guid.NewGuid().ToString("N"));

    public PayrollClassTests()
    {
        Directory.CreateDirectory(Folder);
    }

    public void Dispose()
    {
        Directory.Delete(Folder, true);
    }

    /// <summary>
    /// The layout is transaction code, branch 001, company 1234, a six-digit date, a 12-digit
    /// amount whose last two digits are cents, then the account and names. For example,
    /// 000000123450 loads as 1,234.50.
    /// </summary>
    public static string Fixed(string code, string amount, string account, string names, string date = null)
    {
        return code + "001" + "1234" + (date ?? PayDate.ToString("MMddyy")) + amount + account + names;
    }

    /// <summary>
    /// Pads each name to 25 characters, giving a fixed 50-character name block.
    /// </summary>
    public static string Names(string last, string first)
    {
        return last.PadRight(25) + first.PadRight(25);
    }

    public string Write(string name, params string[] lines)
    {
        string path = Path.Combine(Folder, name);
        File.WriteAllLines(path, lines);
        return path;
    }

    public static DataSet Load(string path)
    {
        return new Payroll(path, new cs_message()).load_fastbuck_record();
    }

    [Fact]
    public void Loader_CccFile_KeepsValidCardsAndReportsEachFault()
    {
        string path = Write("PAY.CCC",
            Fixed("001", "000000123450", "001234567890", Names("Dela Cruz", "Juan")),
            Fixed("001", "000000050000", "001234567891", Names("SANTOS", "MARIA")),
            Fixed("002", "000000050000", "001234567892", Names("REYES", "ANA")),
            Fixed("001", "000000050000", "001234567890", Names("LIM", "JOSE")),
            Fixed("001", "000000050000", "001234567894", Names("TAN", "LEA"), "133126"),
            Fixed("001", "000000000000", "001234567895", Names("GO", "RAY")),
            Fixed("001", "000000050000", "00123456789X", Names("UY", "KIM")));

        DataSet ds = Load(path);

        DataTable dt = ds.Tables["dtPayroll"], err = ds.Tables["dtPayroll_err"];
        Assert.Equal("CCC_FILE", Payroll.fastback_input_type);
        Assert.Equal("1234", Payroll.company_code);
        Assert.Equal(PayDate, Payroll.payroll_date);
        Assert.Equal(2, dt.Rows.Count);
        // The first five columns are code, company, date reformatted as MM/dd/yyyy, amount with a
        // thousands separator and two decimals, and account.
        Assert.Equal(new object[] { "001", "1234", PayDate.ToString("MM/dd/yyyy"), "1,234.50", "001234567890" },
            dt.Rows[0].ItemArray.Take(5).ToArray());
        // The padded names are trimmed, uppercased and joined as LAST, FIRST.
        Assert.Equal("DELA CRUZ, JUAN", dt.Rows[0]["emp_name"]);
        Assert.Equal(5, err.Rows.Count);
        Assert.Equal("Line 3: invalid transaction code 002", err.Rows[0]["Error"]);
        Assert.Equal("Line 4: duplicate account number 001234567890", err.Rows[1]["Error"]);
        Assert.Equal("Line 5: invalid pay date 133126", err.Rows[2]["Error"]);
        Assert.Equal("Line 6: invalid amount 000000000000", err.Rows[3]["Error"]);
        Assert.Equal("Line 7: invalid card number 00123456789X", err.Rows[4]["Error"]);
        // The error row keeps the date as MMddyy from the file while still formatting the amount
        // and name.
        Assert.Equal(new object[] { "001", "001", "1234", PayDate.ToString("MMddyy"), "500.00", "00123456789X", "UY, KIM" },
            err.Rows[4].ItemArray.Take(7).ToArray());
        Assert.False(Payroll.is_ups_with_csv_acct_once);
    }

    [Fact]
    public void Loader_UpsFile_ReadsCommaSeparatedName()
    {
        // UPS records take a 16-digit account. The name may be one comma-separated field instead
        // of two padded ones, and both forms load.
        string path = Write("PAY.UPS",
            Fixed("001", "000000123450", "0012345678901234", "Dela Cruz, Juan"),
            Fixed("001", "000000050000", "0000000123456789", Names("SANTOS", "MARIA")));

        DataSet ds = Load(path);

        DataTable dt = ds.Tables["dtPayroll"];
        Assert.Equal("UPS_FILE", Payroll.fastback_input_type);
        // Loading this UPS file sets the flag, while the CCC load left it false.
        Assert.True(Payroll.is_ups_with_csv_acct_once);
        Assert.Equal("DELA CRUZ, JUAN", dt.Rows[0]["emp_name"]);
        Assert.Equal("0012345678901234", dt.Rows[0]["AccountNo"]);
        Assert.Equal(2, dt.Rows.Count);
    }

    [Fact]
    public void Loader_DelimitedTxtFile_ChecksEachField()
    {
        // The delimited layout uses a yyyyMMdd date.
        string date = PayDate.ToString("yyyyMMdd");
        // Lines: valid; an amount with three decimals; a two-digit branch with a nine-digit
        // account and no first name; a blank line; a repeat of the first account.
        string path = Write("PAY.TXT",
            "001,001,1234," + date + ",1234.50,1234567890123,DELA CRUZ,JUAN",
            "001,001,1234," + date + ",12.345,1234567890124,SANTOS,MARIA",
            "001,01,1234," + date + ",100,123456789,REYES",
            "",
            "001,001,1234," + date + ",1234.5,1234567890123,LIM,JOSE");

        DataSet ds = Load(path);

        DataTable dt = ds.Tables["dtPayroll"], err = ds.Tables["dtPayroll_err"];
        Assert.Equal("CSV_FILE", Payroll.fastback_input_type);
        // The 13-digit account is left-padded with zeros to 16 digits.
        Assert.Equal(new object[] { "001", "1234", PayDate.ToString("MM/dd/yyyy"), "1,234.50", "0001234567890123" },
            dt.Rows[0].ItemArray.Take(5).ToArray());
        Assert.Equal(1, dt.Rows.Count);
        Assert.Equal("Line 2: invalid amount 12.345", err.Rows[0]["Error"]);
        // All faults of one line are joined by newlines into a single error row.
        Assert.Equal("Line 3: invalid branch code 01" + Environment.NewLine + "Line 3: invalid account number 123456789", err.Rows[1]["Error"]);
        Assert.Equal("REYES, ", err.Rows[1]["EmpName"]);
        Assert.Equal("Line 4: duplicate account number 1234567890123", err.Rows[2]["Error"]);
    }

    [Fact]
    public void Loader_FileThatCannotBeRead_GivesTwoEmptyTables()
    {
        // Neither a missing file nor a non-workbook XLS throws; each yields two empty tables.
        File.WriteAllText(Path.Combine(Folder, "PAY.XLS"), "not a workbook");

        foreach (string path in new[] { Path.Combine(Folder, "MISSING.UPS"), Path.Combine(Folder, "PAY.XLS") })
        {
            DataSet ds = Load(path);
            Assert.Equal(0, ds.Tables["dtPayroll"].Rows.Count);
            Assert.Equal(0, ds.Tables["dtPayroll_err"].Rows.Count);
        }
    }

    [Fact]
    public void Exporters_WriteEachLayoutAndTheCopiesLoadBack()
    {
        DataTable dt = Load(Write("PAY.UPS",
            Fixed("001", "000000123450", "0012345678901234", Names("DELA CRUZ", "JUAN")),
            Fixed("001", "000000050000", "0000001234567891", Names("SANTOS", "MARIA")))).Tables["dtPayroll"];

        string backup = Path.Combine(Folder, "BACKUP.CCC");
        // The plain fixed export reproduces the input record, including the 16-digit account.
        Payroll.export_to_file.export_to_file(dt, backup);
        Assert.Equal(Fixed("001", "000000123450", "0012345678901234", Names("DELA CRUZ", "JUAN")), File.ReadAllLines(backup)[0]);
        Payroll.export_to_file.export_to_file_cash(dt, backup);
        // The cash variant keeps only the last 12 account digits, so 0012345678901234 becomes
        // 345678901234.
        Assert.Equal(Fixed("001", "000000123450", "345678901234", Names("DELA CRUZ", "JUAN")), File.ReadAllLines(backup)[0]);
        Payroll.export_to_file_txt.export_to_file(dt, backup);
        // The text export is comma-delimited, with a yyyyMMdd date and an amount with no thousands
        // separator.
        Assert.Equal("001,001,1234," + PayDate.ToString("yyyyMMdd") + ",1234.50,0012345678901234,DELA CRUZ,JUAN", File.ReadAllLines(backup)[0]);

        // export_to_file2 picks its layout from the extension; reloading each copy must give the
        // same rows in the same order.
        foreach (string name in new[] { "COPY.UPS", "COPY.TXT", "COPY.CSV", "COPY.XLS" })
        {
            Payroll.export_to_file.export_to_file2(dt, Path.Combine(Folder, name));
            DataTable copy = Load(Path.Combine(Folder, name)).Tables["dtPayroll"];
            Assert.Equal(dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
                copy.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }
        Payroll.export_to_file.export_to_file2_cash(dt, Path.Combine(Folder, "COPY.CCC"));
        Assert.Equal("345678901234", Load(Path.Combine(Folder, "COPY.CCC")).Tables["dtPayroll"].Rows[0]["AccountNo"]);
    }

    [Fact]
    public void InputValidator_Rules()
    {
        // Digits only: an empty string and a decimal point both fail.
        Assert.True(Payroll.input_validator.IsNumeric("0123"));
        Assert.False(Payroll.input_validator.IsNumeric(""));
        Assert.False(Payroll.input_validator.IsNumeric("12.5"));

        // Commas are allowed. An amount must be positive, with at most two decimals, and no more
        // than 9999999999.99, so 10000000000 fails.
        Assert.True(Payroll.input_validator.is_valid_amount("1,234.50"));
        Assert.True(Payroll.input_validator.is_valid_amount("9999999999.99"));
        Assert.False(Payroll.input_validator.is_valid_amount("10000000000"));
        Assert.False(Payroll.input_validator.is_valid_amount("0"));
        Assert.False(Payroll.input_validator.is_valid_amount("-5"));
        Assert.False(Payroll.input_validator.is_valid_amount("1.005"));
        Assert.False(Payroll.input_validator.is_valid_amount("abc"));

        // The plain rule accepts 16 digits but not 9 or 17; the cash rule accepts 12 but not 13.
        Assert.True(Payroll.input_validator.account_validator("1234567890123456"));
        Assert.False(Payroll.input_validator.account_validator("123456789"));
        Assert.False(Payroll.input_validator.account_validator("12345678901234567"));
        Assert.True(Payroll.input_validator.account_validator_cash("123456789012"));
        Assert.False(Payroll.input_validator.account_validator_cash("1234567890123"));

        // Splits at the first comma only and keeps the space after it; without a comma the result
        // is null.
        Assert.Equal(new[] { "DELA CRUZ", " JUAN, JR" }, Payroll.input_validator.convert_name_to_array("DELA CRUZ, JUAN, JR"));
        Assert.Null(Payroll.input_validator.convert_name_to_array("DELA CRUZ"));
        // Strips commas and returns values that are not numbers unchanged.
        Assert.Equal("1234.50", Payroll.input_validator.convert_validamount("1,234.50"));
        Assert.Equal("abc", Payroll.input_validator.convert_validamount("abc"));

        // Each row's date is compared with the screen date: an empty table passes, a matching row
        // passes, and a row one day later fails.
        Payroll.payroll_date_scr = PayDate;
        DataTable dt = new UPLFileCreator.dsPayroll().Tables["dtPayroll"];
        Assert.True(Payroll.input_validator.is_valid_pay_date(dt));
        dt.Rows.Add("001", "1234", PayDate.ToString("MM/dd/yyyy"));
        Assert.True(Payroll.input_validator.is_valid_pay_date(dt));
        dt.Rows.Add("001", "1234", PayDate.AddDays(1).ToString("MM/dd/yyyy"));
        Assert.False(Payroll.input_validator.is_valid_pay_date(dt));
    }

    [Fact]
    public void FastbuckValidator_ConvertsFieldsAndFindsLoadedNumbers()
    {
        cs_fastbuck_validator validator = new cs_fastbuck_validator();
        // 1,234.50 becomes 123450 cents, zero-padded to 12 digits; invalid input comes back
        // unchanged.
        Assert.Equal("000000123450", validator.convert_amount_to_fixed_len_cash("1,234.50"));
        Assert.Equal("12a", validator.convert_amount_to_fixed_len_cash("12a"));
        Assert.Equal("001234567890", validator.convert_account_to_fixed_len_cash("1234567890"));
        // A longer account keeps its last 12 digits; input that is not digits is returned as
        // given.
        Assert.Equal("345678901234", validator.convert_account_to_fixed_len_cash("12345678901234"));
        Assert.Equal("12-34", validator.convert_account_to_fixed_len_cash("12-34"));

        DataTable dt = new UPLFileCreator.dsPayroll().Tables["dtPayroll"];
        DataRow row = dt.NewRow();
        row["AccountNo"] = "0000000000012345";
        dt.Rows.Add(row);
        // The lookup ignores leading zeros, so 12345 matches 0000000000012345 but 123450 does not.
        Assert.True(validator.check_if_account_exist(dt, "12345"));
        Assert.False(validator.check_if_account_exist(dt, "123450"));

        validator.line_number = 9;
        validator.detail_code = "001";
        validator.detail_brcode = "001";
        validator.detail_cocode = "123";
        validator.detail_paydate = "20260230";
        validator.detail_amount = validator.convert_amount_to_fixed_len_cash("100");
        validator.detail_account_number = "1234567890123";
        string nl = Environment.NewLine;
        Assert.Equal(nl + "Line 9: invalid company code 123" + nl + "Line 9: invalid pay date 20260230" + nl + "Line 9: invalid card number 1234567890123",
            validator.execute_fastbuck_validator_cash());
        validator.detail_cocode = "1234";
        validator.detail_paydate = "022826";
        validator.detail_account_number = "001234567890";
        // With a valid company, a six-digit date and a 12-digit card, no messages remain, so the
        // result is empty.
        Assert.Equal("", validator.execute_fastbuck_validator_cash());
    }

    [Fact]
    public void IoFile_SplitsWindowsAndUnixPaths()
    {
        io_file io = new io_file();
        // Both separator styles are handled. The directory keeps its trailing separator, the
        // extension drops the dot, and a dot only in the directory gives an empty extension.
        Assert.Equal("C:\\UPLCONFIGPATH\\", io.getDirectory("C:\\UPLCONFIGPATH\\compfileCash.txt"));
        Assert.Equal("PAY1234_121526.CCC", io.getFilename("/tmp/out/PAY1234_121526.CCC"));
        Assert.Equal("PAY1234_121526", io.getFilenameNoExt("C:\\UPL_FILE_FOLDER\\PAY1234_121526.CCC"));
        Assert.Equal("txt", io.getFileExtension("/tmp/out.d/pay.txt"));
        Assert.Equal("", io.getFileExtension("/tmp/out.d/pay"));
    }
}
