namespace FruitandVegetablePOSproject.Forms
{
    partial class StockAdjustment
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button cmdp3close;
        internal System.Windows.Forms.DataGridView dgvladger;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        internal System.Windows.Forms.Label lblp3item;
        internal System.Windows.Forms.Button cmdpcancel;
        internal System.Windows.Forms.TextBox txtpqty;
        internal System.Windows.Forms.Button cmdpadd;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.RadioButton rbdebit;
        internal System.Windows.Forms.RadioButton rbcredit;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Label lblitem;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Button cmdp3export;
        internal System.Windows.Forms.Button cmdexcel;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.DataGridViewButtonColumn Column6;
        internal System.Windows.Forms.DataGridViewButtonColumn Column5;
        internal System.Windows.Forms.DataGridViewButtonColumn Column4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.DataGridView dgvstockmanage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockAdjustment));
            this.cmdp3close = new System.Windows.Forms.Button();
            this.dgvladger = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblp3item = new System.Windows.Forms.Label();
            this.cmdpcancel = new System.Windows.Forms.Button();
            this.txtpqty = new System.Windows.Forms.TextBox();
            this.cmdpadd = new System.Windows.Forms.Button();
            this.Label11 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.rbdebit = new System.Windows.Forms.RadioButton();
            this.rbcredit = new System.Windows.Forms.RadioButton();
            this.cmdclose = new System.Windows.Forms.Button();
            this.lblitem = new System.Windows.Forms.Label();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.cmdp3export = new System.Windows.Forms.Button();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Column6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvstockmanage = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvladger)).BeginInit();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvstockmanage)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdp3close
            // 
            this.cmdp3close.BackColor = System.Drawing.Color.Brown;
            this.cmdp3close.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp3close.ForeColor = System.Drawing.Color.White;
            this.cmdp3close.Location = new System.Drawing.Point(635, 405);
            this.cmdp3close.Margin = new System.Windows.Forms.Padding(4);
            this.cmdp3close.Name = "cmdp3close";
            this.cmdp3close.Size = new System.Drawing.Size(100, 75);
            this.cmdp3close.TabIndex = 124;
            this.cmdp3close.Text = "Close";
            this.cmdp3close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdp3close.UseVisualStyleBackColor = false;
            this.cmdp3close.Click += new System.EventHandler(this.cmdp3close_Click);
            // 
            // dgvladger
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvladger.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvladger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvladger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column14,
            this.Column15});
            this.dgvladger.Location = new System.Drawing.Point(14, 28);
            this.dgvladger.Name = "dgvladger";
            this.dgvladger.RowHeadersWidth = 20;
            this.dgvladger.Size = new System.Drawing.Size(966, 370);
            this.dgvladger.TabIndex = 0;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Date";
            this.Column7.Name = "Column7";
            this.Column7.Width = 150;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Type";
            this.Column8.Name = "Column8";
            this.Column8.Width = 110;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Doc No";
            this.Column9.Name = "Column9";
            this.Column9.Width = 110;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Qty(+)";
            this.Column10.Name = "Column10";
            this.Column10.Width = 110;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Qty(-)";
            this.Column11.Name = "Column11";
            this.Column11.Width = 110;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Unit";
            this.Column12.Name = "Column12";
            this.Column12.Width = 110;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Opening Balance";
            this.Column14.Name = "Column14";
            this.Column14.Width = 110;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Closing Balance";
            this.Column15.Name = "Column15";
            this.Column15.Width = 110;
            // 
            // lblp3item
            // 
            this.lblp3item.AutoSize = true;
            this.lblp3item.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblp3item.ForeColor = System.Drawing.Color.DarkRed;
            this.lblp3item.Location = new System.Drawing.Point(481, 9);
            this.lblp3item.Name = "lblp3item";
            this.lblp3item.Size = new System.Drawing.Size(16, 16);
            this.lblp3item.TabIndex = 1;
            this.lblp3item.Text = "1";
            // 
            // cmdpcancel
            // 
            this.cmdpcancel.BackColor = System.Drawing.Color.MidnightBlue;
            this.cmdpcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpcancel.ForeColor = System.Drawing.Color.White;
            this.cmdpcancel.Location = new System.Drawing.Point(174, 95);
            this.cmdpcancel.Name = "cmdpcancel";
            this.cmdpcancel.Size = new System.Drawing.Size(103, 39);
            this.cmdpcancel.TabIndex = 11;
            this.cmdpcancel.Text = "Cancel";
            this.cmdpcancel.UseVisualStyleBackColor = false;
            this.cmdpcancel.Click += new System.EventHandler(this.cmdpcancel_Click);
            // 
            // txtpqty
            // 
            this.txtpqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpqty.Location = new System.Drawing.Point(128, 32);
            this.txtpqty.Name = "txtpqty";
            this.txtpqty.Size = new System.Drawing.Size(137, 22);
            this.txtpqty.TabIndex = 9;
            // 
            // cmdpadd
            // 
            this.cmdpadd.BackColor = System.Drawing.Color.MidnightBlue;
            this.cmdpadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpadd.ForeColor = System.Drawing.Color.White;
            this.cmdpadd.Location = new System.Drawing.Point(41, 96);
            this.cmdpadd.Name = "cmdpadd";
            this.cmdpadd.Size = new System.Drawing.Size(103, 39);
            this.cmdpadd.TabIndex = 10;
            this.cmdpadd.Text = "Save";
            this.cmdpadd.UseVisualStyleBackColor = false;
            this.cmdpadd.Click += new System.EventHandler(this.cmdpadd_Click);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.DarkRed;
            this.Label11.Location = new System.Drawing.Point(71, 33);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(56, 16);
            this.Label11.TabIndex = 8;
            this.Label11.Text = "Quantity";
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.rbdebit);
            this.Panel2.Controls.Add(this.rbcredit);
            this.Panel2.Location = new System.Drawing.Point(15, 61);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(283, 31);
            this.Panel2.TabIndex = 1;
            // 
            // rbdebit
            // 
            this.rbdebit.AutoSize = true;
            this.rbdebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbdebit.ForeColor = System.Drawing.Color.DarkRed;
            this.rbdebit.Location = new System.Drawing.Point(168, 5);
            this.rbdebit.Name = "rbdebit";
            this.rbdebit.Size = new System.Drawing.Size(58, 20);
            this.rbdebit.TabIndex = 1;
            this.rbdebit.Text = "Debit";
            this.rbdebit.UseVisualStyleBackColor = true;
            // 
            // rbcredit
            // 
            this.rbcredit.AutoSize = true;
            this.rbcredit.Checked = true;
            this.rbcredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbcredit.ForeColor = System.Drawing.Color.DarkRed;
            this.rbcredit.Location = new System.Drawing.Point(14, 5);
            this.rbcredit.Name = "rbcredit";
            this.rbcredit.Size = new System.Drawing.Size(61, 20);
            this.rbcredit.TabIndex = 0;
            this.rbcredit.TabStop = true;
            this.rbcredit.Text = "Credit";
            this.rbcredit.UseVisualStyleBackColor = true;
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(725, 539);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 127;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // lblitem
            // 
            this.lblitem.AutoSize = true;
            this.lblitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblitem.ForeColor = System.Drawing.Color.DarkRed;
            this.lblitem.Location = new System.Drawing.Point(150, 8);
            this.lblitem.Name = "lblitem";
            this.lblitem.Size = new System.Drawing.Size(16, 16);
            this.lblitem.TabIndex = 0;
            this.lblitem.Text = "1";
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.LemonChiffon;
            this.Panel3.Controls.Add(this.cmdp3export);
            this.Panel3.Controls.Add(this.cmdp3close);
            this.Panel3.Controls.Add(this.lblp3item);
            this.Panel3.Controls.Add(this.dgvladger);
            this.Panel3.Location = new System.Drawing.Point(90, 163);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(995, 484);
            this.Panel3.TabIndex = 130;
            // 
            // cmdp3export
            // 
            this.cmdp3export.BackColor = System.Drawing.Color.DarkViolet;
            this.cmdp3export.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp3export.ForeColor = System.Drawing.Color.White;
            this.cmdp3export.Location = new System.Drawing.Point(309, 405);
            this.cmdp3export.Name = "cmdp3export";
            this.cmdp3export.Size = new System.Drawing.Size(100, 75);
            this.cmdp3export.TabIndex = 125;
            this.cmdp3export.Text = "Export";
            this.cmdp3export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdp3export.UseVisualStyleBackColor = false;
            this.cmdp3export.Click += new System.EventHandler(this.cmdp3export_Click);
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = System.Drawing.Color.DarkViolet;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(390, 538);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 128;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.PapayaWhip;
            this.Panel1.Controls.Add(this.cmdpcancel);
            this.Panel1.Controls.Add(this.txtpqty);
            this.Panel1.Controls.Add(this.cmdpadd);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Controls.Add(this.lblitem);
            this.Panel1.Location = new System.Drawing.Point(434, 34);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(311, 140);
            this.Panel1.TabIndex = 129;
            this.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel1_Paint);
            // 
            // Column6
            // 
            this.Column6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Column6.HeaderText = "Ledger";
            this.Column6.Name = "Column6";
            this.Column6.Text = "LEDGER";
            this.Column6.UseColumnTextForButtonValue = true;
            this.Column6.Width = 200;
            // 
            // Column5
            // 
            this.Column5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Column5.HeaderText = "Wastage";
            this.Column5.Name = "Column5";
            this.Column5.Text = "WASTAGE";
            this.Column5.UseColumnTextForButtonValue = true;
            this.Column5.Width = 200;
            // 
            // Column4
            // 
            this.Column4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Column4.HeaderText = "Adjust";
            this.Column4.Name = "Column4";
            this.Column4.Text = "ADJUST";
            this.Column4.UseColumnTextForButtonValue = true;
            this.Column4.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Current Stock";
            this.Column3.Name = "Column3";
            this.Column3.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Item Name";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Item Code";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // dgvstockmanage
            // 
            this.dgvstockmanage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvstockmanage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvstockmanage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvstockmanage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvstockmanage.Location = new System.Drawing.Point(33, 28);
            this.dgvstockmanage.Name = "dgvstockmanage";
            this.dgvstockmanage.RowHeadersWidth = 21;
            this.dgvstockmanage.Size = new System.Drawing.Size(1124, 495);
            this.dgvstockmanage.TabIndex = 126;
            this.dgvstockmanage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvstockmanage_CellClick);
            // 
            // StockAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.dgvstockmanage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StockAdjustment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Adjustment";
            this.Load += new System.EventHandler(this.StockAdjustment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvladger)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvstockmanage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
