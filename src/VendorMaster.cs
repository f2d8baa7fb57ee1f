/*
 * Manages the vendor table through a Windows Forms screen: a read-only grid lists vendors, and the
 * buttons add, edit, delete or export them. Two helpers switch the form between a browse state and
 * an entry state. In the browse state the text boxes are locked and Add, Edit, Delete and Export
 * are on; in the entry state the text boxes open and only Save and Cancel are on. Add or Edit sets
 * `context`, which decides whether Save inserts or updates. A grid click puts the row's id in the
 * hidden `txtid`, which Edit, Save and Delete then use. After a save, cancel or delete, ShowGrid
 * reloads the grid from the SQL held in `query`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Vendor Master Form - Manage vendor information
    /// </summary>
    public class VendorMaster : Form
    {
        /// <summary>
        /// SQL run by ShowGrid; Load and Cancel set it to select name, mobile and address as
        /// VendorName, Mobile and Address, ordered by id.
        /// </summary>
        private string query = string.Empty;
        /// <summary>
        /// Save inserts only when this equals "Add"; any other value takes the update branch.
        /// </summary>
        private string context = string.Empty;
        /// <summary>
        /// Only checkAlready sets this, and only to true, so Save resets it to false before each
        /// check.
        /// </summary>
        private bool exists = false;
        /// <summary>
        /// Id from FindNextNo, written as the last value of the insert.
        /// </summary>
        private int myid = 0;
        private int pos = 0;
        /// <summary>
        /// Suffix counter for export file names; the first clash gets _1.
        /// </summary>
        private int no = 0;
        private string baseFilename = string.Empty;
        private string filename = string.Empty;
        private string deskpath = string.Empty;
        private FileInfo info;
        private System.ComponentModel.IContainer components;

        // Controls
        internal System.Windows.Forms.TextBox txtid;
        internal System.Windows.Forms.Label lblcount;
        /// <summary>
        /// Columns come in the order of `query` (name, mobile, address), and dgvendor_Click reads
        /// cells 0, 1 and 2 in that order.
        /// </summary>
        internal System.Windows.Forms.DataGrid dgvendor;
        internal System.Windows.Forms.Button cmdexcel;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmddelete;
        internal System.Windows.Forms.Button cmdcancel;
        internal System.Windows.Forms.Button cmdadd;
        internal System.Windows.Forms.Button cmdedit;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.TextBox txtvendoraddress;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtvendormobile;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtvendorname;
        internal System.Windows.Forms.Label Label3;

        public VendorMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True gives the browse state and false the entry state; Save and Cancel are always the
        /// opposite of the other four buttons.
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

        public void EnableText(bool enable)
        {
            txtvendorname.Enabled = enable;
            txtvendormobile.Enabled = enable;
            txtvendoraddress.Enabled = enable;
        }

        /// <summary>
        /// Also clears the hidden id, so Edit refuses to start until another grid click fills it.
        /// </summary>
        public void ClearText()
        {
            txtvendorname.Clear();
            txtvendormobile.Clear();
            txtvendoraddress.Clear();
            txtid.Clear();
        }

        /// <summary>
        /// A null result leaves the count label unchanged, but the grid is still bound to null and
        /// shows nothing. Errors are shown in a message box and not rethrown.
        /// </summary>
        private void ShowGrid()
        {
            try
            {
                var result = DatabaseProvider.Select(query);
                if (result != null)
                {
                    lblcount.Text = result.Rows.Count + " Records";
                }
                dgvendor.DataSource = result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
            }
        }

        private void VendorMaster_Load(object sender, EventArgs e)
        {
            try
            {
                query = "SELECT vend_namenew AS VendorName, vend_mobilenew AS Mobile, vend_addressnew AS Address FROM vendor ORDER BY id";
                ShowGrid();
                EnableText(false);
                EnableButton(true);
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the old id along with the fields, so a later Save in Add mode does not depend on
        /// the last grid click.
        /// </summary>
        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                context = "Add";
                txtvendorname.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Matches on name and mobile together, so the same name with another mobile counts as new.
        /// On a query error, `exists` keeps its value.
        /// </summary>
        public void checkAlready()
        {
            try
            {
                var result = DatabaseProvider.Select("SELECT * FROM vendor WHERE vend_namenew='" + SqlText(txtvendorname.Text) + "' AND vend_mobilenew='" + SqlText(txtvendormobile.Text) + "'");
                if (result != null && result.Rows.Count > 0)
                {
                    exists = true;
                    MessageBox.Show("Record Already Exist.", "Exist", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Lower-casing first makes "JOHN SMITH" become "John Smith", because ToTitleCase
                // leaves words that are entirely upper case unchanged.
                txtvendorname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendorname.Text.ToLower());
                txtvendoraddress.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendoraddress.Text.ToLower());

                // An empty name skips the write but still falls through, clearing the form and
                // returning to the browse state.
                if (!string.IsNullOrEmpty(txtvendorname.Text))
                {
                    if (context == "Add")
                    {
                        exists = false;
                        checkAlready();
                        if (!exists)
                        {
                            // The VALUES list is positional (name, mobile, address, id), so it
                            // must match the vendor table's column order.
                            myid = DatabaseProvider.FindNextNo("vendor");
                            DatabaseProvider.ExecuteNonQuery("INSERT INTO vendor VALUES ('" +
                                SqlText(txtvendorname.Text) + "', '" +
                                SqlText(txtvendormobile.Text) + "', '" +
                                SqlText(txtvendoraddress.Text) + "', " + myid + ")");
                        }
                    }
                    else
                    {
                        // Edit only starts with a non-empty id, which a grid click set from the
                        // selected vendor.
                        DatabaseProvider.ExecuteNonQuery("UPDATE vendor SET vend_namenew='" + SqlText(txtvendorname.Text) + "', vend_mobilenew='" +
                            SqlText(txtvendormobile.Text) + "', vend_addressnew='" + SqlText(txtvendoraddress.Text) + "' WHERE id=" + txtid.Text);
                    }
                }

                // Also runs after a duplicate was reported, so the typed values are discarded.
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

        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid refresh after the catch block runs whether or not the delete succeeded.
                DatabaseProvider.ExecuteNonQuery("DELETE FROM vendor WHERE id=" + txtid.Text);
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }
            ShowGrid();
        }

        private void dgvendor_Click(object sender, EventArgs e)
        {
            try
            {
                // DataGrid's indexer takes the row first and the column second.
                pos = dgvendor.CurrentCell.RowNumber;
                txtvendorname.Text = dgvendor[pos, 0]?.ToString();
                txtvendormobile.Text = dgvendor[pos, 1]?.ToString();
                txtvendoraddress.Text = dgvendor[pos, 2]?.ToString();

                // With no match no id is kept, so Edit and Delete act on no other vendor.
                txtid.Clear();
                // When several vendors share the name and mobile, the first row returned supplies
                // the id.
                var result = DatabaseProvider.Select("SELECT * FROM vendor WHERE vend_namenew='" + SqlText(txtvendorname.Text) + "' AND vend_mobilenew='" + SqlText(txtvendormobile.Text) + "'");
                if (result != null && result.Rows.Count > 0)
                {
                    txtid.Text = result.Rows[0]["id"].ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Validated fires when focus leaves the box, so the casing is applied on leaving; Save
        /// repeats it in case the event has not fired.
        /// </summary>
        private void txtvendorname_Validated(object sender, EventArgs e)
        {
            txtvendorname.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendorname.Text.ToLower());
        }

        private void txtvendoraddress_Validated(object sender, EventArgs e)
        {
            txtvendoraddress.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtvendoraddress.Text.ToLower());
        }

        /// <summary>
        /// Resets `query` to the full list before reloading, returning to the browse state without
        /// writing anything.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            ClearText();
            EnableButton(true);
            EnableText(false);
            query = "SELECT vend_namenew AS VendorName, vend_mobilenew AS Mobile, vend_addressnew AS Address FROM vendor ORDER BY id";
            ShowGrid();
        }

        private void cmdedit_Click(object sender, EventArgs e)
        {
            // Save updates the vendor whose id a grid click put in txtid.
            if (string.IsNullOrEmpty(txtid.Text))
            {
                MessageBox.Show("Select a vendor first.", "Edit", MessageBoxButtons.OK);
                return;
            }
            // Keeps the values the grid click put in the text boxes, so the user edits the
            // selected vendor in place.
            context = "Edit";
            EnableText(true);
            EnableButton(false);
            txtvendorname.Focus();
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                no = 1;
                // Day, month and year are not zero-padded, so a day of 5 gives "5" and not "05".
                filename = $"Vendors_{DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}";
                baseFilename = filename;
                deskpath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                // If the base name exists on the desktop, this tries _1, _2 and so on until a free
                // name is found.
                while (info.Exists)
                {
                    filename = baseFilename + "_" + no;
                    no++;
                    info = new FileInfo(Path.Combine(deskpath, filename + ".xlsx"));
                }

                string savePath = Path.Combine(deskpath, filename + ".xlsx");

                // Each vendor becomes one dictionary; its keys give the sheet's column headers
                // Vendor Name, Mobile, Address and Id.
                var exportData = new List<Dictionary<string, object>>();
                var rs = DatabaseProvider.Select("SELECT * FROM vendor ORDER BY id");
                // A null result still writes a sheet, just with no vendor rows.
                if (rs != null)
                {
                    for (int i = 0; i < rs.Rows.Count; i++)
                    {
                        var row = new Dictionary<string, object>
                        {
                            ["Vendor Name"] = rs.Rows[i]["vend_namenew"].ToString(),
                            ["Mobile"] = rs.Rows[i]["vend_mobilenew"].ToString(),
                            ["Address"] = rs.Rows[i]["vend_addressnew"].ToString(),
                            ["Id"] = rs.Rows[i]["id"].ToString()
                        };
                        exportData.Add(row);
                    }
                }

                // The loop above chose a path not yet on disk, so this call writes a new file.
                MiniExcel.SaveAs(savePath, exportData, sheetName: "Sheet1");

                MessageBox.Show("Excel file saved to:\n" + savePath, "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Process.Start("explorer.exe", savePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Frees the designer's component container, then lets the base Form dispose its controls.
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
        /// Builds and places every control and hooks the handlers. The grid and each button get
        /// Click, the name and address boxes get Validated, and the form gets Load; txtid is
        /// created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorMaster));
            this.txtid = new System.Windows.Forms.TextBox();
            this.lblcount = new System.Windows.Forms.Label();
            this.dgvendor = new System.Windows.Forms.DataGrid();
            this.cmdexcel = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmddelete = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdedit = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.txtvendoraddress = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtvendormobile = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtvendorname = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvendor)).BeginInit();
            this.SuspendLayout();
            //
            // txtid
            //
            this.txtid.Location = new System.Drawing.Point(169, 124);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 136;
            this.txtid.Visible = false;
            //
            // lblcount
            //
            this.lblcount.AutoSize = true;
            this.lblcount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcount.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblcount.Location = new System.Drawing.Point(364, 125);
            this.lblcount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(24, 16);
            this.lblcount.TabIndex = 135;
            this.lblcount.Text = "<>";
            //
            // dgvendor
            //
            this.dgvendor.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvendor.DataMember = "";
            this.dgvendor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvendor.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvendor.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvendor.Location = new System.Drawing.Point(28, 145);
            this.dgvendor.Margin = new System.Windows.Forms.Padding(4);
            this.dgvendor.Name = "dgvendor";
            this.dgvendor.PreferredColumnWidth = 135;
            this.dgvendor.ReadOnly = true;
            this.dgvendor.RowHeaderWidth = 20;
            this.dgvendor.Size = new System.Drawing.Size(452, 349);
            this.dgvendor.TabIndex = 133;
            this.dgvendor.Click += new System.EventHandler(this.dgvendor_Click);
            //
            // cmdexcel
            //
            this.cmdexcel.BackColor = System.Drawing.Color.Indigo;
            this.cmdexcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdexcel.ForeColor = System.Drawing.Color.White;
            this.cmdexcel.Location = new System.Drawing.Point(629, 502);
            this.cmdexcel.Name = "cmdexcel";
            this.cmdexcel.Size = new System.Drawing.Size(100, 75);
            this.cmdexcel.TabIndex = 130;
            this.cmdexcel.Text = "Export";
            this.cmdexcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdexcel.UseVisualStyleBackColor = false;
            this.cmdexcel.Click += new System.EventHandler(this.cmdexcel_Click);
            //
            // cmdclose
            //
            this.cmdclose.BackColor = System.Drawing.Color.Brown;
            this.cmdclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.ForeColor = System.Drawing.Color.White;
            this.cmdclose.Location = new System.Drawing.Point(845, 502);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(4);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(100, 75);
            this.cmdclose.TabIndex = 132;
            this.cmdclose.Text = "Close";
            this.cmdclose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdclose.UseVisualStyleBackColor = false;
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            //
            // cmddelete
            //
            this.cmddelete.BackColor = System.Drawing.Color.Indigo;
            this.cmddelete.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddelete.ForeColor = System.Drawing.Color.White;
            this.cmddelete.Location = new System.Drawing.Point(507, 503);
            this.cmddelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmddelete.Name = "cmddelete";
            this.cmddelete.Size = new System.Drawing.Size(100, 75);
            this.cmddelete.TabIndex = 129;
            this.cmddelete.Text = "Delete";
            this.cmddelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmddelete.UseVisualStyleBackColor = false;
            this.cmddelete.Click += new System.EventHandler(this.cmddelete_Click);
            //
            // cmdcancel
            //
            this.cmdcancel.BackColor = System.Drawing.Color.Indigo;
            this.cmdcancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.ForeColor = System.Drawing.Color.White;
            this.cmdcancel.Location = new System.Drawing.Point(385, 503);
            this.cmdcancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(100, 75);
            this.cmdcancel.TabIndex = 127;
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdcancel.UseVisualStyleBackColor = false;
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            //
            // cmdadd
            //
            this.cmdadd.BackColor = System.Drawing.Color.Indigo;
            this.cmdadd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.White;
            this.cmdadd.Location = new System.Drawing.Point(19, 503);
            this.cmdadd.Margin = new System.Windows.Forms.Padding(4);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(100, 75);
            this.cmdadd.TabIndex = 124;
            this.cmdadd.Text = "Add";
            this.cmdadd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdadd.UseVisualStyleBackColor = false;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            //
            // cmdedit
            //
            this.cmdedit.BackColor = System.Drawing.Color.Indigo;
            this.cmdedit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdedit.ForeColor = System.Drawing.Color.White;
            this.cmdedit.Location = new System.Drawing.Point(263, 503);
            this.cmdedit.Margin = new System.Windows.Forms.Padding(4);
            this.cmdedit.Name = "cmdedit";
            this.cmdedit.Size = new System.Drawing.Size(100, 75);
            this.cmdedit.TabIndex = 126;
            this.cmdedit.Text = "Edit";
            this.cmdedit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdedit.UseVisualStyleBackColor = false;
            this.cmdedit.Click += new System.EventHandler(this.cmdedit_Click);
            //
            // cmdsave
            //
            this.cmdsave.BackColor = System.Drawing.Color.Indigo;
            this.cmdsave.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.ForeColor = System.Drawing.Color.White;
            this.cmdsave.Location = new System.Drawing.Point(141, 503);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(100, 75);
            this.cmdsave.TabIndex = 125;
            this.cmdsave.Text = "Save";
            this.cmdsave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdsave.UseVisualStyleBackColor = false;
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            //
            // txtvendoraddress
            //
            this.txtvendoraddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvendoraddress.Location = new System.Drawing.Point(154, 65);
            this.txtvendoraddress.Multiline = true;
            this.txtvendoraddress.Name = "txtvendoraddress";
            this.txtvendoraddress.Size = new System.Drawing.Size(556, 53);
            this.txtvendoraddress.TabIndex = 123;
            this.txtvendoraddress.Validated += new System.EventHandler(this.txtvendoraddress_Validated);
            //
            // Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label6.Location = new System.Drawing.Point(29, 65);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(106, 16);
            this.Label6.TabIndex = 134;
            this.Label6.Text = "Vendor Address";
            //
            // txtvendormobile
            //
            this.txtvendormobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvendormobile.Location = new System.Drawing.Point(154, 38);
            this.txtvendormobile.Name = "txtvendormobile";
            this.txtvendormobile.Size = new System.Drawing.Size(226, 21);
            this.txtvendormobile.TabIndex = 122;
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label5.Location = new System.Drawing.Point(29, 38);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 16);
            this.Label5.TabIndex = 131;
            this.Label5.Text = "Vendor Mobile";
            //
            // txtvendorname
            //
            this.txtvendorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvendorname.Location = new System.Drawing.Point(154, 12);
            this.txtvendorname.Name = "txtvendorname";
            this.txtvendorname.Size = new System.Drawing.Size(226, 21);
            this.txtvendorname.TabIndex = 121;
            this.txtvendorname.Validated += new System.EventHandler(this.txtvendorname_Validated);
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.Label3.Location = new System.Drawing.Point(29, 12);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 16);
            this.Label3.TabIndex = 128;
            this.Label3.Text = "Vendor Name";
            //
            // VendorMaster
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(1364, 749);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.dgvendor);
            this.Controls.Add(this.cmdexcel);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmddelete);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdedit);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.txtvendoraddress);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtvendormobile);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtvendorname);
            this.Controls.Add(this.Label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VendorMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vendor Master";
            this.Load += new System.EventHandler(this.VendorMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvendor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
