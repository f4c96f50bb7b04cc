using System.Data;

namespace UPLFileCreator
{
    /// <summary>
    /// The payroll DataSet: dtPayroll holds the valid payees, dtPayroll_err the rejected lines.
    /// Every column is text, and the column order matters: dtPayroll's columns 9 to 12 are the
    /// signatories, filled by position.
    /// </summary>
    public class dsPayroll : DataSet
    {
        public dsPayroll()
        {
            DataSetName = "dsPayroll";
            add_table("dtPayroll", "BrCode", "BrName", "Date", "Amount", "AccountNo", "maint_branch", "comp_name", "emp_name",
                "dacct_no", "prepby", "checkby", "app1", "app2");
            add_table("dtPayroll_err", "TransCode", "BrchCode", "CompCode", "PayDate", "Amount", "AccountNo", "EmpName", "Error",
                "DAcct_No", "SourceFile", "Maint_Branch", "CompName", "prepby", "app1");
        }

        private void add_table(string name, params string[] columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(string));
            }
        }
    }
}
