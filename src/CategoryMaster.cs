/*
 * Maintains the category table through one form: the grid lists every stored category name in id
 * order, the text box holds one name, and buttons add, save, delete or import names from an Excel
 * sheet. Save and import both title-case a name, ask CheckAlready whether it is already stored,
 * and insert it with the number from DatabaseProvider.FindNextNo. CheckAlready reports only
 * through the shared exists field, which each caller resets beforehand. Delete removes the
 * category row and then every product whose categorytype holds its id. Save, delete and import
 * finish by reloading the grid through ShowGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class CategoryMaster : Form
    {
        /// <summary>
        /// Shared by the Validated handler and ReadExcel; it is taken from the culture current when
        /// the form is built, so title casing follows that culture's rules.
        /// </summary>
        private TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
        private string chosenFile;
        /// <summary>
        /// ReadExcel reads the path from here, not from chosenFile, though both get the same value.
        /// </summary>
        private string filename;
        /// <summary>
        /// Written true by CheckAlready on a match and never set back there, so callers clear it
        /// first.
        /// </summary>
        private bool exists;
        /// <summary>
        /// Holds either the id found for a delete or the number from FindNextNo for an insert.
        /// </summary>
        private int myid;
        private int pos;
        public CategoryMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True is browse mode, with add and delete on and save off; false is edit mode, the
        /// reverse, so save can only be clicked after add.
        /// </summary>
        private void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only switches to edit mode with an empty box; nothing is written until save. Any
        /// exception is swallowed without a message.
        /// </summary>
        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                txtcategory.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The category to delete is whatever name is in the text box; a grid click copies the
        /// selected name there.
        /// </summary>
        private void cmddelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete this record? All items from this category will also be deleted.", "All Items Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    var dt = DatabaseProvider.ExecuteSelectQuery("SELECT * FROM category WHERE category_name = @name", new Dictionary<string, object> { { "@name", txtcategory.Text.ToString() } });
                    if (dt == null)
                    {
                        MessageBox.Show("category not found");
                        return;
                    }

                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("category not found");
                        return;
                    }

                    // The id is read before the category row is removed, because product rows
                    // refer to the category by this number, not by name.
                    myid = Convert.ToInt32(dt.Rows[0]["id"].ToString());
                    DatabaseProvider.ExecuteNonQuery("DELETE FROM category WHERE category_name = @name", new Dictionary<string, object> { { "@name", txtcategory.Text.ToString() } });
                    DatabaseProvider.ExecuteNonQuery("DELETE FROM product WHERE categorytype = @id", new Dictionary<string, object> { { "@id", myid } });
                    MessageBox.Show("Record Deleted", "Delete Record", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearText();
                    ShowGrid();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void txtcategory_Validated(object sender, EventArgs e)
        {
            // Trims, lowercases and then title-cases, so "  fresh FRUIT " becomes "Fresh Fruit".
            txtcategory.Text = textInfo.ToTitleCase(txtcategory.Text.ToString().Trim().ToLower());
        }

        private void dgcategory_Click(object sender, EventArgs e)
        {
            try
            {
                // The DataGrid indexer is [row, column]; column 0 is the only column, the Category
                // alias from ShowGrid. An empty grid makes this throw, and the catch ignores it.
                pos = dgcategory.CurrentRowIndex;
                txtcategory.Text = dgcategory[pos, 0]?.ToString();
            }
            catch
            {
            }
        }

        public void EnableText(bool enable)
        {
            txtcategory.Enabled = enable;
        }

        private void cmdimport_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls", FileName = "" };

            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                chosenFile = fd.FileName;
                filename = chosenFile;
                try
                {
                    // The extension check compares in lowercase, so ".XLSX" passes; any other
                    // extension only shows a warning.
                    if (chosenFile.ToLower().EndsWith(".xls") || chosenFile.ToLower().EndsWith(".xlsx"))
                    {
                        ReadExcel();
                    }
                    else
                    {
                        MessageBox.Show("Invalid File Type", "Invalid Type", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Error in Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                var textInfo = CultureInfo.CurrentCulture.TextInfo;
                // The name is not trimmed before title casing, but it is trimmed before the lookup
                // and again before the insert.
                txtcategory.Text = textInfo.ToTitleCase(txtcategory.Text.ToString().ToLower());
                // A blank or whitespace name skips the insert, yet the form still clears and
                // returns to browse mode below.
                if (!string.IsNullOrWhiteSpace(txtcategory.Text.ToString()))
                {
                    // CheckAlready only ever sets exists to true, so it has to be cleared before
                    // each check, or an earlier match would block this insert.
                    exists = false;
                    CheckAlready(txtcategory.Text.ToString().Trim());
                    if (!exists)
                    {
                        txtcategory.Text = txtcategory.Text.ToString().Trim();
                        myid = DatabaseProvider.FindNextNo("category");
                        // A negative number from FindNextNo counts as failure and nothing is
                        // inserted.
                        if (myid >= 0)
                        {
                            DatabaseProvider.CategoryInsert(txtcategory.Text.ToString(), myid);
                        }
                        else
                        {
                            MessageBox.Show("id not found");
                        }
                    }
                }

                // Runs in every case, whether a row was inserted, the name already existed or the
                // box was blank.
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

        private void ReadExcel()
        {
            try
            {
                var dt = Global.f.ReadExcelToDataTable(filename);
                // Null and zero rows give the same message and import nothing.
                if (dt == null)
                {
                    MessageBox.Show("error in reading excel file");
                    return;
                }

                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("error in reading excel file");
                    return;
                }

                string catname = "";
                for (int k = 0; k <= dt.Rows.Count - 1; k++)
                {
                    exists = false;
                    // Only the first column of each row is read, every existing name shows its
                    // own warning box, and a blank name is skipped.
                    catname = dt.Rows[k][0].ToString();
                    // Unlike save, the name is not trimmed here, so surrounding spaces go into
                    // both the lookup and the insert.
                    catname = textInfo.ToTitleCase(catname.ToLower());
                    CheckAlready(catname);
                    if (!exists && !string.IsNullOrWhiteSpace(catname))
                    {
                        // A negative number skips this row without any message.
                        myid = DatabaseProvider.FindNextNo("category");
                        if (myid >= 0)
                        {
                            DatabaseProvider.CategoryInsert(catname, myid);
                        }
                    }
                }

                // Shown after the loop even when every row was skipped.
                MessageBox.Show("Category Master Imported from Excel File.", "Import", MessageBoxButtons.OK);
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Read Excel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ClearText()
        {
            txtcategory.Clear();
        }

        private void CategoryMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is filled first, then the form is put into browse mode with an empty,
                // disabled box.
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

        private void ShowGrid()
        {
            try
            {
                // The column is aliased Category, so the grid header reads that and
                // dgcategory_Click finds the name in column 0.
                var dt = DatabaseProvider.Select("SELECT category_name AS Category FROM category ORDER BY id");
                // Shows the row count, for example "12 Records".
                lblcount.Text = string.Format("{0} Records", dt.Rows.Count);
                dgcategory.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up an exact name match. On a hit it sets exists and warns; on a miss, or when the
        /// query fails and only the error is shown, exists keeps its previous value, so a failed
        /// check lets the caller treat the name as new.
        /// </summary>
        public void CheckAlready(string catname)
        {
            try
            {
                var dt = DatabaseProvider.ExecuteSelectQuery("SELECT * FROM category WHERE category_name = @name", new Dictionary<string, object> { { "@name", catname } });
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        exists = true;
                        MessageBox.Show("Record Already Exists.", "Exist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
