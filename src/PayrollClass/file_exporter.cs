using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace PayrollClass
{
    /// <summary>
    /// Writes the payees of a dtPayroll table as a payment file, replacing the file: FIXED is the
    /// fixed-width layout (UPS, UPL, CCC), DELIMITED the comma-separated one (TXT, CSV), XLS the
    /// workbook. The _cash forms write the 12-digit card field, the others the 16-digit account.
    /// </summary>
    public class file_exporter
    {
        private string layout;

        public file_exporter(string layout)
        {
            this.layout = layout;
        }

        public void export_to_file(DataTable dt, string path)
        {
            write(dt, path, layout, 16);
        }

        public void export_to_file_cash(DataTable dt, string path)
        {
            write(dt, path, layout, 12);
        }

        /// <summary>
        /// The user's copy, in the layout that the target's extension names.
        /// </summary>
        public void export_to_file2(DataTable dt, string path)
        {
            write(dt, path, layout_of(path), 16);
        }

        public void export_to_file2_cash(DataTable dt, string path)
        {
            write(dt, path, layout_of(path), 12);
        }

        private string layout_of(string path)
        {
            switch (new io_file().getFileExtension(path).ToUpper())
            {
                case "UPS":
                case "UPL":
                case "CCC":
                    return "FIXED";
                case "TXT":
                case "CSV":
                    return "DELIMITED";
                case "XLS":
                    return "XLS";
                default:
                    return layout;
            }
        }

        /// <summary>
        /// One payee's eight fields: transaction code 001, branch code, company code, pay date
        /// (MMddyy when fixed, else yyyyMMdd), amount (centavos when fixed, else with a decimal
        /// point), account or card number, last name and first name.
        /// </summary>
        private static string[] fields_of(DataRow row, bool is_fixed, int width)
        {
            string emp_name = row["emp_name"].ToString();
            string[] name = PayrollClass.input_validator.convert_name_to_array(emp_name) ?? new string[] { emp_name, string.Empty };
            DateTime date = DateTime.ParseExact(row["Date"].ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            decimal amount = decimal.Parse(row["Amount"].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture);
            return new string[] { "001", row["BrCode"].ToString(), row["BrName"].ToString(),
                date.ToString(is_fixed ? "MMddyy" : "yyyyMMdd", CultureInfo.InvariantCulture),
                is_fixed ? decimal.ToInt64(amount * 100).ToString(CultureInfo.InvariantCulture).PadLeft(12, '0')
                    : amount.ToString("0.00", CultureInfo.InvariantCulture),
                cs_fastbuck_validator.to_fixed_len(row["AccountNo"].ToString(), width), name[0].Trim(), name[1].Trim() };
        }

        private static void write(DataTable dt, string path, string layout, int width)
        {
            if (layout == "XLS")
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Payroll");
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    string[] fields = fields_of(dt.Rows[r], false, width);
                    for (int c = 0; c < fields.Length; c++)
                    {
                        row.CreateCell(c).SetCellValue(fields[c]);
                    }
                }
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    workbook.Write(stream);
                }
                return;
            }
            io_file output = new io_file();
            output.open_output(path, 0);
            foreach (DataRow row in dt.Rows)
            {
                string[] f = fields_of(row, layout == "FIXED", width);
                output.putLine(layout == "FIXED"
                    ? string.Concat(f[0], f[1], f[2], f[3], f[4], f[5]) + fixed_name(f[6]) + fixed_name(f[7])
                    : string.Join(",", f));
            }
            output.close_output();
        }

        private static string fixed_name(string name)
        {
            return name.PadRight(25).Substring(0, 25);
        }
    }
}
