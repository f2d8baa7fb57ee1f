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
        readonly Process process;
        public readonly int Port;
        public string Url => "http://127.0.0.1:" + Port + "/";

        public StandIn(string script, int port)
        {
            string dir = TestSupport.Dir;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "customer-display")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", script) + "\" --port " + port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line = null;
            var read = process.StandardOutput.ReadLineAsync();
            if (read.Wait(10000))
            {
                line = read.Result;
            }
            Assert.True(line != null && line.StartsWith("listening on"), "stand-in did not start: " + script);
            Port = int.Parse(line.Substring(line.LastIndexOf(':') + 1));
        }

        public JToken Get(string pathAndQuery)
        {
            using (var web = new WebClient())
            {
                return JToken.Parse(web.DownloadString(Url + pathAndQuery));
            }
        }

        public void Dispose()
        {
            try { process.Kill(); process.WaitForExit(5000); } catch { }
            process.Dispose();
        }
    }

    public class UpiPaymentTests
    {
        static T Field<T>(object form, string name) => TestSupport.Get<T>(form, name);

        [Fact]
        public void PaymentGatewayFormSavesThePaymentRowAndActivatesOneVpa()
        {
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    MainWindow.Open();
                    var form = MainWindow.Menu<PaymentGateway>("mnupayment_Click");
                    Field<ComboBox>(form, "cmbpaytype").Text = "bonrixkiosk";
                    Field<TextBox>(form, "txtapiurl").Text = "http://127.0.0.1:8052/pg/";
                    Field<TextBox>(form, "txtkioskapi").Text = "http://127.0.0.1:8052/kiosk/";
                    Field<TextBox>(form, "txtkioskkey").Text = "k1";
                    TestSupport.Call(form, "cmdsave_Click");
                    Field<TextBox>(form, "txtkioskkey").Text = "k2";
                    TestSupport.Call(form, "cmdsave_Click");

                    var row = TestSupport.Rows("select * from payment");
                    Assert.Equal(1, row.Rows.Count);
                    Assert.Equal("bonrixkiosk", row.Rows[0]["paytype"]);
                    Assert.Equal("k2", row.Rows[0]["kioskkey"]);
                    Assert.Equal("bonrixkiosk", Global.f.GPayType);
                    Assert.Equal("http://127.0.0.1:8052/kiosk/", Global.f.GKioskurl);
                    Assert.Equal("k2", Global.f.GKioskkey);

                    form.Close();
                    form = MainWindow.Menu<PaymentGateway>("mnupayment_Click");
                    Assert.Equal("bonrixkiosk", Field<ComboBox>(form, "cmbpaytype").Text);
                    Assert.Equal("http://127.0.0.1:8052/pg/", Field<TextBox>(form, "txtapiurl").Text);

                    // Two VPA records; a duplicate name is refused.
                    foreach (var name in new[] { "Main", "Second", "Main" })
                    {
                        TestSupport.Call(form, "cmdvpaadd_Click");
                        Field<TextBox>(form, "txtname").Text = name;
                        Field<TextBox>(form, "txtvpa").Text = name.ToLower() + "@upi";
                        Field<TextBox>(form, "txtvpn").Text = name + " Shop";
                        Field<TextBox>(form, "txtqrstring").Text = "upi://pay?pa=<vpa>&pn=<vpn>&am=<amount>&tr=<txid>";
                        TestSupport.Call(form, "cmdvpasave_Click");
                    }
                    Assert.Contains("Record Already Exist.", boxes.Texts);
                    Assert.Equal("2 Records", Field<Label>(form, "lblcount").Text);
                    Assert.Equal(0, TestSupport.Rows("select * from VPATbl where Active = 'active'").Rows.Count);

                    // Pick the first record, edit it, and make it the active one; then the second.
                    var grid = Field<DataGrid>(form, "dgvpa");
                    grid.CurrentCell = new DataGridCell(0, 0);
                    TestSupport.Call(form, "dgvpa_Click");
                    Assert.Equal("Main", Field<TextBox>(form, "txtname").Text);
                    Field<TextBox>(form, "txtvpa").Text = "till@bank";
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
