/*
 * Reads a payroll payment file into a two-table DataSet, sorting each line into valid payees or
 * rejected lines with reasons, and keeps in static fields the values that the screens and the
 * loader share. load_fastbuck_record first sets fastback_input_type from the file's extension.
 * read_records then turns the file into eight-field records, cutting fixed-width lines with
 * split_fixed and cut, and cs_fastbuck_validator checks each record before it goes into a table.
 * split_fixed reads fastback_input_type and sets is_ups_with_csv_acct_once, so its cuts are right
 * only inside a load. The nested input_validator holds the field rules that the validator, the
 * exporter and the screens use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace PayrollClass
{
    /// <summary>
    /// The payroll file loader, with the values that the screens share through static fields.
    /// </summary>
    public class PayrollClass
    {
        public static string run_mode = string.Empty;
        public static string zalriro_mode = string.Empty;
        public static string service_fee = string.Empty;
        /// <summary>
        /// Unlike its neighbours it starts as null; each load sets it to the first record's company
        /// code, whether or not that record is valid.
        /// </summary>
        public static string company_code;
        public static string company_name = string.Empty;
        public static string branch_code = string.Empty;
        public static string maintaining_branch = string.Empty;
        public static string debit_account_no = string.Empty;
        public static string currency = string.Empty;
        public static string prepared_by = string.Empty;
        public static string checked_by = string.Empty;
        public static string approver_1 = string.Empty;
        public static string approver_2 = string.Empty;
        public static string firstbranch = string.Empty;
        public static string firstcompany = string.Empty;
        public static string firstdate = string.Empty;
        /// <summary>
        /// Starts as today and is replaced by the first record's pay date when that date parses;
        /// is_valid_pay_date compares against payroll_date_scr, not this one.
        /// </summary>
        public static DateTime payroll_date = DateTime.Now.Date;
        public static DateTime payroll_date_scr = DateTime.Now.Date;
        public static string tempo_ups = string.Empty;
        public static string tempo_txt = string.Empty;
        public static string tempo_csv = string.Empty;
        public static string tempo_xls = string.Empty;
        public static string tempo_pde = string.Empty;
        public static string extensionname = string.Empty;
        public static string working_file = string.Empty;
        /// <summary>
        /// Each load sets it from the file's extension and split_fixed reads it, so a fixed-width
        /// cut depends on the load that is running.
        /// </summary>
        public static string fastback_input_type = string.Empty;
        public static string source_file = string.Empty;
        public static string rpttag = string.Empty;
        public static string searched_acctno = string.Empty;
        /// <summary>
        /// Each load resets it to false, and it turns true once any fixed-width line carries its
        /// names as "LAST, FIRST".
        /// </summary>
        public static bool is_ups_with_csv_acct_once;
        public static DataSet recds;
        public static DataTable recdt;
        public static DataTable errdt;

        /// <summary>
        /// Shared exporters, one per default layout; the two DELIMITED ones write the same format
        /// and the XLS one writes a workbook.
        /// </summary>
        public static readonly file_exporter export_to_file = new file_exporter("FIXED");
        public static readonly file_exporter export_to_file_txt = new file_exporter("DELIMITED");
        public static readonly file_exporter export_to_file_csv = new file_exporter("DELIMITED");
        public static readonly file_exporter export_to_file_pde = new file_exporter("XLS");

        private string input_file_path;
        private cs_message msg;

        /// <summary>
        /// Keeps the path and the message sink; nothing is read until load_fastbuck_record runs.
        /// </summary>
        public PayrollClass(string input_file_path, cs_message msg)
        {
            this.input_file_path = input_file_path;
            this.msg = msg;
        }

        /// <summary>
        /// Reads the payment file by its extension and checks every line: the valid payees go to
        /// dtPayroll, the rest to dtPayroll_err with their reasons. A file that cannot be read
        /// gives two empty tables.
        /// </summary>
        public DataSet load_fastbuck_record()
        {
            UPLFileCreator.dsPayroll ds = new UPLFileCreator.dsPayroll();
            DataTable dt = ds.Tables["dtPayroll"];
            DataTable dt_err = ds.Tables["dtPayroll_err"];
            cs_fastbuck_validator validator = new cs_fastbuck_validator();
            string extension = new io_file().getFileExtension(input_file_path).ToUpper();
            // The extension picks the reader and the rules: "pay.txt" gives TXT and so CSV_FILE,
            // and "PAY.CCC" gives CCC_FILE. UPS, any other extension or none at all gives
            // UPS_FILE, which is read as fixed width.
            fastback_input_type = extension == "TXT" || extension == "CSV" ? "CSV_FILE"
                : extension == "XLS" || extension == "CCC" || extension == "UPL" ? extension + "_FILE" : "UPS_FILE";
            is_ups_with_csv_acct_once = false;

            List<string[]> records = read_records();
            for (int i = 0; i < records.Count; i++)
            {
                string[] f = records[i];
                // Progress goes out on records 1, 101, 201 and so on, which keeps screen updates
                // few on large files.
                if (i % 100 == 0)
                {
                    msg.send_message("Checking record " + (i + 1) + " of " + records.Count);
                }
                validator.line_number = i + 1;
                // read_records gives every record exactly eight fields, so the indexes 0 to 7
                // below stay in range.
                validator.line_value = string.Join(",", f);
                validator.detail_code = f[0];
                validator.detail_brcode = f[1];
                validator.detail_cocode = f[2];
                validator.detail_paydate = f[3];
                // Delimited and workbook files carry amounts with a decimal point, so they become
                // the 12-digit centavo field and one rule checks every file type: "1,500.00"
                // becomes "000000150000". Fixed-width files already hold that field.
                validator.detail_amount = fastback_input_type == "CSV_FILE" || fastback_input_type == "XLS_FILE"
                    ? validator.convert_amount_to_fixed_len_cash(f[4]) : f[4];
                validator.detail_account_number = f[5];
                string error = validator.execute_fastbuck_validator(fastback_input_type == "CCC_FILE");
                // Only payees already accepted into dt are compared, and leading zeros are
                // ignored, so "12345" matches a stored "0000000000012345".
                if (validator.check_if_account_exist(dt, f[5]))
                {
                    error += Environment.NewLine + "Line " + (i + 1) + ": duplicate account number " + f[5];
                }
                DateTime? pay_date = cs_fastbuck_validator.parse_pay_date(f[3]);
                // The first record fixes the company code and pay date for the whole load, even
                // when that record is itself rejected; an unreadable date leaves payroll_date
                // unchanged.
                if (i == 0)
                {
                    company_code = f[2];
                    payroll_date = pay_date ?? payroll_date;
                }
                long centavos;
                // A valid 12-digit field is shown as pesos with group separators: "000000150000"
                // is 150000 centavos, so it shows as "1,500.00". Anything else keeps the file's
                // own text.
                string amount = validator.detail_amount.Length == 12 && long.TryParse(validator.detail_amount, out centavos)
                    ? (centavos / 100m).ToString("#,###.00", CultureInfo.InvariantCulture) : f[4];
                string emp_name = f[6] + ", " + f[7];

                // An empty error means the validator accepted the pay date, so pay_date.Value
                // below always has a value.
                if (error == string.Empty)
                {
                    // Fields go into dtPayroll's columns by position, so the company code lands in
                    // BrName. Account numbers are padded to 16 digits except in a CCC file, and
                    // the names and signatories are upper-cased.
                    dt.Rows.Add(f[1], f[2], pay_date.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), amount,
                        fastback_input_type == "CCC_FILE" ? f[5] : f[5].PadLeft(16, '0'), maintaining_branch, company_name,
                        emp_name.ToUpper(), debit_account_no, prepared_by.ToUpper(), checked_by.ToUpper(),
                        approver_1.ToUpper(), approver_2.ToUpper());
                }
                else
                {
                    // Rejected rows keep the file's raw fields, apart from the amount shown as
                    // above, and the reasons are trimmed of their leading line break.
                    dt_err.Rows.Add(f[0], f[1], f[2], f[3], amount, f[5], emp_name, error.Trim(), debit_account_no,
                        source_file, maintaining_branch, company_name, prepared_by.ToUpper(), approver_1.ToUpper());
                }
            }
            // An empty or unreadable file ends here with "0 valid and 0 invalid record/s loaded".
            msg.send_message(dt.Rows.Count + " valid and " + dt_err.Rows.Count + " invalid record/s loaded");
            return ds;
        }

        /// <summary>
        /// The file's records as eight fields each: transaction code, branch code, company code,
        /// pay date, amount, account or card number, last name and first name.
        /// </summary>
        private List<string[]> read_records()
        {
            List<string[]> records = new List<string[]>();
            try
            {
                if (fastback_input_type == "XLS_FILE")
                {
                    using (FileStream stream = File.OpenRead(input_file_path))
                    {
                        // Only the first sheet is read; each row gives eight cells, and missing
                        // rows or cells are read as empty text.
                        ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                        for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                        {
                            IRow row = sheet.GetRow(r);
                            string[] fields = new string[8];
                            for (int c = 0; c < 8; c++)
                            {
                                ICell cell = row == null ? null : row.GetCell(c);
                                fields[c] = cell == null ? string.Empty : cell.ToString().Trim();
                            }
                            // A row whose eight cells are all empty is skipped rather than
                            // reported as invalid.
                            if (string.Concat(fields) != string.Empty)
                            {
                                records.Add(fields);
                            }
                        }
                    }
                    return records;
                }
                foreach (string line in File.ReadAllLines(input_file_path))
                {
                    // Blank lines are skipped, so trailing empty lines in a file are not rejected.
                    if (line.Trim() != string.Empty)
                    {
                        records.Add(fastback_input_type == "CSV_FILE" ? split_delimited(line) : split_fixed(line));
                    }
                }
            }
            catch (Exception)
            {
                // Any read failure, such as a missing file or a bad workbook, drops what was read
                // so far, and the load reports two empty tables.
                records.Clear();
            }
            return records;
        }

        private static string[] split_delimited(string line)
        {
            // Missing fields become empty text and fields past the eighth are ignored, so a short
            // line still gives eight fields for the validator to reject.
            string[] fields = new string[8];
            string[] parts = line.Split(',');
            for (int c = 0; c < 8; c++)
            {
                fields[c] = c < parts.Length ? parts[c].Trim() : string.Empty;
            }
            return fields;
        }

        /// <summary>
        /// Cuts a fixed-width line; the account field is 12 wide in a CCC file and 16 in the
        /// others. A name area with a comma is the comma-separated account name "LAST, FIRST".
        /// </summary>
        private static string[] split_fixed(string line)
        {
            // The layout is code 0-3, branch 3-6, company 6-10, date 10-16, amount 16-28, then the
            // account. With the 16-wide account the names start at 44; with the CCC width of 12
            // they start at 40.
            int width = fastback_input_type == "CCC_FILE" ? 12 : 16;
            string names = cut(line, 28 + width, line.Length);
            string[] name = input_validator.convert_name_to_array(names);
            if (name != null)
            {
                is_ups_with_csv_acct_once = true;
            }
            else
            {
                // Without a comma the name area is two columns: the first 25 characters are the
                // last name and the rest is the first name.
                name = new string[] { cut(names, 0, 25), cut(names, 25, names.Length) };
            }
            return new string[] { cut(line, 0, 3), cut(line, 3, 3), cut(line, 6, 4), cut(line, 10, 6), cut(line, 16, 12),
                cut(line, 28, width), name[0].Trim(), name[1].Trim() };
        }

        private static string cut(string text, int start, int length)
        {
            // A start past the end gives empty text, and a short tail is cut where the text ends:
            // cut("ABCDE", 3, 5) gives "DE".
            return start >= text.Length ? string.Empty : text.Substring(start, Math.Min(length, text.Length - start));
        }

        /// <summary>
        /// The input rules that the screens and the loader share.
        /// </summary>
        public static class input_validator
        {
            /// <summary>
            /// Digits only, and not empty.
            /// </summary>
            public static bool IsNumeric(string text)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return false;
                }
                foreach (char c in text)
                {
                    // Only the ASCII digits 0 to 9 count, so signs, spaces and decimal points
                    // fail.
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// A number greater than 0 with at most two decimals that fits the 12-digit amount
            /// field (centavos).
            /// </summary>
            public static bool is_valid_amount(string amount)
            {
                decimal value;
                // "1,234.50" passes as 123450 centavos. "1.005" fails because 100.5 centavos is no
                // whole number, and 10,000,000,000.00 fails because 10^12 centavos needs 13
                // digits.
                return decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value)
                    && value > 0 && value * 100 == decimal.Truncate(value * 100) && value * 100 < 1000000000000m;
            }

            public static bool account_validator(string account)
            {
                // Account numbers take 10 to 16 digits; the card rule below takes 10 to 12.
                return IsNumeric(account) && account.Length >= 10 && account.Length <= 16;
            }

            public static bool account_validator_cash(string account)
            {
                return IsNumeric(account) && account.Length >= 10 && account.Length <= 12;
            }

            /// <summary>
            /// True when every row's Date is the screen's pay date as MM/dd/yyyy; an empty table
            /// passes.
            /// </summary>
            public static bool is_valid_pay_date(DataTable table)
            {
                // load_fastbuck_record writes row dates as MM/dd/yyyy text, so a plain text
                // compare is enough.
                string date = payroll_date_scr.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                foreach (DataRow row in table.Rows)
                {
                    if (row["Date"].ToString() != date)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// "LAST, FIRST" split at the first comma into the last and the first name; null when
            /// there is no comma.
            /// </summary>
            public static string[] convert_name_to_array(string name)
            {
                int comma = name.IndexOf(',');
                // "DELA CRUZ, JUAN" gives "DELA CRUZ" and " JUAN", and the callers trim the parts.
                // Only the first comma splits, so later commas stay in the first name.
                return comma < 0 ? null : new string[] { name.Substring(0, comma), name.Substring(comma + 1) };
            }

            /// <summary>
            /// The amount without its group separators: "1,234.50" gives "1234.50". Text that is
            /// no number comes back unchanged.
            /// </summary>
            public static string convert_validamount(string amount)
            {
                decimal value;
                if (!decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    return amount;
                }
                // The "0.00" format also fixes two decimals: "1,234.5" gives "1234.50".
                return value.ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
    }
}
