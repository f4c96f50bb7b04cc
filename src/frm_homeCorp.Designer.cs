namespace UPLFileCreator
{
    partial class frm_homeCorp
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
            this.tUsdCash = new System.Windows.Forms.RadioButton();
            this.tPhpCash = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tapp2Cash = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tapp1Cash = new System.Windows.Forms.TextBox();
            this.app1 = new System.Windows.Forms.Label();
            this.tcheckCash = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tprepbyCash = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.brn_close = new System.Windows.Forms.Button();
            this.tAcctNoCash = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tMaintCash = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tNameCash = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tCompNameCash = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_paymentCash = new System.Windows.Forms.Button();
            this.dtDateCash = new System.Windows.Forms.DateTimePicker();
            this.tCodeCash = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tUsdCash
            // 
            this.tUsdCash.AutoSize = true;
            this.tUsdCash.Location = new System.Drawing.Point(289, 163);
            this.tUsdCash.Name = "tUsdCash";
            this.tUsdCash.Size = new System.Drawing.Size(48, 17);
            this.tUsdCash.TabIndex = 28;
            this.tUsdCash.Text = "USD";
            this.tUsdCash.UseVisualStyleBackColor = true;
            // 
            // tPhpCash
            // 
            this.tPhpCash.AutoSize = true;
            this.tPhpCash.Checked = true;
            this.tPhpCash.Location = new System.Drawing.Point(177, 163);
            this.tPhpCash.Name = "tPhpCash";
            this.tPhpCash.Size = new System.Drawing.Size(47, 17);
            this.tPhpCash.TabIndex = 27;
            this.tPhpCash.TabStop = true;
            this.tPhpCash.Text = "PHP";
            this.tPhpCash.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Currency Code";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tUsdCash);
            this.groupBox1.Controls.Add(this.tPhpCash);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tapp2Cash);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tapp1Cash);
            this.groupBox1.Controls.Add(this.app1);
            this.groupBox1.Controls.Add(this.tcheckCash);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tprepbyCash);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.brn_close);
            this.groupBox1.Controls.Add(this.tAcctNoCash);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tMaintCash);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tNameCash);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tCompNameCash);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btn_paymentCash);
            this.groupBox1.Controls.Add(this.dtDateCash);
            this.groupBox1.Controls.Add(this.tCodeCash);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 368);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // tapp2Cash
            // 
            this.tapp2Cash.Location = new System.Drawing.Point(177, 290);
            this.tapp2Cash.MaxLength = 50;
            this.tapp2Cash.Name = "tapp2Cash";
            this.tapp2Cash.Size = new System.Drawing.Size(197, 20);
            this.tapp2Cash.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(27, 290);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Approver 2";
            // 
            // tapp1Cash
            // 
            this.tapp1Cash.Location = new System.Drawing.Point(177, 264);
            this.tapp1Cash.MaxLength = 50;
            this.tapp1Cash.Name = "tapp1Cash";
            this.tapp1Cash.Size = new System.Drawing.Size(197, 20);
            this.tapp1Cash.TabIndex = 9;
            // 
            // app1
            // 
            this.app1.AutoSize = true;
            this.app1.Location = new System.Drawing.Point(27, 264);
            this.app1.Name = "app1";
            this.app1.Size = new System.Drawing.Size(59, 13);
            this.app1.TabIndex = 22;
            this.app1.Text = "Approver 1";
            // 
            // tcheckCash
            // 
            this.tcheckCash.Location = new System.Drawing.Point(177, 238);
            this.tcheckCash.MaxLength = 50;
            this.tcheckCash.Name = "tcheckCash";
            this.tcheckCash.Size = new System.Drawing.Size(197, 20);
            this.tcheckCash.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Checked by";
            // 
            // tprepbyCash
            // 
            this.tprepbyCash.Location = new System.Drawing.Point(177, 212);
            this.tprepbyCash.MaxLength = 50;
            this.tprepbyCash.Name = "tprepbyCash";
            this.tprepbyCash.Size = new System.Drawing.Size(197, 20);
            this.tprepbyCash.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Prepared by";
            // 
            // brn_close
            // 
            this.brn_close.Location = new System.Drawing.Point(208, 327);
            this.brn_close.Name = "brn_close";
            this.brn_close.Size = new System.Drawing.Size(169, 23);
            this.brn_close.TabIndex = 12;
            this.brn_close.Text = "Close Application";
            this.brn_close.UseVisualStyleBackColor = true;
            this.brn_close.Click += new System.EventHandler(this.brn_close_Click);
            // 
            // tAcctNoCash
            // 
            this.tAcctNoCash.Location = new System.Drawing.Point(177, 30);
            this.tAcctNoCash.MaxLength = 16;
            this.tAcctNoCash.Name = "tAcctNoCash";
            this.tAcctNoCash.Size = new System.Drawing.Size(197, 20);
            this.tAcctNoCash.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Account No to be debitted";
            // 
            // tMaintCash
            // 
            this.tMaintCash.Location = new System.Drawing.Point(177, 108);
            this.tMaintCash.MaxLength = 30;
            this.tMaintCash.Name = "tMaintCash";
            this.tMaintCash.Size = new System.Drawing.Size(197, 20);
            this.tMaintCash.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Maintaining Branch";
            // 
            // tNameCash
            // 
            this.tNameCash.Location = new System.Drawing.Point(177, 82);
            this.tNameCash.MaxLength = 4;
            this.tNameCash.Name = "tNameCash";
            this.tNameCash.Size = new System.Drawing.Size(197, 20);
            this.tNameCash.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "ELRANIX Branch Code";
            // 
            // tCompNameCash
            // 
            this.tCompNameCash.Location = new System.Drawing.Point(177, 57);
            this.tCompNameCash.MaxLength = 50;
            this.tCompNameCash.Name = "tCompNameCash";
            this.tCompNameCash.Size = new System.Drawing.Size(197, 20);
            this.tCompNameCash.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Company Name";
            // 
            // btn_paymentCash
            // 
            this.btn_paymentCash.Location = new System.Drawing.Point(27, 327);
            this.btn_paymentCash.Name = "btn_paymentCash";
            this.btn_paymentCash.Size = new System.Drawing.Size(169, 23);
            this.btn_paymentCash.TabIndex = 11;
            this.btn_paymentCash.Text = "Continue to Payment Data Entry";
            this.btn_paymentCash.UseVisualStyleBackColor = true;
            this.btn_paymentCash.Click += new System.EventHandler(this.btn_paymentCash_Click);
            // 
            // dtDateCash
            // 
            this.dtDateCash.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDateCash.Location = new System.Drawing.Point(177, 186);
            this.dtDateCash.Name = "dtDateCash";
            this.dtDateCash.Size = new System.Drawing.Size(200, 20);
            this.dtDateCash.TabIndex = 6;
            // 
            // tCodeCash
            // 
            this.tCodeCash.Location = new System.Drawing.Point(177, 134);
            this.tCodeCash.MaxLength = 3;
            this.tCodeCash.Name = "tCodeCash";
            this.tCodeCash.Size = new System.Drawing.Size(197, 20);
            this.tCodeCash.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Payment Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Company Code";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UPLFileCreator.Properties.Resources.pnblogo;
            this.pictureBox1.Location = new System.Drawing.Point(-86, -89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(293, 67);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(153, 16);
            this.label11.TabIndex = 16;
            this.label11.Text = "Corporate Cash Card";
            // 
            // frm_homeCorp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 387);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frm_homeCorp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload File Generator v.2016";
            this.Load += new System.EventHandler(this.frm_homeCorp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton tUsdCash;
        private System.Windows.Forms.RadioButton tPhpCash;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tapp2Cash;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tapp1Cash;
        private System.Windows.Forms.Label app1;
        private System.Windows.Forms.TextBox tcheckCash;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tprepbyCash;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button brn_close;
        private System.Windows.Forms.TextBox tAcctNoCash;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tMaintCash;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tNameCash;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCompNameCash;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_paymentCash;
        private System.Windows.Forms.DateTimePicker dtDateCash;
        private System.Windows.Forms.TextBox tCodeCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label11;
    }
}
