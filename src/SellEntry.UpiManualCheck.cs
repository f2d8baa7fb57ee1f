/*
 * Lets the cashier ask the configured UPI payment gateway for the final status of the pending sale
 * in bhimsaleid, and then complete or fail that sale on screen. One handler picks one of three
 * request formats by Global.f.GPayType, fetches the JSON reply over HTTP, and maps its status text
 * to success or failure. On success it builds the remark text, calls SaveInvoice and then
 * CreatePDFClearInfo, and replaces Panelbhimupi with Panel6 showing a success image. On failure it
 * shows Panel6 with a fail image and hides the PDF button. Request, reply and result values travel
 * through form fields such as URL1, answer1 and remark rather than locals.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SQLite;
using System.Net;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Threading;
using Image = System.Drawing.Image;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Runs on the UI thread and blocks it for the whole HTTP call, up to the request timeout
        /// of the chosen branch.
        /// </summary>
        private void cmdpanelbhimmanual_Click(object sender, EventArgs e)
        {
            // Any exception thrown in the three branches ends in the single catch below, which
            // reports it and leaves the panels as they were at the failing step.
            try
            {
                // Timer2 is turned off before any request is sent. Nothing in this method turns it
                // back on, so after a status that matches neither outcome it stays off.
                Timer2.Enabled = false;
                // GPayType is compared exactly and case-sensitively. A value that matches none of
                // the three strings does nothing beyond disabling Timer2.
                if (Global.f.GPayType == "local")
                {
                    URL1 = "http://localhost:8052/invoicestatus?invoiceid=" +bhimsaleid;
                    WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                    // Timeout is in milliseconds, so 50000 is 50 seconds. GetResponse throws a
                    // WebException on a timeout or an error status, and that exception goes to the
                    // outer catch.
                    WebReq1.Timeout = 50000;
                    Response1 = (HttpWebResponse)WebReq1.GetResponse();
                    st1 = Response1.GetResponseStream();
                    sr1 = new System.IO.StreamReader(st1);
                    answer1 = sr1.ReadToEnd();
                    sr1.Close();
                    answer1 = answer1.Trim();
                    // On a dynamic JSON object a missing member reads as null, and calling
                    // ToString on it throws at runtime, which sends control to the outer catch.
                    dynamic data = JsonConvert.DeserializeObject(answer1);
                    string msg = data.ResponseMsg.ToString();
                    // Contains is a case-sensitive substring test, so "payment success" matches
                    // but "Success" does not. A status that is neither success nor failed leaves
                    // Panelbhimupi up with no message.
                    if (msg.Contains("success"))
                    {
                        try
                        {
                            // The invoice id is the text before the first underscore, so "1045_2"
                            // gives "1045" and an id with no underscore is used whole. The empty
                            // catch keeps a failure here from stopping the save below.
                            string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                            ShowSuccess(InvoiceId, data.BankRRN.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }
                        // Each field is read with ToString, so a missing field throws here, before
                        // SaveInvoice, and the sale is not saved.
                        remark = "BHIM UPI";
                        remark += "\r\nOrderID:" + data.OrderId.ToString();
                        remark += "\r\nBankRRN:" + data.BankRRN.ToString();
                        remark += "\r\nPayerMobNo:" + data.PayerMobileNumber.ToString();
                        remark += "\r\nPayerVPA:" + data.PayerVPA.ToString();
                        remark += "\r\nPayerName:" + data.PayerName.ToString();
                        remark += "\r\nPayerEmail:" + data.PayerEmail.ToString();
                        remark += "\r\nTransactionDate:" + data.TransactionComDate.ToString();
                        lblreply.Text = "Payment Received";
                        Panelbhimupi.Hide();
                        // In every success branch SaveInvoice runs before CreatePDFClearInfo.
                        SaveInvoice();
                        CreatePDFClearInfo();
                        // Image.FromFile throws if the image file is missing. That happens after
                        // the save, so the sale stays saved while the catch reports the error and
                        // Panel6 is not shown.
                        panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                        cmdp6viewpdf.Visible = true;
                        Panel6.Show();
                    }
                    else if (msg.Contains("failed"))
                    {
                        try
                        {
                            string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                            // No bank reference is passed on failure, only an empty string.
                            ShowFail(InvoiceId, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }
                        lblreply.Text = "Payment Failed";
                        Panelbhimupi.Hide();
                        panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        // The PDF button is hidden because the failure path never calls
                        // SaveInvoice or CreatePDFClearInfo.
                        cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }
                else if (Global.f.GPayType == "brasatix")
                {
                    // The full bhimsaleid, underscore suffix included, is sent as order_id, while
                    // only the part before the underscore goes to ShowSuccess and ShowFail.
                    URL1 = Global.f.GApiURL + "PG_statuscheck?api_key=" + Global.f.GApiKey + "&merchant_id=" + Global.f.GMerId + "&pos_id=" + Global.f.GPOSId + "&order_id=" + bhimsaleid + "&from_bank=1";
                    WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                    WebReq1.Timeout = 50000;
                    Response1 = (HttpWebResponse)WebReq1.GetResponse();
                    st1 = Response1.GetResponseStream();
                    sr1 = new System.IO.StreamReader(st1);
                    answer1 = sr1.ReadToEnd();
                    sr1.Close();
                    answer1 = answer1.Trim();
                    dynamic reply = JsonConvert.DeserializeObject(answer1);
                    // transaction_data is parsed a second time. ToString gives JSON text for a
                    // nested object and the raw text for a string value, so either shape parses
                    // into data.
                    dynamic data = JsonConvert.DeserializeObject(reply.transaction_data.ToString());

                    string msg = data.transaction_status.ToString();
                    if (msg.Contains("success"))
                    {
                        try
                        {
                            string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                            ShowSuccess(InvoiceId, data.bank_ref_id.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }
                        remark = "BHIM UPI";
                        remark += "\r\nOrderID:" + data.order_id.ToString();
                        remark += "\r\nBankRRN:" + data.bank_ref_id.ToString();
                        remark += "\r\nPayerMobNo:" + data.customer_mobile.ToString();
                        remark += "\r\nPayerVPA:" + data.customer_vpa.ToString();
                        remark += "\r\nPayerName:" + data.customer_name.ToString();
                        // This branch records Amount in place of the payer email used by the first
                        // branch.
                        remark += "\r\nAmount:" + data.amount.ToString();
                        remark += "\r\nTransactionDate:" + data.payment_date.ToString();
                        lblreply.Text = "Payment Received";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        // The brasatix and local branches save before hiding the panel, while
                        // bonrixkiosk hides it after saving. Either way the panel is gone before
                        // Panel6 is shown.
                        SaveInvoice();
                        CreatePDFClearInfo();
                        panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                        cmdp6viewpdf.Visible = true;
                        Panel6.Show();
                    }
                    else if (msg.Contains("failed"))
                    {
                        try
                        {
                            string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                            ShowFail(InvoiceId, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }
                         lblreply.Text = "Payment Failed";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }
                else if (Global.f.GPayType == "bonrixkiosk")
                {
                    // The same full bhimsaleid is sent as txid. The request asks for a live status
                    // with fromLiveStatus=true.
                    URL1 = Global.f.GKioskurl + "statuscheck/usertxid?apikey=" + Global.f.GKioskkey + "&apiusername=" + Global.f.GKioskUname + "&txid=" + bhimsaleid + "&fromLiveStatus=true&posname=" + Global.f.GKioskPosname;
                    WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                    // This branch waits 30 seconds, shorter than the 50 seconds used by the other
                    // two.
                    WebReq1.Timeout = 30000;
                    Response1 = (HttpWebResponse)WebReq1.GetResponse();
                    st1 = Response1.GetResponseStream();
                    sr1 = new System.IO.StreamReader(st1);
                    answer1 = sr1.ReadToEnd();
                    sr1.Close();
                    answer1 = answer1.Trim();
                    dynamic reply = JsonConvert.DeserializeObject(answer1);
                    // isresponse is converted to text and tested by substring. A value that
                    // contains neither "true" nor "false" leaves the screen unchanged.
                    string isResponse = reply.isresponse.ToString();

                    if (isResponse.Contains("true"))
                    {
                        // The data field is turned back into text and parsed again as its own JSON
                        // object, only here, as a reply whose isresponse is false may carry none.
                        partjsonstr = reply.data.ToString();
                        dynamic data = JsonConvert.DeserializeObject(partjsonstr);
                        string txnStatus = data.txnstatus.ToString();
                        // Only txnstatus decides the outcome here; isresponse merely gates whether
                        // data is read at all.
                        if (txnStatus.Contains("success"))
                        {
                            try
                            {
                                string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                                ShowSuccess(InvoiceId, data.bankrrn.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                            }
                            catch { }
                            remark = "BHIM UPI";
                            remark += "\r\nTransactionID:" + data.transactionid.ToString();
                            remark += "\r\nBankRRN:" + data.bankrrn.ToString();
                            remark += "\r\nPayerMobNo:" + data.payermobilenumber.ToString();
                            remark += "\r\nPayerVPA:" + data.payervpa.ToString();
                            remark += "\r\nPayerName:" + data.payername.ToString();
                            // Amount is read from the outer reply, not from the inner data object.
                            remark += "\r\nAmount:" + reply.amount.ToString();
                            remark += "\r\nCreatedDate:" + data.createddate.ToString() ;
                            lblreply.Text = "Payment Received";
                            Timer2.Enabled = false;
                            // Here the panel is hidden only after SaveInvoice and
                            // CreatePDFClearInfo return, so it stays visible while they run.
                            SaveInvoice();
                            CreatePDFClearInfo();
                            Panelbhimupi.Hide();
                            panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                            cmdp6viewpdf.Visible = true;
                            Panel6.Show();
                        }
                        else if (txnStatus.Contains("fail"))
                        {
                            try
                            {
                                string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                                ShowFail(InvoiceId, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                            }
                            catch { }
                            lblreply.Text = "Payment Failed";
                            Timer2.Enabled = false;
                            Panelbhimupi.Hide();
                            panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                            cmdp6viewpdf.Visible = false;
                            Panel6.Show();
                        }
                    }
                    else if (isResponse.Contains("false"))
                    {
                        try
                        {
                            string InvoiceId = bhimsaleid.Split('_')[0].ToString();
                            ShowFail(InvoiceId, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }
                        lblreply.Text = "Payment Failed";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        panel6pic1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }
                
            }
            catch (Exception e1)
            {
                // Message and Source are joined with no separator between them. The state left
                // behind is whatever the failing step reached, for example a saved invoice with
                // Panelbhimupi hidden.
                MessageBox.Show(e1.Message + e1.Source, "Error in Manual Status Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }
       }
}
