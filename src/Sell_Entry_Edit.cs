/*
 * Loads one stored sale, chosen by Global.f.GSellId, into a grid for editing, then writes it back.
 * Load fills the header text boxes, looks up the customer id, and fills the grid. Visible columns
 * are 0 to 5. Hidden columns hold item code, long name, category, base, unit, tax rate, main
 * price, discount, tax amount, line number and extra info. Grid clicks delete a row or open Panel1
 * to edit a row's extra info. Rate and quantity edits, adds and deletes all call CalculateTotal,
 * which refreshes the hidden cells, the sums and lbltotal. Save calls SaveInvoice, which reads
 * those sums and cells. Many fields act as shared scratch values for load, add and save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
namespace FruitandVegetablePOSproject.Forms
{
	public partial class Sell_Entry_Edit : Form
	{
		/// <summary>
		/// Id of the sale being edited, copied from Global.f.GSellId on load; every query in
		/// SaveInvoice is keyed on it.
		/// </summary>
		private int mysid;
        /// <summary>
        /// Customer id found by name and mobile on load; it stays 0 when no customer row matches
        /// and takes the last row when several do.
        /// </summary>
        private int mycustid;
        /// <summary>
        /// These are fields, not locals: CalculateTotal, SaveInvoice and cmdadditem_Click all use i
        /// as their loop counter, and j holds the row index returned by Rows.Add.
        /// </summary>
        private  int i, j;
        private int mysrno;
        string iname, icode, acontext, atype, act, curitem;
        float qnty, rate, amt;
        double subtot;
        double totamt;
        double taxtot;
        double disctot;
        /// <summary>
        /// dcharge and disctot are read once on load; every recalculated total adds dcharge and
        /// takes off disctot. oldtotal is what the customer ledger reverses on save.
        /// </summary>
        double dcharge;
        double discamt, taxamt;
        double oldtotal;
        bool itmexist;
        string itmsrtname, baseunitname;
        string custname;
        string extratext;
        float qty, total;
        int itmcode, unitid;
        float uprice, tprice, taxrate, mainprice, baseVal;
        string catname, itmlngname, weighttype;
        int catid;
        int myrowindex;
        DataTable dt1 = new DataTable();
        public Sell_Entry_Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the built SQL,
        /// e.g. O'Neil becomes O''Neil; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Clears and refills the item combo with every product short name in sorted order; a null
        /// table leaves the combo empty.
        /// </summary>
        public void FillItem()
        {
            cmbitem.Items.Clear();
            DataTable dt4 = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
            if (dt4 != null)
            {
                for (int k = 0; k < dt4.Rows.Count; k++)
                {
                    cmbitem.Items.Add(dt4.Rows[k]["prdshortname"].ToString());
                }
            }
        }
        /// <summary>
        /// When Global.f.GSellId is 0 only the item list is filled and the grid stays empty; any
        /// exception shows its message and stops filling where it was.
        /// </summary>
        private void Sell_Entry_Edit_Load(object sender, EventArgs e)
        {
            try
            {
                // The extra-info panel stays hidden until a cell in the Add column is clicked.
                Panel1.Hide();
                FillItem();
                if (Global.f.GSellId != 0)
                {
                    mysid = Global.f.GSellId;
                    //fill sale 
                    DataTable dt = DatabaseProvider.Select("select * from sale where id=" + mysid);
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            txtid.Text = dt.Rows[i]["id"].ToString();
                            txtcustname.Text = dt.Rows[i]["cust_name"].ToString();
                            txtcustmobile.Text = dt.Rows[i]["cust_mobile"].ToString();
                            lbltotal.Text = dt.Rows[i]["grand_total"].ToString();
                            dcharge = Convert.ToDouble(dt.Rows[i]["deliverycharge"].ToString());
                            disctot = Convert.ToDouble(dt.Rows[i]["discount_total"].ToString());
                            oldtotal = Convert.ToDouble(dt.Rows[i]["grand_total"].ToString());
                        }
                    }
                    // Uses the name and mobile just copied into the text boxes, so the customer
                    // must match both exactly.
                    DataTable dt3 = DatabaseProvider.Select("select * from customer where cust_namenew='" + SqlText(txtcustname.Text) + "' and cust_mobilenew='" + SqlText(txtcustmobile.Text) + "'");
                    if (dt3 != null)
                    {
                        for (int k = 0; k < dt3.Rows.Count; k++)
                        {
                            mycustid = Convert.ToInt32(dt3.Rows[k]["id"].ToString());
                        }
                    }
                    //fill grid
                    dgvSellItems.Rows.Clear();
                    DataTable dt2 = DatabaseProvider.Select("select * from saleproduct where sale=" + mysid + " order by id");
                    if (dt2 != null)
                    {
                        for (int r = 0; r < dt2.Rows.Count; r++)
                        {
                            iname = dt2.Rows[r]["item_name"].ToString();
                            rate = Convert.ToSingle(dt2.Rows[r]["item_price"].ToString());
                            qnty = Convert.ToSingle(dt2.Rows[r]["item_qty"].ToString());
                            amt = Convert.ToSingle(dt2.Rows[r]["item_ttl_price"].ToString());
                            // Column map used by every method: 0 name, 1 rate, 2 quantity, 3
                            // amount, 4 delete image, 5 add image, 6 item code, 7 long name, 8
                            // category, 9 base, 10 unit name, 11 tax rate, 12 main price, 13
                            // discount, 14 tax amount, 15 line number, 16 extra info.
                            j = dgvSellItems.Rows.Add();
                            dgvSellItems[0, j].Value = iname;
                            dgvSellItems[1, j].Value = rate;
                            dgvSellItems[2, j].Value = qnty;
                            dgvSellItems[3, j].Value = amt;
                            dgvSellItems[6, j].Value = dt2.Rows[r]["itemcode"].ToString();
                            dgvSellItems[7, j].Value = dt2.Rows[r]["item_long_name"].ToString();
                            dgvSellItems[8, j].Value = dt2.Rows[r]["category"].ToString();
                            dgvSellItems[10, j].Value = dt2.Rows[r]["baseunitname"].ToString();
                            dgvSellItems[12, j].Value = dt2.Rows[r]["item_mainprice"].ToString();
                            dgvSellItems[13, j].Value = dt2.Rows[r]["item_tax"].ToString();
                            dgvSellItems[14, j].Value = dt2.Rows[r]["item_tax_ttl"].ToString();
                            // The stored row's id goes into column 15, and SaveInvoice writes it
                            // back as the line number when it reinserts the row.
                            dgvSellItems[15, j].Value = dt2.Rows[r]["id"].ToString();
                            dgvSellItems[16, j].Value = dt2.Rows[r]["extrainfo"].ToString();
                            // The stored totals stand until an edit recalculates them, so a save
                            // without edits keeps them.
                            subtot += amt;
                            taxtot += Convert.ToDouble(dt2.Rows[r]["item_tax_ttl"].ToString());
                            // Base and tax rate come from the current product record, not from the
                            // sale line; if the product is gone these cells stay null, and
                            // CalculateTotal reads null as 0, so that line adds no tax.
                            DataTable dt1 = DatabaseProvider.Select("select * from product where prdid=" + dt2.Rows[r]["itemcode"].ToString());
                            if (dt1 != null)
                            {
                                for (int k = 0; k < dt1.Rows.Count; k++)
                                {
                                    dgvSellItems[9, j].Value = dt1.Rows[k]["base"].ToString();
                                    dgvSellItems[11, j].Value = dt1.Rows[k]["prdtaxrate"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A header click has RowIndex -1, so RemoveAt throws; the empty catch swallows this and
        /// the total is not recalculated.
        /// </summary>
        private void dgvSellItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 4)
                {
                    dgvSellItems.Rows.RemoveAt(e.RowIndex);
                }
                if (e.ColumnIndex == 5)
                {
                    Panel1.Show();
                    txtinfo.Text = "";
                    // Remembers which row the panel belongs to, because cmdpadd_Click writes back
                    // to this index later.
                    myrowindex = e.RowIndex;
                    curitem = dgvSellItems.Rows[e.RowIndex].Cells[0].Value.ToString();
                    txtinfo.Text = dgvSellItems.Rows[e.RowIndex].Cells[16].Value?.ToString();
                    txtinfo.Focus();
                }

                // Runs after every handled click, so a deleted row drops out of lbltotal at once.
                CalculateTotal();
            }
            catch { }
        }

        private void dgvSellItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(e.ColumnIndex==1 || e.ColumnIndex==2)
                {
                    // The amount is rate times quantity rounded to 2 places, e.g. 12.5 × 3 = 37.5;
                    // non-numeric text makes Convert throw, and the empty catch leaves the amount
                    // and total as they were.
                    dgvSellItems.Rows[e.RowIndex].Cells[3].Value = Math.Round((Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[1].Value) * Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[2].Value)), 2);
                }
                CalculateTotal();
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the totals from the grid. For each row: amount is rate × quantity; discount is
        /// quantity × main price − amount, written to cell 13; tax is amount × tax rate / 100,
        /// written to cell 14. Example: quantity 2, main price 50, rate 45 gives amount 90 and
        /// discount 10, and a 5% rate gives tax 4.5.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                subtot = 0;
                totamt = 0;
                taxtot = 0;
                // Any exception inside the loop leaves the sums partly added and lbltotal
                // unchanged, since the catch is empty.
                for (i = 0; i < dgvSellItems.Rows.Count; i++)
                {
                    DataGridViewRow myrow = dgvSellItems.Rows[i];
                    myrow.Cells[3].Value = Math.Round((Convert.ToSingle(myrow.Cells[1].Value) * Convert.ToSingle(myrow.Cells[2].Value)), 2);
                    discamt = Math.Round((Convert.ToSingle(myrow.Cells[2].Value) * Convert.ToSingle(myrow.Cells[12].Value) - Convert.ToSingle(myrow.Cells[3].Value)), 2);
                    myrow.Cells[13].Value = discamt;
                    subtot += Convert.ToDouble(myrow.Cells[3].Value);
                    // Rows with a zero tax rate keep whatever is already in cell 14, but that
                    // value is not added to taxtot.
                    if (Convert.ToSingle(myrow.Cells[11].Value) != 0)
                    {
                        taxamt = (Convert.ToDouble(myrow.Cells[3].Value) * Convert.ToDouble(myrow.Cells[11].Value)) / 100;
                        myrow.Cells[14].Value = taxamt;
                        taxtot += taxamt;
                    }
                }
                totamt = subtot + taxtot + dcharge - disctot;
                // The total is rounded to a whole number before formatting, and Math.Round rounds
                // halves to even: 123.456 shows as "123.00" and 122.5 as "122.00".
                lbltotal.Text = Math.Round(totamt, 0).ToString("F2");
            }
            catch { }

        }

        /// <summary>
        /// Hides the panel without writing the text back to the row.
        /// </summary>
        private void cmdpcancel_Click(object sender, EventArgs e)
        {
            Panel1.Hide();
        }

        private void cmdpadd_Click(object sender, EventArgs e)
        {
            // The text is kept only in cell 16 of the remembered row until SaveInvoice inserts it.
            dgvSellItems.Rows[myrowindex].Cells[16].Value = txtinfo.Text;
            Panel1.Hide();
        }
        private void cmdpay_Click(object sender, EventArgs e)
        {
            // A failed save has shown its error and keeps the sale id.
            if (!SaveInvoice())
            {
                return;
            }
            MessageBox.Show("Record Saved", "Edit----Save", MessageBoxButtons.OK);
            // Clears the global selection after a successful save; the form stays open and mysid
            // keeps the sale id.
            Global.f.GSellId = 0;
        }
        /// <summary>
        /// Returns the first matching unit id, or 0 when no unit has that name.
        /// </summary>
        private int FindBaseUnitId(string unitName)
        {
            int id = 0;
            DataTable dt = DatabaseProvider.Select("select id from baseunit where base_unit='" + SqlText(unitName) + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                id = Convert.ToInt32(dt.Rows[0]["id"].ToString());

            }
            return id;
        }
        /// <summary>
        /// Returns an empty string when the category id has no row.
        /// </summary>
        private string FindCategoryName(int catid)
        {
            string catname = "";
            DataTable dt1 = DatabaseProvider.Select("select category_name from category where id=" + catid);
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                catname = dt1.Rows[0]["category_name"].ToString();
            }
            return catname;
        }
        /// <summary>
        /// Returns an empty string when the unit id has no row.
        /// </summary>
        private string FindUnit(int UnitId)
        {
            string baseunitname = "";
            DataTable dt = DatabaseProvider.Select("select base_unit from baseunit where id=" + UnitId);
            if (dt != null && dt.Rows.Count > 0)
            {
                baseunitname = dt.Rows[0]["base_unit"].ToString();

            }
            return baseunitname;
        }
        /// <summary>
        /// The order matters. First the customer ledger is reversed with the old total. Then the
        /// sale header is updated and a new ledger entry is made. Last, stock for the stored items
        /// is returned, the stored items are deleted, and each grid row is inserted and taken out
        /// of stock again. A step that fails undoes the steps before it, shows its error and gives
        /// false.
        /// </summary>
        private bool SaveInvoice()
        {
            try
            {
                // The steps run in one transaction, so a failed step undoes those before it.
                DatabaseProvider.BeginTransaction();
                //delete old ledger
                DataTable dt1 = DatabaseProvider.Select(string.Format("select * from cashladger where ladgercust_id={0} and ladger_type='Sell' and srauto_no={1}",mycustid,mysid));
                // Only a customer who already has a 'Sell' ledger row for this sale gets the
                // reversal. oldtotal is the grand total read on load or saved last, not the
                // edited one.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    //delete 
                    DatabaseProvider.CreateCustLedgerEntry(mycustid, txtcustname.Text, float.Parse(oldtotal.ToString()), "Sell--Edit", mysid.ToString(), "Plus", "");
                }
                //update sale
                DatabaseProvider.ExecuteNonQuery(string.Format(@"update sale set sub_total={0}, tax_total={3}, discount_total={4}, grand_total={1} where id={2}",
                    Global.f.Rep(subtot.ToString("F2")),
                    Global.f.Rep(lbltotal.Text),
                    mysid,
                    Global.f.Rep(taxtot.ToString("F2")),
                    Global.f.Rep(disctot.ToString("F2"))), null);
                //new ledger
                dt1 = DatabaseProvider.Select(string.Format("select * from cashladger where ladgercust_id={0} and ladger_type='Sell' and srauto_no={1}", mycustid, mysid));
                // The new entry is booked under the same condition as the reversal: "Plus" carries
                // oldtotal and "Minus" carries the rounded total from lbltotal.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    DatabaseProvider.CreateCustLedgerEntry(mycustid, txtcustname.Text, float.Parse(Global.f.Rep(lbltotal.Text)), "Sell--Edit", mysid.ToString(), "Minus", "");
                }

                //delete old ledger
                DataTable dt2 = DatabaseProvider.Select(string.Format("select * from saleproduct where sale={0} order by id",mysid));
                // Each stored line first gives its quantity back to stock ("Plus") in the unit
                // found by name; an unknown unit name gives unit id 0.
                if (dt2 != null)
                {
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        itmcode = Convert.ToInt32(dt2.Rows[j]["itemcode"].ToString());
                        itmsrtname = dt2.Rows[j]["item_name"].ToString();
                        qty = Convert.ToSingle(dt2.Rows[j]["item_qty"].ToString());
                        baseunitname = dt2.Rows[j]["baseunitname"].ToString();
                        unitid = FindBaseUnitId(baseunitname);
                        DatabaseProvider.CreateLedgerEntry(itmcode, itmsrtname, qty, "Sale--Edit", unitid, mysid.ToString(), "Plus");
                    }
                }
                //delete old saleproduct record
                DatabaseProvider.ExecuteNonQuery(string.Format(@"delete from saleproduct where sale={0}",mysid), null);
                //new saleproduct record
                for (i = 0; i <= dgvSellItems.Rows.Count - 2; i++)
                {
                    // The loop stops one row short of the end, so the last grid row is never
                    // saved; a null in column 0, 7 or 10 throws, and the catch rolls back every
                    // step.
                    itmsrtname = dgvSellItems.Rows[i].Cells[0].Value.ToString();
                    uprice = Convert.ToSingle(dgvSellItems.Rows[i].Cells[1].Value);
                    qty = Convert.ToSingle(dgvSellItems.Rows[i].Cells[2].Value);
                    tprice = Convert.ToSingle(dgvSellItems.Rows[i].Cells[3].Value);
                    itmcode = Convert.ToInt32(dgvSellItems.Rows[i].Cells[6].Value);
                    itmlngname = dgvSellItems.Rows[i].Cells[7].Value.ToString();
                    catid = Convert.ToInt32(dgvSellItems.Rows[i].Cells[8].Value);
                    baseunitname = dgvSellItems.Rows[i].Cells[10].Value.ToString();
                    taxrate = Convert.ToSingle(dgvSellItems.Rows[i].Cells[11].Value);
                    mainprice = Convert.ToSingle(dgvSellItems.Rows[i].Cells[12].Value);
                    discamt = Convert.ToDouble(dgvSellItems.Rows[i].Cells[13].Value);
                    taxamt = Convert.ToDouble(dgvSellItems.Rows[i].Cells[14].Value);
                    // Loaded rows carry their stored id here; rows added in this form carry the
                    // number from FindNextNo.
                    mysrno= Convert.ToInt32(dgvSellItems.Rows[i].Cells[15].Value);
                    extratext= dgvSellItems.Rows[i].Cells[16].Value?.ToString();
                    catname = FindCategoryName(catid);
                    // The insert gives no column names, so the value order must match the
                    // saleproduct table's column order; text values go through SqlText and numbers
                    // go in unquoted.
                    DatabaseProvider.ExecuteNonQuery(string.Format(@"
                insert into saleproduct 
                values (
                    {0},
                    '{1}',
                    '{2}',
                    {3},
                    '{4}',
                    '{5}',
                    {6},
                    {7},
                    {8},
                    {9},
                    {10},
                    {11},
                    {12},
                    {13},
                    '{14}'
                )", catid, SqlText(itmlngname), SqlText(baseunitname), itmcode, SqlText(catname), SqlText(itmsrtname),uprice,qty,discamt,taxamt,tprice,mainprice,mysid,mysrno,SqlText(extratext)), null);
                    // Each saved line is taken out of stock again ("Minus"), so a quantity change
                    // shows as a full return plus a fresh deduction.
                    unitid = FindBaseUnitId(baseunitname);
                    DatabaseProvider.CreateLedgerEntry(itmcode, itmsrtname, qty, "Sale--Edit", unitid, mysid.ToString(), "Minus");
                }
                // Commits only after every line is inserted and booked.
                DatabaseProvider.EndTransaction(true);
                // A second save from this form reverses what this one booked.
                oldtotal = Convert.ToDouble(Global.f.Rep(lbltotal.Text));
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back every ledger, sale and line change made before the failure.
                DatabaseProvider.EndTransaction(false);
                MessageBox.Show(ex.Message + ex.Source, "Error in SaveInvoice", MessageBoxButtons.OK);
                return false;
            }
        }
        /// <summary>
        /// Adds the product named in the combo as a new row with quantity 1 at its retail price,
        /// rejecting names already in the grid.
        /// </summary>
        private void cmdadditem_Click(object sender, EventArgs e)
        {
            // Empty combo text does nothing.
            if (cmbitem.Text != "")
            {
                itmsrtname = cmbitem.Text;
                DataTable dt = DatabaseProvider.Select("select * from product where prdshortname='" + SqlText(itmsrtname) + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    itmsrtname = dt.Rows[0]["prdshortname"].ToString();
                    uprice = Convert.ToSingle(dt.Rows[0]["prdretailprice"].ToString());
                    // Main price starts equal to the retail price, so a new row has 0 discount
                    // until its rate is edited.
                    mainprice = uprice;
                    itmlngname = dt.Rows[0]["prdlongname"].ToString();
                    itmcode = Convert.ToInt32(dt.Rows[0]["prdid"].ToString());
                    catid = Convert.ToInt32(dt.Rows[0]["categorytype"].ToString());
                    baseVal = Convert.ToSingle(dt.Rows[0]["base"].ToString());
                    // The unit name comes from the product's unit id; an unknown id gives an empty
                    // string.
                    baseunitname = FindUnit(Convert.ToInt32(dt.Rows[0]["baseunittype"].ToString()));
                    taxrate = Convert.ToSingle(dt.Rows[0]["prdtaxrate"].ToString());
                    weighttype = dt.Rows[0]["weightauto"].ToString();
                }
                else
                {
                    // Without a product the row would take the last added item's code, price
                    // and unit.
                    MessageBox.Show("Item not found", "Not Found", MessageBoxButtons.OK);
                    return;
                }

                //check new item
                itmexist = false;
                // Skips the last row and compares names exactly, so names that differ only in case
                // count as different items.
                for (i = 0; i < dgvSellItems.Rows.Count - 1; i++)
                {
                    if (itmsrtname == dgvSellItems.Rows[i].Cells[0].Value.ToString())
                    {
                        itmexist = true;
                        MessageBox.Show("Item already exist", "Exist", MessageBoxButtons.OK);
                        return;
                    }
                }
                qty = 1;
                if (!itmexist)
                {
                    j = dgvSellItems.Rows.Add();
                    dgvSellItems[0, j].Value = itmsrtname;
                    // Values go in as "F2" strings here while loaded rows hold floats; Convert
                    // reads both kinds the same way.
                    dgvSellItems[1, j].Value = uprice.ToString("F2");
                    dgvSellItems[2, j].Value = qty.ToString("F2");
                    dgvSellItems[3, j].Value = (uprice * qty).ToString("F2");
                    dgvSellItems[6, j].Value = itmcode;
                    dgvSellItems[7, j].Value = itmlngname;
                    dgvSellItems[8, j].Value = catid;
                    dgvSellItems[9, j].Value = baseVal;
                    dgvSellItems[10, j].Value = baseunitname;
                    dgvSellItems[11, j].Value = taxrate;
                    dgvSellItems[12, j].Value = mainprice;
                    dgvSellItems[13, j].Value = 0;
                    dgvSellItems[14, j].Value = 0;
                    // Gets the line number that SaveInvoice will write for this row.
                    mysrno = DatabaseProvider.FindNextNo("saleproduct");
                    dgvSellItems[15, j].Value = mysrno;
                    // Fills the new row's discount and tax cells and adds it to lbltotal.
                    CalculateTotal();
                }
            }
        }
    }
}
