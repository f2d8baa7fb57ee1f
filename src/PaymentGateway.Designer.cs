namespace FruitandVegetablePOSproject.Forms
{
    partial class PaymentGateway
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.TextBox txtid;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.ComboBox cmbpaytype;
        internal System.Windows.Forms.TextBox txtapiurl;
        internal System.Windows.Forms.TextBox txtapikey;
        internal System.Windows.Forms.TextBox txtmerchantid;
        internal System.Windows.Forms.TextBox txtposid;
        internal System.Windows.Forms.TextBox txtkioskapi;
        internal System.Windows.Forms.TextBox txtkioskkey;
        internal System.Windows.Forms.TextBox txtkioskuname;
        internal System.Windows.Forms.TextBox txtkioskposname;
        internal System.Windows.Forms.TextBox txtname;
        internal System.Windows.Forms.TextBox txtvpa;
        internal System.Windows.Forms.TextBox txtvpn;
        internal System.Windows.Forms.TextBox txtqrstring;
        internal System.Windows.Forms.DataGrid dgvpa;
        internal System.Windows.Forms.Label lblcount;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmdvpaadd;
        internal System.Windows.Forms.Button cmdvpasave;
        internal System.Windows.Forms.Button cmdvpaactive;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentGateway));
            this.txtid = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.cmbpaytype = new System.Windows.Forms.ComboBox();
            this.txtapiurl = new System.Windows.Forms.TextBox();
            this.txtapikey = new System.Windows.Forms.TextBox();
            this.txtmerchantid = new System.Windows.Forms.TextBox();
            this.txtposid = new System.Windows.Forms.TextBox();
            this.txtkioskapi = new System.Windows.Forms.TextBox();
            this.txtkioskkey = new System.Windows.Forms.TextBox();
            this.txtkioskuname = new System.Windows.Forms.TextBox();
            this.txtkioskposname = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtvpa = new System.Windows.Forms.TextBox();
            this.txtvpn = new System.Windows.Forms.TextBox();
            this.txtqrstring = new System.Windows.Forms.TextBox();
            this.dgvpa = new System.Windows.Forms.DataGrid();
            this.lblcount = new System.Windows.Forms.Label();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdvpaadd = new System.Windows.Forms.Button();
            this.cmdvpasave = new System.Windows.Forms.Button();
            this.cmdvpaactive = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpa)).BeginInit();
            this.SuspendLayout();
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(560, 160);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 0;
            this.txtid.Visible = false;
            // 
            // cmbpaytype
            // 
            this.cmbpaytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpaytype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbpaytype.Items.AddRange(new object[] {
            "local",
            "staticvpa",
            "brasatix",
            "bonrixkiosk"});
            this.cmbpaytype.Location = new System.Drawing.Point(150, 20);
            this.cmbpaytype.Name = "cmbpaytype";
            this.cmbpaytype.Size = new System.Drawing.Size(260, 24);
            this.cmbpaytype.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(20, 20);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Gateway Type";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(20, 55);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 3;
            this.Label2.Text = "API URL";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(20, 90);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 4;
            this.Label3.Text = "API Key";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(20, 125);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 5;
            this.Label4.Text = "Merchant ID";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(20, 160);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 6;
            this.Label5.Text = "POS ID";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(20, 195);
            this.Label6.Name = "Label6";
            this.Label6.TabIndex = 7;
            this.Label6.Text = "Kiosk API URL";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label7.Location = new System.Drawing.Point(20, 230);
            this.Label7.Name = "Label7";
            this.Label7.TabIndex = 8;
            this.Label7.Text = "Kiosk Key";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label8.Location = new System.Drawing.Point(20, 265);
            this.Label8.Name = "Label8";
            this.Label8.TabIndex = 9;
            this.Label8.Text = "Kiosk User Name";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label9.Location = new System.Drawing.Point(20, 300);
            this.Label9.Name = "Label9";
            this.Label9.TabIndex = 10;
            this.Label9.Text = "Kiosk POS Name";
            // 
            // txtapiurl
            // 
            this.txtapiurl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtapiurl.Location = new System.Drawing.Point(150, 55);
            this.txtapiurl.Name = "txtapiurl";
            this.txtapiurl.Size = new System.Drawing.Size(260, 22);
            this.txtapiurl.TabIndex = 11;
            // 
            // txtapikey
            // 
            this.txtapikey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtapikey.Location = new System.Drawing.Point(150, 90);
            this.txtapikey.Name = "txtapikey";
            this.txtapikey.Size = new System.Drawing.Size(260, 22);
            this.txtapikey.TabIndex = 12;
            // 
            // txtmerchantid
            // 
            this.txtmerchantid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmerchantid.Location = new System.Drawing.Point(150, 125);
            this.txtmerchantid.Name = "txtmerchantid";
            this.txtmerchantid.Size = new System.Drawing.Size(260, 22);
            this.txtmerchantid.TabIndex = 13;
            // 
            // txtposid
            // 
            this.txtposid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtposid.Location = new System.Drawing.Point(150, 160);
            this.txtposid.Name = "txtposid";
            this.txtposid.Size = new System.Drawing.Size(260, 22);
            this.txtposid.TabIndex = 14;
            // 
            // txtkioskapi
            // 
            this.txtkioskapi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkioskapi.Location = new System.Drawing.Point(150, 195);
            this.txtkioskapi.Name = "txtkioskapi";
            this.txtkioskapi.Size = new System.Drawing.Size(260, 22);
            this.txtkioskapi.TabIndex = 15;
            // 
            // txtkioskkey
            // 
            this.txtkioskkey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkioskkey.Location = new System.Drawing.Point(150, 230);
            this.txtkioskkey.Name = "txtkioskkey";
            this.txtkioskkey.Size = new System.Drawing.Size(260, 22);
            this.txtkioskkey.TabIndex = 16;
            // 
            // txtkioskuname
            // 
            this.txtkioskuname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkioskuname.Location = new System.Drawing.Point(150, 265);
            this.txtkioskuname.Name = "txtkioskuname";
            this.txtkioskuname.Size = new System.Drawing.Size(260, 22);
            this.txtkioskuname.TabIndex = 17;
            // 
            // txtkioskposname
            // 
            this.txtkioskposname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkioskposname.Location = new System.Drawing.Point(150, 300);
            this.txtkioskposname.Name = "txtkioskposname";
            this.txtkioskposname.Size = new System.Drawing.Size(260, 22);
            this.txtkioskposname.TabIndex = 18;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label10.Location = new System.Drawing.Point(560, 20);
            this.Label10.Name = "Label10";
            this.Label10.TabIndex = 19;
            this.Label10.Text = "VPA Name";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label11.Location = new System.Drawing.Point(560, 55);
            this.Label11.Name = "Label11";
            this.Label11.TabIndex = 20;
            this.Label11.Text = "VPA";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label12.Location = new System.Drawing.Point(560, 90);
            this.Label12.Name = "Label12";
            this.Label12.TabIndex = 21;
            this.Label12.Text = "Payee Name (VPN)";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label13.Location = new System.Drawing.Point(560, 125);
            this.Label13.Name = "Label13";
            this.Label13.TabIndex = 22;
            this.Label13.Text = "QR String";
            // 
            // txtname
            // 
            this.txtname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtname.Location = new System.Drawing.Point(690, 20);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(330, 22);
            this.txtname.TabIndex = 23;
            // 
            // txtvpa
            // 
            this.txtvpa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvpa.Location = new System.Drawing.Point(690, 55);
            this.txtvpa.Name = "txtvpa";
            this.txtvpa.Size = new System.Drawing.Size(330, 22);
            this.txtvpa.TabIndex = 24;
            // 
            // txtvpn
            // 
            this.txtvpn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvpn.Location = new System.Drawing.Point(690, 90);
            this.txtvpn.Name = "txtvpn";
            this.txtvpn.Size = new System.Drawing.Size(330, 22);
            this.txtvpn.TabIndex = 25;
            // 
            // txtqrstring
            // 
            this.txtqrstring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtqrstring.Location = new System.Drawing.Point(690, 125);
            this.txtqrstring.Name = "txtqrstring";
            this.txtqrstring.Size = new System.Drawing.Size(330, 22);
            this.txtqrstring.TabIndex = 26;
            // 
            // dgvpa
            // 
            this.dgvpa.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvpa.DataMember = "";
            this.dgvpa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvpa.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvpa.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvpa.Location = new System.Drawing.Point(560, 190);
            this.dgvpa.Margin = new System.Windows.Forms.Padding(4);
            this.dgvpa.Name = "dgvpa";
            this.dgvpa.PreferredColumnWidth = 100;
            this.dgvpa.ReadOnly = true;
            this.dgvpa.RowHeaderWidth = 20;
            this.dgvpa.Size = new System.Drawing.Size(560, 230);
            this.dgvpa.TabIndex = 27;
            this.dgvpa.Click += new System.EventHandler(this.dgvpa_Click);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(560, 165);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 28;
            this.lblcount.Text = "<>";
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(150, 350);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 29;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(250, 350);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 30;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdvpaadd
            // 
            this.cmdvpaadd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdvpaadd.ForeColor = System.Drawing.Color.Blue;
            this.cmdvpaadd.Image = global::FruitandVegetablePOSproject.Properties.Resources.add2;
            this.cmdvpaadd.Location = new System.Drawing.Point(720, 430);
            this.cmdvpaadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdvpaadd.Name = "cmdvpaadd";
            this.cmdvpaadd.Size = new System.Drawing.Size(65, 75);
            this.cmdvpaadd.TabIndex = 31;
            this.cmdvpaadd.Text = "Add";
            this.cmdvpaadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdvpaadd.Click += new System.EventHandler(this.cmdvpaadd_Click);
            // 
            // cmdvpasave
            // 
            this.cmdvpasave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdvpasave.ForeColor = System.Drawing.Color.Blue;
            this.cmdvpasave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdvpasave.Location = new System.Drawing.Point(810, 430);
            this.cmdvpasave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdvpasave.Name = "cmdvpasave";
            this.cmdvpasave.Size = new System.Drawing.Size(65, 75);
            this.cmdvpasave.TabIndex = 32;
            this.cmdvpasave.Text = "Save";
            this.cmdvpasave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdvpasave.Click += new System.EventHandler(this.cmdvpasave_Click);
            // 
            // cmdvpaactive
            // 
            this.cmdvpaactive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdvpaactive.ForeColor = System.Drawing.Color.Blue;
            this.cmdvpaactive.Image = global::FruitandVegetablePOSproject.Properties.Resources.edit1;
            this.cmdvpaactive.Location = new System.Drawing.Point(900, 430);
            this.cmdvpaactive.Margin = new System.Windows.Forms.Padding(4);
            this.cmdvpaactive.Name = "cmdvpaactive";
            this.cmdvpaactive.Size = new System.Drawing.Size(65, 75);
            this.cmdvpaactive.TabIndex = 33;
            this.cmdvpaactive.Text = "Active";
            this.cmdvpaactive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdvpaactive.Click += new System.EventHandler(this.cmdvpaactive_Click);
            // 
            // PaymentGateway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.cmbpaytype);
            this.Controls.Add(this.txtapiurl);
            this.Controls.Add(this.txtapikey);
            this.Controls.Add(this.txtmerchantid);
            this.Controls.Add(this.txtposid);
            this.Controls.Add(this.txtkioskapi);
            this.Controls.Add(this.txtkioskkey);
            this.Controls.Add(this.txtkioskuname);
            this.Controls.Add(this.txtkioskposname);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.txtvpa);
            this.Controls.Add(this.txtvpn);
            this.Controls.Add(this.txtqrstring);
            this.Controls.Add(this.dgvpa);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdvpaadd);
            this.Controls.Add(this.cmdvpasave);
            this.Controls.Add(this.cmdvpaactive);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PaymentGateway";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Gateway";
            this.Load += new System.EventHandler(this.PaymentGateway_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvpa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
