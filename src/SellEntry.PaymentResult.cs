/*
 * Handlers for two buttons on Panel6: one hides the panel, the other starts a process on the path
 * stored in fname.
 */
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    public partial class SellEntry : Form
    {
        private void cmdp6ok_Click(object sender, System.EventArgs e)
        {
            Panel6.Hide();
        }

        private void cmdp6viewpdf_Click(object sender, System.EventArgs e)
        {
            // Depends on fname already holding a path; Process.Start throws if it is empty or
            // cannot be started.
            System.Diagnostics.Process.Start(fname);
        }
    }
}
