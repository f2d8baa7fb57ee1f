namespace FruitandVegetablePOSproject.Forms {
    using System;
    using System.Windows.Forms;

    public partial class SellEntry : Form {
        private void cmdpanelbhimsuccess_Click(object sender, System.EventArgs e) {
            string invoicenopanel;
            invoicenopanel = DatabaseProvider.FindNextNo("sale").ToString();
            ShowSuccess(invoicenopanel, "", this.lbltotal.Text.ToString(),DateTime.Now.ToString("MM-dd-yyyy"));
            Timer2.Enabled = false;
            Panelbhimupi.Hide();
            SaveInvoice();
            CreatePDFClearInfo();
        }

        private void cmdpanelbhimstoptimer_Click(object sender, System.EventArgs e) {
            Timer2.Enabled = false;
        }

        private void cmbpanelbhimfail_Click(object sender, System.EventArgs e) {
            string invoicenopanel;
            invoicenopanel = DatabaseProvider.FindNextNo("sale").ToString();
            ShowFail(invoicenopanel, "", this.lbltotal.Text.ToString(),DateTime.Now.ToString("MM-dd-yyyy"));
            Timer2.Enabled = false;
            Panelbhimupi.Hide();
        }
    }
}
