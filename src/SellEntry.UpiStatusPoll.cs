/*
 * Polls a payment status service on each timer tick for the pending UPI sale whose id is in
 * bhimsaleid, picking the service by Global.f.GPayType. The reply is read through shared fields
 * (URL1, WebReq1, Response1, st1, sr1, answer1), and its status text decides the outcome. On
 * success it builds remark, stops the timer, saves the invoice, creates the PDF and shows Panel6
 * with the success image. On failure it stops the timer and shows the fail image without saving.
 * Any other status changes nothing, so the next tick checks again.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FruitandVegetablePOSproject.Forms
{
	public partial class SellEntry : Form
	{
		private void Timer2_Tick(object sender, EventArgs e)
		{
			try
			{
				// statusflag flips on every tick, so Label23 alternates between the two texts
				// while polling goes on.
				if (!statusflag)
				{
					Label23.Text = "Waiting for Payment.....";
					statusflag = true;
				}
				else
				{
					Label23.Text = "Checking......";
					statusflag = false;
				}
				// The "local" service runs on this machine; the branch returns at its end so no
				// later pay type is tried.
				if (Global.f.GPayType == "local")
				{
					URL1 = "http://localhost:8052/invoicestatus?invoiceid=" + bhimsaleid;
					WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
					WebReq1.Timeout = 30000;
					// GetResponse throws on a timeout after 30 seconds or on an error status,
					// which lands in the outer catch.
					Response1 = (HttpWebResponse)WebReq1.GetResponse();
					st1 = Response1.GetResponseStream();
					sr1 = new StreamReader(st1);
					answer1 = sr1.ReadToEnd();
					sr1.Close();
					answer1 = answer1.Trim();
					dynamic result = JsonConvert.DeserializeObject(answer1);
					// Matching uses a case-sensitive Contains, so a message of "Transaction
					// success" counts but "SUCCESS" does not.
					string status = result.ResponseMsg.ToString();
					if (status.Contains("success"))
					{
						try
						{
							// Split('_')[0] keeps the text before the first underscore, so
							// "1045_3" gives "1045"; an id with no underscore is passed whole. A
							// throw here is swallowed so the sale is still saved below.
							ShowSuccess(bhimsaleid.Split('_')[0].ToString(), result.BankRRN.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
						}
						catch
						{
						}
						// remark is filled in before SaveInvoice and CreatePDFClearInfo are
						// called.
						remark = "BHIM UPI\n";
						remark += string.Format("OrderID:{0}\n", result.OrderId);
						remark += string.Format("BankRRN:{0}\n", result.BankRRN);
						remark += string.Format("PayerMobNo:{0}\n", result.PayerMobileNumber);
						remark += string.Format("PayerVPA:{0}\n", result.PayerVPA);
						remark += string.Format("PayerName:{0}\n", result.PayerName);
						remark += string.Format("PayerEmail:{0}\n", result.PayerEmail);
						remark += string.Format("TransactionDate:{0}", result.TransactionComDate);
						lblreply.Text = "Payment Received";
						// The timer is stopped before saving. If SaveInvoice or a later step
						// throws, the catch reads Enabled as false and leaves polling off, so the
						// sale is not saved again on a later tick.
						Timer2.Enabled = false;
						Panelbhimupi.Hide();
						SaveInvoice();
						CreatePDFClearInfo();
						// Image.FromFile throws if the image is missing under imagedir\Images; by
						// then the invoice is already saved.
						panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
						cmdp6viewpdf.Visible = true;
						Panel6.Show();
					}
					else if (status.Contains("failed"))
					{
						// A failed payment saves no invoice, passes an empty bank reference and
						// hides the PDF button.
						try
						{
							ShowFail(bhimsaleid.Split('_')[0].ToString(), "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
						}
						catch
						{
						}
						lblreply.Text = "Payment Failed";
						Timer2.Enabled = false;
						Panelbhimupi.Hide();
						panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
						cmdp6viewpdf.Visible = false;
						Panel6.Show();
					}
					// A status with neither "success" nor "failed" falls through to here, so the
					// timer keeps running and the next tick asks again.
					return;
				}
				if (Global.f.GPayType == "brasatix")
				{
					URL1 = Global.f.GApiURL + "PG_statuscheck?api_key=<apikey>&merchant_id=<merchantid>&pos_id=<posid>&order_id=<orderid>&from_bank=0";
					// Each placeholder in the template is replaced with the configured key,
					// merchant id, POS id and the sale id.
					URL1 = URL1.Replace("<apikey>", Global.f.GApiKey).Replace("<merchantid>", Global.f.GMerId).Replace("<posid>", Global.f.GPOSId).Replace("<orderid>", bhimsaleid);
					// This sets the protocol for the whole process, not only this request.
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
					WebReq1.Timeout = 30000;
					Response1 = (HttpWebResponse)WebReq1.GetResponse();
					st1 = Response1.GetResponseStream();
					sr1 = new StreamReader(st1);
					answer1 = sr1.ReadToEnd();
					sr1.Close();
					dynamic result = JsonConvert.DeserializeObject(answer1);
					// transaction_data is taken as text and parsed a second time to reach the
					// transaction fields.
					string transactionJson = result.transaction_data.ToString();
					dynamic transaction = JsonConvert.DeserializeObject(transactionJson);
					string status = transaction.transaction_status.ToString();
					if (status.Contains("success"))
					{
						try
						{
							ShowSuccess(bhimsaleid.Split('_')[0].ToString(), transaction.bank_ref_id.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
						}
						catch
						{
						}
						remark = "BHIM UPI\n";
						remark += string.Format("OrderID:{0}\n", transaction.order_id);
						remark += string.Format("BankRRN:{0}\n", transaction.bank_ref_id);
						remark += string.Format("PayerMobNo:{0}\n", transaction.customer_mobile);
						remark += string.Format("PayerVPA:{0}\n", transaction.customer_vpa);
						remark += string.Format("PayerName:{0}\n", transaction.customer_name);
						remark += string.Format("Amount:{0}\n", transaction.amount);
						remark += string.Format("TransactionDate:{0}", transaction.payment_date);
						lblreply.Text = "Payment Received";
						Timer2.Enabled = false;
						// This branch saves and creates the PDF before hiding Panelbhimupi, the
						// reverse of the "local" order.
						SaveInvoice();
						CreatePDFClearInfo();
						Panelbhimupi.Hide();
						panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
						cmdp6viewpdf.Visible = true;
						Panel6.Show();
					}
					else if (status.Contains("failed"))
					{
						try
						{
							ShowFail(bhimsaleid.Split('_')[0].ToString(), "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
						}
						catch
						{
						}
						lblreply.Text = "Payment Failed";
						Timer2.Enabled = false;
						Panelbhimupi.Hide();
						panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
						cmdp6viewpdf.Visible = false;
						Panel6.Show();
					}
					return;
				}
				// The last branch has no return, as nothing follows it; an unknown pay type does
				// nothing on any tick.
				if (Global.f.GPayType == "bonrixkiosk")
				{
					URL1 = Global.f.GKioskurl + "statuscheck/usertxid?apikey=<apikey>&apiusername=<apiUsername>&txid=<txid>&fromLiveStatus=false&posname=<posname>";
					URL1 = URL1.Replace("<apikey>", Global.f.GKioskkey).Replace("<apiUsername>", Global.f.GKioskUname).Replace("<txid>", bhimsaleid)
						.Replace("<posname>", Global.f.GKioskPosname);
					WebReq1 = (HttpWebRequest)WebRequest.Create(URL1);
					WebReq1.Timeout = 30000;
					Response1 = (HttpWebResponse)WebReq1.GetResponse();
					st1 = Response1.GetResponseStream();
					sr1 = new StreamReader(st1);
					answer1 = sr1.ReadToEnd();
					sr1.Close();
					dynamic result = JsonConvert.DeserializeObject(answer1);
					// isresponse is compared as text, so only a value containing "true" reads the
					// data and only one containing "false" counts as a failed payment.
					string isResponse = result.isresponse.ToString();
					if (isResponse.Contains("true"))
					{
						// data is also nested JSON text and is parsed again, only here, as a reply
						// whose isresponse is false may carry none. If data or txnstatus is missing,
						// the exception goes to the catch below and the next tick retries.
						partjsonstr = result.data.ToString();
						dynamic data = JsonConvert.DeserializeObject(partjsonstr);
						string txnStatus = data.txnstatus.ToString();
						if (txnStatus.Contains("success"))
						{
							try
							{
								ShowSuccess(bhimsaleid.Split('_')[0].ToString(), data.bankrrn.ToString(), lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
							}
							catch
							{
							}
							remark = "BHIM UPI\n";
							remark += string.Format("TransactionID:{0}\n", data.transactionid);
							remark += string.Format("BankRRN:{0}\n", data.bankrrn);
							remark += string.Format("PayerMobNo:{0}\n", data.payermobilenumber);
							remark += string.Format("PayerVPA:{0}\n", data.payervpa);
							remark += string.Format("PayerName:{0}\n", data.payername);
							// Amount comes from the outer reply, not from the nested data.
							remark += string.Format("Amount:{0}\n", result.amount);
							remark += string.Format("CreatedDate:{0}", data.createddate);
							lblreply.Text = "Payment Received";
							Timer2.Enabled = false;
							SaveInvoice();
							CreatePDFClearInfo();
							Panelbhimupi.Hide();
							panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentSuccess.jpg"));
							cmdp6viewpdf.Visible = true;
							Panel6.Show();
						}
						else if (txnStatus.Contains("fail"))
						{
							try
							{
								ShowFail(bhimsaleid.Split('_')[0].ToString(), "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
							}
							catch
							{
							}
							lblreply.Text = "Payment Failed";
							Timer2.Enabled = false;
							Panelbhimupi.Hide();
							panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
							cmdp6viewpdf.Visible = false;
							Panel6.Show();
						}
					}
					else if (isResponse.Contains("false"))
					{
						try
						{
							ShowFail(bhimsaleid.Split('_')[0].ToString(), "", lbltotal.Text.ToString(), DateTime.Now.ToString("MM-dd-yyyy"));
						}
						catch
						{
						}
						lblreply.Text = "Payment Failed";
						Timer2.Enabled = false;
						Panelbhimupi.Hide();
						panel6pic1.Image = Image.FromFile(Path.Combine(imagedir, "Images", "PaymentFail.jpg"));
						cmdp6viewpdf.Visible = false;
						Panel6.Show();
					}
				}
			}
			catch (Exception exc)
			{
				// Network, timeout or parse errors show a message box. The timer is stopped while
				// the box is open, as the box would run its ticks and open more boxes, and polling
				// then goes on if it was running.
				Response1?.Close();
				// If the error came after a success or failure step had already stopped the timer,
				// polling is false here and the timer stays off.
				bool polling = Timer2.Enabled;
				Timer2.Enabled = false;
				MessageBox.Show(exc.Message + exc.Source, "Error in Status Check", MessageBoxButtons.OK);
				Timer2.Enabled = polling;
			}
		}
	}
}
