/*
 * Tests for the maintenance screens. Each test opens the main window on a fresh database, reaches
 * one screen through the menu handler named in the call, and drives that screen by calling its
 * handlers by name. It then checks the database tables, the screen's own controls, or the values
 * the save leaves in Global.f. Exec and Products seed rows either before or after the screen
 * opens. MessageBoxes blocks record the messages shown and give the Yes or No reply to
 * confirmation questions. Every test ends with MainWindow.Close in a finally, so no screen or
 * Global form reference carries over into the next test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// The area master, application setting, price edit, item sequence, database and delete-data
    /// screens, each opened from the main window's menu.
    /// </summary>
    public class MaintenanceFormTests
    {
        /// <summary>
        /// Opens a fresh main window and then the screen, so any rows a test needs after this point
        /// have to be inserted while the screen is already open.
        /// </summary>
        static T Open<T>(string handler) where T : Form
        {
            MainWindow.Open();
            return MainWindow.Menu<T>(handler);
        }

        /// <summary>
        /// Runs each statement and requires it to touch exactly one row. An INSERT that fails, or
        /// an UPDATE that matches zero rows or several rows, therefore fails the test at the point
        /// of setup.
        /// </summary>
        static void Exec(params string[] sqls)
        {
            foreach (string sql in sqls)
            {
                Assert.Equal(1, DatabaseProvider.ExecuteNonQuery(sql));
            }
        }

        /// <summary>
        /// Builds "select count(*) from " plus the table name; for example, Count("area") runs
        /// "select count(*) from area". The scalar comes back as an object, so it is converted to
        /// int before comparing.
        /// </summary>
        static int Count(string table)
        {
            return Convert.ToInt32(TestSupport.Value("select count(*) from " + table));
        }

        /// <summary>
        /// Seeds two categories and four products. Apple (from TestSupport.AppleRow), Banana and
        /// Cherry are in Fruit, and Spinach is in Leafy. Tests below rely on Banana being product
        /// id 2 and Spinach id 4.
        /// </summary>
        static void Products()
        {
            Exec("INSERT INTO category VALUES ('Fruit', 1)", "INSERT INTO category VALUES ('Leafy', 2)",
                TestSupport.AppleRow,
                "INSERT INTO product VALUES (1, 1, 1, '', 'Banana', 'no', 40, 30, 'Banana', 0, '0', 2, 2, 102)",
                "INSERT INTO product VALUES (1, 1, 1, '', 'Cherry', 'no', 300, 250, 'Cherry', 0, '0', 3, 3, 103)",
                "INSERT INTO product VALUES (1, 1, 2, '', 'Spinach', 'no', 20, 15, 'Spinach', 0, '0', 4, 4, 104)");
        }

        /// <summary>
        /// Adding an area stores the typed name title-cased as the first row. Typing the same name
        /// again is refused with a message, and deleting by the name in the text box empties both
        /// the table and the grid.
        /// </summary>
        [Fact]
        public void AreaIsAddedRefusedTwiceAndDeleted()
        {
            try
            {
                var form = Open<AreaMaster>("mnuarea_Click");
                var txtarea = TestSupport.Get<TextBox>(form, "txtarea");
                TestSupport.Call(form, "cmdadd_Click");
                txtarea.Text = "market road";
                TestSupport.Call(form, "cmdsave_Click");
                Assert.Equal("Market Road", TestSupport.Value("select area_name from area where id = 1"));
                Assert.Equal("1 Records", TestSupport.Get<Label>(form, "lblcount").Text);

                // The duplicate save is kept inside the capture so its refusal message can be read
                // from boxes.Texts and does not block the test.
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdadd_Click");
                    txtarea.Text = "Market Road";
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains("Record Already Exist.", boxes.Texts);
                }
                Assert.Equal(1, Count("area"));

                // The name is typed again before Delete so the delete acts on "Market Road", not
                // on whatever the refused save left in the box.
                txtarea.Text = "Market Road";
                TestSupport.Call(form, "cmddelete_Click");
                Assert.Equal(0, Count("area"));
                Assert.Equal(0, ((DataTable)TestSupport.Get<DataGrid>(form, "dgarea").DataSource).Rows.Count);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        /// <summary>
        /// Saving the settings writes a single appsetting row with id 1 and immediately updates
        /// Global.f. Street and city are title-cased in the address, and the lines are joined with
        /// Environment.NewLine; "rbprint3" becomes print style "3".
        /// </summary>
        [Fact]
        public void ApplicationSettingIsSavedReloadedAndUsed()
        {
            try
            {
                var form = Open<ApplicationSetting>("mnuappsetting_Click");
                TestSupport.Get<TextBox>(form, "txtshop").Text = "Green Grocer";
                TestSupport.Get<TextBox>(form, "txtstreet1").Text = "12 main street";
                TestSupport.Get<TextBox>(form, "txtcity").Text = "pune";
                TestSupport.Get<TextBox>(form, "txtpincode").Text = "411001";
                TestSupport.Get<ComboBox>(form, "cmbcurrency").Text = "INR";
                TestSupport.Get<RadioButton>(form, "rbprint3").Checked = true;
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains("Record Saved", boxes.Texts);
                }
                var row = TestSupport.Rows("select * from appsetting").Rows.Cast<DataRow>().Single();
                Assert.Equal("1", row["id"].ToString());
                Assert.Equal("INR", row["currency"].ToString());
                Assert.Equal("411001", row["postcode"].ToString());
                Assert.Equal("Green Grocer", Global.f.shopName);
                Assert.Equal("3", Global.f.printStyle);
                Assert.Equal("12 Main Street" + Environment.NewLine + "Pune" + Environment.NewLine + "411001", Global.f.address);

                // Reopened, the screen shows the row; a second save updates it.
                form.Close();
                // Pumps the close so the old form is disposed; Menu then takes the single
                // non-disposed ApplicationSetting, which is the new one.
                Application.DoEvents();
                form = MainWindow.Menu<ApplicationSetting>("mnuappsetting_Click");
                Assert.Equal("Green Grocer", TestSupport.Get<TextBox>(form, "txtshop").Text);
                Assert.True(TestSupport.Get<RadioButton>(form, "rbprint3").Checked);
                TestSupport.Get<TextBox>(form, "txtshop").Text = "Fresh Mart";
                using (new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                }
                // The second save updates the existing row instead of adding one, and Global.f
                // picks up the new shop name.
                Assert.Equal(1, Count("appsetting"));
                Assert.Equal("Fresh Mart", TestSupport.Value("select store_name from appsetting"));
                Assert.Equal("Fresh Mart", Global.f.shopName);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        /// <summary>
        /// Changing one price in the grid and saving reports one updated item. Only that product's
        /// retail price changes: its purchase price and the other products' prices stay as seeded.
        /// </summary>
        [Fact]
        public void EditedPriceIsSaved()
        {
            try
            {
                MainWindow.Open();
                Products();
                var form = MainWindow.Menu<EditPrice>("mnueditprice_Click");
                var grid = TestSupport.Get<DataGridView>(form, "dgvitems");
                Assert.Equal(4, grid.Rows.Count);
                // Row 1 is Banana, product id 2. The row is made current, as a user's click would,
                // before its Price cell gets 45.5.
                grid.CurrentCell = grid.Rows[1].Cells["Price"];
                grid.Rows[1].Cells["Price"].Value = 45.5;
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains("1 Item Price Updated", boxes.Texts);
                }
                Assert.Equal("45.5", TestSupport.Value("select prdretailprice from product where id = 2"));
                Assert.Equal("30", TestSupport.Value("select prdpurchaseprice from product where id = 2"));
                Assert.Equal("120", TestSupport.Value("select prdretailprice from product where id = 1"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        /// <summary>
        /// With the Fruit category picked, the grid lists Apple, Banana and Cherry in that order.
        /// Cherry starts at row 2; two Up clicks take it to row 1 and then row 0, and the third
        /// click leaves it at the top.
        /// </summary>
        [Fact]
        public void NewSequenceIsTheTileOrder()
        {
            try
            {
                MainWindow.Open();
                Products();
                var form = MainWindow.Menu<ItemSequence>("mnuitemseq_Click");
                TestSupport.Get<ComboBox>(form, "cmbcategory").SelectedIndex = 0;
                var grid = TestSupport.Get<DataGridView>(form, "dgvitems");
                Assert.Equal(3, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[2].Cells["ItemName"];
                TestSupport.Call(form, "cmdup_Click");
                TestSupport.Call(form, "cmdup_Click");
                TestSupport.Call(form, "cmdup_Click"); // already at the top: stays
                using (new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                }
                // The query the till's tiles use (FillItems in SellEntry.SaleAndItemTiles.cs).
                var tiles = TestSupport.Rows("SELECT * FROM product WHERE categorytype = 1 ORDER BY seqid");
                // The saved sequence, read through the same ordering the till uses, gives Cherry,
                // Apple, Banana.
                Assert.Equal(new[] { "Cherry", "Apple", "Banana" }, tiles.Rows.Cast<DataRow>().Select(r => r["prdshortname"].ToString()));
                // Spinach is in another category and was not in the grid, so its seqid stays 4.
                Assert.Equal("4", TestSupport.Value("select seqid from product where id = 4"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void RestoreGivesBackTheBackup()
        {
            // A fixed file in the temp folder; it is deleted first so that File.Exists below
            // proves this backup wrote it.
            string backup = Path.Combine(Path.GetTempPath(), "pos-backup-test.db");
            File.Delete(backup);
            try
            {
                var form = Open<ManageDatabase>("mnudatabasesetting_Click");
                Exec("INSERT INTO category VALUES ('Fruit', 1)");
                // Answer Yes accepts any confirmation the backup or restore asks for.
                using (var boxes = new MessageBoxes { Answer = DialogResult.Yes })
                {
                    // As the dialogs' OK would: the chosen file, then what follows the dialog.
                    TestSupport.Set(form, "filename", backup);
                    TestSupport.Call(form, "BackupDatabase");
                    Assert.True(File.Exists(backup));

                    // Replaces the backed-up category so the restore has something to undo.
                    Exec("DELETE FROM category", "INSERT INTO category VALUES ('Leafy', 2)");
                    // Set again so the restore reads the same file the backup wrote.
                    TestSupport.Set(form, "filename", backup);
                    TestSupport.Call(form, "RestoreDatabase");
                    Assert.Contains("Database Restored.", boxes.Texts);
                }
                // group_concat returning just "Fruit" means the restored table holds only the row
                // that existed at backup time.
                Assert.Equal("Fruit", TestSupport.Value("select group_concat(category_name) from category"));
            }
            finally
            {
                MainWindow.Close();
                File.Delete(backup);
            }
        }

        /// <summary>
        /// A No answer leaves all four products in place. A Yes answer empties product and category
        /// and leaves exactly one settings row with receiptsize 3, even though the test set it to 2
        /// beforehand.
        /// </summary>
        [Fact]
        public void FreshMakesAnEmptyDatabaseOnlyWhenConfirmed()
        {
            try
            {
                var form = Open<ManageDatabase>("mnudatabasesetting_Click");
                Products();
                // Exec's one-row check also confirms the fresh database starts with a single
                // settings row.
                Exec("update settings set receiptsize = 2");
                using (var boxes = new MessageBoxes { Answer = DialogResult.No })
                {
                    TestSupport.Call(form, "cmdfresh_Click");
                }
                Assert.Equal(4, Count("product"));

                using (var boxes = new MessageBoxes { Answer = DialogResult.Yes })
                {
                    TestSupport.Call(form, "cmdfresh_Click");
                    Assert.Contains("Fresh Database Created.", boxes.Texts);
                }
                Assert.Equal(0, Count("product"));
                Assert.Equal(0, Count("category"));
                Assert.Equal("3", TestSupport.Value("select receiptsize from settings"));
                Assert.Equal(1, Count("settings"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void DeleteDataEmptiesTransactionsAndKeepsMasters()
        {
            // The nine tables the delete must empty; every other table seeded here has to keep its
            // rows.
            string[] transactions = { "sale", "saleproduct", "purchase", "purchaseproduct", "receipt", "ladger", "openstock", "cashladger", "custbalance" };
            try
            {
                var form = Open<DeleteData>("mnudeletedata_Click");
                Products();
                Exec("INSERT INTO vendor VALUES ('Vend','9','Addr', 1)",
                    "insert into customer values ('Cust', '98', 'Addr', 'City', 'State', '400001', 'Loc', 'No', 1)",
                    "INSERT INTO area VALUES ('Market', 1)",
                    "INSERT INTO sale VALUES (0, 126, '2026-01-01', 120, 6, 0, 1, 1, '98', 'Market', '400001', 'Invoice1.txt', 'No', 'Cust', 'Home', 'Cash')",
                    "INSERT INTO saleproduct VALUES (1, 'Apple Red', 'Kg', 101, 'Fruit', 'Apple', 120, 1, 0, 6, 120, 120, 1, 1, '')",
                    "insert into purchase values (1, 100, '2026-01-01', 1, 'P1')",
                    "insert into purchaseproduct values (1, 1, 'Apple Red', 'Apple', 100, 1, 100, 101, 'Kg', 1, 1)",
                    "insert into receipt values ('2026-01-01','Cust',1,50,'Cash','','','',1)");
                // The two ledger helpers write the ledger-side rows that plain inserts do not
                // cover, so every listed table has data before the delete.
                DatabaseProvider.CreateLedgerEntry(101, "Apple", 2, "Purchase", 1, "1", "Plus");
                DatabaseProvider.CreateCustLedgerEntry(1, "Cust", 126, "Sell", "1", "Minus", "Cash");
                // Checks each transaction table is non-empty first, so the later zero counts show
                // the delete emptied them rather than that they were never filled. The table name
                // is passed as the failure message.
                Assert.All(transactions, t => Assert.True(Count(t) > 0, t));

                using (new MessageBoxes { Answer = DialogResult.No })
                {
                    TestSupport.Call(form, "cmddelete_Click");
                }
                // The refused delete leaves the single sale row in place.
                Assert.Equal(1, Count("sale"));

                using (var boxes = new MessageBoxes { Answer = DialogResult.Yes })
                {
                    TestSupport.Call(form, "cmddelete_Click");
                    Assert.Contains("Records Deleted", boxes.Texts);
                }
                Assert.All(transactions, t => Assert.Equal(0, Count(t)));
                // Masters keep their seeded counts: 4 products, 2 categories, and one each of
                // customer, vendor, area and settings.
                Assert.Equal(4, Count("product"));
                Assert.Equal(2, Count("category"));
                Assert.Equal(1, Count("customer"));
                Assert.Equal(1, Count("vendor"));
                Assert.Equal(1, Count("area"));
                Assert.Equal(1, Count("settings"));
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
