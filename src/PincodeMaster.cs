/*
 * Keeps a list of pincode names in the pincode table through DatabaseProvider and shows them in a
 * read-only grid. Load sets the grid query, fills the grid and puts the form in browse mode; Add
 * switches to edit mode, and Save proper-cases the entry, checks for a duplicate through the
 * shared exists flag, inserts it with the next number and returns to browse mode. Clicking a grid
 * row copies that row's value into the text box, and Delete then uses that text as its key.
 * ShowGrid depends on query being set in Load first.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using FruitandVegetablePOSproject.Classes;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class PincodeMaster : Form
    {
        string query;
        bool exists;
        int myid, pos;

        public PincodeMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True gives browse mode (Add and Delete on, Save off); false gives edit mode, with the
        /// reverse.
        /// </summary>
        void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
        }

        public void EnableText(bool enable)
        {
            txtpincode.Enabled = enable;
        }

        public void ClearText()
        {
            txtpincode.Clear();
        }

        private void PincodeMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // Kept in a field because ShowGrid reruns it after every save and delete; the
                // alias becomes the grid's column header.
                query = "select Pincode_Name as PincodeNo from pincode order by id";
                ShowGrid();
                EnableText(false);
                EnableButton(true);
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            EnableText(true);
            EnableButton(false);
            ClearText();
            txtpincode.Focus();
        }
        public void checkAlready()
        {
            try
            {
                // The trimmed text is compared, matching the trimmed value cmdsave_Click inserts;
                // doubling quotes keeps a name like O'Neil inside the SQL literal.
                DataTable dt = DatabaseProvider.Select("select * from pincode where pincode_name='" + txtpincode.Text.ToString().Trim().Replace("'", "''") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    exists = true;
                    MessageBox.Show("Record Already Exist.", "Exist", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK);
            }
        }
        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are matched by name, not id, so this removes whatever text the box holds,
                // normally copied in by a grid click; ShowGrid still runs if the delete throws.
                DatabaseProvider.ExecuteNonQuery("delete from pincode where pincode_name='" + txtpincode.Text.ToString().Replace("'", "''") + "'", null);
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }
            ShowGrid();
        }

        private void dgpincode_Click(object sender, EventArgs e)
        {
            try
            {
                pos = dgpincode.CurrentCell.RowNumber;
                // Column 0 is the only column the query returns; any exception here is ignored by
                // the empty catch.
                txtpincode.Text = dgpincode[pos, 0]?.ToString();
            }
            catch { }
        }

        private void txtpincode_Validated(object sender, EventArgs e)
        {
            // For example "north zone" becomes "North Zone".
            txtpincode.Text = Strings.StrConv(txtpincode.Text.ToString(), VbStrConv.ProperCase);
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Converted before the duplicate check so the lookup compares the same casing that
                // gets stored.
                txtpincode.Text = Strings.StrConv(txtpincode.Text.ToString(), VbStrConv.ProperCase);
                if (!string.IsNullOrWhiteSpace(txtpincode.Text.ToString()))
                {
                    // exists must be cleared before each check because checkAlready only ever sets
                    // it to true; a stale true from an earlier duplicate would block every later
                    // save.
                    exists = false;
                    checkAlready();
                    if (exists != true)
                    {
                        txtpincode.Text = txtpincode.Text.ToString().Trim();
                        myid = DatabaseProvider.FindNextNo("pincode");
                        // Values are given as name then id with no column list, so they follow the
                        // table's column order.
                        DatabaseProvider.ExecuteNonQuery("insert into pincode values ('" + txtpincode.Text.ToString().Replace("'", "''") + "'," + myid + ")", null);
                    }
                }
                // Runs whether or not a row was inserted, so blank or duplicate input is dropped
                // and the form goes back to browse mode.
                ClearText();
                EnableText(false);
                EnableButton(true);
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }
        }

        private void ShowGrid()
        {
            try
            {
                DataTable dt = DatabaseProvider.Select(query);
                // For example a table of 12 rows shows "12 Records".
                lblcount.Text = dt.Rows.Count + " Records";
                dgpincode.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
            }
        }
    }
}
