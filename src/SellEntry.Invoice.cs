/*
 * Builds a sale receipt as a PDF and then prints, forwards or opens it, depending on settings in
 * Global.f. CreatePDF picks a free file name in the Invoice folder beside the executable and
 * stores the full path in the fname field. It passes that path to a layout method chosen by
 * Global.f.PrintPaperSize, which reads the store settings, the sale header and its line items from
 * the database by the myid field and writes the page. Once the file exists, CreatePDF may send it
 * to the shell print verb, post the on-screen sale as JSON to a tray print service, and offer to
 * open it. Both layouts shown treat PrintPaperSize as a page width in inches.
 */
using FruitandVegetablePOSproject.Models;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Runs the receipt flow for the sale in myid, in a fixed order: name the file, write it,
        /// shell print, tray post, open prompt. The outer try covers naming, layout and shell
        /// printing. Any exception there shows under "Error in CreatePDF" and ends the method, so
        /// the tray post and the open prompt are skipped too.
        /// </summary>
        private void CreatePDF()
        {
            try
            {
                int i = 1;
                BaseFont fz = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
                BaseFont f4 = BaseFont.CreateFont("Times-Roman", "Cp1252", false);
                // Day and month are not zero-padded. With myid 42 on the 5th of March, the name is
                // "Sale Invoice_42_5-3-" followed by the four-digit year.
                fname = "Sale Invoice_" + myid + "_" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                string baseName = fname;
                FileInfo f = new FileInfo(Path.Combine(Application.StartupPath, "Invoice", fname + ".pdf"));
                // Loop until a free name turns up. The first clash adds "_1", then "_2" and so on,
                // always built from baseName, so an earlier receipt for the same sale
                // on the same day is never overwritten.
                while (f.Exists)
                {
                    fname = baseName + "_" + i;
                    i++;
                    f = new FileInfo(Path.Combine(Application.StartupPath, "Invoice", fname + ".pdf"));
                }
                // From here the field fname holds the full path, not the bare name. The layout,
                // the print verb and the open prompt all use this path.
                fname = Path.Combine(Application.StartupPath, "Invoice", fname + ".pdf");
                // The setting picks the layout: 2, 3 and 4 map to the three layout methods. The
                // layouts also multiply the same value by 72 to get the page width in points.
                if (Global.f.PrintPaperSize == 2) PDF_Papersize2(fname);
                else if (Global.f.PrintPaperSize == 3) PDF_Papersize3(fname);
                else if (Global.f.PrintPaperSize == 4) PDF_Papersize4(fname);

                // Style "1" and style "3" print through the shell. Style "2" and style "3" post to
                // the tray service below, so "3" does both.
                if ((Global.f.printStyle == "1") | (Global.f.printStyle == "3"))
                {
                    // The "Print" verb asks the handler registered for .pdf files to print, and
                    // that only works with UseShellExecute set to true.
                    ProcessStartInfo ps = new ProcessStartInfo
                    {
                        Verb = "Print",
                        FileName = fname,
                        CreateNoWindow = false,
                        WindowStyle = ProcessWindowStyle.Hidden,
                        UseShellExecute = true
                    };
                    // Process.Start does not wait for the handler. The message only confirms that
                    // the request was handed off, not that a page came out.
                    Process.Start(ps);
                    MessageBox.Show("Print request sent successfully");
                }

                // This block has its own try, whose catch shows the failure. A failure here skips
                // only the post, and the open prompt still runs.
                if ((Global.f.printStyle == "2") | (Global.f.printStyle == "3"))
                {
                    try
                    {
                        // billNo is the sale id myid. The PDF instead shows the sale's bill_id
                        // column as the Invoice ID.
                        string invoice = myid.ToString();

                        TraySubmitItemModel input = new TraySubmitItemModel();
                        input.customerInfo = new TraySubmitItemCustomerinfoModel();
                        // Customer details come from the form's text boxes, not from the saved
                        // sale row that the PDF reads.
                        input.customerInfo.customerName = txtcustname.Text.ToString();
                        input.customerInfo.customerPhone = txtcustmobile.Text.ToString();

                        input.billInfo = new TraySubmitItemBillinfoModel();
                        input.billInfo.billNo = invoice;
                        input.billInfo.cashier = Global.f.trayCashier;
                        // Date and time are taken at the moment of the post, as year-month-day and
                        // 24-hour clock.
                        input.billInfo.date = DateTime.Now.ToString("yyyy-MM-dd");
                        input.billInfo.time = DateTime.Now.ToString("HH:mm:ss");

                        input.footer = new TraySubmitItemFooterModel();
                        input.footer.message = Global.f.trayFootermsg;
                        input.footer.website = Global.f.trayFooterwebsite;

                        input.storeInfo = new TraySubmitItemStoreinfoModel();
                        input.storeInfo.address = Global.f.address;
                        input.storeInfo.gstin = Global.f.gst;
                        input.storeInfo.phone = Global.f.phone;
                        input.storeInfo.storeName = Global.f.shopName;

                        input.totals = new TraySubmitItemTotalsModel();
                        input.totals.amountPaid = Convert.ToDouble(lbltotal.Text.ToString());
                        input.totals.discount = Convert.ToDouble(lbldiscount.Text.ToString());
                        // paymentMethod is always sent as an empty string.
                        input.totals.paymentMethod = "";
                        input.totals.subTotal = Convert.ToDouble(lblsubtotal.Text.ToString());
                        input.totals.tax = Convert.ToDouble(lbltax.Text.ToString());
                        input.totals.totalAmount = Convert.ToDouble(lbltotal.Text.ToString());

                        var slist = new System.Collections.Generic.List<TraySubmitItemItemModel>();
                        // Count - 1 leaves out the last grid row, which is the grid's blank entry
                        // row when users can add rows. Cells 0 to 3 must be name, price, quantity
                        // and total, and none can be null, or the post fails.
                        for (int j = 0; j < dgvSellItems.Rows.Count - 1; j++)
                        {
                            // The grid's column order is name, price, quantity, total. This
                            // differs from the Item, Qty, Rate, Total order printed on the PDF,
                            // which comes from the database instead.
                            slist.Add(new TraySubmitItemItemModel
                            {
                                itemName = dgvSellItems.Rows[j].Cells[0].Value.ToString(),
                                pricePerUnit = Convert.ToDouble(dgvSellItems.Rows[j].Cells[1].Value.ToString()),
                                quantity = Convert.ToDouble(dgvSellItems.Rows[j].Cells[2].Value.ToString()),
                                total = Convert.ToDouble(dgvSellItems.Rows[j].Cells[3].Value.ToString())
                            });
                        }
                        input.items = slist.ToArray();

                        // The check ignores case. ServicePointManager.SecurityProtocol is
                        // process-wide, so the enabled protocol set also applies to every later
                        // connection the application makes.
                        if (Global.f.trayUrl.ToLower().Contains("https://"))
                        {
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                        }
                        // "print" is appended with no separator. The trayUrl setting must
                        // therefore end with a slash for "print" to become its own path segment.
                        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Global.f.trayUrl + "print");
                        webRequest.Method = "POST";
                        webRequest.ContentType = "application/json";
                        byte[] postBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(input));

                        // ContentLength must match the bytes written, and that is the UTF-8 byte
                        // count, not the character count. A customer name with an accented letter
                        // adds one more byte than characters.
                        webRequest.ContentLength = postBytes.Length;
                        using (Stream stream = webRequest.GetRequestStream())
                        {
                            stream.Write(postBytes, 0, postBytes.Length);
                        }
                        // The response body is read and then discarded. Calling GetResponse is
                        // what completes the request, and an HTTP error status throws into the
                        // catch below.
                        using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
                        {
                            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                            {
                                string returnValue = reader.ReadToEnd();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Source is appended straight after the message with no space between
                        // them.
                        MessageBox.Show(ex.Message + ex.Source, "Error in Print", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The prompt is shown whatever the print style, even after a shell print or tray
                // post. Yes opens the PDF with the default handler for the file type.
                if (MessageBox.Show("Do you want to show print out?", "Printout", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(fname);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.Source, "Error in CreatePDF", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the receipt for paper size 2 as a 144-point-wide page. Its height grows with the
        /// number of sale lines. Store details come from appsetting, customer and totals from sale,
        /// and lines from saleproduct. If appsetting has no row, nothing is added before Close. If
        /// the sale row is missing, only the store name and address are written. A blank numeric or
        /// date column makes a Convert call throw, and CreatePDF's outer catch reports it.
        /// </summary>
        private void PDF_Papersize2(string fname)
        {
            BaseFont fz = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
            BaseFont f4 = BaseFont.CreateFont("Times-Roman", "Cp1252", false);
            int itemCount;
            // The line count only sizes the page. A null result or an empty result both count as
            // zero lines.
            DataTable dt = DatabaseProvider.Select("SELECT COUNT(*) FROM saleproduct WHERE sale=" + myid);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    itemCount = Convert.ToInt32(dt.Rows[0][0].ToString());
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
            // Up to two lines give a fixed 530-point page. Above that, each line adds 38 points: 3
            // lines give 614 and 5 lines give 690.
            if (itemCount <= 2)
            {
                pageHeight = 400 + 130;
            }
            else
            {
                pageHeight = 500 + 38 * itemCount;
            }
            // 72 points per inch, so size 2 gives a width of 144 points.
            Rectangle pageSize = new Rectangle(Global.f.PrintPaperSize * 72, pageHeight);
            // 5-point margins on every side leave 134 points of usable width.
            Document pdfDoc = new Document(pageSize, 5f, 5f, 5f, 5f);
            // The file is released when the method ends, also when the layout below throws.
            using FileStream stream = new FileStream(fname, FileMode.Create);
            // The writer must be attached to the document before Open, or nothing is written to
            // the stream.
            PdfWriter pdfWriter = PdfWriter.GetInstance(pdfDoc, stream);
            pdfDoc.Open();
            DataTable dt1 = DatabaseProvider.Select("SELECT * FROM appsetting");
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                Paragraph p = new Paragraph(dt1.Rows[0]["store_name"].ToString(), new Font(fz, 10f));
                p.Alignment = 1;
                pdfDoc.Add(p);
                p = new Paragraph(dt1.Rows[0]["street1"].ToString() + " " + dt1.Rows[0]["street2"].ToString() + " " + dt1.Rows[0]["suburb"].ToString() + " " + dt1.Rows[0]["city"].ToString() + " " + dt1.Rows[0]["state"].ToString(), new Font(f4, 10f));
                p.Alignment = 1;
                pdfDoc.Add(p);
                DataTable dt2 = DatabaseProvider.Select("SELECT * FROM sale WHERE id=" + myid);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    // DBNull.ToString() returns an empty string, so a null customer field is
                    // skipped the same way as a blank one.
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["cust_name"].ToString()))
                    {
                        p = new Paragraph("Customer Name : " + dt2.Rows[0]["cust_name"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["cust_mobile"].ToString()))
                    {
                        p = new Paragraph("Mobile : " + dt2.Rows[0]["cust_mobile"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["custaddress"].ToString()))
                    {
                        p = new Paragraph("Address : " + dt2.Rows[0]["custaddress"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    p = new Paragraph("Invoice ID : " + dt2.Rows[0]["bill_id"].ToString(), new Font(f4, 10f));
                    p.Alignment = 0;
                    pdfDoc.Add(p);
                    // The date goes through a string before it is parsed back, so parsing and the
                    // short date format both follow the current culture.
                    p = new Paragraph("Date : " + Convert.ToDateTime(dt2.Rows[0]["payment_date"].ToString()).ToShortDateString(), new Font(f4, 10f));
                    p.Alignment = 0;
                    pdfDoc.Add(p);
                    p = new Paragraph("---------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    // The relative widths add up to 134, the same as the locked TotalWidth of 144
                    // - 10. Each value is therefore its column's width in points.
                    PdfPTable table = new PdfPTable(4);
                    float[] widths = { 35f, 33f, 33f, 33f };
                    table.SetWidths(widths);
                    table.WidthPercentage = 100f;
                    // LockedWidth makes TotalWidth take precedence over WidthPercentage.
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    // The headings get a table of their own, so a dash rule can sit between them
                    // and the item rows. Font style 1 is bold, and alignment 1 is centred.
                    foreach (string heading in new string[] { "Item", "Qty", "Rate", "Total" })
                    {
                        PdfPCell celle = new PdfPCell(new Phrase(heading, new Font(fz, 10f, 1)));
                        celle.HorizontalAlignment = 1;
                        celle.Border = 0;
                        table.AddCell(celle);
                    }
                    pdfDoc.Add(table);
                    p = new Paragraph("---------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    // The item table reuses the same widths so its columns line up under the
                    // headings.
                    table = new PdfPTable(4);
                    table.SetWidths(widths);
                    table.WidthPercentage = 100f;
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    // Ordering by id keeps the lines in the order they were saved.
                    DataTable dt3 = DatabaseProvider.Select("SELECT * FROM saleproduct WHERE sale=" + myid + " ORDER BY id");
                    if (dt3 != null)
                    {
                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            // Item name and extrainfo are joined with a space, so an empty
                            // extrainfo leaves a trailing space.
                            PdfPCell celle = new PdfPCell(new Phrase(dt3.Rows[i]["item_name"].ToString() + " " + dt3.Rows[i]["extrainfo"].ToString(), new Font(f4, 10f)));
                            celle.HorizontalAlignment = 1;
                            celle.Border = 0;
                            table.AddCell(celle);
                            // Quantity gets two decimals plus the unit name. A quantity of 1.5
                            // with unit kg prints as "1.50 kg".
                            celle = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_qty"].ToString())) + " " + dt3.Rows[i]["baseunitname"].ToString(), new Font(f4, 10f)));
                            celle.HorizontalAlignment = 1;
                            celle.Border = 0;
                            table.AddCell(celle);
                            celle = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_price"].ToString())), new Font(f4, 10f)));
                            celle.HorizontalAlignment = 1;
                            celle.Border = 0;
                            table.AddCell(celle);
                            celle = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_ttl_price"].ToString())), new Font(f4, 10f)));
                            celle.HorizontalAlignment = 1;
                            celle.Border = 0;
                            table.AddCell(celle);
                        }
                    }
                    pdfDoc.Add(table);
                    p = new Paragraph("---------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    // This table has no SetWidths, so its four columns are equal at 33.5 points
                    // each. Every summary row adds an empty cell, a label spanning two columns and
                    // a right-aligned value (alignment 2): four cells, filling exactly one row.
                    table = new PdfPTable(4);
                    table.WidthPercentage = 100f;
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    PdfPCell cell = new PdfPCell(new Phrase("", new Font(f4, 10f)))
                    {
                        Border = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("Sub Total", new Font(f4, 10f)))
                    {
                        Colspan = 2,
                        Border = 0,
                        HorizontalAlignment = 0
                    };
                    table.AddCell(cell);
                    // Totals are parsed with Convert.ToDecimal and printed with two decimals, so
                    // 12.5 becomes "12.50".
                    cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt2.Rows[0]["sub_total"].ToString())), new Font(f4, 10f)))
                    {
                        Border = 0,
                        HorizontalAlignment = 2
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("", new Font(f4, 10f)))
                    {
                        Border = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("Tax", new Font(f4, 10f)))
                    {
                        Colspan = 2,
                        Border = 0,
                        HorizontalAlignment = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt2.Rows[0]["tax_total"].ToString())), new Font(f4, 10f)))
                    {
                        Border = 0,
                        HorizontalAlignment = 2
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("", new Font(f4, 10f)))
                    {
                        Border = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("Discount", new Font(f4, 10f)))
                    {
                        Colspan = 2,
                        Border = 0,
                        HorizontalAlignment = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt2.Rows[0]["discount_total"].ToString())), new Font(f4, 10f)))
                    {
                        Border = 0,
                        HorizontalAlignment = 2
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("", new Font(f4, 10f)))
                    {
                        Border = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("Delivery Charge", new Font(f4, 10f)))
                    {
                        Colspan = 2,
                        Border = 0,
                        HorizontalAlignment = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt2.Rows[0]["deliverycharge"].ToString())), new Font(f4, 10f)))
                    {
                        Border = 0,
                        HorizontalAlignment = 2
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("", new Font(f4, 10f)))
                    {
                        Border = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase("Total", new Font(f4, 10f)))
                    {
                        Colspan = 2,
                        Border = 0,
                        HorizontalAlignment = 0
                    };
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDecimal(dt2.Rows[0]["grand_total"].ToString())), new Font(f4, 10f)))
                    {
                        Border = 0,
                        HorizontalAlignment = 2
                    };
                    table.AddCell(cell);
                    pdfDoc.Add(table);
                    p = new Paragraph("---------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    // The remarks column is printed as the payment line, whether or not it is
                    // empty.
                    p = new Paragraph("Payment : " + dt2.Rows[0]["remarks"].ToString(), new Font(f4, 10f));
                    p.Alignment = 0;
                    pdfDoc.Add(p);
                    // Terms, tagline and thanks line are each printed only when their appsetting
                    // value is non-empty.
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["termscondition"].ToString()))
                    {
                        p = new Paragraph("TERMS & CONDITIONS", new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                        p = new Paragraph(dt1.Rows[0]["termscondition"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    // A one-space paragraph in the default font serves as a blank spacer line.
                    pdfDoc.Add(new Paragraph(" "));
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["bottomtagline"].ToString()))
                    {
                        p = new Paragraph(dt1.Rows[0]["bottomtagline"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    pdfDoc.Add(new Paragraph(" "));
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["thanksline"].ToString()))
                    {
                        p = new Paragraph(dt1.Rows[0]["thanksline"].ToString(), new Font(f4, 10f));
                        p.Alignment = 1;
                        pdfDoc.Add(p);
                    }
                }
            }
            // Close writes out the finished PDF. It has to run before the using declaration
            // disposes the stream at the end of the method.
            pdfDoc.Close();
            pdfDoc = null;
        }

        /// <summary>
        /// Builds a bold (style 1), centred, borderless 10-point cell. This matches the heading
        /// cells that PDF_Papersize2 builds inline.
        /// </summary>
        private PdfPCell CreateHeaderCell(string text, BaseFont bf)
        {
            return new PdfPCell(new Phrase(text, new Font(bf, 10f, 1))) { HorizontalAlignment = 1, Border = 0 };
        }

        /// <summary>
        /// Same as the header cell, but in the regular weight of the given font, for item lines.
        /// </summary>
        private PdfPCell CreateDataCell(string text, BaseFont bf)
        {
            return new PdfPCell(new Phrase(text, new Font(bf, 10f))) { HorizontalAlignment = 1, Border = 0 };
        }

        private void AddSummaryRow(PdfPTable table, string label, string value, BaseFont bf)
        {
            table.AddCell(CreateEmptyCell());
            PdfPCell cell = new PdfPCell(new Phrase(label, new Font(bf, 10f))) { Colspan = 2, HorizontalAlignment = 0, Border = 0 };
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase(string.Format("{0:0.00}", Convert.ToDouble(value)), new Font(bf, 10f))) { HorizontalAlignment = 2, Border = 0 };
            table.AddCell(cell);
        }

        /// <summary>
        /// The empty phrase uses the default font, as it holds no text.
        /// </summary>
        private PdfPCell CreateEmptyCell()
        {
            return new PdfPCell(new Phrase("")) { Border = 0 };
        }

        /// <summary>
        /// Writes the receipt for paper size 3 as a 216-point-wide page. It reads the same tables
        /// and has the same sections as the size 2 layout. The Invoice ID and the date share one
        /// line, and the cells and summary rows are built through the helper methods above. Its
        /// page-height formula is smaller per line.
        /// </summary>
        private void PDF_Papersize3(string fname)
        {
            BaseFont fz = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
            BaseFont f4 = BaseFont.CreateFont("Times-Roman", "Cp1252", false);
            int itemCount;
            DataTable dt = DatabaseProvider.Select("select count(*) from saleproduct where sale=" + myid);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    itemCount = Convert.ToInt32(dt.Rows[0][0].ToString());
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
            // Up to two lines give a fixed 470-point page. Above that, each line adds 30 points: 3
            // lines give 510 and 5 lines give 570.
            int pageHeight = (itemCount <= 2) ? 400 + 70 : 420 + 30 * itemCount;

            // Size 3 times 72 gives a 216-point width, leaving 206 points inside the 5-point
            // margins.
            Rectangle pageSize = new Rectangle(Global.f.PrintPaperSize * 72, pageHeight);
            Document pdfDoc = new Document(pageSize, 5f, 5f, 5f, 5f);
            // The file is released when the method ends, also when the layout below throws.
            using FileStream stream = new FileStream(fname, FileMode.Create);
            PdfWriter pdfWriter = PdfWriter.GetInstance(pdfDoc, stream);
            pdfDoc.Open();
            DataTable dt1 = DatabaseProvider.Select("select * from appsetting");
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                Paragraph p = new Paragraph(dt1.Rows[0]["store_name"].ToString(), new Font(fz, 10f));
                p.Alignment = 1;
                pdfDoc.Add(p);
                // Concatenating the DataRow values directly turns DBNull into an empty string, the
                // same result as calling ToString.
                p = new Paragraph(dt1.Rows[0]["street1"] + " " + dt1.Rows[0]["street2"] + " " + dt1.Rows[0]["suburb"] + " " + dt1.Rows[0]["city"] + " " + dt1.Rows[0]["state"], new Font(f4, 10f));
                p.Alignment = 1;
                pdfDoc.Add(p);
                DataTable dt2 = DatabaseProvider.Select("select * from sale where id=" + myid);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["cust_name"].ToString()))
                    {
                        p = new Paragraph("Customer Name : " + dt2.Rows[0]["cust_name"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["cust_mobile"].ToString()))
                    {
                        p = new Paragraph("Mobile : " + dt2.Rows[0]["cust_mobile"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    if (!string.IsNullOrEmpty(dt2.Rows[0]["custaddress"].ToString()))
                    {
                        p = new Paragraph("Address : " + dt2.Rows[0]["custaddress"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    // The run of spaces pushes the date to the right on the same line. The spacing
                    // is fixed, so a longer bill_id moves the date further right.
                    pdfDoc.Add(new Paragraph("Invoice ID : " + dt2.Rows[0]["bill_id"] + "                         Date : " + Convert.ToDateTime(dt2.Rows[0]["payment_date"].ToString()).ToShortDateString(), new Font(f4, 10f)));
                    p = new Paragraph("------------------------------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    PdfPTable table = new PdfPTable(4);
                    // These widths add up to 206, the locked table width, so each value is the
                    // column width in points. The item column gets 86 points.
                    float[] widths = { 86f, 40f, 40f, 40f };
                    table.SetWidths(widths);
                    table.WidthPercentage = 100f;
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    table.AddCell(CreateHeaderCell("Item", fz));
                    table.AddCell(CreateHeaderCell("Qty", fz));
                    table.AddCell(CreateHeaderCell("Rate", fz));
                    table.AddCell(CreateHeaderCell("Total", fz));
                    pdfDoc.Add(table);
                    p = new Paragraph("------------------------------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    table = new PdfPTable(4);
                    table.SetWidths(widths);
                    table.WidthPercentage = 100f;
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    DataTable dt3 = DatabaseProvider.Select("select * from saleproduct where sale=" + myid + " order by id");
                    if (dt3 != null)
                    {
                        for (int i = 0; i < dt3.Rows.Count; i++)
                        {
                            table.AddCell(CreateDataCell(dt3.Rows[i]["item_name"].ToString() + " " + dt3.Rows[i]["extrainfo"].ToString(), f4));
                            table.AddCell(CreateDataCell(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_qty"].ToString())) + " " + dt3.Rows[i]["baseunitname"].ToString(), f4));
                            table.AddCell(CreateDataCell(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_price"].ToString())), f4));
                            table.AddCell(CreateDataCell(string.Format("{0:0.00}", Convert.ToDecimal(dt3.Rows[i]["item_ttl_price"].ToString())), f4));
                        }
                    }
                    pdfDoc.Add(table);
                    p = new Paragraph("------------------------------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    // With no SetWidths, the four summary columns are equal at 51.5 points each.
                    table = new PdfPTable(4);
                    table.WidthPercentage = 100f;
                    table.TotalWidth = Global.f.PrintPaperSize * 72 - 10;
                    table.LockedWidth = true;
                    // The rows print in this order: Sub Total, Tax, Discount, Delivery Charge,
                    // Total. The values are the strings from the sale row, parsed inside
                    // AddSummaryRow.
                    AddSummaryRow(table, "Sub Total", dt2.Rows[0]["sub_total"].ToString(), f4);
                    AddSummaryRow(table, "Tax", dt2.Rows[0]["tax_total"].ToString(), f4);
                    AddSummaryRow(table, "Discount", dt2.Rows[0]["discount_total"].ToString(), f4);
                    AddSummaryRow(table, "Delivery Charge", dt2.Rows[0]["deliverycharge"].ToString(), f4);
                    AddSummaryRow(table, "Total", dt2.Rows[0]["grand_total"].ToString(), f4);
                    pdfDoc.Add(table);
                    p = new Paragraph("------------------------------------------------------------", new Font(f4, 10f));
                    p.Alignment = 1;
                    pdfDoc.Add(p);
                    p = new Paragraph("Payment : " + dt2.Rows[0]["remarks"].ToString(), new Font(f4, 10f));
                    p.Alignment = 0;
                    pdfDoc.Add(p);
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["termscondition"].ToString()))
                    {
                        p = new Paragraph("TERMS & CONDITIONS", new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                        p = new Paragraph(dt1.Rows[0]["termscondition"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    pdfDoc.Add(new Paragraph(" "));
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["bottomtagline"].ToString()))
                    {
                        p = new Paragraph(dt1.Rows[0]["bottomtagline"].ToString(), new Font(f4, 10f));
                        p.Alignment = 0;
                        pdfDoc.Add(p);
                    }
                    pdfDoc.Add(new Paragraph(" "));
                    if (!string.IsNullOrEmpty(dt1.Rows[0]["thanksline"].ToString()))
                    {
                        p = new Paragraph(dt1.Rows[0]["thanksline"].ToString(), new Font(f4, 10f));
                        p.Alignment = 1;
                        pdfDoc.Add(p);
                    }
                }
            }
            pdfDoc.Close();
            pdfDoc = null;
        }
    }
}
