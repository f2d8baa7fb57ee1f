/*
 * Fills the category list when the form loads. Choosing a category looks up its id and loads that
 * category's products, ordered by seqid, into dt, which the grid is bound to. Up and Down swap row
 * values inside dt, so the new order exists only in memory until Save writes each row's position
 * back as seqid and reloads. Moving and saving both act on dt, so a category has to be chosen
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// The order of a category's items on the till's and the purchase screen's tiles, which are
    /// read ORDER BY seqid. Up and Down move the chosen item; Save numbers the list 1, 2, 3 ...
    /// </summary>
    public partial class ItemSequence : Form
    {
        /// <summary>
        /// dt holds the chosen category's products in the order shown; pos is the index of the row
        /// being moved.
        /// </summary>
        DataTable dt;
        int mycatid, pos;

        public ItemSequence()
        {
            InitializeComponent();
        }

        private void ItemSequence_Load(object sender, EventArgs e)
        {
            try
            {
                FillCategory();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Error in Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FillCategory()
        {
            cmbcategory.Items.Clear();
            DataTable dtc = DatabaseProvider.Select("select category_name from category order by id");
            if (dtc != null)
            {
                for (int i = 0; i < dtc.Rows.Count; i++)
                {
                    cmbcategory.Items.Add(dtc.Rows[i]["category_name"].ToString());
                }
            }
        }

        private void cmbcategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The lookup is by the combo's text. If no category row matches, mycatid and the
                // grid keep their previous values; if several match, the first row's id is used.
                DataTable dtc = DatabaseProvider.ExecuteSelectQuery("select id from category where category_name = @name", new Dictionary<string, object> { { "@name", cmbcategory.Text } });
                if (dtc != null && dtc.Rows.Count > 0)
                {
                    mycatid = Convert.ToInt32(dtc.Rows[0]["id"].ToString());
                    ShowGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Category Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowGrid()
        {
            // The id column is kept for Save's updates but hidden from the user.
            dt = DatabaseProvider.ExecuteSelectQuery("select id, prdshortname as ItemName, prdlongname as ItemLongName from product where categorytype = @catid order by seqid", new Dictionary<string, object> { { "@catid", mycatid } });
            // For example, a category with 12 products shows "12 Records".
            lblcount.Text = dt.Rows.Count + " Records";
            dgvitems.DataSource = dt;
            dgvitems.Columns["id"].Visible = false;
        }

        /// <summary>Swaps the chosen row with its neighbour and keeps it chosen.</summary>
        private void MoveItem(int step)
        {
            try
            {
                pos = dgvitems.CurrentCell.RowIndex;
                // The first row can't move up and the last can't move down. For example, pos 0
                // with step -1 gives -1 and returns unchanged.
                if (pos + step < 0 || pos + step >= dt.Rows.Count)
                {
                    return;
                }
                // ItemArray returns a fresh copy, so row pos's values are kept before the next
                // line overwrites them. Swapping values, id included, leaves the DataRow objects
                // in place, and the bound grid shows the new order.
                object[] row = dt.Rows[pos].ItemArray;
                dt.Rows[pos].ItemArray = dt.Rows[pos + step].ItemArray;
                dt.Rows[pos + step].ItemArray = row;
                // Following the moved row keeps the same item selected, so repeated clicks keep
                // moving it. With no current cell the exception is swallowed and the click does
                // nothing.
                dgvitems.CurrentCell = dgvitems.Rows[pos + step].Cells["ItemName"];
            }
            catch { }
        }

        private void cmdup_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void cmddown_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Position becomes seqid. Rows A, B, C in that order get 1, 2, 3, and every
                    // row of the category is rewritten.
                    DatabaseProvider.ExecuteNonQuery("update product set seqid = @seqid where id = @id", new Dictionary<string, object> { { "@seqid", i + 1 }, { "@id", dt.Rows[i]["id"] } });
                }
                MessageBox.Show("Item Sequence Saved", "Item Sequence", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading reads the order back from the database.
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
