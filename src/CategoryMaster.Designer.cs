using System.ComponentModel;
using System.Diagnostics;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class CategoryMaster : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryMaster));
            this.cmdimport = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.lblcount = new System.Windows.Forms.Label();
            this.dgcategory = new System.Windows.Forms.DataGrid();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.txtcategory = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)this.dgcategory).BeginInit();
            this.SuspendLayout();
            // 
            // cmdimport
            // 
            this.cmdimport.BackColor = System.Drawing.Color.Purple;
            this.cmdimport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimport.ForeColor = System.Drawing.Color.White;
            this.cmdimport.Location = new System.Drawing.Point(373, 436);
            this.cmdimport.Name = "cmdimport";
            this.cmdimport.Size = new System.Drawing.Size(100, 75);
            this.cmdimport.TabIndex = 137;
            this.cmdimport.Text = "Import";
            this.cmdimport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdimport.UseVisualStyleBackColor = false;
            this.cmdimport.Click += new System.EventHandler(this.cmdimport_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(538, 436);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 133;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(315, 72);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 136;
            this.lblcount.Text = "<>";
            // 
            // dgcategory
            // 
            this.dgcategory.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgcategory.DataMember = "";
            this.dgcategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgcategory.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgcategory.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgcategory.Location = new System.Drawing.Point(188, 92);
            this.dgcategory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgcategory.Name = "dgcategory";
            this.dgcategory.PreferredColumnWidth = 160;
            this.dgcategory.ReadOnly = true;
            this.dgcategory.RowHeaderWidth = 20;
            this.dgcategory.Size = new System.Drawing.Size(205, 324);
            this.dgcategory.TabIndex = 134;
            this.dgcategory.Click += new System.EventHandler(this.dgcategory_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.BackColor = System.Drawing.Color.Crimson;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.White;
            this.cmddelete.Location = new System.Drawing.Point(263, 436);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 132;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.BackColor = System.Drawing.Color.Crimson;
            this.cmdadd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.White;
            this.cmdadd.Location = new System.Drawing.Point(45, 436);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(100, 75);
            this.cmdadd.TabIndex = 130;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdadd.UseVisualStyleBackColor = false;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.BackColor = System.Drawing.Color.Crimson;
            this.cmdsave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.White;
            this.cmdsave.Location = new System.Drawing.Point(154, 436);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(100, 75);
            this.cmdsave.TabIndex = 131;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.UseVisualStyleBackColor = false;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // txtcategory
            // 
            this.txtcategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcategory.Location = new System.Drawing.Point(188, 36);
            this.txtcategory.Name = "txtcategory";
            this.txtcategory.Size = new System.Drawing.Size(177, 22);
            this.txtcategory.TabIndex = 129;
            this.txtcategory.Validated += new System.EventHandler(this.txtcategory_Validated);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(111, 36);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(63, 16);
            this.Label3.TabIndex = 135;
            this.Label3.Text = "Category";
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // CategoryMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdimport);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgcategory);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.txtcategory);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CategoryMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Category Master";
            this.Load += new System.EventHandler(this.CategoryMaster_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgcategory).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Button cmdimport;
        internal Button cmdclose;
        internal Label lblcount;
        internal DataGrid dgcategory;
        internal Button cmddelete;
        internal Button cmdadd;
        internal Button cmdsave;
        internal TextBox txtcategory;
        internal Label Label3;
        internal OpenFileDialog OpenFileDialog1;
    }
}
