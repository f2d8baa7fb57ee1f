/*
 * Runs the till's UPI payment flow end to end against a python3 payment-gateway script, which
 * StandIn starts for each test, and also covers the payment-gateway settings form. TillWithApple
 * opens the main window, seeds a category, a unit, an item and the app settings, and points the
 * global gateway URLs at the running script. It then scans one item onto the bill, and PayByUpi
 * presses Pay, picks UPI and confirms. The script's control/ endpoints list the issued orders and
 * mark them paid or failed, so a test chooses the outcome before calling a status-check handler by
 * name. Assertions read controls and private fields through TestSupport and query tables directly,
 * and each test closes the main window in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>A stand-in server from stubs/ run by python3 on 127.0.0.1 for one test.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The python3 child process, whose standard output is read only once (for its first line)
        /// in the constructor; Dispose kills it.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// The port the script reports after it starts, parsed from its output rather than copied
        /// from the requested port, so Url matches what the script actually bound.
        /// </summary>
        public readonly int Port;
        public string Url => "http://127.0.0.1:" + Port + "/";

        public StandIn(string script, int port)
        {
            // Walks up from the test directory until it finds a folder containing
            // stubs/customer-display; that folder's stubs/ then serves as the root for the given
            // script path.
            string dir = TestSupport.Dir;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "customer-display")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            // The script path is quoted so a directory containing spaces stays one argument, and
            // UseShellExecute must be false before standard output can be redirected.
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", script) + "\" --port " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line = null;
            // Waits at most ten seconds for the first line; on timeout line stays null and the
            // assertion below fails with the script name instead of the test hanging.
            var read = process.StandardOutput.ReadLineAsync();
            if (read.Wait(10000))
            {
                line = read.Result;
            }
            Assert.True(line != null && line.StartsWith("listening on"), "stand-in did not start: " + script);
            // Takes the digits after the last colon, e.g. a line ending ":8052" gives Port 8052.
            Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
        }

        /// <summary>
        /// Sends a GET to the script's base URL plus the given path and parses the body as JSON;
        /// tests use it to read control/orders as an array and to call control/mark, whose reply
        /// they ignore.
        /// </summary>
        public JToken Get(string pathAndQuery)
        {
            using (var web = new WebClient())
            {
                return JToken.Parse(web.DownloadString(Url + pathAndQuery));
            }
        }

        public void Dispose()
        {
            // Kill can throw if the script has already exited, so the catch lets Dispose still
            // release the process handle.
            try { process.Kill(); process.WaitForExit(5000); } catch { }
            process.Dispose();
        }
    }

    public class UpiPaymentTests
    {
        /// <summary>Opens the till on a fresh database, with one item on the bill, paying through the stand-in.</summary>
        internal static SellEntry TillWithApple(string payType, StandIn gateway, Action setup = null)
        {
            // setup runs after the window opens but before any rows are seeded, so a caller can
            // adjust things first.
            MainWindow.Open();
            setup?.Invoke();
            DatabaseProvider.ExecuteNonQuery("insert into category values ('Fruit', 1)");
            DatabaseProvider.ExecuteNonQuery("insert into baseunit values ('Kg', 1)");
            DatabaseProvider.ExecuteNonQuery(TestSupport.AppleRow);
            DatabaseProvider.AppsettingInsertUpdate("Pune", "Me", "India", "INR", "123", "411001", "MH", "Green Grocer", "Main Road", "", "", "1", "", "", "Thank you", "GST1", "2");
            DatabaseProvider.LoadAppSetting();
            // These Global.f values are assigned after LoadAppSetting, so they override whatever
            // the loaded settings held; with a null gateway both URLs are left as loaded.
            Global.f.GPayType = payType;
            if (gateway != null)
            {
                Global.f.GApiURL = gateway.Url + "pg/";
                Global.f.GKioskurl = gateway.Url + "kiosk/";
            }
            // Both keys are set to "key" even without a gateway; tests that need a refusal
            // overwrite them with "wrong" afterwards.
            Global.f.GApiKey = Global.f.GKioskkey = "key";
            var till = Global.MSellEntry;
            TestSupport.Get<TextBox>(till, "txtcustname").Text = "Ravi";
            TestSupport.Get<TextBox>(till, "txtitemcode").Text = "101";
            // The Enter key in the item-code box is what adds item 101 to the bill, so the handler
            // is called directly with a Return key event.
            TestSupport.Call(till, "txtitemcode_KeyDown", null, new KeyEventArgs(Keys.Return));
            return till;
        }

        /// <summary>Pay › UPI › OK; returns the order id sent to the gateway.</summary>
        internal static string PayByUpi(SellEntry till)
        {
            // bhimsaleid is read after OK is confirmed, so the returned id belongs to this attempt
            // and can be matched against the orders the script recorded.
            TestSupport.Call(till, "cmdpay_Click");
            TestSupport.Get<RadioButton>(till, "rbbhimupi").Checked = true;
            TestSupport.Call(till, "cmbpanelpayok_Click");
            return TestSupport.Get<string>(till, "bhimsaleid");
        }

        /// <summary>
        /// Counts every file in the Invoice folder; comparing the count before and after a check
        /// proves that exactly one new invoice was written.
        /// </summary>
        static int InvoiceCount() => Directory.GetFiles(Path.Combine(TestSupport.Dir, "Invoice")).Length;

        static void AssertInvoiceWritten(SellEntry till, int invoicesBefore)
        {
            Assert.Equal(invoicesBefore + 1, InvoiceCount());
            // fname holds the path of the invoice the till just wrote; PdfPig reads its first page
            // to confirm the billed item's name appears.
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(TestSupport.Get<string>(till, "fname")))
            {
                Assert.Contains("Apple", pdf.GetPage(1).Text);
            }
        }

        static void AssertQrShown(SellEntry till, string qr)
        {
            Assert.True(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
            Assert.NotNull(TestSupport.Get<PictureBox>(till, "PictureBox1").Image);
            // A WinForms label treats a single & as a mnemonic marker, so the expected QR text has
            // each & doubled before the substring check.
            Assert.Contains(qr.Replace("&", "&&"), TestSupport.Get<Label>(till, "lblreply").Text);
        }

        // Each gateway with the status checks its panel shows: one leaves the unpaid order
        // pending, the next (after the stand-in marks it paid) saves the sale.
        [Theory]
        [InlineData("local", "Timer2_Tick", "cmdpanelbhimpg_Click")]
        [InlineData("brasatix", "cmdpanelbhimmanual_Click", "Timer2_Tick")]
        [InlineData("bonrixkiosk", "cmdpanelbhimupicheck_Click", "cmdpanelbhimmanual_Click")]
        public void PaidOrderIsSavedWithThePayersDetails(string payType, string pendingCheck, string paidCheck)
        {
            using (var gateway = new StandIn("payment-gateway/gateway.py", 8052))
            using (var boxes = new MessageBoxes())
            {
                try
                {
                    var till = TillWithApple(payType, gateway);
                    string order = PayByUpi(till);
                    // Single fails the test if the script recorded zero orders, or more than one,
                    // with this id.
                    var issued = gateway.Get("control/orders").Single(o => (string)o["order"] == order);
                    Assert.Equal("126.00", (string)issued["amount"]);
                    AssertQrShown(till, (string)issued["qr"]);

                    // Before the order is marked, this check must keep the QR panel open and write
                    // no sale row.
                    TestSupport.Call(till, pendingCheck);
                    Assert.True(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                    Assert.Equal(0, TestSupport.Rows("select * from sale").Rows.Count);

                    // Marks the order paid with a payer name, VPA and bank reference; these exact
                    // values must then appear in the sale's remarks.
                    gateway.Get("control/mark?order=" + order + "&status=paid&name=Ann&vpa=ann@upi&rrn=998877");
                    // The invoice count is taken after marking but before the paid check, so only
                    // the invoice written by that check counts.
                    int invoices = InvoiceCount();
                    TestSupport.Call(till, paidCheck);
                    var sale = TestSupport.Rows("select * from sale");
                    Assert.Equal(1, sale.Rows.Count);
                    Assert.Equal("126", sale.Rows[0]["grand_total"].ToString());
                    string remarks = sale.Rows[0]["remarks"].ToString();
                    Assert.Contains("BHIM UPI", remarks);
                    Assert.Contains("BankRRN:998877", remarks);
                    Assert.Contains("PayerVPA:ann@upi", remarks);
                    Assert.Contains("PayerName:Ann", remarks);
                    AssertInvoiceWritten(till, invoices);
                    // On success the QR panel closes and Panel6 appears with its View PDF button.
                    Assert.False(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                    Assert.True(TestSupport.Get<Panel>(till, "Panel6").Visible);
                    Assert.True(TestSupport.Get<Button>(till, "cmdp6viewpdf").Visible);
                    Assert.DoesNotContain(boxes.Texts, t => t.Contains("Error"));
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        [Theory]
        [InlineData("local", "cmdpanelbhimmanual_Click")]
        [InlineData("brasatix", "cmdpanelbhimupicheck_Click")]
        [InlineData("bonrixkiosk", "Timer2_Tick")]
        public void FailedOrderShowsTheFailPanelAndSavesNothing(string payType, string check)
        {
            using (var gateway = new StandIn("payment-gateway/gateway.py", 8052))
            using (new MessageBoxes())
            {
                try
                {
                    var till = TillWithApple(payType, gateway);
                    string order = PayByUpi(till);
                    // The order is marked failed before any check runs, so one call to the check
                    // must reach the fail state.
                    gateway.Get("control/mark?order=" + order + "&status=failed");
                    TestSupport.Call(till, check);
                    Assert.Equal(0, TestSupport.Rows("select * from sale").Rows.Count);
                    Assert.False(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                    Assert.True(TestSupport.Get<Panel>(till, "Panel6").Visible);
                    // Panel6 appears for both outcomes; the hidden View PDF button and the
                    // "Payment Failed" label are what mark the failure.
                    Assert.False(TestSupport.Get<Button>(till, "cmdp6viewpdf").Visible);
                    Assert.Equal("Payment Failed", TestSupport.Get<Label>(till, "lblreply").Text);
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        // A kiosk that refuses a status check (here a wrong key) sends no data: the payment fails,
        // by the poll and by the manual check alike.
        [Theory]
        [InlineData("Timer2_Tick")]
        [InlineData("cmdpanelbhimmanual_Click")]
        public void KioskRefusalWithoutDataShowsTheFailPanel(string check)
        {
            using (var gateway = new StandIn("payment-gateway/gateway.py", 8052))
            using (var boxes = new MessageBoxes())
            {
                try
                {
                    var till = TillWithApple("bonrixkiosk", gateway);
                    PayByUpi(till);
                    // The key is changed only after the QR was issued, so the order creation
                    // succeeds and only the later status check is refused.
                    Global.f.GKioskkey = "wrong";
                    TestSupport.Call(till, check);
                    // No message box is raised and the poll timer is stopped, so the refusal ends
                    // the payment instead of retrying.
                    Assert.Empty(boxes.Texts);
                    Assert.False(TestSupport.Get<Timer>(till, "Timer2").Enabled);
                    Assert.True(TestSupport.Get<Panel>(till, "Panel6").Visible);
                    Assert.Equal("Payment Failed", TestSupport.Get<Label>(till, "lblreply").Text);
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        // An unreachable gateway is reported; while its box is open the status poll is stopped,
        // and it goes on after.
        [Fact]
        public void UnreachableGatewayIsReportedAndThePollWaitsForTheBox()
        {
            try
            {
                SellEntry till;
                using (var boxes = new MessageBoxes())
                {
                    // With no gateway the first attempt must raise exactly one message box.
                    till = TillWithApple("local", null);
                    PayByUpi(till);
                    Assert.Single(boxes.Texts);
                    // The second attempt is made while the script runs, and the script is disposed
                    // before Timer2_Tick, so the tick below finds nothing listening.
                    using (new StandIn("payment-gateway/gateway.py", 8052))
                    {
                        PayByUpi(till);
                    }
                }
                var timer2 = TestSupport.Get<Timer>(till, "Timer2");
                Assert.True(timer2.Enabled);
                var pollingWhileBoxOpen = new System.Collections.Generic.List<bool>();
                // This 50 ms timer runs on the same UI thread and can tick inside the modal box's
                // message loop, recording whether Timer2 was enabled at that moment and then
                // closing the box.
                using (var watch = new Timer { Interval = 50 })
                {
                    watch.Tick += (s, e) =>
                    {
                        // ToList copies the matching forms first, because closing one changes
                        // Application.OpenForms during the loop.
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            pollingWhileBoxOpen.Add(timer2.Enabled);
                            box.Close();
                        }
                    };
                    watch.Start();
                    TestSupport.Call(till, "Timer2_Tick");
                }
                // Exactly one box was seen, with Timer2 off while it was open; once it closed,
                // Timer2 is enabled again.
                Assert.Equal(new[] { false }, pollingWhileBoxOpen);
                Assert.True(timer2.Enabled);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void StaticVpaQrAndTheManualSuccessAndFailButtons()
        {
            using (new MessageBoxes())
            {
                try
                {
                    var till = TillWithApple("staticvpa", null);
                    // The template's <vpa>, <vpn>, <amount> and <txid> placeholders are filled
                    // from the active VPA row, the bill total and the order id, as the expected
                    // string below shows.
                    DatabaseProvider.insertDataVPA(DateTime.Now, "Main", "shop@bank", "Green Grocer", "upi://pay?pa=<vpa>&pn=<vpn>&am=<amount>&tr=<txid>");
                    // The row is activated directly, because staticvpa payment is refused when no
                    // VPA is active (see RefusedQrClosesThePanel).
                    DatabaseProvider.ExecuteNonQuery("update VPATbl set Active = 'active'");
                    string order = PayByUpi(till);
                    AssertQrShown(till, "upi://pay?pa=shop@bank&pn=Green Grocer&am=126.00&tr=" + order);
                    // Static VPA has nothing to poll, so Timer2 stays off and the cashier settles
                    // the payment with the manual success or fail buttons.
                    Assert.False(TestSupport.Get<Timer>(till, "Timer2").Enabled);

                    TestSupport.Call(till, "cmbpanelbhimfail_Click");
                    Assert.False(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                    Assert.Equal(0, TestSupport.Rows("select * from sale").Rows.Count);

                    PayByUpi(till);
                    int invoices = InvoiceCount();
                    TestSupport.Call(till, "cmdpanelbhimsuccess_Click");
                    var sale = TestSupport.Rows("select * from sale");
                    Assert.Equal(1, sale.Rows.Count);
                    // The saved remarks must record something other than plain Cash for this UPI
                    // sale.
                    Assert.NotEqual("Cash", sale.Rows[0]["remarks"].ToString());
                    AssertInvoiceWritten(till, invoices);
                    Assert.False(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        // A gateway that refuses (no active VPA, a wrong key) closes the QR panel with its message.
        [Theory]
        [InlineData("staticvpa", "does not find any vpa")]
        [InlineData("brasatix", "Invalid api_key")]
        [InlineData("bonrixkiosk", "false")]
        public void RefusedQrClosesThePanel(string payType, string message)
        {
            using (var gateway = new StandIn("payment-gateway/gateway.py", 8052))
            using (var boxes = new MessageBoxes())
            {
                try
                {
                    var till = TillWithApple(payType, gateway);
                    // The keys are made wrong before paying, so the QR request itself is refused;
                    // for staticvpa no VPA row exists, so the refusal comes from the missing VPA
                    // instead.
                    Global.f.GApiKey = Global.f.GKioskkey = "wrong";
                    PayByUpi(till);
                    Assert.Contains(boxes.Texts, t => t.Contains(message));
                    Assert.False(TestSupport.Get<Panel>(till, "Panelbhimupi").Visible);
                    // control/orders stays empty, so no order was issued, and the re-enabled Pay
                    // and OK buttons let the cashier try again.
                    Assert.Empty(gateway.Get("control/orders"));
                    Assert.True(TestSupport.Get<Button>(till, "cmbpanelpayok").Enabled);
                    Assert.True(TestSupport.Get<Button>(till, "cmdpay").Enabled);
                }
                finally
                {
                    MainWindow.Close();
                }
            }
        }

        [Fact]
        public void PaymentGatewayFormSavesThePaymentRowAndActivatesOneVpa()
        {
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    MainWindow.Open();
                    var form = MainWindow.Menu<PaymentGateway>("mnupayment_Click");
                    TestSupport.Get<ComboBox>(form, "cmbpaytype").Text = "bonrixkiosk";
                    TestSupport.Get<TextBox>(form, "txtapiurl").Text = "http://127.0.0.1:8052/pg/";
                    TestSupport.Get<TextBox>(form, "txtkioskapi").Text = "http://127.0.0.1:8052/kiosk/";
                    TestSupport.Get<TextBox>(form, "txtkioskkey").Text = "k1";
                    TestSupport.Call(form, "cmdsave_Click");
                    TestSupport.Get<TextBox>(form, "txtkioskkey").Text = "k2";
                    // Saving twice must update the single payment row rather than add a second
                    // one, and refresh the Global.f values the till reads.
                    TestSupport.Call(form, "cmdsave_Click");

                    var row = TestSupport.Rows("select * from payment");
                    Assert.Equal(1, row.Rows.Count);
                    Assert.Equal("bonrixkiosk", row.Rows[0]["paytype"]);
                    Assert.Equal("k2", row.Rows[0]["kioskkey"]);
                    Assert.Equal("bonrixkiosk", Global.f.GPayType);
                    Assert.Equal("http://127.0.0.1:8052/kiosk/", Global.f.GKioskurl);
                    Assert.Equal("k2", Global.f.GKioskkey);

                    form.Close();
                    // Reopening the form must reload its fields from the saved payment row.
                    form = MainWindow.Menu<PaymentGateway>("mnupayment_Click");
                    Assert.Equal("bonrixkiosk", TestSupport.Get<ComboBox>(form, "cmbpaytype").Text);
                    Assert.Equal("http://127.0.0.1:8052/pg/", TestSupport.Get<TextBox>(form, "txtapiurl").Text);

                    // Two VPA records; a duplicate name is refused.
                    foreach (var name in new[] { "Main", "Second", "Main" })
                    {
                        // Each pass starts a new record; the third pass reuses the name "Main" and
                        // must be refused.
                        TestSupport.Call(form, "cmdvpaadd_Click");
                        TestSupport.Get<TextBox>(form, "txtname").Text = name;
                        TestSupport.Get<TextBox>(form, "txtvpa").Text = name.ToLower() + "@upi";
                        TestSupport.Get<TextBox>(form, "txtvpn").Text = name + " Shop";
                        TestSupport.Get<TextBox>(form, "txtqrstring").Text = "upi://pay?pa=<vpa>&pn=<vpn>&am=<amount>&tr=<txid>";
                        TestSupport.Call(form, "cmdvpasave_Click");
                    }
                    Assert.Contains("Record Already Exist.", boxes.Texts);
                    Assert.Equal("2 Records", TestSupport.Get<Label>(form, "lblcount").Text);
                    // Records saved through the form start out inactive.
                    Assert.Equal(0, TestSupport.Rows("select * from VPATbl where Active = 'active'").Rows.Count);

                    // Pick the first record, edit it, and make it the active one; then the second.
                    var grid = TestSupport.Get<DataGrid>(form, "dgvpa");
                    // DataGridCell takes row then column; clicking the grid loads that row into
                    // the text boxes, so saving under the same name edits the record instead of
                    // hitting the duplicate check.
                    grid.CurrentCell = new DataGridCell(0, 0);
                    TestSupport.Call(form, "dgvpa_Click");
                    Assert.Equal("Main", TestSupport.Get<TextBox>(form, "txtname").Text);
                    TestSupport.Get<TextBox>(form, "txtvpa").Text = "till@bank";
                    TestSupport.Call(form, "cmdvpasave_Click");
                    grid.CurrentCell = new DataGridCell(0, 0);
                    TestSupport.Call(form, "dgvpa_Click");
                    TestSupport.Call(form, "cmdvpaactive_Click");
                    var active = TestSupport.Rows("select Name, VPA from VPATbl where Active = 'active'");
                    Assert.Equal(1, active.Rows.Count);
                    Assert.Equal("Main", active.Rows[0]["Name"]);
                    Assert.Equal("till@bank", active.Rows[0]["VPA"]);

                    grid.CurrentCell = new DataGridCell(1, 0);
                    TestSupport.Call(form, "dgvpa_Click");
                    // Activating the second record must deactivate the first, leaving exactly one
                    // active row and "deactive" on the other.
                    TestSupport.Call(form, "cmdvpaactive_Click");
                    active = TestSupport.Rows("select Name from VPATbl where Active = 'active'");
                    Assert.Equal("Second", Assert.Single(active.Rows.Cast<System.Data.DataRow>())["Name"]);
                    Assert.Equal("deactive", TestSupport.Rows("select Active from VPATbl where Name = 'Main'").Rows[0][0]);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
