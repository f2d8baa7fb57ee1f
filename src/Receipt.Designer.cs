namespace FruitandVegetablePOSproject.Forms
{
    partial class Receipt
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receipt));
            this.cmdexcel = new System.Windows.Forms.Button();
            this.cmddelete = new System.Windows.Forms.Button();
            this.DgvReceipt = new System.Windows.Forms.DataGridView();
            this.lblledger = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtid = new System.Windows.Forms.TextBox();
            this.lblcount = new System.Windows.Forms.Label();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdedit = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtreference = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtaccountno = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtaccountname = new System.Windows.Forms.TextBox();
            this.cmbpayment = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtamount = new System.Windows.Forms.TextBox();
            this.dtpdate = new System.Windows.Forms.DateTimePicker();
            this.txtdate = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtcustomername = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgvReceipt)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(641, 558);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 142;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Visible = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.White;
            this.cmddelete.Location = new System.Drawing.Point(534, 558);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 141;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Visible = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // DgvReceipt
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvReceipt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvReceipt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column10,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.DgvReceipt.Location = new System.Drawing.Point(32, 209);
            this.DgvReceipt.Name = "DgvReceipt";
            this.DgvReceipt.RowHeadersWidth = 20;
            this.DgvReceipt.Size = new System.Drawing.Size(1150, 301);
            this.DgvReceipt.TabIndex = 152;
            this.DgvReceipt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvReceipt_CellClick);
            // 
            // lblledger
            // 
            this.lblledger.AutoSize = true;
            this.lblledger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblledger.ForeColor = System.Drawing.Color.DarkRed;
            this.lblledger.Location = new System.Drawing.Point(468, 64);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(0, 15);
            this.lblledger.TabIndex = 151;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label8.Location = new System.Drawing.Point(85, 12);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(71, 16);
            this.Label8.TabIndex = 150;
            this.Label8.Text = "Receipt ID";
            // 
            // txtid
            // 
            this.txtid.Enabled = false;
            this.txtid.Location = new System.Drawing.Point(162, 12);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(154, 20);
            this.txtid.TabIndex = 126;
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(824, 190);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 149;
            this.lblcount.Text = "<>";
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(914, 559);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 143;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmdcancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.ForeColor = System.Drawing.Color.White;
            this.cmdcancel.Location = new System.Drawing.Point(290, 558);
            this.cmdcancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(100, 75);
            this.cmdcancel.TabIndex = 140;
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdcancel.UseVisualStyleBackColor = false;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmdadd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.White;
            this.cmdadd.Location = new System.Drawing.Point(38, 558);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(100, 75);
            this.cmdadd.TabIndex = 137;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdadd.UseVisualStyleBackColor = false;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdedit
            // 
            this.cmdedit.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmdedit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdedit.ForeColor = System.Drawing.Color.White;
            this.cmdedit.Location = new System.Drawing.Point(758, 559);
            this.cmdedit.Margin = new System.Windows.Forms.Padding(4);
            this.cmdedit.Name = "cmdedit";
            this.cmdedit.Size = new System.Drawing.Size(100, 75);
            this.cmdedit.TabIndex = 139;
            this.cmdedit.Text = "Edit";
            this.cmdedit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdedit.UseVisualStyleBackColor = false;
            this.cmdedit.Visible = false;
            this.cmdedit.Click += new System.EventHandler(this.cmdedit_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.BackColor = System.Drawing.Color.DarkMagenta;
            this.cmdsave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.White;
            this.cmdsave.Location = new System.Drawing.Point(162, 558);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(100, 75);
            this.cmdsave.TabIndex = 138;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.UseVisualStyleBackColor = false;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label7.Location = new System.Drawing.Point(17, 185);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(139, 16);
            this.Label7.TabIndex = 148;
            this.Label7.Text = "Transaction reference";
            // 
            // txtreference
            // 
            this.txtreference.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtreference.Location = new System.Drawing.Point(162, 184);
            this.txtreference.Name = "txtreference";
            this.txtreference.Size = new System.Drawing.Size(156, 22);
            this.txtreference.TabIndex = 134;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(79, 135);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(77, 16);
            this.Label5.TabIndex = 147;
            this.Label5.Text = "Account No";
            // 
            // txtaccountno
            // 
            this.txtaccountno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaccountno.Location = new System.Drawing.Point(162, 134);
            this.txtaccountno.Name = "txtaccountno";
            this.txtaccountno.Size = new System.Drawing.Size(156, 22);
            this.txtaccountno.TabIndex = 132;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(60, 160);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(96, 16);
            this.Label4.TabIndex = 146;
            this.Label4.Text = "Account Name";
            // 
            // txtaccountname
            // 
            this.txtaccountname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtaccountname.Location = new System.Drawing.Point(162, 159);
            this.txtaccountname.Name = "txtaccountname";
            this.txtaccountname.Size = new System.Drawing.Size(156, 22);
            this.txtaccountname.TabIndex = 133;
            // 
            // cmbpayment
            // 
            this.cmbpayment.FormattingEnabled = true;
            this.cmbpayment.Items.AddRange(new object[] {
            "Cash",
            "Cheque",
            "RTGS",
            "NEFT",
            "IMPS",
            "Wallet",
            "Online Payment",
            "Other"});
            this.cmbpayment.Location = new System.Drawing.Point(162, 110);
            this.cmbpayment.Name = "cmbpayment";
            this.cmbpayment.Size = new System.Drawing.Size(156, 21);
            this.cmbpayment.TabIndex = 131;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(47, 111);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(109, 16);
            this.Label2.TabIndex = 145;
            this.Label2.Text = "Payment Method";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(103, 89);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(53, 16);
            this.Label6.TabIndex = 144;
            this.Label6.Text = "Amount";
            // 
            // txtamount
            // 
            this.txtamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount.Location = new System.Drawing.Point(162, 85);
            this.txtamount.Name = "txtamount";
            this.txtamount.Size = new System.Drawing.Size(156, 22);
            this.txtamount.TabIndex = 130;
            // 
            // dtpdate
            // 
            this.dtpdate.CustomFormat = "yyyy-MM-dd";
            this.dtpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdate.Location = new System.Drawing.Point(300, 35);
            this.dtpdate.Name = "dtpdate";
            this.dtpdate.Size = new System.Drawing.Size(17, 22);
            this.dtpdate.TabIndex = 128;
            this.dtpdate.CloseUp += new System.EventHandler(this.dtpdate_CloseUp);
            this.dtpdate.ValueChanged += new System.EventHandler(this.dtpdate_CloseUp);
            this.dtpdate.DropDown += new System.EventHandler(this.dtpdate_CloseUp);
            // 
            // txtdate
            // 
            this.txtdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdate.Location = new System.Drawing.Point(161, 35);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(139, 22);
            this.txtdate.TabIndex = 127;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(118, 35);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(37, 16);
            this.Label1.TabIndex = 136;
            this.Label1.Text = "Date";
            // 
            // txtcustomername
            // 
            this.txtcustomername.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtcustomername.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustomername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustomername.Location = new System.Drawing.Point(162, 60);
            this.txtcustomername.Name = "txtcustomername";
            this.txtcustomername.Size = new System.Drawing.Size(297, 22);
            this.txtcustomername.TabIndex = 129;
            this.txtcustomername.Leave += new System.EventHandler(this.txtcustomername_Leave);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(51, 61);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(105, 16);
            this.Label3.TabIndex = 135;
            this.Label3.Text = "Customer Name";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Receipt ID";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Receipt Date";
            this.Column2.Name = "Column2";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Cust ID";
            this.Column10.Name = "Column10";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Cust Name";
            this.Column3.Name = "Column3";
            this.Column3.Width = 150;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Amount";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Pay Method";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Account No";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Account Name";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Reference";
            this.Column8.Name = "Column8";
            this.Column8.Width = 150;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Whatsapp";
            this.Column9.Image = global::FruitandVegetablePOSproject.Properties.Resources.wapp3;
            this.Column9.Name = "Column9";
            // 
            // Receipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PapayaWhip;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.DgvReceipt);
            this.Controls.Add(this.lblledger);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdedit);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtreference);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtaccountno);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtaccountname);
            this.Controls.Add(this.cmbpayment);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtcustomername);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Receipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt";
            this.Load += new System.EventHandler(this.Receipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvReceipt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button cmdexcel;
        internal System.Windows.Forms.Button cmddelete;
        internal System.Windows.Forms.DataGridView DgvReceipt;
        internal System.Windows.Forms.Label lblledger;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txtid;
        internal System.Windows.Forms.Label lblcount;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmdcancel;
        internal System.Windows.Forms.Button cmdadd;
        internal System.Windows.Forms.Button cmdedit;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtreference;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtaccountno;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtaccountname;
        internal System.Windows.Forms.ComboBox cmbpayment;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtamount;
        internal System.Windows.Forms.DateTimePicker dtpdate;
        internal System.Windows.Forms.TextBox txtdate;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtcustomername;
        internal System.Windows.Forms.Label Label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewImageColumn Column9;
    }
}
