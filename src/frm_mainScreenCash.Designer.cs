using System;
namespace UPLFileCreator
{
    public partial class frm_mainScreenCash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                PayrollClass.cs_message.postbackmsg -= new PayrollClass.post_message(this.show_class_msg);
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.dsPayroll = new dsPayroll();
            this.button2 = new System.Windows.Forms.Button();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.dtTranDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_message = new System.Windows.Forms.Label();
            this.tBrCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dsPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tShortName = new System.Windows.Forms.TextBox();
            this.dtPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LBLAMOUNT = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.sFile = new System.Windows.Forms.SaveFileDialog();
            this.lblCount = new System.Windows.Forms.Label();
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
            this.oFile = new System.Windows.Forms.OpenFileDialog();
            this.label8 = new System.Windows.Forms.Label();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Browse = new System.Windows.Forms.Button();
            this.grpTypeSearch = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tDbFile = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).BeginInit();
            this.grpData.SuspendLayout();
            this.grpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.grpTypeSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(503, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Payroll Date";
            this.label3.Visible = false;
            // 
            // dsPayroll
            // 
            this.dsPayroll.DataSetName = "dsPayroll";
            this.dsPayroll.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(450, 546);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 23);
            this.button2.TabIndex = 33;
            this.button2.Text = "View Payment Report";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.ForeColor = System.Drawing.Color.Red;
            this.cmdSearch.Location = new System.Drawing.Point(84, 546);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(177, 23);
            this.cmdSearch.TabIndex = 35;
            this.cmdSearch.Text = "Search Record/s";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // dtTranDate
            // 
            this.dtTranDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTranDate.Location = new System.Drawing.Point(622, 67);
            this.dtTranDate.Name = "dtTranDate";
            this.dtTranDate.Size = new System.Drawing.Size(180, 20);
            this.dtTranDate.TabIndex = 32;
            this.dtTranDate.Value = new System.DateTime(2008, 3, 5, 0, 0, 0, 0);
            this.dtTranDate.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(503, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Company Code";
            this.label5.Visible = false;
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
            // tBrCode
            // 
            this.tBrCode.Location = new System.Drawing.Point(622, 15);
            this.tBrCode.MaxLength = 12;
            this.tBrCode.Name = "tBrCode";
            this.tBrCode.Size = new System.Drawing.Size(180, 20);
            this.tBrCode.TabIndex = 27;
            this.tBrCode.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(503, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Company Name";
            this.label2.Visible = false;
            // 
            // dsPayrollBindingSource
            // 
            this.dsPayrollBindingSource.DataSource = this.dsPayroll;
            this.dsPayrollBindingSource.Position = 0;
            // 
            // tShortName
            // 
            this.tShortName.Location = new System.Drawing.Point(622, 41);
            this.tShortName.MaxLength = 4;
            this.tShortName.Name = "tShortName";
            this.tShortName.Size = new System.Drawing.Size(180, 20);
            this.tShortName.TabIndex = 28;
            this.tShortName.Visible = false;
            // 
            // dtPayrollBindingSource
            // 
            this.dtPayrollBindingSource.DataMember = "dtPayroll";
            this.dtPayrollBindingSource.DataSource = this.dsPayrollBindingSource;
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
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Red;
            this.btnExport.Location = new System.Drawing.Point(267, 546);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(177, 23);
            this.btnExport.TabIndex = 26;
            this.btnExport.Text = "Save Payment File";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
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
            this.grpData.TabIndex = 23;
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
            this.tAmount.TextChanged += new System.EventHandler(this.tAmount_TextChanged);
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
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Card Number";
            // 
            // tAccountNo
            // 
            this.tAccountNo.Location = new System.Drawing.Point(172, 28);
            this.tAccountNo.MaxLength = 16;
            this.tAccountNo.Name = "tAccountNo";
            this.tAccountNo.Size = new System.Drawing.Size(180, 20);
            this.tAccountNo.TabIndex = 0;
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
            // grpGrid
            // 
            this.grpGrid.Controls.Add(this.dataGridView1);
            this.grpGrid.Controls.Add(this.lbl_message);
            this.grpGrid.Controls.Add(this.LBLAMOUNT);
            this.grpGrid.Controls.Add(this.lblCount);
            this.grpGrid.Controls.Add(this.label8);
            this.grpGrid.Location = new System.Drawing.Point(15, 279);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(681, 261);
            this.grpGrid.TabIndex = 24;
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
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "Card Number";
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
            // grpTypeSearch
            // 
            this.grpTypeSearch.Controls.Add(this.Browse);
            this.grpTypeSearch.Controls.Add(this.label6);
            this.grpTypeSearch.Controls.Add(this.tDbFile);
            this.grpTypeSearch.Location = new System.Drawing.Point(15, 203);
            this.grpTypeSearch.Name = "grpTypeSearch";
            this.grpTypeSearch.Size = new System.Drawing.Size(681, 70);
            this.grpTypeSearch.TabIndex = 25;
            this.grpTypeSearch.TabStop = false;
            this.grpTypeSearch.Text = "Payment File";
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
            // frm_mainScreenCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(694, 593);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.cmdSearch);
            this.Controls.Add(this.dtTranDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tBrCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tShortName);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpData);
            this.Controls.Add(this.grpGrid);
            this.Controls.Add(this.grpTypeSearch);
            this.MinimizeBox = false;
            this.Name = "frm_mainScreenCash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload File Generator v.2016";
            this.Load += new System.EventHandler(this.frm_mainScreenCash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.grpTypeSearch.ResumeLayout(false);
            this.grpTypeSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label label3;
        private dsPayroll dsPayroll;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button cmdSearch;
        public System.Windows.Forms.DateTimePicker dtTranDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_message;
        public System.Windows.Forms.TextBox tBrCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource dsPayrollBindingSource;
        public System.Windows.Forms.TextBox tShortName;
        private System.Windows.Forms.BindingSource dtPayrollBindingSource;
        private System.Windows.Forms.Label LBLAMOUNT;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.SaveFileDialog sFile;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.GroupBox grpData;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox tLName;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tAmount;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tFname;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tAccountNo;
        private System.Windows.Forms.OpenFileDialog oFile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpGrid;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button Browse;
        private System.Windows.Forms.GroupBox grpTypeSearch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tDbFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
    }
}
