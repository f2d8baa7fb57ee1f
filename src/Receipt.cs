/*
 * Keeps a screen of customer payment receipts. On load every receipt row fills the grid, and the
 * customer names feed the name box's autocomplete. Add reserves an id, and Save inserts the
 * receipt and posts a matching customer ledger entry. Delete removes the receipt whose id is in
 * txtid. Each handler pairs EnableText and EnableButton in opposite senses, which switches between
 * a browse state and an entry state. Shared fields carry values between handlers: context and myid
 * go from Add to Save, and myrecpt, recptdate and custid go from a grid click into CreatePDF.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Globalization;

using System.Diagnostics;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class Receipt : Form
    {
        /// <summary>
        /// Receives every customer name once in Receipt_Load and is then attached as the name box's
        /// custom autocomplete source.
        /// </summary>
        AutoCompleteStringCollection dc1 = new AutoCompleteStringCollection();
        private string query;
        /// <summary>
        /// Set to "Add" or "Edit" by the matching buttons; cmdsave_Click writes a row only when it
        /// is "Add".
        /// </summary>
        private string context;
        private bool flag;
        /// <summary>
        /// myid keeps the id shown by cmdadd_Click until Save inserts it; myrecpt and custid come
        /// from the clicked grid row and are read by CreatePDF; j is the grid row ShowGrid is
        /// filling.
        /// </summary>
        private int myid, pos, no, i, j, k, l, custid, myrecpt;
        private float custbal;
        private string str, filename, deskpath;
        /// <summary>
        /// After CreatePDF, fname holds the full path of the written file, or an empty string when
        /// creation failed.
        /// </summary>
        private string fname, recptdate;
        private string custmobile;

        public Receipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true gives the browse state, with Add, Delete, Edit and Export on and Save and Cancel
        /// off; false reverses every button, so only Save or Cancel can end an entry.
        /// </summary>
        private void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;

            cmddelete.Enabled = enable;
            cmdedit.Enabled = enable;

            cmdcancel.Enabled = !enable;
            cmdexcel.Enabled = enable;
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            
        }

        private void txtcustomername_Leave(object sender, EventArgs e)
        {            
        }
        /// <summary>
        /// The picker is only 17 pixels wide, so just its drop-down button shows; each event copies
        /// its "yyyy-MM-dd" text into txtdate, the box Save actually reads.
        /// </summary>
        private void dtpdate_CloseUp(object sender, EventArgs e)
        {
            this.txtdate.Text = this.dtpdate.Text;
        }

        public void EnableText(bool enable)
        {
            txtcustomername.Enabled = enable;
            txtdate.Enabled = enable;
            dtpdate.Enabled = enable;
            txtamount.Enabled = enable;
            cmbpayment.Enabled = enable;
            txtaccountname.Enabled = enable;
            txtaccountno.Enabled = enable;
            txtreference.Enabled = enable;
        }

        public void ClearText()
        {
            txtid.Clear();
            txtcustomername.Clear();
            txtdate.Clear();
            // If the picker held another date, this change raises ValueChanged and txtdate is
            // refilled with today's date; if it already showed today, no event fires and txtdate
            // stays empty.
            dtpdate.Value = DateTime.Now.Date;
            txtamount.Clear();
            txtaccountname.Clear();
            txtaccountno.Clear();
            txtreference.Clear();
            // The combo box keeps the default editable style, so Save stores whatever text is
            // typed here, not only the listed methods.
            cmbpayment.Text = "";
        }

        /// <summary>
        /// Appends names in alphabetical order and adds nothing when the query returns null; a
        /// second call would add every name again.
        /// </summary>
        public void FillCustName(AutoCompleteStringCollection dc)
        {
            DataTable custdt = DatabaseProvider.Select("select cust_namenew from customer order by cust_namenew");
            if (custdt != null)
            {
                foreach (DataRow row in custdt.Rows)
                {
                    dc.Add(row[0].ToString());
                }
            }
        }
        private void DgvReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the image column (index 9) acts; the header row (-1) and the new-row
            // placeholder are skipped. Cells 0 to 2 hold id, date and customer id in the order
            // ShowGrid wrote them.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0 && !DgvReceipt.Rows[e.RowIndex].IsNewRow)
            {
                myrecpt = Convert.ToInt32(DgvReceipt.Rows[e.RowIndex].Cells[0].Value);
                // The stored date is parsed and re-rendered in the current culture, including a
                // time part, before CreatePDF prints it.
                recptdate = Convert.ToDateTime( DgvReceipt.Rows[e.RowIndex].Cells[1].Value.ToString()).ToString();
                custid = Convert.ToInt32(DgvReceipt.Rows[e.RowIndex].Cells[2].Value);
                
                CreatePDF();
                // CreatePDF sets fname to the full path of the file it wrote, or blanks it when it
                // failed and showed why. Its using block has already closed the document, so the
                // file is finished before it is read back here.
                if (string.IsNullOrEmpty(fname))
                {
                    return;
                }
                using (UglyToad.PdfPig.PdfDocument pdfReader = UglyToad.PdfPig.PdfDocument.Open(fname))
                {
                    string text = "";
                    // PdfPig numbers pages from 1; the text of each page is joined with no
                    // separator.
                    for (int page = 1; page <= pdfReader.NumberOfPages; page++)
                    {                        
                        text+= pdfReader.GetPage(page).Text;
                    }

                    this.custmobile = "";
                    DataTable mydt = DatabaseProvider.Select("SELECT * FROM customer WHERE id = " + custid);
                    if (mydt != null)
                    {
                        // With several matching rows the last mobile number wins; with none,
                        // custmobile stays empty.
                        for (int i = 0; i < mydt.Rows.Count; i++)
                        {
                            this.custmobile = mydt.Rows[i]["cust_mobilenew"].ToString();
                        }
                    }

                    Clipboard.SetDataObject(text);

                    // The mobile number is appended to a fixed prefix as stored. The text is
                    // URL-encoded so that line breaks, '&' and spaces in the extracted PDF text do
                    // not break the query string. Without a whatsapp: handler the start fails, and
                    // that is shown; the text stays on the clipboard.
                    try
                    {
                        Process.Start("whatsapp://send?phone=91"+custmobile+"&text="+ System.Web.HttpUtility.UrlEncode(text));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                    
            }
        }

        /// <summary>
        /// Reruns the SQL held in query and rebuilds every row. The cell order must match the
        /// designer's column order, because the share click reads cells 0 to 2 by index. Any
        /// exception stops the fill silently and leaves the grid partly loaded.
        /// </summary>
        private void ShowGrid()
        {
            try
            {
                DgvReceipt.Rows.Clear();

                DataTable mydt = DatabaseProvider.Select(query);
                if (mydt != null)
                {
                    for (int i = 0; i < mydt.Rows.Count; i++)
                    {
                        this.j = DgvReceipt.Rows.Add();
                        this.DgvReceipt.Rows[j].Cells[0].Value = mydt.Rows[i]["id"].ToString();
                        this.DgvReceipt.Rows[j].Cells[1].Value = mydt.Rows[i]["receipt_date"].ToString();
                        this.DgvReceipt.Rows[j].Cells[2].Value = mydt.Rows[i]["ladgercust_id"].ToString();
                        this.DgvReceipt.Rows[j].Cells[3].Value = mydt.Rows[i]["cust_name"].ToString();
                        this.DgvReceipt.Rows[j].Cells[4].Value = string.Format("{0:0.0}", mydt.Rows[i]["amount"].ToString());
                        this.DgvReceipt.Rows[j].Cells[5].Value = mydt.Rows[i]["paymethod"].ToString();
                        this.DgvReceipt.Rows[j].Cells[6].Value = mydt.Rows[i]["AccountNo"].ToString();
                        this.DgvReceipt.Rows[j].Cells[7].Value = mydt.Rows[i]["AccountName"].ToString();
                        this.DgvReceipt.Rows[j].Cells[8].Value = mydt.Rows[i]["referencetext"].ToString();
                    }
                }

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The grid is loaded first, then the autocomplete list, then the form is put into the
        /// browse state with empty fields.
        /// </summary>
        private void Receipt_Load(object sender, EventArgs e)
        {
            try
            {
                query = "select id,receipt_date,ladgercust_id,cust_name,amount,paymethod,AccountNo,AccountName,referencetext from receipt order by id";                
                ShowGrid();

                FillCustName(dc1);
                txtcustomername.AutoCompleteCustomSource = dc1;

                EnableText(false);
                EnableButton(true);
                ClearText();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                context = "Add";
                // Nothing is written here; the number only becomes a row when Save runs, so Cancel
                // simply drops it. Any exception is swallowed and leaves the form in the entry
                // state.
                myid = DatabaseProvider.FindNextNo("receipt");
                txtid.Text = myid.ToString();
                txtdate.Focus();

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// A blank or non-numeric txtid skips the delete without a message. ShowGrid sits outside
        /// the try, so the grid is reloaded even after a failed delete.
        /// </summary>
        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                int delid;
                if (int.TryParse(txtid.Text, out delid))
                {
                    DatabaseProvider.ExecuteNonQuery("delete from receipt where id=" + delid, null);
                }

                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }
            ShowGrid();
        }

        /// <summary>
        /// Leaves the entry state without writing anything and reloads the grid.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            ClearText();
            EnableButton(true);
            EnableText(false);            
            ShowGrid();
        }

        /// <summary>
        /// Enables the fields without loading any receipt into them; Save then skips the insert
        /// because context is not "Add".
        /// </summary>
        private void cmdedit_Click(object sender, EventArgs e)
        {
            context = "Edit";
            EnableText(true);
            EnableButton(false);
            this.txtcustomername.Focus();
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower-casing first matters because ToTitleCase leaves all-capital words
                // unchanged; "GREEN GROCERS" becomes "Green Grocers" only this way.
                this.txtcustomername.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcustomername.Text.ToLower());

                if (!string.IsNullOrEmpty(txtid.Text) && context == "Add")
                {
                    // Returns 0 when no customer name matches exactly, and the receipt is still
                    // inserted with 0.
                    custid = FindCustId(txtcustomername.Text);
                    // Parsed with the current culture; blank or non-numeric text throws here and
                    // shows Save Error before any write. It is written with the invariant culture,
                    // so 1250.5 always goes into the SQL as "1250.5".
                    float amount = float.Parse(txtamount.Text);
                    // The share button reads the date back the same way, so a blank or unreadable
                    // date is refused here too, before anything is written.
                    Convert.ToDateTime(txtdate.Text);
                    // The value list has no column names, so its order has to match the receipt
                    // table's column order, with myid last. Text values pass through SqlText
                    // first.
                    DatabaseProvider.ExecuteNonQuery("insert into receipt values ('" + SqlText(txtdate.Text) + "','" + SqlText(txtcustomername.Text) + "'," + custid + "," + amount.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(cmbpayment.Text) + "','" + SqlText(txtaccountname.Text) + "','" + SqlText(txtaccountno.Text) + "','" + SqlText(txtreference.Text) + "'," + myid + ") ", null);
                    // Runs after the insert, so if this call throws, the receipt row already
                    // exists and only the error is shown.
                    DatabaseProvider.CreateCustLedgerEntry(custid, txtcustomername.Text, float.Parse(txtamount.Text), "Receipt", txtid.Text, "Plus", txtreference.Text);
                }
                
                ClearText();
                EnableText(false);
                EnableButton(true);
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }


        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. Joe's
        /// becomes Joe''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Uses the first matching row; returns 0 when the query returns null or no rows.
        /// </summary>
        private int FindCustId(string custname)
        {
            int id = 0;
            DataTable custdt = DatabaseProvider.Select("select id from customer where cust_namenew='" + SqlText(custname) + "'");
            if (custdt != null)
            {
                if ( custdt.Rows.Count > 0)
                {
                    id = Convert.ToInt32(custdt.Rows[0]["id"].ToString());
                }                
            }
            return id;
        }

        private void CreatePDF()
        {
            int suffix = 1;

            try
            {
                float[] widths = new float[] { 125f, 160f };

                BaseFont BF1 = BaseFont.CreateFont(BaseFont.TIMES_BOLD, BaseFont.CP1252, false);
                BaseFont BF2 = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);

                // Day and month are not zero-padded. For receipt 42 an existing file leads to
                // tries of _1, _2 and so on (for example "..._42_1") until a free name is found.
                fname = string.Format("{0}-{1}-{2}_{3}", DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, myrecpt);
                string baseName = fname;

                FileInfo fi = new FileInfo(Path.Combine(Application.StartupPath, "Receipt", fname+".pdf"));
                while (fi.Exists)
                {                    
                    fname = baseName + "_" + suffix;
                    suffix++;
                    fi = new FileInfo(Path.Combine(Application.StartupPath, "Receipt", fname + ".pdf"));
                }
                fname = Path.Combine(Application.StartupPath, "Receipt", fname + ".pdf");

                // The page is PrintPaperSize times 72 points wide and 250 points tall, with
                // 5-point margins. At 72 points per inch, a value of 3 gives a 216-point-wide
                // page.
                using (Document pdfDoc = new Document(new iTextSharp.text.Rectangle(Global.f.PrintPaperSize*72, 250), 5, 5, 5, 5))
                {
                    Paragraph lgap, emgap,noline;
                    PdfWriter.GetInstance(pdfDoc, new FileStream(fname, FileMode.Create));
                    
                        pdfDoc.Open();

                    // The store name and the address line come from the first appsetting row only.
                    // The address parts are joined with single spaces, so empty parts leave double
                    // spaces.
                    DataTable mydt = DatabaseProvider.Select("SELECT * FROM appsetting");
                    if (mydt != null)
                    {
                        if (mydt.Rows.Count > 0)
                        {
                            lgap = new Paragraph(mydt.Rows[0]["store_name"].ToString(), new iTextSharp.text.Font(BF1, 11));
                            lgap.Alignment = Element.ALIGN_LEFT;
                            pdfDoc.Add(lgap);

                            lgap = new Paragraph(mydt.Rows[0]["street1"].ToString() + " " +
                                mydt.Rows[0]["street2"].ToString() + " " +
                                mydt.Rows[0]["suburb"].ToString() + " " + 
                                mydt.Rows[0]["city"].ToString() + " " + 
                                mydt.Rows[0]["state"].ToString(), new iTextSharp.text.Font(BF2, 11));
                            lgap.Alignment = Element.ALIGN_LEFT;
                            pdfDoc.Add(lgap);
                        }
                    }

                    string str = string.Format("Receipt ID : {0}                                                  Date : {1:d}",myrecpt,recptdate);
                    lgap = new Paragraph(str, new iTextSharp.text.Font(BF2, 10));                    
                    pdfDoc.Add(lgap);

                    emgap = new Paragraph("---------------------------------------------------------------------------------", new iTextSharp.text.Font(BF2, 10));

                    emgap.Alignment = Element.ALIGN_CENTER;
                    pdfDoc.Add(emgap);

                    PdfPTable table = new PdfPTable(2);
                    table.SetWidths(widths);
                    table.WidthPercentage = 100;
                    // Locked to the page width minus the 10 points of side margins and split
                    // 125:160. On a 216-point page that gives 206 points, about 90 for labels and
                    // 116 for values.
                    table.TotalWidth = (Global.f.PrintPaperSize*72)-10;
                    table.LockedWidth = true;

                    DataTable mydt1 = DatabaseProvider.Select("SELECT * FROM receipt WHERE id = " + myrecpt + " ORDER BY id");
                    if (mydt1 != null)
                    {
                        // Each matching receipt row adds six label and value rows.
                        for (int i1 = 0; i1 < mydt1.Rows.Count; i1++)
                        {
                            AddCell(table, "Received From :", mydt1.Rows[i1]["Cust_name"].ToString(), BF2);
                            AddCell(table, "Payment Method :", mydt1.Rows[i1]["paymethod"].ToString(), BF2);
                            AddCell(table, "Paid Amount :", string.Format("{0:N2}", mydt1.Rows[i1]["amount"].ToString()), BF2);
                            AddCell(table, "Account Name :", mydt1.Rows[i1]["accountname"].ToString(), BF2);
                            AddCell(table, "Account No :", mydt1.Rows[i1]["accountno"].ToString(), BF2);
                            AddCell(table, "Transaction Reference Text :", mydt1.Rows[i1]["referencetext"].ToString(), BF2);
                        }
                    }

                    DataTable mydt2 = DatabaseProvider.Select("SELECT * FROM custbalance WHERE custid = " + custid);
                    if (mydt2 != null)
                    {
                        for (int i3 = 0; i3 < mydt2.Rows.Count; i3++)
                        {
                            float mybal = Convert.ToSingle(mydt2.Rows[i3]["custclosing_bal"].ToString());
                            // A positive closing balance is marked Cr, and zero or a negative
                            // balance is marked Dr. The absolute value is shown with two decimals,
                            // so -1500 prints as "1,500.00 Dr" in a culture that uses commas.
                            string balanceSide = (mybal > 0) ? " Cr" : " Dr";
                            AddCell(table, "Total Outstanding Balance :", string.Format("{0:N2}{1}", (Math.Abs(mybal)), balanceSide), BF2);
                        }
                    }
                    
                    pdfDoc.Add(table);

                    noline = new Paragraph("______________________", new iTextSharp.text.Font(BF2, 10));
                    noline.Alignment = Element.ALIGN_RIGHT;
                    pdfDoc.Add(noline);

                    noline = new Paragraph("Approved Signature", new iTextSharp.text.Font(BF2, 10));
                    noline.Alignment = Element.ALIGN_RIGHT;
                    pdfDoc.Add(noline);


                }

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error in CreatePDF", MessageBoxButtons.OK);
                fname = "";
            }
        }
        /// <summary>
        /// Adds one table row: a right-aligned label and a left-aligned value, both borderless at
        /// 10 points. Both cells are always added, so the two-column table never shifts a value
        /// into the label column.
        /// </summary>
        private void AddCell(PdfPTable table, string label, string value, BaseFont bf)
        {
            PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(label, new iTextSharp.text.Font(bf, 10)));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = 0;
            table.AddCell(cell);

            PdfPCell cell1 = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(value, new iTextSharp.text.Font(bf, 10)));
            cell1.HorizontalAlignment = Element.ALIGN_LEFT;
            cell1.Border = 0;
            table.AddCell(cell1);
        }
        
    }
}
