/*
 * Loads a payroll payment file into a DataTable, shows it in a grid, and lets the user add, edit
 * and delete payee rows before writing the table back out. Loading runs from Browse through
 * open_fastbuck_input, then through a thread that invokes do_open_fastback_class on the form's
 * thread, and ends in open_fastback_class, which keeps the dtPayroll and dtPayroll_err tables and
 * publishes them through static PayrollClass.PayrollClass fields. Entry goes through save_record's
 * checks. The Save button's caption, set by arrange_button, then picks addRecord or editRecord.
 * rowindex, set by a grid click or a search, names the row that editRecord and btnDelete_Click act
 * on. Export first writes a backup to a temporary file picked by the loaded file's extension, then
 * writes a copy to the name chosen in the save dialog.
 */
using PayrollClass;
namespace UPLFileCreator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.IO;
    using System.Threading;
    
    
    /// <summary>
    /// Holds the table of one loaded file at a time. Each load replaces dt, and
    /// unload_all_workspace clears it and sets it to null.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form {
        
        /// <summary>
        /// Passed to the PayrollClass constructor on each load. show_class_msg reads its
        /// msg_returned whenever the static postbackmsg event fires.
        /// </summary>
        private PayrollClass.cs_message cs_msgposter=new PayrollClass.cs_message();
        /// <summary>
        /// Created once and reopened with ShowDialog on each search. cmdSearch_Click reads
        /// PayrollClass.searched_acctno after this dialog closes.
        /// </summary>
        private frm_record_searched frm_recsearched= new frm_record_searched();
        /// <summary>
        /// Shown modally after a load that produced error rows, unless the input was CSV.
        /// </summary>
        private frm_record_error_cash frm_recerr=new frm_record_error_cash();

        /// <summary>
        /// The write-only properties below fill these fields. Of them, only pbrCode and pbrName are
        /// read in this form, by checkTextBoxes.
        /// </summary>
        private string pbrCode;
        private string pbrName;
        private string ppayroll_date;
        private string maint_branch;
        private string comp_name;
        private string acct_no;
        private string prepby;
        private string checkby;
        private string app1;
        private string app2;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Index into dt.DefaultView, which is the grid's row order. A grid click, a search or
        /// editRecord sets it, and editRecord and btnDelete_Click use it.
        /// </summary>
        public int rowindex;
        /// <summary>
        /// The table bound to the grid and shared as PayrollClass.recdt. A load replaces it, and it
        /// can be null after unload_all_workspace, so the handlers check it before use.
        /// </summary>
        public System.Data.DataTable dt=new DataTable();
        public System.Data.DataSet ds;
        /// <summary>
        /// Rows the loader put in dtPayroll_err. A non-empty table opens frm_recerr through
        /// PayrollClass.errdt.
        /// </summary>
        public System.Data.DataTable dt_err = new DataTable();
        
        public Form1() {
            InitializeComponent();
        }
        
        /// <summary>
        /// Write-only, like the other properties here. Each one only stores its value in the
        /// matching private field.
        /// </summary>
        public string BranchCode
        {
            set{ pbrCode=value;}
        }
        
        public string BranchName
        {
            set{ pbrName= value;}
        }
        public string payroll_date {
            set {  ppayroll_date = value; }
        }

        public string maintaining_branch {
            set {  maint_branch = value; }
        }

        public string company_name {
            set {  comp_name = value; }
        }

        public string DAccountNo {
            set {  acct_no = value; }
        }
        public string PreparedBy {
            set {  prepby = value; }
        }
        public string CheckedBy {
            set {  checkby = value; }
        }

        public string Approver1 {
            set {  app1 = value; }
        }

        public string Approver2 {
            set {  app2 = value; }
        }

        private void Form1_Load(object sender, System.EventArgs e) {
            // Turns off the cross-thread check for the whole application. The load's thread hands
            // do_open_fastback_class to this form's own thread (Invoke), which sets the grid source
            // and shows the dialogs; Mono's Windows Forms is not thread-safe.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // Subscribes to a static event until Dispose removes the subscription. show_class_msg
            // then copies the class message into lbl_message.
            PayrollClass.cs_message.postbackmsg+=new PayrollClass.post_message(show_class_msg);

            // The starting layout enables only Add and Browse and turns every entry box off.
            arrange_button("FIRST");
            reload_group_grid();
        }

        /// <summary>
        /// Handler for the static postbackmsg event. Refresh repaints the label at once, so
        /// messages posted during a long load show up without waiting for the message loop.
        /// </summary>
        private void show_class_msg() {
            lbl_message.Text = cs_msgposter.msg_returned;
            lbl_message.Refresh();
        }

        public void reload_group_grid()
        {
            grpGrid.Enabled=true;
            grpGrid.Refresh();
        }
        
        /// <summary>
        /// Wired to CellContentDoubleClick and left empty. Row picking happens in
        /// dataGridView1_CellContentClick_1.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
           
        }

        /// <summary>
        /// Finds the row whose AccountNo text equals the text box, and the last match wins. When
        /// nothing matches, rowindex keeps whatever row was selected before. Both count rows in
        /// the grid's order (its view), so a sorted grid edits the row that was picked.
        /// </summary>
        private void editRecord(){
            
            for (int i=0;i < dt.DefaultView.Count;i++)
            {
                if (dt.DefaultView[i]["AccountNo"].ToString()==tAccountNo.Text)
                    rowindex=i;          
            }

            DataRow row = dt.DefaultView[rowindex].Row;
            // The name is stored as "LAST, FIRST" in upper case, so "dela cruz" and "ana" give
            // "DELA CRUZ, ANA". The grid click and the search split it back with element 0 as the
            // last name.
            row["emp_name"]=tLName.Text.ToUpper()+", "+tFname.Text.ToUpper();
            row["Amount"]=Convert.ToDouble(tAmount.Text).ToString("#,###.00");
            
            show_message("Record Successfully Updated");
        }

        private void addRecord(){
            cs_fastbuck_validator cs_val = new cs_fastbuck_validator();
            if (cs_val.check_if_account_exist(dt,tAccountNo.Text)) {
                show_message("Account "+tAccountNo.Text+" already exist. Duplicate Account Number not allowed!");
                return;
            }
               
            System.Data.DataRow dr= dt.NewRow();
            // Accounts are padded to 16 digits with leading zeros, so "12345" is stored as
            // "0000000000012345". The search pads its key the same way before comparing.
            dr["AccountNo"]=tAccountNo.Text.PadLeft(16,'0');
            dr["emp_name"]=tLName.Text.ToUpper()+", "+tFname.Text.ToUpper();
            dr["Amount"]=Convert.ToDouble(tAmount.Text).ToString("#,###.00");
            dr["brCode"]=PayrollClass.PayrollClass.branch_code;                    
            dr["brName"]=PayrollClass.PayrollClass.company_code;
            dr["Date"]=PayrollClass.PayrollClass.payroll_date.ToString("MM/dd/yyyy");
            dr["dacct_no"] =PayrollClass.PayrollClass.debit_account_no;
            dr["maint_branch"] = PayrollClass.PayrollClass.maintaining_branch;
            dr["comp_name"] = PayrollClass.PayrollClass.company_name;
            // Columns 9 to 12 are set by position, so they depend on the loaded table's column
            // order.
            dr[9] = PayrollClass.PayrollClass.prepared_by.ToUpper();
            dr[10] = PayrollClass.PayrollClass.checked_by.ToUpper();
            dr[11] = PayrollClass.PayrollClass.approver_1.ToUpper();
            dr[12] = PayrollClass.PayrollClass.approver_2.ToUpper();
            // The new row stays Added, a pending change until the file is saved.
            dt.Rows.Add(dr);

            show_message("Record Successfully Save");
        } 
        
        /// <summary>
        /// Add needs a file name in tDbFile first. Only then are the boxes cleared and opened in
        /// NEW mode, with the caption "Save".
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e) {
            if (!check_db_exist(tDbFile.Text)) {
                show_message("Please select Payroll File");
                return;
            }
            clear_text();
            arrange_button("NEW");
        }
        
        protected void clear_text()
        {
            tAccountNo.Text=string.Empty;
            tAmount.Text=string.Empty;
            tBrCode.Text=string.Empty;
            tFname.Text=string.Empty;
            tShortName.Text=string.Empty;
            tLName.Text=string.Empty;
        }

        private void btnSave_Click(object sender, System.EventArgs e) {
            save_record();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, with a message and with the boxes
        /// left filled. The order is: blank names, blank amount, zero amount, amount format, blank
        /// account, account format, and pay date.
        /// </summary>
        private void save_record(){
            if (tLName.Text.Equals(string.Empty)) {
                show_message("Blank Last Name not accepted!");
                return;
            }

            if (tFname.Text.Equals(string.Empty)) {
                show_message("Blank First Name not accepted!");
                return;
            }

            if (tAmount.Text.Equals(string.Empty)) {
                show_message("Blank Amount not accepted!");
                return;
            }

            if (check_valid_amount(tAmount.Text) && Convert.ToDouble(tAmount.Text) == 0) {
                show_message("Zero Amount not accepted!");
                return;
            }

            if (!PayrollClass.PayrollClass.input_validator.is_valid_amount(tAmount.Text)) {
                show_message("Invalid amount");
                return;
            }


            if (tAccountNo.Text.Equals(string.Empty)) {
                show_message("Blank Account Number not accepted!");
                return;
            }

            if (!PayrollClass.PayrollClass.input_validator.account_validator(tAccountNo.Text)) {
                show_message("Invalid Account Number");
                return;
            }

            // The pay date check covers the whole table. The message quotes the date of the first
            // row.
            if (!PayrollClass.PayrollClass.input_validator.is_valid_pay_date(dt)) {
                show_message("Please go back to the main screen to edit the date; the valid date for this payroll is: "+dt.Rows[0]["Date"].ToString());
                return;
            }

            // arrange_button sets the caption to "Save" for NEW and "Update" for UPDATE, so the
            // caption alone picks between adding and editing.
            if (btnSave.Text == "Save") {
                if (show_message_question("Do you want to save this record(s)?")) {
                    addRecord();
                }
                else
                {
                    // Declining the confirmation returns before clear_text, so the typed values
                    // stay for another try.
                    return;
                }

            } else {
                if (show_message_question("Do you want to update this record(s)?")) {
                    editRecord();
                }
                else {
                    return;
                }
            }

            // Reached only after a confirmed add or edit. It closes the boxes and refreshes the
            // count and total labels.
            clear_text();
            arrange_button("SAVE");
            total_records();
        }

        private void open_fastbuck_input(){
            oFile.FileName=string.Empty;
            // The file is loaded through this thread so the dialog can close first; the load runs
            // on the form's own thread. The thread starts only after a file name has been chosen.
            Thread MyThread = new Thread(() => Invoke(new MethodInvoker(do_open_fastback_class)));

            clear_text();
            oFile.ShowDialog();
            tDbFile.Text = oFile.FileName;
            // A cancelled dialog leaves the name empty, so the form is shown again and no load
            // thread starts.
            if (tDbFile.Text=="") {
                Show();
                
            }
            else{
                // The extension is the text after the last dot of the file name, its folders
                // left out. For "D:\in.v2\PAYROLL.ups" it is "ups"; a name without a dot has none.
                PayrollClass.PayrollClass.extensionname = new io_file().getFileExtension(oFile.FileName);
            }
            if(oFile.FileName!=null && oFile.FileName!=string.Empty)
            MyThread.Start();
        }

        /// <summary>
        /// Runs on the form's thread through Invoke. It reads oFile.FileName, which the dialog has
        /// already set.
        /// </summary>
        private void do_open_fastback_class() {
            open_fastback_class(oFile.FileName);
            dataGridView1.Refresh();
        }

        private void open_fastback_class(String input_file_path){
            
            PayrollClass.PayrollClass fb=new PayrollClass.PayrollClass(input_file_path,cs_msgposter);
            if (fb!=null) {
                ds = fb.load_fastbuck_record();
                
                dt = ds.Tables["dtPayroll"];
                dt_err = ds.Tables["dtPayroll_err"];
                // Marks every loaded row Unchanged, so check_if_has_changes sees only edits made
                // after the load.
                dt.AcceptChanges();
                dataGridView1.DataSource=dt;

                // Publishes both tables through static fields. The error dialog, the search dialog
                // and the grid click read them from there.
                PayrollClass.PayrollClass.errdt = dt_err;
                PayrollClass.PayrollClass.recdt = dt;

                // The error dialog opens only when there are error rows and the input was not CSV.
                if (PayrollClass.PayrollClass.errdt.Rows.Count!=0 &&
                    PayrollClass.PayrollClass.extensionname.ToUpper()!="CSV") {
                    frm_recerr.ShowDialog();
                }
            }

            if (dt!=null && dt.Rows.Count!=0)
            {
                // Past this point the table has rows. An empty tDbFile still stops processing
                // here.
                if (tDbFile.Text == string.Empty) return;

                if (show_message_question("Do you want to edit this Payroll File for other Pay Date?"))
                {
                    show_message("Payroll File Pay Date will be changed with the indicated Pay Date from Main screen.");
                    // Every row's date is set to the main screen's date. That makes the rows
                    // Modified, so leaving the form afterward asks about pending changes.
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        dt.Rows[i]["date"]=PayrollClass.PayrollClass.payroll_date_scr.ToString("MM/dd/yyyy");
                        PayrollClass.PayrollClass.payroll_date=PayrollClass.PayrollClass.payroll_date_scr;
                    }

                    show_message("Pay Date has been changed successfully!");
                    convert_ups_with_csv_accountname();
                    total_records();
                }else {
                    // A date on the file that is earlier than today rejects the whole load. A date
                    // equal to today passes. The grid is unbound and the table dropped.
                    if (PayrollClass.PayrollClass.payroll_date<DateTime.Now.Date)
                    {
                        show_message("Invalid date on file, it must be greater than or equal to the system date!");
                        dataGridView1.DataSource = null;
                        unload_all_workspace();
                        tDbFile.Text = string.Empty;
                        return;
                    }
                    
                    show_message("Date on file is: " + PayrollClass.PayrollClass.payroll_date.Date.ToString("MM/dd/yyyy")+ 
                        " system may continue processing of payroll file!");
                    // The main screen's date is set to the file's date. Only this branch builds
                    // the .UPS file name in tempo_ups.
                    PayrollClass.PayrollClass.payroll_date_scr = PayrollClass.PayrollClass.payroll_date;
                    construct_upl_file();
                    convert_ups_with_csv_accountname();
                    total_records();

                }
                }
        }

        /// <summary>
        /// Builds C:\UPL_FILE_FOLDER\PAY + company code padded to 5 digits + "_" + the pay date as
        /// MMddyy + ".UPS". For example, company code "123" gives a name starting PAY00123_.
        /// </summary>
        private void construct_upl_file() {
            PayrollClass.io_file cs_io = new PayrollClass.io_file();
            string new_path = @"C:\UPL_FILE_FOLDER\";
            string new_filename = new_path + "PAY" + PayrollClass.PayrollClass.company_code.PadLeft(5, '0') + "_" + PayrollClass.PayrollClass.payroll_date.ToString("MMddyy")+".UPS";

            if (!cs_io.directoryExist(new_path))
                cs_io.createDirectory(new_path);

            // A file that does not exist yet is opened for output and closed at once. An existing
            // file of that name is left as it is.
            if (!cs_io.exist(new_filename) && cs_io.open_output(new_filename, 0))
            {
                cs_io.close_output();
            }
            // tempo_ups is the backup target for UPS exports. Export also compares against this
            // name to detect a cancelled save dialog.
            PayrollClass.PayrollClass.tempo_ups = new_filename;

            if (cs_io != null) cs_io = null;
        }

        private void show_message(String msg) {
            MessageBox.Show(msg,"ELRANIX Upload File Generator System",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// Returns true only when the user answers Yes. Closing the box counts as No.
        /// </summary>
        private bool show_message_question(String msg) {
            if (MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
            {
                return true;             
            }

            return false;
        }

        /// <summary>
        /// Clears the path first, so a cancelled dialog leaves no file name behind.
        /// </summary>
        private void Browse_Click(object sender, System.EventArgs e) {
            tDbFile.Text = string.Empty;
            open_fastbuck_input();
            this.Refresh();
        }

        /// <summary>
        /// Returns true only when account, amount, first name, pbrCode and pbrName are all
        /// non-empty. A null field is not equal to string.Empty, so it counts as filled.
        /// </summary>
        private bool checkTextBoxes(){
            if (tAccountNo.Text == string.Empty ||
                tAmount.Text == string.Empty || 
                tFname.Text == string.Empty ||
                pbrCode == string.Empty || 
                pbrName == string.Empty) {
                return false;
            }
            else {
                return true;
            }
        }

        private Boolean IsNumeric(String num)
        {
            try {
                Convert.ToDouble(num);
                return true;
            }
            catch {
                return false;
            }
        }

        private Boolean check_valid_amount(String numeric) {
            return IsNumeric(numeric);
        }

        /// <summary>
        /// Only checks that the path text is non-empty. It does not look at the disk.
        /// </summary>
        private Boolean check_db_exist(String dbPath) {
            if (dbPath==string.Empty) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The captions FIRST, NEW, SAVE, CANCEL and UPDATE are matched without regard to case, and
        /// any other caption changes nothing. The Save button's text set here is what save_record
        /// reads to choose between add and edit.
        /// </summary>
        private void arrange_button(String caption){
            if (caption.ToUpper().Equals("NEW")) {
                btnAdd.Enabled = false;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                Browse.Enabled=false;
                btnDelete.Enabled = false;
                btnSave.Text = "Save";
                switch_textbox("on");
            }

            if (caption.ToUpper().Equals("CANCEL")) {
                btnAdd.Enabled = true;
                btnSave.Enabled = false;
                btnDelete.Enabled = false;
                btnCancel.Enabled = true;
                btnSave.Text = "Save";
                Browse.Enabled = true;
                switch_textbox("off");
            }

            if (caption.ToUpper().Equals("SAVE")) {
                btnAdd.Enabled = true;
                btnDelete.Enabled = false;
                btnSave.Enabled = true;
                btnCancel.Enabled = false;
                btnSave.Text = "Save";
                Browse.Enabled = true;
                switch_textbox("off");
            }

            if (caption.ToUpper().Equals("UPDATE")) {
                btnAdd.Enabled = false;
                btnSave.Enabled = true;
                btnDelete.Enabled = true;
                btnCancel.Enabled = true;
                btnSave.Text = "Update";
                Browse.Enabled = false;
                // The update layout locks the account number, because editRecord finds the row by
                // that text.
                switch_textbox("update");
            }

            if (caption.ToUpper().Equals("FIRST")) {
                btnAdd.Enabled = true;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                btnSave.Text = "Save";
                Browse.Enabled = true;
                switch_textbox("off");
            }
        }
        
        private void btnCancel_Click(object sender, System.EventArgs e) {
            arrange_button("CANCEL");
            clear_text();
        }
        
        /// <summary>
        /// Compares the first row's code and its name padded to 6 characters, so "AB" matches "AB
        /// ". Any exception, such as one from an empty table, returns true.
        /// </summary>
        private Boolean check_valid_branchcode(String brcode,String brname) {
            try {
                if (dt.Rows[0]["BrCode"].ToString().Equals(brcode)
                && dt.Rows[0]["BrName"].ToString().PadRight(6, ' ').Equals(brname.PadRight(6, ' '))) {
                    return true;
                }
                else {
                    return false;
                }
            }
            catch {
                return true;
            }
        }
        private void btnExport_Click(object sender, System.EventArgs e) {
            export_fastbuck_to_file();
        }

        private void export_fastbuck_to_file() {
            
            // With no table loaded, nothing happens and no message appears.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Accepting all rows here means check_if_has_changes finds nothing pending
                    // afterward, even when the save dialog is then cancelled.
                    dt.AcceptChanges();
                    show_message("You may specify your own target location.");
                    sFile.Filter = "Payroll FILE(UPS)|*.ups|Payroll FILE(TXT)|*.txt";
                    String working_file;
                    if(PayrollClass.PayrollClass.extensionname.ToUpper()=="TXT"){
                        working_file = PayrollClass.PayrollClass.tempo_txt;
                        this.sFile.FileName = get_Filename(working_file.Replace(".TXT", ""));
                        PayrollClass.PayrollClass.working_file = working_file;
                    }else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "UPS") {
                        working_file = PayrollClass.PayrollClass.tempo_ups;
                        PayrollClass.PayrollClass.working_file = working_file;
                        this.sFile.FileName = get_Filename(working_file.Replace(".UPS", ""));
                    }
                    else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "CSV") {
                        working_file = PayrollClass.PayrollClass.tempo_csv;
                        PayrollClass.PayrollClass.working_file = working_file;
                        this.sFile.FileName = get_Filename(working_file.Replace(".CSV","") );
                    }
                    else if (PayrollClass.PayrollClass.extensionname.ToUpper() == "XLS") {
                        working_file = PayrollClass.PayrollClass.tempo_xls;
                        PayrollClass.PayrollClass.working_file = working_file;
                        this.sFile.FileName = get_Filename(working_file.Replace(".XLS",""));
                    }
                    else {
                        working_file = PayrollClass.PayrollClass.tempo_pde;
                        PayrollClass.PayrollClass.working_file = working_file;
                        this.sFile.FileName = get_Filename(working_file);
                    }
                    // The filter picks the output type of the copy. The last 3 characters of the
                    // chosen name are swapped, so "PAY.txt" with filter 1 becomes "PAY.UPS"; the
                    // backup below keeps the loaded file's type. A cancelled dialog takes the
                    // backup's name, which counts as a cancel below.
                    if (sFile.ShowDialog() != DialogResult.OK) {
                        this.sFile.FileName = get_Filename(PayrollClass.PayrollClass.tempo_ups);
                    }else if (sFile.FilterIndex.Equals(1)){
                        this.sFile.FileName = this.sFile.FileName.Substring(0, this.sFile.FileName.Length - 3) + "UPS";
                    }else if (this.sFile.FilterIndex.Equals(2)){
                        this.sFile.FileName = this.sFile.FileName.Substring(0, this.sFile.FileName.Length - 3) + "TXT";
                    }

                    // The backup is written before the cancel check, so it is made even when the
                    // export is cancelled.
                    if (PayrollClass.PayrollClass.extensionname == "txt" || PayrollClass.PayrollClass.extensionname == "TXT"){
                        PayrollClass.PayrollClass.export_to_file_txt.export_to_file(dt, PayrollClass.PayrollClass.tempo_txt);
                        show_message("Backup created: "+PayrollClass.PayrollClass.tempo_txt);
                    }else if (PayrollClass.PayrollClass.extensionname == "csv" || PayrollClass.PayrollClass.extensionname == "CSV") {
                        PayrollClass.PayrollClass.export_to_file_csv.export_to_file(dt, PayrollClass.PayrollClass.tempo_csv);
                        show_message("Backup created: "+PayrollClass.PayrollClass.tempo_csv);
                    }
                    else if (PayrollClass.PayrollClass.extensionname == "xls" || PayrollClass.PayrollClass.extensionname == "XLS") {
                        PayrollClass.PayrollClass.export_to_file_pde.export_to_file(dt, PayrollClass.PayrollClass.tempo_xls);
                        show_message("Backup created: "+PayrollClass.PayrollClass.tempo_xls);
                    }
                    else {
                        PayrollClass.PayrollClass.export_to_file.export_to_file(dt, PayrollClass.PayrollClass.tempo_ups);
                        show_message("Backup created: " + PayrollClass.PayrollClass.tempo_ups);
                    }
                        
                    
                    // A cancelled dialog was given this exact name above. Choosing that same name
                    // in the dialog is treated as a cancel too.
                    if (get_Filename(PayrollClass.PayrollClass.tempo_ups)==(this.sFile.FileName))
                    {
                        show_message("Exporting of File cancelled!");
                        return;
                    }

                    // Writes the copy to the chosen path. Its type comes from the filter handling
                    // above.
                    PayrollClass.PayrollClass.export_to_file.export_to_file2(dt, this.sFile.FileName);
                    show_message("You exported the file to: "+this.sFile.FileName);
                }
                else
                    show_message("NOTHING TO SAVE, NO RECORD/S FOUND!");
            }
        }
        
        private String get_Filename(String s) {
            PayrollClass.io_file ioFile= new io_file();
            return ioFile.getFilename(s);
        }
        
        private void switch_textbox(String power)
        {
            if (power.Equals("off")) {
                tAccountNo.Enabled = false;
                tAmount.Enabled = false;
                tBrCode.Enabled = false;
                tFname.Enabled = false;
                tLName.Enabled = false;
                tShortName.Enabled = false;
                dtTranDate.Enabled = false;
            }
        
            if (power.Equals("on")) {
                tAccountNo.Enabled = true;
                tAmount.Enabled = true;
                tBrCode.Enabled = true;
                tFname.Enabled = true;
                tLName.Enabled = true;
                tShortName.Enabled = true;
                dtTranDate.Enabled = true;
            }         

            if (power.Equals("update")) {
                tAccountNo.Enabled = false;
                tAmount.Enabled = true;
                tBrCode.Enabled = false;
                tFname.Enabled = true;
                tLName.Enabled = true;
                tShortName.Enabled = false;
                dtTranDate.Enabled =true;        
            } 
        }
        
        /// <summary>
        /// Deleting works on the grid-ordered view at rowindex. AcceptChanges removes the row at
        /// once instead of leaving it pending. The boxes are cleared and reset to FIRST even when
        /// the user declines.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e) {
            if (show_message_question("Are you sure you want to delete information?")){
                dt.DefaultView[rowindex].Delete();
                dt.AcceptChanges();
                dataGridView1.Refresh();
                show_message("Successfully Deleted");
            }
           
            clear_text();
            arrange_button("FIRST");
            total_records();
        }

        /// <summary>
        /// Summing uses Convert.ToDecimal on the formatted text, so "1,234.50" is read with the
        /// current culture's separators. No table, or an empty one, shows zero.
        /// </summary>
        private void total_records() {

            decimal sum = 0;

            if (dt != null && dt.Rows.Count > 0)
            {

                for (int i=0;i <= dt.Rows.Count-1;i++) {
                    sum += Convert.ToDecimal(dt.Rows[i]["amount"]);
                }
                // The pattern groups thousands, so a sum of 1234.5 shows "1,234.50". A sum of zero
                // shows ".00".
                LBLAMOUNT.Text="Total amount: "+sum.ToString("##,##.00");
                lblCount.Text = "Total number of Record(s): " + dt.Rows.Count;
            }
            else {
                lblCount.Text = "Total number of Record(s): 0";
                LBLAMOUNT.Text="Total amount: " + 0;
            }
        }

        /// <summary>
        /// Back to main screen. Any pending row prompts first, and answering No keeps the form and
        /// its table.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e) {

            if (!check_if_has_changes()) {
                unload_all_workspace();
                this.Close();
            }
            else {
                DialogResult d= MessageBox.Show(this, "There are pending record(s) to be saved. Discard Changes?", "SYSTEM MESSAGE",
                    MessageBoxButtons.YesNo);
                if (d == DialogResult.Yes) {
                    unload_all_workspace();
                    this.Close();
                }
            }
        }

        private void convert_ups_with_csv_accountname() {
            string msg = "The System was able to load UPS File with Comma Separated Account Name, "+System.Environment.NewLine;
            msg += "this will automatically be converted to valid UPS File!" + System.Environment.NewLine;
            msg += "The ELRANIX Upload File Generator Program will not process any invalid Payroll File Layout.";
            // The message and a totals refresh appear only when the static flag shared through
            // PayrollClass is set.
            if (PayrollClass.PayrollClass.is_ups_with_csv_acct_once) {
                show_message(msg);
                total_records();
            }
        }

        /// <summary>
        /// Any row that is not Unchanged counts as a pending change. Because loads, deletes and
        /// saving the file accept at once, in practice this catches adds and edits.
        /// </summary>
        private bool check_if_has_changes() {
            if (dt != null) {
                for (int i = 0; i <= dt.Rows.Count-1; i++) {
                    if (dt.Rows[i].RowState != DataRowState.Unchanged)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A user close only hides the form. Other close reasons pass through unchanged.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Visible=false;
            }
        }

        /// <summary>
        /// The form's entry area is disabled while the report viewer is open. It is enabled again
        /// when the modal viewer closes.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e) {
            if (dt != null) {
                if (dt.Rows.Count > 0) {
                    PayrollClass.PayrollClass.rpttag = "Client";

                    RptViewer frmRptViewer = new RptViewer();
                    frmRptViewer.dtRPT = dt;
                    grpData.Enabled = false;
                    frmRptViewer.ShowDialog();
                    grpData.Enabled = true;
                }
                else
                    show_message("NOTHING TO PRINT, NO RECORD/S FOUND!");
            }
        }

        /// <summary>
        /// Clear empties the table object itself, so PayrollClass.recdt and any grid still bound to
        /// it also see no rows. Only this form's references are set to null.
        /// </summary>
        private void unload_all_workspace() {
            if (dt != null) {
                dt.Clear();
                dt = null;
            }

            if (ds!= null) {
                ds.Dispose();
                ds = null;
            }

            total_records();
        
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// The shared fields are refreshed and the key reset before the dialog opens, so closing
        /// the dialog without a pick leaves the key empty and nothing changes.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e) {
            PayrollClass.PayrollClass.recds = ds;
            PayrollClass.PayrollClass.recdt = dt;
            PayrollClass.PayrollClass.searched_acctno = "";
    
            if (dt != null) {
                if (dt.Rows.Count > 0) {
                    frm_recsearched.ShowDialog();
                    if (PayrollClass.PayrollClass.searched_acctno != "") {
                        // The returned index is in the grid's sorted order, so the matching grid
                        // row can be selected and later edited or deleted.
                        rowindex=setvalue_searchedacctno();
                        arrange_button("UPDATE");
                        dataGridView1[0, rowindex].Selected = true;
                        dataGridView1.Rows[rowindex].Selected = true;
                    }
                
                }
                else {
                    show_message("NOTHING TO SEARCH, NO RECORD/S FOUND!");
                }
            }
        }

        private int setvalue_searchedacctno()
        {
            // A sorted grid's copy stays local, so the shared table stays the loaded one.
            DataTable recdt = PayrollClass.PayrollClass.recdt;
            int ctr=0;
            string[] splitname=null;

            if (recdt != null)
            {
                // When the grid is sorted by one of its three columns, the work is done on a copy
                // in view order, so index i matches the grid row.
                if (!dataGridView1.SortOrder.Equals(SortOrder.None)) {
                    if (dataGridView1.SortedColumn.HeaderText == "Payee Name") {
                        DataView dv = recdt.DefaultView;
                        recdt = dv.ToTable();
                    }

                    if (dataGridView1.SortedColumn.HeaderText == "Account Number") {
                        DataView dv = recdt.DefaultView;
                        recdt = dv.ToTable();
                    }

                    if (dataGridView1.SortedColumn.HeaderText == "Amount") {
                        DataView dv = recdt.DefaultView;
                        recdt = dv.ToTable();
                    }
                }

                for (int i = 0; i <= recdt.Rows.Count - 1; i++)
                {
                    // Both sides are 16 digits after padding. The last match wins, and no match
                    // returns 0 with the boxes unchanged.
                    if (recdt.Rows[i]["accountno"].ToString() == PayrollClass.PayrollClass.searched_acctno.PadLeft(16, '0'))
                    {
                        ctr = i;
                        // Only the six-digit test decides the result, because it overwrites the
                        // two before it. "0000001234567890" shows "1234567890", and an account
                        // whose first six digits are not all zero shows all 16.
                        if (Convert.ToInt64(recdt.Rows[i]["accountno"].ToString().Substring(0, 2)) != 0)
                        {
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString().Substring(0, 16);
                        }
                        if (Convert.ToInt64(recdt.Rows[i]["accountno"].ToString().Substring(0, 4)) == 0)
                        {
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString().Substring(4, 12);
                        }
                        if (Convert.ToInt64(recdt.Rows[i]["accountno"].ToString().Substring(0, 6)) == 0)
                        {
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString().Substring(6, 10);
                        }
                        else
                            tAccountNo.Text = recdt.Rows[i]["accountno"].ToString();
                        if (recdt.Rows[i]["Emp_name"].ToString() != null)
                        {
                            splitname = PayrollClass.PayrollClass.input_validator.convert_name_to_array(recdt.Rows[i]["Emp_name"].ToString());
                        }
                        if (splitname != null)
                        {
                            // Element 0 of the split name goes to the last name and element 1 to
                            // the first name, matching the "LAST, FIRST" form used by addRecord.
                            tLName.Text = splitname[0].Trim();
                            tFname.Text = splitname[1].Trim();
                            // A zero amount is stored as ".00", and in that case the amount box
                            // keeps its previous text.
                            if (recdt.Rows[i]["Amount"].ToString() != ".00")
                            {
                                tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(recdt.Rows[i]["Amount"].ToString());
                            }
                        }
                    }
                }
                return ctr;
            }
            return ctr;
        }

        /// <summary>
        /// Handles a click on cell content. Header clicks have row index -1 and are ignored.
        /// </summary>
        private void dataGridView1_CellContentClick_1(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex>=0)
            {

                string[] splitname = null;
                arrange_button("UPDATE");
                tAccountNo.Text = this.dataGridView1[0, e.RowIndex].Value.ToString();
                if (PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Emp_name"].ToString() != null)
                {
                    splitname = PayrollClass.PayrollClass.input_validator.convert_name_to_array(PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Emp_name"].ToString());
                }
                // Values read from the grid's own cells override those read from recdt by the same
                // index. When the grid is sorted, recdt rows are in the table's order, not the
                // grid's.
                if (this.dataGridView1[1, e.RowIndex].Value.ToString() != null)
                {
                    splitname = PayrollClass.PayrollClass.input_validator.convert_name_to_array(this.dataGridView1[1, e.RowIndex].Value.ToString());
                }
                tLName.Text = splitname[0].Trim();
                tFname.Text = splitname[1].Trim();
                if (PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Amount"].ToString() != ".00")
                {
                    tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(PayrollClass.PayrollClass.recdt.Rows[e.RowIndex]["Amount"].ToString());
                }
                if (this.dataGridView1[2, e.RowIndex].Value.ToString() != ".00")
                {
                    tAmount.Text = PayrollClass.PayrollClass.input_validator.convert_validamount(this.dataGridView1[2, e.RowIndex].Value.ToString());
                }
                // rowindex is the clicked row in grid order, which is the view order that
                // editRecord and btnDelete_Click use.
                rowindex = e.RowIndex;
            }
            
        }
        
        /// <summary>
        /// postbackmsg is static, so the handler is removed here. A new delegate for the same
        /// method and instance compares equal and removes the one added in Form1_Load.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) PayrollClass.cs_message.postbackmsg -= new PayrollClass.post_message(show_class_msg);
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// The grid shows only its three designer columns, bound by name to AccountNo, emp_name and
        /// Amount, because AutoGenerateColumns is off. Its starting source, the typed dsPayroll, is
        /// replaced by dt on each load.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tLName = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tAmount = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tFname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tAccountNo = new System.Windows.Forms.TextBox();
            this.grpTypeSearch = new System.Windows.Forms.GroupBox();
            this.Browse = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tDbFile = new System.Windows.Forms.TextBox();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayroll = new UPLFileCreator.dsPayroll();
            this.lbl_message = new System.Windows.Forms.Label();
            this.LBLAMOUNT = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.oFile = new System.Windows.Forms.OpenFileDialog();
            this.btnExport = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tBrCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tShortName = new System.Windows.Forms.TextBox();
            this.dtTranDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.sFile = new System.Windows.Forms.SaveFileDialog();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.grpData.SuspendLayout();
            this.grpTypeSearch.SuspendLayout();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).BeginInit();
            this.SuspendLayout();
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.button1);
            this.grpData.Controls.Add(this.label9);
            this.grpData.Controls.Add(this.tLName);
            this.grpData.Controls.Add(this.btnDelete);
            this.grpData.Controls.Add(this.btnCancel);
            this.grpData.Controls.Add(this.btnSave);
            this.grpData.Controls.Add(this.label7);
            this.grpData.Controls.Add(this.tAmount);
            this.grpData.Controls.Add(this.btnAdd);
            this.grpData.Controls.Add(this.label4);
            this.grpData.Controls.Add(this.tFname);
            this.grpData.Controls.Add(this.label1);
            this.grpData.Controls.Add(this.tAccountNo);
            this.grpData.Location = new System.Drawing.Point(12, 12);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(681, 179);
            this.grpData.TabIndex = 0;
            this.grpData.TabStop = false;
            this.grpData.Text = "Payee Data Entry";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(399, 142);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Back to main screen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(53, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Last Name";
            // 
            // tLName
            // 
            this.tLName.Location = new System.Drawing.Point(172, 84);
            this.tLName.MaxLength = 25;
            this.tLName.Name = "tLName";
            this.tLName.Size = new System.Drawing.Size(180, 20);
            this.tLName.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(207, 142);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(303, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(111, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(53, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Amount";
            // 
            // tAmount
            // 
            this.tAmount.Location = new System.Drawing.Point(172, 110);
            this.tAmount.MaxLength = 1000;
            this.tAmount.Name = "tAmount";
            this.tAmount.Size = new System.Drawing.Size(180, 20);
            this.tAmount.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(15, 142);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "First Name";
            // 
            // tFname
            // 
            this.tFname.Location = new System.Drawing.Point(172, 54);
            this.tFname.MaxLength = 25;
            this.tFname.Name = "tFname";
            this.tFname.Size = new System.Drawing.Size(180, 20);
            this.tFname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Account Number";
            // 
            // tAccountNo
            // 
            this.tAccountNo.Location = new System.Drawing.Point(172, 28);
            this.tAccountNo.MaxLength = 16;
            this.tAccountNo.Name = "tAccountNo";
            this.tAccountNo.Size = new System.Drawing.Size(180, 20);
            this.tAccountNo.TabIndex = 0;
            // 
            // grpTypeSearch
            // 
            this.grpTypeSearch.Controls.Add(this.Browse);
            this.grpTypeSearch.Controls.Add(this.label6);
            this.grpTypeSearch.Controls.Add(this.tDbFile);
            this.grpTypeSearch.Location = new System.Drawing.Point(12, 197);
            this.grpTypeSearch.Name = "grpTypeSearch";
            this.grpTypeSearch.Size = new System.Drawing.Size(681, 70);
            this.grpTypeSearch.TabIndex = 7;
            this.grpTypeSearch.TabStop = false;
            this.grpTypeSearch.Text = "Payment File";
            // 
            // Browse
            // 
            this.Browse.AutoSize = true;
            this.Browse.Location = new System.Drawing.Point(548, 25);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(75, 23);
            this.Browse.TabIndex = 9;
            this.Browse.Text = "Browse";
            this.Browse.UseVisualStyleBackColor = true;
            this.Browse.Click += new System.EventHandler(this.Browse_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(36, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Select Payment File";
            // 
            // tDbFile
            // 
            this.tDbFile.Enabled = false;
            this.tDbFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tDbFile.Location = new System.Drawing.Point(176, 25);
            this.tDbFile.Name = "tDbFile";
            this.tDbFile.Size = new System.Drawing.Size(366, 21);
            this.tDbFile.TabIndex = 5;
            // 
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.dataGridView1);
            this.grpGrid.Controls.Add(this.lbl_message);
            this.grpGrid.Controls.Add(this.LBLAMOUNT);
            this.grpGrid.Controls.Add(this.lblCount);
            this.grpGrid.Controls.Add(this.label8);
            this.grpGrid.Location = new System.Drawing.Point(12, 273);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(681, 261);
            this.grpGrid.TabIndex = 6;
            this.grpGrid.TabStop = false;
            this.grpGrid.Text = "Grid View";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountNoDataGridViewTextBoxColumn,
            this.empnameDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dtPayrollBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(9, 55);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(656, 150);
            this.dataGridView1.TabIndex = 16;
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick_1);
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "Account Number";
            this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
            this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // empnameDataGridViewTextBoxColumn
            // 
            this.empnameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.empnameDataGridViewTextBoxColumn.DataPropertyName = "emp_name";
            this.empnameDataGridViewTextBoxColumn.HeaderText = "Payee Name";
            this.empnameDataGridViewTextBoxColumn.Name = "empnameDataGridViewTextBoxColumn";
            this.empnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.empnameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dtPayrollBindingSource
            // 
            this.dtPayrollBindingSource.DataMember = "dtPayroll";
            this.dtPayrollBindingSource.DataSource = this.dsPayrollBindingSource;
            // 
            // dsPayrollBindingSource
            // 
            this.dsPayrollBindingSource.DataSource = this.dsPayroll;
            this.dsPayrollBindingSource.Position = 0;
            // 
            // dsPayroll
            // 
            this.dsPayroll.DataSetName = "dsPayroll";
            this.dsPayroll.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.Location = new System.Drawing.Point(9, 19);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(120, 13);
            this.lbl_message.TabIndex = 10;
            this.lbl_message.Text = "SYSTEM MESSAGE";
            // 
            // LBLAMOUNT
            // 
            this.LBLAMOUNT.AutoSize = true;
            this.LBLAMOUNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLAMOUNT.ForeColor = System.Drawing.Color.Red;
            this.LBLAMOUNT.Location = new System.Drawing.Point(319, 236);
            this.LBLAMOUNT.Name = "LBLAMOUNT";
            this.LBLAMOUNT.Size = new System.Drawing.Size(47, 13);
            this.LBLAMOUNT.TabIndex = 15;
            this.LBLAMOUNT.Text = "TOTAL";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Location = new System.Drawing.Point(319, 213);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(47, 13);
            this.lblCount.TabIndex = 14;
            this.lblCount.Text = "TOTAL";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 208);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(277, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Double Click on the hyperlink on the grid to view the data";
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Red;
            this.btnExport.Location = new System.Drawing.Point(264, 540);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(177, 23);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "Save Payment File";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(500, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Company Code";
            this.label5.Visible = false;
            // 
            // tBrCode
            // 
            this.tBrCode.Location = new System.Drawing.Point(619, 9);
            this.tBrCode.MaxLength = 12;
            this.tBrCode.Name = "tBrCode";
            this.tBrCode.Size = new System.Drawing.Size(180, 20);
            this.tBrCode.TabIndex = 14;
            this.tBrCode.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(500, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Company Name";
            this.label2.Visible = false;
            // 
            // tShortName
            // 
            this.tShortName.Location = new System.Drawing.Point(619, 35);
            this.tShortName.MaxLength = 4;
            this.tShortName.Name = "tShortName";
            this.tShortName.Size = new System.Drawing.Size(180, 20);
            this.tShortName.TabIndex = 15;
            this.tShortName.Visible = false;
            // 
            // dtTranDate
            // 
            this.dtTranDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTranDate.Location = new System.Drawing.Point(619, 61);
            this.dtTranDate.Name = "dtTranDate";
            this.dtTranDate.Size = new System.Drawing.Size(180, 20);
            this.dtTranDate.TabIndex = 19;
            this.dtTranDate.Value = new System.DateTime(2008, 3, 5, 0, 0, 0, 0);
            this.dtTranDate.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(500, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Payroll Date";
            this.label3.Visible = false;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(447, 540);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 23);
            this.button2.TabIndex = 20;
            this.button2.Text = "View Payment Report";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.ForeColor = System.Drawing.Color.Red;
            this.cmdSearch.Location = new System.Drawing.Point(81, 540);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(177, 23);
            this.cmdSearch.TabIndex = 22;
            this.cmdSearch.Text = "Search Record/s";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(705, 581);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dtTranDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tBrCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tShortName);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpTypeSearch);
            this.Controls.Add(this.grpGrid);
            this.Controls.Add(this.grpData);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fastbuck v.MAY2017";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            this.grpTypeSearch.ResumeLayout(false);
            this.grpTypeSearch.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox grpData;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The entry boxes are public, so code outside the form can read or set them.
        /// </summary>
        public System.Windows.Forms.TextBox tFname;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tAccountNo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox grpTypeSearch;
        private System.Windows.Forms.Button Browse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tDbFile;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tAmount;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Its FileName stays set after the dialog closes, and the load thread reads it from there.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog oFile;
        private System.Windows.Forms.BindingSource dsPayrollBindingSource;
        private dsPayroll dsPayroll;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tBrCode;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tShortName;
        public System.Windows.Forms.DateTimePicker dtTranDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox tLName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label LBLAMOUNT;
        /// <summary>
        /// FilterIndex 1 means UPS and 2 means TXT. The export swaps the last three characters of
        /// the chosen name to match.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sFile;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.BindingSource dtPayrollBindingSource;
        /// <summary>
        /// Read-only, with full-row and single selection. Rows change only through the entry boxes
        /// and the Delete button.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private Button cmdSearch;
    }
}
