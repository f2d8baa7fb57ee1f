/*
 * Edits one row of TraySettingTbl. Load first calls DatabaseProvider.CreateTableTraySetting, then
 * copies the lowest-Id row into the controls and keeps its Id in the hidden txtid box. Save
 * inserts a row when txtid is empty and otherwise updates the row with that Id. The hidden Id is
 * the only state shared between the two handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Setting › Display Setting: the one TraySettingTbl row of the customer display. Values are
    /// stored as text, as LoadTray reads them, and LoadTray runs after a save so the till uses
    /// them at once.
    /// </summary>
    public partial class TraySetting : Form
    {
        public TraySetting()
        {
            InitializeComponent();
        }

        private void TraySetting_Load(object sender, EventArgs e)
        {
            try
            {
                DatabaseProvider.CreateTableTraySetting();
                DataTable dt = DatabaseProvider.Select("select * from TraySettingTbl order by Id");
                // With no row, the controls keep their designer defaults and txtid stays empty, so
                // the next save inserts.
                if (dt != null && dt.Rows.Count > 0)
                {
                    txtid.Text = dt.Rows[0]["Id"].ToString();
                    // Flags match "true" case-insensitively, which fits the "True" or "False" that
                    // bool.ToString writes on save; any other text leaves the box unchecked.
                    chkactive.Checked = dt.Rows[0]["Active"].ToString().ToLower() == "true";
                    chkoneitem.Checked = dt.Rows[0]["OneItem"].ToString().ToLower() == "true";
                    txtcashier.Text = dt.Rows[0]["Cashier"].ToString();
                    txtfootermsg.Text = dt.Rows[0]["Footermsg"].ToString();
                    txtfooterwebsite.Text = dt.Rows[0]["Footerwebsite"].ToString();
                    txturl.Text = dt.Rows[0]["Url"].ToString();
                    txtwelcometime.Text = dt.Rows[0]["WelcomeTime"].ToString();
                }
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

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // The same parameter set serves both statements; only the update adds @id.
                var values = new Dictionary<string, object>
                {
                    { "@active", chkactive.Checked.ToString() },
                    { "@oneitem", chkoneitem.Checked.ToString() },
                    { "@cashier", txtcashier.Text.Trim() },
                    { "@footermsg", txtfootermsg.Text.Trim() },
                    { "@footerwebsite", txtfooterwebsite.Text.Trim() },
                    { "@url", txturl.Text.Trim() },
                    { "@welcometime", txtwelcometime.Text.Trim() },
                };
                // Empty means no row was loaded and none has been saved from this form yet.
                if (string.IsNullOrWhiteSpace(txtid.Text))
                {
                    DatabaseProvider.ExecuteNonQuery("insert into TraySettingTbl (Active,Cashier,Footermsg,Footerwebsite,Url,WelcomeTime,OneItem) values (@active,@cashier,@footermsg,@footerwebsite,@url,@welcometime,@oneitem)", values);
                    // The new Id is read back as the largest Id, so a second save in the same
                    // session updates that row instead of inserting another.
                    txtid.Text = DatabaseProvider.Select("select max(Id) as Id from TraySettingTbl").Rows[0]["Id"].ToString();
                }
                else
                {
                    // Convert.ToInt32 throws on non-numeric text, and the catch below shows that
                    // as a save error.
                    values.Add("@id", Convert.ToInt32(txtid.Text));
                    DatabaseProvider.ExecuteNonQuery("update TraySettingTbl set Active=@active, Cashier=@cashier, Footermsg=@footermsg, Footerwebsite=@footerwebsite, Url=@url, WelcomeTime=@welcometime, OneItem=@oneitem where Id=@id", values);
                }
                // Reached only when the insert or update did not throw.
                DatabaseProvider.LoadTray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Save Error", MessageBoxButtons.OK);
            }
        }
    }
}
