/*
 * Sends sale state to a customer-facing display reachable over HTTP and looks up products typed
 * into the sale screen. The three display senders (totals, QR payment, pending status) share one
 * pattern: they run only when the tray flag is set and a base URL exists, fill named placeholders
 * in a query-string template, issue a GET, and read and discard the body. ShowQr and ShowPending
 * stop the welcome thread first, and only ShowPending restarts it. The two KeyDown handlers find a
 * product by short name or numeric id, copy its row into form fields, and then add it at once, ask
 * for a price, or open the manual weight panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Pushes the current subtotal, discount, tax and grand total labels to the display. Every
        /// failure, including an unreachable display, is caught and dropped, so the sale screen
        /// never shows an error from here.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.f.trayActive == true && !string.IsNullOrWhiteSpace(Global.f.trayUrl))
                {
                    // fromSuccess is cleared before the request is attempted, so it stays false
                    // even if the request later throws.
                    fromSuccess = false;
                    String ordernm = DatabaseProvider.FindNextNo("sale").ToString();
                    // The path is appended straight to trayUrl with no separator added, and each
                    // angle-bracket token below is replaced case-insensitively with URL-encoded
                    // label text.
                    string url = Global.f.trayUrl + "displaytotalscreen?totalamount=<totalamount>&savingdiscount=<savingdiscount>&taxamount=<taxamount>&grandtotal=<grandtotal>";
                    url = Regex.Replace(url, "<totalamount>", HttpUtility.UrlEncode(lblsubtotal.Text.ToString()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<grandtotal>", HttpUtility.UrlEncode(lbltotal.Text.ToString()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<savingdiscount>", HttpUtility.UrlEncode(lbldiscount.Text.ToString()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<taxamount>", HttpUtility.UrlEncode(lbltax.Text.ToString()), RegexOptions.IgnoreCase);
                    // The request is synchronous on the UI thread, so a slow display delays the
                    // click until the response arrives or the request fails.
                    HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
                    web.Method = "GET";
                    web.Accept = "application/json";
                    using (var httpResponse = (HttpWebResponse)web.GetResponse())
                    {
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            // The response is read to the end and ignored; only a failed status or
                            // a network error changes the outcome, by raising an exception.
                            var result = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows a payment QR on the display from the qr text, amount and order id. GetVPA runs
        /// before the try block, so an exception from it reaches the caller, while every later
        /// failure is swallowed.
        /// </summary>
        public void ShowQr(string qr, string amount, string orderId)
        {
            string vpa = GetVPA(qr);

            try
            {
                try
                {
                    // The welcome thread is stopped first. A ThreadAbortException or any other
                    // error from stopping it is ignored, so the QR request still goes out.
                    StopWelcomeThread();
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // ignore
                }
                catch
                {
                }
                if (Global.f.trayActive == true && !string.IsNullOrWhiteSpace(Global.f.trayUrl))
                {
                    if (Global.f.trayUrl.ToLower().Contains("https://"))
                    {
                        // This sets a process-wide property, so after any https display URL every
                        // later request in the process is limited to TLS 1.2.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    }
                    // welcome is always replaced with an empty value, and shop and company both
                    // receive the same shopName.
                    string url = Global.f.trayUrl + "displayqrcode?showmsg=false&upiurl=<upiurl>&orderid=<orderid>&amount=<amount>&vpa=<vpa>&welcome=<welcome>&shop=<shop>&company=<company>";
                    // orderId and amount are only trimmed, while shop, company, upiurl and vpa are
                    // URL-encoded. A null orderId or amount throws at Trim and the whole call is
                    // silently skipped.
                    url = Regex.Replace(url, "<orderid>", orderId.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<amount>", amount.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<welcome>", "", RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase);
                    // The full qr text is encoded as one value, so characters such as & or =
                    // inside it stay part of upiurl rather than starting new query parameters.
                    url = Regex.Replace(url, "<upiurl>", HttpUtility.UrlEncode(qr.Trim()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<vpa>", HttpUtility.UrlEncode(vpa.Trim()), RegexOptions.IgnoreCase);
                    HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
                    web.Method = "GET";
                    web.Accept = "application/json";
                    using (var httpResponse = (HttpWebResponse)web.GetResponse())
                    {
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a pending-payment screen for an order with its bank reference, amount and date. It
        /// follows the same stop-welcome, build-URL, GET sequence as ShowQr, then restarts the
        /// welcome thread.
        /// </summary>
        public void ShowPending(string orderid, string bankrrn, string amount, string date)
        {
            try
            {
                try
                {
                    StopWelcomeThread();
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // ignore
                }
                catch
                {
                }
                if (Global.f.trayActive == true && !string.IsNullOrWhiteSpace(Global.f.trayUrl))
                {
                    if (Global.f.trayUrl.ToLower().Contains("https://"))
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    }
                    string url = Global.f.trayUrl + "displayqrcodependingstatus?showmsg=false&amount=<amount>&orderid=<orderid>&bankrrn=<bankrrn>&date=<date>&welcome=<welcome>&shop=<shop>&company=<company>";
                    // orderid, bankrrn, date and amount are inserted trimmed but not encoded, in
                    // the same way as orderId and amount in ShowQr.
                    url = Regex.Replace(url, "<orderid>", orderid.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<bankrrn>", bankrrn.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<date>", date.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<amount>", amount.Trim(), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<welcome>", "", RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase);
                    url = Regex.Replace(url, "<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase);
                    HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
                    web.Method = "GET";
                    web.Accept = "application/json";
                    using (var httpResponse = (HttpWebResponse)web.GetResponse())
                    {
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var result = streamReader.ReadToEnd();
                        }
                    }
                }
                // The welcome thread is restarted only when the request above returns normally. If
                // the request throws, control jumps to the outer catch and the thread stays
                // stopped.
                try
                {
                    // When the tray is inactive this restart still runs, because it sits outside
                    // the trayActive check.
                    StartWelcomeThread();
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // ignore
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears fromSuccess and asks for the welcome screen. Any exception from ShowWelcome is
        /// swallowed.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                fromSuccess = false;
                ShowWelcome();
            }
            catch
            {

            }
        }
        private void txtitemname_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Looks up a product by exact short name when Return is pressed, and does nothing for
        /// empty or whitespace input. The price-edit flag takes priority over the weight type, and
        /// only one of the four branches runs.
        /// </summary>
        private void txtitemname_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        // Setting both flags keeps the Return key from reaching the text box or
                        // triggering other key handling.
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        if (!string.IsNullOrWhiteSpace(txtitemname.Text.ToString()))
                        {
                            // qty and itmsrtname are reset before the lookup, so an unmatched name
                            // cannot reuse the previous item's name. The other item fields keep
                            // their old values until a match overwrites them.
                            qty = 0;
                            itmsrtname = "";
                            // Single quotes are doubled so that a name such as O'Neil stays inside
                            // the SQL string literal. Only the first matching row is used.
                            DataTable dt = DatabaseProvider.Select("select * from product where prdshortname='" + txtitemname.Text.ToString().Replace("'", "''") + "'");
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                itmsrtname = dt.Rows[0]["prdshortname"].ToString();
                                // float.Parse and Convert.ToInt32 throw on empty or non-numeric
                                // column values. That exception lands in the inner catch, and the
                                // item is neither added nor reported as missing.
                                uprice = float.Parse(dt.Rows[0]["prdretailprice"].ToString());
                                itmlngname = dt.Rows[0]["prdlongname"].ToString();
                                itmcode = Convert.ToInt32(dt.Rows[0]["prdid"].ToString());
                                catid = Convert.ToInt32(dt.Rows[0]["categorytype"].ToString());
                                baseValue = float.Parse(dt.Rows[0]["base"].ToString());
                                baseunitname = FindUnit(Convert.ToInt32(dt.Rows[0]["baseunittype"].ToString()));
                                taxrate = float.Parse(dt.Rows[0]["prdtaxrate"].ToString());
                                weighttype = dt.Rows[0]["weightauto"].ToString();
                                editprice = dt.Rows[0]["prdpriceedit"].ToString();
                                // mainprice keeps the catalogue price even if the price panel
                                // below later changes uprice.
                                mainprice = uprice;
                            }
                            if (!string.IsNullOrEmpty(itmsrtname))
                            {
                                // Price-editable items open Panel5 at a fixed position, with the
                                // current price preselected so typing replaces it.
                                if (editprice == "yes")
                                {
                                    Panel5.Location = new System.Drawing.Point(350, 85);
                                    Panel5.Show();
                                    txtprice.Text = uprice.ToString();
                                    txtprice.Focus();
                                    txtprice.SelectAll();
                                }
                                else if (weighttype == "0")
                                {
                                    // Weight type 0 sells one base quantity without weighing. For
                                    // example, a base of 1 becomes qty 1 before CheckSaleItemEntry
                                    // is called.
                                    qty = baseValue;
                                    CheckSaleItemEntry();
                                }
                                else if (weighttype == "1")
                                {
                                    // Weight type 1 reads txtautoweight. A non-zero reading such
                                    // as 0.75 becomes qty, while zero falls back to manual entry.
                                    // Empty or non-numeric text makes ToDecimal throw, and the
                                    // inner catch drops the keypress.
                                    if (Convert.ToDecimal(txtautoweight.Text.ToString()) != 0)
                                    {
                                        qty = float.Parse(txtautoweight.Text.ToString());
                                        CheckSaleItemEntry();
                                    }
                                    else
                                    {
                                        txtpmankg.Clear();
                                        txtpmangram.Clear();
                                        txtpmanprice.Clear();
                                        // With uprice 40, baseValue 1 and a unit name of kg from
                                        // FindUnit, the label reads "Rs. 40 Per & 1 kg".
                                        lblpmanprice.Text = string.Format("Rs. {0} Per & {1} {2}", uprice, baseValue, baseunitname);
                                        panelmanual.Show();
                                    }
                                }
                                else if (weighttype == "2")
                                {
                                    // Weight type 2 always uses manual entry, with the kilogram,
                                    // gram and price boxes cleared first.
                                    txtpmankg.Clear();
                                    txtpmangram.Clear();
                                    txtpmanprice.Clear();
                                    lblpmanprice.Text = string.Format("Rs. {0} Per & {1} {2}", uprice, baseValue, baseunitname);
                                    panelmanual.Show();
                                }
                            }
                            else
                            {
                                // This runs only when no row matched, because itmsrtname is still
                                // empty. Any weight type other than 0, 1 or 2 on a found item does
                                // nothing at all.
                                MessageBox.Show("Item not exist.", "Not Exist", MessageBoxButtons.OK);
                                txtitemname.Focus();
                                txtitemname.SelectAll();
                            }

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    // Keys other than Return are marked handled and are not otherwise acted on
                    // here.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up a product by numeric id when Return is pressed, then follows the same branches
        /// and field assignments as the short-name lookup.
        /// </summary>
        private void txtitemcode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        if (!string.IsNullOrWhiteSpace(txtitemcode.Text.ToString()))
                        {
                            // Resetting itmsrtname here decides the not-found check below, in the
                            // same way as in the short-name handler.
                            itmsrtname = "";
                            qty = 0;
                            long prdid;
                            // Input that does not parse as a long, such as "12a", skips the query
                            // and leaves dt null, which leads to the "Item not exist." message.
                            // Because the id is a parsed number, it goes into the SQL without
                            // quotes.
                            DataTable dt = long.TryParse(txtitemcode.Text.ToString(), out prdid) ? DatabaseProvider.Select("select * from product where prdid=" + prdid) : null;
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                itmsrtname = dt.Rows[0]["prdshortname"].ToString();
                                uprice = float.Parse(dt.Rows[0]["prdretailprice"].ToString());
                                itmlngname = dt.Rows[0]["prdlongname"].ToString();
                                // prdid is read back through Convert.ToInt32, so an id that parses
                                // as a long but exceeds the int range throws here and is dropped
                                // by the inner catch.
                                itmcode = Convert.ToInt32(dt.Rows[0]["prdid"].ToString());
                                catid = Convert.ToInt32(dt.Rows[0]["categorytype"].ToString());
                                baseValue = float.Parse(dt.Rows[0]["base"].ToString());
                                baseunitname = FindUnit(Convert.ToInt32(dt.Rows[0]["baseunittype"].ToString()));
                                taxrate = float.Parse(dt.Rows[0]["prdtaxrate"].ToString());
                                weighttype = dt.Rows[0]["weightauto"].ToString();
                                editprice = dt.Rows[0]["prdpriceedit"].ToString();
                                mainprice = uprice;
                            }
                            if (!string.IsNullOrEmpty(itmsrtname))
                            {
                                if (editprice == "yes")
                                {
                                    Panel5.Location = new System.Drawing.Point(350, 85);
                                    Panel5.Show();
                                    txtprice.Text = uprice.ToString();
                                    txtprice.Focus();
                                    txtprice.SelectAll();
                                }
                                else if (weighttype == "0")
                                {
                                    qty = baseValue;
                                    CheckSaleItemEntry();
                                }
                                else if (weighttype == "1")
                                {
                                    // As in the short-name handler, a zero auto weight opens
                                    // manual entry and unreadable weight text is silently ignored.
                                    if (Convert.ToDecimal(txtautoweight.Text.ToString()) != 0)
                                    {
                                        qty = float.Parse(txtautoweight.Text.ToString());
                                        CheckSaleItemEntry();
                                    }
                                    else
                                    {
                                        txtpmankg.Clear();
                                        txtpmangram.Clear();
                                        txtpmanprice.Clear();
                                        lblpmanprice.Text = string.Format("Rs. {0} Per & {1} {2}", uprice, baseValue, baseunitname);
                                        panelmanual.Show();
                                    }
                                }
                                else if (weighttype == "2")
                                {
                                    txtpmankg.Clear();
                                    txtpmangram.Clear();
                                    txtpmanprice.Clear();
                                    lblpmanprice.Text = string.Format("Rs. {0} Per & {1} {2}", uprice, baseValue, baseunitname);
                                    panelmanual.Show();
                                }
                            }
                            else
                            {
                                // Focus and selection return to the code box so the next code
                                // typed replaces the rejected one.
                                MessageBox.Show("Item not exist.", "Not Exist", MessageBoxButtons.OK);
                                txtitemcode.Focus();
                                txtitemcode.SelectAll();
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    // Keys other than Return are marked handled, matching the short-name box.
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }
    }
}
