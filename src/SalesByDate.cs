/*
 * Lists each day's bill count and summed sale amounts over the date range chosen in the two
 * pickers, with range-wide totals in the labels. Load sets up both SQL texts and the currency
 * text, then runs the search once so the grid is filled on opening. Show reruns both queries over
 * the same range, and Export sends the grid together with the label captions and values.
 */
using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Sales Totals By Date: the bills and sale totals of each day in a from/to date range, with the
    /// range's totals under the grid.
    /// </summary>
    public partial class SalesByDate : Form
    {
        /// <summary>
        /// Set in Load and read by the click handlers: query fills the grid with one row per
        /// payment_date, totquery fills the four total labels, and curstr is the currency text
        /// passed to the grid fill.
        /// </summary>
        string query, totquery, curstr;

        public SalesByDate()
        {
            InitializeComponent();
        }

        private void SalesByDate_Load(object sender, EventArgs e)
        {
            curstr = ReportGrid.Currency();
            query = "select payment_date, count(id), sum(sub_total), sum(tax_total), sum(discount_total), sum(deliverycharge), sum(grand_total) " +
                "from sale where payment_date between @fromDate and @toDate group by payment_date order by payment_date";
            totquery = "select sum(sub_total), sum(tax_total), sum(grand_total), sum(discount_total) from sale where payment_date between @fromDate and @toDate";
            // This call must stay after the assignments above, because the search reads query and
            // totquery.
            cmdsearch_Click(sender, e);
        }

        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                var range = ReportGrid.Range(dtpdatefrom, dtpdateto);
                ReportGrid.Fill(dgvsales, DatabaseProvider.ExecuteSelectQuery(query, range), 2, curstr);
                // The labels are passed in totquery's column order (sub_total, tax_total,
                // grand_total, discount_total), so reordering one without the other puts each sum
                // under the wrong caption.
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
                ReportGrid.Export("SalesByDate", dgvsales, Label3.Text, lblsubtotal.Text, Label4.Text, lbltaxtotal.Text,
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
