/*
 * Lets a user pick a payroll file and loads it through PayrollClass into a DataSet, whose
 * dtPayroll table holds valid rows and dtPayroll_err holds invalid ones. The valid rows are shown
 * with a count and a total, and are written out as a UPS file. Browse must run first, because the
 * search, report and export buttons work on the form's dt, dt_err and ds fields, or on static
 * PayrollClass fields that a load fills, such as tempo_ups and company_code. When both tables have
 * rows, the user chooses whether to go on. For the ZALRIRO company a fee is taken off each amount,
 * and the file is written from button4.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using PayrollClass;

namespace UPLFileCreator
{
    public partial class frm_branch_viewer : Form
    {
        /// <summary>
        /// One search dialog is reused for every search; cmdSearch_Click publishes ds and dt to
        /// PayrollClass and clears searched_acctno before each ShowDialog, then reads
        /// searched_acctno once it closes.
        /// </summary>
        private frm_record_searched frm_recsearched = new frm_record_searched();
        cs_message cs_msgposter = new cs_message();  

        /// <summary>
        /// Valid rows of the last load, shown in the grid and summed by total_records. It starts as
        /// an empty table, so before any load the buttons report no records, and it is set to null
        /// when a load is declined or yields only invalid rows.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Invalid rows of the last load, shown by the Invalid Payroll Record/s button; it survives
        /// the only-invalid case so those rows can still be viewed.
        /// </summary>
        public DataTable dt_err = new DataTable();

        public frm_branch_viewer()
        {
            InitializeComponent();
        }

        private void frm_branch_viewer_Load(object sender, EventArgs e)
        {
            // The load's thread hands its work to this form's own thread (Invoke), where the grid,
            // the labels and the dialogs are worked; Mono's Windows Forms is not thread-safe.
            CheckForIllegalCrossThreadCalls = false; 
            // Any cs_message instance raising postbackmsg updates the status label, until Dispose
            // removes the handler. The text comes from this form's own cs_msgposter, the one
            // handed to PayrollClass.
            cs_message.postbackmsg += new post_message(show_class_msg);
        }

        /// <summary>
        /// The Refresh repaints the label at once: while do_payroll_thread runs on the form's
        /// thread no paint message is handled, so a message posted during the load would otherwise
        /// not show until the load ends.
        /// </summary>
        private void show_class_msg()
        {
            lbl_message.Text = cs_msgposter.msg_returned;
            lbl_message.Refresh();
        }

        /// <summary>
        /// The thread is created up front but started only when the dialog returns a name; if never
        /// started it is simply dropped, and clearing the local afterwards does not stop one that
        /// was started.
        /// </summary>
        private void load_payroll_record()
        {
            // Cleared first so a cancelled dialog leaves an empty name instead of the previous
            // file's, which makes the check below skip the load and blanks the text box.
            oFile.FileName = string.Empty;
            Thread LoadThread = new Thread(() => Invoke(new MethodInvoker(do_payroll_thread)));
            oFile.Filter = "PAYROLL FILE (UPS FILE) |*.UPS|PAYROLL FILE (UPL FILE)|*.UPL|TEXT FILE (*.TXT)|*.TXT";
            oFile.ShowDialog();
            tDbFile.Text = oFile.FileName;
            if (oFile.FileName != null && oFile.FileName != string.Empty)
            {
                PayrollClass.PayrollClass.source_file = get_Filename(oFile.FileName) + "." + get_Extension(oFile.FileName);
                LoadThread.Start();
            }
            LoadThread = null;
        }

        /// <summary>
        /// Runs on the form's own thread, handed there by the load thread. It loads the file,
        /// stamps branch codes, decides whether to go on based on the valid and invalid counts
        /// (writing the new file when the user goes on with the valid ones), deducts the ZALRIRO
        /// fee, and refreshes the totals.
        /// </summary>
        private void do_payroll_thread()
        {
            int i;
            string upspath = @"C:\UPL_FILE_FOLDER\";
            string filename = string.Empty;
            string msg = string.Empty;
            PayrollClass.PayrollClass payfastback = new PayrollClass.PayrollClass(oFile.FileName, cs_msgposter);
            if (payfastback != null)
            {
                // The table indexer returns null for a missing table name, so dt or dt_err may be
                // null here when the loaded DataSet lacks that table.
                this.ds = payfastback.load_fastbuck_record();

                this.dt = ds.Tables["dtPayroll"];
                this.dt_err = ds.Tables["dtPayroll_err"]; 
                
                if (dt != null)
                {
                    // Binding dt directly replaces the designer's BindingSource as the grid's
                    // source; when dt is null the grid keeps showing the previous file's rows.
                    dataGridView1.DataSource = dt;
                }

                // With no rows in either table the load ends quietly: no message, no file name,
                // and the totals keep their earlier text.
                if ((dt == null && dt_err == null) || (dt.Rows.Count == 0 && dt_err.Rows.Count == 0))
                {
                    return;
                }
                else
                {
                    // Builds the backup path from a zero-padded company code and the payroll date
                    // as six digits (month, day, year). For company code 123 it is
                    // C:\UPL_FILE_FOLDER\PAY00123_, then those digits, then .UPS. A code longer
                    // than five characters is kept whole, not cut.
                    filename = upspath + "PAY" + PayrollClass.PayrollClass.company_code.PadLeft(5, '0') + "_" + PayrollClass.PayrollClass.payroll_date.ToString("MMddyy") + ".UPS";

                    // Both export methods write their backup to tempo_ups, and it is set only
                    // here, so it names the file of the last load that had rows.
                    PayrollClass.PayrollClass.tempo_ups = filename;

                    // Only non-UPS input gets branch codes stamped: every valid row takes the one
                    // branch_code, while UPS rows keep their own. AcceptChanges leaves the rows
                    // unmarked as modified.
                    if (PayrollClass.PayrollClass.fastback_input_type != "UPS_FILE")
                    {
                        for (i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            dt.Rows[i]["BrCode"] = PayrollClass.PayrollClass.branch_code;
                        }
                        dt.AcceptChanges();
                    }

                    // Three cases follow. When both tables have rows, the user decides. When there
                    // are only invalid rows, the load stops. When there are only valid rows, the
                    // user is told the load succeeded and nothing is written yet.
                    if (dt_err.Rows.Count != 0 && dt.Rows.Count != 0)
                    {
                        msg = "There is/are " + dt_err.Rows.Count + " record/s found to be INVALID!" + Environment.NewLine
                                + "Would you like to proceed with the processing of Payroll File for " + dt.Rows.Count + " VALID Account/s?";

                        if (show_message_question(msg) == false)
                        {
                            msg = "Payroll File processing has been terminated!";
                            show_message(msg);

                            // Dropping both tables makes the search, report and export buttons
                            // report no records, and total_records then shows zero.
                            this.dt = null;
                            this.dt_err = null;
                            dataGridView1.DataSource = null;
                            total_records();
                            return;
                        }
                        else
                        {
                            // For the ZALRIRO company the file is not written here, because the
                            // fee has not yet been deducted. That export is left to button4, after
                            // the deduction below.
                            if (PayrollClass.PayrollClass.zalriro_mode != PayrollClass.PayrollClass.company_code)
                            {
                                msg = "New Payroll File will be created!";
                                export_NEWfastbuck_to_file();

                                msg = "New File has been created with " + dt.Rows.Count + " total number of record/s." + Environment.NewLine
                                                                 + "Click Invalid Account/s button to view invalid account/s report details.";
                                show_message(msg);
                            }
                        }  
                    }
                    else if (dt_err.Rows.Count != 0 && dt.Rows.Count == 0)
                    {
                        msg = dt_err.Rows.Count + " INVALID Payroll records.  System is unable to proceed with the processing of" + Environment.NewLine +
                              "the file.  To view details of error, please click INVALID PAYROLL RECORD/S button.";
                        show_message(msg);

                        // Clear also empties the dtPayroll table inside ds, as dt is that same
                        // table; dt_err is kept so its rows can still be opened from the
                        // invalid-records report.
                        dt.Clear();
                        dt = null;
                        dataGridView1.DataSource = null;
                        total_records();

                        return;
                    }
                    else if (dt_err.Rows.Count == 0 && dt.Rows.Count != 0)
                    {
                        msg = "File has been loaded successfully with " + dt.Rows.Count + " total number of record/s!" + Environment.NewLine +
                              "System may continue processing of Payroll File!";
                        show_message(msg);
                    }
                }

                // Reached only while dt has rows, because every path above that clears or nulls dt
                // returns first.
                if (PayrollClass.PayrollClass.zalriro_mode == PayrollClass.PayrollClass.company_code)
                {
                    msg = "You have loaded a ZALRIRO Payroll File!" + Environment.NewLine + PayrollClass.PayrollClass.service_fee + " pesos service fee shall be deducted from employee's payroll amount";
                    show_message(msg);

                    for (i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        // The amount goes back as formatted text. An amount of 1500 with a fee of
                        // 50 becomes 1450 and is stored as "1,450.00". A result below one drops
                        // the leading zero (".50"), and a fee larger than the amount gives a
                        // negative value such as "-20.00".
                        dt.Rows[i]["Amount"] = Convert.ToDouble(Convert.ToDecimal(dt.Rows[i]["Amount"]) - Convert.ToDecimal(PayrollClass.PayrollClass.service_fee)).ToString("#,###.00");
                    }
                    dt.AcceptChanges();
                }

                total_records();
            }
        }

        private void show_message(string msg)
        {
            MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool show_message_question(string msg)
        {
            if (MessageBox.Show(msg, "ELRANIX Upload File Generator System", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            load_payroll_record();
        }

        /// <summary>
        /// rpttag is a static switch set to Branch before the viewer opens, and the viewer is
        /// handed this form's dt.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    PayrollClass.PayrollClass.rpttag = "Branch";
                    RptViewer oBranch = new RptViewer();
                    oBranch.dtRPT = dt;
                    oBranch.ShowDialog();
                }
                else
                {
                    MessageBox.Show("NO RECORD FOUND!", "ELRANIX Upload File Generator System");
                }
            }
            else
            {
                MessageBox.Show("NO RECORD FOUND!", "ELRANIX Upload File Generator System");
            }
        }

        /// <summary>
        /// Sums the amount column, whose name lookup falls back to a case-insensitive match so it
        /// finds Amount, and shows the count and total; 1234.5 shows as "1,234.50" and 0.5 as
        /// ".50". With a non-null but empty dt neither label changes, so both keep their earlier
        /// text; only a null dt resets them to zero.
        /// </summary>
        private void total_records()
        {
            decimal amount = 0;

            if (this.dt != null)
            {
                if (this.dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        amount = amount + Convert.ToDecimal(dt.Rows[i]["amount"]);
                    }
                    
                    LBLAMOUNT.Text = "Total amount: " + amount.ToString("##,##.00");
                    lblCount.Text = "Total number of Record/s: " + dt.Rows.Count;
                }
            }
            else
            {
                lblCount.Text = "Total number of Record/s: 0";
                LBLAMOUNT.Text = "Total amount: 0";
            }
        }

        /// <summary>
        /// total_records runs after the tables are dropped so the labels read zero.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.unload_all_workspace();
            total_records();
            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            export_fastbuck_to_file();
        }

        /// <summary>
        /// Converts only CSV input. It writes the backup to tempo_ups first and then offers a
        /// second copy at a place the user picks; when dt is null nothing is shown at all.
        /// </summary>
        private void export_fastbuck_to_file()
        {
            if (PayrollClass.PayrollClass.fastback_input_type != "CSV_FILE")
            {
                show_message("SYSTEM CAN ONLY CONVERT TEXT FILE (CSV FORMAT)");
                return;
            }
            
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    PayrollClass.PayrollClass.export_to_file.export_to_file(dt, PayrollClass.PayrollClass.tempo_ups);
                    show_message("Backup created: " + PayrollClass.PayrollClass.tempo_ups);
                    show_message("You may specify your own target location.");
                    sFile.Filter = "Payroll FILE|*.ups";
                    sFile.FileName = get_Filename(PayrollClass.PayrollClass.tempo_ups);
                    sFile.ShowDialog();
                    // The dialog was seeded with the bare backup name. Cancel leaves FileName as
                    // it was, so it matches and counts as a cancel, while a chosen location
                    // returns a full path that differs. The backup at tempo_ups is kept either
                    // way.
                    if (get_Filename(PayrollClass.PayrollClass.tempo_ups) == sFile.FileName)
                    {
                        show_message("Exporting of File cancelled!");
                        return;
                    }
                    PayrollClass.PayrollClass.export_to_file.export_to_file(dt, sFile.FileName);
                    show_message("You exported the file to: " + sFile.FileName);
                }
                else
                {
                    show_message("RECORD NOT FOUND!");
                }
            }
        }

        private string get_Filename(string s)
        {
            io_file ofile = new io_file();
            return ofile.getFilenameNoExt(s);
        }

        private string get_Extension(string s)
        {
            io_file ofile = new io_file();
            return ofile.getFileExtension(s);
        }

        /// <summary>
        /// ds and dt are published to PayrollClass before the null check, so the statics may be set
        /// to null; searched_acctno is cleared so closing the dialog without a search selects
        /// nothing.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            PayrollClass.PayrollClass.recds = this.ds;
            PayrollClass.PayrollClass.recdt = this.dt;
            PayrollClass.PayrollClass.searched_acctno = "";
            
            if (dt != null)
            { 
                if (dt.Rows.Count > 0)
                {
                    frm_recsearched.ShowDialog();

                    if (PayrollClass.PayrollClass.searched_acctno != "")
                    {
                        rowindex = setvalue_searchedacctno();
                        dataGridView1[0, rowindex].Selected = true;
                    }
                }
                else
                {
                    show_message("NOTHING TO SEARCH, NO RECORD/S FOUND!");
                }
            }
        }

        /// <summary>
        /// The search text is padded to twelve digits, so 12345 matches an account stored as
        /// 000000012345. The loop does not stop at a match, so with duplicates the last match wins.
        /// With no match, or a null table, index 0 comes back and the first row is selected.
        /// </summary>
        private int setvalue_searchedacctno()
        {
            int index = 0;
            if (PayrollClass.PayrollClass.recdt != null)
            {
                for (int i = 0; i <= PayrollClass.PayrollClass.recdt.Rows.Count - 1; i++)
                {
                    if (PayrollClass.PayrollClass.recdt.Rows[i]["accountno"].ToString() == PayrollClass.PayrollClass.searched_acctno.PadLeft(12, '0'))
                    {
                        index = i;
                    }
                }
                return index;
            }
            return index;
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the invalid-records report on dt_err, which is null after a declined load and an
        /// empty table before any load; both cases show NO RECORD FOUND!.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        { 
           if (dt_err != null)
            {
                if (dt_err.Rows.Count > 0)
                {
                    RptViewer_withError rpt = new RptViewer_withError();
                    rpt.dtRPTErr = this.dt_err;
                    rpt.ShowDialog();
                }
                else
                {
                    MessageBox.Show("NO RECORD FOUND!", "ELRANIX Upload File Generator System");
                }
            }
            else
            {
                MessageBox.Show("NO RECORD FOUND!", "ELRANIX Upload File Generator System");
            }
        }

        /// <summary>
        /// Writes the fee-deducted file for the ZALRIRO company after do_payroll_thread has taken
        /// the fee off; a null company code is taken as no file loaded, and any other company is
        /// refused with a message naming its code and name.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;

            if (PayrollClass.PayrollClass.company_code == null)
            {
                msg = "No file loaded yet!";
                show_message(msg);
                return;
            }

            if (PayrollClass.PayrollClass.zalriro_mode == PayrollClass.PayrollClass.company_code)
            {
                export_NEWfastbuck_to_file();
            }
            else
            {
                msg = "Execution of this function is restricted!" + Environment.NewLine +
                      "This is for Contoso Agency only, " + Environment.NewLine +
                      "You are trying to process " + PayrollClass.PayrollClass.company_code + " - " + PayrollClass.PayrollClass.company_name;
                show_message(msg);
            }
        }

        /// <summary>
        /// The grid stays bound to the cleared table, so it shows no rows; dt_err is left as it is.
        /// </summary>
        private void unload_all_workspace()
        {
            if (dt != null)
            {
                dt.Clear();
                dt = null;
            }

            if (ds != null)
            {
                ds.Dispose();
                ds = null;
            }
        }

        /// <summary>
        /// Works like export_fastbuck_to_file but without the CSV check, so it writes any input
        /// type. do_payroll_thread calls it when the user goes on with valid rows, and button4
        /// calls it for ZALRIRO files after the fee deduction. The same cancel rule applies:
        /// keeping the seeded name in the save dialog writes only the backup.
        /// </summary>
        private void export_NEWfastbuck_to_file()
        {
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.AcceptChanges();
                    PayrollClass.PayrollClass.export_to_file.export_to_file(dt, PayrollClass.PayrollClass.tempo_ups);
                    show_message("Backup created: " + PayrollClass.PayrollClass.tempo_ups);
                    show_message("You may specify your own target location.");
                    sFile.Filter = "Payroll FILE|*.ups";
                    sFile.FileName = get_Filename(PayrollClass.PayrollClass.tempo_ups);
                    sFile.ShowDialog();
                    if (get_Filename(PayrollClass.PayrollClass.tempo_ups) == sFile.FileName)
                    {
                        show_message("Exporting of File cancelled!");
                        return;
                    }
                    PayrollClass.PayrollClass.export_to_file.export_to_file(dt, sFile.FileName);
                    show_message("You exported the file to: " + sFile.FileName);
                }
                else
                {
                    show_message("NOTHING TO SAVE, NO RECORD/S FOUND!");
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
