using System.ComponentModel;

namespace UPLFileCreator
{
    partial class frm_branch_viewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                PayrollClass.cs_message.postbackmsg -= new PayrollClass.post_message(show_class_msg);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpTypeSearch = new System.Windows.Forms.GroupBox();
            this.Browse = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tDbFile = new System.Windows.Forms.TextBox();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayroll = new UPLFileCreator.dsPayroll();
            this.LBLAMOUNT = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.oFile = new System.Windows.Forms.OpenFileDialog();
            this.button2 = new System.Windows.Forms.Button();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.sFile = new System.Windows.Forms.SaveFileDialog();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dtPayrollBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.grpTypeSearch.SuspendLayout();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTypeSearch
            // 
            this.grpTypeSearch.Controls.Add(this.Browse);
            this.grpTypeSearch.Controls.Add(this.label6);
            this.grpTypeSearch.Controls.Add(this.tDbFile);
            this.grpTypeSearch.Location = new System.Drawing.Point(11, 12);
            this.grpTypeSearch.Name = "grpTypeSearch";
            this.grpTypeSearch.Size = new System.Drawing.Size(740, 61);
            this.grpTypeSearch.TabIndex = 7;
            this.grpTypeSearch.TabStop = false;
            this.grpTypeSearch.Text = "Payroll File";
            // 
            // Browse
            // 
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
            this.label6.Location = new System.Drawing.Point(46, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Select Payroll File";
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
            this.grpGrid.Controls.Add(this.lbl_message);
            this.grpGrid.Controls.Add(this.dataGridView1);
            this.grpGrid.Controls.Add(this.LBLAMOUNT);
            this.grpGrid.Controls.Add(this.lblCount);
            this.grpGrid.Location = new System.Drawing.Point(11, 79);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(740, 293);
            this.grpGrid.TabIndex = 6;
            this.grpGrid.TabStop = false;
            this.grpGrid.Text = "Grid View";
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.Location = new System.Drawing.Point(19, 25);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(120, 13);
            this.lbl_message.TabIndex = 17;
            this.lbl_message.Text = "SYSTEM MESSAGE";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountNoDataGridViewTextBoxColumn,
            this.empnameDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dtPayrollBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(16, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(705, 193);
            this.dataGridView1.TabIndex = 16;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "Account Number";
            this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
            this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountNoDataGridViewTextBoxColumn.Width = 150;
            // 
            // empnameDataGridViewTextBoxColumn
            // 
            this.empnameDataGridViewTextBoxColumn.DataPropertyName = "emp_name";
            this.empnameDataGridViewTextBoxColumn.HeaderText = "Employee Name";
            this.empnameDataGridViewTextBoxColumn.Name = "empnameDataGridViewTextBoxColumn";
            this.empnameDataGridViewTextBoxColumn.ReadOnly = true;
            this.empnameDataGridViewTextBoxColumn.Width = 400;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Width = 150;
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
            // LBLAMOUNT
            // 
            this.LBLAMOUNT.AutoSize = true;
            this.LBLAMOUNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLAMOUNT.ForeColor = System.Drawing.Color.Red;
            this.LBLAMOUNT.Location = new System.Drawing.Point(364, 270);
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
            this.lblCount.Location = new System.Drawing.Point(364, 247);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(47, 13);
            this.lblCount.TabIndex = 14;
            this.lblCount.Text = "TOTAL";
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(381, 388);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(123, 44);
            this.button2.TabIndex = 20;
            this.button2.Text = "Payroll Master List";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(630, 388);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(123, 44);
            this.button1.TabIndex = 22;
            this.button1.Text = "Back To Main Screen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Red;
            this.btnExport.Location = new System.Drawing.Point(131, 388);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(123, 44);
            this.btnExport.TabIndex = 23;
            this.btnExport.Text = "Convert TXT File to UPS File";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.ForeColor = System.Drawing.Color.Red;
            this.cmdSearch.Location = new System.Drawing.Point(7, 388);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(123, 44);
            this.cmdSearch.TabIndex = 24;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // button3
            // 
            this.button3.ForeColor = System.Drawing.Color.Red;
            this.button3.Location = new System.Drawing.Point(506, 388);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(123, 44);
            this.button3.TabIndex = 25;
            this.button3.Text = "Invalid Payroll Record/s";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.Color.Red;
            this.button4.Location = new System.Drawing.Point(256, 388);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(123, 44);
            this.button4.TabIndex = 26;
            this.button4.Text = "Create New File for ZALRIRO";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dtPayrollBindingSource1
            // 
            this.dtPayrollBindingSource1.DataMember = "dtPayroll";
            this.dtPayrollBindingSource1.DataSource = this.dsPayrollBindingSource;
            // 
            // frm_branch_viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(763, 452);
            this.ControlBox = false;
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.grpTypeSearch);
            this.Controls.Add(this.grpGrid);
            this.Name = "frm_branch_viewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload File Generator System";
            this.Load += new System.EventHandler(this.frm_branch_viewer_Load);
            this.grpTypeSearch.ResumeLayout(false);
            this.grpTypeSearch.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTypeSearch;
        private System.Windows.Forms.Button Browse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tDbFile;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.OpenFileDialog oFile;
        private System.Windows.Forms.BindingSource dsPayrollBindingSource;
        private dsPayroll dsPayroll;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.BackgroundWorker bw;
        private System.Windows.Forms.Label lblCount;
        private System.Data.DataSet ds;
        public  int rowindex;
        private System.Windows.Forms.Label LBLAMOUNT;
        private System.Windows.Forms.DataGridViewLinkColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.SaveFileDialog sFile;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4; 
        private System.Windows.Forms.BindingSource dtPayrollBindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dtPayrollBindingSource;

    }
}
