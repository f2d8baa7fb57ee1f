/*
 * Windows Forms screen for maintaining the product table. A read-only grid lists products joined
 * to their category names, and the fields beside it load the clicked row, let the user add or edit
 * one item, and write it back through DatabaseProvider with parameterized SQL. Buttons switch the
 * form between a browse state and an editing state, and the context field set by Add or Edit
 * decides whether Save runs an INSERT or an UPDATE. Base units and categories appear by name in
 * the combo boxes and are turned into ids before saving, and back into names when a row is loaded.
 * Pictures are copied into an Images folder under the startup folder and stored as a relative
 * path. Other buttons export all products to a desktop workbook, import items from a sheet named
 * Sheet1, show an item's picture in a popup panel, and set the weight mode for whole categories at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Item master form. Context "Add" or "Edit" decides whether Save inserts or updates. The
    /// hidden txtid holds the database id of the row last clicked in the grid, until ClearText.
    /// </summary>
    public class ProductMaster : Form
    {
        // Fields
        private string query;
        /// <summary>
        /// Set to "Add" by cmdadd_Click and to "Edit" by cmdedit_Click; cmdsave_Click treats any
        /// other value, including the initial null, as an edit.
        /// </summary>
        private string context;
        /// <summary>
        /// Flags raised by checkAlready and the checkbarcode overloads. Those methods only ever set
        /// them to true, so each caller resets them to false before checking.
        /// </summary>
        private bool nameExists;
        private bool codeExists;
        /// <summary>
        /// Database id for a new row, taken from DatabaseProvider.FindNextNo just before an INSERT.
        /// </summary>
        private int myid;
        private int pos;
        /// <summary>
        /// Suffix counter that cmdexcel_Click uses to find a desktop file name not yet taken.
        /// </summary>
        private int no;
        private string str;
        /// <summary>
        /// Image file name without its folder; "No image.jpg" when a new item has no picture.
        /// </summary>
        private string filename;
        private string deskpath;
        /// <summary>
        /// Startup folder of the application, set in ProductMaster_Load; pictures live in its
        /// Images subfolder and the sample workbook under Sample.
        /// </summary>
        private string imagedir;
        private int baseid;
        private int catid;
        /// <summary>
        /// "yes" or "no", the stored form of the Editable Price check box.
        /// </summary>
        private string priceedit;
        /// <summary>
        /// Weight mode as stored in weightauto: "0" for None, "1" for Auto Weight, "2" for Manual
        /// Weight.
        /// </summary>
        private string weight;
        /// <summary>
        /// Image path as it stood when Edit was pressed; Save copies a picture only when txtimage
        /// differs from this.
        /// </summary>
        private string oldimagepath;
        private string picturePath;
        private System.ComponentModel.IContainer components;

        // Designer controls
        internal OpenFileDialog OpenFileDialog1;
        internal Button cmdok;
        internal PictureBox PictureBox1;
        internal Panel Panel2;
        internal Button cmdcancel2;
        internal Button cmdok2;
        internal CheckBox chkall;
        internal CheckedListBox chklstcategory;
        internal GroupBox GroupBox2;
        internal RadioButton rbpmanual;
        internal RadioButton rbpauto;
        internal RadioButton rbpnone;
        internal Button cmdchange;
        internal TextBox txtpurprice;
        internal TextBox txtsrno;
        internal Label Label10;
        internal Button cmdsample;
        internal Button cmdimport;
        internal TextBox txtitemcode;
        internal Label Label9;
        internal Label Label11;
        internal Panel Panel1;
        internal TextBox txtid;
        internal Label lblcount;
        internal Button cmdupload;
        internal DataGrid dgproduct;
        internal Button cmdexcel;
        internal Button cmdclose;
        internal Button cmddelete;
        internal Button cmdcancel;
        internal Button cmdadd;
        internal Button cmdedit;
        internal Button cmdsave;
        internal Label Label8;
        internal Label Label7;
        internal GroupBox GroupBox1;
        internal RadioButton rbmanual;
        internal RadioButton rbauto;
        internal RadioButton rbnone;
        internal ComboBox cmbcategory;
        internal ComboBox cmbbaseunit;
        internal TextBox txtbaseqty;
        internal Label Label4;
        internal TextBox txttax;
        internal Label Label6;
        internal CheckBox chkeditprice;
        internal TextBox txtprice;
        internal Label Label1;
        internal TextBox txtimage;
        internal Label Label2;
        internal TextBox txtlongname;
        internal Label Label5;
        internal TextBox txtshortname;
        internal Label Label3;

        public ProductMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true gives the browse state (Add, Edit, Delete and Export on; Save and Cancel off) and
        /// false gives the exact reverse, the editing state. Each editing path ends by calling it
        /// with true again.
        /// </summary>
        private void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
            cmdedit.Enabled = enable;
            cmdcancel.Enabled = !enable;
            cmdexcel.Enabled = enable;
        }

        /// <summary>
        /// Turns the input fields on or off together. txtimage is not among them, so the image path
        /// changes only through the upload button.
        /// </summary>
        public void EnableText(bool enable)
        {
            txtitemcode.Enabled = enable;
            txtshortname.Enabled = enable;
            txtlongname.Enabled = enable;
            txtprice.Enabled = enable;
            txtpurprice.Enabled = enable;
            chkeditprice.Enabled = enable;
            txttax.Enabled = enable;
            txtbaseqty.Enabled = enable;
            cmbbaseunit.Enabled = enable;
            cmbcategory.Enabled = enable;
            GroupBox1.Enabled = enable;
        }

        /// <summary>
        /// Empties every field, sets the weight mode back to None and reloads both combo boxes from
        /// the database. Because it runs on Add, on Cancel and after each successful Save or
        /// Delete, units or categories added elsewhere show up then.
        /// </summary>
        public void ClearText()
        {
            txtsrno.Clear();
            txtitemcode.Clear();
            txtshortname.Clear();
            txtlongname.Clear();
            txtimage.Clear();
            txtid.Clear();
            txtprice.Clear();
            txtpurprice.Clear();
            chkeditprice.Checked = false;
            txttax.Clear();
            txtbaseqty.Clear();
            cmbbaseunit.Text = "";
            cmbcategory.Text = "";
            rbnone.Checked = true;
            FillBaseUnit();
            FillCategory();
        }

        private void FillCategory()
        {
            cmbcategory.Items.Clear();
            // Items keep the table's id order. The combo holds names only, and FindCategoryId maps
            // the chosen name back to an id at save time.
            DataTable dt = DatabaseProvider.Select("select category_name from category order by id");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbcategory.Items.Add(dt.Rows[i]["category_name"].ToString());
                }
            }
        }

        private void FillBaseUnit()
        {
            cmbbaseunit.Items.Clear();
            DataTable dt = DatabaseProvider.Select("select base_unit from baseunit order by id");
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbbaseunit.Items.Add(dt.Rows[i]["base_unit"].ToString());
                }
            }
        }

        private void ShowGrid()
        {
            try
            {
                // Runs whatever SQL is in the query field, so query must be set first, as
                // ProductMaster_Load does. A null table from Select fails on dt.Rows and ends in
                // the message box, leaving the grid as it was.
                DataTable dt = DatabaseProvider.Select(query);
                lblcount.Text = dt.Rows.Count + " Records";
                dgproduct.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ProductMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid columns follow these aliases in this order. dgproduct_Click and
                // dgproduct_MouseUp read column 1 as the long name and column 2 as the short name,
                // so reordering the select list breaks them. The comma join keeps only products
                // whose categoryType matches a category id.
                query = @"select product.prdid as ItemCode,
                             product.prdlongname as ItemName,
                             product.prdshortname as ItemShortName,
                             category.category_name as CategoryName,
                             product.prdImage as ImagePath,
                             product.prdretailprice as Price,
                             product.prdpurchaseprice as PurchasePrice,
                             product.prdpriceedit as EditPrice,
                             product.prdtaxrate as TaxRate,
                             product.base as Base
                      from product, category 
                      where product.categoryType=category.id
                      order by product.id";

                ShowGrid();
                EnableText(false);
                EnableButton(true);
                ClearText();
                Panel1.Hide();
                Panel2.Hide();
                // Save, import, the picture popup and the sample button all build their paths from
                // this folder.
                imagedir = Application.StartupPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error in Load", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                // Marks the next Save as an insert.
                context = "Add";

                // The suggested number fills both the serial box and the item code. The item code
                // can be overwritten, while Save asks FindNextNo again for the id it actually
                // inserts.
                txtsrno.Text = DatabaseProvider.FindNextNo("product").ToString();
                txtitemcode.Text = txtsrno.Text.ToString();
                txtshortname.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Looks for a product with exactly this short and long name pair. A match sets nameExists
        /// and shows a message; no match leaves the flag as it was. A query error is shown but does
        /// not set the flag.
        /// </summary>
        public void checkAlready(string shrtname, string longname)
        {
            try
            {
                DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                    "select * from product where prdshortname=@shortname and prdlongname=@longname",
                    new Dictionary<string, object>
                    {
                        {"@shortname", shrtname},
                        {"@longname", longname}
                    }
                );
                if (dt != null && dt.Rows.Count > 0)
                {
                    nameExists = true;
                    MessageBox.Show("Record Already Exist.", "Exist", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exist Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Checks the code in txtitemcode against every product's prdid, for new items. A hit sets
        /// codeExists, shows a message and selects the code for retyping.
        /// </summary>
        private void checkbarcode()
        {
            try
            {
                DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                    "select * from product where prdid=@prdid",
                    new Dictionary<string, object>
                    {
                        {"@prdid", txtitemcode.Text.ToString()}
                    }
                );
                if (dt != null && dt.Rows.Count > 0)
                {
                    codeExists = true;
                    MessageBox.Show("Itemcode/Barcode already exist", "Exist", MessageBoxButtons.OK);
                    txtitemcode.Focus();
                    txtitemcode.SelectAll();
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, "Barcode Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same check for an edited item, except that the row with the given id is skipped, so an
        /// item keeps its own code without tripping the check. Example: editing id 7 with code 1001
        /// finds a clash only if some other row also has prdid 1001.
        /// </summary>
        private void checkbarcode(string id)
        {
            try
            {
                DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                    "select * from product where prdid=@prdid and id != @id",
                    new Dictionary<string, object>
                    {
                        {"@prdid", txtitemcode.Text.ToString()},
                        {"@id", id ?? ""}
                    }
                );
                if (dt != null && dt.Rows.Count > 0)
                {
                    codeExists = true;
                    MessageBox.Show("Itemcode/Barcode already exist", "Exist", MessageBoxButtons.OK);
                    txtitemcode.Focus();
                    txtitemcode.SelectAll();
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message, "Barcode Error", MessageBoxButtons.OK);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                TextInfo ti = CultureInfo.CurrentCulture.TextInfo;
                // Lowering first lets ToTitleCase recase words it would otherwise leave in all
                // capitals: "gREEN APPLE" becomes "green apple", then "Green Apple". The casing is
                // applied before the duplicate check, so the check compares the same form that is
                // saved.
                txtshortname.Text = ti.ToTitleCase(txtshortname.Text.ToString().ToLower());
                txtlongname.Text = ti.ToTitleCase(txtlongname.Text.ToString().ToLower());

                // With a blank short name neither branch runs, and the code falls through to the
                // reset below: the form returns to browse state without writing anything.
                if (!string.IsNullOrWhiteSpace(txtshortname.Text.ToString()))
                {
                    if (context == "Add")
                    {
                        nameExists = false;
                        codeExists = false;

                        checkAlready(txtshortname.Text.ToString(), txtlongname.Text.ToString());
                        checkbarcode();

                        if (!nameExists && !codeExists)
                        {
                            // Taken again at save time rather than reused from txtsrno.
                            myid = DatabaseProvider.FindNextNo("product");
                            // A unit or category name with no match gives id 0, which is stored as
                            // it is.
                            baseid = FindBaseUnitId(cmbbaseunit.Text.ToString());
                            catid = FindCategoryId(cmbcategory.Text.ToString());

                            priceedit = chkeditprice.Checked ? "yes" : "no";
                            // Example: Auto Weight selected gives weight "1"; Manual falls to the
                            // last branch and gives "2".
                            if (rbnone.Checked)
                            {
                                weight = "0";
                            }
                            else if (rbauto.Checked)
                            {
                                weight = "1";
                            }
                            else
                            {
                                weight = "2";
                            }

                            if (string.IsNullOrWhiteSpace(txtimage.Text.ToString()))
                            {
                                filename = "No image.jpg";
                            }
                            else
                            {
                                filename = Path.GetFileName(txtimage.Text.ToString());
                                string filepath = Path.Combine(imagedir, "Images", filename);
                                // Copies the chosen file into the Images folder and overwrites any
                                // file of the same name there. If File.Copy throws, the save ends
                                // in the Save Error box before any row is written.
                                File.Copy(txtimage.Text.ToString(), filepath, true);
                            }

                            // The stored path is relative to the startup folder, for example
                            // "\Images\No image.jpg" when no picture was chosen.
                            txtimage.Text = "\\Images\\" + filename;

                            DatabaseProvider.ExecuteNonQuery(
                                "INSERT INTO product VALUES (@base, @baseunittype, @categorytype, @prdimage, @prdlongname, @prdpriceedit, @prdretailprice, @prdpurchaseprice, @prdshortname, @prdtaxrate, @weightauto, @id, @id2, @prdid)",
                                new Dictionary<string, object>
                                {
                                    {"@base", txtbaseqty.Text.ToString()},
                                    {"@baseunittype", baseid},
                                    {"@categorytype", catid},
                                    {"@prdimage", txtimage.Text.ToString()},
                                    {"@prdlongname", txtlongname.Text.ToString()},
                                    {"@prdpriceedit", priceedit},
                                    {"@prdretailprice", Convert.ToDouble(txtprice.Text.ToString())},
                                    {"@prdpurchaseprice", Convert.ToDouble(txtpurprice.Text.ToString())},
                                    {"@prdshortname", txtshortname.Text.ToString()},
                                    {"@prdtaxrate", Convert.ToDouble(txttax.Text.ToString())},
                                    {"@weightauto", weight},
                                    {"@id", myid},
                                    {"@id2", myid},
                                    {"@prdid", txtitemcode.Text.ToString()}
                                }
                            );
                        }
                        else
                        {
                            // A duplicate name or code keeps the form in editing state with the
                            // entered values, so the user can correct them and save again.
                            return;
                        }
                    }
                    else
                    {
                        // The edit branch checks only the item code, not the name pair, and relies
                        // on txtid holding the row that dgproduct_Click loaded.
                        baseid = FindBaseUnitId(cmbbaseunit.Text.ToString());
                        catid = FindCategoryId(cmbcategory.Text.ToString());

                        priceedit = chkeditprice.Checked ? "yes" : "no";
                        if (rbnone.Checked)
                        {
                            weight = "0";
                        }
                        else if (rbauto.Checked)
                        {
                            weight = "1";
                        }
                        else
                        {
                            weight = "2";
                        }

                        // An unchanged path, such as "\Images\x.jpg" loaded from the row, is saved
                        // as it is. Only a newly uploaded full path is copied and rewritten to the
                        // relative form.
                        if (oldimagepath != txtimage.Text.ToString())
                        {
                            filename = Path.GetFileName(txtimage.Text.ToString());
                            string filepath = Path.Combine(imagedir, "Images", filename);
                            File.Copy(txtimage.Text.ToString(), filepath, true);
                            txtimage.Text = "\\Images\\" + filename;
                            // A save refused below then finds the copy already made.
                            oldimagepath = txtimage.Text.ToString();
                        }

                        codeExists = false;
                        // Passes the edited row's id so that the row's own code is not counted as
                        // a clash.
                        checkbarcode(txtid.Text.ToString());

                        if (!codeExists)
                        {
                            // Every column except id is rewritten from the form. The WHERE clause
                            // matches on the hidden txtid, which Convert.ToInt32 turns into a
                            // number.
                            DatabaseProvider.ExecuteNonQuery(
                                "UPDATE product SET prdid=@prdid, base=@base, baseunittype=@baseunittype, categorytype=@categorytype, prdimage=@prdimage, prdlongname=@prdlongname, prdpriceedit=@prdpriceedit, prdretailprice=@prdretailprice, prdpurchaseprice=@prdpurchaseprice, prdshortname=@prdshortname, prdtaxrate=@prdtaxrate, weightauto=@weightauto WHERE id=@id",
                                new Dictionary<string, object>
                                {
                                    {"@prdid", txtitemcode.Text.ToString()},
                                    {"@base", txtbaseqty.Text.ToString()},
                                    {"@baseunittype", baseid},
                                    {"@categorytype", catid},
                                    {"@prdimage", txtimage.Text.ToString()},
                                    {"@prdlongname", txtlongname.Text.ToString()},
                                    {"@prdpriceedit", priceedit},
                                    {"@prdretailprice", Convert.ToDouble(txtprice.Text.ToString())},
                                    {"@prdpurchaseprice", Convert.ToDouble(txtpurprice.Text.ToString())},
                                    {"@prdshortname", txtshortname.Text.ToString()},
                                    {"@prdtaxrate", Convert.ToDouble(txttax.Text.ToString())},
                                    {"@weightauto", weight},
                                    {"@id", Convert.ToInt32(txtid.Text.ToString())}
                                }
                            );
                        }
                        else
                        {
                            // The form stays in editing state so the code can be changed and saved
                            // again.
                            return;
                        }
                    }
                }

                // Reached after a successful insert or update, or with a blank short name. It
                // returns the form to browse state and reloads the grid from query.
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

        /// <summary>
        /// Deletes the row whose id is in txtid. When no row has been loaded, txtid is empty,
        /// Convert.ToInt32 throws and the Delete Error box appears.
        /// </summary>
        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                DatabaseProvider.ExecuteNonQuery(
                    "DELETE FROM product WHERE id=@id",
                    new Dictionary<string, object>
                    {
                        {"@id", Convert.ToInt32(txtid.Text.ToString())}
                    }
                );
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }

            // Runs after the catch, so the grid is reloaded whether or not the delete worked.
            ShowGrid();
        }

        /// <summary>
        /// Maps a unit name to the id of the first matching row, or to 0 when nothing matches or
        /// the query returns null.
        /// </summary>
        private int FindBaseUnitId(string unitName)
        {
            int id = 0;
            DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                "select id from baseunit where base_unit=@base_unit",
                new Dictionary<string, object>
                {
                    {"@base_unit", unitName}
                }
            );
            if (dt != null && dt.Rows.Count > 0)
            {
                id = Convert.ToInt32(dt.Rows[0]["id"].ToString());
            }
            return id;
        }

        /// <summary>
        /// Same mapping for category names, with 0 for no match.
        /// </summary>
        private int FindCategoryId(string categoryName)
        {
            int id = 0;
            DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                "select id from category where category_name=@category_name",
                new Dictionary<string, object>
                {
                    {"@category_name", categoryName}
                }
            );
            if (dt != null && dt.Rows.Count > 0)
            {
                id = Convert.ToInt32(dt.Rows[0]["id"].ToString());
            }
            return id;
        }

        /// <summary>
        /// Reverse lookup used for display and export; returns an empty string for an unknown id.
        /// </summary>
        private string FindBaseUnit(int UnitId)
        {
            string unit = "";
            DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                "select base_unit from baseunit where id=@id",
                new Dictionary<string, object>
                {
                    {"@id", UnitId}
                }
            );
            if (dt != null && dt.Rows.Count > 0)
            {
                unit = dt.Rows[0]["base_unit"].ToString();
            }
            return unit;
        }

        private string FindCategory(int CatId)
        {
            string category = "";
            DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                "select category_name from category where id=@id",
                new Dictionary<string, object>
                {
                    {"@id", CatId}
                }
            );
            if (dt != null && dt.Rows.Count > 0)
            {
                category = dt.Rows[0]["category_name"].ToString();
            }
            return category;
        }

        /// <summary>
        /// Loads the clicked grid row into the fields. The grid shows no database id, so the row is
        /// found by its long and short names and the first match's id goes into txtid. A second
        /// query by that id then fills every field.
        /// </summary>
        private void dgproduct_Click(object sender, EventArgs e)
        {
            try
            {
                // DataGrid indexes cells as [row, column]; columns 1 and 2 are ItemName and
                // ItemShortName from the query aliases.
                pos = dgproduct.CurrentCell.RowNumber;
                txtlongname.Text = dgproduct[pos, 1]?.ToString();
                txtshortname.Text = dgproduct[pos, 2]?.ToString();

                DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                    "select * from product where prdshortname=@shortname and prdlongname=@longname",
                    new Dictionary<string, object>
                    {
                        {"@shortname", txtshortname.Text.ToString()},
                        {"@longname", txtlongname.Text.ToString()}
                    }
                );
                // With no match, txtid keeps its previous value. If that is empty, Convert.ToInt32
                // below throws and the empty catch ends the load with only the two name boxes
                // changed.
                if (dt != null && dt.Rows.Count > 0)
                {
                    txtid.Text = dt.Rows[0]["id"].ToString();
                }

                DataTable dt2 = DatabaseProvider.ExecuteSelectQuery(
                    "select * from product where id=@id",
                    new Dictionary<string, object>
                    {
                        {"@id", Convert.ToInt32(txtid.Text.ToString())}
                    }
                );
                if (dt2 != null)
                {
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        txtsrno.Text = dt2.Rows[i]["id"].ToString();
                        txtitemcode.Text = dt2.Rows[i]["prdid"].ToString();
                        txtshortname.Text = dt2.Rows[i]["prdshortname"].ToString();
                        txtlongname.Text = dt2.Rows[i]["prdlongname"].ToString();
                        txtprice.Text = dt2.Rows[i]["prdretailprice"].ToString();
                        txtpurprice.Text = dt2.Rows[i]["prdpurchaseprice"].ToString();

                        // Only the exact text "yes" checks the box, matching what Save writes.
                        chkeditprice.Checked = dt2.Rows[i]["prdpriceedit"].ToString() == "yes";

                        txtimage.Text = dt2.Rows[i]["prdimage"].ToString();
                        txttax.Text = dt2.Rows[i]["prdtaxrate"].ToString();
                        txtbaseqty.Text = dt2.Rows[i]["base"].ToString();

                        // Unit and category ids are turned back into names so the combos can show
                        // them; an id with no match leaves the combo text empty.
                        cmbbaseunit.Text = FindBaseUnit(Convert.ToInt32(dt2.Rows[i]["baseunittype"].ToString()));
                        cmbcategory.Text = FindCategory(Convert.ToInt32(dt2.Rows[i]["categorytype"].ToString()));

                        // Reverse of the mapping in Save: "0" is None, "1" is Auto, and anything
                        // else is Manual.
                        string weightMode = dt2.Rows[i]["weightauto"].ToString();
                        if (weightMode == "0")
                        {
                            rbnone.Checked = true;
                        }
                        else if (weightMode == "1")
                        {
                            rbauto.Checked = true;
                        }
                        else
                        {
                            rbmanual.Checked = true;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies the same lower-then-title casing as Save when focus leaves the box, so the user
        /// sees the saved form while moving on.
        /// </summary>
        private void txtshortname_Validated(object sender, EventArgs e)
        {
            txtshortname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtshortname.Text.ToString().ToLower());
        }

        private void txtlongname_Validated(object sender, EventArgs e)
        {
            txtlongname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtlongname.Text.ToString().ToLower());
        }

        /// <summary>
        /// Drops any unsaved input, returns to browse state, and resets query to the full product
        /// list before reloading the grid. context is left as it is and is set again by the next
        /// Add or Edit.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            ClearText();
            EnableButton(true);
            EnableText(false);
            query = @"select product.prdid as ItemCode,
                         product.prdlongname as ItemName,
                         product.prdshortname as ItemShortName,
                         category.category_name as CategoryName,
                         product.prdImage as ImagePath,
                         product.prdretailprice as Price,
                         product.prdpurchaseprice as PurchasePrice,
                         product.prdpriceedit as EditPrice,
                         product.prdtaxrate as TaxRate,
                         product.base as Base
                  from product, category 
                  where product.categoryType=category.id
                  order by product.id";
            ShowGrid();
        }

        /// <summary>
        /// Only switches to editing state; the fields keep whatever row dgproduct_Click last
        /// loaded. The image path is remembered so Save can tell whether a new picture was chosen.
        /// </summary>
        private void cmdedit_Click(object sender, EventArgs e)
        {
            context = "Edit";
            EnableText(true);
            EnableButton(false);
            txtitemcode.Focus();
            oldimagepath = txtimage.Text.ToString();
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads product directly rather than through the grid query, so the export also
                // has rows whose category does not join.
                DataTable dt = DatabaseProvider.Select("select * from product order by id");

                if (dt == null)
                {
                    MessageBox.Show("Data not found");
                    return;
                }

                this.no = 1;
                // Example: if Products_D-M-Y.xlsx exists on the desktop, the loop tries
                // Products_D-M-Y_1.xlsx, then _2 and so on, and stops at the first name not taken.
                // Day and month are not zero padded.
                string baseFileName = string.Format("Products_{0}-{1}-{2}", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year);
                this.deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

                string path = Path.Combine(this.deskpath, baseFileName + ".xlsx");
                while (File.Exists(path))
                {
                    path = Path.Combine(this.deskpath, string.Format("{0}_{1}.xlsx", baseFileName, this.no));
                    this.no++;
                }

                var exportData = new List<Dictionary<string, object>>();

                // Each dictionary becomes one sheet row and its keys become column headers. Unit
                // and category ids are swapped for names, at the cost of two lookups per product.
                foreach (DataRow row in dt.Rows)
                {
                    exportData.Add(new Dictionary<string, object>
                    {
                        ["Short Name"] = row["prdshortname"].ToString(),
                        ["Long Name"] = row["prdlongname"].ToString(),
                        ["Price"] = row["prdretailprice"].ToString(),
                        ["Purchase Price"] = row["prdpurchaseprice"].ToString(),
                        ["Tax"] = row["prdtaxrate"].ToString(),
                        ["Base"] = row["base"].ToString(),
                        ["Base Unit"] = FindBaseUnit(Convert.ToInt32(row["baseunittype"].ToString())),
                        ["Category"] = FindCategory(Convert.ToInt32(row["categorytype"].ToString()))
                    });
                }

                // Writes the sheet as Sheet1, the name ReadExcel looks for.
                MiniExcel.SaveAs(path, exportData, printHeader: true, sheetName: "Sheet1");

                MessageBox.Show("Excel exported successfully at: " + path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Export Error: " + ex.Message);
            }
        }

        private void cmdupload_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // The first filter entry, All Files, is the default choice, so any file type can be
            // picked.
            OpenFileDialog1.Filter = "All Files|*.*|Image Files|*.jpg;*.gif;*.png;*.bmp";
            OpenFileDialog1.FileName = string.Empty;
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The full source path goes into txtimage; Save later copies that file into Images
                // and replaces the text with the relative path.
                this.str = OpenFileDialog1.FileName;
                this.filename = this.str;
                txtimage.Text = this.str;
            }
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            Panel1.Hide();
        }

        /// <summary>
        /// Only a mouse-up whose X position in the grid lies between 400 and 650 pixels opens the
        /// picture panel; a click elsewhere only loads the row through dgproduct_Click.
        /// </summary>
        private void dgproduct_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.X > 400 && e.X < 650)
                {
                    // The row is again found by its short and long names, because the grid holds
                    // no id.
                    pos = dgproduct.CurrentRowIndex;
                    DataTable dt = DatabaseProvider.ExecuteSelectQuery(
                        "SELECT * FROM product WHERE prdshortname=@shortname AND prdlongname=@longname",
                        new Dictionary<string, object>
                        {
                            {"@shortname", dgproduct[pos, 2].ToString()},
                            {"@longname", dgproduct[pos, 1].ToString()}
                        }
                    );

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The stored prdimage is relative, for example "\Images\x.jpg"; its file
                        // name is looked up under the Images folder of the startup folder.
                        picturePath = Path.Combine(imagedir, "Images", dt.Rows[0]["prdimage"].ToString().Split('\\').Last());
                        // Copying into a new Bitmap gives the picture box its own pixels, apart
                        // from the image loaded from the file, which is then closed.
                        using (System.Drawing.Image img = System.Drawing.Image.FromFile(picturePath))
                        {
                            PictureBox1.Image = new System.Drawing.Bitmap(img);
                        }
                        PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    // The panel is shown even when no product matched, and it then keeps the
                    // previous picture. A missing image file throws before this line, and the
                    // empty catch keeps the panel hidden.
                    Panel1.Show();
                }
            }
            catch (Exception) { }
        }

        private void cmdcancel2_Click(object sender, EventArgs e)
        {
            Panel2.Hide();
        }

        /// <summary>
        /// Shows the category panel and fills its checklist from the category table in id order,
        /// the same list FillCategory puts in the combo.
        /// </summary>
        private void cmdchange_Click(object sender, EventArgs e)
        {
            try
            {
                Panel2.Show();
                chklstcategory.Items.Clear();
                DataTable dt = DatabaseProvider.Select("SELECT category_name FROM category ORDER BY id");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        chklstcategory.Items.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch (Exception) { }
        }

        private void chkall_CheckedChanged(object sender, EventArgs e)
        {
            CheckAllChecked();
        }

        /// <summary>
        /// Checking All ticks every listed category, and clearing it unticks every one. Ticks
        /// changed one by one afterwards are not reflected back into All.
        /// </summary>
        private void CheckAllChecked()
        {
            if (chkall.Checked)
            {
                for (int i = 0; i < chklstcategory.Items.Count; i++)
                {
                    chklstcategory.SetItemCheckState(i, CheckState.Checked);
                }
            }
            else
            {
                for (int i = 0; i < chklstcategory.Items.Count; i++)
                {
                    chklstcategory.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Applies the panel's weight mode to every product in each ticked category, with one
        /// UPDATE per category. Example: ticking two categories with Auto Weight selected sets
        /// weightauto to "1" for all their products. With nothing ticked the panel just closes, and
        /// the grid, which has no weight column, is not reloaded.
        /// </summary>
        private void cmdok2_Click(object sender, EventArgs e)
        {
            if (chklstcategory.CheckedItems.Count >= 1)
            {
                foreach (int indexChecked in chklstcategory.CheckedIndices)
                {
                    this.str = chklstcategory.Items[indexChecked].ToString();

                    if (rbpnone.Checked)
                    {
                        weight = "0";
                    }
                    else if (rbpauto.Checked)
                    {
                        weight = "1";
                    }
                    else
                    {
                        weight = "2";
                    }

                    catid = FindCategoryId(this.str);
                    DatabaseProvider.ExecuteNonQuery(
                        "update product set weightauto=@weightauto where categorytype=@categorytype",
                        new Dictionary<string, object>
                        {
                            {"@weightauto", weight},
                            {"@categorytype", catid}
                        }
                    );
                }
            }
            Panel2.Hide();
        }

        /// <summary>
        /// The dialog is created here and disposed by the using block. A failure inside ReadExcel
        /// stops the import at that row; rows inserted before it stay in the table.
        /// </summary>
        private void cmdimport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                ofd.Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ReadExcel(ofd.FileName);
                        MessageBox.Show("Item Master Imported from Excel File.", "Import");
                        ShowGrid();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Import Error:\n" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads cells by position: item code, short name, long name, retail price, purchase price,
        /// tax, base quantity, base unit name, category name and image path, so each row must have
        /// at least ten columns.
        /// </summary>
        private void ReadExcel(string filePath)
        {
            using (var stream = File.Open(filePath, FileMode.Open, FileAccess.Read))
            {
                // ExcelReaderFactory picks the reader from the file's content, so both .xls and
                // .xlsx open here.
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    var result = reader.AsDataSet(new ExcelDataSetConfiguration
                    {
                        ConfigureDataTable = (_) => new ExcelDataTableConfiguration
                        {
                            UseHeaderRow = true
                        }
                    });

                    string sheetName = "Sheet1";
                    if (result.Tables.Contains(sheetName))
                    {
                        var dt = result.Tables[sheetName];

                        // UseHeaderRow already turns the first sheet row into column names, so
                        // every table row is an item.
                        for (int row = 0; row < dt.Rows.Count; row++)
                        {
                            string[] strcol = new string[10];
                            for (int cnt = 0; cnt < 10; cnt++)
                            {
                                // Fewer than ten columns makes this index throw and ends the
                                // import. An empty cell comes back as DBNull, whose text is empty.
                                strcol[cnt] = dt.Rows[row][cnt]?.ToString() ?? "";
                            }

                            strcol[1] = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(strcol[1].ToLower());
                            strcol[2] = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(strcol[2].ToLower());

                            nameExists = false;
                            codeExists = false;

                            // Rows are checked one at a time against the table, so a name pair or
                            // code repeated within the sheet is caught once its first copy is
                            // inserted. Each duplicate shows its own message box, and that row is
                            // skipped.
                            checkAlready(strcol[1], strcol[2]);
                            // This overload compares the text in txtitemcode against existing
                            // item codes, so the row's code is put there first.
                            txtitemcode.Text = strcol[0];
                            checkbarcode();

                            if (!nameExists && !codeExists)
                            {
                                myid = DatabaseProvider.FindNextNo("product");
                                baseid = FindBaseUnitId(strcol[7]);
                                catid = FindCategoryId(strcol[8]);
                                // Imported items get fixed defaults: price not editable and weight
                                // mode None.
                                priceedit = "no";
                                weight = "0";

                                filename = "No image.jpg";
                                try
                                {
                                    if (!string.IsNullOrEmpty(strcol[9]))
                                    {
                                        filename = Path.GetFileName(strcol[9]);
                                        string filepath = Path.Combine(imagedir, "Images", filename);
                                        // Unlike Save, this keeps a file of the same name that
                                        // already exists in Images instead of overwriting it. Any
                                        // failure in this block falls back to the no-image path.
                                        if (!File.Exists(filepath))
                                        {
                                            File.Copy(strcol[9], filepath, true);
                                        }
                                        strcol[9] = "\\Images\\" + filename;
                                    }
                                    else
                                    {
                                        strcol[9] = "\\Images\\No image.jpg";
                                    }
                                }
                                catch
                                {
                                    strcol[9] = "\\Images\\No image.jpg";
                                }

                                // Same positional INSERT as Save, fed from the row's cells; a
                                // non-numeric price or tax throws here and ends the import.
                                DatabaseProvider.ExecuteNonQuery(
                                    "INSERT INTO product VALUES (@base, @baseunittype, @categorytype, @prdimage, @prdlongname, @prdpriceedit, @prdretailprice, @prdpurchaseprice, @prdshortname, @prdtaxrate, @weightauto, @id, @id2, @prdid)",
                                    new Dictionary<string, object>
                                    {
                                        {"@base", strcol[6]},
                                        {"@baseunittype", baseid},
                                        {"@categorytype", catid},
                                        {"@prdimage", strcol[9]},
                                        {"@prdlongname", strcol[2]},
                                        {"@prdpriceedit", priceedit},
                                        {"@prdretailprice", Convert.ToDouble(strcol[3])},
                                        {"@prdpurchaseprice", Convert.ToDouble(strcol[4])},
                                        {"@prdshortname", strcol[1]},
                                        {"@prdtaxrate", Convert.ToDouble(strcol[5])},
                                        {"@weightauto", weight},
                                        {"@id", myid},
                                        {"@id2", myid},
                                        {"@prdid", strcol[0]}
                                    }
                                );
                            }
                        }
                        // The code check above left the last row's code in the boxes.
                        ClearText();
                    }
                    else
                    {
                        MessageBox.Show("Sheet '" + sheetName + "' not found!");
                    }
                }
            }
        }

        /// <summary>
        /// Opens Sample\1.xlsx under the startup folder; any failure to start it is ignored.
        /// </summary>
        private void cmdsample_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(imagedir + "\\Sample\\1.xlsx");
            }
            catch { }
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout and event wiring. The picture popup Panel1 and the category Panel2
        /// sit over the grid and are hidden at load. txtid is invisible and txtsrno and txtimage
        /// are disabled, so only code fills them, and both None weight radio buttons start checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductMaster));
            this.OpenFileDialog1 = new OpenFileDialog();
            this.cmdok = new Button();
            this.PictureBox1 = new PictureBox();
            this.Panel2 = new Panel();
            this.cmdcancel2 = new Button();
            this.cmdok2 = new Button();
            this.chkall = new CheckBox();
            this.chklstcategory = new CheckedListBox();
            this.GroupBox2 = new GroupBox();
            this.rbpmanual = new RadioButton();
            this.rbpauto = new RadioButton();
            this.rbpnone = new RadioButton();
            this.cmdchange = new Button();
            this.txtpurprice = new TextBox();
            this.txtsrno = new TextBox();
            this.Label10 = new Label();
            this.cmdsample = new Button();
            this.cmdimport = new Button();
            this.txtitemcode = new TextBox();
            this.Label9 = new Label();
            this.Label11 = new Label();
            this.Panel1 = new Panel();
            this.txtid = new TextBox();
            this.lblcount = new Label();
            this.cmdupload = new Button();
            this.dgproduct = new DataGrid();
            this.cmdexcel = new Button();
            this.cmdclose = new Button();
            this.cmddelete = new Button();
            this.cmdcancel = new Button();
            this.cmdadd = new Button();
            this.cmdedit = new Button();
            this.cmdsave = new Button();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.GroupBox1 = new GroupBox();
            this.rbmanual = new RadioButton();
            this.rbauto = new RadioButton();
            this.rbnone = new RadioButton();
            this.cmbcategory = new ComboBox();
            this.cmbbaseunit = new ComboBox();
            this.txtbaseqty = new TextBox();
            this.Label4 = new Label();
            this.txttax = new TextBox();
            this.Label6 = new Label();
            this.chkeditprice = new CheckBox();
            this.txtprice = new TextBox();
            this.Label1 = new Label();
            this.txtimage = new TextBox();
            this.Label2 = new Label();
            this.txtlongname = new TextBox();
            this.Label5 = new Label();
            this.txtshortname = new TextBox();
            this.Label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.Panel2.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgproduct)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // cmdok
            // 
            this.cmdok.BackColor = Color.Sienna;
            this.cmdok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok.ForeColor = Color.White;
            this.cmdok.Location = new System.Drawing.Point(89, 212);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(75, 33);
            this.cmdok.TabIndex = 1;
            this.cmdok.Text = "Ok";
            this.cmdok.UseVisualStyleBackColor = false;
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Location = new System.Drawing.Point(25, 9);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(200, 200);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Panel2
            // 
            this.Panel2.BackColor = Color.PaleTurquoise;
            this.Panel2.Controls.Add(this.cmdcancel2);
            this.Panel2.Controls.Add(this.cmdok2);
            this.Panel2.Controls.Add(this.chkall);
            this.Panel2.Controls.Add(this.chklstcategory);
            this.Panel2.Controls.Add(this.GroupBox2);
            this.Panel2.Location = new System.Drawing.Point(562, 229);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(428, 184);
            this.Panel2.TabIndex = 161;
            // 
            // cmdcancel2
            // 
            this.cmdcancel2.BackColor = Color.Sienna;
            this.cmdcancel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel2.ForeColor = Color.White;
            this.cmdcancel2.Location = new System.Drawing.Point(341, 145);
            this.cmdcancel2.Name = "cmdcancel2";
            this.cmdcancel2.Size = new System.Drawing.Size(75, 30);
            this.cmdcancel2.TabIndex = 14;
            this.cmdcancel2.Text = "Cancel";
            this.cmdcancel2.UseVisualStyleBackColor = false;
            this.cmdcancel2.Click += new System.EventHandler(this.cmdcancel2_Click);
            // 
            // cmdok2
            // 
            this.cmdok2.BackColor = Color.Sienna;
            this.cmdok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok2.ForeColor = Color.White;
            this.cmdok2.Location = new System.Drawing.Point(216, 145);
            this.cmdok2.Name = "cmdok2";
            this.cmdok2.Size = new System.Drawing.Size(75, 30);
            this.cmdok2.TabIndex = 13;
            this.cmdok2.Text = "Ok";
            this.cmdok2.UseVisualStyleBackColor = false;
            this.cmdok2.Click += new System.EventHandler(this.cmdok2_Click);
            // 
            // chkall
            // 
            this.chkall.AutoSize = true;
            this.chkall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkall.ForeColor = Color.DarkBlue;
            this.chkall.Location = new System.Drawing.Point(23, 12);
            this.chkall.Name = "chkall";
            this.chkall.Size = new System.Drawing.Size(42, 20);
            this.chkall.TabIndex = 0;
            this.chkall.Text = "All";
            this.chkall.UseVisualStyleBackColor = true;
            this.chkall.CheckedChanged += new System.EventHandler(this.chkall_CheckedChanged);
            // 
            // chklstcategory
            // 
            this.chklstcategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklstcategory.ForeColor = Color.DarkBlue;
            this.chklstcategory.FormattingEnabled = true;
            this.chklstcategory.Location = new System.Drawing.Point(19, 33);
            this.chklstcategory.Name = "chklstcategory";
            this.chklstcategory.Size = new System.Drawing.Size(182, 123);
            this.chklstcategory.TabIndex = 12;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.rbpmanual);
            this.GroupBox2.Controls.Add(this.rbpauto);
            this.GroupBox2.Controls.Add(this.rbpnone);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.ForeColor = Color.DarkBlue;
            this.GroupBox2.Location = new System.Drawing.Point(216, 33);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(200, 100);
            this.GroupBox2.TabIndex = 11;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Weight Measurement";
            // 
            // rbpmanual
            // 
            this.rbpmanual.AutoSize = true;
            this.rbpmanual.Location = new System.Drawing.Point(17, 77);
            this.rbpmanual.Name = "rbpmanual";
            this.rbpmanual.Size = new System.Drawing.Size(115, 20);
            this.rbpmanual.TabIndex = 2;
            this.rbpmanual.Text = "Manual Weight";
            this.rbpmanual.UseVisualStyleBackColor = true;
            // 
            // rbpauto
            // 
            this.rbpauto.AutoSize = true;
            this.rbpauto.Location = new System.Drawing.Point(17, 48);
            this.rbpauto.Name = "rbpauto";
            this.rbpauto.Size = new System.Drawing.Size(98, 20);
            this.rbpauto.TabIndex = 1;
            this.rbpauto.Text = "Auto Weight";
            this.rbpauto.UseVisualStyleBackColor = true;
            // 
            // rbpnone
            // 
            this.rbpnone.AutoSize = true;
            this.rbpnone.Checked = true;
            this.rbpnone.Location = new System.Drawing.Point(17, 19);
            this.rbpnone.Name = "rbpnone";
            this.rbpnone.Size = new System.Drawing.Size(59, 20);
            this.rbpnone.TabIndex = 0;
            this.rbpnone.TabStop = true;
            this.rbpnone.Text = "None";
            this.rbpnone.UseVisualStyleBackColor = true;
            // 
            // cmdchange
            // 
            this.cmdchange.BackColor = Color.Navy;
            this.cmdchange.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdchange.ForeColor = Color.White;
            this.cmdchange.Location = new System.Drawing.Point(790, 586);
            this.cmdchange.Name = "cmdchange";
            this.cmdchange.Size = new System.Drawing.Size(100, 75);
            this.cmdchange.TabIndex = 156;
            this.cmdchange.Text = "Change Weight Measure";
            this.cmdchange.UseVisualStyleBackColor = false;
            this.cmdchange.Click += new System.EventHandler(this.cmdchange_Click);
            // 
            // txtpurprice
            // 
            this.txtpurprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpurprice.Location = new System.Drawing.Point(150, 170);
            this.txtpurprice.Name = "txtpurprice";
            this.txtpurprice.Size = new System.Drawing.Size(226, 22);
            this.txtpurprice.TabIndex = 139;
            // 
            // txtsrno
            // 
            this.txtsrno.Enabled = false;
            this.txtsrno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsrno.Location = new System.Drawing.Point(150, 6);
            this.txtsrno.Name = "txtsrno";
            this.txtsrno.Size = new System.Drawing.Size(226, 22);
            this.txtsrno.TabIndex = 170;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = Color.DarkBlue;
            this.Label10.Location = new System.Drawing.Point(23, 9);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(42, 16);
            this.Label10.TabIndex = 171;
            this.Label10.Text = "Sr No";
            // 
            // cmdsample
            // 
            this.cmdsample.BackColor = Color.Purple;
            this.cmdsample.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsample.ForeColor = Color.White;
            this.cmdsample.Location = new System.Drawing.Point(1100, 360);
            this.cmdsample.Name = "cmdsample";
            this.cmdsample.Size = new System.Drawing.Size(100, 75);
            this.cmdsample.TabIndex = 169;
            this.cmdsample.Text = "Sample File";
            this.cmdsample.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdsample.UseVisualStyleBackColor = false;
            this.cmdsample.Click += new System.EventHandler(this.cmdsample_Click);
            // 
            // cmdimport
            // 
            this.cmdimport.BackColor = Color.Purple;
            this.cmdimport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdimport.ForeColor = Color.White;
            this.cmdimport.Location = new System.Drawing.Point(680, 586);
            this.cmdimport.Name = "cmdimport";
            this.cmdimport.Size = new System.Drawing.Size(100, 75);
            this.cmdimport.TabIndex = 168;
            this.cmdimport.Text = "Import";
            this.cmdimport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdimport.UseVisualStyleBackColor = false;
            this.cmdimport.Click += new System.EventHandler(this.cmdimport_Click);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitemcode.Location = new System.Drawing.Point(150, 61);
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(226, 22);
            this.txtitemcode.TabIndex = 134;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = Color.DarkBlue;
            this.Label9.Location = new System.Drawing.Point(23, 64);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(124, 16);
            this.Label9.TabIndex = 167;
            this.Label9.Text = "ItemCode/BarCode";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = Color.DarkBlue;
            this.Label11.Location = new System.Drawing.Point(23, 173);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(99, 16);
            this.Label11.TabIndex = 172;
            this.Label11.Text = "Purchase Price";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = Color.Bisque;
            this.Panel1.Controls.Add(this.cmdok);
            this.Panel1.Controls.Add(this.PictureBox1);
            this.Panel1.Location = new System.Drawing.Point(307, 216);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(250, 250);
            this.Panel1.TabIndex = 162;
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(438, 190);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 166;
            this.txtid.Visible = false;
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(739, 219);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 165;
            this.lblcount.Text = "<>";
            // 
            // cmdupload
            // 
            this.cmdupload.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdupload.Location = new System.Drawing.Point(494, 105);
            this.cmdupload.Name = "cmdupload";
            this.cmdupload.Size = new System.Drawing.Size(44, 37);
            this.cmdupload.TabIndex = 137;
            this.cmdupload.Text = "...";
            this.cmdupload.UseVisualStyleBackColor = true;
            this.cmdupload.Click += new System.EventHandler(this.cmdupload_Click);
            // 
            // dgproduct
            // 
            this.dgproduct.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgproduct.DataMember = "";
            this.dgproduct.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgproduct.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgproduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgproduct.Location = new System.Drawing.Point(14, 239);
            this.dgproduct.Margin = new System.Windows.Forms.Padding(4);
            this.dgproduct.Name = "dgproduct";
            this.dgproduct.PreferredColumnWidth = 105;
            this.dgproduct.ReadOnly = true;
            this.dgproduct.RowHeaderWidth = 20;
            this.dgproduct.Size = new System.Drawing.Size(996, 340);
            this.dgproduct.TabIndex = 153;
            this.dgproduct.Click += new System.EventHandler(this.dgproduct_Click);
            this.dgproduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgproduct_MouseUp);
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = Color.Purple;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(570, 586);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 157;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = Color.White;
            this.cmdclose.Location = new System.Drawing.Point(900, 586);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 160;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmddelete
            // 
            this.cmddelete.BackColor = Color.Purple;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = Color.White;
            this.cmddelete.Location = new System.Drawing.Point(460, 586);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 155;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.BackColor = Color.Purple;
            this.cmdcancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.ForeColor = Color.White;
            this.cmdcancel.Location = new System.Drawing.Point(350, 586);
            this.cmdcancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(100, 75);
            this.cmdcancel.TabIndex = 154;
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdcancel.UseVisualStyleBackColor = false;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.BackColor = Color.Purple;
            this.cmdadd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = Color.White;
            this.cmdadd.Location = new System.Drawing.Point(20, 586);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(100, 75);
            this.cmdadd.TabIndex = 148;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdadd.UseVisualStyleBackColor = false;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdedit
            // 
            this.cmdedit.BackColor = Color.Purple;
            this.cmdedit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdedit.ForeColor = Color.White;
            this.cmdedit.Location = new System.Drawing.Point(240, 586);
            this.cmdedit.Margin = new System.Windows.Forms.Padding(4);
            this.cmdedit.Name = "cmdedit";
            this.cmdedit.Size = new System.Drawing.Size(100, 75);
            this.cmdedit.TabIndex = 152;
            this.cmdedit.Text = "Edit";
            this.cmdedit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdedit.UseVisualStyleBackColor = false;
            this.cmdedit.Click += new System.EventHandler(this.cmdedit_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.BackColor = Color.Purple;
            this.cmdsave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = Color.White;
            this.cmdsave.Location = new System.Drawing.Point(130, 586);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(100, 75);
            this.cmdsave.TabIndex = 150;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cmdsave.UseVisualStyleBackColor = false;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = Color.DarkBlue;
            this.Label8.Location = new System.Drawing.Point(550, 62);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(165, 16);
            this.Label8.TabIndex = 164;
            this.Label8.Text = "Base Unit of Measurement";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = Color.DarkBlue;
            this.Label7.Location = new System.Drawing.Point(550, 90);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(63, 16);
            this.Label7.TabIndex = 163;
            this.Label7.Text = "Category";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rbmanual);
            this.GroupBox1.Controls.Add(this.rbauto);
            this.GroupBox1.Controls.Add(this.rbnone);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.ForeColor = Color.DarkBlue;
            this.GroupBox1.Location = new System.Drawing.Point(731, 119);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(200, 100);
            this.GroupBox1.TabIndex = 145;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Weight Measurement";
            // 
            // rbmanual
            // 
            this.rbmanual.AutoSize = true;
            this.rbmanual.Location = new System.Drawing.Point(17, 77);
            this.rbmanual.Name = "rbmanual";
            this.rbmanual.Size = new System.Drawing.Size(115, 20);
            this.rbmanual.TabIndex = 2;
            this.rbmanual.Text = "Manual Weight";
            this.rbmanual.UseVisualStyleBackColor = true;
            // 
            // rbauto
            // 
            this.rbauto.AutoSize = true;
            this.rbauto.Location = new System.Drawing.Point(17, 48);
            this.rbauto.Name = "rbauto";
            this.rbauto.Size = new System.Drawing.Size(98, 20);
            this.rbauto.TabIndex = 1;
            this.rbauto.Text = "Auto Weight";
            this.rbauto.UseVisualStyleBackColor = true;
            // 
            // rbnone
            // 
            this.rbnone.AutoSize = true;
            this.rbnone.Checked = true;
            this.rbnone.Location = new System.Drawing.Point(17, 19);
            this.rbnone.Name = "rbnone";
            this.rbnone.Size = new System.Drawing.Size(59, 20);
            this.rbnone.TabIndex = 0;
            this.rbnone.TabStop = true;
            this.rbnone.Text = "None";
            this.rbnone.UseVisualStyleBackColor = true;
            // 
            // cmbcategory
            // 
            this.cmbcategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbcategory.FormattingEnabled = true;
            this.cmbcategory.Location = new System.Drawing.Point(731, 89);
            this.cmbcategory.Name = "cmbcategory";
            this.cmbcategory.Size = new System.Drawing.Size(226, 24);
            this.cmbcategory.TabIndex = 144;
            // 
            // cmbbaseunit
            // 
            this.cmbbaseunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbbaseunit.FormattingEnabled = true;
            this.cmbbaseunit.Location = new System.Drawing.Point(731, 61);
            this.cmbbaseunit.Name = "cmbbaseunit";
            this.cmbbaseunit.Size = new System.Drawing.Size(226, 24);
            this.cmbbaseunit.TabIndex = 143;
            // 
            // txtbaseqty
            // 
            this.txtbaseqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbaseqty.Location = new System.Drawing.Point(731, 33);
            this.txtbaseqty.Name = "txtbaseqty";
            this.txtbaseqty.Size = new System.Drawing.Size(226, 22);
            this.txtbaseqty.TabIndex = 142;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(550, 36);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 16);
            this.Label4.TabIndex = 159;
            this.Label4.Text = "Base Quantity";
            // 
            // txttax
            // 
            this.txttax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttax.Location = new System.Drawing.Point(731, 6);
            this.txttax.Name = "txttax";
            this.txttax.Size = new System.Drawing.Size(226, 22);
            this.txttax.TabIndex = 141;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(550, 9);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(83, 16);
            this.Label6.TabIndex = 158;
            this.Label6.Text = "Tax Rate(%)";
            // 
            // chkeditprice
            // 
            this.chkeditprice.AutoSize = true;
            this.chkeditprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkeditprice.ForeColor = Color.DarkBlue;
            this.chkeditprice.Location = new System.Drawing.Point(150, 197);
            this.chkeditprice.Name = "chkeditprice";
            this.chkeditprice.Size = new System.Drawing.Size(111, 20);
            this.chkeditprice.TabIndex = 140;
            this.chkeditprice.Text = "Editable Price";
            this.chkeditprice.UseVisualStyleBackColor = true;
            // 
            // txtprice
            // 
            this.txtprice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtprice.Location = new System.Drawing.Point(150, 143);
            this.txtprice.Name = "txtprice";
            this.txtprice.Size = new System.Drawing.Size(226, 22);
            this.txtprice.TabIndex = 138;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(23, 146);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(77, 16);
            this.Label1.TabIndex = 151;
            this.Label1.Text = "Retail Price";
            // 
            // txtimage
            // 
            this.txtimage.Enabled = false;
            this.txtimage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtimage.Location = new System.Drawing.Point(150, 115);
            this.txtimage.Name = "txtimage";
            this.txtimage.Size = new System.Drawing.Size(338, 22);
            this.txtimage.TabIndex = 136;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(23, 118);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(94, 16);
            this.Label2.TabIndex = 149;
            this.Label2.Text = "Upload Image";
            // 
            // txtlongname
            // 
            this.txtlongname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtlongname.Location = new System.Drawing.Point(150, 87);
            this.txtlongname.Name = "txtlongname";
            this.txtlongname.Size = new System.Drawing.Size(226, 22);
            this.txtlongname.TabIndex = 135;
            this.txtlongname.Validated += new System.EventHandler(this.txtlongname_Validated);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(23, 90);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(78, 16);
            this.Label5.TabIndex = 147;
            this.Label5.Text = "Long Name";
            // 
            // txtshortname
            // 
            this.txtshortname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtshortname.Location = new System.Drawing.Point(150, 33);
            this.txtshortname.Name = "txtshortname";
            this.txtshortname.Size = new System.Drawing.Size(226, 22);
            this.txtshortname.TabIndex = 133;
            this.txtshortname.Validated += new System.EventHandler(this.txtshortname_Validated);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(23, 36);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 16);
            this.Label3.TabIndex = 146;
            this.Label3.Text = "Short Name";
            // 
            // ProductMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.cmdchange);
            this.Controls.Add(this.txtpurprice);
            this.Controls.Add(this.txtsrno);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.cmdsample);
            this.Controls.Add(this.cmdimport);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.cmdupload);
            this.Controls.Add(this.dgproduct);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdedit);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.cmbcategory);
            this.Controls.Add(this.cmbbaseunit);
            this.Controls.Add(this.txtbaseqty);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txttax);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.chkeditprice);
            this.Controls.Add(this.txtprice);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtimage);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtlongname);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtshortname);
            this.Controls.Add(this.Label3);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "ProductMaster";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Item Master";
            this.Load += new System.EventHandler(this.ProductMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgproduct)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
