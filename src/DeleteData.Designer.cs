namespace FruitandVegetablePOSproject.Forms
{
    partial class DeleteData
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button cmddelete;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteData));
            this.Label3 = new System.Windows.Forms.Label();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(48, 40);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 10;
            this.Label3.Text = "Deletes every sale, purchase, receipt, stock and customer ledger. Masters and settings are kept.";
            // 
            // cmddelete
            // 
            this.cmddelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.Blue;
            this.cmddelete.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete;
            this.cmddelete.Location = new System.Drawing.Point(150, 90);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(65, 75);
            this.cmddelete.TabIndex = 1;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(300, 90);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 2;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // DeleteData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeleteData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
