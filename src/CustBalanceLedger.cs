/*
 * Lists each customer's closing balance from the custbalance table and, when a row's LEDGER button
 * is clicked, opens an overlay panel with that customer's cashladger entries. The panel can filter
 * the entries by a date range, export them to an Excel file on the desktop, render them as a PDF,
 * or send the PDF's text to WhatsApp. The grid click sets the shared customer fields (cust_id,
 * cust_name, custmobile), and every panel action reads them. CreatePDF leaves its output path in
 * fname, where the PDF and WhatsApp handlers pick it up. A customer must be chosen before the
 * panel's buttons give meaningful results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// A single form holds both views: the balance grid on the form itself and the ledger grid
    /// inside Panel3, which is shown on top of it.
    /// </summary>
    public class CustBalanceLedger : Form
    {
        #region Variable Declaration
        /// <summary>
        /// Index of the row most recently added by a fill loop. Each loop reuses it and rewrites it
        /// on every Rows.Add.
        /// </summary>
        private int j = 0;
        /// <summary>
        /// Full path of the last PDF written by CreatePDF. It is blank when that call returned
        /// early or failed.
        /// </summary>
        private string fname;
        /// <summary>
        /// Set from the clicked balance row. It is used for the panel label, the PDF file name and
        /// the PDF header.
        /// </summary>
        private string cust_name;
        /// <summary>
        /// Filled by CreatePanel3 from the customer table. It goes into the PDF header and the
        /// WhatsApp phone number.
        /// </summary>
        private string custmobile;
        /// <summary>
        /// Customer id from the clicked row's first cell. Every ledger query filters on it.
        /// </summary>
        private int cust_id;
        /// <summary>
        /// Data-row counts of the two grids. totrow1 sets the PDF page height and is only updated
        /// by CreatePanel3, so a date search leaves it at the unfiltered count.
        /// </summary>
        private int totrow = 0, totrow1 = 0;
        #endregion

        #region Controls
        private IContainer components;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        internal System.Windows.Forms.Button cmdwhatsapp;
        internal System.Windows.Forms.Button cmdPDF;
        internal System.Windows.Forms.DateTimePicker dtpdateto;
        internal System.Windows.Forms.TextBox txtdateto;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.DateTimePicker dtpdatefrom;
        internal System.Windows.Forms.TextBox txtdatefrom;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button cmdsearch;
        internal System.Windows.Forms.Button cmdclear;
        internal System.Windows.Forms.Button cmdp3export;
        internal System.Windows.Forms.Button cmdp3close;
        internal System.Windows.Forms.Label lblp3item;
        internal System.Windows.Forms.DataGridView dgvladger;
        internal System.Windows.Forms.Button cmdexport;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.DataGridViewButtonColumn Column6;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.DataGridView dgvstockmanage;
        #endregion

        public CustBalanceLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel is hidden first so the form opens on the balance list alone.
        /// </summary>
        private void CustBalanceLedger_Load(object sender, EventArgs e)
        {
            Panel3.Hide();
            ShowBalances();
        }

        /// <summary>
        /// Rebuilds the balance grid from scratch, one row per custbalance record in id order: cell
        /// 0 holds the customer id, cell 1 the name and cell 2 the closing balance.
        /// </summary>
        private void ShowBalances()
        {
            dgvstockmanage.Rows.Clear();
            // A null result leaves the grid empty after the clear above.
            var dt = DatabaseProvider.Select("select * from custbalance order by id");
            if (dt != null)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    j = dgvstockmanage.Rows.Add();
                    dgvstockmanage.Rows[j].Cells[0].Value = dt.Rows[k]["custid"].ToString();
                    dgvstockmanage.Rows[j].Cells[1].Value = dt.Rows[k]["cust_name"].ToString();
                    dgvstockmanage.Rows[j].Cells[2].Value = string.Format("{0:0.0}", dt.Rows[k]["custclosing_bal"].ToString());
                }
            }
            // The grid keeps its blank new-row placeholder, so the data row count is Rows.Count
            // minus one.
            totrow = dgvstockmanage.Rows.Count - 1;
        }

        private void cmdclose_Click(object sender, EventArgs e) => Close();

        private void dgvstockmanage_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 3 is the LEDGER button column (the columns are Column1, Column2, Column3,
                // Column6). Clicks on other columns do nothing.
                if (e.ColumnIndex == 3)
                {
                    // Any exception here is swallowed by the empty catch, so the panel simply
                    // stays hidden. One example is a header click, where RowIndex is -1.
                    cust_id = Convert.ToInt32(dgvstockmanage.Rows[e.RowIndex].Cells[0].Value);
                    cust_name = dgvstockmanage.Rows[e.RowIndex].Cells[1].Value.ToString();
                    lblp3item.Text = cust_name;
                    // CreatePanel3 loads the full ledger before ClearPanel3 resets the date boxes,
                    // so the panel always opens unfiltered.
                    CreatePanel3();
                    ClearPanel3();
                    Panel3.Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the PDF, reads its text back page by page, copies that text to the clipboard and
        /// launches a whatsapp: URI addressed to the customer's mobile number. Any failure,
        /// including a blank fname after CreatePDF gave up, ends in a message box.
        /// </summary>
        private void cmdwhatsapp_Click(object sender, EventArgs e)
        {
            try
            {
                CreatePDF();
                
                string text = "";
                using (UglyToad.PdfPig.PdfDocument reader = UglyToad.PdfPig.PdfDocument.Open(fname))
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    // PdfPig pages are numbered from 1. Page texts are joined with no separator.
                    text = text + reader.GetPage(i).Text;
                }
                Clipboard.SetDataObject(text);
                
                // The phone number is the fixed prefix "91" followed by custmobile. The text is
                // URL-encoded so spaces and line breaks survive in the query string.
                Process.Start("whatsapp://send?phone=91" + custmobile + "&text=" + HttpUtility.UrlEncode(text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the ledger panel for cust_id. It first looks up the mobile number, then fills
        /// the eight ledger columns in id order, with all entries and no date filter.
        /// </summary>
        private void CreatePanel3()
        {
            custmobile = "";
            var customerRows = DatabaseProvider.Select($"select * from customer where id={cust_id}");
            if (customerRows != null)
            {
                for (int k = 0; k < customerRows.Rows.Count; k++)
                {
                    // With several matches the last row wins. With none, custmobile stays blank,
                    // not the previously opened customer's number.
                    custmobile = customerRows.Rows[k]["cust_mobilenew"].ToString();
                }
            }

            dgvladger.Rows.Clear();
            var ds = DatabaseProvider.Select($"select * from cashladger where ladgercust_id='{cust_id}' order by id");
            if (ds != null)
            {
                for (int k = 0; k < ds.Rows.Count; k++)
                {
                    j = dgvladger.Rows.Add();
                    dgvladger.Rows[j].Cells[0].Value = ds.Rows[k]["ladger_date"].ToString();
                    dgvladger.Rows[j].Cells[1].Value = ds.Rows[k]["ladger_type"].ToString();
                    dgvladger.Rows[j].Cells[2].Value = ds.Rows[k]["srauto_no"].ToString();
                    dgvladger.Rows[j].Cells[3].Value = string.Format("{0:0.0}", ds.Rows[k]["qty_plus"].ToString());
                    dgvladger.Rows[j].Cells[4].Value = string.Format("{0:0.0}", ds.Rows[k]["qty_minus"].ToString());
                    dgvladger.Rows[j].Cells[5].Value = string.Format("{0:0.0}", ds.Rows[k]["propen_bal"].ToString());
                    dgvladger.Rows[j].Cells[6].Value = string.Format("{0:0.0}", ds.Rows[k]["prclose_bal"].ToString());
                    dgvladger.Rows[j].Cells[7].Value = ds.Rows[k]["remarks"].ToString();
                }
            }
            // This count excludes the placeholder row. CreatePDF uses it for the page height.
            totrow1 = dgvladger.Rows.Count - 1;
        }

        private void cmdp3close_Click(object sender, EventArgs e) => Panel3.Hide();

        /// <summary>
        /// Writes the selected customer's ledger to a new .xlsx file on the desktop. It uses the
        /// date range only when both boxes hold text; otherwise it exports every entry. The box
        /// text is passed to the query as is, in the pickers' yyyy-MM-dd form.
        /// </summary>
        private void cmdp3export_Click(object sender, EventArgs e)
        {
            try
            {
                string query = string.Empty;
                DataTable ds;
                if (!string.IsNullOrWhiteSpace(txtdatefrom.Text.ToString()) && !string.IsNullOrWhiteSpace(txtdateto.Text.ToString()))
                {
                    ds = DatabaseProvider.ExecuteSelectQuery(
                        "SELECT * FROM cashladger WHERE ladgercust_id=@cust_id AND (ladger_date >= @fromDate AND ladger_date <= @toDate) ORDER BY id",
                        new Dictionary<string, object>
                        {
                            { "@cust_id", cust_id.ToString() },
                            { "@fromDate", txtdatefrom.Text.ToString() },
                            { "@toDate", txtdateto.Text.ToString() }
                        });
                }
                else
                {
                    ds = DatabaseProvider.ExecuteSelectQuery(
                        "SELECT * FROM cashladger WHERE ladgercust_id=@cust_id ORDER BY id",
                        new Dictionary<string, object>
                        {
                            { "@cust_id", cust_id.ToString() }
                        });
                }
                // A null result stops before any file is created.
                if (ds == null) { MessageBox.Show("data not found"); return; }

                // Ensure unique filename so repeated exports create new files
                int attempt = 1;
                string baseName = string.Format("CashLedger{0:dd-MM-yyyy}", DateTime.Now);
                string fileName = baseName;
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                FileInfo file = new FileInfo(Path.Combine(desktop,fileName.TrimStart('\\') + ".xlsx"));
                // If CashLedger<date>.xlsx already exists, the loop tries _1, _2 and so on until a
                // name is free, so earlier exports are never overwritten.
                while (file.Exists)
                {
                    fileName = baseName + "_" + (attempt++);
                    file = new FileInfo(Path.Combine(desktop, fileName.TrimStart('\\') + ".xlsx"));
                }

                var filePath = Path.Combine(desktop, fileName.TrimStart('\\') + ".xlsx");

                var exportData = new List<Dictionary<string, object>>();
                if (ds != null)
                {
                    for (int k = 0; k < ds.Rows.Count; k++)
                    {
                        // Each dictionary key becomes a sheet column header, in the order shown.
                        // The values are the raw database text.
                        exportData.Add(new Dictionary<string, object>
                        {
                            ["Date"] = ds.Rows[k]["ladger_date"].ToString(),
                            ["Type"] = ds.Rows[k]["ladger_type"].ToString(),
                            ["Doc No"] = ds.Rows[k]["srauto_no"].ToString(),
                            ["Debit"] = ds.Rows[k]["qty_plus"].ToString(),
                            ["Credit"] = ds.Rows[k]["qty_minus"].ToString(),
                            ["Opening Bal"] = ds.Rows[k]["propen_bal"].ToString(),
                            ["Closing Bal"] = ds.Rows[k]["prclose_bal"].ToString(),
                            ["Remarks"] = ds.Rows[k]["remarks"].ToString()
                        });
                    }
                }

                MiniExcel.SaveAs(filePath, exportData);

                // On Yes the file is opened with its associated application through the shell.
                if (MessageBox.Show("Exported successfully. Do you want to open the file?", "Export Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo { FileName = filePath, UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the whole balance list, not just the selected customer, to
        /// CustomerBalance&lt;date&gt;.xlsx on the desktop. It uses the same free-name search as
        /// the ledger export.
        /// </summary>
        private void cmdexport_Click(object sender, EventArgs e)
        {
            try
            {
                var ds = DatabaseProvider.Select("SELECT * FROM custbalance ORDER BY id");
                if (ds == null) { MessageBox.Show("data not found"); return; }

                // Ensure unique filename
                int attempt = 1;
                string baseName = string.Format("CustomerBalance{0:dd-MM-yyyy}", DateTime.Now);
                string fileName = baseName;
                string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                string filePath = Path.Combine(desktop, fileName.TrimStart('\\') + ".xlsx");
                // It checks File.Exists on the full path, with the same effect as the FileInfo
                // loop in the ledger export: a suffix is added until the name is free.
                while (File.Exists(filePath))
                {
                    fileName = string.Format("{0}_{1}", baseName, attempt++);
                    filePath = Path.Combine(desktop, fileName.TrimStart('\\') + ".xlsx");
                }

                // Prepare data for MiniExcel
                var exportData = new List<Dictionary<string, object>>();
                if (ds != null)
                {
                    for (int k = 0; k < ds.Rows.Count; k++)
                    {
                        var row = new Dictionary<string, object>
                        {
                            ["Customer ID"] = ds.Rows[k]["custid"].ToString(),
                            ["Customer Name"] = ds.Rows[k]["cust_name"].ToString(),
                            ["Balance"] = ds.Rows[k]["custclosing_bal"].ToString()
                        };
                        exportData.Add(row);
                    }
                }

                // Save with MiniExcel
                MiniExcel.SaveAs(filePath, exportData);
                
                if (MessageBox.Show("Exported successfully.\nOpen file location?", "Export Complete",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // This opens the desktop folder in Explorer rather than the file itself.
                    Process.Start("explorer.exe", desktop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting: " + ex.Message);
            }
        }

        /// <summary>
        /// Resets the date boxes and reloads the full ledger for the same customer, which undoes
        /// any search.
        /// </summary>
        private void cmdclear_Click(object sender, EventArgs e)
        {
            ClearPanel3();
            lblp3item.Text = cust_name;
            CreatePanel3();
            Panel3.Show();
        }

        private void ClearPanel3()
        {
            // The pickers are set before the boxes are cleared. A changed Value fires
            // ValueChanged, which copies the picker text into the box, so clearing first would
            // leave today's date in the box.
            dtpdatefrom.Value = DateTime.Now.Date;
            dtpdateto.Value = DateTime.Now.Date;
            txtdatefrom.Clear();
            txtdateto.Clear();
        }

        /// <summary>
        /// The picker's date reaches its box when the calendar opens, when the day changes and on
        /// close-up. The queries use the box text, not the picker value. The pickers are 17 pixels
        /// wide, showing just the drop-down button.
        /// </summary>
        private void dtpdatefrom_CloseUp(object sender, EventArgs e) => txtdatefrom.Text = dtpdatefrom.Text.ToString();
        private void dtpdateto_CloseUp(object sender, EventArgs e) => txtdateto.Text = dtpdateto.Text.ToString();

        /// <summary>
        /// Reloads the ledger grid with entries between the two box dates. Unlike export and
        /// CreatePDF, it has no unfiltered fallback: blank boxes are passed to the query as blank
        /// strings.
        /// </summary>
        private void cmdsearch_Click(object sender, EventArgs e)
        {
            dgvladger.Rows.Clear();
            // Parameters carry the box text, and cust_id is sent as a string, as in the other
            // parameterised queries.
            var ds = DatabaseProvider.ExecuteSelectQuery(
                "select * from cashladger where ladgercust_id=@cust_id and (ladger_date>=@fromDate and ladger_date<=@toDate) order by id",
                new Dictionary<string, object>
                {
                    { "@cust_id", cust_id.ToString() },
                    { "@fromDate", txtdatefrom.Text.ToString() },
                    { "@toDate", txtdateto.Text.ToString() }
                });
            if (ds != null)
            {
                for (int k = 0; k < ds.Rows.Count; k++)
                {
                    j = dgvladger.Rows.Add();
                    dgvladger.Rows[j].Cells[0].Value = ds.Rows[k]["ladger_date"].ToString();
                    dgvladger.Rows[j].Cells[1].Value = ds.Rows[k]["ladger_type"].ToString();
                    dgvladger.Rows[j].Cells[2].Value = ds.Rows[k]["srauto_no"].ToString();
                    dgvladger.Rows[j].Cells[3].Value = string.Format("{0:N1}", ds.Rows[k]["qty_plus"].ToString());
                    dgvladger.Rows[j].Cells[4].Value = string.Format("{0:N1}", ds.Rows[k]["qty_minus"].ToString());
                    dgvladger.Rows[j].Cells[5].Value = string.Format("{0:N1}", ds.Rows[k]["propen_bal"].ToString());
                    dgvladger.Rows[j].Cells[6].Value = string.Format("{0:N1}", ds.Rows[k]["prclose_bal"].ToString());
                    dgvladger.Rows[j].Cells[7].Value = ds.Rows[k]["remarks"].ToString();
                }
            }
        }

        private void cmdPDF_Click(object sender, EventArgs e)
        {
            try
            {
                CreatePDF();
                // fname is blank when CreatePDF found no data or failed, so nothing is opened.
                if (!string.IsNullOrWhiteSpace(fname) && File.Exists(fname))
                {
                    System.Diagnostics.Process.Start(fname);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Create PDF
        /// <summary>
        /// Writes the selected customer's ledger as a narrow receipt-style PDF under Receipt in the
        /// application folder. It picks the same rows as the ledger export. Errors are shown in a
        /// message box, and fname is blanked so callers can tell the call failed.
        /// </summary>
        private void CreatePDF()
        {
            try
            {
                // Cleared first so that an early return leaves no earlier run's path for cmdPDF or
                // cmdwhatsapp to use.
                fname = "";
                DataTable ds;
                if (!string.IsNullOrWhiteSpace(txtdatefrom.Text.ToString()) && !string.IsNullOrWhiteSpace(txtdateto.Text.ToString()))
                {
                    ds = DatabaseProvider.ExecuteSelectQuery(
                        "select * from cashladger where ladgercust_id=@cust_id and (ladger_date>=@fromDate and ladger_date<=@toDate) order by id",
                        new Dictionary<string, object>
                        {
                            { "@cust_id", cust_id.ToString() },
                            { "@fromDate", txtdatefrom.Text.ToString() },
                            { "@toDate", txtdateto.Text.ToString() }
                        });
                }
                else
                {
                    ds = DatabaseProvider.Select($"select * from cashladger where ladgercust_id='{cust_id}' order by id");
                }
                // A null table means no file is created and fname stays blank.
                if (ds == null)
                {
                    MessageBox.Show("data not found");
                    return;
                }

                int attempt = 1;
                BaseFont bfTimesBold = BaseFont.CreateFont("Times-Bold", "Cp1252", false);
                BaseFont bfTimes = BaseFont.CreateFont("Times-Roman", "Cp1252", false);
                // The name pattern is day-month-year, without zero padding, then the customer name
                // and _Balance. A clash adds _1, _2 and so on, as in the Excel exports.
                fname = $"{DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}_{cust_name}_Balance";
                string filename = fname;
                var file = new FileInfo(Path.Combine(Application.StartupPath, "Receipt", fname + ".pdf"));
                while (file.Exists)
                {
                    fname = $"{filename}_{attempt++}";
                    file = new FileInfo(Path.Combine(Application.StartupPath, "Receipt", fname + ".pdf"));
                }
                // The Receipt folder is not created here. If it is absent, the FileStream
                // constructor throws and the catch blanks fname.
                fname = Path.Combine(Application.StartupPath, "Receipt", fname + ".pdf");

                // Page height grows with the ledger: 80 points for each row counted in totrow1,
                // which CreatePanel3 sets from the grid, and at least 80 for an empty ledger's
                // header. Width is PrintPaperSize times 72, and iTextSharp works in points at 72
                // to the inch. A value of 3 with 10 rows gives a 216 by 800 point page.
                var pageHeight = 80 * Math.Max(totrow1, 1);
                Document document = new Document(new Rectangle(Global.f.PrintPaperSize * 72, pageHeight), 5, 5, 5, 5);
                // The stream is closed on leaving, also when a row fails, so no file stays locked.
                using var stream = new FileStream(fname, FileMode.Create);
                // The writer must be attached to the stream before Open, or the document has no
                // output to write to.
                PdfWriter.GetInstance(document, stream);
                document.Open();

                // The opening balance is printed once, taken from the first entry in id order. An
                // empty ledger prints only the name, mobile and one separator.
                var firstRow = true;
                document.Add(new Paragraph("Customer Name : " + cust_name, new Font(bfTimes, 10)));
                document.Add(new Paragraph("Customer Mobile : " + custmobile, new Font(bfTimes, 10)));
                var para = new Paragraph("---------------------------------------------------------------------------------", new Font(bfTimes, 10));
                para.Alignment = Element.ALIGN_CENTER;
                document.Add(para);

                for (int k = 0; k < ds.Rows.Count; k++)
                {
                    if (firstRow)
                    {
                        var openingBalState = System.Convert.ToDouble(ds.Rows[k]["propen_bal"].ToString());
                        // Positive balances are labelled Cr, negative ones Dr with the sign
                        // dropped, and zero gets no label. For example, -250 prints "Opening
                        // Balance : 250.0 Dr on" followed by the entry date.
                        var openingBalDescription = openingBalState > 0 ? $"Opening Balance : {openingBalState:N1} Cr on {ds.Rows[k]["ladger_date"].ToString()}" : (openingBalState < 0 ? $"Opening Balance : {Math.Abs(openingBalState):N1} Dr on {ds.Rows[k]["ladger_date"].ToString()}" : $"Opening Balance : {Math.Abs(openingBalState):N1} on {ds.Rows[k]["ladger_date"].ToString()}");
                        document.Add(new Paragraph(openingBalDescription, new Font(bfTimes, 10f)));
                        para = new Paragraph("---------------------------------------------------------------------------------", new Font(bfTimes, 10));
                        para.Alignment = Element.ALIGN_CENTER;
                        document.Add(para);
                        firstRow = false;
                    }
                    var type = ds.Rows[k]["ladger_type"].ToString();
                    var date = ds.Rows[k]["ladger_date"].ToString();
                    var docNo = ds.Rows[k]["srauto_no"].ToString();
                    var remarks = ds.Rows[k]["remarks"].ToString();
                    var closeBalStatus = System.Convert.ToDouble(ds.Rows[k]["prclose_bal"].ToString());
                    // Same sign rule as the opening balance. 1200.5 gives "Closing Balance :
                    // 1,200.5 Cr" under an English number format.
                    var closeBal = closeBalStatus > 0 ? $"Closing Balance : {closeBalStatus:N1} Cr" : (closeBalStatus < 0 ? $"Closing Balance : {Math.Abs(closeBalStatus):N1} Dr" : $"Closing Balance : {Math.Abs(closeBalStatus):N1}");
                    // Each known type prints an amount line, the document number with remarks, and
                    // the closing balance. Any other type prints only the separator below.
                    if (type == "Sell")
                    {
                        // A sale prints its qty_minus amount.
                        document.Add(new Paragraph($"Purchase of {System.Convert.ToDouble(ds.Rows[k]["qty_minus"].ToString()):N1} on {date}", new Font(bfTimes, 10)));
                        document.Add(new Paragraph("Purchase Id : " + docNo + " Remarks : " + remarks, new Font(bfTimes, 10)));
                        document.Add(new Paragraph(closeBal, new Font(bfTimes, 10)));
                    }
                    else if (type == "Receipt")
                    {
                        // A receipt prints its qty_plus amount. The label line reads "Purchase
                        // Id", as for the sale types.
                        document.Add(new Paragraph($"Payment of {System.Convert.ToDouble(ds.Rows[k]["qty_plus"].ToString()):N1} on {date}", new Font(bfTimes, 10)));
                        document.Add(new Paragraph("Purchase Id : " + docNo + " Remarks : " + remarks, new Font(bfTimes, 10)));
                        document.Add(new Paragraph(closeBal, new Font(bfTimes, 10)));
                    }
                    else if (type == "Sell--Edit")
                    {
                        // qty_minus is checked before qty_plus. If both are zero, no amount line
                        // is printed, but the id and balance lines still are.
                        if (System.Convert.ToDouble(ds.Rows[k]["qty_minus"].ToString()) != 0)
                        {
                            document.Add(new Paragraph($"Purchase Edit of {System.Convert.ToDouble(ds.Rows[k]["qty_minus"].ToString()):N1} on {date}", new Font(bfTimes, 10)));
                        }
                        else if (System.Convert.ToDouble(ds.Rows[k]["qty_plus"].ToString()) != 0)
                        {
                            document.Add(new Paragraph($"Purchase Edit of {System.Convert.ToDouble(ds.Rows[k]["qty_plus"].ToString()):N1} on {date}", new Font(bfTimes, 10)));
                        }
                        document.Add(new Paragraph("Purchase Id : " + docNo + " Remarks : " + remarks, new Font(bfTimes, 10)));
                        document.Add(new Paragraph(closeBal, new Font(bfTimes, 10)));
                    }
                    else if (type == "Sell--Delete")
                    {
                        // A deleted sale gives its amount back in qty_plus.
                        document.Add(new Paragraph($"Purchase Delete of {System.Convert.ToDouble(ds.Rows[k]["qty_plus"].ToString()):N1} on {date}", new Font(bfTimes, 10)));
                        document.Add(new Paragraph("Purchase Id : " + docNo + " Remarks : " + remarks, new Font(bfTimes, 10)));
                        document.Add(new Paragraph(closeBal, new Font(bfTimes, 10)));
                    }
                    // A separator closes every entry, whatever its type.
                    para = new Paragraph("---------------------------------------------------------------------------------", new Font(bfTimes, 10));
                    para.Alignment = Element.ALIGN_CENTER;
                    document.Add(para);
                }

                // Close finishes and writes the PDF. If an exception skips it, the using statement
                // still releases the stream.
                document.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Blanking fname here keeps cmdPDF from opening a partly written file.
                fname = "";
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container, when one exists, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ledger grid's columns are added as Column7, 8, 9, 10, 11, 14, 15, 12, matching cell
        /// indices 0 to 7 in the fill loops. Both date pickers send CloseUp, ValueChanged and
        /// DropDown to one handler each. Neither grid changes AllowUserToAddRows, so both keep the
        /// placeholder row that the row counts subtract.
        /// </summary>
        private void InitializeComponent()
        {
            var ladgerHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            var stockHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(CustBalanceLedger));
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdwhatsapp = new System.Windows.Forms.Button();
            this.cmdPDF = new System.Windows.Forms.Button();
            this.dtpdateto = new System.Windows.Forms.DateTimePicker();
            this.txtdateto = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.dtpdatefrom = new System.Windows.Forms.DateTimePicker();
            this.txtdatefrom = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.cmdclear = new System.Windows.Forms.Button();
            this.cmdp3export = new System.Windows.Forms.Button();
            this.cmdp3close = new System.Windows.Forms.Button();
            this.lblp3item = new System.Windows.Forms.Label();
            this.dgvladger = new System.Windows.Forms.DataGridView();
            this.cmdexport = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.Column6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.dgvstockmanage = new System.Windows.Forms.DataGridView();
            ((ISupportInitialize)this.dgvladger).BeginInit();
            this.Panel3.SuspendLayout();
            ((ISupportInitialize)this.dgvstockmanage).BeginInit();
            this.SuspendLayout();
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Remarks";
            this.Column12.Name = "Column12";
            this.Column12.Width = 200;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Opening Balance";
            this.Column14.Name = "Column14";
            this.Column14.Width = 110;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Qty(-)";
            this.Column11.Name = "Column11";
            this.Column11.Width = 110;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Qty(+)";
            this.Column10.Name = "Column10";
            this.Column10.Width = 110;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Doc No";
            this.Column9.Name = "Column9";
            this.Column9.Width = 110;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Type";
            this.Column8.Name = "Column8";
            this.Column8.Width = 110;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Date";
            this.Column7.Name = "Column7";
            this.Column7.Width = 150;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Closing Balance";
            this.Column15.Name = "Column15";
            this.Column15.Width = 110;
            // 
            // cmdwhatsapp
            // 
            this.cmdwhatsapp.BackColor = System.Drawing.Color.OrangeRed;
            this.cmdwhatsapp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdwhatsapp.ForeColor = System.Drawing.Color.White;
            this.cmdwhatsapp.Location = new System.Drawing.Point(110, 541);
            this.cmdwhatsapp.Name = "cmdwhatsapp";
            this.cmdwhatsapp.Size = new System.Drawing.Size(100, 75);
            this.cmdwhatsapp.TabIndex = 151;
            this.cmdwhatsapp.Text = "Whats app";
            this.cmdwhatsapp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdwhatsapp.UseVisualStyleBackColor = false;
            this.cmdwhatsapp.Click += new EventHandler(this.cmdwhatsapp_Click);
            // 
            // cmdPDF
            // 
            this.cmdPDF.BackColor = System.Drawing.Color.OrangeRed;
            this.cmdPDF.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdPDF.ForeColor = System.Drawing.Color.White;
            this.cmdPDF.Location = new System.Drawing.Point(502, 541);
            this.cmdPDF.Name = "cmdPDF";
            this.cmdPDF.Size = new System.Drawing.Size(100, 75);
            this.cmdPDF.TabIndex = 150;
            this.cmdPDF.Text = "PDF";
            this.cmdPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdPDF.UseVisualStyleBackColor = false;
            this.cmdPDF.Click += new EventHandler(this.cmdPDF_Click);
            // 
            // dtpdateto
            // 
            this.dtpdateto.CustomFormat = "yyyy-MM-dd";
            this.dtpdateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpdateto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdateto.Location = new System.Drawing.Point(547, 35);
            this.dtpdateto.Name = "dtpdateto";
            this.dtpdateto.Size = new System.Drawing.Size(17, 22);
            this.dtpdateto.TabIndex = 149;
            this.dtpdateto.CloseUp += new EventHandler(this.dtpdateto_CloseUp);
            this.dtpdateto.ValueChanged += new EventHandler(this.dtpdateto_CloseUp);
            this.dtpdateto.DropDown += new EventHandler(this.dtpdateto_CloseUp);
            // 
            // txtdateto
            // 
            this.txtdateto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtdateto.Location = new System.Drawing.Point(391, 35);
            this.txtdateto.Name = "txtdateto";
            this.txtdateto.Size = new System.Drawing.Size(156, 22);
            this.txtdateto.TabIndex = 148;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label2.Location = new System.Drawing.Point(317, 35);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(63, 16);
            this.Label2.TabIndex = 147;
            this.Label2.Text = "Date To :";
            // 
            // dtpdatefrom
            // 
            this.dtpdatefrom.CustomFormat = "yyyy-MM-dd";
            this.dtpdatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpdatefrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdatefrom.Location = new System.Drawing.Point(265, 35);
            this.dtpdatefrom.Name = "dtpdatefrom";
            this.dtpdatefrom.Size = new System.Drawing.Size(17, 22);
            this.dtpdatefrom.TabIndex = 146;
            this.dtpdatefrom.CloseUp += new EventHandler(this.dtpdatefrom_CloseUp);
            this.dtpdatefrom.ValueChanged += new EventHandler(this.dtpdatefrom_CloseUp);
            this.dtpdatefrom.DropDown += new EventHandler(this.dtpdatefrom_CloseUp);
            // 
            // txtdatefrom
            // 
            this.txtdatefrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtdatefrom.Location = new System.Drawing.Point(110, 35);
            this.txtdatefrom.Name = "txtdatefrom";
            this.txtdatefrom.Size = new System.Drawing.Size(155, 22);
            this.txtdatefrom.TabIndex = 145;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label1.Location = new System.Drawing.Point(22, 35);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(77, 16);
            this.Label1.TabIndex = 144;
            this.Label1.Text = "Date From :";
            // 
            // cmdsearch
            // 
            this.cmdsearch.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdsearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdsearch.ForeColor = System.Drawing.Color.White;
            this.cmdsearch.Location = new System.Drawing.Point(683, 9);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(100, 75);
            this.cmdsearch.TabIndex = 142;
            this.cmdsearch.Text = "Search";
            this.cmdsearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsearch.UseVisualStyleBackColor = false;
            this.cmdsearch.Click += new EventHandler(this.cmdsearch_Click);
            // 
            // cmdclear
            // 
            this.cmdclear.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdclear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdclear.ForeColor = System.Drawing.Color.White;
            this.cmdclear.Location = new System.Drawing.Point(801, 9);
            this.cmdclear.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclear.Name = "cmdclear";
            this.cmdclear.Size = new System.Drawing.Size(100, 75);
            this.cmdclear.TabIndex = 143;
            this.cmdclear.Text = "Clear";
            this.cmdclear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclear.UseVisualStyleBackColor = false;
            this.cmdclear.Click += new EventHandler(this.cmdclear_Click);
            // 
            // cmdp3export
            // 
            this.cmdp3export.BackColor = System.Drawing.Color.OrangeRed;
            this.cmdp3export.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdp3export.ForeColor = System.Drawing.Color.White;
            this.cmdp3export.Location = new System.Drawing.Point(306, 541);
            this.cmdp3export.Name = "cmdp3export";
            this.cmdp3export.Size = new System.Drawing.Size(100, 75);
            this.cmdp3export.TabIndex = 125;
            this.cmdp3export.Text = "Export";
            this.cmdp3export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdp3export.UseVisualStyleBackColor = false;
            this.cmdp3export.Click += new EventHandler(this.cmdp3export_Click);
            // 
            // cmdp3close
            // 
            this.cmdp3close.BackColor = System.Drawing.Color.Brown;
            this.cmdp3close.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdp3close.ForeColor = System.Drawing.Color.White;
            this.cmdp3close.Location = new System.Drawing.Point(889, 541);
            this.cmdp3close.Margin = new System.Windows.Forms.Padding(4);
            this.cmdp3close.Name = "cmdp3close";
            this.cmdp3close.Size = new System.Drawing.Size(100, 75);
            this.cmdp3close.TabIndex = 124;
            this.cmdp3close.Text = "Close";
            this.cmdp3close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdp3close.UseVisualStyleBackColor = false;
            this.cmdp3close.Click += new EventHandler(this.cmdp3close_Click);
            // 
            // lblp3item
            // 
            this.lblp3item.AutoSize = true;
            this.lblp3item.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblp3item.ForeColor = System.Drawing.Color.DarkRed;
            this.lblp3item.Location = new System.Drawing.Point(481, 9);
            this.lblp3item.Name = "lblp3item";
            this.lblp3item.Size = new System.Drawing.Size(16, 16);
            this.lblp3item.TabIndex = 1;
            this.lblp3item.Text = "1";
            // 
            // dgvladger
            // 
            ladgerHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            ladgerHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            ladgerHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ladgerHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            ladgerHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            ladgerHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ladgerHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvladger.ColumnHeadersDefaultCellStyle = ladgerHeaderStyle;
            this.dgvladger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvladger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column7,
                this.Column8,
                this.Column9,
                this.Column10,
                this.Column11,
                this.Column14,
                this.Column15,
                this.Column12});
            this.dgvladger.Location = new System.Drawing.Point(14, 89);
            this.dgvladger.Name = "dgvladger";
            this.dgvladger.RowHeadersWidth = 20;
            this.dgvladger.Size = new System.Drawing.Size(1056, 446);
            this.dgvladger.TabIndex = 0;
            // 
            // cmdexport
            // 
            this.cmdexport.BackColor = System.Drawing.Color.ForestGreen;
            this.cmdexport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdexport.ForeColor = System.Drawing.Color.White;
            this.cmdexport.Location = new System.Drawing.Point(155, 596);
            this.cmdexport.Name = "cmdexport";
            this.cmdexport.Size = new System.Drawing.Size(100, 75);
            this.cmdexport.TabIndex = 131;
            this.cmdexport.Text = "Export";
            this.cmdexport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexport.UseVisualStyleBackColor = false;
            this.cmdexport.Click += new EventHandler(this.cmdexport_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(952, 596);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 130;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new EventHandler(this.cmdclose_Click);
            // 
            // Column6
            // 
            this.Column6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Column6.HeaderText = "Ledger";
            this.Column6.Name = "Column6";
            this.Column6.Text = "LEDGER";
            this.Column6.UseColumnTextForButtonValue = true;
            this.Column6.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Balance";
            this.Column3.Name = "Column3";
            this.Column3.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Customer Name";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Customer ID";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.LemonChiffon;
            this.Panel3.Controls.Add(this.cmdwhatsapp);
            this.Panel3.Controls.Add(this.cmdPDF);
            this.Panel3.Controls.Add(this.dtpdateto);
            this.Panel3.Controls.Add(this.txtdateto);
            this.Panel3.Controls.Add(this.Label2);
            this.Panel3.Controls.Add(this.dtpdatefrom);
            this.Panel3.Controls.Add(this.txtdatefrom);
            this.Panel3.Controls.Add(this.Label1);
            this.Panel3.Controls.Add(this.cmdsearch);
            this.Panel3.Controls.Add(this.cmdclear);
            this.Panel3.Controls.Add(this.cmdp3export);
            this.Panel3.Controls.Add(this.cmdp3close);
            this.Panel3.Controls.Add(this.lblp3item);
            this.Panel3.Controls.Add(this.dgvladger);
            this.Panel3.Location = new System.Drawing.Point(137, 57);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(1083, 622);
            this.Panel3.TabIndex = 132;
            // 
            // dgvstockmanage
            // 
            this.dgvstockmanage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            stockHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            stockHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            stockHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            stockHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            stockHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            stockHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            stockHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvstockmanage.ColumnHeadersDefaultCellStyle = stockHeaderStyle;
            this.dgvstockmanage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvstockmanage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column6});
            this.dgvstockmanage.Location = new System.Drawing.Point(19, 21);
            this.dgvstockmanage.Name = "dgvstockmanage";
            this.dgvstockmanage.RowHeadersWidth = 21;
            this.dgvstockmanage.Size = new System.Drawing.Size(720, 568);
            this.dgvstockmanage.TabIndex = 129;
            this.dgvstockmanage.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvstockmanage_CellClick);
            // 
            // CustBalanceLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.cmdexport);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.dgvstockmanage);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "CustBalanceLedger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Balance Ledger Report";
            this.Load += new EventHandler(this.CustBalanceLedger_Load);
            ((ISupportInitialize)this.dgvladger).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((ISupportInitialize)this.dgvstockmanage).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
