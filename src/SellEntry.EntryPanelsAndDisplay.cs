/*
 * Builds and edits the sale grid dgvSellItems on the sale form, runs the small pop-up panels
 * around it (item discount, note, typed price, manual weight, extra charge and bill discount),
 * reads a weight from a serial scale, and sends status screens to a customer display over HTTP
 * GET. Callers first load the current item into form fields such as itmsrtname, uprice, baseValue,
 * weighttype and taxrate. Each panel or button then sets qty and calls CheckSaleItemEntry, which
 * merges the item into the grid and calls CalculateTotal. The display methods fill placeholders in
 * URLs built on Global.f.trayUrl and swallow every error, so a failing display never interrupts a
 * sale. Each status screen first stops the pending welcome thread and then starts a new one, so
 * the welcome message returns after Global.f.trayWelcome milliseconds.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;
using ExcelDataReader;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;
using System.Security.Policy;
using Microsoft.VisualBasic;
using System.Linq;
using System.Web;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using FruitandVegetablePOSproject.Forms;
using Newtonsoft.Json;
using DataTable = System.Data.DataTable;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry
    {
        // ---------------------------------------------------------------
        // HOME
        // ---------------------------------------------------------------

        private string FormatNumber(float value, int decimals)
        {
            // The float is widened to double and rounded half to even, then padded to a fixed
            // count of decimals in the current culture: 3.14159 with 2 gives "3.14". float.Parse
            // in CheckSaleItemEntry reads these strings back in the same culture.
            return Math.Round(value, decimals).ToString("F" + decimals);
        }

        /// <summary>
        /// Merges the item held in the form fields into the grid. A row whose column 0 equals
        /// itmsrtname is updated; otherwise a new row is added. Totals are then recomputed, and a
        /// newly added row is also sent to the customer display.
        /// </summary>
        private void CheckSaleItemEntry()
        {
			// A zero qty changes nothing, and the item boxes are left as they are.
			if (qty!=0) { 
			itmexist = false;
			// The last grid row is left out of the search. Only the first matching row is changed,
			// because the loop breaks on it.
			for (int i = 0; i < dgvSellItems.Rows.Count - 1; i++)
			{
				if (dgvSellItems.Rows[i].Cells[0].Value?.ToString() == itmsrtname)
				{
					if (weighttype == "0") {
							dgvSellItems.Rows[i].Cells[2].Value = FormatNumber(float.Parse(dgvSellItems.Rows[i].Cells[2].Value.ToString()) + baseValue, 2);
							qty = float.Parse(dgvSellItems.Rows[i].Cells[2].Value.ToString());
							dgvSellItems.Rows[i].Cells[1].Value = FormatNumber(uprice, 2);
					}
					else { //Add Overwrite
							dgvSellItems.Rows[i].Cells[1].Value = FormatNumber(uprice, 2);
							dgvSellItems.Rows[i].Cells[2].Value = FormatNumber(qty, 2);
					}
					// The amount uses the price just written to column 1, which is already rounded
					// to two decimals, times qty.
					dgvSellItems.Rows[i].Cells[3].Value = FormatNumber((float.Parse(dgvSellItems.Rows[i].Cells[1].Value.ToString()) * (qty)), 2);
					itmexist = true;
					break;
				}
			}
			// Column order: short name, price, quantity, amount, three empty cells, item code,
			// long name, category, baseValue, base unit, tax rate, mainprice, two zeros, and
			// column 16, which starts empty and later holds the note that cmdp4save_Click writes.
			// j keeps the new row's index.
			if(!itmexist)
			j = dgvSellItems.Rows.Add(itmsrtname, FormatNumber(uprice, 2), FormatNumber(qty, 2), FormatNumber((uprice * qty), 2), null, null, null, itmcode, itmlngname, catid, baseValue, baseunitname, taxrate, mainprice, 0, 0,"");

			// This must run before the display request, which sends the subtotal, total, discount
			// and tax labels as they stand after the recount.
			CalculateTotal();

				//PRICE DISPLAY
				try
				{
					if (Global.f.trayActive && Global.f.trayOneItem && !String.IsNullOrWhiteSpace(Global.f.trayUrl))
					{
						// Only a newly added row is sent. A merge into an existing row sends
						// nothing.
						if (dgvSellItems.Rows.Count > 1 && !itmexist)
						{
							// The discount is the gap between mainprice and the sale price over
							// the quantity: mainprice 50, uprice 45, qty 2 gives 10. The tax is
							// charged on the sale amount: 90 at 5 percent gives 4.5.
							float itmdiscount = (qty * mainprice) - (uprice * qty);
							float itmtax = 0;
							if (taxrate != 0)
							{
								itmtax = (uprice * qty) * taxrate / 100;
							}

							// The bill id shown is the next sale number from the database, not a
							// saved bill.
							string nextid = DatabaseProvider.FindNextNo("sale").ToString();
							// Each placeholder includes its angle brackets, so "<total>" never
							// matches inside "<grandtotal>", and "<tax>" never matches inside
							// "<taxrate>" or "<totaltax>". Matching ignores case. "<img>" is
							// always replaced with nothing.
							HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
								Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(
							   Regex.Replace(Global.f.trayUrl + "singleitem?itemname=<itemname>&itemcode=<itemcode>&qty=<qty>&price=<price>&total=<total>&grandtotal=<grandtotal>&discount=<discount>&totaldiscount=<totaldiscount>&img=<img>&tax=<tax>&taxrate=<taxrate>&billid=<billid>&subtotal=<subtotal>&totaltax=<totaltax>&baseunit=<baseunit>",
								"<itemname>", HttpUtility.UrlEncode(itmsrtname.Trim()), RegexOptions.IgnoreCase),
								"<img>", "", RegexOptions.IgnoreCase),
								"<itemcode>", HttpUtility.UrlEncode(itmcode.ToString().Trim()), RegexOptions.IgnoreCase),
								"<qty>", HttpUtility.UrlEncode(FormatNumber(qty, 2)), RegexOptions.IgnoreCase),
								"<price>", HttpUtility.UrlEncode(FormatNumber(uprice, 2)), RegexOptions.IgnoreCase),
								"<total>", HttpUtility.UrlEncode(FormatNumber((uprice * qty), 2)), RegexOptions.IgnoreCase),
								"<discount>", HttpUtility.UrlEncode(FormatNumber(itmdiscount, 2)), RegexOptions.IgnoreCase),
								"<tax>", HttpUtility.UrlEncode(FormatNumber(itmtax, 2)), RegexOptions.IgnoreCase),
								"<baseunit>", HttpUtility.UrlEncode(baseunitname), RegexOptions.IgnoreCase),
								"<taxrate>", HttpUtility.UrlEncode(FormatNumber(taxrate, 2)), RegexOptions.IgnoreCase),
								"<billid>", HttpUtility.UrlEncode(nextid.ToString()), RegexOptions.IgnoreCase),
								"<subtotal>", HttpUtility.UrlEncode(lblsubtotal.Text.ToString()), RegexOptions.IgnoreCase),
								"<grandtotal>", HttpUtility.UrlEncode(lbltotal.Text.ToString()), RegexOptions.IgnoreCase),
								"<totaldiscount>", HttpUtility.UrlEncode(lbldiscount.Text.ToString()), RegexOptions.IgnoreCase),
								"<totaltax>", HttpUtility.UrlEncode(lbltax.Text.ToString()), RegexOptions.IgnoreCase)
								);
							httpWebRequest.Method = "GET";
							httpWebRequest.Accept = "application/json";
							// The body is read and discarded. Any failure, including an error
							// status that GetResponse raises as a WebException, falls to the empty
							// catch and leaves the grid change in place.
							using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
							using (var sr = new StreamReader(httpResponse.GetResponseStream()))
							{
								var result = sr.ReadToEnd();
							}
						}
					}
				}
				catch { }

				// The boxes are cleared whether or not the display call worked, but only when qty
				// was non-zero.
				txtitemcode.Clear();
				txtitemname.Clear();
			}
		}

		// ---------------------------------------------------------------
		// DISCOUNT
		// ---------------------------------------------------------------

		private void cmdp2cancel_Click(object sender, EventArgs e)
		{
			Panel2.Hide();
		}

		/// <summary>
		/// Works on itm_name, itm_rate, itm_amount and itm_qty, which are set before Panel2 opens.
		/// </summary>
		private void cmdp2save_Click(object sender, EventArgs e)
		{
			// A discount that is not a number changes nothing and the panel stays open.
			if (!string.IsNullOrEmpty(txtp2discount.Text.ToString()) && !float.TryParse(txtp2discount.Text.ToString(), out _)) return;
			if (rbp2per.Checked)
			{
				if (!string.IsNullOrEmpty(txtp2discount.Text.ToString()))
				{
					// A percent discount lowers the rate: rate 40 with 10 gives 36.
					itm_rate -= itm_rate * float.Parse(txtp2discount.Text.ToString()) / 100;
				}
			}
			else if (rbp2amt.Checked)
			{
				if (!string.IsNullOrEmpty(txtp2discount.Text.ToString()))
				{
					// An amount discount lowers the line total and derives the rate from it: 100
					// less 20 over itm_qty 2 gives a rate of 40.
					itm_amount -= float.Parse(txtp2discount.Text.ToString());
					itm_rate = itm_amount / itm_qty;
				}
			}
			else if (rbp2change.Checked && !string.IsNullOrEmpty(txtp2discount.Text.ToString()))
			{
				itm_rate = float.Parse(txtp2discount.Text.ToString());
			}
			// Unlike CheckSaleItemEntry, this writes to every row whose name matches, not just the
			// first.
			for (int i = 0; i < dgvSellItems.Rows.Count - 1; i++)
			{
				if (dgvSellItems.Rows[i].Cells[0].Value?.ToString() == itm_name)
				{
					dgvSellItems.Rows[i].Cells[1].Value = FormatNumber(itm_rate, 2);
					dgvSellItems.Rows[i].Cells[3].Value = FormatNumber(itm_amount, 2);
				}
			}
			CalculateTotal();
			Panel2.Hide();
		}

		private void cmdp4save_Click(object sender, EventArgs e)
		{
			// myrowindex must point at an existing row. Column 16 is the note column, which starts
			// empty when the row is added.
			dgvSellItems.Rows[myrowindex].Cells[16].Value = txtinfo.Text.ToString();
			Panel4.Hide();
		}

		private void cmdp4cancel_Click(object sender, EventArgs e)
		{
			Panel4.Hide();
		}

		private void cmdp5save_Click(object sender, EventArgs e)
		{
			// The typed price replaces the retail price; the item then takes its weight type's path.
			// A blank or non-numeric price adds nothing and the panel stays open.
			if (!float.TryParse(txtprice.Text.ToString(), out uprice)) return;
			Panel5.Hide();
			float weight = 0f;
			// The weight is parsed only for type "1", because of short-circuiting. A reading of
			// zero counts as no reading.
			if (weighttype == "0" || (weighttype == "1" && float.TryParse(txtautoweight.Text.ToString(), out weight) && weight != 0f))
			{
				// Type "0" uses one base unit, which CheckSaleItemEntry adds to any existing row;
				// type "1" uses the scale reading.
				qty = weighttype == "0" ? baseValue : weight;
				CheckSaleItemEntry();
			}
			else
			{
				// Reached when type "1" has no usable reading, or for any other weight type. The
				// manual panel opens empty.
				txtpmankg.Clear();
				txtpmangram.Clear();
				txtpmanprice.Clear();
				// Shows the price per base quantity, for example "Rs. 40 Per & 1 kg" for uprice
				// 40, baseValue 1 and unit "kg".
				lblpmanprice.Text = $"Rs. {uprice} Per & {baseValue} {baseunitname}";
				panelmanual.Show();
			}
		}

		private void cmdp5cancel_Click(object sender, EventArgs e)
		{
			Panel5.Hide();
		}

		private void cmddiscount_Click(object sender, EventArgs e)
		{
			// Each opening clears the box and resets the panel to percent mode.
			txtp3discount.Clear();
			Panel3.Show();
			Panel3.BringToFront();
			rbp3per.Checked = true;
			txtp3discount.Focus();
		}

		private void cmdp3cancel_Click(object sender, EventArgs e)
		{
			// Cancel and save do the same steps. Neither clears txtp3discount.
			CalculateTotal();
			Panel3.Hide();
		}

		private void cmdp3save_Click(object sender, EventArgs e)
		{
			CalculateTotal();
			Panel3.Hide();
		}

		private void txtitemname_Leave(object sender, EventArgs e)
		{
		}

		private void txtitemcode_Leave(object sender, EventArgs e)
		{
		}

		private void cmdclose_Click(object sender, EventArgs e)
		{
			// Closing goes ahead even if the welcome screen cannot be sent.
			try
			{
				ShowWelcome();
			}
			catch{}
			this.Close();
		}

		// ---------------------------------------------------------------
		// AUTO WEIGHT
		// ---------------------------------------------------------------

		private void Button1_Click(object sender, EventArgs e)
		{
			// The port is opened and read on the calling thread. The loop exits once a stable
			// reading is found, or after ten seconds without one; read errors are swallowed so
			// that reading simply continues until then.
			using (SerialPort serialPort = new SerialPort())
			{
				// Builds up every chunk read during the loop, so lines split across reads join
				// back together.
				string dataIn = "";

				// Configure serial port
				serialPort.PortName = "COM8"; // Change this to your desired port
				serialPort.BaudRate = 9600;
				serialPort.Parity = Parity.None;
				serialPort.DataBits = 8;
				serialPort.StopBits = StopBits.One;
				serialPort.Handshake = Handshake.RequestToSend;

				// Set RTS high
				serialPort.DtrEnable = true;
				serialPort.RtsEnable = true;

				serialPort.NewLine = Environment.NewLine;
				// A read with nothing to read waits at most half a second (Mono's ReadExisting
				// waits for data), so the loop below keeps to its time limit.
				serialPort.ReadTimeout = 500;

				// Open serial port; a port that cannot be opened is reported and nothing is read.
				try
				{
					serialPort.Open();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Weight", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The deadline is measured by the wall clock. Each pass reads whatever arrived,
				// which keeps the loop short.
				DateTime until = DateTime.Now.AddSeconds(10);
				while (DateTime.Now < until)
				{
					try
					{
						// Read data from serial port
						dataIn += serialPort.ReadExisting();

						// Replace carriage return and line feed with line feed in the data
						dataIn = dataIn.Replace("\r\n", "\n");

						// Split the data received from serial port
						string[] dataParts = dataIn.Split('\n');

						// The last part is a line still arriving; the one before it is the newest
						// whole line. Line 0 may have been cut when the port opened.
						int last = dataParts.Length - 2;
						if (last >= 20)
						{
							// Accept the reading when the newest whole line agrees with the lines 10
							// and 19 before it, so a reading that settles is taken.
							if (dataParts[last] == dataParts[last - 10] && dataParts[last] == dataParts[last - 19])
							{
								// The raw line goes into the box unparsed. cmdp5save_Click later
								// reads it with float.TryParse, so a line with units or other text
								// counts as no reading.
								txtautoweight.Text = dataParts[last];

								break; // Exit loop as we got all data
							}
						}
					}
					catch (Exception)
					{
					}
				}

				// Close serial port
				serialPort.Close();


			}
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// On each tick this overwrites txtautoweight with Global.f.AutoWeight, which replaces
			// anything Button1_Click wrote.
			txtautoweight.Text = Global.f.AutoWeight.ToString("F2");
		}

		// ---------------------------------------------------------------
		// MANUAL PANNEL
		// ---------------------------------------------------------------

		private void cmdpmanclear_Click(object sender, EventArgs e)
		{
			txtpmangram.Clear();
			txtpmankg.Clear();
			txtpmanprice.Clear();
		}

		private void cmdpmanclose_Click(object sender, EventArgs e)
		{
			panelmanual.Hide();
		}

		// ---------------------------------------------------------------
		// MANUAL WEIGHT BUTTON
		// ---------------------------------------------------------------
		private void btngm50_Click(object sender, EventArgs e)
		{
			// Each preset sets qty in kilograms (50 g is 0.05) and adds it like any other entry.
			// For weight type "0" CheckSaleItemEntry adds baseValue to an existing row instead.
			// The panel closes whatever the result.
			qty = 0.05f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm100_Click(object sender, EventArgs e)
		{
			qty = 0.1f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm150_Click(object sender, EventArgs e)
		{
			qty = 0.15f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm200_Click(object sender, EventArgs e)
		{
			qty = 0.2f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btngm250_Click(object sender, EventArgs e)
		{
			qty = 0.25f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm300_Click(object sender, EventArgs e)
		{
			qty = 0.3f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm350_Click(object sender, EventArgs e)
		{
			qty = 0.35f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm400_Click(object sender, EventArgs e)
		{
			qty = 0.4f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btngm450_Click(object sender, EventArgs e)
		{
			qty = 0.45f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm500_Click(object sender, EventArgs e)
		{
			qty = 0.5f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm550_Click(object sender, EventArgs e)
		{
			qty = 0.55f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm600_Click(object sender, EventArgs e)
		{
			qty = 0.6f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btngm650_Click(object sender, EventArgs e)
		{
			qty = 0.65f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm700_Click(object sender, EventArgs e)
		{
			qty = 0.7f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm750_Click(object sender, EventArgs e)
		{
			qty = 0.75f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm800_Click(object sender, EventArgs e)
		{
			qty = 0.8f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btngm850_Click(object sender, EventArgs e)
		{
			qty = 0.85f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btngm950_Click(object sender, EventArgs e)
		{
			qty = 0.95f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg1_Click(object sender, EventArgs e)
		{
			qty = 1f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg1dot5_Click(object sender, EventArgs e)
		{
			qty = 1.5f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btnkg2_Click(object sender, EventArgs e)
		{
			qty = 2;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void btnkg2dot5_Click(object sender, EventArgs e)
		{
			qty = 2.5f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg3_Click(object sender, EventArgs e)
		{
			qty = 3;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg3dot5_Click(object sender, EventArgs e)
		{
			qty = 3.5f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg4_Click(object sender, EventArgs e)
		{
			qty = 4;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg4dot5_Click(object sender, EventArgs e)
		{
			qty = 4.5f;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg5_Click(object sender, EventArgs e)
		{
			qty = 5;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg6_Click(object sender, EventArgs e)
		{
			qty = 6;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg7_Click(object sender, EventArgs e)
		{
			qty = 7;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg8_Click(object sender, EventArgs e)
		{
			qty = 8;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg9_Click(object sender, EventArgs e)
		{
			qty = 9;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		private void btnkg10_Click(object sender, EventArgs e)
		{
			qty = 10;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}

		private void txtpmankg_TextChanged(object sender, EventArgs e)
		{
			// Text that is not yet a number, such as a lone ".", leaves the gram box as it is.
			if (decimal.TryParse(txtpmankg.Text.ToString(), out decimal kg))
			{
				// Keeps the gram box in step with kilograms. Decimal multiplication keeps the
				// scale, so "0.25" becomes "250.00".
				txtpmangram.Text = (kg * 1000).ToString();
			}
		}

		private void AppendToPrice(string digit)
		{
			// Setting Text also raises txtpmanprice_TextChanged, so Calweight runs twice on the
			// same text with the same result.
			txtpmanprice.Text += digit; // Append the digit to the Price box
			Calweight(txtpmanprice.Text.ToString(), (decimal)baseValue, (decimal)uprice); // Trigger calculation
		}

		private void btn1_Click(object sender, EventArgs e) { AppendToPrice("1"); }
		private void btn2_Click(object sender, EventArgs e) { AppendToPrice("2"); }
		private void btn3_Click(object sender, EventArgs e) { AppendToPrice("3"); }
		private void btn4_Click(object sender, EventArgs e) { AppendToPrice("4"); }
		private void btn5_Click(object sender, EventArgs e) { AppendToPrice("5"); }
		private void btn6_Click(object sender, EventArgs e) { AppendToPrice("6"); }
		private void btn7_Click(object sender, EventArgs e) { AppendToPrice("7"); }
		private void btn8_Click(object sender, EventArgs e) { AppendToPrice("8"); }
		private void btn9_Click(object sender, EventArgs e) { AppendToPrice("9"); }
		private void btn0_Click(object sender, EventArgs e) { AppendToPrice("0"); }
		private void btndot_Click(object sender, EventArgs e) { AppendToPrice("."); }
		/// <summary>
		/// The baseValue and uprice parameters hide the fields of the same names. Callers pass the
		/// field values converted to decimal.
		/// </summary>
		private void Calweight(string priceText, decimal baseValue, decimal uprice)
		{
			try
			{
				decimal price = string.IsNullOrEmpty(priceText) ? 0 : Convert.ToDecimal(priceText);
				// Converts the money typed into a quantity at uprice per baseValue: price 20,
				// baseValue 1 and uprice 40 give 0.5. A uprice of 0 throws DivideByZeroException,
				// which the catch below swallows, leaving both boxes as they were.
				decimal qtyInBase = (price * baseValue) / uprice;

				// Setting the kilogram box raises txtpmankg_TextChanged, which writes grams from
				// the rounded kilograms. The next line then overwrites that with the unrounded
				// value: price 10, uprice 30 and baseValue 1 give kg "0.333" and about 333.33
				// grams.
				txtpmankg.Text = Math.Round(qtyInBase, 3).ToString();
				txtpmangram.Text = (qtyInBase * 1000).ToString();
			}
			catch(Exception)
			{
				// Skip if parsing fails (empty, decimal point, or invalid)
			}
		}

		private void txtpmanprice_TextChanged(object sender, EventArgs e)
		{
			Calweight(txtpmanprice.Text.ToString(), (decimal)baseValue, (decimal)uprice);
		}

		private void cmdpmanok_Click(object sender, EventArgs e)
		{
			// Takes the kilogram box, which Calweight rounds to three decimals. A blank or
			// non-numeric box adds nothing and the panel stays open.
			if (!float.TryParse(txtpmankg.Text.ToString(), out qty)) return;
			CheckSaleItemEntry();
			panelmanual.Hide();
		}
		// ----------- Extra charger Panel ----------------


		private void cmdpaneldcancel_Click(object sender, EventArgs e)
		{
			Paneld.Hide();
		}
	
		private void cmddcharge_Click(object sender, EventArgs e)
		{
			Paneld.Show();
			txtpaneldcharge.Clear();
			txtpaneldcharge.Focus();
		}				

		private void cmdpaneldok_Click(object sender, EventArgs e)
		{
			// The typed charge is not read here. The recount is the only step before the panel
			// closes.
			CalculateTotal();
			Paneld.Hide();
			
		}
		private void txtpaneldcharge_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter in the charge box acts as the OK button.
				cmdpaneldok_Click(sender, e);
			}
		}

		private void txtp3discount_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Enter in the bill-discount box acts as the save button.
				cmdp3save_Click(sender, e);
			}
		}

		// ---------------------------------------------------------------
		// PAYMENT
		// ---------------------------------------------------------------

		private void rbcash_CheckedChanged(object sender, EventArgs e)
		{
			CheckCashOption();
		}

		private void rbbhimupi_CheckedChanged(object sender, EventArgs e)
		{
			CheckCashOption();
		}

		/// <summary>
		/// Both radio buttons' CheckedChanged events call this, so it runs for the button losing
		/// its check as well as the one gaining it. Cash clears the balance label. UPI sets the
		/// label only while qrcode is false; otherwise the label keeps its text.
		/// </summary>
		private void CheckCashOption()
		{
			if (rbcash.Checked)
			{
				lblbalance.Text = "";
				return;
			}
			if (rbbhimupi.Checked && !qrcode)
			{
				lblbalance.Text = "BHIM UPI Selected";
			}
		}

		public string GetVPA(string qr)
		{
			try
			{
				// Matches a "pa" parameter at the start of the text or after "?" or "&", up to the
				// next "&". Matching is case-sensitive. The value comes back still URL-encoded.
				string pattern = "(?:^|[?&])pa=([^&]+)";
				Match match = Regex.Match(qr, pattern);
				if (match.Success)
				{
					return match.Groups[1].Value;
				}
				// No match gives an empty string. A null qr makes Regex.Match throw, and the catch
				// also returns an empty string.
				return "";
			}
			catch
			{
				return "";
			}
		}

		// ---------------------------------------------------------------
		// CUSTOMER DISPLAY
		// ---------------------------------------------------------------

		public void ShowWelcome()
		{
			try
			{
				try
				{
					// Stops a delayed welcome that is still waiting, so it cannot arrive after
					// this one.
					StopWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl))
				{
					if (Global.f.trayUrl.ToLower().Contains("https://"))
					{
						// ServicePointManager settings apply to the whole process, so every later
						// request uses these protocols too.
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					}
					// The shop name fills both the shop and company fields, and the welcome text
					// is always empty.
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
						Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "displaywelcomemessage?showmsg=false&welcome=<welcome>&shop=<shop>&company=<company>",
						"<welcome>", "", RegexOptions.IgnoreCase),
						"<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase),
						"<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase)
						);
					httpWebRequest.Method = "GET";
					httpWebRequest.Accept = "application/json";
					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						var result = sr.ReadToEnd();
					}
				}
			}
			catch { }
		}

		public void ShowWelcomeThread()
		{
			try
			{
				// Sending a welcome needs a positive delay. StartWelcomeThread checks the same
				// conditions before creating the thread.
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl) && Global.f.trayWelcome > 0)
				{
					
					// Runs on its own thread, so the wait holds the previous status screen on the
					// display for trayWelcome milliseconds. An abort during the wait lands in the
					// ThreadAbortException catch, and no request is sent.
					System.Threading.Thread.Sleep(Global.f.trayWelcome);
					if (Global.f.trayUrl.ToLower().Contains("https://"))
					{
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					}
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
						Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "displaywelcomemessage?showmsg=false&welcome=<welcome>&shop=<shop>&company=<company>",
						"<welcome>", "", RegexOptions.IgnoreCase),
						"<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase),
						"<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase)
						);
					httpWebRequest.Method = "GET";
					httpWebRequest.Accept = "application/json";
					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						var result = sr.ReadToEnd();
					}
				}
			}
			catch (ThreadAbortException) { }
			catch { }
		}

		public void StartWelcomeThread()
		{
			try
			{
				// Stopping first keeps at most one welcome thread pending at a time.
				StopWelcomeThread();
			}
			catch (ThreadAbortException) { }
			catch { }
			try
			{
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl) && Global.f.trayWelcome > 0)
				{
					// The thread is stored in Global.f so that StopWelcomeThread, called from any
					// status method, can reach it.
					Global.f.ShowWelcomeThread = new Thread(ShowWelcomeThread);
					Global.f.ShowWelcomeThread.Start();
				}
			}
			catch (ThreadAbortException) { }
			catch { }

		}

		public void StopWelcomeThread()
		{
			try
			{
				if (Global.f.ShowWelcomeThread != null)
				{
					// The reference is not cleared after the abort, so later stops call Abort on
					// the same thread again.
					Global.f.ShowWelcomeThread.Abort();

				}
			}
			catch (ThreadAbortException) { }
			catch { }
		}
		public void ShowSuccess(string orderid, string bankrrn, string amount, string date)
		{
			try
			{
				try
				{
					// Stops the pending welcome so it cannot replace the success screen straight
					// away.
					StopWelcomeThread();
				}
				catch(ThreadAbortException){ }
				catch {}
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl))
				{
					if (Global.f.trayUrl.ToLower().Contains("https://"))
					{
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					}
					// The order id, bank RRN, date and amount are trimmed but not URL-encoded,
					// unlike the shop name. A null argument throws on Trim, the outer catch
					// swallows it, and the welcome thread is then not restarted.
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
						Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "displayqrcodesucessstatus?showmsg=false&amount=<amount>&orderid=<orderid>&bankrrn=<bankrrn>&date=<date>&welcome=<welcome>&shop=<shop>&company=<company>",
						"<orderid>", orderid.Trim(), RegexOptions.IgnoreCase),
						"<bankrrn>", bankrrn.Trim(), RegexOptions.IgnoreCase),
						"<date>", date.Trim(), RegexOptions.IgnoreCase),
						"<amount>", amount.Trim(), RegexOptions.IgnoreCase),
						"<welcome>", "", RegexOptions.IgnoreCase),
						"<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase),
						"<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase)
						);
					httpWebRequest.Method = "GET";
					httpWebRequest.Accept = "application/json";
					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						var result = sr.ReadToEnd();
					}
				}
				// Runs even when the display is off; StartWelcomeThread then does nothing.
				// Otherwise the welcome returns after the delay.
				try
				{
					StartWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
			}
			catch { }
		}

		public void ShowFail(string orderid, string bankrrn, string amount, string date)
		{
			try
			{
				try
				{
					// Same order as ShowSuccess: stop the pending welcome, send the fail status,
					// then restart the welcome.
					StopWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl))
				{
					if (Global.f.trayUrl.ToLower().Contains("https://"))
					{
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					}
					// Built the same way as the success URL, but sent to the fail endpoint, with
					// the same unencoded fields.
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
						Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "displayqrcodefailstatus?showmsg=false&amount=<amount>&orderid=<orderid>&bankrrn=<bankrrn>&date=<date>&welcome=<welcome>&shop=<shop>&company=<company>",
						"<orderid>", orderid.Trim(), RegexOptions.IgnoreCase),
						"<bankrrn>", bankrrn.Trim(), RegexOptions.IgnoreCase),
						"<date>", date.Trim(), RegexOptions.IgnoreCase),
						"<amount>", amount.Trim(), RegexOptions.IgnoreCase),
						"<welcome>", "", RegexOptions.IgnoreCase),
						"<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase),
						"<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase)
						);
					httpWebRequest.Method = "GET";
					httpWebRequest.Accept = "application/json";
					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						var result = sr.ReadToEnd();
					}
				}
				try
				{
					StartWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
			}
			catch { }
		}

		public void ShowCancel(string orderid, string bankrrn, string amount, string date)
		{
			try
			{
				try
				{
					// Same order as ShowSuccess, with the cancel endpoint.
					StopWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
				if (Global.f.trayActive && !String.IsNullOrWhiteSpace(Global.f.trayUrl))
				{
					if (Global.f.trayUrl.ToLower().Contains("https://"))
					{
						ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
					}
					HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(
						Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(Global.f.trayUrl + "displayqrcodecancelstatus?showmsg=false&amount=<amount>&orderid=<orderid>&bankrrn=<bankrrn>&date=<date>&welcome=<welcome>&shop=<shop>&company=<company>",
						"<orderid>", orderid.Trim(), RegexOptions.IgnoreCase),
						"<bankrrn>", bankrrn.Trim(), RegexOptions.IgnoreCase),
						"<date>", date.Trim(), RegexOptions.IgnoreCase),
						"<amount>", amount.Trim(), RegexOptions.IgnoreCase),
						"<welcome>", "", RegexOptions.IgnoreCase),
						"<shop>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase),
						"<company>", HttpUtility.UrlEncode(Global.f.shopName.Trim()), RegexOptions.IgnoreCase)
						);
					httpWebRequest.Method = "GET";
					httpWebRequest.Accept = "application/json";
					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					using (var sr = new StreamReader(httpResponse.GetResponseStream()))
					{
						var result = sr.ReadToEnd();
					}
				}
				try
				{
					// A null argument skips this restart, as in ShowSuccess.
					StartWelcomeThread();
				}
				catch (ThreadAbortException) { }
				catch { }
			}
			catch { }
		}
	}
}
