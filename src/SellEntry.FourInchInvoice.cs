/*
 * Lays out a narrow receipt-style PDF invoice for the sale whose id is in myid, and sends one
 * edited grid line to a tray web endpoint. PDF_Papersize4 counts the sale's items to pick a page
 * height. It then reads the store settings, the sale row and the sale's items, and writes the
 * header, an item table, a totals table built through AddSummaryRow, and the footer lines.
 * dgvSellItems_CellValueChanged first recalculates totals, then issues an HTTP GET whose query
 * string carries the edited row and the on-screen totals, and it ignores any failure.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms;

public partial class SellEntry : Form
{
    /// <summary>
    /// Writes the invoice to fname. The page width follows the configured paper size, and the page
    /// height grows with the number of item lines so the whole receipt fits on one page.
    /// </summary>
    private void PDF_Papersize4(string fname)
    {
        int itemCount;
        // If the count query returns no table or no rows, itemCount stays 0 and the short fixed
        // page height is used.
        DataTable countTable = DatabaseProvider.Select("SELECT COUNT(*) FROM saleproduct WHERE sale=" + myid);
        if (countTable != null)
        {
            if (countTable.Rows.Count > 0)
            {
                itemCount = Convert.ToInt32(countTable.Rows[0][0].ToString());
            }
            else
            {
                itemCount = 0;
            }
        }
        else
        {
            itemCount = 0;
        }
        int pageHeight;
        // Worked example: 2 or fewer items give 150 + 300 = 450 points, and 5 items give 250 + 150
        // + 20 * 5 = 500 points, so each item past the threshold adds 20 points.
        if (itemCount <= 2)
        {
            pageHeight = 150 + 300;
        }
        else
        {
            pageHeight = 250 + 150 + 20 * itemCount;
        }
        BaseFont baseFont = BaseFont.CreateFont(BaseFont.TIMES_BOLD, "Cp1252", BaseFont.NOT_EMBEDDED);
        BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, "Cp1252", BaseFont.NOT_EMBEDDED);
        // PrintPaperSize is multiplied by 72 because PDF units are points, 72 to the inch, so a
        // value of 4 gives a 288-point-wide page with 5-point margins on every side.
        Document document = new Document(new Rectangle(Global.f.PrintPaperSize * 72, pageHeight), 5f, 5f, 5f, 5f);
        // FileMode.Create replaces any existing file at fname. The file is released when the
        // method ends, also when the layout below throws.
        using FileStream stream = new FileStream(fname, FileMode.Create);
        // The writer is attached before Open so that everything added to the document is streamed
        // into the file.
        PdfWriter.GetInstance(document, stream);
        document.Open();
        DataTable settingsTable = DatabaseProvider.Select("SELECT * FROM appsetting");
        // Only the first settings row is used, and without one nothing but the empty document is
        // written. Alignment 1 centres a paragraph, 0 puts it on the left and 2 on the right.
        if (settingsTable != null && settingsTable.Rows.Count > 0)
        {
            Paragraph element = new Paragraph(settingsTable.Rows[0]["store_name"].ToString(), new Font(baseFont, 10f))
            {
                Alignment = 1
            };
            document.Add(element);
            element = new Paragraph(settingsTable.Rows[0]["street1"].ToString() + " " + settingsTable.Rows[0]["street2"].ToString() + " " + settingsTable.Rows[0]["suburb"].ToString() + " " + settingsTable.Rows[0]["city"].ToString() + " " + settingsTable.Rows[0]["state"].ToString(), new Font(bf, 10f))
            {
                Alignment = 1
            };
            document.Add(element);
            DataTable saleTable = DatabaseProvider.Select("SELECT * FROM sale WHERE id=" + myid);
            // Everything after the store address depends on the first sale row, so a missing sale
            // leaves only the store header.
            if (saleTable != null && saleTable.Rows.Count > 0)
            {
                // Customer name, mobile and address lines are printed only when their values are
                // not blank.
                if (!string.IsNullOrWhiteSpace(saleTable.Rows[0]["cust_name"].ToString()))
                {
                    element = new Paragraph("Customer Name : " + saleTable.Rows[0]["cust_name"].ToString(), new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                }
                if (!string.IsNullOrWhiteSpace(saleTable.Rows[0]["cust_mobile"].ToString()))
                {
                    element = new Paragraph("Mobile : " + saleTable.Rows[0]["cust_mobile"].ToString(), new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                }
                if (!string.IsNullOrWhiteSpace(saleTable.Rows[0]["custAddress"].ToString()))
                {
                    element = new Paragraph("Address : " + saleTable.Rows[0]["custAddress"], new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                }
                element = new Paragraph("Invoice ID : " + saleTable.Rows[0]["bill_id"].ToString(), new Font(bf, 10f))
                {
                    Alignment = 0
                };
                document.Add(element);
                // Convert.ToDateTime throws on an empty or unparseable payment_date. No catch
                // exists here, so the exception leaves the method, while the using declaration
                // still releases the file.
                element = new Paragraph("Date : " + Convert.ToDateTime(saleTable.Rows[0]["payment_date"].ToString()).ToShortDateString(), new Font(bf, 10f))
                {
                    Alignment = 0
                };
                document.Add(element);
                element = new Paragraph(new string('-', 80), new Font(bf, 10f))
                {
                    Alignment = 1
                };
                document.Add(element);
                // Relative widths 86:40:40:40 are spread over the locked total width. On a 4-inch
                // paper that is 278 points, giving the Item column about 116 points and each other
                // column about 54 points.
                PdfPTable pdfPTable = new PdfPTable(4);
                float[] widths = new float[4] { 86f, 40f, 40f, 40f };
                pdfPTable.SetWidths(widths);
                pdfPTable.WidthPercentage = 100f;
                // Subtracting 10 accounts for the two 5-point side margins. With LockedWidth set,
                // this TotalWidth rather than the percentage decides the table width.
                pdfPTable.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                pdfPTable.LockedWidth = true;
                // Style 1 requests bold, on top of the already bold Times base font used for the
                // headings.
                PdfPCell cell = new PdfPCell(new Phrase("Item", new Font(baseFont, 10f, 1)))
                {
                    HorizontalAlignment = 1,
                    Border = 0
                };
                pdfPTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Qty", new Font(baseFont, 10f, 1)))
                {
                    HorizontalAlignment = 1,
                    Border = 0
                };
                pdfPTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Rate", new Font(baseFont, 10f, 1)))
                {
                    HorizontalAlignment = 1,
                    Border = 0
                };
                pdfPTable.AddCell(cell);
                cell = new PdfPCell(new Phrase("Total", new Font(baseFont, 10f, 1)))
                {
                    HorizontalAlignment = 1,
                    Border = 0
                };
                pdfPTable.AddCell(cell);
                document.Add(pdfPTable);
                element = new Paragraph(new string('-', 80), new Font(bf, 10f))
                {
                    Alignment = 1
                };
                document.Add(element);
                // Item lines go into a second table with the same widths so that a dashed
                // separator can sit between the headings and the items.
                pdfPTable = new PdfPTable(4);
                pdfPTable.SetWidths(widths);
                pdfPTable.WidthPercentage = 100f;
                pdfPTable.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                pdfPTable.LockedWidth = true;
                // Ordering by id lists the items in the order their rows were stored.
                DataTable itemsTable = DatabaseProvider.Select("SELECT * FROM saleproduct WHERE sale=" + myid + " ORDER BY id");
                if (itemsTable != null)
                {
                    for (int i = 0; i < itemsTable.Rows.Count; i++)
                    {
                        // The name and extrainfo are joined with a space, so an empty extrainfo
                        // leaves a trailing space.
                        cell = new PdfPCell(new Phrase(itemsTable.Rows[i]["item_name"].ToString() + " " + itemsTable.Rows[i]["extrainfo"].ToString(), new Font(bf, 10f)))
                        {
                            HorizontalAlignment = 1,
                            Border = 0
                        };
                        pdfPTable.AddCell(cell);
                        cell = new PdfPCell(new Phrase(string.Format("{0:0.00} {1}", Convert.ToDouble(itemsTable.Rows[i]["item_qty"].ToString()), itemsTable.Rows[i]["baseunitname"].ToString()), new Font(bf, 10f)))
                        {
                            HorizontalAlignment = 1,
                            Border = 0
                        };
                        pdfPTable.AddCell(cell);
                        cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDouble(itemsTable.Rows[i]["item_price"].ToString())), new Font(bf, 10f)))
                        {
                            HorizontalAlignment = 1,
                            Border = 0
                        };
                        pdfPTable.AddCell(cell);
                        cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDouble(itemsTable.Rows[i]["item_ttl_price"].ToString())), new Font(bf, 10f)))
                        {
                            HorizontalAlignment = 1,
                            Border = 0
                        };
                        pdfPTable.AddCell(cell);
                    }
                }
                document.Add(pdfPTable);
                element = new Paragraph(new string('-', 80), new Font(bf, 10f))
                {
                    Alignment = 1
                };
                document.Add(element);
                // SetWidths is not called here, so the four columns are equal. Each AddSummaryRow
                // fills exactly one row of 1 + 2 + 1 cells.
                pdfPTable = new PdfPTable(4);
                pdfPTable.WidthPercentage = 100f;
                pdfPTable.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                pdfPTable.LockedWidth = true;
                AddSummaryRow(pdfPTable, "", "Sub Total", saleTable.Rows[0]["sub_total"].ToString(), bf);
                AddSummaryRow(pdfPTable, "", "Tax", saleTable.Rows[0]["tax_total"].ToString(), bf);
                AddSummaryRow(pdfPTable, "", "Discount", saleTable.Rows[0]["discount_total"].ToString(), bf);
                AddSummaryRow(pdfPTable, "", "Delivery Charge", saleTable.Rows[0]["deliverycharge"].ToString(), bf);
                AddSummaryRow(pdfPTable, "", "Total", saleTable.Rows[0]["grand_total"].ToString(), bf);
                document.Add(pdfPTable);
                element = new Paragraph(new string('-', 80), new Font(bf, 10f))
                {
                    Alignment = 1
                };
                document.Add(element);
                // The sale's remarks field is what appears as the payment line.
                element = new Paragraph("Payment : " + saleTable.Rows[0]["remarks"].ToString(), new Font(bf, 10f))
                {
                    Alignment = 0
                };
                document.Add(element);
                if (!string.IsNullOrWhiteSpace(settingsTable.Rows[0]["termscondition"].ToString()))
                {
                    element = new Paragraph("TERMS & CONDITIONS", new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                    element = new Paragraph(settingsTable.Rows[0]["termscondition"].ToString(), new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                }
                // Blank paragraphs act as vertical spacers between the footer blocks.
                document.Add(new Paragraph(" "));
                if (!string.IsNullOrWhiteSpace(settingsTable.Rows[0]["bottomtagline"].ToString()))
                {
                    element = new Paragraph(settingsTable.Rows[0]["bottomtagline"].ToString(), new Font(bf, 10f))
                    {
                        Alignment = 0
                    };
                    document.Add(element);
                }
                document.Add(new Paragraph(" "));
                if (!string.IsNullOrWhiteSpace(settingsTable.Rows[0]["thanksline"].ToString()))
                {
                    element = new Paragraph(settingsTable.Rows[0]["thanksline"].ToString(), new Font(bf, 10f))
                    {
                        Alignment = 1
                    };
                    document.Add(element);
                }
            }
        }
        // Close completes the PDF. The stream itself is disposed afterwards, when the using
        // declaration goes out of scope.
        document.Close();
        document = null;
    }

    /// <summary>
    /// Adds one four-column row: the prefix in the first column, the label spanning the middle two,
    /// and the value right-aligned with two decimals, so "12.5" is shown as "12.50".
    /// </summary>
    private void AddSummaryRow(PdfPTable table, string prefix, string label, string value, BaseFont bf1)
    {
        PdfPCell cell = new PdfPCell(new Phrase(prefix, new Font(bf1, 10f)))
        {
            Border = 0,
            HorizontalAlignment = 1
        };
        table.AddCell(cell);
        cell = new PdfPCell(new Phrase(label, new Font(bf1, 10f)))
        {
            Border = 0,
            HorizontalAlignment = 0,
            Colspan = 2
        };
        table.AddCell(cell);
        cell = new PdfPCell(new Phrase($"{Convert.ToDouble(value):0.00}", new Font(bf1, 10f)))
        {
            Border = 0,
            HorizontalAlignment = 2
        };
        table.AddCell(cell);
    }

    /// <summary>
    /// Sends the edited line to the tray endpoint only when column 3 changed and the grid has more
    /// than one row. The tray must also be active, set to one-item mode and given a non-blank URL.
    /// </summary>
    private void dgvSellItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            if (dgvSellItems.Rows.Count <= 1 || e.ColumnIndex != 3 || !Global.f.trayActive || !Global.f.trayOneItem || string.IsNullOrWhiteSpace(Global.f.trayUrl))
            {
                return;
            }
            // Runs before the label texts are read below, so any totals it refreshes are the ones
            // sent.
            CalculateTotal();
            // The bill id sent is the next number FindNextNo reports for "sale", not an id read
            // from a stored sale.
            string billId = DatabaseProvider.FindNextNo("sale").ToString();
            // Each <name> placeholder in the template is replaced, case-insensitively, with a
            // URL-encoded value. No placeholder matches inside a longer one, because "<total>"
            // needs the ">" right after "total". Encoding also turns "<" and ">" into escapes, so
            // a substituted value cannot form a later placeholder. The <img> placeholder is always
            // emptied. The cells used are 0 name, 1 price, 2 quantity, 3 line total, 7 code, 11
            // base unit, 12 tax rate, 14 discount and 15 tax.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "singleitem?itemname=<itemname>&itemcode=<itemcode>&qty=<qty>&price=<price>&total=<total>&grandtotal=<grandtotal>&discount=<discount>&totaldiscount=<totaldiscount>&img=<img>&tax=<tax>&taxrate=<taxrate>&billid=<billid>&subtotal=<subtotal>&totaltax=<totaltax>&baseunit=<baseunit>", "<itemname>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[0].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<img>", "", RegexOptions.IgnoreCase), "<itemcode>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[7].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<qty>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[2].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<price>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[1].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<total>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[3].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<discount>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[14].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<tax>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[15].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<baseunit>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[11].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<taxrate>", HttpUtility.UrlEncode(dgvSellItems.Rows[e.RowIndex].Cells[12].Value.ToString().Trim()), RegexOptions.IgnoreCase), "<billid>", HttpUtility.UrlEncode(billId), RegexOptions.IgnoreCase), "<subtotal>", HttpUtility.UrlEncode(lblsubtotal.Text.ToString()), RegexOptions.IgnoreCase), "<grandtotal>", HttpUtility.UrlEncode(lbltotal.Text.ToString()), RegexOptions.IgnoreCase), "<totaldiscount>", HttpUtility.UrlEncode(lbldiscount.Text.ToString()), RegexOptions.IgnoreCase), "<totaltax>", HttpUtility.UrlEncode(lbltax.Text.ToString()), RegexOptions.IgnoreCase));
            request.Method = "GET";
            request.Accept = "application/json";
            // GetResponse blocks until the endpoint replies. The body is read to the end and
            // discarded, and any exception, including an error HTTP status or a null cell value
            // above, is swallowed by the empty catch.
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse())
            {
                using StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream());
                streamReader.ReadToEnd();
            }
        }
        catch
        {
        }
    }

    private void dgvSellItems_CellLeave(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void dgvSellItems_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposes the form's component container only on an explicit dispose, then always lets the
    /// base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
