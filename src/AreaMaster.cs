using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// The areas the till offers for a delivery address (SellEntry.FillArea reads this table).
    /// </summary>
    public partial class AreaMaster : Form
    {
        string query;
        bool flag;
        int myid, pos;

        public AreaMaster()
        {
            InitializeComponent();
        }

        void EnableButton(bool enable)
        {
            cmdadd.Enabled = enable;
            cmdsave.Enabled = !enable;
            cmddelete.Enabled = enable;
        }

        public void EnableText(bool enable)
        {
            txtarea.Enabled = enable;
        }

        public void ClearText()
        {
            txtarea.Clear();
        }

        private void AreaMaster_Load(object sender, EventArgs e)
        {
            try
            {
                query = "select area_name as AreaName from area order by id";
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
            Close();
        }

        private void cmdadd_Click(object sender, EventArgs e)
        {
            EnableText(true);
            EnableButton(false);
            ClearText();
            txtarea.Focus();
        }

        public void checkAlready()
        {
            try
            {
                DataTable dt = DatabaseProvider.ExecuteSelectQuery("select * from area where area_name=@name", new Dictionary<string, object> { { "@name", txtarea.Text.ToString() } });
                if (dt != null && dt.Rows.Count > 0)
                {
                    flag = true;
                    MessageBox.Show("Record Already Exist.", "Exist", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Already Error", MessageBoxButtons.OK);
            }
        }

        private void cmddelete_Click(object sender, EventArgs e)
        {
            try
            {
                DatabaseProvider.ExecuteNonQuery("delete from area where area_name=@name", new Dictionary<string, object> { { "@name", txtarea.Text.ToString() } });
                ClearText();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Delete Error", MessageBoxButtons.OK);
            }
            ShowGrid();
        }

        private void dgarea_Click(object sender, EventArgs e)
        {
            try
            {
                pos = dgarea.CurrentCell.RowNumber;
                txtarea.Text = dgarea[pos, 0]?.ToString();
            }
            catch { }
        }

        private void txtarea_Validated(object sender, EventArgs e)
        {
            txtarea.Text = Strings.StrConv(txtarea.Text.ToString(), VbStrConv.ProperCase);
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                txtarea.Text = Strings.StrConv(txtarea.Text.ToString(), VbStrConv.ProperCase);
                if (!string.IsNullOrWhiteSpace(txtarea.Text.ToString()))
                {
                    flag = false;
                    checkAlready();
                    if (flag != true)
                    {
                        txtarea.Text = txtarea.Text.ToString().Trim();
                        myid = DatabaseProvider.FindNextNo("area");
                        if (myid >= 0)
                        {
                            DatabaseProvider.AreaInsert(txtarea.Text.ToString(), myid);
                        }
                        else
                        {
                            MessageBox.Show("id not found");
                        }
                    }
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

        private void ShowGrid()
        {
            try
            {
                DataTable dt = DatabaseProvider.Select(query);
                lblcount.Text = dt.Rows.Count + " Records";
                dgarea.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Show Grid Error", MessageBoxButtons.OK);
            }
        }
    }
}
