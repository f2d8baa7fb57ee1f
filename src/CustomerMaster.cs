/*
 * Maintains the customer table through one form: a read-only grid lists every customer, and a row
 * of text boxes shows or edits one customer. EnableButton and EnableText switch the form between a
 * browse mode and an edit mode, and the context field remembers whether Save should insert or
 * update. Clicking the grid copies a row into the boxes and looks up its id in the hidden txtid
 * box, and Edit, Delete and the update path all key on that id. Save also records the address and
 * pincode in their own lookup tables. Activated can prefill a customer from a mobile number left
 * in Global.f.GCustMob, and Export writes all customers to an xlsx file on the desktop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using MiniExcelLibs;

namespace FruitandVegetablePOSproject.Forms
{
    public class CustomerMaster : Form
    {
        /// <summary>
        /// SQL that ShowGrid runs. Load and Cancel set it to the same seven columns in the same
        /// order, and dgcustomer_Click reads those columns by position.
        /// </summary>
        private string query;

        /// <summary>
        /// Set to "Add" by cmdadd_Click and to "Edit" by cmdedit_Click. cmdsave_Click inserts only
        /// for "Add" and treats any other value as an update.
        /// </summary>
        private string context;

        /// <summary>
        /// Set to true by checkAlready. cmdsave_Click resets it before each check.
        /// </summary>
        private bool exists;

        /// <summary>
        /// Holds the last id returned by DatabaseProvider.FindNextNo. The customer insert,
        /// CheckArea and CheckPincode all overwrite it.
        /// </summary>
        private int myid;

        private IContainer components;

        /// <summary>
        /// The text boxes are enabled together by EnableText, and Save, grid clicks and Activated
        /// each fill or read all of them.
        /// </summary>
        internal TextBox txtlocality;

        internal Label Label7;

        internal TextBox txtstate;

        internal Label Label4;

        internal TextBox txtcity;

        internal Label Label6;

        /// <summary>
        /// Created hidden in InitializeComponent. It holds the database id of the customer on
        /// screen, and an empty value means none is selected.
        /// </summary>
        internal TextBox txtid;

        internal Label lblcount;

        internal DataGrid dgcustomer;

        internal Button cmdexcel;

        internal Button cmdclose;

        internal Button cmddelete;

        internal Button cmdcancel;

        internal Button cmdadd;

        internal Button cmdedit;

        internal Button cmdsave;

        internal TextBox txtpincode;

        internal Label Label2;

        internal TextBox txtaddress;

        internal Label Label1;

        internal TextBox txtcustomermobile;

        internal Label Label5;

        internal TextBox txtcustomername;

        internal Label Label3;

        public BackgroundWorker BackgroundWorker1;

        /// <summary>
        /// Used by the Validated handlers. cmdsave_Click and the Check methods read
        /// CultureInfo.CurrentCulture.TextInfo directly instead.
        /// </summary>
        private TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

        /// <summary>
        /// Suggestions for the city, state and pincode boxes, each refilled by ClearText.
        /// </summary>
        private AutoCompleteStringCollection citySuggestions = new AutoCompleteStringCollection();

        private AutoCompleteStringCollection stateSuggestions = new AutoCompleteStringCollection();

        private AutoCompleteStringCollection pincodeSuggestions = new AutoCompleteStringCollection();

        public CustomerMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true is browse mode (Add, Edit, Delete and Export on; Save and Cancel off), and false is
        /// the reverse for entering a record.
        /// </summary>
        private void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
            cmdedit.Enabled = enable;
            cmdcancel.Enabled = !enable;
            cmdexcel.Enabled = enable;        }

        public void EnableText(bool enable)
        {
            txtcustomername.Enabled = enable;
            txtcustomermobile.Enabled = enable;
            txtaddress.Enabled = enable;
            txtcity.Enabled = enable;
            txtstate.Enabled = enable;
            txtlocality.Enabled = enable;
            txtpincode.Enabled = enable;
        }

        /// <summary>
        /// Empties every box, including txtid, so no customer stays selected. It then rebuilds the
        /// city, state and pincode suggestions from the database, so values saved since the last
        /// refresh are offered.
        /// </summary>
        public void ClearText()
        {
            txtcustomername.Clear();
            txtcustomermobile.Clear();
            txtaddress.Clear();
            txtcity.Clear();
            txtstate.Clear();
            txtlocality.Clear();
            txtpincode.Clear();
            txtid.Clear();
            citySuggestions.Clear();
            FillCity(citySuggestions);
            txtcity.AutoCompleteCustomSource = citySuggestions;
            stateSuggestions.Clear();
            FillState(stateSuggestions);
            txtstate.AutoCompleteCustomSource = stateSuggestions;
            pincodeSuggestions.Clear();
            FillPincode(pincodeSuggestions);
            txtpincode.AutoCompleteCustomSource = pincodeSuggestions;
        }

        public void FillCity(AutoCompleteStringCollection dc)
        {
            // Any error is swallowed, so the suggestions stay empty or partly filled instead of
            // stopping the form. DBNull values are added as empty strings.
            try
            {
                DataTable dt = DatabaseProvider.Select("select distinct(citynew) from customer order by citynew");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dc.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        public void FillState(AutoCompleteStringCollection dc)
        {
            try
            {
                DataTable dt = DatabaseProvider.Select("select distinct(statenew) from customer order by statenew");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dc.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        private void FillPincode(AutoCompleteStringCollection dc)
        {
            try
            {
                // Same pattern as FillCity and FillState, applied to the pincode column.
                DataTable dt = DatabaseProvider.Select("select distinct(pincodenew) from customer order by pincodenew");
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dc.Add(dt.Rows[i][0].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        private void ShowGrid()
        {
            // If Select returns null, dt.Rows throws and the catch shows the message instead of
            // updating the count or the grid.
            try
            {
                DataTable dt = DatabaseProvider.Select(query);
                lblcount.Text = dt.Rows.Count.ToString() + " Records";
                dgcustomer.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
            }
        }

        private void CustomerMaster_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activated fires each time the form regains focus. GCustMob is emptied after use,
                // so a handed-over mobile number prefills the boxes only once.
                if (Global.f.GCustMob is string st && !string.IsNullOrEmpty(st))
                {
                    DataTable d = DatabaseProvider.ExecuteSelectQuery("select * from customer where cust_mobilenew=@mobile",
                        new Dictionary<string, object> { { "@mobile", Global.f.GCustMob } });
                    if (d != null)
                    {
                        // If several customers share the mobile, each row overwrites the boxes, so
                        // the last row returned is the one shown. Filling txtid lets Edit and
                        // Delete act on it.
                        for (int i = 0; i < d.Rows.Count; i++)
                        {
                            txtid.Text = d.Rows[i]["id"].ToString();
                            txtcustomername.Text = d.Rows[i]["cust_namenew"].ToString();
                            txtcustomermobile.Text = d.Rows[i]["cust_mobilenew"].ToString();
                            txtaddress.Text = d.Rows[i]["custaddressnew"].ToString();
                            txtcity.Text = d.Rows[i]["citynew"].ToString();
                            txtstate.Text = d.Rows[i]["statenew"].ToString();
                            txtpincode.Text = d.Rows[i]["pincodenew"].ToString();
                            txtlocality.Text = d.Rows[i]["locality"].ToString();
                        }
                    }
                    Global.f.GCustMob = "";
                }
            }
            catch
            {
            }
        }

        private void CustomerMaster_Load(object sender, EventArgs e)
        {
            try
            {
                // The column order here must match the positional reads in dgcustomer_Click: name
                // 0, mobile 1, address 2, city 3, state 4, pincode 5, locality 6.
                query = "select cust_namenew as CustomerName,cust_mobilenew as Mobile,custaddressnew as Address,citynew as City,statenew as State,pincodenew as Pincode,Locality as Locality from customer order by id";
                ShowGrid();
                EnableText(false);
                EnableButton(true);
                ClearText();
            }
            catch (Exception ex)
            {
                // Also calls ClearText, which starts the form in browse mode with no customer
                // selected.
                MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            try
            {
                EnableText(true);
                EnableButton(false);
                ClearText();
                // ClearText has just emptied txtid, so the new record starts with no id until
                // cmdsave_Click assigns one from FindNextNo.
                context = "Add";
                txtcustomername.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets exists when a customer with exactly this name and mobile already exists. If the
        /// lookup fails, exists is left as it was and only an error is shown.
        /// </summary>
        public void checkAlready()
        {
            try
            {
                // cmdsave_Click calls this after title-casing the boxes, so it compares the
                // recased name with the stored one.
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("select * from customer where cust_namenew=@name and cust_mobilenew=@mobile",
                    new Dictionary<string, object>
                    {
                        { "@name", txtcustomername.Text.ToString() },
                        { "@mobile", txtcustomermobile.Text.ToString() }
                    });
                if (dt != null && dt.Rows.Count > 0)
                {
                    exists = true;
                    MessageBox.Show("Record Already Exists.", "Exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is lowered before title-casing because ToTitleCase leaves words that
                // are all capitals unchanged. For example, "JOHN smith" becomes "john smith" and
                // then "John Smith", whereas without lowering it would become "JOHN Smith".
                txtcustomername.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcustomername.Text.ToString().ToLower());
                txtaddress.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtaddress.Text.ToString().ToLower());
                txtcity.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtcity.Text.ToString().ToLower());
                txtstate.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtstate.Text.ToString().ToLower());
                txtlocality.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtlocality.Text.ToString().ToLower());
                // A blank or whitespace-only name skips every database write, but the form still
                // clears and returns to browse mode below.
                if (txtcustomername.Text.ToString().Trim() is string st && !string.IsNullOrWhiteSpace(st))
                {
                    if (context == "Add")
                    {
                        // checkAlready only ever sets exists to true, so it must be reset here first
                        // or one earlier duplicate would block every later insert.
                        exists = false;
                        checkAlready();
                        if (!exists)
                        {
                            // The values are positional, so their order must follow the customer
                            // table's column order. The eighth column is always stored as the
                            // literal 'No', and the id comes from FindNextNo.
                            myid = DatabaseProvider.FindNextNo("customer");
                            DatabaseProvider.ExecuteNonQuery("insert into customer values (@name, @mobile, @address, @city, @state, @pincode, @locality, 'No', @id)",
                                new Dictionary<string, object>
                                {
                                    { "@name", txtcustomername.Text.ToString() },
                                    { "@mobile", txtcustomermobile.Text.ToString() },
                                    { "@address", txtaddress.Text.ToString() },
                                    { "@city", txtcity.Text.ToString() },
                                    { "@state", txtstate.Text.ToString() },
                                    { "@pincode", txtpincode.Text.ToString() },
                                    { "@locality", txtlocality.Text.ToString() },
                                    { "@id", myid }
                                });
                        }
                    }
                    else
                    {
                        // The update finds the row by the id held in txtid, which came from the
                        // grid click, Activated or the selection kept when Edit was pressed.
                        DatabaseProvider.ExecuteNonQuery("update customer set cust_namenew=@name, cust_mobilenew=@mobile, custaddressnew=@address, citynew=@city, statenew=@state, pincodenew=@pincode, locality=@locality where id=@id",
                            new Dictionary<string, object>
                            {
                                { "@name", txtcustomername.Text.ToString() },
                                { "@mobile", txtcustomermobile.Text.ToString() },
                                { "@address", txtaddress.Text.ToString() },
                                { "@city", txtcity.Text.ToString() },
                                { "@state", txtstate.Text.ToString() },
                                { "@pincode", txtpincode.Text.ToString() },
                                { "@locality", txtlocality.Text.ToString() },
                                { "@id", txtid.Text.ToString() }
                            });
                    }
                    // These run after both an insert and an update, and also when a duplicate
                    // blocked the insert.
                    CheckArea();
                    CheckPincode();
                }

                // This runs whether or not anything was saved. It always ends in browse mode with
                // the grid reloaded.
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
        /// Adds the address text to the area table unless a row with exactly that area_name already
        /// exists. A null result from the lookup is treated the same as no rows.
        /// </summary>
        private void CheckArea()
        {
            if (txtaddress.Text.ToString() is string addr && !string.IsNullOrEmpty(addr))
            {
                // cmdsave_Click has already lowered and title-cased this box, so this step does
                // not change the text again.
                txtaddress.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtaddress.Text.ToString());
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("SELECT * FROM area WHERE area_name = @address", 
                    new Dictionary<string, object> { { "@address", txtaddress.Text.ToString() } });
                if (dt == null)
                {
                    myid = DatabaseProvider.FindNextNo("area");
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO area VALUES (@address, @id)",
                        new Dictionary<string, object> { { "@address", txtaddress.Text.ToString() }, { "@id", myid } });
                }
                else if (dt.Rows.Count <= 0)
                {
                    myid = DatabaseProvider.FindNextNo("area");
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO area VALUES (@address, @id)",
                        new Dictionary<string, object> { { "@address", txtaddress.Text.ToString() }, { "@id", myid } });
                }
            }
        }

        /// <summary>
        /// Mirrors CheckArea for the pincode table. Each new pincode gets its id from
        /// FindNextNo("pincode").
        /// </summary>
        private void CheckPincode()
        {
            if (txtpincode.Text.ToString() is string pin && !string.IsNullOrEmpty(pin))
            {
                txtpincode.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtpincode.Text.ToString());
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("SELECT * FROM pincode WHERE pincode_name = @pincode",
                    new Dictionary<string, object> { { "@pincode", txtpincode.Text.ToString() } });
                if (dt == null)
                {
                    myid = DatabaseProvider.FindNextNo("pincode");
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO pincode VALUES (@pincode, @id)",
                        new Dictionary<string, object> { { "@pincode", txtpincode.Text.ToString() }, { "@id", myid } });
                }
                else if (dt.Rows.Count <= 0)
                {
                    myid = DatabaseProvider.FindNextNo("pincode");
                    DatabaseProvider.ExecuteNonQuery("INSERT INTO pincode VALUES (@pincode, @id)",
                        new Dictionary<string, object> { { "@pincode", txtpincode.Text.ToString() }, { "@id", myid } });
                }
            }
        }

        /// <summary>
        /// Validated fires when focus leaves the box, so the name shows in title case before Save,
        /// which recases it again anyway.
        /// </summary>
        private void txtcustomername_Validated(object sender, EventArgs e)
        {
            txtcustomername.Text = textInfo.ToTitleCase(txtcustomername.Text.ToString().ToLower());
        }

        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs as soon as the button is pressed and removes the row whose id is in
                // txtid.
                DatabaseProvider.ExecuteNonQuery("delete from customer where id=@id",
                    new Dictionary<string, object> { { "@id", txtid.Text.ToString() } });
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }
            // ShowGrid sits outside the try, so the grid and count refresh even after a failed
            // delete.
            ShowGrid();
        }

        private void dgcustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The read-only grid has no id column. The cells are read by position, which is
                // why the queries must keep the same column order.
                int row = dgcustomer.CurrentRowIndex;
                txtcustomername.Text = dgcustomer[row, 0].ToString();
                txtcustomermobile.Text = dgcustomer[row, 1].ToString();
                txtaddress.Text = dgcustomer[row, 2].ToString();
                txtcity.Text = dgcustomer[row, 3].ToString();
                txtstate.Text = dgcustomer[row, 4].ToString();
                txtpincode.Text = dgcustomer[row, 5].ToString();
                txtlocality.Text = dgcustomer[row, 6].ToString();
                // The grid does not show id, so the row is looked up again by the exact name and
                // mobile (an empty cell also matches a stored NULL), and the first match supplies
                // txtid; with no match txtid stays empty.
                txtid.Clear();
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("select * from customer where ifnull(cust_namenew, '')=@name and ifnull(cust_mobilenew, '')=@mobile",
                    new Dictionary<string, object>
                    {
                        { "@name", txtcustomername.Text.ToString() },
                        { "@mobile", txtcustomermobile.Text.ToString() }
                    });
                if (dt != null)
                {
                    // If the query returns no rows, Rows[0] throws, and the catch shows the
                    // message.
                    txtid.Text = dt.Rows[0]["id"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmdcancel_Click(object sender, EventArgs e)
        {
            ClearText();
            EnableButton(true);
            EnableText(false);
            // This restores the full customer list with the same column order as Load, after any
            // change to query.
            query = "SELECT cust_namenew AS CustomerName, cust_mobilenew AS Mobile, custaddressnew AS Address, citynew AS City, statenew AS State, pincodenew AS Pincode, Locality AS Locality FROM customer ORDER BY id";
            ShowGrid();
        }

        /// <summary>
        /// Keeps the current box contents and txtid, so the row being edited is the one last
        /// selected; with none selected it does nothing.
        /// </summary>
        private void cmdedit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtid.Text))
            {
                MessageBox.Show("Select a customer first.", "Edit", MessageBoxButtons.OK);
                return;
            }
            context = "Edit";
            EnableText(true);
            EnableButton(false);
            txtcustomername.Focus();
        }

        /// <summary>
        /// The address, city, state and locality boxes are recased on leaving them, the same way as
        /// the name box. The pincode box has no Validated handler.
        /// </summary>
        private void txtaddress_Validated(object sender, EventArgs e)
        {
            txtaddress.Text = textInfo.ToTitleCase(txtaddress.Text.ToString().ToLower());
        }

        private void txtcity_Validated(object sender, EventArgs e)
        {
            txtcity.Text = textInfo.ToTitleCase(txtcity.Text.ToString().ToLower());
        }

        private void txtstate_Validated(object sender, EventArgs e)
        {
            txtstate.Text = textInfo.ToTitleCase(txtstate.Text.ToString().ToLower());
        }

        private void txtlocality_Validated(object sender, EventArgs e)
        {
            txtlocality.Text = textInfo.ToTitleCase(txtlocality.Text.ToString().ToLower());
        }

        private void cmdexcel_Click(object sender, EventArgs e)
        {
            try
            {
                // SELECT * is used so that the id and every stored column can be read by name
                // below.
                DataTable dt = DatabaseProvider.Select("SELECT * FROM customer ORDER BY id");
                
                if (dt == null)
                {
                    MessageBox.Show("data not found");
                    return;
                }

                // Generate unique filename in Desktop
                int counter = 1;
                // The date parts are not zero-padded. For example, day 5 of month 3 gives
                // "Customers_5-3-" followed by the year.
                string baseFilename = "Customers_" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year;
                string name = baseFilename;
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                string fullpath = Path.Combine(folder, name.TrimStart('\\') + ".xlsx");
                
                // If the file already exists, the loop tries _1, then _2, and so on. For example,
                // with "Customers_5-3-…xlsx" and "_1" both present, the next file gets "_2".
                while (File.Exists(fullpath))
                {
                    name = baseFilename + "_" + counter;
                    counter++;
                    fullpath = Path.Combine(folder, name.TrimStart('\\') + ".xlsx");
                }

                // Prepare data for MiniExcel
                var exportData = new List<Dictionary<string, object>>();
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The dictionary keys become the column headers, because printHeader is true
                    // in SaveAs. Every value, including Id, is written as text.
                    var row = new Dictionary<string, object>
                    {
                        ["Customer Name"] = dt.Rows[i]["cust_namenew"].ToString(),
                        ["Mobile"] = dt.Rows[i]["cust_mobilenew"].ToString(),
                        ["Address"] = dt.Rows[i]["custaddressnew"].ToString(),
                        ["City"] = dt.Rows[i]["citynew"].ToString(),
                        ["State"] = dt.Rows[i]["statenew"].ToString(),
                        ["Pincode"] = dt.Rows[i]["pincodenew"].ToString(),
                        ["Locality"] = dt.Rows[i]["locality"].ToString(),
                        ["Id"] = dt.Rows[i]["id"].ToString()
                    };
                    exportData.Add(row);
                }

                // Export to Excel using MiniExcel
                MiniExcel.SaveAs(fullpath, exportData, true, "Sheet1", MiniExcelLibs.ExcelType.UNKNOWN, null, false);

                // Open the file
                System.Diagnostics.Process.Start("explorer.exe", fullpath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting to Excel: " + ex.Message);
            }
        }

        /// <summary>
        /// components holds the designer-created components, and they are disposed only when
        /// disposing is true.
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
        /// Builds and places every control and wires the click, Validated, Activated and Load
        /// handlers. The grid is read-only, and txtid is hidden. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout group the setup so the grid and layout update once at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomerMaster));
            BackgroundWorker1 = new BackgroundWorker();
            txtlocality = new TextBox();
            Label7 = new Label();
            txtstate = new TextBox();
            Label4 = new Label();
            txtcity = new TextBox();
            Label6 = new Label();
            txtid = new TextBox();
            lblcount = new Label();
            dgcustomer = new DataGrid();
            cmdexcel = new Button();
            cmdclose = new Button();
            cmddelete = new Button();
            cmdcancel = new Button();
            cmdadd = new Button();
            cmdedit = new Button();
            cmdsave = new Button();
            txtpincode = new TextBox();
            Label2 = new Label();
            txtaddress = new TextBox();
            Label1 = new Label();
            txtcustomermobile = new TextBox();
            Label5 = new Label();
            txtcustomername = new TextBox();
            Label3 = new Label();
            ((ISupportInitialize)dgcustomer).BeginInit();
            SuspendLayout();
            // 
            // txtlocality
            // 
            txtlocality.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtlocality.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtlocality.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtlocality.Location = new Point(786, 101);
            txtlocality.Name = "txtlocality";
            txtlocality.Size = new Size(190, 22);
            txtlocality.TabIndex = 146;
            txtlocality.Validated += new EventHandler(txtlocality_Validated);
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label7.ForeColor = Color.DarkBlue;
            Label7.Location = new Point(708, 101);
            Label7.Name = "Label7";
            Label7.Size = new Size(54, 16);
            Label7.TabIndex = 163;
            Label7.Text = "Locality";
            // 
            // txtstate
            // 
            txtstate.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtstate.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtstate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtstate.Location = new Point(786, 48);
            txtstate.Name = "txtstate";
            txtstate.Size = new Size(190, 22);
            txtstate.TabIndex = 144;
            txtstate.Validated += new EventHandler(txtstate_Validated);
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label4.ForeColor = Color.DarkBlue;
            Label4.Location = new Point(723, 48);
            Label4.Name = "Label4";
            Label4.Size = new Size(39, 16);
            Label4.TabIndex = 162;
            Label4.Text = "State";
            // 
            // txtcity
            // 
            txtcity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtcity.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtcity.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtcity.Location = new Point(786, 22);
            txtcity.Name = "txtcity";
            txtcity.Size = new Size(190, 22);
            txtcity.TabIndex = 143;
            txtcity.Validated += new EventHandler(txtcity_Validated);
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label6.ForeColor = Color.DarkBlue;
            Label6.Location = new Point(732, 22);
            Label6.Name = "Label6";
            Label6.Size = new Size(30, 16);
            Label6.TabIndex = 161;
            Label6.Text = "City";
            // 
            // txtid
            // 
            txtid.Location = new Point(128, 130);
            txtid.Name = "txtid";
            txtid.Size = new Size(100, 20);
            txtid.TabIndex = 160;
            txtid.Visible = false;
            // 
            // lblcount
            // 
            lblcount.AutoSize = true;
            lblcount.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblcount.ForeColor = Color.RoyalBlue;
            lblcount.Location = new Point(397, 132);
            lblcount.Margin = new Padding(4, 0, 4, 0);
            lblcount.Name = "lblcount";
            lblcount.Size = new Size(24, 16);
            lblcount.TabIndex = 159;
            lblcount.Text = "<>";
            // 
            // dgcustomer
            // 
            dgcustomer.CaptionFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dgcustomer.DataMember = "";
            dgcustomer.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dgcustomer.HeaderFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            dgcustomer.HeaderForeColor = SystemColors.ControlText;
            dgcustomer.Location = new Point(50, 152);
            dgcustomer.Margin = new Padding(4);
            dgcustomer.Name = "dgcustomer";
            dgcustomer.PreferredColumnWidth = 140;
            dgcustomer.ReadOnly = true;
            dgcustomer.RowHeaderWidth = 20;
            dgcustomer.Size = new Size(1045, 351);
            dgcustomer.TabIndex = 149;
            dgcustomer.Click += new EventHandler(dgcustomer_Click);
            // 
            // cmdexcel
            // 
            cmdexcel.BackColor = Color.Green;
            cmdexcel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdexcel.ForeColor = Color.White;
            cmdexcel.Location = new Point(628, 511);
            cmdexcel.Name = "cmdexcel";
            cmdexcel.Size = new Size(100, 75);
            cmdexcel.TabIndex = 156;
            cmdexcel.Text = "Export";
            cmdexcel.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdexcel.UseVisualStyleBackColor = false;
            cmdexcel.Click += new EventHandler(cmdexcel_Click);
            // 
            // cmdclose
            // 
            cmdclose.BackColor = Color.Brown;
            cmdclose.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdclose.ForeColor = Color.White;
            cmdclose.Location = new Point(972, 511);
            cmdclose.Margin = new Padding(4);
            cmdclose.Name = "cmdclose";
            cmdclose.Size = new Size(100, 75);
            cmdclose.TabIndex = 157;
            cmdclose.Text = "Close";
            cmdclose.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdclose.UseVisualStyleBackColor = false;
            cmdclose.Click += new EventHandler(cmdclose_Click);
            // 
            // cmddelete
            // 
            cmddelete.BackColor = Color.DarkGreen;
            cmddelete.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmddelete.ForeColor = Color.White;
            cmddelete.Location = new Point(506, 508);
            cmddelete.Margin = new Padding(4);
            cmddelete.Name = "cmddelete";
            cmddelete.Size = new Size(100, 75);
            cmddelete.TabIndex = 155;
            cmddelete.Text = "Delete";
            cmddelete.TextImageRelation = TextImageRelation.ImageAboveText;
            cmddelete.UseVisualStyleBackColor = false;
            cmddelete.Click += new EventHandler(cmddelete_Click);
            // 
            // cmdcancel
            // 
            cmdcancel.BackColor = Color.DarkGreen;
            cmdcancel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdcancel.ForeColor = Color.White;
            cmdcancel.Location = new Point(383, 509);
            cmdcancel.Margin = new Padding(4);
            cmdcancel.Name = "cmdcancel";
            cmdcancel.Size = new Size(100, 75);
            cmdcancel.TabIndex = 154;
            cmdcancel.Text = "Cancel";
            cmdcancel.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdcancel.UseVisualStyleBackColor = false;
            cmdcancel.Click += new EventHandler(cmdcancel_Click);
            // 
            // cmdadd
            // 
            cmdadd.BackColor = Color.DarkGreen;
            cmdadd.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdadd.ForeColor = Color.White;
            cmdadd.Location = new Point(14, 509);
            cmdadd.Margin = new Padding(4);
            cmdadd.Name = "cmdadd";
            cmdadd.Size = new Size(100, 74);
            cmdadd.TabIndex = 151;
            cmdadd.Text = "Add";
            cmdadd.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdadd.UseVisualStyleBackColor = false;
            cmdadd.Click += new EventHandler(cmdadd_Click);
            // 
            // cmdedit
            // 
            cmdedit.BackColor = Color.DarkGreen;
            cmdedit.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdedit.ForeColor = Color.White;
            cmdedit.Location = new Point(260, 509);
            cmdedit.Margin = new Padding(4);
            cmdedit.Name = "cmdedit";
            cmdedit.Size = new Size(100, 74);
            cmdedit.TabIndex = 153;
            cmdedit.Text = "Edit";
            cmdedit.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdedit.UseVisualStyleBackColor = false;
            cmdedit.Click += new EventHandler(cmdedit_Click);
            // 
            // cmdsave
            // 
            cmdsave.BackColor = Color.DarkGreen;
            cmdsave.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdsave.ForeColor = Color.White;
            cmdsave.Location = new Point(137, 509);
            cmdsave.Margin = new Padding(4);
            cmdsave.Name = "cmdsave";
            cmdsave.Size = new Size(100, 74);
            cmdsave.TabIndex = 152;
            cmdsave.Text = "Save";
            cmdsave.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdsave.UseVisualStyleBackColor = false;
            cmdsave.Click += new EventHandler(cmdsave_Click);
            // 
            // txtpincode
            // 
            txtpincode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtpincode.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtpincode.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtpincode.Location = new Point(786, 75);
            txtpincode.Name = "txtpincode";
            txtpincode.Size = new Size(190, 22);
            txtpincode.TabIndex = 145;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label2.ForeColor = Color.DarkBlue;
            Label2.Location = new Point(683, 75);
            Label2.Name = "Label2";
            Label2.Size = new Size(79, 16);
            Label2.TabIndex = 158;
            Label2.Text = "Pincode No";
            // 
            // txtaddress
            // 
            txtaddress.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtaddress.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtaddress.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtaddress.Location = new Point(159, 75);
            txtaddress.Multiline = true;
            txtaddress.Name = "txtaddress";
            txtaddress.Size = new Size(363, 50);
            txtaddress.TabIndex = 142;
            txtaddress.Validated += new EventHandler(txtaddress_Validated);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = Color.DarkBlue;
            Label1.Location = new Point(32, 75);
            Label1.Name = "Label1";
            Label1.Size = new Size(119, 16);
            Label1.TabIndex = 150;
            Label1.Text = "Customer Address";
            // 
            // txtcustomermobile
            // 
            txtcustomermobile.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtcustomermobile.Location = new Point(159, 48);
            txtcustomermobile.Name = "txtcustomermobile";
            txtcustomermobile.Size = new Size(297, 22);
            txtcustomermobile.TabIndex = 141;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label5.ForeColor = Color.DarkBlue;
            Label5.Location = new Point(43, 48);
            Label5.Name = "Label5";
            Label5.Size = new Size(109, 16);
            Label5.TabIndex = 148;
            Label5.Text = "Customer Mobile";
            // 
            // txtcustomername
            // 
            txtcustomername.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtcustomername.Location = new Point(159, 22);
            txtcustomername.Name = "txtcustomername";
            txtcustomername.Size = new Size(297, 22);
            txtcustomername.TabIndex = 140;
            txtcustomername.Validated += new EventHandler(txtcustomername_Validated);
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Label3.ForeColor = Color.DarkBlue;
            Label3.Location = new Point(47, 22);
            Label3.Name = "Label3";
            Label3.Size = new Size(105, 16);
            Label3.TabIndex = 147;
            Label3.Text = "Customer Name";
            // 
            // CustomerMaster
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.MintCream;
            ClientSize = new Size(1364, 749);
            Controls.Add(txtlocality);
            Controls.Add(Label7);
            Controls.Add(txtstate);
            Controls.Add(Label4);
            Controls.Add(txtcity);
            Controls.Add(Label6);
            Controls.Add(txtid);
            Controls.Add(lblcount);
            Controls.Add(dgcustomer);
            Controls.Add(cmdexcel);
            Controls.Add(cmdclose);
            Controls.Add(cmddelete);
            Controls.Add(cmdcancel);
            Controls.Add(cmdadd);
            Controls.Add(cmdedit);
            Controls.Add(cmdsave);
            Controls.Add(txtpincode);
            Controls.Add(Label2);
            Controls.Add(txtaddress);
            Controls.Add(Label1);
            Controls.Add(txtcustomermobile);
            Controls.Add(Label5);
            Controls.Add(txtcustomername);
            Controls.Add(Label3);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CustomerMaster";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Customer Master";
            Activated += new EventHandler(CustomerMaster_Activated);
            Load += new EventHandler(CustomerMaster_Load);
            ((ISupportInitialize)dgcustomer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
