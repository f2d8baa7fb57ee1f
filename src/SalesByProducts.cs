/*
 * Shows quantity and sales per product over the date range chosen in the pickers, with range
 * totals in the labels. Load sets up the queries and the currency text, then runs the search once;
 * Show reruns both queries over the range taken from the pickers. Grid rows come from saleproduct
 * lines joined to their sale through sale.id. The total labels sum the sale rows themselves, so
 * they are not added up from the grid.
 */
using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// TodaySaleByProd's report over a from/to date range: quantity and sales per product, with
    /// the range's totals under the grid.
    /// </summary>
    public partial class SalesByProducts : Form
    {
        /// <summary>
        /// Set in Load and read by the click handlers: query fills the grid, totquery fills the
        /// four total labels, and curstr is the currency text passed to the fill.
        /// </summary>
        string query, totquery, curstr;

        public SalesByProducts()
        {
            InitializeComponent();
        }

        private void SalesByProducts_Load(object sender, EventArgs e)
        {
            curstr = ReportGrid.Currency();
            // TodaySaleByProd's queries, with payment_date between the two picked dates (inclusive).
            query = "select saleproduct.Item_name, sum(saleproduct.item_qty), saleproduct.categoryname, sum(saleproduct.item_ttl_price+saleproduct.item_tax_ttl), " +
                "sum(saleproduct.item_ttl_price), sum(saleproduct.item_tax_ttl), sum(saleproduct.item_tax) from sale, saleproduct where sale.id=saleproduct.sale " +
                "and sale.payment_date between @fromDate and @toDate group by saleproduct.item_name";
            totquery = "select sum(sub_total), sum(tax_total), sum(grand_total), sum(discount_total) from sale where payment_date between @fromDate and @toDate";
            // This call runs after both queries are assigned, so the grid loads when the form
            // opens.
            cmdsearch_Click(sender, e);
        }

        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                var range = ReportGrid.Range(dtpdatefrom, dtpdateto);
                // The fourth grid value adds item_ttl_price and item_tax_ttl for each product. For
                // example, lines of 10.00+0.50 and 5.00+0.25 give 15.75.
                ReportGrid.Fill(dgvsales, DatabaseProvider.ExecuteSelectQuery(query, range), 3, curstr);
                // The labels follow totquery's column order: sub_total, tax_total, grand_total,
                // discount_total.
                ReportGrid.Totals(DatabaseProvider.ExecuteSelectQuery(totquery, range), lblsubtotal, lbltaxtotal, lblgrandtotal, lbldisctotal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Show", MessageBoxButtons.OK);
            }
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The arguments pair each caption with its value, in the order sub, tax, discount,
                // grand.
                ReportGrid.Export("SalesByProducts", dgvsales, Label3.Text, lblsubtotal.Text, Label4.Text, lbltaxtotal.Text,
                    Label6.Text, lbldisctotal.Text, Label5.Text, lblgrandtotal.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export failed: " + ex.Message);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
