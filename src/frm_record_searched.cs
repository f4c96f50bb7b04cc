/*
 * A search form over the shared table PayrollClass.PayrollClass.recdt, matching rows whose account
 * number or upper-cased name starts with the typed text. cmdSearch_Click checks the input, then
 * search_record copies the matches into searchedrec and binds its first table to the grid, and the
 * click handler reports the count from that same table. Clicking a row's cell content hands the
 * first column's value back through PayrollClass.PayrollClass.searched_acctno and closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace UPLFileCreator
{
    public partial class frm_record_searched : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reused by every search, so its first table is what the grid shows and what the result
        /// count reads.
        /// </summary>
        private DataSet searchedrec = new DataSet();
        private DataTable searcheddt = new DataTable();

        public frm_record_searched()
        {
            InitializeComponent();
        }
        private void show_message(string msg)
        {
            MessageBox.Show(msg, "ELRANIX Upload File Generator Search Record Facility", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }
        private void record_searched_Load(object sender, EventArgs e)
        {
            txtSearchRecord.Text = "";
            // Drops the designer binding to the dsPayroll binding source, so the grid opens with
            // its columns but no rows.
            this.grdRecordSearched.DataSource = null;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "By Account Number"; any other index, including -1 with nothing chosen,
            // gets the name limit.
            if (cboSearchBy.SelectedIndex == 0)
            {
                txtSearchRecord.MaxLength = 16;
            }
            else
            {
                txtSearchRecord.MaxLength = 25;
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Unbinding first makes the later null check reflect only this search, since
            // search_record binds only when it finds rows.
            grdRecordSearched.DataSource = null;
            if (cboSearchBy.SelectedIndex == 0)
            {// Search based on Account NUmber
                if (txtSearchRecord.Text.Equals(string.Empty))
                {
                    show_message("Please input Employee's Account Number to search!");
                    return;
                }
                if (!PayrollClass.PayrollClass.input_validator.IsNumeric(txtSearchRecord.Text))
                {
                    show_message("Account Number must be in numeric format!");
                    return;
                }
                search_record("AccountNo", txtSearchRecord.Text);
            }
            else
            { // Search based on Employee Name
                if (txtSearchRecord.Text.Equals(string.Empty))
                {
                    show_message("Please input Employee's Last Name to search!");
                    return;
                }
                // Upper-casing the input suits a prefix match against names stored in upper case.
                search_record("Emp_Name", txtSearchRecord.Text.ToUpper());
            }
            if (grdRecordSearched.DataSource != null)
            {
                // Reached only when search_record bound the grid, which it does only when
                // Tables[0] has rows.
                show_message(searchedrec.Tables[0].Rows.Count.ToString() + " record(s) found!");
            }
            else
            {
                show_message("No record(s) found!");
            }
        }
        /// <summary>
        /// Makes text literal inside a LIKE pattern: quotes are doubled and wildcard or bracket
        /// characters are wrapped in brackets, so "O'[x" becomes "O''[[]x".
        /// </summary>
        private static string escape_like_value(string value)
        {
            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '\'')
                    escaped.Append("''");
                else if (c == '[' || c == ']' || c == '*' || c == '%')
                    escaped.Append('[').Append(c).Append(']');
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }
        private void search_record(string recordsort,string recordtosearch)
        {
            DataTable source = PayrollClass.PayrollClass.recdt;
            string filter, sort;
            // Build filter expression
            filter = recordsort + " Like '" + escape_like_value(recordtosearch) + "%'";
            // Matches are listed from highest to lowest value of the searched column.
            sort = recordsort + " DESC";
            // Clear empties the rows but keeps any table from a previous search, so a later search
            // that matches nothing still leaves Tables[0] in place, empty.
            searchedrec.Clear();
            // Merge only adds a table when Select returns rows; with no matches the DataSet has no
            // table or an empty one, and the next line leaves the grid unbound.
            searchedrec.Merge(source.Select(filter, sort));
            if (searchedrec.Tables.Count == 0 || searchedrec.Tables[0].Rows.Count == 0)return;
            grdRecordSearched.DataSource = searchedrec.Tables[0];
        }

        private void cmdCaptureRecord_Click(object sender, EventArgs e)
        {
        }

        private void cmdClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdRecordSearched_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cell 0 is the first grid column, bound to AccountNo, whichever column was
                // clicked.
                PayrollClass.PayrollClass.searched_acctno = grdRecordSearched[0, e.RowIndex].Value.ToString();
                this.Close();
            }
        }
    }
}
