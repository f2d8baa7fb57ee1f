/*
 * Shows today's sales grouped by item name in a grid, with the day's totals underneath, and can
 * export both to an Excel workbook on the desktop. On load, the form stores today's date, reads a
 * currency string from appsetting and builds two SQL strings in fields. CreateSalesGrid then runs
 * those queries, adding one grid row per item and filling the four total labels. The export
 * handler reads the grid cells and label texts back instead of querying again, so the workbook
 * matches whatever is on screen. Filling and export both address the grid cells by index 0 to 6,
 * and these indices follow the column order passed to AddRange in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    public class TodaySaleByProd : Form
    {
        /// <summary>
        /// The load handler fills query and totquery, and CreateSalesGrid runs them, so the load
        /// handler has to run first.
        /// </summary>
        private string query;
        private string curstr;
        private string datestr;
        private string totquery;
        /// <summary>
        /// These fields are only used during export, as the collision counter and the undecorated
        /// file name.
        /// </summary>
        private int no;
        /// <summary>
        /// Holds the index returned by the most recent Rows.Add while the grid is filled.
        /// </summary>
        private int j;
        private string baseName;
        private string filename;
        private string deskpath;
        private FileInfo info;
        private IContainer components;
        internal Label lblgrandtotal;
        internal Label lbldisctotal;
        internal Label lbltaxtotal;
        internal Label lblsubtotal;
        internal Label Label6;
        internal Label Label5;
        internal Label Label4;
        internal Label Label3;
        internal Label lbltoday;
        internal DataGridViewTextBoxColumn Column6;
        internal DataGridViewTextBoxColumn Column4;
        internal DataGridViewTextBoxColumn Column3;
        internal DataGridViewTextBoxColumn Column7;
        internal DataGridViewTextBoxColumn Column2;
        internal DataGridViewTextBoxColumn Column1;
        internal Button cmdclose;
        internal DataGridView dgvsales;
        internal DataGridViewTextBoxColumn Column5;
        internal Button cmdexcel;

        /// <summary>
        /// Writes the item rows and then four summary rows to a new .xlsx file, opens it, and
        /// reports any exception in a message box.
        /// </summary>
        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                no = 1;
                // Day and month are not zero-padded, so day 5 of month 3 gives "5-3-" followed by
                // the year.
                filename = "TodaySalesByProducts" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                baseName = filename;
                deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                // The suffix is always appended to the unchanged baseName. A second clash
                // gives "_2", not "_1_2".
                while (info.Exists)
                {
                    filename = baseName + "_" + no;
                    no++;
                    info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                }
                string filePath = Path.Combine(deskpath, filename + ".xlsx");

                // Each dictionary becomes one sheet row, and its keys become the header row
                // because the third argument to SaveAs is true.
                var items = new List<Dictionary<string, object>>();
                for (int ri = 0; ri < dgvsales.Rows.Count; ri++)
                {
                    // Skips the editable placeholder row so that its empty cells are not exported.
                    if (dgvsales.Rows[ri].IsNewRow)
                    {
                        continue;
                    }
                    items.Add(new Dictionary<string, object>
                    {
                        ["Item Name"] = dgvsales.Rows[ri].Cells[0].Value.ToString(),
                        ["Quantity"] = dgvsales.Rows[ri].Cells[1].Value.ToString(),
                        ["Category"] = dgvsales.Rows[ri].Cells[2].Value.ToString(),
                        ["Grand Total"] = dgvsales.Rows[ri].Cells[3].Value.ToString(),
                        ["Sub Total"] = dgvsales.Rows[ri].Cells[4].Value.ToString(),
                        ["Tax Total"] = dgvsales.Rows[ri].Cells[5].Value.ToString(),
                        ["Discount Total"] = dgvsales.Rows[ri].Cells[6].Value.ToString()
                    });
                }
                // Each summary row puts the label's formatted text under "Quantity" and leaves the
                // other columns empty, so a total such as "1,234.50" is exported as text.
                items.Add(new Dictionary<string, object> { ["Item Name"] = "Sales Sub Total", ["Quantity"] = lblsubtotal.Text.ToString(), ["Category"] = null, ["Grand Total"] = null, ["Sub Total"] = null, ["Tax Total"] = null, ["Discount Total"] = null });
                items.Add(new Dictionary<string, object> { ["Item Name"] = "Sales Tax Total", ["Quantity"] = lbltaxtotal.Text.ToString(), ["Category"] = null, ["Grand Total"] = null, ["Sub Total"] = null, ["Tax Total"] = null, ["Discount Total"] = null });
                items.Add(new Dictionary<string, object> { ["Item Name"] = "Bill Discount Total", ["Quantity"] = lbldisctotal.Text.ToString(), ["Category"] = null, ["Grand Total"] = null, ["Sub Total"] = null, ["Tax Total"] = null, ["Discount Total"] = null });
                items.Add(new Dictionary<string, object> { ["Item Name"] = "Sales Grand Total", ["Quantity"] = lblgrandtotal.Text.ToString(), ["Category"] = null, ["Grand Total"] = null, ["Sub Total"] = null, ["Tax Total"] = null, ["Discount Total"] = null });

                MiniExcel.SaveAs(filePath, items, true, "Sheet1", ExcelType.UNKNOWN, null, false);

                MessageBox.Show("Excel exported: " + filePath, "Export Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Passes the workbook path to explorer.exe, which opens the file with its
                // associated program.
                System.Diagnostics.Process.Start("explorer.exe", filePath);
            }
            catch (Exception ex)
            {
                // An exception from a null cell value, a locked file or SaveAs ends up here, and
                // no file is opened.
                MessageBox.Show("Export failed: " + ex.Message);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public TodaySaleByProd()
        {
            InitializeComponent();
        }

        private void TodaySaleByProd_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed query is reported, not shown as an empty screen.
                DatabaseProvider.ThrowErrors = true;
                // The ISO format has to match how payment_date is compared as text in both
                // queries.
                datestr = DateTime.Now.ToString("yyyy-MM-dd");
                lbltoday.Text = "Today : " + datestr;

                var currencyTable = DatabaseProvider.Select("select currency from appsetting");
                // If appsetting has no row, curstr stays null and the money cells start with a
                // space, such as " 12.50".
                if (currencyTable != null && currencyTable.Rows.Count > 0)
                {
                    curstr = currencyTable.Rows[0][0].ToString();
                }
                // Columns 1, 3, 4, 5 and 6 of the result are read by position in CreateSalesGrid,
                // so this select list must keep its order.
                query = "select saleproduct.Item_name, sum(saleproduct.item_qty), saleproduct.categoryname, sum(saleproduct.item_ttl_price+saleproduct.item_tax_ttl), sum(saleproduct.item_ttl_price), sum(saleproduct.item_tax_ttl), sum(saleproduct.item_tax) from sale, saleproduct where sale.id=saleproduct.sale and sale.payment_date='" + datestr + "' group by saleproduct.item_name";
                totquery = "select sum(sub_total), sum(tax_total), sum(grand_total), sum(discount_total) from sale where payment_date='" + datestr + "'";
                CreateSalesGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                DatabaseProvider.ThrowErrors = false;
            }
        }

        /// <summary>
        /// Clearing the grid first means a second call replaces the rows instead of adding
        /// duplicates. Any exception is shown as a message, and rows added before it stay in the
        /// grid.
        /// </summary>
        private void CreateSalesGrid()
        {
            try
            {
                this.dgvsales.Rows.Clear();
                var dt = DatabaseProvider.Select(query);
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        j = this.dgvsales.Rows.Add();
                        this.dgvsales.Rows[j].Cells[0].Value = dt.Rows[i]["item_name"].ToString();
                        this.dgvsales.Rows[j].Cells[1].Value = dt.Rows[i][1].ToString();
                        this.dgvsales.Rows[j].Cells[2].Value = dt.Rows[i]["categoryname"].ToString();
                        // Convert.ToDecimal parses with the current culture, and N2 rounds to two
                        // decimals with group separators, so 1234.5 becomes "1,234.50" in an
                        // English culture.
                        this.dgvsales.Rows[j].Cells[3].Value = string.Format("{0} {1:N2}", curstr, Convert.ToDecimal(dt.Rows[i][3].ToString()));
                        this.dgvsales.Rows[j].Cells[4].Value = string.Format("{0} {1:N2}", curstr, Convert.ToDecimal(dt.Rows[i][4].ToString()));
                        this.dgvsales.Rows[j].Cells[5].Value = string.Format("{0} {1:N2}", curstr, Convert.ToDecimal(dt.Rows[i][5].ToString()));
                        this.dgvsales.Rows[j].Cells[6].Value = string.Format("{0} {1:N2}", curstr, Convert.ToDecimal(dt.Rows[i][6].ToString()));
                    }
                }

                var totDt = DatabaseProvider.Select(totquery);
                if (totDt != null)
                {
                    // The aggregate query returns one row. When no sale matches today, each SUM is
                    // DBNull and its ToString is empty, so the labels keep their "0.00" design
                    // text.
                    for (int k = 0; k < totDt.Rows.Count; k++)
                    {
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[k][0].ToString()))
                        {
                            lblsubtotal.Text = Convert.ToDecimal(totDt.Rows[k][0].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[k][1].ToString()))
                        {
                            lbltaxtotal.Text = Convert.ToDecimal(totDt.Rows[k][1].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[k][2].ToString()))
                        {
                            lblgrandtotal.Text = Convert.ToDecimal(totDt.Rows[k][2].ToString()).ToString("N2");
                        }
                        if (!string.IsNullOrWhiteSpace(totDt.Rows[k][3].ToString()))
                        {
                            lbldisctotal.Text = Convert.ToDecimal(totDt.Rows[k][3].ToString()).ToString("N2");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose(), then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load and button Click handlers. The grid column order
        /// comes from the AddRange array (Column1, Column2, Column7, Column3, Column4, Column5,
        /// Column6), not from the numbers in the field names, and the cell indices used elsewhere
        /// depend on that order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodaySaleByProd));
            this.lblgrandtotal = new System.Windows.Forms.Label();
            this.lbldisctotal = new System.Windows.Forms.Label();
            this.lbltaxtotal = new System.Windows.Forms.Label();
            this.lblsubtotal = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lbltoday = new System.Windows.Forms.Label();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdclose = new System.Windows.Forms.Button();
            this.dgvsales = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdexcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).BeginInit();
            this.SuspendLayout();
            this.lblgrandtotal.AutoSize = true;
            this.lblgrandtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblgrandtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblgrandtotal.Location = new System.Drawing.Point(1085, 515);
            this.lblgrandtotal.Name = "lblgrandtotal";
            this.lblgrandtotal.Size = new System.Drawing.Size(40, 18);
            this.lblgrandtotal.TabIndex = 206;
            this.lblgrandtotal.Text = "0.00";
            this.lbldisctotal.AutoSize = true;
            this.lbldisctotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbldisctotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbldisctotal.Location = new System.Drawing.Point(1085, 487);
            this.lbldisctotal.Name = "lbldisctotal";
            this.lbldisctotal.Size = new System.Drawing.Size(40, 18);
            this.lbldisctotal.TabIndex = 205;
            this.lbldisctotal.Text = "0.00";
            this.lbltaxtotal.AutoSize = true;
            this.lbltaxtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltaxtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbltaxtotal.Location = new System.Drawing.Point(608, 515);
            this.lbltaxtotal.Name = "lbltaxtotal";
            this.lbltaxtotal.Size = new System.Drawing.Size(40, 18);
            this.lbltaxtotal.TabIndex = 204;
            this.lbltaxtotal.Text = "0.00";
            this.lblsubtotal.AutoSize = true;
            this.lblsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblsubtotal.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblsubtotal.Location = new System.Drawing.Point(608, 487);
            this.lblsubtotal.Name = "lblsubtotal";
            this.lblsubtotal.Size = new System.Drawing.Size(40, 18);
            this.lblsubtotal.TabIndex = 203;
            this.lblsubtotal.Text = "0.00";
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(838, 487);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(146, 18);
            this.Label6.TabIndex = 202;
            this.Label6.Text = "Bill Discount Total";
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(840, 515);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(144, 18);
            this.Label5.TabIndex = 201;
            this.Label5.Text = "Sales Grand Total";
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label4.Location = new System.Drawing.Point(368, 515);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(125, 18);
            this.Label4.TabIndex = 200;
            this.Label4.Text = "Sales Tax Total";
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(368, 487);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(127, 18);
            this.Label3.TabIndex = 199;
            this.Label3.Text = "Sales Sub Total";
            this.lbltoday.AutoSize = true;
            this.lbltoday.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbltoday.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbltoday.Location = new System.Drawing.Point(478, 14);
            this.lbltoday.Name = "lbltoday";
            this.lbltoday.Size = new System.Drawing.Size(72, 20);
            this.lbltoday.TabIndex = 198;
            this.lbltoday.Text = "Today : ";
            this.Column6.HeaderText = "Discount Total";
            this.Column6.Name = "Column6";
            this.Column6.Width = 180;
            this.Column4.HeaderText = "Sub Total";
            this.Column4.Name = "Column4";
            this.Column4.Width = 180;
            this.Column3.HeaderText = "Grand Total";
            this.Column3.Name = "Column3";
            this.Column3.Width = 180;
            this.Column7.HeaderText = "Category";
            this.Column7.Name = "Column7";
            this.Column7.Width = 150;
            this.Column2.HeaderText = "Quantity";
            this.Column2.Name = "Column2";
            this.Column2.Width = 150;
            this.Column1.HeaderText = "Item Name";
            this.Column1.Name = "Column1";
            this.Column1.Width = 180;
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(787, 548);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 197;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Control;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsales.ColumnHeadersDefaultCellStyle = cellStyle;
            this.dgvsales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column7, Column3, Column4, Column5, Column6 });
            this.dgvsales.Location = new System.Drawing.Point(12, 43);
            this.dgvsales.Name = "dgvsales";
            this.dgvsales.RowHeadersWidth = 20;
            this.dgvsales.Size = new System.Drawing.Size(1246, 438);
            this.dgvsales.TabIndex = 195;
            this.Column5.HeaderText = "Tax Total";
            this.Column5.Name = "Column5";
            this.Column5.Width = 180;
            this.cmdexcel.BackColor = System.Drawing.Color.Magenta;
            this.cmdexcel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(448, 548);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 196;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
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
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.dgvsales);
            this.Controls.Add(this.cmdexcel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TodaySaleByProd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Today Sales By Products";
            this.Load += new System.EventHandler(this.TodaySaleByProd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
