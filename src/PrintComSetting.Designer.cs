namespace FruitandVegetablePOSproject.Forms
{
    partial class PrintComSetting
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.ComboBox cmbreceiptsize;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cmbcomport;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbbaudrate;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbparity;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbdatabits;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cmbstopbits;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox cmbhandshake;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtconsread;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txtdigits;
        internal System.Windows.Forms.Label Label9;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintComSetting));
            this.cmbreceiptsize = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbcomport = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbbaudrate = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbparity = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmbdatabits = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbstopbits = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cmbhandshake = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtconsread = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtdigits = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(60, 33);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 100;
            this.Label1.Text = "Receipt Size (inch)";
            // 
            // cmbreceiptsize
            // 
            this.cmbreceiptsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbreceiptsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbreceiptsize.FormattingEnabled = true;
            this.cmbreceiptsize.Items.AddRange(new object[] { "2", "3", "4" });
            this.cmbreceiptsize.Location = new System.Drawing.Point(210, 30);
            this.cmbreceiptsize.Name = "cmbreceiptsize";
            this.cmbreceiptsize.Size = new System.Drawing.Size(177, 24);
            this.cmbreceiptsize.TabIndex = 0;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(60, 65);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 101;
            this.Label2.Text = "Com Port";
            // 
            // cmbcomport
            // 
            this.cmbcomport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcomport.FormattingEnabled = true;
            this.cmbcomport.Location = new System.Drawing.Point(210, 62);
            this.cmbcomport.Name = "cmbcomport";
            this.cmbcomport.Size = new System.Drawing.Size(177, 24);
            this.cmbcomport.TabIndex = 1;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(60, 97);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 102;
            this.Label3.Text = "Baud Rate";
            // 
            // cmbbaudrate
            // 
            this.cmbbaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbbaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbaudrate.FormattingEnabled = true;
            this.cmbbaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.cmbbaudrate.Location = new System.Drawing.Point(210, 94);
            this.cmbbaudrate.Name = "cmbbaudrate";
            this.cmbbaudrate.Size = new System.Drawing.Size(177, 24);
            this.cmbbaudrate.TabIndex = 2;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(60, 129);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 103;
            this.Label4.Text = "Parity";
            // 
            // cmbparity
            // 
            this.cmbparity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbparity.FormattingEnabled = true;
            this.cmbparity.Location = new System.Drawing.Point(210, 126);
            this.cmbparity.Name = "cmbparity";
            this.cmbparity.Size = new System.Drawing.Size(177, 24);
            this.cmbparity.TabIndex = 3;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(60, 161);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 104;
            this.Label5.Text = "Data Bits";
            // 
            // cmbdatabits
            // 
            this.cmbdatabits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbdatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdatabits.FormattingEnabled = true;
            this.cmbdatabits.Items.AddRange(new object[] { "5", "6", "7", "8" });
            this.cmbdatabits.Location = new System.Drawing.Point(210, 158);
            this.cmbdatabits.Name = "cmbdatabits";
            this.cmbdatabits.Size = new System.Drawing.Size(177, 24);
            this.cmbdatabits.TabIndex = 4;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(60, 193);
            this.Label6.Name = "Label6";
            this.Label6.TabIndex = 105;
            this.Label6.Text = "Stop Bits";
            // 
            // cmbstopbits
            // 
            this.cmbstopbits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbstopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstopbits.FormattingEnabled = true;
            this.cmbstopbits.Location = new System.Drawing.Point(210, 190);
            this.cmbstopbits.Name = "cmbstopbits";
            this.cmbstopbits.Size = new System.Drawing.Size(177, 24);
            this.cmbstopbits.TabIndex = 5;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label7.Location = new System.Drawing.Point(60, 225);
            this.Label7.Name = "Label7";
            this.Label7.TabIndex = 106;
            this.Label7.Text = "Handshake";
            // 
            // cmbhandshake
            // 
            this.cmbhandshake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbhandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhandshake.FormattingEnabled = true;
            this.cmbhandshake.Location = new System.Drawing.Point(210, 222);
            this.cmbhandshake.Name = "cmbhandshake";
            this.cmbhandshake.Size = new System.Drawing.Size(177, 24);
            this.cmbhandshake.TabIndex = 6;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label8.Location = new System.Drawing.Point(60, 257);
            this.Label8.Name = "Label8";
            this.Label8.TabIndex = 107;
            this.Label8.Text = "Consecutive Reads";
            // 
            // txtconsread
            // 
            this.txtconsread.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtconsread.Location = new System.Drawing.Point(210, 254);
            this.txtconsread.Name = "txtconsread";
            this.txtconsread.Size = new System.Drawing.Size(177, 24);
            this.txtconsread.TabIndex = 7;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label9.Location = new System.Drawing.Point(60, 289);
            this.Label9.Name = "Label9";
            this.Label9.TabIndex = 108;
            this.Label9.Text = "Digits";
            // 
            // txtdigits
            // 
            this.txtdigits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdigits.Location = new System.Drawing.Point(210, 286);
            this.txtdigits.Name = "txtdigits";
            this.txtdigits.Size = new System.Drawing.Size(177, 24);
            this.txtdigits.TabIndex = 8;
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(210, 330);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 20;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(322, 330);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 21;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // PrintComSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmbreceiptsize);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmbcomport);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmbbaudrate);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmbparity);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmbdatabits);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.cmbstopbits);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmbhandshake);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtconsread);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txtdigits);
            this.Controls.Add(this.Label9);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrintComSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printer and Com Port Setting";
            this.Load += new System.EventHandler(this.PrintComSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
