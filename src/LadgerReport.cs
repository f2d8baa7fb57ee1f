/*
 * Fills the item list with the distinct item names found in the ladger table, selects the first,
 * and runs a search so the grid opens with results. Each search clears the grid and reads the
 * chosen item's ladger rows between the two picked dates. It copies them into the eight designer
 * columns, formats quantities and balances to one decimal, and turns each unit id into its name
 * through FindUnit. Export passes the filled grid, as displayed, to ReportGrid.Export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Item Ledger Report: the ladger rows of the chosen item between two dates, shown as
    /// StockAdjustment's ledger panel shows them.
    /// </summary>
    public partial class LadgerReport : Form
    {
        /// <summary>
        /// j is the index of the row just added to the grid; it is only used inside the search
        /// loop.
        /// </summary>
        int j;

        public LadgerReport()
        {
            InitializeComponent();
        }

        private void LadgerReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Ledger rows are matched by item name, as in StockAdjustment, so the list holds
                // the names the ledger uses.
                DataTable dt = DatabaseProvider.Select("select distinct ladgerpr_name from ladger order by ladgerpr_name");
                if (dt != null)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        cmbitem.Items.Add(r[0].ToString());
                    }
                }
                // With no ladger rows the list stays empty, and the search below runs with an
                // empty name and finds nothing.
                if (cmbitem.Items.Count > 0)
                {
                    cmbitem.SelectedIndex = 0;
                }
                cmdsearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdsearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvladger.Rows.Clear();
                // ReportGrid.Range supplies the @fromDate and @toDate values that the query uses;
                // the item name is added to the same parameters.
                var args = ReportGrid.Range(dtpdatefrom, dtpdateto);
                args.Add("@name", cmbitem.Text);
                // Rows come back in id order.
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("select * from ladger where ladgerpr_name=@name and ladger_date between @fromDate and @toDate order by id", args);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.j = dgvladger.Rows.Add();
                    dgvladger.Rows[this.j].Cells[0].Value = dt.Rows[i]["ladger_date"].ToString();
                    dgvladger.Rows[this.j].Cells[1].Value = dt.Rows[i]["ladger_type"].ToString();
                    dgvladger.Rows[this.j].Cells[2].Value = dt.Rows[i]["doc_no"].ToString();
                    // For example, a stored 2.46 shows as "2.5" and 3 shows as "3.0". A value that
                    // can't be parsed throws, the loop stops at the catch below, and the rows
                    // already added stay visible.
                    dgvladger.Rows[this.j].Cells[3].Value = Convert.ToSingle(dt.Rows[i]["qty_plus"].ToString()).ToString("0.0");
                    dgvladger.Rows[this.j].Cells[4].Value = Convert.ToSingle(dt.Rows[i]["qty_minus"].ToString()).ToString("0.0");
                    // FindUnit runs one query for each ladger row shown.
                    dgvladger.Rows[this.j].Cells[5].Value = FindUnit(Convert.ToInt32(dt.Rows[i]["prbase_unit"].ToString()));
                    dgvladger.Rows[this.j].Cells[6].Value = Convert.ToSingle(dt.Rows[i]["propen_bal"].ToString()).ToString("0.0");
                    dgvladger.Rows[this.j].Cells[7].Value = Convert.ToSingle(dt.Rows[i]["prclose_bal"].ToString()).ToString("0.0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in Show", MessageBoxButtons.OK);
            }
        }

        /// <summary>Returns an empty string when no baseunit row has this id.</summary>
        private string FindUnit(int UnitId)
        {
            DataTable dt = DatabaseProvider.ExecuteSelectQuery("select base_unit from baseunit where id=@id", new Dictionary<string, object> { { "@id", UnitId } });
            return dt.Rows.Count > 0 ? dt.Rows[0]["base_unit"].ToString() : "";
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The export takes the cell strings already formatted in the grid, not the raw
                // database values.
                ReportGrid.Export("Ledger", dgvladger);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting: " + ex.Message);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
