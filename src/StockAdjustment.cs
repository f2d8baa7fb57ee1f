/*
 * Lists every openstock row as item code, name and closing balance, and lets the user record an
 * adjustment or wastage for one item, or view and export that item's ledger. A click on one of the
 * grid's button columns copies the row's code and name into fields and opens Panel1 or Panel3.
 * Save then finds the item's unit and passes the quantity to DatabaseProvider.CreateLedgerEntry as
 * a Plus or Minus entry, then reloads the grid. Both export buttons write an .xlsx file to the
 * desktop with MiniExcel, under a name that does not clash with an existing file. Save and the
 * ledger export read the fields set by the last grid click, so a click must come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiniExcelLibs;

using System.IO;
namespace FruitandVegetablePOSproject.Forms
{
    public partial class StockAdjustment : Form
    {
        /// <summary>
        /// Suffix counter for export file names; each export resets it to 1.
        /// </summary>
        private int no;
        /// <summary>
        /// Row index returned by Rows.Add; both fill loops reuse it to address the row they just
        /// added.
        /// </summary>
        private int gridRow;
        private string baseFilename;
        private string filename;
        private string deskpath;
        private FileInfo info;
        /// <summary>
        /// Set by a grid click; used as prdname in ledger entries and as the key for the ledger
        /// query and its export.
        /// </summary>
        private string itm_name;
        /// <summary>
        /// Holds "Adjust" or "Wastage" and decides which ledger entry Save writes.
        /// </summary>
        private string entrytype;
        private int itm_code;
        private int unitid;
        private float cur_stock;

        public StockAdjustment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both panels start hidden, so only the stock grid, Close and Export show until a button
        /// cell is clicked.
        /// </summary>
        private void StockAdjustment_Load(object sender, EventArgs e)
        {
            Panel1.Hide();
            Panel3.Hide();
            CreateStockData();
        }

        /// <summary>
        /// Clears the grid first, so repeated calls after each save do not duplicate rows. Balances
        /// are parsed as float and shown with one decimal, so 7 shows as "7.0" and 3.14 as "3.1".
        /// </summary>
        private void CreateStockData()
        {
            dgvstockmanage.Rows.Clear();
            DataTable dt = DatabaseProvider.Select("select * from openstock order by id");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.gridRow = dgvstockmanage.Rows.Add();
                    dgvstockmanage.Rows[this.gridRow].Cells[0].Value = dt.Rows[i]["ospr_id"].ToString();
                    dgvstockmanage.Rows[this.gridRow].Cells[1].Value = dt.Rows[i]["ospr_name"].ToString();
                    dgvstockmanage.Rows[this.gridRow].Cells[2].Value = Convert.ToSingle(dt.Rows[i]["osclosing_bal"].ToString()).ToString("0.0");
                }
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Indices 3, 4 and 5 are the Adjust, Wastage and Ledger button columns, following the
        /// designer's column order. Clicks on other columns do nothing. A header click has RowIndex
        /// -1, so Rows[-1] throws and the empty catch swallows it.
        /// </summary>
        private void dgvstockmanage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 3)
                {
                    this.itm_code = Convert.ToInt32(dgvstockmanage.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.itm_name = dgvstockmanage.Rows[e.RowIndex].Cells[1].Value.ToString();
                    // Read from the formatted cell, so this is the one-decimal value, not the
                    // stored balance.
                    this.cur_stock = Convert.ToSingle(dgvstockmanage.Rows[e.RowIndex].Cells[2].Value.ToString());

                    lblitem.Text = itm_name;
                    txtpqty.Clear();
                    Panel1.Show();
                    txtpqty.Focus();

                    // The Save button's caption follows the mode, and Panel2 is shown so the user
                    // can choose Credit or Debit.
                    cmdpadd.Text = "Adjust";
                    entrytype = "Adjust";
                    Panel2.Show();
                }
                else if (e.ColumnIndex == 4)
                {
                    this.itm_code = Convert.ToInt32(dgvstockmanage.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.itm_name = dgvstockmanage.Rows[e.RowIndex].Cells[1].Value.ToString();
                    this.cur_stock = Convert.ToSingle(dgvstockmanage.Rows[e.RowIndex].Cells[2].Value.ToString());

                    lblitem.Text = itm_name;
                    txtpqty.Clear();
                    Panel1.Show();
                    txtpqty.Focus();

                    cmdpadd.Text = "Wastage";
                    entrytype = "Wastage";
                    // Panel2 is hidden because wastage is always written as Minus, whatever radio
                    // button is checked.
                    Panel2.Hide();
                }
                else if (e.ColumnIndex == 5)
                {
                    // The ledger view needs only the code and name; cur_stock keeps its previous
                    // value.
                    this.itm_code = Convert.ToInt32(dgvstockmanage.Rows[e.RowIndex].Cells[0].Value.ToString());
                    this.itm_name = dgvstockmanage.Rows[e.RowIndex].Cells[1].Value.ToString();

                    lblp3item.Text = itm_name;
                    CreatePanel3();
                    Panel3.Show();
                }
            }
            catch { }
        }

        private void CreatePanel3()
        {
            try
            {
                dgvladger.Rows.Clear();
                // Ledger rows are matched by item name, not code. Single quotes are doubled, so a
                // name containing one stays a single literal, and a null name becomes an empty
                // string.
                DataTable dt = DatabaseProvider.Select("select * from ladger where ladgerpr_name='" + (itm_name ?? "").Replace("'", "''") + "' order by id");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.gridRow = dgvladger.Rows.Add();
                        dgvladger.Rows[this.gridRow].Cells[0].Value = dt.Rows[i]["ladger_date"].ToString();
                        dgvladger.Rows[this.gridRow].Cells[1].Value = dt.Rows[i]["ladger_type"].ToString();
                        dgvladger.Rows[this.gridRow].Cells[2].Value = dt.Rows[i]["doc_no"].ToString();
                        dgvladger.Rows[this.gridRow].Cells[3].Value = Convert.ToSingle(dt.Rows[i]["qty_plus"].ToString()).ToString("0.0");
                        dgvladger.Rows[this.gridRow].Cells[4].Value = Convert.ToSingle(dt.Rows[i]["qty_minus"].ToString()).ToString("0.0");
                        // FindUnit runs one extra query per ledger row to turn the stored unit id
                        // into its name.
                        dgvladger.Rows[this.gridRow].Cells[5].Value = FindUnit(Convert.ToInt32(dt.Rows[i]["prbase_unit"].ToString()));
                        dgvladger.Rows[this.gridRow].Cells[6].Value = Convert.ToSingle(dt.Rows[i]["propen_bal"].ToString()).ToString("0.0");
                        dgvladger.Rows[this.gridRow].Cells[7].Value = Convert.ToSingle(dt.Rows[i]["prclose_bal"].ToString()).ToString("0.0");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the base_unit text for the id, or an empty string when no baseunit row matches.
        /// </summary>
        private string FindUnit(int UnitId)
        {
            string unit = "";
            DataTable dt = DatabaseProvider.Select("select base_unit from baseunit where id=" + UnitId);
            if (dt != null && dt.Rows.Count > 0)
            {
                unit = dt.Rows[0]["base_unit"].ToString();
            }
            return unit;
        }

        /// <summary>
        /// Only hides the panel; the fields set by the grid click keep their values.
        /// </summary>
        private void cmdpcancel_Click(object sender, EventArgs e)
        {
            Panel1.Hide();
        }

        /// <summary>
        /// A blank or whitespace quantity does nothing and leaves the panel open. Non-numeric text
        /// makes float.Parse throw while the call's arguments are built, so no entry is written and
        /// the catch leaves the panel open.
        /// </summary>
        private void cmdpadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(txtpqty.Text.ToString()))
                {
                    // The unit is found from the product with this item code, which a renamed
                    // product keeps. If no product has the code, unitid is 0.
                    unitid = 0;
                    DataTable dt = DatabaseProvider.ExecuteSelectQuery("select * from product where prdid=@prdid", new Dictionary<string, object> { { "@prdid", itm_code } });
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        unitid = Convert.ToInt32(dt.Rows[0]["baseunittype"].ToString());
                    }

                    if (entrytype == "Adjust")
                    {
                        // Credit, checked by default in the designer, maps to Plus; Debit maps to
                        // Minus.
                        if (rbcredit.Checked == true)
                        {
                            DatabaseProvider.CreateLedgerEntry(prdid: itm_code, prdname: itm_name, prdqty: float.Parse(txtpqty.Text.ToString()),
                                ladgertype: "Adjust", unitid: unitid, salepurno: "", plmin: "Plus");
                        }
                        else
                        {
                            DatabaseProvider.CreateLedgerEntry(prdid: itm_code, prdname: itm_name, prdqty: float.Parse(txtpqty.Text.ToString()),
                                ladgertype: "Adjust", unitid: unitid, salepurno: "", plmin: "Minus");
                        }
                    }
                    else if (entrytype == "Wastage")
                    {
                        DatabaseProvider.CreateLedgerEntry(prdid: itm_code, prdname: itm_name, prdqty: float.Parse(txtpqty.Text.ToString()),
                             ladgertype: "Wastage", unitid: unitid, salepurno: "", plmin: "Minus");
                    }

                    // Hides the panel before reloading, so the refreshed grid shows openstock as
                    // it stands after the entry.
                    Panel1.Hide();
                    CreateStockData();
                }
            }
            catch { }
        }

        private void cmdp3close_Click(object sender, EventArgs e)
        {
            Panel3.Hide();
        }

        /// <summary>
        /// Names the file "Ledger" plus day-month-year, then walks the suffix loop until the name
        /// is free on the desktop.
        /// </summary>
        private void cmdp3export_Click(object sender, EventArgs e)
        {
            try
            {
                no = 1;
                filename = "Ledger" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                baseFilename = filename;
                deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                // The date part is not zero-padded. If the base file exists, the loop tries _1,
                // then _2, and so on. It always builds the name from baseFilename, so suffixes never
                // stack.
                while (info.Exists)
                {
                    filename = baseFilename + "_" + no;
                    no++;
                    info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                }

                var list = new List<Dictionary<string, object>>();
                // Queries the database again rather than reading dgvladger, so quantities and
                // balances are exported as stored, without one-decimal formatting.
                DataTable dt = DatabaseProvider.Select("select * from ladger where ladgerpr_name='" + (itm_name ?? "").Replace("'", "''") + "' order by id");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // MiniExcel writes each dictionary as a row and uses its keys as the
                        // header row, so the key order sets the column order.
                        var dic = new Dictionary<string, object>
                        {
                            ["Date"] = dt.Rows[i]["ladger_date"].ToString(),
                            ["Type"] = dt.Rows[i]["ladger_type"].ToString(),
                            ["Doc No"] = dt.Rows[i]["doc_no"].ToString(),
                            ["Qty Plus"] = dt.Rows[i]["qty_plus"].ToString(),
                            ["Qty Minus"] = dt.Rows[i]["qty_minus"].ToString(),
                            ["Unit"] = FindUnit(Convert.ToInt32(dt.Rows[i]["prbase_unit"].ToString())),
                            ["Opening Bal"] = dt.Rows[i]["propen_bal"].ToString(),
                            ["Closing Bal"] = dt.Rows[i]["prclose_bal"].ToString()
                        };
                        list.Add(dic);
                    }
                }

                // The file is saved under the name chosen by the loop, and the message box shows
                // that same name.
                MiniExcel.SaveAs(Path.Combine(deskpath, filename + ".xlsx"), list);
                MessageBox.Show("Exported to Desktop: " + filename + ".xlsx");
            }
            catch (Exception ex) { MessageBox.Show("Error exporting: " + ex.Message); }
        }

        /// <summary>
        /// Uses the same free-name search as the ledger export, with the prefix "CurrentStock".
        /// </summary>
        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.no = 1;
                this.filename = "CurrentStock" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                this.baseFilename = this.filename;
                this.deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                info = new FileInfo(Path.Combine(this.deskpath, this.filename + ".xlsx"));
                while (info.Exists)
                {
                    this.filename = this.baseFilename + "_" + this.no;
                    this.no++;
                    info = new FileInfo(Path.Combine(this.deskpath, this.filename + ".xlsx"));
                }

                var list = new List<Dictionary<string, object>>();
                // Reads openstock directly, so Current Stock is exported unrounded, unlike the
                // grid's one-decimal display.
                DataTable dt = DatabaseProvider.Select("select * from openstock order by id");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var dic = new Dictionary<string, object>
                        {
                            ["Item Code"] = dt.Rows[i]["ospr_id"].ToString(),
                            ["Item Name"] = dt.Rows[i]["ospr_name"].ToString(),
                            ["Current Stock"] = dt.Rows[i]["osclosing_bal"].ToString()
                        };
                        list.Add(dic);
                    }
                }

                MiniExcel.SaveAs(Path.Combine(this.deskpath, this.filename + ".xlsx"), list);
                MessageBox.Show("Exported to Desktop: " + this.filename + ".xlsx");
            }
            catch (Exception ex) { MessageBox.Show("Error exporting: " + ex.Message); }
        }
    }
}
