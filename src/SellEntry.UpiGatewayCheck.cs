/*
 * Checks on demand whether a pending UPI payment for the current sale went through, using one of
 * three gateway styles chosen by Global.f.GPayType. Each style sends an HTTP GET carrying
 * bhimsaleid as the transaction id, reads the JSON reply and looks at a status string. On success
 * it builds a payer remark, saves the invoice, creates the PDF and shows the success panel. On
 * failure it shows the fail panel and saves nothing. Any exception thrown by the request, the
 * parsing or the image loading ends in a single error message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;


using ExcelDataReader;
using MiniExcelLibs;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.InteropServices;

using Newtonsoft.Json;
using System.Net;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Resources;
using System.Drawing.Imaging;

using System.Web;


namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Runs the check once per click. A status that matches neither the success nor the failure
        /// text leaves the UPI panel open and changes nothing else.
        /// </summary>
        private void cmdpanelbhimpg_Click(object sender, EventArgs e)
        {
            try
            {

                // Timer2 is turned off before the request, and no path in this method turns it
                // back on, including errors and an unresolved status.
                Timer2.Enabled = false;


                string mydata = "";
                string msg = "";

                // The comparisons are exact and case-sensitive. If GPayType holds none of the
                // three values, the only effect of the click is the stopped timer.
                if (Global.f.GPayType == "local")
                {

                    // The local service is queried on port 8052. bhimsaleid is appended to the
                    // query string as it is, without URL encoding.
                    WebRequest wr = HttpWebRequest.Create("http://localhost:8052/pgstatus?txid=" + this.bhimsaleid);
                    // This local call waits up to 50 seconds, while the two remote gateways below
                    // allow 30.
                    wr.Timeout = 50000;

                    StreamReader reader = new StreamReader(wr.GetResponse().GetResponseStream());
                    mydata = reader.ReadToEnd();
                    reader.Close();
                    // Surrounding whitespace is trimmed before the body is parsed as JSON.
                    mydata = mydata.Trim();


                    // The parsed reply is dynamic, so a missing ResponseMsg fails only when
                    // ToString is called on it, and that error is caught by the outer handler.
                    dynamic reply = JsonConvert.DeserializeObject(mydata);

                    string status = reply.ResponseMsg.ToString();

                    // This is substring matching, so any message that contains "success" counts,
                    // while "Success" with a capital letter does not.
                    if (status.Contains("success"))
                    {
                        try
                        {
                            // The sale id is the part of bhimsaleid before the first underscore,
                            // so "1045_3" gives "1045". With no underscore the whole value is
                            // used. Errors here are swallowed so that the invoice is still saved.
                            string saleid = bhimsaleid.Split('_')[0].ToString();
                            ShowSuccess(saleid, reply.BankRRN.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy") );
                        }
                        catch { }

                        // The remark lists the gateway's reply fields, one label per line with
                        // CRLF between them.
                        msg = "BHIM UPI";
                        msg += "\r\nOrderID:";
                        msg += reply.OrderId;
                        msg += "\r\nBankRRN:";
                        msg += reply.BankRRN;
                        msg += "\r\nPayerMobNo:";
                        msg += reply.PayerMobileNumber;
                        msg += "\r\nPayerVPA:";
                        msg += reply.PayerVPA;
                        msg += "\r\nPayerName:";
                        msg += reply.PayerName;
                        msg += "\r\nPayerEmail:";
                        msg += reply.PayerEmail;
                        msg += "\r\nTransactionDate:";
                        msg += reply.TransactionComDate;

                        // The remark is assigned before SaveInvoice and CreatePDFClearInfo are
                        // called.
                        remark = msg;
                        lblreply.Text = "Payment Received";
                        this.Panelbhimupi.Hide();
                        SaveInvoice();
                        CreatePDFClearInfo();
                        // The result image is read from imagedir\Images. If the file is missing,
                        // FromFile throws into the outer catch after the invoice has already been
                        // saved.
                        this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                        // The PDF view button is shown only on the success path and is hidden on
                        // every failure path.
                        this.cmdp6viewpdf.Visible = true;
                        Panel6.Show();
                    }

                    else if (status.Contains("failed"))
                    {
                        // On failure ShowFail gets an empty bank reference, and SaveInvoice is not
                        // called.
                        try
                        {
                            string saleid = bhimsaleid.Split('_')[0].ToString();
                            ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }


                        lblreply.Text = "Payment Failed";
                        this.Panelbhimupi.Hide();
                        this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        this.cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }


                }

                else if (Global.f.GPayType == "brasatix")
                {
                    // The status URL is built by replacing placeholders with the configured key,
                    // merchant, POS and order ids, all inserted unencoded. The from_bank=0
                    // parameter is fixed.
                    WebRequest wr = HttpWebRequest.Create((Global.f.GApiURL + "PG_statuscheck?api_key=<apikey>&merchant_id=<merchantid>&pos_id=<posid>&order_id=<orderid>&from_bank=0").Replace("<apikey>", Global.f.GApiKey).Replace("<merchantid>", Global.f.GMerId).Replace("<posid>", Global.f.GPOSId).Replace("<orderid>", bhimsaleid));
                    wr.Timeout = 30000;

                    StreamReader reader = new StreamReader(wr.GetResponse().GetResponseStream());
                    mydata = reader.ReadToEnd();
                    reader.Close();
                    mydata = mydata.Trim();

                    dynamic reply = JsonConvert.DeserializeObject(mydata);

                    // transaction_data is turned back into text and parsed again, which works
                    // whether the field holds a nested JSON object or a JSON string.
                    var Transdata = reply.transaction_data.ToString();
                    dynamic transaction = JsonConvert.DeserializeObject(Transdata);

                    // A missing transaction_status throws on ToString and is reported by the outer
                    // handler.
                    var status = transaction.transaction_status.ToString();

                    if (status.Contains("success"))
                    {
                        try
                        {
                            string saleid = bhimsaleid.Split('_')[0].ToString();


                            ShowSuccess(saleid, transaction.bank_ref_id.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }

                        // Unlike the local branch, this remark includes the amount and leaves out
                        // the payer email.
                        msg = "BHIM UPI";
                        msg += "\r\nOrderID:";
                        msg += transaction.order_id;
                        msg += "\r\nBankRRN:";
                        msg += transaction.bank_ref_id;
                        msg += "\r\nPayerMobNo:";
                        msg += transaction.customer_mobile;
                        msg += "\r\nPayerVPA:";
                        msg += transaction.customer_vpa;
                        msg += "\r\nPayerName:";
                        msg += transaction.customer_name;
                        msg += "\r\nAmount:";
                        msg += transaction.amount;
                        msg += "\r\nTransactionDate:";
                        msg += transaction.payment_date;

                        remark = msg;
                        lblreply.Text = "Payment Received";
                        // In this branch the invoice is saved and the PDF created before the UPI
                        // panel is hidden, which is the reverse of the local branch's order.
                        SaveInvoice();
                        CreatePDFClearInfo();
                        this.Panelbhimupi.Hide();
                        this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                        this.cmdp6viewpdf.Visible = true;
                        Panel6.Show();
                    }

                    else if (status.Contains("failed"))
                    {
                        // The gateway gives no bank reference on failure, so an empty string is
                        // passed to ShowFail.
                        try
                        {
                            string saleid = bhimsaleid.Split('_')[0].ToString();
                            ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }


                        lblreply.Text = "Payment Failed";
                        this.Panelbhimupi.Hide();
                        this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        this.cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }

                else if (Global.f.GPayType == "bonrixkiosk")
                {

                    // The kiosk lookup is made by user transaction id, with fromLiveStatus=false
                    // fixed. The key, user name, POS name and txid are substituted unencoded.
                    WebRequest request = HttpWebRequest.Create((Global.f.GKioskurl + "statuscheck/usertxid?apikey=<apikey>&apiusername=<apiUsername>&txid=<txid>&fromLiveStatus=false&posname=<posname>").Replace("<apikey>", Global.f.GKioskkey).Replace("<apiUsername>", Global.f.GKioskUname).Replace("<posname>", Global.f.GKioskPosname).Replace("<txid>", bhimsaleid));

                    request.Timeout = 30000;
                    StreamReader response = new StreamReader(request.GetResponse().GetResponseStream());
                    mydata = response.ReadToEnd();
                    response.Close();

                    mydata = mydata.Trim();
                    dynamic reply = JsonConvert.DeserializeObject(mydata);
                    // isresponse is read as text and matched by substring, so only replies
                    // containing "true" or "false" reach either branch.
                    var isres = reply.isresponse.ToString();
                    // data is parsed before isresponse is checked. A reply with no data field
                    // therefore throws and reaches the error box, even when isresponse is false.
                    var data = JsonConvert.DeserializeObject(reply.data.ToString());
                    if (isres.Contains("true"))
                    {
                        // txnstatus is read only after isresponse has matched "true".
                        var txnstatus = data.txnstatus.ToString();
                        // A txnstatus that contains neither "success" nor "fail" leaves the panel
                        // as it is.
                        if (txnstatus.Contains("success"))
                        {
                            try
                            {
                                string saleid = bhimsaleid.Split('_')[0].ToString();
                                ShowSuccess(saleid, data.bankrrn.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy") );
                            }
                            catch { }

                            msg = "BHIM UPI";
                            msg += "\r\nTransactionID:";
                            msg += data.transactionid;
                            msg += "\r\nBankRRN:";
                            msg += data.bankrrn;
                            msg += "\r\nPayerMobNo:";
                            msg += data.payermobilenumber;
                            msg += "\r\nPayerVPA:";
                            msg += data.payervpa;
                            msg += "\r\nPayerName:";
                            msg += data.payername;
                            msg += "\r\nAmount:";
                            // The amount comes from the top-level reply, not from the nested data
                            // object.
                            msg += reply.amount;
                            msg += "\r\nCreatedDate:";
                            msg += data.createddate;

                            remark = msg;
                            lblreply.Text = "Payment Received";
                            SaveInvoice();
                            CreatePDFClearInfo();
                            this.Panelbhimupi.Hide();
                            this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                            this.cmdp6viewpdf.Visible = true;
                            Panel6.Show();
                        }
                        else if (txnstatus.Contains("fail"))
                        {
                            try
                            {
                                string saleid = bhimsaleid.Split('_')[0].ToString();
                                ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                            }
                            catch { }


                            lblreply.Text = "Payment Failed";
                            this.Panelbhimupi.Hide();
                            this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                            this.cmdp6viewpdf.Visible = false;
                            Panel6.Show();
                        }

                    }
                    else if (isres.Contains("false"))
                    {
                        // A false isresponse is treated as a failed payment, whatever the
                        // transaction's own status is.
                        try
                        {
                            string saleid = bhimsaleid.Split('_')[0].ToString();
                            ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                        }
                        catch { }


                        lblreply.Text = "Payment Failed";
                        this.Panelbhimupi.Hide();
                        this.panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        this.cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }
            }
            catch (Exception MyError)
            {
                // Message and Source are joined with no separator between them. Execution reaches
                // this point only after Timer2 has been stopped, and the UPI panel stays as it
                // was.
                MessageBox.Show(MyError.Message + MyError.Source, "Error in Manual Status Check", MessageBoxButtons.OK);
            }
        }
    }
}
