/*
 * Lists, for each customer, the bill count and the summed sub, tax, discount and grand totals of
 * sales whose payment_date falls between the two pickers. The range's totals go into four labels.
 * Load sets up the queries and the currency text, then runs the search, and Show runs it again.
 * Query and export errors appear in a message box.
 */
using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Sales By Customers: the bills and sale totals of each customer in a from/to date range, with
    /// the range's totals under the grid.
    /// </summary>
    public partial class SaleByCust : Form
    {
        /// <summary>
        /// Set in SaleByCust_Load and read by cmdsearch_Click, so a search must not run before
        /// Load.
        /// </summary>
        string query, totquery, curstr;

        public SaleByCust()
        {
            InitializeComponent();
        }

        private void SaleByCust_Load(object sender, EventArgs e)
        {
            curstr = ReportGrid.Currency();
            // Gives one row per distinct cust_name, ordered by name, with count(id) as that
            // customer's bill count.
            query = "select cust_name, count(id), sum(sub_total), sum(tax_total), sum(discount_total), sum(grand_total) " +
                "from sale where payment_date between @fromDate and @toDate group by cust_name order by cust_name";
            // Its columns come as sub, tax, grand, discount, the same order as the labels passed
            // to ReportGrid.Totals; change both together.
            totquery = "select sum(sub_total), sum(tax_total), sum(grand_total), sum(discount_total) from sale where payment_date between @fromDate and @toDate";
            cmdsearch_Click(sender, e);
        }

        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                var range = ReportGrid.Range(dtpdatefrom, dtpdateto);
                // Grid and totals share one range object, so both always cover the same dates.
                ReportGrid.Fill(dgvsales, DatabaseProvider.ExecuteSelectQuery(query, range), 2, curstr);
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
                // Each caption is passed just before its value, in sub, tax, discount, grand
                // order.
                ReportGrid.Export("SalesByCustomers", dgvsales, Label3.Text, lblsubtotal.Text, Label4.Text, lbltaxtotal.Text,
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
