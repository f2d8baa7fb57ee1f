/*
 * Handles the OK click on the payment panel. A cash sale is saved, printed and followed by the
 * welcome screen. A UPI sale instead builds a transaction id from the next sale number and a
 * timestamp, gets a QR payload and shows it in Panelbhimupi. Global.f.GPayType picks where the
 * payload comes from: a local HTTP service, a template in the active VPATbl row, or one of two
 * remote gateways whose URLs and keys come from Global.f. The shared fields qrstr, qrcode and
 * bhimsaleid are set along the way. The HTTP branches start Timer2 on success, while the template
 * branch stops it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        private void cmbpanelpayok_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button first matters because Application.DoEvents below pumps
                // messages, and a second click could otherwise re-enter this handler while a
                // request is still pending.
                cmbpanelpayok.Enabled = false;
                fromSuccess = true;
                // If neither radio button is checked, no payment branch runs and only panelpay is
                // hidden.
                if (rbcash.Checked == true)
                {
                    // Cash runs three steps in order: the invoice is saved before the PDF is made
                    // and the form is reset to the welcome view.
                    SaveInvoice();
                    CreatePDFClearInfo();
                    ShowWelcome();
                }
                else if (rbbhimupi.Checked == true)
                {
                    Panelbhimupi.Show();
                    string timestamp;
                    timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    // The id is the next sale number, an underscore, then the 15-character
                    // yyyyMMdd_HHmmss stamp. For example, next number 42 gives "42_" followed by
                    // the stamp. This same id is sent as invoiceid, order_id or usertxid, or put
                    // in place of <txid>.
                    string invno = DatabaseProvider.FindNextNo("sale").ToString();
                    bhimsaleid = invno + "_" + timestamp;
                    lblreply.Text = "Generating QR Code";
                    // The placeholder image shows until a QR is drawn. If the file is missing,
                    // FromFile throws and the outer catch reports it.
                    PictureBox1.Image = Image.FromFile(System.IO.Path.Combine(imagedir, "Images", "No Image.jpg"));
                    // DoEvents repaints the panel and label before the blocking work that follows.
                    Application.DoEvents();
                    statusflag = true;
                    if (Global.f.GPayType == "local")
                    {
                        cmdpanelbhimstoptimer.Visible = true;
                        cmdpanelbhimmanual.Visible = true;
                        cmdpanelbhimpg.Visible = true;
                        cmdpanelbhimupicheck.Visible = true;

                        // The net result of these two groups of assignments is that every helper
                        // button shows except cmdpanelbhimupicheck.
                        cmdpanelbhimupicheck.Visible = false;
                        cmdpanelbhimpg.Visible = true;

                        // The total is taken straight from the label text, so whatever lbltotal
                        // displays is what the service receives as amount.
                        URL1 = "http://localhost:8052/qr?amount=" + lbltotal.Text.ToString() + "&invoiceid=" + bhimsaleid;

                        WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                        WebReq1.Timeout = 30000;
                        // GetResponse blocks the UI thread for up to the 30 second timeout. A
                        // non-success HTTP status throws and lands in the catch, which shows it.
                        Response1 = (HttpWebResponse)WebReq1.GetResponse();
                        st1 = Response1.GetResponseStream();
                        sr1 = new StreamReader(st1);
                        answer1 = sr1.ReadToEnd().Trim();
                        sr1.Close();
                        // Dynamic access below throws if ResponseMsg is absent, or QrString on a
                        // success reply, and that also ends in the catch.
                        dynamic reply = JsonConvert.DeserializeObject(answer1);
                        // qrcode is set as soon as a reply parses, before the success check, so it
                        // is also true when the reply reports an error.
                        qrcode = true;

                        string detail;
                        detail = reply.ResponseMsg.ToString();

                        // On any reply without "success" its message is shown, the timer stays off
                        // and the panel is hidden.
                        if (detail.Contains("success"))
                        {
                            // Quote characters are stripped from the payload before it is encoded
                            // and displayed.
                            qrstr = reply.QrString.ToString().Replace("\"", "");
                            ShowQr(qrstr, lbltotal.Text.ToString(), invno);
                            // The ampersands are doubled because a WinForms Label with mnemonics
                            // on treats a single & as an underline marker and would hide it.
                            lblreply.Text = "QR Code Generated..\n" + qrstr.Replace("&", "&&");
                            PictureBox1.Image = GenerateQRCode(qrstr, 120, 120);
                            Label23.Text = "Waiting for Payment...";
                            Timer2.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(detail.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Panelbhimupi.Hide();
                        }
                    }
                    else if (Global.f.GPayType == "staticvpa")
                    {
                        DataTable dt;
                        dt = DatabaseProvider.Select("select * from VPATbl where Active = 'active'");
                        // A null table and an empty table both mean no active VPA row, so the
                        // panel is hidden, the buttons come back and the method returns.
                        if (dt is null)
                        {
                            MessageBox.Show("current payment mode is static vpa were system does not find any vpa setting");
                            Panelbhimupi.Hide();
                            cmbpanelpayok.Enabled = true;
                            cmdpay.Enabled = true;
                            return;
                        }

                        if (dt.Rows.Count <= 0)
                        {
                            MessageBox.Show("current payment mode is static vpa were system does not find any vpa setting");
                            Panelbhimupi.Hide();
                            cmbpanelpayok.Enabled = true;
                            cmdpay.Enabled = true;
                            return;
                        }

                        // No helper buttons are shown in this mode, since there is no gateway
                        // reply to poll or check.
                        cmdpanelbhimstoptimer.Visible = false;
                        cmdpanelbhimmanual.Visible = false;
                        cmdpanelbhimpg.Visible = false;
                        cmdpanelbhimupicheck.Visible = false;

                        // Only the first active row is used if several rows are marked active.
                        qrstr = dt.Rows[0]["QrString"].ToString();
                        // Each tag is matched without regard to case, so "<VPA>" and "<vpa>" are
                        // both filled. Three amount spellings are accepted: <amount>, <amt> and
                        // <am>. For a total label of "150.00", each of them becomes "150.00".
                        qrstr = Regex.Replace(qrstr, "<vpa>", dt.Rows[0]["VPA"].ToString(), RegexOptions.IgnoreCase);
                        qrstr = Regex.Replace(qrstr, "<vpn>", dt.Rows[0]["VPN"].ToString(), RegexOptions.IgnoreCase);
                        qrstr = Regex.Replace(qrstr, "<amount>", lbltotal.Text.ToString(), RegexOptions.IgnoreCase);
                        qrstr = Regex.Replace(qrstr, "<amt>", lbltotal.Text.ToString(), RegexOptions.IgnoreCase);
                        qrstr = Regex.Replace(qrstr, "<am>", lbltotal.Text.ToString(), RegexOptions.IgnoreCase);
                        qrstr = Regex.Replace(qrstr, "<txid>", bhimsaleid, RegexOptions.IgnoreCase);

                        qrcode = true;
                        ShowQr(qrstr, lbltotal.Text.ToString(), invno);
                        lblreply.Text = "QR Code Generated..\n" + qrstr.Replace("&", "&&");
                        PictureBox1.Image = GenerateQRCode(qrstr, 120, 120);
                        Label23.Text = "Waiting for Payment...";

                        // Unlike the HTTP branches, this one leaves Timer2 stopped. Any error from
                        // stopping it is ignored, so it cannot reach the outer catch.
                        try
                        {
                            Timer2.Stop();
                            Timer2.Enabled = false;
                        }
                        catch
                        {
                        }
                    }
                    else if (Global.f.GPayType == "brasatix")
                    {
                        cmdpanelbhimstoptimer.Visible = true;
                        cmdpanelbhimmanual.Visible = true;
                        cmdpanelbhimpg.Visible = true;
                        cmdpanelbhimupicheck.Visible = true;

                        cmdpanelbhimupicheck.Visible = true;
                        cmdpanelbhimpg.Visible = false;

                        // The placeholders are filled by plain string Replace, which is
                        // case-sensitive and replaces every occurrence.
                        URL1 = Global.f.GApiURL + "PG_generateQR?api_key=<apikey>&merchant_id=<merchantid>&pos_id=<posid>&order_id=<orderid>&amount=<amount>";

                        URL1 = URL1.Replace("<apikey>", Global.f.GApiKey).Replace("<merchantid>", Global.f.GMerId).Replace("<posid>", Global.f.GPOSId).Replace("<amount>", lbltotal.Text.ToString()).Replace("<orderid>", bhimsaleid);
                        WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                        WebReq1.Timeout = 30000;
                        Response1 = (HttpWebResponse)WebReq1.GetResponse();
                        st1 = Response1.GetResponseStream();
                        sr1 = new StreamReader(st1);
                        answer1 = sr1.ReadToEnd().Trim();
                        sr1.Close();
                        dynamic reply = JsonConvert.DeserializeObject(answer1);
                        qrcode = true;

                        string detail;
                        // message is read before status, so a reply lacking either field throws
                        // into the outer catch.
                        detail = reply.message.ToString();

                        string status = reply.status.ToString();
                        // Lowercasing handles a JSON boolean, whose ToString gives "True". A
                        // string value such as "true" also passes.
                        if (status.ToLower().Contains("true"))
                        {
                            // transaction_data is turned back into JSON text and parsed again to
                            // reach upi_intent.
                            partjsonstr = reply.transaction_data.ToString();
                            dynamic transaction = JsonConvert.DeserializeObject(partjsonstr);
                            qrstr = transaction.upi_intent.ToString().Replace("\"", "");
                            ShowQr(qrstr, lbltotal.Text.ToString(), invno);
                            lblreply.Text = "QR Code Generated..\n" + qrstr.Replace("&", "&&");
                            Label23.Text = "Waiting for Payment...";
                            PictureBox1.Image = GenerateQRCode(qrstr, 120, 120);
                            Timer2.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(detail.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Panelbhimupi.Hide();
                        }
                    }
                    else if (Global.f.GPayType == "bonrixkiosk")
                    {
                        cmdpanelbhimstoptimer.Visible = true;
                        cmdpanelbhimmanual.Visible = true;
                        cmdpanelbhimpg.Visible = true;
                        cmdpanelbhimupicheck.Visible = true;

                        // Same net visibility as the HTTP branch above: every helper button except
                        // cmdpanelbhimpg.
                        cmdpanelbhimupicheck.Visible = true;
                        cmdpanelbhimpg.Visible = false;

                        URL1 = Global.f.GKioskurl + "initpayment?apikey=<apikey>&apiusername=<apiUsername>&posname=<posName>&amount=<amount>&usertxid=<userTxid>";

                        URL1 = URL1.Replace("<apikey>", Global.f.GKioskkey).Replace("<apiUsername>", Global.f.GKioskUname).Replace("<posName>", Global.f.GKioskPosname).Replace("<amount>", lbltotal.Text.ToString()).Replace("<userTxid>", bhimsaleid);

                        // This setting is process-wide, so it also applies to every later
                        // HttpWebRequest in the application, not just this one.
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
                        WebReq1.Method = "GET";
                        // This branch allows 50 seconds, compared with 30 in the other HTTP
                        // branches.
                        WebReq1.Timeout = 50000;
                        WebReq1.ContentType = "application/json";
                        WebReq1.Accept = "application/json";
                        WebReq1.PreAuthenticate = true;
                        WebReq1.KeepAlive = true;
                        WebReq1.Credentials = CredentialCache.DefaultCredentials;
                        WebReq1.UserAgent = "Mozilla/4.0 (Compatible; Windows NT 5.1; MSIE 6.0; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

                        Response1 = (HttpWebResponse)WebReq1.GetResponse();
                        st1 = Response1.GetResponseStream();
                        sr1 = new StreamReader(st1);
                        answer1 = sr1.ReadToEnd().Trim();
                        sr1.Close();
                        dynamic reply = JsonConvert.DeserializeObject(answer1);
                        qrcode = true;

                        string detail;
                        // Here the success flag is isresponse, and its text is also what the error
                        // box shows when it is not true.
                        detail = reply.isresponse.ToString();

                        if (detail.ToLower().Contains("true"))
                        {
                            // The data object is reserialized and parsed again before upilink is
                            // read from it.
                            partjsonstr = reply.data.ToString();
                            dynamic data = JsonConvert.DeserializeObject(partjsonstr);
                            qrstr = data.upilink.ToString().Replace("\"", "");
                            ShowQr(qrstr, lbltotal.Text.ToString(), invno);
                            lblreply.Text = "QR Code Generated..\n" + qrstr.Replace("&", "&&");
                            Label23.Text = "Waiting for Payment...";
                            PictureBox1.Image = GenerateQRCode(qrstr, 120, 120);
                            Timer2.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show(detail.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Panelbhimupi.Hide();
                        }
                    }
                }

                // This line is reached only when no exception occurred. After a failure, panelpay
                // stays open for another attempt.
                panelpay.Hide();
            }
            catch (Exception ex)
            {
                // The exception message and its source are joined with no separator between them.
                MessageBox.Show(ex.Message + ex.Source, "Error in Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after the catch, which shows any failure from network, JSON, database or
            // printing, so the buttons come back even when nothing was saved or shown.
            cmbpanelpayok.Enabled = true;
            cmdpay.Enabled = true;
        }
    }
}
