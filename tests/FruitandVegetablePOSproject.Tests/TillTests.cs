using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// The till as the main window opens it, driven through its own handlers.
    /// </summary>
    public class TillTests
    {
        /// <summary>Opens the main window (its Load opens the till), seeds the masters (the shop's details too, unless told not to) and refreshes the till.</summary>
        internal static SellEntry OpenTill(bool shopDetails = true)
        {
            MainWindow.Open();
            // Positional inserts in table column order. Banana's 5 gives the 5% tax seen below
            // (180 → 9.00). Apple takes its weight from the scale, Tomato opens the manual panel,
            // and Basket asks for a price.
            string[] masters =
            {
                "insert or replace into appsetting values ('Pune', 'Me', 'India', 'INR', '123', '411001', 'MH', 'Green Grocer', 'Main Road', '', '', 1, 'No returns', 'Fresh daily', 'Thank you', 'GST1', '0')",
                "insert into category values ('Fruit', 1)",
                "insert into category values ('Veg', 2)",
                "insert into baseunit values ('Kg', 1)",
                "insert into baseunit values ('Pc', 2)",
                "INSERT INTO product VALUES (1, 2, 1, '\\Images\\No Image.jpg', 'Banana Dozen', 'no', 60, 50, 'Banana', 5, '0', 1, 1, 101)",
                "INSERT INTO product VALUES (1, 1, 1, '\\Images\\No Image.jpg', 'Apple Red', 'no', 120, 100, 'Apple', 0, '1', 2, 2, 102)",
                "INSERT INTO product VALUES (1, 1, 2, '\\Images\\No Image.jpg', 'Tomato Local', 'no', 40, 30, 'Tomato', 0, '2', 3, 1, 103)",
                "INSERT INTO product VALUES (1, 2, 2, '\\Images\\No Image.jpg', 'Mixed Basket', 'yes', 100, 80, 'Basket', 0, '0', 4, 2, 104)",
                "insert into customer values ('Ravi Kumar', '9800000001', 'Market Road', 'City', 'State', '400001', 'Loc', 'No', 1)",
                "insert into customer values ('Meena', '9800000003', '', '', '', '', '', 'No', 2)",
                "insert into area values ('Market Road', 1)",
                "insert into pincode values ('400001', 1)",
            };
            // With shopDetails false the first entry, the shop's appsetting row, is dropped, so it
            // must stay first.
            foreach (string sql in masters.Skip(shopDetails ? 0 : 1))
            {
                // ExecuteNonQuery returns 0 on a failing statement, so a bad seed row fails here.
                Assert.Equal(1, DatabaseProvider.ExecuteNonQuery(sql));
            }
            // The main window made the database and opened the till; its Load runs again to read
            // the masters seeded since.
            SellEntry till = Global.MSellEntry;
            TestSupport.Call(till, "SellEntry_Load");
            Application.DoEvents();
            return till;
        }

        static DataGridView Grid(SellEntry till) => TestSupport.Get<DataGridView>(till, "dgvSellItems");

        /// <summary>
        /// An empty cell gives null.
        /// </summary>
        static string Cell(SellEntry till, int row, int col) => Grid(till).Rows[row].Cells[col].Value?.ToString();

        static void Enter(SellEntry till, string box, string text)
        {
            TestSupport.Get<TextBox>(till, box).Text = text;
            // The handler is called directly with no sender, as the Return key reaches it.
            TestSupport.Call(till, box + "_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        static void Click(SellEntry till, string handler) => TestSupport.Call(till, handler);

        static void CellClick(SellEntry till, int col, int row) => TestSupport.Call(till, "dgvSellItems_CellClick", null, new DataGridViewCellEventArgs(col, row));

        static bool Shown(SellEntry till, string panel) => TestSupport.Get<Control>(till, panel).Visible;

        static string InvoiceText()
        {
            // Reads the newest "Sale Invoice" file.
            using (var doc = UglyToad.PdfPig.PdfDocument.Open(TestSupport.NewestFile(Path.Combine(TestSupport.Dir, "Invoice"), "Sale Invoice")))
            {
                return doc.GetPage(1).Text;
            }
        }

        static void Pay(SellEntry till, MessageBoxes boxes)
        {
            // Every question the save asks is answered No; cmdpay opens the pay panel and its OK
            // saves the bill.
            boxes.Answer = DialogResult.No;
            Click(till, "cmdpay_Click");
            Click(till, "cmbpanelpayok_Click");
        }

        [Fact]
        public void ItemsGoInByCategoryTileByNameAndByCode()
        {
            try
            {
                SellEntry till = OpenTill();
                Button veg = TestSupport.Get<Panel>(till, "PanelCategory").Controls.OfType<Button>().Single(b => b.Text == "Veg");
                TestSupport.Call(till, "CategoryButton_Click", veg, EventArgs.Empty);
                var tiles = TestSupport.Get<Panel>(till, "PanelItems").Controls.OfType<PictureBox>().Select(p => p.Name).ToList();
                // Veg holds Tomato and Basket, whose tiles are named 3 and 4.
                Assert.Equal(new[] { "3", "4" }, tiles);

                TestSupport.Call(till, "CategoryButton_Click", TestSupport.Get<Panel>(till, "PanelCategory").Controls.OfType<Button>().Single(b => b.Text == "Fruit"), EventArgs.Empty);
                PictureBox banana = TestSupport.Get<Panel>(till, "PanelItems").Controls.OfType<PictureBox>().Single(p => p.Name == "1");
                TestSupport.Call(till, "CustomPic_Click", banana, EventArgs.Empty);
                Assert.Equal(new[] { "Banana", "60.00", "1.00", "60.00" }, Enumerable.Range(0, 4).Select(c => Cell(till, 0, c)));

                Enter(till, "txtitemname", "Banana");
                // The same item again raises its line's quantity rather than adding a line.
                Assert.Equal("2.00", Cell(till, 0, 2));
                Enter(till, "txtitemcode", "101");
                Assert.Equal("3.00", Cell(till, 0, 2));
                // Two rows: the one Banana line and the grid's empty new row.
                Assert.Equal(2, Grid(till).Rows.Count);
                // 3 × 60 = 180; 5% tax is 9.00; the total is 189.00.
                Assert.Equal("180.00", TestSupport.Get<Label>(till, "lblsubtotal").Text);
                Assert.Equal("9.00", TestSupport.Get<Label>(till, "lbltax").Text);
                Assert.Equal("189.00", TestSupport.Get<Label>(till, "lbltotal").Text);
                // The code box is cleared after each entry.
                Assert.Equal("", TestSupport.Get<TextBox>(till, "txtitemcode").Text);

                using (var boxes = new MessageBoxes())
                {
                    Enter(till, "txtitemname", "Mango");
                    Assert.Equal(new[] { "Item not exist." }, boxes.Texts);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void WeighedAndPricedItems()
        {
            try
            {
                SellEntry till = OpenTill();
                // The scale reader's value reaches the box on Timer1's tick.
                Global.f.AutoWeight = 1.25f;
                Click(till, "Timer1_Tick");
                Assert.Equal("1.25", TestSupport.Get<TextBox>(till, "txtautoweight").Text);
                Enter(till, "txtitemname", "Apple");
                // 120 a kg × 1.25 kg = 150.00.
                Assert.Equal(new[] { "Apple", "120.00", "1.25", "150.00" }, Enumerable.Range(0, 4).Select(c => Cell(till, 0, c)));

                // No reading: the manual panel; the 950 g button takes 0.95 kg.
                Global.f.AutoWeight = 0f;
                Click(till, "Timer1_Tick");
                Enter(till, "txtitemcode", "102");
                Assert.True(Shown(till, "panelmanual"));
                Click(till, "btngm950_Click");
                Assert.False(Shown(till, "panelmanual"));
                // The Apple line is reused and its weight replaced, not added: 0.95 × 120 =
                // 114.00, where adding would give 2.20 kg.
                Assert.Equal(new[] { "0.95", "114.00" }, new[] { Cell(till, 0, 2), Cell(till, 0, 3) });

                // A manually weighed item: the price keypad works out the weight.
                Enter(till, "txtitemname", "Tomato");
                Assert.True(Shown(till, "panelmanual"));
                Assert.Equal("Rs. 40 Per & 1 Kg", TestSupport.Get<Label>(till, "lblpmanprice").Text);
                Click(till, "btn2_Click");
                Click(till, "btn0_Click");
                // Typing 20 on the keypad means 20 rupees' worth: 20 ÷ 40 a kg = 0.5 kg.
                Assert.Equal("0.5", TestSupport.Get<TextBox>(till, "txtpmankg").Text);
                Click(till, "cmdpmanok_Click");
                Assert.Equal(new[] { "Tomato", "40.00", "0.50", "20.00" }, Enumerable.Range(0, 4).Select(c => Cell(till, 1, c)));
                Enter(till, "txtitemname", "Tomato");
                Click(till, "btnkg1dot5_Click");
                // Entering Tomato again replaces its weight too: 1.50, not 2.00.
                Assert.Equal("1.50", Cell(till, 1, 2));

                // A price-entry item goes in at the typed price.
                Enter(till, "txtitemcode", "104");
                Assert.True(Shown(till, "Panel5"));
                // The price box starts at the list price.
                Assert.Equal("100", TestSupport.Get<TextBox>(till, "txtprice").Text);
                TestSupport.Get<TextBox>(till, "txtprice").Text = "80";
                Click(till, "cmdp5save_Click");
                Assert.False(Shown(till, "Panel5"));
                Assert.Equal(new[] { "Basket", "80.00", "1.00", "80.00" }, Enumerable.Range(0, 4).Select(c => Cell(till, 2, c)));
                // Column 13 keeps the list price, 100, beside the typed 80.
                Assert.Equal("100", Cell(till, 2, 13));
                // 114 + 60 (1.5 × 40) + 80 = 254.
                Assert.Equal("254.00", TestSupport.Get<Label>(till, "lblsubtotal").Text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void LineDiscountsNoteAndDelete()
        {
            try
            {
                SellEntry till = OpenTill();
                Enter(till, "txtitemname", "Banana");
                Enter(till, "txtitemname", "Banana");
                Enter(till, "txtitemname", "Tomato");
                // Banana ×2 is row 0 and Tomato 1 kg is row 1.
                Click(till, "btnkg1_Click");

                // Column 5 opens the line discount panel.
                CellClick(till, 5, 0);
                Assert.True(Shown(till, "Panel2"));
                TestSupport.Get<TextBox>(till, "txtp2discount").Text = "10";
                Click(till, "cmdp2save_Click");
                Assert.Equal(new[] { "54.00", "108.00", "12.00" }, new[] { Cell(till, 0, 1), Cell(till, 0, 3), Cell(till, 0, 14) });

                CellClick(till, 5, 0);
                TestSupport.Get<RadioButton>(till, "rbp2amt").Checked = true;
                TestSupport.Get<TextBox>(till, "txtp2discount").Text = "8";
                Click(till, "cmdp2save_Click");
                // An amount comes off the line total after the earlier discount: 108 − 8 = 100, so
                // 50 each.
                Assert.Equal(new[] { "50.00", "100.00" }, new[] { Cell(till, 0, 1), Cell(till, 0, 3) });

                CellClick(till, 5, 0);
                TestSupport.Get<RadioButton>(till, "rbp2change").Checked = true;
                TestSupport.Get<TextBox>(till, "txtp2discount").Text = "45";
                Click(till, "cmdp2save_Click");
                // Change sets the unit price outright: 45 × 2 = 90.
                Assert.Equal(new[] { "45.00", "90.00" }, new[] { Cell(till, 0, 1), Cell(till, 0, 3) });
                Assert.False(Shown(till, "Panel2"));

                // Column 6 opens the note panel; the note lands in column 16.
                CellClick(till, 6, 0);
                Assert.True(Shown(till, "Panel4"));
                TestSupport.Get<TextBox>(till, "txtinfo").Text = "ripe";
                Click(till, "cmdp4save_Click");
                Assert.Equal("ripe", Cell(till, 0, 16));
                Assert.False(Shown(till, "Panel4"));

                // Column 4 deletes the line: Tomato goes, leaving 90.00.
                CellClick(till, 4, 1);
                Assert.Equal(2, Grid(till).Rows.Count);
                Assert.Equal("90.00", TestSupport.Get<Label>(till, "lblsubtotal").Text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void BillDiscountAndDeliveryChargeAreSaved()
        {
            try
            {
                SellEntry till = OpenTill();
                Enter(till, "txtitemname", "Tomato");
                Click(till, "btnkg2_Click");
                // Alt+D opens the bill discount panel.
                TestSupport.Call(till, "SellEntry_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.D));
                Assert.True(Shown(till, "Panel3"));
                TestSupport.Get<TextBox>(till, "txtp3discount").Text = "10";
                Click(till, "cmdp3save_Click");
                // 10% of 2 kg × 40 = 80 is 8. Tomato carries no tax, so the total is 72.
                Assert.Equal(new[] { "8.00", "72.00" }, new[] { TestSupport.Get<Label>(till, "lbldiscount").Text, TestSupport.Get<Label>(till, "lbltotal").Text });

                Click(till, "cmddiscount_Click");
                TestSupport.Get<RadioButton>(till, "rbp3amt").Checked = true;
                TestSupport.Get<TextBox>(till, "txtp3discount").Text = "5";
                TestSupport.Call(till, "txtp3discount_KeyDown", null, new KeyEventArgs(Keys.Return));
                // A new amount replaces the earlier discount instead of adding to it: 80 − 5 = 75.
                // Return in the box saves as the button does.
                Assert.Equal(new[] { "5.00", "75.00" }, new[] { TestSupport.Get<Label>(till, "lbldiscount").Text, TestSupport.Get<Label>(till, "lbltotal").Text });

                // Alt+C opens the delivery charge panel: 75 + 30 = 105.
                TestSupport.Call(till, "SellEntry_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.C));
                Assert.True(Shown(till, "Paneld"));
                TestSupport.Get<TextBox>(till, "txtpaneldcharge").Text = "30";
                TestSupport.Call(till, "txtpaneldcharge_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.False(Shown(till, "Paneld"));
                Assert.Equal(new[] { "30.00", "105.00" }, new[] { TestSupport.Get<Label>(till, "lbldeliverycharge").Text, TestSupport.Get<Label>(till, "lbltotal").Text });

                using (var boxes = new MessageBoxes())
                {
                    Pay(till, boxes);
                    // The next bill carries no delivery charge of its own.
                    Enter(till, "txtitemname", "Banana");
                    Pay(till, boxes);
                }
                var sale = TestSupport.Rows("select discount_total, deliverycharge, grand_total from sale order by id");
                Assert.Equal(new[] { "5", "30", "105" }, sale.Rows[0].ItemArray.Select(v => v.ToString()));
                // Second bill: Banana 60 + 5% = 63, with no discount or charge carried over.
                Assert.Equal(new[] { "0", "0", "63" }, sale.Rows[1].ItemArray.Select(v => v.ToString()));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void CustomerPickedByNameOrMobileAndAddressPrompt()
        {
            try
            {
                SellEntry till = OpenTill();
                // The area and pincode lists come from their masters.
                Assert.Equal(new object[] { "Market Road" }, TestSupport.Get<ComboBox>(till, "cmbarea").Items.Cast<object>());
                Assert.Equal(new object[] { "400001" }, TestSupport.Get<ComboBox>(till, "cmbpincode").Items.Cast<object>());

                TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi Kumar";
                Click(till, "txtcustname_Leave");
                // A known name fills in mobile, area and pincode.
                Assert.Equal(new[] { "9800000001", "Market Road", "400001" }, new[] { TestSupport.Get<TextBox>(till, "txtcustmobile").Text, TestSupport.Get<ComboBox>(till, "cmbarea").Text, TestSupport.Get<ComboBox>(till, "cmbpincode").Text });
                // The add-address button stays hidden for a customer with an address.
                Assert.False(TestSupport.Get<Button>(till, "cmdaddres").Visible);

                Click(till, "cmdclear_Click");
                Assert.Equal("", TestSupport.Get<TextBox>(till, "txtcustname").Text + TestSupport.Get<TextBox>(till, "txtcustmobile").Text + TestSupport.Get<ComboBox>(till, "cmbarea").Text);
                TestSupport.Get<TextBox>(till, "txtcustmobile").Text = "9800000003";
                Click(till, "txtcustmobile_Leave");
                Assert.Equal("Meena", TestSupport.Get<TextBox>(till, "txtcustname").Text);
                // Meena's address fields are empty, so the till says so and offers the button.
                Assert.Equal("Address Not Found", TestSupport.Get<Label>(till, "lbladdress").Text);
                Assert.True(TestSupport.Get<Button>(till, "cmdaddres").Visible);

                // Add Address opens the customer's record.
                Click(till, "cmdaddres_Click");
                // The customer screen picks up the chosen record on Activated, called here by
                // hand.
                TestSupport.Call(Global.MCustomer, "CustomerMaster_Activated");
                Assert.Equal("Meena", TestSupport.Get<TextBox>(Global.MCustomer, "txtcustomername").Text);
                Assert.Equal("2", TestSupport.Get<TextBox>(Global.MCustomer, "txtid").Text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void CashSaleWritesRowsLedgersAndInvoiceForEachReceiptSize()
        {
            try
            {
                SellEntry till = OpenTill();
                string invoices = Path.Combine(TestSupport.Dir, "Invoice");
                // Old invoices are removed so the names below come out without the suffix a taken
                // name gets.
                foreach (string old in Directory.GetFiles(invoices))
                {
                    File.Delete(old);
                }
                using (var boxes = new MessageBoxes())
                {
                    foreach (int size in new[] { 2, 3, 4 })
                    {
                        // Paper size sets the invoice width: size × 72 points, that is size
                        // inches.
                        Global.f.PrintPaperSize = size;
                        Enter(till, "txtitemname", "Banana");
                        if (size == 2)
                        {
                            TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi Kumar";
                            Click(till, "txtcustname_Leave");
                        }
                        else if (size == 3)
                        {
                            // A customer typed at the till is saved with the sale.
                            TestSupport.Get<TextBox>(till, "txtcustname").Text = "asha rao";
                            TestSupport.Get<TextBox>(till, "txtcustmobile").Text = "9800000002";
                            TestSupport.Get<ComboBox>(till, "cmbarea").Text = "Lake View";
                        }
                        Pay(till, boxes);
                        // After paying, only the empty new row is left and the customer is
                        // cleared.
                        Assert.Equal(1, Grid(till).Rows.Count);
                        Assert.Equal("", TestSupport.Get<TextBox>(till, "txtcustname").Text);
                        // The number in the name is the sale id, 1 to 3 here, which equals size −
                        // 1.
                        string pdf = Path.Combine(invoices, string.Format("Sale Invoice_{0}_{1:d-M-yyyy}.pdf", size - 1, DateTime.Now));
                        using (var doc = UglyToad.PdfPig.PdfDocument.Open(pdf))
                        {
                            Assert.Equal(size * 72, (int)doc.GetPage(1).Width);
                            Assert.Contains("Banana", doc.GetPage(1).Text);
                        }
                    }
                    Assert.DoesNotContain(boxes.Texts, t => t.Contains("Error"));
                }

                var sales = TestSupport.Rows("select id, cust_name, cust_mobile, custaddress, grand_total, remarks from sale order by id");
                // A typed name is saved title-cased, and the third bill has no customer. Each
                // total is 60 + 5% = 63.
                Assert.Equal(new[] { "1|Ravi Kumar|9800000001|Market Road|63|Cash", "2|Asha Rao|9800000002|Lake View|63|Cash", "3||||63|Cash" },
                    sales.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal("3", TestSupport.Value("select count(*) from saleproduct where item_name = 'Banana' and item_qty = 1 and item_ttl_price = 60"));
                Assert.Equal("3", TestSupport.Value("select count(*) from ladger where ladger_type = 'Sale' and ladgerpr_id = 101 and qty_minus = 1"));
                // Three sales from no opening stock leave −3.
                Assert.Equal("-3", TestSupport.Value("select osclosing_bal from openstock where ospr_id = 101"));
                // The customer typed at the till becomes customer 3.
                Assert.Equal("Asha Rao|9800000002|Lake View|||||No|3", string.Join("|", TestSupport.Rows("select * from customer where id = 3").Rows[0].ItemArray));
                var cash = TestSupport.Rows("select ladgercust_id, srauto_no, qty_minus from cashladger where ladger_type = 'Sell' order by id");
                // Only bills with a customer get a cash ledger row: sale 1 for customer 1 and sale
                // 2 for customer 3.
                Assert.Equal(new[] { "1|1|63", "3|2|63" }, cash.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));

                // Last bill writes the last sale's invoice again.
                using (var boxes = new MessageBoxes { Answer = DialogResult.No })
                {
                    Click(till, "cmdlastbill_Click");
                }
                // The reprint's name is already taken, so it gets _1.
                Assert.True(File.Exists(Path.Combine(invoices, string.Format("Sale Invoice_3_{0:d-M-yyyy}_1.pdf", DateTime.Now))));

                // A local print that fails (nothing here prints a PDF) is reported.
                Global.f.printStyle = "1";
                Enter(till, "txtitemname", "Banana");
                using (var boxes = new MessageBoxes())
                {
                    Pay(till, boxes);
                    // Exactly one box, and not the success text.
                    Assert.NotEqual("Print request sent successfully", Assert.Single(boxes.Texts));
                }
                Global.f.printStyle = "0";
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void KnownCustomerTypedInLowerCaseGetsTheSaleInTheirLedger()
        {
            try
            {
                SellEntry till = OpenTill();
                using (var boxes = new MessageBoxes())
                {
                    foreach (string name in new[] { "Meena", "ravi kumar" })
                    {
                        TestSupport.Get<TextBox>(till, "txtcustname").Text = name;
                        Click(till, "txtcustname_Leave");
                        Enter(till, "txtitemname", "Banana");
                        Pay(till, boxes);
                    }
                }
                var cash = TestSupport.Rows("select ladgercust_id, ladgercust_name from cashladger where ladger_type = 'Sell' order by id");
                // Lower case still finds customer 1: no customer is added and the ledger keeps the
                // stored spelling.
                Assert.Equal(new[] { "2|Meena", "1|Ravi Kumar" }, cash.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal("2", TestSupport.Value("select count(*) from customer"));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void FirstSaleOnAFreshDatabaseGetsAWholeInvoiceWithWeightsToTwoDecimals()
        {
            try
            {
                // Without the shop's details the invoice must still come out whole.
                SellEntry till = OpenTill(shopDetails: false);
                Global.f.AutoWeight = 0.45f;
                Click(till, "Timer1_Tick");
                Enter(till, "txtitemname", "Apple");
                using (var boxes = new MessageBoxes())
                {
                    Pay(till, boxes);
                }
                string text = InvoiceText();
                Assert.Contains("Apple", text);
                // 0.45 is not exact in a float, so the invoice must round the weight to two
                // places.
                Assert.Contains("0.45 Kg", text);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void TillShowsWhatWasAddedElsewhereOnReturn()
        {
            try
            {
                SellEntry till = OpenTill();
                TestSupport.Get<TextBox>(till, "txtcustname").Focus();
                MainWindow.Menu<CategoryMaster>("mnucategory_Click");
                DatabaseProvider.ExecuteNonQuery("insert into category values ('Herbs', 3)");
                DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 2, 1, '\\Images\\No image.jpg', 'Mint Bunch', 'no', 10, 8, 'Mint', 0, '0', 5, 3, 105)");
                // Returning through the menu gives the same till, which reloads the categories and
                // tiles made since.
                Assert.Same(till, MainWindow.Menu<SellEntry>("mnusellentry_Click"));
                Assert.Contains("Herbs", TestSupport.Get<Panel>(till, "PanelCategory").Controls.OfType<Button>().Select(b => b.Text));
                Assert.Contains("5", TestSupport.Get<Panel>(till, "PanelItems").Controls.OfType<PictureBox>().Select(p => p.Name));

                // A pincode added through the till's "+".
                using (new MessageBoxes())
                {
                    Click(till, "cmdaddpin_Click");
                    TestSupport.Call(Global.MPincode, "cmdadd_Click");
                    TestSupport.Get<TextBox>(Global.MPincode, "txtpincode").Text = "411002";
                    TestSupport.Call(Global.MPincode, "cmdsave_Click");
                    Global.MPincode.Close();
                }
                MainWindow.Menu<SellEntry>("mnusellentry_Click");
                // The pincode added from the till's "+" is in its list on return.
                Assert.Equal(new object[] { "400001", "411002" }, TestSupport.Get<ComboBox>(till, "cmbpincode").Items.Cast<object>());
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void EmptyBillPayCancelClearCancelAndClose()
        {
            try
            {
                SellEntry till = OpenTill();
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(till, "SellEntry_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.S));
                    // Alt+S opens the pay panel and disables Pay while it is open; cancelling
                    // enables it again.
                    Assert.True(Shown(till, "panelpay"));
                    Assert.False(TestSupport.Get<Button>(till, "cmdpay").Enabled);
                    Click(till, "cmdpanelpaycancel_Click");
                    Assert.False(Shown(till, "panelpay"));
                    Assert.True(TestSupport.Get<Button>(till, "cmdpay").Enabled);

                    Pay(till, boxes);
                    // An empty bill with no customer is refused and nothing is saved.
                    Assert.Contains("Select Customer and Enter Items", boxes.Texts);
                    Assert.Equal("0", TestSupport.Value("select count(*) from sale"));
                }

                Enter(till, "txtitemname", "Banana");
                TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi Kumar";
                Click(till, "cmdclear_Click");
                Assert.Equal("", TestSupport.Get<TextBox>(till, "txtcustname").Text);
                // Clear empties only the customer and the Banana line stays; Cancel then empties
                // the bill.
                Assert.Equal(2, Grid(till).Rows.Count);
                Click(till, "cmdcancel_Click");
                Assert.Equal(1, Grid(till).Rows.Count);
                Assert.Equal("0.00", TestSupport.Get<Label>(till, "lbltotal").Text);

                Click(till, "cmdclose_Click");
                Application.DoEvents();
                // Closing the till disposes it.
                Assert.True(till.IsDisposed);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void BillWithoutItemsIsNotSavedAndAFailedSaveKeepsTheBill()
        {
            try
            {
                SellEntry till = OpenTill();
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi Kumar";
                    Click(till, "txtcustname_Leave");
                    Pay(till, boxes);
                    // A customer with no items is refused too.
                    Assert.Contains("Select Customer and Enter Items", boxes.Texts);
                    Assert.Equal("0", TestSupport.Value("select count(*) from sale"));

                    // A quantity typed over with a letter stops the save at that line: the bill
                    // stays on screen and no invoice is made for it.
                    Enter(till, "txtitemname", "Banana");
                    Enter(till, "txtitemname", "Tomato");
                    Click(till, "btnkg1_Click");
                    Grid(till).Rows[1].Cells[2].Value = "x";
                    Pay(till, boxes);
                    // Three rows: both lines and the empty new row.
                    Assert.Equal(3, Grid(till).Rows.Count);
                    Assert.Equal("Ravi Kumar", TestSupport.Get<TextBox>(till, "txtcustname").Text);
                    // Nothing of it is kept, and paying again once the line is mended saves it once.
                    Assert.Equal("0", TestSupport.Value("select count(*) from sale"));
                    // No ledger rows either, so the failed save leaves nothing half written.
                    Assert.Equal("0", TestSupport.Value("select count(*) from ladger where ladger_type='Sale'"));
                    Grid(till).Rows[1].Cells[2].Value = "1.00";
                    Pay(till, boxes);
                    Assert.Equal("1", TestSupport.Value("select count(*) from sale"));
                    // Two lines, saved once.
                    Assert.Equal("2", TestSupport.Value("select count(*) from saleproduct"));
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void BoxesThatAreNotNumbersAddNothing()
        {
            try
            {
                SellEntry till = OpenTill();
                Enter(till, "txtitemname", "Tomato");
                TestSupport.Get<TextBox>(till, "txtpmankg").Text = ".";
                Click(till, "cmdpmanok_Click");
                TestSupport.Get<TextBox>(till, "txtpmankg").Text = "";
                Click(till, "cmdpmanok_Click");
                // Neither "." nor an empty box adds anything, and the panel stays open.
                Assert.True(Shown(till, "panelmanual"));
                TestSupport.Get<TextBox>(till, "txtpmankg").Text = "0.5";
                // Typing kilograms fills the gram box: 0.5 → 500.0.
                Assert.Equal("500.0", TestSupport.Get<TextBox>(till, "txtpmangram").Text);
                Click(till, "cmdpmanok_Click");
                Assert.Equal("0.50", Cell(till, 0, 2));

                TestSupport.Get<TextBox>(till, "txtpqty").Text = "";
                // An empty quantity adds nothing.
                Click(till, "cmdpadd_Click");
                Enter(till, "txtitemcode", "104");
                TestSupport.Get<TextBox>(till, "txtprice").Text = "";
                Click(till, "cmdp5save_Click");
                // An empty price keeps the price panel open.
                Assert.True(Shown(till, "Panel5"));
                CellClick(till, 5, 0);
                TestSupport.Get<TextBox>(till, "txtp2discount").Text = "x";
                Click(till, "cmdp2save_Click");
                // Only the Tomato line is in: the empty boxes added nothing, and "x" left its
                // price at 40.00.
                Assert.Equal(2, Grid(till).Rows.Count);
                Assert.Equal("40.00", Cell(till, 0, 1));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void ABillDiscountTakenOffIsNotSaved()
        {
            try
            {
                SellEntry till = OpenTill();
                Enter(till, "txtitemname", "Tomato");
                Click(till, "btnkg2_Click");
                Click(till, "cmddiscount_Click");
                TestSupport.Get<TextBox>(till, "txtp3discount").Text = "10";
                Click(till, "cmdp3save_Click");
                Assert.Equal("8.00", TestSupport.Get<Label>(till, "lbldiscount").Text);
                Click(till, "cmddiscount_Click");
                Click(till, "cmdp3cancel_Click");
                // Cancel takes the discount off rather than only closing the panel, so the total
                // is back to 80 and the sale saves 0.
                Assert.Equal(new[] { "0.00", "80.00" }, new[] { TestSupport.Get<Label>(till, "lbldiscount").Text, TestSupport.Get<Label>(till, "lbltotal").Text });
                using (var boxes = new MessageBoxes())
                {
                    Pay(till, boxes);
                }
                Assert.Equal("0|80", string.Join("|", TestSupport.Rows("select discount_total, grand_total from sale").Rows[0].ItemArray));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void OrderTypeChosenForTheBillStaysOnReturn()
        {
            try
            {
                SellEntry till = OpenTill();
                // Index 0 is Home Delivery.
                TestSupport.Get<ComboBox>(till, "cmbordertype").SelectedIndex = 0;
                TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi Kumar";
                Click(till, "txtcustname_Leave");
                MainWindow.Menu<CategoryMaster>("mnucategory_Click");
                Assert.Same(till, MainWindow.Menu<SellEntry>("mnusellentry_Click"));
                // The order type and the customer's area and pincode survive a trip to another
                // screen.
                Assert.Equal(new[] { "Home Delivery", "Market Road", "400001" }, new[] { "cmbordertype", "cmbarea", "cmbpincode" }.Select(c => TestSupport.Get<ComboBox>(till, c).Text));
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
