namespace FruitandVegetablePOSproject.Forms
{
    partial class Sell_Entry_Edit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sell_Entry_Edit));
            this.cmbitem = new System.Windows.Forms.ComboBox();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdpay = new System.Windows.Forms.Button();
            this.lbltotal = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtid = new System.Windows.Forms.TextBox();
            this.DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.cmdpcancel = new System.Windows.Forms.Button();
            this.cmdpadd = new System.Windows.Forms.Button();
            this.txtinfo = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.DataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmdadditem = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.dgvSellItems = new System.Windows.Forms.DataGridView();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtcustmobile = new System.Windows.Forms.TextBox();
            this.txtcustname = new System.Windows.Forms.TextBox();
            this.itemname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellItems)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbitem
            // 
            this.cmbitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbitem.FormattingEnabled = true;
            this.cmbitem.Location = new System.Drawing.Point(187, 115);
            this.cmbitem.Name = "cmbitem";
            this.cmbitem.Size = new System.Drawing.Size(237, 23);
            this.cmbitem.TabIndex = 41;
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Firebrick;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(414, 558);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(86, 55);
            this.cmdclose.TabIndex = 53;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdpay
            // 
            this.cmdpay.BackColor = System.Drawing.Color.Green;
            this.cmdpay.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpay.ForeColor = System.Drawing.Color.White;
            this.cmdpay.Location = new System.Drawing.Point(53, 558);
            this.cmdpay.Margin = new System.Windows.Forms.Padding(4);
            this.cmdpay.Name = "cmdpay";
            this.cmdpay.Size = new System.Drawing.Size(86, 55);
            this.cmdpay.TabIndex = 52;
            this.cmdpay.Text = "Save";
            this.cmdpay.UseVisualStyleBackColor = false;
            this.cmdpay.Click += new System.EventHandler(this.cmdpay_Click);
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbltotal.Location = new System.Drawing.Point(433, 508);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(21, 24);
            this.lbltotal.TabIndex = 51;
            this.lbltotal.Text = "0";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(144, 508);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(56, 24);
            this.Label3.TabIndex = 50;
            this.Label3.Text = "Total";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Maroon;
            this.Label1.Location = new System.Drawing.Point(51, 23);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(19, 16);
            this.Label1.TabIndex = 49;
            this.Label1.Text = "Id";
            // 
            // txtid
            // 
            this.txtid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtid.Enabled = false;
            this.txtid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtid.Location = new System.Drawing.Point(187, 23);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(183, 21);
            this.txtid.TabIndex = 48;
            // 
            // DataGridViewImageColumn1
            // 
            this.DataGridViewImageColumn1.HeaderText = "Delete";
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            this.DataGridViewImageColumn1.Width = 30;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.SkyBlue;
            this.Panel1.Controls.Add(this.cmdpcancel);
            this.Panel1.Controls.Add(this.cmdpadd);
            this.Panel1.Controls.Add(this.txtinfo);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Location = new System.Drawing.Point(535, 141);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(334, 65);
            this.Panel1.TabIndex = 54;
            // 
            // cmdpcancel
            // 
            this.cmdpcancel.BackColor = System.Drawing.Color.Purple;
            this.cmdpcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpcancel.ForeColor = System.Drawing.Color.White;
            this.cmdpcancel.Location = new System.Drawing.Point(183, 30);
            this.cmdpcancel.Name = "cmdpcancel";
            this.cmdpcancel.Size = new System.Drawing.Size(68, 32);
            this.cmdpcancel.TabIndex = 9;
            this.cmdpcancel.Text = "Cancel";
            this.cmdpcancel.UseVisualStyleBackColor = false;
            this.cmdpcancel.Click += new System.EventHandler(this.cmdpcancel_Click);
            // 
            // cmdpadd
            // 
            this.cmdpadd.BackColor = System.Drawing.Color.Purple;
            this.cmdpadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpadd.ForeColor = System.Drawing.Color.White;
            this.cmdpadd.Location = new System.Drawing.Point(83, 31);
            this.cmdpadd.Name = "cmdpadd";
            this.cmdpadd.Size = new System.Drawing.Size(68, 32);
            this.cmdpadd.TabIndex = 8;
            this.cmdpadd.Text = "Save";
            this.cmdpadd.UseVisualStyleBackColor = false;
            this.cmdpadd.Click += new System.EventHandler(this.cmdpadd_Click);
            // 
            // txtinfo
            // 
            this.txtinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtinfo.Location = new System.Drawing.Point(70, 7);
            this.txtinfo.Name = "txtinfo";
            this.txtinfo.Size = new System.Drawing.Size(261, 22);
            this.txtinfo.TabIndex = 7;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.Blue;
            this.Label11.Location = new System.Drawing.Point(13, 8);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(60, 16);
            this.Label11.TabIndex = 4;
            this.Label11.Text = "Add. Info";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Maroon;
            this.Label2.Location = new System.Drawing.Point(51, 115);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(73, 16);
            this.Label2.TabIndex = 55;
            this.Label2.Text = "Item Name";
            // 
            // DataGridViewImageColumn2
            // 
            this.DataGridViewImageColumn2.HeaderText = "Edit";
            this.DataGridViewImageColumn2.Name = "DataGridViewImageColumn2";
            this.DataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewImageColumn2.Width = 30;
            // 
            // cmdadditem
            // 
            this.cmdadditem.BackColor = System.Drawing.Color.Purple;
            this.cmdadditem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadditem.ForeColor = System.Drawing.Color.White;
            this.cmdadditem.Location = new System.Drawing.Point(432, 108);
            this.cmdadditem.Name = "cmdadditem";
            this.cmdadditem.Size = new System.Drawing.Size(68, 32);
            this.cmdadditem.TabIndex = 42;
            this.cmdadditem.Text = "Add";
            this.cmdadditem.UseVisualStyleBackColor = false;
            this.cmdadditem.Click += new System.EventHandler(this.cmdadditem_Click);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.Maroon;
            this.Label6.Location = new System.Drawing.Point(47, 70);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(109, 16);
            this.Label6.TabIndex = 47;
            this.Label6.Text = "Customer Mobile";
            // 
            // dgvSellItems
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSellItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSellItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSellItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemname,
            this.Price,
            this.Quantity,
            this.Amount,
            this.Delete,
            this.Column6,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column7,
            this.Column5,
            this.Column2,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSellItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSellItems.EnableHeadersVisualStyles = false;
            this.dgvSellItems.Location = new System.Drawing.Point(50, 149);
            this.dgvSellItems.Name = "dgvSellItems";
            this.dgvSellItems.RowHeadersWidth = 4;
            this.dgvSellItems.RowTemplate.Height = 24;
            this.dgvSellItems.Size = new System.Drawing.Size(456, 347);
            this.dgvSellItems.TabIndex = 43;
            this.dgvSellItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellClick);
            this.dgvSellItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellEndEdit);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Maroon;
            this.Label5.Location = new System.Drawing.Point(51, 47);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(105, 16);
            this.Label5.TabIndex = 46;
            this.Label5.Text = "Customer Name";
            // 
            // txtcustmobile
            // 
            this.txtcustmobile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtcustmobile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustmobile.Enabled = false;
            this.txtcustmobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustmobile.Location = new System.Drawing.Point(187, 70);
            this.txtcustmobile.Name = "txtcustmobile";
            this.txtcustmobile.Size = new System.Drawing.Size(159, 21);
            this.txtcustmobile.TabIndex = 45;
            // 
            // txtcustname
            // 
            this.txtcustname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtcustname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustname.Enabled = false;
            this.txtcustname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustname.Location = new System.Drawing.Point(187, 47);
            this.txtcustname.Name = "txtcustname";
            this.txtcustname.Size = new System.Drawing.Size(183, 21);
            this.txtcustname.TabIndex = 44;
            // 
            // itemname
            // 
            this.itemname.HeaderText = "Itemname";
            this.itemname.Name = "itemname";
            this.itemname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemname.Width = 180;
            // 
            // Price
            // 
            this.Price.HeaderText = "Rate";
            this.Price.Name = "Price";
            this.Price.Width = 65;
            // 
            // Quantity
            // 
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.Width = 55;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 65;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete1;
            this.Delete.Name = "Delete";
            this.Delete.Width = 30;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Add";
            this.Column6.Image = global::FruitandVegetablePOSproject.Properties.Resources.add;
            this.Column6.Name = "Column6";
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.Width = 30;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ItemCode";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ItemLongName";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "CatId";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Base";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "BaseUnitId";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "TaxRate";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "MainRate";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Discount";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "TaxAmt";
            this.Column10.Name = "Column10";
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "srno";
            this.Column11.Name = "Column11";
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Extrainfo";
            this.Column12.Name = "Column12";
            this.Column12.Visible = false;
            // 
            // Sell_Entry_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmbitem);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdpay);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmdadditem);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.dgvSellItems);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtcustmobile);
            this.Controls.Add(this.txtcustname);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sell_Entry_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sell Entry Edit";
            this.Load += new System.EventHandler(this.Sell_Entry_Edit_Load);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ComboBox cmbitem;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmdpay;
        internal System.Windows.Forms.Label lbltotal;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtid;
        internal System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Button cmdpcancel;
        internal System.Windows.Forms.Button cmdpadd;
        internal System.Windows.Forms.TextBox txtinfo;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn2;
        internal System.Windows.Forms.Button cmdadditem;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.DataGridView dgvSellItems;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtcustmobile;
        internal System.Windows.Forms.TextBox txtcustname;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.DataGridViewImageColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
    }
}
