/*
 * Checks with the bank, on demand, whether the pending UPI payment for order bhimsaleid has been
 * settled, using whichever gateway Global.f.GPayType names; any other value does nothing. Each
 * branch fills a status URL template, makes a blocking web request, parses the JSON reply and
 * branches on the status text. On success it builds the payment remark, saves the invoice, creates
 * the PDF and shows the success panel. On failure it shows the fail panel without saving. Any
 * exception, from the network, the JSON or the image files, ends in an error box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ExcelDataReader;
using Newtonsoft.Json;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        /// <summary>
        /// Runs on the UI thread, so the form stays unresponsive until the request returns or times
        /// out.
        /// </summary>
        private void cmdpanelbhimupicheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Timer2 is switched off before the request, and no path here switches it back on,
                // so a status that matches neither success nor failure leaves it off with
                // Panelbhimupi still showing.
                Timer2.Enabled = false;
                if (Global.f.GPayType == "brasatix")
                {
                    URL1 = Global.f.GApiURL + "PG_statuscheck?api_key=<apikey>&merchant_id=<merchantid>&pos_id=<posid>&order_id=<orderid>&from_bank=1";
                    // The placeholders are swapped after the template is built, and the values are
                    // inserted unencoded. For example, order "1042_3" gives order_id=1042_3.
                    URL1 = URL1.Replace("<apikey>", Global.f.GApiKey).Replace("<merchantid>", Global.f.GMerId).Replace("<posid>", Global.f.GPOSId).Replace("<orderid>", bhimsaleid);
                    var request = System.Net.WebRequest.Create(URL1);
                    // The timeout is in milliseconds, so 50000 waits up to 50 seconds.
                    request.Timeout = 50000;
                    using var reader = new StreamReader(request.GetResponse().GetResponseStream());
                    string output = reader.ReadToEnd().Trim();
                    reader.Close();
                    dynamic reply = JsonConvert.DeserializeObject(output);
                    // The transaction_data value is itself JSON, so it is serialized back to text
                    // and parsed a second time before its fields are read.
                    dynamic jobject = JsonConvert.DeserializeObject(reply["transaction_data"].ToString());
                    string transstatus = jobject["transaction_status"].ToString();
                    // This is a substring test, so any status containing "success" counts as paid.
                    if (transstatus.Contains("success"))
                    {
                        try
                        { string saleid = bhimsaleid.Split('_')[0].ToString(); ShowSuccess(saleid, jobject["bank_ref_id"].ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy")); } catch { }
                        // The remark is fully assembled before SaveInvoice runs. A missing key in
                        // the reply throws here, before anything is saved.
                        remark = "BHIM UPI" + Environment.NewLine + "OrderID:" + jobject["order_id"].ToString();
                        remark += Environment.NewLine + "BankRRN:" + jobject["bank_ref_id"].ToString();
                        remark += Environment.NewLine + "PayerMobNo:" + jobject["customer_mobile"].ToString();
                        remark += Environment.NewLine + "PayerVPA:" + jobject["customer_vpa"].ToString();
                        remark += Environment.NewLine + "PayerName:" + jobject["customer_name"].ToString();
                        remark += Environment.NewLine + "Amount:" + jobject["amount"].ToString();
                        remark += Environment.NewLine + "TransactionDate:" + jobject["payment_date"].ToString();
                        lblreply.Text = "Payment Received";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        // CreatePDFClearInfo is called after SaveInvoice.
                        SaveInvoice();
                        CreatePDFClearInfo();
                        // A missing image file throws at this point, after the invoice has already
                        // been saved, and ends in the error box.
                        panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                        cmdp6viewpdf.Visible = true;
                        Panel6.Show();
                    }
                    else if (transstatus.Contains("failed"))
                    {
                        try
                        { string saleid = bhimsaleid.Split('_')[0].ToString(); ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy")); } catch { }
                        lblreply.Text = "Payment Failed";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }
                else if (Global.f.GPayType == "bonrixkiosk")
                {
                    // The kiosk service looks the transaction up by the user transaction id, with
                    // fromLiveStatus=true.
                    URL1 = Global.f.GKioskurl + "statuscheck/usertxid?apikey=<apikey>&apiusername=<apiUsername>&txid=<txid>&fromLiveStatus=true&posname=<posname>";
                    URL1 = URL1.Replace("<apikey>", Global.f.GKioskkey).Replace("<apiUsername>", Global.f.GKioskUname).Replace("<posname>", Global.f.GKioskPosname).Replace("<txid>", bhimsaleid);
                    var request = System.Net.WebRequest.Create(URL1);
                    // This gateway gets a 30 second timeout instead of 50.
                    request.Timeout = 30000;
                    using var reader = new StreamReader(request.GetResponse().GetResponseStream());
                    string output = reader.ReadToEnd().Trim();
                    reader.Close();
                    dynamic reply = JsonConvert.DeserializeObject(output);
                    // isresponse is compared as text, so a JSON boolean true read through
                    // ToString() is "True" and fails this case-sensitive test.
                    string isresponse = reply["isresponse"].ToString();
                    if (isresponse.Contains("true"))
                    {
                        // The raw data string is kept in the partjsonstr field as well as being
                        // parsed here.
                        partjsonstr = reply["data"].ToString();
                        // data holds JSON as a string, so it is parsed separately, once isresponse
                        // is true; a reply whose isresponse is false may carry no data.
                        dynamic jobject = JsonConvert.DeserializeObject(partjsonstr);
                        string transstatus = jobject["txnstatus"].ToString();
                        if (transstatus.Contains("success"))
                        {
                            try
                            { string saleid = bhimsaleid.Split('_')[0].ToString(); ShowSuccess(saleid, jobject["bankrrn"].ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy")); } catch { }
                            remark = "BHIM UPI" + Environment.NewLine + "TransactionID:" + jobject["transactionid"].ToString();
                            remark += Environment.NewLine + "BankRRN:" + jobject["bankrrn"].ToString();
                            remark += Environment.NewLine + "PayerMobNo:" + jobject["payermobilenumber"].ToString();
                            remark += Environment.NewLine + "PayerVPA:" + jobject["payervpa"].ToString();
                            remark += Environment.NewLine + "PayerName:" + jobject["payername"].ToString();
                            // Amount comes from the top-level reply, unlike the other fields,
                            // which come from the parsed data.
                            remark += Environment.NewLine + "Amount:" + reply["amount"].ToString();
                            remark += Environment.NewLine + "CreatedDate:" + jobject["createddate"].ToString();

                            lblreply.Text = "Payment Received";
                            Timer2.Enabled = false;
                            // In this branch the invoice is saved and the PDF created before
                            // Panelbhimupi is hidden, the reverse of the brasatix branch.
                            SaveInvoice();
                            CreatePDFClearInfo();
                            Panelbhimupi.Hide();
                            panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
                            cmdp6viewpdf.Visible = true;
                            Panel6.Show();
                        }
                        else if (transstatus.Contains("fail"))
                        {
                            try
                            {
                                string saleid = bhimsaleid.Split('_')[0].ToString();
                                ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
                            }
                            catch { }
                            lblreply.Text = "Payment Failed";
                            Timer2.Enabled = false;
                            Panelbhimupi.Hide();
                            panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                            cmdp6viewpdf.Visible = false;
                            Panel6.Show();
                        }
                    }
                    else if (isresponse.Contains("false"))
                    {
                        try
                        { string saleid = bhimsaleid.Split('_')[0].ToString(); ShowFail(saleid, "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy")); } catch { }
                        lblreply.Text = "Payment Failed";
                        Timer2.Enabled = false;
                        Panelbhimupi.Hide();
                        panel6pic1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
                        cmdp6viewpdf.Visible = false;
                        Panel6.Show();
                    }
                }

            }
            catch (Exception ex)
            {
                // The message and the source are joined with no separator between them.
                MessageBox.Show(ex.Message + ex.Source, "Error in Check Status Via Bank", MessageBoxButtons.OK);
            }
        }
    }
}
