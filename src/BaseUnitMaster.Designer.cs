namespace FruitandVegetablePOSproject.Forms
{
    partial class BaseUnitMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseUnitMaster));
            this.lblcount = new System.Windows.Forms.Label();
            this.dgbaseunit = new System.Windows.Forms.DataGrid();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.txtbaseunit = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgbaseunit)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(271, 52);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 134;
            this.lblcount.Text = "<>";
            // 
            // dgbaseunit
            // 
            this.dgbaseunit.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgbaseunit.DataMember = "";
            this.dgbaseunit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgbaseunit.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgbaseunit.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgbaseunit.Location = new System.Drawing.Point(144, 72);
            this.dgbaseunit.Margin = new System.Windows.Forms.Padding(4);
            this.dgbaseunit.Name = "dgbaseunit";
            this.dgbaseunit.PreferredColumnWidth = 160;
            this.dgbaseunit.ReadOnly = true;
            this.dgbaseunit.RowHeaderWidth = 20;
            this.dgbaseunit.Size = new System.Drawing.Size(205, 324);
            this.dgbaseunit.TabIndex = 132;
            this.dgbaseunit.Click += new System.EventHandler(this.dgbaseunit_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(499, 423);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 131;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.White;
            this.cmddelete.Location = new System.Drawing.Point(239, 423);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 130;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdadd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.White;
            this.cmdadd.Location = new System.Drawing.Point(22, 423);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(100, 75);
            this.cmdadd.TabIndex = 128;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdadd.UseVisualStyleBackColor = false;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdsave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.White;
            this.cmdsave.Location = new System.Drawing.Point(130, 423);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(100, 75);
            this.cmdsave.TabIndex = 129;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.UseVisualStyleBackColor = false;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // txtbaseunit
            // 
            this.txtbaseunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbaseunit.Location = new System.Drawing.Point(144, 22);
            this.txtbaseunit.Name = "txtbaseunit";
            this.txtbaseunit.Size = new System.Drawing.Size(177, 22);
            this.txtbaseunit.TabIndex = 127;
            this.txtbaseunit.Validated += new System.EventHandler(this.txtbaseunit_Validated);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(67, 22);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(66, 16);
            this.Label3.TabIndex = 133;
            this.Label3.Text = "Base Unit";
            // 
            // BaseUnitMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgbaseunit);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.txtbaseunit);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseUnitMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Base Unit Master";
            this.Load += new System.EventHandler(this.BaseUnitMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgbaseunit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblcount;
        internal System.Windows.Forms.DataGrid dgbaseunit;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmddelete;
        internal System.Windows.Forms.Button cmdadd;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.TextBox txtbaseunit;
        internal System.Windows.Forms.Label Label3;
    }
}
