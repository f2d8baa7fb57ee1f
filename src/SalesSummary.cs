/*
 * Shows the sale table's totals for a chosen payment-date range, one grid row per figure. Load
 * stores the currency text and the aggregate query, then calls the search handler itself, so the
 * grid is filled as the form opens. The Show button reruns that handler with the two pickers'
 * dates, and Export passes the filled grid to ReportGrid.Export.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Sales Summary: the totals of all sales in a from/to date range, one line each, and the number
    /// of bills.
    /// </summary>
    public partial class SalesSummary : Form
    {
        /// <summary>
        /// Both are set only in Load and read by the search handler, which Load calls after setting
        /// them.
        /// </summary>
        string query, curstr;

        public SalesSummary()
        {
            InitializeComponent();
        }

        private void SalesSummary_Load(object sender, EventArgs e)
        {
            curstr = ReportGrid.Currency();
            query = "select sum(sub_total), sum(tax_total), sum(discount_total), sum(deliverycharge), sum(grand_total), count(id) " +
                "from sale where payment_date between @fromDate and @toDate";
            cmdsearch_Click(sender, e);
        }

        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The captions follow the query's columns; the last one, the bill count, is no amount.
                string[] names = { "Sales Sub Total", "Sales Tax Total", "Bill Discount Total", "Delivery Charge Total", "Sales Grand Total", "Number of Bills" };
                DataTable dt = DatabaseProvider.ExecuteSelectQuery(query, ReportGrid.Range(dtpdatefrom, dtpdateto));
                dgvsales.Rows.Clear();
                for (int c = 0; c < names.Length; c++)
                {
                    // The aggregate query yields at most one row; with no matching sales the sums
                    // come back as DBNull, which becomes 0, and count(id) gives 0.
                    object v = dt.Rows.Count > 0 ? dt.Rows[0][c] : DBNull.Value;
                    decimal d = Convert.ToDecimal(v == DBNull.Value ? 0 : v);
                    // The first five figures get the currency text and two decimals, e.g. 1234.5
                    // shows as the currency then 1,234.50 under a culture that groups with commas;
                    // the bill count stays plain.
                    dgvsales.Rows.Add(names[c], c < names.Length - 1 ? curstr + " " + d.ToString("N2") : d.ToString());
                }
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
                ReportGrid.Export("SalesSummary", dgvsales);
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
