/*
 * Drives the purchase, stock, receipt, customer-ledger and sales screens through their own event
 * handlers and checks what each one writes. Each test first opens the main window and then seeds
 * master rows straight into the database: products, a unit, a category and one customer. Some
 * tests also seed sales through the same calls the till uses. A screen is opened through
 * MainWindow.Menu, its controls are filled through TestSupport.Get, and its handlers are invoked
 * by name with TestSupport.Call. Results are read back from the bound grids, from the database,
 * from Excel files written to the desktop (read with MiniExcel), and from PDFs and clipboard text.
 * The database, the Images and Receipt folders, the desktop and the clipboard are shared state,
 * and every test closes the main window in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using MiniExcelLibs;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// Purchase, stock, receipt and sales screens, each opened from the main window's menu and
    /// driven through its own handlers.
    /// </summary>
    public class TransactionScreenTests
    {
        /// <summary>
        /// Computed once, when the class is first used, in the same year-month-day form that the
        /// seeded sales and the saved purchase rows carry.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        static string Desktop
        {
            get
            {
                // Environment.GetFolderPath returns an empty string for a folder that does not
                // exist, so the profile's Desktop folder is created before the desktop path is
                // asked for.
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
                Directory.CreateDirectory(dir);
                // Exports are written to this directory, and NewestFile searches it for the latest
                // file with a given prefix.
                return Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
        }

        /// <summary>Category Fruit (1), unit Kg (1), customer Asha (1), and the products Apple (id 1, item code 101), Pear (102) and Plum (103, stored as Item Master stores an item without a picture).</summary>
        static void Masters()
        {
            // Category and unit are given id 1, the ids that the product rows and the later unit
            // checks rely on.
            DatabaseProvider.CategoryInsert("Fruit", 1);
            DatabaseProvider.BaseUnitInsert("Kg", 1);
            string pic = Path.Combine(TestSupport.Dir, "Images", "apple.jpg");
            // Copies the no-image picture to apple.jpg, overwriting any earlier copy, so the path
            // stored for Apple and Pear names a real file; the purchase test checks that the first
            // tile gets an image.
            File.Copy(Path.Combine(TestSupport.Dir, "Images", "No Image.jpg"), pic, true);
            // The customer row's last value is 1, the customer id that Sale books the customer
            // ledger under.
            DatabaseProvider.ExecuteNonQuery("insert into customer values ('Asha', '9876543210', 'Addr', 'City', 'State', '400001', 'Loc', 'No', 1)");
            // The tests bear out the two prices in these rows as a sale rate and a purchase rate:
            // a Pear purchase line comes in at 60, a Plum purchase line at 40, and a Plum sale
            // line at 50.
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '\\Images\\apple.jpg', 'Apple Red', 'no', 120, 100, 'Apple', 5, '0', 1, 1, 101)");
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '\\Images\\apple.jpg', 'Pear Green', 'no', 80, 60, 'Pear', 0, '0', 2, 2, 102)");
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '\\Images\\No image.jpg', 'Plum Black', 'no', 50, 40, 'Plum', 0, '0', 3, 3, 103)");
        }

        /// <summary>A sale as the till saves it: sale (16 values), saleproduct (15), stock out, customer debit.</summary>
        static void Sale(int id, string date, params (int code, string name, float price, float qty)[] lines) => Sale(id, date, "Asha", lines);

        /// <summary>
        /// Writes the sale header, one saleproduct row per line, a stock ledger entry per line and,
        /// for the seeded customer only, a customer ledger debit.
        /// </summary>
        static void Sale(int id, string date, string cust, params (int code, string name, float price, float qty)[] lines)
        {
            // Tax and discount stay 0, so the total equals the subtotal; lines (101, 120, 2) and
            // (102, 80, 1) give 240 + 80 = 320.
            float sub = lines.Sum(l => l.price * l.qty), tax = 0, disc = 0;
            // The id fills both id columns, and the invoice name is built from it, as
            // "Invoice1.txt" for id 1.
            DatabaseProvider.ExecuteNonQuery("INSERT INTO sale VALUES (@discount, @total, @date, @subtotal, @tax, @delivery, @id1, @id2, @mobile, @area, @pincode, @invname, 'No', @custname, @ordertype, @remark)",
                new Dictionary<string, object>
                {
                    { "@discount", disc }, { "@total", sub + tax }, { "@date", date }, { "@subtotal", sub }, { "@tax", tax }, { "@delivery", 0 },
                    { "@id1", id }, { "@id2", id }, { "@mobile", "9876543210" }, { "@area", "" }, { "@pincode", "" },
                    { "@invname", "Invoice" + id + ".txt" }, { "@custname", cust }, { "@ordertype", "Home" }, { "@remark", "Cash" },
                });
            foreach (var l in lines)
            {
                // Each line gets the next free saleproduct number from FindNextNo, so lines of
                // several sales never share a number.
                DatabaseProvider.ExecuteNonQuery("INSERT INTO saleproduct VALUES (@catid, @lngname, @unit, @code, @catname, @srtname, @uprice, @qty, @discamt, @taxamt, @tprice, @mainprice, @saleid, @prodid, @extra)",
                    new Dictionary<string, object>
                    {
                        { "@catid", 1 }, { "@lngname", l.name + " Long" }, { "@unit", "Kg" }, { "@code", l.code }, { "@catname", "Fruit" },
                        { "@srtname", l.name }, { "@uprice", l.price }, { "@qty", l.qty }, { "@discamt", 0 }, { "@taxamt", 0 },
                        { "@tprice", l.price * l.qty }, { "@mainprice", l.price }, { "@saleid", id }, { "@prodid", DatabaseProvider.FindNextNo("saleproduct") }, { "@extra", "" },
                    });
                // A Minus stock entry per line lowers the item's closing balance; an opening of 10
                // followed by a sale of 2 leaves 8.
                DatabaseProvider.CreateLedgerEntry(l.code, l.name, l.qty, "Sale", 1, id.ToString(), "Minus");
            }
            // Only the seeded customer has a customer row, so any other name, such as a walk-in,
            // gets no customer ledger entry.
            if (cust == "Asha")
            {
                // Booked as Minus, so a 240 sale takes that customer's balance from 0 to -240.
                DatabaseProvider.CreateCustLedgerEntry(1, "Asha", sub + tax, "Sell", id.ToString(), "Minus", "Cash");
            }
        }

        /// <summary>The table a DataGrid or DataGridView shows.</summary>
        static DataTable Bound(Form form, string grid)
        {
            // DataGrid and DataGridView share no base type that exposes DataSource, so the
            // property is read by reflection from whichever control the field holds.
            object g = TestSupport.Get<object>(form, grid);
            // The cast fails if the grid is bound to anything other than a DataTable.
            return (DataTable)g.GetType().GetProperty("DataSource").GetValue(g);
        }

        /// <summary>Opens a date picker's calendar as its button does, and closes it with its day unchanged.</summary>
        static void OpenAndCloseCalendar(Form form, string picker)
        {
            var dtp = TestSupport.Get<DateTimePicker>(form, picker);
            // Calls the picker's own drop-down and hide methods by name, so the form reacts as it
            // does to a real click; the receipt test shows that the date box is filled afterwards.
            TestSupport.Call(dtp, "DropDownMonthCalendar");
            TestSupport.Call(dtp, "HideMonthCalendar");
        }

        /// <summary>
        /// MiniExcel reads the header row as keys, so each row is a dictionary keyed by column
        /// title; a null sheet reads the first sheet.
        /// </summary>
        static List<IDictionary<string, object>> Sheet(string file, string sheet = null) =>
            MiniExcel.Query(file, true, sheet).Cast<IDictionary<string, object>>().ToList();

        [Fact]
        public void OpeningStockAddsAQuantityAndExportsIt()
        {
            // Read first so that the desktop folder exists before any export writes to it.
            string desk = Desktop;
            // Opened before Masters, as every test here does.
            MainWindow.Open();
            try
            {
                Masters();
                // Runs the named menu handler and returns the screen it opened.
                var form = MainWindow.Menu<OpeningStock>("mnuopeningstock_Click");
                // The box texts are collected only inside this block, and the export at its end
                // runs inside it too.
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdadd_Click");
                    TestSupport.Get<TextBox>(form, "txtitemname").Text = "Apple";
                    // Leaving the name box looks the product up and fills its unit, Kg from unit
                    // id 1.
                    TestSupport.Call(form, "txtitemname_Leave");
                    Assert.Equal("Kg", TestSupport.Get<TextBox>(form, "txtunit").Text);
                    TestSupport.Get<TextBox>(form, "txtqty").Text = "25";
                    TestSupport.Call(form, "cmdsave_Click");

                    var grid = Bound(form, "dgopenstock");
                    // The grid row holds item code, name and quantity: 101, Apple, 25.
                    Assert.Equal(new object[] { "101", "Apple", "25" }, grid.Rows[0].ItemArray.Select(v => v.ToString()));
                    // Saving an opening stock also writes a stock ledger row of type Opening for
                    // item code 101.
                    Assert.Equal("Opening", TestSupport.Value("select ladger_type from ladger where ladgerpr_id = 101"));

                    // The same item a second time is refused.
                    TestSupport.Call(form, "cmdadd_Click");
                    TestSupport.Get<TextBox>(form, "txtitemname").Text = "Apple";
                    TestSupport.Call(form, "txtitemname_Leave");
                    TestSupport.Get<TextBox>(form, "txtqty").Text = "3";
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains("Product Already Exist", boxes.Texts);
                    // The refused save leaves the single row from the first save.
                    Assert.Equal(1, TestSupport.Rows("select * from openstock").Rows.Count);

                    // A name no product has is refused, though Pear was looked up before it.
                    TestSupport.Call(form, "cmdcancel_Click");
                    TestSupport.Call(form, "cmdadd_Click");
                    TestSupport.Get<TextBox>(form, "txtitemname").Text = "Pear";
                    // Pear is looked up first so that its details fill the form; the lookup of
                    // Mango that follows must discard them, or the save would store Pear.
                    TestSupport.Call(form, "txtitemname_Leave");
                    TestSupport.Get<TextBox>(form, "txtitemname").Text = "Mango";
                    TestSupport.Call(form, "txtitemname_Leave");
                    TestSupport.Get<TextBox>(form, "txtqty").Text = "5";
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains("Product Not Found", boxes.Texts);
                    Assert.Equal(1, TestSupport.Rows("select * from openstock").Rows.Count);

                    TestSupport.Call(form, "cmdexcel_Click");
                }
                // The export holds only the one saved row, with the quantity 25 from the first
                // save.
                var rows = Sheet(TestSupport.NewestFile(desk, "OpeningStock"));
                Assert.Equal("Apple", rows.Single()["Item Name"]);
                Assert.Equal("25", rows.Single()["Quantity"].ToString());
            }
            finally
            {
                // Closed in finally, so a failed assertion does not leave the window open for the
                // next test.
                MainWindow.Close();
            }
        }

        [Fact]
        public void StockAdjustmentAdjustsWastesShowsTheLedgerAndExports()
        {
            string desk = Desktop;
            MainWindow.Open();
            try
            {
                Masters();
                // An opening of 10 for Apple gives the stock grid one row to act on.
                DatabaseProvider.CreateLedgerEntry(101, "Apple", 10, "Opening", 1, "", "Plus");
                var form = MainWindow.Menu<StockAdjustment>("mnustockadjust_Click");
                var stock = TestSupport.Get<DataGridView>(form, "dgvstockmanage");
                // Clicks column col of the first stock row, chooses credit or debit, enters the
                // quantity and adds; the ledger below shows that column 3 books an Adjust row and
                // column 4 a Wastage row.
                Action<int, string, bool> act = (col, qty, credit) =>
                {
                    TestSupport.Call(form, "dgvstockmanage_CellClick", stock, new DataGridViewCellEventArgs(col, 0));
                    TestSupport.Get<RadioButton>(form, credit ? "rbcredit" : "rbdebit").Checked = true;
                    TestSupport.Get<TextBox>(form, "txtpqty").Text = qty;
                    TestSupport.Call(form, "cmdpadd_Click");
                };
                // Credit 4 takes 10 to 14.
                act(3, "4", true);
                // Debit 1.5 takes 14 to 12.5.
                act(3, "1.5", false);
                // Wastage subtracts 0.5 even though credit is chosen, taking 12.5 to 12.
                act(4, "0.5", true);
                // The grid shows the balance with one decimal, while the stock table stores 12.
                Assert.Equal("12.0", stock.Rows[0].Cells[2].Value);
                Assert.Equal("12", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 101"));

                // Column 5 of the stock row fills the ledger grid for that item.
                TestSupport.Call(form, "dgvstockmanage_CellClick", stock, new DataGridViewCellEventArgs(5, 0));
                var ledger = TestSupport.Get<DataGridView>(form, "dgvladger");
                // Reads type, plus, minus, unit and running balance for each row, skipping the
                // grid's empty new-row line.
                var types = ledger.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + " " + r.Cells[3].Value + " " + r.Cells[4].Value + " " + r.Cells[5].Value + " " + r.Cells[7].Value);
                // Running balance: 10, then 10 + 4 = 14, then 14 - 1.5 = 12.5, then 12.5 - 0.5 =
                // 12.
                Assert.Equal(new[] { "Opening 10.0 0.0 Kg 10.0", "Adjust 4.0 0.0 Kg 14.0", "Adjust 0.0 1.5 Kg 12.5", "Wastage 0.0 0.5 Kg 12.0" }, types);

                using (new MessageBoxes())
                {
                    // Both exports run inside the box block, so any messages they show are
                    // collected; the last ledger row exported is the Wastage one.
                    TestSupport.Call(form, "cmdp3export_Click");
                    TestSupport.Call(form, "cmdexcel_Click");
                }
                Assert.Equal("Wastage", Sheet(TestSupport.NewestFile(desk, "Ledger")).Last()["Type"]);
                Assert.Equal("12", Sheet(TestSupport.NewestFile(desk, "CurrentStock")).Single()["Current Stock"].ToString());
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void StockAdjustmentOfARenamedItemKeepsItsUnit()
        {
            MainWindow.Open();
            try
            {
                Masters();
                // The ledger entry keeps the name Apple, and then the product's short name is
                // changed.
                DatabaseProvider.CreateLedgerEntry(101, "Apple", 10, "Opening", 1, "", "Plus");
                DatabaseProvider.ExecuteNonQuery("update product set prdshortname = 'Apple Royal' where prdid = 101");
                var form = MainWindow.Menu<StockAdjustment>("mnustockadjust_Click");
                var stock = TestSupport.Get<DataGridView>(form, "dgvstockmanage");
                // Column 4 books wastage with no credit or debit chosen.
                TestSupport.Call(form, "dgvstockmanage_CellClick", stock, new DataGridViewCellEventArgs(4, 0));
                TestSupport.Get<TextBox>(form, "txtpqty").Text = "1";
                TestSupport.Call(form, "cmdpadd_Click");
                // The wastage row still gets unit id 1, the Kg unit from Masters, even though the
                // product's name no longer matches the ledger's.
                Assert.Equal("1", TestSupport.Value("select prbase_unit from ladger where ladger_type = 'Wastage'"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void ReceiptRecordsAPaymentAndSendsItsPdfText()
        {
            MainWindow.Open();
            try
            {
                Masters();
                // A 240 sale leaves the seeded customer at -240 before the receipt.
                Sale(1, Today, (101, "Apple", 120, 2));
                // Declared with using var, so the boxes collect texts until the end of the try
                // block.
                using var boxes = new MessageBoxes();
                var form = MainWindow.Menu<Receipt>("mnureceipt_Click");
                TestSupport.Call(form, "cmdadd_Click");
                // Opening and closing the calendar puts today's date into the date box.
                OpenAndCloseCalendar(form, "dtpdate");
                Assert.Equal(Today, TestSupport.Get<TextBox>(form, "txtdate").Text);
                // The save then uses this fixed picker date, which is what the receipt row stores.
                TestSupport.Get<DateTimePicker>(form, "dtpdate").Value = new DateTime(2026, 3, 5);
                // The upper-case name is matched to the listed customer and saved with its stored
                // spelling and id 1.
                TestSupport.Get<TextBox>(form, "txtcustomername").Text = "ASHA";
                TestSupport.Get<TextBox>(form, "txtamount").Text = "200";
                TestSupport.Get<ComboBox>(form, "cmbpayment").Text = "Cash";
                TestSupport.Get<TextBox>(form, "txtreference").Text = "ref-7";
                TestSupport.Call(form, "cmdsave_Click");

                // Receipt row: date, name, customer id, amount, payment, two empty fields,
                // reference and receipt id.
                Assert.Equal(new object[] { "2026-03-05", "Asha", "1", "200", "Cash", "", "", "ref-7", "1" },
                    TestSupport.Rows("select * from receipt").Rows[0].ItemArray.Select(v => v.ToString()));
                // Cash ledger row 2, after the sale's row 1: the opening balance of -240 plus 200
                // received closes at -40.
                Assert.Equal("Receipt 200 -240 -40", string.Join(" ", TestSupport.Rows("select ladger_type, qty_plus, propen_bal, prclose_bal from cashladger where id = 2").Rows[0].ItemArray));
                Assert.Equal("-40", TestSupport.Value("select custclosing_bal from custbalance where custid = 1"));
                var grid = TestSupport.Get<DataGridView>(form, "DgvReceipt");
                Assert.Equal("Asha", grid.Rows[0].Cells[3].Value);

                string[] before = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt"));
                // Column 9 of a receipt row writes its PDF and shares it.
                TestSupport.Call(form, "DgvReceipt_CellClick", grid, new DataGridViewCellEventArgs(9, 0));
                string pdf = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt")).Except(before).Single();
                // The file name starts with day-month-year without zero padding and then _1, the
                // receipt id.
                Assert.StartsWith(DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year + "_1", Path.GetFileName(pdf));
                // No whatsapp: handler here, which the one box says; the PDF and the clipboard
                // are the job's result.
                Assert.Single(boxes.Texts);
                boxes.Texts.Clear();
                string text = Clipboard.GetText();
                Assert.Contains("Received From", text);
                Assert.Contains("Asha", text);
                // The closing balance of -40 is printed as 40.00 Dr.
                Assert.Contains("40.00 Dr", text);

                // A receipt needs its date. Ravi is not in the customer list, so his receipt
                // keeps customer id 0; shared after Asha's, it goes to no number rather than hers.
                TestSupport.Call(form, "cmdadd_Click");
                TestSupport.Get<TextBox>(form, "txtcustomername").Text = "Ravi";
                TestSupport.Get<TextBox>(form, "txtamount").Text = "50";
                TestSupport.Call(form, "cmdsave_Click");
                Assert.Single(boxes.Texts);
                Assert.Equal("1", TestSupport.Value("select count(*) from receipt"));
                boxes.Texts.Clear();
                // With a date chosen the save goes through, and the unlisted name is kept with
                // customer id 0.
                TestSupport.Get<DateTimePicker>(form, "dtpdate").Value = new DateTime(2026, 3, 6);
                TestSupport.Call(form, "cmdsave_Click");
                Assert.Equal("0", grid.Rows[1].Cells[2].Value);
                TestSupport.Call(form, "DgvReceipt_CellClick", grid, new DataGridViewCellEventArgs(9, 1));
                // The customer mobile is empty for this receipt, rather than the number read for
                // the previous one.
                Assert.Equal("", TestSupport.Get<string>(form, "custmobile"));
                boxes.Texts.Clear();

                // Without the Receipt folder no PDF can be written: the error is shown and nothing
                // is shared.
                string folder = Path.Combine(TestSupport.Dir, "Receipt");
                // Moving the Receipt folder away makes the PDF write fail.
                Directory.Move(folder, folder + "-away");
                try
                {
                    TestSupport.Call(form, "DgvReceipt_CellClick", grid, new DataGridViewCellEventArgs(9, 0));
                    Assert.Single(boxes.Texts);
                }
                finally
                {
                    // The folder is moved back in finally, so the steps that follow find it even
                    // if the assertion fails.
                    Directory.Move(folder + "-away", folder);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void CustomerBalanceLedgerFiltersExportsAndMakesTheStatement()
        {
            string desk = Desktop;
            MainWindow.Open();
            try
            {
                Masters();
                // The only sale falls in January.
                Sale(1, "2026-01-10", (101, "Apple", 120, 2));
                // Updates every cash ledger row, at this point only the sale's, so that the date
                // filter below can select it.
                DatabaseProvider.ExecuteNonQuery("update cashladger set ladger_date = '2026-01-10'");
                // A 200 receipt, booked as Plus, takes the balance from -240 to -40; its date lies
                // outside January, as the filter below shows.
                DatabaseProvider.CreateCustLedgerEntry(1, "Asha", 200, "Receipt", "1", "Plus", "ref-7");
                // Any question the screen asks is answered No.
                using var boxes = new MessageBoxes { Answer = DialogResult.No };
                var form = MainWindow.Menu<CustBalanceLedger>("mnucustbal_Click");
                var balances = TestSupport.Get<DataGridView>(form, "dgvstockmanage");
                // Cells 1 and 2 of the balance grid hold the name and the balance.
                Assert.Equal("Asha -40", balances.Rows[0].Cells[1].Value + " " + balances.Rows[0].Cells[2].Value);
                TestSupport.Call(form, "cmdexport_Click");
                Assert.Equal("-40", Sheet(TestSupport.NewestFile(desk, "CustomerBalance")).Single()["Balance"].ToString());

                // Column 3 of a balance row loads that customer's cash ledger.
                TestSupport.Call(form, "dgvstockmanage_CellClick", balances, new DataGridViewCellEventArgs(3, 0));
                var ledger = TestSupport.Get<DataGridView>(form, "dgvladger");
                // Joins the type column of every real ledger row, so two rows read as
                // "Sell,Receipt".
                Func<string> types = () => string.Join(",", ledger.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value));
                Assert.Equal("Sell,Receipt", types());

                TestSupport.Get<DateTimePicker>(form, "dtpdatefrom").Value = new DateTime(2026, 1, 1);
                TestSupport.Get<DateTimePicker>(form, "dtpdateto").Value = new DateTime(2026, 1, 31);
                // A January range keeps the Sell row and drops the receipt.
                TestSupport.Call(form, "cmdsearch_Click");
                Assert.Equal("Sell", types());
                TestSupport.Call(form, "cmdp3export_Click");
                // The exported sale shows its 240 in the Credit column.
                Assert.Equal("240", Sheet(TestSupport.NewestFile(desk, "CashLedger")).Single()["Credit"].ToString());
                // Clearing the filter brings both rows back.
                TestSupport.Call(form, "cmdclear_Click");
                Assert.Equal("Sell,Receipt", types());

                string[] before = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt"));
                TestSupport.Call(form, "cmdPDF_Click");
                string pdf = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt")).Except(before).Single();
                // The PDF's name carries the customer name followed by _Balance.
                Assert.Contains("_Asha_Balance", Path.GetFileName(pdf));
                // Copies the statement text to the clipboard; the -40 balance reads 40.0 Dr.
                TestSupport.Call(form, "cmdwhatsapp_Click");
                string text = Clipboard.GetText();
                Assert.Contains("Customer Mobile : 9876543210", text);
                Assert.Contains("Purchase of 240.0", text);
                Assert.Contains("Payment of 200.0", text);
                Assert.Contains("Closing Balance : 40.0 Dr", text);
                // After both calendars are opened and closed, the search shows only the receipt,
                // so the January range no longer applies.
                OpenAndCloseCalendar(form, "dtpdatefrom");
                OpenAndCloseCalendar(form, "dtpdateto");
                TestSupport.Call(form, "cmdsearch_Click");
                Assert.Equal("Receipt", types());

                // Ravi has a balance row but no ledger rows and no customer row; his statement
                // after Asha's has a page of some height and does not carry her mobile.
                DatabaseProvider.ExecuteNonQuery("insert into custbalance values (0, 0, 'Ravi', 2, 2)");
                // Reloads the balance grid so that the new row appears as row 1.
                TestSupport.Call(form, "ShowBalances");
                TestSupport.Call(form, "dgvstockmanage_CellClick", balances, new DataGridViewCellEventArgs(3, 1));
                Assert.Equal("", types());
                before = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt"));
                // Sharing also writes a PDF, which appears in the Receipt folder.
                TestSupport.Call(form, "cmdwhatsapp_Click");
                pdf = Directory.GetFiles(Path.Combine(TestSupport.Dir, "Receipt")).Except(before).Single();
                using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                {
                    // Even with no ledger rows, the statement's page has a positive height.
                    Assert.True(doc.GetPage(1).Height > 0);
                }
                text = Clipboard.GetText();
                Assert.Contains("Customer Name : Ravi", text);
                // The mobile shown for the previous customer is not carried over to this
                // statement.
                Assert.DoesNotContain("9876543210", text);

                // Deleting Asha's sale gives its amount back, and her statement says so.
                DatabaseProvider.CreateCustLedgerEntry(1, "Asha", 240, "Sell--Delete", "1", "Plus", "");
                // Clicking the row again reloads the ledger that the statement is built from.
                TestSupport.Call(form, "dgvstockmanage_CellClick", balances, new DataGridViewCellEventArgs(3, 0));
                TestSupport.Call(form, "cmdwhatsapp_Click");
                text = Clipboard.GetText();
                Assert.Contains("Purchase Delete of 240.0", text);
                Assert.Contains("Closing Balance : 200.0 Cr", text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void TodaysSalesByCategoryAndByProductShowTotalsAndExport()
        {
            string desk = Desktop;
            MainWindow.Open();
            try
            {
                Masters();
                // Today's sales total 240 here and 80 + 120 = 200 in the next, 440 in all.
                Sale(1, Today, (101, "Apple", 120, 2));
                Sale(2, Today, (102, "Pear", 80, 1), (101, "Apple", 120, 1));
                // An old sale of 9 Apples that today's screens must leave out.
                Sale(3, "2020-01-01", (101, "Apple", 120, 9));
                using var boxes = new MessageBoxes();

                var bycat = MainWindow.Menu<TodaySaleByCat>("mnutodatcatsale_Click");
                var grid = TestSupport.Get<DataGridView>(bycat, "dgvsales");
                // The two totals are shown with a leading space: 240 + 200 = 440 for Fruit.
                Assert.Equal("Fruit| 440.00| 440.00", grid.Rows[0].Cells[0].Value + "|" + grid.Rows[0].Cells[1].Value + "|" + grid.Rows[0].Cells[2].Value);
                Assert.Equal("440.00", TestSupport.Get<Label>(bycat, "lblgrandtotal").Text);
                TestSupport.Call(bycat, "cmdexcel_Click");
                var cat = Sheet(TestSupport.NewestFile(desk, "TodaySalesByCategories"));
                // The category export follows the category rows with subtotal, tax, discount and
                // grand total rows.
                Assert.Equal(new object[] { "Fruit", "Sales Sub Total", "Sales Tax Total", "Bill Discount Total", "Sales Grand Total" }, cat.Select(r => r["Category"]));
                Assert.Equal("440.00", cat.Last()["Grand Total"]);

                var byprod = MainWindow.Menu<TodaySaleByProd>("mnutodayprodsale_Click");
                grid = TestSupport.Get<DataGridView>(byprod, "dgvsales");
                // Cell 1 and cell 3 are joined with no separator because cell 3 carries its own
                // leading space.
                var lines = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + r.Cells[3].Value);
                // Apple's 2 + 1 = 3 at 120 gives 360, and Pear gives 80.
                Assert.Equal(new[] { "Apple 3 360.00", "Pear 1 80.00" }, lines);
                Assert.Equal("440.00", TestSupport.Get<Label>(byprod, "lblsubtotal").Text);
                TestSupport.Call(byprod, "cmdexcel_Click");
                var prod = Sheet(TestSupport.NewestFile(desk, "TodaySalesByProducts"));
                Assert.Equal("3", prod[0]["Quantity"]);
                // The last row of the product export carries the grand total in its Quantity
                // column.
                Assert.Equal("440.00", prod.Last()["Quantity"]);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        /// <summary>Selects a row of an old-style DataGrid and clicks it.</summary>
        static void ClickRow(Form form, string grid, int row)
        {
            // The current cell is set first, so the Click handler, called directly, sees the
            // chosen row.
            TestSupport.Get<DataGrid>(form, grid).CurrentCell = new DataGridCell(row, 0);
            TestSupport.Call(form, grid + "_Click");
        }

        [Fact]
        public void SellReportListsSearchesExportsDeletesAndOpensTheEdit()
        {
            string desk = Desktop;
            MainWindow.Open();
            try
            {
                Masters();
                // Opening 10, less the sales of 2 and 1, leaves Apple at 7.
                DatabaseProvider.CreateLedgerEntry(101, "Apple", 10, "Opening", 1, "", "Plus");
                Sale(1, Today, (101, "Apple", 120, 2));
                Sale(2, Today, (102, "Pear", 80, 1), (101, "Apple", 120, 1));
                using var boxes = new MessageBoxes { Answer = DialogResult.Yes };
                var form = MainWindow.Menu<SellDisplay>("mnusellreport_Click");
                Assert.Equal(2, Bound(form, "dgsell").Rows.Count);
                // Row 1 is sale 2, whose lines are Pear and Apple.
                ClickRow(form, "dgsell", 1);
                Assert.Equal(new object[] { "Pear", "Apple" }, Bound(form, "dgsellproduct").Rows.Cast<DataRow>().Select(r => r["Itemname"]));

                TestSupport.Get<TextBox>(form, "txtitemname").Text = "Pear";
                TestSupport.Call(form, "cmdsearch_Click");
                // Searching by item name leaves only sale 2.
                Assert.Equal("2", Bound(form, "dgsell").Rows.Cast<DataRow>().Single()["Id"].ToString());
                TestSupport.Call(form, "cmdexcel_Click");
                string file = TestSupport.NewestFile(desk, "Sell_");
                // The export writes the sale headers to Sheet1 and their lines to Sheet2.
                Assert.Equal("2", Sheet(file, "Sheet1").Single()["Sell ID"]);
                Assert.Equal(new object[] { "Pear", "Apple" }, Sheet(file, "Sheet2").Select(r => r["Item Name"]));
                TestSupport.Call(form, "cmdclear_Click");
                Assert.Equal(2, Bound(form, "dgsell").Rows.Count);

                // Selects sale 1 for deletion; the Yes answer confirms the delete.
                ClickRow(form, "dgsell", 0);
                // A delete that fails partway is reported and undone.
                DatabaseProvider.ExecuteNonQuery("create trigger full before delete on saleproduct begin select raise(fail, 'disk full'); end");
                TestSupport.Call(form, "cmddelete_Click");
                Assert.DoesNotContain("Record Deleted", boxes.Texts);
                // The failed delete keeps both sales and Apple's stock of 7, so nothing of it
                // remains.
                Assert.Equal("1,2", TestSupport.Value("select group_concat(id) from sale"));
                Assert.Equal("7", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 101"));
                DatabaseProvider.ExecuteNonQuery("drop trigger full");
                // With the trigger dropped the same delete succeeds.
                TestSupport.Call(form, "cmddelete_Click");
                Assert.Contains("Record Deleted", boxes.Texts);
                Assert.Equal("2", TestSupport.Value("select group_concat(id) from sale"));
                Assert.Equal("0", TestSupport.Value("select count(*) from saleproduct where sale = 1"));
                // Sale 1's 2 Apples go back: 7 + 2 = 9.
                Assert.Equal("9", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 101"));
                // The seeded customer was at -240 - 200 = -440, and the Plus of 240 leaves -200.
                Assert.Equal("Sell--Delete 240 -200", string.Join(" ", TestSupport.Rows("select ladger_type, qty_plus, prclose_bal from cashladger order by id desc").Rows[0].ItemArray));
                Assert.Equal("-200", TestSupport.Value("select custclosing_bal from custbalance where custid = 1"));

                ClickRow(form, "dgsell", 0);
                // Edit closes the report and opens the edit screen for the selected sale, the
                // remaining sale 2.
                TestSupport.Call(form, "cmdedit_Click");
                // Lets the queued close and open run before the forms are checked.
                Application.DoEvents();
                Assert.True(form.IsDisposed);
                var edit = Global.mainform.MdiChildren.OfType<Sell_Entry_Edit>().Single();
                Assert.Equal("2", TestSupport.Get<TextBox>(edit, "txtid").Text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void SellEditChangesLinesAndSavesTotalsLinesAndLedgers()
        {
            MainWindow.Open();
            try
            {
                Masters();
                // Opening 10 Apples; the sale below leaves Apple at 8, Pear at -1 and Plum at 0.
                DatabaseProvider.CreateLedgerEntry(101, "Apple", 10, "Opening", 1, "", "Plus");
                Sale(1, Today, (101, "Apple", 120, 2), (102, "Pear", 80, 1));
                // The discount is set on the sale row only, so the cash ledger still holds 320.
                DatabaseProvider.ExecuteNonQuery("update sale set discount_total = 10");
                using var boxes = new MessageBoxes();
                var report = MainWindow.Menu<SellDisplay>("mnusellreport_Click");
                ClickRow(report, "dgsell", 0);
                TestSupport.Call(report, "cmdedit_Click");
                Application.DoEvents();
                var form = Global.mainform.MdiChildren.OfType<Sell_Entry_Edit>().Single();
                var grid = TestSupport.Get<DataGridView>(form, "dgvSellItems");
                // The lines are drawn: some dark ink inside the first line's Rate cell.
                using (var picture = new Bitmap(grid.Width, grid.Height))
                {
                    // Renders the grid and looks for any dark pixel inside the first line's Rate
                    // cell, which shows that text was drawn there.
                    grid.DrawToBitmap(picture, new Rectangle(Point.Empty, grid.Size));
                    Rectangle cell = grid.GetCellDisplayRectangle(1, 0, false);
                    Assert.Contains(Enumerable.Range(cell.Left, cell.Width).SelectMany(x => Enumerable.Range(cell.Top, cell.Height).Select(y => picture.GetPixel(x, y))), c => c.GetBrightness() < 0.3f);
                }

                // Apple's quantity is set to 3, and the end-edit handler recalculates the line.
                grid[2, 0].Value = 3;
                TestSupport.Call(form, "dgvSellItems_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 0));
                // Column 4 of the second line removes Pear; only Apple and Plum are saved.
                TestSupport.Call(form, "dgvSellItems_CellClick", grid, new DataGridViewCellEventArgs(4, 1));
                TestSupport.Get<ComboBox>(form, "cmbitem").Text = "Plum";
                TestSupport.Call(form, "cmdadditem_Click");
                // 360 + 50 = 410, plus 18 tax, less the discount of 10, gives 418.
                Assert.Equal("418.00", TestSupport.Get<Label>(form, "lbltotal").Text);
                // A name that is no product adds no line.
                TestSupport.Get<ComboBox>(form, "cmbitem").Text = "Kiwi";
                TestSupport.Call(form, "cmdadditem_Click");
                // Two lines plus the grid's new row.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("418.00", TestSupport.Get<Label>(form, "lbltotal").Text);
                TestSupport.Call(form, "cmdpay_Click");

                // "Item not found" comes from the Kiwi add.
                Assert.Equal(new[] { "Item not found", "Record Saved" }, boxes.Texts);
                Assert.Equal("410 18 10 418", string.Join(" ", TestSupport.Rows("select sub_total, tax_total, discount_total, grand_total from sale where id = 1").Rows[0].ItemArray));
                var lines = TestSupport.Rows("select itemcode, item_qty, item_ttl_price, item_mainprice, item_tax from saleproduct where sale = 1 order by id").Rows.Cast<DataRow>()
                    .Select(r => string.Join(" ", r.ItemArray));
                Assert.Equal(new[] { "101 3 360 120 0", "103 1 50 50 0" }, lines);
                // Apple is 10 - 3 = 7, Pear gets its 1 back to 0, and Plum goes from 0 to -1.
                Assert.Equal("7 0 -1", string.Join(" ", TestSupport.Rows("select osclosing_bal from openstock order by ospr_id").Rows.Cast<DataRow>().Select(r => r[0])));
                var cash = TestSupport.Rows("select ladger_type, qty_plus, qty_minus from cashladger order by id").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray));
                // The original 320 is reversed with a Plus row, and the new 418 is booked with a
                // Minus row.
                Assert.Equal(new[] { "Sell 0 320", "Sell--Edit 320 0", "Sell--Edit 0 418" }, cash);
                // -320 + 320 - 418 = -418.
                Assert.Equal("-418", TestSupport.Value("select custclosing_bal from custbalance where custid = 1"));

                // Saving again from the same form reverses the 418 it booked.
                TestSupport.Call(form, "cmdpay_Click");
                Assert.Equal("-418", TestSupport.Value("select custclosing_bal from custbalance where custid = 1"));
                Assert.Equal("7 0 -1", string.Join(" ", TestSupport.Rows("select osclosing_bal from openstock order by ospr_id").Rows.Cast<DataRow>().Select(r => r[0])));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void SellEditSavesAnUnchangedSaleAsItWasAndReportsAFailedSave()
        {
            MainWindow.Open();
            try
            {
                Masters();
                Sale(1, Today, (101, "Apple", 120, 2));
                // Gives the line and the sale a tax of 12, so the grand total is 240 + 12 = 252.
                DatabaseProvider.ExecuteNonQuery("update saleproduct set item_tax_ttl = 12");
                DatabaseProvider.ExecuteNonQuery("update sale set tax_total = 12, grand_total = 252");
                using var boxes = new MessageBoxes();
                var report = MainWindow.Menu<SellDisplay>("mnusellreport_Click");
                ClickRow(report, "dgsell", 0);
                TestSupport.Call(report, "cmdedit_Click");
                Application.DoEvents();
                var form = Global.mainform.MdiChildren.OfType<Sell_Entry_Edit>().Single();
                TestSupport.Call(form, "cmdpay_Click");
                Assert.Equal(new[] { "Record Saved" }, boxes.Texts);
                // Saving with no changes keeps the subtotal, tax, discount and grand total.
                Assert.Equal("240 12 0 252", string.Join(" ", TestSupport.Rows("select sub_total, tax_total, discount_total, grand_total from sale where id = 1").Rows[0].ItemArray));

                // A quantity that is no number fails the save, which says so and not "Record Saved".
                var grid = TestSupport.Get<DataGridView>(form, "dgvSellItems");
                // A quantity that is not a number.
                grid[2, 0].Value = "two";
                TestSupport.Call(form, "dgvSellItems_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 0));
                // Set to 1 before the save; it is still 1 after both failed saves.
                Global.f.GSellId = 1;
                TestSupport.Call(form, "cmdpay_Click");
                // The format error adds a box after "Record Saved".
                Assert.Equal(2, boxes.Texts.Count);
                Assert.Single(boxes.Texts, "Record Saved");
                Assert.Equal(1, Global.f.GSellId);

                // A failed insert of the items is reported too, and undoes the save: the sale
                // keeps its item and its stock.
                grid[2, 0].Value = "2.00";
                TestSupport.Call(form, "dgvSellItems_CellEndEdit", grid, new DataGridViewCellEventArgs(2, 0));
                // The trigger makes every insert into saleproduct fail.
                DatabaseProvider.ExecuteNonQuery("create trigger full before insert on saleproduct begin select raise(fail, 'disk full'); end");
                TestSupport.Call(form, "cmdpay_Click");
                // Three boxes: "Record Saved" and one error for each of the two failed saves.
                Assert.Equal(3, boxes.Texts.Count);
                Assert.Single(boxes.Texts, "Record Saved");
                Assert.Equal(1, Global.f.GSellId);
                // The failed save is undone, so the sale keeps its one line.
                Assert.Equal("1", TestSupport.Value("select count(*) from saleproduct where sale = 1"));
                // The failed saves leave the count of Sale--Edit stock rows at 2.
                Assert.Equal("2", TestSupport.Value("select count(*) from ladger where ladger_type = 'Sale--Edit'"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void PurchaseEntryPicksItemsByTileNameAndCodeAndSaves()
        {
            MainWindow.Open();
            try
            {
                Masters();
                using var boxes = new MessageBoxes();
                var form = MainWindow.Menu<PurchaseEntry>("mnupurchaseentry_Click");
                // The single category button is the seeded Fruit category.
                var fruit = TestSupport.Get<Panel>(form, "PanelCategory").Controls.OfType<Button>().Single();
                TestSupport.Call(form, "CategoryButton_Click", fruit, EventArgs.Empty);
                var tiles = TestSupport.Get<Panel>(form, "PanelItems").Controls.OfType<PictureBox>().ToList();
                Assert.Equal(3, tiles.Count);
                // The copied picture gives Apple's tile an image.
                Assert.NotNull(tiles[0].Image);

                // Panel1 being visible shows that an item has been picked; the quantity is then
                // entered and the line saved.
                Action<string> addLine = qty =>
                {
                    Assert.True(TestSupport.Get<Panel>(form, "Panel1").Visible);
                    TestSupport.Get<TextBox>(form, "txtpqty").Text = qty;
                    TestSupport.Call(form, "cmdpsave_Click");
                };
                TestSupport.Call(form, "CustomPic_Click", tiles[0], EventArgs.Empty);
                TestSupport.Get<TextBox>(form, "txtpqty").Text = "5";
                TestSupport.Get<TextBox>(form, "txtpprice").Text = "400";
                // Leaving the price box divides the line's 400 by its quantity of 5, giving 80.00.
                TestSupport.Call(form, "txtpprice_Leave");
                Assert.Equal("80.00", TestSupport.Get<TextBox>(form, "txtperitmprice").Text);
                addLine("5");
                TestSupport.Get<TextBox>(form, "txtitemname").Text = "Pear";
                TestSupport.Call(form, "txtitemname_Leave");
                addLine("2");
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "103";
                // Leaving the code box picks the item with code 103, Plum.
                TestSupport.Call(form, "txtitemcode_Leave");
                addLine("1");
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "999";
                TestSupport.Call(form, "txtitemcode_Leave");
                // Code 999 matches no product and shows the only box so far.
                Assert.Equal(new[] { "Item not exist." }, boxes.Texts);
                // An empty quantity is refused with its error and adds no line.
                TestSupport.Get<TextBox>(form, "txtitemcode").Clear();
                TestSupport.Get<TextBox>(form, "txtitemname").Text = "Pear";
                TestSupport.Call(form, "txtitemname_Leave");
                addLine("");
                Assert.Equal(new[] { "Item not exist.", "Input string was not in a correct format." }, boxes.Texts);
                // Three lines plus the grid's new row.
                Assert.Equal(4, TestSupport.Get<DataGridView>(form, "dgvPurchaseItems").Rows.Count);
                // 400 + 120 + 40 = 560.
                Assert.Equal("560.00", TestSupport.Get<Label>(form, "lbltotal").Text);

                // An invoice number without a vendor is not saved.
                TestSupport.Get<TextBox>(form, "txtinvoiceno").Text = "INV-9";
                TestSupport.Call(form, "cmdpay_Click");
                Assert.Equal("Select Vendor", boxes.Texts.Last());
                Assert.Equal(0, TestSupport.Rows("select * from purchase").Rows.Count);

                // A lower-case name that no vendor has.
                TestSupport.Get<TextBox>(form, "txtvendname").Text = "fresh farms";
                TestSupport.Call(form, "cmdpay_Click");

                // The vendor is created with its name capitalised and id 1.
                Assert.Equal("Fresh Farms 1", string.Join(" ", TestSupport.Rows("select vend_namenew, id from vendor").Rows[0].ItemArray));
                // Purchase row: id, total, date, vendor id and invoice number.
                Assert.Equal(new object[] { "1", "560", Today, "1", "INV-9" }, TestSupport.Rows("select * from purchase").Rows[0].ItemArray.Select(v => v.ToString()));
                var lines = TestSupport.Rows("select pitmid, pitem_name, pitem_price, pitem_qty, pitem_ttl_price, pbaseunt, purchase from purchaseproduct order by id").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray));
                Assert.Equal(new[] { "101 Apple 80 5 400 Kg 1", "102 Pear 60 2 120 Kg 1", "103 Plum 40 1 40 Kg 1" }, lines);
                var stock = TestSupport.Rows("select ospr_id, osclosing_bal from openstock order by ospr_id").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray));
                // Each purchased quantity becomes the item's stock: 5, 2 and 1.
                Assert.Equal(new[] { "101 5", "102 2", "103 1" }, stock);
                Assert.Equal("Purchase", TestSupport.Value("select distinct ladger_type from ladger"));
                // After the save only the grid's new row remains.
                Assert.Equal(1, TestSupport.Get<DataGridView>(form, "dgvPurchaseItems").Rows.Count);
                // A vendor without items is not saved.
                TestSupport.Get<TextBox>(form, "txtvendname").Text = "fresh farms";
                TestSupport.Call(form, "cmdpay_Click");
                Assert.Equal("Select Vendor and Enter Items", boxes.Texts.Last());
                Assert.Equal(1, TestSupport.Rows("select * from purchase").Rows.Count);

                // A line whose rate was edited to text fails the save: the error shows and the line stays.
                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "102";
                TestSupport.Call(form, "txtitemcode_Leave");
                addLine("1");
                var grid = TestSupport.Get<DataGridView>(form, "dgvPurchaseItems");
                // The rate cell of the new line is changed to text, and the end-edit handler runs
                // with a null sender.
                grid[3, 0].Value = "abc";
                TestSupport.Call(form, "dgvPurchaseItems_CellEndEdit", null, new DataGridViewCellEventArgs(3, 0));
                TestSupport.Get<TextBox>(form, "txtvendname").Text = "fresh farms";
                int shown = boxes.Texts.Count;
                TestSupport.Call(form, "cmdpay_Click");
                // The failed save shows one box.
                Assert.Equal(shown + 1, boxes.Texts.Count);
                // The line and the new row stay in the grid.
                Assert.Equal(2, grid.Rows.Count);
                // Nothing of the failed purchase is kept.
                Assert.Equal(1, TestSupport.Rows("select * from purchase").Rows.Count);
                // Pear keeps the 2 from the first purchase.
                Assert.Equal("2", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 102"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void PurchaseReportListsShowsLinesSearchesAndExports()
        {
            string desk = Desktop;
            MainWindow.Open();
            try
            {
                Masters();
                // Two purchases from two vendors; purchase 2 holds Pear and Plum.
                string[] rows =
                {
                    "insert into vendor values ('Fresh Farms', '', '', 1)",
                    "insert into vendor values ('Green Co', '', '', 2)",
                    "insert into purchase values (1, 400, '2026-01-02', 1, 'INV-1')",
                    "insert into purchase values (2, 160, '2026-01-03', 2, 'INV-2')",
                    "insert into purchaseproduct values (1, 1, 'Apple Red', 'Apple', 80, 5, 400, 101, 'Kg', 1, 1)",
                    "insert into purchaseproduct values (1, 2, 'Pear Green', 'Pear', 60, 2, 120, 102, 'Kg', 2, 2)",
                    "insert into purchaseproduct values (1, 2, 'Plum Black', 'Plum', 40, 1, 40, 103, 'Kg', 2, 3)",
                };
                foreach (string sql in rows)
                {
                    DatabaseProvider.ExecuteNonQuery(sql);
                }
                using var boxes = new MessageBoxes();
                var form = MainWindow.Menu<PurchaseDisplay>("mnupurchasedisplay_Click");
                Assert.Equal(new object[] { "Fresh Farms", "Green Co" }, Bound(form, "dgpurchase").Rows.Cast<DataRow>().Select(r => r["VendorName"]));
                ClickRow(form, "dgpurchase", 1);
                // Row 1 is purchase 2, with Pear and Plum.
                Assert.Equal(new object[] { "Pear", "Plum" }, Bound(form, "dgpurchaseproduct").Rows.Cast<DataRow>().Select(r => r["Itemname"]));

                TestSupport.Get<TextBox>(form, "txtitemcode").Text = "103";
                TestSupport.Call(form, "cmdsearch_Click");
                // Only purchase 2 has item code 103.
                Assert.Equal("INV-2", Bound(form, "dgpurchase").Rows.Cast<DataRow>().Single()["InvoiceNo"]);
                TestSupport.Call(form, "cmdexcel_Click");
                string file = TestSupport.NewestFile(desk, "Purchase_");
                // The export writes the headers to PurchaseHeader and the lines to PurchaseItems.
                Assert.Equal("Green Co", Sheet(file, "PurchaseHeader").Single()["VendorName"]);
                Assert.Equal(new object[] { "Pear", "Plum" }, Sheet(file, "PurchaseItems").Select(r => r["Itemname"]));
                TestSupport.Call(form, "cmdclear_Click");
                // Clearing the search lists both purchases again.
                Assert.Equal(2, Bound(form, "dgpurchase").Rows.Count);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void DeletingASaleOfANameNotInTheCustomerListDeletesItOnce()
        {
            MainWindow.Open();
            try
            {
                Masters();
                // This name has no customer row, so Sale books no customer ledger entry.
                Sale(1, Today, "Walk In", (101, "Apple", 120, 2));
                using var boxes = new MessageBoxes { Answer = DialogResult.Yes };
                var form = MainWindow.Menu<SellDisplay>("mnusellreport_Click");
                ClickRow(form, "dgsell", 0);
                TestSupport.Call(form, "cmddelete_Click");
                Assert.Contains("Record Deleted", boxes.Texts);
                Assert.Equal("0", TestSupport.Value("select count(*) from sale"));
                // The sale of 2 took Apple from 0 to -2; the delete puts the 2 back once and
                // leaves 0.
                Assert.Equal("0", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 101"));
                // The report's grid is reloaded and is now empty.
                Assert.Equal(0, Bound(form, "dgsell").Rows.Count);
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
