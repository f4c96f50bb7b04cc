namespace UPLFileCreator
{
    partial class frm_record_error_cash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdInvalidRec = new System.Windows.Forms.DataGridView();
            this.TransCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brchCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dAcctNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceFileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maintBranchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prepbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.app1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtPayrollerrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayroll = new UPLFileCreator.dsPayroll();
            this.label8 = new System.Windows.Forms.Label();
            this.cboPayDate = new System.Windows.Forms.DateTimePicker();
            this.rchError = new System.Windows.Forms.RichTextBox();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCompCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBrchCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTransCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFname = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvalidRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollerrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).BeginInit();
            this.grpData.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdInvalidRec
            // 
            this.grdInvalidRec.AllowUserToAddRows = false;
            this.grdInvalidRec.AllowUserToDeleteRows = false;
            this.grdInvalidRec.AllowUserToOrderColumns = true;
            this.grdInvalidRec.AutoGenerateColumns = false;
            this.grdInvalidRec.BackgroundColor = System.Drawing.Color.White;
            this.grdInvalidRec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdInvalidRec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInvalidRec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TransCode,
            this.BrchCode,
            this.CompCode,
            this.PayDate,
            this.Amount,
            this.AccountNo,
            this.EmpName,
            this.Error,
            this.transCodeDataGridViewTextBoxColumn,
            this.brchCodeDataGridViewTextBoxColumn,
            this.compCodeDataGridViewTextBoxColumn,
            this.payDateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.accountNoDataGridViewTextBoxColumn,
            this.empNameDataGridViewTextBoxColumn,
            this.errorDataGridViewTextBoxColumn,
            this.dAcctNoDataGridViewTextBoxColumn,
            this.sourceFileDataGridViewTextBoxColumn,
            this.maintBranchDataGridViewTextBoxColumn,
            this.compNameDataGridViewTextBoxColumn,
            this.prepbyDataGridViewTextBoxColumn,
            this.app1DataGridViewTextBoxColumn});
            this.grdInvalidRec.DataSource = this.dtPayrollerrBindingSource;
            this.grdInvalidRec.Location = new System.Drawing.Point(11, 312);
            this.grdInvalidRec.Name = "grdInvalidRec";
            this.grdInvalidRec.ReadOnly = true;
            this.grdInvalidRec.Size = new System.Drawing.Size(723, 174);
            this.grdInvalidRec.TabIndex = 25;
            this.grdInvalidRec.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInvalidRec_CellClick);
            // 
            // TransCode
            // 
            this.TransCode.DataPropertyName = "TransCode";
            this.TransCode.HeaderText = "Transaction Code";
            this.TransCode.MinimumWidth = 3;
            this.TransCode.Name = "TransCode";
            this.TransCode.ReadOnly = true;
            this.TransCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TransCode.Visible = false;
            this.TransCode.Width = 120;
            // 
            // BrchCode
            // 
            this.BrchCode.DataPropertyName = "BrchCode";
            this.BrchCode.HeaderText = "Branch Code";
            this.BrchCode.Name = "BrchCode";
            this.BrchCode.ReadOnly = true;
            this.BrchCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CompCode
            // 
            this.CompCode.DataPropertyName = "CompCode";
            this.CompCode.HeaderText = "Company Code";
            this.CompCode.Name = "CompCode";
            this.CompCode.ReadOnly = true;
            this.CompCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CompCode.Width = 120;
            // 
            // PayDate
            // 
            this.PayDate.DataPropertyName = "PayDate";
            this.PayDate.HeaderText = "Payroll Date";
            this.PayDate.Name = "PayDate";
            this.PayDate.ReadOnly = true;
            this.PayDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PayDate.Width = 120;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Amount.Width = 120;
            // 
            // AccountNo
            // 
            this.AccountNo.DataPropertyName = "AccountNo";
            this.AccountNo.HeaderText = "Card Number";
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.ReadOnly = true;
            this.AccountNo.Width = 120;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpName";
            this.EmpName.HeaderText = "Employee Name";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            this.EmpName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EmpName.Width = 200;
            // 
            // Error
            // 
            this.Error.DataPropertyName = "Error";
            this.Error.HeaderText = "Error";
            this.Error.Name = "Error";
            this.Error.ReadOnly = true;
            this.Error.Width = 500;
            // 
            // transCodeDataGridViewTextBoxColumn
            // 
            this.transCodeDataGridViewTextBoxColumn.DataPropertyName = "TransCode";
            this.transCodeDataGridViewTextBoxColumn.HeaderText = "TransCode";
            this.transCodeDataGridViewTextBoxColumn.Name = "transCodeDataGridViewTextBoxColumn";
            this.transCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // brchCodeDataGridViewTextBoxColumn
            // 
            this.brchCodeDataGridViewTextBoxColumn.DataPropertyName = "BrchCode";
            this.brchCodeDataGridViewTextBoxColumn.HeaderText = "BrchCode";
            this.brchCodeDataGridViewTextBoxColumn.Name = "brchCodeDataGridViewTextBoxColumn";
            this.brchCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // compCodeDataGridViewTextBoxColumn
            // 
            this.compCodeDataGridViewTextBoxColumn.DataPropertyName = "CompCode";
            this.compCodeDataGridViewTextBoxColumn.HeaderText = "CompCode";
            this.compCodeDataGridViewTextBoxColumn.Name = "compCodeDataGridViewTextBoxColumn";
            this.compCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // payDateDataGridViewTextBoxColumn
            // 
            this.payDateDataGridViewTextBoxColumn.DataPropertyName = "PayDate";
            this.payDateDataGridViewTextBoxColumn.HeaderText = "PayDate";
            this.payDateDataGridViewTextBoxColumn.Name = "payDateDataGridViewTextBoxColumn";
            this.payDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // accountNoDataGridViewTextBoxColumn
            // 
            this.accountNoDataGridViewTextBoxColumn.DataPropertyName = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.HeaderText = "AccountNo";
            this.accountNoDataGridViewTextBoxColumn.Name = "accountNoDataGridViewTextBoxColumn";
            this.accountNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // empNameDataGridViewTextBoxColumn
            // 
            this.empNameDataGridViewTextBoxColumn.DataPropertyName = "EmpName";
            this.empNameDataGridViewTextBoxColumn.HeaderText = "EmpName";
            this.empNameDataGridViewTextBoxColumn.Name = "empNameDataGridViewTextBoxColumn";
            this.empNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // errorDataGridViewTextBoxColumn
            // 
            this.errorDataGridViewTextBoxColumn.DataPropertyName = "Error";
            this.errorDataGridViewTextBoxColumn.HeaderText = "Error";
            this.errorDataGridViewTextBoxColumn.Name = "errorDataGridViewTextBoxColumn";
            this.errorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dAcctNoDataGridViewTextBoxColumn
            // 
            this.dAcctNoDataGridViewTextBoxColumn.DataPropertyName = "DAcct_No";
            this.dAcctNoDataGridViewTextBoxColumn.HeaderText = "DAcct_No";
            this.dAcctNoDataGridViewTextBoxColumn.Name = "dAcctNoDataGridViewTextBoxColumn";
            this.dAcctNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sourceFileDataGridViewTextBoxColumn
            // 
            this.sourceFileDataGridViewTextBoxColumn.DataPropertyName = "SourceFile";
            this.sourceFileDataGridViewTextBoxColumn.HeaderText = "SourceFile";
            this.sourceFileDataGridViewTextBoxColumn.Name = "sourceFileDataGridViewTextBoxColumn";
            this.sourceFileDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maintBranchDataGridViewTextBoxColumn
            // 
            this.maintBranchDataGridViewTextBoxColumn.DataPropertyName = "Maint_Branch";
            this.maintBranchDataGridViewTextBoxColumn.HeaderText = "Maint_Branch";
            this.maintBranchDataGridViewTextBoxColumn.Name = "maintBranchDataGridViewTextBoxColumn";
            this.maintBranchDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // compNameDataGridViewTextBoxColumn
            // 
            this.compNameDataGridViewTextBoxColumn.DataPropertyName = "CompName";
            this.compNameDataGridViewTextBoxColumn.HeaderText = "CompName";
            this.compNameDataGridViewTextBoxColumn.Name = "compNameDataGridViewTextBoxColumn";
            this.compNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // prepbyDataGridViewTextBoxColumn
            // 
            this.prepbyDataGridViewTextBoxColumn.DataPropertyName = "prepby";
            this.prepbyDataGridViewTextBoxColumn.HeaderText = "prepby";
            this.prepbyDataGridViewTextBoxColumn.Name = "prepbyDataGridViewTextBoxColumn";
            this.prepbyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // app1DataGridViewTextBoxColumn
            // 
            this.app1DataGridViewTextBoxColumn.DataPropertyName = "app1";
            this.app1DataGridViewTextBoxColumn.HeaderText = "app1";
            this.app1DataGridViewTextBoxColumn.Name = "app1DataGridViewTextBoxColumn";
            this.app1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dtPayrollerrBindingSource
            // 
            this.dtPayrollerrBindingSource.DataMember = "dtPayroll_err";
            this.dtPayrollerrBindingSource.DataSource = this.dsPayroll;
            // 
            // dsPayroll
            // 
            this.dsPayroll.DataSetName = "dsPayroll";
            this.dsPayroll.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(498, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Error/s:";
            // 
            // cboPayDate
            // 
            this.cboPayDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cboPayDate.Location = new System.Drawing.Point(161, 108);
            this.cboPayDate.Name = "cboPayDate";
            this.cboPayDate.Size = new System.Drawing.Size(200, 20);
            this.cboPayDate.TabIndex = 25;
            // 
            // rchError
            // 
            this.rchError.BackColor = System.Drawing.Color.White;
            this.rchError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rchError.ForeColor = System.Drawing.Color.Red;
            this.rchError.Location = new System.Drawing.Point(501, 56);
            this.rchError.Name = "rchError";
            this.rchError.ReadOnly = true;
            this.rchError.Size = new System.Drawing.Size(216, 220);
            this.rchError.TabIndex = 26;
            this.rchError.Text = "";
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.label8);
            this.grpData.Controls.Add(this.rchError);
            this.grpData.Controls.Add(this.cboPayDate);
            this.grpData.Controls.Add(this.label6);
            this.grpData.Controls.Add(this.label5);
            this.grpData.Controls.Add(this.txtCompCode);
            this.grpData.Controls.Add(this.label3);
            this.grpData.Controls.Add(this.txtBrchCode);
            this.grpData.Controls.Add(this.label2);
            this.grpData.Controls.Add(this.txtTransCode);
            this.grpData.Controls.Add(this.label9);
            this.grpData.Controls.Add(this.txtLName);
            this.grpData.Controls.Add(this.cmdDelete);
            this.grpData.Controls.Add(this.cmdCancel);
            this.grpData.Controls.Add(this.cmdSave);
            this.grpData.Controls.Add(this.label7);
            this.grpData.Controls.Add(this.txtAmount);
            this.grpData.Controls.Add(this.label4);
            this.grpData.Controls.Add(this.txtFname);
            this.grpData.Controls.Add(this.label1);
            this.grpData.Controls.Add(this.txtAccountNo);
            this.grpData.Location = new System.Drawing.Point(12, 13);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(723, 293);
            this.grpData.TabIndex = 24;
            this.grpData.TabStop = false;
            this.grpData.Text = "This record found to have error/s, please make some necessary corrections.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Payroll Date";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Company Code";
            // 
            // txtCompCode
            // 
            this.txtCompCode.Location = new System.Drawing.Point(161, 82);
            this.txtCompCode.MaxLength = 12;
            this.txtCompCode.Name = "txtCompCode";
            this.txtCompCode.Size = new System.Drawing.Size(52, 20);
            this.txtCompCode.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Branch Code";
            // 
            // txtBrchCode
            // 
            this.txtBrchCode.Location = new System.Drawing.Point(161, 56);
            this.txtBrchCode.MaxLength = 3;
            this.txtBrchCode.Name = "txtBrchCode";
            this.txtBrchCode.Size = new System.Drawing.Size(52, 20);
            this.txtBrchCode.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Transaction Code";
            // 
            // txtTransCode
            // 
            this.txtTransCode.Location = new System.Drawing.Point(161, 30);
            this.txtTransCode.MaxLength = 3;
            this.txtTransCode.Name = "txtTransCode";
            this.txtTransCode.Size = new System.Drawing.Size(52, 20);
            this.txtTransCode.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Last Name";
            // 
            // txtLName
            // 
            this.txtLName.Location = new System.Drawing.Point(161, 212);
            this.txtLName.MaxLength = 25;
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(180, 20);
            this.txtLName.TabIndex = 2;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(257, 253);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(90, 23);
            this.cmdDelete.TabIndex = 15;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(353, 253);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 23);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(161, 253);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(90, 23);
            this.cmdSave.TabIndex = 7;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(161, 134);
            this.txtAmount.MaxLength = 1000;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(180, 20);
            this.txtAmount.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "First Name";
            // 
            // txtFname
            // 
            this.txtFname.Location = new System.Drawing.Point(161, 186);
            this.txtFname.MaxLength = 25;
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(180, 20);
            this.txtFname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Card Number";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(161, 160);
            this.txtAccountNo.MaxLength = 16;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(180, 20);
            this.txtAccountNo.TabIndex = 0;
            // 
            // cmdClose
            // 
            this.cmdClose.ForeColor = System.Drawing.Color.Red;
            this.cmdClose.Location = new System.Drawing.Point(558, 500);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(177, 23);
            this.cmdClose.TabIndex = 26;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frm_record_error_cash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 537);
            this.Controls.Add(this.grdInvalidRec);
            this.Controls.Add(this.grpData);
            this.Controls.Add(this.cmdClose);
            this.Name = "frm_record_error_cash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invalid Account/s";
            this.Load += new System.EventHandler(this.frm_record_error_cash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvalidRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollerrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdInvalidRec;
        private System.Windows.Forms.BindingSource dtPayrollerrBindingSource;
        private dsPayroll dsPayroll;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker cboPayDate;
        private System.Windows.Forms.RichTextBox rchError;
        private System.Windows.Forms.GroupBox grpData;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtCompCode;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtBrchCode;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtTransCode;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtFname;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrchCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Error;
        private System.Windows.Forms.DataGridViewTextBoxColumn transCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn brchCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dAcctNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sourceFileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maintBranchDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prepbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn app1DataGridViewTextBoxColumn;
    }
}
