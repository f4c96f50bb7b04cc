/*
 * Collects the company, signatory and payroll settings for a payroll upload and hands them on. On
 * load the text boxes are filled from a nine-line settings file. On Continue the values are copied
 * to the next screen, which is Form1 or frm_mainScreenCash depending on fastbuck, and then
 * validated. If they pass, they are stored in static PayrollClass fields, the settings file is
 * rewritten and the output paths are built, and the next screen is shown modally. The static
 * fields are the state shared with the rest of the program, and construct_upl_file reads fields
 * that must be set before it runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PayrollClass;

namespace UPLFileCreator
{
    public partial class frm_homeCorp : Form
    {
        /// <summary>
        /// Settings file that is read on load and rewritten on Continue. Both sides use the same
        /// nine-line "pathconstN = value" layout.
        /// </summary>
        private string config_path;
        // Form1 (the fastbuck start) has the same setters as frm_mainScreenCash.
        dynamic frm;
        /// <summary>
        /// Set by the caller before Continue is clicked. When true, the next screen is Form1;
        /// otherwise it is frm_mainScreenCash.
        /// </summary>
        public bool fastbuck;

        public frm_homeCorp()
        {
            InitializeComponent();
            config_path = "C:\\UPLCONFIGPATH\\compfileCash.txt";
            // These statics are shared across the program, so each new instance puts them back to
            // client mode with an empty zalriro mode and an empty service fee.
            PayrollClass.PayrollClass.run_mode = "CLIENT";
            PayrollClass.PayrollClass.zalriro_mode = "";
            PayrollClass.PayrollClass.service_fee = "";
        }

        /// <summary>
        /// Fills the nine text boxes in the order construct_compfile writes them. Lines after the
        /// ninth are read but ignored, and a short or missing file leaves the remaining boxes as
        /// designed.
        /// </summary>
        private void load_compfile()
        {
            bool status = true;
            int ctr = 0;
            string input_text = string.Empty;
            io_file input_file = new io_file();
            if (input_file.open_input(config_path, 1))
            {
                while (status)
                {
                    input_text = input_file.readLine();
                    if (input_text != null)
                    {
                        ctr++;
                        if (ctr == 1)
                        {
                            // Each line looks like "pathconst1 = value", and its prefix is 13
                            // characters long. Substring(12) keeps the space before the value, and
                            // Trim removes it. A line shorter than 12 characters makes Substring
                            // throw.
                            tAcctNoCash.Text = input_text.Substring(12).Trim(); //account no
                        }
                        if (ctr == 2)
                        {
                            tCompNameCash.Text = input_text.Substring(12).Trim(); //company name
                        }
                        if (ctr == 3)
                        {
                            tNameCash.Text = input_text.Substring(12).Trim(); //company code
                        }
                        if (ctr == 4)
                        {
                            tMaintCash.Text = input_text.Substring(12).Trim(); //maintaining branch
                        }
                        if (ctr == 5)
                        {
                            tCodeCash.Text = input_text.Substring(12).Trim(); //branch code
                        }
                        if (ctr == 6)
                        {
                            tprepbyCash.Text = input_text.Substring(12).Trim(); //prepared by
                        }
                        if (ctr == 7)
                        {
                            tcheckCash.Text = input_text.Substring(12).Trim(); //checked by
                        }
                        if (ctr == 8)
                        {
                            tapp1Cash.Text = input_text.Substring(12).Trim(); //approver 1
                        }
                        if (ctr == 9)
                        {
                            tapp2Cash.Text = input_text.Substring(12).Trim(); //approver 2
                        }
                    }
                    else
                    {
                        status = false;
                        input_file.close_input();
                    }
                }
            }
            else
            {
                status = false;
            }

            // The loop closes the file when it reads null; an unopened file has nothing to close.
            if (input_file != null)
            {
                input_file = null;
            }
        }

        /// <summary>
        /// Writes the nine current values as "pathconstN = value" lines, with no newline after the
        /// last, in the order load_compfile expects. Errors appear in a message box instead of
        /// propagating, so a failed save does not stop the Continue flow.
        /// </summary>
        private void construct_compfile()
        {
            io_file output_file = new io_file();
            StringBuilder sb_text = new StringBuilder();
            try
            {
                sb_text.Append("pathconst1 = " + tAcctNoCash.Text + Environment.NewLine);
                sb_text.Append("pathconst2 = " + tCompNameCash.Text + Environment.NewLine);
                sb_text.Append("pathconst3 = " + tNameCash.Text + Environment.NewLine);
                sb_text.Append("pathconst4 = " + tMaintCash.Text + Environment.NewLine);
                sb_text.Append("pathconst5 = " + tCodeCash.Text + Environment.NewLine);
                sb_text.Append("pathconst6 = " + tprepbyCash.Text + Environment.NewLine);
                sb_text.Append("pathconst7 = " + tcheckCash.Text + Environment.NewLine);
                sb_text.Append("pathconst8 = " + tapp1Cash.Text + Environment.NewLine);
                sb_text.Append("pathconst9 = " + tapp2Cash.Text);

                // The folder is created before the existence check, and open_output is tried only
                // if the folder is present afterwards.
                output_file.createDirectory(output_file.getDirectory(config_path));
                if (output_file.directoryExist(output_file.getDirectory(config_path)))
                {
                    if (output_file.open_output(config_path, 0))
                    {
                        output_file.putLine(sb_text.ToString());
                        output_file.close_output();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ELRANIX Upload File Generator System");
            }
            finally
            {
                if (output_file != null)
                {
                    output_file = null;
                }
                if (sb_text != null)
                {
                    sb_text = null;
                }
            }
        }

        /// <summary>
        /// Builds four output paths that share one stem and differ only in extension (.CCC, .TXT,
        /// .CSV, .XLS), and stores them in PayrollClass. For example, currency PHP and company code
        /// 1234 give PAYPHP1234_, followed by the six-digit MMddyy date and the extension. It reads
        /// company_code and payroll_date_scr, so those must be set first.
        /// </summary>
        private void construct_upl_file()
        {
            io_file tempo_file = new io_file();
            string currency = "";
            // If neither button were checked, the currency would stay empty and the file names
            // would have no currency part. validate_text rejects that case before this method is
            // reached.
            if (tPhpCash.Checked)
                currency = "PHP";
            else if (tUsdCash.Checked)
                currency = "USD";

            PayrollClass.PayrollClass.currency = currency;

            string dir_path = "C:\\UPL_FILE_FOLDER\\";
            string tempo_name = dir_path + "PAY" + currency + PayrollClass.PayrollClass.company_code + "_" + PayrollClass.PayrollClass.payroll_date_scr.ToString("MMddyy") + ".CCC";
            string tempo_txt = dir_path + "PAY" + currency + PayrollClass.PayrollClass.company_code + "_" + PayrollClass.PayrollClass.payroll_date_scr.ToString("MMddyy") + ".TXT";
            PayrollClass.PayrollClass.tempo_txt = tempo_txt;
            string tempo_csv = dir_path + "PAY" + currency + PayrollClass.PayrollClass.company_code + "_" + PayrollClass.PayrollClass.payroll_date_scr.ToString("MMddyy") + ".CSV";
            PayrollClass.PayrollClass.tempo_csv = tempo_csv;
            string tempo_xls = dir_path + "PAY" + currency + PayrollClass.PayrollClass.company_code + "_" + PayrollClass.PayrollClass.payroll_date_scr.ToString("MMddyy") + ".XLS";
            PayrollClass.PayrollClass.tempo_xls = tempo_xls;
            if (!tempo_file.directoryExist(dir_path))
            {
                tempo_file.createDirectory(dir_path);
            }
            // The .CCC file is created empty only when it is absent, so an existing file with the
            // same name keeps its contents.
            if (!tempo_file.exist(tempo_name))
            {
                if (tempo_file.open_output(tempo_name, 0))
                    tempo_file.close_output();
            }
            PayrollClass.PayrollClass.tempo_ups = tempo_name;
            if (tempo_file != null)
            {
                tempo_file = null;
            }
        }

        /// <summary>
        /// Requires only company name, company code, maintaining branch, branch code and a currency
        /// choice. The account number, the date and the signatory fields are not checked here.
        /// </summary>
        private bool validate_text()
        {
            if (tCompNameCash.Text.Equals(string.Empty) || 
                tNameCash.Text.Equals(string.Empty) || 
                tMaintCash.Text.Equals(string.Empty) || 
                tCodeCash.Text.Equals(string.Empty) ||
                (!tPhpCash.Checked && !tUsdCash.Checked))
            {
                System.Windows.Forms.MessageBox.Show("Please input necessary information!", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void frm_homeCorp_Load(object sender, EventArgs e)
        {
            load_compfile();
        }

        private void btn_paymentCash_Click(object sender, EventArgs e)
        {
            // The next screen gets upper-cased copies of the fields before validation runs.
            // PayrollClass later receives the values as typed.
            frm = fastbuck ? (dynamic)new Form1() : new frm_mainScreenCash();
            frm.maintaining_branch = tMaintCash.Text.ToUpper();
            frm.company_name = tCompNameCash.Text.ToUpper();
            frm.BranchCode = tCodeCash.Text.ToUpper();
            // This chained assignment sets the form's BranchCode again and stores the same
            // upper-cased value in firstbranch.
            PayrollClass.PayrollClass.firstbranch = frm.BranchCode = tCodeCash.Text.ToUpper();
            frm.BranchName = tNameCash.Text.ToUpper();
            PayrollClass.PayrollClass.firstcompany = tNameCash.Text.ToUpper();
            frm.DAccountNo = tAcctNoCash.Text.ToUpper();
            // The form gets the date as MM/dd/yy text, while firstdate holds it as yyyyMMdd.
            frm.payroll_date = dtDateCash.Value.Date.ToString("MM/dd/yy");
            PayrollClass.PayrollClass.firstdate = dtDateCash.Value.Date.ToString("yyyyMMdd");
            frm.CheckedBy = tcheckCash.Text.ToUpper();
            frm.PreparedBy = tprepbyCash.Text.ToUpper();
            frm.Approver1 = tapp1Cash.Text.ToUpper();
            frm.Approver2 = tapp2Cash.Text.ToUpper();


            if (validate_text())
            {
                // The checks run in order and stop at the first failure: the numeric codes and
                // account, then account_validator, then the minimum lengths, then the date. For
                // typed entries, the MaxLength of 4 and 3 combined with these minimums makes the
                // company code exactly 4 characters and the branch code exactly 3.
                if (!PayrollClass.PayrollClass.input_validator.IsNumeric(tNameCash.Text))
                {
                    MessageBox.Show("Company code must be in numeric format", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!PayrollClass.PayrollClass.input_validator.IsNumeric(tCodeCash.Text))
                {
                    MessageBox.Show("Branch code must be in numeric format", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!PayrollClass.PayrollClass.input_validator.IsNumeric(tAcctNoCash.Text))
                {
                    MessageBox.Show("Account Number must be in numeric format", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!PayrollClass.PayrollClass.input_validator.account_validator(tAcctNoCash.Text))
                {
                    MessageBox.Show("Invalid Account Number", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (tNameCash.Text.Length < 4)
                {
                    MessageBox.Show("The length of company code must be in 4 numeric format", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (tCodeCash.Text.Length < 3)
                {
                    MessageBox.Show("The length of branch code must be in 3 numeric format", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the date part is compared, so today passes and any earlier day is rejected.
                if (dtDateCash.Value.Date < DateTime.Now.Date)
                {
                    MessageBox.Show("Payroll Date must be equal to or greater than the system date!", "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The values are stored without upper-casing. construct_upl_file below depends on
                // company_code and payroll_date_scr being set here.
                PayrollClass.PayrollClass.maintaining_branch = tMaintCash.Text;
                PayrollClass.PayrollClass.branch_code = tCodeCash.Text;
                PayrollClass.PayrollClass.company_name = tCompNameCash.Text;
                PayrollClass.PayrollClass.company_code = tNameCash.Text;
                PayrollClass.PayrollClass.payroll_date_scr = dtDateCash.Value.Date;
                PayrollClass.PayrollClass.payroll_date = dtDateCash.Value.Date;
                PayrollClass.PayrollClass.debit_account_no = tAcctNoCash.Text;
                PayrollClass.PayrollClass.checked_by = tcheckCash.Text;
                PayrollClass.PayrollClass.prepared_by = tprepbyCash.Text;
                PayrollClass.PayrollClass.approver_1 = tapp1Cash.Text;
                PayrollClass.PayrollClass.approver_2 = tapp2Cash.Text;
                // The settings are saved and the output file is prepared before the next screen
                // opens, regardless of what happens on that screen.
                construct_compfile();
                construct_upl_file();
                if (frm != null)
                {
                    try
                    {
                        // Any exception from the modal screen is reported in a message box, and
                        // the form is disposed afterwards in either case.
                        frm.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    frm.Dispose();
                }
            }

        }

        private void brn_close_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

    }
}
