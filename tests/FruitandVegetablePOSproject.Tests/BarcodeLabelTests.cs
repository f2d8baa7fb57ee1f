using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// Barcode labels from Purchase Entry: the label viewer for one grid line (column 7) and for the
    /// whole grid (Print), in each layout, and the two barcode PDF buttons.
    /// </summary>
    public class BarcodeLabelTests
    {
        static readonly string NL = Environment.NewLine;

        static PurchaseEntry OpenPurchaseEntry()
        {
            MainWindow.Open();
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '', 'Apple Red', 'no', 120, 100, 'Apple', 5, '0', 1, 1, 38)");
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '', 'Banana Long', 'no', 40, 30, 'Banana', 0, '0', 2, 2, 41)");
            return MainWindow.Menu<PurchaseEntry>("mnupurchaseentry_Click");
        }

        /// <summary>Adds a purchase line as a user does: item code, then quantity and Save on the item panel.</summary>
        static void AddLine(PurchaseEntry form, string code, string qty)
        {
            TestSupport.Get<TextBox>(form, "txtitemcode").Text = code;
            TestSupport.Call(form, "txtitemcode_Leave");
            TestSupport.Get<TextBox>(form, "txtpqty").Text = qty;
            TestSupport.Call(form, "cmdpsave_Click");
        }

        /// <summary>Presses OK on the label panel with the chosen layout; returns the viewer's rows of labels
        /// (each cell a label, its lines joined), or null when no viewer opened.</summary>
        static List<string[]> PrintLabels(PurchaseEntry form, string layout, bool withPrice)
        {
            TestSupport.Get<RadioButton>(form, layout).Checked = true;
            TestSupport.Get<RadioButton>(form, withPrice ? "rbpnameprice" : "rbpname").Checked = true;
            List<string[]> rows = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<frmReportViewer>().FirstOrDefault();
                if (viewer == null)
                {
                    return;
                }
                var grid = TestSupport.Get<DataGridView>(viewer.CrystalReportViewer1, "grid");
                rows = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToList();
                viewer.Close();
            };
            timer.Start();
            try
            {
                TestSupport.Call(form, "cmdOk_Click");
            }
            finally
            {
                timer.Dispose();
            }
            Assert.False(TestSupport.Get<Panel>(form, "Panel2").Visible);
            return rows;
        }

        /// <summary>Rows of <paramref name="perRow"/> cells holding the given labels in turn (empty cells after the last).</summary>
        static List<string[]> Sheet(int perRow, params string[] labels)
        {
            return Enumerable.Range(0, (labels.Length + perRow - 1) / perRow)
                .Select(r => Enumerable.Range(r * perRow, perRow).Select(i => i < labels.Length ? labels[i] : null).ToArray())
                .ToList();
        }

        [Fact]
        public void OneLinePrintsItsQuantityOfLabelsInEachLayout()
        {
            try
            {
                var form = OpenPurchaseEntry();
                AddLine(form, "41", "2");
                AddLine(form, "38", "7");
                var grid = TestSupport.Get<DataGridView>(form, "dgvPurchaseItems");
                Assert.Equal("38", grid.Rows[1].Cells[0].Value.ToString());

                string priced = "Apple" + NL + "38" + NL + "Price : 120.00", named = "Apple" + NL + "38";
                var layouts = new (string layout, bool price, List<string[]> expected)[]
                {
                    ("rb5label", true, Sheet(5, Enumerable.Repeat(priced, 7).ToArray())),
                    ("rb5label", false, Sheet(5, Enumerable.Repeat(named, 7).ToArray())),
                    ("rb3label", true, Sheet(3, Enumerable.Repeat(priced, 7).ToArray())),
                    ("rb3label", false, Sheet(3, Enumerable.Repeat(named, 7).ToArray())),
                    ("rb2label", true, Sheet(2, Enumerable.Repeat(priced, 7).ToArray())),
                    ("rb2label", false, Sheet(2, Enumerable.Repeat(named, 7).ToArray())),
                };
                foreach (var (layout, price, expected) in layouts)
                {
                    TestSupport.Call(form, "dgvPurchaseItems_CellClick", null, new DataGridViewCellEventArgs(7, 1));
                    Assert.True(TestSupport.Get<Panel>(form, "Panel2").Visible);
                    Assert.Equal(expected, PrintLabels(form, layout, price));
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void PrintLabelsEveryGridLineTwoARowOnly()
        {
            try
            {
                var form = OpenPurchaseEntry();
                AddLine(form, "38", "3");
                AddLine(form, "41", "2");
                string apple = "Apple" + NL + "38", banana = "Banana" + NL + "41";
                string applePrice = apple + NL + "Price : 120.00", bananaPrice = banana + NL + "Price : 40.00";

                // The whole grid: each line's quantity in labels, two a row.
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Equal(Sheet(2, applePrice, applePrice, applePrice, bananaPrice, bananaPrice), PrintLabels(form, "rb2label", true));
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Equal(Sheet(2, apple, apple, apple, banana, banana), PrintLabels(form, "rb2label", false));

                // Five or three a row print nothing for the whole grid.
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Null(PrintLabels(form, "rb5label", true));
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Null(PrintLabels(form, "rb3label", false));

                // A line whose item has since been deleted prints no labels; the other lines print theirs.
                DatabaseProvider.ExecuteNonQuery("delete from product where prdid=41");
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Equal(Sheet(2, applePrice, applePrice, applePrice), PrintLabels(form, "rb2label", true));
                TestSupport.Call(form, "dgvPurchaseItems_CellClick", null, new DataGridViewCellEventArgs(7, 1));
                Assert.Null(PrintLabels(form, "rb5label", true));

                // A weighed quantity prints a label for each whole unit, from the grid and from its line.
                AddLine(form, "38", "1.5");
                TestSupport.Call(form, "cmdprint_Click");
                Assert.Equal(Sheet(2, applePrice, applePrice, applePrice, applePrice), PrintLabels(form, "rb2label", true));
                TestSupport.Call(form, "dgvPurchaseItems_CellClick", null, new DataGridViewCellEventArgs(7, 2));
                Assert.Equal(Sheet(2, applePrice), PrintLabels(form, "rb2label", true));
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void BarcodePdfButtonsWriteItem38sLabel()
        {
            try
            {
                var form = OpenPurchaseEntry();
                string dir = Path.Combine(TestSupport.Dir, "Purchase");
                string name = $"5by2dot5_{DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}_";
                foreach (string old in Directory.GetFiles(dir, name + "*.pdf"))
                {
                    File.Delete(old);
                }

                // Each opens its PDF with Process.Start, which fails here (no viewer): its box is closed.
                using (new MessageBoxes())
                {
                    TestSupport.Call(form, "Button1_Click");
                    TestSupport.Call(form, "Button2_Click");
                }

                // Button 1: Code 128 barcode with its code, name and price; button 2: name and the code in the Code 39 font.
                string first = Path.Combine(dir, name + ".pdf"), second = Path.Combine(dir, name + "_1.pdf");
                string text1 = PdfText(first), text2 = PdfText(second);
                Assert.Equal("38Apple120", text1);
                Assert.Equal("Apple38", text2);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        static string PdfText(string path)
        {
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(path))
            {
                return pdf.GetPage(1).Text;
            }
        }
    }
}
