using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Deletes the transaction records: sales, purchases, receipts, stock and customer ledgers
    /// and their balances. Masters (items, categories, customers, vendors ...) and settings stay.
    /// </summary>
    public partial class DeleteData : Form
    {
        string[] tables = { "sale", "saleproduct", "purchase", "purchaseproduct", "receipt", "ladger", "openstock", "cashladger", "custbalance" };

        public DeleteData()
        {
            InitializeComponent();
        }

        private void cmddelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete all sales, purchases, receipts and ledgers?", "Delete Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    foreach (string table in tables)
                    {
                        DatabaseProvider.ExecuteNonQuery("delete from " + table, null);
                    }
                    MessageBox.Show("Records Deleted", "Delete Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
