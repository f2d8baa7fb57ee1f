namespace FruitandVegetablePOSproject.Forms
{
    partial class ApplicationSetting
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtshop;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtcontact;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtphone;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtstreet1;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtstreet2;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtsuburb;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtcity;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txtpincode;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtstate;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.ComboBox cmbcountry;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox cmbcurrency;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtgst;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox txtterms;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtbottom;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox txtthanks;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.RadioButton rbprint1;
        internal System.Windows.Forms.RadioButton rbprint2;
        internal System.Windows.Forms.RadioButton rbprint3;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.Button cmdclose;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSetting));
            this.Label1 = new System.Windows.Forms.Label();
            this.txtshop = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtcontact = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtphone = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtstreet1 = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtstreet2 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtsuburb = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtcity = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtpincode = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtstate = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.cmbcountry = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.cmbcurrency = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtgst = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txtterms = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtbottom = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.txtthanks = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.rbprint1 = new System.Windows.Forms.RadioButton();
            this.rbprint2 = new System.Windows.Forms.RadioButton();
            this.rbprint3 = new System.Windows.Forms.RadioButton();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(110, 43);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 101;
            this.Label1.Text = "Shop Name";
            // 
            // txtshop
            // 
            this.txtshop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtshop.Location = new System.Drawing.Point(240, 40);
            this.txtshop.Name = "txtshop";
            this.txtshop.Size = new System.Drawing.Size(300, 22);
            this.txtshop.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(110, 81);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 102;
            this.Label2.Text = "Contact Name";
            // 
            // txtcontact
            // 
            this.txtcontact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcontact.Location = new System.Drawing.Point(240, 78);
            this.txtcontact.Name = "txtcontact";
            this.txtcontact.Size = new System.Drawing.Size(300, 22);
            this.txtcontact.TabIndex = 2;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(110, 119);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 103;
            this.Label3.Text = "Phone";
            // 
            // txtphone
            // 
            this.txtphone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtphone.Location = new System.Drawing.Point(240, 116);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(300, 22);
            this.txtphone.TabIndex = 3;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(110, 157);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 104;
            this.Label4.Text = "Street 1";
            // 
            // txtstreet1
            // 
            this.txtstreet1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstreet1.Location = new System.Drawing.Point(240, 154);
            this.txtstreet1.Name = "txtstreet1";
            this.txtstreet1.Size = new System.Drawing.Size(300, 22);
            this.txtstreet1.TabIndex = 4;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(110, 195);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 105;
            this.Label5.Text = "Street 2";
            // 
            // txtstreet2
            // 
            this.txtstreet2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstreet2.Location = new System.Drawing.Point(240, 192);
            this.txtstreet2.Name = "txtstreet2";
            this.txtstreet2.Size = new System.Drawing.Size(300, 22);
            this.txtstreet2.TabIndex = 5;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(110, 233);
            this.Label6.Name = "Label6";
            this.Label6.TabIndex = 106;
            this.Label6.Text = "Suburb";
            // 
            // txtsuburb
            // 
            this.txtsuburb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsuburb.Location = new System.Drawing.Point(240, 230);
            this.txtsuburb.Name = "txtsuburb";
            this.txtsuburb.Size = new System.Drawing.Size(300, 22);
            this.txtsuburb.TabIndex = 6;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label7.Location = new System.Drawing.Point(110, 271);
            this.Label7.Name = "Label7";
            this.Label7.TabIndex = 107;
            this.Label7.Text = "City";
            // 
            // txtcity
            // 
            this.txtcity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcity.Location = new System.Drawing.Point(240, 268);
            this.txtcity.Name = "txtcity";
            this.txtcity.Size = new System.Drawing.Size(300, 22);
            this.txtcity.TabIndex = 7;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label8.Location = new System.Drawing.Point(110, 309);
            this.Label8.Name = "Label8";
            this.Label8.TabIndex = 108;
            this.Label8.Text = "Pincode";
            // 
            // txtpincode
            // 
            this.txtpincode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpincode.Location = new System.Drawing.Point(240, 306);
            this.txtpincode.Name = "txtpincode";
            this.txtpincode.Size = new System.Drawing.Size(300, 22);
            this.txtpincode.TabIndex = 8;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label9.Location = new System.Drawing.Point(110, 347);
            this.Label9.Name = "Label9";
            this.Label9.TabIndex = 109;
            this.Label9.Text = "State";
            // 
            // txtstate
            // 
            this.txtstate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstate.Location = new System.Drawing.Point(240, 344);
            this.txtstate.Name = "txtstate";
            this.txtstate.Size = new System.Drawing.Size(300, 22);
            this.txtstate.TabIndex = 9;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label10.Location = new System.Drawing.Point(110, 385);
            this.Label10.Name = "Label10";
            this.Label10.TabIndex = 110;
            this.Label10.Text = "Country";
            // 
            // cmbcountry
            // 
            this.cmbcountry.Items.AddRange(new object[] { "India" });
            this.cmbcountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcountry.FormattingEnabled = true;
            this.cmbcountry.Location = new System.Drawing.Point(240, 382);
            this.cmbcountry.Name = "cmbcountry";
            this.cmbcountry.Size = new System.Drawing.Size(300, 24);
            this.cmbcountry.TabIndex = 10;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label11.Location = new System.Drawing.Point(620, 43);
            this.Label11.Name = "Label11";
            this.Label11.TabIndex = 111;
            this.Label11.Text = "Currency";
            // 
            // cmbcurrency
            // 
            this.cmbcurrency.Items.AddRange(new object[] { "INR", "Rs." });
            this.cmbcurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcurrency.FormattingEnabled = true;
            this.cmbcurrency.Location = new System.Drawing.Point(770, 40);
            this.cmbcurrency.Name = "cmbcurrency";
            this.cmbcurrency.Size = new System.Drawing.Size(300, 24);
            this.cmbcurrency.TabIndex = 11;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label12.Location = new System.Drawing.Point(620, 81);
            this.Label12.Name = "Label12";
            this.Label12.TabIndex = 112;
            this.Label12.Text = "GST No";
            // 
            // txtgst
            // 
            this.txtgst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtgst.Location = new System.Drawing.Point(770, 78);
            this.txtgst.Name = "txtgst";
            this.txtgst.Size = new System.Drawing.Size(300, 22);
            this.txtgst.TabIndex = 12;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label13.Location = new System.Drawing.Point(620, 119);
            this.Label13.Name = "Label13";
            this.Label13.TabIndex = 113;
            this.Label13.Text = "Terms && Conditions";
            // 
            // txtterms
            // 
            this.txtterms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtterms.Location = new System.Drawing.Point(770, 116);
            this.txtterms.Multiline = true;
            this.txtterms.Name = "txtterms";
            this.txtterms.Size = new System.Drawing.Size(300, 98);
            this.txtterms.TabIndex = 13;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label14.Location = new System.Drawing.Point(620, 233);
            this.Label14.Name = "Label14";
            this.Label14.TabIndex = 114;
            this.Label14.Text = "Bottom Tagline";
            // 
            // txtbottom
            // 
            this.txtbottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbottom.Location = new System.Drawing.Point(770, 230);
            this.txtbottom.Name = "txtbottom";
            this.txtbottom.Size = new System.Drawing.Size(300, 22);
            this.txtbottom.TabIndex = 14;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label15.Location = new System.Drawing.Point(620, 271);
            this.Label15.Name = "Label15";
            this.Label15.TabIndex = 115;
            this.Label15.Text = "Thanks Line";
            // 
            // txtthanks
            // 
            this.txtthanks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtthanks.Location = new System.Drawing.Point(770, 268);
            this.txtthanks.Name = "txtthanks";
            this.txtthanks.Size = new System.Drawing.Size(300, 22);
            this.txtthanks.TabIndex = 15;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label16.Location = new System.Drawing.Point(620, 309);
            this.Label16.Name = "Label16";
            this.Label16.TabIndex = 116;
            this.Label16.Text = "Print Style";
            // 
            // rbprint1
            // 
            this.rbprint1.AutoSize = true;
            this.rbprint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbprint1.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbprint1.Location = new System.Drawing.Point(770, 306);
            this.rbprint1.Name = "rbprint1";
            this.rbprint1.TabIndex = 16;
            this.rbprint1.Text = "Print Local";
            this.rbprint1.UseVisualStyleBackColor = true;
            // 
            // rbprint2
            // 
            this.rbprint2.AutoSize = true;
            this.rbprint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbprint2.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbprint2.Location = new System.Drawing.Point(770, 334);
            this.rbprint2.Name = "rbprint2";
            this.rbprint2.TabIndex = 17;
            this.rbprint2.Text = "Print on Display";
            this.rbprint2.UseVisualStyleBackColor = true;
            // 
            // rbprint3
            // 
            this.rbprint3.AutoSize = true;
            this.rbprint3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbprint3.ForeColor = System.Drawing.Color.DarkBlue;
            this.rbprint3.Location = new System.Drawing.Point(770, 362);
            this.rbprint3.Name = "rbprint3";
            this.rbprint3.TabIndex = 18;
            this.rbprint3.Text = "Both";
            this.rbprint3.UseVisualStyleBackColor = true;
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(480, 470);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 19;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(620, 470);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 20;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // ApplicationSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtshop);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtcontact);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtphone);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtstreet1);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtstreet2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtsuburb);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtcity);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txtpincode);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtstate);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.cmbcountry);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.cmbcurrency);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txtgst);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.txtterms);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txtbottom);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.txtthanks);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.rbprint1);
            this.Controls.Add(this.rbprint2);
            this.Controls.Add(this.rbprint3);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ApplicationSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Setting";
            this.Load += new System.EventHandler(this.ApplicationSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
