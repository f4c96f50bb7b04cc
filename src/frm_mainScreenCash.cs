/*
 * Loads a payroll file into a DataTable, shows it in the grid, lets the user add, edit and delete
 * payee rows, and writes the table back out as a backup and as a user-chosen copy. Browse runs
 * open_fastbuck_input, which records the file's extension and hands the load to
 * open_fastback_class through a worker thread that Invokes back onto the form. open_fastback_class
 * binds dt to the grid, checks or rewrites the pay date and prepares the output path. State is
 * shared through static members of PayrollClass.PayrollClass (recdt, errdt, extensionname,
 * payroll_date, the tempo_* paths), which the search, error and report forms also use. Each user
 * action ends with arrange_button, which sets which buttons and entry boxes are enabled.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using PayrollClass;

namespace UPLFileCreator
{
    public partial class frm_mainScreenCash : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handed to PayrollClass when a file is opened; show_class_msg reads this instance's
        /// msg_returned whenever the static postbackmsg event fires.
        /// </summary>
        PayrollClass.cs_message cs_msgposter = new PayrollClass.cs_message();
        /// <summary>
        /// Created once and reused; cmdSearch_Click sets PayrollClass.recdt and clears
        /// searched_acctno before showing it, then reads searched_acctno after it closes.
        /// </summary>
        frm_rec_searched_cash frm_recsearched = new frm_rec_searched_cash();
        /// <summary>
        /// Shown modally after a load when the error table has rows and the file is not a CSV.
        /// </summary>
        frm_record_error_cash frm_recerr = new frm_record_error_cash();
        /// <summary>
        /// Null until a file is loaded; open_fastback_class replaces it and unload_all_workspace
        /// disposes it and sets it back to null.
        /// </summary>
        public DataSet ds;
        /// <summary>
        /// Starts as an empty table with no columns. After a load it is the "dtPayroll" table of ds
        /// and the grid's DataSource. unload_all_workspace sets it to null, which is why most
        /// methods test it before use.
        /// </summary>
        public DataTable dt = new DataTable();
        public DataTable dt_err = new DataTable();
        public DataTable dtHeaderELRANIX = new DataTable();
        /// <summary>
        /// Last three characters of the chosen path with their case kept: "C:\in\PAYROLL.xls" gives
        /// "xls", and a cancelled dialog gives an empty string.
        /// </summary>
        public string fileNameExtension;
        /// <summary>
        /// Position in dt.DefaultView, so it follows the grid's order. It is set by a grid click,
        /// by a search and by editRecord, and is read by delete and edit.
        /// </summary>
        public int rowindex;

        /// <summary>
        /// These properties only have setters; callers push values in and the form keeps them in
        /// private fields.
        /// </summary>
        private string pbrCode;
        public string BranchCode { set { pbrCode = value; } }
        private string pbrName;
        public string BranchName { set { pbrName = value; } }
        private string ppayroll_date;
        public string payroll_date { set { ppayroll_date = value; } }
        private string maint_branch;
        public string maintaining_branch { set { maint_branch = value; } }
        private string comp_name;
        public string company_name { set { comp_name = value; } }
        private string acct_no;
        public string DAccountNo { set { acct_no = value; } }
        private string prepby;
        public string PreparedBy { set { prepby = value; } }
        private string checkby;
        public string CheckedBy { set { checkby = value; } }
        private string app1;
        public string Approver1 { set { app1 = value; } }
        private string app2;
        public string Approver2 { set { app2 = value; } }

        public frm_mainScreenCash()
        {
            // Builds the controls and wires their events; the message subscription waits for the
            // Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Form load event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_mainScreenCash_Load(object sender, System.EventArgs e)
        {
            // The file is loaded through a separate thread (see open_fastbuck_input), which hands
            // the load to this form's own thread (Invoke): there the grid's DataSource is set, the
            // dialogs open and the labels are written. The check stays off as before.
            Control.CheckForIllegalCrossThreadCalls = false;
            // This subscribes to a static event; Dispose removes the handler. Any cs_message
            // instance that raises postbackmsg updates this form's message label.
            PayrollClass.cs_message.postbackmsg += new PayrollClass.post_message(this.show_class_msg);
            // Starts in the idle state: Add and Browse are on and every entry box is off until a
            // record is added or picked.
            this.arrange_button("FIRST");
            reload_group_grid();
        }

        /// <summary>
        /// Show buy class message through this text
        /// </summary>
        private void show_class_msg()
        {
            // Reads the message from the form's own poster, the instance handed to PayrollClass,
            // whatever instance raised the event.
            this.lbl_message.Text = cs_msgposter.msg_returned;
            // Refresh repaints right away, so a message raised partway through a load shows before
            // the load hands control back to the message loop.
            this.lbl_message.Refresh();
        }

        /// <summary>
        /// Adjust grid group
        /// </summary>
        public void reload_group_grid()
        {
            this.grpGrid.Enabled = true;
            this.grpGrid.Refresh();
        }

        /// <summary>
        /// Add Button Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // check_db_exist only tests for an empty path. tDbFile is disabled for typing and
            // filled only by the open dialog, so Add needs a file to be chosen first.
            if (check_db_exist(tDbFile.Text) == false)
            {
                show_message("Please select Payroll File");
                return;
            }

            clear_text();
            // NEW turns the entry boxes on and sets Save's text to "Save", which save_record_cash
            // reads to choose addRecord over editRecord.
            arrange_button("NEW");
        }

        /// <summary>
        /// Save Button Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            save_record_cash();
        }

        /// <summary>
        /// Delete Button Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (show_message_question("Are you sure you want to delete information?"))
            {
                // Deleting through the grid's view removes the DataRow shown at rowindex from dt.
                // AcceptChanges then commits the deletion, so it does not count as a pending
                // change in check_if_has_changes.
                dt.DefaultView[rowindex].Delete();
                dt.AcceptChanges();
                dataGridView1.Refresh();
                show_message("Successfully Deleted");            
            }

            // This runs whether or not the delete was confirmed, so answering No also drops the
            // picked record and returns to the idle state.
            clear_text();
            arrange_button("FIRST");            
            total_records(); // Added this part for total recrds
        }

        /// <summary>
        /// Cancel Button Event Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Unlike FIRST, CANCEL leaves the Cancel button enabled.
            arrange_button("CANCEL");
            clear_text();
        }

        /// <summary>
        /// Go to main screen button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // With no Added or Modified rows, the tables are released and the form closes without
            // a prompt.
            if (!check_if_has_changes())
            {
                unload_all_workspace();
                this.Close();
                return;
            }

            if (MessageBox.Show(this, "There are pending record(s) to be saved. Discard Changes?", "SYSTEM MESSAGE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                unload_all_workspace();
                this.Close();
            }
        }

        /// <summary>
        /// FASTBUCK input file Browse button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Browse_Click(object sender, EventArgs e)
        {
            // Cleared first so that a cancelled dialog leaves the path box empty.
            tDbFile.Text = string.Empty;
            this.open_fastbuck_input();
            this.Refresh();
        }

        /// <summary>
        /// User can edit current record from grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                string[] name_splitter = null;
                // UPDATE sets Save's text to "Update" and locks the account box, so editRecord can
                // find the row by the account number shown.
                this.arrange_button("UPDATE");
                tAccountNo.Text = dataGridView1[0, e.RowIndex].Value.ToString();

                // The grid cell read below overwrites this result, so the name shown in the
                // clicked row is the one that ends up in the boxes.
                if (PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Emp_name"].ToString() != null)
                {
                    name_splitter = PayrollClass.PayrollClass.input_validator.convert_name_to_array(PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Emp_name"].ToString());
                }
                if (dataGridView1[1, e.RowIndex].Value.ToString() != null)
                {
                    name_splitter = PayrollClass.PayrollClass.input_validator.convert_name_to_array(dataGridView1[1, e.RowIndex].Value.ToString());
                }
                if (name_splitter != null)
                {
                    // Index 0 is used as the last name and index 1 as the first name, matching the
                    // "LAST, FIRST" form that addRecord and editRecord store.
                    tLName.Text = name_splitter[0].Trim();
                    tFname.Text = name_splitter[1].Trim();

                    // ".00" is how a zero amount looks after formatting with "#,###.00", so a zero
                    // amount leaves the amount box as it was.
                    if (PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Amount"].ToString() != ".00")
                    {
                        tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Amount"].ToString());
                    }
                    if (dataGridView1[2, e.RowIndex].Value.ToString() != ".00")
                    {
                        tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(dataGridView1[2, e.RowIndex].Value.ToString());
                    }

                }
                // Kept for btnDelete_Click and editRecord, which index dt.DefaultView with it.
                this.rowindex = e.RowIndex;
            }
        }

        /// <summary>
        /// Search button event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The search form works on these shared references, so it sees this form's live table.
            PayrollClass.PayrollClass.recds = this.ds;
            PayrollClass.PayrollClass.recdt = this.dt;
            // Reset so that closing the search form without a pick is seen as an empty string
            // below.
            PayrollClass.PayrollClass.searched_acctno = "";
            if (this.dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    frm_recsearched.ShowDialog();
                    if (PayrollClass.PayrollClass.searched_acctno != "")
                    {
                        // Fills the entry boxes from the matching row and returns its position, 0
                        // when nothing matched.
                        this.rowindex = setvalue_searchedacctno();
                        this.arrange_button("UPDATE");
                        // Selects both the first cell and the whole row so the grid shows the
                        // found record.
                        dataGridView1[0, this.rowindex].Selected = true;
                        this.dataGridView1.Rows[this.rowindex].Selected = true;
                    }
                }
                else
                {
                    show_message("NOTHING TO SEARCH, NO RECORD/S FOUND!");
                }
            }
        }

        /// <summary>
        /// Export main data to file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.export_fastbuck_to_file();
        }

        /// <summary>
        /// Button for payroll summary report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // A null dt, after unload, shows nothing; an empty table gets a message instead.
            if (this.dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Tells the shared report code which kind of report to build.
                    PayrollClass.PayrollClass.rpttag = "Client";
                    RptViewer rptview = new RptViewer();
                    // The report gets the live table, not a copy.
                    rptview.dtRPT = dt;
                    // Entry is locked while the modal report is open and unlocked again when it
                    // closes.
                    this.grpData.Enabled = false;
                    rptview.ShowDialog();
                    this.grpData.Enabled = true;
                }
                else { show_message("NOTHING TO PRINT, NO RECORD/S FOUND!"); }
            }
        }

        /// <summary>
        /// Edit record
        /// </summary>
        private void editRecord()
        {
            // There is no break, so the last row whose number matches wins. If no row matches,
            // rowindex keeps the row last clicked or searched. Both count rows in the grid's order
            // (its view), so a sorted grid edits the row that was picked.
            for (int i = 0; i < this.dt.DefaultView.Count; i++)
            {
                // Compares the stored value with the text in the locked account box, which was
                // copied from the grid or the search result.
                if (dt.DefaultView[i]["AccountNo"].ToString() == this.tAccountNo.Text)
                {
                    this.rowindex = i;
                }
            }
            // .Row maps the view position back to the underlying DataRow, so the change lands in
            // dt and the row becomes Modified.
            DataRow row = dt.DefaultView[this.rowindex].Row;
            // Stored upper-cased as "LAST, FIRST": last "ab" and first "cd" give "AB, CD".
            row["emp_name"] = tLName.Text.ToUpper() + ", " + tFname.Text.ToUpper();
            // Kept as a formatted string: 1234.5 gives "1,234.50" and 0.5 gives ".50". The
            // validation in save_record_cash runs first, so the text parses here.
            row["Amount"] = Convert.ToDouble(tAmount.Text).ToString("#,###.00");
            show_message("Record Successfully Updated");
        }

        /// <summary>
        /// Set and add new record
        /// </summary>
        private void addRecord()
        {
            // trap duplicate account
            PayrollClass.cs_fastbuck_validator cs_fastvalid = new PayrollClass.cs_fastbuck_validator();
            // Refuses the add when the validator finds the number already in dt; the row is then
            // not created.
            if (cs_fastvalid.check_if_account_exist(this.dt, tAccountNo.Text) == true)
            {
                show_message("Account " + tAccountNo.Text + " already exist. Duplicate Account Number not allowed!");
                return;
            }

            DataRow r = this.dt.NewRow();
            // Padded to 16 digits, the box's MaxLength: "12345" becomes "0000000000012345".
            r["AccountNo"] = tAccountNo.Text.PadLeft(16, '0');
            r["emp_name"] = tLName.Text.ToUpper() + ", " + tFname.Text.ToUpper();
            r["Amount"] = Convert.ToDouble(tAmount.Text).ToString("#,###.00");
            // Run-wide values come from the shared static fields, so every added row repeats the
            // same branch, company and signers.
            r["brCode"] = PayrollClass.PayrollClass.branch_code;
            r["brName"] = PayrollClass.PayrollClass.company_code;
            // Stored as text in month/day/year form, the same form open_fastback_class writes when
            // it re-dates a file.
            r["Date"] = PayrollClass.PayrollClass.payroll_date.ToString("MM/dd/yyyy");
            r["dacct_no"] = PayrollClass.PayrollClass.debit_account_no;
            r["maint_branch"] = PayrollClass.PayrollClass.maintaining_branch;
            r["comp_name"] = PayrollClass.PayrollClass.company_name;

            // Columns 9 to 12 are set by position, so they rely on the table's column order. Each
            // source must be non-null, because ToUpper is called on it.
            r[9] = PayrollClass.PayrollClass.prepared_by.ToUpper();
            r[10] = PayrollClass.PayrollClass.checked_by.ToUpper();
            r[11] = PayrollClass.PayrollClass.approver_1.ToUpper();
            r[12] = PayrollClass.PayrollClass.approver_2.ToUpper();
            // The new row stays Added, so it counts as an unsaved change until the file is saved.
            this.dt.Rows.Add(r);

            // The row is Added, so it counts as pending in check_if_has_changes until export
            // accepts the changes.
            this.show_message("Record Successfully Save");
        }

        /// <summary>
        /// Clear the control text
        /// </summary>
        protected void clear_text()
        {
            // Also clears the hidden branch-code and short-name boxes.
            this.tAccountNo.Text = System.String.Empty;
            this.tAmount.Text = System.String.Empty;
            this.tBrCode.Text = System.String.Empty;
            this.tFname.Text = System.String.Empty;
            this.tShortName.Text = System.String.Empty;
            this.tLName.Text = System.String.Empty;
        }

        /// <summary>
        /// Delegates for openning the input
        /// </summary>
        private void open_fastbuck_input()
        {
            // Cleared so that a cancelled dialog leaves FileName empty, which is how a cancel is
            // seen below.
            this.oFile.FileName = string.Empty;
            // The thread is built before the dialog is shown but started only after the user picks
            // a file. It hands the load to the form's own thread, since Mono's Windows Forms is not
            // thread-safe.
            Thread newThread = new Thread(() => this.Invoke(new MethodInvoker(this.do_open_fastback_class)));
            clear_text();
            // Three entries: CCC, XLS and CSV payroll files.
            this.oFile.Filter = "PAYROLL FILE (CCC FILE) |*.CCC|PAYROLL FILE (XLS FILE)|*.XLS|PAYROLL FILE (CSV FILE)|*.CSV";
            // The DialogResult is not read; the empty FileName is what marks a cancel.
            this.oFile.ShowDialog();
            this.tDbFile.Text = this.oFile.FileName;
            this.fileNameExtension = this.oFile.FileName.Length >= 3 ? this.oFile.FileName.Substring(this.oFile.FileName.Length - 3, 3) : string.Empty;
            // On cancel the form is shown again and extensionname keeps the value from the
            // previous load.
            if (this.tDbFile.Text == "")
            {
                this.Show();
            }
            else
            {
                // Stored with the case the user's file name had; later checks upper-case it or
                // test both cases.
                PayrollClass.PayrollClass.extensionname = this.fileNameExtension;
            }
            if (this.oFile.FileName != System.String.Empty && this.oFile.FileName != null)
            {
                // The worker only calls Invoke, which blocks it until do_open_fastback_class has
                // run on the form's thread.
                newThread.Start();
            }
            if (newThread != null)
            {
                newThread = null;
            }
        }

        /// <summary>
        /// Delegates for openning the input file
        /// </summary>
        private void do_open_fastback_class()
        {
            // Reads the path the open dialog still holds.
            this.open_fastback_class(this.oFile.FileName);
            this.dataGridView1.Refresh();
        }

        /// <summary>
        /// Delegates for openning the input
        /// </summary>
        /// <param name="input_file_path">Path for payroll file</param>
        private void open_fastback_class(string input_file_path)
        {
            // The path and this form's message poster go to PayrollClass, whose messages reach
            // lbl_message through the static event.
            PayrollClass.PayrollClass cs = new PayrollClass.PayrollClass(input_file_path, cs_msgposter);
            if (cs != null)
            {
                // generate the rec data
                this.ds = cs.load_fastbuck_record();

                // The DataSet must hold tables named "dtPayroll" and "dtPayroll_err"; the code
                // below uses both.
                this.dt = this.ds.Tables["dtPayroll"];
                this.dt_err = this.ds.Tables["dtPayroll_err"];
                // Loaded rows are marked Unchanged, so only later adds and edits count as pending
                // changes.
                this.dt.AcceptChanges();
                // Binds the table directly and replaces the designer's binding source.
                this.dataGridView1.DataSource = dt;
                // Published for the error form and for later searches.
                PayrollClass.PayrollClass.errdt = this.dt_err;
                PayrollClass.PayrollClass.recdt = this.dt;
                if (PayrollClass.PayrollClass.errdt.Rows.Count != 0)
                {
                    // CSV loads skip the error form even when error rows exist.
                    if (PayrollClass.PayrollClass.extensionname.ToUpper() != "CSV")
                    {
                        this.frm_recerr.ShowDialog();
                    }
                }
            }
            if (this.dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    //Added for change date
                    if (this.tDbFile.Text == string.Empty) { return; }

                    // Yes stamps every row with the date picked on the main screen; No keeps the
                    // file's date, which must then pass the date check.
                    if (show_message_question("Do you want to edit this Payroll File for other Pay Date?") == true)
                    {
                        this.show_message("Payroll File Pay Date will be changed with the indicated Pay Date from Main screen.");
                        for (int i = 0; i <= this.dt.Rows.Count - 1; i++)
                        {
                            // Each row's date becomes payroll_date_scr in month/day/year form, and
                            // the shared payroll_date follows it.
                            this.dt.Rows[i]["date"] = PayrollClass.PayrollClass.payroll_date_scr.ToString("MM/dd/yyyy");
                            PayrollClass.PayrollClass.payroll_date = PayrollClass.PayrollClass.payroll_date_scr;
                        }
                        this.show_message("Pay Date has been changed successfully!");
                        // May export at once; see convert_ups_with_csv_accountname.
                        this.convert_ups_with_csv_accountname();
                        total_records(); // Added this part for total recrds
                    }
                    else
                    {
                        // validation on payroll date before next date
                        if (PayrollClass.PayrollClass.payroll_date < System.DateTime.Now.Date)
                        {
                            // A file dated before today is rejected: the grid is unbound, the
                            // tables are released and the path is cleared.
                            this.show_message("Invalid date on file, it must be greater than or equal to the system date!");
                            this.dataGridView1.DataSource = null;
                            unload_all_workspace();
                            this.tDbFile.Text = string.Empty;
                            return;
                        }
                        this.show_message("Date on file is: " + PayrollClass.PayrollClass.payroll_date.Date.ToString("MM/dd/yyyy") + " system may continue processing of file!");
                        
                        // Makes the screen date match the file's date for later checks.
                        PayrollClass.PayrollClass.payroll_date_scr = PayrollClass.PayrollClass.payroll_date;
                        // Only this branch calls construct_upl_file, which sets tempo_ups for the
                        // export code.
                        this.construct_upl_file();
                        this.convert_ups_with_csv_accountname();
                        total_records(); // Added this part for total recrds
                    }
                }
            }

        }

        /// <summary>
        /// Once the fastcheck client in UPS loaded, the system should loaded and construct a UPL File
        /// All UPS file should start with PAY file name!
        /// </summary>
        private void construct_upl_file()
        {
            // Makes sure an empty output file exists under a fixed folder and stores its path in
            // tempo_ups.
            PayrollClass.io_file UPL_File_Directory = new PayrollClass.io_file();

            string path = @"C:\UPL_FILE_FOLDER\";
            // With company_code "12" the name is "PAY00012_" followed by the pay date as six
            // digits (month, day, year) and ".CCC".
            string tmp_upl_file = path + "PAY" + PayrollClass.PayrollClass.company_code.PadLeft(5, '0') + "_" + PayrollClass.PayrollClass.payroll_date.ToString("MMddyy") + ".CCC";
           
            // Creates the folder on first use so that the file can be opened below.
            if (UPL_File_Directory.directoryExist(path) == false)
            {
                UPL_File_Directory.createDirectory(path);
            }

            // A missing file is opened for output and closed at once, leaving it in place; an
            // existing file is not opened here.
            if (UPL_File_Directory.exist(tmp_upl_file) == false)
            {
                if (UPL_File_Directory.open_output(tmp_upl_file, 0) == true)
                {
                    UPL_File_Directory.close_output();
                }
            }
            // Export uses this path for the CCC backup and to detect a cancelled save dialog.
            PayrollClass.PayrollClass.tempo_ups = tmp_upl_file;
            if (UPL_File_Directory != null) { UPL_File_Directory = null; }
        }

        /// <summary>
        /// Shows an information message
        /// </summary>
        /// <param name="msg">Message char</param>
        private void show_message(string msg)
        {
            System.Windows.Forms.MessageBox.Show(msg, "ELRANIX Upload File Generator System", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Allow to ask question
        /// </summary>
        /// <param name="msg">Message</param>
        /// <returns>Boolean</returns>
        private bool show_message_question(string msg)
        {
            // True only for Yes; closing the box without an answer counts as No.
            if (System.Windows.Forms.MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Validate the group inputs
        /// </summary>
        /// <returns>Boolean</returns>
        private bool checkTextBoxes()
        {
            // False when any of the four is empty. A property that was never set holds null, which
            // does not equal string.Empty, so it passes.
            if (tAccountNo.Text == string.Empty || tAmount.Text == string.Empty || tFname.Text == string.Empty || pbrCode == string.Empty || pbrName == string.Empty)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Validate if input is numeric
        /// </summary>
        /// <param name="num">string</param>
        /// <returns>Boolean</returns>
        private bool IsNumeric(string num)
        {
            try
            {
                Convert.ToDouble(num);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Check if valid Number input
        /// </summary>
        /// <param name="numeric">string</param>
        /// <returns>Boolean</returns>
        private bool check_valid_amount(string numeric)
        {
            return IsNumeric(numeric);
        }

        /// <summary>
        /// check if file path exist
        /// </summary>
        /// <param name="dbPath">dbPath expect the path of the input file</param>
        /// <returns>Boolean</returns>
        private bool check_db_exist(string dbPath)
        {
            // Only tests for empty text; it does not check that the file is on disk.
            if (dbPath == System.String.Empty)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Set the button disable or enabled
        /// </summary>
        /// <param name="caption">Caption is the string to be catched to change button</param>
        private void arrange_button(string caption)
        {
            // Each caption is tested on its own, case-insensitively; a caption that matches none
            // changes nothing.
            if (caption.ToUpper().Equals("NEW"))
            {
                this.btnAdd.Enabled = false;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
                this.Browse.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Text = "Save";
                this.switch_textbox("on");
            }
            if (caption.ToUpper().Equals("CANCEL"))
            {
                this.btnAdd.Enabled = true;
                this.btnSave.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnCancel.Enabled = true;
                this.btnSave.Text = "Save";
                this.Browse.Enabled = true;
                this.switch_textbox("off");
            }
            if (caption.ToUpper().Equals("SAVE"))
            {
                this.btnAdd.Enabled = true;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = false;
                this.btnSave.Text = "Save";
                this.Browse.Enabled = true;
                this.switch_textbox("off");
            }
            // Save's text becomes "Update", which makes save_record_cash call editRecord.
            if (caption.ToUpper().Equals("UPDATE"))
            {
                this.btnAdd.Enabled = false;
                this.btnSave.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnCancel.Enabled = true;
                this.btnSave.Text = "Update";
                this.Browse.Enabled = false;
                this.switch_textbox("update");
            }
            if (caption.ToUpper().Equals("FIRST"))
            {
                this.btnAdd.Enabled = true;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
                this.btnCancel.Enabled = false;
                this.btnSave.Text = "Save";
                this.Browse.Enabled = true;
                this.switch_textbox("off");
            }
        }

        /// <summary>
        /// Check if valid Company code and short name
        /// </summary>
        /// <param name="brcode">Company Code</param>
        /// <param name="brname">Company Short Name</param>
        /// <returns>Boolean</returns>
        private bool check_valid_branchcode(string brcode, string brname)
        {
            try
            {
                // Compares only the first row. Names are padded to 6 so "AB" equals "AB    ". With
                // no rows or a missing column, the exception path returns true.
                if (this.dt.Rows[0]["BrCode"].ToString().Equals(brcode) && this.dt.Rows[0]["BrName"].ToString().PadRight(6, ' ').Equals(brname.PadRight(6, ' ')))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Get the file path
        /// </summary>
        /// <param name="s">File path</param>
        /// <returns>String</returns>
        private string get_Filename(string s)
        {
            PayrollClass.io_file CsFile = new PayrollClass.io_file();
            // Export compares this result with the save dialog's FileName to detect a cancel.
            return CsFile.getFilename(s);
        }

        /// <summary>
        /// Turn on textbox
        /// </summary>
        /// <param name="power">On or Off</param>
        private void switch_textbox(string power)
        {
            // Matches exact lowercase words, unlike arrange_button; "update" keeps the account box
            // and the hidden branch boxes locked.
            if (power.Equals("off"))
            {
                this.tAccountNo.Enabled = false;
                this.tAmount.Enabled = false;
                this.tBrCode.Enabled = false;
                this.tFname.Enabled = false;
                this.tLName.Enabled = false;
                this.tShortName.Enabled = false;
                this.dtTranDate.Enabled = false;
            }
            if (power.Equals("on"))
            {
                this.tAccountNo.Enabled = true;
                this.tAmount.Enabled = true;
                this.tBrCode.Enabled = true;
                this.tFname.Enabled = true;
                this.tLName.Enabled = true;
                this.tShortName.Enabled = true;
                this.dtTranDate.Enabled = true;
            }
            if (power.Equals("update"))
            {
                this.tAccountNo.Enabled = false;
                this.tAmount.Enabled = true;
                this.tBrCode.Enabled = false;
                this.tFname.Enabled = true;
                this.tLName.Enabled = true;
                this.tShortName.Enabled = false;
                this.dtTranDate.Enabled = true;
            }
        }

        /// <summary>
        /// If UPS File convert into ELRANIX File format, we excute warning messages
        /// </summary>
        private void convert_ups_with_csv_accountname()
        {
            string msg = "The System was able to load UPS File with Comma Separated Account Name, " + "\r\n";
            msg = msg + "this will automatically be converted to valid UPS File!" + "\r\n";
            msg = msg + "The ELRANIX Upload File Generator Program will not process any invalid File Layout.";
            // When PayrollClass reports this layout, the message is shown and the table is
            // exported right away.
            if (PayrollClass.PayrollClass.is_ups_with_csv_acct_once)
            {
                this.show_message(msg);
                this.export_fastbuck_to_file();
            }
        }

        /// <summary>
        /// Validation if has unsave changes
        /// </summary>
        /// <returns>Boolean</returns>
        private bool check_if_has_changes()
        {
            if (this.dt != null)
            {
                // Returns on the first row that is not Unchanged. A null or empty table has
                // nothing pending.
                for (int a = 0; a <= this.dt.Rows.Count - 1; a++)
                {
                    // Any row that is Added, Modified or Deleted counts as pending. Since deletes are
                    // accepted at once, in practice this means adds and edits not yet exported.
                    if (this.dt.Rows[a].RowState != System.Data.DataRowState.Unchanged)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void frm_mainScreenCash_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Get the total in Branch or grid of clients records or file in fastcheck file format
        /// </summary>
        private void total_records()
        {
            // Sums in decimal. Each Amount string such as "1,234.50" is parsed with the current
            // culture, so its group separators are accepted.
            decimal runningTotal = 0;

            // The labels are reset to zero when dt is null or empty.
            if (this.dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    runningTotal = runningTotal + Convert.ToDecimal(dt.Rows[i]["amount"]);
                }
                // With "1,234.50" and ".50" the total is 1235, shown as "1,235.00"; a zero total
                // shows ".00".
                this.LBLAMOUNT.Text = "Total amount: " + runningTotal.ToString("##,##.00");
                this.lblCount.Text = "Total number of Record(s): " + dt.Rows.Count;
            }
            else
            {
                this.lblCount.Text = "Total number of Record(s): 0";
                this.LBLAMOUNT.Text = "Total amount: 0";
            }
        }

        /// <summary>
        /// Save record into FASTBUCK FILE FORMAT
        /// </summary>
        private void save_record()
        {
            // The checks run in order and the first failure shows its message and stops; no row
            // changes until every check passes.
            if (tLName.Text.Equals(string.Empty)) { this.show_message("Blank Last Name not accepted!"); return; }
            if (tFname.Text.Equals(string.Empty)) { this.show_message("Blank First Name not accepted!"); return; }
            if (tAmount.Text.Equals(string.Empty)) { this.show_message("Blank Amount not accepted!"); return; }
            // check_valid_amount runs first, so text that does not parse skips the zero test and
            // is rejected by is_valid_amount below.
            if (check_valid_amount(tAmount.Text) && Convert.ToDouble(tAmount.Text) == 0) { this.show_message("Zero Amount not accepted!"); return; }
            if (PayrollClass.PayrollClass.input_validator.is_valid_amount(tAmount.Text) == false) { this.show_message("Invalid amount"); return; }
            if (tAccountNo.Text.Equals(string.Empty)) { this.show_message("Blank Account Number not accepted!"); return; }
            if (PayrollClass.PayrollClass.input_validator.account_validator(tAccountNo.Text) == false) { this.show_message("Invalid Account Number"); return; }
            
            // valid date on payroll  payroll_date_scr
            if (PayrollClass.PayrollClass.input_validator.is_valid_pay_date(dt) == false) { this.show_message("Please go back to the main screen to edit the date; the valid date for this payroll is: " + dt.Rows[0]["Date"].ToString()); return; }
            // The button's text, set by arrange_button, chooses between adding and editing.
            if (this.btnSave.Text == "Save")
            {
                if (this.show_message_question("Do you want to save this record(s)?") == true)
                {
                    this.addRecord();
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (this.show_message_question("Do you want to update this record(s)?") == true)
                {
                    this.editRecord();
                }
                else
                {
                    return;
                }
            }
            // Only reached after a confirmed add or edit; answering No returns before the boxes
            // are cleared.
            this.clear_text();
            this.arrange_button("SAVE");
            total_records();
        }

        /// <summary>
        /// Save record sa Cash
        /// </summary>
        private void save_record_cash()
        {
            // Same flow as save_record, but card numbers go through account_validator_cash and the
            // messages say "Card Number".
            if (tLName.Text.Equals(string.Empty)) { this.show_message("Blank Last Name not accepted!"); return; }
            if (tFname.Text.Equals(string.Empty)) { this.show_message("Blank First Name not accepted!"); return; }
            if (tAmount.Text.Equals(string.Empty)) { this.show_message("Blank Amount not accepted!"); return; }
            if (check_valid_amount(tAmount.Text) && Convert.ToDouble(tAmount.Text) == 0) { this.show_message("Zero Amount not accepted!"); return; }
            if (PayrollClass.PayrollClass.input_validator.is_valid_amount(tAmount.Text) == false) { this.show_message("Invalid amount"); return; }
            if (tAccountNo.Text.Equals(string.Empty)) { this.show_message("Blank Card Number not accepted!"); return; }
            if (PayrollClass.PayrollClass.input_validator.account_validator_cash(tAccountNo.Text) == false) { this.show_message("Invalid Card Number"); return; }
            
            // valid date on payroll  payroll_date_scr
            if (PayrollClass.PayrollClass.input_validator.is_valid_pay_date(dt) == false) { this.show_message("Please go back to the main screen to edit the date; the valid date for this payroll is: " + dt.Rows[0]["Date"].ToString()); return; }
            // "Save" from NEW leads to addRecord; "Update" from UPDATE leads to editRecord.
            if (this.btnSave.Text == "Save")
            {
                if (this.show_message_question("Do you want to save this record(s)?") == true)
                {
                    this.addRecord();
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (this.show_message_question("Do you want to update this record(s)?") == true)
                {
                    this.editRecord();
                }
                else
                {
                    return;
                }
            }
            this.clear_text();
            // The SAVE state leaves Save enabled and the entry boxes off until Add or a row is
            // picked.
            this.arrange_button("SAVE");
            total_records();
        }

        /// <summary>
        /// When select record on search form, this will set to edit.
        /// </summary>
        /// <returns></returns>
        private int setvalue_searchedacctno()
        {
            // A sorted grid's copy stays local, so the shared table stays the loaded one.
            DataTable recdt = PayrollClass.PayrollClass.recdt;
            // Stays 0 when no row matches, so the first row is selected.
            int cnt = 0;
            if (recdt != null)
            {
                // For a sorted grid, ToTable copies the rows in view order, so i matches the
                // grid's row index.
                if (dataGridView1.SortOrder.Equals(SortOrder.None) == false)
                {
                    if (dataGridView1.SortedColumn.HeaderText == "Payee Name")
                    {
                        DataView recsort = recdt.DefaultView;
                        recdt = recsort.ToTable();
                    }
                    if (dataGridView1.SortedColumn.HeaderText == "Account Number")
                    {
                        DataView recsort = recdt.DefaultView;
                        recdt = recsort.ToTable();
                    }
                    if (dataGridView1.SortedColumn.HeaderText == "Amount")
                    {
                        DataView recsort = recdt.DefaultView;
                        recdt = recsort.ToTable();
                    }
                }
                // No break: the last matching row sets cnt and fills the boxes.
                for (int i = 0; i <= recdt.Rows.Count - 1; i++)
                {
                    // The searched number is padded to 12 digits: "345" becomes "000000000345".
                    if (recdt.Rows[i]["accountno"].ToString() == PayrollClass.PayrollClass.searched_acctno.PadLeft(12, '0'))
                    {
                        cnt = i;
                        string[] name_splitter = null;
                        // A leading "00" is dropped by taking the next ten characters:
                        // "000000000345" shows as "0000000345".
                        if (recdt.Rows[i]["accountno"].ToString().Substring(0, 2).Equals("00"))
                        {
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString().Substring(2, 10);
                        }
                        else
                        {
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString();
                        }

                        if (recdt.Rows[i]["Emp_name"].ToString() != null)
                        {
                            name_splitter = PayrollClass.PayrollClass.input_validator.convert_name_to_array(recdt.Rows[i]["Emp_name"].ToString());
                        }
                        if (name_splitter != null)
                        {
                            tLName.Text = name_splitter[0].Trim();
                            tFname.Text = name_splitter[1].Trim();
                            // A zero amount, formatted as ".00", leaves the amount box as it was.
                            if (recdt.Rows[i]["Amount"].ToString() != ".00")
                            {
                                tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(recdt.Rows[i]["Amount"].ToString());
                            }
                        }
                    }
                }
                return cnt;
            }
            return cnt;
        }

        /// <summary>
        /// Fixed PayrollClass memory issue, delete datatable created in PayrollClass
        /// </summary>
        private void unload_all_workspace()
        {
            if (this.dt != null)
            {
                // Clear empties the table that the grid is still bound to; then the field drops
                // it.
                dt.Clear();
                dt = null;
            }
            if (this.ds != null) { ds.Dispose(); ds = null; }
            // With dt now null, the totals reset to zero.
            total_records(); // Added this part for total recrds
        }

        /// <summary>
        /// Method for delegates
        /// </summary>
        private void export_fastbuck_to_file()
        {
            if (this.dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Every row is marked Unchanged here, before the dialog, so even a cancelled
                    // export leaves no pending changes.
                    this.dt.AcceptChanges();
                    show_message("You may specify your own target location.");
                    // The save dialog offers one type, CCC.
                    sFile.Filter = "Payroll FILE(CCC)|*.ccc";

                    // The suggested name comes from the working file for the loaded type, with its
                    // upper-case extension removed.
                    if (PayrollClass.PayrollClass.extensionname.ToUpper() == "TXT")
                    {
                        string TXTFastCheckFile = PayrollClass.PayrollClass.tempo_txt;
                        PayrollClass.PayrollClass.working_file = TXTFastCheckFile;
                        sFile.FileName = get_Filename(TXTFastCheckFile.Replace(".TXT", ""));
                    }
                    else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "CCC")
                    {
                        string UPSFastCheckFile = PayrollClass.PayrollClass.tempo_ups;
                        PayrollClass.PayrollClass.working_file = UPSFastCheckFile;
                        sFile.FileName = get_Filename(UPSFastCheckFile.Replace(".CCC", ""));
                    }
                    else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "CSV")
                    {
                        string CSVFastCheckFile = PayrollClass.PayrollClass.tempo_csv;
                        PayrollClass.PayrollClass.working_file = CSVFastCheckFile;
                        sFile.FileName = get_Filename(CSVFastCheckFile.Replace(".CSV", ""));
                    }
                    else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "XLS")
                    {
                        string XLSFastCheckFile = PayrollClass.PayrollClass.tempo_xls;
                        PayrollClass.PayrollClass.working_file = XLSFastCheckFile;
                        sFile.FileName = get_Filename(XLSFastCheckFile.Replace(".XLS", ""));
                    }

                    // FilterIndex is 1-based. The chosen type of the copy replaces the last three
                    // characters of the name. For example, "D:\out\PAY.ccc" becomes
                    // "D:\out\PAY.CCC". A cancelled dialog takes the working file's name, which
                    // counts as a cancel below.
                    if (sFile.ShowDialog() != DialogResult.OK)
                        this.sFile.FileName = get_Filename(PayrollClass.PayrollClass.tempo_ups);
                    else if (sFile.FilterIndex.Equals(1))
                    {
                        this.sFile.FileName = this.sFile.FileName.Substring(0, this.sFile.FileName.Length - 3) + "CCC";
                    }
                    else if (sFile.FilterIndex.Equals(2))
                    {
                        this.sFile.FileName = this.sFile.FileName.Substring(0, this.sFile.FileName.Length - 3) + "TXT";
                    }

                    // The backup is written to the working file for the loaded file's type before
                    // the user's copy. Input from CCC, or any unmatched type, goes to tempo_ups.
                    if (PayrollClass.PayrollClass.extensionname == "txt" || PayrollClass.PayrollClass.extensionname == "TXT")
                    {
                        // Text input backs up to tempo_txt.
                        PayrollClass.PayrollClass.export_to_file_txt.export_to_file_cash(this.dt, PayrollClass.PayrollClass.tempo_txt);
                        this.show_message("Backup created: " + PayrollClass.PayrollClass.tempo_txt);
                    }
                    else if (PayrollClass.PayrollClass.extensionname == "csv" || PayrollClass.PayrollClass.extensionname == "CSV")
                    {
                        PayrollClass.PayrollClass.export_to_file_csv.export_to_file_cash(this.dt, PayrollClass.PayrollClass.tempo_csv);
                        this.show_message("Backup created: " + PayrollClass.PayrollClass.tempo_csv);
                    }
                    else if (PayrollClass.PayrollClass.extensionname == "xls" || PayrollClass.PayrollClass.extensionname == "XLS")
                    {
                        PayrollClass.PayrollClass.export_to_file_pde.export_to_file_cash(this.dt, PayrollClass.PayrollClass.tempo_xls);
                        this.show_message("Backup created: " + PayrollClass.PayrollClass.tempo_xls);
                    }
                    else
                    {
                        // CCC input, or any other extension, backs up to tempo_ups.
                        PayrollClass.PayrollClass.export_to_file.export_to_file_cash(this.dt, PayrollClass.PayrollClass.tempo_ups); 
                        this.show_message("Backup created: " + PayrollClass.PayrollClass.tempo_ups);
                    }
                    // A cancelled dialog set FileName to exactly this value, so the backup is kept
                    // but no user copy is written.
                    if (get_Filename(PayrollClass.PayrollClass.tempo_ups) == this.sFile.FileName)
                    {
                        show_message("Exporting of File cancelled!");
                        return;
                    }

                    // Writes the user's copy to the chosen path with the extension set above.
                    PayrollClass.PayrollClass.export_to_file.export_to_file2_cash(this.dt, sFile.FileName);
                    show_message("You exported the file to: " + sFile.FileName);
                }
                else { show_message("NOTHING TO SAVE, NO RECORD/S FOUND!"); }
            }
        }

        private void tAmount_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
