/*
 * Tests for the master screens: categories, items, customers, vendors, units and pincodes. Most
 * run through OnScreen, which opens the main window on a fresh database, inserts the given SQL
 * rows, opens the screen from its menu handler and runs the test body inside a MessageBoxes
 * capture. OnScreen closes everything in a finally. The constants are seed rows that tests combine
 * as needed. Pick imitates a user selecting a grid row, and Export and Workbook pass data through
 * real .xlsx files with MiniExcel. Assertions check the stored rows alongside the screen's grid,
 * its "N Records" label and the messages it shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using MiniExcelLibs;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// The master screens (categories, items, customers, vendors, units, pincodes), each opened
    /// from the main window's menu and driven through its own handlers.
    /// </summary>
    public class MasterScreenTests
    {
        /// <summary>
        /// Seed rows shared by the tests below. Each insert ends with its id, so Fruits is category
        /// 1 and Vegetables category 2. Apple has item code 101 in Fruits; Tomato has code 102 in
        /// Vegetables.
        /// </summary>
        const string Fruit = "insert into category values ('Fruits', 1)";
        const string Veg = "insert into category values ('Vegetables', 2)";
        const string Kg = "insert into baseunit values ('Kg', 1)";
        const string Apple = "INSERT INTO product VALUES (1, 1, 1, '\\Images\\No image.jpg', 'Apple Shimla', 'no', 120, 100, 'Apple', 0, '0', 1, 1, 101)";
        const string Tomato = "INSERT INTO product VALUES (1, 1, 2, '\\Images\\No image.jpg', 'Tomato Local', 'no', 40, 30, 'Tomato', 0, '0', 2, 2, 102)";
        const string Ravi = "insert into customer values ('Ravi Kumar', '9812345678', 'Main Road', 'Pune', 'Maharashtra', '411001', 'Camp', 'No', 1)";
        const string Vend = "INSERT INTO vendor VALUES ('Green Farms', '9800000001', 'Market Yard', 1)";

        /// <summary>Opens the main window on a fresh database, adds the rows, opens the screen and closes all at the end.</summary>
        static void OnScreen<T>(string menu, Action<T, MessageBoxes> act, params string[] rows) where T : Form
        {
            // The rows go in after the fresh database exists but before the screen opens, so the
            // screen's first load already lists them.
            MainWindow.Open();
            try
            {
                foreach (string sql in rows)
                {
                    Assert.Equal(1, DatabaseProvider.ExecuteNonQuery(sql));
                }
                var form = MainWindow.Menu<T>(menu);
                using (var boxes = new MessageBoxes())
                {
                    // The capture spans the whole body, so boxes.Texts holds every message in
                    // order. An empty list means the screen showed nothing, which several tests
                    // require after a successful save or delete.
                    act(form, boxes);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        static void Click(Form form, string handler) => TestSupport.Call(form, handler);
        static DataTable Grid(Form form, string name) => (DataTable)TestSupport.Get<DataGrid>(form, name).DataSource;

        /// <summary>
        /// Setting CurrentRowIndex and then calling the grid's Click handler loads that row into
        /// the screen's boxes, as a user's click on the row does.
        /// </summary>
        static void Pick(Form form, string grid, int row)
        {
            TestSupport.Get<DataGrid>(form, grid).CurrentRowIndex = row;
            Click(form, grid + "_Click");
        }

        /// <summary>Runs an export and returns the rows of the one workbook it leaves on the Desktop (then deletes it).</summary>
        static List<IDictionary<string, object>> Export(Form form, string handler, string prefix)
        {
            // The desktop folder is created if missing, so the file listings below work on a
            // machine with no desktop folder.
            string desk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desk);
            // Files already matching the prefix are noted first; Except then leaves only the file
            // this export wrote, and Single fails if it wrote none or several.
            var before = Directory.GetFiles(desk, prefix + "*.xlsx");
            Click(form, handler);
            string file = Directory.GetFiles(desk, prefix + "*.xlsx").Except(before).Single();
            // The name must start with the prefix and then day-month-year without zero padding,
            // for example "Products_" followed by 5-3- and the year on the fifth of March.
            string today = string.Format("{0}{1}-{2}-{3}", prefix, DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year);
            Assert.StartsWith(today, Path.GetFileName(file));
            // The first row is read as the header, so each row is a dictionary keyed by column
            // title, such as "Short Name".
            var rows = MiniExcel.Query(file, true).Cast<IDictionary<string, object>>().ToList();
            File.Delete(file);
            return rows;
        }

        /// <summary>
        /// Writes the rows as Sheet1 of an .xlsx in the temp folder with a header row. The last
        /// argument lets it overwrite a file left by an earlier run.
        /// </summary>
        static string Workbook(string name, IEnumerable<Dictionary<string, object>> rows)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            MiniExcel.SaveAs(path, rows, true, "Sheet1", ExcelType.XLSX, null, true);
            return path;
        }

        // ---------------------------------------------------------------- categories

        [Fact]
        public void CategoryAddedAndListed()
        {
            OnScreen<CategoryMaster>("mnucategory_Click", (form, boxes) =>
            {
                // The one seeded category is counted before anything is added.
                Assert.Equal("1 Records", TestSupport.Get<Label>(form, "lblcount").Text);
                Click(form, "cmdadd_Click");
                // Mixed case is typed on purpose; the stored and listed name is expected
                // title-cased as "Green Leafy".
                TestSupport.Get<TextBox>(form, "txtcategory").Text = "green LEAFY";
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                Assert.Equal(new[] { "Fruits", "Green Leafy" }, TestSupport.Rows("select category_name from category order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("Green Leafy", Grid(form, "dgcategory").Rows[1][0]);
                Assert.Equal("2 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Fruit);
        }

        /// <summary>
        /// The duplicate check ignores case and surrounding spaces. "FRUITS" and "fruits " are both
        /// refused while "Fruits" exists, each with its own message, and the Add button is enabled
        /// again after a refusal.
        /// </summary>
        [Fact]
        public void DuplicateCategoryNameRefused()
        {
            OnScreen<CategoryMaster>("mnucategory_Click", (form, boxes) =>
            {
                Click(form, "cmdadd_Click");
                TestSupport.Get<TextBox>(form, "txtcategory").Text = "FRUITS";
                Click(form, "cmdsave_Click");

                Assert.Equal(new[] { "Record Already Exists." }, boxes.Texts);
                Assert.Equal(1, TestSupport.Rows("select * from category").Rows.Count);
                Assert.True(TestSupport.Get<Button>(form, "cmdadd").Enabled);

                Click(form, "cmdadd_Click");
                TestSupport.Get<TextBox>(form, "txtcategory").Text = "fruits ";
                Click(form, "cmdsave_Click");
                Assert.Equal(2, boxes.Texts.Count);
                Assert.Equal(1, TestSupport.Rows("select * from category").Rows.Count);
            }, Fruit);
        }

        [Fact]
        public void CategoryDeletedWithItsItems()
        {
            OnScreen<CategoryMaster>("mnucategory_Click", (form, boxes) =>
            {
                // Yes answers the delete confirmation.
                boxes.Answer = DialogResult.Yes;
                Pick(form, "dgcategory", 0);
                Assert.Equal("Fruits", TestSupport.Get<TextBox>(form, "txtcategory").Text);
                Click(form, "cmddelete_Click");

                Assert.Contains("Record Deleted", boxes.Texts);
                Assert.Equal("Vegetables", TestSupport.Rows("select category_name from category").Rows.Cast<DataRow>().Single()[0]);
                // Deleting Fruits also removes its item Apple; Tomato in Vegetables stays.
                Assert.Equal("Tomato", TestSupport.Rows("select prdshortname from product").Rows.Cast<DataRow>().Single()[0]);
                Assert.Single(Grid(form, "dgcategory").Rows.Cast<DataRow>());
            }, Fruit, Veg, Kg, Apple, Tomato);
        }

        [Fact]
        public void CategoriesImportedFromExcel()
        {
            // Three category names, one per row under a "Category" header. "fruits" clashes with
            // the seeded Fruits.
            string file = Workbook("pos-categories.xlsx", new[] { "fruits", "LEAFY greens", "Exotic" }
                .Select(n => new Dictionary<string, object> { { "Category", n } }));
            OnScreen<CategoryMaster>("mnucategory_Click", (form, boxes) =>
            {
                // What cmdimport_Click does once the dialog gives the file.
                TestSupport.Set(form, "filename", file);
                // The clashing row is refused with one message, and the import goes on with the
                // other rows. A single closing message follows, and the new names are stored
                // title-cased after Fruits.
                TestSupport.Call(form, "ReadExcel");

                Assert.Equal(new[] { "Record Already Exists.", "Category Master Imported from Excel File." }, boxes.Texts);
                Assert.Equal(new[] { "Fruits", "Leafy Greens", "Exotic" }, TestSupport.Rows("select category_name from category order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("3 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Fruit);
        }

        // ---------------------------------------------------------------- items

        static void FillItem(ProductMaster form, string shortName, string price)
        {
            // Fills every box a save needs. The long name is the short name plus " fresh", and the
            // category and unit are picked by their text.
            TestSupport.Get<TextBox>(form, "txtshortname").Text = shortName;
            TestSupport.Get<TextBox>(form, "txtlongname").Text = shortName + " fresh";
            TestSupport.Get<TextBox>(form, "txtprice").Text = price;
            TestSupport.Get<TextBox>(form, "txtpurprice").Text = "90";
            TestSupport.Get<TextBox>(form, "txttax").Text = "5";
            TestSupport.Get<TextBox>(form, "txtbaseqty").Text = "1";
            TestSupport.Get<ComboBox>(form, "cmbbaseunit").Text = "Kg";
            TestSupport.Get<ComboBox>(form, "cmbcategory").Text = "Vegetables";
        }

        [Fact]
        public void ItemAddedWithPictureCopiedAndShown()
        {
            // A 16 by 12 JPEG in the temp folder serves as the picked picture; its size is checked
            // later to prove the shown image is this file.
            string pic = Path.Combine(Path.GetTempPath(), "pos-carrot.jpg");
            using (var bmp = new Bitmap(16, 12))
            {
                bmp.Save(pic, ImageFormat.Jpeg);
            }
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                string copy = Path.Combine(TestSupport.Dir, "Images", "pos-carrot.jpg");
                // Any copy left by an earlier run is removed, so File.Exists below proves this
                // save copied the picture into the Images folder.
                File.Delete(copy);
                Click(form, "cmdadd_Click");
                // Add proposes "2" as the item code, and the saved row keeps it as prdid.
                Assert.Equal("2", TestSupport.Get<TextBox>(form, "txtitemcode").Text);
                FillItem(form, "CARROT", "50");
                TestSupport.Get<CheckBox>(form, "chkeditprice").Checked = true;
                TestSupport.Get<RadioButton>(form, "rbauto").Checked = true;
                TestSupport.Get<TextBox>(form, "txtimage").Text = pic; // what cmdupload_Click's dialog gives
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                var row = TestSupport.Rows("select * from product where id = 2").Rows[0];
                Assert.Equal("Carrot", row["prdshortname"]);
                Assert.Equal("Carrot Fresh", row["prdlongname"]);
                // The stored row maps the screen's choices: Vegetables to category 2, Kg to unit
                // 1, the edit-price check to "yes" and the auto weight option to "1". The picture
                // path is stored relative as \Images plus the file name.
                Assert.Equal(2L, row["prdid"]);
                Assert.Equal(2L, row["categorytype"]);
                Assert.Equal(1L, row["baseunittype"]);
                Assert.Equal(50.0, row["prdretailprice"]);
                Assert.Equal("yes", row["prdpriceedit"]);
                Assert.Equal("1", row["weightauto"]);
                Assert.Equal("\\Images\\pos-carrot.jpg", row["prdimage"]);
                Assert.True(File.Exists(copy));
                Assert.Equal("Carrot Fresh", Grid(form, "dgproduct").Rows[1]["ItemName"]);

                // A mouse-up over the picture column shows the copied picture.
                TestSupport.Get<DataGrid>(form, "dgproduct").CurrentRowIndex = 1;
                // Passes null as the sender along with a left-button mouse-up event at x 450, y
                // 30.
                TestSupport.Call(form, "dgproduct_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 450, 30, 0));
                Assert.True(TestSupport.Get<Panel>(form, "Panel1").Visible);
                // The shown picture has the 16 by 12 size of the bitmap saved above, so it was
                // loaded from the copied file.
                Assert.Equal(new Size(16, 12), TestSupport.Get<PictureBox>(form, "PictureBox1").Image.Size);
            }, Fruit, Veg, Kg, Apple);
        }

        [Fact]
        public void ItemEdited()
        {
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                // Picking row 0 loads Apple: its code 101 and its category name.
                Pick(form, "dgproduct", 0);
                Assert.Equal("101", TestSupport.Get<TextBox>(form, "txtitemcode").Text);
                Assert.Equal("Fruits", TestSupport.Get<ComboBox>(form, "cmbcategory").Text);
                Click(form, "cmdedit_Click");
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "8901";
                TestSupport.Get<TextBox>(form, "txtprice").Text = "135";
                // The manual weight option is stored as "2", where auto is "1".
                TestSupport.Get<RadioButton>(form, "rbmanual").Checked = true;
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                var row = TestSupport.Rows("select * from product").Rows.Cast<DataRow>().Single();
                Assert.Equal(8901L, row["prdid"]);
                Assert.Equal(135.0, row["prdretailprice"]);
                Assert.Equal("2", row["weightauto"]);
                // The picture was not touched during the edit, so the stored path stays the seeded
                // one.
                Assert.Equal("\\Images\\No image.jpg", row["prdimage"]);
                Assert.Equal(8901L, Grid(form, "dgproduct").Rows[0]["ItemCode"]);
            }, Fruit, Kg, Apple);
        }

        /// <summary>
        /// During an edit, code 102 is refused because Tomato already has it, and the refusal does
        /// not end the edit. Retrying with 8901 then saves, and the picture chosen before the
        /// refusal is still stored.
        /// </summary>
        [Fact]
        public void ItemEditedWithANewPictureAfterARefusedCode()
        {
            string pic = Path.Combine(Path.GetTempPath(), "pos-apple.jpg");
            using (var bmp = new Bitmap(16, 12))
            {
                bmp.Save(pic, ImageFormat.Jpeg);
            }
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                Pick(form, "dgproduct", 0);
                Click(form, "cmdedit_Click");
                TestSupport.Get<TextBox>(form, "txtimage").Text = pic;
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "102";
                Click(form, "cmdsave_Click");
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "8901";
                Click(form, "cmdsave_Click");

                Assert.Equal(new[] { "Itemcode/Barcode already exist" }, boxes.Texts);
                Assert.Equal("\\Images\\pos-apple.jpg", TestSupport.Value("select prdimage from product where prdid = 8901"));
            }, Fruit, Veg, Kg, Apple, Tomato);
        }

        [Fact]
        public void ItemDeleted()
        {
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                // Row 1 is Tomato; the delete happens with no message, and Apple is left.
                Pick(form, "dgproduct", 1);
                Click(form, "cmddelete_Click");

                Assert.Empty(boxes.Texts);
                Assert.Equal("Apple", TestSupport.Rows("select prdshortname from product").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("1 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Fruit, Veg, Kg, Apple, Tomato);
        }

        /// <summary>
        /// The change panel lists the categories by name. Checking Fruits with the auto option and
        /// pressing OK hides the panel and sets weightauto to "1" for Fruits items only, so Tomato
        /// keeps the "0" it was seeded with.
        /// </summary>
        [Fact]
        public void WeightModeSetPerCategory()
        {
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                Click(form, "cmdchange_Click");
                var list = TestSupport.Get<CheckedListBox>(form, "chklstcategory");
                Assert.Equal(new object[] { "Fruits", "Vegetables" }, list.Items.Cast<object>());
                list.SetItemChecked(0, true);
                TestSupport.Get<RadioButton>(form, "rbpauto").Checked = true;
                Click(form, "cmdok2_Click");

                Assert.False(TestSupport.Get<Panel>(form, "Panel2").Visible);
                Assert.Equal(new[] { "1", "0" }, TestSupport.Rows("select weightauto from product order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }, Fruit, Veg, Kg, Apple, Tomato);
        }

        [Fact]
        public void ItemsExported()
        {
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                var rows = Export(form, "cmdexcel_Click", "Products_");

                Assert.StartsWith("Excel exported successfully at: ", boxes.Texts.Single());
                // Export rows follow the grid order and show category and unit by name, not by id.
                Assert.Equal(new[] { "Apple", "Tomato" }, rows.Select(r => r["Short Name"].ToString()));
                Assert.Equal("Vegetables", rows[1]["Category"]);
                Assert.Equal("Kg", rows[1]["Base Unit"]);
            }, Fruit, Veg, Kg, Apple, Tomato);
        }

        [Fact]
        public void ImportRefusesExistingItemsAndLeavesThePickedItemAlone()
        {
            // Each array of values is zipped with these headers into one dictionary per row for
            // Workbook.
            var cols = new[] { "ItemCode", "ShortName", "LongName", "Price", "PurchasePrice", "Tax", "Base", "BaseUnit", "Category", "Image" };
            string file = Workbook("pos-items.xlsx", new[]
            {
                new object[] { 101, "Pear", "Pear Green", 90, 70, 0, 1, "Kg", "Fruits", "" },
                new object[] { 2001, "Grapes", "Grapes Black", 80, 60, 0, 1, "Kg", "Fruits", "" },
                new object[] { 3001, "Apple", "Apple Shimla", 120, 100, 0, 1, "Kg", "Fruits", "" },
            }.Select(v => cols.Zip(v, (k, x) => new { k, x }).ToDictionary(p => p.k, p => p.x)));
            OnScreen<ProductMaster>("mnuproduct_Click", (form, boxes) =>
            {
                Pick(form, "dgproduct", 0); // the item shown in the boxes has code 101
                // Unlike the category import, this ReadExcel takes the file path as an argument.
                TestSupport.Call(form, "ReadExcel", file);

                // Row 1 is refused for its existing code 101, and row 3 for its existing name
                // Apple, each with its own message. Only Grapes is added.
                Assert.Equal(new[] { "Itemcode/Barcode already exist", "Record Already Exist." }, boxes.Texts);
                Assert.Equal(new[] { "Apple", "Grapes" }, TestSupport.Rows("select prdshortname from product order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

                // Edit then Save, typing nothing, changes no item.
                Click(form, "cmdedit_Click");
                Click(form, "cmdsave_Click");
                Assert.Equal(new[] { "101", "2001" }, TestSupport.Rows("select prdid from product order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }, Fruit, Kg, Apple);
        }

        // ---------------------------------------------------------------- customers

        static void FillCustomer(CustomerMaster form, string name, string mobile, string city)
        {
            TestSupport.Get<TextBox>(form, "txtcustomername").Text = name;
            TestSupport.Get<TextBox>(form, "txtcustomermobile").Text = mobile;
            TestSupport.Get<TextBox>(form, "txtaddress").Text = "station road";
            TestSupport.Get<TextBox>(form, "txtcity").Text = city;
            TestSupport.Get<TextBox>(form, "txtstate").Text = "maharashtra";
            TestSupport.Get<TextBox>(form, "txtpincode").Text = "411002";
            TestSupport.Get<TextBox>(form, "txtlocality").Text = "shivaji nagar";
        }

        [Fact]
        public void CustomerAdded()
        {
            OnScreen<CustomerMaster>("mnucustomer_Click", (form, boxes) =>
            {
                Click(form, "cmdadd_Click");
                FillCustomer(form, "ANITA desai", "9822000000", "pune");
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                // All fields are stored title-cased except mobile and pincode. The row gets "No"
                // in its second-to-last column and id 2.
                Assert.Equal(new object[] { "Anita Desai", "9822000000", "Station Road", "Pune", "Maharashtra", "411002", "Shivaji Nagar", "No", 2L },
                    TestSupport.Rows("select * from customer where id = 2").Rows[0].ItemArray);
                Assert.Equal("Anita Desai", Grid(form, "dgcustomer").Rows[1]["CustomerName"]);
                Assert.Equal("2 Records", TestSupport.Get<Label>(form, "lblcount").Text);
                // The till, opened after the save, lists only the new customer's address and
                // pincode in its area and pincode boxes, not Ravi's.
                var till = MainWindow.Menu<SellEntry>("mnusellentry_Click");
                Assert.Equal(new object[] { "Station Road" }, TestSupport.Get<ComboBox>(till, "cmbarea").Items.Cast<object>());
                Assert.Equal(new object[] { "411002" }, TestSupport.Get<ComboBox>(till, "cmbpincode").Items.Cast<object>());
            }, Ravi);
        }

        [Fact]
        public void CustomerEdited()
        {
            OnScreen<CustomerMaster>("mnucustomer_Click", (form, boxes) =>
            {
                Pick(form, "dgcustomer", 0);
                Assert.Equal("1", TestSupport.Get<TextBox>(form, "txtid").Text);
                Click(form, "cmdedit_Click");
                TestSupport.Get<TextBox>(form, "txtcity").Text = "mumbai";
                TestSupport.Get<TextBox>(form, "txtcustomermobile").Text = "9000000009";
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                var row = TestSupport.Rows("select * from customer").Rows.Cast<DataRow>().Single();
                // The edit changes only the typed fields; the name stays as picked.
                Assert.Equal("Mumbai", row["citynew"]);
                Assert.Equal("9000000009", row["cust_mobilenew"]);
                Assert.Equal("Ravi Kumar", row["cust_namenew"]);
                Assert.Equal("Mumbai", Grid(form, "dgcustomer").Rows[0]["City"]);
            }, Ravi);
        }

        [Fact]
        public void CustomerDeleted()
        {
            OnScreen<CustomerMaster>("mnucustomer_Click", (form, boxes) =>
            {
                Pick(form, "dgcustomer", 0);
                Click(form, "cmddelete_Click");

                Assert.Empty(boxes.Texts);
                // Deleting the picked Ravi leaves Anita, and the count label drops to 1.
                Assert.Equal("Anita", TestSupport.Rows("select cust_namenew from customer").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("1 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Ravi, "insert into customer values ('Anita', '9822000000', '', '', '', '', '', 'No', 2)");
        }

        [Fact]
        public void CustomerWithNoMobileDeletedAlone()
        {
            OnScreen<CustomerMaster>("mnucustomer_Click", (form, boxes) =>
            {
                // Ravi is picked first and Anita, whose mobile is NULL, second. The delete must
                // remove only Anita and leave Ravi, the customer picked before her.
                Pick(form, "dgcustomer", 0);
                Pick(form, "dgcustomer", 1);
                Click(form, "cmddelete_Click");

                Assert.Empty(boxes.Texts);
                Assert.Equal("Ravi Kumar", TestSupport.Rows("select cust_namenew from customer").Rows.Cast<DataRow>().Single()[0]);
            }, Ravi, "insert into customer values ('Anita', NULL, '', '', '', '', '', 'No', 2)");
        }

        [Fact]
        public void CustomersExported()
        {
            OnScreen<CustomerMaster>("mnucustomer_Click", (form, boxes) =>
            {
                var rows = Export(form, "cmdexcel_Click", "Customers_");

                Assert.Empty(boxes.Texts); // explorer.exe (the stand-in on PATH) started
                var row = rows.Single();
                // The export uses "Customer Name", "Mobile" and "Locality" as headers.
                Assert.Equal("Ravi Kumar", row["Customer Name"]);
                Assert.Equal("9812345678", row["Mobile"]);
                Assert.Equal("Camp", row["Locality"]);
            }, Ravi);
        }

        [Fact]
        public void CustomerPreloadedByMobile()
        {
            // Not run through OnScreen, because the handoff value has to be set while the screen
            // is already open.
            MainWindow.Open();
            try
            {
                DatabaseProvider.ExecuteNonQuery(Ravi);
                var form = MainWindow.Menu<CustomerMaster>("mnucustomer_Click");
                // Another screen names a customer; the open screen preloads it when it gains focus.
                Global.f.GCustMob = "9812345678";
                // The Activated handler is called by name, as if the screen had just gained focus.
                Click(form, "CustomerMaster_Activated");

                Assert.Equal("Ravi Kumar", TestSupport.Get<TextBox>(form, "txtcustomername").Text);
                Assert.Equal("Pune", TestSupport.Get<TextBox>(form, "txtcity").Text);
                Assert.Equal("1", TestSupport.Get<TextBox>(form, "txtid").Text);
                // The handoff value is cleared after the preload.
                Assert.Equal("", Global.f.GCustMob);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        // ---------------------------------------------------------------- vendors

        [Fact]
        public void VendorAdded()
        {
            OnScreen<VendorMaster>("mnuvendor_Click", (form, boxes) =>
            {
                Click(form, "cmdadd_Click");
                // The apostrophe must survive the save. Title-casing leaves the letter after it
                // lower-case, giving "D'souza Traders".
                TestSupport.Get<TextBox>(form, "txtvendorname").Text = "d'souza TRADERS";
                TestSupport.Get<TextBox>(form, "txtvendormobile").Text = "9811111111";
                TestSupport.Get<TextBox>(form, "txtvendoraddress").Text = "apmc market";
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                // Vendor rows hold name, mobile, address and id, in that order.
                Assert.Equal(new object[] { "D'souza Traders", "9811111111", "Apmc Market", 2L }, TestSupport.Rows("select * from vendor where id = 2").Rows[0].ItemArray);
                Assert.Equal("2 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Vend);
        }

        [Fact]
        public void VendorEdited()
        {
            OnScreen<VendorMaster>("mnuvendor_Click", (form, boxes) =>
            {
                Pick(form, "dgvendor", 0);
                Click(form, "cmdedit_Click");
                TestSupport.Get<TextBox>(form, "txtvendoraddress").Text = "new mandi";
                Click(form, "cmdsave_Click");

                Assert.Empty(boxes.Texts);
                Assert.Equal(new object[] { "Green Farms", "9800000001", "New Mandi", 1L }, TestSupport.Rows("select * from vendor").Rows[0].ItemArray);
                Assert.Equal("New Mandi", Grid(form, "dgvendor").Rows[0]["Address"]);

                // The save cleared the boxes; Edit with no vendor picked is refused.
                Click(form, "cmdedit_Click");
                // Edit with empty boxes shows a message and leaves the Add button enabled.
                Assert.Equal(new[] { "Select a vendor first." }, boxes.Texts);
                Assert.True(TestSupport.Get<Button>(form, "cmdadd").Enabled);
            }, Vend);
        }

        [Fact]
        public void VendorDeleted()
        {
            OnScreen<VendorMaster>("mnuvendor_Click", (form, boxes) =>
            {
                // Cancel clears the boxes, so Delete then removes nothing.
                Pick(form, "dgvendor", 0);
                Click(form, "cmdedit_Click");
                Click(form, "cmdcancel_Click");
                Click(form, "cmddelete_Click");
                // The vendor is still there after a Delete with empty boxes.
                Assert.Equal(1, TestSupport.Rows("select * from vendor").Rows.Count);

                Pick(form, "dgvendor", 0);
                Click(form, "cmddelete_Click");

                Assert.Empty(boxes.Texts);
                Assert.Equal(0, TestSupport.Rows("select * from vendor").Rows.Count);
                Assert.Equal("0 Records", TestSupport.Get<Label>(form, "lblcount").Text);
            }, Vend);
        }

        [Fact]
        public void VendorsExported()
        {
            OnScreen<VendorMaster>("mnuvendor_Click", (form, boxes) =>
            {
                var rows = Export(form, "cmdexcel_Click", "Vendors_");

                // The vendor export's message starts "Excel file saved to:", unlike the product
                // export's "Excel exported successfully at: ".
                Assert.StartsWith("Excel file saved to:", boxes.Texts.Single());
                Assert.Equal("Green Farms", rows.Single()["Vendor Name"]);
                Assert.Equal("Market Yard", rows.Single()["Address"]);
            }, Vend);
        }

        // ---------------------------------------------------------------- units and pincodes

        [Fact]
        public void BaseUnitAddedAndDeleted()
        {
            OnScreen<BaseUnitMaster>("mnubaseunit_Click", (form, boxes) =>
            {
                Click(form, "cmdadd_Click");
                // Typed in capitals, the unit is stored as "Dozen" after Kg.
                TestSupport.Get<TextBox>(form, "txtbaseunit").Text = "DOZEN";
                Click(form, "cmdsave_Click");
                Assert.Equal(new[] { "Kg", "Dozen" }, TestSupport.Rows("select base_unit from baseunit order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("2 Records", TestSupport.Get<Label>(form, "lblcount").Text);

                Pick(form, "dgbaseunit", 0);
                // Deleting row 0 removes Kg; both the table and the grid keep only Dozen.
                Click(form, "cmddelete_Click");
                Assert.Empty(boxes.Texts);
                Assert.Equal("Dozen", TestSupport.Rows("select base_unit from baseunit").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("Dozen", Grid(form, "dgbaseunit").Rows[0][0]);

                // A stored name typed with a space around it is the same unit.
                Click(form, "cmdadd_Click");
                TestSupport.Get<TextBox>(form, "txtbaseunit").Text = "dozen ";
                Click(form, "cmdsave_Click");
                Assert.Equal(new[] { "Record Already Exists." }, boxes.Texts);
                Assert.Equal(1, TestSupport.Rows("select * from baseunit").Rows.Count);
            }, Kg);
        }

        [Fact]
        public void PincodeAddedAndDeleted()
        {
            OnScreen<PincodeMaster>("mnupincode_Click", (form, boxes) =>
            {
                Click(form, "cmdadd_Click");
                TestSupport.Get<TextBox>(form, "txtpincode").Text = "411002";
                // Pincodes are stored as typed, with no case change, after the seeded 411001.
                Click(form, "cmdsave_Click");
                Assert.Equal(new[] { "411001", "411002" }, TestSupport.Rows("select pincode_name from pincode order by id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

                Pick(form, "dgpincode", 0);
                Click(form, "cmddelete_Click");
                Assert.Empty(boxes.Texts);
                Assert.Equal("411002", TestSupport.Rows("select pincode_name from pincode").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("1 Records", TestSupport.Get<Label>(form, "lblcount").Text);

                Click(form, "cmdadd_Click");
                // A leading space still matches the stored 411002. The refusal reads "Record
                // Already Exist.", the area screen's wording, not the category and unit screens'
                // "Record Already Exists.".
                TestSupport.Get<TextBox>(form, "txtpincode").Text = " 411002";
                Click(form, "cmdsave_Click");
                Assert.Equal(new[] { "Record Already Exist." }, boxes.Texts);
                Assert.Equal(1, TestSupport.Rows("select * from pincode").Rows.Count);
            }, "insert into pincode values ('411001', 1)");
        }
    }
}
