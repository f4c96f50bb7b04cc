using System;
using System.Data;
using System.Windows.Forms;
using PayrollClass;

namespace UPLFileCreator
{
    public partial class frm_record_error_cash : Form
    {
        cs_fastbuck_validator cs_validator = new cs_fastbuck_validator();
        string error_msg = "";
        // The grid row picked for Save and Delete; -1 while none is (see clear_text).
        public int rowindex;

        public frm_record_error_cash()
        {
            InitializeComponent();
        }

        private void frm_record_error_cash_Load(object sender, EventArgs e)
        {
            grdInvalidRec.DataSource = PayrollClass.PayrollClass.errdt;
            // The form is shown again for each load: nothing of the last one stays picked.
            clear_text();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing with rows still in errdt asks the clerk first. Answering No keeps the form
            // open.
            if (PayrollClass.PayrollClass.errdt.Rows.Count != 0)
            {
                if (MessageBox.Show(this, "There are pending record/s to be changed. Discard these record/s?", "ELRANIX Upload File Generator System",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    MessageBox.Show(this, "Record/s with pending changes will be deleted from the Payment File!", "ELRANIX Upload File Generator System");

                    if (PayrollClass.PayrollClass.errdt != null)
                    {
                        // The rows are cleared before the static reference is set to null, so any
                        // other holder of this table also sees it empty.
                        PayrollClass.PayrollClass.errdt.Clear();
                        PayrollClass.PayrollClass.errdt = null;
                        this.Close();
                    }
                }

                return;
            }

            this.Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            DataRow newRecordFound;
            error_msg = String.Empty;

            if (rowindex < 0)
                return;

            if (txtLName.Text.Equals(String.Empty))
            {
                show_message("Blank Last Name not accepted!");
                return;
            }

            if (txtFname.Text.Equals(String.Empty))
            {
                show_message("Blank First Name not accepted!");
                return;
            }

            if (txtAmount.Text.Equals(String.Empty))
            {
                show_message("Blank Amount not accepted!");
                return;
            }

            // The validator numbers lines from 1, while grid rows start at 0.
            cs_validator.line_number = rowindex + 1;
            cs_validator.detail_code = txtTransCode.Text;
            cs_validator.detail_brcode = txtBrchCode.Text;
            cs_validator.detail_cocode = txtCompCode.Text;

            // TXT, CSV and xls sources expect an 8-digit yyyyMMdd date. Every other extension gets
            // the 6-digit MMddyy form. The comparison is case-sensitive, so "XLS" takes the second
            // branch.
            if (PayrollClass.PayrollClass.extensionname == "TXT" || PayrollClass.PayrollClass.extensionname == "CSV" || PayrollClass.PayrollClass.extensionname == "xls")
                cs_validator.detail_paydate = cboPayDate.Value.Date.ToString("yyyyMMdd");
            else
                cs_validator.detail_paydate = cboPayDate.Value.Date.ToString("MMddyy");

            cs_validator.detail_amount = cs_validator.convert_amount_to_fixed_len_cash(txtAmount.Text);
            cs_validator.detail_account_number = cs_validator.convert_account_to_fixed_len_cash(txtAccountNo.Text);

            // The validator checks this concatenated line, so the pieces must be joined in exactly
            // this order.
            cs_validator.line_value = cs_validator.detail_code + cs_validator.detail_brcode + cs_validator.detail_cocode + cs_validator.detail_paydate +
                cs_validator.detail_amount + cs_validator.detail_account_number;

            error_msg = cs_validator.execute_fastbuck_validator_cash();

            if (error_msg != String.Empty)
            {
                MessageBox.Show(this, "Record still have error(s)!" + error_msg, "ELRANIX Upload File Generator System");
                return;
            }
            else
            {
                // A record is moved only when it passes validation and its card number is not
                // already present in recdt.
                if (cs_validator.check_if_account_exist(PayrollClass.PayrollClass.recdt, txtAccountNo.Text) == true)
                {
                    show_message("Account " + txtAccountNo.Text + " already exist.");
                    return;
                }
                else
                {
                    newRecordFound = PayrollClass.PayrollClass.recdt.NewRow();

                    // Card numbers are stored left-padded to 16 digits, for example "1234" becomes
                    // "0000000000001234".
                    newRecordFound["AccountNo"] = txtAccountNo.Text.PadLeft(16, '0');
                    newRecordFound["emp_name"] = txtLName.Text.ToUpper() + ", " + txtFname.Text.ToUpper();
                    // Convert.ToDecimal throws on text that is not a number. "#,#.00" turns 1234.5
                    // into "1,234.50".
                    newRecordFound["Amount"] = Convert.ToDecimal(txtAmount.Text).ToString("#,#.00");
                    newRecordFound["brCode"] = txtBrchCode.Text;
                    newRecordFound["brName"] = txtCompCode.Text;
                    newRecordFound["Date"] = cboPayDate.Value.Date.ToString("MM/dd/yyyy");
                    newRecordFound["dacct_no"] = PayrollClass.PayrollClass.debit_account_no;
                    newRecordFound["maint_branch"] = PayrollClass.PayrollClass.maintaining_branch;
                    newRecordFound["comp_name"] = PayrollClass.PayrollClass.company_name;
                    // Columns 9 to 12 are set by index, so they depend on the column order of
                    // recdt.
                    newRecordFound[9] = PayrollClass.PayrollClass.prepared_by.ToUpper();
                    newRecordFound[10] = PayrollClass.PayrollClass.checked_by.ToUpper();
                    newRecordFound[11] = PayrollClass.PayrollClass.approver_1.ToUpper();
                    newRecordFound[12] = PayrollClass.PayrollClass.approver_2.ToUpper();
                    // The new row is added to recdt before the source row is removed from errdt. A
                    // failure at this step leaves the record in errdt rather than losing it.
                    PayrollClass.PayrollClass.recdt.Rows.Add(newRecordFound);
                    PayrollClass.PayrollClass.recdt.AcceptChanges();
                    // rowindex is the grid row last clicked, found through the grid's view so that a
                    // sorted grid removes the row shown. clear_text then unsets it, so the clerk
                    // must pick a row again before the next Save or Delete.
                    PayrollClass.PayrollClass.errdt.DefaultView[rowindex].Delete();
                    PayrollClass.PayrollClass.errdt.AcceptChanges();
                    show_message("Record successfully changed!");
                    clear_text();
                }
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (rowindex >= 0 && show_message_question("Are you sure you want to delete information?"))
            {
                // Same rowindex rule as in Save. Accepting the change removes the row from errdt
                // immediately.
                PayrollClass.PayrollClass.errdt.DefaultView[rowindex].Delete();
                PayrollClass.PayrollClass.errdt.AcceptChanges();
                show_message("Successfully Deleted");
            }

            clear_text();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            clear_text();
        }

        protected void clear_text()
        {
            txtTransCode.Text = String.Empty;
            txtBrchCode.Text = String.Empty;
            txtCompCode.Text = String.Empty;
            cboPayDate.Text = String.Empty;
            txtAmount.Text = String.Empty;
            txtAccountNo.Text = String.Empty;
            txtFname.Text = String.Empty;
            txtLName.Text = String.Empty;
            rchError.Text = String.Empty;
            rowindex = -1;
        }

        private void show_message(string msg)
        {
            MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private bool show_message_question(string msg)
        {
            if (MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Loads the clicked grid row into the edit fields and records its index as rowindex, which
        /// Save and Delete later use against errdt's view. Header clicks (RowIndex -1) are
        /// ignored. Grid columns are read by position, so columns 0 to 7 must stay in the order
        /// transaction code, branch, company, date, amount, card, name, error.
        /// </summary>
        private void grdInvalidRec_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string[] empname = null;

            if (e.RowIndex >= 0)
            {
                // Nothing of the row clicked before stays in the fields.
                clear_text();
                txtTransCode.Text = grdInvalidRec[0, e.RowIndex].Value.ToString();
                txtBrchCode.Text = grdInvalidRec[1, e.RowIndex].Value.ToString();
                txtCompCode.Text = grdInvalidRec[2, e.RowIndex].Value.ToString();
                
                // An 8-character date is taken as yyyyMMdd and shown as MM/dd/yyyy, for example
                // 20240315 becomes 03/15/2024. Any other length is read as MMddyy, so 031524
                // becomes 03/15/2024. A date too short or not a real one (month 13) shows today,
                // for the clerk to correct.
                try
                {
                    if (grdInvalidRec[3, e.RowIndex].Value.ToString().Length == 8)
                    {
                        cboPayDate.Text = grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(4, 2) + "/" + grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(6, 2)
                            + "/" + grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(0, 4);
                    }
                    else
                    {
                        cboPayDate.Text = grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(0, 2) + "/" + grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(2, 2)
                            + "/20" + grdInvalidRec[3, e.RowIndex].Value.ToString().Substring(4, 2);
                    }
                }
                catch (Exception)
                {
                    cboPayDate.Value = DateTime.Today;
                }
                
                // A 12-character card value starting with "00" has those two characters dropped
                // and the next 10 kept, so "00" followed by 10 digits yields just the 10 digits.
                // Any other value, such as a 16-digit account, is kept as it is.
                if (grdInvalidRec[5, e.RowIndex].Value.ToString().Length == 12 && grdInvalidRec[5, e.RowIndex].Value.ToString().Substring(0, 2).Equals("00"))
                    txtAccountNo.Text = grdInvalidRec[5, e.RowIndex].Value.ToString().Substring(2, 10);
                else
                    txtAccountNo.Text = grdInvalidRec[5, e.RowIndex].Value.ToString();

                if (grdInvalidRec[6, e.RowIndex].Value.ToString() != null)
                    empname = PayrollClass.PayrollClass.input_validator.convert_name_to_array(grdInvalidRec[6, e.RowIndex].Value.ToString());

                // Amount is loaded only when the name splits, so a row whose name cannot be parsed
                // leaves the name and amount boxes empty.
                if (empname != null)
                {
                    txtLName.Text = empname[0].Trim();
                    txtFname.Text = empname[1].Trim();
                    txtAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(grdInvalidRec[4, e.RowIndex].Value.ToString());
                }

                rchError.Text = grdInvalidRec[7, e.RowIndex].Value.ToString();
                rowindex = e.RowIndex;
            }
        }
    }
}
