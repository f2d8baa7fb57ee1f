/*
 * A Windows Forms till screen for entering a sale. Loading fills area, pincode and autocomplete
 * lookups from DatabaseProvider, builds the category panel and items, and hooks the main window so
 * this setup runs again each time the till becomes the active screen. Clicking a product picture
 * reads that product's row into shared fields such as uprice, baseValue, taxrate and weighttype.
 * It then either opens a price panel, adds a fixed quantity, takes the scale weight, or opens the
 * manual weight panel. Clicks on bill grid cells remove a row or open the discount or info panels,
 * and quantity edits recompute the row amount.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using ZXing;
using System.Drawing;
using System.Diagnostics.Eventing.Reader;
using System.Net;
using System.Data.SQLite;
using System.Drawing.Printing;
using Microsoft.VisualBasic.Logging;


using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;

namespace FruitandVegetablePOSproject.Forms
{
	public partial class SellEntry : Form
	{
		/// <summary>
		/// Cleared to false at the start of both Load and Activated.
		/// </summary>
		private bool fromSuccess;

		private bool statusflag;

		private int mycatid;

		/// <summary>
		/// Grid row whose info cell is being edited in Panel4; set when column 6 of the bill grid
		/// is clicked.
		/// </summary>
		private int myrowindex;

		private int myid;

		private int mycustid;

		private int mysaleproductid;

		private string bhimsaleid;

		private string imagedir;

		private int tp;

		private int lft;

		private int i;

		private int j;

		private double subtot;

		private double totamt;

		private double taxtot;

		private double disctot;

		private double dcharge;

		private string invname;

		private string datestr;

		private string qrstr;
        private string remark;
        private string partjsonstr;

        /// <summary>
        /// Short name of the product last read by CustomPic_Click.
        /// </summary>
        private string itmsrtname;

		/// <summary>
		/// Quantity of the pending item. It is reset to 0 on each picture click, then set to the
		/// base value or the scale weight.
		/// </summary>
		private float qty;

		/// <summary>
		/// Retail price read from the product row; a price-editable product shows it in txtprice
		/// for change.
		/// </summary>
		private float uprice;

		private float tprice;

		private float taxrate;

		/// <summary>
		/// Price before any discount. It is copied from uprice on a picture click, or from cell 13
		/// of a row when its discount panel opens.
		/// </summary>
		private float mainprice;

		private float baseValue;

		private float discamt;

		private float taxamt;

		private string catname;

		private string itmlngname;

		private string baseunitname;

		/// <summary>
		/// Product weight mode as text: "0" fixed base quantity, "1" scale weight with manual
		/// fallback, "2" always manual.
		/// </summary>
		private string weighttype;

		private string extratext;

		private int catid;

		private int itmcode;

		private int unitid;

		private bool itmexist;

		/// <summary>
		/// A value of "yes" sends the product to the price panel ahead of any weight handling.
		/// </summary>
		private string editprice;

		/// <summary>
		/// Name, rate, quantity and amount of the bill row whose discount panel was opened from
		/// column 5.
		/// </summary>
		private string itm_name;

		private float itm_rate;

		private float itm_qty;

		private float itm_amount;

		private HttpWebRequest WebReq1;

		private HttpWebResponse Response1;

		private Stream st1;

		private StreamReader sr1;

		private string URL1;

		private string answer1;

		private bool qrcode;

		// Set by SaveInvoice once the sale and all its items are written; an invoice is made only then.
		private bool saleSaved;

		private string fname;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Autocomplete sources: dc1 customer names, dc2 customer mobiles, dc3 product short names,
		/// dc4 product ids.
		/// </summary>
		private AutoCompleteStringCollection dc1 = new AutoCompleteStringCollection();

		private AutoCompleteStringCollection dc2 = new AutoCompleteStringCollection();

		private AutoCompleteStringCollection dc3 = new AutoCompleteStringCollection();

		private AutoCompleteStringCollection dc4 = new AutoCompleteStringCollection();

		internal Button cmdpanelpaycancel;

		internal Label lblpmanprice;

		internal Button cmdpmanclear;

		internal Button cmdpmanclose;

		internal Button cmdpmanok;

		internal TextBox txtpmanprice;

		internal TextBox txtpaneldcharge;

		internal Panel Panel4;

		internal Button cmdp4cancel;

		internal Button cmdp4save;

		internal TextBox txtinfo;

		internal Label Label21;

		internal Button cmdlastbill;

		internal Label Label19;

		internal Button cmdpaneldcancel;

		internal Button cmdpaneldok;

		internal Button cmdp6ok;

		internal Panel Panel5;

		internal Button cmdp5cancel;

		internal Button cmdp5save;

		internal TextBox txtprice;

		internal Label Label22;

		internal Button Button2;

		internal Label lblbalance;

		internal Label Label18;

		internal TextBox txtpmangram;

		internal TextBox txtpmankg;

		internal Label Label16;

		internal Label Label17;

		internal Button btndot;

		internal Button btn0;

		internal Button btn9;

		internal Button btn8;

		internal Button btn7;

		internal Button btn5;

		internal Button btn4;

		internal Button btn3;

		internal Button btn2;

		internal Panel Panelbhimupi;

		internal Button cmdpanelbhimpg;

		internal PictureBox PictureBox1;

		internal Label Label23;

		internal Button cmdpanelbhimupicheck;

		internal Label lblreply;

		internal Button cmdpanelbhimstoptimer;

		internal Button cmdpanelbhimmanual;

		internal Button cmdpanelbhimsuccess;

		internal Button cmbpanelbhimfail;

		internal Panel Panel6;

		internal Button cmdp6viewpdf;

		internal PictureBox panel6pic1;

		internal Button btn6;

		internal Panel panelpay;

		internal Button cmbpanelpayok;

		internal Label lblledger;

		internal GroupBox GroupBox3;

		internal RadioButton rbbhimupi;

		internal RadioButton rbcash;

		internal Timer Timer2;

		internal DataGridViewImageColumn DataGridViewImageColumn1;

		internal DataGridViewImageColumn DataGridViewImageColumn2;

		internal DataGridViewImageColumn DataGridViewImageColumn3;

		internal Panel Paneld;

		internal Button cmddcharge;

		internal Label lbladdress;

		internal ComboBox cmbordertype;

		internal Label lbldeliverycharge;

		internal Label Label20;

		internal Button Button1;

		internal Button cmdclose;

		internal Button cmdclear;

		internal Button cmdcancel;

		internal Button cmdpay;

		internal Button cmddiscount;

		internal Button btn1;

		internal Panel Panel1;

		internal Button cmdpcancel;

		internal Button cmdpadd;

		internal TextBox txtpqty;

		internal Label Label11;

		internal Panel Panel2;

		internal Label Label12;

		internal Button cmdp2cancel;

		internal Button cmdp2save;

		internal TextBox txtp2discount;

		internal GroupBox GroupBox1;

		internal RadioButton rbp2change;

		internal RadioButton rbp2amt;

		internal RadioButton rbp2per;

		internal Panel PanelCategory;

		internal Label Label10;

		internal TextBox txtitemcode;

		internal Label Label9;

		internal TextBox txtitemname;

		internal ListBox lstcategory;

		internal Button cmdaddres;

		internal Button cmdaddpin;

		internal Label Label8;

		internal Label Label7;

		internal Label Label6;

		internal Label Label5;

		internal ComboBox cmbpincode;

		internal ComboBox cmbarea;

		internal TextBox txtcustmobile;

		internal TextBox txtcustname;

		internal Label Label4;

		internal Label lbltotal;

		internal DataGridView dgvSellItems;

		internal Panel PanelItems;

		internal Label Label3;

		internal Label Label2;

		internal Label Label1;

		internal Label lblsubtotal;

		internal Label lbltax;

		internal Panel panelmanual;

		internal Label Label15;

		internal Label Label14;

		internal Button btnkg10;

		internal Button btnkg9;

		internal Button btnkg8;

		internal Button btnkg7;

		internal Button btnkg6;

		internal Button btnkg5;

		internal Button btnkg4dot5;

		internal Button btnkg4;

		internal Button btnkg3dot5;

		internal Button btnkg3;

		internal Button btnkg2dot5;

		internal Button btnkg2;

		internal Button btnkg1dot5;

		internal Button btnkg1;

		internal Button btngm950;

		internal Button btngm850;

		internal Button btngm800;

		internal Button btngm750;

		internal Button btngm700;

		internal Button btngm650;

		internal Button btngm600;

		internal Button btngm550;

		internal Button btngm500;

		internal Button btngm450;

		internal Button btngm400;

		internal Button btngm350;

		internal Button btngm300;

		internal Button btngm250;

		internal Button btngm200;

		internal Button btngm150;

		internal Button btngm100;

		internal Button btngm50;

		internal Panel Panel3;

		internal Button cmdp3cancel;

		internal Button cmdp3save;

		internal TextBox txtp3discount;

		internal GroupBox GroupBox2;

		internal RadioButton rbp3amt;

		internal RadioButton rbp3per;

		internal Label lbldiscount;

		internal Label Label13;

		internal TextBox txtautoweight;

		internal Timer Timer1;

		private DataGridViewTextBoxColumn itemname;

		private DataGridViewTextBoxColumn Price;

		private DataGridViewTextBoxColumn Quantity;

		private DataGridViewTextBoxColumn Amount;

		private DataGridViewImageColumn Delete;

		private DataGridViewImageColumn Column6;

		private DataGridViewImageColumn Column11;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column8;

		private DataGridViewTextBoxColumn Column9;

		private DataGridViewTextBoxColumn Column10;

		private DataGridViewTextBoxColumn Column12;

		internal Button button3;

		internal Button button4;

		public SellEntry()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clears the combo first, so repeated calls do not stack entries. If the query returns
		/// null, the combo is left empty.
		/// </summary>
		private void FillArea()
		{
			cmbarea.Items.Clear();
			DataTable dataTable = DatabaseProvider.Select("select area_name from area order by id");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					cmbarea.Items.Add(dataTable.Rows[i]["area_name"].ToString());
				}
			}
		}

		/// <summary>
		/// Renders text as a QR code bitmap of the given size with ZXing, using a one-module quiet
		/// margin. It touches no form state.
		/// </summary>
		public static Bitmap GenerateQRCode(string text, int width, int height)
		{
			BarcodeWriter barcodeWriter = new BarcodeWriter();
			barcodeWriter.Format = BarcodeFormat.QR_CODE;
			barcodeWriter.Options = new ZXing.Common.EncodingOptions
			{
				Height = height,
				Width = width,
				Margin = 1
			};
			return barcodeWriter.Write(text);
		}

		/// <summary>
		/// Same pattern as FillArea, for pincode names in id order.
		/// </summary>
		private void FillPincode()
		{
			cmbpincode.Items.Clear();
			DataTable dataTable = DatabaseProvider.Select("select pincode_name from pincode order by id");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					cmbpincode.Items.Add(dataTable.Rows[i]["pincode_name"].ToString());
				}
			}
		}

		/// <summary>
		/// Appends the first column of each customer row in name order. The collection is not
		/// cleared here, so anything already in it stays.
		/// </summary>
		public void FillCustName(AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select cust_namenew from customer order by cust_namenew");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}

		/// <summary>
		/// Appends product short names in sorted order without clearing the collection.
		/// </summary>
		public void FillItemName(AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select prdshortname from product order by prdshortname");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}

		/// <summary>
		/// Appends product ids, as text, in id order without clearing the collection.
		/// </summary>
		public void FillItemCode(AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select prdid from product order by prdid");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}

		/// <summary>
		/// Appends customer mobile numbers in sorted order without clearing the collection.
		/// </summary>
		public void FillCustMobile(AutoCompleteStringCollection dc)
		{
			DataTable dataTable = DatabaseProvider.Select("select cust_mobilenew from customer order by cust_mobilenew");
			if (dataTable != null)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					dc.Add(dataTable.Rows[i][0].ToString());
				}
			}
		}

        /// <summary>
        /// Reruns the lookup setup from Load whenever the till becomes active, so newly added
        /// customers, products and categories appear. Any exception ends the remaining steps
        /// silently.
        /// </summary>
        private void SellEntry_Activated(object sender, EventArgs e)
        {
            try
            {
                fromSuccess = false;
                DatabaseProvider.LoadAppSetting();
                DatabaseProvider.LoadTray();
                imagedir = Application.StartupPath;
                FillCustName(dc1);
                txtcustname.AutoCompleteCustomSource = dc1;
                FillCustMobile(dc2);
                txtcustmobile.AutoCompleteCustomSource = dc2;
                FillArea();
                FillPincode();
                // Index 1 must exist in cmbordertype's items, otherwise this throws and every step
                // after it in the try is skipped. A type the cashier chose for this bill is kept.
                if (cmbordertype.SelectedIndex < 0) cmbordertype.SelectedIndex = 1;
                FillItemName(dc3);
                txtitemname.AutoCompleteCustomSource = dc3;
                FillItemCode(dc4);
                txtitemcode.AutoCompleteCustomSource = dc4;
                CreateCategoryPanel();
                // If the category table is empty or the query returns null, MSCatName keeps its
                // previous value.
                DataTable dataTable = DatabaseProvider.Select("select category_name from category order by id");
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    Global.f.MSCatName = dataTable.Rows[0]["category_name"].ToString();
                }
                FillItems();
            }
            catch (Exception)
            {

            }
        }

		/// <summary>
		/// Enter in any text box moves focus to the next tab stop, wrapping at the end. Alt+S,
		/// Alt+D and Alt+C call the pay, discount and delivery charge handlers with the key event
		/// as their arguments.
		/// </summary>
		private void SellEntry_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.ActiveControl is TextBox)
			{
				SelectNextControl(this.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			if (e.Alt && e.KeyCode == Keys.S)
			{
				cmdpay_Click(sender, e);
			}
			else if (e.Alt && e.KeyCode == Keys.D)
			{
				cmddiscount_Click(sender, e);
			}
			else if (e.Alt && e.KeyCode == Keys.C)
			{
				cmddcharge_Click(sender, e);
			}
		}
        /// <summary>
        /// Applies one of two grid colour schemes chosen by Global.f.MyLStyleId and keeps the main
        /// menu's check marks in step. Any other id changes neither the grid nor the menu.
        /// </summary>
        public void SellLeftStyle()
        {
            if (Global.f.MyLStyleId == 1)
            {
                Global.mainform.mnustylel1.Checked = true;
                Global.mainform.mnustylel2.Checked = false;

                // The header style object is changed in place, so the grid picks up the new
                // colours and font without reassigning it.
                DataGridViewCellStyle columnHeaderStyle = dgvSellItems.ColumnHeadersDefaultCellStyle;
                columnHeaderStyle.BackColor = Color.Aqua;
                columnHeaderStyle.ForeColor = Color.Crimson;
                columnHeaderStyle.Font = new Font("Arial", 10, FontStyle.Bold);

                dgvSellItems.DefaultCellStyle.BackColor = Color.LightCyan;
                dgvSellItems.DefaultCellStyle.ForeColor = Color.Red;
            }
            else if (Global.f.MyLStyleId == 2)
            {
                Global.mainform.mnustylel1.Checked = false;
                Global.mainform.mnustylel2.Checked = true;

                DataGridViewCellStyle columnHeaderStyle = dgvSellItems.ColumnHeadersDefaultCellStyle;
                columnHeaderStyle.BackColor = Color.LightSkyBlue;
                columnHeaderStyle.ForeColor = Color.DarkBlue;
                columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

                dgvSellItems.DefaultCellStyle.BackColor = Color.AliceBlue;
                dgvSellItems.DefaultCellStyle.ForeColor = Color.DarkBlue;
            }
        }
        private void SellEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed query is reported, not shown as an empty screen.
                DatabaseProvider.ThrowErrors = true;
                fromSuccess = false;

                // These database setup and settings steps run before any query that fills the
                // screen.
                DatabaseProvider.AddGstCol();
                DatabaseProvider.AddPrintCol();
                DatabaseProvider.LoadAppSetting();
                DatabaseProvider.LoadTray();
                DatabaseProvider.CreateTableVPATbl();
                ShowWelcome();
                // Every overlay panel starts hidden; each is shown later only by its own trigger.
                Panel1.Hide();
                Panel2.Hide();
                Panel3.Hide();
                Panel4.Hide();
                Panel5.Hide();
                Panel6.Hide();
                panelmanual.Hide();
                Paneld.Hide();
                panelpay.Hide();
                Panelbhimupi.Hide();
                Label20.Hide();
                lbldeliverycharge.Hide();
                imagedir = Application.StartupPath;

                // The grid is emptied before totals are computed, so the total labels start from
                // an empty bill.
                dgvSellItems.Rows.Clear();
                CalculateTotal();
                FillCustName(dc1);
                txtcustname.AutoCompleteCustomSource = dc1;
                FillCustMobile(dc2);
                txtcustmobile.AutoCompleteCustomSource = dc2;
                FillArea();
                FillPincode();
                // Load always resets the order type to index 1, while Activated keeps a type
                // already chosen.
                cmbordertype.SelectedIndex = 1;
                FillItemName(dc3);
                txtitemname.AutoCompleteCustomSource = dc3;
                FillItemCode(dc4);
                txtitemcode.AutoCompleteCustomSource = dc4;
                CreateCategoryPanel();
                DataTable dataTable = DatabaseProvider.Select("select category_name from category order by id");
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    Global.f.MSCatName = dataTable.Rows[0]["category_name"].ToString();
                }
                FillItems();
                // The style is applied after the grid has been filled.
                SellLeftStyle();
                // SellEntry_Activated runs whenever the main window makes the till its active
                // screen. Mono raises the till's own Activated only on the first Show, and not
                // at all while a box of the till has the focus; MdiChildActivate comes each time.
                MdiParent.MdiChildActivate += (s, a) => { if (((Form)s).ActiveMdiChild == this) SellEntry_Activated(s, a); };
            }
            catch (Exception ex)
            {
                // A failure at any step, including a null MdiParent when the form is not opened as
                // an MDI child, shows the message and source, and the steps after it are skipped.
                MessageBox.Show(ex.Message + ex.Source, "Error in SellEntry_Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether or not loading succeeded, so the flag is off again afterwards.
                DatabaseProvider.ThrowErrors = false;
            }
        }

		/// <summary>
		/// Returns the base unit name for an id, or an empty string when no row matches or the
		/// query returns null.
		/// </summary>
		public string FindUnit(int UnitId)
		{
			string result = "";
			DataTable dataTable = DatabaseProvider.Select("select base_unit from baseunit where id=" + UnitId);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				result = dataTable.Rows[0]["base_unit"].ToString();
			}
			return result;
		}

		/// <summary>
		/// Returns the category name for an id, or an empty string when no row matches or the query
		/// returns null.
		/// </summary>
		public string FindCategoryName(int catid)
		{
			string result = "";
			DataTable dataTable = DatabaseProvider.Select("select category_name from category where id=" + catid);
			if (dataTable != null && dataTable.Rows.Count > 0)
			{
				result = dataTable.Rows[0]["category_name"].ToString();
			}
			return result;
		}

		/// <summary>
		/// Each product picture is named with its product id. A non-picture sender or a non-numeric
		/// name gives id 0.
		/// </summary>
		private void CustomPic_Click(object sender, EventArgs e)
		{
			try
			{
				PictureBox pictureBox = null;
				if (sender is PictureBox)
				{
					pictureBox = (PictureBox)sender;
				}
				int productId = 0;
				if (pictureBox != null)
				{
					int.TryParse(pictureBox.Name, out productId);
				}
				// qty is reset before the branches, so a stale quantity is never reused.
				qty = 0f;
				DataTable dataTable = DatabaseProvider.Select("select * from product where id=" + productId);
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					itmsrtname = dataTable.Rows[0]["prdshortname"].ToString();
					uprice = Convert.ToSingle(dataTable.Rows[0]["prdretailprice"].ToString());
					itmlngname = dataTable.Rows[0]["prdlongname"].ToString();
					itmcode = Convert.ToInt32(dataTable.Rows[0]["prdid"].ToString());
					catid = Convert.ToInt32(dataTable.Rows[0]["categorytype"].ToString());
					baseValue = Convert.ToSingle(dataTable.Rows[0]["base"].ToString());
					baseunitname = FindUnit(Convert.ToInt32(dataTable.Rows[0]["baseunittype"].ToString()));
					taxrate = Convert.ToSingle(dataTable.Rows[0]["prdtaxrate"].ToString());
					weighttype = dataTable.Rows[0]["weightauto"].ToString();
					editprice = dataTable.Rows[0]["prdpriceedit"].ToString();
					// mainprice starts as the list price before any edit or discount.
					mainprice = uprice;
				}
				// Price editing takes precedence: a price-editable product opens Panel5 whatever
				// its weight type.
				if (editprice == "yes")
				{
					Panel5.Location = new Point(350, 85);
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
					// A parsable, nonzero scale reading is used directly; for example "0.75" gives
					// qty 0.75. The return skips the manual panel. Blank, unparsable or zero
					// readings fall through to the manual entry below.
					if (float.TryParse(txtautoweight.Text.ToString(), out var weight) && weight != 0f)
					{
						qty = weight;
						CheckSaleItemEntry();
						return;
					}
					txtpmankg.Clear();
					txtpmangram.Clear();
					txtpmanprice.Clear();
					// With uprice 40 and baseValue 1, this reads "Rs. 40 Per & 1" followed by the
					// unit name.
					lblpmanprice.Text = $"Rs. {uprice} Per & {baseValue} {baseunitname}";
					panelmanual.Show();
				}
				else if (weighttype == "2")
				{
					txtpmankg.Clear();
					txtpmangram.Clear();
					txtpmanprice.Clear();
					lblpmanprice.Text = $"Rs. {uprice} Per & {baseValue} {baseunitname}";
					panelmanual.Show();
				}
			}
			catch (Exception)
			{
			}
		}

		private void dgvSellItems_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Column 4 deletes the row. A header click has RowIndex -1, so RemoveAt throws and
				// the catch skips the total.
				if (e.ColumnIndex == 4)
				{
					dgvSellItems.Rows.RemoveAt(e.RowIndex);
				}
				else if (e.ColumnIndex == 5)
				{
					// These row values are copied into fields for the discount panel to use. An
					// empty cell throws, which is caught, and the panel stays closed.
					itm_name = dgvSellItems.Rows[e.RowIndex].Cells[0].Value.ToString();
					itm_rate = Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[1].Value.ToString());
					itm_qty = Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[2].Value.ToString());
					itm_amount = Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[3].Value.ToString());
					mainprice = Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[13].Value.ToString());
					// The percent option is preselected and the entry box cleared, so each
					// discount starts fresh.
					rbp2per.Checked = true;
					txtp2discount.Clear();
					Panel2.Show();
					txtp2discount.Focus();
				}
				else if (e.ColumnIndex == 6)
				{
					Panel4.Location = new Point(350, 85);
					Panel4.Show();
					// The row index is kept because Panel4 saves its text back to this row after
					// the click has ended.
					myrowindex = e.RowIndex;
					txtinfo.Text = "";
					// The null-conditional leaves the box empty when the row has no info yet.
					txtinfo.Text = dgvSellItems.Rows[e.RowIndex].Cells[16].Value?.ToString();
					txtinfo.Focus();
				}
				// Totals are recomputed after clicks on any column, but not when an exception
				// skipped this line.
				CalculateTotal();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only edits to the quantity column recompute the row amount. Every edit then refreshes
		/// the totals.
		/// </summary>
		private void dgvSellItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == 2)
				{
					// Amount is price times quantity, formatted to two decimals; for example 40 ×
					// 1.5 gives "60.00". A non-numeric entry throws, which is caught, and the
					// amount and totals stay unchanged.
					dgvSellItems.Rows[e.RowIndex].Cells[3].Value = (Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[1].Value.ToString()) * Convert.ToSingle(dgvSellItems.Rows[e.RowIndex].Cells[2].Value.ToString())).ToString("F2");
				}
				CalculateTotal();
			}
			catch (Exception)
			{
			}
		}
	}
}
