/*
 * Maintains the list of base units stored in the baseunit table. Load fills a read-only grid and
 * puts the form in browse mode; Add switches to entry mode; Save title-cases the text, runs
 * CheckAlready (which reports through the shared exists field), takes the next id from
 * DatabaseProvider.FindNextNo, inserts, then returns to browse mode and reloads the grid. Clicking
 * a grid row copies its unit into the text box, and Delete removes rows whose name matches that
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class BaseUnitMaster : Form
    {
        bool exists = false;
        int myid, pos;
        System.Globalization.TextInfo textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;

        public BaseUnitMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save is always the opposite of Add and Delete, so true means browsing and false means
        /// entering a new unit.
        /// </summary>
        void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
        }

        public void EnableText(bool enable)
        {
            txtbaseunit.Enabled = enable;
        }

        public void ClearText()
        {
            txtbaseunit.Clear();
        }

        private void BaseUnitMaster_Load(object sender, EventArgs e)
        {
            try
            {
                ShowGrid();
                EnableText(false);
                EnableButton(true);
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Error in Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                txtbaseunit.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reports a duplicate only by setting exists, not by a return value. The text is trimmed
        /// before comparing. On a query error it shows a message and leaves exists as it was, so a
        /// caller that has just reset it goes on to insert.
        /// </summary>
        public void CheckAlready()
        {
            try
            {
                string query = "SELECT * FROM baseunit WHERE base_unit = @unit";
                var parameters = new Dictionary<string, object>
                {
                    { "@unit", txtbaseunit.Text.ToString().Trim() }
                };

                DataTable dt = DatabaseProvider.ExecuteSelectQuery(query, parameters);

                if (dt != null && dt.Rows.Count > 0)
                {
                    exists = true;
                    MessageBox.Show("Record Already Exists.", "Exist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Globalization.TextInfo textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
                // Lowercasing first matters because ToTitleCase leaves all-caps words as they are;
                // for example "KILO GRAM" becomes "Kilo Gram" only after ToLower.
                txtbaseunit.Text = textInfo.ToTitleCase(txtbaseunit.Text.ToString().ToLower());

                // Empty or whitespace-only text skips the insert, but the form still returns to
                // browse mode below.
                if (!String.IsNullOrWhiteSpace(txtbaseunit.Text.ToString()))
                {
                    // CheckAlready only ever sets exists to true, so it must be cleared before each
                    // check or one duplicate would block every later save.
                    exists = false;
                    CheckAlready();

                    if (exists == false)
                    {
                        txtbaseunit.Text = txtbaseunit.Text.ToString().Trim();

                        myid = DatabaseProvider.FindNextNo("baseunit");

                        // A negative id means no number was found, so a message is shown and
                        // nothing is inserted.
                        if (myid >= 0)
                        {
                            DatabaseProvider.BaseUnitInsert(txtbaseunit.Text.ToString(), myid);
                        }
                        else
                        {
                            MessageBox.Show("id not found");
                        }
                    }
                }

                // Runs after a successful insert, a duplicate, or an empty entry alike, so the
                // form always ends in browse mode with a fresh grid.
                ClearText();
                EnableText(false);
                EnableButton(true);
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes every row whose name equals the text exactly; the text is not trimmed
                // here, unlike in CheckAlready.
                string query = "DELETE FROM baseunit WHERE base_unit = @unit";
                var parameters = new Dictionary<string, object>
                {
                    { "@unit", txtbaseunit.Text.ToString() }
                };

                DatabaseProvider.ExecuteNonQuery(query, parameters);
                ClearText();
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtbaseunit_Validated(object sender, EventArgs e)
        {
            // Uses the same lowercase-then-title-case rule as Save, so what the user sees matches
            // what will be stored.
            txtbaseunit.Text = textInfo.ToTitleCase(txtbaseunit.Text.ToString().ToLower());
        }

        private void dgbaseunit_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is bound to a single-column table, so column 0 is the BaseUnit value of
                // the clicked row; any exception here is swallowed and the text box keeps its
                // value.
                pos = dgbaseunit.CurrentCell.RowNumber;
                txtbaseunit.Text = dgbaseunit[pos, 0]?.ToString();
            }
            catch
            {
            }
        }

        void ShowGrid()
        {
            try
            {
                // The BaseUnit alias becomes the grid's column header; with three rows the label
                // reads "3 Records".
                string q = "SELECT Base_unit AS BaseUnit FROM baseunit ORDER BY id";
                DataTable dtbase = DatabaseProvider.Select(q);
                lblcount.Text = string.Format("{0} Records", dtbase.Rows.Count);
                dgbaseunit.DataSource = dtbase;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
