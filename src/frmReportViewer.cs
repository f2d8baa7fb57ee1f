using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>Shows a report (the barcode labels of Purchase Entry) in a report viewer.</summary>
    public partial class frmReportViewer : Form
    {
        public frmReportViewer()
        {
            InitializeComponent();
        }
    }
}
