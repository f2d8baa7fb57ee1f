/*
 * Edits two sets of payment settings: the one-row payment table and the records of VPATbl. Load
 * fills the gateway fields from that row, then ShowGrid binds VPATbl to dgvpa and ClearVpa empties
 * the record fields. Clicking a grid row copies it into the text boxes and sets txtid, so a later
 * save updates that record instead of adding one. Activate writes one statement that marks the
 * picked Id active and every other row deactive. ShowGrid refreshes the grid after each change so
 * it matches the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Setting › Payment Gateway: the single payment row (gateway type and its API settings, read
    /// by MDIMain at start and by the till through Global.f) and the static-VPA records of VPATbl,
    /// one of which is the active one the till uses for "staticvpa".
    /// </summary>
    public partial class PaymentGateway : Form
    {
        /// <summary>
        /// Index of the grid row last clicked in dgvpa_Click; only that handler reads or writes it.
        /// </summary>
        int pos;

        public PaymentGateway()
        {
            InitializeComponent();
        }

        private void PaymentGateway_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the select and ShowGrid, so VPATbl is in place before ShowGrid
                // queries it.
                DatabaseProvider.CreateTableVPATbl();
                DataTable dt = DatabaseProvider.Select("select * from payment");
                // With no payment row the gateway fields stay empty, but the VPA grid still loads.
                if (dt != null && dt.Rows.Count > 0)
                {
                    cmbpaytype.Text = dt.Rows[0]["paytype"].ToString();
                    txtapiurl.Text = dt.Rows[0]["apiurl"].ToString();
                    txtapikey.Text = dt.Rows[0]["apikey"].ToString();
                    txtmerchantid.Text = dt.Rows[0]["merchantid"].ToString();
                    txtposid.Text = dt.Rows[0]["posid"].ToString();
                    txtkioskapi.Text = dt.Rows[0]["kioskapi"].ToString();
                    txtkioskkey.Text = dt.Rows[0]["kioskkey"].ToString();
                    txtkioskuname.Text = dt.Rows[0]["kioskuname"].ToString();
                    txtkioskposname.Text = dt.Rows[0]["kioskposname"].ToString();
                }
                // ShowGrid comes before ClearVpa so the grid is filled even though nothing is
                // picked yet.
                ShowGrid();
                ClearVpa();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace + ex.ToString(), "Error in Load", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the payment row and puts the values into Global.f, which MDIMain fills only
        /// at start.
        /// </summary>
        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting first leaves exactly the inserted row, so Load's Rows[0] reads the
                // values saved here; if either statement throws, Global.f is left unchanged.
                DatabaseProvider.ExecuteNonQuery("delete from payment", null);
                DatabaseProvider.ExecuteNonQuery("insert into payment (paytype,apiurl,apikey,merchantid,posid,kioskapi,kioskkey,kioskuname,kioskposname) values (@paytype,@apiurl,@apikey,@merchantid,@posid,@kioskapi,@kioskkey,@kioskuname,@kioskposname)",
                    new Dictionary<string, object>
                    {
                        { "@paytype", cmbpaytype.Text.Trim() },
                        { "@apiurl", txtapiurl.Text.Trim() },
                        { "@apikey", txtapikey.Text.Trim() },
                        { "@merchantid", txtmerchantid.Text.Trim() },
                        { "@posid", txtposid.Text.Trim() },
                        { "@kioskapi", txtkioskapi.Text.Trim() },
                        { "@kioskkey", txtkioskkey.Text.Trim() },
                        { "@kioskuname", txtkioskuname.Text.Trim() },
                        { "@kioskposname", txtkioskposname.Text.Trim() },
                    });
                // Global.f gets the same trimmed values as the table, so the till uses them
                // without a restart.
                Global.f.GPayType = cmbpaytype.Text.Trim();
                Global.f.GApiURL = txtapiurl.Text.Trim();
                Global.f.GApiKey = txtapikey.Text.Trim();
                Global.f.GMerId = txtmerchantid.Text.Trim();
                Global.f.GPOSId = txtposid.Text.Trim();
                Global.f.GKioskurl = txtkioskapi.Text.Trim();
                Global.f.GKioskkey = txtkioskkey.Text.Trim();
                Global.f.GKioskUname = txtkioskuname.Text.Trim();
                Global.f.GKioskPosname = txtkioskposname.Text.Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }
        }

        void ClearVpa()
        {
            // An empty txtid is what sends cmdvpasave_Click down the insert branch.
            txtid.Clear();
            txtname.Clear();
            txtvpa.Clear();
            txtvpn.Clear();
            txtqrstring.Clear();
            // Turned back on because dgvpa_Click locks the name while an existing record is being
            // edited.
            txtname.Enabled = true;
        }

        private void cmdvpaadd_Click(object sender, EventArgs e)
        {
            // Clears txtid first, so Save adds a new record even if a row was picked before.
            ClearVpa();
            txtname.Focus();
        }

        private void dgvpa_Click(object sender, EventArgs e)
        {
            try
            {
                // Columns: Id, Name, VPA, VPN, QrString, Active. The name is the record's key and
                // UpdateDataVPA keeps it, so it cannot be edited.
                pos = dgvpa.CurrentCell.RowNumber;
                // Each cell is read by row pos and column index; a missing cell gives null through
                // ?. rather than throwing, and any other error is ignored, leaving the fields as
                // they were.
                txtid.Text = dgvpa[pos, 0]?.ToString();
                txtname.Text = dgvpa[pos, 1]?.ToString();
                txtvpa.Text = dgvpa[pos, 2]?.ToString();
                txtvpn.Text = dgvpa[pos, 3]?.ToString();
                txtqrstring.Text = dgvpa[pos, 4]?.ToString();
                txtname.Enabled = false;
            }
            catch { }
        }

        /// <summary>
        /// Adds a record (inactive, as insertDataVPA writes it) or saves the picked one.
        /// </summary>
        private void cmdvpasave_Click(object sender, EventArgs e)
        {
            try
            {
                // No Id means no grid row was picked. A new record needs a name, so a blank id
                // with a blank name writes nothing but still clears the fields and refreshes the
                // grid.
                if (string.IsNullOrWhiteSpace(txtid.Text))
                {
                    if (!string.IsNullOrWhiteSpace(txtname.Text))
                    {
                        // A return of 0 is shown as a duplicate; any other value is taken as
                        // added.
                        if (DatabaseProvider.insertDataVPA(DateTime.Now, txtname.Text.Trim(), txtvpa.Text.Trim(), txtvpn.Text.Trim(), txtqrstring.Text.Trim()) == 0)
                        {
                            MessageBox.Show("Record Already Exist.", "Exist", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // The Id stays text here, and the name sent is the one loaded from the grid,
                    // since the name field is locked.
                    DatabaseProvider.UpdateDataVPA(txtname.Text.Trim(), txtvpa.Text.Trim(), txtvpn.Text.Trim(), txtqrstring.Text.Trim(), txtid.Text);
                }
                ClearVpa();
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Makes the picked record the only active one; the till reads Active='active'.
        /// </summary>
        private void cmdvpaactive_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(txtid.Text))
                {
                    // One statement updates every row. For example, with Ids 1, 2 and 3 and txtid
                    // 2, row 2 becomes 'active' and rows 1 and 3 'deactive'. An Id not in the
                    // table leaves every row deactive, and non-numeric text makes Convert.ToInt32
                    // throw before anything is written.
                    DatabaseProvider.ExecuteNonQuery("update VPATbl set Active = case when Id = @id then 'active' else 'deactive' end",
                        new Dictionary<string, object> { { "@id", Convert.ToInt32(txtid.Text) } });
                }
                // Runs even when no record is picked, so the grid is refreshed either way.
                ShowGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Activate Error", MessageBoxButtons.OK);
            }
        }

        private void ShowGrid()
        {
            try
            {
                DataTable dt = DatabaseProvider.Select("select Id, Name, VPA, VPN, QrString, Active from VPATbl order by Id");
                // For example, three rows show "3 Records". If Select returns null, this line
                // throws and the catch shows the message.
                lblcount.Text = dt.Rows.Count + " Records";
                dgvpa.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
            }
        }
    }
}
