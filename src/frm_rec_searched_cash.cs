/*
 * Looks up payroll rows in PayrollClass.PayrollClass.recdt, either by card number or by last name,
 * and passes the chosen account number back through PayrollClass.PayrollClass.searched_acctno.
 * cmdSearch_Click checks the input according to the combo's selection and then calls
 * search_record. search_record runs a prefix LIKE filter, copies the matches into this form's own
 * DataSet, and binds the grid only when something matched. Clicking a data cell stores column 0 of
 * that row and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PayrollClass;

namespace UPLFileCreator
{
    public partial class frm_rec_searched_cash : Form
    {
        DataSet searchedrec = new DataSet();
        DataTable searcheddt = new DataTable();
        public int rowindex = 0;

        public frm_rec_searched_cash()
        {
            InitializeComponent();
        }

        #region procedures

        private void show_message(string msg)
        {
            MessageBox.Show(msg, "ELRANIX Upload File Generator Search Record Facility", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }
        #endregion procedures

        private void frm_rec_searched_cash_Load(object sender, EventArgs e)
        {
            txtSearchRecord.Text = "";
            grdRecordSearched.DataSource = null;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Index 0 ("By Card Number") allows 16 characters. Every other index, including -1 when
        /// nothing is selected, allows 25.
        /// </summary>
        private void cboSearchBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearchBy.SelectedIndex != 0)
            {
                txtSearchRecord.MaxLength = 25;
            }
            else
            {
                txtSearchRecord.MaxLength = 16;
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            grdRecordSearched.DataSource = null;
            // A SelectedIndex of -1 also lands here, so with no option chosen the search runs as a
            // last-name search.
            if (cboSearchBy.SelectedIndex != 0)
            {
                if (txtSearchRecord.Text.Equals(string.Empty))
                {
                    show_message("Please input Employee's Last Name to search!");
                    return;
                }
                search_record("Emp_Name", txtSearchRecord.Text.ToUpper());
            }
            else
            {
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
            
            // search_record binds the grid only when rows matched, so a non-null DataSource means
            // Tables[0] holds at least one hit.
            if (grdRecordSearched.DataSource != null)
            {
                show_message(searchedrec.Tables[0].Rows.Count.ToString() + " record(s) found!");
            }
            else
            {
                show_message("No record(s) found!");
            }
        }

        private void search_record(string recordsort, string recordtosearch)
        {
            // Single quotes are doubled so DataTable.Select parses the literal. For example,
            // Emp_Name with input O'BR gives Emp_Name Like 'O''BR%', which matches names starting
            // with O'BR, sorted descending by that column.
            string filter = recordsort + " Like '" +  recordtosearch.Replace("'", "''") + "%'";
            string sortorder = recordsort + " DESC";

            searchedrec.Clear();
            // Clear removes rows but keeps tables, so after the first merge Tables[0] is reused
            // for later searches. When Select returns no rows, nothing is merged, and the grid
            // stays unbound.
            searchedrec.Merge(PayrollClass.PayrollClass.recdt.Select(filter, sortorder));

            if (searchedrec.Tables.Count.Equals(0) || searchedrec.Tables[0].Rows.Count.Equals(0))
            {
                return;
            }
            grdRecordSearched.DataSource = searchedrec.Tables[0];
        }

        private void grdRecordSearched_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks are ignored. Column 0 is the CARD NO
            // column bound to AccountNo.
            if (e.RowIndex >= 0)
            {
                PayrollClass.PayrollClass.searched_acctno = grdRecordSearched[0,e.RowIndex].Value.ToString();
                Close();
            }
        }
    }
}
