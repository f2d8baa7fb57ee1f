/*
 * Checks each date-range report form against three seeded sales. SeedSales writes the settings row
 * and the sale and saleproduct rows directly through DatabaseProvider. Each test opens the main
 * window, opens its report through a menu handler, then uses Show to set the two date pickers, run
 * the search handler and read the grid back as strings; Totals reads the four total labels. The
 * expected figures are sums over only the sales whose dates fall in the chosen range. Every test
 * closes the main window in finally, so its windows are shut even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using MiniExcelLibs;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// The date-range reports, each opened from the main window's Reports menu over sales written
    /// as SellEntry.SaveInvoice writes them on two dates (5 and 20 March 2024).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// The two dates are far enough apart that ranges such as 6–31 March or 1–19 March take
        /// exactly one of them.
        /// </summary>
        const string D1 = "2024-03-05", D2 = "2024-03-20";

        /// <summary>Sale 1 (D1, Asha): 2 Apple. Sale 2 (D2, Bala): 1 Apple, 3 Carrot. Sale 3 (D2, Asha): 1 Carrot.</summary>
        static void SeedSales()
        {
            // The "Rs" passed here is the prefix every expected money cell carries, as in "Rs
            // 52.50".
            DatabaseProvider.AppsettingInsertUpdate("", "", "", "Rs", "", "", "", "Shop", "", "", "", "1", "", "", "", "", "1");
            // After the customer come discount, total, subtotal, tax and delivery. Each total
            // equals subtotal plus tax plus delivery less discount: sale 2 is 80 + 2.5 + 10 − 1 =
            // 91.5, and sale 1 is 100 + 5 = 105.
            Sale(1, D1, "Asha", 0, 105, 100, 5, 0, ("Fruits", "Apple", 2, 100, 5, 0));
            Sale(2, D2, "Bala", 1, 91.5, 80, 2.5, 10, ("Fruits", "Apple", 1, 50, 2.5, 0), ("Vegetables", "Carrot", 3, 30, 0, 1));
            Sale(3, D2, "Asha", 0, 10, 10, 0, 0, ("Vegetables", "Carrot", 1, 10, 0, 0));
        }

        /// <summary>
        /// Each item tuple carries the line's total price for its quantity, not a unit price.
        /// </summary>
        static void Sale(int id, string date, string cust, double disc, double total, double sub, double tax, double delivery,
            params (string cat, string name, double qty, double price, double tax, double disc)[] items)
        {
            // The values bind by position to the sale table's columns, so their order must follow
            // that table's layout. Both id columns get the same id.
            DatabaseProvider.ExecuteNonQuery("INSERT INTO sale VALUES (@discount, @total, @date, @subtotal, @tax, @delivery, @id1, @id2, @mobile, @area, @pincode, @invname, 'No', @custname, @ordertype, @remark)",
                new Dictionary<string, object> { { "@discount", disc }, { "@total", total }, { "@date", date }, { "@subtotal", sub }, { "@tax", tax },
                    { "@delivery", delivery }, { "@id1", id }, { "@id2", id }, { "@mobile", "" }, { "@area", "" }, { "@pincode", "" },
                    { "@invname", "Invoice" + id }, { "@custname", cust }, { "@ordertype", "Counter" }, { "@remark", "Cash" } });
            foreach (var it in items)
            {
                // The unit and main price are stored as price divided by quantity (sale 2's
                // Carrot: 30 / 3 = 10). saleid ties the line to the sale row inserted above.
                DatabaseProvider.ExecuteNonQuery("INSERT INTO saleproduct VALUES (@catid, @lngname, @unit, @code, @catname, @srtname, @uprice, @qty, @discamt, @taxamt, @tprice, @mainprice, @saleid, @prodid, @extra)",
                    new Dictionary<string, object> { { "@catid", 1 }, { "@lngname", it.name }, { "@unit", "Kg" }, { "@code", 1 }, { "@catname", it.cat },
                        { "@srtname", it.name }, { "@uprice", it.price / it.qty }, { "@qty", it.qty }, { "@discamt", it.disc }, { "@taxamt", it.tax },
                        { "@tprice", it.price }, { "@mainprice", it.price / it.qty }, { "@saleid", id }, { "@prodid", DatabaseProvider.FindNextNo("saleproduct") }, { "@extra", "" } });
            }
        }

        /// <summary>Sets the range, clicks Show and returns the grid's rows as text.</summary>
        static List<string[]> Show(Form form, string from, string to, string grid = "dgvsales")
        {
            // Both pickers are set before the search handler is called, so the grid is built over
            // this range.
            TestSupport.Get<DateTimePicker>(form, "dtpdatefrom").Value = DateTime.Parse(from);
            TestSupport.Get<DateTimePicker>(form, "dtpdateto").Value = DateTime.Parse(to);
            TestSupport.Call(form, "cmdsearch_Click");
            // Each row becomes an array of its cells' values as text, with empty cells kept as
            // null, so tests can compare whole rows column by column.
            return TestSupport.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()).ToArray()).ToList();
        }

        static string[] Totals(Form form)
        {
            // The labels are read as subtotal, tax, discount and grand total, the order the tests'
            // expected arrays use.
            return new[] { "lblsubtotal", "lbltaxtotal", "lbldisctotal", "lblgrandtotal" }.Select(n => TestSupport.Get<Label>(form, n).Text).ToArray();
        }

        [Fact]
        public void SalesByCategoriesGroupsTheRangesItems()
        {
            // MainWindow.Close sits in finally so the windows this test opens are closed even when
            // an assertion fails.
            try
            {
                MainWindow.Open();
                SeedSales();
                var form = MainWindow.Menu<SalesByCategories>("mnusalebycat_Click");
                // The range starts after D1, so only sales 2 and 3 count. Fruits is sale 2's
                // Apple: 50 plus 2.50 tax = 52.50. Vegetables is Carrot: 30 + 10 = 40, with its
                // 1.00 discount in a column of its own.
                var rows = Show(form, "2024-03-06", "2024-03-31");
                Assert.Equal(new[] { "Fruits", "Rs 52.50", "Rs 50.00", "Rs 2.50", "Rs 0.00" }, rows[0]);
                Assert.Equal(new[] { "Vegetables", "Rs 40.00", "Rs 40.00", "Rs 0.00", "Rs 1.00" }, rows[1]);
                Assert.Equal(2, rows.Count);
                // The label totals follow the two sale rows: subtotal 80 + 10 = 90, tax 2.50,
                // discount 1, and grand total 91.50 + 10 = 101.50.
                Assert.Equal(new[] { "90.00", "2.50", "1.00", "101.50" }, Totals(form));
            }
            finally { MainWindow.Close(); }
        }

        [Fact]
        public void SalesByProductsSumsEachItemsQuantity()
        {
            try
            {
                MainWindow.Open();
                SeedSales();
                var form = MainWindow.Menu<SalesByProducts>("mnusalebyprod_Click");
                // Only D2 is in range. Carrot's quantity is 3 from sale 2 plus 1 from sale 3 = 4,
                // and Apple's is 1 from sale 2, since sale 1's 2 Apple falls outside.
                var rows = Show(form, D2, D2);
                Assert.Equal(new[] { "Apple", "1", "Fruits", "Rs 52.50", "Rs 50.00", "Rs 2.50", "Rs 0.00" }, rows[0]);
                Assert.Equal(new[] { "Carrot", "4", "Vegetables", "Rs 40.00", "Rs 40.00", "Rs 0.00", "Rs 1.00" }, rows[1]);
                Assert.Equal(2, rows.Count);
                Assert.Equal("101.50", Totals(form)[3]);
            }
            finally { MainWindow.Close(); }
        }

        [Fact]
        public void SalesByDateShowsOneLinePerDayAndExports()
        {
            // The export writes to the desktop folder, so the folder is created first in case the
            // test machine lacks one.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            // path stays null until an export is found, so finally deletes a file only when one
            // was made.
            string path = null;
            try
            {
                MainWindow.Open();
                SeedSales();
                var form = MainWindow.Menu<SalesByDate>("mnusalesbydate_Click");
                // 1–19 March holds only sale 1, so one line for D1 is expected, with one bill and
                // sale 1's own figures.
                var rows = Show(form, "2024-03-01", "2024-03-19");
                Assert.Equal(new[] { D1, "1", "Rs 100.00", "Rs 5.00", "Rs 0.00", "Rs 0.00", "Rs 105.00" }, Assert.Single(rows));
                Assert.Equal(new[] { "100.00", "5.00", "0.00", "105.00" }, Totals(form));

                // Files already matching the pattern are listed first, so the new export is the
                // only file in the difference.
                var before = Directory.GetFiles(desktop, "SalesByDate*.xlsx");
                // The boxes object gathers the texts of message boxes shown while it lives, which
                // lets the export's confirmation be checked.
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdexcel_Click");
                    path = Directory.GetFiles(desktop, "SalesByDate*.xlsx").Except(before).Single();
                    Assert.Contains("Excel exported to: " + path, boxes.Texts);
                }
                // With the header flag true, MiniExcel.Query turns each row after the first into a
                // dictionary keyed by the header cells.
                var sheet = MiniExcel.Query(path, true).Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(D1, sheet[0]["Date"]);
                Assert.Equal("Rs 105.00", sheet[0]["Grand Total"]);
                // The grand-total line is read from the fifth data row, with its figure under the
                // Bills heading; 105.00 is sale 1's total.
                Assert.Equal("Sales Grand Total", sheet[4]["Date"]);
                Assert.Equal("105.00", sheet[4]["Bills"]);
            }
            finally
            {
                MainWindow.Close();
                if (path != null) File.Delete(path);
            }
        }

        [Fact]
        public void SaleByCustTotalsEachCustomersBills()
        {
            try
            {
                MainWindow.Open();
                SeedSales();
                var form = MainWindow.Menu<SaleByCust>("mnusalebycust_Click");
                // From D2 on, Asha has only sale 3 (10.00) and Bala only sale 2, so each shows one
                // bill. Bala's 2.50 tax, 1.00 discount and 91.50 total are sale 2's figures.
                var rows = Show(form, D2, "2024-04-30");
                Assert.Equal(new[] { "Asha", "1", "Rs 10.00", "Rs 0.00", "Rs 0.00", "Rs 10.00" }, rows[0]);
                Assert.Equal(new[] { "Bala", "1", "Rs 80.00", "Rs 2.50", "Rs 1.00", "Rs 91.50" }, rows[1]);
                Assert.Equal(2, rows.Count);
            }
            finally { MainWindow.Close(); }
        }

        [Fact]
        public void SalesSummaryTotalsTheRange()
        {
            try
            {
                MainWindow.Open();
                SeedSales();
                var form = MainWindow.Menu<SalesSummary>("mnusalessummary_Click");
                // 10–20 March again takes sales 2 and 3. The second column lists subtotal 90, tax
                // 2.50, discount 1, delivery 10, total 101.50 and bill count 2, in that order.
                var rows = Show(form, "2024-03-10", D2);
                Assert.Equal(new[] { "Rs 90.00", "Rs 2.50", "Rs 1.00", "Rs 10.00", "Rs 101.50", "2" }, rows.Select(r => r[1]).ToArray());
                Assert.Equal("Number of Bills", rows[5][0]);
            }
            finally { MainWindow.Close(); }
        }

        [Fact]
        public void LadgerReportShowsTheChosenItemsRowsInTheRange()
        {
            try
            {
                MainWindow.Open();
                // This unit row supplies the "Kg" cell in the expected ledger row.
                DatabaseProvider.BaseUnitInsert("Kg", 1);
                DatabaseProvider.CreateLedgerEntry(1, "Apple", 10, "Opening", 1, "", "Plus");
                // When this runs, only the opening Apple entry exists, so it alone moves to 5
                // March. The two later entries keep the date CreateLedgerEntry gives them.
                DatabaseProvider.ExecuteNonQuery("update ladger set ladger_date='2024-03-05'");
                DatabaseProvider.CreateLedgerEntry(1, "Apple", 3, "Sale", 1, "7", "Minus");
                DatabaseProvider.CreateLedgerEntry(2, "Carrot", 4, "Opening", 1, "", "Plus");
                var form = MainWindow.Menu<LadgerReport>("mnuladgerreport_Click");
                var items = TestSupport.Get<ComboBox>(form, "cmbitem");
                // The item list holds each item that has ledger entries.
                Assert.Equal(new[] { "Apple", "Carrot" }, items.Items.Cast<string>());
                items.SelectedItem = "Apple";
                // The range ends on D1 and only Apple is chosen, so the single expected row is
                // Apple's opening entry of 10. Apple's Sale entry and Carrot's entry are left out.
                var rows = Show(form, "2024-03-01", D1, "dgvladger");
                Assert.Equal(new[] { D1, "Opening", "", "10.0", "0.0", "Kg", "0.0", "10.0" }, Assert.Single(rows));
            }
            finally { MainWindow.Close(); }
        }
    }
}
