namespace FruitandVegetablePOSproject.Forms
{
    partial class ItemSequence
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbcategory;
        internal System.Windows.Forms.Label lblcount;
        internal System.Windows.Forms.DataGridView dgvitems;
        internal System.Windows.Forms.Button cmdup;
        internal System.Windows.Forms.Button cmddown;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSequence));
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbcategory = new System.Windows.Forms.ComboBox();
            this.lblcount = new System.Windows.Forms.Label();
            this.dgvitems = new System.Windows.Forms.DataGridView();
            this.cmdup = new System.Windows.Forms.Button();
            this.cmddown = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvitems)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCellStyle
            // 
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(48, 29);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 10;
            this.Label3.Text = "Category";
            // 
            // cmbcategory
            // 
            this.cmbcategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcategory.FormattingEnabled = true;
            this.cmbcategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcategory.Location = new System.Drawing.Point(130, 26);
            this.cmbcategory.Name = "cmbcategory";
            this.cmbcategory.Size = new System.Drawing.Size(260, 24);
            this.cmbcategory.TabIndex = 1;
            this.cmbcategory.SelectedIndexChanged += new System.EventHandler(this.cmbcategory_SelectedIndexChanged);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(420, 29);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 11;
            this.lblcount.Text = "<>";
            // 
            // dgvitems
            // 
            this.dgvitems.AllowUserToAddRows = false;
            this.dgvitems.AllowUserToDeleteRows = false;
            this.dgvitems.BackgroundColor = System.Drawing.Color.White;
            this.dgvitems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvitems.DefaultCellStyle = gridCellStyle;
            this.dgvitems.Location = new System.Drawing.Point(48, 62);
            this.dgvitems.MultiSelect = false;
            this.dgvitems.Name = "dgvitems";
            this.dgvitems.ReadOnly = true;
            this.dgvitems.RowHeadersWidth = 20;
            this.dgvitems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvitems.Size = new System.Drawing.Size(500, 360);
            this.dgvitems.TabIndex = 2;
            // 
            // cmdup
            // 
            this.cmdup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdup.ForeColor = System.Drawing.Color.Blue;
            this.cmdup.Location = new System.Drawing.Point(570, 150);
            this.cmdup.Margin = new System.Windows.Forms.Padding(4);
            this.cmdup.Name = "cmdup";
            this.cmdup.Size = new System.Drawing.Size(65, 75);
            this.cmdup.TabIndex = 3;
            this.cmdup.Text = "Up";
            this.cmdup.Click += new System.EventHandler(this.cmdup_Click);
            // 
            // cmddown
            // 
            this.cmddown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddown.ForeColor = System.Drawing.Color.Blue;
            this.cmddown.Location = new System.Drawing.Point(570, 240);
            this.cmddown.Margin = new System.Windows.Forms.Padding(4);
            this.cmddown.Name = "cmddown";
            this.cmddown.Size = new System.Drawing.Size(65, 75);
            this.cmddown.TabIndex = 4;
            this.cmddown.Text = "Down";
            this.cmddown.Click += new System.EventHandler(this.cmddown_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.Blue;
            this.cmdsave.Image = global::FruitandVegetablePOSproject.Properties.Resources.save;
            this.cmdsave.Location = new System.Drawing.Point(200, 440);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(65, 75);
            this.cmdsave.TabIndex = 5;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.Blue;
            this.cmdclose.Image = global::FruitandVegetablePOSproject.Properties.Resources.close;
            this.cmdclose.Location = new System.Drawing.Point(340, 440);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(65, 75);
            this.cmdclose.TabIndex = 6;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // ItemSequence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmbcategory);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgvitems);
            this.Controls.Add(this.cmdup);
            this.Controls.Add(this.cmddown);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ItemSequence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Sequence";
            this.Load += new System.EventHandler(this.ItemSequence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvitems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
