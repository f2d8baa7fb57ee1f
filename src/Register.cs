using System;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Takes a licence key and asks the licence service to accept it. Only an accepted answer
    /// registers the program.
    /// </summary>
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        private void cmdregister_Click(object sender, EventArgs e)
        {
            try
            {
                string message = LicenceService.Ask("register", txtkey.Text.Trim(), out bool accepted);
                if (accepted)
                {
                    Global.isRegisteredUser = true;
                }
                MessageBox.Show(message, "Register", MessageBoxButtons.OK, accepted ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Register", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog is made once at start, so closing hides it and brings the main window back.
        /// </summary>
        private void Register_FormClosing(object sender, FormClosingEventArgs e)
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
