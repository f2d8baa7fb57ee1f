/*
 * Shows today's sales totals grouped by product category in a grid and can export that view to an
 * Excel workbook on the desktop. On load, the form builds two SQL queries for today's date and
 * stores them in fields, then CreateSalesGrid runs both: one fills a grid row per category and the
 * other sets four total labels. The export handler reads the grid cells and the label text, not
 * the database, so the workbook holds whatever the form last showed. Cell indices 0 to 4 in the
 * grid, the export and the per-category query must stay in the same column order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    public class TodaySaleByCat : Form
    {

        public TodaySaleByCat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// query and totquery are built in the load handler and run by CreateSalesGrid. curstr is
        /// the currency prefix; if the appsetting table has no rows it stays null, and the
        /// concatenation then gives " 12.50". datestr holds today's date as yyyy-MM-dd.
        /// </summary>
        private string query, curstr, datestr, totquery;
        /// <summary>
        /// no is the file-name suffix counter and is reset on every export click. j receives the
        /// index returned by Rows.Add.
        /// </summary>
        private int no, j;
        string baseName;

        // Setting Variable for Excel file to be created
        string filename;
        string deskpath;
        FileInfo info;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lblgrandtotal;
        internal System.Windows.Forms.Label lbldisctotal;
        internal System.Windows.Forms.Label lbltaxtotal;
        internal System.Windows.Forms.Label lblsubtotal;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label lbltoday;
        internal System.Windows.Forms.Button cmdexcel;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.DataGridView dgvsales;

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                no = 1;

                // The date parts are not zero-padded, so day 5 of month 3 gives
                // "TodaySalesByCategories5-3-" followed by the year.
                filename = "TodaySalesByCategories" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Year.ToString();
                baseName = filename;
                deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));

                // Probes for a free name so an earlier export is never overwritten: base, then
                // base_1, base_2, and so on. The suffix is always added to the saved baseName,
                // so suffixes never pile up.
                while (info.Exists)
                {
                    filename = baseName + "_" + no;
                    no++;
                    info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                }

                // From here on filename holds the full desktop path, which is used both for saving
                // and in the success message.
                filename = Path.Combine(deskpath, filename + ".xlsx");

                var value = new List<Dictionary<string, object>>();

                for (int i = 0; i < dgvsales.Rows.Count; i++)
                {
                    // The grid's blank entry row has null cells, and calling ToString on them
                    // would throw, so it is skipped.
                    if (dgvsales.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    // The keys become the header row because SaveAs is called with its header flag
                    // set to true. The values are the grid's formatted strings, currency prefix
                    // included, so they are written as text. The summary rows below put each
                    // label's text in the "Grand Total" column and leave the other columns blank.
                    value.Add(new Dictionary<string, object>()
                    {
                        { "Category", dgvsales.Rows[i].Cells[0].Value.ToString() },
                        { "Grand Total", dgvsales.Rows[i].Cells[1].Value.ToString() },
                        { "Sub Total", dgvsales.Rows[i].Cells[2].Value.ToString() },
                        { "Tax Total", dgvsales.Rows[i].Cells[3].Value.ToString() },
                        { "Discount Total", dgvsales.Rows[i].Cells[4].Value.ToString() }
                    });
                }

                // Add Sales Subtotal
                value.Add(new Dictionary<string, object>()
                {
                    { "Category", "Sales Sub Total" },
                    { "Grand Total", lblsubtotal.Text.ToString() },
                    { "Sub Total", null },
                    { "Tax Total", null },
                    { "Discount Total", null }
                });

                // Add Sales Tax Total
                value.Add(new Dictionary<string, object>()
                {
                    { "Category", "Sales Tax Total" },
                    { "Grand Total", lbltaxtotal.Text.ToString() },
                    { "Sub Total", null },
                    { "Tax Total", null },
                    { "Discount Total", null }
                });

                // Add Bill Discount Total
                value.Add(new Dictionary<string, object>()
                {
                    { "Category", "Bill Discount Total" },
                    { "Grand Total", lbldisctotal.Text.ToString() },
                    { "Sub Total", null },
                    { "Tax Total", null },
                    { "Discount Total", null }
                });

                // Add Sales Grand Total
                value.Add(new Dictionary<string, object>()
                {
                    { "Category", "Sales Grand Total" },
                    { "Grand Total", lblgrandtotal.Text.ToString() },
                    { "Sub Total", null },
                    { "Tax Total", null },
                    { "Discount Total", null }
                });

                // MiniExcel Code
                MiniExcel.SaveAs(filename, value, true, "Sheet1", ExcelType.UNKNOWN, null, false);

                // This is reached only after SaveAs returns. A failure in naming the file, reading
                // a cell or writing the workbook goes to the catch instead.
                MessageBox.Show("Excel exported to: " + filename, "Export Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Export failed: " + ex.Message);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TodaySaleByCat_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed query is reported, not shown as an empty screen.
                DatabaseProvider.ThrowErrors = true;
                // The same string is shown in lbltoday and compared as text against
                // sale.payment_date in both queries. Changing the format changes which sales
                // match.
                datestr  = DateTime.Now.ToString("yyyy-MM-dd");

                lbltoday.Text = "Today : " + datestr;

                DataTable currencies = DatabaseProvider.Select("select currency from appsetting");
                // Only the first column of the first row is used. With no rows, curstr keeps its
                // earlier value.
                if (currencies != null && currencies.Rows.Count > 0)
                {
                    curstr = currencies.Rows[0][0].ToString();
                }

                // The select list order is: category, price plus tax, price, tax, then item_tax.
                // CreateSalesGrid copies these by index into grid cells 0 to 4, so reordering them
                // moves values between columns.
                query = "select saleproduct.categoryname, " +
                    "sum(saleproduct.item_ttl_price + saleproduct.item_tax_ttl), " + 
                    "sum(saleproduct.item_ttl_price), " + 
                    "sum(saleproduct.item_tax_ttl), " + 
                    "sum(saleproduct.item_tax) " +
                    "from sale, saleproduct where sale.id = saleproduct.sale and sale.payment_date = '" + datestr + "' group by saleproduct.categoryname";

                // With no GROUP BY this returns a single row. Its order is sub, tax, grand,
                // discount, which CreateSalesGrid maps by index to the four labels. When no sale
                // matches today, the sums come back NULL.
                totquery = "select sum(sub_total), sum(tax_total), sum(grand_total), sum(discount_total) " +
                    "from sale where payment_date = '" + datestr + "'";

                // This call must come after both queries are assigned, because CreateSalesGrid
                // reads them from the fields.
                CreateSalesGrid();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The flag is reset even when loading fails.
                DatabaseProvider.ThrowErrors = false;
            }
        }

        /// <summary>
        /// The rows are cleared first so that a repeat call does not duplicate categories. Each
        /// amount is parsed through its string form with Convert.ToDecimal and formatted with N2 in
        /// the current culture. For example, 1234.5 with curstr "$" shows as "$ 1,234.50" in an
        /// en-US culture.
        /// </summary>
        private void CreateSalesGrid()
        {
            try 
            {
                dgvsales.Rows.Clear();

                DataTable salesDt = DatabaseProvider.Select(query);
                if (salesDt != null)
                {
                    for (int srow = 0; srow < salesDt.Rows.Count; srow++)
                    {
                        j = dgvsales.Rows.Add();
                        dgvsales.Rows[j].Cells[0].Value = salesDt.Rows[srow][0].ToString();
                        // An empty or non-numeric value throws FormatException. That ends the fill
                        // at the catch below, and rows already added stay in the grid.
                        dgvsales.Rows[j].Cells[1].Value = curstr + " " + Convert.ToDecimal(salesDt.Rows[srow][1].ToString()).ToString("N2");
                        dgvsales.Rows[j].Cells[2].Value = curstr + " " + Convert.ToDecimal(salesDt.Rows[srow][2].ToString()).ToString("N2");
                        dgvsales.Rows[j].Cells[3].Value = curstr + " " + Convert.ToDecimal(salesDt.Rows[srow][3].ToString()).ToString("N2");
                        dgvsales.Rows[j].Cells[4].Value = curstr + " " + Convert.ToDecimal(salesDt.Rows[srow][4].ToString()).ToString("N2");
                    }
                }

                DataTable totDt = DatabaseProvider.Select(totquery);
                if (totDt != null)
                {
                    for (int trow = 0; trow < totDt.Rows.Count; trow++)
                    {
                        // A NULL sum reads as an empty string, so the label keeps its prior text,
                        // which is the designer's "0.00" on the first load. Label totals carry no
                        // currency prefix.
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[trow][0].ToString()))
                        {
                            lblsubtotal.Text = Convert.ToDecimal(totDt.Rows[trow][0].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[trow][1].ToString()))
                        {
                            lbltaxtotal.Text = Convert.ToDecimal(totDt.Rows[trow][1].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[trow][2].ToString()))
                        {
                            lblgrandtotal.Text = Convert.ToDecimal(totDt.Rows[trow][2].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[trow][3].ToString()))
                        {
                            lbldisctotal.Text = Convert.ToDecimal(totDt.Rows[trow][3].ToString()).ToString("N2");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // After an error here, the grid and labels keep whatever was set before the
                // failure.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Export, Close and Load handlers. The Columns.AddRange
        /// order (Category, Grand, Sub, Tax, Discount) sets the cell indices that the fill and
        /// export code depend on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodaySaleByCat));
            this.lblgrandtotal = new System.Windows.Forms.Label();
            this.lbldisctotal = new System.Windows.Forms.Label();
            this.lbltaxtotal = new System.Windows.Forms.Label();
            this.lblsubtotal = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lbltoday = new System.Windows.Forms.Label();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdclose = new System.Windows.Forms.Button();
            this.dgvsales = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).BeginInit();
            this.SuspendLayout();
            // 
            // lblgrandtotal
            // 
            this.lblgrandtotal.AutoSize = true;
            this.lblgrandtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgrandtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblgrandtotal.Location = new System.Drawing.Point(1081, 527);
            this.lblgrandtotal.Name = "lblgrandtotal";
            this.lblgrandtotal.Size = new System.Drawing.Size(40, 18);
            this.lblgrandtotal.TabIndex = 198;
            this.lblgrandtotal.Text = "0.00";
            // 
            // lbldisctotal
            // 
            this.lbldisctotal.AutoSize = true;
            this.lbldisctotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldisctotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbldisctotal.Location = new System.Drawing.Point(1081, 499);
            this.lbldisctotal.Name = "lbldisctotal";
            this.lbldisctotal.Size = new System.Drawing.Size(40, 18);
            this.lbldisctotal.TabIndex = 197;
            this.lbldisctotal.Text = "0.00";
            // 
            // lbltaxtotal
            // 
            this.lbltaxtotal.AutoSize = true;
            this.lbltaxtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltaxtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbltaxtotal.Location = new System.Drawing.Point(604, 527);
            this.lbltaxtotal.Name = "lbltaxtotal";
            this.lbltaxtotal.Size = new System.Drawing.Size(40, 18);
            this.lbltaxtotal.TabIndex = 196;
            this.lbltaxtotal.Text = "0.00";
            // 
            // lblsubtotal
            // 
            this.lblsubtotal.AutoSize = true;
            this.lblsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsubtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblsubtotal.Location = new System.Drawing.Point(604, 499);
            this.lblsubtotal.Name = "lblsubtotal";
            this.lblsubtotal.Size = new System.Drawing.Size(40, 18);
            this.lblsubtotal.TabIndex = 195;
            this.lblsubtotal.Text = "0.00";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(834, 499);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(146, 18);
            this.Label6.TabIndex = 194;
            this.Label6.Text = "Bill Discount Total";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(836, 527);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(144, 18);
            this.Label5.TabIndex = 193;
            this.Label5.Text = "Sales Grand Total";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(364, 527);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(125, 18);
            this.Label4.TabIndex = 192;
            this.Label4.Text = "Sales Tax Total";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(364, 499);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(127, 18);
            this.Label3.TabIndex = 191;
            this.Label3.Text = "Sales Sub Total";
            // 
            // lbltoday
            // 
            this.lbltoday.AutoSize = true;
            this.lbltoday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltoday.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbltoday.Location = new System.Drawing.Point(437, 22);
            this.lbltoday.Name = "lbltoday";
            this.lbltoday.Size = new System.Drawing.Size(72, 20);
            this.lbltoday.TabIndex = 190;
            this.lbltoday.Text = "Today : ";
            // 
            // cmdexcel
            // 
            this.cmdexcel.BackColor = System.Drawing.Color.Green;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(437, 562);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 188;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Discount Total";
            this.Column6.Name = "Column6";
            this.Column6.Width = 230;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Tax Total";
            this.Column5.Name = "Column5";
            this.Column5.Width = 230;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Sub Total";
            this.Column4.Name = "Column4";
            this.Column4.Width = 230;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Grand Total";
            this.Column3.Name = "Column3";
            this.Column3.Width = 230;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Category";
            this.Column7.Name = "Column7";
            this.Column7.Width = 250;
            // 
            // cmdclose
            // 
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(815, 562);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 189;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // dgvsales
            // 
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsales.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvsales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvsales.Location = new System.Drawing.Point(29, 50);
            this.dgvsales.Name = "dgvsales";
            this.dgvsales.RowHeadersWidth = 20;
            this.dgvsales.Size = new System.Drawing.Size(1220, 438);
            this.dgvsales.TabIndex = 187;
            // 
            // TodaySaleByCat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1284, 749);
            this.Controls.Add(this.lblgrandtotal);
            this.Controls.Add(this.lbldisctotal);
            this.Controls.Add(this.lbltaxtotal);
            this.Controls.Add(this.lblsubtotal);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.lbltoday);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.dgvsales);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TodaySaleByCat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Today Sales By Categories";
            this.Load += new System.EventHandler(this.TodaySaleByCat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
