using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Asks the licence service to release this machine's licence.
    /// </summary>
    public partial class UnRegister : Form
    {
        public UnRegister()
        {
            InitializeComponent();
        }

        private void cmdunregister_Click(object sender, EventArgs e)
        {
            try
            {
                string message = LicenceService.Ask("unregister", "", out bool accepted);
                if (accepted)
                {
                    Global.isRegisteredUser = false;
                }
                MessageBox.Show(message, "UnRegister", MessageBoxButtons.OK, accepted ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "UnRegister", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog is made once at start, so closing hides it and brings the main window back.
        /// </summary>
        private void UnRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                Global.mainform.Show();
            }
        }
    }
}
