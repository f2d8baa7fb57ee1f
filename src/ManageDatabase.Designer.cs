namespace FruitandVegetablePOSproject.Forms
{
    partial class ManageDatabase
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Button cmdbackup;
        internal System.Windows.Forms.Button cmdrestore;
        internal System.Windows.Forms.Button cmdfresh;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageDatabase));
            this.cmdbackup = new System.Windows.Forms.Button();
            this.cmdrestore = new System.Windows.Forms.Button();
            this.cmdfresh = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdbackup
            // 
            this.cmdbackup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdbackup.ForeColor = System.Drawing.Color.Blue;
            this.cmdbackup.Location = new System.Drawing.Point(100, 60);
            this.cmdbackup.Margin = new System.Windows.Forms.Padding(4);
            this.cmdbackup.Name = "cmdbackup";
            this.cmdbackup.Size = new System.Drawing.Size(120, 75);
            this.cmdbackup.TabIndex = 1;
            this.cmdbackup.Text = "BackUp";
            this.cmdbackup.Click += new System.EventHandler(this.cmdbackup_Click);
            // 
            // cmdrestore
            // 
            this.cmdrestore.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdrestore.ForeColor = System.Drawing.Color.Blue;
            this.cmdrestore.Location = new System.Drawing.Point(260, 60);
            this.cmdrestore.Margin = new System.Windows.Forms.Padding(4);
            this.cmdrestore.Name = "cmdrestore";
            this.cmdrestore.Size = new System.Drawing.Size(120, 75);
            this.cmdrestore.TabIndex = 2;
            this.cmdrestore.Text = "Restore";
            this.cmdrestore.Click += new System.EventHandler(this.cmdrestore_Click);
            // 
            // cmdfresh
            // 
            this.cmdfresh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdfresh.ForeColor = System.Drawing.Color.Blue;
            this.cmdfresh.Location = new System.Drawing.Point(420, 60);
            this.cmdfresh.Margin = new System.Windows.Forms.Padding(4);
            this.cmdfresh.Name = "cmdfresh";
            this.cmdfresh.Size = new System.Drawing.Size(120, 75);
            this.cmdfresh.TabIndex = 3;
            this.cmdfresh.Text = "Fresh";
            this.cmdfresh.Click += new System.EventHandler(this.cmdfresh_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(580, 60);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 4;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // ManageDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdbackup);
            this.Controls.Add(this.cmdrestore);
            this.Controls.Add(this.cmdfresh);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManageDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BackUp / Restore / Fresh";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
