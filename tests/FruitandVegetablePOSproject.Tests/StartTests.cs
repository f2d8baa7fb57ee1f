using System;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>The start, and the main window's menus and styles.</summary>
    public class StartTests
    {
        [Fact]
        public void StartOpensTheTillAndLoadsSettings()
        {
            TestSupport.FreshDatabase();
            // Values set here so the checks below show Start read them from the row.
            DatabaseProvider.ExecuteNonQuery("update settings set rstyleid=2, lstyleid=2, receiptsize=4");
            // The payment row's first value becomes GPayType and its last GKioskPosname.
            DatabaseProvider.ExecuteNonQuery("insert into payment values ('local','http://127.0.0.1:1/','key','mer','pos','http://127.0.0.1:2/','kkey','user','till')");
            var main = Program.Start();
            try
            {
                // Xvfb has no window manager to report the state once shown.
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                main.Show();
                Application.DoEvents();
                Assert.True(main.IsMdiContainer);
                // Start opens the till as a child of the main window.
                Assert.Contains(Global.MSellEntry, main.MdiChildren);
                Assert.Equal(2, Global.f.MyRStyleId);
                Assert.Equal(2, Global.f.MyLStyleId);
                Assert.Equal(4, Global.f.PrintPaperSize);
                Assert.Equal("local", Global.f.GPayType);
                Assert.Equal("till", Global.f.GKioskPosname);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsScreenOnce()
        {
            // Each menu item's name is paired with the screen it must open; a new menu item needs
            // an entry here.
            var screens = new (string item, Type screen)[]
            {
                ("mnucategory", typeof(CategoryMaster)), ("mnuproduct", typeof(ProductMaster)),
                ("mnucustomer", typeof(CustomerMaster)), ("mnuvendor", typeof(VendorMaster)),
                ("mnubaseunit", typeof(BaseUnitMaster)), ("mnuarea", typeof(AreaMaster)),
                ("mnupincode", typeof(PincodeMaster)), ("mnuappsetting", typeof(ApplicationSetting)),
                ("mnuprintcom", typeof(PrintComSetting)), ("mnudatabasesetting", typeof(ManageDatabase)),
                ("mnudeletedata", typeof(DeleteData)), ("displaySettingToolStripMenuItem", typeof(TraySetting)),
                ("mnupayment", typeof(PaymentGateway)), ("mnusellentry", typeof(SellEntry)),
                ("mnueditprice", typeof(EditPrice)), ("mnuitemseq", typeof(ItemSequence)),
                ("mnupurchaseentry", typeof(PurchaseEntry)), ("mnuopeningstock", typeof(OpeningStock)),
                ("mnustockadjust", typeof(StockAdjustment)), ("mnureceipt", typeof(Receipt)),
                ("mnusellreport", typeof(SellDisplay)), ("mnupurchasedisplay", typeof(PurchaseDisplay)),
                ("mnuladgerreport", typeof(LadgerReport)), ("mnucustbal", typeof(CustBalanceLedger)),
                ("mnusalessummary", typeof(SalesSummary)), ("mnusalesbydate", typeof(SalesByDate)),
                ("mnutodatcatsale", typeof(TodaySaleByCat)), ("mnutodayprodsale", typeof(TodaySaleByProd)),
                ("mnusalebycat", typeof(SalesByCategories)), ("mnusalebyprod", typeof(SalesByProducts)),
                ("mnusalebycust", typeof(SaleByCust)),
            };
            var main = MainWindow.Open();
            try
            {
                // Boxes that some screens raise while opening are caught so the loop does not stop
                // on them.
                using (new MessageBoxes())
                {
                    foreach (var (item, screen) in screens)
                    {
                        var menu = TestSupport.Get<ToolStripMenuItem>(main, item);
                        menu.PerformClick();
                        Application.DoEvents();
                        // Disposed forms are left out so a screen that closed itself is not
                        // counted.
                        var opened = main.MdiChildren.Where(f => f.GetType() == screen && !f.IsDisposed).ToList();
                        Assert.True(opened.Count == 1, item);
                        // A second click must bring back the same instance, neither opening
                        // another nor replacing it.
                        menu.PerformClick();
                        Application.DoEvents();
                        Assert.Equal(opened, main.MdiChildren.Where(f => f.GetType() == screen && !f.IsDisposed).ToList());
                    }
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void StylesAreStoredAndRestyleTheTillAndPurchaseScreens()
        {
            var main = MainWindow.Open();
            try
            {
                DatabaseProvider.CategoryInsert("Fruit", 1);
                DatabaseProvider.ExecuteNonQuery(TestSupport.AppleRow);
                DatabaseProvider.ExecuteNonQuery("update product set prdimage = '\\Images\\No Image.jpg'");
                Global.f.MSCatName = "Fruit";
                var purchase = MainWindow.Menu<PurchaseEntry>("mnupurchaseentry_Click");
                var till = Global.MSellEntry;
                // Row styles 3, 2 and 1 give tiles 100, 150 and 200 wide. Going from 3 to 1
                // changes the size on every click, so a size left over from the previous style
                // fails.
                foreach (var (item, style, size) in new[] { ("mnustyle3", 3, 100), ("mnustyle2", 2, 150), ("mnustyle1", 1, 200) })
                {
                    TestSupport.Get<ToolStripMenuItem>(main, item).PerformClick();
                    // The choice is stored in settings, not only applied.
                    Assert.Equal(style.ToString(), TestSupport.Rows("select rstyleid from settings").Rows[0][0].ToString());
                    Assert.Equal(size, TestSupport.Get<Panel>(till, "PanelItems").Controls[0].Width);
                    var tiles = TestSupport.Get<Panel>(purchase, "PanelItems").Controls;
                    Assert.Equal(size, tiles[tiles.Count - 1].Width);
                    Assert.True(TestSupport.Get<ToolStripMenuItem>(main, item).Checked);
                }
                // List styles 2 and 1 set the grid background to AliceBlue and LightCyan on both
                // screens.
                foreach (var (item, style, back) in new[] { ("mnustylel2", 2, System.Drawing.Color.AliceBlue), ("mnustylel1", 1, System.Drawing.Color.LightCyan) })
                {
                    TestSupport.Get<ToolStripMenuItem>(main, item).PerformClick();
                    Assert.Equal(style.ToString(), TestSupport.Rows("select lstyleid from settings").Rows[0][0].ToString());
                    Assert.Equal(back, TestSupport.Get<DataGridView>(till, "dgvSellItems").DefaultCellStyle.BackColor);
                    Assert.Equal(back, TestSupport.Get<DataGridView>(purchase, "dgvPurchaseItems").DefaultCellStyle.BackColor);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
