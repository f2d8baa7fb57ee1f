namespace FruitandVegetablePOSproject.Forms
{
    partial class TraySetting
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.TextBox txtid;
        internal System.Windows.Forms.CheckBox chkactive;
        internal System.Windows.Forms.CheckBox chkoneitem;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtcashier;
        internal System.Windows.Forms.TextBox txtfootermsg;
        internal System.Windows.Forms.TextBox txtfooterwebsite;
        internal System.Windows.Forms.TextBox txturl;
        internal System.Windows.Forms.TextBox txtwelcometime;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraySetting));
            this.txtid = new System.Windows.Forms.TextBox();
            this.chkactive = new System.Windows.Forms.CheckBox();
            this.chkoneitem = new System.Windows.Forms.CheckBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtcashier = new System.Windows.Forms.TextBox();
            this.txtfootermsg = new System.Windows.Forms.TextBox();
            this.txtfooterwebsite = new System.Windows.Forms.TextBox();
            this.txturl = new System.Windows.Forms.TextBox();
            this.txtwelcometime = new System.Windows.Forms.TextBox();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(470, 20);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 0;
            this.txtid.Visible = false;
            // 
            // chkactive
            // 
            this.chkactive.AutoSize = true;
            this.chkactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkactive.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkactive.Location = new System.Drawing.Point(150, 20);
            this.chkactive.Name = "chkactive";
            this.chkactive.TabIndex = 1;
            this.chkactive.Text = "Display Active";
            this.chkactive.UseVisualStyleBackColor = true;
            // 
            // chkoneitem
            // 
            this.chkoneitem.AutoSize = true;
            this.chkoneitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkoneitem.ForeColor = System.Drawing.Color.DarkBlue;
            this.chkoneitem.Location = new System.Drawing.Point(300, 20);
            this.chkoneitem.Name = "chkoneitem";
            this.chkoneitem.TabIndex = 2;
            this.chkoneitem.Text = "One Item Mode";
            this.chkoneitem.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(20, 70);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Cashier";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(20, 105);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Footer Message";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(20, 140);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Footer Website";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(20, 175);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Display URL";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(20, 210);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 7;
            this.Label5.Text = "Welcome Time (ms)";
            // 
            // txtcashier
            // 
            this.txtcashier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcashier.Location = new System.Drawing.Point(150, 70);
            this.txtcashier.Name = "txtcashier";
            this.txtcashier.Size = new System.Drawing.Size(300, 22);
            this.txtcashier.TabIndex = 8;
            // 
            // txtfootermsg
            // 
            this.txtfootermsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfootermsg.Location = new System.Drawing.Point(150, 105);
            this.txtfootermsg.Name = "txtfootermsg";
            this.txtfootermsg.Size = new System.Drawing.Size(300, 22);
            this.txtfootermsg.TabIndex = 9;
            // 
            // txtfooterwebsite
            // 
            this.txtfooterwebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtfooterwebsite.Location = new System.Drawing.Point(150, 140);
            this.txtfooterwebsite.Name = "txtfooterwebsite";
            this.txtfooterwebsite.Size = new System.Drawing.Size(300, 22);
            this.txtfooterwebsite.TabIndex = 10;
            // 
            // txturl
            // 
            this.txturl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txturl.Location = new System.Drawing.Point(150, 175);
            this.txturl.Name = "txturl";
            this.txturl.Size = new System.Drawing.Size(300, 22);
            this.txturl.TabIndex = 11;
            // 
            // txtwelcometime
            // 
            this.txtwelcometime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtwelcometime.Location = new System.Drawing.Point(150, 210);
            this.txtwelcometime.Name = "txtwelcometime";
            this.txtwelcometime.Size = new System.Drawing.Size(300, 22);
            this.txtwelcometime.TabIndex = 12;
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(150, 260);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 13;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(250, 260);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 14;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // TraySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.chkactive);
            this.Controls.Add(this.chkoneitem);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtcashier);
            this.Controls.Add(this.txtfootermsg);
            this.Controls.Add(this.txtfooterwebsite);
            this.Controls.Add(this.txturl);
            this.Controls.Add(this.txtwelcometime);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TraySetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display Setting";
            this.Load += new System.EventHandler(this.TraySetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
