namespace FruitandVegetablePOSproject.Forms
{
    partial class SalesSummary
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.DateTimePicker dtpdatefrom;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.DateTimePicker dtpdateto;
        internal System.Windows.Forms.Button cmdsearch;
        internal System.Windows.Forms.DataGridView dgvsales;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.Button cmdexcel;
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesSummary));
            this.Label1 = new System.Windows.Forms.Label();
            this.dtpdatefrom = new System.Windows.Forms.DateTimePicker();
            this.Label2 = new System.Windows.Forms.Label();
            this.dtpdateto = new System.Windows.Forms.DateTimePicker();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.dgvsales = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).BeginInit();
            this.SuspendLayout();
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(20, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(44, 18);
            this.Label1.Text = "From :";
            this.Label1.TabIndex = 201;
            // 
            // dtpdatefrom
            // 
            this.dtpdatefrom.CustomFormat = "yyyy-MM-dd";
            this.dtpdatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdatefrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdatefrom.Location = new System.Drawing.Point(75, 12);
            this.dtpdatefrom.Name = "dtpdatefrom";
            this.dtpdatefrom.Size = new System.Drawing.Size(120, 22);
            this.dtpdatefrom.TabIndex = 202;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(220, 14);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(30, 18);
            this.Label2.Text = "To :";
            this.Label2.TabIndex = 203;
            // 
            // dtpdateto
            // 
            this.dtpdateto.CustomFormat = "yyyy-MM-dd";
            this.dtpdateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpdateto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdateto.Location = new System.Drawing.Point(260, 12);
            this.dtpdateto.Name = "dtpdateto";
            this.dtpdateto.Size = new System.Drawing.Size(120, 22);
            this.dtpdateto.TabIndex = 204;
            // 
            // cmdsearch
            // 
            this.cmdsearch.BackColor = System.Drawing.Color.SeaGreen;
            this.cmdsearch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsearch.ForeColor = System.Drawing.Color.White;
            this.cmdsearch.Location = new System.Drawing.Point(405, 8);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(100, 32);
            this.cmdsearch.Text = "Show";
            this.cmdsearch.UseVisualStyleBackColor = false;
            this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
            this.cmdsearch.TabIndex = 205;
            // 
            // dgvsales
            // 
            this.dgvsales.AllowUserToAddRows = false;
            this.dgvsales.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvsales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2 });
            this.dgvsales.Location = new System.Drawing.Point(12, 50);
            this.dgvsales.Name = "dgvsales";
            this.dgvsales.ReadOnly = true;
            this.dgvsales.RowHeadersWidth = 20;
            this.dgvsales.Size = new System.Drawing.Size(1246, 430);
            this.dgvsales.TabIndex = 206;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Description";
            this.Column1.Name = "Column1";
            this.Column1.Width = 250;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Amount";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = System.Drawing.Color.Magenta;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(448, 548);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.Text = "Export";
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            this.cmdexcel.TabIndex = 207;
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(787, 548);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.Text = "Close";
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            this.cmdclose.TabIndex = 208;
            // 
            // SalesSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1284, 749);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.dtpdatefrom);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.dtpdateto);
            this.Controls.Add(this.cmdsearch);
            this.Controls.Add(this.dgvsales);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SalesSummary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Summary";
            this.Load += new System.EventHandler(this.SalesSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
