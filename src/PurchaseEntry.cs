/*
 * Runs a purchase-entry screen where products are picked from category buttons and image tiles, or
 * typed by name or code, then counted and priced in a pop-up panel, collected in a grid, and saved
 * against a vendor as one purchase. Picking a product loads its details into form fields, and the
 * pop-up's Save copies those fields into a grid row; the grid's column positions are the contract
 * between every handler that writes or reads it. Saving creates the vendor when needed, then
 * writes a purchase header and, for each grid row, a purchaseproduct row and a ledger entry inside
 * one database transaction, and then clears the form. A second pop-up prints barcode labels
 * through Crystal Reports, either for one grid row or, in the two-labels layout, for the whole
 * grid. Two small buttons write sample barcode PDFs with iTextSharp.
 */
using FruitandVegetablePOSproject.Dataset;
using FruitandVegetablePOSproject.Reports;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FruitandVegetablePOSproject;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Product details are held in instance fields rather than locals. A selection handler fills
    /// them, cmdpsave_Click reads them, and cmdpay_Click overwrites them row by row while saving,
    /// so the order in which these handlers run decides what a later one sees.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class PurchaseEntry : Form
    {
        public PurchaseEntry()
        {
            // Builds the controls and wires the event handlers; Load and Activated then fill the
            // controls from the database.
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. Green's
        /// becomes Green''s. A null input stays null, and when it is concatenated into a query it
        /// contributes nothing between the quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends every vendor name, sorted by the query, to the given collection without clearing
        /// it first. When Select returns null the collection is left unchanged.
        /// </summary>
        public void FillVendor(AutoCompleteStringCollection dc)
        {
            DataTable dtl = DatabaseProvider.Select("select vend_namenew from vendor order by vend_namenew");
            if (dtl != null)
            {
                for (int i = 0; i <= dtl.Rows.Count - 1; i++)
                {
                    dc.Add(dtl.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// Same pattern as FillVendor, using product short names; txtitemname suggests from this
        /// list and txtitemname_Leave then looks the chosen name up.
        /// </summary>
        public void FillItemName(AutoCompleteStringCollection dc)
        {
            DataTable dtl = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
            if (dtl != null)
            {
                for (int i = 0; i <= dtl.Rows.Count - 1; i++)
                {
                    dc.Add(dtl.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// Same pattern again with product codes, which feed the suggestions in txtitemcode.
        /// </summary>
        public void FillItemCode(AutoCompleteStringCollection dc)
        {
            DataTable dtl = DatabaseProvider.Select("select prdid from product order by prdid");
            if (dtl != null)
            {
                for (int i = 0; i <= dtl.Rows.Count - 1; i++)
                {
                    dc.Add(dtl.Rows[i][0].ToString());
                }
            }
        }

        /// <summary>
        /// Fires every time the form becomes active again, including when a message box or the
        /// report viewer dialog closes. Each time it rebuilds the category buttons, resets the
        /// selected category to the first one and redraws the tiles, so products added elsewhere
        /// show up. The vendor list is not refreshed here.
        /// </summary>
        private void PurchaseEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                this.imagedir = Application.StartupPath;
                this.FillItemName(this.itemNames);
                this.txtitemname.AutoCompleteCustomSource = this.itemNames;
                this.FillItemCode(this.itemCodes);
                this.txtitemcode.AutoCompleteCustomSource = this.itemCodes;
                this.CreateCategoryPanel();
                DataTable dtlCat = DatabaseProvider.Select("select category_name from category order by id");
                if (dtlCat != null && dtlCat.Rows.Count > 0)
                {
                    // The lowest-id category becomes the current one, so the FillItems call below
                    // shows its products; if the table is empty the previous name is kept.
                    Global.f.MSCatName = dtlCat.Rows[0]["category_name"].ToString();
                }
                this.FillItems();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter in any TextBox moves focus to the next control in tab order, wrapping at the end,
        /// so quantity and price can be keyed without the mouse.
        /// </summary>
        private void PurchaseEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && (ActiveControl is TextBox))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Hides both pop-up panels and clears the grid before loading data. The vendor
        /// autocomplete list is filled only here and after a save, and the grid style is applied
        /// only here, not on later activations.
        /// </summary>
        private void PurchaseEntry_Load(object sender, EventArgs e)
        {
            try
            {
                Panel1.Hide();
                Panel2.Hide();
                this.imagedir = Application.StartupPath;
                this.dgvPurchaseItems.Rows.Clear();
                this.FillVendor(this.vendorNames);
                this.txtvendname.AutoCompleteCustomSource = this.vendorNames;
                this.FillItemName(this.itemNames);
                this.txtitemname.AutoCompleteCustomSource = this.itemNames;
                this.FillItemCode(this.itemCodes);
                this.txtitemcode.AutoCompleteCustomSource = this.itemCodes;
                this.CreateCategoryPanel();
                DataTable dtlCat = DatabaseProvider.Select("select category_name from category order by id");
                if (dtlCat != null && dtlCat.Rows.Count > 0)
                {
                    Global.f.MSCatName = dtlCat.Rows[0]["category_name"].ToString();
                }
                this.FillItems();
                this.PurchaseLeftStyle();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only style ids 1 and 2 change the grid colours; any other id keeps the header style set
        /// in InitializeComponent.
        /// </summary>
        public void PurchaseLeftStyle()
        {
            if (Global.f.MyLStyleId == 1)
            {
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.BackColor = Color.Aqua;
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.ForeColor = Color.Crimson;
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 10f, FontStyle.Bold);
                this.dgvPurchaseItems.DefaultCellStyle.BackColor = Color.LightCyan;
                this.dgvPurchaseItems.DefaultCellStyle.ForeColor = Color.Red;
                return;
            }
            if (Global.f.MyLStyleId == 2)
            {
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.ForeColor = Color.DarkBlue;
                this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
                this.dgvPurchaseItems.DefaultCellStyle.BackColor = Color.AliceBlue;
                this.dgvPurchaseItems.DefaultCellStyle.ForeColor = Color.DarkBlue;
            }
        }

        /// <summary>
        /// Returns the unit name for a baseunit id, or an empty string when no row matches or
        /// Select returns null.
        /// </summary>
        private string FindUnit(int unitId)
        {
            string result = "";
            DataTable dtl = DatabaseProvider.Select(string.Format("select base_unit from baseunit where id={0}", unitId));
            if (dtl != null && dtl.Rows.Count > 0)
            {
                result = dtl.Rows[0]["base_unit"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Returns the category name for an id, or an empty string when none is found.
        /// </summary>
        private string FindCategoryName(int catId)
        {
            string result = "";
            DataTable dtl = DatabaseProvider.Select(string.Format("select category_name from category where id={0}", catId));
            if (dtl != null && dtl.Rows.Count > 0)
            {
                result = dtl.Rows[0]["category_name"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Matches the vendor name exactly, so callers title-case the text first to match what
        /// CheckVendor stores. Returns 0 when no vendor matches.
        /// </summary>
        private int FindVendId(string vendStr)
        {
            int result = 0;
            DataTable dtl = DatabaseProvider.Select("select id from vendor where vend_namenew='" + SqlText(vendStr) + "'");
            if (dtl != null && dtl.Rows.Count > 0)
            {
                result = Convert.ToInt32(dtl.Rows[0]["id"].ToString());
            }
            return result;
        }

        /// <summary>
        /// Each tile's Name holds the product's id, set by FillItems, and that id is parsed back
        /// here to load the product.
        /// </summary>
        private void CustomPic_Click(object sender, EventArgs e)
        {
            if (sender is PictureBox pic)
            {
                int productId = Convert.ToInt32(pic.Name);
                DataTable dtl = DatabaseProvider.Select($"select * from product where id={productId}");
                if (dtl != null && dtl.Rows.Count > 0)
                {
                    // These fields are what cmdpsave_Click later copies into the new grid row, so
                    // they must be set before the panel's Save is pressed.
                    this.itmsrtname = dtl.Rows[0]["prdshortname"].ToString();
                    this.mrp = Convert.ToSingle(dtl.Rows[0]["prdretailprice"].ToString());
                    this.uprice = Convert.ToSingle(dtl.Rows[0]["prdpurchaseprice"].ToString());
                    this.itmlngname = dtl.Rows[0]["prdlongname"].ToString();
                    this.itmcode = Convert.ToInt32(dtl.Rows[0]["prdid"].ToString());
                    this.catid = Convert.ToInt32(dtl.Rows[0]["categorytype"].ToString());
                    this.baseValue = Convert.ToSingle(dtl.Rows[0]["base"].ToString());
                    this.baseunitname = this.FindUnit(Convert.ToInt32(dtl.Rows[0]["baseunittype"].ToString()));
                    this.taxrate = Convert.ToSingle(dtl.Rows[0]["prdtaxrate"].ToString());
                }

                // Panel1 is shown even when no product row matched; it then shows the fields left
                // over from the previous selection.
                this.Panel1.Show();
                this.Panel1.BringToFront();
                this.lblitem.Text = this.itmsrtname;
                // For example, mrp 40, base 1 and unit Kg give "Exist Price : 40.00 / 1 Kg".
                this.lblprice.Text = "Exist Price : " + this.mrp.ToString("F2") + " / " + baseValue + " " + baseunitname;
                this.txtperitmprice.Text = this.uprice.ToString();
                this.txtpqty.Clear();
                this.txtpprice.Clear();
                this.txtpqty.Focus();
            }
        }

        /// <summary>
        /// Column 6 is the Delete image column and column 7 is the Print image column, by the order
        /// in which InitializeComponent adds them.
        /// </summary>
        private void dgvPurchaseItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 6)
                {
                    // The total is recomputed right after the removal so the label never shows a
                    // deleted row's amount.
                    dgvPurchaseItems.Rows.RemoveAt(e.RowIndex);
                    this.CalculateTotal();
                }
                if (e.ColumnIndex == 7)
                {
                    // A row-level print sets printgrid to false, so cmdOk_Click prints labels only
                    // for this product.
                    this.printicode = dgvPurchaseItems.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // The quantity is parsed as a double and then truncated, so "2.5" prints 2
                    // labels.
                    this.printqty = (int)Convert.ToDouble(dgvPurchaseItems.Rows[e.RowIndex].Cells[4].Value.ToString());
                    this.printgrid = false;
                    Panel2.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Column 3 is Rate and column 4 is Quantity. Editing either one recomputes Amount in
        /// column 5, e.g. rate 12.50 and quantity 3 give "37.50".
        /// </summary>
        private void dgvPurchaseItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 3)
                {
                    dgvPurchaseItems.Rows[e.RowIndex].Cells[5].Value = (Convert.ToDouble(dgvPurchaseItems.Rows[e.RowIndex].Cells[3].Value) * Convert.ToDouble(dgvPurchaseItems.Rows[e.RowIndex].Cells[4].Value)).ToString("N2");
                }
                if (e.ColumnIndex == 4)
                {
                    dgvPurchaseItems.Rows[e.RowIndex].Cells[5].Value = (Convert.ToDouble(dgvPurchaseItems.Rows[e.RowIndex].Cells[3].Value) * Convert.ToDouble(dgvPurchaseItems.Rows[e.RowIndex].Cells[4].Value)).ToString("N2");
                }
                // The total is refreshed after every edit, including edits to columns that do not
                // affect Amount.
                this.CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sums column 5 across all rows. Cells that are null or do not parse as a number are
        /// skipped, such as the blank entry row, so amounts 12.50 and 7.25 give "19.75".
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double total = 0;
                for (int i = 0; i < dgvPurchaseItems.Rows.Count; i++)
                {
                    double rowVal;
                    if (dgvPurchaseItems.Rows[i].Cells[5].Value != null
                        && double.TryParse(dgvPurchaseItems.Rows[i].Cells[5].Value.ToString(), out rowVal))
                    {
                        total += rowVal;
                    }
                }
                lbltotal.Text = total.ToString("N2");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears only the grid and the total; the vendor and invoice boxes keep their text.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            dgvPurchaseItems.Rows.Clear();
            CalculateTotal();
        }

        /// <summary>
        /// Looks up the baseunit id by unit name, returning 0 when the name has no match.
        /// </summary>
        private int FindBaseUnitId(string unitStr)
        {
            int result = 0;
            DataTable dtl = DatabaseProvider.Select("select id from baseunit where base_unit='" + SqlText(unitStr) + "'");
            if (dtl != null && dtl.Rows.Count > 0)
            {
                result = Convert.ToInt32(dtl.Rows[0]["id"].ToString());
            }
            return result;
        }

        /// <summary>
        /// The grid keeps a blank entry row at the bottom, so a row count of 1 means no real items.
        /// The vendor name is title-cased before any lookup so that it matches the stored form.
        /// </summary>
        private void cmdpay_Click(object sender, EventArgs e)
        {
            try
            {
                // A purchase with no items is not saved, whatever vendor is given.
                if (dgvPurchaseItems.Rows.Count == 1)
                {
                    MessageBox.Show("Select Vendor and Enter Items", "No Data", MessageBoxButtons.OK);
                }
                else if (string.IsNullOrWhiteSpace(txtvendname.Text.ToString()))
                {
                    MessageBox.Show("Select Vendor", "No Data", MessageBoxButtons.OK);
                }
                else
                {
                    // For example, "fresh FARMS" is lowered to "fresh farms" and title-cased to
                    // "Fresh Farms".
                    txtvendname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendname.Text.ToString().ToLower());
                    // The purchase's rows are written in one transaction, so a failed step keeps none.
                    DatabaseProvider.BeginTransaction();
                    // The vendor has to exist before FindVendId runs, so a newly entered name is
                    // inserted first, inside the same transaction.
                    this.CheckVendor();
                    // The purchase id is drawn once, and every purchaseproduct row and ledger
                    // entry below points back to it.
                    purchaseId = DatabaseProvider.FindNextNo("purchase");
                    vendid = FindVendId(txtvendname.Text.ToString());
                    // The date is stored as text in yyyy-MM-dd form, for example 2 March becomes
                    // month 03 and day 02.
                    string datestr = DateTime.Now.ToString("yyyy-MM-dd");
                    // Values are positional, so their order must follow the purchase table's
                    // column order: vendor id, total, date, purchase id, invoice number. The total
                    // comes from the label text after passing through Global.f.Rep.
                    DatabaseProvider.ExecuteNonQuery($"insert into purchase values ({vendid}, {Global.f.Rep(lbltotal.Text.ToString())}, '{datestr}', {purchaseId}, '{SqlText(txtinvoiceno.Text.ToString())}')");
                    // Stops at Count - 2 so the blank entry row at the bottom is never saved.
                    for (int i = 0; i <= dgvPurchaseItems.Rows.Count - 2; i++)
                    {
                        // Cell indices follow the grid's column order; the hidden columns 8, 9, 10
                        // and 12 carry the long name, category id, unit name and tax rate written
                        // by cmdpsave_Click.
                        itmcode = Convert.ToInt32(dgvPurchaseItems.Rows[i].Cells[0].Value.ToString());
                        itmsrtname = dgvPurchaseItems.Rows[i].Cells[1].Value.ToString();
                        mrp = float.Parse(dgvPurchaseItems.Rows[i].Cells[2].Value.ToString());
                        uprice = float.Parse(dgvPurchaseItems.Rows[i].Cells[3].Value.ToString());
                        qty = float.Parse(dgvPurchaseItems.Rows[i].Cells[4].Value.ToString());
                        tprice = float.Parse(dgvPurchaseItems.Rows[i].Cells[5].Value.ToString());
                        itmlngname = dgvPurchaseItems.Rows[i].Cells[8].Value.ToString();
                        catid = Convert.ToInt32(dgvPurchaseItems.Rows[i].Cells[9].Value.ToString());
                        baseunitname = dgvPurchaseItems.Rows[i].Cells[10].Value.ToString();
                        taxrate = float.Parse(dgvPurchaseItems.Rows[i].Cells[12].Value.ToString());
                        catname = this.FindCategoryName(catid);
                        // Each item row gets its own next number from the purchaseproduct
                        // sequence.
                        mypurproductid = DatabaseProvider.FindNextNo("purchaseproduct");
                        DatabaseProvider.ExecuteNonQuery($"insert into purchaseproduct values ({catid}, {vendid}, '{SqlText(itmlngname)}', '{SqlText(itmsrtname)}', {uprice}, {qty}, {tprice}, {itmcode}, '{SqlText(baseunitname)}', {purchaseId}, {mypurproductid})");
                        // The ledger needs the unit id, so the unit name kept in the grid is
                        // turned back into an id here; an unknown name gives 0.
                        unitid = this.FindBaseUnitId(baseunitname);
                        DatabaseProvider.CreateLedgerEntry(itmcode, itmsrtname, qty, "Purchase", unitid, purchaseId.ToString(), "Plus");
                    }
                    // The transaction is committed before the form is cleared, so a failure in any
                    // insert leaves the items on screen for another try.
                    DatabaseProvider.EndTransaction(true);
                    this.ClearVendDetails();
                    this.dgvPurchaseItems.Rows.Clear();
                    this.CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the save path ends the transaction with false and shows the
                // error text.
                DatabaseProvider.EndTransaction(false);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing for a blank name. Otherwise it title-cases the name and inserts a vendor
        /// with the next vendor number and two empty text columns when no exact match exists,
        /// including when Select returns null.
        /// </summary>
        private void CheckVendor()
        {
            if (!string.IsNullOrWhiteSpace(txtvendname.Text.ToString()))
            {
                txtvendname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendname.Text.ToString().ToLower());
                DataTable dtl = DatabaseProvider.Select("select * from vendor where vend_namenew='" + SqlText(txtvendname.Text.ToString()) + "'");
                if (dtl != null)
                {
                    if (dtl.Rows.Count <= 0)
                    {
                        myvendid = DatabaseProvider.FindNextNo("vendor");
                        DatabaseProvider.ExecuteNonQuery($"insert into vendor values ('{SqlText(txtvendname.Text.ToString())}', '', '', {myvendid})");
                        return;
                    }
                }
                else// dtl == null
                {
                    myvendid = DatabaseProvider.FindNextNo("vendor");
                    DatabaseProvider.ExecuteNonQuery($"insert into vendor values ('{SqlText(txtvendname.Text.ToString())}', '', '', {myvendid})");
                }
            }
        }

        /// <summary>
        /// Reloads the vendor suggestions so that a vendor just added by CheckVendor is offered
        /// next time. The grid is not touched here.
        /// </summary>
        private void ClearVendDetails()
        {
            txtvendname.Clear();
            txtinvoiceno.Clear();
            this.FillVendor(this.vendorNames);
            this.txtvendname.AutoCompleteCustomSource = this.vendorNames;
            txtitemcode.Clear();
            txtitemname.Clear();
        }

        private void cmdclear_Click(object sender, EventArgs e)
        {
            this.ClearVendDetails();
        }

        /// <summary>
        /// Keeps the vendor box in the same title-case form that CheckVendor and FindVendId compare
        /// against.
        /// </summary>
        private void txtvendname_Validated(object sender, EventArgs e)
        {
            txtvendname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(this.txtvendname.Text.ToString().ToLower());
        }

        /// <summary>
        /// Closes the quantity panel without adding a row; the fields loaded for the product keep
        /// their values.
        /// </summary>
        private void cmdpcancel_Click(object sender, EventArgs e)
        {
            Panel1.Hide();
            this.txtitemcode.Clear();
            this.txtitemname.Clear();
        }

        /// <summary>
        /// Panel1 is hidden before parsing, so when the price or quantity text is not a number, the
        /// error message appears with the panel already closed and no row is added.
        /// </summary>
        private void cmdpsave_Click(object sender, EventArgs e)
        {
            try
            {
                Panel1.Hide();
                // The unit price comes from the read-only per-item box, which the selection
                // handler fills and txtpprice_Leave may have recomputed from a typed total.
                uprice = Convert.ToSingle(txtperitmprice.Text.ToString());
                float qty = Convert.ToSingle(txtpqty.Text.ToString());
                // Rows.Add returns the index of the new row, which lands above the blank entry
                // row.
                j = dgvPurchaseItems.Rows.Add();

                dgvPurchaseItems[0, j].Value = itmcode;
                dgvPurchaseItems[1, j].Value = itmsrtname;
                dgvPurchaseItems[2, j].Value = string.Format("{0:N2}", mrp);
                dgvPurchaseItems[3, j].Value = string.Format("{0:N2}", uprice);
                // The quantity is stored as typed, while the amount below uses the parsed value.
                dgvPurchaseItems[4, j].Value = txtpqty.Text.ToString();

                // For example, a unit price of 2.5 and a quantity of 4 give an amount of "10.00".
                dgvPurchaseItems[5, j].Value = string.Format("{0:N2}", uprice * qty);

                // The hidden columns carry what cmdpay_Click needs for the database rows but that
                // the grid does not show.
                dgvPurchaseItems[8, j].Value = itmlngname;
                dgvPurchaseItems[9, j].Value = catid;
                dgvPurchaseItems[10, j].Value = baseunitname;
                dgvPurchaseItems[12, j].Value = taxrate;

                this.CalculateTotal();
                txtitemcode.Clear();
                txtitemname.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Derives the per-item price from a typed total and quantity, e.g. 50 / 4 gives "12.50".
        /// Text that does not parse leaves the per-item box unchanged.
        /// </summary>
        private void txtpprice_Leave(object sender, EventArgs e)
        {
            try
            {
                float tprice = float.Parse(txtpprice.Text.ToString());
                float qty = float.Parse(txtpqty.Text.ToString());
                float pprice = tprice / qty;
                txtperitmprice.Text = pprice.ToString("0.00");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces the category buttons with one button per category in id order. Buttons are 60
        /// pixels high and spaced 60 apart, so their tops run 10, 70, 130 and so on.
        /// </summary>
        private void CreateCategoryPanel()
        {
            PanelCategory.Controls.Clear();
            PanelCategory.VerticalScroll.Visible = false;
            tp = 10;
            i = 0;
            DataTable dtl = DatabaseProvider.Select("select * from category order by id");
            if (dtl != null)
            {
                for (int j = 0; j <= dtl.Rows.Count - 1; j++)
                {
                    // The button's Name is the category name, which CategoryButton_Click reads to
                    // choose which products to show.
                    Button btn = new Button() { BackColor = Color.DarkGreen, ForeColor = Color.White, Width = 150, Height = 60, Top = tp, Left = 10, Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold), Name = dtl.Rows[j]["category_name"].ToString(), Text = dtl.Rows[j]["category_name"].ToString() };
                    btn.Click += new EventHandler(this.CategoryButton_Click);
                    PanelCategory.Controls.Add(btn);
                    tp += 60;
                    if (i == 0)
                    {
                        i = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the clicked category current and redraws the product tiles for it.
        /// </summary>
        private void CategoryButton_Click(object sender, EventArgs e)
        {
            if (sender is Button button)
            {
                Global.f.MSCatName = button.Name;
                FillItems();
            }
        }

        /// <summary>
        /// Draws one clickable tile per product of the current category, ordered by seqid. Tile
        /// size and row width depend on the style id, and the main form's style menu checks are
        /// synced to that id first.
        /// </summary>
        public void FillItems()
        {
            try
            {
                this.PanelItems.Controls.Clear();
                this.PanelItems.VerticalScroll.Visible = false;
                Global.mainform.mnustyle1.Checked = false;
                Global.mainform.mnustyle2.Checked = false;
                Global.mainform.mnustyle3.Checked = false;
                if (Global.f.MyRStyleId == 1)
                {
                    Global.mainform.mnustyle1.Checked = true;
                }
                else if (Global.f.MyRStyleId == 2)
                {
                    Global.mainform.mnustyle2.Checked = true;
                }
                else if (Global.f.MyRStyleId == 3)
                {
                    Global.mainform.mnustyle3.Checked = true;
                }
                // lft and tp are the layout cursor for the next tile, restarting at the top-left
                // corner for each redraw.
                this.lft = 10;
                this.tp = 10;
                int cnt = 0;

                // The category name is turned into an id. If no category matches, mycatid keeps
                // its previous value and the old category's products are drawn.
                DataTable dtlP = DatabaseProvider.Select("select id from category where category_name='" + SqlText(Global.f.MSCatName) + "' ");
                if (dtlP != null && dtlP.Rows.Count > 0)
                {
                    this.mycatid = Convert.ToInt32(dtlP.Rows[0][0].ToString());
                }
                DataTable dtl = DatabaseProvider.Select($"select * from product where categorytype={mycatid}" + " order by seqid");
                if (dtl != null)
                {
                    for (int i = 0; i <= dtl.Rows.Count - 1; i++)
                    {
                        PictureBox pic = new PictureBox();
                        pic.Click += new EventHandler(this.CustomPic_Click);
                        if (Global.f.MyRStyleId == 1)
                        {
                            pic.Width = 200;
                            pic.Height = 200;
                        }
                        else if (Global.f.MyRStyleId == 2)
                        {
                            pic.Width = 150;
                            pic.Height = 150;
                        }
                        else if (Global.f.MyRStyleId == 3)
                        {
                            pic.Width = 100;
                            pic.Height = 100;
                        }
                        pic.Top = tp;
                        pic.Left = lft;
                        pic.SizeMode = PictureBoxSizeMode.StretchImage;
                        pic.BorderStyle = BorderStyle.FixedSingle;
                        // Backslashes become forward slashes and only the final file name is kept,
                        // then it is looked up in the Images folder beside the executable, e.g. a
                        // stored img\apple.jpg maps to Images/apple.jpg.
                        this.picstr = Path.Combine(imagedir, "Images", Path.GetFileName(dtl.Rows[i]["prdimage"].ToString().Replace('\\', '/')));
                        // The whole loop sits in one try, so an image that cannot be loaded ends
                        // the layout at that product and the rest are not drawn.
                        Image objImage = Image.FromFile(this.picstr);

                        Graphics gr = Graphics.FromImage(objImage);
                        // The caption is the short name, then on a second line the retail price
                        // with two decimals, the base amount and the unit name.
                        string outString = dtl.Rows[i]["prdshortname"].ToString() + "\r\n" + string.Format("{0:0.00}", dtl.Rows[i]["prdretailprice"]) + " @ " + dtl.Rows[i]["base"].ToString() + " " + FindUnit(Convert.ToInt32(dtl.Rows[i]["baseunittype"].ToString()));
                        // The product id is stored in Name so that CustomPic_Click can load the
                        // product when the tile is clicked.
                        pic.Name = dtl.Rows[i]["id"].ToString();
                        if (Global.f.MyRStyleId == 1 || Global.f.MyRStyleId == 2)
                        {
                            using (Font font = new Font("Tahoma", 14f))
                            using (SolidBrush brush = new SolidBrush(Color.Blue))
                            {
                                // The caption is drawn into the source image's own pixels before
                                // stretching, so where it lands and how big it looks depend on the
                                // image's resolution. Style 3 tiles get no caption.
                                gr.DrawString(outString, font, brush, 5f, 165f);
                            }
                        }
                        gr.Dispose();
                        // The tile keeps a copy of the image, so the original loaded from the file
                        // can be disposed and the file released.
                        pic.Image = new Bitmap(objImage);
                        objImage.Dispose();

                        cnt++;
                        this.PanelItems.Controls.Add(pic);
                        // Each style advances by tile size plus 10 and wraps when the next tile
                        // would pass the limit. Style 1 wraps after 3 tiles (lefts 10, 220, 430),
                        // style 2 after 4 (up to 490) and style 3 after 6 (up to 560).
                        if (Global.f.MyRStyleId == 1)
                        {
                            lft += 210;
                            if (lft + 200 > 800)
                            {
                                tp += 210;
                                lft = 10;
                            }
                        }
                        else if (Global.f.MyRStyleId == 2)
                        {
                            lft += 160;
                            if (lft + 150 > 650)
                            {
                                tp += 160;
                                lft = 10;
                            }
                        }
                        else if (Global.f.MyRStyleId == 3)
                        {
                            lft += 110;
                            if (lft + 100 > 700)
                            {
                                tp += 110;
                                lft = 10;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Draws tiles for the category chosen in lstcategory, which InitializeComponent creates
        /// hidden. Tiles have a fixed size of 100 and wrap after 6 per row, as in style 3 of
        /// FillItems.
        /// </summary>
        private void lstcategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.PanelItems.Controls.Clear();
                this.PanelItems.VerticalScroll.Visible = false;
                int left = 10;
                int top = 10;
                int cnt = 0;

                DataTable dtlP = DatabaseProvider.Select("select id from category where category_name='" + SqlText(lstcategory.SelectedItem.ToString()) + "' ");
                if (dtlP != null && dtlP.Rows.Count > 0)
                {
                    this.mycatid = Convert.ToInt32(dtlP.Rows[0][0].ToString());
                }
                DataTable dtl = DatabaseProvider.Select($"select * from product where categorytype={mycatid}" + " order by seqid");
                if (dtl != null)
                {
                    for (int i = 0; i <= dtl.Rows.Count - 1; i++)
                    {
                        PictureBox pic = new PictureBox
                        {
                            Width = 100,
                            Height = 100,
                            Top = top,
                            Left = left,
                            SizeMode = PictureBoxSizeMode.StretchImage,
                            BorderStyle = BorderStyle.FixedSingle
                        };
                        pic.Click += new EventHandler(this.CustomPic_Click);
                        // The stored image path is appended directly to the startup folder with no
                        // separator added.
                        this.picstr = imagedir + dtl.Rows[i]["prdimage"].ToString();
                        using (Image objImage = Image.FromFile(this.picstr))
                        {
                            using (Graphics gr = Graphics.FromImage(objImage))
                            {
                                string outString = dtl.Rows[i]["prdshortname"].ToString() + "\r\n" + string.Format("{0:0.00}", Convert.ToDecimal(dtl.Rows[i]["prdretailprice"].ToString())) + " @ " + dtl.Rows[i]["base"].ToString() + " " + FindUnit(Convert.ToInt32(dtl.Rows[i]["baseunittype"].ToString()));
                                // Here the tile's Name holds the caption text rather than the
                                // product id.
                                pic.Name = outString;
                                // The caption is drawn at 20 points and starts 140 pixels down in
                                // the source image.
                                gr.DrawString(outString, new Font("Tahoma", 20f), new SolidBrush(Color.Blue), 5f, 140f);
                            }
                            pic.Image = new Bitmap(objImage);
                        }
                        cnt++;
                        this.PanelItems.Controls.Add(pic);
                        left += 110;
                        if (left + 100 > 700)
                        {
                            top += 110;
                            left = 10;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Looks up the typed short name when focus leaves the box; an empty box is ignored.
        /// </summary>
        private void txtitemname_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtitemname.Text.ToString()))
                {
                    // Clearing these first means an empty itmsrtname afterwards signals that no
                    // product matched.
                    this.itmsrtname = "";
                    this.itmcode = 0;
                    DataTable sprd = DatabaseProvider.Select("select * from product where prdshortname='" + SqlText(this.txtitemname.Text.ToString()) + "'");
                    if (sprd != null && sprd.Rows.Count > 0)
                    {
                        this.itmsrtname = sprd.Rows[0]["prdshortname"].ToString();
                        this.mrp = Convert.ToSingle(sprd.Rows[0]["prdretailprice"].ToString());
                        this.uprice = Convert.ToSingle(sprd.Rows[0]["prdpurchaseprice"].ToString());
                        this.itmlngname = sprd.Rows[0]["prdlongname"].ToString();
                        this.itmcode = Convert.ToInt32(sprd.Rows[0]["prdid"].ToString());
                        this.catid = Convert.ToInt32(sprd.Rows[0]["categorytype"].ToString());
                        this.baseValue = Convert.ToSingle(sprd.Rows[0]["base"].ToString());
                        this.baseunitname = this.FindUnit(Convert.ToInt32(sprd.Rows[0]["baseunittype"].ToString()));
                        this.taxrate = Convert.ToSingle(sprd.Rows[0]["prdtaxrate"].ToString());
                    }
                    // On a match, the same quantity panel as a tile click is opened, with the
                    // typed text as its heading.
                    if (!string.IsNullOrEmpty(this.itmsrtname))
                    {
                        this.Panel1.Show();
                        this.Panel1.BringToFront();
                        this.lblitem.Text = this.txtitemname.Text.ToString();
                        this.lblprice.Text = "Exist Price : " + this.mrp.ToString("0.00") + " / " + this.baseValue + " " + this.baseunitname;
                        this.txtperitmprice.Text = this.uprice.ToString();
                        this.txtpqty.Clear();
                        this.txtpprice.Clear();
                        this.txtpqty.Focus();
                    }
                    else
                    {
                        // For an unknown name the text is selected again so the user can retype
                        // it.
                        MessageBox.Show("Item not exist.", "Not Exist", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtitemname.Focus();
                        this.txtitemname.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same flow as txtitemname_Leave, but it matches prdid against the typed code as a quoted
        /// value.
        /// </summary>
        private void txtitemcode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtitemcode.Text.ToString()))
                {
                    this.itmsrtname = "";
                    this.itmcode = 0;
                    DataTable sprd = DatabaseProvider.Select("select * from product where prdid='" + SqlText(this.txtitemcode.Text.ToString()) + "'");
                    if (sprd != null && sprd.Rows.Count > 0)
                    {
                        this.itmsrtname = sprd.Rows[0]["prdshortname"].ToString();
                        this.mrp = Convert.ToSingle(sprd.Rows[0]["prdretailprice"].ToString());
                        this.uprice = Convert.ToSingle(sprd.Rows[0]["prdpurchaseprice"].ToString());
                        this.itmlngname = sprd.Rows[0]["prdlongname"].ToString();
                        this.itmcode = Convert.ToInt32(sprd.Rows[0]["prdid"].ToString());
                        this.catid = Convert.ToInt32(sprd.Rows[0]["categorytype"].ToString());
                        this.baseValue = Convert.ToSingle(sprd.Rows[0]["base"].ToString());
                        this.baseunitname = this.FindUnit(Convert.ToInt32(sprd.Rows[0]["baseunittype"].ToString()));
                        this.taxrate = Convert.ToSingle(sprd.Rows[0]["prdtaxrate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(this.itmsrtname))
                    {
                        this.Panel1.Show();
                        this.Panel1.BringToFront();
                        this.lblitem.Text = this.itmsrtname;
                        this.lblprice.Text = "Exist Price : " + this.mrp.ToString("0.00") + " / " + this.baseValue + " " + this.baseunitname;
                        this.txtperitmprice.Text = this.uprice.ToString();
                        this.txtpqty.Clear();
                        this.txtpprice.Clear();
                        this.txtpqty.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Item not exist.", "Not Exist", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtitemcode.Focus();
                        this.txtitemcode.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes a one-label PDF into the Purchase folder under the startup path and opens it. The
        /// label shows a fixed product's name, a Code 128 barcode of its prdid and its retail
        /// price.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                int fileCnt = 1;
                // The base name embeds day, month and year without zero padding and ends with an
                // underscore.
                string PDFName = $"5by2dot5_{DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}_";
                string baseName = PDFName;

                FileInfo fi = new FileInfo($"{Application.StartupPath}\\Purchase\\{PDFName}.pdf");
                // When the file already exists, counters are appended after another underscore, so
                // the names tried run base.pdf, base_1.pdf, base_2.pdf until a free one is found.
                while (fi.Exists)
                {
                    PDFName = $"{baseName}_{fileCnt}";
                    ++fileCnt;
                    fi = new FileInfo($"{Application.StartupPath}\\Purchase\\{PDFName}.pdf");
                }
                PDFName = $"{Application.StartupPath}\\Purchase\\{PDFName}.pdf";
                // The page size is given in points, with 1-point margins on every side.
                Document doc = new Document(new Rectangle(284f, 71f), 1f, 1f, 1f, 1f);
                PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(PDFName, FileMode.Create));
                Barcode128 code128 = new Barcode128
                {
                    CodeType = Barcode.CODE128
                };

                doc.Open();

                // Times-Bold is one of the PDF base fonts, so it is not embedded.
                var bf = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
                DataTable dtl = DatabaseProvider.Select("select * from product where prdid=38");
                if (dtl != null && dtl.Rows.Count > 0)
                {
                    Paragraph p1 = new Paragraph(dtl.Rows[0]["prdshortname"].ToString(), new iTextSharp.text.Font(bf, 8f))
                    {
                        Alignment = Element.ALIGN_CENTER
                    };
                    doc.Add(p1);
                    var cb = writer.DirectContent;
                    code128.Code = dtl.Rows[0]["prdid"].ToString();
                    code128.BarHeight = 16f;
                    code128.Size = 8f;
                    code128.TextAlignment = Element.ALIGN_CENTER;
                    // The barcode image is built against the writer's direct content, and its bars
                    // and human-readable text are both black.
                    doc.Add(code128.CreateImageWithBarcode(cb, BaseColor.Black, BaseColor.Black));
                    p1 = new Paragraph(dtl.Rows[0]["prdretailprice"].ToString(), new iTextSharp.text.Font(bf, 8f))
                    {
                        Alignment = Element.ALIGN_CENTER
                    };
                    doc.Add(p1);
                }
                doc.Close();
                // Opens the finished PDF with whatever program the system associates with that
                // file type.
                Process.Start(PDFName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same file naming as Button1_Click, but on a narrower page. It puts the product name and
        /// its prdid into a single-column table with no borders, and the barcode look of the prdid
        /// comes entirely from the font file loaded from the Data folder.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                int fileCnt = 1;
                string pdfName = $"5by2dot5_{DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}_";
                string baseName = pdfName;

                FileInfo fi = new FileInfo($"{Application.StartupPath}\\Purchase\\{pdfName}.pdf");
                while (fi.Exists)
                {
                    pdfName = $"{baseName}_{fileCnt}";
                    ++fileCnt;
                    fi = new FileInfo($"{Application.StartupPath}\\Purchase\\{pdfName}.pdf");
                }
                pdfName = $"{Application.StartupPath}\\Purchase\\{pdfName}.pdf";
                Document document = new Document(new Rectangle(142f, 71f), 1f, 1f, 1f, 1f);
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(pdfName, FileMode.Create));

                document.Open();
                BaseFont baseFont = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
                // This font is embedded in the PDF, since the reader cannot be expected to have it
                // installed.
                BaseFont barcodeFont = BaseFont.CreateFont($"{Application.StartupPath}\\Data\\IDAutomationHC39M.ttf", "Cp1252", true);
                // One column locked to 140 points fills the 142-point page, leaving the 1-point
                // margins on each side.
                PdfPTable table = new PdfPTable(1);
                float[] widths = new float[]
                {
                140f
                };
                table.SetWidths(widths);
                table.WidthPercentage = 100f;
                table.TotalWidth = 140f;
                table.LockedWidth = true;

                DataTable dtl = DatabaseProvider.Select("select * from product where prdid=38");
                if (dtl != null && dtl.Rows.Count > 0)
                {
                    PdfPCell cellproduct = new PdfPCell(new Phrase(dtl.Rows[0]["prdshortname"].ToString(), new iTextSharp.text.Font(baseFont, 8f)))
                    {
                        HorizontalAlignment = Element.ALIGN_CENTER,
                        Border = 0
                    };
                    table.AddCell(cellproduct);
                    cellproduct = new PdfPCell(new Phrase(dtl.Rows[0]["prdid"].ToString(), new iTextSharp.text.Font(barcodeFont, 8f)))
                    {
                        HorizontalAlignment = Element.ALIGN_CENTER,
                        Border = 0
                    };
                    table.AddCell(cellproduct);
                    document.Add(table);
                }
                document.Close();
                Process.Start(pdfName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Grid-wide printing: with printgrid true, cmdOk_Click walks every grid row instead of one
        /// product.
        /// </summary>
        private void cmdprint_Click(object sender, EventArgs e)
        {
            this.Panel2.Show();
            this.printgrid = true;
        }

        /// <summary>
        /// Builds a product table with one row per label and hands it to the Crystal report chosen
        /// by the layout and content radio buttons. Single-product mode supports all three layouts;
        /// grid mode runs only with the 2-label layout, and any other layout just closes the panel.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Every generated row is added to this typed table, so one call collects the labels
            // for all products before the report is shown.
            producttab objproduct = new producttab();
            DataTable dtl = objproduct.product;
            int txtCnt = 0;
            int qty;
            // printicode and printqty were set by the grid's Print cell. With printgrid false,
            // labels come from that one product.
            if (!this.printgrid)
            {
                DataTable dtlP = DatabaseProvider.Select("select * from product where prdid=" + this.printicode);
                // rbpnameprice picks the report variant that also prints a price; otherwise the
                // name-only variant is used and the price column is left empty.
                if (this.rb5label.Checked && dtlP.Rows.Count > 0)
                {
                    if (this.rbpnameprice.Checked)
                    {
                        qty = this.printqty;
                        this.report = new Label1();
                        // txtCnt stays 0, so the condition below holds for every i and each of the
                        // qty rows gets the product's data. A quantity of 0 or less adds no rows.
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                // The price is stored as display text, e.g. 12.5 becomes "Price :
                                // 12.50".
                                rw["prdretailprice"] = "Price : " + Convert.ToDouble(dtlP.Rows[0]["prdretailprice"]).ToString("0.00");
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }
                        this.report.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.report;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        qty = this.printqty;
                        this.reportp = new Label5pname();
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }
                        this.reportp.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.reportp;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                }
                else if (this.rb3label.Checked && dtlP.Rows.Count > 0)
                {
                    if (this.rbpnameprice.Checked)
                    {
                        qty = this.printqty;
                        this.report3 = new Label3();
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                rw["prdretailprice"] = "Price : " + Convert.ToDouble(dtlP.Rows[0]["prdretailprice"]).ToString("0.00");
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }
                        this.report3.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.report3;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        qty = this.printqty;
                        this.report3p = new Label3pname();
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }
                        this.report3p.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.report3p;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                }
                else if (this.rb2label.Checked && dtlP.Rows.Count > 0)
                {
                    qty = this.printqty;
                    if (this.rbpnameprice.Checked)
                    {
                        this.report2 = new Label5by25();
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                rw["prdretailprice"] = "Price : " + Convert.ToDouble(dtlP.Rows[0]["prdretailprice"]).ToString("0.00");
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }

                        // A custom System.Drawing PaperSize is created and its RawKind is cast to
                        // the Crystal paper-size enum for this report.
                        PaperSize paperSize = new PaperSize("Label", 100, 50);
                        this.report2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperSize.RawKind;

                        this.report2.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.report2;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        this.report2p = new Label5by25name();
                        for (int i = 0; i <= qty - 1; i++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= i)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"];
                                rw["prdid"] = dtlP.Rows[0]["prdid"];
                            }
                            dtl.Rows.Add(rw);
                        }
                        PaperSize paperSize = new PaperSize("Label", 100, 50);
                        this.report2p.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperSize.RawKind;

                        this.report2p.Database.Tables["product"].SetDataSource(dtl);
                        using (frmReportViewer frm = new frmReportViewer())
                        {
                            frm.CrystalReportViewer1.ReportSource = this.report2p;
                            frm.Text = "BarCode Report";
                            frm.ShowDialog();
                        }
                    }
                }
            }
            else if (this.printgrid && this.rb2label.Checked)
            {
                // Skips the blank entry row, as cmdpay_Click does, and re-reads each row's code
                // and quantity into the print fields.
                for (int i = 0; i <= dgvPurchaseItems.Rows.Count - 2; i++)
                {
                    this.printicode = this.dgvPurchaseItems.Rows[i].Cells[0].Value.ToString();
                    // The quantity is truncated, so a row with quantity 2.5 adds 2 labels.
                    this.printqty = (int)Convert.ToDouble(this.dgvPurchaseItems.Rows[i].Cells[4].Value.ToString());
                    qty = this.printqty;
                    DataTable dtlP = DatabaseProvider.Select("select * from product where prdid=" + this.printicode);
                    if (dtlP != null && dtlP.Rows.Count > 0)
                    {
                        for (int j = 0; j <= qty - 1; j++)
                        {
                            DataRow rw = dtl.NewRow();
                            if (txtCnt <= j)
                            {
                                rw["prdshortname"] = dtlP.Rows[0]["prdshortname"].ToString();
                                rw["prdretailprice"] = "Price : " + Convert.ToDouble(dtlP.Rows[0]["prdretailprice"]).ToString("0.00");
                                rw["prdid"] = dtlP.Rows[0]["prdid"].ToString();
                            }
                            dtl.Rows.Add(rw);
                        }
                    }
                }
                // All products' rows go into one report, so labels for the whole grid appear in a
                // single viewer.
                if (this.rbpnameprice.Checked)
                {
                    this.report2 = new Label5by25();
                    this.report2.Database.Tables["product"].SetDataSource(dtl);
                    using (frmReportViewer frm = new frmReportViewer())
                    {
                        frm.CrystalReportViewer1.ReportSource = this.report2;
                        frm.Text = "BarCode Report";
                        frm.ShowDialog();
                    }
                }
                else
                {
                    this.report2p = new Label5by25name();
                    this.report2p.Database.Tables["product"].SetDataSource(dtl);
                    using (frmReportViewer frm = new frmReportViewer())
                    {
                        frm.CrystalReportViewer1.ReportSource = this.report2p;
                        frm.Text = "BarCode Report";
                        frm.ShowDialog();
                    }
                }
            }
            // The label panel closes after any Ok, whether or not a report was shown.
            this.Panel2.Hide();
        }

        /// <summary>
        /// Closes the label panel without printing; printgrid keeps its last value until the next
        /// Print or row click sets it.
        /// </summary>
        private void cmdp2cancel_Click(object sender, EventArgs e)
        {
            this.Panel2.Hide();
        }

        /// <summary>
        /// Fills the total box from quantity times the loaded unit price, e.g. 3 × 12.5 gives 37.5.
        /// It is skipped when the unit price is 0, and a quantity that does not parse leaves the
        /// box as it was.
        /// </summary>
        private void txtpqty_Leave(object sender, EventArgs e)
        {
            try
            {
                if (uprice != 0)
                {
                    this.txtpprice.Text = (Convert.ToDouble(this.txtpqty.Text.ToString()) * uprice).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid column order sets the indices used by every handler: 0 code, 1 name, 2 MRP, 3 rate,
        /// 4 quantity, 5 amount, 6 delete, 7 print, then the hidden 8 long name, 9 category id, 10
        /// unit name, 11 unit id and 12 tax rate.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PurchaseEntry));
            this.cmdprint = new Button();
            this.Panel2 = new Panel();
            this.cmdp2cancel = new Button();
            this.cmdOk = new Button();
            this.GroupBox2 = new GroupBox();
            this.rbpname = new RadioButton();
            this.rbpnameprice = new RadioButton();
            this.GroupBox1 = new GroupBox();
            this.Panel3 = new Panel();
            this.Label7 = new Label();
            this.txtqty = new TextBox();
            this.rb2label = new RadioButton();
            this.rb5label = new RadioButton();
            this.rb3label = new RadioButton();
            this.cmdexport = new Button();
            this.Button2 = new Button();
            this.Button1 = new Button();
            this.cmdclose = new Button();
            this.Label10 = new Label();
            this.txtitemcode = new TextBox();
            this.Label9 = new Label();
            this.txtitemname = new TextBox();
            this.PanelCategory = new Panel();
            this.lstcategory = new ListBox();
            this.Panel1 = new Panel();
            this.cmdpcancel = new Button();
            this.cmdpsave = new Button();
            this.txtperitmprice = new TextBox();
            this.txtpprice = new TextBox();
            this.txtpqty = new TextBox();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.Label2 = new Label();
            this.lblprice = new Label();
            this.lblitem = new Label();
            this.DataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.Label1 = new Label();
            this.cmdclear = new Button();
            this.Label6 = new Label();
            this.DataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.txtinvoiceno = new TextBox();
            this.txtvendname = new TextBox();
            this.lbltotal = new Label();
            this.Label3 = new Label();
            this.dgvPurchaseItems = new DataGridView();
            this.cmdcancel = new Button();
            this.cmdpay = new Button();
            this.PanelItems = new Panel();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.itemname = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.Quantity = new DataGridViewTextBoxColumn();
            this.Amount = new DataGridViewTextBoxColumn();
            this.Delete = new DataGridViewImageColumn();
            this.Column8 = new DataGridViewImageColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Panel2.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((ISupportInitialize)this.dgvPurchaseItems).BeginInit();
            this.SuspendLayout();
            // 
            // cmdprint
            // 
            this.cmdprint.BackColor = Color.ForestGreen;
            this.cmdprint.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdprint.ForeColor = Color.White;
            this.cmdprint.Location = new Point(278, 562);
            this.cmdprint.Margin = new Padding(4);
            this.cmdprint.Name = "cmdprint";
            this.cmdprint.Size = new Size(79, 52);
            this.cmdprint.TabIndex = 120;
            this.cmdprint.Text = "Print";
            this.cmdprint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdprint.UseVisualStyleBackColor = false;
            this.cmdprint.Click += new EventHandler(this.cmdprint_Click);
            // 
            // Panel2
            // 
            this.Panel2.BackColor = Color.PaleGreen;
            this.Panel2.Controls.Add(this.cmdp2cancel);
            this.Panel2.Controls.Add(this.cmdOk);
            this.Panel2.Controls.Add(this.GroupBox2);
            this.Panel2.Controls.Add(this.GroupBox1);
            this.Panel2.Location = new Point(319, 314);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(229, 183);
            this.Panel2.TabIndex = 119;
            // 
            // cmdp2cancel
            // 
            this.cmdp2cancel.BackColor = Color.OrangeRed;
            this.cmdp2cancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdp2cancel.ForeColor = Color.White;
            this.cmdp2cancel.Location = new Point(110, 151);
            this.cmdp2cancel.Name = "cmdp2cancel";
            this.cmdp2cancel.Size = new Size(92, 29);
            this.cmdp2cancel.TabIndex = 18;
            this.cmdp2cancel.Text = "Cancel";
            this.cmdp2cancel.UseVisualStyleBackColor = false;
            this.cmdp2cancel.Click += new EventHandler(this.cmdp2cancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = Color.OrangeRed;
            this.cmdOk.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdOk.ForeColor = Color.White;
            this.cmdOk.Location = new Point(23, 151);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(69, 29);
            this.cmdOk.TabIndex = 17;
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = Color.PaleGreen;
            this.GroupBox2.Controls.Add(this.rbpname);
            this.GroupBox2.Controls.Add(this.rbpnameprice);
            this.GroupBox2.FlatStyle = FlatStyle.Flat;
            this.GroupBox2.Location = new Point(5, 101);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(215, 51);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            // 
            // rbpname
            // 
            this.rbpname.AutoSize = true;
            this.rbpname.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbpname.ForeColor = Color.Indigo;
            this.rbpname.Location = new Point(4, 29);
            this.rbpname.Name = "rbpname";
            this.rbpname.Size = new Size(175, 19);
            this.rbpname.TabIndex = 1;
            this.rbpname.Text = "Barcode with ProductName";
            this.rbpname.UseVisualStyleBackColor = true;
            // 
            // rbpnameprice
            // 
            this.rbpnameprice.AutoSize = true;
            this.rbpnameprice.Checked = true;
            this.rbpnameprice.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbpnameprice.ForeColor = Color.Indigo;
            this.rbpnameprice.Location = new Point(4, 3);
            this.rbpnameprice.Name = "rbpnameprice";
            this.rbpnameprice.Size = new Size(209, 19);
            this.rbpnameprice.TabIndex = 0;
            this.rbpnameprice.TabStop = true;
            this.rbpnameprice.Text = "Barcode with ProductName, Price";
            this.rbpnameprice.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = Color.PaleGreen;
            this.GroupBox1.Controls.Add(this.Panel3);
            this.GroupBox1.Controls.Add(this.rb2label);
            this.GroupBox1.Controls.Add(this.rb5label);
            this.GroupBox1.Controls.Add(this.rb3label);
            this.GroupBox1.FlatStyle = FlatStyle.Flat;
            this.GroupBox1.Location = new Point(6, 5);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(145, 91);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Label7);
            this.Panel3.Controls.Add(this.txtqty);
            this.Panel3.Location = new Point(146, 61);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new Size(128, 28);
            this.Panel3.TabIndex = 3;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(13, 7);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(23, 13);
            this.Label7.TabIndex = 1;
            this.Label7.Text = "Qty";
            // 
            // txtqty
            // 
            this.txtqty.Location = new Point(45, 4);
            this.txtqty.Name = "txtqty";
            this.txtqty.Size = new Size(78, 20);
            this.txtqty.TabIndex = 0;
            // 
            // rb2label
            // 
            this.rb2label.AutoSize = true;
            this.rb2label.BackColor = Color.PaleGreen;
            this.rb2label.Checked = true;
            this.rb2label.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb2label.ForeColor = Color.Indigo;
            this.rb2label.Location = new Point(7, 12);
            this.rb2label.Name = "rb2label";
            this.rb2label.Size = new Size(126, 19);
            this.rb2label.TabIndex = 2;
            this.rb2label.TabStop = true;
            this.rb2label.Text = "2 Labels Per Page";
            this.rb2label.UseVisualStyleBackColor = false;
            // 
            // rb5label
            // 
            this.rb5label.AutoSize = true;
            this.rb5label.BackColor = Color.PaleGreen;
            this.rb5label.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb5label.ForeColor = Color.Indigo;
            this.rb5label.Location = new Point(7, 60);
            this.rb5label.Name = "rb5label";
            this.rb5label.Size = new Size(122, 19);
            this.rb5label.TabIndex = 1;
            this.rb5label.Text = "5 Labels Per Row";
            this.rb5label.UseVisualStyleBackColor = false;
            // 
            // rb3label
            // 
            this.rb3label.AutoSize = true;
            this.rb3label.BackColor = Color.PaleGreen;
            this.rb3label.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rb3label.ForeColor = Color.Indigo;
            this.rb3label.Location = new Point(7, 36);
            this.rb3label.Name = "rb3label";
            this.rb3label.Size = new Size(122, 19);
            this.rb3label.TabIndex = 0;
            this.rb3label.Text = "3 Labels Per Row";
            this.rb3label.UseVisualStyleBackColor = false;
            // 
            // cmdexport
            // 
            this.cmdexport.BackColor = Color.ForestGreen;
            this.cmdexport.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdexport.ForeColor = Color.White;
            this.cmdexport.Location = new Point(191, 563);
            this.cmdexport.Margin = new Padding(4);
            this.cmdexport.Name = "cmdexport";
            this.cmdexport.Size = new Size(79, 52);
            this.cmdexport.TabIndex = 118;
            this.cmdexport.Text = "Export";
            this.cmdexport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdexport.UseVisualStyleBackColor = false;
            // 
            // Button2
            // 
            this.Button2.Location = new Point(1133, 19);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(39, 23);
            this.Button2.TabIndex = 117;
            this.Button2.Text = "2";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // Button1
            // 
            this.Button1.Location = new Point(1088, 19);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(39, 23);
            this.Button1.TabIndex = 116;
            this.Button1.Text = "1";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = Color.Brown;
            this.cmdclose.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = Color.White;
            this.cmdclose.Location = new Point(365, 562);
            this.cmdclose.Margin = new Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new Size(79, 52);
            this.cmdclose.TabIndex = 115;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new EventHandler(this.cmdclose_Click);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = Color.DarkMagenta;
            this.Label10.Location = new Point(807, 15);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(67, 16);
            this.Label10.TabIndex = 114;
            this.Label10.Text = "Item code";
            // 
            // txtitemcode
            // 
            this.txtitemcode.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtitemcode.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtitemcode.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtitemcode.Location = new Point(883, 15);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new Size(185, 21);
            this.txtitemcode.TabIndex = 113;
            this.txtitemcode.Leave += new EventHandler(this.txtitemcode_Leave);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = Color.DarkMagenta;
            this.Label9.Location = new Point(480, 15);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(73, 16);
            this.Label9.TabIndex = 112;
            this.Label9.Text = "Item Name";
            // 
            // txtitemname
            // 
            this.txtitemname.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtitemname.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtitemname.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtitemname.Location = new Point(566, 15);
            this.txtitemname.Name = "txtitemname";
            this.txtitemname.Size = new Size(185, 21);
            this.txtitemname.TabIndex = 111;
            this.txtitemname.Leave += new EventHandler(this.txtitemname_Leave);
            // 
            // PanelCategory
            // 
            this.PanelCategory.Location = new Point(1165, 48);
            this.PanelCategory.Name = "PanelCategory";
            this.PanelCategory.Size = new Size(160, 407);
            this.PanelCategory.TabIndex = 110;
            // 
            // lstcategory
            // 
            this.lstcategory.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstcategory.FormattingEnabled = true;
            this.lstcategory.ItemHeight = 20;
            this.lstcategory.Location = new Point(1179, 454);
            this.lstcategory.Name = "lstcategory";
            this.lstcategory.Size = new Size(135, 224);
            this.lstcategory.TabIndex = 109;
            this.lstcategory.Visible = false;
            this.lstcategory.SelectedIndexChanged += new EventHandler(this.lstcategory_SelectedIndexChanged);
            // 
            // Panel1
            // 
            this.Panel1.BackColor = Color.SkyBlue;
            this.Panel1.Controls.Add(this.cmdpcancel);
            this.Panel1.Controls.Add(this.cmdpsave);
            this.Panel1.Controls.Add(this.txtperitmprice);
            this.Panel1.Controls.Add(this.txtpprice);
            this.Panel1.Controls.Add(this.txtpqty);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.lblprice);
            this.Panel1.Controls.Add(this.lblitem);
            this.Panel1.Location = new Point(319, 143);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(291, 167);
            this.Panel1.TabIndex = 97;
            // 
            // cmdpcancel
            // 
            this.cmdpcancel.BackColor = Color.OrangeRed;
            this.cmdpcancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdpcancel.ForeColor = Color.White;
            this.cmdpcancel.Location = new Point(165, 127);
            this.cmdpcancel.Name = "cmdpcancel";
            this.cmdpcancel.Size = new Size(92, 38);
            this.cmdpcancel.TabIndex = 9;
            this.cmdpcancel.Text = "Cancel";
            this.cmdpcancel.UseVisualStyleBackColor = false;
            this.cmdpcancel.Click += new EventHandler(this.cmdpcancel_Click);
            // 
            // cmdpsave
            // 
            this.cmdpsave.BackColor = Color.OrangeRed;
            this.cmdpsave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdpsave.ForeColor = Color.White;
            this.cmdpsave.Location = new Point(38, 127);
            this.cmdpsave.Name = "cmdpsave";
            this.cmdpsave.Size = new Size(92, 38);
            this.cmdpsave.TabIndex = 8;
            this.cmdpsave.Text = "Save";
            this.cmdpsave.UseVisualStyleBackColor = false;
            this.cmdpsave.Click += new EventHandler(this.cmdpsave_Click);
            // 
            // txtperitmprice
            // 
            this.txtperitmprice.Enabled = false;
            this.txtperitmprice.Location = new Point(125, 106);
            this.txtperitmprice.Name = "txtperitmprice";
            this.txtperitmprice.Size = new Size(137, 20);
            this.txtperitmprice.TabIndex = 7;
            // 
            // txtpprice
            // 
            this.txtpprice.Location = new Point(125, 85);
            this.txtpprice.Name = "txtpprice";
            this.txtpprice.Size = new Size(137, 20);
            this.txtpprice.TabIndex = 6;
            this.txtpprice.Leave += new EventHandler(this.txtpprice_Leave);
            // 
            // txtpqty
            // 
            this.txtpqty.Location = new Point(125, 64);
            this.txtpqty.Name = "txtpqty";
            this.txtpqty.Size = new Size(137, 20);
            this.txtpqty.TabIndex = 5;
            this.txtpqty.Leave += new EventHandler(this.txtpqty_Leave);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = Color.Blue;
            this.Label5.Location = new Point(30, 106);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(91, 16);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "Per Item Price";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = Color.Blue;
            this.Label4.Location = new Point(30, 85);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(73, 16);
            this.Label4.TabIndex = 3;
            this.Label4.Text = "Total Price";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = Color.Blue;
            this.Label2.Location = new Point(30, 64);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(62, 16);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Total Qty";
            // 
            // lblprice
            // 
            this.lblprice.AutoSize = true;
            this.lblprice.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblprice.ForeColor = Color.Indigo;
            this.lblprice.Location = new Point(57, 44);
            this.lblprice.Name = "lblprice";
            this.lblprice.Size = new Size(0, 16);
            this.lblprice.TabIndex = 1;
            // 
            // lblitem
            // 
            this.lblitem.AutoSize = true;
            this.lblitem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblitem.ForeColor = Color.Indigo;
            this.lblitem.Location = new Point(57, 15);
            this.lblitem.Name = "lblitem";
            this.lblitem.Size = new Size(0, 16);
            this.lblitem.TabIndex = 0;
            // 
            // DataGridViewImageColumn1
            // 
            this.DataGridViewImageColumn1.HeaderText = "Delete";
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            this.DataGridViewImageColumn1.Width = 30;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.DarkMagenta;
            this.Label1.Location = new Point(12, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(92, 16);
            this.Label1.TabIndex = 108;
            this.Label1.Text = "Vendor Name";
            // 
            // cmdclear
            // 
            this.cmdclear.BackColor = Color.Purple;
            this.cmdclear.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdclear.ForeColor = Color.White;
            this.cmdclear.Location = new Point(372, 19);
            this.cmdclear.Margin = new Padding(4);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new Size(79, 75);
            this.cmdclear.TabIndex = 107;
            this.cmdclear.Text = "Clear";
            this.cmdclear.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdclear.UseVisualStyleBackColor = false;
            this.cmdclear.Click += new EventHandler(this.cmdclear_Click);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = Color.DarkMagenta;
            this.Label6.Location = new Point(201, 21);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(132, 16);
            this.Label6.TabIndex = 106;
            this.Label6.Text = "Purchase Invoice No";
            // 
            // DataGridViewImageColumn2
            // 
            this.DataGridViewImageColumn2.HeaderText = "Print";
            this.DataGridViewImageColumn2.Name = "DataGridViewImageColumn2";
            this.DataGridViewImageColumn2.Width = 30;
            // 
            // txtinvoiceno
            // 
            this.txtinvoiceno.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtinvoiceno.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtinvoiceno.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtinvoiceno.Location = new Point(204, 39);
            this.txtinvoiceno.Name = "txtinvoiceno";
            this.txtinvoiceno.Size = new Size(164, 21);
            this.txtinvoiceno.TabIndex = 105;
            // 
            // txtvendname
            // 
            this.txtvendname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtvendname.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtvendname.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtvendname.Location = new Point(15, 39);
            this.txtvendname.Name = "txtvendname";
            this.txtvendname.Size = new Size(183, 21);
            this.txtvendname.TabIndex = 104;
            this.txtvendname.Validated += new EventHandler(this.txtvendname_Validated);
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.ForeColor = Color.MediumBlue;
            this.lbltotal.Location = new Point(330, 524);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new Size(21, 24);
            this.lbltotal.TabIndex = 101;
            this.lbltotal.Text = "0";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new Point(41, 524);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(56, 24);
            this.Label3.TabIndex = 100;
            this.Label3.Text = "Total";
            // 
            // dgvPurchaseItems
            // 
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPurchaseItems.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvPurchaseItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.itemname,
            this.Column7,
            this.Price,
            this.Quantity,
            this.Amount,
            this.Delete,
            this.Column8,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column5,
            this.Column2});
            this.dgvPurchaseItems.EnableHeadersVisualStyles = false;
            this.dgvPurchaseItems.Location = new Point(21, 99);
            this.dgvPurchaseItems.Name = "dgvPurchaseItems";
            this.dgvPurchaseItems.RowHeadersWidth = 4;
            this.dgvPurchaseItems.Size = new Size(420, 406);
            this.dgvPurchaseItems.TabIndex = 99;
            this.dgvPurchaseItems.CellClick += new DataGridViewCellEventHandler(this.dgvPurchaseItems_CellClick);
            this.dgvPurchaseItems.CellEndEdit += new DataGridViewCellEventHandler(this.dgvPurchaseItems_CellEndEdit);
            // 
            // cmdcancel
            // 
            this.cmdcancel.BackColor = Color.ForestGreen;
            this.cmdcancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.ForeColor = Color.White;
            this.cmdcancel.Location = new Point(104, 562);
            this.cmdcancel.Margin = new Padding(4);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new Size(79, 52);
            this.cmdcancel.TabIndex = 103;
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdcancel.UseVisualStyleBackColor = false;
            this.cmdcancel.Click += new EventHandler(this.cmdcancel_Click);
            // 
            // cmdpay
            // 
            this.cmdpay.BackColor = Color.ForestGreen;
            this.cmdpay.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdpay.ForeColor = Color.White;
            this.cmdpay.Location = new Point(17, 562);
            this.cmdpay.Margin = new Padding(4);
            this.cmdpay.Name = "cmdpay";
            this.cmdpay.Size = new Size(79, 52);
            this.cmdpay.TabIndex = 102;
            this.cmdpay.Text = "Save";
            this.cmdpay.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdpay.UseVisualStyleBackColor = false;
            this.cmdpay.Click += new EventHandler(this.cmdpay_Click);
            // 
            // PanelItems
            // 
            this.PanelItems.AutoScroll = true;
            this.PanelItems.Location = new Point(453, 48);
            this.PanelItems.Name = "PanelItems";
            this.PanelItems.Size = new Size(710, 590);
            this.PanelItems.TabIndex = 98;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ItemCode";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // itemname
            // 
            this.itemname.HeaderText = "Itemname";
            this.itemname.Name = "itemname";
            this.itemname.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "MRP";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Price
            // 
            this.Price.HeaderText = "Rate";
            this.Price.Name = "Price";
            this.Price.Width = 50;
            // 
            // Quantity
            // 
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.Width = 50;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 50;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Image = global::FruitandVegetablePOSproject.Properties.Resources.delete1;
            this.Delete.Name = "Delete";
            this.Delete.Width = 30;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Print";
            this.Column8.Image = global::FruitandVegetablePOSproject.Properties.Resources.Printer2;
            this.Column8.Name = "Column8";
            this.Column8.Width = 30;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ItemLongName";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "CatId";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Base";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "BaseUnitId";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "TaxRate";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // PurchaseEntry
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LavenderBlush;
            this.ClientSize = new Size(1364, 749);
            this.Controls.Add(this.cmdprint);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.cmdexport);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txtitemname);
            this.Controls.Add(this.PanelCategory);
            this.Controls.Add(this.lstcategory);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmdclear);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtinvoiceno);
            this.Controls.Add(this.txtvendname);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.dgvPurchaseItems);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdpay);
            this.Controls.Add(this.PanelItems);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PurchaseEntry";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Purchase Entry";
            this.Activated += new EventHandler(this.PurchaseEntry_Activated);
            this.Load += new EventHandler(this.PurchaseEntry_Load);
            this.KeyDown += new KeyEventHandler(this.PurchaseEntry_KeyDown);
            this.Panel2.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((ISupportInitialize)this.dgvPurchaseItems).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Id of the category whose products are shown; it keeps its last value when a name lookup
        /// finds nothing.
        /// </summary>
        private int mycatid;

        /// <summary>
        /// Purchase number drawn during a save and shared by the header, item rows and ledger
        /// entries.
        /// </summary>
        private int purchaseId;

        private int mypurproductid;

        private int myvendid;

        /// <summary>
        /// Startup folder, set in Load and Activated before FillItems builds image paths from it.
        /// </summary>
        private string imagedir;

        /// <summary>
        /// Path of the last image loaded while drawing tiles.
        /// </summary>
        private string picstr;

        /// <summary>
        /// Vertical layout cursor shared by CreateCategoryPanel and FillItems; each of them resets
        /// it before use.
        /// </summary>
        private int tp;

        /// <summary>
        /// Horizontal cursor for product tiles, reset to 10 at the start of each FillItems call and
        /// at each row wrap.
        /// </summary>
        private int lft;

        private int i;
        private int j;

        /// <summary>
        /// Product code of the labels to print, set by the grid's Print cell and by each step of
        /// the grid-wide loop in cmdOk_Click.
        /// </summary>
        private string printicode;

        /// <summary>
        /// Number of labels to print for printicode, taken from the truncated grid quantity.
        /// </summary>
        private int printqty;

        /// <summary>
        /// True after the Print button, false after a grid row's Print cell; cmdOk_Click branches
        /// on it.
        /// </summary>
        private bool printgrid;

        /// <summary>
        /// Short name of the selected product. The selection handlers leave it empty when no
        /// product matches, and cmdpay_Click reuses it for each saved row.
        /// </summary>
        private string itmsrtname;

        /// <summary>
        /// Written only by cmdpay_Click; cmdpsave_Click and txtpprice_Leave declare their own local
        /// qty.
        /// </summary>
        private float qty;

        /// <summary>
        /// Unit purchase price: loaded on selection, replaced from the per-item box on Save, and
        /// used by txtpqty_Leave to fill the total.
        /// </summary>
        private float uprice;

        private float mrp;

        private float tprice;

        private float taxrate;

        private float baseValue;

        private string catname;

        private string itmlngname;

        private string baseunitname;

        private int catid;

        private int vendid;

        private int itmcode;

        private int unitid;

        /// <summary>
        /// These report fields are recreated on each cmdOk_Click, holding the last report shown for
        /// each layout and content choice.
        /// </summary>
        private Label1 report;

        private Label5pname reportp;

        private Label3 report3;

        private Label3pname report3p;

        private Label5by25 report2;

        private Label5by25name report2p;

        private IContainer components;

        internal Button cmdprint;
        internal Panel Panel2;
        internal Button cmdp2cancel;
        internal Button cmdOk;
        internal GroupBox GroupBox2;
        internal RadioButton rbpname;
        internal RadioButton rbpnameprice;
        internal GroupBox GroupBox1;
        internal Panel Panel3;
        internal Label Label7;
        internal TextBox txtqty;
        internal RadioButton rb2label;
        internal RadioButton rb5label;
        internal RadioButton rb3label;
        internal Button cmdexport;
        internal Button Button2;
        internal Button Button1;
        internal Button cmdclose;
        internal Label Label10;
        internal TextBox txtitemcode;
        internal Label Label9;
        internal TextBox txtitemname;
        internal Panel PanelCategory;
        internal ListBox lstcategory;
        internal Panel Panel1;
        internal Button cmdpcancel;
        internal Button cmdpsave;
        internal TextBox txtperitmprice;
        internal TextBox txtpprice;
        internal TextBox txtpqty;
        internal Label Label5;
        internal Label Label4;
        internal Label Label2;
        internal Label lblprice;
        internal Label lblitem;
        internal DataGridViewImageColumn DataGridViewImageColumn1;
        internal Label Label1;
        internal Button cmdclear;
        internal Label Label6;
        internal DataGridViewImageColumn DataGridViewImageColumn2;
        internal TextBox txtinvoiceno;
        internal TextBox txtvendname;
        internal Label lbltotal;
        internal Label Label3;
        internal DataGridView dgvPurchaseItems;
        internal Button cmdcancel;
        internal Button cmdpay;
        internal Panel PanelItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn itemname;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewImageColumn Delete;
        private DataGridViewImageColumn Column8;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column2;

        /// <summary>
        /// Suggestion lists bound to the vendor, item-name and item-code boxes, filled by the Fill
        /// methods.
        /// </summary>
        private AutoCompleteStringCollection vendorNames = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection itemNames = new AutoCompleteStringCollection();
        private AutoCompleteStringCollection itemCodes = new AutoCompleteStringCollection();
    }
}
