/*
 * A purchase report window lists purchases joined to vendor names in an upper grid and shows the
 * product lines of a clicked purchase in a lower grid. Vendor, item name and item code boxes get
 * autocomplete lists from the database on load, and Search rebuilds the shared query string that
 * ShowGrid runs. Export runs that same query again, then reads the purchase ids shown in the upper
 * grid to fetch their product lines, and writes both sets as two sheets of a new workbook on the
 * desktop.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace FruitandVegetablePOSproject.Forms
{
	public class PurchaseDisplay : Form
	{
		/// <summary>
		/// Current header query; ShowGrid and the export both run it, so it must be set before
		/// either is called.
		/// </summary>
		private string query;
		private string searchstr;
		private int pos;
		private int purchaseId;
		/// <summary>
		/// Row count from the last successful ShowGrid; FindSearchEntries reads this many rows from
		/// the upper grid.
		/// </summary>
		private int tot;
		private System.Windows.Forms.AutoCompleteStringCollection vendorNames = new System.Windows.Forms.AutoCompleteStringCollection();
		private System.Windows.Forms.AutoCompleteStringCollection itemNames = new System.Windows.Forms.AutoCompleteStringCollection();
		private System.Windows.Forms.AutoCompleteStringCollection itemCodes = new System.Windows.Forms.AutoCompleteStringCollection();
		private System.ComponentModel.IContainer components;
		internal Button cmdsearch;
		internal Button cmdclear;
		internal Button cmdexcel;
		internal Button cmdclose;
		internal Label Label10;
		internal TextBox txtitemcode;
		internal Label Label9;
		internal TextBox txtitemname;
		internal Label Label2;
		internal TextBox txtvendname;
		internal Label lblcount1;
		internal Label lblcount;
		internal DataGrid dgpurchaseproduct;
		internal DataGrid dgpurchase;
		public PurchaseDisplay()
		{
			InitializeComponent();
		}
		public void FillItemName(System.Windows.Forms.AutoCompleteStringCollection dc)
		{
			// Each Fill method adds one string per row of column 0; a null table adds nothing.
			DataTable dataTable = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}
		public void FillItemCode(System.Windows.Forms.AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select prdid from product order by prdid");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}
		public void FillVendor(System.Windows.Forms.AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select vend_namenew from vendor order by vend_namenew");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}
		private void PurchaseDisplay_Load(object sender, EventArgs e)
		{
                        FillVendor(this.vendorNames);
			txtvendname.AutoCompleteCustomSource = this.vendorNames;
			FillItemName(this.itemNames);
			this.txtitemname.AutoCompleteCustomSource = this.itemNames;
			this.FillItemCode(this.itemCodes);
			this.txtitemcode.AutoCompleteCustomSource = this.itemCodes;
			// The query must be assigned before ShowGrid, which reads it.
			this.query = "select purchase.id as PurchaseId, purchase.pbill_id as InvoiceNo, purchase.ppayment_date as PurchaseDate, vendor.vend_namenew as VendorName, purchase.pgrand_total as PurchaseTotal from purchase, vendor where purchase.vendor=vendor.id order by purchase.id";
			this.ShowGrid();
		}
		
		/// <summary>
		/// Any exception, including reading Rows from a null table, is caught and shown in a
		/// message box, and the grid, count label and tot then keep their old values.
		/// </summary>
		private void ShowGrid()
		{
			try
			{
				DataTable dataTable = DatabaseProvider.Select(this.query);
				this.lblcount.Text = dataTable.Rows.Count.ToString() + " Records";
				this.dgpurchase.DataSource = dataTable;
				this.tot = dataTable.Rows.Count;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Show Grid Error");
			}
		}
		private void cmdclear_Click(object sender, EventArgs e)
		{
			this.txtvendname.Clear();
			this.txtitemname.Clear();
			this.txtitemcode.Clear();
			// Restores the unfiltered load query, so Clear shows every purchase again.
			this.query = "select purchase.id as PurchaseId, purchase.pbill_id as InvoiceNo, purchase.ppayment_date as PurchaseDate, vendor.vend_namenew as VendorName, purchase.pgrand_total as PurchaseTotal from purchase, vendor where purchase.vendor=vendor.id order by purchase.id";
			this.ShowGrid();
			this.dgpurchaseproduct.DataSource = null;
			this.dgpurchaseproduct.Visible = true;
			this.lblcount1.Text = "0 Records";
		}
		private void cmdclose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void dgpurchase_Click(object sender, EventArgs e)
		{
			try
			{
				// Column 0 of the clicked row holds PurchaseId, which keys the product-line query;
				// any error here is caught and leaves both grids unchanged.
				this.pos = this.dgpurchase.CurrentCell.RowNumber;
				this.purchaseId = Convert.ToInt32(this.dgpurchase[this.pos, 0]?.ToString());
				DataTable dataTable = DatabaseProvider.Select(string.Concat(new object[]
				{
					"Select purchase as PurchaseId, pitmid as ItemCode, pitem_name as Itemname, pitem_qty as Quantity, pbaseunt as Unit, pitem_price as Price, pitem_ttl_price as TotalPrice from purchaseproduct where purchase=",
					this.purchaseId
				}));
				this.dgpurchaseproduct.DataSource = dataTable;
				this.dgpurchaseproduct.Visible = true;
				this.lblcount1.Text = dataTable.Rows.Count.ToString() + " Records";
			}
			catch (Exception)
			{
			}
		}
		private void cmdsearch_Click(object sender, EventArgs e)
		{
			try
			{
				// The inner join to purchaseproduct means only purchases with at least one product
				// row can match, and distinct removes the duplicates that several lines of one
				// purchase would produce.
				this.query = "select distinct(purchase.id) as PurchaseId, purchase.pbill_id as InvoiceNo, purchase.ppayment_date as PurchaseDate, vendor.vend_namenew as VendorName, purchase.pgrand_total as PurchaseTotal from purchase, purchaseproduct, vendor where purchase.id=purchaseproduct.purchase and purchase.vendor=vendor.id";
				// Each non-empty box adds an exact-equality filter with single quotes doubled. For
				// example, vendor O'Neil becomes vend_namenew ='O''Neil'.
				if (!string.IsNullOrEmpty(this.txtvendname.Text.ToString()))
				{
					this.query = this.query + " and vendor.vend_namenew ='" + this.txtvendname.Text.ToString().Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(this.txtitemname.Text.ToString()))
				{
					this.query = this.query + " and purchaseproduct.pitem_name ='" + this.txtitemname.Text.ToString().Replace("'", "''") + "'";
				}
				if (!string.IsNullOrEmpty(this.txtitemcode.Text.ToString()))
				{
					this.query = this.query + " and purchaseproduct.pitmid ='" + this.txtitemcode.Text.ToString().Replace("'", "''") + "'";
				}
				this.ShowGrid();
			}
			catch (Exception)
			{
			}
		}
		private void FindSearchEntries()
		{
			try
			{
				// Builds a quoted id list for an IN clause. For example, grid ids 5 and 7 give
				// '5','7','0'. The trailing '0' keeps the list non-empty when tot is 0.
				this.searchstr = "";
				for (int i = 0; i < this.tot; i++)
				{
					this.searchstr = this.searchstr + "'" + this.dgpurchase[i, 0].ToString() + "',";
				}
				this.searchstr += "'0'";
			}
			catch (Exception)
			{
			}
		}
		private void cmdexcel_Click(object sender, EventArgs e)
		{
			try
			{
				// The query is run again, not read from the grid, so the header sheet follows the
				// current search filter.
				DataTable dt = DatabaseProvider.Select(this.query);
				if (dt == null)
				{
					System.Windows.Forms.MessageBox.Show("data not found");
					return;
				}
				int suffix = 1;
				// Day and month are not zero-padded. If Purchase_D-M-Y.xlsx already exists, the
				// loop tries Purchase_D-M-Y_1.xlsx, then _2, until it finds a free name.
				string baseName = string.Format("Purchase_{0}-{1}-{2}", System.DateTime.Now.Day, System.DateTime.Now.Month, System.DateTime.Now.Year);
				string effBaseName = baseName;
				string savePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
				string filePath = System.IO.Path.Combine(savePath, baseName + ".xlsx");
				while (System.IO.File.Exists(filePath))
				{
					baseName = string.Format("{0}_{1}", effBaseName, suffix);
					suffix++;
					filePath = System.IO.Path.Combine(savePath, baseName + ".xlsx");
				}
				var headerList = new System.Collections.Generic.List<object>();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					headerList.Add(new
					{
						PurchaseId = dt.Rows[i][0].ToString(),
						InvoiceNo = dt.Rows[i][1].ToString(),
						PurchaseDate = dt.Rows[i][2].ToString(),
						VendorName = dt.Rows[i][3].ToString(),
						PurchaseTotal = dt.Rows[i][4].ToString()
					});
				}
				// Must run before the item query below, which splices searchstr into its IN
				// clause.
				FindSearchEntries();
				var itemList = new System.Collections.Generic.List<object>();
				DataTable itemgrid = DatabaseProvider.Select("SELECT purchase AS PurchaseId, pitmid AS ItemCode, pitem_name AS Itemname, pitem_qty AS Quantity, pbaseunt AS Unit, pitem_price AS Price, pitem_ttl_price AS TotalPrice FROM purchaseproduct WHERE purchase IN (" + searchstr + ") ORDER BY id");
				if (itemgrid != null)
				{
					for (int j = 0; j < itemgrid.Rows.Count; j++)
					{
						itemList.Add(new
						{
							PurchaseId = itemgrid.Rows[j][0].ToString(),
							ItemCode = itemgrid.Rows[j][1].ToString(),
							Itemname = itemgrid.Rows[j][2].ToString(),
							Quantity = itemgrid.Rows[j][3].ToString(),
							Unit = itemgrid.Rows[j][4].ToString(),
							Price = itemgrid.Rows[j][5].ToString(),
							TotalPrice = itemgrid.Rows[j][6].ToString()
						});
					}
				}
				// Each dictionary key becomes a sheet name, and each list of anonymous objects
				// becomes rows whose property names form the header row.
				var sheets = new System.Collections.Generic.Dictionary<string, object>
				{
					["PurchaseHeader"] = headerList,
					["PurchaseItems"] = itemList
				};
				MiniExcelLibs.MiniExcel.SaveAs(filePath, sheets, true, "Sheet1", MiniExcelLibs.ExcelType.UNKNOWN, null, false);
				// Passes the saved workbook's path to explorer.exe; any exception in the export
				// appears in the "Export failed" box.
				System.Diagnostics.Process.Start("explorer.exe", filePath);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Export failed: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout code. It places the controls, wires the click and Load handlers, and
		/// turns on custom-source autocomplete for the three text boxes. The vendor box also
		/// appends the rest of the suggestion as the user types.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FruitandVegetablePOSproject.Forms.PurchaseDisplay));
			this.cmdsearch = new System.Windows.Forms.Button();
			this.cmdclear = new System.Windows.Forms.Button();
			this.cmdexcel = new System.Windows.Forms.Button();
			this.cmdclose = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtitemcode = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtitemname = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtvendname = new System.Windows.Forms.TextBox();
			this.lblcount1 = new System.Windows.Forms.Label();
			this.lblcount = new System.Windows.Forms.Label();
			this.dgpurchaseproduct = new System.Windows.Forms.DataGrid();
			this.dgpurchase = new System.Windows.Forms.DataGrid();
			((System.ComponentModel.ISupportInitialize)(this.dgpurchaseproduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgpurchase)).BeginInit();
			base.SuspendLayout();
			this.cmdsearch.BackColor = System.Drawing.Color.DarkGreen;
			this.cmdsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdsearch.ForeColor = System.Drawing.Color.White;
			this.cmdsearch.Location = new System.Drawing.Point(657, 25);
			this.cmdsearch.Name = "cmdsearch";
			this.cmdsearch.Size = new System.Drawing.Size(100, 75);
			this.cmdsearch.TabIndex = 127;
			this.cmdsearch.Text = "Search";
			this.cmdsearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdsearch.UseVisualStyleBackColor = false;
			this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
			this.cmdclear.BackColor = System.Drawing.Color.DarkGreen;
			this.cmdclear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdclear.ForeColor = System.Drawing.Color.White;
			this.cmdclear.Location = new System.Drawing.Point(785, 25);
			this.cmdclear.Margin = new System.Windows.Forms.Padding(4);
			this.cmdclear.Name = "cmdclear";
			this.cmdclear.Size = new System.Drawing.Size(100, 75);
			this.cmdclear.TabIndex = 128;
			this.cmdclear.Text = "Clear";
			this.cmdclear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdclear.UseVisualStyleBackColor = false;
			this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
			this.cmdexcel.BackColor = System.Drawing.Color.DarkGreen;
			this.cmdexcel.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdexcel.ForeColor = System.Drawing.Color.White;
			this.cmdexcel.Location = new System.Drawing.Point(437, 545);
			this.cmdexcel.Name = "cmdexcel";
			this.cmdexcel.Size = new System.Drawing.Size(100, 75);
			this.cmdexcel.TabIndex = 136;
			this.cmdexcel.Text = "Export";
			this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdexcel.UseVisualStyleBackColor = false;
			this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
			this.cmdclose.BackColor = System.Drawing.Color.Brown;
			this.cmdclose.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdclose.ForeColor = System.Drawing.Color.White;
			this.cmdclose.Location = new System.Drawing.Point(824, 545);
			this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
			this.cmdclose.Name = "cmdclose";
			this.cmdclose.Size = new System.Drawing.Size(100, 75);
			this.cmdclose.TabIndex = 137;
			this.cmdclose.Text = "Close";
			this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.cmdclose.UseVisualStyleBackColor = false;
			this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label10.ForeColor = System.Drawing.Color.DarkRed;
			this.Label10.Location = new System.Drawing.Point(271, 82);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(67, 16);
			this.Label10.TabIndex = 135;
			this.Label10.Text = "Item code";
			this.txtitemcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtitemcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtitemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtitemcode.Location = new System.Drawing.Point(347, 82);
			this.txtitemcode.Name = "txtitemcode";
			this.txtitemcode.Size = new System.Drawing.Size(185, 22);
			this.txtitemcode.TabIndex = 126;
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label9.ForeColor = System.Drawing.Color.DarkRed;
			this.Label9.Location = new System.Drawing.Point(264, 54);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(73, 16);
			this.Label9.TabIndex = 134;
			this.Label9.Text = "Item Name";
			this.txtitemname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtitemname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtitemname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtitemname.Location = new System.Drawing.Point(347, 54);
			this.txtitemname.Name = "txtitemname";
			this.txtitemname.Size = new System.Drawing.Size(185, 22);
			this.txtitemname.TabIndex = 125;
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label2.ForeColor = System.Drawing.Color.DarkRed;
			this.Label2.Location = new System.Drawing.Point(249, 27);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 16);
			this.Label2.TabIndex = 133;
			this.Label2.Text = "Vendor Name";
			this.txtvendname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtvendname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtvendname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtvendname.Location = new System.Drawing.Point(347, 27);
			this.txtvendname.Name = "txtvendname";
			this.txtvendname.Size = new System.Drawing.Size(183, 22);
			this.txtvendname.TabIndex = 124;
			this.lblcount1.AutoSize = true;
			this.lblcount1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblcount1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblcount1.Location = new System.Drawing.Point(1041, 321);
			this.lblcount1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblcount1.Name = "lblcount1";
			this.lblcount1.Size = new System.Drawing.Size(24, 16);
			this.lblcount1.TabIndex = 132;
			this.lblcount1.Text = "<>";
			this.lblcount.AutoSize = true;
			this.lblcount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblcount.Location = new System.Drawing.Point(920, 89);
			this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblcount.Name = "lblcount";
			this.lblcount.Size = new System.Drawing.Size(24, 16);
			this.lblcount.TabIndex = 131;
			this.lblcount.Text = "<>";
			this.dgpurchaseproduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchaseproduct.DataMember = "";
			this.dgpurchaseproduct.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchaseproduct.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchaseproduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgpurchaseproduct.Location = new System.Drawing.Point(50, 341);
			this.dgpurchaseproduct.Margin = new System.Windows.Forms.Padding(4);
			this.dgpurchaseproduct.Name = "dgpurchaseproduct";
			this.dgpurchaseproduct.PreferredColumnWidth = 162;
			this.dgpurchaseproduct.ReadOnly = true;
			this.dgpurchaseproduct.RowHeaderWidth = 20;
			this.dgpurchaseproduct.Size = new System.Drawing.Size(1182, 197);
			this.dgpurchaseproduct.TabIndex = 130;
			this.dgpurchase.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchase.DataMember = "";
			this.dgpurchase.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchase.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dgpurchase.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgpurchase.Location = new System.Drawing.Point(244, 109);
			this.dgpurchase.Margin = new System.Windows.Forms.Padding(4);
			this.dgpurchase.Name = "dgpurchase";
			this.dgpurchase.PreferredColumnWidth = 147;
			this.dgpurchase.ReadOnly = true;
			this.dgpurchase.RowHeaderWidth = 20;
			this.dgpurchase.Size = new System.Drawing.Size(783, 220);
			this.dgpurchase.TabIndex = 129;
			this.dgpurchase.Click += new System.EventHandler(this.dgpurchase_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AntiqueWhite;
			base.ClientSize = new System.Drawing.Size(1284, 749);
			base.Controls.Add(this.cmdsearch);
			base.Controls.Add(this.cmdclear);
			base.Controls.Add(this.cmdexcel);
			base.Controls.Add(this.cmdclose);
			base.Controls.Add(this.Label10);
			base.Controls.Add(this.txtitemcode);
			base.Controls.Add(this.Label9);
			base.Controls.Add(this.txtitemname);
			base.Controls.Add(this.Label2);
			base.Controls.Add(this.txtvendname);
			base.Controls.Add(this.lblcount1);
			base.Controls.Add(this.lblcount);
			base.Controls.Add(this.dgpurchaseproduct);
			base.Controls.Add(this.dgpurchase);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "PurchaseDisplay";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Purchase Report";
			base.Load += new System.EventHandler(this.PurchaseDisplay_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgpurchaseproduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgpurchase)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
