namespace FruitandVegetablePOSproject.Forms
{
    partial class UnRegister
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button cmdunregister;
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
            this.Label1 = new System.Windows.Forms.Label();
            this.cmdunregister = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(24, 30);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(250, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Release the licence of this computer";
            // 
            // cmdunregister
            // 
            this.cmdunregister.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdunregister.Location = new System.Drawing.Point(170, 70);
            this.cmdunregister.Name = "cmdunregister";
            this.cmdunregister.Size = new System.Drawing.Size(95, 30);
            this.cmdunregister.TabIndex = 1;
            this.cmdunregister.Text = "UnRegister";
            this.cmdunregister.UseVisualStyleBackColor = true;
            this.cmdunregister.Click += new System.EventHandler(this.cmdunregister_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Location = new System.Drawing.Point(275, 70);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(95, 30);
            this.cmdclose.TabIndex = 2;
            this.cmdclose.Text = "Close";
            this.cmdclose.UseVisualStyleBackColor = true;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // UnRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdunregister);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UnRegister";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UnRegister_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
