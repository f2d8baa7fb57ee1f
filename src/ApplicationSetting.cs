/*
 * Loads one settings row into the form's text boxes, combo boxes and print-style radio buttons
 * when the form opens, and writes every field back in one call on Save. The printstyle field
 * carries the chosen style between ShowData and the save handler as "1", "2" or "3". A save that
 * reports changed rows refreshes the settings through DatabaseProvider.LoadAppSetting. Errors in
 * loading or saving are shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// The shop's details on the invoices and receipts: the one appsetting row (id 1).
    /// </summary>
    public partial class ApplicationSetting : Form
    {
        string printstyle;

        public ApplicationSetting()
        {
            InitializeComponent();
        }

        private void ApplicationSetting_Load(object sender, EventArgs e)
        {
            try
            {
                ShowData();
            }
            catch (Exception ex)
            {
                // The stack trace is appended to the message, so the user sees where the load
                // failed.
                MessageBox.Show(ex.Message + ex.StackTrace, "Error in Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowData()
        {
            // Checking rbprint1 first makes it the default. If the query returns null or no rows,
            // the fields stay as they are and "Print Local" remains selected.
            rbprint1.Checked = true;
            DataTable dt = DatabaseProvider.Select("select * from appsetting where id = 1");
            if (dt != null && dt.Rows.Count > 0)
            {
                txtshop.Text = dt.Rows[0]["store_name"].ToString();
                txtcontact.Text = dt.Rows[0]["contact_name"].ToString();
                txtphone.Text = dt.Rows[0]["phone"].ToString();
                txtstreet1.Text = dt.Rows[0]["street1"].ToString();
                txtstreet2.Text = dt.Rows[0]["street2"].ToString();
                txtsuburb.Text = dt.Rows[0]["suburb"].ToString();
                txtcity.Text = dt.Rows[0]["city"].ToString();
                txtpincode.Text = dt.Rows[0]["postcode"].ToString();
                txtstate.Text = dt.Rows[0]["state"].ToString();
                cmbcountry.Text = dt.Rows[0]["country"].ToString();
                cmbcurrency.Text = dt.Rows[0]["currency"].ToString();
                txtgst.Text = dt.Rows[0]["gst"].ToString();
                txtterms.Text = dt.Rows[0]["termscondition"].ToString();
                txtbottom.Text = dt.Rows[0]["bottomtagline"].ToString();
                txtthanks.Text = dt.Rows[0]["thanksline"].ToString();
                // "1" prints here, "2" sends the bill to the display's printer, "3" does both.
                printstyle = dt.Rows[0]["printstyle"].ToString();
                // The radio buttons share one container, so checking one unchecks the others. For
                // "3", rbprint3 becomes checked and rbprint1 is cleared. For "1" or any other
                // value both lines set false and rbprint1 stays checked.
                rbprint2.Checked = printstyle == "2";
                rbprint3.Checked = printstyle == "3";
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // Any state other than rbprint2 or rbprint3 checked saves as "1".
                printstyle = rbprint2.Checked ? "2" : (rbprint3.Checked ? "3" : "1");
                int rows = DatabaseProvider.AppsettingInsertUpdate(txtcity.Text, txtcontact.Text, cmbcountry.Text, cmbcurrency.Text, txtphone.Text, txtpincode.Text, txtstate.Text, txtshop.Text, txtstreet1.Text, txtstreet2.Text, txtsuburb.Text, "1", txtterms.Text, txtbottom.Text, txtthanks.Text, txtgst.Text, printstyle);
                // Zero affected rows counts as a failed save, so the settings are not reloaded.
                if (rows > 0)
                {
                    // The next invoice reads the shop's details from Global.f.
                    DatabaseProvider.LoadAppSetting();
                    MessageBox.Show("Record Saved", "Save", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Record not saved", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
