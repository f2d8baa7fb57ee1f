using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Every item with its sale and purchase price, editable in the grid; Save writes the rows
    /// that were changed back to product.
    /// </summary>
    public partial class EditPrice : Form
    {
        DataTable dt;

        public EditPrice()
        {
            InitializeComponent();
        }

        private void EditPrice_Load(object sender, EventArgs e)
        {
            try
            {
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Error in Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowGrid()
        {
            try
            {
                dt = DatabaseProvider.Select("select product.id, product.prdid as ItemCode, product.prdshortname as ItemName, product.prdretailprice as Price, product.prdpurchaseprice as PurchasePrice from product order by product.id");
                lblcount.Text = dt.Rows.Count + " Records";
                dgvitems.DataSource = dt;
                dgvitems.Columns["id"].Visible = false;
                dgvitems.Columns["ItemCode"].ReadOnly = true;
                dgvitems.Columns["ItemName"].ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                dgvitems.EndEdit();
                BindingContext[dt].EndCurrentEdit();
                int count = 0;
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Modified)
                    {
                        DatabaseProvider.ExecuteNonQuery("update product set prdretailprice = @price, prdpurchaseprice = @purchase where id = @id", new Dictionary<string, object> { { "@price", row["Price"] }, { "@purchase", row["PurchasePrice"] }, { "@id", row["id"] } });
                        count++;
                    }
                }
                MessageBox.Show(count + " Item Price Updated", "Edit Price", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
