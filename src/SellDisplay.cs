/*
 * Lists sales in a master grid, and clicking a row loads that sale's line items into a second
 * grid. The Search button rebuilds the shared query string from exact-match filters on customer
 * name, item name and item code. ShowGrid runs whatever query holds and records its row count in
 * tot. The export reruns the same query, then builds an id list from the grid's first tot rows to
 * fetch the matching line items into a two-sheet workbook. Delete reverses stock and customer
 * ledger entries inside one transaction before removing the sale, and Edit hands the selected sale
 * id to a global and opens the edit form.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Data.SQLite;

namespace FruitandVegetablePOSproject.Forms
{
	public class SellDisplay : System.Windows.Forms.Form
	{
		
		public SellDisplay()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Autocomplete source for the customer box, filled once during Load; the item name and
		/// item code collections below work the same way.
		/// </summary>
		AutoCompleteStringCollection customerNames = new AutoCompleteStringCollection();
		

		AutoCompleteStringCollection itemNames = new AutoCompleteStringCollection();
		AutoCompleteStringCollection itemCodes = new AutoCompleteStringCollection();
		
		/// <summary>
		/// Appends each product short name in ascending order; a null table adds nothing, and
		/// earlier entries are never cleared, so a second call would add duplicates.
		/// </summary>
		public void FillItemName(AutoCompleteStringCollection dc)
		{
			DataTable d1 = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
			if (d1 != null)
			{
					for (int i = 0; i < d1.Rows.Count; i++)
					{
						dc.Add(d1.Rows[i][0].ToString());
					}
			}
		}
		/// <summary>
		/// Same as FillItemName but with product ids, each turned into a string.
		/// </summary>
		public void FillItemCode(AutoCompleteStringCollection dc)
		{
			DataTable d1 = DatabaseProvider.Select("select prdid from product order by prdid");
			if (d1 != null)
			{
					for (int i = 0; i < d1.Rows.Count; i++)
					{
						dc.Add(d1.Rows[i][0].ToString());
					}
			}
		}
		/// <summary>
		/// Same pattern for customer names, which later serve as exact-match search values.
		/// </summary>
		public void FillCustomer(AutoCompleteStringCollection dc)
		{
			DataTable d1 = DatabaseProvider.Select("select cust_namenew from customer order by cust_namenew");
			if (d1 != null)
			{
					for (int i = 0; i < d1.Rows.Count; i++)
					{
						dc.Add(d1.Rows[i][0].ToString());
					}
			}
		}
		/// <summary>
		/// SQL for the sale list, set by Load, Clear or Search; ShowGrid and the export both run
		/// it, so an export covers whatever filter the grid last showed.
		/// </summary>
		string query;
		/// <summary>
		/// Quoted, comma-separated sale ids built by FindSearchEntries for the export's IN clause.
		/// </summary>
		string searchstr;
		private void SellDisplay_Load(object sender, System.EventArgs e)
		{
			try
			{
				// A failed query is reported, not shown as an empty screen.
				DatabaseProvider.ThrowErrors = true;
				FillCustomer(customerNames);
				txtcustname.AutoCompleteCustomSource = customerNames;

				FillItemName(itemNames);
				txtitemname.AutoCompleteCustomSource = itemNames;

				FillItemCode(itemCodes);
				txtitemcode.AutoCompleteCustomSource = itemCodes;
			
				// Default list of every sale ordered by id; the export reads these five columns by
				// position 0 to 4, so their order matters.
				query = "select Sale.id as Id,sale.payment_date as SDate,sale.cust_name as CustName,sale.sub_total as SubTotal,sale.grand_total as GrandTotal from sale order by sale.id";
				ShowGrid();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Load Error");
			}
			finally
			{
				// Resets ThrowErrors whether loading succeeded or failed, so the setting covers
				// only these load queries.
				DatabaseProvider.ThrowErrors = false;
			}
		}
		/// <summary>
		/// Runs the current query into the master grid; when the table is null, the grid, the count
		/// label and tot keep their previous values.
		/// </summary>
		private void ShowGrid()
		{
			try
			{
				DataTable d = DatabaseProvider.Select(query);
				if(d!=null)
				{
					lblcount.Text = d.Rows.Count + " Records";
					dgsell.DataSource=d;
                    // FindSearchEntries walks exactly this many grid rows, so tot must match what
                    // dgsell is showing.
                    tot = d.Rows.Count;
                }
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Show Grid Error");
			}
		}

		private void cmdclear_Click(System.Object sender, System.EventArgs e)
		{
				
			txtcustname.Clear();
			txtitemname.Clear();
			txtitemcode.Clear();


			// Goes back to the unfiltered list and empties the detail grid; saleId keeps the last
			// clicked sale.
			query = "select Sale.id as Id,sale.payment_date as SDate,sale.cust_name as CustName,sale.sub_total as SubTotal,sale.grand_total as GrandTotal from sale order by sale.id";
			ShowGrid();
			dgsellproduct.DataSource = null;
			dgsellproduct.Visible=true;
			lblcount1.Text = "0 Records";
		}
		
		private void cmdclose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Reads column 0 of the clicked row as the sale id and shows its line items; on any
		/// exception the detail grid and saleId stay as they were.
		/// </summary>
		private void dgsell_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
					pos = dgsell.CurrentCell.RowNumber;
					// saleId is shared with Delete and Edit, so the last clicked row decides which
					// sale they act on.
					saleId = Convert.ToInt32(dgsell[pos,0]?.ToString());
					DataTable d=DatabaseProvider.Select("Select sale as Id,itemcode as ItemCode,item_name as Itemname,item_qty as Quantity,baseunitname as Unit,item_price as Price,item_ttl_price as TotalPrice from saleproduct where sale= " + saleId);
					if (d != null)
					{
						dgsellproduct.DataSource=d;
						dgsellproduct.Visible=true;
						lblcount1.Text=d.Rows.Count + " Records";
					}
				
			}
			catch  
			{}
		}

		private void cmdsearch_Click(object sender, EventArgs e)
		{
			try
			{
				// The inner join limits results to sales with at least one line item, and distinct
				// collapses a sale whose several lines match into one row.
				query="select distinct(sale.id) as Id,sale.payment_date as SDate,sale.cust_name as CustName,sale.sub_total as SubTotal,sale.grand_total as GrandTotal from sale,saleproduct where sale.id=saleproduct.sale  ";
				if (!string.IsNullOrEmpty(txtcustname.Text.ToString()))
				{
					// Each non-empty box adds an exact equality test, and doubling quotes keeps
					// the text inside the literal, e.g. O'Neil becomes 'O''Neil'.
					query=query + " and sale.cust_name ='" + txtcustname.Text.ToString().Replace("'", "''") + "' ";
				}
				if (!string.IsNullOrEmpty(txtitemname.Text.ToString()))
				{
					query=query + " and saleproduct.item_name ='" + txtitemname.Text.ToString().Replace("'", "''") + "' ";
				}
				if (!string.IsNullOrEmpty(txtitemcode.Text.ToString()))
				{
					query=query + " and saleproduct.itemcode ='" + txtitemcode.Text.ToString().Replace("'", "''") + "' ";
				}
				ShowGrid();
			}
			catch
			{}
		}
		/// <summary>
		/// Builds the id list from the grid, e.g. tot 2 with ids 5 and 9 gives '5','9','0'; the
		/// trailing '0' keeps the list non-empty when tot is 0.
		/// </summary>
		void FindSearchEntries()
		{
			try
			{
				searchstr = "";
				for (int i = 0; i < tot; i++)
				{
					searchstr = searchstr + "'" + dgsell[i,0].ToString() + "',";
				}
				searchstr = searchstr + "'0'";
			}
			catch  
			{}
		}

        /// <summary>
        /// Exports the current sale list and its line items to a new workbook on the desktop, then
        /// opens it.
        /// </summary>
        private void cmdexcel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                int suffix = 1;
                string srfilename = "Sell_" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                string firstfilename = srfilename;
                string deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                FileInfo info = new FileInfo(Path.Combine(deskpath, srfilename + ".xlsx"));
                // When Sell_<day>-<month>-<year>.xlsx exists, tries _1, _2 and so on until a free
                // name is found, so no file is overwritten.
                while (info.Exists)
                {
                    srfilename = firstfilename + "_" + suffix;
                    suffix++;
                    info = new FileInfo(Path.Combine(deskpath, srfilename + ".xlsx"));
                }

                srfilename = Path.Combine(deskpath, srfilename + ".xlsx");

                // One dictionary per sale; its keys become the sheet's header row.
                var rows = new List<Dictionary<string, object>>();

                DataTable sales = DatabaseProvider.Select(query);
                if (sales != null)
                {
                    for (int i = 0; i < sales.Rows.Count; i++)
                    {
                        rows.Add(new Dictionary<string, object>
                        {
                            ["Sell ID"] = sales.Rows[i][0].ToString(),
                            ["Date"] = sales.Rows[i][1].ToString(),
                            ["Cust Name"] = sales.Rows[i][2].ToString(),
                            ["Sub Total"] = sales.Rows[i][3].ToString(),
                            ["Grand Total"] = sales.Rows[i][4].ToString()

                        });
                    }
                }

                // The id list has to be rebuilt from the grid before the line-item query uses it.
                FindSearchEntries();



                string subquery = "Select sale as Id,itemcode as ItemCode,item_name as Itemname,item_qty as Quantity,baseunitname as Unit,item_price as Price,item_ttl_price as TotalPrice from saleproduct where sale in (" + searchstr + ") order by id";
                var lineRows = new List<Dictionary<string, object>>();

                DataTable saleLines = DatabaseProvider.Select(subquery);
                if (saleLines != null)
                {
                    for (int i = 0; i < saleLines.Rows.Count; i++)
                    {
                        lineRows.Add(new Dictionary<string, object>
                        {
                            ["Sell ID"] = saleLines.Rows[i][0].ToString(),
                            ["Item Code"] = saleLines.Rows[i][1].ToString(),
                            ["Item Name"] = saleLines.Rows[i][2].ToString(),
                            ["Quantity"] = saleLines.Rows[i][3].ToString(),
                            ["Unit"] = saleLines.Rows[i][4].ToString(),
                            ["Price"] = saleLines.Rows[i][5].ToString(),
                            ["Total Price"] = saleLines.Rows[i][6].ToString()

                        });
                    }
                }

                // Maps each sheet name to its rows: sales on the first sheet, their line items on
                // the second.
                var sheets = new Dictionary<string, object>
                {
                    ["Sheet1"] = rows,
                    ["Sheet2"] = lineRows

                };




                MiniExcelLibs.MiniExcel.SaveAs(srfilename, sheets, printHeader: true, sheetName: "Sheet1", excelType: MiniExcelLibs.ExcelType.UNKNOWN);

                //opening the excel file
                Process excelFile = new Process();
                excelFile.StartInfo.FileName = srfilename;
                // Shell execution opens the saved file with whatever application is associated
                // with .xlsx.
                excelFile.StartInfo.UseShellExecute = true;
                excelFile.Start();
               

            }
           

            catch(Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            
          

            
        }
        /// <summary>
        /// Returns the id of the first baseunit row whose name matches exactly, or 0 when there is
        /// no match or the table is null; a null name is searched as an empty string.
        /// </summary>
        int FindBaseUnitId(string unitName)
		{
			int baseunitid = 0;

			DataTable dt2;
			dt2 = DatabaseProvider.Select("select id from baseunit where base_unit='" + (unitName ?? "").Replace("'", "''") + "'");
			if (dt2 != null)
			{
				if (dt2.Rows.Count > 0)
				{
					baseunitid = Convert.ToInt32(dt2.Rows[0]["id"].ToString());
				}
			}
			return baseunitid;
		}

        #region " Decleration "
        /// <summary>
        /// Disposed in Dispose when the form is disposed.
        /// </summary>
        private IContainer components;
		#endregion

		/// <summary>
		/// Row index of the last clicked master-grid row.
		/// </summary>
		private int pos;
		/// <summary>
		/// Sale chosen by the last grid click; it stays 0 until a row is clicked.
		/// </summary>
		private int saleId;
		/// <summary>
		/// Row count from the last successful ShowGrid.
		/// </summary>
		private int tot;
       
		/// <summary>
		/// After confirmation, writes reversing entries for the selected sale, deletes it, then
		/// refreshes the list.
		/// </summary>
		private void cmddelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are You Sure Want To Delete " + saleId + " ?", "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==  DialogResult.Yes)
			{
				try
				{
					// The reversals and deletes run in one transaction, so a failed step undoes
					// those before it.
					DatabaseProvider.BeginTransaction();
					//First Remove Sale Entry From Ledger
					DataTable dt;
					int itemid;
					string itemname;
					float itemqty;
					string baseUnitName;
					int baseUnitId;
					// Each line item gets a "Sale--Delete" ledger entry marked "Plus" for its
					// quantity and the unit id looked up by name.
					dt = DatabaseProvider.Select("select * from saleproduct where sale=" + saleId);
					if (dt != null)
					{
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							itemid = Convert.ToInt32(dt.Rows[i]["itemcode"].ToString());
							itemname = dt.Rows[i]["item_name"].ToString();
							itemqty = float.Parse(dt.Rows[i]["item_qty"].ToString());
							baseUnitName = dt.Rows[i]["baseunitname"].ToString();
							baseUnitId = FindBaseUnitId(baseUnitName);
							DatabaseProvider.CreateLedgerEntry(itemid, itemname, itemqty, "Sale--Delete", baseUnitId, saleId.ToString(), "Plus");
						}
					}
					// Second For CashLadger Entery
					string name = "";
					float grandtotal = 0;
					DataTable saleRows;
					// If more than one row matched, the last one's values win; with no row, name
					// stays empty and grandtotal stays 0.
					saleRows = DatabaseProvider.Select("select * from sale where id=" + saleId);
					if (saleRows != null)
					{
						for (int i = 0; i < saleRows.Rows.Count; i++)
						{
							name = saleRows.Rows[i]["cust_name"].ToString();
							grandtotal = float.Parse(saleRows.Rows[i]["grand_total"].ToString());
						}
					}
					int custid;
					DataTable dtcust;
					// The customer is found by the name stored on the sale, with quotes doubled.
					dtcust = DatabaseProvider.Select("select * from customer where cust_namenew = '" + name.Replace("'", "''") + "'");
					if (dtcust != null)
					{
						if (dtcust.Rows.Count > 0)
						{
							custid = Convert.ToInt32(dtcust.Rows[0]["id"].ToString());
						}
						else
						{
							// When no customer row has this name there is no customer ledger to
							// reverse; the sale is still deleted below.
							custid = 0;
						}
					}
					else
					{
						return;
					}
					DataTable ledgerRows;
					// The reversing cash entry is written only when a matching 'Sell' row exists
					// for this customer and sale number; otherwise the cash ledger is left
					// unchanged.
					ledgerRows = DatabaseProvider.Select("select * from cashladger where ladgercust_id=" + custid + " and ladger_type='Sell' and srauto_no=" + saleId);
					if (ledgerRows != null)
					{
						if (ledgerRows.Rows.Count > 0)
						{
							DatabaseProvider.CreateCustLedgerEntry(custid, name, grandtotal, "Sell--Delete", saleId.ToString(), "Plus", "");
						}
					}
					// Both the header and its line items are removed in the same transaction as
					// the ledger entries.
					DatabaseProvider.ExecuteNonQuery("delete from sale where id=" + saleId, null);
					DatabaseProvider.ExecuteNonQuery("delete from saleproduct where sale=" + saleId, null);
					// Commits every reversal and delete together.
					DatabaseProvider.EndTransaction(true);
					
						MessageBox.Show("Record Deleted", "Delete Record");
				}
				catch (Exception ex)
				{
					// Rolls back the whole transaction so no partial reversal remains.
					DatabaseProvider.EndTransaction(false);
					MessageBox.Show(ex.Message, "Delete Error");
				}

				// Refreshes the list after either a commit or a rollback; the detail grid is not
				// refreshed.
				ShowGrid();
			}
		}

		/// <summary>
		/// Stores the selected id in Global.f.GSellId before the edit form is shown, reuses that
		/// form unless it is null or disposed, then closes this list.
		/// </summary>
		private void cmdedit_Click(object sender, EventArgs e)
		{
			Global.f.GSellId = saleId;
			if (Global.MSellEdit != null)
			{
				if (!Global.MSellEdit.IsDisposed)
				{
					Global.MSellEdit.MdiParent = Global.mainform;
					Global.MSellEdit.Show();
				}
				else
				{
					Global.MSellEdit = new Sell_Entry_Edit();
					Global.MSellEdit.MdiParent = Global.mainform;
					Global.MSellEdit.Show();
				}
			}
			else
			{
				Global.MSellEdit = new Sell_Entry_Edit();
				Global.MSellEdit.MdiParent = Global.mainform;
				Global.MSellEdit.Show();
			}
			this.Close();
		}
		
		#region " Windows Form Designer generated code "

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		internal System.Windows.Forms.Button cmdedit;
		internal System.Windows.Forms.Button cmddelete;
		internal System.Windows.Forms.Button cmdexcel;
		internal System.Windows.Forms.Button cmdclose;
		internal System.Windows.Forms.Button cmdsearch;
		internal System.Windows.Forms.Button cmdclear;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox txtitemcode;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox txtitemname;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtcustname;
		internal System.Windows.Forms.Label lblcount1;
		internal System.Windows.Forms.Label lblcount;
		internal System.Windows.Forms.DataGrid dgsellproduct;
		internal System.Windows.Forms.DataGrid dgsell;

        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellDisplay));
            this.cmdedit = new System.Windows.Forms.Button();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtitemcode = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtitemname = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtcustname = new System.Windows.Forms.TextBox();
            this.lblcount1 = new System.Windows.Forms.Label();
            this.lblcount = new System.Windows.Forms.Label();
            this.dgsellproduct = new System.Windows.Forms.DataGrid();
            this.dgsell = new System.Windows.Forms.DataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgsellproduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgsell)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdedit
            // 
            this.cmdedit.BackColor = System.Drawing.Color.DarkGreen;
            this.cmdedit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdedit.ForeColor = System.Drawing.Color.White;
            this.cmdedit.Location = new System.Drawing.Point(100, 539);
            this.cmdedit.Margin = new System.Windows.Forms.Padding(4);
            this.cmdedit.Name = "cmdedit";
            this.cmdedit.Size = new System.Drawing.Size(100, 74);
            this.cmdedit.TabIndex = 153;
            this.cmdedit.Text = "Edit";
            this.cmdedit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdedit.UseVisualStyleBackColor = false;
            this.cmdedit.Click += new System.EventHandler(this.cmdedit_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.BackColor = System.Drawing.Color.DarkGreen;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.White;
            this.cmddelete.Location = new System.Drawing.Point(398, 539);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 152;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = System.Drawing.Color.DarkGreen;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(696, 539);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 150;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(1085, 539);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 151;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdsearch
            // 
            this.cmdsearch.BackColor = System.Drawing.Color.DarkGreen;
            this.cmdsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsearch.ForeColor = System.Drawing.Color.White;
            this.cmdsearch.Location = new System.Drawing.Point(640, 18);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(100, 75);
            this.cmdsearch.TabIndex = 141;
            this.cmdsearch.Text = "Search";
            this.cmdsearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsearch.UseVisualStyleBackColor = false;
            this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.BackColor = System.Drawing.Color.DarkGreen;
            this.cmdclear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclear.ForeColor = System.Drawing.Color.White;
            this.cmdclear.Location = new System.Drawing.Point(768, 18);
            this.cmdclear.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(100, 75);
            this.cmdclear.TabIndex = 142;
            this.cmdclear.Text = "Clear";
            this.cmdclear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclear.UseVisualStyleBackColor = false;
            this.cmdclear.Click += new System.EventHandler(this.cmdclear_Click);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.Color.DarkRed;
            this.Label10.Location = new System.Drawing.Point(254, 75);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(67, 16);
            this.Label10.TabIndex = 149;
            this.Label10.Text = "Item code";
            // 
            // txtitemcode
            // 
            this.txtitemcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtitemcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitemcode.Location = new System.Drawing.Point(330, 75);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(185, 22);
            this.txtitemcode.TabIndex = 140;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.DarkRed;
            this.Label9.Location = new System.Drawing.Point(247, 47);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(73, 16);
            this.Label9.TabIndex = 148;
            this.Label9.Text = "Item Name";
            // 
            // txtitemname
            // 
            this.txtitemname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtitemname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtitemname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitemname.Location = new System.Drawing.Point(330, 47);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new System.Drawing.Size(185, 22);
            this.txtitemname.TabIndex = 139;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.DarkRed;
            this.Label2.Location = new System.Drawing.Point(215, 20);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(105, 16);
            this.Label2.TabIndex = 147;
            this.Label2.Text = "Customer Name";
            // 
            // txtcustname
            // 
            this.txtcustname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtcustname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtcustname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustname.Location = new System.Drawing.Point(330, 20);
            this.txtcustname.Name = "txtcustname";
            this.txtcustname.Size = new System.Drawing.Size(183, 22);
            this.txtcustname.TabIndex = 138;
            // 
            // lblcount1
            // 
            this.lblcount1.AutoSize = true;
            this.lblcount1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount1.Location = new System.Drawing.Point(1024, 314);
            this.lblcount1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount1.Name = "lblcount1";
            this.lblcount1.Size = new System.Drawing.Size(24, 16);
            this.lblcount1.TabIndex = 146;
            this.lblcount1.Text = "<>";
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(903, 82);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 145;
            this.lblcount.Text = "<>";
            // 
            // dgsellproduct
            // 
            this.dgsellproduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsellproduct.DataMember = "";
            this.dgsellproduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsellproduct.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsellproduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgsellproduct.Location = new System.Drawing.Point(33, 334);
            this.dgsellproduct.Margin = new System.Windows.Forms.Padding(4);
            this.dgsellproduct.Name = "dgsellproduct";
            this.dgsellproduct.PreferredColumnWidth = 162;
            this.dgsellproduct.ReadOnly = true;
            this.dgsellproduct.RowHeaderWidth = 20;
            this.dgsellproduct.Size = new System.Drawing.Size(1182, 197);
            this.dgsellproduct.TabIndex = 144;
            // 
            // dgsell
            // 
            this.dgsell.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsell.DataMember = "";
            this.dgsell.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsell.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgsell.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgsell.Location = new System.Drawing.Point(227, 102);
            this.dgsell.Margin = new System.Windows.Forms.Padding(4);
            this.dgsell.Name = "dgsell";
            this.dgsell.PreferredColumnWidth = 147;
            this.dgsell.ReadOnly = true;
            this.dgsell.RowHeaderWidth = 20;
            this.dgsell.Size = new System.Drawing.Size(783, 220);
            this.dgsell.TabIndex = 143;
            this.dgsell.Click += new System.EventHandler(this.dgsell_Click);
            // 
            // SellDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Linen;
            this.ClientSize = new System.Drawing.Size(1284, 749);
            this.Controls.Add(this.cmdedit);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdsearch);
            this.Controls.Add(this.cmdclear);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtitemname);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtcustname);
            this.Controls.Add(this.lblcount1);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgsellproduct);
            this.Controls.Add(this.dgsell);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SellDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sell Display";
            this.Load += new System.EventHandler(this.SellDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgsellproduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgsell)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}

}
