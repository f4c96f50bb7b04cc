namespace UPLFileCreator
{
    partial class frm_rec_searched_cash
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdRecordSearched = new System.Windows.Forms.DataGridView();
            this.dtPayrollBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsPayroll = new UPLFileCreator.dsPayroll();
            this.txtSearchRecord = new System.Windows.Forms.TextBox();
            this.grpTypeSearch = new System.Windows.Forms.GroupBox();
            this.cboSearchBy = new System.Windows.Forms.ComboBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AccountNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emp_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maintbranchDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empnameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dacctnoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prepbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.app1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.app2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecordSearched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).BeginInit();
            this.grpTypeSearch.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdRecordSearched
            // 
            this.grdRecordSearched.AllowUserToAddRows = false;
            this.grdRecordSearched.AllowUserToDeleteRows = false;
            this.grdRecordSearched.AutoGenerateColumns = false;
            this.grdRecordSearched.BackgroundColor = System.Drawing.Color.White;
            this.grdRecordSearched.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRecordSearched.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountNo,
            this.emp_name,
            this.Amount,
            this.brCodeDataGridViewTextBoxColumn,
            this.brNameDataGridViewTextBoxColumn,
            this.dateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.accountNoDataGridViewTextBoxColumn,
            this.maintbranchDataGridViewTextBoxColumn,
            this.compnameDataGridViewTextBoxColumn,
            this.empnameDataGridViewTextBoxColumn,
            this.dacctnoDataGridViewTextBoxColumn,
            this.prepbyDataGridViewTextBoxColumn,
            this.checkbyDataGridViewTextBoxColumn,
            this.app1DataGridViewTextBoxColumn,
            this.app2DataGridViewTextBoxColumn});
            this.grdRecordSearched.DataSource = this.dtPayrollBindingSource;
            this.grdRecordSearched.Location = new System.Drawing.Point(6, 19);
            this.grdRecordSearched.Name = "grdRecordSearched";
            this.grdRecordSearched.ReadOnly = true;
            this.grdRecordSearched.Size = new System.Drawing.Size(669, 157);
            this.grdRecordSearched.TabIndex = 12;
            this.grdRecordSearched.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecordSearched_CellContentClick);
            // 
            // dtPayrollBindingSource
            // 
            this.dtPayrollBindingSource.DataMember = "dtPayroll";
            this.dtPayrollBindingSource.DataSource = this.dsPayroll;
            // 
            // dsPayroll
            // 
            this.dsPayroll.DataSetName = "dsPayroll";
            this.dsPayroll.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtSearchRecord
            // 
            this.txtSearchRecord.Location = new System.Drawing.Point(178, 20);
            this.txtSearchRecord.Name = "txtSearchRecord";
            this.txtSearchRecord.Size = new System.Drawing.Size(374, 20);
            this.txtSearchRecord.TabIndex = 18;
            // 
            // grpTypeSearch
            // 
            this.grpTypeSearch.Controls.Add(this.txtSearchRecord);
            this.grpTypeSearch.Controls.Add(this.cboSearchBy);
            this.grpTypeSearch.Controls.Add(this.cmdSearch);
            this.grpTypeSearch.Location = new System.Drawing.Point(6, 7);
            this.grpTypeSearch.Name = "grpTypeSearch";
            this.grpTypeSearch.Size = new System.Drawing.Size(681, 55);
            this.grpTypeSearch.TabIndex = 18;
            this.grpTypeSearch.TabStop = false;
            this.grpTypeSearch.Text = "Select option to search record. ";
            // 
            // cboSearchBy
            // 
            this.cboSearchBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchBy.Items.AddRange(new object[] {
            "By Card Number",
            "By Last Name"});
            this.cboSearchBy.Location = new System.Drawing.Point(11, 19);
            this.cboSearchBy.MaxDropDownItems = 2;
            this.cboSearchBy.Name = "cboSearchBy";
            this.cboSearchBy.Size = new System.Drawing.Size(156, 21);
            this.cboSearchBy.TabIndex = 17;
            this.cboSearchBy.SelectedIndexChanged += new System.EventHandler(this.cboSearchBy_SelectedIndexChanged);
            // 
            // cmdSearch
            // 
            this.cmdSearch.AutoSize = true;
            this.cmdSearch.Location = new System.Drawing.Point(571, 19);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(75, 23);
            this.cmdSearch.TabIndex = 9;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdRecordSearched);
            this.groupBox1.Location = new System.Drawing.Point(7, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 184);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Double click record to select";
            // 
            // AccountNo
            // 
            this.AccountNo.DataPropertyName = "AccountNo";
            this.AccountNo.HeaderText = "CARD NO";
            this.AccountNo.MinimumWidth = 10;
            this.AccountNo.Name = "AccountNo";
            this.AccountNo.ReadOnly = true;
            this.AccountNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AccountNo.Width = 104;
            // 
            // emp_name
            // 
            this.emp_name.DataPropertyName = "emp_name";
            this.emp_name.HeaderText = "NAME";
            this.emp_name.Name = "emp_name";
            this.emp_name.ReadOnly = true;
            this.emp_name.Width = 400;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle1;
            this.Amount.HeaderText = "AMOUNT";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 122;
            // 
            // brCodeDataGridViewTextBoxColumn
            // 
            this.brCodeDataGridViewTextBoxColumn.DataPropertyName = "BrCode";
            this.brCodeDataGridViewTextBoxColumn.HeaderText = "BrCode";
            this.brCodeDataGridViewTextBoxColumn.Name = "brCodeDataGridViewTextBoxColumn";
            this.brCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // brNameDataGridViewTextBoxColumn
            // 
            this.brNameDataGridViewTextBoxColumn.DataPropertyName = "BrName";
            this.brNameDataGridViewTextBoxColumn.HeaderText = "BrName";
            this.brNameDataGridViewTextBoxColumn.Name = "brNameDataGridViewTextBoxColumn";
            this.brNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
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
            // maintbranchDataGridViewTextBoxColumn
            // 
            this.maintbranchDataGridViewTextBoxColumn.DataPropertyName = "maint_branch";
            this.maintbranchDataGridViewTextBoxColumn.HeaderText = "maint_branch";
            this.maintbranchDataGridViewTextBoxColumn.Name = "maintbranchDataGridViewTextBoxColumn";
            this.maintbranchDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // compnameDataGridViewTextBoxColumn
            // 
            this.compnameDataGridViewTextBoxColumn.DataPropertyName = "comp_name";
            this.compnameDataGridViewTextBoxColumn.HeaderText = "comp_name";
            this.compnameDataGridViewTextBoxColumn.Name = "compnameDataGridViewTextBoxColumn";
            this.compnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // empnameDataGridViewTextBoxColumn
            // 
            this.empnameDataGridViewTextBoxColumn.DataPropertyName = "emp_name";
            this.empnameDataGridViewTextBoxColumn.HeaderText = "emp_name";
            this.empnameDataGridViewTextBoxColumn.Name = "empnameDataGridViewTextBoxColumn";
            this.empnameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dacctnoDataGridViewTextBoxColumn
            // 
            this.dacctnoDataGridViewTextBoxColumn.DataPropertyName = "dacct_no";
            this.dacctnoDataGridViewTextBoxColumn.HeaderText = "dacct_no";
            this.dacctnoDataGridViewTextBoxColumn.Name = "dacctnoDataGridViewTextBoxColumn";
            this.dacctnoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // prepbyDataGridViewTextBoxColumn
            // 
            this.prepbyDataGridViewTextBoxColumn.DataPropertyName = "prepby";
            this.prepbyDataGridViewTextBoxColumn.HeaderText = "prepby";
            this.prepbyDataGridViewTextBoxColumn.Name = "prepbyDataGridViewTextBoxColumn";
            this.prepbyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // checkbyDataGridViewTextBoxColumn
            // 
            this.checkbyDataGridViewTextBoxColumn.DataPropertyName = "checkby";
            this.checkbyDataGridViewTextBoxColumn.HeaderText = "checkby";
            this.checkbyDataGridViewTextBoxColumn.Name = "checkbyDataGridViewTextBoxColumn";
            this.checkbyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // app1DataGridViewTextBoxColumn
            // 
            this.app1DataGridViewTextBoxColumn.DataPropertyName = "app1";
            this.app1DataGridViewTextBoxColumn.HeaderText = "app1";
            this.app1DataGridViewTextBoxColumn.Name = "app1DataGridViewTextBoxColumn";
            this.app1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // app2DataGridViewTextBoxColumn
            // 
            this.app2DataGridViewTextBoxColumn.DataPropertyName = "app2";
            this.app2DataGridViewTextBoxColumn.HeaderText = "app2";
            this.app2DataGridViewTextBoxColumn.Name = "app2DataGridViewTextBoxColumn";
            this.app2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // frm_rec_searched_cash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 260);
            this.Controls.Add(this.grpTypeSearch);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_rec_searched_cash";
            this.Text = "Search Records";
            this.Load += new System.EventHandler(this.frm_rec_searched_cash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecordSearched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayrollBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPayroll)).EndInit();
            this.grpTypeSearch.ResumeLayout(false);
            this.grpTypeSearch.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grdRecordSearched;
        private System.Windows.Forms.TextBox txtSearchRecord;
        private System.Windows.Forms.GroupBox grpTypeSearch;
        private System.Windows.Forms.ComboBox cboSearchBy;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.BindingSource dtPayrollBindingSource;
        private dsPayroll dsPayroll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn emp_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn brCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn brNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maintbranchDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empnameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dacctnoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prepbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn app1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn app2DataGridViewTextBoxColumn;
    }
}
