using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using ZXing;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text;
using System.Net;
using FruitandVegetablePOSproject.Models;
using System.Globalization;
using System.Threading;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Represents the SellEntry form, used for entering sales transactions in the Fruit and Vegetable POS system.
    /// </summary>
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Calculates the total amount of the sale, including taxes and discounts.
        /// </summary>
        private void CalculateTotal()
        {
            // Any exception anywhere in this method is swallowed, so a failed parse or tray call
            // leaves the labels at whatever they last held.
            try
            {
                // Initialize subtotal, total amount, and tax total
                subtot = 0.0;
                // The totals are reset on every call because the whole grid is recomputed from
                // scratch each time.
                totamt = 0.0;
                taxtot = 0.0;

                // Calculate the total for each item in the DataGridView
                for (int i = 0; i < dgvSellItems.Rows.Count - 1; i++)
                {
                    // Get the unit price and quantity
                    float uprice = Convert.ToSingle(dgvSellItems.Rows[i].Cells[1].Value.ToString());
                    float quantity = Convert.ToSingle(dgvSellItems.Rows[i].Cells[2].Value.ToString());

                    // Calculate the total price for the item
                    float lineTotal = uprice * quantity;
                    // The line total is uprice times quantity. For example, 45.00 × 2 gives
                    // "90.00". Cell 3 is stored as text and read back later by SaveInvoice and the
                    // tray payload. This write is not an edit of the line: with the handler
                    // attached, one-item mode re-entered CalculateTotal and doubled the totals.
                    dgvSellItems.CellValueChanged -= dgvSellItems_CellValueChanged;
                    dgvSellItems.Rows[i].Cells[3].Value = lineTotal.ToString("F2");
                    dgvSellItems.CellValueChanged += dgvSellItems_CellValueChanged;

                    // Calculate the discount amount
                    float mrp = Convert.ToSingle(dgvSellItems.Rows[i].Cells[13].Value.ToString());
                    // The per-line discount is the saving against the main price in cell 13. For
                    // example, with an mrp of 50, a price of 45 and a quantity of 2, it is 100 −
                    // 90 = 10.00. It goes negative if the selling price is above mrp.
                    float disprice = (quantity * mrp - lineTotal);
                    dgvSellItems.Rows[i].Cells[14].Value = disprice.ToString("F2");
                    // The subtotal sums the selling-price totals, not the mrp totals, so the
                    // per-line discount is never subtracted again here.
                    subtot = subtot + lineTotal;

                    // Calculate the tax amount
                    float taxpercentage = Convert.ToSingle(dgvSellItems.Rows[i].Cells[12].Value.ToString());

                    // A zero rate stores 0 rather than computing, so cell 15 always holds a number
                    // for SaveInvoice to parse.
                    if (taxpercentage != 0)
                    {
                        // Tax is a percentage of the line total. For example, 5% of 90.00 gives
                        // 4.5.
                        float taxamount = taxpercentage * lineTotal / 100;
                        dgvSellItems.Rows[i].Cells[15].Value = taxamount;
                        // Tax is summed unrounded; only the label shows two decimals.
                        taxtot = taxtot + taxamount;
                    }
                    else
                    {
                        dgvSellItems.Rows[i].Cells[15].Value = 0;
                    }
                }

                // Calculate the discount
                CalculateDiscount();

                // Update the subtotal and tax labels
                lblsubtotal.Text = subtot.ToString("F2");
                lbltax.Text = taxtot.ToString("F2");

                // Calculate the delivery charge
                dcharge = 0;
                lbldeliverycharge.Text = "0.00";

                // The delivery charge applies only when the panel box has text. Non-numeric text
                // throws and aborts the rest of the totals.
                if (!string.IsNullOrWhiteSpace(txtpaneldcharge.Text.ToString()))
                {
                    Label20.Show();
                    lbldeliverycharge.Show();
                    lbldeliverycharge.Text = (Convert.ToSingle(txtpaneldcharge.Text.ToString())).ToString("F2");
                    // dcharge is read back from the label, so it carries the two-decimal rounding
                    // shown to the user.
                    dcharge = Convert.ToSingle(lbldeliverycharge.Text.ToString());
                }

                // Update the total amount
                totamt = subtot + taxtot + dcharge - disctot;
                // The total is rounded to a whole number and then shown with two decimals. For
                // example, 123.45 shows as "123.00". Math.Round uses banker's rounding by default,
                // so 122.5 gives "122.00".
                lbltotal.Text = Math.Round(totamt, 0).ToString("F2");

                try
                {
                    // The welcome display is stopped whenever the bill has items; an emptied bill
                    // (after a UPI sale) keeps the welcome its result screen scheduled. Any failure
                    // here is ignored so the tray submission below still runs.
                    if (dgvSellItems.Rows.Count > 1) StopWelcomeThread();
                }
                catch (ThreadAbortException) // Catch the specific exception to gracefully handle thread abortion
                {
                }
                catch // If any other exception occurs while stopping the thread, simply continue without further action
                {
                }

                // The tray is only updated when it is active, configured with a URL, and not in
                // one-item mode.
                if (Global.f.trayActive == true && Global.f.trayOneItem == false && !string.IsNullOrWhiteSpace(Global.f.trayUrl))
                {
                    // Rows.Count > 1 means at least one item besides the last grid row.
                    if(dgvSellItems.Rows.Count>1)
                    {
                        // Clearing fromSuccess here lets the empty-basket branch below post one
                        // blank bill after the basket is later emptied.
                        fromSuccess = false;
                        // The bill number is the next sale number, taken before the sale is saved,
                        // so it matches the id SaveInvoice will use only if no other sale is saved
                        // in between.
                        string billid = DatabaseProvider.FindNextNo("sale").ToString();
                        TraySubmitItemModel trayItemObj = new TraySubmitItemModel()
                        {
                            customerInfo = new TraySubmitItemCustomerinfoModel()
                            {
                                customerName = txtcustname.Text.ToString(),
                                customerPhone = txtcustmobile.Text.ToString()
                            },
                            billInfo = new TraySubmitItemBillinfoModel()
                            {
                                billNo = billid,
                                cashier = Global.f.trayCashier,
                                date = DateTime.Now.ToString("yyyy-MM-dd"),
                                time = DateTime.Now.ToString("HH:mm:ss")
                            },
                            footer = new TraySubmitItemFooterModel()
                            {
                                message = Global.f.trayFootermsg,
                                website = Global.f.trayFooterwebsite,
                            },
                            storeInfo = new TraySubmitItemStoreinfoModel()
                            {
                                address = Global.f.address,
                                gstin = Global.f.gst,
                                phone = Global.f.phone,
                                storeName = Global.f.shopName,
                            },
                        };

                        // The totals are parsed back from the label text rather than the fields,
                        // so the tray sees the rounded, displayed figures. The amount paid equals
                        // the total.
                        trayItemObj.totals = new TraySubmitItemTotalsModel()
                        {
                            amountPaid = Convert.ToDouble(lbltotal.Text.ToString()),
                            discount = Convert.ToDouble(lbldiscount.Text.ToString()),
                            paymentMethod = "",
                            subTotal = Convert.ToDouble(lblsubtotal.Text.ToString()),
                            tax = Convert.ToDouble(lbltax.Text.ToString()),
                            totalAmount = Convert.ToDouble(lbltotal.Text.ToString()),
                        };
                        List<TraySubmitItemItemModel> trayItems = new List<TraySubmitItemItemModel>();

                        // The same last-row exclusion as in the totals loop is used here.
                        for (int itmindex = 0; itmindex < dgvSellItems.Rows.Count - 1; itmindex++)
                        {
                            trayItems.Add(new TraySubmitItemItemModel()
                            {
                                itemName = dgvSellItems.Rows[itmindex].Cells[0].Value.ToString(),
                                pricePerUnit = Convert.ToDouble(dgvSellItems.Rows[itmindex].Cells[1].Value.ToString()),
                                quantity = Convert.ToDouble(dgvSellItems.Rows[itmindex].Cells[2].Value.ToString()),
                                total = Convert.ToDouble(dgvSellItems.Rows[itmindex].Cells[3].Value.ToString())
                            });
                        }

                        trayItemObj.items = trayItems.ToArray();

                        // TLS 1.2 is forced process-wide, and only for https URLs.
                        if (Global.f.trayUrl.ToLower().Contains("https://"))
                        {
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        }

                        // "SubmitBill" is appended directly, so trayUrl must end with a slash.
                        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Global.f.trayUrl +"SubmitBill");
                        httpWebRequest.Method = "POST";
                        httpWebRequest.ContentType = "application/json";
                        byte[] byteArray = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(trayItemObj));
                        httpWebRequest.ContentLength = byteArray.Length;

                        using (var stream = httpWebRequest.GetRequestStream())
                        {
                            stream.Write(byteArray, 0, byteArray.Length);
                        }

                        // The response body is read and discarded; a non-success status throws
                        // from GetResponse and is swallowed by the outer catch.
                        using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                        using (var streamReader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = streamReader.ReadToEnd();
                        }
                    }
                    else if (fromSuccess == false)
                    {
                        // This branch posts a bill with no items, which clears the tray display
                        // once after the basket empties.
                        string billid = DatabaseProvider.FindNextNo("sale").ToString();
                        TraySubmitItemModel trayItemObj = new TraySubmitItemModel()
                        {
                            customerInfo = new TraySubmitItemCustomerinfoModel()
                            {
                                customerName = txtcustname.Text.ToString(),
                                customerPhone = txtcustmobile.Text.ToString()
                            },
                            billInfo = new TraySubmitItemBillinfoModel()
                            {
                                billNo = billid,
                                cashier = Global.f.trayCashier,
                                date = DateTime.Now.ToString("yyyy-MM-dd"),
                                time = DateTime.Now.ToString("HH:mm:ss")
                            },
                            footer = new TraySubmitItemFooterModel()
                            {
                                message = Global.f.trayFootermsg,
                                website = Global.f.trayFooterwebsite,
                            },
                            storeInfo = new TraySubmitItemStoreinfoModel()
                            {
                                address = Global.f.address,
                                gstin = Global.f.gst,
                                phone = Global.f.phone,
                                storeName = Global.f.shopName,
                            },
                        };
                        trayItemObj.totals = new TraySubmitItemTotalsModel()
                        {
                            amountPaid = Convert.ToDouble(lbltotal.Text.ToString()),
                            discount = Convert.ToDouble(lbldiscount.Text.ToString()),
                            paymentMethod = "",
                            subTotal = Convert.ToDouble(lblsubtotal.Text.ToString()),
                            tax = Convert.ToDouble(lbltax.Text.ToString()),
                            totalAmount = Convert.ToDouble(lbltotal.Text.ToString()),
                        };
                        // The list is left empty on purpose so the payload carries zero items.
                        List<TraySubmitItemItemModel> trayItems = new List<TraySubmitItemItemModel>();

                        trayItemObj.items = trayItems.ToArray();

                        if (Global.f.trayUrl.ToLower().Contains("https://"))
                        {
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        }

                        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Global.f.trayUrl + "SubmitBill");
                        httpWebRequest.Method = "POST";
                        httpWebRequest.ContentType = "application/json";
                        byte[] byteArray = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(trayItemObj));
                        httpWebRequest.ContentLength = byteArray.Length;

                        using (var stream = httpWebRequest.GetRequestStream())
                        {
                            stream.Write(byteArray, 0, byteArray.Length);
                        }

                        using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                        using (var streamReader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = streamReader.ReadToEnd();
                        }
                    }


                }
                



            }
            catch (Exception ex)
            {
                // Ignore the exception or perform minimal error handling
            }


        }


        /// <summary>
        /// Calculates the discount based on the selected discount method.
        /// </summary>
        private void CalculateDiscount()
        {
            try
            {
                // The discount is zero unless a discount mode is checked and the discount box has
                // text; the label shows that zero until a discount below replaces it.
                disctot = 0;
                lbldiscount.Text = disctot.ToString("N2");

                // Check if discount percentage is selected
                if (rbp3per.Checked == true)
                {
                    if (!string.IsNullOrEmpty(txtp3discount.Text))
                    {
                        // The percentage discount applies to the subtotal before tax and delivery.
                        // For example, 10% of 200.00 gives 20.00.
                        disctot = (subtot) * (Convert.ToDouble(txtp3discount.Text.ToString())) / 100;
                        // "N2" adds group separators. For example, 1234.5 shows as "1,234.50".
                        // This label text is later parsed for the tray and the sale row.
                        lbldiscount.Text = disctot.ToString("N2");
                        Label13.Visible = true;
                        lbldiscount.Visible = true;
                    }
                }
                else if (rbp3amt.Checked == true)
                {
                    // Check if discount amount is selected
                    if (!string.IsNullOrEmpty(txtp3discount.Text))
                    {
                        // The flat-amount discount is taken as entered, and it is not capped at
                        // the subtotal.
                        disctot = Convert.ToDouble(txtp3discount.Text.ToString());
                        lbldiscount.Text = disctot.ToString("N2");
                        Label13.Show();
                        lbldiscount.Show();
                    }
                }

                // Reset discount if subtotal is zero
                if (subtot == 0)
                {
                    // With an empty basket, the discount box is forced to "0" so a stale discount
                    // does not carry into the next sale.
                    txtp3discount.Text = "0";
                    disctot = 0;
                    lbldiscount.Text = disctot.ToString("N2");
                }
            }
            catch (Exception ex)
            {


            }
        }


        /// <summary>
        /// Event handler for the Cancel button click event.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            // Resetting fromSuccess makes the next CalculateTotal post the empty bill to the tray.
            fromSuccess = false;
            // Clear all fields and reset the form
            dgvSellItems.Rows.Clear();
            txtp3discount.Clear();
            txtp2discount.Clear();
            txtpqty.Clear();
            txtpaneldcharge.Clear();
            // Totals are recomputed after clearing so the labels and tray reflect the empty
            // basket.
            CalculateTotal();
            Label20.Hide();
            lbldeliverycharge.Hide();
            // Order type index 1 is the default after a reset; it is also set in ClearCustDetails
            // and CreatePDFClearInfo.
            cmbordertype.SelectedIndex = 1;
            CalculateTotal();
            ShowWelcome();
        }

        /// <summary>
        /// Finds the ID of the base unit based on the provided unit string.
        /// </summary>
        /// <param name="Unitstr">The unit string to search for.</param>
        /// <returns>The ID of the base unit.</returns>
        private int FindBaseUnitId(string Unitstr)
        {
            // 0 is returned when the unit is not found; callers pass it on to the ledger
            // unchanged.
            int returnid = 0;
            DataTable result = DatabaseProvider.ExecuteSelectQuery("SELECT id FROM baseunit WHERE base_unit = @unit",
                new Dictionary<string, object> { { "@unit", Unitstr } });

            if (result != null && result.Rows.Count > 0)
            {
                returnid = Convert.ToInt32(result.Rows[0]["id"].ToString());
            }

            return returnid;
        }

        /// <summary>
        /// Saves the invoice to the database.
        /// </summary>
        private void SaveInvoice()
        {
            saleSaved = false;
            try
            {
                // A bill with no items is not saved, whether or not a customer is given; a sale
                // without a customer is a counter sale.
                if (dgvSellItems.Rows.Count == 1)
                {
                    MessageBox.Show("Select Customer and Enter Items", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The remark is "Cash" unless the QR payment flag is set, in which case it keeps
                // the payer details a status check built (empty for a manual success).
                remark = qrcode ? remark : "Cash";
                // The sale's rows are written in one transaction, so a failed step keeps none.
                DatabaseProvider.BeginTransaction();
                Checkcustomer();

                // The name is title-cased before saving so it matches how customers are stored and
                // looked up.
                txtcustname.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcustname.Text.ToString().ToLower());

                // The sale id is the next free number; the same value fills both id columns and
                // links every saleproduct row.
                myid = DatabaseProvider.FindNextNo("sale");
                datestr = DateTime.Now.ToString("yyyy-MM-dd");
                // The invoice file name embeds the id and the current time to the second. For
                // example, id 42 gives "Invoice42_2024-01-05_14.30.00.txt" style names.
                invname = string.Format("Invoice{0}_{1:yyyy-MM-dd_HH.mm.ss}.txt", myid, DateTime.Now);

                // Insert sale information into the database
                string sqlsale = "INSERT INTO sale VALUES (@discount, @total, @date, @subtotal, @tax, @delivery, @id1, " +
                                 "@id2, @mobile, @area, @pincode, @invname, 'No', @custname, @ordertype, @remark)";
                // The insert is positional, so parameter order must match the sale table's column
                // order exactly.
                DatabaseProvider.ExecuteNonQuery(sqlsale, new Dictionary<string, object>
                    {
                        {"@discount", Global.f.Rep(lbldiscount.Text) },
                        {"@total",Global.f.Rep(lbltotal.Text) },
                        {"@date",datestr },
                        {"@subtotal", Global.f.Rep(lblsubtotal.Text)},
                        {"@tax",lbltax.Text},
                        {"@delivery",lbldeliverycharge.Text},
                        {"@id1",myid},
                        {"@id2",myid},
                        {"@mobile",txtcustmobile.Text},
                        {"@area",cmbarea.Text},
                        {"@pincode",cmbpincode.Text},
                        {"@invname",invname},
                        {"@custname",txtcustname.Text},
                        {"@ordertype",cmbordertype.Text},
                        {"@remark",remark},
                    });

                // Insert sale product information into the database
                for (int i = 0; i < dgvSellItems.Rows.Count - 1; i++)
                {
                    itmsrtname = dgvSellItems.Rows[i].Cells[0].Value.ToString();
                    // float.Parse uses the current culture, matching the culture the grid values
                    // were formatted with.
                    uprice = float.Parse(dgvSellItems.Rows[i].Cells[1].Value.ToString());
                    qty = float.Parse(dgvSellItems.Rows[i].Cells[2].Value.ToString());
                    tprice = float.Parse(dgvSellItems.Rows[i].Cells[3].Value.ToString());
                    itmcode = Convert.ToInt32(dgvSellItems.Rows[i].Cells[7].Value.ToString());
                    itmlngname = dgvSellItems.Rows[i].Cells[8].Value.ToString();
                    catid = Convert.ToInt32(dgvSellItems.Rows[i].Cells[9].Value.ToString());
                    baseunitname = dgvSellItems.Rows[i].Cells[11].Value.ToString();
                    taxrate = float.Parse(dgvSellItems.Rows[i].Cells[12].Value.ToString());
                    mainprice = float.Parse(dgvSellItems.Rows[i].Cells[13].Value.ToString());
                    discamt = float.Parse(dgvSellItems.Rows[i].Cells[14].Value.ToString());
                    taxamt = float.Parse(dgvSellItems.Rows[i].Cells[15].Value.ToString());
                    extratext = dgvSellItems.Rows[i].Cells[16].Value.ToString();

                    catname = FindCategoryName(catid);
                    // Each item gets its own saleproduct id, fetched inside the loop.
                    mysaleproductid = DatabaseProvider.FindNextNo("saleproduct");

                    // The insert is positional; the order must match the saleproduct table's
                    // columns.
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO saleproduct VALUES (@catid, @lngname, @unit, @code, @catname, @srtname, @uprice, @qty, @discamt, @taxamt, @tprice, @mainprice, @saleid, @prodid, @extra)", new Dictionary<string, object>
                    {
                        {"@catid",catid },
                        {"@lngname", itmlngname},
                        {"@unit", baseunitname},
                        {"@code",itmcode },
                        {"@catname",catname},
                        {"@srtname", itmsrtname},
                        {"@uprice",uprice },
                        {"@qty",qty },
                        {"@discamt",discamt },
                        {"@taxamt",taxamt },
                        {"@tprice",tprice },
                        {"@mainprice",mainprice },
                        {"@saleid",myid },
                        {"@prodid",mysaleproductid },
                        {"@extra",extratext },
                    });

                    // Create ledger entries for the sale
                    unitid = FindBaseUnitId(baseunitname);
                    // The ledger quantity is rounded to two decimals. For example, 1.236 is
                    // recorded as 1.24, entered as a "Minus" movement against this sale id.
                    DatabaseProvider.CreateLedgerEntry(itmcode, itmsrtname, float.Parse(qty.ToString("F2")), "Sale", unitid, myid.ToString(), "Minus");
                }
                // A sale to a customer is owed on the customer's cash ledger.
                if (!string.IsNullOrWhiteSpace(txtcustname.Text.ToString()) || !string.IsNullOrWhiteSpace(txtcustmobile.Text.ToString()))
                {
                    DatabaseProvider.CreateCustLedgerEntry(mycustid, txtcustname.Text.ToString(), float.Parse(Global.f.Rep(lbltotal.Text.ToString())), "Sell", myid.ToString(), "Minus", remark);
                }
                DatabaseProvider.EndTransaction(true);
                saleSaved = true;
            }
            catch (Exception ex)
            {
                // An error partway through rolls back what was written for the sale. The bill
                // stays on screen and no invoice is made for it.
                DatabaseProvider.EndTransaction(false);
                MessageBox.Show(ex.Message + ex.Source, "Error in SaveInvoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates a PDF report for the invoice and clears customer details after printing.
        /// </summary>
        private void CreatePDFClearInfo()
        {
            try
            {
                // Every caller runs this right after SaveInvoice; a bill that was not saved keeps
                // its items on screen and gets no invoice.
                if (!saleSaved) return;

                // Create the PDF report
                CreatePDF();

                // Clear customer details and reset sell items
                ClearCustDetails();
                // The grid and inputs are cleared only after CreatePDF returns, so the PDF is
                // built from the filled form.
                dgvSellItems.Rows.Clear();
                txtp3discount.Clear();
                txtp2discount.Clear();
                txtpqty.Clear();
                txtpaneldcharge.Clear();
                CalculateTotal();
                Label20.Hide();
                lbldeliverycharge.Hide();
                cmbordertype.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                // Handle any exceptions that occur during the process
                MessageBox.Show(ex.Message + ex.Source, "Error in CreatePDFClearInfo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Click event for the "Pay" button.
        /// </summary>
        private void cmdpay_Click(object sender, EventArgs e)
        {
            // The Pay button is disabled to block repeat clicks while the payment panel is open;
            // it is re-enabled here only on failure.
            cmdpay.Enabled = false;

            try
            {
                // Set the initial state for payment options
                rbcash.Checked = true;
                qrcode = false;
                remark = "";
                cmbpanelpayok.Enabled = true;

                // Display the payment panel
                panelpay.Location = new Point(350, 85);
                panelpay.Show();
            }
            catch
            {
                cmdpay.Enabled = true;
            }
        }

        private void cmdpanelpaycancel_Click(object sender, EventArgs e)
        {
            panelpay.Hide();
            cmdpay.Enabled = true;
        }

        /// <summary>
        /// Adds a customer when no match exists, searching by name first and by mobile only if the
        /// name is blank. An existing match is left untouched and mycustid becomes its id.
        /// </summary>
        private void Checkcustomer()
        {
            if (!string.IsNullOrWhiteSpace(txtcustname.Text.ToString()))
            {
                txtcustname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcustname.Text.ToString().ToLower());

                string checkstr = "SELECT * FROM customer WHERE cust_namenew = @name";
                DataTable results = DatabaseProvider.ExecuteSelectQuery(checkstr, new Dictionary<string, object>
                    {
                        {"@name",txtcustname.Text.ToString()}
                    });
                // Both a null result and an empty table are treated as "not found" and insert a
                // new customer.
                if (results == null)
                {
                    mycustid = DatabaseProvider.FindNextNo("customer");
                    // The insert is positional; the column order must match the customer table.
                    string insertquery = "INSERT INTO customer VALUES (@name, @mobile, @area, '', '', @pincode, '', 'No', @custid)";
                    DatabaseProvider.ExecuteSelectQuery(insertquery, new Dictionary<string, object>
                    {
                        {"@name",txtcustname.Text.ToString()},
                        {"@mobile",txtcustmobile.Text.ToString()},
                        {"@area", cmbarea.Text.ToString()},
                        {"@pincode",cmbpincode.Text.ToString()},
                        {"@custid",mycustid}
                    });
                }
                else if (results.Rows.Count <= 0)
                {
                    mycustid = DatabaseProvider.FindNextNo("customer");
                    string insertquery = "INSERT INTO customer VALUES (@name, @mobile, @area, '', '', @pincode, '', 'No', @custid)";
                    DatabaseProvider.ExecuteSelectQuery(insertquery, new Dictionary<string, object>
                    {
                        {"@name",txtcustname.Text.ToString()},
                        {"@mobile",txtcustmobile.Text.ToString()},
                        {"@area", cmbarea.Text.ToString()},
                        {"@pincode",cmbpincode.Text.ToString()},
                        {"@custid",mycustid}
                    });
                }
                else
                    mycustid = Convert.ToInt32(results.Rows[0]["id"].ToString());
            }
            else if (!string.IsNullOrWhiteSpace(txtcustmobile.Text.ToString()))
            {
                // Query the database to check if the customer already exists
                string checkstr = "SELECT * FROM customer WHERE cust_mobilenew = @mobile";
                DataTable results = DatabaseProvider.ExecuteSelectQuery(checkstr, new Dictionary<string, object>
                    {
                        {"@mobile",txtcustmobile.Text.ToString()}
                    });
                if (results == null)
                {
                    mycustid = DatabaseProvider.FindNextNo("customer");
                    string insertquery = "INSERT INTO customer VALUES (@name, @mobile, @area, '', '', @pincode, '', 'No', @custid)";
                    DatabaseProvider.ExecuteSelectQuery(insertquery, new Dictionary<string, object>
                    {
                        {"@name",txtcustname.Text.ToString()},
                        {"@mobile",txtcustmobile.Text.ToString()},
                        {"@area", cmbarea.Text.ToString()},
                        {"@pincode",cmbpincode.Text.ToString()},
                        {"@custid",mycustid}
                    });
                }
                else if (results.Rows.Count <= 0)
                {
                    mycustid = DatabaseProvider.FindNextNo("customer");
                    string insertquery = "INSERT INTO customer VALUES (@name, @mobile, @area, '', '', @pincode, '', 'No', @custid)";
                    DatabaseProvider.ExecuteSelectQuery(insertquery, new Dictionary<string, object>
                    {
                        {"@name",txtcustname.Text.ToString()},
                        {"@mobile",txtcustmobile.Text.ToString()},
                        {"@area", cmbarea.Text.ToString()},
                        {"@pincode",cmbpincode.Text.ToString()},
                        {"@custid",mycustid}
                    });
                }
                else
                    mycustid = Convert.ToInt32(results.Rows[0]["id"].ToString());
            }
        }



        /// <summary>
        /// This method clears all customer details from the form.
        /// </summary>
        private void ClearCustDetails()
        {
            txtcustname.Clear();
            txtcustmobile.Clear();
            cmbarea.Text = "";
            cmbpincode.Text = "";
            // The autocomplete sources are refilled so customers added during the last sale appear
            // in the suggestions.
            FillCustName(dc1);
            txtcustname.AutoCompleteCustomSource = dc1;
            FillCustMobile(dc2);
            txtcustmobile.AutoCompleteCustomSource = dc2;
            cmbordertype.SelectedIndex = 1;
            txtitemcode.Clear();
            txtitemname.Clear();
        }

        /// <summary>
        /// Event handler for the Clear button click event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void cmdclear_Click(object sender, EventArgs e)
        {
            ClearCustDetails();
        }

        private void cmdlastbill_Click(object sender, EventArgs e)
        {
            myid = DatabaseProvider.FindNextNo("sale") - 1;
            CreatePDF();
        }


        /// <summary>
        /// Event handler for the Leave event of the customer name textbox.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void txtcustname_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtcustname.Text.ToString()))
            {
               
                string sqlstr = "SELECT * FROM customer WHERE cust_namenew = @name";
                DataTable result = DatabaseProvider.ExecuteSelectQuery(sqlstr, new Dictionary<string, object>
                {
                   {"@name",txtcustname.Text.ToString()},
                });
                // The first matching row wins if names repeat. If nothing matches, the typed text
                // and mycustid are kept as they were.
                if (result != null && result.Rows.Count > 0)
                {
                    mycustid = Convert.ToInt32(result.Rows[0]["id"].ToString());
                    txtcustname.Text = result.Rows[0]["cust_namenew"].ToString();
                    txtcustmobile.Text = result.Rows[0]["cust_mobilenew"].ToString();
                    cmbarea.Text = result.Rows[0]["custaddressnew"].ToString();
                    cmbpincode.Text = result.Rows[0]["pincodenew"].ToString();
                }
                // The address prompt depends on the area box, which may still hold a value from
                // before if the lookup found nothing.
                if (string.IsNullOrWhiteSpace(cmbarea.Text.ToString()))
                {
                    lbladdress.Text = "Address Not Found";
                    cmdaddres.Show();
                }
                else
                {
                    lbladdress.Text = "";
                    cmdaddres.Hide();
                }
            }
        }

        /// <summary>
        /// Event handler for the Leave event of the customer mobile textbox.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void txtcustmobile_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtcustmobile.Text.ToString()))
            {
                // Execute a query to search for customer data based on the mobile number
                string sqlstr = "SELECT * FROM customer WHERE cust_mobilenew = @mobile";
                DataTable result = DatabaseProvider.ExecuteSelectQuery(sqlstr, new Dictionary<string, object>
                {
                   {"@mobile",txtcustmobile.Text.ToString()},
                });
                // Retrieve customer details
                if (result != null && result.Rows.Count > 0)
                {
                    mycustid = Convert.ToInt32(result.Rows[0]["id"].ToString());
                    txtcustname.Text = result.Rows[0]["cust_namenew"].ToString();
                    txtcustmobile.Text = result.Rows[0]["cust_mobilenew"].ToString();
                    cmbarea.Text = result.Rows[0]["custaddressnew"].ToString();
                    cmbpincode.Text = result.Rows[0]["pincodenew"].ToString();
                }
                if (string.IsNullOrWhiteSpace(cmbarea.Text.ToString()))
                {
                    lbladdress.Text = "Address Not Found";
                    cmdaddres.Show();
                }
                else
                {
                    lbladdress.Text = "";
                    cmdaddres.Hide();
                }
            }

        }

        /// <summary>
        /// Event handler for the Validated event of the customer name textbox.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void txtcustname_Validated(object sender, EventArgs e)
        {
            // Convert the text to title case
            txtcustname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcustname.Text.ToString().ToLower());
        }

        /// <summary>
        /// Event handler for the Click event of the add pincode button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void cmdaddpin_Click(object sender, EventArgs e)
        {
            Global.MPincode = new PincodeMaster();
            Global.MPincode.Show();
        }

        private void cmdaddres_Click(object sender, EventArgs e)
        {
            Global.f.GCustMob = txtcustmobile.Text.ToString();
            Global.MCustomer = new CustomerMaster();
            Global.MCustomer.Show();
        }



        /// <summary>
        /// This method creates the category panel with buttons for each category.
        /// </summary>
        private void CreateCategoryPanel()
        {
            // Clear existing controls in the PanelCategory
            PanelCategory.Controls.Clear();

            // Hide the vertical scrollbar in the PanelCategory
            PanelCategory.VerticalScroll.Visible = false;
            // The buttons stack from y = 10 in 60-pixel steps, so they sit at 10, 70, 130 and so
            // on.
            tp = 10;
            i = 0;

            // Retrieve all categories from the database
            DataTable result = DatabaseProvider.Select("SELECT * FROM category ORDER BY id");

            if (result != null)
            {
                // Iterate through each category
                for (int nr2 = 0; nr2 < result.Rows.Count; nr2++)
                {
                    // Create a new Button for the category
                    Button categoryButton = new Button
                    {
                        BackColor = Color.DarkBlue,
                        ForeColor = Color.White,
                        Width = 150,
                        Height = 60,
                        Top = tp,
                        Left = 10,
                        Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold),
                        Name = result.Rows[nr2]["category_name"].ToString(),
                        Text = result.Rows[nr2]["category_name"].ToString()
                    };

                    // The button is also added to the form, but adding it to PanelCategory below
                    // reparents it, so it ends up in the panel.
                    Controls.Add(categoryButton);

                    // Add a click event handler for the button
                    categoryButton.Click += new EventHandler(CategoryButton_Click);

                    // The button Name holds the category name, which CategoryButton_Click stores
                    // and FillItems looks up by.
                    PanelCategory.Controls.Add(categoryButton);

                    // Adjust the position for the next button
                    tp += 60;

                    // Set the flag for the first iteration
                    if (i == 0)
                    {
                        i = 1;
                    }
                }
            }
        }

        /// <summary>
        /// This method handles the click event of the category buttons.
        /// It sets the selected category and fills the items based on the selected category.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CategoryButton_Click(object sender, EventArgs e)
        {
            Button clickedButton = sender as Button;
            // Cast the sender object to a Button if possible

            if (clickedButton != null)
            {
                // Get the name of the clicked button (which is the category name)
                string buttonName = clickedButton.Name;
                // FillItems reads the category from this global, so it must be set before the
                // call.
                Global.f.MSCatName = buttonName;

                FillItems();
            }
        }

        /// <summary>
        /// This method fills the items in the PanelItems based on the selected category.
        /// It retrieves product information from the database and displays it in picture boxes.
        /// </summary>
        public void FillItems()
        {
            try
            {
                PanelItems.Controls.Clear();
                PanelItems.VerticalScroll.Visible = false;

                // The style menu checks are synced to MyRStyleId on every refill; any other value
                // leaves all three unchecked and tiles zero-sized.
                Global.mainform.mnustyle1.Checked = false;
                Global.mainform.mnustyle2.Checked = false;
                Global.mainform.mnustyle3.Checked = false;

                if (Global.f.MyRStyleId == 1)
                {
                    Global.mainform.mnustyle1.Checked = true;
                }
                else if (Global.f.MyRStyleId == 2)
                {
                    Global.mainform.mnustyle2.Checked = true;
                }
                else if (Global.f.MyRStyleId == 3)
                {
                    Global.mainform.mnustyle3.Checked = true;
                }

                lft = 10;
                tp = 10;
                int xmb = 0;

                // Get category ID based on the selected category name
                DataTable result = DatabaseProvider.ExecuteSelectQuery("SELECT id FROM category WHERE category_name = @cname",
                    new Dictionary<string, object> { { "@cname", Global.f.MSCatName } });
                if (result != null && result.Rows.Count > 0)
                {
                    // If the name is not found, mycatid keeps the previous category and its
                    // products are shown.
                    mycatid = Convert.ToInt32(result.Rows[0][0].ToString());
                }

                // Retrieve products based on the category
                DataTable products = DatabaseProvider.Select(string.Format("SELECT * FROM product WHERE categorytype = {0} ORDER BY seqid", mycatid));
                if (products != null)
                {
                    for (int nr = 0; nr < products.Rows.Count; nr++)
                    {
                        // Create a picture box for each product
                        PictureBox custompic = new PictureBox();
                        custompic.Click += new EventHandler(CustomPic_Click);

                        if (Global.f.MyRStyleId == 1)
                        {
                            custompic.Width = 200;
                            custompic.Height = 200;
                        }
                        else if (Global.f.MyRStyleId == 2)
                        {
                            custompic.Width = 150;
                            custompic.Height = 150;
                        }
                        else if (Global.f.MyRStyleId == 3)
                        {
                            custompic.Width = 100;
                            custompic.Height = 100;
                        }

                        custompic.Top = tp;
                        custompic.Left = lft;
                        custompic.SizeMode = PictureBoxSizeMode.StretchImage;
                        custompic.BorderStyle = BorderStyle.FixedSingle;

                        // assigning image to the PictureBox
                        string imagePath = Path.Combine(imagedir, products.Rows[nr]["prdimage"].ToString().TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));
                        Image imgsrc;
                        try
                        {
                            imgsrc = Image.FromFile(imagePath);
                        }
                        catch
                        {
                            // A missing or unreadable image falls back to the shared placeholder;
                            // if that also fails, the outer catch stops the fill.
                            imgsrc = Image.FromFile(Path.Combine(imagedir,"Images","No Image.jpg"));
                        }



                        Graphics mygraph = Graphics.FromImage(imgsrc);
                        // The label reads as the short name, then "price @ base unit". For
                        // example, "Apple\r\n120.00 @ 1 kg".
                        string itemdisp = $"{products.Rows[nr]["prdshortname"]}\r\n{Convert.ToDecimal(products.Rows[nr]["prdretailprice"].ToString()):0.00} @ {products.Rows[nr]["base"]} {FindUnit(Convert.ToInt32(products.Rows[nr]["baseunittype"].ToString()))}";


                        // The tile Name holds the product id, unlike the listbox path, which
                        // stores the display text.
                        custompic.Name = products.Rows[nr]["id"].ToString();

                        // Only the two larger styles draw the label; style 3 shows the bare image.
                        if (Global.f.MyRStyleId == 1 || Global.f.MyRStyleId == 2)
                        {
                            // Draw the product name and price on the image
                            mygraph.DrawString(itemdisp, new Font("Tahoma", 14), new SolidBrush(Color.Blue), 5f, custompic.Height - 35);
                            mygraph.Dispose();
                        }

                        // A Bitmap copy is shown so the tile does not share the image loaded from
                        // file, which is then released.
                        custompic.Image = new Bitmap(imgsrc);
                        imgsrc.Dispose();
                        PanelItems.Controls.Add(custompic);

                        xmb = xmb + 1;

                        // The wrap rules give 3 tiles per row for style 1 (x = 10, 220, 430), 4
                        // for style 2 (10, 170, 330, 490) and 6 for style 3 (10 to 560).
                        if (Global.f.MyRStyleId == 1)
                        {
                            lft += 210;
                            if (lft + 200 > 800)
                            {
                                tp += 210; lft = 10;
                            }
                        }
                        else if (Global.f.MyRStyleId == 2)
                        {
                            lft += 160;
                            if (lft + 150 > 650)
                            {
                                tp += 160; lft = 10;
                            }
                        }
                        else if (Global.f.MyRStyleId == 3)
                        {
                            lft += 110;
                            if (lft + 100 > 700)
                            {
                                tp += 110; lft = 10;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Event handler for the SelectedIndexChanged event of the category listbox.
        /// It fills the items in the PanelItems based on the selected category.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstcategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PanelItems.Controls.Clear();
                PanelItems.VerticalScroll.Visible = false;

                lft = 10;
                tp = 10;
                int xmb = 0;

                // SelectedItem is null when the selection clears, which throws and is swallowed by
                // the catch.
                string cname = lstcategory.SelectedItem.ToString();

                // Get category ID based on the selected category name
                DataTable result = DatabaseProvider.ExecuteSelectQuery("SELECT id FROM category WHERE category_name = @cname",
                    new Dictionary<string, object> { { "@cname", cname } });
                if (result != null && result.Rows.Count > 0)
                {
                    mycatid = Convert.ToInt32(result.Rows[0][0].ToString());
                }

                // Retrieve products based on the category
                DataTable products = DatabaseProvider.Select(string.Format("SELECT * FROM product WHERE categorytype = {0} ORDER BY Seqid", mycatid));
                if (products != null)
                {
                    for (int nr = 0; nr < products.Rows.Count; nr++)
                    {
                        // Create a picture box for each product
                        PictureBox custompic = new PictureBox();
                        custompic.Click += new EventHandler(CustomPic_Click);
                        custompic.Width = 200;
                        custompic.Height = 200;
                        custompic.Top = tp;
                        custompic.Left = lft;
                        custompic.SizeMode = PictureBoxSizeMode.CenterImage;
                        custompic.BorderStyle = BorderStyle.FixedSingle;

                        string imagePath = Path.Combine(imagedir, products.Rows[nr]["prdimage"].ToString().TrimStart('\\').Replace('\\', Path.DirectorySeparatorChar));

                        Image imgsrc;
                        try
                        {
                            imgsrc = Image.FromFile(imagePath);
                        }
                        catch
                        {
                            imgsrc = Image.FromFile(Path.Combine(imagedir,"Images", "No Image.jpg"));
                        }


                        using (Graphics mygraph = Graphics.FromImage(imgsrc))
                        {
                            string itemdisp = $"{products.Rows[nr]["prdshortname"]}\r\n{Convert.ToDecimal(products.Rows[nr]["prdretailprice"].ToString()):0.00} @ {products.Rows[nr]["base"]} {FindUnit(Convert.ToInt32(products.Rows[nr]["baseunittype"].ToString()))}";


                            custompic.Name = itemdisp;
                            // The label is drawn at y = 165 in image pixels, near the bottom of a
                            // 200-pixel tile only when the image is about that size, since
                            // CenterImage does not scale.
                            mygraph.DrawString(itemdisp, new Font("Tahoma", 14), new SolidBrush(Color.Blue), 5f, 165f);
                        }

                        custompic.Image = new Bitmap(imgsrc);
                        imgsrc.Dispose();
                        PanelItems.Controls.Add(custompic);

                        xmb = xmb + 1;

                        // Fixed 200-pixel tiles wrap after three per row, at x = 10, 220 and 430.
                        lft += 210;
                        if (lft + 200 > 800)
                        { tp += 210; lft = 10; }
                    }
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that occur during the process
            }

        }

        /// <summary>
        /// Event handler for the Click event of the cancel button in the Panel1.
        /// This method hides the Panel1.
        /// </summary>
        private void cmdpcancel_Click(object sender, EventArgs e)
        {
            Panel1.Hide();
        }

        /// <summary>
        /// Event handler for the Click event that checks item entry.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event arguments.</param>
        private void cmdpadd_Click(object sender, EventArgs e)
        {
            // The quantity must parse before the item check runs; an empty or non-numeric box
            // adds nothing and the panel stays open.
            if (!float.TryParse(txtpqty.Text.ToString(), out qty)) return;
            CheckSaleItemEntry();

            // Hide the panel after performing the necessary actions
            Panel1.Hide();
        }
    }
}
