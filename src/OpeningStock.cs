/*
 * A Windows Forms screen for recording each product's opening stock quantity and exporting the
 * recorded rows. Load sets the grid query, shows the openstock rows, puts the form in browse mode
 * and fills the item name autocomplete from product short names. Leaving the item name box looks
 * up the product and stores its id and base unit id in fields. Save relies on those fields: it
 * refuses unknown or already recorded products, then inserts an openstock row and posts a ledger
 * entry. Export writes the same query's rows to an xlsx file on the desktop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Properties;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
	public class OpeningStock : Form
	{
		/// <summary>
		/// Switches to entry mode: the fields are enabled and cleared, Add and Export are disabled,
		/// and Save and Cancel are enabled.
		/// </summary>
		private void cmdadd_Click(object sender, EventArgs e)
		{
			try
			{
				this.EnableText(true);
				this.EnableButton(false);
				this.ClearText();
				this.txtitemname.Focus();
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Throws the entry away, returns to browse mode and reloads the grid.
		/// </summary>
		private void cmdcancel_Click(object sender, EventArgs e)
		{
			this.ClearText();
			this.EnableButton(true);
			this.EnableText(false);
			this.ShowGrid();
		}

		/// <summary>
		/// Only ever sets exist to true, so callers must reset it to false before calling.
		/// </summary>
		private void CheckExist()
		{
			DataTable dataTable = DatabaseProvider.Select("select * from openstock where ospr_id=" + this.prdid);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				this.exist = true;
				MessageBox.Show("Product Already Exist", "Exist", MessageBoxButtons.OK);
			}
		}

		private void cmdsave_Click(object sender, EventArgs e)
		{
			checked
			{
				try
				{
					// A blank name skips the insert but still runs the reset below, so the form
					// returns to browse mode.
					if (!string.IsNullOrWhiteSpace(this.txtitemname.Text.ToString()))
					{
						// prdid is 0 when txtitemname_Leave found no product of this name.
						if (this.prdid == 0)
						{
							MessageBox.Show("Product Not Found", "Not Found", MessageBoxButtons.OK);
							return;
						}
						this.exist = false;
						this.CheckExist();
						if (this.exist)
						{
							return;
						}
						// prdid and unitid come from the last lookup in txtitemname_Leave.
						this.myid = DatabaseProvider.FindNextNo("openstock");
						// Parsing uses the current culture; empty or non-numeric text throws, the
						// catch shows it, and the form stays in entry mode.
						float quantity = float.Parse(this.txtqty.Text.ToString());
						// The insert is positional: quantity twice, then name, new id and product
						// id. Quotes in the name are doubled to keep the SQL literal intact, and
						// invariant formatting keeps the decimal point as '.', so 2.5 is written
						// as "2.5".
						DatabaseProvider.ExecuteNonQuery(string.Concat(new object[]
						{
							"insert into openstock values (",
							quantity.ToString(CultureInfo.InvariantCulture),
							",",
							quantity.ToString(CultureInfo.InvariantCulture),
							",'",
							this.txtitemname.Text.ToString().Replace("'", "''"),
							"',",
							this.myid,
							",",
							this.prdid,
							")"
						}), null);
						// Runs only after the insert succeeds; a failed insert throws before any
						// ledger entry is written.
						DatabaseProvider.CreateLedgerEntry(this.prdid, this.txtitemname.Text.ToString(), quantity, "Opening", this.unitid, "", "Plus");
					}
					this.ClearText();
					this.EnableText(false);
					this.EnableButton(true);
					this.ShowGrid();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Returns an empty string when no baseunit row has this id.
		/// </summary>
		private string FindUnit(int UnitId)
		{
			string result = "";
			checked
			{
				DataTable dataTable = DatabaseProvider.Select("select base_unit from baseunit where id=" + UnitId);
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					result = dataTable.Rows[0]["base_unit"].ToString();
				}
				return result;
			}
		}

		private void cmdexcel_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable dataTable = DatabaseProvider.Select(this.query);

				if (dataTable == null)
				{
					MessageBox.Show("data not found");
					return;
				}

				no = 1;
				// Day and month are not zero-padded.
				filename = "OpeningStock" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
				baseFilename = filename;
				deskpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				info = new FileInfo(Path.Combine(deskpath, filename.TrimStart('\\') + ".xlsx"));

				// When the base name is taken, _1, _2 and so on are tried until the desktop has no
				// file with that name.
				while (info.Exists)
				{
					filename = baseFilename + "_" + no;
					no = checked(no + 1);
					info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
				}

				string filePath = Path.Combine(deskpath, filename.TrimStart('\\') + ".xlsx");

				var exportData = new List<Dictionary<string, object>>();
				checked
				{
					// Columns are read by position and rely on the ItemCode, ItemName, Quantity
					// order of the query set in Load.
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						var dict = new Dictionary<string, object>
						{
							["Item Code"] = dataTable.Rows[i][0].ToString(),
							["Item Name"] = dataTable.Rows[i][1].ToString(),
							["Quantity"] = dataTable.Rows[i][2].ToString()
						};
						exportData.Add(dict);
					}

					MiniExcel.SaveAs(filePath, exportData, true, "Sheet1", ExcelType.UNKNOWN, null, false);
					MessageBox.Show("Excel file exported successfully to:\n" + filePath, "Export Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Hands the saved file path to Explorer.
					Process.Start("explorer.exe", filePath);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Export failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// When no product matches, prdid becomes 0 so Save rejects the name; unitid keeps its
		/// earlier value.
		/// </summary>
		private void txtitemname_Leave(object sender, EventArgs e)
		{
			checked
			{
				if (!string.IsNullOrWhiteSpace(this.txtitemname.Text.ToString()))
				{
					DataTable dataTable = DatabaseProvider.Select("select * from product where prdshortname='" + this.txtitemname.Text.ToString().Replace("'", "''") + "'");
					if (dataTable != null && dataTable.Rows.Count > 0)
					{
						this.prdid = Convert.ToInt32(dataTable.Rows[0]["prdid"].ToString());
						this.unitid = Convert.ToInt32(dataTable.Rows[0]["baseunittype"].ToString());
						this.unitname = this.FindUnit(this.unitid);
						this.txtunit.Text = this.unitname;
					}
					else
					{
						this.prdid = 0;
						this.txtunit.Clear();
					}
				}
			}
		}

		private void cmdclose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private AutoCompleteStringCollection itemNames = new AutoCompleteStringCollection();

		public OpeningStock()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Add and Export are always in the opposite state to Save and Cancel.
		/// </summary>
		private void EnableButton(bool enable)
		{
			this.cmdadd.Enabled = enable;
			this.cmdsave.Enabled = !enable;
			this.cmdcancel.Enabled = !enable;
			this.cmdexcel.Enabled = enable;
		}

		public void EnableText(bool enable)
		{
			this.txtitemname.Enabled = enable;
			this.txtqty.Enabled = enable;
		}

		public void ClearText()
		{
			this.txtitemname.Clear();
			this.txtqty.Clear();
			this.txtunit.Clear();
		}

		public void FillItemName(AutoCompleteStringCollection dc)
		{
			// A null result adds nothing; otherwise every short name is added in alphabetical
			// order.
			DataTable dataTable = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
			if (dataTable != null)
			{
				checked
				{
					int lastRow = dataTable.Rows.Count - 1;
					int row = 0;
					while (true)
					{
						if (row > lastRow)
						{
							break;
						}
						dc.Add(dataTable.Rows[row][0].ToString());
						row++;
					}
				}
			}
		}

		private void OpeningStock_Load(object sender, EventArgs e)
		{
			try
			{
				// This must be set before ShowGrid, and Export reuses the same query.
				this.query = "select ospr_id as ItemCode, ospr_name as ItemName, osproduct as Quantity from openstock order by id";
				this.ShowGrid();
				this.EnableText(false);
				this.EnableButton(true);
				this.ClearText();
				this.FillItemName(this.itemNames);
				this.txtitemname.AutoCompleteCustomSource = this.itemNames;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
			}
		}

		private void ShowGrid()
		{
			try
			{
				DataTable dataTable = DatabaseProvider.Select(this.query);
				// A null result throws here, and the catch reports it.
				this.lblcount.Text = dataTable.Rows.Count + " Records";
				this.dgopenstock.DataSource = dataTable;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Disposes the designer container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(OpeningStock));
			this.lblcount = new Label();
			this.dgopenstock = new DataGrid();
			this.cmdexcel = new Button();
			this.cmdclose = new Button();
			this.cmddelete = new Button();
			this.cmdcancel = new Button();
			this.cmdadd = new Button();
			this.cmdedit = new Button();
			this.cmdsave = new Button();
			this.txtunit = new TextBox();
			this.Label1 = new Label();
			this.Label6 = new Label();
			this.txtqty = new TextBox();
			this.Label9 = new Label();
			this.txtitemname = new TextBox();
			((ISupportInitialize)this.dgopenstock).BeginInit();
			base.SuspendLayout();
			this.lblcount.AutoSize = true;
			this.lblcount.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblcount.ForeColor = Color.RoyalBlue;
			this.lblcount.Location = new Point(644, 101);
			this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblcount.Name = "lblcount";
			this.lblcount.Size = new Size(24, 16);
			this.lblcount.TabIndex = 128;
			this.lblcount.Text = "<>";
			this.dgopenstock.CaptionFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dgopenstock.DataMember = "";
			this.dgopenstock.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dgopenstock.HeaderFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.dgopenstock.HeaderForeColor = SystemColors.ControlText;
			this.dgopenstock.Location = new Point(26, 121);
			this.dgopenstock.Margin = new System.Windows.Forms.Padding(4);
			this.dgopenstock.Name = "dgopenstock";
			this.dgopenstock.PreferredColumnWidth = 230;
			this.dgopenstock.ReadOnly = true;
			this.dgopenstock.RowHeaderWidth = 20;
			this.dgopenstock.Size = new Size(783, 343);
			this.dgopenstock.TabIndex = 127;
			this.cmdexcel.BackColor = Color.Blue;
			this.cmdexcel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cmdexcel.ForeColor = Color.White;
			this.cmdexcel.Location = new Point(383, 472);
			this.cmdexcel.Name = "cmdexcel";
			this.cmdexcel.Size = new Size(100, 75);
			this.cmdexcel.TabIndex = 125;
			this.cmdexcel.Text = "Export";
			this.cmdexcel.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdexcel.UseVisualStyleBackColor = false;
			this.cmdexcel.Click += this.cmdexcel_Click;
			this.cmdclose.BackColor = Color.Brown;
			this.cmdclose.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cmdclose.ForeColor = Color.White;
			this.cmdclose.Location = new Point(706, 472);
			this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
			this.cmdclose.Name = "cmdclose";
			this.cmdclose.Size = new Size(100, 75);
			this.cmdclose.TabIndex = 126;
			this.cmdclose.Text = "Close";
			this.cmdclose.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdclose.UseVisualStyleBackColor = false;
			this.cmdclose.Click += this.cmdclose_Click;
			this.cmddelete.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmddelete.ForeColor = Color.Blue;
			this.cmddelete.Image = Resources.delete;
			this.cmddelete.Location = new Point(972, 67);
			this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
			this.cmddelete.Name = "cmddelete";
			this.cmddelete.Size = new Size(65, 75);
			this.cmddelete.TabIndex = 124;
			this.cmddelete.Text = "Delete";
			this.cmddelete.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmddelete.Visible = false;
			this.cmdcancel.BackColor = Color.Blue;
			this.cmdcancel.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cmdcancel.ForeColor = Color.White;
			this.cmdcancel.Location = new Point(264, 472);
			this.cmdcancel.Margin = new System.Windows.Forms.Padding(4);
			this.cmdcancel.Name = "cmdcancel";
			this.cmdcancel.Size = new Size(100, 75);
			this.cmdcancel.TabIndex = 123;
			this.cmdcancel.Text = "Cancel";
			this.cmdcancel.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdcancel.UseVisualStyleBackColor = false;
			this.cmdcancel.Click += this.cmdcancel_Click;
			this.cmdadd.BackColor = Color.Blue;
			this.cmdadd.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cmdadd.ForeColor = Color.White;
			this.cmdadd.Location = new Point(26, 472);
			this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
			this.cmdadd.Name = "cmdadd";
			this.cmdadd.Size = new Size(100, 75);
			this.cmdadd.TabIndex = 120;
			this.cmdadd.Text = "Add";
			this.cmdadd.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdadd.UseVisualStyleBackColor = false;
			this.cmdadd.Click += this.cmdadd_Click;
			this.cmdedit.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cmdedit.ForeColor = Color.Blue;
			this.cmdedit.Image = Resources.edit1;
			this.cmdedit.Location = new Point(842, 67);
			this.cmdedit.Margin = new System.Windows.Forms.Padding(4);
			this.cmdedit.Name = "cmdedit";
			this.cmdedit.Size = new Size(65, 75);
			this.cmdedit.TabIndex = 122;
			this.cmdedit.Text = "Edit";
			this.cmdedit.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdedit.Visible = false;
			this.cmdsave.BackColor = Color.Blue;
			this.cmdsave.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cmdsave.ForeColor = Color.White;
			this.cmdsave.Location = new Point(145, 472);
			this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
			this.cmdsave.Name = "cmdsave";
			this.cmdsave.Size = new Size(100, 75);
			this.cmdsave.TabIndex = 121;
			this.cmdsave.Text = "Save";
			this.cmdsave.TextImageRelation = TextImageRelation.ImageAboveText;
			this.cmdsave.UseVisualStyleBackColor = false;
			this.cmdsave.Click += this.cmdsave_Click;
			this.txtunit.Enabled = false;
			this.txtunit.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtunit.Location = new Point(166, 52);
			this.txtunit.Name = "txtunit";
			this.txtunit.Size = new Size(125, 22);
			this.txtunit.TabIndex = 115;
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label1.ForeColor = Color.DarkBlue;
			this.Label1.Location = new Point(120, 55);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(31, 16);
			this.Label1.TabIndex = 119;
			this.Label1.Text = "Unit";
			this.Label6.AutoSize = true;
			this.Label6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label6.ForeColor = Color.DarkBlue;
			this.Label6.Location = new Point(98, 84);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(56, 16);
			this.Label6.TabIndex = 118;
			this.Label6.Text = "Quantity";
			this.txtqty.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtqty.Location = new Point(166, 81);
			this.txtqty.Name = "txtqty";
			this.txtqty.Size = new Size(125, 22);
			this.txtqty.TabIndex = 116;
			this.Label9.AutoSize = true;
			this.Label9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label9.ForeColor = Color.DarkBlue;
			this.Label9.Location = new Point(81, 26);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(73, 16);
			this.Label9.TabIndex = 117;
			this.Label9.Text = "Item Name";
			this.txtitemname.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.txtitemname.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this.txtitemname.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtitemname.Location = new Point(166, 23);
			this.txtitemname.Name = "txtitemname";
			this.txtitemname.Size = new Size(518, 22);
			this.txtitemname.TabIndex = 114;
			this.txtitemname.Leave += this.txtitemname_Leave;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Honeydew;
			base.ClientSize = new Size(1364, 749);
			base.Controls.Add(this.lblcount);
			base.Controls.Add(this.dgopenstock);
			base.Controls.Add(this.cmdexcel);
			base.Controls.Add(this.cmdclose);
			base.Controls.Add(this.cmddelete);
			base.Controls.Add(this.cmdcancel);
			base.Controls.Add(this.cmdadd);
			base.Controls.Add(this.cmdedit);
			base.Controls.Add(this.cmdsave);
			base.Controls.Add(this.txtunit);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.Label6);
			base.Controls.Add(this.txtqty);
			base.Controls.Add(this.Label9);
			base.Controls.Add(this.txtitemname);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "OpeningStock";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Opening Stock";
			base.Load += this.OpeningStock_Load;
			((ISupportInitialize)this.dgopenstock).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Id that FindNextNo returned for the most recently inserted row.
		/// </summary>
		private int myid;

		/// <summary>
		/// Set by txtitemname_Leave and read by Save and CheckExist.
		/// </summary>
		private int prdid;
		private int unitid;

		private string query;
		private string unitname;

		/// <summary>
		/// Set by CheckExist, tested by Save.
		/// </summary>
		private bool exist;

		/// <summary>
		/// Counter for the numeric suffix that Export appends while searching for a free file name.
		/// </summary>
		private int no;

		private string baseFilename;

		private string filename;

		private string deskpath;

		private FileInfo info;

		private IContainer components;

		internal Label lblcount;

		internal DataGrid dgopenstock;

		internal Button cmdexcel;

		internal Button cmdclose;

		internal Button cmddelete;

		internal Button cmdcancel;

		internal Button cmdadd;

		internal Button cmdedit;

		internal Button cmdsave;

		internal TextBox txtunit;

		internal Label Label1;

		internal Label Label6;

		internal TextBox txtqty;

		internal Label Label9;

		internal TextBox txtitemname;
	}
}
