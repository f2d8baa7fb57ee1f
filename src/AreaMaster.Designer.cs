namespace FruitandVegetablePOSproject.Forms
{
    partial class AreaMaster
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label lblcount;
        internal System.Windows.Forms.DataGrid dgarea;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmddelete;
        internal System.Windows.Forms.Button cmdadd;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.TextBox txtarea;
        internal System.Windows.Forms.Label Label3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AreaMaster));
            this.lblcount = new System.Windows.Forms.Label();
            this.dgarea = new System.Windows.Forms.DataGrid();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.txtarea = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgarea)).BeginInit();
            this.SuspendLayout();
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(329, 62);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 135;
            this.lblcount.Text = "<>";
            // 
            // dgarea
            // 
            this.dgarea.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgarea.DataMember = "";
            this.dgarea.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgarea.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgarea.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgarea.Location = new System.Drawing.Point(202, 82);
            this.dgarea.Margin = new System.Windows.Forms.Padding(4);
            this.dgarea.Name = "dgarea";
            this.dgarea.PreferredColumnWidth = 160;
            this.dgarea.ReadOnly = true;
            this.dgarea.RowHeaderWidth = 20;
            this.dgarea.Size = new System.Drawing.Size(199, 324);
            this.dgarea.TabIndex = 133;
            this.dgarea.Click += new System.EventHandler(this.dgarea_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(436, 430);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 132;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.Blue;
            this.cmddelete.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete;
            this.cmddelete.Location = new System.Drawing.Point(236, 430);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(65, 75);
            this.cmddelete.TabIndex = 131;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.Blue;
            this.cmdadd.Image = global::FruitandVegetablePOSproject.Properties.Resources.add2;
            this.cmdadd.Location = new System.Drawing.Point(48, 430);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(65, 75);
            this.cmdadd.TabIndex = 129;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(142, 430);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 130;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // txtarea
            // 
            this.txtarea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtarea.Location = new System.Drawing.Point(202, 26);
            this.txtarea.Name = "txtarea";
            this.txtarea.Size = new System.Drawing.Size(177, 22);
            this.txtarea.TabIndex = 128;
            this.txtarea.Validated += new System.EventHandler(this.txtarea_Validated);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(125, 26);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 16);
            this.Label3.TabIndex = 134;
            this.Label3.Text = "Area Name";
            // 
            // AreaMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgarea);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.txtarea);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AreaMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Area Master";
            this.Load += new System.EventHandler(this.AreaMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgarea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
