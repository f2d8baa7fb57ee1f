namespace FruitandVegetablePOSproject.Forms {
    using System;
    using System.Windows.Forms;

    public partial class SellEntry : Form {
        private void cmdpanelbhimsuccess_Click(object sender, System.EventArgs e) {
            string invoicenopanel;
            invoicenopanel = DatabaseProvider.FindNextNo("sale").ToString();
            ShowSuccess(invoicenopanel, "", this.lbltotal.Text.ToString(),DateTime.Now.ToString("MM-dd-yyyy"));
            Timer2.Enabled = false;
            Panelbhimupi.Hide();
            SaveInvoice();
            CreatePDFClearInfo();
        }

        private void cmdpanelbhimstoptimer_Click(object sender, System.EventArgs e) {
            Timer2.Enabled = false;
        }

        private void cmbpanelbhimfail_Click(object sender, System.EventArgs e) {
            string invoicenopanel;
            invoicenopanel = DatabaseProvider.FindNextNo("sale").ToString();
            ShowFail(invoicenopanel, "", this.lbltotal.Text.ToString(),DateTime.Now.ToString("MM-dd-yyyy"));
            Timer2.Enabled = false;
            Panelbhimupi.Hide();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellEntry));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtpqty = new System.Windows.Forms.TextBox();
            this.cmdpadd = new System.Windows.Forms.Button();
            this.cmdpcancel = new System.Windows.Forms.Button();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Label12 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rbp2per = new System.Windows.Forms.RadioButton();
            this.rbp2amt = new System.Windows.Forms.RadioButton();
            this.rbp2change = new System.Windows.Forms.RadioButton();
            this.txtp2discount = new System.Windows.Forms.TextBox();
            this.cmdp2save = new System.Windows.Forms.Button();
            this.cmdp2cancel = new System.Windows.Forms.Button();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.rbp3per = new System.Windows.Forms.RadioButton();
            this.rbp3amt = new System.Windows.Forms.RadioButton();
            this.txtp3discount = new System.Windows.Forms.TextBox();
            this.cmdp3save = new System.Windows.Forms.Button();
            this.cmdp3cancel = new System.Windows.Forms.Button();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Label21 = new System.Windows.Forms.Label();
            this.txtinfo = new System.Windows.Forms.TextBox();
            this.cmdp4save = new System.Windows.Forms.Button();
            this.cmdp4cancel = new System.Windows.Forms.Button();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.Label22 = new System.Windows.Forms.Label();
            this.txtprice = new System.Windows.Forms.TextBox();
            this.cmdp5save = new System.Windows.Forms.Button();
            this.cmdp5cancel = new System.Windows.Forms.Button();
            this.Paneld = new System.Windows.Forms.Panel();
            this.Label19 = new System.Windows.Forms.Label();
            this.txtpaneldcharge = new System.Windows.Forms.TextBox();
            this.cmdpaneldok = new System.Windows.Forms.Button();
            this.cmdpaneldcancel = new System.Windows.Forms.Button();
            this.panelpay = new System.Windows.Forms.Panel();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.rbcash = new System.Windows.Forms.RadioButton();
            this.rbbhimupi = new System.Windows.Forms.RadioButton();
            this.lblbalance = new System.Windows.Forms.Label();
            this.lblledger = new System.Windows.Forms.Label();
            this.cmbpanelpayok = new System.Windows.Forms.Button();
            this.cmdpanelpaycancel = new System.Windows.Forms.Button();
            this.Panelbhimupi = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.lblreply = new System.Windows.Forms.Label();
            this.cmdpanelbhimupicheck = new System.Windows.Forms.Button();
            this.cmdpanelbhimpg = new System.Windows.Forms.Button();
            this.cmdpanelbhimmanual = new System.Windows.Forms.Button();
            this.cmdpanelbhimstoptimer = new System.Windows.Forms.Button();
            this.cmdpanelbhimsuccess = new System.Windows.Forms.Button();
            this.cmbpanelbhimfail = new System.Windows.Forms.Button();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.panel6pic1 = new System.Windows.Forms.PictureBox();
            this.cmdp6ok = new System.Windows.Forms.Button();
            this.cmdp6viewpdf = new System.Windows.Forms.Button();
            this.panelmanual = new System.Windows.Forms.Panel();
            this.lblpmanprice = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtpmankg = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtpmangram = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.txtpmanprice = new System.Windows.Forms.TextBox();
            this.cmdpmanok = new System.Windows.Forms.Button();
            this.cmdpmanclear = new System.Windows.Forms.Button();
            this.cmdpmanclose = new System.Windows.Forms.Button();
            this.Label14 = new System.Windows.Forms.Label();
            this.btngm50 = new System.Windows.Forms.Button();
            this.btngm100 = new System.Windows.Forms.Button();
            this.btngm150 = new System.Windows.Forms.Button();
            this.btngm200 = new System.Windows.Forms.Button();
            this.btngm250 = new System.Windows.Forms.Button();
            this.btngm300 = new System.Windows.Forms.Button();
            this.btngm350 = new System.Windows.Forms.Button();
            this.btngm400 = new System.Windows.Forms.Button();
            this.btngm450 = new System.Windows.Forms.Button();
            this.btngm500 = new System.Windows.Forms.Button();
            this.btngm550 = new System.Windows.Forms.Button();
            this.btngm600 = new System.Windows.Forms.Button();
            this.btngm650 = new System.Windows.Forms.Button();
            this.btngm700 = new System.Windows.Forms.Button();
            this.btngm750 = new System.Windows.Forms.Button();
            this.btngm800 = new System.Windows.Forms.Button();
            this.btngm850 = new System.Windows.Forms.Button();
            this.btngm950 = new System.Windows.Forms.Button();
            this.Label15 = new System.Windows.Forms.Label();
            this.btnkg1 = new System.Windows.Forms.Button();
            this.btnkg1dot5 = new System.Windows.Forms.Button();
            this.btnkg2 = new System.Windows.Forms.Button();
            this.btnkg2dot5 = new System.Windows.Forms.Button();
            this.btnkg3 = new System.Windows.Forms.Button();
            this.btnkg3dot5 = new System.Windows.Forms.Button();
            this.btnkg4 = new System.Windows.Forms.Button();
            this.btnkg4dot5 = new System.Windows.Forms.Button();
            this.btnkg5 = new System.Windows.Forms.Button();
            this.btnkg6 = new System.Windows.Forms.Button();
            this.btnkg7 = new System.Windows.Forms.Button();
            this.btnkg8 = new System.Windows.Forms.Button();
            this.btnkg9 = new System.Windows.Forms.Button();
            this.btnkg10 = new System.Windows.Forms.Button();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btndot = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtcustname = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtcustmobile = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cmbarea = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbpincode = new System.Windows.Forms.ComboBox();
            this.cmdaddpin = new System.Windows.Forms.Button();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbordertype = new System.Windows.Forms.ComboBox();
            this.lbladdress = new System.Windows.Forms.Label();
            this.cmdaddres = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtitemcode = new System.Windows.Forms.TextBox();
            this.dgvSellItems = new System.Windows.Forms.DataGridView();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblsubtotal = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.lbltax = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.lbldiscount = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.lbldeliverycharge = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.cmdpay = new System.Windows.Forms.Button();
            this.cmddiscount = new System.Windows.Forms.Button();
            this.cmddcharge = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.cmdlastbill = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.PanelItems = new System.Windows.Forms.Panel();
            this.PanelCategory = new System.Windows.Forms.Panel();
            this.lstcategory = new System.Windows.Forms.ListBox();
            this.txtautoweight = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.itemname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.DataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.DataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Paneld.SuspendLayout();
            this.panelpay.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.Panelbhimupi.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.panelmanual.SuspendLayout();
            this.PanelItems.SuspendLayout();
            this.PanelCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.LightYellow;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Location = new System.Drawing.Point(350, 85);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(330, 150);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Controls.Add(this.txtpqty);
            this.Panel1.Controls.Add(this.cmdpadd);
            this.Panel1.Controls.Add(this.cmdpcancel);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.Maroon;
            this.Label11.Location = new System.Drawing.Point(15, 20);
            this.Label11.Name = "Label11";
            this.Label11.Text = "Quantity";
            // 
            // txtpqty
            // 
            this.txtpqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpqty.Location = new System.Drawing.Point(120, 17);
            this.txtpqty.Name = "txtpqty";
            this.txtpqty.Size = new System.Drawing.Size(180, 24);
            this.txtpqty.TabIndex = 0;
            // 
            // cmdpadd
            // 
            this.cmdpadd.BackColor = System.Drawing.Color.Green;
            this.cmdpadd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpadd.ForeColor = System.Drawing.Color.White;
            this.cmdpadd.Location = new System.Drawing.Point(60, 80);
            this.cmdpadd.Name = "cmdpadd";
            this.cmdpadd.Size = new System.Drawing.Size(100, 40);
            this.cmdpadd.TabIndex = 1;
            this.cmdpadd.Text = "Add";
            this.cmdpadd.UseVisualStyleBackColor = false;
            this.cmdpadd.Click += new System.EventHandler(this.cmdpadd_Click);
            // 
            // cmdpcancel
            // 
            this.cmdpcancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdpcancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpcancel.ForeColor = System.Drawing.Color.White;
            this.cmdpcancel.Location = new System.Drawing.Point(170, 80);
            this.cmdpcancel.Name = "cmdpcancel";
            this.cmdpcancel.Size = new System.Drawing.Size(100, 40);
            this.cmdpcancel.TabIndex = 2;
            this.cmdpcancel.Text = "Cancel";
            this.cmdpcancel.UseVisualStyleBackColor = false;
            this.cmdpcancel.Click += new System.EventHandler(this.cmdpcancel_Click);
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.Color.LightYellow;
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel2.Location = new System.Drawing.Point(350, 85);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(380, 220);
            this.Panel2.Controls.Add(this.Label12);
            this.Panel2.Controls.Add(this.GroupBox1);
            this.Panel2.Controls.Add(this.txtp2discount);
            this.Panel2.Controls.Add(this.cmdp2save);
            this.Panel2.Controls.Add(this.cmdp2cancel);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.Color.Maroon;
            this.Label12.Location = new System.Drawing.Point(15, 15);
            this.Label12.Name = "Label12";
            this.Label12.Text = "Item Discount";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.Location = new System.Drawing.Point(15, 40);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(345, 60);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.Controls.Add(this.rbp2per);
            this.GroupBox1.Controls.Add(this.rbp2amt);
            this.GroupBox1.Controls.Add(this.rbp2change);
            // 
            // rbp2per
            // 
            this.rbp2per.Checked = true;
            this.rbp2per.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbp2per.TabStop = true;
            this.rbp2per.UseVisualStyleBackColor = true;
            this.rbp2per.Location = new System.Drawing.Point(10, 22);
            this.rbp2per.Name = "rbp2per";
            this.rbp2per.Size = new System.Drawing.Size(110, 24);
            this.rbp2per.Text = "Percent";
            // 
            // rbp2amt
            // 
            this.rbp2amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbp2amt.TabStop = true;
            this.rbp2amt.UseVisualStyleBackColor = true;
            this.rbp2amt.Location = new System.Drawing.Point(120, 22);
            this.rbp2amt.Name = "rbp2amt";
            this.rbp2amt.Size = new System.Drawing.Size(100, 24);
            this.rbp2amt.Text = "Amount";
            // 
            // rbp2change
            // 
            this.rbp2change.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbp2change.TabStop = true;
            this.rbp2change.UseVisualStyleBackColor = true;
            this.rbp2change.Location = new System.Drawing.Point(225, 22);
            this.rbp2change.Name = "rbp2change";
            this.rbp2change.Size = new System.Drawing.Size(115, 24);
            this.rbp2change.Text = "New Rate";
            // 
            // txtp2discount
            // 
            this.txtp2discount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtp2discount.Location = new System.Drawing.Point(15, 110);
            this.txtp2discount.Name = "txtp2discount";
            this.txtp2discount.Size = new System.Drawing.Size(345, 24);
            this.txtp2discount.TabIndex = 1;
            // 
            // cmdp2save
            // 
            this.cmdp2save.BackColor = System.Drawing.Color.Green;
            this.cmdp2save.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp2save.ForeColor = System.Drawing.Color.White;
            this.cmdp2save.Location = new System.Drawing.Point(70, 155);
            this.cmdp2save.Name = "cmdp2save";
            this.cmdp2save.Size = new System.Drawing.Size(110, 45);
            this.cmdp2save.TabIndex = 2;
            this.cmdp2save.Text = "Save";
            this.cmdp2save.UseVisualStyleBackColor = false;
            this.cmdp2save.Click += new System.EventHandler(this.cmdp2save_Click);
            // 
            // cmdp2cancel
            // 
            this.cmdp2cancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdp2cancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp2cancel.ForeColor = System.Drawing.Color.White;
            this.cmdp2cancel.Location = new System.Drawing.Point(195, 155);
            this.cmdp2cancel.Name = "cmdp2cancel";
            this.cmdp2cancel.Size = new System.Drawing.Size(110, 45);
            this.cmdp2cancel.TabIndex = 3;
            this.cmdp2cancel.Text = "Cancel";
            this.cmdp2cancel.UseVisualStyleBackColor = false;
            this.cmdp2cancel.Click += new System.EventHandler(this.cmdp2cancel_Click);
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.LightYellow;
            this.Panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel3.Location = new System.Drawing.Point(350, 85);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(380, 200);
            this.Panel3.Controls.Add(this.GroupBox2);
            this.Panel3.Controls.Add(this.txtp3discount);
            this.Panel3.Controls.Add(this.cmdp3save);
            this.Panel3.Controls.Add(this.cmdp3cancel);
            // 
            // GroupBox2
            // 
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.Location = new System.Drawing.Point(15, 10);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(345, 60);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.Text = "Bill Discount";
            this.GroupBox2.Controls.Add(this.rbp3per);
            this.GroupBox2.Controls.Add(this.rbp3amt);
            // 
            // rbp3per
            // 
            this.rbp3per.Checked = true;
            this.rbp3per.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbp3per.TabStop = true;
            this.rbp3per.UseVisualStyleBackColor = true;
            this.rbp3per.Location = new System.Drawing.Point(20, 24);
            this.rbp3per.Name = "rbp3per";
            this.rbp3per.Size = new System.Drawing.Size(130, 24);
            this.rbp3per.Text = "Percent";
            // 
            // rbp3amt
            // 
            this.rbp3amt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbp3amt.TabStop = true;
            this.rbp3amt.UseVisualStyleBackColor = true;
            this.rbp3amt.Location = new System.Drawing.Point(170, 24);
            this.rbp3amt.Name = "rbp3amt";
            this.rbp3amt.Size = new System.Drawing.Size(130, 24);
            this.rbp3amt.Text = "Amount";
            // 
            // txtp3discount
            // 
            this.txtp3discount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtp3discount.Location = new System.Drawing.Point(15, 85);
            this.txtp3discount.Name = "txtp3discount";
            this.txtp3discount.Size = new System.Drawing.Size(345, 24);
            this.txtp3discount.TabIndex = 1;
            this.txtp3discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtp3discount_KeyDown);
            // 
            // cmdp3save
            // 
            this.cmdp3save.BackColor = System.Drawing.Color.Green;
            this.cmdp3save.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp3save.ForeColor = System.Drawing.Color.White;
            this.cmdp3save.Location = new System.Drawing.Point(70, 135);
            this.cmdp3save.Name = "cmdp3save";
            this.cmdp3save.Size = new System.Drawing.Size(110, 45);
            this.cmdp3save.TabIndex = 2;
            this.cmdp3save.Text = "Save";
            this.cmdp3save.UseVisualStyleBackColor = false;
            this.cmdp3save.Click += new System.EventHandler(this.cmdp3save_Click);
            // 
            // cmdp3cancel
            // 
            this.cmdp3cancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdp3cancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp3cancel.ForeColor = System.Drawing.Color.White;
            this.cmdp3cancel.Location = new System.Drawing.Point(195, 135);
            this.cmdp3cancel.Name = "cmdp3cancel";
            this.cmdp3cancel.Size = new System.Drawing.Size(110, 45);
            this.cmdp3cancel.TabIndex = 3;
            this.cmdp3cancel.Text = "Cancel";
            this.cmdp3cancel.UseVisualStyleBackColor = false;
            this.cmdp3cancel.Click += new System.EventHandler(this.cmdp3cancel_Click);
            // 
            // Panel4
            // 
            this.Panel4.BackColor = System.Drawing.Color.LightYellow;
            this.Panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel4.Location = new System.Drawing.Point(350, 85);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(380, 200);
            this.Panel4.Controls.Add(this.Label21);
            this.Panel4.Controls.Add(this.txtinfo);
            this.Panel4.Controls.Add(this.cmdp4save);
            this.Panel4.Controls.Add(this.cmdp4cancel);
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.ForeColor = System.Drawing.Color.Maroon;
            this.Label21.Location = new System.Drawing.Point(15, 15);
            this.Label21.Name = "Label21";
            this.Label21.Text = "Item Note";
            // 
            // txtinfo
            // 
            this.txtinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtinfo.Multiline = true;
            this.txtinfo.Location = new System.Drawing.Point(15, 45);
            this.txtinfo.Name = "txtinfo";
            this.txtinfo.Size = new System.Drawing.Size(345, 60);
            this.txtinfo.TabIndex = 0;
            // 
            // cmdp4save
            // 
            this.cmdp4save.BackColor = System.Drawing.Color.Green;
            this.cmdp4save.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp4save.ForeColor = System.Drawing.Color.White;
            this.cmdp4save.Location = new System.Drawing.Point(70, 130);
            this.cmdp4save.Name = "cmdp4save";
            this.cmdp4save.Size = new System.Drawing.Size(110, 45);
            this.cmdp4save.TabIndex = 1;
            this.cmdp4save.Text = "Save";
            this.cmdp4save.UseVisualStyleBackColor = false;
            this.cmdp4save.Click += new System.EventHandler(this.cmdp4save_Click);
            // 
            // cmdp4cancel
            // 
            this.cmdp4cancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdp4cancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp4cancel.ForeColor = System.Drawing.Color.White;
            this.cmdp4cancel.Location = new System.Drawing.Point(195, 130);
            this.cmdp4cancel.Name = "cmdp4cancel";
            this.cmdp4cancel.Size = new System.Drawing.Size(110, 45);
            this.cmdp4cancel.TabIndex = 2;
            this.cmdp4cancel.Text = "Cancel";
            this.cmdp4cancel.UseVisualStyleBackColor = false;
            this.cmdp4cancel.Click += new System.EventHandler(this.cmdp4cancel_Click);
            // 
            // Panel5
            // 
            this.Panel5.BackColor = System.Drawing.Color.LightYellow;
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel5.Location = new System.Drawing.Point(350, 85);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(380, 180);
            this.Panel5.Controls.Add(this.Label22);
            this.Panel5.Controls.Add(this.txtprice);
            this.Panel5.Controls.Add(this.cmdp5save);
            this.Panel5.Controls.Add(this.cmdp5cancel);
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.ForeColor = System.Drawing.Color.Maroon;
            this.Label22.Location = new System.Drawing.Point(15, 15);
            this.Label22.Name = "Label22";
            this.Label22.Text = "Item Price";
            // 
            // txtprice
            // 
            this.txtprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtprice.Location = new System.Drawing.Point(15, 45);
            this.txtprice.Name = "txtprice";
            this.txtprice.Size = new System.Drawing.Size(345, 24);
            this.txtprice.TabIndex = 0;
            // 
            // cmdp5save
            // 
            this.cmdp5save.BackColor = System.Drawing.Color.Green;
            this.cmdp5save.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp5save.ForeColor = System.Drawing.Color.White;
            this.cmdp5save.Location = new System.Drawing.Point(70, 105);
            this.cmdp5save.Name = "cmdp5save";
            this.cmdp5save.Size = new System.Drawing.Size(110, 45);
            this.cmdp5save.TabIndex = 1;
            this.cmdp5save.Text = "Save";
            this.cmdp5save.UseVisualStyleBackColor = false;
            this.cmdp5save.Click += new System.EventHandler(this.cmdp5save_Click);
            // 
            // cmdp5cancel
            // 
            this.cmdp5cancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdp5cancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp5cancel.ForeColor = System.Drawing.Color.White;
            this.cmdp5cancel.Location = new System.Drawing.Point(195, 105);
            this.cmdp5cancel.Name = "cmdp5cancel";
            this.cmdp5cancel.Size = new System.Drawing.Size(110, 45);
            this.cmdp5cancel.TabIndex = 2;
            this.cmdp5cancel.Text = "Cancel";
            this.cmdp5cancel.UseVisualStyleBackColor = false;
            this.cmdp5cancel.Click += new System.EventHandler(this.cmdp5cancel_Click);
            // 
            // Paneld
            // 
            this.Paneld.BackColor = System.Drawing.Color.LightYellow;
            this.Paneld.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Paneld.Location = new System.Drawing.Point(350, 85);
            this.Paneld.Name = "Paneld";
            this.Paneld.Size = new System.Drawing.Size(380, 180);
            this.Paneld.Controls.Add(this.Label19);
            this.Paneld.Controls.Add(this.txtpaneldcharge);
            this.Paneld.Controls.Add(this.cmdpaneldok);
            this.Paneld.Controls.Add(this.cmdpaneldcancel);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.ForeColor = System.Drawing.Color.Maroon;
            this.Label19.Location = new System.Drawing.Point(15, 15);
            this.Label19.Name = "Label19";
            this.Label19.Text = "Delivery Charge";
            // 
            // txtpaneldcharge
            // 
            this.txtpaneldcharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpaneldcharge.Location = new System.Drawing.Point(15, 45);
            this.txtpaneldcharge.Name = "txtpaneldcharge";
            this.txtpaneldcharge.Size = new System.Drawing.Size(345, 24);
            this.txtpaneldcharge.TabIndex = 0;
            this.txtpaneldcharge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpaneldcharge_KeyDown);
            // 
            // cmdpaneldok
            // 
            this.cmdpaneldok.BackColor = System.Drawing.Color.Green;
            this.cmdpaneldok.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpaneldok.ForeColor = System.Drawing.Color.White;
            this.cmdpaneldok.Location = new System.Drawing.Point(70, 105);
            this.cmdpaneldok.Name = "cmdpaneldok";
            this.cmdpaneldok.Size = new System.Drawing.Size(110, 45);
            this.cmdpaneldok.TabIndex = 1;
            this.cmdpaneldok.Text = "OK";
            this.cmdpaneldok.UseVisualStyleBackColor = false;
            this.cmdpaneldok.Click += new System.EventHandler(this.cmdpaneldok_Click);
            // 
            // cmdpaneldcancel
            // 
            this.cmdpaneldcancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdpaneldcancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpaneldcancel.ForeColor = System.Drawing.Color.White;
            this.cmdpaneldcancel.Location = new System.Drawing.Point(195, 105);
            this.cmdpaneldcancel.Name = "cmdpaneldcancel";
            this.cmdpaneldcancel.Size = new System.Drawing.Size(110, 45);
            this.cmdpaneldcancel.TabIndex = 2;
            this.cmdpaneldcancel.Text = "Cancel";
            this.cmdpaneldcancel.UseVisualStyleBackColor = false;
            this.cmdpaneldcancel.Click += new System.EventHandler(this.cmdpaneldcancel_Click);
            // 
            // panelpay
            // 
            this.panelpay.BackColor = System.Drawing.Color.LightYellow;
            this.panelpay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelpay.Location = new System.Drawing.Point(350, 85);
            this.panelpay.Name = "panelpay";
            this.panelpay.Size = new System.Drawing.Size(380, 230);
            this.panelpay.Controls.Add(this.GroupBox3);
            this.panelpay.Controls.Add(this.lblbalance);
            this.panelpay.Controls.Add(this.lblledger);
            this.panelpay.Controls.Add(this.cmbpanelpayok);
            this.panelpay.Controls.Add(this.cmdpanelpaycancel);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox3.Location = new System.Drawing.Point(15, 10);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(345, 70);
            this.GroupBox3.TabIndex = 0;
            this.GroupBox3.Text = "Payment Mode";
            this.GroupBox3.Controls.Add(this.rbcash);
            this.GroupBox3.Controls.Add(this.rbbhimupi);
            // 
            // rbcash
            // 
            this.rbcash.Checked = true;
            this.rbcash.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbcash.TabStop = true;
            this.rbcash.UseVisualStyleBackColor = true;
            this.rbcash.Location = new System.Drawing.Point(20, 30);
            this.rbcash.Name = "rbcash";
            this.rbcash.Size = new System.Drawing.Size(120, 24);
            this.rbcash.Text = "Cash";
            this.rbcash.CheckedChanged += new System.EventHandler(this.rbcash_CheckedChanged);
            // 
            // rbbhimupi
            // 
            this.rbbhimupi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbbhimupi.TabStop = true;
            this.rbbhimupi.UseVisualStyleBackColor = true;
            this.rbbhimupi.Location = new System.Drawing.Point(170, 30);
            this.rbbhimupi.Name = "rbbhimupi";
            this.rbbhimupi.Size = new System.Drawing.Size(150, 24);
            this.rbbhimupi.Text = "BHIM UPI";
            this.rbbhimupi.CheckedChanged += new System.EventHandler(this.rbbhimupi_CheckedChanged);
            // 
            // lblbalance
            // 
            this.lblbalance.AutoSize = true;
            this.lblbalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbalance.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblbalance.Location = new System.Drawing.Point(15, 90);
            this.lblbalance.Name = "lblbalance";
            this.lblbalance.Text = "";
            // 
            // lblledger
            // 
            this.lblledger.AutoSize = true;
            this.lblledger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblledger.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblledger.Location = new System.Drawing.Point(15, 115);
            this.lblledger.Name = "lblledger";
            this.lblledger.Text = "";
            // 
            // cmbpanelpayok
            // 
            this.cmbpanelpayok.BackColor = System.Drawing.Color.Green;
            this.cmbpanelpayok.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbpanelpayok.ForeColor = System.Drawing.Color.White;
            this.cmbpanelpayok.Location = new System.Drawing.Point(70, 155);
            this.cmbpanelpayok.Name = "cmbpanelpayok";
            this.cmbpanelpayok.Size = new System.Drawing.Size(110, 50);
            this.cmbpanelpayok.TabIndex = 1;
            this.cmbpanelpayok.Text = "OK";
            this.cmbpanelpayok.UseVisualStyleBackColor = false;
            this.cmbpanelpayok.Click += new System.EventHandler(this.cmbpanelpayok_Click);
            // 
            // cmdpanelpaycancel
            // 
            this.cmdpanelpaycancel.BackColor = System.Drawing.Color.Firebrick;
            this.cmdpanelpaycancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelpaycancel.ForeColor = System.Drawing.Color.White;
            this.cmdpanelpaycancel.Location = new System.Drawing.Point(195, 155);
            this.cmdpanelpaycancel.Name = "cmdpanelpaycancel";
            this.cmdpanelpaycancel.Size = new System.Drawing.Size(110, 50);
            this.cmdpanelpaycancel.TabIndex = 2;
            this.cmdpanelpaycancel.Text = "Cancel";
            this.cmdpanelpaycancel.UseVisualStyleBackColor = false;
            this.cmdpanelpaycancel.Click += new System.EventHandler(this.cmdpanelpaycancel_Click);
            // 
            // Panelbhimupi
            // 
            this.Panelbhimupi.BackColor = System.Drawing.Color.White;
            this.Panelbhimupi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panelbhimupi.Location = new System.Drawing.Point(350, 85);
            this.Panelbhimupi.Name = "Panelbhimupi";
            this.Panelbhimupi.Size = new System.Drawing.Size(520, 420);
            this.Panelbhimupi.Controls.Add(this.PictureBox1);
            this.Panelbhimupi.Controls.Add(this.Label23);
            this.Panelbhimupi.Controls.Add(this.lblreply);
            this.Panelbhimupi.Controls.Add(this.cmdpanelbhimupicheck);
            this.Panelbhimupi.Controls.Add(this.cmdpanelbhimpg);
            this.Panelbhimupi.Controls.Add(this.cmdpanelbhimmanual);
            this.Panelbhimupi.Controls.Add(this.cmdpanelbhimstoptimer);
            this.Panelbhimupi.Controls.Add(this.cmdpanelbhimsuccess);
            this.Panelbhimupi.Controls.Add(this.cmbpanelbhimfail);
            // 
            // PictureBox1
            // 
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.Location = new System.Drawing.Point(10, 10);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(300, 300);
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label23.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label23.Location = new System.Drawing.Point(320, 10);
            this.Label23.Name = "Label23";
            this.Label23.Text = "Scan && Pay";
            // 
            // lblreply
            // 
            this.lblreply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblreply.ForeColor = System.Drawing.Color.Maroon;
            this.lblreply.Location = new System.Drawing.Point(320, 40);
            this.lblreply.Name = "lblreply";
            this.lblreply.Size = new System.Drawing.Size(185, 90);
            this.lblreply.Text = "";
            // 
            // cmdpanelbhimupicheck
            // 
            this.cmdpanelbhimupicheck.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdpanelbhimupicheck.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelbhimupicheck.ForeColor = System.Drawing.Color.White;
            this.cmdpanelbhimupicheck.Location = new System.Drawing.Point(320, 140);
            this.cmdpanelbhimupicheck.Name = "cmdpanelbhimupicheck";
            this.cmdpanelbhimupicheck.Size = new System.Drawing.Size(185, 40);
            this.cmdpanelbhimupicheck.Text = "Check Status";
            this.cmdpanelbhimupicheck.UseVisualStyleBackColor = false;
            this.cmdpanelbhimupicheck.Click += new System.EventHandler(this.cmdpanelbhimupicheck_Click);
            // 
            // cmdpanelbhimpg
            // 
            this.cmdpanelbhimpg.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdpanelbhimpg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelbhimpg.ForeColor = System.Drawing.Color.White;
            this.cmdpanelbhimpg.Location = new System.Drawing.Point(320, 185);
            this.cmdpanelbhimpg.Name = "cmdpanelbhimpg";
            this.cmdpanelbhimpg.Size = new System.Drawing.Size(185, 40);
            this.cmdpanelbhimpg.Text = "PG Status";
            this.cmdpanelbhimpg.UseVisualStyleBackColor = false;
            this.cmdpanelbhimpg.Click += new System.EventHandler(this.cmdpanelbhimpg_Click);
            // 
            // cmdpanelbhimmanual
            // 
            this.cmdpanelbhimmanual.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdpanelbhimmanual.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelbhimmanual.ForeColor = System.Drawing.Color.White;
            this.cmdpanelbhimmanual.Location = new System.Drawing.Point(320, 230);
            this.cmdpanelbhimmanual.Name = "cmdpanelbhimmanual";
            this.cmdpanelbhimmanual.Size = new System.Drawing.Size(185, 40);
            this.cmdpanelbhimmanual.Text = "Manual Check";
            this.cmdpanelbhimmanual.UseVisualStyleBackColor = false;
            this.cmdpanelbhimmanual.Click += new System.EventHandler(this.cmdpanelbhimmanual_Click);
            // 
            // cmdpanelbhimstoptimer
            // 
            this.cmdpanelbhimstoptimer.BackColor = System.Drawing.Color.DarkOrange;
            this.cmdpanelbhimstoptimer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelbhimstoptimer.ForeColor = System.Drawing.Color.White;
            this.cmdpanelbhimstoptimer.Location = new System.Drawing.Point(320, 275);
            this.cmdpanelbhimstoptimer.Name = "cmdpanelbhimstoptimer";
            this.cmdpanelbhimstoptimer.Size = new System.Drawing.Size(185, 40);
            this.cmdpanelbhimstoptimer.Text = "Stop Timer";
            this.cmdpanelbhimstoptimer.UseVisualStyleBackColor = false;
            this.cmdpanelbhimstoptimer.Click += new System.EventHandler(this.cmdpanelbhimstoptimer_Click);
            // 
            // cmdpanelbhimsuccess
            // 
            this.cmdpanelbhimsuccess.BackColor = System.Drawing.Color.Green;
            this.cmdpanelbhimsuccess.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpanelbhimsuccess.ForeColor = System.Drawing.Color.White;
            this.cmdpanelbhimsuccess.Location = new System.Drawing.Point(10, 330);
            this.cmdpanelbhimsuccess.Name = "cmdpanelbhimsuccess";
            this.cmdpanelbhimsuccess.Size = new System.Drawing.Size(145, 50);
            this.cmdpanelbhimsuccess.Text = "Success";
            this.cmdpanelbhimsuccess.UseVisualStyleBackColor = false;
            this.cmdpanelbhimsuccess.Click += new System.EventHandler(this.cmdpanelbhimsuccess_Click);
            // 
            // cmbpanelbhimfail
            // 
            this.cmbpanelbhimfail.BackColor = System.Drawing.Color.Firebrick;
            this.cmbpanelbhimfail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbpanelbhimfail.ForeColor = System.Drawing.Color.White;
            this.cmbpanelbhimfail.Location = new System.Drawing.Point(165, 330);
            this.cmbpanelbhimfail.Name = "cmbpanelbhimfail";
            this.cmbpanelbhimfail.Size = new System.Drawing.Size(145, 50);
            this.cmbpanelbhimfail.Text = "Fail";
            this.cmbpanelbhimfail.UseVisualStyleBackColor = false;
            this.cmbpanelbhimfail.Click += new System.EventHandler(this.cmbpanelbhimfail_Click);
            // 
            // Panel6
            // 
            this.Panel6.BackColor = System.Drawing.Color.White;
            this.Panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel6.Location = new System.Drawing.Point(350, 85);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(420, 360);
            this.Panel6.Controls.Add(this.panel6pic1);
            this.Panel6.Controls.Add(this.cmdp6ok);
            this.Panel6.Controls.Add(this.cmdp6viewpdf);
            // 
            // panel6pic1
            // 
            this.panel6pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.panel6pic1.TabStop = false;
            this.panel6pic1.Location = new System.Drawing.Point(10, 10);
            this.panel6pic1.Name = "panel6pic1";
            this.panel6pic1.Size = new System.Drawing.Size(395, 250);
            // 
            // cmdp6ok
            // 
            this.cmdp6ok.BackColor = System.Drawing.Color.Green;
            this.cmdp6ok.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp6ok.ForeColor = System.Drawing.Color.White;
            this.cmdp6ok.Location = new System.Drawing.Point(60, 280);
            this.cmdp6ok.Name = "cmdp6ok";
            this.cmdp6ok.Size = new System.Drawing.Size(130, 50);
            this.cmdp6ok.Text = "OK";
            this.cmdp6ok.UseVisualStyleBackColor = false;
            this.cmdp6ok.Click += new System.EventHandler(this.cmdp6ok_Click);
            // 
            // cmdp6viewpdf
            // 
            this.cmdp6viewpdf.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdp6viewpdf.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdp6viewpdf.ForeColor = System.Drawing.Color.White;
            this.cmdp6viewpdf.Location = new System.Drawing.Point(215, 280);
            this.cmdp6viewpdf.Name = "cmdp6viewpdf";
            this.cmdp6viewpdf.Size = new System.Drawing.Size(130, 50);
            this.cmdp6viewpdf.Text = "View PDF";
            this.cmdp6viewpdf.UseVisualStyleBackColor = false;
            this.cmdp6viewpdf.Click += new System.EventHandler(this.cmdp6viewpdf_Click);
            // 
            // panelmanual
            // 
            this.panelmanual.BackColor = System.Drawing.Color.Honeydew;
            this.panelmanual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelmanual.Location = new System.Drawing.Point(455, 5);
            this.panelmanual.Name = "panelmanual";
            this.panelmanual.Size = new System.Drawing.Size(700, 600);
            this.panelmanual.Controls.Add(this.lblpmanprice);
            this.panelmanual.Controls.Add(this.Label16);
            this.panelmanual.Controls.Add(this.txtpmankg);
            this.panelmanual.Controls.Add(this.Label17);
            this.panelmanual.Controls.Add(this.txtpmangram);
            this.panelmanual.Controls.Add(this.Label18);
            this.panelmanual.Controls.Add(this.txtpmanprice);
            this.panelmanual.Controls.Add(this.cmdpmanok);
            this.panelmanual.Controls.Add(this.cmdpmanclear);
            this.panelmanual.Controls.Add(this.cmdpmanclose);
            this.panelmanual.Controls.Add(this.Label14);
            this.panelmanual.Controls.Add(this.btngm50);
            this.panelmanual.Controls.Add(this.btngm100);
            this.panelmanual.Controls.Add(this.btngm150);
            this.panelmanual.Controls.Add(this.btngm200);
            this.panelmanual.Controls.Add(this.btngm250);
            this.panelmanual.Controls.Add(this.btngm300);
            this.panelmanual.Controls.Add(this.btngm350);
            this.panelmanual.Controls.Add(this.btngm400);
            this.panelmanual.Controls.Add(this.btngm450);
            this.panelmanual.Controls.Add(this.btngm500);
            this.panelmanual.Controls.Add(this.btngm550);
            this.panelmanual.Controls.Add(this.btngm600);
            this.panelmanual.Controls.Add(this.btngm650);
            this.panelmanual.Controls.Add(this.btngm700);
            this.panelmanual.Controls.Add(this.btngm750);
            this.panelmanual.Controls.Add(this.btngm800);
            this.panelmanual.Controls.Add(this.btngm850);
            this.panelmanual.Controls.Add(this.btngm950);
            this.panelmanual.Controls.Add(this.Label15);
            this.panelmanual.Controls.Add(this.btnkg1);
            this.panelmanual.Controls.Add(this.btnkg1dot5);
            this.panelmanual.Controls.Add(this.btnkg2);
            this.panelmanual.Controls.Add(this.btnkg2dot5);
            this.panelmanual.Controls.Add(this.btnkg3);
            this.panelmanual.Controls.Add(this.btnkg3dot5);
            this.panelmanual.Controls.Add(this.btnkg4);
            this.panelmanual.Controls.Add(this.btnkg4dot5);
            this.panelmanual.Controls.Add(this.btnkg5);
            this.panelmanual.Controls.Add(this.btnkg6);
            this.panelmanual.Controls.Add(this.btnkg7);
            this.panelmanual.Controls.Add(this.btnkg8);
            this.panelmanual.Controls.Add(this.btnkg9);
            this.panelmanual.Controls.Add(this.btnkg10);
            this.panelmanual.Controls.Add(this.btn7);
            this.panelmanual.Controls.Add(this.btn8);
            this.panelmanual.Controls.Add(this.btn9);
            this.panelmanual.Controls.Add(this.btn4);
            this.panelmanual.Controls.Add(this.btn5);
            this.panelmanual.Controls.Add(this.btn6);
            this.panelmanual.Controls.Add(this.btn1);
            this.panelmanual.Controls.Add(this.btn2);
            this.panelmanual.Controls.Add(this.btn3);
            this.panelmanual.Controls.Add(this.btn0);
            this.panelmanual.Controls.Add(this.btndot);
            // 
            // lblpmanprice
            // 
            this.lblpmanprice.AutoSize = true;
            this.lblpmanprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpmanprice.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblpmanprice.Location = new System.Drawing.Point(10, 8);
            this.lblpmanprice.Name = "lblpmanprice";
            this.lblpmanprice.Text = "";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Maroon;
            this.Label16.Location = new System.Drawing.Point(10, 40);
            this.Label16.Name = "Label16";
            this.Label16.Text = "Kg";
            // 
            // txtpmankg
            // 
            this.txtpmankg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpmankg.Location = new System.Drawing.Point(50, 37);
            this.txtpmankg.Name = "txtpmankg";
            this.txtpmankg.Size = new System.Drawing.Size(90, 24);
            this.txtpmankg.TabIndex = 0;
            this.txtpmankg.TextChanged += new System.EventHandler(this.txtpmankg_TextChanged);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.ForeColor = System.Drawing.Color.Maroon;
            this.Label17.Location = new System.Drawing.Point(150, 40);
            this.Label17.Name = "Label17";
            this.Label17.Text = "Gram";
            // 
            // txtpmangram
            // 
            this.txtpmangram.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpmangram.Location = new System.Drawing.Point(205, 37);
            this.txtpmangram.Name = "txtpmangram";
            this.txtpmangram.Size = new System.Drawing.Size(90, 24);
            this.txtpmangram.TabIndex = 1;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.ForeColor = System.Drawing.Color.Maroon;
            this.Label18.Location = new System.Drawing.Point(305, 40);
            this.Label18.Name = "Label18";
            this.Label18.Text = "Price";
            // 
            // txtpmanprice
            // 
            this.txtpmanprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpmanprice.Location = new System.Drawing.Point(360, 37);
            this.txtpmanprice.Name = "txtpmanprice";
            this.txtpmanprice.Size = new System.Drawing.Size(110, 24);
            this.txtpmanprice.TabIndex = 2;
            this.txtpmanprice.TextChanged += new System.EventHandler(this.txtpmanprice_TextChanged);
            // 
            // cmdpmanok
            // 
            this.cmdpmanok.BackColor = System.Drawing.Color.Green;
            this.cmdpmanok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpmanok.ForeColor = System.Drawing.Color.White;
            this.cmdpmanok.Location = new System.Drawing.Point(480, 33);
            this.cmdpmanok.Name = "cmdpmanok";
            this.cmdpmanok.Size = new System.Drawing.Size(65, 32);
            this.cmdpmanok.Text = "OK";
            this.cmdpmanok.UseVisualStyleBackColor = false;
            this.cmdpmanok.Click += new System.EventHandler(this.cmdpmanok_Click);
            // 
            // cmdpmanclear
            // 
            this.cmdpmanclear.BackColor = System.Drawing.Color.DarkOrange;
            this.cmdpmanclear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpmanclear.ForeColor = System.Drawing.Color.White;
            this.cmdpmanclear.Location = new System.Drawing.Point(550, 33);
            this.cmdpmanclear.Name = "cmdpmanclear";
            this.cmdpmanclear.Size = new System.Drawing.Size(65, 32);
            this.cmdpmanclear.Text = "Clear";
            this.cmdpmanclear.UseVisualStyleBackColor = false;
            this.cmdpmanclear.Click += new System.EventHandler(this.cmdpmanclear_Click);
            // 
            // cmdpmanclose
            // 
            this.cmdpmanclose.BackColor = System.Drawing.Color.Firebrick;
            this.cmdpmanclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpmanclose.ForeColor = System.Drawing.Color.White;
            this.cmdpmanclose.Location = new System.Drawing.Point(620, 33);
            this.cmdpmanclose.Name = "cmdpmanclose";
            this.cmdpmanclose.Size = new System.Drawing.Size(65, 32);
            this.cmdpmanclose.Text = "Close";
            this.cmdpmanclose.UseVisualStyleBackColor = false;
            this.cmdpmanclose.Click += new System.EventHandler(this.cmdpmanclose_Click);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.ForeColor = System.Drawing.Color.Maroon;
            this.Label14.Location = new System.Drawing.Point(10, 75);
            this.Label14.Name = "Label14";
            this.Label14.Text = "Gram";
            // 
            // btngm50
            // 
            this.btngm50.BackColor = System.Drawing.Color.Teal;
            this.btngm50.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm50.ForeColor = System.Drawing.Color.White;
            this.btngm50.Location = new System.Drawing.Point(10, 98);
            this.btngm50.Name = "btngm50";
            this.btngm50.Size = new System.Drawing.Size(72, 52);
            this.btngm50.Text = "50 g";
            this.btngm50.UseVisualStyleBackColor = false;
            this.btngm50.Click += new System.EventHandler(this.btngm50_Click);
            // 
            // btngm100
            // 
            this.btngm100.BackColor = System.Drawing.Color.Teal;
            this.btngm100.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm100.ForeColor = System.Drawing.Color.White;
            this.btngm100.Location = new System.Drawing.Point(88, 98);
            this.btngm100.Name = "btngm100";
            this.btngm100.Size = new System.Drawing.Size(72, 52);
            this.btngm100.Text = "100 g";
            this.btngm100.UseVisualStyleBackColor = false;
            this.btngm100.Click += new System.EventHandler(this.btngm100_Click);
            // 
            // btngm150
            // 
            this.btngm150.BackColor = System.Drawing.Color.Teal;
            this.btngm150.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm150.ForeColor = System.Drawing.Color.White;
            this.btngm150.Location = new System.Drawing.Point(166, 98);
            this.btngm150.Name = "btngm150";
            this.btngm150.Size = new System.Drawing.Size(72, 52);
            this.btngm150.Text = "150 g";
            this.btngm150.UseVisualStyleBackColor = false;
            this.btngm150.Click += new System.EventHandler(this.btngm150_Click);
            // 
            // btngm200
            // 
            this.btngm200.BackColor = System.Drawing.Color.Teal;
            this.btngm200.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm200.ForeColor = System.Drawing.Color.White;
            this.btngm200.Location = new System.Drawing.Point(244, 98);
            this.btngm200.Name = "btngm200";
            this.btngm200.Size = new System.Drawing.Size(72, 52);
            this.btngm200.Text = "200 g";
            this.btngm200.UseVisualStyleBackColor = false;
            this.btngm200.Click += new System.EventHandler(this.btngm200_Click);
            // 
            // btngm250
            // 
            this.btngm250.BackColor = System.Drawing.Color.Teal;
            this.btngm250.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm250.ForeColor = System.Drawing.Color.White;
            this.btngm250.Location = new System.Drawing.Point(322, 98);
            this.btngm250.Name = "btngm250";
            this.btngm250.Size = new System.Drawing.Size(72, 52);
            this.btngm250.Text = "250 g";
            this.btngm250.UseVisualStyleBackColor = false;
            this.btngm250.Click += new System.EventHandler(this.btngm250_Click);
            // 
            // btngm300
            // 
            this.btngm300.BackColor = System.Drawing.Color.Teal;
            this.btngm300.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm300.ForeColor = System.Drawing.Color.White;
            this.btngm300.Location = new System.Drawing.Point(400, 98);
            this.btngm300.Name = "btngm300";
            this.btngm300.Size = new System.Drawing.Size(72, 52);
            this.btngm300.Text = "300 g";
            this.btngm300.UseVisualStyleBackColor = false;
            this.btngm300.Click += new System.EventHandler(this.btngm300_Click);
            // 
            // btngm350
            // 
            this.btngm350.BackColor = System.Drawing.Color.Teal;
            this.btngm350.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm350.ForeColor = System.Drawing.Color.White;
            this.btngm350.Location = new System.Drawing.Point(10, 156);
            this.btngm350.Name = "btngm350";
            this.btngm350.Size = new System.Drawing.Size(72, 52);
            this.btngm350.Text = "350 g";
            this.btngm350.UseVisualStyleBackColor = false;
            this.btngm350.Click += new System.EventHandler(this.btngm350_Click);
            // 
            // btngm400
            // 
            this.btngm400.BackColor = System.Drawing.Color.Teal;
            this.btngm400.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm400.ForeColor = System.Drawing.Color.White;
            this.btngm400.Location = new System.Drawing.Point(88, 156);
            this.btngm400.Name = "btngm400";
            this.btngm400.Size = new System.Drawing.Size(72, 52);
            this.btngm400.Text = "400 g";
            this.btngm400.UseVisualStyleBackColor = false;
            this.btngm400.Click += new System.EventHandler(this.btngm400_Click);
            // 
            // btngm450
            // 
            this.btngm450.BackColor = System.Drawing.Color.Teal;
            this.btngm450.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm450.ForeColor = System.Drawing.Color.White;
            this.btngm450.Location = new System.Drawing.Point(166, 156);
            this.btngm450.Name = "btngm450";
            this.btngm450.Size = new System.Drawing.Size(72, 52);
            this.btngm450.Text = "450 g";
            this.btngm450.UseVisualStyleBackColor = false;
            this.btngm450.Click += new System.EventHandler(this.btngm450_Click);
            // 
            // btngm500
            // 
            this.btngm500.BackColor = System.Drawing.Color.Teal;
            this.btngm500.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm500.ForeColor = System.Drawing.Color.White;
            this.btngm500.Location = new System.Drawing.Point(244, 156);
            this.btngm500.Name = "btngm500";
            this.btngm500.Size = new System.Drawing.Size(72, 52);
            this.btngm500.Text = "500 g";
            this.btngm500.UseVisualStyleBackColor = false;
            this.btngm500.Click += new System.EventHandler(this.btngm500_Click);
            // 
            // btngm550
            // 
            this.btngm550.BackColor = System.Drawing.Color.Teal;
            this.btngm550.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm550.ForeColor = System.Drawing.Color.White;
            this.btngm550.Location = new System.Drawing.Point(322, 156);
            this.btngm550.Name = "btngm550";
            this.btngm550.Size = new System.Drawing.Size(72, 52);
            this.btngm550.Text = "550 g";
            this.btngm550.UseVisualStyleBackColor = false;
            this.btngm550.Click += new System.EventHandler(this.btngm550_Click);
            // 
            // btngm600
            // 
            this.btngm600.BackColor = System.Drawing.Color.Teal;
            this.btngm600.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm600.ForeColor = System.Drawing.Color.White;
            this.btngm600.Location = new System.Drawing.Point(400, 156);
            this.btngm600.Name = "btngm600";
            this.btngm600.Size = new System.Drawing.Size(72, 52);
            this.btngm600.Text = "600 g";
            this.btngm600.UseVisualStyleBackColor = false;
            this.btngm600.Click += new System.EventHandler(this.btngm600_Click);
            // 
            // btngm650
            // 
            this.btngm650.BackColor = System.Drawing.Color.Teal;
            this.btngm650.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm650.ForeColor = System.Drawing.Color.White;
            this.btngm650.Location = new System.Drawing.Point(10, 214);
            this.btngm650.Name = "btngm650";
            this.btngm650.Size = new System.Drawing.Size(72, 52);
            this.btngm650.Text = "650 g";
            this.btngm650.UseVisualStyleBackColor = false;
            this.btngm650.Click += new System.EventHandler(this.btngm650_Click);
            // 
            // btngm700
            // 
            this.btngm700.BackColor = System.Drawing.Color.Teal;
            this.btngm700.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm700.ForeColor = System.Drawing.Color.White;
            this.btngm700.Location = new System.Drawing.Point(88, 214);
            this.btngm700.Name = "btngm700";
            this.btngm700.Size = new System.Drawing.Size(72, 52);
            this.btngm700.Text = "700 g";
            this.btngm700.UseVisualStyleBackColor = false;
            this.btngm700.Click += new System.EventHandler(this.btngm700_Click);
            // 
            // btngm750
            // 
            this.btngm750.BackColor = System.Drawing.Color.Teal;
            this.btngm750.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm750.ForeColor = System.Drawing.Color.White;
            this.btngm750.Location = new System.Drawing.Point(166, 214);
            this.btngm750.Name = "btngm750";
            this.btngm750.Size = new System.Drawing.Size(72, 52);
            this.btngm750.Text = "750 g";
            this.btngm750.UseVisualStyleBackColor = false;
            this.btngm750.Click += new System.EventHandler(this.btngm750_Click);
            // 
            // btngm800
            // 
            this.btngm800.BackColor = System.Drawing.Color.Teal;
            this.btngm800.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm800.ForeColor = System.Drawing.Color.White;
            this.btngm800.Location = new System.Drawing.Point(244, 214);
            this.btngm800.Name = "btngm800";
            this.btngm800.Size = new System.Drawing.Size(72, 52);
            this.btngm800.Text = "800 g";
            this.btngm800.UseVisualStyleBackColor = false;
            this.btngm800.Click += new System.EventHandler(this.btngm800_Click);
            // 
            // btngm850
            // 
            this.btngm850.BackColor = System.Drawing.Color.Teal;
            this.btngm850.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm850.ForeColor = System.Drawing.Color.White;
            this.btngm850.Location = new System.Drawing.Point(322, 214);
            this.btngm850.Name = "btngm850";
            this.btngm850.Size = new System.Drawing.Size(72, 52);
            this.btngm850.Text = "850 g";
            this.btngm850.UseVisualStyleBackColor = false;
            this.btngm850.Click += new System.EventHandler(this.btngm850_Click);
            // 
            // btngm950
            // 
            this.btngm950.BackColor = System.Drawing.Color.Teal;
            this.btngm950.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngm950.ForeColor = System.Drawing.Color.White;
            this.btngm950.Location = new System.Drawing.Point(400, 214);
            this.btngm950.Name = "btngm950";
            this.btngm950.Size = new System.Drawing.Size(72, 52);
            this.btngm950.Text = "950 g";
            this.btngm950.UseVisualStyleBackColor = false;
            this.btngm950.Click += new System.EventHandler(this.btngm950_Click);
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.Maroon;
            this.Label15.Location = new System.Drawing.Point(10, 275);
            this.Label15.Name = "Label15";
            this.Label15.Text = "Kilogram";
            // 
            // btnkg1
            // 
            this.btnkg1.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg1.ForeColor = System.Drawing.Color.White;
            this.btnkg1.Location = new System.Drawing.Point(10, 298);
            this.btnkg1.Name = "btnkg1";
            this.btnkg1.Size = new System.Drawing.Size(72, 52);
            this.btnkg1.Text = "1 kg";
            this.btnkg1.UseVisualStyleBackColor = false;
            this.btnkg1.Click += new System.EventHandler(this.btnkg1_Click);
            // 
            // btnkg1dot5
            // 
            this.btnkg1dot5.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg1dot5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg1dot5.ForeColor = System.Drawing.Color.White;
            this.btnkg1dot5.Location = new System.Drawing.Point(88, 298);
            this.btnkg1dot5.Name = "btnkg1dot5";
            this.btnkg1dot5.Size = new System.Drawing.Size(72, 52);
            this.btnkg1dot5.Text = "1.5 kg";
            this.btnkg1dot5.UseVisualStyleBackColor = false;
            this.btnkg1dot5.Click += new System.EventHandler(this.btnkg1dot5_Click);
            // 
            // btnkg2
            // 
            this.btnkg2.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg2.ForeColor = System.Drawing.Color.White;
            this.btnkg2.Location = new System.Drawing.Point(166, 298);
            this.btnkg2.Name = "btnkg2";
            this.btnkg2.Size = new System.Drawing.Size(72, 52);
            this.btnkg2.Text = "2 kg";
            this.btnkg2.UseVisualStyleBackColor = false;
            this.btnkg2.Click += new System.EventHandler(this.btnkg2_Click);
            // 
            // btnkg2dot5
            // 
            this.btnkg2dot5.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg2dot5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg2dot5.ForeColor = System.Drawing.Color.White;
            this.btnkg2dot5.Location = new System.Drawing.Point(244, 298);
            this.btnkg2dot5.Name = "btnkg2dot5";
            this.btnkg2dot5.Size = new System.Drawing.Size(72, 52);
            this.btnkg2dot5.Text = "2.5 kg";
            this.btnkg2dot5.UseVisualStyleBackColor = false;
            this.btnkg2dot5.Click += new System.EventHandler(this.btnkg2dot5_Click);
            // 
            // btnkg3
            // 
            this.btnkg3.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg3.ForeColor = System.Drawing.Color.White;
            this.btnkg3.Location = new System.Drawing.Point(322, 298);
            this.btnkg3.Name = "btnkg3";
            this.btnkg3.Size = new System.Drawing.Size(72, 52);
            this.btnkg3.Text = "3 kg";
            this.btnkg3.UseVisualStyleBackColor = false;
            this.btnkg3.Click += new System.EventHandler(this.btnkg3_Click);
            // 
            // btnkg3dot5
            // 
            this.btnkg3dot5.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg3dot5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg3dot5.ForeColor = System.Drawing.Color.White;
            this.btnkg3dot5.Location = new System.Drawing.Point(400, 298);
            this.btnkg3dot5.Name = "btnkg3dot5";
            this.btnkg3dot5.Size = new System.Drawing.Size(72, 52);
            this.btnkg3dot5.Text = "3.5 kg";
            this.btnkg3dot5.UseVisualStyleBackColor = false;
            this.btnkg3dot5.Click += new System.EventHandler(this.btnkg3dot5_Click);
            // 
            // btnkg4
            // 
            this.btnkg4.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg4.ForeColor = System.Drawing.Color.White;
            this.btnkg4.Location = new System.Drawing.Point(10, 356);
            this.btnkg4.Name = "btnkg4";
            this.btnkg4.Size = new System.Drawing.Size(72, 52);
            this.btnkg4.Text = "4 kg";
            this.btnkg4.UseVisualStyleBackColor = false;
            this.btnkg4.Click += new System.EventHandler(this.btnkg4_Click);
            // 
            // btnkg4dot5
            // 
            this.btnkg4dot5.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg4dot5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg4dot5.ForeColor = System.Drawing.Color.White;
            this.btnkg4dot5.Location = new System.Drawing.Point(88, 356);
            this.btnkg4dot5.Name = "btnkg4dot5";
            this.btnkg4dot5.Size = new System.Drawing.Size(72, 52);
            this.btnkg4dot5.Text = "4.5 kg";
            this.btnkg4dot5.UseVisualStyleBackColor = false;
            this.btnkg4dot5.Click += new System.EventHandler(this.btnkg4dot5_Click);
            // 
            // btnkg5
            // 
            this.btnkg5.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg5.ForeColor = System.Drawing.Color.White;
            this.btnkg5.Location = new System.Drawing.Point(166, 356);
            this.btnkg5.Name = "btnkg5";
            this.btnkg5.Size = new System.Drawing.Size(72, 52);
            this.btnkg5.Text = "5 kg";
            this.btnkg5.UseVisualStyleBackColor = false;
            this.btnkg5.Click += new System.EventHandler(this.btnkg5_Click);
            // 
            // btnkg6
            // 
            this.btnkg6.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg6.ForeColor = System.Drawing.Color.White;
            this.btnkg6.Location = new System.Drawing.Point(244, 356);
            this.btnkg6.Name = "btnkg6";
            this.btnkg6.Size = new System.Drawing.Size(72, 52);
            this.btnkg6.Text = "6 kg";
            this.btnkg6.UseVisualStyleBackColor = false;
            this.btnkg6.Click += new System.EventHandler(this.btnkg6_Click);
            // 
            // btnkg7
            // 
            this.btnkg7.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg7.ForeColor = System.Drawing.Color.White;
            this.btnkg7.Location = new System.Drawing.Point(322, 356);
            this.btnkg7.Name = "btnkg7";
            this.btnkg7.Size = new System.Drawing.Size(72, 52);
            this.btnkg7.Text = "7 kg";
            this.btnkg7.UseVisualStyleBackColor = false;
            this.btnkg7.Click += new System.EventHandler(this.btnkg7_Click);
            // 
            // btnkg8
            // 
            this.btnkg8.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg8.ForeColor = System.Drawing.Color.White;
            this.btnkg8.Location = new System.Drawing.Point(400, 356);
            this.btnkg8.Name = "btnkg8";
            this.btnkg8.Size = new System.Drawing.Size(72, 52);
            this.btnkg8.Text = "8 kg";
            this.btnkg8.UseVisualStyleBackColor = false;
            this.btnkg8.Click += new System.EventHandler(this.btnkg8_Click);
            // 
            // btnkg9
            // 
            this.btnkg9.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg9.ForeColor = System.Drawing.Color.White;
            this.btnkg9.Location = new System.Drawing.Point(10, 414);
            this.btnkg9.Name = "btnkg9";
            this.btnkg9.Size = new System.Drawing.Size(72, 52);
            this.btnkg9.Text = "9 kg";
            this.btnkg9.UseVisualStyleBackColor = false;
            this.btnkg9.Click += new System.EventHandler(this.btnkg9_Click);
            // 
            // btnkg10
            // 
            this.btnkg10.BackColor = System.Drawing.Color.DarkCyan;
            this.btnkg10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkg10.ForeColor = System.Drawing.Color.White;
            this.btnkg10.Location = new System.Drawing.Point(88, 414);
            this.btnkg10.Name = "btnkg10";
            this.btnkg10.Size = new System.Drawing.Size(72, 52);
            this.btnkg10.Text = "10 kg";
            this.btnkg10.UseVisualStyleBackColor = false;
            this.btnkg10.Click += new System.EventHandler(this.btnkg10_Click);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.DimGray;
            this.btn7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.ForeColor = System.Drawing.Color.White;
            this.btn7.Location = new System.Drawing.Point(490, 98);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(62, 56);
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.DimGray;
            this.btn8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.ForeColor = System.Drawing.Color.White;
            this.btn8.Location = new System.Drawing.Point(558, 98);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(62, 56);
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.DimGray;
            this.btn9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.ForeColor = System.Drawing.Color.White;
            this.btn9.Location = new System.Drawing.Point(626, 98);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(62, 56);
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.DimGray;
            this.btn4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.ForeColor = System.Drawing.Color.White;
            this.btn4.Location = new System.Drawing.Point(490, 160);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(62, 56);
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.DimGray;
            this.btn5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.ForeColor = System.Drawing.Color.White;
            this.btn5.Location = new System.Drawing.Point(558, 160);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(62, 56);
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.DimGray;
            this.btn6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.ForeColor = System.Drawing.Color.White;
            this.btn6.Location = new System.Drawing.Point(626, 160);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(62, 56);
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.DimGray;
            this.btn1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(490, 222);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(62, 56);
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.DimGray;
            this.btn2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Location = new System.Drawing.Point(558, 222);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(62, 56);
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.DimGray;
            this.btn3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Location = new System.Drawing.Point(626, 222);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(62, 56);
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.DimGray;
            this.btn0.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn0.ForeColor = System.Drawing.Color.White;
            this.btn0.Location = new System.Drawing.Point(490, 284);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(62, 56);
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new System.EventHandler(this.btn0_Click);
            // 
            // btndot
            // 
            this.btndot.BackColor = System.Drawing.Color.DimGray;
            this.btndot.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndot.ForeColor = System.Drawing.Color.White;
            this.btndot.Location = new System.Drawing.Point(558, 284);
            this.btndot.Name = "btndot";
            this.btndot.Size = new System.Drawing.Size(62, 56);
            this.btndot.Text = ".";
            this.btndot.UseVisualStyleBackColor = false;
            this.btndot.Click += new System.EventHandler(this.btndot_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.Maroon;
            this.Label4.Location = new System.Drawing.Point(8, 10);
            this.Label4.Name = "Label4";
            this.Label4.Text = "Customer Name";
            // 
            // txtcustname
            // 
            this.txtcustname.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustname.Location = new System.Drawing.Point(120, 7);
            this.txtcustname.Name = "txtcustname";
            this.txtcustname.Size = new System.Drawing.Size(200, 24);
            this.txtcustname.TabIndex = 0;
            this.txtcustname.Leave += new System.EventHandler(this.txtcustname_Leave);
            this.txtcustname.Validated += new System.EventHandler(this.txtcustname_Validated);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.Maroon;
            this.Label5.Location = new System.Drawing.Point(8, 36);
            this.Label5.Name = "Label5";
            this.Label5.Text = "Mobile No.";
            // 
            // txtcustmobile
            // 
            this.txtcustmobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustmobile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustmobile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustmobile.Location = new System.Drawing.Point(120, 33);
            this.txtcustmobile.Name = "txtcustmobile";
            this.txtcustmobile.Size = new System.Drawing.Size(200, 24);
            this.txtcustmobile.TabIndex = 1;
            this.txtcustmobile.Leave += new System.EventHandler(this.txtcustmobile_Leave);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.Maroon;
            this.Label6.Location = new System.Drawing.Point(8, 62);
            this.Label6.Name = "Label6";
            this.Label6.Text = "Area";
            // 
            // cmbarea
            // 
            this.cmbarea.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbarea.FormattingEnabled = true;
            this.cmbarea.Location = new System.Drawing.Point(120, 59);
            this.cmbarea.Name = "cmbarea";
            this.cmbarea.Size = new System.Drawing.Size(200, 24);
            this.cmbarea.TabIndex = 2;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Maroon;
            this.Label7.Location = new System.Drawing.Point(8, 88);
            this.Label7.Name = "Label7";
            this.Label7.Text = "Pincode";
            // 
            // cmbpincode
            // 
            this.cmbpincode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbpincode.FormattingEnabled = true;
            this.cmbpincode.Location = new System.Drawing.Point(120, 85);
            this.cmbpincode.Name = "cmbpincode";
            this.cmbpincode.Size = new System.Drawing.Size(150, 24);
            this.cmbpincode.TabIndex = 3;
            // 
            // cmdaddpin
            // 
            this.cmdaddpin.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdaddpin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdaddpin.ForeColor = System.Drawing.Color.White;
            this.cmdaddpin.Location = new System.Drawing.Point(275, 84);
            this.cmdaddpin.Name = "cmdaddpin";
            this.cmdaddpin.Size = new System.Drawing.Size(45, 26);
            this.cmdaddpin.Text = "+";
            this.cmdaddpin.UseVisualStyleBackColor = false;
            this.cmdaddpin.Click += new System.EventHandler(this.cmdaddpin_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.Maroon;
            this.Label8.Location = new System.Drawing.Point(8, 114);
            this.Label8.Name = "Label8";
            this.Label8.Text = "Order Type";
            // 
            // cmbordertype
            // 
            this.cmbordertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbordertype.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbordertype.FormattingEnabled = true;
            this.cmbordertype.Items.AddRange(new object[] {
            "Home Delivery",
            "Counter Sale"});
            this.cmbordertype.Location = new System.Drawing.Point(120, 111);
            this.cmbordertype.Name = "cmbordertype";
            this.cmbordertype.Size = new System.Drawing.Size(150, 24);
            this.cmbordertype.TabIndex = 4;
            // 
            // lbladdress
            // 
            this.lbladdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbladdress.ForeColor = System.Drawing.Color.Red;
            this.lbladdress.Location = new System.Drawing.Point(325, 10);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(125, 50);
            this.lbladdress.Text = "";
            // 
            // cmdaddres
            // 
            this.cmdaddres.BackColor = System.Drawing.Color.DarkOrange;
            this.cmdaddres.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdaddres.ForeColor = System.Drawing.Color.White;
            this.cmdaddres.Visible = false;
            this.cmdaddres.Location = new System.Drawing.Point(325, 63);
            this.cmdaddres.Name = "cmdaddres";
            this.cmdaddres.Size = new System.Drawing.Size(120, 28);
            this.cmdaddres.Text = "Add Address";
            this.cmdaddres.UseVisualStyleBackColor = false;
            this.cmdaddres.Click += new System.EventHandler(this.cmdaddres_Click);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Maroon;
            this.Label9.Location = new System.Drawing.Point(8, 143);
            this.Label9.Name = "Label9";
            this.Label9.Text = "Item Name";
            // 
            // txtitemname
            // 
            this.txtitemname.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitemname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtitemname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemname.Location = new System.Drawing.Point(90, 140);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new System.Drawing.Size(175, 24);
            this.txtitemname.TabIndex = 5;
            this.txtitemname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtitemname_KeyDown);
            this.txtitemname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemname_KeyPress);
            this.txtitemname.Leave += new System.EventHandler(this.txtitemname_Leave);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.Maroon;
            this.Label10.Location = new System.Drawing.Point(270, 143);
            this.Label10.Name = "Label10";
            this.Label10.Text = "Code";
            // 
            // txtitemcode
            // 
            this.txtitemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitemcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtitemcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemcode.Location = new System.Drawing.Point(315, 140);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(130, 24);
            this.txtitemcode.TabIndex = 6;
            this.txtitemcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtitemcode_KeyDown);
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            this.txtitemcode.Leave += new System.EventHandler(this.txtitemcode_Leave);
            // 
            // dgvSellItems
            // 
            this.dgvSellItems.AllowUserToAddRows = true;
            this.dgvSellItems.AllowUserToDeleteRows = false;
            this.dgvSellItems.BackgroundColor = System.Drawing.Color.White;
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
            this.Column11,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column7,
            this.Column5,
            this.Column2,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column12});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSellItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSellItems.EnableHeadersVisualStyles = false;
            this.dgvSellItems.RowHeadersWidth = 4;
            this.dgvSellItems.Location = new System.Drawing.Point(5, 168);
            this.dgvSellItems.Name = "dgvSellItems";
            this.dgvSellItems.Size = new System.Drawing.Size(445, 300);
            this.dgvSellItems.TabIndex = 7;
            this.dgvSellItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellClick);
            this.dgvSellItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellEndEdit);
            this.dgvSellItems.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellLeave);
            this.dgvSellItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSellItems_CellValueChanged);
            this.dgvSellItems.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSellItems_CurrentCellDirtyStateChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(10, 474);
            this.Label1.Name = "Label1";
            this.Label1.Text = "Sub Total";
            // 
            // lblsubtotal
            // 
            this.lblsubtotal.AutoSize = true;
            this.lblsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsubtotal.ForeColor = System.Drawing.Color.Black;
            this.lblsubtotal.Location = new System.Drawing.Point(110, 474);
            this.lblsubtotal.Name = "lblsubtotal";
            this.lblsubtotal.Text = "0.00";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(230, 474);
            this.Label2.Name = "Label2";
            this.Label2.Text = "Tax";
            // 
            // lbltax
            // 
            this.lbltax.AutoSize = true;
            this.lbltax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltax.ForeColor = System.Drawing.Color.Black;
            this.lbltax.Location = new System.Drawing.Point(330, 474);
            this.lbltax.Name = "lbltax";
            this.lbltax.Text = "0.00";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.Color.Black;
            this.Label13.Location = new System.Drawing.Point(10, 496);
            this.Label13.Name = "Label13";
            this.Label13.Text = "Discount";
            // 
            // lbldiscount
            // 
            this.lbldiscount.AutoSize = true;
            this.lbldiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldiscount.ForeColor = System.Drawing.Color.Black;
            this.lbldiscount.Location = new System.Drawing.Point(110, 496);
            this.lbldiscount.Name = "lbldiscount";
            this.lbldiscount.Text = "0.00";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.ForeColor = System.Drawing.Color.Black;
            this.Label20.Location = new System.Drawing.Point(230, 496);
            this.Label20.Name = "Label20";
            this.Label20.Text = "Delivery";
            // 
            // lbldeliverycharge
            // 
            this.lbldeliverycharge.AutoSize = true;
            this.lbldeliverycharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldeliverycharge.ForeColor = System.Drawing.Color.Black;
            this.lbldeliverycharge.Location = new System.Drawing.Point(330, 496);
            this.lbldeliverycharge.Name = "lbldeliverycharge";
            this.lbldeliverycharge.Text = "0.00";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.Label3.Location = new System.Drawing.Point(10, 518);
            this.Label3.Name = "Label3";
            this.Label3.Text = "Total";
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbltotal.Location = new System.Drawing.Point(110, 518);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Text = "0.00";
            // 
            // cmdpay
            // 
            this.cmdpay.BackColor = System.Drawing.Color.Green;
            this.cmdpay.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdpay.ForeColor = System.Drawing.Color.White;
            this.cmdpay.Location = new System.Drawing.Point(5, 552);
            this.cmdpay.Name = "cmdpay";
            this.cmdpay.Size = new System.Drawing.Size(85, 42);
            this.cmdpay.TabIndex = 8;
            this.cmdpay.Text = "Pay";
            this.cmdpay.UseVisualStyleBackColor = false;
            this.cmdpay.Click += new System.EventHandler(this.cmdpay_Click);
            // 
            // cmddiscount
            // 
            this.cmddiscount.BackColor = System.Drawing.Color.SteelBlue;
            this.cmddiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddiscount.ForeColor = System.Drawing.Color.White;
            this.cmddiscount.Location = new System.Drawing.Point(95, 552);
            this.cmddiscount.Name = "cmddiscount";
            this.cmddiscount.Size = new System.Drawing.Size(85, 42);
            this.cmddiscount.Text = "Discount";
            this.cmddiscount.UseVisualStyleBackColor = false;
            this.cmddiscount.Click += new System.EventHandler(this.cmddiscount_Click);
            // 
            // cmddcharge
            // 
            this.cmddcharge.BackColor = System.Drawing.Color.SteelBlue;
            this.cmddcharge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddcharge.ForeColor = System.Drawing.Color.White;
            this.cmddcharge.Location = new System.Drawing.Point(185, 552);
            this.cmddcharge.Name = "cmddcharge";
            this.cmddcharge.Size = new System.Drawing.Size(85, 42);
            this.cmddcharge.Text = "Delivery";
            this.cmddcharge.UseVisualStyleBackColor = false;
            this.cmddcharge.Click += new System.EventHandler(this.cmddcharge_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.BackColor = System.Drawing.Color.DarkOrange;
            this.cmdcancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.ForeColor = System.Drawing.Color.White;
            this.cmdcancel.Location = new System.Drawing.Point(275, 552);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(85, 42);
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.UseVisualStyleBackColor = false;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.BackColor = System.Drawing.Color.DarkOrange;
            this.cmdclear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclear.ForeColor = System.Drawing.Color.White;
            this.cmdclear.Location = new System.Drawing.Point(365, 552);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(85, 42);
            this.cmdclear.Text = "Clear";
            this.cmdclear.UseVisualStyleBackColor = false;
            this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
            // 
            // cmdlastbill
            // 
            this.cmdlastbill.BackColor = System.Drawing.Color.Purple;
            this.cmdlastbill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdlastbill.ForeColor = System.Drawing.Color.White;
            this.cmdlastbill.Location = new System.Drawing.Point(5, 598);
            this.cmdlastbill.Name = "cmdlastbill";
            this.cmdlastbill.Size = new System.Drawing.Size(85, 42);
            this.cmdlastbill.Text = "Last Bill";
            this.cmdlastbill.UseVisualStyleBackColor = false;
            this.cmdlastbill.Click += new System.EventHandler(this.cmdlastbill_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Teal;
            this.button3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(95, 598);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(85, 42);
            this.button3.Text = "Total Display";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Teal;
            this.button4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(185, 598);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(85, 42);
            this.button4.Text = "Welcome";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.Gray;
            this.Button2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.ForeColor = System.Drawing.Color.White;
            this.Button2.Visible = false;
            this.Button2.Location = new System.Drawing.Point(275, 598);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(85, 42);
            this.Button2.Text = "";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Firebrick;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(365, 598);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(85, 42);
            this.cmdclose.Text = "Close";
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // PanelItems
            // 
            this.PanelItems.AutoScroll = true;
            this.PanelItems.BackColor = System.Drawing.Color.White;
            this.PanelItems.Location = new System.Drawing.Point(455, 5);
            this.PanelItems.Name = "PanelItems";
            this.PanelItems.Size = new System.Drawing.Size(710, 635);
            // 
            // PanelCategory
            // 
            this.PanelCategory.AutoScroll = true;
            this.PanelCategory.BackColor = System.Drawing.Color.AliceBlue;
            this.PanelCategory.Location = new System.Drawing.Point(1170, 5);
            this.PanelCategory.Name = "PanelCategory";
            this.PanelCategory.Size = new System.Drawing.Size(190, 520);
            // 
            // lstcategory
            // 
            this.lstcategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstcategory.FormattingEnabled = true;
            this.lstcategory.ItemHeight = 20;
            this.lstcategory.Visible = false;
            this.lstcategory.Location = new System.Drawing.Point(1170, 530);
            this.lstcategory.Name = "lstcategory";
            this.lstcategory.Size = new System.Drawing.Size(190, 60);
            this.lstcategory.SelectedIndexChanged += new System.EventHandler(this.lstcategory_SelectedIndexChanged);
            // 
            // txtautoweight
            // 
            this.txtautoweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtautoweight.ReadOnly = true;
            this.txtautoweight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtautoweight.Location = new System.Drawing.Point(1170, 600);
            this.txtautoweight.Name = "txtautoweight";
            this.txtautoweight.Size = new System.Drawing.Size(110, 30);
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.SteelBlue;
            this.Button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.ForeColor = System.Drawing.Color.White;
            this.Button1.Location = new System.Drawing.Point(1285, 598);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 34);
            this.Button1.Text = "Weight";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // itemname
            // 
            this.itemname.HeaderText = "Item";
            this.itemname.Name = "itemname";
            this.itemname.Width = 150;
            // 
            // Price
            // 
            this.Price.HeaderText = "Rate";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 60;
            // 
            // Quantity
            // 
            this.Quantity.HeaderText = "Qty";
            this.Quantity.Name = "Quantity";
            this.Quantity.Width = 55;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Del";
            this.Delete.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete1;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Width = 32;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Disc";
            this.Column6.Image = global::FruitandVegetablePOSproject.Properties.Resources.edit1;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 32;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Note";
            this.Column11.Image = global::FruitandVegetablePOSproject.Properties.Resources.add;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 32;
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
            this.Column5.HeaderText = "BaseUnit";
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
            // Column12
            // 
            this.Column12.HeaderText = "Extrainfo";
            this.Column12.Name = "Column12";
            this.Column12.Visible = false;
            // 
            // DataGridViewImageColumn1
            // 
            this.DataGridViewImageColumn1.HeaderText = "";
            this.DataGridViewImageColumn1.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete1;
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            // 
            // DataGridViewImageColumn2
            // 
            this.DataGridViewImageColumn2.HeaderText = "";
            this.DataGridViewImageColumn2.Image = global::FruitandVegetablePOSproject.Properties.Resources.edit1;
            this.DataGridViewImageColumn2.Name = "DataGridViewImageColumn2";
            // 
            // DataGridViewImageColumn3
            // 
            this.DataGridViewImageColumn3.HeaderText = "";
            this.DataGridViewImageColumn3.Image = global::FruitandVegetablePOSproject.Properties.Resources.add;
            this.DataGridViewImageColumn3.Name = "DataGridViewImageColumn3";
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 500;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 5000;
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // SellEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 645);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel5);
            this.Controls.Add(this.Paneld);
            this.Controls.Add(this.panelpay);
            this.Controls.Add(this.Panelbhimupi);
            this.Controls.Add(this.Panel6);
            this.Controls.Add(this.panelmanual);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtcustname);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtcustmobile);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmbarea);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.cmbpincode);
            this.Controls.Add(this.cmdaddpin);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.cmbordertype);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.cmdaddres);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtitemname);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.dgvSellItems);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblsubtotal);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.lbltax);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.lbldiscount);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.lbldeliverycharge);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.cmdpay);
            this.Controls.Add(this.cmddiscount);
            this.Controls.Add(this.cmddcharge);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdclear);
            this.Controls.Add(this.cmdlastbill);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.PanelItems);
            this.Controls.Add(this.PanelCategory);
            this.Controls.Add(this.lstcategory);
            this.Controls.Add(this.txtautoweight);
            this.Controls.Add(this.Button1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SellEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sell Entry";
            this.Load += new System.EventHandler(this.SellEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SellEntry_KeyDown);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.Paneld.ResumeLayout(false);
            this.Paneld.PerformLayout();
            this.panelpay.ResumeLayout(false);
            this.panelpay.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.Panelbhimupi.ResumeLayout(false);
            this.Panelbhimupi.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.panelmanual.ResumeLayout(false);
            this.panelmanual.PerformLayout();
            this.PanelItems.ResumeLayout(false);
            this.PanelItems.PerformLayout();
            this.PanelCategory.ResumeLayout(false);
            this.PanelCategory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel6pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
