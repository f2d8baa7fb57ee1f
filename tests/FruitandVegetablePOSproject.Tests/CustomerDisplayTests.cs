using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    public class CustomerDisplayTests
    {
        /// <summary>The till with the display row saved (active), its Url at the stand-in, and one Apple on the bill.</summary>
        static SellEntry TillWithDisplay(StandIn display, bool oneItem, int welcomeMs = 0)
        {
            return UpiPaymentTests.TillWithApple("staticvpa", null, () =>
            {
                DatabaseProvider.ExecuteNonQuery("insert into TraySettingTbl (Active,Cashier,Footermsg,Footerwebsite,Url,WelcomeTime,OneItem) values ('True','Asha','Thank you','shop.example',@url,@welcome,@one)",
                    new System.Collections.Generic.Dictionary<string, object> { { "@url", display.Url }, { "@welcome", welcomeMs.ToString() }, { "@one", oneItem.ToString() } });
                // LoadTray rereads the row into the settings the till checks before sending; the
                // first test turns the display off the same way, with an update followed by
                // LoadTray.
                DatabaseProvider.LoadTray();
                // The angle-bracket placeholders are filled in by the till: the third test expects
                // pa=shop@bank, pn=Green Grocer, am=126.00 and the order id from PayByUpi as tr.
                DatabaseProvider.insertDataVPA(DateTime.Now, "Main", "shop@bank", "Green Grocer", "upi://pay?pa=<vpa>&pn=<vpn>&am=<amount>&tr=<txid>");
                DatabaseProvider.ExecuteNonQuery("update VPATbl set Active = 'active'");
            });
        }

        /// <summary>
        /// Each logged request carries path, method, query and body; query values arrive as
        /// strings, while body values are JSON numbers and objects.
        /// </summary>
        static JToken[] Sent(StandIn display, string path) => display.Get("_requests").Where(r => (string)r["path"] == path).ToArray();

        /// <summary>
        /// Entering the same code again raises the quantity on the existing line rather than adding
        /// a second line, which is why later bills hold a single item of quantity 2.
        /// </summary>
        static void AddApple(SellEntry till)
        {
            TestSupport.Get<TextBox>(till, "txtitemcode").Text = "101";
            TestSupport.Call(till, "txtitemcode_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void BillChangesAndTotalScreenReachTheDisplayOnlyWhileItIsActive()
        {
            using (var display = new StandIn("customer-display/display.py", 0))
            using (new MessageBoxes())
            {
                try
                {
                    var till = TillWithDisplay(display, false);
                    // The bill was already sent when the till opened with its first Apple, so the
                    // latest SubmitBill is read; 126 is one Apple at 120 plus 6 tax.
                    var bill = Sent(display, "SubmitBill").Last()["body"];
                    Assert.Equal("Ravi", (string)bill["customerInfo"]["customerName"]);
                    Assert.Equal("Asha", (string)bill["billInfo"]["cashier"]);
                    Assert.Equal("Green Grocer", (string)bill["storeInfo"]["storeName"]);
                    Assert.Equal("Thank you", (string)bill["footer"]["message"]);
                    Assert.Equal(126.0, (double)bill["totals"]["totalAmount"]);

                    // Second Apple: 2 × 120 = 240, tax 12 at the same 5%, so the grand total is
                    // 252.
                    AddApple(till);
                    bill = Sent(display, "SubmitBill").Last()["body"];
                    var item = Assert.Single(bill["items"]);
                    Assert.Equal("Apple", (string)item["itemName"]);
                    Assert.Equal(2.0, (double)item["quantity"]);
                    Assert.Equal(240.0, (double)item["total"]);
                    Assert.Equal(12.0, (double)bill["totals"]["tax"]);
                    // With OneItem off, bill changes go out as SubmitBill only.
                    Assert.Empty(Sent(display, "singleitem"));

                    TestSupport.Call(till, "button3_Click");
                    // The total screen carries text amounts with two decimals, 240.00 + 12 tax =
                    // 252.00, and exactly one such request is sent.
                    var total = Assert.Single(Sent(display, "displaytotalscreen"))["query"];
                    Assert.Equal("252.00", (string)total["grandtotal"]);
                    Assert.Equal("240.00", (string)total["totalamount"]);

                    // Display off: nothing is sent.
                    DatabaseProvider.ExecuteNonQuery("update TraySettingTbl set Active = 'False'");
                    DatabaseProvider.LoadTray();
                    // Clearing the log first makes the empty check below cover only what was sent
                    // after the display was switched off.
                    display.Get("_clear");
                    AddApple(till);
                    TestSupport.Call(till, "button3_Click");
                    Assert.Empty(display.Get("_requests"));
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        [Fact]
        public void OneItemModeSendsTheLineAsSingleItem()
        {
            using (var display = new StandIn("customer-display/display.py", 0))
            using (new MessageBoxes())
            {
                try
                {
                    var till = TillWithDisplay(display, true);
                    Assert.Equal("126.00", TestSupport.Get<Label>(till, "lbltotal").Text);
                    var line = Sent(display, "singleitem").Last()["query"];
                    Assert.Equal("Apple", (string)line["itemname"]);
                    Assert.Equal("101", (string)line["itemcode"]);
                    // Query values are strings, so they are parsed before they are compared.
                    Assert.Equal(1.0, double.Parse((string)line["qty"]));
                    Assert.Equal(126.0, double.Parse((string)line["grandtotal"]));

                    // The same item again changes the line: its new quantity and the new totals.
                    AddApple(till);
                    Assert.Equal("252.00", TestSupport.Get<Label>(till, "lbltotal").Text);
                    line = Sent(display, "singleitem").Last()["query"];
                    Assert.Equal(2.0, double.Parse((string)line["qty"]));
                    Assert.Equal(252.0, double.Parse((string)line["grandtotal"]));
                    // In one-item mode the line goes out as singleitem instead of SubmitBill.
                    Assert.Empty(Sent(display, "SubmitBill"));
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        // The UPI flow's screens, and the welcome message WelcomeTime after each outcome.
        [Fact]
        public void UpiFlowShowsQrSuccessAndFailScreensThenTheWelcome()
        {
            using (var display = new StandIn("customer-display/display.py", 0))
            using (new MessageBoxes())
            {
                try
                {
                    // A WelcomeTime of 300 ms means the welcome screen follows each payment
                    // outcome only after that delay.
                    var till = TillWithDisplay(display, false, 300);
                    string order = UpiPaymentTests.PayByUpi(till);
                    var qr = Assert.Single(Sent(display, "displayqrcode"))["query"];
                    Assert.Equal("upi://pay?pa=shop@bank&pn=Green Grocer&am=126.00&tr=" + order, (string)qr["upiurl"]);
                    Assert.Equal("shop@bank", (string)qr["vpa"]);
                    Assert.Equal("126.00", (string)qr["amount"]);
                    Assert.Equal("1", (string)qr["orderid"]);

                    TestSupport.Call(till, "cmbpanelbhimfail_Click");
                    Assert.Equal("126.00", (string)Assert.Single(Sent(display, "displayqrcodefailstatus"))["query"]["amount"]);
                    // Straight after the fail button nothing has been sent yet; WaitFor then polls
                    // until the delayed welcome arrives.
                    Assert.Empty(Sent(display, "displaywelcomemessage"));
                    TestSupport.WaitFor(() => Sent(display, "displaywelcomemessage").Length > 0);
                    Assert.Equal("Green Grocer", (string)Assert.Single(Sent(display, "displaywelcomemessage"))["query"]["shop"]);

                    // A second payment, this time marked successful, brings a second welcome, so
                    // two are counted in total.
                    UpiPaymentTests.PayByUpi(till);
                    TestSupport.Call(till, "cmdpanelbhimsuccess_Click");
                    var done = Assert.Single(Sent(display, "displayqrcodesucessstatus"))["query"];
                    Assert.Equal("1", (string)done["orderid"]);
                    TestSupport.WaitFor(() => Sent(display, "displaywelcomemessage").Length > 1);
                    Assert.Equal(2, Sent(display, "displaywelcomemessage").Length);
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        // Style 3 also prints locally first (Process.Start with the Print verb), which throws here
        // without a desktop opener and skips the post, so only style 2 is run.
        [Fact]
        public void CashSaleWithPrintStyleTwoPostsTheInvoiceToPrint()
        {
            using (var display = new StandIn("customer-display/display.py", 0))
            using (new MessageBoxes())
            {
                try
                {
                    var till = TillWithDisplay(display, false);
                    // The print style is read from the reloaded settings, so LoadAppSetting must
                    // follow the update.
                    DatabaseProvider.ExecuteNonQuery("update appsetting set printstyle = '2'");
                    DatabaseProvider.LoadAppSetting();
                    TestSupport.Call(till, "cmdpay_Click");
                    // Pay opens the payment panel and its OK button completes the cash sale,
                    // saving one sale row and posting the invoice.
                    TestSupport.Call(till, "cmbpanelpayok_Click");
                    Assert.Equal(1, TestSupport.Rows("select * from sale").Rows.Count);
                    var print = Assert.Single(Sent(display, "print"));
                    Assert.Equal("POST", (string)print["method"]);
                    Assert.Equal("1", (string)print["body"]["billInfo"]["billNo"]);
                    Assert.Equal("Apple", (string)print["body"]["items"][0]["itemName"]);
                    Assert.Equal(126.0, (double)print["body"]["totals"]["totalAmount"]);
                    // With WelcomeTime 0 the welcome is expected at once, without WaitFor.
                    Assert.Single(Sent(display, "displaywelcomemessage"));
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        [Fact]
        public void DisplaySettingFormSavesAndReloadsItsRow()
        {
            try
            {
                using (new MessageBoxes())
                {
                    MainWindow.Open();
                    var form = MainWindow.Menu<TraySetting>("displaySettingToolStripMenuItem_Click");
                    TestSupport.Get<CheckBox>(form, "chkactive").Checked = true;
                    TestSupport.Get<CheckBox>(form, "chkoneitem").Checked = true;
                    TestSupport.Get<TextBox>(form, "txtcashier").Text = "Asha";
                    TestSupport.Get<TextBox>(form, "txtfootermsg").Text = "Thank you";
                    TestSupport.Get<TextBox>(form, "txturl").Text = "http://127.0.0.1:8060";
                    TestSupport.Get<TextBox>(form, "txtwelcometime").Text = "1500";
                    TestSupport.Call(form, "cmdsave_Click");
                    TestSupport.Get<CheckBox>(form, "chkoneitem").Checked = false;
                    // Saving a second time changes the one row rather than adding another, as the
                    // row count below shows.
                    TestSupport.Call(form, "cmdsave_Click");

                    var rows = TestSupport.Rows("select * from TraySettingTbl");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("True", rows.Rows[0]["Active"]);
                    Assert.Equal("False", rows.Rows[0]["OneItem"]);
                    Assert.True(Global.f.trayActive);
                    Assert.False(Global.f.trayOneItem);
                    // The Url is kept with a trailing slash added to the address typed in.
                    Assert.Equal("http://127.0.0.1:8060/", Global.f.trayUrl);
                    Assert.Equal(1500, Global.f.trayWelcome);
                    Assert.Equal("Asha", Global.f.trayCashier);

                    form.Close();
                    // Reopening the form loads the saved row back into its fields.
                    form = MainWindow.Menu<TraySetting>("displaySettingToolStripMenuItem_Click");
                    Assert.True(TestSupport.Get<CheckBox>(form, "chkactive").Checked);
                    Assert.Equal("Thank you", TestSupport.Get<TextBox>(form, "txtfootermsg").Text);
                    TestSupport.Get<CheckBox>(form, "chkactive").Checked = false;
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.False(Global.f.trayActive);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
